/*
 * Lets the signed-in user pick a default mail account and link to their signature setup. A request
 * with rq=save stores the posted "id~type" choice and replies with the stored procedure's return
 * value. Otherwise FillList lists permitted accounts of types 1 and 3 and preselects the saved
 * default.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;

public partial class MailManager_Setup_frmLogedUserDefaultSetting : System.Web.UI.Page
{
    dataConnSQL dcn;

    int iuserId;

    protected void Page_Load(object sender, EventArgs e)
    {        
        dcn = MM.getDcn();
        iuserId = Convert.ToInt32(Session["UserId"]);

        // Save User Settings
        if (Request.QueryString.Count > 0 && Request.QueryString["rq"] == "save")
        {
            // The posted value has the "pObjId~pObjType" form built in FillList, e.g. "12~3" gives
            // ObjId "12" and ObjType "3".
            string[] sAccIDAndType = Request.Form["selectedAccount"].Split('~');

            int iRet = dcn.ExecNonQry("usp_mail_UserSettings", "@QType~@ObjId~@ObjType~@UserId", 12, sAccIDAndType[0], sAccIDAndType[1], iuserId);

            Response.Clear();
            // Writes the integer returned by ExecNonQry as the whole reply.
            Response.Write(iRet);
            Response.End();
        }

        FillList();
        // The signature page opens for this user as object type 3 and is told to return here.
        Button4.OnClientClick = "window.location.href='frmSignatureSetup.aspx?ActType=FILL&objId=" + iuserId.ToString() + "&objType=3&retPath=frmLogedUserDefaultSetting.aspx'; return false;";
    }


    private void FillList()
    {
        DataTable dtPermitted = MM.getPermittedAccountList(iuserId);

        DataView dv = dtPermitted.DefaultView;
        dv.RowFilter = "pObjType=1 or pObjType=3";

        ddlAccountList.Items.Clear();
        foreach (DataRowView drv in dv)
        {            
            // Text is oName plus objName in brackets when present, e.g. "Sales [Team]"; a blank
            // objName gives just "Sales".
            ddlAccountList.Items.Add(new ListItem(drv["oName"].ToString() + (drv["objName"].ToString() == "" ? "" : " [" + drv["objName"].ToString() + "]"), drv["pObjId"].ToString() + "~" + drv["pObjType"].ToString()));
        }

        DataSet ds = dcn.FillDataset("usp_mail_UserSettings", "@QType~@userid", 3, iuserId);

        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            string sValue = ds.Tables[0].Rows[0]["defaultSelectedId"].ToString() + "~" +
                            ds.Tables[0].Rows[0]["defaultSelectedType"].ToString();
            
            // When the saved default is not among the listed accounts, no item is marked selected.
            if (ddlAccountList.Items.FindByValue(sValue) != null)
            { ddlAccountList.Items.FindByValue(sValue).Selected = true; }
        }
    }
}
