/*
 * Merges one party code (txtCodeFr) into another (txtCodeIn). Page_Load attaches browser scripts
 * that reject identical codes and check each code against the master. BtnN1_Click validates both
 * codes and asks usp_Mst_SwConflict which software rows clash. It lists rows whose Nos exceeds 1
 * so the user can pick, for each software, which code's data to delete (BtnN2_Click), or goes
 * straight to the merge when there are none. ChangeCode deletes the old client and renames its
 * code to the new one inside one transaction, then clears document upload status for both codes.
 * Progress and failures are appended through CoSettings.Writefile.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using CalriMex.Function;

public partial class Master_Forms_MergeCode : System.Web.UI.Page
{
    bool IsOnLine;
    dataConnSQL dcn;
    frontEndFunctions frn;
    /// <summary>
    /// Stays -1 unless the session is ONLINE, and that value is written into the client-side
    /// CheckCodeInMaster calls.
    /// </summary>
    int UserId=-1;

    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions();
        frn.ManagePageKeyDown(this.Page);
        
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

        if (Session["SoftType"] != null && (Session["SoftType"].ToString().Trim().ToUpper() == "ONLINE"))
        {
            UserId = Convert.ToInt32(Session["UserId"]);
        }


        // On leaving either box, the browser clears it and alerts when both codes are equal and
        // non-empty; otherwise it calls CheckCodeInMaster. The In box reports into TD2 and the
        // From box into TD1.
        txtCodeIn.Attributes.Add("onbeforedeactivate", "if(" + txtCodeFr.ClientID + ".value!='' && " + txtCodeFr.ClientID + ".value==" + txtCodeIn.ClientID + ".value){alert('Enter Different Code');" + txtCodeIn.ClientID + ".value='';return false;} return CheckCodeInMaster(this," + TD2.ClientID + "," + UserId + ",1)");
        txtCodeFr.Attributes.Add("onbeforedeactivate", "if(" + txtCodeFr.ClientID + ".value!='' && " + txtCodeFr.ClientID + ".value==" + txtCodeIn.ClientID + ".value){alert('Enter Different Code');" + txtCodeFr.ClientID + ".value='';return false;} return CheckCodeInMaster(this," + TD1.ClientID + "," + UserId + ",1)");
        // Browser-changed cell text is not posted back, so the click copies TD1 and TD2 into
        // hidden fields that BtnP1_Click later restores.
        BtnN1.Attributes.Add("onclick", HiddenField1.ClientID + ".value=" + TD1.ClientID + ".innerText;" + HiddenField2.ClientID + ".value=" + TD2.ClientID + ".innerText;");
    }
    protected void BtnN1_Click(object sender, EventArgs e)
    {
        // The grid is cleared first so conflict rows from an earlier attempt never survive a new
        // check.
        GridView1.DataSource = null;
        GridView1.DataBind();
        if (txtCodeIn.Text.Trim().Equals(""))
        {
            TD1.InnerText = "Enter Code";
            return;
        }
        if (txtCodeFr.Text.Trim().Equals(""))
        {
            TD2.InnerText = "Enter Code";
            return;
        }

        CoSettings.Writefile("Code Change Started Code In: " + txtCodeIn.Text + " From :" + txtCodeFr.Text + " Date : " + System.DateTime.Now.ToLongDateString() + " " + System.DateTime.Now.ToLongTimeString());
        dcn = new dataConnSQL(dataConnSQL.uFilter.Master, dataConnSQL.Sconn.System);
        // The In code is sent as @Code1 and the From code as @Code2.
        DataSet dsc = dcn.FillDataset("usp_Mst_SwConflict", "@Code1~@Code2", txtCodeIn.Text, txtCodeFr.Text);
        if (dsc != null)
        {
            if (dsc.Tables.Count > 0)
            {
                if (dsc.Tables[0].Rows.Count > 0)
                {
                    DataView dv = dsc.Tables[0].DefaultView;
                    // Only rows with Nos above 1 count as conflicts needing a choice.
                    dv.RowFilter = "Nos>1";
                    if (dv.Count > 0)
                    {
                        // Column 2's header names the From code first and the In code second, the
                        // same order as radio items 0 and 1 in GridView1_RowDataBound.
                        GridView1.Columns[2].HeaderText = "Code:" + txtCodeFr.Text + "    -     Code:" + txtCodeIn.Text;
                        GridView1.DataSource = dv;
                        GridView1.DataBind();
                        MultiView1.SetActiveView(View2);
                        return;
                    }
                }
            }
        }
        // A null result, no tables, no rows or no conflicting rows all lead straight to the merge.
        BtnN3_Click(sender, e);
    }
    protected void BtnP1_Click(object sender, EventArgs e)
    {
        TD1.InnerText = HiddenField1.Value;
        TD2.InnerText = HiddenField2.Value;
        MultiView1.SetActiveView(View1);
    }
    void ChangeCode()
    {
        int timeOut = Server.ScriptTimeout;
        // The merge can run long, so the script timeout is raised to 3600 seconds and the saved
        // value is restored in finally.
        Server.ScriptTimeout = 3600;
        CalriMex.Function.Function function = new CalriMex.Function.Function();
        Database database = function.GetDatabaseConnection(dataConnSQL.uFilter.Master, dataConnSQL.Sconn.System);
        DbTransaction transation = null;
        // Set right after Commit so a failure in the later DMS update or logging does not attempt
        // Rollback on a committed transaction.
        bool committed = false;
        using (DbConnection connection = database.CreateConnection())
        {
            connection.Open();
            transation = connection.BeginTransaction();
            try
            {

                // Both stored procedures share one transaction, so if UspChangeCode fails this
                // deletion of the old code's client is rolled back too.
                DbCommand command = database.GetStoredProcCommand("Usp_Mst_DeleteClient");
                command.CommandTimeout = int.MaxValue;
                database.AddInParameter(command, "@ClientId", DbType.String, txtCodeFr.Text);
                database.AddInParameter(command, "@SoftwareId", DbType.Int16, 0);
                database.AddInParameter(command, "@Year ", DbType.Int16, 0);
                database.ExecuteNonQuery(command, transation);



                int assoid = CoUserSettings.UserAssociationId;

                // Hash input is the association id followed by the new code, both lower-cased and
                // trimmed; id 12 and code "AB01" give "12ab01", and the hash is upper-cased.
                string str = assoid.ToString().ToLower().Trim() + txtCodeIn.Text.ToLower().Trim();
                CalriMex.RequestResponse rr = new CalriMex.RequestResponse();
                string
                    codehash = rr.GetHash(str).ToUpper();


                string nm = DBConnect.GetDbName();
                command = database.GetStoredProcCommand("UspChangeCode");
                command.CommandTimeout = int.MaxValue;
                database.AddInParameter(command, "@OldCode", DbType.String, txtCodeFr.Text);
                database.AddInParameter(command, "@NewCode", DbType.String, txtCodeIn.Text);
                database.AddInParameter(command, "@IsOnLine", DbType.Boolean, IsOnLine);

                database.AddInParameter(command, "@MasterDatabaseName", DbType.String, nm);
                database.AddInParameter(command, "@IsTempl", DbType.Boolean, CoSettings.IsTMPLApplicable);
                database.AddInParameter(command, "@NewCodeHash", DbType.String, codehash);



                database.ExecuteNonQuery(command, transation);

                transation.Commit();
                committed = true;
                dataConnSQL dccd = new dataConnSQL(sSoftwares.DMS);
                // Runs on the DMS connection after commit, outside the transaction; it nulls
                // upload time and status for documents of both codes. A failure here reaches the
                // catch, but the merge itself stays committed.
                dccd.ExecNonQryText("update tbl_dms_softwaredocs set uploaddatetime=null, uploadstatus=null where codeno='" + txtCodeIn.Text.Replace("'", "''") + "' or codeno='" + txtCodeFr.Text.Replace("'", "''") + "'");
                CoSettings.Writefile("Code Successfully Changed New Code: " + txtCodeIn.Text + " Old Code:" + txtCodeFr.Text + " Date : " + System.DateTime.Now.ToLongDateString() + " " + System.DateTime.Now.ToLongTimeString());

                Page.ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, @"alert('Successfully Update');window.location.href='UtilityForm.aspx';", true);
                
            }
            catch (Exception ex)
            {
                if (!committed)
                    transation.Rollback();
                // The label shows the exception message and stack trace under a prompt to select
                // the software named in the error for both parties.
                lblError.Text = "<b> Error in Merge Code. </br> Please Select Software in both parties which is mentioned in below error. </b> </br></br>" + ex.Message + ex.StackTrace;
                CoSettings.Writefile("Error in Merging Party New Code: " + txtCodeIn.Text + " Old Code:" + txtCodeFr.Text + " Date : " + System.DateTime.Now.ToLongDateString() + " " + System.DateTime.Now.ToLongTimeString() + " ERRor: " + ex.Message + ex.StackTrace);
                Page.ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Error in Merging Party '); ", true);
            }
            finally
            {


                Server.ScriptTimeout = timeOut;
            }
            connection.Close();
        }
    }
    protected void BtnN2_Click(object sender, EventArgs e)
    {
        Server.ScriptTimeout = 6000;

        string sSoftwareId="";
        int softwareId=0;
        // This later assignment replaces the 6000 set above, so int.MaxValue is in force for the
        // deletions and the merge after them.
        Server.ScriptTimeout = int.MaxValue;
        dcn = new dataConnSQL(dataConnSQL.uFilter.Master, dataConnSQL.Sconn.System);
        // Every row must have a selection before any deletion starts, so a missing choice stops
        // the action before any data is deleted.
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            if ((((RadioButtonList)GridView1.Rows[i].FindControl("RadioButtonList1")).SelectedIndex < 0))
            {
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Please Select Code For Software " + GridView1.Rows[i].Cells[1].Text + "');", true);
                return;
            }
        }
        Label1.Text = "";
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {


            // Radio item 0 deletes the From code's client for that software and item 1 the In
            // code's; cell 0 holds the software id.
            if ((((RadioButtonList)GridView1.Rows[i].FindControl("RadioButtonList1")).SelectedIndex == 0))
            {
                sSoftwareId = txtCodeFr.Text;
            }
            else if ((((RadioButtonList)GridView1.Rows[i].FindControl("RadioButtonList1")).SelectedIndex == 1))
            {
                sSoftwareId = txtCodeIn.Text;
            }
            softwareId = Convert.ToInt16(GridView1.Rows[i].Cells[0].Text);
            // Each deletion is its own call outside ChangeCode's transaction, so deletions already
            // made stay even if the merge then fails.
            dcn.ExecNonQry("usp_mst_deleteclient", "@ClientId~@SoftwareId", sSoftwareId, softwareId);
            CoSettings.Writefile("Code Deleted: " + sSoftwareId + " From Software:" + softwareId.ToString() + " Date : " + System.DateTime.Now.ToLongDateString() + " " + System.DateTime.Now.ToLongTimeString());
        }
        // After the per-software deletions the same merge as the no-conflict path runs.
        BtnN3_Click(sender, e);
    }
    protected void BtnP2_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(View2);
    }
    protected void BtnN3_Click(object sender, EventArgs e)
    {
        ChangeCode();

        
    }
    /// <summary>
    /// Each row's two radio items call ab with their code plus the row's Hd and Lb client ids: item
    /// 0 the From code, item 1 the In code.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            ((RadioButtonList)e.Row.FindControl("RadioButtonList1")).Items[0].Attributes.Add("onclick", "ab('" + txtCodeFr.Text + "','" + e.Row.FindControl("Hd").ClientID + "','" + e.Row.FindControl("Lb").ClientID + "')");
            ((RadioButtonList)e.Row.FindControl("RadioButtonList1")).Items[1].Attributes.Add("onclick", "ab('" + txtCodeIn.Text + "','" + e.Row.FindControl("Hd").ClientID + "','" + e.Row.FindControl("Lb").ClientID + "')");
        }
    }
}
