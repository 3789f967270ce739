/*
 * Flattens one ScheduleCYLA section of a JSON document into a single-row DataTable named "CYLA",
 * with one column per amount. Each block looks up a JSONPath under ScheduleCYLA and, if the token
 * exists, copies named properties into matching columns of one shared row, so a block that is
 * absent leaves its columns as the new row set them. The form number chooses which JSON property
 * names are read for speculation, specified-business, capital-gain and other-source rows. The
 * capital-gain amounts are read as text and summed across several sub-blocks unless the form
 * number is exactly 7. The row is added and committed only at the end, after every block has run.
 */
using System.Data;
// Declare reference to the Newtonsoft.Json.Linq namespace.
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData {
  public partial class ClsCommon: ReadDataItr {
    /// <summary>
    /// Returns either a table with one populated row, or, when no ScheduleCYLA token is found, the
    /// same table with no row added by this method; formno only steers which property paths are
    /// read, and callers must pass the value that matches the JSON's layout.
    /// </summary>
    public System.Data.DataTable GetDataCyla(JObject jITR, int formno)
        {
            // Column names for the table, in groups per income head, then current-year loss
            // totals, set-off totals and remaining balances; every name assigned through dr below
            // must appear here, or the DataRow indexer throws ArgumentException.
            string[] columns = { "SlInc","SlHpLoss","SlOsLoss","SlIncAfter",
                         "HpInc","HpBpLoss","HpOsLoss","HpIncAfter",
                         "BpInc","BpHpLoss","BpOsLoss","BpIncAfter",
                         "SpInc","SpHPLoss","SpOsLoss","SpIncAfter",
                         "SfInc","SfHpLoss","SfOsLoss","SfIncAfter",
                         "STInc","STHploss","STBpLoss","STOsLoss","STIncAfter",
                         "LTInc","LTHpLoss","LTBpLoss","LTOsLoss","LTIncAfter",
                         "OSInc","OSHpLoss","OSBpLoss","OsIncAfter",
                         "OsRaceInc","OsRaceHpLoss","OsRaceBpLoss","OsRaceIncAfter",
                         "HpLossCurr","BpLossCurr","OsLossCurr","HPLSA","BPLSA","OSLSA",
                         "HPLSREM","BPLSREM","OSLSREM",
            };
            // The table is built before the ScheduleCYLA check so that even an input without that
            // section yields a table with the expected columns.
            System.Data.DataTable dt = GetTableStructure("CYLA", columns);
            // The "$.." prefix is JSONPath recursive-descent syntax, so the section can sit at any
            // depth of the document rather than only at the root.
            JToken j = get_jtoken("$..ScheduleCYLA");
            // Early exit with no row, so callers must handle a zero-row table rather than a row of
            // empty values.
            if (j == null) { return dt; }

            // dr is not declared in this method, so it is class-level state that this call
            // overwrites; every block below writes into this one row, which is only attached to dt
            // at the end.
            dr = dt.NewRow();

            // Each head follows the same pattern: find the IncCYLA token, copy it to a JObject,
            // then read four or five properties by name; a missing token skips the whole head.
            j = get_jtoken("$..ScheduleCYLA.Salary.IncCYLA");
            if (j != null)
            {
                JObject o = j.ToObject<JObject>();
                dr["SlInc"] = get_jprop_value<decimal>(o, "IncOfCurYrUnderThatHead");
                dr["SlHpLoss"] = get_jprop_value<decimal>(o, "HPlossCurYrSetoff");
                dr["SlOsLoss"] = get_jprop_value<decimal>(o, "OthSrcLossNoRaceHorseSetoff");
                dr["SlIncAfter"] = get_jprop_value<decimal>(o, "IncOfCurYrAfterSetOff");
            }
            // Here, as in the capital-gain and other-source heads, BusLossSetoff is read, while
            // the Salary head above reads HPlossCurYrSetoff in its place.
            j = get_jtoken("$..ScheduleCYLA.HP.IncCYLA");
            if (j != null)
            {
                JObject o = j.ToObject<JObject>();
                dr["HpInc"] = get_jprop_value<decimal>(o, "IncOfCurYrUnderThatHead");
                dr["HpBpLoss"] = get_jprop_value<decimal>(o, "BusLossSetoff");
                dr["HpOsLoss"] = get_jprop_value<decimal>(o, "OthSrcLossNoRaceHorseSetoff");
                dr["HpIncAfter"] = get_jprop_value<decimal>(o, "IncOfCurYrAfterSetOff");
            }
            // This block and the next both write the same four Bp columns, so when the JSON holds
            // both paths the BusProfInclSpecProf values, read second, are the ones kept.
            j = get_jtoken("$..ScheduleCYLA.BusProfExclSpecProf.IncCYLA");
            if (j != null)
            {
                JObject o = j.ToObject<JObject>();
                dr["BpInc"] = get_jprop_value<decimal>(o, "IncOfCurYrUnderThatHead");
                dr["BpHpLoss"] = get_jprop_value<decimal>(o, "HPlossCurYrSetoff");
                dr["BpOsLoss"] = get_jprop_value<decimal>(o, "OthSrcLossNoRaceHorseSetoff");
                dr["BpIncAfter"] = get_jprop_value<decimal>(o, "IncOfCurYrAfterSetOff");
            }
            
            // Runs after the BusProfExclSpecProf read, so its values replace any already written;
            // if only this path exists, it alone fills the Bp columns.
            j = get_jtoken("$..ScheduleCYLA.BusProfInclSpecProf.IncCYLA");
            if (j != null)
            {
                JObject o = j.ToObject<JObject>();
                dr["BpInc"] = get_jprop_value<decimal>(o, "IncOfCurYrUnderThatHead");
                dr["BpHpLoss"] = get_jprop_value<decimal>(o, "HPlossCurYrSetoff");
                dr["BpOsLoss"] = get_jprop_value<decimal>(o, "OthSrcLossNoRaceHorseSetoff");
                dr["BpIncAfter"] = get_jprop_value<decimal>(o, "IncOfCurYrAfterSetOff");
            }

            // Forms numbered 5 or above use the SpeculationIncome property name; lower numbers use
            // SpeculativeInc; both write the same four Sp columns.
            if (formno >= 5)
            {
                j = get_jtoken("$..ScheduleCYLA.SpeculationIncome.IncCYLA");
                if (j != null)
                {
                    JObject o = j.ToObject<JObject>();
                    dr["SpInc"] = get_jprop_value<decimal>(o, "IncOfCurYrUnderThatHead");
                    dr["SpHPLoss"] = get_jprop_value<decimal>(o, "HPlossCurYrSetoff");
                    dr["SpOsLoss"] = get_jprop_value<decimal>(o, "OthSrcLossNoRaceHorseSetoff");
                    dr["SpIncAfter"] = get_jprop_value<decimal>(o, "IncOfCurYrAfterSetOff");
                }
            }
            else
            {
                j = get_jtoken("$..ScheduleCYLA.SpeculativeInc.IncCYLA");
                if (j != null)
                {
                    JObject o = j.ToObject<JObject>();
                    dr["SpInc"] = get_jprop_value<decimal>(o, "IncOfCurYrUnderThatHead");
                    dr["SpHPLoss"] = get_jprop_value<decimal>(o, "HPlossCurYrSetoff");
                    dr["SpOsLoss"] = get_jprop_value<decimal>(o, "OthSrcLossNoRaceHorseSetoff");
                    dr["SpIncAfter"] = get_jprop_value<decimal>(o, "IncOfCurYrAfterSetOff");
                }
            }


            // Same split as for speculation: formno 5 or above reads SpecifiedBusIncome, lower
            // numbers read SpecifiedInc, into the same Sf columns.
            if (formno >= 5)
            {
                j = get_jtoken("$..ScheduleCYLA.SpecifiedBusIncome.IncCYLA");
                if (j != null)
                {
                    JObject o = j.ToObject<JObject>();
                    dr["SfInc"] = get_jprop_value<decimal>(o, "IncOfCurYrUnderThatHead");
                    dr["SfHpLoss"] = get_jprop_value<decimal>(o, "HPlossCurYrSetoff");
                    dr["SfOsLoss"] = get_jprop_value<decimal>(o, "OthSrcLossNoRaceHorseSetoff");
                    dr["SfIncAfter"] = get_jprop_value<decimal>(o, "IncOfCurYrAfterSetOff");
                }
            }
            else
            {
                j = get_jtoken("$..ScheduleCYLA.SpecifiedInc.IncCYLA");
                if (j != null)
                {
                    JObject o = j.ToObject<JObject>();
                    dr["SfInc"] = get_jprop_value<decimal>(o, "IncOfCurYrUnderThatHead");
                    dr["SfHpLoss"] = get_jprop_value<decimal>(o, "HPlossCurYrSetoff");
                    dr["SfOsLoss"] = get_jprop_value<decimal>(o, "OthSrcLossNoRaceHorseSetoff");
                    dr["SfIncAfter"] = get_jprop_value<decimal>(o, "IncOfCurYrAfterSetOff");
                }
            }

            // Only formno exactly 7 reads single STCG and LTCG blocks; every other value,
            // including 5 and 6, which took the >=5 branches above, falls to the summing branch
            // below.
            if (formno == 7)
            {
                // STCG and LTCG each fill five columns, adding BusLossSetoff to the four
                // properties read for most other heads.
                j = get_jtoken("$..ScheduleCYLA.STCG.IncCYLA");
                if (j != null)
                {
                    JObject o = j.ToObject<JObject>();
                    dr["STInc"] = get_jprop_value<decimal>(o, "IncOfCurYrUnderThatHead");
                    dr["STHploss"] = get_jprop_value<decimal>(o, "HPlossCurYrSetoff");
                    dr["STBpLoss"] = get_jprop_value<decimal>(o, "BusLossSetoff");
                    dr["STOsLoss"] = get_jprop_value<decimal>(o, "OthSrcLossNoRaceHorseSetoff");
                    dr["STIncAfter"] = get_jprop_value<decimal>(o, "IncOfCurYrAfterSetOff");
                }

                j = get_jtoken("$..ScheduleCYLA.LTCG.IncCYLA");
                if (j != null)
                {
                    JObject o = j.ToObject<JObject>();
                    dr["LTInc"] = get_jprop_value<decimal>(o, "IncOfCurYrUnderThatHead");
                    dr["LTHpLoss"] = get_jprop_value<decimal>(o, "HPlossCurYrSetoff");
                    dr["LTBpLoss"] = get_jprop_value<decimal>(o, "BusLossSetoff");
                    dr["LTOsLoss"] = get_jprop_value<decimal>(o, "OthSrcLossNoRaceHorseSetoff");
                    dr["LTIncAfter"] = get_jprop_value<decimal>(o, "IncOfCurYrAfterSetOff");
                }
            }
            else
            {
                // Each sub-block amount starts as the text "0", so a sub-block whose token is
                // missing contributes nothing to the sums that follow.
                string LTCG10Per_IncOfCurYrUnderThatHead = "0"; string LTCG10Per_HPlossCurYrSetoff = "0"; string LTCG10Per_BusLossSetoff = "0";
                string LTCG10Per_OthSrcLossNoRaceHorseSetoff = "0"; string LTCG10Per_IncOfCurYrAfterSetOff = "0";
                string LTCG20Per_IncOfCurYrUnderThatHead = "0"; string LTCG20Per_HPlossCurYrSetoff = "0"; string LTCG20Per_BusLossSetoff = "0";
                string LTCG20Per_OthSrcLossNoRaceHorseSetoff = "0"; string LTCG20Per_IncOfCurYrAfterSetOff = "0";
                string STCG15Per_IncOfCurYrUnderThatHead = "0"; string STCG15Per_HPlossCurYrSetoff = "0"; string STCG15Per_BusLossSetoff = "0";
                string STCG15Per_OthSrcLossNoRaceHorseSetoff = "0"; string STCG15Per_IncOfCurYrAfterSetOff = "0";
                string STCG30Per_IncOfCurYrUnderThatHead = "0"; string STCG30Per_HPlossCurYrSetoff = "0"; string STCG30Per_BusLossSetoff = "0";
                string STCG30Per_OthSrcLossNoRaceHorseSetoff = "0"; string STCG30Per_IncOfCurYrAfterSetOff = "0";
                string STCGAppRate_IncOfCurYrUnderThatHead = "0"; string STCGAppRate_HPlossCurYrSetoff = "0"; string STCGAppRate_BusLossSetoff = "0";
                string STCGAppRate_OthSrcLossNoRaceHorseSetoff = "0"; string STCGAppRate_IncOfCurYrAfterSetOff = "0";

                // The sub-blocks are read as strings, not decimals, because they are added as
                // whole numbers with Convert.ToInt64 before being written.
                j = get_jtoken("$..ScheduleCYLA.STCG15Per.IncCYLA");
                if (j != null)
                {
                    JObject o = j.ToObject<JObject>();
                    STCG15Per_IncOfCurYrUnderThatHead = get_jprop_value<string>(o, "IncOfCurYrUnderThatHead");
                    // An empty string would make Convert.ToInt64 throw FormatException, so it is
                    // replaced with "0"; a null result needs no such guard, since Convert.ToInt64
                    // turns a null string into 0.
                    if (STCG15Per_IncOfCurYrUnderThatHead == "") STCG15Per_IncOfCurYrUnderThatHead = "0";
                    STCG15Per_HPlossCurYrSetoff = get_jprop_value<string>(o, "HPlossCurYrSetoff");
                    if (STCG15Per_HPlossCurYrSetoff == "") STCG15Per_HPlossCurYrSetoff = "0";
                    STCG15Per_BusLossSetoff = get_jprop_value<string>(o, "BusLossSetoff");
                    if (STCG15Per_BusLossSetoff == "") STCG15Per_BusLossSetoff = "0";
                    STCG15Per_OthSrcLossNoRaceHorseSetoff = get_jprop_value<string>(o, "OthSrcLossNoRaceHorseSetoff");
                    if (STCG15Per_OthSrcLossNoRaceHorseSetoff == "") STCG15Per_OthSrcLossNoRaceHorseSetoff = "0";
                    STCG15Per_IncOfCurYrAfterSetOff = get_jprop_value<string>(o, "IncOfCurYrAfterSetOff");
                    if (STCG15Per_IncOfCurYrAfterSetOff == "") STCG15Per_IncOfCurYrAfterSetOff = "0";
                }
                // Same handling as STCG15Per; its five values are summed with STCG15Per and
                // STCGAppRate below.
                j = get_jtoken("$..ScheduleCYLA.STCG30Per.IncCYLA");
                if (j != null)
                {
                    JObject o = j.ToObject<JObject>();
                    STCG30Per_IncOfCurYrUnderThatHead = get_jprop_value<string>(o, "IncOfCurYrUnderThatHead");
                    if (STCG30Per_IncOfCurYrUnderThatHead == "") STCG30Per_IncOfCurYrUnderThatHead = "0";
                    STCG30Per_HPlossCurYrSetoff = get_jprop_value<string>(o, "HPlossCurYrSetoff");
                    if (STCG30Per_HPlossCurYrSetoff == "") STCG30Per_HPlossCurYrSetoff = "0";
                    STCG30Per_BusLossSetoff = get_jprop_value<string>(o, "BusLossSetoff");
                    if (STCG30Per_BusLossSetoff == "") STCG30Per_BusLossSetoff = "0";
                    STCG30Per_OthSrcLossNoRaceHorseSetoff = get_jprop_value<string>(o, "OthSrcLossNoRaceHorseSetoff");
                    if (STCG30Per_OthSrcLossNoRaceHorseSetoff == "") STCG30Per_OthSrcLossNoRaceHorseSetoff = "0";
                    STCG30Per_IncOfCurYrAfterSetOff = get_jprop_value<string>(o, "IncOfCurYrAfterSetOff");
                    if (STCG30Per_IncOfCurYrAfterSetOff == "") STCG30Per_IncOfCurYrAfterSetOff = "0";
                }
                // Third and last short-term sub-block; after this, all three short-term sources
                // have either a read value or "0".
                j = get_jtoken("$..ScheduleCYLA.STCGAppRate.IncCYLA");
                if (j != null)
                {
                    JObject o = j.ToObject<JObject>();
                    STCGAppRate_IncOfCurYrUnderThatHead = get_jprop_value<string>(o, "IncOfCurYrUnderThatHead");
                    if (STCGAppRate_IncOfCurYrUnderThatHead == "") STCGAppRate_IncOfCurYrUnderThatHead = "0";
                    STCGAppRate_HPlossCurYrSetoff = get_jprop_value<string>(o, "HPlossCurYrSetoff");
                    if (STCGAppRate_HPlossCurYrSetoff == "") STCGAppRate_HPlossCurYrSetoff = "0";
                    STCGAppRate_BusLossSetoff = get_jprop_value<string>(o, "BusLossSetoff");
                    if (STCGAppRate_BusLossSetoff == "") STCGAppRate_BusLossSetoff = "0";
                    STCGAppRate_OthSrcLossNoRaceHorseSetoff = get_jprop_value<string>(o, "OthSrcLossNoRaceHorseSetoff");
                    if (STCGAppRate_OthSrcLossNoRaceHorseSetoff == "") STCGAppRate_OthSrcLossNoRaceHorseSetoff = "0";
                    STCGAppRate_IncOfCurYrAfterSetOff = get_jprop_value<string>(o, "IncOfCurYrAfterSetOff");
                    if (STCGAppRate_IncOfCurYrAfterSetOff == "") STCGAppRate_IncOfCurYrAfterSetOff = "0";

                }
                // LTCG10Per and LTCG20Per are the only two long-term sub-blocks read, so the
                // long-term sums below have two terms each, not three.
                j = get_jtoken("$..ScheduleCYLA.LTCG10Per.IncCYLA");
                if (j != null)
                {
                    JObject o = j.ToObject<JObject>();
                    LTCG10Per_IncOfCurYrUnderThatHead = get_jprop_value<string>(o, "IncOfCurYrUnderThatHead");
                    if (LTCG10Per_IncOfCurYrUnderThatHead == "") LTCG10Per_IncOfCurYrUnderThatHead = "0";
                    LTCG10Per_HPlossCurYrSetoff = get_jprop_value<string>(o, "HPlossCurYrSetoff");
                    if (LTCG10Per_HPlossCurYrSetoff == "") LTCG10Per_HPlossCurYrSetoff = "0";
                    LTCG10Per_BusLossSetoff = get_jprop_value<string>(o, "BusLossSetoff");
                    if (LTCG10Per_BusLossSetoff == "") LTCG10Per_BusLossSetoff = "0";
                    LTCG10Per_OthSrcLossNoRaceHorseSetoff = get_jprop_value<string>(o, "OthSrcLossNoRaceHorseSetoff");
                    if (LTCG10Per_OthSrcLossNoRaceHorseSetoff == "") LTCG10Per_OthSrcLossNoRaceHorseSetoff = "0";
                    LTCG10Per_IncOfCurYrAfterSetOff = get_jprop_value<string>(o, "IncOfCurYrAfterSetOff");
                    if (LTCG10Per_IncOfCurYrAfterSetOff == "") LTCG10Per_IncOfCurYrAfterSetOff = "0";
                }
                j = get_jtoken("$..ScheduleCYLA.LTCG20Per.IncCYLA");
                if (j != null)
                {
                    JObject o = j.ToObject<JObject>();
                    LTCG20Per_IncOfCurYrUnderThatHead = get_jprop_value<string>(o, "IncOfCurYrUnderThatHead");
                    if (LTCG20Per_IncOfCurYrUnderThatHead == "") LTCG20Per_IncOfCurYrUnderThatHead = "0";
                    LTCG20Per_HPlossCurYrSetoff = get_jprop_value<string>(o, "HPlossCurYrSetoff");
                    if (LTCG20Per_HPlossCurYrSetoff == "") LTCG20Per_HPlossCurYrSetoff = "0";
                    LTCG20Per_BusLossSetoff = get_jprop_value<string>(o, "BusLossSetoff");
                    if (LTCG20Per_BusLossSetoff == "") LTCG20Per_BusLossSetoff = "0";
                    LTCG20Per_OthSrcLossNoRaceHorseSetoff = get_jprop_value<string>(o, "OthSrcLossNoRaceHorseSetoff");
                    if (LTCG20Per_OthSrcLossNoRaceHorseSetoff == "") LTCG20Per_OthSrcLossNoRaceHorseSetoff = "0";
                    LTCG20Per_IncOfCurYrAfterSetOff = get_jprop_value<string>(o, "IncOfCurYrAfterSetOff");
                    if (LTCG20Per_IncOfCurYrAfterSetOff == "") LTCG20Per_IncOfCurYrAfterSetOff = "0";
                }
                // Each ST column is the sum of the three short-term sub-blocks, e.g. STCG15Per
                // "1000", STCG30Per missing ("0") and STCGAppRate "250" give STInc "1250"; a
                // decimal text such as "12.5" makes Convert.ToInt64 throw FormatException, which
                // this method does not catch.
                dr["STInc"] = System.Convert.ToString(System.Convert.ToInt64(STCG15Per_IncOfCurYrUnderThatHead) + System.Convert.ToInt64(STCG30Per_IncOfCurYrUnderThatHead) + System.Convert.ToInt64(STCGAppRate_IncOfCurYrUnderThatHead));
                dr["STHploss"] = System.Convert.ToString(System.Convert.ToInt64(STCG15Per_HPlossCurYrSetoff) + System.Convert.ToInt64(STCG30Per_HPlossCurYrSetoff) + System.Convert.ToInt64(STCGAppRate_HPlossCurYrSetoff));
                dr["STBpLoss"] = System.Convert.ToString(System.Convert.ToInt64(STCG15Per_BusLossSetoff) + System.Convert.ToInt64(STCG30Per_BusLossSetoff) + System.Convert.ToInt64(STCGAppRate_BusLossSetoff));
                dr["STOsLoss"] = System.Convert.ToString(System.Convert.ToInt64(STCG15Per_OthSrcLossNoRaceHorseSetoff) + System.Convert.ToInt64(STCG30Per_OthSrcLossNoRaceHorseSetoff) + System.Convert.ToInt64(STCGAppRate_OthSrcLossNoRaceHorseSetoff));
                dr["STIncAfter"] = System.Convert.ToString(System.Convert.ToInt64(STCG15Per_IncOfCurYrAfterSetOff) + System.Convert.ToInt64(STCG30Per_IncOfCurYrAfterSetOff) + System.Convert.ToInt64(STCGAppRate_IncOfCurYrAfterSetOff));

                // Each LT column is the sum of the two long-term sub-blocks, e.g. LTCG10Per "400"
                // and LTCG20Per "" (turned into "0") give LTInc "400"; the sum is written as text,
                // unlike the decimals written elsewhere.
                dr["LTInc"] = System.Convert.ToString(System.Convert.ToInt64(LTCG10Per_IncOfCurYrUnderThatHead) + System.Convert.ToInt64(LTCG20Per_IncOfCurYrUnderThatHead));
                dr["LTHpLoss"] = System.Convert.ToString(System.Convert.ToInt64(LTCG10Per_HPlossCurYrSetoff) + System.Convert.ToInt64(LTCG20Per_HPlossCurYrSetoff));
                dr["LTBpLoss"] = System.Convert.ToString(System.Convert.ToInt64(LTCG10Per_BusLossSetoff) + System.Convert.ToInt64(LTCG20Per_BusLossSetoff));
                dr["LTOsLoss"] = System.Convert.ToString(System.Convert.ToInt64(LTCG10Per_OthSrcLossNoRaceHorseSetoff) + System.Convert.ToInt64(LTCG20Per_OthSrcLossNoRaceHorseSetoff));
                dr["LTIncAfter"] = System.Convert.ToString(System.Convert.ToInt64(LTCG10Per_IncOfCurYrAfterSetOff) + System.Convert.ToInt64(LTCG20Per_IncOfCurYrAfterSetOff));

            }

            // formno 5 or above reads OthSrcExclRaceHorseLottery, lower numbers read
            // OthSrcExclRaceHorse; neither reads an other-source loss, since the OS group has no
            // such column.
            if (formno >= 5)
            {
                j = get_jtoken("$..ScheduleCYLA.OthSrcExclRaceHorseLottery.IncCYLA");
                if (j != null)
                {
                    JObject o = j.ToObject<JObject>();
                    dr["OSInc"] = get_jprop_value<decimal>(o, "IncOfCurYrUnderThatHead");
                    dr["OSHpLoss"] = get_jprop_value<decimal>(o, "HPlossCurYrSetoff");
                    dr["OSBpLoss"] = get_jprop_value<decimal>(o, "BusLossSetoff");
                    dr["OsIncAfter"] = get_jprop_value<decimal>(o, "IncOfCurYrAfterSetOff");
                }
            }
            else
            {
                j = get_jtoken("$..ScheduleCYLA.OthSrcExclRaceHorse.IncCYLA");
                if (j != null)
                {
                    JObject o = j.ToObject<JObject>();
                    dr["OSInc"] = get_jprop_value<decimal>(o, "IncOfCurYrUnderThatHead");
                    dr["OSHpLoss"] = get_jprop_value<decimal>(o, "HPlossCurYrSetoff");
                    dr["OSBpLoss"] = get_jprop_value<decimal>(o, "BusLossSetoff");
                    dr["OsIncAfter"] = get_jprop_value<decimal>(o, "IncOfCurYrAfterSetOff");
                }
            }
            // Race-horse income: formno 5 or above reads ProfitFrmRaceHorse, lower numbers read
            // OthSrcRaceHorse, into the same OsRace columns.
            if (formno >= 5)
            {
                j = get_jtoken("$..ScheduleCYLA.ProfitFrmRaceHorse.IncCYLA");
                if (j != null)
                {
                    JObject o = j.ToObject<JObject>();
                    dr["OsRaceInc"] = get_jprop_value<decimal>(o, "IncOfCurYrUnderThatHead");
                    dr["OsRaceHpLoss"] = get_jprop_value<decimal>(o, "HPlossCurYrSetoff");
                    dr["OsRaceBpLoss"] = get_jprop_value<decimal>(o, "BusLossSetoff");
                    dr["OsRaceIncAfter"] = get_jprop_value<decimal>(o, "IncOfCurYrAfterSetOff");
                }
            }
            else
            {
                j = get_jtoken("$..ScheduleCYLA.OthSrcRaceHorse.IncCYLA");
                if (j != null)
                {
                    JObject o = j.ToObject<JObject>();
                    dr["OsRaceInc"] = get_jprop_value<decimal>(o, "IncOfCurYrUnderThatHead");
                    dr["OsRaceHpLoss"] = get_jprop_value<decimal>(o, "HPlossCurYrSetoff");
                    dr["OsRaceBpLoss"] = get_jprop_value<decimal>(o, "BusLossSetoff");
                    dr["OsRaceIncAfter"] = get_jprop_value<decimal>(o, "IncOfCurYrAfterSetOff");
                }
            }

            // The three total blocks are read the same way for every form number, straight from
            // properties of the token with no IncCYLA step.
            j = get_jtoken("$..ScheduleCYLA.TotalCurYr");
            if (j != null)
            {
                JObject o = j.ToObject<JObject>();
                dr["HpLossCurr"] = get_jprop_value<decimal>(o, "TotHPlossCurYr");
                dr["BpLossCurr"] = get_jprop_value<decimal>(o, "TotBusLoss");
                dr["OsLossCurr"] = get_jprop_value<decimal>(o, "TotOthSrcLossNoRaceHorse");
            }
            // Total set-off amounts, one per loss type, written to the HPLSA, BPLSA and OSLSA
            // columns.
            j = get_jtoken("$..ScheduleCYLA.TotalLossSetOff");
            if (j != null)
            {
                JObject o = j.ToObject<JObject>();
                dr["HPLSA"] = get_jprop_value<decimal>(o, "TotHPlossCurYrSetoff");
               dr["BPLSA"] = get_jprop_value<decimal>(o, "TotBusLossSetoff");
                dr["OSLSA"] =  get_jprop_value<decimal>(o, "TotOthSrcLossNoRaceHorseSetoff");
            }

            // Balances remaining after set-off, written to the three REM columns; this is the last
            // read before the row is committed.
            j = get_jtoken("$..ScheduleCYLA.LossRemAftSetOff");
            if (j != null)
            {
                JObject o = j.ToObject<JObject>();
                dr["HPLSREM"] = get_jprop_value<decimal>(o, "BalHPlossCurYrAftSetoff");
                dr["BPLSREM"] = get_jprop_value<decimal>(o, "BalBusLossAftSetoff");
                dr["OSLSREM"] = get_jprop_value<decimal>(o, "BalOthSrcLossNoRaceHorseAftSetoff");
            }
            // The row is added only once, after every block has run, so a table returned past the
            // early exit holds exactly one row.
            dt.Rows.Add(dr);
            // AcceptChanges marks the row Unchanged instead of Added, so GetChanges or a
            // DataAdapter update on this table will not treat it as a new row.
            dt.AcceptChanges();
            return dt;
        }
  }
}
