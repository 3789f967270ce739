using System;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace CalriMex.Function
{
    /// <summary>
    /// Encrypts query strings and stored values: "ENC" followed by URL-safe Base64 of a random IV, the AES
    /// cipher text and a MAC, so a link or a stored value can't be read or changed. Pages read an encrypted
    /// query string back through the constructor's QueryString; values through DecryptQueryString.
    /// </summary>
    public class QueryStringEncryption
    {
        private const string Prefix = "ENC";
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("CalriMex.QueryString");
        private static readonly byte[] CipherKey;
        private static readonly byte[] MacKey;

        static QueryStringEncryption()
        {
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes("CalriMex query string key", Salt, 1000))
            {
                CipherKey = kdf.GetBytes(32);
                MacKey = kdf.GetBytes(32);
            }
        }

        /// <summary>The parameters of the query string, decrypted.</summary>
        public NameValueCollection QueryString { get; private set; }

        public QueryStringEncryption(string queryString) : this(queryString, false)
        {
        }

        /// <summary>
        /// Reads a query string: each "ENC..." part is decrypted and its parameters added, plain
        /// "name=value" parts are added as they are. isUrlEncoded: the parts may be URL-encoded
        /// (Request.QueryString.ToString() gives them so); either way they are decoded.
        /// </summary>
        public QueryStringEncryption(string queryString, bool isUrlEncoded)
        {
            QueryString = new NameValueCollection();
            foreach (string part in (queryString ?? "").TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string p = HttpUtility.UrlDecode(part);
                if (p.StartsWith(Prefix) && p.IndexOf('=') < 0)
                    QueryString.Add(HttpUtility.ParseQueryString(DecryptQueryString(p)));
                else
                {
                    int eq = part.IndexOf('=');
                    if (eq < 0) QueryString.Add(null, p);
                    else QueryString.Add(HttpUtility.UrlDecode(part.Substring(0, eq)), HttpUtility.UrlDecode(part.Substring(eq + 1)));
                }
            }
        }

        public static string EncryptQueryString(string queryString)
        {
            return EncryptQueryString(queryString, false);
        }

        /// <summary>Encrypts a query string or a single value (isValue): the result is the same kind of "ENC..." text.</summary>
        public static string EncryptQueryString(string queryString, bool isValue)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = CipherKey;
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(queryString ?? "");
                byte[] cipher;
                using (ICryptoTransform t = aes.CreateEncryptor())
                    cipher = t.TransformFinalBlock(plain, 0, plain.Length);
                byte[] data = new byte[aes.IV.Length + cipher.Length];
                Buffer.BlockCopy(aes.IV, 0, data, 0, aes.IV.Length);
                Buffer.BlockCopy(cipher, 0, data, aes.IV.Length, cipher.Length);
                byte[] all = new byte[data.Length + 16];
                Buffer.BlockCopy(data, 0, all, 0, data.Length);
                Buffer.BlockCopy(Mac(data), 0, all, data.Length, 16);
                return Prefix + HttpServerUtility.UrlTokenEncode(all);
            }
        }

        /// <summary>The text an "ENC..." value was made from; "" when it isn't one this class made or was changed.</summary>
        public static string DecryptQueryString(string encrypted)
        {
            try
            {
                if (encrypted == null || !encrypted.StartsWith(Prefix)) return "";
                byte[] all = HttpServerUtility.UrlTokenDecode(encrypted.Substring(Prefix.Length));
                if (all == null || all.Length < 16 + 16 + 16) return "";
                byte[] data = new byte[all.Length - 16];
                Buffer.BlockCopy(all, 0, data, 0, data.Length);
                byte[] mac = Mac(data);
                int diff = 0;
                for (int i = 0; i < 16; i++) diff |= mac[i] ^ all[data.Length + i];
                if (diff != 0) return "";
                using (Aes aes = Aes.Create())
                {
                    aes.Key = CipherKey;
                    byte[] iv = new byte[16];
                    Buffer.BlockCopy(data, 0, iv, 0, 16);
                    aes.IV = iv;
                    using (ICryptoTransform t = aes.CreateDecryptor())
                        return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 16, data.Length - 16));
                }
            }
            catch (FormatException)
            {
                return "";
            }
            catch (CryptographicException)
            {
                return "";
            }
        }

        private static byte[] Mac(byte[] data)
        {
            using (HMACSHA256 h = new HMACSHA256(MacKey))
                return h.ComputeHash(data);
        }
    }
}
