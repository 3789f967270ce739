/*
 * Serves the party-permission list for one user or group as JSON and prepares the grid script that
 * saves each tick. Identifiers come from the decrypted query string: idval (iUId), utype, iUIdAct
 * and codetype, defaulting to 0, 1, 0 and 1. FillSelected must run before FillUserList, because
 * both GetData and gv_PreRender match rows against dvSelected. GetData ends the response, so on a
 * first request the reply is the JSON object and the statements after FillUserList in Page_Load do
 * not run for that request.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.CommFunctions;

public partial class CalriMex_UserManagement_EditPartyPermission : System.Web.UI.Page
{
    frontEndFunctions frn;
    int iUId, iUIdAct, iUType, iCodeType, LogedId;
    Database db;
    CalriMex.CoUserSettings cus;
    CalriMex.CoUserSettings.seTtings css;
    CalriMex.CoUserSettings.seTtings Lss;
    DataView dvSelected=null;
    System.Collections.Specialized.NameValueCollection q;
     /// <summary>
     /// The database handle is created once per page instance, before any event handler uses it.
     /// </summary>
     public CalriMex_UserManagement_EditPartyPermission()
     {
         db = new Function().GetDatabaseConnection(0, 0);
     }
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions(2);
        cus = new CalriMex.CoUserSettings();
        Lss = new CalriMex.CoUserSettings.seTtings();
        frn.ManagePageKeyDown(Page);
        // Without a session the reply is the plain text "Session Timeout", and Response.End stops
        // the page.
        if (Session["UserId"] == null)
        {
            Response.Clear();
            Response.Write("Session Timeout");
            Response.End();
        }
        LogedId = Convert.ToInt32(Session["UserId"]);
        iUId = 0;
        iUType = 1;
        iCodeType = 1;
         q = frn.FQSDecrypt(Request.QueryString);
         if (q["utype"] != null)
        {
            iUType = Convert.ToInt32(q["utype"]);
        }
         if (q["idval"] != null)
        {
            iUId = Convert.ToInt32(q["idval"]);
        }
         if (q["iUIdAct"] != null)
        {
            iUIdAct = Convert.ToInt32(q["iUIdAct"]);
        }
         if (q["codetype"] != null)
        {
            iCodeType = Convert.ToInt32(q["codetype"]);
        }
        // User settings are loaded only when utype is 0; for other types css stays null and the
        // user label is left unchanged.
        if (iUType == 0)
        {
            css = cus.getUserSetting(iUId);
        } 
        if (!IsPostBack)
        {
           GridView gv= (GridView)Ulc.FindControl("gsl");
           gv.PreRender += new EventHandler(gv_PreRender);
            FillSelected();
            FillUserList();
        }
        if (css!=null)
        {
            LblUser.Text = css.UserName;
        }
        btnExit.Attributes.Add("onclick", "window.location.href='viewpartylist.aspx?" + HttpUtility.JavaScriptStringEncode(Request.QueryString.ToString()) + "'; return false;");

    }
    private void FillSelected()
    {
        dataConnSQL d = new dataConnSQL(0,0);
       // Query type 4 returns the code groups already granted to iUId for this code type and user
       // type.
       System.Data.DataSet ds=d.FillDataset("uspUserPartyPermission", "@Qtype~@UserGroupId~@CodeType~@UserType",4 ,iUId,iCodeType ,iUType);
       dvSelected = ds.Tables[0].DefaultView;
    }
    /// <summary>
    /// Wires each grid row and its checkbox to call saveChkUnChk with the user id, user type and
    /// code type. Rows whose code group is already granted are ticked and shaded tan.
    /// </summary>
    void gv_PreRender(object sender, EventArgs e)
    {
        GridView gv = (GridView)Ulc.FindControl("gsl");
        string sGroup = "";  
        if (gv != null)
        {
            if (gv.Rows.Count > 0)
            {
                for (int i = 0; i < gv.Rows.Count; i++)
                {
                    GridViewRow gr = gv.Rows[i];

                    // The second cell holds the code group; "&nbsp;" is what an empty cell renders
                    // as, so it is removed.
                    sGroup = gr.Cells[1].Text.Trim().Replace("&nbsp;", "");

                    gr.Attributes.Add("onclick", gr.Attributes["onclick"] + ";saveChkUnChk('" + iUId.ToString() + "',this,'" + iUType + "','" + iCodeType + "')");
                    gr.Attributes.Add("oncls", "saveChkUnChk('" + iUId.ToString() + "',gRo1,'" + iUType + "','" + iCodeType + "')");

                    ((CheckBox)gr.Cells[0].Controls[0]).Attributes.Add("onclick", ((CheckBox)gr.Cells[0].Controls[0]).Attributes["onclick"] + ";saveChkUnChk('" + iUId.ToString() + "',this.parentElement.parentElement,'" + iUType + "','" + iCodeType + "')");

                    // Apostrophes are stripped so the value can sit inside the quoted RowFilter
                    // literal.
                    sGroup = sGroup.Replace("'", "");
                    dvSelected.RowFilter = "codegroup='" + sGroup + "'";
                    if (dvSelected.Count > 0)
                    {
                        ((CheckBox)gr.Cells[0].Controls[0]).Checked = true;

                        
                        gr.Style.Add(HtmlTextWriterStyle.BackgroundColor, " #d2b48c");
                    }
                }
            }
            #region Assigning Script To HeaderCheck Box
            HtmlInputCheckBox clsHead = (HtmlInputCheckBox)Ulc.FindControl("chkselect");
            clsHead.Attributes.Add("onclick", clsHead.Attributes["onclick"] + ";oncl('" + gv.ClientID + "');");
            #endregion
        }
    }
    /// <summary>
    /// Only the header row type is matched, and it leaves the row unchanged.
    /// </summary>
    private void gv_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.Header:
                break;
          
        }
    }
    private void FillUserList()
    {
        GetData();       
    }
    /// <summary>
    /// Fetches all parties visible to the logged-in user and flags those already granted in a new
    /// Chk column. The flagged table, together with the identifiers, is written as JSON.
    /// </summary>
    private void GetData()
    {
         DbCommand cmd = db.GetStoredProcCommand("Uspselectparty");
         db.AddInParameter(cmd, "@SoftwareName", DbType.String, "MasterDatabase");
        db.AddInParameter(cmd, "@GroupCode", DbType.String, "");
        db.AddInParameter(cmd, "@IsOnline", DbType.Boolean, CalriMex.CoSettings.IsOnline);

         db.AddInParameter(cmd, "@UserId", DbType.String, LogedId);
         db.AddInParameter(cmd, "@tmplapp", DbType.Boolean, CalriMex.CoSettings.IsTMPLApplicable);
         DataSet ds=db.ExecuteDataSet(cmd);
         ds.Tables[0].Columns.Add("Chk", typeof(bool));
         // The list starts with an empty literal so the IN clause is never empty; granted groups
         // A1 and B2 give "'','A1','B2'".
         string sCodeNo="''";
         foreach (DataRowView dr in dvSelected)
         {
             sCodeNo = sCodeNo + ",'" + dr["CodeGroup"].ToString() + "'";
         }
         DataRow[] dr1= ds.Tables[0].Select("CodeNo in (" + sCodeNo + ")");
         if (dr1.Length > 0)
         {
             foreach (DataRow dr in dr1)
             {
                 dr["Chk"] = 1;
             }
         }
         jsonObject js = new jsonObject();
         js.Add("data", ds.Tables[0]);
         js.Add("iUId", iUId);          
         js.Add("iUIdAct", iUIdAct);
         js.Add("iUType", iUType);
         js.Add("iCodeType", iCodeType);
         js.Add("LogedId", LogedId);
         // Clearing first drops any page markup already buffered, so the client receives only the
         // JSON text.
         Response.Clear();
        Response.Write(js.ToString());
        Response.End();
    }
}
