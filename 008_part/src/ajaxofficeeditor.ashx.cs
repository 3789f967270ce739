/*
 * Serves a browser-side office editor through one endpoint whose dispatch parameter picks the
 * action. It can return the editor's command string, return a stored letter or template document,
 * or save an uploaded document. Page_Load copies request parameters into fields; the short names
 * such as UserId and AssYr are read after the CL-prefixed ones and so override them. CLFORTEMP
 * decides whether the work targets a party's letter (usp_cl_PartyForm) or a template
 * (Usp_cl_FormMaster). Loading goes through getTempData, which leaves the document bytes in the
 * shared bt field for the caller to write out.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using System.IO;

public partial class ClientLetters_ajaxofficeeditor : System.Web.UI.Page
{
    /// <summary>
    /// Merge field names joined by &lt;M&gt;; getofficeeditorcmdfile appends them after "@~@" only
    /// when working on a template, so a party letter gets no field list.
    /// </summary>
    private string mergeFld = "Code<M>Prefix<M>Name<M>Firm Name<M>House No<M>Building<M>Street<M>Area<M>City<M>Pin<M>District<M>State<M>Mobile<M>EMail<M>Address"
                            + "<M>Income From Salary<M>Income From House Property<M>Income From Business & Profession<M>Short Term Capital Gain"
                            + "<M>Long Term Capital Gain<M>Income From Other Source<M>Gross Income<M>Deductions<M>Total Income<M>Tax Due"
                             + "<M>Date<M>AssYear<M>STCNO<M>PANNO<M>Aadhar No";
    dataConnSQL dcn;
    dataConnSQL dcm;

    string json = "";
    string HdnAssYear = "";
    string HdnUserId = "";
    string HdnEditFormId = "";
    string HdnPartyCode = "";
    private string HdnFormId = "";
    private string HdnSoftId = "";
    private string HdnCatId = "";

    int CatId, FormId, TempletId, ItemId, SoftId;



    private string _UserId = "0";
    private string _EditFormId = "0";
    private string _FormId = "0";
    private string _SoftId = "0";
    private string _IsDefault = "0";
    private string _CatId = "0";

    private string LetterName = "";
    private string dmsdocid = "0";
    string CLFORTEMP = "0";
    string NeworModi = "";
    private byte[] bt;
    NameValueCollection nvc;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        nvc = new NameValueCollection(Request.Params);
        // A request without dispatch gets a failure JSON reply; WriteToEnd calls Response.End,
        // which stops the page, so the switch below never sees a null dispatch.
        if (string.IsNullOrEmpty(nvc["dispatch"]))
        {
            json = "{ \"status\":\"failed\", \"data\":\"Invalid use of Url !\"}";
            WriteToEnd(json);
        }

        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        if (nvc["CLAssYear"] != null)
            HdnAssYear = nvc["CLAssYear"].ToString();
        if (nvc["CLUserId"] != null)
            HdnUserId = nvc["CLUserId"].ToString();
        if (nvc["CLEditFormId"] != null)
            HdnEditFormId = nvc["CLEditFormId"].ToString();
        if (nvc["CLPartyCode"] != null)
            HdnPartyCode = nvc["CLPartyCode"].ToString();
        if (nvc["CLFormId"] != null)
            HdnFormId = nvc["CLFormId"].ToString();
        if (nvc["CLSoftID"] != null)
            HdnSoftId = nvc["CLSoftID"].ToString();
        if (nvc["CLCatId"] != null)
            CatId = Convert.ToInt32(nvc["CLCatId"].ToString());
        if (nvc["CLFORTEMP"] != null)
            CLFORTEMP = nvc["CLFORTEMP"].ToString();
        if (nvc["LetterName"] != null)
            LetterName = nvc["LetterName"].ToLower().Trim();

        // Second set of names: when both are sent, e.g. CLUserId=5 and UserId=7, HdnUserId ends as
        // 7.
        if (nvc["AssYr"] != null)
            HdnAssYear = nvc["AssYr"].ToString();
        if (nvc["UserId"] != null)
            HdnUserId = nvc["UserId"].ToString();
        if (nvc["codeno"] != null)
            HdnPartyCode = nvc["codeno"].ToString();
        if (nvc["EditFormId"] != null)
            HdnEditFormId = nvc["EditFormId"].ToString();
        if (nvc["FormId"] != null)
            HdnFormId = nvc["FormId"].ToString();
        if (nvc["SoftId"] != null)
            HdnSoftId = nvc["SoftId"].ToString();
        if (nvc["CatId"] != null)
            CatId = Convert.ToInt32(nvc["CatId"].ToString());
        if (nvc["CLFORTEMP"] != null)
            CLFORTEMP = nvc["CLFORTEMP"].ToString();
        if (nvc["LetterName"] != null)
            LetterName = nvc["LetterName"].ToLower().Trim();
        HdnCatId = CatId.ToString();

        HdnCatId = CatId.ToString();

        switch (nvc["dispatch"].ToLower().Trim())
        {
            case "officeeditorcmd": officeeditorcmd(); break;
            case "getofficeeditorcmdfile":
            case "getofficeeditorcmdfile_byte": getofficeeditorcmdfile(); break;
            case "getofficeeditor_docfile":
            case "getofficeeditor_docfile1": getofficeeditor_docfile(); break;
            case "savedoc": savedoc(); break;
            default: json = "{ \"status\":\"failed\", \"data\":\"Invalid use of Url !\"}"; WriteToEnd(json); break;
        }
    }

    private void savedoc()
    {
        var tdt = System.DateTime.Now;
        string curDate = tdt.ToString();
        curDate = Convert.ToDateTime(curDate).ToString("dd-MMM-yyyy");
        // Only the first uploaded file is read, using its declared ContentLength as the byte
        // count; a request with no file fails here.
        bt = new BinaryReader(Request.Files[0].InputStream).ReadBytes(Request.Files[0].ContentLength);
        // Either "false" or "0" in any case saves a party letter. Any other value, including an
        // empty one, goes to the template branch, where Convert throws unless the form, edit-form
        // and soft ids are numeric.
        if (CLFORTEMP.ToLower() == "false" || CLFORTEMP.ToLower() == "0")
        {
            DataSet dst = dcn.FillDataset("usp_cl_PartyForm", "@UserId~@AssYear~@PartyCode~@CreationDate~@FormID~@DocName~@DocId~@SoftId~@bDocFile", HdnUserId, HdnAssYear, HdnPartyCode, curDate, HdnFormId, LetterName, HdnEditFormId, HdnSoftId, bt);
            _EditFormId = dst.Tables[0].Rows[0][0].ToString();
        }
        else
        {
            CatId = Convert.ToInt32(HdnCatId);
            FormId = Convert.ToInt32(HdnFormId);
            TempletId = Convert.ToInt32(HdnEditFormId);
            SoftId = Convert.ToInt16(HdnSoftId);
            DataSet dst = dcn.FillDataset("Usp_cl_FormMaster", "@FormName~@CategoryID~@ItemID~@FormID~@FormType~@SoftId~@bDocFile", new object[] { LetterName, CatId, ItemId, TempletId, 0, HdnSoftId, bt });
            _EditFormId = dst.Tables[0].Rows[0][0].ToString();
        }

        Response.Clear();
        // Plain-text reply of the form sucess~id~dmsdocid, e.g. saved id 42 gives "sucess~42~0",
        // since dmsdocid is "0" throughout this class.
        Response.Write("sucess~" + _EditFormId + "~" + dmsdocid);
    }

    private void getofficeeditor_docfile()
    {
        DataSet ds = new DataSet();
        bool isForTemp = false;

        // Only "1" selects a template here; "0", "false" or anything else loads a party letter,
        // unlike savedoc, which treats every value but "false"/"0" as a template.
        if (CLFORTEMP == "0")
            isForTemp = false;
        if (CLFORTEMP == "1")
            isForTemp = true;

        if (NeworModi == "New")
        {
        }
        else if (NeworModi == "Modi")
        {
        }

        if (!string.IsNullOrEmpty(HdnEditFormId))
            _EditFormId = HdnEditFormId;
        // Party mode: a positive id loads the saved party letter, and 0 loads the master template.
        // Template mode: id 0 loads a template that may come from disk, and any other id loads the
        // stored template bytes.
        if (!isForTemp)
            if (Convert.ToInt32(_EditFormId) > 0)
                openFromPartyForm();
            else
                openFromFormMaster();
        else
            if (Convert.ToInt32(_EditFormId) == 0)
            FillNewTemplets();
        else
            FillOldTemplets();


        // bt stays null when the lookup returned no rows, so an empty body is sent instead of
        // failing.
        byte[] file = bt ?? new byte[0];

        // prepare response
        Response.Clear();
        // The docfile1 variant returns the bytes Base64-encoded as text; the other writes raw
        // bytes.
        if (nvc["dispatch"].ToLower().Trim() == "getofficeeditor_docfile1")
            Response.Write(Convert.ToBase64String(file));
        else
            Response.BinaryWrite(file);
        Response.End();
    }
    private void FillNewTemplets()
    {
        DataSet ds = getTempData(false, true);
    }

    private void FillOldTemplets()
    {
        DataSet ds = getTempData(true, true);
    }

    private void openFromFormMaster()
    {
        DataSet ds = getTempData(false, true);
    }

    private void openFromPartyForm()
    {
        DataSet ds = getTempData(true, false);
    }

    protected DataSet getTempData(bool isOld, bool isForTemp)
    {
        DataSet ds = new DataSet();
        if (isForTemp)
            ds = dcn.FillDataset("Usp_cl_FormMaster", "@QryType~@FormID~@CategoryID~@SoftId", new object[] { 4, HdnFormId, HdnCatId, HdnSoftId });
        else
            ds = dcn.FillDataset("usp_cl_PartyForm", "@QryType~@FormID~@DocId~@PartyCode~@AssYear~@userId~@SoftId", new object[] { 1, HdnFormId, HdnEditFormId, HdnPartyCode, HdnAssYear, HdnUserId, HdnSoftId });

        // Results reach callers only through bt; with no rows bt is left unchanged, which on a
        // fresh request means null.
        if (ds.Tables[0].Rows.Count > 0)
            if (isForTemp && !isOld)
            {
                var _LetterPath = Server.MapPath(@"~/ClientLetters/Formats");
                _LetterPath = _LetterPath + "\\" + ds.Tables[0].Rows[0]["sDocFile"];
                // A new template reads the file named in sDocFile from the Formats folder when
                // that column is non-empty, e.g. "x.doc" maps under ~/ClientLetters/Formats;
                // otherwise it falls back to the stored bDocFile bytes.
                if (ds.Tables[0].Rows[0]["sDocFile"].ToString().Length > 0)
                {
                    bt = File.ReadAllBytes(_LetterPath);
                }
                else
                    bt = (byte[])ds.Tables[0].Rows[0]["bDocFile"];
            }
            else
                bt = (byte[])ds.Tables[0].Rows[0]["bDocFile"];

        return ds;
    }

    private void getofficeeditorcmdfile()
    {
        string cmd = "";

        // For a party letter the command is just "@~@"; for a template it is "@~@" followed by the
        // merge field list.
        if (CLFORTEMP == "0")
        {
            cmd = "";
            cmd += "@~@";
        }
        else
            cmd = "@~@" + mergeFld;

        if (nvc["dispatch"].ToLower().Trim() == "getofficeeditorcmdfile_byte")
        {
            string tempfolder = "";
            // The byte variant writes the command to a GUID-named file in the Formats folder,
            // reads it back as bytes in File.WriteAllText's default UTF-8 encoding, then deletes
            // it; the unique name keeps concurrent requests apart.
            tempfolder = Server.MapPath("~/ClientLetters/Formats/tmp_" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(tempfolder, cmd);
            byte[] file1 = File.ReadAllBytes(tempfolder);
            File.Delete(tempfolder);
            Response.Clear();
            Response.BinaryWrite(file1);
            Response.End();
            return;
        }

        json = cmd;
        WriteToEnd(json);
    }


    private void officeeditorcmd()
    {
    }

    /// <summary>
    /// Write the content and end the response
    /// </summary>
    /// <param name="Content"></param>
    private void WriteToEnd(string Content)
    {
        // Clear drops anything already buffered, so only Content is sent; End stops the page, so
        // the caller's code after this call does not run.
        Response.Clear();
        Response.Write(Content);
        Response.End();
    }
}
