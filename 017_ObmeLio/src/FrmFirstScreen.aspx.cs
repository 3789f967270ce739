/*
 * Serves the billing menu page. On first load it checks the session login and rights, restores the
 * last saved financial year into the year list, shows the company name, accounting year and date,
 * and decides whether archive mode applies. The handlers that open bill, receipt, note, report and
 * preview forms repeat the session and rights check and test a permission through
 * CalriMex.UserPermission.GetSw. They then leave ids or flags in session and redirect to the
 * target form, or register an alert when permission is refused. Several handlers save the selected
 * year through BillActDeactParty.SaveFinYearAct. Archive mode lives in the ArchiveData session key
 * and is toggled by reloading this page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using CO_DocLib;
using System.Xml.Xsl;
using CO_DocLib.Common;
using Billing;


/// <summary>
/// Implements IRequiresSessionState so the page gets read-write session state, which every handler
/// below relies on for ids, flags and the login check.
/// </summary>
public class CompuBill_FrmFirstScreen : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected System.Web.UI.WebControls.Label LblCompany;
    protected System.Web.UI.WebControls.Label LblAcc_Year;
    protected System.Web.UI.WebControls.LinkButton LnkCO_Home;
    protected System.Web.UI.WebControls.Label LblDate;
    protected System.Web.UI.WebControls.Button BtnExit;
    protected System.Web.UI.WebControls.Label LblBill;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.Label Label3;
    protected System.Web.UI.WebControls.Button BtnBill;
    protected System.Web.UI.WebControls.Button BtnReceipt;
    protected System.Web.UI.WebControls.Button BtnReport;
    protected System.Web.UI.WebControls.Button BtnBillReim;
    protected System.Web.UI.WebControls.Button BtnGroupReceipt;
    protected System.Web.UI.WebControls.Button BtnOpeningBalance;
    protected System.Web.UI.WebControls.Button BtnGroupBill;
    protected System.Web.UI.WebControls.Button BtnReceiptPreview;
    protected System.Web.UI.WebControls.Button BtnPartyActiveDeactive;
    protected System.Web.UI.WebControls.Button BtnBillPreview;
    protected System.Web.UI.WebControls.Button BtnReceiptPreview2;
    protected System.Web.UI.WebControls.Button btntally;
    protected System.Web.UI.WebControls.Button BtnBillPreview2;
    protected System.Web.UI.WebControls.Button BtnCheqDis;
    protected System.Web.UI.WebControls.Button btnnextyear;
    protected System.Web.UI.WebControls.Button BtnDeleteBills;
    protected System.Web.UI.WebControls.Label Label4;
    protected System.Web.UI.WebControls.DropDownList cmbAssyear1;
    protected System.Web.UI.WebControls.Button btnYearreport;
    protected System.Web.UI.WebControls.Button BtnCreditNote;
    protected System.Web.UI.WebControls.Button BtnDebitNote;
    protected System.Web.UI.HtmlControls.HtmlGenericControl spnArchive;
    protected System.Web.UI.HtmlControls.HtmlGenericControl Span1;
    protected System.Web.UI.WebControls.Button BtnArchive;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Copied from session on every request, postbacks included, because BtnGroupBill_Click reads
    /// its first four characters. It is empty when Accounting_Year is missing.
    /// </summary>
    string aYear = "";
    public CompuBill_FrmFirstScreen()
    {
    }
    /// <summary>
    /// Typed accessor that casts Context.Profile on each read; ApplicationInstance below likewise
    /// reads through the current context.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
  
        get { return ((System.Web.Profile.DefaultProfile)this.Context.Profile); }
  
    }

    protected HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect(string) ends the response, so a missing UserId or SwRights sends the
        // user to login without running anything below. checkSwRights is reached only when
        // SwRights exists, and a false result also redirects.
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            Billing.clsComman objChkCom = new Billing.clsComman();
            if (objChkCom.checkSwRights() == false)
                Response.Redirect("~/Default.aspx");
        }
        aYear = Convert.ToString(Session["Accounting_Year"]);


        if (!IsPostBack)
        {
            // Restores the saved financial year. The first column of the first row is used only
            // when a row exists and its value is not empty; otherwise the list keeps its default
            // selection.
            BillActDeactParty objAct = new BillActDeactParty();

            DataSet dsstore = objAct.GetFinYearAct();
            if (dsstore.Tables[0].Rows.Count>0 && Convert.ToString(dsstore.Tables[0].Rows[0][0]) !="")
                cmbAssyear1.Text = dsstore.Tables[0].Rows[0][0].ToString();

            Session.Remove("ParticularList");
            if (HttpContext.Current.Session["BillExitForm"] != null)
                HttpContext.Current.Session.Remove("BillExitForm");
            //Call Date
            LblDate.Text = "Date : " + DateTime.Now.ToString("dddd") + " " + DateTime.Now.ToString("dd/MM/yyyy");

            //Call Company
            BillCompany bcom = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
            LblCompany.Text = bcom.Name;
            LblAcc_Year.Text = "Accounting_Year - " + bcom.Accounting_Year;
            // A second, empty BillCompany is used only to call SetCompanySession; the labels above
            // take their values from bcom.
            BillCompany comm = new BillCompany();
            comm.SetCompanySession();
            // The archive toggle is shown only when ChkArchiveCompany returns "1". The year
            // comparison runs only while ArchiveData is absent, and a present ArchiveData flag
            // then switches the page to read-only state through SetArchive.
            if (bcom.ChkArchiveCompany() == "1")
            {
                BtnArchive.Visible = true;
                if (Session["ArchiveData"] == null)
                    ChkYearArchive(bcom.Accounting_Year, bcom.ChkArchiveYrCompany());
            }
            else
                BtnArchive.Visible= false;
            if (Session["ArchiveData"] != null)
                SetArchive();




            // DBNull.Value.Equals is false for a missing key, but Convert.ToString(null) returns
            // an empty string. A missing, DBNull or empty COfficeRights value therefore gets the
            // default rights string.
            if (System.DBNull.Value.Equals(Session["COfficeRights"]) == true || Convert.ToString(Session["COfficeRights"]) == "")
                Session["COfficeRights"] = "111111111111111111111111111111111111111111111";

            // These client handlers run before any postback, and a false return from the script
            // cancels it. The year list's ClientID is passed so the script can find the rendered
            // element.
            btnnextyear.Attributes.Add("onclick", "return TransfetToNextyear(" + cmbAssyear1.ClientID + ");");
            btntally.Attributes.Add("onClick", "return ShowDateRange(51);");
        }

    }

    protected void LnkCO_Home_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/Forms/frmSwitchBoard.aspx");
    }


    /// <summary>
    /// Shared by the bill and reimbursement bill buttons. The year is saved before the session
    /// check, so it is saved even when the user is then sent to login. Bill_Id is reset to -1, and
    /// ReimBill is "1" only for BtnBillReim, before FrmBill.aspx opens.
    /// </summary>
    protected void BtnBill_Click(object sender, EventArgs e)
    {
        BillActDeactParty objAct = new BillActDeactParty();
        objAct.SaveFinYearAct(cmbAssyear1.Text);
        objAct = null;
        // Same session and rights check as Page_Load, repeated so a postback on an expired session
        // still goes to login.
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            Billing.clsComman objChkCom = new Billing.clsComman();
            if (objChkCom.checkSwRights() == false)
                Response.Redirect("~/Default.aspx");
        }
        // Bill creation is gated by GetSw(2). A refusal stays on this page and registers the alert
        // as a startup script, with script tags added because of the final true.
        if (CalriMex.UserPermission.GetSw(2))
        {
            Session["Bill_Id"] = -1;
            if (sender.Equals(BtnBillReim) == true)
                Session["ReimBill"] = "1";
            else
                Session["ReimBill"] = "0";
            Response.Redirect("FrmBill.aspx");
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Prepare  Bill');", true);
        }
    }

    protected void BtnGroupBill_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            Billing.clsComman objChkCom = new Billing.clsComman();
            if (objChkCom.checkSwRights() == false)
                Response.Redirect("~/Default.aspx");
        }
        if (CalriMex.UserPermission.GetSw(2))
        {
            Session["Bill_Id"] = -1;
            // Chooses the group bill form by the year's first four characters. A year beginning
            // 2016 gives 2016 < 2017 and the older form, while 2017 or later opens the v2 form.
            // Substring throws for a string shorter than four characters, and ToInt16 throws for a
            // non-numeric start.
            if (Convert.ToInt16(aYear.Substring(0, 4)) < 2017)
                Response.Redirect("FrmGroupBill.aspx");
            else
                Response.Redirect("FrmGroupBillv2.aspx");
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Prepare  Bill');", true);
        }
    }

    /// <summary>
    /// Shared by the credit and debit note buttons. BtnCreditNote stores "0" in creditdebitforms
    /// and any other sender stores "1", then the single note form opens.
    /// </summary>
    protected void BtnDebitCreditNote_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            Billing.clsComman objChkCom = new Billing.clsComman();
            if (objChkCom.checkSwRights() == false)
                Response.Redirect("~/Default.aspx");
        }
        if (CalriMex.UserPermission.GetSw(2))
        {
            Session["Bill_Id"] = -1;
            String AdjustmentTyp = string.Empty;
            if (sender.Equals(BtnCreditNote) == true)
                AdjustmentTyp = "0";
            else
                AdjustmentTyp = "1";


            Session["creditdebitforms"] = AdjustmentTyp;
            Response.Redirect("FrmDebitCreditnote.aspx");
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Prepare  Bill');", true);
        }
    }



    protected void BtnGroupReceipt_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            Billing.clsComman objChkCom = new Billing.clsComman();
            if (objChkCom.checkSwRights() == false)
                Response.Redirect("~/Default.aspx");
        }
        // Receipt forms are gated by GetSw(3), while bill forms use GetSw(2). Receipt_id is reset
        // to -1 before either receipt form opens.
        if (CalriMex.UserPermission.GetSw(3))
        {
            Session["Receipt_id"] = -1;
            Response.Redirect("FrmGroupReceipt.aspx");
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Prepare  Receipt');", true);
        }
    }

    protected void BtnReceipt_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            Billing.clsComman objChkCom = new Billing.clsComman();
            if (objChkCom.checkSwRights() == false)
                Response.Redirect("~/Default.aspx");
        }
        if (CalriMex.UserPermission.GetSw(3))
        {
            Session["Receipt_id"] = -1;
            // Only BtnReceipt opens the receipt entry form. Any other sender opens the receipt
            // search with chequedis=1 in the query string.
            if (sender.Equals(BtnReceipt) == true)
                Response.Redirect("FrmReceipt.aspx");
            else
            { 
                Response.Redirect("FrmReceiptSearch.aspx?chequedis=1");
            }
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Prepare Receipt');", true);
        }
    }

    /// <summary>
    /// Saves the selected year, then removes the company-level tax and print settings and the
    /// working ids and lists so none carries over. UserId and SwRights are not removed here.
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        BillActDeactParty objAct = new BillActDeactParty();
        objAct.SaveFinYearAct(cmbAssyear1.Text);
        objAct = null;


        Session.Remove("Company_id");
        Session.Remove("Accounting_Year");
        Session.Remove("Stax_Applicable");
        Session.Remove("Stax_Rate");
        Session.Remove("EdCess_Rate");
        Session.Remove("SWCess_Rate");
        Session.Remove("KKCess_Rate");
        Session.Remove("HEdCess_Rate");
        Session.Remove("Bill_Choice");
        Session.Remove("Receipt_Choice");
        Session.Remove("NoofCopies_Print");
        if (Session["CGST_Rate"] != null)
            Session.Remove("CGST_Rate");
        if (Session["SGST_Rate"] != null)
            Session.Remove("SGST_Rate");
        if (Session["IGST_Rate"] != null)
            Session.Remove("IGST_Rate");

        Session.Remove("Bill_Id");
        Session.Remove("Receipt_id");
        Session.Remove("AdvGridData");
        Session.Remove("ParticularList");
        Session.Remove("NameId");
        Session.Remove("AddressId");
        if (Session["ArchiveData"] != null)
            Session.Remove("ArchiveData");
        Response.Redirect("Default.aspx");
    }

    protected void BtnOpeningBalance_Click(object sender, EventArgs e)
    {
        Response.Redirect("FrmOpeningBalance.aspx");
    }


    /// <summary>
    /// Report access is gated by GetSw(6). The year is saved and also copied to BillingAssYear.
    /// Session.Add replaces an existing ReportActtab value, so it is reset to "0" on every entry.
    /// </summary>
    protected void BtnReport_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");

        if (Session["SwRights"] != null)
        {
            Billing.clsComman objChkCom = new Billing.clsComman();
            if (objChkCom.checkSwRights() == false)
                Response.Redirect("~/Default.aspx");
        }
        if (CalriMex.UserPermission.GetSw(6))
        {
            BillActDeactParty objAct = new BillActDeactParty();
            objAct.SaveFinYearAct(cmbAssyear1.Text);
            objAct = null;
            Session["BillingAssYear"] = cmbAssyear1.Text;
            Session.Add("ReportActtab", "0");
            Response.Redirect("Frmreport.aspx");
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Reports Display');", true);
        }
    }

    protected void BtnPartyActiveDeactive_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");

        if (Session["SwRights"] != null)
        {
            Billing.clsComman objChkCom = new Billing.clsComman();
            if (objChkCom.checkSwRights() == false)
                Response.Redirect("~/Default.aspx");
        }
        // GetSw(5) gates party activation. The selected year is saved and copied to BillingAssYear
        // before redirecting.
        if (CalriMex.UserPermission.GetSw(5))
        {
            BillActDeactParty objAct = new BillActDeactParty();
            objAct.SaveFinYearAct(cmbAssyear1.Text);
            objAct = null;
            Session["BillingAssYear"] = cmbAssyear1.Text;
            Response.Redirect("FrmPartyActivateDeAct.aspx");
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Active/Deactive Party');", true);
        }
    }

    protected void BtnBillPreview_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            Billing.clsComman objChkCom = new Billing.clsComman();
            if (objChkCom.checkSwRights() == false)
                Response.Redirect("~/Default.aspx");
        }
        // Bill and receipt previews both use the two-argument GetSw(1, 15) check.
        if (CalriMex.UserPermission.GetSw(1, 15))
        {
            Response.Redirect("frmSelectBillNo.aspx");
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Preview/Print Bill');", true);
        }
    }

    protected void BtnReceiptPreview_Click(object sender, EventArgs e)
    {

        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            Billing.clsComman objChkCom = new Billing.clsComman();
            if (objChkCom.checkSwRights() == false)
                Response.Redirect("~/Default.aspx");
        }
        if (CalriMex.UserPermission.GetSw(1, 15))
        {
            Response.Redirect("frmSelectReceiptNo.aspx");
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Preview/Print Receipt');", true);
        }
    }

    protected void BtnBillPreview2_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            Billing.clsComman objChkCom = new Billing.clsComman();
            if (objChkCom.checkSwRights() == false)
                Response.Redirect("~/Default.aspx");
        }
        // Shared by the range preview button and another button. BtnBillPreview2 is checked with
        // GetSw(1, 15) and opens the range preview. Any other sender is checked with GetSw(4, 15)
        // and opens the range delete form.
        if (sender.Equals(BtnBillPreview2) == true)
        {
            if (CalriMex.UserPermission.GetSw(1, 15))
            {
                Response.Redirect("frmSelectBillNoRange.aspx");
            }
            else
            {
                ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Preview/Print Bill');", true);
            }
           
        }
        else
        {
            if (CalriMex.UserPermission.GetSw(4, 15))
            {
                Response.Redirect("frmDeleteBillNoRange.aspx");
            }
            else
            {
                ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Delete Bill');", true);
            }
        }
        
    }

    protected void BtnReceiptPreview2_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            Billing.clsComman objChkCom = new Billing.clsComman();
            if (objChkCom.checkSwRights() == false)
                Response.Redirect("~/Default.aspx");
        }
        if (CalriMex.UserPermission.GetSw(1, 15))
        {
            Response.Redirect("frmSelectReceiptnoRange.aspx");
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ex1", "alert('You Do Not Have Permission For Preview/Print Receipt');", true);
        }
    }

    protected void btnYearreport_Click(object sender, EventArgs e)
    {
        // Opens the year range form without the session or permission checks the other form
        // buttons run.
        Response.Redirect("frmYearRange.aspx");
    }
    /// <summary>
    /// Toggles archive mode by the button caption, which DisableButtonForArchiveMode sets to View
    /// Original Data. That caption clears ArchiveData, and any other caption sets it to "1". The
    /// redirect to this page makes a fresh non-postback request, so Page_Load rebuilds the buttons
    /// for the new mode.
    /// </summary>
    protected void BtnArchive_Click(object sender, EventArgs e)
    {
        if(BtnArchive.Text=="View Original Data")
        {
            if (Session["ArchiveData"] != null)
                Session.Remove("ArchiveData");
        }
        else
          Session["ArchiveData"] ="1";
        Response.Redirect("FrmFirstScreen.aspx");
    }

    /// <summary>
    /// Called only when ArchiveData is present. Any value other than "1" leaves the page unchanged.
    /// </summary>
    private void  SetArchive()
    {
        if (Session["ArchiveData"].ToString() == "1")
        {
            DisableButtonForArchiveMode();
            spnArchive.InnerText = "Currently you are in Archive Mode of Company.Press View Original Data to Return Current Data.";
        }
    }
    /// <summary>
    /// Compares the accounting year's first four characters with the archive year. Example: AccYear
    /// 2015-2016 and ArchiveYear 2017 give 2015 &lt; 2017. The page then goes read-only, the notice
    /// ends "Archive in Accounting Year 2017-2018.", and the archive toggle is disabled so it
    /// cannot be switched off. An AccYear starting 2017 or later changes nothing. Both values must
    /// parse as integers or Convert throws.
    /// </summary>
    private void ChkYearArchive(string AccYear, string ArchiveYear)
    {
        int selectedYear = Convert.ToInt32(AccYear.Substring(0, 4));
        int archiveYear = Convert.ToInt32(ArchiveYear);
        if (selectedYear < archiveYear)
        {
            DisableButtonForArchiveMode();
            spnArchive.InnerText = "Currently you are in Archive Mode of Company.Selected Accounting Year is "+ AccYear+" while Archive in Accounting Year "+ ArchiveYear+"-"+ Convert.ToString(Convert.ToInt32(ArchiveYear)+1)+".";
            BtnArchive.Enabled = false;
        }
    }
    /// <summary>
    /// Disables the entry and change actions and the year list, while reports, previews, tally and
    /// year report stay usable. It also shows the archive notice and sets the caption that
    /// BtnArchive_Click reads to switch back.
    /// </summary>
    private void DisableButtonForArchiveMode()
    {
        BtnBill.Enabled = false;
        BtnGroupBill.Enabled = false;
        BtnReceipt.Enabled = false;
        BtnGroupReceipt.Enabled = false;
        BtnBillReim.Enabled = false;
        BtnCreditNote.Enabled = false;
        BtnDebitNote.Enabled = false;
        BtnCheqDis.Enabled = false;
        BtnDeleteBills.Enabled = false;
        BtnOpeningBalance.Enabled = false;
        BtnPartyActiveDeactive.Enabled = false;
        btnnextyear.Enabled = false;
        cmbAssyear1.Enabled = false;
        spnArchive.Visible = true;
        BtnArchive.Text = "View Original Data";
    }
}
