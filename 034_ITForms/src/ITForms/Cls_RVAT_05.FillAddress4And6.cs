/*
 * Builds two repeated sections of an RTF form and loads a client's contact details into instance
 * fields. ClientAddress copies one DataRow's address, phone, pin, email and fax into fields,
 * joining non-empty parts with ", ". fillAddress4 reads rows of ds_05.Tables[1] and fillAddress6
 * reads rows of ds_05.Tables[3]; for each row both write the same six small tables through mrtf: a
 * heading with a change date, four type flags, an "If other" row, a caption, address lines, and
 * pin/email/phone/fax. Each table is set up by loading colwidth with DefineArray, opened with
 * AddTable, filled, and closed with EndTable before the next one starts. Each flag cell is drawn
 * by funcheck when the flag is 0 and by Check otherwise.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace ITForms
{
    public partial class Cls_RVAT_05
    {
        /// <summary>
        /// Writes one table cell holding a single character taken from character code 48, set in
        /// bold "wingdings 2". It then switches back to bold-off, left-aligned Arial, so the cells
        /// typed after it are unaffected. FontBold and FontName take ref arguments, so the settings
        /// are held in locals rather than passed as literals.
        /// </summary>
        private static void funcheck(RTFDoc.RTF mrtf)
        {
            bool bold = true;
            bool b = false;
            mrtf.FontBold(ref bold);
            string FontName = "wingdings 2";
            mrtf.FontName(ref FontName);
            // Convert.ToChar(48) turns the code into a char, and Convert.ToString makes it the
            // one-character string that TypeTableText needs.
            string TypeTableText = Convert.ToString(Convert.ToChar(48));
            mrtf.TypeTableText(ref TypeTableText);
            FontName = "Arial";
            mrtf.FontName(ref FontName);
            string Alignment = "L";
            // Restoring the font, alignment and bold here matters because the callers go straight
            // on to the next label cell without resetting any of them.
            mrtf.Alignment(Alignment);
            mrtf.FontBold(ref b);
        }

        /// <summary>
        /// Same steps as funcheck, but the character comes from code 82. The two helpers differ
        /// only in that character, and callers choose between them by a 0 or non-zero flag.
        /// </summary>
        private static void Check(RTFDoc.RTF mrtf)
        {
            bool bold = true;
            bool b = false;
            mrtf.FontBold(ref bold);
            string FontName = "wingdings 2";

            mrtf.FontName(ref FontName);
            string TypeTableText = Convert.ToString(Convert.ToChar(82));
            mrtf.TypeTableText(ref TypeTableText);
            FontName = "Arial";
            mrtf.FontName(ref FontName);
            string Alignment = "L";

            mrtf.Alignment(Alignment);
            mrtf.FontBold(ref b);
        }

        #region Address-5

        /// <summary>
        /// Copies contact fields from dr into Address1, phone, Address2, Address3, Pin, email and
        /// fax. A null dr leaves every field as it was. A column that is missing from the row makes
        /// the DataRow indexer throw ArgumentException. A DBNull value turns into "" through
        /// ToString, so it is treated the same as an empty value.
        /// </summary>
        private void ClientAddress(DataRow dr)
        {

            if (dr != null)
            {
                DataRow dr1 = dr;
                // Address is built from hno, flatno, bunm, area and street in that order, skipping
                // empty ones. For example hno "12", flatno "", bunm "Rose", area "" and street "MG
                // Road" give "12, Rose, MG Road". The Length check keeps the first part from
                // getting a leading ", ".
                string Address = "";
                string phone = "";
                if (dr1["hno"].ToString() != "")
                {
                    if (Address.Length > 0) Address = Address + ", " + dr1["hno"].ToString();
                    else Address += dr1["hno"].ToString();
                }
                if (dr1["flatno"].ToString() != "")
                {
                    if (Address.Length > 0) Address = Address + ", " + dr1["flatno"].ToString();
                    else Address += dr1["flatno"].ToString();
                }
                if (dr1["bunm"].ToString() != "")
                {
                    if (Address.Length > 0) Address = Address + ", " + dr1["bunm"].ToString();
                    else Address += dr1["bunm"].ToString();
                }
                if (dr1["area"].ToString() != "")
                {
                    if (Address.Length > 0) Address = Address + ", " + dr1["area"].ToString();
                    else Address += dr1["area"].ToString();
                }
                if (dr1["street"].ToString() != "")
                {
                    if (Address.Length > 0) Address = Address + ", " + dr1["street"].ToString();
                    else Address += dr1["street"].ToString();
                }
                // Address1 is assigned even when all five parts are empty, so it then becomes "".
                this.Address1 = Address;
                string STD = "";

                // STD is wrapped in "( " and " )" and uppercased. When STD is empty, phone1 stays
                // "" and adds nothing.
                if (dr1["STD"].ToString() != "") STD = "( " + dr1["STD"].ToString().ToUpper() + " )";
                string phone1 = STD;

                // phone1, phone2 and mobile are joined with ", " the same way as the address
                // parts, and each is uppercased.
                phone = "";
                if (dr1["phone1"].ToString() != "") phone += dr1["phone1"].ToString().ToUpper();
                if (dr1["phone2"].ToString() != "")
                {
                    if (phone.Length > 0) phone = phone + ", " + dr1["phone2"].ToString().ToUpper();
                    else phone += dr1["phone2"].ToString().ToUpper();
                }
                if (dr1["mobile"].ToString() != "")
                {
                    if (phone.Length > 0) phone = phone + ", " + dr1["mobile"].ToString().ToUpper();
                    else phone += dr1["mobile"].ToString().ToUpper();
                }
                // The STD prefix is joined to the numbers with no separator. For example STD
                // "022", phone1 "2345" and mobile "9876" give "( 022 )2345, 9876".
                phone = phone1 + phone;
                // this.phone is set even when everything is empty, so it then becomes "".
                this.phone = phone;
                // Unlike Address1 and phone, these fields are assigned only when their column is
                // non-empty, so an empty column keeps the field's earlier value. Address2 gets
                // "taluka," and then city is appended with +=. If taluka is empty, city is
                // appended to whatever Address2 already held.
                if (dr["taluka"].ToString() != "") Address2 = dr["taluka"].ToString() + ",";
                if (dr["city"].ToString() != "") Address2 += dr["city"].ToString();
                if (dr["state"].ToString() != "") Address3 = dr["state"].ToString();
                if (dr["pin"].ToString() != "") Pin = dr["pin"].ToString();
                if (dr["mailid1"].ToString() != "") email = dr["mailid1"].ToString();
                if (dr["fax"].ToString() != "") fax = dr["fax"].ToString();
            }
        }

        /// <summary>
        /// Writes the section for rows 0 to id-1 of ds_05.Tables[1], one block of six tables per
        /// row. If id is 0 or less, nothing is written. If id is larger than the row count, the
        /// Rows indexer throws IndexOutOfRangeException. TypeTableText here is the shared instance
        /// field passed by ref, not a local.
        /// </summary>
        private void fillAddress4(int id, RTFDoc.RTF mrtf)
        {
            for (int j = 0; j < id; j++)
            {
                // Between tables this method resets only colwidth; the other layout fields are
                // passed to AddTable as they stand. The number of values loaded matches the number
                // of cells typed afterwards: five here, for "4.", the label, the mark, "Date of
                // change" and the date.
                this.rtfFunc.DefineArray(ref this.colwidth, 500, 5000, 6000, 8000, 10500);
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove,
                                   ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2,
                                   ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder,
                                   ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo,
                                   ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin,
                                   ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin,
                                   ref this.KeepRowtogether, this.inncol, ref this.MergeValue,
                                   ref this.TopBotBothBorder, ref this.CellAlignment,
                                   this.FontRotateOnMergeRow, ref strShowShadow);
                // The section number is typed centred, and alignment goes back to left before the
                // label.
                mrtf.Alignment("C");
                TypeTableText = "4.";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.Alignment("L");
                TypeTableText = "New addition place(s) of Business";
                mrtf.TypeTableText(ref TypeTableText);
                // The heading row always uses Check, whatever the row's data. Check also leaves
                // bold off, so "Date of change" is typed plain.
                Check(mrtf);
                TypeTableText = "Date of change";
                mrtf.TypeTableText(ref TypeTableText);
                // The shared field t is passed to FontBold just before the date value, so the date
                // gets a different weight from the label before it.
                mrtf.FontBold(ref t);
                // A DBNull date prints "". Otherwise it is formatted as day/month/year with
                // two-digit day and month. In .NET format strings "/" is the culture's date
                // separator, so the separator shown follows the current culture.
                TypeTableText = (ds_05.Tables[1].Rows[j]["dtChange"]) != DBNull.Value ? Convert.ToDateTime(ds_05.Tables[1].Rows[j]["dtChange"]).ToString("dd/MM/yyyy") : "";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();
                mrtf.EndTable();

                // The shared field f is applied before the next table opens, so the flag labels do
                // not carry on the weight used for the date.
                mrtf.FontBold(ref f);
                // Nine values cover the nine cells: "Type" followed by four label-and-mark pairs.
                this.rtfFunc.DefineArray(ref this.colwidth, 500, 2000, 2500, 5000, 5500, 7000, 7500, 10000, 10500);
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove,
                                       ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2,
                                       ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder,
                                       ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo,
                                       ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin,
                                       ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin,
                                       ref this.KeepRowtogether, this.inncol, ref this.MergeValue,
                                       ref this.TopBotBothBorder, ref this.CellAlignment,
                                       this.FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "Type";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Factory";
                mrtf.TypeTableText(ref TypeTableText);
                // Any non-zero flag, including a negative one, picks Check. A DBNull in the column
                // makes Convert.ToInt16 throw InvalidCastException, so these flag columns must
                // hold numbers.
                if (Convert.ToInt16(ds_05.Tables[1].Rows[j]["Factory"]) == 0) funcheck(mrtf);
                else Check(mrtf);
                TypeTableText = "Godown/Warehouse";
                mrtf.TypeTableText(ref TypeTableText);
                if (Convert.ToInt16(ds_05.Tables[1].Rows[j]["Godown"]) == 0) funcheck(mrtf);
                else Check(mrtf);
                TypeTableText = "Branch";
                mrtf.TypeTableText(ref TypeTableText);
                if (Convert.ToInt16(ds_05.Tables[1].Rows[j]["Branch"]) == 0) funcheck(mrtf);
                else Check(mrtf);
                TypeTableText = "Other";
                mrtf.TypeTableText(ref TypeTableText);
                if (Convert.ToInt16(ds_05.Tables[1].Rows[j]["other"]) == 0) funcheck(mrtf);
                else Check(mrtf);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                // This row has three cells: a blank one, "If other please specify", and a blank
                // one. No value from the data row is written into it.
                this.rtfFunc.DefineArray(ref this.colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove,
                                       ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2,
                                       ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder,
                                       ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo,
                                       ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin,
                                       ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin,
                                       ref this.KeepRowtogether, this.inncol, ref this.MergeValue,
                                       ref this.TopBotBothBorder, ref this.CellAlignment,
                                       this.FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "If other please specify";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                // A caption row of three cells filled through PrintInTable: a blank centred cell,
                // the left-aligned caption, and an empty left-aligned cell.
                this.rtfFunc.DefineArray(ref this.colwidth, 500, 5000, 10500);
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove,
                                       ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2,
                                       ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder,
                                       ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo,
                                       ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin,
                                       ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin,
                                       ref this.KeepRowtogether, this.inncol, ref this.MergeValue,
                                       ref this.TopBotBothBorder, ref this.CellAlignment,
                                       this.FontRotateOnMergeRow, ref strShowShadow);
                // The arguments after mrtf come as a format code followed by text for each cell.
                // The extra "\\B" in later calls sits between the alignment and the value.
                this.rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "New Address of Principal Place of Business", "\\L", "");
                mrtf.EndTable();
                this.rtfFunc.DefineArray(ref this.colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove,
                                       ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2,
                                       ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder,
                                       ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo,
                                       ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin,
                                       ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin,
                                       ref this.KeepRowtogether, this.inncol, ref this.MergeValue,
                                       ref this.TopBotBothBorder, ref this.CellAlignment,
                                       this.FontRotateOnMergeRow, ref strShowShadow);
                // The six columns are joined with "," without skipping empty ones, unlike
                // ClientAddress. An empty bname, for example, gives "A1,,B2,...".
                this.rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Bldg. No/Name/Area", "\\L", "\\B",
                    ds_05.Tables[1].Rows[j]["flatno"].ToString() + "," + ds_05.Tables[1].Rows[j]["bname"].ToString() + "," + ds_05.Tables[1].Rows[j]["bno"].ToString() + "," + ds_05.Tables[1].Rows[j]["area"].ToString() + "," + ds_05.Tables[1].Rows[j]["street"].ToString() + "," + ds_05.Tables[1].Rows[j]["taluka"].ToString());
                // The Town/City cell is filled from the district column and the District(State)
                // cell from the state column. Both are converted with ToString, so a DBNull prints
                // "".
                this.rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Town/City", "\\L", "\\B",
                    (ds_05.Tables[1].Rows[j]["district"]) != "" ? ds_05.Tables[1].Rows[j]["district"].ToString() : "");
                this.rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "District(State)", "\\L", "\\B",
                    (ds_05.Tables[1].Rows[j]["state"]) != "" ? ds_05.Tables[1].Rows[j]["state"].ToString() : "");
                mrtf.EndTable();
                // Five cells per row: a blank cell, then two label-and-value pairs. The Pin/Email
                // row and the Phone/Fax row both use this layout.
                this.rtfFunc.DefineArray(ref this.colwidth, 500, 3000, 5500, 7000, 10500);
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove,
                                       ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2,
                                       ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder,
                                       ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo,
                                       ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin,
                                       ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin,
                                       ref this.KeepRowtogether, this.inncol, ref this.MergeValue,
                                       ref this.TopBotBothBorder, ref this.CellAlignment,
                                       this.FontRotateOnMergeRow, ref strShowShadow);
                // The pin is converted to decimal and formatted with "#" placeholders only. So
                // 400001 prints "400001", a fraction is rounded to a whole number, and 0 prints
                // "". A non-numeric pin makes Convert.ToDecimal throw FormatException.
                this.rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Pin Code", "\\L", "\\B",
                    (ds_05.Tables[1].Rows[j]["pin"]) != DBNull.Value ? Convert.ToDecimal(ds_05.Tables[1].Rows[j]["pin"]).ToString("########") : "", "\\L", "Email Id", "\\B", (ds_05.Tables[1].Rows[j]["mail"]) != "" ? ds_05.Tables[1].Rows[j]["mail"].ToString() : "");
                this.rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Phone No.", "\\L", "\\B",
                    (ds_05.Tables[1].Rows[j]["phone"]) != "" ? ds_05.Tables[1].Rows[j]["phone"].ToString() : "", "\\L", "Fax No.", "\\B", (ds_05.Tables[1].Rows[j]["fax"]) != "" ? ds_05.Tables[1].Rows[j]["fax"].ToString() : "");
                mrtf.EndTable();

            }
        }
        /// <summary>
        /// Same six-table layout as fillAddress4, but for rows 0 to id-1 of ds_05.Tables[3] and
        /// with "6." and a closure heading. The same rules hold for id and the row count.
        /// </summary>
        private void fillAddress6(int id, RTFDoc.RTF mrtf)
        {

            for (int j = 0; j < id; j++)
            {

                this.rtfFunc.DefineArray(ref this.colwidth, 500, 5000, 6000, 8000, 10500);
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove,
                                   ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2,
                                   ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder,
                                   ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo,
                                   ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin,
                                   ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin,
                                   ref this.KeepRowtogether, this.inncol, ref this.MergeValue,
                                   ref this.TopBotBothBorder, ref this.CellAlignment,
                                   this.FontRotateOnMergeRow, ref strShowShadow);
                // No Alignment call comes before the section number here, so "6." uses whatever
                // alignment was left by earlier output. In practice that is the left alignment set
                // by funcheck or Check.
                TypeTableText = "6.";
                mrtf.TypeTableText(ref TypeTableText);

                TypeTableText = "Closure of addition place(s) of Business";
                mrtf.TypeTableText(ref TypeTableText);
                Check(mrtf);
                TypeTableText = "Date of change";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.FontBold(ref t);
                // The column is read as "DtChange" here and "dtChange" in fillAddress4. DataRow
                // looks up column names without regard to case unless two names differ only by
                // case. DBNull again gives "".
                TypeTableText = (ds_05.Tables[3].Rows[j]["DtChange"]) != DBNull.Value ? Convert.ToDateTime(ds_05.Tables[3].Rows[j]["DtChange"]).ToString("dd/MM/yyyy") : "";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();
                mrtf.EndTable();

                mrtf.FontBold(ref f);
                this.rtfFunc.DefineArray(ref this.colwidth, 500, 2000, 2500, 5000, 5500, 7000, 7500, 10000, 10500);
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove,
                                       ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2,
                                       ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder,
                                       ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo,
                                       ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin,
                                       ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin,
                                       ref this.KeepRowtogether, this.inncol, ref this.MergeValue,
                                       ref this.TopBotBothBorder, ref this.CellAlignment,
                                       this.FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "Type";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "Factory";
                mrtf.TypeTableText(ref TypeTableText);
                // This table reads the flags from "Other" where fillAddress4 reads "other"; the
                // same case-insensitive lookup applies. The rule of 0 for funcheck and anything
                // else for Check is unchanged.
                if (Convert.ToInt16(ds_05.Tables[3].Rows[j]["Factory"]) == 0) funcheck(mrtf);
                else Check(mrtf);
                TypeTableText = "Godown/Warehouse";
                mrtf.TypeTableText(ref TypeTableText);
                if (Convert.ToInt16(ds_05.Tables[3].Rows[j]["Godown"]) == 0) funcheck(mrtf);
                else Check(mrtf);
                TypeTableText = "Branch";
                mrtf.TypeTableText(ref TypeTableText);
                if (Convert.ToInt16(ds_05.Tables[3].Rows[j]["Branch"]) == 0) funcheck(mrtf);
                else Check(mrtf);
                TypeTableText = "Other";
                mrtf.TypeTableText(ref TypeTableText);
                if (Convert.ToInt16(ds_05.Tables[3].Rows[j]["Other"]) == 0) funcheck(mrtf);
                else Check(mrtf);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                this.rtfFunc.DefineArray(ref this.colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove,
                                       ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2,
                                       ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder,
                                       ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo,
                                       ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin,
                                       ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin,
                                       ref this.KeepRowtogether, this.inncol, ref this.MergeValue,
                                       ref this.TopBotBothBorder, ref this.CellAlignment,
                                       this.FontRotateOnMergeRow, ref strShowShadow);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "If other please specify";
                mrtf.TypeTableText(ref TypeTableText);
                TypeTableText = "";
                mrtf.TypeTableText(ref TypeTableText);
                mrtf.MoveNextRow();
                mrtf.EndTable();
                this.rtfFunc.DefineArray(ref this.colwidth, 500, 5000, 10500);
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove,
                                       ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2,
                                       ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder,
                                       ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo,
                                       ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin,
                                       ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin,
                                       ref this.KeepRowtogether, this.inncol, ref this.MergeValue,
                                       ref this.TopBotBothBorder, ref this.CellAlignment,
                                       this.FontRotateOnMergeRow, ref strShowShadow);
                this.rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "New Address of Principal Place of Business", "\\L", "");
                mrtf.EndTable();
                this.rtfFunc.DefineArray(ref this.colwidth, 500, 3000, 10500);
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove,
                                       ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2,
                                       ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder,
                                       ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo,
                                       ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin,
                                       ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin,
                                       ref this.KeepRowtogether, this.inncol, ref this.MergeValue,
                                       ref this.TopBotBothBorder, ref this.CellAlignment,
                                       this.FontRotateOnMergeRow, ref strShowShadow);
                this.rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Bldg. No/Name/Area", "\\L", "\\B",
                    ds_05.Tables[3].Rows[j]["flatno"].ToString() + "," + ds_05.Tables[3].Rows[j]["bname"].ToString() + "," + ds_05.Tables[3].Rows[j]["bno"].ToString() + "," + ds_05.Tables[3].Rows[j]["area"].ToString() + "," + ds_05.Tables[3].Rows[j]["street"].ToString() + "," + ds_05.Tables[3].Rows[j]["taluka"].ToString());
                // Unlike fillAddress4, these cells take the district and state values straight
                // through ToString with no comparison, so a DBNull prints "".
                this.rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Town/City", "\\L", "\\B",
                    ds_05.Tables[3].Rows[j]["district"].ToString());
                this.rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "District(State)", "\\L", "\\B",
                    ds_05.Tables[3].Rows[j]["state"].ToString());
                mrtf.EndTable();
                this.rtfFunc.DefineArray(ref this.colwidth, 500, 3000, 5500, 7000, 10500);
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove,
                                       ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2,
                                       ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder,
                                       ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo,
                                       ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin,
                                       ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin,
                                       ref this.KeepRowtogether, this.inncol, ref this.MergeValue,
                                       ref this.TopBotBothBorder, ref this.CellAlignment,
                                       this.FontRotateOnMergeRow, ref strShowShadow);
                // The pin, email, phone and fax cells follow the same rules as in fillAddress4,
                // with 0 or DBNull pin values printing "".
                this.rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Pin Code", "\\L", "\\B",
                    (ds_05.Tables[3].Rows[j]["pin"]) != DBNull.Value ? Convert.ToDecimal(ds_05.Tables[3].Rows[j]["pin"]).ToString("########") : "", "\\L", "Email Id", "\\B", (ds_05.Tables[3].Rows[j]["mail"]) != "" ? ds_05.Tables[3].Rows[j]["mail"].ToString() : "");
                this.rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Phone No.", "\\L", "\\B",
                    (ds_05.Tables[3].Rows[j]["phone"]) != "" ? ds_05.Tables[3].Rows[j]["phone"].ToString() : "", "\\L", "Fax No.", "\\B", (ds_05.Tables[3].Rows[j]["fax"]) != "" ? ds_05.Tables[3].Rows[j]["fax"].ToString() : "");
                mrtf.EndTable();

            }
        }
        #endregion
    }
}
