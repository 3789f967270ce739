using System;
using System.Security.Cryptography;
using System.Text;

namespace CalriMex
{
    /// <summary>
    /// Local users of the office. Passwords are kept in tblusers as bytes: AES of the password with an IV made
    /// from the password itself, so the same password always gives the same bytes (the procedures compare them).
    /// </summary>
    public class OfficeUserLocal
    {
        private static readonly byte[] CipherKey;
        private static readonly byte[] IvKey;

        static OfficeUserLocal()
        {
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes("CalriMex office user", Encoding.ASCII.GetBytes("CalriMex.OfficeUser"), 1000))
            {
                CipherKey = kdf.GetBytes(32);
                IvKey = kdf.GetBytes(32);
            }
        }

        public static byte[] Encrypt(string sPassword)
        {
            byte[] plain = Encoding.UTF8.GetBytes(sPassword ?? "");
            byte[] iv = new byte[16];
            using (HMACSHA256 h = new HMACSHA256(IvKey))
                Buffer.BlockCopy(h.ComputeHash(plain), 0, iv, 0, 16);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform t = aes.CreateEncryptor(CipherKey, iv))
            {
                byte[] cipher = t.TransformFinalBlock(plain, 0, plain.Length);
                byte[] all = new byte[16 + cipher.Length];
                Buffer.BlockCopy(iv, 0, all, 0, 16);
                Buffer.BlockCopy(cipher, 0, all, 16, cipher.Length);
                return all;
            }
        }

        /// <summary>The password kept in the bytes; "" when they aren't a password Encrypt made.</summary>
        public static string Decrypt(byte[] bPassword)
        {
            if (bPassword == null || bPassword.Length < 32 || bPassword.Length % 16 != 0) return "";
            byte[] iv = new byte[16];
            Buffer.BlockCopy(bPassword, 0, iv, 0, 16);
            try
            {
                using (Aes aes = Aes.Create())
                using (ICryptoTransform t = aes.CreateDecryptor(CipherKey, iv))
                    return Encoding.UTF8.GetString(t.TransformFinalBlock(bPassword, 16, bPassword.Length - 16));
            }
            catch (CryptographicException)
            {
                return "";
            }
        }
    }
}
