/*
 * Converts coded form values into their display text for a report, with each method holding its
 * own table as one string of "code^text" entries joined by "~". Every method splits its table on
 * "~" and each entry on "^", then compares the first part with the input by exact string equality
 * and returns the second part. An unmatched or null input gives an empty string. The methods share
 * no state and need no call order, but getPoint41Data first chooses one of several tables from a
 * section code, so its answer depends on both arguments.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;



namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Looks up a two-digit section code; "1" does not match "01", so callers must pass the
        /// zero-padded form.
        /// </summary>
        private string getSectionCode(string str)
        {
            string str2 = "";
            // The returned text keeps its code prefix, so "11" gives "11-Clause (i) of first
            // proviso to sub-section (5) of section 80G".
            string[] strArray = "01^01-Sub clause (i) of clause (ac) of sub -section (1) of section 12A~02^02-Sub clause (vi) of clause (ac) of sub-section (1) of section 12A~03^03-Clause (i), of first proviso to clause (23C) of section 10 (for applicants covered under sub-clause (iv) of clause (23C) of section 10)~04^04-Clause (i), of first proviso to clause (23C) of section 10 (for applicants covered under sub-clause (v) of clause (23C) of section 10)~05^05-Clause (i), of first proviso to clause (23C) of section 10 (for applicants covered under sub-clause (vi) of clause (23C) of section 10)~06^06-Clause (i), of first proviso to clause (23C) of section 10 (for applicants covered under sub-clause (via) of clause (23C) of section 10)~07^07-Clause (iv) of first proviso to clause (23C) of section 10 (for applicants covered under sub-clause (iv) of clause (23C) of section 10)~08^08-Clause (iv) of first proviso to clause (23C) of section 10 (for applicants covered under sub-clause (v) of clause (23C) of section 10)~09^09-Clause (iv) of first proviso to clause (23C) of section 10 (for applicants covered under sub-clause (vi) of clause (23C) of section 10)~10^10-Clause (iv) of first proviso to clause (23C) of section 10 (for applicants covered under sub-clause (via) of clause (23C) of section 10)~11^11-Clause (i) of first proviso to sub-section (5) of section 80G~12^12-Clause (iv) of first proviso to sub-section (5) of section 80G~13^13-Fifth Proviso to Sec 35(1)-Clause(ii)-Scientific Research-Research Association~14^14-Fifth Proviso to Sec 35(1)-Clause(ii)-Scientific Research-University, college or other institution~15^15-Fifth Proviso to Sec 35(1)-Clause(iii)-Social Science Research-Research Association~16^16-Fifth Proviso to Sec 35(1)-Clause(iii)-Social Science Research-University, college or other institution~17^17-Fifth Proviso to Sec 35(1)-Clause(iia)-Scientific Research-Company~18^18-Fifth Proviso to Sec 35(1)-Clause(iii)-Statistical Research-Research Association~19^19-Fifth Proviso to Sec 35(1)-Clause(iii)-Statistical Research-University, college or other institution".Split(new char[] { '~' });
            int index = 0;
            for (index = 0; index < strArray.Length; ++index)
            {
                string[] strArray2 = strArray[index].Split(new char[] { '^' });
                // A null str compares unequal to every entry, so the loop ends without a match and
                // "" is returned.
                if (strArray2[0] == str)
                {
                    str2 = strArray2[1];
                    // The codes in each table are unique, so stopping at the first match gives the
                    // same result as scanning everything.
                    break;
                }
            }
            return str2;
        }

        /// <summary>
        /// Unlike the section table, these codes are single digits without padding, so "01" finds
        /// nothing and "1" gives "Charitable".
        /// </summary>
        private string getNatureofactivities(string str)
        {
            string str2 = "";
            string[] strArray = "1^Charitable~2^Religious~3^Religious-cum-Charitable".Split(new char[] { '~' });
            int index = 0;
            for (index = 0; index < strArray.Length; ++index)
            {
                string[] strArray2 = strArray[index].Split(new char[] { '^' });
                if (strArray2[0] == str)
                {
                    str2 = strArray2[1];
                    break;
                }
            }
            return str2;
        }

        /// <summary>
        /// Maps "1" to "4" to a constitution type; any other value, including "0" or "5", returns
        /// "".
        /// </summary>
        private string getTypeofconstitution(string str)
        {
            string str2 = "";
            string[] strArray = "1^Trust~2^Society~3^Company~4^Others".Split(new char[] { '~' });
            int index = 0;
            for (index = 0; index < strArray.Length; ++index)
            {
                string[] strArray2 = strArray[index].Split(new char[] { '^' });
                if (strArray2[0] == str)
                {
                    str2 = strArray2[1];
                    break;
                }
            }
            return str2;
        }

        /// <summary>
        /// Codes run from "1" to "20" without padding, and the text has no code prefix, so "10"
        /// gives "Shareholder holding 5% or more of shareholding".
        /// </summary>
        private string getRelation9a(string str)
        {
            string str2 = "";
            string[] strArray = "1^Managing Director~2^Director~3^Authorized Signatory~4^Trustee~5^Author~6^Settlor~7^Founder~8^Member of society~9^Member of the Governing Council~10^Shareholder holding 5% or more of shareholding~11^Office Bearer~12^Principal Officer~13^Person Competent to Verify~14^Principal Secretary~15^Secretary~16^Chief Executive Officer~17^Chief Financial Officer~18^Manager~19^Representative Assessee~20^Any other Principal Officer".Split(new char[] { '~' });
            int index = 0;
            for (index = 0; index < strArray.Length; ++index)
            {
                string[] strArray2 = strArray[index].Split(new char[] { '^' });
                if (strArray2[0] == str)
                {
                    str2 = strArray2[1];
                    break;
                }
            }
            return str2;
        }

        /// <summary>
        /// Codes are two-digit and the text keeps its prefix, so "02" gives "02-Aadhaar Number"
        /// while "2" gives "".
        /// </summary>
        private string getIDCODE9a(string str)
        {
            string str2 = "";
            string[] strArray = "01^01-Permanent Account Number~02^02-Aadhaar Number~03^03-Tax Identification Number~04^04-Passport number~05^05-Electors photo identity number~06^06-Driving License number~07^07-Ration card number~08^08-Others".Split(new char[] { '~' });
            int index = 0;
            for (index = 0; index < strArray.Length; ++index)
            {
                string[] strArray2 = strArray[index].Split(new char[] { '^' });
                if (strArray2[0] == str)
                {
                    str2 = strArray2[1];
                    break;
                }
            }
            return str2;
        }

        /// <summary>
        /// Resolves str against an option list chosen by SectionCode, so the same option code can
        /// be valid for one section and empty for another. For example, ("11", "5") gives the 80G
        /// registration text, but ("01", "5") gives "" because option 5 is only in the table for
        /// section 11.
        /// </summary>
        private string getPoint41Data(string SectionCode,string str)
        {
            string str2 = "";
            string strOption = "";
            // Sections "03" to "06" are the only ones offering option 1, and only sections "13" to
            // "19" offer option 4. Every branch shares options 2, 6, 7 and 8, except the first,
            // which has no option 2.
            if (SectionCode == "03" || SectionCode == "04" || SectionCode == "05" || SectionCode == "06")
            {
                strOption = "1^Registration u/s 10(23C) clause (iv)/(v)/(vi)/(via) of Income-tax Act, 1961~2^Registration u/s 10(46) of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
            }else if(SectionCode == "13" || SectionCode == "14" || SectionCode == "15" || SectionCode == "16" ||SectionCode == "17" ||SectionCode == "18" ||SectionCode == "19")
            {
                strOption = "2^Registration u/s 10(46) of Income-tax Act, 1961~4^Registration u/s 35 of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
            }
            else if (SectionCode == "11")
            {
                strOption = "2^Registration u/s 10(46) of Income-tax Act, 1961~5^Registration u/s 80G of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
            }
            else if (SectionCode == "01")
            {
                strOption = "2^Registration u/s 10(46) of Income-tax Act, 1961~3^Registration u/s 12A/AA/AB of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
            }
            else if (SectionCode == "02" || SectionCode == "07" || SectionCode == "08" || SectionCode == "09" || SectionCode == "10" || SectionCode == "12")
            {
                // Any SectionCode outside these branches, including null or a code without
                // padding, leaves strOption empty.
                strOption = "2^Registration u/s 10(46) of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
                
            }
            
            // An empty strOption splits into a single empty entry, so the loop still runs once.
            string[] strArray = strOption.Split(new char[] { '~' });
            int index = 0;
            for (index = 0; index < strArray.Length; ++index)
            {
                string[] strArray2 = strArray[index].Split(new char[] { '^' });
                // The length check protects the empty-table case. There the entry splits into just
                // [""], so when str is "" the equality would hold and reading index 1 would throw.
                // With the check, the method returns "" instead.
                if (strArray2.Length > 1 && strArray2[0] == str)
                {
                    str2 = strArray2[1];
                    break;
                }
            }
            // The result is the option text without a code prefix, or "" when the section or the
            // option is not recognised.
            return str2;
        }

    }
}
