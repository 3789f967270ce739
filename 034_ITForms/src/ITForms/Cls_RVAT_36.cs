/*
 * Renders a VAT-36 certificate of sale proceeds from a commission agent to a principal as an RTF
 * document, using a DataSet whose first table holds one header row and whose second table holds
 * the goods rows. The constructor only stores the DataSet, and PrintRTF does all the work in one
 * pass. It reads the header values into fields, looks up the principal's address in pmadd by the
 * session's client code, and then writes the title, the serial/copy line, the principal details,
 * the goods grid, the charges with their totals and two signature blocks. The table settings
 * (borders, column widths and the line arrays) are fields passed by ref to every AddTable call, so
 * they carry over from one table to the next. Each table therefore has to set or reset the flags
 * and arrays it relies on before calling AddTable.
 */
using System;
using System.Data;
using RTFDoc;
using CalriMex;
using System.Web;

namespace ITForms
{
   public class Cls_RVAT_36
    {
        RTFDoc.RTF mrtf;
        /// <summary>
        /// Filled by rtfFunc.DefineArray before each AddTable call. The values only ever increase
        /// within an array, and the number of entries matches the number of texts each PrintInTable
        /// row passes for that table.
        /// </summary>
        short[] colwidth = new short[0];
        /// <summary>
        /// LeftLineRemove and RightLineRemove hold column numbers starting at 1, or { 0 } when no
        /// column is listed. They stay set until they are redefined, so later tables reset them
        /// explicitly.
        /// </summary>
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        /// <summary>
        /// Lists the columns that get a top line in the goods sub-header, { 1, 2, 4, 5 }, and is
        /// then reset to { 0 }. The misspelled ButtomLineDisplay and RemoveTopBorder are never
        /// passed to AddTable here.
        /// </summary>
        short[] TopLineDisplay = new short[0];
        short[] ButtomLineDisplay = new short[0];
        short[] RemoveTopBorder = new short[0];
        short[] MergeCols1 = new short[0];
        short[] MergeCols2 = new short[0];
        string fontsize = "";
        /// <summary>
        /// The margins are strings because PageSettings takes them by ref as strings. They are used
        /// only in the single PageSettings call.
        /// </summary>
        string LeftMargin = ".9";
        string RightMargin = "1";
        string TopMargin = "1";
        string BotMargin = "1";
        byte fb;
        bool FirstPage = true;
        short pageorientation;
        bool col136printer;
        /// <summary>
        /// Passed to PageSettings along with pageorientation, col136printer and shirnk, which keep
        /// their defaults of 0, false and 0.
        /// </summary>
        short samefontforwhole = 16;
        byte shirnk;
        bool TopBorder;
        bool BottomBorder;
        bool LeftBorder;
        bool RightBorder;
        /// <summary>
        /// These cell and table layout settings never change in this class, so every table gets the
        /// same values.
        /// </summary>
        short ColumnHeight = 150;
        short MergeRowNo;
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        short CellLeftMargin;
        short CellRightMargin;
        short CellTopMargin = 10;
        short CellBottomMargin = 10;
        bool KeepRowtogether = true;
        bool inncol;
        string MergeValue = "";
        byte TopBotBothBorder;
        string CellAlignment = "";
        bool FontRotateOnMergeRow;
        string strShowShadow = "";

        /// <summary>
        /// t is true and f is false by default. The two are passed by ref to FontBold to switch
        /// bold on and off.
        /// </summary>
        bool t = true, f;
        string fontname = "";
        /// <summary>
        /// Replaced by the constructor's argument, so this empty DataSet only stands until
        /// construction finishes.
        /// </summary>
        DataSet ds_form36 = new DataSet();
        RTFFunctions rtfFunc = new RTFFunctions();        

        /// <summary>
        /// These initializers run at construction and read HttpContext.Current.Session. An object
        /// can therefore be built only during a request that has a session containing
        /// FinancialYear, ClientId and ITUserId; otherwise ToString is called on null and
        /// construction throws.
        /// </summary>
        string AssYear = HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        string sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = HttpContext.Current.Session["ITUserId"].ToString();

        /// <summary>
        /// These hold text read from row 0 of table 0. The charge fields hold numbers that were
        /// converted to double and back to text, and they are parsed again for the totals and for
        /// printing.
        /// </summary>
        string SERIALNO = "";
        string Copy = "";
        string Name = "";
        string RegNo = "";
        string Freight = "";
        string Gaushala = "";
        string ShiftingCharge = "";
        string weighingCharge = "";
        string DeliveryCharge = "";
        string LabourCharge = "";
        string Cartage = "";
        string OtherCharge = "";
        string Commision = "";
        string Enclosures = "";

        string Name1 = "";

        string Status1 = "";

        string Date1 = "";

        string Place1 = "";


        string Name2 = "";

        string Status2 = "";

        string Date2 = "";

        string Place2 = "";

        /// <summary>
        /// Overwritten for each goods row inside the loop, so after the loop they hold the last
        /// row's values.
        /// </summary>
        string VatNo = "";
        string VatDate = "";
        string Name_Goods = "";
        string GoodsReceived_No = "";
        string GoodsReceived_Date = "";
        string Bags_No = "";
        string Vat = "";

        string Weight = "";

        string Rate = "";

        string Amount = "";

        string Expences = "";
        /// <summary>
        /// Total is the sum of the eight charges and GTotal adds the commission. Both are computed
        /// only when table 0 has a row.
        /// </summary>
        double Total;
        double GTotal;
        /// <summary>
        /// Keeps the DataSet by reference. Table 0 must have a row with the header columns read in
        /// PrintRTF, and table 1 must exist, possibly empty, because PrintRTF reads its row count.
        /// </summary>
        public Cls_RVAT_36(DataSet ds)
        {
            ds_form36 = ds;
        }

        /// <summary>
        /// Writes the whole form into the mrtf it is given, in page order. The form's output rests
        /// on the order of its RTF calls: each AddTable is closed by EndTable before the next
        /// paragraph or table begins, and font size and bold stay in effect until they are changed
        /// again.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {
            int addressid = 0;
            if (ds_form36.Tables[0].Rows[0]["addressid"].ToString() != "")
                addressid = Convert.ToInt32(ds_form36.Tables[0].Rows[0]["addressid"]);
            DataSet dschecking = null;
            CalriMex.CommFunctions.dataConnSQL con = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            // Doubles each single quote before the code goes inside the quoted SQL literal, so
            // AB'C becomes AB''C; a null session value becomes an empty string.
            string safeCodeNo = (sCodeNo ?? "").Replace("'", "''");
            // A nonzero addressid selects that exact address row; otherwise the query takes the
            // client's rows with addresstyp 2. Only the first returned row is used later.
            if (addressid != 0)
                dschecking = con.FillDataset("select * from pmadd where CodeNo='" + safeCodeNo + "' and addressid=" + addressid + "", CommandType.Text);
            else
                dschecking = con.FillDataset("select * from pmadd where CodeNo='" + safeCodeNo + "' and addresstyp=2", CommandType.Text);

            mrtf.Alignment("L");
            string strval = "";


            // Passes this literal name to Add, then applies page settings from the fields before
            // any text is typed.
            strval = "Form Vat 27.rtf"; mrtf.Add(ref strval);
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            if (ds_form36.Tables[0].Rows.Count > 0)
            {
                SERIALNO = ds_form36.Tables[0].Rows[0]["SrNo"].ToString();
                // Maps the stored copy code to its label: "0" gives Counterfoil, "1" Original, "2"
                // Duplicate, and any other value, including an empty one, gives the combined
                // Counterfoil/Original/Duplicate label.
                Copy = ds_form36.Tables[0].Rows[0]["Copy"].ToString();
                if (Copy == "0")
                    Copy = "Counterfoil";
                else if (Copy == "1")
                    Copy = "Original";
                else if (Copy == "2")
                    Copy = "Duplicate";
                else
                    Copy = "Counterfoil/Original/Duplicate";
                Name = ds_form36.Tables[0].Rows[0]["Name"].ToString();
                RegNo = ds_form36.Tables[0].Rows[0]["RegNo"].ToString();
                Freight = Convert.ToDouble(ds_form36.Tables[0].Rows[0]["Freight"]).ToString();
                Gaushala = Convert.ToDouble(ds_form36.Tables[0].Rows[0]["Gaushala"]).ToString();
                ShiftingCharge = Convert.ToDouble(ds_form36.Tables[0].Rows[0]["ShiftingCharge"]).ToString();
                weighingCharge = Convert.ToDouble(ds_form36.Tables[0].Rows[0]["weighingCharge"]).ToString();
                DeliveryCharge = Convert.ToDouble(ds_form36.Tables[0].Rows[0]["DeliveryCharge"]).ToString();
                LabourCharge = Convert.ToDouble(ds_form36.Tables[0].Rows[0]["LabourCharge"]).ToString();
                Cartage = Convert.ToDouble(ds_form36.Tables[0].Rows[0]["Cartage"]).ToString();
                OtherCharge = Convert.ToDouble(ds_form36.Tables[0].Rows[0]["OtherCharge"]).ToString();
                Commision = Convert.ToDouble(ds_form36.Tables[0].Rows[0]["Commision"]).ToString();

                Name1 = ds_form36.Tables[0].Rows[0]["Name1"].ToString();

                Status1 = ds_form36.Tables[0].Rows[0]["Status1"].ToString();
                // The empty-string test catches DBNull, whose ToString is "", so a missing date
                // prints blank instead of reaching Convert.ToDateTime. Dates print as a two-digit
                // day, abbreviated month name and four-digit year, joined by dashes.
                if (ds_form36.Tables[0].Rows[0]["Date1"].ToString() != "")
                    Date1 = Convert.ToDateTime(ds_form36.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
                else
                    Date1 = "";
                Place1 = ds_form36.Tables[0].Rows[0]["Place1"].ToString();

                Name2 = ds_form36.Tables[0].Rows[0]["Name2"].ToString();

                Status2 = ds_form36.Tables[0].Rows[0]["Status2"].ToString();
                if (ds_form36.Tables[0].Rows[0]["Date2"].ToString() != "")
                    Date2 = Convert.ToDateTime(ds_form36.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");
                else
                    Date2 = "";

                Place2 = ds_form36.Tables[0].Rows[0]["Place2"].ToString();
                // For example, charges of 100, 5, 0, 20, 0, 50, 25 and 0 give a Total of 200, and
                // a Commision of 10 makes GTotal 210.
                Total = Convert.ToDouble(Freight) + Convert.ToDouble(Gaushala) + Convert.ToDouble(ShiftingCharge) + Convert.ToDouble(weighingCharge) +
                        Convert.ToDouble(DeliveryCharge) + Convert.ToDouble(LabourCharge) + Convert.ToDouble(Cartage) + Convert.ToDouble(OtherCharge);
                GTotal = Total + Convert.ToDouble(Commision);
            }

            // Title block: the form name is 13 point bold, and the rule line and certificate
            // heading are 12 point and not bold. Alignment goes back to left before the tables.
            mrtf.Alignment("C");
            fontsize = "13"; mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            strval = "FORM VAT-36"; mrtf.TypeText(ref strval);
            mrtf.NewParaGraph();
            fontsize = "12"; mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);
            strval = "[See rule 22 & 37]"; mrtf.TypeText(ref strval);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            strval = "Certificate of the Sale Proceeds by the Commission Agent to the Principal"; mrtf.TypeText(ref strval);
            mrtf.Alignment("L");
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // All four outer borders are off for this borderless row. Its three texts are the
            // label, the serial number and the copy label, with "\\R" placed before the copy
            // label.
            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, new object[] { 1000, 5000, 9000 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Serial No.", "\\B", SERIALNO ?? "", "\\R", "\\B", Copy ?? "");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            strval = "Details of the Principal:"; mrtf.TypeText(ref strval);
            mrtf.NewParaGraph();
            strval = "1. Name of the Dealer:-  "; mrtf.TypeText(ref strval);
            // Bold is switched on for the value and back off before the next label, so each label
            // is plain and its value bold.
            mrtf.FontBold(ref t); strval = Name ?? ""; mrtf.TypeText(ref strval);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f); strval = "2. Registration No. (TIN):-  "; mrtf.TypeText(ref strval);
            mrtf.FontBold(ref t); strval = RegNo ?? ""; mrtf.TypeText(ref strval);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            string address = "";
            string addr1 = "";
            string pincode = "";
            string emailid = "";
            string phoneno = "";
            string faxno = "";
            // With no address row, all six address strings stay empty and the address table still
            // prints its labels with blank values.
            if (dschecking.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dschecking.Tables[0].Rows[0];
                string Area = "";

                // Joins the non-empty parts hno, flatno, bunm, area and street with ", ". For
                // example, a house number of 12, an empty flatno and an area of Civil Lines give
                // "12, Civil Lines".
                if (dr["hno"].ToString() != "") if (Area.Length > 0) Area += ", " + dr["hno"].ToString(); else Area += dr["hno"].ToString();
                if (dr["flatno"].ToString() != "") if (Area.Length > 0) Area += ", " + dr["flatno"].ToString(); else Area += dr["flatno"].ToString();
                if (dr["bunm"].ToString() != "") if (Area.Length > 0) Area += ", " + dr["bunm"].ToString(); else Area += dr["bunm"].ToString();
                if (dr["area"].ToString() != "") if (Area.Length > 0) Area += ", " + dr["area"].ToString(); else Area += dr["area"].ToString();
                if (dr["street"].ToString() != "") if (Area.Length > 0) Area += ", " + dr["street"].ToString(); else Area += dr["street"].ToString();
                address = Area;

                string PhoneNo = "";
                string STDNo = "";
                STDNo = "";
                // Builds the phone text as the upper-cased STD code in "( … )" followed by phone1,
                // phone2 and mobile joined by ", ". STD 141, phone1 2345 and mobile 98 give "( 141
                // )2345, 98".
                if (dr["STD"].ToString() != "") STDNo = "( " + dr["STD"].ToString().ToUpper() + " )";
                PhoneNo = STDNo;

                PhoneNo = "";
                if (dr["phone1"].ToString() != "") PhoneNo = dr["phone1"].ToString().ToUpper();
                if (dr["phone2"].ToString() != "") if (PhoneNo.Length > 0) PhoneNo += ", " + dr["phone2"].ToString().ToUpper(); else PhoneNo += dr["phone2"].ToString().ToUpper();
                if (dr["mobile"].ToString() != "") if (PhoneNo.Length > 0) PhoneNo += ", " + dr["mobile"].ToString().ToUpper(); else PhoneNo += dr["mobile"].ToString().ToUpper();
                PhoneNo = STDNo + PhoneNo;
                phoneno = PhoneNo;

                // Street appears here as well as in the Area text. Each part is followed by a
                // comma except state, so street, city and state give "Street,City,State".
                if (dschecking.Tables[0].Rows[0]["street"].ToString() != "") addr1 = dschecking.Tables[0].Rows[0]["street"].ToString() + ",";
                if (dschecking.Tables[0].Rows[0]["city"].ToString() != "") addr1 += dschecking.Tables[0].Rows[0]["city"].ToString() + ",";
                if (dschecking.Tables[0].Rows[0]["state"].ToString() != "") addr1 += dschecking.Tables[0].Rows[0]["state"].ToString();

                if (dschecking.Tables[0].Rows[0]["pin"].ToString() != "") pincode = dschecking.Tables[0].Rows[0]["pin"].ToString();

                if (dschecking.Tables[0].Rows[0]["mailid1"].ToString() != "") emailid = dschecking.Tables[0].Rows[0]["mailid1"].ToString();

                if (dschecking.Tables[0].Rows[0]["fax"].ToString() != "") faxno = dschecking.Tables[0].Rows[0]["fax"].ToString();
            }

            mrtf.FontBold(ref f);

            rtfFunc.DefineArray(ref colwidth, new object[] { 1300, 4200, 9000 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3. Address", "\\L", " ", "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Building No./Name/Area", "\\L", "\\B", address ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Locality/Market ", "\\L", "\\B", addr1 ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "\\B", pincode ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "E-mail id", "\\L", "\\B", emailid ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "\\B", phoneno ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "FAX Number(s)", "\\L", "\\B", faxno ?? "");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            strval = "4. Description of the goods sold by Agent:"; mrtf.TypeText(ref strval);
            mrtf.NewParaGraph();
            // The goods grid is set in 9 point. It is built as four tables: the 9-column header,
            // an 11-column sub-header, the data rows and a closing row.
            fontsize = "9"; mrtf.FontSize(ref fontsize, ref fb);
            LeftBorder = true; BottomBorder = false; RightBorder = true; TopBorder = true;
            rtfFunc.DefineArray(ref colwidth, new object[] { 1800, 3000, 4800, 5600, 6400, 7000, 7800, 8600, 9200 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Nine header texts, one for each width in the 9-column array. Each text is preceded
            // by "\\C", and the top border is on while the bottom border is off.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "VAT invoice", "\\C", "Name of the goods", "\\C", "Goods received vide VAT-35", "\\C", "Qt/No. of bags or packages", "\\C", "Weight", "\\C", "Rate", "\\C", "Amount (Rs)", "\\C", "Expenses (Rs)", "\\C", "VAT");
            mrtf.EndTable();

            LeftBorder = true; BottomBorder = true; RightBorder = true; TopBorder = false;

            // This array is the 9-column one with 700 and 3700 inserted. That splits the first and
            // third header cells in two at those positions, and the sub-header labels those pieces
            // No. and Date.
            rtfFunc.DefineArray(ref colwidth, new object[] { 700, 1800, 3000, 3700, 4800, 5600, 6400, 7000, 7800, 8600, 9200 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2, 4, 5 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // A single "\\C" is followed by eleven texts, one per column. Only the two No./Date
            // pairs carry text, and their column numbers match the { 1, 2, 4, 5 } top-line list.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "No.", "Date", "", "No.", "Date", "", "", "", "", "", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            TopBorder = false; BottomBorder = false;
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            if (ds_form36.Tables[1].Rows.Count > 0)
            {
                // Each item row prints eleven values with "\\B" before each. Weight, rate, amount
                // and expenses use the "########" format, so 1234.56 prints as 1235 and zero
                // prints blank.
                for (int i = 0; i < ds_form36.Tables[1].Rows.Count; i++)
                {
                    VatNo = ds_form36.Tables[1].Rows[i]["VatNo"].ToString();
                    if (ds_form36.Tables[1].Rows[i]["VatDate"].ToString() != "")
                        VatDate = Convert.ToDateTime(ds_form36.Tables[1].Rows[i]["VatDate"]).ToString("dd-MMM-yyyy");
                    else
                        VatDate = "";
                    Name_Goods = ds_form36.Tables[1].Rows[i]["Name_Goods"].ToString();
                    GoodsReceived_No = ds_form36.Tables[1].Rows[i]["GoodsReceived_No"].ToString();
                    if (ds_form36.Tables[1].Rows[i]["GoodsReceived_Date"].ToString() != "")
                        GoodsReceived_Date = Convert.ToDateTime(ds_form36.Tables[1].Rows[i]["GoodsReceived_Date"]).ToString("dd-MMM-yyyy");
                    else
                        GoodsReceived_Date = "";
                    Bags_No = ds_form36.Tables[1].Rows[i]["Bags_No"].ToString();
                    if (ds_form36.Tables[1].Rows[i]["Weight"].ToString() != "")
                        Weight = Convert.ToDecimal(ds_form36.Tables[1].Rows[i]["Weight"]).ToString("########");
                    else
                        Weight = "";
                    if (ds_form36.Tables[1].Rows[i]["Rate"].ToString() != "")
                        Rate = Convert.ToDecimal(ds_form36.Tables[1].Rows[i]["Rate"]).ToString("########");
                    else
                        Rate = "";
                    if (ds_form36.Tables[1].Rows[i]["Amount"].ToString() != "")
                        Amount = Convert.ToDecimal(ds_form36.Tables[1].Rows[i]["Amount"]).ToString("########");
                    else
                        Amount = "";
                    if (ds_form36.Tables[1].Rows[i]["Expences"].ToString() != "")
                        Expences = Convert.ToDecimal(ds_form36.Tables[1].Rows[i]["Expences"]).ToString("########");
                    else
                        Expences = "";
                    Vat = ds_form36.Tables[1].Rows[i]["Vat"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, "\\B", VatNo ?? "", "\\B", VatDate ?? "", "\\B", Name_Goods ?? "", "\\B", GoodsReceived_No ?? "", "\\B", GoodsReceived_Date ?? "", "\\B", Bags_No ?? "", "\\B", Weight ?? "", "\\B", Rate ?? "", "\\B", Amount ?? "", "\\B", Expences ?? "", "\\B", Vat ?? "");
                }
                mrtf.EndTable();
            }
            else
            {
                // With no goods rows, a single blank 11-cell row keeps the bordered grid visible
                // between the sub-header and the closing row.
                rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "", "", "", "");
                mrtf.EndTable();
            }
            TopBorder = true;
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "", "", "", "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });

            // Returns to 12 point for the charge and signature sections.
            fontsize = "12"; mrtf.FontSize(ref fontsize, ref fb);
            mrtf.NewParaGraph();


            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;
            // This borderless two-column table prints one row per charge. The "########" format
            // rounds to whole numbers and prints a zero charge as blank, so 0 shows an empty cell.
            rtfFunc.DefineArray(ref colwidth, new object[] { 3000, 9000 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(1) Freight", "\\B", Convert.ToDouble(Freight).ToString("########") ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(2) Gaushala", "\\B", Convert.ToDouble(Gaushala).ToString("########") ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(3) Shifting Charges", "\\B", Convert.ToDouble(ShiftingCharge).ToString("########") ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(4) Weighing Charges", "\\B", Convert.ToDouble(weighingCharge).ToString("########") ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(5) Delivery Charges", "\\B", Convert.ToDouble(DeliveryCharge).ToString("########") ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(6) Labour Charges", "\\B", Convert.ToDouble(LabourCharge).ToString("########") ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(7) Cartage", "\\B", Convert.ToDouble(Cartage).ToString("########") ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(8) Other Charges", "\\B", Convert.ToDouble(OtherCharge).ToString("########") ?? "");
            mrtf.EndTable();


            // Clears the line-removal arrays set for the charge table so that the bordered totals
            // table draws every side.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
            mrtf.NewParaGraph();

            LeftBorder = true; BottomBorder = true; RightBorder = true;
            TopBorder = true;
            // Total, Commission and Grand Total print in a bordered two-column box that reuses the
            // 3000/9000 widths and gets top lines on both columns. A Total of 200 and a Commision
            // of 10 print as 200, 10 and 210.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 1, 2 });
            rtfFunc.DefineArray(ref colwidth, new object[] { 3000, 9000 });

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Total:", "\\B", Total.ToString("########") ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Commission:", "\\B", Convert.ToDouble(Commision).ToString("########") ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Grand Total:", "\\B", GTotal.ToString("########") ?? "");
            mrtf.EndTable();


            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The principal-side signature block has four columns. Its first row puts "SIGNATURE"
            // in the fourth cell, and the next two rows pair Place and Date values with Name and
            // Status values from set 1.
            LeftBorder = false; BottomBorder = false;
            RightBorder = false; TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, new object[] { 2000, 5000, 6000, 9000 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 });
            // TopLineDisplay still holds { 1, 2 } from the totals table and is cleared here, so
            // the signature rows get no top lines.
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "SIGNATURE");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:- ", "\\B", Place1 ?? "", "\\L", "Name:- ", "\\B", Name1 ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:- ", "\\B", Date1 ?? "", "\\L", "Status:- ", "\\B", Status1 ?? "");
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The verification heading is centred and bold. Alignment and bold are reset before
            // the statement, which is indented with leading spaces in the string itself.
            mrtf.Alignment("C");
            mrtf.FontBold(ref t);
            strval = "VERIFICATION"; mrtf.TypeText(ref strval);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            mrtf.FontBold(ref f);
            strval = "        I/We verify that the information given in this form and on its attachment"
                    + " is true and correct to the best of my knowledge and belief and nothing has been concealed."; mrtf.TypeText(ref strval);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Repeats the signature layout in full because the earlier block's settings might have
            // been altered. This block prints values from set 2, the Place2, Name2, Date2 and
            // Status2 fields, under the verification text.
            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, new object[] { 2000, 5000, 6000, 9000 });
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1, 2, 3, 4 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4 });
            rtfFunc.DefineArray(ref TopLineDisplay, new object[] { 0 });

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "SIGNATURE");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:- ", "\\B", Place2 ?? "", "\\L", "Name:- ", "\\B", Name2 ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:- ", "\\B", Date2 ?? "", "\\L", "Status:- ", "\\B", Status2 ?? "");
            mrtf.EndTable();
        }
    }
}
