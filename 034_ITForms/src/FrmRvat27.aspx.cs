/*
 * Loads, shows and saves a single stored form record for the client held in session, on an ASP.NET
 * page with three tabs. Page_Load reads the client, assessment year, party code, record number and
 * user from session on every request. On the first request only, MasterDetail fills defaults from
 * the client's master data, and fillFormData then overwrites them from the stored record when the
 * record number is positive. On postback, Button2_Click runs SaveData, which parses and normalizes
 * the fields and sends them to usp_rvt_27 before redirecting. The fields dcn and dst are
 * reassigned by each data method and hold nothing between requests, because ASP.NET builds a new
 * page instance for every request.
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
using CalriMex.Function;

public class CyleTec_RVAT_OtherForms_FrmRvat27 : System.Web.UI.Page
{
    /// <summary>
    /// Holds the most recent result set; MasterDetail and fillFormData each replace it before
    /// reading, so no method depends on what another left here.
    /// </summary>
    DataSet dst = null;
    /// <summary>
    /// Replaced with a new connection object in MasterDetail, fillFormData and SaveData, each built
    /// with the same arguments from the current AssYear.
    /// </summary>
    dataConnSQL dcn;
    /// <summary>
    /// Holds only the first four characters of the session value; it is converted to an int for the
    /// connection and passed as a string to the save procedure.
    /// </summary>
    string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    string PartyCode = "";
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Runs on every request, postbacks included, so the session-derived fields are set before
    /// SaveData or any control event uses them; a missing ClientId, ITAssYear, ItPartyCode or
    /// ITUserId key makes ToString throw.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Resets to the first tab on each load; the RdoOpt_IWe change event is raised after
        // Page_Load in the page lifecycle, so its tab choice wins on that postback.
        TabContainer1.ActiveTabIndex = 0;
        Cls_ITServe_GenFunc cls = new Cls_ITServe_GenFunc();
         cls.SetPageTitles("FORM VAT-27", LblCode, LblHeading, LblAssYear);
        sCodeNo = Session["ClientId"].ToString();
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        // Convert.ToInt32 turns a missing EditSrNo into 0, so fillFormData is skipped and only the
        // MasterDetail defaults appear; this also overwrites the field initializer of 1.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        SetJavaScript();
        
        // Prefilling only on the first request keeps postbacks from overwriting what the user
        // typed, which view state carries back.
        if (Page.IsPostBack == false)
        {
            // Order matters: MasterDetail writes defaults first, and fillFormData then replaces
            // them with stored values; the reverse order would discard the stored record.
            MasterDetail();
            if (SrNo > 0)
            fillFormData(SrNo);
        }
        // Outside the first-load block, so the import button, hidden address id and address boxes
        // are handed to the helper on postbacks as well.
        frn.SetAddress(ImpAdd, HdnAddId,sCodeNo,txtBuilding,txtBuilding,txtArea,txtLocality,txtCity,txtPin,txtState,txtTel,txtFaxNo,txtEmail);
    }
    /// <summary>
    /// Initialized when the page instance is constructed, so it is ready before Page_Load calls
    /// SetJavaScript and SetAddress.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions(CalriMex.CommFunctions.OptionType.ITIndividual);
    /// <summary>
    /// Adds date handling to the six date boxes and the digit key filter to eight amount boxes;
    /// Txt_A_3 and Txt_D_1 get no filter, and Txt_D_1 is saved as text rather than a number.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(Txt_DateofService);
        frn.SetDateText(Txt_OrderDate);
        frn.SetDateText(Txt_DisputRelease_From);
        frn.SetDateText(Txt_DisputRelease_To);
        frn.SetDateText(veri_date);
        frn.SetDateText(txtDate1);
        Txt_A_1.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        Txt_A_2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        Txt_B_1.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        Txt_B_2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        Txt_C_1.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        Txt_C_2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

        Txt_D_2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        Txt_D_3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
    }

    
    protected System.Web.UI.WebControls.Label LblCode;
    protected System.Web.UI.WebControls.Label LblHeading;
    protected System.Web.UI.WebControls.Label LblAssYear;
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.TextBox Txt_OrderDate;
    protected System.Web.UI.WebControls.TextBox Txt_PassedBy;
    protected System.Web.UI.WebControls.TextBox Txt_To_1;
    protected System.Web.UI.WebControls.Label LblDealer;
    protected System.Web.UI.WebControls.TextBox txtDealer;
    protected System.Web.UI.WebControls.Label LblVat;
    protected System.Web.UI.WebControls.TextBox txtVat;
    protected System.Web.UI.WebControls.Button ImpAdd;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td2;
    protected System.Web.UI.WebControls.HiddenField HdnAddId;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td3;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td4;
    protected System.Web.UI.WebControls.TextBox txtBuilding;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td5;
    protected System.Web.UI.HtmlControls.HtmlTableRow Tr2;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td6;
    protected System.Web.UI.WebControls.TextBox txtArea;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td7;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td8;
    protected System.Web.UI.WebControls.TextBox txtLocality;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td9;
    protected System.Web.UI.HtmlControls.HtmlTableRow Tr3;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td10;
    protected System.Web.UI.WebControls.TextBox txtCity;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td11;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td12;
    protected System.Web.UI.WebControls.TextBox txtPin;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td13;
    protected System.Web.UI.HtmlControls.HtmlTableRow Tr4;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td14;
    protected System.Web.UI.WebControls.TextBox txtState;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td15;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td16;
    protected System.Web.UI.WebControls.TextBox txtTel;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td17;
    protected System.Web.UI.HtmlControls.HtmlTableRow Tr5;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td18;
    protected System.Web.UI.WebControls.TextBox txtFaxNo;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td19;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td20;
    protected System.Web.UI.WebControls.TextBox txtEmail;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td21;
    protected System.Web.UI.HtmlControls.HtmlTableRow Tr6;
    protected System.Web.UI.HtmlControls.HtmlTable TABLE1;
    protected System.Web.UI.WebControls.Panel Panel31;
    protected System.Web.UI.WebControls.TextBox Txt_DateofService;
    protected System.Web.UI.WebControls.TextBox Txt_SectionUnderWhichOrderPassed;
    protected System.Web.UI.WebControls.TextBox Txt_DisputRelease_From;
    protected System.Web.UI.WebControls.TextBox Txt_DisputRelease_To;
    protected System.Web.UI.WebControls.Panel Panel1;
    protected AjaxControlToolkit.TabPanel TabPanel1;
    protected System.Web.UI.WebControls.TextBox Txt_A_1;
    protected System.Web.UI.WebControls.TextBox Txt_A_2;
    protected System.Web.UI.WebControls.TextBox Txt_A_3;
    protected System.Web.UI.WebControls.TextBox Txt_B_1;
    protected System.Web.UI.WebControls.TextBox Txt_B_2;
    protected System.Web.UI.WebControls.TextBox Txt_C_1;
    protected System.Web.UI.WebControls.TextBox Txt_C_2;
    protected System.Web.UI.WebControls.TextBox Txt_D_1;
    protected System.Web.UI.WebControls.TextBox Txt_D_2;
    protected System.Web.UI.WebControls.TextBox Txt_D_3;
    protected System.Web.UI.WebControls.Panel Panel2;
    protected AjaxControlToolkit.TabPanel TabPanel2;
    protected System.Web.UI.WebControls.TextBox Txt_ReliefClaimed;
    protected System.Web.UI.WebControls.RadioButtonList RdoOpt_8_YesNo;
    protected System.Web.UI.WebControls.RadioButtonList RdoOpt_9_YesNo;
    protected System.Web.UI.WebControls.TextBox Txt_AppeledGroup;
    protected System.Web.UI.WebControls.TextBox txtDate1;
    protected System.Web.UI.WebControls.TextBox txtName1;
    protected System.Web.UI.WebControls.TextBox txtPlace1;
    protected System.Web.UI.WebControls.TextBox txtStatus1;
    protected System.Web.UI.WebControls.RadioButtonList RdoOpt_IWe;
    protected System.Web.UI.WebControls.RadioButtonList RdoOpt_MyOur;
    protected System.Web.UI.WebControls.TextBox veri_date;
    protected System.Web.UI.WebControls.TextBox veri_name;
    protected System.Web.UI.WebControls.TextBox veri_place;
    protected System.Web.UI.WebControls.TextBox veri_status;
    protected System.Web.UI.WebControls.Button Button2;
    protected System.Web.UI.WebControls.Panel Panel3;
    protected AjaxControlToolkit.TabPanel TabPanel3;
    protected AjaxControlToolkit.TabContainer TabContainer1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Fills default dealer, signatory, address, place and date values from two client-address
    /// lookups (kind arguments 7 and 2) and a setup query; each source uses only its first row, and
    /// an empty result leaves the boxes as they were.
    /// </summary>
    private void MasterDetail()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // The first lookup supplies business name, registration number, and the name and
        // designation copied into both the first signatory block and the verification block.
        DataTable dt = new Function().GetClientAddres(sCodeNo??"", 7);
        if (dt.Rows.Count > 0)
        {
            txtDealer.Text = dt.Rows[0]["businessnm"].ToString();
            txtVat.Text = dt.Rows[0]["vrn"].ToString();
            txtName1.Text = dt.Rows[0]["namert"].ToString();
            txtStatus1.Text = dt.Rows[0]["desig"].ToString();
            veri_name.Text = dt.Rows[0]["namert"].ToString();
            veri_status.Text = dt.Rows[0]["desig"].ToString();
        }
        dt = new Function().GetClientAddres(sCodeNo??"", 2);
        if (dt.Rows.Count > 0)
        {
            // Joins house number and building name with a comma; for example, hno "12" with an
            // empty Bunm gives "12,", and the check below trims it to "12", while an empty hno
            // gives ",Tower" because only a trailing comma is removed.
            txtBuilding.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea.Text = dt.Rows[0]["area"].ToString();
            txtLocality.Text = dt.Rows[0]["street"].ToString();
            txtCity.Text = dt.Rows[0]["city"].ToString();
            txtPin.Text = dt.Rows[0]["pin"].ToString();
            txtState.Text = dt.Rows[0]["state"].ToString();
            // Phone and mobile are joined with a single space, so one empty part leaves a leading
            // or trailing space.
            txtTel.Text = dt.Rows[0]["phone1"].ToString() + " " + dt.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dt.Rows[0]["fax"].ToString();
            txtEmail.Text = dt.Rows[0]["mailid1"].ToString();
            if (txtBuilding.Text.Trim().EndsWith(","))
                txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            // The address id stored in the hidden field is what SaveData later sends as
            // @Addressid.
            HdnAddId.Value = dt.Rows[0]["addressid"].ToString();
        }

        // A non-numeric or empty user id leaves intUserId at 0, and only this integer is placed in
        // the query text.
        int intUserId = 0;
        int.TryParse(sUserId, out intUserId);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + intUserId, CommandType.Text);
        // Checks for a table, a row and a non-empty place before reading; if any of these is
        // missing, both place boxes keep their current text.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
        {
            txtPlace1.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
            veri_place.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
        }
        // Uses the server culture's short date format; SaveData parses these boxes back with
        // Convert.ToDateTime under the same culture.
        txtDate1.Text = DateTime.Now.ToShortDateString();
        veri_date.Text = DateTime.Now.ToShortDateString();
    }

    /// <summary>
    /// Fetches the stored record with query type 1 for this client, user and record number. It
    /// reloads the address by the stored address id through a separate connection, then copies
    /// every saved field, radio choice and date onto the form.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        dst = dcn.FillDataset("usp_rvt_27", "@QryType~@CLIENTID~@UserId~@SrNO", 1, sCodeNo, sUserId, SNO);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            dataConnSQL dcnAddr = new dataConnSQL(0, 0);
            int intAddressId = 0;
            // An empty stored address id keeps 0, so the address query then looks up address id 0.
            if (dst.Tables[0].Rows[0]["addressid"].ToString() != "") 
                intAddressId = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);
            string Ad1 = "";
            string Ad2 = "";
            // Single quotes in the client code are doubled so the value stays within one SQL
            // string literal.
            DataSet ds = dcnAddr.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + intAddressId, CommandType.Text);

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Builds the building line differently from MasterDetail; for example, hno "12"
                // with bunm "Tower" gives "12,Tower", an empty hno gives "Tower", and an empty
                // bunm keeps "12,".
                if (ds.Tables[0].Rows[0]["hno"].ToString() != "")
                    Ad1 = ds.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (ds.Tables[0].Rows[0]["bunm"].ToString() != "")
                    Ad1 = Ad1 + ds.Tables[0].Rows[0]["bunm"].ToString();

                // STD code and phone join with a comma, for example "022" and "1234" giving
                // "022,1234", and the mobile is appended after a space further down.
                if (ds.Tables[0].Rows[0]["STD"].ToString() != "")
                    Ad2 = ds.Tables[0].Rows[0]["STD"].ToString() + ",";
                if (ds.Tables[0].Rows[0]["phone1"].ToString() != "")
                    Ad2 = Ad2 + ds.Tables[0].Rows[0]["phone1"].ToString();

                txtBuilding.Text = Ad1;
                txtArea.Text = ds.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = ds.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = ds.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = ds.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = ds.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = Ad2 + " " + ds.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = ds.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = ds.Tables[0].Rows[0]["mailid1"].ToString();
            }
            // Written even when no address row was found, so the hidden field then carries the
            // stored id or 0 into the next save.
            HdnAddId.Value = Convert.ToString(intAddressId);
            Txt_PassedBy.Text = Convert.ToString (dst.Tables[0].Rows[0]["PassedBy"]);
            Txt_To_1.Text = Convert.ToString (dst.Tables[0].Rows[0]["To_1"]);
            Txt_SectionUnderWhichOrderPassed.Text = Convert.ToString (dst.Tables[0].Rows[0]["SectionOnWhichOrderPassed"]);
            Txt_SectionUnderWhichOrderPassed.Text = Convert.ToString (dst.Tables[0].Rows[0]["SectionOnWhichOrderPassed"]);
            // The all-# custom format has no decimal point, so values are rounded to whole numbers
            // (1234.56 shows as 1235) and zero shows as an empty box; a database null makes
            // Convert.ToDecimal throw.
            Txt_A_1.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_6_a_1"]).ToString("########");
            Txt_A_2.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_6_a_2"]).ToString("########");
            Txt_A_3.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_6_a_3"]).ToString("########");
            Txt_B_1.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_6_b_1"]).ToString("########");
            Txt_B_2.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_6_b_2"]).ToString("########");
            Txt_C_1.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_6_c_1"]).ToString("########");
            Txt_C_2.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_6_c_2"]).ToString("########");
            // This column is read as plain text, matching SaveData, which sends Txt_D_1.Text
            // unparsed.
            Txt_D_1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Row_6_d_1"]);
            Txt_D_2.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_6_d_2"]).ToString("########");
            Txt_D_3.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["Row_6_d_3"]).ToString("########");
            Txt_ReliefClaimed.Text = Convert.ToString(dst.Tables[0].Rows[0]["AnyOth_RelifClaimed"]);
            Txt_AppeledGroup.Text = Convert.ToString(dst.Tables[0].Rows[0]["AppealGrounds"]);
            veri_name.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name2"]);
            veri_place.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place2"]);
            veri_status.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status2"]);
            txtName1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name1"]);
            txtPlace1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place1"]);
            txtStatus1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status1"]);
            // Stored integers become list positions directly; -1 clears the selection, and a value
            // beyond the item count throws when SelectedIndex is set.
            RdoOpt_IWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Opt_IWe"]);
            RdoOpt_MyOur.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Opt_MyOur"]);
            RdoOpt_8_YesNo.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["YesNo_8"]);
            RdoOpt_9_YesNo.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["YesNo_9"]);
            // A database null converts to an empty string and is skipped, leaving the box's
            // default; present dates are shown as two-digit day, abbreviated month name and
            // four-digit year.
            if (dst.Tables[0].Rows[0]["ServiceDate"].ToString().Trim() != "")
                Txt_DateofService.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["ServiceDate"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["OrderDated"].ToString().Trim() != "")
                Txt_OrderDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["OrderDated"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["DisputePeriod_From"].ToString().Trim() != "")
                Txt_DisputRelease_From.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DisputePeriod_From"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["DisputePeriod_To"].ToString().Trim() != "")
                Txt_DisputRelease_To.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DisputePeriod_To"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["Date1"].ToString().Trim() != "")
                txtDate1.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["Date2"].ToString().Trim() != "")
                veri_date.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");
        }
    }

    /// <summary>
    /// Collects all form fields into the save procedure call; the tilde-separated name list and the
    /// value list are written in the same order, 39 of each, so any new field must be added to both
    /// at the same position.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        string fStr_OrderDate = "";
        string fStr_ServiceDate = "";
        string fStr_DisputePeriod_From = "";
        string fStr_DisputePeriod_To = "";
        string Str_Date1 = "";
        string Str_Date2 = "";

        double Row_6_a_1 = 0;
        double Row_6_a_2 = 0;
        double Row_6_a_3 = 0;
        double Row_6_b_1 = 0;
        double Row_6_b_2 = 0;
        double Row_6_c_1 = 0;
        double Row_6_c_2 = 0;
        double Row_6_d_2 = 0;
        double Row_6_d_3 = 0;

        // TryParse leaves 0 for blank or unparseable text, so for example "12a" is saved as 0
        // rather than stopping the save.
        double.TryParse(Txt_A_1.Text, out Row_6_a_1);
        double.TryParse(Txt_A_2.Text, out Row_6_a_2);
        double.TryParse(Txt_A_3.Text, out Row_6_a_3);
        double.TryParse(Txt_B_1.Text, out Row_6_b_1);
        double.TryParse(Txt_B_2.Text, out Row_6_b_2);
        double.TryParse(Txt_C_1.Text, out Row_6_c_1);
        double.TryParse(Txt_C_2.Text, out Row_6_c_2);
        double.TryParse(Txt_D_2.Text, out Row_6_d_2);
        double.TryParse(Txt_D_3.Text, out Row_6_d_3);

        fStr_ServiceDate = Txt_DateofService.Text;
        // Empty date text is sent as null; any other text is parsed and re-rendered as
        // dd-MMM-yyyy, and text that cannot be parsed throws FormatException before the procedure
        // runs.
        if (fStr_ServiceDate.Length == 0) fStr_ServiceDate = null; else fStr_ServiceDate = Convert.ToDateTime(fStr_ServiceDate).ToString("dd-MMM-yyyy");
        fStr_OrderDate = Txt_OrderDate.Text;
        if (fStr_OrderDate.Length == 0) fStr_OrderDate = null; else fStr_OrderDate = Convert.ToDateTime(fStr_OrderDate).ToString("dd-MMM-yyyy");
        fStr_DisputePeriod_From = Txt_DisputRelease_From.Text;
        if (fStr_DisputePeriod_From.Length == 0) fStr_DisputePeriod_From = null; else fStr_DisputePeriod_From = Convert.ToDateTime(fStr_DisputePeriod_From).ToString("dd-MMM-yyyy");
        fStr_DisputePeriod_To = Txt_DisputRelease_To.Text;
        if (fStr_DisputePeriod_To.Length == 0) fStr_DisputePeriod_To = null; else fStr_DisputePeriod_To = Convert.ToDateTime(fStr_DisputePeriod_To).ToString("dd-MMM-yyyy");

        Str_Date1 = txtDate1.Text;
        if (Str_Date1.Length == 0) Str_Date1 = null; else Str_Date1 = Convert.ToDateTime(Str_Date1).ToString("dd-MMM-yyyy");
        Str_Date2 = veri_date.Text;
        if (Str_Date2.Length == 0) Str_Date2 = null; else Str_Date2 = Convert.ToDateTime(Str_Date2).ToString("dd-MMM-yyyy");

        // SrNo comes from session in Page_Load, so 0 on a fresh form and the edited record's
        // number otherwise; the annexure parameter is always sent as an empty string.
        dcn.ExecNonQry("usp_rvt_27",
            "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Addressid~@OrderDated~@PassedBy~@To_1~@Dealer_person_Name~@ServiceDate~@SectionOnWhichOrderPassed~@DisputePeriod_From~@DisputePeriod_To~@Row_6_a_1~@Row_6_a_2~@Row_6_a_3~@Row_6_b_1~@Row_6_b_2~@Row_6_c_1~@Row_6_c_2~@Row_6_d_1~@Row_6_d_2~@Row_6_d_3~@AnyOth_RelifClaimed~@AppealGrounds~@AppealGrounds_Annexure~@Date1~@Name1~@Place1~@Status1~@Date2~@Name2~@Place2~@Status2~@Opt_IWe~@YesNo_8~@YesNo_9~@Opt_myour",
            sCodeNo, sUserId, SrNo, AssYear, PartyCode, HdnAddId.Value,
            fStr_OrderDate, Txt_PassedBy.Text, Txt_To_1.Text, txtDealer.Text, fStr_ServiceDate,
            Txt_SectionUnderWhichOrderPassed.Text, fStr_DisputePeriod_From, fStr_DisputePeriod_To,
            Row_6_a_1, Row_6_a_2, Row_6_a_3, Row_6_b_1, Row_6_b_2, Row_6_c_1, Row_6_c_2, Txt_D_1.Text, Row_6_d_2, Row_6_d_3,
            Txt_ReliefClaimed.Text, Txt_AppeledGroup.Text, "",
            Str_Date1, txtName1.Text, txtPlace1.Text, txtStatus1.Text, Str_Date2,
            veri_name.Text, veri_place.Text, veri_status.Text,
            RdoOpt_IWe.SelectedIndex, RdoOpt_8_YesNo.SelectedIndex, RdoOpt_9_YesNo.SelectedIndex,RdoOpt_MyOur.SelectedIndex);
    }

    protected void DDLSrNo_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Saves and then redirects; if SaveData throws, the redirect is never reached and the user
    /// stays on the page.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    /// <summary>
    /// Keeps the possessive choice in step with the pronoun choice: index 0 sets 0 and index 1 sets
    /// 1, while no selection (-1) leaves it unchanged. Then it locks that list and returns to the
    /// third tab, overriding the reset in Page_Load.
    /// </summary>
    protected void RdoOpt_IWe_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (RdoOpt_IWe.SelectedIndex == 0) RdoOpt_MyOur.SelectedIndex = 0;
        else if (RdoOpt_IWe.SelectedIndex == 1) RdoOpt_MyOur.SelectedIndex = 1;
        RdoOpt_MyOur.Enabled = false;
        TabContainer1.ActiveTabIndex = 2;
    }
    /// <summary>
    /// The initial 1 never reaches a data method, because Page_Load overwrites SrNo from session on
    /// every request before anything reads it.
    /// </summary>
    int SrNo = 1;
}
