/*
 * Starts the Windows Forms app on an STA thread, enabling visual styles before running Form1's
 * message loop.
 */
using System;
using System.Windows.Forms;

namespace GshopMassImporter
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
            Application.Run(new Form1());
        }
    }
}
