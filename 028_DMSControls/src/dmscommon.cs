/*
 * Data, mail and SMS helpers. Contact and profile records are read from and written to the
 * contact, address and mail-configuration tables. SMS packs are recorded in the database and then
 * credited at an SMS gateway over HTTP, and mails and SMS messages are sent using settings from
 * application state and appSettings. Each database method builds its own helper or connection per
 * call, so the methods share no state apart from ThrowException, which only SendMailFromAdmin
 * reads. AddContact is the only method that runs its statements in one transaction, and AddSMSPack
 * calls UpdateCredit only after its insert reports no error.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Mail;
using System.Web;
using System.Data;
using System.Net;
using System.IO;
using System.Data.SqlClient;
using System.Configuration;
namespace DMSControls
{
    public class dmscommon
    {
        /// <summary>
        /// When false, SendMailFromAdmin swallows every send failure; when true, it rethrows the
        /// exception.
        /// </summary>
        public bool ThrowException = false;
        #region OFFLINE SHIFTED FUNCTIONS
        /// <summary>
        /// Reads the user's first setup row and parses its ActiveApproval column. A missing table,
        /// a missing row, or a value that is not a boolean string, including DBNull, all give
        /// false.
        /// </summary>
        public static bool IsApprovApply(int userid)
        {
            string s = "SELECT * FROM tbl_DMS_MainSetup where UserId=" + userid;
            CalriMex.CommFunctions.dataConnSQL dataconnsql = new CalriMex.CommFunctions.dataConnSQL(12, 0);
            DataSet ds = new DataSet();
            ds = dataconnsql.FillDataset(s, CommandType.Text);
            DataTable dt = null;
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
            }
            else
            {
                return false;
            }
            bool ActivateApproval = false;
            if (dt.Rows.Count > 0)
            {
                bool.TryParse(dt.Rows[0]["ActiveApproval"].ToString(), out ActivateApproval);
            }
            return ActivateApproval;
        }
        public dmscommon()
        {

        }

        /// <summary>
        /// Null text is stored as an empty string rather than NULL, so optional fields read back as
        /// "" and not as DBNull.
        /// </summary>
        private static void AddText(SqlCommand cmd, string name, string value)
        {
            cmd.Parameters.AddWithValue(name, value ?? string.Empty);
        }

        /// <summary>
        /// Inserts a contact, then its address, then a mail configuration if the user has none, all
        /// on one connection and one transaction. The order matters: the address insert needs the
        /// new contact id returned by the first command, and the mail configuration takes its
        /// address from the user's profile contact. Any failure rolls all three back and rethrows.
        /// </summary>
        public void AddContact(Int32 UserId, Int32 AssId, Int32 AddById, string Prefix, string FirstName, string MiddleName, string LastName, string NickName, string Gender, DateTime? BirthDate,
              string MobileNo1, string MobileNo2, string Phone_R, string Phone_O, string FaxNumber, string EMailId1, string EMailId2, string WebAddress,
              Boolean ShowInContact, Boolean IsUserProfile, string PanNumber,
              string Flat, string BuildingNo, string BuildingName, string Street, string Area, string City, string StateName, string Country, string PinCode)
        {

            SqlTransaction trn = null;
            SqlConnection conn = null;
            try
            {
                conn = new SqlConnection(new CalriMex.Function.Function().GetDatabaseString(12, 0));
                string ContactId = String.Empty;
                conn.Open();
                trn = conn.BeginTransaction();
                // A missing birth date inserts SQL NULL; a present one is written as a quoted
                // dd-MMM-yyyy literal.
                string sBirthDate = "Null";
                if (BirthDate.HasValue)
                {
                    sBirthDate = "'" + Convert.ToDateTime(BirthDate).ToString("dd-MMM-yyyy") + "'";
                }
                int nShowInContact = ShowInContact ? 1 : 0;
                int nIsUserProfile = IsUserProfile ? 1 : 0;
                string sUser_Exists = string.Empty;
                if (IsUserProfile == true)
                {
                    // Severity 10 is informational, so SQL Server raises no error. RETURN skips
                    // the insert and the SELECT, so ExecuteScalar returns null, the ToString call
                    // below fails, and the duplicate comes back as the WB1000 error after a
                    // rollback.
                    sUser_Exists = "IF(SELECT COUNT(*) FROM tbl_DMS_ContactMaster WHERE UserId=" + UserId + " AND IsUserProfile=1) > 0 BEGIN RAISERROR (N'User profile already exists. Record can not be inserted.', 10, 1, N'Error') RETURN END ";
                }
                string sql = sUser_Exists + "INSERT INTO tbl_DMS_ContactMaster(UserId, AssId, AddById, Prefix, FirstName, MiddleName, LastName, NickName, Gender, BirthDate, MobileNo1, MobileNo2, Phone_R, Phone_O, FaxNumber, EMailId1, EMailId2, WebAddress, ShowInContact, IsUserProfile, PAN)";
                sql += "VALUES(" + UserId + "," + AssId + "," + AddById + ",@Prefix,@FirstName,@MiddleName,@LastName,@NickName,@Gender," + sBirthDate + ",@MobileNo1,@MobileNo2" +
                       ",@Phone_R,@Phone_O,@FaxNumber,@EMailId1,@EMailId2,@WebAddress," + nShowInContact + "," + nIsUserProfile + ",@PAN);";
                // @@IDENTITY is the last identity value created on this connection in any scope,
                // including identities inserted by triggers.
                sql += "SELECT @@IDENTITY As ContactId";
                SqlCommand cmdContact = new SqlCommand(sql, conn) { CommandType = CommandType.Text, Transaction = trn };
                AddText(cmdContact, "@Prefix", Prefix);
                AddText(cmdContact, "@FirstName", FirstName);
                AddText(cmdContact, "@MiddleName", MiddleName);
                AddText(cmdContact, "@LastName", LastName);
                AddText(cmdContact, "@NickName", NickName);
                AddText(cmdContact, "@Gender", Gender);
                AddText(cmdContact, "@MobileNo1", MobileNo1);
                AddText(cmdContact, "@MobileNo2", MobileNo2);
                AddText(cmdContact, "@Phone_R", Phone_R);
                AddText(cmdContact, "@Phone_O", Phone_O);
                AddText(cmdContact, "@FaxNumber", FaxNumber);
                AddText(cmdContact, "@EMailId1", EMailId1);
                AddText(cmdContact, "@EMailId2", EMailId2);
                AddText(cmdContact, "@WebAddress", WebAddress);
                AddText(cmdContact, "@PAN", PanNumber);
                try
                {
                    // Each step wraps its error with its own code and type (WB1000, WB1001 or
                    // WB1002), so the message shows which insert failed.
                    ContactId = cmdContact.ExecuteScalar().ToString();
                }
                catch (Exception ex)
                {
                    throw new Exception("ERROR-CODE:WB1000#ERROR-TYPE:CONTACT_MASTER#ERROR:" + ex.Message);
                }

                sql = "INSERT INTO tbl_DMS_AddressMaster(ContactId, pFlat, pBuildingNo, pBuildingName, pStreet, pArea, pCity, pState, pCountry, pPinCode)";
                sql += "VALUES(" + ContactId + ",@Flat,@BuildingNo,@BuildingName,@Street,@Area,@City,@State,@Country,@PinCode)";
                SqlCommand cmdAddress = new SqlCommand(sql, conn) { CommandType = CommandType.Text, Transaction = trn };
                AddText(cmdAddress, "@Flat", Flat);
                AddText(cmdAddress, "@BuildingNo", BuildingNo);
                AddText(cmdAddress, "@BuildingName", BuildingName);
                AddText(cmdAddress, "@Street", Street);
                AddText(cmdAddress, "@Area", Area);
                AddText(cmdAddress, "@City", City);
                AddText(cmdAddress, "@State", StateName);
                AddText(cmdAddress, "@Country", Country);
                AddText(cmdAddress, "@PinCode", PinCode);
                try
                {
                    cmdAddress.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception("ERROR-CODE:WB1001#ERROR-TYPE:ADDRESS_MASTER#ERROR:" + ex.Message);
                }

                // Runs only when the user has no mail configuration yet. The address is EMailId1
                // from the user's profile contact unless it is null, empty or all spaces (Len
                // ignores trailing spaces); in that case EMailId2 is used. The profile row can be
                // the one inserted earlier in this same transaction.
                sql = " If Not Exists(Select * From tbl_dms_MailConfig Where UserId = " + UserId.ToString() + ")";
                sql += " Begin ";
                sql += " Declare @EMailAddress Varchar(100)";
                sql += " Select @EMailAddress = Case When Len(IsNull(EMailId1,'')) <= 0 Then EMailId2 Else EMailId1 End From tbl_DMS_ContactMaster Where UserId=" + UserId.ToString() + " And IsUserProfile=1";
                sql += " Insert Into tbl_dms_MailConfig(UserId, Mode, Limit, EMailAddress, UserName, [Password], SMTPServer, Port, SSLSupport, ActivationCode, IsActive, ActivationDateTime)";
                sql += " Values(" + UserId.ToString() + ", 2, 50, @EMailAddress, Null, Null, Null, Null, Null, Null, 1, getdate())";
                sql += " End ";
                try
                {
                    new SqlCommand(sql, conn) { CommandType = CommandType.Text, Transaction = trn }.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception("ERROR-CODE:WB1002#ERROR-TYPE:MAIL_CONFIG#ERROR:" + ex.Message);
                }

                // Commit is reached only after all three commands have succeeded.
                trn.Commit();
            }
            catch (Exception ex)
            {
                // The null check covers failures in creating or opening the connection, which
                // happen before the transaction exists.
                if (trn != null) { trn.Rollback(); }
                throw ex;
            }
            finally
            {
                if (conn != null && conn.State == ConnectionState.Open) { conn.Close(); }
            }
        }

        /// <summary>
        /// Returns the first profile contact row joined to its address, with nulls replaced by
        /// empty strings and the birth date shown as style 106 with its spaces turned into hyphens.
        /// Returns null when no row matches.
        /// </summary>
        public DataRow GetUserProfile(Int32 UserId)
        {
            CalriMex.CommFunctions.dataConnSQL dataconnsql = new CalriMex.CommFunctions.dataConnSQL(12, 0);
            string cmdstr = string.Empty;
            // Without a session, or when STYPE is "dms" in any letter case, the query is limited
            // to this user; otherwise it returns the first profile row of any user. A session with
            // no STYPE entry throws on ToString.
            if (HttpContext.Current.Session == null || HttpContext.Current.Session["STYPE"].ToString().ToLower() == "dms")
            {
                cmdstr = "Select IsNull(cm.Prefix,'') Prefix, IsNull(cm.FirstName,'') FirstName, IsNull(cm.MiddleName,'') MiddleName, IsNull(cm.LastName,'') LastName, IsNull(cm.Gender,'') Gender, Case When cm.BirthDate is null then '' Else Replace(Convert(VarChar,cm.BirthDate,106),' ','-') End BirthDate, IsNull(cm.MobileNo1,'') MobileNo1, IsNull(cm.MobileNo2,'') MobileNo2, IsNull(cm.Phone_R,'') Phone_R, IsNull(cm.Phone_O,'') Phone_O, IsNull(cm.FaxNumber,'') FaxNumber, IsNull(cm.EMailId1,'') EMailId1, IsNull(cm.EMailId2,'') EMailId2, IsNull(cm.WebAddress,'') WebAddress, IsNull(cm.PAN,'') PAN, IsNull(cm.[Version],'') [Version], IsNull(am.pFlat,'') pFlat, IsNull(am.pBuildingNo,'') pBuildingNo, IsNull(am.pBuildingName,'') pBuildingName, IsNull(am.pStreet,'') pStreet, IsNull(am.pArea,'') pArea, IsNull(am.pCity,'') pCity, IsNull(am.pState,'') pState, IsNull(am.pCountry,'') pCountry, IsNull(am.pPinCode,'') pPinCode,isnull(FullName,'') FullName From tbl_DMS_ContactMaster cm left join tbl_DMS_AddressMaster am on cm.ContactId=am.ContactId where cm.userid=" + UserId.ToString() + " And cm.IsUserProfile=1";
            }
            else
            {
                cmdstr = "Select IsNull(cm.Prefix,'') Prefix, IsNull(cm.FirstName,'') FirstName, IsNull(cm.MiddleName,'') MiddleName, IsNull(cm.LastName,'') LastName, IsNull(cm.Gender,'') Gender, Case When cm.BirthDate is null then '' Else Replace(Convert(VarChar,cm.BirthDate,106),' ','-') End BirthDate, IsNull(cm.MobileNo1,'') MobileNo1, IsNull(cm.MobileNo2,'') MobileNo2, IsNull(cm.Phone_R,'') Phone_R, IsNull(cm.Phone_O,'') Phone_O, IsNull(cm.FaxNumber,'') FaxNumber, IsNull(cm.EMailId1,'') EMailId1, IsNull(cm.EMailId2,'') EMailId2, IsNull(cm.WebAddress,'') WebAddress, IsNull(cm.PAN,'') PAN, IsNull(cm.[Version],'') [Version], IsNull(am.pFlat,'') pFlat, IsNull(am.pBuildingNo,'') pBuildingNo, IsNull(am.pBuildingName,'') pBuildingName, IsNull(am.pStreet,'') pStreet, IsNull(am.pArea,'') pArea, IsNull(am.pCity,'') pCity, IsNull(am.pState,'') pState, IsNull(am.pCountry,'') pCountry, IsNull(am.pPinCode,'') pPinCode,isnull(FullName,'') FullName From tbl_DMS_ContactMaster cm left join tbl_DMS_AddressMaster am on cm.ContactId=am.ContactId where cm.IsUserProfile=1";
            }            
            DataSet ds = dataconnsql.FillDataset(cmdstr, CommandType.Text);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0].Rows[0];
            else
                return null;
        }

        /// <summary>
        /// Inserts one pack row from the package with the given id and the user's master record,
        /// with each tax computed as a percentage of PackAmount, e.g. an amount of 1000 with
        /// ServiceTax 12 gives 120. Single quotes in PackId are doubled before it is embedded in
        /// the SQL. If the package or the user is missing, no row is inserted, and UpdateCredit
        /// still runs.
        /// </summary>
        public void AddSMSPack(Int32 UserId, string PackId)
        {
            try
            {
                CalriMex.CommFunctions.dataConnSQL dataconnsql = new CalriMex.CommFunctions.dataConnSQL(98, 0);
                string cmdstr = "Insert Into tbl_DMS_SMSPack(UserId, PackDate, PackMessage, RatePerMsg, PackPrice, ServiceTax, EdCess, HEdCess, Mode, BillNo, PartyName, FullAddress, City, StateId, PinCode, Country)";
                cmdstr += "Select " + UserId + ", GetDate(), PackMessages, PricePerMessage, PackAmount, (PackAmount * ServiceTax) / 100, (PackAmount * EdCess) / 100, (PackAmount * HEdCess) / 100, 'FP', 'DM000', um.Name, um.Address, um.City, um.State, um.PinCode, um.Country "
                + "From tbl_dm_SMSPackage, tblUserMaster um Where PackId='" + (PackId ?? "").Replace("'", "''") + "' And um.CoUserId=" + UserId.ToString();
                dataconnsql.ExecNonQryText(cmdstr);

                // A non-null LastError is turned into an exception, which also skips UpdateCredit.
                if (dataconnsql.LastError != null)
                {
                    throw new Exception(dataconnsql.LastError);
                }
                UpdateCredit(UserId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fetches pack rows through the stored procedure and, for each row, asks the gateway to
        /// add that row's message count as credit. A reply of "success~n" with a nonzero n is
        /// recorded as the server transaction id for the row. Every error, for one row or for the
        /// whole call, is swallowed, so the caller never learns that a credit failed.
        /// </summary>
        public void UpdateCredit(Int32 UserId)
        {
            try
            {
                CalriMex.CommFunctions.dataConnSQL dataconnsql = new CalriMex.CommFunctions.dataConnSQL(98, 0);
                string SMS_CREDIT_ADMIN_BELVANEX = ConfigurationManager.AppSettings["SMSCREDITADMINPWD"].ToString();
                string GatewayUrl = ConfigurationManager.AppSettings["SMSGatewayUrl"].ToString();
                DataSet ds = dataconnsql.FillDataset("usp_dm_SMSPackage", "@QType~@UserId", new object[] { 8, UserId });
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Convert.ToInt16 limits PackMessage and AutoId to -32768 through 32767. A
                    // larger value throws, and the inner catch skips that row.
                    Int32 SmsCredit = Convert.ToInt16(dr["PackMessage"]);
                    Int32 TransId = Convert.ToInt16(dr["AutoId"]);
                    Int32 serverreply = 0;
                    try
                    {
                        string url = GatewayUrl + "?action=ADDCREDIT&user="
                                     + UserId.ToString() + "&password=<GATEWAY_PASSWORD>&cmsuser=0&SMSCREDIT=" + SmsCredit.ToString() + "&SMSCREDITADMINPWD=" + SMS_CREDIT_ADMIN_BELVANEX;
                        string Response = GetWebResponse(url, "GET");
                        // The prefix test ignores case: "SUCCESS~4711" gives 4711, while
                        // "success~abc" or any other reply leaves 0, and nothing is recorded.
                        if (Response.ToLower().StartsWith("success~"))
                        {
                            Int32.TryParse(Response.Split('~')[1], out serverreply);
                        }
                        if (serverreply != 0)
                        {
                            dataconnsql.ExecNonQry("usp_dm_SMSPackage", "@QType~@TransId~@ServerTranId", new object[] { 7, TransId, serverreply });
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Sends the request with a 50-second timeout and returns the whole body as text.
        /// GetResponse throws WebException on a timeout or an error HTTP status.
        /// </summary>
        private string GetWebResponse(string Url, string Method)
        {
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(Url);
            webRequest.Method = Method;
            webRequest.Timeout = 50000;
            string strResponse;
            using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
            using (StreamReader reader = new StreamReader(webResponse.GetResponseStream()))
            {
                strResponse = reader.ReadToEnd();
            }
            return strResponse;
        }

        public DataSet GetContactList(Int32 iUserId)
        {
            DataSet dsContacts = null;
            try
            {
                CalriMex.CommFunctions.dataConnSQL dataconnsql = new CalriMex.CommFunctions.dataConnSQL(12, 0);
                string cmdstr = "SELECT * FROM tbl_DMS_ContactMaster c WHERE c.UserId = " + iUserId.ToString();
                dsContacts = dataconnsql.FillDataset(cmdstr, CommandType.Text);

                // A non-null LastError from the helper is raised as an exception instead of
                // returning the data set.
                if (dataconnsql.LastError != null)
                {
                    throw new Exception(dataconnsql.LastError);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsContacts;
        }

        /// <summary>
        /// Returns the contact row joined to its address. When the id matches nothing, the table is
        /// empty and Rows[0] throws.
        /// </summary>
        public DataRow GetContactInfo(Int32 ContactId)
        {
            DataSet dsContacts = null;
            try
            {
                CalriMex.CommFunctions.dataConnSQL dataconnsql = new CalriMex.CommFunctions.dataConnSQL(12, 0);
                string cmdstr = "select c.*,a.* from tbl_DMS_ContactMaster c left join tbl_DMS_AddressMaster a on  c.ContactId=a.ContactId where c.ContactId= " + ContactId.ToString();
                dsContacts = dataconnsql.FillDataset(cmdstr, CommandType.Text);

                if (dataconnsql.LastError != null)
                {
                    throw new Exception(dataconnsql.LastError);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsContacts.Tables[0].Rows[0];
        }


        /// <summary>
        /// Puts MailBody in bold inside a fixed HTML template with a signature and footer. It sends
        /// the result from a fixed no-reply sender, using the SMTP server, credentials and SSL flag
        /// stored in application state.
        /// </summary>
        public void SendMailFromAdmin(string MailSubject, string MailBody, String MailAddress)
        {
            try
            {
                string strMessageBody = @"<html style=""background-color: #fff; margin: 0px; background-repeat: repeat-x; font-family: Arial, Helvetica, sans-serif;background-position: 50% top; color: #000000; font-size: 12px;""><head></head><body background=""http://www.portal-site.example/images/bg.jpg"" style=""background-color: #fff;margin: 0px; background-repeat: repeat-x; font-family: Arial, Helvetica, sans-serif;background-position: 50% top; color: #000000; font-size: 12px;""><div style=""padding-bottom: 0px; margin: 0px auto; padding-left: 0px; width: 100%;padding-right: 0px; clear: both; padding-top: 5px;""><div class=""clearfix"" style=""width: 100%""><table cellpadding=""0"" cellspacing=""0"" width=""100%""><tr><td width=""50%"" align=""left""><a style=""text-decoration:none;""  href=""http://www.portal-site.example"" target=""_blank"" ><img style=""cursor: pointer; border:none 0px;"" src=""http://dms-site.example/img/docman_logo.png"" /></a></td><td width=""50%"" align=""right""><img src=""http://dms-site.example/img/pspllogo.jpg"" width=""181"" height=""50"" /></td></tr></table></div><div style=""border-bottom: #d1edf9 1px solid; text-align: justify; border-left: #d1edf9 1px solid;line-height: 18px; background-color: #eef7fc; margin-top: 5px; width: 100%; float: left;border-top: #d1edf9 1px solid; border-right: #d1edf9 1px solid; color: #484647""><div style=""padding-left: 30px; width: 100%; padding-right: 30px"">";
                strMessageBody += "<BR><BR>" + "<b>" + MailBody + "</b>" + "<BR><BR>";
                strMessageBody += "<br><br><br>With Regards";
                strMessageBody += "<BR>";
                strMessageBody += "<span style=\"color: maroon\"><strong><em>DocMan</em></strong></span><br><br>";
                strMessageBody += "<br><br><br>This is a system generated email. Please do not reply to this e-mail.<BR>";
                strMessageBody += "For any queries contact us through  <a href='www.dms-site.example/ContactUs.aspx'>www.dms-site.example/ContactUs.aspx</a>";
                strMessageBody += " On behalf of DocMan.";
                strMessageBody += "</body></html>";
                
                MailAddress from = new MailAddress("donotreply@dms-site.example", "DocMan");
                // An empty or malformed address throws here, and the catch below swallows it
                // unless ThrowException is set.
                MailAddress to = new MailAddress(MailAddress);
                MailMessage message = new MailMessage(from, to);
                message.Subject = MailSubject;
                message.IsBodyHtml = true;
                message.Body = strMessageBody;
                message.ReplyTo = new MailAddress("donotreply@dms-site.example", "DocMan");

                SmtpClient smtp = new SmtpClient(HttpContext.Current.Application["SMTPServer"]?.ToString()??"");
                // Credentials are set when either the user name or the password is present;
                // otherwise the client keeps its default credential settings.
                if (!String.IsNullOrEmpty(HttpContext.Current.Application["SMTPUID"]?.ToString()??"") || !String.IsNullOrEmpty(HttpContext.Current.Application["SMTPPWD"]?.ToString()??""))
                {
                    smtp.UseDefaultCredentials = false;
                    NetworkCredential cred = new NetworkCredential(HttpContext.Current.Application["SMTPUID"]?.ToString()??"", HttpContext.Current.Application["SMTPPWD"]?.ToString()??"");
                    smtp.Credentials = cred;
                }
                // Only the exact string "1" turns SSL on.
                smtp.EnableSsl = ((HttpContext.Current.Application["SMTPSSL"]?.ToString()??"") == "1" ? true : false);
                smtp.Send(message);
            }
            catch (Exception ex)
            {
                if (ThrowException)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Counts SMS parts. Null or empty text gives 0, and each of the characters ^ { } \ [ ~ ] |
        /// counts twice. Up to 160 counted characters fit in one part; above that the count is
        /// split into parts of 153, rounded up.
        /// </summary>
        public int GetSMSCount(string message)
        {
            int _count = 0;
            if (String.IsNullOrEmpty(message))
            {
                return _count;
            }
            string specialChar = "^{}\\[~]|";
            int textSplUni = 0;
            for (int i = 0; i < message.Length; i++)
            {
                if (specialChar.Contains(message.Substring(i, 1)))
                {
                    textSplUni++;
                }
            }
            _count = message.Length + textSplUni;
            if (_count <= 160)
            {
                _count = 1;//1SMS Count
            }
            else
            {
                // Adding 152 and then removing the remainder divides by 153 and rounds up. For
                // example, 161 becomes 313, minus 7 gives 306, which is 2 parts; 307 becomes 459,
                // which is exactly 3 parts.
                _count += 152;
                _count -= (_count % 153);
                _count /= 153; //Multiple SMS Count
            }
            return _count;
        }

        /// <summary>
        /// Writes the whole DataSet as XML, Base64-encodes its ASCII bytes and URL-encodes that
        /// into the smslist form field. It then POSTs the form to the gateway's queuesms action for
        /// the bulk id and returns the reply text.
        /// </summary>
        public string QueueBulkSMS(DataSet _ds, string DM_BulkId)
        {
            string _xml = _ds.GetXml();
            _xml = Convert.ToBase64String(Encoding.ASCII.GetBytes(_xml));
            // URL-encoding is needed because Base64 output can contain '+', '/' and '=', which a
            // form-encoded body would otherwise read as other characters or separators.
            _xml = HttpUtility.UrlEncode(_xml);

            string _data = "smslist=" + _xml;
            HttpWebRequest boardRequest = (HttpWebRequest)HttpWebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["SMSGatewayUrl"].ToString() + "/DMGateway.aspx?action=queuesms&BulkTranID=" + DM_BulkId);
            boardRequest.Method = "POST";
            boardRequest.ContentType = "application/x-www-form-urlencoded";

            using (Stream stm = boardRequest.GetRequestStream())
            {
                byte[] bytearray = System.Text.Encoding.ASCII.GetBytes(_data);
                stm.Write(bytearray, 0, bytearray.Length);
                stm.Close();
            }
            String response = string.Empty;
            try
            {
                using (HttpWebResponse webResponse = (HttpWebResponse)boardRequest.GetResponse())
                using (StreamReader reader = new StreamReader(webResponse.GetResponseStream()))
                {
                    response = reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        public string UnqueueBulkSMS(string BulkTransId)
        {
            string response = string.Empty;

            string _url = System.Configuration.ConfigurationManager.AppSettings["SMSGatewayUrl"].ToString();
            // One trailing slash is trimmed, so a configured base that ends in '/' still gives a
            // single '/' before DMGateway.aspx.
            if (_url.EndsWith("/")) { _url = _url.Substring(0, _url.Length - 1); }
            _url += "/DMGateway.aspx?action=unqueuesms&BulkTranID=" + BulkTransId;

            HttpWebRequest boardRequest = (HttpWebRequest)HttpWebRequest.Create(_url);
            try
            {
                using (HttpWebResponse webResponse = (HttpWebResponse)boardRequest.GetResponse())
                using (StreamReader reader = new StreamReader(webResponse.GetResponseStream()))
                {
                    response = reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return response;
        }

        /// <summary>
        /// Builds a GET URL for the gateway's sendsms action from the appSettings account values,
        /// the mobile numbers as given and the URL-encoded message. A schedule value adds a dt
        /// parameter. The reply is read and thrown away, and every failure is swallowed, so the
        /// caller cannot tell whether the message was sent.
        /// </summary>
        public void SendSMSFromAdmin(string SMSData, string MobileNos, string ScheduleDateTime)
        {
            string encoded;
            encoded = encoded = HttpUtility.UrlEncode(SMSData);
            string UserId = System.Configuration.ConfigurationManager.AppSettings["SMSGatewayUserId"];
            string Password = System.Configuration.ConfigurationManager.AppSettings["SMSGatewayPassword"];
            string Mobile = MobileNos;
            string Url = System.Configuration.ConfigurationManager.AppSettings["SMSGatewayUrl"];
            string SendSMSUrl = "";
            // Only an exactly empty string means send now. A null ScheduleDateTime takes the other
            // branch, and concatenation turns it into an empty dt value.
            if (ScheduleDateTime == "")
            {
                SendSMSUrl = Url + "?action=sendsms&user=" + UserId + "&password=" + Password + "&cmsuser=0&mob=" + Mobile + "&msg=" + encoded;
            }
            else
            {
                SendSMSUrl = Url + "?action=sendsms&user=" + UserId + "&password=" + Password + "&cmsuser=0&mob=" + Mobile + "&msg=" + encoded + "&dt=" + ScheduleDateTime;
            }
            try
            {
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(SendSMSUrl);
                webRequest.Method = "GET";
                webRequest.Timeout = 50000;
                using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                using (StreamReader reader = new StreamReader(webResponse.GetResponseStream()))
                {
                    String strResponse = reader.ReadToEnd();
                }
            }
            catch { }
        }

        /// <summary>
        /// Sends at once by passing an empty schedule.
        /// </summary>
        public void SendSMSFromAdmin(string SMSData, string MobileNos)
        {
            SendSMSFromAdmin(SMSData, MobileNos, "");
        }

        public int GetSMSBalance(string sUserId, string sPassword, bool bCmsUser)
        {
            int iSMSBalance = 0;
            try
            {
                // Any exception from the credit lookup is passed on to the caller unchanged in
                // type.
                iSMSBalance = new CalriMex.SMSInfo().GetSMSCredit(sUserId, sPassword, bCmsUser);
            }
            catch (Exception e)
            {
                throw e;
            }
            return iSMSBalance;
        }

        #endregion
    }
}
