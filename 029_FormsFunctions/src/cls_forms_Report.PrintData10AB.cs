/*
 * Builds the printable layout of a form by writing a long series of RTF tables through mrtf and
 * rtfFunc, with cell values taken from the answer sets that get_data_10AB and get_data_Annex_10A
 * return. Single answers are picked by element ID from snapshots of the main answer table. Each
 * snapshot is made by setting its default view's row filter to the FormNoTab of tab rows 0 to 4.
 * Repeating sections come from annex tables, grouped by their distinct rowindex values into one
 * printed row each. Layout is driven by shared class fields (colwidth, merge and line-removal
 * arrays, border and font fields) that must be set before each AddTable call. Yes/no and choice
 * boxes are written with Check10A when the stored answer equals the box's own value and with
 * funcheck10A otherwise.
 */
using System;
using System.Xml.XPath;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;
using Ionic.Zip;
using ICSharpCode.SharpZipLib.Zip;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        // FORM 10AB
        private void print_data_10AB()
        {

            FormsGeneral fg = new FormsGeneral();

            // PageSettings receives every layout field by reference, but only pageorientation is
            // assigned here. The margins, first-page and printer flags go in with whatever values
            // the class already holds.
            pageorientation = PrintOrientation.Potrait;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            // All four border flags are cleared first, so the title block that follows is drawn
            // without cell borders; setBorder makes the same choice again just before that block's
            // AddTable.
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            ColumnHeight = 260; 
            fontname = "Arial";
            FontSize = "16";
            // Every font change in this method takes two steps: assign the field, then pass it by
            // reference to the matching mrtf call. Changing FontSize or FontBold without that call
            // would leave the output unchanged. This sequence sets 16-point, non-bold Arial for
            // the form title.
            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            // FontSize is a string, and temp is passed along by reference with each size change;
            // the same pair of fields is reused for every size change below.
            mrtf.FontSize(ref FontSize,ref temp);
            mrtf.Alignment("C");

            // One 10000-wide column spans the title block. Every colwidth list built later in this
            // method also adds up to 10000; for example the PAN row uses 600 + 500 + 2900 + ten
            // 300s + 3000. This keeps the outer edges of all tables aligned.
            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
            setBorder(false, false, false, false);
            AddTable();
            // PrintInTable takes one flat object array. Style tokens such as \B and \C come before
            // the value they apply to, and each plain value fills the next cell of a row. With a
            // single column, each of these calls produces one line of the title block.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "FORM NO. 10AB" });
            // The smaller size takes effect only for rows written after the mrtf call, so the rule
            // reference line comes out at 8 points while the form number above it stays at 16.
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] {  "\\C", "(See rule 2C or 11AA or 17A)" });

            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Application for registration or approval" });
            // The title table is closed before any data is loaded. Later tables are opened with
            // AddTable, using whatever layout fields are set at that moment.
            mrtf.EndTable();
            // get_data_10AB must return at least two tables, or the index lookups below fail. The
            // first table's rows carry at least ID, FormNoTab and ElementData columns; the second
            // lists the tabs by FormNoTab. Renaming the tables is what lets the two lookups by
            // name succeed.
            DataSet dsdata = get_data_10AB();
            dsdata.Tables[0].TableName = "tbl_frm_AllFormat";
            dsdata.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            DataTable dtFormAll = dsdata.Tables["tbl_frm_AllFormat"];
            DataTable dtform = dsdata.Tables["tbl_frm_AllFormatTabs"];
            Int32 i1 = 0;


            DataRow[] dr = null;
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            i1=0;

            // dv1 is the table's shared DefaultView, so every later RowFilter assignment in this
            // method changes this same view. ToTable copies the filtered rows into dt1, and the ID
            // lookups read that copy until dt1 is rebuilt. Later sections filter on tab rows 1 to
            // 4, so dtform must hold at least five rows.
            DataView dv1 = dtFormAll.DefaultView;
            dv1.RowFilter = "FormNoTab='" + dtform.Rows[i1]["FormNoTab"] + "'";
            DataTable dt1 = dv1.ToTable();
            string e = "";
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            // Where each value below ends up, going by the print calls: the value read for ID 2
            // (Prefix) fills the PAN boxes. ID 15 (Number) fills the Section Code boxes, ID 19
            // (PANNo) the 4a yes/no, ID 20 (SectionCode) the 4b date boxes, ID 21 (DateofIncorp)
            // the 4c number boxes and ID 22 (NumberofIncorp) the 4d authority cell.
            string Prefix = "";
            // Each lookup has the same shape: Select on dt1 by ID, then take ElementData of the
            // first match. If no row has that ID, the string stays empty, so a missing answer
            // prints as blank boxes instead of raising an error.
            dr = dt1.Select("ID=2", "");
            if (dr.Length > 0)
            {
                Prefix = dr[0]["ElementData"].ToString();
            }
            string Number = "";
            dr = dt1.Select("ID=15", "");
            if (dr.Length > 0)
            {
                Number = dr[0]["ElementData"].ToString();
            }
            string PANNo = "";
            dr = dt1.Select("ID=19", "");
            if (dr.Length > 0)
            {
                PANNo = dr[0]["ElementData"].ToString();
            }
            string SectionCode = "";
            dr = dt1.Select("ID=20", "");
            if (dr.Length > 0)
            {
                SectionCode = dr[0]["ElementData"].ToString();
            }
            string DateofIncorp = "";
            dr = dt1.Select("ID=21", "");
            if (dr.Length > 0)
            {
                DateofIncorp = dr[0]["ElementData"].ToString();
            }
            string NumberofIncorp = "";
            dr = dt1.Select("ID=22", "");
            if (dr.Length > 0)
            {
                NumberofIncorp = dr[0]["ElementData"].ToString();
            }
            
            //PAN
            rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
            // Column 1 appears in both merge lists, and MergeRowNo is 1 for the table that opens
            // the Incorporation block. Every row in this block puts the section caption in that
            // 600-wide first cell. The following tables of the block keep the same merge lists but
            // switch MergeRowNo to 2.
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
            MergeRowNo = 1;
            // The row has fourteen columns: the shared 600/500/2900 lead of caption, item number
            // and label, then ten 300-wide character boxes, then a 3000-wide blank filler.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 300, 300, 300, 300, 300, 300, 300, 300, 300, 300, 3000));
            // All borders are switched on first and then BottomBorder alone is cleared. The next
            // AddTable therefore gets top, left and right borders only, and FontRotateOnMergeRow
            // is switched on with it.
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            AddTable();
            // answer holds ten one-character strings, one per PAN box. The same array is reused
            // for the Section Code row.
            String[] answer = { "", "", "", "", "", "", "", "", "", "" };
            // Trim is used only for the emptiness test; the untrimmed characters, spaces included,
            // go into the boxes. A value of twelve characters fills answer[0] to answer[9] and
            // drops the last two. A value of four fills answer[0] to answer[3] and leaves the
            // other six blank.
            if (Prefix.Trim() != "" )
            {

                char[] prefixChars = Prefix.ToCharArray();
                // Index 0 is read without a length check. This cannot fail, because a string whose
                // trimmed form is non-empty has at least one character.
                answer[0] = prefixChars[0].ToString();
                answer[1] =   prefixChars.Length > 1 ? prefixChars[1].ToString() : "";
                answer[2] =   prefixChars.Length > 2 ? prefixChars[2].ToString() : "";
                answer[3] =   prefixChars.Length > 3 ? prefixChars[3].ToString() : "";
                answer[4] =   prefixChars.Length > 4 ? prefixChars[4].ToString() :"";
                answer[5] =  prefixChars.Length > 5 ? prefixChars[5].ToString() : "";
                answer[6] =   prefixChars.Length > 6 ? prefixChars[6].ToString() : "";
                answer[7] =  prefixChars.Length > 7   ? prefixChars[7].ToString() : "";
                answer[8] =   prefixChars.Length > 8 ? prefixChars[8].ToString() : "";
                answer[9] =   prefixChars.Length > 9 ? prefixChars[9].ToString() : "";
            }
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            // Leaving out the style tokens, this call passes fourteen values: caption, item
            // number, label, ten boxes and an empty trailing cell. That matches the fourteen
            // widths just defined, so each character lands in its own box.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Incorporation/constitution details",
                "\\L", "1.", 
                "\\L", "PAN",
                "\\B","\\C", answer[0],"\\B","\\C", answer[1],"\\C","\\B", answer[2],"\\C","\\B", answer[3],"\\C","\\B", answer[4] 
                ,"\\B","\\C", answer[5] ,"\\C","\\B", answer[6], "\\C", "\\B", answer[7] 
                ,"\\C","\\B", answer[8] , "\\C","\\B", answer[9] , "\\C", ""
            });
            // Closing the table here lets the next colwidth and MergeRowNo values apply to a new
            // table; changing them while this one is open would not change its columns.
            mrtf.EndTable();


            ////SECTION CODE
            MergeRowNo = 2;
            // MergeRowNo was set to 2 just before this. The six columns are the shared lead, two
            // 300-wide boxes and a 5400-wide filler.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 300, 300, 5400));
            AddTable();

            // The first two entries are cleared because the array still holds PAN characters.
            // Without the reset, a blank Number would reprint the first two PAN characters in the
            // Section Code boxes.
            answer[0] = "";
            answer[1] = "";
            // Only the first two characters of Number are printed. A one-character value leaves
            // the second box blank, and anything past the second character is dropped.
            if (Number.Trim() != "")
            {

                char[] sectionChars = Number.ToCharArray();
                answer[0] = sectionChars[0].ToString();
                answer[1] = sectionChars.Length > 1 ? sectionChars[1].ToString() : "";                
            }
          
            // Six values for six columns: caption, item number, label, the two boxes and an empty
            // filler.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Incorporation/constitution details",
                "\\L", "2.", 
                "\\L", "Section Code",                
                 "\\C","\\B", answer[0], "\\C","\\B", answer[1], ""
            });
            mrtf.EndTable();
            

            // The right edges of columns 4 to 8 and the left edges of columns 5 to 9 are listed,
            // so each pair names both sides of one boundary between answer cells. The label and
            // box cells after the item label are drawn without dividing lines between them.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 5, 6, 7, 8, 9});
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 4, 5, 6, 7, 8 });
            // Nine columns: the shared lead, then three label-and-box pairs (1600/300, 1600/300,
            // 1900/300) for the three kinds of activity.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 1600, 300, 1600, 300, 1900, 300));
            AddTable();
            mrtf.Alignment("C");
            e = "Incorporation/constitution details";
            // The bold setting stays on mrtf until it is changed. It is turned on for the caption
            // and turned off again before the item number, otherwise the whole row would print
            // bold.
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            // TypeTableText writes one cell and moves to the next, so rows built this way are
            // filled strictly left to right. The order of these calls must match the column order
            // in colwidth, or every later value shifts by one column.
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "3.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Nature of activities";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("R");
            e = "Charitable";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "";
            // The Charitable box depends on ID 123 alone. Only the exact string 1 ticks it; a
            // missing row leaves e empty, and both that case and any other value lead to
            // funcheck10A.
            dr = dt1.Select("ID=123", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            // Check10A or funcheck10A takes the place of the box cell after each label. Leaving
            // out both calls would shift every later cell one column to the left.
            if (e == "1")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            mrtf.Alignment("R");
            e = "Religious";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "";
            // The Religious box reads its own element, ID 131, and also ticks only on 1. More than
            // one activity box can therefore be ticked if several elements hold 1.
            dr = dt1.Select("ID=131", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            if (e == "1")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            mrtf.Alignment("R");
            e = "Religious cum charitable";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "";
            // ID 124 drives the third box with the same test on 1, independent of the two answers
            // above.
            dr = dt1.Select("ID=124", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            if (e == "1")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            // Rows typed cell by cell are finished with MoveNextRow before EndTable. The
            // PrintInTable calls in this method are never followed by MoveNextRow.
            mrtf.MoveNextRow();

            mrtf.EndTable();

            // The boundaries between columns 4 and 11 are removed, the same way as in the
            // activities row, for four label-and-box pairs.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 5, 6, 7, 8,9,10,11 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 4, 5, 6, 7,8,9,10 });
            // Eleven columns: the shared lead, then four 1200/300 label-and-box pairs for the four
            // constitution types.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 1200, 300, 1200, 300, 1200, 300, 1200, 300));
            AddTable();
            mrtf.Alignment("C");
            e = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "4.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Type of constitution";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("R");
            e = "Trust";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "";
            // Unlike the activities row, each constitution box compares its own element with its
            // own code: ID 126 with 1, ID 127 with 2, ID 128 with 3 and ID 129 with 4. For
            // example, ID 128 holding 3 ticks Company, while ID 128 holding 1 ticks nothing.
            dr = dt1.Select("ID=126", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            if (e == "1")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            mrtf.Alignment("R");
            e = "Society";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "";
            // An empty or missing ID 127 never equals 2, so the Society box is written with
            // funcheck10A in that case.
            dr = dt1.Select("ID=127", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            if (e == "2")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            mrtf.Alignment("R");
            e = "Company";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "";
            dr = dt1.Select("ID=128", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            if (e == "3")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }

            mrtf.Alignment("R");
            e = "Others";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "";
            dr = dt1.Select("ID=129", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            // Others ticks only when ID 129 holds 4; any other value, including 1, 2 or 3, falls
            // through to funcheck10A.
            if (e == "4")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            mrtf.MoveNextRow();

            mrtf.EndTable();

            // Boundaries from column 4 to column 8 are removed so the Yes/No labels and their
            // boxes sit in one run of cells.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 5, 6, 7, 8});
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 4, 5, 6, 7 });
            // Eight columns: shared lead, Yes label and box (1300/300), No label and box
            // (1300/300), then a 2800-wide filler that the trailing empty cell fills.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 1300, 300, 1300, 300, 2800));
            AddTable();
            mrtf.Alignment("C");
            e = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "4a.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Whether the applicant is established under an instrument?";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("R");
            e = "Yes";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            // The 4a answer comes from PANNo, the value read for ID 19. Because of ToUpper, yes,
            // Yes and YES all match; a value that is neither yes nor no leaves both boxes
            // unticked.
            if (PANNo.ToUpper() == "YES")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            mrtf.Alignment("R");
            e = "NO";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            if (PANNo.ToUpper() == "NO")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            // This empty cell fills the 2800-wide filler column so the row has all eight cells
            // before MoveNextRow.
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.MoveNextRow();

            mrtf.EndTable();

            // These arrays are class fields read at each AddTable. Replacing them with a single 0
            // stops the boundary lists set for the yes/no rows from applying to the box table that
            // follows.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            // Twelve columns: shared lead, eight 300-wide boxes and a 3600 filler.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 300, 300, 300, 300, 300, 300, 300, 300, 3600));
            AddTable();
            char[] answerDateOfIncorp; string answerDateOfIncorp1; string answerDateOfIncorp2; string answerDateOfIncorp3; string answerDateOfIncorp4; string answerDateOfIncorp5; string answerDateOfIncorp6; string answerDateOfIncorp7; string answerDateOfIncorp8;

            // The value read into SectionCode fills eight boxes from indices 0, 1, 3, 4, 6, 7, 8
            // and 9; indices 2 and 5 are never printed. A value of length 5 shows indices 0, 1, 3
            // and 4 and leaves the last four boxes blank.
            if (SectionCode.Trim() != "" )
            {

                answerDateOfIncorp = SectionCode.ToCharArray();
                answerDateOfIncorp1 = answerDateOfIncorp[0].ToString();
                answerDateOfIncorp2 = answerDateOfIncorp.Length>1?answerDateOfIncorp[1].ToString() : "";
                answerDateOfIncorp3 = answerDateOfIncorp.Length > 3 ? answerDateOfIncorp[3].ToString() : "";  
                answerDateOfIncorp4 = answerDateOfIncorp.Length > 4 ? answerDateOfIncorp[4].ToString() : ""; 
                answerDateOfIncorp5 = answerDateOfIncorp.Length > 6 ? answerDateOfIncorp[6].ToString() : ""; 
                answerDateOfIncorp6 = answerDateOfIncorp.Length > 7 ? answerDateOfIncorp[7].ToString() : "";
                answerDateOfIncorp7 = answerDateOfIncorp.Length > 8 ? answerDateOfIncorp[8].ToString() : ""; 
                answerDateOfIncorp8 = answerDateOfIncorp.Length > 9 ? answerDateOfIncorp[9].ToString() : ""; 
            }
            else
            {
                // The else branch assigns every local because C# requires them all to be
                // definitely assigned before the PrintInTable call. A blank or whitespace value
                // prints eight empty boxes.
                answerDateOfIncorp = "".ToCharArray();
                answerDateOfIncorp1 = "";
                answerDateOfIncorp2 = "";
                answerDateOfIncorp3 = "";
                answerDateOfIncorp4 = "";
                answerDateOfIncorp5 = "";
                answerDateOfIncorp6 = "";
                answerDateOfIncorp7 = "";
                answerDateOfIncorp8 = "";
            }
          
          
            // Twelve values for twelve columns: caption, item number, label, eight boxes and the
            // empty filler.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Incorporation/constitution details",
                "\\L", "4b.", 
                "\\L", "Date of Incorporation/Creation/Registration",
                 "\\B","\\C", answerDateOfIncorp1,"\\B","\\C", answerDateOfIncorp2,"\\C","\\B", answerDateOfIncorp3,"\\B","\\C", answerDateOfIncorp4 ,"\\C",
                "\\B", answerDateOfIncorp5, "\\B","\\C", answerDateOfIncorp6 , "\\C","\\B", answerDateOfIncorp7 ,"\\C","\\B", answerDateOfIncorp8 , "\\C",""
            });
            mrtf.EndTable();
            
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            // Ten columns: shared lead, six 300-wide boxes and a 4200 filler.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 300, 300, 300, 300, 300, 300, 4200));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            AddTable();
            char[] answernumberOfIncorp; string answernumberOfIncorp1; string answernumberOfIncorp2; string answernumberOfIncorp3; string answernumberOfIncorp4; string answernumberOfIncorp5; string answernumberOfIncorp6;

            // DateofIncorp, the value read for ID 21, fills six boxes with its first six
            // characters in order. An eight-character value loses its last two characters, and a
            // three-character value leaves boxes four to six blank.
            if (DateofIncorp.Trim() != "" )
            {

                answernumberOfIncorp = DateofIncorp.ToCharArray();
                answernumberOfIncorp1 = answernumberOfIncorp[0].ToString();
                answernumberOfIncorp2 = answernumberOfIncorp.Length > 1 ? answernumberOfIncorp[1].ToString() : "";
                answernumberOfIncorp3 = answernumberOfIncorp.Length > 2 ? answernumberOfIncorp[2].ToString() : "";
                answernumberOfIncorp4 = answernumberOfIncorp.Length > 3 ? answernumberOfIncorp[3].ToString() : "";
                answernumberOfIncorp5 = answernumberOfIncorp.Length > 4 ? answernumberOfIncorp[4].ToString() : "";
                answernumberOfIncorp6 = answernumberOfIncorp.Length > 5 ? answernumberOfIncorp[5].ToString() : "";
            }
            else
            {
                // As with the date row, every local is assigned on the empty path so the print
                // call compiles. Whitespace counts as empty because of the Trim test.
                answernumberOfIncorp = "".ToCharArray();
                answernumberOfIncorp1 = "";
                answernumberOfIncorp2 = "";
                answernumberOfIncorp3 = "";
                answernumberOfIncorp4 = "";
                answernumberOfIncorp5 = "";
                answernumberOfIncorp6 = "";
            }

            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Incorporation/constitution details",
                "\\L", "4c.", 
                "\\L", "Registration or Incorporation Number",
                "\\C", "\\B", answernumberOfIncorp1, "\\C","\\B", answernumberOfIncorp2,"\\C","\\B", answernumberOfIncorp3 ,"\\C", "\\B", answernumberOfIncorp4 , "\\C","\\B", answernumberOfIncorp5 , "\\C","\\B", answernumberOfIncorp6, "\\C",""
            });
          
            mrtf.EndTable();

            // Four columns: shared lead plus one 6000-wide cell for free text instead of character
            // boxes.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 6000 ));
            AddTable();
            // The whole NumberofIncorp string, the value read for ID 22, goes into the wide cell
            // without being split or trimmed.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Incorporation/constitution details",
                "\\L", "4d.", 
                "\\L", "Authority Granting Registration/Incorporation",
            "\\B","\\L", NumberofIncorp
            });
            // The shared view is switched to the second tab row while the four-column table is
            // still open. IDs 24 to 34, 47 and 48 below are read from this new snapshot; the first
            // tab's answers are no longer reachable through dt1.
            dv1.RowFilter = "FormNoTab='" + dtform.Rows[1]["FormNoTab"] + "'";
            dt1 = dv1.ToTable();


            // The eight objects come from IDs 24 to 31, one element per object, in the order
            // Religious, Education, Relief of the Poor, Medical Relief, Yoga, Monuments,
            // Environment, General public utility.
            string Prict = "";
            dr = dt1.Select("ID=24", "");
            if (dr.Length > 0)
            {
                Prict = dr[0]["ElementData"].ToString();
            }
            string Tal = "";
            dr = dt1.Select("ID=25", "");
            if (dr.Length > 0)
            {
                Tal = dr[0]["ElementData"].ToString();
            }
            string villege = "";
            dr = dt1.Select("ID=26", "");
            if (dr.Length > 0)
            {
                villege = dr[0]["ElementData"].ToString();
            }
            string emaild = "";
            dr = dt1.Select("ID=27", "");
            if (dr.Length > 0)
            {
                emaild = dr[0]["ElementData"].ToString();
            }
            string numb = "";
            dr = dt1.Select("ID=28", "");
            if (dr.Length > 0)
            {
                numb = dr[0]["ElementData"].ToString();
            }
            string panno = "";
            dr = dt1.Select("ID=29", "");
            if (dr.Length > 0)
            {
                panno = dr[0]["ElementData"].ToString();
            }

            string emailref = "";
            dr = dt1.Select("ID=30", "");
            if (dr.Length > 0)
            {
                emailref = dr[0]["ElementData"].ToString();
            }

            string poe = "";
            dr = dt1.Select("ID=31", "");
            if (dr.Length > 0)
            {
                poe = dr[0]["ElementData"].ToString();
            }

           
        
            // Row 5 goes into the same four-column table as 4d, which is still open. Its last cell
            // is left empty because the objects are listed one per row in the next table.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Incorporation/constitution details",
                "\\L", "5.", 
                "\\L", "Objects of the applicant","\\B","\\L",""

            });
            
            mrtf.EndTable();

            // Five columns: caption, a blank number cell, the object label in 2900, a 300-wide box
            // and a 5700 filler. Only the boundary between the box and the filler is listed for
            // removal.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 5});
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 4});
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 300, 5700));
            AddTable();
            mrtf.Alignment("C");
            e = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            // The item-number cell stays blank on every objects row, so only row 5 above carries a
            // number.
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Religious";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            // Each objects row ticks only when its own element holds its position code: ID 24 with
            // 1 for Religious, ID 25 with 2 for Education, and so on up to ID 31 with 8. ToUpper
            // has no effect on these digit strings.
            if (Prict.ToUpper() == "1")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            e = "";
            mrtf.TypeTableText(ref e);
            // Each object gets its own row, so MoveNextRow comes after the filler cell of every
            // block; the eight blocks differ only in label, source value and expected code.
            mrtf.MoveNextRow();


            mrtf.Alignment("C");
            e = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Education";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            // Education ticks when the value read for ID 25 is 2, whatever the other objects hold,
            // so several objects can be ticked at once.
            if (Tal.ToUpper() == "2")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.MoveNextRow();
            mrtf.Alignment("C");
            e = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Relief of the Poor";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            if (villege.ToUpper() == "3")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.MoveNextRow();


            mrtf.Alignment("C");
            e = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Medical Relief";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            // For instance, if ID 27 holds 4 the Medical Relief box is ticked. If it holds 1 it is
            // not, even though 1 ticks Religious when ID 24 holds it.
            if (emaild.ToUpper() == "4")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.MoveNextRow();


            mrtf.Alignment("C");
            e = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Yoga";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            if (numb.ToUpper() == "5")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.MoveNextRow();


            mrtf.Alignment("C");
            e = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Preservation of Monuments or Places or Objects of Artistic or Historic interest";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            if (panno.ToUpper() == "6")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.MoveNextRow();


            mrtf.Alignment("C");
            e = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Preservation of Environment (including watersheds, forests and wildlife)";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            if (emailref.ToUpper() == "7")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.MoveNextRow();


            mrtf.Alignment("C");
            e = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Advancement of other objects of general public utility";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            // The last object ticks only on 8. An element holding any other digit leaves this box
            // on funcheck10A.
            if (poe.ToUpper() == "8")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.MoveNextRow();

            // Row 6 reuses the yes/no layout of 4a: eight columns, with the boundaries from column
            // 4 to column 8 removed.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 5, 6, 7, 8 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 4, 5, 6, 7 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2900, 1300, 300, 1300, 300,2800));
            AddTable();
            mrtf.Alignment("C");
            e = "Incorporation/constitution details";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            // ID 32 is read after the caption has already been typed. The lookup writes nothing,
            // so its place in the sequence does not affect the cells.
            string Rel = "";
            dr = dt1.Select("ID=32", "");
            if (dr.Length > 0)
            {
                Rel = dr[0]["ElementData"].ToString();
            }


            mrtf.Alignment("L");
            e = "6.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Whether the trust deed contains clause that the trust is irrevocable?";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("R");
            e = "Yes";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            // Only yes or no, in any case, ticks a box; an empty or missing ID 32 leaves both
            // boxes unticked.
            if (Rel.ToUpper() == "YES")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            mrtf.Alignment("R");
            e = "NO";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            if (Rel.ToUpper() == "NO")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.MoveNextRow();
            mrtf.EndTable();


            mrtf.Alignment("C");
            e = "Other registrations";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);

            // The value read for ID 34 drives both boxes of row 7 and also decides whether the
            // registrations table is printed below.
            string Other = "";
            dr = dt1.Select("ID=34", "");
            if (dr.Length > 0)
            {
                Other = dr[0]["ElementData"].ToString();
            }

            
            mrtf.Alignment("L");
            e = "7.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Whether the applicant is registered on DARPAN portal or under FCRA Act or any provision of Income-tax Act?";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("R");
            e = "Yes";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            if (Other.ToUpper() == "YES")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            mrtf.Alignment("R");
            e = "NO";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            if (Other.ToUpper() == "NO")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // dt7, dt7rows and k are shared by every repeating section that follows. Each section
            // reassigns dt7 and dt7rows and sets k back to 0 before its rows.
            DataTable dt7 = null;
            DataTable dt7rows;
            Int32 k = 0;
            // Only an answer of yes, in any case, prints the registrations table. For any other
            // value, including empty, the whole block is skipped, header and empty row included.
            if (Other.ToUpper() == "YES")
            {
                MergeRowNo = 2;
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                // Nine columns: caption, a blank number cell, a 400-wide serial number and six
                // data columns.
                rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 400, 1900, 1500, 1000, 1300, 1500,1300));
                AddTable();
                // The header row's nine values are the caption, an empty number cell and the seven
                // column titles, matching the nine widths.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Other registrations", "",
            "\\L", "S.No", 
                "\\L", "Relevant Law/Portal",
                "\\L", "Other Relevant Law/Portal"
                ,"\\L", "Registration No." ,
                "\\L", "Date of Registration",
                "\\L", "Authority Granting Registration",
                "\\L", "Date from which registration is effective"});

                // The annex table returned for code 40 holds one row per answer, with id, rowindex
                // and ElementData columns. All answers of one registration share a rowindex.
                dt7 = get_data_Annex_10A("40").Tables[0];
                k = 0;

                // ToTable with distinct set to true keeps one row per rowindex value. For example,
                // answers whose rowindex values are 1, 1, 2, 2 give two printed rows numbered 1
                // and 2.
                dt7rows = dt7.DefaultView.ToTable(true, new string[] { "rowindex" });
                if (dt7rows.Rows.Count > 0)
                {
                    for (int i = 0; i < dt7rows.Rows.Count; i++)
                    {
                        // k numbers printed rows from 1, independent of the stored rowindex
                        // values, so gaps in rowindex do not show in the serial number.
                        k++;
                        mrtf.Alignment("L");
                        FontBold = false;
                        mrtf.FontBold(ref FontBold);
                        e = "Other registrations";
                        mrtf.TypeTableText(ref e);
                        e = "";
                        mrtf.TypeTableText(ref e);

                        FontBold = true;
                        mrtf.FontBold(ref FontBold);
                        e = k.ToString();

                        mrtf.TypeTableText(ref e);


                        // Each cell is found by id plus the current rowindex, which is
                        // concatenated into the filter expression as it stands. id 41 goes through
                        // getPoint41Data together with Number, the value read for ID 15, instead
                        // of being printed raw.
                        dr = dt7.Select(" id=41 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                        e = "";
                        if (dr.Length > 0)
                        {
                            e = getPoint41Data(Number, dr[0]["ElementData"].ToString());
                        }
                        FontBold = true;
                        mrtf.FontBold(ref FontBold);
                        mrtf.TypeTableText(ref e);

                        // ids 42 to 46 fill the remaining five columns in header order. A missing
                        // id leaves its cell empty but still writes it, so later cells stay in
                        // their columns.
                        dr = dt7.Select(" id=42 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                        e = "";
                        if (dr.Length > 0)
                        {
                            e = dr[0]["ElementData"].ToString();
                        }
                        FontBold = true;
                        mrtf.FontBold(ref FontBold);
                        mrtf.TypeTableText(ref e);


                        dr = dt7.Select(" id=43 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                        e = "";
                        if (dr.Length > 0)
                        {
                            e = dr[0]["ElementData"].ToString();
                        }
                        FontBold = true;
                        mrtf.FontBold(ref FontBold);
                        mrtf.TypeTableText(ref e);


                        dr = dt7.Select(" id=44 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                        e = "";
                        if (dr.Length > 0)
                        {
                            e = dr[0]["ElementData"].ToString();
                        }
                        FontBold = true;
                        mrtf.FontBold(ref FontBold);
                        mrtf.TypeTableText(ref e);


                        dr = dt7.Select(" id=45 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                        e = "";
                        if (dr.Length > 0)
                        {
                            e = dr[0]["ElementData"].ToString();
                        }
                        FontBold = true;
                        mrtf.FontBold(ref FontBold);
                        mrtf.TypeTableText(ref e);


                        dr = dt7.Select(" id=46 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                        e = "";
                        if (dr.Length > 0)
                        {
                            e = dr[0]["ElementData"].ToString();
                        }
                        FontBold = true;
                        mrtf.FontBold(ref FontBold);
                        mrtf.TypeTableText(ref e);
                        mrtf.MoveNextRow();
                    }
                }
                else
                {
                    // With no annex rows, one row of blanks is printed under the header: caption
                    // plus eight empty values for the nine columns.
                    rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Other registrations", "",
            "", "",  "",  "",  "", "", ""});
                }
            }


            // Items 8a and 8b use eight columns: shared caption and number cells, a 7200-wide
            // question, then 500/300 Yes and No label-and-box pairs and a 100 filler.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 5, 6, 7, 8 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 4, 5, 6, 7 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 7200, 500, 300, 500, 300, 100));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            AddTable();
            mrtf.Alignment("C");
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            e = "Other registrations";
            // FontBold is applied as false and then true before any text is typed, so the 8a
            // caption comes out bold.
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            string Whether = "";
            // The value read for ID 47 decides the 8a boxes and comes from the second tab's
            // snapshot, which dt1 still holds.
            dr = dt1.Select("ID=47", "");
            if (dr.Length > 0)
            {
                Whether= dr[0]["ElementData"].ToString();
            }
            mrtf.Alignment("L");
            e = "8a.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Whether any application for registration made by the applicant in the past has been rejected?";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("R");
            e = "Yes";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            if (Whether.ToUpper() == "YES")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            mrtf.Alignment("R");
            e = "NO";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            if (Whether.ToUpper() == "NO")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 5, 6, 7, 8 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 4, 5, 6, 7 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 7200, 500, 300, 500, 300, 100));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            AddTable();
            mrtf.Alignment("C");
            e = "Other registrations";
            // Unlike 8a, the 8b caption is typed with bold off, because no bold call comes between
            // these lines and the caption.
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);

            string eligi = "";
            // The value read for ID 48 decides the 8b boxes; only yes or no in any case ticks one,
            // and anything else leaves both unticked.
            dr = dt1.Select("ID=48", "");
            if (dr.Length > 0)
            {
                eligi= dr[0]["ElementData"].ToString();
            }
            mrtf.Alignment("L");
            e = "8b.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Whether claiming exemption under clause 21 of section 10 of the Income-tax Act";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("R");
            e = "Yes";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            if (eligi.ToUpper() == "YES")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            mrtf.Alignment("R");
            e = "NO";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            if (eligi.ToUpper() == "NO")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.MoveNextRow();
            mrtf.EndTable();


            // dt1 now switches to the third tab row, and IDs 949 and 950 in section 15 are later
            // read from this snapshot. The annex sections in between take their data from
            // get_data_Annex_10A instead.
            dv1.RowFilter = "FormNoTab='" + dtform.Rows[2]["FormNoTab"] + "'";
            dt1 = dv1.ToTable();

            // The key persons block opens the same way as the Incorporation block: merge column 1,
            // MergeRowNo 1, top, left and right borders, and rotated merge text.
            rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            AddTable();


            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            // Three values for the three columns: caption, item number and the long question text
            // spanning 8900.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Details of Key Persons", 
            "\\L", "9a",
                "\\L", "Details of all the Author (s)/ Founder (s)/ Settlor (s)/Trustee (s)/ Members of society/Members of the Governing Council/ Director (s)/ shareholders holding 5% or more of shareholding / Office Bearer (s) as on the date of application:"
            });




            mrtf.EndTable();


            // Eleven columns: caption, blank number cell, 400-wide serial number and eight data
            // columns of uneven width.
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 400, 1500, 1000, 800, 1000,800, 1400, 1000, 1000));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Details of Key Persons", "",
            "\\L", "S.No", 
            "\\L", "Name",
                "\\L", "Relation" ,
                "\\L", "Percentage of shareholding in case of shareholder.",
                "\\L", "Unique Identification Number",
                "\\L", "ID code",
                "\\L", "Address",
                "\\L", "Mobile number",
                "\\L", "E-mail address"
            });


            // The annex table returned for code 50 holds the person entries. Each distinct
            // rowindex becomes one printed person, numbered by k.
            dt7 = get_data_Annex_10A("50").Tables[0];
            k = 0;
            
            dt7rows = dt7.DefaultView.ToTable(true, new string[] { "rowindex" });
            if (dt7rows.Rows.Count > 0)
            {
                for (int i = 0; i < dt7rows.Rows.Count; i++)
                {
                    k++;
                    mrtf.Alignment("L");
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    e = "Details of Key Persons";
                    mrtf.TypeTableText(ref e);
                    e = "";
                    mrtf.TypeTableText(ref e);

                    
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    e = k.ToString();
                    
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=51 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    // id 52 is passed through getRelation9a before printing; the raw stored value
                    // is never shown in this column.
                    dr = dt7.Select(" id=52 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = getRelation9a(dr[0]["ElementData"].ToString());
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    // The Percentage column is filled from id 53 and the Unique Identification
                    // Number column from id 56; the id order is not ascending here.
                    dr = dt7.Select(" id=53 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=56 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    // id 54 is passed through getIDCODE9a before it reaches the ID code column.
                    dr = dt7.Select(" id=54 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = getIDCODE9a(dr[0]["ElementData"].ToString());
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    // All address parts with ids 57 to 64 for the current rowindex are joined with
                    // single spaces. The select has no sort, so the parts join in the order Select
                    // returns them. The first part is always printed raw; ids 62 and 63 go through
                    // return_state and return_Country only when they come later in the list.
                    dr = dt7.Select(" id>=57 and id<=64 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                        for (int j = 1; j < dr.Length; j++)
                        {
                            if (dr[j]["id"].ToString() == "62")
                            {
                                e += " " + return_state(dr[j]["ElementData"].ToString());
                            }
                            else if (dr[j]["id"].ToString() == "63")
                            {
                                e += " " + return_Country(dr[j]["ElementData"].ToString());
                            }
                            else
                                e += " " + dr[j]["ElementData"].ToString();
                        }
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    // ids 66 and 67 fill the last two columns; a missing one prints an empty cell
                    // so the row still has eleven cells.
                    dr = dt7.Select(" id=66 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=67 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);
                    mrtf.MoveNextRow();
                }
            }
            else
            {
                // With no person entries, one row of empty cells is printed: caption, an empty
                // number cell and nine \L-prefixed blanks, eleven values in all.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Details of Key Persons", "",
            "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", ""});
            }

            mrtf.EndTable();
            // The 9b question table changes only the widths and borders. MergeRowNo keeps the
            // value 2 set for the 9a table.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));
            
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            AddTable();



            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Details of Key Persons", 
            "\\L", "9b",
                "\\L", "In case if any of persons (as mentioned in row 9a) is not an individual then provide the following details of the natural persons who are beneficial owners (5% or more) of such "+
                "person as on the date of application:"
            });




            mrtf.EndTable();


            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            // Eight columns for 9b: caption, blank number cell, serial number and five data
            // columns.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 400, 1900, 1500, 1500, 2100, 1500));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Details of Key Persons", "",
            "\\L", "S.No", 
            "\\L", "Name",
                "\\L", "Unique Identification Number",
                "\\L", "ID code",
                "\\L", "Address",                
                "\\L", "Percentage of beneficial ownership"
            });


            // The annex table returned for code 68 holds the beneficial owners, grouped by
            // rowindex the same way as the key persons.
            dt7 = get_data_Annex_10A("68").Tables[0];
            k = 0;
            
            dt7rows = dt7.DefaultView.ToTable(true, new string[] { "rowindex" });
            if (dt7rows.Rows.Count > 0)
            {
                for (int i = 0; i < dt7rows.Rows.Count; i++)
                {
                    k++;
                    mrtf.Alignment("L");
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    e = "Details of Key Persons";
                    mrtf.TypeTableText(ref e);
                    e = "";
                    mrtf.TypeTableText(ref e);

                    
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    e = k.ToString();
                    
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=70 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    // Name comes from id 70, the Unique Identification Number from id 81 and the
                    // ID code from id 79 via getIDCODE9a.
                    dr = dt7.Select(" id=81 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=79 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = getIDCODE9a(dr[0]["ElementData"].ToString());
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    // The address join works like the 9a one, with ids 71 to 78 unsorted; id 76
                    // goes through return_state and id 77 through return_Country, but only from
                    // the second part on.
                    dr = dt7.Select(" id>=71 and id<=78 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                        for (int j = 1; j < dr.Length; j++)
                        {
                            if (dr[j]["id"].ToString() == "76")
                            {
                                e += " " + return_state(dr[j]["ElementData"].ToString());
                            }
                            else if (dr[j]["id"].ToString() == "77")
                            {
                                e += " " + return_Country(dr[j]["ElementData"].ToString());
                            }
                            else
                                e += " " + dr[j]["ElementData"].ToString();
                        }                        
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=82 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }                    
                    // The percentage cell from id 82 has no FontBold call of its own, so it keeps
                    // the bold state set for the address cell.
                    mrtf.TypeTableText(ref e);
                    mrtf.MoveNextRow();
                }
            }
            else
            {
                // The empty fallback passes eight values, caption plus seven blanks, matching the
                // eight columns.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Details of Key Persons", "",
            "",  "",  "",  "",  "", ""});
            }

            mrtf.EndTable();
            ///---------------------------------------------9b


            ///-----------------------------------------10 OPARTATION DETAILS

            rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
            // Section 10 opens a new merged block with MergeRowNo 1 and the same 600/500/8900
            // question layout as 9a.
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            AddTable();


            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", 
            "\\L", "10",
                "\\L", "Details of school/college/university/hospital/yoga institute/religious places/any other institution being managed/controlled/administered/owned by the applicant"
            });




            mrtf.EndTable();


            MergeRowNo = 2;
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            // Nine columns: caption, a blank cell and seven data columns; this section has no
            // serial number column.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 1500, 1000, 2000, 1000, 1200,1000,1200));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", "",
            "\\L", "Name of the school/college/university/hospital/yoga institute/religious places/any other institution", 
            "\\L", "Nature of activity",
                "\\L", "Address" ,
                "\\L", "Whether owned by applicant ?(Yes / No)",
                "\\L", "Name in charge",
                "\\L", "Contact Number of in charge",
                "\\L", "E-mail ID of in charge"
            });


            
            // The annex table returned for code 191 holds the institutions. k is reset but never
            // incremented here, so no numbering is printed.
            dt7 = get_data_Annex_10A("191").Tables[0];
            k = 0;
            
            dt7rows = dt7.DefaultView.ToTable(true, new string[] { "rowindex" });
            if (dt7rows.Rows.Count > 0)
            {
                for (int i = 0; i < dt7rows.Rows.Count; i++)
                {
                    mrtf.Alignment("L");
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    e = "Operational details";
                    mrtf.TypeTableText(ref e);
                    e = "";
                    mrtf.TypeTableText(ref e);

                    // The name is read from ElementData, while every other cell in this section
                    // reads ElementText. Both columns must exist in this annex table.
                    dr = dt7.Select(" id=193 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id=194 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    // Here the address parts are sorted by id, so ids 195 to 202 always join in
                    // ascending order. No state or country mapping is applied.
                    dr = dt7.Select(" id>=195 and id<=202 and rowindex = " + dt7rows.Rows[i]["rowindex"], "id");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                        for (int j = 1; j < dr.Length; j++)
                        {
                            e += " " + dr[j]["ElementText"].ToString();                            
                        }
                    }
                    mrtf.TypeTableText(ref e);


                    // ids 203 to 206 fill the ownership, in-charge name, contact number and e-mail
                    // columns in that order.
                    dr = dt7.Select(" id=203 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=204 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=205 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=206 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);
                    mrtf.MoveNextRow();
                }
            }
            else
            {
                // The fallback row has nine values, caption plus eight blanks, for the nine
                // columns.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", "",
            "", "", "", "", "", "", ""});
            }

            mrtf.EndTable();

            ///---------------------------------------------10



            
            ///-----------------------------------------11 OPARTATION DETAILS

            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            AddTable();


            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", 
            "\\L", "11",
                "\\L", "If applicant has business undertaking as “property held under trust” within the meaning of section 11(4), then provide the following details"
            });




            mrtf.EndTable();


            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            // Five columns: caption, blank cell, nature of business, a 6400-wide address and the
            // books-of-account answer.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 1500, 6400, 1000));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", "",
            "\\L", "Nature of Business", 
            "\\L", "Address of the business",
                "\\L", "Whether separate books of account maintained ? "

            });



            // The annex table returned for code 208 holds the business undertakings. The rows are
            // unnumbered, and every cell reads ElementText.
            dt7 = get_data_Annex_10A("208").Tables[0];
            k = 0;
            
            dt7rows = dt7.DefaultView.ToTable(true, new string[] { "rowindex" });
            if (dt7rows.Rows.Count > 0)
            {
                for (int i = 0; i < dt7rows.Rows.Count; i++)
                {
                    mrtf.Alignment("L");
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    e = "Operational details";
                    mrtf.TypeTableText(ref e);
                    e = "";
                    mrtf.TypeTableText(ref e);

                    // Cells are typed in column order rather than id order: id 219 for nature,
                    // then ids 211 to 218 for the address, then id 210 for the books answer.
                    dr = dt7.Select(" id=219 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id>=211 and id<=218 and rowindex = " + dt7rows.Rows[i]["rowindex"], "id");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                        for (int j = 1; j < dr.Length; j++)
                        {
                            e += " " + dr[j]["ElementText"].ToString();
                        }
                    }
                    // The address cell is typed without its own FontBold call, so it keeps the
                    // bold state left by the nature cell.
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=210 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);
                    mrtf.MoveNextRow();
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", "",
            "", "", ""});
            }

            mrtf.EndTable();

            ///---------------------------------------------11



            
            ///-----------------------------------------12 OPARTATION DETAILS

            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            AddTable();


            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", 
            "\\L", "12",
                "\\L", "If applicant has any income in the nature of profits and gains of business, then provide the following details"
            });




            mrtf.EndTable();


            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            // Six columns: caption, blank cell, the incidental-business answer, nature, a
            // 4900-wide address and books of account.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 1000, 2000, 4900,1000));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", "",
            "\\L", "Whether the business is incidental to the attainment of the objectives of the trust or institution ? ", 
            "\\L", "Nature of Business",
                "\\L", "Address of the business",
                "\\L", "Whether separate books of account maintained ?"

            });

            // The annex table returned for code 567 holds section 12. ids 569 and 579 come first,
            // then the joined address from ids 570 to 577, then id 578.
            dt7 = get_data_Annex_10A("567").Tables[0];
            k = 0;
            
            dt7rows = dt7.DefaultView.ToTable(true, new string[] { "rowindex" });
            if (dt7rows.Rows.Count > 0)
            {
                for (int i = 0; i < dt7rows.Rows.Count; i++)
                {
                    mrtf.Alignment("L");
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    e = "Operational details";
                    mrtf.TypeTableText(ref e);
                    e = "";
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id=569 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id=579 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id>=570 and id<=577 and rowindex = " + dt7rows.Rows[i]["rowindex"], "id");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                        for (int j = 1; j < dr.Length; j++)
                        {
                            e += " " + dr[j]["ElementText"].ToString();
                        }
                    }
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=578 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);
                    mrtf.MoveNextRow();
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", "",
            "", "", "", ""});
            }

            mrtf.EndTable();

            ///---------------------------------------------12



            
            ///-----------------------------------------13 OPARTATION DETAILS

            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            AddTable();


            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", 
            "\\L", "13",
                "\\L", "Details of all Accounts held by the trust or institution at the time of application in a financial institution being a banking company or a co - operative bank to which the "+
                        "Banking Regulation Act, 1949(10 of 1949) applies(including any bank or banking institution referred to in section 51 of that Act)"
            });




            mrtf.EndTable();


            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            // Six columns: caption, blank cell, serial number, IFS code, institution name and
            // account number.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 1000, 2000, 3900, 2000));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", "",
            "\\L", "S.No.", 
            "\\L", "IFS Code of the financial institution",
                "\\L", "Name of the financialinstitution",
                "\\L", "Account Number"

            });



            // The annex table returned for code 926 holds the accounts. Here k is incremented
            // inside the loop before it is printed, so the serial numbers run 1, 2, 3 across the
            // printed rows.
            dt7 = get_data_Annex_10A("926").Tables[0];
            k = 0;
            
            dt7rows = dt7.DefaultView.ToTable(true, new string[] { "rowindex" });
            if (dt7rows.Rows.Count > 0)
            {
                for (int i = 0; i < dt7rows.Rows.Count; i++)
                {
                    mrtf.Alignment("L");
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    e = "Operational details";
                    mrtf.TypeTableText(ref e);
                    e = "";
                    mrtf.TypeTableText(ref e);
                    k++;
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    e = k.ToString();
                    mrtf.TypeTableText(ref e);

                    // ids 928, 929 and 930 fill the IFS code, institution name and account number
                    // columns in order.
                    dr = dt7.Select(" id=928 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id=929 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=930 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);
                    mrtf.MoveNextRow();
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", "",
            "", "", "", ""});
            }

            mrtf.EndTable();

            ///---------------------------------------------13




            
            ///-----------------------------------------14 OPARTATION DETAILS

            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            AddTable();


            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", 
            "\\L", "14",
                "\\L", "Details of all land or buildings or both held by the applicant"
            });




            mrtf.EndTable();


            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            // Eight columns: caption, blank cell, a 3700-wide address and five 1000/1200 data
            // columns.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 3700, 1000, 1000, 1000, 1000, 1200));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", "",
            "\\L", "Address of the land or buildings", 
            "\\L", "Size of land or buildings in square metres",
                "\\L", "Purchase consideration paid/payable",
                "\\L", "Stamp value at the time of acquisition",
                "\\L", "Mode of acquisition (Acquired/gifted)",
                "\\L", "Date of Acquisition"

            });



            // The annex table returned for code 932 holds the land and buildings. The address
            // comes first and is joined from ids 934 to 941 sorted by id.
            dt7 = get_data_Annex_10A("932").Tables[0];
            k = 0;
            
            dt7rows = dt7.DefaultView.ToTable(true, new string[] { "rowindex" });
            if (dt7rows.Rows.Count > 0)
            {
                for (int i = 0; i < dt7rows.Rows.Count; i++)
                {
                    mrtf.Alignment("L");
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    e = "Operational details";
                    mrtf.TypeTableText(ref e);
                    e = "";
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id>=934 and id<=941 and rowindex = " + dt7rows.Rows[i]["rowindex"], "id");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                        for (int j = 1; j < dr.Length; j++)
                        {
                            e += " " + dr[j]["ElementText"].ToString();
                        }
                    }
                    mrtf.TypeTableText(ref e);

                    // ids 942 to 946 fill size, purchase consideration, stamp value, mode and date
                    // in header order, each as stored text.
                    dr = dt7.Select(" id=942 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id=943 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=944 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);



                    dr = dt7.Select(" id=945 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=946 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);
                    mrtf.MoveNextRow();
                }
            }
            else
            {
                // The fallback row passes eight values for the eight columns.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", "",
            "", "", "", "", "", ""});
            }

            mrtf.EndTable();

            ///---------------------------------------------14

            
            ///-----------------------------------------15 OPARTATION DETAILS

            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            AddTable();


            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", 
            "\\L", "15",
                "\\L", "In case of “advancement of any other object of general public utility”, please provide the following with respect to the previous year immediately preceding the previous year "+
                        "in which application is made:"
            });




            mrtf.EndTable();


            // Five columns: caption, blank cell, a 500-wide sub-item label, the 7900-wide question
            // and a 500-wide answer.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 500, 7900, 500));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            AddTable();
            e = "";
            // The value read for ID 949 comes from the third tab's snapshot set before section 9,
            // because dt1 has not been rebuilt since.
            dr = dt1.Select("ID=949", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", "\\L", "", "\\L", "(i)", "\\L", "Whether it involves the carrying on of any activity in the nature of trade, commerce or business, or any activity of " +
                                                        "rendering any service in relation to any trade, commerce or business, for a cess or fee or any other consideration?",
                                                        "\\B","\\L",e
                                                          
            });

            e = "";
            // The value read for ID 950 is printed as stored in the answer cell of sub-item (ii),
            // with no yes/no mapping.
            dr = dt1.Select("ID=950", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", "\\L", "", "\\L", "(ii)", "\\L", "Whether the activity is undertaken in the course of actual carrying out of such advancement of any other object of general public utility; and",
                                                        "\\B","\\L",e
                                                          
            });
            e = "";            
            // Sub-item (iii) has no answer value; the empty trailing string fills its answer
            // column, and the receipts table below carries the details.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", "\\L", "", "\\L", "(iii)", "\\L", "Details of receipts from such activity:",""
                                                          
            });

            mrtf.EndTable();


            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            // Seven columns: caption, blank cell, a 700-wide serial number, three 1200-wide amount
            // columns and a 4600-wide remarks column.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 700, 1200, 1200, 1200, 4600));
            AddTable();
            // The second heading is split over several lines by embedding Environment.NewLine, so
            // it fits the 1200-wide column.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", "",
            "\\L", "S.No.", 
            "\\L", "Total Receipts",
                "\\L", "Aggregate Receipts"+System.Environment.NewLine +"from the"+System.Environment.NewLine+ "Activity(ies) referred"+ System.Environment.NewLine +"above",
                "\\L", "Percentage to Total Receipts",
                "\\L", "Remarks, if any",
            });



            // The annex table returned for code 951 holds the receipts rows, numbered by k from 1.
            dt7 = get_data_Annex_10A("951").Tables[0];
            k = 0;
            
            dt7rows = dt7.DefaultView.ToTable(true, new string[] { "rowindex" });
            if (dt7rows.Rows.Count > 0)
            {
                for (int i = 0; i < dt7rows.Rows.Count; i++)
                {
                    mrtf.Alignment("L");
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    e = "Operational details";
                    mrtf.TypeTableText(ref e);
                    e = "";
                    mrtf.TypeTableText(ref e);
                    k++;
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    e = k.ToString();
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id=952 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    // The three amount cells, ids 952 to 954, are right-aligned; alignment is set
                    // again for the remarks cell because it would otherwise stay right.
                    mrtf.Alignment("R");
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id=953 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.Alignment("R");
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=954 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    mrtf.Alignment("R");
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);


                    dr = dt7.Select(" id=955 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementText"].ToString();
                    }
                    FontBold = true;
                    // The remarks from id 955 are switched back to left alignment before being
                    // typed.
                    mrtf.Alignment("L");
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);                    
                    mrtf.MoveNextRow();
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Operational details", "",
            "", "", "", "", ""});
            }

            mrtf.EndTable();

            ///---------------------------------------------15


            ///-----------------------------------------16 ASSETS AND LIABILITIES

            rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
            MergeRowNo = 1;
            // Section 16 uses the 8a yes/no layout again, opening a new merged block with
            // MergeRowNo 1.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 5, 6, 7, 8 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 4, 5, 6, 7 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 7200, 500, 300, 500, 300, 100));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            AddTable();
            mrtf.Alignment("C");
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            e = "Assets and liabilities";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);

            // The shared view switches to the fourth tab row after the caption cell is typed. The
            // caption needs no data, and IDs 84 to 96 and 106 below come from this snapshot.
            dv1.RowFilter = "FormNoTab='" + dtform.Rows[3]["FormNoTab"] + "'";
            dt1 = dv1.ToTable();

            string returnFiled = "";
            dr = dt1.Select("ID=84", "");
            if (dr.Length > 0)
            {
                returnFiled = dr[0]["ElementData"].ToString();
            }
            mrtf.Alignment("L");
            e = "16.";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Has return of income been filed for the last assessment year for which the due date has expired";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("R");
            e = "Yes";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            // The value read for ID 84 decides the two boxes; only yes or no in any case ticks
            // one.
            if (returnFiled.ToUpper() == "YES")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            mrtf.Alignment("R");
            e = "NO";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            if (returnFiled.ToUpper() == "NO")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            MergeRowNo = 2;
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            AddTable();
            // Three values for three columns: caption, a blank number cell and the note text
            // spanning 8900.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "Assets and liabilities", "\\C", "",
                "\\B", "\\L", "The details in row 17 to 25 are to be provided as on date of application (amount in rupees) :"
            });
            mrtf.EndTable();

            // Seven columns hold two items per row: a 500 number, 2700 label and 1500 amount, then
            // a 400 number, 2800 label and 1500 amount.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 2700, 1500, 400, 2800, 1500));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            AddTable();

            e = "";
            dr = dt1.Select("ID=86", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            string amount2 = "";
            dr = dt1.Select("ID=87", "");
            if (dr.Length > 0)
            {
                amount2 = dr[0]["ElementData"].ToString();
            }
            // IDs 86 and 87 fill items 17 and 18. The next two rows pair IDs 88 and 89 for 19 and
            // 20, and IDs 91 and 92 for 21 and 22. Amounts are printed as stored, right-aligned.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "Assets and liabilities",
                "\\C", "17", "\\L", "Corpus", "\\B", "\\R", e,
                "\\C", "18", "\\L", "Funds/reserves and surplus other than corpus", "\\B", "\\R", amount2
            });

            e = "";
            dr = dt1.Select("ID=88", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            amount2 = "";
            dr = dt1.Select("ID=89", "");
            if (dr.Length > 0)
            {
                amount2 = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "Assets and liabilities",
                "\\C", "19", "\\L", "Long term liabilities", "\\B", "\\R", e,
                "\\C", "20", "\\L", "Other liabilities", "\\B", "\\R", amount2
            });

            e = "";
            dr = dt1.Select("ID=91", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            amount2 = "";
            dr = dt1.Select("ID=92", "");
            if (dr.Length > 0)
            {
                amount2 = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "Assets and liabilities",
                "\\C", "21", "\\L", "Land and Building", "\\B", "\\R", e,
                "\\C", "22", "\\L", "Other fixed assets", "\\B", "\\R", amount2
            });
            mrtf.EndTable();

            // Four columns for one item per row: 600 caption, 500 number, a 7400 label and a 1500
            // amount.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 7400, 1500));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            AddTable();

            // IDs 93 to 96 fill items 23, 24, 25 and 25(a) in order, one row each. No total is
            // computed here; 25(a) prints the stored value of ID 96.
            e = "";
            dr = dt1.Select("ID=93", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "Assets and liabilities",
                "\\C", "23", "\\L", "Investments/deposits made into one or more of the forms or modes specified in sub-section (5) of section 11", "\\B", "\\R", e
            });

            e = "";
            dr = dt1.Select("ID=94", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "Assets and liabilities",
                "\\C", "24", "\\L", "Investments/deposits other than mentioned in row number 17 above", "\\B", "\\R", e
            });

            e = "";
            dr = dt1.Select("ID=95", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "Assets and liabilities",
                "\\C", "25", "\\L", "Other assets", "\\B", "\\R", e
            });

            e = "";
            dr = dt1.Select("ID=96", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "Assets and liabilities",
                "\\C", "25(a)", "\\L", "Total Assets", "\\B", "\\R", e
            });
            mrtf.EndTable();

            ///---------------------------------------------25


            ///-----------------------------------------26 INCOME DETAILS

            MergeRowNo = 1;
            // Section 26 opens a merged block with both line-removal lists reset, so none of the
            // yes/no boundary removal carries into the income tables.
            rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            AddTable();

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Income details",
            "\\C", "26",
                "\\L", "Income received in three previous years immediately preceding the previous year in which application is made:"
            });
            mrtf.EndTable();

            MergeRowNo = 2;
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            // Eight columns: caption, blank cell, previous year and five right-aligned amount
            // columns.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 1000, 1700, 1700, 1500, 1500, 1500));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Income details", "",
            "\\L", "Previous Year",
            "\\L", "Grants received from Central or State Government",
                "\\L", "Grants received from Companies under Corporate Social Responsibility",
                "\\L", "Other Specific Grants",
                "\\L", "Other income",
                "\\L", "Total"
            });
            mrtf.EndTable();

            // The annex table returned for code 98 holds the income rows. k is incremented but not
            // printed, since this table has no serial column.
            dt7 = get_data_Annex_10A("98").Tables[0];
            k = 0;

            dt7rows = dt7.DefaultView.ToTable(true, new string[] { "rowindex" });
            if (dt7rows.Rows.Count > 0)
            {
                for (int i = 0; i < dt7rows.Rows.Count; i++)
                {
                    k++;
                    mrtf.Alignment("L");
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    e = "Income details";
                    mrtf.TypeTableText(ref e);
                    e = "";
                    mrtf.TypeTableText(ref e);

                    // The previous year from id 99 stays left-aligned; ids 100 to 104 switch to
                    // right alignment for the amounts.
                    dr = dt7.Select(" id=99 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id=100 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id=101 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id=102 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id=103 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id=104 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);
                    mrtf.MoveNextRow();
                }
            }
            else
            {
                // The fallback passes caption plus seven blanks, eight values for the eight
                // columns.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Income details", "",
            "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", ""});
            }

            mrtf.EndTable();

            ///---------------------------------------------26


            ///-----------------------------------------27 RELIGIOUS ACTIVITIES

            rtfFunc.DefineArray(ref MergeCols1, new object[] { 1 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 1 });
            MergeRowNo = 1;
            // Section 27a reuses the yes/no layout of 8a and 16 in a new merged block.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 5, 6, 7, 8 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 4, 5, 6, 7 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 7200, 500, 300, 500, 300, 100));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            FontRotateOnMergeRow = true;
            BottomBorder = false;
            AddTable();
            mrtf.Alignment("C");
            e = "Religious activities";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            // dt1 is rebuilt without changing RowFilter, so the view still holds the fourth tab's
            // filter, and ID 106 is read from the same tab as IDs 84 to 96.
            dt1 = dv1.ToTable();

            string religiousExpense = "";
            dr = dt1.Select("ID=106", "");
            if (dr.Length > 0)
            {
                religiousExpense = dr[0]["ElementData"].ToString();
            }
            mrtf.Alignment("L");
            e = "27a";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            e = "Whether the fund or the institution has incurred any expenditure of religious nature";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("R");
            e = "Yes";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            // The value read for ID 106 ticks Yes or No only for those exact words in any case.
            if (religiousExpense.ToUpper() == "YES")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            mrtf.Alignment("R");
            e = "NO";
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("L");
            if (religiousExpense.ToUpper() == "NO")
            {
                Check10A(mrtf);
            }
            else
            {
                funcheck10A(mrtf);
            }
            e = "";
            mrtf.TypeTableText(ref e);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            MergeRowNo = 2;
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 8900));
            LeftBorder = RightBorder = BottomBorder = TopBorder = true;
            AddTable();

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Religious activities",
            "\\L", "27b",
                "\\L", "If yes, please provide the following details for three previous years immediately preceding the previous year in which application is made:"
            });
            mrtf.EndTable();

            MergeRowNo = 2;
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            // Six columns: caption, blank cell, serial number, previous year and three 2000-wide
            // columns.
            rtfFunc.DefineArray(ref colwidth, DArrwid(600, 500, 1000, 1900, 2000, 2000, 2000));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Religious activities", "",
            "\\L", "S.No.",
            "\\L", "Previous year",
                "\\L", "Total Income",
                "\\L", "Expenditure of Religious Nature",
                "\\L", "Percentage to Total Income"
            });
            mrtf.EndTable();

            // The annex table returned for code 107 holds the three-year rows, each numbered by k.
            dt7 = get_data_Annex_10A("107").Tables[0];
            k = 0;

            dt7rows = dt7.DefaultView.ToTable(true, new string[] { "rowindex" });
            if (dt7rows.Rows.Count > 0)
            {
                for (int i = 0; i < dt7rows.Rows.Count; i++)
                {
                    k++;
                    mrtf.Alignment("L");
                    FontBold = false;
                    mrtf.FontBold(ref FontBold);
                    e = "Religious activities";
                    mrtf.TypeTableText(ref e);
                    e = "";
                    mrtf.TypeTableText(ref e);
                    e = k.ToString();
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    // ids 108 to 111 fill the four data columns in order, all right-aligned.
                    dr = dt7.Select(" id=108 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id=109 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id=110 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);

                    dr = dt7.Select(" id=111 and rowindex = " + dt7rows.Rows[i]["rowindex"], "");
                    e = "";
                    if (dr.Length > 0)
                    {
                        e = dr[0]["ElementData"].ToString();
                    }
                    mrtf.Alignment("R");
                    FontBold = true;
                    mrtf.FontBold(ref FontBold);
                    mrtf.TypeTableText(ref e);
                    mrtf.MoveNextRow();
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Income details", "",
            "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", "", "\\L", ""});
            }

            mrtf.EndTable();

            ///---------------------------------------------27


            mrtf.NewParaGraph();
            // Two empty paragraphs separate the last table from the declaration.
            mrtf.NewParaGraph();

            ////PLACE
            FontRotateOnMergeRow = false;
            // Merging, rotation and borders are all switched off, and the merge lists are reset to
            // a single 0. This keeps the section layout from applying to the declaration and
            // signature tables.
            MergeRowNo = 0;
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            rtfFunc.DefineArray(ref MergeCols1, new object[] { 0 });
            rtfFunc.DefineArray(ref MergeCols2, new object[] { 0 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
            // Setting TopLineDisplay along with the line lists resets the last layout field this
            // method uses before the declaration table.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });

            // A single 10000-wide column holds the declaration paragraphs.
            rtfFunc.DefineArray(ref colwidth, new object[] {  10000 });
            AddTable();

            // The view switches to the fifth tab row; IDs 114 to 121 for the declaration, place
            // and date are read from this snapshot.
            dv1.RowFilter = "FormNoTab='" + dtform.Rows[4]["FormNoTab"] + "'";
            dt1 = dv1.ToTable();
            FontBold = false;
            mrtf.FontBold(ref FontBold);

            // The first paragraph is assembled from fixed phrases with IDs 114 and 115 inserted. A
            // missing ID leaves an empty gap between the phrases rather than failing.
            e = "I ";
            dr = dt1.Select("id=114", "");
            if (dr.Length > 0)
            {
                e += dr[0]["ElementData"].ToString();
            }
            e += " ,son/daughter of ";
            dr = dt1.Select("id=115", "");
            if (dr.Length > 0)
            {
                e += dr[0]["ElementData"].ToString();
            }
            e += " ,hereby declare that the details given in the form are true and correct to the best of my knowledge and belief.";

            // The \J token comes before the paragraph text in the same way the other tokens come
            // before cell values.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\J", e
            });

            // IDs 116, 117 and 118 are inserted into the undertaking paragraph, in that order.
            string nameInstru = "";
            dr = dt1.Select("id=116", "");
            if (dr.Length > 0)
            {
                nameInstru = dr[0]["ElementData"].ToString();
            }

            string NameInCapasity = "";
            dr = dt1.Select("id=117", "");
            if (dr.Length > 0)
            {
                NameInCapasity = dr[0]["ElementData"].ToString();
            }

            string PANIN = "";
            dr = dt1.Select("id=118", "");
            if (dr.Length > 0)
            {
                PANIN = dr[0]["ElementData"].ToString();
            }
            // The three values are concatenated without trimming, so any stray spaces in the
            // stored answers show in the printed sentence.
            e = "I undertake to communicate forthwith any alteration in the terms of the " + nameInstru + " , or in the rules governing the Institution, made at any time hereafter. I further declare that I am filing this form in my capacity as " + NameInCapasity + " (designation) having Permanent Account Number (PAN) "+PANIN+" and that I am competent to file this form and verify it. ";

            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\J", e
            });
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            
            e = "";
            // The value read for ID 120 goes into the cell after the Place label.
            dr = dt1.Select("id=120", "");
            if (dr.Length > 0)
            {
                e = dr[0]["ElementData"].ToString();
            }
            string date = "";
            dr = dt1.Select("id=121", "");
            if (dr.Length > 0)
            {
                date = dr[0]["ElementData"].ToString();       
                // Convert.ToDateTime parses the stored text with the current culture and throws
                // FormatException if non-empty text cannot be parsed. A parsed value is reprinted
                // as two-digit day, two-digit month and four-digit year separated by slashes.
                if (date.Trim() != "")
                {
                    date = System.Convert.ToDateTime(date).ToString("dd/MM/yyyy");

                }
            }
            // All six columns are listed in both lists, and the borders are already off, so the
            // Place, Date and Signature row prints without lines.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1,2,3,4,5,6 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1,2,3,4,5,6 });

            // Six columns: Place label and value, Date label and value, the Signature label and an
            // empty 3000-wide space after it.
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 1500, 1000, 2000, 1500, 3000));
            AddTable();
            // Six values for six columns; the place and date values carry \B and \L before them,
            // unlike the labels.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Place:","\\B","\\L",e,
                                                        "\\L", "Date:","\\B","\\L",date,
            "\\L", "Signature",""
            });
            mrtf.EndTable();

        }

    }

}
