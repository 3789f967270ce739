/*
 * Builds an RTF sheet of address labels from a DataTable. SetDataSource picks the table and up to
 * six column names. GenerateDocument then applies the public filter and sort to the table's
 * default view, lays the rows into a two-column table through the RTF object, and returns what
 * closeRTFWeb yields. Each label joins the chosen columns with carriage returns and skips empty
 * values, and one column name may join several columns with "~". Labels run sixteen to a page, and
 * GenerateBlank fills the same layout with placeholder text.
 */
using System;
using System.Web;
using System.Data;
using System.Configuration;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Linq;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

namespace  CalriMex.CommFunctions
{
    public class LabelPrinting
    {
        //************************Set Rtf Variables*************************
        private short pageorientation = 0;	//0 -Potrait		1 - Landscape.
        private bool col136printer = false;
        //End Page Orientation
        private string LeftMargin = "0.6";
        private string RightMargin = "0.6";
        private string TopMargin = "0.6";
        private string BotMargin = "0.6";
        private Boolean FirstPage = true;
        private short samefontforwhole = 12;
        private byte shirnk = 1;	// 1= Yes	0 = No
        private string filepath;
        private string newfilepath;
        //End Page Setting

        //Default Column Data Font Setting

        private string TickMark = "a";

        //End Default Column Data Font Setting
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
        private string FontSizeRTF;
        private Byte FontSizeDOS = 0;
        private string FontName;
        private string Align;
        private bool FontBold = false;
        private string TypeText;
        private bool TopBorder = false;
        private bool BottomBorder = false;
        private bool LeftBorder = false;
        private bool RightBorder = false;
        private short ColumnHeight = 0;
        private short MergeRowNo = 0;
        private short CellLeftMargin = 0;
        private short CellRightMargin = 0;
        private short CellTopMargin = 0;
        private short CellBottomMargin = 0;
        private bool inncol = false;
        private string MergeValue = "";
        private Byte TopBotBothBorder = 0;	//0 =none	1=Both	2=top	3=bottom
        private string CellAlignment = "";
        private bool KeepRowtogether = true;
        private bool FontRotateOnMergeRow = false;
        //End Default Column Data Font Setting
        private string strShowShadow = "";	//it should be "Y"
        //***********************************
        private string sBlank = "";
        private string sData = "";
        /// <summary>
        /// One RTF builder per instance receives the page settings, every table and every cell.
        /// </summary>
        private RTFDoc.RTF obj = new RTFDoc.RTF();
        private RTFFunctions RtfFunc = new RTFFunctions();
        int i = 0;
        private bool bFalse = false;
        private int iZero = 0;
        private byte byZero = 0;
        private string sArial = "Arial";
        private string sWingdings = "Webdings";
        private string sCenter = "C";
        private string sLeft = "L";
        private string sRight = "R";
        private bool bTrue = true;
        private DataTable dtAddress;
        private DataView dvwAdd;
        //For Report
        private string sF1 = "";
        private string sF2 = "";
        private string sF3 = "";
        private string sF4 = "";
        private string sF5 = "";
        private string sF6 = "";
        public string RowFilter = "";
        public string Sort = "";
        /// <summary>
        /// Each getValue call sets this to whether the value it read was non-empty, and getString
        /// reads it to decide on a line break before the next field.
        /// </summary>
        private bool bAddNew = false;

        /// <summary>
        /// Call this before GenerateDocument, which reads dtAddress. An empty field name drops that
        /// field from every label, except F1, which is always read.
        /// </summary>
        public void SetDataSource(DataTable tblData, string Field1, string Field2, string Field3, string Field4, string Field5, string Field6)
        {
            dtAddress = tblData;
            sF1 = Field1;
            sF2 = Field2;
            sF3 = Field3;
            sF4 = Field4;
            sF5 = Field5;
            sF6 = Field6;
        }
        public string GenerateBlank()
        {
            // Column lookup by name falls back to a case-insensitive match, so "f3" to "f6"
            // resolve to columns F3 to F6.
            SetDataSource(GetBlank(26), "F1", "F2", "f3", "f4", "f5", "f6");
            return GenerateDocument();
        }
        /// <summary>
        /// Placeholder table with columns F1 to F6, where each cell holds its row and column index,
        /// such as "2-4". With 26 rows the sheet fills 13 table rows: eight on the first page and
        /// five on the second.
        /// </summary>
        private DataTable GetBlank(int Rows)
        {
            DataTable dt = new DataTable("TblAdd");
            for (int i = 1; i <= 6; i++)
            {
                dt.Columns.Add("F" + i.ToString(), typeof(String));
            }
            for (int i = 0; i < Rows; i++)
            {
                DataRow dr = dt.NewRow();
                for (int j = 0; j < 6; j++)
                {
                    dr[j] = i.ToString() + "-" + j.ToString();
                }
                dt.Rows.Add(dr);
            }
            return dt;

        }
        public string GenerateDocument()
        {
            // DefaultView belongs to the table, so a filter or sort set here stays on it after the
            // call, and an empty string leaves any earlier one in place.
            dvwAdd = dtAddress.DefaultView;
            if (!RowFilter.Equals(""))
            {
                dvwAdd.RowFilter = RowFilter;
            }
            if (!Sort.Equals(""))
            {
                dvwAdd.Sort = Sort;
            }
            PrintDocument();
            return obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
        }
        private void PrintDocument()
        {
            // pageSetting must run before addTable, and colwidth must be filled before addTable
            // reads it.
            string filepath = "Label.rtf"; obj.Add(ref filepath);
            pageSetting(); ColumnHeight = 1960;//1960 for new
            // Two cells per row, with the column widths passed as given and no table borders.
            RtfFunc.DefineArray(ref colwidth, new object[] { 05800, 10100 }); setBorder(false, false, false, false); addTable();
            string sData = "";
            int index = 0;
            // Each pass fills one table row with two labels and advances i an extra step for the
            // right cell. When the view runs out, getString returns "" and the right cell stays
            // blank.
            for (int i = 0; i < dvwAdd.Count; i++)
            {
                sData = "";
                sData = getString(i);
                obj.TypeTableText(ref sData);
                if (dvwAdd.Count > i)
                {
                    i++;
                    sData = getString(i);
                    obj.TypeTableText(ref sData);
                }
                obj.MoveNextRow();
                // index counts labels on the page, so eight rows of two reach 16. At that point
                // the table is closed, a space is typed on each side of a page break, and a new
                // table opens with the same settings.
                index+=2;
                if (index >= 16)
                {
                    sData = " ";
                    index = 0;
                    obj.EndTable();
                    obj.TypeText(ref sData);
                    obj.pagebreak();
                    obj.TypeText(ref sData);
                    addTable();
                }
            }
            // Closes the last table, including one just opened after a page break.
            obj.EndTable();
        }
        /// <summary>
        /// Returns "" for an index past the end of the view. Otherwise it builds F1, then F2 only
        /// when its text differs from F1's, then F3 to F6. A carriage return goes before a field
        /// only when the field read just before it was non-empty. Example: F1 "A", F2 "A", F3 "B",
        /// F4 "", F5 "C" gives "A\rB\rC", since the empty F4 adds no break before F5.
        /// </summary>
        private string getString(int iIndex)
        {
            if (iIndex >= dvwAdd.Count)
            {
                return "";
            }
            string sData = "";
            sData += getValue(iIndex, sF1).ToString();
            // When F2 is set, this comparison reads F1 and then F2, which leaves bAddNew
            // reflecting F2 for the break before F3. When F2 is unset, bAddNew still reflects F1.
            if (!sF2.Equals("") && !getValue(iIndex, sF1).ToString().Equals(getValue(iIndex, sF2).ToString()))
            {
                if (!sF2.Equals("") && bAddNew)
                {
                    sData += Convert.ToString(Convert.ToChar(13));
                }
                if (!sF2.Equals(""))
                {
                    sData += getValue(iIndex, sF2).ToString();
                }
            }
            if (!sF3.Equals("") && bAddNew)
            {
                sData += Convert.ToString(Convert.ToChar(13));
            }
            if (!sF3.Equals(""))
            {
                sData += getValue(iIndex, sF3).ToString();
            }
            if (!sF4.Equals("") && bAddNew)
            {
                sData += Convert.ToString(Convert.ToChar(13));
            }
            if (!sF4.Equals(""))
            {
                sData += getValue(iIndex, sF4).ToString();
            }
            if (!sF5.Equals("") && bAddNew)
            {
                sData += Convert.ToString(Convert.ToChar(13));
            }
            if (!sF5.Equals(""))
            {
                sData += getValue(iIndex, sF5).ToString();
            }
            if (!sF6.Equals("") && bAddNew)
            {
                sData += Convert.ToString(Convert.ToChar(13));
            }
            if (!sF6.Equals(""))
            {
                sData += getValue(iIndex, sF6).ToString();
            }
            return sData;
        }
        /// <summary>
        /// Returns the trimmed value of one column of row Roid in the view. A name such as "A~B"
        /// joins each non-empty column followed by a space, so values "x", "" and "y" give "x y ".
        /// As a side effect it sets bAddNew for getString.
        /// </summary>
        private string getValue(int Roid, string colname)
        {
            bAddNew = false;
            string val = "";
            if (colname.Contains("~"))
            {
                string[] sArrColName = colname.Split(new char[] { '~' });
                for (int i = 0; i < sArrColName.Length; i++)
                {
                    if (dvwAdd[Roid][sArrColName[i]].ToString().Trim() != "")
                    {
                        val = val + dvwAdd[Roid][sArrColName[i]].ToString().Trim() + " ";
                    }
                }
            }
            else
            {
                val = dvwAdd[Roid][colname].ToString().Trim();
            }
            if (val.Trim() != "")
            {
                bAddNew = true;
            }
            return val;

        }

        #region RTF Function
        /// <summary>
        /// Replaces the margin and font defaults from the field initialisers before passing them to
        /// the RTF object.
        /// </summary>
        private void pageSetting()
        {
            //Page Settings''''''''''''''''''''''''''''''''''''''''''Start
            pageorientation = 0; LeftMargin = ".5"; RightMargin = "0.8";
            TopMargin = "0.5"; BotMargin = "0.05"; FirstPage = true; samefontforwhole = 17;
            shirnk = 1;
            //Page Settings''''''''''''''''''''''''''''''''''''''''''End

            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer,
                                        ref samefontforwhole, ref shirnk);
        }
        /// <summary>
        /// Only stores the flags; they reach the RTF object on the next addTable call.
        /// </summary>
        private void setBorder(Boolean top, Boolean bot, Boolean lef, Boolean rig)
        {
            TopBorder = top; BottomBorder = bot; LeftBorder = lef; RightBorder = rig;
        }
        /// <summary>
        /// Passes the current widths, borders, height and cell settings, so every table, including
        /// those after page breaks, is laid out alike. bk is passed for two of the arguments.
        /// </summary>
        private void addTable()
        {
            obj.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref bk, ref bk, ref TopBorder,
                                                ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                                                FontRotateOnMergeRow, ref strShowShadow);
        }

        #endregion

    }
}
