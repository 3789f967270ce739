/*
 * Runs the receipt entry page of a billing module: the user picks a client, sees that client's
 * outstanding bills, enters amounts received against each bill plus an advance, and then saves,
 * browses, prints, mails or deletes receipts. Page_Load first answers lightweight query-string
 * requests (grid JSON, branch lists, staging grid rows into session), then runs the session checks
 * and page setup. Between postbacks the current receipt id lives in HddnField, with -1 meaning an
 * unsaved receipt. Company, accounting year, staged grid rows and the chosen bank travel in
 * session. Saving runs SaveData before SaveGridData because the second uses the id the first
 * writes back, and it needs rows already staged by a SAVE_GRID_DATA request.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using CalriMex.Function;
using Newtonsoft.Json;
using System.IO.Compression;
using System.Collections.Specialized;
using System.Web.UI.WebControls;
using CalriMex.CoMailer;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using CalriMex;
public partial class Bill_FrmReceipt_new : System.Web.UI.Page
{

   /// <summary>
   /// Copied from session on every load. It is public, so markup on the page can read it.
   /// </summary>
   public string Accounting_Year = "";
    ClsBankFunction ObjBank = new ClsBankFunction();
    Function Fun = new Function();
    Pridedor Co = new Pridedor();

    /// <summary>
    /// Set true by ShowData for the rest of the request. BtnfillData_Click then leaves the bank
    /// dropdowns alone, so the bank that ShowData selected for a stored receipt isn't replaced by
    /// the client defaults. The navigation handlers set it back to false after both calls.
    /// </summary>
    bool bShowData = false;
    /// <summary>
    /// Taken from the company settings on each load. A value of 1 makes BtnSave_Click mail the
    /// receipt after saving.
    /// </summary>
    byte sendmail;
    /// <summary>
    /// A modifiable copy of the query string, built in Page_Load. The AJAX helpers (FillGrid,
    /// savaGridDatainTemp, savaMasterData) read their parameters from it instead of from Request.
    /// </summary>
    System.Collections.Specialized.NameValueCollection q;

    /// <summary>
    /// Order matters here: the RqType requests are dispatched before the login and rights checks,
    /// the mail-flag branch returns before any form setup, and the form is only populated on the
    /// first GET. CallAttributes runs on every request that reaches the end, including postbacks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Throws a NullReferenceException when the session has no accounting year. This happens
        // before the UserId check below can redirect.
        Accounting_Year = Session["Accounting_Year"].ToString();
        q = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
        if (q.Count > 0)
        {

            // GETDATA, fillbranch and GETBRANCHNAME write their own response and call
            // Response.End, which aborts the rest of the request. SAVE_GRID_DATA only stores data
            // in session and does not end the response itself.
            if (q["RqType"] == "GETDATA")
                FillGrid();
            else if (q["RqType"] == "SAVE_GRID_DATA")
                savaGridDatainTemp();
            else if (q["RqType"] == "fillbranch")
                fillBranch2(q["bankname"].ToString());
            else if (q["RqType"] == "GETBRANCHNAME")
                getBranchname(q["bankname"].ToString(), q["bankid"].ToString());
        }

        // Response.Redirect with one argument ends the response, so each failed check stops the
        // page here rather than falling through.
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");

        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");

        if ((Session["SwRights"] != null) && (!(new Billing.clsComman()).checkSwRights()))
            Response.Redirect("~/Default.aspx");

        if ((Session["SwRights"] != null) && (!(new Billing.clsComman()).checkSwRights()))
            Response.Redirect("~/Default.aspx");

        // -1 marks "new receipt". FillInitialInfo later copies this value into HddnField.
        if (Session["Receipt_Id"] == null)
            Session["Receipt_Id"] = -1;

        // A company id passed as Cid is taken only on the first GET. Postbacks keep whatever
        // company is already in session.
        if ((!(IsPostBack)) && (Request.QueryString["Cid"] != null))
            Session["Company_id"] = Request.QueryString["Cid"].ToString();

        Billing.BillCompany Comp = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        LblHead.Text = "Generate Receipt (" + Comp.Name + ")";

        // The company record is loaded on every request, so a change to the company's mail setting
        // takes effect on the next postback.
        sendmail = Comp.sendMail;

        // This branch runs after send_mail has built Bill.zip in the per-company, per-client
        // folder. It attaches that archive to a mail object held in session and hands control to
        // the mailer, which redirects back to the receipt page. The return skips all form setup.
        if ((!(IsPostBack)) && (Request.QueryString["mailflag"] != null))
        {
            // The folder name combines the company id and the last part of the client's address as
            // returned by get_REMOTE_ADDR. File.ReadAllBytes throws if Bill.zip isn't there.
            string path = Server.MapPath("~/Bill/formats/compubill_" + Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR() + "" + "/Bill.zip");
            byte[] buff = File.ReadAllBytes(path);
            MailUtil mu = new MailUtil(Session["mmcodeno"].ToString());
            mu.Subject = "Your Receipt";
            mu.MailFrom = "Compubill";
            mu.Header = "Dear Sir/Madam,";
            mu.Body = " Please Find your Receipt ";
            mu.Footer = "By CyraVel";
            mu.AddFile(buff, "Bill.zip");
            Session["Co_Mail"] = mu;
            mu.Redirect("~/bill/FrmReceipt.aspx", "~/bill/FrmReceipt.aspx", -1, "");
            return;
        }

        // First-GET setup: bank list, cost centres, receipt number mode, optional preloaded client
        // or receipt, and focus.
        if (!(IsPostBack))
        {
            if (Session["ActiveXVersion"] != null)
            {
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            }
            else
            {
                ActiveXVersion.Value = "1";
            }
            // The mere presence of this file under the Bill folder disables Delete and Edit. The
            // file's contents are never read.
            if (File.Exists(Server.MapPath("~/Bill/perde.txt")))
            {
                BtnDelete.Attributes.Add("disabled", "true");
                BtnEdit.Attributes.Add("disabled", "true");
            }

            // For a session whose Software value is one of the fixed names listed, the page is
            // opened from another module. The client comes in fixed, so party selection and code
            // entry are turned off and the company session is set up again.
            if ((Session["Software"] != null) && (Session["Software"].ToString() != ""))
            {
                if ((System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CyraVel")
                    || (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuTds") ||
                    (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CyleTec") ||
                    (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuFbt") ||
                    (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuServe") ||
                    (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "QuareVex") ||
                    (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuRoc") ||
                    (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuCma") ||
                    (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuGst"))
                {
                    // ExitForm is kept only if it is a well-formed relative URI and doesn't start
                    // with //. Browsers treat a leading // as a different host, so BtnExit's later
                    // Response.Redirect stays within this site.
                    if (Request.QueryString["ExitForm"] != null && Uri.IsWellFormedUriString(Request.QueryString["ExitForm"], UriKind.Relative) && !Request.QueryString["ExitForm"].StartsWith("//"))
                        System.Web.HttpContext.Current.Session["BillExitForm"] = Request.QueryString["ExitForm"].ToString();

                    BtnSelectParty.Visible = false;
                    TxtCodeNo.Enabled = false;

                    Billing.BillCompany Comp1 = new Billing.BillCompany();
                    Comp1.SetCompanySession();
                }

            }

            // FillBank runs before any client data is loaded, so ShowData and BtnfillData_Click
            // can select a bank by value afterwards. If the cost-centre list is empty, both the
            // label and the list are hidden with CSS. The controls stay in the page.
            Billing.BillCompany bComp = new Billing.BillCompany();
            bComp.CompanyId = Convert.ToInt32(Session["company_id"]);
            DataTable tblCost = null;
            FillBank();
            tblCost = bComp.FillCostCenterList();
            DDLstCostCenter.DataSource = tblCost;
            DDLstCostCenter.DataBind();
            if (DDLstCostCenter.Items.Count > 0)
                DDLstCostCenter.Style.Add("visibility", "visible");
            else
            {
                LblCostCenter.Style.Add("visibility", "hidden");
                DDLstCostCenter.Style.Add("visibility", "hidden");
            }
            // In manual numbering the user types the receipt number. Otherwise the box stays
            // greyed out and SaveData asks the data layer for the next number.
            if (Convert.ToString(Session["Receipt_Choice"]) == "Manually")
                TxtReceiptNo.Enabled = true;
            else
                TxtReceiptNo.BackColor = System.Drawing.Color.LightGray;

            // The first test can never match a missing parameter, because Convert.ToString(null)
            // returns an empty string. A missing Receiptid therefore leaves the session value
            // alone.
            if ((Convert.ToString(Request.QueryString["Receiptid"]) != "") && (Convert.ToString(Request.QueryString["Receiptid"]) != null))
                Session["Receipt_Id"] = Convert.ToString(Request.QueryString["Receiptid"]);

            // FillInitialInfo copies Session Receipt_Id into HddnField, so the Receiptid
            // assignment above must happen first.
            FillInitialInfo();

            // When CodeNo is passed, the visible code box shows RefCodeNo and the hidden field
            // holds CodeNo. The fill handler is then called directly to load the client. When a
            // Receiptid is passed too, that receipt is shown read-only.
            if ((Convert.ToString(Request.QueryString["CodeNo"]) != "") && (Convert.ToString(Request.QueryString["CodeNo"]) != null))
            {
                TxtCodeNo.Text = Convert.ToString(Request.QueryString["RefCodeNo"]);
                TxtCodeNo.Attributes.Add("PreviousValue", TxtCodeNo.Text);
                HdnCodeNo.Value = Convert.ToString(Request.QueryString["CodeNo"]);
                // A null EventArgs is fine here, because BtnfillData_Click never reads it. The
                // same direct-call pattern is used for BtnSave_Click throughout this page.
                BtnfillData_Click(BtnfillData, null);
                if ((Convert.ToString(Request.QueryString["Receiptid"]) != "") && (Convert.ToString(Request.QueryString["Receiptid"]) != null))
                {
                    HddnField.Value = Convert.ToString(Request.QueryString["Receiptid"]);
                    HdnReceiptId4print.Value = HddnField.Value;
                    // Each of the navigation handlers uses this same sequence: ShowData sets
                    // bShowData, the fill (already run above in this branch) keeps the bank
                    // choice, the flag is cleared, the controls are locked, and GetGridData queues
                    // the client grid script.
                    ShowData();
                    bShowData = false;
                    EnableDisableAll(false);
                    GetGridData();
                }
                else
                    EnableDisableAll(true);
                if (DDLstCostCenter.Items.Count > 0)
                    DDLstCostCenter.Focus();
                else
                    TxtReceiptDate.Focus();
            }
            else
                HdnEnableD.Value = "1";

            // A GrpNo request loads the client and hides Add. BtnExit_Click later checks HdnGrpNo
            // and closes the window instead of redirecting.
            if ((Convert.ToString(Request.QueryString["GrpNo"]) != "") && (Convert.ToString(Request.QueryString["GrpNo"]) != null))
            {
                HdnGrpNo.Value = Convert.ToString(Request.QueryString["GrpNo"]);
                BtnfillData_Click(BtnfillData, null);
                BtnAdd.Visible = false;
            }
        }
        // Client handlers are wired on every request that reaches this point, postbacks included.
        CallAttributes();
    }

    #region "Function"
    /// <summary>
    /// Serves the receipt-amount grid as JSON for a GETDATA request. Receipt_Id and rcount come
    /// from the query string and are converted with ToInt16, so a value outside -32768..32767
    /// throws OverflowException. Only the first table of the returned DataSet is sent.
    /// </summary>
    private void FillGrid()
    {

        Billing.ReceiptTran rt = new Billing.ReceiptTran();
        rt.Receipt_Id = Convert.ToInt16(q["Receipt_Id"].ToString());
        DataSet dd = rt.GetReceiptForGrid(Convert.ToInt16(q["rcount"].ToString()));
        DataTable dt = dd.Tables[0];
        // Copying the default view with ToTable produces a separate table with the same rows. That
        // copy is what Json.NET serializes, as an array of row objects.
        System.Data.DataView view = dt.DefaultView;
        System.Data.DataTable tblC = view.ToTable();
        string json = Newtonsoft.Json.JsonConvert.SerializeObject(tblC);
        // Clear drops anything already buffered, so the body is only the JSON. End stops the page
        // lifecycle before any markup is rendered.
        Response.Clear();
        Response.Write(json);
        Response.End();
    }

    /// <summary>
    /// The exit target depends on context: an open GrpNo window closes itself; otherwise the exit
    /// form stored in session decides between the first screen, closing the window, or a redirect
    /// to the stored path.
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";

        // HdnSave carries the client's "unsaved changes" flag as "true"/"false". Convert.ToBoolean
        // throws on any other text, including an empty string.
        if (Convert.ToBoolean(HdnSave.Value))
            BtnSave_Click(BtnSave, null);

        HdnExit.Value = "true";

        if (HdnGrpNo.Value == "")
        {

            if (System.Web.HttpContext.Current.Session["BillExitForm"] == null)
            {
                Response.Redirect("FrmFirstScreen.aspx");
                return;
            }
            // The special value win_close, set by a calling module, closes the window and returns
            // an empty returnValue to a window opened as a modal dialog.
            if (System.Web.HttpContext.Current.Session["BillExitForm"].ToString() == "win_close")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "ex20", "window.returnValue='';window.close();", true);
                return;
            }

            // The value is read before the session entry is removed, so the next exit falls back
            // to the first screen unless the key is set again.
            string st = System.Web.HttpContext.Current.Session["BillExitForm"].ToString();

            System.Web.HttpContext.Current.Session.Remove("BillExitForm");
            Response.Redirect(st);
            return;
        }
        else
        {
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "ex2", "window.close();", true);
        }
    }

    /// <summary>
    /// Deletes the receipt shown in HddnField after the session checks and permission 4,15 pass.
    /// The master row goes first, then its transaction rows, and ClearAll resets the form to a new
    /// receipt with id -1.
    /// </summary>
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");

        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");

        if ((Session["SwRights"] != null) && (!(new Billing.clsComman()).checkSwRights()))
            Response.Redirect("~/Default.aspx");

        if (CalriMex.UserPermission.GetSw(4, 15))
        {

            mFlag.Value = "-1";
            // Convert.ToInt32 throws if HddnField is empty. For an unsaved receipt it is -1, and
            // the delete calls receive that id.
            Billing.ReceiptMaster wcl = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value));
            wcl.DeleteReceipt();

            Billing.ReceiptTran wct = new Billing.ReceiptTran(Convert.ToInt32(HddnField.Value));
            wct.DeleteByReceiptId();

            ClearAll();
        }
        else
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "ex2", "alert(\"You Do Not Have Permission for Delete Receipt.\");", true);

    }

    /// <summary>
    /// Fills the defaults for a fresh page: today's date, the receipt id from session, the copies
    /// count, and the client grid script.
    /// </summary>
    private void FillInitialInfo()
    {

        // The / in the pattern is replaced by the current culture's date separator, so the text
        // only reads as dd/MM/yyyy where that separator is a slash.
        TxtReceiptDate.Text = DateTime.Today.ToString("dd/MM/yyyy");
        // The PreviousValue attribute holds the rendered value. BtnfillData_Click refreshes it
        // after each lookup, and ClearAll and ShowData set it as well.
        TxtReceiptDate.Attributes.Add("PreviousValue", TxtReceiptDate.Text);

        HddnField.Value = Convert.ToString(Session["Receipt_Id"]);
        HdnReceiptId4print.Value = HddnField.Value;
        // SelectedValue throws ArgumentOutOfRangeException if the session value matches no item in
        // the list.
        DDLstNoofCopies.SelectedValue = Convert.ToString(Session["NoofCopies_Print"]);
        GetGridData();

    }

    /// <summary>
    /// Loads the advance (bill-independent) amounts of the current receipt into the advance boxes.
    /// It then queues the client function that builds the per-bill amount grid, passing the number
    /// of rows in the outstanding-bill grid.
    /// </summary>
    private void GetGridData()
    {
        Billing.ReceiptTran Data = new Billing.ReceiptTran();
        Data.Receipt_Id = Convert.ToInt32(HddnField.Value);
        Data.GetReceiptForAdvance();

        // A zero advance amount blanks all three boxes, even when discount or TDS is non-zero.
        // Otherwise each box shows its stored value.
        TxtAdAmt.Text = Data.R_Amount == 0 ? "" : Data.R_Amount.ToString();
        TxtAdDis.Text = Data.R_Amount == 0 ? "" : Data.R_Discount.ToString();
        TxtAdTds.Text = Data.R_Amount == 0 ? "" : Data.R_Tds.ToString();
        // RegisterStartupScript ignores a second registration with the same type and key in one
        // request. blankGridAmountReceived uses the key SLoadReceipt too, so only the first call
        // in a request emits its row count.
        string fun = "LoadData_Grid(" + GridOutstandingBill.Rows.Count + ");";
        this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "SLoadReceipt", fun, true);
    }

    /// <summary>
    /// Locks or unlocks the editable parts of the form together. HdnEnableD mirrors the state as
    /// "1"/"0" for client script. The receipt number box is touched only in manual numbering,
    /// because in automatic mode it must stay disabled.
    /// </summary>
    private void EnableDisableAll(bool flag)
    {
        TxtCodeNo.Enabled = flag;
        TxtReceiptDate.Enabled = flag;
        PnlGrid.Enabled = flag;

        if (flag)
            HdnEnableD.Value = "1";
        else
            HdnEnableD.Value = "0";

        Panel2.Enabled = flag;
        PnlModeofPayment.Enabled = flag;
        PnlCash.Enabled = flag;
        Pnlch.Enabled = flag;

        TxtAdAmt.Enabled = flag;
        TxtAdTds.Enabled = flag;
        ChkCertificate.Enabled = flag;

        TxtRemark.Enabled = flag;

        BtnSelectParty.Enabled = flag;
        DDLstCostCenter.Enabled = flag;
        // The else branch always runs with flag false, so the two branches simply mirror flag onto
        // the receipt number box in manual mode.
        if (flag)
        {
            if (Convert.ToString(Session["Receipt_Choice"]) == "Manually")
                TxtReceiptNo.Enabled = true;
        }
        else if (!flag)
        {
            if (Convert.ToString(Session["Receipt_Choice"]) == "Manually")
                TxtReceiptNo.Enabled = false;
        }
    }

    /// <summary>
    /// Builds the client-side event handlers from the controls' ClientIDs. Those IDs depend on the
    /// naming container, so the script strings are produced on the server instead of being
    /// hard-coded in markup.
    /// </summary>
    private void CallAttributes()
    {
        // This is the script that posts back as if BtnfillData was clicked. The blur handlers
        // below run it only when their client checks return true, so the client is reloaded only
        // when the value changed and validated.
        string fun = ClientScript.GetPostBackEventReference(BtnfillData, null);
        // On blur, a non-empty code triggers the change check, code validation and then the
        // postback. An empty code calls BlankBillReceipt. The handler always ends by returning
        // true.
        TxtCodeNo.Attributes.Add("OnBlur", "if (" + TxtCodeNo.ClientID +
        ".value != '') { if (IsCodeNoValueChange(this)==true && validcode('Receipt'," +
        TxtCodeNo.ClientID + "," + BtnfillData.ClientID + " )){" + fun + "}} else BlankBillReceipt('Receipt'); return true;");

        // keyCode 46 on an empty code box clicks BtnSelectParty from script. Because this is
        // server-side text, changing that button's ID means changing this string too.
        TxtCodeNo.Attributes.Add("Onkeypress", "if (" + TxtCodeNo.ClientID + ".value == '' && event.keyCode == 46) { BtnSelectParty.click(); }");

        // The accounting year is embedded as a literal argument, so the client date check sees the
        // session year as of this render.
        TxtReceiptDate.Attributes.Add("onblur", "if( IsRecDateValueChange(this)==true && FillPartyInfoReceipt('Receipt'," +
        TxtReceiptDate.ClientID + ",'Receipt_Date','" + Convert.ToString(Session["Accounting_Year"]) + "')){" + fun + "} else { return true;}");

        TxtReceiptNo.Attributes.Add("OnBlur", "return FillPartyInfoReceipt('Receipt'," + TxtReceiptNo.ClientID + ",'Receipt_No','')");

        // The cash, cheque and both radios pass the same argument list, so the client function
        // works out from the radios' state which panels and amount boxes to enable. Adding a
        // payment field means adding it to all three strings.
        RdoCash.Attributes.Add("OnClick", "ReceiptCashChBoth(" + RdoCash.ClientID + "," + RdoCheque.ClientID + "," + RdoBoth.ClientID
        + "," + PnlCash.ClientID + "," + Pnlch.ClientID + "," + TxtCash_Amount.ClientID + "," + TxtCheque_Amount.ClientID + ","
        + TxtCheque_Date.ClientID + "," + TxtCheque_No.ClientID + "," + DrpDwnBranchNm.ClientID + "," + DrpDwnBSR.ClientID + ","
        + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + RdoModeofPayment1.ClientID + "," + RdoModeofPayment2.ClientID + ","
        + RdoModeofPayment3.ClientID + ")");
        RdoCheque.Attributes.Add("OnClick", "ReceiptCashChBoth(" + RdoCash.ClientID + "," + RdoCheque.ClientID + "," + RdoBoth.ClientID
        + "," + PnlCash.ClientID + "," + Pnlch.ClientID + "," + TxtCash_Amount.ClientID + "," + TxtCheque_Amount.ClientID + ","
        + TxtCheque_Date.ClientID + "," + TxtCheque_No.ClientID + "," + DrpDwnBranchNm.ClientID + "," + DrpDwnBSR.ClientID + ","
        + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + RdoModeofPayment1.ClientID + "," + RdoModeofPayment2.ClientID + ","
        + RdoModeofPayment3.ClientID + ")");
        RdoBoth.Attributes.Add("OnClick", "ReceiptCashChBoth(" + RdoCash.ClientID + "," + RdoCheque.ClientID + "," + RdoBoth.ClientID
        + "," + PnlCash.ClientID + "," + Pnlch.ClientID + "," + TxtCash_Amount.ClientID + "," + TxtCheque_Amount.ClientID + ","
        + TxtCheque_Date.ClientID + "," + TxtCheque_No.ClientID + "," + DrpDwnBranchNm.ClientID + "," + DrpDwnBSR.ClientID + ","
        + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + RdoModeofPayment1.ClientID + "," + RdoModeofPayment2.ClientID + ","
        + RdoModeofPayment3.ClientID + ")");

        // The third argument (1, 2, 3) tells the client function which advance field changed:
        // amount, discount or TDS. The totals boxes follow as targets.
        TxtAdAmt.Attributes.Add("OnBlur", "AmtAdvanceCheck(" + TxtAdAmt.ClientID + ",'Direct',1," + TxtTotal_Amount.ClientID + "," + TxtDiscount_Amount.ClientID + "," + TxtTDS_Amount.ClientID + "," + TxtGrand_Total.ClientID + ")");
        TxtAdDis.Attributes.Add("OnBlur", "AmtAdvanceCheck(" + TxtAdDis.ClientID + ",'Direct',2," + TxtTotal_Amount.ClientID + "," + TxtDiscount_Amount.ClientID + "," + TxtTDS_Amount.ClientID + "," + TxtGrand_Total.ClientID + ")");
        TxtAdTds.Attributes.Add("OnBlur", "AmtAdvanceCheck(" + TxtAdTds.ClientID + ",'Direct',3," + TxtTotal_Amount.ClientID + "," + TxtDiscount_Amount.ClientID + "," + TxtTDS_Amount.ClientID + "," + TxtGrand_Total.ClientID + ")");
        // The cash and cheque boxes pass themselves first and the other amount second, so the same
        // client function can check the pair against the totals from either side.
        TxtCash_Amount.Attributes.Add("OnBlur", "return AmttotCheck(" + TxtCash_Amount.ClientID + "," + TxtCheque_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + TxtTotal_Amount.ClientID + ")");
        TxtCheque_Amount.Attributes.Add("OnBlur", "return AmttotCheck(" + TxtCheque_Amount.ClientID + "," + TxtCash_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + TxtTotal_Amount.ClientID + ")");

        // Each toolbar button passes its own ID and the accounting year to one client validator.
        // Returning false there cancels the postback.
        BtnMailBill.Attributes.Add("OnClick", "return ValidReceipt_M('BtnMailBill','" + Convert.ToString(Session["Accounting_Year"]) + "')");
        BtnMailBill2.Attributes.Add("OnClick", "return ValidReceipt_M('BtnMailBill2','" + Convert.ToString(Session["Accounting_Year"]) + "')");
        BtnAdd.Attributes.Add("OnClick", "return ValidReceipt_M('BtnAdd','" + Convert.ToString(Session["Accounting_Year"]) + "')");
        BtnEdit.Attributes.Add("OnClick", "return ValidReceipt_M('BtnEdit','" + Convert.ToString(Session["Accounting_Year"]) + "')");
        BtnDelete.Attributes.Add("OnClick", "return ValidReceipt_M('BtnDelete','" + Convert.ToString(Session["Accounting_Year"]) + "')");
        BtnTop.Attributes.Add("OnClick", "return ValidReceipt_M('BtnTop','" + Convert.ToString(Session["Accounting_Year"]) + "')");
        BtnBottom.Attributes.Add("OnClick", "return ValidReceipt_M('BtnBottom','" + Convert.ToString(Session["Accounting_Year"]) + "')");
        BtnPrevious.Attributes.Add("OnClick", "return ValidReceipt_M('BtnPrevious','" + Convert.ToString(Session["Accounting_Year"]) + "')");
        BtnNext.Attributes.Add("OnClick", "return ValidReceipt_M('BtnNext','" + Convert.ToString(Session["Accounting_Year"]) + "')");
        BtnPreview.Attributes.Add("OnClick", "return ValidReceipt_M('BtnPreview','" + Convert.ToString(Session["Accounting_Year"]) + "')");
        Btnprint.Attributes.Add("OnClick", "return ValidReceipt_M('Btnprint','" + Convert.ToString(Session["Accounting_Year"]) + "')");
        BtnSearch.Attributes.Add("OnClick", "return ValidReceipt_M('BtnSearch','" + Convert.ToString(Session["Accounting_Year"]) + "')");
        BtnExit.Attributes.Add("OnClick", "return ValidReceipt_M('BtnExit','" + Convert.ToString(Session["Accounting_Year"]) + "')");
        // The PDF button first runs the client ActiveX check and then always posts back.
        BtnPDF.Attributes.Add("OnClick", "CheckActiveX();return true;");
        // Reset to "0" on every request that reaches CallAttributes. No other code on this page
        // reads it.
        Session["RID"] = "0";
        // readOnly is used instead of Enabled=false because browsers don't post disabled inputs.
        // The totals filled in by client script still reach the server through readOnly boxes.
        this.TxtPartyName.Attributes.Add("readOnly", "true");
        this.TxtAddress.Attributes.Add("readOnly", "true");
        this.TxtTotAmt.Attributes.Add("readOnly", "true");
        this.TxtAdDis.Attributes.Add("readOnly", "true");
        this.TxtTotal_Amount.Attributes.Add("readOnly", "true");
        this.TxtDiscount_Amount.Attributes.Add("readOnly", "true");
        this.TxtTDS_Amount.Attributes.Add("readOnly", "true");
        this.TxtGrand_Total.Attributes.Add("readOnly", "true");
        this.TxtReceipt1.Attributes.Add("readOnly", "true");
        this.TxtReceipt2.Attributes.Add("readOnly", "true");
        this.TxtReceiptDate1.Attributes.Add("readOnly", "true");
        this.TxtReceiptDate2.Attributes.Add("readOnly", "true");
        this.TxtReceiptAmt1.Attributes.Add("readOnly", "true");
        this.TxtReceiptAmt2.Attributes.Add("readOnly", "true");

    }

    /// <summary>
    /// SaveData runs first because it writes the new receipt id into HddnField, and SaveGridData
    /// needs that id to replace the transaction rows. HdnClear "0" clears the form afterwards.
    /// Callers that still need the entered code set it to "1" first.
    /// </summary>
    protected void BtnSave_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";

        SaveData();
        SaveGridData();
        // With the company mail setting on, send_mail either redirects to the signing page or
        // hands off to the mailer. The clear and enable steps below then don't run.
        if (sendmail == 1)
            send_mail();

        if (HdnClear.Value == "0")
            ClearAll();

        EnableDisableAll(true);
    }

    /// <summary>
    /// With pending changes the save path also clears the form. Without them the form is cleared
    /// directly, so either way the user starts a new receipt with id -1.
    /// </summary>
    protected void BtnAdd_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";

        if (Convert.ToBoolean(HdnSave.Value))
            BtnSave_Click(BtnSave, e);
        else
        {
            ClearAll();
            EnableDisableAll(true);
        }

        // For three of the software names the party button hidden in Page_Load is shown again. The
        // other names listed there keep it hidden.
        if ((System.Web.HttpContext.Current.Session["Software"] != null) && (System.Web.HttpContext.Current.Session["Software"] != ""))
        {
            if ((System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CyraVel") || (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuTds") || (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuGst"))
                BtnSelectParty.Visible = true;
        }
        // HdnFromAdd "1" tells client script that the form was reset by Add.
        HdnFromAdd.Value = "1";
        TxtCodeNo.Focus();
    }

    /// <summary>
    /// Any pending changes are saved before leaving for the search page. PrevFlag "0" is set in
    /// session for that page.
    /// </summary>
    protected void BtnSearch_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";

        if (Convert.ToBoolean(HdnSave.Value))
            BtnSave_Click(BtnSave, null);

        Session["PrevFlag"] = "0";
        Response.Redirect("FrmReceiptSearch.aspx");
    }
    /// <summary>
    /// Reloads everything that depends on the client: name and address, the last two receipts, the
    /// outstanding bills with their cost centre, and, unless a stored receipt is being shown, the
    /// default bank. It runs from the code box's blur postback, from Page_Load and from every
    /// navigation handler.
    /// </summary>
    protected void BtnfillData_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";

        // The visible code is resolved to an internal code for the current user. An empty result
        // means no matching client, and the form is blanked instead.
        string codeno = Fun.GetClientCode(TxtCodeNo.Text, Convert.ToInt32(Session["UserId"]));
        HdnCodeNo.Value = codeno;
        int Comp_id = 0;
        object[] arr = new object[100];
        // ClearAll is not used here, so receipt number, date and amounts stay as they are. Only
        // the client fields and both grids are reset.
        if (codeno == "")
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), this.ClientID, "javascript:alert('Client Code Not Found')", true);
            TxtAddress.Text = "";
            TxtPartyName.Text = "";
            blankGridOutstandingBill();
            blankGridAmountReceived();
            TxtCodeNo.Text = "";
            HdnCodeNo.Value = "";
            TxtCodeNo.Focus();
        }
        else
        {
            if (Session["Company_Id"] != null)
                Comp_id = Convert.ToInt32(Session["Company_Id"]);
            // The detail call returns a positional array. Index 4 is stored as the name id, 9
            // gives the party name, 33 the business name and 25 the business type, so these
            // indexes must track that method's layout.
            arr = Co.GetClientDetail("Name", codeno, 0);
            // When the first address lookup finds nothing, a second overload is tried. With no
            // address row at all, the address id becomes "0" and the box is emptied.
            DataRow dr = Co.GetClientDetailAddressDro(codeno);
            if (dr == null)
            {
                dr = Co.GetClientDetailAddressDro("Address", codeno, 0, 2);
            }
            // SaveData reads BillNameId back from session, so a receipt must be saved in the same
            // session that looked up the client.
            Session["BillNameId"] = arr[4];
            if (dr != null)
            {
                Session["BillAddressId"] = Convert.ToString(dr["Addressid"]).Trim();
                TxtAddress.Text = Convert.ToString(dr["FullAddress"]).Trim();
            }
            else
            {
                Session["BillAddressId"] = "0";
                TxtAddress.Text = "";
            }
            TxtPartyName.Text = Convert.ToString(arr[9]);
            string strBusinessName = Convert.ToString(arr[33]).Trim();
            string btype = Convert.ToString(arr[25]).Trim();
            // The business name replaces the personal name when the business type code is 05, or
            // when the company is set to use business names. Both rules need a non-blank business
            // name.
            if (btype == "05" && strBusinessName.Trim() != "")
                TxtPartyName.Text = strBusinessName;

            Billing.BillCompany bComp = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "");
            if (bComp.get_useBusinesssname == 1 && strBusinessName.Trim() != "")
                TxtPartyName.Text = strBusinessName;

            // The lookup is scoped by client, company, receipt and accounting year, and uses the
            // receipt date on screen for the last two receipts and pending bills.
            Billing.ReceiptMaster RM = new Billing.ReceiptMaster();
            RM.CodeNo = codeno;
            RM.Company_Id = Comp_id;
            RM.Receipt_Id = Convert.ToInt32(HddnField.Value);
            RM.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
            RM.Receipt_Date = TxtReceiptDate.Text;
            RM.SelectLast2Receipt();
            TxtReceipt1.Text = RM.Receipt_NoLast1;
            TxtReceiptDate1.Text = RM.Receipt_DateLast1;
            TxtReceiptAmt1.Text = RM.Grand_TotalLast1;
            TxtReceipt2.Text = RM.Receipt_NoLast2;
            TxtReceiptDate2.Text = RM.Receipt_DateLast2;
            TxtReceiptAmt2.Text = RM.Grand_TotalLast2;
            DataSet dts = null;
            // Table 0 holds the outstanding bills bound to the grid. Table 1 holds cost centres,
            // and when exactly one row is returned it is preselected.
            dts = RM.SelectPendingBills();

            if (!(bShowData))
            {
                // Without KeepLastBankDetail, the bank list goes back to its blank first item.
                // With it, the client's last bank id is looked up and both the bank and its branch
                // are selected. An id of 0 or less resets the lists.
                if (!(Convert.ToBoolean(System.Web.HttpContext.Current.Session["KeepLastBankDetail"])))
                {
                    DrpDwnBSR.SelectedIndex = 0;
                    DrpDwnBranchNm.Items.Clear();
                }
                else
                {
                    RM.SelectPartyLastBank_Id();
                    if (RM.Bank_id > 0)
                    {
                        IDataReader _IDataReader = ObjBank.GetBankName(RM.Bank_id);
                        if (_IDataReader.Read())
                        {
                            // The bank name is trimmed and uppercased the same way FillBank builds
                            // the list values, otherwise SelectedValue would find no match and
                            // throw.
                            DrpDwnBSR.SelectedValue = _IDataReader["bank"].ToString().Trim().ToUpper();
                            FillBranch();
                            DrpDwnBranchNm.SelectedValue = RM.Bank_id.ToString() + "";
                        }
                    }
                    else
                    {
                        DrpDwnBSR.SelectedIndex = 0;
                        DrpDwnBranchNm.Items.Clear();
                    }
                }
            }

            // SelectedValue throws if the cost-centre id returned is not in the list.
            if ((DDLstCostCenter.Items.Count > 0) && (dts.Tables[1].Rows.Count == 1))
                DDLstCostCenter.SelectedValue = dts.Tables[1].Rows[0]["CostCenterID"].ToString() + "";
            GridOutstandingBill.DataSource = dts.Tables[0];
            GridOutstandingBill.DataBind();

            GetGridData();
        }

        // Both PreviousValue attributes are refreshed on every path, including the not-found path,
        // so the next blur compares against what is now shown.
        TxtCodeNo.Attributes.Add("PreviousValue", TxtCodeNo.Text);
        TxtReceiptDate.Attributes.Add("PreviousValue", TxtReceiptDate.Text);
    }

    #region "Store Procedure"

    /// <summary>
    /// Writes the receipt header from the form controls to the data layer. A new receipt (id -1)
    /// gets a number and possibly a company prefix, and the id from SaveReceipt is written back to
    /// the hidden fields for the grid save and for printing.
    /// </summary>
    private void SaveData()
    {

        // A new receipt in automatic numbering fetches the next number for the company, client,
        // year and date, and shows it read-only before the header is built.
        if ((HddnField.Value == "-1") && (Convert.ToString(Session["Receipt_Choice"]) != "Manually"))
        {
            Billing.ReceiptMaster wcl1 = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value), Convert.ToInt32(Session["company_id"]), HdnCodeNo.Value, Convert.ToString(Session["Accounting_Year"]));
            wcl1.Receipt_Date = Convert.ToString(TxtReceiptDate.Text);
            wcl1.GetNewReceiptNo();
            TxtReceiptNo.Text = wcl1.Receipt_No;
            TxtReceiptNo.Enabled = false;
        }

        Billing.ReceiptMaster wcl = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value));

        wcl.Receipt_Id = Convert.ToInt32(HddnField.Value);
        wcl.Company_Id = Convert.ToInt32(Session["company_id"]);

        wcl.CodeNo = HdnCodeNo.Value;
        wcl.Name_Id = Convert.ToInt32(Session["BillNameId"]);
        wcl.Receipt_Date = Convert.ToString(TxtReceiptDate.Text);
        // For a new receipt dated on or after the fixed cutoff in the code, the company's receipt
        // prefix goes in front of the number. For example, prefix R- and number 15 store R-15.
        // Saved receipts keep their stored number unchanged.
        if (HddnField.Value == "-1")
        {
            string prefix = "";
            // Both dates are parsed with the current culture, and unparseable receipt-date text
            // throws FormatException here.
            if (Convert.ToDateTime(TxtReceiptDate.Text) >= Convert.ToDateTime("01-apr-2018"))
            {
                Billing.BillCompany com = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                prefix = com.ReceiptPrefix;
            }
            wcl.Receipt_No = prefix + TxtReceiptNo.Text;
        }
        else
            wcl.Receipt_No = TxtReceiptNo.Text;

        // BranchNm is the branch (bank id) staged in session by the last SAVE_GRID_DATA request,
        // not a form control. A blank or "0" value means no branch was chosen.
        string strBId = "";
        if (Session["BranchNm"] != null)
            strBId = Session["BranchNm"].ToString();

        if ((strBId.Trim() == "") || (strBId.Trim() == "0"))
        {
            wcl.Bank_id = 0;
            if (RdoCash.Checked == false)
            {
                wcl.BankName = strBId;
                wcl.BankBranchName = "";
            }
        }
        else
        {
            // A branch value that isn't an integer is ignored, and Bank_id keeps its default from
            // the new object.
            try
            {
                wcl.Bank_id = Convert.ToInt32(strBId);
            }
            catch
            {
            }
        }

        wcl.Cheque_No = TxtCheque_No.Text;
        wcl.Cheque_Date = TxtCheque_Date.Text;

        // Payment kind code: 1 cash, 2 cheque, 3 both, 0 when no radio is checked. ShowData maps
        // the same codes back to the radios.
        if (RdoCash.Checked == true)
            wcl.CashChBoth = 1;
        else if (RdoCheque.Checked == true)
            wcl.CashChBoth = 2;
        else if (RdoBoth.Checked == true)
            wcl.CashChBoth = 3;
        else
            wcl.CashChBoth = 0;

        // Payment mode is stored as the number of the checked mode radio (1 to 3), or 0 when none
        // is checked.
        if (RdoModeofPayment1.Checked == true)
            wcl.Payment_Mode = 1;
        else if (RdoModeofPayment2.Checked == true)
            wcl.Payment_Mode = 2;
        else if (RdoModeofPayment3.Checked == true)
            wcl.Payment_Mode = 3;
        else
            wcl.Payment_Mode = 0;

        // Amounts are parsed as whole numbers. Text such as 100.50, or an empty box, fails
        // TryParse and leaves the property at the value the new ReceiptMaster already holds.
        int num;
        if (int.TryParse(TxtCheque_Amount.Text, out num))
            wcl.Cheque_Amount = num;

        if (int.TryParse(TxtCash_Amount.Text, out num))
            wcl.Cash_Amount = num;

        wcl.Remark = TxtRemark.Text;

        wcl.Adjusted_Amount = 0;

        if (int.TryParse(TxtTotal_Amount.Text, out num))
            wcl.Total_Amount = num;

        if (int.TryParse(TxtDiscount_Amount.Text, out num))
            wcl.Discount_Amount = num;

        if (int.TryParse(TxtTDS_Amount.Text, out num))
            wcl.TDS_Amount = num;

        if (int.TryParse(TxtGrand_Total.Text, out num))
            wcl.Grand_Total = num;

        wcl.Dos_Printing = false;
        wcl.NoofCopiesPrint = Convert.ToInt16(DDLstNoofCopies.Text);
        // SelectedIndex is -1 only when the list has no items, so an empty cost-centre list stores
        // 0.
        if (DDLstCostCenter.SelectedIndex >= 0)
        {
            wcl.CostCenter = Convert.ToInt32(DDLstCostCenter.SelectedItem.Value);
        }
        else
        {
            wcl.CostCenter = 0;
        }

        wcl.Ass_Year = Convert.ToString(Session["Accounting_Year"]);

        // After SaveReceipt, Receipt_Id holds the stored id, which for a new receipt replaces -1.
        wcl.SaveReceipt();


        // HdnReceiptId4print lets preview, mail and account reports tell a saved receipt from an
        // unsaved one (-1, 0 or empty).
        HddnField.Value = Convert.ToString(wcl.Receipt_Id);
        HdnReceiptId4print.Value = HddnField.Value;
        wcl = null;
    }

    /// <summary>
    /// Converts any value to a decimal rounded to two places by formatting and parsing again. For
    /// example 12.3456 becomes 12.35. A null, empty or non-numeric value gives 0.
    /// </summary>
    private decimal CDec(object value)
    {
        decimal val = 0;
        decimal.TryParse(value + "", out val);
        return Convert.ToDecimal(val.ToString("0.00"));
    }

    /// <summary>
    /// SAVE_GRID_DATA handler. It stages the grid rows posted as JSON and the chosen branch in
    /// session, where SaveGridData and SaveData read them during the following save postback.
    /// </summary>
    private void savaGridDatainTemp()
    {
        DataTable dtChln = Get_Grdidata();
        System.Web.HttpContext.Current.Session["DtChln"] = dtChln;

        // The branch is stored only when the parameter is present, so an earlier session value
        // survives a request without one.
        if (q["BranchNm"] != null)
            System.Web.HttpContext.Current.Session["BranchNm"] = q["BranchNm"].ToString();
    }

    /// <summary>
    /// Builds and saves a receipt header from query-string parameters instead of form controls.
    /// Numbering, prefix and field mapping follow SaveData. A missing parameter makes its
    /// .ToString() call throw NullReferenceException.
    /// </summary>
    private void savaMasterData()
    {
        int num;
        string Receipt_Id = q["Receipt_Id"].ToString();
        string ReceiptDate = q["ReceiptDate"].ToString();
        string ReceiptNo = q["ReceiptNo"].ToString();
        string codeno = q["codeno"].ToString();
        // As in SaveData, an unsaved receipt in automatic numbering gets its number from the data
        // layer before the header is filled.
        if ((Receipt_Id == "-1") && (Convert.ToString(Session["Receipt_Choice"]) != "Manually"))
        {
            Billing.ReceiptMaster wcl1 = new Billing.ReceiptMaster(Convert.ToInt32(Receipt_Id), Convert.ToInt32(Session["company_id"]), codeno, Convert.ToString(Session["Accounting_Year"]));
            wcl1.Receipt_Date = ReceiptDate;
            wcl1.GetNewReceiptNo();
            ReceiptNo = wcl1.Receipt_No;
        }

        Billing.ReceiptMaster wcl = new Billing.ReceiptMaster(Convert.ToInt32(Receipt_Id));

        wcl.Receipt_Id = Convert.ToInt32(Receipt_Id);
        wcl.Company_Id = Convert.ToInt32(Session["company_id"]);

        wcl.CodeNo = codeno;
        wcl.Name_Id = Convert.ToInt32(Session["BillNameId"]);
        wcl.Receipt_Date = Convert.ToString(ReceiptDate);
        if (Receipt_Id == "-1")
        {
            string prefix = "";
            if (Convert.ToDateTime(ReceiptDate) >= Convert.ToDateTime("01-apr-2018"))
            {
                Billing.BillCompany com = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                prefix = com.ReceiptPrefix;
            }
            wcl.Receipt_No = prefix + ReceiptNo;
        }
        else
            wcl.Receipt_No = ReceiptNo;

        string strBId = q["BranchNm"].ToString();

        string DrpDwnBSRno = q["DrpDwnBSRno"].ToString();
        string isCash = q["isCash"].ToString();
        string isCheque = q["isCheque"].ToString();
        string isBoth = q["isBoth"].ToString();
        // The string "null" counts as no branch here, alongside blank and "0". For non-cash
        // receipts the bank name then comes from DrpDwnBSRno.
        if ((strBId == "") || (strBId == "0") || (strBId == "null"))
        {
            wcl.Bank_id = 0;
            if (isCash == "0")
            {
                wcl.BankName = DrpDwnBSRno;
                wcl.BankBranchName = "";
            }
        }
        else
            wcl.Bank_id = Convert.ToInt32(strBId);

        wcl.Cheque_No = q["Cheque_No"].ToString();
        wcl.Cheque_Date = q["Cheque_Date"].ToString();

        if (isCash == "1")
            wcl.CashChBoth = 1;
        else if (isCheque == "1")
            wcl.CashChBoth = 2;
        else if (isBoth == "1")
            wcl.CashChBoth = 3;
        else
            wcl.CashChBoth = 0;


        // Only ModeofPayment1 is examined. It carries the mode number 1 to 3 directly, and
        // anything else stores 0.
        string Payment_Mode = q["ModeofPayment1"].ToString();
        string P2 = q["ModeofPayment2"].ToString();
        string P3 = q["ModeofPayment3"].ToString();
        if (Payment_Mode == "1")
            wcl.Payment_Mode = 1;
        else if (Payment_Mode == "2")
            wcl.Payment_Mode = 2;
        else if (Payment_Mode == "3")
            wcl.Payment_Mode = 3;
        else
            wcl.Payment_Mode = 0;

        string Cheque_Amount = q["Cheque_Amount"].ToString();
        string Cash_Amount = q["Cash_Amount"].ToString();
        if (int.TryParse(Cheque_Amount, out num))
            wcl.Cheque_Amount = num;

        if (int.TryParse(Cash_Amount, out num))
            wcl.Cash_Amount = num;

        wcl.Remark = q["Remark"].ToString();

        wcl.Adjusted_Amount = 0;

        string Total_Amount = q["Total_Amount"].ToString();
        string Discount_Amount = q["Discount_Amount"].ToString();
        string TDS_Amount = q["TDS_Amount"].ToString();
        string Grand_Total = q["Grand_Total"].ToString();
        if (int.TryParse(Total_Amount, out num))
            wcl.Total_Amount = num;

        if (int.TryParse(Discount_Amount, out num))
            wcl.Discount_Amount = num;

        if (int.TryParse(TDS_Amount, out num))
            wcl.TDS_Amount = num;

        if (int.TryParse(Grand_Total, out num))
            wcl.Grand_Total = num;

        wcl.Dos_Printing = false;
        string noofcopies = q["NoofCopies"].ToString();
        wcl.NoofCopiesPrint = Convert.ToInt16(noofcopies);

        string CostCenter = q["CostCenter"].ToString();
        // Both conversions throw if NoofCopies or CostCenter is missing or not an integer.
        wcl.CostCenter = Convert.ToInt32(CostCenter);

        wcl.Ass_Year = Convert.ToString(Session["Accounting_Year"]);

        wcl.SaveReceipt();

        HddnField.Value = Convert.ToString(wcl.Receipt_Id);
        HdnReceiptId4print.Value = HddnField.Value;
        wcl = null;
    }

    /// <summary>
    /// Reads the raw request body as JSON of the form {"data":[...]} and turns each array element
    /// into a typed row. The properties SNo, R_Amount, R_Discount, R_Tds, Certificate_Rec and r_id
    /// must all be present, or indexing the token gives null and ToString throws.
    /// </summary>
    private DataTable Get_Grdidata()
    {
        System.Collections.Specialized.NameValueCollection nvc = new System.Collections.Specialized.NameValueCollection(Request.Params);
        string content = String.Empty;
        // The body is read directly from the input stream. The params copy above takes no part in
        // the result.
        using (Stream receiveStream = Request.InputStream)
        {
            using (StreamReader readStream = new StreamReader(receiveStream))
            {
                content = readStream.ReadToEnd();
            }
        }
        // The casts throw InvalidCastException if the body isn't a JSON object or if "data" isn't
        // an array.
        object obj = Newtonsoft.Json.JsonConvert.DeserializeObject(content);
        Newtonsoft.Json.Linq.JObject joResponse = (Newtonsoft.Json.Linq.JObject)obj;

        Newtonsoft.Json.Linq.JArray array = (Newtonsoft.Json.Linq.JArray)joResponse["data"];


        System.Data.DataTable dtc;


        // The table has typed columns, so strings assigned below are converted on assignment. A
        // non-numeric amount throws ArgumentException while the row is being filled.
        dtc = new System.Data.DataTable();
        dtc.Columns.Add("SNo", typeof(int));
        dtc.Columns.Add("R_Amount", typeof(decimal));
        dtc.Columns.Add("R_Discount", typeof(decimal));
        dtc.Columns.Add("R_Tds", typeof(decimal));
        dtc.Columns.Add("Certificate_Rec");
        dtc.Columns.Add("r_id", typeof(int));

        foreach (var record in array)
        {
            DataRow drw = dtc.NewRow();
            drw["SNo"] = record["SNo"].ToString();
            // Blank amount, discount or TDS text is stored as 0. For example
            // {"R_Amount":"","R_Discount":"5","R_Tds":" "} becomes 0, 5 and 0.
            if (record["R_Amount"].ToString().Trim() != "")
                drw["R_Amount"] = record["R_Amount"].ToString();
            else
                drw["R_Amount"] = "0";
            if (record["R_Discount"].ToString().Trim() != "")
                drw["R_Discount"] = record["R_Discount"].ToString();
            else
                drw["R_Discount"] = "0";
            if (record["R_Tds"].ToString().Trim() != "")
                drw["R_Tds"] = record["R_Tds"].ToString();
            else
                drw["R_Tds"] = "0";

            // "false" (any case) or blank becomes "0". Any other text, including "true" or "1",
            // becomes "1".
            if ((record["Certificate_Rec"].ToString().Trim().ToLower() == "false") || record["Certificate_Rec"].ToString().Trim() == "")
                drw["Certificate_Rec"] = "0";
            else
                drw["Certificate_Rec"] = "1";

            // r_id is the index of the bill's row in GridOutstandingBill. SaveGridData uses it to
            // read that row's bill amount and bill id.
            drw["r_id"] = record["r_id"].ToString();
            
            dtc.Rows.Add(drw);
        }

        // AcceptChanges marks every row as unchanged. Rows are only read from this table later,
        // never written back through a data adapter.
        dtc.AcceptChanges();
        return dtc;
    }

    /// <summary>
    /// Replaces the receipt's transaction rows. Every existing row for HddnField's id is deleted,
    /// then one row is saved per staged grid line with a non-zero amount, discount or TDS, plus one
    /// advance row when an advance amount is entered.
    /// </summary>
    private void SaveGridData()
    {
        Billing.ReceiptTran wct = new Billing.ReceiptTran();
        wct.Receipt_Id = Convert.ToInt32(HddnField.Value);
        wct.DeleteByReceiptId();

        float num;
        int num2;
        // The staged table is removed from session before use, so each SAVE_GRID_DATA staging is
        // used by only one save. If nothing was staged, dtChln is null and reading Rows throws.
        DataTable dtChln = (DataTable)Session["DtChln"];
        if (Session["DtChln"] != null)
            Session.Remove("DtChln");

        DataRow drw = null;
        int i = 0;
        // i is the outstanding-bill row that this staged line belongs to. It goes through ToInt16,
        // and a value outside the grid's rows throws ArgumentOutOfRangeException.
        for (int i1 = 0; i1 < dtChln.Rows.Count; i1++)
        {
            drw = dtChln.Rows[i1];
            i = Convert.ToInt16(drw["r_id"].ToString());

            wct = new Billing.ReceiptTran();
            wct.Receipt_Id = Convert.ToInt32(HddnField.Value);

            // float.TryParse reads with the current culture. A failed parse stores 0 rather than
            // skipping the line.
            if (float.TryParse(drw["R_Amount"].ToString(), out num))
                wct.R_Amount = num;
            else
                wct.R_Amount = 0;

            if (float.TryParse(drw["R_Discount"].ToString(), out num))
                wct.R_Discount = num;
            else
                wct.R_Discount = 0;

            if (float.TryParse(drw["R_Tds"].ToString(), out num))
                wct.R_Tds = num;
            else
                wct.R_Tds = 0;

            // When Certificate_Rec is blank, the flag is not set and keeps the new object's
            // default. Get_Grdidata always fills it with "0" or "1".
            if (drw["Certificate_Rec"].ToString().Trim() != "")
                if ((drw["Certificate_Rec"].ToString().Trim() == "1") || (drw["Certificate_Rec"].ToString().Trim().ToLower() == "true"))
                    wct.Certificate_Rec = 1;
                else
                    wct.Certificate_Rec = 0;

            // The bill amount comes from the Label at control index 1 in the grid row's fourth
            // cell. The adjustment is whatever is left after this receipt: bill 1000, received
            // 800, discount 50 and TDS 100 give 50. Changing the grid template's control order
            // breaks these indexes.
            if (float.TryParse((GridOutstandingBill.Rows[i].Cells[3].Controls[1] as System.Web.UI.WebControls.Label).Text, out num))
                wct.Adjustment_Amt = num - (wct.R_Amount + wct.R_Discount + wct.R_Tds);
            else
                wct.Adjustment_Amt = 0;

            // The bill id comes from the HiddenField at control index 3 in the same cell. A value
            // that isn't an integer stores 0.
            if (int.TryParse((GridOutstandingBill.Rows[i].Cells[3].Controls[3] as HiddenField).Value, out num2))
                wct.Bill_Id = num2;
            else
                wct.Bill_Id = 0;

            // Lines with all three values at zero are not saved, so clearing a line's amounts
            // removes it from the receipt after the delete above.
            if ((wct.R_Amount != 0) || (wct.R_Discount != 0) || (wct.R_Tds != 0))
                wct.SaveReceiptTran();
            wct = null;
        }

        // The advance row has no bill (Bill_Id 0) and no adjustment. Discount or TDS without an
        // advance amount returns before saving, so they are dropped.
        if (TxtAdAmt.Text != "")
        {
            wct = new Billing.ReceiptTran();
            wct.Receipt_Id = Convert.ToInt32(HddnField.Value);

            if (float.TryParse(TxtAdAmt.Text, out num))
                wct.R_Amount = num;
            else
                wct.R_Amount = 0;

            if (float.TryParse(TxtAdDis.Text, out num))
                wct.R_Discount = num;
            else
                wct.R_Discount = 0;

            if (float.TryParse(TxtAdTds.Text, out num))
                wct.R_Tds = num;
            else
                wct.R_Tds = 0;

            if (ChkCertificate.Checked == false)
                wct.Certificate_Rec = 0;
            else
                wct.Certificate_Rec = 1;

            wct.Adjustment_Amt = 0;
            wct.Bill_Id = 0;
            if (wct.R_Amount == 0)
                return;

            wct.SaveReceiptTran();
            wct = null;
        }
    }




    /// <summary>
    /// Resets the form to a blank new receipt: text, radios, bank lists and labels are cleared, the
    /// id goes back to -1 in both the hidden field and session, and both grids are emptied.
    /// </summary>
    private void ClearAll()
    {
        TxtCodeNo.Text = "";
        TxtCodeNo.Attributes.Add("PreviousValue", TxtCodeNo.Text);
        HdnCodeNo.Value = "";
        TxtReceiptNo.Text = "";
        TxtPartyName.Text = "";
        TxtAddress.Text = "";
        TxtCash_Amount.Text = "";
        RdoModeofPayment1.Checked = false;
        RdoModeofPayment2.Checked = false;
        RdoModeofPayment3.Checked = false;
        TxtCheque_Amount.Text = "";
        TxtCheque_No.Text = "";
        TxtCheque_Date.Text = "";
        TxtTotAmt.Text = "";
        TxtAdAmt.Text = "";
        TxtAdDis.Text = "";
        TxtAdTds.Text = "";
        ChkCertificate.Checked = false;
        TxtTotal_Amount.Text = "";
        TxtDiscount_Amount.Text = "";
        TxtTDS_Amount.Text = "";
        TxtGrand_Total.Text = "";
        TxtRemark.Text = "";
        // The copies list is reset only when the session holds a non-empty, non-zero default.
        // Otherwise it keeps its current selection.
        if ((Convert.ToString(Session["NoofCopies_Print"]) != "") && (Convert.ToString(Session["NoofCopies_Print"]) != "0"))
            DDLstNoofCopies.SelectedValue = Convert.ToString(Session["NoofCopies_Print"]);
        // KeepLastCostCenter keeps the cost centre chosen for the previous receipt. Without it the
        // first item is selected.
        if ((DDLstCostCenter.Items.Count > 0) && (Convert.ToBoolean(System.Web.HttpContext.Current.Session["KeepLastCostCenter"]) == false))
            DDLstCostCenter.SelectedIndex = 0;

        RdoCash.Checked = false;
        RdoCheque.Checked = false;
        RdoBoth.Checked = false;
        RdoModeofPayment1.Checked = false;
        RdoModeofPayment2.Checked = false;
        RdoModeofPayment3.Checked = false;
        TxtCash_Amount.Text = "";
        TxtCheque_Amount.Text = "";
        TxtTotAmt.Text = "";
        TxtCheque_Date.Text = "";
        TxtCheque_No.Text = "";
        // Index 0 is the blank item FillBank adds first, and the branch list is emptied until a
        // bank is picked again.
        DrpDwnBSR.SelectedIndex = 0;
        DrpDwnBranchNm.Items.Clear();
        LblBankName.Visible = false;
        LblBankBranchName.Visible = false;
        LblBankName.Text = "";
        LblBankBranchName.Text = "";
        // HddnField -1 makes the next SaveData create a new receipt and fetch a new number.
        HddnField.Value = "-1";
        Session["Receipt_id"] = "-1";


        blankGridOutstandingBill();
        blankGridAmountReceived();
    }

    /// <summary>
    /// Builds an empty, untyped table (all columns are strings) with the given column names, for
    /// binding a grid with no rows.
    /// </summary>
    private System.Data.DataTable GetTableStructure(params string[] ColumnNames)
    {
        System.Data.DataTable tbl = new System.Data.DataTable("TblGrdRec");
        for (int cn = 0; cn < ColumnNames.Length; cn++)
        {
            tbl.Columns.Add(ColumnNames[cn]);
        }
        return tbl;
    }

    /// <summary>
    /// Binding an empty table with the columns the grid template expects clears the outstanding
    /// bills without binding errors.
    /// </summary>
    private void blankGridOutstandingBill()
    {
        System.Data.DataTable blnkTbl = GetTableStructure("SNo", "Bill_Date", "bill_no", "Amt", "Bill_id");
        GridOutstandingBill.DataSource = blnkTbl;
        GridOutstandingBill.DataBind();
    }
    /// <summary>
    /// Queues the client grid loader with the current outstanding-bill row count, normally 0 after
    /// blankGridOutstandingBill has run.
    /// </summary>
    private void blankGridAmountReceived()
    {
        DataTable blnkTbl = GetTableStructure("SNo", "R_Amount", "R_Discount", "R_Tds", "Certificate_Rec", "Adjustment_Amt", "Bill_id");
        string fun = "LoadData_Grid(" + GridOutstandingBill.Rows.Count + ");";
        this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "SLoadReceipt", fun, true);
    }
    #endregion


    /// <summary>
    /// Edit unlocks the form for the receipt on screen but keeps the identity fields locked: client
    /// code, date, receipt number and party selection. A saved receipt can therefore change amounts
    /// and payment details but not whose receipt it is or its number.
    /// </summary>
    protected void BtnEdit_Click(object sender, EventArgs e)
    {

        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");

        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");

        if ((Session["SwRights"] != null) && (!(new Billing.clsComman()).checkSwRights()))
            Response.Redirect("~/Default.aspx");

        // The client grid script is queued before the permission check, so the grid is reloaded
        // even when Edit is refused.
        GetGridData();

        if (CalriMex.UserPermission.GetSw(7, 15))
        {
            mFlag.Value = "-1";
            if (Convert.ToBoolean(HdnSave.Value))
                BtnSave_Click(BtnSave, null);
            EnableDisableAll(true);
            TxtCodeNo.Enabled = false;
            TxtReceiptDate.Enabled = false;
            TxtReceiptNo.Enabled = false;
            BtnSelectParty.Enabled = false;
        }
        else
            ClientScript.RegisterStartupScript(this.GetType(), "ex1", "alert('You Do Not Have Permission For Edit Receipt');", true);
    }
    /// <summary>
    /// Moves to the first receipt for this company and year. Pending changes are saved first, so
    /// the save's clear runs before the new id is loaded. An id of 0 or less means nothing was
    /// found, and an alert is shown.
    /// </summary>
    protected void BtnTop_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";

        if (Convert.ToBoolean(HdnSave.Value))
            BtnSave_Click(BtnSave, null);
        Billing.ReceiptMaster WCl = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value));
        WCl.Company_Id = Convert.ToInt32(Session["Company_id"]);
        WCl.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        WCl.SelectTopReceipt_Id();
        HddnField.Value = Convert.ToString(WCl.Receipt_Id);
        HdnReceiptId4print.Value = HddnField.Value;

        if (Convert.ToInt32(HddnField.Value) > 0)
        {
            // ShowData must come before the fill call: it sets bShowData so the fill keeps the
            // stored bank, and it puts the stored client code into HdnCodeNo and TxtCodeNo for the
            // fill to resolve.
            ShowData();
            BtnfillData_Click(BtnfillData, null);
            bShowData = false;
            EnableDisableAll(false);
            GetGridData();
        }
        else
        {
            string msg = "No Record Found";
            // This overload doesn't add script tags, so the string carries its own script element.
            ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('" + msg + "'); </script>");
        }
    }
    /// <summary>
    /// Same flow as BtnTop_Click, but selects the last receipt for the company and year.
    /// </summary>
    protected void BtnBottom_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";

        if (Convert.ToBoolean(HdnSave.Value))
            BtnSave_Click(BtnSave, null);
        Billing.ReceiptMaster WCl = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value));
        WCl.Company_Id = Convert.ToInt32(Session["Company_id"]);
        WCl.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        WCl.SelectBottomReceipt_Id();
        HddnField.Value = Convert.ToString(WCl.Receipt_Id);
        HdnReceiptId4print.Value = HddnField.Value;

        if (Convert.ToInt32(HddnField.Value) > 0)
        {
            ShowData();
            BtnfillData_Click(BtnfillData, null);
            bShowData = false;
            EnableDisableAll(false);
            GetGridData();
        }
        else
        {
            string msg = "No Record Found";
            ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('" + msg + "'); </script>");
        }

    }
    /// <summary>
    /// Same flow as BtnTop_Click. From an unsaved receipt (-1) Next goes to the last receipt,
    /// otherwise to the one after the current id.
    /// </summary>
    protected void BtnNext_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";

        if (Convert.ToBoolean(HdnSave.Value))
            BtnSave_Click(BtnSave, null);
        Billing.ReceiptMaster WCl = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value));
        WCl.Company_Id = Convert.ToInt32(Session["Company_id"]);
        WCl.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        if (Convert.ToInt32(HddnField.Value) == -1)
            WCl.SelectBottomReceipt_Id();
        else
            WCl.SelectNextReceipt_Id();
        HddnField.Value = Convert.ToString(WCl.Receipt_Id);
        HdnReceiptId4print.Value = HddnField.Value;

        if (Convert.ToInt32(HddnField.Value) > 0)
        {
            ShowData();
            BtnfillData_Click(BtnfillData, null);
            bShowData = false;
            EnableDisableAll(false);
            GetGridData();
        }
        else
        {
            string msg = "No Record Found";
            ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('" + msg + "'); </script>");
        }

    }
    /// <summary>
    /// Same flow as BtnNext_Click. From an unsaved receipt (-1) Previous also goes to the last
    /// receipt, otherwise to the one before the current id.
    /// </summary>
    protected void BtnPrevious_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";

        if (Convert.ToBoolean(HdnSave.Value))
            BtnSave_Click(BtnSave, null);
        Billing.ReceiptMaster WCl = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value));
        WCl.Company_Id = Convert.ToInt32(Session["Company_id"]);
        WCl.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        if (Convert.ToInt32(HddnField.Value) == -1)
            WCl.SelectBottomReceipt_Id();
        else
            WCl.SelectPrevioustReceipt_Id();
        HddnField.Value = Convert.ToString(WCl.Receipt_Id);
        HdnReceiptId4print.Value = HddnField.Value;

        if (Convert.ToInt32(HddnField.Value) > 0)
        {
            ShowData();
            BtnfillData_Click(BtnfillData, null);
            bShowData = false;
            EnableDisableAll(false);
            GetGridData();
        }
        else
        {
            string msg = "No Record Found";
            ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('" + msg + "'); </script>");
        }
    }
    /// <summary>
    /// Leaves for the bill page for the current client. Pending changes are saved with HdnClear
    /// "1", so BtnSave_Click doesn't clear the code box that the redirect below needs.
    /// </summary>
    protected void BtnBill_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");

        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");

        if ((Session["SwRights"] != null) && (!(new Billing.clsComman()).checkSwRights()))
            Response.Redirect("~/Default.aspx");

        if (CalriMex.UserPermission.GetSw(2, 15))
        {
            mFlag.Value = "-1";
            if (Convert.ToBoolean(HdnSave.Value))
            {
                HdnClear.Value = "1";
                BtnSave_Click(BtnSave, null);
            }
            if (TxtCodeNo.Text == "")
            {
                ClientScript.RegisterClientScriptBlock(this.GetType(), this.ClientID, "javascript:alert('Client Code Not Found')", true);
                return;
            }
            // Bill_id -1 makes the bill page start a new bill. Both the internal and the visible
            // client codes are passed in the query string.
            Session["Bill_id"] = -1;
            Response.Redirect("FrmBill.aspx?CodeNo=" + HdnCodeNo.Value + "&RefCodeNo=" + TxtCodeNo.Text);
        }
        else
            ClientScript.RegisterStartupScript(this.GetType(), "ex1", "alert('You Do Not Have Permission For Prepare  Bill');", true);
    }

    #region ShowData

    /// <summary>
    /// Loads the receipt in HddnField and fills every header control from it, mapping the stored
    /// codes back to the radios and selecting the stored bank and branch. It ends by setting
    /// bShowData so a following BtnfillData_Click keeps those selections.
    /// </summary>
    private void ShowData()
    {
        Billing.ReceiptMaster Wcl = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value), "GETDETAILS");
        HdnCodeNo.Value = Wcl.CodeNo;
        // The stored internal code is converted back to the visible code shown to the user.
        // HdnCodeNo keeps the internal one.
        TxtCodeNo.Text = Fun.GetClientCode(Wcl.CodeNo);
        TxtCodeNo.Attributes.Add("PreviousValue", TxtCodeNo.Text);
        TxtReceiptDate.Text = Wcl.Receipt_Date;
        TxtReceiptNo.Text = Wcl.Receipt_No;
        TxtReceiptNo.Enabled = false;
        DateTime value;
        string str;
        // The stored date is parsed and reformatted with the current culture's short date pattern,
        // which replaces the value assigned two statements earlier.
        value = Convert.ToDateTime(Wcl.Receipt_Date);
        str = value.ToShortDateString();
        TxtReceiptDate.Text = str;
        TxtReceiptDate.Attributes.Add("PreviousValue", TxtReceiptDate.Text);
        // Zero amounts show as empty boxes rather than 0. The same rule applies to every amount
        // below.
        TxtCash_Amount.Text = Wcl.Cash_Amount > 0 ? Wcl.Cash_Amount.ToString() : "";

        LblBankName.Visible = false;
        LblBankBranchName.Visible = false;
        LblBankName.Text = "";
        LblBankBranchName.Text = "";

        // Codes other than 1 to 3 leave the three radios as they were.
        if (Wcl.CashChBoth == 1)
        {
            RdoCash.Checked = true;
            RdoCheque.Checked = false;
            RdoBoth.Checked = false;

        }
        else if (Wcl.CashChBoth == 2)
        {
            RdoCash.Checked = false;
            RdoCheque.Checked = true;
            RdoBoth.Checked = false;
        }
        else if (Wcl.CashChBoth == 3)
        {
            RdoCash.Checked = false;
            RdoCheque.Checked = false;
            RdoBoth.Checked = true;
        }

        if (Wcl.Payment_Mode == 0)
        {
            RdoModeofPayment1.Checked = false;
            RdoModeofPayment2.Checked = false;
            RdoModeofPayment3.Checked = false;

        }
        else if (Wcl.Payment_Mode == 1)
        {
            RdoModeofPayment1.Checked = true;
            RdoModeofPayment2.Checked = false;
            RdoModeofPayment3.Checked = false;

        }
        else if (Wcl.Payment_Mode == 2)
        {
            RdoModeofPayment1.Checked = false;
            RdoModeofPayment2.Checked = true;
            RdoModeofPayment3.Checked = false;
        }
        else if (Wcl.Payment_Mode == 3)
        {
            RdoModeofPayment1.Checked = false;
            RdoModeofPayment2.Checked = false;
            RdoModeofPayment3.Checked = true;
        }

        TxtCheque_Amount.Text = Wcl.Cheque_Amount > 0 ? Wcl.Cheque_Amount.ToString() : "";
        // The total shown is cash plus cheque, for example 300 cash and 700 cheque show 1000. A
        // zero sum shows blank.
        TxtTotAmt.Text = (Wcl.Cheque_Amount + Wcl.Cash_Amount) > 0 ? Convert.ToString(Wcl.Cheque_Amount + Wcl.Cash_Amount) : "";
        if (Wcl.Cheque_Date != "")
        {
            DateTime chequedate;
            string strDate;
            chequedate = Convert.ToDateTime(Wcl.Cheque_Date);
            strDate = chequedate.ToShortDateString();
            // The short-date text is compared with 01/01/1900, and a matching date is shown blank.
            if (strDate == "01/01/1900")
                TxtCheque_Date.Text = "";
            else
                TxtCheque_Date.Text = strDate;
        }
        else
            TxtCheque_Date.Text = "";

        TxtCheque_No.Text = Wcl.Cheque_No;
        hdn_bankid.Value = Wcl.Bank_id.ToString();
        IDataReader _IDataReader = ObjBank.GetBankName(Wcl.Bank_id);
        // Cheque and both receipts select the stored bank, looked up by bank id when there is one,
        // else by the stored bank name. Cash receipts clear the bank selection. The reader is
        // opened before this check on every path.
        if ((Wcl.CashChBoth != 1))
        {
            if (Wcl.Bank_id > 0)
            {
                if (_IDataReader.Read())
                {
                    DrpDwnBSR.SelectedValue = _IDataReader["bank"].ToString().Trim().ToUpper();
                    FillBranch();
                    DrpDwnBranchNm.SelectedValue = Wcl.Bank_id.ToString() + "";
                }
            }
            else
            {
                // A receipt saved without a branch id still shows its bank, with the branch list
                // filled but no branch selected.
                if (Wcl.BankName != "")
                {
                    DrpDwnBSR.SelectedValue = Wcl.BankName;
                    FillBranch();
                }
            }
        }
        else
        {
            // SelectedValue "" selects the blank first item that FillBank adds.
            DrpDwnBSR.SelectedValue = "";
            DrpDwnBranchNm.Items.Clear();
        }

        // The advance fields come from the master object here, unlike GetGridData, which reads
        // them from the transaction data.
        TxtAdAmt.Text = Wcl.AdAmt > 0 ? Wcl.AdAmt.ToString() : "";
        TxtAdDis.Text = Wcl.AdDis > 0 ? Wcl.AdDis.ToString() : "";
        TxtAdTds.Text = Wcl.AdTds > 0 ? Wcl.AdTds.ToString() : "";
        ChkCertificate.Checked = Wcl.AdCertificate;

        TxtTotal_Amount.Text = Wcl.Total_Amount > 0 ? Wcl.Total_Amount.ToString() : "";
        TxtDiscount_Amount.Text = Wcl.Discount_Amount > 0 ? Wcl.Discount_Amount.ToString() : "";
        TxtTDS_Amount.Text = Wcl.TDS_Amount > 0 ? Wcl.TDS_Amount.ToString() : "";

        TxtTotal_Amount.Text = Wcl.Total_Amount > 0 ? Wcl.Total_Amount.ToString() : "";
        TxtGrand_Total.Text = Wcl.Grand_Total > 0 ? Wcl.Grand_Total.ToString() : "";

        TxtRemark.Text = Wcl.Remark;

        // Setting Text on a list control selects the matching item, and throws if no item has that
        // value.
        DDLstNoofCopies.Text = Convert.ToString(Wcl.NoofCopiesPrint);
        if (Wcl.CostCenter > 0)
            DDLstCostCenter.SelectedValue = Convert.ToString(Wcl.CostCenter);
        bShowData = true;
    }

    #endregion

    /// <summary>
    /// Postback handler for the bank list: rebuilding the branches for the newly selected bank.
    /// </summary>
    protected void DrpDwnBSR_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillBranch();
    }

    #region "Fill Branch Name"
    /// <summary>
    /// GETBRANCHNAME handler. It scans the branches of the given bank for the matching bank id and
    /// writes only that branch's text as the response body. With no match the body is empty.
    /// </summary>
    private void getBranchname(string bankname, string bankid)
    {
        string strResult = "";

        IDataReader _IDataReader = ObjBank.GetBrnchAddrs(bankname);

        while (_IDataReader.Read())
        {
            if (bankid == _IDataReader["bankid"].ToString())
            {
                strResult = _IDataReader["BankBranch"].ToString();
                break;
            }
        }
        Response.Clear();
        Response.Write(strResult);
        Response.End();
    }




    /// <summary>
    /// fillbranch handler. It returns the branches of a bank as JSON. A DataSet is serialized by
    /// Json.NET as an object keyed by table name, so the body looks like
    /// {"status":"success","data":{"Branchname":[{"BankBranch":"…","bankid":"…"}]}}.
    /// </summary>
    private void fillBranch2(string bankname)
    {
        IDataReader _IDataReader = ObjBank.GetBrnchAddrs(bankname);

        System.Data.DataTable dtc = new System.Data.DataTable();
        dtc.Columns.Add("BankBranch");
        dtc.Columns.Add("bankid");

        DataRowCollection drc = dtc.Rows;
        dtc.TableName = "Branchname";
        while (_IDataReader.Read())
        {
            // Both columns are stored as strings, so bankid reaches the client as a JSON string,
            // not a number.
            drc.Add(_IDataReader["BankBranch"].ToString(), _IDataReader["bankid"].ToString());
        }

        DataSet dts = new DataSet();
        dts.Tables.Add(dtc.Copy());
        Newtonsoft.Json.JsonSerializerSettings j = new Newtonsoft.Json.JsonSerializerSettings();
        j.Formatting = Formatting.None;
        j.NullValueHandling = NullValueHandling.Include;
        string s1 = JsonConvert.SerializeObject(dts, j);
        s1 = "{ \"status\":\"success\", \"data\": " + s1 + " }";
        writeToEnd(s1);
    }

    /// <summary>
    /// Writes the given text as the whole response body and ends the request, skipping the rest of
    /// the page lifecycle.
    /// </summary>
    private void writeToEnd(string content)
    {
        Response.Clear();
        Response.Write(content);
        Response.End();
    }




    /// <summary>
    /// Rebuilds the branch list for the selected bank. A blank item with value "0" goes first,
    /// which SaveData treats as no branch, followed by one item per branch whose value is its bank
    /// id.
    /// </summary>
    private void FillBranch()
    {
        DrpDwnBranchNm.Items.Clear();

        IDataReader _IDataReader = ObjBank.GetBrnchAddrs(DrpDwnBSR.SelectedValue);

        DrpDwnBranchNm.Items.Add(new ListItem("", "0"));

        while (_IDataReader.Read())
        {
            DrpDwnBranchNm.Items.Add(new ListItem(_IDataReader["BankBranch"].ToString(), _IDataReader["bankid"].ToString()));
        }
    }


    /// <summary>
    /// Fills the bank list with a blank item followed by each distinct bank name, trimmed and
    /// uppercased for both text and value. It appends without clearing, so it runs only on the
    /// first GET.
    /// </summary>
    private void FillBank()
    {
        DrpDwnBSR.Items.Add(new ListItem("", ""));
        IDataReader _IDataReader = ObjBank.DistinctBankName();

        while (_IDataReader.Read())
        {
            DrpDwnBSR.Items.Add(new ListItem(_IDataReader["bank"].ToString().Trim().ToUpper(), _IDataReader["bank"].ToString().Trim().ToUpper()));
        }
    }
    #endregion

    /// <summary>
    /// Leaves for party selection and passes this page as both the return and exit target.
    /// </summary>
    protected void BtnSelectParty_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";

        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Bill/frmReceipt.aspx&ExitForm=~/Bill/frmReceipt.aspx");
    }
    /// <summary>
    /// Previews or prints the current receipt, saving pending changes first, as long as it has a
    /// valid saved id. Companies with a custom receipt format use the template printer; the default
    /// formats use the standard one. The PDF button goes through the report page instead of the
    /// Word viewer.
    /// </summary>
    protected void BtnPreview_Click(object sender, EventArgs e)
    {
        GetGridData();
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");

        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");

        if ((Session["SwRights"] != null) && (!(new Billing.clsComman()).checkSwRights()))
            Response.Redirect("~/Default.aspx");

        if (CalriMex.UserPermission.GetSw(1, 15))
        {
            if (TxtCodeNo.Text == "")
            {
                ClientScript.RegisterStartupScript(this.GetType(), "Script1", "alert(\"Client Code Not Found.\");", true);
                return;
            }

            // The copies count is read before any save, so the value on screen is the one used for
            // this print.
            short NoofCopies = Convert.ToInt16(DDLstNoofCopies.SelectedValue.ToString());
            if (Convert.ToBoolean(HdnSave.Value))
                BtnSave_Click(BtnSave, null);
            // Empty, "0" and "-1" all mean no saved receipt, and nothing is printed.
            if ((HdnReceiptId4print.Value != "") && (HdnReceiptId4print.Value != "0") && (HdnReceiptId4print.Value != "-1"))
            {
                Bill_Printing.clsPrint Pt1 = new Bill_Printing.clsPrint();
                BillCom com = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                // A non-empty receipt name other than the two default format names, compared
                // case-insensitively, selects the template path.
                if (com.ReceiptName != "" && com.ReceiptName.Trim().ToLower() != "Default Format".ToLower() && com.ReceiptName.Trim().ToLower() != "Default Format2".ToLower())
                {
                    // The same handler serves the PDF button. Comparing sender with BtnPDF is how
                    // the two flows are told apart.
                    if (!BtnPDF.Equals(sender))
                    {
                        Pt1.Print_ReceiptTmp(Server.MapPath(".\\WordReport") + "\\ReceiptDetail.rtf", Convert.ToInt32(HdnReceiptId4print.Value), Convert.ToInt32(Session["Company_id"]), false, NoofCopies, "");
                        // Print_ReceiptTmp leaves its RTF output in Session recrtf, which is read
                        // back here. The default-format branch gets the RTF as the return value
                        // instead.
                        string retVal = Session["recrtf"].ToString();


                        Session["sFilename"] = "emp.rtf";
                        Session["sRtfVal"] = retVal;
                        HdnStrRTF.Value = retVal;
                        this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "Script1", "OpenFilesWordFile();", true);

                    }
                    else

                    {
                        // The client code with a ~PDF suffix is stored for the report page.
                        Session["mmcodeno"] = TxtCodeNo.Text + "~PDF"; ;
                        string pramstr1 = "filepath=" + Server.MapPath(".\\WordReport") + "\\Receipt.rtf";

                        pramstr1 = pramstr1 + "&Billid=" + Convert.ToInt32(this.HdnReceiptId4print.Value).ToString();
                        pramstr1 = pramstr1 + "&Company_Id=" + Convert.ToInt32(Session["Company_id"]).ToString();
                        pramstr1 = pramstr1 + "&noofcopyprint=" + NoofCopies.ToString();
                        pramstr1 = pramstr1 + "&recflag=1";
                        // recTmp=1 is added only on the template path, and is the only parameter
                        // that differs from the default-format PDF request.
                        pramstr1 = pramstr1 + "&recTmp=1";
                        QryStr.Value = "Reports2.aspx?" + pramstr1;
                        // QryStr and mFlag are read by the client CallRequest script. mFlag 0 goes
                        // with the report request here, 1 with the account report in
                        // BtnAccount_Click.
                        mFlag.Value = "0";
                        this.Page.ClientScript.RegisterStartupScript(this.GetType(), "CallReq", "CallRequest();", true);
                    }
                }
                else
                {
                    if (!BtnPDF.Equals(sender))
                    {
                        string retVal = Pt1.Print_Receipt(Server.MapPath(".\\WordReport") + "\\Receipt.rtf", Convert.ToInt32(HdnReceiptId4print.Value), Convert.ToInt32(Session["Company_id"]), false, NoofCopies, "");
                        Session["sFilename"] = "emp.rtf";
                        Session["sRtfVal"] = retVal;
                        HdnStrRTF.Value = retVal;
                        this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "Script1", "OpenFilesWordFile();", true);
                    }

                    else
                    {
                        Session["mmcodeno"] = TxtCodeNo.Text + "~PDF"; ;
                        string pramstr1 = "filepath=" + Server.MapPath(".\\WordReport") + "\\Receipt.rtf";

                        pramstr1 = pramstr1 + "&Billid=" + Convert.ToInt32(this.HdnReceiptId4print.Value).ToString();
                        pramstr1 = pramstr1 + "&Company_Id=" + Convert.ToInt32(Session["Company_id"]).ToString();
                        pramstr1 = pramstr1 + "&noofcopyprint=" + NoofCopies.ToString();
                        pramstr1 = pramstr1 + "&recflag=1";

                        QryStr.Value = "Reports2.aspx?" + pramstr1;
                        mFlag.Value = "0";
                        this.Page.ClientScript.RegisterStartupScript(this.GetType(), "CallReq", "CallRequest();", true);
                    }
                }
            }
        }
        else
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "ex2", "alert(\"You Do Not Have Permission for Preview/Print Receipt.\");", true);
    }

    /// <summary>
    /// Shows or prints an RTF string on the given page. When the ActiveX check field says true, the
    /// RTF goes into HdnStrRTF and a script for the client object is registered. Otherwise the RTF
    /// is stored in session for RTF.aspx to open in a new window.
    /// </summary>
    public void displayReport(System.Web.UI.Page Pg, string retVal, int PrnPrinter)
    {
        int height = 0;
        string load;
        if ((this.FindControl("hdnCheckAX") != null) && (((System.Web.UI.WebControls.HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true"))
        {
            ((System.Web.UI.WebControls.HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            // Without a ScriptManager the script only defines Preview_RTF or PrintRTF for the page
            // to call later. With one, the script runs immediately through ScriptManager so that
            // partial postbacks also execute it.
            if (System.Web.UI.ScriptManager.GetCurrent(Pg) == null)
            {
                if (height > 0)
                {
                    if (PrnPrinter == 0)
                        load = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + height + "); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        load = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + height + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    // PrnPrinter 0 means preview. Any other value prints and is passed to PrintRTF
                    // as its second argument. In each case the script clears HdnStrRTF after use
                    // so the RTF isn't posted back.
                    if (PrnPrinter == 0)
                        load = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        load = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", load, true);

            }

            else
            {
                if (PrnPrinter == 0)
                    load = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                else
                    load = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}";
                System.Web.UI.ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", load, true);
            }
        }
        else
        {
            // RTF.aspx is opened in a new window and reads the RTF from session under the file
            // name set here.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (System.Web.UI.ScriptManager.GetCurrent(Pg) == null)
            {
                load = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", load, true);
            }
            else
            {
                load = "window.open('RTF.aspx');";
                System.Web.UI.ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", load, true);
            }
        }
    }

    /// <summary>
    /// Opens the date-range account report for the current client once the receipt is saved.
    /// Pending changes are saved first, and an unsaved receipt gets a "Please Save" alert instead.
    /// </summary>
    protected void BtnAccount_Click(object sender, EventArgs e)
    {

        GetGridData();

        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");

        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");

        if ((Session["SwRights"] != null) && (!(new Billing.clsComman()).checkSwRights()))
            Response.Redirect("~/Default.aspx");

        if (CalriMex.UserPermission.GetSw(6, 15))
        {
            if (TxtCodeNo.Text == "")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "ex2", "alert(\"Client Code Not Found.\");", true);
                return;
            }
            if (Convert.ToBoolean(HdnSave.Value))
                BtnSave_Click(BtnSave, null);
            if ((HdnReceiptId4print.Value != "") && (HdnReceiptId4print.Value != "0") && (HdnReceiptId4print.Value != "-1"))
            {
                // mFlag 1 with the date-range URL tells the client CallRequest script which
                // request to open.
                QryStr.Value = "frmDateRange.aspx?CodeNo=" + HdnCodeNo.Value + "&RefCodeNo=" + TxtCodeNo.Text;
                mFlag.Value = "1";
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "CallReq", "CallRequest();", true);
            }
            else
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "ex2", "alert(\"Please Save This Receipt\");", true);

        }
        else
            ClientScript.RegisterStartupScript(this.GetType(), "ex1", "alert('You Do Not Have Permission For Reports Display');", true);
    }

    /// <summary>
    /// Leaves for the bank list and passes a page to return to.
    /// </summary>
    protected void BtnBankImp_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";

        Response.Redirect("~/Master/CommonBankMaster/BankList.aspx?GoToPage=~/Bill/FrmReceipt.aspx");
    }
    /// <summary>
    /// Mails the current receipt. Pending changes are saved by calling SaveData and SaveGridData
    /// directly rather than BtnSave_Click, so the company's mail-after-save setting cannot mail the
    /// receipt a second time before send_mail below.
    /// </summary>
    protected void BtnMailBill_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");

        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");

        if ((Session["SwRights"] != null) && (!(new Billing.clsComman()).checkSwRights()))
            Response.Redirect("~/Default.aspx");

        if (CalriMex.UserPermission.GetSw(1, 15))
        {
            if (TxtCodeNo.Text == "")
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "ex2", "alert(\"Client Code Not Found.\");", true);
                return;
            }

            if (Convert.ToBoolean(HdnSave.Value))
            {
                mFlag.Value = "-1";
                SaveData();
                SaveGridData();
            }

            // Only a saved receipt is mailed. send_mail redirects away on both of its paths, so
            // the clear and enable steps below run only when no mail was sent.
            if ((HdnReceiptId4print.Value != "") && (HdnReceiptId4print.Value != "0") && (HdnReceiptId4print.Value != "-1"))
                send_mail();
            if (HdnClear.Value == "0")
                ClearAll();
            EnableDisableAll(true);
        }
        else
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "ex2", "alert(\"You Do Not Have Permission for Mail Receipt.\");", true);
    }
    #endregion

    #region "Mail Related Function"
    /// <summary>
    /// Returns the last part of the client address, used to keep per-client folders apart. A dotted
    /// address ending in 25 gives "25". A colon-separated one gives the text after the last colon,
    /// and any other value is returned unchanged.
    /// </summary>
    private string get_REMOTE_ADDR()
    {
        string REMOTE_ADDR = System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString();
        string filename = "";
        string[] splitter = null;
        if (REMOTE_ADDR.Contains("."))
        {
            splitter = REMOTE_ADDR.Split('.');
            filename = splitter[splitter.Length - 1].ToString();
        }
        else if (REMOTE_ADDR.Contains(":"))
        {
            splitter = REMOTE_ADDR.Split(':');
            filename = splitter[splitter.Length - 1].ToString();
        }
        else
            filename = REMOTE_ADDR;

        return filename;
    }

    /// <summary>
    /// Returns the URL with the query string removed: a/b.aspx?x=1 gives a/b.aspx. Text without ?
    /// is returned unchanged.
    /// </summary>
    private string getCorrectPAth(string spath)
    {
        string spath1 = spath;
        if (spath.IndexOf("?") != -1)
        {
            int len = spath.IndexOf("?");
            spath1 = spath.Substring(0, len);
        }
        return spath1;
    }
    /// <summary>
    /// Builds the receipt as RTF, converts it to PDF bytes and clears the per-company, per-client
    /// folder. If the company signs bills, the PDF is zipped with an XML manifest and the user is
    /// sent to the signing page. Otherwise the PDF is attached to a mail object in session and the
    /// mailer redirect runs. One copy is printed in either case.
    /// </summary>
    private void send_mail()
    {
        Bill_Printing.clsPrint Pt1 = new Bill_Printing.clsPrint();
        if (TxtCodeNo.Text == "")
        {
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "ex2", "alert(\"Client Code Not Found.\");", true);
            return;
        }

        string retVal = "";

        byte[] b;

        BillCom com = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        if (com.ReceiptName != "" && com.ReceiptName.Trim().ToLower() != "Default Format".ToLower() && com.ReceiptName.Trim().ToLower() != "Default Format2".ToLower())
        {
            b = Pt1.Print_ReceiptTmp(Server.MapPath(".\\WordReport") + "\\Receipt.rtf", Convert.ToInt32(HdnReceiptId4print.Value), Convert.ToInt32(Session["Company_id"]), false, 1, "");
            // On the template path the bytes returned by Print_ReceiptTmp are replaced by the PDF
            // conversion below. Only the RTF left in Session recrtf is used.
            retVal = Session["recrtf"].ToString();
        }
        else
            retVal = Pt1.Print_Receipt(Server.MapPath(".\\WordReport") + "\\Receipt.rtf", Convert.ToInt32(HdnReceiptId4print.Value), Convert.ToInt32(Session["Company_id"]), false, 1, "");
        b = co_rtfpdf.co_rtf2pdf.Convert(retVal);
        // The folder must already exist, since Directory.GetFiles throws
        // DirectoryNotFoundException otherwise.
        string path = System.Web.HttpContext.Current.Server.MapPath("~/Bill/formats/compubill_" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR() + "");
          int cnt = 0;
        // Every file except Thumbs.db is deleted, and then each subfolder is emptied one level
        // deep and removed, so the zip below contains only this receipt's PDF.
        string[] strfls = Directory.GetFiles(path, "*.*");
        for (cnt = 0; cnt < strfls.Length; cnt++)
        {
            if (Path.GetFileName(strfls[cnt].ToString()).Trim() != "Thumbs.db")
                File.Delete(strfls[cnt].ToString());
        }
        string[] drctryfls = Directory.GetDirectories(path, "*.*");
        for (cnt = 0; cnt < drctryfls.Length; cnt++)
        {
            foreach (string fls in System.IO.Directory.GetFiles(drctryfls[cnt].ToString(), "*.*"))
                File.Delete(fls.ToString());
            Directory.Delete(drctryfls[cnt].ToString());
        }
        // The base URL is the request URL without its query string and with its local path
        // replaced by "/", which leaves scheme, host and port. A wloc.txt file under the Bill
        // folder overrides it with its full text.
        string temppath = getCorrectPAth(Request.Url.AbsoluteUri);
        string sQueryString = temppath.Replace(Request.Url.LocalPath, "/");
        string sPath = "";
        string sFilePath = System.IO.Path.Combine(Server.MapPath("~/Bill"), "wloc.txt");
        if (File.Exists(sFilePath))
            sQueryString = File.ReadAllText(sFilePath);

        // The file name gets a double slash, which Windows path handling accepts as a separator.
        string filename = path + "//bill.pdf";
        if (com.Print_signedBill == 1)
        {
            File.WriteAllBytes(filename, b);
            // The manifest uses fixed placement values for the signature box, plus download and
            // upload URLs built from the base URL and company id. One Pdf entry is appended per
            // PDF zipped below.
            string str = "<Bill>";
            str += "<Main>";
            str += "<PageNo>0</PageNo>";
            str += "<X>360</X>";
            str += "<Y>240</Y>";
            str += "<Width>230</Width>";
            str += "<Height>80</Height>";
            str += "<Reason>I am authorised to sign the document</Reason>";
            str += "<DownloadUrl>null</DownloadUrl>";
            str += "<DownloadZipUrl>" + sQueryString + sPath + "Bill/formats/compubill_" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR() + "/zipFiles.zip</DownloadZipUrl>";
            str += "<UploadUrl>" + sQueryString + sPath + "Bill/upload.aspx?Company_Id=" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "" + "</UploadUrl>";
            str += "</Main>";

            byte[] buffer = new Byte[4096];
            // Any old zip is deleted first, so File.Create starts a fresh archive.
            string filePath = System.IO.Path.Combine(path, "zipFiles.zip");
            if (File.Exists(filePath))
                File.Delete(filePath);
            using (FileStream fsOut = File.Create(filePath))
            using (ZipOutputStream zipStream = new ZipOutputStream(fsOut))
            {
                // Zip64 is turned off and compression set to level 9, the maximum.
                zipStream.UseZip64 = UseZip64.Off;
                zipStream.SetLevel(9);

                string[] files = System.IO.Directory.GetFiles(path, "*.pdf");

                // Each PDF in the folder is added under its bare file name and listed in the
                // manifest with a Signed_ prefix. After the cleanup above that is only bill.pdf.
                foreach (string fileName in files)
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(fileName);
                    str = str + "<Pdf>" + System.Environment.NewLine;
                    str = str + "<Name>" + fi.Name + "</Name>" + System.Environment.NewLine;
                    str = str + "<SignedName>Signed_" + fi.Name + "</SignedName>" + System.Environment.NewLine;
                    str = str + "</Pdf>" + System.Environment.NewLine;
                    using (FileStream fs = File.OpenRead(fi.FullName))
                    {
                        fs.Position = 0;
                        zipStream.PutNextEntry(new ZipEntry(fi.Name));
                        StreamUtils.Copy(fs, zipStream, buffer);
                    }
                }
                // The archive is finished and closed inside the using block, so the zip is
                // complete on disk before the manifest is written.
                zipStream.CloseEntry();
                zipStream.Finish();
                fsOut.Close();
                zipStream.Close();
                str = str + "</Bill>";
                File.WriteAllText(System.IO.Path.Combine(path, "zipFiles.xml"), str);
            }
            // The signing page reads Mailfrom and mmcodeno from session to know the source form
            // and the client. The redirect ends this request.
            Session["Mailfrom"] = "receipt";
            Session["mmcodeno"] = TxtCodeNo.Text + "";
            Response.Redirect("Signer/PDFSigner.aspx");
        }
        else
        {
            // The mail object is built for the visible client code with the PDF named Receipt.pdf.
            // The mailer's Redirect is given this page as both its return and cancel target.
            MailUtil mu = new MailUtil(TxtCodeNo.Text + "");
            mu.MailFrom = "Compubill";
            mu.Subject = "Your Receipt";
            mu.Header = "Dear Sir/Madam,";
            mu.Body = " Please Find your Receipt ";
            mu.Footer = "By CyraVel";
            mu.AddFile(b, "Receipt.pdf");
            Session["Co_Mail"] = mu;
            mu.Redirect("~/bill/FrmReceipt.aspx", "~/bill/FrmReceipt.aspx", -1, "");
        }

    }
    #endregion
}
