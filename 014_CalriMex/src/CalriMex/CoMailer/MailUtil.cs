using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.IO;
using CalriMex.CommFunctions;
using CalriMex.CoMailer;

namespace CalriMex.CoMailer
{
    /// <summary>
    /// Serializable so an instance can be kept in view state or session between compose-page
    /// requests.
    /// </summary>
    [Serializable]
    public class MailUtil
    {
        /// <summary>
        /// Each compose session gets its own subfolder under ~/Mails, named by sGuid.
        /// </summary>
        private string sPath = "~/Mails";
        private string sGuid;
        private string _subject = "";
        private string _header = "";

        public string MailPath
        {
            get { return System.Web.HttpContext.Current.Server.MapPath(sPath); }
        }
        public string WorkingPath
        {
            get { return System.Web.HttpContext.Current.Server.MapPath(sPath + "/" + sGuid); }
        }
        public string MailFolder
        {
            get { return sGuid; }
        }

        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }
        public string Header
        {
            get { return _header; }
            set { _header = value; }
        }

        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }
        public string Footer
        {
            get { return _footer; }
            set { _footer = value; }
        }

        private string _body = "";
        private string _footer = "";
        private string Client_id;
        public bool IsHtmlBody
        {
            get { return _bHtml; }
            set { _bHtml = value; }
        }
        public string MailFrom
        {
            get { return _MailFrom; }
            set { _MailFrom = value; }
        }

        bool _bHtml;
        string _MailFrom;

        /// <summary>
        /// Picks a 6-character id not yet found in tblMail and loops until one is free.
        /// </summary>
        public MailUtil(string CodeNo)
        {
            Client_id = CodeNo;
            dataConnSQL dataconn = new dataConnSQL(0, 0);
            do
            {
                sGuid = System.Guid.NewGuid().ToString().Substring(0, 6);
                // Checks the result of a SELECT COUNT(*) through ExecNonQryText; the loop only
                // retries when that call returns more than 0.
                if (dataconn.ExecNonQryText("SELECT COUNT(*) FROM tblMail WHERE Guid = '" + sGuid + "'") > 0)
                {
                    sGuid = null;
                }
            } while (sGuid == null);
        }
        
        /// <summary>
        /// Reopens an existing compose session; Guid must name a folder created by an earlier
        /// instance.
        /// </summary>
        public MailUtil(string CodeNo, string Guid)
        {
            Client_id = CodeNo;
            sGuid = Guid;
        }
        /// <summary>
        /// To add file to compose mail wizard
        /// </summary>
        /// <param name="stream">Stream to add to working directory</param>
        /// <param name="FileName">File name for the stream</param>
        public void AddFile(Stream stream, string FileName)
        {
            // Reads the whole stream from the start and closes it, so the caller cannot use the
            // stream afterwards.
            stream.Position = 0;
            byte[] streamBytes = new byte[stream.Length];
            // A single Read call may return fewer bytes than asked for, so it reads until the
            // buffer is full or the stream ends.
            int offset = 0;
            int read;
            while (offset < streamBytes.Length && (read = stream.Read(streamBytes, offset, streamBytes.Length - offset)) > 0)
                offset += read;
            stream.Close();
            AddFile(streamBytes, FileName);
        }
        /// <summary>
        /// To add file to compose mail wizard
        /// </summary>
        /// <param name="bytes">Byte Array of File</param>
        /// <param name="FileName">File name for the file</param>
        public void AddFile(byte[] bytes, string FileName)
        {
            File.WriteAllBytes(CreateBlankFile(FileName), bytes);
        }

        /// <summary>
        /// Redirect the page to Url of send and cancel button along with mail management querystring.
        /// It is secured because querystring contains Guid of current compose wizard files.
        /// </summary>
        /// <param name="UrlSend">Define Send button redirect url</param>
        /// <param name="UrlCancel">Define Cancel button redirect url</param>
        /// <param name="QueryString">QueryString to send to compose mail wizard</param>
        public void Redirect(string UrlSend, string UrlCancel, int AddressId, string QueryString)
        {
            //for valid url
            if (UrlSend.Length > 0 && !UrlSend.StartsWith("&"))
                UrlSend = "&Send=" + HttpUtility.UrlEncode(UrlSend);
            if (UrlCancel.Length > 0 && !UrlCancel.StartsWith("&"))
                UrlCancel = "&Cancel=" + HttpUtility.UrlEncode(UrlCancel);
            if (QueryString.Length > 0 && !QueryString.StartsWith("&"))
                QueryString = "&" + QueryString;

            // The order of parameters is fixed: CodeNo, Guid, Send, Cancel, AddressId, then any
            // extra query text.
            QueryString = "CodeNo=" + HttpUtility.UrlEncode(Client_id) + "&Guid=" + HttpUtility.UrlEncode(sGuid) + UrlSend + UrlCancel + "&AddressId=" + AddressId.ToString() + QueryString;

            // false skips the thread abort, so the rest of the page code still runs after the
            // redirect is set.
            HttpContext.Current.Response.Redirect("~/Master/Forms/FrmMailCompose.aspx?" + QueryString, false);
        }

        public string RedirectString(string UrlSend, string UrlCancel, int AddressId, string QueryString, Page pg)
        {
            //for valid url
            if (UrlSend.Length > 0 && !UrlSend.StartsWith("&"))
                UrlSend = "&Send=" + HttpUtility.UrlEncode(UrlSend);
            if (UrlCancel.Length > 0 && !UrlCancel.StartsWith("&"))
                UrlCancel = "&Cancel=" + HttpUtility.UrlEncode(UrlCancel);
            if (QueryString.Length > 0 && !QueryString.StartsWith("&"))
                QueryString = "&" + QueryString;

            QueryString = "CodeNo=" + HttpUtility.UrlEncode(Client_id) + "&Guid=" + HttpUtility.UrlEncode(sGuid) + UrlSend + UrlCancel + "&AddressId=" + AddressId.ToString() + QueryString;

            // Builds the same address as Redirect, resolved for use in client-side links instead
            // of a server redirect.
            return pg.ResolveClientUrl("~/Master/Forms/FrmMailCompose.aspx") + "?" + QueryString;
        }

        /// <summary>
        /// Get files detail for Compose Wizard
        /// </summary>
        /// <returns></returns>
        public DataTable FilesDetail()
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("SrNo"), new DataColumn("FName"), new DataColumn("FSize"), new DataColumn("FPath") });
            if (Directory.Exists(WorkingPath))
            {
                FileInfo[] files = new DirectoryInfo(WorkingPath).GetFiles();
                //sort arguement by date in ascending order
                Array.Sort(files, (a, b) => a.LastWriteTime.CompareTo(b.LastWriteTime));
                int SrNo = 1;
                foreach (FileInfo file in files)
                {
                    // Size is whole kilobytes, rounded down: a 1,500-byte file shows as "1 KB",
                    // and anything under 1024 bytes shows as "0 KB".
                    dt.Rows.Add(new object[] { SrNo, file.Name, (file.Length / 1024).ToString() + " KB", sPath + "/" + sGuid + "/" + file.Name });
                    SrNo++;
                }
            }
            return dt;
        }

        /// <summary>
        /// Create file if not or change file name to avoid confliction
        /// </summary>
        /// <param name="FileName">Name of file</param>
        private string CreateBlankFile(string FileName)
        {
            //create directory if does not exist
            string FolderPath = WorkingPath;
            //keep only the name part, the file always goes into the working folder
            FileName = Path.GetFileName(FileName);
            //create file only if not exist
            string FullPath = FolderPath + @"\" + FileName;

            // The folder is created even when FileName is empty, and then the returned path is the
            // folder followed by a backslash.
            if (!Directory.Exists(FolderPath))
                Directory.CreateDirectory(FolderPath);
            if (!string.IsNullOrEmpty(FileName))
            {
                //MS/Msql.gif
                string Ext = Path.GetExtension(FileName);
                // gif
                string FName = Path.GetFileNameWithoutExtension(FileName);
                // MS/Msql


                //if aviableble then set counter next.
                string strCounter = "";

                // Never overwrites an upload: report.pdf becomes report_1.pdf, then report_2.pdf,
                // each step built from the original base name.
                while (File.Exists(FullPath))
                {
                    if (strCounter.Length > 0) //means _1 is already there (and file exist therefore add counter to it e.g. _2 _3
                        strCounter = "_" + (Convert.ToInt32(strCounter.Substring(1)) + 1);
                    else
                        strCounter = "_1";

                    FileName = FName + strCounter + Ext;
                    FullPath = FolderPath + @"\" + FileName;

                }

            }
            return FullPath;
        }
    }
}
