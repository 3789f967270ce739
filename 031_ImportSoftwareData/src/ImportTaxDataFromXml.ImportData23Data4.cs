/*
 * Imports one client's income-tax return into the SQL tables keyed by `sclientid`, reading from
 * the shared DataSet `ds` and writing each statement through `sCommand`, `ExecNonQry` and the
 * shared connection `sqlcon`. `ImportData23` and `ImportData4` follow the same order: clear
 * earlier data with `DeleteData`, make sure the `TblDU` row with MinorId 0 exists, and write the
 * PM, NT and CT tables directly. After that, each calls a long chain of per-schedule import
 * helpers, gated on the `Year` and `iayear` fields, and `ImportData23` also gates some steps on
 * its form number. `ImportData4` adds business schedules and bulk copies of balance-sheet and
 * annexure tables. For 2019 and later, both bulk copy `TDS2` into `TblAnnTDS` and re-read
 * `TotalTDSonOthThanSals` from the source XML or JSON file to set `DUTAXI`.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// `formno` changes the path only when it equals 3: the `tblct` update (from `iayear` 2014)
        /// and `ImportIF` run only for that value. Every other part runs the same for any `formno`.
        /// </summary>
        void ImportData23(int formno)
        {
            // Runs before any insert so the import replaces what the client already had. Later
            // steps insert rows without checking for existing ones, so moving this call down would
            // leave old and new rows mixed.
            DeleteData(); //delete existing data first

            // The CT totals, the NT date and the final `DUTAXI` value are all written as UPDATEs
            // against this `TblDU` row. Without this conditional insert those updates would match
            // no row and silently store nothing.
            sCommand = "if not exists (select clientid from TblDU where clientid='" + sclientid + "' and MinorId=0 ) insert into TblDU(clientid,MinorId) values('" + sclientid + "',0)";
            retval = ExecNonQry(sCommand, sqlcon);

            if (ds.Tables.Contains("PM") == true)
            {
                // Only the first PM row is read. An absent or empty PM table skips the whole
                // block, including the `tblsalary` and `tblpm` rewrites and `ITRUpdateNewRegime`.
                if (ds.Tables["PM"].Rows.Count > 0) //then only import
                {
                    // The client's `tblpm` row is removed so the single insert further down leaves
                    // exactly one row. The later `ect` update targets that row.
                    sCommand = "delete from tblpm where clientid='" + sclientid + "'";
                    retval = ExecNonQry(sCommand, sqlcon);

                    DataRow dr1 = ds.Tables["PM"].Rows[0];

                    string empstatus;
                    empstatus = GetColValuedr(ds.Tables["PM"], dr1, "EmpStatus", "", -1);
                    string sOptNewRegimeAssesseeSalaried = GetColValuedr(ds.Tables["PM"], dr1, "NewTaxRegime", "", -1);
                    string sOptNewRegimeSalaried = GetColValuedr(ds.Tables["PM"], dr1, "OptingNewTaxRegime", "", -1);
                    string sForm10IeDate = GetColValuedr(ds.Tables["PM"], dr1, "Form10IEDate", "", -1);
                    string sform10Ieno = GetColValuedr(ds.Tables["PM"], dr1, "Form10IEAckNo", "", -1);

                    // Maps the employer category to the numeric code stored in `tblsalary`. "GOV"
                    // gives 0 and "PSU" gives 1; any other text, including an empty value, gives
                    // 2. The comparison is case-sensitive, so "gov" also gives 2.
                    if (empstatus == "GOV") empstatus = "0";
                    else if (empstatus == "PSU") empstatus = "1";
                    else empstatus = "2";

                    string rstatus;
                    rstatus = GetColValuedr(ds.Tables["PM"], dr1, "ResidentialStatus", "", -1);

                    string conditionsResStatus;
                    conditionsResStatus = GetColValuedr(ds.Tables["PM"], dr1, "ConditionsResStatus", "", -1);

                    // Residential status becomes a numeric code: "NRI" gives 2 and "NOR" gives 3.
                    // Anything else, including empty, gives 1. This code is used both in the
                    // `tblpm` insert and in `ITRUpdateNewRegime`.
                    if (rstatus == "NRI") rstatus = "2";
                    else if (rstatus == "NOR") rstatus = "3";
                    else rstatus = "1";

                    string sRepName;
                    sRepName = GetColValuedr(ds.Tables["PM"], dr1, "RepName", "", -1);

                    //Asset Outside India
                    int AssetOutIndFlag = 0;
                    // The flag is compared after upper-casing, so "Yes", "yes" and "YES" all give
                    // 1. Any other value, or an empty one, gives 0.
                    if (GetColValuedr(ds.Tables["PM"],dr1,"AssetOutIndiaFlag","",-1).ToUpper()== "YES")
                    {
                        AssetOutIndFlag = 1;
                    }


                    // The client's salary rows are replaced by a single employer row with
                    // `EmployerId` 1 and code `Emp1`. The mapped status is placed in the statement
                    // unquoted because it is always one of the digits 0, 1 or 2.
                    sCommand = "delete from tblsalary where clientid='" + sclientid + "'";
                    retval = ExecNonQry(sCommand, sqlcon);

                    //always add one employee default
                    sCommand = "insert into tblsalary(clientid,EmployerId,EmpStatus,EmpCode) values ('" + sclientid + "',1," + empstatus + ",'Emp1')";
                    retval = ExecNonQry(sCommand, sqlcon);

                    // The signer name, father name and signer PAN are stored only when the
                    // verifying PAN differs from the assessee's PAN, compared case-insensitively.
                    // When the two are equal, only ward, status and the foreign-asset flag are
                    // saved. Single quotes in text values are doubled so the SQL literals stay
                    // closed.
                    if (GetColValuedr(ds.Tables["PM"], dr1, "AssesseeVerPAN", "", -1).ToUpper() != GetColValuedr(ds.Tables["PM"], dr1, "PAN", "", -1).ToUpper())
                    {
                        sCommand = "insert into tblpm (clientid,WARD,RStatus,SignName,SignFname,SignPan,IsForeignAsset) values ('" + sclientid + "','" + GetColValuedr(ds.Tables["PM"], dr1, "Ward", "", -1).Replace("'", "''") + "'," + rstatus + ",'" + GetColValuedr(ds.Tables["PM"], dr1, "AssesseeVerName", "", -1).Replace("'", "''") + "','" + GetColValuedr(ds.Tables["PM"], dr1, "FatherName", "", -1).Replace("'", "''") + "','" + GetColValuedr(ds.Tables["PM"], dr1, "AssesseeVerPAN", "", -1).Replace("'", "''") + "'," + AssetOutIndFlag.ToString() + ")";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    else
                    {
                        sCommand = "insert into tblpm (clientid,WARD,RStatus,IsForeignAsset) values ('" + sclientid + "','" + GetColValuedr(ds.Tables["PM"], dr1, "Ward", "", -1).Replace("'", "''") + "'," + rstatus + "," + AssetOutIndFlag.ToString() + ")";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    if (Year >= 2019)
                    {
                        ImportDirectorsShareDetail();
                    }
                    if (Year >= 2020)
                    {
                        // This is the same first PM row as `dr1`. The `DataRow` indexer throws if
                        // a named column is missing, so for `Year` 2020 and later the PM table
                        // must carry every `SEC139`, `clauseiv7provisio139i` and `RepAadhaar`
                        // column used here.
                        DataRow drow = ds.Tables["PM"].Rows[0];
                        #region UpdateAudit,Related Party,Turnover
                        sCommand = @"Update dbo.tblGInfo Set FlagSEC139={0}, FlagSEC139P1={1}, SEC139A1={2}, FlagSEC139P2={3}, SEC139A2={4}, FlagSEC139P3={5}, SEC139A3={6}, RAAadhaarNo={7} Where ClientID='{8}';";

                        // Each "Y" flag becomes 1 and any other value becomes 0. A null or empty
                        // amount becomes the SQL literal `Null`; otherwise it goes through
                        // `ToSqlNumber`. The Aadhaar value is quoted with its single quotes
                        // doubled, or written as `Null`. For example, `FlagSEC139`="Y" and
                        // `SEC139A1`="" produce `FlagSEC139=1, SEC139A1=Null`.
                        sCommand = String.Format(sCommand, new object[] {
                            (drow["FlagSEC139"]?.ToString() ?? "") == "Y" ? 1 : 0,
                            (drow["FlagSEC139P1"]?.ToString() ?? "") == "Y" ? 1 : 0,
                            !String.IsNullOrEmpty(drow["SEC139A1"]?.ToString() ?? "") ? ToSqlNumber(drow["SEC139A1"]?.ToString() ?? "") : "Null",
                            (drow["FlagSEC139P2"]?.ToString() ?? "") == "Y" ? 1 : 0,
                            !String.IsNullOrEmpty(drow["SEC139A2"]?.ToString() ?? "") ? ToSqlNumber(drow["SEC139A2"]?.ToString() ?? "") : "Null",
                            (drow["FlagSEC139P3"]?.ToString() ?? "") == "Y" ? 1 : 0,
                            !String.IsNullOrEmpty(drow["SEC139A3"]?.ToString() ?? "") ? ToSqlNumber(drow["SEC139A3"]?.ToString() ?? "") : "Null",
                            String.IsNullOrEmpty(drow["RepAadhaar"]?.ToString() ?? "") ? "Null" : "'" + (drow["RepAadhaar"]?.ToString() ?? "").Replace("'", "''") + "'",
                            sclientid,
                        });

                        retval = ExecNonQry(sCommand, sqlcon);

                        if (Year >= 2022)
                        {
                            // The SET clause is built in pieces: either the flag and four amounts,
                            // or only the flag set to 0. The WHERE clause is added after both
                            // branches.
                            sCommand = @"Update dbo.tblGInfo Set ";

                            if ((drow["clauseiv7provisio139i"]?.ToString() ?? "") == "Y")
                            {
                                // `TryParse` leaves the amount at 0 when the text is empty or not
                                // a number. For example, "" and "abc" both end up as 0 in the
                                // statement.
                                double.TryParse(drow["clauseiv7provisio139iAmount_1"]?.ToString() ?? "", out double sEC139OthRetAmt1);
                                double.TryParse(drow["clauseiv7provisio139iAmount_2"]?.ToString() ?? "", out double sEC139OthRetAmt2);
                                double.TryParse(drow["clauseiv7provisio139iAmount_3"]?.ToString() ?? "", out double sEC139OthRetAmt3);
                                double.TryParse(drow["clauseiv7provisio139iAmount_4"]?.ToString() ?? "", out double sEC139OthRetAmt4);

                                sCommand += String.Format(@"FlagSEC139OthRet=1, SEC139OthRetAmt1={0}, SEC139OthRetAmt2={1}, SEC139OthRetAmt3={2}, SEC139OthRetAmt4={3}", new object[] {
                                    sEC139OthRetAmt1,sEC139OthRetAmt2,sEC139OthRetAmt3,sEC139OthRetAmt4
                                });
                            }
                            else
                            {
                                sCommand += @"FlagSEC139OthRet=0";
                            }

                            sCommand += " Where ClientID='" + sclientid + "'";

                            retval = ExecNonQry(sCommand, sqlcon);
                        }

                        #endregion
                    }

                    // Receives the raw regime and Form 10-IE strings together with the already
                    // mapped residential code, for example "2" for an input of "NRI", not the
                    // original text.
                    this.ITRUpdateNewRegime(
                        NewTaxRegime: sOptNewRegimeAssesseeSalaried,
                        OptingNewTaxRegime: sOptNewRegimeSalaried,
                        Form10IEDate: sForm10IeDate,
                        Form10IEAckNo: sform10Ieno,
                        RStatus: rstatus,
                        CRStatus: conditionsResStatus
                    );
                }
            }
            // `tblnt` is cleared whether or not an NT table exists. A return without NT therefore
            // ends with no note row for the client.
            sCommand = "delete from tblnt where clientid='" + sclientid + "'";
            retval = ExecNonQry(sCommand, sqlcon);

            if (ds.Tables.Contains("NT") == true)
            {
                if (ds.Tables["NT"].Rows.Count > 0)
                {
                    DataTable dtNT = ds.Tables["NT"];

                    // Only the first NT row is used. The output of `cDate` is concatenated without
                    // quotes around it. The same date is then copied into `TblDU` `DURTPRDT` on
                    // the MinorId 0 row.
                    sCommand = "insert into tblnt(clientid,rplace,rdate) values ('" + sclientid + "','" + GetColValue(dtNT, 0, "Place").Replace("'", "''") + "'," + cDate(GetColValue(dtNT, 0, "Date")) + ")";
                    retval = ExecNonQry(sCommand, sqlcon);

                    sCommand = "update TblDU set DURTPRDT=" + cDate(GetColValue(dtNT, 0, "Date")) + " where clientid='" + sclientid + "' and MinorId=0";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }

            //import CG details and other data like Intrst, tax
            if (ds.Tables.Contains("CT") == true)
            {
                if (ds.Tables["CT"].Rows.Count > 0)
                {
                    DataRow dr1 = ds.Tables["CT"].Rows[0];

                    long lSec90_91;
                    long lSec91_89Tax;

                    // The values are read with a "0" fallback and converted with
                    // `Convert.ToInt64`, which throws on text such as "12.5" or "abc". For
                    // example, Section89=100, Section90=200 and Section91=50 give `lSec90_91`=250
                    // and `lSec91_89Tax`=350.
                    lSec90_91 = Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr1, "Section90", "0", -1)) + Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr1, "Section91", "0", -1));

                    lSec91_89Tax = Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr1, "Section89", "0", -1)) + Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr1, "Section90", "0", -1)) + Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr1, "Section91", "0", -1));

                    // `DU89AM1` receives the Section 90+91 sum, `DU89AL` the three-section total,
                    // and `DU891AL` Section 90 alone. `AdvanceTax` is written to both `DUADV1` and
                    // `DUTX1`, and `DUINTMN` is always set to 'Y' when CT exists.
                    sCommand = "update tbldu set DU89AM=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "Section89", "0", -1)) + ",DU89AM1=" + lSec90_91.ToString() + ",DU89AL=" + lSec91_89Tax.ToString() + ",DU891AL=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "Section90", "0", -1)) + ",DUINTMNA=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "IntrstPayUs234A", "0", -1)) + ",DUINTMNB=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "IntrstPayUs234B", "0", -1)) + ",DUINTMNC=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "IntrstPayUs234C", "0", -1)) + ",DUINTF=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "IntrstPayUs234F", "0", -1)) + ",DUINTMN='Y'" +
                        ",DUADV1=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "AdvanceTax", "0", -1)) + ",DUTX1=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "AdvanceTax", "0", -1)) + ",DUSELF=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "SelfAssessmentTax", "0", -1)) +
                        " where clientid='" + sclientid + "' and minorid=0";
                    retval = ExecNonQry(sCommand, sqlcon);

                    // For `formno` 3 from `iayear` 2014, a `tblct` row is created if missing so
                    // the update has a row to change. `CT35ACAL` is written into both `ct35ac` and
                    // `ct35acal`.
                    if (iayear >= 2014 && formno == 3)
                    {
                        sCommand = "if not exists (select clientid from tblct where clientid='" + sclientid + "') insert into tblct(clientid) values('" + sclientid + "')";
                        retval = ExecNonQry(sCommand, sqlcon);

                        sCommand = "update Tblct set ct35ac=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "CT35ACAL", "0", -1)) + ",ct35acal=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "CT35ACAL", "0", -1)) + ",CTA10AL=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "DeductionsUnder10Aor10AA", "0", -1)) + " where clientid='" + sclientid + "' ";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }

                }
            }

            ImportDed();

            int ect;
            ect = 0;

            if (ds.Tables.Contains("Bank") == true)
            {
                // `ect` becomes 1 only when the Bank table exists, has rows and has an
                // `EcsRequired` column whose first-row value, trimmed, is not exactly "N". "Y", ""
                // and a DBNull, which turns into "", all give 1.
                if (ds.Tables["Bank"].Rows.Count > 0 && ds.Tables["Bank"].Columns.Contains("EcsRequired") == true && ds.Tables["Bank"].Rows[0]["EcsRequired"].ToString().Trim() != "N")
                {
                    ect = 1;
                }
            }

            // Runs even when the PM block was skipped. In that case no `tblpm` row was inserted by
            // this method, so the update may change nothing.
            sCommand = "update tblpm set ect=" + ect.ToString() + " where clientid='" + sclientid + "'";
            retval = ExecNonQry(sCommand, sqlcon);


            // `Year` and `iayear` are separate fields and each gate below uses the one shown. The
            // helpers run in this fixed order.
            if (iayear >= 2012)
                Import80G();

            ImportTDS1();
            ImportTDS2();

            ImportAdvTax();

            ImportDataSalary();

            ImportHouse();

            if (formno == 3)
            {
                ImportIF();
            }

            ImportSG();
            ImportLG();
            ImportOS();
            if (Year >= 2019)
                ImportPTI();
            if (Year >= 2019)
            {
                // `DataSet.Tables` returns null for a table name it does not contain. Without
                // these tables, the helpers receive null.
                ImportDataEI(ds.Tables["AllwncExemptUs10Dtls"]);
                ImportDataEIOthersInc(ds.Tables["EIOthersInc"]);
            }
            if (Year < 2019)
                ImportDTAA();

            ImportCyla();
            ImportBfla();
            ImportCfl();
            ImportTRP();
            ImportExemptInc();
            if (Year >= 2019)
            {
                ImportDividendIncUs115BBDA();
            }
            ImportSpInc();
            ImportMnInc();
            // Picks one return-type importer by year: before 2013 `ImportTR`, from 2014
            // `ImportTR2014`, and for exactly 2013 `ImportTR5`.
            if (iayear < 2013)
            {
                ImportTR();
            }
            else if (iayear >= 2014)
            {
                ImportTR2014();
            }
            else
            {
                ImportTR5();
            }

            if (iayear >= 2013)
            {
                ImportForeignAsset();
            }

            // From 2013 the Schedule 5A importer is chosen by year (2014 and later use the newer
            // one), and `ImportSchAL` runs for every year from 2013.
            if (iayear >= 2013)
            {
                if (iayear >= 2014)
                {
                    ImportSch5A2014();
                }
                else
                {
                    ImportSch5A();
                }

                ImportSchAL();
            }
            if (iayear >= 2019)
                Import80GGA();
            // No TCS import happens before 2014. From 2014 to 2022 `ImportTCS` runs, and from 2023
            // `ImportTCS2023` runs.
            if (iayear >= 2014)
            {
                if (iayear >= 2023)
                {
                    ImportTCS2023();
                }
                else
                {
                    ImportTCS();
                }
            }

            if (iayear >= 2019)
                ImportLTCG_STCG();

            if (iayear >= 2019)
            {
                // `SqlBulkCopy` needs an open connection, so the shared connection is opened if an
                // earlier step left it closed.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                using (SqlBulkCopy objbulk = new SqlBulkCopy(sqlcon))
                {
                // Source `TDS2` columns are mapped to differently named destination columns, for
                // example `TANOfDeductor` to `TANno` and `GrossAmount` to `AmtPaid`. Rows are
                // appended. `ds.Tables["TDS2"]` must exist here, because reading `.Rows` on a
                // missing table throws.
                objbulk.DestinationTableName = "TblAnnTDS";
                objbulk.ColumnMappings.Add("ClientId", "ClientId");
                objbulk.ColumnMappings.Add("MinorId", "MinorId");
                objbulk.ColumnMappings.Add("HeadId", "HeadId");
                objbulk.ColumnMappings.Add("n_RowIndex", "n_RowIndex");
                objbulk.ColumnMappings.Add("TANOfDeductor", "TANno");
                objbulk.ColumnMappings.Add("TaxDeductedOwnHands", "TaxDeducted");
                objbulk.ColumnMappings.Add("TaxClaimedOwnHands", "AmtCredit");
                objbulk.ColumnMappings.Add("GrossAmount", "AmtPaid");
                objbulk.ColumnMappings.Add("HeadOfIncome", "IncHead");
                if (ds.Tables["TDS2"].Rows.Count > 0)
                {
                    objbulk.WriteToServer(ds.Tables["TDS2"]);
                }
                }

                // Searches `sfolderpath` and all its subfolders for file names containing
                // `sfilename` and takes the first hit. The order of results from `GetFiles` is not
                // guaranteed, and indexing `[0]` throws when nothing matches.
                string jsonFile = Directory.GetFiles(sfolderpath, "*" + sfilename + "*", SearchOption.AllDirectories)[0];

                bool fillAmt = false;
                String tds2_tdsOwn_amt = null;
                // The extension is lower-cased, so ".XML" and ".json" both match. Any other
                // extension leaves `fillAmt` false and skips the `DUTAXI` update.
                if (Path.GetExtension(jsonFile).ToLower() == ".xml")
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(jsonFile);
                    // `GetElementsByTagName` matches the qualified name, so the prefixed form is
                    // tried first and the bare name second. The inner XML of the first match is
                    // used as the amount text.
                    var tdsOwn_node = doc.GetElementsByTagName("ITRForm:TotalTDSonOthThanSals");
                    if (tdsOwn_node == null || tdsOwn_node.Count == 0)
                    {
                        tdsOwn_node = doc.GetElementsByTagName("TotalTDSonOthThanSals");
                    }
                    if (tdsOwn_node != null && tdsOwn_node.Count >= 1)
                    {
                        tds2_tdsOwn_amt = tdsOwn_node.Item(0).InnerXml;
                        fillAmt = true;
                    }
                }
                else if (Path.GetExtension(jsonFile).ToLower() == ".json")
                {
                    // The JSONPath "$..ScheduleTDS2" searches the whole document at any depth.
                    // Newtonsoft's `SelectToken` throws if the path matches more than one token.
                    var jITR = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(jsonFile));
                    var selectToken = jITR.SelectToken("$..ScheduleTDS2");
                    if (selectToken != null)
                    {
                        var jsonObj = new ReadDataItr { jITR = jITR };
                        tds2_tdsOwn_amt = jsonObj.get_jprop_value<String>(selectToken.ToObject<JObject>(), "TotalTDSonOthThanSals");
                        fillAmt = true;
                    }
                }

                if (fillAmt)
                {
                    // Also sets `TDSF5` to 'YYYY' on the MinorId 0 row. The connection state is
                    // checked again because this statement follows the file reading.
                    sCommand = "Update dbo.TblDU Set DUTAXI=" + ToSqlNumber(tds2_tdsOwn_amt) + ", TDSF5='YYYY' Where ClientId='" + sclientid + "' And MinorId=0";
                    if (sqlcon.State == ConnectionState.Closed)
                    {
                        sqlcon.Open();
                    }
                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }

            // Schedule DI and 80D are imported last, only from `iayear` 2020.
            if (iayear >= 2020)
            {
                ImportScheduleDI();
                ImportSchedule80D();
            }
        }
        /// <summary>
        /// Uses the same PM, NT and CT handling as `ImportData23`, without the 2020 SEC139 block
        /// and without a form number. It runs `ImportIF` unconditionally and adds the
        /// business-accounts importers and extra bulk copies.
        /// </summary>
        void ImportData4()
        {
            // Clears earlier data first for the same reason as in `ImportData23`: the later
            // inserts do not check for existing rows.
            DeleteData(); //delete existing data first

            sCommand = "if not exists (select clientid from TblDU where clientid='" + sclientid + "' and MinorId=0 ) insert into TblDU(clientid,MinorId) values('" + sclientid + "',0)";
            retval = ExecNonQry(sCommand, sqlcon);

            if (ds.Tables.Contains("PM") == true)
            {
                if (ds.Tables["PM"].Rows.Count > 0) //then only import
                {
                    sCommand = "delete from tblpm where clientid='" + sclientid + "'";
                    retval = ExecNonQry(sCommand, sqlcon);

                    // Only the first PM row is used. Status codes, the foreign-asset flag, the
                    // single default employer and the PAN-dependent signer fields follow the same
                    // rules as in `ImportData23`.
                    DataRow dr1 = ds.Tables["PM"].Rows[0];

                    string empstatus;
                    empstatus = GetColValuedr(ds.Tables["PM"], dr1, "EmpStatus", "", -1);
                    string sOptNewRegimeAssesseeSalaried = GetColValuedr(ds.Tables["PM"], dr1, "NewTaxRegime", "", -1);
                    string sOptNewRegimeSalaried = GetColValuedr(ds.Tables["PM"], dr1, "OptingNewTaxRegime", "", -1);
                    string sForm10IeDate = GetColValuedr(ds.Tables["PM"], dr1, "Form10IEDate", "", -1);
                    string sform10Ieno = GetColValuedr(ds.Tables["PM"], dr1, "Form10IEAckNo", "", -1);

                    if (empstatus == "GOV") empstatus = "0";
                    else if (empstatus == "PSU") empstatus = "1";
                    else empstatus = "2";

                    string rstatus;
                    rstatus = GetColValuedr(ds.Tables["PM"], dr1, "ResidentialStatus", "", -1);

                    string conditionsResStatus;
                    conditionsResStatus = GetColValuedr(ds.Tables["PM"], dr1, "ConditionsResStatus", "", -1);

                    if (rstatus == "NRI") rstatus = "2";
                    else if (rstatus == "NOR") rstatus = "3";
                    else rstatus = "1";

                    string sRepName;
                    sRepName = GetColValuedr(ds.Tables["PM"], dr1, "RepName", "", -1);

                    //Asset Outside India
                    int AssetOutIndFlag = 0;
                    if (GetColValuedr(ds.Tables["PM"], dr1, "AssetOutIndiaFlag", "", -1).ToUpper() == "YES")
                    {
                        AssetOutIndFlag = 1;
                    }


                    sCommand = "delete from tblsalary where clientid='" + sclientid + "'";
                    retval = ExecNonQry(sCommand, sqlcon);

                    //always add one employee default
                    sCommand = "insert into tblsalary(clientid,EmployerId,EmpStatus,EmpCode) values ('" + sclientid + "',1," + empstatus + ",'Emp1')";
                    retval = ExecNonQry(sCommand, sqlcon);

                    // The signer details are stored only when the verification PAN differs from
                    // the assessee PAN, compared after upper-casing.
                    if (GetColValuedr(ds.Tables["PM"], dr1, "AssesseeVerPAN", "", -1).ToUpper() != GetColValuedr(ds.Tables["PM"], dr1, "PAN", "", -1).ToUpper())
                    {
                        sCommand = "insert into tblpm (clientid,WARD,RStatus,SignName,SignFname,SignPan,IsForeignAsset) values ('" + sclientid + "','" + GetColValuedr(ds.Tables["PM"], dr1, "Ward", "", -1).Replace("'", "''") + "'," + rstatus + ",'" + GetColValuedr(ds.Tables["PM"], dr1, "AssesseeVerName", "", -1).Replace("'", "''") + "','" + GetColValuedr(ds.Tables["PM"], dr1, "FatherName", "", -1).Replace("'", "''") + "','" + GetColValuedr(ds.Tables["PM"], dr1, "AssesseeVerPAN", "", -1).Replace("'", "''") + "'," + AssetOutIndFlag.ToString() + ")";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    else
                    {
                        sCommand = "insert into tblpm (clientid,WARD,RStatus,IsForeignAsset) values ('" + sclientid + "','" + GetColValuedr(ds.Tables["PM"], dr1, "Ward", "", -1).Replace("'", "''") + "'," + rstatus + "," + AssetOutIndFlag.ToString() + ")";
                        retval = ExecNonQry(sCommand, sqlcon);
                    }
                    if (Year >= 2019)
                    {
                        ImportDirectorsShareDetail();
                    }

                    this.ITRUpdateNewRegime(
                        NewTaxRegime: sOptNewRegimeAssesseeSalaried,
                        OptingNewTaxRegime: sOptNewRegimeSalaried,
                        Form10IEDate: sForm10IeDate,
                        Form10IEAckNo: sform10Ieno,
                        RStatus: rstatus,
                        CRStatus: conditionsResStatus
                    );
                }
            }
            // `tblnt` is cleared even when no NT table is present.
            sCommand = "delete from tblnt where clientid='" + sclientid + "'";
            retval = ExecNonQry(sCommand, sqlcon);

            if (ds.Tables.Contains("NT") == true)
            {
                if (ds.Tables["NT"].Rows.Count > 0)
                {
                    DataTable dtNT = ds.Tables["NT"];

                    sCommand = "insert into tblnt(clientid,rplace,rdate) values ('" + sclientid + "','" + GetColValue(dtNT, 0, "Place").Replace("'", "''") + "'," + cDate(GetColValue(dtNT, 0, "Date")) + ")";
                    retval = ExecNonQry(sCommand, sqlcon);

                    sCommand = "update TblDU set DURTPRDT=" + cDate(GetColValue(dtNT, 0, "Date")) + " where clientid='" + sclientid + "' and MinorId=0";
                    retval = ExecNonQry(sCommand, sqlcon);



                }
            }

            //import CG details and other data like Intrst, tax
            if (ds.Tables.Contains("CT") == true)
            {
                if (ds.Tables["CT"].Rows.Count > 0)
                {
                    DataRow dr1 = ds.Tables["CT"].Rows[0];

                    long lSec90_91;
                    long lSec91_89Tax;

                    // Parsing is the same as in `ImportData23`, so non-integer text in Section89,
                    // 90 or 91 throws.
                    lSec90_91 = Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr1, "Section90", "0", -1)) + Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr1, "Section91", "0", -1));

                    lSec91_89Tax = Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr1, "Section89", "0", -1)) + Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr1, "Section90", "0", -1)) + Convert.ToInt64(GetColValuedr(ds.Tables["CT"], dr1, "Section91", "0", -1));

                    // Unlike `ImportData23`, this update also stores Section 91 alone in `DU891`.
                    sCommand = "update tbldu set DU89AM=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "Section89", "0", -1)) + ",DU89AM1=" + lSec90_91.ToString() + ",DU89AL=" + lSec91_89Tax.ToString() + ",DU891AL=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "Section90", "0", -1)) + ",DU891=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "Section91", "0", -1)) + ",DUINTMNA=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "IntrstPayUs234A", "0", -1)) + ",DUINTMNB=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "IntrstPayUs234B", "0", -1)) + ",DUINTMNC=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "IntrstPayUs234C", "0", -1)) + ",DUINTF=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "IntrstPayUs234F", "0", -1)) + ",DUINTMN='Y'" +
                        ",DUADV1=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "AdvanceTax", "0", -1)) + ",DUTX1=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "AdvanceTax", "0", -1)) + ",DUSELF=" + ToSqlNumber(GetColValuedr(ds.Tables["CT"], dr1, "SelfAssessmentTax", "0", -1)) +
                        " where clientid='" + sclientid + "' and minorid=0";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }

            ImportDed();
            // In this method, Schedule 80D is imported right after deductions, gated on `Year`
            // 2020 rather than `iayear`.
            if (Year >= 2020)
            {
                ImportSchedule80D();
            }

            int ect;
            ect = 0;

            if (ds.Tables.Contains("Bank") == true)
            {
                if (ds.Tables["Bank"].Rows.Count > 0 && ds.Tables["Bank"].Columns.Contains("EcsRequired") == true && ds.Tables["Bank"].Rows[0]["EcsRequired"].ToString().Trim() != "N")
                {
                    ect = 1;
                }
            }

            sCommand = "update tblpm set ect=" + ect.ToString() + " where clientid='" + sclientid + "'";
            retval = ExecNonQry(sCommand, sqlcon);

            // `Import80G` and `ImportIF` run here for every year, without the gates used in
            // `ImportData23`.
            Import80G();
            ImportTDS1();
            ImportTDS2();

            ImportAdvTax();

            ImportDataSalary();
            
            ImportHouse();            

            ImportIF();

            ImportSG();
            ImportLG();
            
            ImportOS();
            if (Year >= 2019)
                ImportPTI();
            // Only the exempt-allowance table is passed. There is no `EIOthersInc` import in this
            // method.
            if (Year >= 2019)
                ImportDataEI(ds.Tables["AllwncExemptUs10Dtls"]);
            if (Year < 2019)
                ImportDTAA();

            ImportCyla();
            ImportBfla();
            ImportCfl();
            ImportTRP();
            ImportExemptInc();
            if (Year >= 2019)
            {
                ImportDividendIncUs115BBDA();
            }
            ImportSpInc();
            ImportMnInc();
            if (iayear < 2013)
            {
                ImportTR();
            }
            else if (iayear >= 2014)
            {
                ImportTR2014();
            }
            else
            {
                ImportTR5();
            }

            // The foreign-asset import starts from `iayear` 2012 here, one year earlier than in
            // `ImportData23`.
            if (iayear >= 2012)
            {
                ImportForeignAsset();
            }

            ImportAudit();

            //import B/S
            ImportBusNature();
            ImportTableFX();
            ImportBL();
            // From `iayear` 2014 the newer P&L importer is used, and the older one before that.
            if (iayear >= 2014)
                ImportPL4_2014();
            else
                ImportPL();
            ImportOI();

            //import Qualified//
            ImportQD();

            ImportICDS();//Import ICDS Adjustment
            ImportBP();



            ImportDPM();
            
            ImportDed35();

            ImportUD();//import Unabsorbed Depreciation
            ImportDed10();
            ImportDed80IABC();
            
            // `ImportTCS` covers every year before 2023, with no lower bound, and `ImportTCS2023`
            // covers 2023 and later.
            if (iayear < 2023)
            {
                ImportTCS();
            }
            else
            {
                ImportTCS2023();
            }

            // Capital-gains detail is imported only from `iayear` 2021 here, against 2019 in
            // `ImportData23`.
            if (iayear >= 2021)
                ImportLTCG_STCG();

            if (iayear >= 2013)
            {
                if (iayear >= 2014)
                {
                    ImportSch5A2014();
                }
                else
                {
                    ImportSch5A();
                }
                // The asset-liability schedule switches to `ImportSchAL17` from 2017.
                if (iayear >= 2017)
                    ImportSchAL17();
                else
                    ImportSchAL();
            }
            if (iayear >= 2019)
                Import80GGA();

            ImportAMTC();

            if (iayear >= 2019)
            {
                // The three tables are bulk copied in this order. Each source column is mapped to
                // a destination column of the same name, so the DataSet tables must use the
                // database column names.
                var TableMapping = new[]
                {
                    "TblRetuBalPL_Master",
                    "TblRetuBalPL_Detail",
                    "TblRetuAnn"
                };

                foreach (var tableName in TableMapping)
                {
                    if (sqlcon.State == ConnectionState.Closed)
                    {
                        sqlcon.Open();
                    }
                    using (var objbulk = new SqlBulkCopy(sqlcon))
                    {
                    objbulk.DestinationTableName = tableName;
                    if (tableName == "TblRetuAnn")
                    {
                        // `ToTable(true, "HeadId")` gives the distinct HeadIds in the incoming
                        // data. For example, HeadIds 5, 5, 7 build the list "'5','7'", which
                        // deletes the client's `SrNo` 1 rows with those heads before the copy.
                        // Rows with other heads or other `SrNo` values are kept, and an empty
                        // table deletes nothing.
                        var tbl_headIds = ds.Tables[tableName].DefaultView.ToTable(true, "HeadId");
                        String headIdsString = String.Empty;

                        foreach (DataRow headRow in tbl_headIds.Rows)
                        {
                            if (String.IsNullOrEmpty(headIdsString))
                            {
                                headIdsString += "'" + (headRow["HeadId"]?.ToString() ?? "").Replace("'", "''") + "'";
                            }
                            else
                            {
                                headIdsString += ",'" + (headRow["HeadId"]?.ToString() ?? "").Replace("'", "''") + "'";
                            }
                        }
                        if (!String.IsNullOrEmpty(headIdsString))
                        {
                            ExecNonQry("Delete From dbo.TblRetuAnn Where ClientId='" + sclientid + "' And SrNo=1 And HeadId In(" + headIdsString + ")", sqlcon);
                        }
                        // The connection is checked again after the delete, before the bulk copy
                        // writes.
                        if (sqlcon.State == ConnectionState.Closed)
                        {
                            sqlcon.Open();
                        }
                    }
                    foreach (DataColumn dc_col in ds.Tables[tableName].Columns)
                    {
                        objbulk.ColumnMappings.Add(dc_col.ColumnName, dc_col.ColumnName);
                    }
                    // The Master and Detail tables are appended without a delete at this point.
                    objbulk.WriteToServer(ds.Tables[tableName]);
                    }
                }
                // `ds.Tables` returns null when `tbl_tax_balpl44ad` is absent, so the helper then
                // receives null.
                updateNoAccountCase(ds.Tables["tbl_tax_balpl44ad"]);
            }
            if (iayear >= 2019)
            {
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                using (SqlBulkCopy objbulk = new SqlBulkCopy(sqlcon))
                {
                objbulk.DestinationTableName = "TblAnnTDS";
                objbulk.ColumnMappings.Add("ClientId", "ClientId");
                objbulk.ColumnMappings.Add("MinorId", "MinorId");
                objbulk.ColumnMappings.Add("HeadId", "HeadId");
                objbulk.ColumnMappings.Add("n_RowIndex", "n_RowIndex");
                objbulk.ColumnMappings.Add("TANOfDeductor", "TANno");
                objbulk.ColumnMappings.Add("TaxDeductedOwnHands", "TaxDeducted");
                objbulk.ColumnMappings.Add("TaxClaimedOwnHands", "AmtCredit");
                objbulk.ColumnMappings.Add("GrossAmount", "AmtPaid");
                objbulk.ColumnMappings.Add("HeadOfIncome", "IncHead");
                // Here `TDS2` is written without the row-count check used in `ImportData23`. An
                // empty table simply adds no rows.
                objbulk.WriteToServer(ds.Tables["TDS2"]);
                }

                // The file path is built directly from the folder and file name rather than found
                // by a search. `sfilename` therefore needs its extension for the XML or JSON
                // branch to match.
                string jsonPath = Path.Combine(this.sfolderpath, this.sfilename);
                bool fillAmt = false;
                String tds2_tdsOwn_amt = null;
                if (Path.GetExtension(jsonPath).ToLower() == ".xml")
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(jsonPath);
                    // The prefixed tag is tried first, then the bare tag. The first match's inner
                    // XML becomes the `DUTAXI` amount.
                    var tdsOwn_node = doc.GetElementsByTagName("ITRForm:TotalTDSonOthThanSals");
                    if (tdsOwn_node == null || tdsOwn_node.Count == 0)
                    {
                        tdsOwn_node = doc.GetElementsByTagName("TotalTDSonOthThanSals");
                    }
                    if (tdsOwn_node != null && tdsOwn_node.Count >= 1)
                    {
                        tds2_tdsOwn_amt = tdsOwn_node.Item(0).InnerXml;
                        fillAmt = true;
                    }
                }
                else if (Path.GetExtension(jsonPath).ToLower() == ".json")
                {
                    var jITR = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(jsonPath));
                    // The recursive JSONPath finds `ScheduleTDS2` wherever it sits. When it is
                    // absent, `fillAmt` stays false and `TblDU` is not updated.
                    var selectToken = jITR.SelectToken("$..ScheduleTDS2");
                    if (selectToken != null)
                    {
                        var jsonObj = new ReadDataItr { jITR = jITR };
                        tds2_tdsOwn_amt = jsonObj.get_jprop_value<String>(selectToken.ToObject<JObject>(), "TotalTDSonOthThanSals");
                        fillAmt = true;
                    }
                }

                if (fillAmt)
                {
                    sCommand = "Update dbo.TblDU Set DUTAXI=" + ToSqlNumber(tds2_tdsOwn_amt) + ", TDSF5='YYYY' Where ClientId='" + this.sclientid + "' And MinorId=0";
                    if (sqlcon.State == ConnectionState.Closed)
                    {
                        sqlcon.Open();
                    }
                    retval = this.ExecNonQry(sCommand, sqlcon);
                }
            }
            // This extra import runs only when `iayear` is exactly 2023, and it is passed the form
            // name.
            if (iayear == 2023)
            {
                ImportITR2023(sFormname);
            }
        }

    }
}
