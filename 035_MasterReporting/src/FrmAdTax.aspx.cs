/*
 * Shows an advance tax estimate for one client, picked from the CodeNo query string or else from
 * the session. Page_Load runs on every request before any click handler. It sets the shared year,
 * client and status fields, shows, hides or locks inputs by status code and year, and wires
 * client-side handlers that pass every field's id to CallAjax. On the first request only, it fills
 * the challan grid, the current-year amounts and the stored estimate. The buttons reuse that
 * state: they build an RTF of the estimate to preview or mail, go to challan or estimate entry
 * pages, or leave the form.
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
using RTFDoc;
using CalriMex;
using CalriMex.CommFunctions;

#region "Partial class"
public partial class Master_OfficeAssistance_FrmAdTax : System.Web.UI.Page
{
    #region "Declaration"

    /// <summary>
    /// Once Page_Load has run, siAssYear holds the year after sAssYear. siAssYear1 is set only
    /// inside getdisplayrtf.
    /// </summary>
    string siAssYear = "0", siAssYear1 = "0";
    string Toption = "";
    string TSEX = "M";
    /// <summary>
    /// Two-digit status code taken from slot 25 of the client detail array. It is compared as text
    /// ("01", "03") and also parsed as an int for range checks.
    /// </summary>
    string TSTATUS = "01";
    string rstatu = "";
    string sCodeNo;
    string sAssYear;
    string TBIRTH;
    DateTime dob;
    int softid;
    bool isExist;
    dataConnSQL dcn;
    frontEndFunctions frn;

    /// <summary>
    /// Co supplies client details. obj receives the array it returns; slot 9 is shown after the
    /// code and used in the mail texts, slot 21 feeds TSEX, slot 22 TBIRTH and slot 25 TSTATUS.
    /// </summary>
    Pridedor Co = new Pridedor();
    object[] obj = new object[100];

    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {

        // Registered on every request. CheckAX1 gets hdnCheckAX's id, and displayComputation later
        // reads hdnCheckAX.Value == "true" to pick its preview path.
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "CheckAX1('" + hdnCheckAX.ClientID + "');", true);
        frn = new frontEndFunctions();
        // OfsFinancialYear must be in the session, or ToString throws. Its first four characters
        // become the year, e.g. "2023-2024" gives "2023".
        this.sAssYear = Session["OfsFinancialYear"].ToString();
        sAssYear = sAssYear.Substring(0, 4);
        // dcn targets the database for sAssYear and is shared by FILLAY, FillCY and getdisplayrtf.
        dcn = new dataConnSQL(1, Convert.ToInt16(sAssYear));

        // A CodeNo in the query string takes precedence over the session's Clientid.
        if (Request.QueryString["CodeNo"] != null)
        {
            sCodeNo = Request.QueryString["CodeNo"].ToString().Trim();
        }
        else
        {
            sCodeNo = Session["Clientid"].ToString();
        }
        siAssYear = sAssYear;
        // Next year's database may not exist yet. isExist records whether it does, and FILLAY,
        // FillGrid and getdisplayrtf check it again themselves.
        siAssYear = Convert.ToString(Convert.ToInt16(sAssYear) + 1);

        isExist = DBConnect.IsDBAvailable(1, Convert.ToInt32(siAssYear));

        if (sCodeNo != null)
        {
            // Client details are read twice: once as the object array, and once as a reader that
            // supplies only PAN and rstatu.
            obj = Co.GetClientDetail("Name", sCodeNo, 0);
            IDataReader rclient = Co.GetClientDetail("Name", sCodeNo, 0, true);
            // Only the first row is read, and the reader is closed right after.
            if (rclient.Read())
            {
                TxtPAN.Text = rclient["PaccNo"].ToString();
                rstatu = rclient["rstatu"].ToString();
            }
            rclient.Close();
            // The code is HTML-encoded because it may come straight from the query string.
            LblPCode.Text = HttpUtility.HtmlEncode(sCodeNo) + " " + Convert.ToString(obj[9].ToString());

            TSTATUS = Convert.ToString(obj[25].ToString());

            TSEX = Convert.ToString(obj[21].ToString());
            // An unparsable birth date leaves TBIRTH null, and that null goes to the stored
            // procedure. A valid one is reformatted, e.g. "05/Mar/1960".
            if (!DateTime.TryParse(obj[22].ToString(), out dob))
            {
                TBIRTH = null;
            }
            else
            {
                TBIRTH = Convert.ToString(Convert.ToDateTime(obj[22].ToString()).ToString("dd/MMM/yyyy"));
            }
        }

        // Parameter names are '~'-separated and line up by position with the values array. QryType
        // 1 returns a caption, and FILLAY later searches that caption in LblAss for "Senior
        // Citizen".
        DataSet dsadv = dcn.FillDataset("usp_Ofs_AdtxEstimate", "@QryType~@AYear~@TSTATU~@TSEX~@TBIRTH~@CodeNo", new object[] { 1, sAssYear, TSTATUS, TSEX, TBIRTH,sCodeNo });
        if (dsadv != null)
        {
            LblAss.Text = dsadv.Tables[0].Rows[0][0].ToString();
        }

        // Trace for "2023-2024": LblAY1 becomes "2023-2024", siAssYear goes back to "2024", and
        // LblAY2 becomes "2024-2025".
        siAssYear = sAssYear;
        LblAY1.Text = siAssYear + "-" + Convert.ToString(Convert.ToInt16(siAssYear) + 1);
        siAssYear = Convert.ToString(Convert.ToInt16(sAssYear) + 1);
        LblAY2.Text = siAssYear + "-" + Convert.ToString(Convert.ToInt16(siAssYear) + 1);

        // These four controls start hidden through visibility, which keeps their layout space.
        // They turn visible for status 12 to 15, or when siAssYear is 2017 or later (sAssYear 2016
        // gives 2017, so visible).
        TxtTOTSUM1.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
        TxtBL1.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");

        TxtTad16.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
        Label5.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");

        if (Convert.ToInt32(TSTATUS) >= 12 && Convert.ToInt32(TSTATUS) < 16)
        {
            TxtTOTSUM1.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
            TxtBL1.Style.Add(HtmlTextWriterStyle.Visibility, "visible");

            TxtTad16.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
            Label5.Style.Add(HtmlTextWriterStyle.Visibility, "visible"); 
        }
        if (Convert.ToInt16(siAssYear) >= 2017)
        {
            TxtTOTSUM1.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
            TxtBL1.Style.Add(HtmlTextWriterStyle.Visibility, "visible");

            TxtTad16.Style.Add(HtmlTextWriterStyle.Visibility, "visible");
            Label5.Style.Add(HtmlTextWriterStyle.Visibility, "visible"); 
        }
        // Any status other than 01 locks TxtAD1 and colours it. The later block on TSTATUS runs
        // afterwards and re-enables TxtAD1 for status 03, so 03 ends enabled with the LawnGreen
        // colour.
        if (TSTATUS != "01" && TSTATUS != "03")
        {
            TxtAD1.Enabled = false;
            TxtAD1.BackColor = System.Drawing.Color.LawnGreen;
        }
        else
        {
            TxtAD1.Enabled = true;
            TxtAD9.Enabled = true;
            if (TSTATUS == "03")
            {
                TxtAD1.Enabled = false;
                TxtAD1.BackColor = System.Drawing.Color.LawnGreen;
            }
        }

        // The new-scheme panel and row are collapsed with display none and only shown by the year
        // and status rules below.
        PnladtaxNewscheme.Style.Add(HtmlTextWriterStyle.Display , "none");
        trNewded.Style.Add(HtmlTextWriterStyle.Display, "none");

        // siAssYear 2021–2022 shows the panel for statuses 01 and 03. From 2023 it also shows for
        // 07, 08 and 09, and for 11 when rstatu is not "N". On the first request this runs before
        // FILLAY sets RdoSchemeType, so it sees the markup's default selection; on postback it
        // sees the posted value.
        if (Convert.ToInt16(siAssYear) > 2020)
        {
            if (Convert.ToInt16(siAssYear) < 2023)
            {
                if ((TSTATUS == "01" || TSTATUS == "03"))
                {
                    // Selecting the second scheme option locks TxtAD9.
                    if (RdoSchemeType.SelectedIndex == 1)
                    {
                        TxtAD9.Enabled = false;
                    }
                    PnladtaxNewscheme.Style.Add(HtmlTextWriterStyle.Display, "");
                    trNewded.Style.Add(HtmlTextWriterStyle.Display, "");
                    lbldedution.Text = "Deductions (Other)";
                }
            }

            if (Convert.ToInt16(siAssYear) >= 2023)
            {
                if ((TSTATUS == "01" || TSTATUS == "03"|| TSTATUS=="07"|| TSTATUS=="08" || TSTATUS == "09"))
                {                  

                    if (RdoSchemeType.SelectedIndex == 1)
                    {
                        TxtAD9.Enabled = false;
                    }
                    PnladtaxNewscheme.Style.Add(HtmlTextWriterStyle.Display, "");
                    trNewded.Style.Add(HtmlTextWriterStyle.Display, "");
                    lbldedution.Text = "Deductions (Other)";
                }
                if (Convert.ToInt16(siAssYear) >= 2023 && TSTATUS == "11" && rstatu != "N")
                {
                    if (RdoSchemeType.SelectedIndex == 1)
                    {
                        TxtAD9.Enabled = false;
                    }
                    PnladtaxNewscheme.Style.Add(HtmlTextWriterStyle.Display, "");
                    trNewded.Style.Add(HtmlTextWriterStyle.Display, "");
                    lbldedution.Text = "Deductions (Other)";
                }
            }            
        }

        // TxtAGI stays editable only for statuses 01 and 03; every other status locks it.
        if (TSTATUS != "01")
        {
            if (TSTATUS != "03")
            {
                TxtAGI.Enabled = false;                
                TxtAGI.BackColor = System.Drawing.Color.LawnGreen;
            }
            else
            {
                TxtAD1.Enabled = true;
            }
        }

        // Leaving any of these boxes calls CallAjax with every field's client id. The client code
        // and LblsCaption's id go in as quoted strings, and the code is JavaScript-encoded because
        // it sits inside quotes.
        setCallajaxfunction(new TextBox[] { TxtAD1, TxtAD2, TxtAD3, TxtAD4, TxtAD5, TxtAD6, TxtAD7, TxtAD8, TxtAD9, TxtAD10,
            TxtAD11, TxtAD12, TxtAD14, TxtAD15,TxtAD18,TxtAGI,TxtNewded,TxtST_New,TxtLT_New});
        // Radio lists get the same CallAjax call, but on each item's onclick rather than on the
        // list.
        setCallajaxfunction(new RadioButtonList[] { RdoSchemeType, Chkfiftycr });
        
        // The import button returns callCopyAndAjax's result, so a false return cancels the
        // postback. It also passes the current-year Textamount fields, TxtAmountAGI and
        // Chkfiftycr1.
        ImgBtnImp.Attributes["onclick"] = "return callCopyAndAjax(" + TxtAD1.ClientID + "," + TxtAD2.ClientID + "," + TxtAD3.ClientID +
                "," + TxtAD4.ClientID + "," + TxtAD5.ClientID + "," + TxtAD6.ClientID + "," + TxtAD7.ClientID + "," + TxtAD8.ClientID + "," +
                TxtAD9.ClientID + "," + TxtAD10.ClientID + "," + TxtAD11.ClientID + "," + TxtAD12.ClientID + ", " + TxtAD14.ClientID + "," +
                TxtAD15.ClientID + ",  " + TxtAD18.ClientID + ", '" + HttpUtility.JavaScriptStringEncode(sCodeNo) + "'  ," + TxtTad16.ClientID + ", " + TxtTad17.ClientID + ", " +
                TxtTad18.ClientID + "," + TxtTad19.ClientID + "," + TxtTOTSUM1.ClientID + "," + TxtTOTSUM2.ClientID + "," + TxtTOTSUM3.ClientID + "," +
                TxtTOTSUM4.ClientID + "," + TxtBL1.ClientID + "," + TxtBL2.ClientID + "," + TxtBL3.ClientID + "," + TxtBL4.ClientID + ",'" +
                LblsCaption.ClientID + "'," + TxtAGI.ClientID + "," + Textamount1.ClientID + "," + Textamount2.ClientID + "," + Textamount3.ClientID + "," +
                Textamount4.ClientID + "," + Textamount5.ClientID + "," + Textamount6.ClientID + "," + Textamount7.ClientID + "," + Textamount8.ClientID + "," +
                Textamount9.ClientID + "," + Textamount10.ClientID + "," + Textamount11.ClientID + "," + Textamount12.ClientID + "," + Textamount14.ClientID + "," +
                Textamount15.ClientID + "," + TxtAmountAGI.ClientID + "," + Chkfiftycr1.ClientID + "," + Chkfiftycr.ClientID + "," + RdoSchemeType.ClientID + "," + TxtNewded.ClientID + ");";


        // softid stays 0 when SoftwareId is missing; then no case matches and lblsoft keeps its
        // markup text.
        if (Session["SoftwareId"] != null)
        {
            softid = Convert.ToInt16(Session["SoftwareId"].ToString());
        }
       

        switch (softid)
        {
            case (int)sSoftwares.Tax:
                    lblsoft.Text = "CompuTax";

                    break;
            case (int)sSoftwares.TDS:
                    lblsoft.Text = "CompuTDS";

                    break;
            case (int)sSoftwares.Serve:
                    lblsoft.Text = "CompuServe";

                    break;
            case (int)sSoftwares.FBT:
                    lblsoft.Text = "CompuFBT";

                    break;
            case (int)sSoftwares.VAT:
                    lblsoft.Text = "CyleTec";

                    break;
        }
        // First request only: build the Chkfiftycr options before FILLAY so that findcombovalue
        // can select the saved isfiftycr value.
        if (!IsPostBack)
        {
            // This test uses sAssYear, not siAssYear. Statuses 12–14 get two options, and from
            // 2019 two more unless rstatu is "N".
            if (Convert.ToInt16(sAssYear) >= 2017)
            {
                if (TSTATUS == "12" || TSTATUS == "13" || TSTATUS == "14")
                {
                    Pnlcomplaycla.Style.Add(HtmlTextWriterStyle.Display, "inline");
                    Chkfiftycr.Items.Clear();
                    Chkfiftycr.Items.Add(new ListItem("Normal @ 30%", "0"));
                    Chkfiftycr.Items.Add(new ListItem("taxable @ 25%", "1"));
                   
                    if (Convert.ToInt16(this.sAssYear) >=2019 && this.rstatu != "N")
                    {
                        Chkfiftycr.Items.Add(new ListItem("22% as per section 115BAA", "2"));
                        Chkfiftycr.Items.Add(new ListItem("15% as per section 115BAB for Mfg Co. incorporated from 01-Oct-2019", "3"));
                    }
                    
                    Chkfiftycr.SelectedIndex = 0;
                }
            }
            // FillGrid, FillCY and FILLAY each run their own query. Each sets only its own
            // controls.
            FillGrid();

            FillCY();

            FILLAY();

            // From 2009 TxtAD12 is read-only and greyed.
            if (Convert.ToInt32(sAssYear) >= 2009)
            {
                TxtAD12.Enabled = false;
                TxtAD12.BackColor = System.Drawing.Color.WhiteSmoke;
            }
            // The first four characters of LblAY2 are siAssYear: 2019 gets the 40,000 text, a
            // later year gets 50,000, and an earlier year keeps the markup text.
            if (Convert.ToInt32(LblAY2.Text.ToString().Substring(0, 4)) == 2019)
            {
                this.lblsalary.Text = "Salary (amount before standard deduction of Rs. 40,000)";
            }
            else if (Convert.ToInt32(LblAY2.Text.ToString().Substring(0, 4)) > 2019)
            {
                this.lblsalary.Text = "Salary (amount before standard deduction of Rs. 50,000)";
            }
        }

        // Runs on every request, postbacks included, so the session values and challan links are
        // always refreshed.
        setAttribute();
    }
    #region "setCallajaxfunction"

    /// <summary>
    /// Every box gets an onblur string carrying the ids of all the fields, so CallAjax can read and
    /// update the whole form from any one box.
    /// </summary>
    private void setCallajaxfunction(params TextBox[] txt)
    {
        for (int i = 0; i < txt.Length; i++)
        {
            txt[i].Attributes["onblur"] = "CallAjax(" + TxtAD1.ClientID + "," + TxtAD2.ClientID + "," + TxtAD3.ClientID +
                   "," + TxtAD4.ClientID + "," + TxtAD5.ClientID + "," + TxtAD6.ClientID + "," + TxtAD7.ClientID + "," + TxtAD8.ClientID + "," +
                   TxtAD9.ClientID + "," + TxtAD10.ClientID + "," + TxtAD11.ClientID + "," + TxtAD12.ClientID + ", " + TxtAD14.ClientID + "," +
                   TxtAD15.ClientID + ",  " + TxtAD18.ClientID + ", '" + HttpUtility.JavaScriptStringEncode(sCodeNo) + "'  ," + TxtTad16.ClientID + ", " + TxtTad17.ClientID + ", " +
                   TxtTad18.ClientID + "," + TxtTad19.ClientID + "," + TxtTOTSUM1.ClientID + "," + TxtTOTSUM2.ClientID + "," + TxtTOTSUM3.ClientID + "," + TxtTOTSUM4.ClientID +
                   "," + TxtBL1.ClientID + "," + TxtBL2.ClientID + "," + TxtBL3.ClientID + "," + TxtBL4.ClientID + ",'" + LblsCaption.ClientID + "'," +
                   TxtAGI.ClientID + "," + Chkfiftycr.ClientID + "," + RdoSchemeType.ClientID + "," + TxtNewded.ClientID + ");";
        }
    }
    /// <summary>
    /// ListItem attributes are rendered per item, so the handler is set on each radio item.
    /// </summary>
    private void setCallajaxfunction(params RadioButtonList[] rdo)  
    {
        for (int i = 0; i < rdo.Length; i++)
        {
            for (int j = 0; j < rdo[i].Items.Count; j++)
            {
                rdo[i].Items[j].Attributes["onclick"] = "CallAjax(" + TxtAD1.ClientID + "," + TxtAD2.ClientID + "," + TxtAD3.ClientID +
                    "," + TxtAD4.ClientID + "," + TxtAD5.ClientID + "," + TxtAD6.ClientID + "," + TxtAD7.ClientID + "," + TxtAD8.ClientID + "," +
                    TxtAD9.ClientID + "," + TxtAD10.ClientID + "," + TxtAD11.ClientID + "," + TxtAD12.ClientID + ", " + TxtAD14.ClientID + "," +
                    TxtAD15.ClientID + ",  " + TxtAD18.ClientID + ", '" + HttpUtility.JavaScriptStringEncode(sCodeNo) + "'  ," + TxtTad16.ClientID + ", " + TxtTad17.ClientID + ", " +
                    TxtTad18.ClientID + "," + TxtTad19.ClientID + "," + TxtTOTSUM1.ClientID + "," + TxtTOTSUM2.ClientID + "," + TxtTOTSUM3.ClientID + "," + TxtTOTSUM4.ClientID +
                    "," + TxtBL1.ClientID + "," + TxtBL2.ClientID + "," + TxtBL3.ClientID + "," + TxtBL4.ClientID + ",'" + LblsCaption.ClientID + "'," +
                    TxtAGI.ClientID + "," + Chkfiftycr.ClientID + "," + RdoSchemeType.ClientID + "," + TxtNewded.ClientID + ");";
            }
        }
    }
    #endregion
    /// <summary>
    /// Session AssYear must exist. Example: "2024" gives currYear "2024" and ChallanYear
    /// "2024-2025". Each challan button opens the challan entry page with location.replace, so it
    /// adds no history entry, and returns false to stop the postback. BtnChallan and BtnChallan1
    /// both pass Qtr=1, and buttons 2–4 pass their own quarter. gotopage brings the user back here.
    /// Bill_Id and Receipt_id are reset to -1.
    /// </summary>
    private void setAttribute()
    {

        Session["currYear"] = Session["AssYear"].ToString();
        Session["ChallanYear"] = Session["AssYear"].ToString() + "-" + (Convert.ToInt64(Session["AssYear"].ToString()) + 1).ToString();
        Session["SoftNo"] = (CalriMex.CommFunctions.sSoftwares)System.Convert.ToInt64(1);
        BtnChallan.Attributes["onclick"] = "document.location.replace('../../ChallanRegister/ChallanEntry.aspx?CodeNo=" + HttpUtility.JavaScriptStringEncode(sCodeNo) +
                                            "&comefrom=TAX&Qtr=1&gotopage=~/Master/OfficeAssistance/FrmAdTax.aspx?CodeNo=" + HttpUtility.JavaScriptStringEncode(sCodeNo) + "&RefCodeNo=" + HttpUtility.JavaScriptStringEncode(sCodeNo) + "');return false;";
        BtnChallan1.Attributes["onclick"] = "document.location.replace('../../ChallanRegister/ChallanEntry.aspx?CodeNo=" + HttpUtility.JavaScriptStringEncode(sCodeNo) +
                                            "&comefrom=TAX&Qtr=1&gotopage=~/Master/OfficeAssistance/FrmAdTax.aspx?CodeNo=" + HttpUtility.JavaScriptStringEncode(sCodeNo) + "&RefCodeNo=" + HttpUtility.JavaScriptStringEncode(sCodeNo) + "');return false;";
        BtnChallan2.Attributes["onclick"] = "document.location.replace('../../ChallanRegister/ChallanEntry.aspx?CodeNo=" + HttpUtility.JavaScriptStringEncode(sCodeNo) +
                                            "&comefrom=TAX&Qtr=2&gotopage=~/Master/OfficeAssistance/FrmAdTax.aspx?CodeNo=" + HttpUtility.JavaScriptStringEncode(sCodeNo) + "&RefCodeNo=" + HttpUtility.JavaScriptStringEncode(sCodeNo) + "');return false;";
        BtnChallan3.Attributes["onclick"] = "document.location.replace('../../ChallanRegister/ChallanEntry.aspx?CodeNo=" + HttpUtility.JavaScriptStringEncode(sCodeNo) +
                                            "&comefrom=TAX&Qtr=3&gotopage=~/Master/OfficeAssistance/FrmAdTax.aspx?CodeNo=" + HttpUtility.JavaScriptStringEncode(sCodeNo) + "&RefCodeNo=" + HttpUtility.JavaScriptStringEncode(sCodeNo) + "');return false;";
        BtnChallan4.Attributes["onclick"] = "document.location.replace('../../ChallanRegister/ChallanEntry.aspx?CodeNo=" + HttpUtility.JavaScriptStringEncode(sCodeNo) +
                                            "&comefrom=TAX&Qtr=4&gotopage=~/Master/OfficeAssistance/FrmAdTax.aspx?CodeNo=" + HttpUtility.JavaScriptStringEncode(sCodeNo) + "&RefCodeNo=" + HttpUtility.JavaScriptStringEncode(sCodeNo) + "');return false;";

        Session["Software"] = "CompuTax";



        Session["Bill_Id"] = -1; Session["Receipt_id"] = -1;
    }
    /// <summary>
    /// QryType 2 loads the saved estimate, passing isCY to say whether next year's database exists.
    /// The first row fills every field by column name; an empty result leaves the fields unchanged.
    /// </summary>
    private void FILLAY()
    {
        DataSet ds = new DataSet();
        isExist = DBConnect.IsDBAvailable(1, Convert.ToInt32(siAssYear));
        ds = dcn.FillDataset("usp_Ofs_AdtxEstimate", "@QryType~@AYear~@CodeNo~@SoftId~@isCY~@TSTATU~@TSEX~@TBIRTH", new object[] { 2, sAssYear, sCodeNo, softid, isExist, TSTATUS, TSEX, TBIRTH });
        if (ds != null && ds.Tables[0].Rows.Count > 0)
        {
                TxtAD1.Text = ds.Tables[0].Rows[0]["AD1"].ToString();
                TxtAD2.Text = ds.Tables[0].Rows[0]["AD2"].ToString();
                TxtAD3.Text = ds.Tables[0].Rows[0]["AD3"].ToString();
                TxtAD4.Text = ds.Tables[0].Rows[0]["AD4"].ToString();
                TxtAD5.Text = ds.Tables[0].Rows[0]["AD5"].ToString();
                TxtAD6.Text = ds.Tables[0].Rows[0]["AD6"].ToString();
                TxtAD7.Text = ds.Tables[0].Rows[0]["AD7"].ToString();
                TxtAD8.Text = ds.Tables[0].Rows[0]["AD8"].ToString();
                TxtAD9.Text = ds.Tables[0].Rows[0]["AD9"].ToString();
                TxtAD10.Text = ds.Tables[0].Rows[0]["AD10"].ToString();
                TxtAD11.Text = ds.Tables[0].Rows[0]["AD11"].ToString();
                TxtAD12.Text = ds.Tables[0].Rows[0]["AD12"].ToString();
                TxtAD14.Text = ds.Tables[0].Rows[0]["AD14"].ToString();
                TxtAD15.Text = ds.Tables[0].Rows[0]["AD15"].ToString();
                TxtAD18.Text = ds.Tables[0].Rows[0]["AD18"].ToString();
                TxtLT_New.Text = ds.Tables[0].Rows[0]["LT_New"].ToString();
                TxtST_New.Text = ds.Tables[0].Rows[0]["ST_New"].ToString();
                TxtNewded.Text = ds.Tables[0].Rows[0]["Newded"].ToString();
                TxtTad16.Text = ds.Tables[0].Rows[0]["Tad16"].ToString();
                TxtTad17.Text = ds.Tables[0].Rows[0]["Tad17"].ToString();
                TxtTad18.Text = ds.Tables[0].Rows[0]["Tad18"].ToString();
                TxtTad19.Text = ds.Tables[0].Rows[0]["Tad19"].ToString();
                TxtTOTSUM1.Text = ds.Tables[0].Rows[0]["SUM1"].ToString();
                TxtTOTSUM2.Text = ds.Tables[0].Rows[0]["SUM2"].ToString();
                TxtTOTSUM3.Text = ds.Tables[0].Rows[0]["SUM3"].ToString();
                TxtTOTSUM4.Text = ds.Tables[0].Rows[0]["SUM4"].ToString();
                TxtBL1.Text = ds.Tables[0].Rows[0]["BL1"].ToString();
                TxtBL2.Text = ds.Tables[0].Rows[0]["BL2"].ToString();
                TxtBL3.Text = ds.Tables[0].Rows[0]["BL3"].ToString();
                TxtBL4.Text = ds.Tables[0].Rows[0]["BL4"].ToString();

                // The caption is chosen in order: a Tad17 text other than exactly "0" means
                // "Advance Tax" (so "0.00" counts too). Otherwise, a "Senior Citizen" caption with
                // AD3 "0" and siAssYear 2012 or later gives the senior-citizen text. Anything else
                // gives no liability.
                if (TxtTad17.Text != "0")
                {
                    this.LblsCaption.Text = "Advance Tax";
                }
                else if (this.LblAss.Text.Contains("Senior Citizen") && this.TxtAD3.Text == "0" && Convert.ToInt32(siAssYear) >= 2012)
                {
                    this.LblsCaption.Text = "No advance tax Liability for senior citizens (not having business income).";
                }
                else
                {
                    this.LblsCaption.Text = "No Advance Tax Liability";
                }

                TxtAGI.Text = ds.Tables[0].Rows[0]["AGI"].ToString();


                int ino = 0;
                // A blank or non-numeric value leaves ino at 0, so the list item with value "0" is
                // looked up.
                Int32.TryParse(ds.Tables[0].Rows[0]["isfiftycr"].ToString(),out ino);
                frn.findcombovalue(Chkfiftycr, ino.ToString(),true);

                int sino = 0;
                Int32.TryParse(ds.Tables[0].Rows[0]["SchemeType"].ToString(), out sino);
                frn.findcombovalue(RdoSchemeType, sino.ToString(), true);
        }
    }

    /// <summary>
    /// Reads the current-year tax row by position: columns 0–14 map to Textamount1–12, 14, 15 and
    /// 30. Column 15 is a date shown as dd/MMM/yyyy only when not blank, and AGI is read by name.
    /// </summary>
    private void FillCY()
    {
        DataSet ds = new DataSet();
        ds = dcn.FillDataset("usp_ofs_CYTax", "@ClientID", new object[] { sCodeNo });
        if (ds != null && ds.Tables[0].Rows.Count > 0)
        {
            Textamount1.Text = ds.Tables[0].Rows[0][0].ToString();
            Textamount2.Text = ds.Tables[0].Rows[0][1].ToString();
            Textamount3.Text = ds.Tables[0].Rows[0][2].ToString();
            Textamount4.Text = ds.Tables[0].Rows[0][3].ToString();
            Textamount5.Text = ds.Tables[0].Rows[0][4].ToString();
            Textamount6.Text = ds.Tables[0].Rows[0][5].ToString();
            Textamount7.Text = ds.Tables[0].Rows[0][6].ToString();
            Textamount8.Text = ds.Tables[0].Rows[0][7].ToString();
            Textamount9.Text = ds.Tables[0].Rows[0][8].ToString();
            Textamount10.Text = ds.Tables[0].Rows[0][9].ToString();
            Textamount11.Text = ds.Tables[0].Rows[0][10].ToString();
            Textamount12.Text = ds.Tables[0].Rows[0][11].ToString();
            Textamount14.Text = ds.Tables[0].Rows[0][12].ToString();
            Textamount15.Text = ds.Tables[0].Rows[0][13].ToString();
            Textamount30.Text = ds.Tables[0].Rows[0][14].ToString();
            if (ds.Tables[0].Rows[0][15].ToString().Trim() != "")
                TxtFDate.Text = Convert.ToString(Convert.ToDateTime(ds.Tables[0].Rows[0][15].ToString()).ToString("dd/MMM/yyyy"));
            TxtAmountAGI.Text = ds.Tables[0].Rows[0]["AGI"].ToString();
        }
    }

    #region "FillGrid"

    /// <summary>
    /// Reads challans from next year's database and usp_OFS_An when that database exists, otherwise
    /// from the current one and usp_OFS_Adtx. A result with no tables leaves the grid unbound.
    /// </summary>
    private void FillGrid()
    {
        int irows = 0, iclms = 0;
        DataSet dsadj = new DataSet();
        isExist = DBConnect.IsDBAvailable(1, Convert.ToInt32(siAssYear));
        dataConnSQL dcsq = new dataConnSQL();
        if (isExist)
        {
            dcsq = new dataConnSQL(1, (Convert.ToInt16(siAssYear)));
        }
        else
        {
            dcsq = new dataConnSQL(1, (Convert.ToInt16(sAssYear)));
        }

        if (isExist)
        {
            dsadj = dcsq.FillDataset("usp_OFS_An", "@QryType~@ClientId~@SoftId~@FY", new object[] { 1, sCodeNo, softid, siAssYear });

        }
        else
        {
            dsadj = dcsq.FillDataset("usp_OFS_Adtx", "@QryType~@ClientId~@SoftId~@isCY", new object[] { 1, sCodeNo, softid, isExist });
        }

        if (dsadj.Tables.Count == 0)
        {
            return;
        }

        DataView dv = new DataView();
        DataTable sdt = new DataTable();
        dv = dsadj.Tables[0].DefaultView;
        // Keeps rows dated before 1 April of siAssYear, e.g. siAssYear 2024 gives the filter
        // "chdate<'01-Apr-2024'".
        string sdt1 = "01-Apr-" + siAssYear;
        dv.RowFilter = "chdate<'" + sdt1 + "'";
        sdt = dv.ToTable();
        GridView1.DataSource = sdt; GridView1.DataBind();
        // With no matching rows, three placeholder rows are inserted so the grid still draws. Only
        // string columns are blanked; other columns keep DBNull.
        if (sdt.Rows.Count == 0)
        {
            DataRow dr;
            dr = sdt.NewRow();
            for (irows = 0; irows <= 2; irows++)
            {
                dr = sdt.NewRow();
                for (iclms = 0; iclms < sdt.Columns.Count; iclms++)
                {
                    if (sdt.Columns[iclms].DataType == typeof(string))
                    {
                        dr[iclms] = "";
                    }
                }
                sdt.Rows.InsertAt(dr, irows);
            }
            GridView1.DataSource = sdt;
            GridView1.DataBind();

        }
    }

    #endregion //FillGrid

    /// <summary>
    /// Resolves the value against the current request URL, so relative paths pass. The result is
    /// true only when the host matches the request's host, ignoring case.
    /// </summary>
    private bool isLocalUrl(string sUrl)
    {
        Uri uri;
        return Uri.TryCreate(Request.Url, sUrl, out uri) && string.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Redirects to ExitForm1 only when it resolves to this host, appending ExitForm when given.
    /// Otherwise it goes to the party selection page.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        if (Request.QueryString["ExitForm1"] != null && isLocalUrl(Request.QueryString["ExitForm1"].ToString()))
        {
            if (Request.QueryString["ExitForm"] != null)
            {
                Response.Redirect(Request.QueryString["ExitForm1"].ToString() + "&ExitForm=" + Request.QueryString["ExitForm"].ToString());
            }
            else
            {
                Response.Redirect(Request.QueryString["ExitForm1"].ToString());
            }
        }
        else
        {
            Response.Redirect("~/Master/Forms/frmSelectParty.aspx?FormName=~//master//OfficeAssistance//FrmAdTax.aspx&ExitForm=~//master//OfficeAssistance//Default.aspx");
        }
    }

    #region "Image1_Click"

    /// <summary>
    /// Builds the estimate RTF and mails it as an attachment. The text is written to a file under
    /// the page folder, read back as bytes and deleted before the mailer redirects back to this
    /// page.
    /// </summary>
    protected void Image1_Click(object sender, EventArgs e)
    {
        RTF rtf = new RTF();
        rtf = getdisplayrtf();
        CalriMex.CoMailer.MailUtil Mail = new CalriMex.CoMailer.MailUtil(sCodeNo);
        Mail.MailFrom = "General";
        Mail.Subject = obj[9].ToString() + " Your Advance Tax Estimation for Assessment Year " + LblAY2.Text;
        Mail.Header = "Dear Sir/Madam";
        Mail.Body = "Please find your (" + obj[9].ToString() + "(" + TxtPAN.Text + ")) Advance Tax Estimation for Assessment Year " + LblAY2.Text;
        byte from = 0, to = 0; bool setpage = false, forprint = true;
        string val;
        val = rtf.closeRTFWeb(ref from, ref to, ref setpage, ref forprint);

        string strpath = Server.MapPath("~/Master/OfficeAssistance/");
        // sCodeNo can come from the query string, so the file path is checked to stay inside
        // strpath.
        string sFile = getRtfFilePath(strpath, sCodeNo + "_adtax.rtf");
        System.IO.File.WriteAllText(sFile, val);
        System.Byte[] rec2 = System.IO.File.ReadAllBytes(sFile);
        System.IO.File.Delete(sFile);
        Session["Co_Mail"] = Mail;
        Mail.AddFile(rec2, "adtax.rtf");
        Mail.Redirect("~/Master/OfficeAssistance/frmadtax.aspx?CodeNo=" + sCodeNo + "&RefCodeNo=" + sCodeNo, "~/Master/OfficeAssistance/frmadtax.aspx?CodeNo=" + sCodeNo + "&RefCodeNo=" + sCodeNo, -1, "");
    }

    /// <summary>
    /// Both paths are normalised and compared ignoring case. "ABC_adtax.rtf" resolves inside the
    /// base folder and is returned; "..\ABC_adtax.rtf" resolves to the parent folder, so a 400
    /// error is thrown.
    /// </summary>
    private static string getRtfFilePath(string sBaseDir, string sFileName)
    {
        string sBase = System.IO.Path.GetFullPath(sBaseDir).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
        string sFull = System.IO.Path.GetFullPath(System.IO.Path.Combine(sBase, sFileName));
        string sDir = System.IO.Path.GetDirectoryName(sFull);
        if (sDir == null || !string.Equals(sDir.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar), sBase, StringComparison.OrdinalIgnoreCase))
        {
            throw new HttpException(400, "Invalid client code.");
        }
        return sFull;
    }

    /// <summary>
    /// Runs the same QryType 2 query as FILLAY and has csPrintAdvanceTax write it into a new RTF. A
    /// null dataset returns the RTF empty.
    /// </summary>
    private RTF getdisplayrtf()
    {

        #region "PrevewPrint"

        DataSet ds = new DataSet();
        RTF mrtf = new RTF();
        isExist = DBConnect.IsDBAvailable(1, Convert.ToInt32(siAssYear));
        ds = dcn.FillDataset("usp_Ofs_AdtxEstimate", "@QryType~@AYear~@CodeNo~@SoftId~@isCY~@TSTATU~@TSEX~@TBIRTH", new object[] { 2, sAssYear, sCodeNo, softid, isExist, TSTATUS, TSEX, TBIRTH });
        if (ds != null)
        {
            siAssYear1 = sAssYear.ToString();
            new csPrintAdvanceTax(ds, LblAY2.Text, siAssYear1, siAssYear, sCodeNo).PrintRtf(mrtf);
        }
        return mrtf;
        #endregion

    }
    #endregion




    /// <summary>
    /// After the preview is set up, FILLAY reloads the fields from the stored estimate.
    /// </summary>
    protected void Button3_Click(object sender, EventArgs e)
    {
        RTF mrtf = new RTF();
        mrtf = getdisplayrtf();
        displayComputation(mrtf);

        FILLAY();
    }
    #region "displayComputation"

    /// <summary>
    /// Closes the RTF into text. When hdnCheckAX is "true", the text goes into a hidden field, and
    /// a script previews it through objCOUtil and then clears the field. Otherwise the text and a
    /// file name go into the session for RTF.aspx. Without a ScriptManager the script only defines
    /// Preview_RTF; with one, the preview runs at once or the response redirects. The return value
    /// is always empty.
    /// </summary>
    public string displayComputation(RTF mrtf)
    {
        byte from = 0, to = 0; bool setpage = false, forprint = true;
        string val;

        val = mrtf.closeRTFWeb(ref from, ref to, ref setpage, ref forprint);

        if (hdnCheckAX.Value == "true")
        {
            HdnStrRTF.Value = val;
            if (ScriptManager.GetCurrent(this.Page) == null)
            {
                string str = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('" + HdnStrRTF.ClientID + "').value); document.getElementById('" + HdnStrRTF.ClientID + "').value = '';}}";
                Page.ClientScript.RegisterStartupScript(GetType(), "Script1", str, true);
            }
            else
            {
                string str = "if(!err){objCOUtil.PreviewRTF(document.getElementById('" + HdnStrRTF.ClientID + "').value);document.getElementById('" + HdnStrRTF.ClientID + "').value = '';}";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", str, true);
            }
        }
        else
        {
            string str = "";
            HttpContext.Current.Session["sFilename"] = "Computation26A.rtf";
            HttpContext.Current.Session["sRtfVal"] = val;
            if (ScriptManager.GetCurrent(this.Page) == null)
            {
                str = "function Preview_RTF(){window.open('RTF.aspx');}";
                Page.ClientScript.RegisterStartupScript(GetType(), "Script1", str, true);
            }
            else
            {
                HttpContext.Current.Response.Redirect("RTF.aspx");
            }
        }

        return "";
    }

    #endregion
    protected void BtnAdtaxEntry_Click(object sender, EventArgs e)
    {
        // Characters 5–8 of OfsFinancialYear, e.g. "2023-2024" gives "2024". The value must be at
        // least nine characters long. The exit path stored here leads the entry page back to this
        // form for the same client.
        Session["adyr"] = Session["OfsFinancialYear"].ToString().Substring(5, 4);
        Session["toption"] = "3";
        Session["ExitFormAd"] = "~/master/OfficeAssistance/FrmAdTax.aspx?CodeNo= " + sCodeNo + "&RefCodeNo= " + sCodeNo;
        Response.Redirect("FrmAdTaxEntry.aspx?ExitForm=~//master//OfficeAssistance//FrmAdTax.aspx&CodeNo= " + sCodeNo);

    }
}
#endregion // partial class
