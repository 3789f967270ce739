/*
 * Abstract base for report printers that implement IReport: each subclass supplies PrintRTF to
 * write its report into an RTFDoc.RTF document and uses the protected helpers here along the way.
 * The helpers write single Wingdings 2 glyphs into table text, map PAN and constitution codes to
 * labels, spell amounts in words through a Challan instance, and split an amount's whole part into
 * digit groups for per-box printing. The public Get* converters turn loosely typed values, such as
 * data-row fields, into numbers, booleans, dates or roman list markers, falling back to a default
 * instead of throwing. The small-number word table Dol is shared state and only SetArray fills it,
 * so it must run before SetDigit.
 */
using System;
using System.Data;
using co_rtfpdf;
using System.Collections;
using RTFDoc;



namespace ChallanRegReporting
{
    public abstract class ClsBasePrint : IReport
    {
        #region DECLARATION
        private int[] ColWidth = new int[3];
        /// <summary>
        /// Lookup from a number to its English word, indexed directly by value: 0 to 20 and the
        /// tens 30 to 90 are filled by SetArray, and every other slot stays null.
        /// </summary>
        string[] Dol = new string[91];
        string x1, x2, x3, x4, x5, x6, x7, x8, x9, x10, x11, x12, x13, x14, x15;
        string z1, z2, z3, z4, z5, z6, z7, z8, z9, z10, z11, z12, z13, z14, z15;
        Int16[] colwidth = new Int16[0];
        Int16[] LeftLineRemove = new Int16[0];
        Int16[] RightLineRemove = new Int16[0];
        Int16[] TopLineDisplay = new Int16[0];
        Int16[] ButtomLineDisplay = new Int16[0];
        Int16[] RemoveTopBorder = new Int16[0];
        Int16[] MergeCols1 = new Int16[0];
        Int16[] MergeCols2 = new Int16[0];
        private string fontsize = "";
        private Int16 ColumnHeight = 350;
        private string TableAlignment = "L";       //L,R,C
        private string ColDataAlignment = "T";     //T,B,C
        private Int16 CellTopMargin = 50;
        private Int16 CellBottomMargin = 50;
        bool TopBorder, BottomBorder, LeftBorder, RightBorder;
        private RTFDoc.RTF mrtf;
        private byte fb;
        private Int16 MergeRowNo = 0;
        private Int16 CellLeftMargin = 50;
        private Int16 CellRightMargin = 50;
        private bool inncol;
        byte TopBotBothBorder = 0;
        bool KeepRowtogether = true;
        private string MergeValue = "";
        private string CellAlignment = "";
        string strShowShadow = "";
        bool FontRotateOnMergeRow = false;
        RTFFunctions rtfFunc = new RTFFunctions();
        DataSet dsVat = new DataSet();
        Hashtable htable = new Hashtable();
        /// <summary>
        /// Shorthand boolean values kept as instance fields.
        /// </summary>
        bool t = true; bool f = false;
        #endregion
        #region ABSTRACTMETHOD
        /// <summary>
        /// Subclasses write their whole report into the given RTF document here; the helpers below
        /// assume a table cell is open when they type text.
        /// </summary>
        public abstract void PrintRTF(RTFDoc.RTF mrtf);
        #endregion

        #region COMMONFUCTION
        /// <summary>
        /// Writes the character with code 48 in Wingdings 2 into the current table text, then
        /// switches back to Times New Roman and left alignment so the following text is not printed
        /// in the symbol font.
        /// </summary>
        protected void funcheck(RTFDoc.RTF mrtf)
        {
            string mfont = "wingdings 2";
            mrtf.FontName(ref mfont);
            string str = System.Convert.ToString(System.Convert.ToChar(48));
            mrtf.TypeTableText(ref str);
            mfont = "Times New Roman";
            mrtf.FontName(ref mfont);
            string mjust = "L";
            mrtf.Alignment(mjust);
        }
        /// <summary>
        /// Same pattern as funcheck but writes character code 80; the font and alignment are
        /// restored afterwards for the same reason.
        /// </summary>
        protected void CheckMark(RTFDoc.RTF mrtf)
        {
            string mfont = "wingdings 2";
            mrtf.FontName(ref mfont);
            string str = System.Convert.ToString(System.Convert.ToChar(80));
            mrtf.TypeTableText(ref str);
            mfont = "Times New Roman";
            mrtf.FontName(ref mfont);
            string mjust = "L";
            mrtf.Alignment(mjust);
        }
        /// <summary>
        /// Same pattern as funcheck but writes character code 82, then restores Times New Roman and
        /// left alignment.
        /// </summary>
        protected void Check(RTFDoc.RTF mrtf)
        {
            string mfont = "wingdings 2";
            mrtf.FontName(ref mfont);
            string str = System.Convert.ToString(System.Convert.ToChar(82));
            mrtf.TypeTableText(ref str);
            mfont = "Times New Roman";
            mrtf.FontName(ref mfont);
            string mjust = "L";
            mrtf.Alignment(mjust);
        }
        /// <summary>
        /// Returns a label for the character at index 3 (the fourth character), upper-cased. For
        /// example, a 10-character value with "C" there gives "Company". Any other length or an
        /// unmapped letter gives "", and a null argument throws.
        /// </summary>
        protected string GetPanCat(string PanNo)
        {
            string PanCat = "";
            if (PanNo.ToString().Trim().Length == 10)
            {
                switch (PanNo.Substring(3, 1).ToUpper())
                {
                    case "P":
                        PanCat = "Indiviual";
                        break;
                    case "F":
                        PanCat = "Firm";
                        break;
                    case "B":
                        PanCat = "Body of individuals";
                        break;
                    case "H":
                        PanCat = "Hindu Undivided Family";
                        break;
                    case "A":
                        PanCat = "Association of Persons";
                        break;
                    case "L":
                        PanCat = "Local Authority";
                        break;
                    case "C":
                        PanCat = "Company";
                        break;
                    case "T":
                        PanCat = "Association of Persons (Trusts)";
                        break;
                    case "J":
                        PanCat = "Artificial Juridical Person";
                        break;
                    case "G":
                        PanCat = "Government Agency";
                        break;
                    case "E":
                        PanCat = "Limited Liability Partnership";
                        break;
                    default:
                        PanCat = "";
                        break;
                }
            }
            return PanCat;
        }
        /// <summary>
        /// Spells 0 to 99 from Dol. Up to 20 it indexes directly; above that it joins the tens word
        /// and the units word, so 45 gives Dol[40] + " " + Dol[5] = "FORTY FIVE", and 40 gives
        /// "FORTY" followed by Dol[0], a space. SetArray must have run first, or the lookup hits a
        /// null slot.
        /// </summary>
        private string SetDigit(int num)
        {
            string ret = "";
            string tmp1 = "";
            string tmp2 = "";
            if (num <= 20)
                ret = Dol[num].ToString();
            else
            {
                tmp1 = num.ToString().Substring(0, 1);
                tmp2 = num.ToString().Substring(1, 1);
                ret = Dol[Convert.ToInt16(tmp1) * 10];
                ret = ret + " " + Dol[Convert.ToInt16(tmp2)];
            }
            return ret;
        }
        /// <summary>
        /// Fills only the slots SetDigit reads: direct words up to twenty and the tens words, so 21
        /// to 29 and similar values are built by joining two entries.
        /// </summary>
        private void SetArray()
        {
            Dol[0] = " ";
            Dol[1] = "ONE";
            Dol[2] = "TWO";
            Dol[3] = "THREE";
            Dol[4] = "FOUR";
            Dol[5] = "FIVE";
            Dol[6] = "SIX";
            Dol[7] = "SEVEN";
            Dol[8] = "EIGHT";
            Dol[9] = "NINE";
            Dol[10] = "TEN";
            Dol[11] = "ELEVEN";
            Dol[12] = "TWELVE";
            Dol[13] = "THIRTEEN";
            Dol[14] = "FOURTEEN";
            Dol[15] = "FIFTEEN";
            Dol[16] = "SIXTEEN";
            Dol[17] = "SEVENTEEN";
            Dol[18] = "EIGHTEEN";
            Dol[19] = "NINETEEN";
            Dol[20] = "TWENTY";
            Dol[30] = "THIRTY";
            Dol[40] = "FORTY";
            Dol[50] = "FIFTY";
            Dol[60] = "SIXTY";
            Dol[70] = "SEVENTY";
            Dol[80] = "EIGHTY";
            Dol[90] = "NINETY";
        }
        /// <summary>
        /// Alias kept for callers that want the amount in words; it behaves exactly like Towords.
        /// </summary>
        protected string RupeeInWords(decimal value)
        {
            return Towords(value);
        }
        /// <summary>
        /// A new Challan is created on every call, and the conversion itself is done by
        /// Challan.Towords.
        /// </summary>
        protected string Towords(decimal Num)
        {
            Challan cls = new Challan();
            return cls.Towords(Num);
        }
        /// <summary>
        /// Splits the whole part of Num into six "~"-separated word groups, s1 to s6 from left to
        /// right. s6, s5 and s4 are the last three digits, one each. s3 is the next two digits, s2
        /// the two before those, and s1 everything before the last seven. A group is left empty if
        /// the number is too short. Example: 1234567 becomes "" ~ Towords(12) ~ Towords(34) ~
        /// Towords(5) ~ Towords(6) ~ Towords(7).
        /// </summary>
        protected string GetBifercation(decimal Num)
        {
            string retval = "";
            x1 = "";
            x2 = "";
            x3 = "";
            x4 = "";
            x5 = "";
            x6 = "";
            // Only the whole-number part is sliced below; any fraction is dropped.
            retval = Math.Truncate(Num).ToString("0");
            string s1 = "";
            string s2 = "";
            string s3 = "";
            string s4 = "";
            string s5 = "";
            string s6 = "";
            // The last digit is always taken, so even 0 yields a units group.
            s6 = Towords(Convert.ToDecimal(retval.ToString().Substring(retval.ToString().Length - 1)));
            if (retval.ToString().ToString().Length > 1)
                s5 = Towords(Convert.ToDecimal(retval.ToString().Substring(retval.ToString().Length - 2, 1)));
            if (retval.ToString().Length > 2)
                s4 = Towords(Convert.ToDecimal(retval.ToString().Substring(retval.ToString().Length - 3, 1)));
            if (retval.ToString().Length > 3)
                s3 = Towords(Convert.ToDecimal(retval.ToString().Substring(retval.ToString().Length - 4, 1)));
            // Overwrites the single-digit s3 set just above with the two-digit slice whenever a
            // fifth digit exists. s2 and s1 follow the same pattern in the branches below.
            if (retval.ToString().Length > 4)
                s3 = Towords(Convert.ToDecimal(retval.ToString().Substring(retval.ToString().Length - 5, 2)));
            if (retval.ToString().Length > 5)
                s2 = Towords(Convert.ToDecimal(retval.ToString().Substring(retval.ToString().Length - 6, 1)));
            if (retval.ToString().Length > 6)
                s2 = Towords(Convert.ToDecimal(retval.ToString().Substring(retval.ToString().Length - 7, 2)));
            if (retval.ToString().Length > 7)
                s1 = Towords(Convert.ToDecimal(retval.ToString().Substring(retval.ToString().Length - 8, 1)));
            if (retval.ToString().Length > 8)
                s1 = Towords(Convert.ToDecimal(retval.ToString().Substring(retval.ToString().Length - 9, 2)));
            // From ten digits on, s1 takes every digit left of the last seven, e.g. "123" for
            // 1234567890, not just two.
            if (retval.ToString().Length > 9)
                s1 = Towords(Convert.ToDecimal(retval.ToString().Substring(0, retval.ToString().Length - 7)));
            return s1 + "~" + s2 + "~" + s3 + "~" + s4 + "~" + s5 + "~" + s6;
        }
        /// <summary>
        /// Maps a numeric constitution code given as a string to its label. "11" maps to "TRUST",
        /// and any unlisted code, including "", returns "".
        /// </summary>
        protected string GetConstitution(string id)
        {
            //1-Association;2-Club;3-Company;4-HUF;5-Propritership;6-Partnership;7-Society
            //8-State Or Central Govt. Corporation;9-Public Ltd. Company;10-Public sector Undertaking;
            switch (id)
            {
                case "1":
                    return "Association";
                case "2":
                    return "Club";
                case "3":
                    return "Company";
                case "4":
                    return "HUF";
                case "5":
                    return "Propritership";
                case "6":
                    return "Partnership";
                case "7":
                    return "Society";
                case "8":
                    return "State Or Central Govt. Corporation";
                case "9":
                    return "Public Ltd. Company";
                case "10":
                    return "Public sector Undertaking";
                case "11":
                    return "TRUST";
                default:
                    return "";
            }
        }
        /// <summary>
        /// A blank or whitespace-only input gives a single space rather than an empty string, so
        /// printed cells keep content. Other text is parsed with Convert.ToDateTime under the
        /// current culture, which throws on unparsable text, and null throws on Trim.
        /// </summary>
        public string GetDate(string dt)
        {
            if (dt.Trim() == "")
                return " ";
            else
                return Convert.ToDateTime(dt).ToString("dd/MM/yyyy");
        }
        /// <summary>
        /// Any conversion failure, such as DBNull.Value or non-numeric text, is swallowed and
        /// returns 0, so a bad value is indistinguishable from a real zero. This and the following
        /// converters share that pattern.
        /// </summary>
        public decimal GetDecimal(object obj)
        {
            decimal retvalue = 0;
            try
            {
                retvalue = Convert.ToDecimal(obj);
            }
            catch
            {
                retvalue = 0;
            }
            return retvalue;
        }
        public int GetInt(object obj)
        {
            int retvalue = 0;
            try
            {
                retvalue = Convert.ToInt32(obj);
            }
            catch
            {
                retvalue = 0;
            }
            return retvalue;
        }
        public double GetDouble(object obj)
        {
            double retvalue = 0;
            try
            {
                retvalue = Convert.ToDouble(obj);
            }
            catch
            {
                retvalue = 0;
            }
            return retvalue;
        }
        public long GetInt64(object obj)
        {
            long retvalue = 0;
            try
            {
                retvalue = Convert.ToInt64(obj);
            }
            catch
            {
                retvalue = 0;
            }
            return retvalue;
        }
        /// <summary>
        /// Only values Convert.ToBoolean accepts become true; text such as "yes" or "1" as a string
        /// throws inside and yields false.
        /// </summary>
        public bool GetBoolean(object obj)
        {
            bool retvalue = false;
            try
            {
                retvalue = Convert.ToBoolean(obj);
            }
            catch
            {
                retvalue = false;
            }
            return retvalue;
        }
        /// <summary>
        /// Returns a bracketed lower-case roman numeral for 1 to 20, e.g. 4 gives "(iv)"; zero,
        /// negatives, values above 20 and unconvertible input all give "".
        /// </summary>
        public string GetRomanNumbering(object obj)
        {
            int retvalue = 0;
            try
            {
                retvalue = Convert.ToInt32(obj);
            }
            catch
            {
                retvalue = 0;
            }
            string rtn = "";
            if (retvalue == 1)
                rtn = "(i)";
            else if (retvalue == 2)
                rtn = "(ii)";
            else if (retvalue == 3)
                rtn = "(iii)";
            else if (retvalue == 4)
                rtn = "(iv)";
            else if (retvalue == 5)
                rtn = "(v)";
            else if (retvalue == 6)
                rtn = "(vi)";
            else if (retvalue == 7)
                rtn = "(vii)";
            else if (retvalue == 8)
                rtn = "(viii)";
            else if (retvalue == 9)
                rtn = "(ix)";
            else if (retvalue == 10)
                rtn = "(x)";
            else if (retvalue == 11)
                rtn = "(xi)";
            else if (retvalue == 12)
                rtn = "(xii)";
            else if (retvalue == 13)
                rtn = "(xiii)";
            else if (retvalue == 14)
                rtn = "(xiv)";
            else if (retvalue == 15)
                rtn = "(xv)";
            else if (retvalue == 16)
                rtn = "(xvi)";
            else if (retvalue == 17)
                rtn = "(xvii)";
            else if (retvalue == 18)
                rtn = "(xviii)";
            else if (retvalue == 19)
                rtn = "(xix)";
            else if (retvalue == 20)
                rtn = "(xx)";
            return rtn;
        }
        #endregion

    }
}
