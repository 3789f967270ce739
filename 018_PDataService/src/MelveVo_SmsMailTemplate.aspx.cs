/*
 * Serves a web page that lists, adds, edits, copies and deletes SMS and e-mail message templates,
 * with the TemplateType query value choosing the kind (1 for SMS, any other number for e-mail).
 * Each request checks the session, copies ids out of it in SetUserIds, reads the template type,
 * fills the repeater only on first load, then sets control attributes and disables the detail
 * fields. Button handlers build SQL text from the detail fields and the session ids, run it
 * through dmsutil's Express or Compact methods as Session SoftLevel picks, log it and reload the
 * list. Each handler toggles button visibility to move between browse, add and edit states, and
 * the selected row's key is read from the hidden HdnAutoId field, which this code only reads or
 * clears.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;



using System.Web.Configuration;

/// <summary>
/// Implementing IRequiresSessionState gives the handlers read-write session state, and every path
/// reads Session keys such as UserId, STYPE and SoftLevel.
/// </summary>
public class MelveVo_SmsMailTemplate : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.ScriptManager ScrMgr;
    protected System.Web.UI.WebControls.Button BttnSMSTemplate;
    protected System.Web.UI.WebControls.Button BttnMailTemplate;
    protected System.Web.UI.WebControls.TextBox TxtTemplateName;
    protected System.Web.UI.WebControls.TextBox TxtTemplateDesc;
    protected System.Web.UI.WebControls.DropDownList CboEventType;
    protected System.Web.UI.UpdateProgress Upgr;
    protected System.Web.UI.WebControls.TextBox TxtMessageBody;
    /// <summary>
    /// Holds the body of e-mail templates, while TxtMessageBody holds SMS bodies; AddCtrlAttrib
    /// shows only one of the two, and the data methods read and write whichever matches
    /// TemplateType.
    /// </summary>
    protected FredCK.FCKeditorV2.FCKeditor FCKeditor1;
    protected System.Web.UI.HtmlControls.HtmlSelect cboDataField;
    protected System.Web.UI.HtmlControls.HtmlInputButton BttnInsertField;
    protected System.Web.UI.WebControls.DropDownList CboViewFor;
    protected System.Web.UI.WebControls.Button BttnAdd;
    protected System.Web.UI.WebControls.Button BttnSave;
    protected System.Web.UI.WebControls.Button BttnEdit;
    protected System.Web.UI.WebControls.Button BttnUpdate;
    protected System.Web.UI.WebControls.Button BttnSaveAs;
    protected System.Web.UI.WebControls.Button BttnRemove;
    protected System.Web.UI.WebControls.Button BttnCancel;
    /// <summary>
    /// Cleared after every insert, update and delete.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField HdnRowIndex;
    /// <summary>
    /// Holds the AutoId of the chosen template; edit, update and remove parse it with
    /// Convert.ToInt32, so an empty value throws FormatException there.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField HdnAutoId;
    protected System.Web.UI.WebControls.Repeater rptTemplateList;
    protected System.Web.UI.UpdatePanel Upnl;
    protected System.Web.UI.HtmlControls.HtmlGenericControl Contant;
	/// <summary>
	/// Casts the context's profile to DefaultProfile, so it only works where that profile type is
	/// configured.
	/// </summary>
	protected System.Web.Profile.DefaultProfile Profile
	{
		get
		{
			return (System.Web.Profile.DefaultProfile)this.Context.Profile;
		}
	}

	protected new HttpApplication ApplicationInstance
	{
		get
		{
			return this.Context.ApplicationInstance;
		}
	}
	//Denotes the object used for dmsutil class
	private dmsutil _objDMSUtil;

	//Denotes the object used for dataset class
	private DataSet Ds;

	//Denotes the object used for addbyid from session
	private int iUserId;

	//Denotes the object used for Ass from session
	private int iAssId;

	//Denotes the object used for AddByid
	private int iAddById;
	private dmsutil obj = new dmsutil();
	/// <summary>
	/// A page object lives for one request, so this is set again in every Page_Load; 1 selects the
	/// SMS branches and any other value the editor branches.
	/// </summary>
	public int TemplateType = 1;

	//Denotes the variable used for sql querry.
	private string SqlQry = string.Empty;

    //Denotes the Grid Serial Id of Data grid
    protected int GrdSr = 1;

	/// <summary>
	/// this block is used for Controling Both SMS Template And Email Template
	/// </summary>
	protected void Page_Load(object sender, System.EventArgs e)
	{
		//Denotes whether the user logged in or not
		if (Session["UserId"] == null)
			Response.Redirect("SessionExpire.aspx");

		/*
		Sets user id general function
        This function seprate all user ids from session
        mediator class
        addbyid
        users
        web users
        Template Set
        */

		this.SetUserIds();

		// Check for the SMS or EMail Template
		if (Request.QueryString["TemplateType"] == null)
			this.TemplateType = 1;
		//sms
		else
			//Mail
			this.TemplateType = Convert.ToInt16(Request.QueryString["TemplateType"]);
		// Check for the Post Back or not

		if (!(IsPostBack))
		{
			// Postbacks skip this and rely on view state to redraw the repeater, unless a handler
			// reloads it.
			LoadTemplateList(TemplateType);
		}

		// Runs on every request and ends by disabling the detail fields; click handlers run after
		// Load, so BttnAdd_Click and LoadTemplateData can enable them again for the response.
		this.AddCtrlAttrib();
	}

    #region Load Data

	/// <summary>
	/// This function is used for Load Template List
	/// </summary>
	private void LoadTemplateList(int TemplateType)
	{
		// Builds one query joining the shared master templates, which have no owner filter, with
		// the user templates, which are filtered by owner below.
		_objDMSUtil = new dmsutil();
		string StrSQry1 = "SELECT cm.AutoId, cm.EventId, cm.MessageBody, cm.TemplateDesc, cm.TemplateName, cm.TemplateType,";
		// Maps EventId 1 to 7 to display names and any other id to 'UNKNOWN', giving the repeater
		// an EventName column.
		StrSQry1 = StrSQry1 + "Case When cm.EventId=1 Then 'Meeting' When cm.EventId=2 Then 'Call' When cm.EventId=3 Then 'Birthday' When cm.EventId=4 Then 'Anniversary' When cm.EventId=5 Then 'Work to-do' ";
		StrSQry1 = StrSQry1 + "When cm.EventId=6 Then 'Reminder' When cm.EventId=7 Then 'Festival' Else 'UNKNOWN' End As EventName FROM tbl_DMS_SmsEmailTemplateMaster cm WHERE TemplateType=" + TemplateType;
		string StrSQry2 = "SELECT c.AutoId, C.EventId, C.MessageBody, C.TemplateDesc, C.TemplateName, C.TemplateType,";
		StrSQry2 = StrSQry2 + "Case When c.EventId=1 Then 'Meeting' When c.EventId=2 Then 'Call' When c.EventId=3 Then 'Birthday' When c.EventId=4 Then 'Anniversary' When c.EventId=5 Then 'Work to-do' ";
		StrSQry2 = StrSQry2 + "When c.EventId=6 Then 'Reminder' When c.EventId=7 Then 'Festival' Else 'UNKNOWN' End As EventName FROM tbl_DMS_SmsEmailTemplate c WHERE TemplateType=" + TemplateType;
		// "0" in CboViewFor means all events; otherwise the same event filter goes on both halves,
		// e.g. selecting 3 appends " AND cm.EventId=3" and " AND c.EventId=3". A non-numeric value
		// leaves iViewFor at 0.
		if (!(CboViewFor.SelectedValue.Equals("0")))
		{
            int iViewFor;
            int.TryParse(CboViewFor.SelectedValue, out iViewFor);
            StrSQry1 = StrSQry1 + " AND cm.EventId=" + iViewFor;
            StrSQry2 = StrSQry2 + " AND c.EventId=" + iViewFor;
		}
		// Same rule as OwnerFilter: dms logins see their own UserId rows, tmpl logins their AssId
		// rows, and local or web logins every user template of this type.
		if ((Session["STYPE"].ToString().ToLower().Trim() == "dms"))
            StrSQry2 = StrSQry2 + " AND UserId = " + iUserId;
		else if ((Session["STYPE"].ToString().ToLower().Trim() == "tmpl"))
            StrSQry2 = StrSQry2 + " AND AssId = " + iAssId;

		// Both SELECT lists name the same columns in the same order, which UNION ALL needs; rows
		// from the two tables are not merged or deduplicated.
		SqlQry = StrSQry1 + " UNION ALL " + StrSQry2;		
		// "Express" picks the Express method and any other value the Compact one; every data call
		// in the page makes the same choice.
		if (Session["SoftLevel"].ToString() == "Express")
			Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
		else
			Ds = _objDMSUtil.GetDataSetCompact(SqlQry);
        // Must be attached before DataBind so each row gets its click script and colour.
        this.rptTemplateList.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptTemplateList_ItemDataBound);
		rptTemplateList.DataSource = Ds.Tables[0];
		rptTemplateList.DataBind();
		// Resets the event type choice after each reload.
		CboEventType.SelectedValue = "0";
	}

    #endregion

    /// <summary>
	/// this function used for add attribute for controls
	/// </summary>
	private void AddCtrlAttrib()
	{
		//This function Add/Modified the attribute of the controls in the page.
		HtmlAnchor Anch;
		// The master page must contain this anchor, or the cast result is null and the next line
		// throws; the link is shown as current and its client click does nothing.
		Anch = (HtmlAnchor)Page.Master.FindControl("lnkSmsMailITemplate");
		Anch.Attributes["class"] = "SetupLeftM11";
		Anch.Attributes.Add("onClick", "return false;");
		// Returning false from an onclick script cancels the postback, so the client functions
		// decide whether these buttons reach the server.
		BttnAdd.Attributes.Add("onClick", "return AddTemplate();");
		BttnEdit.Attributes.Add("onClick", "return EditTemplate(1);");

		// SMS bodies use the plain text box; e-mail bodies use the editor with the "Custom"
		// toolbar set.
		if ((TemplateType == 1))
		{
			this.FCKeditor1.Visible = false;
			this.TxtMessageBody.Visible = true;
		}
		else
		{
			this.FCKeditor1.TabSpaces = 8;
			this.FCKeditor1.ToolbarSet = "Custom";
			this.FCKeditor1.Visible = true;
			this.TxtMessageBody.Visible = false;
		}

		if ((TemplateType == 1))
		{
			this.BttnSMSTemplate.CssClass = "ActiveButton";
			BttnMailTemplate.CssClass = "TBttnStyle";
		}
		else
		{
			this.BttnSMSTemplate.CssClass = "TBttnStyle";
			BttnMailTemplate.CssClass = "ActiveButton";
		}

		// These buttons never post back: they reload the page with TemplateType 1 or 2 and return
		// false.
		BttnSMSTemplate.Attributes.Add("onClick", "window.location.replace('SmsMailTemplate.aspx?TemplateType=1'); return false;");
		BttnMailTemplate.Attributes.Add("onClick", "window.location.replace('SmsMailTemplate.aspx?TemplateType=2'); return false;");
		// Save, Update and Save As post back only when the client check returns true.
		BttnUpdate.Attributes.Add("onClick", "return CheckMendatory();");
		BttnSaveAs.Attributes.Add("onClick", "return CheckMendatory();");
		BttnSave.Attributes.Add("onClick", "return CheckMendatory();");
		BttnRemove.Attributes.Add("onClick", "return DeleteTemplate();");
		// Disable all the detail controls
		EnableDisableDetail(false);
	}

	/// <summary>
	/// this function used for set user ids
	/// </summary>
	private void SetUserIds()
	{
		// This funcion will set the required user IDs
		if (Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
		{
			// For local, tmpl and web logins the owner id is the parent account; only dms uses the
			// logged-in user itself. iAddById is the logged-in user in every branch, and an
			// unmatched STYPE leaves all three at 0. AssId beyond Int16 range makes
			// Convert.ToInt16 throw OverflowException.
			iUserId = Convert.ToInt32(Session["ParentId"]);
			iAssId = Convert.ToInt16(Session["AssId"]);
			iAddById = Convert.ToInt32(Session["UserId"]);
		}
		else if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
		{
			iUserId = Convert.ToInt32(Session["UserId"]);
			iAssId = Convert.ToInt16(Session["AssId"]);
			iAddById = Convert.ToInt32(Session["UserId"]);
		}
		else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
		{
			iUserId = Convert.ToInt32(Session["ParentId"]);
			iAssId = Convert.ToInt16(Session["AssId"]);
			iAddById = Convert.ToInt32(Session["UserId"]);
		}
		else if (Session["STYPE"].ToString().ToLower().Trim().Equals("web"))
		{
			iUserId = Convert.ToInt32(Session["ParentId"]);
			iAssId = Convert.ToInt16(Session["AssId"]);
			iAddById = Convert.ToInt32(Session["UserId"]);
		}
	}

	/// <summary>
	/// this function for page links
	/// </summary>
	protected void A7_ServerClick(object sender, System.EventArgs e)
	{
		Response.Redirect("setup.aspx");
	}

	protected void A1_ServerClick(object sender, System.EventArgs e)
	{
		Response.Redirect("capture.aspx");
	}

	protected void A2_ServerClick(object sender, System.EventArgs e)
	{
		Response.Redirect("frmsearch.aspx");
	}

	protected void lnkUnApprove_ServerClick(object sender, System.EventArgs e)
	{
		Response.Redirect("fmrApprovel.aspx");
	}

	protected void lnkorganizer_ServerClick(object sender, System.EventArgs e)
	{
		Response.Redirect("ContactList.aspx");
	}

	/// <summary>
	/// Compares the raw STYPE with "DMS", case-sensitive, while SetUserIds lowercases and trims it;
	/// any other value stays on the page.
	/// </summary>
	protected void lnkEWS_ServerClick(object sender, System.EventArgs e)
	{
		// Check for the login type DMS and redirect to the page
		if ((!(Session["STYPE"].ToString() == "DMS")))
			return;
		Response.Redirect("GotoDocMan.aspx?ActionType=EWI");
	}

	protected void lnkExit_ServerClick(object sender, System.EventArgs e)
	{
		// Exact "DMS" sessions go back through GotoDocMan; all others go to the switch board page.
		if ((Session["STYPE"].ToString() == "DMS"))
		{
			Response.Redirect("GotoDocMan.aspx?ActionType=Exit");
		}
		else
		{
			Response.Redirect("../Master/Forms/FrmSwitchBoard.aspx");
		}
	}

	protected void lnkhome_ServerClick(object sender, System.EventArgs e)
	{
		if ((!(Session["STYPE"].ToString() == "DMS")))
			return;
		Response.Redirect("GotoDocMan.aspx?ActionType=Home");
	}

	protected void LnkBtnLogOut_Click(object sender, System.EventArgs e)
	{
		Response.Redirect("GotoDocMan.aspx?ActionType=Logout");
	}

	protected void BtnCancel_Click(object sender, System.EventArgs e)
	{
	}

	protected void BtnOk_Click(object sender, System.EventArgs e)
	{
	}

	protected void A6_ServerClick(object sender, System.EventArgs e)
	{
		Response.Redirect("ITE.aspx");
	}

	protected void A9_ServerClick(object sender, System.EventArgs e)
	{
		// for SMS
		Response.Redirect("SMSManager.aspx");
	}
    protected void A10_ServerClick(object sender, System.EventArgs e)
	{
        // for Email
		Response.Redirect("EmailSetup.aspx");
	}
	protected void lnkusersetting_ServerClick(object sender, System.EventArgs e)
	{
		Response.Redirect("UserSettings.aspx");

    }

    #region Grid Functions

    //Add Html property to Coloum
    private void rptTemplateList_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
    {
        // Header and footer items have ItemIndex -1, so only data rows are styled; each data item
        // template must hold a server-side row with id "Tr".
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow htmlTr = (HtmlTableRow)e.Item.FindControl("Tr");
            // Passes the row and its zero-based index to the client script AttribGrid.
            htmlTr.Attributes.Add("onclick", "AttribGrid(this," + e.Item.ItemIndex + ");");
            // Alternates colours: rows 0, 2, 4 get #F7F6F3 and rows 1, 3 get White; the same
            // colour is also stored in the custom cColor attribute for client script to read.
            htmlTr.Style.Add("background-Color", (e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White"));
            htmlTr.Attributes.Add("cColor", (e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White"));

        }

    }
    #endregion


	/// <summary>
	/// this function used for enable disable disabled
	/// </summary>
	private void EnableDisableDetail(bool bFlag)
	{
		// This function will Enable/Disable the controls in the page
		this.TxtTemplateName.Enabled = bFlag;
		this.TxtTemplateDesc.Enabled = bFlag;
		this.CboEventType.Enabled = bFlag;
		this.TxtMessageBody.Enabled = bFlag;
		// HTML controls use Disabled, the inverse of the web controls' Enabled, hence the
		// negation.
		this.cboDataField.Disabled = (!bFlag);
		this.BttnInsertField.Disabled = (!bFlag);

		if ((bFlag))
		{

			this.CboEventType.CssClass = "Inputbox";
			this.TxtTemplateDesc.CssClass = "Inputbox";
			this.TxtMessageBody.CssClass = "Inputbox";
			this.TxtTemplateName.CssClass = "Inputbox";
			this.cboDataField.Attributes["class"] = "Inputbox";
		}
		else
		{
			this.CboEventType.CssClass = "DisableInputbox";
			this.TxtTemplateDesc.CssClass = "DisableInputbox";
			this.TxtMessageBody.CssClass = "DisableInputbox";
			this.TxtTemplateName.CssClass = "DisableInputbox";
			this.cboDataField.Attributes["class"] = "DisableInputbox";
		}
	}


	// Restricts template rows to those the current login may see in the list
	private string OwnerFilter()
	{
		// Returns the owner condition appended to UPDATE and DELETE, e.g. STYPE "DMS " with
		// iUserId 42 gives " AND UserId = 42"; for local or web logins it is empty, so the key
		// alone decides the row.
		string sType = Session["STYPE"].ToString().ToLower().Trim();
		if (sType == "dms")
			return " AND UserId = " + iUserId;
		if (sType == "tmpl")
			return " AND AssId = " + iAssId;
		return string.Empty;
	}

	protected void CboViewFor_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		// Reloads with the new event filter; LoadTemplateList reads CboViewFor itself.
		LoadTemplateList(TemplateType);
	}

    protected void BttnAdd_Click(object sender, System.EventArgs e)
    {
        // Empty the detail controls
        // Enable all the detail controls
        EnableDisableDetail(true);
        // Clears both body controls whatever the template type, so no text from a previous edit is
        // carried into the new row.
        TxtTemplateName.Text = TxtTemplateDesc.Text = TxtMessageBody.Text = FCKeditor1.Value = string.Empty;
        // Set the focus to the control
        this.Page.Form.DefaultFocus = TxtTemplateName.ClientID;
        // Leaves only Save and Cancel, so the user must finish or cancel the add first.
        BttnAdd.Visible = BttnEdit.Visible = BttnRemove.Visible = false;
        BttnSave.Visible = BttnCancel.Visible = true;
    }

    protected void BttnSaveAs_Click(object sender, System.EventArgs e)
    {
        // Inserts the loaded fields as a new row, so the template being edited keeps its old
        // values.
        AddNewTemplate();
        BttnAdd.Visible = true;
        BttnSave.Visible = false;
        BttnSaveAs.Visible = false;
        BttnEdit.Visible = true;
        BttnUpdate.Visible = false;
        BttnAdd.Visible = BttnRemove.Visible = true;
        BttnCancel.Visible = false;
        LoadTemplateList(TemplateType);
    }

    protected void BttnSave_Click(object sender, System.EventArgs e)
    {
        // AddNewTemplate reloads the list itself; the buttons then return to browse state.
        AddNewTemplate();
        BttnAdd.Visible = BttnEdit.Visible = BttnRemove.Visible = true;
        BttnSave.Visible = BttnCancel.Visible = false;
        LoadTemplateList(TemplateType);
    }

    #region Save Templates

    //This function is used for Add New Template
    private void AddNewTemplate()
    {
        _objDMSUtil = new dmsutil();
        string strTemplateName = TxtTemplateName.Text.Trim();
        string strTemplateDesc = TxtTemplateDesc.Text.Trim();
        // SelectedValue goes through Convert.ToInt16, so it must be numeric.
        int iEventId = Convert.ToInt16(CboEventType.SelectedValue);
        string strMessageBody = string.Empty;
        if (TemplateType == 1)
            strMessageBody = TxtMessageBody.Text.Trim();
        else
            strMessageBody = FCKeditor1.Value;
        SqlQry = "INSERT INTO tbl_DMS_SmsEmailTemplate(TemplateName,TemplateDesc,EventId,MessageBody,TemplateType,UserId,AssId)";
        // Single quotes in text are doubled, e.g. Don't becomes 'Don''t', so the text is stored as
        // typed; a null editor value is stored as an empty string. Numbers are appended as they
        // are, and the owner ids come from SetUserIds.
        SqlQry = SqlQry + "VALUES('" + strTemplateName.Replace("'", "''") + "','" + strTemplateDesc.Replace("'", "''") + "'," + iEventId + ",'" + (strMessageBody ?? string.Empty).Replace("'", "''") + "'," + TemplateType + "," + iUserId + "," + iAssId + ")";
        if (Session["SoftLevel"].ToString() == "Express")
            _objDMSUtil.UpdateDataExpress(SqlQry);
        else
            _objDMSUtil.UpdateDataCompact(SqlQry);
        // Logs the same SQL text after it has run.
        _objDMSUtil.WriteQueryLog(SqlQry);
        /// Load Data to DataGrid
        LoadTemplateList(TemplateType);
        // Clear the detail boxes
        FCKeditor1.Value = TxtMessageBody.Text = TxtTemplateDesc.Text = TxtTemplateName.Text = string.Empty;
        HdnRowIndex.Value = "";
    }

    // This function is used for update Template
    protected void BttnUpdate_Click(object sender, System.EventArgs e)
    {
        UpdateTemplate();
        BttnEdit.Visible = true;
        BttnUpdate.Visible = false;
        BttnSaveAs.Visible = false;
        // Cleared so the next Edit or Remove needs a fresh row selection.
        HdnAutoId.Value = string.Empty;
        BttnAdd.Visible = BttnRemove.Visible = true;
        BttnCancel.Visible = false;
    }

    //this function is used for Update Template
    private void UpdateTemplate()
    {
        _objDMSUtil = new dmsutil();
        string strTemplateName = TxtTemplateName.Text.Trim();
        string strTemplateDesc = TxtTemplateDesc.Text.Trim();
        int iEventId = Convert.ToInt16(CboEventType.SelectedValue);
        // HdnAutoId must still hold the key that LoadTemplateData loaded.
        int iAutoId = Convert.ToInt32(HdnAutoId.Value);
        string strMessageBody = string.Empty;
        if (TemplateType == 1)
            strMessageBody = TxtMessageBody.Text.Trim();
        else
            strMessageBody = FCKeditor1.Value;
        // TemplateType and owner columns are not changed, so the row keeps its kind; with
        // OwnerFilter, a dms or tmpl login updates no row whose key it does not own.
        SqlQry = "UPDATE tbl_DMS_SmsEmailTemplate SET TemplateName='" + strTemplateName.Replace("'", "''") + "',TemplateDesc='" + strTemplateDesc.Replace("'", "''") + "',EventId=" + iEventId + ",MessageBody='" + (strMessageBody ?? string.Empty).Replace("'", "''") + "' WHERE AutoId=" + iAutoId + OwnerFilter();
        if (Session["SoftLevel"].ToString() == "Express")
            _objDMSUtil.UpdateDataExpress(SqlQry);
        else
            _objDMSUtil.UpdateDataCompact(SqlQry);
        _objDMSUtil.WriteQueryLog(SqlQry);
        // Reload the grid
        LoadTemplateList(TemplateType);
        // Empty the detail controls
        FCKeditor1.Value = TxtMessageBody.Text = TxtTemplateDesc.Text = TxtTemplateName.Text = string.Empty;
        HdnRowIndex.Value = "";
    }

	/// <summary>
	/// This function is used for Remove Template
	/// </summary>
	protected void BttnRemove_Click(object sender, System.EventArgs e)
	{
		int iAutId = Convert.ToInt32(HdnAutoId.Value);
		// The DELETE targets only tbl_DMS_SmsEmailTemplate, so master templates shown in the list
		// are never removed here.
		SqlQry = "DELETE FROM tbl_DMS_SmsEmailTemplate WHERE AutoId=" + iAutId + OwnerFilter();
		_objDMSUtil = new dmsutil();
		if (Session["SoftLevel"].ToString() == "Express")
			_objDMSUtil.UpdateDataExpress(SqlQry);
		else
			_objDMSUtil.UpdateDataCompact(SqlQry);
		_objDMSUtil.WriteQueryLog(SqlQry);
		// Reload the grid
		LoadTemplateList(TemplateType);
		// Empty the detail controls
		HdnRowIndex.Value = string.Empty;
	}

    /// <summary>
	/// This function is used for Edit Template
	/// </summary>
	protected void BttnEdit_Click(object sender, System.EventArgs e)
	{
		// Add and Remove are hidden while editing; LoadTemplateData then swaps Edit for Update and
		// Save As.
		BttnAdd.Visible = BttnRemove.Visible = false;
		this.BttnCancel.Visible = true;
		LoadTemplateData(Convert.ToInt32(HdnAutoId.Value));

	}

    /// <summary>
	/// This function is used for Load Template Data
	/// </summary>
	private void LoadTemplateData(int TemplateId)
	{
		//Enable the detail tab
		EnableDisableDetail(true);
		_objDMSUtil = new dmsutil();
		// Reads by key alone, with no owner condition.
		SqlQry = "SELECT * FROM tbl_DMS_SmsEmailTemplate WHERE AutoId=" + TemplateId;
		if (Session["SoftLevel"].ToString() == "Express")
			Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
		else
			Ds = _objDMSUtil.GetDataSetCompact(SqlQry);
		// Needs at least one row; an unknown key gives an empty table and Rows[0] throws.
		DataRow Dr = Ds.Tables[0].Rows[0];
		if (TemplateType == 1)
			TxtMessageBody.Text = Dr["MessageBody"].ToString();
		else
			FCKeditor1.Value = Dr["MessageBody"].ToString();
		TxtTemplateName.Text = Dr["TemplateName"].ToString();
		TxtTemplateDesc.Text = Dr["TemplateDesc"].ToString();
		// The stored EventId must match an item in CboEventType, or setting SelectedValue throws.
		CboEventType.SelectedValue = Dr["EventId"].ToString();
		// Puts the page in edit state, so the user can save the changes to this row or save them
		// as a new template.
		BttnEdit.Visible = false;
		BttnUpdate.Visible = true;
		BttnSaveAs.Visible = true;
    }

   

	#endregion
}
