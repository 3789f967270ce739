/*
 * Converts a pair of codes into a descriptive nature-of-remittance text for the report class.
 * BaseCode picks one group through an else-if chain on exact string values "1" to "13", and
 * subcode is then matched only against the entries listed inside that group. A pair that matches
 * nothing, including a valid subcode placed under the wrong group, yields an empty string rather
 * than an error. The method reads and writes no fields, so callers need no particular call order.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Returns the text for the pair, or "" when either argument fails to match. Both
        /// comparisons use C# string equality, which is ordinal and case-sensitive, so "01", " 1"
        /// or "s0006" match nothing. A null argument compares unequal to every literal and also
        /// falls through to "".
        /// </summary>
        private string _getNatureRemCode(string BaseCode, string subcode)
        {
            // Starting from the empty string gives the fallback result. Any BaseCode outside "1"
            // to "13", and any subcode not listed under the chosen group, leaves this value
            // unchanged at the return.
            string _Nature_of_remittance_Code = "";

            // Only one group body can run because the BaseCode tests are chained with else-if. For
            // example, BaseCode "3" with subcode "S0006" enters group "3", finds no "S0306" match,
            // and returns "".
            if (BaseCode == "1")
            {
                // The subcode tests inside a group are separate ifs, not else-if, so every test in
                // the group is evaluated. Because the subcodes within one group are distinct, at
                // most one assignment can fire, and the order of these blocks does not change the
                // result.
                if (subcode == "S0006")
                {
                    _Nature_of_remittance_Code = "Repatriation of Foreign Direct Investment in India- in equity shares";
                }
                if (subcode == "S0007")
                {
                    _Nature_of_remittance_Code = "Repatriation of Foreign Direct Investment in India- in debt securities";
                }
                if (subcode == "S0008")
                {
                    _Nature_of_remittance_Code = "Repatriation of Foreign Direct Investment in India- in real estate";
                }
                if (subcode == "S0009")
                {
                    _Nature_of_remittance_Code = "Repatriation of Foreign Portfolio Investment in India- in equity shares";
                }
                if (subcode == "S0010")
                {
                    _Nature_of_remittance_Code = "Repatriation of Foreign Portfolio Investment in India- in debt securities";
                }
                if (subcode == "S0012")
                {
                    // The description texts are returned exactly as written, including their
                    // punctuation and spacing, so anything downstream that compares or prints them
                    // sees these exact strings.
                    _Nature_of_remittance_Code = "Repayment of loans received from Non-Residents {Long & medium term loans)";
                }
                if (subcode == "S0013")
                {
                    _Nature_of_remittance_Code = "Repayment of short term loans received from Non-Residents";
                }
                if (subcode == "S0014")
                {
                    _Nature_of_remittance_Code = "Repatriation of Non-Resident Deposits (FCNRB/N.RERA etc)";
                }
                if (subcode == "S0015")
                {
                    _Nature_of_remittance_Code = "Repayment of loans & overdrafts taken by ADs on their own account.";
                }
                if (subcode == "S0016")
                {
                    _Nature_of_remittance_Code = "Sale of a foreign currency against another foreiqn currency";
                }
                if (subcode == "S0017")
                {
                    _Nature_of_remittance_Code = "Purchase of intangible assets like patents,copyrights, trade marks etc.";
                }
                if (subcode == "S0018")
                {
                    _Nature_of_remittance_Code = "Other capital payments not included Elsewhere";
                }
            }
            else if (BaseCode == "2")
            {
                // Group "2" contains only the subcodes listed below. For example, BaseCode "2"
                // with subcode "S0203" returns "Freight on imports – Shipping companies". Any
                // unlisted code, such as "S0202", returns "".
                if (subcode == "S0201")
                {
                    _Nature_of_remittance_Code = "Payments for surplus freight or passenger fare by foreign shipping companies operating in India.";
                }
                if (subcode == "S0203")
                {
                    _Nature_of_remittance_Code = "Freight on imports – Shipping companies";
                }
                if (subcode == "S0204")
                {
                    _Nature_of_remittance_Code = "Freight on exports – Shipping companies";
                }
                if (subcode == "S0205")
                {
                    _Nature_of_remittance_Code = "Operational leasing (with crew) -Shipping companies";
                }
                if (subcode == "S0206")
                {
                    _Nature_of_remittance_Code = "Booking of passages abroad – Shipping companies";
                }
                if (subcode == "S0207")
                {
                    _Nature_of_remittance_Code = "Payments for surplus freight/passenger fare by foreign Airlines companies operating in India";
                }
                if (subcode == "S0209")
                {
                    _Nature_of_remittance_Code = "Freight on imports – Airlines companies";
                }
                if (subcode == "S0210")
                {
                    _Nature_of_remittance_Code = "Freight on exports - Airlines companies";
                }
                if (subcode == "S0211")
                {
                    _Nature_of_remittance_Code = "Operational leasing (with crew) -Airlines companies";
                }
                if (subcode == "S0213")
                {
                    _Nature_of_remittance_Code = "Payments on account of stevedoring, demurrage, port handling charges etc.";
                }
            }
            else if (BaseCode == "3")
            {
                // Group "3" has a single entry, so "S0306" is the only subcode that yields text
                // here.
                if (subcode == "S0306")
                {
                    _Nature_of_remittance_Code = "Other travel (international credit cards)";
                }
            }
            else if (BaseCode == "4")
            {
                // Group "4" accepts "S0402" through "S0404" and nothing else.
                if (subcode == "S0402")
                {
                    _Nature_of_remittance_Code = "Courier services";
                }
                if (subcode == "S0403")
                {
                    _Nature_of_remittance_Code = "Telecommunication services";
                }
                if (subcode == "S0404")
                {
                    _Nature_of_remittance_Code = "Satellite services";
                }

            }
            else if (BaseCode == "5")
            {
                // Group "5" maps only "S0502". Every other subcode under this BaseCode returns the
                // empty default.
                if (subcode == "S0502")
                {
                    _Nature_of_remittance_Code = "Payments for cost of construction etc. of projects executed by foreign companies in India.";
                }
            }
            else if (BaseCode == "6")
            {
                // Group "6" covers "S0601" and "S0603" to "S0606". For example, "S0602" matches
                // none of these tests and gives "".
                if (subcode == "S0601")
                {
                    _Nature_of_remittance_Code = "Payments for life insurance premium";
                }
                if (subcode == "S0603")
                {
                    _Nature_of_remittance_Code = "Other general insurance premium";
                }
                if (subcode == "S0604")
                {
                    _Nature_of_remittance_Code = "Reinsurance premium";
                }
                if (subcode == "S0605")
                {
                    _Nature_of_remittance_Code = "Auxiliary services (commission on insurance)";
                }
                if (subcode == "S0606")
                {
                    _Nature_of_remittance_Code = "Settlement of claims";
                }
            }
            else if (BaseCode == "7")
            {
                // Group "7" has three entries. The matched text is returned verbatim, including
                // its internal spacing.
                if (subcode == "S0701")
                {
                    _Nature_of_remittance_Code = "Financial intermediation except investment banking - Bank charges, collection charges,LC charges, cancellation of forward  contracts, commission on financial leasing etc.";
                }
                if (subcode == "S0702")
                {
                    _Nature_of_remittance_Code = "Investment banking - brokerage, underwriting commission etc.";
                }
                if (subcode == "S0703")
                {
                    _Nature_of_remittance_Code = "Auxiliary services - charges on operat ion & regulatory fees, custodial services,depository services etc.";
                }
            }
            else if (BaseCode == "8")
            {
                // Group "8" maps the consecutive subcodes "S0801" to "S0806".
                if (subcode == "S0801")
                {
                    _Nature_of_remittance_Code = "Hardware consultancy";
                }
                if (subcode == "S0802")
                {
                    _Nature_of_remittance_Code = "Software implementation/consultancy";
                }
                if (subcode == "S0803")
                {
                    _Nature_of_remittance_Code = "Data base, data processing charges";
                }
                if (subcode == "S0804")
                {
                    _Nature_of_remittance_Code = "Repair and maintenance of computer And software";
                }
                if (subcode == "S0805")
                {
                    _Nature_of_remittance_Code = "Slews agency services ";
                }
                if (subcode == "S0806")
                {
                    _Nature_of_remittance_Code = "Other information services-Subscription to newspapers, periodicals";
                }
            }
            else if (BaseCode == "9")
            {
                // Group "9" maps only "S0901" and "S0902".
                if (subcode == "S0901")
                {
                    _Nature_of_remittance_Code = "Franchises services - patents, copyrights,trade marks, industrial processes,franchises etc.";
                }
                if (subcode == "S0902")
                {
                    _Nature_of_remittance_Code = "Payment for use, through licensing arrangements, of produced originals or prototypes (such as manuscripts and f i lms)";
                }
            }
            else if (BaseCode == "10")
            {
                // Subcodes in group "10" appear in two lengths, six characters here ("S01001" to
                // "S01010") and five characters further down ("S1012", "S1013", "S1019"). Matching
                // is on the whole string, so "S1001" under BaseCode "10" returns "", while
                // "S01001" returns the merchanting text.
                if (subcode == "S01001")
                {
                    _Nature_of_remittance_Code = "Merchanting services –net payments (f rom Sale & purchase of goods without crossing the border).";
                }
                if (subcode == "S01002")
                {
                    _Nature_of_remittance_Code = "Trade related services - commission on exports / imports";
                }
                if (subcode == "S01003")
                {
                    _Nature_of_remittance_Code = "Operational leasing services (other than financial leasing) without operating crew,including charter hire";
                }
                if (subcode == "S01004")
                {
                    _Nature_of_remittance_Code = "Legal services";
                }
                if (subcode == "S01005")
                {
                    _Nature_of_remittance_Code = "Accounting, auditing, book keeping and tax consulting services";
                }
                if (subcode == "S01006")
                {
                    _Nature_of_remittance_Code = "Business and management consultancy and public relations Services";
                }
                if (subcode == "S01007")
                {
                    _Nature_of_remittance_Code = "Advertising, trade fair, market research and public opinion polling Service";
                }
                if (subcode == "S01008")
                {
                    _Nature_of_remittance_Code = "Research & Development services";
                }
                if (subcode == "S01009")
                {
                    _Nature_of_remittance_Code = "Architectural, engineering and other technical services";
                }
                if (subcode == "S01010")
                {
                    _Nature_of_remittance_Code = "Agricultural, mining and on-site processing services - protection against insects & disease,increasing of harvest yields, forestry services,mining services like analysis of ores etc.";
                }
                // The five-character entries in this group are matched exactly as written. For
                // example, BaseCode "10" with "S1012" returns "Distribution services", while
                // "S01012" returns "".
                if (subcode == "S1012")
                {
                    _Nature_of_remittance_Code = "Distribution services";
                }
                if (subcode == "S1013")
                {
                    _Nature_of_remittance_Code = "Environmental services";
                }
                if (subcode == "S1019")
                {
                    _Nature_of_remittance_Code = "Other services not included else where";
                }
            }
            else if (BaseCode == "11")
            {
                // Group "11" accepts only "S1101" and "S1102".
                if (subcode == "S1101")
                {
                    _Nature_of_remittance_Code = "Audio-visual and related services -services and associated fees related to production of motion pictures, rentals, fees received by  actors,directors, producers and fees for distribution rights";
                }
                if (subcode == "S1102")
                {
                    _Nature_of_remittance_Code = "Personal, cultural services such as those related to museums, libraries, archives and sporting activities; fees for correspondence courses abroad.";
                }

            }
            else if (BaseCode == "12")
            {
                // In group "12" the subcodes begin with "S14", so the BaseCode number does not
                // appear inside the subcode. A caller must pass BaseCode "12" together with
                // "S1401" to "S1407". Pairing "S1401" with BaseCode "14" falls outside the chain
                // and returns "".
                if (subcode == "S1401")
                {
                    _Nature_of_remittance_Code = "Compensation of employees";
                }
                if (subcode == "S1402")
                {
                    _Nature_of_remittance_Code = "Remittance towards interest on Non-Resident deposits (FCNRB/NRERA/ NRNRD/NR=^SR etc.)";
                }
                if (subcode == "S1403")
                {
                    _Nature_of_remittance_Code = "Remittance towards interest on loans from Non-Residents (=^ST/MT/LT loans)";
                }
                if (subcode == "S1404")
                {
                    _Nature_of_remittance_Code = "Remittance of interest on debt securities -debentures / bonds / FRNs etc.";
                }
                if (subcode == "S1405")
                {
                    _Nature_of_remittance_Code = "Remittance towards interest payment by ADs on their own account (to VOSTRO a/c holders or the OD on NOSTRO a/c.) ";
                }
                if (subcode == "S1406")
                {
                    _Nature_of_remittance_Code = "Repatriation of profits";
                }
                if (subcode == "S1407")
                {
                    _Nature_of_remittance_Code = "Payment/ repatriation of dividends";
                }
            }
            else if (BaseCode == "13")
            {
                // Group "13" pairs with subcodes beginning "S15" and maps only "S1502" and
                // "S1504".
                if (subcode == "S1502")
                {
                    _Nature_of_remittance_Code = "Reversal of wrong entries, refunds of amount remitted for non-exports";
                }
                if (subcode == "S1504")
                {
                    _Nature_of_remittance_Code = "Crystallize/Cancel export bills";
                }

            }
            // This is the single exit point. The result is either the one matched description or
            // the initial empty string, and never null.
            return _Nature_of_remittance_Code;
        }
    }
}
