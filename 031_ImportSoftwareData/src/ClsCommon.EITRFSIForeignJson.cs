/*
 * Turns sections of a parsed income-tax-return JSON document into ADO.NET DataTables, one method
 * per schedule. Each method builds an empty table (through GetTableStructure or inline columns),
 * finds its section with get_jtoken using a path that starts with "$..", and adds one row per JSON
 * entry, or a single row for single-object schedules. If the section is absent, the empty table is
 * returned, so callers always get the expected columns. Several methods fill rows through a dr
 * variable declared outside them, which they share with the rest of the class. The methods do not
 * depend on each other, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Builds the special-rate income table from ScheduleSI.SplCodeRateTax, one row per array
        /// entry, copying the section code, rate, income and tax. Entries whose SecCode is "DTAAOS"
        /// are left out, and other duplicate codes are kept as separate rows.
        /// </summary>
        public DataTable GetDataSI(JObject jITR)
        {
            string[] sCol = { "SecCode", "SpRate", "Income", "Tax" };
            DataTable dSplInc = GetTableStructure("SPInc", sCol);

            // The "$.." prefix is a JSONPath recursive descent, so SplCodeRateTax is found
            // wherever ScheduleSI sits in the document. A null result means the schedule is
            // absent.
            JToken jtSpl = get_jtoken("$..ScheduleSI.SplCodeRateTax");
            if (jtSpl != null)
            {
                foreach (JObject claims in jtSpl.ToObject<JArray>())
                {
                    if (get_jprop_value<string>(claims, "SecCode") == "DTAAOS") { continue; }

                    // dr is not local to this method. Each NewRow replaces what it held, so the
                    // row must be added before the next iteration starts.
                    dr = dSplInc.NewRow();
                    dr["SecCode"] = get_jprop_value<string>(claims, "SecCode");
                    dr["SpRate"] = get_jprop_value<decimal>(claims, "SplRatePercent");
                    dr["Income"] = get_jprop_value<decimal>(claims, "SplRateInc");
                    dr["Tax"] = get_jprop_value<decimal>(claims, "SplRateIncTax");
                    dSplInc.Rows.Add(dr);
                }
                // AcceptChanges runs only when the schedule was found. On the empty path the table
                // has no rows, so nothing is pending anyway.
                dSplInc.AcceptChanges();
            }
            return dSplInc;
        }

        /// <summary>
        /// Produces a single-row table of exempt income from the ScheduleEI object. When ScheduleEI
        /// is missing, the table has zero rows instead of a row of zeros, and callers must handle
        /// both shapes.
        /// </summary>
        public DataTable GetDataEI(JObject jITR)
        {
            string[] sCol = { "InterestInc", "LTCGWhereSTTPaid", "ProfitFromFirm", "Other", "Dividend", "Agriculture",
                "Total", "ExpIncAgri", "UnabAgriLossPrev8"};
            DataTable dEI = GetTableStructure("ExemptInc", sCol);

            // ScheduleEI is treated as one object, so ToObject<JObject> below expects an object
            // rather than an array at this path.
            JToken jtEI = get_jtoken("$..ScheduleEI");
            if (jtEI == null)
            {
                return dEI;
            }

            dr = dEI.NewRow();
            JObject augustRow = jtEI.ToObject<JObject>();
            dr["InterestInc"] = get_jprop_value<decimal>(augustRow, "InterestInc");
            dr["Dividend"] = get_jprop_value<decimal>(augustRow, "DividendInc");
            dr["LTCGWhereSTTPaid"] = get_jprop_value<decimal>(augustRow, "LTCGWhereSTTPaid");
            dr["Agriculture"] = get_jprop_value<decimal>(augustRow , "NetAgriIncOrOthrIncRule7");
            // The firm/AOP profit share prefers TotalShareIncAOP when that property exists and
            // falls back to ShareOfProfitFirmAOP otherwise. For example, a JSON object holding
            // only ShareOfProfitFirmAOP of 2000 gives ProfitFromFirm 2000.
            if (has_property(augustRow, "TotalShareIncAOP"))
            {
                dr["ProfitFromFirm"] = get_jprop_value<decimal>(augustRow, "TotalShareIncAOP");
            }
            else
            {
                dr["ProfitFromFirm"] = get_jprop_value<decimal>(augustRow, "ShareOfProfitFirmAOP");
            }
            dr["Other"] = get_jprop_value<decimal>(augustRow, "Others");
            dr["Total"] = get_jprop_value<decimal>(augustRow, "TotalExemptInc");
            dr["Agriculture"] = get_jprop_value<decimal>(augustRow, "GrossAgriRecpt");
            dr["ExpIncAgri"] = get_jprop_value<decimal>(augustRow, "ExpIncAgri");
            dr["UnabAgriLossPrev8"] = get_jprop_value<decimal>(augustRow, "UnabAgriLossPrev8");
            dEI.Rows.Add(dr);

            dEI.AcceptChanges();

            return dEI;
        }

        /// <summary>
        /// Lists agricultural land details from ScheduleEI.ExcNetAgriInc.ExcNetAgriIncDtls, one row
        /// per array entry. The table and its five string columns are created here, so the column
        /// names double as the JSON property names to read.
        /// </summary>
        public DataTable GetScheduleEIAgriIncDtls(JObject jITR)
        {
            DataTable dtAgriInc = new DataTable("ExcNetAgriIncDtls");
            dtAgriInc.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("NameOfDistrict", typeof(string)),
                new DataColumn("PinCode",typeof(string)),
                new DataColumn("MeasurementOfLand",typeof(string)),
                new DataColumn("AgriLandOwnedFlag",typeof(string)),
                new DataColumn("AgriLandIrrigatedFlag",typeof(string))
            });
            JToken jtAgriInc = get_jtoken("$..ScheduleEI.ExcNetAgriInc.ExcNetAgriIncDtls");
            if (jtAgriInc == null)
            {
                return dtAgriInc;
            }

            foreach (JObject agriInc in jtAgriInc.ToObject<JArray>())
            {
                DataRow dr = dtAgriInc.NewRow();
                // Each column is filled from the JSON property with exactly the same name. Adding
                // a column to the table therefore pulls in the property of that name with no other
                // change.
                foreach (DataColumn col in dtAgriInc.Columns)
                {
                    if (dtAgriInc.Columns.Contains(col.ColumnName))
                    {
                        // A missing property, or one with a null value, becomes an empty string,
                        // so these cells are never DBNull. Any non-string JSON value is stored as
                        // its ToString text.
                        dr[col.ColumnName] = agriInc.Property(col.ColumnName)?.Value?.ToString() ?? "";
                    }
                }

                dtAgriInc.Rows.Add(dr);
            }

            return dtAgriInc;
        }

        /// <summary>
        /// Lists "other" exempt income entries from ScheduleEI.OthersInc.OthersIncDtls, one row per
        /// entry, with a description, an optional nature text and a decimal amount.
        /// </summary>
        public DataTable GetScheduleEIOthersInc(JObject jITR, int fno)
        {
            DataTable dtOthersInc = new DataTable("EIOthersInc");
            dtOthersInc.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("NatureDesc", typeof(string)),
                new DataColumn("OthNatOfInc", typeof(string)),
                new DataColumn("OthAmount",typeof(decimal))
            });
            JToken jtOthInc = get_jtoken("$..ScheduleEI.OthersInc.OthersIncDtls");
            if (jtOthInc == null)
            {
                return dtOthersInc;
            }

            foreach (JObject OthInc in jtOthInc.ToObject<JArray>())
            {
                DataRow dr = dtOthersInc.NewRow();
                dr["NatureDesc"] = get_jprop_value<string>(OthInc, "NatureDesc");
                // OthNatOfInc is copied only when the entry carries it. Otherwise the cell stays
                // DBNull, because these columns are created here with no default value.
                if (has_property(OthInc, "OthNatOfInc"))
                {
                    dr["OthNatOfInc"] = get_jprop_value<string>(OthInc, "OthNatOfInc");
                }
                dr["OthAmount"] = get_jprop_value<decimal>(OthInc, "OthAmount");
                dtOthersInc.Rows.Add(dr);
            }

            dtOthersInc.AcceptChanges();
            return dtOthersInc;
        }

        /// <summary>
        /// Builds the TDS-on-other-than-salary table from ScheduleTDS2.TDSOthThanSalaryDtls. Every
        /// row is stamped with the given ClientId, MinorId "0" and HeadId "DUTAXI" through column
        /// defaults, and is numbered by an auto-increment n_RowIndex.
        /// </summary>
        public DataTable GetTDS2_2019(string ClientId, JObject jITR, int fno)
        {
            string[] sCol = { "ClientId", "MinorId", "HeadId", "TDSCreditName", "TANOfDeductor", "TaxDeductedOwnHands", "TaxClaimedOwnHands", "GrossAmount", "HeadOfIncome", "AmtCarriedFwd", "n_RowIndex" };
            DataTable dTDS2 = GetTableStructure("TDS2", sCol);
            // These defaults are applied by NewRow, so they must be set before any row is created.
            // The loop never writes these three columns itself.
            dTDS2.Columns["ClientId"].DefaultValue = ClientId;
            dTDS2.Columns["MinorId"].DefaultValue = "0";
            dTDS2.Columns["HeadId"].DefaultValue = "DUTAXI";

            // Numbering starts at 1 and rises by 1 per added row, so three JSON entries get
            // n_RowIndex 1, 2 and 3 in array order. The counter belongs to this new table, so each
            // call starts again at 1.
            dTDS2.Columns["n_RowIndex"].AutoIncrement = true;
            dTDS2.Columns["n_RowIndex"].AutoIncrementSeed = 1;
            dTDS2.Columns["n_RowIndex"].AutoIncrementStep = 1;


            JToken jt = get_jtoken("$..ScheduleTDS2.TDSOthThanSalaryDtls");
            if (jt == null)
                return dTDS2;


            foreach (JObject tds2 in jt.ToObject<JArray>())
            {
                DataRow dr = dTDS2.NewRow();
                dr["TDSCreditName"] = get_jprop_value<string>(tds2, "TDSCreditName");
                dr["TANOfDeductor"] = get_jprop_value<string>(tds2, "TANOfDeductor");
                // The deducted and claimed amounts sit one level down in TaxDeductCreditDtls. When
                // that object is missing, both cells stay unset while the rest of the row is still
                // filled and added.
                JObject taxDeductCreditDtls = get_jprop_value<JObject>(tds2, "TaxDeductCreditDtls");
                if (taxDeductCreditDtls != null)
                {
                    dr["TaxDeductedOwnHands"] = get_jprop_value<decimal>(taxDeductCreditDtls, "TaxDeductedOwnHands");
                    dr["TaxClaimedOwnHands"] = get_jprop_value<decimal>(taxDeductCreditDtls, "TaxClaimedOwnHands");
                }
                dr["GrossAmount"] = get_jprop_value<decimal>(tds2, "GrossAmount");
                dr["HeadOfIncome"] = get_jprop_value<string>(tds2, "HeadOfIncome");
                dr["AmtCarriedFwd"] = get_jprop_value<decimal>(tds2, "AmtCarriedFwd");
                dTDS2.Rows.Add(dr);
            }

            dTDS2.AcceptChanges();
            return dTDS2;
        }

        /// <summary>
        /// Builds the TDS3 table from one of two JSON layouts. ScheduleTDS3Dtls.TDS3Details is
        /// tried first, and only when it is absent does the method read
        /// ScheduleTDS3.TDS3onOthThanSalDtls. Fields are mapped differently for each layout.
        /// </summary>
        public DataTable GetTDS3(JObject jITR)
        {
            string[] sCol = { "TAN", "DedName", "UniqueTDSCerNo", "DeductedYr", "TotTDSOnAmtPaid", "TdsClaimed", "HeadOfIncome", "TDSCreditCarriedFwd", "GrossAmount", "BroughtFwdTDSAmt" };
            DataTable dTDS3 = GetTableStructure("TDS3", sCol);

            // The first layout maps fields directly. The deductee PAN goes into TAN, TDSDeducted
            // into TotTDSOnAmtPaid, and amounts are read as decimal.
            JToken jt = get_jtoken("$..ScheduleTDS3Dtls.TDS3Details");
            if (jt != null)
            {
                foreach (JObject tds3 in jt.ToObject<JArray>())
                {
                    DataRow dr = dTDS3.NewRow();
                    dr["TAN"] = get_jprop_value<string>(tds3, "PANofTenant");
                    dr["DeductedYr"] = get_jprop_value<string>(tds3, "DeductedYr");
                    dr["BroughtFwdTDSAmt"] = get_jprop_value<decimal>(tds3, "BroughtFwdTDSAmt");
                    dr["TotTDSOnAmtPaid"] = get_jprop_value<decimal>(tds3, "TDSDeducted");
                    dr["TdsClaimed"] = get_jprop_value<decimal>(tds3, "TDSClaimed");
                    dr["GrossAmount"] = get_jprop_value<decimal>(tds3, "GrossAmount");
                    dr["HeadOfIncome"] = get_jprop_value<string>(tds3, "HeadOfIncome");
                    dr["TDSCreditCarriedFwd"] = get_jprop_value<decimal>(tds3, "TDSCreditCarriedFwd");
                    dTDS3.Rows.Add(dr);
                }

                // This returns as soon as the first layout is found, without AcceptChanges and
                // without looking at the second layout. A document holding both layouts yields
                // only the first.
                return dTDS3;
            }

            // The second layout reads amounts as long and uses the shared dr field rather than a
            // local row.
            jt = get_jtoken("$..ScheduleTDS3.TDS3onOthThanSalDtls");

            if (jt != null)
            {
                foreach (JObject tds3 in jt.ToObject<JArray>())
                {
                    dr = dTDS3.NewRow();
                    dr["TAN"] = get_jprop_value<string>(tds3, "PANOfBuyerTenant");
                    dr["DeductedYr"] = get_jprop_value<string>(tds3, "DeductedYr");
                    // A non-zero brought-forward amount selects a different mapping. For
                    // BroughtFwdTDSAmt 500, TotTDSOnAmtPaid becomes 500 and TdsClaimed comes from
                    // TaxClaimedOwnHands, while GrossAmount, HeadOfIncome and TDSCreditCarriedFwd
                    // are not written for that row.
                    var brfwd = get_jprop_value<long>(tds3, "BroughtFwdTDSAmt");
                    if (brfwd != 0)
                    {
                        dr["TotTDSOnAmtPaid"] = brfwd;

                        JObject taxDeductedCreditDtls = get_jprop_value<JObject>(tds3, "TaxDeductCreditDtls");
                        if (taxDeductedCreditDtls != null)
                        {
                            dr["TdsClaimed"] = get_jprop_value<long>(taxDeductedCreditDtls, "TaxClaimedOwnHands");
                        }
                    }
                    else
                    {
                        JObject taxDeductiions = get_jprop_value<JObject>(tds3, "TaxDeductCreditDtls");
                        if (taxDeductiions != null)
                        {
                            // When the brought-forward amount is 0, the TDSCreditName value
                            // decides the source. "S" takes TaxDeductedOwnHands, and any other
                            // value, including a missing name, takes TaxDeductedTDS.
                            if (get_jprop_value<string>(tds3, "TDSCreditName") == "S")
                                dr["TotTDSOnAmtPaid"] = get_jprop_value<long>(taxDeductiions, "TaxDeductedOwnHands");
                            else
                                dr["TotTDSOnAmtPaid"] = get_jprop_value<long>(taxDeductiions, "TaxDeductedTDS");

                            dr["TdsClaimed"] = get_jprop_value<long>(taxDeductiions, "TaxClaimedOwnHands");
                        }

                        // These three fields are read from the entry itself, not from
                        // TaxDeductCreditDtls, so they are filled even when that nested object is
                        // absent.
                        dr["GrossAmount"] = get_jprop_value<long>(tds3, "GrossAmount");
                        dr["HeadOfIncome"] = get_jprop_value<string>(tds3, "HeadOfIncome");
                        dr["TDSCreditCarriedFwd"] = get_jprop_value<long>(tds3, "AmtCarriedFwd");
                    }
                    dTDS3.Rows.Add(dr);
                }

                dTDS3.AcceptChanges();
            }
            return dTDS3;
        }

        /// <summary>
        /// Builds the tax-relief table from the single ScheduleTR1 object, giving one row when it
        /// exists and zero rows otherwise. It copies the DTAA and non-DTAA relief amounts, the
        /// amount refunded in the past and its assessment year.
        /// </summary>
        public DataTable GetDataTR2014(JObject jITR)
        {
            string[] sCol = { "ReliefDTAA", "ReliefNoDTAA", "TaxRefundedPast", "YearRefundPast" };
            DataTable dSchTR = GetTableStructure("SchTR", sCol);
            JToken jt1 = get_jtoken("$..ScheduleTR1");
            if (jt1 != null)
            {
                JObject jITR1 = jt1.ToObject<JObject>();
                dr = dSchTR.NewRow();
                dr["ReliefDTAA"] = get_jprop_value<long>(jITR1, "TaxReliefOutsideIndiaDTAA");
                dr["ReliefNoDTAA"] = get_jprop_value<long>(jITR1, "TaxReliefOutsideIndiaNotDTAA");
                dr["TaxRefundedPast"] = get_jprop_value<long>(jITR1, "AmtTaxRefunded");
                dr["YearRefundPast"] = get_jprop_value<string>(jITR1, "AssmtYrTaxRelief");
                dSchTR.Rows.Add(dr);
            }
            dSchTR.AcceptChanges();
            return dSchTR;
        }

        /// <summary>
        /// Builds the foreign-source-income table from ScheduleFSI.ScheduleFSIDtls, one row per
        /// country. Each row carries five income heads (salary, house property, business, capital
        /// gains, other sources) plus country totals and, when it matches, the relief section from
        /// ScheduleTR.
        /// </summary>
        public DataTable GetDataFSI2014(JObject jITR)
        {
            string[] sCol = {"CountryName", "ReliefType", "CountryCode", "TaxIdNo", "IncSL", "TaxPaidSl", "TaxINDSl", "TaxReliefSl",
                "ReliefArtNoSl","IncHP","TaxPaidHp","TaxINDHp","TaxReliefHp","ReliefArtNoHP","IncBP","TaxPaidBp","TaxINDBp","TaxReliefBp",
                "ReliefArtNoBP","IncCG","TaxPaidCg","TaxINDCg","TaxReliefCg","ReliefArtNocg","IncOS","TaxPaidOs","TaxINDOs","TaxReliefOs",
                "ReliefArtNoOs","TotalIncome","TaxPaid","TaxIND","TaxRelief"};
            DataTable dSchFSI = GetTableStructure("FSI", sCol);
            JToken jtFSI = get_jtoken("$..ScheduleFSI.ScheduleFSIDtls");
            if (jtFSI == null)
            {
                return dSchFSI;
            }
            foreach (JObject itrSelectedValues in jtFSI.ToObject<JArray>())
            {
                dr = dSchFSI.NewRow();
                dr["CountryName"] = get_jprop_value<string>(itrSelectedValues, "CountryName");
                dr["CountryCode"] = get_jprop_value<string>(itrSelectedValues, "CountryCode");
                dr["TaxIdNo"] = get_jprop_value<string>(itrSelectedValues, "TaxIdentificationNo");
                // Each head is an optional nested object with the same five properties, and its
                // values land in the columns with that head's suffix (Sl, Hp, Bp, Cg, Os). A
                // missing head leaves its five cells unset. The same variable incFromSal is reused
                // for every head.
                JObject incFromSal = get_jprop_value<JObject>(itrSelectedValues, "IncFromSal");
                if (incFromSal != null)
                {
                    dr["IncSL"] = get_jprop_value<string>(incFromSal, "IncFrmOutsideInd");
                    dr["TaxPaidSl"] = get_jprop_value<string>(incFromSal, "TaxPaidOutsideInd");
                    dr["TaxINDSl"] = get_jprop_value<string>(incFromSal, "TaxPayableinInd");
                    dr["TaxReliefSl"] = get_jprop_value<string>(incFromSal, "TaxReliefinInd");
                    dr["ReliefArtNoSl"] = get_jprop_value<string>(incFromSal, "DTAAReliefUs90or90A");

                }

                incFromSal = get_jprop_value<JObject>(itrSelectedValues, "IncFromHP");
                if (incFromSal != null)
                {
                    dr["IncHP"] = get_jprop_value<string>(incFromSal, "IncFrmOutsideInd");
                    dr["TaxPaidHp"] = get_jprop_value<string>(incFromSal, "TaxPaidOutsideInd");
                    dr["TaxINDHp"] = get_jprop_value<string>(incFromSal, "TaxPayableinInd");
                    dr["TaxReliefHp"] = get_jprop_value<string>(incFromSal, "TaxReliefinInd");
                    dr["ReliefArtNoHP"] = get_jprop_value<string>(incFromSal, "DTAAReliefUs90or90A");

                }

                incFromSal = get_jprop_value<JObject>(itrSelectedValues, "IncFromBusiness");
                if (incFromSal != null)
                {
                    dr["IncBP"] = get_jprop_value<string>(incFromSal, "IncFrmOutsideInd");
                    dr["TaxPaidBp"] = get_jprop_value<string>(incFromSal, "TaxPaidOutsideInd");
                    dr["TaxINDBp"] = get_jprop_value<string>(incFromSal, "TaxPayableinInd");
                    dr["TaxReliefBp"] = get_jprop_value<string>(incFromSal, "TaxReliefinInd");
                    dr["ReliefArtNoBP"] = get_jprop_value<string>(incFromSal, "DTAAReliefUs90or90A");

                }

                incFromSal = get_jprop_value<JObject>(itrSelectedValues, "IncCapGain");
                if (incFromSal != null)
                {
                    dr["IncCG"] = get_jprop_value<string>(incFromSal, "IncFrmOutsideInd");
                    dr["TaxPaidCg"] = get_jprop_value<string>(incFromSal, "TaxPaidOutsideInd");
                    dr["TaxINDCg"] = get_jprop_value<string>(incFromSal, "TaxPayableinInd");
                    dr["TaxReliefCg"] = get_jprop_value<string>(incFromSal, "TaxReliefinInd");
                    dr["ReliefArtNocg"] = get_jprop_value<string>(incFromSal, "DTAAReliefUs90or90A");

                }

                incFromSal = get_jprop_value<JObject>(itrSelectedValues, "IncOthSrc");
                if (incFromSal != null)
                {
                    dr["IncOS"] = get_jprop_value<string>(incFromSal, "IncFrmOutsideInd");
                    dr["TaxPaidOs"] = get_jprop_value<string>(incFromSal, "TaxPaidOutsideInd");
                    dr["TaxINDOs"] = get_jprop_value<string>(incFromSal, "TaxPayableinInd");
                    dr["TaxReliefOs"] = get_jprop_value<string>(incFromSal, "TaxReliefinInd");
                    dr["ReliefArtNoOs"] = get_jprop_value<string>(incFromSal, "DTAAReliefUs90or90A");
                }

                // The country totals have no DTAA article property, so only four total columns are
                // filled.
                incFromSal = get_jprop_value<JObject>(itrSelectedValues, "TotalCountryWise");
                if (incFromSal != null)
                {
                    dr["TotalIncome"] = get_jprop_value<string>(incFromSal, "IncFrmOutsideInd");
                    dr["TaxPaid"] = get_jprop_value<string>(incFromSal, "TaxPaidOutsideInd");
                    dr["TaxIND"] = get_jprop_value<string>(incFromSal, "TaxPayableinInd");
                    dr["TaxRelief"] = get_jprop_value<string>(incFromSal, "TaxReliefinInd");
                }

                // This lookup does not depend on the current country, so each iteration reads the
                // same ScheduleTR entry. That entry is treated as a single object rather than a
                // list of countries.
                JToken jt1 = get_jtoken("$..ScheduleTR.ScheduleFSIDtls");
                if (jt1 != null)
                {
                    JObject scheduleTR = jt1.ToObject<JObject>();
                    // ReliefType is set only on the FSI row whose CountryCode equals the
                    // ScheduleTR CountryCode. For example, with two countries and one matching
                    // code, just one row gets ReliefClaimedUsSection and the other keeps
                    // ReliefType unset. An unset CountryCode is compared as an empty string.
                    if ((dr["CountryCode"]?.ToString() ?? "") == get_jprop_value<string>(scheduleTR, "CountryCode"))
                    {
                        dr["ReliefType"] = get_jprop_value<string>(scheduleTR, "ReliefClaimedUsSection");

                    }
                }
                    dSchFSI.Rows.Add(dr);
                }
            dSchFSI.AcceptChanges();
            return dSchFSI;

        }

        /// <summary>
        /// Flattens five ScheduleFA lists into one generic table. Each row's Id tags its source:
        /// "A1" foreign bank accounts, "A2" custodial accounts, "A3" equity and debt interests,
        /// "A4" cash-value insurance and "G" other-source income. Rows are appended in that order,
        /// and the meaning of Col1 to Col12 depends on the Id, so readers must branch on Id.
        /// </summary>
        public DataTable GetDataForeignBank2019(JObject jITR)
        {
            string[] scol = {"Id", "Col1", "Col2", "Col3", "Col4", "Col5", "Col6", "Col7", "Col8", "Col9", "Col10",
                "Col11","Col12" };
            DataTable dForeignBank = GetTableStructure("ForeignBank", scol);

            JToken jt = get_jtoken("$..ScheduleFA");
            if (jt == null)
                return dForeignBank;

            var scheduleFA = jt.ToObject<JObject>();
            // Each list is looked up on the ScheduleFA object by this exact property spelling. A
            // missing list just adds no rows for its Id.
            JArray jfbList = get_jprop_value<JArray>(scheduleFA, "DetailsForiegnBank");
            if (jfbList != null)
            {
                foreach (JObject fb in jfbList)
                {
                    DataRow dr = dForeignBank.NewRow();
                    // For A1, Col1 to Col11 are filled and Col12 stays unset, with Col9 to Col11
                    // holding peak balance, closing balance and interest accrued.
                    dr["Id"] = "A1";
                    dr["Col1"] = get_jprop_value<string>(fb, "CountryName");
                    dr["Col2"] = get_jprop_value<string>(fb, "CountryCode");
                    dr["Col3"] = get_jprop_value<string>(fb, "Bankname");
                    dr["Col4"] = get_jprop_value<string>(fb, "AddressOfBank");
                    dr["Col5"] = get_jprop_value<string>(fb, "ZipCode");
                    dr["Col6"] = get_jprop_value<string>(fb, "ForeignAccountNumber");
                    dr["Col7"] = get_jprop_value<string>(fb, "OwnerStatus");
                    dr["Col8"] = get_jprop_value<string>(fb, "AccOpenDate");
                    dr["Col9"] = get_jprop_value<string>(fb, "PeakBalanceDuringYear");
                    dr["Col10"] = get_jprop_value<string>(fb, "ClosingBalance");
                    dr["Col11"] = get_jprop_value<string>(fb, "IntrstAccured");
                    dForeignBank.Rows.Add(dr);
                }
            }
            JArray jcList = get_jprop_value<JArray>(scheduleFA, "DtlsForeignCustodialAcc");
            if (jcList != null)
            {
                foreach (JObject cs in jcList)
                {
                    DataRow dr = dForeignBank.NewRow();
                    // For A2, all twelve columns are used. Col11 is the gross amount paid or
                    // credited and Col12 is its nature.
                    dr["Id"] = "A2";
                    dr["Col1"] = get_jprop_value<string>(cs, "CountryName");
                    dr["Col2"] = get_jprop_value<string>(cs, "CountryCode");
                    dr["Col3"] = get_jprop_value<string>(cs, "FinancialInstName");
                    dr["Col4"] = get_jprop_value<string>(cs, "FinancialInstAddress");
                    dr["Col5"] = get_jprop_value<string>(cs, "ZipCode");
                    dr["Col6"] = get_jprop_value<string>(cs, "AccountNumber");
                    dr["Col7"] = get_jprop_value<string>(cs, "Status");
                    dr["Col8"] = get_jprop_value<string>(cs, "AccOpenDate");
                    dr["Col9"] = get_jprop_value<string>(cs, "PeakBalanceDuringPeriod");
                    dr["Col10"] = get_jprop_value<string>(cs, "ClosingBalance");
                    dr["Col11"] = get_jprop_value<string>(cs, "GrossAmtPaidCredited");
                    dr["Col12"] = get_jprop_value<string>(cs, "NatureOfAmount");
                    dForeignBank.Rows.Add(dr);
                }
            }
            JArray jeList = get_jprop_value<JArray>(scheduleFA, "DtlsForeignEquityDebtInterest");
            if (jeList != null)
            {
                foreach (JObject eq in jeList)
                {
                    DataRow dr = dForeignBank.NewRow();
                    // For A3, Col6 is the nature of the entity and Col7 the acquisition date, so
                    // these columns carry different data than in A1 and A2.
                    dr["Id"] = "A3";
                    dr["Col1"] = get_jprop_value<string>(eq, "CountryName");
                    dr["Col2"] = get_jprop_value<string>(eq, "CountryCode");
                    dr["Col3"] = get_jprop_value<string>(eq, "NameOfEntity");
                    dr["Col4"] = get_jprop_value<string>(eq, "AddressOfEntity");
                    dr["Col5"] = get_jprop_value<string>(eq, "ZipCode");
                    dr["Col6"] = get_jprop_value<string>(eq, "NatureOfEntity");
                    dr["Col7"] = get_jprop_value<string>(eq, "InterestAcquiringDate");
                    dr["Col8"] = get_jprop_value<string>(eq, "InitialValOfInvstmnt");
                    dr["Col9"] = get_jprop_value<string>(eq, "PeakBalanceDuringPeriod");
                    dr["Col10"] = get_jprop_value<string>(eq, "ClosingBalance");
                    dr["Col11"] = get_jprop_value<string>(eq, "TotGrossAmtPaidCredited");
                    dr["Col12"] = get_jprop_value<string>(eq, "TotGrossProceeds");
                    dForeignBank.Rows.Add(dr);
                }
            }
            JArray jiList = get_jprop_value<JArray>(scheduleFA, "DtlsForeignCashValueInsurance");
            if (jiList != null)
            {
                foreach (JObject ins in jiList)
                {
                    DataRow dr = dForeignBank.NewRow();
                    // For A4, only Col1 to Col8 are filled, with the contract date in Col6, and
                    // Col9 to Col12 stay unset.
                    dr["Id"] = "A4";
                    dr["Col1"] = get_jprop_value<string>(ins, "CountryName");
                    dr["Col2"] = get_jprop_value<string>(ins, "CountryCode");
                    dr["Col3"] = get_jprop_value<string>(ins, "FinancialInstName");
                    dr["Col4"] = get_jprop_value<string>(ins, "FinancialInstAddress");
                    dr["Col5"] = get_jprop_value<string>(ins, "ZipCode");
                    dr["Col6"] = get_jprop_value<string>(ins, "ContractDate");
                    dr["Col7"] = get_jprop_value<string>(ins, "CashValOrSurrenderVal");
                    dr["Col8"] = get_jprop_value<string>(ins, "TotGrossAmtPaidCredited");
                    dForeignBank.Rows.Add(dr);
                }
            }

            var jsList = get_jprop_value<JArray>(scheduleFA, "DetailsOfOthSourcesIncOutsideIndia");
            if (jsList != null)
            {
                foreach (JObject os in jsList)
                {
                    DataRow dr = dForeignBank.NewRow();
                    // For G, the zip code moves to Col3 and person name and address to Col4 and
                    // Col5, so positions differ from the A rows even for shared fields.
                    dr["Id"] = "G";
                    dr["Col1"] = get_jprop_value<string>(os, "CountryName");
                    dr["Col2"] = get_jprop_value<string>(os, "CountryCode");
                    dr["Col3"] = get_jprop_value<string>(os, "ZipCode");
                    dr["Col4"] = get_jprop_value<string>(os, "NameOfPerson");
                    dr["Col5"] = get_jprop_value<string>(os, "AddressOfPerson");
                    dr["Col6"] = get_jprop_value<string>(os, "IncDerived");
                    dr["Col7"] = get_jprop_value<string>(os, "NatureOfInc");
                    dr["Col8"] = get_jprop_value<string>(os, "IncDrvTaxFlag");
                    dr["Col9"] = get_jprop_value<string>(os, "IncOfferedAmt");
                    dr["Col10"] = get_jprop_value<string>(os, "IncOfferedSch");
                    dr["Col11"] = get_jprop_value<string>(os, "IncOfferedSchNo");
                    dForeignBank.Rows.Add(dr);
                }
            }
            // No AcceptChanges is called here, so the rows are returned in the Added state.
            return dForeignBank;
        }

        /// <summary>
        /// Lists ScheduleFA.DetailsFinancialInterest entries, one row each, with country, code,
        /// nature, entity name, address and total investment, all read as strings.
        /// </summary>
        public DataTable GetDataForeignFinInterest(JObject jITR)
        {
            string[] sCol = { "Country", "Code", "Nature", "NameOfEntity", "Address", "TotalInvest" };
            DataTable dFinInterest = GetTableStructure("ForeignFinInterest", sCol);

            JToken jt = get_jtoken("$..ScheduleFA");
            if (jt == null)
            {
                return dFinInterest;
            }

            JArray jFInterestList = get_jprop_value<JArray>(jt.ToObject<JObject>(), "DetailsFinancialInterest");
            if (jFInterestList != null)
            {
                foreach (JObject fin in jFInterestList)
                {
                    dr = dFinInterest.NewRow();
                    dr["Country"] = get_jprop_value<string>(fin, "CountryName");
                    dr["Code"] = get_jprop_value<string>(fin, "CountryCode");
                    dr["Nature"] = get_jprop_value<string>(fin, "NatureOfEntity");
                    dr["NameOfEntity"] = get_jprop_value<string>(fin, "NameOfEntity");
                    dr["Address"] = get_jprop_value<string>(fin, "AddressOfEntity");
                    dr["TotalInvest"] = get_jprop_value<string>(fin, "TotalInvestment");
                    dFinInterest.Rows.Add(dr);
                }
                dFinInterest.AcceptChanges();
            }
            return dFinInterest;
        }

        /// <summary>
        /// Lists ScheduleFA.DetailsImmovableProperty entries, one row each, with country, code,
        /// property address and total investment read as strings.
        /// </summary>
        public DataTable GetDataForeignImmProperty(JObject jITR)
        {
            string[] sCol = { "Country", "Code", "Address", "TotalInvest" };
            DataTable dForeignImmProperty = GetTableStructure("ForeignImmProperty", sCol);

            JToken jt = get_jtoken("$..ScheduleFA");
            if (jt == null)
            {
                return dForeignImmProperty;
            }

            // As with the other ScheduleFA readers, an absent list gives an empty table, and
            // AcceptChanges runs only when the list exists.
            JArray jFImpropertyList = get_jprop_value<JArray>(jt.ToObject<JObject>(), "DetailsImmovableProperty");
            if (jFImpropertyList != null)
            {
                foreach (JObject fin in jFImpropertyList)
                {
                    dr = dForeignImmProperty.NewRow();
                    dr["Country"] = get_jprop_value<string>(fin, "CountryName");
                    dr["Code"] = get_jprop_value<string>(fin, "CountryCode");
                    dr["Address"] = get_jprop_value<string>(fin, "AddressOfProperty");
                    dr["TotalInvest"] = get_jprop_value<string>(fin, "TotalInvestment");
                    dForeignImmProperty.Rows.Add(dr);
                }
                dForeignImmProperty.AcceptChanges();
            }
            return dForeignImmProperty;
        }

        /// <summary>
        /// Lists ScheduleFA.DetailsOthAssets entries, one row each, with country, code, nature of
        /// asset and total investment read as strings.
        /// </summary>
        public DataTable GetDataForeignOthAssets(JObject jITR)
        {
            string[] sCol = { "Country", "Code", "Nature", "TotalInvest" };
            DataTable dForeignOthAssets = GetTableStructure("ForeignOthAssets", sCol);

            JToken jt = get_jtoken("$..ScheduleFA");
            if (jt == null)
            {
                return dForeignOthAssets;
            }

            JArray jFOthassetsList = get_jprop_value<JArray>(jt.ToObject<JObject>(), "DetailsOthAssets");
            if (jFOthassetsList != null)
            {
                foreach (JObject fin in jFOthassetsList)
                {
                    // These rows go through the shared dr field, like the other two ScheduleFA
                    // readers above it, so each row is added before the next NewRow replaces it.
                    dr = dForeignOthAssets.NewRow();
                    dr["Country"] = get_jprop_value<string>(fin, "CountryName");
                    dr["Code"] = get_jprop_value<string>(fin, "CountryCode");
                    dr["Nature"] = get_jprop_value<string>(fin, "NatureOfAsset");
                    dr["TotalInvest"] = get_jprop_value<string>(fin, "TotalInvestment");
                    dForeignOthAssets.Rows.Add(dr);
                }
                dForeignOthAssets.AcceptChanges();
            }
            return dForeignOthAssets;
        }
    }
}
