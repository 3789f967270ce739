/*
 * Writes two near-identical sections of an RTF form, "7." (acquisition/amalgamation) and "8."
 * (sale or disposal in part), as one block of tables per input row. Each block has a numbered
 * header with the row's date, the business name, a grid of nature-of-business options with Check
 * or funcheck against each, and the seller's TIN followed by address and contact lines. Every
 * table follows the same order: DefineArray sets the column widths, AddTable opens the table using
 * the shared style fields, the cells are typed, and EndTable closes it. Both methods overwrite the
 * same class fields on every pass: colwidth, TypeTableText, dtAdd, dv and the Address1 to fax
 * strings. The address is looked up in ds_05.Tables[10] by the row's addressid.
 */
using System;
using System.Web.UI.WebControls;
using System.Data;
using RTFDoc;
using System.Data.OleDb;
using System.Web;
using System.Web.UI.HtmlControls;

namespace ITForms
{
    public partial class Cls_RVAT_05
    {
        /// <summary>
        /// Emits one block of tables for each of the first id rows of dr_Amal, in order. The caller
        /// must pass id no larger than dr_Amal.Length, or indexing dr_Amal[i] throws
        /// IndexOutOfRangeException. Rows past id are skipped, and an id of zero or less writes
        /// nothing.
        /// </summary>
        private void fillAddress7(int id, RTF mrtf, DataRow[] dr_Amal)
        {
            // The loop runs on id and never on dr_Amal.Length, so the two must agree.
            for (int i = 0; i < id; i++)
            {
                // Five widths for the header row. Keep the count in step with the five entries
                // typed below: the number, the title, the Check output, the date label and the
                // date.
                rtfFunc.DefineArray(ref colwidth, 500, 5000, 6000, 8000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                    ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                    this.FontRotateOnMergeRow, ref strShowShadow);
                // TypeTableText is a shared field passed by ref, so it is reassigned before each
                // call, never built up.
                TypeTableText = "7.";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Acquisition/amalgamation of business";
                mrtf.TypeTableText(ref TypeTableText);
                // Check is called unconditionally here. Every printed row has its header box
                // handled this way, unlike the category boxes below, which pick between Check and
                // funcheck.
                Check(mrtf);
                TypeTableText = "Date of change";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.FontBold(ref t);
                // A DBNull date prints as an empty cell. Otherwise Convert.ToDateTime converts the
                // value. In the custom format "dd/MM/yyyy", the "/" is replaced by the current
                // culture's date separator, so the output depends on the thread culture.
                TypeTableText = (dr_Amal[i]["date"] != System.DBNull.Value) ? Convert.ToDateTime(dr_Amal[i]["date"]).ToString("dd/MM/yyyy") : "";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                mrtf.FontBold(ref f);
             

                // Three widths for the label/value tables: a leading blank cell, the label and the
                // value.
                rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                    ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                    this.FontRotateOnMergeRow, ref strShowShadow);
                // DBNull.ToString() returns an empty string, so a null bName prints a blank value
                // cell rather than throwing.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Name of business", "\\B", dr_Amal[i]["bName"].ToString());
                // The label row gets no value cell content, because the options themselves follow
                // in the next table.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Nature of Business", "");
                mrtf.EndTable();
               
                // Eleven widths: a blank lead cell, then five label/box pairs for Manufacture,
                // Retailer, Leasing, Wholesale and Works Contract.
                rtfFunc.DefineArray(ref colwidth, 500, 2000, 2500, 4000, 4500,6000,6500,8000,8500,10000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                    ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                    this.FontRotateOnMergeRow, ref strShowShadow);
                // The empty first cell lines the option labels up under the label column of the
                // tables above.
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Manufacture";
                mrtf.TypeTableText(ref TypeTableText);
                // nBusiness holds the selected option codes joined by '~'. These locals are shared
                // by all seven option checks that follow, in both tables.
                string[] nBusinessvalnew = null;
                int inohstaff = 0;
                int icountstaff = 0;
                // With DBNull the array stays null and icountstaff stays 0, so every scan loop is
                // skipped and all seven options go to funcheck.
                if (dr_Amal[i]["nBusiness"] != System.DBNull.Value)
                {
                    string str = dr_Amal[i]["nBusiness"].ToString();
                    // Split keeps empty pieces. For example, "" gives [""] and "1~~4" gives
                    // ["1","","4"]; empty pieces never match a code.
                    nBusinessvalnew = str.Split('~');
                }
                // icountstaff bounds every scan loop below, which keeps them from dereferencing a
                // null array.
                if (nBusinessvalnew != null)
                    icountstaff = nBusinessvalnew.Length;
                // A linear scan for code "1". The match is exact, case and padding included, so "
                // 1" or "01" will not check Manufacture.
                for (int ik = 0; ik < icountstaff; ik++)
                {
                    // There is no break, so a code that appears twice, such as "1~1", calls Check
                    // once per occurrence.
                    if (nBusinessvalnew[ik] == "1")
                    {
                        Check(mrtf);
                        inohstaff = 1;
                    }
                }
                // inohstaff records whether any piece matched. funcheck is called only when none
                // did, so each option normally gets exactly one of Check or funcheck. Trace
                // "1~4~6": Manufacture Check, Retailer funcheck, Leasing funcheck, Wholesale
                // Check, Works Contract funcheck, Export Check, Others funcheck.
                if (inohstaff == 0)
                    funcheck(mrtf);
                // The flag must be cleared before each new code. If it stayed set, a match on "1"
                // would suppress funcheck for Retailer.
                inohstaff = 0;
                TypeTableText = "Retailer";
                mrtf.TypeTableText(ref TypeTableText);
                for (int ik = 0; ik < icountstaff; ik++)
                {
                    if (nBusinessvalnew[ik] == "2")
                    {
                        Check(mrtf);
                        inohstaff = 1;
                    }
                }
                if (inohstaff == 0)
                    funcheck(mrtf);
                inohstaff = 0;
                TypeTableText = "Leasing";
                mrtf.TypeTableText(ref TypeTableText);
                for (int ik = 0; ik < icountstaff; ik++)
                {
                    if (nBusinessvalnew[ik] == "3")
                    {
                        Check(mrtf);
                        inohstaff = 1;
                    }
                }
                if (inohstaff == 0)
                    funcheck(mrtf);
                inohstaff = 0;
                TypeTableText = "Wholesale";
                mrtf.TypeTableText(ref TypeTableText);
                for (int ik = 0; ik < icountstaff; ik++)
                {
                    if (nBusinessvalnew[ik] == "4")
                    {
                        Check(mrtf);
                        inohstaff = 1;
                    }
                }
                if (inohstaff == 0)
                    funcheck(mrtf);
                inohstaff = 0;
                TypeTableText = "Works Contract";
                mrtf.TypeTableText(ref TypeTableText);
                for (int ik = 0; ik < icountstaff; ik++)
                {
                    if (nBusinessvalnew[ik] == "5")
                    {
                        Check(mrtf);
                        inohstaff = 1;
                    }
                }
                if (inohstaff == 0)
                    funcheck(mrtf);
                // MoveNextRow finishes the single row of eleven cells before EndTable closes the
                // option table.
                mrtf.MoveNextRow();
                mrtf.EndTable();
                // Six widths: blank lead, Export label and box, Others label and box, then a
                // trailing blank cell typed last.
                rtfFunc.DefineArray(ref colwidth, 500, 2000, 2500, 6000, 6500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                    ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                    this.FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                // This reset is needed because the Works Contract scan above can leave the flag
                // set to 1.
                inohstaff = 0;
                TypeTableText = "Export";
                mrtf.TypeTableText(ref TypeTableText);
                for (int ik = 0; ik < icountstaff; ik++)
                {
                    if (nBusinessvalnew[ik] == "6")
                    {
                        Check(mrtf);
                        inohstaff = 1;
                    }
                }
                if (inohstaff == 0)
                    funcheck(mrtf);
                inohstaff = 0;
                // Code "7" drives the Others box. Any free-text detail is not printed; the last
                // cell is typed empty.
                TypeTableText = "Others,please specify";
                mrtf.TypeTableText(ref TypeTableText);
                for (int ik = 0; ik < icountstaff; ik++)
                {
                    if (nBusinessvalnew[ik] == "7")
                    {
                        Check(mrtf);
                        inohstaff = 1;
                    }
                }
                if (inohstaff == 0)
                    funcheck(mrtf);
                // The trailing empty cell fills the sixth width so the row is complete before
                // MoveNextRow.
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                // The widths go back to the three-column layout for the TIN and address rows.
                rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
             ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
             ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
             this.FontRotateOnMergeRow, ref strShowShadow);
                // As with bName, a DBNull TIN prints blank.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "TIN of seller", "\\B", dr_Amal[i]["TIN"].ToString());
                // Convert.ToInt32 throws InvalidCastException on DBNull, so the row must carry a
                // non-null addressid.
                int addressid = Convert.ToInt32(dr_Amal[i]["addressid"]);
                // dr is assigned only on a match and is passed straight to ClientAddress.
                DataRow dr = null;
                // The address fields are class state that persists between rows. Clearing them
                // here makes a missing address print blanks instead of the previous row's values.
                Address1 = ""; Address2 = ""; Address3 = ""; Pin = ""; email = ""; phone = ""; fax = "";
                // An empty address table skips the filter entirely, leaving the blanks set above.
                // ds_05 must hold at least eleven tables, or Tables[10] throws.
                if (ds_05.Tables[10].Rows.Count > 0)
                {
                    // dtAdd is first pointed at the source table only to build the view. It is
                    // then replaced by the filtered copy, so ds_05.Tables[10] itself is left
                    // unfiltered.
                    dtAdd = ds_05.Tables[10];
                    dv = new DataView(dtAdd);
                    // The filter expression compares the addressid column with the integer, for
                    // example "addressid=42". Because addressid is an int, the text is always a
                    // plain number.
                    dv.RowFilter = "addressid=" + addressid;
                    // ToTable copies only the rows visible through the filter into a new
                    // DataTable.
                    dtAdd = dv.ToTable();
                    // Only the first match is used; any further rows with the same addressid are
                    // ignored.
                    if (dtAdd.Rows.Count > 0)
                    {
                        dr = dtAdd.Rows[0];
                        ClientAddress(dr);
                    }
                }
                // The empty value makes this a heading row for the three address lines below.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Address", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Bldg. No/Name/Area", "\\B", Address1);
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Town/City", "\\B", Address2);
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "District(State)", "\\B", Address3);
                mrtf.EndTable();
                // Five widths for the two rows that pair Pin/Email and Phone/Fax side by side.
                rtfFunc.DefineArray(ref colwidth, 500, 3000, 5500, 7000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                    ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                    this.FontRotateOnMergeRow, ref strShowShadow);
                // Each row carries two label/value pairs in one call, and the value cells are the
                // shared fields set by the lookup, or blank.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Pin Code", "\\L", "\\B", Pin, "\\L", "Email Id", "\\B", email);
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Phone No.", "\\L", "\\B", phone, "\\L", "Fax No.", "\\B", fax);
                // Each entry's block ends here, and the next iteration rebuilds every table from
                // DefineArray again.
                mrtf.EndTable();

            }
        }

        /// <summary>
        /// Emits the same block layout as fillAddress7 for each of the first id rows of dr_Dispo,
        /// with the disposal number, title and date label in the header. The same precondition
        /// applies: id must not exceed dr_Dispo.Length.
        /// </summary>
        private void fillAddress8(int id, RTF mrtf, DataRow[] dr_Dispo)
        {
            for (int i = 0; i < id; i++)
            {
                // As in section 7, five widths match the five header entries.
                rtfFunc.DefineArray(ref colwidth, 500, 5000, 6000, 8000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                    ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                    this.FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "8.";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Sales or disposal of business in part";
                mrtf.TypeTableText(ref TypeTableText);
                // The header box always goes through Check for every disposal row printed.
                Check(mrtf);
                TypeTableText = "Date of disposal";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.FontBold(ref t);
                // A DBNull date gives an empty cell; otherwise it is formatted with the culture's
                // date separator, as above.
                TypeTableText = (dr_Dispo[i]["date"] != System.DBNull.Value) ? Convert.ToDateTime(dr_Dispo[i]["date"]).ToString("dd/MM/yyyy") : "";
                mrtf.TypeTableText(ref TypeTableText);
                // Here the second FontBold call comes before MoveNextRow, inside the open table,
                // whereas fillAddress7 makes it after EndTable.
                mrtf.FontBold(ref f);
                mrtf.MoveNextRow();
                mrtf.EndTable();
              
                rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                   ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                   ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                   this.FontRotateOnMergeRow, ref strShowShadow);
                // A null bName prints blank, through DBNull.ToString().
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Name of business", "\\B", dr_Dispo[i]["bName"].ToString());
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Nature of Business", "");
                mrtf.EndTable();

                // This is the same eleven-cell option grid as section 7, so the codes 1 to 5 mean
                // the same options in both sections.
                rtfFunc.DefineArray(ref colwidth, 500, 2000, 2500, 4000, 4500, 6000, 6500, 8000, 8500, 10000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                    ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                    this.FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Manufacture";
                mrtf.TypeTableText(ref TypeTableText);
                // These locals are declared per row, so no codes carry over from one disposal row
                // to the next.
                string[] nBusinessvalnew = null;
                int inohstaff = 0;
                int icountstaff = 0;
                // A DBNull nBusiness leaves every option on the funcheck path.
                if (dr_Dispo[i]["nBusiness"] != System.DBNull.Value)
                {
                    string str = dr_Dispo[i]["nBusiness"].ToString();
                    nBusinessvalnew = str.Split('~');
                }
                if (nBusinessvalnew != null)
                    icountstaff = nBusinessvalnew.Length;
                // The match is on the exact string, as in section 7, and a duplicated code calls
                // Check more than once.
                for (int ik = 0; ik < icountstaff; ik++)
                {
                    if (nBusinessvalnew[ik] == "1")
                    {
                        Check(mrtf);
                        inohstaff = 1;
                    }
                }
                if (inohstaff == 0)
                    funcheck(mrtf);
                // The flag is cleared between codes so that each option is judged only on its own
                // code.
                inohstaff = 0;
                TypeTableText = "Retailer";
                mrtf.TypeTableText(ref TypeTableText);
                for (int ik = 0; ik < icountstaff; ik++)
                {
                    if (nBusinessvalnew[ik] == "2")
                    {
                        Check(mrtf);
                        inohstaff = 1;
                    }
                }
                if (inohstaff == 0)
                    funcheck(mrtf);
                inohstaff = 0;
                TypeTableText = "Leasing";
                mrtf.TypeTableText(ref TypeTableText);
                for (int ik = 0; ik < icountstaff; ik++)
                {
                    if (nBusinessvalnew[ik] == "3")
                    {
                        Check(mrtf);
                        inohstaff = 1;
                    }
                }
                if (inohstaff == 0)
                    funcheck(mrtf);
                inohstaff = 0;
                TypeTableText = "Wholesale";
                mrtf.TypeTableText(ref TypeTableText);
                for (int ik = 0; ik < icountstaff; ik++)
                {
                    if (nBusinessvalnew[ik] == "4")
                    {
                        Check(mrtf);
                        inohstaff = 1;
                    }
                }
                if (inohstaff == 0)
                    funcheck(mrtf);
                inohstaff = 0;
                TypeTableText = "Works Contract";
                mrtf.TypeTableText(ref TypeTableText);
                for (int ik = 0; ik < icountstaff; ik++)
                {
                    if (nBusinessvalnew[ik] == "5")
                    {
                        Check(mrtf);
                        inohstaff = 1;
                    }
                }
                if (inohstaff == 0)
                    funcheck(mrtf);
                // This closes the row of eleven cells before the table ends.
                mrtf.MoveNextRow();
                mrtf.EndTable();
                // This is the six-cell row for Export (code "6") and Others (code "7"), ending in
                // a blank cell.
                rtfFunc.DefineArray(ref colwidth, 500, 2000, 2500, 6000, 6500, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                    ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                    this.FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                // This clears the flag left by the Works Contract scan.
                inohstaff = 0;
                TypeTableText = "Export";
                mrtf.TypeTableText(ref TypeTableText);
                for (int ik = 0; ik < icountstaff; ik++)
                {
                    if (nBusinessvalnew[ik] == "6")
                    {
                        Check(mrtf);
                        inohstaff = 1;
                    }
                }
                if (inohstaff == 0)
                    funcheck(mrtf);
                inohstaff = 0;
                TypeTableText = "Others,please specify";
                mrtf.TypeTableText(ref TypeTableText);
                for (int ik = 0; ik < icountstaff; ik++)
                {
                    if (nBusinessvalnew[ik] == "7")
                    {
                        Check(mrtf);
                        inohstaff = 1;
                    }
                }
                if (inohstaff == 0)
                    funcheck(mrtf);
                // The trailing blank cell completes the sixth column.
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
             ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
             ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
             this.FontRotateOnMergeRow, ref strShowShadow);
                // A DBNull TIN prints as an empty value.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "TIN of seller", "\\B", dr_Dispo[i]["TIN"].ToString());
                // As above, a DBNull addressid throws here.
                int addressid = Convert.ToInt32(dr_Dispo[i]["addressid"]);
                DataRow dr = null;
                // The fields are cleared so that an unmatched addressid prints blanks, not the
                // previous block's address.
                Address1 = ""; Address2 = ""; Address3 = ""; Pin = ""; email = ""; phone = ""; fax = "";
                // If the address table has no rows, the lookup is skipped and the blank fields are
                // printed.
                if (ds_05.Tables[10].Rows.Count > 0)
                {
                    dtAdd = ds_05.Tables[10];
                    dv = new DataView(dtAdd);
                    // The filter is on the integer addressid, and only the filtered copy in dtAdd
                    // is read.
                    dv.RowFilter = "addressid=" + addressid;
                    dtAdd = dv.ToTable();
                    if (dtAdd.Rows.Count > 0)
                    {
                        // The first matching row wins, and it is handed to ClientAddress.
                        dr = dtAdd.Rows[0];
                        ClientAddress(dr);
                    }
                }
                // This heading row has an empty value, and the three address lines follow.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Address", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Bldg. No/Name/Area", "\\B", Address1);
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Town/City", "\\B", Address2);
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "District(State)", "\\B", Address3);
                mrtf.EndTable();

                // Five widths for the paired Pin/Email and Phone/Fax rows.
                rtfFunc.DefineArray(ref colwidth, 500, 3000, 5500, 7000, 10500);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder,
                    ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin,
                    ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, this.inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment,
                    this.FontRotateOnMergeRow, ref strShowShadow);
                // Values come from the shared fields, either filled by the lookup or left blank.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Pin Code", "\\L", "\\B", Pin, "\\L", "Email Id", "\\B", email);
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Phone No.", "\\L", "\\B", phone, "\\L", "Fax No.", "\\B", fax);
                // This ends one disposal block; the loop then moves on to dr_Dispo[i + 1].
                mrtf.EndTable();

            }
        }           

    }

       
}
