/*
 * Builds the VAT-05 amendment form in the RTF builder mrtf from the client record and the dataset
 * ds_05, as a long run of bordered tables with one section per numbered item. Row 0 of Tables[0]
 * supplies the single dates, names and codes. Tables[1] to Tables[10] supply the repeating parts:
 * places of business, goods, sureties, bank accounts, persons and addresses. Several items are
 * handed to a fillAddress method when exactly one row exists, print a blank template otherwise,
 * and send two or more rows to annexures on new pages at the end. Shared fields such as colwidth,
 * the border flags and TypeTableText are overwritten before each table, so the order of calls
 * matters.
 */
using System;
using System.Linq;
using System.Data;
using CalriMex;
using System.Web;
using RTFDoc;
using System.Web.UI.WebControls;

namespace ITForms
{
    public partial class Cls_RVAT_05
    {
        /// <summary>
        /// Precondition: ds_05 must hold at least eleven tables, because indexes up to 10 are read
        /// without a count check, and ClientId must identify the client whose registration number
        /// and business name head the form. Nothing is returned; all output goes into mrtf. Every
        /// table follows the same cycle: DefineArray refills colwidth, AddTable opens the table
        /// with the shared layout fields passed by ref, cells are written left to right, and
        /// EndTable closes it before the next DefineArray.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            // FilePath is assigned before it is passed by ref to Add. The page settings and font
            // name come from class fields left as they are, so whatever values those fields hold
            // on entry shape the whole document.
            FilePath = "FormVAT05.rtf";
            mrtf.Add(ref FilePath);
            mrtf.FontName(ref FontName);
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
                         ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // vrn and bName default to empty strings; if no client row comes back they stay empty
            // and the TIN and name rows print blank value cells.
            string vrn = "";
            string bName = "";
            DataRow dr = null;
            // dr is reused further down for the matched address row from Tables[10], so this
            // client row only matters for the two reads just below.
            dr = new CalriMex.Pridedor().GetClientDetailDro("Name", ClientId, 0);

            if (dr != null)
            {
                vrn = dr["vrn"].ToString();
                bName = dr["Businessnm"].ToString();
            }
            // Every form field below starts as the same empty string, and empty means not filled
            // in. The date fields decide whether Check or funcheck is called in items 2, 3, 5 and
            // 9, so a field left empty always leads to funcheck for its item.
            string status = "";
            string statusB = status;
            string voPlace1 = status;
            string voPlace2 = status;
            string voName2 = status;
            string voName1 = status;
            string statusA = status;
            string voDate2 = status;
            string voDate1 = status;
            string natureBusiness = status;
            string otherBusiness = status;
            // The names do not match the columns: dtBusiness is filled from dtGoodsDealt and
            // drives item 5, while dtOffice is filled from the dtBusiness column and drives item
            // 9.
            string dtBusiness = status;
            // headAdd takes the description column and prints under item 14; head takes the
            // dtAddPPB date and drives item 3.
            string headAdd = status;
            string newName = status;
            string dtNewName = status;
            string head = status;
            string dtOffice = status;
            // addId stays 0 when Tables[0] has no row or its addressid cell is DBNull; the
            // Tables[10] filter below then becomes "addressid=0".
            int addId = 0;
            // Only row 0 of Tables[0] is read, and any further rows are ignored. If Tables[0] is
            // empty every field keeps its empty default.
            if (ds_05.Tables.Count > 0)
            {
                if (ds_05.Tables[0].Rows.Count > 0)
                {
                    string amendment = ds_05.Tables[0].Rows[0]["Amendment"].ToString();
                    // Each date is read only when its cell is not DBNull, converted with
                    // Convert.ToDateTime and rendered with the custom format dd/MM/yyyy, that is
                    // two-digit day, two-digit month and four-digit year. In a .NET custom format
                    // the slash stands for the current culture's date separator, so the printed
                    // separator follows the thread culture.
                    if (ds_05.Tables[0].Rows[0]["dtChangeDealer"] != "" && ds_05.Tables[0].Rows[0]["dtChangeDealer"] != DBNull.Value)
                        dtNewName = Convert.ToDateTime(ds_05.Tables[0].Rows[0]["dtChangeDealer"]).ToString("dd/MM/yyyy");
                    // ToString on a DBNull cell gives an empty string, so a null new name leaves
                    // newName empty without an explicit check.
                    newName = ds_05.Tables[0].Rows[0]["newNameDealer"].ToString();

                    // Convert.ToInt32 accepts any numeric column type here; only DBNull is
                    // filtered out beforehand.
                    if (ds_05.Tables[0].Rows[0]["addressid"] != DBNull.Value)
                        addId = Convert.ToInt32(ds_05.Tables[0].Rows[0]["addressid"]);
                    if (ds_05.Tables[0].Rows[0]["dtAddPPB"] != "" && ds_05.Tables[0].Rows[0]["dtAddPPB"] != DBNull.Value)
                        head = Convert.ToDateTime(ds_05.Tables[0].Rows[0]["dtAddPPB"]).ToString("dd/MM/yyyy");
                    // When description is DBNull the assignment still runs, and DBNull.ToString
                    // gives an empty string, the same as the default.
                    if (ds_05.Tables[0].Rows[0]["description"] != "")
                        headAdd = ds_05.Tables[0].Rows[0]["description"].ToString();
                    // This date goes into dtOffice, which is what item 9 uses for its Check call
                    // and prints as its date of change.
                    if (ds_05.Tables[0].Rows[0]["dtBusiness"] != "" && ds_05.Tables[0].Rows[0]["dtBusiness"] != DBNull.Value)
                        dtOffice = Convert.ToDateTime(ds_05.Tables[0].Rows[0]["dtBusiness"]).ToString("dd/MM/yyyy");
                    // natureBusiness is kept as raw text and split on '~' just before item 9 is
                    // printed; otherBusiness fills the last cell of item 9's second row.
                    natureBusiness = ds_05.Tables[0].Rows[0]["nature_Business"].ToString();
                    otherBusiness = ds_05.Tables[0].Rows[0]["other_Business"].ToString();
                    // VariDate1 belongs to the first signature block, before the page break, and
                    // VariDate2 to the second block after the Verification text.
                    if (ds_05.Tables[0].Rows[0]["VariDate1"] != "" && ds_05.Tables[0].Rows[0]["VariDate1"] != DBNull.Value)
                        voDate1 = Convert.ToDateTime(ds_05.Tables[0].Rows[0]["VariDate1"]).ToString("dd/MM/yyyy");
                    if (ds_05.Tables[0].Rows[0]["VariDate2"] != "" && ds_05.Tables[0].Rows[0]["VariDate2"] != DBNull.Value)
                        voDate2 = Convert.ToDateTime(ds_05.Tables[0].Rows[0]["VariDate2"]).ToString("dd/MM/yyyy");
                    // dtGoodsDealt fills the dtBusiness variable, which decides Check for item 5
                    // and is printed as its date of change.
                    if (ds_05.Tables[0].Rows[0]["dtGoodsDealt"] != DBNull.Value)
                        dtBusiness = Convert.ToDateTime(ds_05.Tables[0].Rows[0]["dtGoodsDealt"]).ToString("dd/MM/yyyy");
                    // The columns ending in 1 feed the first signature block and those ending in 2
                    // the second; VariStatus1 and VariStatus2 go to statusA and statusB.
                    voName1 = ds_05.Tables[0].Rows[0]["VariName1"].ToString();
                    voName2 = ds_05.Tables[0].Rows[0]["VariName2"].ToString();
                    voPlace1 = ds_05.Tables[0].Rows[0]["VariPlace1"].ToString();
                    voPlace2 = ds_05.Tables[0].Rows[0]["VariPlace2"].ToString();
                    statusA = ds_05.Tables[0].Rows[0]["VariStatus1"].ToString();
                    statusB = ds_05.Tables[0].Rows[0]["VariStatus2"].ToString();



                }
            }

            // Tables[10] holds address rows. A DataView with RowFilter narrows it to rows whose
            // addressid equals addId, and ToTable copies those matches into a new table, of which
            // only the first row is used. If nothing matches, for example addId 0 with no address
            // row 0, ClientAddress is not called.
            if (ds_05.Tables[10].Rows.Count > 0)
            {
                // dtAdd and dv are class fields, so after this method they still hold the filtered
                // address table and its view.
                dtAdd = ds_05.Tables[10];
                dv = new DataView(dtAdd);
                dv.RowFilter = "addressid=" + addId;
                dtAdd = dv.ToTable();
                if (dtAdd.Rows.Count > 0)
                {
                    dr = dtAdd.Rows[0];
                    // Address1, Address2, Address3, Pin, email, phone and fax printed under item 3
                    // are class fields, and ClientAddress is the one call here that receives the
                    // matched address row before they are printed.
                    ClientAddress(dr);

                }

            }
            // A single width gives a one-column table for the three heading lines. These rows use
            // whatever border flags and font size the fields held on entry; the assignments after
            // EndTable only affect later tables.
            rtfFunc.DefineArray(ref colwidth, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                               ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                               ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Each PrintInTable row here is one cell of heading text; form number, rule reference
            // and title are fixed strings, not data.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Form VAT-05");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "[See rule 16(1)]");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Application for Amendment in the Registration Certificate");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // From here on, tables are drawn with all four border flags set and at font size 10,
            // until the flags are cleared for the signature tables.
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            FontSize = "10";

            mrtf.FontSize(ref FontSize, ref InCPI);
            // Three widths match the three text cells of each PrintInTable row: number, label and
            // value. Every width list in this method ends at 10500.
            rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The TIN row leaves the number cell empty and the name row carries "1."; both values
            // come from the client record and print empty when it was not found.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\R", "Registration No.(TIN)", "\\L", "\\B", vrn);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\L", "Name of the Dealer", "\\L", "\\B", bName);
            mrtf.EndTable();

            // Item 2 is typed cell by cell rather than through PrintInTable so that Check or
            // funcheck can sit between the label and "Date of change". The five widths equal the
            // four typed texts plus that one call, and the same five-width layout is reused for
            // items 3 to 9.
            rtfFunc.DefineArray(ref colwidth, 500, 5000, 6000, 8000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                               ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                               ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Alignment is set to C for the number cell and back to L before the label, so the
            // remaining cells of the row are typed after the L setting.
            mrtf.Alignment("C");
            TypeTableText = "2.";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("L");
            TypeTableText = "Change in Name of Dealer";
            mrtf.TypeTableText(ref TypeTableText);
            // A non-empty change date leads to Check for item 2; an empty date leads to funcheck,
            // and the date cell then prints empty.
            if (dtNewName != "")

                Check(mrtf);
            else
                funcheck(mrtf);
            TypeTableText = "Date of change";
            mrtf.TypeTableText(ref TypeTableText);
            // FontBold is called with t just before the date value and with f after EndTable, so
            // only the date cell is typed between the two settings. The same bracketing surrounds
            // each date and each "AS PER ANNEXURE ATTACHED" cell below.
            mrtf.FontBold(ref t);
            TypeTableText = dtNewName;
            mrtf.TypeTableText(ref TypeTableText);
            // Rows built with TypeTableText end with MoveNextRow before EndTable; rows written
            // through PrintInTable need no such call anywhere in this method.
            mrtf.MoveNextRow();
            mrtf.EndTable();

            mrtf.FontBold(ref f);
            rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                              ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                              ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // A separate three-column table under item 2 holds the new dealer name, with an empty
            // number cell.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Name of the Dealer", "\\L", "\\B", newName);
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 5000, 6000, 8000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                               ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                               ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            TypeTableText = "3.";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("L");
            TypeTableText = "Change in principal place of Business";
            mrtf.TypeTableText(ref TypeTableText);
            // Item 3 gets Check when head, the dtAddPPB date, is non-empty.
            if (head != "")

                Check(mrtf);
            else
                funcheck(mrtf);
            TypeTableText = "Date of change";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.FontBold(ref t);
            // The date cell shows head as formatted above, or nothing when dtAddPPB was DBNull.
            TypeTableText = head;
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            mrtf.FontBold(ref f);
            rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                              ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                              ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The header row has an empty value cell; the three address lines follow in their own
            // table whose second width is 3000 rather than 5000.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "New Address of Principal Place of Business", "\\L", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                               ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                               ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The address values are the class fields, so they stay at whatever they held before
            // this call when no address row matched addId.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Bldg. No/Name/Area", "\\L", "\\B", Address1);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Town/City", "\\L", "\\B", Address2);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "District(State)", "\\L", "\\B", Address3);

            mrtf.EndTable();

            // Five widths take the five cells of each row: an empty number cell, then two label
            // and value pairs, Pin Code with Email Id and Phone No. with Fax No.
            rtfFunc.DefineArray(ref colwidth, 500, 2000, 5500, 7000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                               ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                               ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Pin Code", "\\L", "\\B", Pin, "\\L", "Email Id", "\\B", email);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Phone No.", "\\L", "\\B", phone, "\\L", "Fax No.", "\\B", fax);



            mrtf.EndTable();


            // Item 4 branches on the row count of Tables[1]. Exactly one row, a count above 0 and
            // below 2, is handed to fillAddress4 with a count of 1 at this point. With zero rows,
            // or two or more, the blank template below prints instead. For example, 3 rows give
            // the template here, the annexure note in its "If other please specify" cell, and
            // fillAddress4(3, mrtf) under Annexure-I.
            if (ds_05.Tables.Count > 0 && ds_05.Tables[1].Rows.Count > 0 && ds_05.Tables[1].Rows.Count < 2)
                fillAddress4(1, mrtf);
            else
            {



                // This template prints labels only: item 4 always gets funcheck and every value
                // cell is empty, whatever Tables[1] holds.
                rtfFunc.DefineArray(ref colwidth, 500, 5000, 6000, 8000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                mrtf.Alignment("C");
                TypeTableText = "4.";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.Alignment("L");
                TypeTableText = "New addition place(s) of Business";
                mrtf.TypeTableText(ref TypeTableText);

                // funcheck is called unconditionally here, because the template does not depend on
                // the rows.
                funcheck(mrtf);


                TypeTableText = "Date of change";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();
                mrtf.EndTable();

                // Nine widths equal the five typed texts, "Type" and four kinds, plus the four
                // funcheck calls, one after each kind.
                rtfFunc.DefineArray(ref colwidth, 500, 2000, 2500, 5000, 5500, 7000, 7500, 10000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                TypeTableText = "Type";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Factory";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Godown/Warehouse";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Branch";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Other";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                // Three cells: an empty number cell, the prompt, and a value cell that is either
                // empty or refers to the annexure.
                rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "If other please specify";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.FontBold(ref t);
                // Inside this branch Tables[1] has 0 rows or at least 2, so the cell is empty for
                // no rows and carries the annexure note for two or more.
                if (ds_05.Tables[1].Rows.Count == 0)
                    TypeTableText = "";
                else
                    TypeTableText = "AS PER ANNEXURE ATTACHED";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                mrtf.FontBold(ref f);
                rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // The address and contact rows that end the template repeat item 3's labels with
                // empty value cells.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "New Address of Principal Place of Business", "\\L", "");
                mrtf.EndTable();

                rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Bldg. No/Name/Area", "\\L", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Town/City", "\\L", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "District(State)", "\\L", "");

                mrtf.EndTable();

                rtfFunc.DefineArray(ref colwidth, 500, 3000, 5500, 7000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // Both rows give five texts for the five widths, with every value left empty.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Pin Code", "\\L", "", "\\L", "Email Id", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Phone No.", "\\L", "", "\\L", "Fax No.", "");

                mrtf.EndTable();

            }



            // Item 5 is printed in every case, with no branch on row counts.
            rtfFunc.DefineArray(ref colwidth, 500, 5000, 6000, 8000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            mrtf.Alignment("C");
            TypeTableText = "5.";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("L");
            TypeTableText = "Change in good dealt with";
            mrtf.TypeTableText(ref TypeTableText);

            // Item 5 gets Check when dtBusiness, filled from dtGoodsDealt, is non-empty.
            if (dtBusiness != "")

                Check(mrtf);
            else
                funcheck(mrtf);
            TypeTableText = "Date of change";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.FontBold(ref t);
            TypeTableText = dtBusiness;
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            mrtf.FontBold(ref f);
            rtfFunc.DefineArray(ref colwidth, 500, 5500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                              ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                              ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // This row heads the goods grid with the purchase half on the left and the sale half
            // on the right; it gives three texts for its three widths.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Intend to Purchase", "Intend to sale");
            mrtf.EndTable();
            // Seven widths: one leading empty cell and two triples of serial number, goods and
            // code. The additions header, its rows, the deletions header and its rows all go into
            // this one table, which is closed only after both loops.
            rtfFunc.DefineArray(ref colwidth, 500, 1200, 4000, 5500, 6200, 9000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "SNo.", "(Addition)Goods", "Code", "SNo.", "(Addition)Goods", "Code");
            // Tables[2] holds all goods rows; GridNo 3 and 4 are the left and right sides of
            // additions, GridNo 5 and 6 the same for deletions. Each view is sorted by srNo, and
            // the two sides are paired by position in their sorted views, not by equal serial
            // numbers.
            DataTable dt = ds_05.Tables[2];
            string good1 = "";
            string code1 = "";
            string Srno1 = "";
            string goodA = "";
            string codeA = "";
            string SrnoA = "";
            int cn = 0;
            DataView dv1 = new DataView(dt);
            DataView dv2 = new DataView(dt);
            dv1.RowFilter = "GridNo='3'";
            dv2.RowFilter = "GridNo='4'";
            dv1.Sort = "srNo";
            dv2.Sort = "srNo";
            // cn only records which view is longer, and the loop bound takes that view's count.
            // Example: 3 rows with GridNo 3 and 1 row with GridNo 4 give cn 1 and three printed
            // rows, the last two with an empty right half. Equal counts pick dv2, which has the
            // same count; two empty views print no data rows.
            if (dv1.Count > dv2.Count)
                cn = 1;
            else
                cn = 2;

            for (int i = 0; i < (cn == 1 ? dv1.Count : dv2.Count); i++)
            {
                // All six values are reset on each pass so that, once the shorter view runs out,
                // its half of the row prints empty instead of repeating the previous row's values.
                good1 = ""; code1 = ""; Srno1 = ""; goodA = ""; codeA = ""; SrnoA = "";
                // Each view is read only while it still has a row at index i. The guards leave the
                // empty default when a cell is empty, and a DBNull cell also converts to an empty
                // string.
                if (dv1.Count > i)
                {
                    if (dv1[i]["Goods"].ToString() != "")
                        good1 = dv1[i]["Goods"].ToString();
                    if (dv1[i]["Code"].ToString() != "")
                        code1 = dv1[i]["Code"].ToString();
                    if (dv1[i]["SrNo"].ToString() != "")
                        Srno1 = dv1[i]["SrNo"].ToString();
                }
                if (dv2.Count > i)
                {
                    if (dv2[i]["Goods"].ToString() != "")
                        goodA = dv2[i]["Goods"].ToString();
                    if (dv2[i]["Code"].ToString() != "")
                        codeA = dv2[i]["Code"].ToString();
                    if (dv2[i]["SrNo"].ToString() != "")
                        SrnoA = dv2[i]["SrNo"].ToString();
                }
                // Each index becomes one seven-cell line: the empty lead cell, then serial, goods
                // and code for the left side and for the right side.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "\\B", Srno1, "\\B", good1, "\\B", code1, "\\B", SrnoA, "\\B", goodA, "\\B", codeA);


            }

            // The deletion part reuses the same variables and cn; the values 3 and 4 again only
            // select whether dv11 or dv21 sets the row count.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "SNo.", "(Deletion)Goods", "Code", "SNo.", "(Deletion)Goods", "Code");
            DataView dv11 = new DataView(dt);
            DataView dv21 = new DataView(dt);
            dv11.RowFilter = "GridNo='5'";
            dv21.RowFilter = "GridNo='6'";
            dv11.Sort = "srNo";
            dv21.Sort = "srNo";
            if (dv11.Count > dv21.Count)
                cn = 3;
            else
                cn = 4;

            // As with additions, rows run to the longer of the two deletion views, and the shorter
            // side prints empty cells past its end.
            for (int i = 0; i < (cn == 3 ? dv11.Count : dv21.Count); i++)
            {
                good1 = ""; code1 = ""; Srno1 = ""; goodA = ""; codeA = ""; SrnoA = "";
                if (dv11.Count > i)
                {
                    if (dv11[i]["Goods"].ToString() != "")
                        good1 = dv11[i]["Goods"].ToString();
                    if (dv11[i]["Code"].ToString() != "")
                        code1 = dv11[i]["Code"].ToString();
                    if (dv11[i]["SrNo"].ToString() != "")
                        Srno1 = dv11[i]["SrNo"].ToString();
                }
                if (dv21.Count > i)
                {
                    if (dv21[i]["Goods"].ToString() != "")
                        goodA = dv21[i]["Goods"].ToString();
                    if (dv21[i]["Code"].ToString() != "")
                        codeA = dv21[i]["Code"].ToString();
                    if (dv21[i]["SrNo"].ToString() != "")
                        SrnoA = dv21[i]["SrNo"].ToString();
                }
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\C", "\\B", Srno1, "\\B", good1, "\\B", code1, "\\B", SrnoA, "\\B", goodA, "\\B", codeA);


            }

            // This EndTable closes the single goods table that both the additions loop and the
            // deletions loop wrote into.
            mrtf.EndTable();

            // Item 6 applies item 4's rule to Tables[3]: one row is handed to fillAddress6(1,
            // mrtf); zero or two or more rows print the blank template, and two or more are later
            // passed in full under Annexure-II.
            if (ds_05.Tables.Count > 0 && ds_05.Tables[3].Rows.Count > 0 && ds_05.Tables[3].Rows.Count < 2)
                fillAddress6(1, mrtf);
            else
            {

                rtfFunc.DefineArray(ref colwidth, 500, 5000, 6000, 8000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // Unlike items 2 to 5, the number and label here are typed without Alignment
                // calls, so they take whatever alignment is current.
                TypeTableText = "6.";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Closure of addition place(s) of Business";
                mrtf.TypeTableText(ref TypeTableText);

                funcheck(mrtf);


                TypeTableText = "Date of change";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                // Same nine-cell Type row as in item 4: five texts and four funcheck calls.
                rtfFunc.DefineArray(ref colwidth, 500, 2000, 2500, 5000, 5500, 7000, 7500, 10000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                TypeTableText = "Type";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Factory";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Godown/Warehouse";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Branch";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Other";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "If other please specify";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.FontBold(ref t);
                // In this branch Tables[3] has 0 rows or at least 2, so the cell is empty or
                // carries the annexure note.
                if (ds_05.Tables[3].Rows.Count == 0)
                    TypeTableText = "";
                else
                    TypeTableText = "AS PER ANNEXURE ATTACHED";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                mrtf.FontBold(ref f);
                rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // Blank address and contact rows close the item 6 template, with the same labels
                // and shapes as item 4's template.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "New Address of Principal Place of Business", "\\L", "");
                mrtf.EndTable();

                rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Bldg. No/Name/Area", "\\L", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Town/City", "\\L", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "District(State)", "\\L", "");

                mrtf.EndTable();

                rtfFunc.DefineArray(ref colwidth, 500, 3000, 5500, 7000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Pin Code", "\\L", "", "\\L", "Email Id", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Phone No.", "\\L", "", "\\L", "Fax No.", "");

                mrtf.EndTable();
            }

            // dt now points at Tables[4], whose rows are told apart by Type: Type 6 rows feed item
            // 7 and Type 7 rows feed item 8. The arrays from Select are kept in dr1 and dr2 until
            // the annexure step at the end.
            dt = ds_05.Tables[4];
            DataRow[] dr1 = dt.Select("Type=6");
            // Item 7 follows the one-row rule: a single Type 6 row is handed to fillAddress7(1,
            // mrtf, dr1); zero or several print the blank template, and several also go to
            // Annexure-III.
            if (dr1.Length > 0 && dr1.Length < 2)
                fillAddress7(1, mrtf, dr1);
            else
            {


                rtfFunc.DefineArray(ref colwidth, 500, 5000, 6000, 8000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "7.";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Acquisition/amalgamation of business";
                mrtf.TypeTableText(ref TypeTableText);
                // The item always gets funcheck in the template, independent of dr1.
                funcheck(mrtf);

                TypeTableText = "Date of change";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // Each row gives an empty number cell, a label and an empty value cell for the
                // three widths.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Name of business", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Nature of Business", "");


                mrtf.EndTable();
                // Eleven widths hold the empty lead cell plus five business kinds, each followed
                // by one funcheck call: 1 + 5 + 5 = 11.
                rtfFunc.DefineArray(ref colwidth, 500, 2000, 2500, 4000, 4500, 6000, 6500, 8000, 8500, 10000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Manufacture";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Retailer";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Leasing";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Wholesale";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Works Contract";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                // Six widths: lead cell, Export, its funcheck, Others, its funcheck, and the value
                // cell with the optional annexure note.
                rtfFunc.DefineArray(ref colwidth, 500, 2000, 2500, 6000, 6500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Export";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Others,please specify";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                mrtf.FontBold(ref t);
                // dr1 has 0 or at least 2 rows in this branch, so the note appears only for two or
                // more.
                if (dr1.Length == 0)
                    TypeTableText = "";
                else
                    TypeTableText = "AS PER ANNEXURE ATTACHED";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                mrtf.FontBold(ref f);
                rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // The seller block prints five labelled rows with empty value cells, followed by
                // the contact rows.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "TIN of seller", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Address", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Bldg. No/Name/Area", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Town/City", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "District(State)", "");

                mrtf.EndTable();

                rtfFunc.DefineArray(ref colwidth, 500, 3000, 5500, 7000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Pin Code", "\\L", "", "\\L", "Email Id", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Phone No.", "\\L", "", "\\L", "Fax No.", "");

                mrtf.EndTable();
            }
            // Item 8 applies the same rule to Type 7 rows of Tables[4]: one row goes to
            // fillAddress8(1, mrtf, dr2), otherwise the blank template prints, and two or more
            // rows also go to Annexure-IV.
            DataRow[] dr2 = dt.Select("Type=7");
            if (dr2.Length > 0 && dr2.Length < 2)
                fillAddress8(1, mrtf, dr2);
            else
            {
                rtfFunc.DefineArray(ref colwidth, 500, 5000, 6000, 8000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "8.";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Sales or disposal of business in part";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);

                // Item 8 uses the label "Date of disposal" where the other items say "Date of
                // change"; its value cell stays empty in this template.
                TypeTableText = "Date of disposal";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Name of business", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Nature of Business", "");


                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 2000, 2500, 4000, 4500, 6000, 6500, 8000, 8500, 10000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Manufacture";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Retailer";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Leasing";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Wholesale";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Works Contract";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 2000, 2500, 6000, 6500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                    ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Export";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Others,please specify";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                mrtf.FontBold(ref t);
                // dr2 has 0 or at least 2 rows here, so the note appears only for two or more.
                if (dr2.Length == 0)
                    TypeTableText = "";
                else
                    TypeTableText = "AS PER ANNEXURE ATTACHED";
                mrtf.TypeTableText(ref TypeTableText);
                // Here FontBold with f comes before MoveNextRow instead of after EndTable; nothing
                // is typed in between, so later text gets the same setting either way.
                mrtf.FontBold(ref f);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "TIN of seller", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Address", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Bldg. No/Name/Area", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Town/City", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "District(State)", "");

                mrtf.EndTable();

                rtfFunc.DefineArray(ref colwidth, 500, 3000, 5500, 7000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Pin Code", "\\L", "", "\\L", "Email Id", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Phone No.", "\\L", "", "\\L", "Fax No.", "");

                mrtf.EndTable();
            }

            // natureBusiness is a '~'-separated list whose words are compared with the codes 1 to
            // 7, one per kind in item 9's two rows. Example: "1~4~7" splits into three words,
            // giving Check for Manufacture, Wholesale and Others. An empty string leaves words
            // null and number 0, so every kind gets funcheck.
            string[] words = null;
            int number = 0;
            if (natureBusiness != "")
            {
                words = natureBusiness.Split('~');
            }
            if (words != null)
                number = words.Length;
            rtfFunc.DefineArray(ref colwidth, 500, 5000, 6000, 8000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                               ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                               ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TypeTableText = "9.";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Change nature of Business";
            mrtf.TypeTableText(ref TypeTableText);

            // Item 9's own Check depends on dtOffice, filled from the dtBusiness column, not on
            // natureBusiness.
            if (dtOffice != "")

                Check(mrtf);
            else
                funcheck(mrtf);
            TypeTableText = "Date of change";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.FontBold(ref t);
            TypeTableText = dtOffice;
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            mrtf.FontBold(ref f);
            rtfFunc.DefineArray(ref colwidth, 500, 2000, 2500, 4000, 4500, 6000, 6500, 8000, 8500, 10000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                               ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                               ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);

            // f1 records whether any word matched the current code and is reset before each kind.
            // Matching is exact string equality, so " 1" or "01" does not count as code 1.
            int f1 = 0;
            TypeTableText = "Manufacture";
            mrtf.TypeTableText(ref TypeTableText);
            // Check is called once per matching word, so a code listed twice, as in "1~1", calls
            // Check twice for Manufacture; funcheck runs only when no word matched.
            for (int j = 0; j < number; j++)
                if (words[j] == "1")
                {
                    Check(mrtf);
                    f1 = 1;

                }
            if (f1 == 0)
                funcheck(mrtf);
            f1 = 0;
            TypeTableText = "Retailer";
            mrtf.TypeTableText(ref TypeTableText);
            for (int j = 0; j < number; j++)
                if (words[j] == "2")
                {
                    Check(mrtf);
                    f1 = 1;

                }
            if (f1 == 0)
                funcheck(mrtf);
            f1 = 0;

            TypeTableText = "Leasing";
            mrtf.TypeTableText(ref TypeTableText);
            for (int j = 0; j < number; j++)
                if (words[j] == "3")
                {
                    Check(mrtf);
                    f1 = 1;

                }
            if (f1 == 0)
                funcheck(mrtf);
            f1 = 0;
            TypeTableText = "Wholesale";
            mrtf.TypeTableText(ref TypeTableText);
            for (int j = 0; j < number; j++)
                if (words[j] == "4")
                {
                    Check(mrtf);
                    f1 = 1;

                }
            if (f1 == 0)
                funcheck(mrtf);
            f1 = 0;
            TypeTableText = "Works Contract";
            mrtf.TypeTableText(ref TypeTableText);
            for (int j = 0; j < number; j++)
                if (words[j] == "5")
                {
                    Check(mrtf);
                    f1 = 1;

                }
            if (f1 == 0)
                funcheck(mrtf);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 500, 2000, 2500, 6000, 6500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                               ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                               ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The second row of item 9 repeats the scan for code 6, Export, and code 7, Others,
            // then prints otherBusiness in the last of its six cells.
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            f1 = 0;
            TypeTableText = "Export";
            mrtf.TypeTableText(ref TypeTableText);
            for (int j = 0; j < number; j++)
                if (words[j] == "6")
                {
                    Check(mrtf);
                    f1 = 1;

                }
            if (f1 == 0)
                funcheck(mrtf);
            f1 = 0;
            TypeTableText = "Others,please specify";
            mrtf.TypeTableText(ref TypeTableText);
            for (int j = 0; j < number; j++)
                if (words[j] == "7")
                {
                    Check(mrtf);
                    f1 = 1;

                }
            if (f1 == 0)
                funcheck(mrtf);
            TypeTableText = otherBusiness;
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // j1 serves as the loop index for both the Tables[9] loop and the FormId 14 loop
            // below.
            int j1;
            // Item 10 prints one block per Tables[9] row, each with its own "10." heading,
            // Outgoing getting Check and Incoming funcheck. With no rows, a single blank block
            // prints in which both get funcheck.
            if (ds_05.Tables[9].Rows.Count > 0)
            {
                for (j1 = 0; j1 < ds_05.Tables[9].Rows.Count; j1++)
                {
                    rtfFunc.DefineArray(ref colwidth, 500, 10500);
                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                       ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                       ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    TypeTableText = "10.";
                    mrtf.TypeTableText(ref TypeTableText);
                    TypeTableText = "Details of outgoing & incoming ";
                    mrtf.TypeTableText(ref TypeTableText);
                    mrtf.MoveNextRow();
                    mrtf.EndTable();
                    // Five widths: an empty cell, Incoming, its call, Outgoing, its call.
                    rtfFunc.DefineArray(ref colwidth, 500, 2500, 3000, 5500, 10500);
                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                        ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    TypeTableText = "";
                    mrtf.TypeTableText(ref TypeTableText);
                    TypeTableText = "Incoming";
                    mrtf.TypeTableText(ref TypeTableText);
                    funcheck(mrtf);
                    TypeTableText = "Outgoing";
                    mrtf.TypeTableText(ref TypeTableText);
                    Check(mrtf);

                    mrtf.MoveNextRow();
                    mrtf.EndTable();
                    rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);
                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                      ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                      ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    // Name and FName come from the current Tables[9] row; a DBNull cell prints
                    // empty.
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "1.Full Name", "\\L", "\\B", ds_05.Tables[9].Rows[j1]["Name"].ToString());
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "2.Father's/Husband's Name", "\\L", "\\B", ds_05.Tables[9].Rows[j1]["FName"].ToString());


                    mrtf.EndTable();
                    rtfFunc.DefineArray(ref colwidth, 500, 2000, 3500, 5000, 10500);
                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                       ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                       ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    // Five texts fill the five widths: an empty cell, "3.Age", the age, "4.Status"
                    // and the status.
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "3.Age", "\\L", "\\B", ds_05.Tables[9].Rows[j1]["Age"].ToString(), "4.Status", "\\B", ds_05.Tables[9].Rows[j1]["status"].ToString());


                    mrtf.EndTable();
                }
            }
            else
            {
                // This blank block has the same four tables as a filled one, with every value cell
                // empty.
                rtfFunc.DefineArray(ref colwidth, 500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "10.";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Details of outgoing & incoming ";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 2500, 3000, 5500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                     ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                     ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Incoming";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);
                TypeTableText = "Outgoing";
                mrtf.TypeTableText(ref TypeTableText);
                funcheck(mrtf);

                mrtf.MoveNextRow();
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "1.Full Name", "\\L", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "2.Father's/Husband's Name", "\\L", "\\B", "");


                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 2000, 3500, 5000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                    ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                    ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "3.Age", "\\L", "\\B", "", "4.Status", "\\B", "");


                mrtf.EndTable();
            }
            // Tables[7] holds person rows tagged by FormId: FormId 14 rows add more item 10 blocks
            // and FormId 10 rows feed item 11. The FormId 14 blocks print after the Tables[9]
            // blocks or after the blank block, so item 10 can show a blank block followed by
            // filled ones.
            dt = ds_05.Tables[7];
            DataRow[] drs = dt.Select("FormId=14");

            if (drs.Length > 0)
            {
                for (j1 = 0; j1 < drs.Length; j1++)
                {
                    rtfFunc.DefineArray(ref colwidth, 500, 10500);
                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                       ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                       ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    TypeTableText = "10.";
                    mrtf.TypeTableText(ref TypeTableText);
                    TypeTableText = "Details of outgoing & incoming ";
                    mrtf.TypeTableText(ref TypeTableText);
                    mrtf.MoveNextRow();
                    mrtf.EndTable();
                    rtfFunc.DefineArray(ref colwidth, 500, 2500, 3000, 5500, 10500);
                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                        ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                        ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    TypeTableText = "";
                    mrtf.TypeTableText(ref TypeTableText);
                    TypeTableText = "Incoming";
                    mrtf.TypeTableText(ref TypeTableText);
                    // These blocks call Check for Incoming and funcheck for Outgoing, the reverse
                    // of the Tables[9] blocks.
                    Check(mrtf);
                    TypeTableText = "Outgoing";
                    mrtf.TypeTableText(ref TypeTableText);
                    funcheck(mrtf);

                    mrtf.MoveNextRow();
                    mrtf.EndTable();
                    rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);
                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                      ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                      ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    // The column names differ from Tables[9]: PersonName and FHName here against
                    // Name and FName there, while Age and status are the same.
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "1.Full Name", "\\L", "\\B", drs[j1]["PersonName"].ToString());
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "2.Father's/Husband's Name", "\\L", "\\B", drs[j1]["FHName"].ToString());


                    mrtf.EndTable();
                    rtfFunc.DefineArray(ref colwidth, 500, 2000, 3500, 5000, 10500);
                    mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                       ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                       ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                    rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "3.Age", "\\L", "\\B", drs[j1]["Age"].ToString(), "4.Status", "\\B", drs[j1]["status"].ToString());


                    mrtf.EndTable();
                }
            }
            // Item 11 applies the one-row rule to FormId 10 rows: one row goes to fillAddress11(1,
            // mrtf, dra); zero or two or more print the blank template, and two or more also go to
            // Annexure-V.
            DataRow[] dra = dt.Select("FormId=10");
            if (dra.Length > 0 && dra.Length < 2)
                fillAddress11(1, mrtf, dra);
            else
            {
                rtfFunc.DefineArray(ref colwidth, 500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // The heading carries "11" without the trailing dot used by the other item
                // numbers. In this branch dra has 0 rows or at least 2, so the annexure note
                // appears only for two or more.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "11", "\\L", "Particulars of the ");
                if (dra.Length == 0)
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "(A)Particulars-");
                else
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "\\B", "(A)Particulars-  AS PER ANNEXURE ATTACHED");

                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                 ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "1.Full Name", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "2.Father's/Husband's Name", "");

                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 2000, 3500, 5000, 7000, 9500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // Seven widths hold an empty cell and three label and value pairs: age, status and
                // extent of interest.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "3.Age", "\\L", "", "4.Status", "", "5.Extent of interest %", "");

                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // Permanent address and telephone each get a three-cell row with an empty value.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "6.Permanent address", "");

                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "7.Telephone No", "");

                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 3500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "8.PAN(if any)", "\\L", "");

                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // In this one-column table each prompt is followed by an empty row.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "9.Details(incl address)of all immovable property owned by or in which the person has interest/joint interest");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "10.Name & Address of witness");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "");

                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 3500, 5000, 9500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // Five cells: empty, Signature, an empty cell, "Signature of witness", and another
                // empty cell.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "\\B", "Signature", "\\L", "", "Signature of witness", "");

                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "\\B", "(B)Particulars of interest in any other business(es),if any-");

                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 5000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                  ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                  ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


                // These rows pass "\\R" before the numbers "1." and "2.", where the other number
                // cells here use "\\C".
                rtfFunc.PrintInTable(ref mrtf, "\\R", "1.", "\\L", "Name of other business", "\\L", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\R", "2.", "\\L", "Complete Address of other business", "\\L", "\\B", "");

                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 3000, 5000, 7500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // Five widths take the number, then two label and value pairs: TIN with CST No,
                // and nature with extent of interest.
                rtfFunc.PrintInTable(ref mrtf, "\\R", "3.", "\\L", "TIN", "\\L", "\\B", "", "\\L", "4.CST No", "\\L", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\R", "5.", "\\L", "Nature of interest in the business", "\\L", "\\B", "", "\\L", "6.Extent of interest", "\\L", "\\B", "");

                mrtf.EndTable();
            }
            rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                               ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                               ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Item 12 always gets funcheck; the surety rows below print independently of it.
            TypeTableText = "12.";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Change in surety";
            mrtf.TypeTableText(ref TypeTableText);

            funcheck(mrtf);
            mrtf.MoveNextRow();
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 5500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                               ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                               ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Name and RC No.(TIN) of existing surety which is withdrawn", "\\L", "");

            // Tables[5] holds sureties: GridNo 1 rows are listed under the withdrawn heading and
            // GridNo 2 rows under the new one, each as serial, name and RC number. A heading with
            // no matching rows is followed directly by the next part.
            dt = ds_05.Tables[5];

            drs = dt.Select("GridNo=1");
            for (int j = 0; j < drs.Length; j++)
            {
                // Rows print in the order Select returns them; no sort is applied, unlike the
                // goods views.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", drs[j]["SrNo"].ToString(), "\\L", "\\B", drs[j]["Name"].ToString(), "\\L", "\\B", drs[j]["RCno"].ToString());
            }

            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Name and RC No. of new surety given", "\\L", "");

            drs = dt.Select("GridNo=2");
            for (int j = 0; j < drs.Length; j++)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", drs[j]["SrNo"].ToString(), "\\L", "\\B", drs[j]["Name"].ToString(), "\\L", "\\B", drs[j]["RCno"].ToString());
            }

            // Both surety headings and all their rows share this one three-column table.
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 5500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                               ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                               ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Item 13 opens the bank table with its heading row; the account rows follow in the
            // same three widths.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "13.", "\\L", "Change in Bank Details", "\\L", "");

            // table for bank details  
            dt = ds_05.Tables[6];
            // Tables[6] holds bank accounts; rows with Description 'Close' list closed accounts
            // and rows with 'Add' list new ones. Bank name and branch address are joined with a
            // comma, so a name with an empty address prints with a trailing comma.
            drs = dt.Select("Description='Close'");
            // Each heading row carries its own column captions, and the matching account rows
            // follow it in the same table.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Name of Bank & Branch(Closed A/c) ", "\\L", "Account No.(Closed A/c)");
            for (int j = 0; j < drs.Length; j++)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", drs[j]["SrNo"].ToString(), "\\L", "\\B", drs[j]["NameBnk"].ToString() + "," + drs[j]["AddBnk"].ToString(), "\\L", "\\B", drs[j]["AccontNo"].ToString());
            }
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Name of Bank & Branch(New A/c)", "\\L", "Account No.(New A/c)");

            drs = dt.Select("Description='Add'");
            for (int j = 0; j < drs.Length; j++)
            {
                rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", drs[j]["SrNo"].ToString(), "\\L", "\\B", drs[j]["NameBnk"].ToString() + "," + drs[j]["AddBnk"].ToString(), "\\L", "\\B", drs[j]["AccontNo"].ToString());
            }


            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                               ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                               ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Item 14 prints headAdd, the description column from row 0 of Tables[0], on the row
            // below its heading.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "14.", "\\L", "\\B", "Any other change(s)");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "\\B", headAdd);

            mrtf.EndTable();
            // Two empty paragraphs separate the bordered form from the first signature table.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // The borders are cleared only for the two signature tables and restored after them,
            // because every AddTable reads these shared flags.
            TopBorder = false; BottomBorder = false; LeftBorder = false; RightBorder = false;



            // Four widths hold Place and Date with their values on the left and Signature, Name
            // and Status on the right; this first block uses the values ending in 1.
            rtfFunc.DefineArray(ref colwidth, 2000, 5000, 7000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                              ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                              ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:-", "\\B", voPlace1, "Signature", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:-", "\\B", voDate1, "Name:-", "\\B", voName1);
            // The third row leaves the first two cells empty so that Status sits in the same
            // columns as Name above it.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "Status:-", "\\B", statusA);


            mrtf.EndTable();
            mrtf.NewParaGraph();
            // The page break puts the Verification text and the second signature block on a new
            // page.
            mrtf.pagebreak();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                               ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                               ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // A single column holds the Verification heading and the fixed declaration text.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Verification");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "I/We certify that the information given here in this form and its attachment (if any) is true and correct to the best of my/our knowledge and belief and nothing has been concealed. I also certify that TIN has not been previously issued to me/us.");


            mrtf.EndTable();
            mrtf.NewParaGraph();
            // The second signature block repeats the first layout with the values ending in 2.
            rtfFunc.DefineArray(ref colwidth, 2000, 5000, 7000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                              ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                              ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:-", "\\B", voPlace2, "Signature", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:-", "\\B", voDate2, "Name:-", "\\B", voName2);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "Status:-", "\\B", statusB);


            mrtf.EndTable();


            // Restoring all four flags here gives the annexure title tables their borders.
            TopBorder = true; BottomBorder = true; LeftBorder = true; RightBorder = true;

            if (ds_05.Tables.Count > 0 && ds_05.Tables[1].Rows.Count > 1)
            {
                mrtf.NewParaGraph();
                mrtf.pagebreak();
                mrtf.NewParaGraph();

                rtfFunc.DefineArray(ref colwidth, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Annexure-I");

                mrtf.EndTable();
                mrtf.NewParaGraph();
                // The fill method gets the full row count, for example fillAddress4(3, mrtf) for
                // three rows, where the inline case passed 1.
                fillAddress4(ds_05.Tables[1].Rows.Count, mrtf);
            }

            // Annexure-II passes the full Tables[3] row count to fillAddress6.
            if (ds_05.Tables.Count > 0 && ds_05.Tables[3].Rows.Count > 1)
            {
                mrtf.NewParaGraph();
                mrtf.pagebreak();
                mrtf.NewParaGraph();

                rtfFunc.DefineArray(ref colwidth, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Annexure-II");

                mrtf.EndTable();
                mrtf.NewParaGraph();
                fillAddress6(ds_05.Tables[3].Rows.Count, mrtf);
            }

            // The two tests together mean more than one row; a single Type 6 row was already
            // handed to fillAddress7 inside item 7.
            if (dr1.Length > 0 && dr1.Length > 1)
            {
                mrtf.NewParaGraph();
                mrtf.pagebreak();
                mrtf.NewParaGraph();

                rtfFunc.DefineArray(ref colwidth, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Annexure-III");

                mrtf.EndTable();
                mrtf.NewParaGraph();
                // dr1 is the same array selected for item 7, so the annexure receives exactly the
                // rows that triggered the note.
                fillAddress7(dr1.Length, mrtf, dr1);
            }
            // Annexure-IV mirrors Annexure-III for the Type 7 rows held in dr2.
            if (dr2.Length > 0 && dr2.Length > 1)
            {
                mrtf.NewParaGraph();
                mrtf.pagebreak();
                mrtf.NewParaGraph();

                rtfFunc.DefineArray(ref colwidth, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Annexure-IV");

                mrtf.EndTable();
                mrtf.NewParaGraph();
                fillAddress8(dr2.Length, mrtf, dr2);
            }
            // Annexure-V runs for two or more FormId 10 rows of Tables[7] and passes them all to
            // fillAddress11.
            if (dra.Length > 0 && dra.Length > 1)
            {
                mrtf.NewParaGraph();
                mrtf.pagebreak();
                mrtf.NewParaGraph();

                rtfFunc.DefineArray(ref colwidth, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
                                                   ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin,
                                                   ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Annexure-V");

                mrtf.EndTable();
                mrtf.NewParaGraph();
                fillAddress11(dra.Length, mrtf, dra);
            }
        }

    }
}
