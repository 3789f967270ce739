/*
 * Builds and downloads a password-protected zip export for one party when the query string has
 * RqType=ExportFile. ExportParty creates an in-memory zip stream and hands it to
 * BackupData.CreateBackUp. It then adds an Export.xml entry built by AddExportClientList, which
 * records the software name, year and a one-row client list. The finished archive is written as an
 * attachment and the response is ended. Other requests do nothing.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Web;
using Microsoft.VisualBasic;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using Microsoft.VisualBasic.FileIO;
using CalriMex;
using CalriMex.Function;
using CalriMex.CommFunctions;
using System.Web.SessionState;
using System.Collections.Specialized;
using System.Net.NetworkInformation;


    public partial class Master_Forms_ExportParty : System.Web.UI.Page
    {
        int iSwId = 01;
        string sSwName = "CyraVel";
        string sCodeNo;
        int iYear;

        System.Collections.Specialized.NameValueCollection q;
        protected void Page_Load(object sender, EventArgs e)
        {
            q = new NameValueCollection(Request.QueryString); 
            if (q["RqType"] == "ExportFile")
            {
                sCodeNo = q["CodeNO"];
                // Convert.ToInt16 turns a missing value into 0 and throws on non-numeric text.
                iYear = Convert.ToInt16(q["Year"]);
                iSwId = Convert.ToInt16(q["SwId"]);
                sSwName = q["SwName"];
                ExportParty();
            }
        }

        public void ExportParty()
        {
            string sParty = sCodeNo;
            string sName = "";
            string sPan = "";
            int iAssYear = iYear;
            string sSoftName = sSwName;
            int iSwID = iSwId;
            byte[] buffer = new byte[4096];
            MemoryStream ms = new MemoryStream();
            ZipOutputStream zipOutStr = new ZipOutputStream(ms);
            // Level 9 is maximum compression; setting Password makes the entries written
            // afterwards encrypted.
            zipOutStr.SetLevel(9);
            zipOutStr.Password = "pwdexpfl";
            int iAssYear1 = iAssYear;
            // Software id 1 backs up the previous year's data, e.g. 2024 becomes 2023; the file
            // name and Export.xml still use the requested year.
            if (iSwID == 1)
            {
                iAssYear1 = iAssYear - 1;
            }
            DBBackupRestore.BackupData bkData = new DBBackupRestore.BackupData(iAssYear1.ToString());
            bkData.AddComment = "Created By " + sSoftName + "(Ribbon)";
            bkData.AddCreationDate = true;
            // The id is cast to the SoftwareforBackup enum, and the backup is written into the
            // same zip stream, so it and Export.xml share one archive.
            bkData.CreateBackUp((DBBackupRestore.SoftwareforBackup)iSwID, sParty, zipOutStr);
            DataTable tblExport = new DataTable("TblExportUser");
            tblExport.Columns.Add("Code");
            tblExport.Columns.Add("Name");
            tblExport.Columns.Add("Pan");            
            // Only the code is known; name and PAN are left empty.
            tblExport.Rows.Add(sParty, sName, sPan);
            MemoryStream ms1 = AddExportClientList(tblExport, iAssYear, sSoftName);
            ms1.Position = 0;
            zipOutStr.PutNextEntry(new ZipEntry("Export.xml"));
            StreamUtils.Copy(ms1, zipOutStr, buffer);            
            zipOutStr.CloseEntry();
            // Finish writes the zip's central directory; the bytes are not a complete archive
            // until then.
            zipOutStr.Finish();
            // Trimming Capacity to Length makes GetBuffer return exactly the zip bytes, without
            // unused buffer space at the end.
            ms.Capacity = (int)ms.Length;
            ms.Position = 0;
            byte[] arr = ms.GetBuffer();
            // For example, id 1 with year 2024 gives "Export_" + the enum name for 1 + "24.zip".
            string FileName = "Export_" + Enum.GetName(typeof(DBBackupRestore.SoftwareforBackup), iSwID) + iAssYear.ToString().Substring(2)
                            + ".zip";
            ms1.Close();
            zipOutStr.Close();
            HttpContext.Current.Response.Clear();
            HttpContext.Current.Response.ContentType = "application/x-zip-compressed";
            HttpContext.Current.Response.AddHeader("Content-Disposition",
                "attachment; filename=\"" + FileName + "\"");
            HttpContext.Current.Response.Flush();
            HttpContext.Current.Response.BinaryWrite(arr);
            // Ending the response stops further page processing, so no page markup follows the
            // binary.
            HttpContext.Current.Response.End();
        }

        /// <summary>
        /// Writes ClientExportDetail containing BackUpInfo/IBackUp (SoftwareName, AssYear) and
        /// ClientList to a memory stream, which is rewound and left open for the caller to copy.
        /// </summary>
        private MemoryStream AddExportClientList(DataTable TblExport, int Assyear, string SoftName)
        {
            MemoryStream mStr = new MemoryStream();
            DataSet dsExpt = new DataSet("ExportList");
            dsExpt.Tables.Add(TblExport);
            XmlTextWriter xw = new XmlTextWriter(mStr, null);
            xw.WriteStartDocument();
            DBBackupRestore.commonDataFunctions CommDataFn = new DBBackupRestore.commonDataFunctions();
            CommDataFn.SetYear(Assyear.ToString());
            xw.WriteStartElement("ClientExportDetail");
            xw.WriteStartElement("BackUpInfo");
            xw.WriteStartElement("IBackUp");
            wxs(xw, "SoftwareName", SoftName);
            wxs(xw, "AssYear", Assyear.ToString());
            xw.WriteEndElement(); //IBackUP
            xw.WriteEndElement(); //"BackUpInfo"
            xw.WriteStartElement("ClientList");
            // WriteRaw inserts the DataSet's XML unescaped, so ClientList holds
            // ExportList/TblExportUser rows with Code, Name and Pan.
            xw.WriteRaw(dsExpt.GetXml());
            xw.WriteEndElement();
            xw.WriteEndElement();
            xw.Flush();
            mStr.Position = 0;
            return mStr;
        }
        /// <summary>
        /// Writes one element with its text escaped by the writer.
        /// </summary>
        private void wxs(XmlTextWriter xw, string sNodeName, string sNodeData)
        {
            xw.WriteStartElement(sNodeName);
            xw.WriteString(sNodeData);
            xw.WriteEndElement();
        }
    }
