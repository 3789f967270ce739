/*
 * Serves one form record to client script as JSON. The ActionType request value picks the work:
 * return one formatted address, save header fields through a stored procedure, or replace the two
 * detail grids. With no action, it writes the full form. Session values supply the year, user,
 * serial number and party code on every request. A full load runs fillFormData, which reads the
 * header row and the grids for points grvP10 and grvP12, then FillMasterData adds names, addresses
 * and states and serializes them together. The grid save deletes and reinserts both points in one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;

using System.IO;
using System.Collections.Specialized;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.CommFunctions;
using CalriMex.Function;
using iTextSharp.text.pdf;
using ITForms;

using Newtonsoft.Json;

public partial class ITForms_form36_NewAjax : System.Web.UI.Page
{
    frontEndFunctions frn = new frontEndFunctions();
    string constrs;
    DataSet dst; dataConnSQL dcn; dataConnSQL dcm;
    string AssYear = "";

    string UserId = "";
    string SrNo = "";
    string PartyCode = "";
    bool fromAd = false;
    /// <summary>
    /// Holds the grid for point grvP10; grvP5dtbl holds grvP12.
    /// </summary>
    DataTable grvP3dtbl;
    DataTable grvP5dtbl;

    NameValueCollection nvc;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Request.Params merges query string, form, cookie and server values, so ActionType may
        // come from any of them.
        nvc = new System.Collections.Specialized.NameValueCollection(Request.Params);
        AssYear = Session["ITAssYear"].ToString();
        UserId = Session["ITUserId"].ToString();
        SrNo = Session["EditSrNo"].ToString();
        PartyCode = Session["ItPartyCode"].ToString();
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        // Action requests are handled only when ASP.NET does not treat the request as a postback;
        // each action writes its own response and returns before the full-form output.
        if (!IsPostBack)
        {
            if (nvc["ActionType"] != null && nvc["ActionType"] == "GetAddressDetail")
            {
                GetAddressDetailByCode(); return;
            }
            if (nvc["ActionType"] != null && nvc["ActionType"] == "SaveData")
            {
                SaveData(); return;
            }
            if (nvc["ActionType"] != null && nvc["ActionType"] == "SaveGridData")
            {
                SaveGridData(); return;
            }
            fillBlank();
        }

    }
    public void SaveGridData()
    {
        string t = string.Empty;
        string res = "";
        DbConnection conn = null; DbTransaction trans = null;
        // The whole body is read as the JSON of a dataset: its first table holds grvP10 rows and
        // any later table holds rows with BSR, DateofPay, SNO and Amt columns.
        using (Stream stream = Request.InputStream)
        {
            StreamReader reader = new StreamReader(stream);
            t = reader.ReadToEnd();
        }
        try
        {
            DataSet dsn = JsonConvert.DeserializeObject<DataSet>(t);
            Database dtbase = new Function().GetDatabaseConnection(0, 0);
            conn = dtbase.CreateConnection(); conn.Open(); trans = conn.BeginTransaction();
            // Both grid points for this record are deleted before inserting, so a save replaces
            // the stored rows rather than adding to them.
            DbCommand cmdDel = dtbase.GetSqlStringCommand("delete from tbl_itf_Form36_NewDetail where srno=@SrNo and PartyCode=@PartyCode AND  sPoint in ('grvP10','grvP12')");
            dtbase.AddInParameter(cmdDel, "@SrNo", DbType.String, SrNo);
            dtbase.AddInParameter(cmdDel, "@PartyCode", DbType.String, PartyCode);
            dtbase.ExecuteNonQuery(cmdDel, trans);
            for (int ts = 0; ts < dsn.Tables.Count; ts++)
            {
                for (int lp = 0; lp < dsn.Tables[ts].Rows.Count; lp++)
                {
                    string strIns = "";
                    string sPoint = "";
                    // The table index decides the sPoint tag written with each row.
                    if (ts == 0)
                        sPoint = "grvP10";
                    if (ts == 1)
                        sPoint = "grvP12";
                    string sIns1 = ""; string sIns2 = "";
                    List<KeyValuePair<string, string>> pars = new List<KeyValuePair<string, string>>();

                    sIns1 = "insert into tbl_itf_Form36_NewDetail(SrNo,PartyCode,sPoint,userid";
                    sIns2 = " values(@SrNo,@PartyCode,@sPoint,@userid";
                    pars.Add(new KeyValuePair<string, string>("@SrNo", SrNo));
                    pars.Add(new KeyValuePair<string, string>("@PartyCode", PartyCode));
                    pars.Add(new KeyValuePair<string, string>("@sPoint", sPoint));
                    pars.Add(new KeyValuePair<string, string>("@userid", UserId));

                    if (ts == 0)
                    {
                        // Client script sends the text "undefined" for an absent value; that
                        // column is then left out of the insert. For example, GroundApl "A" with
                        // TaxEffect "undefined" builds "insert into
                        // ...(SrNo,PartyCode,sPoint,userid,GroundApl)
                        // values(@SrNo,@PartyCode,@sPoint,@userid,@GroundApl )". A row missing the
                        // column entirely throws and fails the whole save.
                        if (dsn.Tables[ts].Rows[lp]["GroundApl"].ToString() != "undefined")
                        {
                            sIns1 = sIns1 + ",GroundApl";
                            sIns2 = sIns2 + ",@GroundApl ";
                            pars.Add(new KeyValuePair<string, string>("@GroundApl", dsn.Tables[ts].Rows[lp]["GroundApl"].ToString()));
                        }
                        if (dsn.Tables[ts].Rows[lp]["TaxEffect"].ToString() != "undefined")
                        {
                            sIns1 = sIns1 + ",TaxEffect";
                            sIns2 = sIns2 + ",@TaxEffect ";
                            pars.Add(new KeyValuePair<string, string>("@TaxEffect", dsn.Tables[ts].Rows[lp]["TaxEffect"].ToString()));
                        }
                    }
                    else
                    {
                        if (dsn.Tables[ts].Rows[lp]["BSR"].ToString() != "undefined")
                        {
                            sIns1 = sIns1 + ",BSR";
                            sIns2 = sIns2 + ",@BSR ";
                            pars.Add(new KeyValuePair<string, string>("@BSR", dsn.Tables[ts].Rows[lp]["BSR"].ToString()));
                        }
                        if (dsn.Tables[ts].Rows[lp]["DateofPay"].ToString() != "undefined")
                        {
                            sIns1 = sIns1 + ",DateofPay";
                            sIns2 = sIns2 + ",@DateofPay ";
                            pars.Add(new KeyValuePair<string, string>("@DateofPay", dsn.Tables[ts].Rows[lp]["DateofPay"].ToString()));
                        }
                        if (dsn.Tables[ts].Rows[lp]["SNO"].ToString() != "undefined")
                        {
                            sIns1 = sIns1 + ",SNO";
                            sIns2 = sIns2 + ",@SNO ";
                            pars.Add(new KeyValuePair<string, string>("@SNO", dsn.Tables[ts].Rows[lp]["SNO"].ToString()));
                        }
                        if (dsn.Tables[ts].Rows[lp]["Amt"].ToString() != "undefined")
                        {
                            sIns1 = sIns1 + ",Amt";
                            sIns2 = sIns2 + ",@Amt ";
                            pars.Add(new KeyValuePair<string, string>("@Amt", dsn.Tables[ts].Rows[lp]["Amt"].ToString()));
                        }
                    }
                    // Both lists are closed only after every optional column, so the column names
                    // and parameter names stay in step.
                    sIns1 = sIns1 + ")"; sIns2 = sIns2 + ")";
                    strIns = sIns1 + sIns2;
                    DbCommand cmdIns = dtbase.GetSqlStringCommand(strIns);
                    // Every value is passed as a string, leaving conversion to the database.
                    foreach (KeyValuePair<string, string> par in pars)
                        dtbase.AddInParameter(cmdIns, par.Key, DbType.String, par.Value);
                    dtbase.ExecuteNonQuery(cmdIns, trans);
                }
            }
            // A commit happens only after every insert succeeds; any exception skips it.
            trans.Commit();
            res = "{ \"status\":\"success\", \"data\":\"done\" }";
        }
        catch (Exception ex)
        {
            // The message is JavaScript-escaped so the reply stays valid JSON.
            res = "{ \"status\":\"failed\", \"data\":\"" + HttpUtility.JavaScriptStringEncode(ex.Message) + "\" }";
        }
        finally
        {
            // Cleanup runs on success and failure, so the connection is released either way.
            if (trans != null) trans.Dispose();
            if (conn != null) conn.Close();
        }
        // The reply is a status object with "success" or "failed" and a data field.
        Response.Write(res);
    }

    #region "Save Section"
    private void SaveData()
    {
        string t = string.Empty;
        // The form collection is rebuilt as URL-encoded text and then decoded, so the posted body
        // must decode to the JSON of a dataset.
        t = Request.Form.ToString();
        t = System.Web.HttpUtility.UrlDecode(t);
        JsonSerializerSettings jsonsetting = new JsonSerializerSettings();
        jsonsetting.Formatting = Formatting.None;
        jsonsetting.NullValueHandling = NullValueHandling.Ignore;
        string Coloumn = "";
        string vals = "";
        try
        {
            DataSet dsn = JsonConvert.DeserializeObject<DataSet>(t);
            Database dtbase = new Function().GetDatabaseConnection(0,0);
            DbCommand cmds = dtbase.GetStoredProcCommand("usp_itf_Form36_New");
            // Key values come from session, not from the posted data.
            dtbase.AddInParameter(cmds, "@SrNo", DbType.Int16, SrNo);
            dtbase.AddInParameter(cmds, "@PartyCode", DbType.String, PartyCode);
            dtbase.AddInParameter(cmds, "@AssYear", DbType.Int16, AssYear);
            dtbase.AddInParameter(cmds, "@userId", DbType.Int16, UserId);

            // Every column of the first row of the first table becomes a parameter named "@" plus
            // the column name, so posted column names must match the procedure's parameter names.
            for (int l = 0; l < dsn.Tables[0].Columns.Count; l++)
            {
                Coloumn = dsn.Tables[0].Columns[l].ColumnName;
                vals = dsn.Tables[0].Rows[0][Coloumn].ToString();
                // Date columns are formatted as dd/MMM/yyyy; an empty value is passed as DBNull.
                if (new clsPdfFunction().IsStrValExist(Coloumn, new string[] { "frmDate", "DateOfOrder", "DateOfService" }))
                    if (vals != "")
                        dtbase.AddInParameter(cmds, "@" + Coloumn, DbType.Date, Convert.ToDateTime(vals).ToString("dd/MMM/yyyy"));
                    else
                    {
                        dtbase.AddInParameter(cmds, "@" + Coloumn, DbType.Date, DBNull.Value);
                    }
                else if (new clsPdfFunction().IsStrValExist(Coloumn, new string[] { "addrId", "addrType" }))
                {
                    // An empty address id or type adds no parameter at all, rather than a null
                    // one.
                    if (vals != "")
                        dtbase.AddInParameter(cmds, "@" + Coloumn, DbType.Int16, Convert.ToInt16(vals));
                }
                else if (new clsPdfFunction().IsStrValExist(Coloumn, new string[] { "AppealTotalIncome", "TotAmtPen", "DisAmtPen", "DisAmtApl", "TotalIncome", "TotalAddAmt", "DisAmt" }))
                {
                    // Amount columns behave the same way: an empty value is left out, and
                    // non-numeric text throws and is reported as an error.
                    if (vals != "")
                        dtbase.AddInParameter(cmds, "@" + Coloumn, DbType.Decimal, Convert.ToDecimal(vals));
                }
                else dtbase.AddInParameter(cmds, "@" + Coloumn, DbType.String, vals);
            }

            dtbase.ExecuteNonQuery(cmds);
            Response.Write("{\"OK\":1}");
        }
        catch (Exception ex)
        {
            // Line breaks are removed and the message is escaped, so the reply stays a valid
            // single-line JSON object.
            Response.Write("{\"Error\":\"" + HttpUtility.JavaScriptStringEncode(ex.Message.Replace("\r", "").Replace("\n", "")) + "\"}");
        }
        // Response.End stops the page so no page markup follows the JSON.
        Response.End();
    }
    #endregion


    #region "Fill Section"
    private void GetAddressDetailByCode()
    {
        string sAddrId = "";
        int sAddrType = 0, sAddrId1 = 0;
        // AddrId must be "id~type"; for example, "5~2" gives id 5 and type 2. A missing value
        // leaves "", and Convert.ToInt32 then throws.
        if (Request.QueryString["AddrId"] != null)
            sAddrId = Request.QueryString["AddrId"].ToString();
        sAddrId1 = Convert.ToInt32(sAddrId.Split('~')[0]);
        sAddrType = Convert.ToInt32(sAddrId.Split('~')[1]);

        DataRow Drc = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", PartyCode, sAddrType, sAddrId1);
        // When no address row is found, nothing is written.
        if (Drc == null) return;
        string sadd = "";
        System.Globalization.TextInfo ti = new System.Globalization.CultureInfo("en-US", false).TextInfo;

        // Non-empty parts are joined with ", " in a fixed order. City and state are title-cased
        // and written back into the row, and a state of "0" is skipped.
        if (Drc["flatno"].ToString().Trim() != "") sadd += Drc["flatno"].ToString().Trim() + ", ";
        if (Drc["hno"].ToString().Trim() != "") sadd += Drc["hno"].ToString().Trim() + ", ";
        if (Drc["bunm"].ToString().Trim() != "") sadd += Drc["bunm"].ToString().Trim() + ", ";
        if (Drc["street"].ToString().Trim() != "") sadd += Drc["street"].ToString().Trim() + ", ";
        if (Drc["area"].ToString().Trim() != "") sadd += Drc["area"].ToString().Trim() + ", ";
        if (Drc["postoffice"].ToString().Trim() != "") sadd += Drc["postoffice"].ToString().Trim() + ", ";
        if (Drc["taluka"].ToString().Trim() != "") sadd += Drc["taluka"].ToString().Trim() + ", ";
        if (Drc["city"].ToString().Trim() != "") { Drc["city"] = ti.ToTitleCase(Drc["city"].ToString().Trim().ToLower()); sadd += ti.ToTitleCase(Drc["city"].ToString().Trim().ToLower()) + ", "; }
        if (Drc["district"].ToString().Trim() != "") sadd += Drc["district"].ToString().Trim() + ", ";
        if (Drc["pin"].ToString().Trim() != "") sadd += Drc["pin"].ToString().Trim() + ", ";
        if (Drc["state"].ToString().Trim() != "" && Drc["state"].ToString().Trim() != "0") { Drc["state"] = ti.ToTitleCase(Drc["state"].ToString().Trim().ToLower()); sadd = sadd + ti.ToTitleCase(Drc["state"].ToString().Trim().ToLower()); }
        // A trailing ", " is removed when the text ends with one. For example, "12, Main Rd, "
        // becomes "12, Main Rd"; when a state was appended there is no trailing comma, so nothing
        // is cut.
        if (sadd.Trim() != "" && sadd.Substring(sadd.Length - 2, 1).Trim() == ",") sadd = sadd.Substring(0, sadd.Length - 2);

        // The table is copied so the added AddrDetail column does not change the source; the text
        // goes on the copy's first row.
        DataTable dtb = Drc.Table.Copy(); dtb.Columns.Add("AddrDetail"); dtb.Rows[0]["AddrDetail"] = sadd; dtb.TableName = "tbladd";

        DataSet ds = new DataSet(); ds.Tables.Add(dtb);
        JsonSerializerSettings jsonsetting = new JsonSerializerSettings();
        jsonsetting.Formatting = Formatting.None;
        jsonsetting.NullValueHandling = NullValueHandling.Ignore;
        // Null fields are dropped from this output.
        string jsonString = JsonConvert.SerializeObject(ds, jsonsetting);
        Response.Write(jsonString);
    }
    private void fillBlank()
    {
        fillFormData(UserId, PartyCode, SrNo);
    }
    /// <summary>
    /// Passing an empty dataset skips the form-data branch, so only the pmadd and pmnam tables are
    /// written.
    /// </summary>
    private void FillMasterData()
    {
        DataSet ds = new DataSet();
        FillMasterData(ds);
    }

    private void FillMasterData(DataSet dsN)
    {
        int sAddrType = 0;
        // The name row is copied into its own table named pmnam; the address list becomes pmadd.
        DataTable dtb = new CalriMex.Pridedor().GetClientDetailDro("Name", PartyCode, sAddrType).Table.Copy(); dtb.TableName = "pmnam";
        DataTable dtc = new Function().GetClientMultiAdd(PartyCode).Copy(); dtc.TableName = "pmadd"; dtc.Columns.Add("AddressId_Type"); dtc.Columns.Add("Address_Detail");

        for (int rws = 0; rws < dtc.Rows.Count; rws++)
        {
            // The combined key is "type~id"; for example, type 1 and id 7 give "1~7".
            dtc.Rows[rws]["AddressId_Type"] = dtc.Rows[rws]["AddressTyp"].ToString().Trim() + "~" + dtc.Rows[rws]["Id"].ToString().Trim();
            dtc.Rows[rws]["Address_Detail"] = ClsITFORM.GetAddressDetailByIdAndCode(PartyCode, Convert.ToInt16(dtc.Rows[rws]["AddressTyp"].ToString().Trim()), Convert.ToInt16(dtc.Rows[rws]["Id"].ToString().Trim()));

        }
        DataSet dstf = new DataSet();
        dstf.Tables.Add(dtc); dstf.Tables.Add(dtb);
        // Form data is added only when tables were passed in. The three named tables must exist,
        // because a missing one makes Copy throw.
        if (dsN.Tables.Count > 0)
        {
            DataTable dtinfo = new DataTable();
            DataTable grvP3 = new DataTable();
            DataTable grvP5 = new DataTable();
            dtinfo = dsN.Tables["tblgInfo"].Copy();
            grvP3 = dsN.Tables["tblgrid_grvP10"].Copy();
            grvP5 = dsN.Tables["tblgrid_grvP12"].Copy();

            dstf.Tables.Add(dtinfo); dstf.Tables.Add(grvP3);
            dstf.Tables.Add(grvP5);

            DataTable dtstate = new DataTable();
            dtstate = getstatelist();
            dtstate.TableName = "tblstate";
            dstf.Tables.Add(dtstate);
        }
        dstf.AcceptChanges();
        JsonSerializerSettings jsonsetting = new JsonSerializerSettings();
        jsonsetting.Formatting = Formatting.None;
        // Null values are kept here, so every column reaches the client.
        jsonsetting.NullValueHandling = NullValueHandling.Include;
        string jsonString = JsonConvert.SerializeObject(dstf, jsonsetting);
        Response.Write(jsonString);
    }
    private DataTable FillGridData(string sPoint)
    {
        DataTable dtext = new DataTable();
        // Loads one grid point's rows and names the table "tblgrid_" plus the point, the name
        // FillMasterData looks up.
        dtext = dcn.FillDataset("usp_itf_GetForm10ADetailData", "@UserId~@SrNo~@PartyCode~@Action~@sPoint~@tblName", UserId, SrNo, PartyCode, "SelectByPointWithTable", sPoint,"tbl_itf_Form36_NewDetail").Tables[0];
        dtext.TableName = "tblgrid_" + sPoint;
        return dtext;
    }
    private void fillFormData(String userId, String partyCode, string srno)
    {
        // The header row is loaded and named tblgInfo, the name FillMasterData expects.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi~@FormNo~@AssYear"
                , "tbl_itf_Form36_New", UserId, SrNo, PartyCode, " and FromNo='36New'", "36New",AssYear); dst.Tables[0].TableName = "tblgInfo";
        // For a new record, the procedure's first row supplies the serial number stored back into
        // session; with no row, Rows[0] throws. The SrNo field used by FillGridData keeps its
        // earlier value.
        if (srno == "0")
        {
            Session["EditSrNo"] = dst.Tables[0].Rows[0]["SrNo"].ToString();
            srno = Session["EditSrNo"].ToString();
        }
        grvP3dtbl = FillGridData("grvP10");
        grvP5dtbl = FillGridData("grvP12");
        // Merge adds both grid tables to the dataset under their own names.
        dst.Merge(grvP3dtbl); dst.Merge(grvP5dtbl);

        FillMasterData(dst);
    }
    #endregion
    DataTable getstatelist()
    {
        System.Globalization.TextInfo ti = new System.Globalization.CultureInfo("en-US", false).TextInfo;

        DataTable dt2 = new Function().ReturnStateList().Copy();
        DataRow[] foundRows;
        // States with code 99 are removed, and the rest are title-cased; for example, "NORTH
        // STATE" becomes "North State".
        foundRows = dt2.Select("StateCode=99");
        foreach (DataRow dr in foundRows)
            dt2.Rows.Remove(dr);
        dt2.AcceptChanges();
        foreach (DataRow dr in dt2.Rows)
            dr["StateName"] = ti.ToTitleCase(dr["StateName"].ToString().ToLower());
        dt2.AcceptChanges();
        return dt2;
    }

}
