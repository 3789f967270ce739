/*
 * Builds ADO.NET DataTables from a return JSON document, one method per schedule: TDS, tenant TDS,
 * TCS, return preparer, tax computation, address, filing status and bank accounts. Each method
 * gets an empty table with named columns from GetTableStructure, finds data with JSONPath queries
 * through get_jtoken or get_jtoken_value (the "$.." prefix matches at any depth), and copies
 * property values into rows with get_jprop_value. Rows are built in the shared dr member, which
 * every method reassigns from NewRow before filling, so no row carries over between calls. FormNo
 * picks the JSON paths and column sets in GetTDS2, GetTCS and GetBank, so it must be set before
 * those run.
 */
using ImportSoftwareData;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Create of TDS2 
        /// </summary>
        public DataTable GetTDS2(Newtonsoft.Json.Linq.JObject jITR)
        {
            // Builds the TDS2 table with one row per deductor entry. FormNo 4 reads
            // TDSonOthThanSalDtls and skips entries without a TANOfDeductor, while any other
            // FormNo reads TDSonOthThanSal and keeps every entry. When the array is not found, the
            // table is returned with its columns but no rows.
            DataTable dt = null;

            // Neither branch fills every column: DedName is set only outside FormNo 4,
            // HeadOfIncome and TDSCreditCarriedFwd only in FormNo 4, and AddrDetail, City, State,
            // Pin and UniqueTDSCerNo by neither.
            string[] Cols = {  "TAN", "DedName", "AddrDetail", "City", "State", "Pin",
                "UniqueTDSCerNo", "DeductedYr", "TotTDSOnAmtPaid", "TdsClaimed", "AmtForTaxDeduct", "HeadOfIncome", "TDSCreditCarriedFwd"
            };

            dt = GetTableStructure("TDS2", Cols);

            if (FormNo == 4)
            {
                var jTDS2SJson = get_jtoken("$..TDSonOthThanSals.TDSonOthThanSalDtls");

                if (jTDS2SJson != null)
                {
                    // ToObject<JArray> throws if the matched token is not an array, and the
                    // foreach cast throws for any element that is not a JSON object.
                    foreach (JObject jtds24 in jTDS2SJson.ToObject<JArray>())
                    {
                        // Entries with a null or empty TANOfDeductor produce no row, so the row
                        // count can be smaller than the array length.
                        if (!string.IsNullOrEmpty(get_jprop_value<string>(jtds24, "TANOfDeductor")))
                        {
                            dr = dt.NewRow();

                            dr["DeductedYr"] = get_jprop_value<string>(jtds24, "DeductedYr");
                            dr["TAN"] = get_jprop_value<string>(jtds24, "TANOfDeductor");
                            // An empty year goes straight to the else branch, which keeps
                            // Convert.ToInt16 from running on an empty string.
                            var yr = dr["DeductedYr"]?.ToString() ?? "";

                            // A non-zero year below Assyear selects BroughtFwdTDSAmt; any other
                            // year selects TDSDeducted. For example, with Assyear 2023 a
                            // DeductedYr of 2021 takes BroughtFwdTDSAmt, while 2023 or 0 takes
                            // TDSDeducted. A non-numeric year, or one above 32767, makes
                            // Convert.ToInt16 throw.
                            if (!string.IsNullOrEmpty(yr) && Convert.ToInt16(dr["DeductedYr"]) < Assyear && (Convert.ToInt16(dr["DeductedYr"]) != 0))
                                dr["TotTDSOnAmtPaid"] = get_jprop_value<decimal>(jtds24, "BroughtFwdTDSAmt");
                            else
                                dr["TotTDSOnAmtPaid"] = get_jprop_value<decimal>(jtds24, "TDSDeducted");

                            // Amounts in this branch are read as decimal, whereas the other branch
                            // stores the same columns from string reads.
                            dr["TdsClaimed"] = get_jprop_value<decimal>(jtds24, "TDSClaimed");
                            dr["AmtForTaxDeduct"] = get_jprop_value<decimal>(jtds24, "GrossAmount");
                            dr["HeadOfIncome"] = get_jprop_value<string>(jtds24, "HeadOfIncome");
                            dr["TDSCreditCarriedFwd"] = get_jprop_value<decimal>(jtds24, "TDSCreditCarriedFwd");
                            dt.Rows.Add(dr);
                        }
                    }
                }


            }
            else
            {
                // Other forms keep the deductor identity in a nested
                // EmployerOrDeductorOrCollectDetl object, and every array entry becomes a row,
                // even one with no TAN.
                var jTDS2SJson = get_jtoken("$..TDSonOthThanSals.TDSonOthThanSal");
                if (jTDS2SJson != null)
                {
                    foreach (JObject jtds24 in jTDS2SJson.ToObject<JArray>())
                    {
                        // Property(...) returns null when EmployerOrDeductorOrCollectDetl is
                        // absent. TAN and EmployerOrDeductorOrCollecterName then default to empty,
                        // as they do when either is missing from that object.
                        var jEmpOrDeductor = jtds24.Property("EmployerOrDeductorOrCollectDetl")?.Value.ToObject<JObject>();
                        var TAN = jEmpOrDeductor?.Property("TAN")?.Value?.ToString() ?? "";
                        var EmployerOrDeductorOrCollecterName = jEmpOrDeductor?.Property("EmployerOrDeductorOrCollecterName")?.Value?.ToString() ?? "";

                        // These values are read as strings and assigned to the row as read.
                        var amtForTax = get_jprop_value<string>(jtds24, "AmtForTaxDeduct");
                        var deducedYr = get_jprop_value<string>(jtds24, "DeductedYr");
                        var taxPaid = get_jprop_value<string>(jtds24, "TotTDSOnAmtPaid");
                        // ClaimOutOfTotTDSOnAmtPaid is this layout's key for the claimed amount
                        // and is stored in TdsClaimed.
                        var claimedTax = get_jprop_value<string>(jtds24, "ClaimOutOfTotTDSOnAmtPaid");

                        dr = dt.NewRow();

                        dr["TAN"] = TAN;
                        dr["DedName"] = EmployerOrDeductorOrCollecterName;
                        dr["AmtForTaxDeduct"] = amtForTax;
                        dr["DeductedYr"] = deducedYr;
                        dr["TotTDSOnAmtPaid"] = taxPaid;
                        dr["TdsClaimed"] = claimedTax;
                        dt.Rows.Add(dr);
                    }
                }
            }

            return dt;
        }

        public DataTable GetTDS26Q(Newtonsoft.Json.Linq.JObject jITR)
        {
            // Builds one row per ScheduleTDS3Dtls.TDS3Details entry. The tenant's PAN goes into
            // the TAN column and the tenant's name into DedName. With no array found, the table
            // has no rows.
            DataTable dt = null;

            string[] Cols = {
                        "TAN",
"DedName",
"UniqueTDSCerNo",
"DeductedYr",
"TotTDSOnAmtPaid",
"TdsClaimed",
"GrsRcptToTaxDeduct"
            };

            // The table is named TDS3, after the JSON schedule, not TDS26Q.
            dt = GetTableStructure("TDS3", Cols);

            var jTDS2SJson = get_jtoken("$..ScheduleTDS3Dtls.TDS3Details");

            if (jTDS2SJson != null)
            {
                foreach (JObject jtds24 in jTDS2SJson.ToObject<JArray>())
                {
                    var pan = get_jprop_value<string>(jtds24, "PANofTenant");
                    var aad = get_jprop_value<string>(jtds24, "AadhaarofTenant");
                    var name = get_jprop_value<string>(jtds24, "NameOfTenant");
                    var prop53 = get_jprop_value<string>(jtds24, "GrsRcptToTaxDeduct");
                    var prop47 = get_jprop_value<string>(jtds24, "DeductedYr");
                    // TDSDeducted is stored in TotTDSOnAmtPaid and TDSClaimed in TdsClaimed;
                    // UniqueTDSCerNo is never assigned.
                    var prop55 = get_jprop_value<string>(jtds24, "TDSDeducted");
                    var prop58 = get_jprop_value<string>(jtds24, "TDSClaimed");

                    dr = dt.NewRow();

                    dr["TAN"] = pan;
                    dr["DedName"] = name;
                    dr["GrsRcptToTaxDeduct"] = prop53;
                    dr["DeductedYr"] = prop47;
                    dr["TotTDSOnAmtPaid"] = prop55;
                    dr["TdsClaimed"] = prop58;
                    dt.Rows.Add(dr);
                }
            }

            return dt;
        }



        public DataTable GetTCS2023(JObject jITR)
        {
            // Builds the TCS table with one row per ScheduleTCS.TCS entry. Columns ending in FY
            // come from TCSCurrFYDtls and those ending in CY from TCSClaimedThisYearDtls.
            string[] Cols = { "TCSCreditOwner", "PANOfSpouseOrOthrPrsn"
                                , "EmployerOrDeductorOrCollectTAN", "TCSAmtCollOwnHandFY"
                                , "TCSAmtCollSpouseOrOthrHandFY", "TCSAmtCollOwnHandCY", "TCSAmtCollSpouseOrOthrHandCY", "PANOfSpouseOrOthrPrsnCY"
                                , "DeductedYr", "BroughtFwdTDSAmt", "AmtCarriedFwd" };

            DataTable dt = GetTableStructure("TCS", Cols);
            var jTCSJson = get_jtoken("$..ScheduleTCS.TCS");

            if (jTCSJson != null)
            {
                foreach (JObject jtcs in jTCSJson.ToObject<JArray>())
                {
                    dr = dt.NewRow();

                    dr["TCSCreditOwner"] = get_jprop_value<string>(jtcs, "TCSCreditOwner");
                    dr["PANOfSpouseOrOthrPrsn"] = get_jprop_value<string>(jtcs, "PANOfSpouseOrOthrPrsn");
                    dr["EmployerOrDeductorOrCollectTAN"] = get_jprop_value<string>(jtcs, "EmployerOrDeductorOrCollectTAN");

                    // Either nested object may be absent; its columns are then left unassigned
                    // rather than set to zero.
                    if (jtcs.Property("TCSCurrFYDtls") != null)
                    {
                        var jTCSCurrFYDtls = jtcs.Property("TCSCurrFYDtls").Value.ToObject<JObject>();
                        // The nested keys here are singular (TCSAmtCollOwnHand,
                        // TCSAmtCollSpouseOrOthrHand), unlike the plural TCSAmtCollOwnHands read
                        // by GetTCS, so each method matches only its own JSON layout.
                        dr["TCSAmtCollOwnHandFY"] = get_jprop_value<long>(jTCSCurrFYDtls, "TCSAmtCollOwnHand");
                        dr["TCSAmtCollSpouseOrOthrHandFY"] = get_jprop_value<long>(jTCSCurrFYDtls, "TCSAmtCollSpouseOrOthrHand");
                    }

                    if (jtcs.Property("TCSClaimedThisYearDtls") != null)
                    {
                        var jTCSClaimedThisYearDtls = jtcs.Property("TCSClaimedThisYearDtls").Value.ToObject<JObject>();
                        dr["TCSAmtCollOwnHandCY"] = get_jprop_value<long>(jTCSClaimedThisYearDtls, "TCSAmtCollOwnHand");
                        dr["TCSAmtCollSpouseOrOthrHandCY"] = get_jprop_value<long>(jTCSClaimedThisYearDtls, "TCSAmtCollSpouseOrOthrHand");
                        dr["PANOfSpouseOrOthrPrsnCY"] = get_jprop_value<string>(jTCSClaimedThisYearDtls, "PANOfSpouseOrOthrPrsn");
                    }

                    // DeductedYr and both amounts are read as long, so these columns receive
                    // numbers rather than the strings GetTCS stores.
                    dr["DeductedYr"] = get_jprop_value<long>(jtcs, "DeductedYr");
                    dr["BroughtFwdTDSAmt"] = get_jprop_value<long>(jtcs, "BroughtFwdTDSAmt");
                    dr["AmtCarriedFwd"] = get_jprop_value<long>(jtcs, "AmtCarriedFwd");
                    dt.Rows.Add(dr);
                }
            }

            return dt;
        }

        public DataTable GetTCS(Newtonsoft.Json.Linq.JObject jITR)
        {
            // Starts with the generic Col1 to Col10 layout, which FormNo 5, 6 and 7 keep. Other
            // forms replace it with named columns before GetTableStructure runs, so Cols must be
            // final before the table is created.
            var Cols = new string[] { "Col1", "Col2", "Col3", "Col4", "Col5", "Col6", "Col7", "Col8", "Col9", "Col10" };
            Newtonsoft.Json.Linq.JToken jToken = null;

            // FormNo 5, 6 and 7 read ScheduleTCS.TCSDetails. Any other FormNo reads
            // ScheduleTCS.TCS and switches to twelve named columns.
            if (FormNo == 5 || FormNo == 6 || FormNo == 7)
            {
                jToken = get_jtoken("$..ScheduleTCS.TCSDetails");

            }
            else
            {
                jToken = get_jtoken("$..ScheduleTCS.TCS");
                Cols = new string[] { "TAN", "DedName", "AddrDetail", "City", "State", "Pin", "TotalTCS"
                    ,"AmtTCSClaimedThisYear", "DeductedYr", "AmtTaxCollected","SpouseTax","SpousePAN"};

            }

            var dt = GetTableStructure("TCS", Cols);

            if (jToken != null)
            {

                var jarray = jToken.ToObject<JArray>();
                // index tracks the array position so the FormNo 5 to 7 branch can address the same
                // entry with an indexed JSONPath. It starts at -1 and is incremented first, so the
                // first entry is 0.
                var index = -1;
                foreach (JObject jtcs in jarray)
                {
                    index = index + 1;
                    if (FormNo == 5 || FormNo == 6 || FormNo == 7)
                    {

                        // These queries re-read the current entry through the document path
                        // instead of through jtcs. The checks below treat a null or empty result
                        // as an absent value.
                        var AmtTCSClaimedThisYearOwnHands = get_jtoken_value<string>("$..ScheduleTCS.TCSDetails[" + index + "].TCSCurrFYDtls.TCSAmtCollOwnHands");
                        var AmtTCSClaimedThisYearOthrHands = get_jtoken_value<string>("$..ScheduleTCS.TCSDetails[" + index + "].TCSCurrFYDtls.TCSAmtCollOthrHands");

                        var TCSClaimedThisYearOwnHands = get_jtoken_value<string>("$..ScheduleTCS.TCSDetails[" + index + "].TCSClaimedThisYearDtls.TCSAmtCollOwnHands");
                        // The other-hands claimed tax and PAN sit one level deeper, inside
                        // TCSAmtCollOthrHands.
                        var TCSClaimedThisYearOthrHands = get_jtoken_value<string>("$..ScheduleTCS.TCSDetails[" + index + "].TCSClaimedThisYearDtls.TCSAmtCollOthrHands.TaxClaimedTCS");
                        var TCSClaimedThisYearOthrHandsPAN = get_jtoken_value<string>("$..ScheduleTCS.TCSDetails[" + index + "].TCSClaimedThisYearDtls.TCSAmtCollOthrHands.PANOfOthrPrsn");

                        // TCSCreditName decides the Col4 and Col5 layout below; PANofOtherPerson
                        // is used only when it equals "O".
                        var TAN = get_jtoken_value<string>("$..ScheduleTCS.TCSDetails[" + index + "].EmployerOrDeductorOrCollectDetl.TAN");
                        var TCSCreditName = get_jtoken_value<string>("$..ScheduleTCS.TCSDetails[" + index + "].EmployerOrDeductorOrCollectDetl.TCSCreditName");
                        var PANofOtherPerson = get_jtoken_value<string>("$..ScheduleTCS.TCSDetails[" + index + "].EmployerOrDeductorOrCollectDetl.PANofOtherPerson");

                        var deductedYr = get_jtoken_value<string>("$..ScheduleTCS.TCSDetails[" + index + "].DeductedYr");
                        var TaxDeductOrPassOverITD = get_jtoken_value<string>("$..ScheduleTCS.TCSDetails[" + index + "].BroughtFwdTCSAmt");
                        // BroughtFwdTCSAmt reaches Col5 only when the four-character year test
                        // below passes.
                        var CarriedForwardTCS = get_jtoken_value<string>("$..ScheduleTCS.TCSDetails[" + index + "].AmtCarriedFwd");

                        dr = dt.NewRow();

                        // Later blocks overwrite earlier ones, so their order sets the final Col4,
                        // Col5 and Col10: credit owner first, then other-hands PAN, then a
                        // four-character year, then a non-zero carry-forward. Col2, Col3 and Col7
                        // are never set.
                        dr["Col1"] = TAN;
                        //FY
                        if (TCSCreditName == "O")
                        {
                            // TCSCreditName "O" fills both Col4 and Col5 with the claimed
                            // own-hands amount and puts other-hands tax and PAN in Col8 and Col10.
                            // Any other value puts the current-year collected own-hands amount in
                            // Col4.
                            dr["Col4"] = TCSClaimedThisYearOwnHands;
                            dr["Col5"] = TCSClaimedThisYearOwnHands;
                            dr["Col8"] = TCSClaimedThisYearOthrHands;
                            dr["Col10"] = PANofOtherPerson;
                        }
                        else
                        {
                            dr["Col4"] = AmtTCSClaimedThisYearOwnHands;
                            dr["Col5"] = TCSClaimedThisYearOwnHands;
                        }

                        //CY
                        if (!string.IsNullOrEmpty(TCSClaimedThisYearOthrHandsPAN))
                        {
                            // A claimed other-hands PAN replaces any Col10 set above and puts the
                            // other-hands tax in Col9.
                            dr["Col9"] = TCSClaimedThisYearOthrHands;
                            dr["Col10"] = TCSClaimedThisYearOthrHandsPAN;
                        }
                        //prev assyr if FY

                        if (!string.IsNullOrEmpty(deductedYr) && deductedYr.Length == 4)
                        {
                            // Only a four-character DeductedYr counts as a year. Then Col5 becomes
                            // the brought-forward amount and Col6 the year; for example,
                            // DeductedYr "2022" with BroughtFwdTCSAmt "800" gives Col5 "800" and
                            // Col6 "2022".
                            dr["Col4"] = TCSClaimedThisYearOwnHands;
                            dr["Col5"] = TaxDeductOrPassOverITD;
                            dr["Col6"] = deductedYr;
                        }

                        //carry fwd
                        if (!string.IsNullOrEmpty(CarriedForwardTCS) && decimal.Parse(CarriedForwardTCS) != 0)
                        {
                            // A non-zero AmtCarriedFwd wins over every earlier Col4 value.
                            // decimal.Parse throws if the string is not a number, and "0" leaves
                            // Col4 as it was. Example: TCSCreditName "O", DeductedYr "2022" and
                            // AmtCarriedFwd "500" end with Col4 "500".
                            dr["Col4"] = CarriedForwardTCS;
                        }

                        dt.Rows.Add(dr);
                    }
                    else
                    {
                        // This branch collects each value into a local that starts empty, so a
                        // missing key stores an empty string rather than leaving the cell
                        // unassigned.
                        var tan = "";
                        var collecterName = "";
                        var assessmentYr = "";
                        var taxCreditOfCurrentFin = "";
                        var taxDeductOrPassOverITD = "";
                        var taxSpouse = "";
                        var spouseClaimedTax = "";

                        var spousePAN = "";
                        // Property returns null when EmployerOrDeductorOrCollectDetl is missing,
                        // and .Value then throws. This branch therefore requires that object on
                        // every entry; TAN and the name inside it are optional.
                        var jEmpOrDeductor = jtcs.Property("EmployerOrDeductorOrCollectDetl").Value.ToObject<JObject>();
                        if (jEmpOrDeductor.Property("TAN") != null)
                        {
                            tan = jEmpOrDeductor.Property("TAN").Value?.ToString() ?? "";
                        }
                        if (jEmpOrDeductor.Property("EmployerOrDeductorOrCollecterName") != null)
                        {
                            collecterName = jEmpOrDeductor.Property("EmployerOrDeductorOrCollecterName").Value?.ToString() ?? "";
                        }

                        // CollectedYr takes precedence over DeductedYr when both exist; with
                        // neither, the DeductedYr column gets an empty string.
                        if (has_property(jtcs, "CollectedYr"))
                        {
                            assessmentYr = jtcs.Property("CollectedYr").Value?.ToString() ?? "";
                        }
                        else if (has_property(jtcs, "DeductedYr"))
                        {
                            assessmentYr = jtcs.Property("DeductedYr").Value?.ToString() ?? "";
                        }

                        // TotalTCS takes the first non-zero of BroughtFwdTDSAmt, BroughtFwdTCSAmt
                        // and TotalTCS, tested as long and stored as a string. Example:
                        // BroughtFwdTDSAmt 0 and BroughtFwdTCSAmt 1200 give "1200"; all zero or
                        // missing leave it empty.
                        if (has_property(jtcs, "BroughtFwdTDSAmt") && get_jprop_value<long>(jtcs, "BroughtFwdTDSAmt") != 0)
                        {
                            taxDeductOrPassOverITD = get_jprop_value<string>(jtcs, "BroughtFwdTDSAmt");
                        }
                        else if (has_property(jtcs, "BroughtFwdTCSAmt") && get_jprop_value<long>(jtcs, "BroughtFwdTCSAmt") != 0)
                        {
                            taxDeductOrPassOverITD = get_jprop_value<string>(jtcs, "BroughtFwdTCSAmt");
                        }
                        else if (has_property(jtcs, "TotalTCS") && get_jprop_value<long>(jtcs, "TotalTCS") != 0)
                        {
                            taxDeductOrPassOverITD = get_jprop_value<string>(jtcs, "TotalTCS");
                        }


                        // AmtTaxCollected is only a fallback: a TCSCurrFYDtls.TCSAmtCollOwnHands
                        // value read below replaces it.
                        if (has_property(jtcs, "AmtTaxCollected"))
                        {
                            taxCreditOfCurrentFin = jtcs.Property("AmtTaxCollected").Value?.ToString() ?? "";
                        }

                        // AmtTCSClaimedThisYear is likewise replaced by
                        // TCSClaimedThisYearDtls.TCSAmtCollOwnHands when that key exists. The
                        // result is stored in the AmtTCSClaimedThisYear column.
                        if (has_property(jtcs, "AmtTCSClaimedThisYear"))
                        {
                            taxSpouse = jtcs.Property("AmtTCSClaimedThisYear").Value?.ToString() ?? "";
                        }

                        if (has_property(jtcs, "TCSCurrFYDtls"))
                        {
                            var TCSCurrFYDtls = get_jprop_value<JObject>(jtcs, "TCSCurrFYDtls");

                            if (has_property(TCSCurrFYDtls, "TCSAmtCollOwnHands"))
                            {
                                taxCreditOfCurrentFin = TCSCurrFYDtls.Property("TCSAmtCollOwnHands").Value?.ToString() ?? "";
                            }
                        }


                        if (has_property(jtcs, "TCSClaimedThisYearDtls"))
                        {
                            var TCSClaimedThisYearDtls = get_jprop_value<JObject>(jtcs, "TCSClaimedThisYearDtls");


                            if (has_property(TCSClaimedThisYearDtls, "TCSAmtCollOwnHands"))
                            {
                                taxSpouse = TCSClaimedThisYearDtls.Property("TCSAmtCollOwnHands").Value?.ToString() ?? "";
                            }

                            if (has_property(TCSClaimedThisYearDtls, "TCSAmtCollOthrHands"))
                            {
                                // SpouseTax and SpousePAN come only from this nested object, so
                                // entries without it store empty strings.
                                var TCSAmtCollOthrHands = get_jprop_value<JObject>(TCSClaimedThisYearDtls, "TCSAmtCollOthrHands");

                                // Property(...) returns null when TaxClaimedTCS or PANOfOthrPrsn
                                // is missing, and the value then defaults to empty.
                                spouseClaimedTax = TCSAmtCollOthrHands.Property("TaxClaimedTCS")?.Value?.ToString() ?? "";
                                spousePAN = TCSAmtCollOthrHands.Property("PANOfOthrPrsn")?.Value?.ToString() ?? "";
                            }
                        }


                        dr = dt.NewRow();

                        // AddrDetail, City, State and Pin are not filled by this branch.
                        dr["TAN"] = tan;
                        dr["DedName"] = collecterName;
                        dr["TotalTCS"] = taxDeductOrPassOverITD;
                        dr["DeductedYr"] = assessmentYr;
                        dr["AmtTCSClaimedThisYear"] = taxSpouse;
                        dr["AmtTaxCollected"] = taxCreditOfCurrentFin;
                        dr["SpouseTax"] = spouseClaimedTax;
                        dr["SpousePAN"] = spousePAN;
                        dt.Rows.Add(dr);
                    }
                }
            }

            return dt;
        }

        public DataTable GetTrp(JObject jITR)
        {
            // Builds the TRP table with at most one row, taken from the TaxReturnPreparer object
            // found anywhere in the document. When none is found, the table is returned with no
            // rows.
            DataTable dt = null;

            string[] Cols = {"TRPID" ,

"TRPNAME" ,

"REIMPAmt"};

            dt = GetTableStructure("TRP", Cols);

            var jTrppartJson = get_jtoken("$..TaxReturnPreparer");

            if (jTrppartJson != null)
            {
                // The direct cast throws InvalidCastException if the matched token is an array or
                // a plain value rather than an object.
                var jnTRP = (JObject)jTrppartJson;
                var IDNO = get_jprop_value<string>(jnTRP, "IdentificationNoOfTRP");
                var NAME = get_jprop_value<string>(jnTRP, "NameOfTRP");
                var REIMBAmt = get_jprop_value<string>(jnTRP, "ReImbFrmGov");

                dr = dt.NewRow();

                dr["TRPID"] = IDNO;

                dr["TRPNAME"] = NAME;

                dr["REIMPAmt"] = REIMBAmt;

                dt.Rows.Add(dr);
            }

            return dt;
        }

        public DataTable GetCT23(JObject jITR3)
        {
            // Always returns exactly one row, even when no path matches. It copies income and tax
            // totals from PartB-TI, PartB_TTI, ScheduleS, ScheduleHP and ScheduleTR1.
            var dt = GetTableStructure("CT", new string[] { "IncomeFromSal"
                                , "TotalIncomeOfHP", "CurrentYearLoss", "BroughtFwdLossesSetoff", "GrossTotIncome", "DeductionsUnderScheduleVIA", "TotalIncome", "NetAgricultureIncome", "AggregateIncome", "LSCuYrCFwd", "NoSpecBus", "SpecBus", "SpecifiedBus", "TotProfBus", "TotalCapGains", "ShortTermUs111A", "ShortTermOther", "TotalShortTerm", "LongTermIndexation", "LongTermWOIndexation", "TotalLongTerm", "IncomeOthSrc", "FromOwnRaceHorse", "TaxAtNormalRates", "TaxAtSpecialRates", "RebateOnAgriInc", "RebateUs88E", "Surcharge", "EducationCess", "GrossTaxLiability", "Section89", "Section90", "Section91", "NetTaxLiability", "IntrstPayUs234A", "IntrstPayUs234B", "IntrstPayUs234C", "TotTaxPlusIntrstPay", "AdvanceTax", "TDS", "TCS", "SelfAssessmentTax", "BalTaxPayable", "RefundDue", "RentOfEarlierYrSec25AandAA", "RentArearsSec25BAfter30pcDeduct", "TotalIncomeChargeableUnHP", "SpIncome", "LotteryInc", "TotalTaxPaidOutsideIndia", "TaxPaidOutsideIndiaDTAA", "TaxPaidOutsideIndiaNotDTAA", "TotalIncomeOutIndia", "TotalIncomeOutIndiaDTAA", "TotalIncomeOutIndiaWoDTAA", "Rebate87A", "CT35ACAL", "DeductionsUnder10Aor10AA", "IntrstPayUs234F", "EntertainmntalwncUs16ii", "ProfessionalTaxUs16iii" });

            dr = dt.NewRow();
            // PartB-TI keys use a hyphen, while the PartB_TTI keys further down use an underscore.
            // Each path must match the JSON key exactly, or that cell gets whatever
            // get_jtoken_value returns for no match.
            dr["IncomeFromSal"] = get_jtoken_value("$..PartB-TI.Salaries");
            dr["TotalIncomeOfHP"] = get_jtoken_value("$..PartB-TI.IncomeFromHP");
            dr["CurrentYearLoss"] = get_jtoken_value("$..PartB-TI.CurrentYearLoss");
            dr["BroughtFwdLossesSetoff"] = get_jtoken_value("$..PartB-TI.BroughtFwdLossesSetoff");
            dr["GrossTotIncome"] = get_jtoken_value("$..PartB-TI.GrossTotalIncome");
            dr["DeductionsUnderScheduleVIA"] = get_jtoken_value("$..PartB-TI.DeductionsUnderScheduleVIA");
            dr["TotalIncome"] = get_jtoken_value("$..PartB-TI.TotalIncome");
            dr["NetAgricultureIncome"] = get_jtoken_value("$..PartB-TI.NetAgricultureIncomeOrOtherIncomeForRate");
            dr["AggregateIncome"] = get_jtoken_value("$..PartB-TI.AggregateIncome");
            dr["LSCuYrCFwd"] = get_jtoken_value("$..PartB-TI.LossesOfCurrentYearCarriedFwd");
            dr["DeductionsUnder10Aor10AA"] = get_jtoken_value("$..PartB-TI.DeductionsUnder10Aor10AA");
            dr["EntertainmntalwncUs16ii"] = get_jtoken_value("$..ScheduleS.EntertainmntalwncUs16ii");
            dr["ProfessionalTaxUs16iii"] = get_jtoken_value("$..ScheduleS.ProfessionalTaxUs16iii");

            dr["NoSpecBus"] = get_jtoken_value("$..PartB-TI.ProfBusGain.ProfGainNoSpecBus");
            dr["SpecBus"] = get_jtoken_value("$..PartB-TI.ProfBusGain.ProfGainSpecBus");
            dr["SpecifiedBus"] = get_jtoken_value("$..PartB-TI.ProfBusGain.ProfGainSpecifiedBus");
            dr["TotProfBus"] = get_jtoken_value("$..PartB-TI.ProfBusGain.TotProfBusGain");
            dr["TotalCapGains"] = get_jtoken_value("$..PartB-TI.CapGain.TotalCapGains");
            // Several columns read differently named keys: ShortTermUs111A from ShortTerm15Per,
            // LongTermIndexation from LongTerm20Per and LongTermWOIndexation from LongTerm10Per.
            dr["ShortTermUs111A"] = get_jtoken_value("$..PartB-TI.ShortTerm.ShortTerm15Per");
            dr["ShortTermOther"] = get_jtoken_value("$..PartB-TI.ShortTerm.ShortTermAppRate");
            dr["TotalShortTerm"] = get_jtoken_value("$..PartB-TI.ShortTerm.TotalShortTerm");
            dr["LongTermIndexation"] = get_jtoken_value("$..PartB-TI.LongTerm.LongTerm20Per");
            dr["LongTermWOIndexation"] = get_jtoken_value("$..PartB-TI.LongTerm.LongTerm10Per");
            dr["TotalLongTerm"] = get_jtoken_value("$..PartB-TI.LongTerm.TotalLongTerm");
            dr["IncomeOthSrc"] = get_jtoken_value("$..PartB-TI.IncFromOS.OtherSrcThanOwnRaceHorse");
            dr["FromOwnRaceHorse"] = get_jtoken_value("$..PartB-TI.IncFromOS.FromOwnRaceHorse");

            dr["LotteryInc"] = get_jtoken_value("$..PartB-TI.IncFromOS.IncChargblSplRate");
            dr["TaxAtNormalRates"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxPayableOnTI.TaxAtNormalRatesOnAggrInc");
            dr["TaxAtSpecialRates"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxPayableOnTI.TaxAtSpecialRates");
            dr["RebateOnAgriInc"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxPayableOnTI.RebateOnAgriInc");
            dr["Rebate87A"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.Rebate87A");
            // Surcharge reads SurchargeOnAboveCrore, and IntrstPayUs234F further down reads
            // LateFilingFee234F.
            dr["Surcharge"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.SurchargeOnAboveCrore");
            dr["EducationCess"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.EducationCess");
            dr["GrossTaxLiability"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.GrossTaxLiability");
            dr["Section89"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxRelief.Section89");
            dr["Section90"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxRelief.Section90");
            dr["Section91"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.TaxRelief.Section91");
            dr["NetTaxLiability"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.NetTaxLiability");
            dr["IntrstPayUs234A"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.IntrstPay.IntrstPayUs234A");
            dr["IntrstPayUs234B"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.IntrstPay.IntrstPayUs234B");
            dr["IntrstPayUs234C"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.IntrstPay.IntrstPayUs234C");
            dr["IntrstPayUs234F"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.IntrstPay.LateFilingFee234F");
            dr["TotTaxPlusIntrstPay"] = get_jtoken_value("$..PartB_TTI.ComputationOfTaxLiability.AggregateTaxInterestLiability");
            dr["AdvanceTax"] = get_jtoken_value("$..PartB_TTI.TaxPaid.TaxesPaid.AdvanceTax");
            dr["TDS"] = get_jtoken_value("$..PartB_TTI.TaxPaid.TaxesPaid.TDS");
            dr["TCS"] = get_jtoken_value("$..PartB_TTI.TaxPaid.TaxesPaid.TCS");
            dr["SelfAssessmentTax"] = get_jtoken_value("$..PartB_TTI.TaxPaid.TaxesPaid.SelfAssessmentTax");
            dr["BalTaxPayable"] = get_jtoken_value("$..PartB_TTI.TaxPaid.BalTaxPayable");
            dr["RefundDue"] = get_jtoken_value("$..PartB_TTI.Refund.RefundDue");

            dr["RentOfEarlierYrSec25AandAA"] = get_jtoken_value("$..ScheduleHP.RentOfEarlierYrSec25AandAA");
            dr["RentArearsSec25BAfter30pcDeduct"] = get_jtoken_value("$..ScheduleHP.RentArearsSec25BAfter30pcDeduct");
            dr["TotalIncomeChargeableUnHP"] = get_jtoken_value("$..ScheduleHP.TotalIncomeChargeableUnHP");
            dr["TotalTaxPaidOutsideIndia"] = get_jtoken_value("$..ScheduleTR1.TotalTaxPaidOutsideIndia");
            dr["TaxPaidOutsideIndiaDTAA"] = get_jtoken_value("$..ScheduleTR1.TaxPaidOutsideIndiaDTAA");
            dr["TaxPaidOutsideIndiaNotDTAA"] = get_jtoken_value("$..ScheduleTR1.TaxPaidOutsideIndiaNotDTAA");

            // TotalIncomeOutIndia, TotalIncomeOutIndiaDTAA, TotalIncomeOutIndiaWoDTAA and CT35ACAL
            // are in the column set but are not assigned in this method.
            dr["SpIncome"] = get_jtoken_value("$..PartB-TI.IncChargeTaxSplRate111A112");

            dt.Rows.Add(dr);
            // AcceptChanges sets the row state to Unchanged, so code that looks for Added rows,
            // such as GetChanges or a DataAdapter update, will not see this row.
            dt.AcceptChanges();
            return dt;

        }


        public DataTable GetAdress23(JObject jITR)
        {

            string[] Col = {"ResidenceNo", "ResidenceName", "RoadOrStreet", "LocalityOrArea", "City", "State", "Pin",
                "Mobile","EMail","StdCode","Phone","CountryCode"};
            // Builds a one-row Address table from the Address object under PartA_GEN1. It takes
            // PersonalInfo when present and OrgFirmInfo otherwise.
            DataTable dt = GetTableStructure("Address", Col);
            // If neither section exists, k stays null and each concatenated path becomes
            // "$..PartA_GEN1..Address...", a recursive search below PartA_GEN1.
            string k = null;
            if (get_jtoken("$..PartA_GEN1.PersonalInfo") != null)
            {
                k = "PersonalInfo";
            }
            else if (get_jtoken("$..PartA_GEN1.OrgFirmInfo") != null)
            {
                k = "OrgFirmInfo";
            }

            dr = dt.NewRow();

            dr["ResidenceNo"] = get_jtoken_value("$..PartA_GEN1." + k + ".Address.ResidenceNo");
            dr["ResidenceName"] = get_jtoken_value("$..PartA_GEN1." + k + ".Address.ResidenceName");
            dr["RoadOrStreet"] = get_jtoken_value("$..PartA_GEN1." + k + ".Address.RoadOrStreet");
            dr["LocalityOrArea"] = get_jtoken_value("$..PartA_GEN1." + k + ".Address.LocalityOrArea");

            // City takes CityOrTownOrDistrict and State takes StateCode, while the STD code and
            // phone number below come from a nested Phone object.
            dr["City"] = get_jtoken_value("$..PartA_GEN1." + k + ".Address.CityOrTownOrDistrict");
            dr["State"] = get_jtoken_value("$..PartA_GEN1." + k + ".Address.StateCode");
            dr["CountryCode"] = get_jtoken_value("$..PartA_GEN1." + k + ".Address.CountryCode");
            dr["Pin"] = get_jtoken_value("$..PartA_GEN1." + k + ".Address.PinCode");
            dr["Mobile"] = get_jtoken_value("$..PartA_GEN1." + k + ".Address.MobileNo");
            dr["EMail"] = get_jtoken_value("$..PartA_GEN1." + k + ".Address.EmailAddress");

            dr["StdCode"] = get_jtoken_value("$..PartA_GEN1." + k + ".Address.Phone.STDcode");
            dr["Phone"] = get_jtoken_value("$..PartA_GEN1." + k + ".Address.Phone.PhoneNo");

            dt.Rows.Add(dr);
            // As in GetCT23, the row is left in the Unchanged state.
            dt.AcceptChanges();
            return dt;
        }


        //NT
        public DataTable GetNT(JObject jITR)
        {
            // Builds a one-row NT table from PartA_GEN1.FilingStatus, with Place from Verification
            // and Date from CreationInfo.JSONCreationDate.
            DataTable dt = null;

            string[] Cols = {"ReturnFileSec","AckNoOriginalReturn","NoticeNo","NoticeDate","ReturnType","ReceiptNo","OrigRetFiledDate", "TaxStatus", "Place","Date"};

            dt = GetTableStructure("NT", Cols);
            dr = dt.NewRow();

            dr["ReturnFileSec"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.ReturnFileSec");
            dr["AckNoOriginalReturn"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.AckNoOriginalReturn");
            dr["NoticeNo"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.NoticeNo");
            // NoticeDate is preferred and NoticeDateUnderSec is the fallback; with neither
            // present, the NoticeDate cell is left unassigned.
            if (has_jtoken("$..PartA_GEN1.FilingStatus.NoticeDate"))
            {
                dr["NoticeDate"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.NoticeDate");
            }
            else if (has_jtoken("$..PartA_GEN1.FilingStatus.NoticeDateUnderSec"))
            {
                dr["NoticeDate"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.NoticeDateUnderSec");
            }



            dr["ReturnType"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.ReturnType");
            dr["ReceiptNo"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.ReceiptNo");
            dr["OrigRetFiledDate"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.OrigRetFiledDate");

            dr["TaxStatus"] = get_jtoken_value("$..PartA_GEN1.FilingStatus.TaxStatus");
            dr["Place"] = get_jtoken_value("$..Verification.Place");
            dr["Date"] = get_jtoken_value("$..CreationInfo.JSONCreationDate");

            dt.Rows.Add(dr);
            dt.AcceptChanges();
            return dt;
        }

        //Bank Details
        public DataTable GetBank(JObject jITR)
        {
            // Builds one Bank row per AddtnlBankDetails entry. Only BankAccountNumber and IFSCCode
            // are filled; EcsRequired, MICRCode and BankAccountType stay unassigned.
            DataTable dt = null;
            string[] Cols = {"BankAccountNumber"
, "EcsRequired"
, "MICRCode"
, "BankAccountType","IFSCCode"};
            dt = GetTableStructure("Bank", Cols);

            Newtonsoft.Json.Linq.JToken jToken = null;
            // FormNo 5 and 6 look under PartB_TTI.Refund; other forms accept a Refund object at
            // any depth.
            if (FormNo == 5 || FormNo == 6)
            {
                jToken = get_jtoken("$..PartB_TTI.Refund.BankAccountDtls.AddtnlBankDetails");
            }
            else
            {
                jToken = get_jtoken("$..Refund.BankAccountDtls.AddtnlBankDetails");
            }

            if (jToken != null)
            {
                foreach (JObject jbank in jToken.ToObject<JArray>())
                {
                    var AcNo = get_jprop_value<string>(jbank, "BankAccountNo");
                    var IFSCCode = get_jprop_value<string>(jbank, "IFSCCode");

                    dr = dt.NewRow();

                    dr["BankAccountNumber"] = AcNo;
                    dr["IFSCCode"] = IFSCCode;

                    dt.Rows.Add(dr);
                }
            }
            // Unlike GetCT23, GetAdress23 and GetNT, this table is returned without AcceptChanges,
            // so its rows keep the Added state.
            return dt;
        }
    }
}
