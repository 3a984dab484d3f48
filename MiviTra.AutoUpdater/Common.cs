/*
 * Shared helpers for the updater: a timestamped log that is only ever appended to, and an
 * information message box. The log file defaults to AutoUpdater.log in the startup folder, and
 * callers can point it elsewhere. Writes go through one static lock, so threads append one after
 * another.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace MiviTra.AutoUpdater
{
    public class Common
    {
        /// <summary>
        /// Serializes log appends so that concurrent writers neither interleave lines nor contend
        /// for the file.
        /// </summary>
        private static object LogLockObj = new object();
        private static object ErrLogLockObj = new object();

        private static string LogPath = Application.StartupPath + @"\AutoUpdater.log";

        public static string LogFile
        {
            get
            {
                return LogPath;
            }
            set
            {
                LogPath = value;
            }
        }

        #region 文件读写

        public static void WriteLog(string msg)
        {
            System.Threading.Monitor.Enter(LogLockObj);
            try
            {
                // AppendText creates the file if it is absent; any failure is caught below, so
                // logging never throws to the caller.
                using (StreamWriter sw = File.AppendText(LogPath))
                {
                    sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff") + "    " + msg);
                }
            }
            catch (System.Exception ex)
            {
            }
            finally
            {
                // Releasing in finally keeps the lock from staying held after a failed write.
                System.Threading.Monitor.Exit(LogLockObj);
            }
        }

        #endregion

        public static DialogResult Message(string msg, string caption = "系统提示")
        {
            return MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
