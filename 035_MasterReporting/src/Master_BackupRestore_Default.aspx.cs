/*
 * Exports the parties listed in a grid as one in-memory zip archive and either sends it to the
 * browser as a download or passes it to a complaint service. Page_Load reads the software id, exit
 * path and user from the query string and session, then on the first request works out the display
 * year and fills the party grid and the year list. The export click writes one backup entry per
 * grid row into a shared zip stream, adds an XML list of the exported parties, and for software id
 * 16 adds matching uploaded files. The session financial year, in "yyyy-yyyy" form, drives the
 * heading, the backup contents and the file name.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
public class Master_BackupRestore_Default : System.Web.UI.Page
{
    protected DropDownList cboYear;
    protected Label LblHead;
    protected GridView GridView1;
    protected Panel Panel1;
    protected CheckBox ChkCMSEntry;
    protected Label LblCms;
    protected TextBox TxtDescription;
    protected Button BttnExport;
    protected Button BttnExit;
    protected HtmlForm form1;

    /// <summary>
    /// Both ids stay 0 when the query string or session value is missing, because each request
    /// creates a new page instance.
    /// </summary>
    private int UserId;
    private int SWID;

    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL();
    private string RedirectPath = "";
    private string SoftwareName = string.Empty;
    /// <summary>
    /// Runs before any click or selection handler, so SWID, RedirectPath and SoftwareName are
    /// already set when those handlers read them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if ((Request.QueryString["SWID"] != null))
        {
            SWID = Convert.ToInt32(Request.QueryString["SWID"]);
        }
        if ((Request.QueryString["ExitForm"] != null))
        {
            RedirectPath = Request.QueryString["ExitForm"].ToString().Trim();
        }
        if (Session["userid"] != null)
        {
            UserId = Convert.ToInt32(Session["userid"]);
        }
        SoftwareName = new DBBackupRestore.commonDataFunctions().GetSoftWareNameById(SWID);
        if ((IsPostBack == false))
        {
            // Example: session "2023-2024" gives "2023"; for SWID 1 or 2 it becomes "2024"; the
            // result is "2024-2025". The list is filled after this step because fillYearList
            // selects _fyear.
            _fyear = Session["FinancialYear"] + "";
            _fyear = _fyear.Substring(0, 4);
            if (SWID == 1 || SWID == 2)
            {
                _fyear = Convert.ToString(Convert.ToInt16(_fyear) + 1);
            }
            _fyear = _fyear + "-" + (int.Parse(_fyear) + 1);

            this.LblHead.Text = SoftwareName + " - " + "Export Party" + " (" + _fyear + ")";
            FillClientList();
            fillYearList();
        }
        // Cleared on every request, so a complaint id shown earlier does not carry over to the
        // next postback.
        this.LblCms.Text = "";
        if (CalriMex.CMSSettings.CmsSeted == false)
        {
            this.ChkCMSEntry.Enabled = false;
            this.LblCms.Text = "Please Setup CMS Setting from CMS Setup";
        }
    }

    /// <summary>
    /// Lists only years whose database exists, because Db_Id returns null for a missing name. Each
    /// year y is shown as "y-(y+1)", newest first.
    /// </summary>
    private void fillYearList()
    {
        CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        DataSet dsYears = dcn.FillDataset("Select [Year] From dbo.tbl_co_AppDatabases Where SoftId = " + SWID + " And Db_Id(DataBaseNm) Is Not Null Order By [year] Desc", CommandType.Text);

        foreach (DataRow dr in dsYears.Tables[0].Rows)
        {
            int y = Convert.ToInt16(dr["Year"]);
            string _year = y + "-" + (y + 1);
            cboYear.Items.Add(new ListItem(_year, _year));
        }
        cboYear.SelectedValue = _fyear;
    }

    /// <summary>
    /// Reverses the Page_Load shift: choosing "2024-2025" with SWID 1 or 2 stores "2023-2024". The
    /// redirect reloads the page as a first request so that the heading, grid and list are rebuilt
    /// for the new year.
    /// </summary>
    protected void cboYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        _fyear = cboYear.SelectedValue;
        _fyear = _fyear.Substring(0, 4);
        if (SWID == 1 || SWID == 2)
        {
            _fyear = Convert.ToString(Convert.ToInt16(_fyear) - 1);
        }
        _fyear = _fyear + "-" + (int.Parse(_fyear) + 1);
        Session["FinancialYear"] = _fyear;
        Response.Redirect("Default.aspx?SWID=" + SWID + "&ExitForm=" + RedirectPath);
    }

    protected void BttnExport_Click(object sender, EventArgs e)
    {
        BackupData(UserId.ToString());
    }

    
    /// <summary>
    /// Nothing happens when the exit path is empty or fails the local check.
    /// </summary>
    protected void BttnExit_Click(object sender, EventArgs e)
    {
        if ((RedirectPath.Trim() != "") && IsLocalRedirect(RedirectPath))
        {
            Response.Redirect(RedirectPath);
        }
    }

    /// <summary>
    /// Rejects control characters and unparsable text. An absolute URL passes only with http or
    /// https and the same host as this request. A relative URL fails if it starts with "//", "/\"
    /// or "\", because browsers can read those as a path to another host.
    /// </summary>
    private bool IsLocalRedirect(string sUrl)
    {
        foreach (char c in sUrl)
        {
            if (char.IsControl(c))
                return false;
        }
        Uri oUri;
        if (!Uri.TryCreate(sUrl, UriKind.RelativeOrAbsolute, out oUri))
            return false;
        if (oUri.IsAbsoluteUri)
        {
            return (oUri.Scheme == Uri.UriSchemeHttp || oUri.Scheme == Uri.UriSchemeHttps)
                && string.Equals(oUri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
        }
        return !sUrl.StartsWith("//") && !sUrl.StartsWith("/\\") && !sUrl.StartsWith("\\");
    }

    /// <summary>
    /// The stored procedure gets the session party code list, and rows are sorted by Name.
    /// BackupData reads grid cells 0, 1 and 3 as code, name and PAN, so the column order must stay
    /// as it is.
    /// </summary>
    private void FillClientList()
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        DataSet ds = dcn.FillDataset("UspSelectParty", "@Codes", Session["MSelectParty"].ToString().Trim());

        DataView dv = ds.Tables[0].DefaultView;
        dv.Sort = "Name";
        GridView1.DataSource = dv;
        GridView1.DataBind();
    }

    /// <summary>
    /// Each party's backup is written straight into ZipOut_Strm. The first failure shows an alert
    /// and returns before anything is sent. Export.xml is added only after every party succeeds, so
    /// it lists exactly the parties that were exported.
    /// </summary>
    private void BackupData(string userId)
    {
        string cmpcd = "";
        string cmpnm = "";
        string pan = "";
        byte[] buffer = new byte[4096];
        string[] ArySelectedCodes = { };

        MemoryStream MStream = new MemoryStream();

        ICSharpCode.SharpZipLib.Zip.ZipOutputStream ZipOut_Strm = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(MStream);
        ZipOut_Strm.SetLevel(9);
        ZipOut_Strm.Password = "CHANGE_ME_EXPORT_ZIP_PASSWORD";

        DataTable TblExport = new DataTable("TblExportUser");
        TblExport.Columns.Add("Code");
        TblExport.Columns.Add("Name");
        TblExport.Columns.Add("Pan");

        for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
        {
            cmpcd = GridView1.Rows[i].Cells[0].Text.Trim();
            cmpnm = GridView1.Rows[i].Cells[1].Text.Trim();
            pan = GridView1.Rows[i].Cells[3].Text.Trim();

            string sError = BackUpUserData(cmpcd, ZipOut_Strm);

            if (!sError.Equals("Export_Ok"))
            {
                // The verbatim \n pairs reach the script as escape sequences, so the alert shows a
                // blank line before the description.
                sError = "Error While Create Export File For Party : " + cmpcd + @"\n\nError Description : " + sError;
                ClientScript.RegisterStartupScript(this.GetType(), "Js_ExportError", "alert(\"" + sError + "\");", true);
                return;
            }

            TblExport.Rows.Add(new object[] { cmpcd, cmpnm, pan });

            // Collects the codes that were exported, for the uploaded-file search below.
            Array.Resize(ref ArySelectedCodes, ArySelectedCodes.Length + 1);
            ArySelectedCodes[ArySelectedCodes.Length - 1] = cmpcd;
        }

        MemoryStream MsExportXml = AddExportClientList(TblExport);
        MsExportXml.Position = 0;
        ZipOut_Strm.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("Export.xml"));
        ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(MsExportXml, ZipOut_Strm, buffer);
        ZipOut_Strm.CloseEntry();

        if (SWID == 16)
        {
            // Only For CompuDMS
            string sUpFilesPath = Server.MapPath("~/CompuDMS/uploadedFiles");
            if (Directory.Exists(sUpFilesPath))
            {
                string sFinYr = Session["FinancialYear"].ToString().Substring(0, 4);
                foreach (string sId in ArySelectedCodes)
                {
                    // Example: code 105 and session year "2023-2024" give the pattern
                    // "*_105_2023*". The entries are stored under a fixed folder path inside the
                    // archive.
                    string sSrchPttrn = "*_" + sId + "_" + sFinYr + "*";
                    string[] fnlist = System.IO.Directory.GetFiles(sUpFilesPath, sSrchPttrn);
                    foreach (string fnm in fnlist)
                    {
                        // -----Add Only 'uploadedFiles' Folder With Export file.-----
                        string FlName = @"CompuDMS\uploadedFiles\" + new FileInfo(fnm).Name;
                        ICSharpCode.SharpZipLib.Zip.ZipEntry _entry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(FlName);
                        ZipOut_Strm.PutNextEntry(_entry);
                        using (FileStream streamReader = File.Open(fnm, System.IO.FileMode.Open))
                        {
                            ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(streamReader, ZipOut_Strm, buffer);
                            streamReader.Close();
                        }
                        ZipOut_Strm.CloseEntry();
                    }
                }
            }
        }
        ZipOut_Strm.Finish();
        // GetBuffer returns the whole internal array, which can be longer than the data. Setting
        // Capacity to Length first makes the returned array hold only the zip bytes.
        MStream.Capacity = (int)MStream.Length;
        MStream.Position = 0;
        byte[] _mybytes = MStream.GetBuffer();
        string fileName = GetExportFileName();
        string s_cmsID = string.Empty;
        if (ChkCMSEntry.Checked)
        {
            // The returned id is shown to the user, and later the method returns before the
            // download step.
            s_cmsID = CalriMex.CoSettings.sendComplaintToCMS(_mybytes, SWID, fileName, TxtDescription.Text.Trim());
            LblCms.Text = "Your Complaint Id No. Is : " + s_cmsID;
        }

        MsExportXml.Close();
        ZipOut_Strm.Close();

        CalriMex.CommFunctions.dataConnSQL _oDcn = new CalriMex.CommFunctions.dataConnSQL();
        _oDcn.ExecNonQry("usp_Mst_SelectedParties", "@QType~@Rtype", 3, 4);
        // A stored procedure error is written to the response and stops the export.
        if (!string.IsNullOrEmpty(_oDcn.LastError))
        {
            Response.Write(_oDcn.LastError);
            return;
        }
        if (ChkCMSEntry.Checked)
        {
            return;
        }
        Response.Clear();
        Response.ContentType = "application/x-zip-compressed";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + fileName + "\"");
        // Response.End ends the request right after the bytes, so no page markup follows the zip.
        Response.Flush();

        Response.BinaryWrite(_mybytes);
        Response.End();
    }

    /// <summary>
    /// Builds the name "Export_" plus the software name plus a two-digit year. Ids 61, 62 and 63
    /// get a letter prefix.
    /// </summary>
    private string GetExportFileName()
    {
        string SoftWareName = string.Empty;
        string FileName = string.Empty;
        if (SWID == 0)
        {
            SoftWareName = "CalriMex";
        }
        else
        {
            SoftWareName = new CalriMex.Function.GF(0).ExecuteScalerQuery("Select IsNull(SoftName,'') From tblSoftwareMaster Where SoftwareId = " + SWID);
        }
        if (SWID == 61)
        {
            SoftWareName = "R" + SoftWareName;
        }
        else if (SWID == 62)
        {
            SoftWareName = "UP" + SoftWareName;
        }
        else if (SWID == 63)
        {
            SoftWareName = "MP" + SoftWareName;
        }
        DBBackupRestore.commonDataFunctions cmnDataFun = new DBBackupRestore.commonDataFunctions();
        cmnDataFun.SetYear(Session["FinancialYear"].ToString());
        string YrCode = string.Empty;
        if (SWID == 11)
        {
            // TDS
            YrCode = cmnDataFun.GetBackupYear(DBBackupRestore.SoftwareforBackup.Tds).ToString();
            // For SWID 11 the backup year is taken one less than the Tds year.
            YrCode = (Convert.ToInt16(YrCode) - 1).ToString();
        }
        else
        {
            YrCode = cmnDataFun.GetBackupYear((DBBackupRestore.SoftwareforBackup)SWID).ToString();
        }
        // A year code of "0" leaves the year out. Otherwise it must have at least four characters.
        // For example, "2024" gives "Export_<name>24.zip".
        if (YrCode.Equals("0"))
        {
            FileName = "Export_" + SoftWareName + ".zip";
        }
        else
        {
            FileName = "Export_" + SoftWareName + YrCode.Substring(2, 2) + ".zip";
        }
        return FileName;
    }

    /// <summary>
    /// Builds a ClientExportDetail root holding BackUpInfo/IBackUp, with software name and year,
    /// and a ClientList element. ClientList wraps the raw DataSet XML, an ExportList element with
    /// one TblExportUser element per party. The writer is only flushed, not closed, so the returned
    /// stream stays open at position 0.
    /// </summary>
    private MemoryStream AddExportClientList(DataTable TblExport)
    {
        DBBackupRestore.commonDataFunctions cmnDataFun = new DBBackupRestore.commonDataFunctions();

        MemoryStream MStrm = new MemoryStream();

        DataSet ExportData = new DataSet("ExportList");
        ExportData.Tables.Add(TblExport);

        XmlTextWriter xw = new XmlTextWriter(MStrm, null);
        xw.WriteStartDocument();
        xw.WriteComment("Created By : " + SoftwareName);
        xw.WriteComment("Export File Creation Date : " + DateTime.Now);
        cmnDataFun.SetYear(Session["FinancialYear"].ToString());
        {
            xw.WriteStartElement("ClientExportDetail");
            {
                xw.WriteStartElement("BackUpInfo");
                xw.WriteStartElement("IBackUp");
                wxs(xw, "SoftwareName", cmnDataFun.GetSoftWareNameById(SWID));
                if (SWID == 11)
                {
                    wxs(xw, "AssYear", cmnDataFun.GetBackupYear(DBBackupRestore.SoftwareforBackup.Tds).ToString());
                }
                else
                {
                    wxs(xw, "AssYear", cmnDataFun.GetBackupYear((DBBackupRestore.SoftwareforBackup)SWID).ToString());
                }
                xw.WriteEndElement();
                xw.WriteEndElement();
            }
            {
                xw.WriteStartElement("ClientList");
                xw.WriteRaw(ExportData.GetXml());
                xw.WriteEndElement();
            }
            xw.WriteEndElement();
        }
        xw.Flush();

        MStrm.Position = 0;

        return MStrm;
    }

    /// <summary>
    /// Writes one element that holds only text. WriteString escapes markup characters in the data.
    /// </summary>
    private void wxs(XmlTextWriter xw, string sNodeName, string sNodeData)
    {
        xw.WriteStartElement(sNodeName);
        xw.WriteString(sNodeData);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Builds a backup for one party and year, marked with the software name and creation date, and
    /// writes it into the given zip stream. The caller treats any return value other than
    /// "Export_Ok" as the error text.
    /// </summary>
    private string BackUpUserData(string drCode, ICSharpCode.SharpZipLib.Zip.ZipOutputStream objZipOutStrm)
    {
        string GetFrom_date = Session["FinancialYear"].ToString();
        DBBackupRestore.BackupData _BackUp = new DBBackupRestore.BackupData(GetFrom_date);
        _BackUp.ExportSoftwareId = SWID;
        _BackUp.AddComment = "Created By " + _BackUp.GetSoftWareNameById(SWID);
        _BackUp.AddCreationDate = true;

        string strExport = _BackUp.CreateBackUp((DBBackupRestore.SoftwareforBackup)SWID, drCode, objZipOutStrm);

        return strExport;
    }

    /// <summary>
    /// Holds the year as "yyyy-yyyy". Page_Load and the year selection handler set it, and
    /// fillYearList reads it. Its value is lost between requests.
    /// </summary>
    string _fyear = string.Empty;
}
