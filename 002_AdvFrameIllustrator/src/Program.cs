/*
 * Starts the Windows Forms application with its main form.
 */
using System;
using System.Windows.Forms;

namespace AdvFrameIllustrator
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Exactly one command-line argument is handed to the main form's constructor; none or
            // several open it without one.
            if (args.Length == 1)
            {
                Application.Run(new AdvFrameIllustratorMainForm(args[0]));
            }
            else
            {
                Application.Run(new AdvFrameIllustratorMainForm());
            }
        }
    }
}
