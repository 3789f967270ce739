using System;
using RTFDoc;
namespace Bill_Printing
{
    // The page headers of the all-company registers (service tax, GST and TDS receipts, GST debit/credit notes),
    // called by their Print_* methods and held by no fragment: the company row reads "All Company" and the
    // caption row carries the "Comp." column, as the company-wise headers of clsPrint.43/.44 do for one company.
    public partial class clsPrint
    {
        bool NORMAL;

        private void headerFooter_Allcomp(ref RTF mrtf, bool fPage, string period, int nTotSPC, object[] colEdges, params object[] captions)
        {
            bool fBold;
            string loctag;
            if (fPage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();
            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            TopBorder = BottomBorder = LeftBorder = RightBorder = false;
            ColumnHeight = 300;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "14";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Arial";
            mrtf.FontName(ref FontName);
            RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", "All Company");
            mrtf.MoveNextRow();
            mrtf.EndTable();

            RTFFunc.DefineArray(ref Colwidth, nTotSPC - 1000, nTotSPC);
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "9";
            mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            fBold = true;
            mrtf.FontBold(ref fBold);
            mrtf.Alignment("R");
            loctag = "Page No.";
            mrtf.TypeTableText(ref loctag);
            mrtf.Alignment("C");
            loctag = "";
            mrtf.AddPageNo();
            mrtf.TypeTableText(ref loctag);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            RTFFunc.DefineArray(ref Colwidth, nTotSPC);
            BottomBorder = true;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            mrtf.TypeTableText(ref period);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            RTFFunc.DefineArray(ref Colwidth, colEdges);
            TopBorder = false;
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.FontBold(ref fBold);
            RTFFunc.PrintInTable11(ref mrtf, captions);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }

        private void headerFooter_ServiceTaxreceiptAllcompOLD(ref RTF mrtf, bool fPage, string datefrom, string dateto, int recnoSPC, int compSPC, int dateSPC, int partySPC, int amtSPC, int servicetaxSPC, int nTotSPC)
        {
            headerFooter_Allcomp(ref mrtf, fPage, "Service Tax Detail  for the period from " + datefrom + " To " + dateto, nTotSPC,
                DArrwid(recnoSPC, compSPC, dateSPC, partySPC, amtSPC, servicetaxSPC),
                "\\L", "Receipt No.", "\\L", "Comp.", "\\L", "Date", "\\L", "Party Name", "\\R", "Receipt Amount", "\\R", "Service Tax");
        }

        private void headerFooter_ServiceTaxreceiptAllcomp(ref RTF mrtf, bool fPage, string datefrom, string dateto, int nTotSPC)
        {
            string nl = Environment.NewLine;
            headerFooter_Allcomp(ref mrtf, fPage, "Service Tax Detail  for the period from " + datefrom + " To " + dateto, nTotSPC,
                DArrwid(1500, 1500, 1000, 1400, 2400, 1000, 1000, 1000, 1000, 1000, 1000, 1000, 1000),
                "\\L", "Receipt No.", "\\L", "Bill No.", "\\L", "Comp.", "\\L", "Date", "\\L", "Party Name", "\\R", "Receipt Amount (Whitout Tax)", "\\R", "Service Tax",
                "\\R", "Swachh" + nl + "Bharat" + nl + "Cess", "\\R", "Krishi" + nl + "Kalyan" + nl + "Cess", "\\R", "edu." + nl + "Cess", "\\R", "Hedu." + nl + "Cess", "\\R", "Total Tax", "\\R", "Receipt" + nl + "Amount");
        }

        private void headerFooter_gstTaxreceiptAllcomp(ref RTF mrtf, bool fPage, string datefrom, string dateto, int nTotSPC)
        {
            headerFooter_Allcomp(ref mrtf, fPage, "GST Tax Detail  for the period from " + datefrom + " To " + dateto, nTotSPC,
                DArrwid(1500, 1500, 1000, 1400, 4400, 1000, 1000, 1000, 1000, 1000, 1000),
                "\\L", "Receipt No.", "\\L", "Bill No.", "\\L", "Comp.", "\\L", "Date", "\\L", "Party Name", "\\R", "Receipt Amount (Whitout Tax)",
                "\\R", "SGST", "\\R", "CGST", "\\R", "IGST", "\\R", "Total Tax", "\\R", "Receipt" + Environment.NewLine + "Amount");
        }

        private void headerFooter_TDSDUEAllcomp(ref RTF mrtf, bool fPage, int recpenflag, string datefrom, string dateto, int recnoSPC, int compSPC, int dateSPC, int partySPC, int billnoSPC, int grandtotSPC, int discountSPC, int amtSPC, int tdsSPC, int nTotSPC)
        {
            headerFooter_Allcomp(ref mrtf, fPage, (recpenflag == 1 ? "TDS Tax (Certificate Received) Detail " : "TDS Tax (Certificate Pending) Detail ") + " for the period from " + datefrom + " To " + dateto, nTotSPC,
                DArrwid(recnoSPC, compSPC, dateSPC, partySPC, billnoSPC, grandtotSPC, discountSPC, amtSPC, tdsSPC),
                "\\L", "Rec. No.", "\\L", "Comp.", "\\L", "Date", "\\L", "Party Name", "\\L", "Bill No", "\\R", "Grand Total", "\\R", "Discount Amount", "\\R", "Rec. Amount", "\\R", "TDS Amount");
        }

        // The note register's captions follow from headerFooter_gstTaxAllcomp2DCNOTE; the title block is the bill register's.
        private void headerFooter_gstTaxAllcompDCNOTE(ref RTF mrtf, bool fPage, string datefrom, string dateto, int nTotSPC)
        {
            headerFooter_gstTaxAllcomp(ref mrtf, fPage, datefrom, dateto, nTotSPC);
        }
    }
}
