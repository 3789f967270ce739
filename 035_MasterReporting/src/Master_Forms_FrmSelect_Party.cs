/*
 * Runs a party-selection page for the signed-in user. Page_Load checks the session user and sets
 * each action button's Enabled state from permission and limit checks. It also restores the group
 * filter and sort order from session and, on the first load, binds the party grid through GetData.
 * Most action handlers copy the grid's selected code into Hddnselect, store context in session and
 * redirect. BtnOk first runs RedirectOnSelection, which turns the chosen module radio item into
 * session values, feature rights and a target page in ViewState["OpenFormName"]. It then records
 * the party's module and redirects to that page, so that ViewState entry must be set during the
 * first load.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using ZalvoTor.SearchControl;
using CalriMex;
using CalriMex.Function;
using CalriMex.CommFunctions;
using System.Data.SqlTypes;

public partial class Master_Forms_FrmSelect_Party : System.Web.UI.Page
{
    #region - Private Member -

    /// <summary>
    /// Copied from Session["Software"] on every load; it decides whether BtnOk shows and which
    /// software name the grid query receives.
    /// </summary>
    string SoftwareName;
    /// <summary>
    /// Created when the page object is constructed, so every request gets its own connection object
    /// for the Master filter; GetData, BtnModifyName_Click and BtnOk_Click all run their stored
    /// procedures through it.
    /// </summary>
    Database db = new Function().GetDatabaseConnection((int)dataConnSQL.uFilter.Master, 0);
    Softwares GF = new Softwares();

    Function Fun = new Function();
    /// <summary>
    /// Replaced in Page_Load by the settings loaded for UserId; GetData later passes its UserId to
    /// the party query.
    /// </summary>
    CalriMex.CoUserSettings.seTtings usSet;
    CalriMex.CoUserSettings coUser;
    /// <summary>
    /// Stays 0 when the session user id is 0, which Page_Load only lets through in OFFLINE mode.
    /// </summary>
    int UserId;

    /// <summary>
    /// Recomputed from Session["SoftType"] on every load. It picks the grid layout in Page_Load,
    /// but both branches of Button1_Click end in the same GetData call.
    /// </summary>
    bool IsOffline = true;

    /// <summary>
    /// Built in Page_Load from the raw request query string; its QueryString collection supplies
    /// FormName and ExitForm, and BtnGroupCode_Click replays all its keys.
    /// </summary>
    CalriMex.Function.QueryStringEncryption Request1;
    CalriMex.CommFunctions.CodeMonitor cm;

    
    /// <summary>
    /// Loaded per request for UserId; its CanAddParty flag can disable PelriTo and is written into
    /// LblTotRec on the first load.
    /// </summary>
    UserLimits usLimit;
    #endregion



    protected void Page_Load(object sender, EventArgs e)
    {
        usSet = new CalriMex.CoUserSettings.seTtings();
        coUser = new CalriMex.CoUserSettings();
        // Turns off browser autocomplete on the text box found inside the grid control under the
        // id "tSTB".
        TextBox txt = (TextBox)ULC.FindControl("tSTB");
        txt.Attributes.Add("autoComplete", "Off");

        
        // View state is switched off for the grid control on every request, before it is
        // configured and bound below.
        ULC.EnableViewState = false;

        // With no session user the request is redirected to the start page, and Response.Redirect
        // ends the request before the code below runs.
        if (Session["userid"] == null)
            Response.Redirect("~//Default.aspx");
        // A user id of 0 is accepted only when SoftType is "OFFLINE"; in that case UserId keeps
        // its default of 0 and settings and limits are loaded for 0.
        if (Convert.ToInt32(Session["userid"]) != 0)
            UserId = Convert.ToInt32(Session["userid"]);
        else if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
            Response.Redirect("~//Default.aspx");
        usSet = coUser.getUserSetting(UserId); //user settings

        usLimit = new UserLimits(UserId);
        Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());
        // Any SoftType other than "OFFLINE" after trimming, including an empty string, counts as
        // online.
        if (Session["SoftType"].ToString().Trim() != "OFFLINE")
            IsOffline = false;
        else
            IsOffline = true;
        SoftwareName = Convert.ToString(Session["Software"]);
        // Asks the browser not to cache the page, so going back reloads the party list instead of
        // showing a stored copy.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);


        // Only the initial state is set here; the licence and limit checks further down can still
        // disable the button and change its tooltip.
        PelriTo.Enabled = CalriMex.UserPermission.Get(11);
        if (PelriTo.Enabled == false)
            PelriTo.ToolTip = "You have no Permission";
        
        

        // All five edit buttons share permission index 12, so they are always enabled or disabled
        // together.
        BtnModifyAddress.Enabled = CalriMex.UserPermission.Get(12);
        BtnModifyBank.Enabled = CalriMex.UserPermission.Get(12);
        BtnModifyName.Enabled = CalriMex.UserPermission.Get(12);
        BtnContact.Enabled = CalriMex.UserPermission.Get(12);
        btnFiling.Enabled = CalriMex.UserPermission.Get(12);     
        

        // On each postback the group code posted in HdnGroupCode is written to session, so a later
        // first load of the page restores the same filter.
        if (this.IsPostBack)
        {
            if (Session["SelectPartyGroupCodes"] != null)
            {
                if (!Session["SelectPartyGroupCodes"].ToString().Equals(HdnGroupCode.Value))
                    Session["SelectPartyGroupCodes"] = HdnGroupCode.Value;

            }
            else
                Session["SelectPartyGroupCodes"] = HdnGroupCode.Value;

            // The sort column posted in the grid's inner HdnCol field is kept in session; the next
            // first load uses it as the default sort index.
            if (ULC.FindControl("HdnCol") != null)
            {
                Session["SPSortOrder"] = ((HiddenField)ULC.FindControl("HdnCol")).Value; 
            }
        }
        
        if (!IsPostBack)
        {
            // An empty stored group code is not restored, so HdnGroupCode keeps whatever value the
            // markup gives it.
            if (Session["SelectPartyGroupCodes"]!=null && Session["SelectPartyGroupCodes"].ToString() != "")
                HdnGroupCode.Value = Session["SelectPartyGroupCodes"].ToString();

            HdnSwName.Value = SoftwareName;

            // An empty software name or "Masterdatabase", in any letter case, means no module
            // context; the grid then falls back to the software name kept in Session["ListForSw"]
            // when present.
            if (SoftwareName.Equals("") || SoftwareName.ToUpper().Equals("Masterdatabase".ToUpper()))
            {
                if (Session["ListForSw"] != null)
                {
                    HdnSwName.Value = Session["ListForSw"].ToString();
                }
            }
            cm = new CodeMonitor();
            cm.RemoveCode();

            if (Convert.ToString(Request1.QueryString["ExitForm"]) == "")
                BtnExit.Attributes.Add("onClick", "javascript:history.back(); return false;");

            // In the MasterDatabase context there is no module to open, so BtnOk is hidden;
            // FillSoftwareNames copies this visibility to the module radio list.
            if (SoftwareName.ToUpper().Equals("MasterDatabase".ToUpper()))
                BtnOk.Visible = false;
            else
                BtnOk.Visible = true;

            // The search button is hidden through CSS visibility rather than Visible = false, so
            // it is still rendered and can still be clicked from script.
            BtnSearch.Style.Add("Visibility", "hidden");

            #region - Setting Form Name
            // FormName from the query wins and is also saved as NextFormUrl. Without it, the
            // target comes from the NextFormUrl kept by an earlier visit, and ToString there needs
            // that session value to exist.
            if (Convert.ToString(Request1.QueryString["FormName"]) != "" && (Convert.ToString(Request1.QueryString["FormName"]) != null))
            {
                ViewState.Add("OpenFormName", Convert.ToString(Request1.QueryString["FormName"]));
                Session["NextFormUrl"] = Convert.ToString(Request1.QueryString["FormName"]);
            }
            else
            {
                ViewState.Add("OpenFormName", Session["NextFormUrl"].ToString());
                Session.Remove("OpenFormName");
            }

            #endregion
        }
        
        // Any group code other than "All" means a group filter is active, so the same button
        // becomes a cancel action.
        if (!HdnGroupCode.Value.Equals("All"))
            BtnGroupCode.Text = "Cancel Selection";


        // Enter inside Panel4 submits the same button that a grid double-click clicks below: BtnOk
        // when it is visible, otherwise BtnModifyName.
        if (BtnOk.Visible)
            Panel4.DefaultButton = BtnOk.ClientID;
        else
            Panel4.DefaultButton = BtnModifyName.ClientID;

        if (!IsPostBack)
        {
            FillSoftwareNames();
            bool swActivatedAsDefault = false;
            // A sort order saved from an earlier postback takes priority; the user's stored
            // default SortIdx from usp_Coo_DefaultSetup is used only when none was saved.
            if (Session["SPSortOrder"] != null && !Session["SPSortOrder"].ToString().Equals(""))
            {
                ULC.DefaultSortIndex = Session["SPSortOrder"].ToString();
                swActivatedAsDefault = true;
            }

            if (!swActivatedAsDefault)
            {
                CalriMex.CommFunctions.dataConnSQL DataSQL = new CalriMex.CommFunctions.dataConnSQL(sSoftwares.All);

                DataSet ds2 = DataSQL.FillDataset("usp_Coo_DefaultSetup","@UserId",UserId);


                if (ds2 != null && ds2.Tables.Count > 0 && ds2.Tables[0].Rows.Count > 0)
                    ULC.DefaultSortIndex = ds2.Tables[0].Rows[0]["SortIdx"].ToString();
            }
        }

        var clientValidate = "";

        if (BtnOk.Visible)
            clientValidate = BtnOk.ClientID;
        else
            clientValidate = BtnModifyName.ClientID;

        // Defines a client function c() that clicks the chosen button; the grid's double-click
        // handler calls it, so double-clicking a row acts like pressing that button.
        string sScript = "function c(){var bt=document.getElementById('" + clientValidate + "'); bt.click();}";
        this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), this.ClientID, sScript, true);
        ULC.DblClickJsEventGrid = "c();";

        // Tilde-separated column widths for the offline layout; the online branch below switches
        // to six columns.
        ULC.ColumnWidth = "15~35~30~10~10";

        // The client functions grpCode and swName receive the hidden fields' client ids and return
        // a value that decides whether the button posts back.
        BtnGroupCode.Attributes.Add("onclick", "return  grpCode('" + HdnGroupCode.ClientID + "')");
        Button1.Attributes.Add("onclick", "return  swName('" + HdnSwName.ClientID + "')");

        // The grid is bound only on the first load and only while HdnAct is not "1"; postbacks
        // rebind it only through Button1_Click.
        if (IsPostBack == false && HdnAct.Value != "1")
        {
            if (IsOffline == true)
            {
                GetData();
            }

            else
            {
                // Online mode sets a six-column layout and sort index "1" just before binding,
                // which replaces any sort order restored from session or from the default setup
                // above.
                ULC.ColumnWidth = "10~15~30~25~10~10";
                ULC.DefaultSortIndex = "1";
                GetData();
            }
        }

        if (IsPostBack == true)
        {
            // An empty posted height becomes 300, and only heights above 200 pixels are applied.
            // For example, "150" leaves the grid at its own height, and "" becomes 300 pixels.
            if (HdnCol.Value.Trim() == "")
                HdnCol.Value = "300";
            if (Convert.ToInt16(HdnCol.Value) > 200)
            {
                ULC.PanelHeight = Unit.Pixel(Convert.ToInt16(HdnCol.Value));
            }
        }
        String a = "";
        // Builds a display name from a software name that starts with "COMPU": "Compu", then the
        // sixth character in upper case, then the rest in lower case. For example, "COMPUXYZ"
        // becomes "CompuXyz". Any other name falls back to "Master".
        if (HdnSwName.Value.ToUpper().StartsWith("COMPU"))
            a = "Compu" + HdnSwName.Value.ToUpper().Substring(5, 1) + HdnSwName.Value.ToLower().Substring(6);
        if (a.Trim().Equals(""))
            a = "Master";



        // The header is set only when HdnSwName is non-empty, and the name is HTML-encoded because
        // it comes from a posted hidden field.
        if (a.Equals("") == false && HdnSwName.Value != "")
            lblHeader.Text = "Select Party [" + HttpUtility.HtmlEncode(a) + "]";

        if (!HdnGroupCode.Value.Equals("All") && !HdnGroupCode.Value.Equals(""))
        {
            lblHeader.Text += " [Group Wise]";
        }

        // This fixed markup is added after encoding, so it renders as red text.
        lblHeader.Text += "<font color=red>   Press [F8] to view Contact Information</font>";

        this.ULC.ShowHeader = false;

         // The licence check runs before the party-limit check, so when both fail the tooltip
         // shows the limit message.
         if (CalriMex.UserPermission.CanAddParty==false)
        {
            PelriTo.ToolTip = "You have no Permission in licencing";
            PelriTo.Enabled = false;
        }

        if (usLimit.CanAddParty == false)
        {
            PelriTo.ToolTip = "You have exceed limit of party creation";
            PelriTo.Enabled = false;
        }



        LblTotRec.Visible = true;
        // On the first load, appends the two add-party flags. GetData, which runs only on the first load, also
        // appends the row count.
        if (!IsPostBack)
            LblTotRec.Text += "~" + usLimit.CanAddParty + "~" + CalriMex.UserPermission.CanAddParty + "~";


        // Runs on every load, so each handler sees the current target page in session; it relies
        // on ViewState["OpenFormName"] having been set on the first load.
        Session["OpenFormName"] = this.ViewState["OpenFormName"].ToString();

        string strExitFormAddress = "FrmSwitchBoard.aspx";
        // Only a non-empty ExitForm that passes IsLocalUrl replaces the switchboard default. A "~"
        // prefix is rewritten relative to the page and doubled slashes are collapsed, so
        // "~//Master/Frm.aspx" becomes "../../Master/Frm.aspx".
        if (Request1.QueryString["ExitForm"] != null && Request1.QueryString["ExitForm"] != "" && IsLocalUrl(Request1.QueryString["ExitForm"]))
        {
            if (Request1.QueryString["ExitForm"].StartsWith("~"))
                strExitFormAddress = "../.." + Request1.QueryString["ExitForm"].Substring(1);
            else
                strExitFormAddress = Request1.QueryString["ExitForm"];
            strExitFormAddress = strExitFormAddress.Replace("//", "/");
        }
        // The address is JavaScript-string-encoded because it is placed inside a quoted script
        // literal.
        BtnExit.Attributes.Add("onclick", "window.location.href='" + HttpUtility.JavaScriptStringEncode(strExitFormAddress) + "';return false;");

        // The control's markup becomes a script that calls setHeight with the grid and HdnCol ids
        // as the page renders; the same call runs when the mouse enters the grid, and the height
        // it stores in HdnCol comes back on postback.
        abc.InnerHtml = "setHeight('" + ULC.ClientID + "','" + HdnCol.ClientID + "');";
        abc.InnerHtml = "<script language=\"javascript\" type=\"text/javascript\">" + abc.InnerHtml + "</script>";
        ULC.Attributes.Add("onmouseenter", "setHeight('" + ULC.ClientID + "','" + HdnCol.ClientID + "');");

    }

    /// <summary>
    /// Fills the module radio list from permission checks and the user's VatId setting. It always
    /// selects "Other" (999), so RedirectOnSelection leaves the target page unchanged unless the
    /// user picks a module.
    /// </summary>
    private void FillSoftwareNames()
    {
        // The default of 1 applies when usp_Coo_DefaultSetup returns no row or a null VatId.
        int vatId = 1;
        Database db1 = new CalriMex.Function.Function().GetDatabaseConnection((int)dataConnSQL.uFilter.Master, 0);
        DbCommand DbCmd1 = db1.GetStoredProcCommand("usp_Coo_DefaultSetup");
        db1.AddInParameter(DbCmd1, "@UserId", DbType.Int32, Convert.ToInt32(Page.Session["UserId"]));
        DataSet ds = db1.ExecuteDataSet(DbCmd1);
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["VatId"] != DBNull.Value)
        {
            vatId = Convert.ToInt32(ds.Tables[0].Rows[0]["VatId"]);
        }   

        RbtnSwList.Items.Clear();

        if (CalriMex.UserPermission.Get(0))
            RbtnSwList.Items.Add(new ListItem("Tax", "1"));

        if (CalriMex.UserPermission.Get(1))
        {
            RbtnSwList.Items.Add(new ListItem("Tds-24", "201"));
            RbtnSwList.Items.Add(new ListItem("Tds-26", "202"));
        }
        if (CalriMex.UserPermission.Get(2))
            RbtnSwList.Items.Add(new ListItem("Bal", "3"));

        if (CalriMex.UserPermission.Get(3))
            RbtnSwList.Items.Add(new ListItem("Fbt", "4"));

        if (CalriMex.UserPermission.Get(4))
            RbtnSwList.Items.Add(new ListItem("Serve", "5"));


        if (CalriMex.UserPermission.Get(5))
        {
            // A single VAT item's value depends on VatId. For example, VatId 2 adds "621", which
            // RedirectOnSelection sends to the UPVAT page. VatId values other than 1, 2 or 3 add
            // no VAT item even with the permission.
            switch (vatId)
            {
                case 1: RbtnSwList.Items.Add(new ListItem("VAT", "611")); break;
                case 2: RbtnSwList.Items.Add(new ListItem("VAT", "621")); break;
                case 3: RbtnSwList.Items.Add(new ListItem("VAT", "631")); break;
                default: break;
            }
        }
        
        if (CalriMex.UserPermission.Get(6))
            RbtnSwList.Items.Add(new ListItem("ROC", "7"));

        if (CalriMex.UserPermission.Get(7))
            RbtnSwList.Items.Add(new ListItem("Cma", "8"));

        if (CalriMex.UserPermission.Get(39))
            RbtnSwList.Items.Add(new ListItem("Payroll", "11"));
        if (CalriMex.UserPermission.Get(8))
            RbtnSwList.Items.Add(new ListItem("Chk", "9"));

        if (CalriMex.UserPermission.Get(9))
            RbtnSwList.Items.Add(new ListItem("AIR", "19"));

        // DL, XBRL and Other are added without any permission check, so the list always holds at
        // least these three items.
        RbtnSwList.Items.Add(new ListItem("DL", "98"));

        RbtnSwList.Items.Add(new ListItem("XBRL", "10"));

        RbtnSwList.Items.Add(new ListItem("Other", "999"));

        RbtnSwList.RepeatLayout = RepeatLayout.Flow;
        RbtnSwList.RepeatDirection = RepeatDirection.Horizontal;

        // FindByValue("999") always finds an item here, because "Other" is added unconditionally
        // just above.
        RbtnSwList.Items.FindByValue("999").Selected = true;
        RbtnSwList.Visible = BtnOk.Visible;
    }
    protected void BtnAddNew_Click(object sender, EventArgs e)
    {
        // The selected code is captured, but the redirect below sends only the mode and type
        // through session; the status page starts a new party from there.
        Hddnselect.Value = ULC.SelectedValue;
        
        Session["OpenFormName"] = this.ViewState["OpenFormName"].ToString();

        Session["Mode"] = "Insert";
        Session["Type"] = "";
        Response.Redirect("FrmStatus.aspx");
    }
    protected void BtnSearch_Click(object sender, EventArgs e)
    {
    }
    protected void BtnModifyBank_Click(object sender, EventArgs e)
    {
        Hddnselect.Value = ULC.SelectedValue;
        Session["Mode"] = "Insert";
        Session["OpenFormName"] = this.ViewState["OpenFormName"].ToString();
        // The party code goes to the bank page in the encrypted query string.
        Response.Redirect("FrmBank.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("CodeNo=" + Hddnselect.Value));

    }
    protected void BtnModifyAddress_Click(object sender, EventArgs e)
    {
        Hddnselect.Value = ULC.SelectedValue;

        // The code travels both in session and in the encrypted query string.
        Session["CodeNo"] = Hddnselect.Value;
        Session["OpenFormName"] = this.ViewState["OpenFormName"].ToString();
        Response.Redirect("FrmAddress.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("CodeNo=" + Hddnselect.Value));

    }
    /// <summary>
    /// Looks up the party's status code and opens the edit page for it. Codes 01, the 03/05/07–11
    /// group and 12/13/14/16 each map to a different page. Any other status, including the empty
    /// one, matches no branch, so the page just renders again.
    /// </summary>
    protected void BtnModifyName_Click(object sender, EventArgs e)
    {
        Hddnselect.Value = ULC.SelectedValue;
        Session["Mode"] = "Update";
        Session["CodeNo"] = Hddnselect.Value;
        Session["OpenFormName"] = this.ViewState["OpenFormName"].ToString();


        DbCommand DbCmd1 = db.GetStoredProcCommand("Uspindividual") ;
        db.AddInParameter(DbCmd1, "@QryType", DbType.String,"Status");
        db.AddInParameter(DbCmd1, "@CodeNo", DbType.String,Convert.ToString(Hddnselect.Value));
        String Status="";
        // ExecuteScalar returns null when the party has no row, which reads as an empty status.
        // The TDS branch redirects before any status mapping happens.
        Status = Convert.ToString(db.ExecuteScalar(DbCmd1));
        Session["Status"] =  Status;
        Session["StatusName"] = Fun.StatusName(Status);
        if (Session["Software"].ToString().ToUpper() == "COMPUTDS")
        {
            Response.Redirect("~/Master/PMPages/FrmPM_TDS.aspx" +  "?" +  CalriMex.Function.QueryStringEncryption.EncryptQueryString("CodeNo=" + Hddnselect.Value + "&Status=" + Status) );            
            return;
        }

        if (Status == "01")
            Response.Redirect("Frmindividual.aspx?" + new CalriMex.CommFunctions.frontEndFunctions().FQSEncrypt("Status=" + Status + "&StatusName=" + Fun.StatusName(Status) + "&CodeNo=" + Hddnselect.Value));
        else if ((Status == "03") || (Status == "05") || (Status == "07") || (Status == "08") || (Status == "11") || (Status == "10") || (Status == "09"))
            Response.Redirect("Frmhuf.aspx?" + new CalriMex.CommFunctions.frontEndFunctions().FQSEncrypt("Status=" + Status + "&StatusName=" + Fun.StatusName(Status) + "&CodeNo=" + Hddnselect.Value));
        else if ((Status == "12") || (Status == "13") || (Status == "14") || (Status == "16"))
            Response.Redirect("Frmcompany.aspx?" + new CalriMex.CommFunctions.frontEndFunctions().FQSEncrypt("Status=" + Status + "&StatusName=" + Fun.StatusName(Status) + "&CodeNo=" + Hddnselect.Value));





    }
    protected void GridClient_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    /// <summary>
    /// Loads the user's feature rights for the software chosen in the radio list into
    /// Session["SwRights"]. Values above 99 use their first digit, so 201 and 202 both query
    /// software 2 and 611 queries 6. Value 19 queries 1, and other values query themselves. 999
    /// returns early and leaves any earlier SwRights in place.
    /// </summary>
    private void SetSWRights(int SwIds)
    {
        int SoftwareId = 1;
        if (SwIds == 999)
            return;

        if (SwIds > 99)
            SoftwareId = Convert.ToInt16(SwIds.ToString().Substring(0, 1));
        else
        {
            if (SwIds == 19) { SoftwareId = 1; }
            else
                SoftwareId = SwIds;
        }
        String SwRight = "";


        Database db1 = new CalriMex.Function.Function().GetDatabaseConnection((int)dataConnSQL.uFilter.Master, 0);
        DbCommand DbCmd1 = db1.GetStoredProcCommand("usp_coo_UserFeatureRights");
        db1.AddInParameter(DbCmd1, "@userid", DbType.Int32, this.Page.Session["UserId"]);
        db1.AddInParameter(DbCmd1, "@Softwareid", DbType.Int16, SoftwareId);
        db1.AddInParameter(DbCmd1, "@QryType", DbType.Int16, 2);
        DataSet ds1 = db1.ExecuteDataSet(DbCmd1);
        // When the procedure returns no row, SwRights is stored as an empty string.
        if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
            SwRight = ds1.Tables[0].Rows[0][0].ToString();

        this.Page.Session["SwRights"] = SwRight;
    }








    /// <summary>
    /// Maps the selected module value to session entries and a target page via SetPageInViewState.
    /// With nothing selected it acts as value 1. Values with no case (8, 10 and 999) leave
    /// ViewState["OpenFormName"] as the form given by the query string.
    /// </summary>
    private void RedirectOnSelection()
    {
        int swId = 1;
        if (RbtnSwList.SelectedIndex >= 0)
        {
            swId = Convert.ToInt16(RbtnSwList.SelectedValue);
        }

        string strTaxCodeNo = Hddnselect.Value;
        SetSWRights(swId);
        switch (swId)
        {
            
            case 1: //Tax Software
                // Characters 5 to 8 of FinancialYear, the four after a five-character prefix, are
                // parsed as the assessment year. The same slice is used by the FBT, UPVAT, MP VAT
                // and Chk cases.
                int year1 = Convert.ToInt32(Page.Session["FinancialYear"].ToString().Substring(5, 4));
                Page.Session["ConDBSal"] = new Function().GetDatabaseString((int)sSoftwares.Tax, year1);
                Page.Session["MasterExist"] = true;
                Page.Session["Software"] = "COMPUTAX";
                Page.Session["Soft"] = "TAX";
                Page.Session["TaxUserId"] = Page.Session["UserId"];
                Page.Session["AssYear"] = year1;
                SetPageInViewState("~/Tax/frmComputation.aspx");;
                break;

            case 201://Tds Software
                // The assessment year is built from the last four characters Y of FinancialYear as
                // "Y-(Y+1)"; the Tds-26 case repeats the same calculation.
                Page.Session["TDSAssYear"] = Session["FinancialYear"].ToString().Substring(Session["FinancialYear"].ToString().Length - 4, 4) + "-" + Convert.ToString(Convert.ToInt16(Session["FinancialYear"].ToString().Substring(Session["FinancialYear"].ToString().Length - 4, 4)) + 1);
                Page.Session["DeductorCode"] = strTaxCodeNo;
                Page.Session["Software"] = "COMPUTDS";
                Page.Session["Soft"] = "TDS";
                Page.Session["FormNo"] = "24Q";
                SetPageInViewState("~/TDS/Form24/Home_Form24New.aspx");
                break;

            case 202://Tds-26 Software
                Page.Session["TDSAssYear"] = Session["FinancialYear"].ToString().Substring(Session["FinancialYear"].ToString().Length - 4, 4) + "-" + Convert.ToString(Convert.ToInt16(Session["FinancialYear"].ToString().Substring(Session["FinancialYear"].ToString().Length - 4, 4)) + 1);
                Page.Session["DeductorCode"] = strTaxCodeNo;
                Page.Session["Software"] = "COMPUTDS";
                Page.Session["Soft"] = "TDS";
                Page.Session["FormNo"] = "26Q";
                SetPageInViewState("~/TDS/Form26/Home_Form26.aspx");
                break;

            case 3://Bal Software
                // Unlike the other cases, this stores an integer; BtnOk_Click later reads it
                // through ToString.
                Page.Session["Software"] = 3;
                Page.Session["BalCodeNo"] = strTaxCodeNo;
                SetPageInViewState("~/QuareVex/BalSwitchBoard.aspx");
                break;
            case 4://Fbt Software
                int year12 = Convert.ToInt32(Page.Session["FinancialYear"].ToString().Substring(5, 4));
                Page.Session["AssYear"] = year12;
                Page.Session["ClientId"] = strTaxCodeNo; ;
                Page.Session["Soft"] = "FBT";
                SetPageInViewState("~/CompuFbt/frmComputation.aspx");
                break;
            case 5://Servetax Software
                Page.Session["STaxSrNo"] = 1;
                SetPageInViewState("~/CompuServe/frmComputation.aspx");
                break;
            case 621://Upvat Software
                Page.Session["FNO"] = "24";
                int year11 = Convert.ToInt32(Page.Session["FinancialYear"].ToString().Substring(5, 4));
                Page.Session["AssYear"] = year11;
                SetPageInViewState("~/CyleTec/UPVAT/DefaultUPvat.aspx");
                break;
            case 631://MP Vat
                int year13 = Convert.ToInt32(Page.Session["FinancialYear"].ToString().Substring(5, 4));
                Page.Session["MPVatQuarter"] = "1"; ;
                Page.Session["FNO"] = "10or5or4B";
                Page.Session["AssYear"] = year13;
                SetPageInViewState("~/CyleTec/MPVAT/Default.aspx");
                break;

            case 611:
                Page.Session["VATqtr"] = "1";
                Page.Session["VatForCheck"] = "0";
                Page.Session["VatFNO"] = "10";

                SetPageInViewState("~/CyleTec/RVAT/PermanentInfo/FrmRvatPermanentInfo.aspx");
                break;
            case 7://Roc Software

                Page.Session["Roc_ClientId"] = strTaxCodeNo;
                // ROC uses the first four characters of FinancialYear instead of the slice that
                // starts at position 5.
                Page.Session["Roc_FinYear"] = Page.Session["FinancialYear"].ToString().Substring(0, 4);
                SetPageInViewState("~/CompuRoc/PartyHome.aspx");
                break;
            case 9://Chk Software             
                int year7 = Convert.ToInt32(Page.Session["FinancialYear"].ToString().Substring(5, 4));
                Page.Session["ChkAssYear"] = year7;
                Page.Session["ClientCode"] = strTaxCodeNo;
                SetPageInViewState("~/CompuChk/Computation/PartyHome.aspx");
                break;
            case 11: //Payroll Software
                SetPageInViewState("~/Payroll/default.aspx");                
                break;
            
            case 98: //Facility for DL
                SetPageInViewState("~/DepartmentalLetter/DefaultDL.aspx");
                break;
            case 19://Air Software
                SetPageInViewState("~/Tax/AIR/Default.aspx");
                break;
            case 99:
                SetPageInViewState("Test_co_accgrid.aspx");
                break;
       
        }


    }

    /// <summary>
    /// Only ViewState is updated here; Page_Load copies it into Session["OpenFormName"] on the next
    /// request.
    /// </summary>
    private void SetPageInViewState(string pagePatH)
    {
        
        ViewState["OpenFormName"] = pagePatH;
    }



    /// <summary>
    /// Opens the chosen module for the selected party, then records that module against the party
    /// when it differs from the grid's software name.
    /// </summary>
    protected void BtnOk_Click(object sender, EventArgs e)
    {
        Hddnselect.Value = ULC.SelectedValue;

        // This must run before Session["Software"] is read below, because several cases overwrite
        // Software. Case 3 stores the integer 3, which ToString turns into "3". That value matches
        // no SwField case, so SwField is taken from the selected module.
        RedirectOnSelection();

        string sofvalue = Session["Software"].ToString();
        string refcon = Session["UserId"].ToString();

        DbCommand DbCmd1 = db.GetStoredProcCommand("Uspindividual");
        db.AddInParameter(DbCmd1, "@QryType", DbType.String, "Status");
        db.AddInParameter(DbCmd1, "@CodeNo", DbType.String, Convert.ToString(Hddnselect.Value));
        String Status = "";
        Status = Convert.ToString(db.ExecuteScalar(DbCmd1));
        Session["Status"] = Status;
        Session["StatusName"] = Fun.StatusName(Status);

        // SwField starts from the session software after RedirectOnSelection, and the radio value
        // then overrides it for 3, 4, 5, the VAT values and 7. For example, choosing 4 keeps
        // Session["Software"] but sets "fbt", and choosing 201 yields "tds" from the session
        // switch.
        string SwField = "tax";
        switch (sofvalue.ToUpper())
        {
            case "COMPUTAX": SwField = "tax"; break;
            case "COMPUTDS": SwField = "tds"; break;
            case "COMPUSERVE": SwField = "srv"; break;
            case "COMPUFBT": SwField = "fbt"; break;
            case "CYLETEC": SwField = "vat"; break;
            case "QUAREVEX": SwField = "bal"; break;
            case "COMPUROC": SwField = "roc"; break;
            case "COMPUCMA": SwField = "cma"; break;
            case "COMPUCHK": SwField = "chk"; break;
            case "COMPUSCAN": SwField = "scn"; break;
            case "COMPUFORM": SwField = "frm"; break;
        };
        switch (RbtnSwList.SelectedValue)
        {
            case "3": SwField = "bal"; break;
            case "4": SwField = "fbt"; break;
            case "5": SwField = "srv"; break;
            case "611":
            case "621":
            case "631": SwField = "vat"; break;
            case "7": SwField = "roc"; break;
        }

        
        // The comparison is case-sensitive and uses the module software, not the radio value. When
        // the software differs from the name the grid was listed for, usp_Mst_UpdatePartySoftware
        // records SwField for the party.
        if (sofvalue != HdnSwName.Value)
        {
            CalriMex.CommFunctions.dataConnSQL DataSQL = new CalriMex.CommFunctions.dataConnSQL(sSoftwares.All);

            DataSQL.ExecNonQry("usp_Mst_UpdatePartySoftware", "@CodeNo~@FieldNm", Hddnselect.Value, SwField);

        }

        
        String sforms = Convert.ToString(this.ViewState["OpenFormName"]);

        // In offline mode the selected code is also sent as RefCodeNo; online mode sends
        // HdnRefCode instead.
        if (Session["SoftType"].ToString() == "OFFLINE")
        {
            Response.Redirect(sforms + "?" + QueryStringEncryption.EncryptQueryString("CodeNo=" + Hddnselect.Value + "&RefCodeNo=" + Hddnselect.Value));
        }
        else
        {
            Response.Redirect(sforms + "?" + QueryStringEncryption.EncryptQueryString("CodeNo=" + Hddnselect.Value + "&RefCodeNo=" + HdnRefCode.Value));
        }
    }
    /// <summary>
    /// Binds the party grid from Uspselectparty using the current software name, group code, user
    /// and online flags, then appends the row count to LblTotRec. On the first load this count
    /// comes before the two flags that Page_Load adds.
    /// </summary>
    private void GetData()
    {
        DbCommand DbCmd1 = db.GetStoredProcCommand("Uspselectparty");
        db.AddInParameter(DbCmd1, "@SoftwareName", DbType.String, HdnSwName.Value);
        db.AddInParameter(DbCmd1, "@GroupCode", DbType.String, HdnGroupCode.Value);
        db.AddInParameter(DbCmd1, "@IsOnline", DbType.Boolean, CalriMex.CoSettings.IsOnline);
        db.AddInParameter(DbCmd1, "@UserId", DbType.Int32, usSet.UserId);
        db.AddInParameter(DbCmd1, "@tmplapp", DbType.Boolean, CalriMex.CoSettings.IsTMPLApplicable);


        int TmpIntDefOffPartyCode = 0;

        // @OutSide is 1 when the remote address is not a private IP address and 0 otherwise.
        if (CalriMex.Licence.Licence.IsPrivateIP(CalriMex.UserPermission.RemoteAddress) == false)
            TmpIntDefOffPartyCode = 1;

        db.AddInParameter(DbCmd1, "@OutSide", DbType.Int32, TmpIntDefOffPartyCode);

        DataSet ds1 = db.ExecuteDataSet(DbCmd1);
        // Only the first returned table is bound.
        if (ds1 != null)
        {
            DataView dv = new DataView();
            dv.Table = ds1.Tables[0];
            ULC.DataSource = dv;
            ULC.GridDataBound();
            LblTotRec.Text += "~" + dv.Count.ToString();
            
        }
    }
    private void GetDataSpecific()
    {
        GetData();
    }
    protected void BtnImportCompuTax_Click(object sender, EventArgs e)
    {
        // The redirect happens only when HiddenMode parses as true; Convert.ToBoolean accepts only
        // "True" or "False" in any letter case.
        if (Convert.ToBoolean(HiddenMode.Value) == true)
        {
            Response.Redirect("FrmCompuTaxSelect.aspx?" + QueryStringEncryption.EncryptQueryString("CompuTaxPath=F:\\Testing\\comptest08"));
        }
    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        // The same IsLocalUrl check as in Page_Load decides between ExitForm and the switchboard.
        if (Request1.QueryString["ExitForm"] != null && Request1.QueryString["ExitForm"] != "" && IsLocalUrl(Request1.QueryString["ExitForm"]))
            Response.Redirect(Convert.ToString(Request1.QueryString["ExitForm"]));
        else
            Response.Redirect("FrmSwitchBoard.aspx");
    }
    /// <summary>
    /// Returns true only for a relative address. It rejects empty input and anything starting with
    /// "//", "/\" or "\". It also rejects a colon before the first '/', '?' or '#', so "http:x"
    /// fails while "a.aspx?t=1:2" passes. Finally it rejects anything Uri.TryCreate accepts as
    /// absolute.
    /// </summary>
    private static bool IsLocalUrl(string url)
    {
        if (string.IsNullOrEmpty(url))
            return false;
        url = url.Trim();
        if (url.StartsWith("//") || url.StartsWith("/\\") || url.StartsWith("\\"))
            return false;
        int colon = url.IndexOf(':');
        int end = url.IndexOfAny(new char[] { '/', '?', '#' });
        if (colon >= 0 && (end < 0 || colon < end))
            return false;
        Uri absolute;
        return !Uri.TryCreate(url, UriKind.Absolute, out absolute);
    }
    /// <summary>
    /// Lists all parties by sending "MasterDatabase" as the software name; Page_Load has already
    /// set the header from the previous name during this request.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)//Select ALL button
    {
        HdnSwName.Value = "MasterDatabase";
        if (IsOffline == true)
        {
            GetData();
            return;
        }
        GetDataSpecific();
    }
    protected void BtnGroupCode_Click(object sender, EventArgs e)
    {
        // Keeps the chosen group code in session so the reloaded page restores it.
        Session["SelectPartyGroupCodes"] = HdnGroupCode.Value;

        string strRedirectAddress = "FromGroup=true";
        NameValueCollection collections = Request1.QueryString;


        // Each key and value from the query wrapper is appended after FromGroup=true in its
        // original order, so the reloaded page keeps FormName and ExitForm.
        for (int iItemCount = 0; iItemCount < Request1.QueryString.Keys.Count; iItemCount++)
        {

            strRedirectAddress += "&" + Request1.QueryString.GetKey(iItemCount) + "=" + Request1.QueryString[iItemCount];
        }


        Response.Redirect("FrmSelectParty.aspx?" + strRedirectAddress);
    }
    protected void BtnContact_Click(object sender, EventArgs e)
    {
        CalriMex.CommFunctions.frontEndFunctions f1 = new CalriMex.CommFunctions.frontEndFunctions(0);
        Hddnselect.Value = ULC.SelectedValue;
        Session["CodeNo"] = Hddnselect.Value;

        Session["OpenFormName"] = this.ViewState["OpenFormName"].ToString();

        // ComeFrom and GoTo both point to this page, so the contact page can send the user back
        // here.
        String strURl = "ComeFrom=FrmSelectParty.aspx" + "&GoTo=FrmSelectParty.aspx" + "&CodeNo=" + Hddnselect.Value;
        strURl = f1.FQSEncrypt(strURl);
        Response.Redirect("ContactDetails.aspx?" + strURl);
    }


    
}
