/*
 * Carries one message as a data contract: tool flags and version, an action with its arguments, a
 * file as bytes or as text, an executable's path and hash, a notification, and a files list.
 * Several setters act differently when HttpContext.Current is set, that is, inside an ASP.NET
 * request. There, FileBytes and FileText clear each other, setting ExePath computes the hash, and
 * setting ExeHash throws. Outside a request, every value is simply stored.
 */
using CalriMex;
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Net.Security;
using System.Web;
using System.Web.Security;
using System.Windows.Forms;
using System.Collections;

namespace coprothandler
{
    [DataContract]
    public class ProtocolPayload
    {
        private string exePath;
        private string exeHash;
        private byte[] fileBytes;
        private string fileText;

        [DataMember]
        public bool Tool { get; set; }

        [DataMember]
        public string ToolVersion { get; set; }

        [DataMember]
        public bool ActionCompleted { get; set; }
        
        [DataMember]
        public string CreatedBy
        {
            get
            {
                return developer;
            }
            set 
            { 
                developer = value;
            }
        }

        [DataMember]
        public ProtocolOption Action { get; set; }

        [DataMember]
        public string Arguments { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public byte[] FileBytes
        {
            get { return fileBytes; }
            // On the server only one form of the file is kept, so assigning bytes drops any text,
            // and FileText does the same in reverse.
            set 
            { fileBytes = value;
                //Is running on server.
                if (HttpContext.Current != null)
                {
                    fileText = null;
                }
            }
        }

        [DataMember]
        public string FileText
        {
            get { return fileText; }
            set
            {
                fileText = value; 
                //Is running on server.
                if (HttpContext.Current != null)
                {
                    fileBytes = null;
                }
            }
        }

        [DataMember]
        public string ExePath
            { 
              get { return exePath; }
              // On the server this hashes the file at once, so the path must name an existing file
              // under the site root. Otherwise the setter throws after the path has already been
              // stored.
              set { exePath = value; 
                    //Is running on server.
                    if(HttpContext.Current != null) {
                        setHash();
                    }
              }
            }

        [DataMember]
        public string ExeHash
        {
            get
            {
                return exeHash;
            }
            set
            {
                // On the server the hash comes only from ExePath, so assigning it there throws.
                if (HttpContext.Current != null) {
                    throw new Exception("Could not set read-only property.");
                }
                exeHash = value;
            }
        }

        [DataMember]
        public string NotificationText { get; set; }
        
        [DataMember]
        public int NotificationTimeout { get; set; }

        /// <summary>
        /// Computes CRC32 over the file at "~/" plus exePath, opened read-only with shared read
        /// access, and writes the 4 result bytes as 8 lowercase hex digits.
        /// </summary>
        private void setHash()
        {
            var crc32 = new Force.Crc32.Crc32Algorithm();
            string hash = String.Empty;

            using (FileStream fs = File.Open(HttpContext.Current.Server.MapPath("~/" + exePath), FileMode.Open, FileAccess.Read, FileShare.Read))
                foreach (byte b in crc32.ComputeHash(fs)) hash += b.ToString("x2").ToLower();

            exeHash = hash;
        }

        [DataMember]
        public Hashtable FilesList { get; set; }

        /// <summary>
        /// Backs CreatedBy, which returns this fixed default name unless it is assigned.
        /// </summary>
        private string developer = "CalriMex";
    }

    
}
