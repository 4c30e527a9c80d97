using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// AES for the stored password: the key is the SHA-256 of the given code, a fresh IV is put in
    /// front of the cipher text, and the whole is Base64. Empty input gives empty output.
    /// </summary>
    public class EncryptUtilsProxy
    {
        private static readonly EncryptUtilsProxy instance = new EncryptUtilsProxy();

        private EncryptUtilsProxy()
        {
        }

        public static EncryptUtilsProxy GetInstance()
        {
            return instance;
        }

        public string EncryptByAES(string plainText, string key)
        {
            if (string.IsNullOrEmpty(plainText))
            {
                return string.Empty;
            }
            using (Aes aes = Aes.Create())
            {
                aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
                using (MemoryStream output = new MemoryStream())
                {
                    output.Write(aes.IV, 0, aes.IV.Length);
                    byte[] data = Encoding.UTF8.GetBytes(plainText);
                    byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
                    output.Write(cipher, 0, cipher.Length);
                    return Convert.ToBase64String(output.ToArray());
                }
            }
        }

        public string DecryptByAES(string cipherText, string key)
        {
            if (string.IsNullOrEmpty(cipherText))
            {
                return string.Empty;
            }
            byte[] all = Convert.FromBase64String(cipherText);
            using (Aes aes = Aes.Create())
            {
                aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(all, iv, iv.Length);
                aes.IV = iv;
                byte[] plain = aes.CreateDecryptor().TransformFinalBlock(all, iv.Length, all.Length - iv.Length);
                return Encoding.UTF8.GetString(plain);
            }
        }
    }
}
