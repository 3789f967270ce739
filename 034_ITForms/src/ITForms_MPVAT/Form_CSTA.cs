/*
 * Renders a Central Sales Tax registration application ("FORM A") into an RTF document supplied by
 * the caller. It draws on a DataSet given to the constructor and on address rows fetched from the
 * database. PrintRTF calls FormCSTA, which reads the header row of Tables[0] and looks up one
 * pmadd address row. It then emits a fixed sequence of tables, each opened by AddTable after
 * DefineArray sets the column widths and closed by EndTable. Three address lists come from
 * GetClientMultiAdd, filtered by addresstyp and by whether State equals 'MADHYA PRADESH'.
 * Tables[1] supplies registration numbers matched by position, Tables[2] one row per proprietor or
 * partner, and layout fields passed by ref to every AddTable call keep their values from one table
 * to the next until reassigned.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RTFDoc;
using FredCK.FCKeditorV2;
namespace ITForms_MPVAT
{
    /// <summary>
    /// Holds all form values and table layout settings as instance fields, so a single FormCSTA
    /// pass reads and reuses them across every table it emits; the class has no state outside one
    /// instance.
    /// </summary>
    public class Form_CSTA
    {
        /// <summary>
        /// Table layout settings that this class never assigns itself; every AddTable call receives
        /// these same fields by ref, so any value they carry is shared by all tables in the form.
        /// </summary>
        short ColsHight, MergeRowNo;
        string TableAlignment;
        string ColDataAlignment;
        short CellLeftMargin, CellRightMargin, CellTopMargin, CellBottomMargin;
        bool KeepRowTogether;
        /// <summary>
        /// Passed by value to every AddTable call and never changed here, so each table receives
        /// false.
        /// </summary>
        bool inncol = false;
        string MergeValue;
        byte TopBotBothBorder;
        string CellAllignment;
        bool FontRotateOnMergeRow;
        string strShowShadow;


        /// <summary>
        /// colswidth is replaced through DefineArray before almost every table; the other arrays
        /// stay empty and are handed to each AddTable call unchanged.
        /// </summary>
        short[] colswidth = new short[] { }, RemoveLeftLine = new short[] { }, RemoveRightLine = new short[] { };
        short[] DisplayTopLine = new short[] { }, MergeColsOfFirRow = new short[] { }, MergeColsOfSecRow = new short[] { };
        short[] TopLineDisplay = new short[] { }, BottomLineDisplay = new short[] { };

        /// <summary>
        /// Helper that builds width arrays and writes table rows; FormCSTA uses this one instance
        /// for every table.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();

        /// <summary>
        /// Page and font settings passed by ref to PageSettings and FontSize; apart from FirstPage
        /// and FontSizeSizeStr they keep their default values, since this class does not set them.
        /// </summary>
        short PageOrientation;
        bool FirstPage, Col136Printer;
        short SameFontsizeincpiforwhole;
        byte Shink;
        string FontSizeSizeStr;
        byte InCPI;

        /// <summary>
        /// Border flags read by each AddTable call; FormCSTA turns them off for the title and
        /// signature blocks and on for the numbered items.
        /// </summary>
        bool LeftBorder = true, RightBorder = true, BottomBorder = true, TopBorder = true;

        /// <summary>
        /// Margins are held as strings because PageSettings takes them by ref as strings.
        /// </summary>
        string PageLeftMargin = ".8", PageRightMargin = ".8", PageTopMargin = ".8", PageBottomMargin = ".8";


        /// <summary>
        /// t stays true and f stays false (its default); they exist because FontBold takes its flag
        /// by ref and a literal cannot be passed by ref.
        /// </summary>
        bool t = true, f;
        /// <summary>
        /// Reused buffer for TypeText, which takes its text by ref; it must be reassigned before
        /// each call or the previous text is written again.
        /// </summary>
        string TypeText = "";
        /// <summary>
        /// Replaced by the constructor argument, so the empty DataSet created here is discarded.
        /// </summary>
        DataSet dsForm_CSTA = new DataSet();
        private CalriMex.CommFunctions.dataConnSQL dcn;
        /// <summary>
        /// Field initializers run when the object is constructed, so HttpContext.Current and the
        /// FinancialYear session value must exist then; Substring(0, 4) throws
        /// ArgumentOutOfRangeException for a value shorter than four characters.
        /// </summary>
        string AssYear = HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);


        /// <summary>
        /// Client code used in the pmadd query and in every GetClientMultiAdd call; a missing
        /// session entry makes ToString throw during construction.
        /// </summary>
        string sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = HttpContext.Current.Session["ITUserId"].ToString();

        /// <summary>
        /// Form values copied from Tables[0] and Tables[2]; each starts as "" and keeps that value
        /// when its source table has no rows, so the form then prints blank cells.
        /// </summary>
        string to = "", I = "", sonof = "", DealerName = "", statee = "", Mangername = "", relationship_person = "", PrincipalPlaceName = "", wholly = "", Mainly = "", partly1 = "", partly2 = "", partly3 = "", Particulars_license = "", Memberof = "", account_Language = "";
        string Business_firststarted = "", firstSale = "", calendar = "", dayof1 = "", dayof4 = "", dayof3 = "", month1 = "", dayof2 = "", month2 = "", Optaccountmakeup = "", TxtAccountMakeup = "";
        string Resale = "", manufacture = "", mining = "", generation = "", packing_good = "", class_goods = "", applicantname = "", status_dealer = "", date = "", Name_Authorize = "", FName = "", Permanent_Add = "", Age = "", Extent_Interest = "";

        /// <summary>
        /// Keeps a reference to the caller's DataSet; FormCSTA expects Tables[0] to hold the header
        /// row, Tables[1] registration numbers and Tables[2] partner rows.
        /// </summary>
        public Form_CSTA(DataSet ds)
        {
            dsForm_CSTA = ds;

        }
        /// <summary>
        /// Public entry point; all output goes into the given RTF object in the order FormCSTA
        /// writes it.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            FormCSTA(mrtf);
        }
        /// <summary>
        /// Writes the whole form top to bottom; each table is defined, filled and ended before the
        /// next starts, and the order of these steps is the order of the printed form.
        /// </summary>
        private void FormCSTA(RTF mrtf)
        {

            // Stays 0 when Tables[0] is empty or its Addressid is blank (DBNull.ToString() returns
            // ""), which selects the fallback query below.
            int addressid = 0;
            if (dsForm_CSTA.Tables[0].Rows.Count > 0 && dsForm_CSTA.Tables[0].Rows[0]["Addressid"].ToString() != "")
                addressid = Convert.ToInt32(dsForm_CSTA.Tables[0].Rows[0]["Addressid"]);

            // A local that hides the dcn field; the field itself is only assigned later, when the
            // address lists are built.
            CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            System.Data.DataSet ds = null;
            // With a stored address id, the query fetches that exact pmadd row; otherwise it takes
            // the client's row with addresstyp 2. Single quotes in the code are doubled so they
            // stay inside the SQL literal.
            if (addressid != 0)
                ds = dcn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addressid, CommandType.Text);
            else
                ds = dcn.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=2", CommandType.Text);

            // Set just before PageSettings, which receives it by ref.
            FirstPage = true;


            mrtf.PageSettings(ref PageOrientation, ref PageLeftMargin, ref PageRightMargin, ref PageTopMargin, ref PageBottomMargin, ref FirstPage, ref Col136Printer, ref SameFontsizeincpiforwhole, ref Shink);

            // The title block uses size "12"; the body switches to "10" once the header values are
            // read.
            FontSizeSizeStr = "12";

            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);


            // A local is needed because Add takes its argument by ref.
            string str = "form24.rtf";
            mrtf.Add(ref str);

            // Borders are off for the title and "To" blocks; they are switched on before the
            // numbered items.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;


            // One width value gives a single-column table, so each title line below becomes its
            // own row.
            rtfFunc.DefineArray(ref colswidth, 9000);



            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
                  ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                  ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
                  ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);            
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "FORM A");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "[See Rule 3]");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Application for Registration under section 7(1)/7(2) of the Central Sales Tax Act,1956.");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Header values are copied only when Tables[0] has a row; otherwise the strings keep
            // their "" defaults.
            if (dsForm_CSTA.Tables[0].Rows.Count > 0)
            {
                to = dsForm_CSTA.Tables[0].Rows[0]["to"].ToString();
                I = dsForm_CSTA.Tables[0].Rows[0]["I"].ToString();
                sonof = dsForm_CSTA.Tables[0].Rows[0]["sonof"].ToString();
                DealerName = dsForm_CSTA.Tables[0].Rows[0]["DealerName"].ToString();
                statee = dsForm_CSTA.Tables[0].Rows[0]["state"].ToString();
                Mangername = dsForm_CSTA.Tables[0].Rows[0]["Mangername"].ToString();
                relationship_person = dsForm_CSTA.Tables[0].Rows[0]["relationship_person"].ToString();
                PrincipalPlaceName = dsForm_CSTA.Tables[0].Rows[0]["PrincipalPlaceName"].ToString();
                wholly = dsForm_CSTA.Tables[0].Rows[0]["wholly"].ToString();
                Mainly = dsForm_CSTA.Tables[0].Rows[0]["Mainly"].ToString();
                partly1 = dsForm_CSTA.Tables[0].Rows[0]["partly1"].ToString();
                partly2 = dsForm_CSTA.Tables[0].Rows[0]["partly2"].ToString();
                partly3 = dsForm_CSTA.Tables[0].Rows[0]["partly3"].ToString();
                Particulars_license = dsForm_CSTA.Tables[0].Rows[0]["Particulars_license"].ToString();
                Memberof = dsForm_CSTA.Tables[0].Rows[0]["Memberof"].ToString();
                account_Language = dsForm_CSTA.Tables[0].Rows[0]["account_Language"].ToString();
                // Blank or DBNull values skip Convert.ToDateTime, which would throw on ""; set
                // values are formatted day first, so a stored value of the 5th of March prints as
                // 05/03 followed by the year.
                if (dsForm_CSTA.Tables[0].Rows[0]["Business_firststarted"].ToString() != "")
                    Business_firststarted = Convert.ToDateTime(dsForm_CSTA.Tables[0].Rows[0]["Business_firststarted"]).ToString("dd/MM/yyyy");
                else
                    Business_firststarted = "";
                if (dsForm_CSTA.Tables[0].Rows[0]["firstSale"].ToString() != "")
                    firstSale = Convert.ToDateTime(dsForm_CSTA.Tables[0].Rows[0]["firstSale"]).ToString("dd/MM/yyyy");
                else
                    firstSale = "";
                Optaccountmakeup = dsForm_CSTA.Tables[0].Rows[0]["Optaccountmakeup"].ToString();
                TxtAccountMakeup = dsForm_CSTA.Tables[0].Rows[0]["TxtAccountMakeup"].ToString();
                Resale = dsForm_CSTA.Tables[0].Rows[0]["Resale"].ToString();
                manufacture = dsForm_CSTA.Tables[0].Rows[0]["manufacture"].ToString();
                mining = dsForm_CSTA.Tables[0].Rows[0]["mining"].ToString();
                generation = dsForm_CSTA.Tables[0].Rows[0]["generation"].ToString();
                packing_good = dsForm_CSTA.Tables[0].Rows[0]["packing_good"].ToString();
                class_goods = dsForm_CSTA.Tables[0].Rows[0]["class_goods"].ToString();
                applicantname = dsForm_CSTA.Tables[0].Rows[0]["applicantname"].ToString();
                status_dealer = dsForm_CSTA.Tables[0].Rows[0]["status_dealer"].ToString();
                if (dsForm_CSTA.Tables[0].Rows[0]["date"].ToString() != "")
                    date = Convert.ToDateTime(dsForm_CSTA.Tables[0].Rows[0]["date"]).ToString("dd/MM/yyyy");
                else
                    date = "";

            }
            FontSizeSizeStr = "10";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);
            // Single-column, borderless table whose two rows hold the label and the addressee
            // value.
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
             ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
             ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "To.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", to);
            mrtf.EndTable();


            // Builds the declaration paragraph by alternating plain text with values wrapped in
            // FontBold(ref t) ... FontBold(ref f); dropping an "off" call would leave every later
            // run bold.
            TypeText = " I ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = I;
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = " Son Of ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = sonof;
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = " on behalf of the dealer carrying on the business know as M/S ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = DealerName;
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = " with in the state of  ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = statee;
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = " hereby apply for a certificate of Registration under section 7(1)/7(2) of the central sales Tax Act,1956 and given the";

            mrtf.TypeText(ref TypeText);
            TypeText = " following particulars for this purpose:-";
            mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();


            // Joins non-empty parts with commas; the trailing comma is trimmed only when pin is
            // empty, because a present pin is appended without one. For example, hno "12", street
            // "Main Rd" and no pin give "12,Main Rd," and then "12,Main Rd".
            string Address = "";
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["hno"].ToString() != "")
                    Address = ds.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (ds.Tables[0].Rows[0]["bunm"].ToString() != "")
                    Address = Address + ds.Tables[0].Rows[0]["bunm"].ToString() + ",";
                if (ds.Tables[0].Rows[0]["area"].ToString() != "")
                    Address = Address + ds.Tables[0].Rows[0]["area"].ToString() + ",";
                if (ds.Tables[0].Rows[0]["street"].ToString() != "")
                    Address = Address + ds.Tables[0].Rows[0]["street"].ToString() + ",";
                if (ds.Tables[0].Rows[0]["city"].ToString() != "")
                    Address = Address + ds.Tables[0].Rows[0]["city"].ToString() + ",";
                if (ds.Tables[0].Rows[0]["state"].ToString() != "")
                    Address = Address + ds.Tables[0].Rows[0]["state"].ToString() + ",";
                if (ds.Tables[0].Rows[0]["pin"].ToString() != "")
                    Address = Address + ds.Tables[0].Rows[0]["pin"].ToString();
                else if (Address.Length > 0)
                    Address = Address.Substring(0, Address.Length - 1);
            }
            // Borders on for the numbered items; they stay on through item 18 because no table
            // before the signature block resets them.
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            // Three widths match the three cells of each row below: item number, label and value.
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
             ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
             ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of the person deemed to be the manager in relation to the business of the dealer in the said state", "\\L", "\\B", Mangername);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Status or relationship of the person who makes the application(e.g. manager, partner, proprietor, director office Incharge of the government business)", "\\L", "\\B", relationship_person);
            // The principal place name and the pmadd address are joined with a comma; when no
            // pmadd row was found Address is "", so the cell ends in that comma.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Name of the principal place of business in the said state & address thereof", "\\L", "\\B", PrincipalPlaceName + "," + Address);
            // Item 4's value cell is empty because the list of other places follows in its own
            // table.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Name(s) of the other place(s) in the said state in which business is carried and address of every such place.", "\\L", "\\B", "");
            mrtf.EndTable();

            // Four widths for the list rows: an empty lead cell, serial number, name and address.
            rtfFunc.DefineArray(ref colswidth, 400, 1000, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
             ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
             ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "SrNo", "Name of other places", "Address");
            // Convert.ToInt16 throws FormatException if the first four characters of the financial
            // year are not numeric.
            dcn = new CalriMex.CommFunctions.dataConnSQL(63, Convert.ToInt16(AssYear));

            // A fresh table is fetched for each list because each filtered copy below drops the
            // addresstyp column, which the next list needs for its own filter.
            DataTable dtadd = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo);
            DataView dv = new DataView(dtadd);
            // Item 4 takes address types 1, 2, 3, 5 and 8; type 6 is kept for the warehouse list
            // of item 5.
            dv.RowFilter = "addresstyp = 1 or addresstyp = 2 or addresstyp = 3 or addresstyp = 5  or addresstyp=8";
            // ToTable(true, ...) keeps only the named columns and removes rows that are duplicates
            // across them, so two identical addresses print once.
            dtadd = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");

            dv = new DataView(dtadd);
            // Only addresses inside that state belong to item 4; the rest go to item 6.
            dv.RowFilter = "State='MADHYA PRADESH'";
            dtadd = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");


            string AddOf = "";
            string Address1 = "";
            // Builds one comma-joined address per row; every non-empty part gets a trailing comma,
            // and the last one is cut after the loop body. For example, Flat No. "3", Area "X" and
            // the rest empty give "3,X," and then "3,X".
            for (int j = 0; j < dtadd.Rows.Count; j++)
            {

                // Both branches here reset Address1, which clears the previous row's text; without
                // this reset, addresses would pile up across rows.
                if (dtadd.Rows[j]["Flat No."].ToString() != "")
                    Address1 = dtadd.Rows[j]["Flat No."].ToString() + ",";
                else
                    Address1 = "";
                if (dtadd.Rows[j]["Building No."].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["Building No."].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["House No."].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["House No."].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["Area"].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["Area"].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["Street"].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["Street"].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["City"].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["City"].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["State"].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["State"].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["Pin"].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["Pin"].ToString() + ",";
                else
                    Address1 = Address1 + "";

                AddOf = dtadd.Rows[j]["Address Of"].ToString();
                // The length check guards Substring against an all-empty address, where Address1
                // is "" and Length - 1 would be -1.
                if (Address1.Length > 0)
                    Address1 = Address1.Substring(0, Convert.ToInt32(Address1.Length - 1));
                // Serial numbers start at 1 from the loop index, so they follow the order of the
                // filtered, de-duplicated rows.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", (j + 1) + "", "\\B", AddOf, "\\B", Address1);
            }

            // A trailing empty row, so the table always has at least one body row even when no
            // address passes the filters.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");
            mrtf.EndTable();

            // Three-column row holding the item 5 heading; its value cell is left empty because
            // the warehouse list follows.
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
             ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
             ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "Complete  list of warehouse in the said State in which the goods relating to the business are warehoused and address of every such warehouse", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colswidth, 400, 1000, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
             ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
             ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "SrNo", "Name of other places", "Address");



            dtadd = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo);
            dv = new DataView(dtadd);
            // Only type 6 addresses are listed as warehouses.
            dv.RowFilter = "addresstyp=6";
            dtadd = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");



            dv = new DataView(dtadd);
            dv.RowFilter = "State='MADHYA PRADESH'";
            dtadd = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
            // Same address-joining steps as the item 4 list; Address1 is reset by the first part's
            // branches on each row.
            for (int j = 0; j < dtadd.Rows.Count; j++)
            {

                if (dtadd.Rows[j]["Flat No."].ToString() != "")
                    Address1 = dtadd.Rows[j]["Flat No."].ToString() + ",";
                else
                    Address1 = "";
                if (dtadd.Rows[j]["Building No."].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["Building No."].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["House No."].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["House No."].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["Area"].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["Area"].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["Street"].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["Street"].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["City"].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["City"].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["State"].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["State"].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["Pin"].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["Pin"].ToString() + ",";
                else
                    Address1 = Address1 + "";

                AddOf = dtadd.Rows[j]["Address Of"].ToString();
                if (Address1.Length > 0)
                    Address1 = Address1.Substring(0, Convert.ToInt32(Address1.Length - 1));
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", (j + 1) + "", "\\B", AddOf, "\\B", Address1);
            }

            // Empty closing row, printed even when the warehouse list has entries.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "", "\\B", "", "\\B", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
             ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
             ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // The heading text is built from two concatenated literals and goes into a single
            // cell.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "6.", "List of places of business in each of the other State together with the address of every such place" +
                                  "(if separate application for registration has been made, or separate application for registration has been made, or separate registration obtained under the Central Sales Tax Act,1956 in respect of any such places of business, particulars thereof should be given in detail)", "");
            mrtf.EndTable();

            // Five widths for the rows below: an empty lead cell, serial number, business name,
            // registration number and address.
            rtfFunc.DefineArray(ref colswidth, 400, 1000, 2800, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
             ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
             ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "SrNo", "business Name", "Registration No.", "Address");

            dtadd = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo);
            dv = new DataView(dtadd);
            // Takes types 1, 2, 3, 5, 6 and 8 (warehouses included), but only outside the state,
            // through the State filter that follows.
            dv.RowFilter = "addresstyp=1 or addresstyp=2 or addresstyp=3 or addresstyp=5 or addresstyp=6 or addresstyp=8";
            dtadd = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");

            dv = new DataView(dtadd);
            dv.RowFilter = "State <> 'MADHYA PRADESH'";
            dtadd = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");



            string RegistrationNo = "";

            // Same address-joining steps as the earlier lists, plus a registration number for each
            // row.
            for (int j = 0; j < dtadd.Rows.Count; j++)
            {

                if (dtadd.Rows[j]["Flat No."].ToString() != "")
                    Address1 = dtadd.Rows[j]["Flat No."].ToString() + ",";
                else
                    Address1 = "";
                if (dtadd.Rows[j]["Building No."].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["Building No."].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["House No."].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["House No."].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["Area"].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["Area"].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["Street"].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["Street"].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["City"].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["City"].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["State"].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["State"].ToString() + ",";
                else
                    Address1 = Address1 + "";
                if (dtadd.Rows[j]["Pin"].ToString() != "")
                    Address1 = Address1 + dtadd.Rows[j]["Pin"].ToString() + ",";
                else
                    Address1 = Address1 + "";

                AddOf = dtadd.Rows[j]["Address Of"].ToString();
                if (Address1.Length > 0)
                    Address1 = Address1.Substring(0, Convert.ToInt32(Address1.Length - 1));
                // Registration numbers are paired with addresses by row position, not by any key:
                // with three addresses and two rows in Tables[1], the third address gets "".
                // Reordering either source changes the pairing.
                if (dsForm_CSTA.Tables[1].Rows.Count > j)
                    RegistrationNo = dsForm_CSTA.Tables[1].Rows[j]["RegistrationNo"].ToString();
                else
                    RegistrationNo = "";
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", (j + 1) + "", "\\B", AddOf, "\\B", RegistrationNo, "\\B", Address1);
            }

            // Empty closing row, so the table is never left with only its heading row.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
             ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
             ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Item 7 uses five rows, one for each stored value: wholly, mainly and three partly
            // entries.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "The Business is", "\\B", wholly);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Mainly", "\\B", Mainly);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Partly", "\\B", partly1);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Partly", "\\B", partly2);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Partly", "\\B", partly3);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "8.", "Particulars relating to registration license, permission etc. issued under any law for the time being in force, of the dealer.", "\\B", Particulars_license);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "9.", "We are member of ", "\\B", Memberof);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "10.", "We Keep our accounts in the following language and script.", "\\B", account_Language);
            // The item 11 heading cell; the partner details follow in two four-column tables.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "11.", "Name(s) and address(es) of the proprietor of the business/partners of the business together with their age, father's name etc.:-", "");
            mrtf.EndTable();
            // Four widths shared by both partner tables; the second table reuses this array
            // without calling DefineArray again, so a change here reshapes both.
            rtfFunc.DefineArray(ref colswidth, 2500, 5000, 6500, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
             ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
             ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Name in Full", "Fathers/husband Name", "Age", "Extent of interest in the Business");
            // Column numbers 1 to 4 for the first partner table; the second table continues with 5
            // to 7.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "1", "2", "3", "4");
            // With partner rows, one table row is printed per partner; otherwise a single blank
            // row keeps the table non-empty.
            if (dsForm_CSTA.Tables.Count > 0 && dsForm_CSTA.Tables[2].Rows.Count > 0)
            {
                for (int i = 0; i < dsForm_CSTA.Tables[2].Rows.Count; i++)
                {
                    Name_Authorize = dsForm_CSTA.Tables[2].Rows[i]["Name_Authorize"].ToString();
                    FName = dsForm_CSTA.Tables[2].Rows[i]["FName"].ToString();
                    Age = dsForm_CSTA.Tables[2].Rows[i]["Age"].ToString();
                    // A non-empty share gets a percent sign, so "50" prints as "50%"; blank values
                    // stay blank rather than printing "%".
                    if (dsForm_CSTA.Tables[2].Rows[i]["Extent_Interest"].ToString() != "")
                        Extent_Interest = dsForm_CSTA.Tables[2].Rows[i]["Extent_Interest"].ToString() + "%";
                    else
                        Extent_Interest = dsForm_CSTA.Tables[2].Rows[i]["Extent_Interest"].ToString();

                    rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", Name_Authorize, "\\B", FName, "\\B", Age, "\\B", Extent_Interest);
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Same widths and borders as the table just ended, because colswidth and the border
            // flags are still unchanged.
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
             ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
             ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Permanent Address", "Signature", "Signature & Address of witness attesting signature in col.8", "");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "5", "6", "7", "");
            if (dsForm_CSTA.Tables.Count > 0 && dsForm_CSTA.Tables[2].Rows.Count > 0)
            {
                // Partner rows are walked in the same order as the first table, so each permanent
                // address lines up with the name printed above; the three other cells are left for
                // handwritten entries.
                for (int i = 0; i < dsForm_CSTA.Tables[2].Rows.Count; i++)
                {

                    Permanent_Add = dsForm_CSTA.Tables[2].Rows[i]["Permanent_Add"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", Permanent_Add, "", "", "");
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Items 12 and 13 show the dates formatted as dd/MM/yyyy when the header row was read,
            // or blanks.
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
             ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
             ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "12.", "Business in respect of which this application is made was first started on", "\\B", Business_firststarted);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "13.", "The first sale in course of Inter-State trade was effected on", "\\B", firstSale);
            mrtf.EndTable();
            // Two columns, number and text; items 14 to 16 are fixed wording with no stored
            // values.
            rtfFunc.DefineArray(ref colswidth, 400, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
             ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
             ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "14.", "We observe the English calendar and for purpose of accounts our year runs from the [English date] 1st day of April [Indian date] N.A. day of N.A. to the [English date/Indian Date 31st day of March");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "15.", "We make up account of sales to date at the end of every  Monthly");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "16.", "The following goods or classes of goods are purchased by the dealer in the course of Inter State Trade or Commerce for");
            mrtf.EndTable();
            // Item 16's sub-rows put the category label in the middle cell and the stored answer
            // in the last cell.
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
             ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
             ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(a) Re-sale", "\\B", Resale);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(b) Use in manufacture or Processing of goods for sale.", "\\B", manufacture);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(C) Use in mining", "\\B", mining);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(d) Use in generation or distribution of electricity or any other form of power.", "\\B", generation);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(e) Use in packing of good for resale.", "\\B", packing_good);
            mrtf.EndTable();
            // Item 17 places its heading and the class_goods value on separate rows, so long text
            // gets the full text column.
            rtfFunc.DefineArray(ref colswidth, 400, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
             ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
             ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "17.", "We manufacture, process or extract in mining the following classes of goods or generate or distribute the following form of power, namely:-");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", class_goods);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "18.", "The above statements are true to the best of my knowledge & belief.");
            mrtf.EndTable();
            // Two paragraph breaks separate the numbered items from the signature block.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Borders are turned off again for the signature block.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // Two columns: the label on the left and the value on the right.
            rtfFunc.DefineArray(ref colswidth, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
             ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
             ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue,
             ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Name of the applicant in full", "\\B", applicantname);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Signature", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Status in relation to the dealer", "\\B", status_dealer);
            // Prints the current server date using the thread culture's short date pattern, not
            // the dd/MM/yyyy format used for the stored dates.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date", "\\B", DateTime.Now.ToShortDateString());
            mrtf.EndTable();
        }

    }
}
