/*
 * Starts the Windows Forms message loop on an STA thread and runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace PARCode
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
