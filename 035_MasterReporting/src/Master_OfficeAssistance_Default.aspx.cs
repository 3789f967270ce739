/*
 * Drives an office-assistance landing page: it lets the user pick a software module and a
 * financial year, shows the buttons that fit that choice, and sends each button to another page.
 * Page_Load fills the year list, works out which module is active from the query string or
 * session, and then calls BtnSwSelect as though that module's button had been clicked. BtnSwSelect
 * writes the module and year into session ("SoftNo", "SoftwareId", "AssYear", "FinancialYear"),
 * and Page_Load reads them back straight afterwards to build the assessment-year captions. The
 * click handlers mostly store a few session values and redirect, often through a party-selection
 * page that is given the next form and the exit form.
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
using System.Xml.Linq;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Collections.Generic;

public class Master_OfficeAssistance_Default : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected DropDownList ddlYear;
    protected Button Button6;
    protected ScriptManager ScriptManager1;
    protected Button BtnTax;
    protected Button BtnTds;
    protected Button BtnFbt;
    protected Button BtnSer;
    protected Button BtnVat;
    protected Button BtnGst;
    protected UpdatePanel UpdatePanel1;
    protected Button Button1;
    protected Button ButtonGstChk;
    protected Button ButtonGst;
    protected HtmlImage ButtonGstChkImg;
    protected Button Button12;
    protected Button Button13;
    protected Button Button14;
    protected Button Button15;
    protected Button Button18;
    protected Button Button11;
    protected Button Button3;
    protected Button Button5;
    protected Button BtnBulkTraces;
    protected Button Button2;
    protected Button Button4;
    protected Button BtnInt143;
    protected Button BtnEri;
    protected Button btnForgotBelvanex;
    protected Button btnEP;
    protected HtmlImage btnEPimg;
    protected Button btnVUdin;
    protected HtmlImage imgVUdin;
    protected Button btnContact;
    protected Button BtnRefundStatus;
    protected Button btnAutoApp;
    protected Button bulkDiv;
    protected Button btnEVC;
    protected Button btnrtistatu;
    protected Button btnAadhar;
    protected Button btnRefundStatusBulk;
    protected Button btnBankPreValidation;
    protected Button BtnDl26AS;
    protected Button BtnBulkXMLTax;
    protected Button BtnIntemation;
    protected Button BulkAisTis;
    protected Button BtnOutstanding;
    protected Button btnBulkRemark;
    protected Button BtnBulkAudit;
    protected Button btnGSTR10;
    protected HtmlImage ImgGSTR10;
    protected Button Btn16_16A_Status;
    protected Button BtnTRACESIntimation;
    protected Button BttnRpt;
    protected Button BtnTanEReturnReg;
    protected Button Button16;
    protected Panel Panel1;
    protected HiddenField HdnYear;
    protected Button Button7;
    protected Button Button8;
    protected Panel PanelTx1;
    protected Button Button9;
    protected Button Button10;
    protected Panel PanelTx2;
    protected UpdatePanel UpdatePanel2;
    protected HtmlForm form1;

    /// <summary>
    /// Module id taken from Session["SoftNo"] on every request; it is placed in the bulk-remark
    /// client URLs.
    /// </summary>
    private int swidd;
    /// <summary>
    /// Created in Page_Load before the bulk-remark URL is built; it is null until then, so any
    /// earlier use of FQSEncrypt fails.
    /// </summary>
    private CalriMex.CommFunctions.frontEndFunctions frn;

    /// <summary>
    /// Target of the exit button; Page_Load replaces it only with a query-string value that
    /// IsLocalUrl accepts.
    /// </summary>
    string ExitForm = "~/Master/Forms/FrmSwitchBoard.aspx";
    /// <summary>
    /// Assessment-year working strings, used to build the Button9 and Button10 captions and, in
    /// BtnSwSelect, to decide whether the UDIN buttons show.
    /// </summary>
    string sAssYr1 = "";
    string sAssYr2 = "";
    string sAssYr = "";
    /// <summary>
    /// Page-level module default; BtnSwSelect declares its own local si, so only Page_Load reads or
    /// writes this field.
    /// </summary>
    CalriMex.CommFunctions.sSoftwares si = CalriMex.CommFunctions.sSoftwares.Tax;

    protected new global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    /// <summary>
    /// Runs on every request and does first-load setup inside the IsPostBack block. The rest of the
    /// page needs Session["FinancialYear"] and Session["SoftNo"] to exist, so a missing financial
    /// year sends the user back to the site root.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["FinancialYear"] == null)
        {
            Response.Redirect("~\\Default.aspx");
        }

        // ASP.NET matches query-string keys without regard to case, so "codeno" and "CodeNo" read
        // the same value. The client's name and status are copied into session, and a startup
        // script opens the 26AS import dialog. When that dialog returns a non-zero value, the
        // script opens the 26AS report in a new window.
        if (Request.QueryString["codeno"] != null)
        {
            String GcodeNo;
            object[] obj;
            GcodeNo = Request.QueryString["CodeNo"].ToString();
            obj = new object[100];
            CalriMex.Pridedor objOffice = new CalriMex.Pridedor();
            obj = objOffice.GetClientDetail("Name", GcodeNo, 0);
            Session["CName"] = obj[9].ToString();
            Session["TStatus"] = Convert.ToInt32(obj[25]);

            // The code is passed through JavaScriptStringEncode before it goes into the script, so
            // quotes in it cannot end the JavaScript string literal.
            ClientScript.RegisterStartupScript(this.GetType(), "Script", "<script  type='text/javascript' > showDialog('../../tax/Deductions/ImpForm26asNew.aspx?CodeNo=" + HttpUtility.JavaScriptStringEncode(GcodeNo) + "&down=2','CompuTax','dialogHeight=490px;dialogWidth=540px;status:no;address:no;scroll=no;center=yes;',function(ToRefresh){ if(ToRefresh != 0) window.open('../../tax/WordReport/frm26AS.aspx');  }); </script>");
        }

        if (Request.QueryString["ExitForm"] != null)
        {
            string requestedExitForm = Request.QueryString["ExitForm"].ToString().Trim();
            // Only local targets are accepted; any other value leaves the default switchboard page
            // in place.
            if (IsLocalUrl(requestedExitForm))
            {
                ExitForm = requestedExitForm;
            }
        }

        if (Session.Count <= 0)
        {
            Response.Redirect("~\\Default.aspx");
        }

        if (!IsPostBack)
        {
            DateTime date = DateTime.Now;
            // The financial year starts in April, so January to March belong to the year before. A
            // date in February gives year - 1, and a date in April gives the calendar year itself.
            int year = date.Year - (date.Month < 4 ? 1 : 0);
            Dictionary<string, string> ylist = new Dictionary<string, string>();
            string prevStr = "";
            // Lists years from the newest down to 2010. Each item's text is "i-(i+1)" and its
            // value is the starting year i, and BtnSwSelect later selects an item by that value.
            for (int i = year; i >= 2010; i--)
            {
                string yearStr = i.ToString();
                string curStr = yearStr.Substring(2) + "-" + (i + 1).ToString().Substring(2);
                if (curStr != prevStr)
                {
                    ddlYear.Items.Add(new ListItem(i.ToString() + "-" + (i + 1).ToString(), i.ToString()));
                    prevStr = curStr;
                }
            }


            // Caption prefixes are six characters long ("A. Y. "), which is why the year is later
            // read from the captions with Substring(6, 4).
            Button9.Text = "A. Y. ";
            Button10.Text = "A. Y. ";
            if (Request.QueryString["swid"] != null)
            {
                // A numeric "swid" in the query string replaces the stored module, and the value
                // is cast straight to the enum.
                Session["SoftNo"] = (sSoftwares)(Convert.ToInt16(Request.QueryString["swid"]));
            }

            // Simulates a click on the matching module button so that its visibility rules run.
            // Passing the button as sender matters, because BtnSwSelect finds the module from the
            // button text. The FBT case and unknown values select no button and keep the module
            // already in session.
            if (Session["SoftNo"] != null)
            {
                si = (sSoftwares)Session["SoftNo"];
                switch (si)
                {
                    case sSoftwares.Tax:
                        BtnSwSelect(BtnTax, null);
                        break;
                    case sSoftwares.TDS:
                        BtnSwSelect(BtnTds, null);
                        break;
                    case sSoftwares.FBT:
                        break;
                    case sSoftwares.Serve:
                        BtnSwSelect(BtnFbt, null);
                        break;
                    case sSoftwares.EasyCST:
                        BtnSwSelect(BtnSer, null);
                        break;
                    case sSoftwares.MOST:
                        BtnSwSelect(BtnVat, null);
                        break;
                    case sSoftwares.GSTONE:
                        BtnSwSelect(BtnGst, null);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                BtnSwSelect(BtnTax, null);
            }

            // Session["FinancialYear"] has just been written by BtnSwSelect, and its first four
            // characters must be digits. If it starts with year Y, Button9 reads "A. Y. Y+1 - Y+2"
            // and Button10, after both values move up by one, reads "A. Y. Y+2 - Y+3".
            sAssYr = Session["FinancialYear"].ToString();
            sAssYr1 = sAssYr.Substring(0, 4);
            sAssYr1 = Convert.ToString(Convert.ToInt32(sAssYr1) + 1);
            sAssYr2 = Convert.ToString(Convert.ToInt32(sAssYr1) + 1);

            Button9.Text = Button9.Text + sAssYr1 + " - " + sAssYr2;
            sAssYr1 = Convert.ToString(Convert.ToInt32(sAssYr1) + 1);
            sAssYr2 = Convert.ToString(Convert.ToInt32(sAssYr2) + 1);
            sAssYr2 = Convert.ToString(Convert.ToInt32(sAssYr2).ToString("00"));

            Button10.Text = Button10.Text + sAssYr1 + " - " + sAssYr2;

            // CreateSysnonm has already been run by BtnSwSelect, and because it is guarded by an
            // application flag, this second call does nothing after a first successful entry.
            if (((sSoftwares)Session["SoftNo"]) == sSoftwares.TDS || ((sSoftwares)Session["SoftNo"]) == sSoftwares.GSTONE)
            {
                CreateSysnonm();
            }
        }
        // Runs on postbacks as well, so Session["SoftNo"] must hold a module value by now; first
        // load ensures this by selecting a module button.
        swidd = (int)(sSoftwares)Session["SoftNo"];
       //OfsFinancialYear
        string Year = Button9.Text.ToString().Substring(6, 4);
        string nxtYear = Convert.ToString(Convert.ToInt32(Year) + 1);
        int dt = Convert.ToInt32(nxtYear);
        nxtYear = Convert.ToString(dt.ToString("00"));
        HdnYear.Value = Year;
        Session["OfsFinancialYear"] = Year + "-" + nxtYear;
        // Client-side guard: when the hidden year equals the fixed value, the browser shows an
        // alert and returns false, which cancels the postback of Button7 or Button8.
        Button7.Attributes.Add("onclick", "if (" + HdnYear.ClientID + ".value=='2024' ){alert('Wait for budget'); return false;} else return true;");
        Button8.Attributes.Add("onclick", "if (" + HdnYear.ClientID + ".value=='2024' ){alert('Wait for budget'); return false;} else return true;");
        btnGSTR10.Attributes.Add("onclick", "return open_cancelpartys(" + ddlYear.SelectedItem.Text + ")");
        // Button visibility is set by the permission helper using permission number 41.
        CalriMex.UserPermission.SetButtonPermission(btnForgotBelvanex, 41);
        frn = new CalriMex.CommFunctions.frontEndFunctions();

        // The client click sends the browser straight to multi-party selection, with part of the
        // query encrypted by FQSEncrypt, and return false stops a postback. It is rebuilt here
        // because during first load BtnSwSelect runs before frn exists.
        btnBulkRemark.OnClientClick = "window.location.href='../Forms/SelectMultipleParty.aspx?FormName=../../master/OfficeAssistance/ReturnRemarkForm.aspx?" + frn.FQSEncrypt("rqtype=bulk&SoftwareId=" + swidd.ToString() + "&sYear=" + ddlYear.SelectedItem.Text) + "&rtype=7&SoftwareId=" + swidd.ToString() + "&sYear=" + ddlYear.SelectedItem.Text + "' ; return false;";

        // The refund year is cleared on every visit to this page, so refund pages opened later
        // start without it.
        if (Session["RefundSessionYear"] != null)
        {
            Session.Remove("RefundSessionYear");
        }

    }
    /// <summary>
    /// Reads the year after the six-character caption prefix, so Button10 passes the later
    /// assessment year. Option "3" goes with it, while Button9 sends "2"; both lead to the
    /// advance-tax entry form through party selection.
    /// </summary>
    protected void Button10_Click(object sender, EventArgs e)
    {
        string sr = Button10.Text;
        sr = sr.Substring(6, 4);
        Session["adyr"] = sr;
        Session["toption"] = "3";
        Response.Redirect("~/Master/Forms/frmSelectParty.aspx?FormName=~//master//OfficeAssistance//FrmAdTaxEntry.aspx&ExitForm=~//master//OfficeAssistance//Default.aspx");

    }
    protected void Button9_Click(object sender, EventArgs e)
    {
        string sr = Button9.Text;
        sr = sr.Substring(6, 4);
        Session["adyr"] = sr;
        Session["toption"] = "2";
        Response.Redirect("~/Master/Forms/frmSelectParty.aspx?FormName=~//master//OfficeAssistance//FrmAdTaxEntry.aspx&ExitForm=~//master//OfficeAssistance//Default.aspx");

    }
    protected void Button7_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/Forms/frmSelectGroup.aspx?GoToPage=~//master//OfficeAssistance//Frmofsgroup.aspx&ExitForm=~//master//OfficeAssistance//Default.aspx");
    }
    /// <summary>
    /// Goes to the default switchboard page or to a local ExitForm taken from the query string in
    /// Page_Load.
    /// </summary>
    protected void Button6_Click(object sender, EventArgs e)
    {
        Response.Redirect(ExitForm);
    }

    private static bool IsLocalUrl(string url)
    {
        if (String.IsNullOrEmpty(url) || url.Any(char.IsControl))
        {
            return false;
        }
        if (url.StartsWith("~/"))
        {
            return true;
        }
        if (url.StartsWith("//") || url.StartsWith("/\\") || url.StartsWith("\\"))
        {
            return false;
        }
        Uri absolute;
        return !Uri.TryCreate(url, UriKind.Absolute, out absolute);
    }

    /// <summary>
    /// Stores the chosen module in Session["SoftNo"] and resets the listed module buttons to the
    /// system face colour, so the caller can then highlight the active one.
    /// </summary>
    private void setBorder(sSoftwares ii)
    {
        Session["SoftNo"] = ii;
        string s = "ButtonFace";
        BtnTax.BackColor = System.Drawing.Color.FromName(s);
        BtnTds.BackColor = System.Drawing.Color.FromName(s);
        BtnFbt.BackColor = System.Drawing.Color.FromName(s);
        BtnSer.BackColor = System.Drawing.Color.FromName(s);
        BtnVat.BackColor = System.Drawing.Color.FromName(s);
    }

    /// <summary>
    /// Handles module-button clicks and the simulated clicks from Page_Load, where e is null and
    /// only sender is used. The module comes from the button text, and the year comes from the
    /// module's stored year unless "cryear" in the query string is a number above 2000. A value
    /// that fails to parse gives 0 and is ignored.
    /// </summary>
    protected void BtnSwSelect(object sender, EventArgs e)
    {
        // Runs before the button is handled, so the synonym setup is in place for whichever module
        // is chosen.
        CreateSysnonm();

        Button b = (Button)sender;

        sSoftwares si = (sSoftwares)(CalriMex.CommFunctions.SwYear.GetSwId(b.Text));
        setBorder(si);
        String s = "#123c59";
        b.BackColor = System.Drawing.Color.FromName(s);

        Session["SoftwareId"]=((int)si).ToString();
        int Year = SwYear.GetYear((int)si);

        int tmp;
        if (!String.IsNullOrEmpty(Request.QueryString["cryear"]))
        {
            Int32.TryParse(Request.QueryString["cryear"], out tmp);
            if (tmp > 2000)
            {
                Year = tmp;
            }
        }

        // The year must be one of the values added to ddlYear in Page_Load. If FindByValue finds
        // no item, it returns null and the Selected assignment throws.
        ddlYear.SelectedIndex = -1;
        ddlYear.Items.FindByValue((Year).ToString()).Selected = true;
        // For starting year Y, AssYear becomes Y+1 and FinancialYear becomes "Y-(Y+1)"; Page_Load
        // uses the latter for the assessment-year captions.
        Session["AssYear"] = Year + 1;
        Session["FinancialYear"] = Year.ToString() + "-" + (Year + 1).ToString();

        // Every control this method changes is first set to a default state here, then the module
        // branches below override only what differs. This keeps the result from depending on the
        // module that was active before.
        Button14.Text = "Form V Receipt at CPC";
        Button15.Text = "AutoFill Form V Receipt Date";
        Button18.Visible = false;
        Button1.Style.Add(HtmlTextWriterStyle.Width, "45%");
        Button5.Visible = true;
        //GSTR-9
        Button3.Visible = true;
        Button2.Visible = true;
        ButtonGst.Visible = false;
        btnBulkRemark.Visible = false;
        BtnOutstanding.Visible = false;
        BtnBulkAudit.Visible = false;
        btnForgotBelvanex.Visible = false;
        ButtonGstChk.Visible = false;
        ButtonGstChkImg.Visible = false;
        btnGSTR10.Visible = false;
        ImgGSTR10.Visible = false;
        BtnBulkTraces.Visible = false;
        // Modules other than Tax hide the income-tax bulk tools and the tax panels. Inside this
        // branch, GSTONE swaps the return buttons for the GST ones, MOST relabels Button14 and
        // Button15, and TDS shows the TRACES tools and Panel1.
        if (si != sSoftwares.Tax)
        {
            if (si == sSoftwares.GSTONE)
            {
                //GSTR-9
                Button5.Visible = false;
                Button3.Visible = false;
                Button2.Visible = false;
                ButtonGst.Visible = true;
                ButtonGstChk.Visible = true;
                ButtonGstChkImg.Visible = true;
                btnGSTR10.Visible = true;
                ImgGSTR10.Visible = true;
                btnBulkRemark.Visible = true;
            }
            if (si != sSoftwares.MOST)
            {
                Button14.Visible = false;
                Button15.Visible = false;
            }
            else
            {
                Button14.Visible = true;
                Button15.Visible = true;
                Button14.Text = "Return(Hard Copy)Submitted to CTD";
                Button15.Text = "AutoFill Receipt Date";
            }
            btnContact.Visible = false;
            Button13.Visible = false;
            BtnDl26AS.Visible = false;
            BtnBulkXMLTax.Visible = false;
            BtnIntemation.Visible = false;
            BulkAisTis.Visible = false;
            BtnInt143.Visible = false;
            BtnEri.Visible = false;
            btnAutoApp.Visible = false;
            BttnRpt.Visible = true;
            btnForgotBelvanex.Visible = false;
            BtnBulkAudit.Visible = false;
            BtnOutstanding.Visible = false;
            btnEPimg.Visible = false;
            btnEP.Visible = false;
            imgVUdin.Visible = false;
            btnVUdin.Visible = false;
            BtnRefundStatus.Visible = false;
            btnAutoApp.Visible = false;
            btnAadhar.Visible = false;
            btnRefundStatusBulk.Visible = false;
            btnBankPreValidation.Visible = false;
            btnEVC.Visible = false;
            bulkDiv.Visible = false;
            btnrtistatu.Visible = false;

            if (si == sSoftwares.TDS)
            {
                btnBulkRemark.Visible = true;
                BtnTRACESIntimation.Visible = true;
                BtnTanEReturnReg.Visible = false;
                BtnBulkTraces.Visible = true;
            }
            else
            {
                BtnTRACESIntimation.Visible = false;
                BtnTanEReturnReg.Visible = false;
            }
            if (si == sSoftwares.TDS)
            {
                Panel1.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
            else
            {
                Panel1.Style.Add(HtmlTextWriterStyle.Display, "none");
                BtnTRACESIntimation.Visible = false;
            }
            PanelTx1.Style.Add(HtmlTextWriterStyle.Display, "none");
            PanelTx2.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
        else
        {
            btnBulkRemark.Visible = true;
            BtnDl26AS.Visible = true;
            BtnBulkXMLTax.Visible = true;
            BtnIntemation.Visible = true;
            BulkAisTis.Visible = true;
            BtnInt143.Visible = true;
            Button13.Visible = true;
            Button14.Visible = true;
            Button15.Visible = true;
            btnAutoApp.Visible = true;
            btnAadhar.Visible = true;
            btnRefundStatusBulk.Visible = true;
            btnBankPreValidation.Visible = true;
            btnEVC.Visible = true;
            bulkDiv.Visible = true;
            btnrtistatu.Visible = true;
            BttnRpt.Visible = false;
            btnForgotBelvanex.Visible = true;
            BtnBulkAudit.Visible = true;
            BtnOutstanding.Visible = true;
            btnEPimg.Visible = true;
            btnEP.Visible = true;

            // Session["FinancialYear"] was set a few lines above from the chosen year, so sAssYr1
            // is that year plus one. The UDIN status buttons appear only from assessment year 2021
            // onward, and that year is passed to the bulk page's URL.
            sAssYr = Session["FinancialYear"].ToString();
            sAssYr1 = sAssYr.Substring(0, 4);
            sAssYr1 = Convert.ToString(Convert.ToInt32(sAssYr1) + 1);

            if (Convert.ToInt16(sAssYr1) >= 2021)
            {
                imgVUdin.Visible = true;
                btnVUdin.Visible = true;
                btnVUdin.OnClientClick = "window.location.href='../../Tax/BulkGetUDINstatus/BulkGetUDINstatus.htm?assyear=" + sAssYr1 + "&from=OA'; return false;";
            }


            BtnRefundStatus.Visible = false;
            Panel1.Style.Add(HtmlTextWriterStyle.Display, "none");
            PanelTx1.Style.Add(HtmlTextWriterStyle.Display, "block");
            PanelTx2.Style.Add(HtmlTextWriterStyle.Display, "block");
        }

        // Only EasyCST uses the section 74 label and shows Button18; every other module keeps the
        // section 154 label.
        if (si == sSoftwares.EasyCST)
        {
            Button3.Text = "Application u/s 74";
            Button18.Visible = true;
        }
        else
        {
            Button3.Text = "Application u/s 154";
        }


        // The VAT type is read once from the user's default setup and cached in session. It is
        // cached only when a row comes back; otherwise VatId stays 1 and the lookup runs again on
        // the next selection. Button15 shows only when VatId is 1.
        if (si == sSoftwares.MOST)
        {
            int VatId = 1;

            if (Session["VatType"] == null)
            {
                // A missing UserId is sent as 0.
                int UId = 0;
                if (Session["UserId"] != null)
                {
                    UId = Convert.ToInt32(Session["UserId"]);
                }
                dataConnSQL cls = new dataConnSQL(0, 0);
                System.Data.DataSet ds = cls.FillDataset("usp_Coo_DefaultSetup", "@UserId", UId);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    if (!DBNull.Value.Equals(ds.Tables[0].Rows[0]["VatId"]))
                    {
                        VatId = Convert.ToInt16(ds.Tables[0].Rows[0]["VatId"].ToString());
                    }
                    Session["VatType"] = VatId;
                }
            }

            if (Session["VatType"] != null)
            {
                VatId = Convert.ToInt16(Session["VatType"].ToString());
            }

            if (VatId == 1)
            {
                Button15.Visible = true;
            }
            else
            {
                Button15.Visible = false;
            }

        }

        // When this runs during first load frn is still null, so FQSEncrypt throws and the empty
        // catch drops it; Page_Load then sets this OnClientClick itself. On button postbacks frn
        // is already set and the URL reflects the new module and year.
        try
        {
            swidd = (int)(sSoftwares)Session["SoftNo"];
            btnBulkRemark.OnClientClick = "window.location.href='../Forms/SelectMultipleParty.aspx?FormName=../../master/OfficeAssistance/ReturnRemarkForm.aspx?" + frn.FQSEncrypt("rqtype=bulk&SoftwareId=" + swidd.ToString() + "&sYear=" + ddlYear.SelectedItem.Text) + "&rtype=7&SoftwareId=" + swidd.ToString() + "&sYear=" + ddlYear.SelectedItem.Text + "' ; return false;";
        }
        catch
        { }

        try
        {
            swidd = (int)(sSoftwares)Session["SoftNo"];
        }
        catch
        { }
        // Stores "Compu" followed by the enum name of the selected module.
        Session["ListForSw"] = "Compu" + si.ToString();
    }


    protected void Button1_Click(object sender, EventArgs e)
    {
        // The target form, the exit form and a fixed software id are encrypted into one query
        // string for the party-selection page.
        Response.Redirect("~/CalriMexV2/partyselection.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("swId=999&FormName=~/master/OfficeAssistance/ReturnFilingForm.aspx&ExitForm=~//master//OfficeAssistance//Default.aspx"));

    }
    protected void Button11_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/OfficeAssistance/ReturnRemarkForm.aspx");
    }

    protected void Button12_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/forms/frmSelectParty.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=~/master/OfficeAssistance/ReturnFilingFormNw.aspx&ExitForm=~//master//OfficeAssistance//Default.aspx"));
    }

    /// <summary>
    /// Clears the Form 16 selection from any earlier visit and passes this page's YearId, if it has
    /// one, on to the status page.
    /// </summary>
    protected void Btn16_16A_Status_Click(object sender, EventArgs e)
    {
        string strVal = "";
        if (Session["Form16Sel"] != null)
        {
            Session.Remove("Form16Sel");
        }
        if (Request.QueryString["YearId"] != null)
        {
            strVal = "?YearId=" + Request.QueryString["YearId"].ToString();
        }
        Response.Redirect("~/TDS/Form16_16A_Status.aspx" + strVal);
    }
    protected void Button17_Click(object sender, EventArgs e)
    {
        Response.Redirect("Tan_Reg_Rpt.aspx");
    }

    protected void bttnfvu_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/forms/frmSelectParty.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=~/master/OfficeAssistance/fvu_Download.aspx&ExitForm=~//master//OfficeAssistance//Default.aspx"));
    }
    protected void BtnDl26AS_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/forms/frmSelectParty.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=~//master//OfficeAssistance//Default.aspx&ExitForm=~//master//OfficeAssistance//Default.aspx"));
    }
    /// Code for INT143 start

    protected void BtnInt143_Click(object sender, EventArgs e)
    {
        CalriMex.Function.Function cls = new CalriMex.Function.Function();
        Database dB = cls.GetDatabaseConnection(99);
        if (dB == null)
        {
            ScriptManager.RegisterClientScriptBlock(this.Page, typeof(Page), "Js", "alert('Database CompuData Not Found.\\nPlease Update Your Software through latest service pack or run webupdate.');", true);
            return;
        }
        Response.Redirect("Intimation143.aspx");
    }

    /// Code for EP start
    protected void btnEP_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Tax/BulkEproceding.htm");
    }
    /// Code for ERI START
    protected void BtnEri_Click(object sender, EventArgs e)
    {
        Response.Redirect("GetEriStatus.aspx");
    }
    protected void Button16_Click(object sender, EventArgs e)
    {
        Response.Redirect("Challan_Status_Inquiry.aspx");
    }
    /// <summary>
    /// One-time setup for each application: it asks the main database for a list of ids, then runs
    /// usp_co_CheckSynonyms against the database for each id, passing the current database name and
    /// an XML list of object names. The flag is set before the work starts, so a failure part-way
    /// through is not retried while the flag remains. Every exception is swallowed, so page loading
    /// never stops here.
    /// </summary>
    private void CreateSysnonm()
    {
        try
        {
            if (Application["CreateSysnonm"] == null || String.IsNullOrEmpty(Application["CreateSysnonm"].ToString()) || !Application["CreateSysnonm"].ToString().Equals("1"))
            {
                Application["CreateSysnonm"] = "1";

                int[] IntCodeIds = new int[5];
                CalriMex.Function.Function cls = new CalriMex.Function.Function();
                Database dB = cls.GetDatabaseConnection(0);
                DbCommand objCmd = dB.GetStoredProcCommand("usp_tds_UpdateStatus");
                dB.AddInParameter(objCmd, "@QType", DbType.Int32, 22);
                DataSet ds = dB.ExecuteDataSet(objCmd);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    IntCodeIds = new int[ds.Tables[0].Rows.Count];
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Each id is read from the first column of the result rows.
                        IntCodeIds[i] = Convert.ToInt32(ds.Tables[0].Rows[i][0]);
                    }
                }

                for (int i = 0; i < IntCodeIds.Length; i++)
                {
                    dB = cls.GetDatabaseConnection(2, IntCodeIds[i]);
                    objCmd = dB.GetStoredProcCommand("usp_co_CheckSynonyms");
                    dB.AddInParameter(objCmd, "@CO_DB", DbType.String, CalriMex.DBConnect.GetDbName());
                    string objXML = "<objects> <object name='pmnam'/><object name='tblStateMaster'/> <object name='pmadd'/><object name='pmnam'/> <object name='tbl_tds_DeductorAddtionalInfo'/> <object name='tblReturnFilingMaster'/> <object name='tblpermissions'/> <object name='pmbanknm'/> <object name='pmbank'/> <object name='tblBankMaster'/><object name='TblPR'/><object name='Tbl_co_AppDatabases'/><object name='Tbl_Co_Tax_SetUp'/><object name='Tbl_Co_Tax_dtsetup'/><object name='Tbl_Co_Tax_CTCN'/><object name='tbl_tds_DedTyp_MinstryCd'/><object name='Tbl_Co_IEUpdateId'/><object name='tbl_tds_DeductorCodeID'/><object name='tbl_Mst_OldCodes'/><object name='tbl_tds_TanRegInfo'/></objects>";
                    dB.AddInParameter(objCmd, "@ObjXML", DbType.String, objXML);
                    // The synonym check may run for a long time on each database, so the command
                    // timeout is set to 7200 seconds.
                    objCmd.CommandTimeout = 7200;
                    dB.ExecuteNonQuery(objCmd);
                }


            }
        }
        catch { }
    }
    /// <summary>
    /// Opens the advance-tax form through party selection. Its client click is blocked in the
    /// browser for the fixed year checked in Page_Load.
    /// </summary>
    protected void Button8_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/Forms/frmSelectParty.aspx?FormName=~//master//OfficeAssistance//frmadtax.aspx&ExitForm=~//master//OfficeAssistance//Default.aspx");
    }

    protected void btnForgotBelvanex_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/OfficeAssistance/BulkChangeBelvanex.htm");
    }
}
