/*
 * Writes one block of tables into an RTF document for each partner row passed in: a section 11
 * heading, the partner's personal particulars, the permanent address, PAN, property details, the
 * witness and a signature row. The address is looked up in table 10 of ds_05 by addressid.
 * Partners with matching rows in table 8, linked by SrNo to MasterSrNo, then get a "(B)" heading
 * and two tables per business. Every table follows the same order of calls: DefineArray sets the
 * column layout, AddTable opens the table with the shared formatting fields, PrintInTable writes
 * rows, and EndTable closes it. The class fields Address1 to fax carry the looked-up address
 * between the lookup and the printing.
 */
using System;
using System.Web;
using RTFDoc;
using System.Data;
namespace ITForms
{
    public partial class Cls_RVAT_05
    {
        /// <summary>
        /// The dr_Partner rows must have the columns addressid, PersonName, FHName, Age, Status,
        /// ExtentInterest, Phone, Pan, PersonDetail, witName, witAddress and SrNo. An empty array
        /// writes nothing to mrtf.
        /// </summary>
        private void fillAddress11(int id, RTF mrtf, DataRow[] dr_Partner)
        {

            // These locals are declared once and reassigned on every pass of the partner loop.
            int addressid = 0;            
            DataRow dradd = null;            
            int MasterSrNo = 0;

            for (int i = 0; i < dr_Partner.Length; i++)
            {
               
                // Convert.ToInt32 fails on DBNull, so the partner row must carry a non-null
                // addressid.
                addressid = Convert.ToInt32(dr_Partner[i]["addressid"]);
                // Cleared on each pass, so a partner with no address match never keeps the
                // previous partner's row.
                dradd = null;

                Address1 = "";
                Address2 = "";
                Address3 = "";
                Pin = "";
                email = "";
                phone = "";
                fax = "";

                // If the address table is empty, the filter step is skipped and the fields stay
                // blank.
                if (ds_05.Tables[10].Rows.Count > 0)
                {
                    // ToTable copies the filtered rows into a new table, so the later checks run
                    // on the matches and not on all of table 10.
                    dtAdd = ds_05.Tables[10];
                    dv = new DataView(dtAdd);
                    // The filter is built from the integer, so addressid 42 gives the filter
                    // "addressid=42".
                    dv.RowFilter = "addressid=" + addressid;
                    dtAdd = dv.ToTable();
                    if (dtAdd.Rows.Count > 0)
                    {
                        // Only the first matching address row is used, even when several rows
                        // share the same addressid.
                        dradd = dtAdd.Rows[0];
                        ClientAddress(dradd);
                    }

                }


                
                // The number of values after colwidth matches the number of cells that each
                // PrintInTable row writes below. Here that is two: a narrow number cell and a wide
                // text cell.
                rtfFunc.DefineArray(ref colwidth, 500, 10500);
                // The formatting fields are shared class state passed by ref. Every AddTable in
                // this method passes the same set.
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                               ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                // Each cell's text is preceded by format tokens such as "\\C", "\\L", "\\R" or
                // "\\B". Here "11" fills the narrow cell and the heading fills the wide one.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "11", "\\L", "Particulars of the ");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "(A)Particulars-");		
                // Each table is closed before the next DefineArray because each block uses a
                // different column layout.
                mrtf.EndTable();

               
                // Three boundaries give a blank number cell, a label cell and a value cell,
                // matching the three texts in each row below.
                rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                               ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "1.Full Name", "\\B", dr_Partner[i]["PersonName"].ToString());
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "2.Father's/Husband's Name", "\\B", dr_Partner[i]["FHName"].ToString());        
                mrtf.EndTable();


                // Seven boundaries hold the number cell and three label/value pairs, so Age,
                // Status and Extent of interest share one row.
                rtfFunc.DefineArray(ref colwidth, 500, 2000, 3500, 5000, 7000, 9500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                               ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "3.Age", "\\L", "\\B", dr_Partner[i]["Age"].ToString(), "4.Status", "\\B", dr_Partner[i]["Status"].ToString()
                , "5.Extent of interest %", "\\B", dr_Partner[i]["ExtentInterest"].ToString());	
                mrtf.EndTable();


                rtfFunc.DefineArray(ref colwidth, 500,5000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                               ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                // With Address1 "A", Address2 "B" and Address3 "C", the cell reads "A,B,C". Empty
                // parts still leave their commas.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "6.Permanent address", "\\B", Address1 + "," + Address2 + "," + Address3);
                // The telephone number comes from the partner row, not from the address lookup.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "7.Telephone No", "\\B", dr_Partner[i]["Phone"].ToString());
                mrtf.EndTable();


                rtfFunc.DefineArray(ref colwidth, 500, 3500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                               ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "8.PAN(if any)", "\\L", "\\B", dr_Partner[i]["Pan"].ToString());     
                mrtf.EndTable();


                // The two-column layout gives the long labels and free-text values the full width,
                // with the number cell left blank.
                rtfFunc.DefineArray(ref colwidth, 500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                               ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "9.Details(incl address)of all immovable property owned by or in which the person has interest/joint interest");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "\\B", dr_Partner[i]["PersonDetail"].ToString());  

                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "10.Name & Address of witness");
                // The witness name and address are joined with a single comma into one cell.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "\\B", dr_Partner[i]["witName"].ToString()+","+dr_Partner[i]["witAddress"].ToString());
                mrtf.EndTable();



                // Five cells: blank, "Signature", a blank gap, "Signature of witness" and a
                // trailing blank cell.
                rtfFunc.DefineArray(ref colwidth,500, 3500,5000,9500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                               ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                               ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);                
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "\\B", "Signature", "\\L", "", "\\B", "Signature of witness", "");
                mrtf.EndTable();

                // SrNo links the partner to its business rows through MasterSrNo. Convert.ToInt32
                // fails if it is DBNull.
                MasterSrNo = Convert.ToInt32(dr_Partner[i]["SrNo"]);

                System.Data.DataTable dt2 = ds_05.Tables[8];
                System.Data.DataView dvBusiness = new DataView(dt2);
                // With SrNo 3, the filter "MasterSrNo=3" keeps only that partner's businesses.
                dvBusiness.RowFilter = "MasterSrNo=" + MasterSrNo;
                dt2 = dvBusiness.ToTable();

                // A partner with no business rows gets no "(B)" section at all.
                if (dt2.Rows.Count > 0)
                {

                        // Heading (B) is written once per partner, before the loop over the
                        // businesses the partner holds.
                        rtfFunc.DefineArray(ref colwidth, 500, 10500);
                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                       ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                       ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                                       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "\\B", "(B)Particulars of interest in any other business(es),if any-");		
                        mrtf.EndTable();


                    // Each business writes two tables, and the item numbers 1 to 6 restart for
                    // every business.
                    for (int j = 0; j < dt2.Rows.Count; j++)
                    {
                        // The "\\R" token comes before the number cell, so the item numbers in
                        // this section differ from the "\\C" number cells used above.
                        rtfFunc.DefineArray(ref colwidth, 500,5000, 10500);
                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                       ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                       ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                                       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        rtfFunc.PrintInTable(ref mrtf, "\\R", "1.", "\\L", "Name of other business","\\L", "\\B", dt2.Rows[j]["Name_Business"].ToString());
                        rtfFunc.PrintInTable(ref mrtf, "\\R", "2.", "\\L", "Complete Address of other business", "\\L", "\\B", dt2.Rows[j]["Address"].ToString());	
                        mrtf.EndTable();


                        // Five boundaries give the number cell plus two label/value pairs. The
                        // second pair's label carries its own number ("4." or "6.").
                        rtfFunc.DefineArray(ref colwidth, 500, 3000, 5000, 7500, 10500);
                        mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                                       ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo,
                                       ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
                                       ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        // TIN and CST No share one row. Item 4's number sits inside its label
                        // text, not in a separate cell.
                        rtfFunc.PrintInTable(ref mrtf, "\\R", "3.", "\\L", "TIN", "\\L", "\\B", dt2.Rows[j]["TIN"].ToString(), "\\L", "4.CST No", "\\L", "\\B", dt2.Rows[j]["CSTNo"].ToString());
                        rtfFunc.PrintInTable(ref mrtf, "\\R", "5.", "\\L", "Nature of interest in the business", "\\L", "\\B", dt2.Rows[j]["Interest"].ToString(), "\\L", "6.Extent of interest", "\\L", "\\B", dt2.Rows[j]["Extent"].ToString());	
                        mrtf.EndTable();


                    }
                }

                
            }

        }

    }
}
