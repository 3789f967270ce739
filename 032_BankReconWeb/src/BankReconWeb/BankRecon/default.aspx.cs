/*
 * An ASP.NET Web Forms page that works as a JSON endpoint hub for bank reconciliation. Page_Load
 * keeps the CodeNo query value in session and redirects when there is none. It then picks a
 * handler from the "dispatch" request value. Most handlers read a JSON request body, run
 * parameterized SQL or a Reconciliation run, write a JSON reply and call Response.End, which stops
 * the rest of the request. Every query is scoped by ISOLUtil.PartyCode. Uploads and converted
 * Tally files are stored in a folder per party under the application's Data directory.
 */
using BankRecon;
using RenveVel;
using ISOLUtil = RenveVel.IXVIVIOUtil;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml;

namespace BankReconWeb.BankRecon
{
    /// <summary>
    /// The page handles the normal render and every AJAX call. IRequiresSessionState gives it
    /// read/write access to Session, which Page_Load needs for the "CodeNo" entry.
    /// </summary>
    public class Default : System.Web.UI.Page, IRequiresSessionState
    {
        protected System.Web.UI.WebControls.Label labelCode;
        protected System.Web.UI.WebControls.Label labelName;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// Hides any inherited Profile member with a typed view of the context profile. The cast
        /// throws InvalidCastException if the configured profile is a different type.
        /// </summary>
        protected new DefaultProfile Profile => (DefaultProfile)base.Context.Profile;

        protected HttpApplication ApplicationInstance => base.Context.ApplicationInstance;

        protected void Page_Load(object sender, EventArgs e)
        {
            // HttpCacheability.Server lets only the origin server cache the output, so browsers
            // and proxies do not reuse these JSON replies.
            Response.Cache.SetCacheability(System.Web.HttpCacheability.Server);
            // The session value is overwritten only on a first (non-postback) request with a
            // non-empty CodeNo. Postbacks and bare requests keep whatever an earlier request
            // stored.
            if (!IsPostBack && !String.IsNullOrEmpty(Request.QueryString["CodeNo"]))
                Session["CodeNo"] = Request.QueryString["CodeNo"];

            // Response.Redirect ends the request by default, so nothing below runs without a
            // CodeNo in session.
            if (Session["CodeNo"] == null)
                Response.Redirect("../CalriMexV2/IndustrySolutions1.htm");

            // The session value is rendered as a hidden form field named hdnCodeno, so client
            // script can read it.
            ClientScript.RegisterHiddenField("hdnCodeno", $"{Session["CodeNo"]}");

            // Request.Params searches the query string, form fields, cookies and server variables,
            // so dispatch may arrive in any of them. Each listed handler ends the response itself.
            // A missing or unknown value falls through to the normal page render.
            switch (Request.Params["dispatch"])
            {
                case "process": doProcess(); break;
                case "userMatch": doUpdateMatchByUser(); break;
                case "userMatchBulk": doUpdateMatchBulk(); break;
                case "userUnmatch": doUnmatchManual(); break;
                case "loadDefaults": loadDefaults(); break;
                case "dateFilter": loadByDateFilter(); break;
                case "userIgnored": userIgnored(); break;
                case "loadDefaultInfo": loadDefaultInfo(); break;
                case "bankMaster": doBankMaster(); break;
                case "deleteBank": doDeleteBankToMaster(); break;
                case "reconHistory": reconHistory(); break;
            }

            // Reached only when no handler ended the response, so the labels are filled for plain
            // first-time page views.
            if (!IsPostBack)
                setOnLoadPerquisite();
        }

        void reconHistory()
        {
            Response.Clear();
            Response.ContentType = "application/json";
            // The reply is built by wrapping a Json.NET-serialized DataTable, which becomes an
            // array of row objects keyed by column name, e.g. { "status": "success", "history": [
            // {...}, ... ] }.
            Response.Write("{ \"status\": \"success\", \"history\": " + JsonConvert.SerializeObject(reconHistorySQL()) + " }");
            Response.End();
        }

        /// <summary>
        /// Loads every reconciliation history row for the current party. reconHistory returns these
        /// rows to the client, and doProcess uses them to detect ledger conflicts.
        /// </summary>
        DataTable reconHistorySQL()
        {
            DataTable resultTable = new DataTable("history");
            using (SqlConnection conn = new SqlConnection(ISOLUtil.ConnectionString))
            {
                conn.Open();

                string SQL = "Select * From dbo.tbl_altalor_BankRecon_history Where [Codeno]=@Codeno";
                SqlCommand cmd = new SqlCommand(SQL, conn);
                cmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));

                cmd.CommandType = CommandType.Text;
                SqlDataAdapter adap = new SqlDataAdapter(cmd);
                adap.Fill(resultTable);

                conn.Close();
            }
            return resultTable;
        }

        /// <summary>
        /// Expects a body such as {"bank": 3, "acno": "..."}. JObject.Property returns null for a
        /// missing key, so an absent field throws NullReferenceException before any SQL runs.
        /// Success is reported even when zero rows matched.
        /// </summary>
        void doDeleteBankToMaster()
        {
            string message = null;
            using (Stream receiveStream = Request.InputStream)
            {
                using (StreamReader readStream = new StreamReader(receiveStream)) { message = readStream.ReadToEnd(); }
            }

            JObject jObject = JsonConvert.DeserializeObject<JObject>(message);
            using (SqlConnection conn = new SqlConnection(ISOLUtil.ConnectionString))
            {
                conn.Open();
                string SQL = "Delete From dbo.tbl_indus_BankRecon_BankMaster Where [Codeno]=@Codeno And [Bankid]=@Bankid And [Accountno]=@Accountno;";

                SqlCommand cmd = new SqlCommand(SQL, conn);
                cmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
                cmd.Parameters.Add(new SqlParameter("@Bankid", jObject.Property("bank").Value.ToObject<int>()));
                cmd.Parameters.Add(new SqlParameter("@Accountno", jObject.Property("acno").Value.ToObject<string>()));
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();

                conn.Close();
            }

            Response.Clear();
            Response.ContentType = "application/json";
            Response.Write("{ \"status\": \"success\" }");
            Response.End();
        }

        /// <summary>
        /// GET lists the party's bank master rows and POST inserts one row. Any other HTTP method
        /// writes nothing here, and the request continues to the normal page render.
        /// </summary>
        void doBankMaster()
        {
            if (Request.HttpMethod.ToUpper() == "GET")
            {
                //Select From dbo.tbl_indus_BankRecon_BankMaster
                DataTable bankMaster = new DataTable("banks");
                using (SqlConnection conn = new SqlConnection(ISOLUtil.ConnectionString))
                {
                    conn.Open();
                    // The LEFT JOIN keeps bank accounts that have no history row; their Acntledger
                    // comes back null. A bank row matching several history rows appears once per
                    // match.
                    string SQL = "Select a.Bankid,a.Accountno,a.AccSoftwareId,b.Acntledger From dbo.tbl_indus_BankRecon_BankMaster a Left Join tbl_altalor_BankRecon_history b On b.Codeno=a.Codeno And b.Bankid=a.Bankid And b.Bankacno=a.Accountno And b.Acntid=a.AccSoftwareId Where a.[Codeno]=@Codeno";
                    SqlCommand cmd = new SqlCommand(SQL, conn);
                    cmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
                    cmd.CommandType = CommandType.Text;
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    adap.Fill(bankMaster);
                    conn.Close();
                }
                JObject result = new JObject();
                Response.Clear();
                Response.ContentType = "application/json";
                Response.Write("{ \"status\": \"success\", \"banks\": " + JsonConvert.SerializeObject(bankMaster) + " }");
                Response.End();
            }
            else if (Request.HttpMethod.ToUpper() == "POST")
            {
                string message = null;
                using (Stream receiveStream = Request.InputStream)
                {
                    using (StreamReader readStream = new StreamReader(receiveStream)) { message = readStream.ReadToEnd(); }
                }
                JObject jObject = JsonConvert.DeserializeObject<JObject>(message);

                using (SqlConnection conn = new SqlConnection(ISOLUtil.ConnectionString))
                {
                    conn.Open();
                    string SQL = "Insert Into dbo.tbl_indus_BankRecon_BankMaster([Codeno], [Bankid], [Accountno], [AccSoftwareId]) ";
                    SQL += "Values(@Codeno, @Bankid, @Accountno, @AccSw)";
                    // The whole insert, including reading bank/acno/accsw from the body, is inside
                    // the try. A duplicate key or a missing field therefore comes back as
                    // {"status":"failed","error":...} instead of an unhandled exception.
                    try
                    {
                        SqlCommand cmd = new SqlCommand(SQL, conn);
                        cmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
                        cmd.Parameters.Add(new SqlParameter("@Bankid", jObject.Property("bank").Value.ToObject<int>()));
                        cmd.Parameters.Add(new SqlParameter("@Accountno", jObject.Property("acno").Value.ToObject<string>()));
                        cmd.Parameters.Add(new SqlParameter("@AccSw", jObject.Property("accsw").Value.ToObject<int>()));

                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();

                        message = "{ \"status\": \"success\" }";
                    }
                    catch (Exception ex)
                    {
                        message = JsonConvert.SerializeObject(new JObject { { "status", "failed" }, { "error", ex.Message } });
                    }
                    conn.Close();
                }

                Response.Clear();
                Response.ContentType = "application/json";
                Response.Write(message);
                Response.End();
            }
        }

        /// <summary>
        /// Body {autoId, source, flag}. Sets or clears isIgnored on a single statement line. source
        /// "bank" in any letter case targets the bank statement table, and any other value targets
        /// the account statement table.
        /// </summary>
        void userIgnored()
        {
            string message = null;
            using (Stream receiveStream = Request.InputStream)
            {
                using (StreamReader readStream = new StreamReader(receiveStream)) { message = readStream.ReadToEnd(); }
            }

            JObject jObject = JsonConvert.DeserializeObject<JObject>(message);

            long autoId = jObject.Property("autoId").Value.ToObject<long>();

            string source = jObject.Property("source").Value.ToObject<string>();

            bool flag = jObject.Property("flag").Value.ToObject<bool>();

            int isSuccess = 0;
            using (SqlConnection conn = new SqlConnection(ISOLUtil.ConnectionString))
            {
                conn.Open();
                string updSQL = null;
                if (source.ToLower() == "Bank".ToLower())
                    updSQL = "UPDATE tbl_altalor_BankRecon_BankStatement SET [isIgnored]=@flag WHERE [CodeNo]=@CodeNo And [AutoId]=@AutoId;";
                else
                    updSQL = "UPDATE tbl_altalor_BankRecon_AccountStatement SET [isIgnored]=@flag WHERE [CodeNo]=@CodeNo And [AutoId]=@AutoId;";

                SqlCommand updCmd = new SqlCommand(updSQL, conn);
                updCmd.CommandType = CommandType.Text;
                updCmd.Parameters.Add(new SqlParameter("@CodeNo", ISOLUtil.PartyCode));
                updCmd.Parameters.Add(new SqlParameter("@AutoId", autoId));
                // The bool is sent as 1 or 0 for the bit column.
                updCmd.Parameters.Add(new SqlParameter("@flag", flag ? 1 : 0));

                isSuccess = updCmd.ExecuteNonQuery();
                conn.Close();
            }

            Response.Clear();
            Response.ContentType = "application/json";
            // The count is the number of rows ExecuteNonQuery affected: 0 when autoId does not
            // exist for this party, normally 1 otherwise.
            Response.Write("{ \"status\":\"success\", \"statusText\": \"" + isSuccess + " records updated successfully.\" }");
            Response.End();
        }

        /// <summary>
        /// Re-runs reconciliation for one bank account and ledger over a date window from the body
        /// (bankId, acntId, bankacno, acntLedger, from, to). The result uses the same JSON shape as
        /// loadDefaults and doProcess.
        /// </summary>
        void loadByDateFilter()
        {
            string message = null;
            using (Stream receiveStream = Request.InputStream)
            {
                using (StreamReader readStream = new StreamReader(receiveStream)) { message = readStream.ReadToEnd(); }
            }

            JObject jObject = JsonConvert.DeserializeObject<JObject>(message);

            int bankId = jObject.Property("bankId").Value.ToObject<int>();

            int acntId = jObject.Property("acntId").Value.ToObject<int>();

            string acNo = jObject.Property("bankacno").Value.ToObject<string>();

            string acntLedger = jObject.Property("acntLedger").Value.ToObject<string>();

            DateTime from = jObject.Property("from").Value.ToObject<DateTime>();

            DateTime to = jObject.Property("to").Value.ToObject<DateTime>();

            JArray bank;
            JArray account;

            // Casting an int to the Bank and Account enums does not check that the value is a
            // defined member.
            Reconciliation reconciliation = new Reconciliation(from, to, (Bank)bankId, (Account)acntId, acNo, acntLedger);
            reconciliation.Start("DateFilter", out bank, out account);

            JObject result = new JObject();
            // Failure is reported only when both sides came back null. If just one side is null,
            // the reply is still "success" with a null array.
            if (bank == null && account == null)
                result.Add("Status", "failed");
            else
            {
                // MasterList is round-tripped through a JSON string to turn it into a JArray that
                // can be added to the reply object.
                var Jarray = JsonConvert.DeserializeObject<JArray>(JsonConvert.SerializeObject(reconciliation.MasterList));
                result.Add("Status", "success");
                result.Add("Bank", bank);
                result.Add("Account", account);
                result.Add("MasterList", Jarray);
                result.Add("ElapsedSeconds", reconciliation.ElapsedSeconds);
            }

            Response.Clear();
            Response.ContentType = "application/json";
            Response.Write(JsonConvert.SerializeObject(result));
            Response.End();
        }

        /// <summary>
        /// Returns the party's saved default bank, accounting software, account number and ledger
        /// from the first miscInfo row, or {"status":"failed"} when none exists.
        /// </summary>
        void loadDefaultInfo()
        {
            DataTable defaultInfo = new DataTable("miscInfo");
            using (SqlConnection conn = new SqlConnection(ISOLUtil.ConnectionString))
            {
                conn.Open();
                string SQL = "Select BankIdDefault,AcntIdDefault,AcnoDefault,AcntLedgerDefault From dbo.tbl_altalor_BankRecon_miscInfo Where [Codeno]=@Codeno";
                SqlCommand cmd = new SqlCommand(SQL, conn);
                cmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
                cmd.CommandType = CommandType.Text;
                SqlDataAdapter adap = new SqlDataAdapter(cmd);
                adap.Fill(defaultInfo);
                conn.Close();
            }

            JObject result = new JObject();
            Response.Clear();
            Response.ContentType = "application/json";

            if (defaultInfo.Rows.Count > 0)
            {
                DataRow row = defaultInfo.Rows[0];
                result.Add("status", "success");
                // Field<int> throws InvalidCastException if the column holds DBNull, so a row with
                // a null default id fails the request.
                result.Add("bankId", row.Field<int>("BankIdDefault"));
                result.Add("acntId", row.Field<int>("AcntIdDefault"));
                result.Add("AcnoDefault", row.Field<string>("AcnoDefault"));
                result.Add("AcntLedgerDefault", row.Field<string>("AcntLedgerDefault"));
            }
            else
                result.Add("status", "failed");

            Response.Write(JsonConvert.SerializeObject(result));
            Response.End();
        }

        /// <summary>
        /// Same flow as loadByDateFilter but with no date range, and the "Default" mode is passed
        /// to Start.
        /// </summary>
        void loadDefaults()
        {
            string message = null;
            using (Stream receiveStream = Request.InputStream)
            {
                using (StreamReader readStream = new StreamReader(receiveStream)) { message = readStream.ReadToEnd(); }
            }

            JObject jObject = JsonConvert.DeserializeObject<JObject>(message);

            int bankId = jObject.Property("bankId").Value.ToObject<int>();

            int acntId = jObject.Property("acntId").Value.ToObject<int>();

            string acNo = jObject.Property("bankacno").Value.ToObject<string>();

            string acntLedger = jObject.Property("acntLedger").Value.ToObject<string>();

            JArray bank;
            JArray account;

            Reconciliation reconciliation = new Reconciliation((Bank)bankId, (Account)acntId, acNo, acntLedger);
            reconciliation.Start("Default", out bank, out account);

            JObject result = new JObject();
            if (bank == null && account == null)
                result.Add("Status", "failed");
            else
            {
                var Jarray = JsonConvert.DeserializeObject<JArray>(JsonConvert.SerializeObject(reconciliation.MasterList));
                result.Add("Status", "success");
                result.Add("Bank", bank);
                result.Add("Account", account);
                result.Add("MasterList", Jarray);
                result.Add("ElapsedSeconds", reconciliation.ElapsedSeconds);
            }

            Response.Clear();
            Response.ContentType = "application/json";
            Response.Write(JsonConvert.SerializeObject(result));
            Response.End();
        }

        void setOnLoadPerquisite()
        {
            //Get party-Code and Name
            setPartyCodeName();
        }

        /// <summary>
        /// Fills the page header from a second database (ConnectionStringCalriMex). Only name rows
        /// whose changedt is null or empty are taken.
        /// </summary>
        void setPartyCodeName()
        {
            DataTable pmnam = new DataTable("pmnam");
            using (SqlConnection conn = new SqlConnection(ISOLUtil.ConnectionStringCalriMex))
            {
                conn.Open();
                string SQL = "SELECT name FROM dbo.pmnam WHERE [CodeNo]=@CodeNo And IsNull(changedt,'') = '';";
                SqlCommand cmd = new SqlCommand(SQL, conn);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(new SqlParameter("@CodeNo", ISOLUtil.PartyCode));
                SqlDataAdapter adap = new SqlDataAdapter(cmd);
                adap.Fill(pmnam);
                conn.Close();
            }

            // The code label is always set. The name label stays unchanged when no row matches.
            labelCode.Text = ISOLUtil.PartyCode.ToUpper();
            if (pmnam.Rows.Count > 0)
            {
                DataRow row = pmnam.Rows[0];
                labelName.Text = row["name"].ToString().Trim().ToUpper();
            }
        }

        /// <summary>
        /// Body {bankId, acntId}. Clears the match on one bank line and one account line in a
        /// single two-statement batch. ExecuteNonQuery returns the total across both statements,
        /// e.g. 2 when both lines exist.
        /// </summary>
        void doUnmatchManual()
        {
            string message = null;
            using (Stream receiveStream = Request.InputStream)
            {
                using (StreamReader readStream = new StreamReader(receiveStream)) { message = readStream.ReadToEnd(); }
            }

            JObject jObject = JsonConvert.DeserializeObject<JObject>(message);

            long bankId = jObject.Property("bankId").Value.ToObject<long>();

            long acntId = jObject.Property("acntId").Value.ToObject<long>();

            int isSuccess = 0;
            using (SqlConnection conn = new SqlConnection(ISOLUtil.ConnectionString))
            {
                conn.Open();
                string updSQL = "UPDATE tbl_altalor_BankRecon_BankStatement SET [MatchedBy]=Null, [MatchedId]=Null WHERE [CodeNo]=@CodeNo And [AutoId]=@BankId;";
                updSQL += "UPDATE tbl_altalor_BankRecon_AccountStatement SET [MatchedBy]=Null, [MatchedId]=Null WHERE [CodeNo]=@CodeNo And [AutoId]=@AcntId;";

                SqlCommand updCmd = new SqlCommand(updSQL, conn);
                updCmd.CommandType = CommandType.Text;
                updCmd.Parameters.Add(new SqlParameter("@CodeNo", ISOLUtil.PartyCode));
                updCmd.Parameters.Add(new SqlParameter("@BankId", bankId));
                updCmd.Parameters.Add(new SqlParameter("@AcntId", acntId));

                isSuccess = updCmd.ExecuteNonQuery();
                conn.Close();
            }

            Response.Clear();
            Response.ContentType = "application/json";
            Response.Write("{ \"status\":\"success\", \"statusText\": \"" + isSuccess + " records updated successfully.\" }");
            Response.End();
        }

        /// <summary>
        /// Body is a JSON array such as
        /// [{"BankID":..,"AcntID":..,"GuId":..,"Description":..,"VchName":..}]. Note these key
        /// names differ from the single-match handler. Each item gets its own connection with no
        /// shared transaction, so a failure part-way leaves the earlier items already matched.
        /// </summary>
        void doUpdateMatchBulk()
        {
            string message = null;
            using (Stream receiveStream = Request.InputStream)
            {
                using (StreamReader readStream = new StreamReader(receiveStream)) { message = readStream.ReadToEnd(); }
            }

            JArray jsonArray = JsonConvert.DeserializeObject<JArray>(message);

            int noOfItems = 0;
            foreach (JObject jObject in jsonArray)
            {
                long bankId = jObject.Property("BankID").Value.ToObject<long>();

                long acntId = jObject.Property("AcntID").Value.ToObject<long>();

                string GuId = jObject.Property("GuId").Value.ToObject<string>();

                string BankDesc = jObject.Property("Description").Value.ToObject<string>();

                string AcntDesc = jObject.Property("VchName").Value.ToObject<string>();

                // Sums rows affected: two fully matched items normally give 4.
                noOfItems += SQLUpdateManualMatch(bankId, acntId, GuId, BankDesc, AcntDesc);
            }

            Response.Clear();
            Response.ContentType = "application/json";
            Response.Write("{ \"status\":\"success\", \"statusText\": \"" + noOfItems + " records updated successfully.\" }");
            Response.End();
        }

        /// <summary>
        /// Single manual match. Body keys are bankId, acntId, GUId, bankDesc and acntDesc.
        /// </summary>
        void doUpdateMatchByUser()
        {
            string message = null;
            using (Stream receiveStream = Request.InputStream)
            {
                using (StreamReader readStream = new StreamReader(receiveStream)) { message = readStream.ReadToEnd(); }
            }

            JObject jObject = JsonConvert.DeserializeObject<JObject>(message);

            long bankId = jObject.Property("bankId").Value.ToObject<long>();

            long acntId = jObject.Property("acntId").Value.ToObject<long>();

            string GuId = jObject.Property("GUId").Value.ToObject<string>();

            string BankDesc = jObject.Property("bankDesc").Value.ToObject<string>();

            string AcntDesc = jObject.Property("acntDesc").Value.ToObject<string>();

            int isSuccess = SQLUpdateManualMatch(bankId, acntId, GuId, BankDesc, AcntDesc);

            Response.Clear();
            Response.ContentType = "application/json";
            Response.Write("{ \"status\":\"success\", \"statusText\": \"" + isSuccess + " records updated successfully.\" }");
            Response.End();
        }

        /// <summary>
        /// Links a bank line and an account line by writing the same GUID into MatchedId on both,
        /// with MatchedBy 'User' and the server's local time. The returned count covers only these
        /// two updates, not the UPI insert below.
        /// </summary>
        int SQLUpdateManualMatch(long BankID, long AcntID, string GuID, string BankDesc, string AcntDesc)
        {
            int isSuccess = 0;
            using (SqlConnection conn = new SqlConnection(ISOLUtil.ConnectionString))
            {
                conn.Open();
                string updSQL = "";
                updSQL += "UPDATE tbl_altalor_BankRecon_BankStatement SET [MatchedBy]='User', [MatchedId]=@GUId, [MatchTimestamp]=@DTStamp WHERE [CodeNo]=@CodeNo And [AutoId]=@BankId;";
                updSQL += "UPDATE tbl_altalor_BankRecon_AccountStatement SET [MatchedBy]='User', [MatchedId]=@GUId, [MatchTimestamp]=@DTStamp WHERE [CodeNo]=@CodeNo And [AutoId]=@AcntId;";

                SqlCommand updCmd = new SqlCommand(updSQL, conn);
                updCmd.CommandType = CommandType.Text;
                updCmd.Parameters.Add(new SqlParameter("@GUId", GuID));
                updCmd.Parameters.Add(new SqlParameter("@CodeNo", ISOLUtil.PartyCode));
                updCmd.Parameters.Add(new SqlParameter("@BankId", BankID));
                updCmd.Parameters.Add(new SqlParameter("@AcntId", AcntID));
                updCmd.Parameters.Add(new SqlParameter("@DTStamp", DateTime.Now));

                isSuccess = updCmd.ExecuteNonQuery();

                // For UPI bank narrations, the bank-side name/reference is also recorded against
                // the account party name in UpiMaster. This needs both descriptions to be
                // non-empty and the narration to contain "-UPI/" plus "/CR/" or "/DR/".
                if (!string.IsNullOrEmpty(BankDesc) && !string.IsNullOrEmpty(AcntDesc) && BankDesc.Contains("-UPI/"))
                {
                    if (BankDesc.Contains("/CR/") || BankDesc.Contains("/DR/"))
                    {
                        string UpiName = null, Utr = null, Remock = null;
                        // Example: "ABC-UPI/CR/111/NAME/REF/TXT" splits into 6 parts, giving
                        // UpiName "NAME", Utr "REF" and Remock "TXT", joined as "NAME/REF/TXT".
                        // With 5 or fewer parts all three stay null and no insert happens.
                        string[] upiSplitted = BankDesc.Split(new string[] { "/" }, StringSplitOptions.None);
                        UpiName = upiSplitted.Length > 5 ? upiSplitted[3] : null;
                        Utr = upiSplitted.Length > 5 ? upiSplitted[4] : null;
                        Remock = upiSplitted.Length > 5 ? upiSplitted[5] : null;

                        if (!string.IsNullOrEmpty(UpiName))
                        {
                            UpiName = string.Format("{0}/{1}/{2}", UpiName, Utr, Remock);

                            updSQL = "Insert Into dbo.tbl_altalor_BankRecon_UpiMaster( [CodeNo], [PartyName], [UPIName] ) ";
                            updSQL += "Values( @Codeno, @PartyName, @UPIName )";

                            // Any insert error, e.g. a repeated entry, is swallowed. The match
                            // updates above have already run and are still reported.
                            try
                            {
                                updCmd = new SqlCommand(updSQL, conn);
                                updCmd.CommandType = CommandType.Text;
                                updCmd.Parameters.Add(new SqlParameter("@CodeNo", ISOLUtil.PartyCode));
                                updCmd.Parameters.Add(new SqlParameter("@PartyName", AcntDesc));
                                updCmd.Parameters.Add(new SqlParameter("@UPIName", UpiName));
                                updCmd.ExecuteNonQuery();
                            }
                            catch { }
                        }
                    }
                }

                conn.Close();
            }

            return isSuccess;
        }

        /// <summary>
        /// Handles a multipart upload. BankFile is required. The accounting data comes from either
        /// an AccountFile upload or a fileID naming a stored Tally XML. bankID, acswID and acnoID
        /// choose the bank, the accounting software and the account.
        /// </summary>
        void doProcess()
        {
            int noOfFiles = Request.Files.Count;

            var BankSquad = Request.Params["bankID"];
            var AcntSquad = Request.Params["acswID"];
            var AcNoSquad = Request.Params["acnoID"];

            // Files are stored under Data/<PartyCode>, and both folders are created on first use.
            var fileRoute = Server.MapPath("~/IndustrySolution/BankRecon/Data");
            if (!Directory.Exists(fileRoute))
                Directory.CreateDirectory(fileRoute);

            fileRoute = Path.Combine(fileRoute, ISOLUtil.PartyCode);
            if (!Directory.Exists(fileRoute))
                Directory.CreateDirectory(fileRoute);

            string Bankpath = null;
            string Acntpath = null;

            var uploadName = Request.Files["BankFile"].FileName;
            // The extension is checked before saving, so a blocked file never reaches the folder.
            if (IsServerExecutable(uploadName))
                throw new Exception("Unsupported bank file type.");
            // Path.GetFileName drops any client-side directory part. A file with the same name as
            // an earlier upload overwrites it.
            Bankpath = Path.Combine(fileRoute, Path.GetFileName(uploadName));
            Request.Files["BankFile"].SaveAs(Bankpath);

            if (Request.Files["AccountFile"] != null)
            {
                uploadName = Request.Files["AccountFile"].FileName;
                if (IsServerExecutable(uploadName))
                    throw new Exception("Unsupported account file type.");
                Acntpath = Path.Combine(fileRoute, Path.GetFileName(uploadName));
                Request.Files["AccountFile"].SaveAs(Acntpath);
            }
            else if (!string.IsNullOrEmpty(Request.Params["fileID"]))
            {
                string fileID = Request.Params["fileID"];
                fileID = fileID.Replace("\r", "");
                fileID = fileID.Replace("\n", "");
                // The trailing separator makes the prefix test match whole folder names only.
                // GetFullPath resolves "..", so a fileID like "../x" resolves outside the party
                // folder and is rejected.
                string rootPath = Path.GetFullPath(fileRoute).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string xmlPath = Path.GetFullPath(Path.Combine(fileRoute, fileID + ".xml"));
                if (!xmlPath.StartsWith(rootPath, StringComparison.OrdinalIgnoreCase) || !File.Exists(xmlPath))
                    throw new Exception("Tally xml file not found.");
                // The XML is converted to a JSON file next to it, and that JSON path becomes the
                // account input.
                Acntpath = processTallyXML(xmlPath);
            }

            // acnoID is split on "^" and the second part is the account number, e.g. "5^00123"
            // gives "00123". A value without "^" throws IndexOutOfRangeException.
            string BankacNo = AcNoSquad.Split(new string[] { "^" }, StringSplitOptions.None)[1];

            DataTable Banksource = null;
            Dictionary<string, string> BanksourceMetaData;
            InputFileReader bankReader = new InputFileReader(FileType.Bank);
            // int.Parse throws FormatException when bankID or acswID is missing or not numeric.
            bankReader.SoftwareID = int.Parse(BankSquad);
            bankReader.Read(Bankpath, out BanksourceMetaData, out Banksource);

            DataTable Acntsource = null;
            Dictionary<string, string> AcntsourceMetaData;
            InputFileReader AcntReader = new InputFileReader(FileType.Accounts);
            AcntReader.SoftwareID = int.Parse(AcntSquad);
            AcntReader.Read(Acntpath, out AcntsourceMetaData, out Acntsource);

            Banksource.TableName = "Bank";
            Acntsource.TableName = "Accounts";

            // Every bank row is stamped with the bank id and account number. AcceptChanges marks
            // the rows unchanged so they do not read as pending edits.
            Banksource.Columns.AddRange(new DataColumn[] { new DataColumn("Bankid", typeof(int)), new DataColumn("Accno", typeof(string)) });
            Banksource.Select().ToList().ForEach(r => { r["Bankid"] = int.Parse(BankSquad); r["Accno"] = BankacNo; });
            Banksource.AcceptChanges();

            // The reader must supply an "acntLedger" metadata entry. Without it, the indexer
            // throws KeyNotFoundException.
            string acntLedger = AcntsourceMetaData["acntLedger"];
            DataTable history = reconHistorySQL();
            // A conflict is any history row with the same ledger name (case-insensitive) but a
            // different bank id or account number. Example: ledger "HDFC" is stored with bank 2
            // and acct "001", and this run uses bank 2 with "002"; that is a hit.
            var hit = history.AsEnumerable().Where(r => (r.Field<string>("Acntledger").ToUpper() == acntLedger.ToUpper())
            && (r.Field<int>("Bankid") != int.Parse(BankSquad) || r.Field<string>("Bankacno") != BankacNo));
            if (hit.Count() > 0)
            {
                JObject _result1 = new JObject();
                _result1.Add("status", "failed");
                _result1.Add("error", "Accounting ledger \"" + acntLedger.ToUpper() + "\" is already reconciled with another bank account. Process could not be complete !");
                Response.Clear();
                Response.ContentType = "application/json";
                Response.Write(JsonConvert.SerializeObject(_result1));
                // Response.End aborts the request here, so the reconciliation below does not run
                // on a conflict.
                Response.End();
            }

            // Every account row is stamped with the ledger name so results can be tied back to it.
            Acntsource.Columns.AddRange(new DataColumn[] { new DataColumn("AcntLedger", typeof(string)) });
            Acntsource.Select().ToList().ForEach(r => r["AcntLedger"] = acntLedger);
            Acntsource.AcceptChanges();

            JArray bank;
            JArray account;

            Reconciliation reconciliation = new Reconciliation(Banksource, Acntsource, (Bank)int.Parse(BankSquad), (Account)int.Parse(AcntSquad), BankacNo, acntLedger);
            reconciliation.Start("Process", out bank, out account);

            // Unlike the two load handlers, this path reports success without checking whether
            // bank or account came back null.
            JObject result = new JObject();
            result.Add("Status", "success");
            result.Add("Bank", bank);
            result.Add("Account", account);
            result.Add("ElapsedSeconds", reconciliation.ElapsedSeconds);

            var Jarray = JsonConvert.DeserializeObject<JArray>(JsonConvert.SerializeObject(reconciliation.MasterList));
            result.Add("MasterList", Jarray);

            Response.Clear();
            Response.ContentType = "application/json";
            Response.Write(JsonConvert.SerializeObject(result));
            Response.End();
        }

        /// <summary>
        /// Converts a stored Tally XML export into a JSON file beside it and returns the JSON path.
        /// Wrapping the content in &lt;List&gt; lets the sibling top-level ExportDtls and Voucher
        /// elements parse as one document.
        /// </summary>
        string processTallyXML(string file)
        {
            string wrapedData = "<List>" + File.ReadAllText(file) + "</List>";
            XmlDocument doc = new XmlDocument();
            // With a null XmlResolver, external entities and DTDs are not fetched while loading.
            doc.XmlResolver = null;
            //Load the file.
            doc.LoadXml(wrapedData);

            // The namespace manager is empty, so the XPath names match only unprefixed elements.
            XmlNamespaceManager nsmnagr = new XmlNamespaceManager(doc.NameTable);
            XmlNode exportDetails = doc.DocumentElement.SelectSingleNode("ExportDtls", nsmnagr);

            JObject metaData = new JObject();
            // ExportDtls children are read by position: company, ledger name, from date, to date.
            // They must appear in that order, and fewer than four children throws.
            metaData.Add("Company", exportDetails.ChildNodes[0].InnerText);
            metaData.Add("LedgerName", exportDetails.ChildNodes[1].InnerText);
            metaData.Add("From", exportDetails.ChildNodes[2].InnerText);
            metaData.Add("To", exportDetails.ChildNodes[3].InnerText);

            XmlNodeList nodes = doc.DocumentElement.SelectNodes("Voucher", nsmnagr);
            JToken vouchers = new JArray();
            foreach (XmlNode node in nodes)
            {
                // Json.NET serializes an XmlNode as {"Voucher": {...}}, with attributes as "@name"
                // keys. The inner object is taken so that each array entry is the voucher itself.
                JObject voucher = JsonConvert.DeserializeObject<JObject>(JsonConvert.SerializeObject(node));
                var voucherValue = voucher.Property("Voucher").Value.ToObject<JObject>();
                ((JArray)vouchers).Add(voucherValue);
            }

            JObject result = new JObject();
            result.Add("ExportDtls", metaData);
            result.Add("Voucher", vouchers);

            var setting = new JsonSerializerSettings() { Formatting = Newtonsoft.Json.Formatting.Indented, NullValueHandling = NullValueHandling.Include };
            string jsonResult = JsonConvert.SerializeObject(result, setting);

            // E.g. Data/P01/abc.xml produces Data/P01/abc.json, which overwrites any earlier
            // conversion of the same file.
            string jsonPath = Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file) + ".json");
            File.WriteAllText(jsonPath, jsonResult);

            return jsonPath;
        }

        /// <summary>
        /// Blocks uploads whose extension the web server could execute or serve as configuration.
        /// Trailing dots and spaces are trimmed first, so "x.aspx. " is treated as ".aspx". The
        /// comparison ignores case, and a null name yields an empty extension, which is allowed.
        /// </summary>
        private static bool IsServerExecutable(string fileName)
        {
            string[] blocked = { ".aspx", ".asp", ".ashx", ".asmx", ".ascx", ".asax", ".axd", ".master", ".svc", ".config", ".cshtml", ".vbhtml", ".soap", ".rem", ".cs", ".vb", ".dll", ".exe" };
            string ext = Path.GetExtension((fileName ?? "").TrimEnd('.', ' '));
            return blocked.Contains(ext, StringComparer.OrdinalIgnoreCase);
        }

    }
}
