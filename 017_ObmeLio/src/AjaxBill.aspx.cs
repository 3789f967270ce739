/*
 * Answers the asynchronous calls of a bill-entry screen. Page_Load reads an integer Action from
 * the merged request parameters and runs one branch. Most branches answer with plain text, or with
 * a DataSet serialized by Json.NET and wrapped as {"status", "data"}, and then end the response.
 * State carries over between calls in the session: company, user, accounting year, the current
 * bill id, cached lookup tables, and an advance-receipt grid that one call stores and the save
 * call later uses. Private helpers rebuild grid tables from a JSON body whose "data" property is
 * an array of row objects, while ShowData and GetGridData assemble a saved bill for display.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using NativeExcel;
using System.Web.Routing;
using System.Text;
using System.IO;
using CalriMex;
using CalriMex.Function;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ImportExportLibrary;
using Billing;
using System.Collections.Specialized;
using System.Web.Script.Serialization;
using CalriMex.CommFunctions;

public partial class Bill_AjaxBill : System.Web.UI.Page
{
    /// <summary>
    /// Page_Load replaces this with a copy of Request.Params, which merges query string, form,
    /// cookies and server variables. The helpers read it afterwards, so they see request values
    /// only when called after that assignment.
    /// </summary>
    NameValueCollection nvc = new NameValueCollection();
    private string responseJSON = string.Empty;
    
    Function Fun = new Function();
    Pridedor Co = new Pridedor();
    /// <summary>
    /// Decides how printed output is delivered. Action 7 overwrites it from the request: "1" sends
    /// raw text or Base64 in the body, and any other value sends a file attachment.
    /// </summary>
    private string UtilInstal = "1";
    private string GrpNo="";
    /// <summary>
    /// Hides the base Profile member with a typed view of Context.Profile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Hides the base member and returns the application instance of the current HTTP context.
    /// </summary>
    protected new HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Builds the bill-line table from the JSON body of the save call (Action 18). Rows keep their
    /// posted order and BillTran_id, but SNo is renumbered from 1, so three posted rows come back
    /// numbered 1, 2 and 3 whatever SNo they carried. Each listed property must exist on every row
    /// object, because indexing a missing one yields null and ToString then throws.
    /// </summary>
    private DataTable GetGriddata()
    {
        string JsonStr = string.Empty;
        using (Stream receiveStream = Request.InputStream)
        {
            StreamReader readStream = new StreamReader(receiveStream);
            JsonStr = readStream.ReadToEnd();
        }
        // Deserializing without a target type yields a JObject for an object body, hence the cast
        // and the Property("data") read. A body that is not a JSON object, or has no "data" array,
        // fails at the casts.
        var dynamicObject = JsonConvert.DeserializeObject(JsonStr);
        DataTable dt = new DataTable("Tbl");
        dt.Columns.Add("SNo");
        dt.Columns.Add("particular");
        dt.Columns.Add("servicecode");
        dt.Columns.Add("ass_year");
        dt.Columns.Add("amount");
        dt.Columns.Add("is_stax");
        dt.Columns.Add("is_regwork");
        dt.Columns.Add("BillTran_id");

        int SNo = 0;
        JArray member = (JArray)((JObject)dynamicObject).Property("data").Value;
        foreach (JToken pi in member)
        {
            DataRow dr = dt.NewRow();
            SNo++;
            dr["SNo"] = SNo.ToString();
            dr["particular"] = pi["particular"].ToString();
            dr["servicecode"] = pi["servicecode"].ToString();
            dr["ass_year"] = pi["ass_year"].ToString();
            dr["amount"] = pi["amount"].ToString();
            dr["is_stax"] = pi["is_stax"].ToString();
            dr["is_regwork"] = pi["is_regwork"].ToString();
            dr["BillTran_id"] = pi["BillTran_id"].ToString();
            dt.Rows.Add(dr);
        }
        return dt;
    }
    /// <summary>
    /// Rebuilds the posted grid without the row whose SNo text equals srnoD, renumbers the
    /// remaining rows and resets every BillTran_id to "0". For posted SNo values 1, 2, 3 and srnoD
    /// "2", the result holds two rows numbered 1 and 2, the second carrying the former third row's
    /// values. The match is on text, so "02" does not match "2"; when no row matches, every row
    /// comes back renumbered.
    /// </summary>
    private DataSet GetBillForGridDelete(string srnoD)
    {
        string JsonStr = string.Empty;
        using (Stream receiveStream = Request.InputStream)
        {
            StreamReader readStream = new StreamReader(receiveStream);
            JsonStr = readStream.ReadToEnd();
        }
        var dynamicObject = JsonConvert.DeserializeObject(JsonStr);
        DataTable dt = new DataTable("Tbl");
        dt.Columns.Add("SNo");
        dt.Columns.Add("particular");
        dt.Columns.Add("servicecode");
        dt.Columns.Add("ass_year");
        dt.Columns.Add("amount");
        dt.Columns.Add("is_stax");
        dt.Columns.Add("is_regwork");
        dt.Columns.Add("BillTran_id");
        string SNo = "";
        int rowno = 0;
        JArray member = (JArray)((JObject)dynamicObject).Property("data").Value;
        foreach (JToken pi in member)
        {
            DataRow dr = dt.NewRow();
            SNo = pi["SNo"].ToString();
            if (srnoD != SNo)
            {
                rowno++;
                dr["SNo"] = rowno.ToString();
                dr["particular"] = pi["particular"].ToString();
                dr["servicecode"] = pi["servicecode"].ToString();
                dr["ass_year"] = pi["ass_year"].ToString();
                dr["amount"] = pi["amount"].ToString();
                dr["is_stax"] = pi["is_stax"].ToString();
                dr["is_regwork"] = pi["is_regwork"].ToString();
                dr["BillTran_id"] = "0";
                dt.Rows.Add(dr);
            }
        }
        DataSet ds1 = new DataSet();
        ds1.Tables.Add(dt);
        return ds1;
    }
    /// <summary>
    /// Copies the posted grid with its SNo values, resets BillTran_id to "0" and appends one blank
    /// line for entry. The new line's SNo is one more than the last posted row's SNo, not the
    /// largest. Posted SNo values 1, 2, 5 give a new SNo of 6, and an empty array gives 1.
    /// </summary>
    private DataSet GetBillForGridNew()
    {
        string JsonStr = string.Empty;
        using (Stream receiveStream = Request.InputStream)
        {
            StreamReader readStream = new StreamReader(receiveStream);
            JsonStr = readStream.ReadToEnd();
        }
        var dynamicObject = JsonConvert.DeserializeObject(JsonStr);
       
        DataTable dt = new DataTable("Tbl");
        dt.Columns.Add("SNo");
        dt.Columns.Add("particular");
        dt.Columns.Add("servicecode");
        dt.Columns.Add("ass_year");
        dt.Columns.Add("amount");
        dt.Columns.Add("is_stax");
        dt.Columns.Add("is_regwork");
        dt.Columns.Add("BillTran_id");
        int sno=0;
        JArray member = (JArray)((JObject)dynamicObject).Property("data").Value;
        foreach (JToken pi in member)
        {
            DataRow dr = dt.NewRow();
            dr["SNo"] = pi["SNo"].ToString();
            // SNo is parsed as Int16, so every posted SNo must be integer text within that range.
            sno = Convert.ToInt16(pi["SNo"].ToString());
            dr["particular"] = pi["particular"].ToString();
            dr["servicecode"] = pi["servicecode"].ToString();
            dr["ass_year"] = pi["ass_year"].ToString();
            dr["amount"] = pi["amount"].ToString();
            dr["is_stax"] = pi["is_stax"].ToString();
            dr["is_regwork"] = pi["is_regwork"].ToString();
            dr["BillTran_id"] = "0";
            dt.Rows.Add(dr);
        }
        DataSet ds1 = new DataSet();
        ds1.Tables.Add(dt);
        // Filled by column position: SNo, blank particular, service code and year, amount 0,
        // is_stax 1, blank is_regwork, and BillTran_id -1. The save loop treats -1 as a new line
        // and skips the line if it is still blank with amount 0.
        DataRow drnew = ds1.Tables[0].NewRow(); 
        drnew[0]=sno+1;
        drnew[1]="";
        drnew[2]="";
        drnew[3]="";
        drnew[4]=0;
        drnew[5]= 1;
        drnew[6]="";
        drnew[7]=-1;
      
        ds1.Tables[0].Rows.Add(drnew);
       
        return ds1;
    }
    /// <summary>
    /// Overlays the particulars of an earlier bill onto the posted grid by position. The earlier
    /// particulars are fetched for the posted codeno and assyear as one '~'-separated string. Entry
    /// i replaces row i's particular unless it is blank or the text "false" (trimmed, any case);
    /// rows beyond the list keep their posted text. With a stored string "Audit~~false" and four
    /// rows, row 1 becomes "Audit" and rows 2 to 4 keep their own particulars.
    /// </summary>
    private DataSet GetBillForImportParticular()
    {
        string codeno = nvc["codeno"].ToString();
        string assyear = nvc["assyear"].ToString();
        // The lookup runs before the body is read, so codeno and assyear must arrive as
        // query-string or form values, not inside the JSON body.
        BillMaster bm = new BillMaster();
        string prevBillParticular = bm.SelectPrevioustBillParticular(codeno, assyear);  
        string[] prevBillParticularList = prevBillParticular.Split('~');
        string JsonStr = string.Empty;
        using (Stream receiveStream = Request.InputStream)
        {
            StreamReader readStream = new StreamReader(receiveStream);
            JsonStr = readStream.ReadToEnd();
        }
        var dynamicObject = JsonConvert.DeserializeObject(JsonStr);
        
        DataTable dt = new DataTable("Tbl");
        dt.Columns.Add("SNo");
        dt.Columns.Add("particular");
        dt.Columns.Add("servicecode");
        dt.Columns.Add("ass_year");
        dt.Columns.Add("amount");
        dt.Columns.Add("is_stax");
        dt.Columns.Add("is_regwork");
        dt.Columns.Add("BillTran_id");
        int i = 0;
        JArray member = (JArray)((JObject)dynamicObject).Property("data").Value;
        foreach (JToken pi in member)
        {
            DataRow dr = dt.NewRow();
            dr["SNo"] = pi["SNo"].ToString();
            if (i < prevBillParticularList.Length)
            {
                if (prevBillParticularList[i].ToString().Trim().ToLower() != "false" && prevBillParticularList[i].ToString().Trim().ToLower() != "")
                    dr["particular"] = prevBillParticularList[i].ToString();
                else
                    dr["particular"] = pi["particular"].ToString();
            }
            else
                dr["particular"] = pi["particular"].ToString();
            dr["servicecode"] = pi["servicecode"].ToString();
            dr["ass_year"] = pi["ass_year"].ToString();
            dr["amount"] = pi["amount"].ToString();
            dr["is_stax"] = pi["is_stax"].ToString();
            dr["is_regwork"] = pi["is_regwork"].ToString();
            dr["BillTran_id"] = "0";
            dt.Rows.Add(dr);
            i++;
        }
        DataSet ds1 = new DataSet();
        ds1.Tables.Add(dt);
        return ds1;
    }
    /// <summary>
    /// Applies the advance receipts held in Session["AdvGridData"] (stored by Action 36) to the
    /// bill id posted in HddnField. A row whose R_Amount does not parse, or is not above zero, is
    /// skipped. An unparseable R_Tds becomes 0, and discount, certificate and adjustment amounts
    /// are always 0. Each kept row is saved and then updated, in that order. Nothing happens when
    /// the session entry is missing or holds no table.
    /// </summary>
    private void saveAdvanceReceiptData()
    {
        if (Session["AdvGridData"] != null)
        {
            DataSet ds1 = (DataSet)Session["AdvGridData"];
            if (ds1.Tables.Count > 0)
            {
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    ReceiptTran objNew = new ReceiptTran();
                    float b = 0;
                    if (float.TryParse(ds1.Tables[0].Rows[i]["R_Amount"].ToString(), out b))
                        objNew.R_Amount = b;
                    else
                        objNew.R_Amount = 0;
                    objNew.R_Discount = 0;
                    if (float.TryParse(ds1.Tables[0].Rows[i]["R_TDS"].ToString(), out b))
                        objNew.R_Tds = b;
                    else
                        objNew.R_Tds = 0;
                    objNew.Certificate_Rec = 0;
                    objNew.Adjustment_Amt = 0;
                    // HddnField is parsed for every row, so non-numeric text throws on the first
                    // row.
                    objNew.Bill_Id = Convert.ToInt32(nvc["HddnField"].ToString());
                    // Receipt_id was already converted to int when the grid was stored, so this
                    // conversion succeeds for rows built by CollectData.
                    objNew.Receipt_Id = Convert.ToInt32(ds1.Tables[0].Rows[i]["Receipt_id"]);
                    if (objNew.R_Amount > 0)
                    {
                        objNew.SaveReceiptTran();
                        objNew.UpdateReceiptTran();
                    }
                    objNew = null;
                }
            }
        }
    }
    /// <summary>
    /// Dispatches on Action; a request without an Action parameter gets an empty page. Branches
    /// that call writeToEnd or Response.End stop the request there, because Response.End aborts the
    /// thread, so no later code in that branch runs.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        int Action = 0;
        string responseStr = "";
        // HttpCacheability.Server tells browsers and proxies not to cache these answers.
        Response.Cache.SetCacheability(HttpCacheability.Server);

        nvc = new NameValueCollection(Request.Params);
        // Reimbursement mode is on when Session["ReimBill"] is "1". In that mode Stax_Applicable
        // is forced to 0 in the session on every call, before any branch runs.
        bool isReimBill = false;
        if (Session["ReimBill"] != null)
            if (Session["ReimBill"].ToString() == "1")
            {
                Session["Stax_Applicable"] = 0;
                isReimBill = true;
            }
            else
                isReimBill = false;
        if (nvc["Action"] != null)
        {
            // Convert.ToInt16 throws on a non-numeric Action, so such requests fail before any
            // branch runs. Values with no branch, such as 24 and 25, return an empty page.
            Action = Convert.ToInt16(nvc["Action"].ToString());
            // Action 1 prepares the screen. It defaults the session bill id to -1, takes a numeric
            // Cid as the session company, makes sure the per-company working folder exists, and
            // answers with a title that names the company and says whether this is a reimbursement
            // bill.
            if (Action == 1)
            {
                Billing.clsComman ObjClass = new Billing.clsComman();
                if (Session["Bill_Id"] == null) Session["Bill_Id"] = -1;
                int cidValue;
                if (nvc["Cid"] != null)
                    if (nvc["Cid"].ToString() != "" && int.TryParse(nvc["Cid"].ToString(), out cidValue))
                        Session["Company_id"] = cidValue.ToString();
                string CompuDir = "";
                try
                {
                    // The folder name joins the company id with the last segment of the client
                    // address from get_REMOTE_ADDR, so clients of one company get separate working
                    // folders. Action 7 empties and refills this folder for signed PDFs, and
                    // Action 34 reads Bill.zip from it.
                    CompuDir = Server.MapPath("~/Bill/formats/compubill_" + Session["Company_id"].ToString()+"_"+get_REMOTE_ADDR());
                    if (!Directory.Exists(CompuDir)) Directory.CreateDirectory(CompuDir);
                }
                catch (Exception ex)
                {
                    CompuDir = "";
                    // A failure is only logged, overwriting dir_Log.txt, and the title is still
                    // returned.
                    File.WriteAllText(Server.MapPath("dir_Log.txt"), "error in CreateDirectory " + ex.Message);
                }
                if (Session["Bill_Id"] == null) Session["Bill_Id"] = -1;
                BillCompany billobj1 = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                if (isReimBill)
                    responseStr = "Generate Reimbursement Bill" + " (" + billobj1.Name + ")";
                else
                    responseStr = "Generate Bill" + " (" + billobj1.Name + ")";
                writeToEnd(responseStr);
            }
            else if(Action==2)
            {
                // Action 2 returns today's date as day-month-year, with the day padded to two
                // digits and the month text taken from retunr_month; the 5th gives "05".
                DateTime now = DateTime.Today;
                int month=now.Month;
                string day= (now.Day<=9?"0":"")+now.Day.ToString();
                responseStr = day + "-" + new Billing.clsComman().retunr_month(month) + "-" + DateTime.Today.Year.ToString();
                Response.Clear();
                Response.Write(responseStr);
                Response.End();
            }
            else if (Action == 3)
            {
                // Action 3 returns the company's cost centres as table "costcenterlist". Json.NET
                // writes a DataSet as an object keyed by table name, each table an array of row
                // objects, so the names set before serializing are what the client sees.
                BillCompany billobj = new BillCompany();
                billobj.CompanyId = Convert.ToInt32(Session["Company_id"]);
                DataTable dtr = null;
                dtr = billobj.FillCostCenterList();
                dtr.TableName = "costcenterlist";
                DataSet ds = new System.Data.DataSet();
                // A copy is added because a DataTable can belong to only one DataSet at a time,
                // and the returned table may already be attached to one.
                ds.Tables.Add(dtr.Copy());
                JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
                serializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
                serializerSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
                responseStr = JsonConvert.SerializeObject(ds, serializerSettings);
                // The success envelope is built by string concatenation around the serialized
                // DataSet; every JSON branch uses this same shape.
                responseStr = "{ \"status\":\"success\", \"data\": " + responseStr + " }";
                writeToEnd(responseStr);
            }
            else if (Action == 4)
            {
                DataTable dt1 = new DataTable();
                // Action 4 returns the state list as table "statelist", the same list used below
                // to turn state names into GST state codes.
                dt1 = Fun.ReturnStateList();

                dt1.TableName = "statelist";
                DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(dt1.Copy());
                JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
                serializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
                serializerSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
                responseStr = JsonConvert.SerializeObject(ds, serializerSettings);
                responseStr = "{ \"status\":\"success\", \"data\": " + responseStr + " }";
                writeToEnd(responseStr);
            }
            else if (Action == 5)
            {
                // Action 5 loads a party for the posted codeno. It clears any stored
                // advance-receipt grid, resolves the code with GetClientCode, and answers one
                // "tblbill" row. The row holds name, address, gstin, state and its GST code, the
                // last two bills, outstanding amounts, return income figures, activation state and
                // advance amount.
                if (Session["AdvGridData"] != null)
                    Session.Remove("AdvGridData");
                DataTable dt = new DataTable();
                dt.Columns.Add("PartyName");
                dt.Columns.Add("address");
                dt.Columns.Add("gstin");
                dt.Columns.Add("state");
                dt.Columns.Add("statecode_gst");
                dt.Columns.Add("BillNo1");
                dt.Columns.Add("BillDate1");
                dt.Columns.Add("BillAmt1");
                dt.Columns.Add("BillNo2");
                dt.Columns.Add("BillDate2");
                dt.Columns.Add("BillAmt2");
                dt.Columns.Add("PrevReturnIncome");
                dt.Columns.Add("ReturnIncome");
                dt.Columns.Add("outprev");
                dt.Columns.Add("forun");
                dt.Columns.Add("caseref");
                dt.Columns.Add("gstapplicable");
                dt.Columns.Add("HdnUTGSTflag");
                dt.Columns.Add("Deactivate");
                dt.Columns.Add("AdAmt");
                dt.Columns.Add("Bill_idLast1");
                dt.Columns.Add("Bill_idLast2");
                dt.Columns.Add("LblHead2");
               
                String PartyName = "";
                String PartyAdd = "";
                String PartyGstin = "";
                String State = "";
                String StateCode = "";
                String Bill1No = "";
                String Bill1Date = "";
                String Bill1Amt = "";
                String Bill2No = "";
                String Bill2Date = "";
                String Bill2Amt = "";
                string PrevReturnIncome = "";
                string ReturnIncome = "";
                String OutstandingPreviousCurr = "";
                String Forum = "";
                String CaseRef = "";
                String GstApplicable = "1";
                String UTGSTflag = "";
                String AdAmt = "";
                String Deactivate = "";
                String Bill_idLast1 = "";
                String Bill_idLast2 = "";
                String PartyActDeactFreecase = "";
                Object[] drPartyAdd = new Object[100];
                string codeno = nvc["codeno"].ToString();
                string billdate = nvc["billdate"].ToString();
                string newCodeNo = Fun.GetClientCode(codeno, Convert.ToInt32(Session["UserId"])).Trim();
                int company_id = 0;
                // An unknown code still yields one row, blank except for gstapplicable "1", so the
                // client always receives a tblbill row.
                if (newCodeNo == "")
                {
                    // Values fill the columns by position. The last value, PartyActDeactFreecase,
                    // lands in the column named LblHead2.
                    dt.Rows.Add(PartyName, PartyAdd, PartyGstin, State, StateCode, Bill1No, Bill1Date, Bill1Amt, Bill2No, Bill2Date, Bill2Amt
                         , PrevReturnIncome, ReturnIncome, OutstandingPreviousCurr, Forum, CaseRef, GstApplicable, UTGSTflag, Deactivate, AdAmt, Bill_idLast1, Bill_idLast2, PartyActDeactFreecase);
                }
                else
                {
                    if (Session["Company_Id"] != null)
                        company_id = Convert.ToInt32(Session["Company_Id"]);
                    // GetClientDetail returns an object array read at fixed positions below: 4 for
                    // the name id, 9 for the name, 25 for short_name, 33 for per_of_name and 109
                    // for the gstin. The name id is kept in Session["BillNameId"] for the save
                    // call.
                    drPartyAdd = Co.GetClientDetail("Name", newCodeNo, 0);
                    DataRow dr2 = Co.GetClientDetailAddressDro(newCodeNo);
                    // When the first address lookup returns null, a second overload with other
                    // arguments is tried. If both return null, address, state, state code and the
                    // UT flag stay blank and gstapplicable stays "1".
                    if (dr2 == null)
                        dr2 = Co.GetClientDetailAddressDro("Address", newCodeNo, 0, 2);
                    Session["BillNameId"] = drPartyAdd[4];
                    if (dr2 != null)
                    {
                        Session["BillAddressId"] = Convert.ToString(dr2["Addressid"]).Trim();
                        PartyAdd = Convert.ToString(dr2["FullAddress"]).Trim();
                        State = dr2["state"].ToString();
                        // The state name is matched against the state list to get its GST code;
                        // with no match the code stays blank.
                        DataRow[] drSt = Fun.ReturnStateList().Select("statename='" + State + "'", "");
                        if (drSt.Length > 0)
                            StateCode = drSt[0]["statecode_gst"].ToString();
                        BillCompany billobj1 = new BillCompany(Convert.ToInt32(Session["Company_id"]), "");
                        // A bill date before a fixed cutoff marks the bill as outside GST, and the
                        // UT flag is then "0". Otherwise the flag is "1" only when
                        // is_utgstApplicable accepts the party's state.
                        if (Convert.ToDateTime(billdate) < Convert.ToDateTime("01-jul-2017"))
                            GstApplicable = "0";
                        UTGSTflag = "0";
                        if (GstApplicable == "1")
                        {
                            Billing.clsComman Objcom = new Billing.clsComman();
                            if (Objcom.is_utgstApplicable(State))
                                UTGSTflag = "1";
                            else
                                UTGSTflag = "0";
                        }
                        else
                            UTGSTflag = "0";
                    }
                    PartyGstin = Convert.ToString(drPartyAdd[109]).Trim();
                    PartyName = Convert.ToString(drPartyAdd[9]).Trim();
                    string per_of_name = Convert.ToString(drPartyAdd[33]).Trim();
                    string short_name = Convert.ToString(drPartyAdd[25]).Trim();
                    // per_of_name replaces the party name when short_name is "05" or the company
                    // is set to use it, in both cases only when per_of_name is not blank.
                    if (short_name == "05" && per_of_name.Trim() != "")
                        PartyName = per_of_name;
                    BillCompany billobj = new BillCompany(Convert.ToInt32(Session["Company_id"]), "");
                    if (billobj.get_useBusinesssname == 1 && per_of_name.Trim() != "")
                        PartyName = per_of_name;
                    Bill_outstanding.clsoutstanding ObjOutStanding = new Bill_outstanding.clsoutstanding();
                    // The outstanding figures cover the accounting year before the session's one.
                    // Year text "A-B" gives the range 01/04/(A−1) to 31/03/(B−1), each built as
                    // text. Both halves must be numbers that fit an Int16.
                    string[] accYear = Convert.ToString(Session["Accounting_Year"]).Split('-');
                    string fromT = "01/04/" + (Convert.ToInt16(accYear[0]) - 1);
                    string toT = "31/03/" + (Convert.ToInt16(accYear[1]) - 1);
                    OutstandingPreviousCurr = ObjOutStanding.get_outStandingBillsParty(newCodeNo, Convert.ToInt16(Session["UserId"]), company_id, fromT, toT, 0, "0~1~2~3~4");

                    BillActDeactParty objBillActDeactParty = new BillActDeactParty();
                    objBillActDeactParty.CodeNo = newCodeNo;
                    objBillActDeactParty.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
                    // Only the first row is read. ActDeact values "1", "2" and "3" pass through,
                    // any other value leaves Deactivate blank, and no row gives "0".
                    DataTable dtlastdeactratelist = objBillActDeactParty.GetActDeactOneParty();
                    if (dtlastdeactratelist.Rows.Count > 0)
                    {
                        if (dtlastdeactratelist.Rows[0]["ActDeact"].ToString() == "1")
                            Deactivate = "1";
                        if (dtlastdeactratelist.Rows[0]["ActDeact"].ToString() == "2")
                            Deactivate = "2";
                        if (dtlastdeactratelist.Rows[0]["ActDeact"].ToString() == "3")
                            Deactivate = "3";
                    }
                    else
                        Deactivate = "0";
                    BillMaster objBilllast = new BillMaster();
                    objBilllast.CodeNo = newCodeNo;
                    objBilllast.Company_Id = company_id;
                    objBilllast.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
                    // SelectLast2Bill fills the Last1 and Last2 properties read next, so those
                    // reads must stay after this call.
                    objBilllast.SelectLast2Bill();
                    Bill1No = objBilllast.Bill_NoLast1;
                    Bill_idLast1 = objBilllast.Bill_idLast1;
                    Bill1Date = objBilllast.Bill_DateLast1;
                    Bill1Amt = objBilllast.Grand_TotalLast1;

                    Bill2No = objBilllast.Bill_NoLast2;
                    Bill_idLast2 = objBilllast.Bill_idLast2;
                    Bill2Date = objBilllast.Bill_DateLast2;
                    Bill2Amt = objBilllast.Grand_TotalLast2;
                    PartyActDeactFreecase = objBilllast.get_PartyActDeactFreecase();
                    objBilllast.SelectAdvanceReceiptAmount();
                    // The advance amount, return income and previous-year return income are sent
                    // blank unless above zero.
                    if (objBilllast.Bill_ReceiptAdAmt > 0)
                        AdAmt = Convert.ToString(objBilllast.Bill_ReceiptAdAmt);
                    else
                        AdAmt = "";
                    // The return-income source name is a fixed prefix plus the third and fourth
                    // characters of the accounting year text, so "ABCD-…" gives suffix "CD". The
                    // year text must have at least four characters.
                    string acctYear = "Computax" + Convert.ToString(Session["Accounting_Year"]).Substring(2, 2);
                    objBilllast.SelectReturnIncome(acctYear);
                    if (objBilllast.Return_Income > 0)
                        ReturnIncome = Convert.ToString(objBilllast.Return_Income);
                    else
                        ReturnIncome = "";
                    if (objBilllast.PYReturn_Income > 0)
                        PrevReturnIncome = Convert.ToString(objBilllast.PYReturn_Income);
                    else
                        PrevReturnIncome = "";
                    dt.Rows.Add(PartyName, PartyAdd, PartyGstin, State, StateCode, Bill1No, Bill1Date, Bill1Amt, Bill2No, Bill2Date, Bill2Amt
                         , PrevReturnIncome, ReturnIncome, OutstandingPreviousCurr, Forum, CaseRef, GstApplicable, UTGSTflag, Deactivate, AdAmt, Bill_idLast1, Bill_idLast2, PartyActDeactFreecase);

                }
                dt.TableName = "tblbill";
                DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(dt.Copy());
                JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
                serializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
                serializerSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
                responseStr = JsonConvert.SerializeObject(ds, serializerSettings);
                responseStr = "{ \"status\":\"success\", \"data\": " + responseStr + " }";
                writeToEnd(responseStr);
            }
            else if (Action == 6)
            {
                // Action 6 sends the screen settings in one "tblbill" row. The row says whether
                // the accounting year falls under GST, whether reimbursement mode is on, the
                // company's SEZ flag and state, and whether UTGST applies to that state. It also
                // carries the current bill id twice, tax rates and rounding from the session, the
                // copy count, the numbering choice, and two optional input values with their
                // visibility flags. It also clears the stored advance-receipt grid.
                string isSezCompany = "";
                string companystate = "";
                string SgstVisible = "";
                string IsAccYearGstApplicabele = "";
                string AccYear = Convert.ToString(Session["Accounting_Year"]);
                // Only the first four characters of the accounting year are compared, as an Int16,
                // against a fixed year.
                if (Convert.ToInt16(AccYear.Substring(0, 4)) < 2017)
                    IsAccYearGstApplicabele = "0";
                else
                    IsAccYearGstApplicabele = "1";

                // With ReimBill missing from the session, SgstVisible stays blank; it is sent in
                // the hdnisReimBill column.
                if (Session["ReimBill"] != null)
                    if (Session["ReimBill"].ToString() == "1")
                    {
                        Session["Stax_Applicable"] = 0;
                        SgstVisible = "1";
                    }
                    else
                        SgstVisible = "0";

                Session["AdvGridData"] = null;
                DataTable dt = new System.Data.DataTable();
                dt.Columns.Add("Hdngstapplicable");
                dt.Columns.Add("hdnisReimBill");
                dt.Columns.Add("Hdnissez");
                dt.Columns.Add("HdnCompanyState");
                dt.Columns.Add("HdnUTGSTflag");
                dt.Columns.Add("HddnField");
                dt.Columns.Add("HdnBillId4print");
                dt.Columns.Add("HdnStaxRounded");
                dt.Columns.Add("HdnStaxRate");
                dt.Columns.Add("HdnEdRate");
                dt.Columns.Add("HdnHERate");
                dt.Columns.Add("HdnSWRate");
                dt.Columns.Add("HdnKKRate");
                dt.Columns.Add("Stax_Applicable");
                dt.Columns.Add("TxtHECsRate");
                dt.Columns.Add("NoofCopies_Print");
                dt.Columns.Add("aYear");
                dt.Columns.Add("lblforun");
                dt.Columns.Add("lblcaseref");
                dt.Columns.Add("lblforunVisible");
                dt.Columns.Add("txtforunVisible");
                dt.Columns.Add("lblcaserefVisible");
                dt.Columns.Add("txtcaserefVisible");
                dt.Columns.Add("txtforun");
                dt.Columns.Add("txtcaseref");
                dt.Columns.Add("Bill_Choice");
                string Bill_Choice=  Convert.ToString(Session["Bill_Choice"]);
                string HEdCess_Rate = Convert.ToString(Session["HEdCess_Rate"]);
                string NoofCopies_Print = Convert.ToString(Session["NoofCopies_Print"]);
                string Stax_Applicable = "0";
                // Convert.ToBoolean treats a null session value as false. A 0 written by the
                // reimbursement check at the top of Page_Load also reads as false.
                if(Convert.ToBoolean(Session["Stax_Applicable"]))
                    Stax_Applicable="1";

                Billing.clsComman objClient = new Billing.clsComman();
                BillCompany abms = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                isSezCompany = abms.Issez.ToString();
                companystate = abms.State;
                string input1 = "";
                string input2 = "";
                string PnsCode = "";
                string AcCode = "";
                string tmpChkIs_input1Apply = "1";
                string tmpChkIs_PnsApply = "1";
                string tmpChkIs_input2Apply = "1";
                string tmpChkIs_AcApply = "1";
                // When input 1 is off, both flags that fill the forum label and box visibility
                // columns become "0". Input 2 does the same for the case-reference pair.
                if (abms.is_input1Apply == 1)
                    input1 = abms.InputValue1.ToString();
                else
                {
                    tmpChkIs_input1Apply = "0";
                    tmpChkIs_PnsApply = "0";
                }
                if (abms.is_input2Apply == 1)
                    input2 = abms.InputValue2.ToString();
                else
                {
                    tmpChkIs_input2Apply = "0";
                    tmpChkIs_AcApply = "0";
                }
                string strSgstVisible = "";
                if (objClient.is_utgstApplicable(companystate))
                    strSgstVisible = "1";
                else
                    strSgstVisible = "0";

                string HddnField = Convert.ToString(Session["Bill_Id"]);
                string HdnBillId4print = HddnField;
                string HdnStaxRounded = Convert.ToString(Session["Stax_Rounded"]);
                string HdnStaxRate = Convert.ToString(Session["Stax_Rate"]);
                string HdnEdRate = Convert.ToString(Session["EdCess_Rate"]);
                string HdnHERate = Convert.ToString(Session["HEdCess_Rate"]);
                string HdnSWRate = Convert.ToString(Session["SWCess_Rate"]);
                string HdnKKRate = Convert.ToString(Session["KKCess_Rate"]);

                // Filled by position. PnsCode and AcCode fill lblforun and lblcaseref, the four
                // tmpChk flags fill the four visibility columns in order, and input1 and input2
                // fill txtforun and txtcaseref.
                dt.Rows.Add(IsAccYearGstApplicabele, SgstVisible, isSezCompany, companystate, strSgstVisible, HddnField, HdnBillId4print, HdnStaxRounded, HdnStaxRate
                 , HdnEdRate, HdnHERate, HdnSWRate, HdnKKRate, Stax_Applicable, HEdCess_Rate, NoofCopies_Print, AccYear, PnsCode, AcCode
                    , tmpChkIs_input1Apply, tmpChkIs_PnsApply, tmpChkIs_input2Apply, tmpChkIs_AcApply, input1, input2,Bill_Choice);

                dt.TableName = "tblbill";
                DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(dt.Copy());
                JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
                serializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
                serializerSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
                responseStr = JsonConvert.SerializeObject(ds, serializerSettings);
                responseStr = "{ \"status\":\"success\", \"data\": " + responseStr + " }";
                writeToEnd(responseStr);
            }
            else if (Action == 7)
            {
                // Action 7 renders bill bill_id as RTF text and delivers it by a route chosen by
                // pdfflag, mailflag, UtilInstal and the company's signed-bill setting. The routes
                // are raw RTF, an RTF attachment, a PDF as Base64 or attachment, a mail carrying
                // the PDF, or a zipped PDF with an XML manifest left in the working folder.
                string responseId = "";
                Bill_Printing.clsPrint objPrint = new Bill_Printing.clsPrint();
                int rowid = Convert.ToInt32(nvc["bill_id"].ToString());
                // The session company is the default; a posted company_id replaces it.
                int Company_id = Convert.ToInt16(Session["Company_id"].ToString());
                if (nvc["company_id"] != null)
                    Company_id = Convert.ToInt32(nvc["company_id"].ToString());
                UtilInstal = nvc["UtilInstal"].ToString();
                short noofcopyprint = Convert.ToInt16(nvc["noofcopyprint"].ToString());
                BillCom objformname = new BillCom(Company_id, "GETDETAILS");
                // A company with its own format name prints through Print_BillTmp, which leaves
                // its output in Session["billrtf"]. "Its own" means a name that is not blank and
                // matches neither default name when compared case-insensitively. The default
                // formats return the text directly from Print_Bill.
                if (objformname.FormName != "" && objformname.FormName.Trim().ToLower() != "Default Format".ToLower() && objformname.FormName.Trim().ToLower() != "Default Format2".ToLower())
                {
                    objPrint.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", rowid, Company_id, false, "", noofcopyprint);
                    responseId = Session["billrtf"].ToString();
                }
                else
                {
                    objPrint.copyprint = noofcopyprint;
                    responseId = objPrint.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", rowid, Company_id, false, "", noofcopyprint);
                }
                string pdf2flag = "";
                if (nvc["pdfflag"] != null)
                    pdf2flag = nvc["pdfflag"].ToString();
                string mailflag = "";
                if (nvc["mailflag"] != null)
                    mailflag = nvc["mailflag"].ToString();

                // With neither pdfflag nor mailflag set (missing or "0"), the RTF goes out
                // unconverted and the branch returns before any PDF work.
                if (pdf2flag == "" || pdf2flag == "0")
                    if (mailflag == "" || mailflag == "0")
                    {
                        if (UtilInstal == "1")
                        {
                            Response.Write(responseId);
                            Response.End();
                            return;
                        }
                        else
                            CloseRTF("clt.rtf", responseId);
                        return;
                    }
                // Every other combination first converts the RTF text into PDF bytes.
                byte[] converter_result = co_rtfpdf.co_rtf2pdf.Convert(responseId);
                // With signing enabled, the PDF is only packaged on disk and neither the pdf route
                // nor the mail route below runs. Session["mmcodeno"] records the client code for
                // Action 34, with "~PDF" appended unless mail was requested.
                if (objformname.Print_signedBill == 1)
                {
                    Session["mmcodeno"] = nvc["codeno"].ToString() + "~PDF";
                    if (mailflag != "" && mailflag != "0")
                    {
                        Session["Mailfrom"] = "bill";
                        Session["mmcodeno"] = nvc["codeno"].ToString();
                    }
                    string SetFol = System.Web.HttpContext.Current.Server.MapPath("~/Bill/formats/compubill_" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR());
                    int m = 0;
                    // The working folder is emptied before writing, keeping any file named
                    // Thumbs.db. Each subfolder is removed after its files are deleted.
                    String[] arr = Directory.GetFiles(SetFol, "*.*");
                    for (m = 0; m < arr.Length; m++)
                    {
                        if (Path.GetFileName(arr[m].ToString()).Trim() != "Thumbs.db")
                            File.Delete(arr[m].ToString());
                    }
                    String[] arr1 = Directory.GetDirectories(SetFol, "*.*");
                    for (m = 0; m < arr1.Length; m++)
                    {
                        foreach (String filePath in Directory.GetFiles(arr1[m].ToString(), "*.*"))
                            File.Delete(filePath.ToString());
                        Directory.Delete(arr1[m].ToString());
                    }


                   // The manifest's base URL is the request URL cut at its query string, with the
                   // page's local path replaced by "/", leaving scheme, host and port. A wloc.txt
                   // under ~/Bill, written by Action 37, takes precedence when present.
                   string strurl=  Request.Url.AbsoluteUri.ToString();
                   strurl=strurl.Substring(0,strurl.IndexOf("?"));
                   string uUrl = strurl.Replace(Request.Url.LocalPath, "/");
                    string filewlocpath= System.IO.Path.Combine(Server.MapPath("~/Bill"),"wloc.txt");
                    if (File.Exists(filewlocpath))
                        uUrl = File.ReadAllText(filewlocpath);

                    string subURL = "";

                    // The PDF is written as bill.pdf before the zip loop, so it is among the files
                    // zipped and listed.
                    string fileName2 = SetFol + "//bill.pdf";
                    File.WriteAllBytes(fileName2, converter_result);


                    String xpos = objformname.Print_signXpos.ToString();
                    String ypos = objformname.Print_signYpos.ToString();
                    // A blank or zero position falls back to 360 for X and 240 for Y; width 230
                    // and height 80 are fixed.
                    if (xpos.Trim() == "" || xpos.Trim() == "0")
                        xpos = "360";
                    if (ypos.Trim() == "" || ypos.Trim() == "0")
                        ypos = "240";
                    String xmlCont = "<Bill>" ;
                    xmlCont += "<Main>";
                    xmlCont += "<PageNo>0</PageNo>";
                    xmlCont += "<X>"+xpos+"</X>";
                    xmlCont += "<Y>"+ypos+"</Y>";
                    xmlCont += "<Width>230</Width>";
                    xmlCont += "<Height>80</Height>";
                    xmlCont += "<Reason>I am authorised to sign the document</Reason>";
                    xmlCont += "<DownloadUrl>null</DownloadUrl>";
                    // The download URL points at the zip in this same per-company, per-client
                    // folder, and the upload URL at upload.aspx with the company id.
                    xmlCont += "<DownloadZipUrl>" + uUrl + subURL + "Bill/formats/compubill_" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR() + "/zipFiles.zip</DownloadZipUrl>";
                    xmlCont += "<UploadUrl>" + uUrl + subURL + "Bill/upload.aspx?Company_Id=" + System.Web.HttpContext.Current.Session["Company_id"].ToString();
                    xmlCont +="</UploadUrl>";
                    xmlCont+="</Main>";
                    // setup a byte array to act as buffer for data written to and from streams
                    byte[] dataBuffer = new byte[4096];
                    string NewfileName = Path.Combine(SetFol, "zipFiles.zip");
                    if (File.Exists(NewfileName))
                        File.Delete(NewfileName);
                    // Any old zip is deleted and a new one is created with Zip64 off and
                    // compression level 9. Each PDF in the folder becomes an entry named by its
                    // file name and gets a Pdf element whose SignedName is "Signed_" plus that
                    // name, so bill.pdf yields Signed_bill.pdf.
                    using (var fsOut = File.Create(NewfileName))
                    {
                        ICSharpCode.SharpZipLib.Zip.ZipOutputStream zipStream =
                        new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(fsOut);
                        zipStream.UseZip64 = ICSharpCode.SharpZipLib.Zip.UseZip64.Off;
                        zipStream.SetLevel(9); // maximum compression

                        // get a list of files in a directory
                        foreach (string fileDetails in
                            Directory.GetFiles(SetFol, "*.pdf"))
                        {                              
                            FileInfo flobj = new FileInfo(fileDetails);
                            xmlCont += "<Pdf>" + Environment.NewLine;
                            xmlCont += "<Name>" + flobj.Name + "</Name>" + Environment.NewLine;
                            xmlCont += "<SignedName>" + "Signed_" + flobj.Name + "</SignedName>" + Environment.NewLine;
                            xmlCont += "</Pdf>" + Environment.NewLine;

                            using (FileStream fs = File.OpenRead(flobj.FullName))
                            {
                                // create a  new entry with some compression.
                                fs.Position = 0;
                                zipStream.PutNextEntry(
                                    new ICSharpCode.SharpZipLib.Zip.ZipEntry(flobj.Name));
                                ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(fs, zipStream, dataBuffer);
                            }
                        }

                        // Finish writes the zip's central directory. The manifest's closing tag is
                        // added only after every PDF is listed, and the manifest is then saved as
                        // zipFiles.xml next to the zip.
                        zipStream.CloseEntry();
                        zipStream.Finish();
                        fsOut.Close();
                        zipStream.Close();
                        xmlCont += "</Bill>";
                        File.WriteAllText(Path.Combine(SetFol, "zipFiles.xml"), xmlCont);              
                    }                       
                }
                else if (pdf2flag != "" && pdf2flag != "0")
                {
                    // With UtilInstal "1" the PDF goes back as Base64 text in the body; otherwise
                    // it is sent as an attachment named clt.pdf.
                    if (UtilInstal == "1")
                    {
                        Response.Clear();
                        Response.Write(Convert.ToBase64String(converter_result));
                        Response.End();
                    }
                    else
                    {
                        string sFilename = "clt.pdf";
                        Response.Clear();
                        Response.ContentType = "Application/pdf";
                        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
                        Response.Flush();
                        Response.BinaryWrite(converter_result);
                        Response.End();
                    }
                }
                else if (mailflag != "" && mailflag != "0")
                {
                    // The mail route builds a mail for the client code with the PDF attached as
                    // Bill.pdf, keeps it in Session["Co_Mail"], and calls MailUtil.Redirect with
                    // FrmBill.aspx paths.
                    string codeno = nvc["codeno"].ToString();
                    CalriMex.CoMailer.MailUtil objComMail = new CalriMex.CoMailer.MailUtil(codeno);
                    objComMail.Subject = "Your Bill";
                    objComMail.MailFrom = "Compubill";
                    objComMail.Header = "Dear Sir/Madam,";
                    objComMail.Body = " Please Find your Bill ";
                    objComMail.Footer = "By CompuTax";
                    objComMail.AddFile(converter_result, "Bill.pdf");

                    Session["Co_Mail"] = objComMail;
                    objComMail.Redirect("~/bill/FrmBill.aspx", "~/bill/FrmBill.aspx", -1, "");
                }
            }
            else if (Action == 8)
            {
                // Action 8 returns the bill-line grid plus three lookup tables, and the flags
                // importparticular, addnewrow and deleterow pick the grid source. With no flag set
                // it reads the saved lines of bill_id. addnewrow alone appends a blank line to the
                // posted grid, deleterow alone drops the posted row srno (default "1"), and
                // importparticular alone overlays earlier particulars. Any other combination
                // leaves ds null, so the try below ends in the failed envelope.
                int rowid = Convert.ToInt32(nvc["bill_id"].ToString());

                BillTran objBillTran = new BillTran(rowid);
                DataSet ds = null;
                int importparticular = 0;
                if (nvc["importparticular"] != null)
                    importparticular = Convert.ToInt16(nvc["importparticular"].ToString());
                int addrow = 0;
                if (nvc["addnewrow"] != null)
                    addrow = Convert.ToInt16(nvc["addnewrow"].ToString());
                int deleterow = 0;
                if (nvc["deleterow"] != null)
                    deleterow = Convert.ToInt16(nvc["deleterow"].ToString());
                if (addrow == 0 && deleterow == 0 && importparticular==0)
                    ds = objBillTran.GetBillForGrid();
                else if (addrow == 1 && deleterow == 0 && importparticular==0)
                    ds = GetBillForGridNew();
                else if (deleterow == 1 && addrow == 0 && importparticular == 0)
                {
                    string srnoD = "1";
                    if (nvc["srno"] != null)
                        srnoD = nvc["srno"].ToString();
                    ds = GetBillForGridDelete(srnoD);
                }
                else if (deleterow == 0 && addrow == 0 && importparticular == 1)
                    ds = GetBillForImportParticular();
                DataTable dtr = null;
                DataTable dtr1 = null;
                DataTable dtr2 = null;
                responseStr = "";
                try
                {
                    // The grid table is renamed "billtran"; the lookup tables follow as
                    // TblParticular, TblscodeList and tblassyearList.
                    DataTable dt3 = ds.Tables[0];
                    dt3.TableName = "billtran";
                    DataSet ds1 = new System.Data.DataSet();
                    ds1.Tables.Add(dt3.Copy());

                    // The particular list, service-code list and year list are fetched once per
                    // session and reused from the session afterwards. Later changes to the
                    // underlying data are not seen until those entries are removed.
                    if (Session["ParticularList"] != null)
                        dtr = (DataTable)Session["ParticularList"];
                    else
                    {
                        objBillTran.UserId = Convert.ToInt32(Session["UserId"]);
                        dtr = objBillTran.FillParticularList();
                        Session["ParticularList"] = dtr;
                    }
                    dtr.TableName = "TblParticular";
                  
                    if (Session["ScodeList"] != null)
                        dtr1 = (DataTable)Session["ScodeList"];
                    else
                    {
                        objBillTran.UserId = Convert.ToInt32(Session["UserId"]);
                        dtr1 = objBillTran.FillServicecodelist();
                        Session["ScodeList"] = dtr1;
                    }
                    dtr1.TableName = "TblscodeList";

                    if (Session["assyearlist"] != null)
                        dtr2 = (DataTable)Session["assyearlist"];
                    else
                    {
                        dtr2 = fillAssyear();
                        Session["assyearlist"] = dtr2;
                    }
                    dtr2.TableName = "tblassyearList";

                    // Copies are added because the cached tables live in the session and a
                    // DataTable can belong to only one DataSet.
                    ds1.Tables.Add(dtr.Copy());
                    ds1.Tables.Add(dtr1.Copy());
                    ds1.Tables.Add(dtr2.Copy());
                    JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
                    serializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
                    serializerSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
                    responseStr = JsonConvert.SerializeObject(ds1, serializerSettings);
                    responseStr = "{ \"status\":\"success\", \"data\": " + responseStr + " }";
                }
                catch (Exception ex)
                {
                    // The failed envelope carries the exception message as its data.
                    responseStr = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}";
                }

                writeToEnd(responseStr);
            }
            else if (Action == 9)
            {
                // Action 9 returns the exit-form path stored by Action 10, or an empty body when
                // none is stored.
                string responseId = "";
                if (System.Web.HttpContext.Current.Session["BillExitForm"] != null)
                    responseId = System.Web.HttpContext.Current.Session["BillExitForm"].ToString();
                Response.Write(responseId);
            }
            else if (Action == 10)
            {
                // Action 10 proceeds only when the session software name is one of a fixed set of
                // nine; otherwise it returns without a body. The ExitForm query value is stored
                // only if it is a well-formed relative URI that does not start with "//", since
                // such a value would name another host. SetCompanySession then runs.
                if (System.Web.HttpContext.Current.Session["Software"] == null
                    || !(System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuTax" || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuTds"
                        || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CyleTec" || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuFbt"
                || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuServe" || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "QuareVex"
                || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuRoc" || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuCma"
                || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuGst"
                ))
                        return;

                if (Request.QueryString["ExitForm"] != null && Uri.IsWellFormedUriString(Request.QueryString["ExitForm"], UriKind.Relative) && !Request.QueryString["ExitForm"].StartsWith("//"))
                    System.Web.HttpContext.Current.Session["BillExitForm"] = Request.QueryString["ExitForm"].ToString();
                BillCompany obj = new BillCompany();
                obj.SetCompanySession();
            }
            else if (Action == 11)
            {
                string responseId = "";
                // Action 11 echoes the session software name only when it is in the same set of
                // nine names; otherwise the body is empty.
                if (!(System.Web.HttpContext.Current.Session["Software"] == null))
                    if (System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuTax" || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuTds"
                        || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CyleTec" || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuFbt"
                || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuServe" || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "QuareVex"
                || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuRoc" || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuCma"
                || System.Web.HttpContext.Current.Session["Software"].ToString().Trim() == "CompuGst"
                )
                        responseId = System.Web.HttpContext.Current.Session["Software"].ToString();
                Response.Write(responseId);
            }
            else if (Action == 12)
            {
                // Action 12 answers "1" in reimbursement mode, also forcing Stax_Applicable to 0,
                // and "0" otherwise.
                string responseId = "0";
                if (Session["ReimBill"] != null)
                    if (Session["ReimBill"].ToString() == "1")
                    {
                        Session["Stax_Applicable"] = 0;
                        responseId = "1";
                    }
                    else
                        responseId = "0";
                writeToEnd(responseId);
            }
            else if (Action == 13)
            {
                // Action 13 checks the user's permission for the screen. It answers "2" when the
                // user or rights are missing from the session or checkSwRights fails. Otherwise it
                // answers "0" when UserPermission.GetSw(1, 15) is false and "1" when true. Each
                // writeToEnd ends the request, so only the first answer reached is sent.
                string responseString = "1";
                if (Session["UserId"] == null || Session["SwRights"] == null)
                {
                    responseString = "2";
                    writeToEnd(responseString);
                }
                else
                {
                    if (Session["SwRights"] != null)
                        if (!new Billing.clsComman().checkSwRights())
                        {
                            responseString = "2";
                            writeToEnd(responseString);
                        }
                }
                if (!UserPermission.GetSw(1, 15)) responseString = "0";
                writeToEnd(responseString);
            }
            else if (Action == 14)
            {
                // Action 14 renders bill billid with one copy, choosing the format the same way as
                // Action 7, and writes the raw RTF.
                short printOption = 1;
                Bill_Printing.clsPrint objPrint = new Bill_Printing.clsPrint();
                string resultThings = "";
                int rowid = Convert.ToInt32(nvc["billid"].ToString());
                BillCom billobj = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                if (billobj.FormName != "" && billobj.FormName.Trim().ToLower() != "Default Format".ToLower() && billobj.FormName.Trim().ToLower() != "Default Format2".ToLower())
                {
                    objPrint.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", rowid, Convert.ToInt32(Session["Company_id"]), false, "", printOption);
                    resultThings = Session["billrtf"].ToString();
                }
                else
                    resultThings = objPrint.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", rowid, Convert.ToInt32(Session["Company_id"]), false, "", printOption);
                Response.Write(resultThings);
                Response.End();
            }
            else if (Action == 15)
            {
                // Action 15 reports reimbursement mode as "1" or "0" without touching the session.
                string responseID = "0";
                if (Session["ReimBill"] != null)
                    if (Session["ReimBill"].ToString() == "1")
                        responseID = "1";
                    else
                        responseID = "0";
                Response.Write(responseID);
            }
            else if (Action == 16)
            {
                // Action 16 moves through the bills of the session company and year that match the
                // posted reimbursement flag. navflag 1 selects the top bill, 2 the bottom, 3 the
                // bill after hdnbillid and 4 the one before; 3 and 4 fall back to the bottom bill
                // when hdnbillid is -1. Any other navflag keeps hdnbillid. The chosen bill is sent
                // as tblmaster, billtran, the three lookup tables and tblPreIds.
                BillTran payBill = new BillTran(-1);
                DataTable dtMaster = new DataTable();
                dtMaster.Columns.Add("HddnField");
                dtMaster.Columns.Add("HdnBillId4print");
                dtMaster.Columns.Add("Hdngstapplicable");
                dtMaster.Columns.Add("tmpCGST_IGST");
                string errorString = "0";
                int bill_id = Convert.ToInt32(nvc["hdnbillid"].ToString());
                byte bReim = Convert.ToByte(nvc["Isreim"].ToString());

                string HdnStaxRounded = nvc["HdnStaxRounded"].ToString();
                BillMaster showBill = new BillMaster(bill_id);
                showBill.Company_Id = Convert.ToInt32(Session["Company_id"]);
                showBill.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
                showBill.Isreim = bReim;
                int navflag = Convert.ToInt32(nvc["navflag"].ToString());
                if (navflag == 1)
                    showBill.SelectTopBill_Id();
                else if (navflag == 2)
                    showBill.SelectBottomBill_Id();
                else if (navflag == 3)
                    if (bill_id == -1)
                        showBill.SelectBottomBill_Id();
                    else
                        showBill.SelectNextBill_Id();
                else if (navflag == 4)
                    if (bill_id == -1)
                        showBill.SelectBottomBill_Id();
                    else
                        showBill.SelectPrevioustBill_Id();
                string HddnField = Convert.ToString(showBill.Bill_Id);
                string HdnBillId4print = HddnField;
                string Hdngstapplicable = "0";
                bool isForGstApplicableBill = true;
                int tmpCGST_IGST = 0;
                if (showBill.Bill_Date != null && showBill.Bill_Date.Trim() != "")
                    if (Convert.ToDateTime(showBill.Bill_Date) < Convert.ToDateTime("01-jul-2017"))
                        isForGstApplicableBill = false;
                if (isForGstApplicableBill)
                    Hdngstapplicable = "1";
                else
                    Hdngstapplicable = "0";
                // An id of zero or below means no bill was found, and the answer is the failed
                // envelope with "No Record Found".
                if (Convert.ToInt32(HddnField) > 0)
                {
                    // -1 is passed as the CGST/IGST marker; ShowData changes it to 1 or 2 when a
                    // GST bill has SGST or IGST.
                    tmpCGST_IGST = -1;
                    ShowData(Convert.ToInt32(showBill.Bill_Id), HdnStaxRounded, HddnField, HdnBillId4print, Hdngstapplicable, tmpCGST_IGST, ref dtMaster);
                    string PreIds = "";
                    // GetGridData also returns the saved line ids as PreIds in ",id,id," form.
                    // Action 18 reads hdnPreIds in that same form to find lines removed since
                    // loading.
                    DataTable dtr = GetGridData(ref PreIds, Convert.ToInt32(showBill.Bill_Id));
                    DataSet ds = new System.Data.DataSet();
                    dtMaster.TableName = "tblmaster";
                    // dtMaster is built fresh for this request, so it is added directly; the other
                    // tables are added as copies.
                    ds.Tables.Add(dtMaster);
                    DataTable dtr1 = null;
                    DataTable dtr2 = null;
                    DataTable dtr3 = null;
                    DataTable dt2 = dtr;
                    dt2.TableName = "billtran";
                    ds.Tables.Add(dt2.Copy());
                    if (Session["ParticularList"] != null)
                        dtr1 = (DataTable)Session["ParticularList"];
                    else
                    {
                        payBill.UserId = Convert.ToInt32(Session["UserId"]);
                        dtr1 = payBill.FillParticularList();
                        Session["ParticularList"] = dtr1;
                    }
                    dtr1.TableName = "TblParticular";
                    if (Session["ScodeList"] != null)
                        dtr2 = (DataTable)Session["ScodeList"];
                    else
                    {
                        payBill.UserId = Convert.ToInt32(Session["UserId"]);
                        dtr2 = payBill.FillServicecodelist();
                        Session["ScodeList"] = dtr2;
                    }
                    dtr2.TableName = "TblscodeList";

                    if (Session["assyearlist"] != null)
                        dtr3 = (DataTable)Session["assyearlist"];
                    else
                    {
                        dtr3 = fillAssyear();
                        Session["assyearlist"] = dtr3;
                    }
                    dtr3.TableName = "tblassyearList";

                    ds.Tables.Add(dtr1.Copy());
                    ds.Tables.Add(dtr2.Copy());
                    ds.Tables.Add(dtr3.Copy());

                    DataTable dtPreIds = new DataTable("tblPreIds");
                    dtPreIds.Columns.Add("PreIds");
                     dtPreIds.Columns.Add("Stax_Applicable");
                     dtPreIds.Columns.Add("Bill_Choice");
                     int stax_applicable = Convert.ToBoolean(Session["Stax_Applicable"]) ? 1 : 0;
                     // Session["Bill_Choice"] must be set, because ToString is called on it.
                     dtPreIds.Rows.Add(PreIds, stax_applicable.ToString(), Session["Bill_Choice"].ToString());
                    ds.Tables.Add(dtPreIds.Copy());

                    JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
                    serializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
                    serializerSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
                    responseStr = JsonConvert.SerializeObject(ds, serializerSettings);
                    responseStr = "{ \"status\":\"success\", \"data\": " + responseStr + " }";
                }
                else
                {
                    errorString = "No Record Found";
                    responseStr = "{\"status\":\"failed\", \"data\":\"" + errorString + "\"}";
                }
                writeToEnd(responseStr);
            }
            else if (Action == 17)
            {
                // Action 17 runs the same check as Action 13 for UserPermission.GetSw(7, 15).
                string responseId = "1";
                if (Session["UserId"] == null || Session["SwRights"] == null)
                {
                    responseId = "2";
                    writeToEnd(responseId);
                }
                else
                {
                    if (Session["SwRights"] != null)
                        if (!new Billing.clsComman().checkSwRights())
                        {
                            responseId = "2";
                            writeToEnd(responseId);
                        }
                }
                if (!UserPermission.GetSw(7, 15)) responseId = "0";
                writeToEnd(responseId);
            }
            else if (Action == 18)
            {
                // Action 18 saves a bill and its lines from posted fields and the JSON body, then
                // answers with the saved bill id. The master is saved first to obtain the id.
                // Stored advance receipts, the party's activation state and each line are then
                // written. Finally, lines that existed at load time but are no longer posted are
                // deleted.
                string txtBillNo = nvc["TxtBillNo"].ToString();
                // A new bill (HddnField "-1") gets a generated number unless
                // Session["Bill_Choice"] is "Manually", in which case the typed TxtBillNo is kept.
                if (nvc["HddnField"] == "-1" && Convert.ToString(Session["Bill_Choice"]) != "Manually")
                {
                    BillMaster objMast = new BillMaster(Convert.ToInt32(nvc["HddnField"].ToString()), Convert.ToInt32(Session["company_id"]), nvc["HdnCodeNo"].ToString(),Convert.ToString(Session["Accounting_Year"]));
                    objMast.Isreim = Convert.ToByte(nvc["Isreim"].ToString());
                    objMast.Bill_Date = Convert.ToString(nvc["TxtBillDate"].ToString());
                    objMast.GetNewBillNo();
                    txtBillNo = objMast.Bill_No;
                }
                BillMaster abms = new BillMaster(Convert.ToInt32(nvc["HddnField"].ToString()));
                abms.Isreim = Convert.ToByte(nvc["Isreim"].ToString());
                abms.Bill_Id = Convert.ToInt32(nvc["HddnField"].ToString());
                abms.Company_Id = Convert.ToInt32(Session["company_id"]);
                abms.CodeNo = nvc["HdnCodeNo"].ToString();
                abms.Name_Id = Convert.ToInt32(Session["BillNameId"]);
                bool isForGstApplicableBill = true;
                // A fixed cutoff decides which tax fields are read. Before it, the service-tax and
                // cess fields are read. On or after it, the same fields carry GST: TxtSTax* for
                // SGST, TxtSWcess* for CGST and TxtKKcess* for IGST, the mapping ShowData uses
                // when loading.
                if (Convert.ToDateTime(nvc["TxtBillDate"].ToString()) < Convert.ToDateTime("01-jul-2017"))
                    isForGstApplicableBill = false;
                abms.Bill_Date = Convert.ToString(nvc["TxtBillDate"].ToString());

                // Only new bills get a prefix. Reimbursement bills get "REM/", and others get the
                // company's billPrefix when dated on or after a second cutoff. A generated number
                // "15" on a reimbursement bill is saved as "REM/15". Existing bills keep the
                // posted number unchanged.
                if (nvc["HddnField"].ToString() == "-1")
                {
                    string billPrefix = "";
                    if (Convert.ToDateTime(nvc["TxtBillDate"].ToString()) >= Convert.ToDateTime("01-apr-2018") && !isReimBill)
                    {
                        BillCompany bCompany = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                        billPrefix = bCompany.billPrefix;
                    }
                    if (isReimBill)
                        billPrefix = "REM/";
                    abms.Bill_No = billPrefix + txtBillNo;
                }
                else
                    abms.Bill_No = txtBillNo;
                abms.Forum = nvc["txtforun"].ToString();
                abms.CaseRef = nvc["txtcaseref"].ToString();                
                abms.GstinNo = nvc["txtgstin"].ToString();

                Int32 itemp;
                // Int32.TryParse leaves 0 on failure, so a blank or decimal total is saved as 0;
                // "1250.50" does not parse and becomes 0.
                Int32.TryParse(nvc["TxtTotal"].ToString(), out itemp);
                abms.Total_Amount = itemp;
                double dtemp = 0;
                double dtemp2 = 0;
                if (!isForGstApplicableBill)
                {
                    double.TryParse(nvc["TxtSTaxRate"].ToString(), out dtemp);
                    abms.Stax_Rate = dtemp;
                    double.TryParse(nvc["TxtSTaxAmt"].ToString(), out dtemp);
                    abms.Stax_Amount = dtemp;
                    double.TryParse(nvc["TxtEdcessRate"].ToString(), out dtemp);
                    abms.Edcess_Rate = dtemp;
                    double.TryParse(nvc["TxtEdcessAmt"].ToString(), out dtemp);
                    abms.Edcess_Amount = dtemp;
                    double.TryParse(nvc["TxtSWcessRate"].ToString(), out dtemp);
                    abms.SWcess_Rate = dtemp;
                    double.TryParse(nvc["TxtSWcessAmt"].ToString(), out dtemp);
                    abms.SWcess_Amount = dtemp;

                    double.TryParse(nvc["TxtKKcessRate"].ToString(), out dtemp);
                    abms.KKcess_Rate = dtemp;
                    double.TryParse(nvc["TxtKKcessAmt"].ToString(), out dtemp);
                    abms.KKcess_Amount = dtemp;

                    double.TryParse(nvc["TxtHECsRate"].ToString(), out dtemp);
                    abms.HEdcess_Rate = dtemp;
                    double.TryParse(nvc["TxtHECsAmt"].ToString(), out dtemp);
                    abms.HEdcess_Amount = dtemp;
                }
                else
                {                 
                     // A GST component is stored only when its visibility flag is "true" and both
                     // amount and rate parse above zero; otherwise amount and rate are both saved
                     // as 0. Amount 180 with rate 9 is kept, while amount 180 with a blank rate
                     // saves 0 and 0.
                     if(nvc["TxtSTaxRateVisible"].ToString().ToLower() == "true")
                     {                    
                         dtemp = dtemp2 = 0;
                        double.TryParse(nvc["TxtSTaxAmt"].ToString(), out dtemp);
                        double.TryParse(nvc["TxtSTaxRate"].ToString(), out dtemp2);
                        if (dtemp > 0 && dtemp2 > 0)
                        {
                            abms.SGST_Amount = dtemp;
                            abms.SGST_Rate = dtemp2;
                        }
                        else
                        {
                            dtemp = 0;
                            abms.SGST_Amount = dtemp;
                            abms.SGST_Rate = dtemp;
                        }
                        dtemp = dtemp2 = 0;
                        double.TryParse(nvc["TxtSWcessAmt"].ToString(), out dtemp);
                        double.TryParse(nvc["TxtSWcessRate"].ToString(), out dtemp2);
                        if (dtemp > 0 && dtemp2 > 0)
                        {
                            abms.CGST_Amount = dtemp;
                            abms.CGST_Rate = dtemp2;
                        }
                        else
                        {
                            dtemp = 0;
                            abms.CGST_Amount = dtemp;
                            abms.CGST_Rate = dtemp;
                        }
                     }
                     else
                    {
                        dtemp = 0;
                        abms.SGST_Rate = dtemp;
                        abms.SGST_Amount = dtemp;
                        abms.CGST_Rate = dtemp;
                        abms.CGST_Amount = dtemp;                    
                    }
                     if(nvc["TxtKKcessRateVisible"].ToString().ToLower() == "true")
                     {
                         dtemp = dtemp2 = 0;
                        double.TryParse(nvc["TxtKKcessAmt"].ToString(), out dtemp);
                        double.TryParse(nvc["TxtKKcessRate"].ToString(), out dtemp2);
                        if (dtemp > 0 && dtemp2 > 0)
                        {
                            abms.IGST_Amount = dtemp;
                            abms.IGST_Rate = dtemp2;
                        }
                        else
                        {
                            dtemp = 0;
                            abms.IGST_Rate = dtemp;
                            abms.IGST_Amount = dtemp;
                        }
                     }
                     else
                    {
                        dtemp = 0;
                        abms.IGST_Rate = dtemp;
                        abms.IGST_Amount = dtemp;
                    }
                   
                }
                Int32.TryParse(nvc["TxtGrandTotal"].ToString(), out itemp);
                abms.Grand_Total = itemp;
                abms.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
                abms.NoofCopies_Print = Convert.ToInt16(nvc["DDLstNoofCopies"].ToString());
                // An empty cost-centre selection saves 0; any other value must be an integer.
                if (nvc["DDLstCostCenter"].ToString() == "")
                    abms.CostCenter = 0;
                else
                    abms.CostCenter = Convert.ToInt32(nvc["DDLstCostCenter"].ToString());
                abms.place_ofsupply = nvc["DrpDwnState"].ToString();
                abms.IsGstBill = Convert.ToByte(nvc["IsGstBill"].ToString());
                string HFChkSoftware = "";
                // Each ticked box sets its sw flag and appends "~" plus a fixed code to
                // related_soft. The codes are 1 chktax, 2 chktds, 3 chkbal, 5 chkServe, 7 chkRoc,
                // 8 chkCMA, 12 chkDMS, 10 chkXBRL, 6 chkVat and 16 chkGsts. Ticking chktax and
                // chkVat gives "~1~6", which ShowData splits on '~' to restore the boxes.
                if (nvc["chktax"].ToString().ToLower() == "true")
                {
                    HFChkSoftware = "~1";
                    abms.swTax = 1;
                }
                else
                    abms.swTax = 0 ;
                if (nvc["chktds"].ToString().ToLower() == "true")
                {
                    HFChkSoftware = HFChkSoftware + "~2";
                    abms.swTds = 1;
                }
                else
                    abms.swTds = 0;
                if (nvc["chkbal"].ToString().ToLower() == "true")
                {
                    HFChkSoftware = HFChkSoftware + "~3";
                    abms.swBal = 1;
                }
                else
                    abms.swBal = 0;
                if (nvc["chkServe"].ToString().ToLower() == "true")
                {
                    HFChkSoftware = HFChkSoftware + "~5";
                    abms.swServe = 1;
                }
                else
                    abms.swServe = 0;
                if (nvc["chkRoc"].ToString().ToLower() == "true")
                {
                    HFChkSoftware = HFChkSoftware + "~7";
                    abms.swRoc = 1;
                }
                else
                    abms.swRoc = 0;
                if (nvc["chkCMA"].ToString().ToLower() == "true")
                {
                    HFChkSoftware = HFChkSoftware + "~8";
                    abms.swCMA = 1;
                }
                else
                    abms.swCMA = 0;
                if (nvc["chkDMS"].ToString().ToLower() == "true")
                {
                    HFChkSoftware = HFChkSoftware + "~12";
                    abms.swDMS = 1;
                }
                else
                    abms.swDMS = 0;
                if (nvc["chkXBRL"].ToString().ToLower() == "true")
                {
                    HFChkSoftware = HFChkSoftware + "~10";
                    abms.swXBRL = 1;
                }
                else
                    abms.swXBRL = 0;
                if (nvc["chkVat"].ToString().ToLower() == "true")
                {
                    HFChkSoftware = HFChkSoftware + "~6";
                    abms.swVat = 1;
                }
                else
                    abms.swVat = 0;
                if (nvc["chkGsts"].ToString().ToLower() == "true")
                {
                    HFChkSoftware = HFChkSoftware + "~16";
                    abms.swGST = 1;
                }
                else
                    abms.swGST = 0;
                // With nothing ticked, related_soft becomes "1" and swTax is set, so every saved
                // bill has at least that code.
                if (HFChkSoftware.Trim() == "")
                {
                    HFChkSoftware = "1";
                    abms.swTax = 1;
                }
                abms.related_soft = HFChkSoftware;
                if (nvc["chkLUT"].ToString().ToLower() == "true")
                    abms.LUT = 1;
                else
                    abms.LUT = 0;
                if (nvc["Chksez"].ToString().ToLower() == "true")
                    abms.Issez = 1;
                else
                    abms.Issez = 0;
                if (nvc["HdnUTGSTflag"].ToString() == "1")
                    abms.apply_UTGST =1;
                else
                    abms.apply_UTGST =0;
                // SaveBill sets Bill_Id, which is read next and used for every later write and for
                // the answer.
                abms.SaveBill();
                string Bill_id = Convert.ToString(abms.Bill_Id);
                string BillId = Bill_id;
                abms = null;
                // Runs after the master save; it takes the bill id from the posted HddnField.
                saveAdvanceReceiptData();

                // A positive rdoDeactivate is saved as the party's state for the session year; 0
                // leaves it unchanged.
                if (Convert.ToInt16(nvc["rdoDeactivate"].ToString()) > 0)
                {
                    BillActDeactParty objBillActDeact = new BillActDeactParty();
                    string Ass_Year = Convert.ToString(Session["Accounting_Year"]);
                    objBillActDeact.Ass_Year = Ass_Year;
                    objBillActDeact.CodeNo = nvc["HdnCodeNo"].ToString();
                    objBillActDeact.ActDeact = Convert.ToInt16(nvc["rdoDeactivate"].ToString());
                    objBillActDeact.SaveActDeactParty();
                }

                BillTran objBillTran = new BillTran();
                objBillTran.Bill_Id = Convert.ToInt32(Bill_id);
                float fltemp = 0;
                int Bill_Tran_Id = -1;
                string BillTran_Ids = "";
                string PreBillTranIds = "";
                bool isSTaxApplicable = false;
                bool isReimBillParticular = false;
                string servicecode = "";
                // Lines come from the JSON body via GetGriddata. A line with a blank particular
                // and a zero or unparseable amount is skipped and not saved.
                DataTable dt1 = GetGriddata();
                DataView dv = dt1.DefaultView;
                int i;
                for (i = 0; i < dv.Count; i++)
                {
                    objBillTran = new BillTran();
                    objBillTran.Bill_Id = Convert.ToInt32(Bill_id);
                    isSTaxApplicable = (dv[i]["is_stax"].ToString().Trim().ToLower() == "true" ? true : false);
                    isReimBillParticular = (dv[i]["is_regwork"].ToString().Trim().ToLower() == "true" ? true : false);

                    objBillTran.Isstax = (isSTaxApplicable ? 1 : 0);
                    objBillTran.Isregwork = (isReimBillParticular ? 1 : 0);
                    objBillTran.Particular = dv[i]["particular"].ToString();
                    servicecode = dv[i]["servicecode"].ToString();
                    objBillTran.servicecode = servicecode;
                    objBillTran.Ass_Year = dv[i]["ass_year"].ToString();
                    if (float.TryParse(dv[i]["amount"].ToString(), out fltemp))
                        objBillTran.Amount = fltemp;
                    else
                        objBillTran.Amount = 0;
                    if (objBillTran.Particular == "" && objBillTran.Amount == 0)
                        continue;
                    // A BillTran_id that parses and is not -1 is recorded in BillTran_Ids as
                    // "id,", so the deletion pass below keeps that line. Ids of -1 or non-numeric
                    // text save as new lines.
                    if (Int32.TryParse(dv[i]["BillTran_id"].ToString(), out Bill_Tran_Id))
                        objBillTran.BillTran_Id = Bill_Tran_Id;
                    else
                        objBillTran.BillTran_Id = -1;
                    if (objBillTran.BillTran_Id != -1)
                        BillTran_Ids = BillTran_Ids + objBillTran.BillTran_Id.ToString() + ",";
                    objBillTran.SaveBillTran();
                    objBillTran = null;
                }
                PreBillTranIds = nvc["hdnPreIds"].ToString();
                if (PreBillTranIds != "")
                {
                    string[] arrTemp = BillTran_Ids.Split(',');
                    for (i = 0; i < arrTemp.Length; i++)
                    {
                        BillTran_Ids = "," + arrTemp[i] + ",";
                        if (PreBillTranIds.Contains(BillTran_Ids))
                            PreBillTranIds = PreBillTranIds.Replace(BillTran_Ids, ",");
                    }

                    if (PreBillTranIds != "" && PreBillTranIds != ",")
                    {
                        arrTemp = PreBillTranIds.Split(',');
                        for (i = 0; i < arrTemp.Length; i++)
                        {
                            BillTran_Ids = "," + arrTemp[i] + ",";
                            if (arrTemp[i] != "")
                            {
                                objBillTran = new BillTran();
                                objBillTran.Bill_Id = Convert.ToInt32(Bill_id);
                                objBillTran.BillTran_Id = Convert.ToInt32(arrTemp[i]);
                                objBillTran.DeleteByBillTranId();
                            }
                        }
                    }
                }
                Response.Clear();
                Response.Write(BillId);
                Response.End();
            }
            else if (Action == 19)
            {
                // Action 19 answers "1" when codeno resolves to a client code and "0" otherwise.
                string codeno = nvc["codeno"].ToString();
                string newCodeNo = Fun.GetClientCode(codeno, Convert.ToInt32(Session["UserId"])).Trim();
                string errorString = "1";
                if (newCodeNo.Trim() == "")
                    errorString = "0";
                Response.Clear();
                Response.Write(errorString);
                Response.End();
            }
            else if (Action == 20)
            {
                // Action 20 resets the current bill id to the text "-1" and echoes it; session
                // keys are case-insensitive, so this is the same entry as Bill_Id.
                Session["Bill_id"] = "-1";
                string errorString = "-1";               
                Response.Clear();
                Response.Write(errorString);
                Response.End();
            }
            else if (Action == 21)
            {
                // Action 21 runs the same check as Action 13 for UserPermission.GetSw(4, 15).
                string responseString = "1";
                if (Session["UserId"] == null || Session["SwRights"] == null)
                {
                    responseString = "2";
                    writeToEnd(responseString);
                }
                else
                {
                    if (Session["SwRights"] != null)
                        if (!new Billing.clsComman().checkSwRights())
                        {
                            responseString = "2";
                            writeToEnd(responseString);
                        }
                }
                if (!UserPermission.GetSw(4, 15)) responseString = "0";
                writeToEnd(responseString);
            }
            else if (Action == 22)
            {
                string responseString = "1";
                // Action 22 deletes a bill only when IsDeletableBill reports DeletableBill 0,
                // removing the master and then all its lines. It answers "1" on deletion and "0"
                // when refused.
                BillMaster objBill = new BillMaster(Convert.ToInt32(nvc["HddnField"].ToString()));
                objBill.IsDeletableBill();
                if (objBill.DeletableBill == 0)
                {
                    objBill.DeleteBill();
                    BillTran objBillTran = new BillTran(Convert.ToInt32(nvc["HddnField"].ToString()));
                    objBillTran.DeleteByBillId();
                }
                else
                    responseString = "0";
                Response.Clear();
                Response.Write(responseString);
                Response.End();
            }
            else if (Action == 23)
            {
                // Action 23 stores the posted PrevFlag in the session and answers "1".
                Session["PrevFlag"] = nvc["PrevFlag"].ToString();
                string responseString = "1";
                Response.Clear();
                Response.Write(responseString);
                Response.End();
            }
            else if (Action == 26)
            {
                // Action 26 loads bill hdnbillid directly, without navigation, into the same
                // tables as Action 16; ShowData reads the master again.
                BillTran showBill1 = new BillTran(-1);
                DataTable dtMaster = new DataTable();
                dtMaster.Columns.Add("HddnField");
                dtMaster.Columns.Add("HdnBillId4print");
                dtMaster.Columns.Add("Hdngstapplicable");
                dtMaster.Columns.Add("tmpCGST_IGST");
                string errorString = "0";
                int bill_id = Convert.ToInt32(nvc["hdnbillid"].ToString());
                byte bReim = Convert.ToByte(nvc["Isreim"].ToString());

                string HdnStaxRounded = nvc["HdnStaxRounded"].ToString();
                BillMaster showBill = new BillMaster(bill_id);
                showBill.Company_Id = Convert.ToInt32(Session["Company_id"]);
                showBill.Ass_Year = Convert.ToString(Session["Accounting_Year"]);
                showBill.Isreim = bReim;
                
                string HddnField = Convert.ToString(bill_id);
                string HdnBillId4print = HddnField;
                string Hdngstapplicable = "0";
                bool isForGstApplicableBill = true;
                int tmpCGST_IGST = 0;
                if (showBill.Bill_Date != null && showBill.Bill_Date.Trim() != "")
                    if (Convert.ToDateTime(showBill.Bill_Date) < Convert.ToDateTime("01-jul-2017"))
                        isForGstApplicableBill = false;
                if (isForGstApplicableBill)
                    Hdngstapplicable = "1";
                else
                    Hdngstapplicable = "0";
                if (Convert.ToInt32(HddnField) > 0)
                {
                    tmpCGST_IGST = -1;
                    ShowData(Convert.ToInt32(showBill.Bill_Id), HdnStaxRounded, HddnField, HdnBillId4print, Hdngstapplicable, tmpCGST_IGST, ref dtMaster);
                    string PreIds = "";
                    DataTable dtr = GetGridData(ref PreIds, Convert.ToInt32(showBill.Bill_Id));
                    DataSet ds = new System.Data.DataSet();
                    dtMaster.TableName = "tblmaster";
                    ds.Tables.Add(dtMaster);
                    DataTable dtr1 = null;
                    DataTable dtr2 = null;
                    DataTable dtr3 = null;
                    DataTable dt2 = dtr;
                    dt2.TableName = "billtran";
                    ds.Tables.Add(dt2.Copy());
                    if (Session["ParticularList"] != null)
                        dtr1 = (DataTable)Session["ParticularList"];
                    else
                    {
                        showBill1.UserId = Convert.ToInt32(Session["UserId"]);
                        dtr1 = showBill1.FillParticularList();
                        Session["ParticularList"] = dtr1;
                    }
                    dtr1.TableName = "TblParticular";
                    if (Session["ScodeList"] != null)
                        dtr2 = (DataTable)Session["ScodeList"];
                    else
                    {
                        showBill1.UserId = Convert.ToInt32(Session["UserId"]);
                        dtr2 = showBill1.FillServicecodelist();
                        Session["ScodeList"] = dtr2;
                    }
                    dtr2.TableName = "TblscodeList";
                    if (Session["assyearlist"] != null)
                        dtr3 = (DataTable)Session["assyearlist"];
                    else
                    {
                        dtr3 = fillAssyear();
                        Session["assyearlist"] = dtr3;
                    }
                    dtr3.TableName = "tblassyearList";
                    ds.Tables.Add(dtr1.Copy());
                    ds.Tables.Add(dtr2.Copy());
                    ds.Tables.Add(dtr3.Copy());

                    DataTable dtPreIds = new DataTable("tblPreIds");
                    dtPreIds.Columns.Add("PreIds");
                    dtPreIds.Columns.Add("Stax_Applicable");
                    dtPreIds.Columns.Add("Bill_Choice");
                    int stax_applicable = Convert.ToBoolean(Session["Stax_Applicable"]) ? 1 : 0;
                    dtPreIds.Rows.Add(PreIds, stax_applicable.ToString(), Session["Bill_Choice"].ToString());
                    ds.Tables.Add(dtPreIds.Copy());

                    JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
                    serializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
                    serializerSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
                    responseStr = JsonConvert.SerializeObject(ds, serializerSettings);
                    responseStr = "{ \"status\":\"success\", \"data\": " + responseStr + " }";
                }
                else
                {
                    errorString = "No Record Found";
                    responseStr = "{\"status\":\"failed\", \"data\":\"" + errorString + "\"}";
                }
                writeToEnd(responseStr);
            }
            else if (Action == 27)
            {
                // Action 27 runs the same check as Action 13 for UserPermission.GetSw(3, 15) and,
                // on success, resets Session["Receipt_id"] to -1.
                string responseString = "1";
                if (Session["UserId"] == null || Session["SwRights"] == null)
                {
                    responseString = "2";
                    writeToEnd(responseString);
                }
                else
                {
                    if (Session["SwRights"] != null)
                        if (!new Billing.clsComman().checkSwRights())
                        {
                            responseString = "2";
                            writeToEnd(responseString);
                        }
                }
                if (!UserPermission.GetSw(3, 15)) responseString = "0";
                if (responseString == "1") Session["Receipt_id"] = -1;
                writeToEnd(responseString);
            }
            else if (Action == 28)
            {
                // Action 28 does the same for UserPermission.GetSw(6, 15), also resetting
                // Session["Receipt_id"] on success.
                string responseString = "1";
                if (Session["UserId"] == null || Session["SwRights"] == null)
                {
                    responseString = "2";
                    writeToEnd(responseString);
                }
                else
                {
                    if (Session["SwRights"] != null)
                        if (!new Billing.clsComman().checkSwRights())
                        {
                            responseString = "2";
                            writeToEnd(responseString);
                        }
                }
                if (!UserPermission.GetSw(6, 15)) responseString = "0";
                if (responseString == "1") Session["Receipt_id"] = -1;
                writeToEnd(responseString);
            }
            else if (Action == 29)
            {
                // Action 29 lists 19 year pairs counting down from a fixed seed. Each row is
                // "y-(y+1)", the first pairing seed−1 with the seed and the last pairing seed−19
                // with seed−18.
                DataTable dt = new DataTable();
                dt.Columns.Add("year");
                dt.TableName = "yearlist";
                int yr = 2021;
                for (int i = 1; i < 20; i++)
                {
                    yr = yr - 1;
                    dt.Rows.Add(yr.ToString() + "-" + Convert.ToString(yr + 1));
                }
                DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(dt.Copy());
                JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
                serializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
                serializerSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
                responseStr = JsonConvert.SerializeObject(ds, serializerSettings);
                responseStr = "{ \"status\":\"success\", \"data\": " + responseStr + " }";
                writeToEnd(responseStr);
            }
            else if (Action == 30)
            {
                // Action 30 lists the bills of codeno for the session company and the posted
                // reimbursement flag. It uses assyear when SelectedYear is "1" and all years
                // otherwise, and returns them as "tblbill".
                string codeno = nvc["codeno"].ToString();
                string assyear = nvc["assyear"].ToString();
                string isReimBillflag = nvc["isReimBill"].ToString();
                string selectedy = nvc["SelectedYear"].ToString();
                byte ISReim = ((isReimBillflag == "1") ? Convert.ToByte(1) : Convert.ToByte(0));
                BillMaster objBillMaster = new BillMaster();
                objBillMaster.Isreim = ISReim;
                DataSet ds = new DataSet();
                if (selectedy == "1")
                    ds = objBillMaster.SelectBillFromCode(codeno, Convert.ToString(Session["Company_id"]), assyear);
                else
                    ds = objBillMaster.SelectBillFromCode(codeno, Convert.ToString(Session["Company_id"]),"AllYear");
                   
                responseStr = "";
                try
                {
                    DataTable dt3 = ds.Tables[0];
                    dt3.TableName = "tblbill";
                    DataSet ds1 = new System.Data.DataSet();
                    ds1.Tables.Add(dt3.Copy());
                    JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
                    serializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
                    serializerSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
                    responseStr = JsonConvert.SerializeObject(ds1, serializerSettings);
                    responseStr = "{ \"status\":\"success\", \"data\": " + responseStr + " }";
                }
                catch (Exception ex)
                {
                    responseStr = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}";
                }

                writeToEnd(responseStr);
            }
            else if (Action == 31)
            {
                // Action 31 returns the advance receipts of codeno for the session company as
                // "tbladvance"; the client can post a selection back through Action 36.
                string codeno = nvc["codeno"].ToString();
                ReceiptMaster receiptObj = new ReceiptMaster();
                receiptObj.Company_Id = Convert.ToInt32(Session["Company_id"]);
                receiptObj.CodeNo = codeno;
                DataSet ds = receiptObj.GetAdvanceReceiptForGrid();
                responseStr = "";
                try
                {
                    DataTable dt3 = ds.Tables[0];
                    dt3.TableName = "tbladvance";
                    DataSet ds1 = new System.Data.DataSet();
                    ds1.Tables.Add(dt3.Copy());
                    JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
                    serializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
                    serializerSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
                    responseStr = JsonConvert.SerializeObject(ds1, serializerSettings);
                    responseStr = "{ \"status\":\"success\", \"data\": " + responseStr + " }";
                }
                catch (Exception ex)
                {
                    responseStr = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}";
                }
                writeToEnd(responseStr);
            }
            else if (Action == 32)
            {
                // Action 32 returns every party from GetAllParty as "tblbill".
                Billing.clsComman clscmm = new Billing.clsComman();
                DataTable dt = clscmm.GetAllParty();
                responseStr = "";
                try
                {
                    DataTable dt3 = dt;
                    dt3.TableName = "tblbill";
                    DataSet ds1 = new System.Data.DataSet();
                    ds1.Tables.Add(dt3.Copy());
                    JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
                    serializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
                    serializerSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
                    responseStr = JsonConvert.SerializeObject(ds1, serializerSettings);
                    responseStr = "{ \"status\":\"success\", \"data\": " + responseStr + " }";
                }
                catch (Exception ex)
                {
                    responseStr = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}";
                }
                writeToEnd(responseStr);
            }
            else if (Action == 33)
            {
                // Action 33 combines the answers of Actions 15, 1 and 2 with the company's
                // Print_signedBill value in one '~'-joined string: reimbursement flag, title,
                // today's date and signing flag, for example "0~Generate Bill (name)~<date>~1". It
                // also applies Action 1's session and folder setup.
                string responseID = "0";
                if (Session["ReimBill"] != null)
                    if (Session["ReimBill"].ToString() == "1")
                        responseID = "1";
                    else
                        responseID = "0";
                string tmpResult = responseID;
                Billing.clsComman ObjClass = new Billing.clsComman();
                if (Session["Bill_Id"] == null) Session["Bill_Id"] = -1;
                int cidValue;
                if (nvc["Cid"] != null)
                    if (nvc["Cid"].ToString() != "" && int.TryParse(nvc["Cid"].ToString(), out cidValue))
                        Session["Company_id"] = cidValue.ToString();
                string CompuDir = "";
                try
                {
                    CompuDir = Server.MapPath("~/Bill/formats/compubill_" + Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR());
                    if (!Directory.Exists(CompuDir)) Directory.CreateDirectory(CompuDir);
                }
                catch (Exception ex)
                {
                    CompuDir = "";
                    File.WriteAllText(Server.MapPath("dir_Log.txt"), "error in CreateDirectory " + ex.Message);
                }
                if (Session["Bill_Id"] == null) Session["Bill_Id"] = -1;
                BillCompany billobj1 = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                if (isReimBill)
                    responseStr = "Generate Reimbursement Bill" + " (" + billobj1.Name + ")";
                else
                    responseStr = "Generate Bill" + " (" + billobj1.Name + ")";
                tmpResult += "~" + responseStr;


                DateTime now = DateTime.Today;
                int month = now.Month;
                string day = (now.Day <= 9 ? "0" : "") + now.Day.ToString();
                responseStr = day + "-" + new Billing.clsComman().retunr_month(month) + "-" + DateTime.Today.Year.ToString();
                tmpResult += "~" + responseStr;
                responseStr = billobj1.Print_signedBill.ToString();
                tmpResult += "~" + responseStr;
                Response.Write(tmpResult);
            }

            else if (Action == 34)
            {
                // Action 34 mails the Bill.zip found in the working folder to the client code that
                // Action 7 stored in Session["mmcodeno"]. The file must exist, or ReadAllBytes
                // throws.
                string CompuDir = Server.MapPath("~/Bill/formats/compubill_" + Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR() + "/Bill.zip");
                byte[] converter_result = System.IO.File.ReadAllBytes(CompuDir);
                CalriMex.CoMailer.MailUtil objComMail = new CalriMex.CoMailer.MailUtil(Session["mmcodeno"].ToString());
                objComMail.Subject = "Your Bill";
                objComMail.MailFrom = "Compubill";
                objComMail.Header = "Dear Sir/Madam,";
                objComMail.Body = " Please Find your Bill ";
                objComMail.Footer = "By CompuTax";
                objComMail.AddFile(converter_result, "Bill.zip");
                Session["Co_Mail"] = objComMail;
                objComMail.Redirect("~/bill/FrmBill.aspx", "~/bill/FrmBill.aspx", -1, "");
            }
            else if (Action == 35)
            {
                // Action 35 answers "0" for a bill date before the fixed GST cutoff and "1"
                // otherwise.
                string responseString = "1";
                string billdate = nvc["billdate"].ToString();
                if (Convert.ToDateTime(billdate) < Convert.ToDateTime("01-jul-2017"))
                    responseString = "0";
                else
                    responseString = "1";
                Response.Clear();
                Response.Write(responseString);
                Response.End();
            }
            else if(Action==36)
            {
                // Action 36 stores the posted advance-receipt grid in the session for the next
                // save and answers "1".
                save_advancedata();
                string errorString = "1";
                Response.Clear();
                Response.Write(errorString);
                Response.End();
            }
            else if (Action == 37)
            {
                // Action 37 answers "2" without a logged-in user holding rights. Otherwise it
                // takes the browser location posted as wloc, removes the sibling page path and the
                // query string, and saves the resulting site base in wloc.txt for Action 7.
                // ReceiptFlag and DrCrFlag choose the sibling page: FrmBill, FrmReceipt or
                // FrmDebitCreditnote.
                if (Session["UserId"] == null || Session["SwRights"] == null || !new Billing.clsComman().checkSwRights())
                {
                    writeToEnd("2");
                    return;
                }
                string wloc = nvc["wloc"].ToString();
                string url ="";
                url = Request.Url.LocalPath.Replace("AjaxBill.aspx", "FrmBill.aspx");
                
                string ReceiptFlag = "0";
                if (nvc["ReceiptFlag"] != null)
                    ReceiptFlag = nvc["ReceiptFlag"].ToString();
                string DrCrFlag = "0";
                if (nvc["DrCrFlag"] != null)
                    DrCrFlag = nvc["DrCrFlag"].ToString();
                // String.Replace is case-sensitive, so a lower-case first letter is normalized in
                // both values before the page path is cut out of wloc.
                if (ReceiptFlag == "0" && DrCrFlag == "0")
                {
                    url = url.Replace("frmBill.aspx", "FrmBill.aspx");
                    wloc = wloc.Replace("frmBill.aspx", "FrmBill.aspx");
                }
                else if (ReceiptFlag == "1")
                {

                    url = Request.Url.LocalPath.Replace("AjaxBill.aspx", "FrmReceipt.aspx");
                    url = url.Replace("frmReceipt.aspx", "FrmReceipt.aspx");
                    wloc = wloc.Replace("frmReceipt.aspx", "FrmReceipt.aspx");
                }
                else if (DrCrFlag == "1")
                {
                    url = Request.Url.LocalPath.Replace("AjaxBill.aspx", "FrmDebitCreditnote.aspx");
                    url = url.Replace("frmDebitCreditnote.aspx", "FrmDebitCreditnote.aspx");
                    wloc = wloc.Replace("frmDebitCreditnote.aspx", "FrmDebitCreditnote.aspx");
                }
                // A location made of a host part, the path "/app/Bill/FrmBill.aspx" and "?id=3"
                // becomes the host part followed by "/".
                wloc = wloc.Replace(url, "/");
                if(wloc.IndexOf("?")!=-1)
                    wloc = wloc.Substring(0,wloc.IndexOf("?"));
                // A relative name passed to Server.MapPath resolves against this page's folder.
                File.WriteAllText(Server.MapPath("wloc.txt"), wloc);
            }
            else if(Action==38)
            {
                int companyIdValue;
                // Action 38 sets the session company only when Company_Id parses as an integer,
                // and sends no body.
                if (int.TryParse(nvc["Company_Id"].ToString(), out companyIdValue))
                    Session["Company_Id"] = companyIdValue.ToString();
            }
            else if (Action == 39)
            {
                DataTable dt1 = new DataTable();              
                dt1.Columns.Add("MailSubjectout");
                dt1.Columns.Add("MessageBodyOut");
                dt1.Columns.Add("MailSubjectout2");
                dt1.Columns.Add("MessageBodyOut2");
                dt1.Columns.Add("mailfooter");
                
                // Action 39 returns the mail templates. The footer comes from a scalar query on
                // the setup table, and the two subject and body pairs come from the company
                // record.
                CalriMex.CommFunctions.dataConnSQL objdb = new CalriMex.CommFunctions.dataConnSQL(0, 0);
                string mailfooter = objdb.ExecSclrQryText("select mailfooter from tblmast_setup");
                BillCompany billobj = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                string MailSubjectout = billobj.MailSubjectout;
                string MessageBodyOut = billobj.MessageBodyOut;
                string MailSubjectout2 = billobj.MailSubjectout2;
                string MessageBodyOut2 = billobj.MessageBodyOut2;
                dt1.Rows.Add(MailSubjectout,MessageBodyOut,MailSubjectout2,MessageBodyOut2,mailfooter);
                dt1.TableName = "tblcm";
                DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(dt1.Copy());
                JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
                serializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
                serializerSettings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
                responseStr = JsonConvert.SerializeObject(ds, serializerSettings);
                responseStr = "{ \"status\":\"success\", \"data\": " + responseStr + " }";
                writeToEnd(responseStr);

            }
            else if (Action == 40)
            {
                frontEndFunctions objfrontEndFunction = new frontEndFunctions();
                string rtval = "";
                if (nvc["amt"] != null)
                {
                    // Action 40 rounds amt with CDec, spells it out with RupeeInWords and appends
                    // " only ". A missing amt gives an empty answer.
                    decimal amt= CDec(nvc["amt"].ToString());
                    rtval = objfrontEndFunction.RupeeInWords(amt) + " only "; 
                }
                writeToEnd(rtval);
            }
        }
    }
    /// <summary>
    /// Parses any value's text as a decimal, using 0 on failure, then round-trips through "0.00" to
    /// keep two places: "12.347" gives 12.35 and "abc" gives 0. Both steps use the current culture.
    /// </summary>
    public decimal CDec(object value)
    {
        decimal res = 0;
        Decimal.TryParse(Convert.ToString(value), out res);
        return Convert.ToDecimal(res.ToString("0.00"));
    }
    /// <summary>
    /// The session entry is cleared first, so if parsing the body throws, no earlier grid is left
    /// for the next save.
    /// </summary>
    private void save_advancedata()
    {
        Session["AdvGridData"] = null;
        DataTable dt = GetAdvanceData();
        DataSet ds1 = CollectData(dt);
        Session["AdvGridData"] = ds1;
    }
    /// <summary>
    /// Parses the posted advance rows into a string table; each row object must carry all nine
    /// properties.
    /// </summary>
    private DataTable GetAdvanceData()
    {
        string JsonStr = string.Empty;
        using (Stream receiveStream = Request.InputStream)
        {
            StreamReader readStream = new StreamReader(receiveStream);
            JsonStr = readStream.ReadToEnd();
        }
        var dynamicObject = JsonConvert.DeserializeObject(JsonStr);
        
        DataTable dt = new DataTable("Tbl");
        dt.Columns.Add("SNo");
        dt.Columns.Add("Receipt_Date");
        dt.Columns.Add("Receipt_no");
        dt.Columns.Add("TotalRecAmt");
        dt.Columns.Add("TotAdvAmt");
        dt.Columns.Add("TotAdvTdsAmt");
        dt.Columns.Add("R_Amount");
        dt.Columns.Add("R_Tds");
        dt.Columns.Add("Receipt_id");
        int SNo = 0;
        JArray member = (JArray)((JObject)dynamicObject).Property("data").Value;
        foreach (JToken pi in member)
        {
            DataRow dr = dt.NewRow();
            dr["SNo"] = pi["SNo"].ToString();
            dr["Receipt_Date"] = pi["Receipt_Date"].ToString();
            dr["Receipt_no"] = pi["Receipt_no"].ToString();
            dr["TotalRecAmt"] = pi["TotalRecAmt"].ToString();
            dr["TotAdvAmt"] = pi["TotAdvAmt"].ToString();
            dr["TotAdvTdsAmt"] = pi["TotAdvTdsAmt"].ToString();
            dr["R_Amount"] = pi["R_Amount"].ToString();
            dr["R_Tds"] = pi["R_Tds"].ToString();
            dr["Receipt_id"] = pi["Receipt_id"].ToString();
            dt.Rows.Add(dr);
            SNo++;
        }
        return dt;
    }
    /// <summary>
    /// Copies the rows into a TblGrdBillAd table, renumbering SNo from 1 and converting Receipt_id
    /// to int. A blank or non-numeric Receipt_id throws here. saveAdvanceReceiptData later reads
    /// R_Amount, R_Tds and Receipt_id from this table.
    /// </summary>
    private DataSet CollectData(DataTable dt)
    {
        string[] ColumnNames =new string[]{"SNo", "Receipt_Date", "Receipt_no", "TotalRecAmt", "TotAdvAmt", "TotAdvTdsAmt", "R_Amount", "R_Tds", "Receipt_id"};
        DataTable dt2 = GetTableStructure(ColumnNames);
        
        DataView dv =dt.DefaultView;
        for (int i = 0; i < dv.Count; i++) {
            string Receipt_Date = dv[i]["Receipt_Date"].ToString();
            string Receipt_no = dv[i]["Receipt_no"].ToString();
            string TotalRecAmt= dv[i]["TotalRecAmt"].ToString();
            string TotAdvAmt = dv[i]["TotAdvAmt"].ToString();
            string TotAdvTdsAmt = dv[i]["TotAdvTDSAmt"].ToString();
            string R_Amount = dv[i]["R_Amount"].ToString();
            string R_Tds= dv[i]["R_Tds"].ToString();
            int Receipt_id= Convert.ToInt32(dv[i]["Receipt_id"].ToString());     
            dt2.Rows.Add(i + 1, Receipt_Date, Receipt_no, TotalRecAmt, TotAdvAmt, TotAdvTdsAmt,
               R_Amount, R_Tds, Receipt_id);
        }
        DataSet ds2 = new DataSet();
        ds2.Tables.Add(dt2);
        return ds2;
    }
    /// <summary>
    /// Creates untyped string columns in the given order, so callers fill rows positionally.
    /// </summary>
    private DataTable GetTableStructure(params string[] ColumnNames)
    {
        DataTable dt = new DataTable("TblGrdBillAd");
        for (int i = 0; i < ColumnNames.Length; i++)
            dt.Columns.Add(ColumnNames[i]);
        return dt;
    }

    /// <summary>
    /// Reads the saved lines of Bill_Id and builds PreIds from every BillTran_id that is not "-1":
    /// ids 12, 15 and 20 give ",12,15,20,". With no lines, PreIds is left as passed in.
    /// </summary>
    private DataTable GetGridData(ref string PreIds, Int32 Bill_Id)
    {
        DataTable dt = new DataTable();
        BillTran billTran = new BillTran(Bill_Id);
        DataSet ds=null;
        ds = billTran.GetBillForGrid();
        if (ds.Tables.Count > 0) dt = ds.Tables[0];
        if (dt.Rows.Count > 0)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
                if (dt.Rows[i]["BillTran_id"].ToString() != "-1")
                    if (i == 0)
                        PreIds = "," + dt.Rows[i]["BillTran_id"].ToString() + ",";
                    else
                        PreIds = PreIds + dt.Rows[i]["BillTran_id"].ToString() + ",";
        }
        return dt;
    }
    /// <summary>
    /// Appends 36 columns to the caller's four-column table and fills one row for bill billid with
    /// the saved master fields formatted for the form. The values follow column order. The GST flag
    /// is recomputed from the stored bill date, and for GST bills the marker becomes 1 when SGST is
    /// above zero or 2 when IGST is.
    /// </summary>
    private void ShowData(int billid, string HdnStaxRounded, string HddnField, string HdnBillId4print, string Hdngstapplicable, int tmpCGST_IGST, ref DataTable dt)
    {
        dt.Columns.Add("HdnCodeNo");
        dt.Columns.Add("Chkgstrelated");
        dt.Columns.Add("Chksez");
        dt.Columns.Add("chkLUT");
        dt.Columns.Add("chktax");
        dt.Columns.Add("chktds");
        dt.Columns.Add("chkbal");
        dt.Columns.Add("chkServe");
        dt.Columns.Add("chkRoc");
        dt.Columns.Add("chkCMA");
        dt.Columns.Add("chkDMS");
        dt.Columns.Add("chkXBRL");
        dt.Columns.Add("chkVat");
        dt.Columns.Add("chkGsts");
        dt.Columns.Add("txtgstin");
        dt.Columns.Add("ggPlaceofsupply");
        dt.Columns.Add("DrpDwnState");
        dt.Columns.Add("TxtCodeNo");
        dt.Columns.Add("txtforun");
        dt.Columns.Add("txtcaseref");
        dt.Columns.Add("TxtBillNo");
        dt.Columns.Add("TxtBillDate");
        dt.Columns.Add("TxtTotal");
        dt.Columns.Add("ChkBoxSTax");
        dt.Columns.Add("TxtSTaxRate");
        dt.Columns.Add("TxtEdcessRate");
        dt.Columns.Add("TxtSWcessRate");
        dt.Columns.Add("TxtKKcessRate");
        dt.Columns.Add("TxtHECsRate");
        dt.Columns.Add("TxtSTaxAmt");
        dt.Columns.Add("TxtSWcessAmt");
        dt.Columns.Add("TxtKKcessAmt");
        dt.Columns.Add("TxtHECsAmt");
        dt.Columns.Add("TxtGrandTotal");
        dt.Columns.Add("DDLstNoofCopies");
        dt.Columns.Add("DDLstCostCenter");
        
        BillMaster abms = new BillMaster(billid, "GETDETAILS");
        string HdnCodeNo = abms.CodeNo;
        string Chkgstrelated = (abms.IsGstBill == 1 ? "1" : "0");
        string Chksez = (abms.Issez == 1 ? "1" : "0");
        string chkLUT = (abms.LUT == 1 ? "1" : "0");
        string chktax = "0";
        string chktds = "0";
        string chkbal = "0";
        string chkServe = "0";
        string chkRoc = "0";
        string chkCMA = "0";
        string chkDMS = "0";
        string chkXBRL = "0";
        string chkVat = "0";
        string chkGsts = "0";
        // Restores the checkboxes from related_soft using the codes Action 18 writes: "~1~6"
        // splits into "", "1" and "6" and ticks chktax and chkVat.
        string[] tmpfields = abms.related_soft.Split('~');
        for (int i = 0; i < tmpfields.Length; i++)
        {
            if (tmpfields[i] == "1")
                chktax = "1";
            if (tmpfields[i] == "2")
                chktds = "1";
            if (tmpfields[i] == "3")
                chkbal = "1";
            if (tmpfields[i] == "5")
                chkServe = "1";
            if (tmpfields[i] == "7")
                chkRoc = "1";
            if (tmpfields[i] == "8")
                chkCMA = "1";
            if (tmpfields[i] == "12")
                chkDMS = "1";
            if (tmpfields[i] == "10")
                chkXBRL = "1";
            if (tmpfields[i] == "6")
                chkVat = "1";
            if (tmpfields[i] == "16")
                chkGsts = "1";
        }
        string txtgstin = abms.GstinNo;

        string ggPlaceofsupply = abms.place_ofsupply;
        // The place of supply is stored as a state name and turned back into its GST code here;
        // with no match the code stays blank.
        DataRow[] drSt = Fun.ReturnStateList().Select("statename='" + abms.place_ofsupply + "'", "");
        string DrpDwnState = "";
        if (drSt.Length > 0)
            DrpDwnState = drSt[0]["statecode_gst"].ToString();
        // The GetClientCode result for the stored code fills the TxtCodeNo column.
        string TxtPartyname = Fun.GetClientCode(abms.CodeNo);
        string txtforun = abms.Forum;
        string txtcaseref = abms.CaseRef;
        string TxtBillNo = abms.Bill_No;
        DateTime bDate = Convert.ToDateTime(abms.Bill_Date);
        // The date is shown as dd/MM/yyyy and then compared against the same cutoff Action 18
        // uses.
        String TxtBillDate = Convert.ToString(bDate.ToString("dd/MM/yyyy"));
        bool isForGstApplicableBill = true;
        if (Convert.ToDateTime(TxtBillDate) < Convert.ToDateTime("01-jul-2017"))
            isForGstApplicableBill = false;
        Hdngstapplicable = (isForGstApplicableBill ? "1" : "0");
        int itemp;
        itemp = abms.Total_Amount ;
        String TxtTotal = itemp.ToString();
        String ChkBoxSTax = "0";
        String TxtSTaxRate = "";
        String TxtEdcessRate = "";
        String TxtSWcessRate = "";
        String TxtKKcessRate = "";
        String TxtHECsRate = "";
        String TxtSTaxAmt = "";
        String TxtSWcessAmt = "";
        String TxtKKcessAmt = "";
        String TxtHECsAmt = "";
        // Three cases apply. A nonzero service-tax rate on a pre-GST bill shows the service-tax
        // and cess fields. A nonzero rate on a GST bill shows SGST, CGST and IGST in those same
        // fields. A zero rate clears them, and for GST bills still shows the GST values, ticking
        // the tax box only when their sum is above zero.
        if (abms.Stax_Rate != 0)
            if (!isForGstApplicableBill)
            {
                ChkBoxSTax = "1";
                // The "#" pattern drops trailing zeros and prints zero as an empty string: 18
                // gives "18", 9.5 gives "9.5" and 0 gives "".
                TxtSTaxRate = abms.Stax_Rate.ToString("#######.##");
                TxtEdcessRate = abms.Edcess_Rate.ToString("#######.##");
                TxtSWcessRate = abms.SWcess_Rate.ToString("#######.##");
                TxtKKcessRate = abms.KKcess_Rate.ToString("#######.##");
                TxtHECsRate = abms.HEdcess_Rate.ToString("#######.##");

                // With rounding on, amounts use Math.Round without a mode, which rounds halves to
                // even: 12.5 shows "12", 13.5 shows "14", and a rounded zero prints empty. Without
                // rounding, two decimals always show and 0 prints "0.00".
                if (HdnStaxRounded == "1")
                {
                    TxtSTaxAmt = Math.Round(abms.Stax_Amount, 0).ToString("#######");
                    TxtSWcessAmt = Math.Round(abms.SWcess_Amount, 0).ToString("#######");
                    TxtKKcessAmt = Math.Round(abms.KKcess_Amount, 0).ToString("#######");
                    if (abms.Edcess_Amount.ToString() == "0.00" || abms.Edcess_Amount.ToString() == "0")
                        TxtHECsAmt = "0";
                    else
                    {
                        Math.Round(abms.Edcess_Amount, 0).ToString("#######");
                        TxtHECsAmt = Math.Round(abms.HEdcess_Amount, 0).ToString("#######");
                    }
                }
                else
                {
                    TxtSTaxAmt = abms.Stax_Amount.ToString("######0.00");
                    abms.Edcess_Amount.ToString("######0.00");
                    TxtSWcessAmt = abms.SWcess_Amount.ToString("######0.00");
                    TxtKKcessAmt = abms.KKcess_Amount.ToString("######0.00");
                    TxtHECsAmt = abms.HEdcess_Amount.ToString("######0.00");
                }           
            }
            else
            {
                ChkBoxSTax = "1";
                TxtSTaxRate = abms.SGST_Rate.ToString("#######.##");
                TxtSWcessRate = abms.CGST_Rate.ToString("#######.##");
                TxtKKcessRate = abms.IGST_Rate.ToString("#######.##");

                if (HdnStaxRounded == "1")
                {
                    TxtSTaxAmt = Math.Round(abms.SGST_Amount, 0).ToString("#######");
                    TxtSWcessAmt = Math.Round(abms.CGST_Amount, 0).ToString("#######");
                    TxtKKcessAmt = Math.Round(abms.IGST_Amount, 0).ToString("#######"); ;
                }
                else
                {
                    TxtSTaxAmt = abms.SGST_Amount.ToString("#######0.00");
                    TxtSWcessAmt = abms.CGST_Amount.ToString("#######0.00");
                    TxtKKcessAmt = abms.IGST_Amount.ToString("#######0.00"); ;
                }
            }
        else
        {
            ChkBoxSTax = "0";
            TxtSTaxRate = "";
            TxtSTaxAmt = "";
            TxtEdcessRate = "";
            TxtHECsRate = "";
            TxtHECsAmt = "";
            TxtEdcessRate = "";
            TxtSWcessRate = "";
            TxtSWcessAmt = "";
            TxtKKcessRate = "";
            TxtKKcessAmt = "";
            if (isForGstApplicableBill)
            {
                if (abms.SGST_Amount + abms.CGST_Amount + abms.IGST_Amount > 0)
                    ChkBoxSTax = "1";
                else
                    ChkBoxSTax = "0";
                TxtSTaxRate = abms.SGST_Rate.ToString("#######.##");
                TxtSWcessRate = abms.CGST_Rate.ToString("#######.##");
                TxtKKcessRate = abms.IGST_Rate.ToString("#######.##");
                if (HdnStaxRounded == "1")
                {
                    TxtSTaxAmt = Math.Round(abms.SGST_Amount, 0).ToString("#######");
                    TxtSWcessAmt = Math.Round(abms.CGST_Amount, 0).ToString("#######");
                    TxtKKcessAmt = Math.Round(abms.IGST_Amount, 0).ToString("#######");
                }
                else
                {
                    TxtSTaxAmt = abms.SGST_Amount.ToString("#######0.00");
                    TxtSWcessAmt = abms.CGST_Amount.ToString("#######0.00");
                    TxtKKcessAmt = abms.IGST_Amount.ToString("#######0.00");
                }
            }
        }
        itemp = abms.Grand_Total;
        string TxtGrandTotal = itemp.ToString();

        string DDLstNoofCopies = Convert.ToString(abms.NoofCopies_Print);
        string DDLstCostCenter = "";
        // A cost centre of zero or below is sent blank, matching the empty selection Action 18
        // saves as 0.
        if (abms.CostCenter > 0)
            DDLstCostCenter = Convert.ToString(abms.CostCenter);
    
        if (isForGstApplicableBill)
        {
            if (abms.SGST_Amount > 0)
                tmpCGST_IGST = 1;
            else if (abms.IGST_Amount > 0)
                tmpCGST_IGST = 2;
        }

        dt.Rows.Add(HddnField, HdnBillId4print, Hdngstapplicable, tmpCGST_IGST.ToString(), HdnCodeNo, Chkgstrelated, Chksez, chkLUT, chktax, chktds, chkbal, chkServe, chkRoc, chkCMA, chkDMS, chkXBRL,
      chkVat, chkGsts, txtgstin, ggPlaceofsupply, DrpDwnState, TxtPartyname, txtforun, txtcaseref, TxtBillNo, TxtBillDate, TxtTotal, ChkBoxSTax, TxtSTaxRate,
      TxtEdcessRate, TxtSWcessRate, TxtKKcessRate, TxtHECsRate, TxtSTaxAmt, TxtSWcessAmt, TxtKKcessAmt, TxtHECsAmt, TxtGrandTotal,
      DDLstNoofCopies, DDLstCostCenter);       
    }
   
    /// <summary>
    /// Year choices for the grid: a blank first row, then 21 pairs "y-(y+1)" counting down from a
    /// fixed seed, the first pairing the seed with seed+1.
    /// </summary>
    private DataTable fillAssyear()
    {
        DataTable dt = new DataTable("assyear");
        dt.Columns.Add("assyear");
        int yr = 2021;
        int yr1 = 0;
        dt.Rows.Add("");
        for (int i = 0; i < 21; i++)
        {
            yr1 = yr - i;
            dt.Rows.Add(yr1.ToString() + "-" + Convert.ToString(yr1 + 1));
        }
        return dt;
    }
    /// <summary>
    /// Sends text as a downloadable file named sFilename. Flush sends the headers first, and End
    /// stops the request.
    /// </summary>
    private void CloseRTF(String sFilename, string retval)
    {
        Response.Clear();
        Response.ContentType = "text/plain";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        Response.Flush();
        Response.Write(retval);
        Response.End();
    }
    /// <summary>
    /// Discards buffered output, writes content and ends the request; Response.End aborts the
    /// thread, so the caller's remaining code is skipped.
    /// </summary>
    private void writeToEnd(string content)
    {
        Response.Clear();
        Response.Write(content);
        Response.End();
    }
    /// <summary>
    /// Returns the last segment of the client address. That is the text after the last '.' for
    /// dotted forms, after the last ':' for colon forms, or the whole value when it has neither, so
    /// a dotted address a.b.c.d gives d. Callers use it as a folder-name suffix.
    /// </summary>
    private string get_REMOTE_ADDR()
    {
        string HOST = System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString();
        string HOST2 = "";
        string[] tmpHOST;
        if (HOST.Contains("."))
        {
            tmpHOST = HOST.Split('.');
            HOST2 = tmpHOST[tmpHOST.Length - 1].ToString();
        }
        else if (HOST.Contains(":"))
        {
            tmpHOST = HOST.Split(':');
            HOST2 = tmpHOST[tmpHOST.Length - 1].ToString();
        }
        else
            HOST2 = HOST;
        return HOST2;
    }
    
}
