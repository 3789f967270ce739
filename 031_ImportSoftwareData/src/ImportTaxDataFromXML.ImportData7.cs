/*
 * Copies one client's return data from the DataSet ds into SQL Server tables over sqlcon, keyed by
 * sclientid, and in a few places by CodeNo. ImportData7 first makes sure the client's TblDU row
 * with MinorId 0 exists. It then rewrites tblpm, TblGinfo and tblnt and the tax totals from the
 * first rows of the PM, NT and CT tables, and calls a fixed series of schedule importers chosen by
 * iayear and Year. After that it bulk-copies the TDS2, ScheduleA, annex and ScheduleKL tables and
 * reads the source file again for one TDS total. The two ImportConditionsResStatus overloads read
 * the residential-status conditions from a parsed JSON object or an XML document and write them
 * into tblpm and tbl_tax_rstatus. ImportLTCG_STCG chooses which capital-gain imports run, based on
 * the tables present in ds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Xml;
using System.Xml.Serialization;


using System.Data.OleDb;
using Ionic.Zip;
using Excel;

using System.Web;

using System.Web.UI;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Web.Hosting;
using System.Security.AccessControl;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Order matters here: DeleteData runs first, then the MinorId 0 row of TblDU is created.
        /// The later TblDU updates all filter on MinorId 0, and an update on a missing row would
        /// change nothing.
        /// </summary>
        private void ImportData7()
        {
            // delete existing data
            DeleteData();

            // The "if not exists" guard means repeated runs leave exactly one MinorId 0 row for
            // the client rather than adding duplicates.
            sCommand = "if not exists (select clientid from TblDU where clientid=@clientid and MinorId=0 ) insert into TblDU(clientid,MinorId) values(@clientid,0)";
            retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@clientid", sclientid) });

            // Only the first PM row is read and any further rows are ignored. When PM is absent or
            // empty, tblpm and TblGinfo are left as they were, because the delete below is inside
            // this block.
            if (ds.Tables.Contains("PM") && ds.Tables["PM"].Rows.Count > 0)
            {
                DataRow dr1 = ds.Tables["PM"].Rows[0];
                string sResidentialStatus = "";
                // Deleting before the insert leaves the client with a single tblpm row after this
                // block.
                sCommand = "delete from tblpm where clientid=@clientid";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@clientid", sclientid) });

                sResidentialStatus = GetColValuedr(ds.Tables["PM"], dr1, "ResidentialStatus", "", -1);
                // Maps the status text to a code: "NRI" gives 2, "NOR" gives 3, and anything else,
                // including an empty value, gives 1. The digit is placed directly into the insert
                // text as a numeric literal.
                if (sResidentialStatus == "NRI")
                {
                    sResidentialStatus = "2";
                }
                else if (sResidentialStatus == "NOR")
                {
                    sResidentialStatus = "3";
                }
                else
                {
                    sResidentialStatus = "1";
                }
                string sRepName = GetColValuedr(ds.Tables["PM"], dr1, "RepName", "", -1);
                // f145 ends up in TblGinfo.RepFlag and f44ea ends up in TblGinfo.PEInIndia in the
                // update further down.
                int f145 = 0;
                int f44ea = 0;
                if (GetColValuedr(ds.Tables["PM"], dr1, "NRI_PE", "", -1) == "Y")
                {
                    f44ea = 1;
                }
                // RepFlag becomes 1 only when RepName has text other than whitespace, so a value
                // of "   " still gives 0.
                if (sRepName.Trim() != "")
                {
                    f145 = 1;
                }
                int Flag = 0;
                // ToUpper makes "yes" and "Yes" match as well, but a bare "Y" does not set the
                // flag.
                if (GetColValuedr(ds.Tables["PM"], dr1, "AssetOutIndiaFlag", "", -1).ToUpper() == "YES")
                {
                    Flag = 1;
                }

                // Joins four parts with dashes. For example, AreaCode "ABC", AOType "W", RangeCode
                // "12" and AONo "3" give "ABC-W-12-3". If all four parts come back empty, the
                // result is "---".
                string AOCODE = GetColValuedr(ds.Tables["PM"], dr1, "AreaCode", "", -1) + "-" +
                    GetColValuedr(ds.Tables["PM"], dr1, "AOType", "", -1) + "-" +
                    GetColValuedr(ds.Tables["PM"], dr1, "RangeCode", "", -1) + "-" +
                    GetColValuedr(ds.Tables["PM"], dr1, "AONo", "", -1);

                // Stays 2 unless the PM Status is exactly the string "6", in which case it becomes
                // 1.
                string CompanyStatus = "2"; /* AO; */

                if (GetColValuedr(ds.Tables["PM"], dr1, "Status", "", -1) == "6")
                {
                    CompanyStatus = "1";/* CIT(A) */
                }
                string sAssesseeVerName = GetColValuedr(ds.Tables["PM"], dr1, "AssesseeVerName", "", -1);
                // The length is tested after trimming, but the cut is applied to the untrimmed
                // string, and the value is trimmed again when it is passed as @signname. For
                // example, a 60-character name keeps its first 50 characters.
                if (sAssesseeVerName.Trim().Length > 50)
                {
                    sAssesseeVerName = sAssesseeVerName.Substring(0, 50);
                }

                // CompanyStatus, the residential code and Flag are produced by the code above, so
                // they are concatenated into the SQL. Audit is fixed at 3 and Rmonth at 1. All
                // text taken from the file goes in as parameters.
                sCommand = "insert into tblpm (ClientId,WARD,CompanyStatus,AOCODE,RStatus, Audit, Rmonth, SignName,SignFname, SignDesignation, SignPan, IsForeignAsset) values (@clientid,@ward," +
                        CompanyStatus + ",@aocode," +
                    sResidentialStatus + ",3,1,@signname,@signfname,@signdesignation,@signpan," +
                    Flag.ToString() +
                    ")";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] {
                    new SqlParameter("@clientid", sclientid),
                    new SqlParameter("@ward", GetColValuedr(ds.Tables["PM"], dr1, "Ward", "", -1)),
                    new SqlParameter("@aocode", AOCODE),
                    new SqlParameter("@signname", sAssesseeVerName.Trim()),
                    new SqlParameter("@signfname", GetColValuedr(ds.Tables["PM"], dr1, "FatherName", "", -1)),
                    new SqlParameter("@signdesignation", GetColValuedr(ds.Tables["PM"], dr1, "Capacity", "", -1)),
                    new SqlParameter("@signpan", GetColValuedr(ds.Tables["PM"], dr1, "AssesseeVerPAN", "", -1)) });

                // Makes sure a TblGinfo row exists so the update below has a row to change. An
                // existing row is kept, so any columns this update does not set keep their earlier
                // values.
                sCommand = "if not exists (select clientid from TblGinfo where clientid=@clientid ) insert into TblGinfo(clientid) values(@clientid)";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@clientid", sclientid) });

                // dom145 is never changed, so DomesticCom is written as 1 on every import. s145
                // becomes 1 only when IntlTaxationFlg_92E is "Y".
                int dom145 = 1;
                int s145 = 0;
                if (GetColValuedr(ds.Tables["PM"], dr1, "IntlTaxationFlg_92E") == "Y")
                {
                    s145 = 1;
                }
                //NatOfCompFlg Nature of company
                int c88 = 3;
                // Swaps the codes "4" and "3" (4 becomes 3 and 3 becomes 4). Every other value is
                // converted as it is, so "1" gives 1. Text that is not an integer makes
                // Convert.ToInt32 throw a FormatException, which ends the rest of ImportData7.
                if (GetColValuedr(ds.Tables["PM"], dr1, "NatOfCompFlg") == "4")
                {
                    c88 = 3;/*3:	Manufacturing-Others*/
                }
                else if (GetColValuedr(ds.Tables["PM"], dr1, "NatOfCompFlg") == "3")
                {
                    c88 = 4;/*4:	Manufacturing-Publishing*/
                }
                else
                {
                    c88 = Convert.ToInt32(GetColValuedr(ds.Tables["PM"], dr1, "NatOfCompFlg", "0", -1));
                }

                // Both flags default to "1" and become "2" when the matching PM field is "Y". They
                // are written only for iayear 2019 and later.
                string sFlagIsPart = "1";
                string sFlagHeldUnlistedEqShrPrYrFlg = "1";
                if (GetColValuedr(ds.Tables["PM"], dr1, "PartnerInFirmFlg") == "Y")
                {
                    sFlagIsPart = "2";
                }
                if (GetColValuedr(ds.Tables["PM"], dr1, "HeldUnlistedEqShrPrYrFlg") == "Y")
                {
                    sFlagHeldUnlistedEqShrPrYrFlg = "2";
                }
                // For example, with RepName set, NatOfCompFlg "4" and iayear 2020, the text reads
                // "DomesticCom=1,...,RepFlag=1,...,ComNature=3 ,FlagIsDir=..., FlagHasShare=...
                // where clientid=@clientid".
                sCommand = "update TblGinfo set DomesticCom=" + dom145.ToString() +
                    ",RepName=@repname,RepAddress=@repaddress,RepFlag=" + f145.ToString() +
                    ",RepPAN=@reppan,PEInIndia=" + f44ea.ToString() +
                    ",us92e=" + s145.ToString() +
                    ",ComNature=" + c88.ToString();
                if (iayear >= 2019)
                {
                    sCommand += " ,FlagIsDir=" + sFlagIsPart + " , FlagHasShare=" + sFlagHeldUnlistedEqShrPrYrFlg;
                }
                // The where clause is appended last, after the optional year-dependent columns, so
                // it always ends the statement.
                sCommand += " where clientid=@clientid";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] {
                    new SqlParameter("@clientid", sclientid),
                    new SqlParameter("@repname", GetColValuedr(ds.Tables["PM"], dr1, "RepName")),
                    new SqlParameter("@repaddress", GetColValuedr(ds.Tables["PM"], dr1, "RepAddress")),
                    new SqlParameter("@reppan", GetColValuedr(ds.Tables["PM"], dr1, "RepPAN")) });
            }

            // This delete runs whether or not NT exists. Without an NT table the client's tblnt
            // rows are removed and none are added.
            sCommand = "delete from tblnt where clientid=@clientid";
            retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@clientid", sclientid) });
            if (ds.Tables.Contains("NT") && ds.Tables["NT"].Rows.Count > 0)
            {
                DataTable dtNT = ds.Tables["NT"];
                // The result of cDate is placed into the SQL text as it is. It must therefore form
                // a valid SQL value expression on its own, including any quotes.
                sCommand = "insert into tblnt(clientid,rplace,rdate) values (@clientid,@place," +
                         cDate(GetColValue(dtNT, 0, "Date")) + ")";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] {
                    new SqlParameter("@clientid", sclientid),
                    new SqlParameter("@place", GetColValue(dtNT, 0, "Place")) });

                // for Date of Succesful E-Verification of the Return
                sCommand = "update TblDU set DURTPRDT=" + cDate(GetColValue(dtNT, 0, "Date")) + " where clientid=@clientid and MinorId=0";
                // The same NT date is also stored as DURTPRDT on the MinorId 0 TblDU row ensured
                // at the start.
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] { new SqlParameter("@clientid", sclientid) });
            }

            // Only the first CT row is used.
            if (ds.Tables.Contains("CT") && ds.Tables["CT"].Rows.Count > 0)
            {
                DataRow dr1 = ds.Tables["CT"].Rows[0];
                Int64 DU89AM1 = 0;
                // DU89AM1 is Section90 plus Section91, and DU89AL is Section89 plus Section90 plus
                // Section91. For example, 100, 200 and 50 give DU89AM1 = 250 and DU89AL = 350.
                // Values with a decimal point, such as "12.5", make Convert.ToInt64 throw.
                DU89AM1 = Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr1, "Section90", "0", -1)) +
                                            Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr1, "Section91", "0", -1));

                Int64 DU89AL = 0;
                DU89AL = Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr1, "Section89", "0", -1)) +
                                            Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr1, "Section90", "0", -1)) +
                                            Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr1, "Section91", "0", -1));
                // One parameter feeds two columns in two places: @sec91 fills both DU891AL and
                // DU891, and @advtax fills both DUADV1 and DUTX1. DUINTMN is always set to 'Y'.
                // Only the minorid 0 row is changed.
                sCommand = "update tbldu set DU89AM=0,DU89AM1=" + DU89AM1.ToString() + ",DU89AL=0" + DU89AL.ToString() +
                    ",DU891AL=@sec91" +
                    ",DU891=@sec91" +
                    ",DUINTMNA=@int234a" +
                    ",DUINTMNB=@int234b" +
                    ",DUINTMNC=@int234c" +
                    ",DUINTF=@int234f" +
                    ",DUINTMN='Y',DUADV1=@advtax" +
                    ",DUTX1=@advtax" +
                    ",DUSELF=@selftax" +
                    " where clientid=@clientid and minorid=0";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] {
                    new SqlParameter("@clientid", sclientid),
                    new SqlParameter("@sec91", GetColValuedr(ds.Tables["CT"], dr1, "Section91", "0", -1)),
                    new SqlParameter("@int234a", GetColValuedr(ds.Tables["CT"], dr1, "IntrstPayUs234A", "0", -1)),
                    new SqlParameter("@int234b", GetColValuedr(ds.Tables["CT"], dr1, "IntrstPayUs234B", "0", -1)),
                    new SqlParameter("@int234c", GetColValuedr(ds.Tables["CT"], dr1, "IntrstPayUs234C", "0", -1)),
                    new SqlParameter("@int234f", GetColValuedr(ds.Tables["CT"], dr1, "IntrstPayUs234F", "0", -1)),
                    new SqlParameter("@advtax", GetColValuedr(ds.Tables["CT"], dr1, "AdvanceTax", "0", -1)),
                    new SqlParameter("@selftax", GetColValuedr(ds.Tables["CT"], dr1, "SelfAssessmentTax", "0", -1)) });
            }

            // These importers run one after another in the listed order, after the TblDU, tblpm
            // and TblGinfo rows above are in place.
            ImportOtherInfo7();
            ImportProjects7();
            ImportAudit7();
            ImportAnnexAopProjects7();
            ImportHouse();
            ImportOS();
            ImportAdvTax();
            ImportTDS2();
            ImportTCS();
            ImportSpInc();
            ImportCyla();
            ImportBusNature();
            ImportSchOA();

            ImportVC();
            ImportBP7();
            ImportSchI();

            ImportSchJ();

            ImportSchK();
            ImportLA();
            ImportET();
            ImportCT7();
            // The tax-relief importer depends on the year. For example, iayear 2013 runs ImportTR5
            // and iayear 2014 runs ImportTR2014.
            if (iayear >= 2014)
            {
                ImportTR2014();
            }
            else
            {
                ImportTR5();
            }

            if (iayear >= 2012)
            {
                ImportForeignAsset();
            }
            // For iayear 2017 and later, ImportSchAI and ImportSch115TD always run. The ER and EC
            // variants are picked by year. ImportSchIE and ImportSHLU7 run only from 2019. For
            // example, iayear 2018 runs AI, ER2018, EC2018 and 115TD.
            if (iayear >= 2017)
            {
                ImportSchAI();

                if (iayear >= 2019)
                {
                    ImportSchER2019();
                    ImportSchEC2019();
                    ImportSchIE();
                }
                else if (iayear >= 2018)
                {
                    ImportSchER2018();
                    ImportSchEC2018();
                }
                else
                {
                    ImportSchER();
                    ImportSchEC();
                }

                ImportSch115TD();
                if (iayear >= 2019)
                {
                    ImportSHLU7();
                }
            }
            // These three checks test Year rather than iayear.
            if (Year >= 2021)
            {
                ImportScheduleSH();
            }
            if (Year >= 2022)
            {
                ImportPARTA_BS();
            }
            if (Year >= 2019)
            {
                // The connection is reopened whenever it is closed before each step, because
                // SqlBulkCopy on a closed SqlConnection throws InvalidOperationException.
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                // Only TblAnnTDS rows with HeadId 'DUTAXI' are removed, so earlier bulk-copied
                // rows are replaced only if they carry that HeadId.
                ExecNonQry("Delete From dbo.TblAnnTDS Where ClientId=@clientid And MinorId=0 And HeadId='DUTAXI';", sqlcon, new SqlParameter[] { new SqlParameter("@clientid", sclientid) });
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                using (SqlBulkCopy objSqlBC = new SqlBulkCopy(sqlcon))
                {
                objSqlBC.DestinationTableName = "TblAnnTDS";
                // Each mapping pairs a TDS2 column (source) with a TblAnnTDS column (destination),
                // for example TaxClaimedOwnHands to AmtCredit. A source column that TDS2 lacks
                // makes WriteToServer throw.
                objSqlBC.ColumnMappings.Add("ClientId", "ClientId");
                objSqlBC.ColumnMappings.Add("MinorId", "MinorId");
                objSqlBC.ColumnMappings.Add("HeadId", "HeadId");
                objSqlBC.ColumnMappings.Add("n_RowIndex", "n_RowIndex");
                objSqlBC.ColumnMappings.Add("TANOfDeductor", "TANno");
                objSqlBC.ColumnMappings.Add("TaxDeductedOwnHands", "TaxDeducted");
                objSqlBC.ColumnMappings.Add("TaxClaimedOwnHands", "AmtCredit");
                objSqlBC.ColumnMappings.Add("GrossAmount", "AmtPaid");
                objSqlBC.ColumnMappings.Add("HeadOfIncome", "IncHead");
                // An empty TDS2 table skips the copy entirely.
                if (ds.Tables["TDS2"].Rows.Count > 0)
                    objSqlBC.WriteToServer(ds.Tables["TDS2"]);
                }

                // Reads the source file from disk again to pick up one total. The extension test
                // ignores case. Any extension other than .xml or .json leaves bIsFound false, so
                // DUTAXI is not touched.
                string sFileName = Path.Combine(this.sfolderpath, this.sfilename);
                bool bIsFound = false;
                string sITR = null;
                if (Path.GetExtension(sFileName).ToLower() == ".xml")
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(sFileName);
                    // GetElementsByTagName matches the qualified name, so the prefixed spelling is
                    // tried first and the bare one second. Only the first match is used.
                    var nodes = xmlDoc.GetElementsByTagName("ITRForm:TotalTDSonOthThanSals");
                    if (nodes == null || nodes.Count == 0)
                        nodes = xmlDoc.GetElementsByTagName("TotalTDSonOthThanSals");
                    if (nodes != null && nodes.Count >= 1)
                    {
                        // InnerXml returns the element's raw content, including any child markup.
                        sITR = nodes.Item(0).InnerXml;
                        bIsFound = true;
                    }
                }
                else if (Path.GetExtension(sFileName).ToLower() == ".json")
                {
                    // "$..ScheduleTDS2" searches at any depth. In Json.NET, SelectToken returns
                    // null when nothing matches and throws when more than one token matches.
                    JObject jsonITR = JsonConvert.DeserializeObject<JObject>(System.IO.File.ReadAllText(sFileName));
                    JToken token = jsonITR.SelectToken("$..ScheduleTDS2");
                    if (token != null)
                    {
                        // bIsFound is set once ScheduleTDS2 exists, even if the
                        // TotalTDSonOthThanSals lookup yields null. The update then stores SQL
                        // NULL.
                        ReadDataItr obj = new ReadDataItr();
                        obj.jITR = jsonITR;
                        JObject jsonScheduleTDS2 = token.ToObject<JObject>();
                        sITR = obj.get_jprop_value<string>(jsonScheduleTDS2, "TotalTDSonOthThanSals");
                        bIsFound = true;
                    }
                }

                if (bIsFound)
                {
                    // DUTAXI and the TDSF5 marker 'YYYY' are written together on the MinorId 0
                    // row.
                    sCommand = "Update dbo.TblDU Set DUTAXI=@dutaxi, TDSF5='YYYY' Where ClientId=@clientid And MinorId=0";
                    if (sqlcon.State == ConnectionState.Closed)
                        sqlcon.Open();
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter[] {
                        new SqlParameter("@clientid", sclientid),
                        new SqlParameter("@dutaxi", (object)sITR ?? DBNull.Value) });
                }
            }

            // ScheduleA rows are replaced by CodeNo rather than by client id. The delete and copy
            // run whenever the table exists, and an empty table leaves the CodeNo with no rows.
            if (ds.Tables.Contains("ScheduleA"))
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                ExecNonQry("Delete From dbo.tbl_tax_ScheduleA Where CodeNo=@CodeNo", sqlcon, new SqlParameter[] { new SqlParameter("@CodeNo", CodeNo) });

                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                using (SqlBulkCopy objSqlBC = new SqlBulkCopy(sqlcon))
                {
                objSqlBC.DestinationTableName = "tbl_tax_ScheduleA";
                objSqlBC.ColumnMappings.Add("CodeNo", "CodeNo");
                objSqlBC.ColumnMappings.Add("RowId", "RowId");
                objSqlBC.ColumnMappings.Add("col1", "col1");
                objSqlBC.ColumnMappings.Add("col2", "col2");
                objSqlBC.ColumnMappings.Add("col3", "col3");

                objSqlBC.WriteToServer(ds.Tables["ScheduleA"]);
                }
            }
            if (ds.Tables.Contains("ScheduleA_C7_annex"))
            {
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                // Only annex rows with HeadId 'scha12rc' are deleted for this CodeNo. Rows under
                // other heads stay.
                ExecNonQry("Delete From dbo.TblRetuAnnOL Where CodeNo=@CodeNo And HeadId='scha12rc'", sqlcon, new SqlParameter[] { new SqlParameter("@CodeNo", CodeNo) });

                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                using (SqlBulkCopy objSqlBC = new SqlBulkCopy(sqlcon))
                {
                objSqlBC.DestinationTableName = "TblRetuAnnOL";
                objSqlBC.ColumnMappings.Add("codeno", "codeno");
                objSqlBC.ColumnMappings.Add("Particular", "Particular");
                objSqlBC.ColumnMappings.Add("HeadId", "HeadId");
                objSqlBC.ColumnMappings.Add("Caption", "Caption");
                objSqlBC.ColumnMappings.Add("Amount", "Amount");
                objSqlBC.ColumnMappings.Add("Amount1", "Amount1");

                objSqlBC.WriteToServer(ds.Tables["ScheduleA_C7_annex"]);
                }
            }
            if (ds.Tables.Contains("ScheduleKL"))
            {
                // This block only appends rows to TblGInfo8.
                if (sqlcon.State == ConnectionState.Closed)
                    sqlcon.Open();
                // ScheduleKL
                using (SqlBulkCopy objSqlBC = new SqlBulkCopy(sqlcon))
                {
                objSqlBC.DestinationTableName = "TblGInfo8";
                objSqlBC.ColumnMappings.Add("ClientId", "ClientId");
                objSqlBC.ColumnMappings.Add("HeadType", "HeadType");
                // Named fields are stored in generic columns: Name goes to Parti1, Address to
                // Parti2, MobileNo to Parti3, EmailAddress to Parti4 and Relation to Parti5.
                // ShareHoldingPercentage goes to Amt1 and ResidentOfIndia goes to AmtCheck.
                objSqlBC.ColumnMappings.Add("Name", "Parti1");
                objSqlBC.ColumnMappings.Add("Relation", "Parti5");
                objSqlBC.ColumnMappings.Add("ShareHoldingPercentage", "Amt1");
                objSqlBC.ColumnMappings.Add("ResidentOfIndia", "AmtCheck");
                objSqlBC.ColumnMappings.Add("UniqueIdentNumber", "Parti6");
                objSqlBC.ColumnMappings.Add("IDCode", "Parti7");
                objSqlBC.ColumnMappings.Add("Address", "Parti2");
                objSqlBC.ColumnMappings.Add("MobileNo", "Parti3");
                objSqlBC.ColumnMappings.Add("EmailAddress", "Parti4");
                objSqlBC.WriteToServer(ds.Tables["ScheduleKL"]);
                }
            }
        }
        /// <summary>
        /// Returns without writing anything if ConditionsResStatus or ResidentialStatus is missing
        /// under PartA_GEN1.FilingStatus. A token holding a null value is read as "".
        /// </summary>
        private void ImportConditionsResStatus(JObject jITR)
        {
            ReadDataItr obj = new ReadDataItr();
            obj.jITR = jITR;
            var jToken = obj.get_jtoken("$..PartA_GEN1.FilingStatus.ConditionsResStatus");
            if (jToken == null)
                return;
            string conditionsResStatus = jToken.ToObject<JValue>().Value?.ToString()??"";

            jToken = obj.get_jtoken("$..PartA_GEN1.FilingStatus.ResidentialStatus");
            if (jToken == null)
                return;
            string residentialStatus = jToken.ToObject<JValue>().Value?.ToString()??"";
			
            string sqlQuery = string.Empty;

            // Condition "5" stores the counts of days of stay. If either count token is missing,
            // the method returns before any update. A count that fails to parse becomes 0, so
            // "182" gives 182 and "" gives 0.
            if (conditionsResStatus == "5")
            {
                string sTotalPrStayIndiaPrevYr = "";
                int iTotalPrStayIndiaPrevYr = 0;
				int iTotalPrStayIndia4PrecYr = 0;
				
				jToken = obj.get_jtoken("$..PartA_GEN1.FilingStatus.TotalPrStayIndiaPrevYr");
                if (jToken == null)
                    return;
				sTotalPrStayIndiaPrevYr = jToken.ToObject<JValue>().Value?.ToString()??"";
				
				jToken = obj.get_jtoken("$..PartA_GEN1.FilingStatus.TotalPrStayIndia4PrecYr");
                if (jToken == null)
                    return;
				string sTotalPrStayIndia4PrecYr = jToken.ToObject<JValue>().Value?.ToString()??"";
				
                int.TryParse(sTotalPrStayIndiaPrevYr, out iTotalPrStayIndiaPrevYr);
                int.TryParse(sTotalPrStayIndia4PrecYr, out iTotalPrStayIndia4PrecYr);

                // Only the day counts are written on this path. rstatusR and rstatusO are left
                // unchanged.
                sqlQuery = "update dbo.tblpm set [rstatusN1]=@rstatusN1, [rstatusN2]=@rstatusN2 where [clientId] = @clientId;";
                ExecNonQry(sqlQuery, sqlcon, new SqlParameter[] { new SqlParameter("@clientId", sclientid),
                    new SqlParameter("@rstatusN1", iTotalPrStayIndiaPrevYr),
                    new SqlParameter("@rstatusN2", iTotalPrStayIndia4PrecYr) });

                sqlQuery = string.Empty;
                // Builds one batch with a numbered insert for each jurisdiction entry. For
                // example, two entries produce RowId 1 and 2 and the parameters @codeno, @jor1,
                // @tin1, @jor2 and @tin2. @codeno carries sclientid.
                List<SqlParameter> rstatusParams = new List<SqlParameter>();
                rstatusParams.Add(new SqlParameter("@codeno", sclientid));
                jToken = obj.get_jtoken("$..PartA_GEN1.FilingStatus.JurisdictionResPrevYr.JurisdictionResPrevYrDtls");
                if (jToken != null)
                {
                    var jsonArray = jToken.ToObject<JArray>();
                    int sno = 0;
                    // Each array element is cast to JObject. An element that is not an object
                    // throws InvalidCastException.
                    foreach (JObject jsonObject in jsonArray)
                    {
                        sno++;
                        string sJurisdictionResidence = obj.get_jprop_value<string>(jsonObject, "JurisdictionResidence");
                        string sTIN = obj.get_jprop_value<string>(jsonObject, "TIN");

                        sqlQuery += "insert into tbl_tax_rstatus( [codeno], [RowId], [JOR], [TIN] )" + Environment.NewLine;
                        sqlQuery += "values( @codeno, " + sno.ToString() + ", @jor" + sno.ToString() + ", @tin" + sno.ToString() + " )" + Environment.NewLine;
                        // Null values become "" so that no parameter is treated as not supplied.
                        rstatusParams.Add(new SqlParameter("@jor" + sno.ToString(), sJurisdictionResidence ?? ""));
                        rstatusParams.Add(new SqlParameter("@tin" + sno.ToString(), sTIN ?? ""));
                    }
                }

                // With no jurisdiction entries the batch stays empty and nothing is executed.
                // Existing tbl_tax_rstatus rows are not removed here.
                if (!string.IsNullOrEmpty(sqlQuery))
                {
                    ExecNonQry(sqlQuery, sqlcon, rstatusParams.ToArray());
                }

            }
            else
            {
                // Stores the condition code, not the status text. "RES" fills rstatusR, "NOR"
                // fills rstatusO, and any other status, such as "NRI", leaves sqlQuery empty so
                // nothing is written.
                switch (residentialStatus)
                {
                    case "RES": // Resident
                        sqlQuery = "update dbo.tblpm set [rstatusR]=@value where [clientId] = @clientId;";
                        break;
                    case "NOR": // Not Ordinarily Resident
                        sqlQuery = "update dbo.tblpm set [rstatusO]=@value where [clientId] = @clientId;";
                        break;
                }


                if (!string.IsNullOrEmpty(sqlQuery))
                {
                    ExecNonQry(sqlQuery, sqlcon, new SqlParameter[] { new SqlParameter("@clientId", sclientid), new SqlParameter("@value", conditionsResStatus) });
                }
            }

        }
        /// <summary>
        /// Follows the same rules as the JSON overload, reading the first element of each tag and
        /// accepting names with or without the ITRForm prefix.
        /// </summary>
        private void ImportConditionsResStatus(XmlDocument xmlDoc)
        {
            var nodes = xmlDoc.GetElementsByTagName("ITRForm:ConditionsResStatus");
            if (nodes == null || nodes.Count == 0)
                nodes = xmlDoc.GetElementsByTagName("ConditionsResStatus");
            if (nodes == null || nodes.Count == 0)
                return;
            string sConditionsResStatus = nodes.Item(0).InnerXml;
            
            nodes = xmlDoc.GetElementsByTagName("ITRForm:ResidentialStatus");
            if (nodes == null || nodes.Count == 0)
                nodes = xmlDoc.GetElementsByTagName("ResidentialStatus");
            if (nodes == null || nodes.Count == 0)
                return;
            string sResidentialStatus = nodes.Item(0).InnerXml;
			
            string sqlQuery = string.Empty;

            if (sConditionsResStatus == "5")
            {
                string sTotalPrStayIndiaPrevYr = "";
				int iTotalPrStayIndiaPrevYr = 0;
                int iTotalPrStayIndia4PrecYr = 0;
				
				nodes = xmlDoc.GetElementsByTagName("ITRForm:TotalPrStayIndiaPrevYr");
				if (nodes == null || nodes.Count == 0)
					nodes = xmlDoc.GetElementsByTagName("TotalPrStayIndiaPrevYr");
				if (nodes == null || nodes.Count == 0)
					return;
				sTotalPrStayIndiaPrevYr = nodes.Item(0).InnerXml;
				
				
				nodes = xmlDoc.GetElementsByTagName("ITRForm:TotalPrStayIndia4PrecYr");
				if (nodes == null || nodes.Count == 0)
					nodes = xmlDoc.GetElementsByTagName("TotalPrStayIndia4PrecYr");
				if (nodes == null || nodes.Count == 0)
					return;
				string sTotalPrStayIndia4PrecYr = nodes.Item(0).InnerXml;
				
				
                int.TryParse(sTotalPrStayIndiaPrevYr, out iTotalPrStayIndiaPrevYr);
                int.TryParse(sTotalPrStayIndia4PrecYr, out iTotalPrStayIndia4PrecYr);
				
				
                // Every JurisdictionResPrevYrDtls element found in the document is collected,
                // wherever it appears.
                nodes = xmlDoc.GetElementsByTagName("ITRForm:JurisdictionResPrevYrDtls");
                if (nodes == null || nodes.Count == 0)
                    nodes = xmlDoc.GetElementsByTagName("JurisdictionResPrevYrDtls");
				
				
				sqlQuery = "update dbo.tblpm set [rstatusN1]=@rstatusN1, [rstatusN2]=@rstatusN2 where [clientId] = @clientId;";
				ExecNonQry(sqlQuery, sqlcon, new SqlParameter[] { new SqlParameter("@clientId", sclientid),
					new SqlParameter("@rstatusN1", iTotalPrStayIndiaPrevYr),
					new SqlParameter("@rstatusN2", iTotalPrStayIndia4PrecYr) });
				
				sqlQuery = string.Empty;
				List<SqlParameter> rstatusParams = new List<SqlParameter>();
				rstatusParams.Add(new SqlParameter("@codeno", sclientid));
				if (nodes != null)
				{
					for (int i = 0; i < nodes.Count; i++)
                    {
						// Children are read by position: the first child is the jurisdiction and
						// the second is the TIN. An element with fewer than two children gets null
						// from ChildNodes[1], and reading its InnerText then throws.
						string sJurisdictionResidence = nodes[i].ChildNodes[0].InnerText;
						string sTIN = nodes[i].ChildNodes[1].InnerText;
						
						sqlQuery += "insert into tbl_tax_rstatus( [codeno], [RowId], [JOR], [TIN] )" + Environment.NewLine;
						// RowId counts from 1, matching the numbering used by the JSON overload.
						sqlQuery += "values( @codeno, " + (i+1).ToString() + ", @jor" + (i+1).ToString() + ", @tin" + (i+1).ToString() + " )" + Environment.NewLine;
						rstatusParams.Add(new SqlParameter("@jor" + (i+1).ToString(), sJurisdictionResidence));
						rstatusParams.Add(new SqlParameter("@tin" + (i+1).ToString(), sTIN));
					}
				}
				
				if (!string.IsNullOrEmpty(sqlQuery))
				{
					ExecNonQry(sqlQuery, sqlcon, rstatusParams.ToArray());
				}
			}
			else
			{
				// Uses the same RES and NOR mapping as the JSON overload. Other status values
				// write nothing.
				switch (sResidentialStatus)
                {
                    case "RES": // Resident
                        sqlQuery = "update dbo.tblpm set [rstatusR]=@value where [clientId] = @clientId;";
                        break;
                    case "NOR": // Not Ordinarily Resident
                        sqlQuery = "update dbo.tblpm set [rstatusO]=@value where [clientId] = @clientId;";
                        break;
                }


                if (!string.IsNullOrEmpty(sqlQuery))
                {
                    ExecNonQry(sqlQuery, sqlcon, new SqlParameter[] { new SqlParameter("@clientId", sclientid), new SqlParameter("@value", sConditionsResStatus) });
                }
			}
        }
        /// <summary>
        /// Nothing runs unless ScheduleCGFor23 exists. The short-term and long-term imports each
        /// also need their own table. The extra details run only when Year is 2023 or later, and
        /// still only when ScheduleCGFor23 is present.
        /// </summary>
        private void ImportLTCG_STCG()
        {
            if (!ds.Tables.Contains("ScheduleCGFor23"))
                return;
            if (ds.Tables.Contains("SG_ShortTermCapGainFor23"))
                ImportCapitalGain("SG");
            if (ds.Tables.Contains("LG_LongTermCapGain23"))
                ImportCapitalGain("LG");
            if (Year >= 2023)
                ImportCapitalGainOtherDtls();
        }
    }
}
