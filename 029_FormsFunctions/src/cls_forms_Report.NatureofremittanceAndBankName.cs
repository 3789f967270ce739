/*
 * Turns short numeric code strings into fixed uppercase labels for report output. One method maps
 * a remittance-nature code to its category text, and the other maps a bank code to a bank name.
 * Both compare the code for exact string equality against a hard-coded set of literals and return
 * the matching label, or an empty string when nothing matches. Neither method reads or writes any
 * field, so they need no set-up, can be called in any order and give the same answer for the same
 * code every time.
 */
using System.Data.SqlClient;
using System.Web;
using System.Security.Principal;
using System.Net.NetworkInformation;
using System.Web.UI.HtmlControls;
using ICSharpCode.SharpZipLib.Zip;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Data.SqlTypes;

namespace FormsFunctions
{
    #region cls_forms_Report


    public partial class cls_forms_Report
    {


        /// <summary>
        /// Maps a remittance-nature code to its category label. The accepted codes are "1" through
        /// "64" plus "99", 65 in all. Matching is ordinal string equality, so the code must be the
        /// bare digits with no padding or sign: "7" matches, but "07", " 7" and "7.0" do not, and
        /// those inputs fall through to the empty default. The method is private, so only members
        /// of cls_forms_Report can call it, and it has no side effects.
        /// </summary>
        private string return_Natureofremittance(string cunid)
        {
            // Empty string is the result for any code without a branch, including null. A caller
            // can test for an empty result to detect an unknown code, because no branch assigns an
            // empty label.
            string return_Natureofremittance = "";


            // The branches are independent ifs with no else and no early return, so all 65
            // comparisons run for every call. Since every literal code is distinct, at most one
            // branch assigns. A duplicate code added later would overwrite the earlier match
            // because the last assignment wins. A null cunid compares unequal to every literal
            // without throwing.
            if (cunid == "1")
            {
                @return_Natureofremittance = "ADVERTISEMENT FEE";
            }
            // Branches are arranged in string sort order rather than numeric order, so "10"
            // through "19" come straight after "1" and before "2". The order has no effect on the
            // result; it only matters for finding or inserting a code by eye.
            if (cunid == "10")
            {
                @return_Natureofremittance = "CLEARING & FORWARDING CHARGES";
            }
            if (cunid == "11")
            {
                @return_Natureofremittance = "COMMISSION";
            }
            if (cunid == "12")
            {
                @return_Natureofremittance = "COMMUNICATION CHARGES";
            }
            if (cunid == "13")
            {
                @return_Natureofremittance = "CONSULTING SERVICES";
            }
            if (cunid == "14")
            {
                @return_Natureofremittance = "DESIGNING FEE";
            }
            if (cunid == "15")
            {
                @return_Natureofremittance = "DIRECTORS FEES ";
            }
            if (cunid == "16")
            {
                @return_Natureofremittance = "DIVIDEND";
            }
            if (cunid == "17")
            {
                @return_Natureofremittance = "DRILLING";
            }
            if (cunid == "18")
            {
                @return_Natureofremittance = "ENGINEERING SERVICES";
            }
            if (cunid == "19")
            {
                @return_Natureofremittance = "EQUIPMENT RENTAL CHARGES";
            }
            // Code "2" appears here, after "19", which follows from the string ordering above. A
            // new code can be inserted anywhere without changing behaviour, as long as it does not
            // repeat an existing literal.
            if (cunid == "2")
            {
                @return_Natureofremittance = "AMC CHARGES";
            }
            if (cunid == "20")
            {
                @return_Natureofremittance = "FABRICATION SERVICES";
            }
            if (cunid == "21")
            {
                // Several labels, this one included, end with a trailing space that is returned as
                // is. Code that compares the result with a literal, or measures its length, must
                // allow for that space or trim it first. For example, "21" yields a label whose
                // last character is a space.
                @return_Natureofremittance = "FEES FOR TECHNICAL SERVICES/ FEES FOR INCLUDED SERVICES ";
            }
            if (cunid == "22")
            {
                @return_Natureofremittance = "FREIGHT CHARGES";
            }
            if (cunid == "23")
            {
                @return_Natureofremittance = "INCOME FROM IMMOVEABLE PROPERTY";
            }
            if (cunid == "24")
            {
                @return_Natureofremittance = "INCOME FROM SHIPPING, INLAND WATERWAYS OR AIR TRANSPORT ";
            }
            if (cunid == "25")
            {
                @return_Natureofremittance = "INSTALLATION & COMMISSIONING SERVICES";
            }
            if (cunid == "26")
            {
                @return_Natureofremittance = "INSURANCE COMMISSIONS ";
            }
            if (cunid == "27")
            {
                @return_Natureofremittance = "INTEREST PAYMENT";
            }
            if (cunid == "28")
            {
                @return_Natureofremittance = "INVESTMENT INCOME ";
            }
            if (cunid == "29")
            {
                @return_Natureofremittance = "LEASE PAYMENT";
            }
            if (cunid == "3")
            {
                @return_Natureofremittance = "ARCHITECTURAL SERVICES";
            }
            if (cunid == "30")
            {
                @return_Natureofremittance = "LICENSING FEE";
            }
            if (cunid == "31")
            {
                @return_Natureofremittance = "LONG TERM CAPITAL GAINS ";
            }
            if (cunid == "32")
            {
                @return_Natureofremittance = "MEMBERSHIP FEE";
            }
            if (cunid == "33")
            {
                @return_Natureofremittance = "MOBILESTATION CHARGES";
            }
            if (cunid == "34")
            {
                @return_Natureofremittance = "PAYMENTS FOR SOFTWARE BUNDLED WITH HARDWARE ";
            }
            if (cunid == "35")
            {
                @return_Natureofremittance = "PAYMENTS TO PROFESSORS, TEACHERS OR RESEARCH SCHOLARS ";
            }
            if (cunid == "36")
            {
                @return_Natureofremittance = "PAYMENTS TO SPORTS PERSON & ARTISTS";
            }
            if (cunid == "37")
            {
                @return_Natureofremittance = "PAYMENTS TO STUDENTS OR BUSINESS APPRENTICE ";
            }
            if (cunid == "38")
            {
                // The parentheses are part of the label text and are returned unchanged. No
                // escaping or formatting is applied to any label before it is returned.
                @return_Natureofremittance = "PENSIONS(OTHER THAN THOSE RELATED TO PAST EMPLOYMENT)";
            }
            if (cunid == "39")
            {
                @return_Natureofremittance = "PROCESSING CHARGES";
            }
            if (cunid == "4")
            {
                @return_Natureofremittance = "BANDWIDTH CHARGES";
            }
            if (cunid == "40")
            {
                @return_Natureofremittance = "PROFESSIONAL SERVICES";
            }
            if (cunid == "41")
            {
                @return_Natureofremittance = "PURCHASE OF SOFTWARE";
            }
            if (cunid == "42")
            {
                @return_Natureofremittance = "R&D CHARGES";
            }
            if (cunid == "43")
            {
                @return_Natureofremittance = "REGISTRATION CHARGES";
            }
            if (cunid == "44")
            {
                @return_Natureofremittance = "REIMBURSEMENT OF EXPENSES";
            }
            if (cunid == "45")
            {
                @return_Natureofremittance = "REPATRIATION OF SURPLUS FUNDS";
            }
            if (cunid == "46")
            {
                @return_Natureofremittance = "RETAINERSHIP FEES";
            }
            if (cunid == "47")
            {
                @return_Natureofremittance = "RETENTION FEES";
            }
            if (cunid == "48")
            {
                @return_Natureofremittance = "ROYALTY";
            }
            if (cunid == "49")
            {
                @return_Natureofremittance = "SALES AND MARKETING SERVICES";
            }
            if (cunid == "5")
            {
                @return_Natureofremittance = "BROKEREAGE CHARGES";
            }
            if (cunid == "50")
            {
                @return_Natureofremittance = "SEISMIC DATA PROCESSING";
            }
            if (cunid == "51")
            {
                @return_Natureofremittance = "SHORT TERM CAPITAL GAINS ";
            }
            if (cunid == "52")
            {
                @return_Natureofremittance = "SOFTWARE LICENCES";
            }
            if (cunid == "53")
            {
                @return_Natureofremittance = "SPONSORSHIP FEES";
            }
            if (cunid == "54")
            {
                @return_Natureofremittance = "SUBSCRIPTION FEES";
            }
            if (cunid == "55")
            {
                @return_Natureofremittance = "SUPERVISION CHARGES";
            }
            if (cunid == "56")
            {
                @return_Natureofremittance = "SURVEY FEES";
            }
            if (cunid == "57")
            {
                @return_Natureofremittance = "TELECASTING SERVICES";
            }
            if (cunid == "58")
            {
                @return_Natureofremittance = "TENDER FEES";
            }
            if (cunid == "59")
            {
                @return_Natureofremittance = "TESTING CHARGES";
            }
            // Code "6" is a general business-income bucket. Its text refers to "categories above",
            // which describes the full list of categories, not the position of this branch in the
            // file, since the branches are not in numeric order.
            if (cunid == "6")
            {
                @return_Natureofremittance = "BUSINESS INCOME OTHER THAN THAT COVERED BY CATEGORIES ABOVE ";
            }
            if (cunid == "60")
            {
                @return_Natureofremittance = "TRAINING";
            }
            if (cunid == "61")
            {
                @return_Natureofremittance = "WARRANTY SERVICES";
            }
            if (cunid == "62")
            {
                @return_Natureofremittance = "WINNING FROM HORSE RACES. ";
            }
            if (cunid == "63")
            {
                // This is the longest remittance label. It ends with a full stop inside the
                // literal, so output built from it carries the punctuation exactly as written
                // here.
                @return_Natureofremittance = "WINNING FROM LOTTERIES, CROSSWORD PUZZLES, CARD GAMES AND OTHER GAMES OF ANY SORT.";
            }
            if (cunid == "64")
            {
                @return_Natureofremittance = "CONSULAR RECEIPTS";
            }
            if (cunid == "7")
            {
                @return_Natureofremittance = "CARGO HANDLING SERVICES INSPECTION & LOGISTICS SERVICES";
            }
            if (cunid == "8")
            {
                @return_Natureofremittance = "CELLULAR ROAMING CHARGES";
            }
            if (cunid == "9")
            {
                @return_Natureofremittance = "CHARTER HIRE CHARGES (SHIPPING)";
            }
            // "99" is the only remittance code outside the run from 1 to 64 and serves as the
            // catch-all "other" category. Worked example: cunid "99" fails all 64 earlier tests,
            // matches here and returns this text. A code such as "65" matches nothing and returns
            // the empty default instead of falling back to "99".
            if (cunid == "99")
            {
                @return_Natureofremittance = "OTHER INCOME / OTHER (NOT IN THE NATURE OF INCOME)";
            }

            // Returns whichever label the single matching branch assigned, or the empty default.
            // The result is never null, even when the input is null.
            return return_Natureofremittance;

        }


        /// <summary>
        /// Maps a bank code to a bank name, using the same exact-equality, last-match-wins scheme
        /// as the remittance lookup. The accepted codes are "1" through "115" plus "999", 116 in
        /// all. The two tables are separate, so the same code string can mean different things: "1"
        /// gives an advertisement-fee category above and a bank name here. Callers must pick the
        /// method that matches the field the code came from.
        /// </summary>
        private string return_BankName(string cunid)
        {
            // Empty string is the result for an unmatched code, a padded code such as "001", or
            // null. As in the remittance lookup, no branch assigns an empty name, so an empty
            // result reliably signals an unknown code.
            string return_BankName = "";

            // All 116 comparisons run on every call, because there is no else and no early return.
            // The cost is fixed at 116 comparisons and does not depend on where a code sits in the
            // list.
            if (cunid == "1")
            {
                @return_BankName = "AB BANK LIMITED";
            }
            if (cunid == "10")
            {
                @return_BankName = "AXIS BANK LIMITED";
            }
            // The three-digit codes "100" through "109" sit between "10" and "11" because the
            // branches follow string sort order. For example, cunid "100" does not equal "10",
            // since ordinal equality compares whole strings, so only this branch matches it.
            if (cunid == "100")
            {
                @return_BankName = "U.P.RAJYA SAHAKARI BHOOMI VIKAS BANK";
            }
            if (cunid == "101")
            {
                @return_BankName = "UBS AG";
            }
            if (cunid == "102")
            {
                @return_BankName = "UCO BANK";
            }
            if (cunid == "103")
            {
                @return_BankName = "UNION BANK OF INDIA";
            }
            if (cunid == "104")
            {
                @return_BankName = "UNITED BANK OF INDIA";
            }
            if (cunid == "105")
            {
                @return_BankName = "VIJAYA BANK";
            }
            if (cunid == "106")
            {
                @return_BankName = "YES BANK LTD.";
            }
            if (cunid == "107")
            {
                @return_BankName = "AUSTRALIA AND NEW ZEALAND BANKING GROUP LIMITED";
            }
            if (cunid == "108")
            {
                @return_BankName = "COMMONWEALTH BANK OF AUSTRALIA";
            }
            if (cunid == "109")
            {
                @return_BankName = "THE RATNAKAR BANK LTD.";
            }
            // "11" follows "109" in string order; "110" through "115" come next and are the
            // highest codes in the contiguous range. Any code above "115", other than "999",
            // returns the empty default.
            if (cunid == "11")
            {
                @return_BankName = "BANK INTERNASIONAL INDONESIA";
            }
            if (cunid == "110")
            {
                @return_BankName = "RABOBANK INTERNATIONAL";
            }
            if (cunid == "111")
            {
                @return_BankName = "CREDIT SUISSE AG";
            }
            if (cunid == "112")
            {
                @return_BankName = "INDUSTRIAL AND COMMERCIAL BANK OF CHINA";
            }
            if (cunid == "113")
            {
                @return_BankName = "WOORI BANK";
            }
            if (cunid == "114")
            {
                @return_BankName = "NATIONAL AUSTRALIA BANK";
            }
            if (cunid == "115")
            {
                // The label contains two spaces between words, and the text is returned exactly as
                // written. Matching or grouping on the returned name must use the literal text,
                // not a normalised form.
                @return_BankName = "BHARATIYA  MAHILA BANK";
            }
            if (cunid == "12")
            {
                @return_BankName = "BANK OF AMERICA N.T. AND S.A.";
            }
            if (cunid == "13")
            {
                @return_BankName = "BANK OF BAHRAIN and KUWAIT B.S.C.";
            }
            if (cunid == "14")
            {
                @return_BankName = "BANK OF BARODA";
            }
            if (cunid == "15")
            {
                @return_BankName = "BANK OF INDIA";
            }
            if (cunid == "16")
            {
                @return_BankName = "BANK OF MAHARASHTRA";
            }
            if (cunid == "17")
            {
                @return_BankName = "BANK OF NOVA SCOTIA";
            }
            if (cunid == "18")
            {
                @return_BankName = "BANK OF RAJASTHAN LTD";
            }
            if (cunid == "19")
            {
                @return_BankName = "BARCLAYS BANK PLC";
            }
            // Single-digit codes appear after their two- and three-digit neighbours, here "2"
            // after "19", again because of string ordering. Moving branches around does not change
            // any result.
            if (cunid == "2")
            {
                @return_BankName = "ABHYUDAYA CO-OP.BANK LTD.BOMBAY";
            }
            if (cunid == "20")
            {
                @return_BankName = "BNP PARIBAS";
            }
            if (cunid == "21")
            {
                @return_BankName = "BOMBAY MERCANTILE CO-OP.BANK LTD.";
            }
            if (cunid == "22")
            {
                @return_BankName = "CALYON BANK";
            }
            if (cunid == "23")
            {
                @return_BankName = "CANARA BANK";
            }
            if (cunid == "24")
            {
                @return_BankName = "CANBANK FACTORS LTD.";
            }
            if (cunid == "25")
            {
                @return_BankName = "CATHOLIC SYRIAN BANK LTD";
            }
            if (cunid == "26")
            {
                @return_BankName = "CENTRAL BANK OF INDIA";
            }
            if (cunid == "27")
            {
                @return_BankName = "CHINA TRUST COMMERCIAL BANK";
            }
            if (cunid == "28")
            {
                @return_BankName = "CITIBANK N.A";
            }
            if (cunid == "29")
            {
                // Labels mix suffixes such as "LTD", "LTD." and "LIMITED", and each is returned
                // verbatim. Two names are the same only if their strings match character for
                // character.
                @return_BankName = "CITY UNION BANK LIMITED";
            }
            if (cunid == "3")
            {
                @return_BankName = "THE ROYAL BANK OF SCOTLAND N.V.";
            }
            if (cunid == "30")
            {
                @return_BankName = "CORPORATION BANK";
            }
            if (cunid == "31")
            {
                @return_BankName = "COSMOS CO-OPERATIVE BANK LTD.PUNE";
            }
            if (cunid == "32")
            {
                @return_BankName = "DBS BANK LTD.";
            }
            if (cunid == "33")
            {
                @return_BankName = "DENA BANK";
            }
            if (cunid == "34")
            {
                @return_BankName = "DEUTSCHE BANK AG";
            }
            if (cunid == "35")
            {
                @return_BankName = "DEVELOPMENT CREDIT BANK LTD.";
            }
            if (cunid == "36")
            {
                @return_BankName = "EXPORT IMPORT BANK OF INDIA";
            }
            if (cunid == "37")
            {
                @return_BankName = "FEDERAL BANK LTD";
            }
            if (cunid == "38")
            {
                @return_BankName = "FIRSTRAND BANK LTD";
            }
            if (cunid == "39")
            {
                @return_BankName = "FOREMOST FACTORS LIMITED";
            }
            if (cunid == "4")
            {
                @return_BankName = "ABU DHABI COMMERCIAL BANK LTD";
            }
            if (cunid == "40")
            {
                @return_BankName = "GLOBAL TRADE FINANCE PRIVATE LIMITED";
            }
            if (cunid == "41")
            {
                @return_BankName = "HDFC BANK LTD.";
            }
            if (cunid == "42")
            {
                @return_BankName = "HONGKONG AND SHANGHAI BANKING CORPN.LTD.";
            }
            if (cunid == "43")
            {
                @return_BankName = "ICICI BANK LIMITED";
            }
            if (cunid == "44")
            {
                @return_BankName = "IDBI BANK LIMITED";
            }
            if (cunid == "45")
            {
                @return_BankName = "INDIAN BANK";
            }
            if (cunid == "46")
            {
                @return_BankName = "INDIAN OVERSEAS BANK";
            }
            if (cunid == "47")
            {
                @return_BankName = "INDUSIND BANK LTD";
            }
            if (cunid == "48")
            {
                @return_BankName = "ING VYSYA BANK LTD";
            }
            if (cunid == "49")
            {
                @return_BankName = "JALGAON DIST.CENTRAL CO-OP.BANK LTD.";
            }
            if (cunid == "5")
            {
                @return_BankName = "AHILYADEVI MAHILA URBAN CO-OP.BK.SOLAPUR";
            }
            if (cunid == "50")
            {
                @return_BankName = "JAMMU & KASHMIR BANK LTD";
            }
            if (cunid == "51")
            {
                @return_BankName = "JANAKALYAN SAHAKARI BANK LTD.(BOMBAY)";
            }
            if (cunid == "52")
            {
                @return_BankName = "JPMORGAN CHASE BANK NATIONAL ASSOCIATION";
            }
            if (cunid == "53")
            {
                @return_BankName = "JSC VTB BANK";
            }
            if (cunid == "54")
            {
                @return_BankName = "KALUPUR COMM.CO-OP.BANK LTD.";
            }
            if (cunid == "55")
            {
                @return_BankName = "KAPOL CO-OPERATIVE BANK LTD.MUMBAI";
            }
            if (cunid == "56")
            {
                @return_BankName = "KARNATAKA BANK LTD";
            }
            if (cunid == "57")
            {
                @return_BankName = "KARUR VYSYA BANK LTD";
            }
            if (cunid == "58")
            {
                @return_BankName = "KASHI GOMTI SAMYUT GRAMIN BANK";
            }
            if (cunid == "59")
            {
                @return_BankName = "KOTAK MAHINDRA BANK LTD.";
            }
            if (cunid == "6")
            {
                @return_BankName = "ALLAHABAD BANK";
            }
            if (cunid == "60")
            {
                @return_BankName = "KRUNG THAI BANK PUBLIC COMPANY LIMITED";
            }
            if (cunid == "61")
            {
                @return_BankName = "LAKSHMI VILAS BANK LTD";
            }
            if (cunid == "62")
            {
                @return_BankName = "MAHARASHTRA STATE CO-OP.BANK LTD.";
            }
            if (cunid == "63")
            {
                @return_BankName = "MASHREQ BANK PSC";
            }
            if (cunid == "64")
            {
                @return_BankName = "MEHSANA DISTRICT CENTRAL CO-OP.BANK";
            }
            // Codes run without gaps from "1" to "115". A maintainer adding a bank can append the
            // next free number with one new if block. The only rule to keep is that the literal
            // must not already exist, because a repeat would silently override the earlier name.
            if (cunid == "65")
            {
                @return_BankName = "MIZUHO CORPORATE BANK LTD";
            }
            if (cunid == "66")
            {
                @return_BankName = "OMAN INTERNATIONAL BANK S.A.O.G.";
            }
            if (cunid == "67")
            {
                @return_BankName = "ORIENTAL BANK OF COMMERCE";
            }
            if (cunid == "68")
            {
                @return_BankName = "PITHORAGARH ZILA SAHAKARI BANK LTD.";
            }
            if (cunid == "69")
            {
                @return_BankName = "PUNJAB AND SIND BANK";
            }
            if (cunid == "7")
            {
                @return_BankName = "ANDHRA BANK";
            }
            if (cunid == "70")
            {
                @return_BankName = "PUNJAB GRAMIN BANK";
            }
            if (cunid == "71")
            {
                @return_BankName = "PUNJAB NATIONAL BANK";
            }
            if (cunid == "72")
            {
                @return_BankName = "RAIGAD DIST.CENTRAL CO-OP.BANK LTD.";
            }
            if (cunid == "73")
            {
                @return_BankName = "SARASWAT CO-OP.BANK LTD.";
            }
            if (cunid == "74")
            {
                @return_BankName = "SBI COMMERCIAL and INTERNATIONAL BANK LTD";
            }
            if (cunid == "75")
            {
                @return_BankName = "SBI FACTORS and COMM. SERVICES PVT LTD";
            }
            if (cunid == "76")
            {
                @return_BankName = "SHAMRAO VITHAL CO-OP.BANK LTD.";
            }
            if (cunid == "77")
            {
                @return_BankName = "SHINHAN BANK";
            }
            if (cunid == "78")
            {
                @return_BankName = "SMALL INDUSTRIES DEV. BANK OF INDIA";
            }
            if (cunid == "79")
            {
                @return_BankName = "SOCIETE GENERALE";
            }
            // Another label with a doubled space between words. It is returned unchanged, like
            // every other label in this table.
            if (cunid == "8")
            {
                @return_BankName = "ANTWERP  DIAMOND BANK NV";
            }
            if (cunid == "80")
            {
                @return_BankName = "SONALI BANK";
            }
            if (cunid == "81")
            {
                @return_BankName = "SOUTH INDIAN BANK LTD";
            }
            if (cunid == "82")
            {
                @return_BankName = "STANDARD CHARTERED BANK";
            }
            if (cunid == "83")
            {
                @return_BankName = "STATE BANK OF BIKANER AND JAIPUR";
            }
            if (cunid == "84")
            {
                @return_BankName = "STATE BANK OF HYDERABAD";
            }
            if (cunid == "85")
            {
                @return_BankName = "STATE BANK OF INDIA";
            }
            if (cunid == "86")
            {
                @return_BankName = "STATE BANK OF INDORE";
            }
            if (cunid == "87")
            {
                @return_BankName = "STATE BANK OF MAURITIUS LTD";
            }
            if (cunid == "88")
            {
                @return_BankName = "STATE BANK OF MYSORE";
            }
            if (cunid == "89")
            {
                @return_BankName = "STATE BANK OF PATIALA";
            }
            if (cunid == "9")
            {
                @return_BankName = "ARYAVART GRAMIN BANK";
            }
            if (cunid == "90")
            {
                @return_BankName = "STATE BANK OF TRAVANCORE";
            }
            if (cunid == "91")
            {
                @return_BankName = "SYNDICATE BANK";
            }
            if (cunid == "92")
            {
                @return_BankName = "TAMILNAD MERCANTILE BANK LTD";
            }
            if (cunid == "93")
            {
                @return_BankName = "THE THANE JANATA SAHAKARI BANK LTD.";
            }
            if (cunid == "94")
            {
                @return_BankName = "THE BANK OF TOKYO-MITSUBISHI UFJ LTD";
            }
            if (cunid == "95")
            {
                @return_BankName = "THE BHARAT CO-OP.BANK (MUMBAI) LTD.";
            }
            if (cunid == "96")
            {
                @return_BankName = "THE CLEARING CORPORATION OF INDIA LTD.";
            }
            if (cunid == "97")
            {
                @return_BankName = "THE DHANALAKSHMI BANK LTD";
            }
            if (cunid == "98")
            {
                @return_BankName = "THOMAS COOK(INDIA) LTD";
            }
            // In this table "99" names a specific bank and is not the catch-all. The "other"
            // bucket for banks is "999", unlike the remittance table where "99" is the catch-all,
            // so the two lookups do not share a convention for their fallback code.
            if (cunid == "99")
            {
                @return_BankName = "TRICHUR URBAN CO-OP.BANK LTD.";
            }
            // "999" is the only code outside the run from 1 to 115 and returns a generic "other
            // bank" label. Worked example: cunid "999" fails the 115 earlier tests and matches
            // here. An unknown code such as "500" matches nothing and returns the empty string,
            // not this label.
            if (cunid == "999")
            {
                @return_BankName = "OTHER BANK";
            }

            // Returns the single assigned name, or the empty default when no literal equalled the
            // input. No trimming or case change is applied, so any spaces or punctuation in a
            // label reach the caller as written.
            return return_BankName;

        }
    }

    #endregion

}
