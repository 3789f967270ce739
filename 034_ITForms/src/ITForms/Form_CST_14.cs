/*
 * Writes Form CST-14, a memorandum of appeal, into a caller-supplied RTF document, using the first
 * row of the DataSet passed to the constructor and one address row read from the pmadd table.
 * printRTF hands the RTF object to FormCST_14, which loads the address, applies page and font
 * settings, copies the form values into string fields, and then writes a fixed series of
 * borderless tables and paragraphs. The layout fields are shared by every AddTable call, and
 * colswidth is redefined before each table. Each AddTable is paired with an EndTable before the
 * next table or paragraph is written.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using CalriMex.CommFunctions;
using RTFDoc;

namespace ITForms
{
    /// <summary>
    /// Instances read session values when they are built, so they can only be created while an HTTP
    /// request with a session is active.
    /// </summary>
    public class Form_CST_14
    {
        /// <summary>
        /// Helper object that supplies DefineArray and PrintInTable, used to fill colswidth and
        /// write rows into the current table.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();

        /// <summary>
        /// Cell width list for the table being opened, replaced through DefineArray before every
        /// AddTable call. In each table the number of values matches the number of text cells in
        /// its rows: for example, four values go with "Appeal No.:-", the number, "of :-" and the
        /// date.
        /// </summary>
        short[] colswidth = new short[] { };
        /// <summary>
        /// These layout settings are never assigned here, so every AddTable call receives their
        /// default values (zero, false, null or an empty array).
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
        short[] RemoveLeftLine = new short[] { };
        short[] RemoveRightLine = new short[] { };
        short[] DisplayTopLine = new short[] { };
        short[] MergeColsOfFirRow = new short[] { };
        short[] MergeColsOfSecRow = new short[] { };
        short[] TopLineDisplay = new short[] { };
        short[] BottomLineDisplay = new short[] { };
        /// <summary>
        /// The four border flags start as true, but FormCST_14 sets them to false before the first
        /// table and never sets them back, so every table in the form gets the same false values.
        /// </summary>
        bool LeftBorder = true;
        bool RightBorder = true;
        bool BottomBorder = true;
        bool TopBorder = true;
        short PageOrientation;
        /// <summary>
        /// Page margins are kept as strings because PageSettings takes them by ref as strings; all
        /// four start at ".8".
        /// </summary>
        string PageLeftMargin = ".8";
        string PageRightMargin = ".8";
        string PageTopMargin = ".8";
        string PageBottomMargin = ".8";
        bool FirstPage;
        bool Col136Printer;
        /// <summary>
        /// Like the fields above, these are passed by ref to PageSettings or FontSize, which need
        /// variables rather than literals.
        /// </summary>
        short SameFontsizeincpiforwhole;

        byte Shink;
        string FontSizeSizeStr;
        byte InCPI;
        /// <summary>
        /// Constant false and true values for FontBold, which takes its argument by ref and
        /// therefore cannot accept the literals directly.
        /// </summary>
        bool f;
        bool t = true;

        /// <summary>
        /// Display strings for the form, filled from the first data row. Each starts as "" so that
        /// a missing row or an empty column prints as blank text.
        /// </summary>
        string AppelNo = "";
        string AppealOf = "";
        string Name_Appealant = "";
        string Athority = "";
        string Date_Order = "";
        string Date_Service = "";
        string Amount_Security = "";
        string Date_Amount = "";
        string Ground = "";
        string Veri_Name = "";
        string Date1 = "";
        string Name1 = "";
        string TypeTableText = "";

        /// <summary>
        /// Replaced by the constructor's argument; FormCST_14 reads only Tables[0] and only its
        /// first row.
        /// </summary>
        DataSet dsForm_cst14 = new DataSet();
        /// <summary>
        /// These initializers run on construction and call ToString on session entries, so a
        /// missing FinancialYear, ClientId or ITUserId entry throws. AssYear also needs a
        /// FinancialYear of at least four characters; for example, "2014-15" gives "2014".
        /// </summary>
        string AssYear = HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        string sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = HttpContext.Current.Session["ITUserId"].ToString();

        /// <summary>
        /// Stores the caller's DataSet as given; nothing is read from it until printRTF runs.
        /// </summary>
        public Form_CST_14(DataSet ds)
        {
            dsForm_cst14 = ds;
        }

        #region Function
        #region "FormCST_14"
        /// <summary>
        /// Public entry point; all of the writing happens in FormCST_14.
        /// </summary>
        public void printRTF(RTF mrtf)
        {
            FormCST_14(mrtf);
        }

        #endregion
        /// <summary>
        /// Order matters here: the address query and the page and font settings come first, then
        /// the form values are read, and then the tables and paragraphs are written top to bottom
        /// in the order they appear on the form.
        /// </summary>
        private void FormCST_14(RTF mrtf)
        {
            int addId = 0;
            // The address id is converted only when the column is non-empty, and zero means "no
            // specific address".
            if (dsForm_cst14.Tables[0].Rows.Count > 0 && dsForm_cst14.Tables[0].Rows[0]["addressid"].ToString() != "")
                addId = Convert.ToInt32(dsForm_cst14.Tables[0].Rows[0]["addressid"]);

            // The address rows come from pmadd for the session's client code. Single quotes in the
            // code are doubled before the value is concatenated into the SQL literal.
            dataConnSQL dq = new dataConnSQL(0, 0);
            DataSet dsaddr;
            string safeCodeNo = (sCodeNo ?? "").Replace("'", "''");
            // A non-zero addId selects that exact address row. Otherwise the first row with
            // addresstyp=2 for the client is used.
            if (addId != 0)
                dsaddr = dq.FillDataset("select * from pmadd where CodeNo='" + safeCodeNo + "' and addressid=" + addId, System.Data.CommandType.Text);
            else
                dsaddr = dq.FillDataset("select * from pmadd where CodeNo='" + safeCodeNo + "' and addresstyp=2", System.Data.CommandType.Text);

            // FirstPage is set just before PageSettings so the call always receives true, whatever
            // an earlier run left in the field.
            FirstPage = true;
            mrtf.PageSettings(ref PageOrientation, ref PageLeftMargin, ref PageRightMargin, ref PageTopMargin, ref PageBottomMargin, ref FirstPage, ref Col136Printer, ref SameFontsizeincpiforwhole, ref Shink);
            // The heading is written at size 13, and the rest of the form switches to 11 further
            // down.
            FontSizeSizeStr = "13";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);
            string g1 = "form24.rtf";
            mrtf.Add(ref g1);

            // With no data row, every field stays "" and the form is still written with blank
            // values.
            if (dsForm_cst14.Tables[0].Rows.Count > 0)
            {
                AppelNo = dsForm_cst14.Tables[0].Rows[0]["AppelNo"].ToString();
                // Date columns are formatted only when non-empty; a DBNull value also gives ""
                // from ToString and is skipped. For example, 5 March 2014 becomes "05-Mar-2014",
                // with the month abbreviation taken from the current culture.
                if (dsForm_cst14.Tables[0].Rows[0]["AppealOf"].ToString() != "")
                    AppealOf = Convert.ToDateTime(dsForm_cst14.Tables[0].Rows[0]["AppealOf"]).ToString("dd-MMM-yyyy");
                Name_Appealant = dsForm_cst14.Tables[0].Rows[0]["Name_Appealant"].ToString();
                Athority = dsForm_cst14.Tables[0].Rows[0]["Athority"].ToString();
                if (dsForm_cst14.Tables[0].Rows[0]["Date_Order"].ToString() != "")
                    Date_Order = Convert.ToDateTime(dsForm_cst14.Tables[0].Rows[0]["Date_Order"]).ToString("dd-MMM-yyyy");
                if (dsForm_cst14.Tables[0].Rows[0]["Date_Service"].ToString() != "")
                    Date_Service = Convert.ToDateTime(dsForm_cst14.Tables[0].Rows[0]["Date_Service"]).ToString("dd-MMM-yyyy");
                // The "########" format has no decimal point and only optional digits, so
                // fractions are rounded away and zero prints as nothing. For example, 1500.75
                // gives "1501" and 0 gives "".
                if (dsForm_cst14.Tables[0].Rows[0]["Amount_Security"].ToString() != "")
                    Amount_Security = Convert.ToDecimal(dsForm_cst14.Tables[0].Rows[0]["Amount_Security"]).ToString("########");
                if (dsForm_cst14.Tables[0].Rows[0]["Date_Amount"].ToString() != "")
                    Date_Amount = Convert.ToDateTime(dsForm_cst14.Tables[0].Rows[0]["Date_Amount"]).ToString("dd-MMM-yyyy");
                Ground = dsForm_cst14.Tables[0].Rows[0]["Ground"].ToString();
                Veri_Name = dsForm_cst14.Tables[0].Rows[0]["Veri_Name"].ToString();
                if (dsForm_cst14.Tables[0].Rows[0]["Date1"].ToString() != "")
                    Date1 = Convert.ToDateTime(dsForm_cst14.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
                Name1 = dsForm_cst14.Tables[0].Rows[0]["Name1"].ToString();
            }
            // These false values reach every later AddTable call, because nothing resets them.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // The title block is a one-column table, and each PrintInTable call writes one row of
            // it.
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Form -CST-14");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "(See Rule 17E)");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Form of Memorandum of Appeal");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            FontSizeSizeStr = "11";
            mrtf.FontSize(ref FontSizeSizeStr, ref InCPI);
            // Four cells: the label, the appeal number, "of :-" and the AppealOf date. The tokens
            // beginning with a backslash are passed to PrintInTable together with the texts.
            rtfFunc.DefineArray(ref colswidth, 6500, 7000, 7500, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Appeal No.:-", "\\B", AppelNo ?? "", "of :-", "\\L", "\\B", AppealOf??"");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Two cells: the first holds "To," on the first row and stays empty on the others, and
            // the second holds the addressee lines.
            rtfFunc.DefineArray(ref colswidth, 500, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "To,", "");
            rtfFunc.PrintInTable(ref mrtf, "", "The Dy. Commissioner (Appeals),");
            rtfFunc.PrintInTable(ref mrtf, "", "Commercial Taxes");
            rtfFunc.PrintInTable(ref mrtf, "", "Regd, Appeal under Rules 22 of the");
            rtfFunc.PrintInTable(ref mrtf, "", "Central Sales Tax (Rajasthan) Rules, 1957");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // staddr stays "" when no address row was found, so item 2 then prints a blank value.
            string staddr = "";
            if (dsaddr.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsaddr.Tables[0].Rows[0];
                // Each non-empty part is appended in a fixed order, and ", " is added only once
                // something is already in add. For example, hno "12", an empty flatno, street
                // "Main Road" and pin "302001" give "12, Main Road, 302001".
                string add = "";
                if (dr["hno"].ToString() != "")
                    if (add.Length > 0)
                        add += ", " + dr["hno"].ToString();
                    else
                        add += dr["hno"].ToString();

                if (dr["flatno"].ToString() != "")
                    if (add.Length > 0)
                        add += ", " + dr["flatno"].ToString();
                    else
                        add += dr["flatno"].ToString();

                if (dr["bunm"].ToString() != "")
                    if (add.Length > 0)
                        add += ", " + dr["bunm"].ToString();
                    else
                        add += dr["bunm"].ToString();
                if (dr["area"].ToString() != "")
                    if (add.Length > 0)
                        add += ", " + dr["area"].ToString();
                    else
                        add += dr["area"].ToString();
                if (dr["street"].ToString() != "")
                    if (add.Length > 0)
                        add += ", " + dr["street"].ToString();
                    else
                        add += dr["street"].ToString();
                if (dr["city"].ToString() != "")
                    if (add.Length > 0)
                        add += ", " + dr["city"].ToString();
                    else
                        add += dr["city"].ToString();

                if (dr["district"].ToString() != "")
                    if (add.Length > 0)
                        add += ", " + dr["district"].ToString();
                    else
                        add += dr["district"].ToString();

                if (dr["state"].ToString() != "")
                    if (add.Length > 0)
                        add += ", " + dr["state"].ToString();
                    else
                        add += dr["state"].ToString();
                if (dr["pin"].ToString() != "")
                    if (add.Length > 0)
                        add += ", " + dr["pin"].ToString();
                    else
                        add += dr["pin"].ToString();
                staddr = add;
                // The phone text is built in two parts: fg1 gets the STD code in brackets, and fg2
                // collects phone1, phone2 and mobile separated by ", ".
                string fg1 = "";
                string fg2 = "";
                if (dr["STD"].ToString() != "")
                    fg2 = "( " + dr["STD"].ToString().ToUpper() + " )";

                fg1 = fg2;

                fg2 = "";
                if (dr["phone1"].ToString() != "")
                    fg2 += dr["phone1"].ToString().ToUpper();
                if (dr["phone2"].ToString() != "")
                    if (fg2.Length > 0)
                        fg2 += ", " + dr["phone2"].ToString().ToUpper();
                    else
                        fg2 += dr["phone2"].ToString().ToUpper();

                if (dr["mobile"].ToString() != "")
                    if (fg2.Length > 0)
                        fg2 += ", " + dr["mobile"].ToString().ToUpper();
                    else
                        fg2 += dr["mobile"].ToString().ToUpper();
                // Joins the bracketed STD code directly to the numbers. For example, STD "0141"
                // and phone1 "2345678" give "( 0141 )2345678".
                fg2 = fg1 + fg2;

            }

            // Three cells per row: the item number, the label and the value. After each item comes
            // a row of three empty strings, which adds a spacer row.
            rtfFunc.DefineArray(ref colswidth, 400, 4000, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\L", "Name(s)of the appellant(s).", "\\B", Name_Appealant ?? "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\L", "Address to which notice may be sent to the appeilant(s)", "\\B", staddr ?? "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\L", "Authority passing the order in dispute.", "\\B", Athority ?? "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "4.", "\\L", "Date of the order against which appeal is made.", "\\B", Date_Order ?? "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "5.", "\\L", "Date of service of the order appealed against.", "\\B", Date_Service ?? "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "6.", "\\L", "Amount of security/additional security demanded.", "\\B", Amount_Security ?? "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "7.", "\\L", "Date on which and amount of security/additional security furnished.", "\\B", Date_Amount ?? "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "8.", "\\L", "Grounds of appeals etc.", "\\B", Ground ?? "");
            rtfFunc.PrintInTable(ref mrtf, "", "", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // One-column table with a single right-side "(Appellant)" line.
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\R", "(Appellant)");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "VERIFICATION");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // The verification sentence is typed as running text rather than in a table, with
            // FontBold switched on before each inserted value and off after it.
            TypeTableText = "The appellant(s)  ";
            mrtf.TypeText(ref TypeTableText);
            //FontBold = True
            mrtf.FontBold(ref t);
            TypeTableText = Veri_Name ?? "";
            mrtf.TypeText(ref TypeTableText);
            //FontBold = False
            mrtf.FontBold(ref f);
            TypeTableText = "  named above does/do hereby declare that what is stated herein is true to the best of his/their knowledge and belief.";
            mrtf.TypeText(ref TypeTableText);
            mrtf.NewParaGraph();
            // The second verification line puts Name1 and Date1 into the fixed phrase "Verified
            // today the … date of …".
            TypeTableText = "Verified today the    ";
            mrtf.TypeText(ref TypeTableText);
            //FontBold = True
            mrtf.FontBold(ref t);
            TypeTableText = Name1 ?? "";
            mrtf.TypeText(ref TypeTableText);
            //FontBold = False
            mrtf.FontBold(ref f);
            TypeTableText = "         date of           ";
            mrtf.TypeText(ref TypeTableText);
            //FontBold = True
            mrtf.FontBold(ref t);
            TypeTableText = Date1 ?? "";
            mrtf.TypeText(ref TypeTableText);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The form ends with a one-column signature line, and the closing EndTable is the last
            // call made on the RTF object.
            rtfFunc.DefineArray(ref colswidth, 9000);
            mrtf.AddTable(ref colswidth, ref RemoveLeftLine, ref RemoveRightLine, ref DisplayTopLine, ref MergeColsOfFirRow, ref MergeColsOfSecRow, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColsHight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowTogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAllignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\R", "\\B", "(Signed Appellant Authorised Representative, if any)");
            mrtf.EndTable();
        }
        #endregion
    }
}
