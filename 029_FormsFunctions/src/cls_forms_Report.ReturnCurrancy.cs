/*
 * Translates a numeric currency code, passed as a string, into an upper-case currency name for use
 * inside the report class. A single private method tests the code against 176 fixed keys, "1"
 * through "176", with a run of independent if statements. Each statement overwrites one local
 * result when its key matches. No field or other shared state is read or written, so calls need no
 * particular order and can be repeated freely. Any input outside those keys falls through every
 * test and yields an empty string. That includes null, an empty string, padded text such as " 5"
 * and a zero-padded form such as "05".
 */
using System.Data.SqlClient;
using System.Web;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Ionic.Zip;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;


namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Resolves cunid by plain string equality against every key in turn rather than by parsing
        /// it, so the text must match exactly: "167" returns "US DOLLAR", while "167 " or "+167"
        /// returns "". There is no early return, so all 176 comparisons run on every call and the
        /// last matching branch decides the result; because the keys are distinct, at most one
        /// branch can match.
        /// </summary>
        private string return_Currancy(string cunid)
        {
            // The empty string is the not-found result and is kept whenever no key below matches,
            // so callers receive "" rather than null for unknown, missing or malformed codes.
            string ret = "";
            // String == compares ordinally and accepts null on either side, so a null cunid fails
            // this and every later test without throwing. A key matches only as a whole: "10" does
            // not satisfy this test for "1", because there is no prefix matching.
            if (cunid == "1")
            {
                ret = "AFGAHANI";
            }
            // The branches run in text order rather than numeric order, which is why "10" and the
            // hundreds "100" to "109" come before "11". Order does not affect the result while
            // keys stay unique, but a repeated key would let its later branch silently overwrite
            // the earlier name.
            if (cunid == "10")
            {
                ret = "AUSTRIAN SCHILLING";
            }
            if (cunid == "100")
            {
                ret = "MACEDONIAN DENAR";
            }
            if (cunid == "101")
            {
                ret = "MALAGASSY FRANC";
            }
            if (cunid == "102")
            {
                ret = "MALAWIAN KWACHA";
            }
            if (cunid == "103")
            {
                ret = "MALAYSIAN RINGGIT";
            }
            if (cunid == "104")
            {
                ret = "MALDIVE RUFIYAA";
            }
            if (cunid == "105")
            {
                ret = "MALTESE LIRA";
            }
            if (cunid == "106")
            {
                ret = "MAURITANIAN OUGUIYA";
            }
            if (cunid == "107")
            {
                ret = "MAURITIUS RUPEE";
            }
            if (cunid == "108")
            {
                ret = "MEXICAN PESO";
            }
            if (cunid == "109")
            {
                ret = "MOLDOVAN LEU";
            }
            // "11" sits after "109" because of that text ordering; a new code added here should
            // follow the same sort so each key stays easy to find and duplicates stay visible.
            if (cunid == "11")
            {
                ret = "AZERBAIJAN MANAT";
            }
            if (cunid == "110")
            {
                ret = "MONGOLIAN TUGRIK";
            }
            if (cunid == "111")
            {
                ret = "MORACCAN DIRHAM";
            }
            if (cunid == "112")
            {
                ret = "MOZAMBIQUE METICAL";
            }
            if (cunid == "113")
            {
                ret = "NAMIBIA DOLLAR";
            }
            if (cunid == "114")
            {
                ret = "NEPALESE RUPEE";
            }
            if (cunid == "115")
            {
                ret = "NETHERLAND ANTILLIAN GUILDER";
            }
            if (cunid == "116")
            {
                ret = "NETHERLANDS GUILDER";
            }
            if (cunid == "117")
            {
                ret = "NEW DINAR";
            }
            if (cunid == "118")
            {
                ret = "NEW TAIWAN DOLLAR";
            }
            if (cunid == "119")
            {
                ret = "NEW ZEALAND DOLLAR";
            }
            // Each two-digit key k is followed by its hundreds block "k0" to "k9", so "12"
            // precedes "120" through "129" here.
            if (cunid == "12")
            {
                ret = "BAHAMIAN DOLLAR";
            }
            if (cunid == "120")
            {
                ret = "NICARAGUAN CORDOBA ORO";
            }
            if (cunid == "121")
            {
                ret = "NIGERIAN NAIRA";
            }
            if (cunid == "122")
            {
                ret = "NORTH KOREAN WON";
            }
            if (cunid == "123")
            {
                ret = "NORWEGIAN KRONES";
            }
            if (cunid == "124")
            {
                ret = "PAKISTANI RUPEE";
            }
            if (cunid == "125")
            {
                ret = "PANAMAN BALBOA";
            }
            if (cunid == "126")
            {
                ret = "PARAGUAY GUARANI";
            }
            if (cunid == "127")
            {
                ret = "PARANGA";
            }
            if (cunid == "128")
            {
                ret = "PERUVIAN NUEVO SOL";
            }
            if (cunid == "129")
            {
                ret = "PESO";
            }
            if (cunid == "13")
            {
                ret = "BAHRAINI DINAR";
            }
            if (cunid == "130")
            {
                ret = "PHILLIPINES PESOS";
            }
            if (cunid == "131")
            {
                ret = "POLISH ZLOTY";
            }
            if (cunid == "132")
            {
                ret = "PORTUGUESE ESCUDO";
            }
            if (cunid == "133")
            {
                ret = "POUND STERLING";
            }
            if (cunid == "134")
            {
                ret = "QATARI RIAL";
            }
            if (cunid == "135")
            {
                ret = "RAND";
            }
            if (cunid == "136")
            {
                ret = "RIAL OMANIS";
            }
            if (cunid == "137")
            {
                ret = "ROMANIAN LEU";
            }
            if (cunid == "138")
            {
                ret = "ROUBLE";
            }
            if (cunid == "139")
            {
                ret = "RWANDA FRANC";
            }
            if (cunid == "14")
            {
                ret = "BANGLADESH TAKA";
            }
            if (cunid == "140")
            {
                ret = "SAUDI RIYAL";
            }
            if (cunid == "141")
            {
                ret = "SEYCHELLES RUPEE";
            }
            if (cunid == "142")
            {
                ret = "SINGAPORE DOLLAR";
            }
            if (cunid == "143")
            {
                ret = "SLOVAKI KORUNA";
            }
            if (cunid == "144")
            {
                ret = "SLOVENIAN TOLAR";
            }
            if (cunid == "145")
            {
                ret = "SOLOMAN ISLANDS DOLLAR";
            }
            if (cunid == "146")
            {
                ret = "SOMALI SHILLING";
            }
            if (cunid == "147")
            {
                ret = "SOUTH KOREAN WON";
            }
            if (cunid == "148")
            {
                ret = "SPANISH PESETA";
            }
            if (cunid == "149")
            {
                ret = "SRI LANKA RUPEE";
            }
            if (cunid == "15")
            {
                ret = "BARBADOS DOLLAR";
            }
            if (cunid == "150")
            {
                ret = "ST. HELENA POUND";
            }
            if (cunid == "151")
            {
                ret = "SUDANESE DINAR";
            }
            if (cunid == "152")
            {
                ret = "SURINAME GUILDER";
            }
            if (cunid == "153")
            {
                ret = "SWEDISH KRONA";
            }
            if (cunid == "154")
            {
                ret = "SWISS FRANC";
            }
            if (cunid == "155")
            {
                ret = "SYRIAN POUND";
            }
            if (cunid == "156")
            {
                ret = "TAJIK ROUBLE";
            }
            if (cunid == "157")
            {
                ret = "TALA";
            }
            if (cunid == "158")
            {
                ret = "TANZANIAN SCHILLING";
            }
            if (cunid == "159")
            {
                ret = "THAI BAHTS";
            }
            if (cunid == "16")
            {
                ret = "BELARUSSIAN RUBLE";
            }
            if (cunid == "160")
            {
                ret = "TIMOR ESCUDO";
            }
            if (cunid == "161")
            {
                ret = "TRINIDAD and TOBAGO DOLLAR";
            }
            if (cunid == "162")
            {
                ret = "TURKEMENI MANAT";
            }
            if (cunid == "163")
            {
                ret = "TURKISH LIRA";
            }
            if (cunid == "164")
            {
                ret = "TURNISIAN DINAR";
            }
            if (cunid == "165")
            {
                ret = "UAE DIRHAM";
            }
            if (cunid == "166")
            {
                ret = "UGANDA SHILLING";
            }
            if (cunid == "167")
            {
                // "167" is the key that yields "US DOLLAR"; the returned text is the fixed
                // upper-case literal assigned here, with no trimming or localisation applied.
                ret = "US DOLLAR";
            }
            if (cunid == "168")
            {
                ret = "UZBEKISTAN SUM";
            }
            if (cunid == "169")
            {
                ret = "VATU";
            }
            if (cunid == "17")
            {
                ret = "BELGIAN FRANC";
            }
            if (cunid == "170")
            {
                ret = "VENEZUELAN BOLIVAR";
            }
            if (cunid == "171")
            {
                ret = "VIETNAM DONG";
            }
            if (cunid == "172")
            {
                ret = "YEMENI RIAL";
            }
            if (cunid == "173")
            {
                ret = "YUAN RENMINBI";
            }
            if (cunid == "174")
            {
                ret = "ZAIRE";
            }
            if (cunid == "175")
            {
                ret = "ZIMBABWE DOLLAR";
            }
            // "176" is the highest key; any larger value, such as "177", matches nothing and the
            // method returns "".
            if (cunid == "176")
            {
                ret = "CFA FRANC";
            }
            // Once the hundreds block ends at "176", the remaining two-digit keys starting with 1
            // appear, "18" and then "19".
            if (cunid == "18")
            {
                ret = "BELIZE DOLLAR";
            }
            if (cunid == "19")
            {
                ret = "BERMUDIAN DOLLAR";
            }
            // "2" appears only after every code starting with 1, since text comparison sorts by
            // first character; it is followed by "20" to "29", and the same pattern repeats for 3
            // through 9.
            if (cunid == "2")
            {
                ret = "ALBANIAN LEK";
            }
            if (cunid == "20")
            {
                ret = "BHUTAN NGULTRUM";
            }
            if (cunid == "21")
            {
                ret = "BOLIVIAN BOLIVIANO";
            }
            if (cunid == "22")
            {
                ret = "BOTSWANA PULA";
            }
            if (cunid == "23")
            {
                ret = "BRAZILIAN REAL";
            }
            if (cunid == "24")
            {
                ret = "BRUNEI DOLLAR";
            }
            if (cunid == "25")
            {
                ret = "BULGARIAN LEV";
            }
            if (cunid == "26")
            {
                ret = "BURUNDI FRANC";
            }
            if (cunid == "27")
            {
                ret = "CAMBODIAN REIL";
            }
            if (cunid == "28")
            {
                ret = "CANADIAN DOLLAR";
            }
            if (cunid == "29")
            {
                ret = "CAPE VERDE ESCUDO";
            }
            // Single-digit keys such as "3" take no leading zero, so a caller passing "03" gets ""
            // instead of this name.
            if (cunid == "3")
            {
                ret = "ALGERIAN DINAR";
            }
            if (cunid == "30")
            {
                ret = "CAYMAN ISLANDS DOLLAR";
            }
            if (cunid == "31")
            {
                ret = "CFP FRANCS";
            }
            if (cunid == "32")
            {
                ret = "CHILEAN PESO";
            }
            if (cunid == "33")
            {
                ret = "COLOMBIAN PESO";
            }
            if (cunid == "34")
            {
                ret = "COMOROS FRANC";
            }
            if (cunid == "35")
            {
                ret = "COSTA RICAN COLON";
            }
            if (cunid == "36")
            {
                ret = "CROATIA KUNA";
            }
            if (cunid == "37")
            {
                ret = "CUBAN PESO";
            }
            if (cunid == "38")
            {
                ret = "CYPRUS POUND";
            }
            if (cunid == "39")
            {
                ret = "DANISH KRONE";
            }
            if (cunid == "4")
            {
                ret = "ANDORAN PESTA";
            }
            if (cunid == "40")
            {
                ret = "DEUTSCH MARK";
            }
            if (cunid == "41")
            {
                ret = "DJIBOUTI FRANC";
            }
            if (cunid == "42")
            {
                ret = "DOBRA";
            }
            if (cunid == "43")
            {
                ret = "DOMINICAN PESO";
            }
            if (cunid == "44")
            {
                ret = "EAST CARRIBEAN DOLLAR";
            }
            if (cunid == "45")
            {
                ret = "ECUADOR SUCRE";
            }
            if (cunid == "46")
            {
                ret = "EGYPTIAN POUND";
            }
            if (cunid == "47")
            {
                ret = "EL SALVADOR COLON";
            }
            if (cunid == "48")
            {
                ret = "ESTONIAN KROON";
            }
            if (cunid == "49")
            {
                ret = "ETHOPIAN BIRR";
            }
            if (cunid == "5")
            {
                ret = "ANGOLAN NEW KWANZA";
            }
            // "50" yields "EURO"; names are returned exactly as written, so any report output that
            // needs another spelling or case has to change the literal here.
            if (cunid == "50")
            {
                ret = "EURO";
            }
            if (cunid == "51")
            {
                ret = "FALKLAND ISLANDSPOUND";
            }
            if (cunid == "52")
            {
                ret = "FIJI DOLLAR";
            }
            if (cunid == "53")
            {
                ret = "FINISH MARKKA";
            }
            if (cunid == "54")
            {
                ret = "FRENCH FRANC";
            }
            if (cunid == "55")
            {
                ret = "GAMBIAN DALASI";
            }
            if (cunid == "56")
            {
                ret = "GEORGIAN LARI";
            }
            if (cunid == "57")
            {
                ret = "GHANA CEDI";
            }
            if (cunid == "58")
            {
                ret = "GIBRALTAR POUND";
            }
            if (cunid == "59")
            {
                ret = "GREEK DRACHMA";
            }
            if (cunid == "6")
            {
                ret = "ARGENTINE PESOS";
            }
            if (cunid == "60")
            {
                ret = "GUATEMALA QUETZAL";
            }
            if (cunid == "61")
            {
                ret = "GUINEA FRANC";
            }
            if (cunid == "62")
            {
                ret = "GUINEA-BISSAU PESO";
            }
            if (cunid == "63")
            {
                ret = "GUYANA DOLLAR";
            }
            if (cunid == "64")
            {
                ret = "HAITI GOURDE";
            }
            if (cunid == "65")
            {
                ret = "HONDURAS LEMPIRA";
            }
            if (cunid == "66")
            {
                ret = "HONGKONG DOLLAR";
            }
            if (cunid == "67")
            {
                ret = "HRYVNIA";
            }
            if (cunid == "68")
            {
                ret = "HUNGARIAN FORINT";
            }
            if (cunid == "69")
            {
                ret = "ICELAND KRONA";
            }
            if (cunid == "7")
            {
                ret = "ARMENIAN DRAM";
            }
            if (cunid == "70")
            {
                ret = "INDIAN RUPEE";
            }
            if (cunid == "71")
            {
                ret = "INDONESIAN RUPIAH";
            }
            if (cunid == "72")
            {
                ret = "IRANIAN RIAL";
            }
            if (cunid == "73")
            {
                ret = "IRAQI DINAR";
            }
            if (cunid == "74")
            {
                ret = "IRISH POUNDS";
            }
            if (cunid == "75")
            {
                ret = "ISRAELI SHEKEL";
            }
            if (cunid == "76")
            {
                ret = "ITALIAN LIRA";
            }
            if (cunid == "77")
            {
                ret = "JAMAICAN DOLLAR";
            }
            if (cunid == "78")
            {
                ret = "JAPANESE YEN";
            }
            if (cunid == "79")
            {
                ret = "JORDANIAN DINAR";
            }
            if (cunid == "8")
            {
                ret = "ARUBAN GUILDER";
            }
            if (cunid == "80")
            {
                ret = "KAZAKSTAN TENGE";
            }
            if (cunid == "81")
            {
                ret = "KENYAN SHILLING";
            }
            if (cunid == "82")
            {
                ret = "KINA";
            }
            if (cunid == "83")
            {
                ret = "KORUNA";
            }
            if (cunid == "84")
            {
                ret = "KUWAITI DINAR";
            }
            if (cunid == "85")
            {
                ret = "KWACHA";
            }
            if (cunid == "86")
            {
                ret = "KYAT";
            }
            if (cunid == "87")
            {
                ret = "KYRGYZSTAN SOM";
            }
            if (cunid == "88")
            {
                ret = "LAOS KIP";
            }
            if (cunid == "89")
            {
                ret = "LATVIAN LAT";
            }
            // "9" is followed by "90" to "99", which close the sequence; together with the blocks
            // before it, every integer from 1 to 176 has exactly one branch.
            if (cunid == "9")
            {
                ret = "AUSTRALIAN DOLLAR";
            }
            if (cunid == "90")
            {
                ret = "LEBANESE POUND";
            }
            if (cunid == "91")
            {
                ret = "LEONE";
            }
            if (cunid == "92")
            {
                ret = "LESOTHO LOTI";
            }
            if (cunid == "93")
            {
                ret = "LIBERIAN DOLLAR";
            }
            if (cunid == "94")
            {
                ret = "LIBYAN DINAR";
            }
            if (cunid == "95")
            {
                ret = "LILANGENI";
            }
            if (cunid == "96")
            {
                ret = "LITHUANIAN LITAS";
            }
            if (cunid == "97")
            {
                ret = "LUXEMBOURG FRANCS";
            }
            if (cunid == "98")
            {
                ret = "MACAU PATACA";
            }
            // "99" maps to "OTHERS" and is the final test; because every branch is checked, being
            // last gives it no fallback role, and unmatched codes still return "" rather than
            // "OTHERS".
            if (cunid == "99")
            {
                ret = "OTHERS";
            }

            // Returns the name from the single matching branch, or the initial empty string when
            // none matched; the result is never null.
            return ret;
        }
    }
}
