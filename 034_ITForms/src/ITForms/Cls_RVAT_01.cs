/*
 * Builds an RTF version of a VAT registration application form. It draws on the DataSet given to
 * the constructor, on client address, bank and business records fetched through helper classes,
 * and on values read from the session. PrintRTF writes the form top to bottom as many small
 * tables, and each table follows the same steps: redefine the shared layout fields, call AddTable,
 * write a row with PrintInTable or TypeTableText calls, then call EndTable. Check and funcheck
 * write one mark cell each for a matched or unmatched option. point12 and BlankPoint12_A/B/C write
 * the particulars of persons and their other and closed businesses, either inline or as an
 * annexure after a page break, depending on the session "Status". Every table reads the same
 * instance fields, so a table inherits whatever the previous one left unless it sets the value
 * again.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using CalriMex.Function;
using CalriMex;
using RTFDoc;
using System.Data.Sql;
using System.Data.SqlClient;

namespace ITForms
{
    /// <summary>
    /// Each instance reads three session values when it is constructed and keeps all table layout
    /// settings in instance fields that PrintRTF changes as it goes. A second PrintRTF call on the
    /// same instance therefore starts from the alignment, borders, margins and column lists the
    /// first call left behind, not from the initial values.
    /// </summary>
    public class Cls_RVAT_01
    {
        //====================================initialise variable===================================
        string AssYear = System.Web.HttpContext.Current.Session["ITAssYear"].ToString().Substring(0, 4);
        /// <summary>
        /// Field initializers run before the constructor body, so constructing this class without a
        /// session, or with any of these keys absent, throws a NullReferenceException from
        /// ToString. AssYear keeps the first four characters of "ITAssYear", so a shorter value
        /// throws ArgumentOutOfRangeException. Convert.ToInt32 later requires those four characters
        /// to be digits. sCodeNo is the client key passed to every address, bank and business
        /// lookup.
        /// </summary>
        string sCodeNo = System.Web.HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = System.Web.HttpContext.Current.Session["ITUserId"].ToString();


        //----------------------------------------
        RTF mrtf;
        Byte fb;
        /// <summary>
        /// Page setup values passed by ref to PageSettings once, before any table is written.
        /// pageorientation starts at 0 and col136printer at false, since nothing in this class
        /// assigns them, and the margin strings are passed as text exactly as initialised.
        /// </summary>
        short pageorientation;
        Boolean col136printer;
        /// <summary>
        /// Layout lists start as zero-length arrays and are replaced through rtfFunc.DefineArray
        /// before use. The line lists hold 1-based column positions, for example 1 to 4 for a
        /// four-column table, and a list holding only 0 is the form used to clear them. MergeCols1
        /// and MergeCols2 are never redefined in this class, so every table receives them as
        /// zero-length arrays.
        /// </summary>
        short[] colwidth = new short[000];
        short[] LeftLineRemove = new short[000], RightLineRemove = new short[000];
        short[] TopLineDisplay = new short[000];
        string fontsize = "";
        string LeftMargin = ".6", RightMargin = ".6";
        string TopMargin = ".7", BotMargin = ".7";
        short[] ButtomLineDisplay = new short[000];
        /// <summary>
        /// Outer border flags shared by every AddTable call. Each section sets the four flags it
        /// needs; a section that does not set them inherits the previous section's values,
        /// including the all-false state that blankRow leaves.
        /// </summary>
        Boolean TopBorder, BottomBorder, LeftBorder, RightBorder;
        short MergeRowNo;
        Boolean FirstPage = true;
        short samefontforwhole = 16;
        /// <summary>
        /// ColumnHeight and the two vertical cell margins are the values blankRow lowers to 10, 0
        /// and 0 for its spacer row. It restores exactly 150, 10 and 10, so changing these initial
        /// values also means changing the restore in blankRow.
        /// </summary>
        short ColumnHeight = 150;
        /// <summary>
        /// TableAlignment stays "L" until the verification signature grid sets it to "C". From then
        /// on every table is centred, including the annexure tables point12 writes at the end,
        /// unless point12 sets it back to "L".
        /// </summary>
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        short CellLeftMargin, CellRightMargin;
        short CellTopMargin = 10, CellBottomMargin = 10;
        Boolean KeepRowtogether = true;
        string MergeValue = "";
        /// <summary>
        /// TopBotBothBorder is set to 0 after the title table and to 3 before the PAN row. The 3
        /// then stays in force for every later table, including those written by the helper
        /// methods.
        /// </summary>
        byte TopBotBothBorder;
        string CellAlignment = "";
        Boolean FontRotateOnMergeRow;
        Boolean inncol;
        short[] RemoveTopBorder = new short[000];
        string strShowShadow = "";
        short[] MergeCols1 = new short[000];
        short[] MergeCols2 = new short[000];
        /// <summary>
        /// Both flags are passed by ref to FontBold, and a ref argument must be a variable, which
        /// is why they are fields rather than literals.
        /// </summary>
        bool t = true, f = false; //used for bold font
        /// <summary>
        /// TypeText and TypeTableText are reused buffers: each write assigns the text first because
        /// the RTF methods take it by ref.
        /// </summary>
        string TypeText = "";
        string fontname = "";
        string TypeTableText = "";
        byte shirnk;
        string boxtitle = "";

        /// <summary>
        /// Replaced by the constructor argument. The code reads Tables[0] row 0 for the main form
        /// fields, Tables[1] and Tables[2] for the purchase and sales goods grids, and Tables[3]
        /// for security entries. It reads Tables[6] for the persons in item 12 and Tables[7] for
        /// enclosures. The DataSet passed in must therefore have at least eight tables in that
        /// order and must also contain a table named "GridVerification" for the verification
        /// signatories.
        /// </summary>
        DataSet dsform_01 = new DataSet();
        DataTable dt;


        /// <summary>
        /// The constructor only stores the DataSet reference and reads nothing from it. Changes the
        /// caller makes to the DataSet before PrintRTF runs therefore appear in the output.
        /// </summary>
        public Cls_RVAT_01(DataSet ds)
        {
            dsform_01 = ds;


        }


        /// <summary>
        /// Values copied from Tables[0] row 0 at the start of the data section. Date fields become
        /// dd-MMM-yyyy text and code fields keep their raw text for exact comparison with "1", "2"
        /// and so on. Each field keeps "" when its column is empty.
        /// </summary>
        string ToAdd = "";
        string DtComencOfBusi = "";
        string DtLiableToBRegis = "";
        string RegisType = "";
        string DealerType = "";
        string Pt7Others = "";
        string TurnovExpec = "";
        string NatureOfBusi = "";
        string Pt9Others = "";
        string ConstiOfBusi = "";
        string SecBondName1 = "";
        string SecBondTIN1 = "";
        string SecBondName2 = "";
        string SecBondTIN2 = "";
        string RsInFig14 = "";
        string SecMode14 = "";
        string Date16 = "";
        string Place16 = "";
        string Name16 = "";
        string status16 = "";
        string VIWe = "";
        string VMeUs = "";
        string VDate = "";
        string VPlace = "";
        string VStatus = "";
        string Resident_status = "";
        string Name_Authorize = "";


        string FName = "";
        string Age = "";
        string Status = "";
        string Extent_Interest = "";
        string Permanent_Add = "";
        string TeleNo = "";
        string PANno = "";
        string EMail = "";
        string Personal_Identity = "";


        /// <summary>
        /// DefineArray is given a layout list by ref followed by its new values. PrintInTable takes
        /// the RTF and a sequence in which alignment tokens such as "\\L", "\\C" and "\\R", an
        /// optional "\\B", and the cell text follow one another.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();
        CalriMex.Pridedor co = new CalriMex.Pridedor();
        //==============================================================================================     

        //===================================Print function starts======================================

        public void PrintRTF(RTFDoc.RTF mrtf)
        {
            // Writes the whole form into the RTF object supplied by the caller, which keeps it;
            // the method only appends. Sections go in form order because each AddTable, TypeText
            // and NewParaGraph adds to the end of the document, so moving a block moves it on the
            // printed page. Row 0 of Tables[0] must exist: it is read here and again for the
            // dealer name, the PAN and the receipt slip, and none of those reads checks the row
            // count.
            int AddID = 0;
            // An empty addressid leaves AddID at 0, which is then passed to the principal-address
            // lookup.
            if (dsform_01.Tables[0].Rows[0]["addressid"].ToString() != "") AddID = Convert.ToInt32(dsform_01.Tables[0].Rows[0]["addressid"]);

            CalriMex.CommFunctions.dataConnSQL MBdt = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
            mrtf.Alignment("L");

            String file;
            string path = "";

            // The document name is built as a literal and copied into a variable because Add takes
            // it by ref.
            path = "Form Vat 10" + ".rtf";
            file = path;
            mrtf.Add(ref file);

            // PageSettings is called exactly once, after Add and before the first table, with the
            // page fields declared at class level.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            // The title tables keep only a right outer border. TopLineDisplay lists cells 2 to 4
            // of the four-column layout.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;
            // Four columns whose values rise to 10500, the last value used by most tables in this
            // class. The title goes in the first cell and the other three are empty.
            rtfFunc.DefineArray(ref colwidth, 5500, 7300, 9100, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)2, (short)3, (short)4);


            fontname = "Arial"; mrtf.FontName(ref fontname);
            fontsize = "14"; mrtf.FontSize(ref fontsize, ref fb);
            // Every AddTable in this class passes the same twenty-five shared fields, almost all
            // by ref, with inncol and FontRotateOnMergeRow by value. To change one table's look,
            // set the field before its AddTable, and restore it afterwards if later tables rely on
            // the old value. A FontSize call placed before a table sets the size for that table's
            // text.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // One centred bold title cell followed by three left-aligned empty cells; each cell is
            // an alignment token, an optional "\\B" and the text.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Form VAT-01", "\\L", "", "\\L", "", "\\L", "");
            mrtf.EndTable();

            // TopBotBothBorder is 0 and TopLineDisplay holds only 0 for the rule reference and the
            // heading that follow.
            TopBotBothBorder = 0;
            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);
            //=========================================================
            fontsize = "10"; mrtf.FontSize(ref fontsize, ref fb);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The rule reference is written at size 10; the font goes back to 14 before the
            // heading table.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "[See Rule 12(1)]", "\\L", "", "\\L", "", "\\L", "");
            mrtf.EndTable();
            // TopLineDisplay already holds only 0, so the heading table gets the same line
            // settings as the rule reference.
            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);
            //-------------------------------------------------------------------------

            fontsize = "14"; mrtf.FontSize(ref fontsize, ref fb);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Application for Registration", "\\L", "", "\\L", "", "\\L", "");
            // Two rows of empty cells add vertical space below the heading.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "\\L", "", "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "\\L", "", "\\L", "");

            mrtf.EndTable();



            // The copy into fields runs only when Tables[0] has a row. Otherwise every field keeps
            // its "" default and the option groups that compare them print unmarked.
            if (dsform_01.Tables[0].Rows.Count > 0)
            {

                ToAdd = dsform_01.Tables[0].Rows[0]["ToAdd"].ToString();

                // An empty date stays "". Any other value goes through Convert.ToDateTime, so a
                // string that is not a date throws FormatException. The result is a two-digit day,
                // the current culture's abbreviated month name and a four-digit year.
                if (dsform_01.Tables[0].Rows[0]["DtComencOfBusi"].ToString() != "")
                    DtComencOfBusi = Convert.ToDateTime(dsform_01.Tables[0].Rows[0]["DtComencOfBusi"]).ToString("dd-MMM-yyyy");
                else
                    DtComencOfBusi = "";
                if (dsform_01.Tables[0].Rows[0]["DtLiableToBRegis"].ToString() != "")
                    DtLiableToBRegis = Convert.ToDateTime(dsform_01.Tables[0].Rows[0]["DtLiableToBRegis"]).ToString("dd-MMM-yyyy");
                else
                    DtLiableToBRegis = "";
                // RegisType, DealerType and TurnovExpec are later compared with exact strings such
                // as "1" and "2". A value that matches no option leaves every option in its group
                // unmarked.
                RegisType = dsform_01.Tables[0].Rows[0]["RegisType"].ToString();
                DealerType = dsform_01.Tables[0].Rows[0]["DealerType"].ToString();
                Pt7Others = dsform_01.Tables[0].Rows[0]["Pt7Others"].ToString();
                TurnovExpec = dsform_01.Tables[0].Rows[0]["TurnovExpec"].ToString();
                Pt9Others = dsform_01.Tables[0].Rows[0]["Pt9Others"].ToString();

                // ConstiOfBusi selects one of eleven options by the text "1" to "11". The
                // comparison is exact, so a value with leading zeros or spaces matches nothing.
                ConstiOfBusi = dsform_01.Tables[0].Rows[0]["ConstiOfBusi"].ToString();
                SecBondName1 = dsform_01.Tables[0].Rows[0]["SecBondName1"].ToString();
                SecBondTIN1 = dsform_01.Tables[0].Rows[0]["SecBondTIN1"].ToString();
                SecBondName2 = dsform_01.Tables[0].Rows[0]["SecBondName2"].ToString();
                SecBondTIN2 = dsform_01.Tables[0].Rows[0]["SecBondTIN2"].ToString();
                // RsInFig14 keeps the raw text so it can be printed as entered and also converted
                // to words later. SecMode14 is read again from the row when the security mode
                // section is built.
                RsInFig14 = dsform_01.Tables[0].Rows[0]["RsInFig14"].ToString();
                SecMode14 = dsform_01.Tables[0].Rows[0]["SecMode14"].ToString();


                if (dsform_01.Tables[0].Rows[0]["Date16"].ToString() != "")
                    Date16 = Convert.ToDateTime(dsform_01.Tables[0].Rows[0]["Date16"]).ToString("dd-MMM-yyyy");
                else
                    Date16 = "";
                Place16 = dsform_01.Tables[0].Rows[0]["Place16"].ToString();
                Name16 = dsform_01.Tables[0].Rows[0]["Name16"].ToString();
                status16 = dsform_01.Tables[0].Rows[0]["status16"].ToString();
                // VIWe and VMeUs hold codes here and are replaced by words in the verification
                // section, so their meaning changes partway through PrintRTF.
                VIWe = dsform_01.Tables[0].Rows[0]["VIWe"].ToString();
                VMeUs = dsform_01.Tables[0].Rows[0]["VMeUs"].ToString();

                if (dsform_01.Tables[0].Rows[0]["VDate"].ToString() != "")
                    VDate = Convert.ToDateTime(dsform_01.Tables[0].Rows[0]["VDate"]).ToString("dd-MMM-yyyy");
                else
                    VDate = "";
                VPlace = dsform_01.Tables[0].Rows[0]["VPlace"].ToString();
                VStatus = dsform_01.Tables[0].Rows[0]["VStatus"].ToString();

                // Convert.ToByte normalises the stored value, so a numeric 1 and the text "01"
                // both become "1". A value above 255 or a non-numeric string throws here. An empty
                // value leaves Resident_status as "", and then neither Yes nor No is marked.
                if (dsform_01.Tables[0].Rows[0]["Resident_status"].ToString() != "")
                    Resident_status = Convert.ToByte(dsform_01.Tables[0].Rows[0]["Resident_status"]).ToString();
            }

            //===================
            fontsize = "10"; mrtf.FontSize(ref fontsize, ref fb);
            // The "To" line uses four columns with every side line removed and top lines on cells
            // 3 and 4 only.
            rtfFunc.DefineArray(ref colwidth, 500, 5500, 7300, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)3, (short)4);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2, (short)3, (short)4);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2, (short)3, (short)4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "To", "\\L", "", "\\L", "", "\\L", "");

            mrtf.EndTable();

            // Three columns: the addressee in the first, an empty middle cell, and the "For
            // Official use" heading in the third, with the left lines of cells 1 and 3 and the
            // right line of cell 2 removed.
            rtfFunc.DefineArray(ref colwidth, 5500, 7300, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)2, (short)3);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)3);
            rtfFunc.DefineArray(ref RightLineRemove, (short)2);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", ToAdd, "\\L", "", "\\L", "\\B", "For Official use");

            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The removal lists get the same values they already hold, so the official-use rows
            // share the previous table's side lines.
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)3);
            rtfFunc.DefineArray(ref RightLineRemove, (short)2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Receipt No.", "\\L", "");
            // The printed date is the server's current date in the current culture's short format,
            // not a value from the DataSet, so printing on another day changes it.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Date:", "\\L", "\\B", DateTime.Now.ToShortDateString());
            // The R.C. No. (TIN) cell is written bold and empty.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "R.C.No. (TIN)", "\\L", "\\B", "");
            mrtf.EndTable();
            //more-----------------------------------
            rtfFunc.DefineArray(ref colwidth, 5500, 7300, 10500);

            rtfFunc.DefineArray(ref TopLineDisplay, (short)2, (short)3);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2, (short)3);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2, (short)3);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "", "\\L", "");

            mrtf.EndTable();




            // Item 1 uses a narrow number column, a label column and a wide value column, with a
            // top line on the value cell.
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)3);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // DealerName is read straight from Tables[0] row 0 rather than through a field, as it
            // is again on the receipt slip.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of Dealer", "\\L", "\\B", dsform_01.Tables[0].Rows[0]["DealerName"].ToString());





            mrtf.EndTable();



            // Six columns, one for each cell the next row writes: a blank, the question, "Yes",
            // its mark, "No" and its mark. Check and funcheck each write exactly one cell, so
            // every option followed by one of them fills two columns.
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 5500, 6500, 7300, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)3, (short)4, (short)5, (short)6);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2, (short)3, (short)4, (short)5, (short)6);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2, (short)3, (short)4, (short)5, (short)6);


            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);



            // Cells are filled by TypeTableText in call order, so this empty text keeps the
            // question out of the number column.
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);

            TypeTableText = "Whether Non Resident Dealer";
            mrtf.TypeTableText(ref TypeTableText);

            TypeTableText = "Yes";
            // Right alignment applies to the "Yes" label. It is set back to left before the mark,
            // and Check and funcheck also end by setting left alignment.
            mrtf.Alignment("R");
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("L");
            // Resident_status "0" marks Yes and "1" marks No. Any other value, including "",
            // leaves both unmarked, because each option calls Check on its own code and funcheck
            // otherwise.
            if (Resident_status == "0")
                Check(mrtf);
            else
                funcheck(mrtf);

            TypeTableText = "No";
            mrtf.TypeTableText(ref TypeTableText);

            if (Resident_status == "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            // Tables filled through TypeTableText end with MoveNextRow before EndTable throughout
            // this class, while tables filled through PrintInTable go straight to EndTable.
            mrtf.MoveNextRow(); mrtf.EndTable();
            // Headings that are not table rows are written as plain paragraphs with TypeText and
            // NewParaGraph; the leading space is part of the text.
            TypeText = " 2.  Address of Principal Place of Business";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();


            // The address rows keep only the right outer border. Side lines inside the first two
            // columns are removed and the value column gets a top line.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);

            rtfFunc.DefineArray(ref LeftLineRemove,(short)1,(short)2);
            rtfFunc.DefineArray(ref RightLineRemove,(short)1,(short)2);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)3);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);



            // Address parts default to "" so a missing address prints the labels with empty
            // values.
            string AddParli = "";
            string AddParTown = "";
            string AddParDist = "";
            string AddParpin = "";
            string AddParTele = "";
            string AddParEmail = "";
            string AddParFax = "";

            // The principal address is looked up with the client code, the address id from row 0
            // and a type argument of 0; the id is 0 when that column was empty. A null row leaves
            // all the parts empty and printing goes on.
            DataRow row = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, AddID, 0);
            if (row != null)
            {
                // The five parts are joined with single spaces, so empty parts leave extra spaces.
                // For example, flatno "A", hno "", Bunm "C", street "D" and area "E" give "A  C D
                // E".
                AddParli = row["flatno"].ToString() + " " + row["hno"].ToString() + " " + row["Bunm"].ToString() + " " + row["street"].ToString() + " " + row["area"].ToString();
                AddParTown = row["city"].ToString();
                // The District(State) row here is filled from the state column only, while
                // Addi_Place joins district and state for additional places.
                AddParDist = row["state"].ToString();
                AddParpin = row["pin"].ToString();
                AddParTele = row["phone1"].ToString();
                AddParEmail = row["mailid1"].ToString();
                AddParFax = row["fax"].ToString();
            }


            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/Name/ Area", "\\L", "\\B", AddParli);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "\\B", AddParTown);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District(State)", "\\L", "\\B", AddParDist);

            mrtf.EndTable();


            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;

            // Five columns: number, label, value, second label and second value, so each row
            // prints two label and value pairs.
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 6300, 7300, 10500);
            rtfFunc.DefineArray(ref LeftLineRemove,(short)1,(short)2);
            rtfFunc.DefineArray(ref RightLineRemove,(short)1,(short)2);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)3, (short)4, (short)5);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "\\B", AddParpin, "\\L", "Email Id", "\\L", "\\B", AddParEmail);
            // Only the telephone text is trimmed; pin, email and fax print as stored.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "\\B", AddParTele.Trim(), "\\L", "FAX No.", "\\L", "\\B", AddParFax);
            mrtf.EndTable();


            // All borders are off and every side line of the five columns is removed, so this
            // empty row only adds space before item 3.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 500, 4500, 6300, 7300, 10500);
            rtfFunc.DefineArray(ref LeftLineRemove,(short)1,(short)2,(short)3,(short)4,(short)5);
            rtfFunc.DefineArray(ref RightLineRemove,(short)1,(short)2,(short)3,(short)4,(short)5);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)3, (short)4, (short)5);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "");
            mrtf.EndTable();




            // From the PAN row onward TopBotBothBorder is 3. Nothing later in this class changes
            // it, so every following table, including those in the helper methods, gets this
            // value.
            TopBotBothBorder = 3;

            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);


            rtfFunc.DefineArray(ref TopLineDisplay, (short)3);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2);
            // For the PAN row the right lines of cells 1 and 3 are removed, unlike the address
            // rows, which removed cells 1 and 2.
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)3);


            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // PAN is read from Tables[0] row 0 directly.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Permanent Account Number (PAN)", "\\L", "\\B", dsform_01.Tables[0].Rows[0]["PanNo"].ToString());

            mrtf.EndTable();




            // Four columns: number, label, a format hint and the value, with a top line only on
            // the value cell. The value is the dd-MMM-yyyy text prepared earlier, and an empty
            // date prints an empty cell beside the hint.
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 6500, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)4);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2, (short)3);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Date of commencement of business", "\\C", "DD / MM / YYYY", "\\C", "\\B", DtComencOfBusi);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "\\L", "Date from which liable to be registered,", "\\C", "DD / MM / YYYY", "\\C", "\\B", DtLiableToBRegis);

            mrtf.EndTable();

            mrtf.NewParaGraph();



            // From item 6 onward the option tables have all four outer borders and no removed side
            // lines. The lists are cleared by giving them a single 0, which is below every 1-based
            // column position used in this class.
            rtfFunc.DefineArray(ref LeftLineRemove, (short)0);
            rtfFunc.DefineArray(ref RightLineRemove, (short)0);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;


            // Six columns matching the six writes that follow: number, label, Obligatory, its
            // mark, Voluntary and its mark.
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 6600, 7100, 9300, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            //=============================================================
            TypeTableText = "6";
            mrtf.TypeTableText(ref TypeTableText);


            TypeTableText = "Type of Registration:";
            mrtf.TypeTableText(ref TypeTableText);


            TypeTableText = "Obligatory";
            mrtf.TypeTableText(ref TypeTableText);
            // RegisType "1" marks Obligatory and "2" marks Voluntary; any other value marks
            // neither.
            if (RegisType == "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            // The right alignment set before "Voluntary" lasts only until the mark, because Check
            // and funcheck end by setting left alignment.
            mrtf.Alignment("R");
            TypeTableText = "Voluntary";
            mrtf.TypeTableText(ref TypeTableText);
            if (RegisType == "2")
                Check(mrtf);
            else
                funcheck(mrtf);
            mrtf.MoveNextRow();
            mrtf.EndTable();


            mrtf.Alignment("L");

            // Ten columns: number, label and four option-and-mark pairs, matching the ten writes
            // below.
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 5300, 5800, 6600, 7100, 8000, 8400, 9300, 10500);



            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TypeTableText = "7.";
            mrtf.TypeTableText(ref TypeTableText);

            TypeTableText = "Type of Dealer:";
            mrtf.TypeTableText(ref TypeTableText);

            TypeTableText = "VAT";
            mrtf.TypeTableText(ref TypeTableText);
            // DealerType codes "1" to "4" mark VAT, u/s 3(2), u/s 5 (1) and Others, in that order;
            // any other value marks none of them.
            if (DealerType == "1")
                Check(mrtf);
            else
                funcheck(mrtf);

            TypeTableText = "u/s 3(2)";
            mrtf.TypeTableText(ref TypeTableText);
            if (DealerType == "2")
                Check(mrtf);
            else
                funcheck(mrtf);

            TypeTableText = "u/s 5 (1)";
            mrtf.TypeTableText(ref TypeTableText);
            if (DealerType == "3")
                Check(mrtf);
            else
                funcheck(mrtf);

            TypeTableText = "Others";
            mrtf.TypeTableText(ref TypeTableText);
            // Here alignment turns right after the "Others" label and before its mark, so unlike
            // the other options it applies to the mark. Check or funcheck then resets it to left.
            mrtf.Alignment("R");

            if (DealerType == "4")
                Check(mrtf);
            else
                funcheck(mrtf);

            mrtf.MoveNextRow();
            mrtf.EndTable();


            // Four columns: number, label, option text and mark. The three turnover options take
            // one row each, and each later row starts with two empty cells so its option lines up
            // under the first.
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 9300, 10500);
            mrtf.Alignment("L");

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TypeTableText = "8.";
            mrtf.TypeTableText(ref TypeTableText);

            TypeTableText = "Expected Turnover in the current financial year";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Less than Rs. 5 lacs";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("R");

            // TurnovExpec "1", "2" or "3" marks one of the three rows; any other value leaves all
            // three unmarked.
            if (TurnovExpec == "1")
                Check(mrtf);
            else
                funcheck(mrtf);
            mrtf.MoveNextRow();

            // Each continuation row begins with empty number and label cells, keeping the option
            // text in the third column.
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("L");
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Rs 5 lac and above but not exceeding Rs 50 lacs";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("R");
            if (TurnovExpec == "2")
                Check(mrtf);
            else
                funcheck(mrtf);
            mrtf.MoveNextRow();
            mrtf.Alignment("L");
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Above Rs 50 lacs";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("R");
            if (TurnovExpec == "3")
                Check(mrtf);
            else
                funcheck(mrtf);
            mrtf.MoveNextRow();

            mrtf.EndTable();


            //==============

            TypeText = " 9. Nature of Business";
            // The item 9 heading is a paragraph outside any table, followed by the two option
            // tables.
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            // Eleven columns: a blank, then five option-and-mark pairs for the first row of
            // business types.
            rtfFunc.DefineArray(ref colwidth, 500, 2000, 2500, 4000, 4500, 5700, 6200, 7500, 8000, 10000, 10500);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            string NatOfBus = "";




            if (dsform_01.Tables[0].Rows.Count > 0)
            {
                // NatureOfBusi holds several codes separated by '~'. Each loop stops before the
                // last element of the split. For "1~4~" the split gives "1", "4" and "", so codes
                // 1 and 4 are tested and Manufacturer and Wholesaler are marked. A code written
                // after the last '~' is not tested.
                NatOfBus = dsform_01.Tables[0].Rows[0]["NatureOfBusi"].ToString();
                string[] NatureType = NatOfBus.Split('~');
                int NatType = 0;


                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Manufacturer";
                mrtf.TypeTableText(ref TypeTableText);

                // NatType records whether any element matched, so funcheck runs only when the code
                // is absent. A code that appears twice, as in "1~1~", calls Check twice for the
                // same option.
                for (int m = 0; m < NatureType.Length - 1; m++)
                {
                    if (NatureType[m].ToString() == "1")
                    {
                        Check(mrtf);
                        NatType = 1;
                    }
                }
                if (NatType == 0)
                    funcheck(mrtf);
                TypeTableText = "Retailer";
                mrtf.TypeTableText(ref TypeTableText);
                NatType = 0;
                for (int m = 0; m < NatureType.Length - 1; m++)
                {
                    if (NatureType[m].ToString() == "2")
                    {
                        Check(mrtf);
                        NatType = 1;
                    }
                }
                if (NatType == 0)
                    funcheck(mrtf);
                TypeTableText = "Leasing";
                mrtf.TypeTableText(ref TypeTableText);
                NatType = 0;
                for (int m = 0; m < NatureType.Length - 1; m++)
                {
                    if (NatureType[m].ToString() == "3")
                    {
                        Check(mrtf);
                        NatType = 1;
                    }
                }
                if (NatType == 0)
                    funcheck(mrtf);

                TypeTableText = "Wholesaler";
                mrtf.TypeTableText(ref TypeTableText);
                NatType = 0;
                for (int m = 0; m < NatureType.Length - 1; m++)
                {
                    if (NatureType[m].ToString() == "4")
                    {
                        Check(mrtf);
                        NatType = 1;
                    }
                }
                if (NatType == 0)
                    funcheck(mrtf);

                TypeTableText = "Works Contractor";
                mrtf.TypeTableText(ref TypeTableText);
                // Alignment turns right before the last option's mark and is reset to left after
                // the table.
                mrtf.Alignment("R");
                NatType = 0;
                for (int m = 0; m < NatureType.Length - 1; m++)
                {
                    if (NatureType[m].ToString() == "5")
                    {
                        Check(mrtf);
                        NatType = 1;
                    }
                }
                if (NatType == 0)
                    funcheck(mrtf);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                mrtf.Alignment("L");

                //-----------
                rtfFunc.DefineArray(ref colwidth, 500, 2000, 2500, 5700, 6200, 10500);
                // The second row of business types has six columns: a blank, Exporter and its
                // mark, Others and its mark, and a blank closing cell.
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Exporter";
                mrtf.TypeTableText(ref TypeTableText);
                NatType = 0;
                for (int m = 0; m < NatureType.Length - 1; m++)
                {
                    if (NatureType[m].ToString() == "6")
                    {
                        Check(mrtf);
                        NatType = 1;
                    }
                }
                if (NatType == 0)
                    funcheck(mrtf);
                TypeTableText = "Others, please specify";
                mrtf.TypeTableText(ref TypeTableText);
                NatType = 0;
                for (int m = 0; m < NatureType.Length - 1; m++)
                {
                    if (NatureType[m].ToString() == "7")
                    {
                        Check(mrtf);
                        NatType = 1;
                    }
                }
                if (NatType == 0)
                    funcheck(mrtf);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);

                mrtf.MoveNextRow();

                mrtf.EndTable();


            }
            else
            {


                // Without a row in Tables[0], every business type is written with funcheck, in the
                // same cell order as the data branch.
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Manufacturer";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);

                TypeTableText = "Retailer";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);

                TypeTableText = "Leasing";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);

                TypeTableText = "Wholesaler";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);


                TypeTableText = "Works Contractor";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);


                mrtf.MoveNextRow();
                mrtf.EndTable();




                //-----------
                rtfFunc.DefineArray(ref colwidth, 500, 2000, 2500, 6000, 6500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Exporter";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);


                TypeTableText = "Others, please specify";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);

                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();

                mrtf.EndTable();

            }



            mrtf.NewParaGraph();


            // Item 10 header: the number, a wide cell over the purchase side and one over the
            // sales side. The second row labels the two sides.
            rtfFunc.DefineArray(ref colwidth, 500, 5500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "10", "\\L", "Commodities dealt with", "\\C", "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\C", "Intend to Purchase", "\\C", "Intend to Sales");


            mrtf.EndTable();





            string grdGoods1 = "";
            string Intd_Purch_Goods_Code = "";
            string grdGoods2 = "";
            string Intd_Sales_Goods_Code = "";
            string grdSrNo1 = "";
            string grdSrNo2 = "";


            // Six columns: serial, goods and code for purchases, then the same three for sales, so
            // each printed row pairs purchase row i with sales row i.
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 5500, 6200, 9500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "SrNo", "\\L", "Goods", "\\C", "Code No", "SrNo", "\\L", "Goods", "\\C", "Code No");

            // The loop runs over whichever goods table has more rows, and over Tables[2] on a tie.
            // With 3 purchase rows and 5 sales rows, Count is 2 and five rows print, the last two
            // with empty purchase cells.
            int Count = 0;
            if (dsform_01.Tables[1].Rows.Count > dsform_01.Tables[2].Rows.Count)
                Count = 1;
            else
                Count = 2;
            // When the longer table is empty, so both are, four rows of six empty cells are
            // printed instead.
            if (dsform_01.Tables[Count].Rows.Count > 0)
            {

                for (int i = 0; i < dsform_01.Tables[Count].Rows.Count; i++)
                {
                    // All six values are reset on each pass, so once the shorter table runs out
                    // its three cells print empty instead of repeating its last row.
                    grdGoods1 = "";
                    Intd_Purch_Goods_Code = "";
                    grdGoods2 = "";
                    Intd_Sales_Goods_Code = "";
                    grdSrNo1 = "";
                    grdSrNo2 = "";
                    if (dsform_01.Tables[1].Rows.Count > i)
                    {
                        // Data2 supplies the goods text, Data3 the code and gridsno the serial
                        // shown; each is copied only when it is not empty.
                        if (dsform_01.Tables[1].Rows[i]["Data2"].ToString() != "")
                            grdGoods1 = dsform_01.Tables[1].Rows[i]["Data2"].ToString();
                        if (dsform_01.Tables[1].Rows[i]["Data3"].ToString() != "")
                            Intd_Purch_Goods_Code = dsform_01.Tables[1].Rows[i]["Data3"].ToString();
                        if (dsform_01.Tables[1].Rows[i]["gridsno"].ToString() != "")
                            grdSrNo1 = dsform_01.Tables[1].Rows[i]["gridsno"].ToString();
                    }
                    if (dsform_01.Tables[2].Rows.Count > i)
                    {
                        if (dsform_01.Tables[2].Rows[i]["Data2"].ToString() != "")
                            grdGoods2 = dsform_01.Tables[2].Rows[i]["Data2"].ToString();
                        if (dsform_01.Tables[2].Rows[i]["Data3"].ToString() != "")
                            Intd_Sales_Goods_Code = dsform_01.Tables[2].Rows[i]["Data3"].ToString();
                        if (dsform_01.Tables[2].Rows[i]["gridsno"].ToString() != "")
                            grdSrNo2 = dsform_01.Tables[2].Rows[i]["gridsno"].ToString();

                    }


                    // Every cell of the goods row is bold, and the serials come from gridsno, not
                    // from the loop counter.
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", grdSrNo1, "\\L", "\\B", grdGoods1, "\\C", "\\B", Intd_Purch_Goods_Code, "\\C", "\\B", grdSrNo2, "\\L", "\\B", grdGoods2, "\\C", "\\B", Intd_Sales_Goods_Code);

                }

            }
            else
            {
                for (int i = 0; i < 4; i++)
                    rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "");
            }


            mrtf.EndTable();


            TypeText = " 11. Constitution of Business";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();


            // Nine columns: a blank and four option-and-mark pairs. The same table continues with
            // a second row of four options.
            rtfFunc.DefineArray(ref colwidth, 500, 2600, 3000, 4200, 4600, 6700, 7100, 9500, 10500);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);



            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Proprietorship";
            mrtf.TypeTableText(ref TypeTableText);
            // ConstiOfBusi "1" to "4" mark the first row, "5" to "8" the second, and "9" to "11"
            // the separate last table.
            if (ConstiOfBusi == "1")
                Check(mrtf);
            else
                funcheck(mrtf);

            TypeTableText = "Partnership";
            mrtf.TypeTableText(ref TypeTableText);
            if (ConstiOfBusi == "2")
                Check(mrtf);
            else
                funcheck(mrtf);


            TypeTableText = "Private Ltd. Company";
            mrtf.TypeTableText(ref TypeTableText);
            if (ConstiOfBusi == "3")
                Check(mrtf);
            else
                funcheck(mrtf);


            TypeTableText = "Public Ltd. Company";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("R");
            if (ConstiOfBusi == "4")
                Check(mrtf);
            else
                funcheck(mrtf);
            // MoveNextRow ends the first row, and the same table goes on with the second row of
            // options, again starting with a blank cell.
            mrtf.MoveNextRow(); ;

            mrtf.Alignment("L");

            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);

            TypeTableText = "Public Sector Undertaking";
            mrtf.TypeTableText(ref TypeTableText);
            if (ConstiOfBusi == "5")
                Check(mrtf);
            else
                funcheck(mrtf);


            TypeTableText = "HUF";
            mrtf.TypeTableText(ref TypeTableText);
            if (ConstiOfBusi == "6")
                Check(mrtf);
            else
                funcheck(mrtf);


            TypeTableText = "Co-operative Society";
            mrtf.TypeTableText(ref TypeTableText);
            if (ConstiOfBusi == "7")
                Check(mrtf);
            else
                funcheck(mrtf);


            TypeTableText = "Club";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("R");
            if (ConstiOfBusi == "8")
                Check(mrtf);
            else
                funcheck(mrtf);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.Alignment("L");
            // Seven columns for the last row: a blank and three option-and-mark pairs.
            rtfFunc.DefineArray(ref colwidth, 500, 2600, 3000, 6700, 7100, 9500, 10500);


            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Trust";
            mrtf.TypeTableText(ref TypeTableText);
            if (ConstiOfBusi == "9")
                Check(mrtf);
            else
                funcheck(mrtf);

            TypeTableText = "Central / State Government Department";
            mrtf.TypeTableText(ref TypeTableText);
            if (ConstiOfBusi == "10")
                Check(mrtf);
            else
                funcheck(mrtf);


            TypeTableText = "Others,please specify";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("R");
            if (ConstiOfBusi == "11")
                Check(mrtf);
            else
                funcheck(mrtf);
            mrtf.MoveNextRow();

            mrtf.EndTable();

            //------------------------------
            mrtf.Alignment("L");

            mrtf.NewParaGraph();

            // Before item 12, the side lines of columns 1 to 4 are removed and all borders are
            // turned off. point12 and BlankPoint12_A then set full borders for their own tables.
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2, (short)3, (short)4);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2, (short)3, (short)4);
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;

            // The client's status is cached in the session. If the reader returns no row, whatever
            // Status an earlier request left in the session decides the layout. The reader is
            // closed once it has been read.
            IDataReader drReader = co.GetClientDetail("Name", sCodeNo, 0, true);
            if (drReader.Read())
                System.Web.HttpContext.Current.Session["Status"] = drReader["statu"].ToString();
            drReader.Close();
            // A status of "01" prints the persons' particulars inline as item 12. Any other
            // status, or none, prints empty item 12 sections here and the filled particulars as an
            // annexure after the receipt slip.
            if (System.Web.HttpContext.Current.Session["Status"] != null && System.Web.HttpContext.Current.Session["Status"].ToString() == "01")
                point12(mrtf);
            else
            {
                BlankPoint12_A(mrtf);
                BlankPoint12_B(mrtf, "", "", "", "", "", "");
                BlankPoint12_C(mrtf, "", "", "", "", "", "", "", "");
            }
            //================================================================================    
            blankRow(mrtf);




            mrtf.NewParaGraph();

            // Item 13 heading in two columns, with the side lines of both columns removed.
            // RightLineRemove keeps these values into the first surety row.
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "13", "\\L", "\\B", "Details of surety bond");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Name of business and R.C.Nos. of sureties:");

            mrtf.EndTable();
            //----------------------
            rtfFunc.DefineArray(ref colwidth, 800, 5000, 5700, 10500);
            // Four columns: a caption, the name, "TIN" and the number, with top lines on the two
            // value cells. Only LeftLineRemove is redefined, so RightLineRemove keeps the values
            // set for the item 13 heading.
            rtfFunc.DefineArray(ref TopLineDisplay, (short)2, (short)4);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "I Name", "\\L", "\\B", SecBondName1, "\\L", "TIN", "\\L", "\\B", SecBondTIN1);


            mrtf.EndTable();

            blankRow(mrtf);

            // blankRow replaced colwidth, TopLineDisplay, LeftLineRemove and RightLineRemove with
            // one-column lists. The second surety row redefines the first three; RightLineRemove
            // stays as blankRow left it.
            rtfFunc.DefineArray(ref colwidth, 800, 5000, 5700, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)2, (short)4);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "I Name", "\\L", "\\B", SecBondName2, "\\L", "TIN", "\\L", "\\B", SecBondTIN2);
            mrtf.EndTable();

            mrtf.NewParaGraph();



            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);

            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2);


            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "14", "\\L", "\\B", "Details of security furnished");

            mrtf.EndTable();

            // Five columns: a blank and two label and value pairs, with top lines on the two value
            // cells.
            rtfFunc.DefineArray(ref colwidth, 500, 1800, 4200, 6000, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)3, (short)5);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1);

            decimal Amount;
            string RInWord = "";

            // Words are produced only when figures were entered. Convert.ToDecimal throws
            // FormatException when RsInFig14 is not a number, and an empty RsInFig14 leaves both
            // the figures and the words cells empty.
            if (RsInFig14 != "")
            {
                Amount = Convert.ToDecimal(RsInFig14);
                // RupeeInWords receives the decimal amount, and its result fills the "In Words
                // Rupees" cell.
                RInWord = new CalriMex.CommFunctions.frontEndFunctions().RupeeInWords(Amount);

            }

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // One row holds the figures exactly as stored and the amount in words, each bold after
            // its caption.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "In figures Rs", "\\L", "\\B", RsInFig14, "\\L", "In Words Rupees", "\\L", "\\B", RInWord);

            mrtf.EndTable();

            blankRow(mrtf);


            // Six columns: a blank, the caption and two option-and-mark pairs for NSC and Cash,
            // with every side line removed.
            rtfFunc.DefineArray(ref colwidth, 500, 3500, 5000, 5700, 7000, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2, (short)3, (short)4, (short)5, (short)6);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2, (short)3, (short)4, (short)5, (short)6);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Mode of Security";
            mrtf.TypeTableText(ref TypeTableText);

            if (dsform_01.Tables[0].Rows.Count > 0)
            {

                // SecMode14 uses the same '~'-separated codes as NatureOfBusi and is read through
                // the same loop, which stops before the last element. "2~" marks Cash only, and
                // "1~2~" marks both.
                NatOfBus = dsform_01.Tables[0].Rows[0]["SecMode14"].ToString();
                string[] NatureType = NatOfBus.Split('~');
                int NatType = 0;


                TypeTableText = "NSC";
                mrtf.TypeTableText(ref TypeTableText);


                for (int m = 0; m < NatureType.Length - 1; m++)
                {
                    if (NatureType[m].ToString() == "1")
                    {
                        Check(mrtf);
                        NatType = 1;
                    }
                }
                if (NatType == 0)
                    funcheck(mrtf);
                TypeTableText = "Cash";
                mrtf.TypeTableText(ref TypeTableText);
                NatType = 0;
                for (int m = 0; m < NatureType.Length - 1; m++)
                {
                    if (NatureType[m].ToString() == "2")
                    {
                        Check(mrtf);
                        NatType = 1;
                    }
                }
                if (NatType == 0)
                    funcheck(mrtf);


                mrtf.MoveNextRow();
                mrtf.EndTable();
            }
            else
            {

                // Without a row in Tables[0], both security modes are written unmarked.
                TypeTableText = "NSC";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Cash";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);


                mrtf.MoveNextRow();
                mrtf.EndTable();

            }


            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);


            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Caption row for the security entry list, in the two-column layout with both side
            // lines removed.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Detail of NSC / Cash receipt/challan number");

            mrtf.EndTable();

            blankRow(mrtf);

            // Five columns for the security entries: a blank, serial, amount, number and maturity
            // date. The header row has top lines on its four data cells.
            rtfFunc.DefineArray(ref colwidth, 500, 900, 2800, 6000, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)2, (short)3, (short)4, (short)5);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "S.No", "\\C", "Amount", "\\C", "No", "\\C", "Date of Maturity");

            mrtf.EndTable();
            // Entry rows are written without top lines; TopLineDisplay goes back to cells 2 to 5
            // for the closing row.
            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Each Tables[3] row prints one line, numbered from 1 by its position rather than by
            // any stored serial.
            if (dsform_01.Tables[3].Rows.Count > 0)
            {

                for (int i = 0; i < dsform_01.Tables[3].Rows.Count; i++)
                {
                    string amt = "";
                    string chNo = "";
                    string Maturitydt = "";

                    // The "########" custom format has no decimal point, so the amount is rounded
                    // to a whole number, and a zero amount prints as an empty string: 1500.75
                    // gives "1501" and 0 gives "".
                    if (dsform_01.Tables[3].Rows[i]["Amount"].ToString() != "")
                        amt = Convert.ToDecimal(dsform_01.Tables[3].Rows[i]["Amount"]).ToString("########");
                    if (dsform_01.Tables[3].Rows[i]["Chno"].ToString() != "")
                        chNo = dsform_01.Tables[3].Rows[i]["Chno"].ToString();
                    // In the dd/MM/yyyy custom format each '/' is replaced by the current
                    // culture's date separator, so the printed separator depends on the server
                    // culture.
                    if (dsform_01.Tables[3].Rows[i]["Maturitydt"].ToString() != "")
                        Maturitydt = Convert.ToDateTime(dsform_01.Tables[3].Rows[i]["Maturitydt"]).ToString("dd/MM/yyyy");

                    rtfFunc.PrintInTable(ref mrtf, "", "\\L", "\\B", (i + 1).ToString(), "\\R", "\\B", amt, "\\C", "\\B", chNo, "\\C", "\\B", Maturitydt);

                }

            }


            // One empty row is always printed after the entries, and another follows in a separate
            // table with top lines, so an empty Tables[3] still leaves two blank rows.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "");

            mrtf.EndTable();
            rtfFunc.DefineArray(ref TopLineDisplay, (short)2, (short)3, (short)4, (short)5);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\C", "", "\\C", "", "\\C", "");
            mrtf.EndTable();
            blankRow(mrtf);

            mrtf.NewParaGraph();

            // Borders are turned off for the item 15 heading, then left and right borders are
            // turned back on for the bank list.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay,(short)0);

            rtfFunc.DefineArray(ref LeftLineRemove, (short)1,(short)2);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1,(short)2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            // Item 15 heading, with the number in the narrow column and the bold title in the wide
            // one.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "15", "\\L", "\\B", "Bank Account information");
            mrtf.EndTable();
            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;

            string name = "";
            string Brnch = "";
            string AccNo = "";
            // Five columns: a blank, serial, bank name, branch and account number. The header row
            // has top lines on the four data cells. RightLineRemove is cleared after the header,
            // so the bank rows keep their right side lines.
            rtfFunc.DefineArray(ref colwidth, 500, 1200, 5000, 7500, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)2, (short)3, (short)4, (short)5);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "SrNo", "Bank Name", "Branch", "Account No");

            mrtf.EndTable();
            rtfFunc.DefineArray(ref RightLineRemove, (short)0);



            // ToTable(false, ...) keeps duplicate rows and projects the four named columns; it
            // throws if any of those names is absent from the returned table.
            DataTable Get = new CalriMex.Function.ClsBankFunction().GetClientCodeBanks(sCodeNo);
            DataView dv = new DataView(Get);
            Get = dv.ToTable(false, "bank", "bankad", "banktype", "bankno");
            int rowCount = Get.Rows.Count;
            if (rowCount != 0)
            {
                for (int i = 0; i < rowCount; i++)
                {
                    // Serials are the loop position plus one. Name, branch and account are
                    // upper-cased with ToUpper, which uses the current culture.
                    grdSrNo1 = Convert.ToString(i + 1);
                    name = Get.Rows[i]["bank"].ToString().ToUpper();
                    Brnch = Get.Rows[i]["bankad"].ToString().ToUpper();
                    AccNo = Get.Rows[i]["bankno"].ToString().ToUpper();

                    rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "", grdSrNo1, "\\L", "\\B", name, "\\L", "\\B", Brnch, "\\L", "\\B", AccNo);
                }
            }
            else
            {
                // With no banks, a single row of empty cells is printed under the header.
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            }



            mrtf.EndTable();
            // Borders are turned off before item 16, so its heading table is unbordered.
            LeftBorder = false;
            RightBorder = false;
            TopBorder = false;
            BottomBorder = false;




            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Item 16 heading, followed by a spacer row and then the address entries or their
            // blank form.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "16", "\\L", "\\B", "Details of branch / additional place(s) of business in State / India");
            mrtf.EndTable();


            blankRow(mrtf);
            DataTable DtAddBusi = new DataTable();
            // A null client code is passed as "". The filter keeps only address types 1, 5, 6 and
            // 8, which the option table maps to Others, Factory, Godown / Warehouse and Branch.
            DtAddBusi = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo == null ? "" : sCodeNo);
            DataView dt = new DataView(DtAddBusi);
            dt.RowFilter = "addresstyp=1 or addresstyp=5 or addresstyp=6 or addresstyp=8";

            // ToTable(true, ...) removes rows that are identical across the listed columns, so two
            // records with the same values in all those columns print once.
            DtAddBusi = dt.ToTable(true, "Id", "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin", "addresstyp");
            // Each kept address prints its own four-option table, with only its own type marked,
            // followed by its full address through Addi_Place. A row with addresstyp 6 and Id 42
            // marks Godown / Warehouse and calls Addi_Place with 6 and 42.
            if (DtAddBusi.Rows.Count > 0)
            {
                // The type and id variables are declared outside the loop but cleared at the start
                // of each pass, so one row's type never marks or prints for the next. Each row has
                // a single addresstyp, so at most one of the four is non-zero per pass.
                int Addr5 = 0, Addr6 = 0, Addr1 = 0, Addr8 = 0, AddiId5 = 0, AddiId6 = 0, AddiId1 = 0, AddiId8 = 0;
                for (int i = 0; i < DtAddBusi.Rows.Count; i++)
                {

                    // Nine columns: a blank and four option-and-mark pairs, with every side line
                    // removed. These lists are redefined on each pass because blankRow and
                    // Addi_Place change them.
                    rtfFunc.DefineArray(ref colwidth, 500, 1500, 1900, 4200, 4400, 5800, 6200, 8700, 10500);
                    rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, (short)8, (short)9);
                    rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, (short)8, (short)9);
                    rtfFunc.DefineArray(ref TopLineDisplay, (short)0);

                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    int Fact = 0, Godo = 0, Bran = 0, Othe = 0;
                    Addr5 = 0; Addr6 = 0; Addr1 = 0; Addr8 = 0; AddiId5 = 0; AddiId6 = 0; AddiId1 = 0; AddiId8 = 0;
                    TypeTableText = "";
                    mrtf.TypeTableText(ref TypeTableText);
                    TypeTableText = "Factory";
                    mrtf.TypeTableText(ref TypeTableText);
                    // The id below is read as "id" although the column was projected as "Id".
                    // DataRow lookup by name falls back to a case-insensitive match, so it finds
                    // that column.
                    if (DtAddBusi.Rows[i]["addresstyp"].ToString() == "5")
                    {
                        Check(mrtf);
                        Fact = 1;
                        Addr5 = 5;
                        // The stored id picks the exact address record in Addi_Place.
                        AddiId5 = Convert.ToInt32(DtAddBusi.Rows[i]["id"]);

                    }
                    if (Fact == 0)
                        funcheck(mrtf);
                    Fact = 0;
                    // Each later label is right aligned and its mark left aligned, so alignment
                    // calls bracket every label.
                    mrtf.Alignment("R");
                    TypeTableText = "Godown / Warehouse";
                    mrtf.TypeTableText(ref TypeTableText);
                    mrtf.Alignment("L");
                    if (DtAddBusi.Rows[i]["addresstyp"].ToString() == "6")
                    {
                        Check(mrtf);
                        Godo = 1;
                        Addr6 = 6;
                        AddiId6 = Convert.ToInt32(DtAddBusi.Rows[i]["id"]);

                    }
                    if (Godo == 0)
                        funcheck(mrtf);
                    Godo = 0;
                    mrtf.Alignment("R");
                    TypeTableText = "Branch";
                    mrtf.TypeTableText(ref TypeTableText);
                    mrtf.Alignment("L");
                    if (DtAddBusi.Rows[i]["addresstyp"].ToString() == "8")
                    {
                        Check(mrtf);
                        Bran = 1;
                        Addr8 = 8;
                        AddiId8 = Convert.ToInt32(DtAddBusi.Rows[i]["id"]);

                    }
                    if (Bran == 0)
                        funcheck(mrtf);
                    Bran = 0;
                    mrtf.Alignment("R");
                    TypeTableText = "Others (please specify)";
                    mrtf.TypeTableText(ref TypeTableText);
                    mrtf.Alignment("L");
                    if (DtAddBusi.Rows[i]["addresstyp"].ToString() == "1")
                    {
                        Check(mrtf);
                        Othe = 1;
                        Addr1 = 1;
                        AddiId1 = Convert.ToInt32(DtAddBusi.Rows[i]["id"]);
                    }

                    if (Othe == 0)
                        funcheck(mrtf);
                    Othe = 0;
                    mrtf.MoveNextRow();

                    mrtf.EndTable();

                    // A spacer row separates the option table from the address block.
                    blankRow(mrtf);
                    // Addi_Place is tried in the order Factory, Godown, Branch, Others, but only
                    // the one matching this row's type runs.
                    if (Addr5 != 0)
                        Addi_Place(mrtf, Addr5, AddiId5);
                    if (Addr6 != 0)
                        Addi_Place(mrtf, Addr6, AddiId6);
                    if (Addr8 != 0)
                        Addi_Place(mrtf, Addr8, AddiId8);
                    if (Addr1 != 0)
                        Addi_Place(mrtf, Addr1, AddiId1);


                }

            }
            else
            {
                // With no additional places, the option table prints with every type unmarked,
                // followed by an empty address block laid out like Addi_Place's.
                rtfFunc.DefineArray(ref colwidth, 500, 1500, 1900, 4200, 4400, 5800, 6200, 8700, 10500);
                rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, (short)8, (short)9);
                rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2, (short)3, (short)4, (short)5, (short)6, (short)7, (short)8, (short)9);
                rtfFunc.DefineArray(ref TopLineDisplay, (short)0);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Factory";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                mrtf.Alignment("R");
                TypeTableText = "Godown / Warehouse";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.Alignment("L");
                funcheck(mrtf);
                mrtf.Alignment("R");
                TypeTableText = "Branch";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.Alignment("L");
                funcheck(mrtf);
                mrtf.Alignment("R");
                TypeTableText = "Others (please specify)";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.Alignment("L");
                funcheck(mrtf);
                mrtf.MoveNextRow();

                mrtf.EndTable();

                blankRow(mrtf);

                // Empty building, town and district rows, using the same three-column widths as
                // Addi_Place.
                rtfFunc.DefineArray(ref colwidth, 500, 2500, 10500);

                rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2);
                rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2);
                rtfFunc.DefineArray(ref TopLineDisplay, (short)3);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/Name/ Area", "\\L", "\\B", "");

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "\\B", "");

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District(State)", "\\L", "\\B", "");

                mrtf.EndTable();

                LeftBorder = true;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = false;

                // Pin with email, then telephone with fax, use the same five-column widths as
                // Addi_Place, so the blank and filled forms line up.
                rtfFunc.DefineArray(ref colwidth, 500, 2500, 4000, 5000, 10500);
                rtfFunc.DefineArray(ref LeftLineRemove,(short)1,(short)2);
                rtfFunc.DefineArray(ref RightLineRemove,(short)1,(short)2);

                rtfFunc.DefineArray(ref TopLineDisplay, (short)3, (short)4, (short)5);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "\\B", "", "\\L", "Email Id", "\\L", "\\B", "");

                mrtf.EndTable();

                LeftBorder = true;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = false;

                rtfFunc.DefineArray(ref colwidth, 500, 2500, 4500, 5500, 10500);
                rtfFunc.DefineArray(ref LeftLineRemove,(short)1,(short)2);
                rtfFunc.DefineArray(ref RightLineRemove,(short)1,(short)2);

                rtfFunc.DefineArray(ref TopLineDisplay, (short)3, (short)4, (short)5);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "\\B", "", "\\L", "FAX No.", "\\L", "\\B", "");


                mrtf.EndTable();

            }
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            //************************************



            LeftBorder = true;
            // The declaration block has only a left outer border. Three columns hold a blank, the
            // place and the signature caption.
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 500, 6500, 10500);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2, (short)3);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2, (short)3);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The place text is written bold after a "Place :- " prefix even when Place16 is
            // empty, so the caption always appears.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "Place :- " + Place16, "\\L", "Signature");

            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 6500, 10500);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2, (short)3, (short)4);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2, (short)3, (short)4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Date and name share one row, and status sits alone under the name on the next. The
            // empty strings keep the status text in the last column.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "Date :- " + Date16, "", "\\L", "\\B", "Name :- " + Name16);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\L", "", "\\L", "\\B", "Status :- " + status16);

            mrtf.EndTable();






            mrtf.NewParaGraph();
            // The Verification heading is centred and bold, and bold is turned off before the
            // certificate text.
            mrtf.Alignment("C");
            mrtf.FontBold(ref t);
            TypeText = "Verification";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            // VIWe "0" becomes "I", "1" becomes "We" and anything else "I/We". VMeUs maps "0" to
            // "Me", "1" to "Us" and anything else to "me/us". With "1" and "1", the sentence
            // starts "We certify" and ends "issued to Us.".
            if (VIWe == "0")
                VIWe = "I";
            else if (VIWe == "1")
                VIWe = "We";
            else
                VIWe = "I/We";
            if (VMeUs == "0")
                VMeUs = "Me";
            else if (VMeUs == "1")
                VMeUs = "Us";
            else
                VMeUs = "me/us";

            // The certificate paragraph is justified and in regular weight.
            mrtf.Alignment("J");
            mrtf.FontBold(ref f);
            TypeText = VIWe + " certify that the information given in this form and its attachments (if any) is true and correct to the best of my knowledge and belief and nothing has been concealed. I also certify that R.C. No. (TIN) has not been previously issued to " + VMeUs + ".";

            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();


            LeftBorder = true;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 500, 7000, 10500);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2, (short)3);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2, (short)3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Verification place and then date, each bold after its caption, in tables with a left
            // outer border only.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "Place :- " + VPlace, "\\L", "");

            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2, (short)3, (short)4);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2, (short)3, (short)4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "Date :- " + VDate, "\\C", "");

            mrtf.EndTable();

            mrtf.NewParaGraph();

            // From here TableAlignment stays "C" for every later table in this method, and for
            // point12 if it runs at the end, until point12's annexure branch sets it back to "L".
            TableAlignment = "C";
            string Names = "";

            // Four columns whose last value is 7000 rather than the 10500 used by the tables
            // above.
            rtfFunc.DefineArray(ref colwidth, 500, 3500, 6000, 7000);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "SNo", "Name of Appealant", "Status With Seal", "Signature");

            // The signatories come from the table named "GridVerification". Looking up a name the
            // DataSet does not contain returns null, so that table must be present.
            if (dsform_01.Tables["GridVerification"].Rows.Count > 0)
            {

                for (int i = 0; i < dsform_01.Tables["GridVerification"].Rows.Count; i++)
                {
                    // Names is reset for each row, so an empty name prints an empty cell.
                    Names = "";
                    if (dsform_01.Tables["GridVerification"].Rows[i]["Name"].ToString() != "")
                        Names = dsform_01.Tables["GridVerification"].Rows[i]["Name"].ToString();
                    // Each row prints the position plus one, the name and the status in bold, and
                    // an empty signature cell.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", (i + 1).ToString(), "\\L", "\\B", Names, "\\B", dsform_01.Tables["GridVerification"].Rows[i]["Status"].ToString(), "");

                }

            }
            else
            {

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "", "");
            }

            mrtf.EndTable();

            // The loop runs once, adding a single paragraph before the cut line.
            for (int i = 1; i < 2; i++)
                mrtf.NewParaGraph();

            TypeText = "--------------------------------------------------------------- Cut From Here -------------------------------------------------------------------";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // The receipt slip uses three columns: the caption, the dealer name with a top line,
            // and the form label.
            rtfFunc.DefineArray(ref colwidth, 2000, 7000, 10500);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1);
            rtfFunc.DefineArray(ref RightLineRemove, (short)3);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The dealer name is read again from Tables[0] row 0.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Received from M/s", "\\L", "\\B", dsform_01.Tables[0].Rows[0]["DealerName"].ToString(), "\\L", "Form-01");

            mrtf.EndTable();

            mrtf.NewParaGraph();

            TypeText = "VAT-01 with following enclosures:";
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            string Encloser = "";

            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Enclosures come from Tables[7], one numbered row each; with no rows, two empty rows
            // are printed.
            if (dsform_01.Tables.Count > 0 && dsform_01.Tables[7].Rows.Count > 0)
            {
                for (int i = 0; i < dsform_01.Tables[7].Rows.Count; i++)
                {
                    Encloser = dsform_01.Tables[7].Rows[i]["Encloser"].ToString();
                    // The serial is the position plus one, and the enclosure text is bold in the
                    // second column.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", (i + 1).ToString(), "\\B", Encloser);

                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "", "");
            }
            mrtf.EndTable();

            mrtf.NewParaGraph();

            TypeText = "& so on";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The receipt number, date and signature captions are separated by fixed runs of
            // spaces in one paragraph.
            TypeText = "Receipt No." + "                 " + "Dated:" + "                              " + "Signature of the receiving official with seal";
            mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();




            //==================================================================================================
            if (System.Web.HttpContext.Current.Session["Status"] == null || System.Web.HttpContext.Current.Session["Status"].ToString() != "01")
            {
                // When the status is not "01", the particulars follow as an annexure on a new
                // page, and point12 writes the "Annexure- I" heading first. If Tables[6] has no
                // rows in this case, point12 writes nothing and the document ends with the page
                // break.
                mrtf.pagebreak();
                point12(mrtf);

            }
        }


        //======================================================================

        private void blankRow(RTFDoc.RTF mrtf)
        {

            // Writes a one-column, one-row table with zero vertical cell margins and a height of
            // 10 to add a small gap. Afterwards it restores the margins and height but leaves all
            // four borders false and the four layout lists at one column. Any caller must redefine
            // colwidth, the line lists and the borders it needs before its next table.
            CellTopMargin = 0; CellBottomMargin = 0; ColumnHeight = 10; LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            rtfFunc.PrintInTable(ref mrtf, "\\L", "");

            mrtf.EndTable();

            CellTopMargin = 10; CellBottomMargin = 10; ColumnHeight = 150;


        }


        private void box(RTFDoc.RTF mrtf, string boxtitle)
        {



            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", boxtitle);

            mrtf.EndTable();
            LeftBorder = true; BottomBorder = false; RightBorder = true; TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 500, 10500);

            rtfFunc.DefineArray(ref LeftLineRemove, (short)1);
            rtfFunc.DefineArray(ref RightLineRemove, (short)0);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "");

            mrtf.EndTable();
        }





        /// <summary>
        /// Writes the mark for an option whose code did not match, as one table cell. It turns bold
        /// on, switches to the "wingdings 2" font, writes the character with code 48, then switches
        /// back to Arial, sets left alignment and turns bold off. Because it resets these every
        /// time, text written after it is Arial, left aligned and regular, whatever the caller had
        /// set before. It touches no instance state, so it can be static.
        /// </summary>
        public static void funcheck(RTFDoc.RTF mrtf)
        {
            Boolean bld = true;
            Boolean stdbld = false;


            mrtf.FontBold(ref bld);

            string font;
            string value;
            font = "wingdings 2";
            mrtf.FontName(ref font);
            // Convert.ToChar turns the code into a char, and ToString makes the one-character
            // string that TypeTableText takes by ref.
            value = System.Convert.ToString(System.Convert.ToChar(48));
            mrtf.TypeTableText(ref value);
            font = "Arial";
            mrtf.FontName(ref font);
            string staln = "L";
            mrtf.Alignment(staln);

            mrtf.FontBold(ref stdbld);
        }
        /// <summary>
        /// Matches funcheck except for the character code, 82, and is called where an option's code
        /// matches the data. Since both write exactly one cell, a matched and an unmatched option
        /// fill the same number of columns.
        /// </summary>
        static void Check(RTFDoc.RTF mrtf)
        {
            Boolean bld = true;
            Boolean stdbld = false;


            mrtf.FontBold(ref bld);

            string font;
            string value;
            font = "wingdings 2";
            mrtf.FontName(ref font);
            value = System.Convert.ToString(System.Convert.ToChar(82));
            mrtf.TypeTableText(ref value);
            font = "Arial";
            mrtf.FontName(ref font);
            string staln = "L";
            mrtf.Alignment(staln);

            mrtf.FontBold(ref stdbld);
        }


        /// <summary>
        /// Prints the full address of one additional place of business, looked up by client code,
        /// the address record id and the address type. It starts a three-column table before
        /// checking the result. When a row is found, it writes building, town and district, then
        /// pin with email and telephone with fax in five-column tables. It ends with a paragraph in
        /// either case.
        /// </summary>
        private void Addi_Place(RTFDoc.RTF mrtf, int type, int id)
        {
            string AddPlace = string.Empty;
            string AddiTown = string.Empty;
            string AddiDist = string.Empty;
            string AddiPin = string.Empty;
            string AddiPhone = string.Empty;
            string AddiEmail = string.Empty;
            string AddiFax = string.Empty;
            // The lookup passes the id and type received from the item 16 loop, so each call
            // prints the one record behind that row.
            DataRow row = new CalriMex.Pridedor().GetClientDetailAddressDro("address", sCodeNo, id, type);
            rtfFunc.DefineArray(ref colwidth, 500, 2500, 10500);

            rtfFunc.DefineArray(ref LeftLineRemove, (short)1, (short)2);
            rtfFunc.DefineArray(ref RightLineRemove, (short)1, (short)2);
            rtfFunc.DefineArray(ref TopLineDisplay, (short)3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            if (row != null)
            {
                // The building text joins five parts with single spaces, as for the principal
                // address.
                AddPlace = row["flatno"].ToString() + " " + row["hno"].ToString() + " " + row["Bunm"].ToString() + " " + row["street"].ToString() + " " + row["area"].ToString();
                // Town joins Taluka and city, and district joins district and state, each with a
                // space, so an empty first part leaves a leading space: Taluka "" and city "X"
                // give " X".
                AddiTown = row["Taluka"].ToString() + " " + row["city"].ToString();
                //=============================
                AddiDist = row["district"].ToString() + " " + row["state"].ToString();
                AddiPin = row["pin"].ToString();
                AddiPhone = row["phone1"].ToString();
                AddiEmail = row["mailid1"].ToString();
                AddiFax = row["fax"].ToString();
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/Name/ Area", "\\L", "\\B", AddPlace);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "\\B", AddiTown);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District(State)", "\\L", "\\B", AddiDist);
                mrtf.EndTable();

                LeftBorder = true;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = false;

                rtfFunc.DefineArray(ref colwidth, 500, 2500, 4000, 5000, 10500);
                rtfFunc.DefineArray(ref LeftLineRemove,(short)1,(short)2);
                rtfFunc.DefineArray(ref RightLineRemove,(short)1,(short)2);

                rtfFunc.DefineArray(ref TopLineDisplay, (short)3, (short)4, (short)5);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "\\B", AddiPin, "\\L", "Email Id", "\\L", "\\B", AddiEmail);
                mrtf.EndTable();
                LeftBorder = true;
                BottomBorder = false;
                RightBorder = true;
                TopBorder = false;

                rtfFunc.DefineArray(ref colwidth, 500, 2500, 4500, 5500, 10500);
                rtfFunc.DefineArray(ref LeftLineRemove,(short)1,(short)2);
                rtfFunc.DefineArray(ref RightLineRemove,(short)1,(short)2);

                rtfFunc.DefineArray(ref TopLineDisplay, (short)3, (short)4, (short)5);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "\\B", AddiPhone, "\\L", "FAX No.", "\\L", "\\B", AddiFax);

                mrtf.EndTable();
            }
            mrtf.NewParaGraph();


        }



        //======================================================================
        private void point12(RTFDoc.RTF mrtf)
        {
            // Writes item 12 for each person in Tables[6]: particulars and address, then the other
            // businesses and closed businesses fetched through two stored procedures. In annexure
            // mode, where the session status is not "01", it first writes the "Annexure- I"
            // heading and resets table alignment. A page break separates one person from the next.
            // With no persons, it writes empty sections only when the status is "01".
            string PersonName = "";
            string FathHusb = "";
            string FHName = "";
            string Age = "";
            string Status = "";
            string ExtentInt = "";
            string TeleNo = "";
            string PANNO = "";
            string PersonID = "";
            string PersonDetail = "";
            string WitName = "";
            string WitAddress = "";
            if (dsform_01.Tables[6].Rows.Count > 0)
            {
                // The heading is written once, before the first person, and only when the
                // particulars appear as an annexure. It sets TableAlignment back to "L" after the
                // verification grid left it at "C".
                if (System.Web.HttpContext.Current.Session["Status"] == null || System.Web.HttpContext.Current.Session["Status"].ToString() != "01")
                {
                    fontsize = "14"; mrtf.FontSize(ref fontsize, ref fb);
                    mrtf.Alignment("C");
                    mrtf.FontBold(ref t);
                    TypeText = "Annexure- I";
                    mrtf.TypeText(ref TypeText);
                    mrtf.FontBold(ref f);
                    mrtf.NewParaGraph();
                    fontsize = "10"; mrtf.FontSize(ref fontsize, ref fb);
                    TableAlignment = "L";
                }
                for (int i = 0; i < dsform_01.Tables[6].Rows.Count; i++)
                {

                    PersonName = dsform_01.Tables[6].Rows[i]["PersonName"].ToString();
                    FathHusb = dsform_01.Tables[6].Rows[i]["FatherHusband"].ToString();
                    // FatherHusband "0" prints "Father"; any other value, including "", prints
                    // "Husband".
                    if (FathHusb == "0")
                        FathHusb = "Father";
                    else
                        FathHusb = "Husband";
                    FHName = dsform_01.Tables[6].Rows[i]["FHName"].ToString();
                    Age = dsform_01.Tables[6].Rows[i]["Age"].ToString();
                    Status = dsform_01.Tables[6].Rows[i]["Status"].ToString();
                    ExtentInt = dsform_01.Tables[6].Rows[i]["ExtentInterest"].ToString();

                    PANNO = dsform_01.Tables[6].Rows[i]["Pan"].ToString();
                    PersonID = dsform_01.Tables[6].Rows[i]["PId"].ToString();
                    PersonDetail = dsform_01.Tables[6].Rows[i]["PersonDetail"].ToString();

                    WitName = dsform_01.Tables[6].Rows[i]["witName"].ToString();
                    WitAddress = dsform_01.Tables[6].Rows[i]["witAddress"].ToString();

                    // Each person's block sets full borders and clears the removal lists, since
                    // they arrive from earlier form tables or from the previous person's sections.
                    rtfFunc.DefineArray(ref LeftLineRemove,(short)0);
                    rtfFunc.DefineArray(ref RightLineRemove,(short)0);
                    TopBorder = true;
                    BottomBorder = true;
                    LeftBorder = true;
                    RightBorder = true;
                    rtfFunc.DefineArray(ref colwidth, 500, 10500);
                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "12", "\\L", "Particulars of the proprietor / partners / directors / Karta / Trustees / Members of the");
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "governing body/ authorized signatory:");
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "(A) Particulars-");
                    mrtf.EndTable();



                    rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);

                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    // The name caption has no alignment token before it, unlike the bold value
                    // that follows.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "1. Full Name ", "\\L", "\\B", PersonName);
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "2. " + FathHusb + " Name", "\\B", FHName);

                    mrtf.EndTable();
                    rtfFunc.DefineArray(ref colwidth, 500, 2000, 3000, 4200, 6000, 8500, 10500);
                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    // Age, status and extent share one row of seven columns: a blank, then three
                    // caption-and-value pairs.
                    rtfFunc.PrintInTable(ref mrtf, "", "3. Age", "\\B", Age, "4. Status", "\\B", Status, "5. Extent of interest %", "\\B", ExtentInt);

                    mrtf.EndTable();


                    // A DBNull addressid leaves AddId1 at 0 and skips the lookup; a non-zero id is
                    // looked up with type 0. If no id was stored, or the lookup returns null, the
                    // address, phone and email stored on the person's row are printed instead.
                    int AddId1 = 0;
                    string Addr1 = string.Empty;
                    if (dsform_01.Tables[6].Rows[i]["addressid"] != DBNull.Value) AddId1 = Convert.ToInt32(dsform_01.Tables[6].Rows[i]["addressid"]);
                    DataRow row1 = null;
                    if (AddId1 != 0)
                        row1 = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, AddId1, 0);
                    if (row1 != null)
                    {
                        // The lookup result is flattened into one line of eight parts joined by
                        // single spaces, so empty parts leave double spaces.
                        Addr1 = row1["flatno"].ToString() + " " + row1["hno"].ToString() + " " + row1["Bunm"].ToString() + " " + row1["street"].ToString() + " " + row1["area"].ToString() + " " + row1["city"].ToString() + " " + row1["state"].ToString() + " " + row1["pin"].ToString();
                        TeleNo = row1["phone1"].ToString();
                        // EMail is the class field rather than a local, so its value stays on the
                        // instance after the person is printed.
                        EMail = row1["mailid1"].ToString();
                    }
                    else
                    {
                        Addr1 = dsform_01.Tables[6].Rows[i]["PermanantAddress"].ToString();
                        TeleNo = dsform_01.Tables[6].Rows[i]["Phone"].ToString();
                        EMail = dsform_01.Tables[6].Rows[i]["Email"].ToString();
                    }

                    rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);

                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "6. Permanent Address ", "\\L", "\\B", Addr1);
                    // Only the telephone is trimmed; the address prints as built.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "7. Telephone No.", "\\B", TeleNo.Trim());
                    mrtf.EndTable();

                    rtfFunc.DefineArray(ref colwidth, 500, 2500, 4500, 6000, 10500);

                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    rtfFunc.PrintInTable(ref mrtf, "", "8. PAN (if any)", "\\B", PANNO, "9. E-Mail ID", "\\B", EMail);
                    mrtf.EndTable();

                    rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);

                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    rtfFunc.PrintInTable(ref mrtf, "", "10. Personal identification(See rule 12(3)(vi))", "\\B", PersonID);
                    mrtf.EndTable();

                    rtfFunc.DefineArray(ref colwidth, 500, 10500);

                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    rtfFunc.PrintInTable(ref mrtf, "", "11. Details (including address) of all immovable property owned by or in which the person has interest/joint interest");
                    // The property details print bold in their own row under the caption.
                    rtfFunc.PrintInTable(ref mrtf, "", "\\B", PersonDetail);
                    rtfFunc.PrintInTable(ref mrtf, "", "12. Name & Address of witness");
                    mrtf.EndTable();

                    rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    // The witness name and address print bold in the wide column of a three-column
                    // layout.
                    rtfFunc.PrintInTable(ref mrtf, "", "Name :-", "\\B", WitName);
                    rtfFunc.PrintInTable(ref mrtf, "", "Address :-", "\\B", WitAddress);
                    mrtf.EndTable();

                    // Five columns for the signature captions, with the top-line and removal lists
                    // cleared for this table and the sections that follow.
                    rtfFunc.DefineArray(ref colwidth, 500, 3000, 5800, 7900, 10500);

                    rtfFunc.DefineArray(ref TopLineDisplay, (short)0);
                    rtfFunc.DefineArray(ref LeftLineRemove, (short)0);
                    rtfFunc.DefineArray(ref RightLineRemove, (short)0);
                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\C", "Signature\r", "\\L", "", "\\C", "Signature of witness", "\\L", "");

            
                    mrtf.EndTable();
                    mrtf.NewParaGraph();

                    rtfFunc.DefineArray(ref LeftLineRemove, (short)0);
                    rtfFunc.DefineArray(ref RightLineRemove, (short)0);

                    string firstSrNo = "";

                    // A new connection object is created for each person, and AssYear must be four
                    // digits for Convert.ToInt32.
                    CalriMex.CommFunctions.dataConnSQL dtcon = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
                    // Without a SrNo, the person's (B) and (C) sections are skipped entirely. With
                    // one, each query receives a query type of 1, the client code, a MasterId and
                    // the SrNo, matching the four names in the list.
                    if (dsform_01.Tables[6].Rows[i]["SrNo"].ToString() != "")
                    {
                        firstSrNo = dsform_01.Tables[6].Rows[i]["SrNo"].ToString();
                        DataSet ds = dtcon.FillDataset("usp_Rvat_01_OtherBusiness", "QryType~@ClientId~@MasterId~@MasterSrNo", 1, sCodeNo, Convert.ToInt32(dsform_01.Tables[6].Rows[0]["MasterId"]), firstSrNo);


                        string Name_Business7 = "";
                        string Address7 = "";
                        string TIN7 = "";
                        string CSTNo7 = "";
                        string Interest7 = "";
                        string Extent7 = "";
                        string RCno7 = "";
                        string Date_Closer = "";
                        if (ds.Tables[0].Rows.Count > 0)
                        {

                            // Each other business prints a full (B) block through BlankPoint12_B;
                            // with none, one empty (B) block is printed.
                            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                            {
                                Name_Business7 = ds.Tables[0].Rows[j]["Name_Business"].ToString();
                                Address7 = ds.Tables[0].Rows[j]["Address"].ToString();
                                TIN7 = ds.Tables[0].Rows[j]["TIN"].ToString();
                                CSTNo7 = ds.Tables[0].Rows[j]["CSTNo"].ToString();
                                Interest7 = ds.Tables[0].Rows[j]["Interest"].ToString();
                                Extent7 = ds.Tables[0].Rows[j]["Extent"].ToString();
                                BlankPoint12_B(mrtf, Name_Business7, Address7, TIN7, CSTNo7, Interest7, Extent7);
                            }
                        }
                        else
                            BlankPoint12_B(mrtf, "", "", "", "", "", "");


                        // The same SrNo is read again for the closed-business query, and ds is
                        // replaced by that result.
                        firstSrNo = dsform_01.Tables[6].Rows[i]["SrNo"].ToString();
                        ds = dtcon.FillDataset("usp_Rvat_01_closeBusiness", "QryType~@ClientId~@MasterId~@MasterSrNo", 1, sCodeNo, Convert.ToInt32(dsform_01.Tables[6].Rows[0]["MasterId"]), firstSrNo);

                        if (ds.Tables[0].Rows.Count > 0)
                        {

                            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                            {
                                Name_Business7 = ds.Tables[0].Rows[j]["Name_Business"].ToString();
                                Address7 = ds.Tables[0].Rows[j]["Address"].ToString();                                
                                RCno7 = ds.Tables[0].Rows[j]["RCno"].ToString();
                                // Date_Closer is reset for each closed business, so an empty
                                // closure date prints an empty cell.
                                Date_Closer = "";
                                // A non-empty closure date goes through Convert.ToDateTime, so
                                // text that is not a date throws, and it prints as dd-MMM-yyyy.
                                if (ds.Tables[0].Rows[j]["Date_Closer"].ToString() != "")
                                    Date_Closer = Convert.ToDateTime(ds.Tables[0].Rows[j]["Date_Closer"]).ToString("dd-MMM-yyyy");
                                 Interest7 = ds.Tables[0].Rows[j]["Interest"].ToString();
                                Extent7 = ds.Tables[0].Rows[j]["Extent"].ToString();
                                // Each closed business prints a (C) block through BlankPoint12_C;
                                // with none, one empty (C) block is printed.
                                BlankPoint12_C(mrtf, Name_Business7, Address7, TIN7, CSTNo7, Interest7, Extent7, RCno7, Date_Closer);
                            }
                        }
                        else
                            BlankPoint12_C(mrtf, "", "", "", "", "", "", "", "");

                    }
                    // The break is written after the person's sections, for every person except
                    // the last, so each person starts a new page.
                    if (i != dsform_01.Tables[6].Rows.Count - 1)
                    {
                        mrtf.pagebreak();
                        mrtf.NewParaGraph();
                    }

                }
            }
            else
            {
                // With no persons, empty (A), (B) and (C) sections are written only in inline
                // mode; in annexure mode nothing is written.
                if (System.Web.HttpContext.Current.Session["Status"] != null && System.Web.HttpContext.Current.Session["Status"].ToString() == "01")
                {
                    BlankPoint12_A(mrtf);
                    BlankPoint12_B(mrtf, "", "", "", "", "", "");
                    BlankPoint12_C(mrtf, "", "", "", "", "", "", "", "");
                }
            }
        }

        /// <summary>
        /// Writes the item 12 (A) layout with every value empty, using the same tables as a
        /// person's block in point12, with a heading that says the particulars are given as per
        /// annexures. It sets full borders and clears the removal lists first, and clears them
        /// again at the end.
        /// </summary>
        private void BlankPoint12_A(RTFDoc.RTF mrtf)
        {

            rtfFunc.DefineArray(ref LeftLineRemove,(short)0);
            rtfFunc.DefineArray(ref RightLineRemove,(short)0);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "12", "\\L", "Particulars of the proprietor / partners / directors / Karta / Trustees / Members of the");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "governing body/ authorized signatory:");
            // The "As per Annexures" text appears in every call, including inline mode when
            // Tables[6] has no rows.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "(A) Particulars-       As per Annexures");
            mrtf.EndTable();



            rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "1. Full Name ", "\\L", "\\B", "");
            // The second caption is "2. Name" without Father or Husband, since no person row
            // chooses between them.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "2. Name", "\\B", "");

            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 500, 2000, 3000, 4200, 6000, 8500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "", "3. Age", "\\B", "", "4. Status", "\\B", "", "5. Extent of interest %", "\\B", "");

            mrtf.EndTable();



            rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "6. Permanent Address ", "\\L", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "7. Telephone No.", "\\B", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 2500, 4500, 6000, 10500);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "8. PAN (if any)", "\\B", "", "9. E-Mail ID", "\\B", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "10. Personal identification(See rule 12(3)(vi))", "\\B", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 10500);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "11. Details (including address) of all immovable property owned by or in which the person has interest/joint interest");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            rtfFunc.PrintInTable(ref mrtf, "", "12. Name & Address of witness");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "Name :-", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "", "Address :-", "\\B", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 3000, 5800, 7900, 10500);

            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)0);
            rtfFunc.DefineArray(ref RightLineRemove, (short)0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\C", "Signature\r", "\\L", "", "\\C", "Signature of witness", "\\L", "");
        
            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref LeftLineRemove, (short)0);
            rtfFunc.DefineArray(ref RightLineRemove, (short)0);

        }
        /// <summary>
        /// Writes one (B) block for another business from the six values given; passing "" for each
        /// gives the empty form. It sets full borders and clears the line lists itself, so it does
        /// not depend on the caller's border and line settings.
        /// </summary>
        private void BlankPoint12_B(RTFDoc.RTF mrtf, string Name_Business, string Address, string TIN, string CSTNo, string Interest, string Extent)
        {


            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);
            rtfFunc.DefineArray(ref LeftLineRemove, (short)0);
            rtfFunc.DefineArray(ref RightLineRemove, (short)0);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "(B) Particulars of interest in any other business (es), if any.");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 3500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "1.    Name of other business", "\\L", "\\B", Name_Business);


            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "2.   Complete Address of other business");

            mrtf.EndTable();

            // The address row reuses the two-column widths set for its caption, so the full
            // address spans the wide column.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", Address);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 1500, 3500, 6000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // TIN and CST number share a five-column row as two caption-and-value pairs.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "3.    TIN", "\\L", "\\B", TIN, "\\L", "4. CST No", "\\L", "\\B", CSTNo);

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 3500, 6000, 8600, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "5. Nature of interest in the business", "\\L", "\\B", Interest, "\\L", "6. extent of interest", "\\L", "\\B", Extent);

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }
        /// <summary>
        /// Writes one (C) block for a closed business: name, address, R.C. number with closure
        /// date, and interest with extent. It clears the line lists but does not set the border
        /// flags, so its tables use whatever borders the previous table left. Every call in this
        /// class comes right after BlankPoint12_B or another BlankPoint12_C, which leave all four
        /// borders on.
        /// </summary>
        private void BlankPoint12_C(RTFDoc.RTF mrtf, string Name_Business, string Address, string TIN, string CSTNo, string Interest, string Extent, string RCno, string Date_Closer)
        {

            rtfFunc.DefineArray(ref TopLineDisplay, (short)0);
            rtfFunc.DefineArray(ref LeftLineRemove,(short)0);
            rtfFunc.DefineArray(ref RightLineRemove, (short)0);
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The (C) heading is bold in the wide column of a two-column table.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "(C) Particulars of interest in any other closed business (es)");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 500, 3500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "1.    Name of other business", "\\L", "\\B", Name_Business);


            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "2.   Complete Address ");

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", Address);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 1800, 6000, 8600, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // R.C. number and closure date form one row of two caption-and-value pairs; the date
            // arrives already formatted, or empty.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "3.    R.C.No.", "\\L", "\\B", RCno, "\\L", "4.Date of closure", "\\L", "\\B", Date_Closer);

            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 500, 3500, 6000, 8600, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "5. Nature of interest in the business", "\\L", "\\B", Interest, "\\L", "6. extent of interest", "\\L", "\\B", Extent);

            mrtf.EndTable();
            mrtf.NewParaGraph();
        }


    }
}
