/*
 * Copies several schedules of a parsed return into flat DataTables held in fields of the reader:
 * ScheduleVC, ScheduleBP and ScheduleI. Each method first builds an empty table with a fixed
 * column list through ClsCommon.GetTableStructure and stores it in its field. It then finds the
 * source section and copies values column by column. JSON overloads locate a section with a
 * recursive JSONPath query through get_jtoken and read nested objects only when has_property finds
 * them. DataSet overloads read each section from a like-named table, taking row 0, or every row
 * for ScheduleI. A missing section leaves the field holding an empty table.
 */
using System;
using System.Data;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    public partial class ReadDataItr7 : ReadDataItr
    {
        /// <summary>
        /// Builds a one-row ScheduleVC table from three JSON sub-objects and one top-level total.
        /// The row is created before the section lookup, so when the section is missing it is never
        /// added and ScheduleVC ends with zero rows.
        /// </summary>
        void GetScheduleVC(JObject jITR)
        {
            // Assigns the class-level colset rather than a local, so it overwrites whatever list
            // another method left there; GetScheduleI does the same, while GetSchBP7 uses its own
            // local.
            colset = new string[] { "CorpusFundLocal", "OtherLocal", "VoluntaryLocal", "CorpusFundForeign", "OtherForeign", "ForeignCont", "TotalCont", "AggregateAnonym", "TotalDon", "AnnoDon115B", "GrantsReceivedFormGovt", "GrantsReceivedFromCompanie", "OtherDonation", "OtherSpecificGrants" };

            ScheduleVC = ClsCommon.GetTableStructure("ScheduleVC", colset);
            // NewRow gives a detached row with this table's columns; it becomes part of ScheduleVC
            // only at Rows.Add below.
            DataRow row = ScheduleVC.NewRow();

            // The recursive "$.." path matches a ScheduleVC object at any depth, and the query is
            // made without passing jITR to get_jtoken.
            var jsc = get_jtoken("$..ScheduleVC");
            if (jsc == null)
                return;

            JObject o = jsc.ToObject<JObject>();
            // Each block below is optional; columns whose block is absent keep whatever default
            // the table structure gives the new row.
            if (has_property(o, "Local"))
            {
                JObject oc = o.Property("Local").Value.ToObject<JObject>();
                // JSON keys differ from column names, and Local and Foreign reuse key names:
                // CorpusFundDonation feeds CorpusFundLocal here and CorpusFundForeign in the
                // Foreign block. The key for the other-than-corpus amount is
                // TotalOtherThanCorpusFund here but OtherThanCorpusFund under Foreign.
                row["CorpusFundLocal"] = get_jprop_value<string>(oc, "CorpusFundDonation");
                row["OtherLocal"] = get_jprop_value<string>(oc, "TotalOtherThanCorpusFund");
                row["VoluntaryLocal"] = get_jprop_value<string>(oc, "VoluntaryContribution");
                row["GrantsReceivedFormGovt"] = get_jprop_value<string>(oc, "GrantsReceivedFormGovt");
                row["GrantsReceivedFromCompanie"] = get_jprop_value<string>(oc, "GrantsReceivedFromCompanie");
                row["OtherDonation"] = get_jprop_value<string>(oc, "OtherDonation");
                row["OtherSpecificGrants"] = get_jprop_value<string>(oc, "OtherSpecificGrants");
            }

            if (has_property(o, "Foreign"))
            {
                JObject oc = o.Property("Foreign").Value.ToObject<JObject>();
                row["CorpusFundForeign"] = get_jprop_value<string>(oc, "CorpusFundDonation");
                row["OtherForeign"] = get_jprop_value<string>(oc, "OtherThanCorpusFund");
                row["ForeignCont"] = get_jprop_value<string>(oc, "ForeignContribution");
                
            }

            // TotalContribution sits directly on the ScheduleVC object, not inside Local or
            // Foreign, so it is read outside any has_property guard.
            row["TotalCont"] = get_jprop_value<string>(o, "TotalContribution");

            if (has_property(o, "AnonymousDonations"))
            {
                JObject oc = o.Property("AnonymousDonations").Value.ToObject<JObject>();
                row["AggregateAnonym"] = get_jprop_value<string>(oc, "AggregateAnonymousDonations");
                row["TotalDon"] = get_jprop_value<string>(oc, "TotalDonationsReceived");
                row["AnnoDon115B"] = get_jprop_value<string>(oc, "AnonymousDonations115BBC");
            }

            ScheduleVC.Rows.Add(row);
            // AcceptChanges marks the finished row as Unchanged, so the table carries no
            // pending-insert state to later consumers.
            ScheduleVC.AcceptChanges();
        }

        /// <summary>
        /// Builds the one-row ScheduleBP table from the CorpScheduleBP JSON object. IncCredPL and
        /// DeemedProfitBusUs are read only from inside BusinessIncOthThanSpec. For Year 2022 and
        /// later, ExpDebToPLOthHeads is summed from its parts rather than copied.
        /// </summary>
        void GetSchBP7(JObject jITR)
        {
            // Local list that shadows the colset field. It must stay identical to the list in the
            // DataSet overload so both produce the same ScheduleBP shape.
            string[] colset = new string[]{
            "IncChrgUnHdProftGain",

            "ProfBfrTaxPL",
            "NetPLFromSpecBus",
            "NetProfLossSpecifiedBus",
            "PLUs44sChapXIIG",
            "BalancePLOthThanSpecBus",
            "ExpDebToPLOthHeads",
            "ExpDebToPLExemptInc",
            "TotExpDebPL",
            "AdjustedPLOthThanSpecBus",
            "DeemIncUs3380HHD80IA",
            "OthItemDisallowUs28To44DA",
            "AnyOthIncNotInclInExpDisallowPL",
            "TotAfterAddToPLDeprOthSpecInc",

            "DeductUs32_1_iii",
            "AnyOthAmtAllDeduct",
            "TotDeductionAmts",
            "PLAftAdjDedBusOthThanSpec",
            "NetPLAftAdjBusOthThanSpec",
            "NetPLBusOthThanSpec7A7B7C",


            "FirmShareInc",
            "AOPBOISharInc",
            "OthExempInc",
            "TotExempInc",
            "Section44AD",
            "Section44AE",
            "TotDeemedProfitBusUs",


            "NetPLFrmSpecBus",
            "AdditionUs28to44DA",
            "DeductUs28to44DA",
            "AdjustedPLFrmSpecuBus",
            "NetPLFrmSpecifiedBus",
            "AddSec28to44DA",
            "DedSec28to44DAOTDedSec35AD",
            "ProfitLossSpecifiedBusiness",
            "DedSec35AD",
            "ProfitLossSpecifiedBusFinal",
            "IncFromBusUndertaking",
            "IncChargbleToTax",
            };

            // ScheduleBP is replaced before the lookup, so a missing CorpScheduleBP still leaves a
            // fresh empty table, not the previous one.
            ScheduleBP = ClsCommon.GetTableStructure("ScheduleBP", colset);

            // The JSON section is named CorpScheduleBP although the output table is ScheduleBP.
            var jsc = get_jtoken("$..CorpScheduleBP");
            if (jsc == null)
                return;

            JObject o = jsc.ToObject<JObject>();

            // Unlike GetScheduleVC, the row is created only after the section is known to exist.
            DataRow row = ScheduleBP.NewRow();

            row["IncChrgUnHdProftGain"] = get_jprop_value<string>(o, "IncChrgUnHdProftGain");

            // This block also holds the IncCredPL and DeemedProfitBusUs sub-objects, so without
            // BusinessIncOthThanSpec those seven columns are not filled even if the data exists
            // elsewhere.
            if (has_property(o, "BusinessIncOthThanSpec"))
            {
                JObject oc = o.Property("BusinessIncOthThanSpec").Value.ToObject<JObject>();
                row["ProfBfrTaxPL"] = get_jprop_value<string>(oc, "ProfBfrTaxPL");
                row["NetPLFromSpecBus"] = get_jprop_value<string>(oc, "NetPLFromSpecBus");
                row["NetProfLossSpecifiedBus"] = get_jprop_value<string>(oc, "NetProfLossSpecifiedBus");
                row["PLUs44sChapXIIG"] = get_jprop_value<string>(oc, "PLUs44sChapXIIG");
                row["BalancePLOthThanSpecBus"] = get_jprop_value<string>(oc, "BalancePLOthThanSpecBus");

                // From 2022 on, ExpDebToPLOthHeads is an object of up to three parts that are
                // added into one decimal. For example, HouseProperty 1000 with CapitalGains absent
                // and OtherSources 250 gives 1250.
                if (Year >= 2022)
                {
                    decimal amt = 0;
                    // Read as a JObject, not a string, because in this format the value is a
                    // nested object.
                    JObject ch = get_jprop_value<JObject>(oc, "ExpDebToPLOthHeads");
                    if (has_property(ch, "HouseProperty"))
                    {
                        // Each part is converted with ToObject<decimal>, so a part must hold a
                        // numeric value or the conversion fails.
                        amt = amt + ch.Property("HouseProperty").Value.ToObject<decimal>();
                    }
                    if (has_property(ch, "CapitalGains"))
                    {
                        amt = amt + ch.Property("CapitalGains").Value.ToObject<decimal>();
                    }
                    if (has_property(ch, "OtherSources"))
                    {
                        amt = amt + ch.Property("OtherSources").Value.ToObject<decimal>();
                    }
                    // Missing parts count as zero, so if none of the three is present the column
                    // gets 0 rather than an empty value. Unlike every other column here, it is
                    // assigned a decimal instead of a string.
                    row["ExpDebToPLOthHeads"] = amt;
                }
                else
                {
                    // Before 2022 the value is a single scalar and is copied as a string like the
                    // other fields.
                    row["ExpDebToPLOthHeads"] = get_jprop_value<string>(oc, "ExpDebToPLOthHeads");
                }

                row["ExpDebToPLExemptInc"] = get_jprop_value<string>(oc, "ExpDebToPLExemptInc");
                row["TotExpDebPL"] = get_jprop_value<string>(oc, "TotExpDebPL");
                row["AdjustedPLOthThanSpecBus"] = get_jprop_value<string>(oc, "AdjustedPLOthThanSpecBus");
                row["DeemIncUs3380HHD80IA"] = get_jprop_value<string>(oc, "DeemIncUs3380HHD80IA");
                row["OthItemDisallowUs28To44DA"] = get_jprop_value<string>(oc, "OthItemDisallowUs28To44DA");
                row["AnyOthIncNotInclInExpDisallowPL"] = get_jprop_value<string>(oc, "AnyOthIncNotInclInExpDisallowPL");
                row["TotAfterAddToPLDeprOthSpecInc"] = get_jprop_value<string>(oc, "TotAfterAddToPLDeprOthSpecInc");

                row["DeductUs32_1_iii"] = get_jprop_value<string>(oc, "DeductUs32_1_iii");
                row["AnyOthAmtAllDeduct"] = get_jprop_value<string>(oc, "AnyOthAmtAllDeduct");
                row["TotDeductionAmts"] = get_jprop_value<string>(oc, "TotDeductionAmts");
                row["PLAftAdjDedBusOthThanSpec"] = get_jprop_value<string>(oc, "PLAftAdjDedBusOthThanSpec");
                row["NetPLAftAdjBusOthThanSpec"] = get_jprop_value<string>(oc, "NetPLAftAdjBusOthThanSpec");
                row["NetPLBusOthThanSpec7A7B7C"] = get_jprop_value<string>(oc, "NetPLBusOthThanSpec7A7B7C");


                // Nested one level deeper, under BusinessIncOthThanSpec; the DataSet overload
                // instead checks an IncCredPL table on its own.
                if (has_property(oc, "IncCredPL"))
                {
                    JObject och = oc.Property("IncCredPL").Value.ToObject<JObject>();
                    row["FirmShareInc"] = get_jprop_value<string>(och, "FirmShareInc");
                    row["AOPBOISharInc"] = get_jprop_value<string>(och, "AOPBOISharInc");
                    row["OthExempInc"] = get_jprop_value<string>(och, "OthExempInc");
                    row["TotExempInc"] = get_jprop_value<string>(och, "TotExempInc");

                }


                if (has_property(oc, "DeemedProfitBusUs"))
                {
                    JObject och = oc.Property("DeemedProfitBusUs").Value.ToObject<JObject>();
                    row["Section44AD"] = get_jprop_value<string>(och, "Section44AD");
                    row["Section44AE"] = get_jprop_value<string>(och, "Section44AE");
                    row["TotDeemedProfitBusUs"] = get_jprop_value<string>(och, "TotDeemedProfitBusUs");
                }

            }

            // These three blocks are siblings of BusinessIncOthThanSpec directly under
            // CorpScheduleBP and are read whether or not that block exists.
            if (has_property(o, "SpecBusinessInc"))
            {
                JObject oc = o.Property("SpecBusinessInc").Value.ToObject<JObject>();
                row["NetPLFrmSpecBus"] = get_jprop_value<string>(oc, "NetPLFrmSpecBus");
                row["AdditionUs28to44DA"] = get_jprop_value<string>(oc, "AdditionUs28to44DA");
                row["DeductUs28to44DA"] = get_jprop_value<string>(oc, "DeductUs28to44DA");
                row["AdjustedPLFrmSpecuBus"] = get_jprop_value<string>(oc, "AdjustedPLFrmSpecuBus");
            }

            if (has_property(o, "IncSpecifiedBusiness"))
            {
                JObject oc = o.Property("IncSpecifiedBusiness").Value.ToObject<JObject>();
                row["NetPLFrmSpecifiedBus"] = get_jprop_value<string>(oc, "NetPLFrmSpecifiedBus");
                row["AddSec28to44DA"] = get_jprop_value<string>(oc, "AddSec28to44DA");
                row["DedSec28to44DAOTDedSec35AD"] = get_jprop_value<string>(oc, "DedSec28to44DAOTDedSec35AD");
                row["ProfitLossSpecifiedBusiness"] = get_jprop_value<string>(oc, "ProfitLossSpecifiedBusiness");
                row["DedSec35AD"] = get_jprop_value<string>(oc, "DedSec35AD");
                row["ProfitLossSpecifiedBusFinal"] = get_jprop_value<string>(oc, "ProfitLossSpecifiedBusFinal");
            }

            // Supplies the last two columns of the list; absent, they keep the row defaults.
            if (has_property(o, "IncChargbleUs11_4"))
            {
                JObject oc = o.Property("IncChargbleUs11_4").Value.ToObject<JObject>();
                row["IncFromBusUndertaking"] = get_jprop_value<string>(oc, "IncFromBusUndertaking");
                row["IncChargbleToTax"] = get_jprop_value<string>(oc, "IncChargbleToTax");
            }

            // The row is added even when none of the optional blocks was found, giving a row that
            // may hold only IncChrgUnHdProftGain.
            ScheduleBP.Rows.Add(row);
            ScheduleBP.AcceptChanges();
        }


        /// <summary>
        /// DataSet counterpart of the JSON reader. Each JSON sub-object arrives as its own table,
        /// and only row 0 of each is read. Every section table is checked independently, including
        /// IncCredPL and DeemedProfitBusUs. No Year rule applies here.
        /// </summary>
        void GetSchBP7(DataSet Ds)
        {
            // Must match the JSON overload's list column for column, so callers see one ScheduleBP
            // layout whichever source was used.
            string[] colset = new string[]{
            "IncChrgUnHdProftGain",

            "ProfBfrTaxPL",
            "NetPLFromSpecBus",
            "NetProfLossSpecifiedBus",
            "PLUs44sChapXIIG",
            "BalancePLOthThanSpecBus",
            "ExpDebToPLOthHeads",
            "ExpDebToPLExemptInc",
            "TotExpDebPL",
            "AdjustedPLOthThanSpecBus",
            "DeemIncUs3380HHD80IA",
            "OthItemDisallowUs28To44DA",
            "AnyOthIncNotInclInExpDisallowPL",
            "TotAfterAddToPLDeprOthSpecInc",

            "DeductUs32_1_iii",
            "AnyOthAmtAllDeduct",
            "TotDeductionAmts",
            "PLAftAdjDedBusOthThanSpec",
            "NetPLAftAdjBusOthThanSpec",
            "NetPLBusOthThanSpec7A7B7C",


            "FirmShareInc",
            "AOPBOISharInc",
            "OthExempInc",
            "TotExempInc",
            "Section44AD",
            "Section44AE",
            "TotDeemedProfitBusUs",


            "NetPLFrmSpecBus",
            "AdditionUs28to44DA",
            "DeductUs28to44DA",
            "AdjustedPLFrmSpecuBus",
            "NetPLFrmSpecifiedBus",
            "AddSec28to44DA",
            "DedSec28to44DAOTDedSec35AD",
            "ProfitLossSpecifiedBusiness",
            "DedSec35AD",
            "ProfitLossSpecifiedBusFinal",
            "IncFromBusUndertaking",
            "IncChargbleToTax",
            };

            ScheduleBP = ClsCommon.GetTableStructure("ScheduleBP", colset);

            // CorpScheduleBP acts as the gate: if it is absent or has no rows, none of the other
            // section tables is read and ScheduleBP stays empty.
            if (Ds.Tables.Contains("CorpScheduleBP") && Ds.Tables["CorpScheduleBP"].Rows.Count > 0)
            {
                DataRow row = ScheduleBP.NewRow();

                // Column name and source column name are the same throughout this method, unlike
                // the JSON readers where keys and columns sometimes differ.
                row["IncChrgUnHdProftGain"] = ClsCommon.GetColValue(Ds.Tables["CorpScheduleBP"], 0, "IncChrgUnHdProftGain");

                // Each section is guarded by both Contains and a positive row count, so reading
                // row index 0 only happens when that row exists.
                if (Ds.Tables.Contains("BusinessIncOthThanSpec") && Ds.Tables["BusinessIncOthThanSpec"].Rows.Count > 0)
                {
                    row["ProfBfrTaxPL"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "ProfBfrTaxPL");
                    row["NetPLFromSpecBus"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "NetPLFromSpecBus");
                    row["NetProfLossSpecifiedBus"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "NetProfLossSpecifiedBus");
                    row["PLUs44sChapXIIG"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "PLUs44sChapXIIG");
                    row["BalancePLOthThanSpecBus"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "BalancePLOthThanSpecBus");
                    // Copied as stored, with no summing of HouseProperty, CapitalGains and
                    // OtherSources as the JSON overload does for 2022 onward.
                    row["ExpDebToPLOthHeads"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "ExpDebToPLOthHeads");
                    row["ExpDebToPLExemptInc"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "ExpDebToPLExemptInc");
                    row["TotExpDebPL"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "TotExpDebPL");
                    row["AdjustedPLOthThanSpecBus"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AdjustedPLOthThanSpecBus");
                    row["DeemIncUs3380HHD80IA"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "DeemIncUs3380HHD80IA");
                    row["OthItemDisallowUs28To44DA"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "OthItemDisallowUs28To44DA");
                    row["AnyOthIncNotInclInExpDisallowPL"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AnyOthIncNotInclInExpDisallowPL");
                    row["TotAfterAddToPLDeprOthSpecInc"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "TotAfterAddToPLDeprOthSpecInc");

                    row["DeductUs32_1_iii"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "DeductUs32_1_iii");
                    row["AnyOthAmtAllDeduct"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AnyOthAmtAllDeduct");
                    row["TotDeductionAmts"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "TotDeductionAmts");
                    row["PLAftAdjDedBusOthThanSpec"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "PLAftAdjDedBusOthThanSpec");
                    row["NetPLAftAdjBusOthThanSpec"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "NetPLAftAdjBusOthThanSpec");
                    row["NetPLBusOthThanSpec7A7B7C"] = ClsCommon.GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "NetPLBusOthThanSpec7A7B7C");

                }

                // Checked at the same level as BusinessIncOthThanSpec, so these columns are filled
                // even when that table is missing.
                if (Ds.Tables.Contains("IncCredPL") && Ds.Tables["IncCredPL"].Rows.Count > 0)
                {
                    row["FirmShareInc"] = ClsCommon.GetColValue(Ds.Tables["IncCredPL"], 0, "FirmShareInc");
                    row["AOPBOISharInc"] = ClsCommon.GetColValue(Ds.Tables["IncCredPL"], 0, "AOPBOISharInc");
                    row["OthExempInc"] = ClsCommon.GetColValue(Ds.Tables["IncCredPL"], 0, "OthExempInc");
                    row["TotExempInc"] = ClsCommon.GetColValue(Ds.Tables["IncCredPL"], 0, "TotExempInc");

                }

                if (Ds.Tables.Contains("DeemedProfitBusUs") && Ds.Tables["DeemedProfitBusUs"].Rows.Count > 0)
                {
                    row["Section44AD"] = ClsCommon.GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44AD");
                    row["Section44AE"] = ClsCommon.GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44AE");
                    row["TotDeemedProfitBusUs"] = ClsCommon.GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "TotDeemedProfitBusUs");
                }

                // Only row 0 is read; any further rows in SpecBusinessInc or the tables below are
                // ignored.
                if (Ds.Tables.Contains("SpecBusinessInc") && Ds.Tables["SpecBusinessInc"].Rows.Count > 0)
                {
                    row["NetPLFrmSpecBus"] = ClsCommon.GetColValue(Ds.Tables["SpecBusinessInc"], 0, "NetPLFrmSpecBus");
                    row["AdditionUs28to44DA"] = ClsCommon.GetColValue(Ds.Tables["SpecBusinessInc"], 0, "AdditionUs28to44DA");
                    row["DeductUs28to44DA"] = ClsCommon.GetColValue(Ds.Tables["SpecBusinessInc"], 0, "DeductUs28to44DA");
                    row["AdjustedPLFrmSpecuBus"] = ClsCommon.GetColValue(Ds.Tables["SpecBusinessInc"], 0, "AdjustedPLFrmSpecuBus");
                }

                if (Ds.Tables.Contains("IncSpecifiedBusiness") && Ds.Tables["IncSpecifiedBusiness"].Rows.Count > 0)
                {
                    row["NetPLFrmSpecifiedBus"] = ClsCommon.GetColValue(Ds.Tables["IncSpecifiedBusiness"], 0, "NetPLFrmSpecifiedBus");
                    row["AddSec28to44DA"] = ClsCommon.GetColValue(Ds.Tables["IncSpecifiedBusiness"], 0, "AddSec28to44DA");
                    row["DedSec28to44DAOTDedSec35AD"] = ClsCommon.GetColValue(Ds.Tables["IncSpecifiedBusiness"], 0, "DedSec28to44DAOTDedSec35AD");
                    row["ProfitLossSpecifiedBusiness"] = ClsCommon.GetColValue(Ds.Tables["IncSpecifiedBusiness"], 0, "ProfitLossSpecifiedBusiness");
                    row["DedSec35AD"] = ClsCommon.GetColValue(Ds.Tables["IncSpecifiedBusiness"], 0, "DedSec35AD");
                    row["ProfitLossSpecifiedBusFinal"] = ClsCommon.GetColValue(Ds.Tables["IncSpecifiedBusiness"], 0, "ProfitLossSpecifiedBusFinal");
                }

                if (Ds.Tables.Contains("IncChargbleUs11_4") && Ds.Tables["IncChargbleUs11_4"].Rows.Count > 0)
                {
                    row["IncFromBusUndertaking"] = ClsCommon.GetColValue(Ds.Tables["IncChargbleUs11_4"], 0, "IncFromBusUndertaking");
                    row["IncChargbleToTax"] = ClsCommon.GetColValue(Ds.Tables["IncChargbleUs11_4"], 0, "IncChargbleToTax");
                }

                // Added only inside the CorpScheduleBP branch, so ScheduleBP has one row when that
                // table has data and none otherwise.
                ScheduleBP.Rows.Add(row);
                ScheduleBP.AcceptChanges();
            }
        }

        /// <summary>
        /// Multi-row reader: one ScheduleI output row is produced for each row of the source
        /// ScheduleI table, in source order.
        /// </summary>
        void GetScheduleI(DataSet Ds)
        {
            // Writes the shared colset field; the same eight columns are used by the JSON
            // overload.
            colset = new string[]{
            "AccumlatedYear",
            "AmountAccumlated",
            "AccumulationPurpose",
            "AmountAppliedPreviousYear",
            "AmountInvested",
            "AmountAppliedDuringYear",
            "BalanceAmount",
            "AmountDeemedUs11",
            };

            ScheduleI = ClsCommon.GetTableStructure("ScheduleI", colset);

            if (Ds.Tables.Contains("ScheduleI") && Ds.Tables["ScheduleI"].Rows.Count > 0)
            {
                // The loop index i selects the source row passed to GetColValue. For example, a
                // source table of three rows yields output rows built from indexes 0, 1 and 2.
                for (int i = 0; i < Ds.Tables["ScheduleI"].Rows.Count; i++)
                {
                    DataRow row = ScheduleI.NewRow();
                    row["AccumlatedYear"] = ClsCommon.GetColValue(Ds.Tables["ScheduleI"], i, "AccumlatedYear");
                    row["AmountAccumlated"] = ClsCommon.GetColValue(Ds.Tables["ScheduleI"], i, "AmountAccumlated");
                    row["AccumulationPurpose"] = ClsCommon.GetColValue(Ds.Tables["ScheduleI"], i, "AccumulationPurpose");
                    row["AmountAppliedPreviousYear"] = ClsCommon.GetColValue(Ds.Tables["ScheduleI"], i, "AmountAppliedPreviousYear");
                    row["AmountInvested"] = ClsCommon.GetColValue(Ds.Tables["ScheduleI"], i, "AmountInvested");
                    row["AmountAppliedDuringYear"] = ClsCommon.GetColValue(Ds.Tables["ScheduleI"], i, "AmountAppliedDuringYear");
                    row["BalanceAmount"] = ClsCommon.GetColValue(Ds.Tables["ScheduleI"], i, "BalanceAmount");
                    row["AmountDeemedUs11"] = ClsCommon.GetColValue(Ds.Tables["ScheduleI"], i, "AmountDeemedUs11");

                    ScheduleI.Rows.Add(row);
                    // Accepting changes per row here, rather than once after the loop as the JSON
                    // overload does, leaves the same final state with every row Unchanged.
                    ScheduleI.AcceptChanges();
                }
            }
                
        }

        /// <summary>
        /// Reads the ScheduleI entries from an ITRScheduleI JSON object and adds one table row per
        /// array element.
        /// </summary>
        void GetScheduleI(JObject jITR)
        {
            colset = new string[]{
            "AccumlatedYear",
            "AmountAccumlated",
            "AccumulationPurpose",
            "AmountAppliedPreviousYear",
            "AmountInvested",
            "AmountAppliedDuringYear",
            "BalanceAmount",
            "AmountDeemedUs11",
            };

            ScheduleI = ClsCommon.GetTableStructure("ScheduleI", colset);

            // The wrapper is found anywhere in the document by the recursive path; the entries
            // themselves sit in its ScheduleI array.
            var jsc = get_jtoken("$..ITRScheduleI");
            if (jsc == null)
                return;

            JObject o = jsc.ToObject<JObject>();

            // Declared once and reassigned for each array element, so every element gets its own
            // fresh row from NewRow.
            DataRow row;

            // Without the ScheduleI array the table keeps zero rows, and so does an empty array.
            if (has_property(o, "ScheduleI"))
            {
                JArray ja = o.Property("ScheduleI").Value.ToObject<JArray>();
                // The foreach casts each array element to JObject, so an element that is not an
                // object fails the cast instead of being skipped.
                foreach (JObject oc in ja)
                {
                    row = ScheduleI.NewRow();
                    row["AccumlatedYear"] = get_jprop_value<string>(oc, "AccumlatedYear");
                    row["AmountAccumlated"] = get_jprop_value<string>(oc, "AmountAccumlated");
                    row["AccumulationPurpose"] = get_jprop_value<string>(oc, "AccumulationPurpose");
                    row["AmountAppliedPreviousYear"] = get_jprop_value<string>(oc, "AmountAppliedPreviousYear");
                    row["AmountInvested"] = get_jprop_value<string>(oc, "AmountInvested");
                    row["AmountAppliedDuringYear"] = get_jprop_value<string>(oc, "AmountAppliedDuringYear");
                    row["BalanceAmount"] = get_jprop_value<string>(oc, "BalanceAmount");
                    row["AmountDeemedUs11"] = get_jprop_value<string>(oc, "AmountDeemedUs11");

                    ScheduleI.Rows.Add(row);
                }
                // Called once after all rows are added; the earlier return leaves the empty table
                // untouched.
                ScheduleI.AcceptChanges();
            }
        }
    }

}
