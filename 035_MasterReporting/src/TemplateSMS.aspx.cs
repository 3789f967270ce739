/*
 * Maintains SMS templates: it lists them in a repeater, loads one into the form, and inserts,
 * updates or removes them. Template calls go to usp_Mst_getSMSTemplatedata, where @qrytype picks
 * select, selecteventid, selectbyid, insert, update or remove. Parameter names are joined by "~",
 * and the values follow in the same order. The selected template's id stays in HdnAutoId between
 * postbacks. Button visibility and EnableDEs switch the form between browse, add and edit states,
 * and most actions end by reloading the list and disabling the inputs.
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

public partial class Master_Forms_TemplateSMS : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Private Declaration
    /// <summary>
    /// Template connection; fillSw opens its own connection with other constructor arguments for
    /// the software list.
    /// </summary>
    private dataConnSQL dcn;           //SQLFunctions
    private frontEndFunctions frn;    //WebFunctions
    /// <summary>
    /// Holds only the result of the most recent procedure call.
    /// </summary>
    private DataSet Ds;

    #endregion

    #region Page Events
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions(2);


        dcn = new dataConnSQL(99, 0);
        frn.ManagePageKeyDown(this.Page);
        // The first load starts read-only and fills the template list and the software drop-down.
        if (!IsPostBack)
        {
            EnableDEs(false);
            LoadTemplateList();
            fillSw();
        }
        // Client click handlers are added on every request, postbacks included.
        AddCtrlAttrib();
    }

    private void fillSw()
    {
        dataConnSQL dcn1 = new dataConnSQL(0, 0);
        // Fills ddlsoftware with SoftwareName text and Softwareid values; if no table comes back,
        // the list stays empty and has no CalriMex item.
        DataSet dsi = dcn1.FillDataset("uspGetAllSoftwares");
        if (dsi != null && dsi.Tables.Count > 0)
        {
            ddlsoftware.DataTextField = "SoftwareName";
            ddlsoftware.DataValueField = "Softwareid";
            ddlsoftware.DataSource = dsi.Tables[0];
            ddlsoftware.DataBind();
            // The fixed "CalriMex" item with value "0" goes in after DataBind. Binding clears
            // Items, so inserting it earlier would lose it. LoadTemplateData also selects "0" when
            // a template has no softid.
            ddlsoftware.Items.Insert(0, new ListItem("CalriMex", "0"));
        }
    }

    #endregion

    #region Private Functions

    /// <summary>
    /// Switches the four text and event inputs together; ddlsoftware and the ITR checkbox are left
    /// as they are.
    /// </summary>
    private void EnableDEs(bool flag)
    {
        TxtTemplateName.Enabled = flag;
        TxtTemplateDesc.Enabled = flag;
        CboEventType.Enabled = flag;
        TxtMessageBody.Enabled = flag;

    }

    private void AddCtrlAttrib()
    {
        // A false return from any of these client functions cancels the postback.
        BttnEdit.Attributes.Add("onClick", "return EditTemplate(1);");
        BttnUpdate.Attributes.Add("onClick", "return CheckMendatory();");
        BttnSaveAs.Attributes.Add("onClick", "return CheckMendatory();");
        BttnSave.Attributes.Add("onClick", "return CheckMendatory();");
        BttnRemove.Attributes.Add("onClick", "return DeleteTemplate();");
    }
    #endregion

    #region Button Click Events

    protected void BttnRemove_Click(object sender, EventArgs e)
    {
        // Convert.ToInt16 throws on an empty HdnAutoId or an id above 32767, so a template must be
        // selected first.
        int tempid = Convert.ToInt16(HdnAutoId.Value);
        Ds = dcn.FillDataset("usp_Mst_getSMSTemplatedata", "@qrytype~@TemplateId", "remove", tempid);
        LoadTemplateList();
    }

    protected void BttnEdit_Click(object sender, EventArgs e)
    {
        EnableDEs(true);
        LoadTemplateData(Convert.ToInt16(HdnAutoId.Value));
        BttnAdd.Visible = false;
    }

    private void LoadTemplateList()
    {
        // View filter "0" lists all templates; any other value lists the templates of that event
        // id.
        if (CboViewFor.SelectedValue.Equals("0"))
        {
            Ds = dcn.FillDataset("usp_Mst_getSMSTemplatedata", "@qrytype", "select");
        }
        else
        {
            Ds = dcn.FillDataset("usp_Mst_getSMSTemplatedata", "@qrytype~@EventId", "selecteventid", CboViewFor.SelectedValue);
        }
        rptTemplateList.ItemDataBound += new RepeaterItemEventHandler(rptTemplateList_ItemDataBound);
        rptTemplateList.DataSource = Ds.Tables[0];
        rptTemplateList.DataBind();
        // The event type choice is reset after every reload.
        CboEventType.SelectedValue = "0";

    }

    private void LoadTemplateData(int TemplateId)
    {
        Ds = dcn.FillDataset("usp_Mst_getSMSTemplatedata", "@qrytype~@TemplateId", "selectbyid", TemplateId);
        // Rows[0] throws if the procedure returns no row for the id.
        DataRow dr = Ds.Tables[0].Rows[0];
        TxtMessageBody.Text = dr["MessageBody"].ToString();
        TxtTemplateName.Text = dr["TemplateName"].ToString();
        TxtTemplateDesc.Text = dr["TemplateDesc"].ToString();
        CboEventType.SelectedValue = dr["EventId"].ToString();
        // The ITR default checkbox applies only to event type 4, here and in
        // CboEventType_SelectedIndexChanged.
        if (dr["EventId"].ToString() == "4")
        {
            chkisDefaultforITR.Visible = true;
        }
        else
        {
            chkisDefaultforITR.Visible = false;
        }
        // An empty softid selects the fixed CalriMex item "0".
        string softid = dr["softid"].ToString();
        if (softid == null) softid = "";
        if (softid == "")
        {
            ddlsoftware.SelectedValue = "0";
        }
        else
        {
            ddlsoftware.SelectedValue = dr["softid"].ToString();
        }


        // The box is checked only for the exact text "1".
        if (dr["isDefaultforITR"].ToString() == "1")
        {
            chkisDefaultforITR.Checked = true;
        }
        else
        {
            chkisDefaultforITR.Checked = false;
        }
        // Edit state: Update overwrites this template, and Save As inserts the form as a new one.
        BttnEdit.Visible = false;
        BttnUpdate.Visible = true;
        BttnSaveAs.Visible = true;
    }

    #endregion Button Click Events

    #region Grid Events
    protected void CboViewFor_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadTemplateList();
    }

    private void rptTemplateList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header and footer items have ItemIndex -1, so only data rows get the handler and colors.
        if (e.Item.ItemIndex >= 0)
        {
            HtmlTableRow Tr = (HtmlTableRow)e.Item.FindControl("Tr");
            Tr.Attributes.Add("onclick", "AttribGrid(this," + e.Item.ItemIndex + ");");
            // Even rows get #F7F6F3 and odd rows White; the same color is also stored in a cColor
            // attribute, next to the onclick that passes the row index to AttribGrid.
            Tr.Style.Add("background-Color", ((e.Item.ItemIndex % 2) != 0) ? "White" : "#F7F6F3");//#F7F6F3 - Define This Color always For Alternate Color in grid
            Tr.Attributes.Add("cColor", ((e.Item.ItemIndex % 2) != 0) ? "White" : "#F7F6F3");
        }
    }
    #endregion

    #region UserDefined Functions..

    protected void BttnUpdate_Click(object sender, EventArgs e)
    {
        UpdateTemplate();
        BttnAdd.Visible = true;
        BttnEdit.Visible = true;
        BttnUpdate.Visible = false;
        BttnSaveAs.Visible = false;
        // Clearing HdnAutoId means Edit or Remove need a new selection.
        HdnAutoId.Value = string.Empty;
        LoadTemplateList();
        EnableDEs(false);

    }

    private void UpdateTemplate()
    {
        string TemplateName = TxtTemplateName.Text.Trim();
        string TemplateDesc = TxtTemplateDesc.Text.Trim();
        int EventId = Convert.ToInt16(CboEventType.SelectedValue);
        // Both ids go through Convert.ToInt16, so values above 32767 throw.
        int TemplateId = Convert.ToInt16(HdnAutoId.Value);
        string MessageBody = string.Empty;
        int softid = 0;
        // A failed parse leaves softid at 0, the CalriMex item.
        int.TryParse(ddlsoftware.SelectedValue, out softid);
        MessageBody =  TxtMessageBody.Text.Trim();
        int isDefaultforITR = 0;
        // isDefaultforITR is sent as 1 or 0.
        if (chkisDefaultforITR.Checked)
        {
            isDefaultforITR = 1;
        }
        // softid is taken from ddlsoftware.
        Ds = dcn.FillDataset("usp_Mst_getSMSTemplatedata", "@qrytype~@TemplateId~@TemplateName~@TemplateDesc~@EventId~@MessageBody~@softid~@isDefaultforITR", "update", TemplateId, TemplateName, TemplateDesc, EventId, MessageBody, softid, isDefaultforITR);
        LoadTemplateList();
        TxtMessageBody.Text = TxtTemplateDesc.Text = TxtTemplateName.Text = String.Empty;
        chkisDefaultforITR.Checked = false;
        HdnRowIndex.Value = "";

    }
    protected void BttnAdd_Click(object sender, EventArgs e)
    {
        // Add clears the text fields but keeps the event type, software and ITR settings.
        TxtTemplateName.Text =  TxtTemplateDesc.Text = TxtMessageBody.Text = String.Empty;
        HdnRowIndex.Value = "";
        EnableDEs(true);
        this.Page.Form.DefaultFocus = TxtTemplateName.ClientID; //DefaultFocus is required because page is Scrolled.
        BttnAdd.Visible = false;
        BttnSave.Visible = true;
        BttnEdit.Visible = false;
        btncancel.Visible = true;
    }

    protected void BttnSaveAs_Click(object sender, EventArgs e)
    {
        AddNewTemplate();
        BttnAdd.Visible = true;
        BttnSave.Visible = false;
        BttnSaveAs.Visible = false;
        BttnEdit.Visible = true;
        BttnUpdate.Visible = false;
        LoadTemplateList();
        EnableDEs(false);
    }


    /// <summary>
    /// Inserts from the form fields; unlike UpdateTemplate, it sends no template id and no
    /// isDefaultforITR value.
    /// </summary>
    private void AddNewTemplate()
    {
        string TemplateName = TxtTemplateName.Text.Trim();
        string TemplateDesc = TxtTemplateDesc.Text.Trim();
        int EventId = Convert.ToInt16(CboEventType.SelectedValue);
        string MessageBody = string.Empty;
        MessageBody = TxtMessageBody.Text.Trim();
        int softid = 0;
        int.TryParse(ddlsoftware.SelectedValue, out softid);
        Ds = dcn.FillDataset("usp_Mst_getSMSTemplatedata", "@qrytype~@TemplateName~@TemplateDesc~@EventId~@MessageBody~@softid", "insert", TemplateName,TemplateDesc, EventId, MessageBody, softid);
        LoadTemplateList();
        TxtMessageBody.Text = TxtTemplateDesc.Text = TxtTemplateName.Text = String.Empty;
        HdnRowIndex.Value = "";

    }

    /// <summary>
    /// Save and Save As both insert through AddNewTemplate; they differ only in which buttons they
    /// reset.
    /// </summary>
    protected void BttnSave_Click(object sender, EventArgs e)
    {
        AddNewTemplate();
        BttnAdd.Visible = true;
        BttnSave.Visible = false;
        btncancel.Visible = false;
        LoadTemplateList();
        EnableDEs(false);
        BttnEdit.Visible = true;
    }

    /// <summary>
    /// Leaves the form text in place but disables it and returns to the browse state.
    /// </summary>
    protected void btncancel_Click(object sender, EventArgs e)
    {
        BttnAdd.Visible = true;
        BttnSave.Visible = false;
        btncancel.Visible = false;
        LoadTemplateList();
        EnableDEs(false);
        BttnEdit.Visible = true;
    }
    # endregion UserDefined Functions..

    protected void Button1_Click(object sender, EventArgs e)
    {
        // The redirect target is resolved relative to this page's folder.
        Response.Redirect("SMSManagement.aspx");
    }
    protected void CboEventType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Convert.ToInt32 throws if the selected value is not numeric.
        int eventtypeid = Convert.ToInt32(CboEventType.SelectedValue);
        if (eventtypeid == 4)
            chkisDefaultforITR.Visible = true;
        else
            chkisDefaultforITR.Visible = false;
    }
}
