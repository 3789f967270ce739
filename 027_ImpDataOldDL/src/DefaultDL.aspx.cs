/*
 * Serves a page that lists the letters created for the current party and lets the user create,
 * edit, preview, print, convert to PDF, e-mail, date-stamp and delete them, and manage the
 * templates they are built from. Page_Load works out the party code and year, checks the
 * document-store condition, wires client-side permission and selection checks, and on the first
 * request fills party details, the year list and the template tabs (setBorder then fillTmpl)
 * before FillGrid binds the grid. Most handlers copy the current selection into session through
 * SetSession or SetSessionTemp and then redirect to the editor page. State lives in session keys
 * prefixed DL and in hidden fields, so the order in which these helpers run decides which values a
 * later page sees.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Drawing;
using System.Net.Mail;
using System.IO;

public partial class Dpt_Default : System.Web.UI.Page
{

    #region Declaration Section
    /// <summary>
    /// Shared helper used here only to set the date text boxes and to select a value in the year
    /// drop-down.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions();
    /// <summary>
    /// Party code for this request, filled by SetsCodeNo from the query string or session on every
    /// load.
    /// </summary>
    string sCodeNo = "";
    /// <summary>
    /// Holds a four-digit year taken from Session["FinancialYear"] inside SetsCodeNo, then is
    /// replaced by a "yyyy-yyyy" span; for example "2024" becomes "2025-2026".
    /// </summary>
    string AssYear = "";
    string sUserId = "";
    /// <summary>
    /// Defaults to "2" but Page_Load replaces it with the vatId from the user's default setting;
    /// setBorder adds it to the software id for the VAT choice.
    /// </summary>
    string VatStateId = "2";
    /// <summary>
    /// Starts as Tax; Page_Load overwrites it from Session["SoftNo"], and setBorder changes both
    /// the field and the session value.
    /// </summary>
    CalriMex.CommFunctions.sSoftwares sType = CalriMex.CommFunctions.sSoftwares.Tax;
    /// <summary>
    /// Used by fillList as the softid filter; only setBorder recalculates it, so in a request where
    /// setBorder does not run it keeps its initial 1.
    /// </summary>
    int nSoftId = 1;
    /// <summary>
    /// Both connections are created fresh in Page_Load on every request, so no handler may use them
    /// before Page_Load has run.
    /// </summary>
    dataConnSQL dcn;
    dataConnSQL mDcn;

    string constr;
    /// <summary>
    /// Set by SetsCodeNo from CheckMasterExist on each load; LnkCO_Home_Click reads it to decide
    /// whether to redirect.
    /// </summary>
    bool MasterExist;
    #endregion

    #region Page Load Event
    protected void Page_Load(object sender, EventArgs e)
    {
        // The two startup scripts use different keys (ClientID and ClientID plus a suffix); with
        // the same key the second registration would be dropped and one hidden field would never
        // be filled.
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "CheckAX('" + hdnCheckAX.ClientID + "');", true);
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID + "_IsActiveX", "CheckAX('" + IsActiveX.ClientID + "');", true);


        dcn = new dataConnSQL(0, 0);
        mDcn = new dataConnSQL(0,0);        

        frn.SetDateText(txtCreateDate);

        this.Page.DataBind();

        frn.SetDateText(txtFileDate);
        // Must run before anything that uses sCodeNo or AssYear, because it sets both along with
        // several session keys.
        SetsCodeNo();

        // When the document-store condition holds, dmsProcess must find at least one row;
        // otherwise the client is told to run setDmsPath and the rest of Page_Load, including the
        // grid bind, is skipped.
        if (ClsCL.isMoveDmsFileExist())
        {
            lock ("MovingToPdata") { if (!dmsProcess()) { ScriptManager.RegisterClientScriptBlock(this.Page, this.GetType(), "chk", "setDmsPath();", true); return; } };
        }

        // Permission results are stored as the strings "True" or "False"; the client-side handlers
        // below compare against 'False' before letting a button post back.
        this.HdnPrint.Value = Convert.ToBoolean(CalriMex.UserPermission.Get((int)CalriMex.UserPermission.Permission.DL_Print)).ToString();
        this.HdnCreate.Value = Convert.ToBoolean(CalriMex.UserPermission.Get((int)CalriMex.UserPermission.Permission.DL_CreateTemplateUpdateExistingDocument)).ToString();
        this.HdnDelete.Value = Convert.ToBoolean(CalriMex.UserPermission.Get((int)CalriMex.UserPermission.Permission.DL_DeleteDocAndTemplates)).ToString();
        // Allows an empty search or one of at least three characters; for example "ab" is stopped
        // in the browser, while "" and "abc" post back.
        this.BtnShow.Attributes.Add("onclick", "if(" + this.TxtSearch.ClientID + ".value.length>0 && " + this.TxtSearch.ClientID + ".value.length<3) {alert('Please Enter atleast 3 character to search'); return false;};");
        this.BtnDelete.Attributes.Add("onclick", "if (" + this.HdnDelete.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};if( " + this.HdnFormId.ClientID + ".value =='') {alert('Please Select Form From List'); return false;}; return confirm('Are you sure you want to delete this record');");
        // The party code is escaped for use inside the single-quoted JavaScript literals of the
        // preview, print and PDF calls.
        string jsCodeNo = HttpUtility.JavaScriptStringEncode(sCodeNo);
        this.BtnPreview.OnClientClick = "Preview_Print('" + this.HdnPrint.ClientID + "','" + this.HdnFormId.ClientID + "','0',false,'" + jsCodeNo + "'); return false;";
        this.BttnPrint.OnClientClick = "Preview_Print('" + this.HdnPrint.ClientID + "','" + this.HdnFormId.ClientID + "','1',false,'" + jsCodeNo + "'); return false;";
        this.BtnPdf.OnClientClick = "Preview_Print('" + this.HdnPrint.ClientID + "','" + this.HdnFormId.ClientID + "','0',true,'" + jsCodeNo + "'); return false;";

        this.BtnEdit.Attributes.Add("onclick", "if (" + this.HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};if( " + this.HdnFormId.ClientID + ".value =='') {alert('Please Select Form From List'); return false;}; return ShowMsg('0','0','Modi');");
        this.LiteralMsg.Text = "";
        // Button6 posts back only when a creation date is entered; Button5 requires a file date
        // only while its caption is "file".
        this.Button6.Attributes.Add("onclick", "if(" + txtCreateDate.ClientID + ".value==''){alert('Enter Creation Date');return false;} return true;");
        this.Button5.Attributes.Add("onclick", "if(" + txtFileDate.ClientID + ".value=='' && " + Button5.ClientID + ".value=='file' ){alert('Enter File Date');return false;} return true;");
        this.BtnEMail.Attributes.Add("onclick", "if( " + this.HdnFormId.ClientID + ".value =='') {alert('Please Select Form From List'); return false;};");

        ScriptManager scriptManager = ScriptManager.GetCurrent(this);

        // HdnUID falls back to "0" so the Convert.ToInt32 in the default-setting lookup always
        // gets a number.
        if (Session["UserId"] != null)
            HdnUID.Value = Session["UserId"].ToString();
        else
            HdnUID.Value = "0";

        DataRow dr = CalriMex.UserPermission.DefaultSetting(Convert.ToInt32(HdnUID.Value.ToString()));

        VatStateId = dr["vatId"].ToString();


        // A swId on the query string is cast to sSoftwares and stored boxed; the unboxing casts
        // elsewhere rely on Session["SoftNo"] always holding that enum type, never a plain int.
        if (Request.QueryString["swId"] != null)
            Session["SoftNo"] = (sSoftwares)Convert.ToInt32(Request.QueryString["swId"].ToString());

        if (Session["SoftNo"] != null)
            sType = (sSoftwares)Session["SoftNo"];

        // Panel20 is hidden on every request, including postbacks.
        this.Panel20.Style.Add(HtmlTextWriterStyle.Display, "none");



        if (!IsPostBack)
        {
            TxtChangeCode.Text = sCodeNo;

            //To hide fbt and Attachment Button
            this.BttnAttach.Style.Add(HtmlTextWriterStyle.Display, "none");
            this.BtnFbt.Style.Add(HtmlTextWriterStyle.Display, "none");

            if (Session["UserId"] != null)
                HdnUserId.Value = Session["UserId"].ToString();
            else
                HdnUserId.Value = "0";


            if (Session["ActiveXVersion"] != null)
                this.ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                this.ActiveXVersion.Value = "1";

            DataRow drP;
            // Looks up the party's name with selector 7; the address label is filled only further
            // down, so the check below sees whatever value the markup gave it and may repeat the
            // lookup with selector 2.
            drP = mDcn.FillDeductorFromArray(sCodeNo, 7, HdnUserId.Value);
            LblPartyCode.Text = HttpUtility.HtmlEncode(sCodeNo);
            LblPartyName.Text = HttpUtility.HtmlEncode(drP["Name"].ToString());

            if (this.LblAddress.Text == "")
            {
                drP = mDcn.FillDeductorFromArray(sCodeNo, 2, HdnUserId.Value);
                LblPartyCode.Text = HttpUtility.HtmlEncode(sCodeNo);
                LblPartyName.Text = HttpUtility.HtmlEncode(drP["Name"].ToString());
            }

            // Reads the party's address row; its AddressId and Addresstyp fetch the detail record
            // that carries the e-mail addresses.
            CalriMex.Pridedor f = new CalriMex.Pridedor();

            drP = f.GetClientDetailAddressDro(sCodeNo);



            if (drP != null)
            {
                this.LblAddress.Text = HttpUtility.HtmlEncode(Convert.ToString(drP["FullAddress"]));
                string addNo = drP["AddressId"].ToString();
                string addTy = drP["Addresstyp"].ToString();
                IDataReader dr1;
                dr1 = f.GetClientDetailAddress("Address", sCodeNo, Convert.ToInt32(addNo), Convert.ToInt32(addTy), true);


                if (dr1.Read())
                {

                    HdnEmail1.Value = dr1["mailid1"].ToString().Trim();
                    HdnEmail2.Value = dr1["mailid2"].ToString().Trim();
                    String em = HdnEmail1.Value;
                    if (em.Trim() == "" || em.IndexOf("@") <= 0 || em.IndexOf(".") <= 1)
                        em = HdnEmail2.Value;


                    if (em.Trim() == "" || em.IndexOf("@") <= 0 || em.IndexOf(".") <= 1)
                        em = "";

                    LblEMail.Text = HttpUtility.HtmlEncode(em);
                }
                // The reader is closed only when drP was found; when GetClientDetailAddressDro
                // returns null, no reader is opened.
                dr1.Close();
                dr1.Dispose();
            }

            // Convert.ToInt16 of a missing session value gives 0, so both radio lists fall back to
            // their first item on a fresh session.
            RadioButtonListSoft.SelectedIndex = Convert.ToInt16(Session["DLSoftOption"]);
            RadioButtonListAssYear.SelectedIndex = Convert.ToInt16(Session["DLRdoAss"]);
            
            // Must run before the next line, which reads the selected year text such as "2025 -
            // 2026".
            fillAssYear();

            this.TxtAssYear.Text = DdlAssYear.SelectedItem.Text;

            if (Session["DLTabIndex"] != null)
                this.HdnTabIndex.Value = Session["DLTabIndex"].ToString();
            else
                this.HdnTabIndex.Value = "0";


            // One software value is mapped to Tax before setBorder, which highlights the button,
            // sets the software id and fills the template tabs through fillTmpl.
            if (Session["SoftNo"] != null)
            {
                if ((sSoftwares)Session["SoftNo"] == sSoftwares.RenlarelFWP) Session["SoftNo"] = sSoftwares.Tax;                

                setBorder((sSoftwares)Session["SoftNo"]);
            }
            else            
                setBorder(sSoftwares.Tax);           

        }

        this.TxtChangeCode.Attributes.Add("onblur", "return checkClient(" + this.TxtChangeCode.ClientID + "," + this.LblPartyCode.ClientID + "," + this.DdlAssYear.ClientID + ");");

        // Runs on every request, postbacks included, so the grid reflects the current filters even
        // before any button handler runs.
        FillGrid();


        // Without the document-store condition, the store cell and grid column 6 are hidden.
        if (!ClsCL.isMoveDmsFileExist())
        {
            tddms.Visible = false;
            GrvCreatedForms.Columns[6].Visible = false;
        }
    }

    /// <summary>
    /// The presence of a Master folder under the site root decides, in SetsCodeNo, whether the
    /// party code comes from the query string and session or is fixed.
    /// </summary>
    private bool CheckMasterExist()
    {
        string path = Server.MapPath("~/Master");

        if (System.IO.Directory.Exists(path))
            return true;

        return false;
    }

    #endregion

    #region Fill Methods
    /// <summary>
    /// Rebuilds the letter grid from usp_dpt_GetCreatedLetters. Each filter applies only when its
    /// radio list is on index 1; otherwise it is sent as 0 or "0". The parameter names are joined
    /// with '~' and the values follow in the same order.
    /// </summary>
    private void FillGrid()
    {
        // SetSession runs first so HdnUserId and the session keys match the current tab and
        // selections before they are used as query parameters.
        SetSession();
        string tAssY = "";
        int intsId = 0;
        int intCatId = 0;
        string str = "";

        if (RadioButtonListSoft.SelectedIndex == 1)
            intsId = Convert.ToInt16(HdnSoftId.Value);
        if (RadioButtonListAssYear.SelectedIndex == 1)
            tAssY = DdlAssYear.SelectedValue.Substring(0, 4);
        else
            tAssY = "0";

        if (RadioButtonListCat.SelectedIndex == 1)
            intCatId = Convert.ToInt16(Session["DLCatId"].ToString());


        if (TxtSearch.Text.ToString().Length > 0)
            str = TxtSearch.Text;

        DataSet ds = dcn.FillDataset("usp_dpt_GetCreatedLetters", "@UserId~@partyCode~@AssYear~@SoftId~@CategoryID~@SearchStr", HdnUserId.Value, sCodeNo, tAssY, intsId, intCatId, str);        

        // A heading click applies the sort expression from the hidden field once and then clears
        // the flag.
        if (hdnHeadingClicked.Value == "true")
        {
            ds.Tables[0].DefaultView.Sort = this.hdnSortCondition.Value.ToString();
            hdnHeadingClicked.Value = "false";
        }
        // On the first load the creation-date sort is applied after the heading check, so it
        // always wins on that request.
        if(!IsPostBack)
        ds.Tables[0].DefaultView.Sort = "CreationDate desc";

        GrvCreatedForms.DataSource = ds.Tables[0].DefaultView;
        GrvCreatedForms.DataBind();
    }

    /// <summary>
    /// Builds the year list: a single 1900 entry, then every year from 2000 to the larger of 2024
    /// and next year, each shown as "i - i+1" with value i. In 2025 the second loop runs 2000 to
    /// 2026.
    /// </summary>
    private void fillAssYear()
    {
        int j = 1900;
        int t = 1900;


        for (int i = j; i <= t; i++)
        {
            DdlAssYear.Items.Add(new ListItem(i.ToString() + " - " + Convert.ToString(i + 1), i.ToString()));
        }

        j = 2000;
        t = Math.Max(2024, DateTime.Now.Year + 1);

        for (int i = j; i <= t; i++)
        {
            DdlAssYear.Items.Add(new ListItem(i.ToString() + " - " + Convert.ToString(i + 1), i.ToString()));
        }

        // A year on the query string is stored in session; when neither source exists, the year is
        // taken from characters 5 to 8 of FinancialYear, so "2024-2025" gives "2025".
        if (Request.QueryString["AssYear"] != null)
        {
            Session["DLAssYear"] = Request.QueryString["AssYear"].ToString();
        }
        else
            if (Session["DLAssYear"] != null)
                frn.findcombovalue(DdlAssYear, Session["DLAssYear"].ToString(), true);
            else
                if (Session["FinancialYear"] != null)
                    Session["DLAssYear"] = Session["FinancialYear"].ToString().Substring(5, 4);


        // The settled session year is passed to findcombovalue for DdlAssYear. Without one, the
        // first four characters of AssYear are used, which SetsCodeNo has already turned into a
        // span, so "2025-2026" gives "2025".
        if (Session["DLAssYear"] != null)
            frn.findcombovalue(DdlAssYear, Session["DLAssYear"].ToString(), true);
        else
        {
            frn.findcombovalue(DdlAssYear, AssYear.Substring(0, 4) , true);
            Session["DLAssYear"] = AssYear.Substring(0, 4);
        }
    }

    /// <summary>
    /// Resolves the party code and the year span. Without a Master folder a fixed code is stored
    /// and setFinYear runs every time. Otherwise the code comes from CodeNo on the query string,
    /// then Session["ClientId"], then Session["DLPartyCode"].
    /// </summary>
    private void SetsCodeNo()
    {
        sCodeNo = "";

        MasterExist = CheckMasterExist();


        if (!MasterExist)
        {

            Session["ClientId"] = "A-03M";
            sCodeNo = Session["ClientId"].ToString();
            setFinYear();
        }
        else
        {

            if (Request.QueryString.Count > 0)
                if (Request.QueryString["CodeNo"] != null)
                {
                    sCodeNo = Request.QueryString["CodeNo"];
                    Session["ClientId"] = sCodeNo;
                    Session["DLPartyCode"] = sCodeNo;

                }

            if (sCodeNo == "")
                if (Session["ClientId"] != null)
                    sCodeNo = Session["ClientId"].ToString();

            if (sCodeNo == "")
                if (Session["DLPartyCode"] != null)
                    sCodeNo = Session["DLPartyCode"].ToString();

            // setFinYear runs only when neither an exit form nor a stored year exists; in every
            // other case Session["FinancialYear"] must already be set, or the next line throws on
            // its null value.
            if (Session["DLExitForm"] == null && Session["DLAssYear"] == null)
                setFinYear();
        }

        AssYear = Session["FinancialYear"].ToString().Substring(0, 4);

        Session["DLPartyCode"] = sCodeNo;

        // Shifts the financial year forward by one: "2024-2025" yields AssYear "2025-2026", which
        // is also stored as CurrYear.
        int yr1 = Convert.ToInt32(AssYear) + 1;
        int yr2 = Convert.ToInt32(AssYear) + 2;
        AssYear = yr1 + "-" + yr2;
        Session["CurrYear"] = AssYear;
    }

    /// <summary>
    /// Derives the financial year from today's date, running April to March: in February 2025 it
    /// gives "2024-2025", in May 2025 "2025-2026". DLAssYear receives the second year.
    /// </summary>
    private void setFinYear()
    {
        int year = 0;

        year = DateTime.Now.Year;
        if (DateTime.Now.Month >= 1)
            if (DateTime.Now.Month <= 3)
                Session["FinancialYear"] = (year - 1).ToString() + "-" + year.ToString();
            else
                Session["FinancialYear"] = year.ToString() + "-" + (year + 1).ToString();

        Session["DLAssYear"] = Session["FinancialYear"].ToString().Substring(5, 4);

    }

    /// <summary>
    /// Fills the template list boxes from the second table of usp_dpt_GetCategoryNForms and rewires
    /// the template buttons' client checks. The Tax software uses the tabbed TabContainer1 with one
    /// list per tab; every other software uses the single LstGen list in TabContainer2.
    /// </summary>
    private void fillTmpl()
    {
        Session["DLAssYear"] = this.DdlAssYear.SelectedValue;
        this.HdnAssYear.Value = Session["DLAssYear"].ToString();
        DataSet ds;
        ds = dcn.FillDataset("usp_dpt_GetCategoryNForms");
       
        if (sType == sSoftwares.Tax)
        {
            #region
            this.TabContainer1.Style.Add(HtmlTextWriterStyle.Display, "inline");
            this.TabContainer2.Style.Add(HtmlTextWriterStyle.Display, "none");
            this.TabContainer1.Width = Unit.Percentage(5);

            // Each tab is expected to hold its ListBox at Controls[1].Controls[1] and its header
            // panel at Controls[0].Controls[1]; changing the tab markup breaks these casts.
            for (int i = 0; i < this.TabContainer1.Controls.Count; i++)
            {
                Control ctlTmp;
                ctlTmp = this.TabContainer1.Controls[i].Controls[1].Controls[1];
                ListBox lstTemplats;
                lstTemplats = (ListBox)ctlTmp;

                fillList(ds, lstTemplats);

                Panel pnlHeader = (Panel)this.TabContainer1.Controls[i].Controls[0].Controls[1];
                if (pnlHeader.ID == "Panel21")
                    pnlHeader.Width = Unit.Pixel(120);
                else
                    pnlHeader.Width = Unit.Pixel(75);
                pnlHeader.Style.Add(HtmlTextWriterStyle.TextAlign, "Center");
                pnlHeader.Style.Add(HtmlTextWriterStyle.FontSize, "9px");
            }

            // Restores the tab the user was on; BtnTax_Click saves that index before setBorder
            // resets the active tab to 0.
            this.TabContainer1.ActiveTabIndex = Convert.ToInt16(HdnTabIndex.Value);

            // Client expression that is true when none of the fourteen Tax lists has a selection;
            // the template buttons refuse to post back in that case.
            string lstCheck = this.LstRefund.ClientID + ".selectedIndex=='-1' && "
                + this.LstStay.ClientID + ".selectedIndex=='-1' && "
                + this.LstWiddDeed.ClientID + ".selectedIndex=='-1' && "
                + this.LstGiftDeed.ClientID + ".selectedIndex=='-1' && "
                + this.LstGeneral.ClientID + ".selectedIndex=='-1' && "
                + this.Lst154Application.ClientID + ".selectedIndex=='-1' && "
                + this.LstAdjourment.ClientID + ".selectedIndex=='-1' && "
                + this.LstAffidavit.ClientID + ".selectedIndex=='-1' && "
                + this.LstAppealEffect.ClientID + ".selectedIndex=='-1' && "
                + this.LstAuthority.ClientID + ".selectedIndex=='-1' && "
                + this.LstCalculation.ClientID + ".selectedIndex=='-1'  && "
                + this.LstEarlyFixation.ClientID + ".selectedIndex=='-1'  && "
                + this.LstPartnerdeed.ClientID + ".selectedIndex=='-1' && "
                + this.LstAssessment.ClientID + ".selectedIndex=='-1'";

            this.BtnCreate.Attributes.Add("onclick", "if (" + this.HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};  if(" + lstCheck + "){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('1','0','New');");
            this.BtnTempDelete.Attributes.Add("onclick", "if (" + this.HdnDelete.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;}; if(" + lstCheck + "){alert('Please Select Form From List of Available Forms'); return false;}; return confirm('Are you sure you want to delete this Template');");
            this.BtnTempModify.Attributes.Add("onclick", "if (" + this.HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};  if(" + lstCheck + "){alert('Please Select Form From List of Available Forms'); return false;};  return ShowMsg('0','1','Modi');");
            this.BtnTempNew.Attributes.Add("onclick", "if (" + this.HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};   if(" + lstCheck + "){alert('Please Select Form From List of Available Forms'); return false;};  return ShowMsg('1','1','New');");

            #endregion
            return;
        }

        // For the other softwares, Tax tab 4 is made active and the whole container hidden; the
        // delete and modify buttons go through CheckIsDefaultForDelete and CheckIsDefault on the
        // client.
        this.TabContainer1.ActiveTabIndex = 4;
        this.TabContainer1.Style.Add(HtmlTextWriterStyle.Display, "none");
        this.TabContainer2.Style.Add(HtmlTextWriterStyle.Display, "inline");


        Control ctl;
        ctl = this.TabContainer2.Controls[0].Controls[1].Controls[1];
        ListBox lst;
        lst = (ListBox)ctl;
        fillList(ds, lst);

        this.BtnCreate.Attributes.Add("onclick", "if (" + this.HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};  if(" + this.LstGen.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('1','0','New');");
        this.BtnTempDelete.Attributes.Add("onclick", "if (" + this.HdnDelete.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;}; if(" + this.LstGen.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;};  return CheckIsDefaultForDelete(" + this.LstGen.ClientID + ");");
        this.BtnTempModify.Attributes.Add("onclick", "if (" + this.HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};  if(" + this.LstGen.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;};  return CheckIsDefault(" + this.LstGen.ClientID + ");");
        this.BtnTempNew.Attributes.Add("onclick", "if (" + this.HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};   if(" + this.LstGen.ClientID + ".selectedIndex=='-1'){alert('Please Select Form From List of Available Forms'); return false;};  return ShowMsg('1','1','New');");
    }

    /// <summary>
    /// Each ListBox's DataMember holds its category id, which filters the form rows by category and
    /// nSoftId. Item values come from FormIdWithType, which the handlers split on '~' into a form
    /// id and a default-template flag.
    /// </summary>
    private void fillList(DataSet ds, ListBox LstTemplats)
    {
        DataView dv;
        dv = ds.Tables[1].DefaultView;
        int cid = 0;
        int yr = 0;
        Int32.TryParse(LstTemplats.DataMember, out cid);
        // With no year selected, yr stays 0, so it counts as before 2022 below.
        if (this.DdlAssYear.SelectedIndex >= 0)
            Int32.TryParse(DdlAssYear.SelectedValue, out yr);

        // Form 88 is left out of category 8 for years before 2022; a year of 2021 with category 8
        // excludes it, while 2022 or any other category shows it.
        if (cid == 8 && yr < 2022)
        {
            dv.RowFilter = "categoryid=" + LstTemplats.DataMember + "and  softid=" + nSoftId + " and formid not in (88)";
        }
        else
        {
            dv.RowFilter = "categoryid=" + LstTemplats.DataMember + "and  softid=" + nSoftId + "";
           
        }
        LstTemplats.DataTextField = "FormName";
        LstTemplats.DataValueField = "FormIdWithType";

        // Copies the filtered view into a new table, so changing the shared DefaultView filter for
        // the next list does not affect this binding.
        DataTable unique = dv.ToTable();
        LstTemplats.DataSource = unique;
        LstTemplats.DataBind();
    }
    #endregion

    #region Button Click Events
    /// <summary>
    /// Opens the selected template for editing unless IsDefualt rejects it. SetSessionTemp stores
    /// the form id under DLFORMID; session keys ignore case, so the DLFormId read below returns
    /// that value.
    /// </summary>
    protected void BtnTempModify_Click(object sender, EventArgs e)
    {
        Control ctlTmp = null;
        if (sType == sSoftwares.Tax)
            ctlTmp = this.TabContainer1.Controls[TabContainer1.ActiveTabIndex].Controls[1].Controls[1];
        else
            ctlTmp = this.TabContainer2.Controls[0].Controls[1].Controls[1];
        ListBox lstTemplats;
        lstTemplats = (ListBox)ctlTmp;
        if (lstTemplats.SelectedIndex != -1)

            if (!IsDefualt(lstTemplats.SelectedValue, lstTemplats.DataMember, false))
            {
                SetSessionTemp();
                Session["DLEditFormId"] = Session["DLFormId"];
                Session["DLFORTEMP"] = true;
                LiteralMsg.Text = "";
                
                // Response.Redirect ends the request, so the fillTmpl call below runs only when no
                // redirect happens.
                if (this.IsActiveX.Value != "false")
                    Response.Redirect("FrmEditDocAx.aspx");
            }
        fillTmpl();
    }

    /// <summary>
    /// Expects a value of the form "formId~flag": a flag of "1" marks a default template, which is
    /// never modified or deleted. For deletes it also blocks the action while query type 5 still
    /// finds documents built from the template.
    /// </summary>
    protected bool IsDefualt(string FormId, string CatId, bool isDelete)
    {
        string fId = "";
        string sTypeofForm = FormId.ToString();
        char[] v = { '~' };
        string[] strf = sTypeofForm.Split(v);
        if (strf.Length > 0)
        {
            Session["DLFORMID"] = strf[0];
            Session["isDefaultTemp"] = strf[1];
            fId = strf[0];
        }

        if (Session["isDefaultTemp"].ToString() == "1")
        {
            LiteralMsg.Text = "<B>Default Templete Can't be Modified</B>";
            return true;
        }

        if (isDelete)
        {
            DataSet ds = dcn.FillDataset("Usp_dpt_FormMaster", "@CategoryID~@FormID~@SoftId~@QryType", CatId, fId, HdnSoftId.Value, 5);
            if (ds.Tables[0].Rows.Count > 0)
            {
                LiteralMsg.Text = "<B>For Delete This Template First Delete the documents created using this Template in All Parties</B>";
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Creates a new document from the selected template; DLFORTEMP is set to false after
    /// SetSessionTemp has set it to true, which tells the editor this is a document rather than a
    /// template.
    /// </summary>
    protected void BtnCreate_Click(object sender, EventArgs e)
    {
        Control ctlTmp = null;
        if (sType == sSoftwares.Tax)
            ctlTmp = this.TabContainer1.Controls[TabContainer1.ActiveTabIndex].Controls[1].Controls[1];
        else
            ctlTmp = this.TabContainer2.Controls[0].Controls[1].Controls[1];
        ListBox lstTemplats;
        lstTemplats = (ListBox)ctlTmp;

        SetSessionTemp();
        Session["DLFORTEMP"] = false;
        if (lstTemplats.SelectedIndex != -1)
        {
            if (this.IsActiveX.Value == "false")
                return;

            Response.Redirect("FrmEditDocAx.aspx");
        }
    }

    #endregion

    #region Grid Event
    /// <summary>
    /// Wires each data row for hover, click selection, the Delete key (key code 46) and
    /// double-click to edit. Exactly one of the two document-store links is shown: the attach link
    /// when attachments exist, otherwise the open link.
    /// </summary>
    protected void GrvCreatedForms_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
            e.Row.Attributes.Add("onmouseover", "setMouseover(" + e.Row.RowIndex + "," + GrvCreatedForms.ClientID + ")");
            e.Row.Attributes.Add("onmouseout", "setMouseout(" + e.Row.RowIndex + "," + GrvCreatedForms.ClientID + ")");
            // Onkeyup is for Delete
            e.Row.Attributes.Add("onkeyup", "if(event.keyCode==46){" + this.BtnDelete.ClientID + ".click();}");
            // The click handler receives the client ids of the hidden fields (form, document,
            // year, software, category) that the server handlers later read.
            e.Row.Attributes.Add("onclick", "rowOnClick(" + GrvCreatedForms.ClientID + "," + e.Row.RowIndex + "," + HdnFormId.ClientID + "," + HdnDocId.ClientID + "," + HdnAssYear.ClientID + ", " + HdnSoftId.ClientID + "  ,this," + HdnCatId.ClientID + ");");
            e.Row.Attributes.Add("ondblclick", this.BtnEdit.ClientID + ".click();");

            HiddenField hdnDocId = (HiddenField)e.Row.FindControl("hdnDId");


            Label Lblyr = (Label)e.Row.FindControl("Lblyr");


            HyperLink lnkAttach = (HyperLink)e.Row.FindControl("lnkAttach");
            HyperLink lnkopen = (HyperLink)e.Row.FindControl("lnkopen");

            string jsCodeNo = HttpUtility.JavaScriptStringEncode(sCodeNo);
            lnkopen.Attributes.Add("onclick", "return opendmsPage('../RenlarelDMS/Default.aspx?SearchPage=Y&fromdl=Y'," + hdnDocId.ClientID + "," + Lblyr.ClientID + "," + hdnCheckAX.ClientID + ",'" + jsCodeNo + "');return false;");
            lnkAttach.Attributes.Add("onclick", "return opendmsPage('../RenlarelDMS/Default.aspx?SearchPage=Y&fromdl=Y'," + hdnDocId.ClientID + "," + Lblyr.ClientID + "," + hdnCheckAX.ClientID + ",'" + jsCodeNo + "');return false;");

            lnkAttach.Visible = false;
            lnkopen.Visible = true;

            // Called once for each bound row, so each row costs one query whenever the
            // document-store condition holds.
            if (isAttachmentExist(hdnDocId.Value))
            {
                lnkAttach.Visible = true;
                lnkopen.Visible = false;
            }

        }
    }

    /// <summary>
    /// Returns true only when the document-store condition holds, the id parses as a long and at
    /// least one non-deleted attachment is joined to a store document linked to this letter id.
    /// </summary>
    private bool isAttachmentExist(string docid)
    {
        if (!ClsCL.isMoveDmsFileExist())
            return false;

        bool bRes = false;
        if (docid == "") return bRes;
        long nDocId;
        // Parsing to long first means only a number is ever placed into the query text.
        if (!long.TryParse(docid.Trim(), out nDocId)) return bRes;
        string strsql = "select attach_pid from tbl_DMS_DocAttachment A inner join tbl_DMS_DocumentMain B on (A.attach_pid=B.doc_id) where A.isDeleted=0 and B.Doc_depttLetterId=" + nDocId;

        dataConnSQL dcn1 = new dataConnSQL(12, 0);

        DataSet ds = new DataSet();
        ds = dcn1.entDb.ExecuteDataSet(CommandType.Text, strsql);

        if (ds.Tables[0].Rows.Count > 0)
            bRes = true;
        return bRes;
    }


    /// <summary>
    /// Saves the creation date using query type 9. The check uses ||, so HdnDocId is parsed only
    /// when HdnFormId is blank and must then be numeric. A non-empty date is reformatted as
    /// dd-MMM-yyyy; an empty one is sent as null.
    /// </summary>
    protected void Button6_Click(object sender, EventArgs e)
    {
        if (HdnFormId.Value.Trim() != "" || Convert.ToInt32(HdnDocId.Value) > 0)
        {
            string tDate;
            bool ism = false;

            ism = ClsCL.isMoveDmsFileExist();
            tDate = txtCreateDate.Text;
            if (tDate.Length > 0)
            {
                tDate = Convert.ToDateTime(tDate).ToString("dd-MMM-yyyy");
            }
            else
                tDate = null;

            dcn.ExecNonQry("usp_dpt_PartyForm", "@QryType~@DocId~@CreationDate~@isMoveDms", 9, HdnDocId.Value, tDate, ism);
        }
        FillGrid();
    }

    protected void Button5_Click(object sender, EventArgs e)
    {
        if (HdnFormId.Value.Trim() != "" || Convert.ToInt32(HdnDocId.Value) > 0)
        {
            string tDate;
            bool ism = false;

            ism = ClsCL.isMoveDmsFileExist();
            tDate = txtFileDate.Text;
            if (tDate.Length > 0)
            {
                tDate = Convert.ToDateTime(tDate).ToString("dd-MMM-yyyy");
            }
            else
                tDate = null;

            dcn.ExecNonQry("usp_dpt_PartyForm", "@QryType~@DocId~@FiledDate~@isMoveDms", 8, HdnDocId.Value, tDate, ism);
        }
        FillGrid();
    }


    /// <summary>
    /// SetSession copies HdnFormId into session and turns a blank HdnDocId into "0" before the
    /// check below; the form id is cleared only after that copy, so the editor still receives it.
    /// </summary>
    protected void BtnEdit_Click(object sender, EventArgs e)
    {
        SetSession();
        if (HdnFormId.Value.Trim() != "" || Convert.ToInt32(HdnDocId.Value) > 0)
        {


            HdnFormId.Value = "";
            if (this.IsActiveX.Value == "false")
                return;
            Response.Redirect("FrmEditDocAx.aspx");
        }
    }

    /// <summary>
    /// The client handler set in Page_Load ends with return false, so this runs only when the
    /// postback is raised some other way, such as from script; both a form id and a positive
    /// document id are required.
    /// </summary>
    protected void BtnPreview_Click(object sender, EventArgs e)
    {

        if (HdnFormId.Value.Trim() != "" && Convert.ToInt32(HdnDocId.Value) > 0)
        {
            GetRtf(0);
        }
    }

    protected void BttnPrint_Click(object sender, EventArgs e)
    {

        if (HdnFormId.Value.Trim() != "" && Convert.ToInt32(HdnDocId.Value) > 0)
        {
            GetRtf(1);
        }
    }



    /// <summary>
    /// Deletes the selected document with query type 3, passing the document-store flag, and then
    /// rebinds the grid whether or not anything was deleted.
    /// </summary>
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        SetSession();
        if (HdnFormId.Value.Trim() != "" || Convert.ToInt32(HdnDocId.Value) > 0)
        {
            bool ism = false;

            ism = ClsCL.isMoveDmsFileExist();

            dcn.ExecNonQry("usp_dpt_PartyForm", "@QryType~@DocId~@isMoveDms", 3, HdnDocId.Value, ism);
        }
        FillGrid();
    }
 
    /// <summary>
    /// Starts a new template from the selected one; SetSessionTemp leaves DLFORTEMP true.
    /// </summary>
    protected void BtnTempNew_Click(object sender, EventArgs e)
    {
        Control ctlTmp = null;
        if (sType == sSoftwares.Tax)
            ctlTmp = this.TabContainer1.Controls[TabContainer1.ActiveTabIndex].Controls[1].Controls[1];
        else
            ctlTmp = this.TabContainer2.Controls[0].Controls[1].Controls[1];


        ListBox lstTemplats;
        lstTemplats = (ListBox)ctlTmp;

        SetSessionTemp();
        if (lstTemplats.SelectedIndex != -1)
        {
            if (this.IsActiveX.Value == "false")
                return;
            Response.Redirect("FrmEditDocAx.aspx");
        }
    }

  

    /// <summary>
    /// Writes the current page state into the DL session keys for the editor and the grid query.
    /// The user id is kept only when SoftType is set and not "OFFLINE"; otherwise HdnUserId becomes
    /// "0".
    /// </summary>
    protected void SetSession()
    {
        if (Session["UserId"] != null)
            HdnUserId.Value = Session["UserId"].ToString();
        else
            HdnUserId.Value = "0";

        if (Session["SoftType"] != null)
        {
            if (Session["SoftType"].ToString().ToUpper() == "OFFLINE")
                HdnUserId.Value = "0";
        }
        else
            HdnUserId.Value = "0";

        Control ctlTmp;
        if (sType == sSoftwares.Tax)
            ctlTmp = this.TabContainer1.Controls[TabContainer1.ActiveTabIndex].Controls[1].Controls[1];
        else
            ctlTmp = this.TabContainer2.Controls[0].Controls[1].Controls[1];


        ListBox lstTemplats;
        lstTemplats = (ListBox)ctlTmp;

        // The Tax tab index is saved even for other softwares, where TabContainer1 is hidden.
        HdnTabIndex.Value = TabContainer1.ActiveTabIndex.ToString();

        Session["DLRdoAss"] = RadioButtonListAssYear.SelectedIndex;
        Session["DLSoftId"] = this.HdnSoftId.Value;
        Session["SoftNo"] = sType;
        Session["CLSoftOption"] = RadioButtonListSoft.SelectedIndex;
        Session["DLCatId"] = lstTemplats.DataMember;
        Session["DLTabIndex"] = TabContainer1.ActiveTabIndex;
        Session["DLUserId"] = this.HdnUserId.Value;
        Session["DLAssYear"] = this.HdnAssYear.Value.ToString();
        Session["DLEditFormId"] = this.HdnDocId.Value;

        // A blank document id is normalised to "0" so the Convert.ToInt32 checks here and in the
        // handlers do not fail.
        if (HdnDocId.Value.ToString().Trim() == "")
            HdnDocId.Value = "0";
        // For an existing document, the category comes from the grid row's hidden field rather
        // than from the active list box.
        if (Convert.ToInt32(HdnDocId.Value) > 0)
        {
            Session["DLCatId"] = HdnCatId.Value;
        }

        Session["DLFORMID"] = HdnFormId.Value.ToString();
        Session["DLEditFormCatName"] = this.HdnCategry.Value.ToString();
        Session["DL_ltrName"] = this.HdncrtFlname.Value;        

        Session["DLFORTEMP"] = false;
    }


    /// <summary>
    /// Session setup for template actions: it stores the four-digit year (or the full AssYear span
    /// when no year is selected) and splits the selected list value into DLFORMID and isDefaultTemp
    /// with DLEditFormId 0. With nothing selected, the form id is 0.
    /// </summary>
    protected void SetSessionTemp()
    {
        Control ctlTmp;
        if (sType == sSoftwares.Tax)
            ctlTmp = this.TabContainer1.Controls[TabContainer1.ActiveTabIndex].Controls[1].Controls[1];
        else
            ctlTmp = this.TabContainer2.Controls[0].Controls[1].Controls[1];


        ListBox lstTemplats;
        lstTemplats = (ListBox)ctlTmp;

        HdnTabIndex.Value = TabContainer1.ActiveTabIndex.ToString();

        if (Session["UserId"] != null)
            HdnUserId.Value = Session["UserId"].ToString();
        else
            HdnUserId.Value = "0";

        if (Session["SoftType"] != null)
        {
            if (Session["SoftType"].ToString().ToUpper() == "OFFLINE")
                HdnUserId.Value = "0";
        }
        else
            HdnUserId.Value = "0";

        Session["DLSoftId"] = this.HdnSoftId.Value;

        Session["DLRdoAss"] = RadioButtonListAssYear.SelectedIndex;
        Session["SoftNo"] = sType;
        Session["CLSoftOption"] = RadioButtonListSoft.SelectedIndex;
        Session["DLCatId"] = lstTemplats.DataMember;
        Session["DLTabIndex"] = TabContainer1.ActiveTabIndex;
        Session["DLUserId"] = this.HdnUserId.Value;
        if (DdlAssYear.SelectedIndex != -1)
            Session["DLAssYear"] = DdlAssYear.SelectedValue.Substring(0, 4);
        else
            Session["DLAssYear"] = AssYear;

        HdnAssYear.Value = Session["DLAssYear"].ToString();

        if (lstTemplats.SelectedIndex != -1)
        {
            string sTypeofForm = lstTemplats.SelectedValue.ToString();
            char[] v = { '~' };
            string[] strf = sTypeofForm.Split(v);
            if (lstTemplats.SelectedValue.ToString().Length > 0)
            {
                if (strf.Length > 0)
                {
                    Session["DLFORMID"] = strf[0];
                    Session["isDefaultTemp"] = strf[1];
                    Session["DLEditFormId"] = 0;
                }
            }
            else
                Session["DLEditFormId"] = 0;
        }
        else
        {
            Session["DLFORMID"] = 0;
            Session["DLEditFormId"] = 0;
        }
        Session["DLFORTEMP"] = true;
        // Value of Letter Name on Master Template Creation'
        Session["DL_ltrName"] = this.HdncrtFlname.Value;       
    }

    /// <summary>
    /// Clears the DL session keys when leaving the page. AssYear, ClientId and CurrYear are kept
    /// when an exit form is stored, and DLExitForm itself is never removed, so BtnExit_Click can
    /// still read it.
    /// </summary>
    protected void RemoveSessions()
    {
        Session.Remove("DL_ltrName");
        Session.Remove("DLSoftId");
        Session.Remove("DLRdoAss");
        Session.Remove("SoftNo");
        Session.Remove("CLSoftOption");
        Session.Remove("DLCatId");
        Session.Remove("DLPartyCode");
        Session.Remove("DLSoftOption");
        Session.Remove("DLTabIndex");
        Session.Remove("DLUserId");
        Session.Remove("DLAssYear");
        Session.Remove("DLFORMID");
        Session.Remove("DLEditFormId");
        Session.Remove("TabIndex");
        Session.Remove("DLFORTEMP");
        Session.Remove("DLFORTEMP");
        Session.Remove("sRtfVal");
        Session.Remove("sFilename");
        Session.Remove("LetterName");
        Session.Remove("DLBT");
        Session.Remove("isDefaultTemp");
        Session.Remove("DLEditFormCatName");

        if (Session["DLExitForm"] == null)
        {
            Session.Remove("AssYear");
            Session.Remove("ClientId");
            Session.Remove("CurrYear");
        }
    }

    /// <summary>
    /// Deletes the selected template with query type 3. The Tax branch checks IsDefualt on the
    /// server; the other branch relies on the client-side CheckIsDefaultForDelete and reloads the
    /// page for the same party after deleting.
    /// </summary>
    protected void BtnTempDelete_Click(object sender, EventArgs e)
    {
        Control ctlTmp = null;
        ListBox lstTemplats=null;

        if (sType == sSoftwares.Tax)
        {
            ctlTmp = this.TabContainer1.Controls[TabContainer1.ActiveTabIndex].Controls[1].Controls[1];
            lstTemplats = (ListBox)ctlTmp;

            SetSessionTemp();
            if (lstTemplats.SelectedIndex != -1)
                if (!IsDefualt(lstTemplats.SelectedValue, lstTemplats.DataMember, true))
                {
                    LiteralMsg.Text = "";
                    dcn.ExecNonQry("Usp_dpt_FormMaster", "@CategoryID~@FormID~@SoftId~@QryType", lstTemplats.DataMember, Session["DLFormID"].ToString(), HdnSoftId.Value, 3);
                }
        }
        else
        {
            ctlTmp = this.TabContainer2.Controls[0].Controls[1].Controls[1];
            lstTemplats = (ListBox)ctlTmp;

            SetSessionTemp();
           
           
            // Session["DLFormID"] here is the DLFORMID value written by SetSessionTemp, 0 when
            // nothing is selected.
            dcn.ExecNonQry("Usp_dpt_FormMaster", "@CategoryID~@FormID~@SoftId~@QryType", lstTemplats.DataMember, Session["DLFormID"].ToString(), HdnSoftId.Value, 3);


            Response.Redirect("DefaultDL.aspx?CodeNo=" + sCodeNo);
           
        }

        // Reached only from the Tax branch, because the other branch redirects first.
        fillTmpl();
    }
    #endregion

    #region Select Soft Events
    /// <summary>
    /// Selects a software: stores it in the field and session, highlights its button in yellow,
    /// shows the login buttons only for Tax, works out the numeric software id and refills the
    /// templates.
    /// </summary>
    private void setBorder(sSoftwares ii)
    {
        string bcolner = "ButtonFace";
        string bcolse = "Yellow";
        Session["SoftNo"] = ii;
        sType = ii;


        this.BtnTax.BackColor = Color.FromName(bcolner);
        this.BtnTds.BackColor = Color.FromName(bcolner);
        this.BtnFbt.BackColor = Color.FromName(bcolner);
        this.BtnSer.BackColor = Color.FromName(bcolner);
        this.BtnVat.BackColor = Color.FromName(bcolner);
        this.BtnRoc.BackColor = Color.FromName(bcolner);
        this.BtnGST.BackColor = Color.FromName(bcolner);

        this.btnLogin.Style.Add(HtmlTextWriterStyle.Display, "none");
        this.btnlinkcmp.Style.Add(HtmlTextWriterStyle.Display, "none");

        switch (ii)
        {

            case sSoftwares.Tax:
                this.BtnTax.BackColor = Color.FromName(bcolse);
                LblSoft.Text = "RenlarelTax";
                TabContainer1.ActiveTabIndex = 0;

                this.btnLogin.Style.Add(HtmlTextWriterStyle.Display, "inline");
                this.btnlinkcmp.Style.Add(HtmlTextWriterStyle.Display, "inline");

                break;
            case sSoftwares.TDS:
                this.BtnTds.BackColor = Color.FromName(bcolse);
                LblSoft.Text = "RenlarelTDS";
                break;
            case sSoftwares.FBT:
                this.BtnFbt.BackColor = Color.FromName(bcolse);
                LblSoft.Text = "RenlarelFBT";
                break;
            case sSoftwares.Serve:
                this.BtnSer.BackColor = Color.FromName(bcolse);
                LblSoft.Text = "RenlarelServe";
                break;
            case sSoftwares.VAT:
                this.BtnVat.BackColor = Color.FromName(bcolse);
                LblSoft.Text = "CyleTec";
                break;
            case sSoftwares.ROC:
                this.BtnRoc.BackColor = Color.FromName(bcolse);
                LblSoft.Text = "RenlarelRoc";
                break;
            case sSoftwares.Gst:
                this.BtnGST.BackColor = Color.FromName(bcolse);
                LblSoft.Text = "RenlarelGST";
                break;
            default:
                break;
        }

        Session["DLSoftOption"] = RadioButtonListSoft.SelectedIndex;
        // The software id is the enum's value. For the VAT choice it is multiplied by 10 and the
        // state id is added; for example, a value of 5 with state id "2" would give 52. Ids above
        // 1 show TabContainer2.
        nSoftId = Convert.ToInt16(Session["SoftNo"]);

        if (LblSoft.Text == "CyleTec")
            nSoftId = nSoftId*10 + Convert.ToInt16(VatStateId.ToString());

        if (nSoftId > 1)
        {
            this.TabContainer1.Style.Add(HtmlTextWriterStyle.Display, "none");
            this.TabContainer2.Style.Add(HtmlTextWriterStyle.Display, "inline");
        }
        else
        {
            this.TabContainer1.Style.Add(HtmlTextWriterStyle.Display, "inline");
            this.TabContainer2.Style.Add(HtmlTextWriterStyle.Display, "none");
        }

        HdnSoftId.Value = nSoftId.ToString();
        // fillTmpl sets the final container visibility again from sType, so its choice overrides
        // the one made just above.
        fillTmpl();
    }

    /// <summary>
    /// Saves the current tab before setBorder resets it to 0; fillTmpl then restores the saved tab.
    /// </summary>
    protected void BtnTax_Click(object sender, EventArgs e)
    {
        this.HdnTabIndex.Value = TabContainer1.ActiveTabIndex.ToString();
        setBorder(sSoftwares.Tax);
        FillGrid();
    }

    protected void BtnTds_Click(object sender, EventArgs e)
    {
        setBorder(sSoftwares.TDS);
        FillGrid();
    }

    protected void BtnFbt_Click(object sender, EventArgs e)
    {
        setBorder(sSoftwares.FBT);
        FillGrid();
    }

    protected void BtnSer_Click(object sender, EventArgs e)
    {
        setBorder(sSoftwares.Serve);
        FillGrid();
    }

    protected void BtnVat_Click(object sender, EventArgs e)
    {
        setBorder(sSoftwares.VAT);
        FillGrid();
    }
    protected void BtnRoc_Click(object sender, EventArgs e)
    {
        setBorder(sSoftwares.ROC);
        FillGrid();
    }
   
    protected void BtnGST_Click(object sender, EventArgs e)
    {   
        setBorder(sSoftwares.Gst);
        FillGrid();
    }
    
    /// <summary>
    /// Page_Load has already bound the grid with the new selection; this binds it once more.
    /// </summary>
    protected void RadioButtonListAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    #endregion

    #region All Control Events

    /// <summary>
    /// Returns to the stored exit form when there is one; otherwise goes to the party selection
    /// page with this page as the target and the switchboard as the exit.
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        RemoveSessions();

        if (Session["DLExitForm"] != null)
        {
            Response.Redirect(Session["DLExitForm"].ToString());
            return;
        }

        Response.Redirect("~/CalriMexV2/partyselection.aspx?swId=999&addc=yes&FormName=~//DepartmentalLetter//DefaultDL.aspx&ExitForm=~//CalriMexV2//switchboard.aspx");
    }

    /// <summary>
    /// Refreshes the software settings and templates for the new year. The full selected value is
    /// stored after setBorder, and fillTmpl runs again with it.
    /// </summary>
    protected void DdlAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (Session["SoftNo"] != null)
        {
            if ((sSoftwares)Session["SoftNo"] == sSoftwares.RenlarelFWP) Session["SoftNo"] = sSoftwares.Tax;

            setBorder((sSoftwares)Session["SoftNo"]);
        }
        else
            setBorder(sSoftwares.Tax);

        FillGrid();

        Session["DLAssYear"] = this.DdlAssYear.SelectedValue;
        this.HdnAssYear.Value = Session["DLAssYear"].ToString();
        fillTmpl();
    }
    #endregion

    #region Preview rtf file Event
    /// <summary>
    /// Preview and print go through the same loader without PDF conversion; isPrint 0 means preview
    /// and any positive value means print.
    /// </summary>
    protected void GetRtf(int isPrint)
    {
        this.GetRtf(isPrint, false);
    }

    /// <summary>
    /// Loads the stored document bytes with query type 1. For PDF, the Calculation category is
    /// converted as a spreadsheet and anything else as a word-processor file; the temporary PDF is
    /// read into memory and deleted before being shown.
    /// </summary>
    protected void GetRtf(int isPrint, Boolean isPdf)
    {
        DataSet ds = dcn.FillDataset("usp_dpt_PartyForm", "@QryType~@DocId", 1, HdnDocId.Value);
        byte[] arrFContent = null;
        if (ds.Tables[0].Rows.Count > 0)
        {
            arrFContent = (byte[])ds.Tables[0].Rows[0]["bDocFile"];
            if (isPdf)
            {
                if (this.HdnCategry.Value.ToString().ToLower() == "Calculation".ToLower())
                {
                    string filePath = ClsCL.GetExcelToPdfFile(arrFContent);

                    byte[] bytes = File.ReadAllBytes(filePath);

                    if (File.Exists(filePath))
                        File.Delete(filePath);

                    PriviewPDF(bytes);
                       
                }
                else
                {
                    string filePath = ClsCL.GetWordToPdfFile(arrFContent);

                    byte[] bytes = File.ReadAllBytes(filePath);

                    if (File.Exists(filePath))
                        File.Delete(filePath);

                    PriviewPDF(bytes);
                }
            }
            else
            {
                PrintInWord(arrFContent, isPrint);
            }
        }
    }

    /// <summary>
    /// When IsActiveX is "true", the file goes to the client as Base64 in hidden fields:
    /// spreadsheet fields for Calculation (clearing the document fields), document fields
    /// otherwise, with separate preview and print fields. Otherwise the bytes are put in session
    /// and RTF.aspx is opened with escaped query values.
    /// </summary>
    protected void PrintInWord(byte[] bt, int isPrint)
    {
        if (this.IsActiveX.Value.ToLower() == "true")
        {
            if (this.HdnCategry.Value.ToString().ToLower() == "Calculation".ToLower())
            {
                hdn_RTFCode.Value = "";
                hdn_RTFPrintCode.Value = "";
                if (isPrint <= 0)
                    hdn_XLCode.Value = Convert.ToBase64String(bt);
                else
                    hdn_XLPrintCode.Value = Convert.ToBase64String(bt);
            }
            else if (isPrint <= 0)
                hdn_RTFCode.Value = Convert.ToBase64String(bt);
            else
                hdn_RTFPrintCode.Value = Convert.ToBase64String(bt);

            HdnFormId.Value = "";
            return;
        }

        Session["DLBT"] = bt;

        // HdnAssYear must hold at least four characters here, since only its first four are sent.
        string URLP = "RTF.aspx?" + "FormID=" + HttpUtility.UrlEncode(this.HdnFormId.Value) + "&DocId=" + HttpUtility.UrlEncode(this.HdnDocId.Value) + "&PartyCode=" + HttpUtility.UrlEncode(sCodeNo) + "&AssYear=" + HttpUtility.UrlEncode(HdnAssYear.Value.ToString().Substring(0, 4)) + "&UserId=" + HttpUtility.UrlEncode(HdnUserId.Value) + "";
        ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "window.open('" + HttpUtility.JavaScriptStringEncode(URLP) + "','Preview','');", true);
    }
    #endregion

    #region Click Events
    protected void Button1_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Only redirects when the Master folder existed during this request's Page_Load; otherwise the
    /// sessions are cleared and the page stays.
    /// </summary>
    protected void LnkCO_Home_Click(object sender, EventArgs e)
    {
        RemoveSessions();

        if (MasterExist)
            Response.Redirect("~/Master/Forms/frmSwitchBoard.aspx");

    }

    #endregion

    protected void BtnShow_Click(object sender, EventArgs e)
    {

        FillGrid();
    }

    /// <summary>
    /// SetSession runs first so the search page receives the current party and filter state.
    /// </summary>
    protected void BtnAdvSearch_Click(object sender, EventArgs e)
    {
        SetSession();
        Response.Redirect("DLAdvanceSearch.aspx?SearchText=" + HttpUtility.UrlEncode(TxtSearch.Text));
    }
    #region Mail Sending
    /// <summary>
    /// Requires both a selected form and a positive document id before anything is mailed.
    /// </summary>
    protected void BtnEMail_Click(object sender, EventArgs e)
    {
        MemoryStream mStream = new MemoryStream();
        if (HdnFormId.Value.Trim() != "" && Convert.ToInt32(HdnDocId.Value) > 0)
        {
            SendITRVByEMail(mStream);
        }
    }

    /// <summary>
    /// Fetches the stored document, names it with .xls for Calculation and .doc otherwise, builds a
    /// mail object for the party with a fixed subject, body and attachment, stores it in
    /// Session["Co_Mail"] and calls its Redirect with this page as both targets.
    /// </summary>
    private void SendITRVByEMail(MemoryStream mStream)
    {
        DataSet ds = dcn.FillDataset("usp_dpt_PartyForm", "@QryType~@DocId", 1, HdnDocId.Value);
        byte[] arrFContent = null;
        if (ds.Tables[0].Rows.Count > 0)
        {
            arrFContent = (byte[])ds.Tables[0].Rows[0]["bDocFile"];
            string fname = ds.Tables[0].Rows[0]["DocName"].ToString();
            if (HdnCategry.Value.ToString().ToLower() == "Calculation".ToLower())
                fname += ".xls";
            else
                fname += ".doc";


            CalriMex.CoMailer.MailUtil m = new CalriMex.CoMailer.MailUtil(sCodeNo);
            m.Subject = "Official Letter";
            m.Body = "Please Find Attached file.";
            m.AddFile(arrFContent, fname);
            Session["Co_Mail"] = m;
            m.Redirect("~/DepartmentalLetter/DefaultDL.aspx", "~/DepartmentalLetter/DefaultDL.aspx", -1, "");
        }
    }

    #endregion

    protected void BttnAttach_Click(object sender, EventArgs e)
    {
        
    }
    /// <summary>
    /// Same selection rule as preview; converts to PDF before showing it.
    /// </summary>
    protected void BtnPdf_Click(object sender, EventArgs e)
    {
        if (HdnFormId.Value.Trim() != "" && Convert.ToInt32(HdnDocId.Value) > 0)
        {
            GetRtf(0,true);
        }
    }

    /// <summary>
    /// With hdnCheckAX "true" the buffer is shown in the browser page; otherwise it is stored in
    /// session and RTF.aspx is loaded.
    /// </summary>
    private void ShowPDF(MemoryStream ms)
    {
        if (this.hdnCheckAX.Value == "true")
        {
            byte[] intWithouBelvanex = ms.GetBuffer();
            PriviewPDF(intWithouBelvanex);        
        }
        else
        {
            HttpContext.Current.Session["sRtfVal"] = ms.GetBuffer();
            ms.Close();

            HttpContext.Current.Response.Redirect("RTF.aspx");
        }
    }

    /// <summary>
    /// With hdnCheckAX "true", the PDF is sent as Base64 to a client-side OpenFile call with a .pdf
    /// extension; otherwise it goes to RTF.aspx through Session["sRtfVal"]. This checks hdnCheckAX,
    /// while PrintInWord checks IsActiveX; both are filled by the startup scripts in Page_Load.
    /// </summary>
    private void PriviewPDF(byte[] intWithouBelvanex)
    {
        if (this.hdnCheckAX.Value == "true")
        {
            string ss;
            string sp;

            ss = Convert.ToBase64String(intWithouBelvanex);
            sp = ".pdf";


            string scriptblock = "objCOUtil.OpenFile('" + ss + "','" + sp + "' );";

            ScriptManager.RegisterStartupScript(Page, this.GetType(), "Script1", scriptblock, true);
        }
        else
        {
            HttpContext.Current.Session["sRtfVal"] = intWithouBelvanex;
            HttpContext.Current.Response.Redirect("RTF.aspx");
        }
    }

    /// <summary>
    /// Saves the template state before leaving, so the party selection page can return here with
    /// the same settings.
    /// </summary>
    protected void BtnSearchCode_Click(object sender, EventArgs e)
    {
        SetSessionTemp();
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~//DepartmentalLetter//DefaultDL.aspx&ExitForm=~//DepartmentalLetter//DefaultDL.aspx");
    }

    #region Moving Of doc file to Pdata
    /// <summary>
    /// Returns true when query type 4 returns at least one row; Page_Load stops early when it
    /// returns false.
    /// </summary>
    private bool dmsProcess()
    {
        bool res = false;

        DataSet ds = dcn.FillDataset("usp_dpt_PartyForm", "@QryType", "4");

        if (ds.Tables.Count > 0)
            if (ds.Tables[0].Rows.Count > 0)
                res = true;

        return res;
    }

    #endregion

    /// <summary>
    /// An empty handler is enough, because Page_Load rebinds the grid on every postback, including
    /// this button's.
    /// </summary>
    protected void btnFillGrid_Click(object sender, EventArgs e)
    {

    }
}
