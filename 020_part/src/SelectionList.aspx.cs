/*
 * Fills a user or account picker chosen by the ReqType query value. Page_Load dispatches to one of
 * four setup methods. The user modes share getUserList and differ only in sorting, the CSS class
 * set on dvList and handling of the remark box. The account mode splits the permitted-account
 * table into two repeaters.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Data;
using System.Collections.Specialized;

public partial class MailManager_Setup_SelectionList : System.Web.UI.Page
{
    private dataConnSQL dcn;
    NameValueCollection q;

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = MM.getDcn();
        q = new NameValueCollection(Request.QueryString);

        if (q["ReqType"] != null)
        {
            // ToUpper makes ReqType case-insensitive; an unknown value binds nothing and the page
            // renders with empty lists.
            switch (q["ReqType"].ToUpper())
            {
                case "SINGLE_USER_SELECTION":
                    SetSingleUserSelectionList();
                    break;
                case "MULTI_USER_SELECTION":
                    SetMultiUserSelectionList();
                    break;
                case "MULTI_USER_SELECTIONALL":
                    SetMultiUserSelectionListAll();
                    break;
                case "MULTI_ACCOUNT_SELECTION":
                    SetPermittedAccountList();
                    break;
            }
        }
    }

    
    #region NAccountList

    private void SetPermittedAccountList()
    {
        int iUserId = 0;
        iUserId = Convert.ToInt32(Session["UserId"]);        
        DataTable sourceTable = getPermittedAccountList(iUserId);

        DataView dvDtp = sourceTable.DefaultView;

        // Both repeaters share one DefaultView; DataBind reads the rows at once, so rptAc must be
        // bound before the filter changes to type 3.
        dvDtp.RowFilter = "pObjType=1";

        rptAc.DataSource = dvDtp;
        rptAc.DataBind();

        dvDtp.RowFilter = "pObjType=3";
        // Only the second list is sorted by oName; the type 1 rows keep the order they came back
        // in.
        dvDtp.Sort = "oName";
        rptAc1.DataSource = dvDtp;
        rptAc1.DataBind();

        // The account picker never shows the remark block.
        dvRemark.Visible = false;
    }

    private DataTable getPermittedAccountList(int iUserId)
    {        
        DataTable dtRet = MM.getPermittedAccountList(iUserId);    
        return dtRet;
    }
    #endregion

     
    #region nSetUserList
    
    private DataTable getUserList()
    {
        DataTable dtUsers = new DataTable();

        // QType 1 returns the user list as the first table.
        DataSet ds = dcn.FillDataset("usp_mail_UserSettings", "@QType", 1);
        
        dtUsers = ds.Tables[0];

        return dtUsers;
    }

    private void FillUserList()
    {
        DataTable dtUsers = getUserList();

        DataView dv = dtUsers.DefaultView;
        dv.Sort = "Name";

        rptDt.DataSource = dv;
        rptDt.DataBind();
    }

    private void SetSingleUserSelectionList()
    {
        FillUserList();

        // The CSS class is the only server-side difference between the single and multi selection
        // modes.
        dvList.CssClass = "single";
    }
        
    private void SetMultiUserSelectionList()
    {
        FillUserList();

        dvList.CssClass = "multi";
    }
    
    private void SetMultiUserSelectionListAll()
    {
        FillUserListAll();

        dvList.CssClass = "multi";

        // With isRmk=0 the remark block is hidden and its box given a placeholder "." so it is not
        // left empty.
        if (Request.QueryString["isRmk"] != null && Request.QueryString["isRmk"].ToString() == "0")
        {
            dvRemark.Style.Add(HtmlTextWriterStyle.Display, "none");
            txtRemark.Value = ".";
        }         

    }

    /// <summary>
    /// Unlike FillUserList, rows keep the stored procedure's order, and the incoming UserIDs value
    /// is copied unchanged into a hidden field for the page's script.
    /// </summary>
    private void FillUserListAll()
    {
        DataTable dtUsers = getUserList();

        if (Request.QueryString["UserIDs"] != null)
        {
            hdnSuSerIDs.Value = Request.QueryString["UserIDs"].ToString();
        }

        rptDt.DataSource = dtUsers;
        rptDt.DataBind();
    }
    #endregion
}
