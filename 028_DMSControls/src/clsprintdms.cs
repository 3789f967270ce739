/*
 * Renders a document-status grid into an RTF builder and returns the finished document as a
 * string. The constructor stores a DataSet, a year string, a heading name, a form code and a mode
 * code. PrintRTF reads the mode code and either hands off to one of the specialised layouts or
 * draws the default six-year grid itself. Each layout runs in the same order: page settings, a
 * bold centred heading, one or more header tables whose column positions come from DArrwid running
 * totals, and then one row per record of Tables[0], where each status cell shows either the Check
 * symbol or a dash. Margin, font and column-width fields are shared instance state, so values one
 * layout writes into them stay in place for later calls on the same object.
 */
using System;
using System.Data;
using RTFDoc;

using System.Web;


namespace DMSControls
{
    /// <summary>
    /// One instance holds the inputs for one report. The constructor's arguments are only read when
    /// a print method runs, so a bad year string or a missing table fails at print time, not at
    /// construction.
    /// </summary>
    public class clsprintdms
    {
        private string ClintID;
        private int AssYear;
        private int Period;
        /// <summary>
        /// Each print method has a parameter with this same name, which hides this field, so the
        /// methods below work on the builder they are given and never read this field.
        /// </summary>
        RTF mrtf;

        private bool fontbold;
        private bool italic;
        private byte fb;
        private bool uLine;
        private bool line;
        /// <summary>
        /// pageorientation, col136printer, shirnk and samefontforwhole keep their initial values in
        /// this class. All four go by ref into every PageSettings call, so anything PageSettings
        /// writes back into them carries over to the next call on the same instance.
        /// </summary>
        private short pageorientation;
        private bool col136printer;
        private byte shirnk;

        /// <summary>
        /// All four flags are set to true before each table is opened and passed by ref to
        /// AddTable, so every table here is drawn with a full outer border.
        /// </summary>
        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;

        /// <summary>
        /// MergeRowNo and the four cell margins are left at their zero defaults and only travel by
        /// ref into AddTable.
        /// </summary>
        private short MergeRowNo;
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;
        private bool inncol;
        /// <summary>
        /// Starts empty. Each DefineArray call before an AddTable refills it from the DArrwid
        /// running totals, so one array serves every table in a layout, and AddTable reads whatever
        /// the last DefineArray left in it.
        /// </summary>
        private short[] colwidth = new short[0];
        private byte TopBotBothBorder;
        private bool FontRotateOnMergeRow;
        private string TypeText, TypeTableText;
        private string[] Arr;
        private bool FontUnderline;
        /// <summary>
        /// The remove, display and merge arrays stay empty in every layout here and reach AddTable
        /// by ref unchanged.
        /// </summary>
        private short[] LeftLineRemove = new short[0];
        private short[] RightLineRemove = new short[0];
        private short[] TopLineDisplay = new short[0];
        private short[] BottomLineDisplay = new short[0];
        private short[] MergeCols1 = new short[0];
        private short[] MergeCols2 = new short[0];
        private short[] RemoveTopBorder = new short[0];

        /// <summary>
        /// Reassigned just before each FontSize call. Only the value written immediately before a
        /// call matters.
        /// </summary>
        private string fontsize = "";
        /// <summary>
        /// Margins are kept as text because PageSettings takes them by ref as strings. The print
        /// methods overwrite TopMargin and BotMargin, and the quarter and half-year layouts also
        /// overwrite LeftMargin. Those writes are to fields, so they outlive the call and affect
        /// any later print on this instance.
        /// </summary>
        private string LeftMargin = ".8";
        private string RightMargin = ".8";
        private string TopMargin = "1";
        private string BotMargin = "1.5";
        private bool FirstPage = true;
        private short samefontforwhole = 16;

        private string FontSize = "12";
        /// <summary>
        /// This field is separate from the lowercase fontbold used for headings. The row loops set
        /// it to false at the start of each row before passing it to FontBold, so the initial true
        /// value is never what a row uses.
        /// </summary>
        private bool FontBold = true;
        /// <summary>
        /// ColumnHeight, TableAlignment, ColDataAlignment and KeepRowtogether keep these values and
        /// are passed to every AddTable call, so all tables share one row height and alignment
        /// setting.
        /// </summary>
        private short ColumnHeight = 100;
        private string TableAlignment = "L";
        private string ColDataAlignment = "C";
        private bool KeepRowtogether = true;
        private string MergeValue = "";
        private string CellAlignment = "";
        private string strShowShadow = "";
        /// <summary>
        /// This helper is used both to fill colwidth and to print header rows cell by cell. The
        /// instance is created with the object and reused for every table.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();


        //--------

        DataSet dsVat = new DataSet();

        private byte DosFont = 13;

        /// <summary>
        /// _yr must parse as a 16-bit integer when a print method runs. Convert.ToInt16 throws
        /// FormatException on text that is not a number and OverflowException above 32767, while a
        /// null string converts to 0 and gives headings such as "0-1".
        /// </summary>
        private string _yr = "";
        private string _cmpname = "";
        private string _formno = "";
        private string _softflag = "";
        /// <summary>
        /// Only stores the references. Nothing is parsed or checked here, and every layout later
        /// reads only Tables[0] of the DataSet, so it must contain at least one table.
        /// </summary>
        public clsprintdms(DataSet ds,string yr,string cmpname,string formno,string softflag)
        {
            dsVat = ds;
            _yr = yr;
            _cmpname = cmpname;
            _formno = formno;
            _softflag = softflag;
        }

        /// <summary>
        /// Mode codes route by exact string match: "2" goes to PrintRTFTds, "3" to PrintRTFBal, "4"
        /// to PrintRTFSERVE and "6" to PrintRTFGST. Any other code, including "1", "5" and null,
        /// falls through to the six-year grid drawn in the rest of this method.
        /// </summary>
        public string PrintRTF(RTF mrtf)
        {
            if (_softflag == "2")
            {
                return PrintRTFTds(mrtf);
            }

            if (_softflag == "3")
            {
                return PrintRTFBal(mrtf);
            }

            if (_softflag == "4")
            {
                return PrintRTFSERVE(mrtf);
            }


            if (_softflag == "6")
            {
                return PrintRTFGST(mrtf);
            }


            String Add = "";
            String buffer = "";


            // Only the first table is read, and indexing it throws if the DataSet holds no tables.
            System.Data.DataTable dt = dsVat.Tables[0];

            int kk = dsVat.Tables.Count;

            // Alignment and the file-name string go to the builder before PageSettings. Every
            // layout in this class keeps that same order.
            mrtf.Alignment("L");
            Add = "DMSGrd.rtf";
            mrtf.Add(ref Add);

            // Sets tighter top and bottom margins than the field defaults. Because these are
            // fields, the new values persist after the call.
            TopMargin = ".25";
            BotMargin = ".5";
            // Every argument goes by ref, so PageSettings can write back into the shared fields.
            // The text margins come from the fields set just above.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage,
                                ref col136printer, ref samefontforwhole, ref shirnk);
            mrtf.NewParaGraph();

            // Heading block: centred and bold, the stored heading name, then two paragraph breaks.
            mrtf.Alignment("C");
            fontbold = true;
            mrtf.FontBold(ref fontbold);

            buffer = _cmpname;

            mrtf.TypeText(ref buffer);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Worked example: _yr "50" gives yr1 = 50 and assyear "50-51". The expression yr1 + 1
            // is computed as int, so only the parse itself can overflow.
            Int16 yr1 = Convert.ToInt16(_yr);
            string assyear = yr1.ToString() + "-" + Convert.ToString(yr1 + 1);

            // Mode "5" is the only code on this path that changes the label. Every other code that
            // falls through here prints the default label.
            string flag = "Tax";
            if (_softflag=="5")
            {
                flag = "Other Yearwise";
            }


            // The heading line joins the fixed prefix, the chosen label and the year range. It is
            // typed while bold and centred are still in force from the heading block.
            buffer = "CompuDms (" + flag + ") Assessment Year : " + assyear; 

            mrtf.TypeText(ref buffer);
            

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Switches to non-bold size 10 with no underline before the table. Size 10 is also
            // what Check restores after drawing a symbol, so symbol cells and text cells in this
            // grid stay at the same size.
            fontbold = false;
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);

            mrtf.FontBold(ref fontbold);
            uLine = false;
            mrtf.FontUnderline(ref uLine);

            LeftBorder = true;
            BottomBorder = true;
            RightBorder = true;
            TopBorder = true;

            // DArrwid turns widths into running positions. The input 4000, 1000, 1000, 1000, 1000,
            // 1000, 1000 becomes 4000, 5000, 6000, 7000, 8000, 9000, 10000: one wide label column
            // followed by six equal year columns.
            rtfFunc.DefineArray(ref colwidth, DArrwid(4000, 1000, 1000, 1000, 1000, 1000, 1000));

            // Opens the table using the shared layout fields. It has to come after DefineArray,
            // because it reads colwidth.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                  ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                  ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                  FontRotateOnMergeRow, ref strShowShadow);


            String dy1 = "",dy2="",dy3="",dy4="",dy5="",dy6="";

            // Year labels run newest first. With _yr "50", dy6 is "50-51", dy5 "49-50", dy4
            // "48-49", dy3 "47-48", dy2 "46-47" and dy1 "45-46".
            yr1 = Convert.ToInt16(_yr);
            dy6 = yr1.ToString() + "-" + Convert.ToString(yr1 + 1);
            yr1 = Convert.ToInt16(_yr);
            dy5 = (yr1-1).ToString() + "-" + Convert.ToString(yr1);
            yr1 = Convert.ToInt16(_yr);
            dy4 = (yr1-2).ToString() + "-" + Convert.ToString(yr1-1);
            yr1 = Convert.ToInt16(_yr);
            dy3 = (yr1-3).ToString() + "-" + Convert.ToString(yr1-2);
            yr1 = Convert.ToInt16(_yr);
            dy2 = (yr1-4).ToString() + "-" + Convert.ToString(yr1-3);
            yr1 = Convert.ToInt16(_yr);
            dy1 = (yr1-5).ToString() + "-" + Convert.ToString(yr1-4);




            // Header row. Each cell's text is preceded by the same two marker strings. "Category"
            // comes first, then dy6 down to dy1, so the first year column is the one for _yr
            // itself.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Category", "\\B", "\\C", dy6, "\\B", "\\C",
            dy5, "\\B", "\\C", dy4, "\\B", "\\C", dy3, "\\B", "\\C", dy2, "\\B", "\\C", dy1);


            // The loop runs up to Rows.Count - 1, so an empty table produces only the header row
            // before EndTable.
            int RateRowIndex = 0;
            string Status = "";
            for (RateRowIndex = 0; RateRowIndex <= dt.Rows.Count - 1; RateRowIndex++)
            {
                // A row is shown only when ShowHide, trimmed and upper-cased, reads "TRUE" or "Y".
                // So "true" and " y " are shown, while "1", "N" or an empty value skip the row
                // entirely, with no cells written.
                Status = dt.Rows[RateRowIndex]["ShowHide"].ToString();
                if (Status.Trim().ToUpper() == "TRUE" || Status.Trim().ToUpper()=="Y")
                {
                    {
                        // Each shown row starts non-bold. The name cell is written left aligned,
                        // then alignment switches to centre for the status cells that follow.
                        FontBold = false;
                        mrtf.FontBold(ref FontBold);


                        mrtf.Alignment("L");
                        TypeTableText = dt.Rows[RateRowIndex]["DocName"].ToString();
                        mrtf.TypeTableText(ref TypeTableText);
                        mrtf.Alignment("C");

                        // Status columns are read in fixed order, DocYr1Status through
                        // DocYr6Status, and fill the year columns left to right, so DocYr1Status
                        // sits under dy6. If a column name is absent from the table, the DataRow
                        // indexer throws.
                        if (checkDataAva(dt.Rows[RateRowIndex]["DocYr1Status"].ToString()))
                        {
                            Check(mrtf,_softflag);
                        }
                        else
                        {
                            // An unavailable status still writes a dash, so each row always has
                            // seven cells and stays aligned with the seven header columns.
                            TypeTableText = "-";
                            mrtf.TypeTableText(ref TypeTableText);
                        }
                        // Same test and output for the second year column. A status value passes
                        // only if its text before the first '~' is "1".
                        if (checkDataAva(dt.Rows[RateRowIndex]["DocYr2Status"].ToString()))
                        {
                            Check(mrtf, _softflag);
                        }
                        else
                        {
                            TypeTableText = "-";
                            mrtf.TypeTableText(ref TypeTableText);
                        }
                        if (checkDataAva(dt.Rows[RateRowIndex]["DocYr3Status"].ToString()))
                        {
                            Check(mrtf, _softflag);
                        }
                        else
                        {
                            TypeTableText = "-";
                            mrtf.TypeTableText(ref TypeTableText);
                        }
                        if (checkDataAva(dt.Rows[RateRowIndex]["DocYr4Status"].ToString()))
                        {
                            Check(mrtf, _softflag);
                        }
                        else
                        {
                            TypeTableText = "-";
                            mrtf.TypeTableText(ref TypeTableText);
                        }
                        if (checkDataAva(dt.Rows[RateRowIndex]["DocYr5Status"].ToString()))
                        {
                            Check(mrtf, _softflag);
                        }
                        else
                        {
                            TypeTableText = "-";
                            mrtf.TypeTableText(ref TypeTableText);
                        }
                        if (checkDataAva(dt.Rows[RateRowIndex]["DocYr6Status"].ToString()))
                        {
                            Check(mrtf, _softflag);
                        }
                        else
                        {
                            TypeTableText = "-";
                            mrtf.TypeTableText(ref TypeTableText);
                        }


                        // The row is ended only after the name cell and all six status cells have
                        // been written.
                        mrtf.MoveNextRow();
                    }
                }
            }
            // Closes the grid. CloseRTFweb must run after this to produce the returned string.
            mrtf.EndTable();


            // The returned string is whatever closeRTFWeb produces for the finished builder.
            return CloseRTFweb(ref mrtf);
        }


        /// <summary>
        /// Draws the same six-year grid as the default path, with a fixed label and a stricter row
        /// filter. When called directly with mode "2", it hands off to PrintRTFTds instead of
        /// drawing anything itself.
        /// </summary>
        public string PrintRTFBal(RTF mrtf)
        {
            if (_softflag == "2")
            {
                return PrintRTFTds(mrtf);
            }

            String Add = "";
            String buffer = "";


            // As in every layout, only Tables[0] is read.
            System.Data.DataTable dt = dsVat.Tables[0];

            int kk = dsVat.Tables.Count;

            mrtf.Alignment("L");
            Add = "DMSGrd.rtf";
            mrtf.Add(ref Add);

            // Writes the same shared margin fields as the default grid, so the two layouts leave
            // the instance in the same margin state.
            TopMargin = ".25";
            BotMargin = ".5";
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage,
                                ref col136printer, ref samefontforwhole, ref shirnk);
            mrtf.NewParaGraph();

            mrtf.Alignment("C");
            fontbold = true;
            mrtf.FontBold(ref fontbold);

            buffer = _cmpname;

            mrtf.TypeText(ref buffer);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            Int16 yr1 = Convert.ToInt16(_yr);
            string assyear = yr1.ToString() + "-" + Convert.ToString(yr1 + 1);
            // The label is fixed here, so mode "5" has no effect on this path.
            string flag = "Bal";
            buffer = "CompuDms (" + flag + ") Assessment Year : " + assyear;

            mrtf.TypeText(ref buffer);


            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            fontbold = false;
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);

            mrtf.FontBold(ref fontbold);
            uLine = false;
            mrtf.FontUnderline(ref uLine);

            LeftBorder = true;
            BottomBorder = true;
            RightBorder = true;
            TopBorder = true;

            // Uses the same positions as the default grid, ending at 10000, so both six-year
            // layouts have identical columns.
            rtfFunc.DefineArray(ref colwidth, DArrwid(4000, 1000, 1000, 1000, 1000, 1000, 1000));

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                  ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                  ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                  FontRotateOnMergeRow, ref strShowShadow);


            String dy1 = "", dy2 = "", dy3 = "", dy4 = "", dy5 = "", dy6 = "";

            // Same newest-first year labels as the default grid. For example, _yr "50" gives dy6
            // "50-51" and dy1 "45-46".
            yr1 = Convert.ToInt16(_yr);
            dy6 = yr1.ToString() + "-" + Convert.ToString(yr1 + 1);
            yr1 = Convert.ToInt16(_yr);
            dy5 = (yr1 - 1).ToString() + "-" + Convert.ToString(yr1);
            yr1 = Convert.ToInt16(_yr);
            dy4 = (yr1 - 2).ToString() + "-" + Convert.ToString(yr1 - 1);
            yr1 = Convert.ToInt16(_yr);
            dy3 = (yr1 - 3).ToString() + "-" + Convert.ToString(yr1 - 2);
            yr1 = Convert.ToInt16(_yr);
            dy2 = (yr1 - 4).ToString() + "-" + Convert.ToString(yr1 - 3);
            yr1 = Convert.ToInt16(_yr);
            dy1 = (yr1 - 5).ToString() + "-" + Convert.ToString(yr1 - 4);




            // The header row uses the same marker strings and the same order as the default grid.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Category", "\\B", "\\C", dy6, "\\B", "\\C",
            dy5, "\\B", "\\C", dy4, "\\B", "\\C", dy3, "\\B", "\\C", dy2, "\\B", "\\C", dy1);


            int RateRowIndex = 0;
            string Status = "";
            for (RateRowIndex = 0; RateRowIndex <= dt.Rows.Count - 1; RateRowIndex++)
            {
                Status = dt.Rows[RateRowIndex]["ShowHide"].ToString();
                // Only "TRUE" (after trimming and upper-casing) shows a row here. Unlike the
                // default grid, "Y" hides the row.
                if (Status.Trim().ToUpper() == "TRUE")
                {
                    {
                        FontBold = false;
                        mrtf.FontBold(ref FontBold);


                        mrtf.Alignment("L");
                        TypeTableText = dt.Rows[RateRowIndex]["DocName"].ToString();
                        mrtf.TypeTableText(ref TypeTableText);
                        mrtf.Alignment("C");

                        // Check receives the stored mode code, so the symbol size follows that
                        // code. For example, "3" gives size 10.
                        if (checkDataAva(dt.Rows[RateRowIndex]["DocYr1Status"].ToString()))
                        {
                            Check(mrtf,_softflag);
                        }
                        else
                        {
                            TypeTableText = "-";
                            mrtf.TypeTableText(ref TypeTableText);
                        }
                        if (checkDataAva(dt.Rows[RateRowIndex]["DocYr2Status"].ToString()))
                        {
                            Check(mrtf, _softflag);
                        }
                        else
                        {
                            TypeTableText = "-";
                            mrtf.TypeTableText(ref TypeTableText);
                        }
                        if (checkDataAva(dt.Rows[RateRowIndex]["DocYr3Status"].ToString()))
                        {
                            Check(mrtf, _softflag);
                        }
                        else
                        {
                            TypeTableText = "-";
                            mrtf.TypeTableText(ref TypeTableText);
                        }
                        if (checkDataAva(dt.Rows[RateRowIndex]["DocYr4Status"].ToString()))
                        {
                            Check(mrtf, _softflag);
                        }
                        else
                        {
                            TypeTableText = "-";
                            mrtf.TypeTableText(ref TypeTableText);
                        }
                        if (checkDataAva(dt.Rows[RateRowIndex]["DocYr5Status"].ToString()))
                        {
                            Check(mrtf, _softflag);
                        }
                        else
                        {
                            TypeTableText = "-";
                            mrtf.TypeTableText(ref TypeTableText);
                        }
                        if (checkDataAva(dt.Rows[RateRowIndex]["DocYr6Status"].ToString()))
                        {
                            Check(mrtf, _softflag);
                        }
                        else
                        {
                            TypeTableText = "-";
                            mrtf.TypeTableText(ref TypeTableText);
                        }


                        // The row ends after seven cells, matching the seven header columns.
                        mrtf.MoveNextRow();
                    }
                }
            }
            mrtf.EndTable();


            // Closes and returns in the same way as the other layouts.
            return CloseRTFweb(ref mrtf);
        }
        /// <summary>
        /// Draws three stacked parts: a year header over five year columns, a quarter header that
        /// splits each year into four cells, and one row per record. Every record is printed, with
        /// no ShowHide test.
        /// </summary>
        public string PrintRTFTds(RTF mrtf)
        {
            String Add = "";
            String buffer = "";


            System.Data.DataTable dt = dsVat.Tables[0];

            int kk = dsVat.Tables.Count;

            mrtf.Alignment("L");
            Add = "DMSGrd.rtf";
            mrtf.Add(ref Add);

            TopMargin = ".25";
            BotMargin = ".5";
            // Sets a narrower left margin than the field default. Because LeftMargin is a field,
            // this value persists into later calls on the same instance, including the six-year
            // layouts.
            LeftMargin = ".5";
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, 
                ref RightMargin, 
                ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            
            mrtf.NewParaGraph();

            mrtf.Alignment("C");
            fontbold = true;
            mrtf.FontBold(ref fontbold);

            buffer = _cmpname;

            mrtf.TypeText(ref buffer);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // Same parse and year-range rule as the other layouts. For example, "50" gives
            // "50-51".
            Int16 yr1 = Convert.ToInt16(_yr);
            string assyear = yr1.ToString() + "-" + Convert.ToString(yr1 + 1);


            string flag = "TDS";

            string formname = "";
            // The form code picks the name in the heading by exact match. Any other code leaves
            // formname empty, so the heading shows an empty pair of brackets.
            if (_formno == "1")
            {
                formname = "Form 26Q";
            }

            if (_formno == "2")
            {
                formname = "Form 24Q";
            }

            if (_formno == "3")
            {
                formname = "Form 27Q";
            }

            if (_formno == "4")
            {
                formname = "Form 27EQ";
            }

            // The heading contains both the layout label and the form name, each in its own
            // brackets, followed by the year range.
            buffer = "CompuDms (" + flag + ") ("+ formname + ") Assessment Year : " + assyear;
            
            mrtf.TypeText(ref buffer);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            fontbold = false;
            // Body text in this layout is size 9. The row loop re-applies this size after each
            // status cell.
            fontsize = "9";
            mrtf.FontSize(ref fontsize, ref fb);

            mrtf.FontBold(ref fontbold);
            uLine = false;
            mrtf.FontUnderline(ref uLine);

            LeftBorder = true;
            BottomBorder = true;
            RightBorder = true;
            TopBorder = true;

            // Running positions are 2800, 4400, 6000, 7600, 9200, 10800: one label column of width
            // 2800 and five year columns of width 1600 each.
            rtfFunc.DefineArray(ref colwidth, DArrwid(2800, 1600, 1600, 1600, 1600, 1600));

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                  ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                  ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                  FontRotateOnMergeRow, ref strShowShadow);


            // Five year labels, newest first. With _yr "50", q5 is "50-51", q4 "49-50", q3
            // "48-49", q2 "47-48" and q1 "46-47".
            String q1 = "", q2 = "", q3 = "", q4 = "", q5 = "";
            yr1 = Convert.ToInt16(_yr);
            q5 = yr1.ToString() + "-" + Convert.ToString(yr1 + 1);

            yr1 = Convert.ToInt16(_yr);
            q4 = (yr1 - 1).ToString() + "-" + Convert.ToString(yr1);

            yr1 = Convert.ToInt16(_yr);
            q3 = (yr1 - 2).ToString() + "-" + Convert.ToString(yr1 - 1);
            yr1 = Convert.ToInt16(_yr);
            q2 = (yr1 - 3).ToString() + "-" + Convert.ToString(yr1 - 2);
            yr1 = Convert.ToInt16(_yr);
            q1 = (yr1 - 4).ToString() + "-" + Convert.ToString(yr1 - 3);


            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Category", "\\B", "\\C", q5, "\\B", "\\C", q4, "\\B", "\\C", q3, "\\B", "\\C",
                q2, "\\B", "\\C", q1);
            // The year header is closed as its own table so that the quarter header can use
            // different column positions.
            mrtf.EndTable();

            // Keeps the same 2800 label column, followed by cells of width 400. Four of them add
            // up to 1600, so each group of four quarters lines up under one year column. For
            // example, 2800 + 4 × 400 = 4400, which is where the first year column ends.
            rtfFunc.DefineArray(ref colwidth, DArrwid(2800, 400, 400, 400, 400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400));

            // The quarter header table reuses all the shared layout fields; only colwidth differs
            // from the year header.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                  ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                  ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                  FontRotateOnMergeRow, ref strShowShadow);

            // Quarter header: an empty corner cell, then Q1 to Q4 repeated five times, twenty
            // labels in all, one group under each year column.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\B", "\\C", "Q1", "\\B", "\\C", "Q2", "\\B", "\\C",
                "Q3", "\\B", "\\C", "Q4", "\\B", "\\C", "Q1", "\\B", "\\C", "Q2", "\\B", "\\C", "Q3", "\\B", "\\C",
                "Q4", "\\B", "\\C", "Q1", "\\B", "\\C", "Q2", "\\B", "\\C", "Q3", "\\B", "\\C", "Q4", "\\B", "\\C",
                "Q1", "\\B", "\\C", "Q2", "\\B", "\\C", "Q3", "\\B", "\\C", "Q4", "\\B", "\\C", "Q1", "\\B", "\\C",
                "Q2", "\\B", "\\C", "Q3", "\\B", "\\C", "Q4");
            mrtf.EndTable();


            // There is no ShowHide test here, so every record gets a row, including records a
            // six-year grid would hide.
            int RateRowIndex = 0;
            for (RateRowIndex = 0; RateRowIndex <= dt.Rows.Count - 1; RateRowIndex++)
            {

                {
                    // Each row starts non-bold, with the name cell left aligned before switching
                    // to centre for the status cells.
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    mrtf.Alignment("L");
                    TypeTableText = dt.Rows[RateRowIndex]["DocName"].ToString();
                    mrtf.TypeTableText(ref TypeTableText);
                    mrtf.Alignment("C");


                    // Column names run DocYr1Q1Status through DocYr5Q4Status, year first and then
                    // quarter, matching the twenty quarter labels from left to right. Each value
                    // is tested on its text before the first '~'.
                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr1Q1Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    // Check ends by setting size 10, so size 9 is re-applied after every cell to
                    // keep the next cell at this layout's size. Without these calls, every cell
                    // after the first symbol would be drawn at size 10.
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr1Q2Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr1Q3Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr1Q4Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr2Q1Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr2Q2Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr2Q3Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr2Q4Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);


                    // The third year's four quarters follow the same pattern: test, symbol or
                    // dash, then size 9 restored.
                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr3Q1Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr3Q2Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr3Q3Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr3Q4Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr4Q1Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr4Q2Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr4Q3Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr4Q4Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);


                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr5Q1Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr5Q2Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr5Q3Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr5Q4Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    // The row ends after the name cell and twenty status cells. Size 9 is then set
                    // again so the next row's name cell starts at size 9.
                    mrtf.MoveNextRow();
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);
                }
            }
            // One EndTable after the loop closes the data rows.
            mrtf.EndTable();

            return CloseRTFweb(ref mrtf);
        }


        /// <summary>
        /// Same three-part quarter layout as PrintRTFTds, reading the same twenty quarter status
        /// columns. Only the label and the form names in the heading differ.
        /// </summary>
        public string PrintRTFGST(RTF mrtf)
        {
            String Add = "";
            String buffer = "";


            System.Data.DataTable dt = dsVat.Tables[0];

            int kk = dsVat.Tables.Count;

            mrtf.Alignment("L");
            Add = "DMSGrd.rtf";
            mrtf.Add(ref Add);

            TopMargin = ".25";
            BotMargin = ".5";
            // Writes the same shared margin fields as PrintRTFTds, including the narrower left
            // margin that then persists.
            LeftMargin = ".5";
            mrtf.PageSettings(ref pageorientation, ref LeftMargin,
                ref RightMargin,
                ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            mrtf.NewParaGraph();

            mrtf.Alignment("C");
            fontbold = true;
            mrtf.FontBold(ref fontbold);

            buffer = _cmpname;

            mrtf.TypeText(ref buffer);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            Int16 yr1 = Convert.ToInt16(_yr);
            string assyear = yr1.ToString() + "-" + Convert.ToString(yr1 + 1);


            string flag = "GST";

            string formname = "";
            // Form codes "1" to "3" pick a name, and any other code leaves the brackets empty.
            // Mode "6" has no size branch in Check, so symbols in this layout stay at size 18.
            if (_formno == "1")
            {
                formname = "GSTR-1";
            }

            if (_formno == "2")
            {
                formname = "GSTR-3B";
            }

            if (_formno == "3")
            {
                formname = "GSTR-4";
            }

            buffer = "CompuDms (" + flag + ") (" + formname + ") Assessment Year : " + assyear;

            mrtf.TypeText(ref buffer);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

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

            // Same five year columns of width 1600 after a 2800 label column, ending at 10800.
            rtfFunc.DefineArray(ref colwidth, DArrwid(2800, 1600, 1600, 1600, 1600, 1600));

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                  ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                  ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                  FontRotateOnMergeRow, ref strShowShadow);


            // Year labels are built the same way as in PrintRTFTds, newest first, five in all.
            String q1 = "", q2 = "", q3 = "", q4 = "", q5 = "";
            yr1 = Convert.ToInt16(_yr);
            q5 = yr1.ToString() + "-" + Convert.ToString(yr1 + 1);

            yr1 = Convert.ToInt16(_yr);
            q4 = (yr1 - 1).ToString() + "-" + Convert.ToString(yr1);

            yr1 = Convert.ToInt16(_yr);
            q3 = (yr1 - 2).ToString() + "-" + Convert.ToString(yr1 - 1);
            yr1 = Convert.ToInt16(_yr);
            q2 = (yr1 - 3).ToString() + "-" + Convert.ToString(yr1 - 2);
            yr1 = Convert.ToInt16(_yr);
            q1 = (yr1 - 4).ToString() + "-" + Convert.ToString(yr1 - 3);


            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Category", "\\B", "\\C", q5, "\\B", "\\C", q4, "\\B", "\\C", q3, "\\B", "\\C",
                q2, "\\B", "\\C", q1);
            mrtf.EndTable();

            // The cells of width 400 line up four to each year column above, exactly as in the TDS
            // layout.
            rtfFunc.DefineArray(ref colwidth, DArrwid(2800, 400, 400, 400, 400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400,
                400));

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                  ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                  ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                  FontRotateOnMergeRow, ref strShowShadow);

            // Twenty quarter labels under an empty corner cell, the same header as the TDS layout.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\B", "\\C", "Q1", "\\B", "\\C", "Q2", "\\B", "\\C",
                "Q3", "\\B", "\\C", "Q4", "\\B", "\\C", "Q1", "\\B", "\\C", "Q2", "\\B", "\\C", "Q3", "\\B", "\\C",
                "Q4", "\\B", "\\C", "Q1", "\\B", "\\C", "Q2", "\\B", "\\C", "Q3", "\\B", "\\C", "Q4", "\\B", "\\C",
                "Q1", "\\B", "\\C", "Q2", "\\B", "\\C", "Q3", "\\B", "\\C", "Q4", "\\B", "\\C", "Q1", "\\B", "\\C",
                "Q2", "\\B", "\\C", "Q3", "\\B", "\\C", "Q4");
            mrtf.EndTable();


            int RateRowIndex = 0;
            // Every record is printed here, with no ShowHide filter.
            for (RateRowIndex = 0; RateRowIndex <= dt.Rows.Count - 1; RateRowIndex++)
            {
                {
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    mrtf.Alignment("L");
                    TypeTableText = dt.Rows[RateRowIndex]["DocName"].ToString();
                    mrtf.TypeTableText(ref TypeTableText);
                    mrtf.Alignment("C");


                    // Each status cell is tested on its text before the first '~', using
                    // checkDataAva as the tax grid does.
                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr1Q1Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    // Restores size 9 after each cell, because Check leaves size 10 behind.
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr1Q2Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr1Q3Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr1Q4Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr2Q1Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr2Q2Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr2Q3Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr2Q4Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);


                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr3Q1Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr3Q2Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr3Q3Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr3Q4Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr4Q1Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr4Q2Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr4Q3Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr4Q4Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);


                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr5Q1Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr5Q2Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr5Q3Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAva(dt.Rows[RateRowIndex]["DocYr5Q4Status"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    // The row ends after twenty status cells plus the name cell, and size 9 is set
                    // again for the next row.
                    mrtf.MoveNextRow();
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);
                }
            }
            // Closes the data rows before the document is finished.
            mrtf.EndTable();

            return CloseRTFweb(ref mrtf);
        }

        /// <summary>
        /// Draws a six-year header, a half-year header that splits each year into two cells, and
        /// one row per record with twelve status cells. Every record is printed, with no ShowHide
        /// test.
        /// </summary>
        public string PrintRTFSERVE(RTF mrtf)
        {
            String Add = "";
            String buffer = "";


            System.Data.DataTable dt = dsVat.Tables[0];

            int kk = dsVat.Tables.Count;

            mrtf.Alignment("L");
            Add = "DMSGrd.rtf";
            mrtf.Add(ref Add);

            TopMargin = ".25";
            BotMargin = ".5";
            // Sets the same shared margins as the quarter layouts, including the narrower left
            // margin.
            LeftMargin = ".5";
            mrtf.PageSettings(ref pageorientation, ref LeftMargin,
                ref RightMargin,
                ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            mrtf.NewParaGraph();

            mrtf.Alignment("C");
            fontbold = true;
            mrtf.FontBold(ref fontbold);

            buffer = _cmpname;

            mrtf.TypeText(ref buffer);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            Int16 yr1 = Convert.ToInt16(_yr);
            string assyear = yr1.ToString() + "-" + Convert.ToString(yr1 + 1);


            string flag = "SERVE";

            // The heading here has no form name, unlike the quarter layouts.
            buffer = "CompuDms (" + flag + ") Assessment Year : " + assyear;

            mrtf.TypeText(ref buffer);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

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

            // Same positions as the tax grid: 4000, then steps of 1000, ending at 10000.
            rtfFunc.DefineArray(ref colwidth, DArrwid(4000, 1000, 1000, 1000, 1000, 1000, 1000));


            

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                  ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                  ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                  FontRotateOnMergeRow, ref strShowShadow);


            // Six year labels, newest first. With _yr "50", q6 is "50-51" and q1 is "45-46", the
            // same values as dy6 to dy1 in the tax grid.
            String q1 = "", q2 = "", q3 = "", q4 = "", q5 = "",q6="";
            yr1 = Convert.ToInt16(_yr);
            q6 = yr1.ToString() + "-" + Convert.ToString(yr1 + 1);


            yr1 = Convert.ToInt16(_yr);
            q5 = (yr1-1).ToString() + "-" + Convert.ToString(yr1);

            yr1 = Convert.ToInt16(_yr);
            q4 = (yr1 - 2).ToString() + "-" + Convert.ToString(yr1 - 1);

            yr1 = Convert.ToInt16(_yr);
            q3 = (yr1 - 3).ToString() + "-" + Convert.ToString(yr1 - 2);
            yr1 = Convert.ToInt16(_yr);
            q2 = (yr1 - 4).ToString() + "-" + Convert.ToString(yr1 - 3);
            yr1 = Convert.ToInt16(_yr);
            q1 = (yr1 - 5).ToString() + "-" + Convert.ToString(yr1 - 4);


            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Category", "\\B", "\\C", q6, "\\B", "\\C", 
                q5, "\\B", "\\C", q4, "\\B", "\\C", q3, "\\B", "\\C",
                q2, "\\B", "\\C", q1);
            mrtf.EndTable();

            // Cells of width 500 follow the 4000 label column. Two of them add up to 1000, so each
            // half-year pair sits under one year column. For example, 4000 + 2 × 500 = 5000.
            rtfFunc.DefineArray(ref colwidth, DArrwid(4000, 500, 500, 500, 500, 500, 500,
                500,
                500,
                500,
                500,
                500,
                500));

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                  ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                  ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                  FontRotateOnMergeRow, ref strShowShadow);

            // Half-year header: an empty corner cell followed by six Apr-Sept and Oct-Mar pairs,
            // twelve labels in all.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\B", "\\C", "Apr-Sept", "\\B", "\\C", "Oct-Mar", "\\B", "\\C",
                "Apr-Sept", "\\B", "\\C", "Oct-Mar", "\\B", "\\C", "Apr-Sept", "\\B", "\\C", "Oct-Mar", "\\B", "\\C", "Apr-Sept", "\\B", "\\C",
                "Oct-Mar", "\\B", "\\C", "Apr-Sept", "\\B", "\\C", "Oct-Mar", "\\B", "\\C", "Apr-Sept", "\\B", "\\C", "Oct-Mar");
            mrtf.EndTable();


            int RateRowIndex = 0;
            // Every record is printed, including those whose status cells are all dashes.
            for (RateRowIndex = 0; RateRowIndex <= dt.Rows.Count - 1; RateRowIndex++)
            {
                {
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    mrtf.Alignment("L");
                    TypeTableText = dt.Rows[RateRowIndex]["DocName"].ToString();
                    mrtf.TypeTableText(ref TypeTableText);
                    mrtf.Alignment("C");


                    // These cells use checkDataAvaServe, which tests the text after the first '~'
                    // instead of the text before it. DocYrNStatus1 and DocYrNStatus2 fill the two
                    // halves of year N, in that order.
                    if (checkDataAvaServe(dt.Rows[RateRowIndex]["DocYr1Status1"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    // Restores size 9 after this cell, because Check leaves size 10 behind.
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAvaServe(dt.Rows[RateRowIndex]["DocYr1Status2"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }

                    // The second year's pair starts here, under the second year column and its two
                    // half-year labels.
                    if (checkDataAvaServe(dt.Rows[RateRowIndex]["DocYr2Status1"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAvaServe(dt.Rows[RateRowIndex]["DocYr2Status2"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }

                    if (checkDataAvaServe(dt.Rows[RateRowIndex]["DocYr3Status1"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAvaServe(dt.Rows[RateRowIndex]["DocYr3Status2"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }

                    if (checkDataAvaServe(dt.Rows[RateRowIndex]["DocYr4Status1"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAvaServe(dt.Rows[RateRowIndex]["DocYr4Status2"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }

                    if (checkDataAvaServe(dt.Rows[RateRowIndex]["DocYr5Status1"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAvaServe(dt.Rows[RateRowIndex]["DocYr5Status2"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }

                    if (checkDataAvaServe(dt.Rows[RateRowIndex]["DocYr6Status1"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);

                    if (checkDataAvaServe(dt.Rows[RateRowIndex]["DocYr6Status2"].ToString()))
                    {
                        Check(mrtf, _softflag);
                    }
                    else
                    {
                        TypeTableText = "-";
                        mrtf.TypeTableText(ref TypeTableText);
                    }




                    // The row ends after the name cell and twelve status cells, and size 9 is set
                    // for the next row.
                    mrtf.MoveNextRow();
                    fontsize = "9";
                    mrtf.FontSize(ref fontsize, ref fb);
                }
            }
            // Closes the data rows. CloseRTFweb then turns the builder into the returned string.
            mrtf.EndTable();

            return CloseRTFweb(ref mrtf);
        }




        /// <summary>
        /// Returns true only when the value splits on '~' into at least two parts and the first
        /// part is exactly "1". For example, "1~a" is true, "1" alone is false because it contains
        /// no '~', and "0~1" is false.
        /// </summary>
        private bool checkDataAva(string DocStatus)
        {
            bool dataAva = false;
            // An empty value splits into a single empty part, so it fails the length test and the
            // cell shows a dash.
            string[] stDocStatus = DocStatus.Split('~');
            if (stDocStatus.Length > 1)
            {
                if (stDocStatus[0].ToString() == "1")
                {
                    dataAva = true;
                }
            }
            return dataAva;
        }

        /// <summary>
        /// Uses the same split rule as checkDataAva but tests the second part. For example, "0~1"
        /// and "x~1~y" are true, "1~0" is false, and any value without a '~' is false.
        /// </summary>
        private bool checkDataAvaServe(string DocStatus)
        {
            bool dataAva = false;
            string[] stDocStatus = DocStatus.Split('~');
            if (stDocStatus.Length > 1)
            {
                if (stDocStatus[1].ToString() == "1")
                {
                    dataAva = true;
                }
            }
            return dataAva;
        }

        /// <summary>
        /// Writes one symbol cell: it switches to a symbol font, sets a size from the mode code,
        /// and types the character with code 82 centred. It then restores the text font, left
        /// alignment and size 10. It is static and keeps no state, so callers pass the builder and
        /// the code each time.
        /// </summary>
        public static void Check(RTF mrtf,string softflag)
        {
            string myfont, Align, Text;
            byte fb = 12;
            myfont = "wingdings 2";
            mrtf.FontName(ref myfont);
            // Size trace: the size starts at "18". Code "1" lowers it to 12, codes "2", "3" and
            // "4" lower it to 10, and every other code, such as "5" or "6", keeps 18. FontSize is
            // applied after each test, so the size in force when the character is typed is the
            // last one set.
            String fsize = "18";
            mrtf.FontSize(ref fsize, ref fb);

            if (softflag == "1") //tax
            {
                fsize = "12";
            }
            mrtf.FontSize(ref fsize, ref fb);
            if (softflag == "2") //tds
            {
                fsize = "10";
            }
            mrtf.FontSize(ref fsize, ref fb);
            if (softflag == "3") //bal
            {
                fsize = "10";
            }
            mrtf.FontSize(ref fsize, ref fb);
            if (softflag == "4") //serve
            {
                fsize = "10";
            }
            mrtf.FontSize(ref fsize, ref fb);
            
            // Centres the symbol within its cell, whatever alignment the caller had set.
            Align = "C";
            mrtf.Alignment(Align);
            // The character is built from a numeric code rather than a literal, and how it looks
            // depends on the font selected above.
            Text = Convert.ToString(Convert.ToChar(82));
            mrtf.TypeTableText(ref Text);

            // Callers rely on this reset: after Check, the next text cell gets the text font, left
            // alignment and size 10. The quarter and half-year loops then apply their own size 9
            // on top of this.
            myfont = "Times New Roman";
            mrtf.FontName(ref myfont);
            Align = "L";
            mrtf.Alignment(Align);
            fsize = "10";
            mrtf.FontSize(ref fsize, ref fb);

        }

        /// <summary>
        /// Works like Check but with no mode-based sizing. The symbol is always size 18, left
        /// aligned and built from character code 48, and the same text font, left alignment and
        /// size 10 are restored afterwards.
        /// </summary>
        public static void funcheck(RTF mrtf)
        {
            string myfont, Align, Text;
            byte fb = 12;
            myfont = "wingdings 2";
            mrtf.FontName(ref myfont);
            String fsize = "18";
            mrtf.FontSize(ref fsize, ref fb);

            Align = "L";
            mrtf.Alignment(Align);
            Text = Convert.ToString(Convert.ToChar(48));
            mrtf.TypeTableText(ref Text);

            myfont = "Times New Roman";
            mrtf.FontName(ref myfont);
            Align = "L";
            mrtf.Alignment(Align);
            fsize = "10";
            mrtf.FontSize(ref fsize, ref fb);
        }

        /// <summary>
        /// Converts a list of widths into running positions. The first value is copied as it is,
        /// and each later slot is the previous slot plus that slot's width. For example, (2800,
        /// 1600, 1600) becomes 2800, 4400, 6000. Later slots hold strings, while slot 0 keeps the
        /// caller's original object.
        /// </summary>
        private object[] DArrwid(params object[] paramVal)
        {
            int sum = 0;
            // An empty argument list throws when newArr[0] is written, and a single value comes
            // back unchanged.
            int j = paramVal.Length;
            object[] newArr = new object[j];
            newArr[0] = paramVal[0];
            for (int i = 1; i < j; i++)
            {
                // Both the width and the previous total pass through Convert.ToInt16, so any width
                // or running total above 32767 throws OverflowException. The addition itself is
                // done as int, so it cannot overflow first.
                sum = Convert.ToInt16(paramVal[i]);
                newArr[i] = Convert.ToString(Convert.ToInt16(newArr[i - 1]) + sum);
            }
            return newArr;
        }

        /// <summary>
        /// Final step of every layout. It calls closeRTFWeb with fixed image options (alignment 0,
        /// format 0, no sketch, keep the image file) and returns the resulting string. The options
        /// are locals passed by ref, so anything closeRTFWeb writes back into them is discarded,
        /// and the builder parameter itself is never reassigned.
        /// </summary>
        public string CloseRTFweb(ref RTF ObjRtf)
        {
            Byte ImgAlign = 0, ImgFormat = 0;
            bool WithSketch = false, KeepImageFile = true;
            string printRTF = ObjRtf.closeRTFWeb(ref ImgAlign, ref ImgFormat, ref WithSketch, ref KeepImageFile);
        
            return printRTF;

        }



    }
}
