/*
 * Provides one data-access helper for the web pages. The constructor builds an Enterprise Library
 * database handle for the common database from web.config app settings. Many methods then send one
 * stored-procedure call through that handle and reduce the result to a scalar, a row, a table, an
 * open reader, or an empty, zero or null default. Several lookups read the current ASP.NET session
 * (CodeNo, UserId, SoftType) instead of parameters, so they need a live HttpContext.
 * GetClientDetail and the id lookups it calls publish their results through static fields that the
 * caller reads afterwards. Other methods resolve per-software databases by name, format dates,
 * years and status codes, and send mail.
 */
using System;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Configuration;

namespace CalriMex.Function
{
    /// <summary>
    /// Holds one database handle per instance, built in the constructor, while the four static
    /// fields below are shared by every instance in the application domain.
    /// </summary>
    public class Function
    {
        // The address kinds of the party's master by name (034's Rvat_09 reads the place of business, kind 2, as its twin
        // Rvat_09A does).
        public enum SubModule { Address = 2 }
        /// <summary>
        /// Static result of GetClientDetail: the record id the caller should load. It is left
        /// unchanged, keeping any earlier value, when that method returns false.
        /// </summary>
        public static int IdSend;
        /// <summary>
        /// Static id found by CurrentNewId; GetClientDetail writes it only on the path that returns
        /// false.
        /// </summary>
        public static int NewId;
        /// <summary>
        /// Set to true at the start of each GetClientDetail call and cleared only when the
        /// filing-date branch takes the given id as is.
        /// </summary>
        public static bool SendPrompt;
        public static string ClientCode;

        /// <summary>
        /// Handle for the common database; every stored-procedure method here, and the SoftId 0
        /// case of GetDatabaseConnection, goes through it.
        /// </summary>
        Database Db;
        /// <summary>
        /// Assigned only by GetWardRow; the other dataConnSQL users create their own local
        /// instance.
        /// </summary>
        CommFunctions.dataConnSQL dcnn;
        /// <summary>
        /// Reads IntegratedSecurity with Convert.ToBoolean, so a missing setting counts as false
        /// and picks the user-and-password branch, while text other than true or false (in any
        /// case) throws FormatException. DBServer, CODBName and DBProvider must exist, because
        /// calling ToString on a missing setting throws NullReferenceException.
        /// </summary>
        public Function()
        {
            if (!Convert.ToBoolean(System.Web.Configuration.WebConfigurationManager.AppSettings["IntegratedSecurity"]))
            {
                // SQL login form: server, user id, the password setting and the common database
                // name, with the provider factory looked up by the invariant name held in
                // DBProvider.
                Db = new GenericDatabase("Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";User Id=" + System.Web.Configuration.WebConfigurationManager.AppSettings["UID"].ToString() + ";Password=" + System.Web.Configuration.WebConfigurationManager.AppSettings["BELVANEX"].ToString() + ";Database=" + System.Web.Configuration.WebConfigurationManager.AppSettings["CODBName"].ToString(), DbProviderFactories.GetFactory(System.Web.Configuration.WebConfigurationManager.AppSettings["DBProvider"].ToString()));
            }
            else
            {
                // Windows-authentication form: the same server and database, with Integrated
                // Security=SSPI in place of the credentials.
                Db = new GenericDatabase("Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";Integrated Security=SSPI;Database=" + System.Web.Configuration.WebConfigurationManager.AppSettings["CODBName"].ToString(), DbProviderFactories.GetFactory(System.Web.Configuration.WebConfigurationManager.AppSettings["DBProvider"].ToString()));
            }
        }

        /// <summary>
        /// Returns false when the text holds any of 14 characters: &amp; ! @ # $ % ^ * ; , : | \ or
        /// a space; tabs and other whitespace pass. An empty string returns true and null throws
        /// NullReferenceException. For example "AB-12" is valid and "AB 12" is not.
        /// </summary>
        public bool aValidCode(string st)
        {
            if (st.IndexOf('&') >= 0 || st.IndexOf('!') >= 0 || st.IndexOf('@') >= 0 || st.IndexOf('#') >= 0 || st.IndexOf('$') >= 0 || st.IndexOf('%') >= 0 || st.IndexOf('^') >= 0 || st.IndexOf('*') >= 0 || st.IndexOf(';') >= 0 || st.IndexOf(',') >= 0 || st.IndexOf(':') >= 0 || st.IndexOf('|') >= 0 || st.IndexOf('\\') >= 0 || st.IndexOf(' ') >= 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Yields 1 only when the session holds SoftType and its upper-cased text is not OFFLINE; a
        /// missing value yields 0. It reads HttpContext.Current.Session, so it needs a live
        /// request.
        /// </summary>
        public int IsOnline
        {
            get
            {
                if (HttpContext.Current.Session["SoftType"] != null)
                {
                    if (HttpContext.Current.Session["SoftType"].ToString().ToUpper() == "OFFLINE") return 0;
                    else return 1;
                }
                return 0;
            }
        }

        /// <summary>
        /// Decides which record id a client form should open and reports it through IdSend, NewId
        /// and SendPrompt rather than the return value alone. With Id 0 it takes the client's
        /// current record from CurrentId and returns true.
        /// </summary>
        public bool GetClientDetail(string Type, int Id, string CodeNo, string FilingDate, bool Prompt, int AddressType)
        {
            // Stays true on every path except the one where the record already has a change date.
            bool ReturnValue = true;
            SendPrompt = true;
            if (Id == 0)
            {
                // IdSend becomes 0 when CurrentId finds no row.
                IdSend = CurrentId(Type, AddressType);
            }
            else if (FilingDate != "" && FilingDate != "  /  /    " || ((FilingDate == "  /  /    " || FilingDate == "") && Prompt == false))
            {
                // Reached when FilingDate is filled (neither empty nor the blank mask "  /  /
                // "), or when it is blank and Prompt is false, because && binds tighter than || in
                // the condition above.
                IdSend = Id;
                SendPrompt = false;
            }
            else
            {
                // Only a blank filing date with Prompt true gets here. An empty change date (no
                // table, no row, or a null column) keeps the given id.
                if (GETSINGLE_RECORD(Type, Id) == "")
                {
                    IdSend = Id;
                }
                else
                {
                    // The record has a change date, so the newer id is looked up and reported
                    // instead; the caller must read NewId, not IdSend, after a false result.
                    NewId = CurrentNewId(Type, Id, AddressType);
                    ReturnValue = false;
                }
            }
            return ReturnValue;
        }


        /// <summary>
        /// Reads the changedt column for the given id, scoping by the session's CodeNo rather than
        /// a parameter. Returns "" when there is no table or row, and Convert.ToString also gives
        /// "" for a null or DBNull value.
        /// </summary>
        public string GETSINGLE_RECORD(string Type, int Id)
        {
            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("UspClientDetail");
            Db.AddInParameter(cmd, "@Type", DbType.String, Type);
            Db.AddInParameter(cmd, "@CodeNo", DbType.String, Convert.ToString(HttpContext.Current.Session["CodeNo"]));
            Db.AddInParameter(cmd, "@QryType", DbType.String, "ChangeDt");
            Db.AddInParameter(cmd, "@id", DbType.String, Id);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToString((ds.Tables[0].Rows[0])["changedt"]);
                }
                else
                {
                    return "";
                }

            }
            else
            {
                return "";
            }


        }

        public int CurrentId(string Type, int AddressType)
        {

            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("UspClientDetail");
            Db.AddInParameter(cmd, "@Type", DbType.String, Type);
            Db.AddInParameter(cmd, "@QryType", DbType.String, "SelectWithoutId");
            Db.AddInParameter(cmd, "@ClientId", DbType.String, ClientCode);
            if (Type == "Address") Db.AddInParameter(cmd, "@AddressType", DbType.String, AddressType);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToInt32((ds.Tables[0].Rows[0])["id"]);
                }
                else
                {
                    return 0;
                }

            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the CodeNo column of the first row, or the text "0" when there is no table or
        /// row. Any exception is logged with its stack trace and also yields "0", so "0" covers
        /// both not-found and failure.
        /// </summary>
        public string GetClientId(string CodeNo)
        {
            DbCommand cmd;
            try
            {
                cmd = Db.GetStoredProcCommand("UspIndividual");
                Db.AddInParameter(cmd, "@QryType", DbType.String, "GetClientId");
                Db.AddInParameter(cmd, "@CodeNo", DbType.String, CodeNo);
                DataSet ds = new DataSet();
                ds = PrideDorDb.ExecuteDataSet(Db, cmd);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        return Convert.ToString((ds.Tables[0].Rows[0])["CodeNo"]);
                    }
                    else
                    {
                        return "0";
                    }
                }
                else
                {
                    return "0";
                }
            }
            catch (Exception ex)
            {
                PrideDorDb.WriteLog(ex.Message + ex.StackTrace);
            }
            return "0";
        }

        public int CurrentNewId(string Type, int OldId, int AddressType)
        {
            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("UspClientDetail");
            Db.AddInParameter(cmd, "@Type", DbType.String, Type);
            Db.AddInParameter(cmd, "@QryType", DbType.String, "SelectNewId");
            Db.AddInParameter(cmd, "@oldid", DbType.String, OldId);
            Db.AddInParameter(cmd, "@CodeNo", DbType.String, Convert.ToString(HttpContext.Current.Session["CodeNo"]));
            if (Type == "Address") Db.AddInParameter(cmd, "@AddressType", DbType.String, AddressType);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToInt32((ds.Tables[0].Rows[0])["id"]);
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Query type 2 scopes the code lookup to a user id. Both overloads pass IsOnline, so the
        /// procedure sees the session's online or offline mode, and both return the first column of
        /// the first row as text, or "" when nothing comes back.
        /// </summary>
        public string GetClientCode(string ClientCode, int UserId)
        {
            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("uspGetClientDetails");
            Db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 2);
            Db.AddInParameter(cmd, "@Code", DbType.String, ClientCode);
            Db.AddInParameter(cmd, "@UserId", DbType.Int32, UserId);
            Db.AddInParameter(cmd, "@IsOnline", DbType.Int32, IsOnline);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// Query type 1 runs the same lookup without a user id.
        /// </summary>
        public string GetClientCode(string ClientCode)
        {
            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("uspGetClientDetails");
            Db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 1);
            Db.AddInParameter(cmd, "@Code", DbType.String, ClientCode);
            Db.AddInParameter(cmd, "@IsOnline", DbType.Int32, IsOnline);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return ds.Tables[0].Rows[0][0].ToString();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }

        }

        /// <summary>
        /// Returns an open reader for query type 3, limited to one address type. The caller owns
        /// the reader and must close or dispose it to release its connection.
        /// </summary>
        public IDataReader GetClientMultiAdd(string ClientCode, int AddTyp)
        {
            IDataReader dr;

            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("uspGetClientDetails");
            Db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 3);
            Db.AddInParameter(cmd, "@Code", DbType.String, ClientCode);
            Db.AddInParameter(cmd, "@addresstyp", DbType.Int16, AddTyp);
            Db.AddInParameter(cmd, "@IsOnline", DbType.Int32, IsOnline);
            dr = Db.ExecuteReader(cmd);
            return dr;


        }

        public DataTable GetClientMultiAdd(string ClientCode)
        {
            DataTable dt;

            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("UspClientDetail");
            Db.AddInParameter(cmd, "@QryType", DbType.String, "SelectForGrid");
            Db.AddInParameter(cmd, "@CodeNo", DbType.String, ClientCode);
            Db.AddInParameter(cmd, "@Type", DbType.String, "Address");
            DataSet ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds != null && ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
                return dt;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Chooses the query by session mode: OFFLINE (in any case) uses the unfiltered party list,
        /// anything else the user-filtered one. It calls ToString on Session["SoftType"] without a
        /// null check, so the session must hold that value or a NullReferenceException follows.
        /// </summary>
        public DataTable GetClientList(string SoftwareName)
        {
            DataTable dt;
            if (System.Web.HttpContext.Current.Session["SoftType"].ToString().ToUpper() == "OFFLINE")
            {
                dt = GetData(SoftwareName);

            }

            else
            {
                dt = GetDataSpecific(SoftwareName);
            }
            return dt;

        }

        DataTable GetDataSpecific(string SoftwareName)
        {

            DbCommand dbCommandWrapper = Db.GetStoredProcCommand("UspRSelectParty");
            Db.AddInParameter(dbCommandWrapper, "@QryType", DbType.String, "SelectClient");
            Db.AddInParameter(dbCommandWrapper, "@SoftwareName", DbType.String, SoftwareName);
            Db.AddInParameter(dbCommandWrapper, "@UserId", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["UserId"]));
            if (HttpContext.Current.Session["SoftType"] != null && HttpContext.Current.Session["SoftType"].ToString() == "OFFLINE")
            {
                Db.AddInParameter(dbCommandWrapper, "@SoftCtgry", DbType.Int16, 1);
            }
            DataTable dt = null;
            DataSet ds = PrideDorDb.ExecuteDataSet(Db, dbCommandWrapper);
            if (ds != null)
            {
                dt = ds.Tables[0];
            }
            return dt;

        }

        /// <summary>
        /// Lists parties for the software name with no user filter; the software name is the only
        /// parameter sent.
        /// </summary>
        DataTable GetData(string SoftwareName)
        {
            DbCommand dbCommandWrapper;
            dbCommandWrapper = Db.GetStoredProcCommand("Uspselectparty");
            Db.AddInParameter(dbCommandWrapper, "@SoftwareName", DbType.String, SoftwareName);
            DataSet ds = PrideDorDb.ExecuteDataSet(Db, dbCommandWrapper);
            DataTable dt = null;

            if (ds != null)
            {
                dt = ds.Tables[0];
            }

            return dt;
        }

        /// <summary>
        /// Returns the first table of bank rows for the client and bank id, or null when the data
        /// set is null or has no tables.
        /// </summary>
        public DataTable GetClientBank(string CodeNo, int BankId)
        {
            DataSet ds;


            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("uspBank");
            Db.AddInParameter(cmd, "@QryType", DbType.String, "Select");
            Db.AddInParameter(cmd, "@Type", DbType.String, "Show");
            Db.AddInParameter(cmd, "@CodeNo", DbType.String, CodeNo);
            Db.AddInParameter(cmd, "@Bankid", DbType.Int32, BankId);
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Builds the quoted list the procedure expects from a comma-separated code list. The
        /// literal text 'ALL', quotes included, after trimming and upper-casing, switches to the
        /// all-clients query and sends no list.
        /// </summary>
        public DataTable GetClientAddres(string ClientCode, int AddressType)
        {
            DataSet ds;


            DbCommand dbCommandWrapper;
            dbCommandWrapper = Db.GetStoredProcCommand("UspRSelectParty");
            if (ClientCode.Trim().ToUpper().Equals("'ALL'"))
            {
                Db.AddInParameter(dbCommandWrapper, "@QryType", DbType.String, "SelectClientAddressAll");
            }
            else
            {
                Db.AddInParameter(dbCommandWrapper, "@QryType", DbType.String, "SelectClientAddress");
                // Each piece is wrapped in single quotes without trimming. "A1,B2" becomes
                // "'A1','B2'", and "A1, B2" becomes "'A1',' B2'". A single "A1" skips the loop,
                // leaving i at 0, and gives "'A1'".
                string[] ClntCodeNo = ClientCode.Split(',');
                ClientCode = "";
                int i;
                for (i = 0; i < ClntCodeNo.Length - 1; i++)
                {
                    ClientCode = ClientCode + "'" + ClntCodeNo[i].ToString() + "'" + ",";
                }
                // After the loop, i equals the last index, so the final piece is added without a
                // trailing comma. An empty ClientCode splits into one empty piece and gives ''.
                ClientCode = ClientCode + "'" + ClntCodeNo[i].ToString() + "'";

                Db.AddInParameter(dbCommandWrapper, "@ClntCodeNo", DbType.String, ClientCode);
            }
            // Both branches send the user's association id and the address type.
            Db.AddInParameter(dbCommandWrapper, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
            Db.AddInParameter(dbCommandWrapper, "@ClntAddTyp", DbType.Int16, AddressType);
            ds = PrideDorDb.ExecuteDataSet(Db, dbCommandWrapper);
            if (ds != null)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the full auditor list (query type 0) through a dataConnSQL built with (0, 0), or
        /// null when nothing comes back.
        /// </summary>
        public DataTable getAuditorInfo()
        {
            CommFunctions.dataConnSQL dcnn = new CommFunctions.dataConnSQL(0, 0);
            DataSet ds = dcnn.FillDataset("usp_Mst_AuditorInfo", "@Qtype", 0);
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// An AuditorId of 0 or less returns null without running a query. Otherwise it returns the
        /// first row for that id, or null. The parameter names are listed '~'-separated, in the
        /// order of the values that follow them.
        /// </summary>
        public DataRow getAuditorInfo(int AuditorId)
        {
            if (AuditorId > 0)
            {

                CommFunctions.dataConnSQL dcnn = new CommFunctions.dataConnSQL(0, 0);
                DataSet ds = dcnn.FillDataset("usp_Mst_AuditorInfo", "@Qtype~@AuditorId", 1, AuditorId);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return ds.Tables[0].Rows[0];
                }
            }
            return null;

        }

        /// <summary>
        /// Query type 1 returns the whole TRP table, or null when the data set is null or empty.
        /// </summary>
        public DataTable getTRPDetail()
        {
            CommFunctions.dataConnSQL dcnn = new CommFunctions.dataConnSQL(0, 0);
            DataSet ds = dcnn.FillDataset("usp_mst_TRP", "@Qtype", 1);
            if (ds != null && ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }

        }
        /// <summary>
        /// Query type 3 fetches one TRP row by its string id; null when no row matches.
        /// </summary>
        public DataRow getTRPDetail(string TRPId)
        {

            CommFunctions.dataConnSQL dcnn = new CommFunctions.dataConnSQL(0, 0);
            DataSet ds = dcnn.FillDataset("usp_mst_TRP", "@Qtype~@TrpId", 3, TRPId);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Returns the first row for the state code under query type 1, or null.
        /// </summary>
        public DataRow getRegistarOfComp(int StateCode)
        {

            CommFunctions.dataConnSQL dcnn = new CommFunctions.dataConnSQL(0, 0);
            DataSet ds = dcnn.FillDataset("usp_mst_RegOfComp", "@QType~@StateCode", 1, StateCode);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Runs query type 3 of the selected-parties procedure for the given type and returns what
        /// ExecNonQry returns. The connection is built for sSoftwares.All.
        /// </summary>
        public int deleteSelection(int rType)
        {

            CommFunctions.dataConnSQL dcnn = new CommFunctions.dataConnSQL(CommFunctions.sSoftwares.All);
            return dcnn.ExecNonQry("usp_Mst_SelectedParties", "@QType~@Rtype", 3, rType);
        }

        /// <summary>
        /// Finds the first city row that matches the address parts. The pin is sent only when it is
        /// usable and as null otherwise; a null Pin throws NullReferenceException at the Trim call.
        /// </summary>
        public DataRow GetWardRow(string Street, string Area, string City, string District, string State, string Pin)
        {
            dcnn = new CommFunctions.dataConnSQL(CommFunctions.sSoftwares.All);
            long? reqpin = null;
            // Pin must be non-blank and exactly six characters long as given, without trimming,
            // and then must parse to a positive number. So "400001" is sent as 400001, while
            // "40001" and "abcdef" become null. " 40001" passes the length test and parses,
            // because Int64.TryParse allows surrounding whitespace by default.
            if (Pin.Trim() != "" && Pin.Length == 6)
            {
                long pincode = 0;
                Int64.TryParse(Pin, out pincode);
                if (pincode > 0) reqpin = pincode;
            }
            // Query type 6. The values City, District, State, Street, Area and the pin follow the
            // order of the '~' name list.
            DataSet ds = dcnn.FillDataset("usp_Mst_Cities", "@QType~@city~@dist~@state~@Street~@Area~@Pin", 6, City, District, State, Street, Area, reqpin);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Each overload funnels into the (SoftId, Year) form. The enum overload casts the filter
        /// to int as SoftId and the connection kind to int as Year.
        /// </summary>
        public Database GetDatabaseConnection() { return GetDatabaseConnection(0, 0); }
        public Database GetDatabaseConnection(int SoftId) { return GetDatabaseConnection(SoftId, 0); }
        public Database GetDatabaseConnection(CommFunctions.dataConnSQL.uFilter filter, CommFunctions.dataConnSQL.Sconn conn) { return GetDatabaseConnection((int)filter, (int)conn); }
        /// <summary>
        /// SoftId 0 returns the common database handle. Otherwise the dataConnSQL resolver is tried
        /// first, and whatever it returns, null included, is used. Only if the resolver throws does
        /// this method look up the database name itself and build a handle from the same app
        /// settings; a null name result returns null.
        /// </summary>
        public Database GetDatabaseConnection(int SoftId, int Year)
        {
            if (SoftId == 0) return Db;
            try
            {
                return CommFunctions.dataConnSQL.GetDatabaseConnection(SoftId, Year);
            }
            catch { }
            Database Db1;
            DbCommand cmd;
            // Fallback path: asks the common database for the name of the database that holds this
            // software and year.
            cmd = Db.GetStoredProcCommand("usp_co_ReturnDatabaseName");
            Db.AddInParameter(cmd, "@SoftId", DbType.Int16, SoftId);
            Db.AddInParameter(cmd, "@Year", DbType.Int32, Year);
            string DBName;
            object Result = PrideDorDb.ExecuteScalar(Db, cmd);
            if (Result != null)
            {
                DBName = Result.ToString();
            }
            else
            {
                return null;
            }
            // Built like the constructor's connection strings, except that the database part is
            // the looked-up DBName.
            if (!Convert.ToBoolean(WebConfigurationManager.AppSettings["IntegratedSecurity"]))
            {
                if (SoftId == 0)
                {
                    Db1 = new GenericDatabase("Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";User Id=" + System.Web.Configuration.WebConfigurationManager.AppSettings["UID"].ToString() + ";Password=" + System.Web.Configuration.WebConfigurationManager.AppSettings["BELVANEX"].ToString() + ";Database=" + System.Web.Configuration.WebConfigurationManager.AppSettings["CODBName"].ToString(), DbProviderFactories.GetFactory(System.Web.Configuration.WebConfigurationManager.AppSettings["DBProvider"].ToString()));
                }
                else
                {
                    Db1 = new GenericDatabase("Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";User Id=" + System.Web.Configuration.WebConfigurationManager.AppSettings["UID"].ToString() + ";Password=" + System.Web.Configuration.WebConfigurationManager.AppSettings["BELVANEX"].ToString() + ";Database=" + DBName, DbProviderFactories.GetFactory(System.Web.Configuration.WebConfigurationManager.AppSettings["DBProvider"].ToString()));
                }
            }
            else
            {

                if (SoftId == 0)
                {
                    Db1 = new GenericDatabase("Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";Integrated Security=SSPI;Database=" + System.Web.Configuration.WebConfigurationManager.AppSettings["CODBName"].ToString(), DbProviderFactories.GetFactory(System.Web.Configuration.WebConfigurationManager.AppSettings["DBProvider"].ToString()));
                }
                else
                {
                    Db1 = new GenericDatabase("Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";Integrated Security=SSPI;Database=" + DBName, DbProviderFactories.GetFactory(System.Web.Configuration.WebConfigurationManager.AppSettings["DBProvider"].ToString()));
                }


            }
            return Db1;

        }


        /// <summary>The common database's connection string.</summary>
        public string GetDatabaseString()
        {
            return GetDatabaseString(0, 0);
        }

        /// <summary>
        /// With a live HttpContext the string always comes from the dataConnSQL resolver; the local
        /// lookup below runs only outside a web request.
        /// </summary>
        public string GetDatabaseString(int SoftId, int Year)
        {
            if (HttpContext.Current != null)
            {
                return CommFunctions.dataConnSQL.GetDatabaseConnectionString(SoftId, Year);
            }
            string DBName = "";
            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("usp_co_ReturnDatabaseName");
            // SoftId 0 skips the lookup and leaves DBName empty, so the common database name from
            // CODBName is used below. A null scalar result returns null.
            if (SoftId != 0)
            {
                Db.AddInParameter(cmd, "@SoftId", DbType.Int16, SoftId);
                Db.AddInParameter(cmd, "@Year", DbType.Int32, Year);

                if (Db.ExecuteScalar(cmd) != null)
                {
                    DBName = Db.ExecuteScalar(cmd).ToString();
                }
                else
                {
                    return null;
                }
            }
            // The same four combinations as GetDatabaseConnection: login or integrated security,
            // with the common name for SoftId 0 or the looked-up name otherwise.
            string strCon = "";
            if (!Convert.ToBoolean(WebConfigurationManager.AppSettings["IntegratedSecurity"]))
            {
                if (SoftId == 0)
                {
                    strCon = "Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";User Id=" + System.Web.Configuration.WebConfigurationManager.AppSettings["UID"].ToString() + ";Password=" + System.Web.Configuration.WebConfigurationManager.AppSettings["BELVANEX"].ToString() + ";Database=" + System.Web.Configuration.WebConfigurationManager.AppSettings["CODBName"].ToString();
                }
                else
                {
                    strCon = "Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";User Id=" + System.Web.Configuration.WebConfigurationManager.AppSettings["UID"].ToString() + ";Password=" + System.Web.Configuration.WebConfigurationManager.AppSettings["BELVANEX"].ToString() + ";Database=" + DBName;
                }
            }
            else
            {

                if (SoftId == 0)
                {
                    strCon = "Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";Integrated Security=SSPI;Database=" + System.Web.Configuration.WebConfigurationManager.AppSettings["CODBName"].ToString();
                }
                else
                {
                    strCon = "Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";Integrated Security=SSPI;Database=" + DBName;
                }


            }

            return strCon;
        }
        /// <summary>
        /// Returns "" for SoftId 0 without running the lookup, null when the lookup yields no
        /// value, and otherwise the returned name as text.
        /// </summary>
        public string GetDatabaseName(int SoftId, int Year)
        {
            string DBName = "";
            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("usp_co_ReturnDatabaseName");
            if (SoftId != 0)
            {
                Db.AddInParameter(cmd, "@SoftId", DbType.Int16, SoftId);
                Db.AddInParameter(cmd, "@Year", DbType.Int32, Year);

                object Result = PrideDorDb.ExecuteScalar(Db, cmd);
                if (Result != null)
                {
                    DBName = Result.ToString();
                }
                else
                {
                    return null;
                }
            }
            return DBName;
        }

        /// <summary>
        /// Treats null, and any value whose string form is blank, as missing and returns val2
        /// instead. NVL("  ", "x") gives "x". NVL(DBNull.Value, "x") also gives "x", because
        /// Convert.ToString turns DBNull into "". NVL(0, "x") gives 0.
        /// </summary>
        public object NVL(object val, object val2)
        {
            if (val == null)
            {
                return val2;
            }
            if ((Convert.ToString(val)).Trim() == "")
            {
                return val2;
            }
            return val;
        }

        /// <summary>
        /// Maps two-digit status codes to names. The match is exact, so "1" or null falls to the
        /// default and reads as Individual, just as "01" does.
        /// </summary>
        public string StatusName(string Status)
        {
            switch (Status)
            {
                case "01":
                    return ("Individual");
                case "03":
                    return ("H.U.F.");
                case "05":
                    return ("Firm");
                case "07":
                    return ("AOP");
                case "08":
                    return ("AOP Trust");
                case "11":
                    return ("Co-Operative Society");
                case "12":
                    return ("Company Public Interested");
                case "13":
                    return ("Company Public Not Interested");
                case "14":
                    return ("Company Private");
                case "16":
                    return ("Local Authority");
                case "10":
                    return ("Artificial Jurdicial Person");
                case "09":
                    return ("Body Of Individual");
                default:
                    return ("Individual");
            }
        }

        /// <summary>
        /// Builds assessment-year labels, newest first. x runs from 25 down to 2, so i runs from
        /// 2025 down to 2002, and each row holds (i - 1) + "-" + i. The first row is 2024-2025 and
        /// the last is 2001-2002, 24 rows in all.
        /// </summary>
        public DataTable FillAssessmentYear()
        {
            DataTable dtAssYear = new DataTable();
            dtAssYear.Columns.Add("Ass_Year");
            DataRow dr;
            int i = 2000;
            int j = 2000;
            int y;
            y = 25;
            for (int x = y; x > 1; x--)
            {
                i = j + x;

                dr = dtAssYear.NewRow();
                dr["Ass_Year"] = (i - 1) + "-" + i;
                dtAssYear.Rows.Add(dr);
            }
            return dtAssYear;
        }

        /// <summary>
        /// Builds plain years, newest first: x from 24 down to 2 gives 2024 down to 2002, 23 rows.
        /// A column added by name alone is string-typed, so each number is stored as its text.
        /// </summary>
        public DataTable FillYear()
        {
            DataTable dtAssYear = new DataTable();
            dtAssYear.Columns.Add("Year");
            DataRow dr;
            int i = 2000;
            int j;
            j = 24;
            for (int x = j; x > 1; x--)
            {

                dr = dtAssYear.NewRow();
                dr["Year"] = i + x;
                dtAssYear.Rows.Add(dr);
            }
            return dtAssYear;
        }

        //Method to display state list for filling combobox
        public DataTable ReturnStateList()
        {
            // No @QryTyp is sent, so the procedure's default query type applies.
            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("GetAllStates");
            return PrideDorDb.ExecuteDataSet(Db, cmd).Tables[0];
        }

        /// <summary>
        /// Query type 5 of the same procedure returns the country list.
        /// </summary>
        public DataTable ReturnCountryList()
        {
            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("GetAllStates");
            Db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 5);
            return PrideDorDb.ExecuteDataSet(Db, cmd).Tables[0];
        }

        /// <summary>
        /// Query type 1 as an open reader; the caller must close it to free the connection.
        /// </summary>
        public System.Data.IDataReader ReturnCityList()
        {
            IDataReader dr;
            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("GetAllStates");
            Db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 1);
            dr = Db.ExecuteReader(cmd);
            return dr;
        }

        /// <summary>
        /// Query type 3 maps a state name to the code in the first column; 0 when no row comes
        /// back.
        /// </summary>
        public int GetStateCodeByName(string StateName)
        {

            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("GetAllStates");
            Db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 3);
            Db.AddInParameter(cmd, "@StateName", DbType.String, StateName);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToInt32((ds.Tables[0].Rows[0])[0]);
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }


        }

        /// <summary>
        /// Query type 4 returns the whole matching state row, or null.
        /// </summary>
        public DataRow GetStateRowByName(string StateName)
        {

            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("GetAllStates");
            Db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 4);
            Db.AddInParameter(cmd, "@StateName", DbType.String, StateName);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return ds.Tables[0].Rows[0];
                }
            }
            return null;
        }

        public string GetStateNameByCode(int StateCode)
        {
            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("GetAllStates");
            Db.AddInParameter(cmd, "@QryTyp", DbType.Int16, 2);
            Db.AddInParameter(cmd, "@StateCode", DbType.Int32, StateCode);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return ds.Tables[0].Rows[0]["StateName"].ToString();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Reads day first: the text before the first slash is the day, the text between the
        /// slashes is the month, and the four characters after the last slash are the year. So
        /// "7/3/" followed by a four-digit year gives day 7, month 3. Text after the year, such as
        /// a time, is ignored. A missing slash, fewer than four year characters or non-digits all
        /// throw, and an impossible day or month throws from the DateTime constructor.
        /// </summary>
        public DateTime ConvertMmDdYyyy(string DateVal)
        {
            int indexFirstSlash;
            int indexLastSlash;
            int DD;
            int MM;
            int YY;

            indexFirstSlash = DateVal.IndexOf("/");
            indexLastSlash = DateVal.LastIndexOf("/");

            DD = Convert.ToInt32(DateVal.Substring(0, indexFirstSlash));
            MM = Convert.ToInt32(DateVal.Substring(indexFirstSlash + 1, indexLastSlash - (indexFirstSlash + 1)));
            YY = Convert.ToInt32(DateVal.Substring(indexLastSlash + 1, 4));
            return new System.DateTime(YY, MM, DD);
        }

        /// <summary>
        /// Parses with the same day/month/year rules and exceptions as ConvertMmDdYyyy.
        /// </summary>
        public DateTime Convertdate(string creditDate)
        {
            int indexFirstSlash;
            int indexLastSlash;
            int DD;
            int MM;
            int YY;

            indexFirstSlash = creditDate.IndexOf("/");
            indexLastSlash = creditDate.LastIndexOf("/");

            DD = Convert.ToInt32(creditDate.Substring(0, indexFirstSlash));
            MM = Convert.ToInt32(creditDate.Substring(indexFirstSlash + 1, indexLastSlash - (indexFirstSlash + 1)));
            YY = Convert.ToInt32(creditDate.Substring(indexLastSlash + 1, 4));
            return new DateTime(YY, MM, DD);
        }

        /// <summary>
        /// Reorders day/month/year text into month/day/year and pads one-digit parts with a leading
        /// zero, so "7/3/" plus a year becomes "03/07/" plus that year. Only the four characters
        /// after the last slash are kept as the year, and the parts are not checked to be numbers.
        /// </summary>
        public string ConvertDateDdMmYyyy(string DateText)
        {
            int indFrstSlash;
            int indLastSlash;
            string Dd;
            string Mm;
            string Yy;

            indFrstSlash = DateText.IndexOf("/");
            indLastSlash = DateText.LastIndexOf("/");

            Dd = DateText.Substring(0, indFrstSlash);
            Mm = DateText.Substring(indFrstSlash + 1, indLastSlash - (indFrstSlash + 1));
            Yy = DateText.Substring(indLastSlash + 1, 4);

            if (Mm.Length < 2) Mm = "0" + Mm;
            if (Dd.Length < 2) Dd = "0" + Dd;

            return Mm + "/" + Dd + "/" + Yy;
        }

        /// <summary>
        /// Returns 0 when the group code has no id, 1 when the group exists with no clients, and 2
        /// when it has at least one. A negative count also gives 0.
        /// </summary>
        public int GetGroupStatus(string GrpCode)
        {
            if (Convert.ToInt32(GetGroupId(GrpCode)) == 0)
            {
                return 0;
            }
            else
            {
                int i;
                DbCommand cmd;
                cmd = Db.GetStoredProcCommand("UspGroupMaster");
                Db.AddInParameter(cmd, "QryType", DbType.String, "NoOfClnt");
                // Counts clients for the session's user; no table or no row counts as 0 clients.
                Db.AddInParameter(cmd, "@userid", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["UserId"]));
                Db.AddInParameter(cmd, "@RefGRPNo", DbType.String, GrpCode);
                DataSet ds = new DataSet();
                ds = PrideDorDb.ExecuteDataSet(Db, cmd);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        i = Convert.ToInt32((ds.Tables[0].Rows[0])[0]);
                    }
                    else
                    {
                        i = 0;
                    }
                }
                else
                {
                    i = 0;
                }


                if (i == 0)
                {
                    return 1;
                }
                if (i > 0)
                {
                    return 2;
                }
                return 0;
            }
        }

        public int GetGroupId(string GrpCode)
        {
            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("UspGroupMaster");
            Db.AddInParameter(cmd, "@QryType", DbType.String, "GetGroupId");
            Db.AddInParameter(cmd, "@userid", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["UserId"]));
            Db.AddInParameter(cmd, "@GRPNo", DbType.String, GrpCode);
            if (Convert.ToString(HttpContext.Current.Session["SoftType"]).ToUpper().Equals("OFFLINE"))
            {
                Db.AddInParameter(cmd, "@isonline", DbType.Int16, 0);
            }
            else
            {
                Db.AddInParameter(cmd, "@isonline", DbType.Int16, 1);
            }

            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToInt32((ds.Tables[0].Rows[0])[0]);
                }
                else
                {
                    return 0;
                }

            }
            else
            {
                return 0;
            }

        }

        public int GetGroupIdOnCode(string RefGrpCode)
        {
            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("UspGroupMaster");
            Db.AddInParameter(cmd, "@QryType", DbType.String, "GetGroupIdOnCode");
            Db.AddInParameter(cmd, "@userid", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["UserId"]));
            Db.AddInParameter(cmd, "@RefGRPNo", DbType.String, RefGrpCode);
            if (Convert.ToString(HttpContext.Current.Session["SoftType"]).ToUpper().Equals("OFFLINE"))
            {
                Db.AddInParameter(cmd, "@isonline", DbType.Int16, 0);
            }
            else
            {
                Db.AddInParameter(cmd, "@isonline", DbType.Int16, 1);
            }

            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToInt32((ds.Tables[0].Rows[0])[0]);
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }


        }

        /// <summary>
        /// Turns a reference code into a group id, then reads query type 1 of the detail procedure.
        /// An unknown code still queries with id 0, and "" comes back when no row is found.
        /// </summary>
        public string GetGroupCodeonRefCode(string RefGrpCode)
        {
            int GroupId = GetGroupIdOnCode(RefGrpCode);

    
            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("UspGroupDetail");
            Db.AddInParameter(cmd, "@QryType", DbType.Int16, 1);
            Db.AddInParameter(cmd, "@GrpId", DbType.Int32, GroupId);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToString((ds.Tables[0].Rows[0])[0]);
                }
            }
            return "";
        }

        /// <summary>
        /// The reverse of GetGroupCodeonRefCode: the code becomes an id through GetGroupId, then
        /// query type 2 returns the reference code, or "".
        /// </summary>
        public string GetGroupRefCodeonCode(string GrpCode)
        {
            int GroupId = GetGroupId(GrpCode);

            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("UspGroupDetail");
            Db.AddInParameter(cmd, "@QryType", DbType.Int16, 2);
            Db.AddInParameter(cmd, "@GrpId", DbType.Int32, GroupId);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToString((ds.Tables[0].Rows[0])[0]);
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }


        }

        /// <summary>
        /// Turns the reference code into an id, then query type 3 returns the group name, or "".
        /// </summary>
        public string GetGroupNameByRefCode(string GrpRefCode)
        {
            int GroupId = GetGroupIdOnCode(GrpRefCode);


            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("UspGroupDetail");
            Db.AddInParameter(cmd, "@QryType", DbType.Int16, 3);
            Db.AddInParameter(cmd, "@GrpId", DbType.Int32, GroupId);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return Convert.ToString((ds.Tables[0].Rows[0])[0]);
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }


        }


        /// <summary>
        /// Returns an open reader of the user's groups, which the caller must close. UserId is sent
        /// as a string here.
        /// </summary>
        public IDataReader GetGroupList(string UserId)
        {
            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("UspRSelectParty");
            Db.AddInParameter(cmd, "@QryType", DbType.String, "SelectGroup");
            Db.AddInParameter(cmd, "@UserId", DbType.String, UserId);
            return Db.ExecuteReader(cmd);

        }

        /// <summary>
        /// Quotes a comma-separated group list the same way as GetClientAddres, so "G1,G2" becomes
        /// "'G1','G2'".
        /// </summary>
        public DataTable GetGroupAddress(string GrpNo, string UserId)
        {
            DataSet ds;
            DbCommand cmd;


            cmd = Db.GetStoredProcCommand("UspGroupMaster");
            Db.AddInParameter(cmd, "@userid", DbType.Int32, UserId);

            string[] GrpGrpNo = GrpNo.Split(',');
            GrpNo = "";
            int i;
            for (i = 0; i < GrpGrpNo.Length - 1; i++)
            {
                GrpNo = GrpNo + "'" + GrpGrpNo[i].ToString() + "'" + ",";
            }
            GrpNo = GrpNo + "'" + GrpGrpNo[i].ToString() + "'";
            Db.AddInParameter(cmd, "@GrpnoLst", DbType.String, GrpNo);
            Db.AddInParameter(cmd, "@assid", DbType.String, CoUserSettings.UserAssociationId);
            // The all-groups query is chosen only when the quoted list equals 'All' exactly, so
            // the check is case-sensitive: "All" matches and "ALL" does not.
            if (GrpNo.Equals("'All'"))
            {
                Db.AddInParameter(cmd, "@QryType", DbType.String, "GetGroupAddressAll");
            }
            else
            {
                Db.AddInParameter(cmd, "@QryType", DbType.String, "GetGroupAddress");
            }
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds != null)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns every client row of the group, or null when no table comes back.
        /// </summary>
        public DataTable GetAllGroupClient(string GroupCode)
        {
            DbCommand cmd;
            cmd = Db.GetStoredProcCommand("UspGroupMaster");
            Db.AddInParameter(cmd, "@QryType", DbType.String, "GetGroupClient");
            Db.AddInParameter(cmd, "@GRPNO", DbType.String, GroupCode);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(Db, cmd);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Sends one message to MailTo with the given subject and body, formatted as HTML when
        /// IsHtmlFormat is true. It goes over an SSL SMTP connection with a fixed sender, reply-to
        /// and login. An invalid MailTo throws FormatException from MailAddress before anything is
        /// sent.
        /// </summary>
        public void sendmail(string MailTo, string Subject, string TextMessage, bool IsHtmlFormat)
        {
            string EmailTo = MailTo;

            System.Net.Mail.MailAddress EmailFrom = new System.Net.Mail.MailAddress("support@taxdesk.example", "TaxDesk");
            System.Net.Mail.MailAddress to = new System.Net.Mail.MailAddress(EmailTo);
            System.Net.Mail.MailMessage Email = new System.Net.Mail.MailMessage(EmailFrom, to);
            Email.Subject = Subject;
            Email.IsBodyHtml = IsHtmlFormat;
            Email.Body = TextMessage;
            Email.ReplyTo = new System.Net.Mail.MailAddress("support@taxdesk.example", "TaxDesk");

            System.Net.NetworkCredential Credentials = new System.Net.NetworkCredential("mail@taxdesk.example", "<SMTP_PASSWORD>");
            System.Net.Mail.SmtpClient sc = new System.Net.Mail.SmtpClient("smtp.gmail.com");
            sc.UseDefaultCredentials = false;
            sc.Credentials = Credentials;
            sc.EnableSsl = true;

            // The finally block disposes the client and the message even when Send throws; the
            // exception still reaches the caller.
            try
            {
                sc.Send(Email);
            }
            finally
            {
                sc.Dispose();
                Email.Dispose();
            }
        }

        public DataSet ReturnDistrictList(int StateId)
        {
            // Passes query type 1 and the state id under the names in the '~' list and casts the
            // result to a DataSet.
            DataSet ds = (DataSet)new GF(0).ExecuteSP(GF.RetType.DtSet, "usp_Mst_DistrictList", "@QryType~@StateId", new object[] { DbType.Int16, 1, 0, DbType.Int16, StateId, 0 });
            return ds;
        }


        /// <summary>
        /// Builds a new Function, whose SoftId 0 connection is its common database handle, and
        /// returns the RetValue column of the first row as a Boolean. Reading Rows[0] throws when
        /// no row comes back.
        /// </summary>
        public bool CompareVersion(int DatabaseVersion, int TemplateVersion)
        {
            Database Db1 = new Function().GetDatabaseConnection(0, 0);
            DbCommand cmd;
            cmd = Db1.GetStoredProcCommand("UspVersion");
            Db1.AddInParameter(cmd, "@DatabaseVersion", DbType.Int32, DatabaseVersion);
            Db1.AddInParameter(cmd, "@TemplateVersion", DbType.Int32, TemplateVersion);
            return Convert.ToBoolean(Db1.ExecuteDataSet(cmd).Tables[0].Rows[0]["RetValue"]);
        }


    }
}
