/*
 * Client for a remote note service, reached over HTTP with query-string parameters. getNote and
 * CheckToken set the method and parameters, then call GetResponse. GetResponse builds the URL with
 * the token from application state and sends the request. It encrypts a posted body, decrypts a
 * flagged reply, logs each step to a daily file and classifies the reply through responseModified.
 * The token and the UseHttps flag live in HttpContext.Current.Application and are shared by all
 * requests. ResponseStr, errCodeHeader and responseModified describe only the latest call.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

using System.Collections.Specialized;
using System.Data;
using System.Web.Configuration;
using System.Security.Cryptography;

using System.Web;

  public class NOTEApis
    {
        public string ResponseStr;
        public string sCodeNo;

        private NameValueCollection _UrlParemeters;
        public bool responseModified;
        public NameValueCollection UrlParemeters
        {
            get { return _UrlParemeters; }
            // The setter copies the given collection, so later changes by the caller do not reach
            // the request.
            set { _UrlParemeters = new NameValueCollection(value); }
        }

        private string _Method = "gstr_get";
        public string Method
        {
            // Only the internal value gstr_post maps to "POST"; every other value, including
            // "checktoken" and "get" set below, maps to "GET".
            get { if (_Method.ToLower().Equals("gstr_post")) return "POST"; return "GET"; }
            set
            {
                // Setting POST or PUT, in any case, selects POST; anything else selects GET.
                if (value.ToUpper().Equals("POST") || value.ToUpper().Equals("PUT")) _Method = "gstr_post"; else _Method = "gstr_get";
            }
        }


        string _Action = "";
        public string Action
        {
            set { _Action = value; }
        }

        string _postData = "";
        public string DataToPost
        {
            get { return _postData; }
            set { _postData = value; }
        }

        /// <summary>
        /// Base URL from the NoteApiUrl app setting, with a built-in default; query parameters are
        /// appended directly after it.
        /// </summary>
        public string websiteUrl = WebConfigurationManager.AppSettings["NoteApiUrl"] ?? "https://notes.example/Note?";


        public string errCodeHeader = "";
        bool bWriteStarted;
        public NOTEApis()
        {
            _UrlParemeters = new NameValueCollection();
        }

        /// <summary>
        /// Sends a request with no parameters beyond the token. The token counts as valid only when
        /// GetResponse turns a status validated reply into "VALIDATED".
        /// </summary>
        public bool CheckToken()
        {
            _Method = "checktoken";// to check token validity call server checktoken method.
            _UrlParemeters = new NameValueCollection();

            string sRet = GetResponse();
            return (sRet.Equals("VALIDATED"));
        }

        /// <summary>
        /// Returns a table with the columns username, notetime and notetext. The reply is a
        /// '#'-separated list of notes, each written as user$ticks$base64text. For example,
        /// "ann$637000000000000000$aGk=" gives user ann, a time from those ticks and the text "hi".
        /// A "nonote" reply, or any reply flagged by responseModified, returns the empty table.
        /// </summary>
        public DataTable getNote(string data1)
        {
            _Method = "get";
            _UrlParemeters = new NameValueCollection();
            _UrlParemeters.Add("action", "get");
            _UrlParemeters.Add("data", data1);

            string sRet = GetResponse();

            DataTable dtNotes = new DataTable();
            dtNotes.Columns.Add("username");
            dtNotes.Columns.Add("notetime");
            dtNotes.Columns.Add("notetext");

            if (sRet.ToLower() == "nonote" || responseModified)
                return dtNotes;

            string[] notes = sRet.Split('#');
            for (int noteNo = 0; noteNo < notes.Length; noteNo++)
            {
                DataRow row = dtNotes.NewRow();
                string[] parts = notes[noteNo].Split('$');
                for (int partNo = 0; partNo < parts.Length; partNo++)
                {
                    if (partNo == 1)
                    {
                        long ticks;
                        // Ticks that cannot be parsed stay 0 and format as 01/Jan/001 12:00:00 AM,
                        // because yyy pads the year to at least three digits.
                        long.TryParse(parts[partNo], out ticks);
                        row["notetime"] = new DateTime(ticks).ToString("dd/MMM/yyy hh:mm:ss tt");
                    }
                    else if (partNo == 2)
                    {
                        // Invalid base64 throws FormatException. The text is decoded with the
                        // default code page, the same one getcmsidandcode uses to encode.
                        byte[] noteBytes = Convert.FromBase64String(parts[partNo]);
                        row["notetext"] = Encoding.Default.GetString(noteBytes);
                    }
                    else
                        row["username"] = parts[partNo];
                }
                dtNotes.Rows.Add(row);
            }
            return dtNotes;
        }

        #region Private Properties

        /// <summary>
        /// Salt passed to Rfc2898DeriveBytes by both Encrypt and Decrypt; the service must use the
        /// same value to read or produce the ciphertext.
        /// </summary>
        public string GSTSault
        {
            get
            {
                return "SALT_PLACEHOLDER";
            }
        }

        /// <summary>
        /// The token is held in application state and shared by all requests. It reads as an empty
        /// string when unset, and GetRequestUrl then leaves out the token parameter.
        /// </summary>
        public string GstToken
        {
            get
            {
                string tokenStatus = "";
    
                if (HttpContext.Current.Application["gstToken"] != null) // if token is on, get it from application. 
                    if (!String.IsNullOrEmpty(HttpContext.Current.Application["gstToken"].ToString()))
                        tokenStatus = HttpContext.Current.Application["gstToken"].ToString();
    
                return tokenStatus;
            }
            set
            {
                HttpContext.Current.Application["gstToken"] = value;

            }

        }
        /// <summary>
        /// convert text to sah256 hash
        /// </summary>
        public string GenerateSHA256String(string inputString)
        {
            // Returns 64 lowercase hex characters, so "abc" gives ba7816bf… .
            SHA256 sha256 = SHA256Managed.Create();
            byte[] bytes = Encoding.UTF8.GetBytes(inputString);
            byte[] hash = sha256.ComputeHash(bytes);
            return GetStringFromHash(hash);
        }

        /// <summary>
        /// helper function to convert bytes to string
        /// </summary>
        private string GetStringFromHash(byte[] hash)
        {
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // x2 writes two lowercase hex digits per byte, so 0x0A becomes "0a".
                result.Append(hash[i].ToString("x2"));
            }
            return result.ToString();
        }


        #endregion

        /// <summary>
        /// Concatenates the base URL, "&amp;token=..." and "&amp;key=value" for each parameter. For
        /// example, with no token and action=get, data=abc, the result is base +
        /// "&amp;action=get&amp;data=abc".
        /// </summary>
        private string GetRequestUrl()
        {
            string parStr = "";
            if (GstToken != "")
                parStr = parStr + "&token=" + GstToken; // add  token system file so that will be added for all requests. 
            if (UrlParemeters.Count > 0)
            {
                for (int i = 0; i < UrlParemeters.Count; i++)
                    parStr = parStr + "&" + UrlParemeters.GetKey(i) + "=" + UrlParemeters.Get(i);        // append parameters            
            }

            // A forprod.txt file beside the current page switches websiteUrl to the NoteApiProdUrl
            // setting, and the change stays on this instance.
            if (System.IO.File.Exists(HttpContext.Current.Server.MapPath("forprod.txt")))
                websiteUrl = WebConfigurationManager.AppSettings["NoteApiProdUrl"] ?? "https://notes-prod.example/app?prod=1&";
            // GetResponse sets this flag after an "underlying connection was closed" reply. From
            // then on, every request replaces "https:" with "http:".
            if (UseHttps)
                websiteUrl = websiteUrl.Replace("https:", "http:");

            parStr = websiteUrl + parStr;

            return parStr;
        }

        /// <summary>
        /// Application-wide flag; a missing value, or one that cannot be converted, reads as false.
        /// </summary>
        public bool UseHttps
        {
            get
            {
                bool useHttps = false;
                try
                {
                    if (HttpContext.Current.Application["UseHttps"] != null)
                        useHttps = Convert.ToBoolean(HttpContext.Current.Application["UseHttps"]);

                }
                catch (Exception)
                {

                }
                return useHttps;
            }
            set
            {
                HttpContext.Current.Application["UseHttps"] = value;
            }
        }

        public string GetResponse()
        {
            string parStr = GetRequestUrl();
            return GetResponse(parStr);
        }

        public void WriteInLog(string sData)
        {

            try
            {
                if (!Directory.Exists(HttpContext.Current.Server.MapPath("logs"))) //Create directory if it doesn't exist
                {
                    Directory.CreateDirectory(HttpContext.Current.Server.MapPath("logs"));
                }
                // One file per day under logs, next to the current request path; for example, 5
                // April 2019 gives log_050419.txt.
                string fileName = Path.Combine(HttpContext.Current.Server.MapPath("logs"), "log_" + DateTime.Now.ToString("ddMMyy") + ".txt"); //Create the file name for that day

                string whiteSpaceStarted = "";
                // The first write from an instance adds blank lines to separate its entries from
                // earlier ones. Any logging exception is swallowed so logging cannot fail a
                // request.
                if (!bWriteStarted)
                    whiteSpaceStarted="\r\n\r\n\r\n";
                 bWriteStarted = true;

                string lastStr = whiteSpaceStarted+"\r\n\r\n" + DateTime.Now.ToString("HH:mm:ss fff") + " [" + sCodeNo + "] : " + sData;
               

                File.AppendAllText(fileName, lastStr);
            }
            catch (Exception)
            {

            }
        }

        public string GetResponse(string sUrl)
        {

            string sData = "";
            // These are reset on every call, so they reflect only this response.
            errCodeHeader = "";
            responseModified = false;
            try
            {
                string token = GstToken;
                // The token is masked in the log so it is not written out in full.
                WriteInLog("URL : " + (token != "" ? sUrl.Replace(token, "***") : sUrl));
                // Create a request using a URL that can receive a post. 
                WebRequest request = WebRequest.Create(sUrl);

                request.Method = Method; // POST , GET
                // Only a POST with a non-empty body sends data. The body is replaced by its
                // encrypted base64 form, and DataToPost keeps that encrypted text after the call.
                if (Method == "POST" && !string.IsNullOrEmpty(DataToPost))
                {
                    WriteInLog("DATA POSTED :" + DataToPost);
                    DataToPost = Encrypt(DataToPost, GstToken, GSTSault);
                    WriteInLog("Encrypted DATA POSTED :" + DataToPost);

                    // The string length equals the ASCII byte count because base64 output contains
                    // only ASCII characters.
                    request.ContentLength = this.DataToPost.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        byte[] dataToBePost = Encoding.ASCII.GetBytes(DataToPost);
                        stream.Write(dataToBePost, 0, dataToBePost.Length);
                    }

                }
                // Get the response.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {

                // Get the stream containing content returned by the server.
                Stream dataStream = response.GetResponseStream();
                // Open the stream using a StreamReader for easy access.
                using (StreamReader reader = new StreamReader(dataStream))
                {
                // Read the content.
                sData = reader.ReadToEnd();
                }



                // The reply is decrypted only when the Encrypted header is exactly "1".
                if (!String.IsNullOrEmpty(response.Headers["Encrypted"]) && response.Headers["Encrypted"].Equals("1"))
                {
                    sData = Decrypt(sData, GstToken, GSTSault);
                }

                if (!String.IsNullOrEmpty(response.Headers["txn"]))
                    WriteInLog("Txn:" + response.Headers["txn"]);




                if (!string.IsNullOrEmpty(response.Headers["error_cd"]))
                {
                    errCodeHeader = response.Headers["error_cd"];
                    WriteInLog("error_cd:" + response.Headers["error_cd"]);
                }
                }
            }
            catch (Exception e)
            {
                // Any exception, including an HTTP error status, becomes "ReqError:" plus the
                // message and is flagged in responseModified.
                sData = "ReqError:" + e.Message;
                responseModified = true;
            }

            ResponseStr = sData;
            WriteInLog("sData: " + sData);


            // The checks run in order and stop at the first match. A body with status":"validated"
            // but no "token": becomes "VALIDATED"; one that also carries "token": is returned
            // unchanged. Replies starting with error or ReqError set responseModified.
            if (sData.ToLower().Contains("underlying connection was closed"))
            {
                UseHttps = true;
            }
            else if (sData.StartsWith("error:"))
            {
                sData = sData;
                responseModified = true;
            }
            else if (sData.Contains("status\":\"validated\",\"token\":"))
            {
                sData = sData;
            }

            else if (sData.Contains("status\":\"validated"))
            {
                sData = "VALIDATED";
                responseModified = true;
            }
            else if (sData.StartsWith("error") || sData.StartsWith("ReqError"))
                responseModified = true;

            // The response is logged a second time only when the classification changed it.
            if (ResponseStr != sData)
                WriteInLog("RESPONSE : " + sData);

            return sData;

        }

        #region Cipher Functions


        /// <summary>
        /// Method to encrypt string
        /// </summary>
        /// <param name="value">string value to be encrypted</param>
        /// <param name="password">password required</param>
        /// <param name="salt">salt key</param>
        /// <returns>encrypted string</returns>
        public string Encrypt(string value, string password, string salt)
        {
            // Rfc2898DeriveBytes (PBKDF2, 1000 iterations by default) derives bytes from the
            // password and the UTF-16 salt. The key is read first and the IV next from the same
            // sequence: 32 bytes for Rijndael's default 256-bit key, then 16 bytes for its 128-bit
            // block. Decrypt repeats this order exactly.
            DeriveBytes rgb = new Rfc2898DeriveBytes(password, Encoding.Unicode.GetBytes(salt));
            System.Security.Cryptography.SymmetricAlgorithm algorithm = new System.Security.Cryptography.RijndaelManaged();
            byte[] rgbKey = rgb.GetBytes(algorithm.KeySize >> 3);
            byte[] rgbIV = rgb.GetBytes(algorithm.BlockSize >> 3);
            ICryptoTransform transform = algorithm.CreateEncryptor(rgbKey, rgbIV);
            using (MemoryStream buffer = new MemoryStream())
            {
                using (CryptoStream stream = new CryptoStream(buffer, transform, CryptoStreamMode.Write))
                {
                    using (StreamWriter writer = new StreamWriter(stream, Encoding.Unicode))
                    {
                        writer.Write(value);
                    }
                }
                // ToArray runs after the CryptoStream has been disposed, which flushes the final
                // padded block into buffer.
                return Convert.ToBase64String(buffer.ToArray());
            }
        }

        /// <summary>
        /// Method to decrypt string
        /// </summary>
        /// <param name="text">string value to be decrypted</param>
        /// <param name="password">password required</param>
        /// <param name="salt">salt key</param>
        /// <returns>decrypted string</returns>
        public string Decrypt(string text, string password, string salt)
        {
            // Mirrors Encrypt: the same derivation, UTF-16 text and base64 input. A wrong password
            // or salt usually throws CryptographicException when the padding is checked.
            DeriveBytes rgb = new Rfc2898DeriveBytes(password, Encoding.Unicode.GetBytes(salt));
            SymmetricAlgorithm algorithm = new RijndaelManaged();
            byte[] rgbKey = rgb.GetBytes(algorithm.KeySize >> 3);
            byte[] rgbIV = rgb.GetBytes(algorithm.BlockSize >> 3);
            ICryptoTransform transform = algorithm.CreateDecryptor(rgbKey, rgbIV);
            using (MemoryStream buffer = new MemoryStream(Convert.FromBase64String(text)))
            {
                using (CryptoStream stream = new CryptoStream(buffer, transform, CryptoStreamMode.Read))
                {
                    using (StreamReader reader = new StreamReader(stream, Encoding.Unicode))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Fields match a JSON reply carrying status and token.
        /// </summary>
        private class tokenClass
        {
            public string status;
            public string token;
        }
    }
