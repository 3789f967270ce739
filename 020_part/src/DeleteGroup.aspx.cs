/*
 * Lets a user pick a mail group from a drop-down and delete it. FillCombo loads the groups through
 * usp_mail_Address query type 16. It runs on first load and again after each delete, so the list
 * is rebuilt from the database after every delete.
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
using CalriMex.CommFunctions;

public partial class MailManager_DeleteGroup : System.Web.UI.Page
{

    #region Private Datas
    
    dataConnSQL dcn;
    frontEndFunctions frn;

    #endregion

    #region Page Load

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = MM.getDcn();

        if (!IsPostBack)
        {
            FillCombo();
        }
    }

    #endregion

    #region Control Events
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        int groupId;
        // Only a selection that parses as a number builds the delete statement, so the group id
        // placed in the SQL text is always an integer.
        if (int.TryParse(cmbGroup.SelectedValue, out groupId))
        {
            string query = "Delete from tbl_mail_GroupMaster where GroupID=" + groupId;
            dcn.ExecNonQryText(query);
        }
        FillCombo();
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "skws", "javascript:alert('Group Deleted Successfully');", true);
    }
    #endregion

    #region Class Function

    protected void FillCombo()
    {
        DataSet dsCmb;
        dsCmb = dcn.FillDataset("usp_mail_Address", "@QryTyp", 16);
        cmbGroup.DataTextField = "GroupName";
        cmbGroup.DataValueField = "GroupID";
        // Binds the first result table, showing GroupName and using GroupID as each item's value.
        cmbGroup.DataSource = dsCmb.Tables[0];
        cmbGroup.DataBind();

    }

    #endregion
}
