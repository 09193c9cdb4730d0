/*
 * Enables visual styles and GDI text rendering, both needed before any window exists, then runs
 * MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace fenlania
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
