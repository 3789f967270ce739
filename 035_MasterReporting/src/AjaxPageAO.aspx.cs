/*
 * Runs the stored procedure usp_Mst_AOCodeList with no parameters on every load and writes its
 * first result table as the whole response, serialized as JSON. The table is renamed "aocode" and
 * wrapped in a one-table DataSet, so the JSON is an object keyed "aocode", placed under "data"
 * next to "status":"success". Any exception in fetching or serializing becomes "status":"failed",
 * with the exception message as "data".
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.SqlClient;
using Excel = NativeExcel;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlTypes;
using System.Security;
using System.Web.Configuration;
using Newtonsoft.Json;
using CalriMex.CommFunctions;

public partial class Master_AO_Code_AjaxPageAO : System.Web.UI.Page
{
   protected void Page_Load(object sender, EventArgs e)
   {
            
      getGridAocode();
   }
   private void getGridAocode()
    {     
        string json = "";
        try
        {
            DataTable dtAocode= GetDataAocode();
            dtAocode.TableName = "aocode";
            DataSet dsAocode = new DataSet();
            // A copy is added because the fetched table already belongs to the DataSet returned by
            // ExecuteDataSet, and a table can belong to only one DataSet.
            dsAocode.Tables.Add(dtAocode.Copy());
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                Formatting = Formatting.None,
                NullValueHandling = NullValueHandling.Include
            };
            json = JsonConvert.SerializeObject(dsAocode,settings);
            json = "{ \"status\":\"success\", \"data\": " + json + " }";
        }
        catch (Exception ex)
        {
            json = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}";
        }

        // Called outside the try block, so the exception Response.End raises to stop the page is
        // not caught and turned into a "failed" reply.
        this.writeToEnd(json);
    }
    private void writeToEnd(string content)
    {
        // Clearing first drops any page output, so the response holds only the JSON string.
        Response.Clear();
        Response.Write(content);
        Response.End();
    }
    private DataTable GetDataAocode()
    {
        CalriMex.Function.Function pf = new CalriMex.Function.Function();
        Database db = pf.GetDatabaseConnection(0,0);
        var dbCommand = db.GetStoredProcCommand("usp_Mst_AOCodeList");
        // Only the first result set is returned; any further tables from the procedure are
        // ignored.
        return db.ExecuteDataSet(dbCommand).Tables[0];
    }
}
