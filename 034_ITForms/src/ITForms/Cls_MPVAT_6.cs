/*
 * Builds an RTF rendering of a registration application form under the Madhya Pradesh VAT Act,
 * 2002, using a DataSet passed to the constructor and client details looked up by the session's
 * "clientid". PrintRTF writes everything in one fixed top-to-bottom pass: title lines, office box,
 * Parts A to K, declaration, acknowledgement, notes legend and an enclosure checklist. The class
 * fields are shared state: border flags and per-column arrays are set before each AddTable call
 * and stay in force until changed, so each table inherits what the previous one left.
 * GetDataFromMaster, GetPhoneNoAndEmail and PrintAddr fill or read fields that later steps print,
 * so their calls must keep their place in that pass.
 */
using System;
using System.Data;
using System.Web;

namespace ITForms
{
    /// <summary>
    /// Holds one DataSet and many fields that PrintRTF and its helpers read and write as they go.
    /// Apart from the label passed to PrintAddr and the address id passed to GetPhoneNoAndEmail,
    /// data moves between the methods only through these fields.
    /// </summary>
    public class Cls_MPVAT_6
    {
        private string ClintID;
        private int AssYear;
        private int Period;
        private RTFDoc.RTF mrtf;
        private bool fontbold, italic;
        private byte fb;
        private bool uLine;
        private bool line;
        private short pageorientation;
        private bool col136printer;
        private byte shirnk;
        /// <summary>
        /// The DataSet must supply Tables[0] with at least one row, since Rows[0] is read
        /// throughout. It must also supply Tables[1] for Part I, Tables[2] for Part H, and the
        /// named tables TblPR, tbl_mpvat_form6_PartB, tbl_mpvat_Form06Trading, tbl_mpvat_Form06Addr
        /// and tbl_mpvat_form6_PartG. The string indexer of DataTableCollection returns null for a
        /// missing name, so a missing named table fails as soon as its Rows are read.
        /// </summary>
        public Cls_MPVAT_6(DataSet data)
        {
            ds = data;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this empty DataSet is replaced by
        /// the constructor argument straight away.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// Per-table arrays, empty at first. PrintRTF refills them through rtfFunc.DefineArray and
        /// passes them by ref to every AddTable call. A value stays until the next DefineArray on
        /// that array, so a table that needs none must clear it explicitly. MergeCols1 and
        /// MergeCols2 are never refilled in this class.
        /// </summary>
        short [] colwidth = new short[0];
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] ButtomLineDisplay = new short[0];
        short[] RemoveTopBorder = new short[0];
        short[] MergeCols1 = new short[0];
        short[] MergeCols2 = new short[0];
        string fontsize = "";
        /// <summary>
        /// Margin strings handed by ref to PageSettings at the start of PrintRTF, together with
        /// FirstPage and samefontforwhole.
        /// </summary>
        string LeftMargin = ".9", RightMargin = "1", TopMargin = "1", BotMargin = "1";
        bool FirstPage = true;
        short samefontforwhole = 16;

        string FontSize = "12";
        bool FontBold = true;
        /// <summary>
        /// ColumnHeight through strShowShadow, except the four border flags, go by ref into every
        /// AddTable call, and nothing in this class reassigns them.
        /// </summary>
        short ColumnHeight = 100;
        string TableAlignment = "L";
        string ColDataAlignment = "C";
        /// <summary>
        /// The four border flags are the table options PrintRTF changes most often. Most blocks set
        /// all four before AddTable, because a flag left over from the previous table would
        /// otherwise carry into the next one.
        /// </summary>
        bool TopBorder, BottomBorder, LeftBorder, RightBorder;
        short MergeRowNo;
        short CellLeftMargin;
        short CellRightMargin;
        short CellTopMargin;
        short CellBottomMargin;
        bool KeepRowtogether = true;
        bool inncol;
        string MergeValue = "";
        byte TopBotBothBorder=2;
        bool FontRotateOnMergeRow = false;
        string CellAlignment = "";
        string strShowShadow = "";
        string TypeText, TypeTableText;
        byte DosFont = 13;

        /// <summary>
        /// T and F exist as variables because FontBold and FontUnderline take their flag by ref,
        /// and a ref argument must be a variable rather than a literal true or false.
        /// </summary>
        bool T = true;
        bool F;
        string[] Arr;
        string[] ArrAddr;
        string[] ArrAddr1;
        string[] ArrAddr2;
        string PHNO;

        /// <summary>
        /// Content fields start as empty strings. GetDataFromMaster, GetPhoneNoAndEmail and
        /// PrintRTF overwrite those they find data for, and the rest reach the document as "".
        /// </summary>
        string FIRMNAME = "";
        string USERNAME = "";
        string UserPan = "";
        string SNAME = "";
        string TIN = "";
        string STATUS = "";
        string CST = "";
        string CodeNo = "";
        string FatherName = "";
        string LocalAddress = "";
        string PermAddress = "";
        string Desg = "";
        string Circle = "";
        string PassportNo = "";
        string DLNO = "";
        string VoterIdNo = "";
        string Age = "";
        string Email = "";
        string MNO = "";
        string PHNOR = "";
        string SignName = "";
        string SignDes = "";
        string SignFName = "";
        string Addr1 = "";
        string Addr2 = "";
        string Addr3 = "";
        string Addr4 = "";
        string Place = "";
        string UDate = "";
        string ocpy1 = "";
        string ocpy2 = "";
        string resocpy1 = "";
        string resocpy2 = "";
        string regdate1 = "";
        string regdate2 = "";
        string RegNo1 = "";
        string RegNo2 = "";
        string RegOffName1 = "";
        string RegOffName2 = "";

        /// <summary>
        /// Shared helper for every DefineArray and PrintInTable call in the class.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();

        /// <summary>
        /// Emits the whole form into the caller's document by side effect and returns nothing. The
        /// parameter hides the field of the same name, so every call here goes to the passed
        /// document; PrintAddr and funcheck receive it explicitly. Requires an active HTTP request
        /// whose session holds "clientid", and a DataSet shaped as the constructor comment
        /// describes.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf) 
        {
            string value, PrntTxt;

            PrntTxt = "Form6.rtf";
            mrtf.Add(ref PrntTxt);
            // pageorientation, col136printer, shirnk, and fb (used with FontSize below) are never
            // assigned in this class, so they carry their type defaults: 0, false, 0 and 0.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            
            string FntName = "Helvetica";
            mrtf.FontName(ref FntName);
            // The title lines are centred at size 9 with FontBold on. The alignment is set before
            // FontSize, and both apply to the text typed after them.
            fontsize = "9";
            fontbold = true;
            mrtf.FontBold(ref fontbold);
            TypeText = "FORM 6";
            mrtf.Alignment("C");
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "{{See rule(1)}}";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            // Underline turns on for the Act line and stays on until FontUnderline(F) just before
            // the first table.
            mrtf.FontUnderline(ref T);
            TypeText = "Application for grant of Registration Certificate under section 17 of the Madhya Pradesh Vat Act, 2002 ";
            mrtf.TypeText(ref TypeText);


            // CodeNo must be set before GetDataFromMaster, because that method passes it to
            // GetClientDetail. HttpContext.Current is null outside a request, and a missing
            // "clientid" entry makes ToString throw NullReferenceException.
            CodeNo = System.Web.HttpContext.Current.Session["clientid"].ToString();
            GetDataFromMaster();
            // Body text switches to size 10 from here until Part A sets size 8.
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            
            

            // The first block is a three-column box (boundaries 500, 6000, 9200) holding "To" and
            // the office-use caption, with only RightBorder on. LeftLineRemove {1,2} and
            // RightLineRemove {1} set here are not reset before the TIN box below, so that box
            // inherits them; only TopLineDisplay is redefined there.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 500, 6000, 9200);
            

            // Bold and underline turn off here so the table cells do not inherit the title
            // formatting.
            mrtf.FontUnderline(ref F);
            mrtf.FontBold(ref F);

            rtfFunc.DefineArray(ref TopLineDisplay,3);
                      
            rtfFunc.DefineArray(ref LeftLineRemove, 1,2);
                      
            rtfFunc.DefineArray(ref RightLineRemove, 1);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Leaving out marker strings such as "\\L", "\\C" and "\\U", this call passes three
            // values ("To", "", and the caption), one per column of the three-boundary colwidth.
            // The same count match holds for every PrintInTable call in this class.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "To", "\\L", "", "\\C", "\\U", "FOR OFFICE USE ");

             // Desg, Circle and the identity numbers are read while the office box is still open
             // but printed later. Desg and Circle go into the TIN box below; Age, PassportNo, DLNO
             // and VoterIdNo go into the extra Part B rows. When Tables[0] has no rows they stay
             // "".
             if (ds.Tables[0].Rows.Count > 0)
            {
                Desg = ds.Tables[0].Rows[0]["Desg"].ToString();
                Circle = ds.Tables[0].Rows[0]["circle"].ToString();
              
                Age = ds.Tables[0].Rows[0]["Age"].ToString();
                PassportNo = ds.Tables[0].Rows[0]["PassportNo"].ToString();
                DLNO = ds.Tables[0].Rows[0]["DLNO"].ToString(); 
                VoterIdNo = ds.Tables[0].Rows[0]["VoterIdNo"].ToString(); 
            }

            mrtf.EndTable();


            // Each non-empty AddrIdN column is converted with Convert.ToInt32 and resolved to a
            // '~'-joined address string; non-numeric text throws FormatException. Only AddrId1
            // also supplies Place and the phone, mobile and mail fields, through
            // GetPhoneNoAndEmail. Place feeds the circle line, every "Place :" cell and the
            // acknowledgement.
            if (ds.Tables[0].Rows[0]["AddrId1"].ToString().Length > 0)
            {
                Addr1 = ClsITFORM.GetAddressDetailByCodeWithTild(HttpContext.Current.Session["clientid"].ToString(), Convert.ToInt32(ds.Tables[0].Rows[0]["AddrId1"].ToString()));
                GetPhoneNoAndEmail(ds.Tables[0].Rows[0]["AddrId1"].ToString());
                Place = ClsITFORM.GetCityByCode(HttpContext.Current.Session["clientid"].ToString(), Convert.ToInt32(ds.Tables[0].Rows[0]["AddrId1"].ToString()));
            }
            if (ds.Tables[0].Rows[0]["AddrId2"].ToString().Length > 0)
                Addr2 = ClsITFORM.GetAddressDetailByCodeWithTild(HttpContext.Current.Session["clientid"].ToString(), Convert.ToInt32(ds.Tables[0].Rows[0]["AddrId2"].ToString()));

            if (ds.Tables[0].Rows[0]["AddrId3"].ToString().Length > 0)
                Addr3 = ClsITFORM.GetAddressDetailByCodeWithTild(HttpContext.Current.Session["clientid"].ToString(), Convert.ToInt32(ds.Tables[0].Rows[0]["AddrId3"].ToString()));

            if (ds.Tables[0].Rows[0]["AddrId4"].ToString().Length > 0)
                Addr4 = ClsITFORM.GetAddressDetailByCodeWithTild(HttpContext.Current.Session["clientid"].ToString(), Convert.ToInt32(ds.Tables[0].Rows[0]["AddrId4"].ToString()));

            // The TIN box reuses the office box's three column widths and its LeftLineRemove and
            // RightLineRemove values; only the top-line list is cleared to 0.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "The " + Desg, "\\C", "TIN Allotted ");


            // Place is already filled here because the address lookup above ran first. With Circle
            // "B" and an empty Place, this cell reads "Circle B()".
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Circle " + Circle + "(" + Place + ")", "2   3 ");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();

            // A one-row closing strip: all three columns are in both line-removal lists, and
            // TopLineDisplay lists column 3 only.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();

            mrtf.NewParaGraph();


            // The request paragraph embeds FIRMNAME, which GetDataFromMaster filled earlier from
            // the client record. Bold is switched on just around the name.
            TypeText = "                        I request to grant registration and issue a registration certificate for my firm/organization";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "named " ;
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref T);
            TypeText = FIRMNAME;
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref F);
            TypeText = " under the Madhya Pradesh Vat Act,  2002. The particulars of my firm/ organisation are given below:- "; 
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Section headings follow one pattern: bold and underline on, heading text, then both
            // off and a new paragraph. The Part D to H headings turn off only the underline, so
            // bold stays on through each header row, and in Part H through the whole table.
            mrtf.FontBold(ref T);
            mrtf.FontUnderline(ref T);
            TypeText = "PART A: Basic Information ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref F);
            mrtf.FontUnderline(ref F);
            mrtf.NewParaGraph();

            // Part A starts a two-column layout (4500, 9200) and clears all three per-column
            // arrays to 0, so nothing from the header boxes carries over.
            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = true;

            rtfFunc.DefineArray(ref colwidth, 4500, 9200);

            rtfFunc.DefineArray(ref LeftLineRemove,0);

            rtfFunc.DefineArray(ref RightLineRemove,0);

            rtfFunc.DefineArray(ref TopLineDisplay,0);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Size 8 stays for the rest of the document; PrintAddr sets the same size 8 again.
            fontsize = "8";
            mrtf.FontSize(ref fontsize, ref fb);
            // Item 1 holds the label and firm name. The item 1 address rows follow in PrintAddr
            // with an empty label, because the label already appears here.
            rtfFunc.PrintInTable(ref mrtf, "1 Name and Full address of firm/ organisation ", "\\L", "\\B", FIRMNAME);

            mrtf.EndTable();

            // CreationDate becomes UDate, the date printed in every "Date :" cell and in the
            // acknowledgement. The text is parsed with Convert.ToDateTime under the current
            // culture, so it must be readable that way. An empty value leaves UDate as "".
            if (ds.Tables[0].Rows[0]["CreationDate"].ToString().Length > 0)
                UDate = Convert.ToString(Convert.ToDateTime(ds.Tables[0].Rows[0]["CreationDate"].ToString()).ToString("dd/MM/yyyy"));

            // Occupancy status, lease registry number, registry date and registrar office are read
            // for two addresses: set 1 follows the AddrId1 block and set 2 follows the AddrId2
            // block.
            ocpy1 = ds.Tables[0].Rows[0]["ocpyStatus1"].ToString();
            ocpy2 = ds.Tables[0].Rows[0]["ocpyStatus2"].ToString();
            RegNo1 = ds.Tables[0].Rows[0]["RegNo1"].ToString();
            RegNo2 = ds.Tables[0].Rows[0]["RegNo2"].ToString();
            RegOffName1 = ds.Tables[0].Rows[0]["RegOffName1"].ToString();
            RegOffName2 = ds.Tables[0].Rows[0]["RegOffName2"].ToString();
            if (ds.Tables[0].Rows[0]["regdate1"].ToString().Length > 0)
                regdate1 = Convert.ToString(Convert.ToDateTime(ds.Tables[0].Rows[0]["regdate1"].ToString()).ToString("dd/MM/yyyy"));

            if (ds.Tables[0].Rows[0]["regdate2"].ToString().Length > 0)
                regdate2 = Convert.ToString(Convert.ToDateTime(ds.Tables[0].Rows[0]["regdate2"].ToString()).ToString("dd/MM/yyyy"));

            // Occupancy codes map as follows: "0" Owned, "1" Rented, "2" Leased, "3" Rent-free,
            // "4" Govt. land. Any other text becomes "Others", including a null column, which
            // DBNull turns into "".
            if (ocpy1 == "0") ocpy1 = "Owned";
            else if (ocpy1 == "1") ocpy1 = "Rented";
            else if (ocpy1 == "2") ocpy1 = "Leased";
            else if (ocpy1 == "3") ocpy1 = "Rent-free";
            else if (ocpy1 == "4") ocpy1 = "Govt. land"; 
            else ocpy1 = "Others";

            if (ocpy2 == "0") ocpy2 = "Owned";
            else if (ocpy2 == "1") ocpy2 = "Rented";
            else if (ocpy2 == "2") ocpy2 = "Leased";
            else if (ocpy2 == "3") ocpy2 = "Rent-free";
            else if (ocpy2 == "4") ocpy2 = "Govt. land"; 
            else ocpy2 = "Others";

            // Each occupancy cell is three lines joined with carriage returns. For example, ocpy1
            // "1", RegNo1 "R7", regdate1 "" and RegOffName1 "X" give "Rented", then "(Lease Deed
            // Registry No./Date  R7 /  )", then "(Registrar Office Name  X )".
            resocpy1 = ocpy1 + '\r' + "(Lease Deed Registry No./Date  " + RegNo1 + " / " + regdate1 + " )" + '\r' + "(Registrar Office Name  " + RegOffName1 + " )";
            resocpy2 = ocpy2 + '\r' + "(Lease Deed Registry No./Date  " + RegNo2 + " / " + regdate2 + " )" + '\r' + "(Registrar Office Name  " + RegOffName2 + " )";
 
            // ArrAddr must be assigned before PrintAddr runs, because PrintAddr reads this field
            // instead of taking a parameter. PrintAddr reads indexes 0 to 8, so Addr1 needs at
            // least nine '~'-separated parts. An empty Addr1 splits into one empty element, and
            // reading index 1 then throws IndexOutOfRangeException.
            ArrAddr = Addr1.Split('~');
            PrintAddr(mrtf, "");

            // PrintAddr leaves its own colwidth and top-line list behind, so both are redefined
            // before the occupancy row. TopBorder and BottomBorder are set on to frame that row
            // fully.
            BottomBorder = true;
            TopBorder = true;

            rtfFunc.DefineArray(ref colwidth, 4500, 9200);

            rtfFunc.DefineArray(ref LeftLineRemove, 0);

            rtfFunc.DefineArray(ref RightLineRemove, 0);

            rtfFunc.DefineArray(ref TopLineDisplay, 0);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            
            rtfFunc.PrintInTable(ref mrtf, "2 Occupancy Status ", resocpy1);

            // Same address routine for the second address; this time the first row carries the
            // item 3 label.
            ArrAddr = Addr2.Split('~');
            PrintAddr(mrtf, "3 Full address of principal Place of business of the firm/organisation (Attach xerox of rental/lease agreement)");

            BottomBorder = true;
            TopBorder = true;

            rtfFunc.DefineArray(ref colwidth, 4500, 9200);

            rtfFunc.DefineArray(ref LeftLineRemove, 0);

            rtfFunc.DefineArray(ref RightLineRemove, 0);

            rtfFunc.DefineArray(ref TopLineDisplay, 0);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            
            rtfFunc.PrintInTable(ref mrtf, "4 Occupancy Status ", resocpy2);

            // cStatus is printed as stored, with no mapping. value1 is reused later for the
            // challan date.
            string value1 = ds.Tables[0].Rows[0]["cStatus"].ToString();


            // Items 5 to 7 share the occupancy table. USERNAME and SNAME come from
            // GetDataFromMaster, where SNAME depends on the SEX column.
            rtfFunc.PrintInTable(ref mrtf, "5 Status of business (mention code only)* ", "\\B", "\\L", value1);

            rtfFunc.PrintInTable(ref mrtf, "6 Full Name of applicant  ", "\\B", "\\L", USERNAME);

            rtfFunc.PrintInTable(ref mrtf, "7 Father's name of applicant ", "\\B", "\\L", SNAME);

            mrtf.EndTable();
            // The item 8 heading uses three columns (4500, 6850, 9200): the label, then the local
            // and permanent headings side by side. The three per-column arrays still hold 0 from
            // the occupancy table.
            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = true;

            rtfFunc.DefineArray(ref colwidth, 4500, 6850, 9200);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "8 Full address of the applicant ", "Local Address" , "Permanent address ");

            mrtf.EndTable();


            // The five-column grid has an empty first column, then two label/value pairs, so the
            // local (Addr3) and permanent (Addr4) details sit side by side. TopLineDisplay lists
            // columns 2 to 5 and leaves the label column out.
            rtfFunc.DefineArray(ref colwidth, 4500, 5500, 7000, 8000, 9200);

            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Both strings are split like Addr1, and the rows read parts 0 to 8 of each, so both
            // need nine parts. Index 0 goes under "Shop No.", 1 street, 2 village, 3 town, 4
            // district, 5 office phone, 6 mobile, 7 fax, 8 mail.
            ArrAddr1 = Addr3.Split('~');
            ArrAddr2 = Addr4.Split('~');

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Shop No.", "\\B", "\\L", ArrAddr1[0].ToString(), "\\L", "Shop No.", "\\B", "\\L", ArrAddr2[0].ToString());

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Street Complex:", "\\B", "\\L", ArrAddr1[1].ToString(), "\\L", "Street Complex:", "\\B", "\\L", ArrAddr2[1].ToString());

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Village Mohalla:", "\\B", "\\L", ArrAddr1[2].ToString(), "\\L", "Village Mohalla:", "\\B", "\\L", ArrAddr2[2].ToString());

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Town/City", "\\B", "\\L", ArrAddr1[3].ToString(), "\\L", "Town/City", "\\B", "\\L", ArrAddr2[3].ToString());

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "District:", "\\B", "\\L", ArrAddr1[4].ToString(), "\\L", "District:", "\\B", "\\L", ArrAddr2[4].ToString());

            // The ward number and website rows are always printed blank on both sides.
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Ward No.:", "\\B", "\\L", "", "\\L", "Ward No.:", "\\B", "\\L", "");

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Phone No.  (O)", "\\B", "\\L", ArrAddr1[5].ToString(), "\\L", "Phone No.  (O)", "\\B", "\\L", ArrAddr2[5].ToString());

            // Both (R) cells show PHNOR, which GetPhoneNoAndEmail set from the AddrId1 lookup, not
            // from Addr3 or Addr4.
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "(R)", "\\B", "\\L", PHNOR, "\\L", "(R)", "\\B", "\\L", PHNOR);

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Mobile No.:", "\\B", "\\L", ArrAddr1[6].ToString(), "\\L", "Mobile No.:", "\\B", "\\L", ArrAddr2[6].ToString());

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Fax No.", "\\B", "\\L", ArrAddr1[7].ToString(), "\\L", "Fax No.", "\\B", "\\L", ArrAddr2[7].ToString());

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "E Mail :", "\\B", "\\L", ArrAddr1[8].ToString(), "\\L", "E Mail :", "\\B", "\\L", ArrAddr2[8].ToString());

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Website/URL", "\\B", "\\L", "", "\\L", "Website/URL", "\\B", "\\L", "");

            mrtf.EndTable();

            // Back to the two-column layout for items 9 to 24. The left/right lists keep their 0
            // values and TopLineDisplay is cleared again.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);

            rtfFunc.DefineArray(ref colwidth, 4500, 9200);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // nature of business
            string PrntTxx = ds.Tables[0].Rows[0]["cNaturebuss"].ToString();
            // PrntTxx is printed exactly as stored; the legend near the end of the form lists the
            // numeric codes 1 to 14 for box 9.
            rtfFunc.PrintInTable(ref mrtf, "9 Nature of business (mention code only)**  ", "\\B", "\\L", PrntTxx);

            if (ds.Tables[0].Rows[0]["dFirstSale"].ToString() != "")
            {
                value = Convert.ToDateTime(ds.Tables[0].Rows[0]["dDateBusiness"]).ToString("dd/MM/yyyy");
                rtfFunc.PrintInTable(ref mrtf, "10 Date of commencement of Business  ", "\\B", "\\L", value);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "10 Date of commencement of Business  ", "");
            }

            // Each optional date or amount item tests the column's string form. A DBNull column
            // gives "" and takes the else branch, which prints the label with a blank value cell;
            // a non-empty date is shown as dd/MM/yyyy.
            if (ds.Tables[0].Rows[0]["dFirstSale"].ToString() != "")
            {
                value = Convert.ToDateTime(ds.Tables[0].Rows[0]["dFirstSale"]).ToString("dd/MM/yyyy");
                rtfFunc.PrintInTable(ref mrtf, "11. Date of First Sale ", "\\B", "\\L", value);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "11. Date of First Sale ", "");
            }
           
            // The "########" pattern prints the decimal without decimals or grouping and rounds
            // the fraction. For example, 1234.56 prints as "1235", and 0 prints as "" because '#'
            // digits show nothing for zero.
            if (ds.Tables[0].Rows[0]["nTotalSale"].ToString() != "")
            {
                value = Convert.ToDecimal(ds.Tables[0].Rows[0]["nTotalSale"]).ToString("########");
                rtfFunc.PrintInTable(ref mrtf, "12. Total Sales till the date of application  ", "\\B", "\\R", value);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "12. Total Sales till the date of application  ", "");
            }

            if (ds.Tables[0].Rows[0]["dSaleLimit"].ToString() != "")
            {
                value = Convert.ToDateTime(ds.Tables[0].Rows[0]["dSaleLimit"]).ToString("dd/MM/yyyy");
                rtfFunc.PrintInTable(ref mrtf, "13. Date on which sales exceeds liability limit  ", "\\B", "\\L", value);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "13. Date on which sales exceeds liability limit  ", "");
            }

            if (ds.Tables[0].Rows[0]["dSaleCommDt"].ToString() != "")
            {
                value = Convert.ToDateTime(ds.Tables[0].Rows[0]["dSaleCommDt"]).ToString("dd/MM/yyyy");
                rtfFunc.PrintInTable(ref mrtf, "14. If sales not commenced then probable date of commencement of sale  ", "\\B", "\\L", value);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "14. If sales not commenced then probable date of commencement of sale  ", "");
            }

            // Item 15 is a label-only row. Its parts follow: (a) in its own six-column table, and
            // (b) to (d) back in two columns.
            rtfFunc.PrintInTable(ref mrtf, "15. Description of goods ", "");

            value = ds.Tables[0].Rows[0]["cTrading"].ToString();
            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;

            // Six columns: the indented item label, then serial number, commodity, HSN code,
            // industry code and revenue share. TopLineDisplay lists columns 2 to 6 and leaves the
            // label column out.
            rtfFunc.DefineArray(ref colwidth, 4500, 5000, 6200, 7000, 8200, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            DataTable dTotBCmdty = ds.Tables["tbl_mpvat_Form06Trading"];
            // Only this first row carries the "(a) Trading mainly in" label; data rows pass "" for
            // that column.
            rtfFunc.PrintInTable(ref mrtf, "                     (a) Trading mainly in ", "S.No.", "Commodity", "Commodity (HSN) Code", "Standard industry Code", "% of revenue");
          
            // Commodity rows are numbered from 1 by the loop index. With no rows, three blank rows
            // numbered 1 to 3 are printed instead.
            if (dTotBCmdty.Rows.Count > 0)
            {

                for (int i = 0; i < dTotBCmdty.Rows.Count; i++)
                {
                    rtfFunc.PrintInTable(ref mrtf, "", "\\C", (i + 1), "\\L", "\\B", dTotBCmdty.Rows[i]["cmdty"].ToString(), "\\L", "\\B", dTotBCmdty.Rows[i]["cmdtyCode"].ToString(), "\\L", "\\B", dTotBCmdty.Rows[i]["indusCode"].ToString(), "\\R", "\\B", dTotBCmdty.Rows[i]["RevPer"].ToString());
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "", "1", "", "", "", "");
                rtfFunc.PrintInTable(ref mrtf, "", "2", "", "", "", "");
                rtfFunc.PrintInTable(ref mrtf, "", "3", "", "", "", "");
            }
            mrtf.EndTable();

            // Parts (b) to (d) and items 16 to 25 use fully bordered tables: all four flags are on
            // and TopLineDisplay is cleared.
            LeftBorder = true;
            BottomBorder = true;
            RightBorder = true;
            TopBorder = true;
            

            rtfFunc.DefineArray(ref TopLineDisplay, 0);

            rtfFunc.DefineArray(ref colwidth, 4500, 9200);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            value = ds.Tables[0].Rows[0]["cManufacturing"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "                     (b) Manufacturing mainly of ", "\\B", "\\L", value);
           value = ds.Tables[0].Rows[0]["cMining"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "                     (c) Mining of ", "\\B", "\\L", value);
            
            value = ds.Tables[0].Rows[0]["cWork"].ToString();
            
            rtfFunc.PrintInTable(ref mrtf, "                     (d) works contractor  ", "\\B", "\\L", value);

            // cGoodSale is read before the item 16 label row, which prints no value, and appears
            // in the (a) row right after it.
            value = ds.Tables[0].Rows[0]["cGoodSale"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "16. Goods required,- ", "");

            rtfFunc.PrintInTable(ref mrtf, "            (a)   for  use  or  consumption  in manufacturing  or  processing  or mining of goods for sale  ", "\\B", "\\L", value);
            value = ds.Tables[0].Rows[0]["cPacking"].ToString();

            rtfFunc.PrintInTable(ref mrtf, "            (b)  for  use  in  packing  of  goods  for sale  ", "\\B", "\\L", value);
            value = ds.Tables[0].Rows[0]["cPlant"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "             (c)   for use as plant, machinery, equipment and parts thereof  ", "\\B", "\\L", value);



            // UserPan comes from the client record's PaccNo through GetDataFromMaster, not from
            // the DataSet.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "17. PAN of Firm", "\\B", "\\L", UserPan);


            value = ds.Tables[0].Rows[0]["ACLang"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "18. Language in which account books are written:", "\\B", "\\L", value);
            
            

            // P19YN "0" prints "Yes"; any other value, including empty, prints "No".
            value = ds.Tables[0].Rows[0]["P19YN"].ToString();
            if (value == "0") value = "Yes"; else value = "No";

            rtfFunc.PrintInTable(ref mrtf, "\\L", "19. Are account books Computerised", "\\B", "\\L", value);

            // P20Status "0" gives "7(1)", "1" gives "7(2)", and anything else, including empty,
            // gives "Not Applied".
            value = ds.Tables[0].Rows[0]["P20Status"].ToString();
            if (value == "0") value = "7(1)";
            else if (value == "1") value = "7(2)";
            else value = "Not Applied";

            rtfFunc.PrintInTable(ref mrtf, "\\L", "20. Status of Central Sales Tax registration (Please tick)", "\\B", "\\L", value);

            value = ds.Tables[0].Rows[0]["P21YN"].ToString();
            if (value == "0") value = "Yes"; else value = "No";

            rtfFunc.PrintInTable(ref mrtf, "\\L", "21. Have you applied for Professional Tax", "\\B", "\\L", value);
            // P22YN has three outcomes: "0" Yes, "1" No, and anything else, including empty, "Not
            // Applicable".
            value = ds.Tables[0].Rows[0]["P22YN"].ToString();
            if (value == "0") value = "Yes"; else if (value == "1") value = "No"; else value = "Not Applicable";

            rtfFunc.PrintInTable(ref mrtf, "\\L", "22. Have you Produced Security", "\\B", "\\L", value);

            // Items 23 and 24 both depend on nCapital. When nCapital is empty, the source of
            // investment stays blank even if nSource has a value. For example, 50000 prints "Rs.
            // 50000", and 0 prints "Rs. " because the pattern shows nothing for zero.
            if (ds.Tables[0].Rows[0]["nCapital"].ToString() != "")
            {
                value = Convert.ToDecimal(ds.Tables[0].Rows[0]["nCapital"]).ToString("########");
                rtfFunc.PrintInTable(ref mrtf, "23. Capital Investment   ", "\\B", "\\L", "Rs. " + value);
                value = ds.Tables[0].Rows[0]["nSource"].ToString();
                rtfFunc.PrintInTable(ref mrtf, "24. Source of Investment ", "\\B", "\\L", value);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "23. Capital Investment   ", "Rs. ");
                rtfFunc.PrintInTable(ref mrtf, "24. Source of Investment ", "");
            }


            mrtf.EndTable();
            // Item 25 uses three columns (4500, 6850, 9200), so the challan number and date sit in
            // separate cells.
            rtfFunc.DefineArray(ref colwidth, 4500, 6850, 9200);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            value = ds.Tables[0].Rows[0]["cChallanNo"].ToString();
            // The challan number is printed only when dChallanDt is non-empty. Otherwise only the
            // fixed captions appear, even if cChallanNo has a value. value1, last used for
            // cStatus, now holds the formatted date.
            if (ds.Tables[0].Rows[0]["dChallanDt"].ToString() != "")
            {
                value1 = Convert.ToDateTime(ds.Tables[0].Rows[0]["dChallanDt"]).ToString("dd/MM/yyyy");
                rtfFunc.PrintInTable(ref mrtf, "25. Payment of Registration Fee of Rs. 500/- ", "\\B", "\\L", "Challan Number:" + value, "\\B", "\\L", " DATE:" + value1);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "25. Payment of Registration Fee of Rs. 500/- ", "Challan Number:", " DATE:");
            }

            mrtf.EndTable();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref T);
            mrtf.FontUnderline(ref T);
            // Part B spreads each person over two six-column tables, with columns numbered (1) to
            // (6) and (7) to (12).
            TypeText = "PART B: Details of Proprietor/ Partners/ directors/ co-parceners of the firm/organisation ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref F);
            mrtf.FontUnderline(ref F);



            mrtf.NewParaGraph();
            // Only TopBorder is changed here. The other three flags and the per-column arrays keep
            // their item 23 to 25 values: all borders on, lists at 0.
            TopBorder = true;
            mrtf.Alignment("C");

            rtfFunc.DefineArray(ref colwidth, 2000, 3500, 4000, 6500, 9000, 10000);
                      

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "Name and father's name ", "Status (*Proprietor/ Partners/ directors....)", "Age" ,  "Local address " , "Permanent address", "Extent of interest");

            rtfFunc.PrintInTable(ref mrtf, " (1)", "(2)", "(3)", "(4)", "(5)", "(6)");

            //Part B
            DataTable dTot = ds.Tables["TblPR"];
            // TblPR supplies one row per person. When tbl_mpvat_form6_PartB has rows, it supplies
            // the local and permanent addresses for the same row index, so it needs at least as
            // many rows as TblPR. When it is empty, the addresses come from TblPR's own pradd and
            // peradd columns.
            DataTable dTot1 = ds.Tables["tbl_mpvat_form6_PartB"];

            // The for statement has no braces: its body is the whole if/else, and dTot1.Rows.Count
            // is checked again on each pass.
            for (int i = 0; i < dTot.Rows.Count; i++)
                if (dTot1.Rows.Count > 0)
                {
                    rtfFunc.PrintInTable(ref mrtf, "\\L", dTot.Rows[i]["PRnm"].ToString(), dTot.Rows[i]["PRdesign"].ToString(), dTot.Rows[i]["Age"].ToString(), dTot1.Rows[i]["LocalAddr"].ToString(),dTot1.Rows[i]["PrAddr"].ToString(), dTot.Rows[i]["PRrt"].ToString());
                }
                else
                {
                    rtfFunc.PrintInTable(ref mrtf, "\\L", dTot.Rows[i]["PRnm"].ToString(), dTot.Rows[i]["PRdesign"].ToString(), dTot.Rows[i]["Age"].ToString(), dTot.Rows[i]["pradd"].ToString(), dTot.Rows[i]["peradd"].ToString(), dTot.Rows[i]["PRrt"].ToString());
                }


            // When the session Status is "01", "09" or "16", one more row is built from the client
            // record and Tables[0]: name with father's name, "Proprietor", age, the two addresses
            // and "100". A null Status skips the row.
            if (HttpContext.Current.Session["Status"] != null)
                if (HttpContext.Current.Session["Status"].ToString() == "01" ||
                           HttpContext.Current.Session["Status"].ToString() == "09"
                           || HttpContext.Current.Session["Status"].ToString() == "16")
                {
                        rtfFunc.PrintInTable(ref mrtf, "\\L", USERNAME + " " + FatherName, "Proprietor", Age == null ? "" : Age, LocalAddress, PermAddress, "100");
                }
            
                // EndTable and the paragraph break run whatever the Status is; only the
                // PrintInTable above belongs to the nested if, despite the indentation.
                mrtf.EndTable();
                mrtf.NewParaGraph();


            mrtf.Alignment("C");

            // The second Part B table walks TblPR in the same order, so its row n matches row n of
            // the first table. Its six columns step by 1700 up to 8500, then end at 10000.
            rtfFunc.DefineArray(ref colwidth, 1700, 3400, 5100, 6800, 8500, 10000);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "PAN (if any) ", "Passport No.", "Driving License No." , "Voter ID No" , "Signature" , "Signature, name and address of the person verifying the signature in column (8). ");

            rtfFunc.PrintInTable(ref mrtf, "(7)", "(8)", "(9)", "(10)", "(11)", "(12)");

            for (int i = 0; i < dTot.Rows.Count; i++)
            {
                // Column (11), the signature, is always left empty; column (12) prints
                // NameWithAdd_Sign as stored.
                rtfFunc.PrintInTable(ref mrtf, "\\L", dTot.Rows[i]["PRPAN"].ToString(), dTot.Rows[i]["PassportNo"].ToString(), dTot.Rows[i]["DLNO"].ToString(), dTot.Rows[i]["VoterIdNo"].ToString(), "", dTot.Rows[i]["NameWithAdd_Sign"].ToString());
            }

            // The same Status check adds the matching second-half row from UserPan, PassportNo,
            // DLNO and VoterIdNo. This keeps the two tables' row counts equal.
            if (HttpContext.Current.Session["Status"] != null)
                if (HttpContext.Current.Session["Status"].ToString() == "01" ||
                           HttpContext.Current.Session["Status"].ToString() == "09"
                           || HttpContext.Current.Session["Status"].ToString() == "16")
                {
                    rtfFunc.PrintInTable(ref mrtf, "\\L", UserPan, PassportNo, DLNO, VoterIdNo, "", "");
                }

                mrtf.EndTable();
                mrtf.NewParaGraph();

            mrtf.FontBold(ref T);
            mrtf.FontUnderline(ref T);
            TypeText = "PART C: Attested Photographs of Proprietor/Partners/Directors/Co-parceners of the firm/ organisation  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref F);
            mrtf.FontUnderline(ref F);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Part C is three stacked tables with the same five columns: a one-row table listing
            // columns 1, 3 and 5 in TopLineDisplay, six empty rows with that list cleared, and a
            // final empty row with columns 1 to 5 in both line-removal lists.
            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;

            rtfFunc.DefineArray(ref TopLineDisplay, 1, 3, 5);
            rtfFunc.DefineArray(ref colwidth, 1300, 3580, 5080, 7360, 8860);
                      
                      
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, " ", "", "", "", "");
           
            mrtf.EndTable();
            TopBorder = false;

            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, " ", "", "", "", "");
            rtfFunc.PrintInTable(ref mrtf, " ", "", "", "", "");
            rtfFunc.PrintInTable(ref mrtf, " ", "", "", "", "");
            rtfFunc.PrintInTable(ref mrtf, " ", "", "", "", "");
            rtfFunc.PrintInTable(ref mrtf, " ", "", "", "", "");
            rtfFunc.PrintInTable(ref mrtf, " ", "", "", "", "");

            mrtf.EndTable();

            // LeftLineRemove and RightLineRemove stay {1..5} through Parts D to G and are not
            // reset until Part H.
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 3, 5);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, " ", "", "", "", "");
            
            mrtf.EndTable();

            mrtf.NewParaGraph();

            // FontBold is switched on for the Part D heading and only FontUnderline is cleared
            // afterwards, so bold stays on until just after the Within/Outside header row.
            mrtf.FontBold(ref T);
            mrtf.FontUnderline(ref T);
            TypeText = "PART D: Details of Additional Places of Business  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontUnderline(ref F);
            
            mrtf.NewParaGraph();

            mrtf.NewParaGraph();

            // Both objects are replaced before use: dv by the table's DefaultView and dTemp by
            // ToTable.
            DataView dv = new DataView();
            DataTable dTemp = new DataTable();

            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 5000, 9000);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.FontBold(ref T);

            rtfFunc.PrintInTable(ref mrtf, "", "\\B", "With in Madhya Pradesh", "", "\\B", "Outside of Madhya Pradesh");

            mrtf.FontBold(ref F);

            // Setting RowFilter on the DefaultView and calling ToTable copies only the matching
            // rows, here those with isPartD = 1. The filter stays on the shared DefaultView until
            // Parts E and F overwrite it.
            dv = ds.Tables["tbl_mpvat_Form06Addr"].DefaultView;
            dv.RowFilter = "isPartD=1";
            dTemp = dv.ToTable();

            string WithPinCode, OutSidePinCode;
            for (int z = 0; z < dTemp.Rows.Count; z++)
            {
                WithPinCode = "";
                OutSidePinCode = "";
                // The flags are compared by their string form, which for a bool column is "True"
                // or "False". A row marked within prints its address on the left, a row marked
                // outside prints it on the right, and a row with both flags prints it on both
                // sides.
                if (dTemp.Rows[z]["isWithIn"].ToString() == "True")
                    WithPinCode = dTemp.Rows[z]["Address"].ToString();
                if (dTemp.Rows[z]["isOutSide"].ToString() == "True")
                    OutSidePinCode = dTemp.Rows[z]["Address"].ToString();

                // Both sides show the same running number z + 1, so row 3 reads "3" on the left
                // and "3" on the right whichever side holds the address.
                rtfFunc.PrintInTable(ref mrtf, "\\C", z + 1, "\\L", WithPinCode, "\\C", z + 1, "\\L", OutSidePinCode);
            }

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref T);
            mrtf.FontUnderline(ref T);
            TypeText = "PART E: Details of Manufacturing units of the business  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontUnderline(ref F);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;

            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 5000, 9000);
                      

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.FontBold(ref T);

            rtfFunc.PrintInTable(ref mrtf, "", "\\B", "With in Madhya Pradesh", "", "\\B", "Outside of Madhya Pradesh");
            mrtf.FontBold(ref F);

            // Part E uses the same steps as Part D, filtering on isPartE.
            dv = ds.Tables["tbl_mpvat_Form06Addr"].DefaultView;
            dv.RowFilter = "isPartE=1";
            dTemp = dv.ToTable();
                      

            for (int z = 0; z < dTemp.Rows.Count; z++)
            {
                WithPinCode = "";
                OutSidePinCode = "";
                if (dTemp.Rows[z]["isWithIn"].ToString() == "True")
                    WithPinCode = dTemp.Rows[z]["Address"].ToString();
                if (dTemp.Rows[z]["isOutSide"].ToString() == "True")
                    OutSidePinCode = dTemp.Rows[z]["Address"].ToString();

                rtfFunc.PrintInTable(ref mrtf, "\\C", z + 1, "\\L", WithPinCode, "\\C", z + 1, "\\L", OutSidePinCode);
            }
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref T);
            mrtf.FontUnderline(ref T);
            TypeText = "PART F: Details of godowns / warehouses  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontUnderline(ref F);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;

            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 5000, 9000);
                      

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            mrtf.FontBold(ref T);

            rtfFunc.PrintInTable(ref mrtf, "", "\\B", "With in Madhya Pradesh", "", "\\B", "Outside of Madhya Pradesh");
            mrtf.FontBold(ref F);

            // Part F repeats them with isPartF; the same DefaultView is filtered a third time.
            dv = ds.Tables["tbl_mpvat_Form06Addr"].DefaultView;
            dv.RowFilter = "isPartF=1";
            dTemp = dv.ToTable();
            for (int z = 0; z < dTemp.Rows.Count; z++)
            {
                WithPinCode = "";
                OutSidePinCode = "";
                if (dTemp.Rows[z]["isWithIn"].ToString() == "True")
                    WithPinCode = dTemp.Rows[z]["Address"].ToString();
                if (dTemp.Rows[z]["isOutSide"].ToString() == "True")
                    OutSidePinCode = dTemp.Rows[z]["Address"].ToString();

                rtfFunc.PrintInTable(ref mrtf, "\\C", z + 1, "\\L", WithPinCode, "\\C", z + 1, "\\L", OutSidePinCode);
            }
                      

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref T);
            mrtf.FontUnderline(ref T);
            TypeText = "PART G: Details of Bank Accounts  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontUnderline(ref F);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;

            // Part G has four columns (500, 3000, 5000, 8860). Bold from the heading stays on for
            // the header row and is turned off just after it.
            rtfFunc.DefineArray(ref colwidth, 500, 3000, 5000, 8860);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "SNO", "Account Number", "Type of Account", "Name of the Bank and full address of the branch");
            mrtf.FontBold(ref F);

            // One numbered row per account. The bank name and branch address are joined with a
            // single space in the last cell.
            for (int z = 0; z < ds.Tables["tbl_mpvat_form6_PartG"].Rows.Count; z++)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\C", z + 1, "\\L", ds.Tables["tbl_mpvat_form6_PartG"].Rows[z]["ACNO"].ToString(), ds.Tables["tbl_mpvat_form6_PartG"].Rows[z]["ACType"].ToString(), ds.Tables["tbl_mpvat_form6_PartG"].Rows[z]["BankName"].ToString() + " " + ds.Tables["tbl_mpvat_form6_PartG"].Rows[z]["Address"].ToString());
            }

            mrtf.EndTable();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref T);
            mrtf.FontUnderline(ref T);
            TypeText = "PART H: Details of Registration / license with other departments ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontUnderline(ref F);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
          
            // Part H restores full borders and clears every per-column array, undoing the Part C
            // values still in force.
            rtfFunc.DefineArray(ref colwidth, 300, 3000, 7000, 9200);
            TopBorder = true;
            BottomBorder = true;
            RightBorder = true;
            LeftBorder = true;

            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);

            // dsPartH stays without tables when Tables[2] has no rows; the printing below then
            // falls back to four blank fixed rows.
            DataSet dsPartH = new DataSet();

            if (ds.Tables[2].Rows.Count > 0)
            {
                dsPartH.Tables.Add("Grid");
                // The grid's column 0 is "Row_Id", followed by Tables[2]'s columns from index 1
                // onward, so r[c] lands in grid column c for c ≥ 1. Because a second "Row_Id"
                // column would throw DuplicateNameException, Tables[2] must hold Row_Id at index
                // 0, plus Name_Act, RegDetail, Date and Row_Index.
                dsPartH.Tables[0].Columns.Add("Row_Id");
                for (int i = 1; i < ds.Tables[2].Columns.Count; i++)
                {
                    dsPartH.Tables[0].Columns.Add(ds.Tables[2].Columns[i].ColumnName);
                }
                // Rows 0 to 3 are the four fixed acts, inserted by position so that their order
                // matches the fixed labels printed below.
                DataRow row = dsPartH.Tables[0].NewRow();
                row["Name_Act"] = "Shop and establishment Act";
                dsPartH.Tables[0].Rows.InsertAt(row, 0);

                row = dsPartH.Tables[0].NewRow();
                row["Name_Act"] = "Essential commodity Act";
                dsPartH.Tables[0].Rows.InsertAt(row, 1);

                row = dsPartH.Tables[0].NewRow();
                row["Name_Act"] = "Krishi Upaj Mandi";
                dsPartH.Tables[0].Rows.InsertAt(row, 2);

                row = dsPartH.Tables[0].NewRow();
                row["Name_Act"] = "Commerce and industries department";
                dsPartH.Tables[0].Rows.InsertAt(row, 3);

                // Each source row is placed by its Row_Index: values 0 to 3 fill the fixed rows,
                // and a larger index first inserts a blank row. DataRowCollection.InsertAt appends
                // when the position is past the end, so with four rows present, Row_Index 4
                // becomes row 4.
                int index = 0;
                if (dsPartH.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow r in ds.Tables[2].Rows)
                    {
                        index = Convert.ToInt32(r["Row_Index"]);
                        if (index > 3 && index != 0)
                        {
                            row = dsPartH.Tables[0].NewRow();
                            dsPartH.Tables[0].Rows.InsertAt(row, index);
                        }
                        // The copy loop also overwrites Name_Act in the fixed rows with the source
                        // value, but those four rows print fixed labels anyway.
                        dsPartH.Tables[0].Rows[index]["Row_Id"] = r["Row_Id"];
                        for (int c = 1; c < r.ItemArray.Length; c++)
                        { 
                            dsPartH.Tables[0].Rows[index][c] = r[c]; 
                        }
                    }
                }
            }

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\B", "SrNo", "\\B", "Name of Department / Act", "\\B", "Registration/ License number", "\\B", "Date");
            
            if (dsPartH.Tables.Count > 0)
                if (dsPartH.Tables[0].Rows.Count > 0)
                {
                    // For rows 0 to 3 the act names come from fixed strings, not from Name_Act.
                    // RegDetail is printed as stored, and Date, when its text is non-empty, is
                    // parsed and shown as dd/MM/yyyy.
                    if (dsPartH.Tables[0].Rows[0]["Date"].ToString() != "")
                    {
                        rtfFunc.PrintInTable(ref mrtf, "1", "Shop and establishment Act", dsPartH.Tables[0].Rows[0]["RegDetail"].ToString() == null ? "" : dsPartH.Tables[0].Rows[0]["RegDetail"].ToString(), dsPartH.Tables[0].Rows[0]["Date"] == null ? "" : Convert.ToDateTime(dsPartH.Tables[0].Rows[0]["Date"]).ToString("dd/MM/yyyy"));
                    }
                    else
                    {                        
                        rtfFunc.PrintInTable(ref mrtf, "1", "Shop and establishment Act", dsPartH.Tables[0].Rows[0]["RegDetail"].ToString() == null ? "" : dsPartH.Tables[0].Rows[0]["RegDetail"].ToString(), "");
                    }
                    if (dsPartH.Tables[0].Rows[1]["Date"].ToString() != "")
                    {
                        rtfFunc.PrintInTable(ref mrtf, "2", "Essential commodity Act", dsPartH.Tables[0].Rows[1]["RegDetail"].ToString() == null ? "" : dsPartH.Tables[0].Rows[1]["RegDetail"].ToString(), dsPartH.Tables[0].Rows[1]["Date"] == null ? "" : Convert.ToDateTime(dsPartH.Tables[0].Rows[1]["Date"]).ToString("dd/MM/yyyy"));
                    }
                    else
                    {
                        rtfFunc.PrintInTable(ref mrtf, "2", "Essential commodity Act", dsPartH.Tables[0].Rows[1]["RegDetail"].ToString() == null ? "" : dsPartH.Tables[0].Rows[1]["RegDetail"].ToString(), "");
                    }
                    if (dsPartH.Tables[0].Rows[2]["Date"].ToString() != "")
                    {
                        rtfFunc.PrintInTable(ref mrtf, "3", "Krishi Upaj Mandi", dsPartH.Tables[0].Rows[2]["RegDetail"].ToString() == null ? "" : dsPartH.Tables[0].Rows[2]["RegDetail"].ToString(), dsPartH.Tables[0].Rows[2]["Date"] == null ? "" : Convert.ToDateTime(dsPartH.Tables[0].Rows[2]["Date"]).ToString("dd/MM/yyyy"));
                    }
                    else
                    {
                        rtfFunc.PrintInTable(ref mrtf, "3", "Krishi Upaj Mandi", dsPartH.Tables[0].Rows[2]["RegDetail"].ToString() == null ? "" : dsPartH.Tables[0].Rows[2]["RegDetail"].ToString(), "");
                    }
                    if (dsPartH.Tables[0].Rows[3]["Date"].ToString() != "")
                    {
                        rtfFunc.PrintInTable(ref mrtf, "4", "Commerce and industries department", dsPartH.Tables[0].Rows[3]["RegDetail"].ToString() == null ? "" : dsPartH.Tables[0].Rows[3]["RegDetail"].ToString(), dsPartH.Tables[0].Rows[3]["Date"] == null ? "" : Convert.ToDateTime(dsPartH.Tables[0].Rows[3]["Date"]).ToString("dd/MM/yyyy"));
                    }
                    else
                    {
                        rtfFunc.PrintInTable(ref mrtf, "4", "Commerce and industries department", dsPartH.Tables[0].Rows[3]["RegDetail"].ToString() == null ? "" : dsPartH.Tables[0].Rows[3]["RegDetail"].ToString(), "");
                    }
                }
                else
                {
                    rtfFunc.PrintInTable(ref mrtf, "1", "Shop and establishment Act", "", "");
                    rtfFunc.PrintInTable(ref mrtf, "2", "Essential commodity Act", "", "");
                    rtfFunc.PrintInTable(ref mrtf, "3", "Krishi Upaj Mandi", "", "");
                    rtfFunc.PrintInTable(ref mrtf, "4", "Commerce and industries department", "", "");
                }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "1", "Shop and establishment Act", "", "");
                rtfFunc.PrintInTable(ref mrtf, "2", "Essential commodity Act", "", "");
                rtfFunc.PrintInTable(ref mrtf, "3", "Krishi Upaj Mandi", "", "");
                rtfFunc.PrintInTable(ref mrtf, "4", "Commerce and industries department", "", "");
            }
            // Rows past the fixed four print their own Name_Act and are numbered from 5 (z + 1).
            if (dsPartH.Tables.Count > 0 && dsPartH.Tables[0].Rows.Count > 4)
            {
                int cnt = dsPartH.Tables[0].Rows.Count;
                for (int z = 4; z < cnt; z++)
                {
                    if (dsPartH.Tables[0].Rows[z]["Date"].ToString() != "")
                    {
                        rtfFunc.PrintInTable(ref mrtf, (z+1).ToString(), dsPartH.Tables[0].Rows[z]["Name_Act"].ToString()== null ? "" : dsPartH.Tables[0].Rows[z]["Name_Act"].ToString(), dsPartH.Tables[0].Rows[z]["RegDetail"].ToString() == null ? "" : dsPartH.Tables[0].Rows[z]["RegDetail"].ToString(), dsPartH.Tables[0].Rows[z]["Date"] == null ? "" : Convert.ToDateTime(dsPartH.Tables[0].Rows[z]["Date"]).ToString("dd/MM/yyyy"));
                    }
                    else
                    {
                        rtfFunc.PrintInTable(ref mrtf, (z + 1).ToString(), dsPartH.Tables[0].Rows[z]["Name_Act"].ToString() == null ? "" : dsPartH.Tables[0].Rows[z]["Name_Act"].ToString(), dsPartH.Tables[0].Rows[z]["RegDetail"].ToString() == null ? "" : dsPartH.Tables[0].Rows[z]["RegDetail"].ToString(), "");
                    }
                }
            }

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            TopBorder = true;
            BottomBorder = true;
            RightBorder = true;
            LeftBorder = true;
            mrtf.NewParaGraph();
            mrtf.FontBold(ref T);
            mrtf.FontUnderline(ref T);
            TypeText = "PART I: Details of property and interest in some other business  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontUnderline(ref F);
            mrtf.FontBold(ref F);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, 300, 2000, 4000, 5000, 7000, 9200);
                      

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "S.No.", "\\B", "Name of proprietor/ partners/other persons", "\\B", "Details of property owned with complete address and value", "\\B", "Registry No./Date", "\\B", "Registry Office (Address)", "\\B", "Details of other business with TIN and extent of share in it");
                      
            
            // Each Tables[1] row becomes one line: name, property address, "RegNo / date",
            // registry office and the other business's TIN. For example, RegNo "R9" with an empty
            // RegDate gives "R9 / ". With no rows, only the header row appears.
            if (ds.Tables.Count > 0)
            {
                int cnt;
                cnt = ds.Tables[1].Rows.Count;

                if (cnt != 0)
                {
                    for (int z = 0; z < cnt; z++)
                    {
                        string cNm = ds.Tables[1].Rows[z]["cName"].ToString();
                        string cAdd = ds.Tables[1].Rows[z]["cAddress"].ToString();
                        string Date1 = "";
                        if (ds.Tables[1].Rows[z]["RegDate"].ToString().Length > 0)
                            Date1 = Convert.ToString(Convert.ToDateTime(ds.Tables[1].Rows[z]["RegDate"].ToString()).ToString("dd/MM/yyyy"));
                        string cPropDt = ds.Tables[1].Rows[z]["RegNo"].ToString() + " / " + Date1;
                        string cRegAddr = ds.Tables[1].Rows[z]["RegAddr"].ToString();
                        string cTIN = ds.Tables[1].Rows[z]["cTIN"].ToString();
                        rtfFunc.PrintInTable(ref mrtf, (z + 1).ToString(), cNm, cAdd, cPropDt, cRegAddr, cTIN);                        
                    }
                }
            }
            else
            {
                for (int i = 0; i < 2; i++)
                {
                    rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "");                    
                }
            }
                     
            mrtf.EndTable();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref T);
            mrtf.FontUnderline(ref T);
            TypeText = "PART J: Person authorized to sign on application/communication with Department of Commercial Tax ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontUnderline(ref F);
            mrtf.FontBold(ref F);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Part J uses three columns with no borders. The name and status come straight from
            // Tables[0] row 0, and the specimen signature cell is left empty.
            rtfFunc.DefineArray(ref colwidth, 3000, 7000, 9200);

            TopBorder = false;
            BottomBorder = false;
            RightBorder = false;
            LeftBorder = false;
                      
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);


            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\C", "Name of Authorized person with father'sname,address and Telephone number (if any)", "\\C", "Status in the firm", "\\C", "Specimen signature");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", ds.Tables[0].Rows[0]["cAuthName"].ToString(), "\\C", "\\B", ds.Tables[0].Rows[0]["cAuthStatus"].ToString(), "");

            mrtf.EndTable();


            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The declaration sentence is assembled from SignName, SignFName and SignDes, which
            // come from the client record's Namert, FNamert and Desig. Bold is toggled around each
            // inserted value, and an empty value leaves only the surrounding fixed words.
            mrtf.FontBold(ref T);
            mrtf.Alignment("C");
            mrtf.FontUnderline(ref T);
            TypeText = "Declaration ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontUnderline(ref F);
            mrtf.FontBold(ref F);
            mrtf.NewParaGraph();
            // Alignment goes back to left after the centred "Declaration" heading, so the sentence
            // and the table below are left-aligned.
            mrtf.Alignment("L");
            TypeText = "I ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref T);
            TypeText = SignName;
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref F);
            TypeText = " S/o  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref T);
            TypeText = SignFName;
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref F); 
            TypeText = " (Name) being ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref T);
            TypeText = SignDes;
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref F);
            TypeText = " of the above business";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = " firm do hereby declare that the information and particulars given above in this application are true and ";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = " correct to the best of my knowledge and belief";
            mrtf.TypeText(ref TypeText);    

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The Place/Date table has three columns: caption, bold value (Place or UDate), and a
            // right cell for the signature caption. The same table is repeated after each verifier
            // in Part K with the same Place and UDate.
            rtfFunc.DefineArray(ref colwidth, 1000, 7000, 9200);

            TopBorder = false;
            BottomBorder = false;
            RightBorder = false;
            LeftBorder = false;
                     
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);


            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :", "\\L", "\\B", Place, "\\C", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :", "\\L", "\\B", UDate, "\\C", "Signature of the dealer ");

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Bold and underline cover both the Part K heading and the "(1) " marker; both are
            // turned off only after the marker.
            mrtf.FontBold(ref T);
            mrtf.Alignment("L");
            mrtf.FontUnderline(ref T);
            TypeText = "PART K: Verification by 2 already registered Dealer  ";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            TypeText = "(1) ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontUnderline(ref F);
            mrtf.FontBold(ref F);
            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            // Verifier 1: when the name or the father's name column is non-empty, the sentence is
            // built with both values in bold, and an empty one prints as nothing. When both are
            // empty, a dotted line is printed instead. Either branch leaves its final fragment in
            // TypeText for the single TypeText call after the if/else.
            if (ds.Tables[0].Rows[0]["cSigName1"].ToString() != "" || ds.Tables[0].Rows[0]["cSigFatherName1"].ToString() != "")
            {
                TypeText = "I ";
                mrtf.TypeText(ref TypeText);

                mrtf.FontBold(ref T);
                TypeText = ds.Tables[0].Rows[0]["cSigName1"].ToString();
                mrtf.TypeText(ref TypeText);
                mrtf.FontBold(ref F);

                TypeText = " S/o ";
                mrtf.TypeText(ref TypeText);

                mrtf.FontBold(ref T);
                TypeText = ds.Tables[0].Rows[0]["cSigFatherName1"].ToString();
                mrtf.TypeText(ref TypeText);
                mrtf.FontBold(ref F);

                TypeText = " being  authorized  signatory  of ";
            }
            else TypeText = "I ..........................................................................S/o...........................................................................being  authorized  signatory  of";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            // The firm line follows the same rule with MS1 and TIN1, again ending with the shared
            // TypeText call.
            if (ds.Tables[0].Rows[0]["MS1"].ToString() != "" || ds.Tables[0].Rows[0]["TIN1"].ToString() != "") 
            {
                TypeText = "M/s ";
                mrtf.TypeText(ref TypeText);

                mrtf.FontBold(ref T);
                TypeText = ds.Tables[0].Rows[0]["MS1"].ToString();
                mrtf.TypeText(ref TypeText);
                mrtf.FontBold(ref F);

                TypeText = " holding  TIN ";
                mrtf.TypeText(ref TypeText);

                mrtf.FontBold(ref T);
                TypeText = ds.Tables[0].Rows[0]["TIN1"].ToString();
                mrtf.TypeText(ref TypeText);
                mrtf.FontBold(ref F);

                TypeText = " do  hereby  declare  that  I  know  the ";
            }
            else TypeText = "M/s........................................................................................  holding  TIN ...................................... do  hereby  declare  that  I  know  the ";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "applicant(s) of  this application  form personally and  I believe  that particulars given  in  this application  ";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = " form are  true and correct. ";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            mrtf.NewParaGraph();


            // Same three-column Place/Date table as after the declaration, so verifier 1 gets the
            // applicant's Place and UDate.
            rtfFunc.DefineArray(ref colwidth, 1000, 7000, 9200);
            TopBorder = false;
            BottomBorder = false;
            RightBorder = false;
            LeftBorder = false;
                     
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);


            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :", "\\L", "\\B", Place, "\\C", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :", "\\L", "\\B", UDate, "\\C", "Signature of the dealer ");

            mrtf.EndTable();
            mrtf.NewParaGraph();

            mrtf.FontBold(ref T);
            mrtf.Alignment("L");
            mrtf.FontUnderline(ref T);
            TypeText = "(2) ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontUnderline(ref F);
            mrtf.FontBold(ref F);
            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            // Verifier 2 repeats the verifier 1 steps with cSigName2, cSigFatherName2, MS2 and
            // TIN2, then the same Place/Date table.
            if (ds.Tables[0].Rows[0]["cSigName2"].ToString() != "" || ds.Tables[0].Rows[0]["cSigFatherName2"].ToString() != "")
            {
                TypeText = "I ";
                mrtf.TypeText(ref TypeText);

                mrtf.FontBold(ref T);
                TypeText = ds.Tables[0].Rows[0]["cSigName2"].ToString();
                mrtf.TypeText(ref TypeText);
                mrtf.FontBold(ref F);

                TypeText = " S/o ";
                mrtf.TypeText(ref TypeText);

                mrtf.FontBold(ref T);
                TypeText = ds.Tables[0].Rows[0]["cSigFatherName2"].ToString();
                mrtf.TypeText(ref TypeText);
                mrtf.FontBold(ref F);

                TypeText = " being  authorized  signatory  of ";
            }
            else TypeText = "I ..........................................................................S/o...........................................................................being  authorized  signatory  of";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            if (ds.Tables[0].Rows[0]["MS2"].ToString() != "" || ds.Tables[0].Rows[0]["TIN2"].ToString() != "")
            {
                TypeText = "M/s ";
                mrtf.TypeText(ref TypeText);

                mrtf.FontBold(ref T);
                TypeText = ds.Tables[0].Rows[0]["MS2"].ToString();
                mrtf.TypeText(ref TypeText);
                mrtf.FontBold(ref F);

                TypeText = " holding  TIN ";
                mrtf.TypeText(ref TypeText);

                mrtf.FontBold(ref T);
                TypeText = ds.Tables[0].Rows[0]["TIN2"].ToString();
                mrtf.TypeText(ref TypeText);
                mrtf.FontBold(ref F);

                TypeText = " do  hereby  declare  that  I  know  the ";
            }
            else TypeText = "M/s........................................................................................ holding  TIN ...................................... do  hereby  declare  that  I  know  the ";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "applicant(s) of  this application  form personally and  I believe  that particulars given  in  this application  ";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = " form are  true and correct. ";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            mrtf.NewParaGraph();


            rtfFunc.DefineArray(ref colwidth, 1000, 7000, 9200);
            TopBorder = false;
            BottomBorder = false;
            RightBorder = false;
            LeftBorder = false;
                      
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);


            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :", "\\L", "\\B", Place, "\\C", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :", "\\L", "\\B", UDate, "\\C", "Signature of the dealer ");

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref T);
            mrtf.Alignment("C");
            TypeText = "Acknowledgement   ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref F);
            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            mrtf.NewParaGraph();
            // The acknowledgement text is fixed, with dotted blanks. Only Place here and UDate in
            // the table below come from data.
            TypeText = "Received an application in form 6 for grant of  registration certificate under section 17 of the Madhya ";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            TypeText = "Pradesh Vat Act, 2002 along with an affidavit and a copy of challan no. ...................dated ............. ";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();


            TypeText = "for Rs. ............. in proof of payment of registration fee from Shri  ................................. . ";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            TypeText = "Seal ";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            TypeText = "Place " + Place;
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();

            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;

            // Two borderless columns, both in the line-removal lists. The left cell holds the
            // date, and the right cells hold the receiving official's captions.
            rtfFunc.DefineArray(ref colwidth, 3000, 8000);
                      
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", " Date: " + UDate, "\\B", "\\R", "   Signature of Receiving Official");
            rtfFunc.PrintInTable(ref mrtf, "\\L", " ", "\\B", "\\R", "  Employee id: .................... ");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.Alignment("C");
            mrtf.FontUnderline(ref T);
            TypeText = "Notes ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontUnderline(ref F);
            mrtf.FontBold(ref F);
            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            mrtf.NewParaGraph();
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;

            // The notes legend has five columns: label, code, an empty spacer, label, code. The
            // left pairs list twelve firm types (P to O) and the right pairs list fourteen
            // business codes, so the last two rows leave the left pair blank.
            rtfFunc.DefineArray(ref colwidth, 3000, 3600, 4100, 7100, 8000);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 5);
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,ref strShowShadow );
            mrtf.NewParaGraph();
            
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "\\U", "'Code for box 3  ", "", "", "\\B", "\\C", "\\U", "**Code for box 9 ", "");

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "\\U", "Firm/ organization   ", "\\C", "Code ", "", "\\B", "\\L", "\\U", "Nature of business ", "\\C", "Code ");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Proprietorship    ", "\\C", "P ", "", "\\L", "Agent ", "\\C", "1");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Partnership   ", "\\C", "R", "", "\\L", "Manufacturing/ Processing ", "\\C", "2");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Pvt. Ltd.   ", "\\C", "L", "", "\\L", "Importer ", "\\C", "3");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Limited Company   ", "\\C", "A", "", "\\L", "Leasing", "\\C", "4");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Public Sector    ", "\\C", "T", "", "\\L", "Mining ", "\\C", "5");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "H.U.F.   ", "\\C", "H", "", "\\L", "Government and local authorities ", "\\C", "6");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Co- operative society    ", "\\C", "C", "", "\\L", "Works Contractor", "\\C", "7");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "State Government Department     ", "\\C", "S", "", "\\L", "Retailer", "\\C", "8");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "State Government Undertaking     ", "\\C", "SU", "", "\\L", "Multiple Activities", "\\C", "9");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Central Government Department     ", "\\C", "G", "", "\\L", "Distributor C & F Agent/Stockist", "\\C", "10");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Central Government Undertaking   ", "\\C", "U", "", "\\L", "Wholesaler/Stockist", "\\C", "11");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Others   ", "\\C", "O", "", "\\L", "CSD canteen", "\\C", "12");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "   ", "\\C", "", "", "\\L", "Exporter", "\\C", "13");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "  ", "\\C", "", "", "\\L", "Any other - should be specified", "\\C", "14");

            mrtf.EndTable();
                      
            // A trailing empty row with all five columns in the line-removal lists. The lists and
            // widths are set again for the checklist.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, " ", "", "", "", "");

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref T);
            mrtf.Alignment("L");
            mrtf.FontUnderline(ref T);
            TypeText = "Check List of Enclosures: ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontUnderline(ref F);
            mrtf.FontBold(ref F);

            mrtf.NewParaGraph();
           
            mrtf.NewParaGraph();
            // The font is set back to FntName (Helvetica) before the checklist heading's
            // paragraphs end.
            mrtf.FontName(ref FntName);

            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            // The checklist has two columns: a 100-wide first column for the glyph written by
            // funcheck and a wide text column. Each row receives exactly two TypeTableText calls
            // before MoveNextRow.
            rtfFunc.DefineArray(ref colwidth, 100, 9200);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow,ref strShowShadow );
            TypeText = "";

            // funcheck leaves Times New Roman selected, so each item sets FntName again before
            // typing its text.
            funcheck(mrtf);
            mrtf.FontName(ref FntName);
            TypeText = "  Registration Fee Challan.";
            mrtf.TypeTableText(ref TypeText);
            mrtf.MoveNextRow();

            funcheck(mrtf);
            mrtf.FontName(ref FntName);
            TypeText = "  Affidavit in support of application. ";
            mrtf.TypeTableText(ref TypeText);
            mrtf.MoveNextRow();

            funcheck(mrtf);
            mrtf.FontName(ref FntName);
            TypeText = "  Xerox of partnership Deed/ memorandum of association/ registration with department of company";
            mrtf.TypeTableText(ref TypeText);
            mrtf.MoveNextRow();
            // This item's text continues onto a second row. An empty string takes the glyph
            // column, so the continuation lands in the text column.
            TypeText = "";
            mrtf.TypeTableText(ref TypeText);
            mrtf.FontName(ref FntName);
            TypeText = "  affaires/registration under co-operative society Act / registration with works department.  ";
            mrtf.TypeTableText(ref TypeText);
            mrtf.MoveNextRow();

            funcheck(mrtf);
            mrtf.FontName(ref FntName);
            TypeText = "  Photographs of all co-applicants. ";
            mrtf.TypeTableText(ref TypeText);
            mrtf.MoveNextRow();

            funcheck(mrtf);
            mrtf.FontName(ref FntName);
            TypeText = "  Verification of 2 TIN holding dealers.  ";
            mrtf.TypeTableText(ref TypeText);
            mrtf.MoveNextRow();

            funcheck(mrtf);
            mrtf.FontName(ref FntName);
            TypeText = "  Xerox of Rental/ lease agreement of the place of business. ";
            mrtf.TypeTableText(ref TypeText);
            mrtf.MoveNextRow();
            
            funcheck(mrtf);
            mrtf.FontName(ref FntName);
            TypeText = "  Xerox of Rental/ lease agreement of godowns / warehouse.   ";
            mrtf.TypeTableText(ref TypeText);
            mrtf.MoveNextRow();

            funcheck(mrtf);
            mrtf.FontName(ref FntName);
            TypeText = "  Xerox of Licence/ registration Certificates with other Department.  ";
            mrtf.TypeTableText(ref TypeText);
            mrtf.MoveNextRow();

            funcheck(mrtf);
            mrtf.FontName(ref FntName);
            TypeText = " Security proof.  ";
            mrtf.TypeTableText(ref TypeText);            
            mrtf.MoveNextRow();

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // LineInsert follows two paragraph breaks and is the last call of the pass.
            mrtf.LineInsert();
        }
        
        
       
        

        /// <summary>
        /// Writes one glyph into the current table cell: it selects the "wingdings 2" font, types
        /// the character made from code 48 with Convert.ToChar, then selects Times New Roman and
        /// left alignment. It is static and touches no fields, so it depends only on the passed
        /// document, and callers must restore their own font afterwards.
        /// </summary>
        public static void funcheck(RTFDoc.RTF mrtf)
        {
            string flag;

            flag = "wingdings 2";
            mrtf.FontName(ref flag);
            flag = Convert.ToString(Convert.ToChar(Convert.ToInt16(48)));
            mrtf.TypeTableText(ref flag);
            flag = "Times New Roman";
            mrtf.FontName(ref flag);
            flag = "L";
            mrtf.Alignment(flag);
        }

        /// <summary>
        /// Loads the applicant and firm details that PrintRTF prints in the request paragraph, Part
        /// A items 6, 7 and 17, the extra Part B rows and the declaration. It needs CodeNo already
        /// set and Tables[0] with a row, and reads only the reader's first record; with no record,
        /// the name fields stay "".
        /// </summary>
        private void GetDataFromMaster() 
        {
            
            // The reader is opened with CodeNo, so this method must run after PrintRTF copies
            // "clientid" into CodeNo.
            System.Data.IDataReader resdb = new CalriMex.Pridedor().GetClientDetail("Name", CodeNo, 0, true);
            
            LocalAddress = "";
            PermAddress = "";

            // LocalAddress and PermAddress come from AddrId3 and AddrId4 through
            // GetAddressDetailByCode, not the WithTild lookup that PrintRTF splits on '~'. They
            // fill the single address cells of the extra Part B row.
            if (ds.Tables[0].Rows[0]["AddrId3"].ToString().Length > 0)
                LocalAddress = ClsITFORM.GetAddressDetailByCode(HttpContext.Current.Session["clientid"].ToString(), Convert.ToInt32(ds.Tables[0].Rows[0]["AddrId3"].ToString()));

            if (ds.Tables[0].Rows[0]["AddrId4"].ToString().Length > 0)
                PermAddress = ClsITFORM.GetAddressDetailByCode(HttpContext.Current.Session["clientid"].ToString(), Convert.ToInt32(ds.Tables[0].Rows[0]["AddrId4"].ToString()));

            if (resdb.Read())
            {
                UserPan = resdb["PaccNo"].ToString().Trim();
                FIRMNAME = resdb["Businessnm"].ToString().Trim();
                USERNAME = resdb["Name"].ToString().Trim();
                // SNAME, printed as the father's name in item 7, takes FName for SEX "M". For "F"
                // it takes HName, falling back to FName when the trimmed HName is empty. Any other
                // SEX value leaves SNAME as "". FatherName is FName regardless.
                if (resdb["SEX"].ToString().Trim() == "M")
                    SNAME = resdb["FName"].ToString().Trim();
                else
                {
                    if (resdb["SEX"].ToString().Trim() == "F")
                    {
                        SNAME = resdb["HName"].ToString().Trim();
                        if (SNAME.Length <= 0)
                            SNAME = resdb["FName"].ToString().Trim();
                    }
                }
                FatherName = resdb["FName"].ToString().Trim();

                TIN = resdb["VRN"].ToString().Trim();
                CST = resdb["CSTNO"].ToString().Trim();

                // Namert, Desig and FNamert supply the declaration's signer name, designation and
                // father's name.
                SignName = resdb["Namert"].ToString().Trim();
                SignDes = resdb["Desig"].ToString().Trim();
                SignFName = resdb["FNamert"].ToString().Trim();
                
            }
                 
        }
        /// <summary>
        /// Prints the nine-part address in ArrAddr at size 8 as two stacked AddTable calls that
        /// share one EndTable. The first has three columns for shop and street, with only its first
        /// row carrying the caller's label. The second has five columns pairing village/town,
        /// district/ward, office/residence phone, mobile/fax and mail/website. The caller must set
        /// ArrAddr first and reset colwidth and TopLineDisplay afterwards.
        /// </summary>
        private void PrintAddr(RTFDoc.RTF mrtf,string str)
        {
            fontsize = "8";
            mrtf.FontSize(ref fontsize, ref fb);
            LeftBorder = true;
            BottomBorder = false;
            RightBorder = true;
            TopBorder = false;

            // The first column ends at 4500 like the Part A label column, and TopLineDisplay lists
            // columns 2 and 3 only.
            rtfFunc.DefineArray(ref colwidth, 4500, 5500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3);
                      
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, str, "\\L", "Shop No.:", "\\B", "\\L", ArrAddr[0].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Street Complex:", "\\B", "\\L", ArrAddr[1].ToString());

            rtfFunc.DefineArray(ref colwidth, 4500, 5500, 7000, 8000, 9200);

            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5);
            
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Village Mohalla:", "\\B", "\\L", ArrAddr[2].ToString(), "\\L", "Town/City", "\\B", "\\L", ArrAddr[3].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "District:", "\\B", "\\L", ArrAddr[4].ToString(), "\\L", "Ward No.:", "\\B", "\\L", "");
            // The (R) cell shows PHNOR whichever address ArrAddr holds.
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Phone No.  (O)", "\\B", "\\L", ArrAddr[5].ToString(), "\\L", "(R)", "\\B", "\\L", PHNOR);
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Mobile No.:", "\\B", "\\L", ArrAddr[6].ToString(), "\\L", "Fax No.", "\\B", "\\L", ArrAddr[7].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "E Mail :", "\\B", "\\L", ArrAddr[8].ToString(), "\\L", "Website/URL", "\\B", "\\L", "");
            mrtf.EndTable();
        }

        /// <summary>
        /// Reads two address records for the same AddrId, passing 0 and then 7 as the third
        /// GetClientDetailAddress argument. The first adds phones to PHNO, the mobile to MNO and
        /// mail ids to Email, each joined with a space. The second sets PHNOR. For example, Phone1
        /// "A" and Phone2 "" give PHNOR "A ", with a trailing space. Non-numeric AddrId throws
        /// FormatException.
        /// </summary>
        private void GetPhoneNoAndEmail(string AddrId)
        {
          
            System.Data.IDataReader dr = new CalriMex.Pridedor().GetClientDetailAddress("Address", CodeNo, 0, Convert.ToInt32(AddrId), true);
            if (dr.Read())
            {
                if (dr["Phone1"].ToString().Trim() != "" || dr["Phone2"].ToString().Trim() != "")
                    PHNO = PHNO + dr["Phone1"].ToString().Trim() + " " + dr["Phone2"].ToString().Trim();

                if (dr["Mobile"].ToString().Trim() != "")
                    MNO = MNO + dr["Mobile"].ToString().Trim() + " ";

                if (dr["MailId1"].ToString().Trim() != "" || dr["MailId2"].ToString().Trim() != "")
                    Email = Email + dr["MailId1"].ToString().Trim() + " " + dr["MailId2"].ToString().Trim();

            }
            // The second lookup replaces dr; PHNOR is assigned outright rather than appended, so
            // it holds only this record's two phone fields.
            dr = new CalriMex.Pridedor().GetClientDetailAddress("Address", CodeNo, 7, Convert.ToInt32(AddrId), true);
            if (dr.Read())
            {
                if (dr["Phone1"].ToString().Trim() != "" || dr["Phone2"].ToString().Trim() != "")
                    PHNOR = dr["Phone1"].ToString().Trim() + " " + dr["Phone2"].ToString().Trim();
                dr.Close();
            }
                     
        }
    }
    }
