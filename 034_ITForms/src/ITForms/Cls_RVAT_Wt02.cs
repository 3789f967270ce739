/*
 * Builds a printable RTF application for an exemption certificate (form WT-2) from a three-table
 * DataSet and the client's stored addresses. The constructor keeps the DataSet and reads the year,
 * client code and user id from session state; PrintRTF then looks up two addresses, copies and
 * formats row 0 of table 0 into fields, and writes the document. The document is written top to
 * bottom: heading, numbered particulars, a grid with one row per contract from table 1, the
 * declaration, an acknowledgement repeating the contracts, enclosures from table 2 and a sign-off
 * block. The border flags and the column array are fields shared by every table, so each AddTable
 * call uses whatever values were last set before it.
 */
using System;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.UI;
using RTFDoc;
using System.Web.UI.WebControls;
using co_rtfhtm;
using CalriMex.CommFunctions;
using CalriMex.Function;



namespace ITForms
{
    public class Cls_RVAT_Wt02
    {
        /// <summary>
        /// Read when the object is built, so it must be created during a request whose session
        /// holds FinancialYear, ClientId and ITUserId; a missing key makes ToString throw here.
        /// Only the first four characters are kept, and they must parse as an integer for the
        /// conversion in PrintRTF.
        /// </summary>
        string AssYear = HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        /// <summary>
        /// Client code used both in the address queries and in the branch address lookup.
        /// </summary>
        string sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = HttpContext.Current.Session["ITUserId"].ToString();
        private RTFDoc.RTF mrtf;
        private byte fb;
        private Int16 pageorientation;
        /// <summary>
        /// Rebuilt by DefineArray before each table. Every set of values used here ends at 9200, so
        /// the tables share the same right edge.
        /// </summary>
        private Int16[] colwidth = new Int16[] { };
        private Int16[] LeftLineRemove = new Int16[] { };
        private Int16[] RightLineRemove = new Int16[] { };
        private Int16[] TopLineDisplay = new Int16[] { };
        private Int16[] ButtomLineDisplay = new Int16[] { };
        private Int16[] RemoveTopBorder = new Int16[] { };
        private Int16[] MergeCols1 = new Int16[] { };
        private Int16[] MergeCols2 = new Int16[] { };
        private Boolean col136printer;
        private Byte shirnk;
        private Boolean TopBorder;
        private Boolean BottomBorder;
        private Boolean LeftBorder;
        private Boolean RightBorder;
        private Int16 MergeRowNo;
        private Int16 CellLeftMargin;
        private Int16 CellRightMargin;
        private Boolean inncol;
        private Byte TopBotBothBorder;
        private Boolean FontRotateOnMergeRow;
        /// <summary>
        /// Set to a new text value just before each FontSize call: 14 for the title, 10 for body
        /// text and 15 for the acknowledgement heading.
        /// </summary>
        string fontsize = "";
        string LeftMargin = ".8";
        string RightMargin = ".8";
        string TopMargin = ".8";
        string BotMargin = ".8";
        Boolean FirstPage = true;
        /// <summary>
        /// Passed with the margins, FirstPage, col136printer and shirnk to PageSettings once,
        /// before any text is written.
        /// </summary>
        Int16 samefontforwhole = 16;
        /// <summary>
        /// This field and the cell margins, alignments and merge settings below keep the same
        /// values for every table, since none of them is reassigned.
        /// </summary>
        Int16 ColumnHeight = 150;
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        Int16 CellTopMargin = 10;
        Int16 CellBottomMargin = 10;
        bool KeepRowtogether = true;
        string MergeValue = "";
        string CellAlignment = "";
        string strShowShadow = "";
        /// <summary>
        /// Passed by ref to FontBold to switch bold on; f keeps its default false and switches bold
        /// off.
        /// </summary>
        Boolean t = true;
        Boolean f;
        string fontname = "";
        string TypeTableText = "";
        string DealerName = "";
        string ApplicantName = "";
        string vrn = "";
        string Status1 = "";
        string Status2 = "";
        string VarWef = "";
        string PeriodForExemp = "";
        string NatureOfWorkContract = "";
        string NotiFiNo = "";
        string NotiFyDate = "";
        string ExemptAmt = "";
        string ChallanNo = "";
        string BankName = "";
        string Treasury = "";
        /// <summary>
        /// Loaded from the data, then overwritten with "I"/"my" or "We"/"our" before the
        /// declaration is written.
        /// </summary>
        string OptI_We = "";
        string Circle = "";
        string OptI_We1 = "";
        string OptI_We2 = "";
        string OptI_We3 = "";
        string OptI_We4 = "";
        string DateOfChallan = "";
        /// <summary>
        /// Expected to hold table 0 with the applicant's single header row, table 1 with contract
        /// rows and table 2 with enclosure rows.
        /// </summary>
        DataSet ds_formwt02 = new DataSet();
        char[] arr = new char[3];
        RTFFunctions rtfFunc = new RTFFunctions();
        public Cls_RVAT_Wt02(DataSet ds) { ds_formwt02 = ds; }


        /// <summary>
        /// Writes into the RTF object the caller passes in; the parameter hides the field of the
        /// same name. Row 0 of table 0 is read before the row count check, so the method needs at
        /// least one row there.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {

            dataConnSQL con = new dataConnSQL(61, System.Convert.ToInt32(AssYear));
            int nOffice_Addressid = 0;
            int nOffice_Addressid2 = 0;
            // A blank address id leaves 0, and the lookup below then falls back to the client's
            // address of type 2.
            if (ds_formwt02.Tables[0].Rows[0]["Addressid"].ToString() != "")
                nOffice_Addressid = System.Convert.ToInt32(ds_formwt02.Tables[0].Rows[0]["Addressid"]); //-->Working Address
            // A blank AddressId2 leaves 0, and the second lookup then falls back to the client's
            // address of type 2.
            if (ds_formwt02.Tables[0].Rows[0]["AddressId2"].ToString() != "")
                nOffice_Addressid2 = System.Convert.ToInt32(ds_formwt02.Tables[0].Rows[0]["AddressId2"]); //-->Principal Place of Business
            dataConnSQL con5 = new dataConnSQL(0, 0);
            // Doubling single quotes keeps the client code inside the quoted SQL literal.
            string sCodeNoSql = sCodeNo.Replace("'", "''");
            DataSet ds5Add;
            if (nOffice_Addressid != 0)
                ds5Add = con5.FillDataset("select * from pmadd where CodeNo='" + sCodeNoSql + "' and addressid=" + nOffice_Addressid + "", CommandType.Text);
            else
                ds5Add = con5.FillDataset("select * from pmadd where CodeNo='" + sCodeNoSql + "' and addresstyp=2", CommandType.Text);

            mrtf.Alignment("L");
            string str = "";
            str = "Form Vat WT-02.rtf";
            mrtf.Add(ref str);
            // Page settings come from the field defaults: 0.8 margins, and zero or false for
            // orientation, the printer flag and shirnk.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            if (ds_formwt02.Tables[0].Rows.Count > 0)
            {
                DealerName = ds_formwt02.Tables[0].Rows[0]["DealerName"].ToString();
                ApplicantName = ds_formwt02.Tables[0].Rows[0]["ApplicantName"].ToString();
                vrn = ds_formwt02.Tables[0].Rows[0]["vrn"].ToString();
                Status1 = ds_formwt02.Tables[0].Rows[0]["Status1"].ToString();
                Status2 = ds_formwt02.Tables[0].Rows[0]["Status2"].ToString();
                // This date is printed as dd/MM/yyyy, while the notification and challan dates use
                // dd-MMM-yyyy. A blank cell prints as an empty string instead of failing the
                // conversion.
                if (ds_formwt02.Tables[0].Rows[0]["VarWef"].ToString() != "")
                    VarWef = Convert.ToDateTime(ds_formwt02.Tables[0].Rows[0]["VarWef"]).ToString("dd/MM/yyyy");
                else
                    VarWef = "";
                PeriodForExemp = ds_formwt02.Tables[0].Rows[0]["PeriodForExemp"].ToString();

                NatureOfWorkContract = ds_formwt02.Tables[0].Rows[0]["NatureOfWorkContract"].ToString();
                NotiFiNo = ds_formwt02.Tables[0].Rows[0]["NotiFiNo"].ToString();
                ChallanNo = ds_formwt02.Tables[0].Rows[0]["ChallanNo"].ToString();
                BankName = ds_formwt02.Tables[0].Rows[0]["BankName"].ToString();
                Treasury = ds_formwt02.Tables[0].Rows[0]["Treasury"].ToString();
                OptI_We = ds_formwt02.Tables[0].Rows[0]["OptI_We"].ToString();
                Circle = ds_formwt02.Tables[0].Rows[0]["Circle"].ToString();

                OptI_We1 = ds_formwt02.Tables[0].Rows[0]["OptI_We1"].ToString();
                OptI_We2 = ds_formwt02.Tables[0].Rows[0]["OptI_We2"].ToString();
                OptI_We3 = ds_formwt02.Tables[0].Rows[0]["OptI_We3"].ToString();
                OptI_We4 = ds_formwt02.Tables[0].Rows[0]["OptI_We4"].ToString();
                // The format has only digit placeholders, so the amount prints as a whole number
                // with no separators: 1500.75 prints as 1501, and 0 prints as an empty string.
                if (ds_formwt02.Tables[0].Rows[0]["ExemptAmt"].ToString() != "")
                    ExemptAmt = Convert.ToDecimal(ds_formwt02.Tables[0].Rows[0]["ExemptAmt"]).ToString("########");
                else
                    ExemptAmt = "";
                if (ds_formwt02.Tables[0].Rows[0]["NotiFyDate"].ToString() != "")
                    NotiFyDate = Convert.ToDateTime(ds_formwt02.Tables[0].Rows[0]["NotiFyDate"]).ToString("dd-MMM-yyyy");
                else
                    NotiFyDate = "";
                if (ds_formwt02.Tables[0].Rows[0]["DateOfChallan"].ToString() != "")
                    DateOfChallan = Convert.ToDateTime(ds_formwt02.Tables[0].Rows[0]["DateOfChallan"]).ToString("dd-MMM-yyyy");
                else
                    DateOfChallan = "";
            }
            string wrkadd = "";
            // With no matching address row, wrkadd stays empty and item 2 shows the dealer name
            // followed by a bare comma.
            if (ds5Add.Tables[0].Rows.Count > 0)
            {
                // Each non-empty part is added with a trailing comma, in the order house,
                // building, area, street, city, state, pin.
                if (ds5Add.Tables[0].Rows[0]["hno"].ToString() != "")
                    wrkadd = ds5Add.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (ds5Add.Tables[0].Rows[0]["bunm"].ToString() != "")
                    wrkadd += ds5Add.Tables[0].Rows[0]["bunm"].ToString() + ",";
                if (ds5Add.Tables[0].Rows[0]["area"].ToString() != "")
                    wrkadd += ds5Add.Tables[0].Rows[0]["area"].ToString() + ",";
                if (ds5Add.Tables[0].Rows[0]["street"].ToString() != "")
                    wrkadd += ds5Add.Tables[0].Rows[0]["street"].ToString() + ",";
                if (ds5Add.Tables[0].Rows[0]["city"].ToString() != "")
                    wrkadd += ds5Add.Tables[0].Rows[0]["city"].ToString() + ",";
                if (ds5Add.Tables[0].Rows[0]["state"].ToString() != "")
                    wrkadd += ds5Add.Tables[0].Rows[0]["state"].ToString() + ",";
                // When pin is blank, the comma left by the last part is cut off: house "A" and
                // city "B" with no pin give "A,B," and then "A,B".
                if (ds5Add.Tables[0].Rows[0]["pin"].ToString() != "")
                    wrkadd += ds5Add.Tables[0].Rows[0]["pin"].ToString();
                else
                    wrkadd = wrkadd.Substring(0, wrkadd.Length - 1);
            }

            // The second address, printed as the principal place of business, is built the same
            // way into wrkadd1, reusing the same dataset variable.
            if (nOffice_Addressid2 != 0)
                ds5Add = con5.FillDataset("select * from pmadd where CodeNo='" + sCodeNoSql + "' and addressid=" + nOffice_Addressid2 + "", CommandType.Text);
            else
                ds5Add = con5.FillDataset("select * from pmadd where CodeNo='" + sCodeNoSql + "' and addresstyp=2", CommandType.Text);

            string wrkadd1 = "";
            if (ds5Add.Tables[0].Rows.Count > 0)
            {
                if (ds5Add.Tables[0].Rows[0]["hno"].ToString() != "")
                    wrkadd1 = ds5Add.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (ds5Add.Tables[0].Rows[0]["bunm"].ToString() != "")
                    wrkadd1 += ds5Add.Tables[0].Rows[0]["bunm"].ToString() + ",";
                if (ds5Add.Tables[0].Rows[0]["area"].ToString() != "")
                    wrkadd1 += ds5Add.Tables[0].Rows[0]["area"].ToString() + ",";
                if (ds5Add.Tables[0].Rows[0]["street"].ToString() != "")
                    wrkadd1 += ds5Add.Tables[0].Rows[0]["street"].ToString() + ",";
                if (ds5Add.Tables[0].Rows[0]["city"].ToString() != "")
                    wrkadd1 += ds5Add.Tables[0].Rows[0]["city"].ToString() + ",";
                if (ds5Add.Tables[0].Rows[0]["state"].ToString() != "")
                    wrkadd1 += ds5Add.Tables[0].Rows[0]["state"].ToString() + ",";
                if (ds5Add.Tables[0].Rows[0]["pin"].ToString() != "")
                    wrkadd1 += ds5Add.Tables[0].Rows[0]["pin"].ToString();
                else
                    wrkadd1 = wrkadd1.Substring(0, wrkadd1.Length - 1);
            }


            // The title is centred, bold and at size 14. Each TypeText/NewParaGraph pair puts a
            // line on its own paragraph, and the extra NewParaGraph leaves a blank line before the
            // body.
            mrtf.Alignment("C");
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            fontsize = "14";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            str = "FORM WT-2";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            str = "APPLICATION FOR GRANT OF EXEMPTION CERTIFICATE";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);

            // Body text starts at size 10 and not bold; later bold runs are switched on and off
            // around single values.
            mrtf.FontBold(ref f);


            // Border flags are switched off for the unboxed tables that follow; later blocks set
            // them back to true for the grids and to false again after.
            TopBorder = false; BottomBorder = false; TopBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref colwidth, 5500, 9200);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // In these rows each label is written plainly and each filled-in value follows a "\\B"
            // marker; row 1 leaves its value cell empty.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "To,", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "The Assistant Commissioner/Tax Commercial Tax Officer, Circle", "\\B", Circle);
            mrtf.EndTable();

            // Three columns from here on: a narrow item number, the label and the value.
            rtfFunc.DefineArray(ref colwidth, 500, 5500, 9200);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "Name of the Applicant", "\\B", ApplicantName);
            // Item 2 joins the dealer name and the working address with a comma.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "Name and address under which the applicant carries on business.", "\\B", DealerName + "," + wrkadd);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "Status of the Applicant such as ", "\\B", Status2);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "Principal place of business", "\\B", wrkadd1);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "Branches with full address, if any:", "");
            string wrkadd2 = "";

            // Branch addresses come from the client's address list; the filter keeps type 8 rows,
            // and ToTable(true, ...) keeps one copy of rows that match in all seven listed
            // columns.
            DataTable dt = new Function().GetClientMultiAdd(sCodeNo);
            DataView dView = new DataView(dt);
            dView.RowFilter = "addresstyp=8";
            dt = dView.ToTable(true, "House No.", "Building No.", "Area", "Street", "City", "Pin", "State");

            // Branches are numbered from 1 in the value column. With no branch rows, item 5 keeps
            // only its label.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                wrkadd2 = "";
                if (dt.Rows[i]["House No."].ToString() != "")
                    wrkadd2 = dt.Rows[i]["House No."].ToString() + ",";
                if (dt.Rows[i]["Building No."].ToString() != "")
                    wrkadd2 += dt.Rows[i]["Building No."].ToString() + ",";
                if (dt.Rows[i]["Area"].ToString() != "")
                    wrkadd2 += dt.Rows[i]["Area"].ToString() + ",";
                if (dt.Rows[i]["Street"].ToString() != "")
                    wrkadd2 += dt.Rows[i]["Street"].ToString() + ",";
                if (dt.Rows[i]["City"].ToString() != "")
                    wrkadd2 += dt.Rows[i]["City"].ToString() + ",";
                // Unlike the office addresses, pin comes before state here, and pin keeps its
                // trailing comma.
                if (dt.Rows[i]["Pin"].ToString() != "")
                    wrkadd2 += dt.Rows[i]["Pin"].ToString() + ",";
                // When state is blank, the comma after the last written part is cut off, as with
                // the office addresses.
                if (dt.Rows[i]["State"].ToString() != "")
                    wrkadd2 += dt.Rows[i]["State"].ToString();
                else
                    wrkadd2 = wrkadd2.Substring(0, wrkadd2.Length - 1);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", (i + 1).ToString(), "\\B", wrkadd2, "");
            }
            mrtf.EndTable();
            // Five columns let item 6 hold the number, label, registration value, the word "dated"
            // and the date in one row.
            rtfFunc.DefineArray(ref colwidth, 500, 4000, 5500, 6500, 9200);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "6.", "Registration Certificate No.(TIN)", "\\B", vrn, "dated", "\\B", VarWef);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 5500, 9200);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "Period for which exemption is applied for from", "\\B", PeriodForExemp);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "8.", "Nature of works contract", "\\B", NatureOfWorkContract);
            mrtf.EndTable();

            // The same five-column layout puts item 9's notification number and its date on one
            // row.
            rtfFunc.DefineArray(ref colwidth, 500, 4000, 5500, 6500, 9200);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "9.", "Notification by which the works contract is covered for exemption No", "\\B", NotiFiNo, "dated", "\\B", NotiFyDate);
            mrtf.EndTable();
            // A paragraph separates the unboxed particulars from the boxed contract grid.
            mrtf.NewParaGraph();

            // All four borders are turned on for item 10's heading row and for the contract grid
            // after it.
            TopBorder = true; BottomBorder = true; LeftBorder = true; RightBorder = true;
            rtfFunc.DefineArray(ref colwidth, 500, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "10.", "Particulars of works contract(s);");
            mrtf.EndTable();
            // Ten columns: serial number, then the nine contract details.
            rtfFunc.DefineArray(ref colwidth, 500, 1900, 3300, 4700, 5700, 6700, 7700, 8200, 8700, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "SNo.", "Name of Awarder", "Address of the Awarder", "Description of the Contract", "Date of award of the contract", "Stipulated period for completion of the contract", "Total value of the contract", "Place of execution of work", "Rate of exemption fee", "exemption fee(Rs)");
            // A second header row numbers the columns 1 to 10 under their titles.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10");
            string Name_Awarder = "";
            string Add_Awarder = "";
            string Desc_Contractor = "";
            string Date_Contract = "";
            string Period_Contract = "";
            string Tot_value = "";
            string Place_Execution = "";
            string Rate = "";
            string Exemption_fee = "";
            // One grid row per contract in table 1, numbered from 1. Dates print as dd/MM/yyyy and
            // amounts use the same whole-number format as the exemption amount.
            for (int i = 0; i < ds_formwt02.Tables[1].Rows.Count; i++)
            {
                Name_Awarder = ds_formwt02.Tables[1].Rows[i]["Name_Awarder"].ToString();
                Add_Awarder = ds_formwt02.Tables[1].Rows[i]["Add_Awarder"].ToString();
                Desc_Contractor = ds_formwt02.Tables[1].Rows[i]["Desc_Contractor"].ToString();
                if (ds_formwt02.Tables[1].Rows[i]["Date_Contract"].ToString() != "")
                    Date_Contract = Convert.ToDateTime(ds_formwt02.Tables[1].Rows[i]["Date_Contract"]).ToString("dd/MM/yyyy");
                else
                    Date_Contract = "";
                Period_Contract = ds_formwt02.Tables[1].Rows[i]["Period_Contract"].ToString();
                if (ds_formwt02.Tables[1].Rows[i]["Tot_value"].ToString() != "")
                    Tot_value = Convert.ToDecimal(ds_formwt02.Tables[1].Rows[i]["Tot_value"]).ToString("########");
                else
                    Tot_value = "";
                Place_Execution = ds_formwt02.Tables[1].Rows[i]["Place_Execution"].ToString();
                Rate = ds_formwt02.Tables[1].Rows[i]["Rate"].ToString();
                if (ds_formwt02.Tables[1].Rows[i]["Exemption_fee"].ToString() != "")
                    Exemption_fee = Convert.ToDecimal(ds_formwt02.Tables[1].Rows[i]["Exemption_fee"]).ToString("########");
                else
                    Exemption_fee = "";
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", (i + 1).ToString(), "\\B", Name_Awarder, "\\B", Add_Awarder, "\\B", Desc_Contractor, "\\B", Date_Contract, "\\B", Period_Contract, "\\B", Tot_value, "\\B", Place_Execution, "\\B", Rate, "\\B", Exemption_fee);
            }
            // One empty row is always added after the contract rows, so the grid has a blank line
            // even when table 1 is empty.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "", "", "", "", "", "", "", "");
            mrtf.EndTable();



            // Borders go off again for item 11 and the declaration.
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            rtfFunc.DefineArray(ref colwidth, 500, 6000, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The five payment details share one cell, separated by " , ": amount 5000 with
            // challan C1 prints as " 5000 , C1 , " followed by date, bank and treasury. A blank
            // field leaves two separators side by side.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "11.", "Amount of exemption fee deposited(with no. and date of Challan and name of bank, treasury of sub-treasury).", "\\B", " " + ExemptAmt + " , " + ChallanNo + " , " + DateOfChallan + " , " + BankName + " , " + Treasury + "");
            mrtf.EndTable();
            // Only the text "0" selects the singular wording; any other value, blank included,
            // selects "We" and "our".
            if (OptI_We.ToString() == "0")
            {
                OptI_We = "I"; OptI_We1 = "I"; OptI_We2 = "I"; OptI_We3 = "I"; OptI_We4 = "my";
            }
            else
            {
                OptI_We = "We"; OptI_We1 = "We"; OptI_We2 = "We"; OptI_We3 = "We"; OptI_We4 = "our";
            }

            // A single full-width column holds the declaration paragraphs and the right-aligned
            // signature line.
            rtfFunc.DefineArray(ref colwidth, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The indent is typed as spaces at the start of each declaration paragraph.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "          " + OptI_We + "  hereby undertake that if " + OptI_We1 + "  fail to abide by any of the terms and conditions of the Exemption Certificate or any provision of the Act or Rules, " + OptI_We2 + "  shall pay tax on the sale or purchase of such goods in accordance with the provisions of the Act and the rules made there under.");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "          " + OptI_We3 + " declare that the information given above is true and correct to the best of  " + OptI_We4 + " knowledge and brief and nothing material has been cancelled.");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Signature of the applicant and his status.");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "");
            mrtf.EndTable();

            // This table takes no new DefineArray call, so it reuses the single 9200 column set
            // for the declaration; a change to that earlier array also changes the heading's
            // layout.
            fontsize = "15";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "ACKNOWLEDGEMENT");
            mrtf.EndTable();
            // After the heading, size and bold return to the body settings before the receipt
            // line.
            mrtf.NewParaGraph();
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);
            // The receipt line is typed as a run of text, with bold turned on only around the
            // dealer name and the registration number.
            str = "Received from M/s  ";
            mrtf.TypeText(ref str);
            mrtf.FontBold(ref t);
            str = DealerName;
            mrtf.TypeText(ref str);
            mrtf.FontBold(ref f);
            str = "  Registration No(TIN)  ";
            mrtf.TypeText(ref str);
            mrtf.FontBold(ref t);
            str = vrn;
            mrtf.TypeText(ref str);
            mrtf.FontBold(ref f);
            str = "  form No. WT-2 for the works contract(description of the contract) ";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();


            // Borders go back on for the acknowledgement's contract table. The three reused locals
            // are cleared first because they still hold the last contract from the grid loop.
            TopBorder = true; BottomBorder = true; LeftBorder = true; RightBorder = true;
            Desc_Contractor = "";
            Name_Awarder = "";
            Tot_value = "";
            rtfFunc.DefineArray(ref colwidth, 4000, 6500, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(description of the contract)  ", "awarded by  ", "for Rs.  ");
            // Table 1 is read again, giving one acknowledgement row per contract with only its
            // description, awarder and total value, followed by one empty row.
            for (int i = 0; i < ds_formwt02.Tables[1].Rows.Count; i++)
            {
                Name_Awarder = ds_formwt02.Tables[1].Rows[i]["Name_Awarder"].ToString();
                Desc_Contractor = ds_formwt02.Tables[1].Rows[i]["Desc_Contractor"].ToString();
                if (ds_formwt02.Tables[1].Rows[i]["Tot_value"].ToString() != "")
                    Tot_value = Convert.ToDecimal(ds_formwt02.Tables[1].Rows[i]["Tot_value"]).ToString("########");
                else
                    Tot_value = "";
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", Desc_Contractor, "\\B", Name_Awarder, "\\B", Tot_value);
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "");
            mrtf.EndTable();

            // Clearing the flags here affects only the next AddTable, the enclosure list, since
            // the text typed in between is outside any table.
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;
            str = "for the period from  ";
            mrtf.TypeText(ref str);
            mrtf.FontBold(ref t);
            // The period is printed bold between the plain "for the period from" and "To" runs.
            str = PeriodForExemp;
            mrtf.TypeText(ref str);
            mrtf.FontBold(ref f);
            str = "To";
            mrtf.TypeText(ref str);
            str = "";
            mrtf.TypeText(ref str);
            str = " with following enclosures.";
            mrtf.TypeText(ref str);

            mrtf.NewParaGraph();

            // Enclosures use the two-column number-and-text layout without borders.
            rtfFunc.DefineArray(ref colwidth, 500, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            string Particulars = "";
            // Enclosures from table 2 are numbered from 1. Their table is closed after this
            // block, whether or not table 2 has any rows.
            if (ds_formwt02.Tables[2].Rows.Count > 0)
            {
                for (int i = 0; i < ds_formwt02.Tables[2].Rows.Count; i++)
                {
                    Particulars = ds_formwt02.Tables[2].Rows[i]["Particulars"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", (i + 1).ToString(), "\\B", Particulars);
                }
            }
            mrtf.EndTable();



            // The closing block is a borderless three-column table of office sign-off labels. Its
            // middle column is always empty and its cells have no values.
            rtfFunc.DefineArray(ref colwidth, 3000, 6000, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Serial No. of Registrar", "", "Name of Signature of Receiving Official");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "SEAL of office", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Name of Signature of the Assessing", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Authority with date and seal", "", "");
            mrtf.EndTable();
        }
    }
}
