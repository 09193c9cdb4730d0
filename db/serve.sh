#!/bin/sh
# Starts a MariaDB of the program's own on 127.0.0.1:3306, with its data in db/.data, unless a
# server already answers there; then loads schema.sql. Root logs in over TCP with no password.
set -e
here=$(cd "$(dirname "$0")" && pwd)
data="$here/.data"
ping() { mariadb-admin --no-defaults -h 127.0.0.1 -P 3306 -u root ping >/dev/null 2>&1; }

if ! ping; then
  if [ ! -d "$data/mysql" ]; then
    mariadb-install-db --no-defaults --datadir="$data" --user="$(id -un)" \
      --auth-root-authentication-method=normal >"$here/.install.log" 2>&1
  fi
  mariadbd --no-defaults --datadir="$data" --user="$(id -un)" --bind-address=127.0.0.1 \
    --port=3306 --socket="$data/mysqld.sock" --pid-file="$data/mysqld.pid" \
    >"$data/server.log" 2>&1 &
  tries=0
  until ping; do
    tries=$((tries + 1))
    [ $tries -le 60 ] || { cat "$data/server.log"; exit 1; }
    sleep 1
  done
fi
mariadb --no-defaults -h 127.0.0.1 -P 3306 -u root < "$here/schema.sql"
