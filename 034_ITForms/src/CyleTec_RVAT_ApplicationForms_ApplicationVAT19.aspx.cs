/*
 * Drives the FORM VAT-19 entry page, holding one record keyed by client code and a serial number
 * kept in session. Page_Load reads the party code, assessment year, edit serial and user id from
 * session on every request. On the first request MasterDetail prefills the fields from the
 * client's corporate and communication addresses and the setup table; when the serial is above
 * zero, fillFormData then overwrites them with the saved record from usp_rvt_19, so saved values
 * win over the defaults. SaveData sends every field back to usp_rvt_19 and stores the returned
 * serial as EditSrNo, so later loads reopen that same record. Both buttons save and then redirect.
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
using System.Data.SqlClient;

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT19 : System.Web.UI.Page
{
    string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    frontEndFunctions frn = new frontEndFunctions(eLedger.Profit_and_Loss_A);
    private int SrNo;
    DataSet dst;
    dataConnSQL dc;
    dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        TabContainer1.ActiveTabIndex = 0;
        // A missing Tab key gives null, which is not equal to "", so Convert.ToInt16(null) runs
        // and returns 0; a non-numeric value throws FormatException.
        if (Request.QueryString["Tab"] != "")
            TabContainer1.ActiveTabIndex = Convert.ToInt16(Request.QueryString["Tab"]);

        Cls_ITServe_GenFunc fnc = new Cls_ITServe_GenFunc();
        fnc.SetPageTitles("FORM VAT-19", new Label[3] { LblCode, LblHeading, LblAssYear });
        // Indexing a missing ItPartyCode or ITUserId entry and calling ToString throws, so the
        // session must be set up before this page is reached.
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToString(Session["ITAssYear"]);
        // A missing EditSrNo converts to 0, which leaves the form as a new entry that holds only
        // the MasterDetail defaults.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        // Runs before the IsPostBack check, so the date and digit behaviour is attached on
        // postbacks as well.
        SetJavaScript();
        if (!IsPostBack)
        {
            MasterDetail();
            if (SrNo > 0)
                fillFormData(SrNo);
        }
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
    }
    private void MasterDetail()
    {
        dcn = new dataConnSQL(Convert.ToInt32(eITRETURN_COMPANY.RVAT), Convert.ToInt32(AssYear));
        // Only the first corporate row is used. It supplies the dealer name, VRN and PAN, plus the
        // default name and designation for both the declaration and the verification.
        DataTable dt = new Function().GetClientAddres(sCodeNo, (int)AddressType.Corporate);
        if (dt.Rows.Count > 0)
        {
            txtDealer.Text = dt.Rows[0]["businessnm"].ToString();
            txtVat.Text = dt.Rows[0]["vrn"].ToString();
            TxtDeclarationName.Text = dt.Rows[0]["namert"].ToString();
            TxtDeclarationStatus.Text = dt.Rows[0]["desig"].ToString();
            TxtVerifyName.Text = dt.Rows[0]["namert"].ToString();
            TXTVerifyStatus.Text = dt.Rows[0]["desig"].ToString();
            txtPan.Text = dt.Rows[0]["paccno"].ToString();

            string strDes = "";
            string strStat = "";

            strStat = dt.Rows[0]["Statu"].ToString().Trim();
            if (strStat == "01")
                strDes = "Sole Proprietor";
            if (strStat == "03")
                strDes = "Karta";
            // For status "01" both name boxes switch from namert to Name, and both status boxes
            // get "Sole Proprietor" in place of desig.
            if (strStat == "01")
            {

                TxtDeclarationName.Text = TxtVerifyName.Text = dt.Rows[0]["Name"].ToString().Trim();
                TXTVerifyStatus.Text = TxtDeclarationStatus.Text = strDes;


            }
        }

        dt = new Function().GetClientAddres(sCodeNo, (int)AddressType.Communication);
        if (dt.Rows.Count > 0)
        {
            txtBuilding.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea.Text = dt.Rows[0]["area"].ToString();
            txtLocality.Text = dt.Rows[0]["street"].ToString();
            txtCity.Text = dt.Rows[0]["city"].ToString();
            txtPin.Text = dt.Rows[0]["pin"].ToString();
            txtState.Text = dt.Rows[0]["state"].ToString();
            txtTel.Text = dt.Rows[0]["phone1"].ToString() + " " + dt.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dt.Rows[0]["fax"].ToString();
            txtEmail.Text = dt.Rows[0]["mailid1"].ToString();
            // The building text is "hno,Bunm", so an empty Bunm leaves a trailing comma. For
            // example "12" and "" give "12,", which this trims to "12".
            if (txtBuilding.Text.Trim().EndsWith(","))
                txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            // The address id is kept in a hidden field so that SaveData can send it as @AddressId.
            HdnAddId.Value = dt.Rows[0]["addressid"].ToString();
        }
        int userId;
        // A non-numeric user id leaves userId at 0, and the query then runs with UserId=0.
        int.TryParse(sUserId, out userId);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + userId, CommandType.Text);
        if (dst.Tables.Count > 0)
        {
            // The return place is copied only when the first row has a non-empty value; otherwise
            // both place boxes keep what they had.
            if (dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
            {
                TxtDeclarationPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
                TXTVerifyPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
            }
        }
        // Both dates default to today in the server's short date format. fillFormData replaces
        // each one only when the saved record holds a date.
        TxtDTDeclarationDate.Text = System.DateTime.Now.ToShortDateString();
        TxtDtVerifyDate.Text = DateTime.Now.ToShortDateString();
    }

    private void SetJavaScript()
    {
        // Registers the two date boxes with SetDateText and the three demand amounts with
        // SetDigitText.
        frn.SetDateText(TxtDTDeclarationDate);
        frn.SetDateText(TxtDtVerifyDate);
        frn.SetDigitText(TxtDemanddeposited);
        frn.SetDigitText(TxtDemandCreated);
        frn.SetDigitText(TxtBalanceDemand);

    }
    /// <summary>
    /// Loads the saved record with query type 1 for this client and serial. If no row comes back,
    /// every field keeps its MasterDetail default.
    /// </summary>
    private void fillFormData(int SNO)
    {
        DataTable dt = new Function().GetClientAddres(sCodeNo, (int)AddressType.Corporate);
        dcn = new dataConnSQL(Convert.ToInt32(eITRETURN_COMPANY.RVAT), Convert.ToInt32(AssYear));
        dc = new dataConnSQL(0, 0);
        dst = dcn.FillDataset("usp_rvt_19", "@QryType~@CLIENTID~@SrNO", int.Parse("1"), sCodeNo, SNO);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                int AddId = 0;
                // A blank Addressid becomes 0, which is used both in the pmadd lookup and as the
                // hidden field value.
                if (dst.Tables[0].Rows[0]["Addressid"].ToString() != "")
                    AddId = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid"]);
                // Runs on the connection built with (0, 0). sCodeNo has its single quotes doubled
                // so that it fits inside the quoted literal.
                DataSet ds = dc.FillDataset("Select hno,bunm,phone1,area,street,city,pin,state,fax,mailid1,mobile from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and Addressid=" + AddId + "", CommandType.Text);
                // When no pmadd row matches, the address boxes keep their MasterDetail values, but
                // HdnAddId is still set to AddId below.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        txtBuilding.Text = ds.Tables[0].Rows[0]["hno"].ToString() + "," + ds.Tables[0].Rows[0]["bunm"].ToString();
                        txtArea.Text = ds.Tables[0].Rows[0]["area"].ToString();
                        txtLocality.Text = ds.Tables[0].Rows[0]["street"].ToString();
                        txtCity.Text = ds.Tables[0].Rows[0]["city"].ToString();
                        txtPin.Text = ds.Tables[0].Rows[0]["pin"].ToString();
                        txtState.Text = ds.Tables[0].Rows[0]["state"].ToString();
                        txtTel.Text = ds.Tables[0].Rows[0]["phone1"].ToString() + " " + ds.Tables[0].Rows[0]["Mobile"].ToString();
                        txtFaxNo.Text = ds.Tables[0].Rows[0]["fax"].ToString();
                        txtEmail.Text = ds.Tables[0].Rows[0]["mailid1"].ToString();
                    }
                }

                HdnAddId.Value = Convert.ToString(AddId);
                TxtDeclarationPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["ARvat20Place"]);
                TxtDeclarationName.Text = Convert.ToString(dst.Tables[0].Rows[0]["AFullNameFirst"]);
                TxtDeclarationStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["AStatus"]);
                TXTVerifyPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarRvat20Place"]);
                TxtVerifyName.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarFullNameFirst"]);
                TXTVerifyStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarStatus"]);
                TxtToName.Text = Convert.ToString(dst.Tables[0].Rows[0]["ToName"]);
                TxtSections.Text = Convert.ToString(dst.Tables[0].Rows[0]["Sections"]);
                TxtPeriodOrder.Text = Convert.ToString(dst.Tables[0].Rows[0]["PeriodOrder"]);
                TxtDemandCreated.Text = Convert.ToString(dst.Tables[0].Rows[0]["DemandCreated"]);
                TxtDemanddeposited.Text = Convert.ToString(dst.Tables[0].Rows[0]["Demanddeposited"]);
                TxtBalanceDemand.Text = Convert.ToString(dst.Tables[0].Rows[0]["BalanceDemand"]);
                TxtPeriodNoOfInst.Text = Convert.ToString(dst.Tables[0].Rows[0]["PeriodNoOfInst"]);

                // A stored date is reformatted to dd-MMM-yyyy only when it is non-blank.
                // Convert.ToDateTime throws if the stored value is not a date.
                if (dst.Tables[0].Rows[0]["ARvat20Date"].ToString().Trim() != "")
                    TxtDTDeclarationDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["ARvat20Date"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["VarRvat20Date"].ToString().Trim() != "")
                    TxtDtVerifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VarRvat20Date"]).ToString("dd-MMM-yyyy");

                bool Filed = false;
                Boolean.TryParse(dst.Tables[0].Rows[0]["Filed"].ToString(), out Filed);
            }
        }
    }

    /// <summary>
    /// Builds a fresh connection for the RVAT company and year, then converts the form into
    /// usp_rvt_19 parameters with query type 0.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(Convert.ToInt32(eITRETURN_COMPANY.RVAT), Convert.ToInt32(AssYear));
        string StrDTVerifyDate = "";
        string StrDeclarationDate = "";
        object ib = null;
        ib = frn.getDateInBox(TxtDtVerifyDate);
        StrDTVerifyDate = ib.ToString();
        // An empty date box becomes null so that the parameter carries no date. Any other text is
        // parsed with the current culture and rewritten as dd-MMM-yyyy; unparseable text throws.
        if (StrDTVerifyDate.Length == 0)
            StrDTVerifyDate = null;
        else
            StrDTVerifyDate = Convert.ToDateTime(StrDTVerifyDate).ToString("dd-MMM-yyyy");
        ib = null;
        ib = frn.getDateInBox(TxtDTDeclarationDate);
        StrDeclarationDate = ib.ToString();
        if (StrDeclarationDate.Length == 0)
            StrDeclarationDate = null;
        else
            StrDeclarationDate = Convert.ToDateTime(StrDeclarationDate).ToString("dd-MMM-yyyy");
        int AddrSNo = 0;
        // An empty hidden address id is sent as 0.
        if (HdnAddId.Value != "")
            AddrSNo = Convert.ToInt32(HdnAddId.Value);
        // The "~" list names 23 parameters, and the 23 values after it bind to them by position,
        // so adding or moving a field means changing both lists in step. The client code goes to
        // both @CLIENTID and @PartyCode, the demand amounts are sent as raw text, and SrNo is 0
        // for a new record.
        DataSet DsSave = dcn.FillDataset("usp_rvt_19", "@QryType~@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@ToName~@AddressId~@Sections~@PeriodOrder~@DemandCreated~@Demanddeposited~@BalanceDemand~@PeriodNoOfInst~@AFullNameFirst~@ARvat20Place~@ARvat20Date~@AStatus~@VarFullNameFirst~@VarRvat20Place~@VarRvat20Date~@VarStatus~@Annexure", int.Parse("0"), sCodeNo, sUserId, SrNo, AssYear, sCodeNo, TxtToName.Text, AddrSNo, TxtSections.Text, TxtPeriodOrder.Text, TxtDemandCreated.Text, TxtDemanddeposited.Text, TxtBalanceDemand.Text, TxtPeriodNoOfInst.Text, TxtDeclarationName.Text, TxtDeclarationPlace.Text, StrDeclarationDate, TxtDeclarationStatus.Text, TxtVerifyName.Text, TXTVerifyPlace.Text, StrDTVerifyDate, TXTVerifyStatus.Text, "0");
        // This expects the procedure to return at least one row with SrNo. The serial is stored as
        // a string, and Page_Load's Convert.ToInt32 turns it back into a number.
        Session["EditSrNo"] = DsSave.Tables[0].Rows[0]["SrNo"].ToString();
        string ErrorMSg = dcn.LastError;

    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        // The save runs first, and Response.Redirect then ends the current response.
        SaveData();
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Saves the record so that EditSrNo is set before the browser moves on to
        // Form19Annex.aspx.
        SaveData();        
        Response.Redirect("Form19Annex.aspx");
    }
}
