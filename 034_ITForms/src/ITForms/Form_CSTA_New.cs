/*
 * Builds Form A, the application for registration under section 7(1)/7(2) of the Central Sales Tax
 * Act, 1956, into an RTF document that the caller passes in. The constructor stores a DataSet, and
 * PrintRTF hands the document to FormCSTA. FormCSTA writes a title block, an opening sentence,
 * numbered items in bordered tables and an unbordered signature block, in that fixed order. Its
 * values come from four tables of the DataSet, from address lookups keyed by the client id in
 * session state, and from the client's address list filtered by address type and state. Two helper
 * tables turn stored codes into display names, and CSTA_Address passes each formatted address back
 * through the Address field.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

namespace ITForms
{
    /// <summary>
    /// Holds one DataSet and three session values taken when the object is built. A layout field
    /// written for one table stays as it is for the next table unless it is set again, so the
    /// border flags and column array are set right before each AddTable call.
    /// </summary>
    public class Form_CSTA_New
    {

        /// <summary>
        /// These layout settings are passed by ref to every AddTable call. This class never assigns
        /// them, so each keeps its default (zero, null or an empty array) unless AddTable writes to
        /// it through the ref.
        /// </summary>
        private short ColsHight;
        private short MergeRowNo;
        private string TableAlignment;
        private string ColDataAlignment;
        private short[] colswidth = new short[0];
        private short[] RemoveLeftLine = new short[0];
        private short[] RemoveRightLine = new short[0];
        private short[] DisplayTopLine = new short[0];
        private short[] MergeColsOfFirRow = new short[0];
        private short[] MergeColsOfSecRow = new short[0];
        private short[] TopLineDisplay = new short[0];
        private short[] BottomLineDisplay = new short[0];
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;
        /// <summary>
        /// The four border flags start true. FormCSTA turns them off for the title and signature
        /// blocks and back on for the numbered items.
        /// </summary>
        private bool LeftBorder = true;
        private bool RightBorder = true;
        private bool BottomBorder = true;
        private bool TopBorder = true;
        private bool KeepRowTogether;
        private bool inncol;
        private string MergeValue;
        private byte TopBotBothBorder;
        private string CellAllignment;
        private bool FontRotateOnMergeRow;
        private string strShowShadow;
        /// <summary>
        /// Page margins are kept as strings because PageSettings takes them by ref as strings. Any
        /// value PageSettings writes back stays in the field.
        /// </summary>
        private string PageLeftMargin = ".5";
        private string PageRightMargin = ".5";
        private string PageTopMargin = ".5";
        private string PageBottomMargin = ".5";

        private short PageOrientation;
        private bool FirstPage;
        private bool Col136Printer;
        private short SameFontsizeincpiforwhole;
        private byte Shink;
        /// <summary>
        /// The bold switch is passed by ref, so it needs variables. t starts true, and f is never
        /// assigned and so stays false; FormCSTA passes t before each data value in the opening
        /// sentence and f after it.
        /// </summary>
        private bool t = true;
        private string FontSizeSizeStr;
        private byte InCPI;
        private RTFFunctions rtfFunc = new RTFFunctions();

        /// <summary>
        /// Scratch variable for TypeText. A ref parameter cannot take a string literal, so each
        /// piece of text is copied here first.
        /// </summary>
        private string TypeText = "";
        private bool f;


        /// <summary>
        /// The constructor replaces this empty DataSet, so FormCSTA always reads the one the caller
        /// supplied.
        /// </summary>
        private DataSet dsForm_CSTA = new DataSet();
        private CalriMex.CommFunctions.dataConnSQL dcn;

        /// <summary>
        /// These initializers run when the object is constructed, so it can only be built during a
        /// request whose session holds ITAssYear, ClientId and ITUserId. A missing key throws
        /// NullReferenceException, and an ITAssYear shorter than four characters makes Substring
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        string AssYear = HttpContext.Current.Session["ITAssYear"].ToString().Substring(0, 4);
        string  sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = HttpContext.Current.Session["ITUserId"].ToString();
        /// <summary>
        /// Shared with CSTA_Address, which writes both fields for one address row. The caller reads
        /// Address right after each call, so a call must come before each read.
        /// </summary>
        private string AddressOf = "";
        private string Address = "";

        /// <summary>
        /// The DataSet must hold a first table with at least one row and an Addressid column, plus
        /// tables named CSTADetails, Grid01_Additional and Grid01_Signatory. FormCSTA reads them by
        /// these names and fails if one is absent.
        /// </summary>
        public Form_CSTA_New(DataSet ds)
        {
            dsForm_CSTA = ds;
        }
        /// <summary>
        /// Writes the whole form into mrtf. The caller owns the document and decides what happens
        /// to it after this call returns.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {
            FormCSTA(mrtf);
        }

        /// <summary>
        /// Writes the form strictly from top to bottom, because each table is appended to mrtf as
        /// soon as it is built. Every AddTable call is closed by EndTable before the next table or
        /// paragraph starts. Moving a block therefore moves it in the printed form as well.
        /// </summary>
        private void FormCSTA(RTFDoc.RTF mrtf)
        {
            // Every field starts as an empty string. When CSTADetails has no row, the form still
            // prints all labels, with blank values.
            string to = "", I = "", sonof = "", DealerName = "", statee = "", Mangername = "", relationship_person = "", PrincipalPlaceName = ""; 
            string wholly = "", Mainly = "";
            string partly1 = "", partly2 = "", partly3 = "";
            string Particulars_license = "", Memberof = "", account_Language = "", Business_firststarted = "";
            string firstSale = "", calendar = "", dayof1 = "", dayof4 = "", dayof3 = "", month1 = "", dayof2 = "";
            string month2 = "", Optaccountmakeup = "", TxtAccountMakeup = "", Resale = "", manufacture = "", mining = "";
            string generation = "", packing_good = "", class_goods = "",
            applicantname = "", status_dealer = "", date = ""; 
            string Name_Authorize = "", FName = "", Permanent_Add = "", Age = "", Extent_Interest = "";

            int addressid;
            // An empty Addressid falls back to address id 2. Any other value must fit
            // Convert.ToInt32, or the conversion throws before any RTF is written.
            if (dsForm_CSTA.Tables[0].Rows[0]["Addressid"].ToString() != "")
                addressid = Convert.ToInt32(dsForm_CSTA.Tables[0].Rows[0]["Addressid"]);
            else
                addressid = 2;

            // FirstPage is set to true before PageSettings receives it by ref, so each call starts
            // with this value whatever an earlier call left in the field.
            FirstPage = true;
            mrtf.PageSettings(ref PageOrientation, ref PageLeftMargin, ref PageRightMargin, ref PageTopMargin, ref PageBottomMargin, ref FirstPage, ref Col136Printer, ref SameFontsizeincpiforwhole, ref Shink);
            FontSizeSizeStr = "12";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);
             
            // Add takes its argument by ref, so the name is held in a local first.
            string k = "form24.rtf";
            mrtf.Add(ref k);

            // The title block has no borders. The three heading lines share a single column, and
            // every table in this form passes 10500 as its last column value.
            TopBorder = false;
            BottomBorder = false; LeftBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref colswidth, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "FORM A");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "[See Rule 3]");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Application for Registration under section 7(1)/7(2) of the Central Sales Tax Act,1956.");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Only the first row of CSTADetails is used. The code columns relationship_person and
            // account_Language are mapped to display names here, and an unknown code gives an
            // empty string.
            if (dsForm_CSTA.Tables["CSTADetails"].Rows.Count > 0)
            {
                to = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["to"].ToString();
                I = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["I"].ToString();
                sonof = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["sonof"].ToString();
                DealerName = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["DealerName"].ToString();
                statee = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["state"].ToString();
                Mangername = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["Mangername"].ToString();
                relationship_person = getRelation(dsForm_CSTA.Tables["CSTADetails"].Rows[0]["relationship_person"].ToString());
                PrincipalPlaceName = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["PrincipalPlaceName"].ToString();
                wholly = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["wholly"].ToString();
                Mainly = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["Mainly"].ToString();
                partly1 = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["partly1"].ToString();
                partly2 = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["partly2"].ToString();
                partly3 = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["partly3"].ToString();
                Particulars_license = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["Particulars_license"].ToString();
                Memberof = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["Memberof"].ToString();
                account_Language = getLangName(dsForm_CSTA.Tables["CSTADetails"].Rows[0]["account_Language"].ToString());
                // DBNull.ToString() returns an empty string, so a null date goes to the else
                // branch. A non-empty value must convert with Convert.ToDateTime, or
                // FormatException stops the form. The result has a two-digit day, a two-digit
                // month and a four-digit year, and the "/" is replaced by the current culture's
                // date separator.
                if (dsForm_CSTA.Tables["CSTADetails"].Rows[0]["Business_firststarted"].ToString() != "")
                    Business_firststarted = Convert.ToDateTime(dsForm_CSTA.Tables["CSTADetails"].Rows[0]["Business_firststarted"]).ToString("dd/MM/yyyy");
                else Business_firststarted = "";
                if (dsForm_CSTA.Tables["CSTADetails"].Rows[0]["firstSale"].ToString() != "")
                    firstSale = Convert.ToDateTime(dsForm_CSTA.Tables["CSTADetails"].Rows[0]["firstSale"]).ToString("dd/MM/yyyy");
                else firstSale = "";
                Optaccountmakeup = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["Optaccountmakeup"].ToString();
                TxtAccountMakeup = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["TxtAccountMakeup"].ToString();
                Resale = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["Resale"].ToString();
                manufacture = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["manufacture"].ToString();
                mining = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["mining"].ToString();
                generation = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["generation"].ToString();
                packing_good = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["packing_good"].ToString();
                class_goods = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["class_goods"].ToString();
                applicantname = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["applicantname"].ToString();
                status_dealer = dsForm_CSTA.Tables["CSTADetails"].Rows[0]["status_dealer"].ToString();
                if (dsForm_CSTA.Tables["CSTADetails"].Rows[0]["date"].ToString() != "")
                    date = Convert.ToDateTime(dsForm_CSTA.Tables["CSTADetails"].Rows[0]["date"]).ToString("dd/MM/yyyy");
                else date = "";

              
            }
            // The body uses size 10, and the title block above uses size 12.
            FontSizeSizeStr = "10";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);
            rtfFunc.DefineArray(ref colswidth, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // The "To." line is a borderless two-row table, because the border flags are still off
            // from the title block.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "To.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", to + "");
            mrtf.EndTable();
            // The opening sentence is made of alternating text runs. Fixed wording is written
            // after FontBold(f), and each data value (I, sonof, DealerName, statee) is written
            // between FontBold(t) and FontBold(f).
            TypeText = " I "; mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = I + ""; mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = " Son Of "; mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = sonof + ""; mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = " on behalf of the dealer carrying on the business know as M/S "; mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = DealerName + ""; mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = " with in the state of  "; mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = statee + ""; mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = " hereby apply for a certificate of Registration under section 7(1)/7(2) of the central sales Tax Act,1956 and given the"; mrtf.TypeText(ref TypeText);
            TypeText = " following particulars for this purpose:-"; mrtf.TypeText(ref TypeText);
            mrtf.NewParaGraph();
            
                string add = "";
                // Looks up the address for the id chosen earlier, falling back to id 2 when
                // Addressid is empty. A null result leaves add empty. Otherwise each non-blank
                // part is joined with ", " in the order flatNo, hno, bunm, street, area, city,
                // state, pin. flatNo is used as it is, while the later parts are trimmed first.
                // Example: flatNo "F1", blank hno, bunm "B2", city "C3" gives "F1, B2, C3".
                DataRow dr = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, addressid, 0);

                if (dr != null)
                {
                    if (dr["flatNo"].ToString() != "")
                        add = dr["flatNo"].ToString();
                    if (dr["hno"].ToString().Trim() != "")
                        if (add != "")
                            add= add + ", " + dr["hno"].ToString().Trim();
                        else
                            add = dr["hno"].ToString().Trim();
                    if (dr["bunm"].ToString().Trim() != "")
                        if (add != "")
                            add = add + ", " + dr["bunm"].ToString().Trim();
                        else
                            add = dr["bunm"].ToString().Trim();
                    if (dr["street"].ToString().Trim() != "")
                        if (add != "")
                            add= add + ", " + dr["street"].ToString().Trim();
                        else
                            add = dr["street"].ToString().Trim();
                    if (dr["area"].ToString().Trim() != "")
                        if (add != "")
                            add=add + ", " + dr["area"].ToString().Trim();
                        else
                            add = dr["area"].ToString().Trim();
                    if (dr["city"].ToString().Trim() != "")
                        if (add != "")
                            add = add +", " + dr["city"].ToString().Trim();
                        else
                            add = dr["city"].ToString().Trim();
                    if (dr["state"].ToString().Trim() != "")
                        if (add != "")
                            add = add+ ", " + dr["state"].ToString().Trim();
                        else
                            add = dr["state"].ToString().Trim();
                    if (dr["pin"].ToString().Trim() != "")
                        if (add != "")
                            add = add + ", " + dr["pin"].ToString().Trim();
                        else
                            add = dr["pin"].ToString().Trim();

                // This runs only when the address row was found. Example: name "P" and add "A, B"
                // print as "P, A, B" in item 3, while a missing row prints only "P", with no
                // comma.
                if (PrincipalPlaceName.Length > 0)
                    PrincipalPlaceName += ", ";

           }

            mrtf.NewParaGraph();
            // All numbered items from here on are printed in bordered tables.
            TopBorder = true;
            BottomBorder = true; LeftBorder = true; RightBorder = true;
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 10500);
            // Item 1 prints the value of I, which replaces what was read from the Mangername
            // column.
            Mangername = I;
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of the person deemed to be the manager in relation to the business of the dealer in the said state", "\\L", "\\B", Mangername + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Status or relationship of the person who makes the application(e.g. manager, partner, proprietor, director office Incharge of the government business)", "\\L", "\\B", relationship_person + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Name of the principal place of business in the said state & address thereof", "\\L", "\\B", PrincipalPlaceName + add);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Name(s) of the other place(s) in the said state in which business is carried and address of every such place.", "\\L", "\\B", "");
            mrtf.EndTable();
            
            // Item 4 lists addresses in a four-column table: a margin cell, serial number, name
            // and address.
            rtfFunc.DefineArray(ref colswidth, 400, 1000, 5000, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "SrNo", "Name of other places", "Address");

            dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt16(AssYear));

            // The client's address list must have an addresstyp column and the nine columns named
            // in ToTable. The filter on type has to come first, because ToTable(true, ...) keeps
            // only the listed columns and drops addresstyp. It also removes rows that are
            // identical across those columns.
            DataTable dt = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo);
            DataView dv = new DataView(dt);
            dv.RowFilter = "addresstyp = 1 or addresstyp = 3 or addresstyp = 5  or addresstyp=8";
            dt = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");

            dv = new DataView(dt);
            // The second view keeps only rows whose State is RAJASTHAN, using the projected table
            // from the type filter.
            dv.RowFilter = "State='RAJASTHAN'";
            dt = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
            
            // Rows are numbered from 1. CSTA_Address must run before Address is read, because it
            // rebuilds that field from row i each time.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                CSTA_Address(i, dt);
                AddressOf = dt.Rows[i]["Address Of"].ToString(); 
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", (i + 1).ToString(), "\\B", AddressOf + "", "\\B", Address + "");
            }

            // A blank row always closes the list, so the section has a row under its header even
            // when the filters leave nothing.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "", "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "Complete  list of warehouse in the said State in which the goods relating to the business are warehoused and address of every such warehouse", "");
            mrtf.EndTable();
            
            rtfFunc.DefineArray(ref colswidth, 400, 1000, 5000, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "SrNo", "Name of other places", "Address");

            // The list is fetched again because dt now holds the projected table, which no longer
            // has an addresstyp column to filter on. Item 5 uses the same two-step filter as item
            // 4, with addresstyp 6 and the same state.
            dt = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo);
            dv = new DataView(dt);
            dv.RowFilter = "addresstyp=6";
            dt = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");  

            dv = new DataView(dt);
            dv.RowFilter = "State='RAJASTHAN'";
            dt = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin"); 
             
            for (int i = 0; i <dt.Rows.Count; i++)
            {
                CSTA_Address(i, dt);
                AddressOf = dt.Rows[i]["Address Of"].ToString(); 
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", (i + 1).ToString(), "\\B", AddressOf + "", "\\B", Address + "");
            }
            // As in item 4, a blank row always follows the listed warehouses.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "", "\\B", "", "\\B", "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "6.", "List of places of business in each of the other State together with the address of every such place(if separate application for registration has been made, or separate application for registration has been made, or separate registration obtained under the Central Sales Tax Act,1956 in respect of any such places of business, particulars thereof should be given in detail)", "");
            mrtf.EndTable();
            // Item 6 has one more column than items 4 and 5, for the registration number.
            rtfFunc.DefineArray(ref colswidth, 400, 1000, 2800, 5000, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "SrNo", "business Name", "Registration No.", "Address");

            dt = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo);
            dv = new DataView(dt);
            dv.RowFilter = "addresstyp=1 or addresstyp=2 or addresstyp=3 or addresstyp=5 or addresstyp=6 or addresstyp=8";
            dt = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");    
            dv = new DataView(dt);
            dv.RowFilter = "State <> 'RAJASTHAN'";
            dt = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");

            // Item 6 rows are read by position from Grid01_Additional. Columns 0, 1 and 2 go under
            // business name, registration number and address, so the order of that table's columns
            // decides which cell each value lands in.
            for (int i = 0; i < dsForm_CSTA.Tables["Grid01_Additional"].Rows.Count; i++)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", (i + 1).ToString(), "\\B", dsForm_CSTA.Tables["Grid01_Additional"].Rows[i][0].ToString() + "", "\\B", dsForm_CSTA.Tables["Grid01_Additional"].Rows[i][1].ToString() + "", "\\B", dsForm_CSTA.Tables["Grid01_Additional"].Rows[i][2].ToString() + "");
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "", "", "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Items 7 to 11 share one three-column table. Item 7 has a labelled row for wholly,
            // one for mainly and three partly rows, each showing its own value from CSTADetails.
            // Item 11 is a heading only; its data follows in the tables below.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "The Business is", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Wholly", "\\B", wholly + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Mainly", "\\B", Mainly + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Partly", "\\B", partly1 + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Partly", "\\B", partly2 + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Partly", "\\B", partly3 + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "8.", "Particulars relating to registration license, permission etc. issued under any law for the time being in force, of the dealer.", "\\B", Particulars_license + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "9.", "We are member of ", "\\B", Memberof + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "10.", "We Keep our accounts in the following language and script.", "\\B", account_Language + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "11.", "Name(s) and address(es) of the proprietor of the business/partners of the business together with their age, father's name etc.:-", "");
            mrtf.EndTable();
            // Columns 1 to 4 of item 11: one row per signatory from Grid01_Signatory, in table
            // order.
            rtfFunc.DefineArray(ref colswidth, 3000, 6000, 7000, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Name in Full", "Fathers/husband Name", "Age", "Extent of interest in the Business");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "1", "2", "3", "4");
            DataTable dtSign_SAuth = dsForm_CSTA.Tables["Grid01_Signatory"];

            // If Grid01_Signatory is absent, dtSign_SAuth is null and reading Rows throws. An
            // empty table prints one blank row instead.
            if (dsForm_CSTA.Tables.Count > 0 && dtSign_SAuth.Rows.Count > 0)
            {

                for (int i = 0; i < dtSign_SAuth.Rows.Count; i++)
                {
                    Name_Authorize = dtSign_SAuth.Rows[i]["PersonName"].ToString();
                    FName = dtSign_SAuth.Rows[i]["FHName"].ToString();
                    Age = dtSign_SAuth.Rows[i]["Age"].ToString();
                    // A "%" is added only to a non-empty value. For example, "50" prints as "50%",
                    // and an empty value stays empty rather than becoming a lone "%".
                    if (dtSign_SAuth.Rows[i]["ExtentInterest"].ToString() != "")
                        Extent_Interest = dtSign_SAuth.Rows[i]["ExtentInterest"].ToString() + "%";
                    else
                        Extent_Interest = dtSign_SAuth.Rows[i]["ExtentInterest"].ToString();

                    rtfFunc.PrintInTable(ref mrtf, "\\L","\\B", Name_Authorize,"\\B", FName,"\\B", Age,"\\B",Extent_Interest );
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Columns 5 to 8 continue the signatory table. Rows are written in the same order as
            // the table above, so row n here belongs to the same person as row n there.
            rtfFunc.DefineArray(ref colswidth, 3000, 6000, 8000, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "Present Address", "Permanent Address", "Signature", "Signature & Address of witness attesting signature in col.8");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "5", "6", "7", "8");

            string Present_Add = "";
            int PermanetAddid = 0;
            int presentAddid = 0;
            add = string.Empty;
            if (dsForm_CSTA.Tables.Count > 0 && dtSign_SAuth.Rows.Count > 0)
            {
                for (int i = 0; i < dtSign_SAuth.Rows.Count; i++)
                {
                    // Both ids and both address strings are reset for each signatory. Without
                    // this, a person with no address id would show the previous person's address.
                    PermanetAddid = presentAddid = 0;
                    // addressid is the permanent address and addressid1 the present one. DBNull or
                    // 0 skips the lookup and leaves the cell empty, as does a lookup that returns
                    // null.
                    if (dtSign_SAuth.Rows[i]["addressid"] != DBNull.Value)
                        PermanetAddid = Convert.ToInt32(dtSign_SAuth.Rows[i]["addressid"]);
                    if (dtSign_SAuth.Rows[i]["addressid1"] != DBNull.Value)
                        presentAddid = Convert.ToInt32(dtSign_SAuth.Rows[i]["addressid1"]);

                    Present_Add = Permanent_Add = "";
                    if (presentAddid != 0)
                    {
                        DataRow drAdd = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, presentAddid, 0);
                        if (drAdd != null)
                            Present_Add = drAdd["FullAddress"].ToString();
                    }
                    if (PermanetAddid != 0)
                    {
                        DataRow drAdd = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, PermanetAddid, 0);
                        if (drAdd != null)
                            Permanent_Add = drAdd["FullAddress"].ToString();
                    }
                    Present_Add = Present_Add + "";
                    Permanent_Add = Permanent_Add + "";

                    // The present address goes first to match the column 5 header. The signature
                    // columns 7 and 8 stay empty.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", Present_Add, "\\B", Permanent_Add, "\\B", "", "\\B", "");
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "12.", "Business in respect of which this application is made was first started on", "\\B", Business_firststarted + "");
            // A missing first-sale date prints as "N.A.". A missing start date in item 12 prints
            // as an empty cell.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "13.", "The first sale in course of Inter-State trade was effected on", "\\B", firstSale.Equals("") ? "N.A." : firstSale);
            mrtf.EndTable();
            
            rtfFunc.DefineArray(ref colswidth, 400, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Items 14 and 15 are fixed text, and no data value goes into them.
            rtfFunc.PrintInTable(ref mrtf, "\\L",
                "14.", "We observe the English calendar and for purpose of accounts our year runs from the [English date] 1st day of April [Indian date] N.A. day of N.A. to the [English date/Indian Date 31st day of March");
            rtfFunc.PrintInTable(ref mrtf, "\\L",
                "15.", "We make up account of sales to date at the end of every  Monthly");
            rtfFunc.PrintInTable(ref mrtf, "\\L",
                "16.", "The following goods or classes of goods are purchased by the dealer in the course of Inter State Trade or Commerce for");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            
            // The five purposes of item 16 are each shown next to their own value from
            // CSTADetails.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(a) Re-sale", "\\B", Resale + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(b) Use in manufacture or Processing of goods for sale.", "\\B", manufacture + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(C) Use in mining", "\\B", mining + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(d) Use in generation or distribution of electricity or any other form of power.", "\\B", generation + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(e) Use in packing of good for resale.", "\\B", packing_good + "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colswidth, 400, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L",
                "17.", "We manufacture, process or extract in mining the following classes of goods or generate or distribute the following form of power, namely:-");
            // The class_goods value gets its own row under item 17, with an empty number cell.
            rtfFunc.PrintInTable(ref mrtf, "\\L",
                "",
                "\\B",
                class_goods);
            rtfFunc.PrintInTable(ref mrtf, "\\L",
                "18.", "The above statements are true to the best of my knowledge & belief.");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

         
            // The applicant block is borderless again, in two columns. The Signature row has an
            // empty value cell.
            TopBorder = false;
            BottomBorder = false; LeftBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref colswidth, 5000, 10500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L",
                "Name of the applicant in full", "\\B", applicantname + "");
            rtfFunc.PrintInTable(ref mrtf,
                "\\L",
                "Signature",
                ""
                );

            rtfFunc.PrintInTable(ref mrtf, "\\L",
                "Status in relation to the dealer", "\\B", status_dealer + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L",
                "Date", "\\B", date + "");
            mrtf.EndTable();
        }
        /// <summary>
        /// Builds one address from row i of dt by joining its non-blank trimmed parts with ", ".
        /// The order is Flat No., House No., Building No., street, area, city, state, pin, which
        /// puts house before building, unlike the address in item 3. The result goes into the
        /// Address and AddressOf fields rather than a return value. Example: "F1", blank, "B2",
        /// city "C3" gives "F1, B2, C3".
        /// </summary>
        private void CSTA_Address(int i, DataTable dt)
        {
            
            string add = "";
            if (dt.Rows[i]["Flat No."].ToString().Trim() != "")
                add = dt.Rows[i]["Flat No."].ToString().Trim();
            if (dt.Rows[i]["House No."].ToString().Trim() != "")
                if (add != "")
                    add = add + ", " + dt.Rows[i]["House No."].ToString().Trim();
                else
                    add = dt.Rows[i]["House No."].ToString().Trim();
            if (dt.Rows[i]["Building No."].ToString().Trim() != "")
                if (add != "")
                    add = add + ", " + dt.Rows[i]["Building No."].ToString().Trim();
                else
                    add = dt.Rows[i]["Building No."].ToString().Trim();                    
            // The projected table names these columns "Street", "Area", "City", "State" and "Pin".
            // The lowercase names still resolve, because DataRow name lookup falls back to a
            // case-insensitive match when the name is unique.
            if (dt.Rows[i]["street"].ToString().Trim() != "")
                if (add != "")
                    add = add +", "+ dt.Rows[i]["street"].ToString().Trim();
                else
                    add = dt.Rows[i]["street"].ToString().Trim();
            if (dt.Rows[i]["area"].ToString().Trim() != "")
                if (add != "")
                    add=add +", " + dt.Rows[i]["area"].ToString().Trim();
                else
                    add = dt.Rows[i]["area"].ToString().Trim();
            if (dt.Rows[i]["city"].ToString().Trim() != "")
                if (add != "")
                    add =add + ", " + dt.Rows[i]["city"].ToString().Trim();
                else
                    add = dt.Rows[i]["city"].ToString().Trim();
            if (dt.Rows[i]["state"].ToString().Trim() != "")
                if (add != "")
                    add = add+", " + dt.Rows[i]["state"].ToString().Trim();
                else
                    add = dt.Rows[i]["state"].ToString().Trim();
            if (dt.Rows[i]["pin"].ToString().Trim() != "")
                if (add != "")
                    add= add+", " + dt.Rows[i]["pin"].ToString().Trim();
                else
                    add =dt.Rows[i]["pin"].ToString().Trim();
            Address = add;
            AddressOf = dt.Rows[i]["Address Of"].ToString();

        }
        /// <summary>
        /// Maps a language code to its name through a filtered view of a table that is built fresh
        /// on each call. Setting RowFilter on its DefaultView therefore affects no other call. A
        /// code not in the table gives an empty string.
        /// </summary>
        private string getLangName(string langCode)
        {
            string langName = "";
            DataTable dtLang = tblLang();
            DataView dv = dtLang.DefaultView;
            dv.RowFilter = "Code='" + langCode + "'";
            if (dv.Count > 0)
                langName = dv[0]["CmdName"].ToString();
            return langName;
        }
        /// <summary>
        /// Maps a relationship code to its display name in the same way as getLangName, using
        /// tblRelation. When no code matches, it returns an empty string.
        /// </summary>
        private string getRelation(string RelationCode)
        {
            string langName = "";
            DataTable dtLang = tblRelation();
            DataView dv = dtLang.DefaultView;
            dv.RowFilter = "Code='" + RelationCode + "'";
            if (dv.Count > 0)
                langName = dv[0]["CmdName"].ToString();
            return langName;
        }
        /// <summary>
        /// In-memory lookup of language codes, with a Code and a CmdName column.
        /// </summary>
        private DataTable tblLang()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Code", Type.GetType("System.String"));
            dt.Columns.Add("CmdName", Type.GetType("System.String"));
            dt.BeginInit();
            dt.Rows.Add("ENG", "English");
            dt.Rows.Add("GUJU", "Gujarati");
            dt.Rows.Add("HNDI", "Hindi");
            dt.Rows.Add("MRWD", "Marwadi");
            dt.Rows.Add("OTHR", "Others");
            dt.Rows.Add("TLG", "Telugu");
            dt.Rows.Add("URDU", "Urdu");
            dt.AcceptChanges();
            return dt;
        }
        /// <summary>
        /// In-memory lookup of relationship codes. Each code is distinct, while some names repeat
        /// under two codes. Names are returned exactly as stored, including the "&amp;amp;" text in
        /// two entries.
        /// </summary>
        private DataTable tblRelation()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Code", Type.GetType("System.String"));
            dt.Columns.Add("CmdName", Type.GetType("System.String"));
            dt.BeginInit();
            dt.Rows.Add("ACCT", "Accountant");
            dt.Rows.Add("ACOF", "Accounts Officer");
            dt.Rows.Add("ATHR", "Attorney Holder");
            dt.Rows.Add("AUTP", "Authorised Person");
            dt.Rows.Add("AUTS", "Authorised Signatory");
            dt.Rows.Add("BMGR", "Branch Manager");
            dt.Rows.Add("BSMN", "Business Manager");
            dt.Rows.Add("BSMR", "Business Manager");
            dt.Rows.Add("CFAG", "C &amp; F Agent");
            dt.Rows.Add("CFRM", "Chief Regional Manager");
            dt.Rows.Add("CHEO", "Chief Executive Officer");
            dt.Rows.Add("CHFO", "Chief Financial officer");
            dt.Rows.Add("CHMD", "Chairman and Managing Director");
            dt.Rows.Add("CHOO", "Chief Operating Officer");
            dt.Rows.Add("CHRM", "Chairman");
            dt.Rows.Add("COMA", "Company's Attorney");
            dt.Rows.Add("COMP", "Company");
            dt.Rows.Add("COSC", "Co-Secretary");
            dt.Rows.Add("COSY", "Co-operative Society");
            dt.Rows.Add("DIR", "Director");
            dt.Rows.Add("DIRA", "Director-Administrator");
            dt.Rows.Add("DPGM", "DY. General Manager");
            dt.Rows.Add("DPMD", "Deputy Managing Director");
            dt.Rows.Add("DPMR", "DY. Manager");
            dt.Rows.Add("EXDR", "Executive Director");
            dt.Rows.Add("EXVP", "Executive Vice President");
            dt.Rows.Add("FINM", "Finance Manager");
            dt.Rows.Add("JMDR", "Joint Managing Director");
            dt.Rows.Add("JSCR", "Joint Secretary");
            dt.Rows.Add("KHUF", "Karta of H.U.F.");
            dt.Rows.Add("MAOP", "Member in A.O.P");
            dt.Rows.Add("MDIR", "Managing Director");
            dt.Rows.Add("MEMB", "Member");
            dt.Rows.Add("MGR", "Manager");
            dt.Rows.Add("MHUF", "MEMBER OF H.U.F.");
            dt.Rows.Add("MINS", "Minister");
            dt.Rows.Add("MKDR", "Marketing Director");
            dt.Rows.Add("MMC", "Member of Managing Committe");
            dt.Rows.Add("MNR", "Minor");
            dt.Rows.Add("MNRP", "Minor - Partner");
            dt.Rows.Add("MPTR", "Managing Partner");
            dt.Rows.Add("NA", "Unknown");
            dt.Rows.Add("NDIR", "Nominee Director");
            dt.Rows.Add("NICI", "Nominee of ICICI");
            dt.Rows.Add("NUTI", "Nominee of UTI");
            dt.Rows.Add("OFIN", "Office Incharge");
            dt.Rows.Add("PRES", "President");
            dt.Rows.Add("PTNR", "Partner");
            dt.Rows.Add("REGS", "Registrar");
            dt.Rows.Add("RPRN", "Representative");
            dt.Rows.Add("SACO", "Senior Accounts Officer");
            dt.Rows.Add("SCRY", "Secretary");
            dt.Rows.Add("SCYA", "Secretary of Association");
            dt.Rows.Add("SECR", "Secretary");
            dt.Rows.Add("SLPR", "Sole Proprietor");
            dt.Rows.Add("SPJT", "Senior President &amp; JT.M.D.");
            dt.Rows.Add("SVPR", "Senior Vice President");
            dt.Rows.Add("TRER", "Treasurer");
            dt.Rows.Add("TRES", "Treasurer");
            dt.Rows.Add("TRUS", "Trustee");
            dt.Rows.Add("VCHR", "Vice Chairman");
            dt.Rows.Add("VPR", "Vice President");
            dt.AcceptChanges();
            return dt;
        }
    }
}
