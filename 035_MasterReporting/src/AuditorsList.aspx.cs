/*
 * Lists auditor records from usp_Mst_AuditorInfo in the ULC grid and lets the user modify, delete
 * or leave. A request with RqType in the query string is served as a small service: GetData writes
 * the non-deleted rows as JSON, Delete removes one record by AuditNo, and Exit writes the return
 * URL as text, each ending the response. A local ExitPage value is kept in session as sExitAudit,
 * with btoview marking view mode, and BtnExit_Click reads both to build the address to go back to.
 * FillList binds the grid, narrowing rows to the user's association when template settings apply,
 * and warns about duplicate membership numbers.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using CalriMex;
using CalriMex.CommFunctions;

public partial class Master_Forms_AuditorsList : System.Web.UI.Page, IRequiresSessionState
{
    #region Page Events

    protected void Page_Load(object sender, EventArgs e)
    {
        #region UserId

        // Without a session user the visitor is sent to the start page; Redirect ends the response
        // there, so nothing below runs.
        if (Session["userid"] == null)
        {
            Response.Redirect("~//Default.aspx");
        }
        else
        {
            // A stored id of 0 leaves UserId at its default of 0, which is also what the settings
            // lookup below receives.
            if (Convert.ToInt32(Session["userid"]) != 0)
            {
                UserId = Convert.ToInt32(Session["userid"]);
            }
        }

        if (Request.QueryString.Count > 0)
        {
            // The connection is set here because GetData and Delete use it and end the response
            // before the later assignment further down.
            dcn = new dataConnSQL(CalriMex.CommFunctions.sSoftwares.AccessiID);
            if (Request.QueryString["RqType"] == "GetData")
            {
                string otpt = Newtonsoft.Json.JsonConvert.SerializeObject(FillList());
                Response.Clear();
                Response.Write(otpt);
                Response.End();
            }
            if (Request.QueryString["RqType"] == "Delete")
            {
                // Query type 4 deletes the auditor whose id arrives as AuditNo; the text reply is
                // what the client script receives.
                dcn.ExecNonQry("usp_Mst_AuditorInfo", "@Qtype~@AuditorId", 4, Request.QueryString["AuditNo"]);
                Response.Clear();
                Response.Write("Successfully Deleted");
                Response.End();
            }

            if (Request.QueryString["RqType"] == "Exit")
            {
                // Exit requests reuse the button handler with the page itself as sender.
                BtnExit_Click(sender, e);
            }

        }

        csU = new CalriMex.CoUserSettings();
        sUserSet = new CalriMex.CoUserSettings.seTtings();
        sUserSet = csU.getUserSetting(UserId);
        #endregion

        // Only a local return path is accepted; a toView flag switches the exit to view mode,
        // where the stored page is returned to without a selected code.
        if (Request.QueryString["ExitPage"] != null && Request.QueryString["ExitPage"] != "" && IsLocalUrl(Request.QueryString["ExitPage"]))
        {
            sExitPage = Request.QueryString["ExitPage"];
            Session["sExitAudit"] = Request.QueryString["ExitPage"];
            if (Request.QueryString["toView"] != null) Session["btoview"] = true;
        }

        // The cancel button appears only when a return page is stored and the list is not in view
        // mode; in that case exit first runs the client check ch on the selected row.
        if (Session["sExitAudit"] != null && Session["btoview"] == null)
        {
            BtnExit.Attributes.Add("onclick", "return ch('" + ULC.HdnSelectClientId + "')");
            btnCancel.Visible = true;
        }
        else
        {
            btnCancel.Visible = false;
        }

        #region ConnectionString
        dcn = new CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.sSoftwares.AccessiID);
        #endregion ConnectionString

        #region Functions
        frn = new frontEndFunctions(2);
        #endregion Functions

        ULC.DblClickJsEventGrid = BtnModify.ClientID + ".click()";
        // Modify and delete are blocked on the client until a row is selected in the grid's hidden
        // field, and delete also asks for confirmation.
        BtnModify.Attributes.Add("onclick", "if(" + ULC.HdnSelectClientId + ".value==''){ alert('Select Entry');return false;} else{return true;}");
        BtnDelete.Attributes.Add("onclick", "if(" + ULC.HdnSelectClientId +
                ".value==''){ alert('Select Entry');return false;} else{return confirm('Are you sure you want to delete this entry');}");

        // The page's client page (AuditorsList.htm) takes over where it is installed; elsewhere the page lists them itself.
        if (System.IO.File.Exists(Server.MapPath("AuditorsList.htm")))
            Server.Transfer("AuditorsList.htm");

        if (!IsPostBack)
        {
            FillList();
        }
    }



    #endregion Page Events

    #region Methods

    private DataTable FillList()
    {
        // Query type 55 reads the auditors; the association id is passed only when template
        // settings apply, otherwise 0.
        DataSet DS = dcn.FillDataset("usp_Mst_AuditorInfo", "@Qtype~@AssId", 55
            , (CoSettings.IsTMPLApplicable) ? CoUserSettings.UserAssociationId : 0);
        DataView dv = DS.Tables[0].DefaultView;
        if (Request.QueryString["RqType"] == "GetData")
        {
            // Rows whose is_deleted is null count as not deleted.
            dv.RowFilter = "IsNull(is_deleted, 0) = 0";
            var dt = dv.ToTable();
            return dt;
        }

        if (DS != null)
        {
            // Users at level -1 see every association; others see only rows of their own AssId.
            if (CoSettings.IsTMPLApplicable && sUserSet.UserLavel != -1)
                dv.RowFilter = "AssId = " + sUserSet.AssId.ToString();

            ULC.DefaultSortIndex = "1";
            ULC.ColumnWidth = "10~20~20~20~12~12~6";
            // Seven column widths fit the full grid; when column 6 is hidden the widths are reset
            // to six values.
            if (sUserSet.UserLavel != -1 || !CoSettings.IsTMPLApplicable)
            {
                ULC.HideColumns = "6";
                ULC.ColumnWidth = "6~24~20~10~32~8";
            }
            ULC.DataSource = dv;
            ULC.GridDataBound();
            DataTable NewDT = dv.ToTable();
            var DV = NewDT.DefaultView;
            // Rows with a non-empty MembershipNo are counted and compared with the distinct
            // numbers, e.g. four rows holding A, B, B, C give 4 against 3 and raise the alert.
            DV.RowFilter = "Len(IsNull(MembershipNo,'')) > 0";
            NewDT = DV.ToTable(true, "MembershipNo");
            if (DV.Count != NewDT.Rows.Count)
            {
                ClientScript.RegisterStartupScript(this.GetType(),
                    "js_alert_conflict",
                    "alert('Multiple CA with same membership number found. It will create problem at the time of uploading of audit form. Please correct it before uploading.');", true
                );
            }
        }

        // The grid path binds in place, so only the GetData path uses a returned table.
        return null;
    }


    protected void BtnModify_Click(object sender, EventArgs e)
    {
        string param = "AuditNo=" + ULC.SelectedValue;
        // The auditor id travels encrypted in the query string to the detail page.
        param = frn.FQSEncrypt(param);
        Response.Redirect("~/Master/Forms/AuditorsDetail.aspx?" + param);
    }

    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        dcn.ExecNonQry("usp_Mst_AuditorInfo", "@Qtype~@AuditorId", 4, ULC.SelectedValue);
        FillList();
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        string sUrl = "";
        if (Session["sExitAudit"] != null)
        {
            string param = Session["sExitAudit"].ToString();
            bool bToView = false;
            if (Session["btoview"] != null) bToView = Convert.ToBoolean(Session["btoview"]);
            if (bToView)
            {
                sUrl = param;
            }
            else
            {
                if (!param.Contains("?")) param += "?"; else param += "&";
                // Cancel returns to the stored page with only the separator added; an Exit request
                // forwards the client's selCode, and a normal exit sends the grid selection.
                // RqType is tested first, so the cast of sender to Button is reached only on
                // button clicks, not when the page is the sender.
                if (Request.QueryString["RqType"] != "Exit" && ((Button)sender).ID == btnCancel.ID)
                    sUrl = param;
                else if (Request.QueryString["RqType"] == "Exit")
                {
                    sUrl = param + "selCode=" + Request.QueryString["selCode"];
                }
                else
                {
                    sUrl = param + "selCode=" + ULC.SelectedValue;
                }

                // The stored return page is cleared only once an Exit request carries a real
                // selected code, so exits without a choice keep it.
                if (Request.QueryString["RqType"] == "Exit" && !string.IsNullOrEmpty(Request.QueryString["selCode"]) && Request.QueryString["selCode"] != "0")
                {
                    Session.Remove("btoview");
                    Session.Remove("sExitAudit");
                }
            }
        }
        else sUrl = "~/Master/Forms/FrmSetup.aspx";
        // For Exit requests the resolved URL is written as text for the client to navigate to;
        // other exits redirect on the server.
        if (Request.QueryString["RqType"] == "Exit")
        {
            sUrl = this.Page.ResolveClientUrl(sUrl);
            Response.Clear();
            Response.Write(sUrl);
            Response.End();
        }
        Response.Redirect(sUrl);
    }

    private static bool IsLocalUrl(string url)
    {
        if (url.StartsWith("//") || url.StartsWith("/\\") || url.StartsWith("\\")) return false;
        Uri u;
        return url.StartsWith("/") || !Uri.TryCreate(url, UriKind.Absolute, out u);
    }

    #endregion Methods

    #region Variables
    private string sExitPage = "~/Master/Forms/FrmSetup.aspx";
    protected ZalvoTor.SearchControl.UserListControl ULC;
    protected System.Web.UI.WebControls.Panel Panel1;
    protected System.Web.UI.WebControls.Button BtnAddNew;
    protected System.Web.UI.WebControls.Button BtnModify;
    protected System.Web.UI.WebControls.Button BtnDelete;
    protected System.Web.UI.WebControls.Button BtnExit;
    protected System.Web.UI.WebControls.Button btnCancel;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    private dataConnSQL dcn;
    private frontEndFunctions frn;
    private int UserId;
    private CalriMex.CoUserSettings csU;
    private CalriMex.CoUserSettings.seTtings sUserSet;
    #endregion Variables
}
