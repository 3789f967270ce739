/*
 * Exports one company's data, selected by a code, as XML entries in a zip stream that the caller
 * supplies. Both CreateBackUp overloads first run the inherited queries for master, software and
 * CompuData data, plus TDS data for Pay. Only after all queries succeed do they write the Master,
 * Backup, optional Backup_Tds and CompuData entries, each wrapping its tables' trimmed WriteXml
 * output between fixed ASCII tags. Tables over 5000 rows pass through a temporary file, smaller
 * ones through memory, and empty tables are skipped. The second overload adds WinForms progress
 * reporting and, for cloud exports, first derives cloudCodeNo through GetCRC32Hash.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms;
using System.Text;
using CalriMex.CompAndSync;

namespace DBBackupRestore
{
    /// <summary>
    /// Adds zip export on top of the inherited data queries. The public fields act as options the
    /// caller sets between construction and the export call; of them, only isCloudExport is read
    /// and only cloudCodeNo is written by the methods here.
    /// </summary>
    public class BackupData : commonDataFunctions
    {
        /// <summary>
        /// When true, the progress-reporting CreateBackUp computes cloudCodeNo from the CMS user id
        /// and the code before collecting any data; the overload without UI controls never reads
        /// it.
        /// </summary>
        public bool isCloudExport = false;
        /// <summary>
        /// Forwards to the inherited ImportExportSoftwareId, so reading or writing this property
        /// acts on the same stored value the base class keeps.
        /// </summary>
        public int ExportSoftwareId { get { return ImportExportSoftwareId; } set { ImportExportSoftwareId = value; } }
        public bool AddCreationDate = true;
        public double AddTimeInDate = 12.5;
        public string CreatedBy = "Admin";
        public string AddComment = string.Empty;
        /// <summary>
        /// Stays empty until a cloud export runs. It then holds eight uppercase hex characters and
        /// keeps them for later calls until another cloud export recomputes them.
        /// </summary>
        public string cloudCodeNo = string.Empty;

        public BackupData(string Fin_Year)
        {
            // The year string goes to the inherited SetYear as the constructor's only step, so
            // that call has run before any export queries the database.
            SetYear(Fin_Year);
        }

        /// <summary>
        /// Export without UI. It adds three zip entries, or four for Pay, in the order Master,
        /// Backup, Backup_Tds, CompuData, each named scode_&lt;part&gt;.xml. It returns
        /// "Export_Ok", or the ExportException message if a query fails; in that case nothing has
        /// been written to the zip. Other exception types propagate to the caller.
        /// </summary>
        public string CreateBackUp(SoftwareforBackup sw, string scode, ZipOutputStream objZipOutStrm)
        {
            string sFileName = string.Empty;
            MemoryStream msDt = new System.IO.MemoryStream();
            MemoryStream msDtComp = new System.IO.MemoryStream();
            DataSet dsClient = null;
            DataSet dsData = null;
            DataSet dsCommon = null;
            DataSet dsCompuData = null;

            try
            {
                // All queries run before any zip entry is opened, so a failing query leaves
                // objZipOutStrm untouched. The master query receives the software as its enum's
                // integer value.
                dsClient = getMasterDataBackup(scode, (int)sw);
                dsData = GetDataBackup(sw, scode);
                // The TDS set is fetched only for Pay; dsCommon stays null otherwise and is read
                // only under the same Pay check further down.
                if (sw == SoftwareforBackup.Pay)
                    dsCommon = GetDataBackup(SoftwareforBackup.Tds, scode);
                dsCompuData = GetDataBackup(SoftwareforBackup.CompuData, scode);
            }
            catch (ExportException ex)
            {
                // Success and failure both come back as strings, so callers tell them apart by
                // comparing the result with "Export_Ok".
                return ex.errorMessage;
            }
            // Each wrapper tag is a small ASCII byte stream copied verbatim into an entry. A
            // MemoryStream built over a byte array starts at position 0, and copying it once
            // leaves it at its end.
            MemoryStream ms = new MemoryStream(ASCIIEncoding.ASCII.GetBytes("<Backup>"));
            MemoryStream msend = new MemoryStream(ASCIIEncoding.ASCII.GetBytes("</Backup>"));
            MemoryStream mssw = new MemoryStream(ASCIIEncoding.ASCII.GetBytes("<Software>"));
            MemoryStream mssend = new MemoryStream(ASCIIEncoding.ASCII.GetBytes("</Software>"));
            MemoryStream msCompuData = new MemoryStream(ASCIIEncoding.ASCII.GetBytes("<CompuData>"));
            MemoryStream msCompuDataend = new MemoryStream(ASCIIEncoding.ASCII.GetBytes("</CompuData>"));
            ms.Position = 0; msend.Position = 0;
            mssw.Position = 0; mssend.Position = 0;
            msCompuData.Position = 0; msCompuDataend.Position = 0;
            // One 4096-byte buffer is shared by every StreamUtils.Copy call in this method.
            byte[] b = new byte[4096];
            //Create Master File
            objZipOutStrm.PutNextEntry(new ZipEntry(scode + "_" + "Master" + ".xml"));
            // Opens the Master entry with <Backup>. Each non-empty master table is appended next,
            // and </Backup> closes the entry.
            StreamUtils.Copy(ms, objZipOutStrm, b);
            // Tables are written in DataSet order. A table with no rows contributes no bytes, so
            // an entry can end up holding only its two wrapper tags.
            for (int i = 0; i < dsClient.Tables.Count; i++)
            {
                DataTable dtTemp = dsClient.Tables[i];
                if (dtTemp.Rows.Count > 0)
                {
                    // Up to 5000 rows the table is serialized in memory; larger tables are written
                    // to a temporary disk file instead, so their whole XML is never held in a
                    // MemoryStream.
                    if (dtTemp.Rows.Count <= 5000)
                    {
                        using (System.IO.MemoryStream msDt1 = new System.IO.MemoryStream())
                        {
                            dtTemp.WriteXml(msDt1);
                            msDt1.Position = 0;
                            // The array skips the first 10 bytes of WriteXml's output and stops 9
                            // bytes short of its end. For example, 1,000 bytes of XML give a
                            // 981-byte array holding the bytes at offsets 10 through 990.
                            byte[] bArr = new byte[msDt1.Length - 19];
                            msDt1.Seek(10, SeekOrigin.Begin);
                            msDt1.Read(bArr, 0, bArr.Length);
                            using (MemoryStream memoryStream = new MemoryStream(bArr))
                            {
                                memoryStream.Position = 0;
                                // Only the trimmed middle of the table's XML reaches the zip
                                // entry, placed after the wrapper tag or the previous table's
                                // bytes.
                                StreamUtils.Copy(memoryStream, objZipOutStrm, b);
                                memoryStream.Close();
                            }
                            msDt1.Close();
                        }
                    }
                    else
                    {
                        // Path.GetTempFileName creates an empty, uniquely named file, and
                        // File.Create reopens it truncated for this table's XML.
                        using (System.IO.FileStream fsp = File.Create(System.IO.Path.GetTempFileName()))
                        {
                            dtTemp.WriteXml(fsp);
                            // Here the trim works on the file itself: SetLength removes the last
                            // 10 bytes, then the seek skips the first 10, so the copy reads only
                            // the bytes between them.
                            fsp.Position = 0; fsp.SetLength(fsp.Length - 10);
                            fsp.Seek(10, SeekOrigin.Begin);
                            StreamUtils.Copy(fsp, objZipOutStrm, b);
                            fsp.Close(); fsp.Dispose();
                            // The temporary file is removed after it is closed, so a large table
                            // leaves no file behind once its bytes are in the zip.
                            File.Delete(fsp.Name);
                        }
                    }
                }
            }

            // Writes the closing tag and finishes the Master entry before the software entry is
            // opened.
            StreamUtils.Copy(msend, objZipOutStrm, b);
            objZipOutStrm.CloseEntry();

            //Create Backup File
            objZipOutStrm.PutNextEntry(new ZipEntry(scode + "_" + "Backup" + ".xml"));
            // The software entry is wrapped in <Software>, and its tables are trimmed by different
            // byte counts from the master tables.
            StreamUtils.Copy(mssw, objZipOutStrm, b);

            for (int i = 0; i < dsData.Tables.Count; i++)
            {
                DataTable dtTemp = dsData.Tables[i];
                if (dtTemp.Rows.Count > 0)
                {
                    if (dtTemp.Rows.Count <= 5000)
                    {
                        using (System.IO.MemoryStream msDt1 = new System.IO.MemoryStream())
                        {
                            dtTemp.WriteXml(msDt1);
                            msDt1.Position = 0;
                            // This entry cuts 12 leading and 11 trailing bytes in memory. For
                            // example, 1,000 bytes of XML give a 977-byte array read from offset
                            // 12.
                            byte[] bArr = new byte[msDt1.Length - 23];
                            msDt1.Seek(12, SeekOrigin.Begin);
                            msDt1.Read(bArr, 0, bArr.Length);
                            using (MemoryStream memoryStream = new MemoryStream(bArr))
                            {
                                memoryStream.Position = 0;
                                StreamUtils.Copy(memoryStream, objZipOutStrm, b);
                                memoryStream.Close();
                            }
                            msDt1.Close();
                        }
                    }
                    else
                    {
                        using (System.IO.FileStream fsp = File.Create(System.IO.Path.GetTempFileName()))
                        {
                            dtTemp.WriteXml(fsp);
                            // On the disk path, 12 bytes come off each end of the file before the
                            // copy.
                            fsp.Position = 0; fsp.SetLength(fsp.Length - 12);
                            fsp.Seek(12, SeekOrigin.Begin);
                            StreamUtils.Copy(fsp, objZipOutStrm, b);
                            fsp.Close(); fsp.Dispose();
                            File.Delete(fsp.Name);
                        }
                    }
                }
            }

            // Finishes the software entry; mssw and mssend are now both positioned at their ends.
            StreamUtils.Copy(mssend, objZipOutStrm, b);
            objZipOutStrm.CloseEntry();
            //Create Backup File for TDS
            if (sw == SoftwareforBackup.Pay)
            {
                // Both Software tag streams were read to the end by the previous entry. Without
                // rewinding them, the TDS entry would receive neither its opening nor its closing
                // tag.
                mssw.Position = 0; mssend.Position = 0;
                // Holds the TDS tables fetched for Pay, using the same <Software> wrapper and the
                // same trim counts as the software entry.
                objZipOutStrm.PutNextEntry(new ZipEntry(scode + "_" + "Backup_Tds" + ".xml"));
                StreamUtils.Copy(mssw, objZipOutStrm, b);

                for (int i = 0; i < dsCommon.Tables.Count; i++)
                {
                    DataTable dtTemp = dsCommon.Tables[i];
                    if (dtTemp.Rows.Count > 0)
                    {
                        // Same 5000-row split here: small tables are trimmed in memory, and larger
                        // ones go through a temporary file.
                        if (dtTemp.Rows.Count <= 5000)
                        {
                            using (System.IO.MemoryStream msDt1 = new System.IO.MemoryStream())
                            {
                                dtTemp.WriteXml(msDt1);
                                msDt1.Position = 0;
                                byte[] bArr = new byte[msDt1.Length - 23];
                                msDt1.Seek(12, SeekOrigin.Begin);
                                msDt1.Read(bArr, 0, bArr.Length);
                                using (MemoryStream memoryStream = new System.IO.MemoryStream(bArr))
                                {
                                    memoryStream.Position = 0;
                                    StreamUtils.Copy(memoryStream, objZipOutStrm, b);
                                    memoryStream.Close();
                                }
                                msDt1.Close();
                            }
                        }
                        else
                        {
                            using (FileStream fsp = File.Create(System.IO.Path.GetTempFileName()))
                            {
                                dtTemp.WriteXml(fsp);
                                fsp.Position = 0; fsp.SetLength(fsp.Length - 12);
                                fsp.Seek(12, SeekOrigin.Begin);
                                StreamUtils.Copy(fsp, objZipOutStrm, b);
                                fsp.Close(); fsp.Dispose();
                                File.Delete(fsp.Name);
                            }
                        }
                    }
                }

                StreamUtils.Copy(mssend, objZipOutStrm, b);
                objZipOutStrm.CloseEntry();
            }
            //Backup for CompuData
            objZipOutStrm.PutNextEntry(new ZipEntry(scode + "_" + "CompuData" + ".xml"));
            // The CompuData entry is written for every software type, after the Pay-only TDS entry
            // when that entry exists.
            StreamUtils.Copy(msCompuData, objZipOutStrm, b);

            for (int i = 0; i < dsCompuData.Tables.Count; i++)
            {
                DataTable dtTemp = dsCompuData.Tables[i];
                if (dtTemp.Rows.Count > 0)
                {
                    if (dtTemp.Rows.Count <= 5000)
                    {
                        using (System.IO.MemoryStream msDt1 = new System.IO.MemoryStream())
                        {
                            dtTemp.WriteXml(msDt1);
                            msDt1.Position = 0;
                            // CompuData tables lose 13 leading and 14 trailing bytes in memory
                            // (Length - 27). For example, 1,000 bytes of XML give 973 bytes read
                            // from offset 13.
                            byte[] bArr = new byte[msDt1.Length - 27];
                            msDt1.Seek(13, SeekOrigin.Begin);
                            msDt1.Read(bArr, 0, bArr.Length);
                            using (MemoryStream memoryStream = new System.IO.MemoryStream(bArr))
                            {
                                memoryStream.Position = 0;
                                StreamUtils.Copy(memoryStream, objZipOutStrm, b);
                                memoryStream.Close();
                            }
                            msDt1.Close();
                        }
                    }
                    else
                    {
                        using (FileStream fsp = File.Create(System.IO.Path.GetTempFileName()))
                        {
                            dtTemp.WriteXml(fsp);
                            // On the disk path, 13 bytes are cut from each end.
                            fsp.Position = 0; fsp.SetLength(fsp.Length - 13);
                            fsp.Seek(13, SeekOrigin.Begin);
                            StreamUtils.Copy(fsp, objZipOutStrm, b);
                            fsp.Close(); fsp.Dispose();
                            File.Delete(fsp.Name);
                        }
                    }
                }
            }
            StreamUtils.Copy(msCompuDataend, objZipOutStrm, b);
            objZipOutStrm.CloseEntry();

            // Only the tag streams are closed here; objZipOutStrm stays open, so finishing the
            // archive is left to the caller.
            ms.Close(); msend.Close();
            mssw.Close(); mssend.Close();
            msCompuData.Close(); msCompuDataend.Close();
            return "Export_Ok";
        }

        /// <summary>
        /// Returns the CRC32 of value's ASCII bytes as hex, two characters per byte of the
        /// four-byte hash, in the order ComputeHash returns them. Encoding.ASCII turns any
        /// non-ASCII character into '?' first, so strings that differ only in such characters
        /// produce the same hash.
        /// </summary>
        public string GetCRC32Hash(string value)
        {
            string hash = string.Empty;
            var crc = new Force.Crc32.Crc32Algorithm();
            var hashVal32 = crc.ComputeHash(Encoding.ASCII.GetBytes(value));
            foreach (byte crBytre in hashVal32)
            {
                // The x2 format pads each byte to two digits, so 0x0A becomes 0a and the result is
                // always exactly eight characters.
                hash += crBytre.ToString("x2").ToLower();
            }
            return hash;

        }

        /// <summary>
        /// Produces the same entries, order and return values as the other overload while reporting
        /// progress. lblSoftware shows the stage, lblImpInfo1 the current table, and PB1 counts
        /// tables within each entry. The work runs on the calling thread, and Application.DoEvents
        /// after each UI change lets the window repaint during the export.
        /// </summary>
        public string CreateBackUp(SoftwareforBackup sw, string scode, ZipOutputStream objZipOutStrm, Label lblSoftware, Label lblImpInfo1, ProgressBar PB1)
        {
            if (isCloudExport)
            {
                string userid = coRef.GetStaticProperty<string>("CalriMex.CMSSettings", "CmsUserId");
                // Strips every non-digit from the user id, then appends the trimmed, uppercased
                // code. For example, user id "U-12 34" and code " ab1 " give "1234AB1", and that
                // string's CRC32 is stored as uppercase hex. Regex.Replace throws on a null user
                // id, so one must be set for cloud exports.
                System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex("[^0-9]");
                userid = rgx.Replace(userid, "");
                cloudCodeNo = userid.ToUpper().Trim() + scode.ToUpper().Trim();
                cloudCodeNo = GetCRC32Hash(cloudCodeNo).ToUpper();
            }
            string sFileName = string.Empty;
            // Each label change is followed by DoEvents so the new text is painted before the next
            // blocking query starts.
            lblSoftware.Text = "Collecting Data For Export";
            Application.DoEvents();
            System.IO.MemoryStream msDt = new System.IO.MemoryStream();
            System.IO.MemoryStream msDtComp = new System.IO.MemoryStream();
            DataSet dsClient = null;
            DataSet dsData = null;
            DataSet dsCommon = null;
            DataSet dsCompuData = null;
            // As in the other overload, every query runs before the zip is touched. An
            // ExportException therefore returns its message with lblSoftware still showing the
            // last stage reached.
            try
            {
                lblSoftware.Text = "Getting master data";
                Application.DoEvents();
                dsClient = getMasterDataBackup(scode, (int)sw);
                lblSoftware.Text = "Getting software data";
                Application.DoEvents();
                dsData = GetDataBackup(sw, scode);
                if (sw == SoftwareforBackup.Pay)
                {
                    lblSoftware.Text = "Getting common data";
                    Application.DoEvents();
                    dsCommon = GetDataBackup(SoftwareforBackup.Tds, scode);
                }
                dsCompuData = GetDataBackup(SoftwareforBackup.CompuData, scode);
            }
            catch (ExportException ex)
            {
                return ex.errorMessage;
            }
            string sExportType = "xml";
            lblSoftware.Text = "Data Collection Complete";
            Application.DoEvents();
            if (sExportType == "xml")
            {
                MemoryStream ms = new MemoryStream(ASCIIEncoding.ASCII.GetBytes("<Backup>"));
                MemoryStream msend = new MemoryStream(ASCIIEncoding.ASCII.GetBytes("</Backup>"));
                MemoryStream mssw = new MemoryStream(ASCIIEncoding.ASCII.GetBytes("<Software>"));
                MemoryStream mssend = new MemoryStream(ASCIIEncoding.ASCII.GetBytes("</Software>"));
                MemoryStream msCompuData = new MemoryStream(ASCIIEncoding.ASCII.GetBytes("<CompuData>"));
                MemoryStream msCompuDataend = new MemoryStream(ASCIIEncoding.ASCII.GetBytes("</CompuData>"));
                ms.Position = 0; msend.Position = 0;
                mssw.Position = 0; mssend.Position = 0;
                msCompuData.Position = 0; msCompuDataend.Position = 0;
                byte[] b = new byte[4096];

                //Create Master File
                objZipOutStrm.PutNextEntry(new ZipEntry(scode + "_" + "Master" + ".xml"));
                StreamUtils.Copy(ms, objZipOutStrm, b);
                lblSoftware.Text = "Exporting Master Data";
                // PB1 is rescaled to this entry's table count and reset. Every table, empty or
                // not, advances it by one, so it ends exactly at Maximum.
                PB1.Maximum = dsClient.Tables.Count;
                PB1.Value = 0;
                Application.DoEvents();
                for (int i = 0; i < dsClient.Tables.Count; i++)
                {
                    DataTable dtTemp = dsClient.Tables[i];
                    lblImpInfo1.Text = "Exporting : " + dtTemp.TableName;
                    Application.DoEvents();
                    // Empty tables still advance the bar before being skipped, which keeps
                    // PB1.Value equal to the number of tables processed so far.
                    if (dtTemp.Rows.Count <= 0)
                    {
                        PB1.Value = i + 1;
                        Application.DoEvents();
                        continue;
                    }
                    if (dtTemp.Rows.Count <= 5000)
                    {
                        using (MemoryStream msDt1 = new MemoryStream())
                        {
                            dtTemp.WriteXml(msDt1);
                            msDt1.Position = 0;
                            // Uses the same trim as master tables in the other overload: 10 bytes
                            // skipped at the start and 9 dropped at the end.
                            byte[] bArr = new byte[msDt1.Length - 19];
                            msDt1.Seek(10, SeekOrigin.Begin);
                            msDt1.Read(bArr, 0, bArr.Length);
                            using (MemoryStream memoryStream = new MemoryStream(bArr))
                            {
                                memoryStream.Position = 0;
                                StreamUtils.Copy(memoryStream, objZipOutStrm, b);
                                memoryStream.Close();
                            }
                            msDt1.Close();
                        }
                    }
                    else
                    {
                        using (System.IO.FileStream fsp = File.Create(Path.GetTempFileName()))
                        {
                            dtTemp.WriteXml(fsp);
                            // The file is shortened by 10 bytes and read from offset 10, matching
                            // the master disk path of the other overload.
                            fsp.Position = 0; fsp.SetLength(fsp.Length - 10);
                            fsp.Seek(10, SeekOrigin.Begin);
                            StreamUtils.Copy(fsp, objZipOutStrm, b);
                            fsp.Close(); fsp.Dispose();
                            File.Delete(fsp.Name);
                        }
                    }
                    PB1.Value = i + 1;
                    Application.DoEvents();
                }
                StreamUtils.Copy(msend, objZipOutStrm, b);
                objZipOutStrm.CloseEntry();
                //Create Backup File
                objZipOutStrm.PutNextEntry(new ZipEntry(scode + "_" + "Backup" + ".xml"));
                StreamUtils.Copy(mssw, objZipOutStrm, b);
                lblSoftware.Text = "Exporting Software Data";
                // The bar is rescaled for the software entry, so its progress restarts from zero
                // instead of continuing from the master count.
                PB1.Maximum = dsData.Tables.Count;
                PB1.Value = 0;
                Application.DoEvents();
                for (int i = 0; i < dsData.Tables.Count; i++)
                {
                    DataTable dtTemp = dsData.Tables[i];
                    lblImpInfo1.Text = "Exporting : " + dtTemp.TableName;
                    Application.DoEvents();
                    if (dtTemp.Rows.Count <= 0)
                    {
                        PB1.Value = i + 1;
                        Application.DoEvents();
                        continue;
                    }
                    if (dtTemp.Rows.Count <= 5000)
                    {
                        using (System.IO.MemoryStream msDt1 = new System.IO.MemoryStream())
                        {
                            dtTemp.WriteXml(msDt1);
                            msDt1.Position = 0;
                            // Software tables use the 12-byte lead and 11-byte tail cut here as
                            // well.
                            byte[] bArr = new byte[msDt1.Length - 23];
                            msDt1.Seek(12, SeekOrigin.Begin);
                            msDt1.Read(bArr, 0, bArr.Length);
                            using (MemoryStream memoryStream = new MemoryStream(bArr))
                            {
                                memoryStream.Position = 0;
                                StreamUtils.Copy(memoryStream, objZipOutStrm, b);
                                memoryStream.Close();
                            }
                            msDt1.Close();
                        }
                    }
                    else
                    {
                        using (System.IO.FileStream fsp = File.Create(Path.GetTempFileName()))
                        {
                            dtTemp.WriteXml(fsp);
                            fsp.Position = 0; fsp.SetLength(fsp.Length - 12);
                            fsp.Seek(12, SeekOrigin.Begin);
                            StreamUtils.Copy(fsp, objZipOutStrm, b);
                            fsp.Close(); fsp.Dispose();
                            File.Delete(fsp.Name);
                        }
                    }
                    PB1.Value = i + 1;
                    Application.DoEvents();
                }
                // Shown after the last software table is written; only the closing tag is left to
                // copy into this entry.
                lblSoftware.Text = "Copying Data To Zip File";
                Application.DoEvents();
                StreamUtils.Copy(mssend, objZipOutStrm, b);
                objZipOutStrm.CloseEntry();
                //Create Backup File for TDS
                if (sw == SoftwareforBackup.Pay)
                {
                    // The tag streams are rewound for reuse, because the software entry read them
                    // to the end.
                    mssw.Position = 0; mssend.Position = 0;
                    objZipOutStrm.PutNextEntry(new ZipEntry(scode + "_" + "Backup_Tds" + ".xml"));
                    StreamUtils.Copy(mssw, objZipOutStrm, b);
                    lblSoftware.Text = "Exporting CompuTds Data";
                    // dsCommon is non-null here, because it was fetched under the same Pay check
                    // before any writing began.
                    PB1.Maximum = dsCommon.Tables.Count;
                    PB1.Value = 0;
                    Application.DoEvents();
                    for (int i = 0; i < dsCommon.Tables.Count; i++)
                    {
                        DataTable dtTemp = dsCommon.Tables[i];
                        lblImpInfo1.Text = "Exporting : " + dtTemp.TableName;
                        Application.DoEvents();
                        if (dtTemp.Rows.Count <= 0)
                        {
                            PB1.Value = i + 1;
                            Application.DoEvents();
                            continue;
                        }
                        if (dtTemp.Rows.Count <= 5000)
                        {
                            using (System.IO.MemoryStream msDt1 = new System.IO.MemoryStream())
                            {
                                dtTemp.WriteXml(msDt1);
                                msDt1.Position = 0;
                                byte[] bArr = new byte[msDt1.Length - 23];
                                msDt1.Seek(12, SeekOrigin.Begin);
                                msDt1.Read(bArr, 0, bArr.Length);
                                using (MemoryStream memoryStream = new System.IO.MemoryStream(bArr))
                                {
                                    memoryStream.Position = 0;
                                    StreamUtils.Copy(memoryStream, objZipOutStrm, b);
                                    memoryStream.Close();
                                }
                                msDt1.Close();
                            }
                        }
                        else
                        {
                            using (FileStream fsp = File.Create(Path.GetTempFileName()))
                            {
                                dtTemp.WriteXml(fsp);
                                fsp.Position = 0; fsp.SetLength(fsp.Length - 12);
                                fsp.Seek(12, SeekOrigin.Begin);
                                StreamUtils.Copy(fsp, objZipOutStrm, b);
                                fsp.Close(); fsp.Dispose();
                                File.Delete(fsp.Name);
                            }
                        }
                        PB1.Value = i + 1;
                        Application.DoEvents();
                    }
                    lblSoftware.Text = "Copying Data To Zip File";
                    Application.DoEvents();
                    StreamUtils.Copy(mssend, objZipOutStrm, b);
                    objZipOutStrm.CloseEntry();
                }
                //Backup for CompuData
                objZipOutStrm.PutNextEntry(new ZipEntry(scode + "_" + "CompuData" + ".xml"));
                StreamUtils.Copy(msCompuData, objZipOutStrm, b);
                lblSoftware.Text = "Exporting CompuData Data";
                // The bar is rescaled once more for the CompuData tables, which this overload
                // writes for every software type.
                PB1.Maximum = dsCompuData.Tables.Count;
                PB1.Value = 0;
                Application.DoEvents();
                for (int i = 0; i < dsCompuData.Tables.Count; i++)
                {
                    DataTable dtTemp = dsCompuData.Tables[i];
                    lblImpInfo1.Text = "Exporting : " + dtTemp.TableName;
                    Application.DoEvents();
                    if (dtTemp.Rows.Count <= 0)
                    {
                        PB1.Value = i + 1;
                        Application.DoEvents();
                        continue;
                    }
                    if (dtTemp.Rows.Count <= 5000)
                    {
                        using (System.IO.MemoryStream msDt1 = new System.IO.MemoryStream())
                        {
                            dtTemp.WriteXml(msDt1);
                            msDt1.Position = 0;
                            // CompuData tables in memory lose 13 bytes at the start and 14 at the
                            // end.
                            byte[] bArr = new byte[msDt1.Length - 27];
                            msDt1.Seek(13, SeekOrigin.Begin);
                            msDt1.Read(bArr, 0, bArr.Length);
                            using (MemoryStream memoryStream = new System.IO.MemoryStream(bArr))
                            {
                                memoryStream.Position = 0;
                                StreamUtils.Copy(memoryStream, objZipOutStrm, b);
                                memoryStream.Close();
                            }
                            msDt1.Close();
                        }
                    }
                    else
                    {
                        using (FileStream fsp = File.Create(Path.GetTempFileName()))
                        {
                            dtTemp.WriteXml(fsp);
                            fsp.Position = 0; fsp.SetLength(fsp.Length - 13);
                            fsp.Seek(13, SeekOrigin.Begin);
                            StreamUtils.Copy(fsp, objZipOutStrm, b);
                            fsp.Close(); fsp.Dispose();
                            File.Delete(fsp.Name);
                        }
                    }
                    PB1.Value = i + 1;
                    Application.DoEvents();
                }
                lblSoftware.Text = "Copying Data To Zip File";
                Application.DoEvents();
                StreamUtils.Copy(msCompuDataend, objZipOutStrm, b);
                objZipOutStrm.CloseEntry();
                // Closes the wrapper streams only; the zip stream and its remaining entries stay
                // under the caller's control.
                mssw.Close(); mssend.Close();
                ms.Close(); msend.Close();
                msCompuData.Close(); msCompuDataend.Close();
            }
            // Reached on success. Nothing resets the labels or PB1, so they keep their last text
            // and value after the export.
            return "Export_Ok";
        }

        /// <summary>
        /// Writes one element named sNodeName whose text is sNodeData, with XmlTextWriter escaping
        /// characters such as &lt; and &amp;. The writer must be at a point where a new element may
        /// start.
        /// </summary>
        private void wxs(XmlTextWriter xw, string sNodeName, string sNodeData)
        {
            xw.WriteStartElement(sNodeName);
            xw.WriteString(sNodeData);
            xw.WriteEndElement();
        }
    }
}
