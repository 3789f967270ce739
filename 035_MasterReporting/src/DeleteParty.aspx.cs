/*
 * Lists the parties chosen earlier in the session and, on confirmation, retires each one by giving
 * it a fresh code. Page_Load checks the session, reads the comma-free code list from
 * Session["MSelectParty"] and, on first load only, binds the matching parties to GridView1 sorted
 * by CodeNo. BtnOK_Click1 then walks the grid rows in order, taking the old code and the typed
 * remark from each row. Each row runs in its own transaction: it records the removal and renames
 * the code. Failures are appended to ErrorFile_DeleteParty.txt.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.IO;
using CalriMex;
using System.Data.Common;
using CalriMex.Function;
public partial class Master_Forms_DeleteParty : System.Web.UI.Page
{
    /// <summary>
    /// Built on every request in Page_Load, so BtnOK_Click1 relies on Page_Load having run first.
    /// </summary>
    dataConnSQL dcn;
    String parties = "";
    bool IsOnLine;
    int UserId;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["userid"] == null)
        {
            Response.Redirect("~//Default.aspx");
        }
        else if (Convert.ToInt32(Session["userid"]) != 0)
        {
            UserId = Convert.ToInt32(Session["userid"]);
        }
        else
        {
            if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
            {
                Response.Redirect("~//Default.aspx");
            }
        }
        dcn = new dataConnSQL(sSoftwares.OfflineTax);
        // Ensures the error log exists so the catch block in BtnOK_Click1 can append to it.
        if (!File.Exists(Server.MapPath("ErrorFile_DeleteParty.txt")))
        {
            File.Create(Server.MapPath("ErrorFile_DeleteParty.txt")).Close();
        }
        if (Session["MSelectParty"] != null)
        {
            parties = Session["MSelectParty"].ToString();
        }
        Label1.Text = "Party Deleted on " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss ttt") + " ";
        // The timestamp is baked into the client script at render time, so it shows when the page
        // was built, not when the button is clicked.
        BtnOK.Attributes.Add("onclick", "return deleteParty('" + GridView1.ClientID + "','Party Deleted on " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss ttt") + " ')");
        if (!IsPostBack)
        {
            // The proc receives the raw session string; when MSelectParty is missing the empty
            // string is passed instead.
            DataSet ds = dcn.FillDataset("UspSelectPartyForDelete", "@Codes", parties);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataView dv = ds.Tables[0].DefaultView;
                dv.Sort = "CodeNo";
                GridView1.DataSource = dv;
                GridView1.DataBind();
            }

        }

    }
    protected void BtnOK_Click1(object sender, EventArgs e)
    {
        String OldCode = "";
        String NewCode = "";
        string remarks = "";
        // Starting sequence number for the new codes, taken from the first cell of the first row
        // this proc returns.
        int newcodeseqno = Convert.ToInt32(dcn.FillDataset("usp_Mst_MaxDeleteCode").Tables[0].Rows[0][0]);
        // When SoftType is missing, IsOnLine keeps its previous value, which is false on a fresh
        // page instance.
        if (Session["SoftType"] != null)
        {
            if (Session["SoftType"].ToString().Trim().ToUpper() == "ONLINE")
            {
                IsOnLine = true;
            }
            else
            {
                IsOnLine = false;
            }
        }
        int scriptMinutes = Server.ScriptTimeout;
        // Lifted so a long batch is not cut off; it is restored on both the success and the
        // failure path.
        Server.ScriptTimeout = int.MaxValue;
        string MasterdatabaseName = DBConnect.GetDbName();
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            remarks = "";
            OldCode = GridView1.Rows[i].Cells[0].Text;
            // Incremented before use, so a starting value of 41 gives the first row 42 and the
            // NewCode "ZZXX00042".
            newcodeseqno = (newcodeseqno + 1);
            // Expects the remark TextBox to be the second control in the fourth cell of the row
            // template.
            remarks = ((TextBox)GridView1.Rows[i].Cells[3].Controls[1]).Text;
            NewCode = "ZZXX" + newcodeseqno.ToString("00000");
            Database dtbase = (new Function()).GetDatabaseConnection(0, 0);

            DbConnection cnn = dtbase.CreateConnection();
            cnn.Open();
            // One transaction per row, so rows already processed stay committed if a later row
            // fails.
            DbTransaction transtn = cnn.BeginTransaction();
            try
            {
                // QType 1 with the old code and remark is sent to the same proc that supplied the
                // sequence number, inside the row's transaction.
                DbCommand cmd = dtbase.GetStoredProcCommand("usp_Mst_MaxDeleteCode");
                dtbase.AddInParameter(cmd, "@Oldcode", DbType.String, OldCode);
                dtbase.AddInParameter(cmd, "@QType", DbType.Int16, 1);
                dtbase.AddInParameter(cmd, "@Remark", DbType.String, remarks);
                dtbase.ExecuteNonQuery(cmd, transtn);

                cmd = dtbase.GetStoredProcCommand("UspChangeCode");

                int cmdTimeout = cmd.CommandTimeout;
                cmd.CommandTimeout = int.MaxValue;
                dtbase.AddInParameter(cmd, "@OldCode", DbType.String, OldCode);
                dtbase.AddInParameter(cmd, "@NewCode", DbType.String, NewCode);

                dtbase.AddInParameter(cmd, "@IsOnLine", DbType.Boolean, IsOnLine);
                dtbase.AddInParameter(cmd, "@MasterDatabaseName", DbType.String, MasterdatabaseName);
                                
                dtbase.ExecuteNonQuery(cmd, transtn);
                cmd.CommandTimeout = cmdTimeout;
                transtn.Commit();
                cnn.Close();
            }
            catch (Exception ex)
            {

                string errmsg = "Error In Deleting Party :- " + OldCode + Environment.NewLine;
                errmsg = errmsg + "Date :- " + DateTime.Now + Environment.NewLine;
                File.AppendAllText(Server.MapPath("ErrorFile_DeleteParty.txt"), errmsg + ex.ToString());
                // Only the failing row is rolled back; the loop stops here and the remaining rows
                // are left untouched.
                transtn.Rollback();
                cnn.Close();
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Error in deleting Party : " + OldCode + "');window.location.href='UtilityForm.aspx';", true);
                Server.ScriptTimeout = scriptMinutes;
                return;
            }
        }
        Server.ScriptTimeout = scriptMinutes;
        this.Page.ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Parties Deleted Successfully ');window.location.href='UtilityForm.aspx';", true);

    }
}
