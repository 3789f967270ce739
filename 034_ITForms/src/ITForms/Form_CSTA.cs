/*
 * Writes a registration application under the Central Sales Tax Act (Form A) into an RTF writer,
 * filling it from a DataSet and from address lookups. PrintRTF hands the writer to FormCSTA.
 * FormCSTA sets the page and font settings, then emits a fixed sequence: heading, addressee, a
 * declaration sentence with bold values, numbered items, address listings, two partner tables and
 * a signature block. Dealer fields come from row 0 of table 0, registration numbers from table 1
 * by position, and partner rows from table 2. CSTA_Address formats one address row into the shared
 * Address and AddressOf fields, which the listing loops read straight after each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Web.SessionState;
using System.Collections.Generic;
namespace ITForms
{
    /// <summary>
    /// An instance holds the state of one form render: the caller's DataSet, the layout arguments
    /// reused by every AddTable call, the session values read when the object is created, and the
    /// Address/AddressOf pair filled by CSTA_Address. Create it inside a request that has a
    /// session, then call PrintRTF.
    /// </summary>
    public class Form_CSTA
    {
        /// <summary>
        /// The constructor replaces this with the caller's DataSet. FormCSTA reads table 0 (one
        /// dealer row), table 1 (registration numbers paired by row position) and table 2 (one row
        /// per person). It reads Tables[0] before any check, so a DataSet with no tables throws at
        /// the first read.
        /// </summary>
        DataSet dsForm_CSTA = new DataSet();
        /// <summary>
        /// These layout settings are never assigned in this class, so every AddTable call gets
        /// zero, null or false for them unless AddTable writes back through its ref parameters.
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
        /// <summary>
        /// inncol and FontRotateOnMergeRow go to AddTable by value, so every table gets false for
        /// both.
        /// </summary>
        bool inncol;
        string MergeValue;
        byte TopBotBothBorder;
        string CellAllignment;
        bool FontRotateOnMergeRow;
        string strShowShadow;
        /// <summary>
        /// PageOrientation keeps its default of zero when it is passed to PageSettings.
        /// </summary>
        short PageOrientation;
        /// <summary>
        /// Only the reference is stored, so changes the caller makes to the DataSet before PrintRTF
        /// appear in the output. The field initializers, including the session reads at the bottom
        /// of the class, run before this body.
        /// </summary>
        public Form_CSTA(DataSet ds)
        {
            this.dsForm_CSTA = ds;
        }
        /// <summary>
        /// These start empty and are passed by ref to every AddTable call. Only colswidth is
        /// refilled in this class, through DefineArray before each table.
        /// </summary>
        short[] colswidth = new short[] { };
        short[] RemoveLeftLine = new short[] { };
        short[] RemoveRightLine = new short[] { };
        short[] DisplayTopLine = new short[] { };
        short[] MergeColsOfFirRow = new short[] { };
        short[] MergeColsOfSecRow = new short[] { };
        short[] TopLineDisplay = new short[] { };
        short[] BottomLineDisplay = new short[] { };

        /// <summary>
        /// One helper instance serves all tables. Here DefineArray sets the column array for the
        /// next AddTable, and PrintInTable is called once for each row.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();

        /// <summary>
        /// All four borders start on. FormCSTA turns them off for the heading and addressee tables,
        /// on for the numbered items, and off again for the signature block. Their current values
        /// go by ref into each AddTable call.
        /// </summary>
        bool LeftBorder = true; bool RightBorder = true;
        bool BottomBorder = true; bool TopBorder = true;
        /// <summary>
        /// The margins are strings, passed by ref to PageSettings at the start of FormCSTA.
        /// </summary>
        string PageLeftMargin = ".5"; string PageRightMargin = ".5"; string PageTopMargin = ".5";
        string PageBottomMargin = ".5";
        /// <summary>
        /// FirstPage is set to true on each run just before PageSettings. The other three keep
        /// their defaults.
        /// </summary>
        bool FirstPage; bool Col136Printer; short SameFontsizeincpiforwhole; byte Shink;

        /// <summary>
        /// Public entry point. The caller supplies the RTF writer and this class appends the whole
        /// form to it. Nothing is returned.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {
            FormCSTA(mrtf);

        }
        /// <summary>
        /// FontSize and TypeText take ref arguments, which must be assignable variables, so literal
        /// sizes and text pieces are staged in these fields before each call.
        /// </summary>
        string FontSizeSizeStr;
        byte InCPI;
        /// <summary>
        /// t is true and f keeps the bool default of false. In the declaration sentence, FontBold
        /// gets t before each data value and f after it.
        /// </summary>
        bool t = true;
        bool f;
        string TypeText = "";
        /// <summary>
        /// Emits the form top to bottom. Every table is opened with DefineArray plus AddTable,
        /// filled with PrintInTable rows and closed with EndTable before the next one starts, so
        /// moving a block moves that section in the output. The fields of table 0 are copied into
        /// locals first, then the declaration is typed, then the tables follow.
        /// </summary>
        void FormCSTA(RTFDoc.RTF mrtf)
        {
            // When the dealer row has a blank Addressid, 2 is used as the address type for the
            // principal-place lookup. A non-numeric value makes Convert.ToInt32 throw.
            int AssesseeTypeId = 2;
            // Row 0 of table 0 is read only when table 0 has rows, so an empty table 0 keeps the
            // default.
            if (dsForm_CSTA.Tables[0].Rows.Count > 0 && dsForm_CSTA.Tables[0].Rows[0]["Addressid"].ToString() != "")
                AssesseeTypeId = Convert.ToInt32(dsForm_CSTA.Tables[0].Rows[0]["Addressid"]);
            // PageSettings takes every argument by ref. The margins come from the field
            // initializers, and FirstPage is reset here so a second run starts the same way.
            FirstPage = true;
            mrtf.PageSettings(ref PageOrientation, ref PageLeftMargin, ref PageRightMargin,
                               ref PageTopMargin, ref PageBottomMargin, ref FirstPage,
                               ref Col136Printer, ref SameFontsizeincpiforwhole, ref Shink);

            #region "FORM CSTA"

            // The heading uses size 12. From the addressee table on, the body switches to size 10.
            FontSizeSizeStr = "12";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);
            // Add takes its argument by ref, so the name is staged in a local first.
            string FileName = "form24.rtf";
            mrtf.Add(ref FileName);
            // The heading table has no borders, and these fields stay false for the addressee
            // table that follows.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // DefineArray gets one value, so the table has one column. 10500 is the last value of
            // every width array in this method.
            rtfFunc.DefineArray(ref colswidth, new object[] { 10500 });
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
                    ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
                    ref TopBorder, ref BottomBorder, ref LeftBorder,
                    ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                      ref CellLeftMargin, ref CellRightMargin,
                      ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
                      inncol, ref MergeValue, ref TopBotBothBorder,
                      ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

            // Three heading rows, one PrintInTable call each, each starting with the same two
            // marker strings before its text.
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\C",
                     "\\B","FORM A"});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\C",
                     "\\B","[See Rule 3]"});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\C",
                     "\\B","Application for Registration under section 7(1)/7(2) of the Central Sales Tax Act,1956."});
            mrtf.EndTable();

            mrtf.NewParaGraph();
            // Every field defaults to an empty string, so an empty table 0 still produces the
            // whole form with blank values.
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
            string date = "";

            // Only row 0 is read, and any further rows in table 0 are ignored. DBNull.ToString()
            // returns "", so null columns print blank. A missing column name throws.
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

                // A date is formatted only when its column is non-empty, and an empty column stays
                // blank. Convert.ToDateTime throws on text it cannot parse, and the "/" in the
                // format string prints the current culture's date separator.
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
                // The application date follows the same rule as the two dates above: blank stays
                // blank, and anything else must convert to a date.
                if (dsForm_CSTA.Tables[0].Rows[0]["date"].ToString() != "")
                    date = Convert.ToDateTime(dsForm_CSTA.Tables[0].Rows[0]["date"]).ToString("dd/MM/yyyy");
                else
                    date = "";
            }
            // Size 10 applies from here to the end of the form.
            FontSizeSizeStr = "10";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);
            // The addressee table reuses the border fields, which are still false from the
            // heading.
            rtfFunc.DefineArray(ref colswidth, new object[] { 10500 });
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
                    ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
                    ref TopBorder, ref BottomBorder, ref LeftBorder,
                    ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                      ref CellLeftMargin, ref CellRightMargin,
                      ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
                      inncol, ref MergeValue, ref TopBotBothBorder,
                      ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // The literal "To." and the bold addressee value go on two separate rows.
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "To."});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "\\B",to??""});
            mrtf.EndTable();


            // The declaration is one run of text, with literal pieces alternating with data
            // values. Each value is bracketed by FontBold(ref t) and FontBold(ref f), so only the
            // values come out bold. Nothing else adds spaces, so the leading and trailing spaces
            // in the literals keep the words apart.
            TypeText = " I "; mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = I ?? ""; mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = " Son Of "; mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = sonof ?? ""; mrtf.TypeText(ref TypeText); mrtf.FontBold(ref f);
            TypeText = " on behalf of the dealer carrying on the business know as M/S ";
            mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = DealerName ?? ""; mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = " with in the state of  "; mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref t);
            TypeText = statee ?? ""; mrtf.TypeText(ref TypeText);
            mrtf.FontBold(ref f);
            TypeText = " hereby apply for a certificate of Registration under section 7(1)/7(2) of the central sales Tax Act,1956 and given the"; mrtf.TypeText(ref TypeText);
            TypeText = " following particulars for this purpose:-";
            mrtf.TypeText(ref TypeText);

            // The paragraph break ends the declaration before the address work and the numbered
            // items.
            mrtf.NewParaGraph();

            // strAddress collects the principal-place address for item 3. It stays empty when the
            // lookup returns no row.
            string strAddress = "";
            DataRow DrAddress;
            // Looks up one address row for the session's client id, using the type chosen at the
            // top (2 unless table 0 supplies Addressid). A null result skips all the formatting
            // below, and PrincipalPlaceName is then left unchanged.
            DrAddress = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, AssesseeTypeId, 0);
            if (DrAddress != null)
            {
                // Fields are joined in the order flat, house, building, street, area, city, state,
                // pin. Each non-empty field is appended (all trimmed except flatNo), and ", " goes
                // in only after something is present, so blank fields leave no leading or doubled
                // commas. Example: flatNo "A", hno "", bunm "B" gives "A, B".
                if (DrAddress["flatNo"].ToString() != "")
                    strAddress = DrAddress["flatNo"].ToString();
                if (DrAddress["hno"].ToString().Trim() != "")
                    if (strAddress != "")
                        strAddress = strAddress + ", " + DrAddress["hno"].ToString().Trim();
                    else
                        strAddress = DrAddress["hno"].ToString().Trim();
                if (DrAddress["bunm"].ToString().Trim() != "")
                    if (strAddress != "")
                        strAddress = strAddress + ", " + DrAddress["bunm"].ToString().Trim();
                    else
                        strAddress = DrAddress["bunm"].ToString().Trim();
                if (DrAddress["street"].ToString().Trim() != "")
                    if (strAddress != "")
                        strAddress = strAddress + ", " + DrAddress["street"].ToString().Trim();
                    else
                        strAddress = DrAddress["street"].ToString().Trim();
                if (DrAddress["area"].ToString().Trim() != "")
                    if (strAddress != "")
                        strAddress = strAddress + ", " + DrAddress["area"].ToString().Trim();
                    else
                        strAddress = DrAddress["area"].ToString().Trim();
                if (DrAddress["city"].ToString().Trim() != "")
                    if (strAddress != "")
                        strAddress = strAddress + ", " + DrAddress["city"].ToString().Trim();
                    else
                        strAddress = DrAddress["city"].ToString().Trim();
                if (DrAddress["state"].ToString().Trim() != "")
                    if (strAddress != "")
                        strAddress = strAddress + ", " + DrAddress["state"].ToString().Trim();
                    else
                        strAddress = DrAddress["state"].ToString().Trim();
                if (DrAddress["pin"].ToString().Trim() != "")
                    if (strAddress != "")
                        strAddress = strAddress + ", " + DrAddress["pin"].ToString().Trim();
                    else
                        strAddress = DrAddress["pin"].ToString().Trim();

                // Puts a separator between the place name and the address, only when a row was
                // found and the name is non-empty. Item 3 then prints the name followed by the
                // address, e.g. "N" and "A, B" give "N, A, B".
                if (PrincipalPlaceName.Length > 0)
                    PrincipalPlaceName += ", ";

            }


            mrtf.NewParaGraph();

            // Borders go on here and stay on for every numbered-item table until the signature
            // block.
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            // Three columns: item number, label and value.
            rtfFunc.DefineArray(ref colswidth, new object[] { 400, 5000, 
            10500});
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
                ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
                ref TopBorder, ref BottomBorder, ref LeftBorder,
                ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                  ref CellLeftMargin, ref CellRightMargin,
                  ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
                  inncol, ref MergeValue, ref TopBotBothBorder,
                  ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Items 1 to 4 share one table. Item 4's value cell is empty because its places are
            // listed in the table that follows.
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "1.","\\L","Name of the person deemed to be the manager in relation to the business of the dealer in the said state",
                     "\\L","\\B",Mangername??""});

            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "2.","\\L","Status or relationship of the person who makes the application(e.g. manager, partner, proprietor, director office Incharge of the government business)",
                     "\\L","\\B",relationship_person??""});

            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "3.","\\L","Name of the principal place of business in the said state & address thereof",
                     "\\L","\\B",PrincipalPlaceName+strAddress??""});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "4.","\\L","Name(s) of the other place(s) in the said state in which business is carried and address of every such place.",
                     "\\L","\\B",""});

            mrtf.EndTable();


            // A four-column listing under item 4: a blank indent cell, serial number, place name
            // and formatted address. The header row has no marker strings after the first.
            rtfFunc.DefineArray(ref colswidth, new object[] { 400, 1000,
            5000, 10500});
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
            ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
            ref TopBorder, ref BottomBorder, ref LeftBorder,
            ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
              ref CellLeftMargin, ref CellRightMargin,
              ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
              inncol, ref MergeValue, ref TopBotBothBorder,
              ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","SrNo", "Name of other places","Address"});

            dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt16(AssYear));
            // Fetches every address of the client and narrows it in two passes. The first keeps
            // address types 1, 3, 5 and 8 and reduces the rows to distinct ones over the nine
            // listed columns. The second keeps rows whose State equals 'RAJASTHAN'. Because
            // ToTable(true, ...) drops duplicates, two identical addresses print once.
            DataTable dstCSTAAddress = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo);
            DataView dv = new DataView(dstCSTAAddress);
            dv.RowFilter = "addresstyp = 1 or addresstyp = 3 or addresstyp = 5  or addresstyp=8";
            dstCSTAAddress = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
            dv = new DataView(dstCSTAAddress);
            dv.RowFilter = "State='RAJASTHAN'";
            dstCSTAAddress = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");

            // CSTA_Address has to run before PrintInTable, because it fills the Address and
            // AddressOf fields that the row reads. The serial number is idx+1, so rows are
            // numbered 1, 2, 3 and so on.
            for (int idx = 0; idx < dstCSTAAddress.Rows.Count; idx++)
            {
                CSTA_Address(idx, dstCSTAAddress);
                AddressOf = dstCSTAAddress.Rows[idx]["Address Of"].ToString();
                rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","\\B",(idx+1)+"","\\B",AddressOf??"",
                                                            "\\B",Address??""});
            }
            // A blank row always follows the listing, so the table gets a body row even when no
            // address matched.
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","","","" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colswidth, new object[] { 400, 5000, 
                                            10500});
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
                    ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
                    ref TopBorder, ref BottomBorder, ref LeftBorder,
                    ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                      ref CellLeftMargin, ref CellRightMargin,
                      ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
                      inncol, ref MergeValue, ref TopBotBothBorder,
                      ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

            // Item 5 has only its label. The warehouses are listed in the next table.
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "5.","Complete  list of warehouse in the said State in which the goods relating to the business are warehoused and address of every such warehouse",""});
            mrtf.EndTable();


            rtfFunc.DefineArray(ref colswidth, new object[] { 400, 1000,
            5000, 10500});
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
            ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
            ref TopBorder, ref BottomBorder, ref LeftBorder,
            ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
              ref CellLeftMargin, ref CellRightMargin,
              ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
              inncol, ref MergeValue, ref TopBotBothBorder,
              ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // The same header as the item 4 listing, reused for warehouses.
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","SrNo", "Name of other places","Address"});

            // A fresh fetch, filtered to address type 6 and then to State 'RAJASTHAN', with the
            // same distinct-row step as the item 4 listing.
            dstCSTAAddress = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo);
            dv = new DataView(dstCSTAAddress);
            dv.RowFilter = "addresstyp=6";
            dstCSTAAddress = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
            dv = new DataView(dstCSTAAddress);
            dv.RowFilter = "State='RAJASTHAN'";
            dstCSTAAddress = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
            for (int idx = 0; idx < dstCSTAAddress.Rows.Count; idx++)
            {
                CSTA_Address(idx, dstCSTAAddress);
                AddressOf = dstCSTAAddress.Rows[idx]["Address Of"].ToString();
                rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","\\B",(idx+1)+"","\\B",AddressOf??"",
                                                            "\\B",Address??""});
            }
            // A trailing blank row, printed whether or not any warehouse matched.
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","\\B","","\\B","","\\B",""});
            mrtf.EndTable();



            rtfFunc.DefineArray(ref colswidth, new object[] { 400, 5000, 
                               10500});
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
                    ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
                    ref TopBorder, ref BottomBorder, ref LeftBorder,
                    ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                      ref CellLeftMargin, ref CellRightMargin,
                      ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
                      inncol, ref MergeValue, ref TopBotBothBorder,
                      ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Item 6 has only its label. The places in other states follow in the five-column
            // table.
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "6.","List of places of business in each of the other State together with the address of every such place(if separate application for registration has been made, or separate application for registration has been made, or separate registration obtained under the Central Sales Tax Act,1956 in respect of any such places of business, particulars thereof should be given in detail)",""});
            mrtf.EndTable();


            // Five columns: indent, serial number, business name, registration number and address.
            rtfFunc.DefineArray(ref colswidth, new object[] { 400, 1000, 2800,
            5000, 10500});
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
            ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
            ref TopBorder, ref BottomBorder, ref LeftBorder,
            ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
              ref CellLeftMargin, ref CellRightMargin,
              ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
              inncol, ref MergeValue, ref TopBotBothBorder,
              ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","SrNo", "business Name","Registration No.","Address"});

            // Keeps types 1, 2, 3, 5, 6 and 8, this time only rows whose State is not 'RAJASTHAN'.
            // Type 2 is included here but not in the item 4 filter.
            dstCSTAAddress = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo);
            dv = new DataView(dstCSTAAddress);
            dv.RowFilter = "addresstyp=1 or addresstyp=2 or addresstyp=3 or addresstyp=5 or addresstyp=6 or addresstyp=8";
            dstCSTAAddress = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
            dv = new DataView(dstCSTAAddress);
            dv.RowFilter = "State <> 'RAJASTHAN'";
            dstCSTAAddress = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
            // Declared once but reassigned on every pass, so no value carries over from one row to
            // the next.
            string RegistrationNo = "";
            for (int idx = 0; idx < dstCSTAAddress.Rows.Count; idx++)
            {
                // AddressOf and Address printed below both come from this call, because this loop
                // does not reassign them.
                CSTA_Address(idx, dstCSTAAddress);

                // Registration numbers are paired with addresses by position: the idx-th filtered
                // address gets row idx of table 1. Addresses beyond table 1's row count get a
                // blank. Reordering either source changes which number prints beside which
                // address.
                if(dsForm_CSTA.Tables[1].Rows.Count > idx)
                    RegistrationNo = dsForm_CSTA.Tables[1].Rows[idx]["RegistrationNo"].ToString();
                else
                    RegistrationNo = "";

                rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","\\B",(idx+1)+"","\\B",AddressOf??"",
                                                 "\\B",RegistrationNo??"",
                                                            "\\B",Address??""});
            }
            // A trailing blank row of five cells, printed even when the listing is empty.
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","","","","" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colswidth, new object[] { 400, 5000, 
                            10500});
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
                    ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
                    ref TopBorder, ref BottomBorder, ref LeftBorder,
                    ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                      ref CellLeftMargin, ref CellRightMargin,
                      ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
                      inncol, ref MergeValue, ref TopBotBothBorder,
                      ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

            // Items 7 to 11 use the label-value layout. Item 7 has a header row, then one row each
            // for Wholly, Mainly and three Partly values, printed as read from table 0.
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "7.","The Business is","\\B",""});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","Wholly","\\B",wholly});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","Mainly","\\B",Mainly});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","Partly","\\B",partly1});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","Partly","\\B",partly2});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","Partly","\\B",partly3});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "8.","Particulars relating to registration license, permission etc. issued under any law for the time being in force, of the dealer.","\\B",Particulars_license??""});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "9.","We are member of ","\\B",Memberof??""});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "10.","We Keep our accounts in the following language and script.","\\B",account_Language??""});
            // Item 11 has no value cell. Its details are in the two partner tables that follow.
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "11.","Name(s) and address(es) of the proprietor of the business/partners of the business together with their age, father's name etc.:-",""});
            mrtf.EndTable();


            // Columns 1 to 4 of the partner details. Each person spans two tables: this one for
            // name, father's or husband's name, age and interest, the next for addresses and
            // signatures.
            rtfFunc.DefineArray(ref colswidth, new object[] { 3000, 6000, 7000,
                                         10500});
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
                    ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
                    ref TopBorder, ref BottomBorder, ref LeftBorder,
                    ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                      ref CellLeftMargin, ref CellRightMargin,
                      ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
                      inncol, ref MergeValue, ref TopBotBothBorder,
                      ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "Name in Full","Fathers/husband Name","Age","Extent of interest in the Business"});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\C",
                     "1","2","3","4"});

            string Name_Authorize = ""; string FName = "";
            string Age = "";
            string Extent_Interest = "";
            // Rows of table 2 print in their stored order. With no rows, one blank four-cell row
            // stands in so the table still has a body.
            if (dsForm_CSTA.Tables.Count > 0 && dsForm_CSTA.Tables[2].Rows.Count > 0)
            {
                for (int i = 0; i < dsForm_CSTA.Tables[2].Rows.Count; i++)
                {
                    Name_Authorize = dsForm_CSTA.Tables[2].Rows[i]["Name_Authorize"].ToString();
                    FName = dsForm_CSTA.Tables[2].Rows[i]["FName"].ToString();
                    Age = dsForm_CSTA.Tables[2].Rows[i]["Age"].ToString();
                    // A non-empty interest gets a percent sign, so "25" prints as "25%". An empty
                    // value prints as it is.
                    if (dsForm_CSTA.Tables[2].Rows[i]["Extent_Interest"].ToString() != "")
                        Extent_Interest = (dsForm_CSTA.Tables[2].Rows[i]["Extent_Interest"].ToString()) + "%";
                    else
                        Extent_Interest = dsForm_CSTA.Tables[2].Rows[i]["Extent_Interest"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L","\\B",Name_Authorize,
                      "\\B",FName,"\\B",Age,"\\B",Extent_Interest });
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","","","" });
            }
            mrtf.EndTable();


            mrtf.NewParaGraph();

            // Columns 5 to 8 continue the partner details. The numbered row under the header
            // matches the numbering of the table above.
            rtfFunc.DefineArray(ref colswidth, new object[] { 3000, 6000,
                   8000, 10500});
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
                    ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
                    ref TopBorder, ref BottomBorder, ref LeftBorder,
                    ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                      ref CellLeftMargin, ref CellRightMargin,
                      ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
                      inncol, ref MergeValue, ref TopBotBothBorder,
                      ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\C",
                     "Present Address","Permanent Address","Signature","Signature & Address of witness attesting signature in col.8"});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\C",
                     "5","6","7","8"});
            string Presant_Add = "";
            if (dsForm_CSTA.Tables.Count > 0 && dsForm_CSTA.Tables[2].Rows.Count > 0)
            {
                // Walks table 2 in the same order as the first partner loop, so the k-th row here
                // belongs to the same person as the k-th row there. Both signature cells are left
                // empty for hand completion.
                for (int i = 0; i < dsForm_CSTA.Tables[2].Rows.Count; i++)
                {
                    Presant_Add = dsForm_CSTA.Tables[2].Rows[i]["Presant_Add"].ToString();
                    // Permanent_Add is a field, not a local, so after the loop it still holds the
                    // last person's value.
                    Permanent_Add = dsForm_CSTA.Tables[2].Rows[i]["Permanent_Add"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L","\\B",Presant_Add,
                            "\\B",Permanent_Add,"\\B","","\\B",""});
                }
            }
            else
            {

                rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","","","" });

            }
            mrtf.EndTable();



            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colswidth, new object[] { 400, 5000, 
                                           10500});
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
                    ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
                    ref TopBorder, ref BottomBorder, ref LeftBorder,
                    ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                      ref CellLeftMargin, ref CellRightMargin,
                      ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
                      inncol, ref MergeValue, ref TopBotBothBorder,
                      ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Item 12 prints the start date as formatted above, or a blank cell if there was none.
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "12.","Business in respect of which this application is made was first started on","\\B",Business_firststarted??""});

            // An empty first-sale date prints "N.A.", unlike item 12, which prints a blank cell.
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "13.","The first sale in course of Inter-State trade was effected on","\\B",firstSale.Equals("") ? "N.A." : firstSale});

            mrtf.EndTable();


            // Two columns: the item number and one wide text cell, with no separate value column.
            rtfFunc.DefineArray(ref colswidth, new object[] { 400, 10500});
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
                    ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
                    ref TopBorder, ref BottomBorder, ref LeftBorder,
                    ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                      ref CellLeftMargin, ref CellRightMargin,
                      ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
                      inncol, ref MergeValue, ref TopBotBothBorder,
                      ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // Items 14 to 16 are fixed text, and no DataSet value is inserted into them. Item 16's
            // answers follow as sub-items in the next table.
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "14.","We observe the English calendar and for purpose of accounts our year runs from the [English date] 1st day of April [Indian date] N.A. day of N.A. to the [English date/Indian Date 31st day of March" });
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "15.","We make up account of sales to date at the end of every  Monthly" });
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "16.","The following goods or classes of goods are purchased by the dealer in the course of Inter State Trade or Commerce for" });
            mrtf.EndTable();


            // Sub-items (a) to (e) of item 16, each with its value from table 0.
            rtfFunc.DefineArray(ref colswidth, new object[] { 400, 5000, 
                    10500});
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
                    ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
                    ref TopBorder, ref BottomBorder, ref LeftBorder,
                    ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                      ref CellLeftMargin, ref CellRightMargin,
                      ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
                      inncol, ref MergeValue, ref TopBotBothBorder,
                      ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","(a) Re-sale","\\B",Resale??""});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","(b) Use in manufacture or Processing of goods for sale.","\\B",manufacture??""});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","(C) Use in mining","\\B",mining??""});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","(d) Use in generation or distribution of electricity or any other form of power.","\\B",generation??""});
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","(e) Use in packing of good for resale.","\\B",packing_good??""});

            mrtf.EndTable();


            // Item 17's answer goes on its own row under the question, in the wide column,
            // followed by the item 18 statement.
            rtfFunc.DefineArray(ref colswidth, new object[] { 400, 10500});
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
                    ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
                    ref TopBorder, ref BottomBorder, ref LeftBorder,
                    ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                      ref CellLeftMargin, ref CellRightMargin,
                      ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
                      inncol, ref MergeValue, ref TopBotBothBorder,
                      ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "17.","We manufacture, process or extract in mining the following classes of goods or generate or distribute the following form of power, namely:-" });
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "","\\B",class_goods });
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "18.","The above statements are true to the best of my knowledge & belief."});
            mrtf.EndTable();


            // Two empty paragraphs separate the numbered items from the signature block.
            mrtf.NewParaGraph();


            mrtf.NewParaGraph();


            // Borders go off again so the signature block prints as plain label-value lines.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            rtfFunc.DefineArray(ref colswidth, new object[] { 5000, 
                                          10500});
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine,
                    ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow,
                    ref TopBorder, ref BottomBorder, ref LeftBorder,
                    ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                      ref CellLeftMargin, ref CellRightMargin,
                      ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether,
                      inncol, ref MergeValue, ref TopBotBothBorder,
                      ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "Name of the applicant in full","\\B",applicantname??"" });
            // The signature row's value is an empty string, which leaves the cell for a
            // handwritten signature.
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "Signature","" });
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "Status in relation to the dealer","\\B",status_dealer??"" });
            rtfFunc.PrintInTable(ref mrtf, new Object[]{"\\L",
                     "Date","\\B",date??"" });

            mrtf.EndTable();

            #endregion
        }

        /// <summary>
        /// Builds one address line from row i of dt and stores it in the Address field, with the
        /// row's "Address Of" in AddressOf. Callers read both fields right after the call. Fields
        /// are joined in the order flat, house, building, street, area, city, state, pin, each
        /// trimmed and skipped when empty, with ", " between them. An i outside dt's rows throws.
        /// </summary>
        private void CSTA_Address(int i, DataTable dt)
        {
            string Address1 = "";
            if (dt.Rows[i]["Flat No."].ToString().Trim() != "")
                Address1 = dt.Rows[i]["Flat No."].ToString().Trim();
            if (dt.Rows[i]["House No."].ToString().Trim() != "")
                if (Address1 != "")
                    Address1 = Address1 + ", " + dt.Rows[i]["House No."].ToString().Trim();
                else
                    Address1 = dt.Rows[i]["House No."].ToString().Trim();
            if (dt.Rows[i]["Building No."].ToString().Trim() != "")
                if (Address1 != "")
                    Address1 = Address1 + ", " + dt.Rows[i]["Building No."].ToString().Trim();
                else
                    Address1 = dt.Rows[i]["Building No."].ToString().Trim();
            // The lowercase names still find the capitalised columns kept by ToTable, because a
            // DataRow lookup by name falls back to a case-insensitive match when there is no exact
            // one.
            if (dt.Rows[i]["street"].ToString().Trim() != "")
                if (Address1 != "")
                    Address1 = Address1 + ", " + dt.Rows[i]["street"].ToString().Trim();
                else
                    Address1 = dt.Rows[i]["street"].ToString().Trim();
            if (dt.Rows[i]["area"].ToString().Trim() != "")
                if (Address1 != "")
                    Address1 = Address1 + ", " + dt.Rows[i]["area"].ToString().Trim();
                else
                    Address1 = dt.Rows[i]["area"].ToString().Trim();
            if (dt.Rows[i]["city"].ToString().Trim() != "")
                if (Address1 != "")
                    Address1 = Address1 + ", " + dt.Rows[i]["city"].ToString().Trim();
                else
                    Address1 = dt.Rows[i]["city"].ToString().Trim();
            if (dt.Rows[i]["state"].ToString().Trim() != "")
                if (Address1 != "")
                    Address1 = Address1 + ", " + dt.Rows[i]["state"].ToString().Trim();
                else
                    Address1 = dt.Rows[i]["state"].ToString().Trim();
            if (dt.Rows[i]["pin"].ToString().Trim() != "")
                if (Address1 != "")
                    Address1 = Address1 + ", " + dt.Rows[i]["pin"].ToString().Trim();
                else
                    Address1 = dt.Rows[i]["pin"].ToString().Trim();
            // Both fields are overwritten on every call, so they hold only the most recently
            // formatted row.
            Address = Address1;
            AddressOf = dt.Rows[i]["Address Of"].ToString();
        }


        /// <summary>
        /// Field initializers run when the object is created. Construction therefore needs a
        /// current HTTP context whose session holds FinancialYear, ClientId and ITUserId. A missing
        /// key throws NullReferenceException, and a FinancialYear shorter than four characters
        /// makes Substring throw ArgumentOutOfRangeException. AssYear keeps the first four
        /// characters.
        /// </summary>
        string AssYear = HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        /// <summary>
        /// sCodeNo is the client key passed to every address lookup in FormCSTA.
        /// </summary>
        String sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        String sUserId = HttpContext.Current.Session["ITUserId"].ToString();
        /// <summary>
        /// The output of CSTA_Address, shared with the listing loops in FormCSTA. Each loop reads
        /// these fields right after the call.
        /// </summary>
        string AddressOf = ""; string Address = "";
        string Permanent_Add = "";
        private CalriMex.CommFunctions.dataConnSQL dcn;
    }
}
