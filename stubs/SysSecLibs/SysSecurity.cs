// Replacement for the maker's SysSecLibs.SysSecurity, which can't be had: a reversible cipher
// of this replacement's own (AES under a fixed key, written as Base64). "" stays "", and text
// that isn't such a cipher text decrypts to "".
using System;
using System.Security.Cryptography;
using System.Text;

namespace SysSecLibs
{
    public static class SysSecurity
    {
        private static readonly byte[] _Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("SysSecLibs replacement key"));
        private static readonly byte[] _IV = new byte[16];

        public static string Encrypt(string pcText)
        {
            if (string.IsNullOrEmpty(pcText)) return "";
            using (Aes loAes = Aes.Create())
            using (ICryptoTransform loEncryptor = loAes.CreateEncryptor(_Key, _IV))
            {
                byte[] laPlain = Encoding.UTF8.GetBytes(pcText);
                return Convert.ToBase64String(loEncryptor.TransformFinalBlock(laPlain, 0, laPlain.Length));
            }
        }

        public static string Decrypt(string pcText)
        {
            if (string.IsNullOrEmpty(pcText)) return "";
            try
            {
                using (Aes loAes = Aes.Create())
                using (ICryptoTransform loDecryptor = loAes.CreateDecryptor(_Key, _IV))
                {
                    byte[] laCipher = Convert.FromBase64String(pcText);
                    return Encoding.UTF8.GetString(loDecryptor.TransformFinalBlock(laCipher, 0, laCipher.Length));
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
