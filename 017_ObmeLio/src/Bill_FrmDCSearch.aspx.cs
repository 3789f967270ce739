/*
 * Lists the credit or debit notes of one client code and prints them. Page_Load runs before every
 * event handler, so it sets the note type, the heading, the client-side handlers and, on first
 * load, the client code taken from the query string. FillBillLst uses the hidden client code, the
 * company and either one assessment year or all years to fill the grid. Each grid row links to the
 * note form. btnprint joins every row id into one list, chooses an RTF template from the company's
 * format name and passes the result to displayReport, which shows it through the ActiveX control
 * or through RTF pages.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Bill_FrmDcnoteSearch : System.Web.UI.Page
{
    /// <summary>
    /// Read from Session["PrevFlag"] in several handlers but not passed on anywhere in this class.
    /// </summary>
    int prevFlag;
    /// <summary>
    /// Set again in each Page_Load: 1 selects debit notes and any other value selects credit notes.
    /// FillBillLst reads it, so it depends on Page_Load having run first in the same request.
    /// </summary>
    int nNoteType;

    CalriMex.Function.Function Fun = new CalriMex.Function.Function();
    CalriMex.Pridedor Co = new CalriMex.Pridedor();

    #region Profile Property

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        // The company is loaded on every request, postbacks included, to put its name in the
        // heading.
        Billing.BillCompany cobj = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        LblHead.Text = "Credit Note Search (" + cobj.Name + ")";
        nNoteType = 0;
        // A missing session value leaves the type at 0, which means credit notes.
        if (Session["creditdebitforms"] != null)
            nNoteType = Convert.ToInt16(Session["creditdebitforms"].ToString());
        if (nNoteType == 1)
            LblHead.Text = "Debit Note Search (" + cobj.Name + ")";

        if (!IsPostBack)
        {
            if (Session["ActiveXVersion"] != null)
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                ActiveXVersion.Value = (1).ToString();

            // The list is filled only when CodeNo arrives in the query string. RefCodeNo is the
            // code shown to the user, and CodeNo is the resolved code kept in the hidden field
            // that FillBillLst reads.
            if (Convert.ToString(Request.QueryString["CodeNo"]) != "" && Convert.ToString(Request.QueryString["CodeNo"]) != null)
            {
                TxtCodeNo.Text = Convert.ToString(Request.QueryString["RefCodeNo"]);
                HdnCodeNo.Value = Convert.ToString(Request.QueryString["CodeNo"]);
                FillBillLst();
            }
            else
            {
                if (TxtCodeNo.Enabled == true)
                    TxtCodeNo.Focus();
            }
        }
        // When prevFlag is in the query string it is also copied to the session, so Exit and row
        // binding can read it back on later postbacks.
        prevFlag = 0;
        if (Convert.ToString(Request.QueryString["prevFlag"]) != "" && Convert.ToString(Request.QueryString["prevFlag"]) != null)
        {
            prevFlag = Convert.ToInt16(Request.QueryString["prevFlag"]);
            Session["PrevFlag"] = prevFlag.ToString();
        }

        btnprint.Attributes.Add("OnClick", "CheckActiveX();return true;");
        // Leaving a non-empty code box clicks the hidden fill button, so BtnfillData_Click
        // resolves the typed code on the server.
        TxtCodeNo.Attributes.Add("OnBlur", "if (TxtCodeNo.value != '') { BtnfillData.click(); } ");
        // That key pressed in an empty code box clicks BtnSelectParty, which sends the user to the
        // party selection form.
        TxtCodeNo.Attributes.Add("Onkeypress", "if (" + TxtCodeNo.ClientID + ".value == '' && event.keyCode == 46) { BtnSelectParty.click(); }");

        
        DDLstAssYear.Attributes.Add("visibility", "hidden");
        // VisCombo gets the clicked radio, both radios and the year list, so one client function
        // handles both buttons.
        RdbSelectedYear.Attributes.Add("OnClick", "VisCombo(" + RdbSelectedYear.ClientID + "," + RdbSelectedYear.ClientID + "," + RdbAllYear.ClientID + "," + DDLstAssYear.ClientID + ")");
        RdbAllYear.Attributes.Add("OnClick", "VisCombo(" + RdbAllYear.ClientID + "," + RdbSelectedYear.ClientID + "," +RdbAllYear.ClientID + "," + DDLstAssYear.ClientID + ")");
    }
    protected void BtnSelectParty_Click(object sender, EventArgs e)
    {
        // FormName and ExitForm both point back to this search form.
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Bill/FrmDcnoteSearch.aspx&ExitForm=~/Bill/FrmDcnoteSearch.aspx");
    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        if (Session["PrevFlag"] != null && Session["PrevFlag"] != "")
            prevFlag = Convert.ToInt16(Session["PrevFlag"]);
        Response.Redirect("FrmDebitCreditnote.aspx");
    }
    void FillBillLst()
    {

        // With the selected-year radio checked, the visible text of the chosen year is sent.
        // Otherwise the literal "AllYear" is sent. If the lookup cleared HdnCodeNo, the grid is
        // still rebound with an empty code.
        Billing.DClMaster objDCMaster = new Billing.DClMaster();
        if (RdbSelectedYear.Checked == true)
        GrdBillList.DataSource = objDCMaster.SelectBillFromCode(HdnCodeNo.Value, Convert.ToString(Session["Company_id"]), DDLstAssYear.SelectedItem.Text, nNoteType);
        else
        GrdBillList.DataSource = objDCMaster.SelectBillFromCode(HdnCodeNo.Value, Convert.ToString(Session["Company_id"]), "AllYear", nNoteType);
        GrdBillList.DataBind();
    }

    protected void GrdBillList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows are skipped, so only note rows get the hover and click handlers.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes["onmouseover"] = "javascript:setMouseOverColor(this);";
            e.Row.Attributes["onmouseout"] = "javascript:setMouseOutColor(this);";
            HiddenField hdn_BillId = (HiddenField)e.Row.FindControl("HddBill_id");

            if (Session["PrevFlag"] != null && Session["PrevFlag"] != "")
                prevFlag = Convert.ToInt16(Session["PrevFlag"]);

            // Each part is URL-encoded first, and then the whole URL is JavaScript-encoded for the
            // single-quoted literal. For example, code text "A&B" becomes "A%26B" and cannot split
            // the query string. The archive flag is "0" when the session has no value.
            e.Row.Attributes["onclick"] = "chkArchiveOpenPage(" + (Session["ArchiveData"] == null ? "0" : Session["ArchiveData"].ToString()) + ",'"
                + HttpUtility.JavaScriptStringEncode("FrmDebitCreditnote.aspx?RefCodeNo=" + HttpUtility.UrlEncode(TxtCodeNo.Text)
                + "&CodeNo=" + HttpUtility.UrlEncode(HdnCodeNo.Value) + "&dc_Id=" + HttpUtility.UrlEncode(hdn_BillId.Value)) + "')";

        }
    }
    protected void BtnOk_Click(object sender, EventArgs e)
    {
        FillBillLst();
    }
    protected void BtnfillData_Click(object sender, EventArgs e)
    {
        // The typed text is resolved for the current user. A result of "0" or "" means not found:
        // both code fields are cleared, the grid is refilled with the empty code, and an alert is
        // shown.
        string cnt = Fun.GetClientCode(TxtCodeNo.Text, Convert.ToInt32(Session["UserId"]));
        HdnCodeNo.Value = cnt;
        if (cnt == "0" || cnt == "")
        {
            TxtCodeNo.Text = "";
            HdnCodeNo.Value = "";
            FillBillLst();
            ClientScript.RegisterClientScriptBlock(this.GetType(), ClientID, "alert('Client Code Not Found');", true);

            return;
        }
        FillBillLst();
    }
    protected void DDLstAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillBillLst();
    }
    protected void RdbAllYear_CheckedChanged(object sender, EventArgs e)
    {
        FillBillLst();
    }
    protected void RdbSelectedYear_CheckedChanged(object sender, EventArgs e)
    {
        FillBillLst();
    }
    protected void btnprint_Click(object sender, EventArgs e)
    {
        int PrnPrinter = 0;
        // Nothing is printed when the grid has no rows.
        if (GrdBillList.Rows.Count > 0)
        {

            Bill_Printing.clsPrint objclsPrint = new Bill_Printing.clsPrint();

            Int16 ncopyno = 1;

            HiddenField hdn_billids;
            hdn_billids = (HiddenField)GrdBillList.Rows[0].FindControl("HddBill_id");
            string Strbill_ids = hdn_billids.Value.ToString();

            // Row ids are joined with "~". For rows with ids 5, 7 and 9 the list is "5~7~9", and
            // the first row's id is also passed on its own.
            for (Int16 i = 1; i <= GrdBillList.Rows.Count - 1; i++)
            {
                hdn_billids = (HiddenField)GrdBillList.Rows[i].FindControl("HddBill_id");
                Strbill_ids = Strbill_ids + "~" + hdn_billids.Value.ToString();
            }
            BillCom compobj = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
            byte[] m_DataBytes;
            string RetVal;

            // A non-empty format name other than the two default names (trimmed, case-insensitive)
            // selects DCDetail.rtf through Print_DebitCreditTmp, which returns bytes. Every other
            // case uses BillDetail.rtf through Print_DebitCreditNote, which returns an RTF string.
            if (compobj.DebitCreditName != "" && compobj.DebitCreditName.Trim().ToLower() != "Default Format".ToLower() && compobj.DebitCreditName.Trim().ToLower() != "Default Format2".ToLower())
            {
                hdn_billids = (HiddenField)GrdBillList.Rows[0].FindControl("HddBill_id");
                m_DataBytes = objclsPrint.Print_DebitCreditTmp(Server.MapPath(@".\WordReport") + "\\DCDetail.rtf", Convert.ToInt32(hdn_billids.Value.ToString()), Convert.ToInt32(Session["Company_id"]), false, Strbill_ids, ncopyno);

                // In ActiveX mode the RTF text is read from Session["billrtf"], not from the
                // returned bytes. Without ActiveX, the bytes are stored in Session["DLBT"] and
                // RTF2.aspx is opened.
                if (IsActiveX.Value.ToLower() == "true")
                {
                    RetVal = Session["billrtf"].ToString();
                    displayReport(this.Page, RetVal, PrnPrinter);
                }
                else
                {
                    System.Web.HttpContext.Current.Session["DLBT"] = m_DataBytes;
                    string url = "window.open('RTF2.aspx');";
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", url, true);
                }
            }
            else
            {
                hdn_billids = (HiddenField)GrdBillList.Rows[0].FindControl("HddBill_id");
                RetVal = objclsPrint.Print_DebitCreditNote(Server.MapPath(@".\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(hdn_billids.Value.ToString()), Convert.ToInt32(Session["Company_id"]), false, Strbill_ids, ncopyno);

                // PrnPrinter is 0 here, so displayReport takes its preview path.
                displayReport(this.Page, RetVal, PrnPrinter);
            }
        }
    }
    /// <summary>
    /// With hdnCheckAX set to "true", the RTF goes into the HdnStrRTF hidden field, and the script
    /// passes it to objCOUtil and then empties the field. Otherwise the RTF is stored in the
    /// session for RTF.aspx. On full postbacks (no ScriptManager) the script only defines a
    /// function for the client to call. Under a ScriptManager it runs at once. Every registration
    /// uses the key "Script1".
    /// </summary>
    public void displayReport(Page Pg, string retVal, int PrnPrinter)
    {
        int nPrnPrinter = 0;


        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string scrTxt = "";
                if (nPrnPrinter > 0)
                {
                    if (PrnPrinter == 0)
                        scrTxt = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + nPrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        scrTxt = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + nPrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    // A PrnPrinter of 0 previews the RTF. Any other value is passed to PrintRTF as
                    // the printer number.
                    if (PrnPrinter == 0)
                        scrTxt = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        scrTxt = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", scrTxt, true);
            }
            else
            {
                string scrTxt = "";
                if (PrnPrinter == 0)
                    scrTxt = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                else
                    scrTxt = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + ");document.getElementById('HdnStrRTF').value = '';}";

                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", scrTxt, true);
            }
        }
        else
        {
            // RTF.aspx is opened in a new window, which would read the file name and RTF text from
            // these session keys.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string scrTxt = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", scrTxt, true);
            }
            else
            {
                string scrTxt = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", scrTxt, true);
            }
        }

    }
}
