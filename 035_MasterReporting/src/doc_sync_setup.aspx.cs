/*
 * Edits the document sync defaults kept per software id: a default year and a number of years. On
 * first load the stored procedure's result tables go to the browser as JSON in the hidden
 * __RECORDSET field. On postback the same field holds query-string encoded values, and action=save
 * rebuilds the setup from them. Saving deletes every row of tbl_co_DocSyncSetup and bulk-copies
 * four new ones built from the posted combos.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using CalriMex.Function;

public partial class Master_AutoSync_doc_sync_setup : System.Web.UI.Page
{
    dataConnSQL dcn;
    NameValueCollection nvc;
    protected void Page_Load(object sender, EventArgs e)
    {
        HttpContext.Current.Response.Cache.SetCacheability(HttpCacheability.Server);
        // The hidden field is parsed on every request; on first load its content is not used,
        // since only the postback branch reads nvc.
        nvc = HttpUtility.ParseQueryString(__RECORDSET.Value);
        dcn = new dataConnSQL(0, 0);
        if (!IsPostBack)
            setupPage();
        else
        {
            // Only the save action is handled; any other or missing action leaves the page as
            // posted.
            switch (nvc["action"])
            {
                case "save":
                    saveData();
                    break;
            }
        }
    }

    private void saveData()
    {
        DataTable dt = new DataTable();
        DataColumnCollection dtcols = dt.Columns;
        dtcols.AddRange(new[] { new DataColumn("SoftId", typeof(int)), new DataColumn("DefaultYear", typeof(int)), new DataColumn("No_of_years", typeof(int)) });
        int def_year = 0, def_count = 0;
        // TryParse writes 0 when a value is missing or not a number, so a blank combo stores 0,
        // and the reused variables never carry a value over from the previous row.
        int.TryParse(nvc["comboTaxYears"], out def_year);
        int.TryParse(nvc["comboTaxNo"], out def_count);
        var dr = dt.NewRow();
        dr["SoftId"] = 1;
        dr["DefaultYear"] = def_year;
        dr["No_of_years"] = def_count;
        dt.Rows.Add(dr);

        int.TryParse(nvc["comboTdsYears"], out def_year);
        int.TryParse(nvc["comboTdsNo"], out def_count);
        dr = dt.NewRow();
        dr["SoftId"] = 2;
        dr["DefaultYear"] = def_year;
        dr["No_of_years"] = def_count;
        dt.Rows.Add(dr);

        int.TryParse(nvc["comboBalYears"], out def_year);
        int.TryParse(nvc["comboBalNo"], out def_count);
        dr = dt.NewRow();
        dr["SoftId"] = 3;
        dr["DefaultYear"] = def_year;
        dr["No_of_years"] = def_count;
        dt.Rows.Add(dr);

        int.TryParse(nvc["comboServeYears"], out def_year);
        int.TryParse(nvc["comboSrvNo"], out def_count);
        dr = dt.NewRow();
        // The software ids used are 1, 2, 3 and 5; each row pairs one id with its own two combos.
        dr["SoftId"] = 5;
        dr["DefaultYear"] = def_year;
        dr["No_of_years"] = def_count;
        dt.Rows.Add(dr);
        dt.AcceptChanges();

        #region SQL BULK COPY

        try
        {
            // Clears all rows first so the bulk copy below replaces the setup instead of adding to
            // it.
            dcn.ExecNonQryText("DELETE FROM tbl_co_DocSyncSetup");
            var connString = new Function().GetDatabaseString(0, 0);
            var oBulkCopy = new SqlBulkCopy(connString);
            oBulkCopy.ColumnMappings.Add("SoftId", "SoftId");
            oBulkCopy.ColumnMappings.Add("DefaultYear", "DefaultYear");
            oBulkCopy.ColumnMappings.Add("No_of_years", "No_of_years");
            oBulkCopy.DestinationTableName = "tbl_co_DocSyncSetup";
            // Timeout is in seconds.
            oBulkCopy.BulkCopyTimeout = 1000;
            oBulkCopy.WriteToServer(dt);
            oBulkCopy.Close();
            error_container.InnerText = "Data Savd Successfully.";
            error_container.Attributes["class"] = "success";
        }
        catch (Exception ex)
        {
            // On failure only the text is set; the success class is applied only after the copy
            // completes.
            error_container.InnerText = ex.Message;
        }
        #endregion
    }

    private void setupPage()
    {
        var ds = dcn.FillDataset("usp_co_DocSyncSetup", "@exec_type", new object[] { 1 });
        // A non-null LastError stops setup and leaves the hidden field untouched.
        if (null != dcn.LastError)
        {
            error_container.InnerText = dcn.LastError;
            return;
        }
        // Naming the first two result tables makes the JSON an object with databases and setup
        // keys, each holding an array of rows.
        ds.Tables[0].TableName = "databases";
        ds.Tables[1].TableName = "setup";
        ds.AcceptChanges();
        __RECORDSET.Value = Newtonsoft.Json.JsonConvert.SerializeObject(ds);
    }
}
