/*
 * Produces a client report filtered by link status and holds helpers that write tables into
 * NativeExcel workbooks. Page_Load copies the query string and makes sure a financial year is in
 * session. Without an Action parameter it logs the query string and runs PRINTDATA, which calls a
 * stored procedure and writes RTF text straight into the response; with any Action value it calls
 * PRINTBankPreValidate. In the Excel helpers, the heading and data writers split ~-separated
 * strings into cells, pass each cell to print_excelValueMultiplesheet, and get column letters from
 * the mutually recursive Return_excelcol and Return_excelcolBeforeadd.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Data;
using System.Collections.Specialized;
using System.IO;
using CalriMex.CommFunctions;
using System.Data.SqlClient;

    public partial class Master_OfficeAssistance_ajaxPrintAadhar : System.Web.UI.Page
    {
        private dataConnSQL dcn;
        private string sAssYear;
        private int iFinYear;
        /// <summary>
        /// Copy of the query string taken in Page_Load; the Action, rqon and chk keys steer the
        /// request.
        /// </summary>
        private NameValueCollection q;
        /// <summary>
        /// Fill colour for the heading rows written by set_TableHeading2.
        /// </summary>
        private Color ColHeadingGrid;

        #region "EVENTS"
        protected void Page_Load(object sender, EventArgs e)
        {
            q = new NameValueCollection(Request.QueryString);
            ColHeadingGrid = Color.FromArgb(181, 199, 231);
            // Filled only when missing, from SwYear.sGetYear(1); an existing session value is
            // kept.
            if (Session["FinancialYear"] == null)
            {
                Session["FinancialYear"] = CalriMex.CommFunctions.SwYear.sGetYear(Convert.ToInt16(1));
            }
            dcn = new dataConnSQL();
            if (q["Action"] == null)
            {
                // The first four characters of the financial year must be digits; the assessment
                // year is the two following years joined by a dash, so a value starting with N
                // gives "N+1-N+2".
                iFinYear = Convert.ToInt32((Session["FinancialYear"]).ToString().Substring(0, 4));
                sAssYear = (iFinYear + 1).ToString() + "-" + (iFinYear + 2);
                try
                {
                    // Each request's query string is appended to RES1.txt beside the page; an
                    // IOException while writing is swallowed so the report still prints.
                    File.AppendAllText(Server.MapPath("RES1.txt"), "\r\n" + Request.QueryString.ToString());
                }
                catch (IOException)
                {
                }
                PRINTDATA();
            }
            else
            {
                PRINTBankPreValidate();
            }
        }
        #endregion

        /// <summary>
        /// Sets the widths of columns A to H from the eight ~-separated numbers, in order, through
        /// the column's row-1 cell; each width applies to the whole column.
        /// </summary>
        private void set_DefineColWidth(ref NativeExcel.IWorkbook book, int sheetno)
        {
            string[] s = "5~9~28~13~20~15~12~15".Split('~');
            for (int i = 0; i <= s.Length - 1; i++)
            {
                book.Worksheets[sheetno].Cells[Return_excelcol(i + 1) + "1"].ColumnWidth = Convert.ToDouble(s[i].ToString());
            }
        }
        /// <summary>
        /// Writes one sheet row per DataRow starting at rrr and leaves rrr on the row after the
        /// last one written, so the caller can keep writing below. Column 1 holds the 1-based
        /// position with a leading apostrophe, followed by codeno, name, pan, bank, bankno,
        /// banktype and IFSCcode. Every column is typed S, so all values go in as text.
        /// </summary>
        private void set_TableData(ref NativeExcel.IWorkbook book, ref int rrr, int sheetno, DataRow[] _dr)
        {
            int r;
            string scel;
            for (r = 0; r <= _dr.Length - 1; r++)
            {
                scel = "'" + Convert.ToString(r + 1);
                set_TableData2(ref book, ref rrr, sheetno, (scel + "~" + _dr[r]["codeno"].ToString() + "~" + _dr[r]["name"].ToString() + "~" + _dr[r]["pan"].ToString() + "~" + _dr[r]["bank"].ToString() + "~" + _dr[r]["bankno"].ToString() + "~" + _dr[r]["banktype"].ToString() + "~" + _dr[r]["IFSCcode"].ToString()), "S~S~S~S~S~S~S~S", false);
                rrr = rrr + 1;
            }
        }

        /// <summary>
        /// Splits sHead and sType on ~ and writes the i-th value into column i of row rrr. Type N
        /// becomes mode 1 (decimal), S becomes mode 0 (text), and any other code becomes mode 2
        /// (integer). sType needs at least as many entries as sHead, and rrr is not advanced here.
        /// </summary>
        private void set_TableData2(ref NativeExcel.IWorkbook book, ref int rrr, int sheetno, string sHead, string sType, bool bold)
        {
            string s;
            string sc;
            string[] sHeadVal = sHead.Split('~');
            string[] sTypeVal = sType.Split('~');
            int i;
            int j = 0;
            for (i = 0; i <= sHeadVal.Length - 1; i++)
            {
                sc = Return_excelcol(i + 1) + rrr.ToString();
                s = sHeadVal[i].ToString();
                if ((sTypeVal[i] == "N"))
                {
                    j = 1;
                }
                else if ((sTypeVal[i] == "S"))
                {
                    j = 0;
                }
                else
                {
                    j = 2;
                }

                print_excelValueMultiplesheet(ref book, sc, s, j, bold, sheetno);

            }
        }

        /// <summary>
        /// Writes each ~-separated heading as bold text along row rrr, then formats that row from
        /// column 1 to the number of headings with wrapped text, the heading colour and a
        /// continuous outline on all four edges.
        /// </summary>
        private void set_TableHeading2(ref NativeExcel.IWorkbook book, ref int rrr, int sheetno, string sHead, bool issplit)
        {
            string s;
            string sc;
            string[] sHeadVal = sHead.Split('~');
            int i;
            for (i = 0; i <= sHeadVal.Length - 1; i++)
            {
                sc = Return_excelcol(i + 1) + rrr.ToString();
                s = sHeadVal[i].ToString();
                print_excelValueMultiplesheet(ref book, sc, s, 0, true, sheetno);

            }
            int ncols = sHeadVal.Length;
            book.Worksheets[sheetno].Range[rrr, 1, rrr, ncols].WrapText = true;
            book.Worksheets[sheetno].Range[rrr, 1, rrr, ncols].Interior.Color = ColHeadingGrid;
            book.Worksheets[sheetno].Cells[rrr, 1, rrr, ncols].Borders[(NativeExcel.XlBordersIndex)(Convert.ToInt32(NativeExcel.XlBordersIndex.xlEdgeLeft))].LineStyle = (NativeExcel.XlLineStyle)(Convert.ToInt32(NativeExcel.XlLineStyle.xlContinuous));
            book.Worksheets[sheetno].Cells[rrr, 1, rrr, ncols].Borders[(NativeExcel.XlBordersIndex)(Convert.ToInt32(NativeExcel.XlBordersIndex.xlEdgeRight))].LineStyle = (NativeExcel.XlLineStyle)(Convert.ToInt32(NativeExcel.XlLineStyle.xlContinuous));
            book.Worksheets[sheetno].Cells[rrr, 1, rrr, ncols].Borders[(NativeExcel.XlBordersIndex)(Convert.ToInt32(NativeExcel.XlBordersIndex.xlEdgeBottom))].LineStyle = (NativeExcel.XlLineStyle)(Convert.ToInt32(NativeExcel.XlLineStyle.xlContinuous));
            book.Worksheets[sheetno].Cells[rrr, 1, rrr, ncols].Borders[(NativeExcel.XlBordersIndex)(Convert.ToInt32(NativeExcel.XlBordersIndex.xlEdgeTop))].LineStyle = (NativeExcel.XlLineStyle)(Convert.ToInt32(NativeExcel.XlLineStyle.xlContinuous));


            // With issplit, the sheet is split at this row and its panes are frozen, so the
            // heading stays in view while scrolling.
            if (issplit == true)
            {
                book.Worksheets[sheetno].SplitRow = rrr;
                book.Worksheets[sheetno].FreezePanes = true;
            }
        }
        /// <summary>
        /// Writes printstr into the cell at address s. Mode 0 always writes the text as it is, even
        /// when blank. Other modes skip blank text and try a number: mode 1 stores a decimal with a
        /// #,##0.00 format, and any other mode stores an Int32. If conversion fails, the raw text
        /// is stored instead, a lone "-" becomes an empty cell, and the number format is still set.
        /// For example, "12.5" in mode 2 fails Int32 parsing and is stored as the text "12.5". Bold
        /// is applied last in every case.
        /// </summary>
        private void print_excelValueMultiplesheet(ref NativeExcel.IWorkbook book, string s, string printstr, int mflag, bool bold, int sheet)
        {
            string str = printstr;
            decimal j = Convert.ToDecimal(0);
            if ((mflag == 0))
            {
                book.Worksheets[sheet].Cells[s].Value = str;
            }
            else if ((str.Trim() != ""))
            {
                try
                {
                    if ((mflag == 1))
                    {
                        j = Convert.ToDecimal(str);
                        book.Worksheets[sheet].Cells[s].Value = j;
                        book.Worksheets[sheet].Cells[s].NumberFormat = "#,##0.00";
                    }
                    else
                    {
                        // The Int32 is widened into the decimal j, so integer cells also receive a
                        // decimal value.
                        j = Convert.ToInt32(str);
                        book.Worksheets[sheet].Cells[s].Value = j;
                    }
                }
                catch
                {
                    if (s.Trim() != "")
                    {
                        if ((str.Trim() == "-"))
                        {
                            book.Worksheets[sheet].Cells[s].Value = "";
                        }
                        else
                        {
                            book.Worksheets[sheet].Cells[s].Value = str;
                        }
                        book.Worksheets[sheet].Cells[s].NumberFormat = "#,##0.00";
                    }
                }
            }
            if ((bold == true))
            {
                book.Worksheets[sheet].Cells[s].Font.Bold = true;
            }
        }

        /// <summary>
        /// Turns a 1-based column number into its letter name. Return_excelcolBeforeadd first
        /// splits the number into a position from 1 to 26 and a prefix; the switch gives the letter
        /// for that position, and the prefix is placed in front of it. A number of 0 or below
        /// yields an empty name.
        /// </summary>
        private string Return_excelcol(int col)
        {
            string ss;
            string sf;
            string[] temparr = Return_excelcolBeforeadd(col).Split('~');
            col = Convert.ToInt16(temparr[0].ToString());
            sf = temparr[1].ToString();
            switch (col)
            {
                case 1:
                    ss = "A";
                    break;
                case 2:
                    ss = "B";
                    break;
                case 3:
                    ss = "C";
                    break;
                case 4:
                    ss = "D";
                    break;
                case 5:
                    ss = "E";
                    break;
                case 6:
                    ss = "F";
                    break;
                case 7:
                    ss = "G";
                    break;
                case 8:
                    ss = "H";
                    break;
                case 9:
                    ss = "I";
                    break;
                case 10:
                    ss = "J";
                    break;
                case 11:
                    ss = "K";
                    break;
                case 12:
                    ss = "L";
                    break;
                case 13:
                    ss = "M";
                    break;
                case 14:
                    ss = "N";
                    break;
                case 15:
                    ss = "O";
                    break;
                case 16:
                    ss = "P";
                    break;
                case 17:
                    ss = "Q";
                    break;
                case 18:
                    ss = "R";
                    break;
                case 19:
                    ss = "S";
                    break;
                case 20:
                    ss = "T";
                    break;
                case 21:
                    ss = "U";
                    break;
                case 22:
                    ss = "V";
                    break;
                case 23:
                    ss = "W";
                    break;
                case 24:
                    ss = "X";
                    break;
                case 25:
                    ss = "Y";
                    break;
                case 26:
                    ss = "Z";
                    break;
                case 27:
                    ss = "AA";
                    break;
                case 28:
                    ss = "AB";
                    break;
                case 29:
                    ss = "AC";
                    break;
                case 30:
                    ss = "AD";
                    break;
                case 31:
                    ss = "AE";
                    break;
                case 32:
                    ss = "AF";
                    break;
                case 33:
                    ss = "AG";
                    break;
                case 34:
                    ss = "AH";
                    break;
                case 35:
                    ss = "AI";
                    break;
                case 36:
                    ss = "AJ";
                    break;
                case 37:
                    ss = "AK";
                    break;
                case 38:
                    ss = "AL";
                    break;
                case 39:
                    ss = "AM";
                    break;
                case 40:
                    ss = "AN";
                    break;
                case 41:
                    ss = "AO";
                    break;
                case 42:
                    ss = "AP";
                    break;
                case 43:
                    ss = "AQ";
                    break;
                case 44:
                    ss = "AR";
                    break;
                case 45:
                    ss = "AS";
                    break;
                case 46:
                    ss = "AT";
                    break;
                case 47:
                    ss = "AU";
                    break;
                case 48:
                    ss = "AV";
                    break;
                case 49:
                    ss = "AW";
                    break;
                case 50:
                    ss = "AX";
                    break;
                case 51:
                    ss = "AY";
                    break;
                case 52:
                    ss = "AZ";
                    break;
                case 53:
                    ss = "BA";
                    break;
                case 54:
                    ss = "BB";
                    break;
                case 55:
                    ss = "BC";
                    break;
                case 56:
                    ss = "BD";
                    break;
                case 57:
                    ss = "BE";
                    break;
                case 58:
                    ss = "BF";
                    break;
                case 59:
                    ss = "BG";
                    break;
                case 60:
                    ss = "BH";
                    break;
                case 61:
                    ss = "BI";
                    break;
                case 62:
                    ss = "BJ";
                    break;
                case 63:
                    ss = "BK";
                    break;
                case 64:
                    ss = "BL";
                    break;
                case 65:
                    ss = "BM";
                    break;
                case 66:
                    ss = "BN";
                    break;
                case 67:
                    ss = "BO";
                    break;
                case 68:
                    ss = "BP";
                    break;
                case 69:
                    ss = "BQ";
                    break;
                case 70:
                    ss = "BR";
                    break;
                case 71:
                    ss = "BS";
                    break;
                case 72:
                    ss = "BT";
                    break;
                case 73:
                    ss = "BU";
                    break;
                case 74:
                    ss = "BV";
                    break;
                case 75:
                    ss = "BW";
                    break;
                case 76:
                    ss = "BX";
                    break;
                case 77:
                    ss = "BY";
                    break;
                case 78:
                    ss = "BZ";
                    break;
                default:
                    ss = "";
                    break;
            }
            return sf + ss;
        }
        /// <summary>
        /// Returns "position~prefix". Numbers up to 26 have no prefix. Above that, i is how many
        /// whole 26s fit; an exact multiple counts as the 26th letter of the previous block, and
        /// the prefix comes from calling Return_excelcol on i. Examples: 28 gives i 1, position 2
        /// and prefix A, so AB; 52 is an exact multiple, so it gives position 26 with i 1, so AZ;
        /// 53 gives position 1 and prefix B, so BA.
        /// </summary>
        private string Return_excelcolBeforeadd(int col)
        {
            string rettype = "";
            int j = 0;
            if (col <= 26)
            {
                return col.ToString() + "~" + rettype;
            }
            int i;
            i = col / 26;
            j = i * 26;
            if (col > j)
            {
                col = col - j;
            }
            else
            {
                col = 26;
                i = i - 1;

            }
            rettype = Return_excelcol(i);
            return col.ToString() + "~" + rettype;
        }

        #region "PRINT"
        private void PRINTDATA()
        {
            if (Session["MSelectParty"] != null)
            {
                string sMSelectParty = Session["MSelectParty"].ToString().Replace("'","");
            }
            int qtype = 1;
            int AlnkReqd = 0;
            string lt = "(Not Linked)";
            // rqon equal to Y asks for clients that are already linked; any other value, or none,
            // asks for those not linked, and the title text follows the same choice.
            if (q["rqon"] == "Y")
            {
                AlnkReqd = 1;
                lt = "(Already Linked)";
            }
            int tax = 0;
            // chk must be present in the query string; it counts as true in any letter case.
            if (q["chk"].ToLower() == "true")
            {
                tax = 1;
            }
            // Query type 1 returns the rows for the chosen link status and tax flag.
            DataSet ds = dcn.FillDataset("Usp_PmAadhar", "@QType~@AadharLinkStatus~@Tax", qtype, AlnkReqd, tax);
            string rtf;
            // With rows, the report is built from the clt.rtf template in the WordReport folder
            // under this page; with none, a message starting with code E01 is returned instead.
            if (ds.Tables[0].Rows.Count > 0)
            {
                MasterReporting.clstaxprint _cl = new MasterReporting.clstaxprint();
                rtf = _cl.Print_AadharReport((Server.MapPath(".\\WordReport") + "\\clt.rtf"),lt,ds);
            }
            else
            {
                rtf = "E01 There is no record available to print";
            }
            // The result goes into the same sFilename and sRtfVal session keys that FrmLabelPrint
            // sets before redirecting to Rtf.aspx, and it is also written as the whole response;
            // Response.End stops the page there.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = rtf;
            Response.Clear();
            Response.Write(rtf);
            Response.End();
            
        }

        #endregion
    }
