/*
 * Turns income-tax return data held in three shapes into DataTable rows: a DataSet already in
 * resultSet, an XML document searched with the nsmgr namespace manager, and a JSON document
 * queried by path. The XML helpers share state: Seek or SeekITR7 sets parentXmlNode first, and
 * SetAnnexure, SetAnnexureSHAL and SetFromXPath then resolve their relative paths beneath that
 * node, writing DBNull or doing nothing when it is null. The JSON builders create empty tables
 * with GetTableStructure, read values through get_jtoken and get_jprop_value, and fill rows
 * through the shared dr member. ToDecimal, ToSqlDate and XML2SQLDate normalise numbers and dates,
 * while Ds2Json and ReadnGetPostString move data between a DataSet, a JSON string and an HTTP
 * request body.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;

using CalriMex;
using Ionic.Zip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using MySql.Data.MySqlClient;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {

        #region For XML Parsing Purpose

        /// <summary>
        /// Passes a null Filter, so the value comes from the first row of the source table.
        /// </summary>
        private void SetFromDataSet(DataRow Row, String DestinationFieldName, String SourceTableName, String SourceFieldName)
        {
            SetFromDataSet(Row, DestinationFieldName, SourceTableName, SourceFieldName, null);
        }

        /// <summary>
        /// Copies one value from resultSet[SourceTableName] into Row[DestinationFieldName]. Both
        /// names may carry an "ITRForm:" prefix. Replace removes every occurrence of the prefix,
        /// not only the leading one. A non-empty Filter picks the first row of the filtered view.
        /// Without a filter, Rows[0] is used. A missing table, column or matching row stores
        /// DBNull. For example, Filter "Code = 5" with no such row stores DBNull.
        /// </summary>
        private void SetFromDataSet(DataRow Row, String DestinationFieldName, String SourceTableName, String SourceFieldName, String Filter)
        {
            if (SourceTableName.StartsWith("ITRForm:")) SourceTableName = SourceTableName.Replace("ITRForm:", "");
            if (SourceFieldName.StartsWith("ITRForm:")) SourceFieldName = SourceFieldName.Replace("ITRForm:", "");
            object result = null;
            if (resultSet.Tables.Contains(SourceTableName) && resultSet.Tables[SourceTableName].Columns.Contains(SourceFieldName))
            {
                if (!String.IsNullOrEmpty(Filter))
                {
                    // The filter is set on the table's shared DefaultView and stays on it after
                    // the method returns.
                    DataView sdv = resultSet.Tables[SourceTableName].DefaultView;
                    sdv.RowFilter = Filter;
                    if (sdv.Count > 0)
                        result = sdv[0][SourceFieldName];
                }
                else if (resultSet.Tables[SourceTableName].Rows.Count > 0)
                    result = resultSet.Tables[SourceTableName].Rows[0][SourceFieldName];
            }
            // A missing value (null) and a database null are treated the same, so the destination
            // column must allow DBNull.
            if (result == null || result == DBNull.Value)
            {
                Row[DestinationFieldName] = DBNull.Value;
                return;
            }
            switch (SourceFieldName)
            {
                // "AnyCompPaidToNonRes" is stored as a flag: "Y" gives 1 and any other text gives
                // 0. The cast expects the source column to hold strings.
                case "AnyCompPaidToNonRes":
                    result = (String)result == "Y" ? 1 : 0;
                    break;
            }
            // Empty text is stored as the number 0, not as an empty string. Whitespace-only text
            // does not equal "" and is stored unchanged.
            result = result.ToString() == "" ? 0 : result;
            Row[DestinationFieldName] = result;
        }

        #endregion

        #region For XML SHAL Parsing Purpose

        /// <summary>
        /// Every "/" becomes "/d:", so "/PartA/Gen" becomes "./c:ITR6/d:PartA/d:Gen". XPath is
        /// therefore expected to start with "/". The c and d prefixes must already be registered in
        /// nsmgr. The match, or null, becomes the base node for the later Set* calls.
        /// </summary>
        private void Seek(String XPath)
        {
            XPath = XPath.Replace("/", "/d:");
            XPath = "./c:ITR6" + XPath;
            parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode(XPath, nsmgr);
        }

        /// <summary>
        /// Works like Seek, but the path is rooted at the ITR7 element instead of ITR6.
        /// </summary>
        private void SeekITR7(String XPath)
        {
            XPath = XPath.Replace("/", "/d:");
            XPath = "./c:ITR7" + XPath;
            parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode(XPath, nsmgr);
        }

        /// <summary>
        /// Adds one row to AnnexureTable for each node matching d:XPath under parentXmlNode,
        /// stamping every row with the same HeadId and Caption. TagColList is read in pairs, child
        /// tag then destination column, so it needs an even count. For example, ("Name",
        /// "PartyName", "StateCode", "State") fills two columns. A missing child leaves its column
        /// at the table default.
        /// </summary>
        private void SetAnnexure(String XPath, String HeadId, String Caption, DataTable AnnexureTable, params String[] TagColList)
        {
            if (parentXmlNode == null)
                return;
            XmlNodeList NodeList;
            NodeList = parentXmlNode.SelectNodes("d:" + XPath, nsmgr);
            foreach (XmlNode xn in NodeList)
            {
                DataRow row = AnnexureTable.NewRow();
                row["HeadId"] = HeadId;
                row["Caption"] = Caption;
                for (int i = 0; i < TagColList.Length; i = i + 2)
                {
                    XmlNode xntemp;
                    xntemp = xn.SelectSingleNode("d:" + TagColList[i], nsmgr);
                    if (xntemp != null)
                    {
                        // A child whose name ends in "StateCode" is parsed as a 16-bit integer and
                        // replaced by the state name from the lookup. Empty text leaves the column
                        // untouched. Non-numeric text makes Convert.ToInt16 throw.
                        if (xntemp.Name.EndsWith("StateCode"))
                        {
                            if (!String.IsNullOrEmpty(xntemp.InnerText))
                            {
                                row[TagColList[i + 1]] = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt16(xntemp.InnerText));
                            }
                        }
                        else
                        {
                            row[TagColList[i + 1]] = xntemp.InnerText;
                        }
                    }
                }
                // The row is added even when none of the listed children were found.
                AnnexureTable.Rows.Add(row);
            }
        }

        private void SetAnnexureSHAL(String XPath, string AnnexType, DataTable AnnexureTable, params String[] TagColList)
        {
            if (parentXmlNode == null)
                return;
            XmlNodeList NodeList;
            NodeList = parentXmlNode.SelectNodes("d:" + XPath, nsmgr);
            foreach (XmlNode xn in NodeList)
            {
                DataRow row = AnnexureTable.NewRow();
                row["AnnexType"] = AnnexType;
                for (int i = 0; i < TagColList.Length; i = i + 2)
                {
                    String tagName = TagColList[i];
                    bool regEx = tagName.StartsWith("@");
                    if (regEx) tagName = tagName.Substring(1);
                    XmlNode xntemp;
                    xntemp = xn.SelectSingleNode("d:" + tagName, nsmgr);
                    if (xntemp != null && !String.IsNullOrEmpty(xntemp.InnerText.Trim()))
                    {
                        if (regEx)
                        {
                            // When XML2SQLDate returns null for a match, the match is replaced by
                            // nothing. If the text was a single unparseable date, or one in 1900
                            // or earlier, newValue is empty and the column stays unset.
                            String newValue = XMLDateRegex.Replace(xntemp.InnerText, new MatchEvaluator(XML2SQLDate));
                            if (!String.IsNullOrEmpty(newValue))
                                row[TagColList[i + 1]] = newValue;
                        }
                        else
                        {
                            row[TagColList[i + 1]] = xntemp.InnerText;
                        }
                    }
                }
                AnnexureTable.Rows.Add(row);
            }
        }

        /// <summary>
        /// Reads one child of parentXmlNode into Row[DestinationFieldName]. No base node or no
        /// matching child gives DBNull. The flag field maps "Y" to 1 and anything else to 0. Empty
        /// text gives 0. Any other text is stored as it is.
        /// </summary>
        private void SetFromXPath(DataRow Row, String DestinationFieldName, String XPath)
        {
            if (parentXmlNode == null)
            {
                Row[DestinationFieldName] = DBNull.Value;
                return;
            }
            XmlNode xn = parentXmlNode.SelectSingleNode("d:" + XPath, nsmgr);
            if (xn == null)
            {
                Row[DestinationFieldName] = DBNull.Value;
                return;
            }
            if (XPath == "AnyCompPaidToNonRes")
            {
                Row[DestinationFieldName] = xn.InnerText == "Y" ? 1 : 0;
                return;
            }
            if (xn.InnerText == "")
            {
                Row[DestinationFieldName] = 0;
                return;
            }
            Row[DestinationFieldName] = xn.InnerText;
        }

        /// <summary>
        /// A null node gives DBNull. Unlike SetFromXPath, empty text is kept as an empty string
        /// rather than turned into 0.
        /// </summary>
        private void SetNodeText(XmlNode Node, DataRow Row, String DestinationFieldName)
        {
            if (Node == null)
            {
                Row[DestinationFieldName] = DBNull.Value;
                return;
            }
            Row[DestinationFieldName] = Node.InnerText;
        }


        #endregion

        /// <summary>
        /// Works on the string form of Input, and concatenating null with "" yields "". TryParse
        /// uses the current culture and sets output to 0 on failure. So "12.5" returns 12.5, while
        /// "abc" or null returns 0.
        /// </summary>
        decimal ToDecimal(object Input)
        {
            Decimal output;
            output = 0;
            Decimal.TryParse(Input + "", out output);
            return output;
        }

        /// <summary>
        /// Returns null on any exception. That includes null input, where ToString throws, text
        /// shorter than three characters, and text that matches none of the formats. For example,
        /// "05/04/2023 10:30:00" has a space at index 10, so it is cut to "05/04/2023". That has
        /// "/" as its third character and parses with "dd/MM/yyyy" to 5 April 2023.
        /// </summary>
        public static DateTime? ToSqlDate(object ivalue)
        {
            DateTime? D = null;
            try
            {
                if (ivalue.ToString().Trim().Length >= 10 && !(ivalue.ToString().Length > 10 && char.IsDigit(ivalue.ToString()[10])))
                {
                    // Unless the eleventh character is a digit, only the first ten characters are
                    // kept, so "2023-04-01T00:00:00" becomes "2023-04-01" before matching the
                    // date-only formats below.
                    ivalue = ivalue.ToString().Substring(0, 10);
                }
                // The en-US culture makes "MMM" match English month abbreviations, so
                // "05-Apr-2023" parses with "dd-MMM-yyyy".
                System.Globalization.CultureInfo enUS = new System.Globalization.CultureInfo("en-US");
                string[] formats = { "dd/MM/yyyy", "dd/MM/yy", "dd/MMM/yyyy", "MM/dd/yyyy", "yyyy-MM-dd", "dd-MM-yyyy", "dd.MM.yyyy", "dd/MM/yyyy hh:mm:ss", "dd-MMM-yy", "dd-MMM-yyyy" };
                DateTime Dt;
                // Substring(2, 1) throws for text under three characters, and the catch turns that
                // into a null result.
                if (ivalue.ToString().Substring(2, 1) == "/" || ivalue.ToString().Substring(2, 1) == "-" || ivalue.ToString().Substring(2, 1) == ".")
                {
                    Dt = DateTime.ParseExact(ivalue.ToString(), formats, enUS, System.Globalization.DateTimeStyles.None);
                }
                else
                {
                    Dt = DateTime.ParseExact(ivalue.ToString(), formats, enUS, System.Globalization.DateTimeStyles.None);
                }
                D = Dt;
            }
            catch
            {

            }
            return D;
        }

        #region SHLU with four column


        /// <summary>
        /// Copies every row of the "HeldUnlistedEqShrPrYrDtls" table in Ds into a new SHLU table
        /// with the same 14 column names, reading each value through GetColValuedr. If the source
        /// table is absent or has no rows, SHLU is returned with its columns and no rows.
        /// </summary>
        public void GetUnEqShare(DataSet Ds, out DataTable SHLU)
        {
            String[] ColList = { "NameOfCompany", "CompanyType", "PAN", 
                               "OpngBalNumberOfShares", "OpngBalCostOfAcquisition", "ShrAcqDurYrNumberOfShares", 
                                "DateOfSubscrPurchase", "FaceValuePerShare", "IssuePricePerShare", 
                                "PurchasePricePerShare", "ShrTrnfNumberOfShares", "ShrTrnfSaleConsideration", 
                                "ClsngBalNumberOfShares", "ClsngBalCostOfAcquisition" };
            SHLU = GetTableStructure("SHLU", ColList);

            if (Ds.Tables.Contains("HeldUnlistedEqShrPrYrDtls"))
            {
                if (Ds.Tables["HeldUnlistedEqShrPrYrDtls"].Rows.Count > 0)
                {
                    DataTable dtSHLU = Ds.Tables["HeldUnlistedEqShrPrYrDtls"];

                    for (int i = 0; i < dtSHLU.Rows.Count; i++)
                    {
                        DataRow drrow = dtSHLU.Rows[i];

                        // dr is not declared here; it is a member shared with the other table
                        // builders in this class, so each call overwrites it.
                        dr = SHLU.NewRow();
                        dr["NameOfCompany"] = GetColValuedr(dtSHLU, drrow, "NameOfCompany");
                        dr["CompanyType"] = GetColValuedr(dtSHLU, drrow, "CompanyType");
                        dr["PAN"] = GetColValuedr(dtSHLU, drrow, "PAN");
                        dr["OpngBalNumberOfShares"] = GetColValuedr(dtSHLU, drrow, "OpngBalNumberOfShares");
                        dr["OpngBalCostOfAcquisition"] = GetColValuedr(dtSHLU, drrow, "OpngBalCostOfAcquisition");
                        dr["ShrAcqDurYrNumberOfShares"] = GetColValuedr(dtSHLU, drrow, "ShrAcqDurYrNumberOfShares");
                        dr["DateOfSubscrPurchase"] = GetColValuedr(dtSHLU, drrow, "DateOfSubscrPurchase");
                        dr["FaceValuePerShare"] = GetColValuedr(dtSHLU, drrow, "FaceValuePerShare");
                        dr["IssuePricePerShare"] = GetColValuedr(dtSHLU, drrow, "IssuePricePerShare");
                        dr["PurchasePricePerShare"] = GetColValuedr(dtSHLU, drrow, "PurchasePricePerShare");
                        dr["ShrTrnfNumberOfShares"] = GetColValuedr(dtSHLU, drrow, "ShrTrnfNumberOfShares");
                        dr["ShrTrnfSaleConsideration"] = GetColValuedr(dtSHLU, drrow, "ShrTrnfSaleConsideration");
                        dr["ClsngBalNumberOfShares"] = GetColValuedr(dtSHLU, drrow, "ClsngBalNumberOfShares");
                        dr["ClsngBalCostOfAcquisition"] = GetColValuedr(dtSHLU, drrow, "ClsngBalCostOfAcquisition");
                        SHLU.Rows.Add(dr);
                        // AcceptChanges after each add marks the rows Unchanged, so SHLU reports
                        // no pending inserts.
                        SHLU.AcceptChanges();
                    }
                }
            }
        }


        #endregion

        /// <summary>
        /// Serves as the MatchEvaluator for SetAnnexureSHAL. Each match is parsed with the current
        /// culture. A year of 1900 or earlier, or text that cannot be parsed, returns null.
        /// Otherwise the result is formatted "dd-MMM-yyyy". For example, "2023-04-05" becomes
        /// "05-Apr-2023" when the culture's month names are English.
        /// </summary>
        private string XML2SQLDate(Match m)
        {
            DateTime dtTemp = DateTime.Now;
            if (DateTime.TryParse(m.Value, out dtTemp))
            {
                if (dtTemp.Year <= 1900) return null;
                return dtTemp.ToString("dd-MMM-yyyy");
            }
            return null;
        }

        /// <summary>
        /// Json.NET writes each table as a property holding an array of row objects. Null values
        /// are written out explicitly rather than dropped, and no indentation is added.
        /// </summary>
        public string Ds2Json(DataSet DsGSTR)
        {
            var json = new JsonSerializerSettings()
            {
                Formatting = Newtonsoft.Json.Formatting.None,
                NullValueHandling = NullValueHandling.Include,
            };

            return JsonConvert.SerializeObject(DsGSTR, json);
        }

        /// <summary>
        /// Reads the whole request body as text. With the default _deCode of 1 the text is
        /// URL-decoded, so "a%20b+c" becomes "a b c". A value of 0 returns the raw body. Disposing
        /// the reader also disposes Request.InputStream, so the body can be read only once here.
        /// </summary>
        public string ReadnGetPostString(HttpContext contxt, int _deCode = 1)
        {
            string Json = "";

            using (TextReader tr = new StreamReader(contxt.Request.InputStream))
            {
                if (_deCode == 0)
                {
                    Json = tr.ReadToEnd();
                }
                else
                {
                    Json = contxt.Server.UrlDecode(tr.ReadToEnd());
                }
            }
            return Json;
        }

        /// <summary>
        /// Builds a one-row "PM" table of personal details, filing status and verification values.
        /// Each value comes from a recursive JSON path, so the first matching property anywhere in
        /// the document wins.
        /// </summary>
        public DataTable GetPM23(JObject jITR, int formno)
        {
            DataTable Orgn;
            String[] ColList = {"FormName", "Ayear", "FName", "MName", "LName", "Dob", "PAN", "EmpStatus", "Gender", 
                                 "Status", "Ward", "AsseseeRepFlg" , "RepName", "RepCapacity", "RepAddress", 
                                    "RepPAN", "RepAadhaar", "AssesseeVerName", "FatherName", "AssesseeVerPAN" , "AssetOutIndiaFlag",
                                    "ResidentialStatus", "PortugeseCC5A", "CompDirectorPrvYrFlg", "HeldUnlistedEqShrPrYrFlg", "FlagSEC139", 
                                    "FlagSEC139P1", "SEC139A1", "FlagSEC139P2", "SEC139A2", "FlagSEC139P3", "SEC139A3",
                                    "OptingNewTaxRegime", "clauseiv7provisio139i", "clauseiv7provisio139iAmount_1", "clauseiv7provisio139iAmount_2", "clauseiv7provisio139iAmount_3", "clauseiv7provisio139iAmount_4",
                                    "ConditionsResStatus", "NewTaxRegime", "Form10IEDate", "Form10IEAckNo" };

            Orgn = GetTableStructure("PM", ColList);
            DataRow Row = Orgn.NewRow();

            // "$.." searches at any depth. The form element is tried as Form_ITR2, then Form_ITR3,
            // then Form_ITR4, and the first one found supplies FormName and AssessmentYear.
            JToken jITRSub = get_jtoken("$..Form_ITR2");
            if (jITRSub == null) jITRSub = get_jtoken("$..Form_ITR3");
            if (jITRSub == null) jITRSub = get_jtoken("$..Form_ITR4");
            {
                Row["FormName"] = get_jprop_value<String>((JObject)jITRSub, "FormName");
            }

            // The assessment year is kept on the instance in Assyear as well as written into the
            // row.
            Assyear = get_jprop_value<int>((JObject)jITRSub, "AssessmentYear");
            Row["Ayear"] = Assyear;

            Row["FName"] = get_jtoken_value("$..PartA_GEN1.PersonalInfo.AssesseeName.FirstName");
            Row["MName"] = get_jtoken_value("$..PartA_GEN1.PersonalInfo.AssesseeName.MiddleName");
            Row["LName"] = get_jtoken_value("$..PartA_GEN1.PersonalInfo.AssesseeName.SurNameOrOrgName");
            Row["Dob"] = get_jtoken_value("$..PartA_GEN1.PersonalInfo.DOB");
            Row["PAN"] = get_jtoken_value("$..PartA_GEN1.PersonalInfo.PAN");
            Row["Status"] = get_jtoken_value("$..PartA_GEN1.PersonalInfo.Status");
            String Ward = "";
            if (Ward.Length > 40)
                Ward = Ward.Substring(0, 40);
            Row["Ward"] = Ward;

            Row["NewTaxRegime"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.NewTaxRegime");
            Row["OptingNewTaxRegime"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.OptingNewTaxRegime");
            Row["Form10IEDate"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.Form10IEDate");
            Row["Form10IEAckNo"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.Form10IEAckNo");
            Row["AsseseeRepFlg"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.AsseseeRepFlg");
            Row["ResidentialStatus"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.ResidentialStatus");
            Row["ConditionsResStatus"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.ConditionsResStatus");
            Row["PortugeseCC5A"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.PortugeseCC5A");
            Row["CompDirectorPrvYrFlg"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.CompDirectorPrvYrFlg");
            Row["HeldUnlistedEqShrPrYrFlg"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.HeldUnlistedEqShrPrYrFlg");
            Row["FlagSEC139"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.SeventhProvisio139"); //SeventhProvisio139
            Row["FlagSEC139P1"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.DepAmtAggAmtExcd1CrPrYrFlg"); //DepAmtAggAmtExcd1CrPrYrFlg
            Row["SEC139A1"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.AmtSeventhProvisio139i"); //AmtSeventhProvisio139i
            Row["FlagSEC139P2"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.IncrExpAggAmt2LkTrvFrgnCntryFlg");//IncrExpAggAmt2LkTrvFrgnCntryFlg
            Row["SEC139A2"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.AmtSeventhProvisio139ii"); // AmtSeventhProvisio139ii
            Row["FlagSEC139P3"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.IncrExpAggAmt1LkElctrctyPrYrFlg"); // IncrExpAggAmt1LkElctrctyPrYrFlg
            Row["SEC139A3"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.AmtSeventhProvisio139iii"); // AmtSeventhProvisio139iii
            Row["RepName"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.AssesseeRep.RepName");
            Row["RepAddress"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.AssesseeRep.RepAddress");
            Row["RepPAN"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.AssesseeRep.RepPAN");
            Row["RepAadhaar"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.AssesseeRep.RepAadhaar");
            Row["RepCapacity"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.AssesseeRep.RepCapacity");

            Row["AssesseeVerName"] = get_jtoken_value("$..Verification.Declaration.AssesseeVerName");
            Row["FatherName"] = get_jtoken_value("$..Verification.Declaration.FatherName");
            Row["AssesseeVerPAN"] = get_jtoken_value("$..Verification.Declaration.AssesseeVerPAN");

            Row["AssetOutIndiaFlag"] = get_jtoken_value("$..PartB_TTI.AssetOutIndiaFlag");

            // The detail amounts come from the first FilingStatus object found anywhere in the
            // document.
            JToken jpart6 = get_jtoken("$..FilingStatus");
            if (jpart6 != null)
            {
                JObject Jcls7 = jpart6.ToObject<JObject>();

                Row["clauseiv7provisio139i"] = get_jprop_value<String>(Jcls7, "clauseiv7provisio139i");

                // Details are read only when the flag is "Y". Any other value, including DBNull,
                // leaves the four amount columns at their defaults.
                if ((Row["clauseiv7provisio139i"]?.ToString() ?? "") == "Y")
                {
                    if (Jcls7.Property("clauseiv7provisio139iDtls") != null)
                    {
                        if (Jcls7.Property("clauseiv7provisio139iDtls").Value != null)
                        {
                            JToken jArr1 = Jcls7.Property("clauseiv7provisio139iDtls").Value;

                            JArray Items = jArr1.ToObject<JArray>();
                            for (int i = 0; i < Items.Count; i++)
                            {
                                JToken jItem1 = Items[i];
                                JObject Item1 = jItem1.ToObject<JObject>();

                                // Each entry must carry both clauseiv7provisio139iNature and
                                // clauseiv7provisio139iAmount. Nature "1" to "4" selects the
                                // target column, and other values are ignored. For example, Nature
                                // "2" with Amount 15000 sets clauseiv7provisio139iAmount_2 to
                                // 15000. A repeated nature overwrites the earlier amount.
                                switch (Item1.Property("clauseiv7provisio139iNature").Value.ToObject<string>())
                                {
                                    case "1":
                                        Row["clauseiv7provisio139iAmount_1"] = Item1.Property("clauseiv7provisio139iAmount").Value.ToObject<double>();
                                        break;
                                    case "2":
                                        Row["clauseiv7provisio139iAmount_2"] = Item1.Property("clauseiv7provisio139iAmount").Value.ToObject<double>();
                                        break;
                                    case "3":
                                        Row["clauseiv7provisio139iAmount_3"] = Item1.Property("clauseiv7provisio139iAmount").Value.ToObject<double>();
                                        break;
                                    case "4":
                                        Row["clauseiv7provisio139iAmount_4"] = Item1.Property("clauseiv7provisio139iAmount").Value.ToObject<double>();
                                        break;

                                }


                            }
                        }

                    }
                }
            }

            // The single row is committed with AcceptChanges, so the table carries no pending
            // inserts.
            Orgn.Rows.Add(Row);
            Orgn.AcceptChanges();
            return Orgn;
        }

        /// <summary>
        /// Adds one GGA80 row per element of Schedule80GGA.DonationDtlsSciRsrchRuralDev. If that
        /// array is absent, the table is returned empty. Every element must contain an
        /// AddressDetail object, because Property("AddressDetail").Value is read without a check.
        /// The state is stored as the raw code, not converted to a name. Amounts are read as long
        /// integers.
        /// </summary>
        public void Get80GGGA(JObject jITR, out DataTable GGA80)
        {
            String[] ColList = { "RClause", "DonName", "DonPAN", "Address", "City", "State", "Pin", "DonationAmt", "EligibleDonationAmt", "DonationAmtCash", "DonationAmtCashDate", "DonationAmtOtherMode" };
            GGA80 = GetTableStructure("GGA80", ColList);
            JToken jCons = get_jtoken("$..Schedule80GGA.DonationDtlsSciRsrchRuralDev");
            if (jCons != null)
            {
                foreach (JObject jCon in jCons.ToObject<JArray>())
                {
                    JObject jAdd = jCon.Property("AddressDetail").Value.ToObject<JObject>();
                    String Add1 = get_jprop_value<String>(jAdd, "AddrDetail");
                    String city = get_jprop_value<String>(jAdd, "CityOrTownOrDistrict");
                    String StateCode = get_jprop_value<String>(jAdd, "StateCode");
                    String Pincode = get_jprop_value<String>(jAdd, "PinCode");
                    String RClause = get_jprop_value<String>(jCon, "RelevantClauseUndrDedClaimed");
                    String ConName = get_jprop_value<String>(jCon, "NameOfDonee");
                    String ConPAN = get_jprop_value<String>(jCon, "DoneePAN");

                    long DonationAmtCash = get_jprop_value<long>(jCon, "DonationAmtCash");
                    String DonationAmtCashDate = get_jprop_value<String>(jCon, "DonationAmtCashDate");
                    long DonationAmtOtherMode = get_jprop_value<long>(jCon, "DonationAmtOtherMode");
                    long DonationAmt = get_jprop_value<long>(jCon, "DonationAmt");
                    long EligibleDonationAmt = get_jprop_value<long>(jCon, "EligibleDonationAmt");

                    dr = GGA80.NewRow();
                    dr["RClause"] = RClause;
                    dr["DonName"] = ConName;
                    dr["DonPAN"] = ConPAN;
                    dr["Address"] = Add1;
                    dr["City"] = city;
                    dr["State"] = StateCode;
                    dr["Pin"] = Pincode;
                    dr["DonationAmt"] = DonationAmt;
                    dr["EligibleDonationAmt"] = EligibleDonationAmt;
                    dr["DonationAmtCash"] = DonationAmtCash;
                    dr["DonationAmtOtherMode"] = DonationAmtOtherMode;
                    dr["DonationAmtCashDate"] = DonationAmtCashDate;
                    GGA80.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Fills four donation tables with the same columns, and only G8050R adds ArnNbr.
        /// RefrencesPath, RefrencesType and ConTable are parallel arrays read with the same index,
        /// so their order must stay aligned. For example, i = 2 reads Don50PercentNoApprReqd into
        /// G8050 with Don_Type "50".
        /// </summary>
        public void Get80G(JObject jITR, out DataTable G80100
            , out DataTable G80100R
            , out DataTable G8050
            , out DataTable G8050R
            )
        {

            String[] ColList = { "Don_Type", "DonName", "DonPAN", "Address", "City", "State", "Pin", "DonationAmt", "EligibleDonationAmt", "DonationAmtCash", "DonationAmtOtherMode" };
            G80100 = GetTableStructure("80G100", ColList);
            ColList = new String[] { "Don_Type", "DonName", "DonPAN", "Address", "City", "State", "Pin", "DonationAmt", "EligibleDonationAmt", "DonationAmtCash", "DonationAmtOtherMode" };
            G8050 = GetTableStructure("80G50", ColList);
            ColList = new String[] { "Don_Type", "DonName", "DonPAN", "Address", "City", "State", "Pin", "DonationAmt", "EligibleDonationAmt", "DonationAmtCash", "DonationAmtOtherMode" };
            G80100R = GetTableStructure("80G100R", ColList);
            ColList = new String[] { "Don_Type", "DonName", "DonPAN", "Address", "City", "State", "Pin", "DonationAmt", "EligibleDonationAmt", "DonationAmtCash", "DonationAmtOtherMode", "ArnNbr" };
            G8050R = GetTableStructure("80G50R", ColList);


            String[] RefrencesPath = { "Don100Percent", "Don100PercentApprReqd"
                    , "Don50PercentNoApprReqd", "Don50PercentApprReqd"
                    };

            String[] RefrencesType = { "100", "100R", "50", "50R" };

            DataTable[] ConTable = { G80100, G80100R
                    , G8050, G8050R
                    };

            for (int i = 0; i < RefrencesPath.Length; i++)
            {
                DataTable temp = ConTable[i];
                JToken jCons = get_jtoken("$..Schedule80G." + RefrencesPath[i] + ".DoneeWithPan");

                // DoneeWithPan is preferred. DoneeDetail is read only when DoneeWithPan is absent
                // for that category.
                if (jCons == null)
                {
                    jCons = get_jtoken("$..Schedule80G." + RefrencesPath[i] + ".DoneeDetail");
                }
                if (jCons != null)
                {
                    foreach (JObject jCon in jCons.ToObject<JArray>())
                    {
                        // Every donee must contain an AddressDetail object, because its value is
                        // read without a null check.
                        JObject jAdd = jCon.Property("AddressDetail").Value.ToObject<JObject>();
                        String Add1 = null;
                        String city = null;
                        String StateCode = null;
                        String Pincode = null;

                        String ConName = null;
                        String ConPAN = null;

                        String ARN = null;

                        long DonationAmtCash = 0;
                        long DonationAmtOtherMode = 0;
                        long DonationAmt = 0;
                        long EligibleDonationAmt = 0;
                        {
                            Add1 = get_jprop_value<String>(jAdd, "AddrDetail");
                            city = get_jprop_value<String>(jAdd, "CityOrTownOrDistrict");
                            StateCode = get_jprop_value<String>(jAdd, "StateCode");
                            Pincode = get_jprop_value<String>(jAdd, "PinCode");
                            ConName = get_jprop_value<String>(jCon, "DoneeWithPanName");
                            ConPAN = get_jprop_value<String>(jCon, "DoneePAN");
                            DonationAmtCash = get_jprop_value<long>(jCon, "DonationAmtCash");
                            DonationAmtOtherMode = get_jprop_value<long>(jCon, "DonationAmtOtherMode");
                            DonationAmt = get_jprop_value<long>(jCon, "DonationAmt");
                            // The eligible amount comes from EligibleDonationAmt, otherwise from
                            // DonationElgAmt, otherwise it stays 0.
                            if (has_property(jCon, "EligibleDonationAmt"))
                                EligibleDonationAmt = get_jprop_value<long>(jCon, "EligibleDonationAmt");
                            else if (has_property(jCon, "DonationElgAmt"))
                                EligibleDonationAmt = get_jprop_value<long>(jCon, "DonationElgAmt");

                            if (has_property(jCon, "ArnNbr"))
                                ARN = get_jprop_value<string>(jCon, "ArnNbr");
                        }

                        // Uses the shared dr member, like the other builders in this class.
                        dr = temp.NewRow();

                        dr["Don_Type"] = RefrencesType[i];
                        dr["DonName"] = ConName;
                        dr["DonPAN"] = ConPAN;
                        dr["Address"] = Add1;
                        dr["City"] = city;
                        dr["State"] = StateCode;
                        dr["Pin"] = Pincode;
                        dr["DonationAmt"] = DonationAmt;
                        dr["EligibleDonationAmt"] = EligibleDonationAmt;
                        dr["DonationAmtCash"] = DonationAmtCash;
                        dr["DonationAmtOtherMode"] = DonationAmtOtherMode;

                        // Only the 80G50R table has an ArnNbr column, so an ARN is stored only for
                        // that category and ignored elsewhere.
                        if (temp.Columns.Contains("ArnNbr") && dr.Table.Columns.Contains("ArnNbr"))
                            dr["ArnNbr"] = ARN;

                        temp.Rows.Add(dr);
                    }
                }
            }

        }
    }

}
