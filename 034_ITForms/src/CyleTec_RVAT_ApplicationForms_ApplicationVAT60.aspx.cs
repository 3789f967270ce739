/*
 * Edits one FORM VAT-60 record for the party held in session. Page_Load reads the party code,
 * assessment year, edit serial number and user id from session. On the first request MasterDetail
 * fills defaults from the client's stored name and address rows and from the user's setup table.
 * When the serial number is above zero, fillFormData then overwrites those defaults with the saved
 * record. Button1_Click passes every field to SaveData, which writes them through usp_rvt_60, and
 * then leaves for the forms list; dates are shown and sent as dd-MMM-yyyy text, and an empty date
 * box is sent as null.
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

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT60 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Shared helper used to wire the date boxes, to read their dates back in SaveData and to bind
    /// the address picker on every request.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions(2);

    private string AssYear = "";
    private int SrNo;
    private string sCodeNo = "";
    private string sUserId = "";
    private System.Data.DataSet dst;
    private CalriMex.CommFunctions.dataConnSQL dc;
    private CalriMex.CommFunctions.dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc cls = new Cls_ITServe_GenFunc();
        string MainHead = "FORM VAT-60";
        cls.SetPageTitles(MainHead, new Label[] { LblCode, LblHeading, LblAssYear });
        // ToString throws when the party code or user id key is missing from session, while a
        // missing assessment year becomes an empty string that later fails Convert.ToInt32 when a
        // connection is built.
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToString(Session["ITAssYear"]);
        // A missing EditSrNo converts to 0, which means a new record: no saved data is loaded and
        // SaveData sends SrNo 0.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        // Runs on postbacks too, so the date boxes keep their setup after each round trip.
        SetJavaScript();

        if (!IsPostBack)
        {
            // Order matters: defaults come first so that fillFormData can replace them with stored
            // values, including the declaration place and date.
            MasterDetail();
            if (SrNo > 0) fillFormData(SrNo);
        }
        // Called after the fills so the address control sees the text boxes already set;
        // txtBuilding is passed as both address lines.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);     
    }

    private void MasterDetail()
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));

        System.Data.DataTable dt;
        // Address type 7 supplies the dealer name; when Statu is "01" the trimmed Name column
        // replaces namert.
        dt = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 7);
        if (dt.Rows.Count > 0)
        {
            TxtDealerPerson.Text = dt.Rows[0]["namert"].ToString();
            var r = dt.Rows[0]["Statu"].ToString().Trim();
            bool isMutual = (r == "01") ? true : false;
            bool isIndividual = (r == "03") ? true : false;
            if(r=="01") TxtDealerPerson.Text = dt.Rows[0]["Name"].ToString().Trim();
        }
        dt = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 2);

        if (dt.Rows.Count > 0)
        {
            // House number and building are joined with a comma; for "12" and "" the result "12,"
            // loses its trailing comma below, while an empty house number leaves a leading comma.
            txtBuilding.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea.Text = dt.Rows[0]["area"].ToString();
            txtLocality.Text = dt.Rows[0]["street"].ToString();
            txtCity.Text = dt.Rows[0]["city"].ToString();
            txtPin.Text = dt.Rows[0]["pin"].ToString();
            txtState.Text = dt.Rows[0]["state"].ToString();
            // Phone and mobile share one box, separated by a space.
            txtTel.Text = dt.Rows[0]["phone1"].ToString() + " " + dt.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dt.Rows[0]["fax"].ToString();
            txtEmail.Text = dt.Rows[0]["mailid1"].ToString();
            if (txtBuilding.Text.Trim().EndsWith(","))
                txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            // Remembers which address row was shown; SaveData sends it as @Addressid, and
            // fillFormData reloads that row by id.
            HdnAddId.Value = dt.Rows[0]["addressid"].ToString();
        }

        // Single quotes in the user id are doubled so the value stays one SQL string literal.
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId='" + sUserId.Replace("'", "''") + "'", CommandType.Text);
        // The setup place is used only when a row exists and its value is non-empty; otherwise the
        // box keeps its markup text.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "") TxtDeclarationPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();

        // Today's date in the server's short date format; a stored DeclarationDate replaces it in
        // fillFormData.
        TxtDTDeclarationDate.Text = DateTime.Now.ToShortDateString();
    }

    private void SetJavaScript()
    {
        frn.SetDateText(TxtDtSurvey);
        frn.SetDateText(TxtDTDeclarationDate);
        frn.SetDateText(TxtDTDetection);
        frn.SetDateText(TxtDTLastNotice);
    }

   

    private void fillFormData(int SNO)
    {

        // Two connections: dc reads the party address table, and dcn reads the form through
        // usp_rvt_60.
        dc = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        // Query type 1 returns the saved form row for this client and serial number; when no row
        // comes back, nothing on the page changes.
        dst= dcn.FillDataset("usp_rvt_60", "@QryType~@CLIENTID~@SrNO", new object[]{1,sCodeNo,SNO});

        if(dst.Tables.Count>0 && dst.Tables[0].Rows.Count>0){
        int addressid=0;
        // An empty Addressid leaves 0, which is still used for the address lookup and written to
        // HdnAddId.
        if (dst.Tables[0].Rows[0]["Addressid"].ToString() != "") 
            addressid = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid"]);

        System.Data.DataSet dst1 = dc.FillDataset("Select hno,bunm,phone1,area,street,city,pin,state,fax,mailid1,mobile from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and Addressid="+addressid+"", CommandType.Text);
        if (dst1.Tables.Count > 0 && dst1.Tables[0].Rows.Count > 0)
        {
            // Unlike MasterDetail, this step keeps a trailing comma left by an empty building
            // name.
            txtBuilding.Text = dst1.Tables[0].Rows[0]["hno"].ToString() + "," + dst1.Tables[0].Rows[0]["bunm"].ToString();
            txtArea.Text = dst1.Tables[0].Rows[0]["area"].ToString();
            txtLocality.Text = dst1.Tables[0].Rows[0]["street"].ToString();
            txtCity.Text = dst1.Tables[0].Rows[0]["city"].ToString();
            txtPin.Text = dst1.Tables[0].Rows[0]["pin"].ToString();
            txtState.Text = dst1.Tables[0].Rows[0]["state"].ToString();
            txtTel.Text = dst1.Tables[0].Rows[0]["phone1"].ToString() + " " + dst1.Tables[0].Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dst1.Tables[0].Rows[0]["fax"].ToString();
            txtEmail.Text = dst1.Tables[0].Rows[0]["mailid1"].ToString();
        }
      
        HdnAddId.Value = Convert.ToString(addressid);
        TxtTO.Text=Convert.ToString(dst.Tables[0].Rows[0]["TO60"]);
        TxtNature.Text=Convert.ToString(dst.Tables[0].Rows[0]["NATURE"]);
        TxtPenalty61.Text=Convert.ToString(dst.Tables[0].Rows[0]["Penalty61"]);
        txtprosecution67.Text=Convert.ToString(dst.Tables[0].Rows[0]["prosecution67"]);
        TxtDealerRegNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["RegNoifAny"]);
        TxtDesignationofIssuing.Text = Convert.ToString(dst.Tables[0].Rows[0]["DesignationofIssuing"]);
        TxtDeclarationPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["DeclarationPlace"]);
        // Radio selections are restored by position from the stored integers; a value outside a
        // list's range makes SelectedIndex throw.
        RdoDealerPerson.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["DealerPerson"]);
        RdoIssue.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Issue"]);
        RdoUS.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["US"]);

        // Blank dates leave the box as it was, so a record without a declaration date keeps
        // today's default.
        if (dst.Tables[0].Rows[0]["SurveyDate"].ToString().Trim() != "")
            TxtDtSurvey.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["SurveyDate"]).ToString("dd-MMM-yyyy");
        if (dst.Tables[0].Rows[0]["DetectionDate"].ToString().Trim() != "")
            TxtDTDetection.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DetectionDate"]).ToString("dd-MMM-yyyy");
        if (dst.Tables[0].Rows[0]["LastNoticeDate"].ToString().Trim() != "")
            TxtDTLastNotice.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["LastNoticeDate"]).ToString("dd-MMM-yyyy");
        if (dst.Tables[0].Rows[0]["DeclarationDate"].ToString().Trim() != "")
            TxtDTDeclarationDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DeclarationDate"]).ToString("dd-MMM-yyyy");

        bool filed = false;
        Boolean.TryParse(dst.Tables[0].Rows[0]["Filed"].ToString(), out filed);
        }
    }

    private void SaveData()
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        string LastDate = "";
        string DtSurvey = "";
        string DtDetection = "";
        string DeclarationDate = "";

        int DealerPerson = 0;
        int Issue = 0;
        int USs = 0;

        // TryParse leaves 0 when no item is selected or the value is not numeric.
        Int32.TryParse(RdoDealerPerson.SelectedValue, out DealerPerson);
        Int32.TryParse(RdoIssue.SelectedValue, out Issue);
        Int32.TryParse(RdoUS.SelectedValue, out USs);

        object dt = null;
        // Each date box is read as text; an empty result becomes null so the procedure receives no
        // date, and anything else is parsed and reformatted as dd-MMM-yyyy, so unparsable text
        // throws a FormatException.
        dt = frn.getDateInBox(TxtDTLastNotice);
        LastDate = dt.ToString();
        if (LastDate.Length == 0) LastDate = null; else LastDate = Convert.ToDateTime(LastDate).ToString("dd-MMM-yyyy");
        dt = null;
        dt = frn.getDateInBox(TxtDtSurvey);
        DtSurvey = dt.ToString();
        if (DtSurvey.Length == 0) DtSurvey = null; else DtSurvey = Convert.ToDateTime(DtSurvey).ToString("dd-MMM-yyyy");
        dt = null;
        dt = frn.getDateInBox(TxtDTDetection);
        DtDetection = dt.ToString();
        if (DtDetection.Length == 0) DtDetection = null; else DtDetection = Convert.ToDateTime(DtDetection).ToString("dd-MMM-yyyy");
        dt = null;
        dt = frn.getDateInBox(TxtDTDeclarationDate);
        DeclarationDate = dt.ToString();
        if (DeclarationDate.Length == 0) DeclarationDate = null; else DeclarationDate = Convert.ToDateTime(DeclarationDate).ToString("dd-MMM-yyyy");
        int iAdrId = 0;
        // An empty hidden id sends address id 0.
        if (HdnAddId.Value != "") iAdrId = Convert.ToInt32(HdnAddId.Value);
        // Names and values pair by position in the ~-separated list, 22 of each; the party code
        // goes as both @CLIENTID and @PartyCode, @AddressChanged is always 0, and no @QryType is
        // passed.
        dcn.ExecNonQry("usp_rvt_60", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Addressid~@AddressChanged~@TO60~@US~@NATURE~@Penalty61~@prosecution67~@SurveyDate~@DetectionDate~@LastNoticeDate~@RegNoifAny~@Issue~@DesignationofIssuing~@DeclarationPlace~@DeclarationDate~@DealerPerson~@DealerPersonName"
        , new object[] { sCodeNo, sUserId, SrNo, AssYear, sCodeNo, iAdrId,0,TxtTO.Text, USs, TxtNature.Text, TxtPenalty61.Text,
            txtprosecution67.Text, DtSurvey, DtDetection, LastDate, TxtDealerRegNo.Text, Issue, TxtDesignationofIssuing.Text, TxtDeclarationPlace.Text,
            DeclarationDate, DealerPerson, TxtDealerPerson.Text });
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // The redirect follows SaveData directly, without reading dcn.LastError.
        SaveData();
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }

   
}
