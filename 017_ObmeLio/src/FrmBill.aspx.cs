/*
 * Runs a web form for creating, editing, browsing, deleting, printing and mailing bills for the
 * company held in session. Page_Load reads company settings and session-cached lookup lists. On
 * first load it either starts a blank bill or, from query values, loads a party and possibly a
 * saved bill. Most button handlers follow one order: save first when the hidden HdnSave flag reads
 * "true", then act, then reload or clear the form through ShowData, BtnfillData_Click,
 * GetGridData, ClearAll and EnableDisableAll. HddnField carries the current bill id between
 * postbacks, with "-1" meaning an unsaved bill, and grid line items round-trip through CollectData
 * and SaveGridData. Tax boxes named after older taxes are reused for SGST, CGST and IGST on bills
 * dated on or after a fixed cut-off date.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CalriMex;
using Billing;
using NativeExcel;
using co_rtfpdf;
using ICSharpCode.SharpZipLib.Zip;
public partial class CompuBill_FrmBill : System.Web.UI.Page
{
    CalriMex.Function.Function Fun = new CalriMex.Function.Function();
    CalriMex.Pridedor Co = new CalriMex.Pridedor();
    DataTable TblParticularList;
    /// <summary>
    /// Line items last bound to Grid. SetParticularListOnBound reads this table's Ass_Year column
    /// while the grid binds, so each handler assigns it before calling Grid.DataBind, and its row
    /// order must match the bound rows.
    /// </summary>
    DataTable TblGrid = new DataTable();
    DataTable TblscodeList;
    DataTable TblInputlist;
    DataTable TblInputlist2;
    System.Collections.ArrayList arrParticularList = new System.Collections.ArrayList();
    /// <summary>
    /// Index into TblGrid of the data row being bound. GetGridData resets it to 0 before binding,
    /// and SetParticularListOnBound advances it by one for each data row.
    /// </summary>
    int rowCounter;
    byte sendmail;
    private CalriMex.CommFunctions.dataConnSQL dcm;
    /// <summary>
    /// When true, EnableDisableAll does not register the client onload() script. Page_Load sets it
    /// around its own first-load calls when a CodeNo query value is present.
    /// </summary>
    bool searchBtpress;
    /// <summary>
    /// Set in Page_Load from Session["ReimBill"]. It decides the page heading and the "REM/" bill
    /// number prefix, and getisReimBill passes it to every bill lookup.
    /// </summary>
    bool isReimBill;
    /// <summary>
    /// Place of supply read by ShowData. While it is non-empty, BtnfillData_Click keeps the state
    /// shown in the drop-down instead of replacing it with the party's address state. ClearAll
    /// resets it, and as an instance field it lasts only for the current request.
    /// </summary>
    string ggPlaceofsupply = "";
    /// <summary>
    /// At -1, BtnfillData_Click decides between intra-state and inter-state display from the
    /// party's state. ShowData sets it to 1 when a saved bill has an SGST amount and to 2 when it
    /// has only IGST, which forces the matching display for that saved bill.
    /// </summary>
    int tmpCGST_IGST = -1;
    bool clearonsave = true;
    #region "Check User Permission for Software"
    private bool checkSwRights()
    {
        bool swflag = false;
        char[] chrarr = Session["SwRights"].ToString().ToCharArray();
        for (int i = 0; i < chrarr.Length; i++)
        {
            if (chrarr[i].ToString() == "1")
            {
                swflag = true;
                break;
            }
        }
        return swflag;
    }
    #endregion
    #region Page Load
    /// <summary>
    /// Sets up the form on every request and, on first load, decides whether to start a blank bill,
    /// open a party, or open a saved bill. The order matters: the reimbursement flag and company
    /// details come first because the heading, optional fields and tax defaults depend on them, and
    /// the session lookup lists must be loaded before they are bound.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // A session value of "1" makes this a reimbursement bill and forces Stax_Applicable to 0,
        // so ChkBoxSTax starts unchecked further down. When the session value is null, isReimBill
        // keeps its default of false.
        if (Session["ReimBill"] != null)
        {
            if (Session["ReimBill"].ToString() == "1")
            {
                Session["Stax_Applicable"] = 0;
                isReimBill = true;
            }
            else
                isReimBill = false;
        }
        Billing.clsComman objbilllcom = new Billing.clsComman();
        string strfilepath4mail = "";
        // Creating Directory For individual User.
        try
        {
            // Builds a per-user working folder from the company id and the last segment of the
            // client address returned by get_REMOTE_ADDR. The mailflag branch and send_mail use
            // the same path. On failure the path is emptied and the exception message is written
            // to dir_Log.txt.
            strfilepath4mail = Server.MapPath("~/Bill/formats/compubill_" + Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR());
            if (!System.IO.Directory.Exists(strfilepath4mail))
                System.IO.Directory.CreateDirectory(strfilepath4mail);
        }
        catch (System.Exception exdir)
        {
            strfilepath4mail = "";
            System.IO.File.WriteAllText(Server.MapPath("dir_Log.txt"), "error in CreateDirectory " + exdir.Message);
        }
        //Assigning session values if url string
        if (IsPostBack == false && Request.QueryString["Cid"] != null)
            Session["Company_id"] = Request.QueryString["Cid"].ToString();
        // Company details are loaded on every request. They supply the heading name, the mail
        // subject, the SEZ flag, the company state and the captions for the two optional input
        // fields.
        BillCompany objbillcompany1 = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        // Mail Bill From General Page
        if (IsPostBack == false && Request.QueryString["mailflag"] != null)
        {
            // The mailflag branch needs Bill.zip to exist already in the per-user folder, or
            // ReadAllBytes throws. It also needs Session["mmcodeno"] to be set. The subject falls
            // back to "Your Bill" when the company has none, the mail object is kept in
            // Session["Co_Mail"], and the method returns before any other setup runs.
            string strfilepath1 = Server.MapPath("~/Bill/formats/compubill_" + Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR() + "/Bill.zip");
            byte[] fl1 = System.IO.File.ReadAllBytes(strfilepath1);
            CalriMex.CoMailer.MailUtil uu = new CalriMex.CoMailer.MailUtil(Session["mmcodeno"].ToString());
            string strsubject = objbillcompany1.MailSubjectbill;
            if (strsubject.Trim() == "")
                strsubject = "Your Bill";
            uu.Subject = strsubject;
            uu.MailFrom = "Compubill";

            uu.Header = "Dear Sir/Madam,";
            uu.Body = " Please Find your Bill ";
            uu.Footer = "By CompuTax";
            uu.AddFile(fl1, "Bill.zip");
            Session["Co_Mail"] = uu;
            uu.Redirect("~/bill/FrmBill.aspx", "~/bill/FrmBill.aspx", -1, "");
            return;
        }
        // When the marker file newBillformat.txt exists, the whole request is handed to
        // FrmBillv2.aspx. Server.Transfer ends processing of this page, so nothing below runs.
        if (System.IO.File.Exists(Server.MapPath("~/Bill/newBillformat.txt")))
            Server.Transfer("FrmBillv2.aspx");
        dcm = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        // A missing bill id defaults to -1, which GetGridData and SaveData treat as a new, unsaved
        // bill.
        if (Session["Bill_Id"] == null)
            Session["Bill_Id"] = -1;
        if (isReimBill)
            LblHead.Text = "Generate Reimbursement Bill" + " (" + objbillcompany1.Name + ")";
        else
            LblHead.Text = "Generate Bill" + " (" + objbillcompany1.Name + ")";
        sendmail = objbillcompany1.sendMail;
        Hdnissez.Value = objbillcompany1.Issez.ToString();
        HdnCompanyState.Value = objbillcompany1.State;
        // Each optional input field shows the company's caption. Its default value is filled only
        // on first load, so a postback keeps what the user typed. When the field is not enabled,
        // both the label and the box are hidden.
        if (objbillcompany1.is_input1Apply == 1)
        {
            lblforun.Text = objbillcompany1.InputCaption1.ToString();
            if (IsPostBack == false)
                txtforun.Text = objbillcompany1.InputValue1.ToString();
        }
        else
        {
            lblforun.Visible = false;
            txtforun.Visible = false;
        }
        if (objbillcompany1.is_input2Apply == 1)
        {
            lblcaseref.Text = objbillcompany1.InputCaption2.ToString();
            if (IsPostBack == false)
                txtcaseref.Text = objbillcompany1.InputValue2.ToString();
        }
        else
        {
            lblcaseref.Visible = false;
            txtcaseref.Visible = false;
        }
        // Any of these failed checks sends the user to the login page. Response.Redirect ends the
        // response, so the rest of the method does not run for that user.
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null && !(new Billing.clsComman().checkSwRights()))
            Response.Redirect("~/Default.aspx");
        // The four lookup tables are loaded from the database once per session and reused on later
        // requests. A change to the underlying lists is not picked up until these session keys are
        // cleared.
        if (Session["ParticularList"] != null)
            TblParticularList = (DataTable)Session["ParticularList"];
        else
        {
            Billing.BillTran objcombill = new Billing.BillTran();
            objcombill.UserId = Convert.ToInt32(Session["UserId"]);
            TblParticularList = objcombill.FillParticularList();
            Session["ParticularList"] = TblParticularList;
        }

        if (Session["ScodeList"] != null)
            TblscodeList = (DataTable)Session["ScodeList"];
        else
        {
            Billing.BillTran objcombill = new Billing.BillTran();
            objcombill.UserId = Convert.ToInt32(Session["UserId"]);
            TblscodeList = objcombill.FillServicecodelist();
            Session["ScodeList"] = TblscodeList;
        }

        if (Session["InputList"] != null)
            TblInputlist = (DataTable)Session["InputList"];
        else
        {
            // The two input-caption lists are fetched the same way, differing only in setId (0 and
            // 1), and are cached under separate session keys.
            Billing.InputFieldCaptionlist objcombill1 = new Billing.InputFieldCaptionlist();
            objcombill1.setId = 0;
            TblInputlist = objcombill1.GetParticularList();
            Session["InputList"] = TblInputlist;
        }
        if (Session["InputList2"] != null)
            TblInputlist2 = (DataTable)Session["InputList2"];
        else
        {
            Billing.InputFieldCaptionlist objcombill1 = new Billing.InputFieldCaptionlist();
            objcombill1.setId = 1;
            TblInputlist2 = objcombill1.GetParticularList();
            Session["InputList2"] = TblInputlist2;
        }

        // Sets the UTGST flag from the company's own state. BtnfillData_Click later recomputes it
        // from the party's state for GST-dated bills.
        if (objbilllcom.is_utgstApplicable(HdnCompanyState.Value))
            HdnUTGSTflag.Value = "1";
        else
            HdnUTGSTflag.Value = "0";

        if (IsPostBack == false)
        {
            // Drop Down state is filled here - START
            FillState();
            // Drop Down state is filled here - END
            if (Session["ActiveXVersion"] != null)
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                ActiveXVersion.Value = "1";
            // When the marker file perde.txt exists, the delete and edit buttons get the HTML
            // disabled attribute on first load.
            if (System.IO.File.Exists(Server.MapPath("~/Bill/perde.txt")) == true)
            {
                BtnDelete.Attributes.Add("disabled", "true");
                BtnEdit.Attributes.Add("disabled", "true");
            }
            // ExitForm is kept only if it is a well-formed relative URI that does not start with
            // "//". For example, "FrmList.aspx" is stored, while "//host/page" is ignored.
            // BtnExit_Click later redirects to the stored value.
            if (Request.QueryString["ExitForm"] != null && Uri.IsWellFormedUriString(Request.QueryString["ExitForm"], UriKind.Relative) && !Request.QueryString["ExitForm"].StartsWith("//"))
                System.Web.HttpContext.Current.Session["BillExitForm"] = Request.QueryString["ExitForm"].ToString();
            // Url direct From CompuServe and CompuTax and CyleTec and compufbt
            if ((Session["Software"] != null && Session["Software"].ToString() != "") && ((System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuTax") || (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuTds") || (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CyleTec") || (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuFbt") || (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuServe") || (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "QuareVex") || (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuRoc") || (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuCma") || (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuGst")))
            {
                // When the session names one of the listed caller software values, the same
                // ExitForm check is repeated. Party selection is then hidden and the code box
                // locked, because the party comes from the caller, and the company session values
                // are set up.
                if (Request.QueryString["ExitForm"] != null && Uri.IsWellFormedUriString(Request.QueryString["ExitForm"], UriKind.Relative) && !Request.QueryString["ExitForm"].StartsWith("//"))
                    System.Web.HttpContext.Current.Session["BillExitForm"] = Request.QueryString["ExitForm"].ToString();
                BtnSelectParty.Visible = false;
                TxtCodeNo.Enabled = false;
                BillCompany objcompanysession = new BillCompany();
                objcompanysession.SetCompanySession();
            }
            // Clears any advance-receipt selection left from earlier, so saveAdvanceReceiptData
            // does not attach old receipts to a new bill.
            Session["AdvGridData"] = null;
            BtnAdRec.Style.Add("visibility", "hidden");
            LblAdAmt.Text = "";
            BillCompany objbillcompany = new BillCompany();
            objbillcompany.CompanyId = Convert.ToInt32(Session["Company_id"]);
            DataTable TblCostCenter = null;
            // Cost centres for the company fill the drop-down. With no items, both the label and
            // the list are hidden, and SaveData then stores cost centre 0.
            TblCostCenter = objbillcompany.FillCostCenterList();
            DDLstCostCenter.DataSource = TblCostCenter;
            DDLstCostCenter.DataBind();
            if (DDLstCostCenter.Items.Count <= 0)
            {
                LblCostCenter.Style.Add("visibility", "hidden");
                DDLstCostCenter.Style.Add("visibility", "hidden");
            }
            else
                DDLstCostCenter.Style.Add("visibility", "visible");

            // With the "Manually" choice the user types the bill number. Otherwise the box is
            // greyed out and SaveData generates the number when the bill is first saved.
            if (Convert.ToString(Session["Bill_Choice"]) == "Manually")
                TxtBillNo.Enabled = true;
            else TxtBillNo.BackColor = System.Drawing.Color.LightGray;
            TxtBillDate.Text = System.DateTime.Today.ToString("dd/MM/yyyy");
            HddnField.Value = Convert.ToString(Session["Bill_Id"]);
            HdnBillId4print.Value = HddnField.Value;
            // Copies the company's tax rates and rounding setting from session into hidden fields,
            // which the client-side handlers wired in CallAttributes receive by client ID.
            HdnStaxRounded.Value = Convert.ToString(Session["Stax_Rounded"]);
            HdnStaxRate.Value = Convert.ToString(Session["Stax_Rate"]);
            HdnEdRate.Value = Convert.ToString(Session["EdCess_Rate"]);
            HdnHERate.Value = Convert.ToString(Session["HEdCess_Rate"]);
            HdnSWRate.Value = Convert.ToString(Session["SWCess_Rate"]);
            HdnKKRate.Value = Convert.ToString(Session["KKCess_Rate"]);
            ChkBoxSTax.Checked = Convert.ToBoolean(Session["Stax_Applicable"]);
            TxtHECsRate.Text = Convert.ToString(Session["HEdCess_Rate"]);
            DDLstNoofCopies.SelectedValue = Convert.ToString(Session["NoofCopies_Print"]);
            // The defaults 9, 9 and 18 follow the same mapping that SaveData uses for GST-dated
            // bills: TxtSTaxRate holds SGST, TxtSWcessRate holds CGST and TxtKKcessRate holds
            // IGST. Without tax, all three start at 0 and the rate boxes are disabled.
            if (ChkBoxSTax.Checked == true)
            {

                HdnSGSTRate.Value = "9";
                HdnCGSTRate.Value = "9";
                HdnIGSTRate.Value = "18";


                TxtSTaxRate.Text = "9";
                TxtSWcessRate.Text = "9";
                TxtKKcessRate.Text = "18";

                TxtSTaxRate.Enabled = true;
                TxtEdcessRate.Enabled = true;
                TxtSWcessRate.Enabled = true;
                TxtKKcessRate.Enabled = true;
                TxtHECsRate.Enabled = true;
            }
            else
            {

                HdnSGSTRate.Value = "0";
                HdnCGSTRate.Value = "0";
                HdnIGSTRate.Value = "0";


                TxtSTaxRate.Text = "0";
                TxtSWcessRate.Text = "0";
                TxtKKcessRate.Text = "0";
                TxtSTaxRate.Enabled = false;
                TxtEdcessRate.Enabled = false;
                TxtSWcessRate.Enabled = false;
                TxtKKcessRate.Enabled = false;
                TxtHECsRate.Enabled = false;
            }
            // Binds the grid for the session's bill id. An id of -1 gives the grid for a new bill.
            GetGridData();
            // A CodeNo query opens a party: RefCodeNo is shown to the user and CodeNo is kept as
            // the internal code. With a Billid value as well, the saved bill is loaded, the party
            // filled, the grid reloaded and the form made read-only. Without Billid, the party is
            // loaded into an editable blank bill. searchBtpress stops EnableDisableAll from
            // registering onload() here.
            if (Convert.ToString(Request.QueryString["CodeNo"]) != "" && Convert.ToString(Request.QueryString["CodeNo"]) != null)
            {
                TxtCodeNo.Text = Convert.ToString(Request.QueryString["RefCodeNo"]);
                TxtCodeNo.Attributes.Add("PreviousValue", TxtCodeNo.Text);
                HdnCodeNo.Value = Convert.ToString(Request.QueryString["CodeNo"]);
                if (Convert.ToString(Request.QueryString["Billid"]) != "" && Convert.ToString(Request.QueryString["Billid"]) != null)
                {
                    HddnField.Value = Convert.ToString(Request.QueryString["Billid"]);
                    HdnBillId4print.Value = HddnField.Value;
                    tmpCGST_IGST = -1;
                    ShowData();
                    BtnfillData_Click(BtnfillData, null);
                    GetGridData();
                    searchBtpress = true;
                    EnableDisableAll(false);
                    searchBtpress = false;
                }
                else
                {
                    searchBtpress = true;
                    tmpCGST_IGST = -1;
                    BtnfillData_Click(BtnfillData, null);
                    EnableDisableAll(true);
                }
                if (DDLstCostCenter.Items.Count > 0)
                    DDLstCostCenter.Focus();
                else
                    TxtBillDate.Focus();
            }
            else
            {
                // With no party given, the buttons for the party's two previous bills stay hidden
                // and HdnEnableD marks the form as editable.
                btnp1.Visible = false;
                btnp2.Visible = false;
                HdnEnableD.Value = "1";
            }

            // The four lookup lists are bound to their controls on first load only.
            LstScode.DataSource = TblscodeList;
            LstScode.DataBind();

            Lst.DataSource = TblParticularList;
            Lst.DataBind();

            Lst2.DataSource = TblInputlist;
            Lst2.DataBind();

            Lst3.DataSource = TblInputlist2;
            Lst3.DataBind();
            // Starting cursor
            if (TxtCodeNo.Enabled == true)
                TxtCodeNo.Focus();
        }
        // Client-side event handlers are attached on every request, postbacks included.
        CallAttributes();
        // When there is no CodeNo query, GST applicability comes from the first four characters of
        // Accounting_Year read as a number: below the threshold gives "0", otherwise "1". The
        // session value needs at least four leading digits, or Substring or Convert throws.
        if (Request.QueryString["CodeNo"] == null)
        {
            String aa;
            aa = Convert.ToString(Session["Accounting_Year"]);
            if (Convert.ToInt16(aa.Substring(0, 4)) < 2017)
                Hdngstapplicable.Value = "0";
            else Hdngstapplicable.Value = "1";
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sconload", "onload();", true);
        }

        // An ExitForm of "win_close2" runs the page as a child window. Navigation, print and mail
        // buttons are hidden, and Exit is relabelled Save, so BtnExit_Click saves and returns the
        // bill id to the opener.
        if (Request.QueryString["ExitForm"] != null && Request.QueryString["ExitForm"].ToString() == "win_close2")
        {
            BtnAdd.Visible = false;
            BtnEdit.Visible = false;
            BtnSave.Visible = false;
            BtnDelete.Visible = false;
            BtnSearch.Visible = false;
            BtnTop.Visible = false;
            BtnBottom.Visible = false;
            BtnNext.Visible = false;
            BtnPrevious.Visible = false;
            BtnReceipt.Visible = false;
            BtnAccount.Visible = false;
            BtnMailBill2.Visible = false;
            BtnMailBill.Visible = false;
            BtnPDF.Visible = false;
            BtnPrint.Visible = false; ;
            BtnPreview.Visible = false;
            BtnExit.Text = "Save";
            TxtCodeNo.Enabled = false;
        }

    }
    #endregion
    /// <summary>
    /// Returns the last dot- or colon-separated segment of REMOTE_ADDR. For example, a dotted value
    /// ending in ".25" gives "25", and a colon-separated value ending in ":1" gives "1". A value
    /// with neither separator is returned whole. The result only names the per-user folder.
    /// </summary>
    private string get_REMOTE_ADDR()
    {
        string shortip = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString();
        string testip = "";
        string[] iparr = null;
        if (shortip.Contains("."))
        {
            iparr = shortip.Split('.');
            testip = iparr[iparr.Length - 1].ToString();
        }
        else if (shortip.Contains(":"))
        {
            iparr = shortip.Split(':');
            testip = iparr[iparr.Length - 1].ToString();
        }
        else
            testip = shortip;
        return testip;
    }
    #region FILL STATE
    /// <summary>
    /// Fills the state drop-down from the state list, adding a blank entry and selecting it.
    /// </summary>
    private void FillState()
    {
        try
        {
            System.Data.DataTable dtstate = new DataTable();
            dtstate = Fun.ReturnStateList();
            // The added blank row has value 0 and empty text. ShowData, ClearAll and
            // BtnfillData_Click select value "0" and overwrite that item's text to show a state
            // name, and SaveData reads the selected item's text back.
            System.Data.DataRow dr = dtstate.NewRow();
            dr[0] = 0;
            dr[1] = "";
            dtstate.Rows.Add(dr);
            DrpDwnState.AutoPostBack = false;
            DrpDwnState.DataTextField = "StateName";
            DrpDwnState.DataValueField = "StateCode";
            DrpDwnState.DataSource = dtstate;
            DrpDwnState.DataBind();
            DrpDwnState.SelectedValue = "0";
        }
        catch (Exception ex)
        {
            // The alert names the page by the part of the URL after the last '/', including any
            // query string, followed by the exception message.
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + ex.Message + "\");", true);
        }
    }
    #endregion
    #region "Exit Bill"
    /// <summary>
    /// Leaves the form, saving first when HdnSave is "true".
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        // In child-window mode, HdnClear "1" makes BtnSave_Click reload the grid instead of
        // clearing the form. HddnField therefore still holds the saved bill id when it is returned
        // as window.returnValue.
        if (Session["BillExitForm"] != null && Session["BillExitForm"].ToString() == "win_close2")
            HdnClear.Value = "1";
        if (Convert.ToBoolean(HdnSave.Value) == true)
            BtnSave_Click(BtnSave, null);
        // With no exit target the user goes to FrmFirstScreen.aspx. "win_close" closes the window
        // with an empty return value, and "win_close2" returns the bill id. Any other value is
        // removed from session before the redirect, so a later exit does not reuse it.
        if (System.Web.HttpContext.Current.Session["BillExitForm"] == null)
            Response.Redirect("FrmFirstScreen.aspx");
        else
        {
            if (System.Web.HttpContext.Current.Session["BillExitForm"].ToString() == "win_close" || System.Web.HttpContext.Current.Session["BillExitForm"].ToString() == "win_close2")
            {
                if (System.Web.HttpContext.Current.Session["BillExitForm"].ToString() == "win_close")
                    System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex20", "window.returnValue='';window.close();", true);
                else
                    System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex20", "window.returnValue=" + HddnField.Value.ToString() + ";window.close();", true);
            }
            else
            {
                string strexitform = System.Web.HttpContext.Current.Session["BillExitForm"].ToString();
                System.Web.HttpContext.Current.Session.Remove("BillExitForm");
                Response.Redirect(strexitform);
            }
        }
    }
    #endregion
    #region "Select Existing Party"
    /// <summary>
    /// Opens the party picker. FormName and ExitForm both point back to this page, so the chosen
    /// party returns here through the CodeNo query handled in Page_Load.
    /// </summary>
    protected void BtnSelectParty_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        // Redirecting to page Select Existing Party
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Bill/frmBill.aspx&ExitForm=~/Bill/frmBill.aspx");
    }
    #endregion
    #region "Save Bill"
    /// <summary>
    /// Saves the bill and then its line items. SaveData must run first because it sets HddnField to
    /// the bill id that SaveGridData attaches the rows to. HdnClear "0" then clears the form for a
    /// new bill, while any other value reloads the saved grid.
    /// </summary>
    protected void BtnSave_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        SaveData();
        SaveGridData();
        if (HdnClear.Value == "0")
            ClearAll();
        else
            GetGridData();
        EnableDisableAll(true);
    }
    /// <summary>
    /// Converts isReimBill to the 1/0 byte that the bill objects expect.
    /// </summary>
    private byte getisReimBill()
    {
        byte isreim = 0;
        if (isReimBill)
            isreim = 1;
        return isreim;
    }
    /// <summary>
    /// Copies the form into a bill master record and saves it, then saves the advance receipts and
    /// the party's active/deactive choice. It leaves the saved id in HddnField and HdnBillId4print
    /// for SaveGridData and for printing.
    /// </summary>
    private void SaveData()
    {
        // COPMPANY_ID AND NEW == CodeNo FOR BILLNO NO GENERATION
        if (HddnField.Value == "-1" && (Convert.ToString(Session["Bill_Choice"]) != "Manually"))
        {

            Billing.BillMaster objbillmaster = new Billing.BillMaster(Convert.ToInt32(HddnField.Value), Convert.ToInt32(Session["company_id"]), HdnCodeNo.Value, Convert.ToString(Session["Accounting_Year"]));
            objbillmaster.Isreim = getisReimBill();
            objbillmaster.Bill_Date = Convert.ToString(TxtBillDate.Text);
            objbillmaster.GetNewBillNo();
            TxtBillNo.Text = objbillmaster.Bill_No;
            TxtBillNo.Enabled = false;
        }
        Billing.BillMaster objbill = new Billing.BillMaster(Convert.ToInt32(HddnField.Value));
        objbill.Isreim = getisReimBill();
        objbill.Bill_Id = Convert.ToInt32(HddnField.Value);
        objbill.Company_Id = Convert.ToInt32(Session["company_id"]);
        objbill.CodeNo = HdnCodeNo.Value;
        objbill.Name_Id = Convert.ToInt32(Session["BillNameId"]);

        // before17 ends true for bill dates on or after the fixed cut-off and false for earlier
        // dates. True selects the GST branch below. The date text must parse under the server
        // culture, or Convert.ToDateTime throws.
        bool before17 = true;
        if (Convert.ToDateTime(TxtBillDate.Text) < Convert.ToDateTime("01-jul-2017"))
            before17 = false;
        objbill.Bill_Date = Convert.ToString(TxtBillDate.Text);
        // Only new bills get a prefix. Non-reimbursement bills dated on or after a second cut-off
        // take the company's billPrefix, and reimbursement bills always take "REM/". For example,
        // "15" on a reimbursement bill is saved as "REM/15". A saved bill keeps its displayed
        // number, which already carries the prefix from its first save.
        if (HddnField.Value == "-1")
        {
            String strgstprefix = "";
            if (Convert.ToDateTime(TxtBillDate.Text) >= Convert.ToDateTime("01-apr-2018") && !isReimBill)
            {
                BillCompany objcom = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                strgstprefix = objcom.billPrefix;
            }
            if (isReimBill)
                strgstprefix = "REM/";
            objbill.Bill_No = strgstprefix + TxtBillNo.Text;
        }
        else
            objbill.Bill_No = TxtBillNo.Text;

        objbill.Forum = txtforun.Text;
        objbill.CaseRef = txtcaseref.Text;
        objbill.GstinNo = txtgstin.Text;
        // Totals are parsed as whole numbers. "1500" is stored as 1500, while blank text or text
        // with a decimal part such as "1500.50" leaves tint, and so the stored total, at 0.
        int tint;
        Int32.TryParse(TxtTotal.Text, out tint);
        objbill.Total_Amount = tint;
        double tfd = 0;
        double tfd1 = 0;
        // For bills dated before the cut-off, all five older tax rates and amounts are copied
        // straight from their boxes. Any box that fails to parse stores 0.
        if (before17 == false)
        {
            double.TryParse(TxtSTaxRate.Text, out tfd);
            objbill.Stax_Rate = tfd;
            double.TryParse(TxtSTaxAmt.Text, out tfd);
            objbill.Stax_Amount = tfd;
            double.TryParse(TxtEdcessRate.Text, out tfd);
            objbill.Edcess_Rate = tfd;
            double.TryParse(TxtEdcessAmt.Text, out tfd);
            objbill.Edcess_Amount = tfd;
            double.TryParse(TxtSWcessRate.Text, out tfd);
            objbill.SWcess_Rate = tfd;
            double.TryParse(TxtSWcessAmt.Text, out tfd);
            objbill.SWcess_Amount = tfd;
            double.TryParse(TxtKKcessRate.Text, out tfd);
            objbill.KKcess_Rate = tfd;
            double.TryParse(TxtKKcessAmt.Text, out tfd);
            objbill.KKcess_Amount = tfd;
            double.TryParse(TxtHECsRate.Text, out tfd);
            objbill.HEdcess_Rate = tfd;
            double.TryParse(TxtHECsAmt.Text, out tfd);
            objbill.HEdcess_Amount = tfd;
        }
        else
        {
            // For GST-dated bills, the STax boxes become SGST and the SWcess boxes become CGST. A
            // pair is kept only when both amount and rate are above zero. For example, rate 9 with
            // amount 90 is stored, while rate 9 with amount 0 stores 0 for both. When the boxes
            // are not visible, both taxes are stored as zero.
            if (TxtSTaxRate.Visible == true)
            {
                tfd = tfd1 = 0;
                double.TryParse(TxtSTaxAmt.Text, out tfd);
                double.TryParse(TxtSTaxRate.Text, out tfd1);
                if (tfd > 0 && tfd1 > 0)
                {
                    objbill.SGST_Amount = tfd;
                    objbill.SGST_Rate = tfd1;
                }
                else
                {
                    tfd = 0;
                    objbill.SGST_Amount = tfd;
                    objbill.SGST_Rate = tfd;
                }
                tfd = tfd1 = 0;
                double.TryParse(TxtSWcessAmt.Text, out tfd);
                double.TryParse(TxtSWcessRate.Text, out tfd1);
                if (tfd > 0 && tfd1 > 0)
                {
                    objbill.CGST_Amount = tfd;
                    objbill.CGST_Rate = tfd1;
                }
                else
                {
                    tfd = 0;
                    objbill.CGST_Amount = tfd;
                    objbill.CGST_Rate = tfd;
                }
            }
            else
            {
                tfd = 0;
                objbill.SGST_Rate = tfd;
                objbill.SGST_Amount = tfd;
                objbill.CGST_Rate = tfd;
                objbill.CGST_Amount = tfd;
            }

            // IGST comes from the KKcess boxes under the same rule: the amount and rate are stored
            // only when both are positive and the box is visible, and otherwise both are stored as
            // zero.
            if (TxtKKcessRate.Visible == true)
            {
                tfd = tfd1 = 0;
                double.TryParse(TxtKKcessAmt.Text, out tfd);
                double.TryParse(TxtKKcessRate.Text, out tfd1);
                if (tfd > 0 && tfd1 > 0)
                {
                    objbill.IGST_Amount = tfd;
                    objbill.IGST_Rate = tfd1;
                }
                else
                {
                    tfd = 0;
                    objbill.IGST_Rate = tfd;
                    objbill.IGST_Amount = tfd;
                }
            }
            else
            {
                tfd = 0;
                objbill.IGST_Rate = tfd;
                objbill.IGST_Amount = tfd;
            }
        }
        Int32.TryParse(TxtGrandTotal.Text, out tint);
        objbill.Grand_Total = tint;
        objbill.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        // The copies drop-down must hold a number, or Convert.ToInt16 throws. With no selected
        // cost centre, 0 is stored.
        objbill.NoofCopies_Print = Convert.ToInt16(DDLstNoofCopies.Text);
        if (DDLstCostCenter.SelectedIndex >= 0)
            objbill.CostCenter = Convert.ToInt32(DDLstCostCenter.SelectedItem.Value);
        else objbill.CostCenter = 0;
        // Place of supply is the selected item's text. It can be the state name written over the
        // blank item rather than a listed entry.
        objbill.place_ofsupply = DrpDwnState.SelectedItem.Text;
        // is gstbill
        if (Chkgstrelated.Checked == true)
            objbill.IsGstBill = 1;
        else
            objbill.IsGstBill = 0;
        // is gstbill end

        // Billing Soft Flag Check Start
        string relsoft = "";
        // Each ticked software box sets its own flag and appends "~" and its code to relsoft, in
        // the order the boxes are checked here. For example, ticking only the first two gives
        // "~1~2". ShowData splits this string on '~' to restore the boxes.
        if (chktax.Checked == true)
        {
            relsoft = "~1";
            objbill.swTax = 1;
        }
        else
            objbill.swTax = 0;

        if (chktds.Checked == true)
        {
            relsoft = relsoft + "~2";
            objbill.swTds = 1;
        }
        else
            objbill.swTds = 0;

        if (chkbal.Checked == true)
        {
            relsoft = relsoft + "~3";
            objbill.swBal = 1;
        }
        else
            objbill.swBal = 0;

        if (chkServe.Checked == true)
        {
            relsoft = relsoft + "~5";
            objbill.swServe = 1;
        }
        else
            objbill.swServe = 0;

        if (chkRoc.Checked == true)
        {
            relsoft = relsoft + "~7";
            objbill.swRoc = 1;
        }
        else
            objbill.swRoc = 0;

        if (chkCMA.Checked == true)
        {
            relsoft = relsoft + "~8";
            objbill.swCMA = 1;
        }
        else
            objbill.swCMA = 0;
        if (chkDMS.Checked == true)
        {
            relsoft = relsoft + "~12";
            objbill.swDMS = 1;
        }
        else
            objbill.swDMS = 0;

        if (chkXBRL.Checked == true)
        {
            relsoft = relsoft + "~10";
            objbill.swXBRL = 1;
        }
        else
            objbill.swXBRL = 0;

        if (chkVat.Checked == true)
        {
            relsoft = relsoft + "~6";
            objbill.swVat = 1;
        }
        else
            objbill.swVat = 0;

        if (chkGsts.Checked == true)
        {
            relsoft = relsoft + "~16";
            objbill.swGST = 1;
        }
        else
            objbill.swGST = 0;

        // When no box is ticked, the related-software value becomes "1" with swTax set, so
        // ShowData later shows the first box ticked.
        if (relsoft.Trim() == "")
        {
            relsoft = "1";
            objbill.swTax = 1;
        }

        objbill.related_soft = relsoft;
        // Billing Soft Flag Check End

        // LUT Check Start
        if (chkLUT.Checked == true)
            objbill.LUT = 1;
        else
            objbill.LUT = 0;
        objbill.LUTNO = txtlutno.Text;
        // LUT Check End

        // Check is Sez
        if (Chksez.Checked == true)
            objbill.Issez = 1;
        else
            objbill.Issez = 0;

        // The UTGST flag is the hidden value computed in Page_Load or BtnfillData_Click, not a
        // control the user sets.
        if (HdnUTGSTflag.Value.ToString() == "1")
            objbill.apply_UTGST = 1;
        else
            objbill.apply_UTGST = 0;

        // SaveBill leaves the bill id in Bill_Id, including the new id for a new bill. It is
        // copied back at once so the receipt save below, SaveGridData and later postbacks all use
        // it.
        objbill.SaveBill();
        HddnField.Value = Convert.ToString(objbill.Bill_Id);
        HdnBillId4print.Value = HddnField.Value;
        objbill = null;

        // Advance receipts are saved only after the bill id is known, because each receipt row is
        // tied to it.
        saveAdvanceReceiptData();
        // Save party to active or deactive list start
        if (rdoDeactivate.SelectedIndex > 0)
        {
            // A party status is saved only for a selected index above 0. Index 0 leaves any
            // existing record for this party and year untouched.
            Billing.BillActDeactParty objbillactdeactparty = new BillActDeactParty();
            String strYear;
            strYear = Convert.ToString(Session["Accounting_Year"]);
            objbillactdeactparty.Ass_Year = strYear;
            objbillactdeactparty.CodeNo = HdnCodeNo.Value;
            objbillactdeactparty.ActDeact = rdoDeactivate.SelectedIndex;
            objbillactdeactparty.SaveActDeactParty();
        }
        // Save party to active or deactive list end
    }
    /// <summary>
    /// Links the advance receipts held in Session["AdvGridData"] to the current bill.
    /// </summary>
    private void saveAdvanceReceiptData()
    {
        Billing.ReceiptTran objbillreceipttran;
        if (Session["AdvGridData"] != null)
        {
            DataSet dset = (DataSet)Session["AdvGridData"];
            if (dset.Tables.Count > 0)
            {
                for (int k = 0; k < dset.Tables[0].Rows.Count; k++)
                {
                    objbillreceipttran = new Billing.ReceiptTran();
                    float profloat = 0;
                    // Amount and TDS are parsed as floats, with 0 on failure. Discount,
                    // certificate and adjustment are always 0. Only rows with an amount above zero
                    // are saved and updated against the bill id, so zero-amount rows are dropped.
                    if (float.TryParse(dset.Tables[0].Rows[k]["R_Amount"].ToString(), out profloat))
                        objbillreceipttran.R_Amount = profloat;
                    else
                        objbillreceipttran.R_Amount = 0;
                    objbillreceipttran.R_Discount = 0;
                    if (float.TryParse(dset.Tables[0].Rows[k]["R_TDS"].ToString(), out profloat))
                        objbillreceipttran.R_Tds = profloat;
                    else
                        objbillreceipttran.R_Tds = 0;
                    objbillreceipttran.Certificate_Rec = 0;
                    objbillreceipttran.Adjustment_Amt = 0;
                    objbillreceipttran.Bill_Id = Convert.ToInt32(HddnField.Value);
                    objbillreceipttran.Receipt_Id = Convert.ToInt32(dset.Tables[0].Rows[k]["Receipt_id"]);
                    if (objbillreceipttran.R_Amount > 0)
                    {
                        objbillreceipttran.SaveReceiptTran();
                        objbillreceipttran.UpdateReceiptTran();
                    }
                    objbillreceipttran = null;
                }
            }
        }
    }
    #endregion
    #region "Get Grid Data"
    /// <summary>
    /// Loads and binds the line items of the bill in HddnField. It records their saved ids for
    /// SaveGridData, re-attaches the add-row key handler, and stores the first row's particular box
    /// for client focus.
    /// </summary>
    private void GetGridData()
    {
        rowCounter = 0;
        Billing.BillTran objbt = new Billing.BillTran(Convert.ToInt32(HddnField.Value));
        DataSet dset = null;
        dset = objbt.GetBillForGrid();
        // The DataSet is bound directly. TblGrid is set beforehand so SetParticularListOnBound can
        // read each row's year during binding.
        if (dset.Tables.Count > 0)
            TblGrid = dset.Tables[0];
        Grid.DataSource = dset;
        Grid.DataBind();
        SetAddNewRowEvent();
        String strpreIds = "";
        // Builds a comma-wrapped list of saved line ids, skipping rows marked "-1". For example,
        // ids 11 and 12 give ",11,12,". The list is sent with the page so SaveGridData can tell
        // which saved rows were removed.
        if (TblGrid.Rows.Count > 0)
        {
            for (int p = 0; p < TblGrid.Rows.Count; p++)
            {
                if (TblGrid.Rows[p]["BillTran_id"].ToString() != "-1")
                {
                    if (p == 0)
                        strpreIds = "," + TblGrid.Rows[p]["BillTran_id"].ToString() + ",";
                    else
                        strpreIds = strpreIds + TblGrid.Rows[p]["BillTran_id"].ToString() + ",";
                }
            }
        }
        hdnPreIds.Value = strpreIds;
        // for making bill searchable
        TextBox t;
        // Grid.Rows[0] needs the bound grid to have at least one row, or this indexing throws.
        t = (TextBox)Grid.Rows[0].FindControl("TxtParticular");
        HdnFirstRowFocus.Value = t.ClientID;
    }
    #endregion
    #region "Add New Row"
    /// <summary>
    /// CollectData first captures what the user typed, because rebinding rebuilds the grid. The new
    /// row gets serial number count+1 (three rows give 4), empty text, line id "-1" so it is
    /// inserted on save, and both flag columns set.
    /// </summary>
    protected void BtnPAdd_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        TblGrid = CollectData();
        TblGrid.Rows.Add((TblGrid.Rows.Count) + 1, "", "", "", "", "-1", 1, 1);
        Grid.DataSource = TblGrid;
        Grid.DataBind();
        SetAddNewRowEvent();
    }
    #endregion
    #region "Delete Row"
    /// <summary>
    /// Removes one grid row without saving. HdnRowNumber is 1-based, so row 2 deletes index 1. A
    /// blank value returns with no change.
    /// </summary>
    protected void BtnPDelete_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        if (HdnRowNumber.Value.ToString().Trim() == "")
            return;
        TblGrid = CollectData();
        // CollectData creates its rows in the Added state, so Delete removes the row outright. Its
        // saved id then drops out of the grid, and SaveGridData deletes that id on the next save.
        TblGrid.Rows[Convert.ToInt32(HdnRowNumber.Value.ToString()) - 1].Delete();
        Grid.DataSource = TblGrid;
        Grid.DataBind();
        SetAddNewRowEvent();
        HdngridDel.Value = "1";
        // After the row is gone, the client totals script is registered to recompute the total and
        // tax boxes.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex20", "GridColumnTotal(0," + Grid.ClientID + ",3, document.getElementById('TxtTotal') ,document.getElementById('TxtSTaxRate') ,document.getElementById('TxtSTaxAmt'),document.getElementById('TxtSWcessRate'),document.getElementById('TxtSWcessAmt'),document.getElementById('TxtKKcessRate'),document.getElementById('TxtKKcessAmt'),document.getElementById('TxtEdcessRate'),document.getElementById('TxtEdcessAmt'),document.getElementById('TxtHECsRate'),document.getElementById('TxtHECsAmt'),document.getElementById('TxtGrandTotal'),document.getElementById('HdnStaxRounded'));", true);
    }
    #endregion
    #region "Save Grid Data"
    /// <summary>
    /// Writes each grid row as a bill line, then deletes saved lines no longer in the grid. Cells
    /// are read by position, so they must match the grid layout: cell 1 particular, 2 service code,
    /// 3 year list, 4 amount with the hidden id at Controls[3], 5 tax tick and 6 regular-work tick.
    /// </summary>
    private void SaveGridData()
    {
        Billing.BillTran objbt = new Billing.BillTran();
        objbt.Bill_Id = Convert.ToInt32(HddnField.Value);

        float t = 0;
        int dtin = -1;

        string strpreIds = "";
        string strPages = "";
        bool bstax = false;
        bool breg = false;
        string servcode = "";

        for (int i = 0; i < Grid.Rows.Count; i++)
        {
            objbt = new Billing.BillTran(Convert.ToInt32(HddnField.Value));
            var chkstaxAsobject = Grid.Rows[i].Cells[5].Controls[1];
            var chkregAsobject = Grid.Rows[i].Cells[6].Controls[1];
            bstax = ((CheckBox)chkstaxAsobject).Checked;
            breg = ((CheckBox)chkregAsobject).Checked;
            if (bstax)
                objbt.Isstax = 1;
            else
                objbt.Isstax = 0;
            if (breg)
                objbt.Isregwork = 1;
            else
                objbt.Isregwork = 0;

            objbt.Particular = ((TextBox)Grid.Rows[i].Cells[1].Controls[1]).Text.Trim();
            servcode = ((TextBox)Grid.Rows[i].Cells[2].Controls[1]).Text.Trim();
            // Only the part of the service code before the first '-' is stored. "S12-Legal" gives
            // "S12", and a code with no dash is stored whole.
            objbt.servicecode = servcode.Split('-')[0].ToString();
            objbt.Ass_Year = ((DropDownList)Grid.Rows[i].Cells[3].Controls[1]).Text.Trim();

            if (float.TryParse(((TextBox)Grid.Rows[i].Cells[4].Controls[1]).Text.Trim(), out t))
                objbt.Amount = t;
            else
                objbt.Amount = 0;
            // A row with an empty particular and a zero amount is skipped. Its id is not added to
            // strPages, so if it was saved before, it is deleted below.
            if (objbt.Particular == "" && objbt.Amount == 0)
                continue;
            // A hidden id of -1, or one that does not parse, makes SaveBillTran insert a new line.
            // Any other id updates that line and is collected in strPages.
            if (int.TryParse(((HiddenField)Grid.Rows[i].Cells[4].Controls[3]).Value.Trim(), out dtin))
                objbt.BillTran_Id = dtin;
            else objbt.BillTran_Id = -1;
            if (objbt.BillTran_Id != -1)
                strPages = strPages + objbt.BillTran_Id.ToString() + ",";
            objbt.SaveBillTran();
            objbt = null;
        }
        strpreIds = hdnPreIds.Value;
        if (strpreIds != "")
        {
            string[] strsearch = strPages.Split(',');
            for (int i = 0; i < strsearch.Length; i++)
            {
                strPages = "," + strsearch[i] + ",";
                if (strpreIds.Contains(strPages))
                    strpreIds = strpreIds.Replace(strPages, ",");
            }
            if (strpreIds != "" && strpreIds != ",")
            {
                string[] strarraydel = strpreIds.Split(',');
                for (int i = 0; i < strarraydel.Length; i++)
                {
                    strPages = "," + strarraydel[i] + ",";
                    if (strarraydel[i] != "")
                    {
                        objbt = new Billing.BillTran();
                        objbt.Bill_Id = Convert.ToInt32(HddnField.Value);
                        objbt.BillTran_Id = Convert.ToInt32(strarraydel[i]);
                        objbt.DeleteByBillTranId();
                    }
                }
            }
        }
    }
    #endregion
    #region "Search Bill"
    /// <summary>
    /// Saves first when HdnSave is "true", resets PrevFlag and opens the bill search page.
    /// </summary>
    protected void BtnSearch_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        if (Convert.ToBoolean(HdnSave.Value) == true)
            BtnSave_Click(BtnSave, null);
        Session["PrevFlag"] = "0";
        Response.Redirect("FrmBillSearch.aspx");
    }
    #endregion
    #region "Show Data"
    /// <summary>
    /// Loads the bill in HddnField into the header controls. It chooses between the older tax
    /// fields and the SGST/CGST/IGST fields by bill date, and sets tmpCGST_IGST for
    /// BtnfillData_Click.
    /// </summary>
    private void ShowData()
    {
        Billing.BillMaster objbm = new Billing.BillMaster(Convert.ToInt32(HddnField.Value), "GETDETAILS");

        HdnCodeNo.Value = objbm.CodeNo;
        // Code to check is gstapplicable
        if (objbm.IsGstBill == 1)
            Chkgstrelated.Checked = true;
        else
            Chkgstrelated.Checked = false;


        // Code to check is sez
        if (objbm.Issez == 1)
            Chksez.Checked = true;
        else
            Chksez.Checked = false;

        if (objbm.LUT == 1)
            chkLUT.Checked = true;
        else
            chkLUT.Checked = false;

        // Soft Related Start
        chktax.Checked = false;
        chktds.Checked = false;
        chkbal.Checked = false;
        chkServe.Checked = false;
        chkRoc.Checked = false;
        chkCMA.Checked = false;
        chkDMS.Checked = false;
        chkXBRL.Checked = false;
        chkVat.Checked = false;
        chkGsts.Checked = false;
        // The stored string splits on '~'. "~1~2" gives "", "1" and "2", so only the first two
        // boxes are ticked and the empty piece matches none.
        string strrelsoft = objbm.related_soft;
        string[] strarr = strrelsoft.Split('~');
        for (int k = 0; k < strarr.Length; k++)
        {
            if (strarr[k] == "1")
                chktax.Checked = true;
            if (strarr[k] == "2")
                chktds.Checked = true;
            if (strarr[k] == "3")
                chkbal.Checked = true;
            if (strarr[k] == "5")
                chkServe.Checked = true;
            if (strarr[k] == "7")
                chkRoc.Checked = true;
            if (strarr[k] == "8")
                chkCMA.Checked = true;
            if (strarr[k] == "12")
                chkDMS.Checked = true;
            if (strarr[k] == "10")
                chkXBRL.Checked = true;
            if (strarr[k] == "6")
                chkVat.Checked = true;
            if (strarr[k] == "16")
                chkGsts.Checked = true;
        }
        // Soft Related End

        // LUT Related Start
        txtlutno.Text = objbm.LUTNO;
        // LUT Related End
        txtgstin.Text = objbm.GstinNo;
        // The place of supply is kept in ggPlaceofsupply so BtnfillData_Click, which runs next in
        // the callers, does not replace it with the party's address state.
        ggPlaceofsupply = objbm.place_ofsupply;
        DrpDwnState.SelectedValue = "0";
        DrpDwnState.SelectedItem.Text = objbm.place_ofsupply;
        // TxtCodeNo shows the display code derived from the stored CodeNo, while HdnCodeNo keeps
        // the stored one. PreviousValue is updated so the client blur check sees no change.
        TxtCodeNo.Text = Fun.GetClientCode(objbm.CodeNo);
        txtforun.Text = objbm.Forum;
        txtcaseref.Text = objbm.CaseRef;
        TxtCodeNo.Attributes.Add("PreviousValue", TxtCodeNo.Text);
        TxtBillNo.Text = objbm.Bill_No;
        TxtBillNo.Enabled = false;
        // The stored date is shown as dd/MM/yyyy. before17 below uses the same rule as SaveData:
        // true for dates on or after the cut-off, which sets Hdngstapplicable to "1".
        TxtBillDate.Text = Convert.ToString(Convert.ToDateTime(objbm.Bill_Date).ToString("dd/MM/yyyy"));
        bool before17 = true;
        if (Convert.ToDateTime(TxtBillDate.Text) < Convert.ToDateTime("01-jul-2017"))
            before17 = false;
        if (before17)
            Hdngstapplicable.Value = "1";
        else
            Hdngstapplicable.Value = "0";
        TxtTotal.Text = objbm.Total_Amount.ToString();

        // A nonzero older tax rate on a pre-cut-off bill shows the five older taxes. "#######.##"
        // prints 9 as "9", 12.5 as "12.5" and 0 as an empty box. With rounding on, Math.Round
        // rounds halves to even, so 12.5 shows "12" and 13.5 shows "14". Otherwise "######0.00"
        // shows 90 as "90.00".
        if (objbm.Stax_Rate != 0)
        {
            if (before17 == false)
            {
                ChkBoxSTax.Checked = true;
                TxtSTaxRate.Text = objbm.Stax_Rate.ToString("#######.##");
                TxtEdcessRate.Text = objbm.Edcess_Rate.ToString("#######.##");
                TxtSWcessRate.Text = objbm.SWcess_Rate.ToString("#######.##");
                TxtKKcessRate.Text = objbm.KKcess_Rate.ToString("#######.##");
                TxtHECsRate.Text = objbm.HEdcess_Rate.ToString("#######.##");
                if ((HdnStaxRounded.Value == "1"))
                {
                    TxtSTaxAmt.Text = Math.Round(objbm.Stax_Amount, 0).ToString("#######");
                    TxtSWcessAmt.Text = Math.Round(objbm.SWcess_Amount, 0).ToString("#######");
                    TxtKKcessAmt.Text = Math.Round(objbm.KKcess_Amount, 0).ToString("#######");
                    // When the stored education cess amount is zero, both cess amount boxes show
                    // "0" instead of an empty box.
                    if (objbm.Edcess_Amount.ToString() == "0.00" || objbm.Edcess_Amount.ToString() == "0")
                    {
                        TxtEdcessAmt.Text = "0";
                        TxtHECsAmt.Text = "0";
                    }
                    else
                    {
                        TxtEdcessAmt.Text = Math.Round(objbm.Edcess_Amount, 0).ToString("#######");
                        TxtHECsAmt.Text = Math.Round(objbm.HEdcess_Amount, 0).ToString("#######");
                    }
                }
                else
                {
                    TxtSTaxAmt.Text = objbm.Stax_Amount.ToString("######0.00");
                    TxtEdcessAmt.Text = objbm.Edcess_Amount.ToString("######0.00");
                    TxtSWcessAmt.Text = objbm.SWcess_Amount.ToString("######0.00");
                    TxtKKcessAmt.Text = objbm.KKcess_Amount.ToString("######0.00");
                    TxtHECsAmt.Text = objbm.HEdcess_Amount.ToString("######0.00");
                }
            }
            else
            {
                // On a GST-dated bill with a nonzero rate field, the SGST, CGST and IGST values
                // fill the reused STax, SWcess and KKcess boxes, with the same formats and
                // rounding as above.
                ChkBoxSTax.Checked = true;
                TxtSTaxRate.Text = objbm.SGST_Rate.ToString("#######.##");
                TxtSWcessRate.Text = objbm.CGST_Rate.ToString("#######.##");
                TxtKKcessRate.Text = objbm.IGST_Rate.ToString("#######.##");
                if ((HdnStaxRounded.Value == "1"))
                {
                    TxtSTaxAmt.Text = Math.Round(objbm.SGST_Amount, 0).ToString("#######");
                    TxtSWcessAmt.Text = Math.Round(objbm.CGST_Amount, 0).ToString("#######");
                    TxtKKcessAmt.Text = Math.Round(objbm.IGST_Amount, 0).ToString("#######");
                }
                else
                {
                    TxtSTaxAmt.Text = objbm.SGST_Amount.ToString("#######0.00");
                    TxtSWcessAmt.Text = objbm.CGST_Amount.ToString("#######0.00");
                    TxtKKcessAmt.Text = objbm.IGST_Amount.ToString("#######0.00");
                }

            }
        }
        else
        {
            // With no older tax rate, every tax box is cleared first. For GST-dated bills,
            // ChkBoxSTax is then ticked only when the three GST amounts add up to more than zero,
            // and the GST values are shown.
            ChkBoxSTax.Checked = false;
            TxtSTaxRate.Text = "";
            TxtSTaxAmt.Text = "";
            TxtEdcessRate.Text = "";
            TxtEdcessAmt.Text = "";
            TxtHECsRate.Text = "";
            TxtHECsAmt.Text = "";
            TxtSWcessRate.Text = "";
            TxtSWcessAmt.Text = "";
            TxtKKcessRate.Text = "";
            TxtKKcessAmt.Text = "";
            if (before17)
            {
                if ((objbm.SGST_Amount + objbm.CGST_Amount + objbm.IGST_Amount) > 0)
                    ChkBoxSTax.Checked = true;
                else
                    ChkBoxSTax.Checked = false;
                TxtSTaxRate.Text = objbm.SGST_Rate.ToString("#######.##");
                TxtSWcessRate.Text = objbm.CGST_Rate.ToString("#######.##");
                TxtKKcessRate.Text = objbm.IGST_Rate.ToString("#######.##");
                if ((HdnStaxRounded.Value == "1"))
                {
                    TxtSTaxAmt.Text = Math.Round(objbm.SGST_Amount, 0).ToString("#######");
                    TxtSWcessAmt.Text = Math.Round(objbm.CGST_Amount, 0).ToString("#######");
                    TxtKKcessAmt.Text = Math.Round(objbm.IGST_Amount, 0).ToString("#######");
                }
                else
                {
                    TxtSTaxAmt.Text = objbm.SGST_Amount.ToString("#######0.00");
                    TxtSWcessAmt.Text = objbm.CGST_Amount.ToString("#######0.00");
                    TxtKKcessAmt.Text = objbm.IGST_Amount.ToString("#######0.00");
                }
            }
        }
        TxtGrandTotal.Text = objbm.Grand_Total.ToString();
        DDLstNoofCopies.Text = Convert.ToString(objbm.NoofCopies_Print);
        if (objbm.CostCenter > 0)
            DDLstCostCenter.SelectedValue = Convert.ToString(objbm.CostCenter);
        // For GST-dated bills, an SGST amount fixes the intra-state display (1), and otherwise an
        // IGST amount fixes the inter-state display (2). When both are zero, the value stays -1.
        if (before17)
        {
            if (objbm.SGST_Amount > 0)
            {
                tmpCGST_IGST = 1;
            }
            else if (objbm.IGST_Amount > 0)
            {
                tmpCGST_IGST = 2;
            }
        }
    }
    #endregion
    #region "Clear All"
    /// <summary>
    /// Resets the form to a blank new bill. Tax defaults come back as 9, 9 and 18 for the reused
    /// boxes. The copies count returns to the session value unless that value is empty or "0".
    /// HddnField becomes "-1", so GetGridData loads the grid for a new bill.
    /// </summary>
    private void ClearAll()
    {
        // Soft Related Start
        chktax.Checked = false;
        chktds.Checked = false;
        chkbal.Checked = false;
        chkServe.Checked = false;
        chkRoc.Checked = false;
        chkCMA.Checked = false;
        chkDMS.Checked = false;
        chkXBRL.Checked = false;
        chkVat.Checked = false;
        chkGsts.Checked = false;
        ggPlaceofsupply = "";
        // Soft Related End
        rdoDeactivate.SelectedIndex = 0;
        TxtCodeNo.Text = "";
        TxtCodeNo.Attributes.Add("PreviousValue", TxtCodeNo.Text);
        HdnCodeNo.Value = "";
        TxtBillNo.Text = "";
        TxtPartyName.Text = "";
        TxtAddress.Text = "";
        txtgstin.Text = "";
        DrpDwnState.SelectedValue = "0";
        DrpDwnState.SelectedItem.Text = "";
        if (Convert.ToString(Session["NoofCopies_Print"]) != "" && Convert.ToString(Session["NoofCopies_Print"]) != "0")
            DDLstNoofCopies.SelectedValue = Convert.ToString(Session["NoofCopies_Print"]);
        TxtReturnIncome.Text = "";
        Txtoutprev.Text = "";
        TxtPrevReturnIncome.Text = "";
        TxtTotal.Text = "";
        TxtGrandTotal.Text = "";
        ChkBoxSTax.Checked = Convert.ToBoolean(Session["Stax_Applicable"]);
        TxtSTaxRate.Text = "9";
        TxtSWcessRate.Text = "9";
        TxtKKcessRate.Text = "18";
        TxtEdcessRate.Text = Convert.ToString(Session["EdCess_Rate"]);
        TxtHECsRate.Text = Convert.ToString(Session["HEdCess_Rate"]);
        // The cost centre goes back to the first entry unless Session["KeepLastCostCenter"] is
        // true, in which case the last choice stays for the next bill.
        if (DDLstCostCenter.Items.Count > 0
            && !Convert.ToBoolean(System.Web.HttpContext.Current.Session["KeepLastCostCenter"]))
            DDLstCostCenter.SelectedIndex = 0;
        TxtSTaxAmt.Text = "";
        TxtEdcessAmt.Text = "";
        TxtSWcessAmt.Text = "";
        TxtKKcessAmt.Text = "";
        TxtHECsAmt.Text = "";
        TxtBillNo1.Text = "";
        TxtBillDate1.Text = "";
        TxtBillAmt1.Text = "";
        TxtBillNo2.Text = "";
        TxtBillDate2.Text = "";
        TxtBillAmt2.Text = "";
        LblAdAmt.Text = "";

        txtforun.Text = "";
        txtcaseref.Text = "";

        Chksez.Checked = false;

        chkLUT.Checked = false;
        txtlutno.Text = "";
        Chkgstrelated.Checked = false;
        btnp1.Visible = false;
        btnp2.Visible = false;
        BtnAdRec.Style.Add("visibility", "hidden");
        HddnField.Value = "-1";
        Session["Bill_id"] = "-1";
        GetGridData();
    }
    #endregion
    #region "Enable Disable All"
    /// <summary>
    /// Locks or unlocks the editable header controls and grid in one place, and records the state
    /// in HdnEnableD ("1" or "0") for the client validation calls.
    /// </summary>
    private void EnableDisableAll(bool flag)
    {
        HdnEnableD.Value = flag ? "1" : "0";
        Chksez.Enabled = flag;
        Chkgstrelated.Enabled = flag;
        DrpDwnState.Enabled = flag;
        txtgstin.Enabled = flag;
        rdoDeactivate.Enabled = flag;
        TxtCodeNo.Enabled = flag;
        DDLstCostCenter.Enabled = flag;
        TxtBillDate.Enabled = flag;
        PnlParticulars.Enabled = flag;

        chktax.Enabled = flag;
        chktds.Enabled = flag;
        chkbal.Enabled = flag;
        chkServe.Enabled = flag;
        chkRoc.Enabled = flag;
        chkCMA.Enabled = flag;
        chkDMS.Enabled = flag;
        chkXBRL.Enabled = flag;
        chkVat.Enabled = flag;
        chkGsts.Enabled = flag;

        chkLUT.Enabled = flag;
        txtlutno.Enabled = flag;
        // A ticked SEZ box always disables the tax checkbox, whatever the flag.
        if (Chksez.Checked == true)
            ChkBoxSTax.Enabled = false;
        else
            ChkBoxSTax.Enabled = flag;
        // The tax rate boxes follow the flag only when tax applies to the company session.
        // Otherwise they stay disabled in both modes.
        if (Convert.ToBoolean(Session["Stax_Applicable"]) == true)
        {
            TxtSTaxRate.Enabled = flag;
            TxtSWcessRate.Enabled = flag;
            TxtKKcessRate.Enabled = flag;
            TxtEdcessRate.Enabled = flag;
            TxtHECsRate.Enabled = flag;
        }
        else
        {
            TxtSTaxRate.Enabled = false;
            TxtSWcessRate.Enabled = false;
            TxtKKcessRate.Enabled = false;
            TxtEdcessRate.Enabled = false;
            TxtHECsRate.Enabled = false;
        }
        BtnSelectParty.Enabled = flag;
        txtforun.Enabled = flag;
        txtcaseref.Enabled = flag;
        BtnPAdd.Enabled = flag;
        BtnPDelete.Enabled = flag;
        // A typed bill number is editable only in "Manually" mode, and only while the form is
        // enabled.
        if (flag == true)
        {
            if (Convert.ToString(Session["Bill_Choice"]) == "Manually")
                TxtBillNo.Enabled = true;
        }
        else if (flag == false && Convert.ToString(Session["Bill_Choice"]) == "Manually")
            TxtBillNo.Enabled = false;
        if (searchBtpress == false)
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sconload", "onload();", true);
    }
    #endregion
    #region "Edit Bill"

    /// <summary>
    /// Saves first when needed, then unlocks the form. Party code, date, bill number and party
    /// selection stay locked, so only the bill's contents can change.
    /// </summary>
    protected void BtnEdit_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null && !(new Billing.clsComman().checkSwRights()))
            Response.Redirect("~/Default.aspx");
        mFlag.Value = "-1";
        if (Convert.ToBoolean(HdnSave.Value) == true)
            BtnSave_Click(BtnSave, null);
        EnableDisableAll(true);
        TxtCodeNo.Enabled = false;
        TxtBillDate.Enabled = false;
        TxtBillNo.Enabled = false;
        BtnSelectParty.Enabled = false;
        // For Check LUT is EDITABLE OR NOT
        trLUT.Visible = true;
    }
    #endregion
    #region "Add New Bill"
    /// <summary>
    /// When HdnSave is "true", BtnSave_Click saves and, if HdnClear is "0", clears. Otherwise the
    /// form is cleared directly. HdnFromAdd marks that the request came from Add.
    /// </summary>
    protected void BtnAdd_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        if (Convert.ToBoolean(HdnSave.Value) == true)
            BtnSave_Click(BtnSave, e);
        else
        {
            ClearAll();
            EnableDisableAll(true);
        }
        HdnNewRowInfo.Value = "0";
        // For enabling Party Selection
        if (System.Web.HttpContext.Current.Session["Software"] != null && System.Web.HttpContext.Current.Session["Software"] != "")
        {
            if (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuTax" || (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuTds") || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuGst")
                BtnSelectParty.Visible = true;
        }
        HdnFromAdd.Value = "1";
    }
    #endregion
    #region "Delete Bill"
    /// <summary>
    /// Deletes the current bill after the login, rights and delete-permission checks. The bill is
    /// removed only when IsDeletableBill leaves DeletableBill at 0: the master first, then its
    /// lines, then the form is cleared. Any other value shows an alert asking for the receipt to be
    /// deleted first.
    /// </summary>
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null && !(new Billing.clsComman().checkSwRights()))
            Response.Redirect("~/Default.aspx");
        if (CalriMex.UserPermission.GetSw(4, 15) == false)
        {
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"You Do Not Have Permission for Delete Bill.\");", true);
            return;
        }
        mFlag.Value = "-1";
        Billing.BillMaster objbm = new Billing.BillMaster(Convert.ToInt32(HddnField.Value));
        objbm.IsDeletableBill();
        if (objbm.DeletableBill == 0)
        {
            objbm.DeleteBill();
            Billing.BillTran objbt = new Billing.BillTran(Convert.ToInt32(HddnField.Value));
            objbt.DeleteByBillId();
            ClearAll();
        }
        else
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"Receipt Prepared against this bill.First delete receipt.\");", true);
    }
    #endregion
    #region "Top Bill"
    /// <summary>
    /// Moves to the first bill for the company, year and bill type. The four navigation handlers
    /// share this pattern: save if pending, find the target id, set GST applicability from its
    /// date, then show it read-only or alert when no id above 0 is found.
    /// </summary>
    protected void BtnTop_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        if (Convert.ToBoolean(HdnSave.Value) == true)
            BtnSave_Click(BtnSave, null);

        Billing.BillMaster objbm = new Billing.BillMaster(Convert.ToInt32(HddnField.Value));
        objbm.Company_Id = Convert.ToInt32(Session["Company_id"]);
        objbm.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        objbm.Isreim = getisReimBill();
        objbm.SelectTopBill_Id();
        HddnField.Value = Convert.ToString(objbm.Bill_Id);
        HdnBillId4print.Value = HddnField.Value;
        bool before17 = true;
        // When no bill is found, the date is empty and Hdngstapplicable stays "1".
        if (objbm.Bill_Date != null && objbm.Bill_Date.Trim() != "")
        {
            if (Convert.ToDateTime(objbm.Bill_Date) < Convert.ToDateTime("01-jul-2017"))
                before17 = false;
        }
        if (before17)
            Hdngstapplicable.Value = "1";
        else
            Hdngstapplicable.Value = "0";
        if (Convert.ToInt32(HddnField.Value) > 0)
        {
            tmpCGST_IGST = -1;
            ShowData();
            BtnfillData_Click(BtnfillData, null);
            GetGridData();
            EnableDisableAll(false);
        }
        else
        {
            string message = "No Record Found";
            ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('" + message + "'); </script>");
        }
    }
    #endregion
    #region "Bottom Bill"
    /// <summary>
    /// Moves to the last bill for the company, year and bill type, using the same save, find, show
    /// and lock sequence as BtnTop_Click.
    /// </summary>
    protected void BtnBottom_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        if (Convert.ToBoolean(HdnSave.Value) == true)
            BtnSave_Click(BtnSave, null);
        Billing.BillMaster objbm = new Billing.BillMaster(Convert.ToInt32(HddnField.Value));
        objbm.Company_Id = Convert.ToInt32(Session["Company_id"]);
        objbm.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        objbm.Isreim = getisReimBill();
        objbm.SelectBottomBill_Id();
        HddnField.Value = Convert.ToString(objbm.Bill_Id);
        HdnBillId4print.Value = HddnField.Value;
        bool before17 = true;
        if (objbm.Bill_Date != null && objbm.Bill_Date.Trim() != "")
        {
            if (Convert.ToDateTime(objbm.Bill_Date) < Convert.ToDateTime("01-jul-2017"))
                before17 = false;
        }
        if (before17)
            Hdngstapplicable.Value = "1";
        else
            Hdngstapplicable.Value = "0";
        if (Convert.ToInt32(HddnField.Value) > 0)
        {
            tmpCGST_IGST = -1;
            ShowData();
            BtnfillData_Click(BtnfillData, null);
            GetGridData();
            EnableDisableAll(false);
        }
        else
        {
            string message = "No Record Found";
            ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('" + message + "'); </script>");
        }
    }
    #endregion
    #region "Next Bill"
    /// <summary>
    /// Moves forward from the current bill. An unsaved bill (id -1) has no position, so it goes to
    /// the bottom bill instead.
    /// </summary>
    protected void BtnNext_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        if (Convert.ToBoolean(HdnSave.Value) == true)
            BtnSave_Click(BtnSave, null);
        Billing.BillMaster objbm = new Billing.BillMaster(Convert.ToInt32(HddnField.Value));
        objbm.Company_Id = Convert.ToInt32(Session["Company_id"]);
        objbm.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        objbm.Isreim = getisReimBill();
        if (Convert.ToInt32(HddnField.Value) == -1)
            objbm.SelectBottomBill_Id();
        else
            objbm.SelectNextBill_Id();
        HddnField.Value = Convert.ToString(objbm.Bill_Id);
        HdnBillId4print.Value = HddnField.Value;
        bool before17 = true;
        if (objbm != null && objbm.Bill_Date != null && objbm.Bill_Date.Trim() != "")
        {
            if (Convert.ToDateTime(objbm.Bill_Date) < Convert.ToDateTime("01-jul-2017"))
                before17 = false;
        }
        if (before17)
            Hdngstapplicable.Value = "1";
        else
            Hdngstapplicable.Value = "0";
        if (Convert.ToInt32(HddnField.Value) > 0)
        {
            tmpCGST_IGST = -1;
            ShowData();
            BtnfillData_Click(BtnfillData, null);
            GetGridData();
            EnableDisableAll(false);
        }
        else
        {
            string message = "No Record Found";
            ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('" + message + "'); </script>");
        }
    }
    #endregion
    #region "Previous Bill"
    /// <summary>
    /// Moves back from the current bill. An unsaved bill goes to the bottom bill, as in
    /// BtnNext_Click.
    /// </summary>
    protected void BtnPrevious_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        if (Convert.ToBoolean(HdnSave.Value) == true)
            BtnSave_Click(BtnSave, null);
        Billing.BillMaster objbm = new Billing.BillMaster(Convert.ToInt32(HddnField.Value));
        objbm.Company_Id = Convert.ToInt32(Session["Company_id"]);
        objbm.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        objbm.Isreim = getisReimBill();
        if (Convert.ToInt32(HddnField.Value) == -1)
            objbm.SelectBottomBill_Id();
        else
            objbm.SelectPrevioustBill_Id();
        HddnField.Value = Convert.ToString(objbm.Bill_Id);
        HdnBillId4print.Value = HddnField.Value;
        bool before17 = true;
        if (objbm.Bill_Date != null && objbm.Bill_Date.Trim() != "")
        {
            if (Convert.ToDateTime(objbm.Bill_Date) < Convert.ToDateTime("01-jul-2017"))
                before17 = false;
        }
        if (before17)
            Hdngstapplicable.Value = "1";
        else
            Hdngstapplicable.Value = "0";
        if (Convert.ToInt32(HddnField.Value) > 0)
        {
            tmpCGST_IGST = -1;
            ShowData();
            BtnfillData_Click(BtnfillData, null);
            GetGridData();
            EnableDisableAll(false);
        }
        else
        {
            string message = "No Record Found";
            ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('" + message + "'); </script>");
        }
    }
    #endregion
    #region "Receipt Preparation"
    /// <summary>
    /// Opens receipt entry for the current party. A pending save runs with HdnClear "1", so the
    /// form is not cleared and the party code is still present for the redirect. Receipt_id -1 asks
    /// the receipt page for a new receipt.
    /// </summary>
    protected void BtnReceipt_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null && !(new Billing.clsComman().checkSwRights()))
            Response.Redirect("~/Default.aspx");
        if (CalriMex.UserPermission.GetSw(3, 15) == true)
        {
            mFlag.Value = "-1";
            if (Convert.ToBoolean(HdnSave.Value) == true)
            {
                HdnClear.Value = "1";
                BtnSave_Click(BtnSave, null);
            }


            if (TxtCodeNo.Text == "")
            {
                ClientScript.RegisterClientScriptBlock(this.GetType(), this.ClientID, "javascript:alert('Client Code Not Found')", true);
                return;
            }
            Session["Receipt_id"] = -1;
            Response.Redirect("FrmReceipt.aspx?CodeNo=" + HdnCodeNo.Value + "&RefCodeNo=" + TxtCodeNo.Text);
        }
        else
            ClientScript.RegisterStartupScript(this.GetType(), "ex1", "alert('You Do Not Have Permission For Prepare Receipt');", true);
    }
    #endregion
    #region "Grid's Functions"
    /// <summary>
    /// For each data row, wires row selection, fills the year list, and attaches the client totals
    /// handler to the amount box and the tax tick. The GST or older function is chosen from
    /// Hdngstapplicable, and 4 is passed as the amount column index.
    /// </summary>
    protected void Grid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if ((e.Row.RowType == DataControlRowType.DataRow))
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("OnClick", "SelectRow(this)");
            SetParticularListOnBound(e);
            TextBox amt = (TextBox)e.Row.FindControl("TxtAmount");
            if (Hdngstapplicable.Value.ToString() == "1")
            {
                amt.Attributes.Add("OnBlur", "GridColumnTotalGst(" + amt.ClientID + "," + Grid.ClientID + ",4," + TxtTotal.ClientID + "," + TxtSTaxRate.ClientID + "," + TxtSTaxAmt.ClientID + "," + TxtSWcessRate.ClientID + "," + TxtSWcessAmt.ClientID + "," + TxtKKcessRate.ClientID + "," + TxtKKcessAmt.ClientID + "," + TxtEdcessRate.ClientID + "," + TxtEdcessAmt.ClientID + "," + TxtHECsRate.ClientID + "," + TxtHECsAmt.ClientID + "," + TxtGrandTotal.ClientID + "," + HdnStaxRounded.ClientID + ")");
            }
            else
            {
                amt.Attributes.Add("OnBlur", "GridColumnTotalNew(" + amt.ClientID + "," + Grid.ClientID + ",4," + TxtTotal.ClientID + "," + TxtSTaxRate.ClientID + "," + TxtSTaxAmt.ClientID + "," + TxtSWcessRate.ClientID + "," + TxtSWcessAmt.ClientID + "," + TxtKKcessRate.ClientID + "," + TxtKKcessAmt.ClientID + "," + TxtEdcessRate.ClientID + "," + TxtEdcessAmt.ClientID + "," + TxtHECsRate.ClientID + "," + TxtHECsAmt.ClientID + "," + TxtGrandTotal.ClientID + "," + HdnStaxRounded.ClientID + ")");
            }
            CheckBox chkb = (CheckBox)e.Row.FindControl("chkservicetax");
            if (Hdngstapplicable.Value.ToString() == "0")
            {
                chkb.Attributes.Add("OnClick", "GridColumnTotalNew(" + amt.ClientID + "," + Grid.ClientID + ",4," + TxtTotal.ClientID + "," + TxtSTaxRate.ClientID + "," + TxtSTaxAmt.ClientID + "," + TxtSWcessRate.ClientID + "," + TxtSWcessAmt.ClientID + "," + TxtKKcessRate.ClientID + "," + TxtKKcessAmt.ClientID + "," + TxtEdcessRate.ClientID + "," + TxtEdcessAmt.ClientID + "," + TxtHECsRate.ClientID + "," + TxtHECsAmt.ClientID + "," + TxtGrandTotal.ClientID + "," + HdnStaxRounded.ClientID + ")");
            }
            else
            {
                chkb.Attributes.Add("OnClick", "GridColumnTotalGst(" + amt.ClientID + "," + Grid.ClientID + ",4," + TxtTotal.ClientID + "," + TxtSTaxRate.ClientID + "," + TxtSTaxAmt.ClientID + "," + TxtSWcessRate.ClientID + "," + TxtSWcessAmt.ClientID + "," + TxtKKcessRate.ClientID + "," + TxtKKcessAmt.ClientID + "," + TxtEdcessRate.ClientID + "," + TxtEdcessAmt.ClientID + "," + TxtHECsRate.ClientID + "," + TxtHECsAmt.ClientID + "," + TxtGrandTotal.ClientID + "," + HdnStaxRounded.ClientID + ")");
            }
        }
    }
    /// <summary>
    /// Builds the year list for each grid row: a blank first entry, then "i-(i+1)" from yy down to
    /// 2001. yy is the next calendar year when today's month is after March. For example, in month
    /// 5 of year Y the list starts "Y+1-Y+2" and ends "2001-2002".
    /// </summary>
    private DataTable getAssyear()
    {
        DataTable tblyear = new DataTable("assyear");
        tblyear.Columns.Add("syear");
        tblyear.Columns.Add("year");
        tblyear.Rows.Add("", "");
        DateTime d = DateTime.Today;
        int yy = d.Year;
        if (System.DateTime.Today.Month > 3)
            yy++;
        int i = yy;
        string strr2;
        for (; i > 2000; i--)
        {
            strr2 = i.ToString() + "-" + Convert.ToString(i + 1);
            tblyear.Rows.Add(strr2, strr2);
        }
        return tblyear;
    }
    /// <summary>
    /// Fills the row's year list and selects the year stored in TblGrid at rowCounter. A stored
    /// year outside the list makes the SelectedValue assignment throw. The service-code box gets a
    /// focus handler that receives the particulars list and the row's year list.
    /// </summary>
    private void SetParticularListOnBound(GridViewRowEventArgs e)
    {
        if ((e.Row.RowType == DataControlRowType.DataRow))
        {

            DropDownList DdlParticular;
            DdlParticular = (DropDownList)e.Row.FindControl("DDLstAssYear");
            DdlParticular.DataSource = getAssyear();
            DdlParticular.DataTextField = "syear";
            DdlParticular.DataValueField = "year";
            DdlParticular.DataBind();

            TextBox TxtParticulars;
            TxtParticulars = (TextBox)e.Row.FindControl("txtservicecode");
            TxtParticulars.Attributes.Add("onfocus", "SetAssYear(" + Lst.ClientID + "," + DdlParticular.ClientID + "," + TxtParticulars.ClientID + ")");
            DdlParticular.SelectedValue = TblGrid.Rows[rowCounter]["Ass_Year"].ToString();
            rowCounter++;
        }
    }
    #endregion
    #region "Call Attributes"
    /// <summary>
    /// Attaches client-side handlers and read-only attributes to the header controls and buttons.
    /// It runs on every request, and the tax rate handlers depend on Hdngstapplicable as already
    /// set in that request.
    /// </summary>
    private void CallAttributes()
    {
        string f;
        f = ClientScript.GetPostBackEventReference(BtnfillData, null);
        // For displaying Tax in case empty fields
        txtgstin.Attributes.Add("OnBlur", "Checkgstin(" + txtgstin.ClientID + ")");
        // When the code box loses focus with a value that changed and passes validcode, the page
        // posts back through BtnfillData, which runs BtnfillData_Click. An empty box calls
        // BlankBillReceipt instead.
        TxtCodeNo.Attributes.Add("OnBlur", "if (" + TxtCodeNo.ClientID + ".value != '') { if (IsCodeNoValueChange(this)==true && validcode('Bill'," + TxtCodeNo.ClientID + "," + BtnfillData.ClientID + " )){" + f + "}} else BlankBillReceipt('Bill'); return true;");
        // In an empty code box, the key code checked here clicks the party selection button.
        TxtCodeNo.Attributes.Add("Onkeypress", "if (" + TxtCodeNo.ClientID + ".value == '' && event.keyCode == 46) { BtnSelectParty.click(); }");
        DrpDwnState.Attributes["onchange"] = "return set_cgstinplaceofsupp();";
        Chksez.Attributes.Add("OnClick", "return set_cgstinplaceofsupp();");
        chkLUT.Attributes.Add("OnClick", "return set_lutno();");
        TxtBillDate.Attributes.Add("OnBlur", "return FillPartyInfo('Bill'," + TxtBillDate.ClientID + ",'Bill_Date','" + Convert.ToString(Session["Accounting_Year"]) + "' )");
        TxtBillNo.Attributes.Add("OnBlur", "return FillPartyInfo('Bill'," + TxtBillNo.ClientID + ",'Bill_No','')");
        // The three rate boxes reused for SGST, CGST and IGST call the GST total function on
        // GST-dated bills and the older one otherwise. The two education cess boxes always use the
        // older function.
        if (Hdngstapplicable.Value.ToString() == "0")
        {
            TxtSTaxRate.Attributes.Add("OnBlur", "CalcGrandTotal(" + TxtTotal.ClientID + "," + TxtSTaxRate.ClientID + "," + TxtSTaxAmt.ClientID + "," + TxtSWcessRate.ClientID + "," + TxtSWcessAmt.ClientID + "," + TxtKKcessRate.ClientID + "," + TxtKKcessAmt.ClientID + "," + TxtEdcessRate.ClientID + "," + TxtEdcessAmt.ClientID + "," + TxtHECsRate.ClientID + "," + TxtHECsAmt.ClientID + "," + TxtGrandTotal.ClientID + "," + HdnStaxRounded.ClientID + ")");
            TxtSWcessRate.Attributes.Add("OnBlur", "CalcGrandTotal(" + TxtTotal.ClientID + "," + TxtSTaxRate.ClientID + "," + TxtSTaxAmt.ClientID + "," + TxtSWcessRate.ClientID + "," + TxtSWcessAmt.ClientID + "," + TxtKKcessRate.ClientID + "," + TxtKKcessAmt.ClientID + "," + TxtEdcessRate.ClientID + "," + TxtEdcessAmt.ClientID + "," + TxtHECsRate.ClientID + "," + TxtHECsAmt.ClientID + "," + TxtGrandTotal.ClientID + "," + HdnStaxRounded.ClientID + ")");
            TxtKKcessRate.Attributes.Add("OnBlur", "CalcGrandTotal(" + TxtTotal.ClientID + "," + TxtSTaxRate.ClientID + "," + TxtSTaxAmt.ClientID + "," + TxtSWcessRate.ClientID + "," + TxtSWcessAmt.ClientID + "," + TxtKKcessRate.ClientID + "," + TxtKKcessAmt.ClientID + "," + TxtEdcessRate.ClientID + "," + TxtEdcessAmt.ClientID + "," + TxtHECsRate.ClientID + "," + TxtHECsAmt.ClientID + "," + TxtGrandTotal.ClientID + "," + HdnStaxRounded.ClientID + ")");
        }
        else
        {
            TxtSTaxRate.Attributes.Add("OnBlur", "CalcGrandTotalGST(" + TxtTotal.ClientID + "," + TxtSTaxRate.ClientID + "," + TxtSTaxAmt.ClientID + "," + TxtSWcessRate.ClientID + "," + TxtSWcessAmt.ClientID + "," + TxtKKcessRate.ClientID + "," + TxtKKcessAmt.ClientID + "," + TxtEdcessRate.ClientID + "," + TxtEdcessAmt.ClientID + "," + TxtHECsRate.ClientID + "," + TxtHECsAmt.ClientID + "," + TxtGrandTotal.ClientID + "," + HdnStaxRounded.ClientID + ")");
            TxtSWcessRate.Attributes.Add("OnBlur", "CalcGrandTotalGST(" + TxtTotal.ClientID + "," + TxtSTaxRate.ClientID + "," + TxtSTaxAmt.ClientID + "," + TxtSWcessRate.ClientID + "," + TxtSWcessAmt.ClientID + "," + TxtKKcessRate.ClientID + "," + TxtKKcessAmt.ClientID + "," + TxtEdcessRate.ClientID + "," + TxtEdcessAmt.ClientID + "," + TxtHECsRate.ClientID + "," + TxtHECsAmt.ClientID + "," + TxtGrandTotal.ClientID + "," + HdnStaxRounded.ClientID + ")");
            TxtKKcessRate.Attributes.Add("OnBlur", "CalcGrandTotalGST(" + TxtTotal.ClientID + "," + TxtSTaxRate.ClientID + "," + TxtSTaxAmt.ClientID + "," + TxtSWcessRate.ClientID + "," + TxtSWcessAmt.ClientID + "," + TxtKKcessRate.ClientID + "," + TxtKKcessAmt.ClientID + "," + TxtEdcessRate.ClientID + "," + TxtEdcessAmt.ClientID + "," + TxtHECsRate.ClientID + "," + TxtHECsAmt.ClientID + "," + TxtGrandTotal.ClientID + "," + HdnStaxRounded.ClientID + ")");
        }
        TxtEdcessRate.Attributes.Add("OnBlur", "CalcGrandTotal(" + TxtTotal.ClientID + "," + TxtSTaxRate.ClientID + "," + TxtSTaxAmt.ClientID + "," + TxtSWcessRate.ClientID + "," + TxtSWcessAmt.ClientID + "," + TxtKKcessRate.ClientID + "," + TxtKKcessAmt.ClientID + "," + TxtEdcessRate.ClientID + "," + TxtEdcessAmt.ClientID + "," + TxtHECsRate.ClientID + "," + TxtHECsAmt.ClientID + "," + TxtGrandTotal.ClientID + "," + HdnStaxRounded.ClientID + ")");
        TxtHECsRate.Attributes.Add("OnBlur", "CalcGrandTotal(" + TxtTotal.ClientID + "," + TxtSTaxRate.ClientID + "," + TxtSTaxAmt.ClientID + "," + TxtSWcessRate.ClientID + "," + TxtSWcessAmt.ClientID + "," + TxtKKcessRate.ClientID + "," + TxtKKcessAmt.ClientID + "," + TxtEdcessRate.ClientID + "," + TxtEdcessAmt.ClientID + "," + TxtHECsRate.ClientID + "," + TxtHECsAmt.ClientID + "," + TxtGrandTotal.ClientID + "," + HdnStaxRounded.ClientID + ")");
        if (Hdngstapplicable.Value.ToString() == "0")
            ChkBoxSTax.Attributes.Add("OnClick", "EnabledStax(" + ChkBoxSTax.ClientID + "," + TxtTotal.ClientID + "," + TxtSTaxRate.ClientID + "," + TxtSTaxAmt.ClientID + "," + TxtSWcessRate.ClientID + "," + TxtSWcessAmt.ClientID + "," + TxtKKcessRate.ClientID + "," + TxtKKcessAmt.ClientID + "," + TxtEdcessRate.ClientID + "," + TxtEdcessAmt.ClientID + "," + TxtHECsRate.ClientID + "," + TxtHECsAmt.ClientID + "," + TxtGrandTotal.ClientID + "," + HdnStaxRate.ClientID + "," + HdnEdRate.ClientID + "," + HdnHERate.ClientID + "," + HdnStaxRounded.ClientID + "," + HdnSWRate.ClientID + "," + HdnKKRate.ClientID + ")");
        else
            ChkBoxSTax.Attributes.Add("OnClick", "EnabledStaxGST(" + ChkBoxSTax.ClientID + "," + TxtTotal.ClientID + "," + TxtSTaxRate.ClientID + "," + TxtSTaxAmt.ClientID + "," + TxtSWcessRate.ClientID + "," + TxtSWcessAmt.ClientID + "," + TxtKKcessRate.ClientID + "," + TxtKKcessAmt.ClientID + "," + TxtEdcessRate.ClientID + "," + TxtEdcessAmt.ClientID + "," + TxtHECsRate.ClientID + "," + TxtHECsAmt.ClientID + "," + TxtGrandTotal.ClientID + "," + HdnStaxRate.ClientID + "," + HdnEdRate.ClientID + "," + HdnHERate.ClientID + "," + HdnStaxRounded.ClientID + ")");
        // The Add, Edit, Delete and navigation buttons validate with ValidBill. Save, print,
        // preview, PDF, mail and exit use ValidBill_freecase. Each receives HdnSave and
        // HdnEnableD, so the client can decide whether a save runs before the server handler.
        BtnPDelete.Attributes.Add("onClick", "return CheckBillTranDeleteRow(" + HdnRowNumber.ClientID + "," + Grid.ClientID + "," + HddnField.ClientID + ")");
        btnimportitem.Attributes.Add("onClick", "return importItemFromPbill(" + TxtCodeNo.ClientID + "," + Grid.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "')");
        BtnPDF.Attributes.Add("OnClick", "return ValidBill_freecase(" + BtnPreview.ClientID + "," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnSave.Attributes.Add("OnClick", "return ValidBill_freecase(" + BtnSave.ClientID + "," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnMailBill.Attributes.Add("OnClick", "return ValidBill_freecase(document.getElementById('BtnMailBill')," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnMailBill2.Attributes.Add("OnClick", "return ValidBill_freecase(document.getElementById('BtnMailBill2')," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnAdd.Attributes.Add("OnClick", "return ValidBill(" + BtnAdd.ClientID + "," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnEdit.Attributes.Add("OnClick", "return ValidBill(" + BtnEdit.ClientID + "," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnDelete.Attributes.Add("OnClick", "return ValidBill(" + BtnDelete.ClientID + "," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnTop.Attributes.Add("OnClick", "return ValidBill(" + BtnTop.ClientID + "," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnBottom.Attributes.Add("OnClick", "return ValidBill(" + BtnBottom.ClientID + "," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnPrevious.Attributes.Add("OnClick", "return ValidBill(" + BtnPrevious.ClientID + "," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnNext.Attributes.Add("OnClick", "return ValidBill(" + BtnNext.ClientID + "," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnPreview.Attributes.Add("OnClick", "return ValidBill_freecase(" + BtnPreview.ClientID + "," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnPrint.Attributes.Add("OnClick", "return ValidBill_freecase(" + BtnPrint.ClientID + "," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnSearch.Attributes.Add("OnClick", "return ValidBill(" + BtnSearch.ClientID + "," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnAccount.Attributes.Add("OnClick", "return ValidBill(" + BtnAccount.ClientID + "," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnExit.Attributes.Add("OnClick", "return ValidBill_freecase(" + BtnExit.ClientID + "," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnReceipt.Attributes.Add("OnClick", "return ValidReceiptClick(" + BtnReceipt.ClientID + "," + TxtCodeNo.ClientID + "," + TxtBillDate.ClientID + "," + TxtBillNo.ClientID + "," + Grid.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        // Resets Session["RID"] to "0" on every request.
        Session["RID"] = "0";
        // Computed and looked-up boxes are made read-only in the browser, so users change them
        // only through the handlers that fill them.
        TxtPartyName.Attributes.Add("readOnly", "true");
        TxtAddress.Attributes.Add("readOnly", "true");
        TxtPrevReturnIncome.Attributes.Add("readOnly", "true");
        TxtTotal.Attributes.Add("readOnly", "true");
        TxtReturnIncome.Attributes.Add("readOnly", "true");
        Txtoutprev.Attributes.Add("readOnly", "true");
        TxtSTaxAmt.Attributes.Add("readOnly", "true");
        TxtBillNo1.Attributes.Add("readOnly", "true");
        TxtBillDate1.Attributes.Add("readOnly", "true");
        TxtBillAmt1.Attributes.Add("readOnly", "true");
        TxtBillNo2.Attributes.Add("readOnly", "true");
        TxtBillDate2.Attributes.Add("readOnly", "true");
        TxtBillAmt2.Attributes.Add("readOnly", "true");
        TxtEdcessAmt.Attributes.Add("readOnly", "true");
        TxtHECsAmt.Attributes.Add("readOnly", "true");
        TxtGrandTotal.Attributes.Add("readOnly", "true");
    }
    #endregion
    #region "Collect Data"
    /// <summary>
    /// Rebuilds the grid contents as a fresh table from the posted controls, looked up by ID, so
    /// edits survive a rebind. Serial numbers are renumbered from 1, and the ticks become 1/0 in
    /// the two Boolean columns.
    /// </summary>
    private DataTable CollectData()
    {
        string[] TblGrdCollData = new string[8] { "SNo", "particular", "servicecode", "ass_year", "amount", "BillTran_id", "is_stax", "is_regwork" };
        DataTable TblGrd = GetTableStructure(TblGrdCollData);
        short b_regwork = 0;
        short b_stax = 0;
        for (int i = 0; i < Grid.Rows.Count; i++)
        {
            string particulars = ((TextBox)Grid.Rows[i].FindControl("TxtParticular")).Text.Trim();
            string servcode = ((TextBox)Grid.Rows[i].FindControl("txtservicecode")).Text.Trim();
            string yr = ((DropDownList)Grid.Rows[i].FindControl("DDLstAssYear")).SelectedValue;
            string amt = ((TextBox)Grid.Rows[i].FindControl("TxtAmount")).Text.Trim();
            string billflag = ((HiddenField)Grid.Rows[i].FindControl("HdnBillid")).Value.Trim();
            bool bstax = ((CheckBox)Grid.Rows[i].FindControl("chkservicetax")).Checked;
            bool breg = ((CheckBox)Grid.Rows[i].FindControl("chkregwork")).Checked;
            if (bstax == true)
                b_stax = 1;
            else
                b_stax = 0;
            if (breg == true)
                b_regwork = 1;
            else
                b_regwork = 0;
            TblGrd.Rows.Add((i + 1), particulars, servcode, yr, amt, billflag, b_stax, b_regwork);
        }
        return TblGrd;
    }
    #endregion
    #region "Get Table Structure"
    /// <summary>
    /// Creates string columns, except positions 6 and 7, which are Boolean. This matches the order
    /// CollectData passes: is_stax and is_regwork.
    /// </summary>
    private DataTable GetTableStructure(params string[] ColumnNames)
    {
        DataTable TblGrd = new DataTable("TblGrdBill");
        for (int i = 0; i < ColumnNames.Length; i++)
        {
            if (i == 6 || i == 7)
                TblGrd.Columns.Add(ColumnNames[i], typeof(System.Boolean));
            else
                TblGrd.Columns.Add(ColumnNames[i]);
        }
        return TblGrd;
    }
    #endregion
    #region "SetAddNewRowEvent"
    /// <summary>
    /// The last row's amount box gets a keydown handler that can add a row through BtnPAdd.
    /// HdnNewRowInfo holds "1~" plus the last row's particular box client ID. The grid must have at
    /// least one row.
    /// </summary>
    private void SetAddNewRowEvent()
    {
        TextBox t;
        t = (TextBox)Grid.Rows[Grid.Rows.Count - 1].FindControl("TxtAmount");
        t.Attributes.Add("onkeydown", "return AddNewGridRowForBill(" + BtnPAdd.ClientID + ")");
        t = (TextBox)Grid.Rows[Grid.Rows.Count - 1].FindControl("TxtParticular");


        HdnNewRowInfo.Value = "1~" + t.ClientID;
    }
    #endregion
    #region "Fill Data"
    /// <summary>
    /// Loads the party for the code in TxtCodeNo: address, state and tax display mode, GSTIN, name,
    /// outstanding amount, active status, last two bills, advance receipts and returned income. It
    /// always clears the advance-receipt selection first.
    /// </summary>
    protected void BtnfillData_Click(object sender, EventArgs e)
    {
        // For displaying Tax in case empty fields
        if (Session["AdvGridData"] != null)
            Session.Remove("AdvGridData");
        mFlag.Value = "-1";
        System.Diagnostics.Trace.WriteLine("TxtCodeNo.Text : " + TxtCodeNo.Text + " UserID : " + Session["UserId"].ToString());
        string eclientcode = Fun.GetClientCode(TxtCodeNo.Text, Convert.ToInt32(Session["UserId"])).Trim();
        System.Diagnostics.Trace.WriteLine(" CodeNo : " + eclientcode);
        HdnCodeNo.Value = eclientcode;
        int companyid = 0;
        object[] clt = new object[100];
        HdnFromFillData.Value = "1";
        // An unknown code alerts, empties every party-related box and returns focus to the code
        // box.
        if (eclientcode == "")
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), this.ClientID, "javascript:alert('Client Code Not Found')", true);
            txtgstin.Text = "";
            DrpDwnState.SelectedValue = "0";
            DrpDwnState.SelectedItem.Text = "";
            TxtAddress.Text = "";
            TxtPartyName.Text = "";
            TxtBillNo1.Text = "";
            TxtBillDate1.Text = "";
            TxtBillAmt1.Text = "";
            TxtBillNo2.Text = "";
            TxtBillDate2.Text = "";
            TxtBillAmt2.Text = "";
            TxtCodeNo.Text = "";
            TxtPrevReturnIncome.Text = "";
            TxtReturnIncome.Text = "";
            Txtoutprev.Text = "";
            HdnCodeNo.Value = "";
            TxtCodeNo.Focus();
            txtforun.Text = "";
            txtcaseref.Text = "";
        }
        else
        {

            if (Session["Company_Id"] != null)
                companyid = Convert.ToInt32(Session["Company_Id"]);
            // Element 4 of clt is kept as the bill name id that SaveData stores. Elements 9, 25,
            // 33 and 109 are read below for the name, entity type, business name and GSTIN.
            clt = Co.GetClientDetail("Name", eclientcode, 0);
            // The first address lookup is tried, and when it gives no row a second form is used.
            // With no row either way, the address is blanked and Session["BillAddressId"] becomes
            // "0".
            System.Data.DataRow dr = Co.GetClientDetailAddressDro(eclientcode);
            if (dr == null)
                dr = Co.GetClientDetailAddressDro("Address", eclientcode, 0, 2);
            Session["BillNameId"] = clt[4];
            if (dr != null)
            {
                Session["BillAddressId"] = Convert.ToString(dr["Addressid"]).Trim();
                TxtAddress.Text = Convert.ToString(dr["FullAddress"]).Trim();
                // The address state fills the state list only when ShowData has not already set a
                // place of supply.
                if (ggPlaceofsupply.Trim() == "")
                {
                    DrpDwnState.SelectedValue = "0";
                    DrpDwnState.SelectedItem.Text = dr["state"].ToString();
                }
                BillCompany objcomapny = new BillCompany(Convert.ToInt32(Session["Company_id"]), "");
                // Same date rule as SaveData: for dates on or after the cut-off, UTGST is derived
                // from the displayed state and GST applies. For earlier dates both flags are "0".
                bool before17 = true;
                if (Convert.ToDateTime(TxtBillDate.Text) < Convert.ToDateTime("01-jul-2017"))
                    before17 = false;

                HdnUTGSTflag.Value = "0";
                if (before17)
                {
                    Billing.clsComman objbilllcom = new Billing.clsComman();
                    if (objbilllcom.is_utgstApplicable(DrpDwnState.SelectedItem.Text))
                        HdnUTGSTflag.Value = "1";
                    else
                        HdnUTGSTflag.Value = "0";
                    Hdngstapplicable.Value = "1";
                }
                else
                {
                    HdnUTGSTflag.Value = "0";
                    Hdngstapplicable.Value = "0";
                }

                // The display mode is passed to the client. A blank party state gives 0. A state
                // equal to the company's, compared without case, gives 0, or 3 for SEZ. A
                // different state gives 1 with HdnIGST "1". Pre-cut-off dates give 2. A saved
                // bill's tmpCGST_IGST of 1 or 2 overrides the state test.
                if (before17)
                {
                    HdnIGST.Value = "0";
                    if (tmpCGST_IGST == -1)
                    {
                        if (dr["state"].ToString().Trim() == "")
                            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sconload2", "ondisplayCGSTIGST(0);", true);
                        else if (dr["state"].ToString().ToLower() == objcomapny.State.ToLower())
                        {
                            if (Hdnissez.Value.ToString().Trim() == "1" || Chksez.Checked)
                            {
                                HdnIGST.Value = "1";
                                System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sconload2", "ondisplayCGSTIGST(3);", true);
                            }
                            else
                                System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sconload2", "ondisplayCGSTIGST(0);", true);
                            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sconload2sez", "ondisplaySEZ(1);", true);
                        }
                        else
                        {
                            HdnIGST.Value = "1";
                            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sconload2", "ondisplayCGSTIGST(1);", true);
                            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sconload2sez", "ondisplaySEZ(0);", true);
                        }
                    }
                    else if (tmpCGST_IGST == 1)
                        System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sconload2", "ondisplayCGSTIGST(0);", true);
                    else
                    {
                        HdnIGST.Value = "1";
                        System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sconload2", "ondisplayCGSTIGST(1);", true);
                    }
                }
                else
                    System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sconload2", "ondisplayCGSTIGST(2);", true);
            }
            else
            {
                // With no address row, only the SEZ setting decides: 3 with HdnIGST "1" for SEZ,
                // otherwise 0.
                if (Hdnissez.Value.ToString().Trim() == "1" || Chksez.Checked)
                {
                    HdnIGST.Value = "1";
                    System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sconload2", "ondisplayCGSTIGST(3);", true);
                }
                else
                    System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sconload2", "ondisplayCGSTIGST(0);", true);

                Session["BillAddressId"] = "0";
                TxtAddress.Text = "";
                DrpDwnState.SelectedValue = "0";
                DrpDwnState.SelectedItem.Text = "";


            }
            // GSTIN comes from the party record and can be edited only when the party has none.
            txtgstin.Text = Convert.ToString(clt[109]).Trim();
            if (txtgstin.Text.Trim() == "")
                txtgstin.Enabled = true;
            else
                txtgstin.Enabled = false;
            TxtPartyName.Text = Convert.ToString(clt[9]).Trim();
            string busname = Convert.ToString(clt[33]).Trim();
            string entityTypecode = Convert.ToString(clt[25]).Trim();

            // The business name replaces the party name when the entity type code equals "05", or
            // when the company's business-name setting is 1, provided the business name is not
            // empty.
            if (entityTypecode == "05" && busname.Trim() != "")
                TxtPartyName.Text = busname;

            Billing.BillCompany busCom = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "");
            if (busCom.get_useBusinesssname == 1)
            {
                if (busname.Trim() != "")
                    TxtPartyName.Text = busname;
            }

            // Start Outstading
            Bill_outstanding.clsoutstanding objOutStanding = new Bill_outstanding.clsoutstanding();
            // Outstanding is taken for the year before the session year. From an "A-B" year, fdate
            // is 01/04/(A-1) and todate is 31/03/(B-1). The session value must contain '-', or the
            // second index throws.
            string stryear = Convert.ToString(Session["Accounting_Year"]);
            string[] strsplityear = stryear.Split('-');
            string fdate = "01/04/" + Convert.ToString(Convert.ToInt16(strsplityear[0]) - 1);
            string todate = "31/03/" + Convert.ToString(Convert.ToInt16(strsplityear[1]) - 1);
            Txtoutprev.Text = objOutStanding.get_outStandingBillsParty(eclientcode, Convert.ToInt16(Session["UserId"]), companyid, fdate, todate, 0, "0~1~2~3~4");
            // Code for set party ActDeact
            Billing.BillActDeactParty objbillactdeactparty = new BillActDeactParty();
            objbillactdeactparty.CodeNo = eclientcode;
            objbillactdeactparty.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
            DataTable tblact = objbillactdeactparty.GetActDeactOneParty();
            // Stored statuses 1 to 3 select the matching radio index. No record, or any other
            // value, leaves index 0, so SaveData makes no change.
            if (tblact.Rows.Count > 0)
            {
                if (tblact.Rows[0]["ActDeact"].ToString() == "1")
                    rdoDeactivate.SelectedIndex = 1;
                if (tblact.Rows[0]["ActDeact"].ToString() == "2")
                    rdoDeactivate.SelectedIndex = 2;
                if (tblact.Rows[0]["ActDeact"].ToString() == "3")
                    rdoDeactivate.SelectedIndex = 3;
            }
            else
            {
                rdoDeactivate.SelectedIndex = 0;
            }
            Billing.BillMaster objbay1 = new Billing.BillMaster();
            objbay1.CodeNo = eclientcode;
            objbay1.Company_Id = companyid;
            objbay1.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
            // The last two bills fill the history boxes. Their ids go into the ToolTips, which
            // btnp1_Click and btnp2_Click print from, and each button is shown only when its id is
            // present.
            objbay1.SelectLast2Bill();
            TxtBillNo1.ToolTip = objbay1.Bill_idLast1;
            TxtBillNo1.Text = objbay1.Bill_NoLast1;
            TxtBillDate1.Text = objbay1.Bill_DateLast1;
            TxtBillAmt1.Text = objbay1.Grand_TotalLast1;
            TxtBillNo2.ToolTip = objbay1.Bill_idLast2;
            TxtBillNo2.Text = objbay1.Bill_NoLast2;
            TxtBillDate2.Text = objbay1.Bill_DateLast2;
            TxtBillAmt2.Text = objbay1.Grand_TotalLast2;
            LblHead2.Text = objbay1.get_PartyActDeactFreecase();
            if (TxtBillNo1.ToolTip.Trim() == "")
                btnp1.Visible = false;
            else
                btnp1.Visible = true;
            if (TxtBillNo2.ToolTip.Trim() == "")
                btnp2.Visible = false;
            else
                btnp2.Visible = true;
            // A positive advance receipt amount is shown and enables the advance receipt button.
            // Zero or less hides both.
            objbay1.SelectAdvanceReceiptAmount();
            if (objbay1.Bill_ReceiptAdAmt > 0)
                LblAdAmt.Text = Convert.ToString(objbay1.Bill_ReceiptAdAmt);
            else
                LblAdAmt.Text = "";
            if (objbay1.Bill_ReceiptAdAmt <= 0)
                BtnAdRec.Style.Add("visibility", "hidden");
            else
                BtnAdRec.Style.Add("visibility", "visible");

            // The returned-income lookup key is a fixed prefix plus the third and fourth
            // characters of the accounting year.
            string sYr = "Computax" + Convert.ToString(Session["Accounting_Year"]).Substring(2, 2);
            objbay1.SelectReturnIncome(sYr);
            if (objbay1.Return_Income > 0)
                TxtReturnIncome.Text = Convert.ToString(objbay1.Return_Income);
            else
                TxtReturnIncome.Text = "";
            if (objbay1.PYReturn_Income > 0)
                TxtPrevReturnIncome.Text = Convert.ToString(objbay1.PYReturn_Income);
            else
                TxtPrevReturnIncome.Text = "";
            // End Outstanding 
            TextBox t;
            t = (TextBox)Grid.Rows[0].FindControl("TxtParticular");
            HdnFirstRowFocus.Value = t.ClientID;
        }
        // PreviousValue is updated so the client blur check does not post back again for the same
        // code.
        TxtCodeNo.Attributes.Add("PreviousValue", TxtCodeNo.Text);
    }
    #endregion
    #region "Preview / Print"
    /// <summary>
    /// Serves Preview, Print and PDF, telling them apart by sender. In child-window mode a save is
    /// forced. PDF sets QryStr to the Reports2.aspx query and mFlag to "0", with formatflag 1 for a
    /// company format and 0 for the default ones. Other senders register print_bill with the copies
    /// count.
    /// </summary>
    protected void BtnPreview_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null && !(new Billing.clsComman().checkSwRights()))
            Response.Redirect("~/Default.aspx");
        if (CalriMex.UserPermission.GetSw(1, 15) == true)
        {
            int prnprinter = 0;
            if (sender.Equals(BtnPrint))
                prnprinter = 1;
            if (TxtCodeNo.Text == "")
            {
                System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"Client Code Not Found.\");", true);
                return;
            }
            short ncopyprint = Convert.ToInt16(DDLstNoofCopies.SelectedValue.ToString());
            if (Request.QueryString["ExitForm"] != null && Request.QueryString["ExitForm"].ToString() == "win_close2")
                HdnSave.Value = "true";
            if (Convert.ToBoolean(HdnSave.Value) == true)
            {
                if (Request.QueryString["ExitForm"] != null && Request.QueryString["ExitForm"].ToString() == "win_close2")
                {
                    HdnClear.Value = "1";
                    HdnSave.Value = "true";
                }
                BtnSave_Click(BtnSave, null);
            }
            if (sender.Equals(BtnPDF))
            {
                // PDF output is prepared only for a saved bill. An id that is empty, "0" or "-1"
                // produces nothing.
                if (HdnBillId4print.Value != "" && HdnBillId4print.Value != "0" && HdnBillId4print.Value != "-1")
                {
                    Bill_Printing.clsPrint objrep = new Bill_Printing.clsPrint();
                    clsPrintLocal objrepl = new clsPrintLocal();
                    string retval = "";
                    BillCom billsetting = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                    // A company format is in use when FormName is non-empty and matches neither
                    // default format name, compared without case.
                    if ((billsetting.FormName != "") && (billsetting.FormName.Trim().ToLower() != "Default Format".ToLower() && billsetting.FormName.Trim().ToLower() != "Default Format2".ToLower()))
                    {
                        if (!sender.Equals(BtnPDF))
                        {
                            objrep.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(HdnBillId4print.Value), Convert.ToInt32(Session["Company_id"]), false, "", ncopyprint);
                            retval = Session["billrtf"].ToString();
                            displayReport(this.Page, retval, prnprinter);
                        }
                        else
                        {
                            Session["mmcodeno"] = TxtCodeNo.Text + "~PDF";
                            string path = "filepath=" + Server.MapPath(".\\WordReport") + "\\BillDetail.rtf";
                            path += "&Billid=" + Convert.ToInt32(HdnBillId4print.Value).ToString();
                            path += "&Company_Id=" + Convert.ToInt32(Session["Company_id"]).ToString();
                            path += "&noofcopyprint=" + ncopyprint.ToString();
                            path += "&recflag=0";
                            path += "&formatflag=1";
                            QryStr.Value = "Reports2.aspx?" + path;
                            mFlag.Value = "0";
                        }
                    }
                    else
                    {
                        if (!sender.Equals(BtnPDF))
                        {
                            objrep.copyprint = ncopyprint;
                            retval = objrep.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(HdnBillId4print.Value), Convert.ToInt32(Session["Company_id"]), false, "", ncopyprint);
                            displayReport(this.Page, retval, prnprinter);
                        }
                        else
                        {
                            Session["mmcodeno"] = TxtCodeNo.Text + "~PDF";
                            string path = "filepath=" + Server.MapPath(".\\WordReport") + "\\BillDetail.rtf";
                            path += "&Billid=" + Convert.ToInt32(HdnBillId4print.Value).ToString();
                            path += "&Company_Id=" + Convert.ToInt32(Session["Company_id"]).ToString();
                            path += "&noofcopyprint=" + ncopyprint.ToString();
                            path += "&recflag=0";
                            path += "&formatflag=0";
                            QryStr.Value = "Reports2.aspx?" + path;
                            mFlag.Value = "0";
                        }
                    }
                }
            }
            else
            {
                System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "exPrint", "print_bill(" + ncopyprint.ToString() + ");", true);
            }
        }
        else
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"You Do Not Have Permission for Preview/Print Bill.\");", true);
    }
    /// <summary>
    /// Sends report RTF to the browser. When the hidden field hdnCheckAX is "true", the RTF goes
    /// into HdnStrRTF and a script previews it (PrnPrinter 0) or prints it through the client
    /// object. Otherwise the RTF is stored in session as clt.rtf and RTF.aspx is opened. Without a
    /// ScriptManager, the script is wrapped in a named function rather than run at once.
    /// </summary>
    public void displayReport(System.Web.UI.Page Pg, string retVal, int PrnPrinter)
    {
        int printerIndex = 0;
        string ss;


        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            if (System.Web.UI.ScriptManager.GetCurrent(Pg) == null)
            {
                if (printerIndex > 0)
                    if (PrnPrinter == 0)
                        ss = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + printerIndex + "); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        ss = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + printerIndex + "); document.getElementById('HdnStrRTF').value = '';}}";
                else
                    if (PrnPrinter == 0)
                        ss = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        ss = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", ss, true);
            }
            else
            {
                if (PrnPrinter == 0)
                    ss = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                else
                    ss = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + ");document.getElementById('HdnStrRTF').value = '';}";
                System.Web.UI.ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", ss, true);
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (System.Web.UI.ScriptManager.GetCurrent(Pg) == null)
            {
                ss = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", ss, true);
            }
            else
            {
                ss = "window.open('RTF.aspx');";
                System.Web.UI.ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", ss, true);
            }
        }
    }
    #endregion
    #region "Display Reports"
    /// <summary>
    /// Opens the account report for the party after the login, rights and report-permission checks.
    /// The bill is saved first when needed. With a saved id, QryStr points to frmDateRange.aspx and
    /// mFlag becomes "1". Without one, the user is asked to save.
    /// </summary>
    protected void BtnAccount_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null && !(new Billing.clsComman().checkSwRights()))
            Response.Redirect("~/Default.aspx");
        if (CalriMex.UserPermission.GetSw(6, 15) == true)
        {
            if (TxtCodeNo.Text == "")
            {
                System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"Client Code Not Found.\");", true);
                return;
            }

            if (Convert.ToBoolean(HdnSave.Value) == true)
                BtnSave_Click(BtnSave, null);
            if (HdnBillId4print.Value != "" && HdnBillId4print.Value != "0" && HdnBillId4print.Value != "-1")
            {
                QryStr.Value = "frmDateRange.aspx?CodeNo=" + HdnCodeNo.Value + "&RefCodeNo=" + TxtCodeNo.Text;
                mFlag.Value = "1";
            }
            else
            {
                System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"Please Save This Bill\");", true);
            }
        }
        else
            ClientScript.RegisterStartupScript(this.GetType(), "ex1", "alert('You Do Not Have Permission For Reports Display');", true);
    }
    private void RegsiterScript(DataTable TblGroupList)
    {
    }
    #endregion
    #region "Get Correct Url Path"
    /// <summary>
    /// Returns the path without its query string. For example, "a.aspx?x=1" gives "a.aspx", and a
    /// path with no '?' is returned unchanged.
    /// </summary>
    private string getCorrectPAth(string spath)
    {
        string stemp = spath;
        if (spath.IndexOf("?") != -1)
        {
            int iend = spath.IndexOf("?");
            stemp = spath.Substring(0, iend);
            return stemp;
        }
        else
            return stemp;
    }
    #endregion
    #region "Send Mail"
    /// <summary>
    /// Renders the current bill to PDF and either hands it to the signing page or attaches it to a
    /// mail. Before writing anything it empties the per-user folder, so only this bill's files are
    /// present.
    /// </summary>
    private void send_mail()
    {
        Bill_Printing.clsPrint objrep;
        objrep = new Bill_Printing.clsPrint();
        objrep.setPrintBillpdf = true;
        if (TxtCodeNo.Text == "")
        {
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"Client Code Not Found.\");", true);
            return;
        }

        string toret;
        toret = "";
        BillCom billsetting = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        byte[] flbyte;
        // RTF comes from the company format or the default format by the same FormName test as
        // printing, with one copy. co_rtf2pdf then turns the RTF into PDF bytes.
        if ((billsetting.FormName != "") && (billsetting.FormName.Trim().ToLower() != "Default Format".ToLower() && billsetting.FormName.Trim().ToLower() != "Default Format2".ToLower()))
        {
            flbyte = objrep.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(HdnBillId4print.Value), Convert.ToInt32(Session["Company_id"]), false, "", 1);
            toret = Session["billrtf"].ToString();
        }
        else
            toret = objrep.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(HdnBillId4print.Value), Convert.ToInt32(Session["Company_id"]), false, "", 1);
        flbyte = co_rtf2pdf.Convert(toret);
        string xxx = System.Web.HttpContext.Current.Server.MapPath("~/Bill/formats/compubill_" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR());
        // Delete all Previous Files in Formats dir start
        int i = 0;
        // Every file in the folder except Thumbs.db is deleted. Each subfolder has its files
        // deleted and is then removed; only one level of nesting is handled.
        string[] filePaths = System.IO.Directory.GetFiles(xxx, "*.*");
        for (i = 0; i < filePaths.Length; ++i)
        {
            if (System.IO.Path.GetFileName(filePaths[i].ToString()).Trim() != "Thumbs.db")
                System.IO.File.Delete(filePaths[i].ToString());
        }

        string[] dirPaths = System.IO.Directory.GetDirectories(xxx, "*.*");
        for (i = 0; i < dirPaths.Length; ++i)
        {
            string[] ff1 = System.IO.Directory.GetFiles(dirPaths[i].ToString(), "*.*");
            foreach (string s in ff1)
                System.IO.File.Delete(s.ToString());
            System.IO.Directory.Delete(dirPaths[i].ToString());
        }
        // Delete all Previous Files in Formats dir end

        string tempmemp = getCorrectPAth(Request.Url.AbsoluteUri);
        // The site root is the absolute URI with its local path replaced by "/", leaving the
        // scheme and host followed by a slash. When wloc.txt exists in the Bill folder, its text
        // is used instead.
        string websiteroot = tempmemp.Replace(Request.Url.LocalPath, "/");
        string wlocpath = System.IO.Path.Combine(Server.MapPath("~/Bill"), "wloc.txt");
        if (System.IO.File.Exists(wlocpath))
            websiteroot = System.IO.File.ReadAllText(wlocpath);

        string xmldata = "";

        string strPathdir = xxx + "//bill.pdf";
        // When signed bills are on, bill.pdf is written and every PDF in the folder is zipped into
        // zipFiles.zip at level 9 with Zip64 off. zipFiles.xml describes the signature box, the
        // download and upload URLs and each file with a "Signed_" name, and then the signer page
        // opens. Response.Redirect ends the response, so the caller's clearing does not run in
        // this case.
        if (billsetting.Print_signedBill == 1)
        {
            System.IO.File.WriteAllBytes(strPathdir, flbyte);
            xmldata = "<Bill>";
            xmldata += "<Main>";
            xmldata += "<PageNo>0</PageNo>";
            xmldata += "<X>360</X>";
            xmldata += "<Y>240</Y>";
            xmldata += "<Width>230</Width>";
            xmldata += "<Height>80</Height>";
            xmldata += "<Reason>I am authorised to sign the document</Reason>";
            xmldata += "<DownloadUrl>null</DownloadUrl>";
            xmldata += "<DownloadZipUrl>" + websiteroot + "Bill/formats/compubill_" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR() + "/zipFiles.zip</DownloadZipUrl>";
            xmldata += "<UploadUrl>" + websiteroot + "Bill/upload.aspx?Company_Id=" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "</UploadUrl>";
            xmldata += "</Main>";
            byte[] dataBuffer = new byte[4096];

            string zipFileName = System.IO.Path.Combine(xxx, "zipFiles.zip");
            if (System.IO.File.Exists(zipFileName))
                System.IO.File.Delete(zipFileName);
            using (System.IO.FileStream fsOut = System.IO.File.Create(zipFileName))
            {
                ZipOutputStream zipStream = new ZipOutputStream(fsOut);
                zipStream.UseZip64 = UseZip64.Off;
                zipStream.SetLevel(9);    // maximum compression

                foreach (string strFile in System.IO.Directory.GetFiles(xxx, "*.pdf"))
                {
                    // Read the file and convert it to Byte Array

                    System.IO.FileInfo fi = new System.IO.FileInfo(strFile);

                    xmldata = xmldata + "<Pdf>" + Environment.NewLine;
                    xmldata = xmldata + "<Name>" + fi.Name + "</Name>" + Environment.NewLine;
                    xmldata = xmldata + "<SignedName>" + "Signed_" + fi.Name + "</SignedName>" + Environment.NewLine;
                    xmldata = xmldata + "</Pdf>" + Environment.NewLine;

                    using (System.IO.FileStream fs = System.IO.File.OpenRead(fi.FullName))
                    {
                        fs.Position = 0;
                        zipStream.PutNextEntry(new ZipEntry(fi.Name));
                        ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(fs, zipStream, dataBuffer);
                    }
                }
                zipStream.CloseEntry();
                zipStream.Finish();
                fsOut.Close();
                zipStream.Close();
                xmldata += "</Bill>";
                System.IO.File.WriteAllText(System.IO.Path.Combine(xxx, "zipFiles.xml"), xmldata);
            }

            Session["Mailfrom"] = "bill";
            Session["mmcodeno"] = TxtCodeNo.Text;
            Response.Redirect("Signer/PDFSigner.aspx");
        }
        else
        {
            // Without signing, the PDF is attached as Bill.pdf, with the company's mail subject or
            // "Your Bill", and kept in Session["Co_Mail"].
            CalriMex.CoMailer.MailUtil uu = new CalriMex.CoMailer.MailUtil(TxtCodeNo.Text);
            BillCompany objbillcompany1 = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
            string strsubject = objbillcompany1.MailSubjectbill;
            if (strsubject.Trim() == "")
                strsubject = "Your Bill";
            uu.Subject = strsubject;
            uu.MailFrom = "Compubill";
            uu.Header = "Dear Sir/Madam,";
            uu.Body = " Please Find your Bill ";
            uu.Footer = "By CompuTax";
            uu.AddFile(flbyte, "Bill.pdf");
            Session["Co_Mail"] = uu;
            uu.Redirect("~/bill/FrmBill.aspx", "~/bill/FrmBill.aspx", -1, "");
        }
    }
    /// <summary>
    /// Mails the current bill after the login, rights and permission checks. It saves through
    /// SaveData and SaveGridData directly, not BtnSave_Click, so the form is not cleared before
    /// send_mail reads the bill id and party code. Clearing follows only when HdnClear is "0".
    /// </summary>
    protected void BtnMailBill_Click(object sender, ImageClickEventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null && !(new Billing.clsComman().checkSwRights()))
            Response.Redirect("~/Default.aspx");
        if (CalriMex.UserPermission.GetSw(1, 15) == true)
        {
            if (TxtCodeNo.Text == "")
            {
                System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"Client Code Not Found.\");", true);
                return;
            }
            if (Convert.ToBoolean(HdnSave.Value) == true)
            {
                mFlag.Value = "-1";
                SaveData();
                SaveGridData();
            }
            if (HdnBillId4print.Value != "" && HdnBillId4print.Value != "0" && HdnBillId4print.Value != "-1")
                send_mail();
            if (HdnClear.Value == "0")
                ClearAll();
            EnableDisableAll(true);
        }
        else
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"You Do Not Have Permission for Mail Bill.\");", true);
    }
    #endregion

    /// <summary>
    /// Prints or previews the party's most recent earlier bill, whose id is held in TxtBillNo1's
    /// ToolTip, using one copy and the same format choice as BtnPreview_Click. The button is
    /// visible only when that ToolTip holds an id.
    /// </summary>
    protected void btnp1_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null && !(new Billing.clsComman().checkSwRights()))
            Response.Redirect("~/Default.aspx");
        if (CalriMex.UserPermission.GetSw(1, 15) == true)
        {
            int prnprinter = 0;
            if (sender.Equals(BtnPrint))
                prnprinter = 1;
            if (TxtCodeNo.Text == "")
            {
                System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"Client Code Not Found.\");", true);
                return;
            }
            short ncopyprint = 1;
            Bill_Printing.clsPrint objrep = new Bill_Printing.clsPrint();
            string retval = "";
            BillCom billsetting = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
            if ((billsetting.FormName != "") && (billsetting.FormName.Trim().ToLower() != "Default Format".ToLower() && billsetting.FormName.Trim().ToLower() != "Default Format2".ToLower()))
            {
                if (!sender.Equals(BtnPDF))
                {
                    objrep.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(TxtBillNo1.ToolTip), Convert.ToInt32(Session["Company_id"]), false, "", ncopyprint);
                    retval = Session["billrtf"].ToString();
                    displayReport(this.Page, retval, prnprinter);
                }
                else
                {
                    Session["mmcodeno"] = TxtCodeNo.Text + "~PDF";
                    string path = "filepath=" + Server.MapPath(".\\WordReport") + "\\BillDetail.rtf";
                    path += "&Billid=" + TxtBillNo1.ToolTip;
                    path += "&Company_Id=" + Convert.ToInt32(Session["Company_id"]).ToString();
                    path += "&noofcopyprint=" + ncopyprint.ToString();
                    path += "&recflag=0";
                    path += "&formatflag=1";
                    QryStr.Value = "Reports2.aspx?" + path;
                    mFlag.Value = "0";
                }
            }
            else
            {
                if (!sender.Equals(BtnPDF))
                {
                    retval = objrep.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(TxtBillNo1.ToolTip), Convert.ToInt32(Session["Company_id"]), false, "", ncopyprint);
                    displayReport(this.Page, retval, prnprinter);
                }
                else
                {
                    Session["mmcodeno"] = TxtCodeNo.Text + "~PDF";
                    string path = "filepath=" + Server.MapPath(".\\WordReport") + "\\BillDetail.rtf";
                    path += "&Billid=" + TxtBillNo1.ToolTip;
                    path += "&Company_Id=" + Convert.ToInt32(Session["Company_id"]).ToString();
                    path += "&noofcopyprint=" + ncopyprint.ToString();
                    path += "&recflag=0";
                    path += "&formatflag=0";
                    QryStr.Value = "Reports2.aspx?" + path;
                    mFlag.Value = "0";
                }
            }
        }
        else
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"You Do Not Have Permission for Preview/Print Bill.\");", true);
    }
    /// <summary>
    /// Same as btnp1_Click, but for the second earlier bill, whose id is in TxtBillNo2's ToolTip.
    /// </summary>
    protected void btnp2_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null && !(new Billing.clsComman().checkSwRights()))
            Response.Redirect("~/Default.aspx");
        if (CalriMex.UserPermission.GetSw(1, 15) == true)
        {
            int prnprinter = 0;
            if (sender.Equals(BtnPrint))
                prnprinter = 1;
            if (TxtCodeNo.Text == "")
            {
                System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"Client Code Not Found.\");", true);
                return;
            }
            short ncopyprint = 1;
            Bill_Printing.clsPrint objrep = new Bill_Printing.clsPrint();
            string retval = "";
            BillCom billsetting = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
            if ((billsetting.FormName != "") && (billsetting.FormName.Trim().ToLower() != "Default Format".ToLower() && billsetting.FormName.Trim().ToLower() != "Default Format2".ToLower()))
            {
                if (!sender.Equals(BtnPDF))
                {
                    objrep.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(TxtBillNo2.ToolTip), Convert.ToInt32(Session["Company_id"]), false, "", ncopyprint);
                    retval = Session["billrtf"].ToString();
                    displayReport(this.Page, retval, prnprinter);
                }
                else
                {
                    Session["mmcodeno"] = TxtCodeNo.Text + "~PDF";
                    string path = "filepath=" + Server.MapPath(".\\WordReport") + "\\BillDetail.rtf";
                    path += "&Billid=" + TxtBillNo2.ToolTip;
                    path += "&Company_Id=" + Convert.ToInt32(Session["Company_id"]).ToString();
                    path += "&noofcopyprint=" + ncopyprint.ToString();
                    path += "&recflag=0";
                    path += "&formatflag=1";
                    QryStr.Value = "Reports2.aspx?" + path;
                    mFlag.Value = "0";
                }
            }
            else
            {
                if (!sender.Equals(BtnPDF))
                {
                    retval = objrep.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(TxtBillNo2.ToolTip), Convert.ToInt32(Session["Company_id"]), false, "", ncopyprint);
                    displayReport(this.Page, retval, prnprinter);
                }
                else
                {
                    Session["mmcodeno"] = TxtCodeNo.Text + "~PDF";
                    string path = "filepath=" + Server.MapPath(".\\WordReport") + "\\BillDetail.rtf";
                    path += "&Billid=" + TxtBillNo2.ToolTip;
                    path += "&Company_Id=" + Convert.ToInt32(Session["Company_id"]).ToString();
                    path += "&noofcopyprint=" + ncopyprint.ToString();
                    path += "&recflag=0";
                    path += "&formatflag=0";
                    QryStr.Value = "Reports2.aspx?" + path;
                    mFlag.Value = "0";
                }
            }
        }
        else
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex2", "alert(\"You Do Not Have Permission for Preview/Print Bill.\");", true);
    }
}
