-- The program's database: the eight tables that dbAdapter reads and writes.
CREATE DATABASE IF NOT EXISTS inventory;
USE inventory;

CREATE TABLE IF NOT EXISTS corporate (
  idcorporate VARCHAR(64) PRIMARY KEY,
  name VARCHAR(255), address TEXT, state VARCHAR(255), post VARCHAR(64),
  phone VARCHAR(64), fax VARCHAR(64), email VARCHAR(255), contact VARCHAR(255),
  dtreg DATE, note TEXT
);

CREATE TABLE IF NOT EXISTS vendor (
  idcorporate VARCHAR(64), idasset VARCHAR(64), aformat INT, leadtime INT, dtreg DATE,
  size00 FLOAT, cost00 FLOAT, size01 FLOAT, cost01 FLOAT,
  size02 FLOAT, cost02 FLOAT, size03 FLOAT, cost03 FLOAT,
  PRIMARY KEY (idcorporate, idasset)
);

CREATE TABLE IF NOT EXISTS department (
  iddepartment VARCHAR(64) PRIMARY KEY,
  name VARCHAR(255), idmanager VARCHAR(255), func INT, dtreg DATE, note TEXT
);

CREATE TABLE IF NOT EXISTS staff (
  idstaff VARCHAR(64) PRIMARY KEY,
  name VARCHAR(255), post VARCHAR(255), iddep VARCHAR(64), login VARCHAR(255), pass VARCHAR(255),
  dtreg DATE, phone VARCHAR(64), email VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS product (
  uid VARCHAR(64) PRIMARY KEY,
  name VARCHAR(255), category VARCHAR(255), type INT, unit VARCHAR(64),
  price FLOAT, depreciation FLOAT, dtreg DATE, rop DOUBLE, reserve DOUBLE, note TEXT
);

CREATE TABLE IF NOT EXISTS resource LIKE product;

CREATE TABLE IF NOT EXISTS pdonhand (
  uid VARCHAR(64), dtupdate DATETIME, txtref VARCHAR(255), numref DOUBLE,
  onhand DOUBLE, updval DOUBLE, idstaff VARCHAR(64), idcorp VARCHAR(64)
);

CREATE TABLE IF NOT EXISTS rconhand LIKE pdonhand;
