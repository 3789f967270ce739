/*
 * Serves JSON to client script for the Form 68 screen. Page_Load reads the assessment year, user,
 * serial number and party code from session and, on a first-load request, dispatches on the
 * ActionType request value. GetAddressDetail returns one formatted address, SaveData sends a
 * form's fields to usp_itf_Form68, and SaveGridData replaces the grvP10 and grvP12 detail rows.
 * Any other request builds the full page data through fillBlank, fillFormData and FillMasterData.
 * Each path writes its JSON straight to the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Globalization;
using CalriMex.Function;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using CO_DocLib;
public partial class ITForms_form68_Ajax : System.Web.UI.Page
{
     string constrs;
     DataSet dst;
    private CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    string AssYear = "";
    string UserId = "";
    string SrNo = "";
    string PartyCode = "";
    dataConnSQL dcn;
    dataConnSQL dcm;
   bool fromAd;
    DataTable grvP3dtbl;
    /// <summary>
    /// Set by fillFormData to the grvP12 grid rows before they are merged into dst.
    /// </summary>
    DataTable grvP5dtbl;
    /// <summary>
    /// Copy of Request.Params, so ActionType may come from the query string, form, cookies or
    /// server variables.
    /// </summary>
    NameValueCollection nvc;   
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        nvc = new NameValueCollection(Request.Params);


            // Every request needs these four session keys; a missing one throws
            // NullReferenceException before any dispatch.
            AssYear = Session["ITAssYear"].ToString();
            UserId = Session["ITUserId"].ToString();
            SrNo = Session["EditSrNo"].ToString();
            PartyCode= Session["ItPartyCode"].ToString();
            dcn = new dataConnSQL(0, 0);
            dcm = new dataConnSQL(0, 0);
            // AJAX requests that carry no view-state or event-target field count as first loads,
            // so the dispatch below runs for them; a real postback does nothing here.
            if (!IsPostBack)
            {
                if (nvc["ActionType"] != null && nvc["ActionType"] == "GetAddressDetail")
                {
                    GetAddressDetailByCode();
                    // Returning skips fillBlank, so only the address JSON is written.
                    return;
                }
                else if (nvc["ActionType"] != null && nvc["ActionType"] == "SaveData")
                {
                    SaveData();
                    return;
                }
                else if (nvc["ActionType"] != null && nvc["ActionType"] == "SaveGridData")
                {
                    SaveGridData();
                    return;
                }
                else
                    fillBlank();              
            }      
    }
   

    /// <summary>
    /// Reads the request body as a JSON DataSet. Its first table is stored under sPoint grvP10 and
    /// its second under grvP12, and a third table's rows would get an empty sPoint. All grvP10 and
    /// grvP12 rows for this SrNo and PartyCode are deleted before the inserts, so the posted grids
    /// replace the stored ones.
    /// </summary>
    public void SaveGridData()
    {
        string jsonData= string.Empty;
        string res = "";
        using (var inputStream = Request.InputStream)
        {
            var streamReader = new System.IO.StreamReader(inputStream);
            jsonData = streamReader.ReadToEnd();
        }

        try
        {
           // Json.NET reads a JSON object whose properties name tables, each holding an array of
           // row objects.
           DataSet dts = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(jsonData);
           Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
           System.Data.Common.DbCommand delCmd = db.GetSqlStringCommand("delete from tbl_itf_Form68_Detail where srno=@SrNo and PartyCode=@PartyCode AND  sPoint in ('grvP10','grvP12')");
           db.AddInParameter(delCmd, "@SrNo", System.Data.DbType.String, SrNo);
           db.AddInParameter(delCmd, "@PartyCode", System.Data.DbType.String, PartyCode);
           db.ExecuteNonQuery(delCmd);

            for (int ii = 0; ii < dts.Tables.Count; ii++)
            {
                for (int i = 0; i < dts.Tables[ii].Rows.Count; i++)
                {
                    string sqlQuery = "";
                    string sPoint = "";
                    if (ii == 0) sPoint = "grvP10";
                    if (ii == 1) sPoint = "grvP12";
                    
                    string cols = "";
                    string vals = "";
                    Dictionary<string, string> prms = new Dictionary<string, string>();

                    cols = "insert into tbl_itf_Form68_Detail(SrNo,PartyCode,sPoint,userid";
                    vals = " values(@SrNo,@PartyCode,@sPoint,@UserId";
                    prms.Add("@SrNo", SrNo);
                    prms.Add("@PartyCode", PartyCode);
                    prms.Add("@sPoint", sPoint);
                    prms.Add("@UserId", UserId);
                   if (ii == 0)
                   {
                       // A field whose text is "undefined" is left out of the INSERT. E.g.
                       // GroundApl "A" with TaxEffect "undefined" gives insert into
                       // tbl_itf_Form68_Detail(SrNo,PartyCode,sPoint,userid,GroundApl)
                       // values(@SrNo,@PartyCode,@sPoint,@UserId,@GroundApl ). A column absent
                       // from the posted table throws and ends in the failed reply.
                       if (dts.Tables[ii].Rows[i]["GroundApl"].ToString() != "undefined")
                       {
                           cols += ",GroundApl";
                           vals = vals + ",@GroundApl ";
                           prms.Add("@GroundApl", dts.Tables[ii].Rows[i]["GroundApl"].ToString());
                       }
                       if (dts.Tables[ii].Rows[i]["TaxEffect"].ToString() != "undefined")
                       {
                           cols += ",TaxEffect";
                           vals = vals + ",@TaxEffect ";
                           prms.Add("@TaxEffect", dts.Tables[ii].Rows[i]["TaxEffect"].ToString());
                       }
                   }
                    else
                   {
                       if (dts.Tables[ii].Rows[i]["BSR"].ToString() != "undefined")
                       {
                           cols += ",BSR";
                           vals = vals + ",@BSR ";
                           prms.Add("@BSR", dts.Tables[ii].Rows[i]["BSR"].ToString());
                       }
                       if (dts.Tables[ii].Rows[i]["DateofPay"].ToString() != "undefined")
                       {
                           cols += ",DateofPay";
                           vals = vals + ",@DateofPay ";
                           prms.Add("@DateofPay", dts.Tables[ii].Rows[i]["DateofPay"].ToString());
                       }
                       if (dts.Tables[ii].Rows[i]["SNO"].ToString() != "undefined")
                       {
                           cols += ",SNO";
                           vals = vals + ",@SNO ";
                           prms.Add("@SNO", dts.Tables[ii].Rows[i]["SNO"].ToString());
                       }
                       if (dts.Tables[ii].Rows[i]["Amt"].ToString() != "undefined")
                       {
                           cols += ",Amt";
                           vals = vals + ",@Amt ";
                           prms.Add("@Amt", dts.Tables[ii].Rows[i]["Amt"].ToString());
                       }
                   }
                    cols +=  ")";
                    vals +=  ")";
                    sqlQuery = cols + vals;
                    // Column names come from fixed text; each value goes in as a string parameter.
                    System.Data.Common.DbCommand insCmd = db.GetSqlStringCommand(sqlQuery);
                    foreach (KeyValuePair<string, string> prm in prms)
                        db.AddInParameter(insCmd, prm.Key, System.Data.DbType.String, prm.Value);
                    db.ExecuteNonQuery(insCmd);

                }

            }
            // Set once every row is inserted; an exception at any point gives the failed reply
            // instead.
            res = "{ \"status\":\"success\", \"data\":\"" + "done" + "\" }";
        }
        catch (Exception ex)
        {
            res = "{ \"status\":\"failed\", \"data\":\"" + ex.Message + "\" }";
        }
        Response.Write(res);
    }
    /// <summary>
    /// Treats the URL-decoded text of the form collection as a JSON DataSet. Each column of the
    /// first table's first row becomes a usp_itf_Form68 parameter named "@" plus the column name,
    /// so the posted field names must match the procedure's parameter names. Replies {"OK":1} or
    /// {"Error":message} and then ends the response.
    /// </summary>
    void SaveData()
    {
         string jsonData= string.Empty;
        jsonData = Request.Form.ToString();
        jsonData = System.Web.HttpUtility.UrlDecode(jsonData);
        Newtonsoft.Json.JsonSerializerSettings jss = new Newtonsoft.Json.JsonSerializerSettings();
        jss.Formatting = Newtonsoft.Json.Formatting.None;
        jss.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
        string column = "";
        string colvalue = "";
        try
        {
            DataSet dts = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(jsonData);

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            System.Data.Common.DbCommand dbCmd = db.GetStoredProcCommand("usp_itf_Form68");
            // SrNo, AssYear and userId are typed Int16, so their text must be a number within
            // -32768 to 32767 when the command runs.
            db.AddInParameter(dbCmd, "@SrNo", System.Data.DbType.Int16, SrNo);
            db.AddInParameter(dbCmd, "@PartyCode", System.Data.DbType.String, PartyCode);
            db.AddInParameter(dbCmd, "@AssYear", System.Data.DbType.Int16, AssYear);
            db.AddInParameter(dbCmd, "@userId", System.Data.DbType.Int16, UserId);
            // Only row 0 is read; a table with no rows throws and gives the Error reply.
            for (int i = 0; i < dts.Tables[0].Columns.Count; i++)
            {
                column = dts.Tables[0].Columns[i].ColumnName;
                colvalue = dts.Tables[0].Rows[0][column].ToString();

                // Columns named in this check are sent as dates reformatted to day/abbreviated
                // month/four-digit year text, and an empty value becomes DBNull.
                if (new clsPdfFunction().IsStrValExist(column, "frmDate", "Duedt", "Service_orderdt", "Ass_orderdt"))
                    if (colvalue != "")
                        db.AddInParameter(dbCmd, "@" + column, System.Data.DbType.Date, Convert.ToDateTime(colvalue).ToString("dd/MMM/yyyy"));
                    else
                        db.AddInParameter(dbCmd, "@" + column, System.Data.DbType.Date, DBNull.Value);
                else if (new clsPdfFunction().IsStrValExist(column, "addrId", "addrType"))
                {
                    // An empty addrId, addrType or amount adds no parameter at all, unlike an
                    // empty date.
                    if (colvalue != "")
                        db.AddInParameter(dbCmd, "@" + column, System.Data.DbType.Int16, Convert.ToInt16(colvalue));
                }
                else if (new clsPdfFunction().IsStrValExist(column, "AmtIncomeAss","AmtTaxInt"))
                {
                    if (colvalue != "")
                        db.AddInParameter(dbCmd, "@" + column, System.Data.DbType.Decimal, Convert.ToDecimal(colvalue));
                }                
                else
                    db.AddInParameter(dbCmd, "@" + column, System.Data.DbType.String, colvalue);
            }

            db.ExecuteNonQuery(dbCmd);
            Response.Write("{\"OK\":1}");

        }
        catch (Exception ex)
        {
            // Carriage returns and line feeds are dropped so the reply stays on one line.
            Response.Write("{\"Error\":\"" + ex.Message.Replace("\r", "").Replace("\n", "") + "\"}");

        }
        // Response.End stops the page here, so nothing else is added after the JSON.
        Response.End();
    }

    /// <summary>
    /// Expects AddrId in the query string as two numbers joined by "~"; e.g. "3~1" gives iTaxCode 3
    /// and iAssType 1, and a missing or one-part value throws during conversion. Builds one
    /// comma-separated line from the non-blank parts of the address and returns the address row,
    /// plus an AddrDetail column, as JSON.
    /// </summary>
    void GetAddressDetailByCode()
    {
        string sInfoCode = "";
        Int32 iTaxCode = 0;
        Int32 iAssType = 0;
        if (Request.QueryString["AddrId"] != null)
            sInfoCode = Request.QueryString["AddrId"].ToString();
        string[] splitInfoCode = sInfoCode.Split('~');
        iTaxCode = Convert.ToInt32(splitInfoCode[0]);
        iAssType = Convert.ToInt32(splitInfoCode[1]);

        DataRow dr = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", PartyCode, iAssType, iTaxCode);
        // No matching row writes nothing here.
        if (dr == null)
            return;

        string addrDetail = "";
        TextInfo formatter = new CultureInfo("en-US", false).TextInfo;

        // Each non-blank part is added with a trailing ", "; e.g. flatno "A1" and area "North"
        // give "A1, North, ".
        if (dr["flatno"].ToString().Trim() != "")
            addrDetail = addrDetail + dr["flatno"].ToString().Trim() + ", ";

        if (dr["hno"].ToString().Trim() != "")
            addrDetail = addrDetail + dr["hno"].ToString().Trim() + ", ";

        if (dr["bunm"].ToString().Trim() != "")
            addrDetail = addrDetail + dr["bunm"].ToString().Trim() + ", ";

        if (dr["street"].ToString().Trim() != "")
            addrDetail = addrDetail + dr["street"].ToString().Trim() + ", ";

        if (dr["area"].ToString().Trim() != "")
            addrDetail = addrDetail + dr["area"].ToString().Trim() + ", ";

        if (dr["postoffice"].ToString().Trim() != "")
            addrDetail = addrDetail + dr["postoffice"].ToString().Trim() + ", ";

        if (dr["taluka"].ToString().Trim() != "")
            addrDetail = addrDetail + dr["taluka"].ToString().Trim() + ", ";

        if (dr["city"].ToString().Trim() != "")
        {
            // The lower-case pass is needed because ToTitleCase leaves all-capital words as they
            // are. The row's own city is changed too, so the returned JSON shows the cased value.
            dr["city"] = formatter.ToTitleCase(dr["city"].ToString().Trim().ToLower());
            addrDetail = addrDetail + formatter.ToTitleCase(dr["city"].ToString().Trim().ToLower()) + ", ";
        }

        if (dr["district"].ToString().Trim() != "")
            addrDetail = addrDetail + dr["district"].ToString().Trim() + ", ";

        if (dr["pin"].ToString().Trim() != "")
            addrDetail = addrDetail + dr["pin"].ToString().Trim() + ", ";

        if (dr["state"].ToString().Trim() != "" && dr["state"].ToString().Trim() != "0")
        {
            dr["state"] = formatter.ToTitleCase(dr["state"].ToString().Trim().ToLower());
            addrDetail = addrDetail + formatter.ToTitleCase(dr["state"].ToString().Trim().ToLower());
        }


        // Drops the last ", " when the line ends with one, so "A1, North, " becomes "A1, North"; a
        // line ending in a state has no trailing comma.
        if (addrDetail.Trim() != "" && addrDetail.Substring(addrDetail.Length - 2, 1).Trim() == ",")
            addrDetail = addrDetail.Substring(0, addrDetail.Length - 2);

        // The AddrDetail value goes on the first row of the copied table, and nulls are left out
        // of the JSON.
        DataTable dt1 = dr.Table.Copy();
        dt1.Columns.Add("AddrDetail");
        dt1.Rows[0]["AddrDetail"] = addrDetail;
        dt1.TableName = "tbladd";

        DataSet ds = new DataSet();
        ds.Tables.Add(dt1);

        Newtonsoft.Json.JsonSerializerSettings jss = new Newtonsoft.Json.JsonSerializerSettings();
        jss.Formatting = Newtonsoft.Json.Formatting.None;
        jss.NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore;
        string gridDATA = Newtonsoft.Json.JsonConvert.SerializeObject(ds, jss);

        Response.Write(gridDATA);
    }

    void fillBlank()
    {
        this.fillFormData(UserId, PartyCode, SrNo);
    }
    /// <summary>
    /// Sends only the name and address tables, since an empty DataSet skips the header, grid and
    /// state tables.
    /// </summary>
    void FillMasterData()
    {     
        DataSet dsN = new DataSet();
        this.FillMasterData(dsN);        
    }
    /// <summary>
    /// Writes one JSON object with tables pmadd and pmnam and, when dsN has tables, tblgInfo,
    /// tblgrid_grvP12 and tblstate. In that case dsN must hold tables under the first two names.
    /// Nulls are kept so the client sees every column.
    /// </summary>
    void FillMasterData(DataSet dsN)
    {
        int iSrNo = 0;
        DataTable dtName = new CalriMex.Pridedor().GetClientDetailDro("Name", PartyCode, iSrNo).Table.Copy();
       
       dtName.TableName = "pmnam";
        DataTable dtAdd = new Function().GetClientMultiAdd(PartyCode).Copy();
       dtAdd.TableName = "pmadd";
        dtAdd.Columns.Add("AddressId_Type");
        dtAdd.Columns.Add("Address_Detail");
        for (int i = 0; i < dtAdd.Rows.Count; i++)
        {
            // AddressId_Type joins type and id with "~", e.g. AddressTyp "2" and Id "5" give
            // "2~5"; both values must convert to Int16 for the detail lookup.
            dtAdd.Rows[i]["AddressId_Type"] = dtAdd.Rows[i]["AddressTyp"].ToString().Trim() + "~" + dtAdd.Rows[i]["Id"].ToString().Trim();
            dtAdd.Rows[i]["Address_Detail"] = ITForms.ClsITFORM.GetAddressDetailByIdAndCode(PartyCode, Convert.ToInt16(dtAdd.Rows[i]["AddressTyp"].ToString().Trim()), Convert.ToInt16(dtAdd.Rows[i]["Id"].ToString().Trim()));
        }

        

       DataSet cds = new DataSet();
        cds.Tables.Add(dtAdd);
        cds.Tables.Add(dtName);
        if (dsN.Tables.Count > 0)
        {
            DataTable spcl = new DataTable();
            DataTable spcl1 = new DataTable();
            DataTable dtGrid = new DataTable();
            // Copies are needed because a DataTable can belong to only one DataSet at a time;
            // adding dsN's own tables to cds would throw.
            spcl = dsN.Tables["tblgInfo"].Copy();
            dtGrid = dsN.Tables["tblgrid_grvP12"].Copy();
            cds.Tables.Add(spcl);
            cds.Tables.Add(dtGrid);

            DataTable dtState = new DataTable();
            dtState=getstatelist();
            dtState.TableName = "tblstate";
            cds.Tables.Add(dtState);
        }
        cds.AcceptChanges();
        Newtonsoft.Json.JsonSerializerSettings jss = new Newtonsoft.Json.JsonSerializerSettings();
        jss.Formatting = Newtonsoft.Json.Formatting.None;
        jss.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
        string gridDATA = Newtonsoft.Json.JsonConvert.SerializeObject(cds, jss);
        Response.Write(gridDATA);


    }
    /// <summary>
    /// Runs usp_itf_GetForm10ADetailData for one sPoint of tbl_itf_Form68_Detail and names the
    /// first result table "tblgrid_" plus the point. E.g. grvP12 gives tblgrid_grvP12, the name
    /// FillMasterData looks for.
    /// </summary>
    DataTable FillGridData(string sPoint)
    {
        DataTable dtt = new DataTable();
        dtt = dcn.FillDataset("usp_itf_GetForm10ADetailData", "@UserId~@SrNo~@PartyCode~@Action~@sPoint~@tblName", UserId, SrNo, PartyCode, "SelectByPointWithTable", sPoint, "tbl_itf_Form68_Detail").Tables[0];
        dtt.TableName = "tblgrid_" + sPoint;
        return dtt;
    }
    /// <summary>
    /// Loads the Form 68 header as tblgInfo, merges in the grvP12 grid and passes the set to
    /// FillMasterData, which writes the JSON.
    /// </summary>
    void fillFormData(string userId, string partyCode, string srno)
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi~@FormNo~@AssYear", "tbl_itf_Form68", UserId, SrNo, PartyCode, " and FromNo='68'", "68", AssYear);
        dst.Tables[0].TableName = "tblgInfo";
        // For srno "0" the session's EditSrNo becomes the SrNo of the first returned row, so later
        // requests work on that record; an empty result throws here.
        if (srno == "0")
        {
            Session["EditSrNo"] = dst.Tables[0].Rows[0]["SrNo"].ToString();
            srno = Session["EditSrNo"].ToString();
        }
      
        grvP5dtbl = FillGridData("grvP12");

        // Merge adds the grid to dst as a table named tblgrid_grvP12.
        dst.Merge(grvP5dtbl);        
        FillMasterData(dst);
        
    }
    
    /// <summary>
    /// Returns a copy of the state list without rows whose StateCode is 99, with names title-cased,
    /// e.g. "NORTH REGION" becomes "North Region". Lower-casing first is needed because ToTitleCase
    /// keeps all-capital words, and the edits touch only the copy.
    /// </summary>
    private DataTable getstatelist()
    {
        TextInfo formatter = new CultureInfo("en-US", false).TextInfo;
        DataTable dtstate = new Function().ReturnStateList().Copy(); ;
        DataRow[] rwstate = dtstate.Select("StateCode=99");
        foreach (DataRow rwremove in rwstate)
        {
            dtstate.Rows.Remove(rwremove);
        }

        dtstate.AcceptChanges();

        foreach (DataRow ddt in dtstate.Rows)
            ddt["StateName"] = formatter.ToTitleCase(ddt["StateName"].ToString().ToLower());
        
         dtstate.AcceptChanges();
       
        return dtstate;
    }
}
