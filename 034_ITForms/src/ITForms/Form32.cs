/*
 * Builds one RTF document for the VAT-32 application for restoration of appeal, using the RTFDoc
 * library. The constructor keeps a DataSet, and PrintRTF writes headings, bordered form tables and
 * two signature blocks into the RTF object it is given. Table layout lives in fields: column
 * widths, line-removal arrays and border flags. Every AddTable call receives these by ref, so each
 * table takes whatever they hold at that moment, and a setting carries over until it is changed.
 * The first row of the DataSet's first table fills the dealer, date, place, name and status text.
 * Rows of a second table, when present, become a numbered list of reasons.
 */
using System;
using System.Data;
using RTFDoc;
using System.Data.SqlClient;
namespace ITForms
{
    /// <summary>
    /// Intended use is to construct it with the data and call PrintRTF; layout and data fields keep
    /// the values left by a previous call, so a second call on the same instance starts from those
    /// values rather than the initial ones.
    /// </summary>
    public  class Form32
    {
        /// <summary>
        /// Layout arrays start empty rather than null, so AddTable always gets an array; MergeCols1
        /// and MergeCols2 are never filled in this class, and the line-removal arrays stay empty
        /// until their first DefineArray.
        /// </summary>
        short[] colwidth =new  short[0];
        short[] LeftLineRemove  =  new short[0];
        short[] RightLineRemove =  new short[0];
        short[] TopLineDisplay  =  new short[0];
        short[] ButtomLineDisplay =  new short[0];
        short[] MergeCols1 = new short[0];
        short[] MergeCols2 = new short[0];
        short[] RemoveTopBorder =  new short[0];

        /// <summary>
        /// Margins are string fields because PageSettings takes each one by ref, which requires a
        /// variable of the exact parameter type rather than a literal.
        /// </summary>
        string   LeftMargin=".9";
        string   RightMargin="1";
        string   TopMargin="1";
        string   BotMargin="1";
        bool     FirstPage=true;
        short    samefontforwhole=16;
        string   FontSize="12";
        bool     FontBold=true;
        short    ColumnHeight=100;
        string   TableAlignment="L";
        string   ColDataAlignment="T";
        bool     KeepRowtogether=true;
        string   MergeValue="";
        string   CellAlignment="";
        string   strShowShadow = "";
        byte     DosFont=13;

        bool     fontbold;
        bool     italic;
        byte     fb;
        bool     uLine;
        bool     line;
        /// <summary>
        /// pageorientation, col136printer and shirnk are never assigned in this class, so the
        /// PageSettings call receives 0, false and 0 for them.
        /// </summary>
        short    pageorientation;
        string  fontsize="";
        /// <summary>
        /// T and F are used only as ref arguments to FontBold, where a literal true or false would
        /// not compile.
        /// </summary>
        bool T = true;
        bool col136printer;
        byte shirnk;
        bool TopBorder;
        bool BottomBorder;
        bool LeftBorder;
        bool RightBorder;
        short MergeRowNo;
        short CellLeftMargin;
        short CellRightMargin;
        short CellTopMargin;
        short CellBottomMargin;
        bool inncol;
        byte TopBotBothBorder;
        bool FontRotateOnMergeRow;
        bool F = false;
        string TypeTableText;
        string[] Arr;
        /// <summary>
        /// This initial empty DataSet is replaced by the constructor's argument before any read.
        /// </summary>
        System.Data.DataSet Ds = new System.Data.DataSet();
        /// <summary>
        /// Data fields default to an empty string and are overwritten only by non-empty column
        /// values; an empty value makes the matching form field print blank.
        /// </summary>
        string DismissalDate = "";
        string ServiceDate = "";
        string Reason = "";
        string Reason_Annexure = "";
        string Place1 = "";
        string Date1 = "";
        string Name1ID = "";
        string Name1IDChange = "";
        string Name1 = "";
        string Status1 = "";
        string Place2 = "";
        string Date2 = "";
        string Name2ID = "";
        string Name2IDChange = "";
        string Name2 = "";
        string Status2 = "";
        string DealerName="";
        RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Only the reference is stored; a null argument makes PrintRTF throw
        /// NullReferenceException at its first Ds.Tables access, after the heading tables have
        /// already been written.
        /// </summary>
        public Form32(System.Data.DataSet ds)
        {            
            Ds = ds;
        }
        /// <summary>
        /// Writes the form top to bottom. Each block sets font, alignment or layout fields first
        /// and then emits text or a table, so moving a block also moves the state it leaves for the
        /// blocks after it.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {
            string TypeText ="";
            // The file name is held in a variable because Add takes it by ref.
            var filename = "Form23.rtf";
            mrtf.Add(ref filename);

            // Page settings are applied right after Add and before any text is typed, so the whole
            // document uses these margins.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            fontbold = true;
            mrtf.FontBold(ref fontbold);

            mrtf.Alignment("C");
            fontsize = "14";
            // fb is never assigned in this class and goes to FontSize by ref on every size change.
            mrtf.FontSize(ref fontsize, ref fb);
            TypeText = "FORM VAT - 32";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

                fontbold = false;
                mrtf.FontBold(ref fontbold);

                fontsize = "11";
                mrtf.FontSize(ref fontsize, ref fb);
                TypeText = "[See Rule- 33(2)]";
                mrtf.Alignment("C");
                mrtf.TypeText(ref TypeText);
           
            mrtf.NewParaGraph();
                fontsize = "12";
                mrtf.FontBold(ref T);
                mrtf.FontSize(ref fontsize, ref fb);
                TypeText = "Application for Restoration of Appeal";
                mrtf.Alignment("C");
                mrtf.TypeText(ref TypeText);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            fontsize = "10";
            mrtf.FontBold(ref F);
            mrtf.FontSize(ref fontsize, ref fb);

            // One column, used by the next three tables.
            rtfFunc.DefineArray(ref colwidth, new object[] { 4000 });

            // Across the three stacked tables, left and right borders stay on; only the first
            // draws a top border and only the last a bottom border, so just the outer edges of the
            // stack get horizontal lines.
            BottomBorder = false;
            RightBorder = true;
            TopBorder = true;
            LeftBorder = true;
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1 });
            // These tables also read LeftLineRemove and RightLineRemove, which are still the empty
            // initial arrays only on a fresh instance.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove,
              ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
              ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
              ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
              ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
              ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Counting only the entries without a leading backslash, each PrintInTable call
            // supplies one text per column, so this single-column row carries one text.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "\\I", "For office Use only" });
            mrtf.EndTable();
                TopBorder = false;
                // The middle and last tables both use 0 here, in place of the 1 given to the
                // first.
                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0});
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove,
              ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
              ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
              ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
              ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
              ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Restoration Application No. .........................." });
                mrtf.EndTable();
                // BottomBorder stays true only for this last box table and is set back to false
                // before the item rows.
                BottomBorder = true;
                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove,
              ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
              ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
              ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
              ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
              ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Date of filing:................................................." });
                mrtf.EndTable();
                mrtf.NewParaGraph();
            // Both checks keep an empty DataSet from throwing, and only row 0 is read. With no
            // data, every field stays blank.
            if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
                // A database null gives an empty string through DBNull.ToString, so it keeps the
                // default; a missing column name makes the DataRow indexer throw
                // ArgumentException.
                if (Ds.Tables[0].Rows[0]["DismissalDate"].ToString() != "") DismissalDate = Ds.Tables[0].Rows[0]["DismissalDate"].ToString();
                if (Ds.Tables[0].Rows[0]["ServiceDate"].ToString() != "") ServiceDate = Ds.Tables[0].Rows[0]["ServiceDate"].ToString();
                if (Ds.Tables[0].Rows[0]["Place1"].ToString() != "") Place1 = Ds.Tables[0].Rows[0]["Place1"].ToString();
                if (Ds.Tables[0].Rows[0]["Date1"].ToString() != "") Date1 = Ds.Tables[0].Rows[0]["Date1"].ToString();
                if (Ds.Tables[0].Rows[0]["Name1"].ToString() != "") Name1 = Ds.Tables[0].Rows[0]["Name1"].ToString();
                if (Ds.Tables[0].Rows[0]["Status1"].ToString() != "") Status1 = Ds.Tables[0].Rows[0]["Status1"].ToString();
                if (Ds.Tables[0].Rows[0]["Place2"].ToString() != "") Place2 = Ds.Tables[0].Rows[0]["Place2"].ToString();
                if (Ds.Tables[0].Rows[0]["Date2"].ToString() != "") Date2 = Ds.Tables[0].Rows[0]["Date2"].ToString();
                if (Ds.Tables[0].Rows[0]["Name2"].ToString() != "") Name2 = Ds.Tables[0].Rows[0]["Name2"].ToString();
                if (Ds.Tables[0].Rows[0]["Status2"].ToString() != "") Status2 = Ds.Tables[0].Rows[0]["Status2"].ToString();
                if (Ds.Tables[0].Rows[0]["DealerName"].ToString() != "") DealerName = Ds.Tables[0].Rows[0]["DealerName"].ToString();
               
            }



                // Two columns; here and in every later definition the values rise and the last one
                // is 9200.
                rtfFunc.DefineArray(ref colwidth, new object[] { 2000,9200 });
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
                // BottomBorder must be cleared because the last box table set it; LeftBorder is
                // still true from the box section, so the item rows keep their left edge.
                BottomBorder = false;
                RightBorder = true;
                TopBorder = false;
                // TopLineDisplay stays { 2 } for every item row and spacer down to the reason row,
                // including the service-date table, which does not redefine it.
                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2 });
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove,
                  ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                  ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                  ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                  ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                  ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                // The first item row puts the dealer name in the second column.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "1. Name of Dealer/ Person", "\\B", DealerName });
                mrtf.EndTable();
                // Spacer row: both columns are listed in the line-removal arrays and both cells
                // are empty, giving a gap between numbered items.
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1,2 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 ,2});
                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2 });
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove,
                  ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                  ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                  ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                  ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                  ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
                mrtf.EndTable();
                // The item row after the spacer goes back to removing lines on column 1 only.
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1});
                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2 });
                // The first boundary moves from 2000 to 7000 for this and every later item row.
                rtfFunc.DefineArray(ref colwidth, new object[] { 7000, 9200 });
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove,
                  ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                  ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                  ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                  ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                  ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                // Convert.ToDateTime parses with the current culture and throws FormatException on
                // text it cannot read. For example, "2015-03-07" becomes "07/Mar/2015" under a
                // culture with English month names whose date separator is a slash, since "/" in a
                // custom format prints the culture's separator.
                if (DismissalDate != "")
                {
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "2. Date of order of dismissal in default     (DD / MM / YYYY)", "\\B", Convert.ToDateTime(DismissalDate).ToString("dd/MMM/yyyy")??"" });
                }
                else
                {
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "2. Date of order of dismissal in default      (DD / MM / YYYY)", "\\B", "" });
                }
                mrtf.EndTable();

                // A spacer row with the same shape as the earlier one separates item 2 from item
                // 3.
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1,2 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1,2 });
                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2 });
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove,
                  ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                  ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                  ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                  ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                  ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
                mrtf.EndTable();
                // Only the line-removal arrays are reset for this row; colwidth and TopLineDisplay
                // carry over from the tables above.
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove,
                  ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                  ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                  ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                  ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                  ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                // Same parsing and formatting as the dismissal date, applied to ServiceDate.
                if (ServiceDate != "")
                {
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "3. Date of service of said order     (DD / MM / YYYY)", "\\B", Convert.ToDateTime(ServiceDate).ToString("dd/MMM/yyyy")??"" });
                }
                else
                {
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "3. Date of service of said order      (DD / MM / YYYY)", "\\B", "" });
                }
                mrtf.EndTable();
                // A spacer row separates item 3 from item 4.
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1,2 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1,2 });
                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 2 });
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove,
                  ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                  ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                  ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                  ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                  ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                // This row starts with the label text and has no leading marker entry; its two
                // texts still fill the two columns.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "4. Reason(s) for non appearance on the date of hearing." ,"\\B", Reason??""});
                mrtf.EndTable();
                 
                // Declared outside the loop, so a row whose Reason is empty keeps the value set by
                // an earlier row.
                string reasonAnnexure = "";
                // The second table, when it exists and has rows, supplies one reason per row;
                // otherwise the form gets blank rules to write on.
                if (Ds.Tables.Count > 1 && Ds.Tables[1].Rows.Count > 0)
                {
                    // The reason list is bold, and bold is turned off again right after the loop.
                    mrtf.FontBold(ref T);
                    // The iterator's decrement and increment cancel, so i advances only through
                    // the increment inside the body. With three rows, i goes 0 to 1, 1 to 2 and 2
                    // to 3, printing items numbered 1, 2 and 3.
                    for (int i = 0; i < Ds.Tables[1].Rows.Count; i--, i++)
                    {
                        if (Ds.Tables[1].Rows[i]["Reason"].ToString() != "") reasonAnnexure = Ds.Tables[1].Rows[i]["Reason"].ToString();
                        mrtf.NewParaGraph();
                        // After this increment i is one past the row just read, which is both the
                        // 1-based item number printed and the next row index tested by the loop
                        // condition.
                        i++;
                        TypeText = i + " " + reasonAnnexure;
                        mrtf.TypeText(ref TypeText);
                    }
                    mrtf.FontBold(ref F);
                }
                else
                {
                    // Three ruled lines, each in its own paragraph, stand in for the reasons when
                    // there is no second table or it has no rows.
                    mrtf.NewParaGraph();
                    TypeText = "__________________________________________________________________________";
                    mrtf.TypeText(ref TypeText);
                    mrtf.NewParaGraph();
                    TypeText = "__________________________________________________________________________";
                    mrtf.TypeText(ref TypeText);
                    mrtf.NewParaGraph();
                    TypeText = "___________________________________________________________________________";
                    mrtf.TypeText(ref TypeText);
                }
                mrtf.NewParaGraph();
                mrtf.NewParaGraph();
                mrtf.NewParaGraph();
                       
                // All four borders are turned off, so the place, date, name and status blocks
                // print as unbordered rows.
                LeftBorder = false;
                BottomBorder = false;
                RightBorder = false;
                TopBorder = false;

                // Three columns: the label, the place value and the signature caption, with every
                // column listed in both line-removal arrays.
                rtfFunc.DefineArray(ref colwidth, new object[] {1000, 5500, 9200 });
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1,2,3 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1,2,3 });
                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove,
                  ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                  ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                  ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                  ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                  ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Place :   ", "\\B", Place1, "\\C", "Signature" });
                mrtf.EndTable();
                // Four columns hold two label-and-value pairs; this table gets two rows before
                // EndTable. TopLineDisplay is still { 0 } from above.
                rtfFunc.DefineArray(ref colwidth, new object[] {1000,4000, 5500,9200 });
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1,2,3,4 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 });
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove,
                  ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                  ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                  ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                  ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                  ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                // Date1 is parsed and formatted the same way as the item dates; an unparseable
                // value throws before the row is written.
                if (Date1 != "")
                {
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Date :   ", "\\B", Convert.ToDateTime(Date1).ToString("dd/MMM/yyyy"), "\\L", "Name of Person :", "\\B", Name1 });

                }
                else
                {
                    // The empty third entry keeps the date cell blank, so the name label and Name1
                    // still land in the third and fourth columns.
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Date :" , "", "\\L", " Name of Person :   ", "\\B", Name1 });
                }
                // A second row in the same table: the first two cells are empty so Status lines up
                // under the name label in the third column.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "","","\\L", "Status   ","\\B",Status1 });
                mrtf.EndTable();
                mrtf.NewParaGraph();
                // The verification heading is bold at size 11 and centred; bold, size and
                // alignment are reset for the declaration text below.
                mrtf.FontBold(ref T);
                
                fontsize = "11";
                mrtf.FontSize(ref fontsize, ref fb);
                TypeText = "Verification ";
                mrtf.Alignment("C");
                mrtf.TypeText(ref TypeText);
                mrtf.Alignment("C");

                mrtf.NewParaGraph();
                mrtf.FontBold(ref F);
                fontsize = "10";
                // Left alignment and size 10 apply to the declaration, which is typed as two
                // separate paragraphs.
                mrtf.Alignment("L");
                mrtf.FontSize(ref fontsize, ref fb);
                TypeText = "I verify that the information given in this form and its attachments enclosures (if any) is true and correct to the";
                mrtf.TypeText(ref TypeText);
                mrtf.NewParaGraph();
                TypeText = " best of my knowledge and belief and nothing has been concealed.";
                mrtf.TypeText(ref TypeText);
                mrtf.NewParaGraph();
                mrtf.NewParaGraph();
                mrtf.NewParaGraph();

                // The second signature block repeats the layout of the first and reads Place2,
                // Date2, Name2 and Status2.
                LeftBorder = false;
                BottomBorder = false;
                RightBorder = false;
                TopBorder = false;
                rtfFunc.DefineArray(ref colwidth, new object[] {1000, 5500, 9200 });
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2,3});
                rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove,
                  ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                  ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                  ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                  ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                  ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Place :   ", "\\B", Place2, "\\C", "Signature" });
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, new object[] {1000,4000, 5500,9200 });
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1,2,3,4 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1,2,3,4 });
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove,
                  ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder,
                  ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                  ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin,
                  ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
                  ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                // An empty Date2 leaves the date cell blank; any other value goes through the same
                // culture-dependent parse as Date1.
                if (Date2 != "")
                {
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Date :   ", "\\B", Convert.ToDateTime(Date2).ToString("dd/MMM/yyyy"), "\\L", "Name :   ", "\\B", Name2 });

                }
                else
                {
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Date :", "", "\\L", "Name   :", "\\B", Name2 });
                }
                // As in the first block, this second row of the four-column table leaves the first
                // two cells empty so Status2 sits in the last column.
                rtfFunc.PrintInTable(ref mrtf, new object[] {"","", "\\L", "Status    ", "\\B", Status2 });
                mrtf.EndTable();
               
            }
        }
}
