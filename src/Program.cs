/*
 * Entry point: enables visual styles, picks the newer text rendering default, then runs the
 * image-processing form until it closes.
 */
using System;
using System.Windows.Forms;


namespace 三原色分解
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
            Application.Run(new 三原色分解());
        }
    }
}
