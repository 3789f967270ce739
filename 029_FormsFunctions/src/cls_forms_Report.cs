/*
 * Hands report generation to one per-form routine chosen by form name, passing the caller's RTF
 * object by reference together with the entry, form, party and year identifiers. The instance
 * fields hold page and table layout settings; setBorder and direct field assignments change them,
 * and AddTable then sends all of them in one call to the RTF object in mrtf, so each table uses
 * whatever values were set last. DArrwid turns a list of column widths into running totals. Three
 * lookups turn country codes and state numbers into display names, and each returns an empty
 * string when nothing matches.
 */
using System;
using System.Linq;
using RTFDoc;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Newtonsoft.Json;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {

        /// <summary>
        /// Enterprise Library Database handle; it starts null and stays null until something
        /// assigns it.
        /// </summary>
        private Database compuForm = null;

        /// <summary>
        /// RTF builder that AddTable writes into. It starts null, so AddTable may only be called
        /// once this field holds a live RTF object.
        /// </summary>
        private RTFDoc.RTF mrtf = null;

        /// <summary>
        /// Font name has no initializer, so it is null until assigned.
        /// </summary>
        private string fontname;

        /// <summary>
        /// Column widths for the next AddTable call, empty at first. The field itself is passed by
        /// ref, so if the callee assigns a new array, this field holds that array for the following
        /// tables.
        /// </summary>
        private short[] colwidth = new short[] { };
        /// <summary>
        /// Pages default to landscape unless this field is changed before output.
        /// </summary>
        private short pageorientation = PrintOrientation.Landscape;
        /// <summary>
        /// Page margins are stored as text, not numbers, so any code that uses them has to parse
        /// them or pass them on as strings.
        /// </summary>
        private string LeftMargin = "1";
        private string RightMargin = ".5";
        private string TopMargin = "1";
        private string BotMargin = ".7";
        /// <summary>
        /// Starts true so the first page can be told apart from the ones after it.
        /// </summary>
        private bool FirstPage = true;
        /// <summary>
        /// Size used when one font size is applied to the whole document; it starts at 12.
        /// </summary>
        private short samefontforwhole = 12;

        /// <summary>
        /// Table defaults sent with every AddTable call. The right border starts on, while
        /// TopBorder, BottomBorder and LeftBorder below have no initializer and so start off.
        /// </summary>
        private bool RightBorder = true;
        private short ColumnHeight = 260;
        private string TableAlignment = "C";
        private string ColDataAlignment = "T";
        private bool KeepRowtogether = true;
        private string MergeValue = "";

        private byte shirnk;
        private bool FontBold;
        /// <summary>
        /// Set together with RightBorder through setBorder; as bool fields without initializers
        /// they begin false.
        /// </summary>
        private bool TopBorder, BottomBorder, LeftBorder;
        private bool col136printer;
        /// <summary>
        /// Per-column index lists for removing or showing lines and for merging columns. Each
        /// starts as an empty array and is passed by reference to AddTable with the other layout
        /// fields, so a table built without changing them gets no such per-column settings.
        /// </summary>
        private short[] LeftLineRemove = new short[] { }, RightLineRemove = new short[] { },
            TopLineDisplay = new short[] { }, ButtomLineDisplay = new short[] { },
            MergeCols1 = new short[] { }, MergeCols2 = new short[] { };
        /// <summary>
        /// Row number used with the merge column lists; it defaults to 0.
        /// </summary>
        private short MergeRowNo;
        private bool FontRotateOnMergeRow;

        /// <summary>
        /// Cell padding values have no initializers, so all four start at 0 until changed.
        /// </summary>
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;
        /// <summary>
        /// Unlike most layout fields, this flag and FontRotateOnMergeRow are passed to AddTable by
        /// value, so the callee cannot change them here.
        /// </summary>
        private bool inncol;
        private string CellAlignment = "";
        private byte TopBotBothBorder;
        /// <summary>
        /// Shadow text starts empty, and the font size is kept as the text "10", not as a number.
        /// </summary>
        private string strShowShadow = "", FontSize = "10";
        /// <summary>
        /// Byte scratch field; DArrwid declares its own int local called temp, which hides this
        /// field inside that method.
        /// </summary>
        private byte temp;
        /// <summary>
        /// Helper instance created along with each report object.
        /// </summary>
        private RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Context strings (entry, form, party, year and others) start as empty strings rather than
        /// null.
        /// </summary>
        private string gsEntryid = "", sFormid = "", PartyCode = "", AssYear = "", remitrrAdd = "", annexSTR_asper = "";
        /// <summary>
        /// FormsGeneral instance created with the object; return_Country creates its own instance
        /// and does not use this one.
        /// </summary>
        FormsGeneral FrmGen = new FormsGeneral();

        /// <summary>
        /// Data tables kept in pairs for each form variant. They have no initializers, so each is
        /// null until it is filled.
        /// </summary>
        System.Data.DataTable tbl_frm_AllFormat10IC;
        System.Data.DataTable tbl_frm_AllFormatTabs10IC;
        System.Data.DataTable tbl_frm_AllFormat10ID;
        System.Data.DataTable tbl_frm_AllFormatTabs10ID;
        System.Data.DataTable tbl_frm_AllFormat10IEA;
        System.Data.DataTable tbl_frm_AllFormatTabs10IEA;
        System.Data.DataTable tbl_frm_AllFormat10IE;
        System.Data.DataTable tbl_frm_AllFormatTabs10IE;

        /// <summary>
        /// State for the 15CA and 15CB output: two data sets and two single rows, all null until
        /// assigned.
        /// </summary>
        System.Data.DataSet _ds15cbnew;
        System.Data.DataSet _ds15ca;
        System.Data.DataRow drM_15ca;
        System.Data.DataRow _row15CB;
        /// <summary>
        /// Both integers default to 0 until set.
        /// </summary>
        private int nver;
        private int annexidAsPer;

        /// <summary>
        /// Starts as an empty string.
        /// </summary>
        string CvalIDD = "";

        /// <summary>
        /// Table pair for the Vivad report; both are null until assigned.
        /// </summary>
        System.Data.DataTable tbl_frm_AllFormatVivad;
        System.Data.DataTable tbl_frm_AllFormatTabsVivad;

        /// <summary>
        /// Field initializers run before this body, so the chosen report routine already sees the
        /// defaults above, such as landscape orientation and a right border. The constructor itself
        /// only dispatches: it does nothing with mrt apart from passing it by reference to the one
        /// routine that matches formname.
        /// </summary>
        public cls_forms_Report(ref RTFDoc.RTF mrt,string EntryID,string Formid,string Pt,string ay,string formname)
        {
           
            // Each name is checked in its own if, not else-if. The literals all differ and ==
            // compares strings by exact, case-sensitive characters, so at most one branch runs. A
            // name that matches none, such as "10ic" or "35 OLD", leaves the constructor with
            // nothing done.
            if (formname == "1EQ")
            {
                Form1EQ_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "1")
            {
                // Unlike most branches, this call and the form 8 call below do not pass Formid,
                // and form 8 does not get the party or year either.
                Form1_report(ref mrt, EntryID, Pt, ay);

            }
            if (formname == "8")
            {
                Form8_report(ref mrt, EntryID);
            }
            if (formname == "9")
            {
                Form9_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "10")
            {
                Form10_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "10A")
            {
                Form10A_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "10AB")
            {
                Form10AB_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "10BA")
            {
                Form10BA_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            // "15CA" and "15CANEW" go to the same routine. Only the last argument differs: 0 here
            // and 1 for the "15CANEW" name.
            if (formname == "15CA")
            {
                Form15CA_report(ref mrt, EntryID, Formid, Pt, ay, 0);

            }
            if (formname == "15CANEW")
            {
                Form15CA_report(ref mrt, EntryID, Formid, Pt, ay, 1);
            }
            if (formname == "10G")
            {
                Form10G_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            // This name contains a space and lower-case letters, so only the exact string "35 old"
            // selects this routine, while "35" selects the one below.
            if (formname == "35 old")
            {
                Form35_reportOld(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "35")
            {
                Form35_report(ref mrt, EntryID, Formid, Pt, ay);
            }

            if (formname == "52A")
            {
                Form52A_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "56FF")
            {
                Form56FF_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "61")
            {
                Form61_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "65")
            {
                Form65_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "62")
            {
                Form62_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "63")
            {
                Form63_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "64")
            {
                Form64_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "67")
            {
                Form67_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "56D")
            {
                Form56D_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "3CFI")
            {
                Form3CFI_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "3CFII")
            {
                Form3CFII_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "3CFIII")
            {
                Form3CFIII_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "10E")
            {
                Form10E_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "9A")
            {
                Form9A_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "49C")
            {
                Form49C_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "3CEAA")
            {
                Form3CEAA_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "Vivad")
            {
                FormViVad_report(ref mrt, EntryID, Formid, Pt, ay);
            }

            // The 10IC, 10ID, 10IE and 10IEA routines each have their own pair of data tables
            // among the fields above.
            if (formname == "10IC")
            {
                Form10IC_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "10ID")
            {
                Form10ID_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "10IE")
            {
                Form10IE_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "10BD")
            {
                Form10BD_report(ref mrt, EntryID, Formid, Pt, ay);
            }
            if (formname == "10IEA")
            {
                Form10IEA_report(ref mrt, EntryID, Formid, Pt, ay);
            }
        }

        /// <summary>
        /// Sends the current layout state to mrtf in one call, so callers set colwidth, the
        /// borders, the merge lists and the cell margins first. Most fields are passed by ref, so
        /// any value the callee writes back stays in the fields and carries into the next table
        /// unless it is reset.
        /// </summary>
        private void AddTable()
        {
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove,
                ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }
        /// <summary>
        /// Sets all four border flags at once for the next AddTable call. Example: setBorder(true,
        /// true, false, false) draws top and bottom borders only, replacing the default of a right
        /// border alone.
        /// </summary>
        public void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }

        /// <summary>
        /// Turns a list of widths into running totals. Element 0 is copied as given, and every
        /// later element becomes the earlier total plus its own width, stored as a string. Example:
        /// ("1000", "500", "300") gives {"1000", "1500", "1800"}. There must be at least one
        /// argument, because element 0 is read without checking the length.
        /// </summary>
        public object[] DArrwid(params object[] paramVal)
        {
            int temp;
            int inplen = paramVal.Length;
            object[] tval = new object[inplen];
            // The first value is not converted, so it keeps its original type (for example an int
            // stays an int), while all later results are strings.
            tval[0] = paramVal[0];
            for (int i = 1; i < inplen; i++)
            {
                // Convert.ToInt16 throws FormatException for text that is not a whole number, such
                // as "1.5", and OverflowException for values above 32767. A null argument converts
                // to 0 and adds nothing.
                temp = Convert.ToInt16(paramVal[i]);
                // The earlier total is converted back to Int16 here, so the sum itself can pass
                // 32767 without error, but the step after such a total throws OverflowException.
                // Example: ("30000", "3000", "1") stores "33000" and then fails on the third
                // element.
                tval[i] = Convert.ToString(Convert.ToInt16(tval[i - 1]) + temp + 0);
            }
            return tval;

        }

        /// <summary>
        /// Finds a country name by code in the table returned by FormsGeneral.GetListOfCountry.
        /// When more than one row matches, the first row's CountryName is used; when none matches,
        /// the result is an empty string.
        /// </summary>
        private string return_Country(string contid)
        {

            FormsGeneral fg = new FormsGeneral();
            string contName = "";
            // A null code becomes "", and each single quote is doubled so that the code stays
            // inside the quoted literal of the DataTable filter. Example: a code of O'X builds the
            // filter CountryCode='O''X'. The empty sort argument asks for no particular order, so
            // "first match" means the first row Select returns.
            DataRow[] Country = fg.GetListOfCountry().Select("CountryCode='" + (contid ?? "").Replace("'", "''") + "'", "");
            if (Country.Length != 0)
            {
                contName = Country[0]["CountryName"].ToString();
            }
            return contName;
        }
        /// <summary>
        /// Fixed lookup from two-letter country codes to upper-case names, with no database access.
        /// Matching is exact and case-sensitive, so "in" returns "" while "IN" returns "INDIA".
        /// Names are returned exactly as written, including the backtick in some of them.
        /// </summary>
        private string return_CountryByCode(string contCode)
        {


            string contName = "";
            // A null or unknown code matches no case, so contName keeps its empty starting value
            // and "" is returned.
            switch (contCode)
            {
                // "-1" is the only code that does not map to a country; it returns the text
                // "Select".
                case "-1":
                    contName = "Select"; break;
                case "AF":
                    contName = "AFGHANISTAN"; break;
                case "AX":
                    contName = "ALAND ISLANDS"; break;
                case "AL":
                    contName = "ALBANIA"; break;
                case "DZ":
                    contName = "ALGERIA"; break;
                case "AS":
                    contName = "AMERICAN SAMOA"; break;
                case "AD":
                    contName = "ANDORRA"; break;
                case "AO":
                    contName = "ANGOLA"; break;
                case "AI":
                    contName = "ANGUILLA"; break;
                case "AQ":
                    contName = "ANTARCTICA"; break;
                case "AG":
                    contName = "ANTIGUA AND BARBUDA"; break;
                case "AR":
                    contName = "ARGENTINA"; break;
                case "AM":
                    contName = "ARMENIA"; break;
                case "AW":
                    contName = "ARUBA"; break;
                case "AU":
                    contName = "AUSTRALIA"; break;
                case "AT":
                    contName = "AUSTRIA"; break;
                case "AZ":
                    contName = "AZERBAIJAN"; break;
                case "BS":
                    contName = "BAHAMAS"; break;
                case "BH":
                    contName = "BAHRAIN"; break;
                case "BD":
                    contName = "BANGLADESH"; break;
                case "BB":
                    contName = "BARBADOS"; break;
                case "BY":
                    contName = "BELARUS"; break;
                case "BE":
                    contName = "BELGIUM"; break;
                case "BZ":
                    contName = "BELIZE"; break;
                case "BJ":
                    contName = "BENIN"; break;
                case "BM":
                    contName = "BERMUDA"; break;
                case "BT":
                    contName = "BHUTAN"; break;
                case "BO":
                    contName = "BOLIVIA, PLURINATIONAL STATE OF"; break;
                case "BQ":
                    contName = "BONAIRE, SINT EUSTATIUS AND SABA"; break;
                case "BA":
                    contName = "BOSNIA AND HERZEGOVINA"; break;
                case "BW":
                    contName = "BOTSWANA"; break;
                case "BV":
                    contName = "BOUVET ISLAND"; break;
                case "BR":
                    contName = "BRAZIL"; break;
                case "IO":
                    contName = "BRITISH INDIAN OCEAN TERRITORY"; break;
                case "BN":
                    contName = "BRUNEI DARUSSALAM"; break;
                case "BG":
                    contName = "BULGARIA"; break;
                case "BF":
                    contName = "BURKINA FASO"; break;
                case "BI":
                    contName = "BURUNDI"; break;
                case "CV":
                    contName = "CABO VERDE "; break;
                case "KH":
                    contName = "CAMBODIA"; break;
                case "CM":
                    contName = "CAMEROON"; break;
                case "CA":
                    contName = "CANADA"; break;
                case "KY":
                    contName = "CAYMAN ISLANDS"; break;
                case "CF":
                    contName = "CENTRAL AFRICAN REPUBLIC"; break;
                case "TD":
                    contName = "CHAD"; break;
                case "CL":
                    contName = "CHILE"; break;
                case "CN":
                    contName = "CHINA"; break;
                case "CX":
                    contName = "CHRISTMAS ISLAND"; break;
                case "CC":
                    contName = "COCOS (KEELING) ISLANDS"; break;
                case "CO":
                    contName = "COLOMBIA"; break;
                case "KM":
                    contName = "COMOROS"; break;
                case "CG":
                    contName = "CONGO"; break;
                case "CD":
                    contName = "CONGO, THE DEMOCRATIC REPUBLIC OF THE"; break;
                case "CK":
                    contName = "COOK ISLANDS"; break;
                case "CR":
                    contName = "COSTA RICA"; break;
                case "CI":
                    contName = "COTE D`IVOIRE"; break;
                case "HR":
                    contName = "CROATIA"; break;
                case "CU":
                    contName = "CUBA"; break;
                case "CW":
                    contName = "CURACAO"; break;
                case "CY":
                    contName = "CYPRUS"; break;
                case "CZ":
                    contName = "CZECH REPUBLIC"; break;
                case "DK":
                    contName = "DENMARK"; break;
                case "DJ":
                    contName = "DJIBOUTI"; break;
                case "DM":
                    contName = "DOMINICA"; break;
                case "DO":
                    contName = "DOMINICAN REPUBLIC"; break;
                case "EC":
                    contName = "ECUADOR"; break;
                case "EG":
                    contName = "EGYPT"; break;
                case "SV":
                    contName = "EL SALVADOR"; break;
                case "GQ":
                    contName = "EQUATORIAL GUINEA"; break;
                case "ER":
                    contName = "ERITREA"; break;
                case "EE":
                    contName = "ESTONIA"; break;
                case "ET":
                    contName = "ETHIOPIA"; break;
                case "FK":
                    contName = "FALKLAND ISLANDS (MALVINAS)"; break;
                case "FO":
                    contName = "FAROE ISLANDS"; break;
                case "FJ":
                    contName = "FIJI"; break;
                case "FI":
                    contName = "FINLAND"; break;
                case "FR":
                    contName = "FRANCE"; break;
                case "GF":
                    contName = "FRENCH GUIANA"; break;
                case "PF":
                    contName = "FRENCH POLYNESIA"; break;
                case "TF":
                    contName = "FRENCH SOUTHERN TERRITORIES"; break;
                case "GA":
                    contName = "GABON"; break;
                case "GM":
                    contName = "GAMBIA"; break;
                case "GE":
                    contName = "GEORGIA"; break;
                case "DE":
                    contName = "GERMANY"; break;
                case "GH":
                    contName = "GHANA"; break;
                case "GI":
                    contName = "GIBRALTAR"; break;
                case "GR":
                    contName = "GREECE"; break;
                case "GL":
                    contName = "GREENLAND"; break;
                case "GD":
                    contName = "GRENADA"; break;
                case "GP":
                    contName = "GUADELOUPE"; break;
                case "GU":
                    contName = "GUAM"; break;
                case "GT":
                    contName = "GUATEMALA"; break;
                case "GG":
                    contName = "GUERNSEY"; break;
                case "GN":
                    contName = "GUINEA"; break;
                case "GW":
                    contName = "GUINEA-BISSAU"; break;
                case "GY":
                    contName = "GUYANA"; break;
                case "HT":
                    contName = "HAITI"; break;
                case "HM":
                    contName = "HEARD ISLAND AND MCDONALD ISLANDS"; break;
                case "VA":
                    contName = "HOLY SEE"; break;
                case "HN":
                    contName = "HONDURAS"; break;
                case "HK":
                    contName = "HONG KONG"; break;
                case "HU":
                    contName = "HUNGARY"; break;
                case "IS":
                    contName = "ICELAND"; break;
                case "IN":
                    contName = "INDIA"; break;
                case "ID":
                    contName = "INDONESIA"; break;
                case "IR":
                    contName = "IRAN, ISLAMIC REPUBLIC OF"; break;
                case "IQ":
                    contName = "IRAQ"; break;
                case "IE":
                    contName = "IRELAND"; break;
                case "IM":
                    contName = "ISLE OF MAN"; break;
                case "IL":
                    contName = "ISRAEL"; break;
                case "IT":
                    contName = "ITALY"; break;
                case "JM":
                    contName = "JAMAICA"; break;
                case "JP":
                    contName = "JAPAN"; break;
                case "JE":
                    contName = "JERSEY"; break;
                case "JO":
                    contName = "JORDAN"; break;
                case "KZ":
                    contName = "KAZAKHSTAN"; break;
                case "KE":
                    contName = "KENYA"; break;
                case "KI":
                    contName = "KIRIBATI"; break;
                case "KP":
                    contName = "KOREA, DEMOCRATIC PEOPLE`S REPUBLIC OF"; break;
                case "KR":
                    contName = "KOREA, REPUBLIC OF"; break;
                case "KW":
                    contName = "KUWAIT"; break;
                case "KG":
                    contName = "KYRGYZSTAN"; break;
                case "LA":
                    contName = "LAO PEOPLE`S DEMOCRATIC REPUBLIC"; break;
                case "LV":
                    contName = "LATVIA"; break;
                case "LB":
                    contName = "LEBANON"; break;
                case "LS":
                    contName = "LESOTHO"; break;
                case "LR":
                    contName = "LIBERIA"; break;
                case "LY":
                    contName = "LIBYA"; break;
                case "LI":
                    contName = "LIECHTENSTEIN"; break;
                case "LT":
                    contName = "LITHUANIA"; break;
                case "LU":
                    contName = "LUXEMBOURG"; break;
                case "MO":
                    contName = "MACAO"; break;
                case "MK":
                    contName = "MACEDONIA, THE FORMER YUGOSLAV REPUBLIC OF"; break;
                case "MG":
                    contName = "MADAGASCAR"; break;
                case "MW":
                    contName = "MALAWI"; break;
                case "MY":
                    contName = "MALAYSIA"; break;
                case "MV":
                    contName = "MALDIVES"; break;
                case "ML":
                    contName = "MALI"; break;
                case "MT":
                    contName = "MALTA"; break;
                case "MH":
                    contName = "MARSHALL ISLANDS"; break;
                case "MQ":
                    contName = "MARTINIQUE"; break;
                case "MR":
                    contName = "MAURITANIA"; break;
                case "MU":
                    contName = "MAURITIUS"; break;
                case "YT":
                    contName = "MAYOTTE"; break;
                case "MX":
                    contName = "MEXICO"; break;
                case "FM":
                    contName = "MICRONESIA, FEDERATED STATES OF"; break;
                case "MD":
                    contName = "MOLDOVA, REPUBLIC OF"; break;
                case "MC":
                    contName = "MONACO"; break;
                case "MN":
                    contName = "MONGOLIA"; break;
                case "ME":
                    contName = "MONTENEGRO"; break;
                case "MS":
                    contName = "MONTSERRAT"; break;
                case "MA":
                    contName = "MOROCCO"; break;
                case "MZ":
                    contName = "MOZAMBIQUE"; break;
                case "MM":
                    contName = "MYANMAR"; break;
                case "NA":
                    contName = "NAMIBIA"; break;
                case "NR":
                    contName = "NAURU"; break;
                case "NP":
                    contName = "NEPAL"; break;
                case "NL":
                    contName = "NETHERLANDS"; break;
                case "NC":
                    contName = "NEW CALEDONIA"; break;
                case "NZ":
                    contName = "NEW ZEALAND"; break;
                case "NI":
                    contName = "NICARAGUA"; break;
                case "NE":
                    contName = "NIGER"; break;
                case "NG":
                    contName = "NIGERIA"; break;
                case "NU":
                    contName = "NIUE"; break;
                case "NF":
                    contName = "NORFOLK ISLAND"; break;
                case "MP":
                    contName = "NORTHERN MARIANA ISLANDS"; break;
                case "NO":
                    contName = "NORWAY"; break;
                case "OM":
                    contName = "OMAN"; break;
                case "PK":
                    contName = "PAKISTAN"; break;
                case "PW":
                    contName = "PALAU"; break;
                case "PS":
                    contName = "PALESTINE, STATE OF"; break;
                case "PA":
                    contName = "PANAMA"; break;
                case "PG":
                    contName = "PAPUA NEW GUINEA"; break;
                case "PY":
                    contName = "PARAGUAY"; break;
                case "PE":
                    contName = "PERU"; break;
                case "PH":
                    contName = "PHILIPPINES"; break;
                case "PN":
                    contName = "PITCAIRN"; break;
                case "PL":
                    contName = "POLAND"; break;
                case "PT":
                    contName = "PORTUGAL"; break;
                case "PR":
                    contName = "PUERTO RICO"; break;
                case "QA":
                    contName = "QATAR"; break;
                case "RE":
                    contName = "REUNION"; break;
                case "RO":
                    contName = "ROMANIA"; break;
                case "RU":
                    contName = "RUSSIAN FEDERATION"; break;
                case "RW":
                    contName = "RWANDA"; break;
                case "BL":
                    contName = "SAINT BARTHELEMY"; break;
                case "SH":
                    contName = "SAINT HELENA, ASCENSION AND TRISTAN DA CUNHA"; break;
                case "KN":
                    contName = "SAINT KITTS AND NEVIS"; break;
                case "LC":
                    contName = "SAINT LUCIA"; break;
                case "MF":
                    contName = "SAINT MARTIN (FRENCH PART)"; break;
                case "PM":
                    contName = "SAINT PIERRE AND MIQUELON"; break;
                case "VC":
                    contName = "SAINT VINCENT AND THE GRENADINES"; break;
                case "WS":
                    contName = "SAMOA"; break;
                case "SM":
                    contName = "SAN MARINO"; break;
                case "ST":
                    contName = "SAO TOME AND PRINCIPE"; break;
                case "SA":
                    contName = "SAUDI ARABIA"; break;
                case "SN":
                    contName = "SENEGAL"; break;
                case "RS":
                    contName = "SERBIA"; break;
                case "SC":
                    contName = "SEYCHELLES"; break;
                case "SL":
                    contName = "SIERRA LEONE"; break;
                case "SG":
                    contName = "SINGAPORE"; break;
                case "SX":
                    contName = "SINT MAARTEN (DUTCH PART)"; break;
                case "SK":
                    contName = "SLOVAKIA"; break;
                case "SI":
                    contName = "SLOVENIA"; break;
                case "SB":
                    contName = "SOLOMON ISLANDS"; break;
                case "SO":
                    contName = "SOMALIA"; break;
                case "ZA":
                    contName = "SOUTH AFRICA"; break;
                case "GS":
                    contName = "SOUTH GEORGIA AND THE SOUTH SANDWICH ISLANDS"; break;
                case "SS":
                    contName = "SOUTH SUDAN"; break;
                case "ES":
                    contName = "SPAIN"; break;
                case "LK":
                    contName = "SRI LANKA"; break;
                case "SD":
                    contName = "SUDAN"; break;
                case "SR":
                    contName = "SURINAME"; break;
                case "SJ":
                    contName = "SVALBARD AND JAN MAYEN"; break;
                case "SZ":
                    contName = "SWAZILAND"; break;
                case "SE":
                    contName = "SWEDEN"; break;
                case "CH":
                    contName = "SWITZERLAND"; break;
                case "SY":
                    contName = "SYRIAN ARAB REPUBLIC"; break;
                case "TW":
                    contName = "TAIWAN"; break;
                case "TJ":
                    contName = "TAJIKISTAN"; break;
                case "TZ":
                    contName = "TANZANIA, UNITED REPUBLIC OF"; break;
                case "TH":
                    contName = "THAILAND"; break;
                case "TL":
                    contName = "TIMOR-LESTE"; break;
                case "TG":
                    contName = "TOGO"; break;
                case "TK":
                    contName = "TOKELAU"; break;
                case "TO":
                    contName = "TONGA"; break;
                case "TT":
                    contName = "TRINIDAD AND TOBAGO"; break;
                case "TN":
                    contName = "TUNISIA"; break;
                case "TR":
                    contName = "TURKEY"; break;
                case "TM":
                    contName = "TURKMENISTAN"; break;
                case "TC":
                    contName = "TURKS AND CAICOS ISLANDS"; break;
                case "TV":
                    contName = "TUVALU"; break;
                case "UG":
                    contName = "UGANDA"; break;
                case "UA":
                    contName = "UKRAINE"; break;
                case "AE":
                    contName = "UNITED ARAB EMIRATES"; break;
                case "GB":
                    contName = "UNITED KINGDOM OF GREAT BRITAIN AND NORTHERN IRELAND"; break;
                case "US":
                    contName = "UNITED STATES OF AMERICA"; break;
                case "UM":
                    contName = "UNITED STATES MINOR OUTLYING ISLANDS"; break;
                case "UY":
                    contName = "URUGUAY"; break;
                case "UZ":
                    contName = "UZBEKISTAN"; break;
                case "VU":
                    contName = "VANUATU"; break;
                case "VE":
                    contName = "VENEZUELA, BOLIVARIAN REPUBLIC OF"; break;
                case "VN":
                    contName = "VIET NAM"; break;
                case "VG":
                    contName = "VIRGIN ISLANDS, BRITISH"; break;
                case "VI":
                    contName = "VIRGIN ISLANDS, U.S."; break;
                case "WF":
                    contName = "WALLIS AND FUTUNA"; break;
                case "EH":
                    contName = "WESTERN SAHARA"; break;
                case "YE":
                    contName = "YEMEN"; break;
                case "ZM":
                    contName = "ZAMBIA"; break;
                case "ZW":
                    contName = "ZIMBABWE"; break;
            }

            return contName;
        }

        /// <summary>
        /// Maps a two-character state number to a state name. Each if is evaluated even after a
        /// match, but the numbers are all different, so at most one assignment happens.
        /// </summary>
        private string return_state(string stateid)
        {
            string stateName = "";
            // Numbers must be zero-padded strings: "01" returns "ANDAMAN AND NICOBAR ISLANDS", but
            // "1", " 01" or an int value turned into text without padding returns "".
            if (stateid == "01")
                stateName = "ANDAMAN AND NICOBAR ISLANDS";
            if (stateid == "02")
                stateName = "ANDHRA PRADESH";
            if (stateid == "03")
                stateName = "ARUNACHAL PRADESH";
            if (stateid == "04")
                stateName = "ASSAM";
            if (stateid == "05")
                stateName = "BIHAR";
            if (stateid == "06")
                stateName = "CHANDIGARH";
            if (stateid == "07")
                stateName = "DADRA and NAGAR HAVELI";
            if (stateid == "08")
                stateName = "DAMAN and DIU";
            if (stateid == "09")
                stateName = "DELHI";
            if (stateid == "10")
                stateName = "GOA";
            if (stateid == "11")
                stateName = "GUJARAT";
            if (stateid == "12")
                stateName = "HARYANA";
            if (stateid == "13")
                stateName = "HIMACHAL PRADESH";
            if (stateid == "14")
                stateName = "JAMMU and KASHMIR";
            if (stateid == "15")
                stateName = "KARNATAKA";
            if (stateid == "16")
                stateName = "KERALA";
            if (stateid == "17")
                stateName = "LAKSHADWEEP";
            if (stateid == "18")
                stateName = "MADHYA PRADESH";
            if (stateid == "19")
                stateName = "MAHARASHTRA";
            if (stateid == "20")
                stateName = "MANIPUR";
            if (stateid == "21")
                stateName = "MEGHALAYA";
            if (stateid == "22")
                stateName = "MIZORAM";
            if (stateid == "23")
                stateName = "NAGALAND";
            if (stateid == "24")
                stateName = "ORISSA";
            if (stateid == "25")
                stateName = "PONDICHERRY";
            if (stateid == "26")
                stateName = "PUNJAB";
            if (stateid == "27")
                stateName = "RAJASTHAN";
            if (stateid == "28")
                stateName = "SIKKIM";
            if (stateid == "29")
                stateName = "TAMILNADU";
            if (stateid == "30")
                stateName = "TRIPURA";
            if (stateid == "31")
                stateName = "UTTAR PRADESH";
            if (stateid == "32")
                stateName = "WEST BENGAL";
            if (stateid == "33")
                stateName = "CHHATISGARH";
            if (stateid == "34")
                stateName = "UTTARANCHAL";
            if (stateid == "35")
                stateName = "JHARKHAND";
            // "99" is the only number outside 01–35 that maps to a name. Numbers 36 to 98 and null
            // all return "".
            if (stateid == "99")
                stateName = "State outside India";
            // Returns "" when no number matched, so callers that print the result get blank text
            // instead of an exception.
            return stateName;

        }

    }
}
