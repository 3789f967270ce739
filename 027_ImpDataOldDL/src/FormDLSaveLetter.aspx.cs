/*
 * Lets a user edit a letter in a rich-text editor and save it for a party. On first load it
 * requires five session values, copies them into hidden fields and fills the editor. A positive
 * edit id loads the saved party document. Otherwise it loads a form-master template and fills its
 * placeholders from the party's details. Content is stored as RTF, converted to HTML for the
 * editor and back to RTF on save through usp_dpt_PartyForm.
 */
using System;
using System.Data;
using CalriMex.CommFunctions;

public class DepartmentalLetter_FormDLSaveLetter : System.Web.UI.Page
{
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnFormId;
    protected global::System.Web.UI.WebControls.HiddenField HdnEditFormId;
    protected global::System.Web.UI.WebControls.HiddenField HdnCatId;
    protected global::System.Web.UI.WebControls.HiddenField HdnSoftId;
    protected global::System.Web.UI.WebControls.TextBox TxtLetterName;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button ButtonExit;
    protected global::System.Web.UI.WebControls.Label LblErr;
    protected global::FredCK.FCKeditorV2.FCKeditor FCKeditor1;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    private string conStr;
    dataConnSQL dcn;
    /// <summary>
    /// A second connection object, used only for the DeductorDetail query.
    /// </summary>
    dataConnSQL dcm;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL();
        dcm = new dataConnSQL();

        // Both buttons set the client variable flg to true before they post back.
        Button1.Attributes.Add("onclick", "flg=true;");
        ButtonExit.Attributes.Add("onclick", "flg=true;");
        if (!IsPostBack)
        {
            // If any of the five session values is missing, the user goes back to DefaultDL.aspx
            // and nothing is loaded.
            if (Session["DLAssYear"] == null || Session["DLUserId"] == null || Session["DLEditFormId"] == null
                || Session["DLPartyCode"] == null || Session["DLFormId"] == null)
            {
                Response.Redirect("DefaultDL.aspx");
                return;
            }
            HdnAssYear.Value = Session["DLAssYear"].ToString();
            HdnUserId.Value = Session["DLUserId"].ToString();
            HdnEditFormId.Value = Session["DLEditFormId"].ToString();
            HdnPartyCode.Value = Session["DLPartyCode"].ToString();
            HdnFormId.Value = Session["DLFormId"].ToString();
            // Convert.ToInt16 turns a missing SoftNo into "0"; openFromPartyForm may later replace
            // this value with the stored one.
            HdnSoftId.Value = Convert.ToInt16(Session["SoftNo"]).ToString();

            if (Convert.ToInt32(HdnEditFormId.Value) > 0)
            {
                openFromPartyForm();
            }
            else
            {
                openFromFormMaster();
            }
        }
    }


    /// <summary>
    /// Builds the party's name and address from the row returned by FillDeductorFromArray. The
    /// parts are joined with single spaces, so an empty part leaves a double space.
    /// </summary>
    void openFromFormMaster()
    {
        string GetDocFile = "";
        string docText = "";
        string name = "";
        string deductorAddress = "";
        string FullAyear = "";
        string place="";
        DataRow dr1 = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7,HdnUserId.Value);
        name = Convert.ToString(dr1["Prefix"]) + " " + Convert.ToString(dr1["Name"]);
        deductorAddress = Convert.ToString(dr1["Flat_Door_Block"]) + " " + Convert.ToString(dr1["BuildingName"]) + " " + Convert.ToString(dr1["Area"]) + " "
        + Convert.ToString(dr1["RoadStreet"]) + " " + Convert.ToString(dr1["Town_City"]) + " " + Convert.ToString(dr1["State"]);
        place = Convert.ToString(dr1["Town_City"]);
        FullAyear = HdnAssYear.Value;

        // If DeductorDetail returns no row, PAO stays empty and [PAN] is replaced with empty text.
        string PAO = "";
        DataSet dsd = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        DataRow dr;
        if (dsd.Tables.Count > 0 && dsd.Tables[0].Rows.Count > 0)
        {
            dr = dsd.Tables[0].Rows[0];

            PAO = dr["paccno"].ToString();
        }

        // DLCatId is not part of the session check in Page_Load; if it is missing, ToString throws
        // here.
        HdnCatId.Value = Session["DLCatId"].ToString();
        DataSet ds1 = dcn.FillDataset("Select DocFile from tbl_dpt_FormMaster WHERE  FormID="+ HdnFormId.Value
            +" and CategoryID= "+HdnCatId.Value+"  and softid="+ HdnSoftId.Value,CommandType.Text);
        if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
        {
            GetDocFile = ds1.Tables[0].Rows[0][0].ToString();
            // Each Replace changes every occurrence and is case-sensitive, so a placeholder such
            // as "[name]" is left as it is. [SYSDATE] gets today's short date in the server
            // culture.
            docText = GetDocFile.Replace("[NAME]", name); // Deductor Name
            docText = docText.Replace("[ADDRESS]", deductorAddress);//DEDUCTOR ADDRESS
            docText = docText.Replace("[PAN]", PAO);//DEDUCTOR  PAN 
            docText = docText.Replace("[SYSDATE]", DateTime.Now.ToShortDateString());//SYSTEM DATE
            docText = docText.Replace("[ASYR]", FullAyear);
            docText = docText.Replace("[PLACE]", place);
            // The template is stored as RTF and converted to HTML because the editor works in
            // HTML.
            string docTextss = co_rtfhtm.co_rtf2htm.convert(docText);
            FCKeditor1.Value = docTextss;
        }
    }

    /// <summary>
    /// Loads the saved document that matches the form, document id, user, party and year. Columns
    /// are read by position: 0 DocFile, 1 DocName, 2 SoftId. The stored SoftId replaces the session
    /// value, so saving keeps the document's own software id.
    /// </summary>
    void openFromPartyForm()
    {

        DataSet ds1 = dcn.FillDataset("Select DocFile,DocName,SoftId from tbl_dpt_PartyForm WHERE  FormID=" + HdnFormId.Value
            + " and DocId =" + HdnEditFormId.Value + "  and  UserId= '" + HdnUserId.Value + "' and  PartyCode ='" + HdnPartyCode.Value + "' and  AssYear ='" + HdnAssYear.Value + "'",
            CommandType.Text);

        if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
        {
            string GetDocFile = ds1.Tables[0].Rows[0][0].ToString();
            string docText = co_rtfhtm.co_rtf2htm.convert(ds1.Tables[0].Rows[0][0].ToString());
            FCKeditor1.Value = docText;
            TxtLetterName.Text = ds1.Tables[0].Rows[0][1].ToString();
            HdnSoftId.Value = ds1.Tables[0].Rows[0][2].ToString();
        }
 
    }

    /// <summary>
    /// Today's date is formatted as dd-MMM-yyyy and sent as both the creation date and the filed
    /// date. The session check is repeated because the session may have expired since the page
    /// loaded.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        DateTime interMedDate = DateTime.Now;
        string dNow ="";
        dNow = interMedDate.ToString();
        dNow = Convert.ToDateTime(dNow).ToString("dd-MMM-yyyy");

        if (Session["DLAssYear"] == null || Session["DLUserId"] == null || Session["DLEditFormId"] == null
            || Session["DLPartyCode"] == null || Session["DLFormId"] == null)
        {
            Response.Redirect("DefaultDL.aspx");
            return;
        }
        // Converts the editor's HTML back to RTF, the stored form.
        string docText1 = co_rtfhtm.co_htm2rtf.convert(FCKeditor1.Value);
        // DLEditFormId is sent as @DocId, so the procedure gets 0 for a new letter and the
        // existing id when editing.
        int rc = dcn.ExecNonQry("usp_dpt_PartyForm", "@UserId~@AssYear~@PartyCode~@CreationDate~@FiledDate~@FormID~@DocName~@DocFile~@DocId~@SoftId", Session["DLUserId"].ToString(), Session["DLAssYear"].ToString(), Session["DLPartyCode"].ToString(), dNow, dNow, Session["DLFormId"].ToString(), TxtLetterName.Text, docText1, Session["DLEditFormId"].ToString(), HdnSoftId.Value);

        // Any affected-row count other than 1 is shown as an error together with the connection's
        // LastError text.
        if (rc != 1)
        {
            LblErr.Text = "Error Occure <BR>" + dcn.LastError;
        }
        else
        {
            LblErr.Text = "Successfully Saved";
        }

    
                 
        
    }
 

    protected void ButtonExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("DefaultDL.aspx");
    }
}
