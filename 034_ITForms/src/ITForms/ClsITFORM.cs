/*
 * Builds display strings and HTML for the forms layer from client data. One pair of methods wraps
 * a byte array as base64 inside an OBJECT tag; the rest look up a client's address, ward,
 * signatory or database status. The address methods share one pattern: they open a reader through
 * CalriMex.Pridedor.GetClientDetailAddress, use at most its first row, build a string from trimmed
 * columns and close the reader. Two of them join non-blank parts with commas, two emit fixed
 * tilde-separated fields, and the ward and signatory lookups query tblpm through a connection
 * chosen by the session's ITAssYear value, so they need an active HTTP session.
 */
using System;
using System.Text;
using System.Data;
using System.Xml.XPath;
using System.Web;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace ITForms
{
    /// <summary>
    /// Holder of static helpers only; the constructor does nothing and no method reads instance
    /// state, so callers never need an instance.
    /// </summary>
    public class ClsITFORM
    {
        public ClsITFORM()
        {

        }

        /// <summary>
        /// Convenience overload that passes an empty replacement string, so the output carries only
        /// the b64code PARAM and no replacement PARAM.
        /// </summary>
        public static string GetObjectHTML(byte[] srcBT)
        {
            string replaces = "";
            string ReturnT = "";
            ReturnT = ITForms.ClsITFORM.GetObjectHTML(srcBT, replaces);
            return ReturnT;
        }
        /// <summary>
        /// Emits an OBJECT element sized to fill its container, with srcBT base64-encoded into a
        /// b64code PARAM; a non-empty replaces adds a second PARAM holding that text, also
        /// base64-encoded. For example, srcBT {1,2,3} gives VALUE="AQID". A null srcBT makes
        /// ToBase64String throw ArgumentNullException, and a null replaces throws at the Equals
        /// call.
        /// </summary>
        public static string GetObjectHTML(byte[] srcBT, string replaces)
        {
            string STR;
            string B64CODE = "";
            string B64CODE_Rplace;
            string x = "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\">";
            B64CODE = System.Convert.ToBase64String(srcBT);
            if (replaces.Equals(string.Empty))
            {
                STR = x + "<PARAM NAME=\"b64code\" VALUE=\"" + B64CODE + "\">" + "</OBJECT>";
            }
            else
            {
                // The replacement text is turned into bytes with the machine's default code page
                // rather than a fixed encoding, so non-ASCII text can encode differently per
                // machine; ASCII "ab" always gives "YWI=".
                byte[] byteArray = System.Text.Encoding.Default.GetBytes(replaces);
                B64CODE_Rplace = System.Convert.ToBase64String(byteArray);

                STR = x + "<PARAM NAME=\"b64code\" " + "VALUE=\"" + B64CODE + "\">" + "<PARAM NAME=\"replacement\" " + "VALUE=\"" + B64CODE_Rplace + "\"> " + "</OBJECT>";
            }
            return STR;
        }
        /// <summary>
        /// Returns a one-line address for the client's address at AddrCode, with grid id 0. Each
        /// column from flatno through pin is trimmed and appended only if non-blank, and ", " is
        /// inserted only once something has been written, so blank parts leave no empty separators.
        /// Example: hno "12", street "MG Road", pin "400001", all others blank, gives "12, MG Road,
        /// 400001". With no row the result is empty.
        /// </summary>
        public static String GetAddressDetailByCode(string ClintId, int AddrCode)
        {

            string GridId = "0";
            string AddCode = AddrCode.ToString();
            DataSet DstView = new DataSet();
            CalriMex.Pridedor CGenFunction = new CalriMex.Pridedor();
            IDataReader IDReaderView = CGenFunction.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(GridId), Convert.ToInt32(AddCode), true);
            string ResultAssesDet = "";

            // Only the first row is used; any further rows the reader holds are ignored.
            if (IDReaderView.Read())
            {
                // The first non-blank part is appended with no separator; each later line repeats
                // the same Length test so the comma only appears between parts.
                if (((IDataRecord)IDReaderView)["flatno"].ToString().Trim() != "") ResultAssesDet += ((IDataRecord)IDReaderView)["flatno"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["hno"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["hno"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["hno"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["bunm"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["bunm"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["bunm"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["street"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["street"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["street"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["area"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["area"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["area"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["postoffice"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["postoffice"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["postoffice"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["taluka"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["taluka"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["taluka"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["city"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["city"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["city"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["district"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["district"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["district"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["state"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["state"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["state"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["pin"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["pin"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["pin"].ToString().Trim();
            }
            // Closing here releases the reader whether or not a row was found, before the string
            // is returned.
            IDReaderView.Close();
            return ResultAssesDet;
        }
        /// <summary>
        /// Same comma join as GetAddressDetailByCode, but the caller's AddrId is passed where that
        /// method fixes 0, so a specific address record can be selected.
        /// </summary>
        public static String GetAddressDetailByIdAndCode(string ClintId, int AddrCode, int AddrId)
        {
            string AddCode = AddrCode.ToString();
            DataSet DstView = new DataSet();
            CalriMex.Pridedor CGenFunction = new CalriMex.Pridedor();
            IDataReader IDReaderView = CGenFunction.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(AddrId), Convert.ToInt32(AddCode), true);
            string ResultAssesDet = "";

            if (IDReaderView.Read())
            {
                if (((IDataRecord)IDReaderView)["flatno"].ToString().Trim() != "") ResultAssesDet += ((IDataRecord)IDReaderView)["flatno"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["hno"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["hno"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["hno"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["bunm"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["bunm"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["bunm"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["street"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["street"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["street"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["area"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["area"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["area"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["postoffice"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["postoffice"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["postoffice"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["taluka"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["taluka"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["taluka"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["city"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["city"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["city"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["district"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["district"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["district"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["state"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["state"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["state"].ToString().Trim();
                if (((IDataRecord)IDReaderView)["pin"].ToString().Trim() != "") if (ResultAssesDet.Length > 0) ResultAssesDet = ResultAssesDet + ", " + ((IDataRecord)IDReaderView)["pin"].ToString().Trim(); else ResultAssesDet += ((IDataRecord)IDReaderView)["pin"].ToString().Trim();
            }
            IDReaderView.Close();
            return ResultAssesDet;
        }
        /// <summary>
        /// Returns the address as tilde-terminated fields for splitting by position: flatno, hno
        /// and bunm space-joined; street; area; city; district; Phone1 and Phone2 space-joined;
        /// Mobile; Fax; MailId1 and MailId2 space-joined. Blank columns are kept as empty fields,
        /// so a row with only city "Pune" gives "  ~~~Pune~~ ~~~ ~", nine tildes in all.
        /// </summary>
        public static String GetAddressDetailByCodeWithTild(string ClintId, int AddrCode)
        {
            string GridId = "0";
            string AddCode = AddrCode.ToString();
            DataSet DstView = new DataSet();
            CalriMex.Pridedor CGenFunction = new CalriMex.Pridedor();
            IDataReader IDReaderView = CGenFunction.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(GridId), Convert.ToInt32(AddCode), true);
            string ResultAssesDet = "";

            if (IDReaderView.Read())
            {
                ResultAssesDet += ((IDataRecord)IDReaderView)["flatno"].ToString().Trim() + " " + ((IDataRecord)IDReaderView)["hno"].ToString().Trim() + " " + ((IDataRecord)IDReaderView)["bunm"].ToString().Trim() + "~";
                ResultAssesDet = ResultAssesDet + ((IDataRecord)IDReaderView)["street"].ToString().Trim() + "~";
                ResultAssesDet = ResultAssesDet + ((IDataRecord)IDReaderView)["area"].ToString().Trim() + "~";
                ResultAssesDet = ResultAssesDet + ((IDataRecord)IDReaderView)["city"].ToString().Trim() + "~";
                ResultAssesDet = ResultAssesDet + ((IDataRecord)IDReaderView)["district"].ToString().Trim() + "~";
                ResultAssesDet = ResultAssesDet + ((IDataRecord)IDReaderView)["Phone1"].ToString().Trim() + " " + ((IDataRecord)IDReaderView)["Phone2"].ToString().Trim() + "~";
                ResultAssesDet = ResultAssesDet + ((IDataRecord)IDReaderView)["Mobile"].ToString().Trim() + "~";
                ResultAssesDet = ResultAssesDet + ((IDataRecord)IDReaderView)["Fax"].ToString().Trim() + "~";
                ResultAssesDet = ResultAssesDet + ((IDataRecord)IDReaderView)["MailId1"].ToString().Trim() + " " + ((IDataRecord)IDReaderView)["MailId2"].ToString().Trim() + "~";
            }
            else
            {
                // A missing row yields ten tildes, so splitting on "~" gives eleven empty fields,
                // whereas a found row contains nine tildes.
                ResultAssesDet += "~~~~~~~~~~";
            }
            IDReaderView.Close();
            return ResultAssesDet;
        }
        /// <summary>
        /// Tilde-field variant keyed by AddrId, like GetAddressDetailByIdAndCode, with the same
        /// nine fields as GetAddressDetailByCodeWithTild except that the phone and mail fields are
        /// formatted conditionally rather than space-joined.
        /// </summary>
        public static String GetAddressDetailByIdAndCodeWithTild(string ClintId, int AddrCode, int AddrId)
        {
            string AddCode = AddrCode.ToString();
            DataSet DstView = new DataSet();
            CalriMex.Pridedor CGenFunction = new CalriMex.Pridedor();
            IDataReader IDReaderView = CGenFunction.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(AddrId), Convert.ToInt32(AddCode), true);
            string ResultAssesDet = "";

            if (IDReaderView.Read())
            {
                ResultAssesDet += ((IDataRecord)IDReaderView)["flatno"].ToString().Trim() + " " + ((IDataRecord)IDReaderView)["hno"].ToString().Trim() + " " + ((IDataRecord)IDReaderView)["bunm"].ToString().Trim() + "~";
                ResultAssesDet = ResultAssesDet + ((IDataRecord)IDReaderView)["street"].ToString().Trim() + "~";
                ResultAssesDet = ResultAssesDet + ((IDataRecord)IDReaderView)["area"].ToString().Trim() + "~";
                ResultAssesDet = ResultAssesDet + ((IDataRecord)IDReaderView)["city"].ToString().Trim() + "~";
                ResultAssesDet = ResultAssesDet + ((IDataRecord)IDReaderView)["district"].ToString().Trim() + "~";
                // Phone field: a non-blank STD code is bracketed first, then Phone1 with a
                // trailing space, then Phone2 after ", " when anything precedes it. Example: STD
                // "022", Phone1 "2345", Phone2 "6789" gives "[ 022] 2345 , 6789~".
                string Phone = "";
                if (((IDataRecord)IDReaderView)["STD"].ToString().Trim() != "") Phone = "[ " + ((IDataRecord)IDReaderView)["STD"].ToString().Trim() + "] ";
                if (((IDataRecord)IDReaderView)["Phone1"].ToString().Trim() != "") Phone = Phone + ((IDataRecord)IDReaderView)["Phone1"].ToString().Trim() + " ";
                // The first else pairs with the inner Length test and the second with the outer
                // Phone2 test, so a blank Phone2 still closes the field; every path through this
                // line appends exactly one "~".
                if (((IDataRecord)IDReaderView)["Phone2"].ToString().Trim() != "") if (Phone.Length > 0) Phone = Phone + ", " + ((IDataRecord)IDReaderView)["Phone2"].ToString().Trim() + "~"; else Phone = ((IDataRecord)IDReaderView)["Phone2"].ToString().Trim() + "~"; else Phone += "~";
                ResultAssesDet += Phone;
                ResultAssesDet = ResultAssesDet + ((IDataRecord)IDReaderView)["Mobile"].ToString().Trim() + "~";
                ResultAssesDet = ResultAssesDet + ((IDataRecord)IDReaderView)["Fax"].ToString().Trim() + "~";
                // Phone is reused as the buffer for the mail field with the same else pairing:
                // MailId1 "a@x" and MailId2 "b@y" give "a@x , b@y~", and both blank give just "~".
                Phone = "";
                if (((IDataRecord)IDReaderView)["MailId1"].ToString().Trim() != "") Phone = ((IDataRecord)IDReaderView)["MailId1"].ToString().Trim() + " ";
                if (((IDataRecord)IDReaderView)["MailId2"].ToString().Trim() != "") if (Phone.Length > 0) Phone = Phone + ", " + ((IDataRecord)IDReaderView)["MailId2"].ToString().Trim() + "~"; else Phone = ((IDataRecord)IDReaderView)["MailId2"].ToString().Trim() + "~"; else Phone += "~";
                ResultAssesDet += Phone;
            }
            else
            {
                ResultAssesDet += "~~~~~~~~~~";
            }
            IDReaderView.Close();
            return ResultAssesDet;
        }
        /// <summary>
        /// Returns only the trimmed city of the address at AddrCode with grid id 0; empty when
        /// there is no row or the city is blank.
        /// </summary>
        public static String GetCityByCode(string ClintId, int AddrCode)
        {
            string GridId = "0";
            string AddCode = AddrCode.ToString();
            DataSet DstView = new DataSet();
            CalriMex.Pridedor CGenFunction = new CalriMex.Pridedor();
            IDataReader IDReaderView = CGenFunction.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(GridId), Convert.ToInt32(AddCode), true);
            string ResultAssesDet = "";

            if (IDReaderView.Read())
            {
                if (((IDataRecord)IDReaderView)["city"].ToString().Trim() != "") ResultAssesDet += ((IDataRecord)IDReaderView)["city"].ToString().Trim();
            }
            IDReaderView.Close();
            return ResultAssesDet;
        }
        /// <summary>
        /// Resolves a ward string in two stages. tblpm is read first and formatted as WARD, space,
        /// RANGE and WDNO in parentheses, e.g. "W1 R2(5)". Because the parentheses are always
        /// present, any tblpm row leaves SWard non-empty after trimming, so the fallback to
        /// GetWardRow with the address parts runs only when tblpm has no row for the client.
        /// </summary>
        public static String GetWardByCode(string ClintId, int AddrCode)
        {
            string GridId = "0";
            string SWard = "";
            string AddCode = AddrCode.ToString();
            DataRow drs = null;
            DataSet DstView = new DataSet();
            CalriMex.Function.Function fnt = new CalriMex.Function.Function();
            // The connection is picked by the session's ITAssYear value; with no current
            // HttpContext or no such key, the ToString call throws, and a non-numeric value makes
            // Convert.ToInt32 throw FormatException.
            CalriMex.CommFunctions.dataConnSQL DCs = new CalriMex.CommFunctions.dataConnSQL((int)CalriMex.CommFunctions.sSoftwares.All, Convert.ToInt32(System.Web.HttpContext.Current.Session["ITAssYear"].ToString()));
            // The client id is placed inside the SQL string literal with each single quote
            // doubled, and a null id becomes an empty string.
            DstView = DCs.FillDataset("Select * from tblpm where clientid='" + (ClintId ?? "").Replace("'", "''") + "' ", CommandType.Text);
            if (DstView.Tables[0].Rows.Count > 0)
            {
                SWard = DstView.Tables[0].Rows[0]["WARD"].ToString() + " " + DstView.Tables[0].Rows[0]["RANGE"].ToString() + "(" + DstView.Tables[0].Rows[0]["WDNO"].ToString() + ")";
            }
            CalriMex.Pridedor CGenFunction = new CalriMex.Pridedor();
            IDataReader IDReaderView = CGenFunction.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(GridId), Convert.ToInt32(AddCode), true);
            if (IDReaderView.Read())
            {
                // GetWardRow receives street, area, city, district, state and pin in that order,
                // all trimmed.
                if (SWard.ToString().Trim().Length <= 0)
                    drs = fnt.GetWardRow(((IDataRecord)IDReaderView)["street"].ToString().Trim(), ((IDataRecord)IDReaderView)["area"].ToString().Trim(), ((IDataRecord)IDReaderView)["city"].ToString().Trim(), ((IDataRecord)IDReaderView)["district"].ToString().Trim(), ((IDataRecord)IDReaderView)["state"].ToString().Trim(),((IDataRecord)IDReaderView)["pin"].ToString().Trim());
            }
            IDReaderView.Close();
            // drs stays null when tblpm supplied the ward, no address row came back, or GetWardRow
            // found nothing; SWard is then returned as it is. Otherwise the row's column at index
            // 10 becomes the result.
            if (drs != null)
                SWard = drs[10] != null ? drs[10].ToString() : "";
            return SWard;
        }
        /// <summary>
        /// Returns SignName when Typ is 0 and SignDesignation for any other value, taken from the
        /// client's first tblpm row, or empty when the client has no row. Like GetWardByCode it
        /// depends on the session's ITAssYear value for its connection.
        /// </summary>
        public static String GetSignInfoByCode(string ClintId, int Typ)
        {
            string ResultAssesDet = "";
            DataSet DstView = new DataSet();
            CalriMex.CommFunctions.dataConnSQL DCs = new CalriMex.CommFunctions.dataConnSQL((int)CalriMex.CommFunctions.sSoftwares.All, Convert.ToInt32(System.Web.HttpContext.Current.Session["ITAssYear"].ToString()));
            DstView = DCs.FillDataset("Select * from tblpm where clientid='" + (ClintId ?? "").Replace("'", "''") + "' ", CommandType.Text);
            if (DstView.Tables[0].Rows.Count > 0)
            {
                if (Typ == 0)
                    ResultAssesDet = DstView.Tables[0].Rows[0]["SignName"].ToString();
                else
                    ResultAssesDet = DstView.Tables[0].Rows[0]["SignDesignation"].ToString();
            }

            return ResultAssesDet;
        }
        /// <summary>
        /// Fetches the client's address table and adds an AddressId_Type column filled row by row
        /// from the trimmed "Address of" value. If the returned table already had a column of that
        /// name, Columns.Add would throw DuplicateNameException.
        /// </summary>
        public static DataTable FillAddressDetail(string ClintId)
        {
            CalriMex.Function.Function CGenFunction = new CalriMex.Function.Function();
            DataTable DBT_BilClient = CGenFunction.GetClientMultiAdd(ClintId);
            DBT_BilClient.Columns.Add("AddressId_Type");
            for (int i = 0; i < DBT_BilClient.Rows.Count; i++) DBT_BilClient.Rows[i]["AddressId_Type"] = DBT_BilClient.Rows[i]["Address of"].ToString().Trim();
            return DBT_BilClient;
        }
        /// <summary>
        /// Calls stored procedure usp_co_AppDatabase with query type 5 for the given year and
        /// software id, and returns the first cell of the first row parsed as a boolean; no row
        /// returns false. The cell text must read True or False, since Convert.ToBoolean on text
        /// such as "1" throws FormatException.
        /// </summary>
        public static bool IsDataBaseExist(int Ayear, int swid)
        {

            CalriMex.Function.Function FBassFun = new CalriMex.Function.Function();
            Microsoft.Practices.EnterpriseLibrary.Data.Database BDatabase = FBassFun.GetDatabaseConnection(0, 0);
            System.Data.Common.DbCommand dbCommand = BDatabase.GetStoredProcCommand("usp_co_AppDatabase");
            BDatabase.AddInParameter(dbCommand, "@SwYear", System.Data.DbType.Int32, Ayear);
            BDatabase.AddInParameter(dbCommand, "@SwId", System.Data.DbType.Int32, swid);
            BDatabase.AddInParameter(dbCommand, "@QType", System.Data.DbType.Int32, 5);
            DataSet DSTyear = BDatabase.ExecuteDataSet(dbCommand);
            if (DSTyear.Tables[0].Rows.Count > 0)
            {
                return Convert.ToBoolean(DSTyear.Tables[0].Rows[0][0].ToString());
            }
            return false;
        }
        /// <summary>
        /// Builds a one-line address from the single row returned for this address id and party
        /// code, in the order bunm, area, city, district, state, pin. A blank district falls back
        /// to the city, so the city can appear twice: bunm "Tower", city "Pune", pin "411001" gives
        /// "Tower, Pune, Pune, 411001". A null row yields an empty string.
        /// </summary>
        public static String GetAddressByAddrID(int addressid, string HdnPartyCode)
        {
            String sAddr = "";
            String sAddr1 = "", sArea = "", sState = "", sCity = "", sDist = "", sPin = "";

            CalriMex.Pridedor CGenFunction = new CalriMex.Pridedor();
            DataRow Filld = CGenFunction.GetClientDetailAddressDro("Address", HdnPartyCode, addressid, 0);
            if (Filld  != null)
            {
                // Bunm and area keep their untrimmed text when non-blank, while city, district,
                // pin and state are stored trimmed.
                if (Filld["Bunm"].ToString().Trim() != "") sAddr1 = Filld["Bunm"].ToString(); else sAddr1 = "";
                if (Filld["area"].ToString().Trim() != "") sArea = Filld["area"].ToString(); else sArea = "" ;
                if (Filld["city"].ToString().Trim() != "") sCity = Filld["city"].ToString().Trim(); else sCity = "" ;
                if (Filld["district"].ToString().Trim() != "") sDist = Filld["district"].ToString().Trim(); else sDist = sCity;
                if (Filld["pin"].ToString().Trim() != "") sPin = Filld["pin"].ToString().Trim(); else sPin = "";
                if (Filld["state"].ToString().Trim() != "")  sState = Filld["state"].ToString().Trim();  else sState = "";
            }
            // Parts are joined in order, with ", " inserted only after the first non-empty part,
            // so blank parts leave no stray separators.
            sAddr = sAddr1;
            if (sArea.Length > 0) if (sAddr.Length > 0) sAddr = sAddr + ", " + sArea; else sAddr = sArea;
            if (sCity.Length > 0) if (sAddr.Length > 0) sAddr = sAddr + ", " + sCity; else sAddr = sCity;
            if (sDist.Length > 0) if (sAddr.Length > 0) sAddr = sAddr + ", " + sDist; else sAddr = sDist;
            if (sState.Length > 0) if (sAddr.Length > 0) sAddr = sAddr + ", " + sState; else sAddr = sState;
            if (sPin.Length > 0) if (sAddr.Length > 0) sAddr = sAddr + ", " + sPin; else sAddr = sPin;
            
            return sAddr;
        }

    }

  
   
}
