/*
 * Code-behind for a receipt entry form. It loads a client's outstanding bills, records how much
 * was received against each bill plus one advance line, and saves a master row through
 * Billing.ReceiptMaster and per-bill rows through Billing.ReceiptTran. The current receipt id is
 * kept in the hidden field HddnField, where -1 means a new receipt, and is copied into
 * HdnReceiptId4print for preview, print and mail. The navigation buttons first fetch another id,
 * then ShowData fills the header, BtnfillData_Click reloads the party and the bills, and
 * GetGridData binds the amounts. Most action buttons save first when the client has set HdnSave to
 * true. Printing renders RTF; mailing converts it to PDF and either attaches it to a mailer or
 * zips it for a signing page.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Collections.Generic;
using CalriMex.Function;
using CalriMex;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

public partial class RenlarelBill_FrmReceipt : System.Web.UI.Page
{
    /// <summary>
    /// Supplies the bank-name and branch readers used by FillBank, FillBranch, ShowData and the
    /// last-bank lookup in BtnfillData_Click.
    /// </summary>
    ClsBankFunction ObjBank = new ClsBankFunction();
    /// <summary>
    /// Maps between the client code typed in TxtCodeNo and the internal code kept in HdnCodeNo, in
    /// both directions, depending on the overload called.
    /// </summary>
    Function Fun = new Function();
    Pridedor Co = new Pridedor();
    /// <summary>
    /// Set to true at the end of ShowData and reset to false by its callers afterwards. While it is
    /// true, BtnfillData_Click leaves the bank dropdowns alone, so the bank that ShowData just
    /// selected is not replaced by the party's last bank. As an instance field, it starts as false
    /// on every request.
    /// </summary>
    private bool bShowData;
    /// <summary>
    /// Copied from the company settings on every Page_Load. When it equals 1, BtnSave_Click calls
    /// send_mail after each save.
    /// </summary>
    private byte sendmail;
   
    /// <summary>
    /// The steps run in order: browser hand-off, session and rights gating, company id and heading,
    /// the mail-flag short-circuit, first-load initialisation, and finally CallAttributes, which
    /// runs on every request that gets that far.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The browser name reported by ASP.NET is written to a text file in the page folder. Only
        // IOException is swallowed; other exceptions, such as UnauthorizedAccessException, still
        // propagate and stop the page.
        string ss = System.Web.HttpContext.Current.Request.Browser.Browser;
        try
        {
            System.IO.File.WriteAllText(Server.MapPath("bname.txt"), ss);
        }
        catch (IOException)
        {
        }


        // Any browser not reported as IE or InternetExplorer (compared case-insensitively) is
        // handed to FrmReceipt_new.aspx by Server.Transfer, which ends this page's processing for
        // the request.
        if (ss.ToUpper() != "IE" && ss.ToUpper() != ("InternetExplorer").ToUpper())
            Server.Transfer("FrmReceipt_new.aspx");

        // Response.Redirect(string) ends the response. A request with no user id or no software
        // rights therefore never reaches the checks and initialisation below.
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            if (!((new Billing.clsComman()).checkSwRights()))
            {
                Response.Redirect("~/Default.aspx");
            }
        }

        if (Session["SwRights"] != null)
        {
            if (!((new Billing.clsComman()).checkSwRights()))
            {
                Response.Redirect("~/Default.aspx");
            }
        }

        // -1 is the new-receipt marker that HddnField, ClearAll and the navigation buttons all
        // test for, so a session without a receipt id starts on a blank receipt.
        if (Session["Receipt_Id"] == null)
        {
            Session["Receipt_Id"] = -1;
        }

        // The company id is taken from the query only on the first load. Postbacks keep whatever
        // the session already holds, so a stale Cid in the address bar is ignored after the first
        // render.
        if (!IsPostBack && Request.QueryString["Cid"] != null)
            Session["Company_id"] = Request.QueryString["Cid"].ToString();


        // Company details are reloaded on every request. They feed the heading and the sendmail
        // flag.
        Billing.BillCompany bcomp = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");

        LblHead.Text = "Generate Receipt (" + bcomp.Name + ")";

        sendmail = bcomp.sendMail;
        if (!IsPostBack && Request.QueryString["mailflag"] != null)
        {

            string path = Server.MapPath("~/Bill/formats/compubill_" + Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR() + "/Bill.zip");
            byte[] data = System.IO.File.ReadAllBytes(path);
            // Session["mmcodeno"] must already hold a code, as BtnPreview_Click and send_mail set
            // it. Otherwise ToString on the null entry throws NullReferenceException.
            CalriMex.CoMailer.MailUtil MyMailObj = new CalriMex.CoMailer.MailUtil(Session["mmcodeno"].ToString());
            MyMailObj.Subject = "Your Receipt";
            MyMailObj.MailFrom = "Compubill";
            MyMailObj.Header = "Dear Sir/Madam,";
            MyMailObj.Body = " Please Find your Receipt ";
            MyMailObj.Footer = "By RenlarelTax";
            MyMailObj.AddFile(data, "Bill.zip");
            Session["Co_Mail"] = MyMailObj;
            MyMailObj.Redirect("~/bill/FrmReceipt.aspx", "~/bill/FrmReceipt.aspx"
                , -1, "");
            return;
        }
        if (!IsPostBack)
        {

            // The hidden ActiveX version falls back to "1" when the session has no value.
            if (Session["ActiveXVersion"] != null)
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                ActiveXVersion.Value = "1";

            // The mere presence of this file disables the delete and edit buttons in the browser
            // through the HTML disabled attribute. Server-side handlers still have their own
            // permission checks.
            if (System.IO.File.Exists(Server.MapPath("~/Bill/perde.txt")))
            {
                BtnDelete.Attributes.Add("disabled", "true");
                BtnEdit.Attributes.Add("disabled", "true");
            }

            // For the listed software values, party selection is hidden, the code box is locked
            // and the company session is set up. Any other value, or an empty one, keeps the
            // normal form.
            if (Session["Software"] != null && Session["Software"].ToString() != "")
            {
                if (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "RenlarelTax" ||
                    System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "RenlarelTds" ||
                    System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CyleTec" ||
                    System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "RenlarelFbt" ||
                    System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "RenlarelServe" ||
                    System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "QuareVex" ||
                    System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "RenlarelRoc" ||
                    System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "RenlarelCma" ||
                    System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "RenlarelGst"
                    )
                {
                    // The exit target is stored only when it is a well-formed relative URI that
                    // does not begin with "//". A string beginning with "//" would be read by
                    // browsers as a protocol-relative address on another host. BtnExit_Click later
                    // redirects to the stored value.
                    if (Request.QueryString["ExitForm"] != null && Uri.IsWellFormedUriString(Request.QueryString["ExitForm"], UriKind.Relative) && !Request.QueryString["ExitForm"].StartsWith("//"))
                        System.Web.HttpContext.Current.Session["BillExitForm"] = Request.QueryString["ExitForm"].ToString();
                    BtnSelectParty.Visible = false;
                    TxtCodeNo.Enabled = false;
                    Billing.BillCompany SetCompany_id = new Billing.BillCompany();
                    SetCompany_id.SetCompanySession();
                }
            }
            #region "DropDownList"
            Billing.BillCompany CstCenter = new Billing.BillCompany();
            CstCenter.CompanyId = Convert.ToInt32(Session["company_id"]);
            DataTable Result = null;
            // FillBank only appends items. It runs on the first load alone, because with view
            // state enabled the items survive postbacks, and a second call would duplicate them.
            FillBank();
            Result = CstCenter.FillCostCenterList();
            DDLstCostCenter.DataSource = Result;
            DDLstCostCenter.DataBind();
            // An empty cost-center list is hidden through CSS visibility, not Visible=false. The
            // controls are still rendered, and the layout keeps their space.
            if (DDLstCostCenter.Items.Count <= 0)
            {
                LblCostCenter.Style.Add("visibility", "hidden");
                DDLstCostCenter.Style.Add("visibility", "hidden");
            }
            else
                DDLstCostCenter.Style.Add("visibility", "visible");
            #endregion

            // In Manually mode the user types the receipt number. In every other mode the box is
            // only greyed here, and SaveData fills in a generated number for new receipts.
            if (Convert.ToString(Session["Receipt_Choice"]) == "Manually")
                TxtReceiptNo.Enabled = true;
            else
                TxtReceiptNo.BackColor = System.Drawing.Color.LightGray;

            // A Receiptid in the query overrides the session id before FillInitialInfo copies the
            // session id into HddnField.
            if (Convert.ToString(Request.QueryString["Receiptid"]) != "" && Convert.ToString(Request.QueryString["Receiptid"]) != null)
                Session["Receipt_Id"] = Convert.ToString(Request.QueryString["Receiptid"]);
            FillInitialInfo();

            // When the query carries a code, the visible box gets RefCodeNo and the hidden field
            // gets CodeNo. BtnfillData_Click is then called directly, and it recomputes HdnCodeNo
            // from the visible box.
            if (Convert.ToString(Request.QueryString["CodeNo"]) != "" && Convert.ToString(Request.QueryString["CodeNo"]) != null)
            {
                TxtCodeNo.Text = Convert.ToString(Request.QueryString["RefCodeNo"]);
                TxtCodeNo.Attributes.Add("PreviousValue", TxtCodeNo.Text);
                HdnCodeNo.Value = Convert.ToString(Request.QueryString["CodeNo"]);
                BtnfillData_Click(BtnfillData, null);
                // Opening an existing receipt loads its header with ShowData, rebinds the amounts,
                // and locks the form read-only until Edit is pressed. Without a receipt id the
                // form opens editable.
                if (Convert.ToString(Request.QueryString["Receiptid"]) != "" && Convert.ToString(Request.QueryString["Receiptid"]) != null)
                {
                    HddnField.Value = Convert.ToString(Request.QueryString["Receiptid"]);
                    HdnReceiptId4print.Value = HddnField.Value;
                    ShowData();
                    // Cleared so that any later fill in this request behaves as a normal party
                    // load and prefills the bank again.
                    bShowData = false;
                    GetGridData();
                    EnableDisableAll(false);
                }
                else
                    EnableDisableAll(true);

                if (DDLstCostCenter.Items.Count > 0)
                    DDLstCostCenter.Focus();
                else
                    TxtReceiptDate.Focus();
            }
            else
            {
                // With no code supplied, HdnEnableD still reports the form as enabled to the
                // client validation in ValidReceipt_new.
                HdnEnableD.Value = "1";
            }

            // A group number loads the party data and hides Add. BtnExit_Click later treats a
            // non-empty group number as a popup and closes the window instead of redirecting.
            if (Convert.ToString(Request.QueryString["GrpNo"]) != "" && Convert.ToString(Request.QueryString["GrpNo"]) != null)
            {
                HdnGrpNo.Value = Convert.ToString(Request.QueryString["GrpNo"]);
                BtnfillData_Click(BtnfillData, null);
                BtnAdd.Visible = false;
            }
        }
        // CallAttributes runs on postbacks too, so the client handlers and read-only attributes
        // are reapplied to every render, and Session["RID"] is reset to "0" each time.
        CallAttributes();
    }

    #region buttons_Event

    /// <summary>
    /// Saves first if the client flagged pending changes. With no group number, exit goes to
    /// FrmFirstScreen.aspx when no exit target is stored, closes the window when the target is
    /// "win_close", and otherwise redirects to the stored target once after removing it. With a
    /// group number, the window is always closed by script.
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        // Convert.ToBoolean accepts only "true" or "false" text, in any case. An empty HdnSave
        // value throws FormatException here and in every handler that reads it.
        if (Convert.ToBoolean(HdnSave.Value))
            BtnSave_Click(BtnSave, null);
        
        // This value reaches the browser only on the script-close paths, because Response.Redirect
        // ends the response before the page renders.
        HdnExit.Value = "true";
        if (HdnGrpNo.Value == "")
        {
            if (System.Web.HttpContext.Current.Session["BillExitForm"] == null)
            {
                Response.Redirect("FrmFirstScreen.aspx");
            }
            else
            {
                if (System.Web.HttpContext.Current.Session["BillExitForm"].ToString() == "win_close")
                {
                    String strMessage = "window.returnValue='';window.close();";
                    ScriptManager.RegisterStartupScript(Page, Page.GetType(), "ex20", strMessage, true);
                }
                else
                {
                    String strMessage = System.Web.HttpContext.Current.Session["BillExitForm"].ToString();
                    System.Web.HttpContext.Current.Session.Remove("BillExitForm");
                    Response.Redirect(strMessage);
                }
            }
        }
        else
        {
            String strMessage = "window.close();";
            ScriptManager.RegisterStartupScript(Page, Page.GetType(), "ex2", strMessage, true);
        }

    }

    /// <summary>
    /// Repeats the session gating from Page_Load, then requires the delete permission. It removes
    /// the master row and then all of its transaction rows for the id in HddnField, and resets the
    /// form to a new receipt.
    /// </summary>
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            if (!((new Billing.clsComman()).checkSwRights()))
            {
                Response.Redirect("~/Default.aspx");
            }
        }
        // A denied permission only registers an alert and returns, and no data is touched.
        if (!(CalriMex.UserPermission.GetSw(4, 15)))
        {
            string strMessage = "alert(\"You Do Not Have Permission for Delete Receipt.\");";
            ScriptManager.RegisterStartupScript(Page, Page.GetType(), "ex2", strMessage, true);
            return;
        }
        mFlag.Value = "-1";
        // Both deletes are keyed by the same HddnField id. The master is removed first, then its
        // rows through DeleteByReceiptId.
        Billing.ReceiptMaster BRec = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value));
        BRec.DeleteReceipt();

        Billing.ReceiptTran BRecTran = new Billing.ReceiptTran(Convert.ToInt32(HddnField.Value));
        BRecTran.DeleteByReceiptId();
        ClearAll();
    }
    /// <summary>
    /// Sets up a blank receipt for today in dd/MM/yyyy form and takes the current id from the
    /// session. The same text is stored in a PreviousValue attribute that the date box's blur
    /// script receives along with the element.
    /// </summary>
    private void FillInitialInfo()
    {
        TxtReceiptDate.Text = System.DateTime.Today.ToString("dd/MM/yyyy");
        TxtReceiptDate.Attributes.Add("PreviousValue", TxtReceiptDate.Text);
        HddnField.Value = Convert.ToString(Session["Receipt_Id"]);
        HdnReceiptId4print.Value = HddnField.Value;  
        // The number of copies comes from the session. A value that is not in the dropdown makes
        // SelectedValue throw once the list has items.
        DDLstNoofCopies.SelectedValue = Convert.ToString(Session["NoofCopies_Print"]);
        GetGridData();
    }
    /// <summary>
    /// Binds the received-amounts grid with as many rows as the outstanding-bills grid currently
    /// has. SaveGridData relies on this pairing, because row i of one grid is matched with row i of
    /// the other. BtnfillData_Click must therefore bind the outstanding grid before calling this
    /// method.
    /// </summary>
    private void GetGridData()
    {
        Billing.ReceiptTran BR = new Billing.ReceiptTran();
        BR.Receipt_Id = Convert.ToInt32(HddnField.Value);
        GridAmountReceived.DataSource = BR.GetReceiptForGrid(GridOutstandingBill.Rows.Count);
        GridAmountReceived.DataBind();

        // Loads the advance line of the receipt into BR. When its amount is 0, all three advance
        // boxes are blanked, even if a discount or TDS value is stored.
        BR.GetReceiptForAdvance();
        TxtAdAmt.Text = BR.R_Amount == 0 ? "" : BR.R_Amount.ToString();
        TxtAdDis.Text = BR.R_Amount == 0 ? "" : BR.R_Discount.ToString();
        TxtAdTds.Text = BR.R_Amount == 0 ? "" : BR.R_Tds.ToString();
    }
    /// <summary>
    /// Sets the whole entry area to editable or locked, and mirrors the state into HdnEnableD as
    /// "1" or "0" for the client validation. The receipt number box changes only in Manually mode;
    /// in other modes it keeps its current state. The advance-discount box is not in the list, and
    /// CallAttributes makes it read-only anyway.
    /// </summary>
    private void EnableDisableAll(bool flag)
    {
        TxtCodeNo.Enabled = flag;
        TxtReceiptDate.Enabled = flag;
        PnlGrid.Enabled = flag;
        HdnEnableD.Value = flag ? "1" : "0";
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

        if (flag)
        {
            if (Convert.ToString(Session["Receipt_Choice"]) == "Manually")
                TxtReceiptNo.Enabled = true;
        }
        else
        {
            if (!flag && Convert.ToString(Session["Receipt_Choice"]) == "Manually")
                TxtReceiptNo.Enabled = false;
        }
    }
    /// <summary>
    /// Attaches the client-side handlers and read-only attributes. postBackReference is the script
    /// call that posts the page back as if BtnfillData had been clicked. That is how blur on the
    /// code box or the date box reaches BtnfillData_Click on the server.
    /// </summary>
    private void CallAttributes()
    {
        string postBackReference = ClientScript.GetPostBackEventReference(BtnfillData, null);
        // On blur, a non-empty code posts back only when it has changed and validcode accepts it.
        // An emptied box instead calls BlankBillReceipt on the client with no postback.
        TxtCodeNo.Attributes.Add("OnBlur", "if (" + TxtCodeNo.ClientID + ".value != '') { if (IsCodeNoValueChange(this)==true && validcode('Receipt'," + TxtCodeNo.ClientID + "," + BtnfillData.ClientID + " )){" + postBackReference + "}} else BlankBillReceipt('Receipt'); return true;");
        // Pressing a particular key in an empty code box clicks the party-selection button on the
        // client.
        TxtCodeNo.Attributes.Add("Onkeypress", "if (" + TxtCodeNo.ClientID + ".value == '' && event.keyCode == 46) { BtnSelectParty.click(); }");
        // A changed receipt date posts back only when FillPartyInfoReceipt accepts it against the
        // accounting year held in the session.
        TxtReceiptDate.Attributes.Add("onblur", "if( IsRecDateValueChange(this)==true && FillPartyInfoReceipt('Receipt'," + TxtReceiptDate.ClientID + ",'Receipt_Date','" + Convert.ToString(Session["Accounting_Year"]) + "')){" + postBackReference + "} else { return true;}");
        // Leaving the receipt number box runs a client lookup only. Whether the blur proceeds
        // depends on that script's return value.
        TxtReceiptNo.Attributes.Add("OnBlur", "return FillPartyInfoReceipt('Receipt'," + TxtReceiptNo.ClientID + ",'Receipt_No','')");
        #region "Attri" 

        // The three payment-type radios share one handler that receives the ids of every panel and
        // field it needs to show, hide or clear, so all three calls must stay in step.
        RdoCash.Attributes.Add("OnClick", "ReceiptCashChBoth(" + RdoCash.ClientID + "," + RdoCheque.ClientID + "," + RdoBoth.ClientID + "," + PnlCash.ClientID + "," + Pnlch.ClientID + "," + TxtCash_Amount.ClientID + "," + TxtCheque_Amount.ClientID + "," + TxtCheque_Date.ClientID + "," + TxtCheque_No.ClientID + "," + DrpDwnBranchNm.ClientID + "," + DrpDwnBSR.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + RdoModeofPayment1.ClientID + "," + RdoModeofPayment2.ClientID + "," + RdoModeofPayment3.ClientID + ")");
        RdoCheque.Attributes.Add("OnClick", "ReceiptCashChBoth(" + RdoCash.ClientID + "," + RdoCheque.ClientID + "," + RdoBoth.ClientID + "," + PnlCash.ClientID + "," + Pnlch.ClientID + "," + TxtCash_Amount.ClientID + "," + TxtCheque_Amount.ClientID + "," + TxtCheque_Date.ClientID + "," + TxtCheque_No.ClientID + "," + DrpDwnBranchNm.ClientID + "," + DrpDwnBSR.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + RdoModeofPayment1.ClientID + "," + RdoModeofPayment2.ClientID + "," + RdoModeofPayment3.ClientID + ")");
        RdoBoth.Attributes.Add("OnClick", "ReceiptCashChBoth(" + RdoCash.ClientID + "," + RdoCheque.ClientID + "," + RdoBoth.ClientID + "," + PnlCash.ClientID + "," + Pnlch.ClientID + "," + TxtCash_Amount.ClientID + "," + TxtCheque_Amount.ClientID + "," + TxtCheque_Date.ClientID + "," + TxtCheque_No.ClientID + "," + DrpDwnBranchNm.ClientID + "," + DrpDwnBSR.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + RdoModeofPayment1.ClientID + "," + RdoModeofPayment2.ClientID + "," + RdoModeofPayment3.ClientID + ")");

        // The advance boxes pass 1, 2 or 3 to say which value changed: amount, discount or TDS.
        // The same coding is used for the grid boxes in GridAmountReceived_RowDataBound.
        TxtAdAmt.Attributes.Add("OnBlur", "AmtAdvanceCheck(" + TxtAdAmt.ClientID + ",'Direct',1," + TxtTotal_Amount.ClientID + "," + TxtDiscount_Amount.ClientID + "," + TxtTDS_Amount.ClientID + "," + TxtGrand_Total.ClientID + ")");
        TxtAdDis.Attributes.Add("OnBlur", "AmtAdvanceCheck(" + TxtAdDis.ClientID + ",'Direct',2," + TxtTotal_Amount.ClientID + "," + TxtDiscount_Amount.ClientID + "," + TxtTDS_Amount.ClientID + "," + TxtGrand_Total.ClientID + ")");
        TxtAdTds.Attributes.Add("OnBlur", "AmtAdvanceCheck(" + TxtAdTds.ClientID + ",'Direct',3," + TxtTotal_Amount.ClientID + "," + TxtDiscount_Amount.ClientID + "," + TxtTDS_Amount.ClientID + "," + TxtGrand_Total.ClientID + ")");
        // Cash and cheque amounts call the same check with the two amount boxes swapped, so the
        // box that was edited is always the first argument.
        TxtCash_Amount.Attributes.Add("OnBlur", "return AmttotCheck(" + TxtCash_Amount.ClientID + "," + TxtCheque_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + TxtTotal_Amount.ClientID + ")");
        TxtCheque_Amount.Attributes.Add("OnBlur", "return AmttotCheck(" + TxtCheque_Amount.ClientID + "," + TxtCash_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + TxtTotal_Amount.ClientID + ")");
        // Every action button is routed through ValidReceipt_new, which receives HdnSave. The
        // server handlers read HdnSave to decide whether to save first. A false return from the
        // onclick cancels the postback.
        BtnSave.Attributes.Add("OnClick", "return ValidReceipt_new(" + BtnSave.ClientID + "," + TxtCodeNo.ClientID + "," + TxtReceiptDate.ClientID + "," + TxtReceiptNo.ClientID + ",'" + GridAmountReceived.ClientID + "'," + TxtAdAmt.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        // The mail buttons are found by their literal ids rather than ClientID. This works only
        // while the rendered id equals the server id.
        BtnMailBill.Attributes.Add("OnClick", "return ValidReceipt_new(document.getElementById('BtnMailBill')," + TxtCodeNo.ClientID + "," + TxtReceiptDate.ClientID + "," + TxtReceiptNo.ClientID + ",'" + GridAmountReceived.ClientID + "'," + TxtAdAmt.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnMailBill2.Attributes.Add("OnClick", "return ValidReceipt_new(document.getElementById('BtnMailBill2')," + TxtCodeNo.ClientID + "," + TxtReceiptDate.ClientID + "," + TxtReceiptNo.ClientID + ",'" + GridAmountReceived.ClientID + "'," + TxtAdAmt.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnAdd.Attributes.Add("OnClick", "return ValidReceipt_new(" + BtnAdd.ClientID + "," + TxtCodeNo.ClientID + "," + TxtReceiptDate.ClientID + "," + TxtReceiptNo.ClientID + ",'" + GridAmountReceived.ClientID + "'," + TxtAdAmt.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnEdit.Attributes.Add("OnClick", "return ValidReceipt_new(" + BtnEdit.ClientID + "," + TxtCodeNo.ClientID + "," + TxtReceiptDate.ClientID + "," + TxtReceiptNo.ClientID + ",'" + GridAmountReceived.ClientID + "'," + TxtAdAmt.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnDelete.Attributes.Add("OnClick", "return ValidReceipt_new(" + BtnDelete.ClientID + "," + TxtCodeNo.ClientID + "," + TxtReceiptDate.ClientID + "," + TxtReceiptNo.ClientID + ",'" + GridAmountReceived.ClientID + "'," + TxtAdAmt.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnTop.Attributes.Add("OnClick", "return ValidReceipt_new(" + BtnTop.ClientID + "," + TxtCodeNo.ClientID + "," + TxtReceiptDate.ClientID + "," + TxtReceiptNo.ClientID + ",'" + GridAmountReceived.ClientID + "'," + TxtAdAmt.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnBottom.Attributes.Add("OnClick", "return ValidReceipt_new(" + BtnBottom.ClientID + "," + TxtCodeNo.ClientID + "," + TxtReceiptDate.ClientID + "," + TxtReceiptNo.ClientID + ",'" + GridAmountReceived.ClientID + "'," + TxtAdAmt.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnPrevious.Attributes.Add("OnClick", "return ValidReceipt_new(" + BtnPrevious.ClientID + "," + TxtCodeNo.ClientID + "," + TxtReceiptDate.ClientID + "," + TxtReceiptNo.ClientID + ",'" + GridAmountReceived.ClientID + "'," + TxtAdAmt.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnNext.Attributes.Add("OnClick", "return ValidReceipt_new(" + BtnNext.ClientID + "," + TxtCodeNo.ClientID + "," + TxtReceiptDate.ClientID + "," + TxtReceiptNo.ClientID + ",'" + GridAmountReceived.ClientID + "'," + TxtAdAmt.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnPreview.Attributes.Add("OnClick", "return ValidReceipt_new(" + BtnPreview.ClientID + "," + TxtCodeNo.ClientID + "," + TxtReceiptDate.ClientID + "," + TxtReceiptNo.ClientID + ",'" + GridAmountReceived.ClientID + "'," + TxtAdAmt.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        Btnprint.Attributes.Add("OnClick", "return ValidReceipt_new(" + BtnPreview.ClientID + "," + TxtCodeNo.ClientID + "," + TxtReceiptDate.ClientID + "," + TxtReceiptNo.ClientID + ",'" + GridAmountReceived.ClientID + "'," + TxtAdAmt.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnSearch.Attributes.Add("OnClick", "return ValidReceipt_new(" + BtnSearch.ClientID + "," + TxtCodeNo.ClientID + "," + TxtReceiptDate.ClientID + "," + TxtReceiptNo.ClientID + ",'" + GridAmountReceived.ClientID + "'," + TxtAdAmt.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        BtnExit.Attributes.Add("OnClick", "return ValidReceipt_new(" + BtnExit.ClientID + "," + TxtCodeNo.ClientID + "," + TxtReceiptDate.ClientID + "," + TxtReceiptNo.ClientID + ",'" + GridAmountReceived.ClientID + "'," + TxtAdAmt.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
        // The bill button uses its own client check, ValidBillClick, with the same argument list.
        BtnBill.Attributes.Add("OnClick", "return ValidBillClick(" + BtnBill.ClientID + "," + TxtCodeNo.ClientID + "," + TxtReceiptDate.ClientID + "," + TxtReceiptNo.ClientID + ",'" + GridAmountReceived.ClientID + "'," + TxtAdAmt.ClientID + "," + TxtTotal_Amount.ClientID + "," + TxtTotAmt.ClientID + "," + HdnSave.ClientID + ",'" + Convert.ToString(Session["Accounting_Year"]) + "'," + HdnEnableD.ClientID + ")");
       #endregion
        // The PDF button runs the ActiveX check and always lets the postback continue.
        BtnPDF.Attributes.Add("OnClick", "CheckActiveX();return true;");


        Session["RID"] = "0";

        // These boxes are made read-only through the HTML attribute instead of Enabled=false.
        // Browsers still post read-only inputs, so SaveData can read the totals that the client
        // scripts compute into them.
        TxtPartyName.Attributes.Add("readOnly", "true");
        TxtAddress.Attributes.Add("readOnly", "true");
        TxtTotAmt.Attributes.Add("readOnly", "true");
        TxtAdDis.Attributes.Add("readOnly", "true");
        TxtTotal_Amount.Attributes.Add("readOnly", "true");
        TxtDiscount_Amount.Attributes.Add("readOnly", "true");
        TxtTDS_Amount.Attributes.Add("readOnly", "true");
        TxtGrand_Total.Attributes.Add("readOnly", "true");

        TxtReceipt1.Attributes.Add("readOnly", "true");
        TxtReceipt2.Attributes.Add("readOnly", "true");
        TxtReceiptDate1.Attributes.Add("readOnly", "true");
        TxtReceiptDate2.Attributes.Add("readOnly", "true");
        TxtReceiptAmt1.Attributes.Add("readOnly", "true");
        TxtReceiptAmt2.Attributes.Add("readOnly", "true");
    }
    /// <summary>
    /// SaveData must run before SaveGridData, because it sets HddnField to the saved master id that
    /// the rows are written under. The form is cleared afterwards unless HdnClear is "1", which
    /// BtnBill_Click sets to keep the party code for its redirect.
    /// </summary>
    protected void BtnSave_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        SaveData();
        SaveGridData();

        if (sendmail == 1)
        {
            // In the signed-bill case send_mail ends in Response.Redirect, so the clearing and
            // enabling below do not run on that path.
            send_mail();
        }

        if (HdnClear.Value == "0")
            ClearAll();
        EnableDisableAll(true);
        return;
    }
    /// <summary>
    /// If changes are pending, the save path already clears the form, unless HdnClear says
    /// otherwise. Without pending changes the form is cleared and enabled directly. Party selection
    /// is shown again only for three of the software values. HdnFromAdd is set to "1" either way.
    /// </summary>
    protected void BtnAdd_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        if (Convert.ToBoolean(HdnSave.Value))
        {
            BtnSave_Click(BtnSave, e);
        }
        else
        {
            ClearAll();
            EnableDisableAll(true);
        }
        if (System.Web.HttpContext.Current.Session["Software"] != null && System.Web.HttpContext.Current.Session["Software"] != "")
        {
            if (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "RenlarelTax" ||
                System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "RenlarelTds" ||
                System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "RenlarelGst"
                )
                BtnSelectParty.Visible = true;
        }
        HdnFromAdd.Value = "1";
    }
    /// <summary>
    /// Saves pending changes, resets PrevFlag to "0" and moves to the search page.
    /// </summary>
    protected void BtnSearch_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        if (Convert.ToBoolean(HdnSave.Value))
        {
            BtnSave_Click(BtnSave, null);
        }
        Session["PrevFlag"] = "0";
        Response.Redirect("FrmReceiptSearch.aspx");
    }
    /// <summary>
    /// The central party loader. It resolves the typed code and, on a miss, alerts and blanks the
    /// party and both grids. On a hit it fills the name and address, the last two receipts, the
    /// pending bills, the bank prefill and the cost center. It then binds the outstanding grid
    /// before GetGridData, which sizes the amounts grid from it.
    /// </summary>
    protected void BtnfillData_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        // An empty result means the typed code did not resolve for this user id.
        string CodeNo = Fun.GetClientCode(TxtCodeNo.Text, Convert.ToInt32(Session["UserId"]));
        HdnCodeNo.Value = CodeNo;
        Int32 CompanyId = 0;
        object[] ObjBillAddress = new object[100];
        if (CodeNo == "")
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
                CompanyId = Convert.ToInt32(Session["Company_Id"]);

            // The array result is read by fixed positions below: index 4 for the name id, 9 for
            // the party name, 25 for the account code and 33 for the business name.
            ObjBillAddress = Co.GetClientDetail("Name", CodeNo, 0);
            // If the first address call returns no row, the second call with explicit arguments is
            // tried. With neither, the address id is stored as "0" and the address box is blanked.
            DataRow dr = Co.GetClientDetailAddressDro(CodeNo);

            //Detail of the Client
            if (dr == null)
                dr = Co.GetClientDetailAddressDro("Address", CodeNo, 0,2);

            Session["BillNameId"] = ObjBillAddress[4];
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
            TxtPartyName.Text = Convert.ToString(ObjBillAddress[9]);
            string businessname = Convert.ToString(ObjBillAddress[33]).Trim();
            // The business name replaces the party name when the account code is "05", or when the
            // company setting for business names equals 1. Both cases need a non-empty business
            // name.
            string ACCount = Convert.ToString(ObjBillAddress[25]).Trim();
            // if accountno =05 and busines name !="" then caption will be business name
            if (ACCount == "05" && businessname.Trim() != "")
                TxtPartyName.Text = businessname;
            Billing.BillCompany bcompany = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "");
            if (bcompany.get_useBusinesssname == 1 && businessname.Trim() != "")
                TxtPartyName.Text = businessname;

            // The code, company, current id, year and date are set before SelectLast2Receipt and
            // SelectPendingBills are called on the same object.
            Billing.ReceiptMaster BRec = new Billing.ReceiptMaster();
            BRec.CodeNo = CodeNo;
            BRec.Company_Id = CompanyId;
            BRec.Receipt_Id = Convert.ToInt32(HddnField.Value);
            BRec.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
            BRec.Receipt_Date = TxtReceiptDate.Text;
            BRec.SelectLast2Receipt();
            TxtReceipt1.Text = BRec.Receipt_NoLast1;
            TxtReceiptDate1.Text = BRec.Receipt_DateLast1;
            TxtReceiptAmt1.Text = BRec.Grand_TotalLast1;
            TxtReceipt2.Text = BRec.Receipt_NoLast2;
            TxtReceiptDate2.Text = BRec.Receipt_DateLast2;
            TxtReceiptAmt2.Text = BRec.Grand_TotalLast2;

            DataSet DsReceipt = null;
            // By the way it is read below, table 0 holds the outstanding bills and table 1 the
            // cost-center rows.
            DsReceipt = BRec.SelectPendingBills();


            //  Fill LAST Bank detail accdr     
            if (!bShowData)
            {
                // With KeepLastBankDetail off, the bank selection is reset to the blank entry.
                // With it on, the party's last bank id is looked up. An id above 0 that the reader
                // finds selects the bank name, reloads its branches and selects that branch; any
                // other result resets the selection.
                if (!Convert.ToBoolean(System.Web.HttpContext.Current.Session["KeepLastBankDetail"]))
                {
                    DrpDwnBSR.SelectedIndex = 0;
                    DrpDwnBranchNm.Items.Clear();
                }
                else
                {
                    BRec.SelectPartyLastBank_Id();
                    if (BRec.Bank_id > 0)
                    {
                        IDataReader GetBank = ObjBank.GetBankName(BRec.Bank_id);
                        if (GetBank.Read())
                        {
                            // Trimming and upper-casing match the form that FillBank uses for item
                            // values. A name not in the list makes SelectedValue throw.
                            DrpDwnBSR.SelectedValue = GetBank["bank"].ToString().Trim().ToUpper();
                            FillBranch();
                            DrpDwnBranchNm.SelectedValue = BRec.Bank_id.ToString(); ;
                        }
                    }
                    else
                    {
                        DrpDwnBSR.SelectedIndex = 0;
                        DrpDwnBranchNm.Items.Clear();
                    }

                }
            }
            // A cost center is chosen automatically only when the pending-bills query returns
            // exactly one cost-center row.
            if (DDLstCostCenter.Items.Count > 0)
            {
                if(DsReceipt.Tables[1].Rows.Count==1)
                DDLstCostCenter.SelectedValue = DsReceipt.Tables[1].Rows[0]["CostCenterID"].ToString();
            }
            GridOutstandingBill.DataSource = DsReceipt.Tables[0];
            GridOutstandingBill.DataBind();
            GetGridData();

        }

        // The current code and date are stored as the baseline that the blur scripts compare
        // against on the next change.
        TxtCodeNo.Attributes.Add("PreviousValue", TxtCodeNo.Text);
        TxtReceiptDate.Attributes.Add("PreviousValue", TxtReceiptDate.Text);
    }

    /// <summary>
    /// Builds and saves the master row from the form. A new receipt not in Manually mode first gets
    /// a generated number. Only for new receipts dated on or after a fixed cutoff is the company
    /// prefix prepended; for example, prefix "R/" and number "15" store "R/15". Existing receipts
    /// save the box text as it is.
    /// </summary>
    private void SaveData()
    {
        if (HddnField.Value == "-1" && Convert.ToString(Session["Receipt_Choice"]) != "Manually")
        {
            // The generated number is shown in the box and the box is locked, so the user sees the
            // number the receipt will be saved with.
            Billing.ReceiptMaster BRecForNewNo = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value), Convert.ToInt32(Session["company_id"]), HdnCodeNo.Value, Convert.ToString(Session["Accounting_Year"]));
            BRecForNewNo.Receipt_Date = Convert.ToString(TxtReceiptDate.Text);
            BRecForNewNo.GetNewReceiptNo();
            TxtReceiptNo.Text = BRecForNewNo.Receipt_No;
            TxtReceiptNo.Enabled = false;
        }

        Billing.ReceiptMaster BRec = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value));
        BRec.Receipt_Id = Convert.ToInt32(HddnField.Value);
        BRec.Company_Id = Convert.ToInt32(Session["company_id"]);
        BRec.CodeNo = HdnCodeNo.Value;
        BRec.Name_Id = Convert.ToInt32(Session["BillNameId"]);
        BRec.Receipt_Date =Convert.ToString(TxtReceiptDate.Text);
        if (HddnField.Value == "-1")
        {
            string prefix = "";
            // Convert.ToDateTime parses the dd/MM/yyyy box text with the server's current culture.
            // A culture with month-first dates would read it differently or throw.
            if (Convert.ToDateTime(TxtReceiptDate.Text) >= Convert.ToDateTime("01-apr-2018"))
            {
                Billing.BillCompany bcompany = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                prefix = bcompany.ReceiptPrefix;
            }
            BRec.Receipt_No = prefix + TxtReceiptNo.Text;  
            
        }
        else
            BRec.Receipt_No = TxtReceiptNo.Text;
        // When no branch is chosen ("" or the "0" entry from FillBranch), the bank id is 0. For a
        // cheque or mixed payment, the chosen bank name is stored as text with an empty branch
        // instead.
        if (DrpDwnBranchNm.SelectedValue == "" || DrpDwnBranchNm.SelectedValue == "0")
        {
            BRec.Bank_id = 0;
            // below code for cheque name SAVING in cheque Bank field
            if (RdoCash.Checked == false)
            {
                BRec.BankName = DrpDwnBSR.SelectedValue.ToString();
                BRec.BankBranchName = "";
            }
        }
        else
            BRec.Bank_id = Convert.ToInt32(DrpDwnBranchNm.SelectedValue);

        BRec.Cheque_No =Convert.ToString(TxtCheque_No.Text);
        BRec.Cheque_Date = Convert.ToString(TxtCheque_Date.Text);

        // Codes 1, 2 and 3 stand for cash, cheque and both, and 0 for none. ShowData maps them
        // back to the radios in the same way.
        if (RdoCash.Checked)
            BRec.CashChBoth = 1;
        else if (RdoCheque.Checked)
            BRec.CashChBoth = 2;
        else if (RdoBoth.Checked)
            BRec.CashChBoth = 3;
        else
            BRec.CashChBoth = 0;

        // Payment mode is stored as 1 to 3 from the three mode radios, or 0 when none is checked.
        if (RdoModeofPayment1.Checked)
            BRec.Payment_Mode = 1;
        else if (RdoModeofPayment2.Checked)
            BRec.Payment_Mode = 2;
        else if (RdoModeofPayment3.Checked)
            BRec.Payment_Mode = 3;
        else
            BRec.Payment_Mode = 0;


        int Amt;
        // Amounts are parsed as whole numbers. "1200" is stored, but "1200.50" or an empty box
        // fails TryParse, and that property is left unassigned.
        if (int.TryParse(TxtCheque_Amount.Text, out Amt))
            BRec.Cheque_Amount = Amt;
        if (int.TryParse(TxtCash_Amount.Text, out Amt))
            BRec.Cash_Amount = Amt;
        BRec.Remark = TxtRemark.Text;
        // Adjusted_Amount is always saved as 0 from this form.
        BRec.Adjusted_Amount = 0;
        if (int.TryParse(TxtTotal_Amount.Text, out Amt))
            BRec.Total_Amount = Amt;
        if (int.TryParse(TxtDiscount_Amount.Text, out Amt))
            BRec.Discount_Amount = Amt;
        if (int.TryParse(TxtTDS_Amount.Text, out Amt))
            BRec.TDS_Amount = Amt;
        if (int.TryParse(TxtGrand_Total.Text, out Amt))
            BRec.Grand_Total = Amt;

        BRec.Dos_Printing = false;
        BRec.NoofCopiesPrint = Convert.ToInt16(DDLstNoofCopies.Text);

        // A list with items has SelectedIndex 0 or more, so its selected value is used. An empty
        // list reports -1 and saves 0.
        if (DDLstCostCenter.SelectedIndex >= 0)
            BRec.CostCenter = Convert.ToInt32(DDLstCostCenter.SelectedItem.Value);
        else
            BRec.CostCenter = 0;
        BRec.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        // Whatever Receipt_Id the object holds after SaveReceipt becomes the page's current id.
        // This is how a new receipt leaves the -1 state, and SaveGridData and printing then use
        // that id.
        BRec.SaveReceipt();
        HddnField.Value = Convert.ToString(BRec.Receipt_Id);
        HdnReceiptId4print.Value = HddnField.Value;

        BRec = null;
    }
    /// <summary>
    /// Replaces all transaction rows of the receipt: the existing rows are deleted, then one row is
    /// written for each grid line that has a value, plus the advance line. Row i of the amounts
    /// grid is paired with row i of the outstanding grid, so both must have been bound with the
    /// same rows.
    /// </summary>
    private void SaveGridData()
    {
        Billing.ReceiptTran BRec = new Billing.ReceiptTran();
        BRec.Receipt_Id = Convert.ToInt32(HddnField.Value);
        BRec.DeleteByReceiptId();
        
        float Amt; int li;        
        for (int i = 0; i < GridAmountReceived.Rows.Count; i++)
        {
            BRec = new Billing.ReceiptTran();
            BRec.Receipt_Id = Convert.ToInt32(HddnField.Value);

            // Cells are read by fixed cell and control positions inside the template columns.
            // Moving or adding markup in the grid templates shifts these indexes and breaks the
            // casts.
            if (float.TryParse(((TextBox)GridAmountReceived.Rows[i].Cells[1].Controls[1]).Text.Trim(), out Amt))
                BRec.R_Amount = Amt;
            else
                BRec.R_Amount = 0;

            if (float.TryParse(((TextBox)GridAmountReceived.Rows[i].Cells[2].Controls[1]).Text.Trim(), out Amt))
                BRec.R_Discount = Amt;
            else
                BRec.R_Discount = 0;

            if (float.TryParse(((TextBox)GridAmountReceived.Rows[i].Cells[3].Controls[1]).Text.Trim(), out Amt))
                BRec.R_Tds = Amt;
            else
                BRec.R_Tds = 0;

            if (((CheckBox)GridAmountReceived.Rows[i].Cells[4].Controls[1]).Checked == false)
                BRec.Certificate_Rec = 0;
            else
                BRec.Certificate_Rec = 1;

            // The adjustment is the bill amount minus everything applied to it. For example, a
            // bill of 1000 with amount 700, discount 50 and TDS 100 leaves 150.
            if (float.TryParse(((Label)GridOutstandingBill.Rows[i].Cells[3].Controls[1]).Text, out Amt))
                BRec.Adjustment_Amt = Amt - (BRec.R_Amount + BRec.R_Discount + BRec.R_Tds);
            else
                BRec.Adjustment_Amt = 0;
            // The bill id comes from the hidden field in cell 3 of the matching outstanding row.
            // Text that does not parse stores 0.
            if (int.TryParse(((HiddenField)GridOutstandingBill.Rows[i].Cells[3].Controls[3]).Value, out li))
                BRec.Bill_Id = li;
            else
                BRec.Bill_Id = 0;

            // Lines with zero amount, discount and TDS are not saved, so untouched bills leave no
            // row.
            if (BRec.R_Amount != 0 || BRec.R_Discount != 0 || BRec.R_Tds != 0)            
                BRec.SaveReceiptTran();
          
            BRec = null;
        }

        // The advance line is written only when the advance amount box has text. It is marked by
        // bill id 0 and adjustment 0. If the amount parses as 0, the method returns without
        // saving, even when a discount or TDS was entered.
        if (TxtAdAmt.Text != "")
        {
            BRec = new Billing.ReceiptTran();
            BRec.Receipt_Id = Convert.ToInt32(HddnField.Value);
            if (float.TryParse(TxtAdAmt.Text, out Amt))
                BRec.R_Amount = Amt;
            else
                BRec.R_Amount = 0;

            if (float.TryParse(TxtAdDis.Text, out Amt))
                BRec.R_Discount = Amt;
            else
                BRec.R_Discount = 0;

            if (float.TryParse(TxtAdTds.Text, out Amt))
                BRec.R_Tds = Amt;
            else
                BRec.R_Tds = 0;

            if (ChkCertificate.Checked == false)
                BRec.Certificate_Rec = 0;
            else
                BRec.Certificate_Rec = 1;
            BRec.Adjustment_Amt = 0;
            BRec.Bill_Id = 0;
            if (BRec.R_Amount == 0 )
                return;
            BRec.SaveReceiptTran();        
            BRec = null;
        }
    }
    /// <summary>
    /// Returns the form to a new-receipt state. The party, payment, amount and bank fields are
    /// blanked, both grids are rebound empty, and the current id is set back to -1.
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
        // The session copy count is reapplied only when it is neither empty nor "0". Otherwise the
        // dropdown keeps its current choice.
        if (Convert.ToString(Session["NoofCopies_Print"]) != "" && Convert.ToString(Session["NoofCopies_Print"]) != "0")
            DDLstNoofCopies.SelectedValue = Convert.ToString(Session["NoofCopies_Print"]);

        // The cost center goes back to the first item unless the KeepLastCostCenter session flag
        // is set.
        if (DDLstCostCenter.Items.Count > 0 && !Convert.ToBoolean(System.Web.HttpContext.Current.Session["KeepLastCostCenter"]) )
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
        // Index 0 is the blank entry that FillBank always adds first.
        DrpDwnBSR.SelectedIndex = 0;

        DrpDwnBranchNm.Items.Clear();
        LblBankName.Visible = false;
        LblBankBranchName.Visible = false;
        LblBankName.Text = "";
        LblBankBranchName.Text = "";

        HddnField.Value = "-1";
        // ASP.NET session keys are case-insensitive, so this is the same entry that Page_Load
        // reads as "Receipt_Id".
        Session["Receipt_id"] = "-1";
        blankGridOutstandingBill();
        blankGridAmountReceived();
    }
    /// <summary>
    /// Returns an empty table with untyped columns named in the given order. Binding it gives a
    /// grid with no data rows.
    /// </summary>
    private DataTable GetTableStructure(params string[] ColumnNames)
    {
        DataTable table = new DataTable("TblGrdRec");
        for (int i = 0; i < ColumnNames.Length; i++)
            table.Columns.Add(ColumnNames[i]);

        return table;
    }
    /// <summary>
    /// The column names follow the fields bound by the outstanding-bills grid, so binding this
    /// table clears the grid without errors.
    /// </summary>
    private void blankGridOutstandingBill()
    {
        DataTable table = GetTableStructure("SNo", "Bill_Date", "bill_no", "Amt", "Bill_id");
        GridOutstandingBill.DataSource = table;
        GridOutstandingBill.DataBind();
    }
    /// <summary>
    /// The columns follow the fields of the amounts grid. With no rows,
    /// GridAmountReceived_RowDataBound attaches no handlers.
    /// </summary>
    private void blankGridAmountReceived()
    {
        DataTable table = GetTableStructure("SNo", "R_Amount", "R_Discount", "R_Tds", "Certificate_Rec", "Adjustment_Amt", "Bill_id");
        GridAmountReceived.DataSource = table;
        GridAmountReceived.DataBind();
    }
    /// <summary>
    /// Requires the edit permission and saves pending changes. It then unlocks the form and locks
    /// the code, date, number and party selection again, so only amounts, payment details and
    /// remarks can change on an existing receipt.
    /// </summary>
    protected void BtnEdit_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            if (!((new Billing.clsComman()).checkSwRights()))
            {
                Response.Redirect("~/Default.aspx");
            }
        }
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
            return;
        }
        string strMessage = "alert('You Do Not Have Permission For Edit Receipt');";
        this.Page.ClientScript.RegisterStartupScript(this.GetType(), "ex1", strMessage, true);
        return;
    }
    /// <summary>
    /// Saves pending changes and asks for the first receipt id within the session company and year.
    /// A positive id is shown read-only; anything else gives an alert. ShowData runs before
    /// BtnfillData_Click here, so bShowData is still true and the receipt's own bank survives the
    /// party reload.
    /// </summary>
    protected void BtnTop_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        if (Convert.ToBoolean(HdnSave.Value))
            BtnSave_Click(BtnSave, null);

        Billing.ReceiptMaster BR = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value));
        BR.Company_Id = Convert.ToInt32(Session["Company_id"]);
        BR.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        BR.SelectTopReceipt_Id();
        HddnField.Value = Convert.ToString(BR.Receipt_Id);
        HdnReceiptId4print.Value = HddnField.Value;
        if (Convert.ToInt32(HddnField.Value) > 0)
        {
            ShowData();
            BtnfillData_Click(BtnfillData, null);
            bShowData = false;
            // BtnfillData_Click has already bound the grids; this second call rebinds the amounts
            // after bShowData is reset.
            GetGridData();
            EnableDisableAll(false);
        }
        else
        {
            string msg = "No Record Found";
            // This overload has no addScriptTags argument, so the string carries its own script
            // tags.
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('" + msg + "'); </script>");
        }

    }
    /// <summary>
    /// Works like BtnTop_Click, but asks for the last receipt id within the company and year.
    /// </summary>
    protected void BtnBottom_Click(object sender, EventArgs e)
    {

        mFlag.Value = "-1";
        if (Convert.ToBoolean(HdnSave.Value))
            BtnSave_Click(BtnSave, null);

        Billing.ReceiptMaster BR = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value));
        BR.Company_Id = Convert.ToInt32(Session["Company_id"]);
        BR.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        BR.SelectBottomReceipt_Id();

        HddnField.Value = Convert.ToString(BR.Receipt_Id);
        HdnReceiptId4print.Value = HddnField.Value;
        if (Convert.ToInt32(HddnField.Value) > 0)
        {
            ShowData();
            BtnfillData_Click(BtnfillData, null);
            bShowData = false;

            GetGridData();
            EnableDisableAll(false);
        }
        else
        {
            string msg = "No Record Found";
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('" + msg + "'); </script>");
        }

    }
    /// <summary>
    /// Starting from a new receipt (-1), Next jumps to the last receipt; otherwise it moves from
    /// the id passed to the constructor. A result of 0 or less means there is no further record,
    /// and an alert is shown.
    /// </summary>
    protected void BtnNext_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";

        if (Convert.ToBoolean(HdnSave.Value))
            BtnSave_Click(BtnSave, null);

        Billing.ReceiptMaster BR = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value));
        BR.Company_Id = Convert.ToInt32(Session["Company_id"]);
        BR.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        if (Convert.ToInt32(HddnField.Value) == -1)
            BR.SelectBottomReceipt_Id();
        else
            BR.SelectNextReceipt_Id();
        HddnField.Value = Convert.ToString(BR.Receipt_Id);
        HdnReceiptId4print.Value = HddnField.Value;
        if (Convert.ToInt32(HddnField.Value) > 0)
        {
            ShowData();
            BtnfillData_Click(BtnfillData, null);
            bShowData = false;

            GetGridData();
            EnableDisableAll(false);
        }
        else
        {
            string msg = "No Record Found";
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('" + msg + "'); </script>");
        }

    }
    /// <summary>
    /// Mirrors BtnNext_Click. A new receipt starts from the last receipt; otherwise the id before
    /// the current one is fetched.
    /// </summary>
    protected void BtnPrevious_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";

        if (Convert.ToBoolean(HdnSave.Value))
            BtnSave_Click(BtnSave, null);

        Billing.ReceiptMaster BR = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value));
        BR.Company_Id = Convert.ToInt32(Session["Company_id"]);
        BR.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
        if (Convert.ToInt32(HddnField.Value) == -1)
            BR.SelectBottomReceipt_Id();
        else
            BR.SelectPrevioustReceipt_Id();
        HddnField.Value = Convert.ToString(BR.Receipt_Id);
        HdnReceiptId4print.Value = HddnField.Value;

        if (Convert.ToInt32(HddnField.Value) > 0)
        {
            ShowData();
            BtnfillData_Click(BtnfillData, null);
            bShowData = false;

            GetGridData();
            EnableDisableAll(false);
        }
        else
        {
            string msg = "No Record Found";
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('" + msg + "'); </script>");
        }

    }
    /// <summary>
    /// Requires the bill permission. When changes are pending, HdnClear is set to "1" before saving
    /// so that BtnSave_Click does not clear TxtCodeNo. The redirect to FrmBill.aspx then passes
    /// both the internal and the typed code, with Session["Bill_id"] set to -1 for a new bill.
    /// </summary>
    protected void BtnBill_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            if (!((new Billing.clsComman()).checkSwRights()))
            {
                Response.Redirect("~/Default.aspx");
            }
        }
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
            Session["Bill_id"] = -1;
            Response.Redirect("FrmBill.aspx" + "?CodeNo=" + HdnCodeNo.Value + "&RefCodeNo=" + TxtCodeNo.Text);
            return;
        }
        string strMessage = "alert('You Do Not Have Permission For Prepare  Bill');";
        this.Page.ClientScript.RegisterStartupScript(this.GetType(), "ex1", strMessage, true);
    }

    #endregion "Button_Event"

    /// <summary>
    /// Loads the master row for HddnField and fills the header, payment, bank, advance and total
    /// controls, leaving the number box locked. Amounts that are zero or negative are shown as
    /// blank. It ends by setting bShowData, which the next BtnfillData_Click reads.
    /// </summary>
    private void ShowData()
    {
        Billing.ReceiptMaster BRec = new Billing.ReceiptMaster(Convert.ToInt32(HddnField.Value), "GETDETAILS");
        HdnCodeNo.Value = BRec.CodeNo;
        TxtCodeNo.Text = Fun.GetClientCode(BRec.CodeNo);
        TxtCodeNo.Attributes.Add("PreviousValue", TxtCodeNo.Text);
        TxtReceiptDate.Text = BRec.Receipt_Date;
        TxtReceiptNo.Text = BRec.Receipt_No;
        TxtReceiptNo.Enabled = false;
        // The date is set a second time, reformatted through DateTime as a short date in the
        // server culture. This is also the baseline stored in PreviousValue.
        TxtReceiptDate.Text =Convert.ToDateTime(BRec.Receipt_Date).ToShortDateString();
        TxtReceiptDate.Attributes.Add("PreviousValue", TxtReceiptDate.Text);

        TxtCash_Amount.Text = BRec.Cash_Amount > 0 ? BRec.Cash_Amount.ToString() : "";
        LblBankName.Visible = false;
        LblBankBranchName.Visible = false;
        LblBankName.Text = "";
        LblBankBranchName.Text = "";

        // A stored code outside 1 to 3 leaves the three radios as they were.
        if (BRec.CashChBoth == 1)
        {
            RdoCash.Checked = true;
            RdoCheque.Checked = false;
            RdoBoth.Checked = false;

        }
        else if (BRec.CashChBoth == 2)
        {
            RdoCash.Checked = false;
            RdoCheque.Checked = true;
            RdoBoth.Checked = false;
        }
        else if (BRec.CashChBoth == 3)
        {
            RdoCash.Checked = false;
            RdoCheque.Checked = false;
            RdoBoth.Checked = true;
        }
        if (BRec.Payment_Mode == 0)
        {
            RdoModeofPayment1.Checked = false;
            RdoModeofPayment2.Checked = false;
            RdoModeofPayment3.Checked = false;

        }
        else if (BRec.Payment_Mode == 1)
        {
            RdoModeofPayment1.Checked = true;
            RdoModeofPayment2.Checked = false;
            RdoModeofPayment3.Checked = false;
        }
        else if (BRec.Payment_Mode == 2)
        {
            RdoModeofPayment1.Checked = false;
            RdoModeofPayment2.Checked = true;
            RdoModeofPayment3.Checked = false;
        }
        else if (BRec.Payment_Mode == 3)
        {
            RdoModeofPayment1.Checked = false;
            RdoModeofPayment2.Checked = false;
            RdoModeofPayment3.Checked = true;
        }
        TxtCheque_Amount.Text = BRec.Cheque_Amount > 0 ? BRec.Cheque_Amount.ToString() : "";
        // The shown total is cheque plus cash. For example, 500 and 300 show 800, and a total of 0
        // shows blank.
        TxtTotAmt.Text = (BRec.Cheque_Amount + BRec.Cash_Amount) > 0 ? Convert.ToString(BRec.Cheque_Amount + BRec.Cash_Amount) : "";
        // A cheque date whose short form equals the placeholder string is shown blank, like a
        // missing date.
        if (BRec.Cheque_Date != "")
        {
            DateTime dt1 = Convert.ToDateTime(BRec.Cheque_Date);
            string stDate = dt1.ToShortDateString();
            TxtCheque_Date.Text = (stDate == "01/01/1900") ? "" : stDate;
        }
        else
            TxtCheque_Date.Text = "";
        TxtCheque_No.Text = BRec.Cheque_No;
        IDataReader GetBank = ObjBank.GetBankName(BRec.Bank_id);

        // For a cheque or mixed payment, a stored bank id selects the bank and branch through the
        // reader. Without an id, a stored bank name selects the bank and reloads its branches. For
        // cash the bank is cleared.
        if (BRec.CashChBoth != 1)
        {
            if (BRec.Bank_id > 0)
            {

                if (GetBank.Read())
                {
                    DrpDwnBSR.SelectedValue = GetBank["bank"].ToString().Trim().ToUpper();
                    FillBranch();
                    DrpDwnBranchNm.SelectedValue = BRec.Bank_id.ToString(); ;
                }
            }
            else
            {
                if (BRec.BankName != "")
                {
                    DrpDwnBSR.SelectedValue = BRec.BankName;
                    FillBranch();
                }
            }
        }
        else
        {
            DrpDwnBSR.SelectedValue = "";
            DrpDwnBranchNm.Items.Clear();
        }
       
        TxtAdAmt.Text =BRec.AdAmt>0 ? BRec.AdAmt.ToString(): "";
        TxtAdDis.Text = BRec.AdDis > 0 ? BRec.AdDis.ToString() : "";
        TxtAdTds.Text =BRec.AdTds>0? BRec.AdTds.ToString() : "";

        ChkCertificate.Checked = BRec.AdCertificate;
      
        TxtTotal_Amount.Text = BRec.Total_Amount > 0 ? BRec.Total_Amount.ToString() : "";
        TxtDiscount_Amount.Text =BRec.Discount_Amount>0? BRec.Discount_Amount.ToString() : "";
        TxtTDS_Amount.Text =BRec.TDS_Amount>0? BRec.TDS_Amount.ToString() : "";
        TxtTotal_Amount.Text = BRec.Total_Amount > 0 ? BRec.Total_Amount.ToString() : "";
        TxtGrand_Total.Text =BRec.Grand_Total>0 ? BRec.Grand_Total.ToString() : "";

        TxtRemark.Text = BRec.Remark;
        DDLstNoofCopies.Text = Convert.ToString(BRec.NoofCopiesPrint);

        // The cost center is reselected only when the stored value is positive; otherwise the
        // current selection stays.
        if (BRec.CostCenter > 0)
                DDLstCostCenter.SelectedValue = Convert.ToString(BRec.CostCenter);
        bShowData = true;
    }

    /// <summary>
    /// For each data row, the amount, discount and TDS boxes get blur handlers. These pass a
    /// 1-based row number, the field code 1, 2 or 3, and the ids of both grids and of all total
    /// boxes, so the client can recompute the totals.
    /// </summary>
    protected void GridAmountReceived_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Style.Add("display", "inline");
            // The client script receives the row index plus one. For example, the third data row
            // (RowIndex 2) is passed as 3.
            int index = Convert.ToInt32(e.Row.RowIndex) + 1;

            TextBox TxtAmt = (TextBox)e.Row.FindControl("TxtAmount");
            TextBox TxtDiscount = (TextBox)e.Row.FindControl("TxtDiscount");
            TextBox TxtTds = (TextBox)e.Row.FindControl("TxtTDS");

            TxtAmt.Attributes.Add("OnBlur", "return AmtCheck_New(" + TxtAmt.ClientID + "," + index + "," + GridAmountReceived.ClientID+",1,"+ GridOutstandingBill.ClientID + "," + TxtAdAmt.ClientID + "," + TxtAdDis.ClientID + "," + TxtAdTds.ClientID + ","+ TxtTotal_Amount.ClientID + "," + TxtDiscount_Amount.ClientID + "," + TxtTDS_Amount.ClientID + "," + TxtGrand_Total.ClientID + ")");
            TxtDiscount.Attributes.Add("OnBlur", "return AmtCheck_New(" + TxtDiscount.ClientID + "," + index + "," + GridAmountReceived.ClientID+",2,"+ GridOutstandingBill.ClientID + "," + TxtAdAmt.ClientID + "," + TxtAdDis.ClientID + "," + TxtAdTds.ClientID + ","+ TxtTotal_Amount.ClientID + "," + TxtDiscount_Amount.ClientID + "," + TxtTDS_Amount.ClientID + "," + TxtGrand_Total.ClientID + ")");
            TxtTds.Attributes.Add("OnBlur", "return AmtCheck_New(" + TxtTds.ClientID + "," + index + "," + GridAmountReceived.ClientID+",3," + GridOutstandingBill.ClientID + "," + TxtAdAmt.ClientID + "," + TxtAdDis.ClientID + "," + TxtAdTds.ClientID + ","+ TxtTotal_Amount.ClientID + "," + TxtDiscount_Amount.ClientID + "," + TxtTDS_Amount.ClientID + "," + TxtGrand_Total.ClientID + ")");
        }
    }

    
    /// <summary>
    /// Rebuilds the branch list for the selected bank. The first item is blank with value "0",
    /// which SaveData treats as no branch; then each branch is added with its bank id as the value.
    /// </summary>
    private void FillBranch()
    {
        DrpDwnBranchNm.Items.Clear();
        IDataReader result;

        result = ObjBank.GetBrnchAddrs(DrpDwnBSR.SelectedValue);
       
        DrpDwnBranchNm.Items.Add(new ListItem( "","0"));
        while (result.Read())
        {
            DrpDwnBranchNm.Items.Add(new ListItem(result["BankBranch"].ToString(), result["bankid"].ToString()));
        }
    }

    /// <summary>
    /// Adds a blank entry with value "" and then every distinct bank name, trimmed and upper-cased
    /// as both text and value. The method never clears the list, so it must run only once per list.
    /// </summary>
    private void FillBank()
    {
        DrpDwnBSR.Items.Add(new ListItem("", ""));
        IDataReader result = ObjBank.DistinctBankName();
        while (result.Read())
        {
            DrpDwnBSR.Items.Add(new ListItem(result["bank"].ToString().Trim().ToUpper(),result["bank"].ToString().Trim().ToUpper()));
        }
    }

    /// <summary>
    /// Changing the bank reloads its branches, which drops any branch chosen before.
    /// </summary>
    protected void DrpDwnBSR_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillBranch();
    }

    /// <summary>
    /// Moves to party selection. The query tells that page where to return after a choice and after
    /// an exit.
    /// </summary>
    protected void BtnSelectParty_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Bill/frmReceipt.aspx&ExitForm=~/Bill/frmReceipt.aspx");
    }

    /// <summary>
    /// Handles Preview, Print and PDF, told apart by the sender; Print sets PrnPrinter to 1. A code
    /// is required. Pending changes are saved, and output is produced only for a saved id, meaning
    /// not "", "0" or "-1". A company receipt format other than the two default names uses the
    /// template printer; otherwise the default printer is used.
    /// </summary>
    protected void BtnPreview_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            if (!((new Billing.clsComman()).checkSwRights()))
            {
                Response.Redirect("~/Default.aspx");
            }
        }
        if (CalriMex.UserPermission.GetSw(1, 15))
        {
            int PrnPrinter = 0;

            if (sender.Equals(Btnprint))
                PrnPrinter = 1;

            if (TxtCodeNo.Text == "")
            {
                string strMessage = "alert(\"Client Code Not Found.\");";
                ScriptManager.RegisterStartupScript(Page, Page.GetType(), "ex2", strMessage, true);
                return;
            }
            // The copy count is read before any save, so the count shown on screen is the one
            // used.
            Int16 NoCopy = Convert.ToInt16(DDLstNoofCopies.SelectedValue.ToString());
            if (Convert.ToBoolean(HdnSave.Value))
                BtnSave_Click(BtnSave, null);

            if (HdnReceiptId4print.Value != "" && HdnReceiptId4print.Value != "0" && HdnReceiptId4print.Value != "-1")
            {
                Bill_Printing.clsPrint CPrint = new Bill_Printing.clsPrint();

                BillCom objBill = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");

                // The format name is compared trimmed and case-insensitively with the two default
                // names. An empty name also falls through to the default printer.
                if (objBill.ReceiptName != "" && objBill.ReceiptName.Trim().ToLower() !="Default Format".ToLower() && objBill.ReceiptName.Trim().ToLower() != "Default Format2".ToLower())
                {
                    if (!sender.Equals(BtnPDF))
                    {
                        CPrint.Print_ReceiptTmp(Server.MapPath(".\\WordReport") + "\\ReceiptDetail.rtf", Convert.ToInt32(HdnReceiptId4print.Value), Convert.ToInt32(Session["Company_id"]), false,NoCopy, "");
                        // On this path the RTF is read from Session["recrtf"] after
                        // Print_ReceiptTmp has run.
                        string retVal = Session["recrtf"].ToString();
                        displayReport(this.Page, retVal, PrnPrinter);
                    }
                    else
                    {
                        // For PDF, nothing is rendered here. The code with a "~PDF" suffix goes to
                        // the session, a Reports2.aspx query goes to QryStr, and mFlag "0" tells
                        // the client to open it. The template variant adds recTmp=1.
                        Session["mmcodeno"] = TxtCodeNo.Text + "~PDF";
                        string path = "filepath=" + Server.MapPath(".\\WordReport") + "\\Receipt.rtf";
                        path = path + "&Billid=" + Convert.ToInt32(HdnReceiptId4print.Value).ToString();
                        path = path + "&Company_Id=" + Convert.ToInt32(Session["Company_id"]).ToString();
                        path = path + "&noofcopyprint=" + NoCopy.ToString();
                        path = path + "&recflag=1";
                        path = path + "&recTmp=1";
                        QryStr.Value = "Reports2.aspx?" + path;
                        mFlag.Value = "0";
                    }

                }
                else
                {
                    if (!sender.Equals(BtnPDF))
                    {
                        string strPathL = CPrint.Print_Receipt(Server.MapPath(".\\WordReport") + "\\Receipt.rtf", Convert.ToInt32(HdnReceiptId4print.Value), Convert.ToInt32(Session["Company_id"]), false, NoCopy, "");
                        displayReport(this.Page, strPathL, PrnPrinter);
                    }
                    else
                    {
                        Session["mmcodeno"] = TxtCodeNo.Text + "~PDF";
                        string path = "filepath=" + Server.MapPath(".\\WordReport") + "\\Receipt.rtf";
                        path = path + "&Billid=" + Convert.ToInt32(HdnReceiptId4print.Value).ToString();
                        path = path + "&Company_Id=" + Convert.ToInt32(Session["Company_id"]).ToString();
                        path = path + "&noofcopyprint=" + NoCopy.ToString();
                        path = path + "&recflag=1";
                        QryStr.Value = "Reports2.aspx?" + path;
                        mFlag.Value = "0";
                    }
                }
                return;
            }
            // With no saved id, the method returns without any message.
            return;
        }
        string strMessage1 = "alert(\"You Do Not Have Permission for Preview/Print Receipt.\");";
        ScriptManager.RegisterStartupScript(Page, Page.GetType(), "ex2", strMessage1, true);
    }

    /// <summary>
    /// When the hidden flag hdnCheckAX is "true", the RTF goes into HdnStrRTF and a script previews
    /// it or prints it through objCOUtil. Otherwise the RTF is stored in the session and RTF.aspx
    /// is opened. Without a ScriptManager the script only defines a named function for the page to
    /// call; with one, the script runs as soon as the response loads.
    /// </summary>
    public void displayReport(System.Web.UI.Page Pg, string retVal, int PrnPrinter)
    {
        int Isw = 0;
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;

            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string strPath;
                if (Isw > 0)
                {
                    if (PrnPrinter == 0)
                        strPath = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + Isw + "); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        strPath = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + Isw + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    if (PrnPrinter == 0)
                        strPath = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        strPath = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";

                }

                // Both Preview_RTF and PrintRTF clear HdnStrRTF after use, so the large RTF text
                // is not posted back again.
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", strPath, true);
            }
            else
            {
                string strPath;
                if (PrnPrinter == 0)
                    strPath = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                else
                    strPath = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", strPath, true);
            }
        }
        else
        {
            // RTF.aspx reads the file name and the content from these two session entries.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string strPath = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", strPath, true);
            }
            else
            {
                string strPath = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", strPath, true);
            }
            
        }
    }
    /// <summary>
    /// Requires the reports permission and a code, and saves pending changes. For a saved receipt
    /// it puts the date-range page and both codes into QryStr, with mFlag "1" telling the client to
    /// open it. An unsaved receipt gets an alert.
    /// </summary>
    protected void BtnAccount_Click(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            if (!((new Billing.clsComman()).checkSwRights()))
            {
                Response.Redirect("~/Default.aspx");
            }
        }
        if (CalriMex.UserPermission.GetSw(6, 15))
        {
            if (TxtCodeNo.Text == "")
            {
                string strMessage = "alert(\"Client Code Not Found.\");";
                ScriptManager.RegisterStartupScript(Page, Page.GetType(), "ex2", strMessage, true);
                return;
            }

            if (Convert.ToBoolean(HdnSave.Value))
                BtnSave_Click(BtnSave, null);

            if (HdnReceiptId4print.Value != "" && HdnReceiptId4print.Value != "0" && HdnReceiptId4print.Value != "-1")
            {
                QryStr.Value = "frmDateRange.aspx?CodeNo=" + HdnCodeNo.Value + "&RefCodeNo=" + TxtCodeNo.Text;
                mFlag.Value = "1";
            }
            else
            {
                string strMessage = "alert(\"Please Save This Receipt\");";
                ScriptManager.RegisterStartupScript(Page, Page.GetType(), "ex2", strMessage, true);
                return;
            }
        }
        else
        {
            string strMessage = "alert('You Do Not Have Permission For Reports Display');";
            Page.ClientScript.RegisterStartupScript(Page.GetType(), "ex1", strMessage, true);
        }
    }
    /// <summary>
    /// Moves to the bank list page, and GoToPage tells it to return here.
    /// </summary>
    protected void BtnBankImp_Click(object sender, EventArgs e)
    {
        mFlag.Value = "-1";
        Response.Redirect("~/Master/CommonBankMaster/BankList.aspx?GoToPage=~/Bill/FrmReceipt.aspx");
    }

    
    /// <summary>
    /// Uses the same permission check as preview. Pending changes are saved by calling SaveData and
    /// SaveGridData directly, not BtnSave_Click, so the company auto-mail setting does not add a
    /// second mail before send_mail. Mail goes out only for a saved id, and the form is then
    /// cleared unless HdnClear is "1".
    /// </summary>
    protected void BtnMailBill_Click(object sender, ImageClickEventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] == null)
            Response.Redirect("~/Default.aspx");
        if (Session["SwRights"] != null)
        {
            if (!((new Billing.clsComman()).checkSwRights()))
            {
                Response.Redirect("~/Default.aspx");
            }
        }
        if (CalriMex.UserPermission.GetSw(1, 15))
        {
            if (TxtCodeNo.Text == "")
            {
                string strMessage = "alert(\"Client Code Not Found.\");";
                ScriptManager.RegisterStartupScript(Page, Page.GetType(), "ex2", strMessage, true);
                return;
            }

            if (Convert.ToBoolean(HdnSave.Value))
            {
                mFlag.Value = "-1";
                SaveData();
                SaveGridData();
            }


            if (HdnReceiptId4print.Value != "" && HdnReceiptId4print.Value != "0" && HdnReceiptId4print.Value != "-1")
            {
                send_mail();
            }
            if (HdnClear.Value == "0")
                ClearAll();
            EnableDisableAll(true);
            return;
        }
        string strMessage1 = "alert(\"You Do Not Have Permission for Mail Receipt.\");";
        ScriptManager.RegisterStartupScript(Page, Page.GetType(), "ex2", strMessage1, true);
    }
    private string get_REMOTE_ADDR()
    {
        string strPath = System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString();
        string ss = "";
        string[] arrayip = null;
        if (strPath.Contains("."))
        {
           arrayip= strPath.Split('.');
           ss = arrayip[arrayip.Length - 1].ToString();
        }
        else if (strPath.Contains(":"))
        {
            arrayip = strPath.Split(':');
            ss = arrayip[arrayip.Length - 1].ToString();
        }
        else
            ss = strPath;
        return ss;
    }
    /// <summary>
    /// Cuts the text at the first "?" so that only the part before the query remains; for example
    /// "a/b.aspx?x=1" gives "a/b.aspx". Text without "?" is returned unchanged.
    /// </summary>
    private string getCorrectPAth(string spath)
    {
        string strPath = spath;
        if (spath.IndexOf("?") != -1)
        {
            int ind = spath.IndexOf("?");
            strPath = spath.Substring(0, ind);
        }
        return strPath;
    }
    /// <summary>
    /// Renders one copy of the receipt as RTF, converts it to PDF, and empties the per-client
    /// folder. With signed bills enabled, it writes bill.pdf, zips every PDF there, writes an XML
    /// descriptor and redirects to the signer page. Otherwise it attaches the PDF to a mailer and
    /// lets the mailer redirect.
    /// </summary>
    private void send_mail()
    {
        Bill_Printing.clsPrint CPrint = new Bill_Printing.clsPrint();

        if (TxtCodeNo.Text == "")
        {
            string strMessage = "alert(\"Client Code Not Found.\");";
            ScriptManager.RegisterStartupScript(Page, Page.GetType(), "ex2", strMessage, true);
            return;
        }
        string strPathL = "";

        BillCom objBill = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        byte[] data;
        if (objBill.ReceiptName != "" && objBill.ReceiptName.Trim().ToLower() != "Default Format".ToLower() && objBill.ReceiptName.Trim().ToLower() != "Default Format2".ToLower())
        {

            data = CPrint.Print_ReceiptTmp(Server.MapPath(".\\WordReport") + "\\Receipt.rtf", Convert.ToInt32(HdnReceiptId4print.Value), Convert.ToInt32(Session["Company_id"]), false, 1, "");
            strPathL = Session["recrtf"].ToString();
        }
        else
            strPathL = CPrint.Print_Receipt(Server.MapPath(".\\WordReport") + "\\Receipt.rtf", Convert.ToInt32(HdnReceiptId4print.Value), Convert.ToInt32(Session["Company_id"]), false, 1,"");

        // Both branches end here, so the PDF is always built from the RTF text in strPathL.
        data = co_rtfpdf.co_rtf2pdf.Convert(strPathL);

        string path = System.Web.HttpContext.Current.Server.MapPath("~/Bill/formats/compubill_" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR());
        int i = 0;
        // The folder must already exist, or GetFiles throws DirectoryNotFoundException. Every
        // top-level file except Thumbs.db is deleted.
        string[] f1 = System.IO.Directory.GetFiles(path, "*.*");
        for (i = 0; i < f1.Length; i++)
        {
            if (System.IO.Path.GetFileName(f1[i].ToString()).Trim() != "Thumbs.db")
                System.IO.File.Delete(f1[i].ToString());
        }

        string[] f2 = System.IO.Directory.GetDirectories(path, "*.*");
        for (i = 0; i < f2.Length; i++)
        {
            string[] s1 = System.IO.Directory.GetFiles(f2[i].ToString(), "*.*");
            // Only the files directly inside each subfolder are deleted before Directory.Delete,
            // which is not recursive. A nested folder would make it throw IOException.
            foreach(string strfl in s1)
                System.IO.File.Delete(strfl.ToString());

            System.IO.Directory.Delete(f2[i].ToString());
        }

        // The site base is the request address without its query and with the local path replaced
        // by "/", which leaves the scheme, host and port followed by a slash. A wloc.txt file
        // overrides this base. It needs a trailing slash, because "Bill/..." is appended directly.
        string spath = getCorrectPAth(Request.Url.AbsoluteUri);
        string dpath = spath.Replace(Request.Url.LocalPath, "/");
        string timepath = "";
        string siteMapPath = System.IO.Path.Combine(Server.MapPath("~/Bill"), "wloc.txt");
        if (System.IO.File.Exists(siteMapPath))
            dpath = System.IO.File.ReadAllText(siteMapPath);

        string strpath = path + "//bill.pdf";  

        // The signed path writes the PDF to disk, because the zip step below reads PDFs from the
        // folder, not from memory.
        if (objBill.Print_signedBill == 1)
        {
            File.WriteAllBytes(strpath, data);


            // The descriptor starts with fixed values for the signature page, position, size and
            // reason, plus the download and upload URLs built from the base, the company id and
            // the address segment. One Pdf element is added for each zipped file before the
            // closing tag.
            string creep = ""; 
            creep = "<Bill>";
            creep += "<Main>";
            creep += "<PageNo>0</PageNo>";
            creep += "<X>360</X>";
            creep += "<Y>240</Y>";
            creep += "<Width>230</Width>";
            creep += "<Height>80</Height>";
            creep += "<Reason>I am authorised to sign the document</Reason>";
            creep += "<DownloadUrl>null</DownloadUrl>";
            creep += "<DownloadZipUrl>" + dpath + timepath + "Bill/formats/compubill_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR() + "/zipFiles.zip</DownloadZipUrl>";
            creep += "<UploadUrl>" + dpath + timepath + "Bill/upload.aspx?Company_Id=" + HttpContext.Current.Session["Company_id"].ToString();
            creep += "</UploadUrl>"; 
            creep += "</Main>";

            // A single 4096-byte buffer is reused for copying every PDF into the zip.
            byte[] buffer = new byte[4096];
            string strZipPath = System.IO.Path.Combine(path, "zipFiles.zip");
            if (System.IO.File.Exists(strZipPath))
                System.IO.File.Delete(strZipPath);

            using (FileStream objZIPFile = System.IO.File.Create(strZipPath))
            {

                ZipOutputStream objZIPOutputStream = new ZipOutputStream(objZIPFile);
                // Zip64 is turned off, so each entry must stay within the classic zip size limits.
                // Level 9 is the highest compression.
                objZIPOutputStream.UseZip64 = UseZip64.Off;
                objZIPOutputStream.SetLevel(9); //  0 - store only to 9 - means best compression

                // After the cleanup above, the folder normally holds only bill.pdf. Each PDF found
                // adds both a zip entry and a matching Pdf element whose signed name carries the
                // "Signed_" prefix.
                string[] f3 = System.IO.Directory.GetFiles(path, "*.pdf");
                for (i = 0; i < f3.Length; i++)
                {
                    System.IO.FileInfo pdfToUpload = new FileInfo(f3[i].ToString());
                    creep = creep + "<Pdf>" + Environment.NewLine;
                    creep = creep + "<Name>" + pdfToUpload.Name + "</Name>" + Environment.NewLine;
                    creep = creep + "<SignedName>Signed_" + pdfToUpload.Name + "</SignedName>" + Environment.NewLine;
                    creep = creep + "</Pdf>" + Environment.NewLine;

                    using (FileStream objFilestream = System.IO.File.OpenRead(pdfToUpload.FullName))
                    {
                        objFilestream.Position = 0;
                        objZIPOutputStream.PutNextEntry(new ZipEntry(pdfToUpload.Name));
                        StreamUtils.Copy(objFilestream, objZIPOutputStream, buffer);
                    }
                }
                // PutNextEntry closes the previous entry itself, so the single CloseEntry after
                // the loop closes only the last one. Finish then writes the zip directory.
                objZIPOutputStream.CloseEntry();
                objZIPOutputStream.Finish();
                objZIPFile.Close();
                objZIPOutputStream.Close();

                creep += "</Bill>";
                // The descriptor is written next to zipFiles.zip as zipFiles.xml, after the
                // archive is complete.
                System.IO.File.WriteAllText(System.IO.Path.Combine(path, "zipFiles.xml"), creep);
            }

           
            // The signer page gets the source ("receipt") and the plain code without the "~PDF"
            // suffix. Page_Load's mailflag branch reads mmcodeno and a Bill.zip from this same
            // per-client folder.
            Session["Mailfrom"] = "receipt";
            Session["mmcodeno"] = TxtCodeNo.Text;
            Response.Redirect("Signer/PDFSigner.aspx");
        }
        
        else
        {
            // The unsigned path builds the mail for the typed code, attaches the PDF bytes as
            // Receipt.pdf, stores the mailer in Session["Co_Mail"], and hands control to the
            // mailer with this page as both return targets.
            CalriMex.CoMailer.MailUtil MyMailObj = new CalriMex.CoMailer.MailUtil(TxtCodeNo.Text);
            MyMailObj.MailFrom = "Compubill";
            MyMailObj.Subject = "Your Receipt";
            MyMailObj.Header = "Dear Sir/Madam,";
            MyMailObj.Body = " Please Find your Receipt ";
            MyMailObj.Footer = "By RenlarelTax";
            MyMailObj.AddFile(data, "Receipt.pdf");
            Session["Co_Mail"] = MyMailObj;
            MyMailObj.Redirect("~/bill/FrmReceipt.aspx", "~/bill/FrmReceipt.aspx", -1, "");
        }
    }
}
