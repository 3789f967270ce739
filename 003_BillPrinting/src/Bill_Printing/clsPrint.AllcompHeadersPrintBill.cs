using System;
using RTFDoc;
namespace Bill_Printing
{
    // The page headers of the all-company registers (service tax, GST and TDS receipts, GST debit/credit notes),
    // called by their Print_* methods and held by no fragment: the company row reads "All Company" and the
    // caption row carries the "Comp." column, as the company-wise headers of clsPrint.TDSDUEReceiptHeaders/.TaxCompHeaders do for one company.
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
            // The bill in the default format (no user-designed template: Print_BillTmp prints those), for the bill id or
        // each id of the tilde-separated Billidm, noofcopyprint copies each: the company's heading, the bill's number,
        // date and party, its lines and taxes, and the total. Returns the RTF text (comanFunc.CloseRTFweb).
        public string Print_Bill(string filepath, int Billid, int Company_Id, bool bDoss, string Billidm, short noofcopyprint)
        {
            if (System.IO.File.Exists(filepath)) System.IO.File.Delete(filepath);
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            BillCom billCom = new BillCom(Company_Id, "GETDETAILS");
            string[] billarry = (Convert.ToString(Billid) + "~").Split('~');
            int maxrf = 1;
            if ((Billidm ?? "") != "") { billarry = Billidm.Split('~'); maxrf = billarry.Length; }
            string ids = Cerate_billidxml(billarry);
            System.Data.Common.DbCommand cmd = db.GetStoredProcCommand("UspBillMaster");
            db.AddInParameter(cmd, "@QryType", System.Data.DbType.String, "GetBillByIdRange");
            db.AddInParameter(cmd, "@ColumnValue", System.Data.DbType.String, ids);
            System.Data.DataSet dsBillMaster = db.ExecuteDataSet(cmd);
            cmd = db.GetStoredProcCommand("UspBillTran");
            db.AddInParameter(cmd, "@QryType", System.Data.DbType.String, "Gridrange");
            db.AddInParameter(cmd, "@ColumnValue", System.Data.DbType.String, ids);
            System.Data.DataSet dsBillTrans = db.ExecuteDataSet(cmd);

            RTF objRTF = new RTF();
            objRTF.Add(ref filepath);
            int nTot = 9600, page = 0;
            for (int rf = 0; rf < maxrf; rf++)
            {
                if (billarry[rf] == "") continue;
                System.Data.DataRow[] drsm = dsBillMaster.Tables[0].Select("bill_id=" + Convert.ToInt32(billarry[rf]));
                if (drsm.Length == 0) continue;
                System.Data.DataRow[] drTrans = dsBillTrans.Tables[0].Select("bill_id=" + Convert.ToInt32(billarry[rf]));
                string codeNo = Convert.ToString(drsm[0]["CodeNo"]);
                string party = Convert.ToString((new CalriMex.Pridedor().GetClientDetail("Name", codeNo, 0))[9]);
                for (int copy = 1; copy <= Math.Max((short)1, noofcopyprint); copy++)
                {
                    if (page++ > 0) objRTF.pagebreak();
                    TopBorder = BottomBorder = LeftBorder = RightBorder = false;
                    RTFFunc.DefineArray(ref Colwidth, nTot);
                    mAddTable(ref objRTF);
                    RTFFunc.PrintInTable11(ref objRTF, "\\C", "\\B", billCom.Name);
                    objRTF.MoveNextRow();
                    RTFFunc.PrintInTable11(ref objRTF, "\\C", (billCom.FlatNo + " " + billCom.Building + " " + billCom.Road + " " + billCom.Locality + " " + billCom.Area + " " + billCom.City + " " + billCom.Pin).Trim());
                    objRTF.MoveNextRow();
                    if (Convert.ToString(billCom.gstin) != "") { RTFFunc.PrintInTable11(ref objRTF, "\\C", "GSTIN : " + billCom.gstin); objRTF.MoveNextRow(); }
                    RTFFunc.PrintInTable11(ref objRTF, "\\C", "\\B", "BILL");
                    objRTF.MoveNextRow();
                    objRTF.EndTable();

                    RTFFunc.DefineArray(ref Colwidth, nTot / 2, nTot);
                    mAddTable(ref objRTF);
                    RTFFunc.PrintInTable11(ref objRTF, "\\L", "Bill No. : " + Convert.ToString(drsm[0]["Bill_no"]), "\\R", "Date : " + Convert.ToDateTime(drsm[0]["Bill_Date"]).ToString("dd/MM/yyyy"));
                    objRTF.MoveNextRow();
                    RTFFunc.PrintInTable11(ref objRTF, "\\L", "To : " + party + " (" + codeNo + ")", "\\R", Convert.ToString(drsm[0]["GstinNo"]) == "" ? "" : "GSTIN : " + Convert.ToString(drsm[0]["GstinNo"]));
                    objRTF.MoveNextRow();
                    objRTF.EndTable();

                    RTFFunc.DefineArray(ref Colwidth, 800, nTot - 2000, nTot);
                    TopBorder = BottomBorder = true;
                    mAddTable(ref objRTF);
                    RTFFunc.PrintInTable11(ref objRTF, "\\L", "\\B", "S.No.", "\\L", "\\B", "Particulars", "\\R", "\\B", "Amount");
                    objRTF.MoveNextRow();
                    TopBorder = BottomBorder = false;
                    double total = 0;
                    for (int i = 0; i < drTrans.Length; i++)
                    {
                        double amt = Convert.ToDouble(return_Double(Convert.ToString(drTrans[i]["Amount"])));
                        total += amt;
                        RTFFunc.PrintInTable11(ref objRTF, "\\L", Convert.ToString(i + 1), "\\L", Convert.ToString(drTrans[i]["Particular"]), "\\R", amt.ToString("0.00"));
                        objRTF.MoveNextRow();
                    }
                    foreach (string tax in new[] { "Stax_Amount", "SWCess_Amount", "KKCess_Amount", "EdCess_Amount", "HEdCess_Amount", "CGST_Amount", "SGST_Amount", "IGST_Amount" })
                    {
                        double amt = Convert.ToDouble(return_Double(Convert.ToString(drsm[0][tax])));
                        if (amt == 0) continue;
                        total += amt;
                        // A union territory's bill (apply_UTGST) labels its SGST UTGST, as the company's own format does.
                        string label = tax == "SGST_Amount" && Convert.ToString(drsm[0]["apply_UTGST"]).Trim().ToUpper() == "TRUE" ? "UTGST" : tax.Replace("_Amount", "").Replace("Stax", "Service Tax");
                        RTFFunc.PrintInTable11(ref objRTF, "\\L", "", "\\R", label, "\\R", amt.ToString("0.00"));
                        objRTF.MoveNextRow();
                    }
                    TopBorder = BottomBorder = true;
                    RTFFunc.PrintInTable11(ref objRTF, "\\L", "", "\\R", "\\B", "Total", "\\R", "\\B", total.ToString("0.00"));
                    objRTF.MoveNextRow();
                    objRTF.EndTable();
                    TopBorder = BottomBorder = false;

                    RTFFunc.DefineArray(ref Colwidth, nTot);
                    mAddTable(ref objRTF);
                    RTFFunc.PrintInTable11(ref objRTF, "\\L", "Rupees : - " + Func.GetAmountInWords(get_amtFirstpart(total), false) + " " + get_amtDec(total));
                    objRTF.MoveNextRow();
                    RTFFunc.PrintInTable11(ref objRTF, "\\R", "For " + billCom.Name);
                    objRTF.MoveNextRow();
                    RTFFunc.PrintInTable11(ref objRTF, "\\R", Convert.ToString(billCom.Designation));
                    objRTF.MoveNextRow();
                    objRTF.EndTable();
                }
            }
            return comanFunc.CloseRTFweb(ref objRTF);
        }

        void mAddTable(ref RTF mrtf)
        {
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
        }
    }
}
