/*
 * Serves AJAX requests for a client's tax payment rows (BSR code, cheque date, amount, cess,
 * surcharge) and answers each one with a JSON string written straight to the response. The query
 * string supplies the years, client code, softid and action, and Page_Load builds the connection
 * and dispatches to FillGrid, SaveGridData or SaveGrid. Whether a database for siAssYear is
 * available decides the connection year and the stored procedure: usp_OFS_An on that database, or
 * usp_OFS_Adtx on the sAssYear database. When it is available, SaveGrid writes each row through
 * both procedures.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

public partial class Master_OfficeAssistance_FrmAdTaxEntryAjax : System.Web.UI.Page
{

    #region property

    string siAssYear = string.Empty;
    string sAssYear;
    string sCodeNo = string.Empty;
    string softid = string.Empty;
    int iFinYear = 0;

    CalriMex.CommFunctions.dataConnSQL dcn;

    System.Collections.Specialized.NameValueCollection q;
    System.Collections.Specialized.NameValueCollection nvc;

    /// <summary>
    /// isExist records whether the siAssYear database is available; SaveGrid computes it again
    /// before use.
    /// </summary>
    bool isExist = false;

    #endregion property

    #region Page Events

    protected void Page_Load(object sender, EventArgs e)
    {
        q = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
        nvc = new System.Collections.Specialized.NameValueCollection(Request.QueryString);

        if (q["AssYear"] != null)
        {
            sAssYear = q["AssYear"].ToString();
        }
        if (q["siAssYear"] != null)
        {
            siAssYear = q["siAssYear"].ToString();
        }
        if (q["CodeNo"] != null)
        {
            sCodeNo = q["CodeNo"].ToString();
        }
        if (q["softid"] != null)
        {
            softid = q["softid"].ToString();
        }

        // Both years must be present and numeric, because converting the empty default throws.
        isExist = CalriMex.DBConnect.IsDBAvailable(1, Convert.ToInt32(siAssYear));

        if (isExist)
            dcn = new CalriMex.CommFunctions.dataConnSQL(1, Convert.ToInt16(siAssYear));
        else
            dcn = new CalriMex.CommFunctions.dataConnSQL(1, Convert.ToInt16(sAssYear));

        // Dispatch checks Action for FillGrid and SaveGrid, but checks ActionType for
        // SaveGridData, which still needs Action to be present. When nothing matches, no response
        // body is written.
        if (q["Action"] != null && q["Action"] == "FillGrid")
        {
            FillGrid();
        }
        else if (q["Action"] != null && q["ActionType"] == "SaveGridData")
        {
            SaveGridData();
        }
        else if (q["Action"] != null && q["Action"] == "SaveGrid")
        {
            SaveGrid();
        }
    }
    #endregion 

    #region functions

    private void FillGrid()
    {
        DataTable dtGridData = new DataTable("record");

        DataSet ds = new DataSet();
        if (isExist)
        {
            ds = dcn.FillDataset("usp_OFS_An", "@QryType~@ClientId~@SoftId~@FY", 1, sCodeNo, softid, siAssYear);
        }
        else
        {
            // The fallback passes isExist, which is false here, as @isCY.
            ds = dcn.FillDataset("usp_OFS_Adtx", "@QryType~@ClientId~@SoftId~@isCY", 1, sCodeNo, softid, isExist);
        }

        String JSONString = String.Empty;
        JsonSerializerSettings jsSetting = new JsonSerializerSettings();
        jsSetting.Formatting = Newtonsoft.Json.Formatting.None;
        jsSetting.NullValueHandling = NullValueHandling.Include;
        JSONString = JsonConvert.SerializeObject(ds, jsSetting);
        // Json.NET serializes the DataSet as an object of tables keyed by name, which becomes the
        // data member of a status envelope.
        JSONString = @"{""status"":""success"",""data"":" + JSONString + "}";
        writeToEnd(JSONString);
    }

    private void SaveGrid()
    {
        #region Json Converstion to dataset

        string JSONString = string.Empty;

        using (StreamReader sr = new StreamReader(Request.InputStream))
        {
            JSONString = sr.ReadToEnd();
        }

        // Json.NET expects an object whose properties are tables; only the first table is read
        // below.
        DataSet ds = JsonConvert.DeserializeObject<DataSet>(JSONString);

        #endregion
        isExist = CalriMex.DBConnect.IsDBAvailable(1, Convert.ToInt32(siAssYear));
        CalriMex.CommFunctions.dataConnSQL dcn1 = new CalriMex.CommFunctions.dataConnSQL(1, Convert.ToInt16(sAssYear));
        // When a bsr_code column exists, every non-blank chdate is parsed up front and the result
        // discarded. An unparseable date therefore throws before the query-type-2 calls below run.
        foreach (DataRow drCheck in ds.Tables[0].Rows)
        {
            if (ds.Tables[0].Columns.Contains("bsr_code") && drCheck["chdate"].ToString().Trim() != "")
                Convert.ToDateTime(drCheck["chdate"].ToString());
        }
        // When the siAssYear database exists, query type 2 runs through both procedures, with dcn1
        // pointing at the sAssYear database. Otherwise only usp_OFS_Adtx runs, on dcn.
        if (isExist)
        {
            dcn.ExecNonQry("usp_OFS_An", "@QryType~@ClientId~@SoftId", 2, sCodeNo, softid);
            dcn1.ExecNonQry("usp_OFS_Adtx", "@QryType~@ClientId~@SoftId~@isCY", 2, sCodeNo, softid, isExist);
        }
        else
        {
            dcn.ExecNonQry("usp_OFS_Adtx", "@QryType~@ClientId~@SoftId~@isCY", 2, sCodeNo, softid, isExist);
        }

        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
            if (ds.Tables[0].Columns.Contains("bsr_code"))
            {
                string bsr_code = ds.Tables[0].Rows[i]["bsr_code"].ToString();
                string chdate = ds.Tables[0].Rows[i]["chdate"].ToString();
                string stype = ds.Tables[0].Rows[i]["stype"].ToString();
                // Amount fields default to "0" when their column is absent, and TryParse leaves 0
                // for unparseable text, e.g. "abc" becomes 0.
                string chamount = "0";
                string EduCess = "0";
                string HEduCess = "0";
                string Surcharge = "0";

                if (ds.Tables[0].Columns.Contains("chamount"))
                    chamount = ds.Tables[0].Rows[i]["chamount"].ToString();
                if (ds.Tables[0].Columns.Contains("EduCess"))
                    EduCess = ds.Tables[0].Rows[i]["EduCess"].ToString();
                if (ds.Tables[0].Columns.Contains("HEduCess"))
                    HEduCess = ds.Tables[0].Rows[i]["HEduCess"].ToString();
                if (ds.Tables[0].Columns.Contains("Surcharge"))
                    Surcharge = ds.Tables[0].Rows[i]["Surcharge"].ToString();
                if (ds.Tables[0].Columns.Contains("TotalAmount"))
                {
                    string TotalAmount = ds.Tables[0].Rows[i]["TotalAmount"].ToString();
                }
                string ChqDate = null;
                double Amount = 0;
                double SurCharge = 0;
                double cedunamount = 0;
                double hecedunamount = 0;

                double.TryParse(chamount, out Amount);

                double.TryParse(Surcharge, out SurCharge);

                double.TryParse(EduCess, out cedunamount);
                double.TryParse(HEduCess, out hecedunamount);

                if (chdate.Trim() != "")
                {
                    DateTime dtChqDate = Convert.ToDateTime(chdate);
                    // Dates are resent as text like "10/Apr/2015", using the current culture's
                    // month abbreviation. A blank chdate stays null.
                    ChqDate = System.Convert.ToString(dtChqDate.ToString("dd/MMM/yyyy")).ToString();
                }

                // A row is skipped only when every listed field is an empty string. Missing amount
                // columns count as "0", so they never make a row blank.
                if (bsr_code != "" || chdate != "" || stype != "" || chamount != "" ||
                    Surcharge != "" || EduCess != "" || HEduCess != "")
                {
                    isExist = CalriMex.DBConnect.IsDBAvailable(1, Convert.ToInt32(siAssYear));

                    // sCodeNo fills both @ClientId and @codeno.
                    if (isExist)
                        dcn.ExecNonQry("usp_OFS_An", "@QryType~@ClientId~@codeno~@stype~@bsr_code~@chdate~@chamount~@EduCess~@HEduCess~@Surcharge~@SoftId",
                            0, sCodeNo, sCodeNo, stype, bsr_code, ChqDate, Amount, cedunamount, hecedunamount, SurCharge, softid);
                    else
                        dcn.ExecNonQry("usp_OFS_Adtx", "@QryType~@ClientId~@codeno~@stype~@bsr_code~@chdate~@chamount~@EduCess~@HEduCess~@Surcharge~@SoftId~@isCY",
                            0, sCodeNo, sCodeNo, stype, bsr_code, ChqDate, Amount, cedunamount, hecedunamount, SurCharge, softid, isExist);

                    // When the siAssYear database is present, the same row is also written through
                    // usp_OFS_Adtx on the sAssYear connection.
                    if (isExist)
                        dcn1.ExecNonQry("usp_OFS_Adtx", "@QryType~@ClientId~@codeno~@stype~@bsr_code~@chdate~@chamount~@EduCess~@HEduCess~@Surcharge~@SoftId~@isCY",
                           0, sCodeNo, sCodeNo, stype, bsr_code, ChqDate, Amount, cedunamount, hecedunamount, SurCharge, softid, isExist);
                }
            }
        }
        writeToEnd(@"{""status"":""success""}");
    }
    #endregion


    public void SaveGridData()
    {
        string sFilePath = string.Empty;

        string JSONString = "";
        int id = 0;

        try
        {
            // Reports success with an id of 0.
            JSONString = @"{ ""status"":""success"", ""data"":{ ""id"":" + id + "}}";
        }
        catch (Exception ex)
        {
            JSONString = @"{ ""status"":""failed"", ""data"":""" + ex.Message + @""" }";
        }
        writeToEnd(JSONString);
    }



    #region General Functions
    private void writeToEnd(string ResponseJson)
    {
        // Response.End stops the rest of the page from running, so the client receives only the
        // JSON; it does this by raising ThreadAbortException.
        Response.Clear();
        Response.Write(ResponseJson);
        Response.End();
    }

    #endregion General Functions
}
