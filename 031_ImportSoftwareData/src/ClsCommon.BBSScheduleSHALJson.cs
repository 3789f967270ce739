/*
 * Maps sections of a JSON return document into DataTables for import. Each method runs a JSONPath
 * query such as $..ScheduleFD, copies properties into rows, and either returns the table or hands
 * it back through a ref or out parameter. Nested arrays go into a separate table linked by a
 * generated Id, as with the BBS payment rows. The SH/AL method reads an empty tbl_tax_schother
 * schema from SQL Server and fills it through repeated SetJsonObject and SetAnnexureSHALJson
 * pairs, tagging each row with an AnnexType code. The 80D method instead loads an XML file whose
 * path comes from the result set, and several methods read or write shared instance fields such as
 * dr, parentJsonNode, form, xmlDoc, nsmgr and parentXmlNode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        #region [Annex BBS]
        /// <summary>   
        /// MisHead     :   ANX101
        /// DBTbl       :   tbl_tax_Anex_BBS
        /// </summary>
        public void SetScheduleBBS(JObject jITR, DataTable BBSTable, string ClientId, ref DataTable DDTP, int ITRForm)
        {
            // Fills BBSTable with one row per element of the ScheduleBBS.BBS array and rebuilds
            // DDTP to hold each element's TaxPaymentOnDDTndBBS payments; when the array is not
            // found it returns before touching DDTP, so the caller's DDTP stays exactly as it was
            // passed in.
            JToken jToken = get_jtoken("$..ScheduleBBS.BBS");
            if (jToken == null) return;

            // DDTP is replaced with a fresh table only after the BBS array is known to exist;
            // ChildOf records which schedule a payment row belongs to and Id holds the parent
            // row's key.
            var columns = new string[] { "Id", "ChildOf", "ClientId", "DDTBSRCode", "DDTChallanNo", "DDTAmount", "SrNo" };
            DDTP = GetTableStructure("DDTP", columns);

            // DDTDate is typed DateTime so parsed dates are stored as dates; when no date is
            // parsed the column stays DBNull.
            DDTP.Columns.Add("DDTDate", typeof(DateTime));
            // Every DDTP row created by NewRow picks up ClientId through this default, which is
            // why the loop never sets it.
            DDTP.Columns["ClientId"].DefaultValue = ClientId;

            JArray custArray = jToken.ToObject<JArray>();

            // i is the running parent key: the first BBS element gets BBS_Id 0, the second 1, and
            // so on, and each child payment row copies that value.
            int i = 0;
            foreach (JObject prop in custArray)
            {
                DataRow dr = BBSTable.NewRow();
                dr["BBS_Id"] = i;
                i++;

                // These values are read as strings and copied as-is; each named column must exist
                // in BBSTable, otherwise the DataRow indexer throws ArgumentException.
                dr["DateOfDeclareDividProfDomesComp"] = get_jprop_value<string>(prop, "DateOfDeclareDividProfDomesComp");
                dr["CmpBuyBckShrAmt"] = get_jprop_value<string>(prop, "CmpBuyBckShrAmt");
                dr["CmpRecShrAmt"] = get_jprop_value<string>(prop, "CmpRecShrAmt");
                dr["CmpDistIncm"] = get_jprop_value<string>(prop, "CmpDistIncm");


                // The tax-payable figures sit one object deeper; when TaxPayOnDividDeclarOrPaid is
                // absent these four columns keep their defaults instead of failing.
                if (has_property(prop, "TaxPayOnDividDeclarOrPaid"))
                {
                    JObject TaxPayOnDivid = prop.Property("TaxPayOnDividDeclarOrPaid").Value.ToObject<JObject>();
                    dr["AddLITPayUs115QA"] = get_jprop_value<string>(TaxPayOnDivid, "AddLITPayUs115QA");
                    dr["Surcharge"] = get_jprop_value<string>(TaxPayOnDivid, "Surcharge");
                    dr["EducationCess"] = get_jprop_value<string>(TaxPayOnDivid, "EducationCess");
                    dr["TotBBSPayable"] = get_jprop_value<string>(TaxPayOnDivid, "TotBBSPayable");
                }

                // These five totals sit directly on the BBS element, outside the nested payable
                // object.
                dr["IntPayUs115QB"] = get_jprop_value<string>(prop, "IntPayUs115QB");
                dr["AddLITPlusIntrestPayable"] = get_jprop_value<string>(prop, "AddLITPlusIntrestPayable");
                dr["TotalOfBBS"] = get_jprop_value<string>(prop, "TotalOfBBS");
                dr["TaxAndInterestPaid"] = get_jprop_value<string>(prop, "TaxAndInterestPaid");
                dr["NetBBSPayableOrRefund"] = get_jprop_value<string>(prop, "NetBBSPayableOrRefund");

                if (has_property(prop, "TaxPaymentOnDDTndBBS"))
                {
                    // Example: with two BBS elements where only the second lists three payments,
                    // DDTP receives three rows, each with Id 1 and ChildOf "BBS".
                    var DDTTable = prop.Property("TaxPaymentOnDDTndBBS").Value.ToObject<JArray>();
                    foreach (JObject prop_DDT in DDTTable)
                    {
                        DataRow dr_DDT = DDTP.NewRow();
                        dr_DDT["Id"] = dr["BBS_Id"];
                        dr_DDT["ChildOf"] = "BBS";
                        dr_DDT["DDTBSRCode"] = get_jprop_value<string>(prop_DDT, "BSRCode");
                        DateTime? val = ToSqlDate(get_jprop_value<string>(prop_DDT, "DateDep"));
                        if (val.HasValue) dr_DDT["DDTDate"] = val.Value;
                        dr_DDT["DDTChallanNo"] = get_jprop_value<string>(prop_DDT, "SrlNoOfChaln");
                        // The amount is read as decimal, unlike the other payment values, which
                        // stay strings.
                        dr_DDT["DDTAmount"] = get_jprop_value<decimal>(prop_DDT, "Amt");
                        DDTP.Rows.Add(dr_DDT);
                    }
                }

                // The parent row joins BBSTable only after all its payments are in DDTP; the two
                // tables are tied only by the copied Id value.
                BBSTable.Rows.Add(dr);
            }
        }
        #endregion

        #region [Annex - GST]
        /// <summary>
        /// MisHead     :   ANX - BP GST
        /// DBTbl       :   tbl_tax_Anex_GSTMapping
        /// </summary>
        public void GetDataGST(JObject jITR, ref DataTable GST)
        {
            // GST is reassigned only when ScheduleGST.TurnoverGrsRcptForGSTIN exists, otherwise
            // the table passed by ref comes back untouched; when it is reassigned, the column set
            // comes from JArrayToTable.
            var jtokenGST = get_jtoken("$..ScheduleGST.TurnoverGrsRcptForGSTIN");
            if (jtokenGST != null)
            {
                var gstArray = jtokenGST.ToObject<JArray>();
                GST = JArrayToTable(gstArray, "GST");
            }
        }
        #endregion [Annex - GST]

        #region [Annex FD]
        /// <summary>
        /// Returns a one-row table of the four ScheduleFD amounts, or the same four-column table
        /// with no rows when ScheduleFD is absent, so callers always get the columns.
        /// </summary>
        public DataTable GetDataFD(JObject jITR)
        {
            var columns = new string[] { "PaymntMadeOnCapitalAcc", "PaymntMadeOnRevenueAcc", "ReceiptsOnCapitalAcc", "ReceiptsOnRevenueAcc" };
            DataTable FD = GetTableStructure("FD", columns);

            var jToken = get_jtoken("$..ScheduleFD");
            if (jToken == null) return FD;

            JObject prop = jToken.ToObject<JObject>();
            // dr here is the class-level row member, not a local, so this assignment overwrites
            // whatever row it last held.
            dr = FD.NewRow();

            dr["PaymntMadeOnCapitalAcc"] = get_jprop_value<decimal>(prop, "PaymntMadeOnCapitalAcc");
            dr["PaymntMadeOnRevenueAcc"] = get_jprop_value<decimal>(prop, "PaymntMadeOnRevenueAcc");
            dr["ReceiptsOnCapitalAcc"] = get_jprop_value<decimal>(prop, "ReceiptsOnCapitalAcc");
            dr["ReceiptsOnRevenueAcc"] = get_jprop_value<decimal>(prop, "ReceiptsOnRevenueAcc");

            FD.Rows.Add(dr);
            // AcceptChanges marks the row Unchanged, so a DataAdapter update on this table would
            // not treat it as an insert.
            FD.AcceptChanges();

            return FD;
        }
        #endregion [Annex FD]
        
        #region [Annex SH / AL]
        
        /// <summary>   
        /// MisHead     :   ANX06(UL & StartUp)
        /// DBTbl       :   tbl_tax_schother
        /// </summary>
        public DataTable GetDataScheduleSH_AL(string ClientId, int Year, JObject jITR)
        {
            // Builds one tbl_tax_schother-shaped table holding every SH and AL detail array, each
            // row tagged with an AnnexType code (SH1A to SH2C, AL1A to AL1J, AL2A to AL2I) that
            // names its source array; the t, d and n columns are shared slots that hold different
            // properties depending on the code.
            DataTable DB = new DataTable();

            using (SqlConnection DBCon = new SqlConnection(new CalriMex.Function.Function().GetDatabaseString(1, Year)))
            {

                // SET FMTONLY ON makes SQL Server return only column metadata, so Fill creates the
                // columns of tbl_tax_schother without any rows; the connection is needed only for
                // this schema read.
                SqlDataAdapter da = new SqlDataAdapter("Set FmtOnly On;" +
                    "Select * From dbo.tbl_tax_schother;" +
                    "Set FmtOnly Off;", DBCon);

                da.Fill(DB);
                DB.TableName = "tbl_tax_schother";
            }


            // Rows added later take ClientId from this default, which requires the fetched schema
            // to contain a ClientId column.
            DB.Columns["ClientId"].DefaultValue = ClientId;
            #region [Unlisted ComBanies]
            // SetAnnexureSHALJson searches under the parentJsonNode field, not a parameter, and
            // every call here is preceded by SetJsonObject with the parent schedule path; keep
            // that pairing when adding a new array.
            SetJsonObject("ScheduleSH.ShrhldngUnlistedCompany");
            // Field lists are pairs of a JSON property and then a table column; a leading @ marks
            // a date to convert, so "@AllotmentDate" is read as AllotmentDate and stored in d1
            // after conversion.
            SetAnnexureSHALJson("DtlsSHEndPreviousYearUC", "SH1A", DB, new string[] {
            "ShareholderName","t1",
            "ResidentialStatus","t2",
            "ShareType","t3",
            "PAN","t4",
            "@AllotmentDate","d1",
            "NumberOfSharesHeld","n1",
            "FaceValuePerShare","n2",
            "IssuePricePerShare","n3",
            "AmountReceived","n4"
        });

            SetJsonObject("ScheduleSH.ShrhldngUnlistedCompany");
            SetAnnexureSHALJson("DtlsEquityShareEndPrvYr", "SH1B", DB, new string[] {
            "ApplicantName","t1",
            "ResidentialStatus","t2",
            "ShareType","t3",
            "PAN","t4",
            "@ApplicationDate","d1",
            "NumberOfSharesApplied","n1",
            "ApplicationMoneyReceived","n2",
            "FaceValuePerShare","n3",
            "ProposedIssuePrice","n4"
        });

            SetJsonObject("ScheduleSH.ShrhldngUnlistedCompany");
            SetAnnexureSHALJson("SHDtlsAnyTimePrevYearUC", "SH1C", DB, new string[] {
            "ShareholderName","t1",
            "ResidentialStatus","t2",
            "ShareType","t3",
            "PAN","t4",
            "CessationMode","t5",
            "NewShareholderPAN","t6",
            "@AllotmentDate","d1",
            "@CeaseShareholderDate","d2",
            "NumberOfSharesHeld","n1",
            "FaceValuePerShare","n2",
            "IssuePricePerShare","n3",
            "AmountReceived","n4"
        });
            #endregion

            #region [Statrups]
            SetJsonObject("ScheduleSH.ShrhldngStartUps");
            SetAnnexureSHALJson("DtlsSHEndPreviousYearSU", "SH2A", DB, new string[] {
            "ShareholderName","t1",
            "ShareholderCategory","t2",
            "ShareType","t3",
            "PAN","t4",
            "@AllotmentDate","d1",
            "NumberOfSharesHeld","n1",
            "FaceValuePerShare","n2",
            "IssuePricePerShare","n3",
            "PaidUpValuePerShare","n4",
            "SharePremium","n5"
        });

            SetJsonObject("ScheduleSH.ShrhldngStartUps");
            SetAnnexureSHALJson("DtlsShareAppMoneyAlltEndPrvYr", "SH2B", DB, new string[] {
            "ApplicantName","t1",
            "ApplicantCategory","t2",
            "ShareType","t3",
            "PAN","t4",
            "@ApplicationDate","d1",
            "NumberOfSharesApplied","n1",
            "FaceValuePerShare","n2",
            "ProposedIssuePrice","n3",
            "ShareApplicationMoney","n4",
            "ShareApplicationPremium","n5"
        });

            SetJsonObject("ScheduleSH.ShrhldngStartUps");
            // The @ on CeaseShareholderDate still triggers date conversion even though its target
            // is t5 rather than a d column, because conversion depends only on the prefix.
            SetAnnexureSHALJson("SHDtlsAnyTimePrevYearSU", "SH2C", DB, new string[] {
            "ShareholderName","t1",
            "ShareholderCategory","t2",
            "ShareType","t3",
            "PAN","t4",
            "@AllotmentDate","d1",
            "NumberOfSharesHeld","n1",
            "FaceValuePerShare","n2",
            "IssuePricePerShare","n3",
            "PaidUpValuePerShare","n4",
            "@CeaseShareholderDate","t5",
            "CessationMode","t6",
            "NewShareholderPAN","t7"
        });
            #endregion
            
            #region [Schedule AL - Unlisted Comapnys]
            SetJsonObject("ScheduleAL.AsstLiabilitiesUnlistedCompany");
            // From here the pairs are passed as separate arguments instead of an explicit array;
            // the params keyword collects them into the same fields array.
            SetAnnexureSHALJson("DtlsBldLandResHouseUC", "AL1A", DB,
            "Address", "t1",
            "PinCode", "t2",
            "@AcquisitionDate", "d1",
            "AcquisitionCost", "n1",
            "Purpose", "t4");

            SetJsonObject("ScheduleAL.AsstLiabilitiesUnlistedCompany");
            SetAnnexureSHALJson("DtlsBldLandNotResHouseUC", "AL1B", DB,
            "Address", "t1",
            "PinCode", "t2",
            "@AcquisitionDate", "d1",
            "AcquisitionCost", "n1",
            "Purpose", "t4");

            SetJsonObject("ScheduleAL.AsstLiabilitiesUnlistedCompany");
            // AL1C has no @ entries, so none of its values are date-converted.
            SetAnnexureSHALJson("DtlsListedEquitySharesUC", "AL1C", DB,
                    "OpenBalShareType", "t1",
                    "ShrsAcqShareType", "t2",
                    "ShrsTrsShareType", "t3",
                    "ClBalShareType", "t4",
                    "OpenBalNumberOfShares", "n1",
                    "OpenBalAcquisitionCost", "n2",
                    "ShrsAcqNumberOfShares", "n3",
                    "ShrsAcqAcquisitionCost", "n4",
                    "ShrsTrsNumberOfShares", "n5",
                    "ShrsTrsSaleConsdr", "n6",
                    "ClBalNumberOfShares", "n7",
                    "ClBalAcquisitionCost", "n8");

            SetJsonObject("ScheduleAL.AsstLiabilitiesUnlistedCompany");
            SetAnnexureSHALJson("DtlsUnListedEquitySharesUC", "AL1D", DB,
            "CompanyName", "t1",
            "PAN", "t2",
            "@SubscriptionPurchaseDate", "d1",
            "OpenBalNumberOfShares", "n1",
            "OpenBalAcquisitionCost", "n2",
            "ShrsAcqNumberOfShares", "n3",
            "FaceValuePerShare", "n4",
            "IssuePricePerShare", "n5",
            "PurchasePricePerShare", "n6",
            "ShrsTrsNumberOfShares", "n7",
            "SaleConsideration", "n8",
            "ClBalNumberOfShares", "n9",
            "ClBalAcquisitionCost", "n10");

            SetJsonObject("ScheduleAL.AsstLiabilitiesUnlistedCompany");
            SetAnnexureSHALJson("DtlsOtherSecuritiesUC", "AL1E", DB,
            "SecuritiesType", "t1",
            "ListedUnlistedFlag", "t2",
            "@SubscriptionPurchaseDate", "d1",
            "OpenBalNumberOfSecurities", "n1",
            "OpenBalAcquisitionCost", "n2",
            "ShrsAcqNumberOfSecurities", "n3",
            "FaceValuePerShare", "n4",
            "IssuePriceSecurity", "n5",
            "PurchasePricePerSecurity", "n6",
            "ShrsTrsNumberOfSecurities", "n7",
            "SaleConsideration", "n8",
            "ClBalNumberOfSecurities", "n9",
            "ClBalAcquisitionCost", "n10");

            SetJsonObject("ScheduleAL.AsstLiabilitiesUnlistedCompany");
            SetAnnexureSHALJson("DtlsCapitalContributionOthEntityUC", "AL1F", DB,
            "EntityName", "t1",
            "PAN", "t2",
            "OpeningBalance", "n1",
            "AmtContributedDrgTheYr", "n2",
            "AmtWithdrawnDrgTheYr", "n3",
            "AmtprofitLossDividend", "n4",
            "ClosingBalance", "n5");

            SetJsonObject("ScheduleAL.AsstLiabilitiesUnlistedCompany");
            SetAnnexureSHALJson("DtlsLoansAdvancesUC", "AL1G", DB,
            "PersonName", "t1",
            "PAN", "t2",
            "OpeningBalance", "n1",
            "AmountReceived", "n2",
            "AmountPaid", "n3",
            "InterestCredited", "n4",
            "ClosingBalance", "n5",
            "InterestRate", "n6");

            SetJsonObject("ScheduleAL.AsstLiabilitiesUnlistedCompany");
            SetAnnexureSHALJson("DtlsVehiclestransportUC", "AL1H", DB,
            "AssetParticulars", "t1",
            "RegNumVehicle", "t2",
            "AcquisitionCost", "n1",
            "@AcquisitionDate", "d1",
            "Purpose", "t3");

            SetJsonObject("ScheduleAL.AsstLiabilitiesUnlistedCompany");
            SetAnnexureSHALJson("DtlsJewelleryArchCollectionsUC", "AL1I", DB,
            "AssetParticulars", "t1",
            "Quantity", "n1",
            "AcquisitionCost", "n2",
            "@AcquisitionDate", "d1",
            "Purpose", "t3");

            SetJsonObject("ScheduleAL.AsstLiabilitiesUnlistedCompany");
            SetAnnexureSHALJson("DtlsLiabilitiesUC", "AL1J", DB,
            "PersonName", "t1",
            "PAN", "t2",
            "OpeningBalance", "n1",
            "AmountReceived", "n2",
            "AmountPaid", "n3",
            "InterestCredited", "n4",
            "ClosingBalance", "n5",
            "InterestRate", "n6");
            #endregion

            #region [Schedule AL - Statrups]
            SetJsonObject("ScheduleAL.AsstLiabilitiesStartUps");
            // The start-up AL arrays add a second date, TransferDate, in d2 alongside the
            // acquisition date in d1.
            SetAnnexureSHALJson("DtlsBldLandResHouseSU", "AL2A", DB,
            "Address", "t1",
            "PinCode", "t2",
            "@AcquisitionDate", "d1",
            "AcquisitionCost", "n1",
            "Purpose", "t4",
            "@TransferDate", "d2");

            SetJsonObject("ScheduleAL.AsstLiabilitiesStartUps");
            SetAnnexureSHALJson("DtlsBldLandNotResHouseSU", "AL2B", DB,
            "Address", "t1",
            "PinCode", "t2",
            "@AcquisitionDate", "d1",
            "AcquisitionCost", "n1",
            "Purpose", "t4",
            "@TransferDate", "d2");

        SetJsonObject("ScheduleAL.AsstLiabilitiesStartUps");
        SetAnnexureSHALJson("DtlsLoansAdvancesSU", "AL2C", DB,
        "PersonName", "t1",
        "PAN", "t2",
        "@LoansAdvancesDate", "d1",
        "AmtLoansAdvances", "n1",
        "Amount", "n2",
        "@RepaymentDate", "d2",
        "ClosingBalance", "n3",
        "InterestRate", "n4");

            SetJsonObject("ScheduleAL.AsstLiabilitiesStartUps");
            SetAnnexureSHALJson("DtlsCapitalContributionSU", "AL2D", DB,
            "EntityName", "t1",
            "PAN", "t2",
            "@CapitalContributionDate", "d1",
            "AmtContribution", "n1",
            "AmtWithdrawn", "n2",
            "AmtprofitLossDividend", "n3",
            "ClosingBalance", "n4");

            SetJsonObject("ScheduleAL.AsstLiabilitiesStartUps");
            SetAnnexureSHALJson("DtlsAcqustSharesSecuritiesSU", "AL2E", DB,
            "EntityCompanyName", "t1",
            "PAN", "t2",
            "SharesSecuritiesType", "t3",
            "NumSharesSecuritiesAcq", "n1",
            "AcquisitionCost", "n2",
            "@AcquisitionDate", "d1",
            "@TransferDate", "d2",
            "ClosingBalance", "n3");

            SetJsonObject("ScheduleAL.AsstLiabilitiesStartUps");
            SetAnnexureSHALJson("DtlsVehiclestransportSU", "AL2F", DB,
            "AssetParticulars", "t1",
            "RegNumVehicle", "t2",
            "AcquisitionCost", "n1",
            "@AcquisitionDate", "d1",
            "Purpose", "t3",
            "@TransferDate", "d2");

            SetJsonObject("ScheduleAL.AsstLiabilitiesStartUps");
            SetAnnexureSHALJson("DtlsJewelleryAcquiredSU", "AL2G", DB,
            "AssetParticulars", "t1",
            "Quantity", "n1",
            "AcquisitionCost", "n2",
            "@AcquisitionDate", "d1",
            "Purpose", "t3",
            "@TransferDate", "d2",
            "ClosingBalance", "n3");

            SetJsonObject("ScheduleAL.AsstLiabilitiesStartUps");
            SetAnnexureSHALJson("DtlsArchaeologicalCollctSU", "AL2H", DB,
            "AssetParticulars", "t1",
            "Quantity", "n1",
            "AcquisitionCost", "n2",
            "@AcquisitionDate", "d1",
            "Purpose", "t3",
            "@TransferDate", "d2",
            "ClosingBalance", "n3");

            SetJsonObject("ScheduleAL.AsstLiabilitiesStartUps");
            SetAnnexureSHALJson("DtlsLiabilitiesSU", "AL2I", DB,
            "PersonName", "t1",
            "PAN", "t2",
            "OpeningBalance", "n1",
            "AmountReceived", "n2",
            "AmountPaid", "n3",
            "InterestCredited", "n4",
            "ClosingBalance", "n5",
            "InterestRate", "n6");
            #endregion

            // Rows come back already in the Unchanged state because SetAnnexureSHALJson calls
            // AcceptChanges after each array it loads.
            return DB;
        }
        /// <summary>
        /// Appends one row per object of the array named ArrayPropName under the current parent
        /// node and copies each listed property into its paired column; fields must hold an even
        /// number of entries, since an odd count makes fields[i + 1] run past the end and throw.
        /// </summary>
        private void SetAnnexureSHALJson(string ArrayPropName, string AnnexType, DataTable table, params string[] fields)
        {
            // jITR here is the class-level document, because this method takes no document
            // parameter; $.. searches at any depth, and Json.NET's SelectToken throws if the path
            // matches more than one token.
            JToken jToken = jITR.SelectToken("$.." + parentJsonNode + "." + ArrayPropName);
            if (jToken == null) return;
            JArray jArray = jToken.ToObject<JArray>();
            // An empty array returns before AcceptChanges, leaving the table's existing rows in
            // their current state.
            if (jArray.Count == 0) return;

            // foreach casts each element to JObject, so an element that is not an object throws
            // InvalidCastException.
            foreach (JObject prop in jArray)
            {
                // Every row gets its AnnexType first; columns not named in fields keep their
                // defaults, such as ClientId.
                DataRow dr = table.NewRow();
                dr["AnnexType"] = AnnexType;

                for (int i = 0; i < fields.Length; i += 2)
                {
                    string jpropname = fields[i];
                    string dfield = fields[i + 1];


                    // Example: "@AllotmentDate" sets shouldReplace and is stripped to
                    // AllotmentDate for the lookup, while "PAN" is read as it stands and never
                    // rewritten.
                    bool shouldReplace = jpropname.StartsWith("@");
                    if (shouldReplace) jpropname = jpropname.Substring(1);

                    string val = get_jprop_value<string>(prop, jpropname);

                    // convert the date to SQL format
                    if (shouldReplace && !String.IsNullOrEmpty(val))
                    {
                        val = XMLDateRegex.Replace(val, XML2SQLDate);
                    }


                    // Empty or missing values are skipped, so the column keeps its default rather
                    // than receiving an empty string.
                    if (!String.IsNullOrEmpty(val)) dr[dfield] = val;
                }

                table.Rows.Add(dr);
            }

            // AcceptChanges runs on the whole table, so rows from earlier arrays are accepted
            // again along with the new ones.
            table.AcceptChanges();
        }

        #endregion [Annex Op SH AL]

        #region [Annex SHLU]
        /// <summary>
        /// MisHead     :   ANX18
        /// DBTbl       :   tbl_tax_Anex_SH
        /// </summary>
        public void GetUnEqShare(JObject jITR, out DataTable SHLU)
        {
            // Always hands back a table: first the fixed-column SHLU structure, which is replaced
            // by JArrayToTable's result when HeldUnlistedEqShrPrYrDtls is found, in which case the
            // columns come from that call rather than from this list.
            var columns = new string[] { "NameOfCompany", "CompanyType", "PAN", "OpngBalNumberOfShares", "OpngBalCostOfAcquisition", "ShrAcqDurYrNumberOfShares", "DateOfSubscrPurchase", "FaceValuePerShare", "IssuePricePerShare", "PurchasePricePerShare", "ShrTrnfNumberOfShares", "ShrTrnfSaleConsideration", "ClsngBalNumberOfShares", "ClsngBalCostOfAcquisition" };
            SHLU = GetTableStructure("SHLU", columns);

            var jToken = get_jtoken("$..PartA_GEN1.FilingStatus.HeldUnlistedEqShrPrYr.HeldUnlistedEqShrPrYrDtls");
            if (jToken == null) return;

            var jArray = jToken.ToObject<JArray>();
            SHLU = JArrayToTable(jArray, "SHLU");
        }
        #endregion
        
        #region [ITR3 - Other 115BBF]
        /// <summary>
        /// Merges two JSON arrays, ScheduleER OtherExpenses and OthersInc, into one table and tells
        /// the sources apart by HeadId and Caption; an array that is not found simply adds no rows.
        /// </summary>
        public DataTable GetScheduleEROtherIncomeDetail(string ClientId)
        {
            DataTable other = new DataTable("SchEROutOfIncDuringPYOthersIncDtls");
            other.Columns.AddRange(new DataColumn[] {
                new DataColumn("CodeNo", typeof(string)), new DataColumn("HeadId", typeof(string)),
                new DataColumn("Caption", typeof(string)), new DataColumn("OthNatOfInc", typeof(string)),
                new DataColumn("OthAmount", typeof(string)), new DataColumn("OthAmountEY", typeof(string))});

            // CodeNo takes ClientId through the column default, because the loops never set it.
            other.Columns["CodeNo"].DefaultValue = ClientId;

            var jToken = get_jtoken("$..ScheduleER.OtherExpenses.OthersIncDtls");
            if (jToken != null)
            {
                var series = jToken.ToObject<JArray>();
                foreach (JObject prop in series)
                {
                    var dr = other.NewRow();
                    dr["OthNatOfInc"] = get_jprop_value<string>(prop, "OthNatOfInc");
                    dr["OthAmount"] = get_jprop_value<string>(prop, "OthAmount");
                    // Example: two other-expense entries and one other-income entry give three
                    // rows, the first two with HeadId point18ER and the last with pointe5.
                    dr["HeadId"] = "point18ER";
                    dr["Caption"] = "Other expenses";

                    other.Rows.Add(dr);
                }
                other.AcceptChanges();
            }

            jToken = get_jtoken("$..ScheduleER.OthersInc.OthersIncDtls");
            if (jToken != null)
            {
                var series = jToken.ToObject<JArray>();
                foreach (JObject prop in series)
                {
                    var dr = other.NewRow();
                    dr["OthNatOfInc"] = get_jprop_value<string>(prop, "OthNatOfInc");
                    dr["OthAmount"] = get_jprop_value<string>(prop, "OthAmount");
                    dr["HeadId"] = "pointe5";
                    dr["Caption"] = "Any other (Please specify)";

                    other.Rows.Add(dr);
                }
                other.AcceptChanges();
            }

            // When neither array exists, the result is an empty table that still has all its
            // columns.
            return other;
        }

        /// <summary>
        /// Follows the same pattern as the ER method but reads ScheduleEC: capital-expense rows get
        /// HeadId point7EC, other rows get pointa5, and CodeNo defaults to ClientId.
        /// </summary>
        public DataTable GetScheduleECOther(string ClientId)
        {
            DataTable other = new DataTable("TblRetuAnnOLEC");
            other.Columns.AddRange(new DataColumn[] {
                new DataColumn("CodeNo", typeof(string)), new DataColumn("HeadId", typeof(string)),
                new DataColumn("Caption", typeof(string)), new DataColumn("OthNatOfInc", typeof(string)),
                new DataColumn("OthAmount", typeof(string)),});

            other.Columns["CodeNo"].DefaultValue = ClientId;

            var jToken = get_jtoken("$..ScheduleEC.OtherCapitalExp.OthersIncDtls");
            if (jToken != null)
            {
                var series = jToken.ToObject<JArray>();
                foreach (JObject prop in series)
                {
                    var dr = other.NewRow();
                    dr["OthNatOfInc"] = get_jprop_value<string>(prop, "OthNatOfInc");
                    dr["OthAmount"] = get_jprop_value<string>(prop, "OthAmount");
                    dr["HeadId"] = "point7EC";
                    dr["Caption"] = "Other capital expenses";

                    other.Rows.Add(dr);
                }
                other.AcceptChanges();
            }

            jToken = get_jtoken("$..ScheduleEC.OthersInc.OthersIncDtls");
            if (jToken != null)
            {
                var series = jToken.ToObject<JArray>();
                foreach (JObject prop in series)
                {
                    var dr = other.NewRow();
                    dr["OthNatOfInc"] = get_jprop_value<string>(prop, "OthNatOfInc");
                    dr["OthAmount"] = get_jprop_value<string>(prop, "OthAmount");
                    dr["HeadId"] = "pointa5";
                    dr["Caption"] = "Any other (Please specify)";

                    other.Rows.Add(dr);
                }
                other.AcceptChanges();
            }
            return other;
        }
        #endregion

        #region [80D]
        /// <summary>
        /// Reads one row of 80D amounts from the XML file whose path is stored on the result set,
        /// using the form number to choose the namespace and root element; each call replaces the
        /// instance's resultSet, xmlDoc, nsmgr and parentXmlNode.
        /// </summary>
        public DataTable GetSchedule80D(string CodeNo, DataSet ResultSet, int ITRForm)
        {

            var D80D = GetTableStructure("TblDeduction_80D", new string[]
                { "D80BPrvnt", "D80B","SD80BExp","SD80B","D80PBPrvnt","D80PB","SD80PBExp","SD80PB" });
            // ITRForm values other than 1 to 4 match no case in any of these switches, so form and
            // parentXmlNode keep whatever they held before and no "c" prefix is registered.
            switch (ITRForm)
            {
                case 1:
                    form = "ITR1";
                    break;
                case 2:
                    form = "ITR2";
                    break;
                case 3:
                    form = "ITR3";
                    break;
                case 4:
                    form = "ITR4";
                    break;
            }
            this.resultSet = ResultSet;
            // ExtendedProperties returns null for a missing key, so a result set without XmlPath
            // makes ToString throw NullReferenceException.
            String path = this.resultSet.ExtendedProperties["XmlPath"].ToString();
            this.xmlDoc = new XmlDocument();
            // With no resolver set, Load does not fetch external DTDs or entities that the file
            // references.
            this.xmlDoc.XmlResolver = null;
            this.xmlDoc.Load(path);
            this.nsmgr = new XmlNamespaceManager(this.xmlDoc.NameTable);
            switch (ITRForm)
            {
                case 1:
                    this.nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR1");
                    break;
                case 2:
                    this.nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR2");
                    break;
                case 3:
                    this.nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR3");
                    break;
                case 4:
                    this.nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR4");
                    break;
            }
            // The d prefix covers the schedule elements under the form root, and every lookup
            // below uses it.
            this.nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/master");
            this.nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            this.nsmgr.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
            this.nsmgr.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");
            switch (ITRForm)
            {
                case 1:
                    this.parentXmlNode = this.xmlDoc.DocumentElement.SelectSingleNode("./c:ITR1/d:Schedule80D/d:Sec80DSelfFamSrCtznHealth", this.nsmgr);
                    break;
                case 2:
                    this.parentXmlNode = this.xmlDoc.DocumentElement.SelectSingleNode("./c:ITR2/d:Schedule80D/d:Sec80DSelfFamSrCtznHealth", this.nsmgr);
                    break;
                case 3:
                    this.parentXmlNode = this.xmlDoc.DocumentElement.SelectSingleNode("./c:ITR3/d:Schedule80D/d:Sec80DSelfFamSrCtznHealth", this.nsmgr);
                    break;
                case 4:
                    this.parentXmlNode = this.xmlDoc.DocumentElement.SelectSingleNode("./c:ITR4/d:Schedule80D/d:Sec80DSelfFamSrCtznHealth", this.nsmgr);
                    break;
            }
            // When there is no Sec80DSelfFamSrCtznHealth element, the result is an empty table
            // with the eight columns.
            if (this.parentXmlNode == null) return D80D;
            var dr = D80D.NewRow();
            // Each element is optional; when an element is absent, its column keeps its default.
            XmlNode childXmlNode = null;
            childXmlNode = parentXmlNode.SelectSingleNode("d:PrevHlthChckUpSlfFam", nsmgr);
            if (childXmlNode != null) dr["D80BPrvnt"] = ToDecimal(childXmlNode.InnerText);
            childXmlNode = parentXmlNode.SelectSingleNode("d:PrevHlthChckUpSlfFamSrCtzn", nsmgr);
            // Adds the senior-citizen check-up figure onto the value stored by the previous step,
            // so 3000 and 2000 give a D80BPrvnt of 5000; the parents' D80PBPrvnt is built the same
            // way below.
            if (childXmlNode != null) dr["D80BPrvnt"] = ToDecimal(dr["D80BPrvnt"]) + ToDecimal(childXmlNode.InnerText);
            childXmlNode = parentXmlNode.SelectSingleNode("d:HealthInsPremSlfFam", nsmgr);
            if (childXmlNode != null) dr["D80B"] = ToDecimal(childXmlNode.InnerText);
            childXmlNode = parentXmlNode.SelectSingleNode("d:MedicalExpSlfFamSrCtzn", nsmgr);
            if (childXmlNode != null) dr["SD80BExp"] = ToDecimal(childXmlNode.InnerText);
            childXmlNode = parentXmlNode.SelectSingleNode("d:HlthInsPremSlfFamSrCtzn", nsmgr);
            if (childXmlNode != null) dr["SD80B"] = ToDecimal(childXmlNode.InnerText);
            childXmlNode = parentXmlNode.SelectSingleNode("d:PrevHlthChckUpParents", nsmgr);
            if (childXmlNode != null) dr["D80PBPrvnt"] = ToDecimal(childXmlNode.InnerText);
            childXmlNode = parentXmlNode.SelectSingleNode("d:PrevHlthChckUpParentsSrCtzn", nsmgr);
            if (childXmlNode != null) dr["D80PBPrvnt"] = ToDecimal(dr["D80PBPrvnt"]) + ToDecimal(childXmlNode.InnerText);
            childXmlNode = parentXmlNode.SelectSingleNode("d:HlthInsPremParents", nsmgr);
            if (childXmlNode != null) dr["D80PB"] = ToDecimal(childXmlNode.InnerText);
            childXmlNode = parentXmlNode.SelectSingleNode("d:MedicalExpParentsSrCtzn", nsmgr);
            if (childXmlNode != null) dr["SD80PBExp"] = ToDecimal(childXmlNode.InnerText);
            childXmlNode = parentXmlNode.SelectSingleNode("d:HlthInsPremParentsSrCtzn", nsmgr);
            if (childXmlNode != null) dr["SD80PB"] = ToDecimal(childXmlNode.InnerText);
            D80D.Rows.Add(dr);
            // AcceptChanges leaves the single row Unchanged before the table is returned.
            D80D.AcceptChanges();
            return D80D;
        }

        #endregion
    }
}
