using System;

namespace MiviTra.Common
{
    /// <summary>
    /// 时间
    /// </summary>
    public static class DateTimeHelper
    {
        /// <summary>
        /// Local time, not UTC.
        /// </summary>
        public static DateTime GetMyClockNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Whole seconds since 1970-01-01 UTC, with the fraction truncated.
        /// </summary>
        public static string GetTimeStamp()
        {
            return ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
        }
    }
}
