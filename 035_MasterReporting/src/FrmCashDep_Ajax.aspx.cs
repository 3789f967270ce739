/*
 * Handles AJAX requests for a client's cash-deposit data, choosing a handler from the ActionType
 * query-string value. The handlers return the client's cash transactions and login details as
 * JSON, return an executable as base64 text, write a JSON snapshot to disk, store a posted PDF, or
 * report whether that PDF exists. Each handler reads codeno, AssYear and, where needed, srno from
 * the query string into shared fields. Files go under ~/tempdata/RenlarelTax/{year}/{client}/.
 * GetData_CashDepDs needs dcn, which Page_Load creates only for the GetCashDep and xml actions, so
 * that connection must exist before any path reaches it.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Converters;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
using System.IO;

public partial class Master_OfficeAssistance_FrmCashDep_Ajax : System.Web.UI.Page
{


    string strHTMLData = "";
    /// <summary>
    /// Client code from the codeno query value; each handler sets it again and uses it as a folder
    /// name.
    /// </summary>
    string _ClientId = "";
    /// <summary>
    /// Parsed from AssYear with TryParse, so a non-numeric value leaves 0 and the files go under a
    /// folder named 0.
    /// </summary>
    int intAsaYear = 0;
    string _AssYear = "";
    private int recup;
    /// <summary>
    /// Created in Page_Load only for the GetCashDep and xml actions; GetData_CashDepDs depends on
    /// it.
    /// </summary>
    dataConnSQL dcn;
    dataConnSQL dcnM;
    /// <summary>
    /// Created inside GetData_CashDepDs on each call, using the parsed assessment year.
    /// </summary>
    dataConnSQL dcn_tax;

    protected void Page_Load(object sender, EventArgs e)
    {
        // HttpCacheability.Server lets the response be cached only at the origin server, not by
        // browsers or proxies.
        Response.Cache.SetCacheability(HttpCacheability.Server);

        // The checks use Contains, not equality, and run in order, so the first matching substring
        // wins; a value containing both "xml" and "DwnPDF" is handled as xml.
        if (Request.QueryString["ActionType"] != null && Request.QueryString["ActionType"].Contains("GetCashDep"))
        {
            dcn = new dataConnSQL(99, 0);
            GetData_CashDep();
            return;
        }
        else if (Request.QueryString["ActionType"] != null && Request.QueryString["ActionType"].Contains("getittool"))
        {
            Response.Clear();
            // If the file is absent, the response body is left empty.
            if (System.IO.File.Exists(Server.MapPath("~/Master/Common/RenlarelGST_Online.exe")) == true)
            {
                // The whole file is read into memory and sent as one base64 string.
                Response.Write(Convert.ToBase64String(System.IO.File.ReadAllBytes(Server.MapPath("~/Master/Common/RenlarelGST_Online.exe"))));
            }
            // Response.End stops the request here, so no later code on the page runs.
            Response.End();
        }
        else if (Request.QueryString["ActionType"] != null && Request.QueryString["ActionType"].Contains("xml"))
        {
            dcn = new dataConnSQL(99, 0);
            savejsondata();
            return;
        }
        else if (Request.QueryString["ActionType"] != null && Request.QueryString["ActionType"].Contains("DwnPDF"))
        {
            ReadingPostData();
            return;
        }
        else if (Request.QueryString["ActionType"] != null && Request.QueryString["ActionType"].Contains("CheckFile"))
        {
            // A missing codeno, AssYear or srno makes ToString throw.
            _ClientId = Request.QueryString["codeno"].ToString();
            int.TryParse(Request.QueryString["AssYear"].ToString(), out intAsaYear);
            string sNo = Request.QueryString["srno"].ToString();

            // The client code and serial number become folder and file names, so values that are
            // not a single name are answered as not found.
            if (!IsPathSegment(_ClientId) || !IsPathSegment(sNo))
            {
                Response.Write("Not Found"); return;
            }

            // Example: codeno "A12", srno "3" and a non-numeric AssYear give
            // ~/tempdata/RenlarelTax/0/A12/3.pdf.
            string filename = Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/" + _ClientId + "/" + sNo + ".pdf");
            if (System.IO.File.Exists(filename))
            {
                Response.Write("File Exists");
                return;
            }
            else
            {
                Response.Write("Not Found"); return;
            }
        }

    }
    /// <summary>
    /// Returns true only for a non-null name other than "." or ".." that contains none of the
    /// platform's invalid file-name characters, which on Windows include both path separators.
    /// </summary>
    private static bool IsPathSegment(string name)
    {
        return name != null && name != "." && name != ".." && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
    }
    /// <summary>
    /// Writes a JSON snapshot of six result tables to Jsondata_{srno}.txt and replies
    /// "userid~dobdod~belvanex~srno", taking the first three values from the tbllogin table that
    /// GetData_CashDepDs builds.
    /// </summary>
    private void savejsondata()
    {
        _ClientId = Request.QueryString["codeno"].ToString();
        int.TryParse(Request.QueryString["AssYear"].ToString(), out intAsaYear);
        string sNo = Request.QueryString["srno"].ToString();

        // The exception is not caught here, so the request fails without any reply text.
        if (!IsPathSegment(_ClientId) || !IsPathSegment(sNo))
        {
            throw new ArgumentException("Invalid file name.");
        }

        DataSet dscc = new DataSet();
        // This call sets _ClientId and intAsaYear again from the same query values.
        dscc = GetData_CashDepDs();

        string uname = "", dobdod = "", belvanex = "";
        // When tbllogin has no row, the reply carries three empty fields before the serial number.
        if (dscc.Tables["tbllogin"].Rows.Count > 0)
        {
            uname = dscc.Tables["tbllogin"].Rows[0]["userid"].ToString();
            dobdod = dscc.Tables["tbllogin"].Rows[0]["dobdod"].ToString();
            belvanex = dscc.Tables["tbllogin"].Rows[0]["belvanex"].ToString();
        }
        // The procedure must return at least six result sets, or ds.Tables[5] throws.
        DataSet ds = dcn.FillDataset("usp_tax_OnlineCash_details", "@QryType~@CLIENTID~@SNO", 7, _ClientId, sNo);

        // A DataTable can belong to only one DataSet, so copies are needed before they can be
        // added to dfd.
        DataTable dt0 = ds.Tables[0].Copy();
        DataTable dt1 = ds.Tables[1].Copy();
        DataTable dt2 = ds.Tables[2].Copy();
        DataTable dt3 = ds.Tables[3].Copy();
        DataTable dt4 = ds.Tables[4].Copy();
        DataTable dt5 = ds.Tables[5].Copy();

        // The table names become the property names of the JSON object.
        dt0.TableName = "tblCashTran";
        dt1.TableName = "tblCashTran_detail";
        dt2.TableName = "tblGridB3";
        dt3.TableName = "tblGridB4";
        dt4.TableName = "tblGridB5";
        dt5.TableName = "tblGridB6";

        DataSet dfd = new DataSet();
        dfd.Tables.Add(dt0);
        dfd.Tables.Add(dt1);
        dfd.Tables.Add(dt2);
        dfd.Tables.Add(dt3);
        dfd.Tables.Add(dt4);
        dfd.Tables.Add(dt5);
        dfd.AcceptChanges();

        JsonSerializerSettings setting = new JsonSerializerSettings();
        setting.Formatting = Formatting.None;
        setting.NullValueHandling = NullValueHandling.Ignore;

        string s_Data = JsonConvert.SerializeObject(dfd, setting);

        s_Data = s_Data.Replace("\n", "").Replace("\r", "");

        // Builds ~/tempdata/RenlarelTax/{year}/{client}/ before the file is written into it.
        if (!Directory.Exists(HttpContext.Current.Server.MapPath("~/tempdata/RenlarelTax")))
        {
            Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/tempdata/RenlarelTax"));
        }
        if (!Directory.Exists(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/")))
        {
            Directory.CreateDirectory(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/"));
        }
        if (!Directory.Exists(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/" + _ClientId + "/")))
        {
            Directory.CreateDirectory(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/" + _ClientId + "/"));
        }
        if (!Directory.Exists(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/" + _ClientId + "/")))
        {
            Directory.CreateDirectory(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/" + _ClientId + "/"));
        }

        // Overwrites any earlier snapshot for the same client, year and serial number.
        System.IO.File.WriteAllText(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/" + _ClientId + "/Jsondata_" + sNo + ".txt"), s_Data);
        Response.Write(uname + "~" + dobdod + "~" + belvanex + "~" + sNo);

    }
    /// <summary>
    /// Writes the DataSet as one JSON object keyed by table name (cashtr, tbllogin, cashtrNotice),
    /// each holding an array of row objects.
    /// </summary>
    private void GetData_CashDep()
    {
        DataSet ds = new DataSet();
        ds = GetData_CashDepDs();

        JsonSerializerSettings setting = new JsonSerializerSettings();
        setting.Formatting = Formatting.None;
        setting.NullValueHandling = NullValueHandling.Ignore;

        string s_Data = JsonConvert.SerializeObject(ds, setting);
        Response.Write(s_Data);
    }
    /// <summary>
    /// Assembles three tables: the client's cash transactions, a one-row login table built from
    /// tblNt with fallbacks from the client record, and the notices.
    /// </summary>
    private DataSet GetData_CashDepDs()
    {
        _ClientId = Request.QueryString["codeno"].ToString();
        int.TryParse(Request.QueryString["AssYear"].ToString(), out intAsaYear);

        // Both tables come from the same procedure call pattern; the first result set is the
        // transactions and the second the notices.
        DataTable dt1 = dcn.FillDataset("Usp_Tax_CashTran", "@QryType~@CodeNo", "select", _ClientId).Tables[0].Copy();
        DataTable dt2 = dcn.FillDataset("Usp_Tax_CashTran", "@QryType~@CodeNo", "select", _ClientId).Tables[1].Copy();

        dt1.TableName = "cashtr";
        dt2.TableName = "cashtrNotice";

        dcn_tax = new dataConnSQL(1, intAsaYear);
        // The client record supplies the fallback user id (paccno) and date of birth.
        DataRow dtClientM = new CalriMex.Pridedor().GetClientDetailDro("Name", _ClientId, 0);
        string PIN = "";
        string DOB = "";
        if (dtClientM != null)
        {
            PIN = dtClientM["paccno"].ToString();
            if (dtClientM["birth"] != DBNull.Value)
            {
                DateTime dt = Convert.ToDateTime(dtClientM["birth"]);
                // The "/" in the format is replaced by the current culture's date separator.
                DOB = dt.ToString("dd/MM/yyyy");
            }
        }

        // Doubling single quotes keeps the client code inside the SQL string literal.
        DataTable dt3 = dcn_tax.FillDataset("select * from tblNt where clientid='" + _ClientId.Replace("'", "''") + "'", CommandType.Text).Tables[0].Copy();
        DataTable dt4 = new DataTable();
        dt4.TableName = "tbllogin";
        dt4.Columns.Add("userid");
        dt4.Columns.Add("dobdod");
        dt4.Columns.Add("belvanex");
        // With no tblNt row, tbllogin stays empty.
        if (dt3.Rows.Count > 0)
        {
            DataRow dr = dt4.NewRow();
            // A blank userid in tblNt falls back to the PIN from the client record; a blank dobdod
            // likewise falls back to the client's birth date.
            if (dt3.Rows[0]["userid"].ToString() == "")
            {
                dr["userid"] = PIN;
            }
            else
            {
                dr["userid"] = dt3.Rows[0]["userid"].ToString();
            }
            if (dt3.Rows[0]["dobdod"].ToString() == "")
            {
                dr["dobdod"] = DOB;
            }
            else
            {
                // Convert.ToDateTime throws if the stored value cannot be read as a date.
                dr["dobdod"] = Convert.ToDateTime(dt3.Rows[0]["dobdod"]).ToString("dd/MM/yyyy");
            }
            dr["belvanex"] = dt3.Rows[0]["belvanex"].ToString();
            dt4.Rows.Add(dr);
        }

        // Callers look up tbllogin by name, so the table order matters only to JSON consumers.
        DataSet dss = new DataSet();
        dss.Tables.Add(dt1);
        dss.Tables.Add(dt4);
        dss.Tables.Add(dt2);

        dss.AcceptChanges();

        return dss;
    }
    /// <summary>
    /// Stores the client's PDF as {srno}.pdf, taken either from the first uploaded file or from the
    /// base64 "data" form field, and replies "ajax~open~{path}" or "ajax~error~{message}".
    /// </summary>
    private void ReadingPostData()
    {
        
        string ScheduleXML;
        try
        {
            _ClientId = Request.QueryString["codeno"].ToString(); 
            int.TryParse(Request.QueryString["AssYear"].ToString(), out intAsaYear);
            string sNo = Request.QueryString["srno"].ToString();

            if (!IsPathSegment(_ClientId) || !IsPathSegment(sNo))
            {
                throw new ArgumentException("Invalid file name.");
            }
            
            using (System.IO.TextReader tr = new System.IO.StreamReader(Request.InputStream))
            {

                if (!Directory.Exists(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/")))
                {
                    Directory.CreateDirectory(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/"));
                }
                if (!Directory.Exists(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/" + _ClientId + "/")))
                {
                    Directory.CreateDirectory(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/" + _ClientId + "/"));
                }
                if (!Directory.Exists(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/" + _ClientId + "/")))
                {
                    Directory.CreateDirectory(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/" + _ClientId + "/"));
                }
                // An uploaded file takes precedence; only the first one is saved.
                if (Request.Files.Count > 0)
                {
                    Request.Files[0].SaveAs(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/" + _ClientId + "/" + sNo + ".pdf"));
                }
                else
                {                 
                   
                    // The raw form text is kept as {srno}.txt before it is decoded.
                    ScheduleXML = Request.Form["data"];

                    System.IO.File.WriteAllText(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/" + _ClientId + "/" + sNo + ".txt"), ScheduleXML); 
                   
                    // Base64 is decoded first and the resulting bytes are then URL-decoded, so a
                    // decoded "%41" becomes the single byte "A".
                    Byte[] bytes = HttpUtility.UrlDecodeToBytes(Convert.FromBase64String(ScheduleXML));

                    System.IO.File.WriteAllBytes(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/" + _ClientId + "/" + sNo + ".pdf"), bytes);
                    // The same bytes are also written as {srno}_1.pdf.
                    System.IO.File.WriteAllBytes(Server.MapPath("~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/" + _ClientId + "/" + sNo + "_1.pdf"), bytes);

                }
                // The reply gives the PDF's virtual path for the caller to open.
                Response.Write("ajax~open~/tempdata/RenlarelTax/" + intAsaYear.ToString() + "/" + _ClientId + "/" + sNo + ".pdf");
                Response.Flush();
                Response.End();
            }
        }
        catch (System.Threading.ThreadAbortException)
        {
            throw;
        }
        catch (Exception ex)
        {
            // Any other failure, including invalid names or bad base64, is reported as text rather
            // than as an HTTP error.
            Response.Write("ajax~error~" + ex.Message);
            Response.Flush();
            Response.End();
        }
    }
}
