using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CommunalAttribute
{
    /// <summary>
    /// AES 加解密（客户端与服务器共用的密钥），密文为 Base64 文本
    /// </summary>
    public static class AES
    {
        private static readonly byte[] Key = Encoding.UTF8.GetBytes("QUARIMEX.AppShell.AES.Key.256bit");
        private static readonly byte[] IV = Encoding.UTF8.GetBytes("QUARIMEX.AES.IV.");

        public static string Encrypt(string text)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(Key, IV))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(string text)
        {
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(Key, IV))
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 转义为可放入网址参数的文本
        /// </summary>
        public static string AESToUrlcode(string text)
        {
            return Uri.EscapeDataString(text);
        }
    }
}
