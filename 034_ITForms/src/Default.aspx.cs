/*
 * Drives an income-tax forms page. On each load it works out the client code and the
 * assessment-year range from the query string, the session and the current date, and writes them
 * back to session keys that the rest of the page reads. It sets permission flags and client-side
 * click guards on the form lists and buttons. On the first request it also fills the header labels
 * and the year dropdown. A request that arrives from the balance screen, or one that asks to print
 * a 29B report, goes straight on to the create, edit or print handlers.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Linq;

using System.Web;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Collections.Generic;

using CalriMex;
using CalriMex.CommFunctions;

using RTFDoc;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Net.Mime;
using System.Xml.Linq;
using System.Web.UI.WebControls;

public partial class ITForms_Default : System.Web.UI.Page
{
    #region Class Level Variables
    dataConnSQL dcn;
    dataConnSQL dcnSal;
    string conStr;
    DataSet dst;
    dataConnSQL mDcn = new dataConnSQL();
    /// <summary>
    /// Set by SetsCodeNo from CheckMasterExist; Page_Load reads it afterwards to decide whether to
    /// take the VAT state id, so SetsCodeNo must run first.
    /// </summary>
    bool MasterExist;
    RTF mrtf;
    int debugMode;
    #endregion

    #region "Pageload"
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Registers a startup script that calls the client function CheckAX with the client id of
        // hdnCheckAX.
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "CheckAX('" + hdnCheckAX.ClientID + "');", true);

        debugMode = 1;
        dcn = new dataConnSQL();
        mDcn = new dataConnSQL();
        frn.SetDateText(txtCreateDate);
        frn.SetDateText(txtFileDate);
        #region Validation
        // Each flag is stored as the text "True" or "False"; the button scripts below compare
        // against 'False' to block the action in the browser.
        HdnPrint.Value = (Convert.ToBoolean(UserPermission.Get(29))).ToString();
        HdnCreate.Value = (Convert.ToBoolean(UserPermission.Get(30))).ToString();
        HdnDelete.Value = (Convert.ToBoolean(UserPermission.Get(31))).ToString();
        Lstforms.Attributes.Add("onchange", "return clickonListForm('onchange','" + PnDesc.ClientID + "','" + Lstforms.ClientID + "','" + HdnLsitIndex.ClientID + "','" + BtnCreate.ClientID + "')");
        Lstforms.Attributes.Add("click", "return clickonListForm('click','" + PnDesc.ClientID + "','" + Lstforms.ClientID + "','" + HdnLsitIndex.ClientID + "','" + BtnCreate.ClientID + "')");
        Lstforms.Attributes.Add("ondblclick", "return clickonListForm('ondblclick','" + PnDesc.ClientID + "','" + Lstforms.ClientID + "','" + HdnLsitIndex.ClientID + "','" + BtnCreate.ClientID + "')");
        Lstformats.Attributes.Add("onchange", "return clickonListForm('onchange','" + PnDesc.ClientID + "','" + Lstformats.ClientID + "','" + HdnLsitIndex.ClientID + "','" + BtnCreate.ClientID + "')");
        Lstformats.Attributes.Add("click", "return clickonListForm('click','" + PnDesc.ClientID + "','" + Lstformats.ClientID + "','" + HdnLsitIndex.ClientID + "','" + BtnCreate.ClientID + "')");
        Lstformats.Attributes.Add("ondblclick", "return clickonListForm('ondblclick','" + PnDesc.ClientID + "','" + Lstformats.ClientID + "','" + HdnLsitIndex.ClientID + "','" + BtnCreate.ClientID + "')");
        BtnDelete.Attributes.Add("onclick", "if (" + HdnDelete.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};" + "if( " + HdnFormName.ClientID + ".value ==''" + ") {alert('Please Select Form From List of document'); return false;}; return confirm('Are you sure you want to delete this record');");
        // After the permission and selection checks, a form name starting with FORMAT calls
        // ShowMsg('Modi') and returns its result; any other name posts back.
        BtnEdit.Attributes.Add("onclick", "if (" + HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;}; " + "if( " + HdnFormName.ClientID + ".value ==''" + ") {alert('Please Select Form From List of document'); return false;}; " + "if( " + HdnFormName.ClientID + ".value.substring(0,6)=='FORMAT') {return ShowMsg('Modi');}else{return true;}");
        // Preview and Mail share the same guards, and both refuse the form named FormWT1online.
        BtnPreview.Attributes.Add("onclick", "if(" + HdnPrint.ClientID + ".value=='False'){alert('You Do Not Have Permission For This Operation'); return false;};" + "if(" + HdnFormName.ClientID + ".value ==''" + ") {alert('Please Select Form From List of document'); return false;};" + "if(" + HdnFormName.ClientID + ".value =='FormWT1online'){alert('Preview facility not available.'); return false;}");
        BtnMail.Attributes.Add("onclick", "if(" + HdnPrint.ClientID + ".value=='False'){alert('You Do Not Have Permission For This Operation'); return false;};" + "if(" + HdnFormName.ClientID + ".value ==''" + ") {alert('Please Select Form From List of document'); return false;};" + "if(" + HdnFormName.ClientID + ".value =='FormWT1online'){alert('Preview facility not available.'); return false;}");
        TabContainer1.Attributes.Add("onclick", "checkTabindex(" + TabContainer1.ClientID + "," + HdnTabindex.ClientID + " )");
        #endregion
        if (Session["SoftNo"] != null) sType = (sSoftwares)Session["SoftNo"];
        // Must run before anything that reads sCodeNo, AssYear or MasterExist, because it sets all
        // three.
        SetsCodeNo();
        ScriptManager scriptManager = ScriptManager.GetCurrent(this);
        // These buttons do a full postback instead of an asynchronous partial one.
        scriptManager.RegisterPostBackControl(BtnPreview);
        scriptManager.RegisterPostBackControl(BtnMail);
        scriptManager.RegisterPostBackControl(BtnPrintBlank);
        // Falls back to "0" so that the Convert.ToInt32 on the next line always gets a number.
        if (Session["UserId"] != null) HdnUserId.Value = Session["UserId"].ToString(); 
        else HdnUserId.Value = "0";
        DataRow dr = UserPermission.DefaultSetting(Convert.ToInt32(HdnUserId.Value.ToString()));
        if (MasterExist) VatStateId = dr["vatId"].ToString();
        if (!IsPostBack)
        {
            if (Session["TabIndex"] == null) Session["TabIndex"] = "0";
            TabContainer1.Visible = true;
            // The else belongs to the inner if, so the active tab is set only when the second tab
            // is visible. It becomes 1 when session TabIndex is 1 and 0 otherwise. A hidden second
            // tab leaves the active tab unchanged.
            if (TabContainer1.Tabs[1].Visible)
                if (Convert.ToInt16(Session["TabIndex"]) == 1)
                    TabContainer1.ActiveTabIndex = 1;
                else
                    TabContainer1.ActiveTabIndex = 0;
            if (Session["ActiveXVersion"] != null) ActiveXVersion.Value = Session["ActiveXVersion"].ToString(); 
            else ActiveXVersion.Value = 1.ToString();
            DataRow dr1 = mDcn.FillDeductorFromArray(sCodeNo, 7, "2");
            LblPartyCode.Text = sCodeNo;
            // Assumes FillDeductorFromArray returns a row; the address lookup that follows is
            // null-checked instead.
            LblPartyName.Text = dr1["Name"].ToString();
            dr1 = new CalriMex.Pridedor().GetClientDetailAddressDro(sCodeNo);
            if (dr1 != null) LblAddress.Text = Convert.ToString(dr1["FullAddress"]);
            RadioButtonList1.SelectedIndex = 0;
            RdoSoftware.SelectedIndex = 0;
            // The dropdown must be filled before SetYearIndex searches its items.
            fillAssYear(2001, 2025);
            // Stored session choices override the default index 0 set just above.
            if (Session["ITRdoAss"] != null) RadioButtonList1.SelectedIndex = Convert.ToInt32(Session["ITRdoAss"].ToString());
            if (Session["ITSoftOption"] != null) RdoSoftware.SelectedIndex = Convert.ToInt32(Session["ITSoftOption"].ToString());
            if (Session["SoftNo"] == null) Session["SoftNo"] = sSoftwares.Law;
            SetYearIndex();
            setBorder((sSoftwares)Session["SoftNo"]);
            if (Request.QueryString["From"] != null && Request.QueryString["From"].ToString().ToUpper() == "BAL")
            {
                HdnSrNo.Value = "";
                if (Request.QueryString["FinYear"] != null)
                {
                    Session["FinancialYear"] = Request.QueryString["FinYear"].ToString();
                    // FinYear is expected as "YYYY-YYYY". Characters 5 to 8 take the second year,
                    // so "2023-2024" gives AssYear "2024".
                    Session["AssYear"] = Session["FinancialYear"].ToString().Substring(5, 4);
                    Session["ITAssYear"] = Session["FinancialYear"].ToString().Substring(5, 4);
                    Session["FromBal"] = "1";
                    HdnAssYear.Value = Session["ITAssYear"].ToString();
                    ddlAssYear.SelectedValue = HdnAssYear.Value;
                }
                if (Request.QueryString["FormNo"] == "29C")
                {
                    Lstforms.SelectedValue = "Report under section 115JC of the Income-tax Act, 1961 for computing adjusted total income and minimum alternate tax of the limited liability partnership";

                    // Overrides the selection made by value on the previous line, selecting the
                    // item at index 8.
                    Lstforms.SelectedIndex = 8;
                    string strFileName = CheckForCond("form29C.aspx");
                    HdnFormName.Value = "form29C";
                    // An empty result from CheckForCond leads to creating the form; any other
                    // result opens it for editing.
                    if (strFileName == "") BtnCreate_Click(sender, e);
                    else BtnEdit_Click(sender, e);
                }
                else
                {
                    Lstforms.SelectedValue = "Report under section 115JB of the Income-tax Act, 1961 for computing the book profits of the company";
                    string strFileName = CheckForCond("form29b.aspx");
                    HdnFormName.Value = "form29b";
                    if (strFileName == "") BtnCreate_Click(sender, e);
                    else BtnEdit_Click(sender, e);
                }
            }
            if (Request.QueryString["Print29b"] != null)
            {
                HdnAssYear.Value = Request.QueryString["AssYear"].ToString();
                HdnUserId.Value = Request.QueryString["UserId"].ToString();
                HdnSrNo.Value = Request.QueryString["SrNo"].ToString();
                hdnCheckAX.Value = "true";
                // Print29b requires AssYear, UserId and SrNo in the query string; ToString on a
                // missing one throws.
                print29B(false);
                // Waits about one second in total (101 passes of 10 ms) before opening the form
                // for editing.
                for (int intCounter = 0; intCounter <= 100; intCounter++)
                {
                    System.Threading.Thread.Sleep(10);
                }
                Lstforms.SelectedValue = "Report under section 115JB of the Income-tax Act, 1961 for computing the book profits of the company";
                HdnFormName.Value = "form29b";
                BtnEdit_Click(sender, e);
            }
        }
    }

    /// <summary>
    /// Returns true when the ~/Master/forms folder exists on the server. SetsCodeNo uses the result
    /// to choose between its two ways of finding the client code and year.
    /// </summary>
    bool CheckMasterExist()
    {
        string path = Server.MapPath("~/Master/forms");
        if (Directory.Exists(path)) return true;
        else return false;
    }

    /// <summary>
    /// Returns the trimmed "statu" column of the client's first detail row, or "01" when no row is
    /// read.
    /// </summary>
    string get_status(string sCodeNo)
    {
        string status = "01";
        IDataReader reader = new CalriMex.Pridedor().GetClientDetail("Name", sCodeNo, 0, true);
        if (reader.Read()) status = reader["statu"].ToString().Trim();
        return status;
    }

    /// <summary>
    /// Resolves sCodeNo and AssYear and saves them to the session. The year comes from the session,
    /// from FinYear, or from the current date, where January to March counts as the previous year.
    /// It is then turned into a range: for Law software, 2023 becomes "2024-2025", and for any
    /// other software it becomes "2023-2024".
    /// </summary>
    void SetsCodeNo()
    {
        // Both keys are cleared on every load.
        if (Session["Exit2Page"] != null) Session.Remove("Exit2Page");
        if (Session["TaxFormId"] != null) Session.Remove("TaxFormId");
        sCodeNo = "";
        int iFromYear = 0, iEndYear = 0;
        MasterExist = CheckMasterExist();
        if (!MasterExist)
        {
            // Without the master folder the client code comes only from session ClientId,
            // defaulting to "0".
            if (Session["ClientId"] == null) Session["ClientId"] = "0";
            sCodeNo = Session["ClientId"].ToString();
            if (Session["status"] == null) Session["status"] = get_status(sCodeNo);
            if (Session["AssYear"] != null) AssYear = Session["AssYear"].ToString();
            else if (Session["TDSAssYear"] != null) AssYear = Session["TDSAssYear"].ToString().Substring(0, 4);
            else if (Session["ITAssYear"] == null) { setFinYear(); AssYear = Session["FinancialYear"].ToString().Substring(0, 4); }
            else
            {
                Session["ItYearIndex"] = null;
                // Month is always at least 1, so only the <= 3 test decides the year. In February
                // 2024 the year is "2023"; in May 2024 it is "2024".
                if (DateTime.Now.Month >= 1)
                    if (DateTime.Now.Month <= 3)
                    {
                        AssYear = DateTime.Now.Year.ToString();
                        AssYear = Convert.ToInt32(Convert.ToInt32(AssYear) - 1).ToString();
                    }
                    else
                        AssYear = DateTime.Now.Year.ToString();
            }
        }
        else
        {
            if (Request.QueryString.Count > 0 && Request.QueryString["CodeNo"] != null)
            {
                // With the master folder present, the client code is taken in this order: CodeNo
                // in the query string, then session ClientId, then session ItPartyCode.
                sCodeNo = Request.QueryString["CodeNo"].ToString();
                Session["ItPartyCode"] = sCodeNo;
            }
            if (sCodeNo == "" && Session["ClientId"] != null) sCodeNo = Session["ClientId"].ToString();
            if (sCodeNo == "" && Session["ItPartyCode"] != null) sCodeNo = Session["ItPartyCode"].ToString();
            // Once resolved, the code is written to both ClientId and ItPartyCode so later
            // requests find it by either key.
            if (sCodeNo != "") { Session["ClientId"] = Session["ItPartyCode"] = sCodeNo; if (Session["status"] == null) Session["status"] = get_status(sCodeNo); }

            if (Request.QueryString.Count > 0 && Request.QueryString["FinYear"] != null)
            {
                Session["FinancialYear"] = Request.QueryString["FinYear"].ToString();
                // Unlike the balance-screen path in Page_Load, here AssYear gets the first year of
                // "YYYY-YYYY" and ITAssYear gets the second.
                Session["AssYear"] = Session["FinancialYear"].ToString().Substring(0, 4);
                Session["ITAssYear"] = Session["FinancialYear"].ToString().Substring(5, 4);
            }

            if (Session["AssYear"] != null) AssYear = Session["AssYear"].ToString();
            else if (Session["TDSAssYear"] != null) AssYear = Session["TDSAssYear"].ToString().Substring(0, 4);
            else if (Session["FinancialYear"] != null) AssYear = Session["FinancialYear"].ToString().Substring(0, 4);
            else
            {
                Session["ItYearIndex"] = null;
                if (DateTime.Now.Month >= 1)
                    if (DateTime.Now.Month <= 3)
                    {
                        AssYear = DateTime.Now.Year.ToString();
                        AssYear = Convert.ToInt32(Convert.ToInt32(AssYear) - 1).ToString();
                    }
                    else
                        AssYear = DateTime.Now.Year.ToString();
            }
        }
        // The single year is stored before it is replaced by the range below, so
        // Session["AssYear"] always holds one year after this method runs.
        Session["AssYear"] = AssYear;
        if (Session["SoftNo"] == null) Session["SoftNo"] = sSoftwares.Law;
        if ((sSoftwares)Session["SoftNo"] != sSoftwares.Law)
        {
            iFromYear = Convert.ToInt32(AssYear);
            iEndYear = Convert.ToInt32(AssYear) + 1;
        }
        else
        {
            iFromYear = Convert.ToInt32(AssYear) + 1;
            iEndYear = Convert.ToInt32(AssYear) + 2;
        }
        // An unresolved client becomes "000" before it is stored.
        if (sCodeNo == "") sCodeNo = "000";
        AssYear = iFromYear + "-" + iEndYear;
        Session["ItPartyCode"] = sCodeNo;
        Session["CurrYear"] = AssYear;
    }

    /// <summary>
    /// Fills Session["FinancialYear"] only when it is empty. February 2024 gives "2023-2024"; May
    /// 2024 gives "2024-2025".
    /// </summary>
    void setFinYear()
    {
        if (Session["FinancialYear"] == null)
        {
            int today = 0;
            today = DateTime.Now.Year;
            if (DateTime.Now.Month >= 1)
                if (DateTime.Now.Month <= 3)
                {
                    Session["FinancialYear"] = (today - 1).ToString() + '-' + today.ToString();
                }
                else
                    Session["FinancialYear"] = today.ToString() + '-' + (today + 1).ToString();
        }
    }

    /// <summary>
    /// Binds Lstforms to FormType 0 rows and Lstformats to FormType 1 rows of the same result. When
    /// nSoftId is 6, both filters also match StateId against VatStateId, which is inserted into the
    /// filter text as it stands.
    /// </summary>
    void fillForms()
    {
        DataSet dst = dcn.FillDataset("usp_itf_GetItFormAndFormat", "@newflag~@debugMode", 5, debugMode);
        DataView dvForm = dst.Tables[0].DefaultView;
        // DefaultView returns the same view both times, so the two variables share one RowFilter.
        // Lstforms must be bound before the filter is changed for Lstformats.
        DataView dvFormat = dst.Tables[0].DefaultView;
        if (nSoftId != 6) dvForm.RowFilter = "FormType=0 and SoftId=" + nSoftId;
        else dvForm.RowFilter = "FormType=0 and SoftId=" + nSoftId + " and StateId=" + VatStateId;
        Lstforms.DataTextField = "FormName";
        Lstforms.DataValueField = "FormDesc";
        Lstforms.DataSource = dvForm;
        Lstforms.DataBind();
        if (nSoftId != 6) dvFormat.RowFilter = "FormType=1 and SoftId=" + nSoftId;
        else dvFormat.RowFilter = "FormType=1 and SoftId=" + nSoftId + " and StateId=" + VatStateId;
        Lstformats.DataTextField = "FormName";
        Lstformats.DataValueField = "FormDesc";
        Lstformats.DataSource = dvFormat;
        Lstformats.DataBind();
    }

    /// <summary>
    /// Adds one item per start year from iSt to the adjusted iNd. Each item's text reads like "2024
    /// - 2025" and its value is the start year. With 2001 and 2025, Revenue gets 25 items ending at
    /// "2025 - 2026", while Law and any other software get 24 items ending at "2024 - 2025".
    /// </summary>
    void fillAssYear(int iSt, int iNd)
    {
        ddlAssYear.Items.Clear();
        sType = (sSoftwares)Session["SoftNo"];
        switch (sType)
        {
            case sSoftwares.Revenue:
                iNd += 0; break;
            case sSoftwares.Law:
                iNd -= 1; break;
            default: iNd -= 1; break;
        }
        for (int i = iSt; i <= iNd; i++)
            ddlAssYear.Items.Add(new ListItem(i.ToString() + " - " + Convert.ToString(i + 1), i.ToString()));
    }

    void SetYearIndex()
    {
        // With no stored index, picks the item whose first four characters match the start of
        // AssYear. By this point AssYear is the range built by SetsCodeNo.
        if (Session["ItYearIndex"] == null)
        {
            for (int i = 0; i < ddlAssYear.Items.Count; i++)
            {
                ddlAssYear.SelectedIndex = i;
                if (AssYear.Substring(0, 4) == ddlAssYear.SelectedItem.Text.Substring(0, 4))
                {
                    ddlAssYear.SelectedIndex = i;
                    // Setting i to Count ends the loop at the first match, leaving that item
                    // selected.
                    i = ddlAssYear.Items.Count;
                }
            }

            // Only when Session["AssYear"] is empty does the selection fall back to an item
            // starting with the current calendar year.
            if (Session["AssYear"] != null) { return; }

            DateTime dt = DateTime.Now;
            int year = dt.Year;
            for (int i = 0; i < ddlAssYear.Items.Count; i++)
            {
                ddlAssYear.SelectedIndex = i;
                if (year.ToString() == ddlAssYear.SelectedItem.Text.Substring(0, 4))
                {
                    ddlAssYear.SelectedIndex = i;
                    i = ddlAssYear.Items.Count;
                }
            }
        }
        else
        {
            // A stored index equal to the item count is clamped to the last item, and so is a
            // negative one. The clamped index is saved back to the session.
            if (Convert.ToInt32(Session["ItYearIndex"].ToString()) >= 0)
            {
                if (Convert.ToInt32(Session["ItYearIndex"].ToString()) == ddlAssYear.Items.Count)
                {
                    ddlAssYear.SelectedIndex = ddlAssYear.Items.Count - 1;
                    Session["ItYearIndex"] = ddlAssYear.SelectedIndex;
                }
                else
                    ddlAssYear.SelectedIndex = Convert.ToInt32(Session["ItYearIndex"].ToString());
            }
            else
            {
                ddlAssYear.SelectedIndex = ddlAssYear.Items.Count - 1;
                Session["ItYearIndex"] = ddlAssYear.SelectedIndex;
            }
        }
    }
    
    /// <summary>
    /// Lowercases the page name and then swaps older page names for newer ones, so the result is
    /// lowercase. For example, "Form49A.aspx" becomes "form49anew.aspx". Three names are instead
    /// mapped to mixed-case .htm pages.
    /// </summary>
    string get_formname(string str)
    {
        str = str.ToLower();
        // The replacements work on substrings, so each old name is rewritten wherever it appears
        // in the lowercased text.
        str = str.Replace("FORM49A.aspx".ToLower(), "Form49ANew.aspx".ToLower());
        str = str.Replace("FORM49AAnnexureA.aspx".ToLower(), "FORM49ANewAnnexureA.aspx".ToLower());
        str = str.Replace("FORM49AAnnexureB.aspx".ToLower(), "FORM49ANewAnnexureB.aspx".ToLower());
        str = str.Replace("FORM49AAnnexureC.aspx".ToLower(), "FORM49ANewAnnexureC.aspx".ToLower());
        str = str.Replace("Form49AModify.aspx".ToLower(), "Form49AModifyNew.aspx".ToLower());
        str = str.Replace("FORM1(DISPUTERESOLUTIONSCHEME,2016).aspx".ToLower(), "FORM1.aspx".ToLower());
        str = str.Replace("FORM3(INCOMEDECLARATIONSCHEME,2016).aspx".ToLower(), "FORM3.aspx".ToLower());
        str = str.Replace("Form1(Equalisationlevy).aspx".ToLower(), "FORM1_1.aspx".ToLower());
        str = str.Replace("FORM4(THEDIRECTTAXDISPUTERESOLUTIONSCHEMERULES,2016).aspx".ToLower(), "FORM4.aspx".ToLower());
        if (str.ToLower() == "FORM10ANew.aspx".ToLower()) str = "FORM10A_New.htm";
        if (str.ToLower() == "FORM36New.aspx".ToLower()) str = "FORM36_New.htm";
        if (str.ToLower() == "FORM68.aspx".ToLower()) str = "FORM68.htm";
        return str;
    }
    #endregion
}
