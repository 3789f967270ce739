/*
 * Serves a document list and single-document downloads for one client, year and software type, all
 * driven by query string values. Page_Load either hands off to OpenDocument or DeLink, which write
 * a plain text reply and end the response, or it loads stored document rows through a stored
 * procedure. For BAL and SERV it then appends generated "Current_" rows before binding the
 * repeater newest first. IsFiled reports through the RetFile, isRevise and LblRetu fields, which
 * Page_Load reads right after each call. GetClientFolder joins the folder picked by
 * GetSoftwareFolder, which depends on the soft field, with year and client code to find files on
 * disk.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using CalriMex.CommFunctions;
using System.Drawing;
using System.Data.SqlClient;
using System.Net.Mime;
using System.Net.Mail;

public class RenlarelDMS_OpenMultiDocSoftWise : System.Web.UI.Page
{
    protected Repeater RptrDocList;
    protected System.Web.UI.WebControls.Image ImgSpliner;
    protected HiddenField HdnYr;
    protected HiddenField HdnCodeno;
    protected HiddenField HdnBranchId;
    protected HiddenField hdnCheckAX;
    protected HiddenField HdnDocId;
    protected HiddenField Hdnpwd;
    protected LinkButton LinkButton1;
    protected HtmlForm form1;
    /// <summary>
    /// Software code taken from the Soft query value; GetSoftwareFolder switches on it, so it must
    /// be set before OpenDocument or DeLink build a folder path, which Page_Load does.
    /// </summary>
    protected string soft = "";
    /// <summary>
    /// Set by IsFiled: true only when a filing row exists and is not marked revised.
    /// </summary>
    private bool RetFile;
    /// <summary>
    /// Set by IsFiled: true only when the filing row is marked revised; Page_Load adds a generated
    /// row when this is true or RetFile is false.
    /// </summary>
    private bool isRevise;

    /// <summary>
    /// Typed accessors that hide the base Profile and ApplicationInstance members with new, reading
    /// them straight from the current Context.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected new System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // BranchId defaults to "0" so the int.Parse in the BAL year check has a number when no
        // branch is passed.
        String BranchId="0";
        string codeno = Request.QueryString["codeno"];
        if (!string.IsNullOrEmpty(Request.QueryString["BranchId"]))
        { BranchId = Request.QueryString["BranchId"]; }
        int srvQuarter = 0;
        String Period = "";
        String year = Request.QueryString["AssYear"];

        string doctp = Request.QueryString["DownloadDoc"];
        String chkax = Request.QueryString["hdnCheckAX"];    
        String docname = Request.QueryString["docname"];
        if (!string.IsNullOrEmpty(Request.QueryString["belvanex"]))
        { Hdnpwd.Value=Request.QueryString["belvanex"]; }

        // The hidden fields keep the request values, including BranchId before it is cleared for
        // non-BAL software below.
        HdnYr.Value = year; HdnCodeno.Value = codeno; HdnBranchId.Value = BranchId; hdnCheckAX.Value = chkax;
        HdnDocId.Value = doctp;
        if (Request.QueryString["Soft"] != null)
        {
            soft = Request.QueryString["Soft"];
        }
        // Only BAL queries are filtered by branch; every other software sends an empty branch to
        // the stored procedures.
        if (soft.ToUpper() != "BAL") { BranchId = ""; }

        // OpenDoc and DeLink are checked before any list query, both need a rowid value, and both
        // end the response, so nothing below runs for them.
        if (Request.QueryString["OpenDoc"] != null)
        {
            OpenDocument(codeno, year, doctp, docname, Request.QueryString["rowid"].ToString());
            return;
        }
        else if (Request.QueryString["DeLink"] != null)
        {
            DeLink(codeno, year, Request.QueryString["rowid"].ToString());
            return;
        }
        
        if (Request.QueryString["Period"] != null)
        { Period = Request.QueryString["Period"]; }
        // A quarter above zero replaces Period in the query, e.g. srvQuater=2 sends 6 as @Period;
        // a value that does not parse leaves 0 and Period is used.
        if (Request.QueryString["srvQuater"] != null)
        { int.TryParse(Request.QueryString["srvQuater"].ToString(), out srvQuarter); }

        dataConnSQL odc = new dataConnSQL(12);
        DataSet dset = new DataSet();
        if (srvQuarter > 0)
        {
            // The values follow the same order as the '~'-separated parameter names in the second
            // argument.
            dset = odc.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SubType~@SoftwareId~@documentid~@assyear~@Period",
                "SelectDoc", codeno, BranchId, soft, doctp, year, srvQuarter+4);
        }
        else
        {
            dset = odc.FillDataset("usp_dms_softwaredocs", "@qryType~@codeno~@SubType~@SoftwareId~@documentid~@assyear~@Period",
                "SelectDoc", codeno, BranchId, soft, doctp, year, Period);
        }
        // The first table is what the repeater shows; the generated rows below are added to it, so
        // it needs FileNm, DocumentId, DocExt, RowId, EntryDate and, for SERV, Period columns.
        DataTable tbldb = dset.Tables[0];
        // adding rtf
        bool FinalFileGen = false;
        if (soft == "BAL")
        {
            dataConnSQL conBAL = new dataConnSQL(3, Convert.ToInt16(year));
            // LockForm3CD is reset to false on every list load; F3CBCA names the form used in the
            // lookup and in the generated file name.
            String F3CBCA = "FORM3CB"; Session["LockForm3CD"] = false;
            // Years after 2011 decide from the uploaded-form record; 2011 and earlier decide from
            // FillingDate in the party info.
            if(Convert.ToInt16(year)>2011)
            {
                bool isf3CA = false;

                // The branch parameter is only named for years after 2012, so older years' queries
                // run without it.
                using(DataSet dsbalper= conBAL.FillDataset("usp_bal_Get3cdData","@QType~@Client_id" + (Convert.ToInt16(year) >2012 ? "~@BranchId" : ""),
                    18, codeno, BranchId))
                {
                    if (dsbalper.Tables.Count > 0 && dsbalper.Tables[0].Rows.Count > 0)
                    {
                        // F3CA must hold text that bool.Parse accepts, such as "True" or "False";
                        // it chooses between FORM3CA and FORM3CB.
                        isf3CA = bool.Parse(dsbalper.Tables[0].Rows[0]["F3CA"].ToString());

                        bool chkapproved = false;
                        bool chksubmitted = false;
                        string AckNo = string.Empty;
                        string uploddate = string.Empty;
                        if (isf3CA)
                            F3CBCA = "FORM3CA";
                        else
                            F3CBCA = "FORM3CB";

                        using (DataSet dsbaluform = conBAL.FillDataset("usp_bal_UploadFormOtherThanITR",
                            "@QType~@Client_id~@FormName~@MultiFormId" + (Convert.ToInt16(year) > 2012 ? "~@BranchId" : ""), 8, codeno, F3CBCA, "", BranchId))
                        {
                            bool Revised = false;
                            if (dsbaluform != null && dsbaluform.Tables.Count > 0 && dsbaluform.Tables[0].Rows.Count > 0)
                            {
                                DataRow drbaluform = dsbaluform.Tables[0].Rows[0];
                                if (drbaluform["bRevised"] != System.DBNull.Value)
                                {
                                    Revised = Convert.ToBoolean(drbaluform["bRevised"]);
                                }

                                // For a form that is not revised: submitted means no approval date
                                // and a blank AckNo; approved means status is not REJECT and there
                                // is an approval date or an AckNo.
                                if (!Revised)
                                {
                                    if (drbaluform["ApprovedDate"] == System.DBNull.Value && drbaluform["AckNo"].ToString().Trim() == "")
                                        chksubmitted = true;

                                    if (drbaluform["status"].ToString().Trim().ToUpper() == "REJECT")
                                    {
                                        chkapproved = false;
                                    }
                                    else
                                    {
                                        if (drbaluform["ApprovedDate"] != System.DBNull.Value || drbaluform["AckNo"].ToString().Trim() != "")
                                            chkapproved = true;
                                        else
                                            chkapproved = false;
                                    }

                                    if (chkapproved && drbaluform["ApprovedDate"] != System.DBNull.Value)
                                        uploddate = Convert.ToDateTime(drbaluform["ApprovedDate"]).ToString("dd/MMM/yyyy");
                                    if (chksubmitted && drbaluform["UploadDate"] != System.DBNull.Value)
                                        uploddate = Convert.ToDateTime(drbaluform["UploadDate"]).ToString("dd/MMM/yyyy");
                                }

                            }
                            // A revised form, or one neither submitted nor approved, gets a
                            // generated file; e.g. bRevised null, ApprovedDate null, AckNo "A1"
                            // and status "" counts as approved, so retFlag is 1 and nothing is
                            // added, while no form row at all leaves both flags false and the file
                            // is generated.
                            if (Revised)
                                FinalFileGen = true;
                            else
                            {
                                int retFlag = ((chksubmitted == false && chkapproved == false) ? 0 : 1);
                                if (retFlag == 0)
                                    FinalFileGen = true;

                            }
                        }
                    }
                }
            }
            else
            {
                // For older years the file is generated only when the party row has no
                // FillingDate; no party row leaves FinalFileGen false.
                using (DataSet dsbalper = conBAL.FillDataset("usp_bal_pinfo", "@QType~@CodeNo" + (Convert.ToInt16(year) > 2012 ? "~@BranchId" : ""), 3, codeno, BranchId))
                {
                    if (dsbalper != null && dsbalper.Tables.Count > 0 && dsbalper.Tables[0].Rows.Count > 0)
                    {
                        if (dsbalper.Tables[0].Rows[0]["FillingDate"] == System.DBNull.Value) // No 3ca/3cb uploded and approved
                        { FinalFileGen = true; }
                    }
                }
            }
            // Document 3 also needs at least one created letter or CARO data row; for 2012 and
            // earlier with a branch above 0 it is never generated, and BranchId must then parse as
            // an integer.
            if (FinalFileGen && doctp == "3")
            {
                int retFlag = 0;
                if (Convert.ToInt16(year) <= 2012 && int.Parse(BranchId)>0)
                { retFlag =0; }
                else
                {
                    retFlag+=conBAL.FillDataset("usp_bal_GetCreatedLetters", "@PartyCode" + (Convert.ToInt16(year) > 2012 ? "~@BranchId" : ""), codeno, BranchId).Tables[0].Rows.Count;
                    retFlag += conBAL.FillDataset("usp_bal_CaroData", "@QryType~@Client_id" + (Convert.ToInt16(year) > 2012 ? "~@BranchId" : ""), 6, codeno, BranchId).Tables[0].Rows.Count;
                }
                if (retFlag == 0)
                    FinalFileGen = false;
            }
            // Builds one generated entry per request: document 1 as RTF, documents 2 and 3 as PDF,
            // with RowId -1 instead of a stored id and the current time as EntryDate.
            if (FinalFileGen && (doctp == "1" || doctp == "2" || doctp == "3"))
            {
                DataRow dr = tbldb.NewRow();
                if (doctp == "1")
                    dr["FileNm"] = "Current_FinancialSatement.rtf";
                else if (doctp == "2")
                    dr["FileNm"] = "Current_" + F3CBCA + ".pdf";
                else if (doctp == "3")
                    dr["FileNm"] = "Current_StatutoryAudit.pdf";
                dr["DocumentId"] = doctp;
                if (doctp == "1")
                    dr["DocExt"] = ".rtf";
                else
                    dr["DocExt"] = ".pdf";
                dr["RowId"] = "-1";
                dr["EntryDate"] = DateTime.Now;
                tbldb.Rows.Add(dr);
            }
        }
        else if (soft == "SERV")
        {
            String docnm = "";
            short prd;
            // For 2012 period 1 the loop handles two quarter-suffixed files (_1, _2), running
            // IsFiled for each; other years or periods handle one unsuffixed file with Qtr 0.
            if (Convert.ToInt16(year) == 2012 && short.TryParse(Period, out prd) && prd == 1)
            {
                if (doctp == "1" || doctp == "5")
                {
                    for (int i = 1; i <= 2; i++)
                    {
                        IsFiled(codeno, Period, i, Convert.ToInt16(year));
                        if (doctp == "1")
                            docnm = "Current_ST3_Display_" + i.ToString() + ".rtf";
                        if (doctp == "5")
                            docnm = "Current_Challan_Details_" + i.ToString() + ".rtf";
                        // A row is added when the return is revised or not yet filed; a filed,
                        // non-revised return adds nothing.
                        if (isRevise)
                            insertrow(docnm, doctp, Period, i, ".rtf", tbldb);
                        else if (RetFile == false)
                            insertrow(docnm, doctp, Period, i, ".rtf", tbldb);
                    }
                }
            }
            else
            {
                if (doctp == "1" || doctp == "5")
                {
                    IsFiled(codeno, Period, 0, Convert.ToInt16(year));
                    if (doctp == "1")
                        docnm = "Current_ST3_Display.rtf";
                    if (doctp == "5")
                        docnm = "Current_Challan_Details.rtf";
                    if (isRevise)
                        insertrow(docnm, doctp, Period, 0, ".rtf", tbldb);
                    else if (RetFile == false)
                        insertrow(docnm, doctp, Period, 0, ".rtf", tbldb);
                }
            }
        }
        // Sorting by EntryDate DESC puts generated rows, stamped with DateTime.Now, ahead of
        // stored rows unless a stored row has a later date.
        using (DataView dv = new DataView(tbldb, "", "EntryDate DESC", DataViewRowState.CurrentRows))
        {
            RptrDocList.DataSource = dv;
            RptrDocList.DataBind();
        }
    }
    /// <summary>
    /// Appends a generated entry with RowId -1 and the current time; unlike the BAL rows built in
    /// Page_Load it also fills Period.
    /// </summary>
    private void insertrow(String filename, String docid, String prd, int qtr, String fileext, DataTable tbldb)
    {
        DataRow dr = tbldb.NewRow();
        dr["FileNm"] = filename;
        dr["DocumentId"] = docid;
        dr["Period"] = prd;
        dr["DocExt"] = fileext;
        dr["RowId"] = "-1";
        dr["EntryDate"] = DateTime.Now;
        tbldb.Rows.Add(dr);
    }
    /// <summary>
    /// Looks up the service return filing record and records the outcome in fields instead of
    /// returning it, so callers must read RetFile and isRevise right after each call.
    /// </summary>
    public void IsFiled(String ClientID, String Period, int Qtr, int assyear)
    {
        String ayear = "";
        // Assessment year text, e.g. 2012 gives "2012-2013".
        ayear = assyear.ToString() + "-" + (assyear + 1).ToString();
        dataConnSQL ocon = new dataConnSQL(5, assyear);
        DataSet dsF = new DataSet();
        // The quarter parameter is sent only when Qtr is above 0; Page_Load passes 0 outside the
        // two-quarter case.
        if (Qtr > 0)
            dsF = ocon.FillDataset("usp_srv_ReturnFiling", "@QryType~@ClientId~@AYEAR~@Period~@srvQuater", 6, ClientID, ayear, Period, Qtr);
        else
            dsF = ocon.FillDataset("usp_srv_ReturnFiling", "@QryType~@ClientId~@AYEAR~@Period", 6, ClientID, ayear, Period);
        if (dsF.Tables.Count > 0 && dsF.Tables[0].Rows.Count > 0)
        {
            // Only the first row is read, and Revised is compared as the text "True"; otherwise
            // FilingDate must convert to a date.
            if (dsF.Tables[0].Rows[0]["Revised"].ToString() == "True")
            {
                LblRetu = "Revise Return";
                RetFile = false;
                isRevise = true;
            }
            else
            {
                LblRetu = "Return filed on " + Convert.ToDateTime(dsF.Tables[0].Rows[0]["FilingDate"]).ToString("dd/MM/yy");
                RetFile = true;
                isRevise = false;
            }
        }
        else
        {
            LblRetu = "";
            RetFile = false;
            isRevise = false;
        }
    }
    String LblRetu = "";
    /// <summary>
    /// Deletes the disk files for the rows the DeLinkDocByRowId query returns, then replies "OK",
    /// or "Error:" plus the exception message; Response.End runs after both replies.
    /// </summary>
    private void DeLink(string codeno, string assyr, string rowid)
    {
        try
        {
            DirectoryInfo d = GetClientFolder(assyr, codeno);
            // A path outside the software's base folder becomes an error reply through the catch
            // below.
            if (d == null)
                throw new ArgumentException("Invalid document folder.");
            dataConnSQL ocon = new dataConnSQL(12);
            using (DataSet dset = ocon.FillDataset("usp_dms_softwaredocs", "@qryType~@RwId", "DeLinkDocByRowId", rowid))
            {
                foreach (DataRow dr in dset.Tables[0].Rows)
                {
                    // GetFiles treats FileNm as a search pattern, so every file in the client
                    // folder that matches it is deleted.
                    foreach (FileInfo disFile in d.GetFiles(dr["FileNm"].ToString()))
                        disFile.Delete();
                }
            }
            Response.Write("OK");
        }
        catch (Exception ex) { Response.Write("Error:" + ex.Message); }
        Response.End();
    }

    /// <summary>
    /// Builds ~/PData/&lt;software folder&gt;/&lt;year&gt;/&lt;trimmed code&gt;, e.g. year "2013"
    /// and code " C01 " give .../2013/C01, and returns null when the full path does not stay under
    /// the software's base folder.
    /// </summary>
    private DirectoryInfo GetClientFolder(string assyr, string codeno)
    {
        // The trailing separator makes the prefix test match whole folder names, so a sibling
        // folder whose name only starts the same way does not pass.
        string baseDir = Path.GetFullPath(Server.MapPath("~/PData/" + GetSoftwareFolder())).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string clientDir = Path.GetFullPath(Server.MapPath("~/PData/" + GetSoftwareFolder() + "/" + assyr + "/" + codeno.Trim()));
        if (!clientDir.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            return null;
        return new DirectoryInfo(clientDir);
    }

    /// <summary>
    /// Maps the soft code to a subfolder of ~/PData; an unknown code gives an empty string, so the
    /// base folder becomes ~/PData itself.
    /// </summary>
    private string GetSoftwareFolder()
    {
        string soft_;
        switch (soft)
        {
            case "TAX":
                soft_ = "CompuTax";
                break;
            case "TDS":
                soft_ = "RenlarelTDS";
                break;
            case "BAL":
                soft_ = "QuareVex";
                break;
            case "SERV":
                soft_ = "CompuServe";
                break;
            case "CHK":
                soft_ = "RenlarelChk";
                break;
            case "CMA":
                soft_ = "RenlarelCMA";
                break;
            case "ROC":
                soft_ = "RenlarelROC";
                break;
            case "RVAT":
                soft_ = "CyleTec/RVAT";
                break;
            case "UPVAT":
                soft_ = "CyleTec/UPVAT";
                break;
            case "MPVAT":
                soft_ = "CyleTec/MPVAT";
                break;
            default: soft_ = ""; break;
        }
        return soft_;
    }
    /// <summary>
    /// Replies with the stored file as Base64 text or an "Error:" message, reading the file name
    /// from the row found by row id; some cases also keep the bytes in session.
    /// </summary>
    private void OpenDocument(string codeno, string asyr, string docid, string docname, string rwid)
    {
        DirectoryInfo d = GetClientFolder(asyr, codeno);
        // Only the exact value "false", the default when hdnCheckAX is absent, stores the content
        // in session for every document.
        String docrqrdazDownload = "false"; if (Request.QueryString["hdnCheckAX"] != null) { docrqrdazDownload = Request.QueryString["hdnCheckAX"]; }
        Response.Flush();
        Response.Clear();
        if (d == null)
        {
            Response.Write("Error:No File Found");
            Response.End();
            return;
        }
        int row_id = 0;
        // A missing or non-numeric row id becomes 0 and is still sent to the query.
        int.TryParse(rwid, out row_id);
        dataConnSQL ocon = new dataConnSQL(12);
        DataSet dset = ocon.FillDataset("usp_dms_softwaredocs", "@qryType~@RwId", "SelectDocByRowId", row_id);
        DataTable tbldb = dset.Tables[0];
        if (tbldb.Rows.Count > 0)
        {
            // Only the first file matching the stored name is used.
            FileInfo[] Fil = d.GetFiles(tbldb.Rows[0]["FileNm"].ToString());
            if (Fil.Length > 0)
            {
                if (Fil[0].Exists)
                {
                    byte[] data = System.IO.File.ReadAllBytes(Fil[0].FullName);

                    String asbytes = "";
                    // BAL documents 2 and 4 are rewritten through PdfEncryptor; the reader opens
                    // without a password first and, if that throws, again with the belvanex value
                    // as ASCII bytes, which is null when no value was passed.
                    if (tbldb.Rows[0]["SoftwareId"].ToString() == "BAL"
                        && (tbldb.Rows[0]["DocumentId"].ToString() == "2" || tbldb.Rows[0]["DocumentId"].ToString() == "4"))
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            string decr = "";
                            byte[] b_ = null;
                            if (!string.IsNullOrEmpty(Request.QueryString["belvanex"]))
                            {
                                decr = Request.QueryString["belvanex"];
                                b_ = System.Text.Encoding.ASCII.GetBytes(decr);
                            }
                            try
                            {
                                iTextSharp.text.pdf.PdfReader file = null;
                                try
                                {
                                    file = new iTextSharp.text.pdf.PdfReader(data);
                                }
                                catch
                                {
                                    file = new iTextSharp.text.pdf.PdfReader(data, b_);
                                }
                                try
                                {
                                    // The encrypted output is sent and, when the flag is "false",
                                    // kept in session; if encryption throws, the original bytes
                                    // are sent unchanged, and a reader failure returns "Error:"
                                    // plus the message.
                                    iTextSharp.text.pdf.PdfEncryptor.Encrypt(file, ms, true, null, null, 2068);

                                    byte[] outputBytes = ms.ToArray();
                                    asbytes = Convert.ToBase64String(outputBytes);
                                    if (docrqrdazDownload == "false")
                                    {
                                        Session["DocContent"] = outputBytes;
                                    }
                                    
                                    ms.Close();
                                }
                                catch //already encrepted
                                {
                                    asbytes = Convert.ToBase64String(data);
                                }
                            }
                            catch (Exception ex)
                            {
                                asbytes = "Error:" + ex.Message;
                            }
                        }
                    }
                    else
                    {
                        // Other documents are kept in session, with their file name, when the flag
                        // is "false" or DocumentId is above 100; DocumentId must parse as a short.
                        if (docrqrdazDownload == "false" || Convert.ToInt16(tbldb.Rows[0]["DocumentId"].ToString()) > 100)
                        {
                            Session["DocContent"] = data;
                            Session["FileNm"] = Fil[0].Name;
                        }

                        asbytes = Convert.ToBase64String(data);
                    }
                    Response.Write(asbytes);
                }
                else Response.Write("Error:No File Found");
            }
            else Response.Write("Error:No File Found");
        }
        else Response.Write("Error:No File Found");
        Response.End();
    }

    /// <summary>
    /// Copies each data row's DocByUser value into an attribute on its btnDelink button so the
    /// rendered markup carries it; header and footer items are skipped.
    /// </summary>
    protected void RptrDocList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {


        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {

            HtmlTableRow tr = (HtmlTableRow)e.Item.Controls[1];

            Button btnDelink = (Button)e.Item.FindControl("btnDelink");
            btnDelink.Attributes.Add("DocByUser", ((DataRowView)e.Item.DataItem).Row["DocByUser"].ToString());
        }
    }


    protected void RptrDocList_ItemCommand(object source, RepeaterCommandEventArgs e)
    {

    }

    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        
    }
}
