/*
 * Keeps one MySQL connection to the fixed inventory database. The caller builds it with host, port
 * and a message callback, then calls login, which makes the connection string from those and the
 * credentials and opens it. Outcomes are passed to the callback as text, not thrown, so callers
 * must check the connection's state themselves.
 */
using System;

using MySql.Data.MySqlClient;

namespace fenlania {
    public delegate void mySQLverbose(string msg, int pos);

    /// <summary>
    /// the one connection to the program's database; every outcome goes to the verbose callback
    /// </summary>
    public class dbConnect {
        private const string DATABASE = "inventory";
        private string m_host, m_port;
        private mySQLverbose m_verbose;
        private MySqlConnection m_conn = new MySqlConnection();

        public dbConnect(string host, string port, mySQLverbose vb) {
            m_host = host;
            m_port = port;
            m_verbose = vb;
        }

        public MySqlConnection getConnection() {
            return m_conn;
        }

        public void login(string uid, string pwd) {
            try {
                MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder();
                csb["server"] = m_host;
                csb["port"] = m_port;
                csb["user id"] = uid;
                csb["password"] = pwd;
                csb["database"] = DATABASE;
                // A new login replaces the whole connection string, and the connection is opened
                // only if building it succeeded.
                m_conn.ConnectionString = csb.ConnectionString;
            }
            catch (Exception e) {
                // a port that is not a number is refused here, before any connection is tried
                report("LOGIN FAILED: " + e.Message);
                return;
            }
            openConnection();
        }

        public void openConnection() {
            try {
                m_conn.Open();
                report("CONNECTED: " + m_conn.DataSource + " " + DATABASE);
            }
            catch (Exception e) {
                report("LOGIN FAILED: " + e.Message);
            }
        }

        private void report(string msg) {
            // The position is always -1 here, and a null callback silences every message.
            if (m_verbose != null) m_verbose(msg, -1);
        }
    }
}
