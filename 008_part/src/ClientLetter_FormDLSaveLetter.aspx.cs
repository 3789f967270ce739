/*
 * Lets a user edit one client letter in a rich-text editor and save it. On first load it copies
 * the required session values into hidden fields. It then fills the editor from a letter already
 * saved for the party when the edit id is above zero, or otherwise from a form template,
 * converting the stored RTF to HTML. Saving converts the editor's HTML back to RTF, passes it with
 * the page values to a stored procedure, and returns to DefaultCL.aspx on success; the exit button
 * returns there directly.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using co_rtfhtm;


public partial class ClientLetter_FormDLSaveLetter : System.Web.UI.Page
{
    private dataConnSQL dcn = new dataConnSQL();
    private string conStr;
    dataConnSQL dcm;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        // The result of the client-side InsertInFck call decides whether the insert button posts
        // back; it is passed the drop-down's rendered id.
        ButtonInsert.Attributes.Add("onclick", "return InsertInFck(" + this.DropDownList1.ClientID + ")");
        Button1.Attributes.Add("onclick", "flg=true;");
        ButtonExit.Attributes.Add("onclick", "flg=true;");
        if (!IsPostBack)
        {
            // If any one of these six keys is missing, the user goes back to DefaultCL.aspx before
            // anything is read, because each key is dereferenced with ToString below.
            if (Session["CLAssYear"] == null || Session["CLUserId"] == null || Session["CLEditFormId"] == null
                || Session["CLPartyCode"] == null || Session["CLFormId"] == null || Session["CLSoftID"] == null)
            {
                Response.Redirect("DefaultCL.aspx");
                return;
            }
            HdnAssYear.Value = Session["CLAssYear"].ToString();
            HdnUserId.Value = Session["CLUserId"].ToString();
            HdnEditFormId.Value = Session["CLEditFormId"].ToString();
            HdnPartyCode.Value = Session["CLPartyCode"].ToString();
            HdnFormId.Value = Session["CLFormId"].ToString();
            HdnSoftId.Value = Session["CLSoftID"].ToString();

            // Convert.ToInt32 throws on a non-numeric edit id. A value such as 12 opens saved
            // letter 12, while 0 or less starts from the template.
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
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
    /// becomes O''Neil; null gives an empty string.
    /// </summary>
    private static string SqlString(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// Only a value that parses as a long reaches the SQL text, in canonical form ("007" becomes
    /// "7"); anything else is written as the literal NULL.
    /// </summary>
    private static string SqlNumber(string value)
    {
        long number;
        return long.TryParse(value, out number) ? number.ToString() : "NULL";
    }

    private void openFromFormMaster()
    {
        string rtfText = "";
        int AsYear = 0;
        string fyear = "";

        DataRow drDeduct;
        drDeduct = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        string clientname = Convert.ToString(drDeduct["Prefix"]) + " " + Convert.ToString(drDeduct["Name"]);
        string add = Convert.ToString(drDeduct["Flat_Door_Block"]) + " " + " " + Convert.ToString(drDeduct["BuildingName"]) + " " + " " + Convert.ToString(drDeduct["Area"]) + " " + Convert.ToString(drDeduct["RoadStreet"]) + " " + Convert.ToString(drDeduct["Town_City"]) + " " + Convert.ToString(drDeduct["State"]);
        string city = Convert.ToString(drDeduct["Town_City"]);

        AsYear = Convert.ToInt16(HdnAssYear.Value);
        AsYear = AsYear + 1;
        fyear = HdnAssYear.Value + " - " + AsYear;
        DataSet dsDed = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        if (dsDed.Tables.Count > 0 && dsDed.Tables[0].Rows.Count > 0)
        {
            DataRow drDed1 = dsDed.Tables[0].Rows[0];
            string accno = drDed1["paccno"].ToString();
        }

        // CLCatId is not among the keys checked in Page_Load, so a missing value throws here.
        HdnCatId.Value = Session["CLCatId"].ToString();
        DataSet dsTemplate = dcn.FillDataset("Select DocFile from tbl_CL_FormMaster WHERE  FormID=" + SqlNumber(HdnFormId.Value) + " and CategoryID= " + SqlNumber(HdnCatId.Value) + " and softid=" + SqlNumber(HdnSoftId.Value), CommandType.Text);
        if (dsTemplate != null && dsTemplate.Tables.Count > 0 && dsTemplate.Tables[0].Rows.Count > 0)
        {
            rtfText = dsTemplate.Tables[0].Rows[0][0].ToString();
            string htmlText = co_rtfhtm.co_rtf2htm.convert(rtfText);

            FCKeditor1.Value = htmlText;

        }

    }

    private void openFromPartyForm()
    {
        // Matches the saved letter on form, document id, user, party and year. The three columns
        // are read back by position, so their order in the SELECT must not change.
        DataSet dsTemplate = dcn.FillDataset("Select DocFile,DocName,Softid from tbl_cl_PartyForms WHERE  FormID=" + SqlNumber(HdnFormId.Value) + " and DocId =" + SqlNumber(HdnEditFormId.Value) + "  and  UserId= '" + SqlString(HdnUserId.Value) + "' and  PartyCode ='" + SqlString(HdnPartyCode.Value) + "' and  AssYear ='" + SqlString(HdnAssYear.Value) + "'", CommandType.Text);
        if (dsTemplate != null && dsTemplate.Tables.Count > 0 && dsTemplate.Tables[0].Rows.Count > 0)
        {
            string rtfText = co_rtfhtm.co_rtf2htm.convert(dsTemplate.Tables[0].Rows[0][0].ToString());
            FCKeditor1.Value = rtfText;
            TxtLetterName.Text = dsTemplate.Tables[0].Rows[0][1].ToString();
            // Replaces the soft id taken from session with the one stored with the letter;
            // Button1_Click saves with this value.
            HdnSoftId.Value = dsTemplate.Tables[0].Rows[0][2].ToString();
        }
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        DateTime system_date = System.DateTime.Now;
        string ye = system_date.ToString();
        ye = Convert.ToDateTime(ye).ToString("dd-MMM-yyyy");
        if (Session["CLAssYear"] == null || Session["CLUserId"] == null || Session["CLEditFormId"] == null
            || Session["CLPartyCode"] == null || Session["CLFormId"] == null)
        {
            Response.Redirect("DefaultCL.aspx");
            return;
        }
        string s = co_htm2rtf.convert(FCKeditor1.Value);

        // Each slot lines up by position with the tilde-separated parameter names passed to
        // ExecNonQry; the same date fills both CreationDate and FiledDate.
        object[] obj = new object[10];
        obj[0] = Session["CLUserId"].ToString();
        obj[1] = Session["CLAssYear"].ToString();
        obj[2] = Session["CLPartyCode"].ToString();
        obj[3] = ye;
        obj[4] = ye;
        obj[5] = Session["CLFormId"].ToString();
        obj[6] = TxtLetterName.Text;
        obj[7] = s;
        obj[8] = Session["CLEditFormId"].ToString();
        obj[9] = HdnSoftId.Value;
        int iRow = dcn.ExecNonQry("usp_cl_PartyForm", "@UserId~@AssYear~@PartyCode~@CreationDate~@FiledDate~@FormID~@DocName~@DocFile~@DocId~@SoftId", obj);
        // Any affected-row count other than exactly 1 counts as failure: the error is shown and
        // the user stays on the page with the edited text.
        if (iRow != 1)
        {
            LblErr.Text = "Error Occure <BR>" + dcn.LastError;
            return;
        }
        else
        {
            LblErr.Text = "Successfully Saved";
            FCKeditor1.Value = "";
        }
        // Redirect ends the response, so the success label and the cleared editor are never
        // rendered.
        Response.Redirect("DefaultCL.aspx");
    }

    protected void ButtonExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("DefaultCL.aspx");
    }

}
