/*
 * Manages SMS (TemplateType 1) and email (TemplateType 2) message templates: a repeater lists
 * them, and a detail panel adds, edits, saves-as or deletes one. Each request reads TemplateType
 * from the query string, and SetUserIds fills the owner ids from Session before any postback
 * handler runs. AddCtrlAttrib disables the detail panel on every load, and the Add and Edit
 * handlers, which run later in the page lifecycle, enable it again. The chosen row's AutoId
 * arrives in HdnAutoId from client script, and load, update and delete narrow their rows with
 * OwnerFilter.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class RenlarelDMS_Templates : System.Web.UI.Page
{
    /// <summary>
    /// Created afresh in each method that touches the database; Ds keeps the latest result set.
    /// </summary>
    dmsutil _objDMSUtil;
    string SqlQry = string.Empty;

    DataSet Ds;

    /// <summary>
    /// Owner ids taken from Session by SetUserIds on every Page_Load; new templates store iUserId
    /// and iAssId.
    /// </summary>
    int iUserId;
    int iAssId;
    int iAddById;

    /// <summary>
    /// Overwritten by Page_Load. A missing TemplateType parameter converts to 0, which the "1 or
    /// else" tests treat like email and which lists only rows with TemplateType 0.
    /// </summary>
    public int TemplateType = 1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null) Response.Redirect("SessionExpire.aspx");
        SetUserIds();
        Button BttnTemplates = (Button)Page.Master.FindControl("lnkTemplates"); BttnTemplates.CssClass = "ActiveButton";
        TemplateType = Convert.ToInt16(Request.QueryString["TemplateType"]);
        if (!IsPostBack)
            LoadTemplateList(TemplateType);
        AddCtrlAttrib();
    }

    private void AddCtrlAttrib()
    {
        BttnAdd.Attributes.Add("onClick", "return AddTemplate();");
        BttnEdit.Attributes.Add("onClick", "return EditTemplate(1);");
        // Type 1 uses the plain textbox; any other value shows the rich editor with the Custom
        // toolbar.
        if (TemplateType == 1)
        {
            FCKeditor1.Visible = false;
            TxtMessageBody.Visible = true;
        }
        else
        {
            FCKeditor1.TabSpaces = 8;
            FCKeditor1.ToolbarSet = "Custom";
            FCKeditor1.Visible = true;
            TxtMessageBody.Visible = false;
        }

        if (TemplateType == 1)
        {
            BttnSMSTemplate.CssClass = "ActiveButton";
            BttnMailTemplate.CssClass = "TBttnStyle";
        }
        else
        {
            BttnSMSTemplate.CssClass = "TBttnStyle";
            BttnMailTemplate.CssClass = "ActiveButton";
        }

        // Switching type reloads the page with a new query string instead of posting back; return
        // false cancels the button's own submit.
        BttnSMSTemplate.Attributes.Add("onClick", "window.location.replace('Templates.aspx?TemplateType=1'); return false;");
        BttnMailTemplate.Attributes.Add("onClick", "window.location.replace('Templates.aspx?TemplateType=2'); return false;");

        BttnUpdate.Attributes.Add("onClick", "return CheckMendatory();");
        BttnSaveAs.Attributes.Add("onClick", "return CheckMendatory();");
        BttnSave.Attributes.Add("onClick", "return CheckMendatory();");
        BttnRemove.Attributes.Add("onClick", "return DeleteTemplate();");

        // Runs on every load, before event handlers, so the detail fields start disabled unless
        // Add or Edit enables them in the same request.
        EnableDisableDetail(false);
    }

    protected void BttnRemove_Click(object sender, EventArgs e)
    {
        // Convert.ToInt32 throws a FormatException if no row was picked and HdnAutoId is empty.
        int TemplateId = Convert.ToInt32(HdnAutoId.Value);
        // For local and web sessions OwnerFilter adds nothing, so the delete matches on AutoId
        // alone.
        SqlQry = "DELETE FROM tbl_DMS_SmsEmailTemplate WHERE AutoId=" + TemplateId + OwnerFilter();
        _objDMSUtil = new dmsutil();
        if (Session["SoftLevel"].ToString() == "Express")
            _objDMSUtil.UpdateDataExpress(SqlQry);
        else
            _objDMSUtil.UpdateDataCompact(SqlQry);
        _objDMSUtil.WriteQueryLog(SqlQry);
        LoadTemplateList(TemplateType);
        HdnRowIndex.Value = string.Empty;
    }

    private void SetUserIds()
    {
        // dms sessions own templates by their own UserId, while local, tmpl and web use ParentId.
        // Any other STYPE leaves the ids at 0.
        if (Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
        {
            iUserId = Convert.ToInt32(Session["ParentId"]);
            iAssId = Convert.ToInt32(Session["AssId"]);
            iAddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
        {
            iUserId = Convert.ToInt32(Session["UserId"]);
            iAssId = Convert.ToInt32(Session["AssId"]);
            iAddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
        {
            iUserId = Convert.ToInt32(Session["ParentId"]);
            iAssId = Convert.ToInt32(Session["AssId"]);
            iAddById = Convert.ToInt32(Session["UserId"]);
        }
        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("web"))
        {
            iUserId = Convert.ToInt32(Session["ParentId"]);
            iAssId = Convert.ToInt32(Session["AssId"]);
            iAddById = Convert.ToInt32(Session["UserId"]);
        }
    }

    //Edit Existing Template
    protected void BttnEdit_Click(object sender, EventArgs e)
    {
        BttnAdd.Visible = false;
        // Hides Add so a new template cannot be started while this one is open; LoadTemplateData
        // then shows Update and Save As.
        LoadTemplateData(Convert.ToInt32(HdnAutoId.Value));
    }

    //Load Existing Template
    private void LoadTemplateData(int TemplateId)
    {
        EnableDisableDetail(true);
        _objDMSUtil = new dmsutil();
        SqlQry = "SELECT * FROM tbl_DMS_SmsEmailTemplate WHERE AutoId=" + TemplateId + OwnerFilter();
        if (Session["SoftLevel"].ToString() == "Express")
            Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            Ds = _objDMSUtil.GetDataSetCompact(SqlQry);
        DataRow Dr = null;
        // When no row matches, for example when the AutoId belongs to another owner, nothing is
        // filled and the buttons stay as they were.
        if (Ds.Tables[0].Rows.Count == 0) return;
        Dr = Ds.Tables[0].Rows[0];
        if (TemplateType == 1)
            TxtMessageBody.Text = Dr["MessageBody"].ToString();
        else
            FCKeditor1.Value = Dr["MessageBody"].ToString();
        TxtTemplateName.Text = Dr["TemplateName"].ToString();
        TxtTemplateDesc.Text = Dr["TemplateDesc"].ToString();
        // Setting SelectedValue to a value absent from CboEventType's items throws, so the stored
        // EventId must match a list item.
        CboEventType.SelectedValue = Dr["EventId"].ToString();
        BttnEdit.Visible = false;
        BttnUpdate.Visible = true;
        BttnSaveAs.Visible = true;
    }

    //Update Existing Template
    protected void BttnUpdate_Click(object sender, EventArgs e)
    {
        UpdateTemplate();
        BttnEdit.Visible = true;
        BttnUpdate.Visible = false;
        BttnSaveAs.Visible = false;
        // Clearing HdnAutoId means a later Edit or Remove needs a row to be picked again.
        HdnAutoId.Value = string.Empty;
        BttnAdd.Visible = true;
    }

    private void UpdateTemplate()
    {
        _objDMSUtil = new dmsutil();
        string TemplateName = TxtTemplateName.Text.Trim();
        string TemplateDesc = TxtTemplateDesc.Text.Trim();
        // Convert.ToInt16 throws on an empty or non-numeric selection; the value "0" passes and is
        // stored as EventId 0.
        int EventId = Convert.ToInt16(CboEventType.SelectedValue);
        int AutoId = Convert.ToInt32(HdnAutoId.Value);
        string MessageBody = string.Empty;
        if (TemplateType == 1) MessageBody = TxtMessageBody.Text.Trim();
        else MessageBody = FCKeditor1.Value;
        // Single quotes are doubled so text such as it's stays inside its literal, and the editor
        // value is null-guarded before Replace.
        SqlQry = "UPDATE tbl_DMS_SmsEmailTemplate SET TemplateName='" + TemplateName.Replace("'", "''") + "',TemplateDesc='" + TemplateDesc.Replace("'", "''") + "',EventId=" + EventId + ",MessageBody='" + (MessageBody ?? string.Empty).Replace("'", "''") + "' WHERE AutoId=" + AutoId + OwnerFilter();
        if (Session["SoftLevel"].ToString() == "Express")
            _objDMSUtil.UpdateDataExpress(SqlQry);
        else
            _objDMSUtil.UpdateDataCompact(SqlQry);
        _objDMSUtil.WriteQueryLog(SqlQry);
        LoadTemplateList(TemplateType);
        // Clears the form after saving; LoadTemplateList has already reset CboEventType to 0.
        FCKeditor1.Value = TxtMessageBody.Text = TxtTemplateDesc.Text = TxtTemplateName.Text = string.Empty;
        HdnRowIndex.Value = "";
    }

    //Add New Template
    protected void BttnAdd_Click(object sender, EventArgs e)
    {
        EnableDisableDetail(true);
        TxtTemplateName.Text = TxtTemplateDesc.Text = TxtMessageBody.Text = FCKeditor1.Value = string.Empty;
        this.Page.Form.DefaultFocus = TxtTemplateName.ClientID;
        BttnAdd.Visible = false;
        BttnSave.Visible = true;
    }

    protected void BttnSaveAs_Click(object sender, EventArgs e)
    {
        // Inserts the edited content as a new template and leaves the original row unchanged; the
        // button states then return to list mode.
        AddNewTemplate();
        BttnAdd.Visible = true;
        BttnSave.Visible = false;
        BttnSaveAs.Visible = false;
        BttnEdit.Visible = true;
        BttnUpdate.Visible = false;
        BttnAdd.Visible = true;
        LoadTemplateList(TemplateType);
    }

    protected void BttnSave_Click(object sender, EventArgs e)
    {
        AddNewTemplate();
        BttnAdd.Visible = true;
        BttnSave.Visible = false;
        LoadTemplateList(TemplateType);
    }

    private void AddNewTemplate()
    {
        _objDMSUtil = new dmsutil();
        string TemplateName = TxtTemplateName.Text.Trim();
        string TemplateDesc = TxtTemplateDesc.Text.Trim();
        int EventId = Convert.ToInt16(CboEventType.SelectedValue);
        string MessageBody = string.Empty;
        if (TemplateType == 1) MessageBody = TxtMessageBody.Text.Trim();
        else MessageBody = FCKeditor1.Value;
        // The row stores UserId and AssId, the columns that LoadTemplateList and OwnerFilter
        // filter on, so the new template is listed for its owner.
        SqlQry = "INSERT INTO tbl_DMS_SmsEmailTemplate(TemplateName,TemplateDesc,EventId,MessageBody,TemplateType,UserId,AssId)";
        SqlQry = SqlQry + "VALUES('" + TemplateName.Replace("'", "''") + "','" + TemplateDesc.Replace("'", "''") + "'," + EventId + ",'" + (MessageBody ?? string.Empty).Replace("'", "''") + "'," + TemplateType + "," + iUserId + "," + iAssId + ")";
        if (Session["SoftLevel"].ToString() == "Express")
            _objDMSUtil.UpdateDataExpress(SqlQry);
        else
            _objDMSUtil.UpdateDataCompact(SqlQry);
        LoadTemplateList(TemplateType);
        FCKeditor1.Value = TxtMessageBody.Text = TxtTemplateDesc.Text = TxtTemplateName.Text = string.Empty;
        HdnRowIndex.Value = "";
    }

    //Load List of Templates
    private void LoadTemplateList(int TemplateType)
    {
        _objDMSUtil = new dmsutil();
        // Sr numbers the rows 1, 2, 3 in AutoId order. EventName maps EventId 1 to 7 to labels,
        // for example 3 to Birthday, and any other value to UNKNOWN.
        SqlQry = "SELECT ROW_NUMBER() OVER (ORDER BY c.AutoId) AS Sr,c.*,";
        SqlQry = SqlQry + "Case When c.EventId=1 Then 'Meeting' When c.EventId=2 Then 'Call' When c.EventId=3 Then 'Birthday' When c.EventId=4 Then 'Anniversary' When c.EventId=5 Then 'Work to-do' When c.EventId=6 Then 'Reminder' When c.EventId=7 Then 'Festival' Else 'UNKNOWN' End As EventName ";
        SqlQry = SqlQry + "FROM tbl_DMS_SmsEmailTemplate c WHERE TemplateType=" + TemplateType;
        // A CboViewFor value of 0 means all events; any other value narrows the list to that
        // EventId.
        if (!CboViewFor.SelectedValue.Equals("0")) SqlQry = SqlQry + " AND c.EventId=" + Convert.ToInt16(CboViewFor.SelectedValue);
        // Same owner rules as OwnerFilter: dms filters by UserId, tmpl by AssId, and local and web
        // are unfiltered.
        if (Session["STYPE"].ToString().ToLower().Trim() == "dms")
            SqlQry = SqlQry + " AND UserId = " + iUserId;
        else if (Session["STYPE"].ToString().ToLower().Trim() == "tmpl")
            SqlQry = SqlQry + " AND AssId = " + iAssId;
        if (Session["SoftLevel"].ToString() == "Express")
            Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            Ds = _objDMSUtil.GetDataSetCompact(SqlQry);
        // The handler is attached before DataBind so that it styles every row this bind creates.
        rptTemplateList.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(rptTemplateList_ItemDataBound);
        rptTemplateList.DataSource = Ds.Tables[0];
        rptTemplateList.DataBind();
        CboEventType.SelectedValue = "0";
    }

    protected void CboViewFor_SelectedIndexChanged(object sender, EventArgs e) => LoadTemplateList(TemplateType);

    private void rptTemplateList_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
    {
        // Header and footer items have ItemIndex -1, so only data rows get the click and colour
        // attributes.
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow tr_Common = (HtmlTableRow)e.Item.FindControl("Tr");
            tr_Common.Attributes.Add("onclick", "AttribGrid(this," + e.Item.ItemIndex + ");");
            // Even rows, such as index 0 and 2, get #F7F6F3 and odd rows get White; cColor keeps
            // that base colour on the row element that AttribGrid receives.
            tr_Common.Style.Add("background-Color", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");
            tr_Common.Attributes.Add("cColor", e.Item.ItemIndex % 2 == 0 ? "#F7F6F3" : "White");
        }
    }

    private string OwnerFilter()
    {
        string sType = Session["STYPE"].ToString().ToLower().Trim();
        if (sType == "dms") return " AND UserId = " + iUserId;
        if (sType == "tmpl") return " AND AssId = " + iAssId;
        return string.Empty;
    }

    private void EnableDisableDetail(bool bFlag)
    {
        TxtTemplateName.Enabled = bFlag;
        TxtTemplateDesc.Enabled = bFlag;
        CboEventType.Enabled = bFlag;
        TxtMessageBody.Enabled = bFlag;
        cboDataField.Disabled = !bFlag;
        BttnInsertField.Disabled = !bFlag;
        // Enabled inputs use the Inputbox class and disabled ones DisableInputbox; cboDataField
        // and BttnInsertField take Disabled and a raw class attribute instead of Enabled and
        // CssClass.
        TxtTemplateName.CssClass = TxtTemplateDesc.CssClass = CboEventType.CssClass = TxtMessageBody.CssClass = bFlag ? "Inputbox" : "DisableInputbox";
        cboDataField.Attributes["class"] = !bFlag ? "DisableInputbox" : "Inputbox";
    }
}
