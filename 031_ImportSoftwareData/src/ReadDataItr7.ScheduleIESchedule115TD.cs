/*
 * Copies the Schedule IE parts and the Schedule 115TD section of a parsed return into flat
 * DataTables held as fields of the partial ReadDataItr7 class. Each method first sets the shared
 * colset field to a column list and passes it to ClsCommon.GetTableStructure, so each target table
 * is rebuilt on every call and exists, possibly empty, even when the source lacks that section.
 * Values are then copied by column name into new rows, one per source row for the repeating parts.
 * Schedule 115TD can come from a DataSet or from a JSON object, and both overloads fill the same
 * two fields, Schedule115TD and DepositofTaxAccInc.
 */
#pragma warning disable 1591

namespace ImportSoftwareData
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization.Json;
    using Newtonsoft.Json.Linq;
    using Excel;
    using ICSharpCode.SharpZipLib.GZip;
    using ICSharpCode.SharpZipLib.Tar;
    using ImportSoftwareData;    

    public partial class ReadDataItr7 : ReadDataItr
    {
        /// <summary>
        /// Fills ScheduleIE1 to ScheduleIE4 from the source tables ScheduleIE_I, ScheduleIE_II,
        /// ScheduleIEIIIDtls and ScheduleIEIVDtls in turn. Each block is independent, so a missing
        /// source table leaves only its own target empty and does not stop the later blocks.
        /// </summary>
        private void GetScheduleIE(DataSet Ds)
        {
            // colset is a field reused by every block, so it must be reassigned before each
            // GetTableStructure call. The array passed decides which columns the target table
            // gets, and every dr[...] assignment below must use one of these names.
            colset = new string[] { 
                 "TotRcptVoluntaryContr" 
                ,"AppIncTwrdsObjInstn" 
                ,"AccmltnOfInc" 
                };
            // The table is replaced before the source is checked, so an earlier ScheduleIE1 from a
            // previous call is discarded even when the DataSet has no ScheduleIE_I table.
            ScheduleIE1 = ClsCommon.GetTableStructure("ScheduleIE1", colset);
            // DataTableCollection returns null for an unknown table name, so the Contains test
            // must come first. The row count test keeps an empty source from producing a blank
            // row.
            if (Ds.Tables.Contains("ScheduleIE_I") && Ds.Tables["ScheduleIE_I"].Rows.Count > 0)
            {
                DataRow dr = ScheduleIE1.NewRow();
                dr["TotRcptVoluntaryContr"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIE_I"], 0, "TotRcptVoluntaryContr");
                dr["AppIncTwrdsObjInstn"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIE_I"], 0, "AppIncTwrdsObjInstn");
                dr["AccmltnOfInc"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIE_I"], 0, "AccmltnOfInc");
                ScheduleIE1.Rows.Add(dr);
                // AcceptChanges marks the added row as Unchanged, so later change tracking on this
                // table does not report it as newly added.
                ScheduleIE1.AcceptChanges();
            }


            colset = new string[] { 
                 "TotRcptVoluntaryContr" 
                ,"AppIncTwrdsObjInstn" 
                ,"AccmltnOfInc" 
                ,"AnyIncomeTaxable" 
                ,"IncomeFromHP" 
                ,"IncomeFromBP" 
                ,"IncomeFromCG" 
                ,"IncomeFromOS" 
                };
            ScheduleIE2 = ClsCommon.GetTableStructure("ScheduleIE2", colset);
            if (Ds.Tables.Contains("ScheduleIE_II") && Ds.Tables["ScheduleIE_II"].Rows.Count > 0)
            {
                DataRow dr = ScheduleIE2.NewRow();
                dr["TotRcptVoluntaryContr"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIE_II"], 0, "TotRcptVoluntaryContr");
                dr["AppIncTwrdsObjInstn"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIE_II"], 0, "AppIncTwrdsObjInstn");
                dr["AccmltnOfInc"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIE_II"], 0, "AccmltnOfInc");
                dr["AnyIncomeTaxable"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIE_II"], 0, "AnyIncomeTaxable");
                dr["IncomeFromHP"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIE_II"], 0, "IncomeFromHP");
                dr["IncomeFromBP"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIE_II"], 0, "IncomeFromBP");
                dr["IncomeFromCG"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIE_II"], 0, "IncomeFromCG");
                dr["IncomeFromOS"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIE_II"], 0, "IncomeFromOS");
                ScheduleIE2.Rows.Add(dr);
                ScheduleIE2.AcceptChanges();
            }

            colset = new string[] { 
                 "ObjectiveOfInstitution" 
                ,"FlatDoorBlockNumber" 
                ,"PremisesBuildingName" 
                ,"RoadStreetPostOffice" 
                ,"AreaLocality" 
                ,"TownCityDistrict" 
                ,"StateCode" 
                ,"PinCode" 
                ,"TotRcptVoluntaryContr" 
                ,"GovtGrants" 
                ,"AmountAppliedObj" 
                ,"BalanceAccumulated" 
                };
            ScheduleIE3 = ClsCommon.GetTableStructure("ScheduleIE3", colset);
            // If ScheduleIEIIIDtls is missing or empty, ScheduleIE3 stays as a table with these
            // columns and no rows.
            if (Ds.Tables.Contains("ScheduleIEIIIDtls") && Ds.Tables["ScheduleIEIIIDtls"].Rows.Count > 0)
            {
                // Rows are copied in source order with the same index i, so output row n matches
                // source row n. For example, a source with three rows gives three rows here.
                for (int i = 0; i < Ds.Tables["ScheduleIEIIIDtls"].Rows.Count; i++)
                {
                    DataRow dr = ScheduleIE3.NewRow();
                    // Only the exact code "EDU" becomes "Educational". Every other value,
                    // including an empty string or any other code, is written as "Medical". For
                    // example, "EDU" gives "Educational", while "edu" or "MED" gives "Medical".
                    if (ClsCommon.GetColValue(Ds.Tables["ScheduleIEIIIDtls"], i, "ObjectiveOfInstitution") == "EDU") { dr["ObjectiveOfInstitution"] = "Educational"; } else { dr["ObjectiveOfInstitution"] = "Medical"; }
                    dr["FlatDoorBlockNumber"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIIIDtls"], i, "FlatDoorBlockNumber");
                    dr["PremisesBuildingName"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIIIDtls"], i, "PremisesBuildingName");
                    dr["RoadStreetPostOffice"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIIIDtls"], i, "RoadStreetPostOffice");
                    dr["AreaLocality"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIIIDtls"], i, "AreaLocality");
                    dr["TownCityDistrict"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIIIDtls"], i, "TownCityDistrict");
                    dr["StateCode"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIIIDtls"], i, "StateCode");
                    dr["PinCode"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIIIDtls"], i, "PinCode");
                    dr["TotRcptVoluntaryContr"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIIIDtls"], i, "TotRcptVoluntaryContr");
                    dr["GovtGrants"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIIIDtls"], i, "GovtGrants");
                    dr["AmountAppliedObj"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIIIDtls"], i, "AmountAppliedObj");
                    dr["BalanceAccumulated"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIIIDtls"], i, "BalanceAccumulated");
                    ScheduleIE3.Rows.Add(dr);
                    // AcceptChanges runs inside the loop, so after each pass every row added so
                    // far is in the Unchanged state.
                    ScheduleIE3.AcceptChanges();
                }
            }

            // Part IV has the same address columns as Part III, but GrossAnnualReceipts replaces
            // the voluntary contribution and government grant columns.
            colset = new string[] { 
                 "ObjectiveOfInstitution" 
                ,"FlatDoorBlockNumber" 
                ,"PremisesBuildingName" 
                ,"RoadStreetPostOffice" 
                ,"AreaLocality" 
                ,"TownCityDistrict" 
                ,"StateCode" 
                ,"PinCode" 
                ,"GrossAnnualReceipts"
                ,"AmountAppliedObj" 
                ,"BalanceAccumulated" 
                };
            ScheduleIE4 = ClsCommon.GetTableStructure("ScheduleIE4", colset);
            if (Ds.Tables.Contains("ScheduleIEIVDtls") && Ds.Tables["ScheduleIEIVDtls"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["ScheduleIEIVDtls"].Rows.Count; i++)
                {
                    DataRow dr = ScheduleIE4.NewRow();
                    // The same two-way mapping as Part III: "EDU" becomes "Educational", and any
                    // other value becomes "Medical".
                    if (ClsCommon.GetColValue(Ds.Tables["ScheduleIEIVDtls"], i, "ObjectiveOfInstitution") == "EDU") { dr["ObjectiveOfInstitution"] = "Educational"; } else { dr["ObjectiveOfInstitution"] = "Medical"; }
                    dr["FlatDoorBlockNumber"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIVDtls"], i, "FlatDoorBlockNumber");
                    dr["PremisesBuildingName"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIVDtls"], i, "PremisesBuildingName");
                    dr["RoadStreetPostOffice"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIVDtls"], i, "RoadStreetPostOffice");
                    dr["AreaLocality"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIVDtls"], i, "AreaLocality");
                    dr["TownCityDistrict"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIVDtls"], i, "TownCityDistrict");
                    dr["StateCode"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIVDtls"], i, "StateCode");
                    dr["PinCode"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIVDtls"], i, "PinCode");
                    dr["GrossAnnualReceipts"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIVDtls"], i, "GrossAnnualReceipts");
                    dr["AmountAppliedObj"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIVDtls"], i, "AmountAppliedObj");
                    dr["BalanceAccumulated"] = ClsCommon.GetColValue(Ds.Tables["ScheduleIEIVDtls"], i, "BalanceAccumulated");
                    ScheduleIE4.Rows.Add(dr);
                    ScheduleIE4.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Reads Schedule 115TD from the JSON form of the return. It gives at most one
        /// Schedule115TD row, plus one deposit row for each entry in the DepositofTaxAccIncDtls
        /// array.
        /// </summary>
        private void GetSchedule115TD(JObject jITR)
        {
            colset = new string[] { 
                "FMVTotTrustInst" 
                ,"LessTotLiaTrustInst" 
                ,"NetValAsst" 
                ,"FMVAsstAcqrdRfrdSec101" 
                ,"FMVAsstAcqPeriodFromDateCrtn" 
                ,"FMVAsstTrnfsrdSec115TD2" 
                ,"FMVTotal" 
                ,"LiabilityRespectofAsset4Above" 
                ,"AccretedIncomeSection115TD" 
                ,"AddIncPay115TDMarginalRate" 
                ,"InterestPayable115TE" 
                ,"AddIncIntstPayb" 
                ,"TaxIntstPaid" 
                ,"NetPaybleRefble" 
                };
            // Both target tables are built before the JSON lookup, so an early return still leaves
            // them defined with their columns and no rows.
            Schedule115TD = ClsCommon.GetTableStructure("Schedule115TD", colset);


            colset = new string[] { 
                 "DateDep" 
                ,"NameBankBranch" 
                ,"BSRCode" 
                ,"SrlNoOfChaln" 
                ,"Amount" 
                };
            // The table is named DepositofTaxAccIncDtls after the JSON array it is filled from,
            // even though the field is DepositofTaxAccInc.
            DepositofTaxAccInc = ClsCommon.GetTableStructure("DepositofTaxAccIncDtls", colset);

            // In JSONPath, "$.." is a recursive descent, so the path selects a Schedule115TD
            // property at any depth rather than only at the root.
            var OBJ = get_jtoken("$..Schedule115TD");
            // A null result means no Schedule115TD section was found. The method then stops with
            // both tables empty.
            if (OBJ == null)
                return;

            var schedule115TD = OBJ.ToObject<JObject>();

            DataRow dr;
            // Only one row is written, because the section is read as a single object, not an
            // array.
            dr = Schedule115TD.NewRow();
            dr["FMVTotTrustInst"] = get_jprop_value<string>(schedule115TD, "FMVTotTrustInst");
            dr["LessTotLiaTrustInst"] = get_jprop_value<string>(schedule115TD, "LessTotLiaTrustInst");
            dr["NetValAsst"] = get_jprop_value<string>(schedule115TD, "NetValAsst");
            dr["FMVAsstAcqrdRfrdSec101"] = get_jprop_value<string>(schedule115TD, "FMVAsstAcqrdRfrdSec101");
            dr["FMVAsstAcqPeriodFromDateCrtn"] = get_jprop_value<string>(schedule115TD, "FMVAsstAcqPeriodFromDateCrtn");
            dr["FMVAsstTrnfsrdSec115TD2"] = get_jprop_value<string>(schedule115TD, "FMVAsstTrnfsrdSec115TD2");
            dr["FMVTotal"] = get_jprop_value<string>(schedule115TD, "FMVTotal");
            dr["LiabilityRespectofAsset4Above"] = get_jprop_value<string>(schedule115TD, "LiabilityRespectofAsset4Above");
            dr["AccretedIncomeSection115TD"] = get_jprop_value<string>(schedule115TD, "AccretedIncomeSection115TD");
            dr["AddIncPay115TDMarginalRate"] = get_jprop_value<string>(schedule115TD, "AddIncPay115TDMarginalRate");
            dr["InterestPayable115TE"] = get_jprop_value<string>(schedule115TD, "InterestPayable115TE");
            dr["AddIncIntstPayb"] = get_jprop_value<string>(schedule115TD, "AddIncIntstPayb");
            dr["TaxIntstPaid"] = get_jprop_value<string>(schedule115TD, "TaxIntstPaid");
            dr["NetPaybleRefble"] = get_jprop_value<string>(schedule115TD, "NetPaybleRefble");

            // No AcceptChanges is called on this path, so the row keeps the Added state, unlike
            // the rows from the DataSet overload.
            Schedule115TD.Rows.Add(dr);


            // The deposits sit two levels down, at DepositofTaxAccInc.DepositofTaxAccIncDtls. Each
            // level is tested with has_property before Property(...) is read, so a missing level
            // just skips the deposits.
            if (has_property(schedule115TD, "DepositofTaxAccInc"))
            {
                var depTax = schedule115TD.Property("DepositofTaxAccInc").Value.ToObject<JObject>();
                if (has_property(depTax, "DepositofTaxAccIncDtls"))
                {
                    // The details value is converted to a JArray, so it must be a JSON array here.
                    var depDtls = depTax.Property("DepositofTaxAccIncDtls").Value.ToObject<JArray>();
                    // The foreach casts each array element to JObject, so every entry has to be a
                    // JSON object for the loop to run through.
                    foreach (JObject tr in depDtls)
                    {
                        dr = DepositofTaxAccInc.NewRow();
                        dr["DateDep"] = get_jprop_value<string>(tr, "DateDep");
                        dr["NameBankBranch"] = get_jprop_value<string>(tr, "NameBankBranch");
                        dr["BSRCode"] = get_jprop_value<string>(tr, "BSRCode");
                        dr["SrlNoOfChaln"] = get_jprop_value<string>(tr, "SrlNoOfChaln");
                        // Amount is read as decimal, while every other column on this path is read
                        // as string.
                        dr["Amount"] = get_jprop_value<decimal>(tr, "Amount");
                        DepositofTaxAccInc.Rows.Add(dr);
                    }
                }
            }

        }

        /// <summary>
        /// The DataSet overload of the same section. Unlike the JSON overload, it copies every row
        /// of the source Schedule115TD table, not just one.
        /// </summary>
        private void GetSchedule115TD(DataSet Ds)
        {
            colset = new string[] { 
                "FMVTotTrustInst" 
                ,"LessTotLiaTrustInst" 
                ,"NetValAsst" 
                ,"FMVAsstAcqrdRfrdSec101" 
                ,"FMVAsstAcqPeriodFromDateCrtn" 
                ,"FMVAsstTrnfsrdSec115TD2" 
                ,"FMVTotal" 
                ,"LiabilityRespectofAsset4Above" 
                ,"AccretedIncomeSection115TD" 
                ,"AddIncPay115TDMarginalRate" 
                ,"InterestPayable115TE" 
                ,"AddIncIntstPayb" 
                ,"TaxIntstPaid" 
                ,"NetPaybleRefble" 
                };
            // The source and target tables are both named Schedule115TD, but they are separate
            // tables: the target is a fresh structure, and the source is read from Ds.
            Schedule115TD = ClsCommon.GetTableStructure("Schedule115TD", colset);

            // If the source table is missing or empty, the target keeps its columns and has no
            // rows, just as the JSON overload does when it returns early.
            if (Ds.Tables.Contains("Schedule115TD") && Ds.Tables["Schedule115TD"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["Schedule115TD"].Rows.Count; i++)
                {
                    DataRow dr = Schedule115TD.NewRow();
                    dr["FMVTotTrustInst"] = ClsCommon.GetColValue(Ds.Tables["Schedule115TD"], i, "FMVTotTrustInst");
                    dr["LessTotLiaTrustInst"] = ClsCommon.GetColValue(Ds.Tables["Schedule115TD"], i, "LessTotLiaTrustInst");
                    dr["NetValAsst"] = ClsCommon.GetColValue(Ds.Tables["Schedule115TD"], i, "NetValAsst");
                    dr["FMVAsstAcqrdRfrdSec101"] = ClsCommon.GetColValue(Ds.Tables["Schedule115TD"], i, "FMVAsstAcqrdRfrdSec101");
                    dr["FMVAsstAcqPeriodFromDateCrtn"] = ClsCommon.GetColValue(Ds.Tables["Schedule115TD"], i, "FMVAsstAcqPeriodFromDateCrtn");
                    dr["FMVAsstTrnfsrdSec115TD2"] = ClsCommon.GetColValue(Ds.Tables["Schedule115TD"], i, "FMVAsstTrnfsrdSec115TD2");
                    dr["FMVTotal"] = ClsCommon.GetColValue(Ds.Tables["Schedule115TD"], i, "FMVTotal");
                    dr["LiabilityRespectofAsset4Above"] = ClsCommon.GetColValue(Ds.Tables["Schedule115TD"], i, "LiabilityRespectofAsset4Above");
                    dr["AccretedIncomeSection115TD"] = ClsCommon.GetColValue(Ds.Tables["Schedule115TD"], i, "AccretedIncomeSection115TD");
                    dr["AddIncPay115TDMarginalRate"] = ClsCommon.GetColValue(Ds.Tables["Schedule115TD"], i, "AddIncPay115TDMarginalRate");
                    dr["InterestPayable115TE"] = ClsCommon.GetColValue(Ds.Tables["Schedule115TD"], i, "InterestPayable115TE");
                    dr["AddIncIntstPayb"] = ClsCommon.GetColValue(Ds.Tables["Schedule115TD"], i, "AddIncIntstPayb");
                    dr["TaxIntstPaid"] = ClsCommon.GetColValue(Ds.Tables["Schedule115TD"], i, "TaxIntstPaid");
                    dr["NetPaybleRefble"] = ClsCommon.GetColValue(Ds.Tables["Schedule115TD"], i, "NetPaybleRefble");
                    Schedule115TD.Rows.Add(dr);
                    // Each added row is committed at once, so all rows from this overload end up
                    // Unchanged.
                    Schedule115TD.AcceptChanges();
                }
            }



            colset = new string[] { 
                 "DateDep" 
                ,"NameBankBranch" 
                ,"BSRCode" 
                ,"SrlNoOfChaln" 
                ,"Amount" 
                };
            // The structure matches the JSON overload column for column, so either overload leaves
            // DepositofTaxAccInc with the same shape.
            DepositofTaxAccInc = ClsCommon.GetTableStructure("DepositofTaxAccIncDtls", colset);

            // Here the deposits come from a flat source table named DepositofTaxAccIncDtls rather
            // than from a nested object, so they are read even when Schedule115TD itself is empty.
            if (Ds.Tables.Contains("DepositofTaxAccIncDtls") && Ds.Tables["DepositofTaxAccIncDtls"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["DepositofTaxAccIncDtls"].Rows.Count; i++)
                {
                    DataRow dr = DepositofTaxAccInc.NewRow();
                    dr["DateDep"] = ClsCommon.GetColValue(Ds.Tables["DepositofTaxAccIncDtls"], i, "DateDep");
                    dr["NameBankBranch"] = ClsCommon.GetColValue(Ds.Tables["DepositofTaxAccIncDtls"], i, "NameBankBranch");
                    dr["BSRCode"] = ClsCommon.GetColValue(Ds.Tables["DepositofTaxAccIncDtls"], i, "BSRCode");
                    dr["SrlNoOfChaln"] = ClsCommon.GetColValue(Ds.Tables["DepositofTaxAccIncDtls"], i, "SrlNoOfChaln");
                    // Amount is stored exactly as GetColValue returns it, with no decimal
                    // conversion as in the JSON overload.
                    dr["Amount"] = ClsCommon.GetColValue(Ds.Tables["DepositofTaxAccIncDtls"], i, "Amount");
                    DepositofTaxAccInc.Rows.Add(dr);
                    DepositofTaxAccInc.AcceptChanges();
                }
            }
        }
    }
}
#pragma warning restore 1591
