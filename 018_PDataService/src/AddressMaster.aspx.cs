/*
 * Shows and edits three address blocks for one contact, one per tab, whose columns carry the
 * prefixes p, c and b. On first load it fills the state and country lists, then reads the
 * contact's address row, creating an empty one if none exists, and copies each column into its
 * control. On every request it wires client-side handlers: each field's blur or change event calls
 * UpdateField with its column name, and the tab buttons open the contact's other pages. The lists
 * must be bound before the row is loaded so that the stored state and country can be selected.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Excel;
using System.Data.OleDb;
using CalriMex;
using CalriMex.CommFunctions;

public partial class CompuDMS_AddressMaster : System.Web.UI.Page
{
    #region [ Default Property ]
    /// <summary>
    /// Hides the base Profile with one typed as DefaultProfile, casting Context.Profile on each
    /// access.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected new HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }
    #endregion

    /// <summary>
    /// Recreated inside each method that uses it, so no helper state is carried from one call to
    /// the next.
    /// </summary>
    private dmsutil _objDMSUtil;
    private DataSet Ds;
    private string SqlQry = string.Empty;
    /// <summary>
    /// Set from the query string only on first load, before AddCtrlAttrib builds its navigation
    /// URLs from it.
    /// </summary>
    private int ContactId;    

    #region [ FillStateList() ]
    /// <summary>
    /// Binds the three state lists to one state table and the three country lists to one country
    /// table, then binds the whole page.
    /// </summary>
    private void FillStateList()
    {
        _objDMSUtil = new dmsutil();

        DataTable dt = _objDMSUtil.GetStateList();

        // The value field is the name as well as the text, so selection and saving both work with
        // names; LoadContactData matches the stored pState, cState and bState columns against
        // these.
        CboState_1.DataTextField = CboState_2.DataTextField = CboState_3.DataTextField = "StateName";
        CboState_1.DataValueField = CboState_2.DataValueField = CboState_3.DataValueField = "StateName";
        // All three state lists share the same DataTable instance, so they always offer identical
        // choices.
        CboState_1.DataSource = CboState_2.DataSource = CboState_3.DataSource = dt;

        DataTable dt1 = dmsutil.GetCountryList();

        CboCountry_1.DataTextField = CboCountry_2.DataTextField = CboCountry_3.DataTextField = "CountryName";
        CboCountry_1.DataValueField = CboCountry_2.DataValueField = CboCountry_3.DataValueField = "CountryName";
        CboCountry_1.DataSource = CboCountry_2.DataSource = CboCountry_3.DataSource = dt1;

        // Page-wide DataBind binds every control, so the six lists get their items here;
        // SelectedValue can be matched against those items only after this call.
        this.DataBind();
    } 
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect ends the response by default, so nothing below runs without a
        // logged-in user.
        if (Session["UserId"] == null) Response.Redirect("SessionExpire.aspx");

        if (!IsPostBack)
        {
            FillStateList();
            // Convert.ToInt32 returns 0 for a missing ContactId, so a URL without the parameter
            // loads (and, if absent, creates) the row for contact 0; a non-numeric value throws
            // FormatException.
            ContactId = Convert.ToInt32(Request.QueryString["ContactId"]);
            LoadContactData(ContactId);
        }

        // Runs on postbacks too; on first load it runs after LoadContactData has set ContactId.
        AddCtrlAttrib();
    }

    #region [ LoadContactData() ]
    private void LoadContactData(int ContactId)
    {
        // Keeps the id in a hidden field so it goes out with the rendered page.
        HdnContactId.Value = ContactId.ToString();
        // The IF NOT EXISTS guard inserts a row holding only ContactId before the SELECT, so the
        // result always has at least one row and Rows[0] below does not fail for a contact without
        // saved addresses; the other columns of a new row come back as whatever the table's
        // defaults are.
        SqlQry = "IF NOT EXISTS(SELECT * FROM tbl_DMS_AddressMaster WHERE ContactId=" + ContactId + ")\tBEGIN INSERT INTO tbl_DMS_AddressMaster(ContactId) VALUES(" + ContactId + ") END SELECT * FROM tbl_DMS_AddressMaster WHERE ContactId=" + ContactId;

        _objDMSUtil = new dmsutil();

        // The SoftLevel session value picks which database helper runs the query; any value other
        // than "Express" uses the Compact one.
        if (Session["SoftLevel"].ToString() == "Express")
            Ds = _objDMSUtil.GetDataSetExpress(SqlQry);
        else
            Ds = _objDMSUtil.GetDataSetCompact(SqlQry);

        // The query text is logged after it has already run.
        _objDMSUtil.WriteQueryLog(SqlQry);
        DataRow dr = Ds.Tables[0].Rows[0];

        #region [ Tab 1 ]
        // Each field also gets its loaded value copied into an OldValue attribute, which is
        // rendered with the control.
        TxtFlatNo_1.Text = dr["pFlat"].ToString();
        TxtFlatNo_1.Attributes.Add("OldValue", TxtFlatNo_1.Text);

        TxtBuildingNo_1.Text = dr["pBuildingNo"].ToString();
        TxtBuildingNo_1.Attributes.Add("OldValue", TxtBuildingNo_1.Text);

        TxtBuildingName_1.Text = dr["pBuildingName"].ToString();
        TxtBuildingName_1.Attributes.Add("OldValue", TxtBuildingName_1.Text);

        TxtStreet_1.Text = dr["pStreet"].ToString();
        TxtStreet_1.Attributes.Add("OldValue", TxtStreet_1.Text);

        TxtArea_1.Text = dr["pArea"].ToString();
        TxtArea_1.Attributes.Add("OldValue", TxtArea_1.Text);

        TxtCity_1.Text = dr["pCity"].ToString();
        TxtCity_1.Attributes.Add("OldValue", TxtCity_1.Text);

        TxtPinCode_1.Text = dr["pPinCode"].ToString();
        TxtPinCode_1.Attributes.Add("OldValue", TxtPinCode_1.Text);

        #endregion

        #region [ Tab 2 ]
        TxtFlatNo_2.Text = dr["cFlat"].ToString();
        TxtFlatNo_2.Attributes.Add("OldValue", TxtFlatNo_2.Text);

        TxtBuildingNo_2.Text = dr["cBuildingNo"].ToString();
        TxtBuildingNo_2.Attributes.Add("OldValue", TxtBuildingNo_2.Text);

        TxtBuildingName_2.Text = dr["cBuildingName"].ToString();
        TxtBuildingName_2.Attributes.Add("OldValue", TxtBuildingName_2.Text);

        TxtStreet_2.Text = dr["cStreet"].ToString();
        TxtStreet_2.Attributes.Add("OldValue", TxtStreet_2.Text);

        TxtArea_2.Text = dr["cArea"].ToString();
        TxtArea_2.Attributes.Add("OldValue", TxtArea_2.Text);

        TxtCity_2.Text = dr["cCity"].ToString();
        TxtCity_2.Attributes.Add("OldValue", TxtCity_2.Text);

        TxtPinCode_2.Text = dr["cPinCode"].ToString();
        TxtPinCode_2.Attributes.Add("OldValue", TxtPinCode_2.Text);

        #endregion

        #region [ Tab 3 ]
        TxtBusinessName.Text = dr["bTitle"].ToString();
        TxtBusinessName.Attributes.Add("OldValue", TxtBusinessName.Text);

        TxtDesignation.Text = dr["bDesignation"].ToString();
        TxtDesignation.Attributes.Add("OldValue", TxtDesignation.Text);

        TxtFlatNo_3.Text = dr["bFlat"].ToString();
        TxtFlatNo_3.Attributes.Add("OldValue", TxtFlatNo_3.Text);

        TxtBuildingNo_3.Text = dr["bBuildingNo"].ToString();
        TxtBuildingNo_3.Attributes.Add("OldValue", TxtBuildingNo_3.Text);

        TxtBuildingName_3.Text = dr["bBuildingName"].ToString();
        TxtBuildingName_3.Attributes.Add("OldValue", TxtBuildingName_3.Text);

        TxtStreet_3.Text = dr["bStreet"].ToString();
        TxtStreet_3.Attributes.Add("OldValue", TxtStreet_3.Text);

        TxtArea_3.Text = dr["bArea"].ToString();
        TxtArea_3.Attributes.Add("OldValue", TxtArea_3.Text);

        TxtCity_3.Text = dr["bCity"].ToString();
        TxtCity_3.Attributes.Add("OldValue", TxtCity_3.Text);

        TxtPinCode_3.Text = dr["bPinCode"].ToString();
        TxtPinCode_3.Attributes.Add("OldValue", TxtPinCode_3.Text);

        #endregion
        // Setting SelectedValue to a name not in the bound list throws, and the empty catch then
        // skips the rest of this block; for example a stored pState missing from the list leaves
        // TxtState_1 empty, with no OldValue and the country and display settings unset.
        try
        {
            CboState_1.SelectedValue = dr["pState"].ToString();
            TxtState_1.Text = dr["pState"].ToString();
            TxtState_1.Attributes.Add("OldValue", TxtState_1.Text);

            CboCountry_1.SelectedValue = dr["pCountry"].ToString();
            // When the country is INDIA the state dropdown is shown and the free-text box hidden;
            // for any other country the reverse, so only one of the two state controls is visible.
            CboState_1.Style["display"] = CboCountry_1.SelectedValue == "INDIA" ? "inline" : "none";
            TxtState_1.Style["display"] = CboCountry_1.SelectedValue == "INDIA" ? "none" : "inline";
        }
        catch
        { }

        // Same pattern as the previous block for the c columns; each block has its own try so one
        // failure does not stop the other tabs.
        try
        {
            CboState_2.SelectedValue = dr["cState"].ToString();
            TxtState_2.Text = dr["cState"].ToString();
            TxtState_2.Attributes.Add("OldValue", TxtState_2.Text);

            CboCountry_2.SelectedValue = dr["cCountry"].ToString();
            CboState_2.Style["display"] = CboCountry_2.SelectedValue == "INDIA" ? "inline" : "none";
            TxtState_2.Style["display"] = CboCountry_2.SelectedValue == "INDIA" ? "none" : "inline";
        }
        catch
        { }

        // Same pattern for the b columns.
        try
        {
            CboState_3.SelectedValue = dr["bState"].ToString();
            TxtState_3.Text = dr["bState"].ToString();
            TxtState_3.Attributes.Add("OldValue", TxtState_3.Text);

            CboCountry_3.SelectedValue = dr["bCountry"].ToString();
            CboState_3.Style["display"] = CboCountry_3.SelectedValue == "INDIA" ? "inline" : "none";
            TxtState_3.Style["display"] = CboCountry_3.SelectedValue == "INDIA" ? "none" : "inline";
        }
        catch
        { }
    } 
    #endregion

    #region [ AddCtrlAttrib ]
    /// <summary>
    /// Sets which master-page button is highlighted, wires the tab buttons and attaches an
    /// UpdateField call to every address field, keyed by the database column it maps to.
    /// </summary>
    private void AddCtrlAttrib()
    {
        // The UserProfile parameter's presence, with any value, selects the profile variant, which
        // keeps UserProfile=true on the links to the other tabs.
        if (Request.QueryString["UserProfile"] != null)
        {
            Button lnkUserProfile = (Button)Page.Master.FindControl("lnkUserProfile");
            lnkUserProfile.CssClass = "ActiveButton btn_1";

            BttnPInfo.Attributes.Add("onClick", "window.location.replace('AddContact.aspx?ContactId=" + ContactId + "&UserProfile=true'); return false;");
            // The address tab's button only cancels its click, since this page is that tab.
            BttnAddress.Attributes.Add("onClick", "return false;");
            BttnFamily.Attributes.Add("onClick", "window.location.replace('FamilyDetail.aspx?ContactId=" + ContactId + "&UserProfile=true'); return false;");
        }
        else
        {
            Button lnkContacts = (Button)Page.Master.FindControl("lnkContacts");
            lnkContacts.CssClass = "ActiveButton";

            BttnPInfo.Attributes.Add("onClick", "window.location.replace('AddContact.aspx?ContactId=" + ContactId + "'); return false;");
            BttnAddress.Attributes.Add("onClick", "return false;");
            BttnFamily.Attributes.Add("onClick", "window.location.replace('FamilyDetail.aspx?ContactId=" + ContactId + "'); return false;");
        }

        // UpdateField gets the column name, the type flag 'S' and the control's current value on
        // blur.
        TxtFlatNo_1.Attributes.Add("onblur", "UpdateField('pFlat','S',this.value);");
        TxtBuildingNo_1.Attributes.Add("onblur", "UpdateField('pBuildingNo','S',this.value);");
        TxtBuildingName_1.Attributes.Add("onblur", "UpdateField('pBuildingName','S',this.value);");
        TxtStreet_1.Attributes.Add("onblur", "UpdateField('pStreet','S',this.value);");
        TxtArea_1.Attributes.Add("onblur", "UpdateField('pArea','S',this.value);");
        TxtCity_1.Attributes.Add("onblur", "UpdateField('pCity','S',this.value);");
        // Dropdowns pass the selected option's value, which is the state or country name bound in
        // FillStateList.
        CboState_1.Attributes.Add("onchange", "UpdateField('pState','S',this.options[this.selectedIndex].value);");
        // The dropdown and the text box both write pState; which one the user can reach depends on
        // the country shown.
        TxtState_1.Attributes.Add("onblur", "UpdateField('pState','S',this.value);");
        CboCountry_1.Attributes.Add("onchange", "UpdateField('pCountry','S',this.options[this.selectedIndex].value);");

        TxtPinCode_1.Attributes.Add("onblur", "UpdateField('pPinCode','S',this.value);");

        TxtFlatNo_2.Attributes.Add("onblur", "UpdateField('cFlat','S',this.value);");
        TxtBuildingNo_2.Attributes.Add("onblur", "UpdateField('cBuildingNo','S',this.value);");
        TxtBuildingName_2.Attributes.Add("onblur", "UpdateField('cBuildingName','S',this.value);");
        TxtStreet_2.Attributes.Add("onblur", "UpdateField('cStreet','S',this.value);");
        TxtArea_2.Attributes.Add("onblur", "UpdateField('cArea','S',this.value);");
        TxtCity_2.Attributes.Add("onblur", "UpdateField('cCity','S',this.value);");
        CboState_2.Attributes.Add("onchange", "UpdateField('cState','S',this.options[this.selectedIndex].value);");
        TxtState_2.Attributes.Add("onblur", "UpdateField('cState','S',this.value);");
        CboCountry_2.Attributes.Add("onchange", "UpdateField('cCountry','S',this.options[this.selectedIndex].value);"); 
        TxtPinCode_2.Attributes.Add("onblur", "UpdateField('cPinCode','S',this.value);");

        TxtBusinessName.Attributes.Add("onblur", "UpdateField('bTitle','S',this.value);");
        TxtDesignation.Attributes.Add("onblur", "UpdateField('bDesignation','S',this.value);");
        TxtFlatNo_3.Attributes.Add("onblur", "UpdateField('bFlat','S',this.value);");
        TxtBuildingNo_3.Attributes.Add("onblur", "UpdateField('bBuildingNo','S',this.value);");
        TxtBuildingName_3.Attributes.Add("onblur", "UpdateField('bBuildingName','S',this.value);");
        TxtStreet_3.Attributes.Add("onblur", "UpdateField('bStreet','S',this.value);");
        TxtArea_3.Attributes.Add("onblur", "UpdateField('bArea','S',this.value);");
        TxtCity_3.Attributes.Add("onblur", "UpdateField('bCity','S',this.value);");
        CboState_3.Attributes.Add("onchange", "UpdateField('bState','S',this.options[this.selectedIndex].value);");
        TxtState_3.Attributes.Add("onblur", "UpdateField('bState','S',this.value);");
        CboCountry_3.Attributes.Add("onchange", "UpdateField('bCountry','S',this.options[this.selectedIndex].value);");
        TxtPinCode_3.Attributes.Add("onblur", "UpdateField('bPinCode','S',this.value);");
    } 
    #endregion
}
