/*
 * Runs one-off data correction jobs on party master data and records each finished job so it is
 * hidden on later visits. Page_Load reads the completion flags from usp_Mst_DataCorrection and
 * hides the party-name and TAN panels whose job is marked completed. The party-name and blank-code
 * buttons call stored procedures. The TAN job reads distinct CodeNo and Tan pairs from a FoxPro
 * table through OLE DB, chosen by year and folder path, and passes them as XML to
 * usp_Mst_DataCorrection_TanUpdate. Each job then writes its completion flag, shows an alert and
 * sends the browser back to UtilityForm.aspx.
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
using System.Data.OleDb;
using System.IO;
using CalriMex.CommFunctions;

public partial class Master_DataCorrection_DCDefault : System.Web.UI.Page
{
    #region Variable clause

    dataConnSQL dcn;
    frontEndFunctions frn;
    /// <summary>
    /// This connection is shared between SetConnection, MakeConnectionFox and BtnProceed_Click, and
    /// it is closed in BtnProceed_Click's finally block.
    /// </summary>
    OleDbConnection ConFox = new OleDbConnection();
    /// <summary>
    /// SetConnection sets this table name, and BtnProceed_Click builds its select statement from
    /// it.
    /// </summary>
    string FoxTable;
    /// <summary>
    /// These values are used as WorkId both when filtering the completion rows and when writing a
    /// completion flag, so they must match the ids stored by usp_Mst_DataCorrection.
    /// </summary>
    public enum WorkId
    {
        UpdatePartyName = 1,
        UpdateTanNo = 2,
        UpdatePartyForBlank = 3
    }
    #endregion

    /// <summary>
    /// This runs on every request, including postbacks, so panels disappear as soon as a job's
    /// completed flag reads "1".
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
       
        dcn = new dataConnSQL();
        frn = new frontEndFunctions(2);

        frn.SetFolderBrowser(BtnUpdateTAN, txtPath);
        BtnProceed.Attributes.Add("onclick", "return proc('" + txtPath.ClientID + "')");

        DataSet ds1 = dcn.FillDataset("usp_Mst_DataCorrection");
        if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
        {
            DataView dview = ds1.Tables[0].DefaultView;
            // The filter becomes, for example, "WorkId=1". Only the first matching row's completed
            // value is checked.
            dview.RowFilter = "WorkId=" + (int)WorkId.UpdatePartyName;
            if (dview.Count > 0 && dview[0]["completed"].ToString().Equals("1"))
            {
                TblPartyName.Visible = false;
            }

            // Reassigning RowFilter on the same view replaces the previous filter rather than
            // narrowing it.
            dview.RowFilter = "WorkId=" + (int)WorkId.UpdateTanNo;
            if (dview.Count > 0 && dview[0]["completed"].ToString().Equals("1"))
            {
                TblTanNo.Visible = false;
            }
        }
    }
    protected void BtnUpdateName_Click(object sender, EventArgs e)
    {
        // tstr records the last step reached ("A" before the name update, "B" before the flag
        // write), so an error alert shows which call failed.
        string tstr = "A";
        try
        {
            dcn.ExecNonQry("usp_Mst_UpdatePmNmForName", "", "");
            tstr = "B";
            // The completion flag is written only after the name update returns without throwing,
            // so a failed update leaves the panel visible for another try.
            dcn.ExecNonQry("usp_Mst_DataCorrection", "@Qtype~@WorkId~@Completed", 1, (int)WorkId.UpdatePartyName, 1);
            tstr = "Successfully Updated";
        }
        catch (Exception ex)
        {
            tstr = "Error In Updation -" + tstr + "-" + ex.Message;
        }

        // JavaScriptStringEncode escapes quotes in the message so the alert literal stays intact,
        // and the redirect runs after the user dismisses the alert.
        ScriptManager.RegisterStartupScript(Page, GetType(), this.ClientID, "alert('" + HttpUtility.JavaScriptStringEncode(tstr) + "');" +
                                            "window.location.href='../Forms/UtilityForm.aspx';", true);
    }
    protected void BtnUpdateTAN_Click(object sender, EventArgs e)
    { }
    protected void BtnProceed_Click(object sender, EventArgs e)
    {
        OleDbDataAdapter adp = new OleDbDataAdapter();
        DataSet dset = new DataSet();
        // Steps "A" to "D" mark the stage reached (connection, read, XML upload, flag write), and
        // the marker is prefixed to any error text.
        string tstr = "A";

        try
        {
            SetConnection(RadioButtonList1.SelectedValue);

            tstr = "B";
            // Rows with a blank or null Tan are excluded, and CodeNo is trimmed before DISTINCT,
            // so codes that differ only by padding collapse into one row.
            adp.SelectCommand = new OleDbCommand("Select distinct(ltrim(rtrim(CodeNo))) as CodeNo,Tan " +
                                                 " from " + FoxTable + " where ltrim(rtrim(tan))<>'' and tan is not null", ConFox);
            adp.Fill(dset, FoxTable);

            tstr = "C";
            // With no usable rows, the TAN procedure is skipped, but the completion flag below is
            // still written.
            if (dset != null && dset.Tables.Count > 0 && dset.Tables[0].Rows.Count > 0)
            {
                // GetXml serialises the whole DataSet, so the procedure receives the rows under a
                // table element named after FoxTable.
                dcn.ExecNonQry("usp_Mst_DataCorrection_TanUpdate" ,"@Data", dset.GetXml());
            }

            tstr = "D";
            dcn.ExecNonQry("usp_Mst_DataCorrection", "@Qtype~@WorkId~@Completed", 1, (int)WorkId.UpdateTanNo, 1);
            tstr = "Successfully Updated";
        }
        catch (Exception ex)
        {
            // Backslashes and forward slashes in the exception text are turned into "-" before the
            // message goes into the alert.
            string x = ex.Message.Replace("\\", "-");
            x = x.Replace("/", "-");
            tstr = tstr + " Error In Updation -" + x; 
        }
        finally
        {
            // Closing in finally releases the FoxPro file handle whether the read succeeded or
            // failed.
            ConFox.Close();
        }

        ScriptManager.RegisterStartupScript(Page, GetType(), this.ClientID, "alert('" + HttpUtility.JavaScriptStringEncode(tstr) + "');" +
                                            "window.location.href='../Forms/UtilityForm.aspx';", true);
    }
    /// <summary>
    /// mYear is the selected year value from RadioButtonList1, and a non-numeric value throws in
    /// Convert.ToInt32.
    /// </summary>
    private void SetConnection(string mYear)
    {
        string fp = "";
        // A trailing backslash is added to the path box so the folder names below can be appended
        // directly.
        if (!txtPath.Text.EndsWith("\\"))
        {
            txtPath.Text += "\\";
        }
        fp = txtPath.Text;
        if (Convert.ToInt32(mYear) <= 2006)
        {
            FoxTable = "Master";
        }
        else
        {
            // Worked example: "2008" gives Substring(2, 2) = "08", then 8 + 10 = 18, so the folder
            // is Database\tdata918 under the given path.
            mYear = Convert.ToString(Convert.ToInt32(mYear.Substring(2, 2)) + 10);
            if (Directory.Exists(fp + "Database\\tdata9" + mYear))
            {
                MakeConnectionFox(fp + "Database\\tdata9" + mYear);
                FoxTable = "Master";
            }
            else
                throw new Exception("Invalid Path for TDS");
        }
    }
    private void MakeConnectionFox(string SoftPath)
    {
        // Closing an open connection first lets the connection string be replaced, because it
        // cannot be changed while the connection is open.
        if (ConFox.State == ConnectionState.Open)
        {
            ConFox.Close();
        }
        if (ConFox.State.ToString() == "Closed")
        {
            // Mode=Read opens the FoxPro data read-only, and SoftPath is the folder that holds the
            // tables.
            ConFox.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + SoftPath + ";Mode=Read;Password=;Collating Sequence=MACHINE";
            ConFox.Open();
        }
    }

    protected void btnBalImport_Click(object sender, EventArgs e)
    {
        Response.Redirect("OnlyBalDataImport.aspx");
    }
    /// <summary>
    /// Runs the four blank-code procedures in order. Each one runs only if the previous one
    /// reported more than zero affected rows, and the first that reports zero or less stops the
    /// chain with dcn.LastError in the message.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        string cstr = "F";
        try
        {
            int ret = 0;
            ret = dcn.ExecNonQry("usp_Mst_UpdateBlankCodes_1" ,"" , "");
            if (ret > 0)
            {
                ret = dcn.ExecNonQry("usp_Mst_UpdateBlankCodes_2", "", "");
                if (ret > 0)
                {
                    ret = dcn.ExecNonQry("usp_Mst_UpdateBlankCodes_3", "", "");
                    if (ret > 0)
                    {
                        ret = dcn.ExecNonQry("usp_Mst_UpdateBlankCodes_4", "", "");
                        if (ret > 0)
                        {
                            // "G" marks that all four procedures succeeded and only the completion
                            // flag write remains.
                            cstr = "G";
                            ret = dcn.ExecNonQry("usp_Mst_DataCorrection", "@Qtype~@WorkId~@Completed", 1, (int)WorkId.UpdatePartyForBlank, 1);
                            cstr = "Successfully Updated";
                        }
                        else
                        {
                            cstr = "Error In Updation -" + cstr + "-" + dcn.LastError; 
                        }
                    }
                    else
                    {
                        cstr = "Error In Updation -" + cstr + "-" + dcn.LastError; 
                    }
                }
                else
                {
                    cstr = "Error In Updation -" + cstr + "-" + dcn.LastError; 
                }
            }
            else
            {
                cstr = "Error In Updation -" + cstr + "-" + dcn.LastError; 
            }
        }
        catch (Exception ex)
        {
            cstr = "Error In Updation -" + cstr + "-" + ex.Message;
        }

        ScriptManager.RegisterStartupScript(Page, GetType(), this.ClientID, "alert('" + HttpUtility.JavaScriptStringEncode(cstr) + "');" +
                                            "window.location.href='../Forms/UtilityForm.aspx';", true);
    }
}
