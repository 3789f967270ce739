/*
 * Drives a challan register entry page. Page_Load checks the session, resolves the party and year,
 * fills the year, service, bank and period lists on the first request, and rebinds the grid of
 * undispatched challans on every request. SaveData turns the amount boxes into one
 * stored-procedure call; for the third payment mode it also copies the saved row to a second store
 * through fillInSERVE. Grid selection reloads a record through FillDataForEdit, and BSR, MICR and
 * branch lookups fill the hidden bank id. HdnChid, HdnBankId, HdnLastValues and LblMode carry edit
 * state between postbacks.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using CalriMex;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;

public partial class ChallanRegister_ChallanEntry1 : System.Web.UI.Page
{
    /// <summary>
    /// Connection object used by fillServices and SaveData to build stored-procedure commands;
    /// btnEPay_Click replaces it with a fresh one from the same call before its own query.
    /// </summary>
    Database Db = new CalriMex.Function.Function().GetDatabaseConnection(0,0);

    public int softNo;
    /// <summary>
    /// Count of head codes offered to SetAccCode during btnEPay_Click. It starts at 0 with each new
    /// page instance. It can exceed 6 because SetAccCode increments it even when all six slots are
    /// taken, and the limit check in btnEPay_Click relies on that.
    /// </summary>
    int code;
    String frmno = "";
    private CalriMex.Pridedor Co = new CalriMex.Pridedor();
    sSoftwares softType = 0;
    private int VatType;
    int UserId;
    string goToPage = "";
    /// <summary>
    /// Set by TxtBsrCode_TextChanged and reset on each Page_Load. txtMicr_TextChanged skips its own
    /// lookup only when the BSR handler ran earlier in the same postback.
    /// </summary>
    bool fromBSR = false;
    public string Assesse_Code = "";
    /// <summary>
    /// Six slots filled in order by SetAccCode. Slots left empty appear as empty fields between the
    /// '@~@' separators of the e-payment request.
    /// </summary>
    string A_Code1 = "";
    string A_Code2 = "";
    string A_Code3 = "";
    string A_Code4 = "";
    string A_Code5 = "";
    string A_Code6 = "";
    
    /// <summary>
    /// Shared helpers for combo selection and data access. fillBSR, fillMICR and importFromMaster
    /// create local instances with the same names that shadow these.
    /// </summary>
    Challan cc = new Challan();
    DataConn dc = new DataConn();

    frontEndFunctions frn = new frontEndFunctions(1);
    string sScript = "";
    /// <summary>
    /// Decides epay2 visibility at the end of Page_Load; the fixed configuration in Page_Load sets
    /// it true.
    /// </summary>
    bool ePayApp = false;
    string DeductorCode;
    string AssessmentYear;
    /// <summary>
    /// Working state for setEPayData, which reads AdType and AdId from dstAd, queries into ds and
    /// leaves the chosen address row in DeductorData.
    /// </summary>
    int AdType;
    int AdId;
    DataSet ds;
    dataConnSQL dcn;
    DataRow DeductorData;
    DataSet dstAd;
    DataTable dtb;
    NameValueCollection ReqQry;
    /// <summary>
    /// True only when Application V2 has '1' as its sixth character. It switches the service text
    /// column in fillServices, changes how FillDataForEdit matches the stored service, and is
    /// passed to usp_srv_GetClientActiveServies.
    /// </summary>
    bool isNewScreen;

    /// <summary>
    /// Runs before any control event handler, so the party, periods, grid and cess visibility set
    /// here are the state every handler starts from. The list fillers run only on the first request
    /// so that posted selections survive later postbacks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Substring(5, 1) needs at least six characters in Application V2; a shorter non-empty
        // value throws ArgumentOutOfRangeException.
        if (Application["V2"] != null && Application["V2"].ToString().Trim() != "" && (Application["V2"].ToString().Substring(5, 1) == "1"))
            isNewScreen = true;
        dcn = new dataConnSQL(0, 0);
        
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        this.frn = new frontEndFunctions(1);
        goToPage = "";
        fromBSR = false;

        Image1.Visible = false;
        txtCaptcha.Visible = false;
        btnVerify_epay.Visible = false;
        // Without a logged-in user id the request is sent to the default page. Response.Redirect
        // with one argument ends the response, so the session reads below do not run.
        if (Session["UserId"] == null)
            Response.Redirect("~/default.aspx");
     
        LblResult.Text = "";
        BtnBank.Attributes.Add("onclick", "return AddNewBank()");
        ReqQry = new NameValueCollection();
        // FQSDecrypt decodes the query string, and its result replaces the collection created
        // above. A gotopage value becomes the exit target, but a session srvExitUrl takes
        // precedence because it is read afterwards.
        ReqQry = frn.FQSDecrypt(Request.QueryString);
        if ((ReqQry.Count > 0) && (ReqQry["gotopage"] != null))
            goToPage = ReqQry["gotopage"];

        if (System.Web.HttpContext.Current.Session["srvExitUrl"] != null)
            goToPage = System.Web.HttpContext.Current.Session["srvExitUrl"].ToString();

        // Session ChallanYear must be set and at least four characters long. Its first four
        // characters, for example '2016', become the current year used in the heading and as a
        // fallback year.
        HdnCurrentAssYear.Value = Session["ChallanYear"].ToString().Substring(0, 4);
        UserId = System.Convert.ToInt32(Session["UserId"].ToString());
        frmno = Session["FormType"].ToString();
        
        LblFormNo.Text = Session["FormType"].ToString();

        txtTotal.Attributes.Add("ReadOnly", "True");
        LblYearType.Text = "Assessment "; //default value

        //Services
        TblServe.Visible = false;
        TblTax.Visible = false;
        TblTaxTds.Visible = false;
        TblService.Visible = false;

        string sSELVOTECLink = "";
        epay2.Visible = false;
        sSELVOTECLink = "https://cbec.selvotec.com/EST/InputPageForEPaymentServlet";

        // From here the screen is set to one fixed mode: software number 5, type Serve, the TR-6 /
        // GAR 7 label and the service tables. The 'Financial ' label replaces the 'Assessment '
        // default set above.
        LblSwName.Text = "CyleZo";

        softNo = 5;
        LblYearType.Text = "Financial ";
        softType = sSoftwares.Serve;
        LblFormNo.Text = "TR-6 / GAR 7";  // common text
        TblService.Visible = true;
        TblServe.Visible = true;

        RblstPeriod.Visible = true;
        LblYearType.Text = "Financial ";
        
        TblTaxTds.Visible = true;
        ePayApp = true;

        if (sSELVOTECLink == "")
            hLinkEPayment.Text = "";
        hLinkEPayment.NavigateUrl = sSELVOTECLink;

        setTextBox();
        SetDefCursor();
        // Only the second blank-challan option passes true to the client setEvent function for the
        // print button; the first and third pass false.
        RbtnBlankChallan.Items[0].Attributes.Add("onclick", "setEvent('" + BtnPrintPreview.ClientID + "',false)");
        RbtnBlankChallan.Items[1].Attributes.Add("onclick", "setEvent('" + BtnPrintPreview.ClientID + "',true)");
        RbtnBlankChallan.Items[2].Attributes.Add("onclick", "setEvent('" + BtnPrintPreview.ClientID + "',false)");
        txtCurrAssYear.Text = HdnCurrentAssYear.Value;
        hdnAssesse_Code.Style.Add(HtmlTextWriterStyle.Display, "none");
        if (!IsPostBack)
        {
            // Party code priority on first load is CodeNo from the decrypted query string, then
            // Session clientid, then the literal 'PMXML'. HdnDeductorCode keeps the raw code,
            // while LblParty is later replaced by a display name.
            if (ReqQry["CodeNo"] != null)
            {
                LblParty.Text = ReqQry["CodeNo"].ToString();
                HdnDeductorCode.Value = ReqQry["CodeNo"].ToString();
            }
            else
            {
                if (Session["clientid"] != null)
                {
                    LblParty.Text = Session["clientid"].ToString();
                    HdnDeductorCode.Value = Session["clientid"].ToString();
                }
                else
                {
                    LblParty.Text = "PMXML";
                    HdnDeductorCode.Value = "PMXML";
                }
            }
            // filldata fills the years, services and banks. The year is then reselected from
            // AssYear or ChallanYear in the session so that the steps below see it.
            filldata();
            if (Session["AssYear"] != null)
                DdlAssYear.SelectedValue = Session["AssYear"].ToString();
            else if (Session["ChallanYear"] != null)
                DdlAssYear.SelectedValue = Session["ChallanYear"].ToString().Substring(0, 4);
            
            // When FillDeductorData finds the party, the label shows the name followed by the code
            // in brackets. All later lookups use HdnDeductorCode rather than this label.
            DataRow dr = dc.FillDeductorData(LblParty.Text);
            if (dr != null)
                LblParty.Text = dr["name"].ToString() + " (" + dr["DeductorCode"].ToString() + ")";
            // Period type comes from Session PeriodNo, otherwise the first option is used. Session
            // STaxSrNo, applied below, overrides either choice.
            if (Session["PeriodNo"] != null)
                cc.findcombovalue(RblstPeriod, Session["PeriodNo"].ToString(), true);
            else
                RblstPeriod.SelectedIndex = 0;
            txtChallanDate.Text = DateTime.Now.Date.ToString("dd-MMM-yyyy");
            RbtnTypeofPayment.SelectedIndex = 1;

            if (Session["STaxSrNo"] != null)
                RblstPeriod.SelectedValue = Session["STaxSrNo"].ToString();
            if (Session["ServiceId"] != null)
                DdlServices.SelectedValue = Session["ServiceId"].ToString();
            // fillPerios must follow the year and period-type selection because it builds the
            // month or quarter list from both.
            fillPerios();
            hdnAssesse_Code.Text = getSTCNo();

            // Assessment year 2017 disables the second period option. This matches fillPerios,
            // which stops after the first-half entries for years from 2017 on.
            if (DdlAssYear.SelectedValue == "2017")
                RblstPeriod.Items[1].Enabled = false;
            else
                RblstPeriod.Items[1].Enabled = true;
        }
        // The grid is rebound on every request, postbacks included, and fillEditGrid also
        // reapplies the cess visibility.
        fillEditGrid();
        // With no gotopage or srvExitUrl, exit goes to the party selection page, whose query tells
        // it to return to this page.
        if (goToPage == "")
            goToPage = "~/Master/Forms/FrmSelectParty.aspx?Formname=~/ChallanRegister/ChallanEntry1.aspx&ExitForm=~/ChallanRegister/Default.aspx";
        // For HdnCurrentAssYear '2016' the heading reads 'Financial  Year: 2016 - 2017'. The value
        // must parse as an integer.
        Label19.Text = LblYearType.Text + " Year: " + HdnCurrentAssYear.Value + " - " + (System.Convert.ToInt32(HdnCurrentAssYear.Value) + 1);
        epay2.Visible = ePayApp;

        // Called last so that the SB, KK and late-fee boxes reflect the year and period chosen
        // during this load.
        setSBCess();
    }

    /// <summary>
    /// Shows or hides three groups of amount boxes through CSS display, so hidden boxes are still
    /// rendered and posted. With no year chosen (index 0) all three groups stay hidden. Year 2016
    /// shows SB, KK and late fees. Year 2015 shows late fees, and SB only for the second period
    /// option. Year 2012 shows late fees for the second option, or for the first option when the
    /// period value is 7 or more. Year 2011 shows none.
    /// </summary>
    private void setSBCess()
    {
        string stylevisible="none";
        bool iSbcess = false;
        bool iKKcess = false;
        bool iLateFees = false;
        if (DdlAssYear.SelectedIndex > 0)
        {
            if (Convert.ToInt16(DdlAssYear.SelectedValue) > 2015)
                iSbcess = true;

            if (Convert.ToInt16(DdlAssYear.SelectedValue) > 2015)
                iKKcess = true;

            if (Convert.ToInt16(DdlAssYear.SelectedValue) == 2015)
                if (RblstPeriod.SelectedIndex == 1)
                    iSbcess = true;

            if (Convert.ToInt16(DdlAssYear.SelectedValue) > 2012)
                iLateFees = true;

            if (Convert.ToInt16(DdlAssYear.SelectedValue) == 2012)
                if (RblstPeriod.SelectedIndex == 1)
                    iLateFees = true;

            // DdlPeriod always starts with a blank item valued '0', so this conversion sees 0
            // rather than an empty string when no period is picked.
            if (Convert.ToInt16(DdlAssYear.SelectedValue) == 2012)
                if (RblstPeriod.SelectedIndex == 0)
                    if (Convert.ToInt16(DdlPeriod.SelectedValue) >= 7)
                        iLateFees = true;
        }
        if(iSbcess==true)
            stylevisible = "inline";
        
        Lbl1SBCess.Style.Add(HtmlTextWriterStyle.Display, stylevisible);
        TxtSBCess.Style.Add(HtmlTextWriterStyle.Display,stylevisible);
        TxtSBCessInt.Style.Add(HtmlTextWriterStyle.Display, stylevisible);
        TxtSBCessPenalty.Style.Add(HtmlTextWriterStyle.Display, stylevisible);
        TxtExcessSB.Style.Add(HtmlTextWriterStyle.Display, stylevisible);
        TxtOtherSB.Style.Add(HtmlTextWriterStyle.Display, stylevisible);
        TxtSBCessLateFess.Style.Add(HtmlTextWriterStyle.Display, stylevisible);

        stylevisible = "none";
        if (iLateFees == true)
            stylevisible = "inline";
        LblLateFess.Style.Add(HtmlTextWriterStyle.Display, stylevisible);
        TxtLateFess.Style.Add(HtmlTextWriterStyle.Display, stylevisible);
        TxtEduCessLateFess.Style.Add(HtmlTextWriterStyle.Display, stylevisible);
        TxtHEduLateFess.Style.Add(HtmlTextWriterStyle.Display, stylevisible);

        stylevisible = "none";
        if (iKKcess == true)
            stylevisible = "inline";
        Lblkkcess.Style.Add(HtmlTextWriterStyle.Display, stylevisible);
        TxtKKCess.Style.Add(HtmlTextWriterStyle.Display, stylevisible);
        TxtKKCessInt.Style.Add(HtmlTextWriterStyle.Display, stylevisible);
        TxtKKCessPenalty.Style.Add(HtmlTextWriterStyle.Display, stylevisible);
        TxtExcessKK.Style.Add(HtmlTextWriterStyle.Display, stylevisible);
        TxtOtherKK.Style.Add(HtmlTextWriterStyle.Display, stylevisible);
        TxtKKCessLateFess.Style.Add(HtmlTextWriterStyle.Display, stylevisible);
    }

    /// <summary>
    /// Defaults the payment mode to the second option when none is chosen and applies the matching
    /// panel visibility. BlankForm clears the mode, so calling this after BlankForm restores the
    /// default.
    /// </summary>
    private void SetDefCursor()
    {
        if (RbtnPayMode.SelectedIndex == -1)
        {
            RbtnPayMode.SelectedIndex = 1;
            RbtnPayMode_SelectedIndexChanged();
        }
        txtTaxAmount.Focus();
    }


    /// <summary>
    /// Rebuilds DdlPeriod from the year and from the period type in RblstPeriod. Value '1' gives
    /// first-half entries and '2' gives second-half entries, after a leading blank item valued '0'.
    /// Quarterly entries carry the number of the quarter's last month; monthly entries carry their
    /// own month number.
    /// </summary>
    private void fillPerios()
    {
        DdlPeriod.Items.Clear();
        DdlPeriod.Items.Add(new ListItem("", "0"));

        //Lets Set The Variables
        bool isQtrPaymentAllowed = false;
        object[] ClnDetail = new object[100];
        int deductorstatus = 0;
        int AssYear = 0;

        // GetClientDetail returns a detail array for the party. Element 25 is parsed with
        // TryParse, so a non-numeric value leaves 0.
        ClnDetail = Co.GetClientDetail("Name", HdnDeductorCode.Value, 0);
        int.TryParse(ClnDetail[25].ToString(), out deductorstatus);
        int.TryParse(DdlAssYear.SelectedValue, out AssYear);

        // Session status decides whether quarterly payment applies. Up to year 2015 only '01',
        // '05', '1' and '5' qualify; later years also accept '03' and '3'. A missing status always
        // means monthly periods.
        if (AssYear <= 2015)
        {
            if (Session["status"] != null)
                if (Session["status"].ToString().Equals("01") || Session["status"].ToString().Equals("05") || Session["status"].ToString().Equals("1") || Session["status"].ToString().Equals("5"))
                    isQtrPaymentAllowed = true;
        }
        else // if greater ..
        {
            if (Session["status"] != null)
                if (Session["status"].ToString().Equals("01") || Session["status"].ToString().Equals("03")
                || Session["status"].ToString().Equals("05") || Session["status"].ToString().Equals("1")
                || Session["status"].ToString().Equals("3") || Session["status"].ToString().Equals("5"))

                    isQtrPaymentAllowed = true;
        }
        if (isQtrPaymentAllowed)
        {
            // Quarterly with type '1' in year 2016 gives blank, Apr-Jun (6) and Jul-Sep (9). In
            // year 2017 the method returns after Apr-Jun alone.
            if (RblstPeriod.SelectedValue == "1")
            {
                DdlPeriod.Items.Add(new ListItem("Apr-Jun", "6"));
                if (AssYear >= 2017)
                    return;
                else
                    DdlPeriod.Items.Add(new ListItem("Jul-Sep", "9"));
            }

            if (RblstPeriod.SelectedValue == "2")
            {
                DdlPeriod.Items.Add(new ListItem("Oct-Dec", "12"));
                DdlPeriod.Items.Add(new ListItem("Jan-Mar", "3"));
            }
        }
        else
        {
            // Monthly with type '2' gives Oct through Mar with values 10, 11, 12, 1, 2 and 3. Type
            // '1' gives Apr, May and Jun, and adds Jul, Aug and Sep only before year 2017.
            if (RblstPeriod.SelectedValue == "1")
            {
                DdlPeriod.Items.Add(new ListItem("Apr", "4"));
                DdlPeriod.Items.Add(new ListItem("May", "5"));
                DdlPeriod.Items.Add(new ListItem("Jun", "6"));
                if (AssYear >= 2017)
                    return;
                else
                {
                    DdlPeriod.Items.Add(new ListItem("Jul", "7"));
                    DdlPeriod.Items.Add(new ListItem("Aug", "8"));
                    DdlPeriod.Items.Add(new ListItem("Sep", "9"));
                }
            }

            if (RblstPeriod.SelectedValue == "2")
            {
                DdlPeriod.Items.Add(new ListItem("Oct", "10"));
                DdlPeriod.Items.Add(new ListItem("Nov", "11"));
                DdlPeriod.Items.Add(new ListItem("Dec", "12"));
                DdlPeriod.Items.Add(new ListItem("Jan", "1"));
                DdlPeriod.Items.Add(new ListItem("Feb", "2"));
                DdlPeriod.Items.Add(new ListItem("Mar", "3"));
            }
        }
    }

    /// <summary>
    /// Wires client behaviour onto the amount, date and code boxes on every request, so the
    /// attributes exist after each postback. The sum functions take 31 client ids in a fixed order:
    /// tax, education cess, higher education cess, interest, other, penalty, total, excess, then
    /// the cess interest, other, excess and penalty boxes, then the SB, late-fee and KK boxes. A
    /// new amount box must take the same position in every list here and in the client functions.
    /// </summary>
    private void setTextBox()
    {
        cc.SetDateText(txtDispatchDate);
        cc.SetDateText(txtChequeDate);
        cc.SetDateText(txtChallanDate);
        cc.SetDigitText(txtDepBSRCode);
        cc.SetDigitText(txtDepChNo);
        cc.SetDigitText(txtChallanNo);
        cc.SetDigitText(txtChequeNo);
        cc.SetDigitText(txtTaxAmount);

        cc.SetDigitText(txtEduCess);
        cc.SetDigitText(txtHEduCess);
        cc.SetDigitText(txtInterest);
        cc.SetDigitText(txtOther);
        cc.SetDigitText(txtPenalty);
        cc.SetDigitText(TxtBsrCode);
        cc.SetDigitText(txtMicr);
        cc.SetDigitText(txtExcessAmt);

        cc.SetDigitText(txtOtherEdu);
        cc.SetDigitText(txtOtherSHE);
        cc.SetDigitText(txtExcessEdu);
        cc.SetDigitText(txtExcessSHE);
        cc.SetDigitText(txtEduCessPenalty);
        cc.SetDigitText(txtHEduPenalty);
        attEve(txtTaxAmount);
        attEve(txtEduCess);
        attEve(txtHEduCess);
        attEve(txtInterest);
        attEve(txtOther);
        attEve(txtPenalty);
        attEve(txtExcessAmt);

        attEve(txtEduCessInt);
        attEve(txtHighEduCessInt);
        attEve(txtOtherEdu);
        attEve(txtOtherSHE);
        attEve(txtExcessEdu);
        attEve(txtExcessSHE);
        attEve(txtEduCessPenalty);
        attEve(txtHEduPenalty);

        attEve(TxtSBCess);
        attEve(TxtSBCessInt);
        attEve(TxtSBCessPenalty);
        attEve(TxtExcessSB);
        attEve(TxtOtherSB);
        cc.SetDigitText(TxtSBCess);
        cc.SetDigitText(TxtSBCessInt);
        cc.SetDigitText(TxtSBCessPenalty);
        cc.SetDigitText(TxtExcessSB);
        cc.SetDigitText(TxtOtherSB);

        attEve(TxtKKCess);
        attEve(TxtKKCessInt);
        attEve(TxtKKCessPenalty);
        attEve(TxtExcessKK);
        attEve(TxtOtherKK);
        cc.SetDigitText(TxtKKCess);
        cc.SetDigitText(TxtKKCessInt);
        cc.SetDigitText(TxtKKCessPenalty);
        cc.SetDigitText(TxtExcessKK);
        cc.SetDigitText(TxtOtherKK);

        attEve(TxtLateFess);
        attEve(TxtSBCessLateFess);
        attEve(TxtEduCessLateFess);
        attEve(TxtHEduLateFess);
        cc.SetDigitText(TxtLateFess);
        cc.SetDigitText(TxtSBCessLateFess);
        cc.SetDigitText(TxtEduCessLateFess);
        cc.SetDigitText(TxtHEduLateFess);

        // Changing the year, period or service runs getSwAmount and then recalculates the total.
        // Here the ids are passed as quoted strings, unlike attEve, which passes them unquoted.
        DdlAssYear.Attributes.Add("onchange", "getSwAmount();sumtxt1('" + txtTaxAmount.ClientID + "','" + txtEduCess.ClientID + "','" + txtHEduCess.ClientID + "','" + txtInterest.ClientID + "','" + txtOther.ClientID + "','" + txtPenalty.ClientID + "','" + txtTotal.ClientID + "','" + txtExcessAmt.ClientID + "','" + txtEduCessInt.ClientID + "','" + txtHighEduCessInt.ClientID + "','" + txtOtherEdu.ClientID + "','" + txtOtherSHE.ClientID + "','" + txtExcessEdu.ClientID + "','" + txtExcessSHE.ClientID + "','" + txtEduCessPenalty.ClientID + "','" + txtHEduPenalty.ClientID + "','" + TxtSBCess.ClientID + "','" + TxtSBCessInt.ClientID + "','" + TxtSBCessPenalty.ClientID + "','" + TxtExcessSB.ClientID + "','" + TxtOtherSB.ClientID + "','" + TxtLateFess.ClientID + "','" + TxtSBCessLateFess.ClientID + "','" + TxtEduCessLateFess.ClientID + "','" + TxtHEduLateFess.ClientID + "'    ,'" + TxtKKCess.ClientID + "','" + TxtKKCessInt.ClientID + "','" + TxtKKCessPenalty.ClientID + "','" + TxtExcessKK.ClientID + "','" + TxtOtherKK.ClientID + "','" + TxtKKCessLateFess.ClientID + "');");
        DdlPeriod.Attributes.Add("onchange", "getSwAmount();sumtxt1('" + txtTaxAmount.ClientID + "','" + txtEduCess.ClientID + "','" + txtHEduCess.ClientID + "','" + txtInterest.ClientID + "','" + txtOther.ClientID + "','" + txtPenalty.ClientID + "','" + txtTotal.ClientID + "','" + txtExcessAmt.ClientID + "','" + txtEduCessInt.ClientID + "','" + txtHighEduCessInt.ClientID + "','" + txtOtherEdu.ClientID + "','" + txtOtherSHE.ClientID + "','" + txtExcessEdu.ClientID + "','" + txtExcessSHE.ClientID + "','" + txtEduCessPenalty.ClientID + "','" + txtHEduPenalty.ClientID + "','" + TxtSBCess.ClientID + "','" + TxtSBCessInt.ClientID + "','" + TxtSBCessPenalty.ClientID + "','" + TxtExcessSB.ClientID + "','" + TxtOtherSB.ClientID + "','" + TxtLateFess.ClientID + "','" + TxtSBCessLateFess.ClientID + "','" + TxtEduCessLateFess.ClientID + "','" + TxtHEduLateFess.ClientID + "'    ,'" + TxtKKCess.ClientID + "','" + TxtKKCessInt.ClientID + "','" + TxtKKCessPenalty.ClientID + "','" + TxtExcessKK.ClientID + "','" + TxtOtherKK.ClientID + "','" + TxtKKCessLateFess.ClientID + "');");
        DdlServices.Attributes.Add("onchange", "getSwAmount();sumtxt1('" + txtTaxAmount.ClientID + "','" + txtEduCess.ClientID + "','" + txtHEduCess.ClientID + "','" + txtInterest.ClientID + "','" + txtOther.ClientID + "','" + txtPenalty.ClientID + "','" + txtTotal.ClientID + "','" + txtExcessAmt.ClientID + "','" + txtEduCessInt.ClientID + "','" + txtHighEduCessInt.ClientID + "','" + txtOtherEdu.ClientID + "','" + txtOtherSHE.ClientID + "','" + txtExcessEdu.ClientID + "','" + txtExcessSHE.ClientID + "','" + txtEduCessPenalty.ClientID + "','" + txtHEduPenalty.ClientID + "','" + TxtSBCess.ClientID + "','" + TxtSBCessInt.ClientID + "','" + TxtSBCessPenalty.ClientID + "','" + TxtExcessSB.ClientID + "','" + TxtOtherSB.ClientID + "','" + TxtLateFess.ClientID + "','" + TxtSBCessLateFess.ClientID + "','" + TxtEduCessLateFess.ClientID + "','" + TxtHEduLateFess.ClientID + "'    ,'" + TxtKKCess.ClientID + "','" + TxtKKCessInt.ClientID + "','" + TxtKKCessPenalty.ClientID + "','" + TxtExcessKK.ClientID + "','" + TxtOtherKK.ClientID + "','" + TxtKKCessLateFess.ClientID + "');");

        // Each payment-mode radio item calls setpaytype on the client. The server-side panel
        // switch in RbtnPayMode_SelectedIndexChanged runs only from SetDefCursor and
        // FillDataForEdit.
        RbtnPayMode.Items[0].Attributes.Add("onclick", "setpaytype()");
        RbtnPayMode.Items[1].Attributes.Add("onclick", "setpaytype()");
        RbtnPayMode.Items[2].Attributes.Add("onclick", "setpaytype()");
        txtTaxAmount.Focus();
    }

    /// <summary>
    /// Leaving an attached box recalculates txtTotal through sumtxt, using the same 31 ids in the
    /// same order. Entering the box selects its existing text so that typing replaces it.
    /// </summary>
    private void attEve(TextBox tx)
    {
        tx.Attributes.Add("onblur", "return sumtxt(" + txtTaxAmount.ClientID + "," + txtEduCess.ClientID + "," + txtHEduCess.ClientID + "," + txtInterest.ClientID + "," + txtOther.ClientID + "," + txtPenalty.ClientID + "," + txtTotal.ClientID +
            "," + txtExcessAmt.ClientID + "," + txtEduCessInt.ClientID + "," + txtHighEduCessInt.ClientID + "," + txtOtherEdu.ClientID + "," + txtOtherSHE.ClientID + "," + txtExcessEdu.ClientID + "," + txtExcessSHE.ClientID + "," + txtEduCessPenalty.ClientID + "," + txtHEduPenalty.ClientID +
            "," + TxtSBCess.ClientID + "," + TxtSBCessInt.ClientID + "," + TxtSBCessPenalty.ClientID + "," + TxtExcessSB.ClientID + "," + TxtOtherSB.ClientID + "," + TxtLateFess.ClientID + "," + TxtSBCessLateFess.ClientID + "," + TxtEduCessLateFess.ClientID + "," + TxtHEduLateFess.ClientID + "    ," + TxtKKCess.ClientID + "," + TxtKKCessInt.ClientID + "," + TxtKKCessPenalty.ClientID + "," + TxtExcessKK.ClientID + "," + TxtOtherKK.ClientID + "," + TxtKKCessLateFess.ClientID + ")");
        tx.Attributes.Add("onfocus", "javascript:this.select();");
    }

    /// <summary>
    /// fillAssYear fills the Assessment years starting from iStart down to iEnd.
    /// </summary>
    /// <param name="iStart">Int32 containing the starting year of Initial Assessment Year.</param>
    /// <param name="iEnd">Int32 containing the ending year of Initial Assessment Year.</param>
    private void fillAssYear(int iStart, int iEnd)
    {
        // A blank entry valued '0' comes first, so index 0 means no year. fillAssYear(2017, 1950)
        // then lists '2017-18' (value '2017') down to '1950-51'. The suffix is the last two digits
        // of the following year, so 1999 gives '1999-00'.
        DdlAssYear.Items.Clear();
        DdlAssYear.Items.Add(new ListItem("", "0"));

        for (int i = iStart; i >= iEnd; i--)
        {
            string sYear = i + "-" + Convert.ToString(i + 1).Substring(2);
            string sValue = i + "";
            DdlAssYear.Items.Add(new ListItem(sYear, sValue));
        }
    }

    /// <summary>
    /// Bank names are bound with the name as both text and value, and fillBranch passes that value
    /// to uspGetBank. The blank entries are inserted after binding, so index 0 stays the empty
    /// choice in both lists.
    /// </summary>
    private void fillBank()
    {
        DdlBankName.Items.Clear();
        DdlBranch.Items.Clear();
        DataSet dsBank = dc.FillDataset("uspGetBank");
        if (dsBank.Tables.Count > 0)
        {
            DdlBankName.DataTextField = "bank";
            DdlBankName.DataValueField = "bank";
            DdlBankName.DataSource = dsBank.Tables[0];
            DdlBankName.DataBind();
        }
        DdlBankName.Items.Insert(0, new ListItem("", "0"));
        DdlBranch.Items.Insert(0, new ListItem("", "0"));
    }

    /// <summary>
    /// Loads branches for the selected bank with QryType 3. Each branch value is the BankData
    /// column, which DdlBranch_SelectedIndexChanged splits on '~' into bank id, BSR code and MICR.
    /// BSR, MICR and bank id are cleared at the end, so any caller that sets them must do so after
    /// this runs.
    /// </summary>
    private void fillBranch()
    {
        DdlBranch.Items.Clear();
        DataSet dsBank = dc.FillDataset("uspGetBank", "@QryType~@BankName", 3, DdlBankName.SelectedValue.ToString());
        if (dsBank.Tables.Count > 0 && dsBank.Tables[0].Rows.Count > 0)
        {
            DdlBranch.DataTextField = "bankbranch";
            DdlBranch.DataValueField = "BankData";
            DdlBranch.DataSource = dsBank.Tables[0];
            DdlBranch.DataBind();
        }
        DdlBranch.Items.Insert(0, new ListItem("", "0"));
        TxtBsrCode.Text = "";
        txtMicr.Text = "";
        HdnBankId.Value = "0";
        HdnPostBack.Value = "No";
    }

    public void filldata()
    {
        int iYurCur = Convert.ToInt32(HdnCurrentAssYear.Value);

        // The year list is fixed to 2017 down to 1950 before fillServices runs, because
        // fillServices converts the selected year and gets 0 from the blank item.
        fillAssYear(2017, 1950);
        if (Session["AssYear"] != null)
            DdlAssYear.SelectedValue = Session["AssYear"].ToString();
        else if (Session["ChallanYear"] != null)
            DdlAssYear.SelectedValue = Session["ChallanYear"].ToString().Substring(0, 4);
        fillServices();
        fillBank();
    }

    /// <summary>
    /// Calls uspGetTaxServicePaymentList and expects at least three result tables whenever any come
    /// back; the second table holds the services bound to DdlServices. The list is narrowed to the
    /// party's active categories from usp_srv_GetClientActiveServies. When that returns nothing, no
    /// filter is applied and every service is listed.
    /// </summary>
    private void fillServices()
    {
        int AssYear = 0;
        // Convert.ToInt32 needs a numeric selection. The blank item's '0' gives year 0, which is
        // also the value the else branch sends.
        AssYear = Convert.ToInt32(DdlAssYear.SelectedValue);
        DbCommand cmd = Db.GetStoredProcCommand("uspGetTaxServicePaymentList");
        Db.AddInParameter(cmd, "@QryType", DbType.Int16, 0);
        if (DdlAssYear.SelectedIndex > 0)
            Db.AddInParameter(cmd, "@AssYear", DbType.Int16, DdlAssYear.SelectedValue);
        else
            Db.AddInParameter(cmd, "@AssYear", DbType.Int16, AssYear);
        DataSet dr = CalriMex.PrideDorDb.ExecuteDataSet(Db, cmd);

        if (dr.Tables.Count > 0)
        {
            DataTable dtEty = dr.Tables[0];
            DataTable dtQtr = dr.Tables[1];
            DataTable dtFr = dr.Tables[2];

            DataView dvAll = dtFr.DefaultView;

            dvAll.RowFilter = "applyfor like '%" + LblFormNo.Text.Trim() + "%'";

            DataView dv = dtQtr.DefaultView;

            DataSet dsServices = dcn.FillDataset("usp_srv_GetClientActiveServies", "@codeno~@AYear~@isNewScreen", HdnDeductorCode.Value, AssYear, isNewScreen);
            string sService = "";
            if (dsServices.Tables[0].Rows.Count > 0)
                sService = dsServices.Tables[0].Rows[0][0].ToString();
            // The comma list is tidied before it goes into the row filter. For example, ',5,,7,'
            // becomes ',5,7,', then '0,5,7,', then '0,5,7,0', giving 'categoryid in (0,5,7,0)'.
            // The added zeros only fill the empty positions.
            sService = sService.Trim().Replace(",,", ",");
            if (sService.StartsWith(","))
                sService = "0" + sService;
            if (sService.EndsWith(","))
                sService = sService + "0";

            if (sService.Trim() != "")
                dv.RowFilter = "categoryid  in (" + sService + ")";

            DdlServices.DataSource = dv;

            // Years after 2014 on the new screen show EfileServiceName; all other cases show
            // CategoryName. The value is CategoryId either way. The blank item inserted after
            // binding has value '', so index 0 means no service.
            if (AssYear  > 2014 && isNewScreen == true)
            {
                DdlServices.DataValueField = "CategoryId";
                DdlServices.DataTextField = "EfileServiceName";
            }
            else
            {
                DdlServices.DataValueField = "CategoryId";
                DdlServices.DataTextField = "CategoryName";
            }

            DdlServices.DataBind();
            DdlServices.Items.Insert(0, new ListItem("", ""));
        }
    }

    /// <summary>
    /// Saves, then clears the form and the grid selection for the next entry. SetDefCursor runs
    /// last because BlankForm leaves no payment mode selected.
    /// </summary>
    protected void BtnSaveAdd_Click(object sender, EventArgs e)
    {
        SaveData();
        BlankForm();
        fillEditGrid();
        GvEdit.SelectedIndex = -1;
        SetDefCursor();
    }

    private void SaveData()
    {
        String Deductorcode = HdnDeductorCode.Value;

        DbCommand cmd = Db.GetStoredProcCommand("uspInsertChallanRegister");
 
        cmd.CommandType = CommandType.StoredProcedure;
        if (LblMode.Text.Trim().ToUpper() == "EDIT".ToUpper())
            Db.AddInParameter(cmd, "@Chid", DbType.Int32, Convert.ToInt32(HdnChid.Value));
        Db.AddInParameter(cmd, "@SoftNo", DbType.Int32, Convert.ToInt32(softType));
        Db.AddInParameter(cmd, "@FormNo", DbType.String, LblFormNo.Text);
        Db.AddInParameter(cmd, "@DeductorCode", DbType.String, Deductorcode);
        Db.AddInParameter(cmd, "@AssessmentYear", DbType.Int32, Convert.ToInt32(DdlAssYear.SelectedValue));
        Db.AddInParameter(cmd, "@PaymentMode", DbType.Int32, Convert.ToInt32(RbtnPayMode.SelectedValue));
        Db.AddInParameter(cmd, "@AmountOfTax", DbType.Decimal, (txtTaxAmount.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtTaxAmount.Text));
        Db.AddInParameter(cmd, "@Surcharge", DbType.Decimal, Convert.ToDecimal("0"));
        Db.AddInParameter(cmd, "@EduCess", DbType.Decimal, (txtEduCess.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtEduCess.Text));
        Db.AddInParameter(cmd, "@HEduCess", DbType.Decimal, (txtHEduCess.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtHEduCess.Text));

        Db.AddInParameter(cmd, "@EduCessInt", DbType.Decimal, (txtEduCessInt.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtEduCessInt.Text));
        Db.AddInParameter(cmd, "@HEduCessInt", DbType.Decimal, (txtHighEduCessInt.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtHighEduCessInt.Text));
        Db.AddInParameter(cmd, "@EduCessOth", DbType.Decimal, (txtOtherEdu.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtOtherEdu.Text));
        Db.AddInParameter(cmd, "@HEduCessOth", DbType.Decimal, (txtOtherSHE.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtOtherSHE.Text));
        Db.AddInParameter(cmd, "@EduCessExcess", DbType.Decimal, (txtExcessEdu.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtExcessEdu.Text));
        Db.AddInParameter(cmd, "@HEduCessExcess", DbType.Decimal, (txtExcessSHE.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtExcessSHE.Text));
        Db.AddInParameter(cmd, "@Interest", DbType.Decimal, (txtInterest.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtInterest.Text));
        Db.AddInParameter(cmd, "@Panelty", DbType.Decimal, (txtPenalty.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtPenalty.Text));
        Db.AddInParameter(cmd, "@EduCessPenalty", DbType.Decimal, (txtEduCessPenalty.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtEduCessPenalty.Text));
        Db.AddInParameter(cmd, "@HEduCessPenalty", DbType.Decimal, (txtHEduPenalty.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtHEduPenalty.Text));

        Db.AddInParameter(cmd, "@others", DbType.Decimal, (txtOther.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtOther.Text));
        // The total also treats 'NaN' as 0, which is text the client sum can leave in txtTotal.
        Db.AddInParameter(cmd, "@Total", DbType.Decimal, (txtTotal.Text.Trim().Equals("NaN") || txtTotal.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtTotal.Text));
        Db.AddInParameter(cmd, "@PayType", DbType.Int32, Convert.ToInt32(RbtnTypeofPayment.SelectedValue));

        Db.AddInParameter(cmd, "@SBCess", DbType.Decimal, (TxtSBCess.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(TxtSBCess.Text));
        Db.AddInParameter(cmd, "@SBCessInt", DbType.Decimal, (TxtSBCessInt.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(TxtSBCessInt.Text));
        Db.AddInParameter(cmd, "@SBCessPenalty", DbType.Decimal, (TxtSBCessPenalty.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(TxtSBCessPenalty.Text));
        Db.AddInParameter(cmd, "@ExcessSB", DbType.Decimal, (TxtExcessSB.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(TxtExcessSB.Text));
        Db.AddInParameter(cmd, "@OtherSB", DbType.Decimal, (TxtOtherSB.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(TxtOtherSB.Text));

        Db.AddInParameter(cmd, "@KKCess", DbType.Decimal, (TxtKKCess.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(TxtKKCess.Text));
        Db.AddInParameter(cmd, "@KKCessInt", DbType.Decimal, (TxtKKCessInt.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(TxtKKCessInt.Text));
        Db.AddInParameter(cmd, "@KKCessPenalty", DbType.Decimal, (TxtKKCessPenalty.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(TxtKKCessPenalty.Text));
        Db.AddInParameter(cmd, "@ExcessKK", DbType.Decimal, (TxtExcessKK.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(TxtExcessKK.Text));
        Db.AddInParameter(cmd, "@OtherKK", DbType.Decimal, (TxtOtherKK.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(TxtOtherKK.Text));
        Db.AddInParameter(cmd, "@KKCessLateFess", DbType.Decimal, (TxtKKCessLateFess.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(TxtKKCessLateFess.Text));

        Db.AddInParameter(cmd, "@LateFess", DbType.Decimal, (TxtLateFess.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(TxtLateFess.Text));
        Db.AddInParameter(cmd, "@SBCessLateFess", DbType.Decimal, (TxtSBCessLateFess.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(TxtSBCessLateFess.Text));
        Db.AddInParameter(cmd, "@EduCessLateFess", DbType.Decimal, (TxtEduCessLateFess.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(TxtEduCessLateFess.Text));
        Db.AddInParameter(cmd, "@HEduLateFess", DbType.Decimal, (TxtHEduLateFess.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(TxtHEduLateFess.Text));

        // A bank id of '0' with text in LblBankName sends the typed bank and branch names. Any
        // non-empty bank id, '0' included, sends @ChBankID with the cheque number and date.
        // Payment modes 0 and 2 set the id to '', so only an empty @ChequeNo is sent.
        if (HdnBankId.Value.Equals("0") && !(LblBankName.Text.Trim().Equals("")))
        {
            Db.AddInParameter(cmd, "@BankName", DbType.String, LblBankName.Text.Trim());
            Db.AddInParameter(cmd, "@BankBranch", DbType.String, LblBankBranch.Text.ToString().Trim());
        }
        if (HdnBankId.Value.Trim() != "")
        {
            Db.AddInParameter(cmd, "@ChBankID", DbType.Int32, Convert.ToInt32(HdnBankId.Value));
            Db.AddInParameter(cmd, "@ChequeNo", DbType.String, txtChequeNo.Text.ToString());
            if (txtChequeDate.Text != "")
                Db.AddInParameter(cmd, "@ChequeDate", DbType.DateTime, Convert.ToDateTime(txtChequeDate.Text));
        }
        else
            Db.AddInParameter(cmd, "@ChequeNo", DbType.String, "");
        if (txtChallanDate.Text != "")
            Db.AddInParameter(cmd, "@ChallanDate", DbType.DateTime, Convert.ToDateTime(txtChallanDate.Text));
        Db.AddInParameter(cmd, "@ExcessAmount", DbType.Decimal, (txtExcessAmt.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtExcessAmt.Text));
        
        // DdlPeriod's leading blank item is valued '0'; a quarterly choice such as Apr-Jun sends
        // 6. A blank service selection becomes 0 through TryParse.
        int selected = Convert.ToInt32(DdlPeriod.SelectedItem.Value);

        Db.AddInParameter(cmd, "@Period", DbType.Int32, selected);
        Db.AddInParameter(cmd, "@PeriodType ", DbType.Int16, Convert.ToInt32(RblstPeriod.SelectedValue));
        int iService = 0;
        int.TryParse(DdlServices.SelectedValue, out iService);
        Db.AddInParameter(cmd, "@ServiceNo", DbType.Int32, iService);
        //Challan Details
        if (txtDepChNo.Text.Trim() != "" && txtDepBSRCode.Text.Trim() != "" && RbtnPayMode.SelectedIndex == 2)
        {
            Db.AddInParameter(cmd, "@ChallanNo", DbType.String, txtDepChNo.Text);
            Db.AddInParameter(cmd, "@BSRCode", DbType.Int64, txtDepBSRCode.Text);
            Db.AddInParameter(cmd, "@DispatchDate", DbType.DateTime, txtChallanDate.Text);
            Db.AddInParameter(cmd, "@ClearingDate", DbType.DateTime, txtChallanDate.Text);
            Db.AddInParameter(cmd, "@isDispatch", DbType.Boolean, true);
            Db.AddInParameter(cmd, "@isClear", DbType.Boolean, true);
        }

        // The result label defaults to an error message. It changes to success only when the first
        // row's Chid is non-empty, and that id goes into HdnChid so that printing and later edits
        // use the saved record.
        DataSet Ds = CalriMex.PrideDorDb.ExecuteDataSet(Db, cmd);
        LblResult.Text = "Error in saving data";
        if ((Ds != null) && (Ds.Tables.Count > 0) && (Ds.Tables[0].Rows.Count > 0))
        {
         
            if (Ds.Tables[0].Rows[0]["Chid"].ToString().Trim() != "")
            {
                HdnChid.Value = Ds.Tables[0].Rows[0]["Chid"].ToString().Trim();
                LblResult.Text = "Successfully Saved";

                try
                {
                    // The same third-mode condition reloads the saved row by id and copies it to
                    // the second store through fillInSERVE. A false return or any exception adds
                    // an error note, and the first save stays in place.
                    if (txtDepChNo.Text.Trim() != "" && txtDepBSRCode.Text.Trim() != "" && RbtnPayMode.SelectedIndex == 2)
                    {
                        DataRow RwChdr = dc.FillChallanRegister(UserId, Convert.ToInt32(HdnChid.Value));
                        if (fillInSERVE(RwChdr, HdnChid.Value, txtDepBSRCode.Text, Convert.ToDateTime(txtChallanDate.Text), txtDepChNo.Text))
                            LblResult.Text += " <br/><br/>Challan Clearing entry successfully saved";
                        else
                            LblResult.Text += " Error in challan clearing entry";
                    }
                } 
                catch 
                {
                    LblResult.Text += " Error in challan clearing entry";
                }
            }
        }
    }

    /// <summary>
    /// Sends a saved challan row to usp_srv_InsertUpdateChallanRegister on a connection opened for
    /// data set 5 and the selected year. The interest, penalty, other, excess and late-fee amounts
    /// from the separate cess columns are added together first. An empty or DBNull column counts as
    /// 0, because DBNull converts to an empty string. Any exception makes the method return false.
    /// </summary>
    private bool fillInSERVE(DataRow chRo, string chlnId, string chlnBSR, DateTime chlnDate, string chlnNo)
    {
        // An empty challan number is sent as '0'.
        if (chlnNo == "") chlnNo = "0";
        try
        {
            int iAssYear = Convert.ToInt16(DdlAssYear.SelectedValue);
            dataConnSQL dcnSERVE = new dataConnSQL(5, iAssYear);

            // For example, Interest 100, EduCessInt 2 and HEduCessInt 1, with empty SB and KK
            // interest, give 103 for @Interest.
            double dInt = (string.IsNullOrEmpty(chRo["Interest"].ToString()) ? 0 : Convert.ToDouble(chRo["Interest"])) + (string.IsNullOrEmpty(chRo["EduCessInt"].ToString()) ? 0 : Convert.ToDouble(chRo["EduCessInt"])) + (string.IsNullOrEmpty(chRo["HEduCessInt"].ToString()) ? 0 : Convert.ToDouble(chRo["HEduCessInt"])) + (string.IsNullOrEmpty(chRo["SBCessInt"].ToString()) ? 0 : Convert.ToDouble(chRo["SBCessInt"])) + (string.IsNullOrEmpty(chRo["KKCessInt"].ToString()) ? 0 : Convert.ToDouble(chRo["KKCessInt"]));
            double dPen = (string.IsNullOrEmpty(chRo["Panelty"].ToString()) ? 0 : Convert.ToDouble(chRo["Panelty"])) + (string.IsNullOrEmpty(chRo["EduCessPenalty"].ToString()) ? 0 : Convert.ToDouble(chRo["EduCessPenalty"])) + (string.IsNullOrEmpty(chRo["HEduCessPenalty"].ToString()) ? 0 : Convert.ToDouble(chRo["HEduCessPenalty"])) + (string.IsNullOrEmpty(chRo["SBCessPenalty"].ToString()) ? 0 : Convert.ToDouble(chRo["SBCessPenalty"]));
            double dOth = (string.IsNullOrEmpty(chRo["others"].ToString()) ? 0 : Convert.ToDouble(chRo["others"])) + (string.IsNullOrEmpty(chRo["EduCessOth"].ToString()) ? 0 : Convert.ToDouble(chRo["EduCessOth"])) + (string.IsNullOrEmpty(chRo["HEduCessOth"].ToString()) ? 0 : Convert.ToDouble(chRo["HEduCessOth"])) + (string.IsNullOrEmpty(chRo["OtherSB"].ToString()) ? 0 : Convert.ToDouble(chRo["OtherSB"]));
            double dExc = (string.IsNullOrEmpty(chRo["ExcessAmount"].ToString()) ? 0 : Convert.ToDouble(chRo["ExcessAmount"])) + (string.IsNullOrEmpty(chRo["EduCessExcess"].ToString()) ? 0 : Convert.ToDouble(chRo["EduCessExcess"])) + (string.IsNullOrEmpty(chRo["HEduCessExcess"].ToString()) ? 0 : Convert.ToDouble(chRo["HEduCessExcess"])) + (string.IsNullOrEmpty(chRo["ExcessSB"].ToString()) ? 0 : Convert.ToDouble(chRo["ExcessSB"]));
            double dLatefess = (string.IsNullOrEmpty(chRo["LateFess"].ToString()) ? 0 : Convert.ToDouble(chRo["LateFess"])) + (string.IsNullOrEmpty(chRo["SBCessLateFess"].ToString()) ? 0 : Convert.ToDouble(chRo["SBCessLateFess"])) + (string.IsNullOrEmpty(chRo["KKCessLateFess"].ToString()) ? 0 : Convert.ToDouble(chRo["KKCessLateFess"])) + (string.IsNullOrEmpty(chRo["EduCessLateFess"].ToString()) ? 0 : Convert.ToDouble(chRo["EduCessLateFess"])) + (string.IsNullOrEmpty(chRo["HEduLateFess"].ToString()) ? 0 : Convert.ToDouble(chRo["HEduLateFess"]));

            // The 34 names joined by '~' pair with the values by position, so both lists must
            // change together. The local Chid goes to @ChSrNo, PeriodType to @PeriodNo, Period to
            // @Period and PayType to @ChallanType.
            dcnSERVE.ExecNonQry("usp_srv_InsertUpdateChallanRegister", "@ClientId~@TransactionCash~@Tax~@Surcharge~@EdCessAmount~@HigherEdCessAmount~@Interest~@Penalty~@Other~@Total~@DraweeBankId~@ChequeNo~@ChequeDate~@Challanno~@ClearingDate~@BSRCode~@DispatchDate~@ChSrNo~@PeriodNo~@ServiceId~@ExcessAmount~@Period~@ChallanType~@SBCess~@SBCessInt~@SBCessPenalty~@ExcessSB~@OtherSB~@LateFee~@KKCess~@KKCessInt~@KKCessPenalty~@ExcessKK~@OtherKK",
                chRo["DeductorCode"].ToString() ?? "", chRo["PaymentMode"].ToString(), chRo["AmountOfTax"].ToString(), chRo["Surcharge"].ToString(),
                chRo["EduCess"].ToString(), chRo["HEduCess"].ToString(), dInt.ToString(), dPen, dOth, chRo["Total"].ToString(), chRo["ChBankId"].ToString(), chRo["ChequeNo"].ToString(),
                cc.getDate(chRo["ChequeDate"]), chlnNo, cc.getDate(chRo["ClearingDate"].ToString()), chlnBSR, cc.getDate(chRo["DispatchDate"].ToString()), chlnId, chRo["PeriodType"], chRo["ServiceNo"], dExc, chRo["Period"], chRo["PayType"], chRo["SBCess"], chRo["SBCessInt"], chRo["SBCessPenalty"], chRo["ExcessSB"], chRo["OtherSB"], dLatefess, chRo["KKCess"], chRo["KKCessInt"], chRo["KKCessPenalty"], chRo["ExcessKK"], chRo["OtherKK"]);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    private void fillEditGrid()
    {
        // Lists the user's challans for this form and party that are neither deleted nor
        // dispatched, numbered 1 to n by srNo. Other methods rely on the column layout: column 3
        // is hidden, the delete button sits in cell 5, and the record id is in a hidden field in
        // cell 6.
        DataSet dstChRg = dc.FillChallanRegister(UserId, LblFormNo.Text, HdnDeductorCode.Value.ToString());
        DataView dvEdit = dstChRg.Tables[0].DefaultView;
        dvEdit.RowFilter = "isDeleted=0 and (isdispatch=0)";
        dvEdit = srNo(dvEdit);
        GvEdit.DataSource = dvEdit;
        GvEdit.DataBind();
        GvEdit.Columns[3].Visible = false;
        GvEdit.Columns[0].ItemStyle.Width = Unit.Percentage(20);
        GvEdit.Columns[1].ItemStyle.Width = Unit.Percentage(40);
        GvEdit.Columns[2].ItemStyle.Width = Unit.Percentage(30);
        setSBCess();
    }

    /// <summary>
    /// Writes each row's visible position into its first column; for example, three filtered rows
    /// get 1, 2 and 3. Writing through the view changes the rows of the underlying table.
    /// </summary>
    private DataView srNo(DataView dv)
    {
        for (int i = 0; i < dv.Count; i++)
        {
            dv[i][0] = i + 1;
        }
        return dv;
    }

    /// <summary>
    /// Saves, clears the print and exit-url session keys, then leaves for goToPage, which Page_Load
    /// set from the query string, the session or the default.
    /// </summary>
    protected void BtnSaveExit_Click(object sender, EventArgs e)
    {
        SaveData();
        LblResult.Text = "Successfully Saved";

        Session.Remove("sFilename");
        Session.Remove("sRtfVal");
        Session.Remove("ChlReport");
        Session.Remove("srvExitUrl");

        Response.Redirect(goToPage);
    }

    private void BlankForm()
    {
        LblMode.Text = "Nex";
        HdnChid.Value = "0";

        txtChBSRCode.Text = "";
        txtChallanDate.Text = "";
        txtChallanNo.Text = "";
        txtChequeDate.Text = "";
        txtChequeNo.Text = "";
        txtClearingDate.Text = "";
        txtDispatchDate.Text = "";
        txtEduCess.Text = "";
        txtHEduCess.Text = "";
        txtInterest.Text = "";

        txtEduCessInt.Text = "";
        txtHighEduCessInt.Text = "";
        txtOther.Text = "";
        txtPenalty.Text = "";
        txtOtherEdu.Text = "";
        txtOtherSHE.Text = "";
        txtExcessEdu.Text = "";
        txtExcessSHE.Text = "";
        txtEduCessPenalty.Text = "";
        txtHEduPenalty.Text = "";

        txtExcessAmt.Text = "";

        TxtSBCess.Text = "";
        TxtSBCessInt.Text = "";
        TxtSBCessPenalty.Text = "";
        TxtExcessSB.Text = "";
        TxtOtherSB.Text = "";

        TxtKKCess.Text = "";
        TxtKKCessInt.Text = "";
        TxtKKCessPenalty.Text = "";
        TxtExcessKK.Text = "";
        TxtOtherKK.Text = "";
        TxtKKCessLateFess.Text = "";

        TxtLateFess.Text = "";
        TxtSBCessLateFess.Text = "";
        TxtEduCessLateFess.Text = "";
        TxtHEduLateFess.Text = "";

        txtTaxAmount.Text = "";
        txtTotal.Text = "";
        DdlAssYear.SelectedIndex = 0;
        DdlServices.SelectedIndex = 0;

        RbtnTypeofPayment.SelectedIndex = -1;
        DdlBankName.SelectedIndex = 0;
        DdlBankName_SelectedIndexChanged(this.ClientID, EventArgs.Empty);
        TxtBsrCode.Text = "";
        txtMicr.Text = "";
        HdnBankId.Value = "0";
        LblBankName.Text = "";
        LblBankBranch.Text = "";
        txtChallanDate.Text = DateTime.Now.Date.ToString("dd-MMM-yyyy");
        DdlPeriod.SelectedIndex = -1;
        RbtnPayMode.SelectedIndex = -1;
        txtExcessAmt.Text = "";
        RbtnTypeofPayment.SelectedIndex = -1;
        RbtnBlankChallan.SelectedIndex = 1;
    }

    /// <summary>
    /// Wraps the delete button's own client onclick in a confirmation. Cancelling returns false, so
    /// no postback and no GvEdit_RowDeleting follow.
    /// </summary>
    protected void GvEdit_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        //To confirm deleting a record
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            ((Button)e.Row.Cells[5].Controls[0]).Attributes.Add("onclick", "if(confirm('Are you sure you want to delete')){" + ((Button)e.Row.Cells[5].Controls[0]).Attributes["onclick"] + "}else{return false}");
        }
    }

    /// <summary>
    /// Joins selected form values into one snapshot string. FillDataForEdit stores it uppercased in
    /// HdnLastValues, and GvEdit_SelectedIndexChanging compares a fresh one against it to decide
    /// whether to save first. Only the controls listed here take part, so a change made only in
    /// other boxes, such as the SB or KK cess amounts, gives an equal snapshot.
    /// </summary>
    private string GenerateText()
    {
        return HdnBankId.Value + txtChBSRCode.Text +
                txtChallanDate.Text.ToString() + txtChallanNo.Text +
                txtChequeDate.Text + txtChequeNo.Text +
                txtClearingDate.Text +
                txtDispatchDate.Text +
                txtEduCess.Text + txtHEduCess.Text + txtInterest.Text + txtOther.Text + txtPenalty.Text + txtTaxAmount.Text + txtTotal.Text +
                DdlAssYear.SelectedIndex.ToString() + DdlServices.SelectedIndex.ToString() +
                RbtnBlankChallan.SelectedIndex.ToString() + RbtnTypeofPayment.SelectedIndex.ToString()
                + RbtnPayMode.SelectedIndex.ToString();
    }

    /// <summary>
    /// Before another row is loaded, a record in Edit mode whose snapshot differs from
    /// HdnLastValues is saved. The record id is read from the hidden field at Controls[1] of cell
    /// 6, so the template layout must keep it there.
    /// </summary>
    protected void GvEdit_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            if ((LblMode.Text.Trim().ToUpper() == "EDIT") && (HdnChid.Value != "0") && (HdnLastValues.Value.ToUpper() != GenerateText().ToUpper()))
                SaveData();
            int chid = Convert.ToInt32(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[6].Controls[1]).Value);
            FillDataForEdit(chid);
            fillEditGrid();
        }
        catch (Exception Ex)
        {
            // Appends the message and stack trace to ErrFile.txt next to the page and ignores any
            // failure while writing. It then throws again, so the error still reaches the caller.
            string filepath = Server.MapPath("ErrFile.txt");
            try
            {
                using (StreamWriter sw = new StreamWriter(filepath, true))
                {
                    sw.WriteLine(Ex.Message);
                    sw.WriteLine(Ex.StackTrace);
                }
            }
            catch (Exception)
            {
            }
            throw Ex;
        }
    }

    /// <summary>
    /// Clears the form with BlankForm, then loads the record. Amount columns whose text is exactly
    /// '0' are shown empty, while a value like '0.00' is kept; an empty total shows '0'. Payment
    /// mode, bank, dates, service and period are restored next, and the snapshot for change
    /// detection is taken once the service is set.
    /// </summary>
    private void FillDataForEdit(int chid)
    {
        DataRow dr = dc.FillChallanRegister(UserId, chid);
        BlankForm();
        if (dr != null)
        {
            HdnChid.Value = chid.ToString();
            LblMode.Text = "Edit";
            txtTaxAmount.Text = dr["AmountOfTax"].ToString();
            cc.findcombovalue(DdlAssYear, dr["AssessmentYear"].ToString(), true);
            cc.findcombovalue(RbtnPayMode, dr["PaymentMode"].ToString(), true);
            txtEduCess.Text = dr["EduCess"].ToString().Equals("0") ? "" : dr["EduCess"].ToString();
            txtHEduCess.Text = dr["HEduCess"].ToString().Equals("0") ? "" : dr["HEduCess"].ToString();

            txtEduCessInt.Text = dr["EduCessInt"].ToString().Equals("0") ? "" : dr["EduCessInt"].ToString();
            txtHighEduCessInt.Text = dr["HEduCessInt"].ToString().Equals("0") ? "" : dr["HEduCessInt"].ToString();
            txtInterest.Text = dr["Interest"].ToString().Equals("0") ? "" : dr["Interest"].ToString();
            txtPenalty.Text = dr["Panelty"].ToString().Equals("0") ? "" : dr["Panelty"].ToString();
            txtOther.Text = dr["others"].ToString().Equals("0") ? "" : dr["others"].ToString();
            txtOtherEdu.Text = dr["EduCessOth"].ToString().Equals("0") ? "" : dr["EduCessOth"].ToString();
            txtOtherSHE.Text = dr["HEduCessOth"].ToString().Equals("0") ? "" : dr["HEduCessOth"].ToString();
            txtExcessEdu.Text = dr["EduCessExcess"].ToString().Equals("0") ? "" : dr["EduCessExcess"].ToString();
            txtExcessSHE.Text = dr["HEduCessExcess"].ToString().Equals("0") ? "" : dr["HEduCessExcess"].ToString();
            txtEduCessPenalty.Text = dr["EduCessPenalty"].ToString().Equals("0") ? "" : dr["EduCessPenalty"].ToString();
            txtHEduPenalty.Text = dr["HEduCessPenalty"].ToString().Equals("0") ? "" : dr["HEduCessPenalty"].ToString();
            txtTotal.Text = string.IsNullOrEmpty(dr["Total"].ToString()) ? "0" : dr["Total"].ToString();

            txtExcessAmt.Text = dr["ExcessAmount"].ToString().Equals("0") ? "" : dr["ExcessAmount"].ToString();

            TxtSBCess.Text = dr["SBCess"].ToString().Equals("0") ? "" : dr["SBCess"].ToString();
            TxtSBCessInt.Text = dr["SBCessInt"].ToString().Equals("0") ? "" : dr["SBCessInt"].ToString();
            TxtSBCessPenalty.Text = dr["SBCessPenalty"].ToString().Equals("0") ? "" : dr["SBCessPenalty"].ToString();
            TxtExcessSB.Text = dr["ExcessSB"].ToString().Equals("0") ? "" : dr["ExcessSB"].ToString();
            TxtOtherSB.Text = dr["OtherSB"].ToString().Equals("0") ? "" : dr["OtherSB"].ToString();

            TxtKKCess.Text = dr["KKCess"].ToString().Equals("0") ? "" : dr["KKCess"].ToString();
            TxtKKCessInt.Text = dr["KKCessInt"].ToString().Equals("0") ? "" : dr["KKCessInt"].ToString();
            TxtKKCessPenalty.Text = dr["KKCessPenalty"].ToString().Equals("0") ? "" : dr["KKCessPenalty"].ToString();
            TxtExcessKK.Text = dr["ExcessKK"].ToString().Equals("0") ? "" : dr["ExcessKK"].ToString();
            TxtOtherKK.Text = dr["OtherKK"].ToString().Equals("0") ? "" : dr["OtherKK"].ToString();
            TxtKKCessLateFess.Text = dr["KKCessLateFess"].ToString().Equals("0") ? "" : dr["KKCessLateFess"].ToString();
            
            TxtLateFess.Text = dr["LateFess"].ToString().Equals("0") ? "" : dr["LateFess"].ToString();
            TxtSBCessLateFess.Text = dr["SBCessLateFess"].ToString().Equals("0") ? "" : dr["SBCessLateFess"].ToString();
            TxtEduCessLateFess.Text = dr["EduCessLateFess"].ToString().Equals("0") ? "" : dr["EduCessLateFess"].ToString();
            TxtHEduLateFess.Text = dr["HEduLateFess"].ToString().Equals("0") ? "" : dr["HEduLateFess"].ToString();

            txtChequeNo.Text = dr["ChequeNo"].ToString();
            txtChallanDate.Text = "";
            txtChequeDate.Text = "";

            HdnBankId.Value = "0";
            TxtBsrCode.Text = "";
            txtMicr.Text = "";
            DdlBankName.SelectedIndex = 0;
            // PaymentMode '1' shows no bank. The bank handler refills branches but also ticks the
            // second payment option, so both options are set explicitly afterwards. Otherwise a
            // ChBankId of '0' shows the typed bank and branch names, and any other id reselects
            // bank and branch and restores BSR, MICR and the bank id.
            if (dr["PaymentMode"].ToString() == "1")
            {
                DdlBankName_SelectedIndexChanged(this.ClientID, EventArgs.Empty);
                RbtnPayMode.Items[0].Selected = true;
                RbtnPayMode.Items[1].Selected = false;
                HdnBankId.Value = "0";
            }
            else
                if (dr["ChBankId"].ToString().Equals("0"))
                {
                    LblBankName.Text = dr["crBankName"].ToString();
                    LblBankBranch.Text = dr["crBankBranch"].ToString();
                }
                else
                {
                    // The bank handler clears BSR, MICR and bank id through fillBranch, so those
                    // fields are filled after it.
                    cc.findcombovalue(DdlBankName, dr["bank"].ToString(), true);
                    DdlBankName_SelectedIndexChanged(this.ClientID, EventArgs.Empty);
                    cc.findcombotext(DdlBranch, dr["bankbranch"].ToString(), true);
                    TxtBsrCode.Text = dr["bsr_code"].ToString();
                    txtMicr.Text = dr["bankmicr"].ToString();
                    RbtnPayMode.Items[1].Selected = true;
                    RbtnPayMode.Items[0].Selected = false;
                    HdnBankId.Value = dr["bankid"].ToString();
                }

            if (dr["ChallanDate"] != null && dr["ChallanDate"].ToString().Trim() != "")
                txtChallanDate.Text = string.Format("{0:dd-MMM-yyyy}", Convert.ToDateTime(dr["ChallanDate"].ToString()));
            if (dr["ChequeDate"] != null && dr["ChequeDate"].ToString().Trim() != "")
                txtChequeDate.Text = string.Format("{0:dd-MMM-yyyy}", Convert.ToDateTime(dr["ChequeDate"].ToString()));
            
            cc.findcombovalue(RbtnTypeofPayment, dr["PayType"].ToString(), true);

            int year = 0;
            // On the new screen the service list is rebuilt for the record's year. From year 2015,
            // if the stored service id is not in the list, each category sharing its return id
            // from serviceList is tried in order until one becomes selected.
            if (!isNewScreen)
                cc.findcombovalue(DdlServices, dr["ServiceNo"].ToString(), true);
            else
            {
                DdlServices.Items.Clear();
                fillServices();
                year = 0;
                int.TryParse(DdlAssYear.SelectedValue, out year);
                DdlServices.SelectedIndex = 0;
                if (isNewScreen == true && year >= 2015)
                {
                    cc.findcombovalue(DdlServices, dr["ServiceNo"].ToString(), true);
                    if (DdlServices.SelectedIndex == 0)
                    {
                        string[] services = serviceList(dr["ServiceNo"].ToString());
                        for (int i = 0; i < services.Length; i++)
                        {
                            if (DdlServices.SelectedIndex != 0)
                                break;

                            cc.findcombovalue(DdlServices, services[i].ToString(), true);
                        }
                    }
                }
                else
                    cc.findcombovalue(DdlServices, dr["ServiceNo"].ToString(), true);
            }

            HdnLastValues.Value = GenerateText().ToUpper();
            RblstPeriod.SelectedIndex = -1;
            cc.findcombovalue(RblstPeriod, dr["PeriodType"].ToString(), true);
            fillPerios();
            // Stored periods above 15 are reduced by 15 before matching; for example, 21 selects
            // the entry valued '6'. fillPerios runs first so that the list matches the restored
            // period type.
            string qtrno = dr["Period"].ToString();
            if (Convert.ToInt32(dr["Period"]) > 15)
                qtrno = (Convert.ToInt32(dr["Period"]) - 15).ToString();
            cc.findcombovalue(DdlPeriod, qtrno, true);
            RbtnPayMode_SelectedIndexChanged();

            // Both values go through Convert.ToInt32, so the year and period-type lists must hold
            // numeric selections here.
            hdnAssesse_Code.Text = getSTCNo(Convert.ToInt32(DdlAssYear.SelectedValue), Convert.ToInt32(RblstPeriod.SelectedValue));
        }
    }

    /// <summary>
    /// Returns the category ids that share an ereturnid with the given category, in the order the
    /// query returns them. The id is parsed to an integer first, so non-numeric input queries for
    /// category 0.
    /// </summary>
    private string[] serviceList(string serviceId)
    {
        int iServiceId = 0;
        int.TryParse(serviceId, out iServiceId);
        string sQry = "";
        sQry = "select categoryid from tbl_cr_serviceMaster where ereturnid in (select ereturnid from tbl_cr_serviceMaster where categoryid=" + iServiceId + ")";
        dataConnSQL dcn = new dataConnSQL(0, 0);
        DataSet ds = dcn.FillDataset(sQry, CommandType.Text);
        string[] ss = new string[ds.Tables[0].Rows.Count];
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            ss[i] = ds.Tables[0].Rows[i][0].ToString();

        return ss;
    }

    /// <summary>
    /// Choosing a bank implies the second payment mode and reloads the branch list, which clears
    /// BSR, MICR and bank id. Several methods call this handler directly, passing the page's
    /// ClientID as sender.
    /// </summary>
    protected void DdlBankName_SelectedIndexChanged(object sender, EventArgs e)
    {
        RbtnPayMode.Items[1].Selected = true;
        fillBranch();
    }

    /// <summary>
    /// Discards the current entry without saving and starts a new one.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        BlankForm();
        fillEditGrid();
        GvEdit.SelectedIndex = -1;
        SetDefCursor();
    }

    /// <summary>
    /// Looks up the typed BSR code locally. On a miss it runs importFromMaster with QryType 16; if
    /// that reports rows, it reloads the bank list and looks again, otherwise it shows a not-found
    /// message.
    /// </summary>
    protected void TxtBsrCode_TextChanged(object sender, EventArgs e)
    {
        fromBSR = true;
        string BSRCode = TxtBsrCode.Text.Trim();
        if (!fillBSR(BSRCode))
            if (importFromMaster(16, BSRCode) > 0)
            {
                fillBank();
                fillBSR(BSRCode);
            }
            else
                LblResult.Text = "Bsr Code Not found";
    }

    /// <summary>
    /// Finds a bank by BSR code with uspGetBank QryType 4 and selects bank and branch by text. The
    /// bank handler called in between clears BSR, MICR and bank id, so they are set after it.
    /// HdnPostBack becomes 'Yes' on a hit, and 'BSR' on a miss once the bank fields are cleared.
    /// </summary>
    private bool fillBSR(string bsrno)
    {
        Challan cc = new Challan();
        DataConn dc = new DataConn();
        DataSet dsBank = dc.FillDataset("uspGetBank", "@QryType~@BsrCode", 4, bsrno);
        if (dsBank.Tables.Count > 0 && dsBank.Tables[0].Rows.Count > 0)
        {
            DataRow dr = dsBank.Tables[0].Rows[0];
            cc.findcombotext(DdlBankName, dr["bank"].ToString(), true);
            DdlBankName_SelectedIndexChanged(this.ClientID, EventArgs.Empty);
            cc.findcombotext(DdlBranch, dr["bankbranch"].ToString(), true);
            txtMicr.Text = dr["bankmicr"].ToString();
            TxtBsrCode.Text = bsrno;
            HdnBankId.Value = dr["bankid"].ToString();
            HdnPostBack.Value = "Yes";
            return true;
        }
        DdlBankName.SelectedIndex = 0;
        DdlBranch.SelectedIndex = 0;
        TxtBsrCode.Text = "";
        txtMicr.Text = "";
        HdnBankId.Value = "0";
        HdnPostBack.Value = "BSR";
        return false;
    }

    /// <summary>
    /// Returns the count from uspGetAllBank when it is positive, otherwise 0; callers treat any
    /// positive value as a successful import. QryType 16 is used for BSR codes and 17 for MICR
    /// codes.
    /// </summary>
    private int importFromMaster(int QType, string bsrno)
    {
        Challan cc = new Challan();
        DataConn dc = new DataConn();
        int nT = dc.ExecNonQry("uspGetAllBank", "@QryType~@BSRCode", QType, bsrno);
        if (nT > 0)
            return nT;
        else
            return 0;
    }

    /// <summary>
    /// Only the filled-challan option (index 1) saves first, so the printed record and HdnChid
    /// match the form. After printing, the form is blanked and the grid rebound in every case.
    /// </summary>
    protected void BtnPrintPreview_Click(object sender, EventArgs e)
    {
        bool iVal = false;
        if (RbtnBlankChallan.SelectedIndex == 1)
        {
            SaveData();
            iVal = true;
        }
        else
            iVal = true;
        
        // Session ChlReport is emptied before printing, and a preview script is registered only if
        // it holds text afterwards.
        System.Web.HttpContext.Current.Session["ChlReport"] = "";
        string sFormNo = Session["FormType"].ToString();
        if (iVal)
        {
            bool bval;
            bval = printChlnGAR();
            BlankForm();
            fillEditGrid();
            GvEdit.SelectedIndex = -1;
            BtnPrintPreview.Enabled = true;
            if (bval)
            {
                Page currentPage = this.Page;
                if (System.Web.HttpContext.Current.Session["ChlReport"].ToString().Trim() != "")
                {
                    // When the page's hdnCheckAX field reads 'true', the report text goes into
                    // HdnValue for a client ActiveXTask function that previews it and then empties
                    // the field. Otherwise the text and a file name built as 'ChallanPrinting' +
                    // form type + '.rtf' go into the session, and RTF2.aspx opens in a new window.
                    if (currentPage.FindControl("hdnCheckAX") != null && ((HiddenField)currentPage.FindControl("hdnCheckAX")).Value == "true")
                    {
                        HdnValue.Value = System.Web.HttpContext.Current.Session["ChlReport"].ToString().Trim();
                        sScript = "function ActiveXTask(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnValue').value); document.getElementById('HdnValue').value = '';}}";
                    }
                    else
                    {
                        Session["sFilename"] = @"ChallanPrinting" + sFormNo + ".rtf";
                        Session["sRtfVal"] = System.Web.HttpContext.Current.Session["ChlReport"].ToString().Trim();
                        sScript = "window.open('RTF2.aspx','','')";
                    }

                    ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, sScript, true);
                }
                SetDefCursor();
            }
        }
    }

    /// <summary>
    /// Writes an RTF file next to the page for the chosen print option, deleting any earlier file
    /// of the same name first. Option 0 gives a blank challan; option 1 gives the saved challan, so
    /// HdnChid '42' produces 'ChprnGARID42GAR.rtf'; option 2 gives a blank challan with the party's
    /// details. It returns false only when the saved-challan printer sets panMessage, which is then
    /// shown in the label and an alert. Option 1 with HdnChid 0 writes nothing and returns true.
    /// </summary>
    private bool printChlnGAR()
    {
        LblPanAvbl.Text = "";
        Printing.ChallanGAR cg = new Printing.ChallanGAR();
        string fl = "";
        string spath = "";
        if (RbtnBlankChallan.SelectedIndex == 0)
        {
            spath = "ChprnIDBlankGAR.rtf";
            fl = Server.MapPath(spath);
            deleteFile(fl);
            cg.GenerateBlankChallan(fl);
        }
        else
            if (RbtnBlankChallan.SelectedIndex == 1)
            {
                int iChid = Convert.ToInt32(HdnChid.Value);
                if (iChid > 0)
                {
                    spath = "ChprnGARID" + HdnChid.Value + "GAR.rtf";
                    fl = Server.MapPath(spath);
                    deleteFile(fl);
                    cg.GenerateChallan(fl, iChid, UserId);
                    LblResult.Text = cg.panMessage;
                    if (string.IsNullOrEmpty(cg.panMessage)) return true;
                    ClientScript.RegisterStartupScript(this.GetType(), "errorShow", "alert('" + cg.panMessage + "');", true);
                    return false;
                }
            }
            else
                if (RbtnBlankChallan.SelectedIndex == 2)
                {
                    spath = "ChprnGARDrCd" + HdnDeductorCode.Value + ".rtf";
                    fl = Server.MapPath(spath);
                    deleteFile(fl);
                    cg.GenerateBlankChallanWithDeductor(fl, HdnDeductorCode.Value);
                }
        return true;
    }

    /// <summary>
    /// Attributes are set to Normal first because File.Delete throws on a read-only file.
    /// </summary>
    private void deleteFile(string fl)
    {
        if (System.IO.File.Exists(fl))
        {
            System.IO.File.SetAttributes(fl, System.IO.FileAttributes.Normal);
            System.IO.File.Delete(fl);
        }
    }

    /// <summary>
    /// Leaves without saving, clearing the same session keys as BtnSaveExit_Click.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        Session.Remove("sFilename");
        Session.Remove("sRtfVal");
        Session.Remove("ChlReport");
        Session.Remove("srvExitUrl");
        Response.Redirect(goToPage);
    }

    /// <summary>
    /// Skipped when the BSR handler already ran in this postback, since fillBSR rewrites the MICR
    /// box itself. Otherwise it mirrors the BSR lookup, using QryType 17 for the import.
    /// </summary>
    protected void txtMicr_TextChanged(object sender, EventArgs e)
    {
        if (!fromBSR)
        {
            string tMicr = txtMicr.Text.Trim();
            if (!fillMICR(tMicr))
                if (importFromMaster(17, tMicr) > 0)
                {
                    fillBank();
                    fillMICR(tMicr);
                }
                else
                    LblResult.Text = "MICR Code Not found";
        }
    }

    /// <summary>
    /// Works like fillBSR but looks up by MICR with QryType 5; a miss sets HdnPostBack to 'MICR'.
    /// </summary>
    private bool fillMICR(string micrNo)
    {
        Challan cc = new Challan();
        DataConn dc = new DataConn();
        DataSet dsBank = dc.FillDataset("uspGetBank", "@QryType~@MICRCode", 5, micrNo);
        if (dsBank.Tables.Count > 0 && dsBank.Tables[0].Rows.Count > 0)
        {
            DataRow dr = dsBank.Tables[0].Rows[0];
            cc.findcombotext(DdlBankName, dr["bank"].ToString(), true);
            DdlBankName_SelectedIndexChanged(this.ClientID, EventArgs.Empty);
            cc.findcombotext(DdlBranch, dr["bankbranch"].ToString(), true);
            txtMicr.Text = micrNo;
            TxtBsrCode.Text = dr["bsr_code"].ToString();
            HdnBankId.Value = dr["bankid"].ToString();
            HdnPostBack.Value = "Yes";
            return true;
        }
        DdlBankName.SelectedIndex = 0;
        DdlBranch.SelectedIndex = 0;
        TxtBsrCode.Text = "";
        txtMicr.Text = "";
        HdnBankId.Value = "0";
        HdnPostBack.Value = "MICR";
        return false;
    }

    /// <summary>
    /// Branch values have the form 'id~bsr~micr', so '12~345~678' sets bank id 12, BSR 345 and MICR
    /// 678. The blank entry '0' has fewer than three parts and leaves the fields unchanged.
    /// </summary>
    protected void DdlBranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        string[] val = DdlBranch.SelectedValue.ToString().Split('~');
        if (val.Length >= 3)
        {
            HdnBankId.Value = val[0].ToString();
            TxtBsrCode.Text = val[1].ToString();
            txtMicr.Text = val[2].ToString();
        }
    }

    /// <summary>
    /// Server-side panel switch by payment-mode index, called from SetDefCursor and FillDataForEdit
    /// rather than as an event. Index 0 hides the bank panel and the e-payment controls and clears
    /// the bank fields. Index 1 shows the bank panel. Index 2 shows the e-payment controls and the
    /// BSR detail panel and clears the bank fields. With no selection, only the BSR panel is
    /// hidden.
    /// </summary>
    private void RbtnPayMode_SelectedIndexChanged()
    {
        pnlBsrDtl.Style.Add(HtmlTextWriterStyle.Display, "none");

        if (RbtnPayMode.SelectedIndex == 0)
        {
            PnlBank.Style.Add(HtmlTextWriterStyle.Display, "none");
            lblepay.Style.Add(HtmlTextWriterStyle.Display, "none");
            DdlEPayBank.Style.Add(HtmlTextWriterStyle.Display, "none");
            btnEPay.Style.Add(HtmlTextWriterStyle.Display, "none");
            PnlBank.BackColor = System.Drawing.Color.Gray;
            txtMicr.Text = "";
            TxtBsrCode.Text = "";
            // An empty bank id means SaveData sends no @ChBankID and only an empty cheque number.
            HdnBankId.Value = "";
            DdlBankName.SelectedIndex = -1;
            DdlBranch.SelectedIndex = -1;
        }
        else
            if (RbtnPayMode.SelectedIndex == 1)
            {
                PnlBank.Style.Add(HtmlTextWriterStyle.Display, "inline");
                lblepay.Style.Add(HtmlTextWriterStyle.Display, "none");
                DdlEPayBank.Style.Add(HtmlTextWriterStyle.Display, "none");
                btnEPay.Style.Add(HtmlTextWriterStyle.Display, "none");
                PnlBank.BackColor = System.Drawing.Color.WhiteSmoke;
            }
            else
            if (RbtnPayMode.SelectedIndex == 2)
            {
                PnlBank.Style.Add(HtmlTextWriterStyle.Display, "none");
                lblepay.Style.Add(HtmlTextWriterStyle.Display, "inline");
                DdlEPayBank.Style.Add(HtmlTextWriterStyle.Display, "inline");
                btnEPay.Style.Add(HtmlTextWriterStyle.Display, "inline");
                PnlBank.BackColor = System.Drawing.Color.Gray;
                txtMicr.Text = "";
                TxtBsrCode.Text = "";
                HdnBankId.Value = "";
                DdlBankName.SelectedIndex = -1;
                DdlBranch.SelectedIndex = -1;
                pnlBsrDtl.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
    }

    protected void RblstPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Rebuilds the month or quarter list for the newly chosen half.
        fillPerios();
    }

    protected void GvEdit_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        // Marks the record deleted with uspUpdateChallanRegister QryType 4 instead of removing it,
        // and fillEditGrid's isDeleted=0 filter then hides it. The form is blanked afterwards,
        // including any record that was being edited.
        int chid = Convert.ToInt32(((HiddenField)GvEdit.Rows[e.RowIndex].Cells[6].Controls[1]).Value);
        dc.ExecNonQry("uspUpdateChallanRegister", "@QryType~@Chid~@isDeleted", 4, chid, true);
        BlankForm();
        fillEditGrid();
        GvEdit.SelectedIndex = -1;
        SetDefCursor();
    }

    protected void BtnBank_Click(object sender, EventArgs e)
    {
        // The button's client onclick returns AddNewBank(), so this postback runs only when that
        // call allows it. The bank list is then reloaded to include new entries.
        fillBank();
    }

    bool setEPayData()
    {
        // Picks the party's address row. AdType and AdId come from the first row of dstAd when it
        // has data. A positive AdType queries DeductorDetail by type; otherwise a positive AdId
        // queries by id with QType 1; otherwise QType 2 is used. Among several rows, the one whose
        // addressid equals AdId wins, else the first. With no rows, an alert asks for address
        // details and false is returned.
        DeductorCode = HdnDeductorCode.Value;
        AssessmentYear = DdlAssYear.SelectedItem.Text;
        if ((dstAd != null) && (dstAd.Tables.Count > 0) && (dstAd.Tables[0].Rows.Count > 0) && (dstAd.Tables[0].Columns.Count > 0))
        {
            AdType = Convert.ToInt32(dstAd.Tables[0].Rows[0][0]);
            if ((dstAd.Tables[0].Rows[0][1] != null) && (!dstAd.Tables[0].Rows[0][1].ToString().Trim().Equals("")))
                AdId = Convert.ToInt32(dstAd.Tables[0].Rows[0][1]);
        }
        if (AdType > 0)
            ds = dcn.FillDataset("DeductorDetail", "@DeductorCode~@AddType", DeductorCode, AdType);
        else
            if (AdId > 0)
                ds = dcn.FillDataset("DeductorDetail", "@DeductorCode~@AddType~@QType", DeductorCode, AdId, 1);
            else
                ds = dcn.FillDataset("DeductorDetail", "@DeductorCode~@QType", DeductorCode, 2);
        if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
        {
            if (ds.Tables[0].Rows.Count > 1)
                if (ds.Tables[0].Select("addressid=" + AdId).Length > 0)
                    DeductorData = ds.Tables[0].Select("addressid=" + AdId)[0];
                else
                    DeductorData = ds.Tables[0].Rows[0];
            else
                DeductorData = ds.Tables[0].Rows[0];
            return true;
        }
        else
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Address Information Not available in Permanent Information, Please select it First');", true);
            return false;
        }
    }

    string getSTCNo()
    {
        // Refreshes HdnCurrentAssYear from the session and takes the year from DdlAssYear, falling
        // back to the session year when the value is empty. The period type comes from Session
        // STaxSrNo, otherwise '1', and the call then goes to the two-argument overload. Applying
        // STaxSrNo here also changes the visible period selection.
        string eMail = "";
        string prd = "1";
        HdnCurrentAssYear.Value = Session["ChallanYear"].ToString().Substring(0, 4);
        DeductorCode = HdnDeductorCode.Value;
        AssessmentYear = DdlAssYear.SelectedValue;

        if (AssessmentYear == "")
            AssessmentYear = Session["ChallanYear"].ToString().Substring(0, 4);
        if (Session["STaxSrNo"] != null)
        {
            RblstPeriod.SelectedValue = Session["STaxSrNo"].ToString();
            prd = RblstPeriod.SelectedValue;
        }

        eMail = getSTCNo(Convert.ToInt32(AssessmentYear), Convert.ToInt32(prd));
        return eMail;
    }

    string getSTCNo(int assYear, int prd)
    {
        // Returns the srvSTCNo column of the first record GetClientDetail yields for the party, or
        // an empty string when there is none. The using block disposes the reader.
        string eMail = "";

        using (IDataReader idr = Co.GetClientDetail("Name", HdnDeductorCode.Value, 0, true))
        {
            if (idr.Read())
                eMail = idr["srvSTCNo"].ToString();
        }

        return eMail;
    }

    protected void btnEPay_Click(object sender, EventArgs e)
    {
        // A service must be chosen before anything else runs.
        if (DdlServices.SelectedIndex == 0)
        {
            DivServerResponse.InnerHtml = "Please select atleast one service.";
            return;
        }

        Db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

        // Loads the chosen service's head codes with usp_srv_CategoryMasterUserDef QryType 3, then
        // offers one code per filled group of amounts to SetAccCode. A box counts as filled unless
        // its trimmed text is empty or exactly '0'. The service-dependent codes drop their first
        // four characters, so a stored '12345678' gives '5678'; the cess groups use fixed codes.
        DbCommand cmd = Db.GetStoredProcCommand("usp_srv_CategoryMasterUserDef");
        Db.AddInParameter(cmd, "@QryType", DbType.Int16, 3);
        Db.AddInParameter(cmd, "@CategoryId", DbType.Int32, Convert.ToInt32(DdlServices.SelectedValue));

        DataSet dr = CalriMex.PrideDorDb.ExecuteDataSet(Db, cmd);

        if (!(txtTaxAmount.Text.Trim().Equals("")) && !(txtTaxAmount.Text.Trim().Equals("0")))
            SetAccCode(Convert.ToString(dr.Tables[0].Rows[0]["Code1"]).Substring(4));
        // Interest, other and excess amounts together add one code. Penalty and late fee each add
        // the Code column, and the KK penalty and KK late fee each add the same fixed code, so a
        // code can be added twice.
        if (((!(txtInterest.Text.Trim().Equals("")) && !(txtInterest.Text.Trim().Equals("0"))) || (!(txtOther.Text.Trim().Equals("")) && !(txtOther.Text.Trim().Equals("0")))) || (!(txtExcessAmt.Text.Trim().Equals("")) && !(txtExcessAmt.Text.Trim().Equals("0"))))
            SetAccCode(Convert.ToString(dr.Tables[0].Rows[0]["Code2"]).Substring(4));
        if (!(txtEduCess.Text.Trim().Equals("")) && !(txtEduCess.Text.Trim().Equals("0")))
            SetAccCode("0298");
        if (((!(txtEduCessInt.Text.Trim().Equals("")) && !(txtEduCessInt.Text.Trim().Equals("0"))) || (!(txtOtherEdu.Text.Trim().Equals("")) && !(txtOtherEdu.Text.Trim().Equals("0")))) || (!(txtExcessEdu.Text.Trim().Equals("")) && !(txtExcessEdu.Text.Trim().Equals("0"))))
            SetAccCode("0299");
        if (!(txtHEduCess.Text.Trim().Equals("")) && !(txtHEduCess.Text.Trim().Equals("0")))
            SetAccCode("0426");
        if (((!(txtHighEduCessInt.Text.Trim().Equals("")) && !(txtHighEduCessInt.Text.Trim().Equals("0"))) || (!(txtOtherSHE.Text.Trim().Equals("")) && !(txtOtherSHE.Text.Trim().Equals("0")))) || (!(txtExcessSHE.Text.Trim().Equals("")) && !(txtExcessSHE.Text.Trim().Equals("0"))))
            SetAccCode("0427");
        if (!(txtPenalty.Text.Trim().Equals("")) && !(txtPenalty.Text.Trim().Equals("0")))
            SetAccCode(Convert.ToString(dr.Tables[0].Rows[0]["Code"]).Substring(4));
        if (!(txtEduCessPenalty.Text.Trim().Equals("")) && !(txtEduCessPenalty.Text.Trim().Equals("0")))
            SetAccCode("1486");
        if (!(txtHEduPenalty.Text.Trim().Equals("")) && !(txtHEduPenalty.Text.Trim().Equals("0")))
            SetAccCode("1487");
        if (!(TxtSBCess.Text.Trim().Equals("")) && !(TxtSBCess.Text.Trim().Equals("0")))
            SetAccCode("1493");
        if (((!(TxtSBCessInt.Text.Trim().Equals("")) && !(TxtSBCessInt.Text.Trim().Equals("0"))) || (!(TxtOtherSB.Text.Trim().Equals("")) && !(TxtOtherSB.Text.Trim().Equals("0")))) || (!(TxtExcessSB.Text.Trim().Equals("")) && !(TxtExcessSB.Text.Trim().Equals("0"))))
            SetAccCode("1494");
        if (!(TxtSBCessPenalty.Text.Trim().Equals("")) && !(TxtSBCessPenalty.Text.Trim().Equals("0")))
            SetAccCode("1496");
        if (!(TxtKKCess.Text.Trim().Equals("")) && !(TxtKKCess.Text.Trim().Equals("0")))
            SetAccCode("1509");
        if (((!(TxtKKCessInt.Text.Trim().Equals("")) && !(TxtKKCessInt.Text.Trim().Equals("0"))) || (!(TxtOtherKK.Text.Trim().Equals("")) && !(TxtOtherKK.Text.Trim().Equals("0")))) || (!(TxtExcessKK.Text.Trim().Equals("")) && !(TxtExcessKK.Text.Trim().Equals("0"))))
            SetAccCode("1510");
        if (!(TxtKKCessPenalty.Text.Trim().Equals("")) && !(TxtKKCessPenalty.Text.Trim().Equals("0")))
            SetAccCode("1512");
        if (!(TxtKKCessLateFess.Text.Trim().Equals("")) && !(TxtKKCessLateFess.Text.Trim().Equals("0")))
            SetAccCode("1512");
        if (!(TxtLateFess.Text.Trim().Equals("")) && !(TxtLateFess.Text.Trim().Equals("0")))
            SetAccCode(Convert.ToString(dr.Tables[0].Rows[0]["Code"]).Substring(4));
        if (!(TxtEduCessLateFess.Text.Trim().Equals("")) && !(TxtEduCessLateFess.Text.Trim().Equals("0")))
            SetAccCode("1486");
        if (!(TxtHEduLateFess.Text.Trim().Equals("")) && !(TxtHEduLateFess.Text.Trim().Equals("0")))
            SetAccCode("1487");
        if (!(TxtSBCessLateFess.Text.Trim().Equals("")) && !(TxtSBCessLateFess.Text.Trim().Equals("0")))
            SetAccCode("1496");
        // SetAccCode keeps counting past six without storing anything, so more than six filled
        // groups end here before any request is built.
        if (code > 6)
        {
            DivServerResponse.InnerHtml = "Only Six MinorHead Codes are allowed.";
            return;
        }

        // getSTCNo also resets RblstPeriod from Session STaxSrNo when that session value is set.
        Assesse_Code = getSTCNo();

        int scri = 0;
        scri = Server.ScriptTimeout;
        // The script timeout is raised while the executable file is read and encoded, then
        // restored.
        Server.ScriptTimeout = int.MaxValue;
        string post="CheckAX1();";
        // The request is 'Epay_Serv', the STC number, the e-pay bank text and the six codes,
        // joined by '@~@'. Unused slots leave empty fields, so two codes end in '@~@@~@@~@@~@'.
        string req = "Epay_Serv@~@" + Assesse_Code + "@~@" + DdlEPayBank.SelectedItem.Text + "@~@" + A_Code1 + "@~@" + A_Code2
            + "@~@" + A_Code3 + "@~@" + A_Code4 + "@~@" + A_Code5 + "@~@" + A_Code6;

        // Epayment_New.exe beside the page is sent base64-encoded inside the startup script. The
        // client runs it only when its helper object reports version 29 or later, and the request
        // text is escaped with JavaScriptStringEncode.
        byte[] ebyte = System.IO.File.ReadAllBytes(Server.MapPath("Epayment_New.exe"));
        string sEbyte = Convert.ToBase64String(ebyte);
  
        post=post+"if(!err){if (objCOUtil.Version >= 29) {objCOUtil.RunAutoUtil('" + sEbyte + "','Epayment_New','" + HttpUtility.JavaScriptStringEncode(req) + "',0,'','');} else {alert('please register new calrimex.ocx,Link is given on switchboard page(Main page of Calrimex). installed version is older.' + objCOUtil.Version ); }} else {alert('please register new calrimex.ocx');}";

        ScriptManager.RegisterStartupScript(this, GetType(), "Script1", post, true);
        Server.ScriptTimeout = scri;
    }

    /// <summary>
    /// Removes every '&lt;...&gt;' sequence, so '&lt;b&gt;Hi&lt;/b&gt;' becomes 'Hi'; a '&lt;' with
    /// no closing '&gt;' is left in place.
    /// </summary>
    private string StripTags(string HTML)
    {
        System.Text.RegularExpressions.Regex objRegEx = new System.Text.RegularExpressions.Regex("<[^>]*>");
        return objRegEx.Replace(HTML, "");
    }

    protected void btnVerify_epay_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Stores the code in the first empty slot from A_Code1 to A_Code6 and increments code on every
    /// call. With two slots filled, the next call fills A_Code3. A seventh call raises code to 7
    /// and stores nothing.
    /// </summary>
    private void SetAccCode(string val)
    {
        code++;
        if (A_Code1 == "")
            A_Code1 = val;
        else
            if (A_Code2 == "")
                A_Code2 = val;
        else
            if (A_Code3 == "")
                A_Code3 = val;
        else
            if (A_Code4 == "")
                A_Code4 = val;
        else
            if (A_Code5 == "")
                A_Code5 = val;
        else
            if (A_Code6 == "")
                A_Code6 = val;
    }

    /// <summary>
    /// Reloads services for the new year. For '2017' the first half is forced and the second
    /// disabled before the periods are rebuilt; other years rebuild the periods and re-enable the
    /// second half.
    /// </summary>
    protected void DdlAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillServices();
        if (DdlAssYear.SelectedValue == "2017")
        {
            RblstPeriod.SelectedIndex = 0;
            RblstPeriod.Items[1].Enabled = false;
            fillPerios();
        }
        else
        {
            fillPerios();
            RblstPeriod.Items[1].Enabled = true;
        }
    }
}
