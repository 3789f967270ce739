/*
 * Answers requests about a client's partner or director grid with JSON or plain text, choosing the
 * handler from the ActionType query value: reading the grid, saving it, deleting it, running
 * transfer and synonym procedures, or reporting status and client identifiers. Page_Load reads the
 * client code from session on every request, and for action requests also the year and status,
 * then dispatches to exactly one handler that writes the response. Reading, saving and deleting
 * all go through the UspPartner procedure with a different QryType, on a connection chosen by the
 * SCHOTRUST flag. The grid read packs partners, states, countries and an optional extra table into
 * one JSON document keyed by table name. Requests without ActionType return client and address
 * info only when DataFor is 3.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Newtonsoft.Json;
using CalriMex;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.IO;

public partial class Master_MemberInfo_frmGetDetail : System.Web.UI.Page
{
    /// <summary>
    /// Client code read from session on every request; it is the key passed to each stored
    /// procedure below.
    /// </summary>
    private string ClintId = "";
    /// <summary>
    /// Set only on requests that carry an ActionType; Status is the session TStatus with 8 folded
    /// into 7 before any handler runs.
    /// </summary>
    private int AssYear, Status;
    /// <summary>
    /// True only when the SCHOTRUST query value is exactly "Y"; the partner handlers then use
    /// GetDatabaseConnection(1, AssYear) instead of (0, 0).
    /// </summary>
    private bool IsSchOTrust; 
    private Database DbTax;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        ClintId = Session["TCodeNo"].ToString();
        if (Request.QueryString["SCHOTRUST"] == "Y") {
            IsSchOTrust = true;
        }

        if (!String.IsNullOrEmpty(Request.QueryString["ActionType"]))
        {
            AssYear = Convert.ToInt32(Session["AssYear"]);
            Status = Convert.ToInt32(Session["TStatus"]);
            // Status 8 is handled as 7 by every handler and in the getstatus reply, while TStatus
            // there still reports the raw session value, e.g. session 8 gives Status 7 and TStatus
            // 8.
            if (Status == 8) Status = 7;
            if (Request.QueryString["ActionType"] == "getpartners")
            {
                FillPartnersGrid();
            }
            else if (Request.QueryString["ActionType"] == "savepartners")
            {
                SavePartnerData();
            }
            else if (Request.QueryString["ActionType"] == "deletealldata")
            {
                DeleteAllData();
            }
            else if (Request.QueryString["ActionType"] == "CreateSysnonmRoc") {
                CreateSysnonmRoc();
            }
            else if (Request.QueryString["ActionType"] == "ImportFromROC") {
                ImportFromROC();
            }
            else if (Request.QueryString["ActionType"] == "getstatus")
            {
                // Hand-built JSON in which AssYear is sent as a string, Status and TStatus as
                // numbers.
                String Res = "{\"AssYear\":\"" + AssYear + "\", \"Status\": " + Status + ", \"TStatus\": " + Convert.ToInt32(Session["TStatus"]) + " }";
                SendResponse(Res);
            }
            else if (Request.QueryString["ActionType"] == "GetClientDetailDro")
            {
                DataRow Row1 = new CalriMex.Pridedor().GetClientDetailDro("Name", ClintId, 0);
                string _LLPId = Row1["LLPId"].ToString();
                // A blank or whitespace-only LLPId is sent as an empty string; a non-blank one is
                // sent untrimmed.
                if (string.IsNullOrEmpty(_LLPId.Trim())) {
                    _LLPId = "";
                }

                string _CIN = "";

                // Only a CIN whose trimmed length is exactly 21 is returned, trimmed and
                // upper-cased; a null or other-length value becomes an empty string.
                if (Row1["CIN"] == DBNull.Value || Row1["CIN"].ToString().Trim().Length != 21)
                {
                    _CIN = "";
                }
                else
                {
                    _CIN = Row1["CIN"].ToString().Trim().ToUpper();
                }
                string Res = "{\"status\":\"success\", \"_LLPId\": \"" + _LLPId + "\", \"_CIN\": \"" + _CIN + "\", \"ClintId\": \"" + ClintId  + "\" }";
                SendResponse(Res);
            }
        }
        else
        {
            String BankId = "";
            String AddrId = "";
            string DataFor = "";

            // Only DataFor "3" produces output here, and AddrId must then hold an integer because
            // Convert.ToInt32 runs on it.
            DataFor = Request.QueryString["DataFor"].ToString();
            if (Request.QueryString["AddrId"] != null)
            {
                AddrId = Request.QueryString["AddrId"].ToString();
            }

            if (Request.QueryString["BankId"] != null)
            {
                BankId = Request.QueryString["BankId"].ToString();
            }
            if (DataFor == "3")
            {
                string Code = Request.QueryString["Code"].ToString();
                Response.Write(new CsUtilInsert().GetClientAndAddressInfo(Code, Convert.ToInt32(AddrId)).Trim().ToString());
            }
        }
    }

    private void ImportFromROC() {
        CalriMex.CommFunctions.dataConnSQL CODb = new CalriMex.CommFunctions.dataConnSQL(7, 0);
        // Runs UspTransferDirectorToMaster for this client and year; a database error propagates,
        // otherwise plain text success is written.
        CODb.ExecNonQry("UspTransferDirectorToMaster", "@CodeNo~@AssYear", new object[] { ClintId, AssYear });
        Response.Write("success");
    }

    private void FillPartnersGrid()
    {
        if (IsSchOTrust) {
            DbTax = new CalriMex.Function.Function().GetDatabaseConnection(1, AssYear);
        }else{
            DbTax = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        }

        // The Select query returns the saved rows in table 0 and, when present, a second table
        // that is passed through to the client as tblnm.
        DbCommand Dbom1 = DbTax.GetStoredProcCommand("UspPartner");
        DbTax.AddInParameter(Dbom1, "@QryType", DbType.String, "Select");
        DbTax.AddInParameter(Dbom1, "@ClientId", DbType.String, ClintId);
        DbTax.AddInParameter(Dbom1, "@Status", DbType.Int32, Status);
        DbTax.AddInParameter(Dbom1, "@AssYear", DbType.Int32, AssYear);

        DataSet DS1 = DbTax.ExecuteDataSet(Dbom1);

        DataTable DT1 = DS1.Tables[0];

        // The grid is padded with blank rows until it has 15, e.g. 4 saved rows get 11 blank ones;
        // the loop tests Rows.Count, so i is only a counter. The blank-row arrays are positional
        // and must fit the column layout UspPartner returns for the status: 9 values for statuses
        // 12 to 14, 19 otherwise.
        if (Status == 12 || Status == 13 || Status == 14)
        {
            if (DT1.Rows.Count < 15)
            {
                for (int i = 0; DT1.Rows.Count < 15; i++)
                {
                    DT1.Rows.Add(new Object[] { 0, "", "", "", "", "", "", 100, "" });
                }
            }
        }
        else
        {
            if (DT1.Rows.Count < 15)
            {
                for (int i = 0; DT1.Rows.Count < 15; i++)
                {
                    DT1.Rows.Add(new Object[] { 0, "", "", null, null, "", "", "", 100, "", null, null, null, null, 0, "", "", "", "" });
                }
            }           
        }

        DataSet DS2 = new DataSet();
        // Merge copies each table into DS2, and every table is renamed right after its merge
        // because later code addresses tables by index and Merge matches tables by name, so
        // renaming keeps a later table with the same original name from being merged into an
        // earlier one.
        DS2.Merge(DT1);
        DS2.Tables[0].TableName = "tblPartners";


        DataTable DT2 = null;
        // The state list is fetched once per session and then reused from the session cache.
        if (Session["StateList"] != null)
        {
            DT2 = (DataTable)Session["StateList"];
        }
        else
        {
            DT2 = FillStateList();
            Session["StateList"] = DT2;
        }
        // Columns are renamed on a copy so the cached session table keeps its original column
        // names for later requests.
        DataTable DT22 = DT2.Copy();

        DT22.Columns[0].ColumnName = "val";
        DT22.Columns[1].ColumnName = "txt";

        DS2.Merge(DT22);
        DS2.Tables[1].TableName = "tblState";

        // Now add Country.

        CalriMex.Function.Function CoFun = new CalriMex.Function.Function();
        DataTable DT3 = CoFun.ReturnCountryList();
        // A blank first row with empty value and text is inserted before the country columns are
        // renamed to val and txt.
        DT3.Rows.InsertAt(DT3.NewRow(), 0);
        DT3.Rows[0][0] = "";
        DT3.Rows[0][1] = "";

        DT3.Columns[0].ColumnName = "val";
        DT3.Columns[1].ColumnName = "txt";

        DS2.Merge(DT3);
        DS2.Tables[2].TableName = "tblCountry";

        if (DS1.Tables.Count > 1)
        {
            DS2.Merge(DS1.Tables[1]);
            DS2.Tables[3].TableName = "tblnm";
        }

        // Json.NET writes a DataSet as an object keyed by table name, so the client sees
        // tblPartners, tblState, tblCountry and, when present, tblnm.
        string JSon = getJSON(DS2);

        JSon = "{\"status\":\"success\", \"data\": " + JSon + " }";

        SendResponse(JSon);
    }

   
    private void SavePartnerData()
    {
        StreamReader objStreamReader;
        StringBuilder objStringBuilder;

        // The whole request body is read as the JSON form of a DataSet whose first table holds the
        // grid rows.
        using (objStreamReader = new StreamReader(Request.InputStream))
        {
            objStringBuilder = new StringBuilder(objStreamReader.ReadToEnd());
            objStreamReader.Close();
        }

        DataSet DSet1 = JsonConvert.DeserializeObject<DataSet>(objStringBuilder.ToString());
        int PrShare = 1;
        // PrShare is 2 when RdoShareIn is R, and 1 for any other or missing value.
        if (Request.QueryString["RdoShareIn"] == "R") PrShare = 2;

        // Attribute mapping makes GetXml write each row's columns as XML attributes rather than
        // child elements; that XML goes to the procedure as @gridList.
        foreach (DataColumn column in DSet1.Tables[0].Columns)
        {
            column.ColumnMapping = MappingType.Attribute;
        }

        if (IsSchOTrust) {
            DbTax = new CalriMex.Function.Function().GetDatabaseConnection(1, AssYear);
        } else {
            DbTax = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        }

        DbCommand Dbom1 = DbTax.GetStoredProcCommand("UspPartner");
        DbTax.AddInParameter(Dbom1, "@ClientId", DbType.String, ClintId);

        // Statuses 12 to 14 save through InsertDirector and all others through InsertPartner,
        // matching the two row layouts FillPartnersGrid pads with.
        if (Status == 12 || Status == 13 || Status == 14)
            DbTax.AddInParameter(Dbom1, "@QryType", DbType.String, "InsertDirector");
        else
            DbTax.AddInParameter(Dbom1, "@QryType", DbType.String, "InsertPartner");

        DbTax.AddInParameter(Dbom1, "@Status", DbType.Int32, Status);
        DbTax.AddInParameter(Dbom1, "@gridList", DbType.String, DSet1.GetXml());
        DbTax.AddInParameter(Dbom1, "@PrShare", DbType.Int32, PrShare);
        DbTax.AddInParameter(Dbom1, "@AssYear", DbType.Int32, AssYear);
        // Database errors propagate from here; the success reply is appended to the response
        // without clearing or ending it.
        DbTax.ExecuteNonQuery(Dbom1);

        string res = "{\"status\":\"success\"}";
        Response.Write(res);

    }

    private void DeleteAllData()
    {
        if (IsSchOTrust) {
            DbTax = new CalriMex.Function.Function().GetDatabaseConnection(1, AssYear);
        } else {
            DbTax = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        }

        DbCommand Dbom1 = DbTax.GetStoredProcCommand("UspPartner");
        DbTax.AddInParameter(Dbom1, "@ClientId", DbType.String, ClintId);
        DbTax.AddInParameter(Dbom1, "@QryType", DbType.String, "DeleteAll");
        DbTax.AddInParameter(Dbom1, "@Status", DbType.Int32, Status);
        DbTax.AddInParameter(Dbom1, "@AssYear", DbType.Int32, AssYear);
        string IsSuccess = string.Empty;
        // A database error is caught and reported as plain text failed rather than JSON.
        try
        {
            DbTax.ExecuteNonQuery(Dbom1);
            IsSuccess = "success";
        }
        catch (Exception)
        {
            IsSuccess = "failed";
        }
        
        Response.Write(IsSuccess);
    }

    public void CreateSysnonmRoc() {
        string Res = "";
        try {
            // Runs usp_co_CheckSynonyms on the connection from GetDatabaseConnection(7, 0),
            // passing the name from DBConnect.GetDbName and an XML list of two object names.
            Database CODb = new CalriMex.Function.Function().GetDatabaseConnection(7, 0);
            DbCommand Dbom1 = CODb.GetStoredProcCommand("usp_co_CheckSynonyms");
            CODb.AddInParameter(Dbom1, "@CO_DB", DbType.String, CalriMex.DBConnect.GetDbName());
            string ObjXML = "<objects><object name='TblPR'/><object name='PmNam'/></objects>";
            CODb.AddInParameter(Dbom1, "@ObjXML", DbType.String, ObjXML);
            // Allows the procedure up to 7200 seconds before the command times out; any exception
            // yields the failed JSON status.
            Dbom1.CommandTimeout = 7200;
            CODb.ExecuteNonQuery(Dbom1);
            Res = "{\"status\":\"success\"}";
        }
        catch (Exception) {
            Res = "{\"status\":\"failed\"}";
        }
        Response.Write(Res);
    }

    private string getJSON(object DsJ)
    {
        JsonSerializerSettings setting = new JsonSerializerSettings();
        setting.Formatting = Newtonsoft.Json.Formatting.None;

        // Output is compact and nulls are kept, so empty cells in the padded rows appear as null
        // properties.
        setting.NullValueHandling = NullValueHandling.Include;

        string Json = JsonConvert.SerializeObject(DsJ, setting);


        return Json;
    }

    private void SendResponse(String sVal)
    {
        // Clearing drops any buffered output so only sVal is sent, and End stops page processing,
        // so nothing after a SendResponse call runs.
        Response.Clear();
        Response.Write(sVal);
        Response.End();
    }

    private DataTable FillStateList()
    {
        DataTable StateList = new CalriMex.Function.Function().ReturnStateList();
        // A blank first row with value 100 and empty text is inserted before the list is cached in
        // session and sent as tblState.
        StateList.Rows.InsertAt(StateList.NewRow(), 0);
        StateList.Rows[0][0] = 100;
        StateList.Rows[0][1] = "";
        return StateList;
    }
}
