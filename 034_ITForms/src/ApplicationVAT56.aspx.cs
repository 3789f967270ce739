/*
 * Loads, shows and saves one FORM VAT-56 record for the party held in session. On every request
 * Page_Load reads the party code, assessment year, record number and user id from session and
 * attaches date and digit handling to text boxes. On the first request only, it fills defaults
 * from the client's master and address records, and when the record number is above zero it
 * overwrites them with the stored record. The save button collects the controls into usp_rvt_56
 * parameters, then redirects on success or shows an alert. The dcn field is shared: SaveData
 * creates it and Button1_Click reads its LastError afterward.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CalriMex.CommFunctions;

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT56 : System.Web.UI.Page
{
    /// <summary>
    /// Assessment year from session; it is converted to int whenever a dataConnSQL is built, so an
    /// empty or non-numeric value throws at that point.
    /// </summary>
    private string AssYear = "";
    private string sCodeNo = "";
    string sUserId = "";
    /// <summary>
    /// Record number from session; a missing value converts to 0, and 0 means no stored record is
    /// loaded.
    /// </summary>
    private int SrNo;
    DataSet dst;
    /// <summary>
    /// Built with (0, 0) and used only in fillFormData for the pmadd address lookup.
    /// </summary>
    dataConnSQL dc;
    /// <summary>
    /// Per-assessment-year connection, rebuilt by each method that uses it, so LastError always
    /// belongs to the most recent call.
    /// </summary>
    dataConnSQL dcn;

    frontEndFunctions frn = new frontEndFunctions(2);

    /// <summary>
    /// Session["ItPartyCode"] and Session["ITUserId"] are read with ToString, so both must be
    /// present; the other two go through Convert, which yields empty or zero when absent.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        TabContainer1.ActiveTabIndex = 0;
        Cls_ITServe_GenFunc FRN = new Cls_ITServe_GenFunc();
        FRN.SetPageTitles("FORM VAT-56", new Label[] { LblCode, LblHeading, LblAssYear });
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToString(Session["ITAssYear"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        // Client-side behaviour is attached on every request, postbacks included.
        SetJavaScript();

        // Filling only on the first request keeps the user's typed values on postback;
        // MasterDetail runs before fillFormData so a stored record's fields replace the defaults.
        if (!IsPostBack)
        {
            MasterDetail();
            if (SrNo > 0) fillFormData(SrNo);
        }
        // SetAddress receives the address controls, the hidden address id and the party code on
        // every request, after any first-request fill.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin,
       txtState, txtTel, txtFaxNo, txtEmail);


    }
    /// <summary>
    /// Prefills a new form: dealer, VAT number, PAN and signatory name and status from the lookup
    /// with argument 7, the address from the lookup with argument 2, the return place from the
    /// user's setup row, and today's date for both signing dates.
    /// </summary>
    private void MasterDetail()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataTable dtpm = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 7);
        if (dtpm.Rows.Count > 0)
        {
            txtDealer.Text = dtpm.Rows[0]["businessnm"].ToString();
            txtVat.Text = dtpm.Rows[0]["vrn"].ToString();
            TxtVarFullNameFirst.Text = dtpm.Rows[0]["namert"].ToString();
            TxtVarStatus.Text = dtpm.Rows[0]["desig"].ToString();
            TxtAFullNameFirst.Text = dtpm.Rows[0]["namert"].ToString();
            TxtAStatus.Text = dtpm.Rows[0]["desig"].ToString();
            txtPan.Text = dtpm.Rows[0]["paccno"].ToString();
            string sRespnm = "";
            string sRstatu = "";
            // Status "01" puts the Name column into both signatory names and "Sole Proprietor"
            // into both statuses; "03" sets both statuses to "Karta" and keeps namert; any other
            // code keeps namert and desig.
            sRstatu = dtpm.Rows[0]["Statu"].ToString().Trim();
            if (sRstatu == "01") sRespnm = "Sole Proprietor";

            if (sRstatu == "03") TxtAStatus.Text = TxtVarStatus.Text = sRespnm = "Karta";
            if (sRstatu == "01")
            {
                TxtVarFullNameFirst.Text = TxtAFullNameFirst.Text = dtpm.Rows[0]["Name"].ToString().Trim();
                TxtAStatus.Text = TxtVarStatus.Text = sRespnm;
            }
        }
        dtpm = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 2);
        if (dtpm.Rows.Count > 0)
        {
            // With an empty Bunm the joined text ends in a comma, for example "12,", which the
            // trim step below turns into "12".
            txtBuilding.Text = dtpm.Rows[0]["hno"].ToString() + "," + dtpm.Rows[0]["Bunm"].ToString();
            txtArea.Text = dtpm.Rows[0]["area"].ToString();
            txtLocality.Text = dtpm.Rows[0]["street"].ToString();
            txtCity.Text = dtpm.Rows[0]["city"].ToString();
            txtPin.Text = dtpm.Rows[0]["pin"].ToString();
            txtState.Text = dtpm.Rows[0]["state"].ToString();
            // Phone and mobile are joined with one space, so with both empty the box holds a
            // single space.
            txtTel.Text = dtpm.Rows[0]["phone1"].ToString() + " " + dtpm.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dtpm.Rows[0]["fax"].ToString();
            txtEmail.Text = dtpm.Rows[0]["mailid1"].ToString();
            if (txtBuilding.Text.Trim().EndsWith(",")) txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            HdnAddId.Value = dtpm.Rows[0]["addressid"].ToString();
        }

        int iUserId = 0;
        // A non-numeric user id leaves iUserId at 0, and the setup query still runs with 0.
        int.TryParse(sUserId, out iUserId);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + iUserId, System.Data.CommandType.Text);
        // An empty ReturnPlace leaves both place boxes blank.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
        {
            TxtVarRvatPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
            TxtARvatPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
        }

        // ToShortDateString follows the server's current culture, unlike the dd-MMM-yyyy text used
        // for stored dates.
        TxtARvatDate.Text = System.DateTime.Now.ToShortDateString();
        TxtVarRvatDate.Text = System.DateTime.Now.ToShortDateString();


    }

    /// <summary>
    /// Adds date handling to the four date boxes and digit handling to the six Point 11 amount
    /// boxes through the frn helper.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(TxtDtDateOfOrder);
        frn.SetDateText(TxtDateOfFilling);
        frn.SetDateText(TxtVarRvatDate);
        frn.SetDateText(TxtARvatDate);
        frn.SetDigitText(TxtPoint11_a1);
        frn.SetDigitText(TxtPoint11_a2);
        frn.SetDigitText(TxtPoint11_a3);
        frn.SetDigitText(TxtPoint11_b1);
        frn.SetDigitText(TxtPoint11_b2);
        frn.SetDigitText(TxtPoint11_b3);


    }
    
    /// <summary>
    /// Loads record SNO for the party through usp_rvt_56 with query type 1 and overwrites the
    /// prefilled controls from its first row; when no row comes back, the controls keep the
    /// MasterDetail values.
    /// </summary>
    private void fillFormData(int SNO)
    {

        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        dc = new dataConnSQL(0, 0);

        dst = dcn.FillDataset("usp_rvt_56", "@QryType~@CLIENTID~@SrNO", new object[] { 1, sCodeNo, SNO });
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            int iadd = 0;
            // An empty Addressid leaves iadd at 0, and the address boxes then keep the
            // MasterDetail values unless pmadd has a matching row.
            if (dst.Tables[0].Rows[0]["Addressid"].ToString() != "") iadd = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid"]);
            // Single quotes in the party code are doubled before it is placed in the query text.
            DataSet dtl = dc.FillDataset("Select hno,bunm,phone1,area,street,city,pin,state,fax,mailid1,mobile from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and Addressid=" + iadd, System.Data.CommandType.Text);
            if (dtl.Tables.Count > 0 && dtl.Tables[0].Rows.Count > 0)
            {
                txtBuilding.Text = dtl.Tables[0].Rows[0]["hno"].ToString() + "," + dtl.Tables[0].Rows[0]["bunm"].ToString();
                txtArea.Text = dtl.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = dtl.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = dtl.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = dtl.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = dtl.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = dtl.Tables[0].Rows[0]["phone1"].ToString() + " " + dtl.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = dtl.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = dtl.Tables[0].Rows[0]["mailid1"].ToString();
            }
            // The hidden id takes the stored address id even when no pmadd row matched, so a later
            // save sends that id.
            HdnAddId.Value = Convert.ToString(iadd);

            TxtToName.Text = Convert.ToString(dst.Tables[0].Rows[0]["ToName"]);
            TxtGroundfor.Text = Convert.ToString(dst.Tables[0].Rows[0]["Ground_for"]); TxtAFullNameFirst.Text = Convert.ToString(dst.Tables[0].Rows[0]["AFullNameFirst"]);
            TxtARvatPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["ARvatPlace"]);
            TxtAStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["AStatus"]);
            TxtVarFullNameFirst.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarFullNameFirst"]);
            TxtVarRvatPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarRvatPlace"]);
            TxtVarStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarStatus"]);
            TxtSection.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sections"]);
            TxtAuthority.Text = Convert.ToString(dst.Tables[0].Rows[0]["Authority_concerned"]);
            // A stored 0 leaves the amount box as it was, so zero amounts show as empty.
            if (dst.Tables[0].Rows[0]["Point11_a1"].ToString() != "0") TxtPoint11_a1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point11_a1"]);
            if (dst.Tables[0].Rows[0]["Point11_a2"].ToString() != "0") TxtPoint11_a2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point11_a2"]);
            if (dst.Tables[0].Rows[0]["Point11_a3"].ToString() != "0") TxtPoint11_a3.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point11_a3"]);
            if (dst.Tables[0].Rows[0]["Point11_b1"].ToString() != "0") TxtPoint11_b1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point11_b1"]);
            if (dst.Tables[0].Rows[0]["Point11_b2"].ToString() != "0") TxtPoint11_b2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point11_b2"]);
            if (dst.Tables[0].Rows[0]["Point11_b3"].ToString() != "0") TxtPoint11_b3.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point11_b3"]);
            TxtPeriod.Text = Convert.ToString(dst.Tables[0].Rows[0]["Period_order"]);

            // An empty ChkVal leaves the check list as it was.
            if (Convert.ToString(dst.Tables[0].Rows[0]["ChkVal"]).Trim() != "") frn.setCheckListValue(chkp9, Convert.ToString(dst.Tables[0].Rows[0]["ChkVal"]));
            // Stored Point9, Point10 and Point12 are used as item indexes, while SaveData stores
            // SelectedValue; the round trip holds only when each item's value equals its position.
            RdoPoint9.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Point9"]);
            RdoPoint10.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Point10"]);
            RdoPoint12.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Point12"]);

            // An empty date column leaves the box as set earlier, so the two signing dates keep
            // today's date from MasterDetail; a filled column is shown as dd-MMM-yyyy.
            if (dst.Tables[0].Rows[0]["DATEOFORDER"].ToString().Trim() != "") TxtDtDateOfOrder.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DATEOFORDER"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["DateOffiling"].ToString().Trim() != "") TxtDateOfFilling.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DateOffiling"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["ARvatDate"].ToString().Trim() != "") TxtARvatDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["ARvatDate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["VarRvatDate"].ToString().Trim() != "") TxtVarRvatDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VarRvatDate"]).ToString("dd-MMM-yyyy");
            bool ISFILED = false;
            // bool.TryParse accepts only "True" or "False" in any case; any other text leaves
            // ISFILED false.
            bool.TryParse(dst.Tables[0].Rows[0]["Filed"].ToString(), out ISFILED);

        }
    }
    /// <summary>
    /// Reads every control into typed values and passes them, with the session values, to
    /// usp_rvt_56; failures are left in dcn.LastError for the caller.
    /// </summary>
    private void SaveData()
    {

        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        String fILed = "";
        String rVATDATE = "";
        String aRVATDATE = "";
        String vARRVATDATE = "";
        String chkVAL = "";
        int POINT9 = 0;
        int POINT10 = 0;
        int POINT12 = 0;
        double Point1_a1 = 0;
        double Point1_a2 = 0;
        double Point1_a3 = 0;
        double Point1_b1 = 0;
        double Point1_b2 = 0;
        double Point1_b3 = 0;
        // Empty or unparsable selections and amounts become 0 instead of failing.
        int.TryParse(RdoPoint9.SelectedValue, out POINT9);
        int.TryParse(RdoPoint10.SelectedValue, out POINT10);
        int.TryParse(RdoPoint12.SelectedValue, out POINT12);
        double.TryParse(TxtPoint11_a1.Text, out Point1_a1);
        double.TryParse(TxtPoint11_a2.Text, out Point1_a2);
        double.TryParse(TxtPoint11_a3.Text, out Point1_a3);
        double.TryParse(TxtPoint11_b1.Text, out Point1_b1);
        double.TryParse(TxtPoint11_b2.Text, out Point1_b2);
        double.TryParse(TxtPoint11_b3.Text, out Point1_b3);
        chkVAL = frn.getCheckListValue(chkp9);

        object d1 = null;
        // Each date box goes through getDateInBox: an empty result becomes null and anything else
        // is reformatted as dd-MMM-yyyy, so the result must not be null and non-empty text must
        // parse as a date.
        d1 = frn.getDateInBox(TxtDateOfFilling);

        fILed = d1.ToString();
        if (fILed.Length == 0) fILed = null;
        else fILed = Convert.ToDateTime(fILed).ToString("dd-MMM-yyyy");

        d1 = null;
        d1 = frn.getDateInBox(TxtDtDateOfOrder);

        // The date-of-order box feeds the @DateOfOrder parameter.
        rVATDATE = d1.ToString();
        if (rVATDATE.Length == 0) rVATDATE = null;
        else rVATDATE = Convert.ToDateTime(rVATDATE).ToString("dd-MMM-yyyy");

        d1 = null;
        d1 = frn.getDateInBox(TxtARvatDate);

        aRVATDATE = d1.ToString();
        if (aRVATDATE.Length == 0) aRVATDATE = null;
        else aRVATDATE = Convert.ToDateTime(aRVATDATE).ToString("dd-MMM-yyyy");

        d1 = null;
        d1 = frn.getDateInBox(TxtVarRvatDate);

        vARRVATDATE = d1.ToString();
        if (vARRVATDATE.Length == 0) vARRVATDATE = null;
        else vARRVATDATE = Convert.ToDateTime(vARRVATDATE).ToString("dd-MMM-yyyy");

        int addressno = 0;
        // An empty hidden id sends address 0; non-numeric text would throw in Convert.ToInt32.
        if (HdnAddId.Value != "")
            addressno = Convert.ToInt32(HdnAddId.Value);
        // The ~-separated names line up item for item with the values array, 32 each, so both
        // lists must change together; sCodeNo goes to both @CLIENTID and @PartyCode, and
        // @AddressChanged is always 0.
        dcn.ExecNonQry("usp_rvt_56", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Addressid~@AddressChanged~@ToName~@DateOfOrder~@Period_order~@Sections~@Authority_concerned~@Ground_for~@DateOffiling~@ChkVal~@Point9~@Point10~@Point11_a1~@Point11_a2~@Point11_a3~@Point11_b1~@Point11_b2~@Point11_b3~@Point12~@AFullNameFirst~@ARvatPlace~@ARvatDate~@AStatus~@VarFullNameFirst~@VarRvatPlace~@VarRvatDate~@VarStatus", new object[] { sCodeNo, sUserId, SrNo, AssYear, sCodeNo, addressno, 0, TxtToName.Text, rVATDATE, TxtPeriod.Text, TxtSection.Text, TxtAuthority.Text, TxtGroundfor.Text, fILed, chkVAL, POINT9, POINT10, Point1_a1, Point1_a2, Point1_a3, Point1_b1, Point1_b2, Point1_b3, POINT12, TxtAFullNameFirst.Text, TxtARvatPlace.Text, aRVATDATE, TxtAStatus.Text, TxtVarFullNameFirst.Text, TxtVarRvatPlace.Text, vARRVATDATE, TxtVarStatus.Text });
        string sMsg = dcn.LastError;

    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        // The check reads the connection SaveData just created; an exception inside SaveData, such
        // as from an unparsable date, is not caught here.
        if (!string.IsNullOrEmpty(dcn.LastError))
        {
            // The alert is registered as a startup script, so it appears when the same page is
            // sent back with the user's entries kept.
            ClientScript.RegisterStartupScript(GetType(), "SaveErr", "alert('Unable to save the form.');", true);
            return;
        }
        // The redirect runs only after a successful SaveData, and it ends the current
        // response.
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
}
