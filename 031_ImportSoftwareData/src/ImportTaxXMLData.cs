/*
 * Scans a folder tree for tax return files in XML and JSON and collects one party row per accepted
 * file into a master table, plus one row per listed bank account into DtBankAccountDtls.
 * getMasterDataFromXML drives the scan: it strips spaces from file names, checks the content for
 * return markers, and hands each file to getDroXML or getDroJson. Those two parse the text and
 * call the matching getDataRow overload, which adds rows to the shared tables as a side effect and
 * returns null. Parse failures are appended to sErrFl and written through WriteLog instead of
 * being thrown. This class never clears either table, so rows from earlier calls on the same
 * instance remain.
 */
using System;
using System.Data;
using System.Xml;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;

namespace ImportSoftwareData
{
    public class ImportTaxXMLData
    {
        /// <summary>
        /// Holds one row per accepted file; a row is added only when the surname/org name or the
        /// PAN is non-empty. Its Ayear column is renamed to AssYear before the table is returned,
        /// so callers see AssYear.
        /// </summary>
        DataTable dtMaster;
        /// <summary>
        /// Holds one row per bank account entry read from a file. It is tied to the master rows
        /// only through the shared FileFullName value, such as abc.xml.
        /// </summary>
        public DataTable DtBankAccountDtls;
        /// <summary>
        /// Collects the message and stack trace of each file that failed, wrapped in &lt;B&gt; and
        /// &lt;BR&gt; tags. It grows across calls, and this class sets it to empty only in the
        /// constructor.
        /// </summary>
        public string sErrFl;
        /// <summary>
        /// Chooses whether the first XML attempt looks for tag names with the ITRForm: prefix. When
        /// that attempt throws, getDataRow retries once with the opposite choice.
        /// </summary>
        public bool IsItrTag = true;
        /// <summary>
        /// Builds both table schemas with untyped columns, and the names here must match the
        /// strings getDataRow writes. The rows' dob entry still reaches DOB because DataTable
        /// column lookup by name ignores case when only one column matches.
        /// </summary>
        public ImportTaxXMLData()
        {
            dtMaster = new DataTable();
            DtBankAccountDtls = new DataTable();
            dtMaster.Columns.Add("GENDER");
            dtMaster.Columns.Add("FileName");
            dtMaster.Columns.Add("FormName");
            dtMaster.Columns.Add("FirstName");
            dtMaster.Columns.Add("MiddleName");
            dtMaster.Columns.Add("SurNameOrOrgName");
            dtMaster.Columns.Add("PAN");
            dtMaster.Columns.Add("ResidenceNo");
            dtMaster.Columns.Add("ResidenceName");
            dtMaster.Columns.Add("RoadOrStreet");
            dtMaster.Columns.Add("LocalityOrArea");
            dtMaster.Columns.Add("CityOrTownOrDistrict");
            dtMaster.Columns.Add("StateCode");
            dtMaster.Columns.Add("PinCode");
            dtMaster.Columns.Add("STDcode");
            dtMaster.Columns.Add("PhoneNo");
            dtMaster.Columns.Add("EmailAddress");
            dtMaster.Columns.Add("DateOFFormOrIncorp");
            dtMaster.Columns.Add("StatusOrCompanyType");
            dtMaster.Columns.Add("SubStatus");
            dtMaster.Columns.Add("DomesticCompFlg");
            dtMaster.Columns.Add("DOB");
            dtMaster.Columns.Add("AssesseeVerName");
            dtMaster.Columns.Add("FatherName");
            dtMaster.Columns.Add("Capacity");
            dtMaster.Columns.Add("BankAccountNumber");
            dtMaster.Columns.Add("EcsRequired");
            dtMaster.Columns.Add("MICRCode");
            dtMaster.Columns.Add("BankAccountType");
            dtMaster.Columns.Add("BankName");
            dtMaster.Columns.Add("Name");
            dtMaster.Columns.Add("Address");
            dtMaster.Columns.Add("FileFullName");
            dtMaster.Columns.Add("Ayear");
            dtMaster.Columns.Add("MobileNo");
            dtMaster.Columns.Add("IFSCCode");
            dtMaster.Columns.Add("AadhaarCardNo");
            dtMaster.Columns.Add("AadhaarCardFlg");
            dtMaster.Columns.Add("PassportNo");
            dtMaster.Columns.Add("CINissuedByMCA");
            dtMaster.Columns.Add("SrNo");
            sErrFl = "";

            DtBankAccountDtls.Columns.Add("IFSCCode");
            DtBankAccountDtls.Columns.Add("BankName");
            DtBankAccountDtls.Columns.Add("BankAccountNo");
            DtBankAccountDtls.Columns.Add("BankAccountType");
            DtBankAccountDtls.Columns.Add("FileFullName");
        }

        /// <summary>
        /// Reads every .xml file and then every .json file under sfolderPath. It returns dtMaster
        /// with Ayear renamed to AssYear and its DefaultView sorted by FormName.
        /// </summary>
        public DataTable getMasterDataFromXML(string sfolderPath)
        {
            // Without this, every file on a second call would fail at the Ayear assignment and add
            // no master row.
            if (dtMaster.Columns.Contains("AssYear"))
            {
                dtMaster.Columns["AssYear"].ColumnName = "Ayear";
            }
            // AllDirectories includes every subfolder. The list is fixed here, so a file renamed
            // below is tracked by overwriting its entry in this array.
            string[] sfilenames = Directory.GetFiles(sfolderPath, "*.xml", SearchOption.AllDirectories);
            for (int i = 0; i < sfilenames.Length; i++)
            {
                WriteLog("Reading File :" + sfilenames[i]);
                try
                {
                    FileInfo fs = new FileInfo(sfilenames[i]);
                    // Removes every space from the name, e.g. my file 1.xml becomes myfile1.xml. A
                    // name whose first space is its first character gives 0 and is not renamed. A
                    // failed move, such as onto an existing file, is swallowed and the old path
                    // stays in use.
                    if (fs.Name.IndexOf(" ") > 0)
                    {
                        string sNewName = fs.DirectoryName + "\\" + fs.Name.Replace(" ", "");
                        fs.MoveTo(sNewName);
                        sfilenames[i] = sNewName;
                    }
                }
                catch { }
                // Only files whose whole text contains one of the three markers are parsed. An XML
                // declaration alone is enough to match.
                string sXMLData = File.ReadAllText(sfilenames[i]);
                if (sXMLData.IndexOf("<?xml version=") >= 0 || sXMLData.IndexOf("<ITRETURN:ITR") >= 0 || sXMLData.IndexOf("http://incometaxindiaefiling.gov.in/main") >= 0)
                {
                    // The text given to the parser comes from this second read of the same file.
                    StreamReader sr = new StreamReader(sfilenames[i]);
                    string sXMLDataEncoding = sr.ReadToEnd();
                    sr.Close();
                    sr.Dispose();
                    string sFileName = "";
                    string[] sSplitNames = sfilenames[i].Split('\\', '/');
                    sFileName = sSplitNames[sSplitNames.Length - 1].Substring(0, sSplitNames[sSplitNames.Length - 1].Length - 4);
                    try
                    {
                        // getDroXML catches exceptions from loading and from row building, and
                        // records them in sErrFl and the log before returning.
                        getDroXML(sXMLDataEncoding, sFileName);
                        
                        WriteLog("XML Successfully Readed :" + sfilenames[i]);
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            // The same folder is searched again, with the same rename, marker check and parse
            // steps, this time for .json files.
            sfilenames = Directory.GetFiles(sfolderPath, "*.json", SearchOption.AllDirectories);

            for (int i = 0; i < sfilenames.Length; i++)
            {
                WriteLog("Reading File :" + sfilenames[i]);
                try
                {
                    FileInfo fs = new FileInfo(sfilenames[i]);
                    if (fs.Name.IndexOf(" ") > 0)
                    {
                        string sNewName = fs.DirectoryName + "\\" + fs.Name.Replace(" ", "");
                        fs.MoveTo(sNewName);
                        sfilenames[i] = sNewName;
                    }
                }
                catch { }
                string sJSONData = File.ReadAllText(sfilenames[i]);
                // A file is parsed only if its text contains one of these quoted key names.
                if (sJSONData.IndexOf("\"ITR\"") >= 0 || sJSONData.IndexOf("\"CreationInfo\"") >= 0 || sJSONData.IndexOf("\"SWVersionNo\"") >= 0)
                {
                    StreamReader sr = new StreamReader(sfilenames[i]);
                    string sJSONDataEncoding = sr.ReadToEnd();
                    sr.Close();
                    sr.Dispose();
                    // Unlike the XML pass, this keeps everything before the last dot, so a.b.json
                    // gives a.b.
                    string sFileName = Path.GetFileNameWithoutExtension(sfilenames[i]);
                    try
                    {
                        // getDroJson records its own parse and row errors in sErrFl and the log.
                        getDroJson(sJSONDataEncoding, sFileName);
                        WriteLog("Json Successfully Readed :" + sfilenames[i]);
                    }
                    catch { }
                   
                }
            }
            // Clears any row filter and sorts by FormName. This orders only dtMaster.DefaultView,
            // not the Rows collection.
            dtMaster.DefaultView.RowFilter = "";
            dtMaster.DefaultView.Sort = "FormName";
            // Renaming the column changes it for every later read of this table. A second call on
            // the same instance renames it back to "Ayear" before reading files.
            dtMaster.Columns["Ayear"].ColumnName = "AssYear";
            return dtMaster;
        }
        /// <summary>
        /// Parses the text into a JObject and passes it to getDataRow. Invalid JSON, a root that is
        /// not an object, and any exception from getDataRow are appended to sErrFl and logged
        /// rather than thrown. It returns null every time; the results live in the shared tables.
        /// </summary>
        DataRow getDroJson(string sJSONData, string sFileName)
        {
            try
            {
                JObject jDoc = JsonConvert.DeserializeObject<JObject>(sJSONData);
                getDataRow(jDoc, sFileName);
            }
            catch(Exception ex)
            {
                sErrFl += "<B><BR>" + ex.Message;
                sErrFl += "</B><BR>" + ex.StackTrace;
                WriteLog("Error In XML File " + ex.Message);
                WriteLog(ex.StackTrace ?? "");
            }
        
            return null;
        }
        DataRow getDataRow(JObject jDoc, string sFileName)
        {
            return getDataRow(jDoc, sFileName, IsItrTag, 1);
        }
        /// <summary>
        /// Reads party fields with JSONPath recursive descent ($..), so each node is found at any
        /// depth, and a field whose path matches nothing is left null. Newtonsoft's SelectToken
        /// throws when a path matches more than one token; that fails the file, and getDroJson
        /// records the error. A master row is added only when the surname/org name or the PAN is
        /// present, followed by one bank row per AddtnlBankDetails entry.
        /// </summary>
        DataRow getDataRow(JObject jDoc, string sFileName, bool _IsItrTag, int NoOfTimes)
        {
            try
            {
                string FirstName = "";
                string MiddleName = "";
                string SurNameOrOrgName = "";
                string PAN = "";
                string ResidenceNo = "";
                string RoadOrStreet = "";
                string LocalityOrArea = "";
                string CityOrTownOrDistrict = "";
                string StateCode = "";
                string PinCode = "";
                string STDcode = "";
                string PhoneNo = "";
                string EmailAddress = "";
                string GENDER = "";
                string dob = "";
                string DateOFFormOrIncorp = "";
                string StatusOrCompanyType = "";
                string SubStatus = "";
                string DomesticCompFlg = "";
                string Status = "";
                string BankAccountNumber = "";
                string EcsRequired = "";
                string MICRCode = "";
                string BankAccountType = "";
                string AssesseeVerName = "";
                string FatherName = "";
                string Capacity = "";
                string EmployerCategory = "";
                string FormName = "";
                string Ayear = "";
                string MobileNo = "";
                string BankName = "";
                string ResidenceName = "";
                string IFSCCode = "";
                string AadhaarCardFlg = "";
                string AadhaarCardNo = "";
                string PassportNo = "";
                string CINissuedByMCA = "";
                // The first AddtnlBankDetails entry fills the bank columns of the master row.
                // Every entry, this one included, also becomes a DtBankAccountDtls row further
                // down.
                set_jvalue(jDoc, "$..Refund.BankAccountDtls.AddtnlBankDetails[0].BankAccountNo", out BankAccountNumber);
                set_jvalue(jDoc, "$..Refund.BankAccountDtls.AddtnlBankDetails[0].BankName", out BankName);
                set_jvalue(jDoc, "$..Refund.BankAccountDtls.AddtnlBankDetails[0].AccountType", out BankAccountType);
                // MobileNo is read only under PersonalInfo, so for an OrgFirmInfo document it
                // stays null. PhoneNo further down reads MobileNo under whichever party node is
                // chosen.
                set_jvalue(jDoc, "$..PersonalInfo.Address.MobileNo", out MobileNo);
                set_jvalue(jDoc, "$..Refund.BankAccountDtls.AddtnlBankDetails[0].IFSCCode", out IFSCCode);
                set_jvalue(jDoc, "$..Verification.Declaration.AssesseeVerName", out AssesseeVerName);
                set_jvalue(jDoc, "$..Verification.Declaration.FatherName", out FatherName);
                set_jvalue(jDoc, "$..Verification.Capacity", out Capacity);
                // Tries Form_ITR1 through Form_ITR7 in order and stops after the first one whose
                // FormName is non-empty. For a document holding only Form_ITR3, i = 1 and 2 find
                // nothing, i = 3 sets FormName and Ayear, and the loop ends. If none matches, both
                // keep their empty initial values.
                for (int i = 1; i <= 7 && (String.IsNullOrEmpty(FormName)); i++)
                {
                    if (get_jtoken(jDoc, "$..Form_ITR" + i + ".FormName") != null)
                    {
                        set_jvalue(jDoc, "$..Form_ITR" + i + ".FormName", out FormName);
                        set_jvalue
                       (jDoc, "$..Form_ITR" + i + ".AssessmentYear", out Ayear);
                    }
                }
                string jpath = null;
                // PersonalInfo is preferred over PartA_GEN1.OrgFirmInfo. jpath ends in a dot so
                // field names append directly, e.g. $..PersonalInfo.PAN.
                if (get_jtoken(jDoc, "$..PersonalInfo") != null)
                {
                    jpath = "$..PersonalInfo.";
                }
                else if (get_jtoken(jDoc, "$..PartA_GEN1.OrgFirmInfo") != null)
                {
                    jpath = "$..PartA_GEN1.OrgFirmInfo.";
                }
                if (String.IsNullOrEmpty(jpath))
                {
                    // When neither party node exists, this exception passes through the rethrow
                    // below to getDroJson, which records it, and no rows are added.
                    throw new Exception("Failed to read party details from Json file !");
                }
                set_jvalue(jDoc, jpath + "AssesseeName.FirstName", out FirstName);
                set_jvalue(jDoc, jpath + "EmployerCategory", out EmployerCategory);
                set_jvalue(jDoc, jpath + "AssesseeName.SurNameOrOrgName", out SurNameOrOrgName);
                set_jvalue(jDoc, jpath + "AssesseeName.MiddleName", out MiddleName);
                set_jvalue(jDoc, jpath + "PAN", out PAN);
                set_jvalue(jDoc, jpath + "Address.ResidenceNo", out ResidenceNo);
                set_jvalue(jDoc, jpath + "Address.RoadOrStreet", out RoadOrStreet);
                set_jvalue(jDoc, jpath + "Address.CityOrTownOrDistrict", out CityOrTownOrDistrict);
                set_jvalue(jDoc, jpath + "Address.PinCode", out PinCode);
                set_jvalue(jDoc, jpath + "Address.LocalityOrArea", out LocalityOrArea);
                set_jvalue(jDoc, jpath + "Address.StateCode", out StateCode);
                set_jvalue(jDoc, jpath + "Address.MobileNo", out PhoneNo);
                set_jvalue(jDoc, jpath + "Address.EmailAddress", out EmailAddress);
                set_jvalue(jDoc, jpath + "Address.ResidenceName", out ResidenceName);
                set_jvalue(jDoc, jpath + "DateOFFormOrIncorp", out DateOFFormOrIncorp);
                set_jvalue(jDoc, jpath + "StatusOrCompanyType", out StatusOrCompanyType);
                set_jvalue(jDoc, jpath + "SubStatus", out SubStatus);
                set_jvalue(jDoc, jpath + "DomesticCompFlg", out DomesticCompFlg);
                set_jvalue(jDoc, jpath + "DOB", out dob);
                set_jvalue(jDoc, jpath + "AadhaarCardNo", out AadhaarCardNo);
                set_jvalue(jDoc, jpath + "CINissuedByMCA", out CINissuedByMCA);
                // Skips the file when both surname/org name and PAN are empty. A missing
                // SurNameOrOrgName or PAN path leaves null, which counts as empty here.
                if (((SurNameOrOrgName ?? "").Trim() + (PAN ?? "").Trim()).Length <= 0)
                {
                    WriteLog("Name and Pan Not available in file " + sFileName);
                    return null;
                }
                DataRow dRow = dtMaster.NewRow();
                dRow["GENDER"] = GENDER;
                dRow["FileName"] = sFileName;
                dRow["FormName"] = FormName;
                dRow["FirstName"] = FirstName;
                dRow["MiddleName"] = MiddleName;
                dRow["SurNameOrOrgName"] = SurNameOrOrgName;
                // Joins the parts with single spaces, counting null parts as empty, and trims only
                // the ends. An empty middle name therefore leaves two inner spaces: A, empty, B
                // gives "A  B".
                dRow["Name"] = Convert.ToString(FirstName + " " + MiddleName + " " + SurNameOrOrgName).Trim();
                dRow["PAN"] = PAN;
                dRow["ResidenceNo"] = ResidenceNo;
                dRow["ResidenceName"] = ResidenceName;
                dRow["RoadOrStreet"] = RoadOrStreet;
                dRow["LocalityOrArea"] = LocalityOrArea;
                dRow["CityOrTownOrDistrict"] = CityOrTownOrDistrict;
                dRow["StateCode"] = StateCode;
                dRow["PinCode"] = PinCode;
                // The parts are joined with spaces and not trimmed, so an empty ResidenceNo leaves
                // a leading space.
                dRow["Address"] = ResidenceNo + " " + RoadOrStreet + " " + LocalityOrArea + " " + CityOrTownOrDistrict; ;
                dRow["STDcode"] = STDcode;
                dRow["PhoneNo"] = PhoneNo;
                dRow["EmailAddress"] = EmailAddress;
                dRow["DateOFFormOrIncorp"] = DateOFFormOrIncorp;
                dRow["StatusOrCompanyType"] = StatusOrCompanyType;
                dRow["SubStatus"] = SubStatus;
                dRow["DomesticCompFlg"] = DomesticCompFlg;
                dRow["dob"] = dob;
                dRow["AssesseeVerName"] = AssesseeVerName;
                dRow["FatherName"] = FatherName;
                dRow["Capacity"] = Capacity;
                dRow["BankAccountNumber"] = BankAccountNumber;
                dRow["EcsRequired"] = EcsRequired;
                dRow["MICRCode"] = MICRCode;
                dRow["BankAccountType"] = BankAccountType;
                dRow["BankName"] = BankName;
                // Builds the name plus a fixed .json. The bank rows use the same value, so the two
                // tables can be matched.
                dRow["FileFullName"] = sFileName + ".json";
                dRow["Ayear"] = Ayear;
                dRow["MobileNo"] = MobileNo;
                dRow["IFSCCode"] = IFSCCode;
                dRow["AadhaarCardFlg"] = AadhaarCardFlg;
                dRow["AadhaarCardNo"] = AadhaarCardNo;
                dRow["PassportNo"] = PassportNo;
                dRow["CINissuedByMCA"] = CINissuedByMCA;
                // The master row is in the table before any bank entry is read, so a failure in
                // the bank section does not remove it.
                dtMaster.Rows.Add(dRow);

                // Each element of AddtnlBankDetails becomes a bank row, including the first, which
                // was already copied into the master row.
                var jObjBankAccount = jDoc.SelectToken("$..Refund.BankAccountDtls.AddtnlBankDetails");
                if (jObjBankAccount != null)
                {
                    foreach (JObject jBank in jObjBankAccount.ToObject<JArray>())
                    {
                        try
                        {
                            // Property returns null for a missing key, so .Value then throws and
                            // the catch skips that entry. A JSON null value gives an empty string.
                            IFSCCode = jBank.Property("IFSCCode").Value?.ToString() ?? "";
                            BankName = jBank.Property("BankName").Value?.ToString() ?? "";
                            BankAccountNumber = jBank.Property("BankAccountNo").Value?.ToString() ?? "";
                            BankAccountType = jBank.Property("AccountType").Value?.ToString() ?? "";
                            DataRow drBankAccount = DtBankAccountDtls.NewRow();
                            drBankAccount["IFSCCode"] = IFSCCode;
                            drBankAccount["BankName"] = BankName;
                            drBankAccount["BankAccountNo"] = BankAccountNumber;
                            drBankAccount["BankAccountType"] = BankAccountType;
                            drBankAccount["FileFullName"] = sFileName + ".json";
                            DtBankAccountDtls.Rows.Add(drBankAccount);
                        }
                        catch (Exception _Ex)
                        {
                            // The error is dropped and the loop moves on to the next entry.
                            string Message = _Ex.Message;
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                // Hands the exception to getDroJson; unlike the XML overload, this one does not
                // retry.
                throw ex;
            }
        }

    /// <summary>
    /// Returns the single token at the path, or null when nothing matches.
    /// </summary>
    private JToken get_jtoken(JObject jObject, string xPath)
        {
            return jObject.SelectToken(xPath);
        }
        /// <summary>
        /// Sets the output to null when the path matches nothing, and to an empty string when the
        /// value is a JSON null. Otherwise it is the value's text, e.g. the number 110001 becomes
        /// "110001".
        /// </summary>
        private void set_jvalue(JObject jObject, string xPath, out string oVariable)
        {
            oVariable = null;
            JToken jValue = jObject.SelectToken(xPath);
            if (jValue != null)
            {
                oVariable = jValue.ToObject<JValue>().Value?.ToString() ?? "";
            }
        }

        /// <summary>
        /// Loads the text into an XmlDocument and passes it to getDataRow. Malformed XML, and any
        /// exception still thrown after getDataRow's retry, are appended to sErrFl and logged
        /// rather than thrown. It returns null every time.
        /// </summary>
        DataRow getDroXML(string sXMLData, string sFileName)
        {
            XmlDocument xDoc = new XmlDocument();
            StringReader sr = new StringReader(sXMLData);
            try
            {
                xDoc.Load(sr);
                getDataRow(xDoc, sFileName);
            }
            catch(Exception ex2)
            {
                sErrFl += "<B><BR>" + ex2.Message;
                sErrFl += "</B><BR>" + ex2.StackTrace;
                WriteLog("Error In XML File " + ex2.Message);
                WriteLog(ex2.StackTrace ?? "");
            }
           xDoc = null;
            return null;
        }
        /// <summary>
        /// Starts with the instance's IsItrTag choice as attempt 1.
        /// </summary>
        DataRow getDataRow(XmlDocument xDoc, string sFileName)
        {
            return getDataRow(xDoc, sFileName, IsItrTag, 1);
        }
        /// <summary>
        /// Reads party fields by tag name, prefixing every name with ITRForm: or with nothing,
        /// depending on _IsItrTag. GetElementsByTagName compares the full qualified name, so
        /// ITRForm:PAN does not match an unprefixed PAN element. Each field takes the first
        /// matching element in document order and stays empty when there is none. Any exception on
        /// attempt 1 reruns the whole method with the other prefix choice; on attempt 2 the
        /// exception goes to getDroXML.
        /// </summary>
        DataRow getDataRow(XmlDocument xDoc, string sFileName, bool _IsItrTag, int NoOfTimes)
        {
            try
            {
                string sItr = "ITRForm:";
                if (!_IsItrTag)
                {
                    sItr = "";
                }
                string FirstName = "";
                string MiddleName = "";
                string SurNameOrOrgName = "";
                string PAN = "";
                string ResidenceNo = "";
                string RoadOrStreet = "";
                string LocalityOrArea = "";
                string CityOrTownOrDistrict = "";
                string StateCode = "";
                string PinCode = "";
                string STDcode = "";
                string PhoneNo = "";
                string EmailAddress = "";
                string GENDER = "";
                string dob = "";
                string DateOFFormOrIncorp = "";
                string StatusOrCompanyType = "";
                string SubStatus = "";
                string DomesticCompFlg = "";
                string Status = "";
                string BankAccountNumber = "";
                string EcsRequired = "";
                string MICRCode = "";
                string BankAccountType = "";
                string AssesseeVerName = "";
                string FatherName = "";
                string Capacity = "";
                string EmployerCategory = "";
                string FormName = "";
                string Ayear = "";
                string MobileNo = "";
                string BankName = "";
                string ResidenceName = "";
                string IFSCCode = "";
                string AadhaarCardFlg = "";
                string AadhaarCardNo = "";
                string PassportNo = "";
                string CINissuedByMCA = "";

                string AadhaarCardFlgNodeName = sItr + "AadhaarCardFlg";
                string AadhaarCardNoNodeName = sItr + "AadhaarCardNo";
                string PassportNoNodeName = sItr + "PassportNo";
                string IFSCCodeNodeName = sItr + "IFSCCode";
                string AssesseeVerNameNodeName = sItr + "AssesseeVerName";
                string FatherNameNodeName = sItr + "FatherName";
                string CapacityNodeName = sItr + "Capacity";
                string EmployerCategoryNodeName = sItr + "EmployerCategory";
                string FormNameNodeName = sItr + "FormName";
                string FirstNameNodeName = sItr + "FirstName";
                string MiddleNameNodeName = sItr + "MiddleName";
                string SurNameOrOrgNameNodeName = sItr + "SurNameOrOrgName";
                string PANNodeName = sItr + "PAN";
                string ResidenceNoNodeName = sItr + "ResidenceNo";
                string ResidenceNameNodeName = sItr + "ResidenceName";
                string RoadOrStreetNodeName = sItr + "RoadOrStreet";
                string LocalityOrAreaNodeName = sItr + "LocalityOrArea";
                string CityOrTownOrDistrictNodeName = sItr + "CityOrTownOrDistrict";
                string StateCodeNodeName = sItr + "StateCode";
                string PinCodeNodeName = sItr + "PinCode";
                string STDcodeNodeName = sItr + "STDcode";
                string PhoneNoNodeName = sItr + "PhoneNo";
                string EmailAddressNodeName = sItr + "EmailAddress";
                string GENDERNodeName = sItr + "Gender";
                string dobNodeName = sItr + "DOB";
                string DateOFFormOrIncorpNodeName = sItr + "DateOFFormOrIncorp";
                string StatusOrCompanyTypeNodeName = sItr + "StatusOrCompanyType";
                string SubStatusNodeName = sItr + "SubStatus";
                string DomesticCompFlgNodeName = sItr + "DomesticCompFlg";
                string StatusNodeName = sItr + "Status";
                string BankAccountNumberNodeName = sItr + "BankAccountNumber";
                string EcsRequiredNodeName = sItr + "EcsRequired";
                string MICRCodeNodeName = sItr + "MICRCode";
                string BankAccountTypeNodeName = sItr + "BankAccountType";
                string AyearNodeName = sItr + "AssessmentYear";
                string MobileNoNodeName = sItr + "MobileNo";
                string BankNameNodeName = sItr + "BankName";
                string CINissuedByMCANodeName = sItr + "CINissuedByMCA";
                // Indexing past the end of an XmlNodeList returns null, so [0] doubles as the test
                // for a missing element.
                if (xDoc.GetElementsByTagName(BankAccountNumberNodeName)[0] != null)
                {
                    BankAccountNumber = xDoc.GetElementsByTagName(BankAccountNumberNodeName)[0].InnerText;
                }
                // Falls back to a BankAccountNo element when no BankAccountNumber text was found.
                // A file holding only BankAccountNo 1234 gives 1234.
                if (BankAccountNumber == "" && xDoc.GetElementsByTagName(sItr + "BankAccountNo")[0] != null)
                {
                    BankAccountNumber = xDoc.GetElementsByTagName(sItr + "BankAccountNo")[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(BankNameNodeName)[0] != null)
                {
                    BankName = xDoc.GetElementsByTagName(BankNameNodeName)[0].InnerText;
                }
                
                if (xDoc.GetElementsByTagName(MobileNoNodeName)[0] != null)
                {
                    MobileNo = xDoc.GetElementsByTagName(MobileNoNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(EcsRequiredNodeName)[0] != null)
                {
                    EcsRequired = xDoc.GetElementsByTagName(EcsRequiredNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(MICRCodeNodeName)[0] != null)
                {
                    MICRCode = xDoc.GetElementsByTagName(MICRCodeNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(BankAccountTypeNodeName)[0] != null)
                {
                    BankAccountType = xDoc.GetElementsByTagName(BankAccountTypeNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(IFSCCodeNodeName)[0] != null)
                {
                    IFSCCode = xDoc.GetElementsByTagName(IFSCCodeNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(AssesseeVerNameNodeName)[0] != null)
                {
                    AssesseeVerName = xDoc.GetElementsByTagName(AssesseeVerNameNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(FatherNameNodeName)[0] != null)
                {
                    FatherName = xDoc.GetElementsByTagName(FatherNameNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(CapacityNodeName)[0] != null)
                {
                    Capacity = xDoc.GetElementsByTagName(CapacityNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(FormNameNodeName)[0] != null)
                {
                    FormName = xDoc.GetElementsByTagName(FormNameNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(FirstNameNodeName)[0] != null)
                {
                    FirstName = xDoc.GetElementsByTagName(FirstNameNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(EmployerCategoryNodeName)[0] != null)
                {
                    EmployerCategory = xDoc.GetElementsByTagName(EmployerCategoryNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(GENDERNodeName)[0] != null)
                {
                    GENDER = xDoc.GetElementsByTagName(GENDERNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(StatusNodeName)[0] != null)
                {
                    Status = xDoc.GetElementsByTagName(StatusNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(SurNameOrOrgNameNodeName)[0] != null)
                {
                    SurNameOrOrgName = xDoc.GetElementsByTagName(SurNameOrOrgNameNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(MiddleNameNodeName)[0] != null)
                {
                    MiddleName = xDoc.GetElementsByTagName(MiddleNameNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(PANNodeName)[0] != null)
                {
                    PAN = xDoc.GetElementsByTagName(PANNodeName)[0].InnerText;
                }
                // The Address fields are direct children of the first Address element. With a
                // prefix mismatch, every earlier lookup simply finds nothing, but here [0] is null
                // and indexing it throws. That is the point where such a file reaches the retry.
                if (xDoc.GetElementsByTagName(sItr + "Address")[0][ResidenceNoNodeName] != null)
                {
                    ResidenceNo = xDoc.GetElementsByTagName(sItr + "Address")[0][ResidenceNoNodeName].InnerText;
                }
                if (xDoc.GetElementsByTagName(sItr + "Address")[0][RoadOrStreetNodeName] != null)
                {
                    RoadOrStreet = xDoc.GetElementsByTagName(sItr + "Address")[0][RoadOrStreetNodeName].InnerText;
                }
                if (xDoc.GetElementsByTagName(sItr + "Address")[0][CityOrTownOrDistrictNodeName] != null)
                {
                    CityOrTownOrDistrict = xDoc.GetElementsByTagName(sItr + "Address")[0][CityOrTownOrDistrictNodeName].InnerText;
                }
                if (xDoc.GetElementsByTagName(sItr + "Address")[0][PinCodeNodeName] != null)
                {
                    PinCode = xDoc.GetElementsByTagName(sItr + "Address")[0][PinCodeNodeName].InnerText;
                }
                if (xDoc.GetElementsByTagName(sItr + "Address")[0][LocalityOrAreaNodeName] != null)
                {
                    LocalityOrArea = xDoc.GetElementsByTagName(sItr + "Address")[0][LocalityOrAreaNodeName].InnerText;
                }
                if (xDoc.GetElementsByTagName(sItr + "Address")[0][StateCodeNodeName] != null)
                {
                    StateCode = xDoc.GetElementsByTagName(sItr + "Address")[0][StateCodeNodeName].InnerText;
                }
                if (xDoc.GetElementsByTagName(sItr + "Address")[0][STDcodeNodeName] != null)
                {
                    STDcode = xDoc.GetElementsByTagName(sItr + "Address")[0][STDcodeNodeName].InnerText;
                }
                if (xDoc.GetElementsByTagName(sItr + "Address")[0][PhoneNoNodeName] != null)
                {
                    PhoneNo = xDoc.GetElementsByTagName(sItr + "Address")[0][PhoneNoNodeName].InnerText;
                }
                if (xDoc.GetElementsByTagName(sItr + "Address")[0][EmailAddressNodeName] != null)
                {
                    EmailAddress = xDoc.GetElementsByTagName(sItr + "Address")[0][EmailAddressNodeName].InnerText;
                }
                if (xDoc.GetElementsByTagName(sItr + "Address")[0][ResidenceNameNodeName] != null)
                {
                    ResidenceName = xDoc.GetElementsByTagName(sItr + "Address")[0][ResidenceNameNodeName].InnerText;
                }
                if (xDoc.GetElementsByTagName(DateOFFormOrIncorpNodeName)[0] != null)
                {
                    DateOFFormOrIncorp = xDoc.GetElementsByTagName(DateOFFormOrIncorpNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(StatusOrCompanyTypeNodeName)[0] != null)
                {
                    StatusOrCompanyType = xDoc.GetElementsByTagName(StatusOrCompanyTypeNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(SubStatusNodeName)[0] != null)
                {
                    SubStatus = xDoc.GetElementsByTagName(SubStatusNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(DomesticCompFlgNodeName)[0] != null)
                {
                    DomesticCompFlg = xDoc.GetElementsByTagName(DomesticCompFlgNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(dobNodeName)[0] != null)
                {
                    dob = xDoc.GetElementsByTagName(dobNodeName)[0].InnerText;
                }
                // Ayear comes from the first AssessmentYear element anywhere in the document.
                if (xDoc.GetElementsByTagName(AyearNodeName)[0] != null)
                {
                    Ayear = xDoc.GetElementsByTagName(AyearNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(AadhaarCardFlgNodeName)[0] != null)
                {
                    AadhaarCardFlg = xDoc.GetElementsByTagName(AadhaarCardFlgNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(AadhaarCardNoNodeName)[0] != null)
                {
                    AadhaarCardNo = xDoc.GetElementsByTagName(AadhaarCardNoNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(PassportNoNodeName)[0] != null)
                {
                    PassportNo = xDoc.GetElementsByTagName(PassportNoNodeName)[0].InnerText;
                }
                if (xDoc.GetElementsByTagName(CINissuedByMCANodeName)[0] != null)
                {
                    CINissuedByMCA = xDoc.GetElementsByTagName(CINissuedByMCANodeName)[0].InnerText;
                }
                // InnerText never yields null, so these values need no null guard. When both are
                // empty, the file adds no rows at all, bank rows included.
                if ((SurNameOrOrgName.Trim() + PAN.Trim()).Length <= 0)
                {
                    WriteLog("Name and Pan Not available in file " + sFileName);
                    return null;
                }
                DataRow dRow = dtMaster.NewRow();
                dRow["GENDER"] = GENDER;
                dRow["FileName"] = sFileName;
                dRow["FormName"] = FormName;
                dRow["FirstName"] = FirstName;
                dRow["MiddleName"] = MiddleName;
                dRow["SurNameOrOrgName"] = SurNameOrOrgName;
                dRow["Name"] = Convert.ToString(FirstName + " " + MiddleName + " " + SurNameOrOrgName).Trim();
                dRow["PAN"] = PAN;
                dRow["ResidenceNo"] = ResidenceNo;
                dRow["ResidenceName"] = ResidenceName;
                dRow["RoadOrStreet"] = RoadOrStreet;
                dRow["LocalityOrArea"] = LocalityOrArea;
                dRow["CityOrTownOrDistrict"] = CityOrTownOrDistrict;
                dRow["StateCode"] = StateCode;
                dRow["PinCode"] = PinCode;
                dRow["Address"] = ResidenceNo + " " + RoadOrStreet + " " + LocalityOrArea + " " + CityOrTownOrDistrict; ;
                dRow["STDcode"] = STDcode;
                dRow["PhoneNo"] = PhoneNo;
                dRow["EmailAddress"] = EmailAddress;
                dRow["DateOFFormOrIncorp"] = DateOFFormOrIncorp;
                dRow["StatusOrCompanyType"] = StatusOrCompanyType;
                dRow["SubStatus"] = SubStatus;
                dRow["DomesticCompFlg"] = DomesticCompFlg;
                dRow["dob"] = dob;
                dRow["AssesseeVerName"] = AssesseeVerName;
                dRow["FatherName"] = FatherName;
                dRow["Capacity"] = Capacity;
                dRow["BankAccountNumber"] = BankAccountNumber;
                dRow["EcsRequired"] = EcsRequired;
                dRow["MICRCode"] = MICRCode;
                dRow["BankAccountType"] = BankAccountType;
                dRow["BankName"] = BankName;
                // Appends .xml to the stripped name, matching the FileFullName written on the bank
                // rows.
                dRow["FileFullName"] = sFileName+".xml";
                dRow["Ayear"] = Ayear;
                dRow["MobileNo"] = MobileNo;
                dRow["IFSCCode"] = IFSCCode;
                dRow["AadhaarCardFlg"] = AadhaarCardFlg;
                dRow["AadhaarCardNo"] = AadhaarCardNo;
                dRow["PassportNo"] = PassportNo;
                dRow["CINissuedByMCA"] = CINissuedByMCA;
                dtMaster.Rows.Add(dRow);

                // Each child of the first BankAccountDtls element is treated as one account. A
                // child lacking IFSCCode, BankName or BankAccountNo makes InnerText throw on null
                // and is skipped by the catch. Child nodes that are not elements return null from
                // the indexer and are skipped the same way.
                if (xDoc.GetElementsByTagName(sItr + "BankAccountDtls")[0] != null)
                {
                    for (int iIndex = 0; iIndex < xDoc.GetElementsByTagName(sItr + "BankAccountDtls")[0].ChildNodes.Count; iIndex++)
                    {
                        try
                        {
                            IFSCCode = xDoc.GetElementsByTagName(sItr + "BankAccountDtls")[0].ChildNodes[iIndex][sItr + "IFSCCode"].InnerText;
                            BankName = xDoc.GetElementsByTagName(sItr + "BankAccountDtls")[0].ChildNodes[iIndex][sItr + "BankName"].InnerText;
                            BankAccountNumber = xDoc.GetElementsByTagName(sItr + "BankAccountDtls")[0].ChildNodes[iIndex][sItr + "BankAccountNo"].InnerText;
                            // When a child has no BankAccountType, its type is left empty.
                            if (xDoc.GetElementsByTagName(sItr + "BankAccountDtls")[0].ChildNodes[iIndex][sItr + "BankAccountType"] != null)
                            {
                                BankAccountType = xDoc.GetElementsByTagName(sItr + "BankAccountDtls")[0].ChildNodes[iIndex][sItr + "BankAccountType"].InnerText;
                            }
                            else
                            {
                                BankAccountType = "";
                            }
                            DataRow drBankAccount = DtBankAccountDtls.NewRow();
                            drBankAccount["IFSCCode"] = IFSCCode;
                            drBankAccount["BankName"] = BankName;
                            drBankAccount["BankAccountNo"] = BankAccountNumber;
                            drBankAccount["BankAccountType"] = BankAccountType;
                            drBankAccount["FileFullName"] = sFileName + ".xml";
                            DtBankAccountDtls.Rows.Add(drBankAccount);
                        }
                        catch (Exception _Ex)
                        {
                            // The error is discarded and the loop continues with the next child.
                            string Message = _Ex.Message;
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                // NoOfTimes counts attempts: 1 retries with the flag flipped, and 2 or more
                // rethrows to getDroXML, so each file is tried at most twice. Every field is read
                // again from scratch on the retry.
                if (NoOfTimes >= 2)
                {
                    throw ex;
                }
                else
                {
                    // The assignment expression passes NoOfTimes + 1, which is 2 on the first
                    // retry.
                    return getDataRow(xDoc, sFileName, !_IsItrTag, NoOfTimes = NoOfTimes + 1);
                }
            }
        }
        /// <summary>
        /// Appends one line to ImportITRXml.log in the web application's root, opening and closing
        /// the file for each line. It needs a current HTTP request. Outside a request, or when the
        /// file cannot be opened, the exception is swallowed and the line is lost.
        /// </summary>
        private void WriteLog(string sValue)
        {
            try
            {
                StreamWriter sw = new StreamWriter(HttpContext.Current.Server.MapPath("~/ImportITRXml.log"), true);
                sw.WriteLine(sValue);
                sw.Close();
            }catch
            { }
        }

     

    }
}
