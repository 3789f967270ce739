/*
 * Builds DataTables for the audit, nature-of-business, other-information, ICDS and
 * quantitative-detail sections of a JSON return. Each method first creates an empty table with
 * GetTableStructure, then fills it from nodes that get_jtoken finds by JSONPath. Every path starts
 * with "$..", a recursive descent, so a section is matched at whatever depth it sits. Several
 * methods try other paths in a fixed order and return the empty table when none match. Except in
 * GetICDSDetails, rows are built in the dr member shared across the partial class, and values are
 * read with get_jprop_value<T>.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Net.Mail;
using System.Web.Security;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using System.Xml.XPath;
using XmlToDataSet;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Returns one row per element of the AuditDetails array, with both columns read as
        /// strings. get_jtoken is given only the path and never the jITR argument, so the parameter
        /// itself is not read here.
        /// </summary>
        public DataTable GetAuditDetails(JObject jITR)
        {
            string[] col = { "AuditedSection", "DateOfAudit" };

            DataTable dt = GetTableStructure("AuditDetails", col);

            // PartA_GEN2 is tried first, and the For6 variant is looked up only when that finds
            // nothing. A document holding both therefore yields only the PartA_GEN2 rows.
            JToken jAudDet = get_jtoken("$..PartA_GEN2.AuditDetails");
            if (jAudDet == null)
            {
                jAudDet = get_jtoken("$..PartA_GEN2For6.AuditDetails");
            }
            if (jAudDet != null)
            {
                // ToObject<JArray> expects the matched token to be an array, and the foreach casts
                // each element to JObject, so the items must be objects.
                foreach (JObject jInner in jAudDet.ToObject<JArray>())
                {
                    // dr is the shared member, not a local. Each row is filled and added before
                    // the next NewRow replaces it.
                    dr = dt.NewRow();
                    dr["AuditedSection"] = get_jprop_value<string>(jInner, "AuditedSection");
                    dr["DateOfAudit"] = get_jprop_value<string>(jInner, "DateOfAudit");
                    dt.Rows.Add(dr);
                }
                // AcceptChanges runs only when the section was found; otherwise the empty table is
                // returned as created.
                dt.AcceptChanges();
            }
            return dt;
        }
        /// <summary>
        /// Unlike the string-column builders, this one defines typed columns, with AuditDate as
        /// DateTime, and stamps every row with the caller's Codeno.
        /// </summary>
        public DataTable GetAuditReportDetails(string Codeno,JObject jITR)
        {
            DataTable dt = GetTableStructure("AuditReportDetails", new DataColumn[]
                {
                new DataColumn("ClientId",typeof(string)),
                new DataColumn("AuditSection",typeof(string)),
                new DataColumn("AuditDate",typeof(DateTime)),
                new DataColumn("AuditAct",typeof(string))
                });
            // DefaultValue is set before any row exists, so each NewRow starts with ClientId equal
            // to Codeno and the loop never assigns it. For example, with Codeno "C01", every row
            // added below carries "C01".
            dt.Columns["ClientId"].DefaultValue = Codeno;
            dt.AcceptChanges();

            // Only the For6 path is searched here; there is no PartA_GEN2 fallback as in
            // GetAuditDetails.
            JToken tAuditDetails = get_jtoken("$..PartA_GEN2For6.AuditReportDetails");
            JArray jAuditReport = null;
            if (tAuditDetails != null)
            {
                jAuditReport = tAuditDetails.ToObject<JArray>();
            }
            // The null test in the loop condition gives zero iterations when the section is
            // absent, so the method still returns the empty, accepted table.
            for (int i = 0; jAuditReport != null && i < jAuditReport.Count; i++)
            {
                dr = dt.NewRow();
                JObject jInner = jAuditReport[i].ToObject<JObject>();
               
                // Each field is copied only when its property exists. A missing one leaves the
                // column at its default, which is DBNull for every column except ClientId.
                if (jInner.Property("AuditReportSection") != null)
                {
                    dr["AuditSection"] = get_jprop_value<string>(jInner, "AuditReportSection");
                }
                if (jInner.Property("AuditReportDate") != null)
                {
                    // The JSON string goes through ToSqlDate before it is stored, because this
                    // column is typed DateTime rather than string.
                    dr["AuditDate"] = ToSqlDate(get_jprop_value<string>(jInner, "AuditReportDate"));
                }
                if (jInner.Property("AuditReportAct") != null)
                {
                    dr["AuditAct"] = get_jprop_value<string>(jInner, "AuditReportAct");
                }
                dt.Rows.Add(dr);
            }
            dt.AcceptChanges();
            return dt;
        }
        /// <summary>
        /// Collects nature-of-business codes and trade names from one of three possible locations.
        /// For form 6 it also merges in the rows from GetNatureOfBusiness.
        /// </summary>
        public DataTable GetNatofBus2016(JObject jITR)
        {
            // chk records that the third, ScheduleOA, shape was matched, because that shape nests
            // its entries one level deeper than the PartA shapes.
            bool chk = false;
            string[] col = { "Code", "TradeName", "Type" };

            DataTable dt = GetTableStructure("NatureOfBusiness", col);

            // The paths are tried in order PartA_GEN2, PartA_GEN2For6, then ScheduleOA. The first
            // that matches wins, and the later ones are not consulted.
            JToken jNOB = get_jtoken("$..PartA_GEN2.NatOfBus.NatureOfBusiness");
            if (jNOB == null)
            {
                jNOB = get_jtoken("$..PartA_GEN2For6.NatOfBus.NatureOfBusiness");
            }
            if (jNOB == null)
            {
                jNOB = get_jtoken("$..ScheduleOA.NatOfBus");
                chk = true;
            }
            if (jNOB == null)
            {
                // Returning here also skips the FormNo 6 merge below, so a form 6 document
                // matching none of the three paths gets no GetNatureOfBusiness rows.
                return dt;
            }
            else
            {
                JArray jNatBus = jNOB.ToObject<JArray>();
                if (chk)
                {
                    // In the ScheduleOA shape, NatOfBus is an array of objects, and each object
                    // holds its own NatureOfBusiness array. Their entries are flattened into the
                    // one table, and Type is left unset for these rows.
                    foreach (JToken Item in jNatBus)
                    {
                        foreach (JObject jInner in ((JObject)Item).Property("NatureOfBusiness").Value.ToObject<JArray>())
                        {
                            dr = dt.NewRow();
                            dr["Code"] = get_jprop_value<string>(jInner, "Code");
                            dr["TradeName"] = get_jprop_value<string>(jInner, "TradeName1");
                            dt.Rows.Add(dr);
                        }
                    }
                }
                else
                {
                    foreach (JObject jInner in jNatBus)
                    {
                        dr = dt.NewRow();
                        dr["Code"] = get_jprop_value<string>(jInner, "Code");
                        dr["TradeName"] = get_jprop_value<string>(jInner, "TradeName1");
                        // Only rows from the two PartA paths are tagged "N" in Type. TradeName
                        // comes from the JSON property TradeName1 in both shapes.
                        dr["Type"] = "N";
                        dt.Rows.Add(dr);
                    }
                }
            }
            // Only this branch calls AcceptChanges, so on the other paths the returned rows are
            // still in the Added row state.
            if (FormNo == 6)
            {
                DataTable dtNatBus = GetNatureOfBusiness(jITR);
                // DataTable.Merge adds the other table's rows to dt. Where both tables define a
                // matching primary key, rows with the same key are updated instead of appended.
                dt.Merge(dtNatBus);
                dt.AcceptChanges();
            }
            return dt;
        }
        /// <summary>
        /// Produces at most one row. It holds the flat fields of PARTA_OI plus values from each
        /// optional sub-object, placed in columns named by item number, such as Amt6a through Amt6p
        /// for AmtDisallUs36.
        /// </summary>
        public DataTable GetOtherInfo(JObject jITR)
        {
            string[] col = {"MethodOfAcct", "ChangeInAcctMethFlg", "ProfDeviatDueAcctMeth",
"ValRawMaterial", "ValFinishedGoods", "ChngStockValMetFlg", "EffectOnPL",
"Amt5a", "Amt5b", "Amt5c", "Amt5d", "Amt5e", "Amt5f",
"Amt6a", "Amt6b", "Amt6c", "Amt6d", "Amt6e", "Amt6f", "Amt6g", "Amt6h", "Amt6i", "Amt6j", "Amt6k", "Amt6l", "Amt6m", "Amt6n", "Amt6o", "Amt6p",
"Amt7a", "Amt7b", "Amt7c", "Amt7d", "Amt7e", "Amt7f", "Amt7g", "Amt7h", "Amt7i",
"Amt8Aa", "Amt8Ab", "Amt8Ac", "Amt8Ad", "Amt8Ae", "Amt8Af", "Amt8B",
"Amt9a", "Amt9b", "Amt9c", "Amt9d", "Amt9e", "Amt9f",
"Amt10a", "Amt10b", "Amt10c", "Amt10d", "Amt10e", "Amt10f", "Amt10g",
"Amt11a", "Amt11b", "Amt11c", "Amt11d", "Amt11e", "Amt11f", "Amt11g",
"Amt12a", "Amt12b", "Amt12c", "Amt12d", "Amt12e", "Amt13", "Amt14","Amt15",
"Amt6h14", "Amt6p14","Amt7a14", "Amt8Ag","Amt8Ah","Amt8af14",
"DecProOrIncLossUs145_2", "DecProOrIncLossUs145_A", "CentralGoodServiceTax", "StateGoodServiceTax", "IntegratedGoodServiceTax", "UnionTerrGoodServiceTax"};

            DataTable dt = GetTableStructure("OtherInfo", col);

            // When PARTA_OI is absent, the table is returned with no row at all, not with a row of
            // empty values.
            JToken jOI = get_jtoken("$..PARTA_OI");
            if (jOI == null)
            {
                return dt;
            }
            JObject jInner = jOI.ToObject<JObject>();
            dr = dt.NewRow();

            // ProfDeviatDueAcctMeth and DecProOrIncLossUs145_2 are read as decimal, while the two
            // accounting-method fields are read as strings.
            dr["MethodOfAcct"] = get_jprop_value<string>(jInner, "MethodOfAcct");
            dr["ChangeInAcctMethFlg"] = get_jprop_value<string>(jInner, "ChangeInAcctMethFlg");
            dr["ProfDeviatDueAcctMeth"] = get_jprop_value<decimal>(jInner, "ProfDeviatDueAcctMeth");
            dr["DecProOrIncLossUs145_2"] = get_jprop_value<decimal>(jInner, "DecProOrIncLossUs145_2");

            // Amt13 to Amt15 are read as strings, although every other Amt column is filled with a
            // decimal.
            dr["Amt13"] = get_jprop_value<string>(jInner, "DeemedProfUs33ABs");
            dr["Amt14"] = get_jprop_value<string>(jInner, "ProfTaxAmtUs41");
            dr["Amt15"] = get_jprop_value<string>(jInner, "PriorAmtIncCrDrPL");


            // Each block below runs only when its sub-object exists. Columns of an absent block
            // are never assigned on this row.
            if (has_property(jInner, "MethodOfValClgStk"))
            {
                JObject jInner1 = jInner.Property("MethodOfValClgStk").Value.ToObject<JObject>();
                dr["ValRawMaterial"] = get_jprop_value<string>(jInner1, "ValRawMaterial");
                dr["ValFinishedGoods"] = get_jprop_value<string>(jInner1, "ValFinishedGoods");
                dr["ChngStockValMetFlg"] = get_jprop_value<string>(jInner1, "ChngStockValMetFlg");
                dr["EffectOnPL"] = get_jprop_value<decimal>(jInner1, "EffectOnPL");
                dr["DecProOrIncLossUs145_A"] = get_jprop_value<decimal>(jInner1, "DecProOrIncLossUs145_A");


            }
            if (has_property(jInner, "NoCredToPLAmt"))
            {
                JObject jInner2 = jInner.Property("NoCredToPLAmt").Value.ToObject<JObject>();
                dr["Amt5a"] = get_jprop_value<decimal>(jInner2, "Section28Items");
                dr["Amt5b"] = get_jprop_value<decimal>(jInner2, "ProformaCreditsDue");
                dr["Amt5c"] = get_jprop_value<decimal>(jInner2, "PrevYrEscalClaim");
                dr["Amt5d"] = get_jprop_value<decimal>(jInner2, "OthItemInc");
                dr["Amt5e"] = get_jprop_value<decimal>(jInner2, "CapReceipt");
                dr["Amt5f"] = get_jprop_value<decimal>(jInner2, "TotNoCredToPLAmt");
            }
            if (has_property(jInner, "AmtDisallUs36"))
            {
                JObject jInner3 = jInner.Property("AmtDisallUs36").Value.ToObject<JObject>();
                dr["Amt6a"] = get_jprop_value<decimal>(jInner3, "StkInsurPrem");
                dr["Amt6b"] = get_jprop_value<decimal>(jInner3, "EmpHealthInsurPrem");
                dr["Amt6c"] = get_jprop_value<decimal>(jInner3, "EmpBonusCommSum");
                dr["Amt6d"] = get_jprop_value<decimal>(jInner3, "IntOnBorrCap");
                dr["Amt6e"] = get_jprop_value<decimal>(jInner3, "ZeroCoupBondDisc");
                dr["Amt6f"] = get_jprop_value<decimal>(jInner3, "RecogPFContribAmt");
                dr["Amt6g"] = get_jprop_value<decimal>(jInner3, "AppSuperAnnFundAmt");
                dr["Amt6h"] = get_jprop_value<decimal>(jInner3, "AppGratFundAmt");
                dr["Amt6i"] = get_jprop_value<decimal>(jInner3, "OthFundAmt");
                dr["Amt6j"] = get_jprop_value<decimal>(jInner3, "BadDebtDoubtAmt");
                dr["Amt6k"] = get_jprop_value<decimal>(jInner3, "BadDebtDoubtProvn");
                dr["Amt6l"] = get_jprop_value<decimal>(jInner3, "SpecResrvTranfr");
                dr["Amt6m"] = get_jprop_value<decimal>(jInner3, "FamPlanPromoExp");
                dr["Amt6n"] = get_jprop_value<decimal>(jInner3, "EmpContributionCredits");
                // Two property names can feed Amt6o. OthDisallowances is used when present;
                // otherwise AnyOthDisallowance is read whether or not it exists.
                if (has_property(jInner3, "OthDisallowances"))
                {
                    dr["Amt6o"] = get_jprop_value<decimal>(jInner3, "OthDisallowances");
                }
                else
                {
                    dr["Amt6o"] = get_jprop_value<decimal>(jInner3, "AnyOthDisallowance");
                }
                dr["Amt6p"] = get_jprop_value<decimal>(jInner3, "TotAmtDisallUs36");

                // The columns ending in 14 are assigned only when their property exists, and
                // unlike Amt6o they have no alternative name.
                if (has_property(jInner3, "PensionSchemeSec80CCD"))
                {
                    dr["Amt6h14"] = get_jprop_value<decimal>(jInner3, "PensionSchemeSec80CCD");
                }

                if (has_property(jInner3, "SecuritiesPaidAmt"))
                {
                    dr["Amt6p14"] = get_jprop_value<decimal>(jInner3, "SecuritiesPaidAmt");
                }

            }
            if (has_property(jInner, "AmtDisallUs37"))
            {
                JObject jInner4 = jInner.Property("AmtDisallUs37").Value.ToObject<JObject>();
                dr["Amt7a"] = get_jprop_value<decimal>(jInner4, "PersonalExp");
                dr["Amt7b"] = get_jprop_value<decimal>(jInner4, "PoliticPartyExp");
                dr["Amt7c"] = get_jprop_value<decimal>(jInner4, "LawVoilatPenalExp");
                dr["Amt7d"] = get_jprop_value<decimal>(jInner4, "OthPenalFineExp");
                dr["Amt7e"] = get_jprop_value<decimal>(jInner4, "OffenceExp");
                dr["Amt7f"] = get_jprop_value<decimal>(jInner4, "ContigentLiability");
                // Amt7g follows the same two-name pattern: AmtNotPartTotInc when present, else
                // BusOrProfessnExp.
                if (has_property(jInner4, "AmtNotPartTotInc"))
                {
                    dr["Amt7g"] = get_jprop_value<decimal>(jInner4, "AmtNotPartTotInc");
                }
                else
                {
                    dr["Amt7g"] = get_jprop_value<decimal>(jInner4, "BusOrProfessnExp");
                }
                dr["Amt7h"] = get_jprop_value<decimal>(jInner4, "OthAmtNotAllowUs37");
                dr["Amt7i"] = get_jprop_value<decimal>(jInner4, "TotAmtDisallUs37");

                if (has_property(jInner4, "CapitalNatureExp"))
                {
                    dr["Amt7a14"] = get_jprop_value<decimal>(jInner4, "CapitalNatureExp");
                }
            }

            if (has_property(jInner, "AmtDisallUs40"))
            {
                JObject jInner5 = jInner.Property("AmtDisallUs40").Value.ToObject<JObject>();
                dr["Amt8Aa"] = get_jprop_value<decimal>(jInner5, "NonCompChapXVIIBAmt");
                dr["Amt8Ab"] = get_jprop_value<decimal>(jInner5, "TaxAmtOnProfits");
                dr["Amt8Ac"] = get_jprop_value<decimal>(jInner5, "WTAmt");
                dr["Amt8Ad"] = get_jprop_value<decimal>(jInner5, "IntSalBonPartner");
                // Amt8Ae and Amt8B each pick between two property names in the same way,
                // preferring the first name tested.
                if (has_property(jInner5, "OthDisallow"))
                {
                    dr["Amt8Ae"] = get_jprop_value<decimal>(jInner5, "OthDisallow");
                }
                else
                {
                    dr["Amt8Ae"] = get_jprop_value<decimal>(jInner5, "AnyOthDisallowance");
                }
                dr["Amt8Af"] = get_jprop_value<decimal>(jInner5, "TotAmtDisallUs40");
                if (has_property(jInner5, "AmtDisallUs40PyNowAll"))
                {
                    dr["Amt8B"] = get_jprop_value<decimal>(jInner5, "AmtDisallUs40PyNowAll");
                }
                else
                {
                    dr["Amt8B"] = get_jprop_value<decimal>(jInner5, "AnyAmtOfSec40AllowPrevYr");
                }

                // Amt8Ag, Amt8Ah and Amt8af14 have no alternative name and are left unassigned
                // when their property is missing.
                if (has_property(jInner5, "NonComp40aiiChapXVIIBAmt"))
                {
                    dr["Amt8Ag"] = get_jprop_value<decimal>(jInner5, "NonComp40aiiChapXVIIBAmt");
                }

                if (has_property(jInner5, "NonComp40aiiiChapXVIIBAmt"))
                {
                    dr["Amt8Ah"] = get_jprop_value<decimal>(jInner5, "NonComp40aiiiChapXVIIBAmt");
                }

                if (has_property(jInner5, "RolyatyOrServiceFee"))
                {
                    dr["Amt8af14"] = get_jprop_value<decimal>(jInner5, "RolyatyOrServiceFee");
                }
            }
            if (has_property(jInner, "AmtDisallUs40A"))
            {
                JObject jInner6 = jInner.Property("AmtDisallUs40A").Value.ToObject<JObject>();
                dr["Amt9a"] = get_jprop_value<decimal>(jInner6, "AmtPaidUs40A2b");
                dr["Amt9b"] = get_jprop_value<decimal>(jInner6, "AmtGT20kCash");
                dr["Amt9c"] = get_jprop_value<decimal>(jInner6, "ProvPmtGrat");
                dr["Amt9d"] = get_jprop_value<decimal>(jInner6, "ContToSetupTrust");
                dr["Amt9e"] = get_jprop_value<decimal>(jInner6, "OthDisallow");
                dr["Amt9f"] = get_jprop_value<decimal>(jInner6, "TotAmtDisallUs40A");
            }
            // Amt10 columns come from AmtDisallUs43BPyNowAll, and Amt11 columns from AmtDisall43B.
            // Both nest an AmtUs43B object with identical field names, so only the parent name
            // decides which group is filled.
            if (has_property(jInner, "AmtDisallUs43BPyNowAll"))
            {
                JObject jInner7 = jInner.Property("AmtDisallUs43BPyNowAll").Value.ToObject<JObject>();
                // Both the parent and its AmtUs43B child must exist; a parent without the child
                // assigns nothing.
                if (has_property(jInner7, "AmtUs43B"))
                {
                    JObject jInner8 = jInner7.Property("AmtUs43B").Value.ToObject<JObject>();
                    dr["Amt10a"] = get_jprop_value<decimal>(jInner8, "TaxDutyCesAmt");
                    dr["Amt10b"] = get_jprop_value<decimal>(jInner8, "ContToEmpPFSFGF");
                    dr["Amt10c"] = get_jprop_value<decimal>(jInner8, "EmpBonusComm");
                    dr["Amt10d"] = get_jprop_value<decimal>(jInner8, "IntPayaleToFI");
                    dr["Amt10e"] = get_jprop_value<decimal>(jInner8, "IntPayaleToFISchBank");
                    dr["Amt10f"] = get_jprop_value<decimal>(jInner8, "LeaveEncashPayable");
                    dr["Amt10g"] = get_jprop_value<decimal>(jInner8, "TotAmtUs43b");
                }
            }
            if (has_property(jInner, "AmtDisall43B"))
            {
                JObject jInner9 = jInner.Property("AmtDisall43B").Value.ToObject<JObject>();
                if (has_property(jInner9, "AmtUs43B"))
                {
                    JObject jInner10 = jInner9.Property("AmtUs43B").Value.ToObject<JObject>();
                    dr["Amt11a"] = get_jprop_value<decimal>(jInner10, "TaxDutyCesAmt");
                    dr["Amt11b"] = get_jprop_value<decimal>(jInner10, "ContToEmpPFSFGF");
                    dr["Amt11c"] = get_jprop_value<decimal>(jInner10, "EmpBonusComm");
                    dr["Amt11d"] = get_jprop_value<decimal>(jInner10, "IntPayaleToFI");
                    dr["Amt11e"] = get_jprop_value<decimal>(jInner10, "IntPayaleToFISchBank");
                    dr["Amt11f"] = get_jprop_value<decimal>(jInner10, "LeaveEncashPayable");
                    dr["Amt11g"] = get_jprop_value<decimal>(jInner10, "TotAmtUs43b");
                }
            }

            if (has_property(jInner, "AmtExciseCustomsVATOutstanding"))
            {
                JObject jInner11 = jInner.Property("AmtExciseCustomsVATOutstanding").Value.ToObject<JObject>();
                if (has_property(jInner11, "ExciseCustomsVAT"))
                {
                    // The four GST columns are read from the same ExciseCustomsVAT object as
                    // Amt12a to Amt12e, so they are filled only when that object exists.
                    JObject jInner12 = jInner11.Property("ExciseCustomsVAT").Value.ToObject<JObject>();
                    dr["Amt12a"] = get_jprop_value<decimal>(jInner12, "UnionExciseDuty");
                    dr["Amt12b"] = get_jprop_value<decimal>(jInner12, "ServiceTax");
                    dr["Amt12c"] = get_jprop_value<decimal>(jInner12, "VATorSaleTax");
                    dr["Amt12d"] = get_jprop_value<decimal>(jInner12, "OthDutyTaxCess");
                    dr["Amt12e"] = get_jprop_value<decimal>(jInner12, "TotExciseCustomsVAT");
                    dr["CentralGoodServiceTax"] = get_jprop_value<decimal>(jInner12, "CentralGoodServiceTax");
                    dr["StateGoodServiceTax"] = get_jprop_value<decimal>(jInner12, "StateGoodServiceTax");
                    dr["IntegratedGoodServiceTax"] = get_jprop_value<decimal>(jInner12, "IntegratedGoodServiceTax");
                    dr["UnionTerrGoodServiceTax"] = get_jprop_value<decimal>(jInner12, "UnionTerrGoodServiceTax");
                }
            }
            // The row is added even when no sub-object was present, so a found PARTA_OI node
            // always yields exactly one row.
            dt.Rows.Add(dr);
            dt.AcceptChanges();
            return dt;
        }
        /// <summary>
        /// Copies the twelve ICDS amounts into a single decimal row, or returns the empty table
        /// when ScheduleICDS is absent.
        /// </summary>
        public DataTable GetICDSDetails(JObject jITR)
        {
            DataTable dt = GetTableStructure("ICDS",
                new string[] {"AccPolicyAmt","InventoriesValue","ConstContractsAmt","RevenueRcgAmt" ,
                "TangibleFixedAsset","ForeignExgRates","GovtGrants","Securities","BorrowingCosts","ProvAssets",
                "TotalNetAmt","TotalNetAmtNegative"});
            JToken jICDS = get_jtoken("$..ScheduleICDS");
            if (jICDS == null)
            {
                return dt;
            }

            JObject jInner = jICDS.ToObject<JObject>();
            // This local dr hides the shared member, so this method leaves that member untouched.
            DataRow dr = dt.NewRow();

            dr["AccPolicyAmt"] = get_jprop_value<decimal>(jInner, "AccPolicyAmt");
            dr["InventoriesValue"] = get_jprop_value<decimal>(jInner, "InventoriesValue");
            dr["ConstContractsAmt"] = get_jprop_value<decimal>(jInner, "ConstContractsAmt");
            dr["RevenueRcgAmt"] = get_jprop_value<decimal>(jInner, "RevenueRcgAmt");
            dr["TangibleFixedAsset"] = get_jprop_value<decimal>(jInner, "TangibleFixedAsset");
            dr["ForeignExgRates"] = get_jprop_value<decimal>(jInner, "ForeignExgRates");
            dr["GovtGrants"] = get_jprop_value<decimal>(jInner, "GovtGrants");
            dr["Securities"] = get_jprop_value<decimal>(jInner, "Securities");
            dr["BorrowingCosts"] = get_jprop_value<decimal>(jInner, "BorrowingCosts");
            dr["ProvAssets"] = get_jprop_value<decimal>(jInner, "ProvAssets");
            dr["TotalNetAmt"] = get_jprop_value<decimal>(jInner, "TotalNetAmt");
            dr["TotalNetAmtNegative"] = get_jprop_value<decimal>(jInner, "TotalNetAmtNegative");
            dt.Rows.Add(dr);
            dt.AcceptChanges();
            return dt;
        }
        /// <summary>
        /// Fills three quantity tables for trading goods, raw materials and finished or
        /// by-products, one row per QuantitDet entry of each group.
        /// </summary>
        public void GetQD(JObject jITR,out DataTable QDTrade, out DataTable QDRaw, out DataTable QDFinish)
        {
            string[] col = {"ItemName" , "Unit" , "OpStock" ,"Purchase" , "PreYrConsum" , "PreYrManufact" , "SaleQty" ,
                    "ClosingStock" , "YldFinsProduct" , "PercentYld" , "AnyShort"};
            // All three out tables are created before the first return. C# requires out parameters
            // to be assigned, and this also gives callers empty tables when PARTA_QD is absent.
            QDTrade = GetTableStructure("QDTrade", col);

            // The three tables name their common columns differently, for example PreYrConsum
            // against PreYrConsume, and YldFinsProduct, YldFinisProd and FinishProdYld for the
            // yield. Any code writing to them must use each table's own name.
            col = new string[] { "ItemName", "Unit", "OpStock", "Purchase", "PreYrConsum", "PreYrManufact", "SaleQty", "ClosingStock",
                                    "YldFinisProd" , "PercentYld" , "AnyShortExcess"};
            QDRaw = GetTableStructure("QDRaw", col);

            col = new string[] { "ItemName" , "Unit" ,"OpStock" , "Purchase" , "PreYrConsume" , "PreYrManufact" , "SaleQty" , "ClosingStock" ,
                                    "FinishProdYld" , "PercentYld","AnyShortYld"};
            QDFinish = GetTableStructure("QDFinish", col);

            // PARTA_QD acts only as a gate. Each group below is then searched again by its full
            // path, and any one of them may be missing on its own.
            JToken jQD = get_jtoken("$..PARTA_QD");
            if (jQD == null)
            {
                return;
            }

            jQD=get_jtoken("$..PARTA_QD.TradingConcern.QuantitDet");
            if(jQD!=null)
            {
                foreach (JObject jInner in jQD.ToObject<JArray>())
                {
                    // Trading rows never set PreYrConsum, YldFinsProduct or AnyShort, so those
                    // columns keep their defaults.
                    dr = QDTrade.NewRow();
                    dr["ItemName"] =get_jprop_value<string>(jInner, "ItemName");
                    dr["Unit"]= get_jprop_value<string>(jInner, "UnitOfMeasure");
                    dr["OpStock"] = get_jprop_value<decimal>(jInner, "OpeningStock");
                    dr["Purchase"]=get_jprop_value<decimal>(jInner, "PurchaseQty");
                    dr["SaleQty"] = get_jprop_value<decimal>(jInner, "SaleQty");
                    dr["ClosingStock"] =get_jprop_value<decimal>(jInner, "ClgStock");
                    dr["PreYrManufact"] = get_jprop_value<decimal>(jInner, "PrevyrManfact");
                    dr["PercentYld"]= get_jprop_value< decimal > (jInner, "PercentYld");
                    QDTrade.Rows.Add(dr);
                }
            }

            jQD = get_jtoken("$..PARTA_QD.ManfactrConcern.RawMaterial.QuantitDet");
            if (jQD != null)
            {
                foreach (JObject jInner in jQD.ToObject<JArray>())
                {
                    dr = QDRaw.NewRow();
                    dr["ItemName"] = get_jprop_value<string>(jInner, "ItemName");
                    dr["Unit"] =get_jprop_value<string>(jInner, "UnitOfMeasure");
                    dr["OpStock"] =get_jprop_value<decimal>(jInner, "OpeningStock");
                    dr["Purchase"]=get_jprop_value<decimal>(jInner, "PurchaseQty");
                    dr["PreYrConsum"] =get_jprop_value<decimal>(jInner, "PrevYrConsum");
                    dr["SaleQty"] =get_jprop_value<decimal>(jInner, "SaleQty");
                    dr["ClosingStock"] =get_jprop_value<decimal>(jInner, "ClgStock");
                    // The JSON property is read by the lowercase name yldFinisProd, while the
                    // other properties in this loop start with capitals.
                    dr["YldFinisProd"]=get_jprop_value<decimal>(jInner, "yldFinisProd");
                    dr["PercentYld"] =get_jprop_value<decimal>(jInner, "PercentYld");
                    // The JSON name AnyShortExces, spelled without a final s, fills the
                    // AnyShortExcess column.
                    dr["AnyShortExcess"] = get_jprop_value<decimal>(jInner, "AnyShortExces");
                    QDRaw.Rows.Add(dr);
                }
            }

            jQD = get_jtoken("$..PARTA_QD.ManfactrConcern.FinishrByProd.QuantitDet");
            if (jQD != null)
            {
                foreach (JObject jInner in jQD.ToObject<JArray>())
                {
                    dr = QDFinish.NewRow();
                    dr["ItemName"] =get_jprop_value<string>(jInner, "ItemName");
                    dr["Unit"] = get_jprop_value<string>(jInner, "UnitOfMeasure");
                    dr["OpStock"] =get_jprop_value<decimal>(jInner, "OpeningStock");
                    dr["Purchase"] =get_jprop_value<decimal>(jInner, "PurchaseQty");
                    dr["PreYrManufact"] =get_jprop_value<decimal>(jInner, "PrevyrManfact");
                    dr["SaleQty"] =get_jprop_value<decimal>(jInner, "SaleQty");
                    dr["ClosingStock"] =get_jprop_value<decimal>(jInner, "ClgStock");
                    // Finished-goods rows fill AnyShortYld from AnyShortExces, but neither
                    // PercentYld nor FinishProdYld is ever set.
                    dr["AnyShortYld"]=get_jprop_value<decimal>(jInner, "AnyShortExces");
                    // GetQD never calls AcceptChanges, so the rows in all three tables stay in the
                    // Added row state.
                    QDFinish.Rows.Add(dr);
                }
            }
        }
    }
}
