/*
 * Entry point. It accepts exactly one argument, a version string, and passes it to the update form
 * as the current version. A wrong argument count or an unparsable version shows an error box and
 * exits.
 */
using System;
using System.Windows.Forms;

namespace MiviTra.AutoUpdater
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Version v;
            try
            {
                if (args.Length != 1) {
                    Common.Message("升级参数错误！");
                    return;
                }

                // Throws for strings like "1" or "a.b", which the catch below handles.
                v = new Version(args[0]);
            }
            catch
            {
                Common.Message("升级参数错误！");
                return;
            }

            FrmAutoUpdater f = new FrmAutoUpdater();
            // ToString normalizes the text, so "01.2" becomes "1.2".
            f.CurrentVersion = v.ToString();
            Application.Run(f);
        }
    }
}
