using System;
using System.Security.Cryptography;
using System.Text;

namespace Quanoza.Utils
{
    /// <summary>설정 파일에 저장하는 토큰을 암호화한다</summary>
    class CryptoUtil
    {
        /// <summary>
        /// AES with a 256-bit key made from the password. The random IV comes first, and both are
        /// written as hex, so the result holds neither ';' nor '=' of the settings line. A null or
        /// empty text gives the empty string.
        /// </summary>
        public static string AESEncrypt256(string text, string password)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            using (Aes aes = Aes.Create())
            {
                aes.Key = MakeKey(password);
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text);
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                    return BitConverter.ToString(aes.IV).Replace("-", "") + BitConverter.ToString(cipher).Replace("-", "");
                }
            }
        }

        /// <summary>
        /// Gives back the text that AESEncrypt256 encrypted with the same password.
        /// </summary>
        public static string AESDecrypt256(string cipher, string password)
        {
            if (string.IsNullOrEmpty(cipher))
            {
                return "";
            }
            byte[] bytes = new byte[cipher.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(cipher.Substring(i * 2, 2), 16);
            }
            using (Aes aes = Aes.Create())
            {
                aes.Key = MakeKey(password);
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(bytes, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(bytes, iv.Length, bytes.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static byte[] MakeKey(string password)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                return sha256.ComputeHash(Encoding.UTF8.GetBytes(password));
            }
        }
    }
}
