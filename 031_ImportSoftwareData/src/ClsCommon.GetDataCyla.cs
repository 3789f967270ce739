/*
 * Flattens the current-year loss set-off schedule from a loaded DataSet into a one-row table whose
 * columns are listed in a fixed string array. Each income head is found by selecting the first row
 * of the IncCYLA table whose head-specific id column is non-negative, and that row's income,
 * set-off and after-set-off cells are copied into the matching output columns. The form number and
 * the assessment year decide which id column is read for a head, and whether capital gains come
 * from one row or are summed from several rate-specific rows. Totals come from row zero of three
 * optional summary tables. The row is built in the class-level field dr, so it is shared state
 * that each call overwrites.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using Ionic.Zip;
using System.Security.Cryptography;
using MySql.Data;
using Excel = NativeExcel;
using Billing;
namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {

        #region GETTING DATA OF SOFTWARE INTO TABLE FORMAT
            

        /// <summary>
        /// Returns a table built from the CYLA column list. When ScheduleCYLA or IncCYLA is absent
        /// from Ds, the table comes back with columns but no rows. Otherwise it holds exactly one
        /// accepted row. Any head whose id column or matching row is missing leaves its output
        /// cells untouched in that row. formno picks between alternative id column names, and
        /// formno == 7 forces the single-row capital gains layout.
        /// </summary>
        public DataTable GetDataCyla(DataSet Ds, int formno)
        {
            DataTable dt;
            // The order of these names sets the column order of the result, and every dr["..."]
            // assignment below must use one of them. A name added here but never assigned stays
            // unset, and an assignment to a name not listed fails when the row is written.
            string[] arycyla = { "SlInc", "SlHpLoss", "SlOsLoss", "SlIncAfter", "HpInc", "HpBpLoss", "HpOsLoss", "HpIncAfter", "BpInc", "BpHpLoss", "BpOsLoss", "BpIncAfter", "SpInc", "SpHPLoss", "SpOsLoss", "SpIncAfter", "SfInc", "SfHpLoss", "SfOsLoss", "SfIncAfter", "STInc", "STHploss", "STBpLoss", "STOsLoss", "STIncAfter", "LTInc", "LTHpLoss", "LTBpLoss", "LTOsLoss", "LTIncAfter", "OSInc", "OSHpLoss", "OSBpLoss", "OsIncAfter", "OsRaceInc", "OsRaceHpLoss", "OsRaceBpLoss", "OsRaceIncAfter", "HpLossCurr", "BpLossCurr", "OsLossCurr", "HPLSA", "BPLSA", "OSLSA", "HPLSREM", "BPLSREM", "OSLSREM" };
            // GetTableStructure builds the empty result from the names array, so the table exists
            // even on the early-exit path where nothing is filled in.
            dt = GetTableStructure("CYLA", arycyla);
            // Both tables must be present before any row is created, even though only IncCYLA is
            // read below. If either is missing, the caller gets a table with zero rows rather than
            // a row of blanks.
            if (Ds.Tables.Contains("ScheduleCYLA") && Ds.Tables.Contains("IncCYLA"))
            {
                // dr is a member field, not a local, so each call replaces whatever row it held
                // before. Any code that reads dr afterwards sees this call's row.
                dr = dt.NewRow();
                // dr1 is reused for every head lookup and is reassigned by each Select before it
                // is read, so one head's result never carries into the next.
                DataRow[] dr1 = null;
                // Checking the column first matters, because Select with an expression that names
                // a column missing from the table throws instead of returning an empty array.
                if (Ds.Tables["IncCYLA"].Columns.Contains("Salary_Id"))
                {
                    // The filter keeps rows whose Salary_Id is zero or more. Rows where the id is
                    // DBNull compare as not true and are left out. Only dr1[0] is used, so when
                    // several rows match, the first one in table order wins.
                    dr1 = Ds.Tables["IncCYLA"].Select("Salary_Id>=0");
                    if (dr1.Length > 0)
                    {
                        // Each output cell takes the same named column from the chosen source row
                        // through GetColValuedr. For salary, the cells read are the head's own
                        // income, the house property loss set off, the other-sources loss set off
                        // and the income left after set-off.
                        dr["SlInc"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                        dr["SlHpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                        dr["SlOsLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "OthSrcLossNoRaceHorseSetoff");
                        dr["SlIncAfter"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                    }
                }

                if (Ds.Tables["IncCYLA"].Columns.Contains("HP_Id"))
                {
                    dr1 = Ds.Tables["IncCYLA"].Select("HP_Id>=0");
                    if (dr1.Length > 0)
                    {
                        dr["HpInc"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                        // For this head, the second loss cell is read from BusLossSetoff instead
                        // of HPlossCurYrSetoff, so HpBpLoss holds business loss set against house
                        // property.
                        dr["HpBpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "BusLossSetoff");
                        dr["HpOsLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "OthSrcLossNoRaceHorseSetoff");
                        dr["HpIncAfter"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                    }
                }

                // The business head prefers the ExclSpecProf id column. The InclSpecProf column
                // below is tried only when this one does not exist at all, not when it exists but
                // has no matching row.
                if (Ds.Tables["IncCYLA"].Columns.Contains("BusProfExclSpecProf_Id"))
                {
                    dr1 = Ds.Tables["IncCYLA"].Select("BusProfExclSpecProf_Id>=0");
                    if (dr1.Length > 0)
                    {
                        dr["BpInc"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                        dr["BpHpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                        dr["BpOsLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "OthSrcLossNoRaceHorseSetoff");
                        dr["BpIncAfter"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                    }
                }
                // addeded for form 5 
                else if (Ds.Tables["IncCYLA"].Columns.Contains("BusProfInclSpecProf_Id"))
                {
                    // This is the fallback business id column, and its values go into the same Bp
                    // output cells. The outcome is that at most one of the two business rows ever
                    // fills them.
                    dr1 = Ds.Tables["IncCYLA"].Select("BusProfInclSpecProf_Id>=0");
                    if (dr1.Length > 0)
                    {
                        dr["BpInc"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                        dr["BpHpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                        dr["BpOsLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "OthSrcLossNoRaceHorseSetoff");
                        dr["BpIncAfter"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                    }
                }
                //added for form 5
                if (formno >= 5)
                {
                    // When formno is 5 or more, only SpeculationIncome_Id is consulted.
                    // SpeculativeInc_Id is looked at only for lower form numbers, so a high form
                    // number with only the older column leaves the Sp cells unset.
                    if (Ds.Tables["IncCYLA"].Columns.Contains("SpeculationIncome_Id"))
                    {
                        dr1 = Ds.Tables["IncCYLA"].Select("SpeculationIncome_Id>=0");
                        if (dr1.Length > 0)
                        {
                            dr["SpInc"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                            dr["SpHPLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                            dr["SpOsLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "OthSrcLossNoRaceHorseSetoff");
                            dr["SpIncAfter"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                        }
                    }
                }
                else if (Ds.Tables["IncCYLA"].Columns.Contains("SpeculativeInc_Id"))
                {
                    // For form numbers below 5, the speculative head is read from
                    // SpeculativeInc_Id into the same four Sp columns.
                    dr1 = Ds.Tables["IncCYLA"].Select("SpeculativeInc_Id>=0");
                    if (dr1.Length > 0)
                    {
                        dr["SpInc"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                        dr["SpHPLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                        dr["SpOsLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "OthSrcLossNoRaceHorseSetoff");
                        dr["SpIncAfter"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                    }
                }
                //added for form 5
                if (formno >= 5)
                {
                    // The specified-business head follows the same split as the speculative head:
                    // SpecifiedBusIncome_Id is used when formno is 5 or more, and SpecifiedInc_Id
                    // otherwise.
                    if (Ds.Tables["IncCYLA"].Columns.Contains("SpecifiedBusIncome_Id"))
                    {
                        dr1 = Ds.Tables["IncCYLA"].Select("SpecifiedBusIncome_Id>=0");
                        if (dr1.Length > 0)
                        {
                            dr["SfInc"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                            dr["SfHpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                            dr["SfOsLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "OthSrcLossNoRaceHorseSetoff");
                            dr["SfIncAfter"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                        }
                    }
                }
                else if (Ds.Tables["IncCYLA"].Columns.Contains("SpecifiedInc_Id"))
                {
                    // For form numbers below 5, the specified-business row comes from
                    // SpecifiedInc_Id and fills the Sf columns.
                    dr1 = Ds.Tables["IncCYLA"].Select("SpecifiedInc_Id>=0");
                    if (dr1.Length > 0)
                    {
                        dr["SfInc"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                        dr["SfHpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                        dr["SfOsLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "OthSrcLossNoRaceHorseSetoff");
                        dr["SfIncAfter"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                    }
                }

                // Assyear is a member field. Before 2014, or when formno is exactly 7, capital
                // gains are copied directly from single STCG and LTCG rows. In every other case
                // they are summed from the rate-split rows in the else branch.
                if (Assyear < 2014 || formno == 7)
                {
                    // Capital gains heads carry three loss cells instead of two: house property,
                    // business and other sources. That is why both ST and LT fill five output
                    // columns.
                    if (Ds.Tables["IncCYLA"].Columns.Contains("STCG_Id"))
                    {
                        dr1 = Ds.Tables["IncCYLA"].Select("STCG_Id>=0");
                        if (dr1.Length > 0)
                        {
                            dr["STInc"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                            dr["STHploss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                            dr["STBpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "BusLossSetoff");
                            dr["STOsLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "OthSrcLossNoRaceHorseSetoff");
                            dr["STIncAfter"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                        }
                    }

                    // Long-term gains use the same five source columns as short-term, written into
                    // the LT output columns.
                    if (Ds.Tables["IncCYLA"].Columns.Contains("LTCG_Id"))
                    {
                        dr1 = Ds.Tables["IncCYLA"].Select("LTCG_Id>=0");
                        if (dr1.Length > 0)
                        {
                            dr["LTInc"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                            dr["LTHpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                            dr["LTBpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "BusLossSetoff");
                            dr["LTOsLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "OthSrcLossNoRaceHorseSetoff");
                            dr["LTIncAfter"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                        }
                    }
                }
                else
                {
                    // Each part starts at "0", so a rate-split row that is missing, or whose id
                    // column is absent, adds nothing to the sums below instead of breaking them.
                    string STCG15Per_Inc = "0", STCG30Per_Inc = "0", STCGAppRate_Inc = "0", LTCG10Per_Inc = "0", LTCG20Per_Inc = "0";
                    string STCG15Per_Loss = "0", STCG30Per_Loss = "0", STCGAppRate_Loss = "0", LTCG10Per_Loss = "0", LTCG20Per_Loss = "0";
                    string STCG15Per_BusLoss = "0", STCG30Per_BusLoss = "0", STCGAppRate_BusLoss = "0", LTCG10Per_BusLoss = "0", LTCG20Per_BusLoss = "0";
                    string STCG15Per_LossOtSrc = "0", STCG30Per_LossOtSrc = "0", STCGAppRate_LossOtSrc = "0", LTCG10Per_LossOtSrc = "0", LTCG20Per_LossOtSrc = "0";
                    string STCG15Per_IncAftSetOff = "0", STCG30Per_IncAftSetOff = "0", STCGAppRate_IncAftSetOff = "0", LTCG10Per_IncAftSetOff = "0", LTCG20Per_IncAftSetOff = "0";

                    // Each rate-split block reads five cells from its first matching row into
                    // locals, not into dr, because the totals are only known after all blocks have
                    // run.
                    if (Ds.Tables["IncCYLA"].Columns.Contains("STCG15Per_Id"))
                    {
                        dr1 = Ds.Tables["IncCYLA"].Select("STCG15Per_Id>=0");
                        if (dr1.Length > 0)
                        {
                            STCG15Per_Inc = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                            // An empty string is turned into "0" because Convert.ToInt64 throws a
                            // FormatException on an empty string. Each value must be a
                            // whole-number string by the time it reaches the sums; a value such as
                            // "12.5" would still throw.
                            if (STCG15Per_Inc == "")
                                STCG15Per_Inc = "0";
                            STCG15Per_Loss = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                            if (STCG15Per_Loss == "")
                                STCG15Per_Loss = "0";
                            STCG15Per_BusLoss = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "BusLossSetoff");
                            if (STCG15Per_BusLoss == "")
                                STCG15Per_BusLoss = "0";
                            STCG15Per_LossOtSrc = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "OthSrcLossNoRaceHorseSetoff");
                            if (STCG15Per_LossOtSrc == "")
                                STCG15Per_LossOtSrc = "0";
                            STCG15Per_IncAftSetOff = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                            if (STCG15Per_IncAftSetOff == "")
                                STCG15Per_IncAftSetOff = "0";
                        }
                    }

                    // The second short-term part follows the same pattern into its own STCG30Per
                    // locals, with blanks again replaced by "0".
                    if (Ds.Tables["IncCYLA"].Columns.Contains("STCG30Per_Id"))
                    {
                        dr1 = Ds.Tables["IncCYLA"].Select("STCG30Per_Id>=0");
                        if (dr1.Length > 0)
                        {
                            STCG30Per_Inc = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                            if (STCG30Per_Inc == "")
                                STCG30Per_Inc = "0";
                            STCG30Per_Loss = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                            if (STCG30Per_Loss == "")
                                STCG30Per_Loss = "0";
                            STCG30Per_BusLoss = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "BusLossSetoff");
                            if (STCG30Per_BusLoss == "")
                                STCG30Per_BusLoss = "0";
                            STCG30Per_LossOtSrc = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "OthSrcLossNoRaceHorseSetoff");
                            if (STCG30Per_LossOtSrc == "")
                                STCG30Per_LossOtSrc = "0";
                            STCG30Per_IncAftSetOff = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                            if (STCG30Per_IncAftSetOff == "")
                                STCG30Per_IncAftSetOff = "0";
                        }
                    }


                    // The third short-term part reads the STCGAppRate row. Together with the two
                    // rows above, it makes up the three addends of each ST total.
                    if (Ds.Tables["IncCYLA"].Columns.Contains("STCGAppRate_Id"))
                    {
                        dr1 = Ds.Tables["IncCYLA"].Select("STCGAppRate_Id>=0");
                        if (dr1.Length > 0)
                        {
                            STCGAppRate_Inc = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                            if (STCGAppRate_Inc == "")
                                STCGAppRate_Inc = "0";
                            STCGAppRate_Loss = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                            if (STCGAppRate_Loss == "")
                                STCGAppRate_Loss = "0";
                            STCGAppRate_BusLoss = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "BusLossSetoff");
                            if (STCGAppRate_BusLoss == "")
                                STCGAppRate_BusLoss = "0";
                            STCGAppRate_LossOtSrc = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "OthSrcLossNoRaceHorseSetoff");
                            if (STCGAppRate_LossOtSrc == "")
                                STCGAppRate_LossOtSrc = "0";
                            STCGAppRate_IncAftSetOff = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                            if (STCGAppRate_IncAftSetOff == "")
                                STCGAppRate_IncAftSetOff = "0";
                        }
                    }

                    // Long-term gains are split across only two rate rows, LTCG10Per and
                    // LTCG20Per, so each LT total below has two addends.
                    if (Ds.Tables["IncCYLA"].Columns.Contains("LTCG10Per_Id"))
                    {
                        dr1 = Ds.Tables["IncCYLA"].Select("LTCG10Per_Id>=0");
                        if (dr1.Length > 0)
                        {
                            LTCG10Per_Inc = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                            if (LTCG10Per_Inc == "")
                                LTCG10Per_Inc = "0";
                            LTCG10Per_Loss = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                            if (LTCG10Per_Loss == "")
                                LTCG10Per_Loss = "0";
                            LTCG10Per_BusLoss = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "BusLossSetoff");
                            if (LTCG10Per_BusLoss == "")
                                LTCG10Per_BusLoss = "0";
                            LTCG10Per_LossOtSrc = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "OthSrcLossNoRaceHorseSetoff");
                            if (LTCG10Per_LossOtSrc == "")
                                LTCG10Per_LossOtSrc = "0";
                            LTCG10Per_IncAftSetOff = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                            if (LTCG10Per_IncAftSetOff == "")
                                LTCG10Per_IncAftSetOff = "0";
                        }
                    }

                    // This is the second long-term part. Its five locals pair with the LTCG10Per
                    // locals in the sums below.
                    if (Ds.Tables["IncCYLA"].Columns.Contains("LTCG20Per_Id"))
                    {
                        dr1 = Ds.Tables["IncCYLA"].Select("LTCG20Per_Id>=0");
                        if (dr1.Length > 0)
                        {
                            LTCG20Per_Inc = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                            if (LTCG20Per_Inc == "")
                                LTCG20Per_Inc = "0";
                            LTCG20Per_Loss = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                            if (LTCG20Per_Loss == "")
                                LTCG20Per_Loss = "0";
                            LTCG20Per_BusLoss = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "BusLossSetoff");
                            if (LTCG20Per_BusLoss == "")
                                LTCG20Per_BusLoss = "0";
                            LTCG20Per_LossOtSrc = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "OthSrcLossNoRaceHorseSetoff");
                            if (LTCG20Per_LossOtSrc == "")
                                LTCG20Per_LossOtSrc = "0";
                            LTCG20Per_IncAftSetOff = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                            if (LTCG20Per_IncAftSetOff == "")
                                LTCG20Per_IncAftSetOff = "0";
                        }
                    }

                    // Each short-term cell is the Int64 sum of the three matching parts, written
                    // back as a string. For example, incomes of "1000", "" and "250" become 1000 +
                    // 0 + 250, giving "1250".
                    dr["STInc"] = Convert.ToString(Convert.ToInt64(STCG15Per_Inc) + Convert.ToInt64(STCG30Per_Inc) + Convert.ToInt64(STCGAppRate_Inc));
                    dr["STHploss"] = Convert.ToString(Convert.ToInt64(STCG15Per_Loss) + Convert.ToInt64(STCG30Per_Loss) + Convert.ToInt64(STCGAppRate_Loss));
                    dr["STBpLoss"] = Convert.ToString(Convert.ToInt64(STCG15Per_BusLoss) + Convert.ToInt64(STCG30Per_BusLoss) + Convert.ToInt64(STCGAppRate_BusLoss));
                    dr["STOsLoss"] = Convert.ToString(Convert.ToInt64(STCG15Per_LossOtSrc) + Convert.ToInt64(STCG30Per_LossOtSrc) + Convert.ToInt64(STCGAppRate_LossOtSrc));
                    dr["STIncAfter"] = Convert.ToString(Convert.ToInt64(STCG15Per_IncAftSetOff) + Convert.ToInt64(STCG30Per_IncAftSetOff) + Convert.ToInt64(STCGAppRate_IncAftSetOff));
                    // Each long-term cell adds its two parts the same way. For example, "500" and
                    // "0" give "500".
                    dr["LTInc"] = Convert.ToString(Convert.ToInt64(LTCG10Per_Inc) + Convert.ToInt64(LTCG20Per_Inc));
                    dr["LTHpLoss"] = Convert.ToString(Convert.ToInt64(LTCG10Per_Loss) + Convert.ToInt64(LTCG20Per_Loss));
                    dr["LTBpLoss"] = Convert.ToString(Convert.ToInt64(LTCG10Per_BusLoss) + Convert.ToInt64(LTCG20Per_BusLoss));
                    dr["LTOsLoss"] = Convert.ToString(Convert.ToInt64(LTCG10Per_LossOtSrc) + Convert.ToInt64(LTCG20Per_LossOtSrc));
                    dr["LTIncAfter"] = Convert.ToString(Convert.ToInt64(LTCG10Per_IncAftSetOff) + Convert.ToInt64(LTCG20Per_IncAftSetOff));
                    
                }
                //added for form 5
                if (formno >= 5)
                {
                    // Other-sources income uses OthSrcExclRaceHorseLottery_Id when formno is 5 or
                    // more, and OthSrcExclRaceHorse_Id otherwise. No other-sources loss cell is
                    // filled for this head; only the house property and business loss cells are.
                    if (Ds.Tables["IncCYLA"].Columns.Contains("OthSrcExclRaceHorseLottery_Id"))
                    {
                        dr1 = Ds.Tables["IncCYLA"].Select("OthSrcExclRaceHorseLottery_Id>=0");
                        if (dr1.Length > 0)
                        {
                            // OsIncAfter uses a lowercase "s" unlike OSInc, and it must match the
                            // spelling in the names array.
                            dr["OSInc"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                            dr["OSHpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                            dr["OSBpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "BusLossSetoff");
                            dr["OsIncAfter"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                        }
                    }
                }
                else if (Ds.Tables["IncCYLA"].Columns.Contains("OthSrcExclRaceHorse_Id"))
                {
                    // For form numbers below 5, the other-sources row is taken from
                    // OthSrcExclRaceHorse_Id into the same four OS columns.
                    dr1 = Ds.Tables["IncCYLA"].Select("OthSrcExclRaceHorse_Id>=0");
                    if (dr1.Length > 0)
                    {
                        dr["OSInc"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                        dr["OSHpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                        dr["OSBpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "BusLossSetoff");
                        dr["OsIncAfter"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                    }
                }

                if (formno >= 5)
                {
                    // The race-horse head follows the same form-number split, using
                    // ProfitFrmRaceHorse_Id for 5 and above and OthSrcRaceHorse_Id below. Like the
                    // other-sources head, it records house property and business losses only.
                    if (Ds.Tables["IncCYLA"].Columns.Contains("ProfitFrmRaceHorse_Id"))
                    {
                        dr1 = Ds.Tables["IncCYLA"].Select("ProfitFrmRaceHorse_Id>=0");
                        if (dr1.Length > 0)
                        {
                            dr["OsRaceInc"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                            dr["OsRaceHpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                            dr["OsRaceBpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "BusLossSetoff");
                            dr["OsRaceIncAfter"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                        }
                    }
                }
                else
                    if (Ds.Tables["IncCYLA"].Columns.Contains("OthSrcRaceHorse_Id"))
                    {
                        // For form numbers below 5, the race-horse row comes from
                        // OthSrcRaceHorse_Id and fills the OsRace columns.
                        dr1 = Ds.Tables["IncCYLA"].Select("OthSrcRaceHorse_Id>=0");
                        if (dr1.Length > 0)
                        {
                            dr["OsRaceInc"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrUnderThatHead");
                            dr["OsRaceHpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "HPlossCurYrSetoff");
                            dr["OsRaceBpLoss"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "BusLossSetoff");
                            dr["OsRaceIncAfter"] = GetColValuedr(Ds.Tables["IncCYLA"], dr1[0], "IncOfCurYrAfterSetOff");
                        }
                    }


                // The summary tables are optional and independent. Each one read fills its own
                // three cells from row zero through GetColValue, and any absent table leaves its
                // cells unset.
                if (Ds.Tables.Contains("TotalCurYr"))
                {
                    // The current-year loss totals come from TotalCurYr, one for each loss type:
                    // house property, business and other sources.
                    dr["HpLossCurr"] = GetColValue(Ds.Tables["TotalCurYr"], 0, "TotHPlossCurYr");
                    dr["BpLossCurr"] = GetColValue(Ds.Tables["TotalCurYr"], 0, "TotBusLoss");
                    dr["OsLossCurr"] = GetColValue(Ds.Tables["TotalCurYr"], 0, "TotOthSrcLossNoRaceHorse");
                }
                // The total loss set off for each type comes from TotalLossSetOff, in the same
                // house property, business and other-sources order.
                if (Ds.Tables.Contains("TotalLossSetOff"))
                {
                    dr["HPLSA"] = GetColValue(Ds.Tables["TotalLossSetOff"], 0, "TotHPlossCurYrSetoff");
                    dr["BPLSA"] = GetColValue(Ds.Tables["TotalLossSetOff"], 0, "TotBusLossSetoff");
                    dr["OSLSA"] = GetColValue(Ds.Tables["TotalLossSetOff"], 0, "TotOthSrcLossNoRaceHorseSetoff");
                }
                // The loss left after set-off for each type comes from LossRemAftSetOff and fills
                // the three REM columns.
                if (Ds.Tables.Contains("LossRemAftSetOff"))
                {
                    dr["HPLSREM"] = GetColValue(Ds.Tables["LossRemAftSetOff"], 0, "BalHPlossCurYrAftSetoff");
                    dr["BPLSREM"] = GetColValue(Ds.Tables["LossRemAftSetOff"], 0, "BalBusLossAftSetoff");
                    dr["OSLSREM"] = GetColValue(Ds.Tables["LossRemAftSetOff"], 0, "BalOthSrcLossNoRaceHorseAftSetoff");
                }
                // The row is added only once every head and total has been written, so callers
                // never see a partly filled row in the table.
                dt.Rows.Add(dr);
                // AcceptChanges marks the new row as Unchanged. Code that later checks RowState or
                // calls GetChanges will not treat it as a pending insert.
                dt.AcceptChanges();
            }
            // The table is returned with one row when both schedule tables were present, and with
            // none otherwise.
            return dt;
        }


        /// <summary>
        /// Overload for callers that have no form number. It forwards to the two-argument
        /// GetDataBfla with the form number fixed at 4.
        /// </summary>
        public DataTable GetDataBfla(DataSet Ds)
        {
            // Whatever form-number branching the two-argument overload does, it always takes the
            // path for 4 when called through this overload.
            return GetDataBfla(Ds, 4);
        }

        #endregion //END GETTING DATA OF SOFTWARE INTO TABLE FORMAT


          
    }
}
