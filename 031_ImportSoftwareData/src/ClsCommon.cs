/*
 * Flattens income-tax return data into small DataTables, one per schedule: deductions, advance tax
 * payments, salary TDS and TDS other than salary. Most methods read a caller-supplied DataSet
 * whose tables and columns carry the return's section names, and they go through GetColValue or
 * GetColValuedr, which yield an empty string instead of throwing when a table, row or column is
 * absent. GetTDS2_2019 works differently: it reloads the XML file named in the DataSet's XmlPath
 * extended property and walks ScheduleTDS2 with XPath. The dr and tDr rows and the XML fields are
 * instance state that every call overwrites, so calls on one instance must not overlap.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Linq;
#endregion
namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Scratch reference to the source row being read; GetAdvTax and GetTDS1 reassign it on
        /// each loop pass, so it only holds meaning inside one loop iteration.
        /// </summary>
        private DataRow tDr;
        /// <summary>
        /// Address table that GetTDS1 picks at the start of each call, or null when the DataSet has
        /// no AddressDetail table; GetTDS1 checks it for null before each lookup.
        /// </summary>
        private DataTable tbladdress;

        DataTable SalaryOthersIncDtls, HousePropertyCoOwnersDtls, HousePropertyTenantDtls, OSOthersIncDtls;

        /// <summary>
        /// Form label such as "ITR6", set by GetTDS2_2019 from the form number it receives.
        /// </summary>
        string form;
        /// <summary>
        /// Document-parsing state set by GetTDS2_2019: the DataSet it was given, the loaded XML,
        /// the ScheduleTDS2 node and the prefix map used for every XPath query.
        /// </summary>
        DataSet resultSet;
        XmlDocument xmlDoc;
        XmlNode parentXmlNode;
        XmlNamespaceManager nsmgr;
        DataTable _incDtls;

        /// <summary>
        /// Builds an empty table with one column per name in order; columns get the default
        /// DataColumn type of string, so every later value is stored as text.
        /// </summary>
        public static DataTable GetTableStructure(string TableName, string[] ColumnSet)
        {
            DataTable newTable = new DataTable(TableName);
            for (int i = 0; i < ColumnSet.Length; i++)
            {
                newTable.Columns.Add(ColumnSet[i]);
            }
            return newTable;
        }

        /// <summary>
        /// Overload for callers that need typed columns; the DataColumn objects are added as given,
        /// so each must not already belong to another table.
        /// </summary>
        public static DataTable GetTableStructure(string TableName, params DataColumn[] ColumnSet)
        {
            DataTable newTable = new DataTable(TableName);
            newTable.Columns.AddRange(ColumnSet);
            return newTable;
        }

        /// <summary>
        /// Reads a single cell as text. It returns "" for a null table, a table with no rows, or a
        /// missing column, which lets callers map optional sections without checks; rowid must
        /// still be below the row count, because only an empty table is guarded.
        /// </summary>
        public static string GetColValue(DataTable tbl, int rowid, string colname)
        {
            if (tbl != null && tbl.Rows.Count > 0 && tbl.Columns.Contains(colname))
                return tbl.Rows[rowid][colname].ToString();
            else return "";
        }
        /// <summary>
        /// Row-based variant for rows already found by a loop or Select; the table argument is used
        /// only to check that the column exists, so dr must come from a table with the same
        /// columns.
        /// </summary>
        public static string GetColValuedr(DataTable tbl, DataRow dr, string colname)
        {
            if (tbl != null && dr != null && tbl.Columns.Contains(colname))
                return dr[colname].ToString();
            else return "";
        }

        /// <summary>
        /// Produces a one-row table of Chapter VIA deductions. Each block copies values only when
        /// its source table exists, and columns that no block fills stay DBNull. The row is added
        /// and returned even when none of the source tables is present.
        /// </summary>
        public DataTable GetDed(DataSet Ds)
        {
            DataTable _DTDed;
            // 44 base columns; the loop below appends the 10 Sec80fields names, giving 54 columns
            // in all.
            string[] _colummnsDed = new string[] { "C80", "CCC80", "CCC180", "CCC280", "CCF80", "D80", "DD80", "DDB80", "E80", "G80", "GG80", "GGA80", "GGC80", "U80", "RRB80", "QQB80", "IA80", "IAB80", "IB80", "IC80", "ID80", "JJA80", "TTA80", "Don100T", "Don100E", "Don50T", "Don50E", "Don100RT", "Don100RE", "Don50RT", "Don50RE", "CCG80", "CTEE80", "CCD1B80", "D80INSURANCETYP", "D80INSURANCEAMT", "D80EXPTYP", "D80EXPAMT", "D80CheckUpTYP", "D80CheckUpAMT", "TTB80", "EE80", "EEA80", "EEB80" };

            // These names serve both as destination column names and as source column names in
            // Sec80DSelfFamSrCtznHealth, so the two lists must stay identical.
            string[] Sec80fields = new string[] { "HealthInsPremSlfFam", "PrevHlthChckUpSlfFam", "HlthInsPremSlfFamSrCtzn", "PrevHlthChckUpSlfFamSrCtzn", "MedicalExpSlfFamSrCtzn", "HlthInsPremParents", "PrevHlthChckUpParents", "HlthInsPremParentsSrCtzn", "PrevHlthChckUpParentsSrCtzn", "MedicalExpParentsSrCtzn" };
            foreach (string itm in Sec80fields)
            {
                Array.Resize(ref _colummnsDed, _colummnsDed.Length + 1);
                _colummnsDed[_colummnsDed.Length - 1] = itm;
            }



            _DTDed = GetTableStructure("Ded", _colummnsDed);
            dr = _DTDed.NewRow();
            // Prefers UsrDeductUndChapVIA when it is present and falls back to DeductUndChapVIA;
            // every later read of Tabl depends on this choice.
            string Tabl = "DeductUndChapVIA";
            if (Ds.Tables.Contains("UsrDeductUndChapVIA")) Tabl = "UsrDeductUndChapVIA";
            if (Ds.Tables.Contains(Tabl))
            {

                // Every value comes from row 0 only, because the source section holds one record
                // per return.
                dr["C80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80C");
                dr["CCC80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80CCC");
                dr["CCC180"] = GetColValue(Ds.Tables[Tabl], 0, "Section80CCDEmployeeOrSE");
                dr["CCC280"] = GetColValue(Ds.Tables[Tabl], 0, "Section80CCDEmployer");
                dr["CCF80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80CCF");
                dr["D80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80D");
                dr["DD80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80DD");
                dr["DDB80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80DDB");
                dr["E80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80E");
                dr["G80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80G");
                dr["GG80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80GG");
                dr["GGA80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80GGA");
                dr["GGC80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80GGC");
                dr["U80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80U");
                dr["RRB80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80RRB");
                dr["QQB80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80QQB");
                dr["IA80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80IA");
                dr["IAB80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80IAB");
                dr["IB80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80IB");
                dr["IC80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80IC");
                dr["ID80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80ID");
                dr["TTA80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80TTA");
                dr["CCG80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80CCG");
                dr["JJA80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80JJA");
                dr["CTEE80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80EE");
                dr["CCD1B80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80CCD1B");
                dr["TTB80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80TTB");
                dr["EE80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80EE");
                dr["EEA80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80EEA");
                dr["EEB80"] = GetColValue(Ds.Tables[Tabl], 0, "Section80EEB");
            }

            // The four donation schedules are read independently, so any mix of them can be
            // present; each one fills its own total (T) and eligible (E) pair.
            if (Ds.Tables.Contains("Don100Percent"))
            {
                dr["Don100E"] = GetColValue(Ds.Tables["Don100Percent"], 0, "TotEligibleDon100Percent");
                dr["Don100T"] = GetColValue(Ds.Tables["Don100Percent"], 0, "TotDon100Percent");
            }

            if (Ds.Tables.Contains("Don50PercentNoApprReqd"))
            {
                dr["Don50E"] = GetColValue(Ds.Tables["Don50PercentNoApprReqd"], 0, "TotEligibleDon50Percent");
                dr["Don50T"] = GetColValue(Ds.Tables["Don50PercentNoApprReqd"], 0, "TotDon50PercentNoApprReqd");
            }

            if (Ds.Tables.Contains("Don100PercentApprReqd"))
            {
                dr["Don100RE"] = GetColValue(Ds.Tables["Don100PercentApprReqd"], 0, "TotEligibleDon100PercentApprReqd");
                dr["Don100RT"] = GetColValue(Ds.Tables["Don100PercentApprReqd"], 0, "TotDon100PercentApprReqd");
            }

            if (Ds.Tables.Contains("Don50PercentApprReqd"))
            {
                dr["Don50RE"] = GetColValue(Ds.Tables["Don50PercentApprReqd"], 0, "TotEligibleDon50PercentApprReqd");
                dr["Don50RT"] = GetColValue(Ds.Tables["Don50PercentApprReqd"], 0, "TotDon50PercentApprReqd");
            }
            // Used only when none of the four donation schedules is present: the whole Section80G
            // amount goes into both Don100E and Don100T. The value is read from Tabl, so Tabl
            // must exist. A
            // non-numeric Section80G string makes Convert.ToInt32 throw.
            if (!Ds.Tables.Contains("Don100Percent") && !Ds.Tables.Contains("Don50PercentNoApprReqd") && !Ds.Tables.Contains("Don100PercentApprReqd") && !Ds.Tables.Contains("Don50PercentApprReqd") && Ds.Tables.Contains(Tabl) && GetColValue(Ds.Tables[Tabl], 0, "Section80G") != "" && Convert.ToInt32(GetColValue(Ds.Tables[Tabl], 0, "Section80G")) >= 0)
            {
                dr["Don100E"] = GetColValue(Ds.Tables[Tabl], 0, "Section80G");
                dr["Don100T"] = GetColValue(Ds.Tables[Tabl], 0, "Section80G");
            }
            // Copies the Section 80D type/amount pairs for insurance premium, medical expenditure
            // and preventive check-up when that table exists.
            if (Ds.Tables.Contains("Section80DHealthInsPremium"))
            {
                dr["D80INSURANCETYP"] = GetColValue(Ds.Tables["Section80DHealthInsPremium"], 0, "HealthInsurancePremium");
                dr["D80INSURANCEAMT"] = GetColValue(Ds.Tables["Section80DHealthInsPremium"], 0, "Sec80DHealthInsurancePremiumUsr");
                dr["D80EXPTYP"] = GetColValue(Ds.Tables["Section80DHealthInsPremium"], 0, "MedicalExpenditure");
                dr["D80EXPAMT"] = GetColValue(Ds.Tables["Section80DHealthInsPremium"], 0, "Sec80DMedicalExpenditureUsr");
                dr["D80CheckUpTYP"] = GetColValue(Ds.Tables["Section80DHealthInsPremium"], 0, "PreventiveHealthCheckUp");
                dr["D80CheckUpAMT"] = GetColValue(Ds.Tables["Section80DHealthInsPremium"], 0, "Sec80DPreventiveHealthCheckUpUsr");
            }

            // Copies the ten self/family and parents health fields by name; a field missing from
            // the source table comes through as "".
            if (Ds.Tables.Contains("Sec80DSelfFamSrCtznHealth"))
            {
                DataTable tempDT = Ds.Tables["Sec80DSelfFamSrCtznHealth"];
                foreach (string itm in Sec80fields)
                {
                    dr[itm] = GetColValue(tempDT, 0, itm);
                }
            }

            // AcceptChanges leaves the row Unchanged, so a later GetChanges or adapter update
            // treats it as existing data, not as an insert.
            _DTDed.Rows.Add(dr);
            _DTDed.AcceptChanges();
            return _DTDed;
        }
        /// <summary>
        /// Reduced deduction set that reads only DeductUndChapVIA, never the Usr variant, and
        /// carries the TotalChapVIADeductions total in TotalDed; it always returns one row, which
        /// stays all DBNull when that table is absent.
        /// </summary>
        public DataTable GetDed56(DataSet Ds)
        {
            DataTable _DTDed;
            string[] _colummnsDed = new string[] { "G80", "GGA80", "GGB80", "GGC80", "IA80", "IAB80", "IB80", "IC80", "JJA80", "JJAA80", "LA80", "P80", "ID80", "TotalDed" };
            _DTDed = GetTableStructure("Ded", _colummnsDed);
            dr = _DTDed.NewRow();
            if (Ds.Tables.Contains("DeductUndChapVIA"))
            {

                dr["G80"] = GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "Section80G");
                dr["GGA80"] = GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "Section80GGA");
                dr["GGC80"] = GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "Section80GGC");
                dr["GGB80"] = GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "Section80GGB");
                dr["IA80"] = GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "Section80IA");
                dr["IAB80"] = GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "Section80IAB");
                dr["IB80"] = GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "Section80IB");
                dr["IC80"] = GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "Section80IC");
                dr["JJA80"] = GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "Section80JJA");
                dr["JJAA80"] = GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "Section80JJAA");
                dr["LA80"] = GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "Section80LA");
                dr["P80"] = GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "Section80P");
                dr["ID80"] = GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "Section80ID");
                dr["TotalDed"] = GetColValue(Ds.Tables["DeductUndChapVIA"], 0, "TotalChapVIADeductions");
            }
            _DTDed.Rows.Add(dr);
            _DTDed.AcceptChanges();
            return _DTDed;
        }

        /// <summary>
        /// Builds one output row per TaxPayment record that is linked to a parent schedule.
        /// </summary>
        public DataTable GetAdvTax(DataSet Ds)
        {
            DataTable _DTSch;
            string[] _colummnsSch = new string[] { "BSRCode", "DateDep", "SrlNoOfChaln", "Amt" };
            _DTSch = GetTableStructure("AdvTax", _colummnsSch);
            if (Ds.Tables.Contains("TaxPayment"))
            {
                for (int i = 0; i < Ds.Tables["TaxPayment"].Rows.Count; i++)
                {
                    tDr = Ds.Tables["TaxPayment"].Rows[i];
                    // A row counts as linked when ScheduleIT_Id or TaxPayments_Id holds a
                    // non-blank value. For example, a record with ScheduleIT_Id "0" is kept, while
                    // one whose id columns are both blank or absent is skipped.
                    if ((Ds.Tables["TaxPayment"].Columns.Contains("ScheduleIT_Id") && GetColValuedr(Ds.Tables["TaxPayment"], tDr, "ScheduleIT_Id").Trim() != "") || (Ds.Tables["TaxPayment"].Columns.Contains("TaxPayments_Id") && GetColValuedr(Ds.Tables["TaxPayment"], tDr, "TaxPayments_Id").Trim() != ""))
                    {
                        dr = _DTSch.NewRow();
                        dr["BSRCode"] = GetColValuedr(Ds.Tables["TaxPayment"], tDr, "BSRCode");
                        dr["DateDep"] = GetColValuedr(Ds.Tables["TaxPayment"], tDr, "DateDep");
                        dr["SrlNoOfChaln"] = GetColValuedr(Ds.Tables["TaxPayment"], tDr, "SrlNoOfChaln");
                        dr["Amt"] = GetColValuedr(Ds.Tables["TaxPayment"], tDr, "Amt");
                        _DTSch.Rows.Add(dr);
                        _DTSch.AcceptChanges();
                    }
                }
            }
            return _DTSch;
        }

        /// <summary>
        /// Builds one row per TDSonSalary record, joining to the deductor through TDSonSalary_Id
        /// and to the deductor's address through EmployerOrDeductorOrCollectDetl_Id.
        /// </summary>
        public DataTable GetTDS1(DataSet Ds)
        {
            DataTable _DTSch;
            string[] _colummnsSch = new string[] { "TAN", "DedName", "AddrDetail", "City", "State", "Pin", "IncChrgSal", "TotalTDSSal" };
            _DTSch = GetTableStructure("TDS1", _colummnsSch);
            if (Ds.Tables.Contains("TDSonSalary"))
            {
                if (Ds.Tables.Contains("AddressDetail"))
                    tbladdress = Ds.Tables["AddressDetail"];
                else
                    tbladdress = null;
                for (int i = 0; i < Ds.Tables["TDSonSalary"].Rows.Count; i++)
                {

                    tDr = Ds.Tables["TDSonSalary"].Rows[i];
                    dr = _DTSch.NewRow();
                    // The deductor and address lookups are optional. Without them TAN, DedName and
                    // the address columns stay DBNull, but the salary income and TDS amounts are
                    // still copied below.
                    if (Ds.Tables.Contains("EmployerOrDeductorOrCollectDetl") && Ds.Tables["EmployerOrDeductorOrCollectDetl"].Rows.Count > 0)
                    {
                        DataRow[] rowSet = null;
                        bool cols1 = Ds.Tables["EmployerOrDeductorOrCollectDetl"].Columns.Contains("TDSonSalary_Id");
                        bool cols2 = Ds.Tables["TDSonSalary"].Columns.Contains("TDSonSalary_Id");
                        if (cols1 && cols2)
                            rowSet = Ds.Tables["EmployerOrDeductorOrCollectDetl"].Select("TDSonSalary_Id=" + tDr["TDSonSalary_Id"].ToString());
                        if (rowSet != null && rowSet.Length > 0)
                        {
                            // Only the first matching deductor row is used when several share the
                            // same TDSonSalary_Id.
                            dr["TAN"] = GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetl"], rowSet[0], "TAN");
                            dr["DedName"] = GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetl"], rowSet[0], "EmployerOrDeductorOrCollecterName");


                            if (Ds.Tables["EmployerOrDeductorOrCollectDetl"].Columns.Contains("EmployerOrDeductorOrCollectDetl_Id") && tbladdress != null && tbladdress.Columns.Contains("EmployerOrDeductorOrCollectDetl_Id"))
                            {
                                DataRow[] rowSet1 = tbladdress.Select("EmployerOrDeductorOrCollectDetl_Id=" + GetColValuedr(Ds.Tables["EmployerOrDeductorOrCollectDetl"], rowSet[0], "EmployerOrDeductorOrCollectDetl_Id"));
                                if (rowSet1.Length > 0)
                                {
                                    string _AddrDet = GetColValuedr(tbladdress, rowSet1[0], "AddrDetail");
                                    // Address text is cut to its first 75 characters; for example,
                                    // a 90-character address keeps characters 0 to 74.
                                    if (_AddrDet.Length > 75) _AddrDet = _AddrDet.Substring(0, 75);
                                    dr["AddrDetail"] = _AddrDet;
                                    dr["City"] = GetColValuedr(tbladdress, rowSet1[0], "CityOrTownOrDistrict");
                                    dr["State"] = GetColValuedr(tbladdress, rowSet1[0], "StateCode");
                                    dr["Pin"] = GetColValuedr(tbladdress, rowSet1[0], "PinCode");
                                }
                            }
                        }
                    }
                    dr["IncChrgSal"] = GetColValuedr(Ds.Tables["TDSonSalary"], tDr, "IncChrgSal");
                    dr["TotalTDSSal"] = GetColValuedr(Ds.Tables["TDSonSalary"], tDr, "TotalTDSSal");
                    _DTSch.Rows.Add(dr);
                    _DTSch.AcceptChanges();
                }
            }
            return _DTSch;
        }

        /// <summary>
        /// Defaults to form number 6, which selects the ITR6 namespace and the Corpmaster
        /// namespace.
        /// </summary>
        public DataTable GetTDS2_2019(String ClientId, DataSet ResultSet)
        {
            return GetTDS2_2019(ClientId, ResultSet, 6);
        }

        /// <summary>
        /// Parses ScheduleTDS2 straight from the return's XML file instead of the DataSet tables,
        /// producing one row per TDSOthThanSalaryDtls element.
        /// </summary>
        public DataTable GetTDS2_2019(String ClientId, DataSet ResultSet, int fno)
        {
            string[] colsTDS2 = new string[] { "ClientId", "MinorId", "HeadId", "TDSCreditName", "TANOfDeductor", "TaxDeductedOwnHands", "TaxClaimedOwnHands", "GrossAmount", "HeadOfIncome", "AmtCarriedFwd", "n_RowIndex" };
            DataTable dtTDS2 = GetTableStructure("TDS2", colsTDS2);

            // Column defaults stamp every new row with the client id, MinorId "0" and HeadId
            // "DUTAXI" without setting them per row.
            dtTDS2.Columns["ClientId"].DefaultValue = ClientId;
            dtTDS2.Columns["MinorId"].DefaultValue = "0";
            dtTDS2.Columns["HeadId"].DefaultValue = "DUTAXI";
            // Setting AutoIncrement on this string column changes its type to Int32, and rows are
            // numbered 1, 2, 3 in the order the elements appear.
            dtTDS2.Columns["n_RowIndex"].AutoIncrement = true;
            dtTDS2.Columns["n_RowIndex"].AutoIncrementSeed = 1;
            dtTDS2.Columns["n_RowIndex"].AutoIncrementStep = 1;

            form = "ITR" + fno;
            resultSet = ResultSet;
            // The path is read from ExtendedProperties["XmlPath"], so the caller must set that
            // property before calling; when it is absent, ToString is called on null and throws.
            string jsonFilePathName = resultSet.ExtendedProperties["XmlPath"].ToString();
            xmlDoc = new XmlDocument();
            // A null resolver stops the loader from fetching external entities or DTDs that the
            // file references.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(jsonFilePathName);
            nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR" + fno);
            // Forms 5, 6 and 7 put their child elements in the Corpmaster namespace and other
            // forms use master, so passing the wrong fno makes every d: query match nothing.
            if (fno == 5 || fno == 6 || fno == 7)
                nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/Corpmaster");
            else
                nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/master");
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsmgr.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
            nsmgr.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");
            string tempstr = "./c:ITR" + fno + "/d:ScheduleTDS2";
            parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode(tempstr, nsmgr);
            // When the return has no ScheduleTDS2, the table comes back with its columns but no
            // rows.
            if (parentXmlNode == null) return dtTDS2;
            foreach (XmlNode xmlItem in parentXmlNode.SelectNodes("d:TDSOthThanSalaryDtls", nsmgr))
            {
                DataRow drTemp = dtTDS2.NewRow();

                SetNodeText(xmlItem.SelectSingleNode("d:TDSCreditName", nsmgr), drTemp, "TDSCreditName");
                SetNodeText(xmlItem.SelectSingleNode("d:TANOfDeductor", nsmgr), drTemp, "TANOfDeductor");

                // Each credit-details element writes into the same two columns of one row, so when
                // there are several, the values written last are the ones kept.
                foreach (XmlNode xmlItem2 in xmlItem.SelectNodes("d:TaxDeductCreditDtls", nsmgr))
                {
                    SetNodeText(xmlItem2.SelectSingleNode("d:TaxDeductedOwnHands", nsmgr), drTemp, "TaxDeductedOwnHands");
                    SetNodeText(xmlItem2.SelectSingleNode("d:TaxClaimedOwnHands", nsmgr), drTemp, "TaxClaimedOwnHands");
                }
                SetNodeText(xmlItem.SelectSingleNode("d:GrossAmount", nsmgr), drTemp, "GrossAmount");
                SetNodeText(xmlItem.SelectSingleNode("d:HeadOfIncome", nsmgr), drTemp, "HeadOfIncome");
                SetNodeText(xmlItem.SelectSingleNode("d:AmtCarriedFwd", nsmgr), drTemp, "AmtCarriedFwd");

                // The row is added without AcceptChanges, unlike the other methods, so these rows
                // keep the Added state.
                dtTDS2.Rows.Add(drTemp);
            }
            return dtTDS2;
        }
    }
}
