/*
 * Builds the RTF text of "Form A", an application for registration under the Central Sales Tax
 * Act, from a caller-supplied DataSet plus client address rows read from the database. The
 * constructor only stores the DataSet, and PrintRTF hands the RTF writer to FormCSTA, which does
 * all the work in one fixed sequence. First it picks one pmadd address row, sets page and font,
 * and writes the heading. It then copies the dealer fields from table 0, row 0 into class fields
 * and prints the declaration sentence and numbered items as a run of tables. Address lists come
 * from GetClientMultiAdd, filtered by address type and by state; table 1 supplies registration
 * numbers by position and table 2 supplies one row per proprietor or partner. Every table follows
 * the same order: DefineArray sets colswidth, AddTable opens the table with the shared layout
 * fields, PrintInTable writes rows, and EndTable closes it.
 */
using System;
using System.Data;
using RTFDoc;
using CalriMex.Function;
using CalriMex.CommFunctions;

namespace ITForms_MPVAT
{
    /// <summary>
    /// Holds the form's layout state and answer values as fields, so one instance is meant for one
    /// PrintRTF call on one DataSet. The three session-based fields are read when the object is
    /// constructed, not when it prints.
    /// </summary>
    public class MPForm_CSTA
    {
        /// <summary>
        /// These layout fields keep their default values, except where FormCSTA changes them, and
        /// are passed by ref to every AddTable call. A table opened later therefore gets any value
        /// an earlier AddTable call wrote back into them.
        /// </summary>
        private short ColsHight;
        private short MergeRowNo;
        private string TableAlignment;
        private string ColDataAlignment;
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;
        private bool KeepRowTogether;
        private bool inncol;
        private string MergeValue;
        private byte TopBotBothBorder;
        private string CellAllignment;
        private bool FontRotateOnMergeRow;
        private string strShowShadow;
        private short PageOrientation;
        private bool FirstPage;
        private bool Col136Printer;
        private short SameFontsizeincpiforwhole;
        private byte Shink;
        private string FontSizeSizeStr;
        private byte InCPI;
        /// <summary>
        /// Stays false because it is never assigned, and it is passed to FontBold as the
        /// counterpart of t.
        /// </summary>
        private bool f;
        /// <summary>
        /// Used only for DefineArray, which fills colswidth, and PrintInTable, which writes one
        /// table row from the cell texts it is given.
        /// </summary>
        private RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Refilled by DefineArray before most tables. Each call lists increasing values ending at
        /// 9000, and the number of values matches the number of cells passed to PrintInTable for
        /// that table.
        /// </summary>
        private short[] colswidth = new short[0];
        /// <summary>
        /// These arrays stay empty for the whole form and are handed to every AddTable call
        /// unchanged.
        /// </summary>
        private short[] RemoveLeftLine = new short[0];
        private short[] RemoveRightLine = new short[0];
        private short[] DisplayTopLine = new short[0];
        private short[] MergeColsOfFirRow = new short[0];
        private short[] MergeColsOfSecRow = new short[0];
        private short[] TopLineDisplay = new short[0];
        private short[] BottomLineDisplay = new short[0];
        /// <summary>
        /// Set all four at once, to false for the heading and the signature block and to true for
        /// the numbered body tables, just before the AddTable call that should use them.
        /// </summary>
        private bool LeftBorder = true;
        private bool RightBorder = true;
        private bool BottomBorder = true;
        private bool TopBorder = true;
        /// <summary>
        /// Page margins are kept as strings because PageSettings takes them by ref as strings, and
        /// all four sides use the same value.
        /// </summary>
        private string PageLeftMargin = ".8";
        private string PageRightMargin = ".8";
        private string PageTopMargin = ".8";
        private string PageBottomMargin = ".8";
        /// <summary>
        /// Passed to FontBold to switch bold on before each data value in the declaration sentence,
        /// while f switches it back.
        /// </summary>
        private bool t = true;
        /// <summary>
        /// A single buffer is reused for every TypeText call because TypeText takes its argument by
        /// ref and so needs a variable, not a literal.
        /// </summary>
        private string TypeText = "";

        /// <summary>
        /// Table 0 must exist because FormCSTA reads its row count unguarded. Its row 0 holds the
        /// single-valued answers. Table 1 is read only when at least one out-of-state address row
        /// exists, and table 2 is read only after a Tables.Count check.
        /// </summary>
        private DataSet dsForm_CSTA = new DataSet();
        private dataConnSQL dcn;

        /// <summary>
        /// Each field from here to Extent_Interest starts as an empty string, so any field that the
        /// data does not fill prints as a blank cell rather than failing.
        /// </summary>
        private string to = "";
        private string I = "";
        private string sonof = "";
        private string DealerName = "";
        private string statee = "";
        private string Mangername = "";
        private string relationship_person = "";
        private string PrincipalPlaceName = "";
        private string wholly = "";
        private string Mainly = "";
        private string partly1 = "";
        private string partly2 = "";
        private string partly3 = "";
        private string Particulars_license = "";
        private string Memberof = "";
        private string account_Language = "";
        /// <summary>
        /// The three date fields are stored already formatted as dd/MM/yyyy text, because they are
        /// printed directly as cell text.
        /// </summary>
        private string Business_firststarted = "";
        private string firstSale = "";
        private string calendar = "";
        private string dayof1 = "";
        private string dayof4 = "";
        private string dayof3 = "";
        private string month1 = "";
        private string dayof2 = "";
        private string month2 = "";
        private string Optaccountmakeup = "";
        private string TxtAccountMakeup = "";
        private string Resale = "";
        private string manufacture = "";
        private string mining = "";
        private string generation = "";
        private string packing_good = "";
        private string class_goods = "";
        private string applicantname = "";
        private string status_dealer = "";
        private string date = "";
        private string Name_Authorize = "";
        private string FName = "";
        private string Permanent_Add = "";
        private string Age = "";
        private string Extent_Interest = "";

        private string AssYear = System.Web.HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        /// <summary>
        /// The client code is used both in the pmadd SQL text and as the key passed to
        /// GetClientMultiAdd.
        /// </summary>
        private string sCodeNo = System.Web.HttpContext.Current.Session["ClientId"].ToString();
        private string sUserId = System.Web.HttpContext.Current.Session["ITUserId"].ToString();

        /// <summary>
        /// The DataSet is kept by reference and read only when PrintRTF runs, so changes the caller
        /// makes before that call show up in the output.
        /// </summary>
        public MPForm_CSTA(DataSet ds)
        {
            dsForm_CSTA = ds;
        }
        /// <summary>
        /// Public entry point: the caller supplies an RTF writer that may already hold content, and
        /// the whole form is appended to it in one pass.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            FormCSTA(mrtf);
        }
        /// <summary>
        /// Writes the whole form in print order, and that order is the layout: each AddTable,
        /// PrintInTable and EndTable group becomes the next block on the page. Fields filled from
        /// table 0 must be set before the block that prints them, which is why the loading step
        /// comes after the heading.
        /// </summary>
        private void FormCSTA(RTF mrtf)
        {
            int Addressid = 0;
            // An empty Addressid or a missing form row is taken as 0, which selects the fallback
            // query below.
            if (dsForm_CSTA.Tables[0].Rows.Count > 0 && dsForm_CSTA.Tables[0].Rows[0]["Addressid"].ToString() != "")
            {
                // Convert.ToInt32 throws if Addressid holds non-numeric text. The empty check
                // above only covers empty and DBNull, because DBNull.ToString() returns an empty
                // string.
                Addressid = Convert.ToInt32(dsForm_CSTA.Tables[0].Rows[0]["Addressid"]);
            }
            // This local connection shadows the dcn field, so the pmadd queries below run through
            // it.
            dataConnSQL dcn = new dataConnSQL(0, 0);
            DataSet clientdataset = null;
            // Single quotes are doubled so that a quote inside the client code stays part of the
            // SQL string literal and does not end it. Addressid needs no such step because it is
            // already an int.
            string safeCodeNo = sCodeNo.Replace("'", "''");
            if (Addressid != 0)
            {
                // With a known Addressid, exactly that address row of the client is fetched.
                clientdataset = dcn.FillDataset("select * from pmadd where CodeNo='" + safeCodeNo + "' and addressid=" + Addressid + "", CommandType.Text);
            }
            else
            {
                // Without an Addressid, the client's rows of address type 2 are fetched, and only
                // the first of them is used later.
                clientdataset = dcn.FillDataset("select * from pmadd where CodeNo='" + safeCodeNo + "' and addresstyp=2", CommandType.Text);
            }
            FirstPage = true; //Always be true for first time
            // Must come before any content is written, because it sets orientation and the .8
            // margins for the document.
            mrtf.PageSettings(ref PageOrientation, ref PageLeftMargin, ref PageRightMargin, ref PageTopMargin, ref PageBottomMargin, ref FirstPage, ref Col136Printer, ref SameFontsizeincpiforwhole, ref Shink); //This is for custom margnine 

            // The heading is written at size 12, and the body switches to size 10 before the "To."
            // block.
            FontSizeSizeStr = "12";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI); //Size line 

            string TxtFileName = "form24.rtf";

            mrtf.Add(ref TxtFileName);
            // The heading table has no borders, so the three lines appear as centered title text.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;

            // A single column ending at 9000 gives one full-width cell per row.
            rtfFunc.DefineArray(ref colswidth, 9000);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // In every PrintInTable call, a "\\B" code is placed just before the dealer's own
            // values, while fixed wording is usually passed without it.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "FORM A");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "[See Rule 3]");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Application for Registration under section 7(1)/7(2) of the Central Sales Tax Act,1956.");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // With no dealer row every field keeps its empty default and the form prints blank
            // answers. The Addressid read above is under the same row-count check.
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
                // The empty check lets an empty or DBNull date print as blank, where
                // Convert.ToDateTime on DBNull would throw. A value that is not a date still
                // throws a FormatException.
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
            FontSizeSizeStr = "10";//pdf 10
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI); //Size line 
            // The "To." block is again a single full-width borderless table, because the borders
            // are still off from the heading.
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "To.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", to);
            mrtf.EndTable();
            // The declaration sentence is written as running text rather than a table. Each data
            // value is wrapped as FontBold(t), TypeText(value), FontBold(f), so only the values
            // are bold; dropping a FontBold(f) would leave all following text bold.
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
            // Add is filled from row 0 of the pmadd result. Each non-empty part is followed by a
            // comma; the pin is appended without one, and if the pin is empty the trailing comma
            // is removed. For example, hno "12", city "X" and pin "P" give "12,X,P", and without a
            // pin they give "12,X". With no pmadd row, Add stays empty.
            string Add = "";
            if (clientdataset.Tables[0].Rows.Count > 0)
            {
                if (clientdataset.Tables[0].Rows[0]["hno"].ToString() != "")
                    Add = clientdataset.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (clientdataset.Tables[0].Rows[0]["bunm"].ToString() != "")
                    Add = Add + clientdataset.Tables[0].Rows[0]["bunm"].ToString() + ",";
                if (clientdataset.Tables[0].Rows[0]["area"].ToString() != "")
                    Add = Add + clientdataset.Tables[0].Rows[0]["area"].ToString() + ",";
                if (clientdataset.Tables[0].Rows[0]["street"].ToString() != "")
                    Add = Add + clientdataset.Tables[0].Rows[0]["street"].ToString() + ",";
                if (clientdataset.Tables[0].Rows[0]["city"].ToString() != "")
                    Add = Add + clientdataset.Tables[0].Rows[0]["city"].ToString() + ",";
                if (clientdataset.Tables[0].Rows[0]["state"].ToString() != "")
                    Add = Add + clientdataset.Tables[0].Rows[0]["state"].ToString() + ",";
                if (clientdataset.Tables[0].Rows[0]["pin"].ToString() != "")
                    Add = Add + clientdataset.Tables[0].Rows[0]["pin"].ToString();
                else if (Add.Length > 0)
                    Add = Add.Substring(0, Add.Length - 1);
            }
            // All body tables from here to item 18 are drawn with full borders.
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            // Three columns: item number, question text, answer.
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of the person deemed to be the manager in relation to the business of the dealer in the said state", "\\L", "\\B", Mangername);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Status or relationship of the person who makes the application(e.g. manager, partner, proprietor, director office Incharge of the government business)", "\\L", "\\B", relationship_person);
            // When Add is empty, the cell shows PrincipalPlaceName followed by a single comma.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Name of the principal place of business in the said state & address thereof", "\\L", "\\B", PrincipalPlaceName + "," + Add);
            // Item 4 has no answer of its own. Its places are listed in the four-column table that
            // follows.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Name(s) of the other place(s) in the said state in which business is carried and address of every such place.", "\\L", "\\B", "");
            mrtf.EndTable();
            // Four columns, where the first cell of each row is empty so that the serial number
            // lines up under the question-text column of the table above.
            rtfFunc.DefineArray(ref colswidth, 400, 1000, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "SrNo", "Name of other places", "Address");
            this.dcn = new dataConnSQL(63, Convert.ToInt16(AssYear));
            // The client's address table is fetched from scratch for each of the three lists, so
            // each list starts unfiltered.
            DataTable ds = new Function().GetClientMultiAdd(sCodeNo);
            DataView dv = new DataView(ds);
            dv.RowFilter = "addresstyp = 1 or addresstyp = 2 or addresstyp = 3 or addresstyp = 5  or addresstyp=8";
            // ToTable(true, ...) copies only the nine listed columns and keeps one copy of rows
            // that are identical in all nine. The same address stored under two of the kept types
            // therefore prints once.
            ds = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
            dv = new DataView(ds);
            // This second filter keeps only addresses whose State is exactly 'MADHYA PRADESH', and
            // the out-of-state list uses the opposite condition.
            dv.RowFilter = "State='MADHYA PRADESH'";
            ds = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
            string Address = "";
            for (int i = 0; i < ds.Rows.Count; i++)
            {
                // The first part uses plain assignment, not append, so Add is reset for each row
                // and does not carry the previous row or the pmadd address.
                if (ds.Rows[i]["Flat No."].ToString() != "")
                    Add = ds.Rows[i]["Flat No."].ToString() + ",";
                else
                    Add = "";
                if (ds.Rows[i]["Building No."].ToString() != "")
                    Add = Add + ds.Rows[i]["Building No."].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["House No."].ToString() != "")
                    Add = Add + ds.Rows[i]["House No."].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["Area"].ToString() != "")
                    Add = Add + ds.Rows[i]["Area"].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["Street"].ToString() != "")
                    Add = Add + ds.Rows[i]["Street"].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["City"].ToString() != "")
                    Add = Add + ds.Rows[i]["City"].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["State"].ToString() != "")
                    Add = Add + ds.Rows[i]["State"].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["Pin"].ToString() != "")
                    Add = Add + ds.Rows[i]["Pin"].ToString() + ",";
                else
                    Add = Add + "";
                // The "Address Of" value fills the "Name of other places" column, and the
                // assembled address fills the last column.
                Address = ds.Rows[i]["Address Of"].ToString();
                // The length check keeps Substring from failing when every part is empty. In that
                // case Add stays empty.
                if (Add.Length > 0)
                    Add = Add.Substring(0, Convert.ToInt32(Add.Length - 1));
                // Serial numbers start at 1 and follow the row order of the filtered table.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", (i + 1).ToString(), "\\B", Address, "\\B", Add);
            }
            // A final empty row is always added, so the table shows a blank entry line even when
            // no address matches.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "", "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Item 5 is a three-column table whose answer cell is empty. The warehouse list
            // follows in its own four-column table.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "Complete  list of warehouse in the said State in which the goods relating to the business are warehoused and address of every such warehouse", "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colswidth, 400, 1000, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "SrNo", "Name of other places", "Address");
            ds = new Function().GetClientMultiAdd(sCodeNo);
            dv = new DataView(ds);
            // Keeps only address type 6, and then applies the same in-state filter as the item 4
            // list.
            dv.RowFilter = "addresstyp=6";
            ds = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
            dv = new DataView(ds);
            dv.RowFilter = "State='MADHYA PRADESH'";
            ds = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
            for (int i = 0; i < ds.Rows.Count; i++)
            {
                if (ds.Rows[i]["Flat No."].ToString() != "")
                    Add = ds.Rows[i]["Flat No."].ToString() + ",";
                else
                    Add = "";
                if (ds.Rows[i]["Building No."].ToString() != "")
                    Add = Add + ds.Rows[i]["Building No."].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["House No."].ToString() != "")
                    Add = Add + ds.Rows[i]["House No."].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["Area"].ToString() != "")
                    Add = Add + ds.Rows[i]["Area"].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["Street"].ToString() != "")
                    Add = Add + ds.Rows[i]["Street"].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["City"].ToString() != "")
                    Add = Add + ds.Rows[i]["City"].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["State"].ToString() != "")
                    Add = Add + ds.Rows[i]["State"].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["Pin"].ToString() != "")
                    Add = Add + ds.Rows[i]["Pin"].ToString() + ",";
                else
                    Add = Add + "";
                Address = ds.Rows[i]["Address Of"].ToString();
                if (Add.Length > 0)
                    Add = Add.Substring(0, Convert.ToInt32(Add.Length - 1));
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", (i + 1).ToString(), "\\B", Address, "\\B", Add);
            }
            // A closing empty row again guarantees a blank line when no address matches.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "", "\\B", "", "\\B", "");
            mrtf.EndTable();


            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Item 6 lists addresses outside the in-state filter. The next table adds a
            // registration-number column.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "6.", "List of places of business in each of the other State together with the address of every such place(if separate application for registration has been made, or separate application for registration has been made, or separate registration obtained under the Central Sales Tax Act,1956 in respect of any such places of business, particulars thereof should be given in detail)", "");
            mrtf.EndTable();
            // Five columns: an empty indent cell, serial number, name, registration number and
            // address.
            rtfFunc.DefineArray(ref colswidth, 400, 1000, 2800, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "SrNo", "business Name", "Registration No.", "Address");
            ds = new Function().GetClientMultiAdd(sCodeNo);
            dv = new DataView(ds);
            // Keeps the types of both earlier lists, 1, 2, 3, 5, 6 and 8, before the state filter.
            dv.RowFilter = "addresstyp=1 or addresstyp=2 or addresstyp=3 or addresstyp=5 or addresstyp=6 or addresstyp=8";
            ds = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
            dv = new DataView(ds);
            // The opposite of the in-state filter, so an address with an empty State lands in this
            // list.
            dv.RowFilter = "State <> 'MADHYA PRADESH'";
            ds = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
            string reg = "";
            for (int i = 0; i < ds.Rows.Count; i++)
            {

                if (ds.Rows[i]["Flat No."].ToString() != "")
                    Add = ds.Rows[i]["Flat No."].ToString() + ",";
                else
                    Add = "";
                if (ds.Rows[i]["Building No."].ToString() != "")
                    Add = Add + ds.Rows[i]["Building No."].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["House No."].ToString() != "")
                    Add = Add + ds.Rows[i]["House No."].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["Area"].ToString() != "")
                    Add = Add + ds.Rows[i]["Area"].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["Street"].ToString() != "")
                    Add = Add + ds.Rows[i]["Street"].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["City"].ToString() != "")
                    Add = Add + ds.Rows[i]["City"].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["State"].ToString() != "")
                    Add = Add + ds.Rows[i]["State"].ToString() + ",";
                else
                    Add = Add + "";
                if (ds.Rows[i]["Pin"].ToString() != "")
                    Add = Add + ds.Rows[i]["Pin"].ToString() + ",";
                else
                    Add = Add + "";
                Address = ds.Rows[i]["Address Of"].ToString();
                if (Add.Length > 0)
                    Add = Add.Substring(0, Convert.ToInt32(Add.Length - 1));
                // Registration numbers are paired with addresses by position: the i-th row of
                // table 1 goes with the i-th out-of-state address, with no key match. Extra
                // addresses get a blank number. Table 1 is touched only when this loop runs, so it
                // must exist whenever at least one out-of-state address is found.
                if (dsForm_CSTA.Tables[1].Rows.Count > i)
                    reg = dsForm_CSTA.Tables[1].Rows[i]["RegistrationNo"].ToString();
                else
                    reg = "";
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", (i + 1).ToString(), "\\B", Address, "\\B", reg, "\\B", Add);
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "", "", "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Item 7 prints the wholly, mainly and three partly answers in separate rows of one
            // three-column table.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "The Business is", "\\B", wholly);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Mainly", "\\B", Mainly);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Partly", "\\B", partly1);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Partly", "\\B", partly2);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Partly", "\\B", partly3);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "8.", "Particulars relating to registration license, permission etc. issued under any law for the time being in force, of the dealer.", "\\B", Particulars_license);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "9.", "We are member of ", "\\B", Memberof);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "10.", "We Keep our accounts in the following language and script.", "\\B", account_Language);
            // Item 11's details are printed as two four-column tables below, split into columns 1
            // to 4 and 5 to 7.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "11.", "Name(s) and address(es) of the proprietor of the business/partners of the business together with their age, father's name etc.:-", "");
            mrtf.EndTable();
            // Four columns for name, father's or husband's name, age and extent of interest.
            rtfFunc.DefineArray(ref colswidth, 2500, 5000, 6500, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Name in Full", "Fathers/husband Name", "Age", "Extent of interest in the Business");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "1", "2", "3", "4");
            // Table 2 is optional. Without it, or with no rows, a single empty row is printed, so
            // the header never stands alone.
            if ((dsForm_CSTA.Tables.Count > 2) && (dsForm_CSTA.Tables[2].Rows.Count > 0))
            {
                for (int i = 0; i < dsForm_CSTA.Tables[2].Rows.Count; i++)
                {
                    Name_Authorize = dsForm_CSTA.Tables[2].Rows[i]["Name_Authorize"].ToString();
                    FName = dsForm_CSTA.Tables[2].Rows[i]["FName"].ToString();
                    Age = dsForm_CSTA.Tables[2].Rows[i]["Age"].ToString();
                    // A percent sign is appended only to a non-empty value, so "50" prints as
                    // "50%" and an empty value stays blank.
                    if (dsForm_CSTA.Tables[2].Rows[i]["Extent_Interest"].ToString() != "")
                        Extent_Interest = dsForm_CSTA.Tables[2].Rows[i]["Extent_Interest"].ToString() + "%";
                    else
                        Extent_Interest = dsForm_CSTA.Tables[2].Rows[i]["Extent_Interest"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", Name_Authorize, "\\B", FName, "\\B", Age, "\\B", Extent_Interest);
                }
            }
            else
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Permanent Address", "Signature", "Signature & Address of witness attesting signature in col.8", "");
            // The fourth cell is left empty because this part of the grid has only three numbered
            // columns.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "5", "6", "7", "");
            if ((dsForm_CSTA.Tables.Count > 2) && (dsForm_CSTA.Tables[2].Rows.Count > 0))
            {
                // Rows follow the order of table 2, as in the table above, so each permanent
                // address sits in the same position as its partner's name. The signature and
                // witness cells are left empty.
                for (int i = 0; i < dsForm_CSTA.Tables[2].Rows.Count; i++)
                {
                    Permanent_Add = dsForm_CSTA.Tables[2].Rows[i]["Permanent_Add"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", Permanent_Add, "", "", "");
                }
            }
            else
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Items 12 and 13 print the date strings already formatted as dd/MM/yyyy, or blank
            // when the source was empty.
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "12.", "Business in respect of which this application is made was first started on", "\\B", Business_firststarted);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "13.", "The first sale in course of Inter-State trade was effected on", "\\B", firstSale);
            mrtf.EndTable();
            // Two columns for items whose whole text sits in one cell with no separate answer.
            rtfFunc.DefineArray(ref colswidth, 400, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "14.", "We observe the English calendar and for purpose of accounts our year runs from the [English date] 1st day of April [Indian date] N.A. day of N.A. to the [English date/Indian Date 31st day of March");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "15.", "We make up account of sales to date at the end of every  Monthly");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "16.", "The following goods or classes of goods are purchased by the dealer in the course of Inter State Trade or Commerce for");
            mrtf.EndTable();
            // Back to three columns so that each purpose under item 16 has its own answer cell.
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(a) Re-sale", "\\B", Resale);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(b) Use in manufacture or Processing of goods for sale.", "\\B", manufacture);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(C) Use in mining", "\\B", mining);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(d) Use in generation or distribution of electricity or any other form of power.", "\\B", generation);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(e) Use in packing of good for resale.", "\\B", packing_good);
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colswidth, 400, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Item 17's answer, class_goods, is printed in the row below its question, in the wide
            // column.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "17.", "We manufacture, process or extract in mining the following classes of goods or generate or distribute the following form of power, namely:-");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", class_goods);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "18.", "The above statements are true to the best of my knowledge & belief.");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The signature block is borderless, like the heading.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // Two columns: label on the left, value on the right.
            rtfFunc.DefineArray(ref colswidth, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Name of the applicant in full", "\\B", applicantname);
            // The signature cell is printed empty.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Signature", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Status in relation to the dealer", "\\B", status_dealer);
            // Prints the date field from table 0, already formatted as dd/MM/yyyy, or blank when
            // the source was empty.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date", "\\B", date);
            mrtf.EndTable();
        }
    }
}
