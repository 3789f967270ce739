/*
 * Lets a user enter, edit, list and soft-delete GST PMT-6 challans for one deductor code, and
 * builds scripts that drive the GST portal to create, pay or track a challan. Page_Load decodes
 * the encrypted query string and sets the session keys FormType, ChallanYear, GstCodeNo and
 * gstExitUrl. On first load it fills the year and bank lists, and on every request it rebinds the
 * grid. SaveData sends the form to uspInsertChallanRegister and stores the returned Chid in
 * HdnChid, which the print, edit and portal paths then read. Periods use an offset code (months
 * 4-12 as 8-16, months 1-3 as 17-19), and Page_Load, SaveData, FillDataForEdit and
 * submitOrsaveGSTN convert it with the same arithmetic. Portal steps are collected in a D_Object,
 * serialised to JSON and handed to a client-side function.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.IO;
using System.Xml;
using System.Net.Security;
using System.Collections.Specialized;
using System.Web.Security;
using System.Security.Cryptography.X509Certificates;
using System.Data;
using System.Text.RegularExpressions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
 

#region Using for E-pay
using System.Security.Cryptography;
using System.Collections.Generic; 
 
using Newtonsoft.Json;
using Handler;


#endregion


public partial class ChallanRegister_ChallanEntryGST : System.Web.UI.Page
{
    /// <summary>
    /// Set to the GST software number in Page_Load on every request.
    /// </summary>
    public int softNo;
    private int code;
    string frmno;
    private CalriMex.CommFunctions.sSoftwares softType;
    private int VatType = 0;
    private int UserId = 0;
    /// <summary>
    /// Page to leave to. Page_Load builds it from the query string, the session exit URLs or a
    /// default party-selection URL, and exitfromchallan redirects to it.
    /// </summary>
    string goToPage;
    bool fromBSR = false;
    CalriMex.CommFunctions.frontEndFunctions frn;
    /// <summary>
    /// Client script text that BtnPrintPreview_Click rebuilds before registering it.
    /// </summary>
    string sScript = "";
    bool ePayApp = false;
    string DeductorCode;
    private string AssessmentYear;   
    private int AdType;  
    private int AdId;
    
    private DataSet ds = new DataSet();
    /// <summary>
    /// Connection used by SaveData to call uspInsertChallanRegister, opened with the HO software
    /// number and year 0 when the page object is created.
    /// </summary>
    Database Db = (new CalriMex.Function.Function()).GetDatabaseConnection(Convert.ToInt16(CalriMex.CommFunctions.sSoftwares.HO), Convert.ToInt32(0));
    CalriMex.CommFunctions.dataConnSQL dcn;
    /// <summary>
    /// Challan helper whose methods set up date and digit boxes and pick list entries by value
    /// throughout the page.
    /// </summary>
    Challan cc = new Challan();
    /// <summary>
    /// Data helper used for register reads, deductor lookup, bank lists and the soft delete.
    /// </summary>
    DataConn dc = new DataConn();
    public string Assesse_Code = "";
    string A_Code1 = "";
    string A_Code2 = "";
    string A_Code3 = "";
    string A_Code4 = "";
    string A_Code5 = "";
    string A_Code6 = "";
    /// <summary>
    /// Typed view of the request's profile object.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }
    private CalriMex.Pridedor Co = new CalriMex.Pridedor();
     
    #region Page Life Cycle

    DataRow DeductorData;
    DataSet dstAd;
    DataTable dtb;
    /// <summary>
    /// Decrypted query-string values. Page_Load fills it on every request, and both first-load
    /// blocks read CodeNo, Chid, comefrom, year, ExitForm and period from it.
    /// </summary>
    System .Collections .Specialized .NameValueCollection  ReqQry;
    /// <summary>
    /// Set only when the V2 application value has "1" as its sixth character.
    /// </summary>
    bool isNewScreen;

    /// <summary>
    /// Request entry point. It sets up session state from the query string, fixes the page to GST
    /// PMT-6 mode, wires client scripts, and on first load fills lists, loads an edit row and
    /// applies GSTR-3B liability defaults. The order matters: HdnCurrentAssYear must be set before
    /// filldata reads it, and filldata must fill DdlAssYear before a year is selected.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Substring(5, 1) reads the character at index 5, so the flag depends on the sixth
        // character of the V2 value.
        if (Application["V2"] != null && Application["V2"].ToString().Trim() != "" && Application["V2"].ToString().Substring(5, 1) == "1")
             isNewScreen = true; 

        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        // Stops the browser from reusing a cached copy of the form.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        frn = new CalriMex.CommFunctions.frontEndFunctions(1);

        goToPage = "";
        fromBSR = false;



        // Without a logged-in user id the request is sent back to the start page.
        // Response.Redirect with one argument ends the response here, so the code below needs
        // UserId to be present.
        if (Session["UserId"] == null)
            Response.Redirect("~/default.aspx");

        LblResult.Text = "";

        BtnBank.Attributes.Add("onclick", "return AddNewBank()");

        ReqQry = new System.Collections.Specialized.NameValueCollection();
        // The query string arrives encrypted, and every key read later comes from this decoded
        // collection.
        ReqQry = frn.FQSDecrypt(Request.QueryString);

        if (ReqQry.Count > 0 && ReqQry["gotopage"] != null)
            goToPage = ReqQry["gotopage"];

        if (ReqQry.Count > 0)
        {
            if (ReqQry["comefrom"] != null)
            {
                // Entry from the GST module. GstCodeNo is copied into clientid, so that session
                // key must already hold a value or ToString throws.
                if (ReqQry["comefrom"].ToString() == "GST" || ReqQry["comefrom"].ToString() == "GSTLiab")
                {
                    Session["clientid"] = Session["GstCodeNo"].ToString();

                    // The previous form type picks the period radio: "4" selects index 2
                    // (Quarter), anything else index 3 (Month). GST_PeriodType keeps that choice
                    // for BlankForm to restore later.
                    if (Session["FormType"] != null && Session["FormType"] != "PMT-6")
                        if (Session["FormType"].ToString() == "4")
                        {
                            RblstPeriod.SelectedIndex = 2;
                            Session["GST_PeriodType"] = "Quarter";
                        }
                        else
                        {
                            RblstPeriod.SelectedIndex = 3;
                            Session["GST_PeriodType"] = "Month";
                        }
                        
                    // FormType is then forced to PMT-6, which the rest of the page reads as the
                    // form number.
                    Session["FormType"] = "PMT-6";
                    // Builds the year span from the query year, e.g. year 2021 gives "2021-2022";
                    // later code keeps only the first four characters.
                    Session["ChallanYear"] = ReqQry["year"].ToString() + "-" + (Convert.ToInt16(ReqQry["year"].ToString()) + 1).ToString();

                    // Entry from the GSTR-3B liability screen: the challan is marked as 3B,
                    // gstchallandirect is set to "1" and ExitForm becomes the exit target that
                    // exitfromchallan uses. Other GST entries clear gstchallandirect.
                    if (ReqQry["comefrom"].ToString() == "GSTLiab")
                    {
                        DDLformNo.SelectedValue = "3B";
                        Session["gstchallandirect"] = "1";
                        Session["gstExitUrl"] = ReqQry["ExitForm"].ToString();
                        goToPage = Session["gstExitUrl"].ToString();
                    }
                    else
                        Session.Remove("gstchallandirect");
                }
            }
            else
            {
                // Entry from elsewhere: the reverse copy keeps GstCodeNo matching the currently
                // selected client.
                Session["GstCodeNo"] = Session["clientid"];

                if (Session["FormType"] != null && Session["FormType"] != "PMT-6")
                    if (Session["FormType"].ToString() == "4")
                    {
                        RblstPeriod.SelectedIndex = 2;
                        Session["GST_PeriodType"] = "Quarter";
                    }
                    else
                    {
                        RblstPeriod.SelectedIndex = 3;
                        Session["GST_PeriodType"] = "Month";
                    }
                Session["FormType"] = "PMT-6";
            }
        }

        // A service exit URL left in session takes priority over the one from the query string.
        if (System.Web.HttpContext.Current.Session["srvExitUrl"] != null)
            goToPage = System.Web.HttpContext.Current.Session["srvExitUrl"].ToString();

        // ChallanYear must be present by this point. Its first four characters become the current
        // year, e.g. "2021-2022" gives "2021".
        HdnCurrentAssYear.Value = Session["ChallanYear"].ToString().Substring(0, 4);

        UserId = Convert.ToInt32(Session["UserId"].ToString());

        frmno = Session["FormType"].ToString();

        LblFormNo.Text = Session["FormType"].ToString();

        txtTotal.Attributes.Add("ReadOnly", "True");

        LblYearType.Text = "Assessment ";

        TblTax.Visible = false;
        TblTaxTds.Visible = false;
        epay2.Visible = false;

        {
            // The GST settings below run on every request, so the labels and visible tables are
            // the same whatever form type the session carried in.
            LblSwName.Text = "RenlarelGst";
            softNo = (int)CalriMex.CommFunctions.sSoftwares.Gst;
            LblYearType.Text = "Financial ";
            softType = CalriMex.CommFunctions.sSoftwares.Gst;
            LblFormNo.Text = "PMT-6";
            RblstPeriod.Visible = true;
            LblYearType.Text = "Financial ";
   
            TblTaxTds.Visible = true;
            ePayApp = true;
            
        }



        // Client handlers are attached again on every request, including postbacks.
        setTextBox();

        // Passes the bank list and IFSC box ids so the client function can react to a change of
        // beneficiary bank.
        DdlBenfBankName.Attributes.Add("onchange", "fillifsccode(" + DdlBenfBankName.ClientID + "," + TxtIFSC.ClientID + ")");


        // Both onchange and onclick call endisText, so the quarterly challan type reacts to either
        // event.
        RdoQtrchtype.Attributes.Add("onchange", "endisText(this)");
        RdoQtrchtype.Attributes.Add("onclick", "endisText(this)");

        txtCurrAssYear.Text = HdnCurrentAssYear.Value;

        // First load only: the party comes from CodeNo in the query string, otherwise from session
        // clientid, otherwise the literal "PMXML". HdnDeductorCode keeps the raw code that every
        // later query uses.
        if (!IsPostBack)
        {

            if (ReqQry["CodeNo"] != null)
            {
                LblParty.Text = ReqQry["CodeNo"].ToString();
                HdnDeductorCode.Value = ReqQry["CodeNo"].ToString();
            }
            else if (Session["clientid"] != null)
            {
                LblParty.Text = Session["clientid"].ToString();
                HdnDeductorCode.Value = Session["clientid"].ToString();
            }
            else
            {
                LblParty.Text = "PMXML";
                HdnDeductorCode.Value = "PMXML";
            }

            // filldata fills the year and bank lists; the year selection just below needs the year
            // list to be filled first.
            filldata();
            
            if (Session["AssYear"] != null)
                DdlAssYear.SelectedValue = Session["AssYear"].ToString();
            else if (Session["ChallanYear"] != null)
                DdlAssYear.SelectedValue = Session["ChallanYear"].ToString().Substring(0, 4);

            
            // Only the label is turned into "name (code)". The hidden field keeps the bare code,
            // because bank, GSTIN and register lookups all read HdnDeductorCode.
            DataRow row = dc.FillDeductorData(LblParty.Text);

            if(row  !=null)
             LblParty.Text = row["name"].ToString() + " (" + row["DeductorCode"].ToString() + ")";

            // Uses the day-month name-year layout that the date parsing in SaveData reads back.
            txtChallanDate.Text = DateTime.Now.Date.ToString("dd-MMM-yyyy");

            RbtnTypeofPayment.SelectedIndex = 0;

        }
        // The grid is rebound on every request, so a save, delete or selection is shown in the
        // same response.
        fillEditGrid();
        if (!IsPostBack)
        {
            if (ReqQry["Chid"] != null)
            {
                int cid;
                // A Chid that does not parse leaves cid at 0, and that id is passed to
                // FillDataForEdit.
                int.TryParse(ReqQry["Chid"].ToString(), out cid);

                FillDataForEdit(cid);
            }

            // The SGST caption and its tooltip show the state taken from the deductor code through
            // the two overloads of getStateCodebygstin.
            Label24.Text = "SGST (" + Challan1.getStateCodebygstin(HdnDeductorCode.Value) + ")";

            Label24.ToolTip = Challan1.getStateCodebygstin(HdnDeductorCode.Value,true);


            // GSTR-3B liability entry on first load: picks the 3B form, the query year and the
            // monthly period type, then converts the query month into the period list's code.
            if (ReqQry["comefrom"] != null)
            {
                if (ReqQry["comefrom"].ToString() == "GSTLiab")
                {
                    DDLformNo.SelectedValue = "3B";
                    Session["gstchallandirect"] = "1";
                    Session["gstExitUrl"] = ReqQry["ExitForm"].ToString();
                    goToPage = Session["gstExitUrl"].ToString();

                    DdlAssYear.SelectedValue = ReqQry["year"].ToString();

                    RblstPeriod.SelectedIndex = 3;

                    // Month to list code: months 4-12 add 4 and months 1-3 add 16, e.g. month 5
                    // becomes 9 and month 2 becomes 18. A missing or non-numeric period stays 0
                    // and is passed on unchanged.
                    int prd = 0; int.TryParse(ReqQry["period"].ToString(), out prd);

                    if ((prd >= 4) && (prd <= 12))
                             prd = prd+4;
                    else if ((prd >= 1) && (prd <= 3))
                             prd = prd+16;

                    cc.findcombovalue(DdlPeriod, prd.ToString(), true);
                }
            }

        }


        // Without an exit target the user goes back to party selection, which then reopens this
        // page.
        if(goToPage == "")
            goToPage = "~/Master/Forms/FrmSelectParty.aspx?Formname=~/ChallanRegister/ChallanEntryGST.aspx&ExitForm=~/ChallanRegister/Default.aspx";

        // E.g. HdnCurrentAssYear "2021" shows "Financial  Year: 2021 - 2022".
        Label19.Text = LblYearType.Text + " Year: " + HdnCurrentAssYear.Value + " - " + (Convert.ToInt32(HdnCurrentAssYear.Value) + 1).ToString();
    }


    /// <summary>
    /// Sets up the amount and date boxes. cc sets up the date and digit boxes, attEve attaches a
    /// running total to each amount box, and changing year, period or form number reruns
    /// getSwAmount and sumtxt1 with every amount box id.
    /// </summary>
    private void setTextBox()
    {
        cc.SetDateText(TxtChallanExpireDate);
        cc.SetDateText(txtDispatchDate);
        cc.SetDateText(txtChequeDate);
        cc.SetDateText(txtChallanDate);

        cc.SetDigitText(txtDepBSRCode);
        cc.SetDigitText(txtChallanNo);
        cc.SetDigitText(txtChequeNo);
        cc.SetDigitText(TxtBsrCode);
        cc.SetDigitText(txtMicr);
        cc.SetDigitText(txtTaxAmount);
        cc.SetDigitText(txtEduCess);
        cc.SetDigitText(txtHEduCess);
        cc.SetDigitText(txtInterest);
        cc.SetDigitText(txtOther);
        cc.SetDigitText(txtPenalty);
        cc.SetDigitText(txtExcessAmt);

        cc.SetDigitText(txtOtherEdu);
        cc.SetDigitText(txtOtherSHE);
        cc.SetDigitText(txtExcessEdu);
        cc.SetDigitText(txtExcessSHE);

        cc.SetDigitText(txtEduCessPenalty);
        cc.SetDigitText(txtHEduPenalty);


        // Each amount box recalculates the total when it loses focus; see attEve.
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
        cc.SetDigitText(TxtSBCessInt );
        cc.SetDigitText(TxtSBCessPenalty );
        cc.SetDigitText(TxtExcessSB );
        cc.SetDigitText(TxtOtherSB );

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
        cc.SetDigitText(txtEduCessInt);
        cc.SetDigitText(txtHighEduCessInt);


        

        // The ids are passed as quoted strings in a fixed order that the client function sumtxt1
        // takes as its parameters. The same order appears in the DdlPeriod and DDLformNo handlers
        // and, unquoted, in attEve, so a new amount box has to be added at the same position in
        // all four lists.
        DdlAssYear.Attributes.Add("onchange", "getSwAmount();sumtxt1('" + txtTaxAmount.ClientID + "','" + txtEduCess.ClientID + "','" + txtHEduCess.ClientID + "','" + txtInterest.ClientID + "','" + txtOther.ClientID + "','" + txtPenalty.ClientID + "','" + txtTotal.ClientID + "','" + txtExcessAmt.ClientID +
            "','" + txtEduCessInt.ClientID + "','" + txtHighEduCessInt.ClientID +           
            "','" + txtOtherEdu.ClientID +  
            "','" + txtOtherSHE.ClientID +
            "','" + txtExcessEdu.ClientID +
            "','" + txtExcessSHE.ClientID +
            "','" + txtEduCessPenalty.ClientID +
            "','" + txtHEduPenalty.ClientID +
            "','" + TxtSBCess.ClientID + 
            "','" + TxtSBCessInt.ClientID + 
            "','" + TxtSBCessPenalty.ClientID + 
            "','" + TxtExcessSB.ClientID + 
            "','" + TxtOtherSB.ClientID + 
            
            "','" + TxtLateFess.ClientID + "','" + TxtSBCessLateFess.ClientID + "','" + TxtEduCessLateFess.ClientID + "','" + TxtHEduLateFess.ClientID +
            "'    ,'" + TxtKKCess.ClientID +
            "','" + TxtKKCessInt.ClientID +
            "','" + TxtKKCessPenalty.ClientID +
            "','" + TxtExcessKK.ClientID +
            "','" + TxtOtherKK.ClientID +
            "','" + TxtKKCessLateFess.ClientID +
            
             "');");

        
        DdlPeriod.Attributes.Add("onchange", "getSwAmount();sumtxt1('" + txtTaxAmount.ClientID + "','" + txtEduCess.ClientID + "','" + txtHEduCess.ClientID + "','" + txtInterest.ClientID + "','" + txtOther.ClientID + "','" + txtPenalty.ClientID + "','" + txtTotal.ClientID + "','" + txtExcessAmt.ClientID +
            "','" + txtEduCessInt.ClientID + "','" + txtHighEduCessInt.ClientID +
            "','" + txtOtherEdu.ClientID + 
            "','" + txtOtherSHE.ClientID +
            "','" + txtExcessEdu.ClientID +
            "','" + txtExcessSHE.ClientID +
            "','" + txtEduCessPenalty.ClientID +
            "','" + txtHEduPenalty.ClientID +
            "','" + TxtSBCess.ClientID +
            "','" + TxtSBCessInt.ClientID +
            "','" + TxtSBCessPenalty.ClientID +
            "','" + TxtExcessSB.ClientID +
            "','" + TxtOtherSB.ClientID +

            "','" + TxtLateFess.ClientID + "','" + TxtSBCessLateFess.ClientID + "','" + TxtEduCessLateFess.ClientID + "','" + TxtHEduLateFess.ClientID +
            "'    ,'" + TxtKKCess.ClientID +
            "','" + TxtKKCessInt.ClientID +
            "','" + TxtKKCessPenalty.ClientID +
            "','" + TxtExcessKK.ClientID +
            "','" + TxtOtherKK.ClientID +
            "','" + TxtKKCessLateFess.ClientID +
            
            "');");


        
            DDLformNo.Attributes.Add("onchange", "getSwAmount();sumtxt1('" + txtTaxAmount.ClientID + "','" + txtEduCess.ClientID + "','" + txtHEduCess.ClientID + "','" + txtInterest.ClientID + "','" + txtOther.ClientID + "','" + txtPenalty.ClientID + "','" + txtTotal.ClientID + "','" + txtExcessAmt.ClientID +
            "','" + txtEduCessInt.ClientID + "','" + txtHighEduCessInt.ClientID +
            "','" + txtOtherEdu.ClientID + 
            "','" + txtOtherSHE.ClientID +
            "','" + txtExcessEdu.ClientID +
            "','" + txtExcessSHE.ClientID +
            "','" + txtEduCessPenalty.ClientID +
            "','" + txtHEduPenalty.ClientID +
            "','" + TxtSBCess.ClientID +
            "','" + TxtSBCessInt.ClientID +
            "','" + TxtSBCessPenalty.ClientID +
            "','" + TxtExcessSB.ClientID +
            "','" + TxtOtherSB.ClientID +

            "','" + TxtLateFess.ClientID + "','" + TxtSBCessLateFess.ClientID + "','" + TxtEduCessLateFess.ClientID + "','" + TxtHEduLateFess.ClientID +
            "'    ,'" + TxtKKCess.ClientID +
            "','" + TxtKKCessInt.ClientID +
            "','" + TxtKKCessPenalty.ClientID +
            "','" + TxtExcessKK.ClientID +
            "','" + TxtOtherKK.ClientID +
            "','" + TxtKKCessLateFess.ClientID +
            
            "');");


        // Each of the four pay mode items calls setpaytype, so RbtnPayMode must have at least four
        // items or the indexer throws.
        RbtnPayMode.Items[0].Attributes.Add("onclick", "setpaytype()");
        RbtnPayMode.Items[1].Attributes.Add("onclick", "setpaytype()");
        RbtnPayMode.Items[2].Attributes.Add("onclick", "setpaytype()");
        RbtnPayMode.Items[3].Attributes.Add("onclick", "setpaytype()");



        DdlPeriod.Focus();
    }


    /// <summary>
    /// Wires one amount box. On blur, sumtxt gets every amount box id unquoted, in the same order
    /// as the sumtxt1 calls in setTextBox. On focus, isprdselect gets this box and the period list.
    /// </summary>
    private void attEve(TextBox tx)
    {
        tx.Attributes.Add("onblur", "return sumtxt(" + txtTaxAmount.ClientID + "," + txtEduCess.ClientID + "," + txtHEduCess.ClientID + "," + txtInterest.ClientID + "," + txtOther.ClientID + "," + txtPenalty.ClientID + "," + txtTotal.ClientID + "," + txtExcessAmt.ClientID +
            "," + txtEduCessInt.ClientID + "," + txtHighEduCessInt.ClientID +
            "," + txtOtherEdu.ClientID +
            "," + txtOtherSHE.ClientID +
            "," + txtExcessEdu.ClientID +
            "," + txtExcessSHE.ClientID +
            "," + txtEduCessPenalty.ClientID +
            "," + txtHEduPenalty.ClientID +
            "," + TxtSBCess.ClientID +
            "," + TxtSBCessInt.ClientID +
            "," + TxtSBCessPenalty.ClientID +
            "," + TxtExcessSB.ClientID +
            "," + TxtOtherSB.ClientID +

            "," + TxtLateFess.ClientID + "," + TxtSBCessLateFess.ClientID + "," + TxtEduCessLateFess.ClientID + "," + TxtHEduLateFess.ClientID +
            "    ," + TxtKKCess.ClientID +
            "," + TxtKKCessInt.ClientID +
            "," + TxtKKCessPenalty.ClientID +
            "," + TxtExcessKK.ClientID +
            "," + TxtOtherKK.ClientID +
            "," + TxtKKCessLateFess.ClientID +
            ")");

        // Gives the client function the period list id along with the box that took focus.
        tx.Attributes.Add("onfocus", "isprdselect('" + tx.ClientID + "','" + DdlPeriod.ClientID + "');");

    }

    /// <summary>
    /// Rebuilds the year list with a blank "0" entry first and then years from newest to oldest,
    /// each shown as "start-next two digits". E.g. 2017 to 2019 gives "2019-20", "2018-19",
    /// "2017-18", with values "2019", "2018", "2017".
    /// </summary>
    private void fillAssYear(int iStart, int iEnd)
    {
        DdlAssYear.Items.Clear();
        DdlAssYear.Items.Add(new ListItem("", "0"));

        string sYear = "";
        string sYearVal = "";
        for (int a = iEnd; a >= iStart; a--)
        {
            sYear = a.ToString() + "-" + Convert.ToString(a + 1).Substring(2);
            sYearVal = a.ToString();
            DdlAssYear.Items.Add(new ListItem(sYear, sYearVal));
        }
    }

    /// <summary>
    /// Fills the four bank lists: cash or cheque banks (uspGetBankGST type 2), e-payment banks
    /// (type 3), remitting banks from a JSON file, and beneficiary banks (uspGetBank type 7). Each
    /// list gets a blank "0" entry at index 0. It then preselects the user's default e-payment bank
    /// and the client's first known bank. Names are compared after trimming and lower-casing.
    /// </summary>
    private void fillBank()
    {
        DdlBankName.Items.Clear();
        DataSet ds = dc.FillDataset("uspGetBankGST", "@QryType", "2");

        if (ds.Tables.Count > 0)
        {
            DdlBankName.DataTextField = "bankname";
            DdlBankName.DataValueField = "bankval";
            DdlBankName.DataSource = ds.Tables[0];
            DdlBankName.DataBind();
        }

        // The blank entry is inserted after binding, so index 0 means "no bank", which
        // submitOrsaveGSTN checks with SelectedIndex <= 0.
        DdlBankName.Items.Insert(0, new ListItem("", "0"));

        DdlEPayBank.Items.Clear();
        ds = dc.FillDataset("uspGetBankGST", "@QryType", "3"); //2 for Challan GST Btnk and 3 for Epay Bank
        if (ds.Tables.Count > 0)
        {
            DdlEPayBank.DataTextField = "bankname";
            DdlEPayBank.DataValueField = "bankval";
            DdlEPayBank.DataSource = ds.Tables[0];
            DdlEPayBank.DataBind();
        }

        DdlEPayBank.Items.Insert(0, new ListItem("", "0"));


        DdlRemtBankName.Items.Clear();
        DdlBenfBankName.Items.Clear();
        
        
        string json = "";

        // The file is read on every call. It must hold a DataSet in Newtonsoft's layout (an object
        // mapping table names to row arrays), and its first table needs the columns n (text) and c
        // (value).
        json = System.IO.File.ReadAllText(Server.MapPath("~/ChallanRegister/Js/JGSTBankList.js"));

        JsonSerializerSettings jsonsetting = new JsonSerializerSettings();
        jsonsetting.Formatting = Newtonsoft.Json.Formatting.None;
        jsonsetting.NullValueHandling = NullValueHandling.Include;
        
        DataSet rds = new DataSet();
        

        rds = JsonConvert.DeserializeObject<DataSet>(json);


        if (rds.Tables.Count > 0)
        {
            DdlRemtBankName.DataTextField = "n";
            DdlRemtBankName.DataValueField = "c";
            DdlRemtBankName.DataSource = rds.Tables[0];
            DdlRemtBankName.DataBind();
        }

        ds = dc.FillDataset("uspGetBank", "@QryType", "7");
        if (ds.Tables.Count > 0)
        {
            DdlBenfBankName.DataTextField = "Bank";
            DdlBenfBankName.DataValueField = "BankData";
            DdlBenfBankName.DataSource = ds.Tables[0];
            DdlBenfBankName.DataBind();
        }

        DdlRemtBankName.Items.Insert(0, new ListItem("", "0"));
        DdlBenfBankName.Items.Insert(0, new ListItem("", "0"));



                bool isMatch = false;

                int wUserId = 0;
                wUserId = Convert.ToInt32(Session["UserId"]);
               
                // The user's default setup row gives PayBank as a bank name, which is matched
                // against the e-payment list text rather than its values.
                DataSet dsd = dcn.FillDataset("usp_Coo_DefaultSetup", "@QType~@UserId", 0, wUserId);

                if (dsd != null && dsd.Tables.Count > 0)
                    if (dsd.Tables[0].Rows.Count > 0)
                        if (!DBNull.Value.Equals(dsd.Tables[0].Rows[0]["PayBank"]))
                        {
                            for (int i = 0; i < DdlEPayBank.Items.Count; i++)
                                if (DdlEPayBank.Items[i].Text.Trim().ToLower() == dsd.Tables[0].Rows[0]["PayBank"].ToString().Trim().ToLower())
                                {
                                    DdlEPayBank.SelectedIndex = i;
                                    isMatch = true;
                                    break;
                                }
                        }

        // Banks recorded for this deductor code, in the order the call returns them.
        DataTable bankdta = (new CalriMex.Function.ClsBankFunction()).GetClientCodeBanks(HdnDeductorCode.Value);

        isMatch = false;

        // The outer loop walks the client's banks and the inner loop walks the list. Both stop at
        // the first match, so the earliest client bank found in the list wins. When nothing
        // matches, the selection stays as it was.
        for(int i = 0; i<bankdta.Rows.Count;i++)
        {
            for (int j = 0; j < DdlBankName.Items.Count; j++)
            {  if (DdlBankName.Items[j].Text.Trim().ToLower() == bankdta.Rows[i]["bank"].ToString().Trim().ToLower())
                {
                    DdlBankName.SelectedIndex = j;
                    isMatch = true;
                    break;
                }
            }

            if(isMatch)
                break;
        }



        isMatch = false;

        // The same first-match search is run against the remitting bank list.
        for (int i = 0; i < bankdta.Rows.Count; i++)
        {
            for (int j = 0; j < DdlRemtBankName.Items.Count; j++)
            {
                if (DdlRemtBankName.Items[j].Text.Trim().ToLower() == bankdta.Rows[i]["bank"].ToString().Trim().ToLower())
                {
                    DdlRemtBankName.SelectedIndex = j;
                    isMatch = true;
                    break;
                }
            }

            if (isMatch)
                break;
        }
    }

    /// <summary>
    /// Fills the year list from 2017 up to the current financial year and then fills the bank
    /// lists. January to March belong to the financial year that began in the previous calendar
    /// year, so in February the newest entry is last year's.
    /// </summary>
    public void filldata()
    {



        int iHoCurrAssYear = 0;
        int.TryParse(HdnCurrentAssYear.Value.ToString(), out iHoCurrAssYear);

        int CuurYr;
        CuurYr = DateTime.Now.Year;



        if (DateTime.Now.Month >= 1)
            if (DateTime.Now.Month <= 3)
                CuurYr--;

        fillAssYear(2017, CuurYr);

        // A current year below 2017, or one that fails to parse (0), resets ChallanYear to 2017.
        // The session then holds an int, whose ToString still gives "2017" for the Substring calls
        // elsewhere.
        if (iHoCurrAssYear < 2017)
        {
            iHoCurrAssYear = 2017;
            Session["ChallanYear"] = iHoCurrAssYear;
        }


        // The session AssYear wins over ChallanYear. The chosen value must be one of the listed
        // years, because setting SelectedValue to a value not in the list throws.
        if (Session["AssYear"] != null)
            DdlAssYear.SelectedValue = Session["AssYear"].ToString();
        else if(Session["ChallanYear"] != null)
            DdlAssYear.SelectedValue = Session["ChallanYear"].ToString().Substring(0, 4);

        fillBank();
    }



    #endregion

    #region Events

    /// <summary>
    /// Saves, clears the form for a new entry, rebinds the grid and drops the grid selection.
    /// </summary>
    protected void BtnSaveAdd_Click(object sender, EventArgs e)
    {
        SaveData();
        BlankForm();
        fillEditGrid();
        GvEdit.SelectedIndex = -1;
    }

    /// <summary>
    /// Sends every amount, bank, date and period field to uspInsertChallanRegister and stores the
    /// returned Chid in HdnChid. Empty amount boxes go as 0, but any other text must parse as a
    /// decimal or Convert throws. A pay mode and a period must be selected, because their values
    /// are converted to integers. Optional dates and bank details are added only when present or
    /// relevant.
    /// </summary>
    private void SaveData()
    {
        string DeductorCode = HdnDeductorCode.Value;
        DbCommand cmd;

        cmd = Db.GetStoredProcCommand("uspInsertChallanRegister");
        cmd.CommandType = CommandType.StoredProcedure;

        // LblMode reads "Edit" only after FillDataForEdit; BlankForm sets "Nex", so new entries
        // are sent without @Chid.
        if (LblMode.Text.Trim().ToUpper() == "EDIT".ToUpper())
            Db.AddInParameter(cmd, "@Chid", DbType.Int32, Convert.ToInt32(HdnChid.Value));

        Db.AddInParameter(cmd, "@SoftNo", DbType.Int32, Convert.ToInt32(softType));
        Db.AddInParameter(cmd, "@FormNo", DbType.String, LblFormNo.Text);
        Db.AddInParameter(cmd, "@DeductorCode", DbType.String, DeductorCode);

        // The year list's value is the starting year, e.g. "2021" for "2021-22".
        Db.AddInParameter(cmd, "@AssessmentYear", DbType.Int32, Convert.ToInt32(DdlAssYear.SelectedValue));

        Db.AddInParameter(cmd, "@PaymentMode", DbType.Int32, Convert.ToInt32(RbtnPayMode.SelectedValue));
        Db.AddInParameter(cmd, "@AmountOfTax", DbType.Decimal, txtTaxAmount.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(txtTaxAmount.Text));
        Db.AddInParameter(cmd, "@Surcharge", DbType.Decimal, Convert.ToDecimal("0"));

        Db.AddInParameter(cmd, "@EduCess", DbType.Decimal, txtEduCess.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(txtEduCess.Text));
        Db.AddInParameter(cmd, "@HEduCess", DbType.Decimal, txtHEduCess.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(txtHEduCess.Text));

        Db.AddInParameter(cmd, "@EduCessInt", DbType.Decimal, txtEduCessInt.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(txtEduCessInt.Text));
        Db.AddInParameter(cmd, "@HEduCessInt", DbType.Decimal, txtHighEduCessInt.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(txtHighEduCessInt.Text));

        Db.AddInParameter(cmd, "@EduCessOth", DbType.Decimal, txtOtherEdu.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(txtOtherEdu.Text));
        Db.AddInParameter(cmd, "@HEduCessOth", DbType.Decimal, txtOtherSHE.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(txtOtherSHE.Text));
        Db.AddInParameter(cmd, "@EduCessExcess", DbType.Decimal, txtExcessEdu.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(txtExcessEdu.Text));
        Db.AddInParameter(cmd, "@HEduCessExcess", DbType.Decimal, txtExcessSHE.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(txtExcessSHE.Text));

        Db.AddInParameter(cmd, "@Interest", DbType.Decimal, txtInterest.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(txtInterest.Text));
        Db.AddInParameter(cmd, "@Panelty", DbType.Decimal, txtPenalty.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(txtPenalty.Text));
        
        Db.AddInParameter(cmd, "@EduCessPenalty", DbType.Decimal, txtEduCessPenalty.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(txtEduCessPenalty.Text));
        Db.AddInParameter(cmd, "@HEduCessPenalty", DbType.Decimal, txtHEduPenalty.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(txtHEduPenalty.Text));

        Db.AddInParameter(cmd, "@others", DbType.Decimal, txtOther.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(txtOther.Text));
        // The client total can show "NaN" when a box held non-numeric text, and that case is sent
        // as 0 like an empty total.
        Db.AddInParameter(cmd, "@Total", DbType.Decimal, (txtTotal.Text.Trim().Equals("NaN") || txtTotal.Text.Trim().Equals("")) ? 0 : Convert.ToDecimal(txtTotal.Text));

        Db.AddInParameter(cmd, "@PayType", DbType.Int32, Convert.ToInt32(RbtnTypeofPayment.SelectedValue));


        Db.AddInParameter(cmd, "@SBCess", DbType.Decimal, TxtSBCess.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(TxtSBCess.Text));
        Db.AddInParameter(cmd, "@SBCessInt", DbType.Decimal, TxtSBCessInt.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(TxtSBCessInt.Text));
        Db.AddInParameter(cmd, "@SBCessPenalty", DbType.Decimal, TxtSBCessPenalty.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(TxtSBCessPenalty.Text));

        Db.AddInParameter(cmd, "@ExcessSB", DbType.Decimal, TxtExcessSB.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(TxtExcessSB.Text));
        Db.AddInParameter(cmd, "@OtherSB", DbType.Decimal, TxtOtherSB.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(TxtOtherSB.Text));

        Db.AddInParameter(cmd, "@KKCess", DbType.Decimal, TxtKKCess.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(TxtKKCess.Text));
        Db.AddInParameter(cmd, "@KKCessInt", DbType.Decimal, TxtKKCessInt.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(TxtKKCessInt.Text));
        Db.AddInParameter(cmd, "@KKCessPenalty", DbType.Decimal, TxtKKCessPenalty.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(TxtKKCessPenalty.Text));

        Db.AddInParameter(cmd, "@ExcessKK", DbType.Decimal, TxtExcessKK.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(TxtExcessKK.Text));
        Db.AddInParameter(cmd, "@OtherKK", DbType.Decimal, TxtOtherKK.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(TxtOtherKK.Text));
        Db.AddInParameter(cmd, "@KKCessLateFess", DbType.Decimal, TxtKKCessLateFess.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(TxtKKCessLateFess.Text));


        Db.AddInParameter(cmd, "@LateFess", DbType.Decimal, TxtLateFess.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(TxtLateFess.Text));
        Db.AddInParameter(cmd, "@SBCessLateFess", DbType.Decimal, TxtSBCessLateFess.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(TxtSBCessLateFess.Text));
        Db.AddInParameter(cmd, "@EduCessLateFess", DbType.Decimal, TxtEduCessLateFess.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(TxtEduCessLateFess.Text));
        Db.AddInParameter(cmd, "@HEduLateFess", DbType.Decimal, TxtHEduLateFess.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(TxtHEduLateFess.Text));

        // Pay mode 4 carries remitter and beneficiary details; only those bank lists are read in
        // this mode.
        if (RbtnPayMode.SelectedValue == "4")
        {
            Db.AddInParameter(cmd, "@BenfName", DbType.String, TxtBenfName.Text);
            Db.AddInParameter(cmd, "@BenfAcno", DbType.String, TxtBenfAcno.Text);
            Db.AddInParameter(cmd, "@BenfBankIFSC", DbType.String, TxtIFSC.Text);

            Db.AddInParameter(cmd, "@RemtBankValue", DbType.String, DdlRemtBankName.SelectedValue);
            Db.AddInParameter(cmd, "@BenfBankValue", DbType.String, DdlBenfBankName.SelectedValue);
            Db.AddInParameter(cmd, "@RemtBankName", DbType.String, DdlRemtBankName.SelectedItem.Text);
            Db.AddInParameter(cmd, "@BenfBankName", DbType.String, DdlBenfBankName.SelectedItem.Text);
        }
            // Pay modes 1 and 2 (sent to the portal as CA and CQ) use the cash or cheque bank
            // list.
            if (RbtnPayMode.SelectedValue == "1"  || RbtnPayMode.SelectedValue == "2")  
            {
                Db.AddInParameter(cmd, "@BankName", DbType.String, DdlBankName.SelectedItem.Text.Trim());
                Db.AddInParameter(cmd, "@GSTCashBankVal", DbType.String, DdlBankName.SelectedValue);
            }
        
        Db.AddInParameter(cmd, "@ChequeNo", DbType.String, txtChequeNo.Text.ToString());

        // Dates are parsed with the current culture from the day-month name-year text the page
        // writes.
        if (txtChequeDate.Text != "")
            Db.AddInParameter(cmd, "@ChequeDate", DbType.DateTime, Convert.ToDateTime(txtChequeDate.Text));



        if (TxtChallanExpireDate.Text != "")
            Db.AddInParameter(cmd, "@ChallanExpireDate", DbType.DateTime, Convert.ToDateTime(TxtChallanExpireDate.Text));

        Db.AddInParameter(cmd, "@CPIN", DbType.String, TxtCPIN.Text);

        // Pay mode 3 sends the e-payment bank value and name.
        if (RbtnPayMode.SelectedValue == "3")
        {
            Db.AddInParameter(cmd, "@EpayBankVal", DbType.String, DdlEPayBank.SelectedValue);
            Db.AddInParameter(cmd, "@EPayBank", DbType.String, DdlEPayBank.SelectedItem.Text);
        }

        if (txtChallanDate.Text != "")
            Db.AddInParameter(cmd, "@ChallanDate", DbType.DateTime, Convert.ToDateTime(txtChallanDate.Text));

        Db.AddInParameter(cmd, "@ExcessAmount", DbType.Decimal, txtExcessAmt.Text.Trim().Equals("") ? 0 : Convert.ToDecimal(txtExcessAmt.Text));

        // DdlPeriod values are the offset codes (8-16 for months 4-12, 17-19 for months 1-3); they
        // are stored as they are.
        int pr = Convert.ToInt32(DdlPeriod.SelectedItem.Value);

        Db.AddInParameter(cmd, "@Period", DbType.Int32, pr);

        Db.AddInParameter(cmd, "@PeriodType ", DbType.Int16, Convert.ToInt32(RblstPeriod.SelectedValue));

        int serno = 0;

        Db.AddInParameter(cmd, "@ServiceNo", DbType.Int32, serno);


        //@Col1 - if Challan for 3B then ("3B")
        //@Col2 - (Q) quarterly
        //@Col3 - 1 for Monthly and 2 for QRMP

        Db.AddInParameter(cmd, "@Col1", DbType.String, DDLformNo.SelectedValue);

        // Converts the code back to a month: pr 9 gives 5 and pr 18 gives 2.
        int mPr = pr;

        if (pr < 17)
            mPr = pr - 4;
        else if (pr >= 17)
                mPr = pr - 16; 

        string color2 ="";
 
        // Col2 becomes "Q" when the quarter holding the month has its hidden option set to "y":
        // Qtr1 covers months 4-6, Qtr2 7-9, Qtr3 10-12 and Qtr4 1-3.
        if (HdnQtr1Opt.Value.ToString().ToLower() == "y" && mPr >= 4 && mPr <= 6)        
            color2 = "Q";
        if (HdnQtr2Opt.Value.ToString().ToLower() == "y" && mPr >= 7 && mPr <= 9)        
            color2 = "Q";
        if (HdnQtr3Opt.Value.ToString().ToLower() == "y" && mPr >= 10 && mPr <= 12)        
            color2 = "Q";
        if (HdnQtr4Opt.Value.ToString().ToLower() == "y" && mPr >= 1 && mPr <= 3)        
            color2 = "Q";
 
        Db.AddInParameter(cmd, "@Col3", DbType.String,  RdoQtrchtype.SelectedValue);
        Db.AddInParameter(cmd, "@Col2", DbType.String, color2);
          



        // A deposit challan number adds clearing details. The challan date fills both the dispatch
        // and the clearing date, and the row is flagged as both dispatched and cleared.
        if (txtDepChNo.Text.Trim() != "")//challan clearing detail
        {
            Db.AddInParameter(cmd, "@ChallanNo", DbType.String, txtDepChNo.Text);

            if (txtDepBSRCode.Text.ToString() != "")
                Db.AddInParameter(cmd, "@BSRCode", DbType.Int64, txtDepBSRCode.Text);
            Db.AddInParameter(cmd, "@BRN", DbType.String, txtBRN.Text);
            if (txtChallanDate.Text.ToString() != "")
            {
                Db.AddInParameter(cmd, "@DispatchDate", DbType.DateTime, txtChallanDate.Text);
                Db.AddInParameter(cmd, "@ClearingDate", DbType.DateTime, txtChallanDate.Text);
            }
            Db.AddInParameter(cmd, "@isDispatch", DbType.Boolean, true);
            Db.AddInParameter(cmd, "@isClear", DbType.Boolean, true);
        }

        // The net-tax flag is sent only for years from 2020.
        if (Convert.ToInt32(DdlAssYear.SelectedValue) >= 2020)
            Db.AddInParameter(cmd, "@ToWhomeTendered", DbType.String, (chknettax.Checked ? "Y" : "N"));

        DataSet dcc;
        dcc = CalriMex.PrideDorDb.ExecuteDataSet(Db, cmd);
        // The error text stays unless the procedure returns a first row with a non-empty Chid.
        LblResult.Text = "Error in saving data";
        if (dcc != null && dcc.Tables.Count > 0 && dcc.Tables[0].Rows.Count > 0)
        {
            if (dcc.Tables[0].Rows[0]["Chid"].ToString().Trim() != "")
            {
                // Keeping the new id in HdnChid lets print preview and the portal paths use the
                // row just saved.
                HdnChid.Value = dcc.Tables[0].Rows[0]["Chid"].ToString().Trim();
                LblResult.Text = "Successfully Saved";

                try
                {
                    // When clearing details were given, the register is read back for the new id.
                    // A failure here only adds a message, because the insert has already returned
                    // its Chid.
                    if (txtDepChNo.Text.Trim() != "")
                    {
                        dc.FillChallanRegister(UserId, Convert.ToInt32(HdnChid.Value));
                        LblResult.Text = LblResult.Text + " <br/><br/>Challan Clearing entry successfully saved";
                    }

                }
                catch (Exception)
                {
                     LblResult.Text = LblResult.Text + " Error in challan clearing entry";
                }
               
            }
        }


    }
    /// <summary>
    /// Loads this user's register for the current form and deductor, keeps rows that are neither
    /// deleted nor dispatched, renumbers them and binds the grid. Rows saved with clearing details
    /// are flagged as dispatched, so they drop out of this list. Column 3 is hidden and the first
    /// three columns get fixed widths.
    /// </summary>
    private void fillEditGrid()
    {
        DataSet ds;
        ds = dc.FillChallanRegister(UserId, LblFormNo.Text, HdnDeductorCode.Value.ToString());
        DataView dv = ds.Tables[0].DefaultView;
        dv.RowFilter = "isDeleted=0 and (isdispatch=0)";
        dv = srNo(dv);

        GvEdit.DataSource = dv;
        GvEdit.DataBind();
        GvEdit.Columns[3].Visible = false;
        GvEdit.Columns[0].ItemStyle.Width = Unit.Percentage(20);
        GvEdit.Columns[1].ItemStyle.Width = Unit.Percentage(40);
        GvEdit.Columns[2].ItemStyle.Width = Unit.Percentage(30);
    }
    /// <summary>
    /// Writes 1, 2, 3... into the first column of each row in view order. The view writes through
    /// to its table rows, so the serial numbers follow the current filter.
    /// </summary>
    private DataView srNo(DataView dv)
    {

        for (int i = 0; i < dv.Count; i++)
        {
            dv[i][0] = (i + 1);
        }
        return dv;

    }


    /// <summary>
    /// Chooses where to leave to, in this order: Common_gstExitUrl, then gstExitUrl when
    /// gstchallandirect is "1" (otherwise goToPage), and ChallanEntryGSTMain.htm in every other
    /// case. Each session exit URL is removed before the redirect, so a later visit does not reuse
    /// it.
    /// </summary>
    private void exitfromchallan()
    {
        if (Session["Common_gstExitUrl"] != null)
        {
            goToPage = Session["Common_gstExitUrl"].ToString();
            Session.Remove("Common_gstExitUrl");
            Response.Redirect(goToPage);
        }
        else if (Session["gstchallandirect"] != null)
        {
            if (Session["gstchallandirect"].ToString() == "1")
            {
                if (Session["gstExitUrl"] != null)
                {
                    goToPage = Session["gstExitUrl"].ToString();
                    Session.Remove("gstExitUrl");
                    Response.Redirect(goToPage);
                }
                else
                    Response.Redirect(goToPage);
            }
            else
                Response.Redirect("ChallanEntryGSTMain.htm");
        }
        else
            Response.Redirect("ChallanEntryGSTMain.htm");
    }

    #endregion
    /// <summary>
    /// Saves, clears the report and exit keys from the session, then leaves through
    /// exitfromchallan.
    /// </summary>
    protected void BtnSaveExit_Click(object sender, EventArgs e)
    {
        SaveData();
        LblResult.Text = "Successfully Saved";
        Session.Remove("sFilename");
        Session.Remove("sRtfVal");
        Session.Remove("ChlReport");
        Session.Remove("srvExitUrl");
        exitfromchallan();
    }
    /// <summary>
    /// Resets every input for a new entry: mode "Nex", HdnChid "0", blank amounts, today's challan
    /// date and the year from the session. The period type goes back to Month unless GST_PeriodType
    /// says Quarter. FillDataForEdit calls this first and then fills the boxes again.
    /// </summary>
    private void BlankForm()
    {
        lnkcpinfile.Style.Add(HtmlTextWriterStyle.Display, "none");


            LblMode.Text = "Nex";
            HdnChid.Value = "0";
            txtChBSRCode.Text = "";
            txtChallanDate.Text = "";
            txtChallanNo.Text = "";
            txtChequeDate.Text = "";
            TxtChallanExpireDate.Text = "";
            TxtCPIN.Text = "";
            DdlEPayBank.SelectedIndex = 0;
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
            // Same year order as filldata; with neither session key set, the newest year (index 1,
            // after the blank) is chosen.
            if (Session["AssYear"] != null)
                DdlAssYear.SelectedValue = Session["AssYear"].ToString();
            else if (Session["ChallanYear"] != null)
                DdlAssYear.SelectedValue = Session["ChallanYear"].ToString().Substring(0, 4);
            else
                DdlAssYear.SelectedIndex = 1;

            RbtnTypeofPayment.SelectedIndex = 0;
            DdlBankName.SelectedIndex = 0;
           
            // The handler selects the second pay mode item, but RbtnPayMode.SelectedIndex = -1
            // further down clears the pay mode again, so the form ends with no pay mode chosen.
            DdlBankName_SelectedIndexChanged(this.ClientID, EventArgs.Empty);
            TxtBsrCode.Text = "";
            txtMicr.Text = "";
            HdnBankId.Value = "0";
            LblBankName.Text = "";
            txtChallanDate.Text = DateTime.Now.Date.ToString("dd-MMM-yyyy");
            
            DdlPeriod.SelectedIndex = -1;
            RbtnPayMode.SelectedIndex = -1;
            txtExcessAmt.Text = "";
            RbtnTypeofPayment.SelectedIndex = 0;
            RblstPeriod.SelectedIndex = 3;
            if (Session["GST_PeriodType"] != null && Session["GST_PeriodType"].ToString() == "Quarter")
            {
                RblstPeriod.SelectedIndex = 2;
                Session["GST_PeriodType"] = "Quarter";
            }
            
            // The summary totals are only filled by FillDataForEdit, so they are blanked here for
            // a new entry.
            TxtTaxTot.Text = TxtIntTot.Text = TxtLateFeeTot.Text = TxtPaneltyTot.Text = TxtOtherTot.Text = "";
            TxtCSTTot.Text = TxtIGSTTot.Text = TxtSGSTTot.Text = TxtCessTot.Text = "";




            // The quarterly challan type panel starts hidden with nothing selected.
            PnlQtrchtype.Style.Add(HtmlTextWriterStyle.Display, "none");
            RdoQtrchtype.SelectedIndex = -1;






  }



    /// <summary>
    /// Snapshot of the main fields joined without separators. GvEdit_SelectedIndexChanging compares
    /// it with HdnLastValues to decide whether the open row changed and needs saving. Only the
    /// fields listed here count; changes to the cess, late fee and other boxes are not part of the
    /// comparison.
    /// </summary>
    private string GenerateText()
    {
        string str = HdnBankId.Value + txtChBSRCode.Text + txtChallanDate.Text.ToString() + txtChallanNo.Text + txtChequeDate.Text + txtChequeNo.Text + txtClearingDate.Text + txtDispatchDate.Text + txtEduCess.Text + txtHEduCess.Text + txtInterest.Text + txtOther.Text + txtPenalty.Text + txtTaxAmount.Text + txtTotal.Text  + DdlAssYear.SelectedIndex + RbtnTypeofPayment.SelectedIndex  + RbtnPayMode.SelectedIndex;
        return str;
    }
    /// <summary>
    /// Before opening another row, the row open in Edit mode is saved if its snapshot differs. The
    /// selected row's id comes from the HiddenField at Controls[1] of cell 6, so the grid layout
    /// must keep it there. Errors are appended to ErrFile.txt beside the page and then thrown
    /// again; a failure to write the log is ignored.
    /// </summary>
    protected void GvEdit_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            if (LblMode.Text.Trim().ToUpper() == "EDIT" && HdnChid.Value != "0")
            {
                    if (HdnLastValues.Value.ToUpper() != GenerateText().ToUpper())
                        SaveData();   
            }

            int id = Convert.ToInt32(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[6].Controls[1]).Value);

            LblResult.Text = "";
            FillDataForEdit(id);
            fillEditGrid();
        }
        catch (Exception ex)
        {
            string strpath = Server.MapPath("ErrFile.txt");
            try
            {
                using (StreamWriter objWriter = new StreamWriter(strpath, true))
                {
                    objWriter.WriteLine(ex.Message);
                    objWriter.WriteLine(ex.StackTrace);
                }
            }
            catch (Exception)
            {
            }
            
            throw ex;
        }
    }

    /// <summary>
    /// Loads one register row into the form. BlankForm runs first, so fields missing from the row
    /// stay empty. Amounts whose text is exactly "0" show as empty boxes. It also rebuilds the
    /// GSTR-3B option labels, the quarterly panel and the summary totals from the stored period and
    /// year. When no row comes back, the form stays blank in its new-entry state.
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
            cc.findcombovalue(DDLformNo, dr["Col1"].ToString(), true);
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

            // An empty total shows as "0", not as an empty box.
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



            // Bank fields are reset before the pay-mode branches below fill them only for modes 1
            // and 2.
            txtChequeNo.Text = dr["ChequeNo"].ToString();
            txtChallanDate.Text = "";
            txtChequeDate.Text = "";
            HdnBankId.Value = "0";
            TxtBsrCode.Text = "";
            txtMicr.Text = "";
            DdlBankName.SelectedIndex = 0;

            TxtBenfName.Text = dr["BenfName"].ToString();
            TxtBenfAcno.Text = dr["BenfAcno"].ToString();
            TxtIFSC.Text = dr["BenfBankIFSC"].ToString();
            txtBRN.Text = dr["BRN"].ToString();
            TxtCPIN.Text = dr["CPIN"].ToString();

            if(dr["ChallanExpireDate"] != null && dr["ChallanExpireDate"].ToString().Trim() != "")
                TxtChallanExpireDate.Text = string .Format("{0:dd-MMM-yyyy}", Convert.ToDateTime(dr["ChallanExpireDate"].ToString()));
    
            cc.findcombovalue(DdlEPayBank, dr["EpayBankVal"].ToString(), true);

            // Each branch sets the Selected flag of the item matching the stored mode and clears
            // one other item.
            if(dr["PaymentMode"].ToString() =="1")
            {
                DdlBankName_SelectedIndexChanged(this.ClientID, EventArgs.Empty);

                RbtnPayMode.Items[0].Selected = true;
                RbtnPayMode.Items[1].Selected = false;
                HdnBankId.Value = "0";
            }
            else if (dr["PaymentMode"].ToString() == "2")
            {
                RbtnPayMode.Items[1].Selected = true;
                RbtnPayMode.Items[0].Selected = false;
             
            }
            else if (dr["PaymentMode"].ToString() == "3")
            {
                RbtnPayMode.Items[2].Selected = true;
                RbtnPayMode.Items[0].Selected = false;

            }
            else if (dr["PaymentMode"].ToString() == "4")
            {
                RbtnPayMode.Items[3].Selected = true;
                RbtnPayMode.Items[1].Selected = false;

                cc.findcombovalue(DdlRemtBankName, dr["RemtBankValue"].ToString(),true);
                cc.findcombovalue(DdlBenfBankName, dr["BenfBankValue"].ToString(),true);

            }
            
            // Cash and cheque rows restore the bank entry, BSR code, MICR and bank id that were
            // saved with them.
            if (dr["PaymentMode"].ToString() == "1" || dr["PaymentMode"].ToString() == "2" )
            {
                cc.findcombovalue(DdlBankName, dr["GSTCashBankVal"].ToString(), true);
                TxtBsrCode.Text = dr["bsr_code"].ToString();
                
                txtMicr.Text = dr["bankmicr"].ToString();
                if (dr["PaymentMode"].ToString() == "1")
                {
                    RbtnPayMode.Items[0].Selected = true;
                    RbtnPayMode.Items[1].Selected = false;
                }
                else {
                    RbtnPayMode.Items[1].Selected = true;
                    RbtnPayMode.Items[0].Selected = false;
                }
                
                HdnBankId.Value = dr["bankid"].ToString();

            }

            if (dr["ChallanDate"] != null && dr["ChallanDate"].ToString().Trim() != "")
                txtChallanDate.Text = string.Format("{0:dd-MMM-yyyy}", Convert.ToDateTime(dr["ChallanDate"].ToString()));

            if (dr["ChequeDate"] != null && dr["ChequeDate"].ToString().Trim() != "")
                txtChequeDate.Text = string.Format("{0:dd-MMM-yyyy}", Convert.ToDateTime(dr["ChequeDate"].ToString()));


            

            cc.findcombovalue(RbtnTypeofPayment, dr["PayType"].ToString(), true);




            // The snapshot is taken after all the fields GenerateText reads have been set. Moving
            // it earlier would make the next grid selection see a change and save again.
            HdnLastValues.Value = GenerateText().ToUpper();

            // PeriodType is then used as a 1-based position: 4 selects index 3 (Month), 3 selects
            // index 2 (Quarter), and a missing value gives -1 with no selection.
            cc.findcombovalue(RblstPeriod, dr["PeriodType"].ToString(), true);
            int q = 0;
            int.TryParse(dr["PeriodType"].ToString(), out q);
            RblstPeriod.SelectedIndex = q - 1;


            RdoQtrchtype.SelectedIndex = -1;
            string cprd = dr["Period"].ToString();

           
            // First guess at the quarterly panel from col2; the year rules below can override it.
            if(dr["col2"].ToString()  == "Q")
                 PnlQtrchtype.Style.Add(HtmlTextWriterStyle.Display, "inline");
            else
                 PnlQtrchtype.Style.Add(HtmlTextWriterStyle.Display, "none");


            int pr = 0;
            int ayr =0;
            int.TryParse( cprd, out pr);
            int.TryParse(dr["AssessmentYear"].ToString(), out ayr);

            int mPr = pr;

            // Same conversion as SaveData, e.g. stored period 19 gives month 3.
            if (pr < 17)
                mPr = pr - 4;
            else if (pr >= 17)
                mPr = pr - 16;
 
 

            Lblpymt_type3B.Text  = Lblpymt_type.Text = "";
            // Rows up to 2020 hide the panel; only the January-March months of 2020 show it again
            // below.
            if (ayr <= 2020)
                PnlQtrchtype.Style.Add(HtmlTextWriterStyle.Display, "none");


            // For 2020 rows in months 1-3, the label shows the chosen return frequency. The panel
            // is hidden only for month 3 with a quarterly choice, and col3 "1" or "2" picks the
            // challan type.
            if (ayr == 2020 && (mPr >= 1 && mPr <= 3))
            {
                Lblpymt_type3B.Text = "GSTR-3B Opted : ";

                if (dr["col2"].ToString() == "Q")
                    Lblpymt_type.Text = "Quarterly";
                else
                    Lblpymt_type.Text = "Monthly";

                if (mPr == 3 && dr["col2"].ToString() == "Q")
                    PnlQtrchtype.Style.Add(HtmlTextWriterStyle.Display, "none");
                else
                    PnlQtrchtype.Style.Add(HtmlTextWriterStyle.Display, "inline");

                if (dr["col3"].ToString() == "1")
                    RdoQtrchtype.SelectedIndex = 0;

                if (dr["col3"].ToString() == "2")
                    RdoQtrchtype.SelectedIndex = 1;

            }

            // After 2020, the quarter-end months 3, 6, 9 and 12 hide the panel. Other months show
            // it only for a quarterly choice, and col3 picks the challan type the same way.
            if (ayr > 2020)
            {
                Lblpymt_type3B.Text = "GSTR-3B Opted : ";

                if (dr["col2"].ToString() == "Q")
                     Lblpymt_type.Text = "Quarterly";
                else
                    Lblpymt_type.Text = "Monthly";


                if (mPr == 6 || mPr == 9 || mPr == 12 || mPr == 3)
                {
                    PnlQtrchtype.Style.Add(HtmlTextWriterStyle.Display, "none");
                }
                else
                {
                    if (dr["col2"].ToString() == "Q")
                        PnlQtrchtype.Style.Add(HtmlTextWriterStyle.Display, "inline");
                    else if (dr["col2"].ToString() != "Q")
                        PnlQtrchtype.Style.Add(HtmlTextWriterStyle.Display, "none");
                }

                if (dr["col3"].ToString() == "1")
                     RdoQtrchtype.SelectedIndex = 0;

                if (dr["col3"].ToString() == "2")
                    RdoQtrchtype.SelectedIndex = 1;

            }


            // The second challan type locks the amount panel and shows its note; any other choice
            // unlocks the panel.
            if (RdoQtrchtype.SelectedIndex == 1)
            {
                pnlchamt.Enabled = false;
                lbl35.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
            else
            {
                pnlchamt.Enabled = true;
                lbl35.Style.Add(HtmlTextWriterStyle.Display, "none");
            }

       

            chknettax.Checked = false;
            if (dr["ToWhomeTendered"].ToString() == "Y")
                chknettax.Checked = true;

            trNettax.Style.Add(HtmlTextWriterStyle.Display, "none");

            // The net-tax row is shown only for 3B challans from 2020.
            if (ayr >= 2020)
                if (DDLformNo.SelectedValue == "3B")
                    trNettax.Style.Add(HtmlTextWriterStyle.Display, "inline");

            cc.findcombovalue(DdlPeriod, cprd, true);



            // The amounts form a grid. The four running totals add one kind (tax, interest, late
            // fee, penalty, other) across the txtTaxAmount, EduCess, HEduCess and SBCess columns,
            // and the four head totals add each column down the kinds. E.g. tax 100, EduCess 50
            // and interest 10 give TxtTaxTot 150, TxtIntTot 10, TxtCSTTot 110 and TxtIGSTTot 50.
            // Empty boxes count as 0 through TryParse.
            decimal v1=0;
            decimal v2=0;
            decimal v3=0;

            decimal v4 = 0;

            decimal.TryParse(txtTaxAmount.Text, out v1);
            decimal.TryParse(txtEduCess.Text, out v2);
            decimal.TryParse(txtHEduCess.Text, out v3);
            decimal.TryParse(TxtSBCess.Text, out v4);


            TxtTaxTot.Text = ((v1 + v2 + v3 + v4)).ToString();

            decimal v5 = 0;
            decimal v6 = 0;
            decimal v7 = 0;
            decimal v8 = 0;

            decimal.TryParse(txtInterest.Text, out v5);
            decimal.TryParse(txtEduCessInt.Text, out v6);
            decimal.TryParse(txtHighEduCessInt.Text, out v7);
            decimal.TryParse(TxtSBCessInt.Text, out v8);

            TxtIntTot.Text = ((v5 + v6 + v7 + v8)).ToString();

            decimal v9 = 0;
            decimal v10 = 0;
            decimal v11 = 0;
            decimal v12 = 0;

            decimal.TryParse(TxtLateFess.Text, out v9);
            decimal.TryParse(TxtEduCessLateFess.Text, out v10);
            decimal.TryParse(TxtHEduLateFess.Text, out v11);
            decimal.TryParse(TxtSBCessLateFess.Text, out v12);

            TxtLateFeeTot.Text = ((v9 + v10 + v11 +v12)).ToString();

            decimal v13 = 0;
            decimal v14 = 0;
            decimal v15 = 0;
            decimal v16 = 0;

            decimal.TryParse(txtPenalty.Text, out v13);
            decimal.TryParse(txtEduCessPenalty.Text, out v14);
            decimal.TryParse(txtHEduPenalty.Text, out v15);
            decimal.TryParse(TxtSBCessPenalty.Text, out v16);

            TxtPaneltyTot.Text = ((v13 + v14 + v15 + v16)).ToString();



            decimal v17 = 0;
            decimal v18 = 0;
            decimal v19 = 0;
            decimal v20 = 0;

            decimal.TryParse(txtOther.Text, out v17);
            decimal.TryParse(txtOtherEdu.Text, out v18);
            decimal.TryParse(txtOtherSHE.Text, out v19);
            decimal.TryParse(TxtOtherSB.Text, out v20);

            TxtOtherTot.Text = ((v17 + v18 + v19 + v20)).ToString();



            TxtCSTTot.Text = (v1 + v5 + v9 + v13 + v17).ToString();
            TxtIGSTTot.Text = (v2 + v6 + v10 + v14 + v18).ToString();
            TxtSGSTTot.Text = (v3 + v7 + v11 + v15 + v19).ToString();
            TxtCessTot.Text = (v4 + v8 + v12 + v16 + v20).ToString();

            // The CPIN link is shown only when a CPIN exists. The CPIN is JavaScript-encoded
            // before it goes into the onclick text.
            lnkcpinfile.Style.Add(HtmlTextWriterStyle.Display, "none");
            if (TxtCPIN.Text.ToString().Length > 0)
            {
                lnkcpinfile.Style.Add(HtmlTextWriterStyle.Display, "inline");
                lnkcpinfile.Attributes.Add("onclick", "geturl_Pdf_Transcreen('" + HttpUtility.JavaScriptStringEncode(TxtCPIN.Text) + "'); return false;");
            }

            // The late-fee note appears only when the late-fee total is above zero.
            decimal lateFeeTotal = 0;
            decimal.TryParse(TxtLateFeeTot.Text, out lateFeeTotal);

            if (lateFeeTotal > 0)
                lbllatefees.Text = "Late fess Calculated for selected month only";
            else
                lbllatefees.Text = "";
        }
    }
 
    /// <summary>
    /// Picking a bank marks the second pay mode item. It sets only that item's Selected flag and
    /// does not clear the others.
    /// </summary>
    protected void DdlBankName_SelectedIndexChanged(object sender, EventArgs e)
    {
        RbtnPayMode.Items[1].Selected = true;
    }
 
    #region BSR-Entry

    /// <summary>
    /// Discards the current entry and returns to a blank form with the grid reloaded.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        BlankForm();
        fillEditGrid();
        GvEdit.SelectedIndex = -1;
    }
    #endregion
    /// <summary>
    /// Saves first so HdnChid holds the id, then asks the client to print using the hidden Chid and
    /// year list ids.
    /// </summary>
    protected void BtnPrintPreview_Click(object sender, EventArgs e)
    {
        SaveData();
        sScript = "";
        sScript = "printChallan1('" + HdnChid.ClientID + "', '" + DdlAssYear.ClientID + "');";
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, sScript, true);
    }


    /// <summary>
    /// Builds an RTF challan named from the Chid beside the page, e.g. Chid 42 gives
    /// "ChprnGARID42GAR.rtf", after deleting any old copy. A non-empty panMessage from the
    /// generator is shown in the result label and an alert, and the method returns false. Without a
    /// saved id it does nothing and returns true.
    /// </summary>
    private bool printChlnGAR()
    {
        string fName;
        string sDeductorCode = "";

        LblPanAvbl.Text = "";
        Challan1.ChallanPMT4 chln = new Challan1.ChallanPMT4();
        string sFileName = "";
        string hyrlink = "";

        int Chid = Convert.ToInt32(HdnChid.Value);


        if (Chid > 0)
        {

            hyrlink = "ChprnGARID" + HdnChid.Value + "GAR.rtf";
            sFileName = Server.MapPath(hyrlink);


            deleteFile(sFileName);

            chln.GenerateChallan(sFileName, Chid, UserId);
            LblResult.Text = chln.panMessage;

            if (string.IsNullOrEmpty(chln.panMessage))
                return true;

            ClientScript.RegisterStartupScript(this.GetType(), "errorShow", "alert('" + HttpUtility.JavaScriptStringEncode(chln.panMessage.ToString()) + "');", true);
            return false;
        }
        return true;

    }
    /// <summary>
    /// Clears attributes such as read-only first, because File.Delete refuses read-only files.
    /// </summary>
    private void deleteFile(string fl)
    {
        if (System.IO.File.Exists(fl))
        {
            System.IO.File.SetAttributes(fl, FileAttributes.Normal);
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
        exitfromchallan();
    }
    /// <summary>
    /// Soft delete: uspUpdateChallanRegister with query type 4 sets isDeleted for the id taken from
    /// the same hidden cell as row selection. The grid filter then hides that row.
    /// </summary>
    protected void GvEdit_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        int chid = Convert.ToInt32(((HiddenField)GvEdit.Rows[e.RowIndex].Cells[6].Controls[1]).Value);
        dc.ExecNonQry("uspUpdateChallanRegister", "@QryType~@Chid~@isDeleted", 4, chid, true);
        BlankForm();
        fillEditGrid();
        GvEdit.SelectedIndex = -1;
    }
    /// <summary>
    /// Reloads every bank list, so a bank added through the AddNewBank client script appears in the
    /// lists.
    /// </summary>
    protected void BtnBank_Click(object sender, EventArgs e)
    {
        fillBank();

    }

    /// <summary>
    /// 0 asks submitOrsaveGSTN for the pay path on the portal; the save button passes 1.
    /// </summary>
    protected void btnGSTPay1_Click(object sender, EventArgs e)
    {
        submitOrsaveGSTN(0);
    }


    /// <summary>
    /// Removes everything from "&lt;" to the next "&gt;", e.g. "&lt;b&gt;x&lt;/b&gt;" becomes "x".
    /// </summary>
    private string StripTags(string HTML)
    {
        Regex objRegEx = new Regex("<[^>]*>");
        return objRegEx.Replace(HTML, "");
    }


    protected void BtnGSTSave_Click(object sender, EventArgs e)
    {
        submitOrsaveGSTN(1);
    }

    /// <summary>
    /// Checks the bank choice for the selected pay mode position (the second to fourth items need
    /// the cash/cheque, e-payment or remitting bank) and that the client has a GSTIN. It then saves
    /// and registers a client script. With a CPIN it tracks payment status; otherwise it builds a
    /// create-challan script. The form is cleared after the script is registered.
    /// </summary>
    private void submitOrsaveGSTN(int saveChallan)
    {
        string s = "";
        string gstno = "";

        CalriMex.Pridedor cof = new CalriMex.Pridedor();
        // The GSTIN comes from the client detail row; a missing row leaves it empty, and the check
        // below stops the process.
        DataRow gstin = cof.GetClientDetailDro("Name",HdnDeductorCode.Value ,0 );

        if (gstin != null)
            gstno = gstin["GSTIN"].ToString().Trim();


        if (RbtnPayMode.SelectedIndex == 1 && DdlBankName.SelectedIndex <= 0)
        {
            s = "alert('Please select Bank');";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Script1", s, true);
            return;
        }

        if (RbtnPayMode.SelectedIndex == 2 && DdlEPayBank.SelectedIndex <= 0)
        {
            s = "alert('Please select Epayment Bank');";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Script1", s, true);
            return;
        }

        if (RbtnPayMode.SelectedIndex == 3 && DdlRemtBankName.SelectedIndex <= 0)
        {
            s = "alert('Please select Remitting Bank');";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Script1", s, true);
            return;
        }

        if (gstno.Trim().Length == 0)
        {
            s = "alert('Please enter GSTIN for Challan Payament');";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Script1", s, true);
            return;
        }

        // Saving first puts the current id into HdnChid for the portal callback URLs.
        SaveData();

        string chid = HdnChid.Value;
        string cpin = TxtCPIN.Text;
        string assyr = DdlAssYear.SelectedValue;
        string assyrsel = DdlAssYear.SelectedItem.Text;

        string challanprd = DdlPeriod.SelectedValue;
        string prefixprd = "";

        int mPr = 0;
        int chlnayr = 0;
        
        int.TryParse(challanprd, out mPr);
        int.TryParse(assyr, out chlnayr);

        // Same conversion as SaveData: the list code becomes a month from 1 to 12.
        if (mPr < 17)
            mPr = mPr - 4;
        else if (mPr >= 17)
                mPr = mPr - 16;

        bool isQtrPref = isQtrPrefApplied(chlnayr, mPr, HdnDeductorCode.Value);

        // Portal period value: a two-digit month followed by the calendar year, where months 1-3
        // use the next year. E.g. code 9 in 2021 gives "052021" and code 18 gives "022022". Months
        // 10-12 get no leading zero, e.g. "102021".
        if (mPr <= 9)
            prefixprd = "0" + mPr.ToString();
        if (mPr >= 1 && mPr <= 3)
            prefixprd += (chlnayr + 1).ToString();
        else
            prefixprd += chlnayr.ToString();

        
  
        // A create-challan script is built for the second challan type, for a save without a CPIN,
        // and for every pay request.
        bool isChalnwithAmt = false;

        if (RdoQtrchtype.SelectedIndex == 1)
            isChalnwithAmt = true;

        if (saveChallan == 1 && cpin == "")
            isChalnwithAmt = true;

        if (saveChallan != 1)
            isChalnwithAmt = true;


        // An existing CPIN means the challan already exists on the portal, so only its status is
        // tracked.
        if (cpin != "")
        {
            string options = trackStatusBy_webdriver(gstno, cpin, assyr,chid );
            s = "callwebdriver_GSTChallan(" + options+",'" + HttpUtility.JavaScriptStringEncode(HdnDeductorCode.Value) + "','"+ HttpUtility.JavaScriptStringEncode(assyr)+"');";
        }
        else if (isChalnwithAmt)
        {
            string options;
            if (saveChallan == 1)
                options = this.SaveChallanBy_webdriver(isQtrPref, assyrsel, prefixprd, assyr, chid, true);
            else
                options = this.SaveChallanBy_webdriver(isQtrPref, assyrsel, prefixprd, assyr, chid, false);

            s = "callwebdriver_GSTChallan(" + options + ",'" + HttpUtility.JavaScriptStringEncode(HdnDeductorCode.Value) + "','" + HttpUtility.JavaScriptStringEncode(assyr) + "');";
        }
        else
            s = "SubmitGSTIN('" + HttpUtility.JavaScriptStringEncode(chid) + "','" + HdnDeductorCode.ClientID + "','" + HttpUtility.JavaScriptStringEncode(assyr) + "','" + HttpUtility.JavaScriptStringEncode(cpin) + "','" + saveChallan + "','" + HttpUtility.JavaScriptStringEncode(challanprd) + "');";


        // The script is registered before BlankForm, so it carries the values read above.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "Script1", s, true);


        BlankForm();
        fillEditGrid();
        GvEdit.SelectedIndex = -1;
    }


    /// <summary>
    /// Builds portal steps that enter the GSTIN and CPIN, leave the captcha for the user, wait for
    /// a paid status alert, open the receipt, collect the receipt fields and post them back with
    /// typ GSTJSONCIN and the CPIN, code, year and Chid. The result is JSON for
    /// callwebdriver_GSTChallan.
    /// </summary>
    string trackStatusBy_webdriver(string GSTINno, string cpin, string assyr,string chid )
    {
        string json = "";
        
        D_Object dobj = new D_Object();
 
        dobj.login = false;
        
        
        dobj.Logout = false;
        dobj.CloseWindow = true;


        dobj.msg = "Proccess Complete";
        dobj.Menu1 = "Services";
        dobj.Menu2 = "";
        dobj.Menu3 = "Track Payment Status";
         
        dobj.bind = new List<D_Bind>();
        dobj.Add(D_en_searchBy.xpath, "//input[@data-ng-model='trackpayment.gstin']", D_en_Act.sendkeys, GSTINno);
        dobj.Add(D_en_searchBy.xpath, "//input[@data-ng-model='trackpayment.cpin']", D_en_Act.sendkeys, cpin);
        dobj.Add(D_en_searchBy.xpath, "//input[@data-ng-model='trackpayment.captcha']", D_en_Act.sendkeys, "");
     
        // The human message step pauses for the user to solve the captcha and press Track Status.
        dobj.Add(D_en_searchBy.xpath, "", D_en_Act.humanmsg, "Fill Captcha and click on button Track Status");

        dobj.Add(D_en_searchBy.xpath, "//div[@class[contains(.,'alert')]][1]", D_en_Act.GetAttributeValue, "Your Payment Status is PAID", 60, 1);
        dobj.Add(D_en_searchBy.xpath, "//button[contains(.,'View Receipt')]", D_en_Act.Click);
        
        dobj.Add(D_en_searchBy.xpath, "", D_en_Act.Wait, "Please wait", 5, 1);



        postchallandata_bywebdriver(ref dobj);


 
        dobj.LastBindAttrURL("ChallanRegister/PostChallanGSTAjax.aspx?typ=GSTJSONCIN" + "&cpin=" + cpin + "&codeno=" + HdnDeductorCode.Value +"&AssYear=" + assyr + "&chid=" + chid.ToString() );


        JsonSerializerSettings jsonsetting = new JsonSerializerSettings();
        jsonsetting.StringEscapeHandling = StringEscapeHandling.EscapeHtml;
        jsonsetting.Formatting = Newtonsoft.Json.Formatting.None;
        jsonsetting.NullValueHandling = NullValueHandling.Ignore;
 
        json = JsonConvert.SerializeObject(dobj, jsonsetting);

        return json;
    }

    /// <summary>
    /// Appends steps that read the CIN, payment date, BRN and CPIN from the receipt, each tagged
    /// "form", then a PDF download tagged ChallanPDF with a ".pdf" extension, and finally a
    /// PostJson step tagged "form". Callers call LastBindAttrURL right after this, while PostJson
    /// is the latest step.
    /// </summary>
    private void postchallandata_bywebdriver(ref D_Object dobj)
    {
        dobj.Add(D_en_searchBy.xpath, "//strong[@data-ng-bind='challanData.cin']", D_en_Act.GetValue, "CIN");
        dobj.LastBindAttrC("form");

        dobj.Add(D_en_searchBy.xpath, "//strong[@data-ng-bind='challanData.pymnt_dt']", D_en_Act.GetValue, "chdepDate", 1, 1);
        dobj.LastBindAttrC("form");

        dobj.Add(D_en_searchBy.xpath, "//strong[@data-ng-bind='challanData.brn_num']", D_en_Act.GetValue, "brn", 1, 1);
        dobj.LastBindAttrC("form");

        dobj.Add(D_en_searchBy.xpath, "//strong[@data-ng-bind='challanData.cpin']", D_en_Act.GetValue, "cpin_1", 1, 1);
        dobj.LastBindAttrC("form");

             
        dobj.Add(D_en_searchBy.xpath, "//button[contains(.,'Download')]", D_en_Act.GetURLoleDownloadfile, "dirChallan", 1, 1);
        dobj.LastBindAttrC("ChallanPDF");
        dobj.LastBindAttrF(".pdf");

 
        dobj.Add("", D_en_Act.PostJson);
         dobj.LastBindAttrC("form");
    }

    /// <summary>
    /// Builds portal steps to create a challan. It opens Create Challan, picks the return type
    /// (qrmp when the quarterly preference applies, otherwise aop), picks the challan type and then
    /// either reads the amounts the portal computed or types in the form's amounts. It picks the
    /// payment tab and then saves or goes on to pay. The result is JSON for
    /// callwebdriver_GSTChallan.
    /// </summary>
    private string SaveChallanBy_webdriver(bool isQtrPref, string chlnyr, string chlnprd, string assyr, string chid, bool issave)
    {
        string json = "";

        D_Object dobj = new D_Object();

        // Paying by e-payment keeps the portal logged in and its window open; every other case
        // logs out and closes the window when done.
        if (!issave && RbtnPayMode.SelectedValue == "3")
        {
             dobj.Logout = false;  
            dobj.CloseWindow = false;
        }
        else
        { 
            dobj.Logout = true;  
            dobj.CloseWindow = true;
        }

        dobj.msg = "Completed";
        dobj.Menu1 = "Services";
        dobj.Menu2 = "";
        dobj.Menu3 = "";

        dobj.bind = new List<D_Bind>();

        dobj.Add(D_en_searchBy.xpath, "//a[@data-ng-href='//services.gst.gov.in/services/auth/quicklinks/payments']", D_en_Act.Click);
        dobj.Add(D_en_searchBy.xpath, "", D_en_Act.Wait, "Please wait", 5, 1);

        dobj.Add(D_en_searchBy.xpath, "//div[@class='mypage']//a[contains(.,'Create Challan')]", D_en_Act.Click);
        dobj.Add(D_en_searchBy.xpath, "", D_en_Act.Wait, "Please wait", 10, 1);
        if (isQtrPref)  
            dobj.Add(D_en_searchBy.id, "qrmp", D_en_Act.Click, 1, 1);
        else
             dobj.Add(D_en_searchBy.id, "aop", D_en_Act.Click, 1, 1);


        // The financial year option uses the year list text, e.g. "2021-22", and the period option
        // uses the month and year value built by submitOrsaveGSTN.
        if (isQtrPref)
        {
            dobj.Add(D_en_searchBy.xpath, "//select[@name='financial_year']/option[@value='" + chlnyr + "']", D_en_Act.Click, 1, 1);
            dobj.Add(D_en_searchBy.xpath, "//select[@name='period']/option[@value='" + chlnprd + "']", D_en_Act.Click, 1, 1);
        }


        if (RdoQtrchtype.SelectedIndex == 0)
            dobj.Add(D_en_searchBy.xpath, "//*[@id='challanSA']", D_en_Act.Click, 1, 1);
        else if (RdoQtrchtype.SelectedIndex == 1)
            dobj.Add(D_en_searchBy.xpath, "//*[@id='challan35']", D_en_Act.Click, 1, 1);
  
        
        dobj.Add(D_en_searchBy.xpath, "//button[@data-ng-click='onProceed()']", D_en_Act.Click, 1, 1);

        // For the second challan type, the portal's own amounts are confirmed, read into four
        // "form" values and posted back with typ GSTJSON_Chln35 before the challan is generated.
        if (RdoQtrchtype.SelectedIndex == 1)
        {
             dobj.Add(D_en_searchBy.xpath, "//button[@data-ng-bind='trans.LBL_YES']", D_en_Act.Click, 1, 1);
             dobj.Add(D_en_searchBy.xpath, "", D_en_Act.Wait, "Please wait", 5, 1);
 
             dobj.Add(D_en_searchBy.xpath, "//input[@data-ng-model='qrmp35Details.igst_tax_amt']", D_en_Act.GetInputValue, "igst_tax_amt");
            dobj.LastBindAttrC("form");

            dobj.Add(D_en_searchBy.xpath, "//input[@data-ng-model='qrmp35Details.cgst_tax_amt']", D_en_Act.GetInputValue, "cgst_tax_amt", 1, 1);
            dobj.LastBindAttrC("form");

            dobj.Add(D_en_searchBy.xpath, "//input[@data-ng-model='qrmp35Details.sgst_tax_amt']", D_en_Act.GetInputValue, "sgst_tax_amt", 1, 1);
            dobj.LastBindAttrC("form");

            dobj.Add(D_en_searchBy.xpath, "//input[@data-ng-model='qrmp35Details.cess_tax_amt']", D_en_Act.GetInputValue, "cess_tax_amt", 1, 1);
            dobj.LastBindAttrC("form");

            dobj.Add("", D_en_Act.PostJson);
            dobj.LastBindAttrC("form");

            dobj.LastBindAttrURL("ChallanRegister/PostChallanGSTAjax.aspx?typ=GSTJSON_Chln35" +  "&codeno=" + HdnDeductorCode.Value + "&AssYear=" + assyr + "&chid=" + chid.ToString());
        
            dobj.Add(D_en_searchBy.xpath, "//button[@data-ng-bind='trans.LBL_GEN_35_CHLN']", D_en_Act.Click);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.Wait, "Please wait", 5, 1);
        }
        else
        {
            // Other challans are filled with this form's amounts, cut to whole numbers:
            // txtTaxAmount goes to IGST, txtEduCess to CGST, txtHEduCess to SGST and TxtSBCess to
            // cess, with the interest, penalty, fee and other boxes in each group following the
            // same column.
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.Wait, "Please wait", 5, 1);
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name='cgst_tax_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(txtEduCess.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name='cgst_int_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(txtEduCessInt.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name='cgst_pen_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(txtEduCessPenalty.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name='cgst_fee_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(TxtEduCessLateFess.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name='cgst_oth_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(txtOtherEdu.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name='igst_tax_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(txtTaxAmount.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name='igst_int_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(txtInterest.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name='igst_pen_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(txtPenalty.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name='igst_fee_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(TxtLateFess.Text));

            dobj.Add(D_en_searchBy.xpath, "//input[@name='igst_oth_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(txtOther.Text));

            dobj.Add(D_en_searchBy.xpath, "//input[@name='cess_tax_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(TxtSBCess.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name='cess_int_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(TxtSBCessInt.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name='cess_pen_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(TxtSBCessPenalty.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name='cess_fee_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(TxtSBCessLateFess.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name='cess_oth_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(TxtOtherSB.Text));

            dobj.Add(D_en_searchBy.xpath, "//input[@name=' sgst_tax_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(txtHEduCess.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name=' sgst_int_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(txtHighEduCessInt.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name=' sgst_pen_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(txtHEduPenalty.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name=' sgst_fee_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(TxtHEduLateFess.Text));
            
            dobj.Add(D_en_searchBy.xpath, "//input[@name=' sgst_oth_amt']", D_en_Act.sendkeys, getdriver_decimalvalue_toWhole(txtOtherSHE.Text));
        }
        string json1 = "";
        string paymod = "CQ";

        // Payment tab by mode: 3 opens pay1, 1 and 2 open pay2 and click the bank value and CA or
        // CQ, and 4 opens pay3 and types the remitting bank name into the search box before
        // clicking the matching suggestion.
        if (RbtnPayMode.SelectedIndex >= 0)
        {
            if (RbtnPayMode.SelectedValue == "3")
                dobj.Add(D_en_searchBy.xpath, "//li[@id='pay1']/a", D_en_Act.Click);

            if (RbtnPayMode.SelectedValue == "1" || RbtnPayMode.SelectedValue == "2")
            {

                if (RbtnPayMode.SelectedValue == "1")
                    paymod = "CA";

                if (RbtnPayMode.SelectedValue == "2")
                    paymod = "CQ";

                json1 = DdlBankName.SelectedValue;




                dobj.Add(D_en_searchBy.xpath, "//li[@id='pay2']/a", D_en_Act.Click);
                dobj.Add(D_en_searchBy.xpath, "//input[@value='" + json1 + "']", D_en_Act.Click);
                dobj.Add(D_en_searchBy.xpath, "//input[@value='" + paymod + "']", D_en_Act.Click);
            }

            if (RbtnPayMode.SelectedValue == "4")
            {
                dobj.Add(D_en_searchBy.xpath, "//li[@id='pay3']/a", D_en_Act.Click);

                dobj.Add(D_en_searchBy.xpath, "//*[@id='pay_bank_value']", D_en_Act.Click);
                json1 = DdlRemtBankName.SelectedItem.Text;
                dobj.Add(D_en_searchBy.xpath, "//*[@id='pay_bank_value']", D_en_Act.sendkeys, json1);
                dobj.Add(D_en_searchBy.xpath, "//*[@id='pay_bank_value']", D_en_Act.Click);

                dobj.Add(D_en_searchBy.xpath, "//div[contains(@class,'autocomplete-desc') and text()='" + json1 + "']", D_en_Act.Click);
                
            }
        }
        
        // A save clicks the portal's save button; otherwise the flow goes on to payment.
        if(issave)
            dobj.Add(D_en_searchBy.id, "save", D_en_Act.Click);
        else
        {
            dobj.Add(D_en_searchBy.xpath, "//*[@id='forEpay']", D_en_Act.Click );
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.Wait, "Please wait", 5, 1);
            
            // E-payment chooses net banking and the selected bank, ticks consent, collects the
            // receipt fields, posts them with typ GSTJSON_1_CIN and then submits. Other modes only
            // collect and post the receipt fields.
            if (RbtnPayMode.SelectedValue == "3")
             {
                dobj.Add(D_en_searchBy.xpath, "//*[@id='nb']/a", D_en_Act.Click);
                dobj.Add(D_en_searchBy.xpath, "//*[@id='pay1t']", D_en_Act.Click);
                dobj.Add(D_en_searchBy.xpath, "", D_en_Act.Wait, "Please wait", 5, 1);
                

                 json1 = DdlEPayBank.SelectedValue;
            
                 dobj.Add(D_en_searchBy.xpath, "//input[@value='" + json1 + "']", D_en_Act.Click);
                 dobj.Add(D_en_searchBy.xpath, "//*[@id='checkbox-consent']", D_en_Act.Click);

                 postchallandata_bywebdriver(ref dobj);
                dobj.LastBindAttrURL("ChallanRegister/PostChallanGSTAjax.aspx?typ=GSTJSON_1_CIN" + "&cpin=" + "" + "&codeno=" + HdnDeductorCode.Value + "&AssYear=" + assyr + "&chid=" + chid.ToString());


                dobj.Add(D_en_searchBy.xpath, "//*[@type='submit']", D_en_Act.Click);
            }
            else
            {
                postchallandata_bywebdriver(ref dobj);
                dobj.LastBindAttrURL("ChallanRegister/PostChallanGSTAjax.aspx?typ=GSTJSON_1_CIN" + "&cpin=" + "" + "&codeno=" + HdnDeductorCode.Value + "&AssYear=" + assyr + "&chid=" + chid.ToString());
            }
        }


        JsonSerializerSettings jsonsetting = new JsonSerializerSettings();
        jsonsetting.StringEscapeHandling = StringEscapeHandling.EscapeHtml;
        jsonsetting.Formatting = Newtonsoft.Json.Formatting.None;
        jsonsetting.NullValueHandling = NullValueHandling.Ignore;

        json = JsonConvert.SerializeObject(dobj, jsonsetting);

        return json;
    }


    /// <summary>
    /// Turns an amount into whole-number text by cutting off the decimals, e.g. "1234.56" gives
    /// "1234" and "-5.7" gives "-5". Empty or unparseable text gives "". Parsing uses the current
    /// culture.
    /// </summary>
    private string getdriver_decimalvalue_toWhole(string value)
    {
        string value1="";

        try
        {
            if (value != "")
            { 
                value1 = Convert.ToDecimal(value).ToString();

                if (value1.Contains("."))
                    value1 = value1.Substring(0, value1.IndexOf('.'));
            }
        }
        catch
        {
            value1="";
        }

        return value1;
    }



    /// <summary>
    /// Round-trips the text through decimal, e.g. "12.50" stays "12.50" because decimal keeps its
    /// scale. Empty or unparseable text gives "".
    /// </summary>
    private string getdriver_decimalvalue(string value)
    {
        string value1 = "";

        try
        {
            if (value != "")
                value1 = Convert.ToDecimal(value).ToString();
        }
        catch
        {
            value1 = "";
        }

        return value1;
    }


    /// <summary>
    /// Says whether the quarterly return preference applies to a month. Years before 2020 and
    /// months 4-12 of 2020 give false. Otherwise the client's quarter option is read from
    /// tbl_gst_ginfo, and "Q" in any case gives true, except for the quarter-end months 3, 6, 9 and
    /// 12, which give false. E.g. 2021, month 5 with Qtr1Opt "q" gives true, while month 6 gives
    /// false.
    /// </summary>
    private bool isQtrPrefApplied(int year, int period,string strCodeno)
    {
         bool res = false;
        String val = "";

 
        res = false;
         

        if (year < 2020)
            return res;

        if (year == 2020 && (Convert.ToInt16(period)  >= 4 && Convert.ToInt16(period) <= 12))
              return res;
  
 

          dataConnSQL dcn = new dataConnSQL((int)CalriMex.CommFunctions.sSoftwares.Gst, year);

        string stqry="";

        // Missing options read as "", and single quotes in the code are doubled inside the string
        // literal.
        stqry = "SELECT isnull(Qtr1Opt,'') as Qtr1Opt, isnull(Qtr2Opt,'') as Qtr2Opt, isnull(Qtr3Opt,'') as Qtr3Opt, isnull(Qtr4Opt,'') " +
               "as Qtr4Opt FROM tbl_gst_ginfo WHERE codeno='" + (strCodeno ?? "").Replace("'", "''") + "'";

            DataSet da = new DataSet();
            da = dcn.FillDataset(stqry, CommandType.Text);

            if (da.Tables.Count > 0 && da.Tables[0].Rows.Count > 0)
            {
                // Months 4-6 read Qtr1Opt, 7-9 Qtr2Opt, 10-12 Qtr3Opt and 1-3 Qtr4Opt. Other
                // values, or no row, leave val empty and the result false.
                switch (period)
                { 
                    case 4:
                    case 5:
                    case 6:
                        val = da.Tables[0].Rows[0]["Qtr1Opt"].ToString();
                        break;
                    case 7:
                    case 8:
                    case 9:
                        val = da.Tables[0].Rows[0]["Qtr2Opt"].ToString();
                        break;
                    case 10:
                    case 11:
                    case 12:
                        val = da.Tables[0].Rows[0]["Qtr3Opt"].ToString();
                        break;
                    case 1:
                    case 2:
                    case 3:
                        val = da.Tables[0].Rows[0]["Qtr4Opt"].ToString();
                        break;
                    default:
                        break;
                }
            }

            if (val.ToUpper() == "Q")
                res = true;

            switch (period)
            {     
                case 6:
                case 9:
                case 12:
                case 3:
                    res = false;
                    break;
                default:
                    break;
            }

         return res;

    }
}
