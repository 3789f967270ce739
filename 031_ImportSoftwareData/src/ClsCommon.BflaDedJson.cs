/*
 * Turns sections of a parsed JSON document into ADO.NET DataTables whose column names come from
 * string arrays passed to GetTableStructure. Each method finds sections through get_jtoken, which
 * takes only a recursive-descent JSONPath string, and copies the matched properties into rows with
 * get_jprop_value or get_jtoken_value. The schedule methods build a single row, or return the
 * empty table when their root section is absent. The tax-payment and salary methods add one row
 * per array element. GetDataBfla, GetDed, GetAdvTax and GetTDS1 write through the class member dr
 * rather than a local row, so two of these calls running at once on one instance would share that
 * row.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ImportSoftwareData.ReadDataItr
    {
        /// <summary>
        /// Builds a one-row table of loss set-off figures with one group of five columns per income
        /// head. Columns ending 1 to 5 take, in that order, IncOfCurYrUndHeadFromCYLA,
        /// BFlossPrevYrUndSameHeadSetoff, BFUnabsorbedDeprSetoff, BFAllUs35Cl4Setoff and
        /// IncOfCurYrAfterSetOffBFLosses. The formno parameter picks between alternative JSON
        /// section names.
        /// </summary>
        public DataTable GetDataBfla(JObject jITR, int formno)
        {
            // The HP, BP, BS, SF, OS and OSRACE groups are copied from one JSON section each. The
            // ST and LT groups are sums of several sections, and TotalInc is a single value.
            string[] RefArray = { "HP1", "HP2", "HP3", "HP4", "HP5", "BP1", "BP2", "BP3", "BP4", "BP5", "BS1", "BS2", "BS3", "BS4", "BS5",
                            "SF1", "SF2", "SF3", "SF4", "SF5", "ST1", "ST2", "ST3", "ST4", "ST5", "LT1", "LT2", "LT3", "LT4", "LT5",
                            "OS1", "OS2", "OS3", "OS4", "OS5", "OSRACE1", "OSRACE2", "OSRACE3", "OSRACE4", "OSRACE5",
                            "TotalInc" };
            DataTable dt = GetTableStructure("BFLA", RefArray);

            // Without a ScheduleBFLA section anywhere in the document, the caller gets the empty
            // table, with columns but no rows. The unchecked cast used for TotalInc further down
            // relies on this early return.
            JToken jtoken = get_jtoken("$..ScheduleBFLA");
            if (jtoken == null)
            {
                return dt;
            }

            // dr is not declared in this method, so the row is held in a class member that GetDed,
            // GetAdvTax and GetTDS1 also assign.
            dr = dt.NewRow();

            // Each head is optional. A missing IncBFLA block leaves that head's five columns at
            // whatever value NewRow gave them.
            jtoken = get_jtoken("$..ScheduleBFLA.HP.IncBFLA");
            if (jtoken != null)
            {
                JObject jo = jtoken.ToObject<JObject>();
                dr["HP1"] = get_jprop_value<decimal>(jo, "IncOfCurYrUndHeadFromCYLA");
                dr["HP2"] = get_jprop_value<decimal>(jo, "BFlossPrevYrUndSameHeadSetoff");
                dr["HP3"] = get_jprop_value<decimal>(jo, "BFUnabsorbedDeprSetoff");
                dr["HP4"] = get_jprop_value<decimal>(jo, "BFAllUs35Cl4Setoff");
                dr["HP5"] = get_jprop_value<decimal>(jo, "IncOfCurYrAfterSetOffBFLosses");
            }

            jtoken = get_jtoken("$..ScheduleBFLA.BusProfExclSpecProf.IncBFLA");
            if (jtoken != null)
            {
                JObject jo = jtoken.ToObject<JObject>();
                dr["BP1"] = get_jprop_value<decimal>(jo, "IncOfCurYrUndHeadFromCYLA");
                dr["BP2"] = get_jprop_value<decimal>(jo, "BFlossPrevYrUndSameHeadSetoff");
                dr["BP3"] = get_jprop_value<decimal>(jo, "BFUnabsorbedDeprSetoff");
                dr["BP4"] = get_jprop_value<decimal>(jo, "BFAllUs35Cl4Setoff");
                dr["BP5"] = get_jprop_value<decimal>(jo, "IncOfCurYrAfterSetOffBFLosses");
            }

            // Both business-profit variants write the same BP columns. When a document holds both,
            // this later block replaces the values taken from BusProfExclSpecProf.
            jtoken = get_jtoken("$..ScheduleBFLA.BusProfInclSpecProf.IncBFLA");
            if (jtoken != null)
            {
                JObject jo = jtoken.ToObject<JObject>();
                dr["BP1"] = get_jprop_value<decimal>(jo, "IncOfCurYrUndHeadFromCYLA");
                dr["BP2"] = get_jprop_value<decimal>(jo, "BFlossPrevYrUndSameHeadSetoff");
                dr["BP3"] = get_jprop_value<decimal>(jo, "BFUnabsorbedDeprSetoff");
                dr["BP4"] = get_jprop_value<decimal>(jo, "BFAllUs35Cl4Setoff");
                dr["BP5"] = get_jprop_value<decimal>(jo, "IncOfCurYrAfterSetOffBFLosses");
            }

            // At 5 or above, formno reads SpeculationIncome and SpecifiedBusIncome. Below 5 it
            // reads SpeculativeInc and SpecifiedInc; for example, formno 3 reads
            // SpeculativeInc.IncBFLA into BS1 to BS5. Either branch fills the same BS and SF
            // columns from the same five fields.
            if (formno >= 5)
            {
                jtoken = get_jtoken("$..ScheduleBFLA.SpeculationIncome.IncBFLA");
                if (jtoken != null)
                {
                    JObject jo = jtoken.ToObject<JObject>();
                    dr["BS1"] = get_jprop_value<decimal>(jo, "IncOfCurYrUndHeadFromCYLA");
                    dr["BS2"] = get_jprop_value<decimal>(jo, "BFlossPrevYrUndSameHeadSetoff");
                    dr["BS3"] = get_jprop_value<decimal>(jo, "BFUnabsorbedDeprSetoff");
                    dr["BS4"] = get_jprop_value<decimal>(jo, "BFAllUs35Cl4Setoff");
                    dr["BS5"] = get_jprop_value<decimal>(jo, "IncOfCurYrAfterSetOffBFLosses");
                }
                jtoken = get_jtoken("$..ScheduleBFLA.SpecifiedBusIncome.IncBFLA");
                if (jtoken != null)
                {
                    JObject jo = jtoken.ToObject<JObject>();
                    dr["SF1"] = get_jprop_value<decimal>(jo, "IncOfCurYrUndHeadFromCYLA");
                    dr["SF2"] = get_jprop_value<decimal>(jo, "BFlossPrevYrUndSameHeadSetoff");
                    dr["SF3"] = get_jprop_value<decimal>(jo, "BFUnabsorbedDeprSetoff");
                    dr["SF4"] = get_jprop_value<decimal>(jo, "BFAllUs35Cl4Setoff");
                    dr["SF5"] = get_jprop_value<decimal>(jo, "IncOfCurYrAfterSetOffBFLosses");
                }
            }
            else
            {
                jtoken = get_jtoken("$..ScheduleBFLA.SpeculativeInc.IncBFLA");
                if (jtoken != null)
                {
                    JObject jo = jtoken.ToObject<JObject>();
                    dr["BS1"] = get_jprop_value<decimal>(jo, "IncOfCurYrUndHeadFromCYLA");
                    dr["BS2"] = get_jprop_value<decimal>(jo, "BFlossPrevYrUndSameHeadSetoff");
                    dr["BS3"] = get_jprop_value<decimal>(jo, "BFUnabsorbedDeprSetoff");
                    dr["BS4"] = get_jprop_value<decimal>(jo, "BFAllUs35Cl4Setoff");
                    dr["BS5"] = get_jprop_value<decimal>(jo, "IncOfCurYrAfterSetOffBFLosses");
                }
                jtoken = get_jtoken("$..ScheduleBFLA.SpecifiedInc.IncBFLA");
                if (jtoken != null)
                {
                    JObject jo = jtoken.ToObject<JObject>();
                    dr["SF1"] = get_jprop_value<decimal>(jo, "IncOfCurYrUndHeadFromCYLA");
                    dr["SF2"] = get_jprop_value<decimal>(jo, "BFlossPrevYrUndSameHeadSetoff");
                    dr["SF3"] = get_jprop_value<decimal>(jo, "BFUnabsorbedDeprSetoff");
                    dr["SF4"] = get_jprop_value<decimal>(jo, "BFAllUs35Cl4Setoff");
                    dr["SF5"] = get_jprop_value<decimal>(jo, "IncOfCurYrAfterSetOffBFLosses");
                }
            }

            // The short-term fields are read as strings and start at "0". An absent section or
            // empty value therefore adds nothing to the sums below.
            string str = "0";
            string STCG15A = str, STCG15B = str, STCG15C = str, STCG15D = str, STCG15E = str;
            string STCG30A = str, STCG30B = str, STCG30C = str, STCG30D = str, STCG30E = str;
            string STCGAA = str, STCGAB = str, STCGAC = str, STCGAD = str, STCGAE = str;

            jtoken = get_jtoken("$..ScheduleBFLA.STCG15Per.IncBFLA");
            if (jtoken != null)
            {
                JObject jo = jtoken.ToObject<JObject>();
                STCG15A = get_jprop_value<string>(jo, "IncOfCurYrUndHeadFromCYLA");
                // An empty string would make Convert.ToInt64 throw FormatException, so it is
                // mapped to "0". A null result needs no mapping, because Convert.ToInt64 returns 0
                // for a null string.
                if (STCG15A == "")
                {
                    STCG15A = "0";
                }
                STCG15B = get_jprop_value<string>(jo, "BFlossPrevYrUndSameHeadSetoff");
                if (STCG15B == "")
                {
                    STCG15B = "0";
                }
                STCG15C = get_jprop_value<string>(jo, "BFUnabsorbedDeprSetoff");
                if (STCG15C == "")
                {
                    STCG15C = "0";
                }
                STCG15D = get_jprop_value<string>(jo, "BFAllUs35Cl4Setoff");
                if (STCG15D == "")
                {
                    STCG15D = "0";
                }
                STCG15E = get_jprop_value<string>(jo, "IncOfCurYrAfterSetOffBFLosses");
                if (STCG15E == "")
                {
                    STCG15E = "0";
                }
            }
            // Same five fields and empty-string handling as the STCG15Per block, kept in the
            // STCG30 variables.
            jtoken = get_jtoken("$..ScheduleBFLA.STCG30Per.IncBFLA");
            if (jtoken != null)
            {
                JObject jo = jtoken.ToObject<JObject>();
                STCG30A = get_jprop_value<string>(jo, "IncOfCurYrUndHeadFromCYLA");
                if (STCG30A == "")
                {
                    STCG30A = "0";
                }
                STCG30B = get_jprop_value<string>(jo, "BFlossPrevYrUndSameHeadSetoff");
                if (STCG30B == "")
                {
                    STCG30B = "0";
                }
                STCG30C = get_jprop_value<string>(jo, "BFUnabsorbedDeprSetoff");
                if (STCG30C == "")
                {
                    STCG30C = "0";
                }
                STCG30D = get_jprop_value<string>(jo, "BFAllUs35Cl4Setoff");
                if (STCG30D == "")
                {
                    STCG30D = "0";
                }
                STCG30E = get_jprop_value<string>(jo, "IncOfCurYrAfterSetOffBFLosses");
                if (STCG30E == "")
                {
                    STCG30E = "0";
                }
            }
            // Third short-term section. Its values join the STCG15Per and STCG30Per values field
            // by field in the ST sums.
            jtoken = get_jtoken("$..ScheduleBFLA.STCGAppRate.IncBFLA");
            if (jtoken != null)
            {
                JObject jo = jtoken.ToObject<JObject>();
                STCGAA = get_jprop_value<string>(jo, "IncOfCurYrUndHeadFromCYLA");
                if (STCGAA == "")
                {
                    STCGAA = "0";
                }
                STCGAB = get_jprop_value<string>(jo, "BFlossPrevYrUndSameHeadSetoff");
                if (STCGAB == "")
                {
                    STCGAB = "0";
                }
                STCGAC = get_jprop_value<string>(jo, "BFUnabsorbedDeprSetoff");
                if (STCGAC == "")
                {
                    STCGAC = "0";
                }
                STCGAD = get_jprop_value<string>(jo, "BFAllUs35Cl4Setoff");
                if (STCGAD == "")
                {
                    STCGAD = "0";
                }
                STCGAE = get_jprop_value<string>(jo, "IncOfCurYrAfterSetOffBFLosses");
                if (STCGAE == "")
                {
                    STCGAE = "0";
                }
            }
            // Each ST column is the sum of one field across the three short-term sections, stored
            // as text. For example, "1500", "0" for an absent section and "250" give ST1 = "1750".
            // A value with a fractional part such as "12.5" makes Convert.ToInt64 throw
            // FormatException, and the whole method fails.
            dr["ST1"] = Convert.ToString(Convert.ToInt64(STCG15A) + Convert.ToInt64(STCG30A) + Convert.ToInt64(STCGAA));
            dr["ST2"] = Convert.ToString(Convert.ToInt64(STCG15B) + Convert.ToInt64(STCG30B) + Convert.ToInt64(STCGAB));
            dr["ST3"] = Convert.ToString(Convert.ToInt64(STCG15C) + Convert.ToInt64(STCG30C) + Convert.ToInt64(STCGAC));
            dr["ST4"] = Convert.ToString(Convert.ToInt64(STCG15D) + Convert.ToInt64(STCG30D) + Convert.ToInt64(STCGAD));
            dr["ST5"] = Convert.ToString(Convert.ToInt64(STCG15E) + Convert.ToInt64(STCG30E) + Convert.ToInt64(STCGAE));

            // Long-term figures follow the same string, default and sum pattern, over two sections
            // instead of three.
            string ltstr = "0";
            string LTCG10A = ltstr, LTCG10B = ltstr, LTCG10C = ltstr, LTCG10D = ltstr, LTCG10E = ltstr;
            string LTCG20A = ltstr, LTCG20B = ltstr, LTCG20C = ltstr, LTCG20D = ltstr, LTCG20E = ltstr;
            jtoken = get_jtoken("$..ScheduleBFLA.LTCG10Per.IncBFLA");
            if (jtoken != null)
            {
                JObject jo = jtoken.ToObject<JObject>();
                LTCG10A = get_jprop_value<string>(jo, "IncOfCurYrUndHeadFromCYLA");
                if (LTCG10A == "")
                {
                    LTCG10A = "0";
                }
                LTCG10B = get_jprop_value<string>(jo, "BFlossPrevYrUndSameHeadSetoff");
                if (LTCG10B == "")
                {
                    LTCG10B = "0";
                }
                LTCG10C = get_jprop_value<string>(jo, "BFUnabsorbedDeprSetoff");
                if (LTCG10C == "")
                {
                    LTCG10C = "0";
                }
                LTCG10D = get_jprop_value<string>(jo, "BFAllUs35Cl4Setoff");
                if (LTCG10D == "")
                {
                    LTCG10D = "0";
                }
                LTCG10E = get_jprop_value<string>(jo, "IncOfCurYrAfterSetOffBFLosses");
                if (LTCG10E == "")
                {
                    LTCG10E = "0";
                }
            }
            jtoken = get_jtoken("$..ScheduleBFLA.LTCG20Per.IncBFLA");
            if (jtoken != null)
            {
                JObject jo = jtoken.ToObject<JObject>();
                LTCG20A = get_jprop_value<string>(jo, "IncOfCurYrUndHeadFromCYLA");
                if (LTCG20A == "")
                {
                    LTCG20A = "0";
                }
                LTCG20B = get_jprop_value<string>(jo, "BFlossPrevYrUndSameHeadSetoff");
                if (LTCG20B == "")
                {
                    LTCG20B = "0";
                }
                LTCG20C = get_jprop_value<string>(jo, "BFUnabsorbedDeprSetoff");
                if (LTCG20C == "")
                {
                    LTCG20C = "0";
                }
                LTCG20D = get_jprop_value<string>(jo, "BFAllUs35Cl4Setoff");
                if (LTCG20D == "")
                {
                    LTCG20D = "0";
                }
                LTCG20E = get_jprop_value<string>(jo, "IncOfCurYrAfterSetOffBFLosses");
                if (LTCG20E == "")
                {
                    LTCG20E = "0";
                }
            }
            // Each LT column adds the LTCG10Per and LTCG20Per values of one field, so "400" and
            // "600" give LT1 = "1000".
            dr["LT1"] = Convert.ToString(Convert.ToInt64(LTCG10A) + Convert.ToInt64(LTCG20A));
            dr["LT2"] = Convert.ToString(Convert.ToInt64(LTCG10B) + Convert.ToInt64(LTCG20B));
            dr["LT3"] = Convert.ToString(Convert.ToInt64(LTCG10C) + Convert.ToInt64(LTCG20C));
            dr["LT4"] = Convert.ToString(Convert.ToInt64(LTCG10D) + Convert.ToInt64(LTCG20D));
            dr["LT5"] = Convert.ToString(Convert.ToInt64(LTCG10E) + Convert.ToInt64(LTCG20E));
            // Income from other sources excluding race horses is read under one section name for
            // every formno, unlike the race-horse block that follows.
            jtoken = get_jtoken("$..ScheduleBFLA.OthSrcExclRaceHorse.IncBFLA");
            if (jtoken != null)
            {
                JObject jo = jtoken.ToObject<JObject>();
                dr["OS1"] = get_jprop_value<decimal>(jo, "IncOfCurYrUndHeadFromCYLA");
                dr["OS2"] = get_jprop_value<decimal>(jo, "BFlossPrevYrUndSameHeadSetoff");
                dr["OS3"] = get_jprop_value<decimal>(jo, "BFUnabsorbedDeprSetoff");
                dr["OS4"] = get_jprop_value<decimal>(jo, "BFAllUs35Cl4Setoff");
                dr["OS5"] = get_jprop_value<decimal>(jo, "IncOfCurYrAfterSetOffBFLosses");
            }
            // Race-horse income is read from ProfitFrmRaceHorse when formno is 5 or more and from
            // OthSrcRaceHorse otherwise. Both paths fill the same OSRACE columns.
            if (formno >= 5)
            {
                jtoken = get_jtoken("$..ScheduleBFLA.ProfitFrmRaceHorse.IncBFLA");
                if (jtoken != null)
                {
                    JObject jo = jtoken.ToObject<JObject>();
                    dr["OSRACE1"] = get_jprop_value<decimal>(jo, "IncOfCurYrUndHeadFromCYLA");
                    dr["OSRACE2"] = get_jprop_value<decimal>(jo, "BFlossPrevYrUndSameHeadSetoff");
                    dr["OSRACE3"] = get_jprop_value<decimal>(jo, "BFUnabsorbedDeprSetoff");
                    dr["OSRACE4"] = get_jprop_value<decimal>(jo, "BFAllUs35Cl4Setoff");
                    dr["OSRACE5"] = get_jprop_value<decimal>(jo, "IncOfCurYrAfterSetOffBFLosses");
                }
            }
            else
            {
                jtoken = get_jtoken("$..ScheduleBFLA.OthSrcRaceHorse.IncBFLA");
                if (jtoken != null)
                {
                    JObject jo = jtoken.ToObject<JObject>();
                    dr["OSRACE1"] = get_jprop_value<decimal>(jo, "IncOfCurYrUndHeadFromCYLA");
                    dr["OSRACE2"] = get_jprop_value<decimal>(jo, "BFlossPrevYrUndSameHeadSetoff");
                    dr["OSRACE3"] = get_jprop_value<decimal>(jo, "BFUnabsorbedDeprSetoff");
                    dr["OSRACE4"] = get_jprop_value<decimal>(jo, "BFAllUs35Cl4Setoff");
                    dr["OSRACE5"] = get_jprop_value<decimal>(jo, "IncOfCurYrAfterSetOffBFLosses");
                }
            }
            // TotalInc is read from the ScheduleBFLA object itself. The token cannot be null here
            // because of the early return, but the cast throws InvalidCastException if the match
            // is not a JSON object.
            dr["TotalInc"] = get_jprop_value<decimal>((JObject)get_jtoken("$..ScheduleBFLA"), "IncomeOfCurrYrAftCYLABFLA");

            // AcceptChanges marks the added row as Unchanged, so code that inspects row state sees
            // loaded data rather than a pending insert.
            dt.Rows.Add(dr);
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// Builds a one-row table from the Schedule80DD object, or returns the empty table when the
        /// document has none.
        /// </summary>
        public DataTable GetSchedule80DD(string CodeNo, JObject jITR, int ITRForm)
        {
            // DeductionAmount is read as a decimal; the other seven columns are read as strings.
            DataTable dt = GetTableStructure("80DD", new string[] { "NatureOfDisability", "DeductionAmount",
                "DependentType", "DependentPan", "DependentAadhaar", "Form10IAFilingDate", "Form10IAAckNum", "UDIDNum" });


            var jo = get_jtoken("$..Schedule80DD");
            if (jo == null)
            {
                return dt;
            }
            // The direct cast assumes Schedule80DD is a JSON object; an array or plain value at
            // that path throws InvalidCastException.
            var jProp = (JObject)jo;
            // A local row is used here, so this method leaves the shared dr member untouched.
            DataRow dr = dt.NewRow();
            dr["NatureOfDisability"] = get_jprop_value<string>(jProp, "NatureOfDisability");
            dr["DeductionAmount"] = get_jprop_value<decimal>(jProp, "DeductionAmount");
            dr["DependentType"] = get_jprop_value<string>(jProp, "DependentType");
            dr["DependentPan"] = get_jprop_value<string>(jProp, "DependentPan");
            dr["DependentAadhaar"] = get_jprop_value<string>(jProp, "DependentAadhaar");
            // The filing date is converted only when it is non-empty; otherwise the column stays
            // unset and ToSqlDate is not called. The result is formatted as day, abbreviated month
            // and four-digit year, and the month text follows the current culture because no
            // format provider is passed.
            string dt80dd = get_jprop_value<string>(jProp, "Form10IAFilingDate");
            if (!String.IsNullOrEmpty(dt80dd))
            {
                dr["Form10IAFilingDate"] = ToSqlDate(dt80dd).Value.ToString("dd-MMM-yyyy");
            }

            dr["Form10IAAckNum"] = get_jprop_value<string>(jProp, "Form10IAAckNum");
            dr["UDIDNum"] = get_jprop_value<string>(jProp, "UDIDNum");
            dt.Rows.Add(dr);
            dt.AcceptChanges();

            return dt;
        }

        /// <summary>
        /// Builds a one-row table from Sec80DSelfFamSrCtznHealth. It combines the two preventive
        /// check-up amounts of each group and copies the premium and medical-expense amounts for
        /// self/family and for parents.
        /// </summary>
        public DataTable GetSchedule80D(string CodeNo, JObject jITR, int ITRForm)
        {
            DataTable dt = GetTableStructure("TblDeduction_80D", new string[] { "D80BPrvnt", "D80B", "SD80BExp", "SD80B", "D80PBPrvnt", "D80PB", "SD80PBExp", "SD80PB" });

            // Only Sec80DSelfFamSrCtznHealth is read; when it is missing, the empty table is
            // returned without a row.
            var jo = get_jtoken("$..Schedule80D.Sec80DSelfFamSrCtznHealth");
            if (jo == null)
            {
                return dt;
            }
            var jProp = (JObject)jo;
            DataRow dr = dt.NewRow();

            // d80B1 and d80BS1 hold the plain and SrCtzn preventive check-up amounts. They start
            // at 0, so a property that fails the has_property check adds nothing.
            decimal d80B1 = 0;
            decimal d80BS1 = 0;

            if (has_property(jProp, "PrevHlthChckUpSlfFam"))
            {
                d80B1 = get_jprop_value<decimal>(jProp, "PrevHlthChckUpSlfFam");
            }

            if (has_property(jProp, "PrevHlthChckUpSlfFamSrCtzn"))
            {
                d80BS1 = get_jprop_value<decimal>(jProp, "PrevHlthChckUpSlfFamSrCtzn");
            }

            // D80BPrvnt is the sum of both check-up amounts. For example, 3000 and 2000 give 5000,
            // and 3000 alone gives 3000 when PrevHlthChckUpSlfFamSrCtzn is missing.
            dr["D80BPrvnt"] = d80B1 + d80BS1;
            dr["D80B"] = get_jprop_value<decimal>(jProp, "HealthInsPremSlfFam");
            dr["SD80BExp"] = get_jprop_value<decimal>(jProp, "MedicalExpSlfFamSrCtzn");
            dr["SD80B"] = get_jprop_value<decimal>(jProp, "HlthInsPremSlfFamSrCtzn");

            // The accumulators are reset before the parents' group. Without the reset, a
            // self/family amount would flow into D80PBPrvnt whenever a parent property is absent.
            d80B1 = 0;
            d80BS1 = 0;
            if (has_property(jProp, "PrevHlthChckUpParents"))
            {
                d80B1 = get_jprop_value<decimal>(jProp, "PrevHlthChckUpParents");
            }
            if (has_property(jProp, "PrevHlthChckUpParentsSrCtzn"))
            {
                d80BS1 = get_jprop_value<decimal>(jProp, "PrevHlthChckUpParentsSrCtzn");
            }

            // D80PBPrvnt adds the two parent check-up amounts the same way, e.g. 0 plus 4000 gives
            // 4000 when only the SrCtzn amount exists.
            dr["D80PBPrvnt"] = d80B1 + d80BS1;
            dr["D80PB"] = get_jprop_value<decimal>(jProp, "HlthInsPremParents");
            dr["SD80PBExp"] = get_jprop_value<decimal>(jProp, "MedicalExpParentsSrCtzn");
            dr["SD80PB"] = get_jprop_value<decimal>(jProp, "HlthInsPremParentsSrCtzn");

            dt.Rows.Add(dr);
            dt.AcceptChanges();

            return dt;
        }

        /// <summary>
        /// Builds a one-row table of deduction amounts from UsrDeductUndChapVIA or
        /// DeductUndChapVIA, plus Schedule80G donation totals. The section used depends on the
        /// class member FormNo.
        /// </summary>
        public DataTable GetDed(JObject jITR)
        {
            string[] RefArray = { "C80", "CCC80", "CCC180", "CCC280", "CCF80", "D80", "DD80", "DDB80", "E80",
                "G80", "GG80", "GGA80", "GGC80", "U80", "RRB80", "QQB80", "IA80", "IAB80", "IB80", "IC80","ID80",
                "JJA80", "TTA80", "Don100T", "Don100E", "Don50T", "Don50E", "Don100RT", "Don100RE", "Don50RT", "Don50RE",
                "CCG80", "CTEE80", "CCD1B80", "D80INSURANCETYP", "D80INSURANCEAMT", "D80EXPTYP", "D80EXPAMT", "D80CheckUpTYP", "D80CheckUpAMT",
            "TTB80","EE80","EEA80","EEB80" };


            // These ten names are appended to the 44 in RefArray, giving a 54-column table.
            string[] ar = { "HealthInsPremSlfFam", "PrevHlthChckUpSlfFam", "HlthInsPremSlfFamSrCtzn", "PrevHlthChckUpSlfFamSrCtzn",
                "MedicalExpSlfFamSrCtzn", "HlthInsPremParents", "PrevHlthChckUpParents", "HlthInsPremParentsSrCtzn", "PrevHlthChckUpParentsSrCtzn",
                "MedicalExpParentsSrCtzn"
            };

            // Each pass of Array.Resize allocates a new array one slot longer and copies the old
            // names, so the appended names keep their order after the originals.
            foreach (string s in ar)
            {
                Array.Resize(ref RefArray, RefArray.Length + 1);
                RefArray[RefArray.Length - 1] = s;
            }

            DataTable dt = GetTableStructure("Ded", RefArray);

            // The row goes into the shared dr member, the same one GetDataBfla fills.
            dr = dt.NewRow();

            string jkey = null;
            JToken jtoken = null;
            // For each FormNo family, UsrDeductUndChapVIA is tried first and DeductUndChapVIA is
            // the fallback, with jkey keeping whichever path matched. FormNo 1 uses
            // ITR1_IncomeDeductions, 4 uses IncomeDeductions, and any other value uses
            // ScheduleVIA.
            if (FormNo == 1)
            {
                jkey = "$..ITR1_IncomeDeductions.UsrDeductUndChapVIA";
                jtoken = get_jtoken(jkey);
                if (jtoken == null)
                {
                    jkey = "$..ITR1_IncomeDeductions.DeductUndChapVIA";
                    jtoken = get_jtoken(jkey);
                }
            }
            else if (FormNo == 4)
            {
                jkey = "$..IncomeDeductions.UsrDeductUndChapVIA";
                jtoken = get_jtoken(jkey);
                if (jtoken == null)
                {
                    jkey = "$..IncomeDeductions.DeductUndChapVIA";
                    jtoken = get_jtoken(jkey);
                }
            }
            else
            {
                jkey = "$..ScheduleVIA.UsrDeductUndChapVIA";
                jtoken = get_jtoken(jkey);
                if (jtoken == null)
                {
                    jkey = "$..ScheduleVIA.DeductUndChapVIA";
                    jtoken = get_jtoken(jkey);
                }
            }

            // When neither block exists, the row is still added with its columns unset, so every
            // call returns exactly one row.
            if (jtoken != null)
            {
                // The trailing dot turns the matched block path into a prefix. For example,
                // "$..ScheduleVIA.UsrDeductUndChapVIA" becomes
                // "$..ScheduleVIA.UsrDeductUndChapVIA.Section80C" for C80, so every read uses the
                // block that was found.
                jkey = jkey + ".";
                dr["C80"] = get_jtoken_value(jkey + "Section80C");
                dr["CCC80"] = get_jtoken_value(jkey + "Section80CCC");
                dr["CCC180"] = get_jtoken_value(jkey + "Section80CCDEmployeeOrSE");
                dr["CCC280"] = get_jtoken_value(jkey + "Section80CCDEmployer");
                dr["CCF80"] = get_jtoken_value(jkey + "Section80CCF");
                dr["D80"] = get_jtoken_value(jkey + "Section80D");
                dr["DD80"] = get_jtoken_value(jkey + "Section80DD");
                dr["DDB80"] = get_jtoken_value(jkey + "Section80DDB");
                dr["E80"] = get_jtoken_value(jkey + "Section80E");
                dr["G80"] = get_jtoken_value(jkey + "Section80G");
                // Section80GG is always taken from DeductUndChapVIA, even when jkey points at the
                // UsrDeductUndChapVIA block.
                JToken jtokenTmp = null;
                if (FormNo == 1)
                {
                    jtokenTmp = get_jtoken("$..ITR1_IncomeDeductions.DeductUndChapVIA");
                }
                else if (FormNo == 4)
                {
                    jtokenTmp = get_jtoken("$..IncomeDeductions.DeductUndChapVIA");
                }
                else
                {
                    jtokenTmp = get_jtoken("$..ScheduleVIA.DeductUndChapVIA");
                }
                if (jtokenTmp != null)
                {
                    var jo = jtokenTmp.ToObject<JObject>();
                    // GG80 is written only when the property exists. ToObject<double> throws if
                    // its JSON value cannot be converted to a number.
                    if (jo.Property("Section80GG") != null)
                        dr["GG80"] = jo.Property("Section80GG").Value.ToObject<double>();
                }

                dr["GGA80"] = get_jtoken_value(jkey + "Section80GGA");
                dr["GGC80"] = get_jtoken_value(jkey + "Section80GGC");
                dr["U80"] = get_jtoken_value(jkey + "Section80U");
                dr["RRB80"] = get_jtoken_value(jkey + "Section80RRB");
                dr["QQB80"] = get_jtoken_value(jkey + "Section80QQB");
                dr["IA80"] = get_jtoken_value(jkey + "Section80IA");
                dr["IAB80"] = get_jtoken_value(jkey + "Section80IAB");
                dr["IB80"] = get_jtoken_value(jkey + "Section80IB");
                dr["IC80"] = get_jtoken_value(jkey + "Section80IC");
                dr["ID80"] = get_jtoken_value(jkey + "Section80ID");
                dr["TTA80"] = get_jtoken_value(jkey + "Section80TTA");
                dr["CCG80"] = get_jtoken_value(jkey + "Section80CCG");
                dr["JJA80"] = get_jtoken_value(jkey + "Section80JJA");
                dr["CTEE80"] = get_jtoken_value(jkey + "Section80EE");
                dr["CCD1B80"] = get_jtoken_value(jkey + "Section80CCD1B");
                dr["TTB80"] = get_jtoken_value(jkey + "Section80TTB");
                dr["EE80"] = get_jtoken_value(jkey + "Section80EE");
                dr["EEA80"] = get_jtoken_value(jkey + "Section80EEA");
                dr["EEB80"] = get_jtoken_value(jkey + "Section80EEB");
                // The donation totals use absolute Schedule80G paths that do not depend on jkey.
                // They are still read only when a deduction block was found.
                dr["Don100E"] = get_jtoken_value("$..Schedule80G.Don100Percent.TotEligibleDon100Percent");
                dr["Don100T"] = get_jtoken_value("$..Schedule80G.Don100Percent.TotDon100Percent");
                dr["Don50E"] = get_jtoken_value("$..Schedule80G.Don50PercentNoApprReqd.TotEligibleDon50Percent");
                dr["Don50T"] = get_jtoken_value("$..Schedule80G.Don50PercentNoApprReqd.TotDon50PercentNoApprReqd");
                dr["Don100RE"] = get_jtoken_value("$..Schedule80G.Don100PercentApprReqd.TotEligibleDon100PercentApprReqd");
                dr["Don100RT"] = get_jtoken_value("$..Schedule80G.Don100PercentApprReqd.TotDon100PercentApprReqd");
                dr["Don50RE"] = get_jtoken_value("$..Schedule80G.Don50PercentApprReqd.TotEligibleDon50PercentApprReqd");
                dr["Don50RT"] = get_jtoken_value("$..Schedule80G.Don50PercentApprReqd.TotDon50PercentApprReqd");
            }
            dt.Rows.Add(dr);
            dt.AcceptChanges();

            return dt;
        }
        /// <summary>
        /// Builds one row per tax-payment entry. It reads TaxPayments.TaxPayment and falls back to
        /// ScheduleIT.TaxPayment when the first path finds nothing; with neither, the table has no
        /// rows.
        /// </summary>
        public DataTable GetAdvTax(JObject jITR)
        {
            string[] RefArray = { "BSRCode", "DateDep", "SrlNoOfChaln", "Amt" };
            DataTable dt = GetTableStructure("AdvTax", RefArray);

            JToken jt = get_jtoken("$..TaxPayments.TaxPayment");
            if (jt == null)
            {
                jt = get_jtoken("$..ScheduleIT.TaxPayment");
            }
            if (jt != null)
            {
                // ToObject<JArray> needs the matched token to be an array, and the foreach cast
                // needs each element to be a JSON object.
                foreach (JObject jo in jt.ToObject<JArray>())
                {
                    // Each entry reuses the shared dr member for a fresh row before adding it.
                    dr = dt.NewRow();

                    // The values are stored as their JSON text, so amounts and dates keep the form
                    // they had in the document.
                    dr["Amt"] = jo.Property("Amt").Value == null ? "" : jo.Property("Amt").Value.ToString();
                    dr["BSRCode"] = jo.Property("BSRCode").Value == null ? "" : jo.Property("BSRCode").Value.ToString();
                    dr["DateDep"] = jo.Property("DateDep").Value == null ? "" : jo.Property("DateDep").Value.ToString();
                    dr["SrlNoOfChaln"] = jo.Property("SrlNoOfChaln").Value == null ? "" : jo.Property("SrlNoOfChaln").Value.ToString();
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        /// <summary>
        /// Builds one row per salary entry with TAN, the EmployerOrDeductorOrCollecterName value,
        /// IncChrgSal and TotalTDSSal. FormNo 3 reads ScheduleTDS1.TDSonSalary; any other value
        /// reads TDSonSalaries.TDSonSalary.
        /// </summary>
        public DataTable GetTDS1(JObject jITR)
        {
            string[] RefArray = { "TAN", "DedName", "AddrDetail", "City", "State", "Pin", "IncChrgSal", "TotalTDSSal" };
            DataTable dt = GetTableStructure("TDS1", RefArray);

            JToken jt = null;
            if (FormNo == 3)
            {
                jt = get_jtoken("$..ScheduleTDS1.TDSonSalary");
            }
            else
            {
                jt = get_jtoken("$..TDSonSalaries.TDSonSalary");
            }

            if (jt != null)
            {
                foreach (JObject jo in jt.ToObject<JArray>())
                {
                    // Each entry must contain an EmployerOrDeductorOrCollectDetl object. The
                    // null-conditional checks on TAN and the name turn a missing property into an
                    // empty string.
                    var jTmp = jo.Property("EmployerOrDeductorOrCollectDetl").Value.ToObject<JObject>();
                    string tan = jTmp.Property("TAN")?.Value == null ? "" : jTmp.Property("TAN").Value.ToString();
                    string dedName = jTmp.Property("EmployerOrDeductorOrCollecterName")?.Value == null ? "" : jTmp.Property("EmployerOrDeductorOrCollecterName").Value.ToString();

                    // IncChrgSal and TotalTDSSal are read without the null-conditional operator,
                    // so both properties must be present in every entry.
                    string IncChrgSal = jo.Property("IncChrgSal").Value == null ? "" : jo.Property("IncChrgSal").Value.ToString();
                    string TotalTDSSal = jo.Property("TotalTDSSal").Value == null ? "" : jo.Property("TotalTDSSal").Value.ToString();
                    // The row is created only after all values are read, so an exception while
                    // reading an entry leaves no partly filled row in dt.
                    dr = dt.NewRow();

                    dr["TAN"] = tan;
                    dr["DedName"] = dedName;
                    dr["IncChrgSal"] = IncChrgSal;
                    dr["TotalTDSSal"] = TotalTDSSal;

                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }
    }
}
