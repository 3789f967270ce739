/*
 * Writes a VAT-19 application for grant of installments into an RTF document built from one
 * DataSet: the constructor keeps the set, and PrintRTF reads it and emits text and tables through
 * the RTF object the caller passes in. Table 0 supplies one application row (addressee, order
 * details, applicant and verifier names, places, dates and status), table 1 one row per ground,
 * table 2 the address and contact row, and table 3 the business name and registration number.
 * Every table on the page is produced by the same three steps: assign the layout fields, call
 * mrtf.AddTable with all of them by reference, then add rows with rtfFunc.PrintInTable and close
 * with mrtf.EndTable. The layout fields are shared and only partly reassigned before each table,
 * so each table inherits whatever the earlier blocks left, and the order of the blocks in PrintRTF
 * matters.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.OleDb;
using RTFDoc;
namespace ITForms
{
    /// <summary>
    /// Summary description for Form19
    /// </summary>
    public class Form19
    {
        /// <summary>
        /// Staging variable for FontBold, which takes its argument by reference; PrintRTF sets it
        /// to true for the title and to false for the lines that follow.
        /// </summary>
        private bool fontbold;
        private bool italic;
        /// <summary>
        /// Passed by reference as the second argument of every FontSize call; it is never assigned
        /// in this class, so it holds the byte default 0 unless the callee writes to it.
        /// </summary>
        private byte fb;
        private bool uLine;
        private bool line;
        /// <summary>
        /// pageorientation, col136printer and shirnk keep their defaults (0, false, 0) and are only
        /// handed to mrtf.PageSettings.
        /// </summary>
        private short pageorientation;
        private bool col136printer;
        private byte shirnk;
        /// <summary>
        /// The four side-border flags start false. RightBorder is set true before the registration,
        /// name, address and contact tables and false before the spacer and signature tables.
        /// </summary>
        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;
        private short MergeRowNo;
        /// <summary>
        /// Cell margins default to 0; PrintRTF changes only top and bottom, to 0 for spacer rows
        /// and to 10 from the pin code table onward.
        /// </summary>
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;
        private bool inncol;
        private byte TopBotBothBorder;
        private bool FontRotateOnMergeRow;
        private string TypeText;
        private string TypeTableText;
        private string[] Arr;
        private bool FontUnderline;
        /// <summary>
        /// F holds the bool default false and T holds true; both serve as variables for FontBold
        /// and FontUnderline, whose arguments are passed by reference.
        /// </summary>
        private bool F;
        /// <summary>
        /// Replaced by the constructor's argument; this empty set only exists until then.
        /// </summary>
        DataSet Ds = new DataSet();
        /// <summary>
        /// Layout arrays handed by reference to every AddTable call. They start empty; colwidth,
        /// LeftLineRemove, RightLineRemove and TopLineDisplay are reassigned between tables, while
        /// MergeCols1 and MergeCols2 stay empty in every call here.
        /// </summary>
        private Int16[] colwidth = new Int16[0];
        private Int16[] LeftLineRemove = new Int16[0];
        private Int16[] RightLineRemove = new Int16[0];
        private Int16[] TopLineDisplay = new Int16[0];
        private Int16[] ButtomLineDisplay = new Int16[0];
        private Int16[] MergeCols1 = new Int16[0];
        private Int16[] MergeCols2 = new Int16[0];
        private Int16[] RemoveTopBorder = new Int16[0];
        private string fontsize = "";
        /// <summary>
        /// Page margins are held as strings and go to PageSettings as they are: .9 on the left and
        /// 1 on the other three sides.
        /// </summary>
        private string LeftMargin = ".9";
        private string RightMargin = "1";
        private string TopMargin = "1";
        private string BotMargin = "1";
        private bool FirstPage = true;
        private short samefontforwhole = 16;
        private string FontSize = "12";
        private bool FontBold = true;
        /// <summary>
        /// Row height passed to AddTable: 100 for the tables up to the address lines, 10 for the
        /// two spacer rows and 150 from the pin code table on.
        /// </summary>
        private short ColumnHeight = 100;
        /// <summary>
        /// These alignment and row settings, together with KeepRowtogether, MergeValue,
        /// CellAlignment and strShowShadow, are not reassigned in this class, so they are the same
        /// for every table.
        /// </summary>
        private string TableAlignment = "L";
        private string ColDataAlignment = "T";
        private bool KeepRowtogether = true;
        private string MergeValue = "";
        private string CellAlignment = "";
        private string strShowShadow = "";
        private byte DosFont = 13;
        private bool T = true;
        /// <summary>
        /// Row writer: each PrintInTable call receives mrtf by reference and a list of strings
        /// whose length varies from table to table.
        /// </summary>
        private RTFFunctions rtfFunc = new RTFFunctions();

        /// <summary>
        /// Keeps the caller's DataSet; nothing is read from it until PrintRTF runs.
        /// </summary>
        public Form19(DataSet ds)
        {
            Ds = ds;
        }
        /// <summary>
        /// Builds the form into mrtf from top to bottom: title lines, addressee, registration
        /// table, dealer and contact tables, items 3 to 9, grounds, and two place/date/name/status
        /// blocks, one for the application and one after the verification text. It returns nothing;
        /// all output goes through calls on mrtf.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {

            // a and s exist because Add and TypeText take ref string arguments, and C# only passes
            // variables by reference, so each literal is stored in a variable first; fontsize
            // serves FontSize the same way.
            string a = "";
            string s = "";
            a = "Form23.rtf";
            mrtf.Add(ref a);
            //Page border and orientation
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            // Title block: each line sets bold, centre alignment and size before TypeText and ends
            // with NewParaGraph; the sizes step 14, 11, 12, and the middle line is not bold.
            fontbold = true;
            mrtf.FontBold(ref fontbold);
            mrtf.Alignment("C");
            fontsize = "14";
            mrtf.FontSize(ref fontsize, ref fb);
            s = "Form VAT - 19";
            mrtf.TypeText(ref s);
            mrtf.NewParaGraph();
            fontbold = false;
            mrtf.FontBold(ref fontbold);
            fontsize = "11";
            mrtf.FontSize(ref fontsize, ref fb);
            s = "[See Rule 26 (1)]";
            mrtf.Alignment("C");
            mrtf.TypeText(ref s);            
            mrtf.NewParaGraph();
            fontsize = "12";
            // Bold comes back for the third heading line through T, which holds true.
            mrtf.FontBold(ref T);
            mrtf.FontSize(ref fontsize, ref fb);
            s = "Application for Grant of Installments";
            mrtf.Alignment("C");
            mrtf.TypeText(ref s);
            mrtf.NewParaGraph();

            // Values read from table 0. Each starts empty, so when table 0 has no row the
            // placeholder branches further down are used.
            string ToName = "";
            string Sections = "";
            string PeriodOrder = "";
            string DemandCreated = "";
            string Demanddeposited = "";
            string BalanceDemand = "";
            string PeriodNoOfInst = "";
            string Grounds = "";
            string AFullNameFirst = "";
            string NameChange = "";
            string AddressChange = "";
            string Annexure = "";
            string ARvat20Place = "";
            string ARvat20Date = "";
            string AStatus = "";

            string VarFullNameFirst = "";
            string VarRvat20Place = "";
            string VarRvat20Date = "";
            string VarStatus = "";

            // Only row 0 of table 0 is read. A column is copied only when its text is non-empty,
            // and DBNull.Value.ToString() is empty, so database nulls keep the empty default. A
            // column name that the table lacks makes the DataRow indexer throw ArgumentException.
            // Tables 1 to 3 are also read whenever the set has any table at all, so callers pass
            // all four.
            if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
                if (Ds.Tables[0].Rows[0]["ToName"].ToString() != "") ToName = Ds.Tables[0].Rows[0]["ToName"].ToString();
                if (Ds.Tables[0].Rows[0]["Sections"].ToString() != "") Sections = Ds.Tables[0].Rows[0]["Sections"].ToString();
                if (Ds.Tables[0].Rows[0]["PeriodOrder"].ToString() != "") PeriodOrder = Ds.Tables[0].Rows[0]["PeriodOrder"].ToString();
                if (Ds.Tables[0].Rows[0]["DemandCreated"].ToString() != "") DemandCreated = Ds.Tables[0].Rows[0]["DemandCreated"].ToString();
                if (Ds.Tables[0].Rows[0]["Demanddeposited"].ToString() != "") Demanddeposited = Ds.Tables[0].Rows[0]["Demanddeposited"].ToString();
                if (Ds.Tables[0].Rows[0]["BalanceDemand"].ToString() != "") BalanceDemand = Ds.Tables[0].Rows[0]["BalanceDemand"].ToString();
                if (Ds.Tables[0].Rows[0]["PeriodNoOfInst"].ToString() != "") PeriodNoOfInst = Ds.Tables[0].Rows[0]["PeriodNoOfInst"].ToString();
                if (Ds.Tables[0].Rows[0]["AFullNameFirst"].ToString() != "") AFullNameFirst = Ds.Tables[0].Rows[0]["AFullNameFirst"].ToString();
                if (Ds.Tables[0].Rows[0]["NameChange"].ToString() != "") NameChange = Ds.Tables[0].Rows[0]["NameChange"].ToString();
                if (Ds.Tables[0].Rows[0]["AddressChange"].ToString() != "") AddressChange = Ds.Tables[0].Rows[0]["AddressChange"].ToString();
                if (Ds.Tables[0].Rows[0]["Annexure"].ToString() != "") Annexure = Ds.Tables[0].Rows[0]["Annexure"].ToString();
                if (Ds.Tables[0].Rows[0]["ARvat20Place"].ToString() != "") ARvat20Place = Ds.Tables[0].Rows[0]["ARvat20Place"].ToString();
                if (Ds.Tables[0].Rows[0]["ARvat20Date"].ToString() != "") ARvat20Date = Ds.Tables[0].Rows[0]["ARvat20Date"].ToString();
                if (Ds.Tables[0].Rows[0]["AStatus"].ToString() != "") AStatus = Ds.Tables[0].Rows[0]["AStatus"].ToString();
                if (Ds.Tables[0].Rows[0]["VarFullNameFirst"].ToString() != "") VarFullNameFirst = Ds.Tables[0].Rows[0]["VarFullNameFirst"].ToString();
                if (Ds.Tables[0].Rows[0]["VarRvat20Place"].ToString() != "") VarRvat20Place = Ds.Tables[0].Rows[0]["VarRvat20Place"].ToString();
                if (Ds.Tables[0].Rows[0]["VarRvat20Date"].ToString() != "") VarRvat20Date = Ds.Tables[0].Rows[0]["VarRvat20Date"].ToString();
                if (Ds.Tables[0].Rows[0]["VarStatus"].ToString() != "") VarStatus = Ds.Tables[0].Rows[0]["VarStatus"].ToString();
                
                if (Ds.Tables[0].Rows[0]["PNameId_1"].ToString() != "") Ds.Tables[0].Rows[0]["PNameId_1"].ToString();
                if (Ds.Tables[0].Rows[0]["PNameId_2"].ToString() != "") Ds.Tables[0].Rows[0]["PNameId_2"].ToString();
                if (Ds.Tables[0].Rows[0]["PClient_1"].ToString() != "") Ds.Tables[0].Rows[0]["PClient_1"].ToString();
                if (Ds.Tables[0].Rows[0]["PClient_2"].ToString() != "") Ds.Tables[0].Rows[0]["PClient_2"].ToString();
                if (Ds.Tables[0].Rows[0]["PNameChange1"].ToString() != "") Ds.Tables[0].Rows[0]["PNameChange1"].ToString();
                if (Ds.Tables[0].Rows[0]["PNameChange2"].ToString() != "") Ds.Tables[0].Rows[0]["PNameChange2"].ToString();

            }
            // Address and contact strings, filled from row 0 of table 2 and printed in the
            // address, pin/email and telephone/fax tables; they stay empty when table 2 has no
            // row.
            string AreaStCity = "";
            string TownCity = "";
            string pin = "";
            string PlaceDistrict = "";
            string fax = "";
            string std = "";
            string email = "";
            if (Ds.Tables.Count > 0 && Ds.Tables[2].Rows.Count > 0)
            {
                // Add1 joins the non-empty parts among hno, flatno, bunm, area and street with a
                // comma and space, adding the separator only after the first part. Example: hno
                // 12, flatno empty, bunm B, area empty and street S give 12, B, S. Unlike the
                // fields read below, these parts keep their original case.
                string Add1 = "";
                if (Ds.Tables[2].Rows[0]["hno"].ToString() != "")
                    if (Add1.Length > 0) Add1 = Add1 + ", " + Ds.Tables[2].Rows[0]["hno"].ToString(); else Add1 += Ds.Tables[2].Rows[0]["hno"].ToString();
                if (Ds.Tables[2].Rows[0]["flatno"].ToString() != "")
                    if (Add1.Length > 0) Add1 = Add1 + ", " + Ds.Tables[2].Rows[0]["flatno"].ToString(); else Add1 += Ds.Tables[2].Rows[0]["flatno"].ToString();
                if (Ds.Tables[2].Rows[0]["bunm"].ToString() != "")
                    if (Add1.Length > 0) Add1 = Add1 + ", " + Ds.Tables[2].Rows[0]["bunm"].ToString(); else Add1 += Ds.Tables[2].Rows[0]["bunm"].ToString();
                if (Ds.Tables[2].Rows[0]["area"].ToString() != "")
                    if (Add1.Length > 0) Add1 = Add1 + ", " + Ds.Tables[2].Rows[0]["area"].ToString(); else Add1 += Ds.Tables[2].Rows[0]["area"].ToString();
                if (Ds.Tables[2].Rows[0]["street"].ToString() != "")
                    if (Add1.Length > 0) Add1 = Add1 + ", " + Ds.Tables[2].Rows[0]["street"].ToString(); else Add1 += Ds.Tables[2].Rows[0]["street"].ToString();
                if (Ds.Tables[2].Rows[0]["area"].ToString() != "") Ds.Tables[2].Rows[0]["area"].ToString().ToUpper();
                if (Ds.Tables[2].Rows[0]["street"].ToString() != "") Ds.Tables[2].Rows[0]["street"].ToString().ToUpper();
                
                // City, pin, district, state, fax, phones and mail ids are upper-cased with
                // ToUpper, which follows the current culture.
                if (Ds.Tables[2].Rows[0]["city"].ToString() != "") TownCity = Ds.Tables[2].Rows[0]["city"].ToString().ToUpper();
                if (Ds.Tables[2].Rows[0]["pin"].ToString() != "") pin = Ds.Tables[2].Rows[0]["pin"].ToString().ToUpper();
                if (Ds.Tables[2].Rows[0]["district"].ToString() != "") PlaceDistrict = Ds.Tables[2].Rows[0]["district"].ToString().ToUpper();
                // State is appended to the district after a comma: district D and state S give D,
                // S, and with no district the result is just S.
                if (Ds.Tables[2].Rows[0]["state"].ToString() != "")
                    if (PlaceDistrict.Length > 0) PlaceDistrict = PlaceDistrict + ", " + Ds.Tables[2].Rows[0]["state"].ToString().ToUpper(); else PlaceDistrict += Ds.Tables[2].Rows[0]["state"].ToString().ToUpper();
                if (Ds.Tables[2].Rows[0]["fax"].ToString() != "") fax = Ds.Tables[2].Rows[0]["fax"].ToString().ToUpper();
                // The STD code is wrapped as ( code ) and parked in phone; std is then reused to
                // collect phone1, phone2 and mobile joined by comma and space, and the prefix is
                // put back in front. Example: STD 11, phone1 2222, phone2 empty and mobile 3333
                // give ( 11 )2222, 3333, with no space after the bracket; without an STD code the
                // result is just the numbers.
                if (Ds.Tables[2].Rows[0]["STD"].ToString() != "") std = "( " + Ds.Tables[2].Rows[0]["STD"].ToString().ToUpper() + " )";
                string phone = std;
                std = ""; 
                if (Ds.Tables[2].Rows[0]["phone1"].ToString() != "") std +=  Ds.Tables[2].Rows[0]["phone1"].ToString().ToUpper();
                if (Ds.Tables[2].Rows[0]["phone2"].ToString() != "")
                    if (std.Length > 0) std = std + ", " + Ds.Tables[2].Rows[0]["phone2"].ToString().ToUpper(); else std += Ds.Tables[2].Rows[0]["phone2"].ToString().ToUpper();
                if (Ds.Tables[2].Rows[0]["mobile"].ToString() != "")
                    if (std.Length > 0) std = std + ", " + Ds.Tables[2].Rows[0]["mobile"].ToString().ToUpper(); else std += Ds.Tables[2].Rows[0]["mobile"].ToString().ToUpper();
                std = phone + std;
                // Email joins mailid1 and mailid2 the same way; if only mailid2 is set, it stands
                // alone.
                if (Ds.Tables[2].Rows[0]["mailid1"].ToString() != "") email = Ds.Tables[2].Rows[0]["mailid1"].ToString().ToUpper();
                if (Ds.Tables[2].Rows[0]["mailid2"].ToString() != "")
                    if (email.Length > 0) email = email + ", " + Ds.Tables[2].Rows[0]["mailid2"].ToString().ToUpper(); else email += Ds.Tables[2].Rows[0]["mailid2"].ToString().ToUpper();


                // The joined street-level address becomes the Bldg. No/Name/Area cell.
                AreaStCity = Add1;
            }

            // Business name and registration number come from row 0 of table 3 and fill item 1 and
            // the TIN cell.
            string Businessnm = "";
            string Vrn = "";
            if (Ds.Tables.Count > 0 && Ds.Tables[3].Rows.Count > 0)
            {
                if (Ds.Tables[3].Rows[0]["businessnm"].ToString() != "") Businessnm = Ds.Tables[3].Rows[0]["businessnm"].ToString();
                if (Ds.Tables[3].Rows[0]["vrn"].ToString() != "") Vrn = Ds.Tables[3].Rows[0]["vrn"].ToString();
            }
            // Addressee block at size 10: To, on its own line, then the name indented by five
            // spaces, or a dotted line to fill in by hand when ToName is empty.
            mrtf.Alignment("L");
            mrtf.FontBold(ref T);
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            s = "To, ";
            mrtf.TypeText(ref s);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref T);
            if (ToName != "")
                s = "     " + ToName;
            else
                s = "............................................................. ";
            mrtf.TypeText(ref s);
            mrtf.NewParaGraph();
            // Bold is turned off, and an empty paragraph separates the addressee from the tables.
            fontbold = false;
            mrtf.FontBold(ref fontbold);
            mrtf.NewParaGraph();
           
            // First table: three cells over widths rising to 9200, holding a dotted line, the
            // Registration No. (TIN) label and Vrn. Leaving out the backslash markers, each
            // PrintInTable call in this method passes as many strings as colwidth has entries, and
            // the two are kept in step when a table is edited.
            BottomBorder = false; RightBorder = true; TopBorder = false;
            colwidth = new Int16[] { 4000, 6000, 9200 };
            // Underline and bold are switched off through F, which holds false.
            mrtf.FontUnderline(ref F);
            mrtf.FontBold(ref F);
            TopLineDisplay = new Int16[] { 3 };
            LeftLineRemove = new Int16[] { 1, 2 }; RightLineRemove = new Int16[] { 1 };
            
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "...............................................................", "\\R", "Registration No. (TIN)", "\\L", "\\B", Vrn);
            mrtf.EndTable();

            // A second three-cell table with one row of empty strings; all three left and right
            // lines are listed for removal, and it reuses the TIN row's widths.
            LeftLineRemove = new Int16[] { 1, 2, 3 }; RightLineRemove = new Int16[] { 1, 2, 3 }; TopLineDisplay = new Int16[] { 3 };

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();

            // Two-column label/value tables start here, split at 2000 with 9200 as the last entry:
            // label on the left, value after the \\B marker on the right.
            colwidth = new Int16[] { 2000, 9200 };
            LeftLineRemove = new Int16[] { 1 }; RightLineRemove = new Int16[] { 1 };
            BottomBorder = false; RightBorder = true; TopBorder = false;
            TopLineDisplay = new Int16[] { 2 };
            
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1. Name of Dealer/ Person", "\\B", Businessnm); mrtf.EndTable();

            // Item 2 has no value of its own; its parts follow in the next table at size 9.
            LeftLineRemove = new Int16[] { 1, 2 }; RightLineRemove = new Int16[] { 1, 2 }; TopLineDisplay = new Int16[] { 2 };

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "2. Address", "");
            mrtf.EndTable();

            // Size 9 applies to the three address lines only; the spacer after them drops to 3,
            // and the pin row restores 10.
            fontsize = "9";
            mrtf.FontSize(ref fontsize, ref fb);

            colwidth = new Int16[] { 2000, 9200 };
            LeftLineRemove = new Int16[] { 1 }; RightLineRemove = new Int16[] { 1 };
            BottomBorder = false; RightBorder = true; TopBorder = false;
            TopLineDisplay = new Int16[] { 2 };

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Bldg. No/Name/Area", "\\B", AreaStCity);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Town/City", "\\B", TownCity);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "District (State)", "\\B", PlaceDistrict);
            mrtf.EndTable();

            // Spacer: a single empty row with zero top and bottom cell margins, height 10, font
            // size 3 and all four border flags false, giving a thin gap between the address and
            // pin tables. Because these fields are shared, the next block has to restore margins,
            // height and size, and it does so.
            CellTopMargin = 0; CellBottomMargin = 0;ColumnHeight = 10;
            fontsize ="3";
            mrtf.FontSize(ref fontsize, ref fb);
            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;
            TopLineDisplay = new Int16[] { 2 };
            LeftLineRemove = new Int16[] { 1, 2 }; RightLineRemove = new Int16[] { 1, 2 };
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "");
            mrtf.EndTable();

            // Restores the row settings; from here on ColumnHeight is 150 except in the second
            // spacer, so the remaining tables are taller than the early ones at 100.
            CellTopMargin = 10; CellBottomMargin = 10; ColumnHeight = 150;
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);

            // Four cells at 2000, 4000, 5000 and 9200 hold the Pin Code label, pin, the Email Id
            // label and email. RightBorder is set again because the spacer cleared it.
            RightBorder = true;
            LeftLineRemove = new Int16[] { 1 }; RightLineRemove = new Int16[] { 1 }; TopLineDisplay = new Int16[] { 2, 4 };
            colwidth = new Int16[] { 2000, 4000, 5000, 9200 };
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Pin Code", "\\B", pin, "Email Id", "\\B", email);
            mrtf.EndTable();

            // Second spacer with the same settings as the first, sized for the four-column layout.
            CellTopMargin = 0; CellBottomMargin = 0; ColumnHeight = 10;
            fontsize = "3";
            mrtf.FontSize(ref fontsize, ref fb);
            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;
            TopLineDisplay = new Int16[] { 2, 4 };
            LeftLineRemove = new Int16[] { 1, 2,3,4 }; RightLineRemove = new Int16[] { 1, 2,3,4 };
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L","", "", "", "");
            mrtf.EndTable();

            // The telephone/fax row uses wider middle cells, 2000, 4500, 5800 and 9200, so the
            // joined phone string has more room than the pin.
            CellTopMargin = 10; CellBottomMargin = 10; ColumnHeight = 150;
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);

            RightBorder = true;
            LeftLineRemove = new Int16[] { 1 }; RightLineRemove = new Int16[] { 1 }; TopLineDisplay = new Int16[] { 2, 4 };
            colwidth = new Int16[] { 2000, 4500, 5800, 9200 };
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Telephone Number(s)", "\\B", std, "FAX No.", "\\B", fax);
            mrtf.EndTable();

            // An empty four-cell row follows, keeping the telephone row's widths, margins and
            // height.
            LeftLineRemove = new Int16[] { 1, 2, 3, 4 }; RightLineRemove = new Int16[] { 1, 2,3,4 };
            TopLineDisplay = new Int16[] { 2, 4 };
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "");
            mrtf.EndTable();

            // Items 3 to 9 use two columns split at 5000. Each item prints its value after the \\B
            // marker when the value is non-empty, and otherwise an underscore line for hand
            // filling. TopLineDisplay becomes {0} here and is {0} for the rest of the method.
            fontsize = "10";
            colwidth = new Int16[] { 5000, 9200 };
            LeftLineRemove = new Int16[] { 1, 2 }; RightLineRemove = new Int16[] { 1, 2 };
            TopLineDisplay = new Int16[] { 0 };

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            if (Sections != "")
                rtfFunc.PrintInTable(ref mrtf, "3. Section, under which order passed", "\\B", Sections);
            else
                rtfFunc.PrintInTable(ref mrtf, "3. Section, under which order passed", "_________________________________________");
            if (PeriodOrder != "")
                rtfFunc.PrintInTable(ref mrtf, "4. Period to which the order relates", "\\B", PeriodOrder);
            else
                rtfFunc.PrintInTable(ref mrtf, "4. Period to which the order relates", "_________________________________________");
            if (DemandCreated != "")
                rtfFunc.PrintInTable(ref mrtf, "5. Demand created", "\\B", DemandCreated);
            else
                rtfFunc.PrintInTable(ref mrtf, "5. Demand created", "_________________________________________");
            if (Demanddeposited != "")
                rtfFunc.PrintInTable(ref mrtf, "6. Demand deposited", "\\B", Demanddeposited);
            else
                rtfFunc.PrintInTable(ref mrtf, "6. Demand deposited", "_________________________________________");
            if (BalanceDemand != "")
                rtfFunc.PrintInTable(ref mrtf, "7. Balance Demand", "\\B", BalanceDemand);
            else
                rtfFunc.PrintInTable(ref mrtf, "7. Balance Demand", "_________________________________________");
            if (PeriodNoOfInst != "")
                rtfFunc.PrintInTable(ref mrtf, "8. Period and No. of Installments requested", "\\B", PeriodNoOfInst);
            else
                rtfFunc.PrintInTable(ref mrtf, "8. Period and No. of Installments requested", "_________________________________________");
            if (Grounds != "")
                rtfFunc.PrintInTable(ref mrtf, "9.Grounds for installments", "\\B", Grounds);
            else
                rtfFunc.PrintInTable(ref mrtf, "9.Grounds for installments", "_________________________________________");
            mrtf.EndTable();
            // Gnds holds one ground at a time for the list below and is reset per row, so an empty
            // cell does not repeat the previous ground.
            string Gnds = "";

            // When table 1 has rows, each becomes a numbered row in a two-column table with a
            // narrow 200 first column for the number; otherwise two underscore lines are typed as
            // blank space for writing.
            if (Ds.Tables.Count > 0 && Ds.Tables[1].Rows.Count > 0)
            {
                mrtf.NewParaGraph();
                colwidth = new Int16[] { 200, 9200 };
                LeftLineRemove = new Int16[] { 1, 2 }; RightLineRemove = new Int16[] { 1, 2 };
                TopLineDisplay = new Int16[] { 0 };

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                

                // Numbering starts at 1: a2 of 0 becomes the string 1, so three ground rows print
                // 1, 2, 3. A null or empty Grounds cell prints an empty value cell but still takes
                // a number.
                for (int a2 = 0; a2 < Ds.Tables[1].Rows.Count; a2++)
                {
                    Gnds = "";
                    if (Ds.Tables[1].Rows[a2]["Grounds"].ToString() != "") Gnds = Ds.Tables[1].Rows[a2]["Grounds"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, "\\L", (a2 + 1) + "", "\\B", Gnds);
                }
                mrtf.EndTable();
            }
            else
            {
                mrtf.NewParaGraph();
                s = "___________________________________________________________________________________________ ";
                mrtf.TypeText(ref s);
                mrtf.NewParaGraph();
                s = "___________________________________________________________________________________________ ";
                mrtf.TypeText(ref s);
                
            }
            // Three empty paragraphs separate the grounds from the applicant's signature block.
            mrtf.NewParaGraph(); mrtf.NewParaGraph(); mrtf.NewParaGraph();
            //Place and date
            
            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;
            // Applicant block, first table: the Place label, the place and Signature across 1000,
            // 5000 and 9200, with every border flag false and all lines listed for removal.
            colwidth = new Int16[] { 1000, 5000, 9200 };
            LeftLineRemove = new Int16[] { 1, 2, 3 }; RightLineRemove = new Int16[] { 1, 2, 3 };
            TopLineDisplay = new Int16[] { 0 };

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :  ", "\\B", "\\L", ARvat20Place, "\\L", "Signature");            
            mrtf.EndTable();

            // The second table keeps TopLineDisplay {0} from the place table, since it is not
            // reassigned, and holds a Date/Name row and then a Status row over four columns.
            colwidth = new Int16[] { 1000, 4000, 5000, 9200 };
            LeftLineRemove = new Int16[] { 1, 2, 3,4 };
            RightLineRemove = new Int16[] { 1, 2, 3,4 };
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // A non-empty ARvat20Date is parsed with Convert.ToDateTime and printed as a two-digit
            // day, abbreviated month and four-digit year; the separator and month name follow the
            // current culture. Text that cannot be parsed throws FormatException out of PrintRTF.
            // An empty date leaves the date cell empty.
            if (ARvat20Date != "")
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Date : ", "\\B", System.Convert.ToDateTime(ARvat20Date).ToString("dd/MMM/yyyy"), "\\L", ("Name :   "), "\\B", (AFullNameFirst));
            else
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :  ", "", "\\L", "\\B", ("Name :   "), "\\B", (AFullNameFirst));

            // Status row: two empty cells shift the Status label and AStatus under the Name
            // columns.
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Status" + "  ", "\\B", AStatus);
            mrtf.EndTable();

            // Verification heading centred at size 11 in bold, then the declaration at size 10,
            // left-aligned and not bold, split over two paragraphs.
            mrtf.NewParaGraph();mrtf.NewParaGraph();
            mrtf.FontBold(ref T);
            fontsize = "11";
            mrtf.FontSize(ref fontsize, ref fb);
            s = "Verification ";
            mrtf.Alignment("C");
            mrtf.TypeText(ref s);
            mrtf.Alignment("C");
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref F);
            fontsize= "10";
            mrtf.Alignment("L");
            mrtf.FontSize(ref fontsize, ref fb);
            s = "I verify that the information given in this form and its enclosures (if any) is true and correct to the best of my ";
            mrtf.TypeText(ref s);
            mrtf.NewParaGraph();
            s = "knowledge and belief and nothing has been concealed";
            mrtf.TypeText(ref s);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The verifier block repeats the applicant layout with the Var fields; flags and
            // arrays are set again because the same shared fields carry over from the tables
            // above.
            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;
            colwidth = new Int16[] { 1000, 5000, 9200 };
            LeftLineRemove = new Int16[] { 1, 2, 3 }; RightLineRemove = new Int16[] { 1, 2, 3 };
            TopLineDisplay = new Int16[] { 0 };

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :  ", "\\B", (VarRvat20Place), "\\L", ("Signature"));
            mrtf.EndTable();

            // As in the applicant block, TopLineDisplay is still {0} from the place table.
            colwidth = new Int16[] { 1000, 4000, 5000, 9200 };
            LeftLineRemove = new Int16[] { 1, 2, 3, 4 };
            RightLineRemove = new Int16[] { 1, 2, 3, 4 };
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // VarRvat20Date goes through the same parse and day/month/year formatting as the
            // applicant date, with the same FormatException on unparseable text and an empty cell
            // when it is empty.
            if(VarRvat20Date != "")
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :  ", "\\B", System.Convert.ToDateTime(VarRvat20Date).ToString("dd/MMM/yyyy"), "\\L", ("Name :   "), "\\B", (VarFullNameFirst));
            
            else
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :  ", "", "\\L", ("Name :   "), "\\B", (VarFullNameFirst));
            // Verifier status row; EndTable then closes the last table of the form.
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Status "+"  ", "\\B", VarStatus);
            mrtf.EndTable();
        }
    }
}
