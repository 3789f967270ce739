/*
 * Builds a Form 16B tax-deducted-at-source certificate as an RTF document, taking the deduction
 * from the first row of the first table of the supplied DataSet and the deductor's details from
 * lookups keyed by the session's client id. PrintRTF writes the form as a fixed sequence of
 * tables: title, deductor and deductee names and addresses, PANs and financial year, transaction
 * summary, challan deposit details, verification text, and place, date and signature. Each table
 * follows the same order of calls: DefineArray sets the column layout, AddTable opens it,
 * PrintInTable writes rows, and EndTable closes it. The layout and border fields are shared by
 * every table and passed by ref, so a value set for one table carries into the next unless it is
 * reassigned. CloseRTF finishes the document, puts the result in session state and redirects to
 * the RTF viewer page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using RTFDoc;
using CalriMex;

namespace ChallanRegReporting
{
    public class ClsForm16B : ClsBasePrint
    {
        /// <summary>
        /// The deduction row supplied by the caller; PrintRTF reads only Tables[0].Rows[0], so an
        /// empty first table throws IndexOutOfRangeException.
        /// </summary>
        DataSet dst;
        string Add;
        RTFFunctions RTFFunc = new RTFFunctions();
        short pageorientation;
        /// <summary>
        /// Page margins passed by ref to PageSettings, as strings rather than numbers.
        /// </summary>
        string LeftMargin = "0.6";
        string RightMargin = "0.6";
        string TopMargin = "0.6";
        string BotMargin = "0";
        bool col136printer;
        byte shirnk;
        bool FirstPage = true;
        short samefontforwhole = 12;
        string FontSizeRTF;
        byte FontSizeDOS;
        string FontName;
        string Align;
        bool FontBold;
        bool FontFontUnderline;
        bool FontItalic;
        bool FontStrike;
        string TypeText;
        string TypeTableText;
        string TypeTableLogo;
        /// <summary>
        /// The four border flags are reassigned before every AddTable call; per the note in
        /// PrintRTF, false on one of them removes that rule.
        /// </summary>
        bool TopBorder;
        bool BottomBorder;
        bool LeftBorder;
        bool RightBorder;
        /// <summary>
        /// These cell and merge settings are never assigned here and keep their defaults, but every
        /// AddTable call passes them by ref, so any value the library writes back carries into
        /// later tables.
        /// </summary>
        short ColumnHeight;
        short MergeRowNo;
        string TableAlignment = "C";
        string ColDataAlignment = "T";
        bool KeepRowtogether = true;
        string MergeValue = "";
        short CellLeftMargin;
        short CellRightMargin;
        short CellTopMargin;
        short CellBottomMargin;
        bool inncol;
        byte TopBotBothBorder;
        string CellAlignment = "";
        bool FontRotateOnMergeRow;
        string strShowShadow = "";
        byte bOpen;
        byte Appends;
        bool OpenReadOnly;
        bool AskForPrint = true;
        bool BoldOff;
        bool BoldOn = true;

        /// <summary>
        /// Keeps a reference to the caller's DataSet, so changes the caller makes before PrintRTF
        /// runs are what get printed.
        /// </summary>
        public ClsForm16B(DataSet ds)
        {
            dst = new DataSet();
            dst = ds;
        }

        /// <summary>
        /// Writes the whole certificate into the supplied RTF object and leaves it open; it depends
        /// on HttpContext.Current and the session "ClientId" entry, so it only works inside a web
        /// request.
        /// </summary>
        public override void PrintRTF(RTFDoc.RTF mrtf)
        {
            string wfilename = "RetuForm.rtf";
            mrtf.Add(ref wfilename);
            // Page settings are applied once, before any table, and hold for the whole form.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            short[] ShadingColNO = new short[3];
            short[] ShadingShade = new short[3];
            short[] ShadingForeCol = new short[3];
            // Resized by each DefineArray call; in every layout below the last value is 10500, the
            // same as the single-column tables, so all tables end at the same edge.
            short[] ColWidths = new short[1];
            short[] ColStartAligner = new short[0];

            // Note:-To disable rules set 'false' boolen value for Top,Bottom,Left,Right Borders.
            mrtf.Alignment("C");
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // One 10500-wide column for the three title lines, each printed as its own row.
            RTFFunc.DefineArray(ref ColWidths, 10500);  //assign Col width  
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            mrtf.AddTable(ref ColWidths, ref ShadingColNO, ref ShadingColNO, ref ShadingColNO, ref ShadingShade, ref ShadingForeCol, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            string TextValue = "FORM NO.16B";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", TextValue);

            FontSizeRTF = "12";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            // BoldOff is never assigned, so it holds false; the two lines after the title are
            // printed with bold off.
            mrtf.FontBold(ref BoldOff);
            TextValue = "[ See section 194-IA, rule 30 and rule 31A]";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", TextValue);

            FontSizeRTF = "10";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            TextValue = "Certificate under section 203 of the Income-tax Act, 1961 for tax deducted at source";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", TextValue);
            mrtf.EndTable();

            // Two columns: deductor on the left and deductee on the right, for both the label rows
            // and the name and address row.
            RTFFunc.DefineArray(ref ColWidths, 5250, 10500);  //assign Col width  
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            mrtf.AddTable(ref ColWidths, ref ShadingColNO, ref ShadingColNO, ref ShadingColNO, ref ShadingShade, ref ShadingForeCol, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TextValue = "Certificate No.";
            string TextValue2 = "Last updated on";
            // Each PrintInTable call here writes one row, with formatting tokens placed before the
            // values, and the number of values matches the layout's column count.
            RTFFunc.PrintInTable(ref mrtf, "\\L", "\\B", TextValue, "\\B", TextValue2);

            TextValue = "Name and address of the Deductor" + Environment.NewLine + "(Transferee / Payer / Buyer)";
            TextValue2 = "Name and address of the Deductee" + Environment.NewLine + "(Transferor/Payee/Seller)";
            RTFFunc.PrintInTable(ref mrtf, "\\L", "\\B", TextValue, "\\B", TextValue2);

            // ===================================== Client Details ===============================

            string ClientPAN = "";
            string ClientName = "";
            string ClientGovtName = "";
            string ClientFatherName = "";
            string ClientCity = "";
            string ClientAuthorisedPerson = "";
            string ClientAddress = "";
            int temp;
            Pridedor MyCoffice = new Pridedor();
            object[] values = new object[100];
            // Only element 25 of this result is used: when it parses to 1 the deductor's Name
            // fills in for an empty Namert; any other value or a failed parse, which leaves temp
            // at 0, keeps the empty string.
            values = MyCoffice.GetClientDetail("Name", System.Convert.ToString(System.Web.HttpContext.Current.Session["ClientId"]), 0);
            int.TryParse(values[25].ToString(), out temp);
            IDataReader dtrRsForm24 = new Pridedor().GetClientDetail("Name", (System.Web.HttpContext.Current.Session["Clientid"].ToString()), 0, true);
            // Only the first record is read; if there is none, PAN, name, father's name and
            // designation all stay empty and later fall back to dotted placeholders.
            if (dtrRsForm24.Read())
            {
                ClientPAN = ((System.Data.IDataRecord)dtrRsForm24)["paccno"].ToString().Trim();
                ClientName = ((System.Data.IDataRecord)dtrRsForm24)["Name"].ToString().Trim();
                ClientFatherName = ((System.Data.IDataRecord)dtrRsForm24)["fnamert"].ToString().Trim();
                ClientAuthorisedPerson = ((System.Data.IDataRecord)dtrRsForm24)["desig"].ToString().Trim();
                ClientGovtName = ((System.Data.IDataRecord)dtrRsForm24)["Namert"].ToString().Trim();
                if (temp == 1 && ClientGovtName == "")                
                    ClientGovtName = ClientName;                
            }
            // The reader is closed and disposed here, before the address lookups, so it is not
            // held open while the rest of the form is built.
            dtrRsForm24.Close();
            dtrRsForm24.Dispose();
            DataRow AddrRow;
            // An AddressId above zero picks that address, together with AddrType from the same
            // row; zero or less uses the one-argument lookup. An empty AddressId makes
            // Convert.ToInt32 throw FormatException.
            if (System.Convert.ToInt32(dst.Tables[0].Rows[0]["AddressId"].ToString()) > 0)
                AddrRow = new Pridedor().GetClientDetailAddressDro("Address", (System.Web.HttpContext.Current.Session["Clientid"].ToString()), System.Convert.ToInt32(dst.Tables[0].Rows[0]["AddressId"].ToString()), System.Convert.ToInt32(dst.Tables[0].Rows[0]["AddrType"].ToString()));
            else
                AddrRow = new Pridedor().GetClientDetailAddressDro((System.Web.HttpContext.Current.Session["Clientid"].ToString()));

            string ClientAddressFull = "";
            // With no address row the deductor's address and the city in the Place cell both stay
            // empty.
            if (AddrRow != null)
            {
                ClientAddressFull = AddrRow["FullAddress"].ToString();
                ClientCity = AddrRow["city"].ToString();
            }
            
            // The deductor cell is captured in TextValue first, because ClientName and
            // ClientAddressFull are reused for the deductee just below.
            TextValue = ClientName + Environment.NewLine + ClientAddressFull;
            ClientName = "";
            ClientAddressFull = "";
            // get details from Payee name
            ClientName = dst.Tables[0].Rows[0]["Payee_Name"].ToString();
            ClientAddressFull = "";
            // Each payee field is appended only when non-empty, with a comma only between parts:
            // Building "A", Flat "", Street "B" and City "C" give "A,B,C".
            if (dst.Tables[0].Rows[0]["Payee_Building"].ToString().Length > 0)
                if (ClientAddressFull.Length == 0)
                    ClientAddressFull = dst.Tables[0].Rows[0]["Payee_Building"].ToString();
                else
                    ClientAddressFull = ClientAddressFull + "," + dst.Tables[0].Rows[0]["Payee_Building"].ToString();
            if (dst.Tables[0].Rows[0]["Payee_Flat"].ToString().Length > 0)
                if (ClientAddressFull.Length == 0)
                    ClientAddressFull = dst.Tables[0].Rows[0]["Payee_Flat"].ToString();
                else
                    ClientAddressFull = ClientAddressFull + "," + dst.Tables[0].Rows[0]["Payee_Flat"].ToString();
            if (dst.Tables[0].Rows[0]["Payee_Street"].ToString().Length > 0)
                if (ClientAddressFull.Length == 0)
                    ClientAddressFull = dst.Tables[0].Rows[0]["Payee_Street"].ToString();
                else
                    ClientAddressFull = ClientAddressFull + "," + dst.Tables[0].Rows[0]["Payee_Street"].ToString();
            if (dst.Tables[0].Rows[0]["Payee_City"].ToString().Length > 0)
                if (ClientAddressFull.Length == 0)
                    ClientAddressFull = dst.Tables[0].Rows[0]["Payee_City"].ToString();
                else
                    ClientAddressFull = ClientAddressFull + "," + dst.Tables[0].Rows[0]["Payee_City"].ToString();
            if (dst.Tables[0].Rows[0]["Payee_State"].ToString().Length > 0)
                if (ClientAddressFull.Length == 0)
                    ClientAddressFull = dst.Tables[0].Rows[0]["Payee_State"].ToString();
                else
                    ClientAddressFull = ClientAddressFull + "," + dst.Tables[0].Rows[0]["Payee_State"].ToString();
            if (dst.Tables[0].Rows[0]["Payee_PIN"].ToString().Length > 0)
                if (ClientAddressFull.Length == 0)
                    ClientAddressFull = dst.Tables[0].Rows[0]["Payee_PIN"].ToString();
                else
                    ClientAddressFull = ClientAddressFull + "," + dst.Tables[0].Rows[0]["Payee_PIN"].ToString();
            if (dst.Tables[0].Rows[0]["Payee_Mobile"].ToString().Length > 0)
            {
                //  don't display mobile in Issued to
            }
            else if (dst.Tables[0].Rows[0]["Payee_Email"].ToString().Length > 0)
            {
                //  don't display email in Issued to
            }
            else if (dst.Tables[0].Rows[0]["Payee_PIN"].ToString().Length > 0)
            {
            }
            // The deductee cell shows the payee name on the first line and the joined address on
            // the next, matching the deductor cell on the left.
            TextValue2 = ClientName + Environment.NewLine + ClientAddressFull;            
            RTFFunc.PrintInTable(ref mrtf, "\\L", "\\B", TextValue, "\\B", TextValue2);
            mrtf.EndTable();

            RTFFunc.DefineArray(ref ColWidths, 6600, 7000, 7400, 7800, 8200, 8600, 9000, 9400, 9800, 10200, 10500);  //assign Col width  
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            mrtf.AddTable(ref ColWidths, ref ShadingColNO, ref ShadingColNO, ref ShadingColNO, ref ShadingShade, ref ShadingForeCol, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Three equal columns of 3500 each, holding the two PANs and the financial year.
            RTFFunc.DefineArray(ref ColWidths, 3500, 7000, 10500);  //assign Col width  
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            mrtf.AddTable(ref ColWidths, ref ShadingColNO, ref ShadingColNO, ref ShadingColNO, ref ShadingShade, ref ShadingForeCol, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TextValue = "PAN of the Deductor";
            string TextValue21 = "PAN of the Deductee";
            string TextValue22 = "Financial Year of deduction";
            RTFFunc.PrintInTable(ref mrtf, "\\C", TextValue, TextValue21, TextValue22);

            // The deductor PAN comes from the client record and the deductee PAN from the
            // deduction row; both are upper-cased.
            TextValue = ClientPAN.ToUpper();
            TextValue21 = dst.Tables[0].Rows[0]["Payee_PAN"].ToString().ToUpper();
            TextValue22 = dst.Tables[0].Rows[0]["AssessmentYear"].ToString();
            // AssessmentYear becomes a financial year label: "2023" gives 2023 + 1 - 2000 = 24,
            // printed as "2023-24". A non-numeric value throws FormatException.
            TextValue22 = TextValue22 + "-" + Convert.ToInt32((Convert.ToInt32(TextValue22) + 1 - 2000)).ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", TextValue, "\\B", TextValue21, "\\B", TextValue22);
            mrtf.EndTable();

            RTFFunc.DefineArray(ref ColWidths, 10500);  //assign Col width  
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            mrtf.AddTable(ref ColWidths, ref ShadingColNO, ref ShadingColNO, ref ShadingColNO, ref ShadingShade, ref ShadingForeCol, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TextValue = "Summary of Transaction (s)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", TextValue);
            mrtf.EndTable();

            // Five columns for serial number, acknowledgement number, amount paid, payment date
            // and tax amount.
            RTFFunc.DefineArray(ref ColWidths, 1000, 3000, 5500, 7000, 10500);  //assign Col width  
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            mrtf.AddTable(ref ColWidths, ref ShadingColNO, ref ShadingColNO, ref ShadingColNO, ref ShadingShade, ref ShadingForeCol, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TextValue = "S. No.";
            TextValue2 = "Unique Acknowledgement Number";
            string TextValue23 = "Amount Paid/Credited";
            string TextValue24 = "Date of payment/credit (dd/mm/yyyy)";
            string TextValue25 = "Amount of tax deducted and deposited in respect of the deductee";
            RTFFunc.PrintInTable(ref mrtf, "\\L", TextValue, "\\C", TextValue2, TextValue23, TextValue24, TextValue25);

            // get total amount paid in tds amount
            // get uack from parent table mthod
            TextValue = "1";
            // A single transaction row is printed, always numbered "1", from the one deduction
            // row.
            TextValue2 = dst.Tables[0].Rows[0]["UAck"].ToString();
            TextValue23 = dst.Tables[0].Rows[0]["TotalAmountPaid"].ToString();
            // An empty PaymentDate prints blank; otherwise the value is parsed with the current
            // culture and reprinted as dd/MM/yyyy.
            if (dst.Tables[0].Rows[0]["PaymentDate"].ToString().Length > 0)
                TextValue24 = Convert.ToDateTime(dst.Tables[0].Rows[0]["PaymentDate"].ToString()).ToString("dd/MM/yyyy");
            else
                TextValue24 = "";

            TextValue25 = dst.Tables[0].Rows[0]["TDSAmountPaid"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\L", TextValue, "\\B", TextValue2, "\\B", "\\R", TextValue23, "\\B", "\\C", TextValue24, "\\B", "\\R", TextValue25);
            // The total row reuses TextValue23 and TextValue25 from the transaction row, so the
            // totals equal that one row's amount paid and tax; only the serial, acknowledgement
            // and date cells are blanked.
            TextValue = "Total (Rs.)";
            TextValue2 = "";
            TextValue24 = "";
            RTFFunc.PrintInTable(ref mrtf, "\\L", TextValue, "\\B", TextValue2, "\\B", "\\R", TextValue23, "\\B", "\\C", TextValue24, "\\B", "\\R", TextValue25);
            mrtf.EndTable();

            RTFFunc.DefineArray(ref ColWidths, 10500);  //assign Col width  
            TopBorder = LeftBorder = BottomBorder=RightBorder = true;            
            mrtf.AddTable(ref ColWidths, ref ShadingColNO, ref ShadingColNO, ref ShadingColNO, ref ShadingShade, ref ShadingForeCol, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);            
            TextValue = "DETAILS OF TAX DEPOSITED TO THE CREDIT OF THE CENTRAL GOVERNMENT FOR WHICH CREDIT IS TO BE GIVEN TO THE DEDUCTEE";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", TextValue);
            mrtf.EndTable();

            // The challan header is printed in two layouts: this three-column row has no bottom
            // border and the five-column row below has no top border, so the two header rows are
            // not separated by a rule.
            RTFFunc.DefineArray(ref ColWidths, 900, 4000, 10500);  //assign Col width  
            TopBorder = LeftBorder = RightBorder = true;
            BottomBorder = false;
            mrtf.AddTable(ref ColWidths, ref ShadingColNO, ref ShadingColNO, ref ShadingColNO, ref ShadingShade, ref ShadingForeCol, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TextValue = "S. No.";
            TextValue2 = "Amount of tax deposited";
            TextValue23 = "Challan Identification number (CIN)";
            RTFFunc.PrintInTable(ref mrtf, "\\L", TextValue , "\\C", TextValue2, TextValue23);
            RTFFunc.DefineArray(ref ColWidths, 900, 4000, 6300, 8500, 10500);  //assign Col width  
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            TopBorder = false;
            // ColStartAligner holds 3, 4 and 5 and is passed in place of the third ShadingColNO
            // argument for the second header row only.
            RTFFunc.DefineArray(ref ColStartAligner, 3, 4, 5);
            mrtf.AddTable(ref ColWidths, ref ShadingColNO, ref ShadingColNO, ref ColStartAligner, ref ShadingShade, ref ShadingForeCol, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TextValue = "";
            TextValue2 = " in respect of deductee (Rs.)";
            TextValue23 = "BSR Code of the Bank Branch";
            TextValue24 = "Date on which tax deposited(dd/mm/yyyy)";
            string TextValue26 = "Challan Serial Number";
            RTFFunc.PrintInTable(ref mrtf, "\\L", TextValue, "\\C", TextValue2, TextValue23, TextValue24, TextValue26);
            mrtf.EndTable();

            RTFFunc.DefineArray(ref ColWidths, 900, 4000, 6300, 8500, 10500);  //assign Col width  
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            mrtf.AddTable(ref ColWidths, ref ShadingColNO, ref ShadingColNO, ref ShadingColNO, ref ShadingShade, ref ShadingForeCol, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TextValue = "1";
            // TextValue2 keeps the TDS amount from here through the total row and into the
            // verification sentence; nothing between reassigns it.
            TextValue2 = dst.Tables[0].Rows[0]["TDSAmountPaid"].ToString();
            TextValue23 = dst.Tables[0].Rows[0]["BSRCode"].ToString();
            // DepositDate follows the same rule as PaymentDate: blank when empty, otherwise
            // reformatted as dd/MM/yyyy.
            if( dst.Tables[0].Rows[0]["DepositDate"].ToString().Length >0)
                TextValue24 =Convert.ToDateTime( dst.Tables[0].Rows[0]["DepositDate"].ToString()).ToString("dd/MM/yyyy");
            else
                TextValue24 ="";            
            TextValue26 = dst.Tables[0].Rows[0]["ChallanNo"].ToString();
            RTFFunc.PrintInTable(ref mrtf, "\\L", TextValue, "\\R", "\\B", TextValue2, "\\C", TextValue23, TextValue24, TextValue26);
            // As in the summary table, the total repeats the single row's tax amount while the BSR
            // code, date and challan serial cells are cleared.
            TextValue = "Total (Rs.)";
            TextValue23 = "";
            TextValue24 = "";
            TextValue26 = "";
            RTFFunc.PrintInTable(ref mrtf, "\\L", TextValue, "\\B", "\\R", TextValue2, "\\B", "\\R", TextValue23, "\\B", "\\C", TextValue24, "\\B", "\\R", TextValue26);            
            mrtf.EndTable();

            RTFFunc.DefineArray(ref ColWidths, 10500);  //assign Col width  
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            mrtf.AddTable(ref ColWidths, ref ShadingColNO, ref ShadingColNO, ref ShadingColNO, ref ShadingShade, ref ShadingForeCol, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TextValue = "Verification";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", TextValue);
            // An empty TDS amount is replaced with "0" so the sentence shows a number and
            // Convert.ToDecimal below receives a parsable value; a non-numeric amount would still
            // throw FormatException.
            if (TextValue2 == "")
                TextValue2 = "0";
            // Missing name, father's name or designation is shown as a dotted line in the
            // sentence, leaving space to fill in by hand.
            if (ClientGovtName == "")
                ClientGovtName = "............";
            if (ClientFatherName == "")
                ClientFatherName = "............";
            if (ClientAuthorisedPerson == "")
                ClientAuthorisedPerson = "............";
            // The certificate sentence is built from the client's name, father's name and
            // designation and the TDS amount in figures and in words: an amount of "1500" prints
            // as "(Rs.)  1500" and then its Towords text inside the bracket.
            TextValue = "I, " + ClientGovtName + " , son/daughter of  " + ClientFatherName + "  in the capacity of  " +
                ClientAuthorisedPerson + "  (designation) do hereby certify that a sum of (Rs.)  " + TextValue2 +
                "  [Rs. " + Towords(Convert.ToDecimal(TextValue2)) + "  (in";
            TextValue = TextValue + " words)] has been deducted and deposited to the credit of the Central Government. I further certify that the information given above is true, complete";
            TextValue = TextValue + " and correct and is based on the books of account, documents, challan-cum-statement of deduction of tax, TDS deposited and other available records.";
            // The verification text is a single justified cell in the full-width table.
            RTFFunc.PrintInTable(ref mrtf, "\\J", TextValue);
            mrtf.EndTable();


            // Four columns: label, value, a second label and a wide signature cell.
            RTFFunc.DefineArray(ref ColWidths, 1000, 3500, 5000, 10500);  //assign Col width  
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            mrtf.AddTable(ref ColWidths, ref ShadingColNO, ref ShadingColNO, ref ShadingColNO, ref ShadingShade, ref ShadingForeCol, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TextValue = "Place";
            TextValue2 = ClientCity;
            TextValue23 = "";
            TextValue24 = Environment.NewLine + "(Signature of person responsible for deduction of tax)";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", TextValue, "\\L", TextValue2, TextValue23, "\\C", TextValue24);
            TextValue = "Date";
            // The certificate date is the deposit date from the challan row, blank when it is
            // empty.
            if (dst.Tables[0].Rows[0]["DepositDate"].ToString().Length > 0)
                TextValue2 = Convert.ToDateTime( dst.Tables[0].Rows[0]["DepositDate"].ToString()).ToString("dd/MM/yyyy");
            else
                TextValue2 = "";
            TextValue23 = "Full Name:";
            TextValue24 = ClientGovtName;
            // The dotted placeholder set for the sentence is turned back into an empty string
            // here, so the Full Name cell stays blank instead of showing dots.
            if (TextValue24 == "............")
                TextValue24 = "";
            RTFFunc.PrintInTable(ref mrtf, "\\C", "\\B", TextValue, "\\L", TextValue2, TextValue23, TextValue24);
            mrtf.EndTable();

            // A paragraph is started after the last table, which is the final thing written to the
            // document.
            mrtf.NewParaGraph();        
        }
    
        /// <summary>
        /// Finishes the document through closeRTFWeb and hands its result to the viewer page
        /// through session state. The locals passed here are fixed at 0, 0, false and true for each
        /// call, whatever the same-named fields hold.
        /// </summary>
        private void CloseRTF(ref RTFDoc.RTF ObjRtf)
        {
            byte bOpen = 0;
            byte Appends = 0;
            bool OpenReadOnly = false;
            bool AskForPrint = true;
            string TempFolder = ObjRtf.closeRTFWeb(ref bOpen, ref Appends, ref OpenReadOnly, ref AskForPrint);
            // Both session values are set before the redirect, because Response.Redirect ends the
            // current response and nothing after it runs.
            HttpContext.Current.Session["sFilename"] = "form.rtf";
            HttpContext.Current.Session["sRtfVal"] = TempFolder;
            HttpContext.Current.Response.Redirect("~/ITFormReport/RTF.aspx");
        }        
    }
}
