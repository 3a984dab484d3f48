/*
 * Wraps a hardware key device: FindDog creates the shared key object and fills KeyPath, which
 * ReadString and EncString both use, so FindDog must run first. GetVID and GetPID cut IDs out of a
 * device path string.
 */
using System;

namespace MiviTra.House.Main.Common
{
    static class SoftDog
    {
        private const string ReadPwdH = "<READ_PWD_H>";//加密锁密码
        private const string ReadPwdL = "<READ_PWD_L>";//加密锁密码
        private const string WritePwdH = "<WRITE_PWD_H>";//加密锁密码
        private const string WritePwdL = "<WRITE_PWD_L>";//加密锁密码
        private static SoftKeyYT88 ytsoftkey;//锁开发类
        public static string KeyPath;
        public static bool FindDog()
        {
            ytsoftkey = new SoftKeyYT88();
            // Any nonzero status from FindPort counts as no key found.
            if (ytsoftkey.FindPort(0, ref KeyPath) != 0)
        {
                return false;
            }
            return true;
        }
        public static string GetPID(string keypath)
        {
            try
            {
                keypath = keypath.ToLower();
                int pidfirst = keypath.IndexOf("&pid_");
                // For "&pid_5678#", '&' at 0 and '#' at 9 give length 8, so Substring(1, 8) skips
                // the '&' and returns "pid_5678".
                int pidlen = keypath.IndexOf('#', pidfirst) - pidfirst - 1;
                return keypath.Substring(pidfirst + 1, pidlen);
            }
            catch (Exception e)
            {
                // A path lacking "&pid_" or a later '#' makes the index arithmetic throw, and the
                // exception message is returned in place of an ID.
                return e.Message;
            }
        }
        public static string GetVID(string keypath)
        {
            try
            {
                keypath = keypath.ToLower();
                int vidfirst = keypath.IndexOf("vid_");
                // Takes from "vid_" up to "&pid_", so "vid_1234&pid_5678" yields "vid_1234".
                int vidlen = keypath.IndexOf("&pid_") - vidfirst;
                return keypath.Substring(vidfirst, vidlen);
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        public static string ReadString(int len)
        {
            string str = "";
            short offset = 32;
            // Uses the read passwords and the key at KeyPath; any nonzero status gives an empty
            // string.
            if (ytsoftkey.YReadString(ref str,0,offset, ReadPwdH, ReadPwdL, KeyPath) == 0)//读取字符串
            {
                return str;
            }
            return "";
        }
        public static string EncString(string InString)
        {
            string OutString = "";
            // Encryption runs on the key device; a nonzero status gives an empty string.
            if (ytsoftkey.EncString(InString, ref OutString, KeyPath) == 0)//加密
            {
                return OutString;
            }
            return "";
        }
    }
}
