using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MiviTra.Common
{
    /// <summary>
    /// 加密解密
    /// </summary>
    public static class EncryptHelper
    {
        /// <summary>
        /// Returns 32 uppercase hex characters of the UTF-8 hash. Null is hashed as "".
        /// </summary>
        public static string MD5Encrypt(string text)
        {
            using (var md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""));
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }

        public static string MD5Encrypt(string text, string salt)
        {
            // The salt is appended after the text. Swapping the order changes every stored hash.
            return MD5Encrypt(text + salt);
        }

        static byte[] DesKey(string key)
        {
            // Pads with '0' or cuts to 8 characters, e.g. "abc" becomes "abc00000". DES needs
            // exactly 8 bytes, so use single-byte characters.
            return Encoding.UTF8.GetBytes((key ?? "").PadRight(8, '0').Substring(0, 8));
        }

        /// <summary>
        /// The same derived bytes serve as both key and IV.
        /// </summary>
        public static string DESEncrypt(string text, string key)
        {
            using (var des = new DESCryptoServiceProvider { Key = DesKey(key), IV = DesKey(key) })
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// Expects Base64 output of DESEncrypt made with the same key.
        /// </summary>
        public static string DESDecrypt(string text, string key)
        {
            using (var des = new DESCryptoServiceProvider { Key = DesKey(key), IV = DesKey(key) })
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
