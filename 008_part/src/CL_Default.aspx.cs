/*
 * Lists the letters and documents created for a party and the templates they come from. Templates
 * sit in category tabs and are filtered by software kind, assessment year and party. Page_Load
 * rebuilds the data connections, adds browser-side permission and selection checks to each button
 * and reads saved state from session. Only on the first load does it restore earlier selections
 * and call setBorder, which fills the template lists and the document grid. Before sending the
 * user to an editor or selection page, the buttons write the current choices into session through
 * SetSession for documents or SetSessionTemp for templates. RemoveSessions clears those keys on
 * exit.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;

using CalriMex;
using CalriMex.CommFunctions;

using System.IO;

using so = Calrimex_DocLib.Document;
using word = Calrimex_DocLib.DocLib;

public partial class CL_Default : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    /// <summary>
    /// Shared helper used to put dates into the date boxes and to pick a combo item by value.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions();
    /// <summary>
    /// Created again in Page_Load on every request, so every handler that runs after the load has a
    /// live connection object.
    /// </summary>
    dataConnSQL dcn;
    dataConnSQL mDcn;
    private string constr;
    /// <summary>
    /// Party code taken from the query string or from session, or "0" when neither has one; set by
    /// SetsCodeNo and passed to the document query.
    /// </summary>
    private string sCodeNo = "";
    /// <summary>
    /// Kept in the form "start - end" or as a bare start year from session; fillAssYear reads only
    /// its first four characters.
    /// </summary>
    private string AssYear = "";
    private string sUserId = "";
    /// <summary>
    /// Replaced on every load by the vatId column of the user's default setting row, so this value
    /// only matters until that read.
    /// </summary>
    private string VatStateId = "2";//Default is Kar :2

    /// <summary>
    /// Software filter for templates. For VAT it becomes the VAT value times ten plus VatStateId,
    /// so state 2 gives VAT*10+2.
    /// </summary>
    private int nSoftId = 2;
    private sSoftwares sType = sSoftwares.Tax;

    #region "Web Event Procedures"

    /// <summary>
    /// Runs on every request. Permission flags, client scripts and panel visibility are rebuilt
    /// each time, but saved selections and the lists are restored only on the first request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        mDcn = new dataConnSQL(0, 0);
        frn.SetDateText(txtCreateDate);
        Page.DataBind();
        frn.SetDateText(txtFileDate);
        ScriptManager scriptManager = ScriptManager.GetCurrent(this);
        // Buttons inside an AJAX update panel must be registered for a full postback, because
        // Preview and Print add startup script and hidden field values that a partial update would
        // not deliver as needed.
        scriptManager.RegisterPostBackControl(BtnPreview);
        scriptManager.RegisterPostBackControl(BtnPrint);

        // Must run before fillAssYear, which reads the AssYear this sets.
        SetsCodeNo();

        //**** USER PERMISSIONS

        HdnPrint.Value = Convert.ToBoolean(UserPermission.Get((int)core.TFirmPermission.CreateLetterPrint)).ToString();
        // These hidden fields carry "True" or "False", and the client scripts below compare them
        // to the string 'False' to block the postback.
        HdnCreate.Value = Convert.ToBoolean(UserPermission.Get((int)core.TFirmPermission.CreateLetter)).ToString();
        HdnDelete.Value = Convert.ToBoolean(UserPermission.Get((int)core.TFirmPermission.CreateLetterDelete)).ToString();
        
        // Returning false from the onclick cancels the postback. A template action needs a
        // selection in at least one of the three template lists, and it deletes only after the
        // user confirms.
        BtnTempDelete.Attributes.Add("onclick", "if (" + HdnDelete.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};" +
                                                "if(" + LstRefund.ClientID + ".selectedIndex=='-1' && " + LstStay.ClientID + ".selectedIndex=='-1' && " + LstWiddDeed.ClientID + ".selectedIndex=='-1' ){alert('Please Select Form From List of Available Forms'); return false;};" +
                                                " return confirm('Are you sure you want to delete this Template');");

        // Document actions need HdnFormId to be filled by clicking a grid row first.
        BtnDelete.Attributes.Add("onclick", "if (" + HdnDelete.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};if( " +
                HdnFormId.ClientID + ".value =='') {alert('Please Select Form From List of document'); return false;};" +
                " return confirm('Are you sure you want to delete this record');");
        BtnPreview.Attributes.Add("onclick", "if (" + HdnPrint.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};if( " +
                HdnFormId.ClientID + ".value =='') {alert('Please Select Form From List of document'); return false;}");
        BtnPrint.Attributes.Add("onclick", "if (" + HdnPrint.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};if( " +
                HdnFormId.ClientID + ".value =='') {alert('Please Select Form From List of document'); return false;}");
        // The outcome of the client ShowMsg call decides whether the edit postback goes ahead; the
        // same pattern is used for the template and create buttons below.
        BtnEdit.Attributes.Add("onclick", "if (" + HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};if( " +
                HdnFormId.ClientID + ".value =='') {alert('Please Select Form From List of document'); return false;}; return ShowMsg('0','0','Modi');");

        BtnTempModify.Attributes.Add("onclick", "if (" + HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};" +
                "if(" + LstRefund.ClientID + ".selectedIndex=='-1' && " + LstStay.ClientID + ".selectedIndex=='-1' && " + LstWiddDeed.ClientID + ".selectedIndex=='-1' ){alert('Please Select Form From List of Available Forms'); return false;};" +
                " return ShowMsg('0','1','Modi');");

        BtnCreate.Attributes.Add("onclick", "if (" + HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};if(" + LstRefund.ClientID + ".selectedIndex=='-1' && " + LstStay.ClientID + ".selectedIndex=='-1' && " + LstWiddDeed.ClientID + ".selectedIndex=='-1' ){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('1','0','New');");

        BtnTempNew.Attributes.Add("onclick", "if (" + HdnCreate.ClientID + ".value=='False' ){alert('You Do Not Have Permission For This Operation'); return false;};if(" + LstRefund.ClientID + ".selectedIndex=='-1' && " + LstStay.ClientID + ".selectedIndex=='-1' && " + LstWiddDeed.ClientID + ".selectedIndex=='-1' ){alert('Please Select Form From List of Available Forms'); return false;}; return ShowMsg('1','1','New');");

        // Switches the client and group pickers on the browser side; the server mirrors the same
        // visibility rules at the end of this method.
        RdoClient.Attributes.Add("onclick", "SetButton(" + ButtonSelClient.ClientID + "," + ButtonSelGroup.ClientID + "," + BtnNewSelection.ClientID + "," + DDLClient.ClientID + "," + DDLGroup.ClientID + " )");
        // Button6 and Button5 post the creation and filing dates, and these checks block an empty
        // date before the server tries to parse it.
        Button6.Attributes.Add("onclick", "if(" + txtCreateDate.ClientID + ".value==''){alert('Enter Creation Date');return false;} return true;");
        Button5.Attributes.Add("onclick", "if(" + txtFileDate.ClientID + ".value==''){alert('Enter File Date');return false;} return true;");
        LiteralMsg.Text = "";
        
        // With no logged-in user the id is "0", and that is what gets parsed into the
        // default-setting lookup below.
        if (Session["UserId"] != null)
            HdnUID.Value = Session["UserId"].ToString();
        else
            HdnUID.Value = "0";

        DataRow dr = UserPermission.DefaultSetting(Convert.ToInt32(HdnUID.Value.ToString()));
        VatStateId = dr["vatId"].ToString();


        // HdnSoftId is only refreshed when a software kind is in session; otherwise it keeps its
        // posted value.
        if (Session["SoftNo"] != null)
        {
            nSoftId = Convert.ToInt16(Session["SoftNo"]);
            sType = (sSoftwares)Session["SoftNo"];
            // Only VAT is expanded by state. For example, VatStateId "2" turns the VAT number n
            // into n*10+2.
            if (nSoftId == (int)sSoftwares.VAT)
                nSoftId = nSoftId * 10 + Convert.ToInt16(VatStateId.ToString());
            HdnSoftId.Value = nSoftId.ToString();
        }
        // SetSession and SetSessionTemp call ToString on this key, so it needs a value before any
        // handler runs.
        if (Session["SoftType"] == null)
            Session["SoftType"] = "OFFLINE";

        scriptManager = ScriptManager.GetCurrent(this);
        scriptManager.RegisterPostBackControl(BtnPreview);
        // A missing session key converts to 0 through Convert.ToInt16, so on a first visit every
        // radio list starts at its first item.
        if (!IsPostBack)
        {
            FillCombo();
            if (Convert.ToInt16(Session["CLClient"]) > 0)
                RdoClient.SelectedIndex = Convert.ToInt16(Session["CLClient"]);
            else
                RdoClient.SelectedIndex = 0;
            RdoSort.SelectedIndex = Convert.ToInt16(Session["CLSort"]);
            RadioButtonListAssYear.SelectedIndex = Convert.ToInt16(Session["CLRdoAss"]);
            RadioButtonListSoft.SelectedIndex = Convert.ToInt16(Session["CLSoftOption"]);
            if (Session["UserId"] != null)
                HdnUserId.Value = Session["UserId"].ToString();

            if (Session["ActiveXVersion"] != null)
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                ActiveXVersion.Value = "1";

            if (Convert.ToInt16(Session["CLTabIndex"]) > 0)
                TabContainer1.ActiveTabIndex = Convert.ToInt16(Session["CLTabIndex"]);
            else
                TabContainer1.ActiveTabIndex = 0;

            // Year items are added only on the first load; view state keeps them across postbacks.
            fillAssYear();

            // setBorder also fills the template lists and the grid. On postbacks the handlers that
            // change data call fillTmpl and FillGrid themselves.
            if (Session["SoftNo"] != null)
                setBorder((sSoftwares)Session["SoftNo"]);
            else
                setBorder(sSoftwares.Tax);
        }

        // Index 1 selects a single client and index 3 a group; the new-selection button serves
        // both, while each picker shows only for its own case.
        if (RdoClient.SelectedIndex == 1 || RdoClient.SelectedIndex == 3)
            BtnNewSelection.Style.Add(HtmlTextWriterStyle.Display, "inline");
        else
            BtnNewSelection.Style.Add(HtmlTextWriterStyle.Display, "none");
        if (RdoClient.SelectedIndex == 1)
        {
            ButtonSelClient.Style.Add(HtmlTextWriterStyle.Display, "inline");
            DDLClient.Style.Add(HtmlTextWriterStyle.Display, "inline");
        }
        else
        {
            ButtonSelClient.Style.Add(HtmlTextWriterStyle.Display, "none");
            DDLClient.Style.Add(HtmlTextWriterStyle.Display, "none");
        }

        if (RdoClient.SelectedIndex == 3)
        {
            ButtonSelGroup.Style.Add(HtmlTextWriterStyle.Display, "inline");
            DDLGroup.Style.Add(HtmlTextWriterStyle.Display, "inline");
        }
        else
        {
            ButtonSelGroup.Style.Add(HtmlTextWriterStyle.Display, "none");
            DDLGroup.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
    }

    /// <summary>
    /// Rebinds the document grid from the current filters. SetSession runs first so that session
    /// mirrors the filters used for this query.
    /// </summary>
    private void FillGrid()
    {
        SetSession();
        string ay = "";
        int nSoftIdT = 0;// First If Not Selected ALL It Will Display ALL Software Documents
        // The second option limits the grid to the software kind in session; otherwise 0 asks for
        // documents of all software kinds.
        if (RadioButtonListSoft.SelectedIndex == 1)
            nSoftIdT = Convert.ToInt16(Session["SoftNo"]);
        // "0" stands for all years when the year filter is off.
        if (RadioButtonListAssYear.SelectedIndex == 1)
            ay = DCLAssYear.SelectedValue;
        else
            ay = "0";

        // Parameter names are joined with '~' and must match the order of the values array.
        DataSet ds = dcn.FillDataset("usp_cl_GetCreatedLetters", "@UserId~@partyCode~@AssYear~@SoftId", new Object[] { HdnUserId.Value, sCodeNo, ay, nSoftIdT });

        // When no table comes back, the grid keeps whatever it showed before.
        if (ds.Tables.Count > 0)
        {
            GrvCreatedForms.DataSource = ds.Tables[0];
            GrvCreatedForms.DataBind();
        }
    }
    /// <summary>
    /// Adds one item per year from 2000 to the current year. The text is "i - i+1" and the value is
    /// the start year i, which is what SetSession later stores as CLAssYear.
    /// </summary>
    private void fillAssYear()
    {
        int start = 2000;
        int end = DateTime.Now.Year;
        for (int i = start; i <= end; i++)
            DCLAssYear.Items.Add(new ListItem(i.ToString() + " - " + Convert.ToString(i + 1), i.ToString()));
        // Selects the item whose value equals the first four characters of AssYear, which is the
        // start year in both of the forms AssYear can hold.
        frn.findcombovalue(DCLAssYear, AssYear.Substring(0, 4), true);
    }
    /// <summary>
    /// Works out the party code and assessment year for this request. The query string wins over
    /// session for the party, and session wins over the calendar for the year.
    /// </summary>
    private void SetsCodeNo()
    {
        sCodeNo = "";
        if (Request.QueryString.Count > 0 && Request.QueryString["CodeNo"] != null)
            sCodeNo = Request.QueryString["CodeNo"];

        // A code from the query string is saved to session so that later postbacks without the
        // query string keep the same party.
        if (sCodeNo.Trim() == "")
            if (Session["CLPartyCode"] != null)
                sCodeNo = (string)Session["CLPartyCode"];
            else
                sCodeNo = "0";
        else
            Session["CLPartyCode"] = sCodeNo;

        // The return keeps a saved year from being replaced by the computed one.
        if ((string)Session["CLAssYear"] != null)
        {
            AssYear = Session["CLAssYear"].ToString();
            return;
        }

        int intCurrentYear = DateTime.Now.Year;
        int intCurrentMonth = (DateTime.Now.Month);

        // January to March belongs to the year that began the previous calendar year. In February
        // of year Y this gives "Y-1 - Y"; in April it gives "Y - Y+1".
        if ((intCurrentMonth >= 1) && (intCurrentMonth <= 3))
            AssYear = (intCurrentYear - 1).ToString() + " - " + intCurrentYear.ToString();
        else
            AssYear = Convert.ToString(intCurrentYear.ToString() + " - " + Convert.ToString(intCurrentYear + 1));
    }

    /// <summary>
    /// Runs one query and fills the template list on every tab from the same dataset. The
    /// positional Controls indexes and the casts depend on each tab holding its list at
    /// Controls[1].Controls[1] and its header panel at Controls[0].Controls[1].
    /// </summary>
    private void fillTmpl()
    {
        DataSet ds = dcn.FillDataset("usp_cl_GetCagegoryNForms");
        for (int i = 0; i < TabContainer1.Controls.Count; i++)
        {
            Control lst2 = TabContainer1.Controls[i].Controls[1].Controls[1];
            ListBox lst = (ListBox)lst2;
            fillList(ds, lst);
            (((Panel)TabContainer1.Controls[i].Controls[0].Controls[1]))
            .Width = Unit.Pixel(90);
            (((Panel)TabContainer1.Controls[i].Controls[0].Controls[1]))
            .Style.Add(HtmlTextWriterStyle.TextAlign, "Center");
            (((Panel)TabContainer1.Controls[i].Controls[0].Controls[1]))
            .Style.Add(HtmlTextWriterStyle.FontSize, "9px");
        }
    }

    /// <summary>
    /// Filters the second table of the dataset to this list's category and the current software id.
    /// The category id is kept in the list's DataMember; for example, DataMember "3" with nSoftId 2
    /// keeps rows of category 3 and software 2.
    /// </summary>
    private void fillList(DataSet ds, ListBox LstTemplats)
    {
        DataView dv = ds.Tables[1].DefaultView;
        dv.RowFilter = "categoryid=" + LstTemplats.DataMember + "and  softid=" + nSoftId;
        LstTemplats.DataTextField = "FormName";
        LstTemplats.DataValueField = "FormId";
        LstTemplats.DataSource = dv;
        LstTemplats.DataBind();
    }

    /// <summary>
    /// Saves the page's document-mode state into session for the editor and return pages; CLFORTEMP
    /// false marks document mode.
    /// </summary>
    protected void SetSession()
    {
        Control lst2 = TabContainer1.Controls[TabContainer1.ActiveTabIndex].Controls[1].Controls[1];
        ListBox lst = (ListBox)lst2;

        if (Session["UserId"] != null)
            HdnUserId.Value = Session["UserId"].ToString();
        else
            HdnUserId.Value = "0";
        // In offline mode the user id is forced to "0", so the document query is not limited to
        // one user.
        if (Session["SoftType"].ToString().ToUpper() == "OFFLINE")
            HdnUserId.Value = "0";

        Session["CLFORTEMP"] = false;
        Session["CLSort"] = RdoSort.SelectedIndex;
        Session["CLClient"] = RdoClient.SelectedIndex;
        Session["CLRdoAss"] = RadioButtonListAssYear.SelectedIndex;
        Session["CLSoftOption"] = RadioButtonListSoft.SelectedIndex;
        Session["SoftNo"] = sType;
        Session["CLSoftID"] = HdnSoftId.Value;
        Session["CLTabIndex"] = TabContainer1.ActiveTabIndex;
        Session["CLUserId"] = HdnUserId.Value;
        Session["CLPartyCode"] = sCodeNo;
        Session["CLAssYear"] = DCLAssYear.SelectedValue;
        // SelSetId is written only for the client or group choices, so other choices leave any
        // earlier value in place.
        if (RdoClient.SelectedIndex == 1)
            Session["SelSetId"] = DDLClient.SelectedValue;
        else if (RdoClient.SelectedIndex == 3)
            Session["SelSetId"] = DDLGroup.SelectedValue;

        // A clicked grid row fills these hidden fields. With neither one set, both keys get 0 so
        // the next page sees no selection.
        if (HdnFormId.Value != "" || HdnDocId.Value != "")
        {
            Session["CLEditFormId"] = HdnDocId.Value;
            Session["CLFORMID"] = HdnFormId.Value;
        }
        else
        {
            Session["CLEditFormId"] = 0;
            Session["CLFORMID"] = 0;
        }
    }

    /// <summary>
    /// Clears the session keys this page uses. AssYear, ClientId and CurrYear are kept when an
    /// ExitForm return address is given, so the page being returned to still finds them.
    /// </summary>
    protected void RemoveSessions()
    {
        Session.Remove("CLSort");
        Session.Remove("CLRdoAss");
        Session.Remove("SoftNo");
        Session.Remove("CLSoftOption");
        Session.Remove("CLTabIndex");
        Session.Remove("CLUserId");
        Session.Remove("CLPartyCode");
        Session.Remove("CLAssYear");
        Session.Remove("CLEditFormId");
        Session.Remove("CLFORMID");
        Session.Remove("CLBT");
        Session.Remove("SelSetId");
        if( Request.QueryString["ExitForm"] == null )
        {
            Session.Remove("AssYear");
            Session.Remove("ClientId");
            Session.Remove("CurrYear");
        }
    }

    /// <summary>
    /// Template-mode version of SetSession. It also saves the active tab's category id and the
    /// selected template id. CLEditFormId is always 0 here, and callers change keys afterwards
    /// where they need to.
    /// </summary>
    protected void SetSessionTemp()
    {
        Control lst2 = TabContainer1.Controls[TabContainer1.ActiveTabIndex].Controls[1].Controls[1];
        ListBox lst = (ListBox)lst2;
        if (Session["UserId"] != null)
            HdnUserId.Value = Session["UserId"].ToString();
        else
            HdnUserId.Value = "0";

        if (Session["SoftType"].ToString().ToUpper() == "OFFLINE")
            HdnUserId.Value = "0";
        Session["CLFORTEMP"] = true;
        Session["CLSort"] = RdoSort.SelectedIndex;
        Session["CLClient"] = RdoClient.SelectedIndex;
        Session["CLRdoAss"] = RadioButtonListAssYear.SelectedIndex;
        Session["CLSoftOption"] = RadioButtonListSoft.SelectedIndex;
        Session["SoftNo"] = sType;
        Session["CLSoftID"] = HdnSoftId.Value;
        Session["CLCatId"] = lst.DataMember;
        Session["CLTabIndex"] = TabContainer1.ActiveTabIndex;
        Session["CLUserId"] = HdnUserId.Value;
        Session["CLAssYear"] = DCLAssYear.SelectedValue;
        Session["CLPartyCode"] = sCodeNo;
        if (lst.SelectedIndex != -1)
        {
            Session["CLEditFormId"] = 0;
            Session["CLFORMID"] = lst.SelectedValue;
        }
        else
        {
            Session["CLEditFormId"] = 0;
            Session["CLFORMID"] = 0;
        }
        if (RdoClient.SelectedIndex == 1)
            Session["SelSetId"] = DDLClient.SelectedValue;
        else if (RdoClient.SelectedIndex == 3)
            Session["SelSetId"] = DDLGroup.SelectedValue;
    }
    #endregion
    #region "Button Event Procedures"


    /// <summary>
    /// Saves template state, then puts the selected template in CLEditFormId so the editor opens it
    /// for change. The editor page depends on IsActiveX.
    /// </summary>
    protected void BtnTempModify_Click(object sender, EventArgs e)
    {
        Control lst2 = TabContainer1.Controls[TabContainer1.ActiveTabIndex].Controls[1].Controls[1];
        ListBox lst = (ListBox)lst2;
        SetSessionTemp();
        if (lst.SelectedIndex != -1)
        {
            Session["CLEditFormId"] = lst.SelectedValue;

            // Response.Redirect ends the response, so the refills below run only when nothing is
            // selected or the template is protected, and they redraw the page with the message.
            if (!IsDefualt(lst.SelectedValue, lst.DataMember, false))
            {
                LiteralMsg.Text = "";
                if (IsActiveX.Value == "false")
                    Response.Redirect("FrmCLSaveTemplates.aspx");
                else
                    Response.Redirect("FrmEditDocAx.aspx");
            }
        }
        fillTmpl();
        FillGrid();
    }
    /// <summary>
    /// Returns true and sets the page message when the template may not be changed. If query type 2
    /// returns any row, the template counts as a default. When deleting, query type 5 returning
    /// rows means documents still use it.
    /// </summary>
    protected bool IsDefualt(string FormId, string CatId, bool isDelete)
    {
        DataSet ds = dcn.FillDataset("Usp_cl_FormMaster", "@QryType~@FormID~@CategoryID~@SoftId", new Object[] { 2, FormId, CatId, HdnSoftId.Value });
        if (ds.Tables[0].Rows.Count > 0)
        {
            LiteralMsg.Text = "<B>Default Templete Can't be Modified</B>";
            return true;
        }
        if (isDelete)
        {
            ds = dcn.FillDataset("Usp_cl_FormMaster", "@QryType~@FormID~@CategoryID~@SoftId", new Object[] { 5, FormId, CatId, HdnSoftId.Value });
            if (ds.Tables[0].Rows.Count > 0)
            {
                LiteralMsg.Text = "<B>For Delete This Template First Delete the documents created using this Template</B>";
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Reuses template-mode session state, then sets CLFORTEMP back to false so the next page works
    /// on a new document from the selected template.
    /// </summary>
    protected void BtnCreate_Click(object sender, EventArgs e)
    {
        Control lst2 = TabContainer1.Controls[TabContainer1.ActiveTabIndex].Controls[1].Controls[1];
        ListBox lst = (ListBox)lst2;
        SetSessionTemp();
        Session["CLFORTEMP"] = false;
        if (lst.SelectedIndex != -1)
        {
            if (IsActiveX.Value == "false")
                Response.Redirect("FormCLSaveLetter.aspx");
            else
                Response.Redirect("FrmEditDocAx.aspx");
        }
    }

    /// <summary>
    /// Wires each data row to client scripts for hover, selection, delete and edit; header and
    /// footer rows are left alone.
    /// </summary>
    protected void GrvCreatedForms_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
            e.Row.Attributes.Add("onmouseover", "setMouseover(" + e.Row.RowIndex + "," + GrvCreatedForms.ClientID + ")");
            e.Row.Attributes.Add("onmouseout", "setMouseout(" + e.Row.RowIndex + "," + GrvCreatedForms.ClientID + ")");
            // On KeyUD up Of Document Row Delete it's Entery
            e.Row.Attributes.Add("onkeyup", "if(event.keyCode==46){" + BtnDelete.ClientID + ".click();}");

            // Passes the ids of the hidden fields to rowOnClick. Handlers read HdnFormId and
            // HdnDocId and never set them from the grid themselves.
            e.Row.Attributes.Add("onclick", "rowOnClick(" + GrvCreatedForms.ClientID + "," + e.Row.RowIndex +
                "," + HdnFormId.ClientID + "," + HdnDocId.ClientID + "," + HdnAssYear.ClientID + ", " + HdnSoftId.ClientID + "  ,this);");

            // A double click goes through BtnEdit's onclick, so its permission and ShowMsg checks
            // still apply.
            e.Row.Attributes.Add("ondblclick", BtnEdit.ClientID + ".click();");
        }
    }
    /// <summary>
    /// Saves the creation date of the selected document and rebinds the grid.
    /// </summary>
    protected void Button6_Click(object sender, EventArgs e)
    {
        if (HdnFormId.Value != "" || HdnDocId.Value != "")
        {
            int docId;
            // Leaves without any update when the hidden document id is not a whole number, for
            // example when only a form id was set.
            if (!int.TryParse(HdnDocId.Value, out docId))
                return;
            string CreateDate = txtCreateDate.Text;
            // The typed date is reformatted to day, short month name and year; Convert.ToDateTime
            // throws on text it cannot parse.
            if (CreateDate.Length > 0)
                CreateDate = Convert.ToDateTime(CreateDate).ToString("dd-MMM-yyyy");
            else
                CreateDate = null;
            string sqlString = "Update tbl_cl_PartyForms set CreationDate='" + CreateDate + "' where  DocId=" + docId + " ";
            dcn.ExecNonQryText(sqlString);
            FillGrid();
        }
    }
    /// <summary>
    /// Saves the filing date of the selected document and rebinds the grid.
    /// </summary>
    protected void Button5_Click(object sender, EventArgs e)
    {
        if (HdnFormId.Value != "" || HdnDocId.Value != "")
        {
            int docId;
            if (!int.TryParse(HdnDocId.Value, out docId))
                return;
            string FileDate = txtFileDate.Text;
            if (FileDate.Length > 0)
                FileDate = Convert.ToDateTime(FileDate).ToString("dd-MMM-yyyy");
            else
                FileDate = null;
            string sqlString;
            // An empty date box writes SQL null instead of a quoted string.
            if (FileDate != null)
                sqlString = "Update tbl_cl_PartyForms set FiledDate='" + FileDate + "' where DocId=" + docId + " ";
            else
                sqlString = "Update tbl_cl_PartyForms set FiledDate=null where DocId=" + docId + " ";
            dcn.ExecNonQryText(sqlString);
            FillGrid();
        }
    }
    /// <summary>
    /// Saves document state, then opens the selected document in the editor that matches IsActiveX;
    /// with nothing selected it only refreshes the grid.
    /// </summary>
    protected void BtnEdit_Click(object sender, EventArgs e)
    {
        SetSession();
        if (HdnFormId.Value != "" || HdnDocId.Value != "")
        {
            if (IsActiveX.Value == "false")
                Response.Redirect("FormCLSaveLetter.aspx");
            else
                Response.Redirect("FrmEditDocAx.aspx");
        }
        else
        {
            FillGrid();
        }
    }
    /// <summary>
    /// Shows the selected document. GetRtf(0) fills the preview field rather than the print field.
    /// </summary>
    protected void BtnPreview_Click(object sender, EventArgs e)
    {
        SetSession();
        if (HdnFormId.Value != "" || HdnDocId.Value != "")
        {
            GetRtf(0);
        }
        FillGrid();
    }
    /// <summary>
    /// Loads the document row with query type 1 and turns it into document bytes. Without ActiveX,
    /// the bytes are parked in session under CLBT and a report page opens in a new window. With
    /// ActiveX, the bytes go to a hidden field as base64: isPrint 0 or less fills the preview
    /// field, and anything higher fills the print field.
    /// </summary>
    protected void GetRtf( int isPrint)
    {
        string DocName = "";
        string URL = "";
        DataSet CustDs = dcn.FillDataset("usp_cl_PartyForm", "@QryType~@DocId", new Object[] { 1, HdnDocId.Value });
        if (CustDs.Tables[0].Rows.Count > 0)
        {
            byte[] RtfByte = clsClientLetters.openFromFormMaster(CustDs);
            if (IsActiveX.Value == "false")
            {
                DocName = CustDs.Tables[0].Rows[0]["docName"].ToString();

                // The name is URL-encoded for the query string and the whole URL is then escaped
                // for the JavaScript string literal.
                URL = "FrmCLReportAX.aspx?DocName=" + HttpUtility.UrlEncode(DocName);
                Session["CLBT"] = RtfByte;
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "window.open('" + HttpUtility.JavaScriptStringEncode(URL) + "','Preview','');", true);
            }
            else
            {
                if( isPrint <= 0)
                    hdn_RTFCode.Value = Convert.ToBase64String(RtfByte);
                else
                    hdn_RTFPrintCode.Value = Convert.ToBase64String(RtfByte);
            }
        }
        // Clearing the id keeps a later postback from acting on the same document again.
        HdnDocId.Value = "";
    }
    /// <summary>
    /// Deletes the selected document with query type 3. The permission is checked again on the
    /// server because the onclick check only runs in the browser.
    /// </summary>
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        SetSession();
        if ((HdnFormId.Value != "" || HdnDocId.Value != "") && Convert.ToBoolean(UserPermission.Get((int)core.TFirmPermission.CreateLetterDelete)))
        {
            HdnAssYear.Value = DCLAssYear.SelectedValue;
            dcn.ExecNonQry("usp_cl_PartyForm", "@QryType~@DocId", new Object[] { 3, HdnDocId.Value });
        }
        FillGrid();
    }
    /// <summary>
    /// Opens the template editor for the selected template, or only redraws the lists and grid when
    /// none is selected.
    /// </summary>
    protected void BtnTempNew_Click(object sender, EventArgs e)
    {
        Control lst2 = TabContainer1.Controls[TabContainer1.ActiveTabIndex].Controls[1].Controls[1];
        ListBox lst = (ListBox)lst2;
        SetSessionTemp();
        if (lst.SelectedIndex != -1)
            if (IsActiveX.Value == "false")
                Response.Redirect("FrmCLSaveTemplates.aspx");
            else
                Response.Redirect("FrmEditDocAx.aspx");
        fillTmpl();
        FillGrid();
    }
    /// <summary>
    /// Deletes the selected template only with delete permission and when IsDefualt, called with
    /// its delete checks, finds no reason to block it.
    /// </summary>
    protected void BtnTempDelete_Click(object sender, EventArgs e)
    {
        Control lst2 = TabContainer1.Controls[TabContainer1.ActiveTabIndex].Controls[1].Controls[1];
        ListBox lst = (ListBox)lst2;
        SetSessionTemp();
        if (lst.SelectedIndex != -1 && Convert.ToBoolean(UserPermission.Get((int)core.TFirmPermission.CreateLetterDelete)))
            if (!IsDefualt(lst.SelectedValue, lst.DataMember, true))
            {
                LiteralMsg.Text = "";
                dcn.ExecNonQry("Usp_cl_FormMaster", "@QryType~@FormID~@CategoryID~@SoftId", new Object[] { 3, lst.SelectedValue, lst.DataMember, HdnSoftId.Value });
            }
        fillTmpl();
        FillGrid();
    }
    #endregion

    #region "Control Event Procedures"
    /// <summary>
    /// A changed year or year option takes effect by rebinding the grid, which also saves the new
    /// choices through SetSession.
    /// </summary>
    protected void DCLAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    protected void RadioButtonListAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    #endregion

    /// <summary>
    /// Saves the filters, then opens the client selection page with this page as the return target;
    /// the group handler below works the same way with DDLGroup.
    /// </summary>
    protected void ButtonSelClient_Click(object sender, EventArgs e)
    {
        Session["CLSort"] = RdoSort.SelectedIndex;
        Session["CLClient"] = RdoClient.SelectedIndex;
        Session["CLRdoAss"] = RadioButtonListAssYear.SelectedIndex;
        Session["CLSoftOption"] = RadioButtonListSoft.SelectedIndex;
        HdnAssYear.Value =DCLAssYear.SelectedValue;
        Session["CLUserId"] = HdnUserId.Value;
        Session["CLAssYear"] = HdnAssYear.Value;
        Response.Redirect("~/Master/OfficeAssistance/FrmClientSelect.aspx?SelectionId=" + DDLClient.SelectedValue + "&gotopage=~/ClientLetters/DefaultCL.aspx");
    }
    protected void ButtonSelGroup_Click(object sender, EventArgs e)
    {
        Session["CLSort"] = RdoSort.SelectedIndex;
        Session["CLClient"] = RdoClient.SelectedIndex;
        Session["CLRdoAss"] = RadioButtonListAssYear.SelectedIndex;
        Session["CLSoftOption"] = RadioButtonListSoft.SelectedIndex;
        HdnAssYear.Value = DCLAssYear.SelectedValue;
        Session["CLUserId"] = HdnUserId.Value;
        Session["CLAssYear"] = HdnAssYear.Value;
        Response.Redirect("~/Master/OfficeAssistance/FrmClientSelect.aspx?SelectionId=" + DDLGroup.SelectedValue + "&gotopage=~/ClientLetters/DefaultCL.aspx");
    }

    /// <summary>
    /// Makes the given software kind current. It stores the kind in session and in sType, resets
    /// all six menu buttons, highlights the chosen one and sets the label. It then refills the
    /// templates and the grid, which read the new kind.
    /// </summary>
    private void setBorder(sSoftwares ii)
    {
        Session["SoftNo"] = ii;
        sType= ii;
        nSoftId = Convert.ToInt16(Session["SoftNo"]);
        string bc = "ButtonFace";
        string bsc = "Yellow";
        BtnTax.BackColor = System.Drawing.Color.FromName(bc);
        BtnTds.BackColor = System.Drawing.Color.FromName(bc);
        BtnFbt.BackColor = System.Drawing.Color.FromName(bc);
        BtnSer.BackColor = System.Drawing.Color.FromName(bc);
        BtnVat.BackColor = System.Drawing.Color.FromName(bc);
        BtnRoc.BackColor = System.Drawing.Color.FromName(bc);

        // Each case highlights one button and sets the label; a kind outside these cases leaves
        // all buttons unhighlighted and the label unchanged.
        switch (ii)
        {
            case sSoftwares.Tax:
                BtnTax.BackColor = System.Drawing.Color.FromName(bsc);
                LblSoft.Text = "CompuTax";
                break;
            case sSoftwares.TDS:
                BtnTds.BackColor = System.Drawing.Color.FromName(bsc);
                LblSoft.Text = "CompuTDS";
                break;
            case sSoftwares.FBT:
                BtnFbt.BackColor = System.Drawing.Color.FromName(bsc);
                LblSoft.Text = "CompuFBT";
                break;
            case sSoftwares.Serve:
                BtnSer.BackColor = System.Drawing.Color.FromName(bsc);
                LblSoft.Text = "CompuServe";
                break;
            case sSoftwares.VAT:
                BtnVat.BackColor = System.Drawing.Color.FromName(bsc);
                LblSoft.Text = "CyleTec";
                break;
            case sSoftwares.ROC:
                BtnRoc.BackColor = System.Drawing.Color.FromName(bsc);
                LblSoft.Text = "CompuRoc";
                break;
        }
        // VAT is recognised through the label text set above, and the state is then folded in the
        // same way as in Page_Load.
        if (LblSoft.Text == "CyleTec")
            nSoftId = nSoftId * 10 + Convert.ToInt16(VatStateId.ToString());
        Session["CLSoftOption"] = RadioButtonListSoft.SelectedIndex;
        fillTmpl();
        FillGrid();
    }
    #region Combo & Other Net Functions *************************************
    /// <summary>
    /// Fills the client and group pickers from one query by changing the row filter of a single
    /// view.
    /// </summary>
    private void FillCombo()
    {
        new frontEndFunctions(2);
        int SwID = Convert.ToInt16(Session["SoftNo"]);
        DataSet dsCmb = dcn.FillDataset("usp_Mst_SelectedPartyCaption", "@QType~@SwId", new Object[] { 1, SwID });

        DataView dv = dsCmb.Tables[0].DefaultView;
        dv.RowFilter = "CapType=1"; //Clients
        DDLClient.DataTextField = "CaptionParty";
        DDLClient.DataValueField = "AutoId";
        DDLClient.DataSource = dv;
        // DataBind copies the filtered rows into list items at once, so moving the filter to
        // groups afterwards does not change DDLClient.
        DDLClient.DataBind();
        if (DDLClient.Items.Count > 0)
            DDLClient.SelectedIndex = 0;
        dv.RowFilter = "CapType=2"; //Group
        DDLGroup.DataTextField = "CaptionParty";
        DDLGroup.DataValueField = "AutoId";
        DDLGroup.DataSource = dv;
        DDLGroup.DataBind();
        if (DDLGroup.Items.Count > 0)
            DDLGroup.SelectedIndex = 0;
    }
    #endregion
    #region *******  Menu Button Events *************
    protected void BtnTax_Click(object sender, EventArgs e)
    {
        setBorder(sSoftwares.Tax);
    }

    protected void BtnTds_Click(object sender, EventArgs e)
    {
        setBorder(sSoftwares.TDS);
    }

    protected void BtnFbt_Click(object sender, EventArgs e)
    {
        setBorder(sSoftwares.FBT);
    }

    protected void BtnSer_Click(object sender, EventArgs e)
    {
        setBorder(sSoftwares.Serve);
    }

    protected void BtnVat_Click(object sender, EventArgs e)
    {
        setBorder(sSoftwares.VAT);
    }
    protected void BtnRoc_Click(object sender, EventArgs e)
    {
        setBorder(sSoftwares.ROC);
    }
    #endregion
    /// <summary>
    /// Clears this page's session keys, then goes to ExitForm only when it passes IsLocalUrl;
    /// otherwise it goes to the switchboard.
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        RemoveSessions();
        if (Request.QueryString["ExitForm"] != null && IsLocalUrl(Request.QueryString["ExitForm"].ToString()))
        {
            Response.Redirect(Request.QueryString["ExitForm"].ToString());
        }
        else
        {
        Response.Redirect("~/Master/Forms/FrmSwitchBoard.aspx");
        }
    }

    private static bool IsLocalUrl(string url)
    {
        if (string.IsNullOrWhiteSpace(url))
            return false;
        string u = url.Trim();
        if (u.StartsWith("//") || u.StartsWith("\\") || u.StartsWith("/\\") || u.StartsWith("~//") || u.StartsWith("~/\\"))
            return false;
        Uri result;
        return Uri.TryCreate(u, UriKind.Relative, out result);
    }

    /// <summary>
    /// Only saves the new choice to session; the picker visibility is applied by Page_Load on the
    /// same postback.
    /// </summary>
    protected void RdoClient_SelectedIndexChanged(object sender, EventArgs e)
    {
        SetSession();
    }
    /// <summary>
    /// Same as preview, but GetRtf(1) fills the print field.
    /// </summary>
    protected void BtnPrint_Click(object sender, EventArgs e)
    {
        SetSession();
        if (HdnFormId.Value != "" || HdnDocId.Value != "")
        {
            GetRtf(1);
        }
        FillGrid();
    }
    /// <summary>
    /// Looks up the typed caption with query type 5, as a group when the group choice is active and
    /// otherwise as a client. It opens the selection page only for a code above zero, and
    /// Convert.ToInt16 throws if the result is not numeric.
    /// </summary>
    protected void BtnNewSelection_Click(object sender, EventArgs e)
    {
        if (!hdnInput.Value.Trim().Equals(""))
        {
            Session["Cli"] = RdoClient.SelectedValue;
            Session["Nat1"] = DDLClient.SelectedValue;
            Session["Nat2"] = DDLGroup.SelectedValue;
            int captiontype = 1;//Clients  
            if (RdoClient.SelectedIndex == 3) //Groups
                captiontype = 2;
            string pcode = dcn.ExecSclrQry("usp_Mst_SelectedPartyCaption", "@QType~@Caption~@CapType", new object[] { 5, hdnInput.Value, captiontype });
            if (Convert.ToInt16(pcode) > 0)
                Response.Redirect("~/Master/OfficeAssistance/FrmClientSelect.aspx?SelectionId=" + pcode + "&gotopage=~/ClientLetters/DefaultCL.aspx");
        }
    }

    /// <summary>
    /// Goes straight to the switchboard without clearing this page's session keys, unlike BtnExit.
    /// </summary>
    protected void LnkCO_Home_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/Forms/frmSwitchBoard.aspx");
    }
}
