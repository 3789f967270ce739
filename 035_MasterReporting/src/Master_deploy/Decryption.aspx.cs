/*
 * Reads the whole request body as Base64 text, decrypts it with AES (128-bit key and block, CBC,
 * PKCS7) under a fixed key string, then treats the plaintext as Base64 of raw deflate data and
 * writes the decompressed UTF-8 text back as the response. A failure at any stage writes a small
 * JSON-style error object instead.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.Text;

namespace Master_deploy
{
    public partial class Decryption : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Clear();
            string data = null;
            using (var reader = new StreamReader(Request.InputStream))
                data = reader.ReadToEnd();

            var finalResult = default(string);
            try
            {
                var decryptedData = DecryptData.Decrypt(data, "DECRYPTION_KEY_PLACEHOLDER");
                var decompressedData = DecryptData.Decompress(decryptedData);
                finalResult = decompressedData;
            }
            catch (Exception ex)
            {
                Response.Write("{ \"error\": \"" + ex.Message + "\" }");
            }
            finally
            {
                Response.Write(finalResult);
            }
            // Response.End stops the page lifecycle here, so no page markup follows the written
            // text.
            Response.End();
        }
    }

    public class DecryptData
    {
        /// <summary>
        /// Key material is the UTF-8 bytes of key cut or zero-padded to 16: a 10-byte key gives
        /// those 10 bytes and six zero bytes, and the same array serves as key and IV. Invalid
        /// Base64 throws FormatException; a wrong key or corrupt data makes TransformFinalBlock
        /// throw when the padding does not check out.
        /// </summary>
        public static string Decrypt(string data, string key)
        {
            var encryptionAlgorithm = new System.Security.Cryptography.RijndaelManaged();
            encryptionAlgorithm.Mode = System.Security.Cryptography.CipherMode.CBC;
            encryptionAlgorithm.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
            encryptionAlgorithm.KeySize = 128;
            encryptionAlgorithm.BlockSize = 128;


            byte[] dataBytes = null;
            dataBytes = System.Convert.FromBase64String(data);
            var decryptedData = string.Empty;
            var keyBytes = System.Text.Encoding.UTF8.GetBytes(key);
            var initializationVectorBytes = new byte[16];

            var length = keyBytes.Length;
            if (length > initializationVectorBytes.Length) length = initializationVectorBytes.Length;
            Array.Copy(keyBytes, initializationVectorBytes, length);
            encryptionAlgorithm.Key = initializationVectorBytes;
            encryptionAlgorithm.IV = initializationVectorBytes;
            System.Security.Cryptography.ICryptoTransform decryptor = encryptionAlgorithm.CreateDecryptor();
            byte[] decryptedBytes = decryptor.TransformFinalBlock(dataBytes, 0, dataBytes.Length);
            decryptedData = System.Text.Encoding.UTF8.GetString(decryptedBytes);
            return decryptedData;
        }
        /// <summary>
        /// DeflateStream reads raw deflate data, so the bytes must come without a zlib or gzip
        /// header.
        /// </summary>
        public static string Decompress(string compressedstring)
        {
            string returnstring = "";
            byte[] zipBinaryString = System.Convert.FromBase64String(compressedstring);
            using (var compressedStream = new MemoryStream(zipBinaryString))
            using (var zipStream = new System.IO.Compression.DeflateStream(compressedStream, System.IO.Compression.CompressionMode.Decompress))
            using (var reader = new StreamReader(zipStream, Encoding.UTF8)) returnstring = reader.ReadToEnd();
            return returnstring;
        }
    }

}
