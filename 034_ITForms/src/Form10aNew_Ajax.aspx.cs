/*
 * Serves the AJAX calls of a Form 10A page and writes JSON text straight to the response. Every
 * request first loads the assessment year, user id, serial number and party code from session. On
 * a first (non-postback) request, the ActionType parameter picks one of three handlers: one
 * returns an address, one saves the master fields through a stored procedure, and one replaces the
 * rows of two grids. When ActionType is absent or unrecognised, the page instead loads the master
 * row and both grids and combines them with the client's name and address lists into one JSON
 * DataSet. The handlers share the session-derived fields and the dst DataSet field.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using Newtonsoft.Json;
using ITForms;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.Function;

public partial class Form10aNew_Ajax : System.Web.UI.Page
{
    String constrs;
    frontEndFunctions frn = new frontEndFunctions();
    DataSet dst;
    dataConnSQL dcn, dcm;
    private Boolean fromAd = false;
    /// <summary>
    /// Filled from session in Page_Load before any handler runs. SrNo and UserId are placed
    /// unquoted into SQL text, while PartyCode goes through SqlQuote.
    /// </summary>
    private string AssYear = "", UserId = "", SrNo = "", PartyCode = "";

    /// <summary>
    /// Hold the two grid tables read by FillGridData; they are merged into dst before the combined
    /// response is built.
    /// </summary>
    private DataTable grvP3dtbl;
    private DataTable grvP5dtbl;

    /// <summary>
    /// Copy of Request.Params, which combines query string, form, cookie and server variables, so
    /// ActionType can arrive by any of these.
    /// </summary>
    NameValueCollection nvc;

    protected void Page_Load(object sender, EventArgs e)
    {

        // Disables caching so repeated AJAX calls to the same URL always reach the server.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        nvc = new NameValueCollection(Request.Params);

        // Each session key must exist, since calling ToString on a missing entry throws
        // NullReferenceException.
        AssYear = Session["ITAssYear"].ToString();
        UserId = Session["ITUserId"].ToString();
        SrNo = Session["EditSrNo"].ToString();
        PartyCode = Session["ItPartyCode"].ToString();

        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);

        // The checks run in order and each match returns. The else attached to the last check is
        // reached only when ActionType is absent or matches none of the three values.
        if (!IsPostBack)
        {
            if (nvc["ActionType"] != null && nvc["ActionType"] == "GetAddressDetail")
            {
                GetAddressDetailByCode();
                return;
            }
            if (nvc["ActionType"] != null && nvc["ActionType"] == "SaveData")
            {
                SaveData();
                return;
            }
            if (nvc["ActionType"] != null && nvc["ActionType"] == "SaveGridData")
            {
                SaveGridData();
                return;
            }
            else
            {
                fillBlank();
            }

        }
    }

    /// <summary>
    /// Doubles every single quote so the text can sit inside a single-quoted SQL literal, e.g.
    /// O'Neil becomes O''Neil; null becomes an empty string.
    /// </summary>
    private static string SqlQuote(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// Reads the raw request body as a JSON DataSet and rebuilds the detail rows for both grids.
    /// Table 0 is stored under point grvP3_New and table 1 under grvP5_New. Writes a status JSON
    /// whether it succeeds or fails.
    /// </summary>
    public void SaveGridData()
    {
        string json = string.Empty;
        String data1 = "";
        using (System.IO.Stream receiveStream = Request.InputStream)
        {
            System.IO.StreamReader readStream = new System.IO.StreamReader(receiveStream);
            json = readStream.ReadToEnd();
        }
        try
        {
            dst = JsonConvert.DeserializeObject<DataSet>(json);

            // Removes the existing rows of both grid points first, so a save replaces the stored
            // rows instead of appending to them.
            dcn.ExecNonQryText("delete from tbl_itf_Form10ADetail where srno=" + SrNo + " and PartyCode='" + SqlQuote(PartyCode) + "' AND  sPoint in ('grvP3_New','grvP5_New')");

            for (int i = 0; i < dst.Tables.Count; i++)
            {
                for (int j = 0; j < dst.Tables[i].Rows.Count; j++)
                {
                    string strIns = "";
                    string sPoint = "";                    
                    string a_d = "";                    

                    // Any table after the second keeps an empty sPoint, so its rows are inserted
                    // with a blank point.
                    if (i == 0) sPoint = "grvP3_New";
                    if (i == 1) sPoint = "grvP5_New";

                    strIns = "insert into tbl_itf_Form10ADetail(SrNo,PartyCode,sPoint,userid,Name,[Address],Pan,Aadhar,Desig) values (" + SrNo + ",'" + SqlQuote(PartyCode) + "','" + sPoint + "'," + UserId + ", ";

                    // A cell holding the literal text "undefined" is stored as an empty string
                    // (a_d is never changed). A missing column throws and lands in the catch
                    // below.
                    if (dst.Tables[i].Rows[j]["Name"].ToString() != "undefined") strIns = strIns + "'" + SqlQuote(dst.Tables[i].Rows[j]["Name"].ToString()) + "', "; else strIns = strIns + "'" + a_d + "', ";
                    if (dst.Tables[i].Rows[j]["Address"].ToString() != "undefined") strIns = strIns + "'" + SqlQuote(dst.Tables[i].Rows[j]["Address"].ToString()) + "', "; else strIns = strIns + "'" + a_d + "', ";
                    if (dst.Tables[i].Rows[j]["Pan"].ToString() != "undefined") strIns = strIns + "'" + SqlQuote(dst.Tables[i].Rows[j]["Pan"].ToString()) + "', "; else strIns = strIns + "'" + a_d + "', ";
                    if (dst.Tables[i].Rows[j]["Aadhar"].ToString() != "undefined") strIns = strIns + "'" + SqlQuote(dst.Tables[i].Rows[j]["Aadhar"].ToString()) + "', "; else strIns = strIns + "'" + a_d + "', ";
                    // Only the second table carries Desig; rows of the first table get an empty
                    // Desig so the column count still matches the insert list.
                    if (i == 1)
                    {
                        if (dst.Tables[i].Rows[j]["Desig"].ToString() != "undefined") strIns = strIns + "'" + SqlQuote(dst.Tables[i].Rows[j]["Desig"].ToString()) + "') "; else strIns = strIns + "'" + a_d + "' )";
                    }
                    else
                    {
                        strIns = strIns + "'" + a_d + "') ";


                    }

                    dcn.ExecNonQryText(strIns);

                }

            }

            data1 = "{ \"status\":\"success\", \"data\":\"done\" }";
        }
        catch (Exception ex)
        {
            data1 = "{ \"status\":\"failed\", \"data\":\"" + ex.Message + "\" }";

        }

        Response.Write(data1);

    }

    /// <summary>
    /// Parses the posted form as a single-row JSON DataSet. Each column of that row becomes a
    /// stored procedure parameter named @ plus the column name, in addition to the four fixed
    /// session parameters. The JSON result is written and the response is then ended.
    /// </summary>
    private void SaveData()
    {
        string result = string.Empty;
        // The form collection is turned back into its encoded text and URL-decoded; the result
        // must parse as a JSON DataSet or the catch reports the error.
        result = Request.Form.ToString();
        result = HttpUtility.UrlDecode(result);

        JsonSerializerSettings jSetting = new JsonSerializerSettings();
        jSetting.Formatting = Newtonsoft.Json.Formatting.None;
        jSetting.NullValueHandling = NullValueHandling.Ignore;

        string COLName = "";
        string value = "";

        try
        {
            dst = JsonConvert.DeserializeObject<DataSet>(result);
            Database database = new Function().GetDatabaseConnection(0, 0);
            DbCommand oDbComm = database.GetStoredProcCommand("usp_itf_Form10Master_New");

            // Session strings are passed with DbType.Int16, so each must be a whole number within
            // -32768..32767 or the command fails when it executes.
            database.AddInParameter(oDbComm, "@SrNo", DbType.Int16, SrNo);
            database.AddInParameter(oDbComm, "@PartyCode", DbType.String, PartyCode);
            database.AddInParameter(oDbComm, "@AssYear", DbType.Int16, AssYear);
            database.AddInParameter(oDbComm, "@userId", DbType.Int16, UserId);

            for (int j = 0; j < dst.Tables[0].Columns.Count; j++)
            {
                COLName = dst.Tables[0].Columns[j].ColumnName;
                value = dst.Tables[0].Rows[0][COLName].ToString();

                // Date columns are parsed with Convert.ToDateTime under the current culture and
                // sent as dd/MMM/yyyy text; an empty value becomes DBNull.
                if (new clsPdfFunction().IsStrValExist(COLName, new string[] { "frmDate", "p5aRegDate", "p5aEffDate", "p5bModDate", "p7aOrderDate", "p8aRegDate" }))
                {
                    if (value != "")
                        database.AddInParameter(oDbComm, "@" + COLName, DbType.Date, Convert.ToDateTime(value).ToString("dd/MMM/yyyy"));
                    else
                        database.AddInParameter(oDbComm, "@" + COLName, DbType.Date, DBNull.Value);

                }
                else
                {
                    if (new clsPdfFunction().IsStrValExist(COLName, new string[] { "addrId", "addrType" }))
                    {
                        // An empty addrId or addrType adds no parameter at all, so the procedure
                        // must have a default for it or the call fails.
                        if (value != "")
                            database.AddInParameter(oDbComm, "@" + COLName, DbType.Int16, Convert.ToInt16(value));
                    }
                    else
                        database.AddInParameter(oDbComm, "@" + COLName, DbType.String, value);
                }

            }
            database.ExecuteNonQuery(oDbComm);

            Response.Write("{\"OK\":1}");
        }
        catch (Exception ex)
        {
            Response.Write("{\"Error\":\"" + ex.Message.Replace("\r", "").Replace("\n", "") + "\"}");
        }
        // Response.End sits outside the try, so it also runs after an error; it stops the rest of
        // the page from executing.
        Response.End();
    }

    /// <summary>
    /// Expects AddrId in the query string as two parts separated by "~": the first part is the id
    /// and the second is the type, e.g. "5~2" gives id 5 and type 2. A missing value or a missing
    /// second part throws FormatException or IndexOutOfRangeException.
    /// </summary>
    private void GetAddressDetailByCode()
    {
        string andrId = "";
        int iAndrType, iAndrId = iAndrType = 0;

        if (Request.QueryString["AddrId"] != null) andrId = Request.QueryString["AddrId"].ToString();
        string[] strArray = andrId.Split('~');
        iAndrId = Convert.ToInt32(strArray[0]);
        iAndrType = Convert.ToInt32(strArray[1]);

        DataRow r = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", PartyCode, iAndrType, iAndrId);
        // When no address row is found, nothing is written and the response stays empty.
        if (r == null) return;
        string msgAdd = "";
        TextInfo myTI = new CultureInfo("en-US", false).TextInfo;
        // Builds one comma-separated line from the non-blank parts in a fixed order: flat, house,
        // building, street, area, post office, taluka, city, district, pin, state.
        if (r["flatno"].ToString().Trim() != "") msgAdd += r["flatno"].ToString().Trim() + ", ";
        if (r["hno"].ToString().Trim() != "") msgAdd += r["hno"].ToString().Trim() + ", ";
        if (r["bunm"].ToString().Trim() != "") msgAdd += r["bunm"].ToString().Trim() + ", ";
        if (r["street"].ToString().Trim() != "") msgAdd += r["street"].ToString().Trim() + ", ";
        if (r["area"].ToString().Trim() != "") msgAdd += r["area"].ToString().Trim() + ", ";
        if (r["postoffice"].ToString().Trim() != "") msgAdd += r["postoffice"].ToString().Trim() + ", ";
        if (r["taluka"].ToString().Trim() != "") msgAdd += r["taluka"].ToString().Trim() + ", ";
        if (r["city"].ToString().Trim() != "")
        {
            // City and state are title-cased both in the line and in the row itself, so the JSON
            // columns carry the same casing. A state of "0" is treated as blank.
            r["city"] = myTI.ToTitleCase(r["city"].ToString().Trim().ToLower());
            msgAdd += myTI.ToTitleCase(r["city"].ToString().Trim().ToLower()) + ", ";
        }
        if (r["district"].ToString().Trim() != "") msgAdd += r["district"].ToString().Trim() + ", ";
        if (r["pin"].ToString().Trim() != "") msgAdd += r["pin"].ToString().Trim() + ", ";
        if (r["state"].ToString().Trim() != "" && r["state"].ToString().Trim() != "0")
        {
            r["state"] = myTI.ToTitleCase(r["state"].ToString().Trim().ToLower());
            msgAdd += myTI.ToTitleCase(r["state"].ToString().Trim().ToLower());
        }

        // Drops a trailing ", ", which is left when state is blank, e.g. "Flat 1, Pune, " becomes
        // "Flat 1, Pune".
        if (msgAdd.Trim() != "" && msgAdd.Substring(msgAdd.Length - 2, 1).Trim() == ",") msgAdd = msgAdd.Substring(0, msgAdd.Length - 2);

        // Copies the whole table of the row, including the title-cased edits above, and writes
        // AddrDetail onto its first row.
        DataTable dtbl = r.Table.Copy();

        dtbl.Columns.Add("AddrDetail");
        dtbl.Rows[0]["AddrDetail"] = msgAdd;

        dtbl.TableName = "tbladd";

        DataSet ds = new DataSet();
        ds.Tables.Add(dtbl);

        JsonSerializerSettings jSettings = new JsonSerializerSettings();
        jSettings.Formatting = Newtonsoft.Json.Formatting.None;
        jSettings.NullValueHandling = NullValueHandling.Ignore;

        string json = JsonConvert.SerializeObject(ds, jSettings);
        Response.Write(json);
    }


    private void fillBlank()
    {
        fillFormData(UserId, PartyCode, SrNo);
    }

    private void FillMasterData()
    {
        DataSet dS = new DataSet();
        FillMasterData(dS);
    }

    /// <summary>
    /// Builds the JSON sent on a plain load. It contains the client address list (pmadd) and name
    /// detail (pmnam). When dsN has tables, it also contains copies of tblgInfo and both grid
    /// tables, which must exist under those names or Copy throws.
    /// </summary>
    private void FillMasterData(DataSet dsN)
    {
        int _mode = 0;

        DataTable dtblPmnam = new CalriMex.Pridedor().GetClientDetailDro("Name", PartyCode, _mode).Table.Copy();
        dtblPmnam.TableName = "pmnam";

        DataTable tblPmadd = new Function().GetClientMultiAdd(PartyCode).Copy();
        tblPmadd.TableName = "pmadd";
        // AddressId_Type holds "AddressTyp~Id" for each address, and Address_Detail holds its text
        // built by the helper.
        tblPmadd.Columns.Add("AddressId_Type");
        tblPmadd.Columns.Add("Address_Detail");

        for (int j = 0; j < tblPmadd.Rows.Count; j++)
        {
            tblPmadd.Rows[j]["AddressId_Type"] = tblPmadd.Rows[j]["AddressTyp"].ToString().Trim() + "~" + tblPmadd.Rows[j]["Id"].ToString().Trim();
            tblPmadd.Rows[j]["Address_Detail"] = ClsITFORM.GetAddressDetailByIdAndCode(PartyCode, Convert.ToInt16(tblPmadd.Rows[j]["AddressTyp"].ToString().Trim()), Convert.ToInt16(tblPmadd.Rows[j]["Id"].ToString().Trim()));
        }

        DataSet dsM = new DataSet();
        dsM.Tables.Add(tblPmadd);
        dsM.Tables.Add(dtblPmnam);

        if (dsN.Tables.Count > 0)
        {
            DataTable tblNm = new DataTable();
            DataTable tblgrid_P3 = new DataTable();
            DataTable tblgrid_P5 = new DataTable();

            tblNm = dsN.Tables["tblgInfo"].Copy();
            tblgrid_P3 = dsN.Tables["tblgrid_grvP3_New"].Copy();
            tblgrid_P5 = dsN.Tables["tblgrid_grvP5_New"].Copy();

            dsM.Tables.Add(tblNm);
            dsM.Tables.Add(tblgrid_P3);
            dsM.Tables.Add(tblgrid_P5);
        }

        dsM.AcceptChanges();


        JsonSerializerSettings jSetting = new JsonSerializerSettings();
        jSetting.Formatting = Newtonsoft.Json.Formatting.None;
        // Unlike the other handlers, nulls are kept here, so empty columns still appear in the
        // JSON.
        jSetting.NullValueHandling = NullValueHandling.Include;

        string json = JsonConvert.SerializeObject(dsM, jSetting);
        Response.Write(json);

    }

    /// <summary>
    /// Asks the procedure for all rows of one grid point and names the table tblgrid_ plus the
    /// point, which is the name FillMasterData looks up.
    /// </summary>
    private DataTable FillGridData(string sPoint)
    {
        DataTable dtbl = new DataTable();
        dtbl = dcn.FillDataset("usp_itf_GetForm10ADetailData", "@UserId~@SrNo~@PartyCode~@Action~@sPoint", UserId, SrNo, PartyCode, "SelectAllByPoint", sPoint).Tables[0];
        dtbl.TableName = "tblgrid_" + sPoint;
        return dtbl;
    }

    /// <summary>
    /// Reads the master row of form 10ANew, renames it tblgInfo, adds both grids and hands the set
    /// to FillMasterData for output.
    /// </summary>
    private void fillFormData(string userId, string partyCode, string srno)
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi~@FormNo~@AssYear", "tbl_itf_Form10AMaster", UserId, SrNo, PartyCode, " and FromNo='10ANew'", "10ANew",AssYear);

        dst.Tables[0].TableName = "tblgInfo";

        // For a new form (serial "0"), the serial returned in the first row is stored in session
        // so later SaveData and SaveGridData calls, which read EditSrNo at load, use it. This
        // requires at least one returned row.
        if (srno == "0")
        {
            Session["EditSrNo"] = dst.Tables[0].Rows[0]["SrNo"].ToString();
            srno = Session["EditSrNo"].ToString();
        }

        grvP3dtbl = FillGridData("grvP3_New");
        grvP5dtbl = FillGridData("grvP5_New");

        // Merge adds each grid table to dst under its tblgrid_ name.
        dst.Merge(grvP3dtbl);
        dst.Merge(grvP5dtbl);

        FillMasterData(dst);
    }
}
