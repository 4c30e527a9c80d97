using System;
using System.Security.Cryptography;
using System.Text;

namespace Com.Caltadex.App.Utils.Droid
{
    /// <summary>
    /// AES over bytes, in the scheme of EncryptUtilsProxy: the key is the SHA-256 of the code and
    /// the IV stands in front of the cipher text.
    /// </summary>
    public class EncryptUtilsForAndroid
    {
        public const string APPCODE = Constant.AppConsts.APPCODE;

        public byte[] DecryptBtyeByAES(byte[] data, string key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                return aes.CreateDecryptor().TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
            }
        }
    }
}
