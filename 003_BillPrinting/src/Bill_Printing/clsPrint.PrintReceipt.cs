/*
 * Writes a printable RTF receipt to the given path for one receipt id or for a '~'-separated list
 * of ids, and returns the value produced when the document is closed. Firm details come once from
 * a BillCom object. Receipt rows for all ids come from a single stored procedure call, and each id
 * is then matched back to its rows with DataTable.Select. For each receipt and each copy, the
 * method writes a fixed run of tables: title and firm header, code and date, receipt number, payer
 * and address, fee and tax split, payment rows, bill references, amount in words, note and
 * signature block. Column widths, border flags and line-removal arrays are shared class fields
 * that every AddTable call reads by ref, so each table depends on the values set just before it.
 */
using System;
using CalriMex;
using System.Linq;
using RTFDoc;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Recidm, when not null or empty, replaces Receiptid as the source of ids. noofcopyprint
        /// sets how many copies of each receipt are written. Company_Id selects the firm whose
        /// header, tax numbers and print options are used. The string returned is whatever
        /// CloseRTFweb gives back for the finished document.
        /// </summary>
        public string Print_Receipt(string filepath, int Receiptid,int Company_Id,bool bDoss,short noofcopyprint,string Recidm)
        {
            // Table columns are passed to AddTable as cumulative right edges, not as separate
            // widths. For example, the four-column body table ends at 3000, 6500, 8000 and 9500.
            // The colt values are reassigned before most payment and footer tables, so their
            // starting values here matter only where a branch reads them without setting them
            // first.
            int col1Width = 3000, col2Width = 3500, col3Width = 1500, col4Width = 1500, colt1w = 1500, colt2w = 6000, colt3w = 2000, colt4w = 0, colt5w = 0, colt6w = 0, colt7w = 0;
            // This is true for receipts on or after the cutoff date checked in the loop, which
            // print SGST, CGST and IGST. When false, the older service tax, Swachh Bharat and
            // Krishi Kalyan fields are printed instead.
            bool bServicetaxApplicable = true;
                // Any earlier output at this path is removed, so the RTF writer starts with no
                // file at the target.
                if (System.IO.File.Exists(filepath))
                {

                    // If the file is open elsewhere, File.Delete throws and the method stops
                    // before any receipt is written.
                    System.IO.File.Delete(filepath);
                } 
            // The sum is 3000 + 3500 + 1500 + 1500 = 9500. This is the right edge of every
            // full-width table, and the last boundary of each multi-column layout.
            int WidthA4Full = col1Width + col2Width + col3Width + col4Width;

            // The same Database instance runs the receipt stored procedure here and is passed to
            // get_CostCenterName and get_BillNo for each copy.
            Database database = (new CalriMex.Function.Function()).GetDatabaseConnection(0, 0);
            // The firm record is loaded once with the "GETDETAILS" query type. Every receipt and
            // copy in the run reuses the same header, tax numbers, note, signing person and print
            // switches.
            BillCom objBillcom=new BillCom(Company_Id,"GETDETAILS");
            // When this is 1, a non-blank value from the client lookup's position 33 replaces the
            // payer name on the receipt.
            byte bAddressInName=objBillcom.get_useBusinesssname;
            string Firm_Name = objBillcom.Name,CostCenterName="";
            int CostCenterID=0;
            // A value of 1 selects the receipt-number row that may show the service tax
            // registration and that obeys PrintCostCenterNo. Any other value always prefixes a
            // known cost centre name.
            short bStaxApplicable=objBillcom.Stax_Applicable;
            string gstno = "";
            gstno = objBillcom.gstin;
            string Firm_Designation = objBillcom.Designation, Firm_Type = objBillcom.Firm_Type;
            string repNote = objBillcom.Receipt_Note, Firm_PAN = objBillcom.Pan, Stax_Registration = objBillcom.Stax_Registration;
            // When greater than zero, and the receipt has a discount, payment rows switch to an
            // eight-column layout with a Discount label and value pair.
            int bDiscountOnrec = objBillcom.Print_DiscountOnrec;
            // This only matters when Stax_Applicable is 1. A value of 1 prints the receipt number
            // as "costcentre/number"; any other value prints the number alone.
            byte PrintCostCenterNo = objBillcom.Print_CostCetnerNo;
            // The parts are joined with single spaces and are not trimmed, so blank parts leave
            // runs of spaces in the printed address line.
            string Firm_addr = objBillcom.FlatNo + " " + objBillcom.Building + " " + objBillcom.Road + " " + objBillcom.Locality;
            string Firm_Area = objBillcom.Area + " " + objBillcom.City + "-" + objBillcom.Pin;
            // The phone and fax labels are always printed, even when the numbers are blank.
            string Firm_Fax = "Phone : " + objBillcom.Phone1 + " " + objBillcom.Phone2   + " Fax : " + objBillcom.Fax;
           
            // When non-blank, this name is printed under the "For firm" line after two spacer
            // rows.
            string SigningPerson = objBillcom.Signing_Person;

            // All tables for all receipts and copies go into this one object. It is only finished
            // by CloseRTFweb at the end of the method.
            var objRTF = new RTF();
            objRTF.Add(ref filepath);
            // noOfReceipts stays 1 on the single-id path. pageNo counts copy slots across the
            // whole run and decides whether a receipt opens a new page.
            int iRec, noOfReceipts = 1, pageNo = 1;
            objRTF.Add(ref filepath);
            string strBillNo = "", strBillDate = "";
            string strRecieptedfrom = "";
            string strAddress = "";
            string strRemark = "";
            // TotalAmount is read per copy from the first matching row and then has TDS added to
            // it.
            decimal TotalAmount = 0;
            // These are int, so Convert.ToInt32 rounds each database value to the nearest whole
            // number, with halves going to the even number. For example, 150.5 becomes 150 and
            // 151.5 becomes 152.
            int Cash_Amount = 0, Cheque_Amount = 0, Bank_id = 0, TDS = 0, Discount = 0;
            int Payment_Mode = 0;
            int iBillID = 0;
            string BillNo = "",BillDate = "";
            // This holds the bill number and bill date returned by get_BillNo, split on '~'.
            string[] tempSplit ;
            tempSplit = new string[2];
            tempSplit[0] = "";
            tempSplit[1] = "";
            string BankName = "", BankBranch = "";
            string allcode = "", receiptno = "", receiptdate = "";
            // These strings are reused as cell buffers for every row. strC3 to strC6 keep their
            // last values until a row assigns them, so each PrintInTable11 call must only pass
            // cells that were set for that row.
            string communication = "", InwardNo = "", strC1 = "", strC2 = "", strC3 = "", strC4 = "", strC5 = "", strC6 = "";

            // A null list is treated like an empty one, so the single Receiptid path is taken.
            if (Recidm == null)
            {
                Recidm = "";
            }
            // For example, Receiptid 42 gives "42~", which splits into "42" and "". Because
            // noOfReceipts stays 1, only the first element is read and the empty one is never
            // parsed.
            var receiptidArray = (Receiptid + "~").Split('~');
               if (Recidm != "")
               {
                   // For example, "10~11~12" gives three receipts. An empty segment, such as one
                   // left by a trailing '~', reaches Convert.ToInt32 as "" and throws
                   // FormatException.
                   receiptidArray = Recidm.Split('~');
                   noOfReceipts = receiptidArray.Length;
               }

               // Every id, including the empty element on the single-id path, is passed through
               // Cerate_billidxml and sent as one @ColumnValue. One database call therefore serves
               // the whole run.
               string RecceipInXml = Cerate_billidxml(receiptidArray);
               DataSet dsRecInject = new DataSet();
               var commd = database.GetStoredProcCommand("UspBillReceipt");
               database.AddInParameter(commd, "@QryType", DbType.String, "GetReceiptById2range");
               database.AddInParameter(commd, "@ColumnValue", DbType.String, RecceipInXml);
               // Table 0 can hold several rows for one receipt. Below, R_Tds and R_Discount are
               // summed and Bill_ID is collected from every row, while all header fields come from
               // the first row.
               dsRecInject = database.ExecuteDataSet(commd);
               DataRow[] foundRows = null;

           // iRec is 1-based, so the id for each pass is read at index iRec - 1.
           for (iRec = 1; iRec <= noOfReceipts; iRec++)
           {
               // A non-numeric id throws here. An id of 0 is allowed and skipped below.
               Receiptid = Convert.ToInt32(receiptidArray[iRec - 1]);
               // A zero id writes nothing and uses no page slot, so pageNo is unchanged for it.
               if (Receiptid != 0)
               {
                   // The id is an int, so the filter expression is a numeric comparison. No rows
                   // found gives an empty array, not null.
                   foundRows = dsRecInject.Tables[0].Select("Receipt_id=" + Receiptid);
                   // This is reset for every receipt, so the tax regime of the previous receipt
                   // does not carry over.
                   bServicetaxApplicable = true;
                   // The cutoff string is parsed with the current culture. A receipt with no rows
                   // keeps the GST regime.
                   if (foundRows.Length != 0 && Convert.ToDateTime(foundRows[0]["Receipt_Date"]) < Convert.ToDateTime("01-jul-2017"))
                   {
                       bServicetaxApplicable = false;
                   }
                   // pageNo starts at 1 and rises once per printed copy. A receipt starting at
                   // slot 3, 5, 7 and so on opens a new page, and the others get two blank
                   // paragraphs, so two copies share a page.
                   if (pageNo % 2 != 0 && pageNo > 1)
                   {
                       // Trace with one copy per receipt: receipts start at slots 1, 2 and 3. Slot
                       // 1 and slot 2 take the else branch and get two blank paragraphs; slot 3 is
                       // odd and above 1, so it opens a new page.
                       objRTF.pagebreak();
                       objRTF.NewParaGraph();
                   }
                   else
                   {
                       objRTF.NewParaGraph(); objRTF.NewParaGraph();
                   }
                   // The counter is advanced before the copies are written, so the next receipt
                   // sees the slots used by this one. With two copies, the first receipt moves
                   // pageNo from 1 to 3, and the second receipt then starts with a page break.
                   pageNo += noofcopyprint;

                   // Each copy rebuilds the whole receipt from foundRows, including the cost
                   // centre, client and bank lookups.
                   for (var ijk = 1; ijk <= noofcopyprint; ijk++)
                   {
                       // Copies 3, 5 and so on start a new page. This uses the copy counter, not
                       // pageNo, so it keeps two copies per page within one receipt.
                       if (ijk % 2 != 0 && ijk != 1)
                       {
                           objRTF.pagebreak();
                       }
                       // Every copy after the first is separated from the one above it by two
                       // blank paragraphs, whether or not a page break came first.
                       if (ijk > 1)
                       { objRTF.NewParaGraph(); objRTF.NewParaGraph(); }

                       // Margins are passed as strings and reapplied for each copy, together with
                       // the other shared page fields such as orientation and printer mode.
                       LeftMargin = "0.6";
                       RightMargin = "0.6";
                       TopMargin = "0.4";
                       BotMargin = "0.4";
                       // PageSettings takes every argument by ref, so it reads the current values
                       // of the shared fields set elsewhere in the class.
                       objRTF.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

                       // The heading uses a single column spanning the full 9500 width, with no
                       // borders.
                       Colwidth = new short[1];
                       RTFFunc.DefineArray(ref Colwidth, new object[] { WidthA4Full });

                       TopBorder = false;
                       BottomBorder = false;
                       LeftBorder = false;
                       RightBorder = false;
                       // Heading rows use 300. The body tables below switch to 200, and that value
                       // stays in effect for the rest of the copy.
                       ColumnHeight = 300;

                       // AddTable reads all layout fields by ref. Any field not set just above
                       // keeps its value from the previous table, or from the previous copy or
                       // receipt.
                       objRTF.AddTable(ref Colwidth,
                            ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                            ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin,
                            ref KeepRowtogether, inncol, ref MergeValue,
                            ref TopBotBothBorder, ref CellAlignment,
                            FontRotateOnMergeRow, ref strShowShadow);
                       // FontSize reads both the RTF size and the shared FontSizeDOS field by ref.
                       // Size 14 applies only to the title row before it is changed to 10.
                       FontSizeRTF = "14";
                       objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                       FontName = "Arial";
                       objRTF.FontName(ref FontName);
                       communication = "Receipt";
                       // Each cell is given as one or more codes followed by its text. Here "\\C"
                       // and "\\B" come before the title, and "\\L" is used before left-hand cells
                       // later on.
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\C", "\\B", communication });
                       objRTF.MoveNextRow();
                       // Size 10 Arial set here stays in effect for every later row of this copy.
                       FontSizeRTF = "10";
                       objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                       FontName = "Arial";
                       objRTF.FontName(ref FontName);
                       communication = Firm_Name;
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\C", "\\B", communication }); objRTF.MoveNextRow();
                       FontSizeRTF = "10";
                       objRTF.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                       FontName = "Arial";
                       objRTF.FontName(ref FontName);
                       communication = Firm_Type;
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\C", communication }); objRTF.MoveNextRow();

                       communication = Firm_addr + " " + Firm_Area;
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\C", communication }); objRTF.MoveNextRow();
                       communication = Firm_Fax;
                       // GSTIN is added only for receipts on or after the cutoff and only when the
                       // firm has one. Char 13 breaks the line inside the same centred cell.
                       if (bServicetaxApplicable && gstno.Trim() != "")
                       {
                           // The line break keeps phone, GSTIN and PAN as separate lines within
                           // one row.
                           communication = communication + Convert.ToChar(13).ToString()  + "GSTIN : " + gstno;
                       }
                       // The PAN line is always added, so a blank PAN still prints the "Pan No. :
                       // " label.
                       communication = communication + Convert.ToChar(13).ToString() + "Pan No. : " + Firm_PAN;
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\C", communication }); objRTF.MoveNextRow();
                       communication = "";
                       // An empty centred row acts as a spacer between the header and the boxed
                       // body.
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\C", communication }); objRTF.MoveNextRow();

                       // These are cleared for every copy, so a copy with no matching rows prints
                       // blanks for date, payer and address instead of the previous receipt's
                       // values.
                       receiptdate = "";
                       strAddress = "";
                       strRecieptedfrom = "";
                       // The tax amounts are declared inside the copy loop, so they start at zero
                       // for every copy. Only one tax family is filled, which drives the tax row
                       // condition further down.
                       decimal iRecStaxAmt = 0, iRecswBcAmt = 0, iRecKrishiKalyanAmt = 0, iRecSGSTTaxAmt = 0, iRecCGSTTaxAmt = 0, iRecIGSTTaxAmt = 0;
                       allcode = receiptno = "";

                       // Cash_Amount, Payment_Mode, TDS, TotalAmount, BillNo and the bank fields
                       // are assigned only inside this block or the bank lookup. With no rows,
                       // they keep what an earlier receipt left or their starting values.
                       if (dsRecInject.Tables.Count > 0 && foundRows.Length > 0)
                       {
                           // The cost centre name is fetched again for each copy from the id
                           // stored on the first row.
                           CostCenterID = Convert.ToInt32(foundRows[0]["CostCenterID"]);
                           CostCenterName = get_CostCenterName(database, Company_Id, CostCenterID);
                           allcode = Convert.ToString(foundRows[0]["CodeNo"]);
                           Convert.ToInt32(foundRows[0]["Name_Id"]);
                           receiptno = Convert.ToString(foundRows[0]["Receipt_No"]);
                           // ToShortDateString follows the current culture.
                           receiptdate = Convert.ToDateTime(foundRows[0]["Receipt_Date"]).ToShortDateString();
                           // The totals are cleared before summing, because these fields are
                           // declared outside the loop.
                           TDS = Discount = 0;

                           for (var hji = 0; hji <= foundRows.Length - 1; hji++)
                           {
                               // Each row's value is rounded to an int before adding. For example,
                               // rows of 100 and 50 give TDS 150.
                               TDS = TDS + Convert.ToInt32(foundRows[hji]["R_Tds"]);
                               Discount = Discount + Convert.ToInt32(foundRows[hji]["R_Discount"]);
                           }

                           // The total comes only from the first row. Adding TDS makes the printed
                           // figure gross: Total_Amount 9850 with TDS 150 prints and spells 10000.
                           TotalAmount = Convert.ToDecimal(foundRows[0]["Total_Amount"]);
                           if (TDS > 0)
                           { TotalAmount = TotalAmount + TDS; }

                           // Only the fields for the receipt's regime are read. The other family
                           // stays zero.
                           if (bServicetaxApplicable == false)
                           {
                               iRecStaxAmt = Convert.ToDecimal(foundRows[0]["Servicetaxamt"]);
                               iRecswBcAmt = Convert.ToDecimal(foundRows[0]["SWachhbharatamt"]);
                               iRecKrishiKalyanAmt = Convert.ToDecimal(foundRows[0]["KrishikalyanTaxAmt"]);
                           }
                           else
                           {
                               iRecSGSTTaxAmt = Convert.ToDecimal(foundRows[0]["SGSTTaxAmt"]);
                               iRecCGSTTaxAmt = Convert.ToDecimal(foundRows[0]["CGSTTaxAmt"]);
                               iRecIGSTTaxAmt = Convert.ToDecimal(foundRows[0]["IGSTTaxAmt"]);
                           }

                           // Each amount is passed through return_Double and formatted with
                           // "#######", which rounds it to a whole number. For example, 899.6
                           // becomes "900" and is stored as 900.
                           double dblRound = 0;
                           string strRound = "";

                           if (bServicetaxApplicable == false)
                           {

                               dblRound = Convert.ToDouble(return_Double(iRecswBcAmt.ToString()));
                               strRound = dblRound.ToString("#######");
                               // A value that rounds to zero formats as an empty string under
                               // "#######". In that case the unrounded amount is kept, so 0.4
                               // stays 0.4.
                               if (strRound.Trim() != "")
                               {
                                   iRecswBcAmt = Convert.ToDecimal(strRound);
                               }

                               dblRound = Convert.ToDouble(return_Double(iRecStaxAmt.ToString()));
                               strRound = dblRound.ToString("#######");
                               if (strRound.Trim() != "")
                               {
                                   iRecStaxAmt = Convert.ToDecimal(strRound);
                               }
                               dblRound = Convert.ToDouble(return_Double(iRecKrishiKalyanAmt.ToString()));
                               strRound = dblRound.ToString("#######");
                               if (strRound.Trim() != "")
                               {
                                   iRecKrishiKalyanAmt = Convert.ToDecimal(strRound);
                               }
                           }
                           else
                           {
                               dblRound = Convert.ToDouble(return_Double(iRecSGSTTaxAmt.ToString()));
                               strRound = dblRound.ToString("#######");
                               if (strRound.Trim() != "")
                               {
                                   iRecSGSTTaxAmt = Convert.ToDecimal(strRound);
                               }

                               dblRound = Convert.ToDouble(return_Double(iRecCGSTTaxAmt.ToString()));
                               strRound = dblRound.ToString("#######");
                               if (strRound.Trim() != "")
                               {
                                   iRecCGSTTaxAmt = Convert.ToDecimal(strRound);
                               }
                               dblRound = Convert.ToDouble(return_Double(iRecIGSTTaxAmt.ToString()));
                               strRound = dblRound.ToString("#######");
                               if (strRound.Trim() != "")
                               {
                                   iRecIGSTTaxAmt = Convert.ToDecimal(strRound);
                               }
                           }
                           // return_serviceTaxst is given the raw Servicetaxamt text, and its
                           // result is split on '~'. Any second part is parsed as a short and the
                           // first part as an int.
                           string strByt = return_serviceTaxst(foundRows[0]["Servicetaxamt"].ToString());
                           string[] stries = strByt.Split('~');

                           if (stries.Length > 1)
                           {
                               // If the second part is 50 or more and the rounded service tax
                               // still equals the first part, the tax is raised by one. This check
                               // runs for both regimes, but iRecStaxAmt is zero in the GST case.
                               if (Convert.ToInt16(stries[1]) >= 50)
                               {
                                   if (iRecStaxAmt == Convert.ToInt32(stries[0]))
                                   {
                                       iRecStaxAmt = iRecStaxAmt + 1;
                                   }
                               }
                           }

                           // Both amounts are rounded to ints. Which payment rows print depends on
                           // which of the two is above zero.
                           Cash_Amount = Convert.ToInt32(foundRows[0]["Cash_Amount"]);
                           Cheque_Amount = Convert.ToInt32(foundRows[0]["Cheque_Amount"]);
                           strBillNo = Convert.ToString(foundRows[0]["Cheque_No"]);
                           // The cheque date is only set when one exists. Otherwise strBillDate
                           // is left blank.
                           if (foundRows[0]["Cheque_Date"] != DBNull.Value)
                           {
                               strBillDate = Convert.ToDateTime(foundRows[0]["Cheque_Date"]).ToShortDateString();
                           }
                           else
                           {
                               strBillDate = "";
                           }
                           // Payment mode 1 prints a cheque row, 2 prints a demand draft row, and
                           // any other positive value prints an NEFT row. Zero or less prints no
                           // instrument row.
                           Payment_Mode = Convert.ToInt16(foundRows[0]["Payment_Mode"]);
                           // A positive bank id leads to a lookup in the bank master below.
                           // Otherwise, the bank name and branch come from this row's own columns.
                           Bank_id = Convert.ToInt32(foundRows[0]["Bank_id"]);
                           iBillID = Convert.ToInt32(foundRows[0]["Bill_ID"]);

                           strRemark = Convert.ToString(foundRows[0]["Remark"]);
                           // get_BillNo must return text containing '~', because index 1 is read.
                           // Without it, reading tempSplit[1] throws IndexOutOfRangeException.
                           tempSplit = get_BillNo(database, iBillID).Split('~');
                           BillNo = tempSplit[0];
                           BillDate = tempSplit[1];

                           int jNo;
                           // Rows after the first append their bill number and date after a comma.
                           // For example, bills A and B with dates d1 and d2 print as "A,B" and
                           // "d1,d2".
                           for (jNo = 1; jNo < foundRows.Length; jNo++)
                           {
                               iBillID = Convert.ToInt32(foundRows[jNo]["Bill_ID"]);
                               tempSplit = get_BillNo(database, iBillID).Split('~');

                               BillNo = BillNo + "," + tempSplit[0];
                               BillDate = BillDate + "," + tempSplit[1];
                           }

                           new CalriMex.Function.Function();

                           // GetClientDetail returns a positional array. This method reads
                           // position 9 for the payer name, 33 for the alternate name and 3 for
                           // the code shown on the receipt.
                           CalriMex.Pridedor coffice = new CalriMex.Pridedor();
                           object[] outparam = new object[100];
                           outparam = coffice.GetClientDetail("Name", allcode, 0);
                           // If the single-argument address lookup returns null, the four-argument
                           // overload is tried. When both return null, the address stays blank.
                           DataRow drowclient = coffice.GetClientDetailAddressDro(allcode);
                           if (drowclient == null)
                           {
                               drowclient = coffice.GetClientDetailAddressDro("Address", allcode, 0, 2);
                           }

                           // The payer name comes from position 9 unless bAddressInName replaces
                           // it below.
                           strRecieptedfrom = Convert.ToString(outparam[9]);
                           if (bAddressInName == 1)
                           {
                               // An alternate name that is blank after trimming is ignored, and
                               // the position 9 name stays.
                               string attn = Convert.ToString(outparam[33]).Trim();
                               if (attn.Trim() != "")
                               {
                                   strRecieptedfrom = attn;
                               }
                           }

                           if (drowclient != null)
                           {
                               strAddress = Convert.ToString(drowclient["FullAddress"]).Trim();
                           }
                           else
                           {
                               strAddress = "";
                           }

                           // allcode starts as the row's CodeNo and is replaced here by the
                           // client's code. This value is used in the phone query and printed in
                           // the "Code :" row.
                           allcode = Convert.ToString(outparam[3]);
                           CalriMex.CommFunctions.dataConnSQL obj = new CalriMex.CommFunctions.dataConnSQL();
                           string onlyphone = "";
                           // Single quotes in the code are doubled so the value stays inside the
                           // SQL string literal. The query reads the mobile number of the default
                           // address row whose changedt is null or empty.
                           onlyphone = obj.ExecSclrQryText("select  mobile from pmadd where CodeNo = '" + allcode.Replace("'", "''") + "' AND IsDefault=1 and isnull(changedt,'') =  '' ");
                           // The phone is appended only when both the phone and the address are
                           // non-blank. A receipt with no address therefore shows no phone.
                           if (onlyphone.Trim() != "" && strAddress.Trim() != "")
                           {
                               strAddress = strAddress + Environment.NewLine + "Phone : " + onlyphone;
                           }
                       }

                       // BankName and BankBranch are declared outside the loop and are only
                       // overwritten when a source supplies data. If the reader returns no row,
                       // earlier values remain.
                       if (Bank_id > 0)
                       {
                           // The using block disposes the reader once its first row has been read.
                           using (var dr = new CalriMex.Function.ClsBankFunction().GetBankName(Bank_id))
                           {
                               if (dr.Read())
                               {
                                   BankName = dr["bank"].ToString().Trim();
                                   BankBranch = dr["BankBranch"].ToString();
                               }
                           }
                       }
                       else if (foundRows.Length > 0)
                       {
                           // The names are taken from the first receipt row when no bank id is
                           // set. These names appear only in the instrument section, when
                           // Payment_Mode is above zero.
                           BankName = foundRows[0]["BankName"].ToString().Trim();
                           BankBranch = foundRows[0]["BankBranchName"].ToString();
                       }

                       // The remove arrays list columns 2 to 4 on one side and 1 to 3 on the
                       // other, so every inner boundary of the four columns is named.
                       Colwidth = new short[4];
                       LeftLineRemove = new short[3];
                       RTFFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4 });
                       RightLineRemove = new short[3];
                       RTFFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3 });
                       // With the widths above, the right edges are 3000, 6500, 8000 and 9500.
                       RTFFunc.DefineArray(ref Colwidth, new object[]{
                             col1Width
                            ,col1Width + col2Width
                            ,col1Width + col2Width + col3Width
                            ,WidthA4Full
                       });
                       // The top line opens the boxed body above the Code and Date row. Left and
                       // right borders stay on for the following body tables until the note table
                       // turns them off.
                       TopBorder = true;
                       BottomBorder = false;
                       LeftBorder = true;
                       RightBorder = true;
                       ColumnHeight = 300;
                       // 200 is the height used by this table and by every later table in the
                       // copy.
                       ColumnHeight = 200;
                       objRTF.AddTable(ref Colwidth,
                            ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                            ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin,
                            ref KeepRowtogether, inncol, ref MergeValue,
                            ref TopBotBothBorder, ref CellAlignment,
                            FontRotateOnMergeRow, ref strShowShadow);
                       // If no rows were found, allcode was cleared, so the row prints "Code : "
                       // with nothing after it.
                       communication = "Code : " + allcode;
                       InwardNo = "";
                       strC1 = "Date";
                       strC2 = receiptdate;
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo, "\\L", strC1, "\\L", strC2 });
                       objRTF.MoveNextRow();

                       // Cleared so the tables that follow continue the box without drawing
                       // another top line.
                       TopBorder = false;

                       // Both branches print "Receipt No.". They differ in whether the service tax
                       // registration can appear and in whether PrintCostCenterNo is checked.
                       if (bStaxApplicable == 1)
                       {
                           objRTF.AddTable(ref Colwidth,
                                ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue,
                                ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);
                           communication = InwardNo = "";
                           // The registration is shown only for receipts before the cutoff and
                           // only when the firm has one. For GST-era receipts, the left cells stay
                           // blank.
                           if (Stax_Registration != "" && !bServicetaxApplicable)
                           {
                               communication = "Service Tax Registration No. : ";
                               InwardNo = Stax_Registration;
                           }
                           strC1 = "Receipt No.";
                           // For example, cost centre "North" and receipt number "45" print as
                           // "North/45" when PrintCostCenterNo is 1, and as "45" otherwise.
                           if (CostCenterName != "")
                           {
                               if (PrintCostCenterNo == 1)
                               {
                                   strC2 = CostCenterName + "/" + receiptno;
                               }
                               else
                               {
                                   strC2 = receiptno;
                               }
                           }
                           else
                           {
                               strC2 = receiptno;
                           }
                           RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo, "\\L", strC1, "\\L", strC2 });
                           objRTF.MoveNextRow();
                       }
                       else
                       {
                           objRTF.AddTable(ref Colwidth,
                                ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue,
                                ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);
                           // In this branch, the left cells are always blank.
                           communication = InwardNo = "";
                           strC1 = "Receipt No.";
                           // Here, any non-empty cost centre name is always put before the receipt
                           // number, whatever PrintCostCenterNo holds.
                           if (CostCenterName != "")
                           {
                               strC2 = CostCenterName + "/" + receiptno;
                           }
                           else
                           {
                               strC2 = receiptno;
                           }
                           RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo, "\\L", strC1, "\\L", strC2 });
                           objRTF.MoveNextRow();
                       }

                       // This two-column layout uses a 3000-wide label cell, with the value
                       // running to 9500. The single-entry remove arrays name the one inner
                       // boundary.
                       Colwidth = new short[2];
                       RTFFunc.DefineArray(ref Colwidth, new object[]{
                             col1Width
                            ,WidthA4Full
                       });
                       LeftLineRemove = new short[1];
                       RTFFunc.DefineArray(ref LeftLineRemove, new object[] { 2 });
                       RightLineRemove = new short[1];
                       RTFFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
                       objRTF.AddTable(ref Colwidth,
                            ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                            ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin,
                            ref KeepRowtogether, inncol, ref MergeValue,
                            ref TopBotBothBorder, ref CellAlignment,
                            FontRotateOnMergeRow, ref strShowShadow);
                       // The payer, address and blank spacer rows share the two-column table
                       // above.
                       communication = "Received from M/s./Ms./Shri ";
                       InwardNo = strRecieptedfrom;
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo });
                       objRTF.MoveNextRow();
                       communication = "Address"; InwardNo = strAddress;
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo });
                       objRTF.MoveNextRow();
                       // The empty row separates the payer block from the amounts.
                       communication = InwardNo = "";
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo });
                       objRTF.MoveNextRow();

                       // The six-column tax row appears only when service tax or a GST component
                       // is positive. A receipt with only Swachh Bharat or Krishi Kalyan amounts
                       // falls to the plain fees row in the else branch.
                       if (iRecStaxAmt > 0 || iRecSGSTTaxAmt > 0 || iRecCGSTTaxAmt > 0 || iRecIGSTTaxAmt > 0)
                       {
                           LeftLineRemove = new short[3];
                           RTFFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5, 6 });
                           RightLineRemove = new short[3];
                           RTFFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
                           // The six widths are listed one by one and passed through DArrwid
                           // before DefineArray. The other tables pass cumulative edges directly.
                           Colwidth = new short[6];
                           RTFFunc.DefineArray(ref Colwidth, DArrwid(new object[]{
                                 1500
                                ,1000
                                ,2000
                                ,1000
                                ,3000
                                ,1000}));
                           objRTF.AddTable(ref Colwidth,
                                ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue,
                                ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);

                           communication = "Fees Amount";

                           // The fee shown is the total less the taxes of the receipt's regime.
                           // Because TDS was already added, the fee is based on the gross figure.
                           if (bServicetaxApplicable)
                           {
                               // For example, a gross total of 11800 with SGST 900 and CGST 900
                               // prints a fee of 10000.
                               InwardNo = Convert.ToString(TotalAmount - iRecSGSTTaxAmt - iRecCGSTTaxAmt - iRecIGSTTaxAmt);
                           }
                           else
                           {
                               InwardNo = Convert.ToString(TotalAmount - iRecStaxAmt - iRecswBcAmt - iRecKrishiKalyanAmt);
                           }

                           // Before the cutoff, the first label pair is always service tax. Swachh
                           // Bharat fills the second pair only when it is positive.
                           if (bServicetaxApplicable == false)
                           {
                               strC1 = " Service Tax Amount ";
                               strC2 = iRecStaxAmt.ToString();
                               if (iRecswBcAmt > 0)
                               {
                                   strC3 = " Swachh Bharat Cess Amount ";
                                   strC4 = iRecswBcAmt.ToString();
                               }
                               else
                               {
                                   strC3 = strC4 = "";
                               }
                           }
                           else
                           {
                               // SGST and IGST share the first pair, and SGST takes it when both
                               // are positive. CGST goes in the second pair.
                               if (iRecSGSTTaxAmt > 0)
                               {
                                   strC1 = " SGST Tax Amount ";
                                   strC2 = iRecSGSTTaxAmt.ToString();
                               }
                               else if (iRecIGSTTaxAmt > 0)
                               {
                                   strC1 = " IGST Tax Amount ";
                                   strC2 = iRecIGSTTaxAmt.ToString();
                               }
                               else
                               {
                                   strC1 = strC2 = "";
                               }
                               // If CGST is zero, the second pair is cleared so no value from an
                               // earlier row shows.
                               if (iRecCGSTTaxAmt > 0)
                               {
                                   strC3 = " CGST Tax Amount ";
                                   strC4 = iRecCGSTTaxAmt.ToString();
                               }
                               else
                               {
                                   strC3 = strC4 = "";
                               }
                           }
                           RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo, "\\L", strC1, "\\L", strC2, "\\L", strC3, "\\L", strC4 });
                           objRTF.MoveNextRow();
                           // Krishi Kalyan prints on its own row in the last label and value pair,
                           // with every other cell cleared first.
                           if (iRecKrishiKalyanAmt > 0)
                           {
                               communication = InwardNo = strC1 = strC2 = strC3 = strC4 = "";
                               strC3 = " Krishi Kalyan Cess Amount ";
                               strC4 = iRecKrishiKalyanAmt.ToString();
                               RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo, "\\L", strC1, "\\L", strC2, "\\L", strC3, "\\L", strC4 });
                               objRTF.MoveNextRow();
                           }
                       }
                       else
                       {
                           // With no tax, the fee equals the gross total, including any TDS.
                           communication = "Fees Amount";
                           InwardNo = Convert.ToString(TotalAmount);
                           RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo });
                           objRTF.MoveNextRow();
                       }

                       // Three mutually exclusive layouts follow: cash with cheque, cash only, or
                       // discount with no instrument. A separate instrument row follows
                       // independently whenever Payment_Mode is positive, so cash with cheque can
                       // print both rows.
                       if (Cash_Amount > 0 && Cheque_Amount > 0)
                       {
                           // With discounts printed, the eight-column edges are 2000, 3200, 5000,
                           // 6100, 7000, 7900, 8100 and 9500.
                           if (Discount > 0 && bDiscountOnrec > 0)
                           {
                               colt1w = 2000;
                               colt2w = 1200;
                               colt3w = 1800;
                               colt4w = 1100;
                               colt5w = 900;
                               colt6w = 900;
                               colt7w = 200;
                               LeftLineRemove = new short[7];
                               RTFFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5, 6, 7, 8 });
                               RightLineRemove = new short[7];
                               RTFFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7 });
                               Colwidth = new short[8];
                               // The seventh column is only 200 wide before the final edge at
                               // 9500.
                               RTFFunc.DefineArray(ref Colwidth, new object[]{
                                     colt1w
                                    ,colt1w + colt2w
                                    ,colt1w + colt2w + colt3w
                                    ,colt1w + colt2w + colt3w + colt4w
                                    ,colt1w + colt2w + colt3w + colt4w + colt5w
                                    ,colt1w + colt2w + colt3w + colt4w + colt5w + colt6w
                                    ,colt1w + colt2w + colt3w + colt4w + colt5w + colt6w + colt7w
                                    ,WidthA4Full
                               });
                               objRTF.AddTable(ref Colwidth,
                                    ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                    ref CellTopMargin, ref CellBottomMargin,
                                    ref KeepRowtogether, inncol, ref MergeValue,
                                    ref TopBotBothBorder, ref CellAlignment,
                                    FontRotateOnMergeRow, ref strShowShadow);
                           }
                           else
                           {
                               // Without discounts, the edges are 2000, 3500, 5000, 6200, 6800 and
                               // 9500.
                               colt1w = 2000;
                               colt2w = 1500;
                               colt3w = 1500;
                               colt4w = 1200;
                               colt5w = 600;
                               LeftLineRemove = new short[5];
                               RTFFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5, 6 });
                               RightLineRemove = new short[5];
                               RTFFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
                               Colwidth = new short[6];
                               // These are cumulative edges, so each entry adds one more colt
                               // width to the previous edge.
                               RTFFunc.DefineArray(ref Colwidth, new object[]{
                                     colt1w
                                    ,colt1w + colt2w
                                    ,colt1w + colt2w + colt3w
                                    ,colt1w + colt2w + colt3w + colt4w
                                    ,colt1w + colt2w + colt3w + colt4w + colt5w
                                    ,WidthA4Full
                               });
                               objRTF.AddTable(ref Colwidth,
                                    ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                    ref CellTopMargin, ref CellBottomMargin,
                                    ref KeepRowtogether, inncol, ref MergeValue,
                                    ref TopBotBothBorder, ref CellAlignment,
                                    FontRotateOnMergeRow, ref strShowShadow);
                           }
                           // The cheque amount is always shown here, because this branch requires
                           // it to be positive.
                           communication = "Cash Amount";
                           InwardNo = Convert.ToString(Cash_Amount);
                           strC1 = strC2 = "";
                           // In this branch the cheque amount is always positive, so this check
                           // always fills the cheque pair.
                           if (Cheque_Amount > 0)
                           {
                               strC1 = "Cheque Amt.";
                               strC2 = Convert.ToString(Cheque_Amount);
                           }
                           if (TDS > 0)
                           {
                               strC3 = "TDS";
                               strC4 = TDS.ToString();
                           }
                           else
                           {
                               strC3 = strC4 = "";
                           }
                           // The discount cells are blanked in this row even when a discount
                           // exists. The discount value can appear on the instrument row instead.
                           if (Discount > 0 && bDiscountOnrec > 0)
                           {
                               strC5 = strC6 = "";
                               RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo, "\\L", strC1, "\\L", strC2, "\\L", strC3, "\\L", strC4, "\\L", strC5, "\\L", strC6 });
                           }
                           else
                           {
                               RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo, "\\L", strC1, "\\L", strC2, "\\L", strC3, "\\L", strC4 });
                           }
                           objRTF.MoveNextRow();
                       }
                       else if (Cash_Amount > 0)
                       {
                           // These five widths serve the no-discount layout: 2000, 5000, 6000,
                           // 7200, 6800 edges plus 9500. The discount branch overwrites them.
                           colt1w = 2000; colt2w = 3000; colt3w = 1000; colt4w = 1200; colt5w = 600;
                           // The discount layout edges are 2000, 3200, 4200, 5100, 6000, 6900,
                           // 8100 and 9500.
                           if (Discount > 0 && bDiscountOnrec > 0)
                           {
                               colt1w = 2000;
                               colt2w = 1200;
                               colt3w = 1000;
                               colt4w = 900;
                               colt5w = 900;
                               colt6w = 900;
                               colt7w = 1200;
                               LeftLineRemove = new short[7];
                               RTFFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5, 6, 7, 8 });
                               RightLineRemove = new short[7];
                               RTFFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7 });
                               Colwidth = new short[8];
                               // The eight cumulative edges feed AddTable the same way as in the
                               // cash-and-cheque layout.
                               RTFFunc.DefineArray(ref Colwidth, new object[]{
                                     colt1w
                                    ,colt1w + colt2w
                                    ,colt1w + colt2w + colt3w
                                    ,colt1w + colt2w + colt3w + colt4w
                                    ,colt1w + colt2w + colt3w + colt4w + colt5w
                                    ,colt1w + colt2w + colt3w + colt4w + colt5w + colt6w
                                    ,colt1w + colt2w + colt3w + colt4w + colt5w + colt6w + colt7w
                                    ,WidthA4Full
                               });
                               objRTF.AddTable(ref Colwidth,
                                    ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                    ref CellTopMargin, ref CellBottomMargin,
                                    ref KeepRowtogether, inncol, ref MergeValue,
                                    ref TopBotBothBorder, ref CellAlignment,
                                    FontRotateOnMergeRow, ref strShowShadow);
                           }
                           else
                           {
                               LeftLineRemove = new short[5];
                               RTFFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5, 6 });
                               RightLineRemove = new short[5];
                               RTFFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
                               Colwidth = new short[6];
                               // The six edges use the widths assigned just before the discount
                               // check.
                               RTFFunc.DefineArray(ref Colwidth, new object[]{
                                     colt1w
                                    ,colt1w + colt2w
                                    ,colt1w + colt2w + colt3w
                                    ,colt1w + colt2w + colt3w + colt4w
                                    ,colt1w + colt2w + colt3w + colt4w + colt5w
                                    ,WidthA4Full
                               });
                               objRTF.AddTable(ref Colwidth,
                                    ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                    ref CellTopMargin, ref CellBottomMargin,
                                    ref KeepRowtogether, inncol, ref MergeValue,
                                    ref TopBotBothBorder, ref CellAlignment,
                                    FontRotateOnMergeRow, ref strShowShadow);
                           }
                           // No amount is printed beside "by Cash ". The cash figure only appears
                           // inside the gross total printed in words.
                           communication = "by Cash ";
                           InwardNo = strC1 = strC2 = "";
                           // TDS fills the third pair when present. Otherwise the pair is cleared,
                           // so values from an earlier row do not reappear.
                           if (TDS > 0)
                           {
                               strC3 = "TDS";
                               strC4 = TDS.ToString();
                           }
                           else
                           {
                               strC3 = strC4 = "";
                           }
                           if (Discount > 0 && bDiscountOnrec > 0)
                           {
                               if (Discount > 0)
                               {
                                   strC5 = "Discount";
                                   strC6 = Discount.ToString();
                               }
                               else
                               {
                                   strC5 = strC6 = "";
                               }
                               RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo, "\\L", strC1, "\\L", strC2, "\\L", strC3, "\\L", strC4, "\\L", strC5, "\\L", strC6 });
                           }
                           else
                           {
                               RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo, "\\L", strC1, "\\L", strC2, "\\L", strC3, "\\L", strC4 });
                           }
                           objRTF.MoveNextRow();
                       }
                       else if (Discount > 0 && Payment_Mode <= 0)
                       {
                           colt1w = 2000;
                           colt2w = 3000;
                           colt3w = 1000;
                           colt4w = 1200;
                           colt5w = 600;

                           colt1w = 2000;
                           colt2w = 1200;
                           colt3w = 1000;
                           colt4w = 900;
                           colt5w = 900;
                           colt6w = 900;
                           colt7w = 1200;
                           LeftLineRemove = new short[7];
                           RTFFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5, 6, 7, 8 });
                           RightLineRemove = new short[7];
                           RTFFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7 });
                           Colwidth = new short[8];
                           RTFFunc.DefineArray(ref Colwidth, new object[]{
                                 colt1w
                                ,colt1w + colt2w
                                ,colt1w + colt2w + colt3w
                                ,colt1w + colt2w + colt3w + colt4w
                                ,colt1w + colt2w + colt3w + colt4w + colt5w
                                ,colt1w + colt2w + colt3w + colt4w + colt5w + colt6w
                                ,colt1w + colt2w + colt3w + colt4w + colt5w + colt6w + colt7w
                                ,WidthA4Full
                           });
                           objRTF.AddTable(ref Colwidth,
                                ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue,
                                ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);
                           communication = "";
                           InwardNo = strC1 = strC2 = "";
                           if (TDS > 0)
                           {
                               strC3 = "TDS";
                               strC4 = TDS.ToString();
                           }
                           else
                           {
                               strC3 = strC4 = "";
                           }

                           // The eight-column layout is always used here. The discount label and
                           // value are blank unless the firm prints discounts.
                           strC5 = bDiscountOnrec > 0 ? "Discount" : "";
                           strC6 = bDiscountOnrec > 0 ? Discount.ToString() : "";

                           RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo, "\\L", strC1, "\\L", strC2, "\\L", strC3, "\\L", strC4, "\\L", strC5, "\\L", strC6 });
                           objRTF.MoveNextRow();
                       }

                       // The edges are 1500, 2900, 3900, 5100, 6000, 6900, 8100 and 9500 with
                       // discounts, or 2000, 5000, 6000, 7200, 7800 and 9500 without them.
                       if (Payment_Mode > 0)
                       {
                           // The discount layout is chosen only when a discount exists and the
                           // firm prints discounts on receipts.
                           if (Discount > 0 && bDiscountOnrec > 0)
                           {
                               colt1w = 1500;
                               colt2w = 1400;
                               colt3w = 1000;
                               colt4w = 1200;
                               colt5w = 900;
                               colt6w = 900;
                               colt7w = 1200;
                               LeftLineRemove = new short[7];
                               RTFFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5, 6, 7, 8 });
                               RightLineRemove = new short[7];
                               RTFFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5, 6, 7 });
                               Colwidth = new short[8];
                               // The eight cumulative edges are built from the colt widths
                               // assigned just above.
                               RTFFunc.DefineArray(ref Colwidth, new object[]{
                                     colt1w
                                    ,colt1w + colt2w
                                    ,colt1w + colt2w + colt3w
                                    ,colt1w + colt2w + colt3w + colt4w
                                    ,colt1w + colt2w + colt3w + colt4w + colt5w
                                    ,colt1w + colt2w + colt3w + colt4w + colt5w + colt6w
                                    ,colt1w + colt2w + colt3w + colt4w + colt5w + colt6w + colt7w
                                    ,WidthA4Full
                               });
                               objRTF.AddTable(ref Colwidth,
                                    ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                    ref CellTopMargin, ref CellBottomMargin,
                                    ref KeepRowtogether, inncol, ref MergeValue,
                                    ref TopBotBothBorder, ref CellAlignment,
                                    FontRotateOnMergeRow, ref strShowShadow);
                           }
                           else
                           {
                               // Without discounts, the wider second column leaves more room for
                               // the instrument number.
                               colt1w = 2000;
                               colt2w = 3000;
                               colt3w = 1000;
                               colt4w = 1200;
                               colt5w = 600;
                               LeftLineRemove = new short[5];
                               RTFFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3, 4, 5, 6 });
                               RightLineRemove = new short[5];
                               RTFFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2, 3, 4, 5 });
                               Colwidth = new short[6];
                               RTFFunc.DefineArray(ref Colwidth, new object[]{
                                     colt1w
                                    ,colt1w + colt2w
                                    ,colt1w + colt2w + colt3w
                                    ,colt1w + colt2w + colt3w + colt4w
                                    ,colt1w + colt2w + colt3w + colt4w + colt5w
                                    ,WidthA4Full
                               });
                               objRTF.AddTable(ref Colwidth,
                                    ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                    ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                    ref CellTopMargin, ref CellBottomMargin,
                                    ref KeepRowtogether, inncol, ref MergeValue,
                                    ref TopBotBothBorder, ref CellAlignment,
                                    FontRotateOnMergeRow, ref strShowShadow);
                           }

                           // Any positive mode other than 1 or 2 is labelled NEFT.
                           if (Payment_Mode == 1)
                           {
                               communication = "by Cheque No ";
                           }
                           else if (Payment_Mode == 2)
                           {
                               communication = "by Demand Draft No ";
                           }
                           else
                           {
                               communication = "by NEFT No ";
                           }
                           // The number comes from the Cheque_No column. The date is blank when
                           // the row had no cheque date.
                           InwardNo = strBillNo;
                           strC1 = "Dated";
                           strC2 = strBillDate;
                           strC3 = strC4 = "";
                           // TDS is left off this row when the cash-and-cheque row already printed
                           // it.
                           if (Cash_Amount <= 0 || Cheque_Amount <= 0)
                           {
                               if (TDS > 0)
                               {
                                   strC3 = "TDS";
                                   strC4 = TDS.ToString();
                               }
                               else
                               {
                                   strC3 = strC4 = "";
                               }
                           }
                           // The discount pair appears here only under the same condition that
                           // chose the eight-column layout.
                           if (Discount > 0 && bDiscountOnrec > 0)
                           {
                               if (Discount > 0)
                               {
                                   strC5 = "Discount";
                                   strC6 = Discount.ToString();
                               }
                               else
                               {
                                   strC5 = strC6 = "";
                               }
                               RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo, "\\L", strC1, "\\L", strC2, "\\L", strC3, "\\L", strC4, "\\L", strC5, "\\L", strC6 });
                           }
                           else
                           {
                               RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo, "\\L", strC1, "\\L", strC2, "\\L", strC3, "\\L", strC4 });
                           }
                           objRTF.MoveNextRow();

                           // A full-width row follows for the bank name and branch, with side
                           // borders forced on.
                           colt1w = 1500;
                           colt2w = 6000;
                           colt3w = 2000;
                           Colwidth = new short[1];
                           LeftLineRemove = new short[1];
                           RightLineRemove = new short[1];
                           RTFFunc.DefineArray(ref Colwidth, new object[] { WidthA4Full });
                           LeftBorder = true; RightBorder = true;
                           objRTF.AddTable(ref Colwidth,
                                ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                                ref CellTopMargin, ref CellBottomMargin,
                                ref KeepRowtogether, inncol, ref MergeValue,
                                ref TopBotBothBorder, ref CellAlignment,
                                FontRotateOnMergeRow, ref strShowShadow);
                           // A blank name and branch print as a single space.
                           communication = BankName + " " + BankBranch;
                           RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication });
                           objRTF.MoveNextRow();
                       }

                       // The bill reference rows use a 2000-wide label and a value cell to 9500.
                       colt1w = 2000;
                       Colwidth = new short[2];
                       LeftLineRemove = new short[1];
                       RTFFunc.DefineArray(ref LeftLineRemove, new object[] { 2 });
                       RightLineRemove = new short[1];
                       RTFFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
                       RTFFunc.DefineArray(ref Colwidth, new object[]{
                             colt1w
                            ,WidthA4Full
                       });
                       objRTF.AddTable(ref Colwidth,
                            ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                            ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin,
                            ref KeepRowtogether, inncol, ref MergeValue,
                            ref TopBotBothBorder, ref CellAlignment,
                            FontRotateOnMergeRow, ref strShowShadow);
                       // BillNo can be a comma-separated list when the receipt covers several
                       // bills.
                       communication = "Payment against Bill ";
                       InwardNo = BillNo;
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo });
                       objRTF.MoveNextRow();

                       // These widths are read by the amount-in-words table, whose edges come out
                       // at 1500, 7500 and 9500.
                       colt1w = 1500;
                       colt2w = 6000;
                       colt3w = 2000;
                       communication = "Dated";
                       InwardNo = BillDate;
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo });
                       objRTF.MoveNextRow();

                       // The Remark label is col1Width / 2 = 1500 wide. The table reuses the
                       // single-boundary remove arrays from the bill table.
                       Colwidth = new short[2];
                       RTFFunc.DefineArray(ref Colwidth, new object[]{
                             col1Width / 2
                            ,WidthA4Full
                       });
                       objRTF.AddTable(ref Colwidth,
                            ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                            ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin,
                            ref KeepRowtogether, inncol, ref MergeValue,
                            ref TopBotBothBorder, ref CellAlignment,
                            FontRotateOnMergeRow, ref strShowShadow);
                       // The remark is printed as stored on the first receipt row.
                       communication = "Remark ";
                       InwardNo = strRemark;
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo });
                       objRTF.MoveNextRow();

                       // The three-column amount row has edges at 1500, 7500 and 9500. Its last
                       // edge matches the full width.
                       Colwidth = new short[3];
                       LeftLineRemove = new short[2];
                       RTFFunc.DefineArray(ref LeftLineRemove, new object[] { 2, 3 });
                       RightLineRemove = new short[2];
                       RTFFunc.DefineArray(ref RightLineRemove, new object[] { 1, 2 });
                       RTFFunc.DefineArray(ref Colwidth, new object[]{
                             colt1w
                            ,colt1w + colt2w
                            ,colt1w + colt2w + colt3w
                       });
                       // The bottom line closes the boxed body under the amount row.
                       BottomBorder = true;
                       objRTF.AddTable(ref Colwidth,
                            ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                            ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin,
                            ref KeepRowtogether, inncol, ref MergeValue,
                            ref TopBotBothBorder, ref CellAlignment,
                            FontRotateOnMergeRow, ref strShowShadow);
                       string ENTRYno1;
                       // The words are built from the gross total, so they match the "Rs." figure
                       // beside them.
                       ENTRYno1 = fns.RupeeInWords(TotalAmount) + " only ";
                       communication = "Rupees ";
                       InwardNo = ENTRYno1;
                       // Convert.ToString uses no fixed number format, so the decimal places
                       // printed follow the value's own scale.
                       strC1 = "Rs." + Convert.ToString(TotalAmount) + "/-";
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo, "\\L", strC1 });
                       objRTF.MoveNextRow();

                       // New single-element arrays hold one zero entry for the note and signature
                       // tables.
                       LeftLineRemove = new short[1];
                       RightLineRemove = new short[1];
                       Colwidth = new short[1];
                       RTFFunc.DefineArray(ref Colwidth, new object[] { colt1w + colt2w + colt3w });
                       BottomBorder = false;
                       // The note table drops the side borders and draws only a top line, under
                       // the closed box.
                       TopBorder = true;
                       LeftBorder = false;
                       RightBorder = false;
                       objRTF.AddTable(ref Colwidth,
                            ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                            ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin,
                            ref KeepRowtogether, inncol, ref MergeValue,
                            ref TopBotBothBorder, ref CellAlignment,
                            FontRotateOnMergeRow, ref strShowShadow);
                       // The firm's receipt note is printed in full width under the box.
                       communication = repNote;
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication });
                       objRTF.MoveNextRow();

                       // The signature block uses a blank 6000-wide left cell and a right cell
                       // ending at 9500.
                       Colwidth = new short[2];
                       colt1w = 6000;
                       colt2w = 3500;
                       RTFFunc.DefineArray(ref Colwidth, new object[]{
                             colt1w
                            ,colt1w + colt2w
                       });
                       TopBorder = false;
                       objRTF.AddTable(ref Colwidth,
                            ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                            ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
                            ref CellTopMargin, ref CellBottomMargin,
                            ref KeepRowtogether, inncol, ref MergeValue,
                            ref TopBotBothBorder, ref CellAlignment,
                            FontRotateOnMergeRow, ref strShowShadow);

                       Func.GetAmountInWords(Convert.ToString(TotalAmount), true);
                       communication = " ";
                       // The right cell shows "For" and the firm name.
                       InwardNo = "For " + Firm_Name;
                       RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo });
                       objRTF.MoveNextRow();
                       // Either branch leaves two blank rows for a signature. The signing person's
                       // name is added after them only when it is set.
                       if (SigningPerson != "")
                       {
                           communication = InwardNo = " ";
                           RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo });
                           objRTF.MoveNextRow();
                           communication = InwardNo = " ";
                           RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo });
                           objRTF.MoveNextRow();
                           communication = " ";
                           InwardNo = SigningPerson;
                           RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo });
                           objRTF.MoveNextRow();
                       }
                       else
                       {
                           communication = InwardNo = " ";
                           RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo });
                           objRTF.MoveNextRow();
                           communication = InwardNo = " ";
                           RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo });
                           objRTF.MoveNextRow();
                       }
                       // The designation is printed under the signature when it is non-blank.
                       if (Firm_Designation != "")
                       {
                           communication = " ";
                           InwardNo = Firm_Designation;
                           RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo });
                           objRTF.MoveNextRow();
                       }
                       // The comparison uses ToUpper, so any letter case of the signatory title
                       // skips the extra blank row.
                       if (Firm_Designation.ToUpper() != "AUTHORISED SIGNATORY")
                       {
                           communication = " ";
                           InwardNo = "";
                           RTFFunc.PrintInTable11(ref objRTF, new object[] { "\\L", communication, "\\L", InwardNo });
                           objRTF.MoveNextRow();
                       }
                       // The current table is closed at the end of each copy, before the next
                       // copy's spacing or page break.
                       objRTF.EndTable();
                   }
               }
           }

           // The document is closed and returned even when every id was zero and no receipt was
           // written.
           string ret = comanFunc.CloseRTFweb(ref objRTF);

              return ret;
        }


    }
}
