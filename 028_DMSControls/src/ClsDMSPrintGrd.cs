/*
 * Builds an RTF report from a DataSet given at construction: a centered bold title, an underlined
 * subheading, and a bordered grid of document records. PrintRTF sets up the page, writes the
 * headings, then hands table 0 (the records) and table 1 (the column setup) to tbl. In tbl each of
 * the first six setup rows names one grid column: CName gives its header, CID picks the field in
 * each record, and Ctype marks dates. Cell values pass through date formatting, then setFinyear or
 * setDocsize when the CID matches, before being printed one row per record.
 */
using CalriMex.CommFunctions;
using System;
using System.Data;

namespace DMSControls
{
    public class ClsDMSPrintGrd
    {
        private string ClintID;
        private Int32 AssYear;
        private Int32 Period;


        RTFDoc.RTF mrtf;


        /// <summary>
        /// Reused as the by-ref argument for every FontBold call, so its value is whatever bold
        /// state was sent last.
        /// </summary>
        private bool fontbold = false;
        private bool italic = false;


        private byte fb = 0;

        private bool uLine = false;
        private bool line = false;


        private short pageorientation = 0;


        private bool col136printer = false;
        private byte shirnk = 0;

        private bool TopBorder = false;
        private bool BottomBorder = false;
        private bool LeftBorder = false;
        private bool RightBorder = false;

        private short MergeRowNo = 0;

        private short CellLeftMargin = 0;
        private short CellRightMargin = 0;
        private short CellTopMargin = 0;
        private short CellBottomMargin = 0;
        private bool inncol = false;

        private byte TopBotBothBorder = 0;

        private bool FontRotateOnMergeRow = false;

        private string TypeText = "";
        private string TypeTableText = "";
        private string[] Arr;


        /// <summary>
        /// All these arrays except colwidth stay empty and are handed by ref to every AddTable
        /// call; tbl fills colwidth through DefineArray.
        /// </summary>
        private short[] colwidth = new short[] { };
        private short[] LeftLineRemove = new short[] { };
        private short[] RightLineRemove = new short[] { };
        private short[] TopLineDisplay = new short[] { };
        private short[] BottomLineDisplay = new short[] { };
        private short[] MergeCols1 = new short[] { };
        private short[] MergeCols2 = new short[] { };
        private short[] RemoveTopBorder = new short[] { };
        // Page Settings

        private string fontsize = "";

        private string LeftMargin = ".8";
        private string RightMargin = ".8";
        private string TopMargin = "1";
        private string BotMargin = "1.5";

        private bool FirstPage = true;

        private bool FontUnderline = false;
        private Int16 samefontforwhole = 16;

        private string FontSize = "12";
        private bool FontBold = true;

        private Int16 ColumnHeight = 100;
        private string TableAlignment = "L";
        private string ColDataAlignment = "C";
        private bool KeepRowtogether = true;

        private string MergeValue = "";
        private string CellAlignment = "";
        private string strShowShadow = "";
        private byte DosFont = 13;

        /// <summary>
        /// Helper that fills colwidth and prints each row of cells into the open table.
        /// </summary>
        private RTFFunctions rtfFunc = new RTFFunctions();
        private DataSet dsVat = new DataSet();
        /// <summary>
        /// The DataSet must hold at least two tables, because PrintRTF reads Tables[0] as the
        /// records and Tables[1] as the column setup.
        /// </summary>
        public ClsDMSPrintGrd(DataSet ds)
        {
            dsVat = ds;
        }

        /// <summary>
        /// The sizes are kept in fields, so a later PrintRTF(mrtf) call on the same instance also
        /// uses them.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf, float PageWidth, float PageHeight)
        {
            paperWidth = PageWidth;
            paperHeight = PageHeight;
            PrintRTF(mrtf);
        }

        /// <summary>Paper size in inches for PrintRTF(mrtf, width, height); 0 keeps the size of PageSettings.</summary>
        private double paperWidth, paperHeight;

        public void PrintRTF(RTFDoc.RTF mrtf)
        {
            string strTxt;
            string strFile;
            int Tablecount = dsVat.Tables.Count;
            mrtf.Alignment("L");
            strFile = "DMSGrd.rtf";


            mrtf.Add(ref strFile);

            // A width above zero selects the page setup that takes an explicit paper size;
            // otherwise the zeros left by the constructor fall through to the plain page setup.
            if (paperWidth > 0) mrtf.PageSettingsWithPaperSize(ref paperWidth, ref paperHeight, ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            else
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // Two empty paragraphs above the title.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.Alignment("C");
            fontbold = true;
            mrtf.FontBold(ref fontbold);

            strTxt = "DMS Report";
            fontbold = true;
            mrtf.FontBold(ref fontbold);
            mrtf.TypeText(ref strTxt);
            mrtf.NewParaGraph();

            // The subheading turns bold off and underline on; tbl turns underline off again before
            // the grid.
            strTxt = "Captured Document History:";
            fontbold = false;
            uLine = true;

            mrtf.FontUnderline(ref uLine);
            mrtf.FontBold(ref fontbold);
            mrtf.TypeText(ref strTxt);
            mrtf.NewParaGraph();

            string temp = "1";

            // Only the first two tables of the DataSet are read; any further tables are ignored.
            tbl(mrtf, temp, dsVat.Tables[0], dsVat.Tables[1]);


            // Closing paragraph after the grid.
            mrtf.NewParaGraph();
        }
        /// <summary>
        /// Prints the grid as two tables, one for the header row and one for the body, both built
        /// with the same column setup and borders.
        /// </summary>
        private void tbl(RTFDoc.RTF mrtf, string n, DataTable dt, DataTable dtsetup)
        {
            // Grid text is 9 point, not bold and not underlined, and all four outer borders are
            // on.
            fontbold = false;
            fontsize = "9";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref fontbold);
            uLine = false;
            mrtf.FontUnderline(ref uLine);
            LeftBorder = true;
            BottomBorder = true;
            RightBorder = true;
            TopBorder = true;
            // Seven ascending entries, one per grid column: the serial number plus the six setup
            // columns.
            rtfFunc.DefineArray(ref colwidth,
                    500,
                    2500,
                    4000,
                    5500,
                    7000,
                    8500,
                    10000

                    );



            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The header and body are printed only when the setup table has at least six rows, and
            // only the first six are used; with fewer, nothing is written after AddTable.
            if (dtsetup.Rows.Count >= 6)
            {
                // The header row is the marker "\\C" followed by "S.No." and the six CName values.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "S.No.",
                                                dtsetup.Rows[0]["CName"].ToString(),
                                                dtsetup.Rows[1]["CName"].ToString(),
                                                dtsetup.Rows[2]["CName"].ToString(),
                                                dtsetup.Rows[3]["CName"].ToString(),
                                                dtsetup.Rows[4]["CName"].ToString(),
                                                dtsetup.Rows[5]["CName"].ToString()
                                                );
                // Ending the header table and opening a second one with the same settings keeps
                // the header row in its own table.
                mrtf.EndTable();
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                // A null or empty record table goes to the else branch, which prints blank rows.
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string c1 = "", c2 = "", c3 = "", c4 = "", c5 = "", c6 = "";
                        // Each CID is used as a column name in the record row, so every CID must
                        // match a column of dt or the lookup throws.
                        c1 = dt.Rows[i][dtsetup.Rows[0]["CID"].ToString()].ToString();
                        c2 = dt.Rows[i][dtsetup.Rows[1]["CID"].ToString()].ToString();
                        c3 = dt.Rows[i][dtsetup.Rows[2]["CID"].ToString()].ToString();
                        c4 = dt.Rows[i][dtsetup.Rows[3]["CID"].ToString()].ToString();
                        c5 = dt.Rows[i][dtsetup.Rows[4]["CID"].ToString()].ToString();
                        c6 = dt.Rows[i][dtsetup.Rows[5]["CID"].ToString()].ToString();

                        #region date format

                        // Only an exact "Date" in Ctype triggers formatting, and empty values are
                        // skipped. For example 5 March 2024 14:07:09 becomes "05/Mar/2024
                        // 02:07:09:PM" under an English culture. Convert.ToDateTime parses with
                        // the current culture and throws on a non-empty value it cannot read.
                        if (dtsetup.Rows[0]["Ctype"].ToString()=="Date" && c1 !="")
                        {
                            c1 = Convert.ToDateTime(c1).ToString("dd/MMM/yyyy hh:mm:ss:tt") ;
                        }
                        if (dtsetup.Rows[1]["Ctype"].ToString()=="Date" && c2 !="")
                        {
                            c2 = Convert.ToDateTime(c2).ToString("dd/MMM/yyyy hh:mm:ss:tt") ;
                        }
                        if (dtsetup.Rows[2]["Ctype"].ToString()=="Date" && c3 !="")
                        {
                            c3 = Convert.ToDateTime(c3).ToString("dd/MMM/yyyy hh:mm:ss:tt") ;
                        }
                        if (dtsetup.Rows[3]["Ctype"].ToString()=="Date" && c4 !="")
                        {
                            c4 = Convert.ToDateTime(c4).ToString("dd/MMM/yyyy hh:mm:ss:tt") ;
                        }
                        if (dtsetup.Rows[4]["Ctype"].ToString()=="Date" && c5 !="")
                        {
                            c5 = Convert.ToDateTime(c5).ToString("dd/MMM/yyyy hh:mm:ss:tt") ;
                        }
                        if (dtsetup.Rows[5]["Ctype"].ToString()=="Date" && c6 !="")
                        {
                            c6 = Convert.ToDateTime(c6).ToString("dd/MMM/yyyy hh:mm:ss:tt") ;
                        }
                        #endregion
                        #region dynamic binding

                        // Unlike Ctype, CID is compared case-insensitively, so "DOC_FINYEAR" also
                        // matches. These checks run after date formatting, on the possibly
                        // reformatted value.
                        if (dtsetup.Rows[0]["CID"].ToString().ToLower()==("Doc_FinYear".ToLower()))
                        {
                            c1 = setFinyear(c1) ;
                        }
                        if (dtsetup.Rows[1]["CID"].ToString().ToLower()==("Doc_FinYear".ToLower()))
                        {
                            c2 = setFinyear(c2) ;
                        }
                        if (dtsetup.Rows[2]["CID"].ToString().ToLower()==("Doc_FinYear".ToLower()))
                        {
                            c3 = setFinyear(c3) ;
                        }
                        if (dtsetup.Rows[3]["CID"].ToString().ToLower()==("Doc_FinYear".ToLower()))
                        {
                            c4 = setFinyear(c4) ;
                        }
                        if (dtsetup.Rows[4]["CID"].ToString().ToLower()==("Doc_FinYear".ToLower()))
                        {
                            c5 = setFinyear(c5) ;
                        }
                        if (dtsetup.Rows[5]["CID"].ToString().ToLower()==("Doc_FinYear".ToLower()))
                        {
                            c6 = setFinyear(c6);
                        }


                        // Doc_Size values are turned into KB or MB text by setDocsize.
                        if (dtsetup.Rows[0]["CID"].ToString().ToLower()==("Doc_Size".ToLower()))
                        {
                            c1 = setDocsize(c1) ;
                        }
                        if (dtsetup.Rows[1]["CID"].ToString().ToLower()==("Doc_Size".ToLower()))
                        {
                            c2 = setDocsize(c2) ;
                        }
                        if (dtsetup.Rows[2]["CID"].ToString().ToLower()==("Doc_Size".ToLower()))
                        {
                            c3 = setDocsize(c3) ;
                        }
                        if (dtsetup.Rows[3]["CID"].ToString().ToLower()==("Doc_Size".ToLower()))
                        {
                            c4 = setDocsize(c4) ;
                        }
                        if (dtsetup.Rows[4]["CID"].ToString().ToLower()==("Doc_Size".ToLower()))
                        {
                            c5 = setDocsize(c5) ;
                        }
                        if (dtsetup.Rows[5]["CID"].ToString().ToLower()==("Doc_Size".ToLower()))
                        {
                            c6 = setDocsize(c6);
                        }
                        #endregion


                        // Data rows send "\\C" before the serial number and "\\L" before the six
                        // values; the serial number counts from 1.
                        rtfFunc.PrintInTable(ref mrtf, "\\C", Convert.ToString(i + 1),
                                                        "\\L",
                                                        c1,
                                                        c2,
                                                        c3,
                                                        c4,
                                                        c5,
                                                        c6
                                                        );
                    }
                }
                else
                {

                    // With no records, five rows of seven empty cells are printed so the grid
                    // still has a body under the header.
                    for (int i = 0; i <= 4; i++)
                    {
                        rtfFunc.PrintInTable(ref mrtf, "\\C", "",
                                                            "",
                                                            "",
                                                            "",
                                                            "",
                                                            "",
                                                            ""
                                                           ); 
                    }
                    
                }
                // Closes the body table, which was opened whether or not any records were printed.
                mrtf.EndTable();
            }
        }

        /// <summary>
        /// Turns a start year into a year-range label: "2023" parses to 2023, the next year 2024
        /// yields "24" after dropping its first two characters, giving "2023-24".
        /// </summary>
        private string setFinyear(string p1)
        {
            int i = 0;
            int a = 0;
            string year = "";
            int.TryParse(p1, out i);
            a = i + 1;
            // Text that does not parse, or parses to zero or less, is returned unchanged.
            if (i > 0)
            {
                year = a.ToString().Substring(2);
                p1 = i.ToString() + "-" + year;
            }
            return p1;
        }
        /// <summary>
        /// Formats a byte count: values below 1048576 (1024 × 1024) are shown in KB, the rest in
        /// MB. For example 2048 gives "2.00KB" and 1572864 gives "1.50MB".
        /// </summary>
        private string setDocsize(string p1)
        {
            string newvalue = "";
            double size = 0;
            // A value that does not parse leaves size at 0, so it is shown as "0.00KB" and the
            // initial copy of p1 is overwritten.
            double.TryParse(p1, out size);
            newvalue = p1;
            if (size < 1048576)
            {
                // The value is rounded to three decimals first and then formatted with two, so
                // 1536.5 bytes gives 1.501 and prints "1.50KB".
                size = Math.Round(size / 1024, 3);
                newvalue = size.ToString("0.00") + "KB";
            }
            else
            {
                size = Math.Round(size / 1048576, 3);
                newvalue = size.ToString("0.00") + "MB";
            }
            return newvalue;
        }
        /// <summary>
        /// A user id that does not parse leaves id at 0, and that 0 is what goes into the query
        /// text.
        /// </summary>
        private string getUserName(string userid)
        {
            long id = 0;
            long.TryParse(userid, out id);
            dataConnSQL obj = new dataConnSQL(0,0);
            // Returns the single value from the username lookup for the parsed id.
            return obj.ExecSclrQryText("SELECT username from TblUsers tu where tu.Userid=" + id.ToString());
        }
    }
}
