using System;
using System.IO;

namespace MiviTra.Common
{
    /// <summary>
    /// 日志：追加写入程序目录下的 log.txt
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// Serialises appends within this process only.
        /// </summary>
        static readonly object locker = new object();

        /// <summary>
        /// Public and settable. Change it before writing to redirect the log.
        /// </summary>
        public static string LogPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt");

        public static void WriteLog(string info)
        {
            Write(info);
        }

        public static void WriteLog(string info, Exception ex)
        {
            Write(info + Environment.NewLine + ex);
        }

        public static void WriteLog(Type t, Exception ex)
        {
            Write(t + Environment.NewLine + ex);
        }

        public static void WriteLog(Type t, string msg)
        {
            Write(t + " " + msg);
        }

        static void Write(string text)
        {
            lock (locker)
            {
                // Each entry starts with a local "yyyy-MM-dd HH:mm:ss " stamp. Exceptions are
                // written in full, including the stack trace.
                File.AppendAllText(LogPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text + Environment.NewLine);
            }
        }
    }
}
