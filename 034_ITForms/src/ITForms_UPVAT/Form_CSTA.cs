/*
 * Builds the Central Sales Tax registration application, Form A, as RTF. It uses a DataSet
 * supplied by the caller plus address rows that it fetches while printing. The constructor stores
 * the DataSet, PrintRTF passes the caller's RTF writer to FormCSTA, and FormCSTA appends page
 * settings, a heading, a narrative paragraph, numbered items 1 to 18 and a signature block, in
 * that fixed order. Table 0 supplies the single-row answers, table 1 supplies registration numbers
 * matched by row index, and table 2 supplies the proprietor or partner rows. Every table's layout
 * comes from shared fields that are passed by reference to each AddTable call, so a setting
 * changed before one table carries into the tables after it.
 */
using System;
using System.Web;
using System.Data;
using System.Linq;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using CalriMex.Function;
using CalriMex.CommFunctions;
namespace ITForms_UPVAT
{
    /// <summary>
    /// Session values are read by field initialisers when an instance is created, so an HttpContext
    /// holding FinancialYear, ClientId and ITUserId must exist at construction. The answer fields
    /// are overwritten only when table 0 has a row; on a fresh instance they otherwise stay empty.
    /// </summary>
    public class Form_CSTA
    {
        /// <summary>
        /// Replaced by the constructor's argument. FormCSTA reads Tables[0] and Tables[2] on every
        /// call, and reads Tables[1] whenever an out-of-state address row is printed, so the
        /// supplied DataSet must carry those tables.
        /// </summary>
        private DataSet dsForm_CSTA = new DataSet();
        /// <summary>
        /// These answer fields are copied from row 0 of table 0 before the narrative and items
        /// print. Each one holds the column's ToString text, so a DBNull column becomes an empty
        /// string.
        /// </summary>
        string to = "";
        string I = "";
        string sonof = "";
        string DealerName = "";
        string statee = "";
        string Mangername = "";
        string relationship_person = "";
        string PrincipalPlaceName = "";
        string wholly = "";
        string Mainly = "";
        string partly1 = "";
        string partly2 = "";
        string partly3 = "";
        string Particulars_license = "";
        string Memberof = "";
        string account_Language = "";
        string Business_firststarted = "";
        string firstSale = "";
        string calendar = "";
        string dayof1 = "";
        string dayof4 = "";
        string dayof3 = "";
        string month1 = "";
        string dayof2 = "";
        string month2 = "";
        string Optaccountmakeup = "";
        string TxtAccountMakeup = "";
        string Resale = "";
        string manufacture = "";
        string mining = "";
        string generation = "";
        string packing_good = "";
        string class_goods = "";
        string applicantname = "";
        string status_dealer = "";
        /// <summary>
        /// Holds the signing date already formatted as dd/MM/yyyy, or an empty string when the
        /// column is empty.
        /// </summary>
        string date = "";
        /// <summary>
        /// Scratch fields that are overwritten for each row of table 2 while the two partner tables
        /// print; after the loops they hold the last row's values.
        /// </summary>
        string Name_Authorize = "";
        string FName = "";
        string Permanent_Add = "";
        string Age = "";
        string Extent_Interest = "";


        /// <summary>
        /// Keeps only the first four characters of the FinancialYear session value, so the value
        /// must be at least four characters long or Substring throws here at construction. For
        /// example, a value shaped like "YYYY-YY" yields "YYYY".
        /// </summary>
        string AssYear = HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        /// <summary>
        /// The client id that keys both the pmadd query and every GetClientMultiAdd call below.
        /// </summary>
        string sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = HttpContext.Current.Session["ITUserId"].ToString();
        /// <summary>
        /// Keeps a reference to the caller's DataSet; nothing is read from it until PrintRTF runs.
        /// </summary>
        public Form_CSTA(DataSet ds)
        {
            dsForm_CSTA = ds;
        }
        /// <summary>
        /// Appends the whole form to the writer that the caller passes in. The caller keeps
        /// ownership of mrtf and of whatever is written before or after this call.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {
            FormCSTA(mrtf);
        }

        dataConnSQL dcn;
        /// <summary>
        /// Helper used throughout: DefineArray loads colswidth before each AddTable, and
        /// PrintInTable writes one row. In every call in this file, the number of cell texts passed
        /// matches the column count of the open table, with "\\L", "\\C" and "\\B" codes placed
        /// ahead of the cell texts.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Filled by DefineArray with increasing values that end at 9000 in every table, so all
        /// tables finish at the same edge. The count of values equals the column count; for
        /// example, 400, 5000, 9000 gives three columns.
        /// </summary>
        short[] colswidth = new short[0];
        /// <summary>
        /// This array and the ones after it stay empty; no call in this file fills them, and each
        /// AddTable receives them unchanged.
        /// </summary>
        short[] RemoveLeftLine = new short[0];
        short[] RemoveRightLine = new short[0];
        short[] DisplayTopLine = new short[0];
        short[] MergeColsOfFirRow = new short[0];
        short[] MergeColsOfSecRow = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] BottomLineDisplay = new short[0];

        #region PaperSetting
        /// <summary>
        /// The four border flags are read by every AddTable call. The heading, the "To." box and
        /// the signature block set them false, and the numbered item tables in between set them
        /// true.
        /// </summary>
        bool LeftBorder = true;
        bool RightBorder = true;
        bool BottomBorder = true;
        bool TopBorder = true;
        /// <summary>
        /// Margins are passed as strings by reference to PageSettings; all four use the same ".8".
        /// </summary>
        string PageLeftMargin = ".8";
        string PageRightMargin = ".8";
        string PageTopMargin = ".8";
        string PageBottomMargin = ".8";
        #endregion
        /// <summary>
        /// t stays true and f keeps its default of false. FontBold(ref t) before an inline value
        /// and FontBold(ref f) after it make only that value bold.
        /// </summary>
        bool t = true, f;
        /// <summary>
        /// These layout fields are never assigned here, so AddTable receives their defaults (0,
        /// false or null). Because they go by reference, any value the writer stored into one would
        /// carry into every later table.
        /// </summary>
        short ColsHight;
        short MergeRowNo;
        string TableAlignment;
        string ColDataAlignment;
        short CellLeftMargin;
        short CellRightMargin;
        short CellTopMargin;
        short CellBottomMargin;
        bool KeepRowTogether;
        bool inncol;
        string MergeValue;
        byte TopBotBothBorder;
        string CellAllignment;
        bool FontRotateOnMergeRow;
        string strShowShadow;

        /// <summary>
        /// A scratch buffer for TypeText, which takes its text by reference. It is reassigned
        /// before every call so that each call writes the intended piece.
        /// </summary>
        string TypeText = "";
        string FontSizeSizeStr;
        byte InCPI;
        /// <summary>
        /// These page settings keep their defaults except FirstPage, which is set true just before
        /// PageSettings.
        /// </summary>
        short PageOrientation;
        bool FirstPage;
        bool Col136Printer;
        short SameFontsizeincpiforwhole;
        byte Shink;

        /// <summary>
        /// Writes the form in one forward pass because the RTF writer only appends. Font size and
        /// border flags must therefore be set before the table or text they affect, and each
        /// AddTable must be closed by EndTable before the next table opens.
        /// </summary>
        private void FormCSTA(RTFDoc.RTF mrtf)
        {
            // Zero means no explicit address row. Convert.ToInt32 throws if Addressid holds a
            // non-numeric value.
            int AddressId = 0;
            // An empty Addressid or a missing form row leaves AddressId at 0, which selects the
            // fallback query below.
            if (dsForm_CSTA.Tables[0].Rows.Count > 0 && dsForm_CSTA.Tables[0].Rows[0]["Addressid"].ToString() != "")
                AddressId = Convert.ToInt32(dsForm_CSTA.Tables[0].Rows[0]["Addressid"]);

            dataConnSQL cn1 = new dataConnSQL(0, 0);
            DataSet ds1 = null;
            // Doubles each apostrophe so the client id stays inside the quoted SQL literal; for
            // example, O'K becomes O''K.
            string safeCodeNo = (sCodeNo ?? "").Replace("'", "''");
            if (AddressId != 0)
            {
                // AddressId is an int, so it is joined into the query as plain digits.
                ds1 = cn1.FillDataset("select * from pmadd where CodeNo='" + safeCodeNo + "' and addressid=" + AddressId, CommandType.Text);
            }
            else
            {
                // Uses the client's addresstyp=2 row instead. If several rows match, only Rows[0]
                // is read further down.
                ds1 = cn1.FillDataset("select * from pmadd where CodeNo='" + safeCodeNo + "' and addresstyp=2", CommandType.Text);
            }

            // Set before PageSettings because FirstPage is one of the values passed to it by
            // reference.
            FirstPage = true;

            mrtf.PageSettings(ref PageOrientation, ref PageLeftMargin, ref PageRightMargin, ref PageTopMargin, ref PageBottomMargin,
                          ref FirstPage, ref Col136Printer, ref SameFontsizeincpiforwhole, ref Shink);
            // The heading prints at size 12; the body switches to 10 further down.
            FontSizeSizeStr = "12";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);
            String str = "form24.rtf";
            mrtf.Add(ref str);

            // The heading block is printed without borders.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;

            // A single full-width column for the centred heading lines.
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                          ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                          ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                          ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                          FontRotateOnMergeRow, ref strShowShadow);

            // The three heading lines are centred and bold, one row each.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "FORM A");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "[See Rule 3]");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Application for Registration under section 7(1)/7(2) of the Central Sales Tax Act,1956.");
            // The heading table is closed before the answers are copied; the paragraph break
            // separates it from the "To." box.
            mrtf.EndTable();

            mrtf.NewParaGraph();

            // This guard protects the field copies. Addressid above is read under the same
            // row-count check.
            if (dsForm_CSTA.Tables[0].Rows.Count > 0)
            {
                // Copied here, before any use, because the narrative and item tables below read
                // these fields rather than the DataSet.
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
                // An empty value stays empty. Otherwise Convert.ToDateTime reads the column and
                // prints it as two-digit day, two-digit month and four-digit year; a string that
                // cannot be read as a date throws FormatException.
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

            // Switches the body to size 10 before the "To." box so that everything that follows
            // uses it.
            FontSizeSizeStr = "10";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);



            // Borders are still off from the heading, so the "To." box prints without lines.
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                          ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                          ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                          ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                          FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "To.");
            // The addressee is printed in bold in its own row under the "To." label.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", to);
            mrtf.EndTable();

            // The narrative is one running paragraph. Fixed wording is typed plainly, and each
            // data value (I, sonof, DealerName, statee) is wrapped in bold on and bold off.
            TypeText = " I ";
            mrtf.TypeText(ref TypeText);

            mrtf.FontBold(ref t);
            TypeText = I;
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);

            TypeText = " Son Of ";
            mrtf.TypeText(ref TypeText);
            // The bold-off call for this value comes after the TypeText call, so only the father's
            // name is bold.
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

            // Typed as two pieces that together finish the narrative sentence before the paragraph
            // break.
            TypeText = " hereby apply for a certificate of Registration under section 7(1)/7(2) of the central sales Tax Act,1956 and given the";
            mrtf.TypeText(ref TypeText);
            TypeText = " following particulars for this purpose:-";
            mrtf.TypeText(ref TypeText);

            // Ends the narrative paragraph before the bordered item tables begin.
            mrtf.NewParaGraph();
            // Joined from the pmadd columns hno, bunm, area, street, city, state and pin, skipping
            // empty ones. For example, hno "12", area "North" and an empty pin give "12,North,"
            // which is trimmed to "12,North".
            string Address = "";
            // With no pmadd row, Address stays empty and item 3 shows only the place name and the
            // joining comma.
            if (ds1.Tables[0].Rows.Count > 0)
            {
                if (ds1.Tables[0].Rows[0]["hno"].ToString() != "")
                    Address = ds1.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (ds1.Tables[0].Rows[0]["bunm"].ToString() != "")
                    Address += ds1.Tables[0].Rows[0]["bunm"].ToString() + ",";
                if (ds1.Tables[0].Rows[0]["area"].ToString() != "")
                    Address += ds1.Tables[0].Rows[0]["area"].ToString() + ",";
                if (ds1.Tables[0].Rows[0]["street"].ToString() != "")
                    Address += ds1.Tables[0].Rows[0]["street"].ToString() + ",";
                if (ds1.Tables[0].Rows[0]["city"].ToString() != "")
                    Address += ds1.Tables[0].Rows[0]["city"].ToString() + ",";
                if (ds1.Tables[0].Rows[0]["state"].ToString() != "")
                    Address += ds1.Tables[0].Rows[0]["state"].ToString() + ",";
                // The trailing comma is only removed when pin is empty. When pin is present it is
                // appended without a comma, so the string ends cleanly. If every part is empty,
                // Address stays "".
                if (ds1.Tables[0].Rows[0]["pin"].ToString() != "")
                    Address += ds1.Tables[0].Rows[0]["pin"].ToString();
                else if (Address.Length > 0)
                    Address = Address.Substring(0, Address.Length - 1);
            }


            // Borders are turned on for the numbered items and stay on until the signature block.
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            // Three columns: a narrow number column, a label column and a value column.
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                          ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                          ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                          ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                          FontRotateOnMergeRow, ref strShowShadow);


            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of the person deemed to be the manager in relation to the business of the dealer in the said state", "\\L", "\\B", Mangername);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Status or relationship of the person who makes the application(e.g. manager, partner, proprietor, director office Incharge of the government business)", "\\L", "\\B", relationship_person);
            // Joins PrincipalPlaceName and the pmadd address with a comma.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Name of the principal place of business in the said state & address thereof", "\\L", "\\B", PrincipalPlaceName + "," + Address);
            // The value cell is left empty because the next table lists these places one per row.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Name(s) of the other place(s) in the said state in which business is carried and address of every such place.", "\\L", "\\B", "");
            mrtf.EndTable();


            // Four columns, with the first kept empty so that the serial numbers line up under the
            // item text rather than the item number.
            rtfFunc.DefineArray(ref colswidth, 400, 1000, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                          ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                          ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                          ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                          FontRotateOnMergeRow, ref strShowShadow);

            // The header row for the list of in-state places.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "SrNo", "Name of other places", "Address");

            // Construction parses AssYear with Convert.ToInt16, so four non-digit characters would
            // throw FormatException here.
            dcn = new dataConnSQL(62, Convert.ToInt16(AssYear));
            // Fetches every address of the client. The view keeps only rows whose addresstyp is 1,
            // 2, 3, 5 or 8.
            DataTable dt = new Function().GetClientMultiAdd(sCodeNo);
            DataView dv = new DataView(dt);
            dv.RowFilter = "addresstyp = 1 or addresstyp = 2 or addresstyp = 3 or addresstyp = 5  or addresstyp=8";

            // Passing true keeps only distinct rows over the nine named columns, so identical
            // addresses under different types print once. addresstyp is not among the kept
            // columns, so the state filter runs on a fresh view of this projection.
            dt = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");

            dv = new DataView(dt);
            // Only rows whose State equals UTTAR PRADESH remain for item 4; other states go to
            // item 6.
            dv.RowFilter = "State='UTTAR PRADESH'";
            dt = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");

            // str4 holds the "Address Of" name and str3 the joined address. Both are reused by all
            // three address loops.
            string str4 = "";

            string str3 = "";
            // Each remaining row prints as one numbered line. Serials start at 1 and restart in
            // each list.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The first part is assigned rather than appended, which clears the previous row's
                // text. The else branches that add "" leave str3 unchanged.
                if (dt.Rows[i]["Flat No."].ToString() != "")
                    str3 = dt.Rows[i]["Flat No."].ToString() + ",";
                else
                    str3 = "";
                if (dt.Rows[i]["Building No."].ToString() != "")
                    str3 += dt.Rows[i]["Building No."].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["House No."].ToString() != "")
                    str3 += dt.Rows[i]["House No."].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["Area"].ToString() != "")
                    str3 += dt.Rows[i]["Area"].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["Street"].ToString() != "")
                    str3 += dt.Rows[i]["Street"].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["City"].ToString() != "")
                    str3 += dt.Rows[i]["City"].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["State"].ToString() != "")
                    str3 += dt.Rows[i]["State"].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["Pin"].ToString() != "")
                    str3 += dt.Rows[i]["Pin"].ToString() + ",";
                else
                    str3 += "";

                str4 = dt.Rows[i]["Address Of"].ToString();
                // Every non-empty part was added with a trailing comma, so this strips the last
                // one. If all eight columns are empty, str3 stays "".
                if (str3.Length > 0)
                    str3 = str3.Substring(0, Convert.ToInt32(str3.Length - 1));

                // Prints an empty number cell, then the bold serial, name and address; the third
                // row shows serial "3".
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", Convert.ToString(i + 1), "\\B", str4, "\\B", str3);
            }
            // A blank row always follows the list, so even with no matching addresses the table
            // shows the header plus one empty row.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");
            mrtf.EndTable();

            // Item 5 uses the same three-column layout as items 1 to 4.
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                         ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                         ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                         FontRotateOnMergeRow, ref strShowShadow);

            // The value cell is empty; the warehouse rows follow in their own table.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "Complete  list of warehouse in the said State in which the goods relating to the business are warehoused and address of every such warehouse", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colswidth, 400, 1000, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                         ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                         ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                         FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "SrNo", "Name of other places", "Address");

            // Fetches the addresses again and keeps only addresstyp=6 rows located in UTTAR
            // PRADESH.
            dt = new Function().GetClientMultiAdd(sCodeNo);
            dv = new DataView(dt);
            dv.RowFilter = "addresstyp=6";
            dt = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");

            dv = new DataView(dt);
            dv.RowFilter = "State='UTTAR PRADESH'";
            dt = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");


            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // As in the first loop, assigning here resets str3 for each warehouse row.
                if (dt.Rows[i]["Flat No."].ToString() != "")
                    str3 = dt.Rows[i]["Flat No."].ToString() + ",";
                else
                    str3 = "";
                if (dt.Rows[i]["Building No."].ToString() != "")
                    str3 += dt.Rows[i]["Building No."].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["House No."].ToString() != "")
                    str3 += dt.Rows[i]["House No."].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["Area"].ToString() != "")
                    str3 += dt.Rows[i]["Area"].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["Street"].ToString() != "")
                    str3 += dt.Rows[i]["Street"].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["City"].ToString() != "")
                    str3 += dt.Rows[i]["City"].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["State"].ToString() != "")
                    str3 += dt.Rows[i]["State"].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["Pin"].ToString() != "")
                    str3 += dt.Rows[i]["Pin"].ToString() + ",";
                else
                    str3 += "";

                str4 = dt.Rows[i]["Address Of"].ToString();
                // Strips the trailing comma added after each part. A warehouse row with every
                // address column empty leaves str3 as "".
                if (str3.Length > 0)
                    str3 = str3.Substring(0, Convert.ToInt32(str3.Length - 1));

                // Warehouse rows follow the same layout and numbering as the in-state place rows.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", Convert.ToString(i + 1), "\\B", str4, "\\B", str3);
            }
            // A trailing blank row, printed even when there are no warehouses.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "", "\\B", "", "\\B", "");
            mrtf.EndTable();



            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                          ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                          ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                          ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                          FontRotateOnMergeRow, ref strShowShadow);

            // Item 6 heading; the out-of-state places follow in a five-column table.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "6.", "List of places of business in each of the other State together with the address of every such place(if separate application for registration has been made, or separate application for registration has been made, or separate registration obtained under the Central Sales Tax Act,1956 in respect of any such places of business, particulars thereof should be given in detail)", "");
            mrtf.EndTable();

            // Five columns: a spacer, the serial, the business name, the registration number and
            // the address.
            rtfFunc.DefineArray(ref colswidth, 400, 1000, 2800, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                         ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                         ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                         FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "SrNo", "business Name", "Registration No.", "Address");

            // Takes address types 1, 2, 3, 5, 6 and 8, then keeps only rows whose State is not
            // UTTAR PRADESH. This is the complement of the state filters used for items 4 and 5.
            dt = new Function().GetClientMultiAdd(sCodeNo);
            dv = new DataView(dt);
            dv.RowFilter = "addresstyp=1 or addresstyp=2 or addresstyp=3 or addresstyp=5 or addresstyp=6 or addresstyp=8";
            dt = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");

            dv = new DataView(dt);
            dv.RowFilter = "State <> 'UTTAR PRADESH'";
            dt = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
            // Reset on every iteration, so a missing table-1 row never reuses the previous number.
            string RegistrationNo = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Assigning here resets str3 for each out-of-state row, as in the earlier loops.
                if (dt.Rows[i]["Flat No."].ToString() != "")
                    str3 = dt.Rows[i]["Flat No."].ToString() + ",";
                else
                    str3 = "";
                if (dt.Rows[i]["Building No."].ToString() != "")
                    str3 += dt.Rows[i]["Building No."].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["House No."].ToString() != "")
                    str3 += dt.Rows[i]["House No."].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["Area"].ToString() != "")
                    str3 += dt.Rows[i]["Area"].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["Street"].ToString() != "")
                    str3 += dt.Rows[i]["Street"].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["City"].ToString() != "")
                    str3 += dt.Rows[i]["City"].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["State"].ToString() != "")
                    str3 += dt.Rows[i]["State"].ToString() + ",";
                else
                    str3 += "";
                if (dt.Rows[i]["Pin"].ToString() != "")
                    str3 += dt.Rows[i]["Pin"].ToString() + ",";
                else
                    str3 += "";

                str4 = dt.Rows[i]["Address Of"].ToString();
                // Strips the trailing comma left by the part-building above. A row whose address
                // columns are all empty stays "".
                if (str3.Length > 0)
                    str3 = str3.Substring(0, Convert.ToInt32(str3.Length - 1));
                // Numbers are paired by position: the i-th out-of-state address takes row i of
                // table 1. For example, with three addresses and two rows in table 1, the third
                // address prints with an empty registration number.
                if (dsForm_CSTA.Tables[1].Rows.Count > i)
                    RegistrationNo = dsForm_CSTA.Tables[1].Rows[i]["RegistrationNo"].ToString();
                else
                    RegistrationNo = "";
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", Convert.ToString(i + 1), "\\B", str4, "\\B", RegistrationNo, "\\B", str3);
            }
            // A trailing blank row with five empty cells to match the five columns.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                          ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                          ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                          ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                          FontRotateOnMergeRow, ref strShowShadow);

            // Item 7 spans five rows in the three-column layout; only the first row carries the
            // number.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "The Business is", "\\B", wholly);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Mainly", "\\B", Mainly);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Partly", "\\B", partly1);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Partly", "\\B", partly2);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Partly", "\\B", partly3);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "8.", "Particulars relating to registration license, permission etc. issued under any law for the time being in force, of the dealer.", "\\B", Particulars_license);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "9.", "We are member of ", "\\B", Memberof);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "10.", "We Keep our accounts in the following language and script.", "\\B", account_Language);
            // The value cell is empty because item 11's details follow in the partner tables.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "11.", "Name(s) and address(es) of the proprietor of the business/partners of the business together with their age, father's name etc.:-", "");
            mrtf.EndTable();
            // Four equal-purpose columns for name, father's or husband's name, age and extent of
            // interest.
            rtfFunc.DefineArray(ref colswidth, 2500, 5000, 6500, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                          ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                          ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                          ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                          FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Name in Full", "Fathers/husband Name", "Age", "Extent of interest in the Business");
            // A centred row numbering the columns 1 to 4.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "1", "2", "3", "4");
            // With no rows in table 2, a single blank row keeps the table from being a header
            // only.
            if (dsForm_CSTA.Tables.Count > 0 && dsForm_CSTA.Tables[2].Rows.Count > 0)
            {
                for (int i = 0; i < dsForm_CSTA.Tables[2].Rows.Count; i++)
                {
                    Name_Authorize = dsForm_CSTA.Tables[2].Rows[i]["Name_Authorize"].ToString();
                    FName = dsForm_CSTA.Tables[2].Rows[i]["FName"].ToString();
                    Age = dsForm_CSTA.Tables[2].Rows[i]["Age"].ToString();
                    // A non-empty interest gets a percent sign, so 50 prints as 50%; an empty one
                    // stays empty.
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

            // DefineArray is not called again, so this table reuses the four columns from the
            // first partner table and its columns line up beneath it.
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                          ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                          ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                          ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                          FontRotateOnMergeRow, ref strShowShadow);

            // Headers for columns 5 to 7, followed by an empty fourth cell.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Permanent Address", "Signature", "Signature & Address of witness attesting signature in col.8", "");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "5", "6", "7", "");

            // A second pass over table 2 in the same row order, so each permanent address lines up
            // with the partner listed above it.
            if (dsForm_CSTA.Tables.Count > 0 && dsForm_CSTA.Tables[2].Rows.Count > 0)
            {
                for (int i = 0; i < dsForm_CSTA.Tables[2].Rows.Count; i++)
                {
                    Permanent_Add = dsForm_CSTA.Tables[2].Rows[i]["Permanent_Add"].ToString();
                    // Only the permanent address is filled; the signature and witness cells are
                    // printed empty.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", Permanent_Add, "", "", "");
                }
            }
            else
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "");

            mrtf.EndTable();

            mrtf.NewParaGraph();
            // Items 12 and 13 use the three-column layout with the dates formatted earlier.
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                         ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                         ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                         FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "12.", "Business in respect of which this application is made was first started on", "\\B", Business_firststarted);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "13.", "The first sale in course of Inter-State trade was effected on", "\\B", firstSale);
            mrtf.EndTable();

            // Two columns, number and text, for items whose wording is fixed.
            rtfFunc.DefineArray(ref colswidth, 400, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                         ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                         ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                         FontRotateOnMergeRow, ref strShowShadow);

            // Item 14 prints fixed wording and reads no data field.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "14.", "We observe the English calendar and for purpose of accounts our year runs from the [English date] 1st day of April [Indian date] N.A. day of N.A. to the [English date/Indian Date 31st day of March");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "15.", "We make up account of sales to date at the end of every  Monthly");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "16.", "The following goods or classes of goods are purchased by the dealer in the course of Inter State Trade or Commerce for");
            mrtf.EndTable();

            // The uses listed for item 16 each get a label row with its bold value.
            rtfFunc.DefineArray(ref colswidth, 400, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                         ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                         ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                         FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(a) Re-sale", "\\B", Resale);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(b) Use in manufacture or Processing of goods for sale.", "\\B", manufacture);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(C) Use in mining", "\\B", mining);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(d) Use in generation or distribution of electricity or any other form of power.", "\\B", generation);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "(e) Use in packing of good for resale.", "\\B", packing_good);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colswidth, 400, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                         ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                         ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                         ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                         FontRotateOnMergeRow, ref strShowShadow);

            // Item 17's text is followed by a row carrying class_goods and no number, then item
            // 18's declaration.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "17.", "We manufacture, process or extract in mining the following classes of goods or generate or distribute the following form of power, namely:-");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", class_goods);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "18.", "The above statements are true to the best of my knowledge & belief.");
            mrtf.EndTable();
            // Two empty paragraphs separate the last item table from the signature block.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Borders are turned off so that the signature block prints without lines.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // Two columns: labels up to 5000 and values up to 9000.
            rtfFunc.DefineArray(ref colswidth, 5000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow,
                          ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight,
                          ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                          ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment,
                          FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Name of the applicant in full", "\\B", applicantname);
            // The value cell is printed empty.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Signature", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Status in relation to the dealer", "\\B", status_dealer);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date", "\\B", date);

            // Closes the last table; the writer is left open for the caller.
            mrtf.EndTable();

        }
    }
}
