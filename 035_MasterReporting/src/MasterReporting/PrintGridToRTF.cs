/*
 * Turns a rendered ASP.NET GridView into an RTF document string through an RTF builder. The output
 * has optional centered bold headings, then a bordered table holding the grid's header row and
 * data rows. GetRTFString drives the sequence: page layout, headings, column widths, table
 * definition, rows, then closeRTFWeb, whose result it returns. Cell text is pulled from either the
 * cell's own text or the first non-literal child control, so template columns holding labels,
 * links, check boxes or hidden fields print their shown value. SetColW and SetPrintableColumns
 * only take effect if called before GetRTFString, and their flags are never cleared.
 */
using System;
using System.Web;
using RTFDoc;
using System.Web.UI.WebControls;

namespace MasterReporting
{
    public class PrintGridToRTF
    {
        /// <summary>
        /// Single builder shared by every method; GetRTFString starts it with Add and ends it with
        /// closeRTFWeb.
        /// </summary>
        private RTF obj = new RTF();
        private RTFFunctions RtfFunc = new RTFFunctions();

        /// <summary>
        /// -1 means not set. pageSetting replaces it with 0, so a caller can assign another value
        /// before GetRTFString to choose a different orientation.
        /// </summary>
        public short pageorientation = -1;
        private string LeftMargin = "0.6";
        private string RightMargin = "0.6";
        private string TopMargin = "0.6";
        private string BotMargin = "0.6";
        private bool FirstPage = true;
        private short samefontforwhole = 12;

        private string TickMark = "a";
        /// <summary>
        /// Widths handed to AddTable, filled either by SetColW or by SetColumns with cumulative
        /// values.
        /// </summary>
        private short[] colwidth = new short[] { };

        private short[] LeftLineRemove = new short[] { };
        private short[] RightLineRemove = new short[] { };
        private short[] TopLineDisplay = new short[] { };
        private short[] BotlineDisplay = new short[] { };
        private short[] Mergecol1 = new short[] { };
        private short[] Mergecol2 = new short[] { };
        private short[] bk = new short[] { };
        private string TableAlignment = "C";
        private string ColDataAlignment = "C";
        private bool KeepRowtogether = true;
        private string MergeValue = "";
        private string CellAlignment = "";
        private string strShowShadow = "";

        private string sArial = "Arial";
        private string sWingdings = "Webdings";
        private bool bTrue = true;

        private string tpt6 = "";
        private string Total25 = "0";
        private string Tproa = "Y", Tprob = "Y";

        private bool col136printer;
        private byte shirnk;
        private string filepath;
        private string newfilepath;
        private string FontSizeRTF;
        private byte FontSizeDOS;

        private string FontName, Align;
        private bool FontBold;
        private string TypeText ;

        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;

        private short ColumnHeight;
        private short MergeRowNo;
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;
        private bool inncol;
        private byte TopBotBothBorder;
        private string sBlank = "", sData = "";

        private bool FontRotateOnMergeRow;
        private string c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12;

        private string tpt1;
        private string tpt2;
        private string tpt2a;
        private string tpt3a;
        private string tpt3b;
        private string tpt3c;
        private string tpt3d;
        private string tpt3e;
        private string tpt3f;
        private string tpt4;
        private string tpt5;
        private string tpt7a;
        private string tpt7b;
        private string tpt7c;
        private string tpt7d;
        private string tpt8;
        private string tpt9;
        private string tpt10;
        private string tpt11;
        private string tpt12;
        private string tpt13a;
        private string tpt13b;
        private string tpt13c;
        private string tpt14a;
        private string tpt14b;
        private string tpt15a;
        private string tpt15b;
        private string tpt16a;
        private string tpt16b;
        private string tpt17;
        private string tpt18;
        private string tpt19;
        private string tpt20;
        private string tpt21;
        private string tpt21a;
        private string tpt21b;
        private string tpt22;
        private string tpt23;
        private string tpt24;
        private string tpt26;
        private string tpt27;

        private long Total281;
        private long Total282;
        private long Total283;
        private long Total284;

        private string tpt2821a;
        private string tpt2821b;
        private string tpt2821c;
        private string tpt2822a;
        private string tpt2822b;
        private string tpt2822c;
        private string tpt2823a;
        private string tpt2823b;
        private string tpt2823c;
        private string tpt2824a;
        private string tpt2824b;
        private string tpt2824c;

        private string tsignname;
        private string tfathernm;
        private string tdesignation;
        private string tplace;
        private DateTime tdate;
        private DateTime tfiledate;
        private DateTime tduedate;
        private long tcnt, ttotal;

        private int i;
        
        private bool bFalse;
        private int iZero;
        private byte byZero;
        private bool bBlankPrinting;
        private string path;

        private GridView GrdVw;
        /// <summary>
        /// Set by SetColW and SetPrintableColumns and never reset afterwards.
        /// </summary>
        private bool bWidthSeted; private bool bColSeted;
        /// <summary>
        /// Cell positions in output order, read only while bColSeted is true.
        /// </summary>
        private int[] PrintableColumns;

        public void SetColW(params Object[] Colw)
        {
            // Marks widths as supplied so GetRTFString skips SetColumns; RtfFunc.DefineArray
            // copies the values into colwidth.
            bWidthSeted = true;
            RtfFunc.DefineArray(ref  colwidth, Colw);
        }
        public void SetPrintableColumns(params int[] ColIdx)
        {
            // A later call replaces the list. Its length sets both the default column count and
            // the number of cells written per row.
            bColSeted = true;
            PrintableColumns= ColIdx;
        }
        /// <summary>
        /// Headings that are blank after trimming are skipped, and one empty line always follows
        /// them. The header row is written while the heading style is still active, so it comes out
        /// bold and centered. Alignment("L") and bold off apply only to the data rows that follow.
        /// The header is skipped when PrintHeader is false or the grid has no header row.
        /// </summary>
        public string GetRTFString(GridView Gv, string ReportHeading, string ReportHeading2, string ReportHeading3,bool PrintHeader)
        {
            
            filepath = "GridToRTF";
            obj.Add(ref filepath);

            GrdVw = Gv;

            pageSetting();
            obj.FontName (ref sArial); obj.FontBold(ref bTrue);
            obj.Alignment("C");

            if (!ReportHeading.Trim().Equals("")) TypeLine(ReportHeading);
            if (!ReportHeading2.Trim().Equals("")) TypeLine(ReportHeading2);
            if (!ReportHeading3.Trim().Equals("")) TypeLine(ReportHeading3);
            TypeLine("");
          
            
            // Default widths are computed only when SetColW was not called. This reads GrdVw, so
            // it must follow the assignment above.
            if (!bWidthSeted) SetColumns();
            setBorder(true, true, true, true);

            // The table is defined only after colwidth is final, because AddTable receives that
            // array.
            addTable();
            if (PrintHeader && GrdVw.HeaderRow!=null)PrintGridRow(GrdVw.HeaderRow);

            obj.Alignment("L");
            obj.FontBold(ref bFalse);
            PrintFullGrid();
            obj.EndTable();
             
            string strRtfString = "";
            // byZero and bFalse hold their default values here. The string the builder returns is
            // the method's result.
            strRtfString = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);

            return strRtfString;
        }
        private void PrintFullGrid()
        {
            // GridView.Rows holds only data rows, so header and footer rows are not repeated here.
            // With paging, only the rows currently bound are printed.
            for (int i = 0; i < GrdVw.Rows.Count; i++)
                PrintGridRow(GrdVw.Rows[i]);
        }
        private void SetColumns()
        {
            // Counts cells on the first data row, or on the header row when there is no data. When
            // neither exists, a single column is used, so the division below always has a count of
            // at least one unless PrintableColumns is empty.
            GridViewRow firstRow = GrdVw.Rows.Count > 0 ? GrdVw.Rows[0] : GrdVw.HeaderRow;
            colwidth = new short[firstRow != null ? firstRow.Cells.Count : 1];
            if (bColSeted) Array.Resize(ref colwidth, (short)PrintableColumns.Length);

            // Widths are cumulative: cw is 10100 divided by the count using integer division, and
            // column c gets cw*(c+1). With 3 columns this gives 3366, 6732 and 10098; with 5 it
            // gives 2020, 4040, 6060, 8080 and 10100.
            short cw = Convert.ToInt16(10100 / colwidth.Length);
            for (int c = 0; c < colwidth.Length; c++)
            {
                short w = Convert.ToInt16(cw * (c + 1));
                colwidth[c] = w;
            }
        }
        private void PrintGridRow(GridViewRow Gr)
        {
            // Writes one cell per extracted string, then MoveNextRow closes the table row. The
            // header row uses the same path, so it gets the same column mapping.
            string[] cls = GetRowData(Gr);
            foreach (var item in cls)
            {
                TypeCell(item);
            }
            obj.MoveNextRow();
        }
        private string[] GetRowData(GridViewRow Gro)
        {
            // One slot per cell, or per printable column when SetPrintableColumns was used. In
            // that case slot c reads cell PrintableColumns[c]; for example, {2,0} prints cell 2
            // first and then cell 0.
            string[] cls = new string[Gro.Cells.Count];
            if (bColSeted) Array.Resize(ref cls, PrintableColumns.Length);
            for (int c = 0; c < cls.Length; c++)
            {
                int sc= c;
                if (bColSeted) sc = PrintableColumns[c];
                cls[c] = GetCellText(Gro.Cells[sc]);
            }
            return cls;
        }
        private string GetCellText(TableCell tcl)
        {
            string tx = "";
            // Cells that have child controls come from template or control-based columns, so text
            // is read from a control rather than from the cell's Text.
            if (tcl.Controls.Count > 0)
            {
                int i = 0;
                bool lp = true;
                // Advances i past LiteralControls, which hold markup around the real control. The
                // loop stops at the first other control. If every child is a LiteralControl, it
                // stops at the last index, which keeps i in range.
                while (lp)
                {
                    if (!tcl.Controls[i].GetType().Equals(typeof(System.Web.UI.LiteralControl)))
                    {
                        lp = false;
                    }
                    else
                    {
                        if (i + 1 >= tcl.Controls.Count) lp = false;
                        else i++;
                    }
                }

                // These checks are not exclusive, so the last one that matches decides the text. A
                // CheckBox prints "Yes" or "No", and a HiddenField prints its Value. A control
                // that matches none of these leaves the text empty.
                if (tcl.Controls[i] is System.Web.UI.ITextControl) tx = ((System.Web.UI.ITextControl)tcl.Controls[i]).Text;
                if (tcl.Controls[i] is LinkButton) tx = ((LinkButton)tcl.Controls[i]).Text;
                if (tcl.Controls[i] is HyperLink) tx = ((HyperLink)tcl.Controls[i]).Text;
                if (tcl.Controls[i] is CheckBox) tx = ((CheckBox)tcl.Controls[i]).Checked ? "Yes" : "No";
                if (tcl.Controls[i] is HiddenField) tx = ((HiddenField)tcl.Controls[i]).Value;
            }
            else
            {
                // Without child controls, the cell's own Text is used. This text can hold HTML
                // entities, such as "&nbsp;" for an empty bound value.
                tx = tcl.Text;
            }
            // Only two entities are decoded, in order: &nbsp; first, then &amp;. So "&amp;nbsp;"
            // becomes the literal "&nbsp;" rather than a space, and other entities stay as they
            // are.
            tx = tx.Replace("&nbsp;", " ");
            tx = tx.Replace("&amp;", "&");
            return tx;
        }

        private void pageSetting()
        {
            // The fixed margins, font value and shrink value overwrite the field initializers on
            // every call. Only orientation keeps a value the caller set.
            if (pageorientation == -1) pageorientation = 0;
            LeftMargin = "0.8";
            RightMargin = "0.8";
            TopMargin = "0.5";
            BotMargin = "0.5";
            FirstPage = true;
            samefontforwhole = 17;
            shirnk = 1;
            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

        }
        private void TypeLine(string Vl)
        {
            // The copy is needed because the builder takes the text by ref. An empty string yields
            // a blank line, since the paragraph is ended either way.
            string sTemp = Vl;
            obj.TypeText(ref sTemp);
            obj.NewParaGraph();
        }
        private void TypeCell(string Vl)
        {
            // Copied into a local because the builder takes the cell text by ref.
            string sTemp = Vl;
            obj.TypeTableText(ref sTemp);
        }
        private void setBorder(bool top, bool bot, bool lef, bool rig)
        {
            // Stores the four outer border flags that addTable passes on later.
            TopBorder = top;
            BottomBorder = bot;
            LeftBorder = lef;
            RightBorder = rig;
        }
        private void addTable()
        {
            // Passes the layout fields by ref. At this point, apart from colwidth and the border
            // flags, they still hold their initial values: empty arrays, zero sizes and "C"
            // alignments.
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref Mergecol1, ref Mergecol2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }
    }
}
