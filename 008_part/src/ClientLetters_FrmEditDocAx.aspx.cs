/*
 * Loads a Word document as bytes and renders it into divMain through
 * clsClientLetters.GetObjectHTML, along with a fixed list of merge field names. Session values
 * choose the mode. When CLFORTEMP is false, the page works on a letter saved for a party, and the
 * hidden fields it fills become the stored procedure arguments in getTempData. Otherwise it works
 * on a form template taken from the form master. On the first request, CLEditFormId decides
 * whether an existing record or a new one is opened, and each open path ends in getTempData with a
 * different pair of flags.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using FredCK.FCKeditorV2;

public partial class ClientLetters_FrmEditDocAx : System.Web.UI.Page
{
    dataConnSQL dcn = null;
    dataConnSQL dcm = null;
    int CatId;
    int FormId;
    int TempletId;
    int ItemId;
    int SoftId;
    Byte[] bt;
    /// <summary>
    /// Merge field names are separated by "&lt;M&gt;" and passed unchanged to GetObjectHTML with
    /// the document bytes.
    /// </summary>
    string mergeFld = "Code<M>Prefix<M>Name<M>Firm Name<M>House No<M>Building<M>Street<M>Area<M>City<M>Pin<M>District<M>State<M>Mobile<M>EMail<M>Address" +
"<M>Income From Salary<M>Income From House Property<M>Income From Business & Profession<M>Short Term Capital Gain<M>Long Term Capital Gain<M>Income From Other Source" +
"<M>Gross Income<M>Deductions<M>Total Income<M>Tax Due<M>Date<M>AssYear<M>STCNO<M>PANNO<M>Aadhar No";

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL();
        dcm = new dataConnSQL();
        // The client script SaveDocument(1) runs first, and the server-side click that redirects
        // only happens if that script returns true.
        ButtonExit.Attributes.Add("onclick", "return SaveDocument(1);");
        // Every Session value read in Page_Load must be present, because calling ToString on a
        // missing entry throws.
        HdnAssYear.Value = Session["CLAssYear"].ToString();
        if (Session["CLFORTEMP"].ToString().ToLower() == "false")
        {
            Lblcap.Text = "Letter Name"; 
            HdnUserId.Value = Session["CLUserId"].ToString();    
            HdnEditFormId.Value = Session["CLEditFormId"].ToString();  
            HdnPartyCode.Value = Session["CLPartyCode"].ToString();   
            HdnFormId.Value = Session["CLFormId"].ToString();      
            HdnSoftId.Value = Session["CLSoftID"].ToString();      

        }
        else
        {
            Lblcap.Text = "Template Name"; 
            // Template mode keeps the ids in fields and hidden inputs. Convert.ToInt32 throws if a
            // session value is not numeric.
            CatId = Convert.ToInt32(Session["CLCatId"].ToString());   
            FormId = Convert.ToInt32(Session["CLFORMID"].ToString());
            TempletId = Convert.ToInt32(Session["CLEditFormId"].ToString());
            HdnSoftId.Value = Session["CLSoftID"].ToString();
            // The Int16 round trip normalises the text, so "007" becomes "7". Any value above
            // 32767 throws here.
            SoftId = Convert.ToInt16(HdnSoftId.Value);
            HdnSoftId.Value = SoftId.ToString();
            HdnFormId.Value  = FormId.ToString();
            HdnCatId.Value = CatId.ToString();
 
        }
        if (!IsPostBack)
        {
            if (Session["CLFORTEMP"].ToString() == "False")
            {
                this.Page.Title = "Save Letters";
                // An edit id above zero means a letter that was already saved for the party. Zero
                // or less opens a new letter from the form master.
                if (Convert.ToInt32(HdnEditFormId.Value) > 0)
                {
                    openFromPartyForm();
                }
                else
                {
                    openFromFormMaster();
                }
             }
            else
            {
                this.Page.Title = "Save Templates";
                if (Convert.ToInt32(Session["CLEditFormId"].ToString()) == 0)
                {
                        FillNewTemplets();
                }
                else
                {
                        FillOldTemplets();
                }
            }
        }
    }
    private void openFromFormMaster()
    {
        // Letter mode does not set HdnCatId in Page_Load, so it is copied here because the form
        // master procedure needs it.
        HdnCatId.Value = Session["CLCatId"].ToString();
        getTempData(false, true);
    }
    private void openFromPartyForm()
    {
        getTempData(true, false);
    }
 
    /// <summary>
    /// isForTemp picks the procedure: usp_cl_FormMaster with QryType 4, or usp_cl_PartyForm with
    /// QryType 1. isOld picks where the bytes come from and which name columns are read. Callers
    /// pass (false,true) for a new template or letter, (true,true) for an existing template and
    /// (true,false) for a saved letter.
    /// </summary>
    protected DataSet getTempData(bool isOld, bool isForTemp)
    {
        DataSet Dst = new DataSet();
        if (isForTemp)
        {
            // Parameter names are separated by "~", and the values that follow are matched to them
            // in the same order.
            Dst = dcn.FillDataset("Usp_cl_FormMaster"
                , "@QryType~@FormID~@CategoryID~@SoftId"
                , 4, HdnFormId.Value
                , HdnCatId.Value,HdnSoftId.Value);
        }
        else 
        {
            Dst = dcn.FillDataset("usp_cl_PartyForm"
                , "@QryType~@FormID~@DocId~@PartyCode~@AssYear~@userId~@SoftId"
                , 1, HdnFormId.Value
                ,HdnEditFormId.Value, HdnPartyCode.Value
                ,HdnAssYear.Value, HdnUserId.Value,HdnSoftId.Value);
        }
        // If there are no rows, bt is not set and divMain is left unchanged. Only the error label
        // is cleared.
        if (Dst.Tables[0].Rows.Count > 0)
        {
            string  strpath = "";

            // Only new templates prefer the copy on disk in the Formats folder, which is where the
            // form-master loader page writes its files. ReadAllBytes throws if that file is
            // missing. An empty sDocFile falls back to the bDocFile bytes.
            if (isForTemp && !isOld)
            {
                string strFile = Server.MapPath("~/ClientLetters/Formats");
                strFile = strFile + "\\" + Dst.Tables[0].Rows[0]["sDocFile"] ;

                if (Dst.Tables[0].Rows[0]["sDocFile"].ToString().Length > 0)
                    bt = System.IO.File.ReadAllBytes(strFile);
                else
                    bt = (Byte[])Dst.Tables[0].Rows[0]["bDocFile"];
            }
            else
            bt = (Byte[])Dst.Tables[0].Rows[0]["bDocFile"];

            divMain.InnerHtml = clsClientLetters.GetObjectHTML(bt, strpath, mergeFld);

            if (isOld)
            {
                if (isForTemp)
                {
                    TxtLetterName.Text = Dst.Tables[0].Rows[0]["FormName"].ToString();
                    // Convert.ToInt16 throws for an ItemId above 32767.
                    ItemId = Convert.ToInt16(Dst.Tables[0].Rows[0]["ItemId"].ToString());
                }
                else
                {
                    TxtLetterName.Text = Dst.Tables[0].Rows[0]["DocName"].ToString();
                    // A saved letter's own SoftId replaces the value taken from session.
                    HdnSoftId.Value = Dst.Tables[0].Rows[0]["SoftId"].ToString();
                }
                // The loaded name is stored in session under LetterName.
                Session["LetterName"] = TxtLetterName.Text;
            }
        }
        LblErr.Text = "";
        return Dst;
    }
    private void FillNewTemplets()
    {
        getTempData(false, true);
    }
    private void FillOldTemplets()
    {
        getTempData(true, true);
    }
    protected void ButtonExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("DefaultCL.aspx");
    }
}
