/*
 * Copies one parsed return held in the shared DataSet ds into SQL Server rows for the client
 * sclientid, using the shared connection sqlcon. It runs DeleteData, makes sure a base TblDU row
 * exists, and then fills the PM, NT and CT data. After that it calls a fixed series of Import
 * helpers, some of them only for certain values of Year or iayear. Order matters: the TblDU row
 * with MinorId 0 must exist before the later UPDATE statements, because an UPDATE that matches no
 * row changes nothing. For years from 2019 on, it also bulk-copies ready-made tables, maps the
 * TDS2 rows into TblAnnTDS, and reopens the source file to copy one TDS total into TblDU.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml;
using Excel;
using XmlToDataSet;
using NativeExcel;
using System.Data.OleDb;
using System.Xml.XPath;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System.Dynamic;



namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        private void ImportData5()
        {
            string sCommand;
            DeleteData();

            //-------- insert into tbldu --------
            sCommand = "if not exists (select clientid from TblDU where clientid='" + sclientid + "' and MinorId=0 ) insert into TblDU(clientid,MinorId) values('" + sclientid + "',0)";
            // The insert runs only when the client has no MinorId 0 row, so a repeated import
            // still leaves exactly one such row. The NT, CT and TDS updates below need that row.
            retval = ExecNonQry(sCommand, sqlcon);

            //----------------------------- tblpm --------------------
            int iEct;
            // PM is handled only when the table exists and has rows, and only its first row is
            // read. The client's old tblpm rows are deleted first so the single insert below does
            // not add a duplicate.
            if (ds.Tables.Contains("PM") == true && ds.Tables["PM"].Rows.Count > 0)
            {
                sCommand = "delete from tblpm where clientid='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon);
                
                DataRow datrow = ds.Tables["PM"].Rows[0];
                string sLLPNO = GetColValuedr(ds.Tables["PM"], datrow, "LLPNO");

                string sEmpStatus = GetColValuedr(ds.Tables["PM"], datrow, "EmpStatus");

                // The status text maps to a code: "GOV" gives 0, "PSU" gives 1, and anything else,
                // including an empty value, gives 2.
                if (sEmpStatus == "GOV")
                    sEmpStatus = "0";
                else if (sEmpStatus == "PSU")
                    sEmpStatus = "1";
                else
                    sEmpStatus = "2";

                string sResidentialStatus = GetColValuedr(ds.Tables["PM"], datrow, "ResidentialStatus");

                // The residential status maps to a code: "NRI" gives 2, "NOR" gives 3, and
                // anything else gives 1. The result is always one of these digits, because it is
                // spliced into the SQL text as a bare number.
                if (sResidentialStatus == "NRI")
                    sResidentialStatus = "2";
                else if (sResidentialStatus == "NOR")
                    sResidentialStatus = "3";
                else
                    sResidentialStatus = "1";

                string sFatherName = GetColValuedr(ds.Tables["PM"], datrow, "RepName");
                string sSignName = GetColValuedr(ds.Tables["PM"], datrow, "AssesseeVerName");

                // The signer's name is capped at its first 50 characters, and it is trimmed again
                // when passed as a parameter.
                if (sSignName.Trim().Length > 50)
                    sSignName = sSignName.Substring(0, 50);
                // Four PM fields are joined with '-'. For example, AreaCode "A", AOType "B",
                // RangeCode "C" and AONo "D" give "A-B-C-D". If all four fields are empty, the
                // hyphens remain and the result is "---".
                string sAoCode = GetColValuedr(ds.Tables["PM"], datrow, "AreaCode") + '-' + GetColValuedr(ds.Tables["PM"], datrow, "AOType") + '-' + GetColValuedr(ds.Tables["PM"], datrow, "RangeCode") + '-' + GetColValuedr(ds.Tables["PM"], datrow, "AONo");
                // RStatus is placed in the text as a number and IsForeignAsset is fixed to 0. The
                // other values are passed as parameters.
                sCommand = "insert into tblpm (clientid,WARD,RStatus,SignName,SignFname,SignPan,IsForeignAsset,AOCODE,SignDesignation,LLPNO) values ('" + sclientid + "',@Ward," + sResidentialStatus + ","
                    + "@SignName,@SignFname,@SignPan,0,@AoCode,"
                    + "@SignDesignation,@LLPNO)";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@Ward", GetColValuedr(ds.Tables["PM"], datrow, "Ward"))
                    , new SqlParameter("@SignName", sSignName.Trim())
                    , new SqlParameter("@SignFname", GetColValuedr(ds.Tables["PM"], datrow, "FatherName"))
                    , new SqlParameter("@SignPan", GetColValuedr(ds.Tables["PM"], datrow, "AssesseeVerPAN"))
                    , new SqlParameter("@AoCode", sAoCode)
                    , new SqlParameter("@SignDesignation", GetColValuedr(ds.Tables["PM"], datrow, "Capacity"))
                    , new SqlParameter("@LLPNO", sLLPNO));

                //-----------Now insert into The RepName, RepAddress & FirmFlag, RepPan  in tblGInfo
                sCommand = "If Not Exists(Select ClientID From dbo.tblGinfo Where ClientID='" + sclientid + "') Insert Into dbo.tblGinfo(ClientID) Values('" + sclientid + "')";
                // A tblGinfo row is created when it is missing, so the UPDATE that follows always
                // has a row to change.
                retval = ExecNonQry(sCommand, sqlcon);
                string sRepName = GetColValuedr(ds.Tables["PM"], datrow, "RepName");
                string sRepAddress = GetColValuedr(ds.Tables["PM"], datrow, "RepAddress");
                string sRepFlagY_N = GetColValuedr(ds.Tables["PM"], datrow, "AsseseeRepFlg");
                string sRepPan = GetColValuedr(ds.Tables["PM"], datrow, "RepPAN");
                // The representative's address is cut to its first 75 characters before it is
                // stored.
                if (sRepAddress.Length > 75)
                    sRepAddress = sRepAddress.Substring(0, 75);
                // RepFlag becomes 1 only when the flag is exactly "Y". Values such as "y", "N" or
                // an empty string give 0.
                sCommand = "Update dbo.tblGinfo Set RepName=@RepName, RepAddress=@RepAddress, RepFlag=" + ((sRepFlagY_N == "Y") ? 1 : 0);
                sCommand += ", RepPAN=@RepPAN";
                sCommand += " Where ClientID='" + sclientid + "'";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@RepName", sRepName)
                    , new SqlParameter("@RepAddress", sRepAddress)
                    , new SqlParameter("@RepPAN", sRepPan));

                if (Year >= 2019)
                {
                    ImportDirectorsShareDetail();
                }

                // Only a SubStatus of exactly "11" creates the TblAP row if needed and sets us164B
                // to 1. Any other value leaves TblAP untouched.
                if (GetColValuedr(ds.Tables["PM"], datrow, "SubStatus") == "11")
                {
                    sCommand = "If Not Exists (Select clientid From TblAP Where clientid='" + sclientid + "' ) Insert Into TblAP(clientid) Values('" + sclientid + "')";
                    retval = ExecNonQry(sCommand, sqlcon);
                    //---------------------tblap
                    sCommand = "Update tblap Set us164B=1 Where ClientId='" + sclientid + "'";
                    retval = ExecNonQry(sCommand, sqlcon);
                }
            }

            ///-------------------tblnt filling --- -----------------

            sCommand = "delete from tblnt where clientid='" + sclientid + "'";
            // tblnt is cleared even when there is no NT table, so a return without NT ends up with
            // no tblnt row for the client.
            retval = ExecNonQry(sCommand, sqlcon);

            ImportPartner();

            if (ds.Tables.Contains("NT") == true && ds.Tables["NT"].Rows.Count > 0)
            {
                DataTable dtNT = ds.Tables["NT"];
                // Only the first NT row is used. The same converted date goes into both
                // tblnt.rdate and TblDU.DURTPRDT.
                sCommand = "insert into tblnt(clientid,rplace,rdate) values ('" + sclientid + "',@Place," + cDate(GetColValue(dtNT, 0, "Date")) + ")";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@Place", GetColValue(dtNT, 0, "Place")));

                sCommand = "update TblDU set DURTPRDT=" + cDate(GetColValue(dtNT, 0, "Date")) + " where clientid='" + sclientid + "' and MinorId=0";
                retval = ExecNonQry(sCommand, sqlcon);
            }
            //-----------------tbldu--------------------------------

            if (ds.Tables.Contains("CT") == true && ds.Tables["CT"].Rows.Count > 0)
            {
                DataRow datrow = ds.Tables["CT"].Rows[0];
                long DUINTMNA2 = 0;
                // Two sums are built from the first CT row. DUINTMNA2 is Section90 plus Section91,
                // and din is Section89 plus Section90 plus Section91. For example, values of 100,
                // 200 and 300 give 500 and 600. Convert.ToInt64 throws when a value is not
                // whole-number text, such as "12.5".
                DUINTMNA2 = Convert.ToInt64(GetColValuedr(ds.Tables["CT"], datrow, "Section90", "0", -1)) + Convert.ToInt64(GetColValuedr(ds.Tables["CT"], datrow, "Section91", "0", -1));

                long din = 0;
                din = Convert.ToInt64(GetColValuedr(ds.Tables["CT"], datrow, "Section89", "0", -1)) + Convert.ToInt64(GetColValuedr(ds.Tables["CT"], datrow, "Section90", "0", -1)) + Convert.ToInt64(GetColValuedr(ds.Tables["CT"], datrow, "Section91", "0", -1));

                // The text ",DU89AL=0" is followed directly by the sum, so 500 becomes
                // "DU89AL=0500", which SQL reads as 500. DUADV1 and DUTX1 both receive AdvanceTax,
                // and DUINTMN is fixed to 'Y'.
                sCommand = "update tbldu set DU89AM=0,DU89AM1=@Section90"
                    + ",DU89AL=0" + DUINTMNA2.ToString() + ",DU891AL=" + din.ToString() + ",DU891=@Section91"
                    + ",DUINTMNA=@IntrstPayUs234A"
                    + ",DUINTMNB=@IntrstPayUs234B"
                    + ",DUINTMNC=@IntrstPayUs234C"
                    + ",DUINTF=@IntrstPayUs234F"
                    + ",DUINTMN='Y'"
                    + ",DUADV1=@AdvanceTax"
                    + ",DUTX1=@AdvanceTax"
                    + ",DUSELF=@SelfAssessmentTax"
                    + " where clientid='" + sclientid + "' and minorid=0";
                retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@Section90", GetColValuedr(ds.Tables["CT"], datrow, "Section90", "0", -1))
                    , new SqlParameter("@Section91", GetColValuedr(ds.Tables["CT"], datrow, "Section91", "0", -1))
                    , new SqlParameter("@IntrstPayUs234A", GetColValuedr(ds.Tables["CT"], datrow, "IntrstPayUs234A", "0", -1))
                    , new SqlParameter("@IntrstPayUs234B", GetColValuedr(ds.Tables["CT"], datrow, "IntrstPayUs234B", "0", -1))
                    , new SqlParameter("@IntrstPayUs234C", GetColValuedr(ds.Tables["CT"], datrow, "IntrstPayUs234C", "0", -1))
                    , new SqlParameter("@IntrstPayUs234F", GetColValuedr(ds.Tables["CT"], datrow, "IntrstPayUs234F", "0", -1))
                    , new SqlParameter("@AdvanceTax", GetColValuedr(ds.Tables["CT"], datrow, "AdvanceTax", "0", -1))
                    , new SqlParameter("@SelfAssessmentTax", GetColValuedr(ds.Tables["CT"], datrow, "SelfAssessmentTax", "0", -1)));
            }
            ImportDed56();
            iEct = 0;
            // iEct becomes 1 only when all of these hold: Bank exists, it has rows, it has an
            // EcsRequired column, and the first row's trimmed value is not "N". An empty value
            // therefore gives 1, and a missing table or column gives 0.
            if (ds.Tables.Contains("Bank") == true && ds.Tables["Bank"].Rows.Count > 0 && ds.Tables["Bank"].Columns.Contains("EcsRequired") == true && ds.Tables["Bank"].Rows[0]["EcsRequired"].ToString().Trim() != "N")
            {
                iEct = 1;
            }
            // This update runs whether or not PM was present. Without a tblpm row for the client,
            // it changes nothing.
            sCommand = "update tblpm set ect=" + iEct.ToString() + " where clientid='" + sclientid + "'";
            retval = ExecNonQry(sCommand, sqlcon);


            // ImportTDS2 runs only before 2019. From 2019 on, the TDS2 rows are bulk-copied into
            // TblAnnTDS further down instead.
            if (iayear < 2019)
                ImportTDS2();

            ImportAdvTax();
            ImportHouse();
            ImportSG();
            ImportLG();
            ImportOS();
            if(Year >= 2019)
                ImportPTI();
            ImportDTAA();
            ImportCyla();
            ImportBfla();
            ImportCfl();
            ImportExemptInc();
            if (Year >= 2019)
                ImportDividendIncUs115BBDA();
            ImportSpInc();

            // Exactly one of the two TR imports runs, chosen by the assessment year.
            if (iayear >= 2014)
                ImportTR2014();
            else
                ImportTR5();

            if (iayear >= 2012)
                ImportForeignAsset();
            ImportAudit();
            ImportBusNature();
            // Years up to 2012 use the older BL and PL imports, and later years use the _2013
            // variants.
            if (iayear <= 2012)
            {
                ImportBL5();
            }
            else
            {
                ImportBL5_2013();
            }
            if (iayear <= 2012)
            {
                ImportPL();
            }
            else
            {
                ImportPL_2013();
            }

            ImportOI();
            ImportQD();
            ImportBP();
            ImportDPM();
            ImportDed35();
            ImportUD();
            ImportDed10();
            Import80G();
            ImportDed80IABC();
            ImportTCS();
            if (iayear >= 2019)
                Import80GGA();

            if (iayear >= 2013)
                ImportOthAudit();

            if (iayear >= 2019)
                ImportLTCG_STCG();

            ImportAMTC();

             
            // Each PartnerFirmDetails row becomes one TblPT row with MinorID "0" and
            // ISANNEX_EXPENSES "N". PTAudit joins two flags as text, so "Y" and "N" give "YN". A
            // DBNull in either flag contributes an empty string.
            if (iayear >= 2019 && ds.Tables.Contains("PartnerFirmDetails"))
            {
                foreach (DataRow dr in ds.Tables["PartnerFirmDetails"].Rows)
                {
                    sCommand = "Insert Into dbo.TblPT([ClientId],[MinorID],[PTNM],[PTPAN],[PTRT],[PTPROFIT],[PTCG],[ISANNEX_EXPENSES],[PTAudit])";
                    sCommand += "Values(@ClientId,@MinorID,@PTNM,@PTPAN,@PTRT,@PTPROFIT,@PTCG,@ISANNEX_EXPENSES,@PTAudit)";
                ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", sclientid)
                    , new SqlParameter("@MinorID", "0")
                    , new SqlParameter("@PTNM", dr["FirmName"])
                    , new SqlParameter("@PTPAN", dr["FirmPAN"])
                    , new SqlParameter("@PTRT", dr["ProfitSharePercent"])
                    , new SqlParameter("@PTPROFIT", dr["ProfitShareAmt"])
                    , new SqlParameter("@PTCG", dr["FirmCapBalOn31Mar"])
                    , new SqlParameter("@ISANNEX_EXPENSES", "N")
                    , new SqlParameter("@PTAudit", dr["IsLiableToAudit"] + "" + dr["Sec92EFirmFlag"]
                    )
                    );
                }
            }

            if (iayear >= 2019)
            {
                #region ==============import Bal Pn job ================
                // The three tables are copied in this order. Every column of each DataTable is
                // mapped by its own name, so the server table must have a column with the same
                // name. If a table is missing from ds, the loop throws a NullReferenceException.
                foreach (string tableName in new List<string>() { "TblRetuBalPL_Master", "TblRetuBalPL_Detail", "TblRetuAnn" })
                {
                    // SqlBulkCopy and ExecNonQry use this existing connection, and WriteToServer
                    // needs it open. That is why the open-state check is repeated before each use.
                    if (sqlcon.State == System.Data.ConnectionState.Closed)
                        sqlcon.Open();

                    if (tableName=="TblRetuAnn")
                    {
                        // The distinct HeadId values each get one parameter, named in sequence.
                        // For example, heads X and Y give "@HeadId0,@HeadId1". Only rows with SrNo
                        // 1 under those heads are deleted, and with no heads the delete is
                        // skipped. The master and detail tables get no delete here.
                        DataTable dthead = ds.Tables[tableName].DefaultView.ToTable(true, new string[] { "HeadId" });
                        string heads = string.Empty;
                        List<SqlParameter> headParams = new List<SqlParameter>();
                        foreach (DataRow dr in dthead.Rows)
                        {
                            string headParamName = "@HeadId" + headParams.Count.ToString();
                            if(string.IsNullOrEmpty(heads))
                            {
                                heads += headParamName;
                            }
                            else
                            {
                                heads += "," + headParamName;
                            }
                            headParams.Add(new SqlParameter(headParamName, Convert.ToString(dr["HeadId"])));
                        }
                        if (!string.IsNullOrEmpty(heads))
                        {
                            ExecNonQry("Delete From dbo.TblRetuAnn Where ClientId='" + sclientid + "' And SrNo=1 And HeadId In(" + heads + ")", sqlcon, headParams.ToArray());
                        }
                        if (sqlcon.State == System.Data.ConnectionState.Closed)
                            sqlcon.Open();
                    }

                    // With no rows in the source table, WriteToServer sends nothing, but the
                    // destination must still accept the mappings.
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(sqlcon))
                    {
                        bulkCopy.DestinationTableName = tableName;
                        foreach(DataColumn dc in ds.Tables[tableName].Columns)
                        {
                            bulkCopy.ColumnMappings.Add(dc.ColumnName, dc.ColumnName);
                        }
                        bulkCopy.WriteToServer(ds.Tables[tableName]);
                    }
                }
                updateNoAccountCase(ds.Tables["tbl_tax_balpl44ad"]);


                if (sqlcon.State == System.Data.ConnectionState.Closed)
                    sqlcon.Open();
                // The client's earlier DUTAXI rows are removed first, so a repeated import does
                // not pile up TDS rows.
                ExecNonQry("Delete From dbo.TblAnnTDS Where ClientId='" + sclientid + "' And MinorId=0 And HeadId='DUTAXI';", sqlcon);
                if (sqlcon.State == System.Data.ConnectionState.Closed)
                    sqlcon.Open();
                // Only the mapped columns are copied, and several are renamed on the way. For
                // example, TANOfDeductor goes to TANno and GrossAmount goes to AmtPaid. Any other
                // TDS2 columns are ignored.
                using (SqlBulkCopy tdsBulkCopy = new SqlBulkCopy(sqlcon))
                {
                    tdsBulkCopy.DestinationTableName = "TblAnnTDS";
                    tdsBulkCopy.ColumnMappings.Add("ClientId", "ClientId");
                    tdsBulkCopy.ColumnMappings.Add("MinorId", "MinorId");
                    tdsBulkCopy.ColumnMappings.Add("HeadId", "HeadId");
                    tdsBulkCopy.ColumnMappings.Add("n_RowIndex", "n_RowIndex");
                    tdsBulkCopy.ColumnMappings.Add("TANOfDeductor", "TANno");
                    tdsBulkCopy.ColumnMappings.Add("TaxDeductedOwnHands", "TaxDeducted");
                    tdsBulkCopy.ColumnMappings.Add("TaxClaimedOwnHands", "AmtCredit");
                    tdsBulkCopy.ColumnMappings.Add("GrossAmount", "AmtPaid");
                    tdsBulkCopy.ColumnMappings.Add("HeadOfIncome", "IncHead");
                    tdsBulkCopy.WriteToServer(ds.Tables["TDS2"]);
                }
                // The source file is reopened by its extension, compared case-insensitively. Files
                // that are neither .xml nor .json leave IsFieldExist false, and TblDU's DUTAXI is
                // not touched.
                string batchFilePath = Path.Combine(sfolderpath, sfilename);
                #region ========New TDS Changes For Should be Able to Edit TDS========
                bool IsFieldExist = false;
                string TDSValue = null;
                if (Path.GetExtension(batchFilePath).ToLower() == ".xml")
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, external DTDs and entities are not fetched while the file
                    // loads.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(batchFilePath);
                    // The prefixed element name is tried first and the unprefixed name second. The
                    // first match's InnerXml is taken as the value.
                    XmlNodeList TotalTDSonOthThanSals = xmlDoc.GetElementsByTagName("ITRForm:TotalTDSonOthThanSals");
                    if (TotalTDSonOthThanSals == null || TotalTDSonOthThanSals.Count == 0)

                        TotalTDSonOthThanSals = xmlDoc.GetElementsByTagName("TotalTDSonOthThanSals");
                    if (TotalTDSonOthThanSals != null && TotalTDSonOthThanSals.Count >= 1)
                    {
                        TDSValue = TotalTDSonOthThanSals[0].InnerXml;
                        IsFieldExist = true;
                    }
                }
                else if (Path.GetExtension(batchFilePath).ToLower() == ".json")
                {
                    JObject jsonBatch = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(batchFilePath));
                    ReadDataItr itrReadObj = new ReadDataItr { jITR = jsonBatch };
                    // The path searches at any depth. Json.NET's SelectToken throws when more than
                    // one ScheduleTDS2 matches, and returns null when none does.
                    JToken ScheduleTDS2 = jsonBatch.SelectToken("$..ScheduleTDS2");
                    if (ScheduleTDS2 != null)
                    {
                        // IsFieldExist is set whenever ScheduleTDS2 exists, even if the property
                        // read back is null.
                        TDSValue = itrReadObj.get_jprop_value<string>(ScheduleTDS2.ToObject<JObject>(), "TotalTDSonOthThanSals");
                        IsFieldExist = true;
                    }
                }
                if (IsFieldExist)
                {
                    sCommand = "Update dbo.TblDU Set DUTAXI=@DUTAXI, TDSF5='YYYY' Where ClientId='" + sclientid + "' And MinorId=0";
                    if (sqlcon.State == System.Data.ConnectionState.Closed)
                        sqlcon.Open();
                    // A null TDSValue is stored as a database NULL. TDSF5 is always set to 'YYYY'
                    // along with it.
                    retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@DUTAXI", (object)TDSValue ?? DBNull.Value));
                }
                #endregion
                // These two imports run last, after the TblAnnTDS rows and the DUTAXI total have
                // been written.
                ImportTDS3();
                importGst();
                #endregion
            }
        }
    }
}
