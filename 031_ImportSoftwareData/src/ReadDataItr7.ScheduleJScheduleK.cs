/*
 * Turns the Schedule J, Schedule K and Schedule LA sections of a parsed return into flat
 * DataTables held in class fields. Schedules J and K each have two loaders of the same shape: one
 * walks a JObject through the get_jtoken, has_property and get_jprop_value helpers, and the other
 * reads tables of the same names from a DataSet through ClsCommon.GetColValue. Every loader first
 * rebuilds its output tables from the shared colset field. A call therefore replaces any rows left
 * by an earlier call, and the tables exist with their columns even when the section is absent.
 * Schedule J yields one summary row plus four detail tables, Schedule K yields four independent
 * person lists, and Schedule LA yields a single row.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Linq;

namespace ImportSoftwareData
{
    public partial class ReadDataItr7 : ReadDataItr
    {
        /// <summary>
        /// Fills ScheduleJ with at most one summary row and fills ScheduleJ115, ScheduleJ133,
        /// ScheduleJOth and ScheduleJVC with one row per detail entry. Each of the four sub-objects
        /// puts its totals on the summary row and its Dtls array into its own table. A missing
        /// sub-object leaves its total columns unassigned and adds no detail rows.
        /// </summary>
        private void GetScheduleJ(JObject jITR)
        {
            // colset is a class field reused for every table and passed to GetTableStructure right
            // after each assignment, so moving an assignment would give a table the wrong columns.
            // The suffixes 115, 133 and Oth keep the section totals apart. Both ScheduleJUs13_3
            // and ScheduleJOtherInvstmts carry a TotalNoOfShares, and these land in
            // TotalNoOfShares133 and TotalNoOfSharesOth respectively.
            colset = new string[] {
                "BalanceCorpusFund",
                "BalanceNonCorpusFund",
                "TotalInvestmentAmt115",
                "MaturityAmount115",
                "TotalNoOfShares133",
                "TotalValueOfInvestment133",
                "TotalIncFromInvestment133",
                "TotalClassOfSharesOth",
                "TotalNoOfSharesOth",
                "TotalValueOfInvestmentOth",
                "TotalValueOfContribution",
                "TotalAmtInvestedUs11",
                "TotalBalIncUs11"
            };
            ScheduleJ = ClsCommon.GetTableStructure("ScheduleJ", colset);
            colset = new string[] {
                "ModeOfInvestment",
                "DateOfInvestment",
                "DateOfMaturity",
                "AmtOfInvestment",
                "MaturityAmt"
            };
            ScheduleJ115 = ClsCommon.GetTableStructure("ScheduleJ115", colset);
            colset = new string[] {
                "NameAndAddress",
                "ConcernIsCompany",
                "NoOfSharesHeld",
                "ClassOfSharesHeld",
                "NominalaValueOfInvestment",
                "IncFromInvestment",
                "PercentOfCapitalConcern"
            };
            ScheduleJ133 = ClsCommon.GetTableStructure("ScheduleJ133", colset);
            // ScheduleJOth repeats the first five column names of ScheduleJ133, but it is a
            // separate table, so rows from the two sections never mix.
            colset = new string[] {
                "NameAndAddress",
                "ConcernIsCompany",
                "NoOfSharesHeld",
                "ClassOfSharesHeld",
                "NominalaValueOfInvestment"
            };
            ScheduleJOth = ClsCommon.GetTableStructure("ScheduleJOth", colset);
            colset = new string[] {
                "NameAndAddress",
                "ValueOfContribution",
                "AmtInvestedUs11",
                "BalIncUs11"
            };
            ScheduleJVC = ClsCommon.GetTableStructure("ScheduleJVC", colset);

            // In JSONPath, $.. is recursive descent, so the schedule is found at any depth rather
            // than at one fixed path. Returning here leaves all five tables created but empty.
            JToken jtScheduleJ = get_jtoken("$..ITRScheduleJ");
            if (jtScheduleJ == null)
                return;
            JObject jScheduleJ = jtScheduleJ.ToObject<JObject>();
            DataRow dr;
            // The summary row is created up front and filled section by section, but it is added
            // to ScheduleJ only at the end, after all four sub-objects have been read.
            dr = ScheduleJ.NewRow();

            dr["BalanceCorpusFund"] = get_jprop_value<string>(jScheduleJ, "BalanceCorpusFund");
            dr["BalanceNonCorpusFund"] = get_jprop_value<string>(jScheduleJ, "BalanceNonCorpusFund");
            // Only the direct child ScheduleJUs11_5 is read here. Its detail rows go to
            // ScheduleJ115, and its totals go onto the summary row under the 115-suffixed names;
            // for example, TotalInvestmentAmt becomes TotalInvestmentAmt115.
            if (has_property(jScheduleJ, "ScheduleJUs11_5"))
            {
                JObject joScheduleJUs11_5 = jScheduleJ.Property("ScheduleJUs11_5").Value.ToObject<JObject>();
                if (has_property(joScheduleJUs11_5, "ScheduleJUs11_5Dtls"))
                {
                    JArray jaScheduleJUs11_5Dtls = joScheduleJUs11_5.Property("ScheduleJUs11_5Dtls").Value.ToObject<JArray>();
                    DataRow dr2;
                    // The foreach casts each array element to JObject, so an element that is not a
                    // JSON object throws InvalidCastException. An empty array adds no rows.
                    foreach (JObject jScheduleJ115Dtls in jaScheduleJUs11_5Dtls)
                    {
                        dr2 = ScheduleJ115.NewRow();
                        dr2["ModeOfInvestment"] = get_jprop_value<string>(jScheduleJ115Dtls, "ModeOfInvestment");
                        dr2["DateOfInvestment"] = get_jprop_value<string>(jScheduleJ115Dtls, "DateOfInvestment");
                        dr2["DateOfMaturity"] = get_jprop_value<string>(jScheduleJ115Dtls, "DateOfMaturity");
                        dr2["AmtOfInvestment"] = get_jprop_value<string>(jScheduleJ115Dtls, "AmtOfInvestment");
                        dr2["MaturityAmt"] = get_jprop_value<string>(jScheduleJ115Dtls, "MaturityAmt");
                        ScheduleJ115.Rows.Add(dr2);
                    }
                }
                // Totals are read from the section object even when it has no Dtls array, so a
                // section with totals but no entries still fills these two columns.
                dr["TotalInvestmentAmt115"] = get_jprop_value<string>(joScheduleJUs11_5, "TotalInvestmentAmt");
                dr["MaturityAmount115"] = get_jprop_value<string>(joScheduleJUs11_5, "MaturityAmount");
            }
            // Same pattern as ScheduleJUs11_5, with seven detail columns per entry and three
            // totals suffixed 133.
            if (has_property(jScheduleJ, "ScheduleJUs13_3"))
            {
                JObject joScheduleJUs13_3 = jScheduleJ.Property("ScheduleJUs13_3").Value.ToObject<JObject>();
                if (has_property(joScheduleJUs13_3, "ScheduleJUs13_3Dtls"))
                {
                    JArray jaScheduleJUs13_3Dtls = joScheduleJUs13_3.Property("ScheduleJUs13_3Dtls").Value.ToObject<JArray>();
                    DataRow dr3;
                    foreach (JObject jScheduleJ133Dtls in jaScheduleJUs13_3Dtls)
                    {
                        dr3 = ScheduleJ133.NewRow();
                        dr3["NameAndAddress"] = get_jprop_value<string>(jScheduleJ133Dtls, "NameAndAddress");
                        dr3["ConcernIsCompany"] = get_jprop_value<string>(jScheduleJ133Dtls, "ConcernIsCompany");
                        dr3["NoOfSharesHeld"] = get_jprop_value<string>(jScheduleJ133Dtls, "NoOfSharesHeld");
                        dr3["ClassOfSharesHeld"] = get_jprop_value<string>(jScheduleJ133Dtls, "ClassOfSharesHeld");
                        dr3["NominalaValueOfInvestment"] = get_jprop_value<string>(jScheduleJ133Dtls, "NominalaValueOfInvestment");
                        dr3["IncFromInvestment"] = get_jprop_value<string>(jScheduleJ133Dtls, "IncFromInvestment");
                        dr3["PercentOfCapitalConcern"] = get_jprop_value<string>(jScheduleJ133Dtls, "PercentOfCapitalConcern");
                        ScheduleJ133.Rows.Add(dr3);
                    }
                }
                dr["TotalNoOfShares133"] = get_jprop_value<string>(joScheduleJUs13_3, "TotalNoOfShares");
                dr["TotalValueOfInvestment133"] = get_jprop_value<string>(joScheduleJUs13_3, "TotalValueOfInvestment");
                dr["TotalIncFromInvestment133"] = get_jprop_value<string>(joScheduleJUs13_3, "TotalIncFromInvestment");
            }
            // Other investments use the ScheduleJ133 columns without IncFromInvestment and
            // PercentOfCapitalConcern, and their totals are suffixed Oth.
            if (has_property(jScheduleJ, "ScheduleJOtherInvstmts"))
            {
                JObject joScheduleJOtherInvstmts = jScheduleJ.Property("ScheduleJOtherInvstmts").Value.ToObject<JObject>();
                if (has_property(joScheduleJOtherInvstmts, "ScheduleJOtherInvstmtsDtls"))
                {
                    JArray jaScheduleJOtherInvstmtsDtls = joScheduleJOtherInvstmts.Property("ScheduleJOtherInvstmtsDtls").Value.ToObject<JArray>();
                    DataRow dr4;
                    foreach (JObject jScheduleJOtherInvstmtsDtls in jaScheduleJOtherInvstmtsDtls)
                    {
                        dr4 = ScheduleJOth.NewRow();
                        dr4["NameAndAddress"] = get_jprop_value<string>(jScheduleJOtherInvstmtsDtls, "NameAndAddress");
                        dr4["ConcernIsCompany"] = get_jprop_value<string>(jScheduleJOtherInvstmtsDtls, "ConcernIsCompany");
                        dr4["NoOfSharesHeld"] = get_jprop_value<string>(jScheduleJOtherInvstmtsDtls, "NoOfSharesHeld");
                        dr4["ClassOfSharesHeld"] = get_jprop_value<string>(jScheduleJOtherInvstmtsDtls, "ClassOfSharesHeld");
                        dr4["NominalaValueOfInvestment"] = get_jprop_value<string>(jScheduleJOtherInvstmtsDtls, "NominalaValueOfInvestment");
                        ScheduleJOth.Rows.Add(dr4);
                    }
                }
                // TotalClassOfShares has no 133 counterpart, so only this section fills
                // TotalClassOfSharesOth.
                dr["TotalClassOfSharesOth"] = get_jprop_value<string>(joScheduleJOtherInvstmts, "TotalClassOfShares");
                dr["TotalNoOfSharesOth"] = get_jprop_value<string>(joScheduleJOtherInvstmts, "TotalNoOfShares");
                dr["TotalValueOfInvestmentOth"] = get_jprop_value<string>(joScheduleJOtherInvstmts, "TotalValueOfInvestment");
            }
            // Voluntary contribution totals keep their source names unchanged, because no other
            // section uses them.
            if (has_property(jScheduleJ, "ScheduleJVoluntaryContribution"))
            {
                JObject joScheduleJVoluntaryContribution = jScheduleJ.Property("ScheduleJVoluntaryContribution").Value.ToObject<JObject>();
                if (has_property(joScheduleJVoluntaryContribution, "ScheduleJVoluntaryContributionDtls"))
                {
                    JArray jaScheduleJVoluntaryContributionDtls = joScheduleJVoluntaryContribution.Property("ScheduleJVoluntaryContributionDtls").Value.ToObject<JArray>();
                    DataRow dr5;
                    foreach (JObject jScheduleJVoluntaryContributionDtls in jaScheduleJVoluntaryContributionDtls)
                    {
                        dr5 = ScheduleJVC.NewRow();
                        dr5["NameAndAddress"] = get_jprop_value<string>(jScheduleJVoluntaryContributionDtls, "NameAndAddress");
                        dr5["ValueOfContribution"] = get_jprop_value<string>(jScheduleJVoluntaryContributionDtls, "ValueOfContribution");
                        dr5["AmtInvestedUs11"] = get_jprop_value<string>(jScheduleJVoluntaryContributionDtls, "AmtInvestedUs11");
                        dr5["BalIncUs11"] = get_jprop_value<string>(jScheduleJVoluntaryContributionDtls, "BalIncUs11");
                        ScheduleJVC.Rows.Add(dr5);
                    }
                }
                dr["TotalValueOfContribution"] = get_jprop_value<string>(joScheduleJVoluntaryContribution, "TotalValueOfContribution");
                dr["TotalAmtInvestedUs11"] = get_jprop_value<string>(joScheduleJVoluntaryContribution, "TotalAmtInvestedUs11");
                dr["TotalBalIncUs11"] = get_jprop_value<string>(joScheduleJVoluntaryContribution, "TotalBalIncUs11");
            }
            // This line is reached whenever the schedule token exists, so ScheduleJ gets exactly
            // one row even if none of the four sections is present.
            ScheduleJ.Rows.Add(dr);
        }
        /// <summary>
        /// DataSet counterpart of the JObject loader, for input in which each nested element
        /// arrives as its own table named after it. Tables are looked up by name only and
        /// parent-child relations between them are not consulted. As a result, every row of a Dtls
        /// table is taken, and only row 0 of each summary table is read.
        /// </summary>
        private void GetScheduleJ(DataSet Ds)
        {
            // These are the same table layouts as in the JObject loader, so either input yields
            // tables with identical columns.
            colset = new string[] {
                "BalanceCorpusFund",
                "BalanceNonCorpusFund",
                "TotalInvestmentAmt115",
                "MaturityAmount115",
                "TotalNoOfShares133",
                "TotalValueOfInvestment133",
                "TotalIncFromInvestment133",
                "TotalClassOfSharesOth",
                "TotalNoOfSharesOth",
                "TotalValueOfInvestmentOth",
                "TotalValueOfContribution",
                "TotalAmtInvestedUs11",
                "TotalBalIncUs11"
            };
            ScheduleJ = ClsCommon.GetTableStructure("ScheduleJ", colset);
            colset = new string[] {
                "ModeOfInvestment",
                "DateOfInvestment",
                "DateOfMaturity",
                "AmtOfInvestment",
                "MaturityAmt"
            };
            ScheduleJ115 = ClsCommon.GetTableStructure("ScheduleJ115", colset);
            colset = new string[] {
                "NameAndAddress",
                "ConcernIsCompany",
                "NoOfSharesHeld",
                "ClassOfSharesHeld",
                "NominalaValueOfInvestment",
                "IncFromInvestment",
                "PercentOfCapitalConcern"
            };
            ScheduleJ133 = ClsCommon.GetTableStructure("ScheduleJ133", colset);
            colset = new string[] {
                "NameAndAddress",
                "ConcernIsCompany",
                "NoOfSharesHeld",
                "ClassOfSharesHeld",
                "NominalaValueOfInvestment"
            };
            ScheduleJOth = ClsCommon.GetTableStructure("ScheduleJOth", colset);
            colset = new string[] {
                "NameAndAddress",
                "ValueOfContribution",
                "AmtInvestedUs11",
                "BalIncUs11"
            };
            ScheduleJVC = ClsCommon.GetTableStructure("ScheduleJVC", colset);

            // A missing or empty ITRScheduleJ table skips everything and leaves all five tables
            // empty, matching the JObject loader when the token is missing.
            if (Ds.Tables.Contains("ITRScheduleJ") && Ds.Tables["ITRScheduleJ"].Rows.Count > 0)
            {
                DataRow dr;
                dr = ScheduleJ.NewRow();

                // Row 0 is the only summary row read; any further rows in ITRScheduleJ are
                // ignored.
                dr["BalanceCorpusFund"] = ClsCommon.GetColValue(Ds.Tables["ITRScheduleJ"], 0, "BalanceCorpusFund");
                dr["BalanceNonCorpusFund"] = ClsCommon.GetColValue(Ds.Tables["ITRScheduleJ"], 0, "BalanceNonCorpusFund");
                // The Dtls table is read only when its section table exists and has rows,
                // mirroring the nesting in the JObject loader. A Dtls table without its section
                // table contributes nothing.
                if (Ds.Tables.Contains("ScheduleJUs11_5") && Ds.Tables["ScheduleJUs11_5"].Rows.Count > 0)
                {
                    if (Ds.Tables.Contains("ScheduleJUs11_5Dtls") && Ds.Tables["ScheduleJUs11_5Dtls"].Rows.Count > 0)
                    {
                        DataRow dr2;
                        // Every row of ScheduleJUs11_5Dtls becomes one ScheduleJ115 row. For
                        // example, with 3 source rows, i runs 0, 1, 2 and three rows are added.
                        for (int i = 0; i < Ds.Tables["ScheduleJUs11_5Dtls"].Rows.Count; i++)
                        {
                            dr2 = ScheduleJ115.NewRow();
                            dr2["ModeOfInvestment"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs11_5Dtls"], i, "ModeOfInvestment");
                            dr2["DateOfInvestment"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs11_5Dtls"], i, "DateOfInvestment");
                            dr2["DateOfMaturity"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs11_5Dtls"], i, "DateOfMaturity");
                            dr2["AmtOfInvestment"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs11_5Dtls"], i, "AmtOfInvestment");
                            dr2["MaturityAmt"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs11_5Dtls"], i, "MaturityAmt");
                            ScheduleJ115.Rows.Add(dr2);
                            // AcceptChanges after each add moves the table's rows to
                            // DataRowState.Unchanged, whereas the JObject loader leaves its rows
                            // in the Added state.
                            ScheduleJ115.AcceptChanges();
                        }
                    }
                    // Totals come from row 0 of the section table and are renamed with the 115
                    // suffix, as in the JObject loader.
                    dr["TotalInvestmentAmt115"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs11_5"], 0, "TotalInvestmentAmt");
                    dr["MaturityAmount115"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs11_5"], 0, "MaturityAmount");
                }
                // Same as the 11_5 block: all ScheduleJUs13_3Dtls rows go to ScheduleJ133, and row
                // 0 of ScheduleJUs13_3 supplies the three 133 totals.
                if (Ds.Tables.Contains("ScheduleJUs13_3") && Ds.Tables["ScheduleJUs13_3"].Rows.Count > 0)
                {
                    if (Ds.Tables.Contains("ScheduleJUs13_3Dtls") && Ds.Tables["ScheduleJUs13_3Dtls"].Rows.Count > 0)
                    {
                        DataRow dr3;
                        for (int i = 0; i < Ds.Tables["ScheduleJUs13_3Dtls"].Rows.Count; i++)
                        {
                            dr3 = ScheduleJ133.NewRow();
                            dr3["NameAndAddress"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs13_3Dtls"], i, "NameAndAddress");
                            dr3["ConcernIsCompany"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs13_3Dtls"], i, "ConcernIsCompany");
                            dr3["NoOfSharesHeld"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs13_3Dtls"], i, "NoOfSharesHeld");
                            dr3["ClassOfSharesHeld"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs13_3Dtls"], i, "ClassOfSharesHeld");
                            dr3["NominalaValueOfInvestment"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs13_3Dtls"], i, "NominalaValueOfInvestment");
                            dr3["IncFromInvestment"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs13_3Dtls"], i, "IncFromInvestment");
                            dr3["PercentOfCapitalConcern"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs13_3Dtls"], i, "PercentOfCapitalConcern");
                            ScheduleJ133.Rows.Add(dr3);
                            ScheduleJ133.AcceptChanges();
                        }
                    }
                    dr["TotalNoOfShares133"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs13_3"], 0, "TotalNoOfShares");
                    dr["TotalValueOfInvestment133"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs13_3"], 0, "TotalValueOfInvestment");
                    dr["TotalIncFromInvestment133"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJUs13_3"], 0, "TotalIncFromInvestment");
                }
                // Other investments follow the same steps, filling ScheduleJOth and the Oth
                // totals.
                if (Ds.Tables.Contains("ScheduleJOtherInvstmts") && Ds.Tables["ScheduleJOtherInvstmts"].Rows.Count > 0)
                {
                    if (Ds.Tables.Contains("ScheduleJOtherInvstmtsDtls") && Ds.Tables["ScheduleJOtherInvstmtsDtls"].Rows.Count > 0)
                    {
                        DataRow dr4;
                        for (int i = 0; i < Ds.Tables["ScheduleJOtherInvstmtsDtls"].Rows.Count; i++)
                        {
                            dr4 = ScheduleJOth.NewRow();
                            dr4["NameAndAddress"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJOtherInvstmtsDtls"], i, "NameAndAddress");
                            dr4["ConcernIsCompany"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJOtherInvstmtsDtls"], i, "ConcernIsCompany");
                            dr4["NoOfSharesHeld"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJOtherInvstmtsDtls"], i, "NoOfSharesHeld");
                            dr4["ClassOfSharesHeld"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJOtherInvstmtsDtls"], i, "ClassOfSharesHeld");
                            dr4["NominalaValueOfInvestment"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJOtherInvstmtsDtls"], i, "NominalaValueOfInvestment");
                            ScheduleJOth.Rows.Add(dr4);
                            ScheduleJOth.AcceptChanges();
                        }
                    }
                    dr["TotalClassOfSharesOth"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJOtherInvstmts"], 0, "TotalClassOfShares");
                    dr["TotalNoOfSharesOth"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJOtherInvstmts"], 0, "TotalNoOfShares");
                    dr["TotalValueOfInvestmentOth"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJOtherInvstmts"], 0, "TotalValueOfInvestment");
                }
                // Voluntary contributions fill ScheduleJVC, and their totals keep the source
                // column names.
                if (Ds.Tables.Contains("ScheduleJVoluntaryContribution") && Ds.Tables["ScheduleJVoluntaryContribution"].Rows.Count > 0)
                {
                    if (Ds.Tables.Contains("ScheduleJVoluntaryContributionDtls") && Ds.Tables["ScheduleJVoluntaryContributionDtls"].Rows.Count > 0)
                    {
                        DataRow dr5;
                        for (int i = 0; i < Ds.Tables["ScheduleJVoluntaryContributionDtls"].Rows.Count; i++)
                        {
                            dr5 = ScheduleJVC.NewRow();
                            dr5["NameAndAddress"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJVoluntaryContributionDtls"], i, "NameAndAddress");
                            dr5["ValueOfContribution"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJVoluntaryContributionDtls"], i, "ValueOfContribution");
                            dr5["AmtInvestedUs11"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJVoluntaryContributionDtls"], i, "AmtInvestedUs11");
                            dr5["BalIncUs11"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJVoluntaryContributionDtls"], i, "BalIncUs11");
                            ScheduleJVC.Rows.Add(dr5);
                            ScheduleJVC.AcceptChanges();
                        }
                    }
                    dr["TotalValueOfContribution"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJVoluntaryContribution"], 0, "TotalValueOfContribution");
                    dr["TotalAmtInvestedUs11"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJVoluntaryContribution"], 0, "TotalAmtInvestedUs11");
                    dr["TotalBalIncUs11"] = ClsCommon.GetColValue(Ds.Tables["ScheduleJVoluntaryContribution"], 0, "TotalBalIncUs11");
                }
                // The summary row is added once, after all sections, so ScheduleJ holds one row
                // whenever ITRScheduleJ has at least one.
                ScheduleJ.Rows.Add(dr);
                ScheduleJ.AcceptChanges();
            }
        }

        /// <summary>
        /// Fills four person tables, each with Name, Address, PAN and AadhaarCardNo, from four
        /// arrays under ITRScheduleK. Unlike Schedule J, there is no summary row. Each array is
        /// independent, and a missing one leaves its table empty.
        /// </summary>
        private void GetScheduleK(JObject jITR)
        {
            // The four column sets are identical, but each is assigned separately just before its
            // GetTableStructure call.
            colset = new string[] {
                "Name",
                "Address",
                "PAN",
                "AadhaarCardNo"
            };
            AuthorFounder = ClsCommon.GetTableStructure("AuthorFounder", colset);
            colset = new string[] {
                "Name",
                "Address",
                "PAN",
                "AadhaarCardNo"
            };
            Trustee = ClsCommon.GetTableStructure("Trustee", colset);
            colset = new string[] {
                "Name",
                "Address",
                "PAN",
                "AadhaarCardNo"
            };
            ContUs13 = ClsCommon.GetTableStructure("ContUs13", colset);
            colset = new string[] {
                "Name",
                "Address",
                "PAN",
                "AadhaarCardNo"
            };
            ContHuf = ClsCommon.GetTableStructure("ContHuf", colset);

            // Same recursive-descent lookup as for Schedule J. Returning here leaves the four
            // tables created with no rows.
            JToken jtScheduleK = get_jtoken("$..ITRScheduleK");
            if (jtScheduleK == null)
                return;
            JObject jScheduleK = jtScheduleK.ToObject<JObject>();
            // One row variable is reused across all four loops. Each NewRow call gives a fresh row
            // of that table, so no row is shared between tables.
            DataRow dr;
            // Each property is read as a JArray directly under the schedule, giving one row per
            // element. Elements that are not JSON objects fail the foreach cast.
            if (has_property(jScheduleK, "AuthorFounderDtlsIfAlive"))
            {
                JArray jaAuthorFounderDtlsIfAlive = jScheduleK.Property("AuthorFounderDtlsIfAlive").Value.ToObject<JArray>();
                foreach (JObject jAuthorFounderDtlsIfAlive in jaAuthorFounderDtlsIfAlive)
                {
                    dr = AuthorFounder.NewRow();
                    dr["Name"] = get_jprop_value<string>(jAuthorFounderDtlsIfAlive, "Name");
                    dr["Address"] = get_jprop_value<string>(jAuthorFounderDtlsIfAlive, "Address");
                    dr["PAN"] = get_jprop_value<string>(jAuthorFounderDtlsIfAlive, "PAN");
                    dr["AadhaarCardNo"] = get_jprop_value<string>(jAuthorFounderDtlsIfAlive, "AadhaarCardNo");
                    AuthorFounder.Rows.Add(dr);
                }
            }
            // TrusteeManagerDuringPY entries go to Trustee with the same four fields.
            if (has_property(jScheduleK, "TrusteeManagerDuringPY"))
            {
                JArray jaTrusteeManagerDuringPY = jScheduleK.Property("TrusteeManagerDuringPY").Value.ToObject<JArray>();
                foreach (JObject jTrusteeManagerDuringPY in jaTrusteeManagerDuringPY)
                {
                    dr = Trustee.NewRow();
                    dr["Name"] = get_jprop_value<string>(jTrusteeManagerDuringPY, "Name");
                    dr["Address"] = get_jprop_value<string>(jTrusteeManagerDuringPY, "Address");
                    dr["PAN"] = get_jprop_value<string>(jTrusteeManagerDuringPY, "PAN");
                    dr["AadhaarCardNo"] = get_jprop_value<string>(jTrusteeManagerDuringPY, "AadhaarCardNo");
                    Trustee.Rows.Add(dr);
                }
            }
            // ContributionUs13_3bDtls entries go to ContUs13 with the same four fields.
            if (has_property(jScheduleK, "ContributionUs13_3bDtls"))
            {
                JArray jaContributionUs13_3bDtls = jScheduleK.Property("ContributionUs13_3bDtls").Value.ToObject<JArray>();
                foreach (JObject jContributionUs13_3bDtls in jaContributionUs13_3bDtls)
                {
                    dr = ContUs13.NewRow();
                    dr["Name"] = get_jprop_value<string>(jContributionUs13_3bDtls, "Name");
                    dr["Address"] = get_jprop_value<string>(jContributionUs13_3bDtls, "Address");
                    dr["PAN"] = get_jprop_value<string>(jContributionUs13_3bDtls, "PAN");
                    dr["AadhaarCardNo"] = get_jprop_value<string>(jContributionUs13_3bDtls, "AadhaarCardNo");
                    ContUs13.Rows.Add(dr);
                }
            }
            // ContributionHUFDtls entries go to ContHuf with the same four fields.
            if (has_property(jScheduleK, "ContributionHUFDtls"))
            {
                JArray jaContributionHUFDtls = jScheduleK.Property("ContributionHUFDtls").Value.ToObject<JArray>();
                foreach (JObject jContributionHUFDtls in jaContributionHUFDtls)
                {
                    dr = ContHuf.NewRow();
                    dr["Name"] = get_jprop_value<string>(jContributionHUFDtls, "Name");
                    dr["Address"] = get_jprop_value<string>(jContributionHUFDtls, "Address");
                    dr["PAN"] = get_jprop_value<string>(jContributionHUFDtls, "PAN");
                    dr["AadhaarCardNo"] = get_jprop_value<string>(jContributionHUFDtls, "AadhaarCardNo");
                    ContHuf.Rows.Add(dr);
                }
            }
        }
        /// <summary>
        /// DataSet counterpart of the JObject loader. Its four tables have only Name, Address and
        /// PAN, so tables built here lack the AadhaarCardNo column that the JObject loader creates.
        /// Code reading AadhaarCardNo from these tables finds the column only after the JObject
        /// loader has run.
        /// </summary>
        private void GetScheduleK(DataSet Ds)
        {
            colset = new string[] {
                "Name",
                "Address",
                "PAN"
            };
            AuthorFounder = ClsCommon.GetTableStructure("AuthorFounder", colset);
            colset = new string[] {
                "Name",
                "Address",
                "PAN"
            };
            Trustee = ClsCommon.GetTableStructure("Trustee", colset);
            colset = new string[] {
                "Name",
                "Address",
                "PAN"
            };
            ContUs13 = ClsCommon.GetTableStructure("ContUs13", colset);
            colset = new string[] {
                "Name",
                "Address",
                "PAN"
            };
            ContHuf = ClsCommon.GetTableStructure("ContHuf", colset);

            // ITRScheduleK only gates the block and no values are read from it. Each person table
            // is then taken whole, by name.
            if (Ds.Tables.Contains("ITRScheduleK") && Ds.Tables["ITRScheduleK"].Rows.Count > 0)
            {
                DataRow dr;
                if (Ds.Tables.Contains("AuthorFounderDtlsIfAlive") && Ds.Tables["AuthorFounderDtlsIfAlive"].Rows.Count > 0)
                {
                    // All rows of the source table are copied, regardless of which parent row they
                    // belong to.
                    for (int i = 0; i < Ds.Tables["AuthorFounderDtlsIfAlive"].Rows.Count; i++)
                    {
                        dr = AuthorFounder.NewRow();
                        dr["Name"] = ClsCommon.GetColValue(Ds.Tables["AuthorFounderDtlsIfAlive"], i, "Name");
                        dr["Address"] = ClsCommon.GetColValue(Ds.Tables["AuthorFounderDtlsIfAlive"], i, "Address");
                        dr["PAN"] = ClsCommon.GetColValue(Ds.Tables["AuthorFounderDtlsIfAlive"], i, "PAN");
                        AuthorFounder.Rows.Add(dr);
                        // As in Schedule J, AcceptChanges leaves these rows Unchanged rather than
                        // Added.
                        AuthorFounder.AcceptChanges();
                    }
                }
                if (Ds.Tables.Contains("TrusteeManagerDuringPY") && Ds.Tables["TrusteeManagerDuringPY"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["TrusteeManagerDuringPY"].Rows.Count; i++)
                    {
                        dr = Trustee.NewRow();
                        dr["Name"] = ClsCommon.GetColValue(Ds.Tables["TrusteeManagerDuringPY"], i, "Name");
                        dr["Address"] = ClsCommon.GetColValue(Ds.Tables["TrusteeManagerDuringPY"], i, "Address");
                        dr["PAN"] = ClsCommon.GetColValue(Ds.Tables["TrusteeManagerDuringPY"], i, "PAN");
                        Trustee.Rows.Add(dr);
                        Trustee.AcceptChanges();
                    }
                }
                if (Ds.Tables.Contains("ContributionUs13_3bDtls") && Ds.Tables["ContributionUs13_3bDtls"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["ContributionUs13_3bDtls"].Rows.Count; i++)
                    {
                        dr = ContUs13.NewRow();
                        dr["Name"] = ClsCommon.GetColValue(Ds.Tables["ContributionUs13_3bDtls"], i, "Name");
                        dr["Address"] = ClsCommon.GetColValue(Ds.Tables["ContributionUs13_3bDtls"], i, "Address");
                        dr["PAN"] = ClsCommon.GetColValue(Ds.Tables["ContributionUs13_3bDtls"], i, "PAN");
                        ContUs13.Rows.Add(dr);
                        ContUs13.AcceptChanges();
                    }
                }
                if (Ds.Tables.Contains("ContributionHUFDtls") && Ds.Tables["ContributionHUFDtls"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["ContributionHUFDtls"].Rows.Count; i++)
                    {
                        dr = ContHuf.NewRow();
                        dr["Name"] = ClsCommon.GetColValue(Ds.Tables["ContributionHUFDtls"], i, "Name");
                        dr["Address"] = ClsCommon.GetColValue(Ds.Tables["ContributionHUFDtls"], i, "Address");
                        dr["PAN"] = ClsCommon.GetColValue(Ds.Tables["ContributionHUFDtls"], i, "PAN");
                        ContHuf.Rows.Add(dr);
                        ContHuf.AcceptChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Fills ScheduleLA with a single row from the ScheduleLA object. Flat fields are copied
        /// first, then the audit details are taken from the nested AuditDetailsSchLA object when it
        /// is present.
        /// </summary>
        private void GetScheduleLA(JObject jITR)
        {
            // AuditDate and the auditor and firm columns are filled only from the nested audit
            // details, so they stay unassigned when AuditDetailsSchLA is absent.
            colset = new string[] {
                "BooksOfAccMaintained",
                "VoluntaryContribution",
                "VoluntaryContributionElecBond",
                "AccountsAudited",
                "AuditReportDate",
                "ReportUs29",
                "SubmissionDate",
                "AuditorName",
                "AuditorMemNo",
                "AudFrmName",
                "AudFrmRegNo",
                "AudFrmPAN",
                "DonExceElectoralBond",
                "ReportUs139_4B",
                "AuditDate"
            };
            ScheduleLA = ClsCommon.GetTableStructure("ScheduleLA", colset);

            // Unlike the Schedule J and K lookups, this path names ScheduleLA with no ITR prefix.
            // A missing token leaves the table created but empty.
            JToken jtScheduleLA = get_jtoken("$..ScheduleLA");
            if (jtScheduleLA == null)
                return;
            JObject jScheduleLA = jtScheduleLA.ToObject<JObject>();
            // One row is filled in place and added at the end.
            DataRow dr = ScheduleLA.NewRow();
            // These columns are copied one-to-one from properties of the same name on the schedule
            // object.
            dr["BooksOfAccMaintained"] = get_jprop_value<string>(jScheduleLA, "BooksOfAccMaintained");
            dr["VoluntaryContribution"] = get_jprop_value<string>(jScheduleLA, "VoluntaryContribution");
            dr["VoluntaryContributionElecBond"] = get_jprop_value<string>(jScheduleLA, "VoluntaryContributionElecBond");
            dr["AccountsAudited"] = get_jprop_value<string>(jScheduleLA, "AccountsAudited");
            dr["AuditReportDate"] = get_jprop_value<string>(jScheduleLA, "AuditReportDate");
            dr["ReportUs29"] = get_jprop_value<string>(jScheduleLA, "ReportUs29");
            dr["SubmissionDate"] = get_jprop_value<string>(jScheduleLA, "SubmissionDate");
            // DonExceElectoralBond and ReportUs139_4B are read from the top level too, not from
            // the audit details.
            dr["DonExceElectoralBond"] = get_jprop_value<string>(jScheduleLA, "DonExceElectoralBond");
            dr["ReportUs139_4B"] = get_jprop_value<string>(jScheduleLA, "ReportUs139_4B");
            // When present, the nested object overrides AuditReportDate and supplies the auditor
            // and firm columns.
            if (has_property(jScheduleLA, "AuditDetailsSchLA"))
            {
                JObject joAuditDetailsSchLA = jScheduleLA.Property("AuditDetailsSchLA").Value.ToObject<JObject>();
                // The nested AuditDate replaces the top-level AuditReportDate set above, whatever
                // get_jprop_value yields for it. For example, a top-level AuditReportDate of A and
                // a nested AuditDate of B leaves B in the row.
                dr["AuditReportDate"] = get_jprop_value<string>(joAuditDetailsSchLA, "AuditDate");
                // The names cross over here: the nested DateOfAudit fills the AuditDate column,
                // while the nested AuditDate fills AuditReportDate.
                dr["AuditDate"] = get_jprop_value<string>(joAuditDetailsSchLA, "DateOfAudit");
                dr["AuditorName"] = get_jprop_value<string>(joAuditDetailsSchLA, "AuditorName");
                dr["AuditorMemNo"] = get_jprop_value<string>(joAuditDetailsSchLA, "AuditorMemNo");
                dr["AudFrmName"] = get_jprop_value<string>(joAuditDetailsSchLA, "AudFrmName");
                dr["AudFrmRegNo"] = get_jprop_value<string>(joAuditDetailsSchLA, "AudFrmRegNo");
                dr["AudFrmPAN"] = get_jprop_value<string>(joAuditDetailsSchLA, "AudFrmPAN");

            }
            // The row is added even if AuditDetailsSchLA is absent, so ScheduleLA has exactly one
            // row whenever the schedule token is found. No AcceptChanges follows, so the row stays
            // in the Added state.
            ScheduleLA.Rows.Add(dr);
        }
    }
}
