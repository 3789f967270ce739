/*
 * Packages one client's data for download. A password-protected zip is built in memory from two
 * parts: a backup that BackupData writes straight into the zip stream, and an Export.xml entry
 * describing the client and the software. The bytes are then sent as an attachment through the
 * current HTTP response, which is ended. GetCompanyForGrid stands apart from the export: it runs a
 * stored procedure and hands back an open reader that the caller must close.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Security.Cryptography;
using System.Web;
using DBBackupRestore;
using CalriMex.CommFunctions;
using CalriMex.Function;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

namespace Ribbon.SetRibbon
{
    #region Comman Class
    public class RbnComman
    {

        /// <summary>
        /// Convert.ToInt32 throws on a non-numeric userid before the procedure runs; the returned
        /// reader is still open, so the caller closes it after reading.
        /// </summary>
        public IDataReader GetCompanyForGrid(string userid)
        {
            Database objDatabase = new Function().GetDatabaseConnection(0, 0);
            IDataReader dr = null;
            DbCommand cmd = objDatabase.GetStoredProcCommand("UspBillCompany");
            objDatabase.AddInParameter(cmd, "@QryType", System.Data.DbType.String, "Grid");
            objDatabase.AddInParameter(cmd, "@UserId", System.Data.DbType.Int32, Convert.ToInt32(userid));
            dr = objDatabase.ExecuteReader(cmd);

            return dr;
        }

        public  void ExportParty(string ClientCode,string CName,string CPAN,int Assyear,string SoftName,int SoftId)
        {

            byte[] buffer = new byte[4096];
            MemoryStream ms = new MemoryStream();

            ZipOutputStream zipout = new ZipOutputStream(ms);
            // Level 9 is the strongest compression, and entries added after the password is set,
            // such as Export.xml, are encrypted with it.
            zipout.SetLevel(9);
            zipout.Password=("EXPORT_ZIP_PASSWORD_PLACEHOLDER");

            #region UserBackup

            int curAsyYear = Assyear;
             // SoftId 1 backs up the year before the given one, so an Assyear of N becomes N - 1;
             // other ids use Assyear as is, while Export.xml and the file name always keep the
             // original Assyear.
             if (SoftId == 1)
            {
                curAsyYear = Assyear - 1;
            }
            BackupData backup = new BackupData(curAsyYear.ToString());
            backup.AddComment = "Created By " + SoftName + "(Ribbon)";
            backup.AddCreationDate = true;//To Ensure that the Backup Date is Inserted...
            // CreateBackUp writes into the same zip stream, so it has to run before Finish closes
            // the archive.
            backup.CreateBackUp((SoftwareforBackup)SoftId, ClientCode, zipout);


            #endregion
            #region Export Users List
            
            DataTable TblExport = new DataTable("TblExportUser");
            TblExport.Columns.Add("Code");
            TblExport.Columns.Add("Name");
            TblExport.Columns.Add("Pan");
            TblExport.Rows.Add(new object[] { ClientCode, CName, CPAN });
            #endregion

            #region Export User XML
            MemoryStream msXMl = AddExportClientList(TblExport, Assyear,SoftName);
            msXMl.Position = 0;
            zipout.PutNextEntry(new ZipEntry("Export.xml"));
            StreamUtils.Copy(msXMl, zipout, buffer);
            zipout.CloseEntry();
            #endregion

            zipout.Finish();
            // GetBuffer returns the whole internal array, so trimming Capacity to Length first
            // makes output hold exactly the zip bytes with no unused tail.
            ms.Capacity = (int) ms.Length;
            ms.Position = 0;
            byte[] output = ms.GetBuffer();

            string fileName;
            // Uses the last two digits of the year; for 2015 and the enum name "QuareVex" the file
            // name is "Export_QuareVex15.zip".
            fileName = "Export_" + Enum.GetName(typeof(SoftwareforBackup), SoftId) + Assyear.ToString().Substring(2) + ".zip";
            msXMl.Close();
            zipout.Close();
            System.Web.HttpContext.Current.Response.Clear();
            System.Web.HttpContext.Current.Response.ContentType = "application/x-zip-compressed";
            System.Web.HttpContext.Current.Response.AddHeader("Content-Disposition", "attachment; filename=\"" + fileName + "\"");
            System.Web.HttpContext.Current.Response.Flush();
            System.Web.HttpContext.Current.Response.BinaryWrite(output);
            // End stops the request here, so nothing the caller runs after ExportParty reaches the
            // response.
            System.Web.HttpContext.Current.Response.End();
        }
        /// <summary>
        /// Returns a rewound stream holding the ClientExportDetail document: BackUpInfo/IBackUp
        /// carries the software name and year, then ClientList carries the table's XML; the table
        /// is added to a new DataSet, so it must not already belong to another one.
        /// </summary>
        private MemoryStream AddExportClientList(DataTable TblExport, int Assyear,string SoftName)
        {
            MemoryStream ms = new MemoryStream();
            #region
            DataSet dsXML = new DataSet("ExportList");
            dsXML.Tables.Add(TblExport);
            XmlTextWriter xw = new XmlTextWriter(ms, null);
            xw.WriteStartDocument();
            DBBackupRestore.commonDataFunctions f = new DBBackupRestore.commonDataFunctions();
            f.SetYear(Assyear.ToString());


            xw.WriteStartElement("ClientExportDetail");
            xw.WriteStartElement("BackUpInfo");

            xw.WriteStartElement("IBackUp");
            wxs(xw, "SoftwareName", SoftName);
            wxs(xw, "AssYear", Assyear.ToString());
            xw.WriteEndElement();

            xw.WriteEndElement();
            xw.WriteStartElement("ClientList");
            // GetXml yields the ExportList dataset markup with one TblExportUser row element;
            // WriteRaw writes it unescaped so it nests as real elements.
            xw.WriteRaw(dsXML.GetXml());
            xw.WriteEndElement();

            xw.WriteEndElement();
            xw.Flush();
            ms.Position = 0;
            #endregion
            return ms;
        }
        private void wxs(XmlTextWriter xw, string sNodeName, string sNodeData)
        {
            xw.WriteStartElement(sNodeName);
            xw.WriteString(sNodeData);
            xw.WriteEndElement();
        }
    }
    #endregion
}
