/*
 * Builds in-memory DataTables for import from an income-tax return XML file and from database
 * table layouts: schedule SH and AL annexure rows, balance sheet and profit-and-loss tables, and
 * schedule ER and EC other-income and other-expense lines. Each method first sets the shared form
 * and resultSet fields. The XML-reading methods then load the file named by the DataSet's XmlPath
 * extended property into the shared xmlDoc field and register namespace prefixes in nsmgr, before
 * Seek, SetAnnexureSHAL or SetNodeText run. The database queries run with FMTONLY on, so they
 * return column layouts with no rows, and every row in a returned table comes from the XML.
 */
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using CalriMex.Function;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Fills the column layout of tbl_tax_schother with every SH and AL annexure, one
        /// SetAnnexureSHAL call per annexure, all into the same table, which is then returned. New
        /// rows take ClientId from the column default. The Year argument picks the database whose
        /// layout is read.
        /// </summary>
        public DataTable GetDataScheduleSH_AL(string ClientId, int Year, DataSet ResultSet)
        {
            DataTable dtMaster = new DataTable();
            // The connection string depends on Year. The connection lives only for the schema
            // read; everything after the using block works on the in-memory table and the XML.
            using (SqlConnection cn = new SqlConnection(new Function().GetDatabaseString(1, Year)))
            {
                // With FMTONLY on, SQL Server returns column metadata but no rows, so Fill builds
                // the columns of tbl_tax_schother while the table stays empty. The trailing Off
                // restores the session setting.
                SqlDataAdapter da = new SqlDataAdapter(string.Empty
                    + "Set FmtOnly On;"
                    + "Select * From dbo.tbl_tax_schother;"
                    + "Set FmtOnly Off;", cn);
                da.Fill(dtMaster);
                // The table name is not taken from the query, so it is set here to match the
                // source table.
                dtMaster.TableName = "tbl_tax_schother";
            }

            // resultSet must be assigned before XmlPath is read from it a few lines below. form is
            // set after the query, but before any helper call.
            this.form = "ITR6";
            resultSet = ResultSet;

            // dtMaster1 is a second reference to the same DataTable, not a copy, so rows added
            // through it are in the dtMaster returned at the end.
            DataTable dtMaster1 = dtMaster;
            // Rows created without an explicit ClientId get this value. If the table has no
            // ClientId column, the indexer returns null and this line throws.
            dtMaster1.Columns["ClientId"].DefaultValue = ClientId;
            // Throws when the DataSet has no XmlPath extended property, because the lookup yields
            // null and ToString is called on it.
            string xmlPath = resultSet.ExtendedProperties["XmlPath"].ToString();
            xmlDoc = new XmlDocument();
            // With a null resolver, Load does not fetch external resources, such as a DTD, that
            // the file refers to.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xmlPath);
            // The prefixes belong to this document's name table. c maps to the ITR6 return
            // namespace and d to the Corpmaster namespace.
            nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR6");
            nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/Corpmaster");

            //ITR-6
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            // ITRETURN and schemaLocation are both mapped to the same main namespace URI.
            nsmgr.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
            nsmgr.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");

            //Annexure of ScheduleSH
            Seek("/ScheduleSH/ShrhldngUnlistedCompany");
            // Arguments are the annexure element name, an annexure code, the target table, then
            // name pairs: an XML name followed by the column it maps to. For SH1A, ShareholderName
            // goes to t1, @AllotmentDate to d1 and AmountReceived to n4.
            SetAnnexureSHAL("DtlsSHEndPreviousYearUC", "SH1A", dtMaster1,
                "ShareholderName", "t1", "ResidentialStatus", "t2", "ShareType", "t3", "PAN", "t4",
                "@AllotmentDate", "d1", "NumberOfSharesHeld", "n1", "FaceValuePerShare", "n2",
                "IssuePricePerShare", "n3", "AmountReceived", "n4");

            // Seek is repeated with the same section path before each annexure, so every
            // SetAnnexureSHAL call has its own Seek in front of it. Keep that pairing when adding
            // or reordering annexures.
            Seek("/ScheduleSH/ShrhldngUnlistedCompany");
            SetAnnexureSHAL("DtlsEquityShareEndPrvYr", "SH1B", dtMaster1,
                "ApplicantName", "t1", "ResidentialStatus", "t2", "ShareType", "t3", "PAN", "t4",
                "@ApplicationDate", "d1", "NumberOfSharesApplied", "n1", "ApplicationMoneyReceived", "n2",
                "FaceValuePerShare", "n3", "ProposedIssuePrice", "n4");

            Seek("/ScheduleSH/ShrhldngUnlistedCompany");
            // SH1C carries six text pairs (t1 to t6), two date pairs (d1, d2) and four numeric
            // pairs, so the pair count differs from call to call. The table needs every column
            // named here.
            SetAnnexureSHAL("SHDtlsAnyTimePrevYearUC", "SH1C", dtMaster1,
                "ShareholderName", "t1", "ResidentialStatus", "t2", "ShareType", "t3", "PAN", "t4", "CessationMode", "t5",
                "NewShareholderPAN", "t6", "@AllotmentDate", "d1", "@CeaseShareholderDate", "d2", "NumberOfSharesHeld", "n1",
                "FaceValuePerShare", "n2", "IssuePricePerShare", "n3", "AmountReceived", "n4");

            // The SH2 annexures are read under ShrhldngStartUps instead of
            // ShrhldngUnlistedCompany, with their own element names and codes.
            Seek("/ScheduleSH/ShrhldngStartUps");
            SetAnnexureSHAL("DtlsSHEndPreviousYearSU", "SH2A", dtMaster1,
                "ShareholderName", "t1", "ShareholderCategory", "t2", "ShareType", "t3", "PAN", "t4",
                "@AllotmentDate", "d1", "NumberOfSharesHeld", "n1", "FaceValuePerShare", "n2", "IssuePricePerShare", "n3",
                "PaidUpValuePerShare", "n4", "SharePremium", "n5");

            Seek("/ScheduleSH/ShrhldngStartUps");
            SetAnnexureSHAL("DtlsShareAppMoneyAlltEndPrvYr", "SH2B", dtMaster1,
                "ApplicantName", "t1", "ApplicantCategory", "t2", "ShareType", "t3", "PAN", "t4",
                "@ApplicationDate", "d1", "NumberOfSharesApplied", "n1", "FaceValuePerShare", "n2",
                "ProposedIssuePrice", "n3", "ShareApplicationMoney", "n4", "ShareApplicationPremium", "n5");

            Seek("/ScheduleSH/ShrhldngStartUps");
            // The last pairs here map @CeaseShareholderDate, CessationMode and NewShareholderPAN
            // to t5, t6 and t7, in that order.
            SetAnnexureSHAL("SHDtlsAnyTimePrevYearSU", "SH2C", dtMaster1,
                "ShareholderName", "t1", "ShareholderCategory", "t2", "ShareType", "t3", "PAN", "t4",
                "@AllotmentDate", "d1", "NumberOfSharesHeld", "n1", "FaceValuePerShare", "n2", "IssuePricePerShare", "n3",
                "PaidUpValuePerShare", "n4", "@CeaseShareholderDate", "t5", "CessationMode", "t6", "NewShareholderPAN", "t7");

            //Annexure of ScheduleAL

            Seek("/ScheduleAL/AsstLiabilitiesUnlistedCompany");
            // The AL1 annexures are read under AsstLiabilitiesUnlistedCompany. They write to the
            // same dtMaster1 as the SH annexures, so the annexure code in the second argument is
            // the only per-call marker passed.
            SetAnnexureSHAL("DtlsBldLandResHouseUC", "AL1A", dtMaster1,
                "Address", "t1", "PinCode", "t2", "@AcquisitionDate", "d1", "AcquisitionCost", "n1", "Purpose", "t4");

            Seek("/ScheduleAL/AsstLiabilitiesUnlistedCompany");
            SetAnnexureSHAL("DtlsBldLandNotResHouseUC", "AL1B", dtMaster1,
                "Address", "t1", "PinCode", "t2", "@AcquisitionDate", "d1", "AcquisitionCost", "n1", "Purpose", "t4");

            Seek("/ScheduleAL/AsstLiabilitiesUnlistedCompany");
            SetAnnexureSHAL("DtlsListedEquitySharesUC", "AL1C", dtMaster1,
                "OpenBalShareType", "t1", "ShrsAcqShareType", "t2", "ShrsTrsShareType", "t3", "ClBalShareType", "t4", "OpenBalNumberOfShares", "n1",
                "OpenBalAcquisitionCost", "n2", "ShrsAcqNumberOfShares", "n3", "ShrsAcqAcquisitionCost", "n4", "ShrsTrsNumberOfShares", "n5",
                "ShrsTrsSaleConsdr", "n6", "ClBalNumberOfShares", "n7", "ClBalAcquisitionCost", "n8");

            Seek("/ScheduleAL/AsstLiabilitiesUnlistedCompany");
            // AL1D maps ten numeric names, n1 to n10. The table layout must contain n10, along
            // with every other column named in any call.
            SetAnnexureSHAL("DtlsUnListedEquitySharesUC", "AL1D", dtMaster1,
                "CompanyName", "t1", "PAN", "t2", "@SubscriptionPurchaseDate", "d1", "OpenBalNumberOfShares", "n1",
                "OpenBalAcquisitionCost", "n2", "ShrsAcqNumberOfShares", "n3", "FaceValuePerShare", "n4", "IssuePricePerShare", "n5",
                "PurchasePricePerShare", "n6", "ShrsTrsNumberOfShares", "n7", "SaleConsideration", "n8", "ClBalNumberOfShares", "n9", "ClBalAcquisitionCost", "n10");

            Seek("/ScheduleAL/AsstLiabilitiesUnlistedCompany");
            SetAnnexureSHAL("DtlsOtherSecuritiesUC", "AL1E", dtMaster1,
                "SecuritiesType", "t1", "ListedUnlistedFlag", "t2", "@SubscriptionPurchaseDate", "d1", "OpenBalNumberOfSecurities", "n1",
                "OpenBalAcquisitionCost", "n2", "ShrsAcqNumberOfSecurities", "n3", "FaceValuePerShare", "n4", "IssuePriceSecurity", "n5",
                "PurchasePricePerSecurity", "n6", "ShrsTrsNumberOfSecurities", "n7", "SaleConsideration", "n8", "ClBalNumberOfSecurities", "n9", "ClBalAcquisitionCost", "n10");

            Seek("/ScheduleAL/AsstLiabilitiesUnlistedCompany");
            SetAnnexureSHAL("DtlsCapitalContributionOthEntityUC", "AL1F", dtMaster1,
                "EntityName", "t1", "PAN", "t2", "OpeningBalance", "n1",
                "AmtContributedDrgTheYr", "n2", "AmtWithdrawnDrgTheYr", "n3", "AmtprofitLossDividend", "n4", "ClosingBalance", "n5");

            Seek("/ScheduleAL/AsstLiabilitiesUnlistedCompany");
            // AL1G and AL1J pass the same eight name pairs and differ only in element name and
            // annexure code. AL2I repeats the same set under the start-up section.
            SetAnnexureSHAL("DtlsLoansAdvancesUC", "AL1G", dtMaster1,
                "PersonName", "t1", "PAN", "t2", "OpeningBalance", "n1", "AmountReceived", "n2", "AmountPaid", "n3", "InterestCredited", "n4", "ClosingBalance", "n5", "InterestRate", "n6");

            Seek("/ScheduleAL/AsstLiabilitiesUnlistedCompany");
            SetAnnexureSHAL("DtlsVehiclestransportUC", "AL1H", dtMaster1,
                "AssetParticulars", "t1", "RegNumVehicle", "t2", "AcquisitionCost", "n1", "@AcquisitionDate", "d1", "Purpose", "t3");

            Seek("/ScheduleAL/AsstLiabilitiesUnlistedCompany");
            SetAnnexureSHAL("DtlsJewelleryArchCollectionsUC", "AL1I", dtMaster1,
                "AssetParticulars", "t1", "Quantity", "n1", "AcquisitionCost", "n2", "@AcquisitionDate", "d1", "Purpose", "t3");

            Seek("/ScheduleAL/AsstLiabilitiesUnlistedCompany");
            SetAnnexureSHAL("DtlsLiabilitiesUC", "AL1J", dtMaster1,
                "PersonName", "t1", "PAN", "t2", "OpeningBalance", "n1", "AmountReceived", "n2", "AmountPaid", "n3", "InterestCredited", "n4", "ClosingBalance", "n5", "InterestRate", "n6");

            // The AL2 annexures are read under AsstLiabilitiesStartUps. Several of them add an
            // @TransferDate pair mapped to d2.
            Seek("/ScheduleAL/AsstLiabilitiesStartUps");
            SetAnnexureSHAL("DtlsBldLandResHouseSU", "AL2A", dtMaster1,
                "Address", "t1", "PinCode", "t2", "@AcquisitionDate", "d1", "AcquisitionCost", "n1", "Purpose", "t4", "@TransferDate", "d2");

            Seek("/ScheduleAL/AsstLiabilitiesStartUps");
            SetAnnexureSHAL("DtlsBldLandNotResHouseSU", "AL2B", dtMaster1,
                "Address", "t1", "PinCode", "t2", "@AcquisitionDate", "d1", "AcquisitionCost", "n1", "Purpose", "t4", "@TransferDate", "d2");

            Seek("/ScheduleAL/AsstLiabilitiesStartUps");
            SetAnnexureSHAL("DtlsLoansAdvancesSU", "AL2C", dtMaster1,
                "PersonName", "t1", "PAN", "t2", "@LoansAdvancesDate", "d1", "AmtLoansAdvances", "n1", "Amount", "n2", "@RepaymentDate", "d2",
                "ClosingBalance", "n3", "InterestRate", "n4");

            Seek("/ScheduleAL/AsstLiabilitiesStartUps");
            SetAnnexureSHAL("DtlsCapitalContributionSU", "AL2D", dtMaster1,
                "EntityName", "t1", "PAN", "t2", "@CapitalContributionDate", "d1", "AmtContribution", "n1",
                "AmtWithdrawn", "n2", "AmtprofitLossDividend", "n3", "ClosingBalance", "n4");

            Seek("/ScheduleAL/AsstLiabilitiesStartUps");
            SetAnnexureSHAL("DtlsAcqustSharesSecuritiesSU", "AL2E", dtMaster1,
                "EntityCompanyName", "t1", "PAN", "t2", "SharesSecuritiesType", "t3", "NumSharesSecuritiesAcq", "n1",
                "AcquisitionCost", "n2", "@AcquisitionDate", "d1", "@TransferDate", "d2", "ClosingBalance", "n3");

            Seek("/ScheduleAL/AsstLiabilitiesStartUps");
            SetAnnexureSHAL("DtlsVehiclestransportSU", "AL2F", dtMaster1,
                "AssetParticulars", "t1", "RegNumVehicle", "t2", "AcquisitionCost", "n1", "@AcquisitionDate", "d1", "Purpose", "t3", "@TransferDate", "d2");

            Seek("/ScheduleAL/AsstLiabilitiesStartUps");
            SetAnnexureSHAL("DtlsJewelleryAcquiredSU", "AL2G", dtMaster1,
                "AssetParticulars", "t1", "Quantity", "n1", "AcquisitionCost", "n2", "@AcquisitionDate", "d1", "Purpose", "t3", "@TransferDate", "d2", "ClosingBalance", "n3");

            Seek("/ScheduleAL/AsstLiabilitiesStartUps");
            SetAnnexureSHAL("DtlsArchaeologicalCollctSU", "AL2H", dtMaster1,
                "AssetParticulars", "t1", "Quantity", "n1", "AcquisitionCost", "n2", "@AcquisitionDate", "d1", "Purpose", "t3", "@TransferDate", "d2", "ClosingBalance", "n3");

            Seek("/ScheduleAL/AsstLiabilitiesStartUps");
            SetAnnexureSHAL("DtlsLiabilitiesSU", "AL2I", dtMaster1,
                "PersonName", "t1", "PAN", "t2", "OpeningBalance", "n1", "AmountReceived", "n2", "AmountPaid", "n3", "InterestCredited", "n4", "ClosingBalance", "n5", "InterestRate", "n6");

            // Returns the table that was schema-only before the calls. Any rows in it were added
            // through dtMaster1 by the annexure calls.
            return dtMaster;
        }

        /// <summary>
        /// Builds the master, detail, annexure and section 44AD tables for one balance sheet and
        /// hands them to the SetRows method for Form. The tables come back in that fixed order. A
        /// Form value not matched below still gets the four empty, schema-only tables, with their
        /// defaults set.
        /// </summary>
        public DataTable[] GetBalanceSheetData(string ClientId, int Year, string Form, int BSType, DataSet ResultSet)
        {
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(new Function().GetDatabaseString(1, Year)))
            {
                // The batch holds four SELECTs. Under FMTONLY, Top 1 does not matter, because no
                // rows are returned either way.
                string query = string.Empty;
                query += "Set FmtOnly On;";
                // ITR6IAS differs only in the third table, which is TblRetuAnnIAS instead of
                // TblRetuAnn.
                if (Form == "ITR6IAS")
                {
                    query += "Select Top 1 * From dbo.TblRetuBalPL_Master;";
                    query += "Select Top 1 * From dbo.TblRetuBalPL_Detail;";
                    query += "Select Top 1 * From dbo.TblRetuAnnIAS;";
                    // Only these ten PL columns are selected, so dt44AD has just these columns.
                    query += "Select Top 1 PLAmt52a,PLAmt52abank,PLAmt52b,PLAmt52c,PLAmt52d,PLAmt52a1,PLAmt52a1bank,PLAmt52b1,PLAmt52c1,PLAmt52d1 From dbo.tbl_tax_balpl44ad;";
                }
                else
                {
                    query += "Select Top 1 * From dbo.TblRetuBalPL_Master;";
                    query += "Select Top 1 * From dbo.TblRetuBalPL_Detail;";
                    query += "Select Top 1 * From dbo.TblRetuAnn;";
                    query += "Select Top 1 PLAmt52a,PLAmt52abank,PLAmt52b,PLAmt52c,PLAmt52d,PLAmt52a1,PLAmt52a1bank,PLAmt52b1,PLAmt52c1,PLAmt52d1 From dbo.tbl_tax_balpl44ad;";
                }
                query += "Set FmtOnly Off;";
                SqlDataAdapter da = new SqlDataAdapter(query, cn);
                // A multi-statement batch fills one table per result set, in query order. The
                // indices below rely on that order.
                da.Fill(ds);

                if (Form == "ITR6IAS")
                {
                    // IAS tables get a $IAS suffix on their names. ITR6IAS writes to the annexure
                    // layout of TblRetuAnnIAS, whose table name here is TblRetuAnnIAS$IAS.
                    ds.Tables[0].TableName = "TblRetuBalPL_Master$IAS";
                    ds.Tables[1].TableName = "TblRetuBalPL_Detail$IAS";
                    ds.Tables[2].TableName = "TblRetuAnnIAS$IAS";
                    ds.Tables[3].TableName = "tbl_tax_balpl44ad$IAS";
                }
                else
                {
                    ds.Tables[0].TableName = "TblRetuBalPL_Master";
                    ds.Tables[1].TableName = "TblRetuBalPL_Detail";
                    ds.Tables[2].TableName = "TblRetuAnn";
                    ds.Tables[3].TableName = "tbl_tax_balpl44ad";
                }
            }

            // form is the shared field that the dispatch below compares against, so it must be set
            // first.
            form = Form;
            resultSet = ResultSet;

            DataTable dtMaster = ds.Tables[0];
            DataTable dtChild = ds.Tables[1];
            DataTable dtAnnxBSPL = ds.Tables[2];
            DataTable dt44AD = ds.Tables[3];

            // Master and detail rows default to balance sheet number 1, the given client and
            // BSType. Only the master has a BSName default.
            dtMaster.Columns["CodeNo"].DefaultValue = ClientId;
            dtMaster.Columns["BSNo"].DefaultValue = 1;
            dtMaster.Columns["BSName"].DefaultValue = "Balance Sheet - 1";
            dtMaster.Columns["BSType"].DefaultValue = BSType;
            dtChild.Columns["CodeNo"].DefaultValue = ClientId;
            dtChild.Columns["BSNo"].DefaultValue = 1;
            dtChild.Columns["BSType"].DefaultValue = BSType;
            // The client key column is named codeno in the IAS annexure table and ClientId in the
            // other one. A wrong name gives a null column and throws.
            if (Form == "ITR6IAS")
            {
                dtAnnxBSPL.Columns["codeno"].DefaultValue = ClientId;
            }
            else
            {
                dtAnnxBSPL.Columns["ClientId"].DefaultValue = ClientId;
            }
            // SrNo is set the same way for both layouts, so both annexure tables must have that
            // column.
            dtAnnxBSPL.Columns["SrNo"].DefaultValue = 1;

            // For example, Form "ITR5" selects TblRetuAnn, gives the tables names without a
            // suffix, sets ClientId on the annexure and calls SetRowsForm5. A form such as "ITR7"
            // matches no branch.
            if (form == "ITR4")
            {
                SetRowsForm4(dtMaster, dtChild, dtAnnxBSPL, dt44AD);
            }
            else if (form == "ITR5")
            {
                SetRowsForm5(dtMaster, dtChild, dtAnnxBSPL, dt44AD);
            }
            else if (form == "ITR6")
            {
                SetRowsForm6(dtMaster, dtChild, dtAnnxBSPL, dt44AD);
            }
            else if (form == "ITR6IAS")
            {
                SetRowsForm6IAS(dtMaster, dtChild, dtAnnxBSPL, dt44AD);
            }

            // The callers index this array, so the order master, detail, annexure, 44AD must stay
            // as it is.
            return new DataTable[] { dtMaster, dtChild, dtAnnxBSPL, dt44AD };
        }

        #region GetScheduleEROtherIncomeDetail : 2017

        /// <summary>
        /// Reads each OthersIncDtls element under ScheduleER/OthersInc of an ITR7 return into a row
        /// with Particular, Amount and a fixed head. It returns an empty table, not null, when that
        /// section is missing.
        /// </summary>
        public DataTable GetScheduleEROtherIncomeDetail2017(string ClientId, DataSet ResultSet)
        {
            this.form = "ITR7";
            resultSet = ResultSet;
            string xmlPath = resultSet.ExtendedProperties["XmlPath"].ToString();
            // Loading replaces the shared xmlDoc, so any earlier document held by this instance is
            // dropped.
            xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xmlPath);
            nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR7");
            nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/Corpmaster");
            //ITR-7
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsmgr.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
            nsmgr.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");

            DataTable dt = new DataTable("SchEROthersIncDtls");
            // All columns are strings, so amounts are kept as text as read from the XML.
            dt.Columns.AddRange(new DataColumn[]{
                new DataColumn("codeno", typeof(string)),
                new DataColumn("Particular", typeof(string)),
                new DataColumn("Amount", typeof(string)),
                new DataColumn("HeadId", typeof(string)),
                new DataColumn("Caption", typeof(string)),
            });
            dt.Columns["codeno"].DefaultValue = ClientId;


            // The path is relative to the root element, so the ITR7 return element must be a
            // direct child of the root.
            parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode("./c:ITR7/d:ScheduleER/d:OthersInc", nsmgr);
            if (parentXmlNode != null)
            {
                // Each OthersIncDtls child becomes one row. For three such children, the table
                // gets three rows, all under head point18ER.
                XmlNodeList xnList = parentXmlNode.SelectNodes("d:OthersIncDtls", nsmgr);
                foreach (XmlNode nSub in xnList)
                {
                    DataRow drow = dt.NewRow();
                    // SelectSingleNode returns null when the element is absent, and that null is
                    // passed to SetNodeText as it is.
                    SetNodeText(nSub.SelectSingleNode("d:OthNatOfInc", nsmgr), drow, "Particular");
                    SetNodeText(nSub.SelectSingleNode("d:OthAmount", nsmgr), drow, "Amount");
                    drow["HeadId"] = "point18ER";
                    drow["Caption"] = "Other expenses";
                    dt.Rows.Add(drow);
                }
                // AcceptChanges marks the added rows Unchanged, so code that looks for Added rows
                // will not find them.
                dt.AcceptChanges();
            }
            return dt;
        }

        #endregion

        #region GetScheduleEROtherIncomeDetail : 2019

        /// <summary>
        /// Collects two sections of ScheduleER into one table, distinguished by HeadId.
        /// OtherExpenses rows get point18ER, and OthersInc rows get pointe5. OthAmountEY is never
        /// filled here, so it stays null.
        /// </summary>
        public DataTable GetScheduleEROtherIncomeDetail19(string ClientId, DataSet ResultSet)
        {
            this.form = "ITR7";
            resultSet = ResultSet;
            string xmlPath = resultSet.ExtendedProperties["XmlPath"].ToString();
            xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xmlPath);
            nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR7");
            nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/Corpmaster");
            //ITR-7
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsmgr.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
            nsmgr.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");


            DataTable dt = new DataTable("SchEROutOfIncDuringPYOthersIncDtls");
            dt.Columns.AddRange(new DataColumn[]{
                new DataColumn("CodeNo", typeof(string)),
                new DataColumn("HeadId", typeof(string)),
                new DataColumn("Caption", typeof(string)),
                new DataColumn("OthNatOfInc", typeof(string)),
                new DataColumn("OthAmount", typeof(string)),
                new DataColumn("OthAmountEY", typeof(string)),
            });
            dt.Columns["CodeNo"].DefaultValue = ClientId;


            // A missing OtherExpenses section is skipped, and the method still goes on to
            // OthersInc.
            parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode("./c:ITR7/d:ScheduleER/d:OtherExpenses", nsmgr);
            if (parentXmlNode != null)
            {
                XmlNodeList xnList = parentXmlNode.SelectNodes("d:OthersIncDtls", nsmgr);
                foreach (XmlNode nSub in xnList)
                {
                    DataRow drow = dt.NewRow();
                    SetNodeText(nSub.SelectSingleNode("d:OthNatOfInc", nsmgr), drow, "OthNatOfInc");
                    SetNodeText(nSub.SelectSingleNode("d:OthAmount", nsmgr), drow, "OthAmount");

                    drow["HeadId"] = "point18ER";
                    drow["Caption"] = "Other expenses";

                    dt.Rows.Add(drow);
                }
                dt.AcceptChanges();
            }

            // When OthersInc is missing, the method returns whatever the first pass added. For
            // example, two OtherExpenses entries with no OthersInc give two rows.
            parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode("./c:ITR7/d:ScheduleER/d:OthersInc", nsmgr);
            if (parentXmlNode == null)
            { return dt; }
            XmlNodeList xnList1 = parentXmlNode.SelectNodes("d:OthersIncDtls", nsmgr);
            // These rows are appended after the OtherExpenses rows. One OthersInc entry added to
            // the example above makes three rows, with the last under pointe5.
            foreach (XmlNode nSub in xnList1)
            {
                DataRow drow = dt.NewRow();
                SetNodeText(nSub.SelectSingleNode("d:OthNatOfInc", nsmgr), drow, "OthNatOfInc");
                SetNodeText(nSub.SelectSingleNode("d:OthAmount", nsmgr), drow, "OthAmount");
                drow["HeadId"] = "pointe5";
                drow["Caption"] = "Any other (Please specify)";

                dt.Rows.Add(drow);
            }
            dt.AcceptChanges();

            return dt;
        }


        #endregion

        #region GetScheduleEROtherIncomeDetail : 2018

        /// <summary>
        /// Reads OthersIncDtls under ScheduleER/OutOfIncDuringPrevYear/OthersInc, including
        /// OthAmountEY. It returns null, rather than an empty table, when that section is missing,
        /// so callers must check for null.
        /// </summary>
        public DataTable GetScheduleEROtherIncomeDetail(string ClientId, DataSet ResultSet)
        {
            this.form = "ITR6";
            resultSet = ResultSet;
            string xmlPath = resultSet.ExtendedProperties["XmlPath"].ToString();
            xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xmlPath);
            nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR7");
            nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/Corpmaster");
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsmgr.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
            nsmgr.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");

            // The section is checked before the table is built, which is why a missing section
            // yields null here.
            parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode("./c:ITR7/d:ScheduleER/d:OutOfIncDuringPrevYear/d:OthersInc", nsmgr);
            if (parentXmlNode == null)
            { return null; }
            XmlNodeList xnList = parentXmlNode.SelectNodes("d:OthersIncDtls", nsmgr);

            DataTable dt = new DataTable("SchEROutOfIncDuringPYOthersIncDtls");
            dt.Columns.AddRange(new DataColumn[]{
                new DataColumn("CodeNo", typeof(string)),
                new DataColumn("HeadId", typeof(string)),
                new DataColumn("Caption", typeof(string)),
                new DataColumn("OthNatOfInc", typeof(string)),
                new DataColumn("OthAmount", typeof(string)),
                new DataColumn("OthAmountEY", typeof(string)),
            });
            dt.Columns["CodeNo"].DefaultValue = ClientId;
            // HeadId and Caption come from column defaults here rather than per-row assignment.
            // Every row gets point18ER and Other expenses.
            dt.Columns["HeadId"].DefaultValue = "point18ER";
            dt.Columns["Caption"].DefaultValue = "Other expenses";
            foreach (XmlNode nSub in xnList)
            {
                DataRow drow = dt.NewRow();
                SetNodeText(nSub.SelectSingleNode("d:OthNatOfInc", nsmgr), drow, "OthNatOfInc");
                SetNodeText(nSub.SelectSingleNode("d:OthAmount", nsmgr), drow, "OthAmount");
                // Unlike the other readers in this file, this one also fills OthAmountEY for each
                // entry.
                SetNodeText(nSub.SelectSingleNode("d:OthAmountEY", nsmgr), drow, "OthAmountEY");
                dt.Rows.Add(drow);
            }
            dt.AcceptChanges();

            return dt;
        }

        #endregion

        #region GetScheduleEROtherIncomeDetail : 2018 : OLEC

        /// <summary>
        /// Builds TblRetuAnnOLEC rows from two ScheduleEC sections. OtherCapitalExp entries get
        /// head point7EC, and OthersInc entries get pointa5. An empty table comes back when both
        /// sections are missing.
        /// </summary>
        public DataTable GetScheduleECOther(string ClientId, DataSet ResultSet)
        {
            this.form = "ITR7";
            resultSet = ResultSet;
            string xmlPath = resultSet.ExtendedProperties["XmlPath"].ToString();
            xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xmlPath);
            nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR7");
            nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/Corpmaster");
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsmgr.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
            nsmgr.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");

            DataTable dt = new DataTable("TblRetuAnnOLEC");
            dt.Columns.AddRange(new DataColumn[]{
                new DataColumn("CodeNo", typeof(string)),
                new DataColumn("HeadId", typeof(string)),
                new DataColumn("Caption", typeof(string)),
                new DataColumn("OthNatOfInc", typeof(string)),
                new DataColumn("OthAmount", typeof(string)), 
            });
            dt.Columns["CodeNo"].DefaultValue = ClientId;

            // If OtherCapitalExp is absent, the table stays empty and the method moves on to
            // OthersInc.
            parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode("./c:ITR7/d:ScheduleEC/d:OtherCapitalExp", nsmgr);
            if (parentXmlNode != null)
            {
                XmlNodeList xnList = parentXmlNode.SelectNodes("d:OthersIncDtls", nsmgr);
                foreach (XmlNode nSub in xnList)
                {
                    DataRow drow = dt.NewRow();
                    SetNodeText(nSub.SelectSingleNode("d:OthNatOfInc", nsmgr), drow, "OthNatOfInc");
                    SetNodeText(nSub.SelectSingleNode("d:OthAmount", nsmgr), drow, "OthAmount");
                    drow["HeadId"] = "point7EC";
                    drow["Caption"] = "Other capital expenses";
                    dt.Rows.Add(drow);
                }
                dt.AcceptChanges();
            }

            // Without an OthersInc section, only the capital-expense rows from the first pass are
            // returned.
            parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode("./c:ITR7/d:ScheduleEC/d:OthersInc", nsmgr);
            if (parentXmlNode == null)
            { return dt; }
            XmlNodeList xnList1 = parentXmlNode.SelectNodes("d:OthersIncDtls", nsmgr);
            foreach (XmlNode nSub in xnList1)
            {
                DataRow drow = dt.NewRow();
                SetNodeText(nSub.SelectSingleNode("d:OthNatOfInc", nsmgr), drow, "OthNatOfInc");
                SetNodeText(nSub.SelectSingleNode("d:OthAmount", nsmgr), drow, "OthAmount");
                // These rows follow the point7EC rows. Two capital-expense entries and one
                // OthersInc entry give three rows, with the last under pointa5.
                drow["HeadId"] = "pointa5";
                drow["Caption"] = "Any other (Please specify)";

                dt.Rows.Add(drow);
            }
            dt.AcceptChanges();

            return dt;
        }


        #endregion

    }

}
