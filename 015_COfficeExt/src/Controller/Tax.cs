/*
 * Dispatches tax requests on the upper-cased ActionType query value. Read actions serialize
 * repository results into Resp.data, and document exports return base64 in Resp.msg. Upload
 * actions save a PDF under ~/PData/CompuTax/<year>/<party code> and record it, and
 * OpenOutstandingPDF reads such a PDF back. State passes through the static HandlerCommon: the
 * query values nvc, the response Resp, and Assyear and codeno, which BARF and OOP assign and the
 * upload methods read to build folder paths. Every built path is checked with IsUnderDirectory
 * before a file is written or read.
 */
using COfficeExt.Function;
using COfficeExt.Repository;
using Handler;

using iTextSharp.text.pdf;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Web;

using static Handler.HandlerCommon;

namespace COfficeExt.Controller
{
    public class Tax : repcopmnam, ICTRLHandler
    {
        public void Load()
        {
            switch (HandlerCommon.nvc["ActionType"].ToUpper())
            {
                //Demand    
                case "APD":
                    // APD and BELVANEX pass the raw query strings to the repository and return its
                    // result as JSON in Resp.data.
                    HandlerCommon.Resp.data = Newtonsoft.Json.JsonConvert.SerializeObject(this.GetAllPartyDemand(HandlerCommon.nvc["forYear"]));
                    break;
                case "BELVANEX":
                    HandlerCommon.Resp.data = Newtonsoft.Json.JsonConvert.SerializeObject(this.GetPartywiseDemand(HandlerCommon.nvc["codeno"]));
                    break;
                case "BAPDU":
                    BAPDU();
                    break;
                case "OOP":
                    OpenOutstandingPDF();
                    break;

                //Change Utility 
                case "APCP":
                    // When the permission check returns false, msg becomes "no" but the list is
                    // still serialized into data.
                    if (CalriMex.UserPermission.GetSw(11, 1) == false) { HandlerCommon.Resp.msg = "no"; }
                    HandlerCommon.Resp.data = Newtonsoft.Json.JsonConvert.SerializeObject(this.GetAllPartyChangePassword());
                    break;

                //AIS/TIS & 26AS
                case "AISTIS":
                    HandlerCommon.Resp.data = Newtonsoft.Json.JsonConvert.SerializeObject(this.GetAISTISDownloadList(HandlerCommon.nvc["forYear"]));
                    break;
                case "26AS":
                    HandlerCommon.Resp.data = Newtonsoft.Json.JsonConvert.SerializeObject(this.Get26ASDownloadList(HandlerCommon.nvc["forYear"]));
                    break;

                //Bulk Report & return
                case "BARF":
                    // Assyear is assigned before the report is built, because GetBulkReport takes
                    // no year argument of its own.
                    HandlerCommon.Assyear = Convert.ToInt32(HandlerCommon.nvc["forYear"]);
                    HandlerCommon.Resp.data = Newtonsoft.Json.JsonConvert.SerializeObject(new repAuditFilingMaster().GetBulkReport());
                    break;
                case "BARFU":
                    BARFU();
                    break;

                case "GAPRS":
                    BulkReturnStatusLoad();
                    break;
                case "EXPORT":
                    this.Export();
                    break;

                case "UPRS":
                    UpdatePartyReturnStatus(HandlerCommon.nvc["codeno"], HandlerCommon.nvc["Status"], HandlerCommon.nvc["dt"], HandlerCommon.nvc["SNo"], HandlerCommon.nvc["forYear"]);
                    break;
                default:
                    HandlerCommon.Resp.status = enstatus.enerror;
                    HandlerCommon.Resp.msg = "Invalid Requests";
                    break;
            }
        }

        /// <summary>
        /// Loads return status for forYear and sends it in one of three forms, chosen by the Export
        /// query value. ".xls" and ".rtf" give a base64 document in Resp.msg, and any other value,
        /// including none, gives JSON in Resp.data.
        /// </summary>
        private void BulkReturnStatusLoad()
        {
            DataTable dt = this.GetAllPartyReturnStatus(HandlerCommon.nvc["forYear"]);
            if (HandlerCommon.nvc["Export"] == ".xls")
            {
                ExcelWork ew = new ExcelWork();
                ExSheet sheet1 = new ExSheet();
                sheet1.Name = "WorkBook";
                sheet1.Title = new string[] { "Get Return Filling Status " };


                sheet1.Column = new List<ExSheetColumn>();
                // Each column pairs a width, a header and the DataTable column it reads. The rtf
                // branch below lists the same ten columns in the same order, so a column added
                // here needs adding there too.
                sheet1.Column.Add(new ExSheetColumn(7, "S.no", "srno", "string"));
                sheet1.Column.Add(new ExSheetColumn(10, "Group", "GROUPNAM", "string"));
                sheet1.Column.Add(new ExSheetColumn(15, "Party Code", "codeno", "string"));
                sheet1.Column.Add(new ExSheetColumn(40, "Party Name", "name", "string"));
                sheet1.Column.Add(new ExSheetColumn(20, "Pan No", "paccno", "string"));
                sheet1.Column.Add(new ExSheetColumn(15, "DOB", "DOB", "string"));
                sheet1.Column.Add(new ExSheetColumn(15, "Filing Date", "FilingDate", "string"));
                sheet1.Column.Add(new ExSheetColumn(23, "Acknowledgement No", "SNo", "string"));
                sheet1.Column.Add(new ExSheetColumn(15, "Status", "returnstatus", "string"));
                sheet1.Column.Add(new ExSheetColumn(15, "Status Date", "rtdt", "string"));
                sheet1.Table = dt;
                ew.Sheet(sheet1);
                HandlerCommon.Resp.msg = ew.toBase64();
            }
            else if (HandlerCommon.nvc["Export"] == ".rtf")
            {
                RTFWork rtfWork = new RTFWork();
                rtfWork.PageType = 1;
                rtfPage page1 = new rtfPage();
                page1.Name = "WorkBook";
                page1.Title = new string[] { "Get Return Filling Status " };

                page1.tblStrucher = new List<rtfTable>();
                rtfTable Table1 = new rtfTable();
                Table1.Column = new List<rtfTableCol>();
                // The RTF widths use a different scale from the Excel widths above. Only S.no
                // passes the extra arguments false and "C".
                Table1.Column.Add(new rtfTableCol(500, "S.no", "srno", "string", false, "C"));
                Table1.Column.Add(new rtfTableCol(1500, "Group", "GROUPNAM", "string"));
                Table1.Column.Add(new rtfTableCol(1500, "Party Code", "codeno", "string"));
                Table1.Column.Add(new rtfTableCol(3000, "Party Name", "name", "string"));
                Table1.Column.Add(new rtfTableCol(1500, "Pan No", "paccno", "string"));
                Table1.Column.Add(new rtfTableCol(1500, "DOB", "DOB", "string"));
                Table1.Column.Add(new rtfTableCol(1500, "Filing Date", "FilingDate", "string"));
                Table1.Column.Add(new rtfTableCol(1500, "Acknowledgement No", "SNo", "string"));
                Table1.Column.Add(new rtfTableCol(1500, "Status", "returnstatus", "string"));
                Table1.Column.Add(new rtfTableCol(1500, "Status Date", "rtdt", "string"));
                Table1.Table = dt;
                page1.tblStrucher.Add(Table1);
                rtfWork.Sheet(page1);
                HandlerCommon.Resp.msg = rtfWork.toBase64();
            }
            else
            {
                // Dates are written as a two-digit day, abbreviated month name and four-digit year
                // joined by hyphens, instead of the ISO default.
                IsoDateTimeConverter dtfmt = new IsoDateTimeConverter();
                dtfmt.DateTimeFormat = "dd-MMM-yyyy";
                HandlerCommon.Resp.data = JsonConvert.SerializeObject(dt, Formatting.None, dtfmt);
            }

        }

        /// <summary>
        /// Builds a document from a layout posted as the raw request body. With extension ".xls"
        /// the body must deserialize to an ExSheet, and with ".rtf" to a single rtfTable. The
        /// base64 result goes in Resp.msg, and any other extension is an error.
        /// </summary>
        private void Export()
        {
            String json = "";
            using (StreamReader reader = new StreamReader(HttpContext.Current.Request.InputStream))
            {
                json = reader.ReadToEnd();
            }
            JsonSerializerSettings jss = new JsonSerializerSettings();
            jss.Formatting = Formatting.None;
            jss.NullValueHandling = NullValueHandling.Ignore;
            if (HandlerCommon.nvc["extension"] == ".xls")
            {
                ExcelWork sheetNew = new ExcelWork();
                ExSheet dataSheet = JsonConvert.DeserializeObject<ExSheet>(json);
                sheetNew.Sheet(dataSheet);
                HandlerCommon.Resp.msg = sheetNew.toBase64();
            }
            else if (HandlerCommon.nvc["extension"] == ".rtf")
            {
                RTFWork sheetNew = new RTFWork();
                sheetNew.PageType = 1;
                rtfTable dataSheet = JsonConvert.DeserializeObject<rtfTable>(json);
                sheetNew.Sheet(dataSheet);
                HandlerCommon.Resp.msg = sheetNew.toBase64();
            }
            else
            {
                HandlerCommon.Resp.status = enstatus.enerror;
                HandlerCommon.Resp.msg = "Invalid extension";
            }
        }

        /// <summary>
        /// Records a filed audit report for the current Assyear and codeno. Every form field is
        /// required, since a missing one returns null and ToString then throws. The PDF upload is
        /// optional; without it the record is inserted with an empty file name.
        /// </summary>
        private void BARFU()
        {
            HttpContext Hcontext = HttpContext.Current;
            string FormName = HttpContext.Current.Request.Form["FormName"].ToString();
            string FilingDate = HttpContext.Current.Request.Form["FilingDate"].ToString();
            string Ackno = Hcontext.Request.Form["Ackno"].ToString();
            string FilingType = Hcontext.Request.Form["FilingType"].ToString();
            string FiledBy = Hcontext.Request.Form["FiledBy"].ToString();
            string Status = Hcontext.Request.Form["Status"].ToString();
            string FileName = "";
            if (Hcontext.Request.Files.Count > 0)
            {
                //Save Audit Report 

                string ReportDir = Hcontext.Server.MapPath("~/PData" + "/CompuTax");

                // The base CompuTax folder is created first and kept as BaseDir, the root both
                // containment checks measure against.
                if (Directory.Exists(ReportDir) == false)
                {
                    Directory.CreateDirectory(ReportDir);
                }
                string BaseDir = ReportDir;
                //Create  AssYear Directory in  ReportDir
                ReportDir = System.IO.Path.Combine(ReportDir, Assyear.ToString());
                if (Directory.Exists(ReportDir) == false)
                {
                    Directory.CreateDirectory(ReportDir);
                }
                //Create Party Report Folder
                ReportDir = System.IO.Path.Combine(ReportDir, codeno);
                // Spaces are stripped from FormName only. For example, FormName "Form 3CD" with
                // FilingType "Original" gives Audit_Form3CD_Original.pdf.
                FileName = "Audit_" + FormName.Replace(" ", "") + "_" + FilingType + ".pdf";
                string SavePath = System.IO.Path.Combine(ReportDir, FileName);
                // Both checks run before the party folder is created or the file saved. The first
                // keeps the party folder inside the base, and the second keeps the file name from
                // leaving the party folder. On failure the method returns before Insert, so no
                // record is written.
                if (!IsUnderDirectory(ReportDir, BaseDir) || !IsUnderDirectory(SavePath, ReportDir))
                {
                    HandlerCommon.Resp.status = enstatus.enerror;
                    HandlerCommon.Resp.msg = "Invalid file name";
                    return;
                }
                if (Directory.Exists(ReportDir) == false)
                {
                    Directory.CreateDirectory(ReportDir);
                }

                // Only the first uploaded file is saved; any others are ignored.
                Hcontext.Request.Files[0].SaveAs(SavePath);
            }
            // Insert receives only the bare file name. This matches OpenOutstandingPDF, which
            // rebuilds the path from year, party code and a file name.
            repAuditFilingMaster aAudit = new repAuditFilingMaster();
            aAudit.Insert(FormName, FilingDate, Ackno, FilingType, FiledBy, Status, FileName);
        }

        /// <summary>
        /// Records a demand, optionally with its PDF, in the same folder layout as BARFU. The file
        /// is named Demand_&lt;ReferenceNo&gt;.pdf.
        /// </summary>
        private void BAPDU()
        {
            HttpContext Hcontext = HttpContext.Current;
            string Assyear = HttpContext.Current.Request.Form["AssYear"].ToString();
            string ReferenceNo = HttpContext.Current.Request.Form["ReferenceNo"].ToString();
            string Amt = Hcontext.Request.Form["Amt"].ToString();
            string Interest = Hcontext.Request.Form["Interest"].ToString();
            string Status = Hcontext.Request.Form["Status"].ToString();
            string Section = Hcontext.Request.Form["SectionCode"].ToString();

            // Amt and Interest lose their first character before being stored, and an empty value
            // becomes "0". For example, "x1200" becomes "1200", while a one-character value
            // becomes an empty string.
            if (Amt.Length > 0) { Amt = Amt.Substring(1); } else { Amt = "0"; }
            if (Interest.Length > 0) { Interest = Interest.Substring(1); } else { Interest = "0"; }
            string FileName = "";
            if (Hcontext.Request.Files.Count > 0)
            {
                //Save Demand Report 

                string ReportDir = Hcontext.Server.MapPath("~/PData" + "/CompuTax");

                if (Directory.Exists(ReportDir) == false)
                {
                    Directory.CreateDirectory(ReportDir);
                }
                string BaseDir = ReportDir;
                //Create  AssYear Directory in  ReportDir
                ReportDir = System.IO.Path.Combine(ReportDir, HandlerCommon.Assyear.ToString());
                if (Directory.Exists(ReportDir) == false)
                {
                    Directory.CreateDirectory(ReportDir);
                }
                //Create Party Report Folder
                ReportDir = System.IO.Path.Combine(ReportDir, HandlerCommon.codeno);
                FileName = "Demand_" + ReferenceNo + ".pdf";
                string SavePath = System.IO.Path.Combine(ReportDir, FileName);
                // These are the same two checks as in BARFU. ReferenceNo is the only
                // client-supplied part of the file name, so the second check is what rejects
                // separators or ".." in it.
                if (!IsUnderDirectory(ReportDir, BaseDir) || !IsUnderDirectory(SavePath, ReportDir))
                {
                    HandlerCommon.Resp.status = enstatus.enerror;
                    HandlerCommon.Resp.msg = "Invalid file name";
                    return;
                }
                if (Directory.Exists(ReportDir) == false)
                {
                    Directory.CreateDirectory(ReportDir);
                }

                Hcontext.Request.Files[0].SaveAs(SavePath);
            }

            repcopmnam aPDD = new repcopmnam();
            aPDD.InsertDemand(ReferenceNo, Amt, Interest, Section, Status, FileName);

        }

        /// <summary>
        /// Returns a stored PDF as base64 in Resp.msg after re-encrypting it. It first sets Assyear
        /// and codeno from the forYear and codeno query values, which also changes the shared
        /// values later actions read.
        /// </summary>
        private void OpenOutstandingPDF()
        {
            HttpContext Hcontext = HttpContext.Current;
            HandlerCommon.Assyear = Convert.ToInt32(HandlerCommon.nvc["forYear"]);
            HandlerCommon.codeno = Convert.ToString(HandlerCommon.nvc["codeno"]);
            var ReportDir = Hcontext.Server.MapPath("~/PData" + "/CompuTax");
            string BaseDir = ReportDir;

            if (Directory.Exists(ReportDir) == false)
            {
                Directory.CreateDirectory(ReportDir);
            }
            //Create  AssYear Directory in  ReportDir
            ReportDir = System.IO.Path.Combine(ReportDir, HandlerCommon.Assyear.ToString());

            if (Directory.Exists(ReportDir) == false)
            {
                Directory.CreateDirectory(ReportDir);
            }

            //Create Party Report Folder
            ReportDir = System.IO.Path.Combine(ReportDir, HandlerCommon.codeno);
            // A codeno that climbs out of the year folder is still accepted if the result stays
            // under the CompuTax base. For example, "..\P1" resolves to CompuTax\P1.
            if (!IsUnderDirectory(ReportDir, BaseDir))
            {
                HandlerCommon.Resp.status = enstatus.enerror;
                HandlerCommon.Resp.msg = "File Not Found";
                return;
            }
            // The party folder is created even on a read, so an unknown but contained codeno
            // leaves an empty folder and then reports File Not Found.
            if (Directory.Exists(ReportDir) == false)
            {
                Directory.CreateDirectory(ReportDir);
            }
            string pdfReadPath = System.IO.Path.Combine(ReportDir, HandlerCommon.nvc["FileName"].ToString());
            // Containment is tested before existence, so a FileName resolving outside the party
            // folder is refused whether or not that file exists. A rooted FileName replaces the
            // folder in Path.Combine and fails here too. Both cases give the same message.
            if (IsUnderDirectory(pdfReadPath, ReportDir) && File.Exists(pdfReadPath) == true)
            {

                byte[] pdfpage = System.IO.File.ReadAllBytes(pdfReadPath);
                // Pass is converted with ASCII encoding, which turns non-ASCII characters into
                // '?'. The bytes are then passed to PdfReader as the password for opening the
                // stored file.
                byte[] userPassword = System.Text.ASCIIEncoding.ASCII.GetBytes(HandlerCommon.nvc["Pass"].ToString());
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                {
                    // The output is encrypted at 128-bit strength with null passwords, granting
                    // printing and copying as its permissions.
                    PdfEncryptor.Encrypt(new PdfReader(pdfpage, userPassword), stream, PdfWriter.STRENGTH128BITS, null, null, PdfWriter.ALLOW_PRINTING | PdfWriter.ALLOW_COPY);
                    byte[] bytes = stream.ToArray();
                    HandlerCommon.Resp.msg = Convert.ToBase64String(bytes);
                    stream.Close();
                }
            }
            else
            {
                HandlerCommon.Resp.status = enstatus.enerror;
                HandlerCommon.Resp.msg = "File Not Found";
            }
        }

        /// <summary>
        /// Returns true when path resolves to baseDir or anywhere beneath it, compared
        /// case-insensitively after GetFullPath removes "." and ".." parts. The separator appended
        /// to root stops a sibling such as ...\CompuTaxOld from matching ...\CompuTax. The second
        /// test accepts a path equal to baseDir, with or without a trailing separator.
        /// </summary>
        private static bool IsUnderDirectory(string path, string baseDir)
        {
            string full = Path.GetFullPath(path);
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase) || string.Equals(full.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar, root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
