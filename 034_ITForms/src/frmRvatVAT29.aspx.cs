/*
 * Backs the FORM VAT-29 entry page. On first load, MasterDetail fills the dealer name, signatory
 * details, company address and default place from the client master. When EditSrNo is positive,
 * fillFormData then overwrites these with the saved record from usp_rvt_29. Every request reads
 * the session values into the fields, which these methods and SaveData share. The save button
 * sends every input to usp_rvt_29 under the same serial number and then redirects. Dates are shown
 * and sent as dd-MMM-yyyy, and empty dates are sent as null.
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

public partial class CyleTec_RVAT_OtherForms_FrmRvatVAT29 : System.Web.UI.Page
{
    private string AssYear = "";
    private string sCodeNo = "";
    private string sUserId = "";
    private string PartyCode = "";
    /// <summary>
    /// Set in MasterDetail and again in SaveData, because a field value does not survive between
    /// postbacks.
    /// </summary>
    private string DealerName = "";
    private frontEndFunctions frn = new frontEndFunctions(2);
    private DataSet dst;
    dataConnSQL dcn;
    private int SrNo = 1;
    protected void Page_Load(object sender, EventArgs e)
    {

        // Resets to the first tab on every request, including postbacks.
        TabContainer1.ActiveTabIndex = 0;


        Cls_ITServe_GenFunc clsFun = new Cls_ITServe_GenFunc();
        clsFun.SetPageTitles("FORM VAT-29", new Label[3] { LblCode, LblHeading, LblAssYear });

        sCodeNo = Session["ClientId"].ToString();
        // Keeps only the first four characters, the starting year. ITAssYear must be at least four
        // characters long, and the result must parse as an integer when connections are created.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        SrNo = Convert.ToInt32(Session["EditSrNo"]);

        sUserId = Session["ITUserId"].ToString();
        // Runs on every request, because the input behaviour applies to each rendering.
        SetJavaScript();

        // Loading only on first request stops database values overwriting what the user posted
        // back.
        if (!IsPostBack)
        {
            MasterDetail();
            if (SrNo > 0)
                fillFormData(SrNo);
        }
        // Runs after the fills, so it sees the HdnAddId1 value and address boxes set by
        // MasterDetail or fillFormData.
        frn.SetAddress(ImpAdd1, HdnAddId1, sCodeNo,
                       txtBuilding1, txtBuilding1, txtArea1, txtLocality1, txtCity1,
                       txtPin1, txtState1, txtTel1, txtFaxNo1, txtEmail1);
    }

    /// <summary>
    /// Marks the date inputs with SetDateText and the appeal number and row 8 amount inputs with
    /// SetDigitText. TxtD1 is not a digit input, because it is stored as text.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(TxtDtServiceDate);
        frn.SetDateText(TxtDTOrderDate);
        frn.SetDateText(TxtDTDisputReleaseFrom);
        frn.SetDateText(TxtDTDisputReleaseTo);
        frn.SetDateText(TxtFilingDate);

        frn.SetDateText(Txt_Date1);
        frn.SetDateText(Txt_Date2);

        frn.SetDigitText(TxtAppealNo);
        frn.SetDigitText(TxtA1);
        frn.SetDigitText(TxtA2);
        frn.SetDigitText(TxtA3);
        frn.SetDigitText(TxtB1);
        frn.SetDigitText(TxtB2);
        frn.SetDigitText(TxtC1);
        frn.SetDigitText(TxtC2);
        frn.SetDigitText(TxtD2);
        frn.SetDigitText(TxtD3);
        frn.SetDigitText(TxtC2);
    }

    private void MasterDetail()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // The dealer address row supplies the business name and the signatory name and
        // designation, which are copied into both signature blocks.
        DataTable dt = new CalriMex.Function.Function().GetClientAddres(sCodeNo ?? "", (int)ENAddType.Dealer);

        if (dt.Rows.Count > 0)
        {
            DealerName = dt.Rows[0]["businessnm"].ToString();
            Txt_Name1.Text = dt.Rows[0]["namert"].ToString();
            Txt_Status1.Text = dt.Rows[0]["desig"].ToString();
            Txt_Name2.Text = dt.Rows[0]["namert"].ToString();
            Txt_Status2.Text = dt.Rows[0]["desig"].ToString();

            string stat = "";
            string Statu = "";
            Statu = dt.Rows[0]["Statu"].ToString().Trim();
            if (Statu == "01")
                stat = "Sole Proprietor";
            if (Statu == "03")
                stat = "Karta";
            // For status 01, both signature blocks show the client's own Name and "Sole
            // Proprietor" instead of namert and desig.
            if (Statu == "01")
            {
                Txt_Name1.Text = Txt_Name2.Text = dt.Rows[0]["Name"].ToString().Trim();
                Txt_Status1.Text = Txt_Status2.Text = stat;
            }
        }

        // The company address fills the first address block and its id.
        dt = new CalriMex.Function.Function().GetClientAddres(sCodeNo ?? "", (int)ENAddType.Company);
        if (dt.Rows.Count > 0)
        {
            txtBuilding1.Text = dt.Rows[0]["hno"] + "," + dt.Rows[0]["Bunm"];
            txtArea1.Text = dt.Rows[0]["area"].ToString();
            txtLocality1.Text = dt.Rows[0]["street"].ToString();
            txtCity1.Text = dt.Rows[0]["city"].ToString();
            txtPin1.Text = dt.Rows[0]["pin"].ToString();
            txtState1.Text = dt.Rows[0]["state"].ToString();
            txtTel1.Text = dt.Rows[0]["phone1"].ToString();
            txtFaxNo1.Text = dt.Rows[0]["fax"].ToString();
            txtEmail1.Text = dt.Rows[0]["mailid1"].ToString();

            // Drops the comma left when Bunm is empty. For example, hno "12" and an empty Bunm
            // give "12," and then "12".
            if (txtBuilding1.Text.Trim().EndsWith(","))
                txtBuilding1.Text = txtBuilding1.Text.Substring(0, txtBuilding1.Text.Length - 1);

            // This id is sent on save as @Addressid1, and fillFormData uses it to reload the same
            // address.
            HdnAddId1.Value = dt.Rows[0]["addressid"].ToString();
        }

        int iUserId = 0;
        // A non-numeric user id becomes 0, and the setup query still runs with that value.
        int.TryParse(sUserId, out iUserId);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + iUserId, CommandType.Text);
        // The place is filled only when a setup row exists with a non-empty ReturnPlace.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
        {
            Txt_Place1.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
            Txt_Place2.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
        }

        // Signing dates default to today in the server's short date format, which SaveData parses
        // again.
        Txt_Date1.Text = DateTime.Now.ToShortDateString();
        Txt_Date2.Text = DateTime.Now.ToShortDateString();
    }

    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // QryType 1 fetches the saved record for this client, user and serial number.
        dst = dcn.FillDataset("usp_rvt_29", "@QryType~@CLIENTID~@UserId~@SrNO", 1, sCodeNo, sUserId, SNO);

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            dataConnSQL cnn1 = new dataConnSQL(0, 0);
            Int32 addid = 0;
            // A blank saved address id becomes 0.
            if (dst.Tables[0].Rows[0]["addressid1"].ToString() != "")
                addid = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid1"]);
            // The address master is read through a separate connection to find the saved first
            // address.
            DataSet Ds11 = cnn1.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addid, CommandType.Text);
            string Add = "";
            string strMobile = "";
            // When the saved address exists, it replaces the company address that MasterDetail
            // filled.
            if (Ds11.Tables[0].Rows.Count > 0)
            {
                if (Ds11.Tables[0].Rows[0]["hno"].ToString() != "")
                    Add = Ds11.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (Ds11.Tables[0].Rows[0]["bunm"].ToString() != "")
                    Add += Ds11.Tables[0].Rows[0]["bunm"].ToString();
                if (Ds11.Tables[0].Rows[0]["phone1"].ToString() != "")
                    strMobile = Ds11.Tables[0].Rows[0]["phone1"].ToString();

                txtBuilding1.Text = Add;
                txtArea1.Text = Ds11.Tables[0].Rows[0]["area"].ToString();
                txtLocality1.Text = Ds11.Tables[0].Rows[0]["street"].ToString();
                txtCity1.Text = Ds11.Tables[0].Rows[0]["city"].ToString();
                txtPin1.Text = Ds11.Tables[0].Rows[0]["pin"].ToString();
                txtState1.Text = Ds11.Tables[0].Rows[0]["state"].ToString();
                // Joins phone1 and Mobile with a space. For example, "P" and "M" give "P M", and
                // an empty phone1 leaves a leading space.
                txtTel1.Text = strMobile + " " + Ds11.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo1.Text = Ds11.Tables[0].Rows[0]["fax"].ToString();
                txtEmail1.Text = Ds11.Tables[0].Rows[0]["mailid1"].ToString();

            }
            // Set even when no address row was found, so a blank saved id is kept as 0.
            HdnAddId1.Value = Convert.ToString(addid);
            TxtAppealNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppealNo"]);
            TxtPassedBy.Text = Convert.ToString(dst.Tables[0].Rows[0]["PassedBy"]);
            TxtAppellents.Text = Convert.ToString(dst.Tables[0].Rows[0]["Appelants"]);
            TxtRespondents.Text = Convert.ToString(dst.Tables[0].Rows[0]["Respondents"]);
            TxtRespondentsName.Text = Convert.ToString(dst.Tables[0].Rows[0]["RespondentName"]);
            TxtSectionOrderPassed.Text = Convert.ToString(dst.Tables[0].Rows[0]["SectionOnWhichOrderPassed"]);
            // The "########" format rounds to a whole number and shows zero as empty text. For
            // example, 1234.56 shows "1235" and 0 shows "". On save, TryParse turns that empty
            // text back into 0.
            TxtA1.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_8_a_1"]).ToString("########");
            TxtA2.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_8_a_2"]).ToString("########");
            TxtA3.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_8_a_3"]).ToString("########");
            TxtB1.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_8_b_1"]).ToString("########");
            TxtB2.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_8_b_2"]).ToString("########");
            TxtC1.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_8_c_1"]).ToString("########");
            TxtC2.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_8_c_2"]).ToString("########");
            // Row 8 d 1 is stored and shown as text, not as an amount.
            TxtD1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Row_8_d_1"]);
            TxtD2.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_8_d_2"]).ToString("########");
            TxtD3.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_8_d_3"]).ToString("########");
            TxtE.Text = Convert.ToString(dst.Tables[0].Rows[0]["AnyOth_RelifClaimed"]);
            Txt_AppeledGroup.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppealGrounds"]);
            Txt_Name1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name1"]);
            Txt_Place1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place1"]);
            Txt_Status1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status1"]);
            Txt_Name2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name2"]);
            Txt_Place2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place2"]);
            Txt_Status2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status2"]);
            // The second address block comes from the record's own columns, with taluka shown in
            // the locality box. SaveData maps them back the same way.
            txtBuilding.Text = dst.Tables[0].Rows[0]["bunm"].ToString();
            txtArea.Text = dst.Tables[0].Rows[0]["area"].ToString();
            txtLocality.Text = dst.Tables[0].Rows[0]["taluka"].ToString();
            txtCity.Text = dst.Tables[0].Rows[0]["city"].ToString();
            txtPin.Text = dst.Tables[0].Rows[0]["pin"].ToString();
            txtState.Text = dst.Tables[0].Rows[0]["state"].ToString();
            txtTel.Text = dst.Tables[0].Rows[0]["phone"].ToString();
            txtFaxNo.Text = dst.Tables[0].Rows[0]["fax"].ToString();
            txtEmail.Text = dst.Tables[0].Rows[0]["mailid"].ToString();

            // Saved option values are list positions, so each must be a valid index for its radio
            // list, or setting SelectedIndex throws.
            RdoPenalty1.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["OptPanalityInterest1"]);
            RdoPenalty2.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["OptPanalityInterest2"]);
            RdoOpt_IWe.SelectedIndex = Convert.ToInt32(dst.Tables[0].Rows[0]["Opt_IWe"]);
            // Only non-empty dates are converted, and a database null gives "" here and is
            // skipped.
            if (dst.Tables[0].Rows[0]["ServiceDate"].ToString().Trim() != "")
                TxtDtServiceDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["ServiceDate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["OrderDated"].ToString().Trim() != "")
                TxtDTOrderDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["OrderDated"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["DisputePeriod_From"].ToString().Trim() != "")
                TxtDTDisputReleaseFrom.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DisputePeriod_From"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["DisputePeriod_To"].ToString().Trim() != "")
                TxtDTDisputReleaseTo.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DisputePeriod_To"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["DateOfFiling"].ToString().Trim() != "")
                TxtFilingDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DateOfFiling"]).ToString("dd-MMM-yyyy");

            if (dst.Tables[0].Rows[0]["Date1"].ToString().Trim() != "")
                Txt_Date1.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["Date2"].ToString().Trim() != "")
                Txt_Date2.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");
        }
    }

    private void FillSrNo()
    {
    }

    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // The dealer name is read again because the value set during the first-load fill is gone
        // on the save postback.
        DataTable dtDealer = new CalriMex.Function.Function().GetClientAddres(sCodeNo ?? "", (int)ENAddType.Dealer);
        if (dtDealer.Rows.Count > 0)
            DealerName = dtDealer.Rows[0]["businessnm"].ToString();
        string DTServiceDate = "";
        string DTOrderDate = "";
        string DTDisputeFrom = "";
        string DTDisputeTo = "";
        string DTFilingDate = "";
        string DTDate1 = "";
        string DTDate2 = "";
        // A failed or empty parse leaves the amount at 0, so blank amount boxes are saved as zero.
        double A1 = 0, A2 = 0, A3 = 0, B1 = 0, B2 = 0, C1 = 0, C2 = 0, D2 = 0, D3 = 0;
        Double.TryParse(TxtA1.Text, out A1);
        Double.TryParse(TxtA2.Text, out A2); 
        Double.TryParse(TxtA3.Text, out A3); 
        Double.TryParse(TxtB1.Text, out B1);
        Double.TryParse(TxtB2.Text, out B2);
        Double.TryParse(TxtC1.Text, out C1);
        Double.TryParse(TxtC2.Text, out C2);
        Double.TryParse(TxtD2.Text, out D2);
        Double.TryParse(TxtD3.Text, out D3);

        DTFilingDate = TxtFilingDate.Text;
        // An empty date box is sent as null. Any other text must parse with Convert.ToDateTime
        // under the current culture, or saving stops with a FormatException.
        if (DTFilingDate.Length == 0)
            DTFilingDate = null;
        else
            DTFilingDate = Convert.ToDateTime(DTFilingDate).ToString("dd-MMM-yyyy");
        DTServiceDate = TxtDtServiceDate.Text;
        if (DTServiceDate.Length == 0)
            DTServiceDate = null;
        else
            DTServiceDate = Convert.ToDateTime(DTServiceDate).ToString("dd-MMM-yyyy");


        DTOrderDate = TxtDTOrderDate.Text;
        if (DTOrderDate.Length == 0)
            DTOrderDate = null;
        else
            DTOrderDate = Convert.ToDateTime(DTOrderDate).ToString("dd-MMM-yyyy"); ;

        DTDisputeFrom = TxtDTDisputReleaseFrom.Text;
        if (DTDisputeFrom.Length == 0)
            DTDisputeFrom = null;
        else
            DTDisputeFrom = Convert.ToDateTime(DTDisputeFrom).ToString("dd-MMM-yyyy");

        DTDisputeTo = TxtDTDisputReleaseTo.Text;
        if (DTDisputeTo.Length == 0)
            DTDisputeTo = null;
        else
            DTDisputeTo = Convert.ToDateTime(DTDisputeTo).ToString("dd-MMM-yyyy");

        DTFilingDate = TxtFilingDate.Text;
        if (DTFilingDate.Length == 0)
            DTFilingDate = null;
        else
            DTFilingDate = Convert.ToDateTime(DTFilingDate).ToString("dd-MMM-yyyy"); 

        DTDate1= Txt_Date1.Text;
        if (DTDate1.Length == 0)
            DTDate1 = null;
        else
            DTDate1 = Convert.ToDateTime(DTDate1).ToString("dd-MMM-yyyy"); 
        
        DTDate2= Txt_Date2.Text;
        if (DTDate2.Length == 0)
            DTDate2 = null;
        else
            DTDate2 = Convert.ToDateTime(DTDate2).ToString("dd-MMM-yyyy"); 
        // Parameter names are '~'-separated and take the values that follow in the same order, so
        // a name and its value must be added or removed together. No @QryType is sent here. The
        // caption, annexure and IWeName parameters are sent as empty strings.
        dcn.FillDataset("usp_rvt_29", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Addressid1~@DealerName~@AppealNo~@OrderDated~@PassedBy~@Appelants~@Respondents~@RespondentName~@ServiceDate~@SectionOnWhichOrderPassed~@DisputePeriod_From~@DisputePeriod_To~@Row_8_a_1~@Row_8_a_2~@Row_8_a_3~@Row_8_b_1~@Row_8_b_2~@Row_8_c_1~@Row_8_c_2~@Row_8_d_1~@Row_8_d_2~@Row_8_d_3~@AnyOth_RelifClaimed~@OptPanalityInterest1~@OptPanalityInterest2~@AppealGrounds~@AppealGroundsCaption~@AppealGrounds_Annexure~@Date1~@Name1~@Place1~@Status1~@Date2~@Name2~@Place2~@Status2~@Opt_IWe~@IWeName~@DateOfFiling~@bunm~@taluka~@area~@pin~@city~@phone~@state~@fax~@mailid", sCodeNo, sUserId, SrNo, AssYear, PartyCode, HdnAddId1.Value, DealerName,
            TxtAppealNo.Text, DTOrderDate, TxtPassedBy.Text, TxtAppellents.Text, TxtRespondents.Text, TxtRespondentsName.Text, DTServiceDate, TxtSectionOrderPassed.Text, DTDisputeFrom, DTDisputeTo,
            A1, A2, A3, B1, B2, C1, C2, TxtD1.Text, D2, D3,
            TxtE.Text, RdoPenalty1.SelectedIndex, RdoPenalty2.SelectedIndex, Txt_AppeledGroup.Text, "", "", DTDate1, Txt_Name1.Text, Txt_Place1.Text, Txt_Status1.Text, DTDate2, Txt_Name2.Text, Txt_Place2.Text, Txt_Status2.Text, RdoOpt_IWe.SelectedIndex, "", DTFilingDate,
            txtBuilding.Text, txtLocality.Text, txtArea.Text, txtPin.Text, txtCity.Text, txtTel.Text, txtState.Text, txtFaxNo.Text, txtEmail.Text);
    }

    /// <summary>
    /// Saves and then leaves the page. If SaveData throws, the redirect never runs.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
}
