/*
 * Shows the party picker: the user chooses a party, then opens it in a module or edits its name,
 * address, bank or contact details. Page_Load first checks whether to forward the request to
 * another party selection page. Otherwise it checks the session user, sets button permissions, and
 * restores the group filter and sort column from session. It also embeds SelectParty.swf and
 * registers the client scripts. Button handlers copy the chosen code from ULC_HSV into Hddnselect,
 * store context in Session and redirect. They rely on Page_Load having already set Request1 and
 * ViewState "OpenFormName". BtnOk uses RedirectOnSelection, which turns the module radio list into
 * session keys and a target page.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class Master_Forms_frmSelectParty : System.Web.UI.Page
{
    private string SoftwareName;
    /// <summary>
    /// Opened by the constructor for every page instance; BtnOk_Click and BtnModifyName_Click run
    /// "Uspindividual" through it to read the party status.
    /// </summary>
    private Microsoft.Practices.EnterpriseLibrary.Data.Database db;
    private Softwares GF;
    private CalriMex.Function.Function Fun;
    private int UserId;
    private bool IsOffline;
    /// <summary>
    /// Built from the raw query string in Page_Load, so it is null until Page_Load runs; handlers
    /// read FormName and ExitForm and copy every key through it when reloading this page.
    /// </summary>
    private QueryStringEncryption Request1;
    private CalriMex.CommFunctions.CodeMonitor cm;
    CalriMex.UserLimits usLimit;
    private CalriMex.CoUserSettings coUser;
    private CalriMex.CoUserSettings.seTtings usSet;

    /// <summary>
    /// Runs before Page_Load on each request, so the database handle and helpers exist before any
    /// handler.
    /// </summary>
    public Master_Forms_frmSelectParty()
    {
        db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        GF = new Softwares();
        Fun = new CalriMex.Function.Function();
        IsOffline = true;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // No-cache makes the browser request the page again rather than show a stored copy of the
        // party list.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Software IDs that stay on this page; a session for any other software, with both
        // Formname and ExitForm in the query, is forwarded instead.
        string[] softIds = { "CYLETEC", "COMPUROC", "COMPUCHK", "COMPUCMA",
            "COMPUXBRL","COMPUPAY","COMPUPAYROLL","COMPUFBT","COMPUAIR"};
        if (Session["Software"] != null &&
            !Array.Exists(softIds, s => s.Equals(Session["Software"].ToString().ToUpper()))
            && Request.QueryString["Formname"] != null && Request.QueryString["ExitForm"] != null)
        {
            string otherParameters = "";
            // Copies every query pair, URL-encoded and each prefixed by "&", after swId=999; a
            // value "../../X.aspx" loses its first three characters and is passed as "../X.aspx".
            for (int i = 0; i < Request.QueryString.Keys.Count; i++)
            {
                string param = Request.QueryString[Request.QueryString.GetKey(i)];
                if (param.StartsWith("../../"))
                {
                    param = param.Substring(3);
                }
                otherParameters += "" + "&" + HttpUtility.UrlEncode(Request.QueryString.GetKey(i)) + "=" + HttpUtility.UrlEncode(param);
            }
            Response.Redirect("~/CalriMexV2/partyselection.aspx?swId=999" + otherParameters);
            return;


        }

        usSet = new CalriMex.CoUserSettings.seTtings();
        coUser = new CalriMex.CoUserSettings();

        // Without SelectParty.swf beside this page, the same query string goes to
        // FrmSelect_Party.aspx; Response.Redirect(url) ends the response, so nothing below runs.
        if (!System.IO.File.Exists(Server.MapPath("SelectParty.swf")))
        {
            Response.Redirect("FrmSelect_Party.aspx?" + Request.QueryString);
        }


        string flashVal = "1";

        if (Session["userid"] == null)
        {
            Response.Redirect("~//Default.aspx");
        }

        // A userid of 0 is accepted only when SoftType is "OFFLINE"; UserId then keeps its default
        // of 0 for the settings, limits and default setup lookups.
        if (Convert.ToInt32(Session["userid"]) != 0)
        {
            UserId = Convert.ToInt32(Session["userid"]);
        }
        else if(Session["SoftType"]==null || Session["SoftType"].ToString() !="OFFLINE")
        {
            Response.Redirect("~//Default.aspx");
        }
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());

        // Session "SoftType" must be set by this point.
        if (Session["SoftType"].ToString().Trim() != "OFFLINE")
        {
            IsOffline = false;
        }
        else
        {
            IsOffline = true;
        }

        usSet = coUser.getUserSetting(UserId);


        usLimit = new CalriMex.UserLimits(UserId);
        // Overwrites the SoftType-based value above with the global online setting.
        IsOffline = !CalriMex.CoSettings.IsOnline;

        SoftwareName = Convert.ToString(Session["Software"]);

        // Permission index 11 controls PelriTo and index 12 the five modify buttons; PelriTo is
        // checked again at the end of Page_Load.
        PelriTo.Enabled = CalriMex.UserPermission.Get(11);
 
        if(!PelriTo.Enabled) 
        {
            PelriTo.ToolTip = "You have no Permission";
        }

        BtnModifyAddress.Enabled = CalriMex.UserPermission.Get(12);
        BtnModifyBank.Enabled = CalriMex.UserPermission.Get(12);
        BtnModifyName.Enabled = CalriMex.UserPermission.Get(12);
        BtnContact.Enabled = CalriMex.UserPermission.Get(12);
        btnFiling.Enabled = CalriMex.UserPermission.Get(12);

        if (!CalriMex.UserPermission.CanAddParty)
        {
            PelriTo.Enabled = false;
        
        }


        // On postback the client may have changed the hidden group code and sort column, so both
        // are copied to session and survive the redirects that reload this page.
        if (IsPostBack)
        {
            if (Session["SelectPartyGroupCodes"] != null)
            {
                if (!Session["SelectPartyGroupCodes"].ToString().Equals(HdnGroupCode.Value))
                {
                    Session["SelectPartyGroupCodes"] = HdnGroupCode.Value;
                }
            }
            else { Session["SelectPartyGroupCodes"] = HdnGroupCode.Value; }


            // An empty HdnCol leaves the stored sort order untouched.
            if (HdnCol.Value != "")
            {
                Session["SPSortOrder"] = HdnCol.Value;
            }
        }

        if (!IsPostBack)
        {


            // On first load the hidden fields are restored from session, the reverse of the
            // postback step above.
            if (Session["SPSortOrder"] != null)
            {
                HdnCol.Value = Session["SPSortOrder"].ToString();
            }


            if (Session["SelectPartyGroupCodes"] != null && Session["SelectPartyGroupCodes"].ToString() != "")
            {
                HdnGroupCode.Value = Session["SelectPartyGroupCodes"].ToString();
            }
            HdnSwName.Value = SoftwareName;

            // For an empty or MasterDatabase software, the list filter comes from Session
            // "ListForSw" when present.
            if (SoftwareName.Equals("") || SoftwareName.ToUpper().Equals("Masterdatabase".ToUpper()))
            {
                if (Session["ListForSw"] != null)
                {
                    HdnSwName.Value = Session["ListForSw"].ToString();
                }
            }

            cm = new CalriMex.CommFunctions.CodeMonitor();
            cm.RemoveCode();

            // Convert.ToString of a missing ExitForm gives "", so Exit then runs history.back() on
            // the client; "return false" stops the postback, so BtnExit_Click does not run.
            if (Convert.ToString(Request1.QueryString["ExitForm"]) == "")
            {
                BtnExit.Attributes.Add("onClick", "javascript:history.back(); return false;");
            }
            // Must be set before FillSoftwareNames, which copies this visibility to the module
            // radio list; the comparison is case-sensitive.
            BtnOk.Visible = (SoftwareName != "MasterDatabase");
            // A FormName in the query becomes the target and is remembered in NextFormUrl. Without
            // one, NextFormUrl must already be in session from an earlier visit.
            if (!string.IsNullOrEmpty(Convert.ToString(Request1.QueryString["FormName"])))
            {
                this.ViewState.Add("OpenFormName", Convert.ToString(Request1.QueryString["FormName"]));
                Session["NextFormUrl"] = Convert.ToString(Request1.QueryString["FormName"]);
            }
            else
            {
                this.ViewState.Add("OpenFormName", Session["NextFormUrl"].ToString());
                Session.Remove("OpenFormName");
            }
        }

        // Any group other than "All", including an empty one, shows "Cancel Selection".
        if (!HdnGroupCode.Value.Equals("All"))
        {
            BtnGroupCode.Text = "Cancel Selection";
        }

        if (!IsPostBack)
        {
            FillSoftwareNames();
            // Sort column priority: session SPSortOrder, then SortIdx from usp_Coo_DefaultSetup
            // for the user, then "1".
            bool sortOrderViaSession = false;
            if (Session["SPSortOrder"] != null && !Session["SPSortOrder"].ToString().Equals(""))
            {
                flashVal = Session["SPSortOrder"].ToString();
                sortOrderViaSession = true;
            }
            if (!sortOrderViaSession)
            {
                CalriMex.CommFunctions.dataConnSQL cn =
                    new CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.sSoftwares.VAT);
                System.Data.DataSet defaultData = cn.FillDataset("usp_Coo_DefaultSetup", "@UserId", UserId);
                if (defaultData != null && defaultData.Tables.Count > 0 && defaultData.Tables[0].Rows.Count > 0)
                {
                    flashVal = defaultData.Tables[0].Rows[0]["SortIdx"].ToString();
                }

            }
            // On postbacks flashVal keeps "1", because the lookups above run only on the first
            // load.
            ULC_HdnCol.Value = flashVal;
        }
        // When Ok is hidden (MasterDatabase), the client function c() clicks Modify Name instead,
        // so a party selection still posts back to a handler.
        string ServerControlIDToClick;
        if (this.BtnOk.Visible)
        { ServerControlIDToClick = this.BtnOk.ClientID; }
        else
        { ServerControlIDToClick = this.BtnModifyName.ClientID; }



        string btnOkClick = "function c(){var bt=document.getElementById('" + ServerControlIDToClick + "'); bt.click();}";
        this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), this.ClientID, btnOkClick, true);

        // These client functions get the hidden fields' client IDs, and their return value decides
        // whether the postback goes ahead.
        BtnGroupCode.Attributes.Add("onclick", "return  grpCode('" + HdnGroupCode.ClientID + "')");
        Button1.Attributes.Add("onclick", "return  swName('" + HdnSwName.ClientID + "')");


        string pageHead = "";
        // Builds the heading from the software name: "COMPUTAX" gives "Compu" + "T" + "ax" =
        // "CompuTax"; any name not starting with COMPU gives "Master".
        if (HdnSwName.Value.ToUpper().StartsWith("COMPU"))
        { pageHead = "Compu" + HdnSwName.Value.ToUpper().Substring(5, 1) + HdnSwName.Value.ToLower().Substring(6); }
        if (pageHead.Trim().Equals("")) { pageHead = "Master"; }

        // pageHead is never empty here, so the heading is set whenever HdnSwName has a value.
        if (!pageHead.Equals("") && HdnSwName.Value != "")
        { lblPageHead.InnerText = "Select Party [" + pageHead + "]"; }
        if (!HdnGroupCode.Value.Equals("All") && !HdnGroupCode.Value.Equals(""))
        {
            lblPageHead.InnerText += " [Group Wise]";
        }

        // Appended as HTML after the InnerText assignments, so only this span is markup.
        lblPageHead.InnerHtml += "<font color=red>   Press [F8] to view Contact Information</font>";

        // fHTML is the complete object tag with the current sort column. fHTML1 and fHTML2 are the
        // text before and after that value, so script can rebuild the tag with another column.
        // flashVal is attribute-encoded and then JavaScript-encoded because it sits in an
        // attribute inside a JS string.
        string str1 = "var fHTML = \"<object id='swfSelectParty' classid='clsid:D27CDB6E-AE6D-11cf-96B8-444553540000' height='84%' width='100%'>"
                                + "<param name='src' value='SelectParty.swf'/><param name='flashVars' value='sortColumn=" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(flashVal)) + "'/></object>\";";
        str1 += " var fHTML1 = \"<object id='swfSelectParty' classid='clsid:D27CDB6E-AE6D-11cf-96B8-444553540000' height='84%' width='100%'>"
                                 + "<param name='src' value='SelectParty.swf'/><param name='flashVars' value='sortColumn=\";";
        str1 += " var fHTML2 = \"'/></object>\";";
        this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "script1", str1, true);

        // The party-limit check runs last, so when both checks fail its tooltip is the one shown.
        if (!CalriMex.UserPermission.CanAddParty)
        {
            PelriTo.ToolTip = "You have no Permission in licencing";
            PelriTo.Enabled = false;
        }


        if(!usLimit.CanAddParty)
        {
            PelriTo.ToolTip = "You have exceed limit of party creation";
            PelriTo.Enabled = false;
        }



        // ViewState "OpenFormName" is set on first load and kept across postbacks; every handler
        // copies it into session.
        Session["OpenFormName"] = this.ViewState["OpenFormName"].ToString();

        // Button1_Click leaves HdnSwName in session for one load only. It is applied here after
        // the heading was built and then removed.
        if (Session["HdnSwName"] != null)
        {
            HdnSwName.Value = Session["HdnSwName"].ToString();
        }

        Session.Remove("HdnSwName");


    }
    /// <summary>
    /// Runs RedirectOnSelection first, which can change Session "Software" and the target page.
    /// SoftN therefore reflects the chosen module: Tax sets "COMPUTAX", while Bal and XBRL store
    /// the integers 3 and 10, which fall to the default "tax".
    /// </summary>
    protected void BtnOk_Click(object Sender, EventArgs E)          
    {
        Hddnselect.Value = ULC_HSV.Value;
        RedirectOnSelection();
        string SoftN = (Session["Software"]).ToString();
        string UIId = Session["UserId"].ToString();

        System.Data.Common.DbCommand cmd = db.GetStoredProcCommand("Uspindividual");
        db.AddInParameter(cmd, "@QryType", DbType.String, "Status");
        db.AddInParameter(cmd, "@CodeNo", DbType.String, System.Convert.ToString(Hddnselect.Value));
        string status = "";
        status = Convert.ToString(db.ExecuteScalar(cmd));
        Session["Status"] = status;
        Session["StatusName"] = Fun.StatusName(status);
        string fieldName = "tax";
        // Maps the software to the party field updated below; unknown names use "tax".
        switch ((SoftN).ToUpper())
        {
            case "COMPUTAX": { fieldName = "tax"; break; }
            case "COMPUTDS": { fieldName = "tds"; break; }
            case "COMPUSERVE": { fieldName = "srv"; break; }
            case "COMPUFBT": { fieldName = "fbt"; break; }
            case "CYLETEC": { fieldName = "vat"; break; }
            case "QUAREVEX": { fieldName = "bal"; break; }
            case "COMPUROC": { fieldName = "roc"; break; }
            case "COMPUCMA": { fieldName = "cma"; break; }
            case "COMPUCHK": { fieldName = "chk"; break; }
            case "COMPUSCAN": { fieldName = "scn"; break; }
            case "COMPUFORM": { fieldName = "frm"; break; }
            default: { fieldName = "tax"; break; }
        }
        // Runs only when the chosen software differs from the list being shown. For example,
        // choosing Tax while listing MasterDatabase updates the party with field "tax".
        if (SoftN != HdnSwName.Value)
        {
            CalriMex.CommFunctions.dataConnSQL objCon = new
                 CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.sSoftwares.VAT);
            objCon.ExecNonQry("usp_Mst_UpdatePartySoftware", "@CodeNo~@FieldNm", Hddnselect.Value, fieldName);
        }

        // A target that IsLocalUrl rejects becomes FrmSwitchBoard.aspx; an empty target stays
        // empty, so the redirect is just the encrypted query on the current path.
        string frmName = Convert.ToString(this.ViewState["OpenFormName"]);
        if (!string.IsNullOrEmpty(frmName) && !IsLocalUrl(frmName))
        {
            frmName = "FrmSwitchBoard.aspx";
        }
        // Offline, the selected code is also sent as RefCodeNo; online, RefCodeNo comes from
        // HdnRefCode.
        if (Session["SoftType"].ToString() == "OFFLINE")
        {
            Response.Redirect(frmName + "?" +
                QueryStringEncryption.EncryptQueryString("CodeNo=" + Hddnselect.Value + "&RefCodeNo=" + Hddnselect.Value));
        }
        else
        {
            Response.Redirect(frmName + "?" +
                QueryStringEncryption.EncryptQueryString("CodeNo=" + Hddnselect.Value + "&RefCodeNo=" + HdnRefCode.Value));
        }
       
        
        
    }


    /// <summary>
    /// Reads the party status to pick the edit form. COMPUTDS always goes to its own page, and any
    /// status outside the three lists below gives no redirect, so the page renders again.
    /// </summary>
    protected void BtnModifyName_Click(object Sender, EventArgs E)
    {
        Hddnselect.Value = ULC_HSV.Value;

        Session["Mode"] = "Update";
        Session["CodeNo"] = Hddnselect.Value;
        Session["OpenFormName"] = this.ViewState["OpenFormName"].ToString();


        System.Data.Common.DbCommand cmd = db.GetStoredProcCommand("Uspindividual");
        db.AddInParameter(cmd, "@QryType", DbType.String, "Status");
        db.AddInParameter(cmd, "@CodeNo", DbType.String, System.Convert.ToString(Hddnselect.Value));
        string status = "";
        status = Convert.ToString(db.ExecuteScalar(cmd));
        Session["Status"] = status;
        Session["StatusName"] = Fun.StatusName(status);
        if (Session["Software"].ToString().ToUpper() == "COMPUTDS")
        {
            Response.Redirect("~/Master/PMPages/FrmPM_TDS.aspx?" + QueryStringEncryption.EncryptQueryString
                ("CodeNo=" + Hddnselect.Value + "&Status=" + status)
                );
            return;
        }



        if (status == "01")
        {
            Response.Redirect("Frmindividual.aspx?" +
                new CalriMex.CommFunctions.frontEndFunctions().FQSEncrypt(
                  "Status=" + status + "&StatusName=" + Fun.StatusName(status) + "&CodeNo=" + Hddnselect.Value)
                  );
        }
        else if (status == "03" || status == "05" || status == "07" || status == "08" || status == "11" || status == "10" || status == "09")
        {
            Response.Redirect("Frmhuf.aspx?" +
               new CalriMex.CommFunctions.frontEndFunctions().FQSEncrypt(
                 "Status=" + status + "&StatusName=" + Fun.StatusName(status) + "&CodeNo=" + Hddnselect.Value)
                );
        }
        else if (status == "12" || status == "13" || status == "14" || status == "16")
        {
            Response.Redirect("Frmcompany.aspx?" +
               new CalriMex.CommFunctions.frontEndFunctions().FQSEncrypt(
                 "Status=" + status + "&StatusName=" + Fun.StatusName(status) + "&CodeNo=" + Hddnselect.Value)
                );
        }
    }
    /// <summary>
    /// Opens the bank form for the selected party with Mode "Insert".
    /// </summary>
    protected void BtnModifyBank_Click(object Sender, EventArgs E)
    {
        Hddnselect.Value = ULC_HSV.Value;
        Session["Mode"] = "Insert";
        Session["OpenFormName"] = this.ViewState["OpenFormName"].ToString();
        Response.Redirect("FrmBank.aspx?" + QueryStringEncryption.EncryptQueryString("CodeNo=" + Hddnselect.Value));
    }
    /// <summary>
    /// Only a non-empty ExitForm that passes IsLocalUrl is followed; anything else returns to
    /// FrmSwitchBoard.aspx.
    /// </summary>
    protected void BtnExit_Click(object Sender, EventArgs E)
    {
        if (Request1.QueryString["ExitForm"] != null && Request1.QueryString["ExitForm"] != ""
            && IsLocalUrl(Convert.ToString(Request1.QueryString["ExitForm"])))
        {
            Response.Redirect(Convert.ToString(Request1.QueryString["ExitForm"]));
        }
        else
        {
            Response.Redirect("FrmSwitchBoard.aspx");
        }
    }
    protected void BtnModifyAddress_Click(object Sender, EventArgs E)
    {
        Hddnselect.Value = ULC_HSV.Value;
        Session["CodeNo"] = Hddnselect.Value;
        Session["OpenFormName"] = this.ViewState["OpenFormName"].ToString();
        Response.Redirect("FrmAddress.aspx?" + QueryStringEncryption.EncryptQueryString("CodeNo=" + Hddnselect.Value));
    }



    /// <summary>
    /// Clears Type and sets Mode "Insert" before the status form, which starts a new party.
    /// </summary>
    protected void BtnAddNew_Click(object Sender, EventArgs E)
    {
        Hddnselect.Value = ULC_HSV.Value;
        Session["OpenFormName"] = this.ViewState["OpenFormName"].ToString();
        Session["Mode"] = "Insert";
        Session["Type"] = "";
        Response.Redirect("FrmStatus.aspx");
    }

    /// <summary>
    /// Reloads this page with every current query pair. The URL becomes
    /// "FrmSelectParty.aspx?&amp;key=value…", and the next Page_Load applies HdnSwName
    /// "MasterDatabase" once.
    /// </summary>
    protected void Button1_Click(object Sender, EventArgs E)
    {
        Session["ShowAllParties_FLASH"] = "1";
        Session["HdnSwName"] = "MasterDatabase";

        string otherParameters = "";
        for (int i = 0; i < Request1.QueryString.Keys.Count; i++)
        {
            otherParameters += "" + "&" + HttpUtility.UrlEncode(Request1.QueryString.GetKey(i)) + "=" + HttpUtility.UrlEncode(Request1.QueryString[i]);
        }

        Response.Redirect("FrmSelectParty.aspx?" + otherParameters);
    }


    /// <summary>
    /// Saves the chosen group before reloading with FromGroup=true plus the current query pairs;
    /// the next load restores HdnGroupCode from this session value.
    /// </summary>
    protected void BtnGroupCode_Click(object Sender, EventArgs E)
    {

        Session["SelectPartyGroupCodes"] = HdnGroupCode.Value;
        string otherParameters = "FromGroup=true";

        for (int i = 0; i < Request1.QueryString.Keys.Count; i++)
        {
            otherParameters += "" + "&" + HttpUtility.UrlEncode(Request1.QueryString.GetKey(i)) + "=" + HttpUtility.UrlEncode(Request1.QueryString[i]);
        }

        Response.Redirect("FrmSelectParty.aspx?" + otherParameters);
    }




    /// <summary>
    /// Builds the module radio list from permission flags. Item values are the IDs read by
    /// RedirectOnSelection and SetSWRights.
    /// </summary>
    private void FillSoftwareNames()
    {
        int taxSwId = 1;
        Microsoft.Practices.EnterpriseLibrary.Data.Database db2s
            = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        System.Data.Common.DbCommand cmds2s = db2s.GetStoredProcCommand("usp_Coo_DefaultSetup");
        db2s.AddInParameter(cmds2s, "@UserId", DbType.Int32, Convert.ToInt32(Page.Session["UserId"]));
        System.Data.DataSet ttSet = db2s.ExecuteDataSet(cmds2s);
        // VatId defaults to 1 when there is no row or it is null.
        if (ttSet.Tables.Count > 0 && ttSet.Tables[0].Rows.Count > 0 && ttSet.Tables[0].Rows[0]["VatId"] != DBNull.Value)
        {
            taxSwId = Convert.ToInt32(ttSet.Tables[0].Rows[0]["VatId"]);
        }

        RbtnSwList.Items.Clear();
        if (CalriMex.UserPermission.Get(0))
        {
            RbtnSwList.Items.Add(new ListItem("Tax", "1"));
        }
        if (CalriMex.UserPermission.Get(1))
        {
            RbtnSwList.Items.Add(new ListItem("Tds-24", "201"));
            RbtnSwList.Items.Add(new ListItem("Tds-26", "202"));
        }
        if (CalriMex.UserPermission.Get(2))
        {
            RbtnSwList.Items.Add(new ListItem("Bal", "3"));
        }
        if (CalriMex.UserPermission.Get(3))
        {
            RbtnSwList.Items.Add(new ListItem("Fbt", "4"));
        }
        if (CalriMex.UserPermission.Get(4))
        {
            RbtnSwList.Items.Add(new ListItem("Serve", "5"));
        }
        if (CalriMex.UserPermission.Get(5))
        {
            // VatId 1, 2 or 3 gives value 611, 621 or 631; any other VatId adds no VAT item even
            // with permission 5.
            switch (taxSwId)
            {
                case 1:
                    RbtnSwList.Items.Add(new ListItem("VAT", "611")); break;
                case 2:
                    RbtnSwList.Items.Add(new ListItem("VAT", "621")); break;
                case 3:
                    RbtnSwList.Items.Add(new ListItem("VAT", "631")); break;
            }
        }
        if (CalriMex.UserPermission.Get(6))
        {
            RbtnSwList.Items.Add(new ListItem("ROC", "7"));
        }
        if (CalriMex.UserPermission.Get(7))
        {
            RbtnSwList.Items.Add(new ListItem("Cma", "8"));
        }
        if (CalriMex.UserPermission.Get(39))
        {
            RbtnSwList.Items.Add(new ListItem("Payroll", "11"));
        }
        if (CalriMex.UserPermission.Get(8))
        {
            RbtnSwList.Items.Add(new ListItem("Chk", "9"));
        }
        if (CalriMex.UserPermission.Get(9))
        {
            RbtnSwList.Items.Add(new ListItem("AIR", "19"));
        }
        // DL, XBRL and Other are always added, so FindByValue("999") below always finds an item.
        RbtnSwList.Items.Add(new ListItem("DL", "98"));

        RbtnSwList.Items.Add(new ListItem("XBRL", "10"));
        RbtnSwList.Items.Add(new ListItem("Other", "999"));


        RbtnSwList.RepeatLayout = RepeatLayout.Flow;
        RbtnSwList.RepeatDirection = RepeatDirection.Horizontal;

        // With "Other" preselected, an untouched list keeps the FormName target, because 999
        // matches no case in RedirectOnSelection.
        RbtnSwList.Items.FindByValue("999").Selected = true;
        RbtnSwList.Visible = BtnOk.Visible;
        foreach (ListItem item in RbtnSwList.Items)
        {
            item.Attributes.Add("onclick", "getPartyList();");
            item.Attributes.Add("SwName", item.Text);
        }

    }

    /// <summary>
    /// Turns a list value into a software ID: 999 returns without touching SwRights, values above
    /// 99 use their first digit (201 gives 2, 611 gives 6), 19 gives 1, and others are used as they
    /// are. Stores the first cell of the rights query, or "" when no row comes back.
    /// </summary>
    private void SetSWRights(int SwIds)
    {
        int CSwId = 1;
        if (SwIds == 999)
        { return; }
        if (SwIds > 99)
        {
            CSwId = Convert.ToInt16(SwIds.ToString().Substring(0, 1));
        }
        else if (SwIds == 19)
        {
            CSwId = 1;
        }
        else
        {
            CSwId = SwIds;
        }
        string swRights = "";
        Microsoft.Practices.EnterpriseLibrary.Data.Database db1
            = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        System.Data.Common.DbCommand cmds1 = db1.GetStoredProcCommand("usp_coo_UserFeatureRights");
        db1.AddInParameter(cmds1, "@userid", DbType.Int32, Page.Session["UserId"]);
        db1.AddInParameter(cmds1, "@Softwareid", DbType.Int16, CSwId);
        db1.AddInParameter(cmds1, "@QryType", DbType.Int16, 2);
        System.Data.DataSet ds1 = db1.ExecuteDataSet(cmds1);
        if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
        {
            swRights = ds1.Tables[0].Rows[0][0].ToString();
        }
        Page.Session["SwRights"] = swRights;
    }


    /// <summary>
    /// Without a selection the value is 1 (Tax). Each case sets the session keys its module needs
    /// and records the start page as the new target; an unmatched value leaves the target
    /// unchanged.
    /// </summary>
    private void RedirectOnSelection()
    {
        int SwId = 1;
        if (RbtnSwList.SelectedIndex >= 0)
        {
            SwId = Convert.ToInt16(RbtnSwList.SelectedValue);
        }
        string partyCode = Hddnselect.Value;
        SetSWRights(SwId);
        switch (SwId)
        {
            case 1:
                {
                    // Takes the four characters at positions 5–8 of FinancialYear, so it must be
                    // at least nine characters long.
                    int finYear1 = Convert.ToInt32(Page.Session["FinancialYear"].ToString().Substring(5, 4));
                    Page.Session["ConDBSal"] = new CalriMex.Function.Function().GetDatabaseString(
                        1, finYear1);



                    Page.Session["MasterExist"] = true;
                    Page.Session["Software"] = "COMPUTAX";
                    Page.Session["Soft"] = "TAX";
                    Page.Session["TaxUserId"] = Page.Session["UserId"];
                    Page.Session["AssYear"] = finYear1;
                    SetPageInViewState("~/Tax/frmComputation.aspx");
                    break;
                }
            case 201:
                {
                    // With N as the last four characters of FinancialYear, TDSAssYear becomes
                    // "N-(N+1)"; the same rule is used for 24Q and 26Q.
                    Page.Session["TDSAssYear"] = Session["FinancialYear"].ToString().Substring(Session["FinancialYear"].ToString().Length - 4, 4)
                                               + "-" + Convert.ToString(Convert.ToInt16(Session["FinancialYear"].ToString().Substring(Session["FinancialYear"].ToString().Length - 4, 4)) + 1);
                    Page.Session["DeductorCode"] = partyCode;
                    Page.Session["Software"] = "COMPUTDS";
                    Page.Session["Soft"] = "TDS";
                    Page.Session["FormNo"] = "24Q";
                    SetPageInViewState("~/TDS/Form24/Home_Form24New.aspx");
                    break;
                }
            case 202:
                {
                    Page.Session["TDSAssYear"] = Session["FinancialYear"].ToString().Substring(Session["FinancialYear"].ToString().Length - 4, 4)
                                               + "-" + Convert.ToString(Convert.ToInt16(Session["FinancialYear"].ToString().Substring(Session["FinancialYear"].ToString().Length - 4, 4)) + 1);
                    Page.Session["DeductorCode"] = partyCode;
                    Page.Session["Software"] = "COMPUTDS";
                    Page.Session["Soft"] = "TDS";
                    Page.Session["FormNo"] = "26Q";
                    SetPageInViewState("~/TDS/Form26/Home_Form26.aspx");
                    break;
                }
            case 3:
                {
                    Page.Session["Software"] = 3;
                    Page.Session["BalCodeNo"] = partyCode;
                    SetPageInViewState("~/QuareVex/BalSwitchBoard.aspx");
                    break;
                }
            case 10:
                {
                    Page.Session["Software"] = 10;
                    Page.Session["BalCodeNo"] = partyCode;
                    SetPageInViewState("~/CompuXBRL/BalSwitchBoard.aspx");
                    break;
                }
            case 7:
                {
                    Page.Session["Roc_ClientId"] = partyCode;
                    // ROC uses the first four characters of FinancialYear rather than the later
                    // part used by the other modules.
                    Page.Session["Roc_FinYear"] = Page.Session["FinancialYear"].ToString().Substring(0, 4);
                    SetPageInViewState("~/CompuRoc/PartyHome.aspx");
                    break;
                }
            case 611:
                {
                    Page.Session["VATqtr"] = "1";
                    Page.Session["VatForCheck"] = "0";
                    Page.Session["VatFNO"] = "10";
                    SetPageInViewState("~/CyleTec/RVAT/PermanentInfo/FrmRvatPermanentInfo.aspx");
                    break;
                }
            case 621:
                {
                    Page.Session["FNO"] = "24";
                    Page.Session["AssYear"] = Convert.ToInt32(Page.Session["FinancialYear"].ToString().Substring(5, 4));
                    SetPageInViewState("~/CyleTec/UPVAT/DefaultUPvat.aspx");
                    break;
                }
            case 631:
                {
                    int finYear2 = Convert.ToInt32(Page.Session["FinancialYear"].ToString().Substring(5, 4));
                    Page.Session["MPVatQuarter"] = "1";
                    Page.Session["FNO"] = "10or5or4B";
                    Page.Session["AssYear"] = finYear2;
                    SetPageInViewState("~/CyleTec/MPVAT/Default.aspx");
                    break;
                }
            case 4:
                {
                    int finYear3 = Convert.ToInt32(Page.Session["FinancialYear"].ToString().Substring(5, 4));
                    Page.Session["AssYear"] = finYear3;
                    Page.Session["ClientId"] = partyCode;
                    Page.Session["Soft"] = "FBT";
                    SetPageInViewState("~/CompuFbt/frmComputation.aspx");
                    break;
                }
            case 5:
                {
                    Page.Session["STaxSrNo"] = 1;
                    SetPageInViewState("~/CompuServe/frmComputation.aspx");
                    break;
                }

            case 9:
                {
                    int finYear5 = Convert.ToInt32(Page.Session["FinancialYear"].ToString().Substring(5, 4));
                    Page.Session["ChkAssYear"] = finYear5;
                    Page.Session["ClientCode"] = partyCode;
                    SetPageInViewState("~/CompuChk/Computation/FrmAssessmentOrderDetails.aspx");
                    break;
                }

            case 11:
                {
                    SetPageInViewState("~/Payroll/default.aspx");
                    break;
                }

            case 99:
                {
                    SetPageInViewState("Test_co_accgrid.aspx");
                    break;

                }
            case 19:
                {
                    SetPageInViewState("~/Tax/AIR/Default.aspx"); break;
                }
            case 98:
                {
                    SetPageInViewState("~/DepartmentalLetter/DefaultDL.aspx"); break;
                }
        }

    }

    /// <summary>
    /// BtnOk_Click reads this ViewState value as its redirect target, and Page_Load copies it into
    /// Session "OpenFormName".
    /// </summary>
    private void SetPageInViewState(string pagePatH)
    {
        this.ViewState["OpenFormName"] = pagePatH;
    }

    private static bool IsLocalUrl(string url)
    {
        if (string.IsNullOrEmpty(url)) return false;
        string u = url.Trim();
        foreach (char ch in u)
        {
            if (char.IsControl(ch)) return false;
        }
        if (u.StartsWith("//") || u.StartsWith("\\\\") || u.StartsWith("/\\") || u.StartsWith("\\/")) return false;
        Uri parsed;
        return !Uri.TryCreate(u, UriKind.Absolute, out parsed);
    }

    /// <summary>
    /// ComeFrom and GoTo both name this page, and the pairs are encrypted with FQSEncrypt before
    /// ContactDetails.aspx is opened for the selected party.
    /// </summary>
    protected void BtnContact_Click(object sender, EventArgs e)
    {
        CalriMex.CommFunctions.frontEndFunctions frntF = new CalriMex.CommFunctions.frontEndFunctions(0);
        Hddnselect.Value = ULC_HSV.Value;
        Session["CodeNo"] = Hddnselect.Value;
        Session["OpenFormName"] = this.ViewState["OpenFormName"].ToString();
        string otherParameters = "ComeFrom=FrmSelectParty.aspx&GoTo=FrmSelectParty.aspx&CodeNo=" + Hddnselect.Value;
        otherParameters = frntF.FQSEncrypt(otherParameters);
        Response.Redirect("ContactDetails.aspx?" + otherParameters);
    }
}
