using System.Windows.Forms;

using MySql.Data.MySqlClient;
using System.Drawing.Drawing2D;

namespace fenlania {
    /// <summary>
    /// callback taking a message text and an integer position
    /// </summary>
    public delegate void mySQLverbose(string msg, int pos);
}
