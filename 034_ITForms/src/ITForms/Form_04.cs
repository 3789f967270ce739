/*
 * Renders a duplicate registration certificate application as RTF tables. It fills them from the
 * first row of a DataSet the caller supplies, from a client address record, and from a business
 * name and registration number lookup. The constructor stores the DataSet, and printRTF passes the
 * writer to Form04. Form04 sets page and font options, then builds the form as a series of tables,
 * each opened with AddTable and closed with EndTable. The border flags and line arrays are
 * instance fields that Form04 changes between tables, so each table inherits whatever the previous
 * step left unless it is redefined. Check and funcheck each write one symbol-font character into a
 * reason cell.
 */
using System;
using System.IO;
using System.Data;
using System.Web.UI;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using RTFDoc;
using CalriMex.Function;

namespace ITForms
{
    /// <summary>
    /// One instance holds all layout and form-value state. Form04 resets only FirstPage at its
    /// start. A second printRTF call on the same instance starts from the borders, arrays and text
    /// values the first call left behind.
    /// </summary>
    public class Form_04
    {
        RTFFunctions rtfFunc = new RTFFunctions();

        /// <summary>
        /// These session reads run as field initialisers, so they happen when the object is
        /// constructed. HttpContext.Current and the FinancialYear, ClientId and ITUserId session
        /// keys must all be present. A FinancialYear value shorter than four characters makes
        /// Substring throw.
        /// </summary>
        string AssYear = System.Web.HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        /// <summary>
        /// The client code keys both the address query in Form04 and the GetClientAddres lookup.
        /// </summary>
        string sCodeNo = System.Web.HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = System.Web.HttpContext.Current.Session["ITUserId"].ToString();

        /// <summary>
        /// These settings go to every AddTable call, most of them by ref. Any value the writer
        /// assigns back to them can carry into every later table.
        /// </summary>
        Int16 ColsHight, MergeRowNo;
        String TableAlignment, ColDataAlignment;
        Int16 CellLeftMargin, CellRightMargin, CellTopMargin, CellBottomMargin;
        Boolean KeepRowTogether, inncol;
        String MergeValue;
        Byte TopBotBothBorder;
        String CellAllignment;
        /// <summary>
        /// The arrays start empty rather than null. Form04 reassigns them through DefineArray,
        /// which takes them by ref before the tables that use them.
        /// </summary>
        Int16[] colswidth = new short[0], RemoveLeftLine = new short[0], RemoveRightLine = new short[0], DisplayTopLine = new short[0], MergeColsOfFirRow = new short[0], MergeColsOfSecRow = new short[0], TopLineDisplay = new short[0], BottomLineDisplay = new short[0];
        Boolean FontRotateOnMergeRow;
        String strShowShadow;

        /// <summary>
        /// These start true, but Form04 sets all four false before the first table. Each later
        /// block sets only the flags it needs.
        /// </summary>
        Boolean LeftBorder = true, RightBorder = true, BottomBorder = true, TopBorder = true;

        /// <summary>
        /// The margins are strings passed by ref to PageSettings, together with the orientation and
        /// printer options below, which are left at their defaults.
        /// </summary>
        String PageLeftMargin = ".8", PageRightMargin = ".8", PageTopMargin = ".8", PageBottomMargin = ".8";
        Int16 PageOrientation;
        Boolean FirstPage = true, Col136Printer;
        Int16 SameFontsizeincpiforwhole;
        Byte Shink;
        String FontSizeSizeStr;
        Byte InCPI;

        Boolean f = false, t = true;

        /// <summary>
        /// The printed values default to empty strings, so a missing first row prints blank cells.
        /// The dates are assigned only when their column is non-empty. The other values are
        /// assigned only when the first table has a row, so otherwise they keep any earlier value.
        /// </summary>
        String date_certificate = "", date_registered = "", reason_duplicate = "", place = "", date1 = "", name = "", status = "", veri_name = "", veri_place = "", veri_date = "", veri_status = "";
        String TypeTableText = "";

        /// <summary>
        /// The constructor replaces this empty DataSet with the caller's.
        /// </summary>
        DataSet dsForm_04 = new DataSet();
        /// <summary>
        /// The DataSet must contain at least one table. Form04 reads Tables[0] without checking the
        /// table count.
        /// </summary>
        public Form_04(DataSet ds)
        {
            dsForm_04 = ds;
        }
        /// <summary>
        /// This is the only public rendering entry. It writes the whole form into the supplied
        /// writer in one pass.
        /// </summary>
        public void printRTF(RTF mrtf)
        {
            Form04(mrtf);
        }

        /// <summary>
        /// Steps run in this order: pick the address, apply page and font setup, print the title
        /// block, look up the dealer name and registration number, read the form row, and then
        /// print items 1 to 5, the applicant block, the verification block and the instructions.
        /// Tables are built strictly one after another, so moving a block also moves the layout
        /// state it inherits.
        /// </summary>
        void Form04(RTF mrtf)
        {
            int addId = 0;
            // This reads Rows[0] only when the first table holds at least one row; with no row,
            // addId stays at 0. An empty addressid leaves addId at 0.
            if (dsForm_04.Tables[0].Rows.Count > 0 && dsForm_04.Tables[0].Rows[0]["addressid"].ToString() != "")
                addId = Convert.ToInt32(dsForm_04.Tables[0].Rows[0]["addressid"]);
            // FillDataset returns the DataSet that the address branch reads later. The code
            // assumes the result has at least one table.
            dataConnSQL obj = new dataConnSQL();
            DataSet objds = null;
            // A stored addressid selects that exact address, for example "addressid=15" when addId
            // is 15. Otherwise the client's record with addresstyp=2 is used. Single quotes in the
            // client code are doubled before being placed inside the SQL literal. addId is an int,
            // so it is concatenated as digits.
            if (addId != 0)
                objds = obj.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addId, CommandType.Text);
            else
                objds = obj.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=2", CommandType.Text);




            // FirstPage is set true on every call before it is passed by ref to PageSettings.
            FirstPage = true;
            mrtf.PageSettings(ref PageOrientation, ref PageLeftMargin, ref PageRightMargin, ref PageTopMargin, ref  PageBottomMargin, ref FirstPage, ref Col136Printer, ref SameFontsizeincpiforwhole, ref  Shink);
            // Size 12 is used only for the centred title block. Size 10 applies from the
            // registration number table onward.
            FontSizeSizeStr = "12";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);

            String Path = "form24.rtf";
            mrtf.Add(ref Path);


            // The title block has all four borders off and a single column.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // The leading code strings in each PrintInTable call come before the text they apply
            // to. Calls below follow the same pattern.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Form VAT-04");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "[See Rule 15 (1)]");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Application for Issue of Duplicate Registration Certificate");
            mrtf.EndTable();
            mrtf.NewParaGraph();


            // With no lookup row, both values stay empty. The dealer name and the registration
            // number then print as blank bold cells.
            string Kgst1 = "";
            string Kgst2 = "";
            CalriMex.Function.Function setValue = new CalriMex.Function.Function();
            // Only the first returned row is used, even if the lookup returns several.
            DataTable dt = setValue.GetClientAddres(sCodeNo, 7);
            if (dt.Rows.Count > 0)
            {
                Kgst1 = dt.Rows[0]["businessnm"].ToString();
                Kgst2 = dt.Rows[0]["vrn"].ToString();
            }



            FontSizeSizeStr = "10";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);

            // Left and right borders come on here, while top and bottom stay off from the title
            // block.
            LeftBorder = true;
            RightBorder = true;
            rtfFunc.DefineArray(ref DisplayTopLine, 2);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1);
            rtfFunc.DefineArray(ref colswidth, 2500, 5500);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Registration No. (TIN)  ", "\\L", "\\B", Kgst2);
            mrtf.EndTable();

            // colswidth is not redefined here, so this spacer table reuses the two-column set from
            // the registration number table.
            rtfFunc.DefineArray(ref DisplayTopLine, 2);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // The table holds empty cells only, which gives a bordered gap under the registration
            // number.
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "");
            mrtf.EndTable();



            // Every per-form value comes from the first row of the first table. Any column named
            // below that is missing from it makes the indexer throw.
            if (dsForm_04.Tables[0].Rows.Count > 0)
            {
                // A DBNull value turns into an empty string with ToString, so null dates skip
                // conversion and print blank. A non-empty value is parsed with Convert.ToDateTime.
                // It is formatted as day, abbreviated month name and four-digit year, and the
                // month name follows the current culture.
                if (dsForm_04.Tables[0].Rows[0]["date_certificate"].ToString() != "")
                    date_certificate = Convert.ToDateTime(dsForm_04.Tables[0].Rows[0]["date_certificate"]).ToString("dd-MMM-yyyy");
                if (dsForm_04.Tables[0].Rows[0]["date_registered"].ToString() != "")
                    date_registered = Convert.ToDateTime(dsForm_04.Tables[0].Rows[0]["date_registered"]).ToString("dd-MMM-yyyy");
                if (dsForm_04.Tables[0].Rows[0]["veri_date"].ToString() != "")
                    veri_date = Convert.ToDateTime(dsForm_04.Tables[0].Rows[0]["veri_date"]).ToString("dd-MMM-yyyy");
                if (dsForm_04.Tables[0].Rows[0]["date1"].ToString() != "")
                    date1 = Convert.ToDateTime(dsForm_04.Tables[0].Rows[0]["date1"]).ToString("dd-MMM-yyyy");

                // Null text columns also become empty strings through ToString.
                name = dsForm_04.Tables[0].Rows[0]["name"].ToString();
                place = dsForm_04.Tables[0].Rows[0]["place"].ToString();
                status = dsForm_04.Tables[0].Rows[0]["status"].ToString();
                veri_name = dsForm_04.Tables[0].Rows[0]["veri_name"].ToString();
                veri_place = dsForm_04.Tables[0].Rows[0]["veri_place"].ToString();
                veri_status = dsForm_04.Tables[0].Rows[0]["veri_status"].ToString();



                // "0" maps to Misplaced and "1" maps to Lost. Any other non-empty value maps to
                // Destroyed; an empty value leaves the reason blank, so no box is ticked.
                if (dsForm_04.Tables[0].Rows[0]["reason_duplicate"].ToString() == "0")
                    reason_duplicate = "Misplaced";
                else if (dsForm_04.Tables[0].Rows[0]["reason_duplicate"].ToString() == "1")
                    reason_duplicate = "Lost";
                else if (dsForm_04.Tables[0].Rows[0]["reason_duplicate"].ToString() != "")
                    reason_duplicate = "Destroyed";
            }

            rtfFunc.DefineArray(ref RemoveRightLine, 0);
            BottomBorder = false;
            // These settings prepare the item 1 row: three columns, a top line on column 3, and
            // left lines removed on columns 1 and 2.
            rtfFunc.DefineArray(ref DisplayTopLine, 3);

            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2);
            rtfFunc.DefineArray(ref RemoveRightLine, 1);
            // The next three tables use this three-column set.
            rtfFunc.DefineArray(ref colswidth, 500, 2500, 9000);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of Dealer", "\\L", "\\B", Kgst1);
            mrtf.EndTable();

            // This clears the top lines and the top border for the spacer row under the dealer
            // name.
            rtfFunc.DefineArray(ref DisplayTopLine, 0);
            TopBorder = false;

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "", "\\L", "");
            mrtf.EndTable();

            // This second spacer row removes the side lines on all three columns.
            rtfFunc.DefineArray(ref DisplayTopLine, 3);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2, 3);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2, 3);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "", "\\L", "");
            mrtf.EndTable();

            // Before item 2, the line arrays are cleared and then redefined, and all borders are
            // turned off. The heading uses two columns.
            rtfFunc.DefineArray(ref DisplayTopLine, 0);
            rtfFunc.DefineArray(ref RemoveLeftLine, 0);
            rtfFunc.DefineArray(ref RemoveRightLine, 0);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            rtfFunc.DefineArray(ref colswidth, 500, 9000);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Principal Place of Business");
            mrtf.EndTable();
            // The address rows go back to three columns. RemoveLeftLine and RemoveRightLine keep
            // the values 1 and 2 set just above.
            rtfFunc.DefineArray(ref colswidth, 500, 2500, 9000);

            rtfFunc.DefineArray(ref DisplayTopLine, 3);
            // This table is opened before the branch, and each branch prints the building row into
            // it and then closes it. Both branches must keep that first EndTable.
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

            // These values are used only when an address row exists. The else branch prints
            // literal empty cells instead.
            String hno = "", street = "", district = "", state = "", pin = "", mailid = "", phone = "", fax = "";

            // Only the first address row is used. With no row, the else branch prints the same
            // labels with empty values.
            if (objds.Tables[0].Rows.Count > 0)
            {
                DataRow dRow = objds.Tables[0].Rows[0];
                // st joins the non-empty parts in this order: hno, flatno, bunm, area, street,
                // separated by ", ". Each else pairs with the inner if, so an empty column adds
                // nothing. For example, hno "12", an empty flatno and area "North" give "12,
                // North".
                String st = "";
                if (dRow["hno"].ToString() != "")
                    if (st.Length > 0)
                        st += ", " + dRow["hno"].ToString();
                    else
                        st += dRow["hno"].ToString();
                if (dRow["flatno"].ToString() != "")
                    if (st.Length > 0)
                        st += ", " + dRow["flatno"].ToString();
                    else
                        st += dRow["flatno"].ToString();
                if (dRow["bunm"].ToString() != "")
                    if (st.Length > 0)
                        st += ", " + dRow["bunm"].ToString();
                    else
                        st += dRow["bunm"].ToString();
                if (dRow["area"].ToString() != "")
                    if (st.Length > 0)
                        st += ", " + dRow["area"].ToString();
                    else
                        st += dRow["area"].ToString();
                if (dRow["street"].ToString() != "")
                    if (st.Length > 0)
                        st += ", " + dRow["street"].ToString();
                    else
                        st += dRow["street"].ToString();


                hno = st;


                // The STD code is wrapped as "( code )" and placed straight before the numbers,
                // with no separator. The phone1, phone2 and mobile numbers are joined by ", " and
                // upper-cased. For example, STD "0141", phone1 "2345" and mobile "9876" give "(
                // 0141 )2345, 9876".
                String str = "";
                String str1 = "";
                if (dRow["STD"].ToString() != "")
                    str1 = "( " + dRow["STD"].ToString().ToUpper() + " )";
                str = str1;
                str1 = "";
                if (dRow["phone1"].ToString() != "")
                    str1 += dRow["phone1"].ToString().ToUpper();
                if (dRow["phone2"].ToString() != "")
                    if (str1.Length > 0)
                        str1 += ", " + dRow["phone2"].ToString().ToUpper();
                    else
                        str1 += dRow["phone2"].ToString().ToUpper();
                if (dRow["mobile"].ToString() != "")
                    if (str1.Length > 0)
                        str1 += ", " + dRow["mobile"].ToString().ToUpper();
                    else
                        str1 += dRow["mobile"].ToString().ToUpper();

                str1 = str + str1;

                phone = str1;

                // The Town/City text is the street plus a comma, followed directly by the city.
                // For example, "MG Road" and "Pune" give "MG Road,Pune". An empty city leaves the
                // trailing comma, and an empty street leaves the city alone. The street also
                // appears at the end of the building line above.
                if (objds.Tables[0].Rows[0]["street"].ToString() != "")
                    street = objds.Tables[0].Rows[0]["street"].ToString() + ",";
                if (objds.Tables[0].Rows[0]["city"].ToString() != "")
                    street += objds.Tables[0].Rows[0]["city"].ToString();
                if (objds.Tables[0].Rows[0]["district"].ToString() != "")
                    district = objds.Tables[0].Rows[0]["district"].ToString();
                if (objds.Tables[0].Rows[0]["state"].ToString() != "")
                    state = objds.Tables[0].Rows[0]["state"].ToString();
                if (objds.Tables[0].Rows[0]["pin"].ToString() != "")
                    pin = objds.Tables[0].Rows[0]["pin"].ToString();
                if (objds.Tables[0].Rows[0]["mailid1"].ToString() != "")
                    mailid = objds.Tables[0].Rows[0]["mailid1"].ToString();
                if (objds.Tables[0].Rows[0]["fax"].ToString() != "")
                    fax = objds.Tables[0].Rows[0]["fax"].ToString();


                // This row goes into the table opened before the branch.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "\\B", hno);
                mrtf.EndTable();

                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "\\B", street);
                mrtf.EndTable();

                // DisplayTopLine is cleared and then set to columns 3 and 5, the value columns of
                // the label/value pairs that follow.
                rtfFunc.DefineArray(ref DisplayTopLine, 0);
                rtfFunc.DefineArray(ref DisplayTopLine, 3, 5);
                // Five columns hold a blank cell plus two label/value pairs per row:
                // District/State, Pin/Email and Telephone/FAX.
                rtfFunc.DefineArray(ref colswidth, 500, 2500, 4800, 6000, 9000);
                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L", "\\B", district, "\\L", "State", "\\L", "\\B", state);
                mrtf.EndTable();
                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "\\B", pin, "\\L", "Email Id", "\\L", "\\B", mailid);
                mrtf.EndTable();
                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "\\B", phone, "\\L", "FAX No.", "\\L", "\\B", fax);
                mrtf.EndTable();
            }
            else
            {
                // The no-address branch keeps the same row sequence and column sets as the branch
                // above, so the form layout does not change when the address is missing.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "");
                mrtf.EndTable();
                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "");
                mrtf.EndTable();

                rtfFunc.DefineArray(ref DisplayTopLine, 0);
                rtfFunc.DefineArray(ref DisplayTopLine, 3, 5);
                rtfFunc.DefineArray(ref colswidth, 500, 2500, 4800, 6000, 9000);
                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L", "", "\\L", "State", "\\L", "");
                mrtf.EndTable();
                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "", "\\L", "Email Id", "\\L", "");
                mrtf.EndTable();
                mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "", "\\L", "FAX No.", "\\L", "");
                mrtf.EndTable();
            }


            // colswidth is still the five-column set from whichever branch ran. This spacer row
            // removes side lines on all five columns.
            rtfFunc.DefineArray(ref DisplayTopLine, 3, 5);
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2, 3, 4, 5);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2, 3, 4, 5);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2);
            rtfFunc.DefineArray(ref DisplayTopLine, 0);
            rtfFunc.DefineArray(ref DisplayTopLine, 3);
            // Items 3 and 4 use a wide label column, 500/7000/9000, so their long labels fit on
            // one line.
            rtfFunc.DefineArray(ref colswidth, 500, 7000, 9000);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Date of issue of original Registration Certificate (DD / MM / YYYY)", "\\L", "\\B", date_certificate);
            mrtf.EndTable();

            // Each item here is followed by a spacer with the side lines removed on all three
            // columns.
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2, 3);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2, 3);
            rtfFunc.DefineArray(ref DisplayTopLine, 3);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2);
            rtfFunc.DefineArray(ref DisplayTopLine, 0);
            rtfFunc.DefineArray(ref DisplayTopLine, 3);
            rtfFunc.DefineArray(ref colswidth, 500, 7000, 9000);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Date from which registered under Rajasthan Value Added Tax Act", "\\L", "\\B", date_registered);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2, 3);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2, 3);
            rtfFunc.DefineArray(ref DisplayTopLine, 3);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();
            // The item 5 heading clears top lines and uses two columns. RemoveLeftLine and
            // RemoveRightLine keep the values 1 to 3 from the spacer above.
            rtfFunc.DefineArray(ref DisplayTopLine, 0);
            rtfFunc.DefineArray(ref colswidth, 500, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "\\L", "Reason for applying for duplicate registration certificate as Original Registration Certificate is");
            mrtf.EndTable();

            // The reason row has seven cells: a blank indent, then a label and a symbol cell for
            // each of the three reasons. The TypeTableText and symbol calls below fill these cells
            // in order, so the count of writes must match the seven widths.
            rtfFunc.DefineArray(ref RemoveLeftLine, 1, 2, 3, 4, 5, 6, 7);
            rtfFunc.DefineArray(ref RemoveRightLine, 1, 2, 3, 4, 5, 6, 7);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            rtfFunc.DefineArray(ref colswidth, 500, 2000, 2500, 4000, 4500, 6000, 6500);

            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);

            // This row is written cell by cell with TypeTableText rather than PrintInTable. The
            // empty first write fills the indent cell.
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Misplaced";
            mrtf.TypeTableText(ref TypeTableText);
            // At most one reason matches, because reason_duplicate holds a single value. When the
            // reason is empty, all three cells get the funcheck character.
            if (reason_duplicate.ToString() == "Misplaced")
                Check(mrtf);
            else
                funcheck(mrtf);

            TypeTableText = "Lost";
            mrtf.TypeTableText(ref TypeTableText);
            if (reason_duplicate.ToString() == "Lost")
                Check(mrtf);
            else
                funcheck(mrtf);


            TypeTableText = "Destroyed";
            mrtf.TypeTableText(ref TypeTableText);
            if (reason_duplicate.ToString() == "Destroyed")
                Check(mrtf);
            else
                funcheck(mrtf);



            // This is the only table that calls MoveNextRow before EndTable. It follows the
            // cell-by-cell writes above.
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // The borders stay off from the reason row, and the line arrays still hold the values
            // 1 to 7 set there. The place and signature row uses three columns.
            rtfFunc.DefineArray(ref colswidth, 2000, 4500, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :- ", "\\B", place, "\\L", "Signature");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colswidth, 2000, 4500, 6000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            // This table holds two PrintInTable calls on the same four columns. The Status row
            // pads its last two cells with empty strings.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\B", date1, "\\L", "Name :- ", "\\B", name);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Status :- ", "\\B", status, "", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // The verification block repeats the applicant layout, with the veri_* values in place
            // of the applicant's.
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Verification");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "I certify that the above information is true and correct to the best of my knowledge");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "and belief and nothing has been concealed.");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colswidth, 2000, 4500, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :- ", "\\B", veri_place, "\\L", "Signature");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colswidth, 2000, 4500, 6000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\B", veri_date, "\\L", "Name :- ", "\\B", veri_name);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Status :- ", "\\B", veri_status, "", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();


            // The instructions are fixed text in one full-width column, and no data is involved.
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "Instructions :-");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "1. Please read the instructions carefully");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2. All the entries should be filled in capital letters");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3. Tick applicable in option boxes");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4. The application should be filed in duplicate.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5. This Form should be verified and signed by.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(a) Proprietor, in case of Proprietorship concern.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(b) Managing Partner, in case of Partnership firm and where there is no Managing Partner, by all the partners if there is no registered partnership deed and in case of a registered partnership deed by any one of them.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(c) Managing Director or authorized signatory, in case of a Company.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(d) Karta, in case of Hindu Undivided Family.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(e) Authorised Signatory, in all other cases.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.  Enclose proof of payment of prescribed fee");

            mrtf.EndTable();
        }

        /// <summary>
        /// Check turns bold on, switches to the symbol font and writes one character. It then
        /// restores Times New Roman, left alignment and bold off. The local f is true and t is
        /// false. These locals are separate from the same-named instance fields, which a static
        /// method cannot reach.
        /// </summary>
        private static void Check(RTF mrtf)
        {
            Boolean f = true, t = false;
            mrtf.FontBold(ref f);
            String tText = "wingdings 2";
            mrtf.FontName(ref tText);

            // Convert.ToChar(82) gives the character with code 82. It is written in the symbol
            // font selected just above.
            String st = Convert.ToString(Convert.ToChar(82));
            mrtf.TypeTableText(ref st);

            // Restoring the font and bold here means the next reason label is written in Times New
            // Roman. Without this, the label would carry on in the symbol font.
            tText = "Times New Roman";
            mrtf.FontName(ref tText);
            String align = "L";
            mrtf.Alignment(align);
            mrtf.FontBold(ref t);
        }

        /// <summary>
        /// funcheck matches Check step for step and differs only in writing the character with code
        /// 48. A change to font or bold handling in one should be made in both.
        /// </summary>
        private static void funcheck(RTF mrtf)
        {
            Boolean f = true, t = false;
            mrtf.FontBold(ref f);
            String tText = "wingdings 2";
            mrtf.FontName(ref tText);

            String st = Convert.ToString(Convert.ToChar(48));
            mrtf.TypeTableText(ref st);

            tText = "Times New Roman";
            mrtf.FontName(ref tText);
            String align = "L";
            mrtf.Alignment(align);
            mrtf.FontBold(ref t);
        }
    }

}
