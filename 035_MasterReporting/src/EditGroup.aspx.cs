/*
 * Edits the feature rights of one user group. Requests with QType 1, 2 or 3 are short callbacks:
 * each calls usp_coo_GroupFeatureRights to store a feature's allow flag, a DMS security level or a
 * department list for a group, and writes a status text. Other requests decrypt the query string,
 * whose first value is the group name and whose Loguserid is the acting user. On first load
 * FillSoftware fills the product list, FillgroupDetail puts the group's id, level and name into
 * ViewState, and fillRights binds the rights; fillRights needs both the GroupId in ViewState and a
 * selected product, so this order matters. Changing the product runs fillRights again.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Data.SqlClient;
using CalriMex.CommFunctions;
using System.Web.UI.WebControls.Expressions;

using System.Collections.Specialized;
using CalriMex;

public partial class CalriMex_UserManagement_EditGroup : System.Web.UI.Page
{
    dataConnSQL dcn; frontEndFunctions frn;
    bool isAdmin;
    int uId;
    int fId;

    /// <summary>
    /// usSet holds the settings of the user id taken from the decrypted query string; its UserId is
    /// passed to the rights query.
    /// </summary>
    CoUserSettings coUser; CoUserSettings.seTtings usSet;
    /// <summary>
    /// nc is the raw query string used by the callbacks, q the decrypted one used by the full page.
    /// </summary>
    NameValueCollection nc; NameValueCollection q;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        frn = new frontEndFunctions(2);
        // Response.Redirect with one argument ends the response, so nothing below runs for a
        // request without a session user.
        if (Session["UserId"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }
        CoUserSettings.seTtings logSet = new CoUserSettings().getUserSetting(Convert.ToInt32(Session["UserId"]));
        // Online, levels up to 1 may use the page, and so may level 3 when SysDefined is 1;
        // offline only level 1 may. An online level-2 user is sent back to Default.aspx.
        if (!(CalriMex.CoSettings.IsOnline ? logSet.UserLavel <= 1 || (logSet.UserLavel == 3 && logSet.SysDefined == 1) : logSet.UserLavel == 1))
        {
            Response.Redirect("~/Default.aspx");
        }
        if (Request.QueryString.Count > 0)
        {
            nc = Request.QueryString;
            if (nc.Get("QType") == "1")
            {
                // In the callbacks uId holds the GroupId value.
                uId = Convert.ToInt32(nc.Get("GroupId").ToString());
                fId = Convert.ToInt32(nc.Get("FeatureId").ToString());
                // Convert.ToBoolean on a string accepts only "true" or "false" in any case; "1"
                // throws a FormatException.
                bool bAllow = Convert.ToBoolean(nc.Get("allow").ToString());
                // The parameter names are one tilde-separated string, matched by position with the
                // values in the array.
                int iret = dcn.ExecNonQry("usp_coo_GroupFeatureRights", "@QryType~@GroupId~@featureid~@isAllow", new object[] { 1, uId, fId, bAllow });
                // Only a return value of 1 is reported as success with "1"; anything else writes
                // "0".
                if (iret == 1)
                {
                    Response.Write("1");
                    return;
                }
                else
                    Response.Write("0");
                return;
            }
            if (nc.Get("QType") == "2")
            {
                uId = Convert.ToInt32(nc.Get("GroupId").ToString());
                // Passes feature id -991 and the raw dlvalue as @SecLevel.
                int iret = dcn.ExecNonQry("usp_coo_GroupFeatureRights", "@QryType~@GroupId~@featureid~@SecLevel", new object[] { 1, uId, -991, nc.Get("dlvalue") });
                if (iret == 1)
                {
                    Response.Write("1");
                    return;
                }
                else
                    Response.Write("0");
                return;
            }
            if (nc.Get("QType") == "3")
            {
                uId = Convert.ToInt32(nc.Get("GroupId").ToString());
                // Passes feature id -992 and the raw dlvalue, a department list, as @Depts.
                int iret = dcn.ExecNonQry("usp_coo_GroupFeatureRights", "@QryType~@GroupId~@featureid~@Depts", new object[] { 1, uId, -992, nc.Get("dlvalue") });
                if (iret == 1)
                {
                    Response.Write("1");
                }
                else
                {
                    // Unlike QType 1 and 2, a failure writes the return value followed by
                    // dcn.LastError.
                    Response.Write(iret.ToString() + dcn.LastError);
                }
                // Response.End stops the page here, so no markup follows the status text.
                Response.End();
                return;
            }
        }

        q = frn.FQSDecrypt(Request.QueryString);
        // Each select-all checkbox calls selAll with its own client id and that of the grid it
        // belongs to.
        chkData.Attributes.Add("onclick", "selAll('" + chkData.ClientID + "','" + GvRightsData.ClientID + "')");
        chkEntry.Attributes.Add("onclick", "selAll('" + chkEntry.ClientID + "','" + GvRightsEntry.ClientID + "')");
        chkReport.Attributes.Add("onclick", "selAll('" + chkReport.ClientID + "','" + GvRightsReports.ClientID + "')");

        coUser = new CoUserSettings(); usSet = new CoUserSettings.seTtings();
        frn.ManagePageKeyDown(this.Page);
        usSet = coUser.getUserSetting(Convert.ToInt32(q["Loguserid"]));

        // FillgroupDetail runs only on first load, so on postbacks the admin flag is read back
        // from ViewState.
        if (ViewState["IsAdmin"] != null)
        {
            isAdmin = Convert.ToBoolean(ViewState["IsAdmin"]);
        }
        if (!IsPostBack)
        {
            FillSoftware();
            // The first decrypted value is the group name; '+' is turned back into a space before
            // the lookup.
            FillgroupDetail(q[0].Replace("+", " "));
            fillRights();
        }
        // For the administrator group Panel1 is disabled, so its rights are shown but can't be
        // changed.
        if (isAdmin == true)
        {
            Panel1.Enabled = false;
        }
    }

    private void FillSoftware()
    {
        ddlSoftwareMaster.Items.Clear();
        ddlSoftwareMaster.Items.Add(new ListItem("CalriMex", "0"));
        ddlSoftwareMaster.Items.Add(new ListItem("CompuTax", "1"));
        ddlSoftwareMaster.Items.Add(new ListItem("CompuTds", "2"));
        ddlSoftwareMaster.Items.Add(new ListItem("QuareVex", "3"));
        ddlSoftwareMaster.Items.Add(new ListItem("CompuFbt", "4"));
        ddlSoftwareMaster.Items.Add(new ListItem("CompuServe", "5"));
        ddlSoftwareMaster.Items.Add(new ListItem("CyleTec", "6"));
        ddlSoftwareMaster.Items.Add(new ListItem("CompuROC", "7"));
        ddlSoftwareMaster.Items.Add(new ListItem("CompuCma", "8"));
        ddlSoftwareMaster.Items.Add(new ListItem("CompuChk", "9"));
        ddlSoftwareMaster.Items.Add(new ListItem("CompuAir", "19"));
        ddlSoftwareMaster.Items.Add(new ListItem("CompuBill", "15"));
        ddlSoftwareMaster.Items.Add(new ListItem("CompuPayRoll", "11"));
        ddlSoftwareMaster.Items.Add(new ListItem("CompuDms", "12"));
        ddlSoftwareMaster.Items.Add(new ListItem("CompuGst", "16"));
        ddlSoftwareMaster.Items.Add(new ListItem("CompuXbrl", "10"));
        if (CalriMex.CoSettings.IsInvoiceApplicable)
        {
            ddlSoftwareMaster.Items.Clear();
            ddlSoftwareMaster.Items.Add(new ListItem("Invoice", "21"));
        }
    }
    private void FillgroupDetail(string sGrounName)
    {
        // usp_Coo_User_GetGroups with QType 1 looks up the group by name; when it returns no row
        // the ViewState values stay as they were.
        DataSet ds = dcn.FillDataset("usp_Coo_User_GetGroups", "@QType~@GroupId", new object[] { 1, sGrounName });
        if (ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
        {
            ViewState["GroupId"] = ds.Tables[0].Rows[0]["GroupId"].ToString();
            ViewState["GroupLevel"] = ds.Tables[0].Rows[0]["GroupLavel"].ToString();
            ViewState["GroupName"] = ds.Tables[0].Rows[0]["GroupName"].ToString();
        }
        LblGroupName.Text = Convert.ToString(ViewState["GroupName"]);
        string userlevel = " (Office)";
        switch (Convert.ToString(ViewState["GroupLevel"]))
        {
            case "1":
                userlevel = " (Administrator)"; break;
            case "2":
                userlevel = " (Office Staff)"; break;
            case "3":
                userlevel = " (Client)"; break;
            case "4":
                userlevel = " (Employee)"; break;
        }
        LblGroupName.Text += userlevel;
        
        // The name is compared with Sys_Administrator ignoring case and surrounding spaces.
        if (sGrounName.ToUpper().Trim() == "Sys_Administrator".ToUpper().Trim())
        {
            lblStatus.Text = "Administrator have All Access Rights";
            ddlSoftwareMaster.Enabled = false;
            isAdmin = true;
            ViewState["IsAdmin"] = isAdmin;
        }
        else
        {
            isAdmin = false;
            ddlSoftwareMaster.Enabled = true;
            ViewState["IsAdmin"] = isAdmin;
        }
    }

    /// <summary>
    /// Loads the rights of the group in ViewState for the selected product and binds them by type.
    /// Select-all boxes are cleared and relabelled per product, the group level picks which
    /// applicability column the grids see as IsApp, and for index 0 the Main features fill ChkSw.
    /// For CompuDms in edition 2 the DMS panel is also filled.
    /// </summary>
    private void fillRights()
    {
        DataSet ds = dcn.FillDataset("usp_coo_GroupFeatureRights", 
            "@Groupid~@Softwareid~@userid~@isOnline~@isTmplApp",
            new object[] { Convert.ToInt32(ViewState["GroupId"]), Convert.ToInt32(ddlSoftwareMaster.SelectedItem.Value), usSet.UserId,CalriMex.CoSettings.IsOnline,CoSettings.IsTMPLApplicable});
        chkData.Checked = false;
        chkEntry.Checked = false;
        chkReport.Checked = false;
        chkData.Text = "Data";
        chkEntry.Text = "Entry";
        chkReport.Text = "Report";
        // Index 0 labels the third box "Utility"; value 12 (CompuDms) uses its own three labels.
        if (ddlSoftwareMaster.SelectedIndex == 0)
            chkReport.Text = "Utility";
        else if (ddlSoftwareMaster.SelectedValue.Equals("12"))
        {
            chkData.Text = "Search & Capture";
            chkEntry.Text = "Massage & Web";
            chkReport.Text = "Report & Setup";
        }
        if (ds != null)
        {
            int iGLevel = 3;
            // The 3 set above is always overwritten; a missing GroupLevel converts to 0, which
            // matches no branch below, so no column is renamed.
            iGLevel = Convert.ToInt32(ViewState["GroupLevel"]);

            // Only one column is renamed to IsApp, so the grids read applicability for the group's
            // level; a level-3 group, for example, uses ClientApp1.
            if (iGLevel == 1)
                ds.Tables[0].Columns["AdminApp1"].ColumnName = "IsApp";
            else if (iGLevel == 2 || iGLevel== 4)//found wrong group id thts why added==4
                ds.Tables[0].Columns["OfficeApp1"].ColumnName = "IsApp";
            else if(iGLevel == 3)
                ds.Tables[0].Columns["ClientApp1"].ColumnName = "IsApp";


            // One view is refiltered for each grid; each DataBind reads the rows before the next
            // filter is set.
            DataView dv = ds.Tables[0].DefaultView;
            dv.RowFilter = "FeatureType='Data'";
            GvRightsData.DataSource = dv; GvRightsData.DataBind();

            dv.RowFilter = "FeatureType='Entry'";
            GvRightsEntry.DataSource = dv; GvRightsEntry.DataBind();

            dv.RowFilter = "FeatureType='Report'";
            GvRightsReports.DataSource = dv; GvRightsReports.DataBind();

            if (ddlSoftwareMaster.SelectedIndex == 0)
            {
                dv.RowFilter = "FeatureType='Main'";
                ChkSw.DataTextField = "FeatureName"; ChkSw.DataValueField = "FeatureId";
                ChkSw.DataSource = dv; ChkSw.DataBind();
                // dv[i] lines up with ChkSw.Items[i] because ChkSw was bound to this same filtered
                // view.
                for (int i = 0; i < ChkSw.Items.Count; i++)
                {
                    // setVlu gets the checkbox, the group id and the feature id.
                    ChkSw.Items[i].Attributes.Add("onclick", "setVlu(this," + ViewState["GroupId"].ToString() + "," + ChkSw.Items[i].Value.ToString() + ")");
                    ChkSw.Items[i].Selected = (Convert.ToInt32(dv[i]["isallow"]) == 1) ? true : false;
                    ChkSw.Items[i].Enabled = Convert.ToBoolean(dv[i]["IsApp"]);
                    // The product whose text is "Compu" plus the feature name is found through
                    // frn.findcombotext and enabled in the dropdown only when the feature applies.
                    int iIndex = frn.findcombotext(ddlSoftwareMaster, "Compu" + dv[i]["FeatureName"].ToString(), false);
                    ddlSoftwareMaster.Items[iIndex].Enabled = Convert.ToBoolean(dv[i]["IsApp"]);
                }
            }
            if (ddlSoftwareMaster.SelectedIndex != 0)
            {
                ChkSw.Visible = false;
            }
            else
            {
                ChkSw.Visible = true;
            }
        }
        PnlDms.Visible = false;
        // The DMS panel shows only when CompuDms is selected and
        // UserPermission.getInstalledSwEdition(12) returns 2.
        if (ddlSoftwareMaster.SelectedItem.Text.ToUpper() == "COMPUDMS" && UserPermission.getInstalledSwEdition(12) == 2)
        {
            PnlDms.Visible = true;
            DdlSecurityLevel.Items.Clear();
            DdlSecurityLevel.Items.Add(new ListItem("Top", "1"));
            DdlSecurityLevel.Items.Add(new ListItem("Very High", "2"));
            DdlSecurityLevel.Items.Add(new ListItem("High", "3"));
            DdlSecurityLevel.Items.Add(new ListItem("Midium", "4"));
            DdlSecurityLevel.Items.Add(new ListItem("Low", "5"));
            DdlSecurityLevel.Items.Add(new ListItem("Very Low", "6"));
            SetDmsLevel();
            chkDepts.Items.Clear();
            // Department checkboxes are rebuilt on each call, and each keeps its dept id in a
            // keyid attribute.
            DataSet dsDept = dcn.FillDataset("select * from tbl_co_dms_depttype", CommandType.Text);
            if (dsDept != null && dsDept.Tables.Count > 0 && dsDept.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dsDept.Tables[0].Rows)
                {
                    ListItem li = new ListItem(dr["deptdescription"].ToString(), dr["deptid"].ToString());
                    li.Attributes.Add("keyid", dr["deptid"].ToString());
                    chkDepts.Items.Add(li);
                }
            }
            SetDmsDepts();
        }
    }
    private void SetDmsLevel()
    {
        // Leaving the security level list calls setSecLevel with the group id.
        DdlSecurityLevel.Attributes.Add("onblur", "setSecLevel(this," + ViewState["GroupId"].ToString() + ")");
        string sValue = "";
        // QType 11 returns the stored level, which must be one of the values 1 to 6 listed above;
        // an empty string leaves the list as it is.
        sValue = dcn.ExecSclrQry("usp_Coo_User_GetGroups", "@QType~@GroupId", new object[] { 11, ViewState["GroupId"].ToString() });
        if (sValue != "")
            DdlSecurityLevel.Items.FindByValue(sValue).Selected = true;
    }
    private void SetDmsDepts()
    {
        chkDepts.Attributes.Add("onclick", "setDept(this," + ViewState["GroupId"].ToString() + ")");
        string sValue = "";
        // QType 12 returns dept ids joined by '~'; "2~5" checks departments 2 and 5, and ids not
        // in the list are skipped.
        sValue = dcn.ExecSclrQry("usp_Coo_User_GetGroups", "@QType~@GroupId", new object[] { 12, ViewState["GroupId"].ToString() });
        if (sValue != "")
        {
            string[] sVlues = sValue.Split('~');
            foreach (string s in sVlues)
            {
                if (chkDepts.Items.FindByValue(s) != null)
                    chkDepts.Items.FindByValue(s).Selected = true;
            }
        }
    }
    private void FillSwFeatures()
    {
    }

    protected void ddlSoftwareMaster_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillRights();
    }
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        // Delete runs only for a positive group id: QType 8 is sent, then refreshMain is
        // registered to run in the browser.
        int g = Convert.ToInt32(ViewState["GroupId"]);
        if (g > 0)
        {
            dcn.ExecNonQry("usp_Coo_User_GetGroups", "@QType~@GroupId", new object[] { 8, g });
            ClientScript.RegisterStartupScript(GetType(), ClientID, "refreshMain();", true);
        }
    }
}
