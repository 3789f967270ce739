/*
 * Turns strings into tagged TripleDES ciphertext and back, and makes random access keys. Public
 * Encrypt adds the ENC_ tag to the Base64 result of the private Encrypt. Public Decrypt strips the
 * tag before calling the private Decrypt, so untagged text passes through unchanged. Both private
 * methods derive the same key from one fixed string, so ciphertext decrypts only where that string
 * matches.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace PDataService
{
    public class DataEncrypter
    {
        /// <summary>
        /// Builder overloads convert to a string and use the string versions.
        /// </summary>
        public static string Encrypt(StringBuilder value)
        {
            return Encrypt(value.ToString());
        }

        public static string Decrypt(StringBuilder value)
        {
            return Decrypt(value.ToString());
        }

        public static string Encrypt(string value)
        {
            return "ENC_" + Encrypt(value, true);
        }

        public static string Decrypt(string value)
        {
            // Null or empty input gives null, and text without the ENC_ prefix is returned as is,
            // so callers can pass values that were never encrypted.
            if (string.IsNullOrEmpty(value)) return null;
            if (!value.StartsWith("ENC_")) return value;
            
            // Strip the four-character prefix before Base64 decoding.
            value = value.Substring(4);
            value = Decrypt(value, true);
            
            return value;
        }

        private static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] keyArray;

            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(toEncrypt);

            string myKey = "ENCRYPTION_KEY_PLACEHOLDER";

            // With hashing, the 16-byte MD5 digest of the key string becomes the TripleDES key, a
            // length TripleDES accepts as a two-key key.
            if (useHashing)
            {
                MD5CryptoServiceProvider hash = new MD5CryptoServiceProvider();
                keyArray = hash.ComputeHash(UTF8Encoding.UTF8.GetBytes(myKey));
                hash.Clear();
            }
            else
            {
                keyArray = UTF8Encoding.UTF8.GetBytes(myKey);
            }

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            // PKCS7 pads to 8-byte blocks and no IV is used, so equal inputs always give equal
            // output. A 5-byte string becomes 8 bytes, which is 12 Base64 characters; an 8-byte
            // string gets a full padding block, giving 16 bytes and 24 characters.
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateEncryptor();

            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            tdes.Clear();

            string enc_value = Convert.ToBase64String(resultArray, 0, resultArray.Length);

            return enc_value;
        }

        private static string Decrypt(string cipherString, bool useHashing)
        {
            byte[] keyArray;
            // Malformed Base64 throws FormatException here, and a wrong key or damaged data
            // usually fails at padding removal with CryptographicException; neither is caught.
            byte[] toEncryptArray = Convert.FromBase64String(cipherString);

            string myKey = "ENCRYPTION_KEY_PLACEHOLDER";

            if (useHashing)
            {
                MD5CryptoServiceProvider hash = new MD5CryptoServiceProvider();
                keyArray = hash.ComputeHash(UTF8Encoding.UTF8.GetBytes(myKey));
                hash.Clear();
            }
            else
            {
                keyArray = UTF8Encoding.UTF8.GetBytes(myKey);
            }

            // Mode, padding and key must match Encrypt exactly, or decryption fails or yields
            // garbage.
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = CipherMode.ECB;
            tdes.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = tdes.CreateDecryptor();

            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            tdes.Clear();

            string dec_value = UTF8Encoding.UTF8.GetString(resultArray);
            
            return dec_value;
        }

        private static string GenerateRandomStrng(Int32 Length)
        {
            string raw = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            StringBuilder sb = new StringBuilder(Length);
            byte[] buffer = new byte[4];
            using (RandomNumberGenerator rndm = RandomNumberGenerator.Create())
            {
                for (int i = 0; i < Length; i++)
                {
                    rndm.GetBytes(buffer);
                    // Four random bytes become an unsigned number reduced modulo 36 to pick a
                    // symbol; for example 40 % 36 = 4 selects '4', and 46 selects 'A'.
                    sb.Append(raw[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)raw.Length)]);
                }
            }
            return sb.ToString();
        }

        public static string GenerateAccessKey()
        {
            // Access keys are eight characters of digits and uppercase letters.
            return GenerateRandomStrng(8);
        }
    }
}
