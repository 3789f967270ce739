/*
 * Renders a filled-in appeal memorandum, titled "Form VAT - 27", into an RTF document. The data
 * comes from the first row of the first table of a DataSet given to the constructor, plus one
 * address row fetched for the client id held in session. PrintRTF first copies and formats that
 * form row into string fields, then writes headings, inline text and a long series of small tables
 * in the order they appear on the form, ending with a verification page. Table layout lives in
 * shared fields (widths, border flags, line lists, margins) that each section reloads before its
 * AddTable call. blankRow inserts spacer tables but restores only margins and height, so whoever
 * calls it must set the rest again. Check and funcheck each type one symbol cell for the yes/no
 * answers.
 */
namespace ITForms
{
    using CalriMex.CommFunctions;
    using RTFDoc;
    using System;
    using System.Data;
    using System.Web;

    /// <summary>
    /// Holds one form's data together with all the layout state for one PrintRTF run. Nothing
    /// resets the layout fields between runs, so a second PrintRTF on the same instance starts with
    /// the last line lists and with TopBotBothBorder still at 3. The header code reloads every
    /// other list it passes, but RightLineRemove keeps the value from the final signature table of
    /// the previous run.
    /// </summary>
    public class Cls_RVAT_27
    {
        private RTF mrtf;
        private byte fb;
        /// <summary>
        /// These three keep their default values (0, false and 0) unless PageSettings, which
        /// receives them by reference, changes them; no line in this class writes them.
        /// </summary>
        private short pageorientation;
        private bool col136printer;
        private byte shirnk;
        /// <summary>
        /// The four border flags are shared by every AddTable call. PrintRTF and blankRow switch
        /// them between sections, and each table takes whatever values were set last, so a section
        /// that needs borders must set them after any blankRow call that precedes it.
        /// </summary>
        private bool TopBorder;
        private bool BottomBorder;
        private bool LeftBorder;
        private bool RightBorder;
        /// <summary>
        /// MergeRowNo, the left and right cell margins, inncol and FontRotateOnMergeRow keep their
        /// defaults for the whole run and reach every AddTable unchanged. TopBotBothBorder is the
        /// only one in this group that is assigned later.
        /// </summary>
        private short MergeRowNo;
        private short CellLeftMargin;
        private short CellRightMargin;
        private bool inncol;
        private byte TopBotBothBorder;
        private bool FontRotateOnMergeRow;
        /// <summary>
        /// f is never assigned, so it holds false; it is the argument passed to FontBold wherever
        /// bold is turned back off, paired with t, which is initialised to true.
        /// </summary>
        private bool f;
        /// <summary>
        /// Each array starts empty and is reloaded through DefineArray before the tables that need
        /// it. A list that a section does not reload keeps the previous section's values, so
        /// LeftLineRemove and RightLineRemove loaded for one table also apply to the next AddTable
        /// unless redefined.
        /// </summary>
        private short[] colwidth = new short[0];
        private short[] LeftLineRemove = new short[0];
        private short[] RightLineRemove = new short[0];
        private short[] TopLineDisplay = new short[0];
        private short[] ButtomLineDisplay = new short[0];
        private short[] RemoveTopBorder = new short[0];
        private short[] MergeCols1 = new short[0];
        private short[] MergeCols2 = new short[0];
        /// <summary>
        /// fontsize is reused as scratch text for every FontSize call. The four margin strings are
        /// read only by PageSettings.
        /// </summary>
        private string fontsize = "";
        private string LeftMargin = ".9";
        private string RightMargin = "1";
        private string TopMargin = "1";
        private string BotMargin = "1";
        private bool FirstPage = true;
        private short samefontforwhole = 0x10;
        /// <summary>
        /// 150 for ColumnHeight and 10 for the cell top and bottom margins are the normal table
        /// values. blankRow drops them to 10, 0 and 0 for its spacer and then writes these same
        /// numbers back, so a change here must be mirrored in the restore at the end of blankRow.
        /// </summary>
        private short ColumnHeight = 150;
        private string TableAlignment = "L";
        private string ColDataAlignment = "T";
        private short CellTopMargin = 10;
        private short CellBottomMargin = 10;
        private bool KeepRowtogether = true;
        private string MergeValue = "";
        private string CellAlignment = "";
        private string strShowShadow = "";
        /// <summary>
        /// t carries true into FontBold wherever a bold span starts; f carries false to end it.
        /// </summary>
        private bool t = true;
        private string fontname = "";
        /// <summary>
        /// Scratch text for TypeTableText. It is passed by reference, so it is reassigned before
        /// each call rather than reused.
        /// </summary>
        private string TypeTableText = "";
        /// <summary>
        /// Field initialisers read the session, so HttpContext.Current and the FinancialYear,
        /// ClientId and ITUserId keys must all exist when the object is constructed, or
        /// construction throws. AssYear keeps only the first four characters of FinancialYear, and
        /// PrintRTF later passes them through Convert.ToInt32, so they must be digits.
        /// </summary>
        private string AssYear = HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        /// <summary>
        /// These display strings are copied from the form row by PrintRTF. They start empty, so
        /// when the data set has no row the form still prints every label, with blank values.
        /// </summary>
        private string OrderDated = "";
        private string PassedBy = "";
        private string To_1 = "";
        private string To_2 = "";
        private string sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        private string sUserId = HttpContext.Current.Session["ITUserId"].ToString();
        private string Dealer_person_Name = "";
        private string ServiceDate = "";
        private string SectionOnWhichOrderPassed = "";
        private string DisputePeriod_From = "";
        private string DisputePeriod_To = "";
        /// <summary>
        /// Holds the section 6 amounts already formatted with "########"; PrintRTF shows how zeros
        /// and fractions come out.
        /// </summary>
        private string Row_6_a_1 = "";
        private string Row_6_a_2 = "";
        private string Row_6_a_3 = "";
        private string Row_6_b_1 = "";
        private string Row_6_b_2 = "";
        private string Row_6_c_1 = "";
        private string Row_6_c_2 = "";
        private string Row_6_d_1 = "";
        private string Row_6_d_2 = "";
        private string Row_6_d_3 = "";
        private string AnyOth_RelifClaimed = "";
        private string YesNo_8 = "";
        private string YesNo_9 = "";
        private string AppealGrounds = "";
        private string AppealGrounds_Annexure = "";
        private string Date1 = "";
        private string Name1 = "";
        private string Place1 = "";
        private string Status1 = "";
        private string Date2 = "";
        private string Name2 = "";
        private string Place2 = "";
        private string Status2 = "";
        /// <summary>
        /// These two fields first hold the raw codes "0" or "1" from the form row. They are
        /// replaced in place with the pronouns just before the verification sentence is typed.
        /// </summary>
        private string Opt_IWe = "";
        private string Opt_MyOur = "";
        /// <summary>
        /// Replaced by the constructor's argument; only Tables[0] and its first row are ever read.
        /// </summary>
        private DataSet dsform_27 = new DataSet();
        /// <summary>
        /// One RTFFunctions instance serves every DefineArray and PrintInTable call; each numbered
        /// local alias in PrintRTF refers to this same object.
        /// </summary>
        private RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Section 10 deposit values. The date is formatted; the amount and the cin are kept as raw
        /// column text.
        /// </summary>
        private string DepositDate = "";
        private string DepositAmount = "";
        private string DepositCin = "";

        /// <summary>
        /// Stores the caller's DataSet reference without reading it. Any change the caller makes to
        /// the data set before PrintRTF runs is therefore what gets printed, and rows after the
        /// first are ignored.
        /// </summary>
        public Cls_RVAT_27(DataSet ds)
        {
            this.dsform_27 = ds;
        }

        /// <summary>
        /// Writes the whole form into the RTF passed in. The address row is resolved first, then
        /// the form row is copied into fields, then sections 1 to 11, the signature block, a page
        /// break and the verification are emitted. The calls are issued in form order, so moving a
        /// block of calls moves that part of the form.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            // Convert.ToInt32 throws if the four characters taken from the FinancialYear session
            // value are not a number, so a bad value stops the method before anything is written
            // to mrtf.
            dataConnSQL yearConn = new dataConnSQL(0x3d, Convert.ToInt32(this.AssYear));
            int addressId = 0;
            // The three checks short-circuit left to right, so indexing Rows[0] happens only when
            // a table and a row exist. DBNull.ToString() returns an empty string, so a null
            // addressid, like a missing row, leaves addressId at 0 and selects the fallback query.
            if (((this.dsform_27.Tables.Count > 0) && (this.dsform_27.Tables[0].Rows.Count > 0)) && (this.dsform_27.Tables[0].Rows[0]["addressid"].ToString() != ""))
            {
                addressId = Convert.ToInt32(this.dsform_27.Tables[0].Rows[0]["addressid"]);
            }
            dataConnSQL conn = new dataConnSQL(0, 0);
            DataSet addressData = null;
            string codeNo = this.sCodeNo.Replace("'", "''");
            // A non-zero id fetches that exact address for the client. With 0 the query instead
            // asks for the client's address row whose addresstyp is 2; whichever row comes back
            // first is used later.
            if (addressId != 0)
            {
                addressData = conn.FillDataset("select * from pmadd where CodeNo='" + codeNo + "' and addressid=" + addressId, CommandType.Text);
            }
            else
            {
                addressData = conn.FillDataset("select * from pmadd where CodeNo='" + codeNo + "' and addresstyp=2", CommandType.Text);
            }
            mrtf.Alignment("L");
            string text = "";
            string caption = "";
            text = "Form Vat 10.rtf";
            mrtf.Add(ref text);
            // Page settings are applied before any text is typed, using the margin, orientation
            // and font fields exactly as declared.
            mrtf.PageSettings(ref this.pageorientation, ref this.LeftMargin, ref this.RightMargin, ref this.TopMargin, ref this.BotMargin, ref this.FirstPage, ref this.col136printer, ref this.samefontforwhole, ref this.shirnk);
            // All field loading happens inside this guard. With no form row every field keeps its
            // empty default, and the whole layout below still runs.
            if ((this.dsform_27.Tables.Count > 0) && (this.dsform_27.Tables[0].Rows.Count > 0))
            {
                // Each date column is tested through ToString() first, so DBNull and empty values
                // become "". Any other value must be accepted by Convert.ToDateTime or the call
                // throws. Accepted values print as a two-digit day, the current culture's
                // abbreviated month name and a four-digit year, joined by hyphens.
                if (this.dsform_27.Tables[0].Rows[0]["OrderDated"].ToString() != "")
                {
                    this.OrderDated = Convert.ToDateTime(this.dsform_27.Tables[0].Rows[0]["OrderDated"]).ToString("dd-MMM-yyyy");
                }
                this.PassedBy = this.dsform_27.Tables[0].Rows[0]["PassedBy"].ToString();
                this.To_1 = this.dsform_27.Tables[0].Rows[0]["To_1"].ToString();
                this.Dealer_person_Name = this.dsform_27.Tables[0].Rows[0]["Dealer_person_Name"].ToString();
                if (this.dsform_27.Tables[0].Rows[0]["ServiceDate"].ToString() != "")
                {
                    this.ServiceDate = Convert.ToDateTime(this.dsform_27.Tables[0].Rows[0]["ServiceDate"]).ToString("dd-MMM-yyyy");
                }
                else
                {
                    // The else branches assign the same empty string the field starts with. This
                    // only makes a difference on a second PrintRTF call, where it clears the date
                    // carried over from the previous run.
                    this.ServiceDate = "";
                }
                this.SectionOnWhichOrderPassed = this.dsform_27.Tables[0].Rows[0]["SectionOnWhichOrderPassed"].ToString();
                if (this.dsform_27.Tables[0].Rows[0]["DisputePeriod_From"].ToString() != "")
                {
                    this.DisputePeriod_From = Convert.ToDateTime(this.dsform_27.Tables[0].Rows[0]["DisputePeriod_From"]).ToString("dd-MMM-yyyy");
                }
                else
                {
                    this.DisputePeriod_From = "";
                }
                if (this.dsform_27.Tables[0].Rows[0]["DisputePeriod_To"].ToString() != "")
                {
                    this.DisputePeriod_To = Convert.ToDateTime(this.dsform_27.Tables[0].Rows[0]["DisputePeriod_To"]).ToString("dd-MMM-yyyy");
                }
                else
                {
                    this.DisputePeriod_To = "";
                }
                if (this.dsform_27.Tables[0].Rows[0]["DepositDate"].ToString() != "")
                {
                    this.DepositDate = Convert.ToDateTime(this.dsform_27.Tables[0].Rows[0]["DepositDate"]).ToString("dd-MMM-yyyy");
                }
                else
                {
                    this.DepositDate = "";
                }
                // Amount and cin are printed as the column's own ToString text, unlike the section
                // 6 figures, so they show whatever decimals and formatting the column type
                // produces.
                if (this.dsform_27.Tables[0].Rows[0]["Amount"].ToString() != "")
                {
                    this.DepositAmount = this.dsform_27.Tables[0].Rows[0]["Amount"].ToString();
                }
                else
                {
                    this.DepositAmount = "";
                }
                if (this.dsform_27.Tables[0].Rows[0]["cin"].ToString() != "")
                {
                    this.DepositCin = this.dsform_27.Tables[0].Rows[0]["cin"].ToString();
                }
                else
                {
                    this.DepositCin = "";
                }
                // The "########" format keeps only integer digits and rounds any fraction, and a
                // zero prints as nothing at all. For example 1234.56 becomes "1235" and 0 becomes
                // "", so a zero amount leaves a blank cell beside "Rs". Convert.ToDecimal throws
                // on DBNull or on text that is not a number, so each of these columns needs a
                // numeric value.
                this.Row_6_a_1 = Convert.ToDecimal(this.dsform_27.Tables[0].Rows[0]["Row_6_a_1"]).ToString("########");
                this.Row_6_a_2 = Convert.ToDecimal(this.dsform_27.Tables[0].Rows[0]["Row_6_a_2"]).ToString("########");
                this.Row_6_a_3 = Convert.ToDecimal(this.dsform_27.Tables[0].Rows[0]["Row_6_a_3"]).ToString("########");
                this.Row_6_b_1 = Convert.ToDecimal(this.dsform_27.Tables[0].Rows[0]["Row_6_b_1"]).ToString("########");
                this.Row_6_b_2 = Convert.ToDecimal(this.dsform_27.Tables[0].Rows[0]["Row_6_b_2"]).ToString("########");
                this.Row_6_c_1 = Convert.ToDecimal(this.dsform_27.Tables[0].Rows[0]["Row_6_c_1"]).ToString("########");
                this.Row_6_c_2 = Convert.ToDecimal(this.dsform_27.Tables[0].Rows[0]["Row_6_c_2"]).ToString("########");
                // Row_6_d_1 is the one section 6 value kept as plain text. It is printed in the
                // row that names the section under which penalty or interest is disputed.
                this.Row_6_d_1 = this.dsform_27.Tables[0].Rows[0]["Row_6_d_1"].ToString();
                this.Row_6_d_2 = Convert.ToDecimal(this.dsform_27.Tables[0].Rows[0]["Row_6_d_2"]).ToString("########");
                this.Row_6_d_3 = Convert.ToDecimal(this.dsform_27.Tables[0].Rows[0]["Row_6_d_3"]).ToString("########");
                this.AnyOth_RelifClaimed = this.dsform_27.Tables[0].Rows[0]["AnyOth_RelifClaimed"].ToString();
                // The answers for items 8 and 9 are kept as raw text and later compared with "0"
                // and "1" to decide which cell gets which mark.
                this.YesNo_8 = this.dsform_27.Tables[0].Rows[0]["YesNo_8"].ToString();
                this.YesNo_9 = this.dsform_27.Tables[0].Rows[0]["YesNo_9"].ToString();
                this.AppealGrounds = this.dsform_27.Tables[0].Rows[0]["AppealGrounds"].ToString();
                this.AppealGrounds_Annexure = this.dsform_27.Tables[0].Rows[0]["AppealGrounds_Annexure"].ToString();
                if (this.dsform_27.Tables[0].Rows[0]["Date1"].ToString() != "")
                {
                    this.Date1 = Convert.ToDateTime(this.dsform_27.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
                }
                else
                {
                    this.Date1 = "";
                }
                this.Name1 = this.dsform_27.Tables[0].Rows[0]["Name1"].ToString();
                this.Place1 = this.dsform_27.Tables[0].Rows[0]["Place1"].ToString();
                this.Status1 = this.dsform_27.Tables[0].Rows[0]["Status1"].ToString();
                if (this.dsform_27.Tables[0].Rows[0]["Date2"].ToString() != "")
                {
                    this.Date2 = Convert.ToDateTime(this.dsform_27.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");
                }
                else
                {
                    this.Date2 = "";
                }
                this.Name2 = this.dsform_27.Tables[0].Rows[0]["Name2"].ToString();
                this.Place2 = this.dsform_27.Tables[0].Rows[0]["Place2"].ToString();
                this.Status2 = this.dsform_27.Tables[0].Rows[0]["Status2"].ToString();
                this.Opt_IWe = this.dsform_27.Tables[0].Rows[0]["Opt_IWe"].ToString();
                this.Opt_MyOur = this.dsform_27.Tables[0].Rows[0]["Opt_MyOur"].ToString();
            }
            // Title block: the caption is centred, in Times New Roman at size "15" with bold on,
            // then the rule reference follows at size "9" with bold off. Each line is closed with
            // NewParaGraph.
            mrtf.Alignment("C");
            this.fontname = "Times New Roman";
            mrtf.FontName(ref this.fontname);
            this.fontsize = "15";
            mrtf.FontSize(ref this.fontsize, ref this.fb);
            mrtf.FontBold(ref this.t);
            caption = "Form VAT - 27";
            mrtf.TypeText(ref caption);
            mrtf.NewParaGraph();
            this.fontsize = "9";
            mrtf.FontSize(ref this.fontsize, ref this.fb);
            mrtf.FontBold(ref this.f);
            caption = "[See Rule 30(1) ]";
            mrtf.TypeText(ref caption);
            mrtf.NewParaGraph();
            // Only RightBorder is on for the three header tables. It stays on until blankRow,
            // called after section 1, clears all four flags.
            this.LeftBorder = false;
            this.BottomBorder = false;
            this.RightBorder = true;
            this.TopBorder = false;
            // Header tables: four increasing widths (200, 3000, 6000 and 9000 once the hex
            // literals are converted) are shared by all three header tables. Each table changes
            // only its TopLineDisplay and line-removal lists.
            RTFFunctions rtfFunctions1 = this.rtfFunc;
            object[] objectValue = new object[4];
            objectValue[0] = 200;
            objectValue[1] = 0xbb8;
            objectValue[2] = 0x1770;
            objectValue[3] = 0x2328;
            rtfFunctions1.DefineArray(ref this.colwidth, objectValue);
            RTFFunctions rtfFunctions2 = this.rtfFunc;
            object[] objArray2 = new object[] { 2, 4 };
            rtfFunctions2.DefineArray(ref this.TopLineDisplay, objArray2);
            RTFFunctions rtfFunctions3 = this.rtfFunc;
            object[] objArray3 = new object[] { 1 };
            rtfFunctions3.DefineArray(ref this.LeftLineRemove, objArray3);
            this.fontsize = "10";
            mrtf.FontSize(ref this.fontsize, ref this.fb);
            // Every AddTable call passes the same set of shared fields, so a table's layout is
            // exactly the field values at that moment. In this class each AddTable is followed by
            // one or more rows and then EndTable before the next AddTable.
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions4 = this.rtfFunc;
            // In every PrintInTable call in this class the array mixes backslash tokens with cell
            // texts. The non-token texts always match in number the widths last loaded into
            // colwidth. Here there are four texts ("", "For office Use only", "" and "Space for")
            // for four widths.
            object[] paramaeters = new object[10];
            paramaeters[0] = "\\L";
            paramaeters[1] = "";
            paramaeters[2] = "\\L";
            paramaeters[3] = @"\I";
            paramaeters[4] = "For office Use only";
            paramaeters[5] = "\\L";
            paramaeters[6] = "";
            paramaeters[7] = "\\C";
            paramaeters[8] = @"\I";
            paramaeters[9] = "Space for";
            rtfFunctions4.PrintInTable(ref mrtf, paramaeters);

            mrtf.EndTable();
            RTFFunctions rtfFunctions5 = this.rtfFunc;
            object[] objArray4 = new object[] { 0 };
            // The second header table reuses the widths and LeftLineRemove of the first and only
            // changes TopLineDisplay, to {0}.
            rtfFunctions5.DefineArray(ref this.TopLineDisplay, objArray4);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions6 = this.rtfFunc;
            object[] objArray6 = new object[9];
            objArray6[0] = "\\L";
            objArray6[1] = "";
            objArray6[2] = "\\L";
            objArray6[3] = "Appeal No...";
            objArray6[4] = "\\L";
            objArray6[5] = "";
            objArray6[6] = "\\C";
            objArray6[7] = @"\I";
            objArray6[8] = "Court Fee";
            // Four texts again: "", "Appeal No...", "" and "Court Fee", in the four columns
            // defined for the header.
            rtfFunctions6.PrintInTable(ref mrtf, objArray6);
            RTFFunctions rtfFunctions7 = this.rtfFunc;
            object[] objArray7 = new object[7];
            objArray7[0] = "\\L";
            objArray7[1] = "";
            objArray7[2] = "Date of filing:";
            objArray7[3] = "";
            objArray7[4] = "\\C";
            objArray7[5] = @"\I";
            objArray7[6] = "Stamp";
            // The "Date of filing:" label sits in the second of the four cells, with "Stamp" in
            // the fourth.
            rtfFunctions7.PrintInTable(ref mrtf, objArray7);
            RTFFunctions rtfFunctions8 = this.rtfFunc;
            // A row of four empty cells, one text per width, closes this header table.
            object[] objArray8 = new object[] { "\\L", "", "", "", "" };
            rtfFunctions8.PrintInTable(ref mrtf, objArray8);
            mrtf.EndTable();
            this.BottomBorder = false;
            this.TopBorder = false;
            RTFFunctions rtfFunctions9 = this.rtfFunc;
            object[] objArray9 = new object[] { 2, 4 };
            // The third header table lists all four columns in both LeftLineRemove and
            // RightLineRemove and holds a single empty row.
            rtfFunctions9.DefineArray(ref this.TopLineDisplay, objArray9);
            RTFFunctions rtfFunctions10 = this.rtfFunc;
            object[] objArray10 = new object[] { 1, 2, 3, 4 };
            rtfFunctions10.DefineArray(ref this.LeftLineRemove, objArray10);
            RTFFunctions rtfFunctions11 = this.rtfFunc;
            object[] objArray11 = new object[] { 1, 2, 3, 4 };
            rtfFunctions11.DefineArray(ref this.RightLineRemove, objArray11);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions12 = this.rtfFunc;
            object[] objArray12 = new object[] { "\\L", "", "", "", "" };
            rtfFunctions12.PrintInTable(ref mrtf, objArray12);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // The memorandum heading reuses the title styling: centred text at size "15" with bold
            // on, then size "11" for the appeal line.
            mrtf.Alignment("C");
            this.fontsize = "15";
            mrtf.FontSize(ref this.fontsize, ref this.fb);
            mrtf.FontBold(ref this.t);
            caption = "Memorandum for Appeal to Appellate Authority";
            mrtf.TypeText(ref caption);
            mrtf.NewParaGraph();
            this.fontsize = "11";
            mrtf.FontSize(ref this.fontsize, ref this.fb);
            caption = "APPEAL U/S. 82 OF RAJASTHAN VAT ACT, 2003";
            mrtf.TypeText(ref caption);
            mrtf.NewParaGraph();
            // The sentence is typed piece by piece so that only the order date and the authority
            // are bold. FontBold is switched with t and f between the TypeText calls.
            caption = "Against Order dated ";
            mrtf.TypeText(ref caption);
            mrtf.FontBold(ref this.t);
            text = this.OrderDated;
            string[] textArray1 = new string[] { text, "", null };
            text = string.Concat(textArray1);
            mrtf.TypeText(ref text);
            mrtf.FontBold(ref this.f);
            text = " passed by ";
            mrtf.TypeText(ref text);
            mrtf.FontBold(ref this.t);
            text = this.PassedBy;
            string[] textArray2 = new string[] { text, "", null };
            text = string.Concat(textArray2);
            mrtf.TypeText(ref text);
            mrtf.NewParaGraph();
            // The "To" block is left-aligned and not bold; the addressee comes from the To_1
            // column.
            mrtf.Alignment("L");
            mrtf.FontBold(ref this.f);
            text = "To";
            mrtf.TypeText(ref text);
            mrtf.NewParaGraph();
            text = this.To_1;
            string[] textArray3 = new string[] { text, "", null };
            text = string.Concat(textArray3);
            mrtf.TypeText(ref text);
            mrtf.NewParaGraph();
            // TopBotBothBorder is set only here and never reset. Every later AddTable, including
            // those in blankRow, receives 3, while the three header tables above received the
            // default 0.
            this.TopBotBothBorder = 3;
            this.fontsize = "10";
            mrtf.FontSize(ref this.fontsize, ref this.fb);
            mrtf.NewParaGraph();
            // Section 1 uses three widths: 200, 3100 and 9200. The last, 9200, is also the single
            // width blankRow uses, so spacer rows and form rows end at the same value.
            RTFFunctions rtfFunctions13 = this.rtfFunc;
            object[] objArray13 = new object[3];
            objArray13[0] = 200;
            objArray13[1] = 0xc1c;
            objArray13[2] = 0x23f0;
            rtfFunctions13.DefineArray(ref this.colwidth, objArray13);
            RTFFunctions rtfFunctions14 = this.rtfFunc;
            object[] objArray14 = new object[] { 3 };
            rtfFunctions14.DefineArray(ref this.TopLineDisplay, objArray14);
            RTFFunctions rtfFunctions15 = this.rtfFunc;
            object[] objArray15 = new object[] { 1, 2 };
            rtfFunctions15.DefineArray(ref this.LeftLineRemove, objArray15);
            RTFFunctions rtfFunctions16 = this.rtfFunc;
            object[] objArray16 = new object[] { 1 };
            rtfFunctions16.DefineArray(ref this.RightLineRemove, objArray16);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions17 = this.rtfFunc;
            // Three texts for three widths: the item number, the label, and the dealer or person
            // name from the form row.
            object[] objArray17 = new object[] { "\\L", "1.", "\\L", "Name of Dealer/Person", "\\L", @"\B", this.Dealer_person_Name ?? "" };
            rtfFunctions17.PrintInTable(ref mrtf, objArray17);
            mrtf.EndTable();
            // blankRow puts a spacer before and after the "Address" line. Because it replaces
            // colwidth and the line lists and clears the border flags, the address tables below
            // load their own layout again before AddTable.
            this.blankRow(mrtf);
            caption = " 2.  Address";
            mrtf.TypeText(ref caption);
            this.blankRow(mrtf);
            // Address label rows use widths 200, 2500 and 9200, so each row has an empty first
            // cell, the label, then the bold value.
            RTFFunctions rtfFunctions18 = this.rtfFunc;
            object[] objArray18 = new object[3];
            objArray18[0] = 200;
            objArray18[1] = 0x9c4;
            objArray18[2] = 0x23f0;
            rtfFunctions18.DefineArray(ref this.colwidth, objArray18);
            RTFFunctions rtfFunctions19 = this.rtfFunc;
            object[] objArray19 = new object[] { 1, 2 };
            rtfFunctions19.DefineArray(ref this.LeftLineRemove, objArray19);
            RTFFunctions rtfFunctions20 = this.rtfFunc;
            object[] objArray20 = new object[] { 1, 2 };
            rtfFunctions20.DefineArray(ref this.RightLineRemove, objArray20);
            RTFFunctions rtfFunctions21 = this.rtfFunc;
            object[] objArray21 = new object[] { 3 };
            rtfFunctions21.DefineArray(ref this.TopLineDisplay, objArray21);
            // This table is opened before the branch on the address result. Both branches print
            // its first row and close it, so the two branches must stay in step.
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            string buildingLine = "";
            string townCity = "";
            string district = "";
            string state = "";
            string pinCode = "";
            string email = "";
            string fax = "";
            string phones = "";
            DataSet addressSet = addressData;
            // Both branches emit the same tables and labels in the same order. The else branch,
            // taken when the address query returns no row, prints the labels with empty value
            // cells. A change to the layout in one branch needs the same change in the other.
            if (addressSet.Tables[0].Rows.Count > 0)
            {
                DataRow row;
                string addressText;
                string phoneText;
                // Only the first address row returned is used.
                row = addressSet.Tables[0].Rows[0];
                // The building line joins the non-empty parts in the order hno, flatno, bunm,
                // area, street, placing ", " only between parts. For example, hno "A", an empty
                // flatno and street "B" give "A, B". With all parts empty the line stays "".
                addressText = "";
                if (row["hno"].ToString() != "")
                {
                    if (addressText.Length > 0)
                    {
                        addressText = addressText + ", " + row["hno"].ToString();
                    }
                    else
                    {
                        addressText = addressText + row["hno"].ToString();
                    }
                }
                if (row["flatno"].ToString() != "")
                {
                    if (addressText.Length > 0)
                    {
                        addressText = addressText + ", " + row["flatno"].ToString();
                    }
                    else
                    {
                        addressText = addressText + row["flatno"].ToString();
                    }
                }
                if (row["bunm"].ToString() != "")
                {
                    if (addressText.Length > 0)
                    {
                        addressText = addressText + ", " + row["bunm"].ToString();
                    }
                    else
                    {
                        addressText = addressText + row["bunm"].ToString();
                    }
                }
                if (row["area"].ToString() != "")
                {
                    if (addressText.Length > 0)
                    {
                        addressText = addressText + ", " + row["area"].ToString();
                    }
                    else
                    {
                        addressText = addressText + row["area"].ToString();
                    }
                }
                if (row["street"].ToString() != "")
                {
                    if (addressText.Length > 0)
                    {
                        addressText = addressText + ", " + row["street"].ToString();
                    }
                    else
                    {
                        addressText = addressText + row["street"].ToString();
                    }
                }
                buildingLine = addressText;
                addressText = "";
                phoneText = "";
                // The STD part is wrapped as "( X )" in upper case and placed directly in front of
                // the joined phone list, with no separator between them. For example, STD "ab",
                // phone1 "1" and mobile "2" give "( AB )1, 2". With no STD only the list remains;
                // with no numbers only the STD part remains.
                if (row["STD"].ToString() != "")
                {
                    phoneText = "( " + row["STD"].ToString().ToUpper() + " )";
                }
                // addressText is reused here to hold the STD part while phoneText is cleared to
                // collect the numbers.
                addressText = phoneText;
                phoneText = "";
                // phone1, phone2 and mobile are joined with ", " between non-empty values and
                // upper-cased, the same way the building line is joined.
                if (row["phone1"].ToString() != "")
                {
                    phoneText = phoneText + row["phone1"].ToString().ToUpper();
                }
                if (row["phone2"].ToString() != "")
                {
                    if (phoneText.Length > 0)
                    {
                        phoneText = phoneText + ", " + row["phone2"].ToString().ToUpper();
                    }
                    else
                    {
                        phoneText = phoneText + row["phone2"].ToString().ToUpper();
                    }
                }
                if (row["mobile"].ToString() != "")
                {
                    if (phoneText.Length > 0)
                    {
                        phoneText = phoneText + ", " + row["mobile"].ToString().ToUpper();
                    }
                    else
                    {
                        phoneText = phoneText + row["mobile"].ToString().ToUpper();
                    }
                }
                phoneText = addressText + phoneText;
                phones = phoneText;
                // The remaining address fields are copied as they are. An empty column leaves the
                // matching local at "", which prints as an empty bold cell.
                if (addressSet.Tables[0].Rows[0]["city"].ToString() != "")
                {
                    townCity = townCity + addressSet.Tables[0].Rows[0]["city"].ToString();
                }
                if (addressSet.Tables[0].Rows[0]["district"].ToString() != "")
                {
                    district = addressSet.Tables[0].Rows[0]["district"].ToString();
                }
                if (addressSet.Tables[0].Rows[0]["state"].ToString() != "")
                {
                    state = addressSet.Tables[0].Rows[0]["state"].ToString();
                }
                if (addressSet.Tables[0].Rows[0]["pin"].ToString() != "")
                {
                    pinCode = addressSet.Tables[0].Rows[0]["pin"].ToString();
                }
                if (addressSet.Tables[0].Rows[0]["mailid1"].ToString() != "")
                {
                    email = addressSet.Tables[0].Rows[0]["mailid1"].ToString();
                }
                if (addressSet.Tables[0].Rows[0]["fax"].ToString() != "")
                {
                    fax = addressSet.Tables[0].Rows[0]["fax"].ToString();
                }
                RTFFunctions rtfFunctions22 = this.rtfFunc;
                object[] objArray22 = new object[] { 
                    "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", @"\B", buildingLine
                 };
                // The building row is printed and its table closed. The Town/City row then gets
                // its own table with the unchanged three-width layout.
                rtfFunctions22.PrintInTable(ref mrtf, objArray22);
                mrtf.EndTable();
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                RTFFunctions rtfFunctions23 = this.rtfFunc;
                object[] objArray23 = new object[] { 
                    "\\L", "", "\\L", "Town/City", "\\L", @"\B", townCity
                 };
                rtfFunctions23.PrintInTable(ref mrtf, objArray23);
                mrtf.EndTable();
                // From District onward each row carries two label and value pairs, so the widths
                // become five (500, 2500, 4800, 6000 and 9200). The TopLineDisplay that reaches
                // AddTable is {3, 5}.
                RTFFunctions rtfFunctions24 = this.rtfFunc;
                object[] objArray24 = new object[] { 0 };
                rtfFunctions24.DefineArray(ref this.TopLineDisplay, objArray24);
                RTFFunctions rtfFunctions25 = this.rtfFunc;
                object[] objArray25 = new object[] { 3, 5 };
                rtfFunctions25.DefineArray(ref this.TopLineDisplay, objArray25);
                RTFFunctions rtfFunctions26 = this.rtfFunc;
                object[] objArray26 = new object[5];
                objArray26[0] = 500;
                objArray26[1] = 0x9c4;
                objArray26[2] = 0x12c0;
                objArray26[3] = 0x1770;
                objArray26[4] = 0x23f0;
                rtfFunctions26.DefineArray(ref this.colwidth, objArray26);
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                RTFFunctions rtfFunctions27 = this.rtfFunc;
                // Five texts for five widths: "", "District", the district, "State", the state.
                // The two value cells follow the bold token.
                object[] objArray27 = new object[] { 
                    "\\L", "", "\\L", "District", "\\L", @"\B", district, "\\L", "State", "\\L", 
                    @"\B", state
                 };
                rtfFunctions27.PrintInTable(ref mrtf, objArray27);
                mrtf.EndTable();
                // Pin/email and telephone/fax each open a new table with the same five-width
                // layout, one row per table.
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                RTFFunctions rtfFunctions28 = this.rtfFunc;
                object[] objArray28 = new object[] { 
                    "\\L", "", "\\L", "Pin Code", "\\L", @"\B", pinCode, "\\L", "Email Id", "\\L", 
                    @"\B", email
                 };
                rtfFunctions28.PrintInTable(ref mrtf, objArray28);
                mrtf.EndTable();
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                RTFFunctions rtfFunctions29 = this.rtfFunc;
                object[] objArray29 = new object[] { 
                    "\\L", "", "\\L", "Telephone Number(s)", "\\L", @"\B", phones, "\\L", "FAX No.", "\\L", 
                    @"\B", fax
                 };
                rtfFunctions29.PrintInTable(ref mrtf, objArray29);
                mrtf.EndTable();
            }
            else
            {
                RTFFunctions rtfFunctions30 = this.rtfFunc;
                object[] objArray30 = new object[] { "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "" };
                rtfFunctions30.PrintInTable(ref mrtf, objArray30);
                mrtf.EndTable();
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                RTFFunctions rtfFunctions31 = this.rtfFunc;
                object[] objArray31 = new object[] { "\\L", "", "\\L", "Town/City", "\\L", "" };
                rtfFunctions31.PrintInTable(ref mrtf, objArray31);
                mrtf.EndTable();
                RTFFunctions rtfFunctions32 = this.rtfFunc;
                object[] objArray32 = new object[] { 0 };
                rtfFunctions32.DefineArray(ref this.TopLineDisplay, objArray32);
                RTFFunctions rtfFunctions33 = this.rtfFunc;
                object[] objArray33 = new object[] { 3, 5 };
                rtfFunctions33.DefineArray(ref this.TopLineDisplay, objArray33);
                RTFFunctions rtfFunctions34 = this.rtfFunc;
                object[] objArray34 = new object[5];
                objArray34[0] = 500;
                objArray34[1] = 0x9c4;
                objArray34[2] = 0x12c0;
                objArray34[3] = 0x1770;
                objArray34[4] = 0x23f0;
                rtfFunctions34.DefineArray(ref this.colwidth, objArray34);
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                RTFFunctions rtfFunctions35 = this.rtfFunc;
                object[] objArray35 = new object[] { "\\L", "", "\\L", "District", "\\L", "", "\\L", "State", "\\L", "" };
                rtfFunctions35.PrintInTable(ref mrtf, objArray35);
                mrtf.EndTable();
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                RTFFunctions rtfFunctions36 = this.rtfFunc;
                object[] objArray36 = new object[] { "\\L", "", "\\L", "Pin Code", "\\L", "", "\\L", "Email Id", "\\L", "" };
                rtfFunctions36.PrintInTable(ref mrtf, objArray36);
                mrtf.EndTable();
                mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                RTFFunctions rtfFunctions37 = this.rtfFunc;
                object[] objArray37 = new object[] { "\\L", "", "\\L", "Telephone Number(s)", "\\L", "", "\\L", "FAX No.", "\\L", "" };
                rtfFunctions37.PrintInTable(ref mrtf, objArray37);
                mrtf.EndTable();
            }
            // Spacer after the address block. It leaves the border flags off and the lists at
            // single-column values, so section 3 reloads them.
            this.blankRow(mrtf);
            mrtf.NewParaGraph();
            // Section 3 uses four widths: 200, 4000, 6000 and 8500.
            RTFFunctions rtfFunctions38 = this.rtfFunc;
            object[] objArray38 = new object[4];
            objArray38[0] = 200;
            objArray38[1] = 0xfa0;
            objArray38[2] = 0x1770;
            objArray38[3] = 0x2134;
            rtfFunctions38.DefineArray(ref this.colwidth, objArray38);
            RTFFunctions rtfFunctions39 = this.rtfFunc;
            object[] objArray39 = new object[] { 4 };
            rtfFunctions39.DefineArray(ref this.TopLineDisplay, objArray39);
            RTFFunctions rtfFunctions40 = this.rtfFunc;
            object[] objArray40 = new object[] { 4 };
            rtfFunctions40.DefineArray(ref this.ButtomLineDisplay, objArray40);
            RTFFunctions rtfFunctions41 = this.rtfFunc;
            object[] objArray41 = new object[] { 1, 2, 3 };
            rtfFunctions41.DefineArray(ref this.LeftLineRemove, objArray41);
            RTFFunctions rtfFunctions42 = this.rtfFunc;
            object[] objArray42 = new object[] { 1, 2 };
            rtfFunctions42.DefineArray(ref this.RightLineRemove, objArray42);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            // Four texts: the item number, the label, the fixed "DD / MM / YYYY" text, and the
            // formatted service date in bold.
            RTFFunctions rtfFunctions43 = this.rtfFunc;
            object[] objArray43 = new object[9];
            objArray43[0] = "\\L";
            objArray43[1] = "3.";
            objArray43[2] = "\\L";
            objArray43[3] = "Date of service of order appealed against :";
            objArray43[4] = "\\C";
            objArray43[5] = "DD / MM / YYYY";
            objArray43[6] = "\\C";
            objArray43[7] = @"\B";
            objArray43[8] = this.ServiceDate;
            rtfFunctions43.PrintInTable(ref mrtf, objArray43);
            mrtf.EndTable();
            // Section 4 is inline text rather than a table. Only the section value is bold, and f
            // turns bold off again before the spacer.
            caption = " 4.   Section, under which order passed :- ";
            mrtf.TypeText(ref caption);
            mrtf.FontBold(ref this.t);
            text = this.SectionOnWhichOrderPassed;
            string[] textArray4 = new string[] { text, "", null };
            text = string.Concat(textArray4);
            mrtf.TypeText(ref text);
            mrtf.FontBold(ref this.f);
            this.blankRow(mrtf);
            // Section 5 uses five widths: 200, 4000, 6000, 6500 and 8500.
            RTFFunctions rtfFunctions44 = this.rtfFunc;
            object[] objArray44 = new object[] { 200, 0xfa0, 0x1770, 0x1964, 0x2134 };
            rtfFunctions44.DefineArray(ref this.colwidth, objArray44);
            RTFFunctions rtfFunctions45 = this.rtfFunc;
            object[] objArray45 = new object[] { 3, 5 };
            rtfFunctions45.DefineArray(ref this.TopLineDisplay, objArray45);
            RTFFunctions rtfFunctions46 = this.rtfFunc;
            object[] objArray46 = new object[] { 3, 5 };
            rtfFunctions46.DefineArray(ref this.ButtomLineDisplay, objArray46);
            RTFFunctions rtfFunctions47 = this.rtfFunc;
            object[] objArray47 = new object[] { 1, 2 };
            rtfFunctions47.DefineArray(ref this.LeftLineRemove, objArray47);
            RTFFunctions rtfFunctions48 = this.rtfFunc;
            object[] objArray48 = new object[] { 1, 2 };
            rtfFunctions48.DefineArray(ref this.LeftLineRemove, objArray48);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            // Both dispute dates share one row: item, label, from-date, "To", to-date. Each date
            // keeps the empty string when its column was empty.
            RTFFunctions rtfFunctions49 = this.rtfFunc;
            object[] objArray49 = new object[12];
            objArray49[0] = "\\L";
            objArray49[1] = "5";
            objArray49[2] = "\\L";
            objArray49[3] = "Period to which dispute relates From";
            objArray49[4] = "\\L";
            objArray49[5] = @"\B";
            objArray49[6] = this.DisputePeriod_From;
            objArray49[7] = "\\R";
            objArray49[8] = "To";
            objArray49[9] = "\\L";
            objArray49[10] = @"\B";
            objArray49[11] = this.DisputePeriod_To;
            rtfFunctions49.PrintInTable(ref mrtf, objArray49);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Section 6 alternates two layouts. A three-width heading row (200, 600, 6000)
            // introduces each sub-item a) to d). A four-width table (600, 5000, 6500, 9200) then
            // holds that sub-item's amounts, with "Rs" before each value. Each switch reloads
            // widths, both line-display lists and both removal lists, since the previous table's
            // lists would otherwise carry over.
            caption = " 6.   Relief claimed in appeal -";
            mrtf.TypeText(ref caption);
            this.blankRow(mrtf);
            RTFFunctions rtfFunctions50 = this.rtfFunc;
            object[] objArray50 = new object[3];
            objArray50[0] = 200;
            objArray50[1] = 600;
            objArray50[2] = 0x1770;
            rtfFunctions50.DefineArray(ref this.colwidth, objArray50);
            RTFFunctions rtfFunctions51 = this.rtfFunc;
            object[] objArray51 = new object[] { 0 };
            rtfFunctions51.DefineArray(ref this.TopLineDisplay, objArray51);
            RTFFunctions rtfFunctions52 = this.rtfFunc;
            object[] objArray52 = new object[] { 0 };
            rtfFunctions52.DefineArray(ref this.ButtomLineDisplay, objArray52);
            RTFFunctions rtfFunctions53 = this.rtfFunc;
            object[] objArray53 = new object[] { 1, 2, 3 };
            rtfFunctions53.DefineArray(ref this.LeftLineRemove, objArray53);
            RTFFunctions rtfFunctions54 = this.rtfFunc;
            object[] objArray54 = new object[] { 1, 2, 3 };
            rtfFunctions54.DefineArray(ref this.RightLineRemove, objArray54);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions55 = this.rtfFunc;
            object[] objArray55 = new object[] { "\\L", "", "\\L", "a)", "\\L", "Total liability including tax, interest and penalty" };
            rtfFunctions55.PrintInTable(ref mrtf, objArray55);
            mrtf.EndTable();
            RTFFunctions rtfFunctions56 = this.rtfFunc;
            object[] objArray56 = new object[4];
            objArray56[0] = 600;
            objArray56[1] = 0x1388;
            objArray56[2] = 0x1964;
            objArray56[3] = 0x23f0;
            rtfFunctions56.DefineArray(ref this.colwidth, objArray56);
            RTFFunctions rtfFunctions57 = this.rtfFunc;
            object[] objArray57 = new object[] { 4 };
            rtfFunctions57.DefineArray(ref this.TopLineDisplay, objArray57);
            RTFFunctions rtfFunctions58 = this.rtfFunc;
            object[] objArray58 = new object[] { 4 };
            rtfFunctions58.DefineArray(ref this.ButtomLineDisplay, objArray58);
            RTFFunctions rtfFunctions59 = this.rtfFunc;
            object[] objArray59 = new object[] { 1, 2, 3 };
            rtfFunctions59.DefineArray(ref this.LeftLineRemove, objArray59);
            RTFFunctions rtfFunctions60 = this.rtfFunc;
            object[] objArray60 = new object[] { 1, 2, 3 };
            rtfFunctions60.DefineArray(ref this.RightLineRemove, objArray60);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions61 = this.rtfFunc;
            // Amount rows print the pre-formatted section 6 strings. A zero amount arrives as ""
            // and leaves the cell empty next to "Rs".
            object[] objArray61 = new object[] { 
                "\\L", "", "\\L", "Determined by the authority", "\\R", "Rs", "\\L", @"\B", this.Row_6_a_1 ?? ""
             };
            rtfFunctions61.PrintInTable(ref mrtf, objArray61);
            RTFFunctions rtfFunctions62 = this.rtfFunc;
            object[] objArray62 = new object[] { 
                "\\L", "", "\\L", "Admitted by the appellant", "\\R", "Rs", "\\L", @"\B", this.Row_6_a_2 ?? ""
             };
            rtfFunctions62.PrintInTable(ref mrtf, objArray62);
            RTFFunctions rtfFunctions63 = this.rtfFunc;
            object[] objArray63 = new object[] { 
                "\\L", "", "\\L", "Disputed by the appellant", "\\R", "Rs", "\\L", @"\B", this.Row_6_a_3 ?? ""
             };
            rtfFunctions63.PrintInTable(ref mrtf, objArray63);
            // Close the a) amounts before the b) heading table is opened with the three-width
            // layout again.
            mrtf.EndTable();
            RTFFunctions rtfFunctions64 = this.rtfFunc;
            object[] objArray64 = new object[3];
            objArray64[0] = 200;
            objArray64[1] = 600;
            objArray64[2] = 0x1770;
            rtfFunctions64.DefineArray(ref this.colwidth, objArray64);
            RTFFunctions rtfFunctions65 = this.rtfFunc;
            object[] objArray65 = new object[] { 0 };
            rtfFunctions65.DefineArray(ref this.TopLineDisplay, objArray65);
            RTFFunctions rtfFunctions66 = this.rtfFunc;
            object[] objArray66 = new object[] { 0 };
            rtfFunctions66.DefineArray(ref this.ButtomLineDisplay, objArray66);
            RTFFunctions rtfFunctions67 = this.rtfFunc;
            object[] objArray67 = new object[] { 1, 2, 3 };
            rtfFunctions67.DefineArray(ref this.LeftLineRemove, objArray67);
            RTFFunctions rtfFunctions68 = this.rtfFunc;
            object[] objArray68 = new object[] { 1, 2, 3 };
            rtfFunctions68.DefineArray(ref this.RightLineRemove, objArray68);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions69 = this.rtfFunc;
            object[] objArray69 = new object[] { "\\L", "", "\\L", "b)", "\\L", "If turnover is disputed" };
            rtfFunctions69.PrintInTable(ref mrtf, objArray69);
            mrtf.EndTable();
            RTFFunctions rtfFunctions70 = this.rtfFunc;
            object[] objArray70 = new object[4];
            objArray70[0] = 600;
            objArray70[1] = 0x1388;
            objArray70[2] = 0x1964;
            objArray70[3] = 0x23f0;
            rtfFunctions70.DefineArray(ref this.colwidth, objArray70);
            RTFFunctions rtfFunctions71 = this.rtfFunc;
            object[] objArray71 = new object[] { 4 };
            rtfFunctions71.DefineArray(ref this.TopLineDisplay, objArray71);
            RTFFunctions rtfFunctions72 = this.rtfFunc;
            object[] objArray72 = new object[] { 4 };
            rtfFunctions72.DefineArray(ref this.ButtomLineDisplay, objArray72);
            RTFFunctions rtfFunctions73 = this.rtfFunc;
            object[] objArray73 = new object[] { 1, 2, 3 };
            rtfFunctions73.DefineArray(ref this.LeftLineRemove, objArray73);
            RTFFunctions rtfFunctions74 = this.rtfFunc;
            object[] objArray74 = new object[] { 1, 2, 3 };
            rtfFunctions74.DefineArray(ref this.RightLineRemove, objArray74);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions75 = this.rtfFunc;
            // The b) rows print the disputed turnover and the tax on it, both formatted from the
            // form row.
            object[] objArray75 = new object[] { 
                "\\L", "", "\\L", "Disputed turnover", "\\R", "Rs", "\\L", @"\B", this.Row_6_b_1 ?? ""
             };
            rtfFunctions75.PrintInTable(ref mrtf, objArray75);
            RTFFunctions rtfFunctions76 = this.rtfFunc;
            object[] objArray76 = new object[] { 
                "\\L", "", "\\L", "Tax due on disputed turnover", "\\R", "Rs", "\\L", @"\B", this.Row_6_b_2 ?? ""
             };
            rtfFunctions76.PrintInTable(ref mrtf, objArray76);
            mrtf.EndTable();
            RTFFunctions rtfFunctions77 = this.rtfFunc;
            object[] objArray77 = new object[3];
            objArray77[0] = 200;
            objArray77[1] = 600;
            objArray77[2] = 0x1770;
            rtfFunctions77.DefineArray(ref this.colwidth, objArray77);
            RTFFunctions rtfFunctions78 = this.rtfFunc;
            object[] objArray78 = new object[] { 0 };
            rtfFunctions78.DefineArray(ref this.TopLineDisplay, objArray78);
            RTFFunctions rtfFunctions79 = this.rtfFunc;
            object[] objArray79 = new object[] { 0 };
            rtfFunctions79.DefineArray(ref this.ButtomLineDisplay, objArray79);
            RTFFunctions rtfFunctions80 = this.rtfFunc;
            object[] objArray80 = new object[] { 1, 2, 3 };
            rtfFunctions80.DefineArray(ref this.LeftLineRemove, objArray80);
            RTFFunctions rtfFunctions81 = this.rtfFunc;
            object[] objArray81 = new object[] { 1, 2, 3 };
            rtfFunctions81.DefineArray(ref this.RightLineRemove, objArray81);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions82 = this.rtfFunc;
            object[] objArray82 = new object[] { "\\L", "", "\\L", "c)", "\\L", "If rate of tax is disputed" };
            rtfFunctions82.PrintInTable(ref mrtf, objArray82);
            mrtf.EndTable();
            RTFFunctions rtfFunctions83 = this.rtfFunc;
            object[] objArray83 = new object[4];
            objArray83[0] = 600;
            objArray83[1] = 0x1388;
            objArray83[2] = 0x1964;
            objArray83[3] = 0x23f0;
            rtfFunctions83.DefineArray(ref this.colwidth, objArray83);
            RTFFunctions rtfFunctions84 = this.rtfFunc;
            object[] objArray84 = new object[] { 4 };
            rtfFunctions84.DefineArray(ref this.TopLineDisplay, objArray84);
            RTFFunctions rtfFunctions85 = this.rtfFunc;
            object[] objArray85 = new object[] { 4 };
            rtfFunctions85.DefineArray(ref this.ButtomLineDisplay, objArray85);
            RTFFunctions rtfFunctions86 = this.rtfFunc;
            object[] objArray86 = new object[] { 1, 2, 3 };
            rtfFunctions86.DefineArray(ref this.LeftLineRemove, objArray86);
            RTFFunctions rtfFunctions87 = this.rtfFunc;
            object[] objArray87 = new object[] { 1, 2, 3 };
            rtfFunctions87.DefineArray(ref this.RightLineRemove, objArray87);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions88 = this.rtfFunc;
            // The c) rows print the turnover and the disputed tax.
            object[] objArray88 = new object[] { 
                "\\L", "", "\\L", "Turnover", "\\R", "Rs", "\\L", @"\B", this.Row_6_c_1 ?? ""
             };
            rtfFunctions88.PrintInTable(ref mrtf, objArray88);
            RTFFunctions rtfFunctions89 = this.rtfFunc;
            object[] objArray89 = new object[] { 
                "\\L", "", "\\L", "Amount of tax disputed", "\\R", "Rs", "\\L", @"\B", this.Row_6_c_2 ?? ""
             };
            rtfFunctions89.PrintInTable(ref mrtf, objArray89);
            mrtf.EndTable();
            // The d) heading uses four widths (200, 600, 6500, 9200) instead of three. That gives
            // it two rows: the heading with an empty last cell, then the section under which
            // penalty or interest is disputed.
            RTFFunctions rtfFunctions90 = this.rtfFunc;
            object[] objArray90 = new object[4];
            objArray90[0] = 200;
            objArray90[1] = 600;
            objArray90[2] = 0x1964;
            objArray90[3] = 0x23f0;
            rtfFunctions90.DefineArray(ref this.colwidth, objArray90);
            RTFFunctions rtfFunctions91 = this.rtfFunc;
            object[] objArray91 = new object[] { 0 };
            rtfFunctions91.DefineArray(ref this.TopLineDisplay, objArray91);
            RTFFunctions rtfFunctions92 = this.rtfFunc;
            object[] objArray92 = new object[] { 0 };
            rtfFunctions92.DefineArray(ref this.ButtomLineDisplay, objArray92);
            RTFFunctions rtfFunctions93 = this.rtfFunc;
            object[] objArray93 = new object[] { 1, 2, 3, 4 };
            rtfFunctions93.DefineArray(ref this.LeftLineRemove, objArray93);
            RTFFunctions rtfFunctions94 = this.rtfFunc;
            object[] objArray94 = new object[] { 1, 2, 3, 4 };
            rtfFunctions94.DefineArray(ref this.RightLineRemove, objArray94);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions95 = this.rtfFunc;
            object[] objArray95 = new object[] { "\\L", "", "\\L", "d)", "\\L", "If order of penalty/ interest is disputed ", "\\L", "" };
            rtfFunctions95.PrintInTable(ref mrtf, objArray95);
            RTFFunctions rtfFunctions96 = this.rtfFunc;
            object[] objArray96 = new object[] { 
                "\\L", "", "\\L", "", "\\L", "Section under which penalty/ interest is disputed ", "\\L", @"\B", this.Row_6_d_1 ?? ""
             };
            rtfFunctions96.PrintInTable(ref mrtf, objArray96);
            mrtf.EndTable();
            // The d) amounts go back to the four-width amount layout, with penalty and interest
            // each on its own row.
            RTFFunctions rtfFunctions97 = this.rtfFunc;
            object[] objArray97 = new object[4];
            objArray97[0] = 600;
            objArray97[1] = 0x1388;
            objArray97[2] = 0x1964;
            objArray97[3] = 0x23f0;
            rtfFunctions97.DefineArray(ref this.colwidth, objArray97);
            RTFFunctions rtfFunctions98 = this.rtfFunc;
            object[] objArray98 = new object[] { 4 };
            rtfFunctions98.DefineArray(ref this.TopLineDisplay, objArray98);
            RTFFunctions rtfFunctions99 = this.rtfFunc;
            object[] objArray99 = new object[] { 4 };
            rtfFunctions99.DefineArray(ref this.ButtomLineDisplay, objArray99);
            RTFFunctions rtfFunctions100 = this.rtfFunc;
            object[] objArray100 = new object[] { 1, 2, 3 };
            rtfFunctions100.DefineArray(ref this.LeftLineRemove, objArray100);
            RTFFunctions rtfFunctions101 = this.rtfFunc;
            object[] objArray101 = new object[] { 1, 2, 3 };
            rtfFunctions101.DefineArray(ref this.RightLineRemove, objArray101);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions102 = this.rtfFunc;
            object[] objArray102 = new object[] { 
                "\\L", "", "\\L", "Amount of penalty in dispute", "\\R", "Rs", "\\L", @"\B", this.Row_6_d_2 ?? ""
             };
            rtfFunctions102.PrintInTable(ref mrtf, objArray102);
            RTFFunctions rtfFunctions103 = this.rtfFunc;
            object[] objArray103 = new object[] { 
                "\\L", "", "\\L", "Amount of interest in dispute", "\\R", "Rs", "\\L", @"\B", this.Row_6_d_3 ?? ""
             };
            rtfFunctions103.PrintInTable(ref mrtf, objArray103);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Section 7 is inline text. A space is put before the relief text and only that text
            // is bold.
            caption = " 7.   Any other Relief claimed   ";
            mrtf.TypeText(ref caption);
            mrtf.FontBold(ref this.t);
            text = " " + this.AnyOth_RelifClaimed;
            mrtf.TypeText(ref text);
            mrtf.FontBold(ref this.f);
            mrtf.NewParaGraph();
            // Items 8 and 9 share one table with six widths: 200, 5500, 6000, 6500, 7000 and 9000.
            RTFFunctions rtfFunctions104 = this.rtfFunc;
            object[] objArray104 = new object[] { 200, 0x157c, 0x1770, 0x1964, 0x1b58, 0x2328 };
            rtfFunctions104.DefineArray(ref this.colwidth, objArray104);
            RTFFunctions rtfFunctions105 = this.rtfFunc;
            object[] objArray105 = new object[] { 0 };
            rtfFunctions105.DefineArray(ref this.TopLineDisplay, objArray105);
            RTFFunctions rtfFunctions106 = this.rtfFunc;
            object[] objArray106 = new object[] { 1, 2, 3, 4, 5, 6 };
            rtfFunctions106.DefineArray(ref this.LeftLineRemove, objArray106);
            RTFFunctions rtfFunctions107 = this.rtfFunc;
            object[] objArray107 = new object[] { 1, 2, 3, 4, 5, 6 };
            rtfFunctions107.DefineArray(ref this.RightLineRemove, objArray107);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            // Rows here are typed cell by cell with TypeTableText rather than PrintInTable. The
            // number, question, "Yes", mark, "No" and mark fill the six widths, and MoveNextRow
            // then ends the row.
            this.TypeTableText = "8";
            mrtf.TypeTableText(ref this.TypeTableText);
            this.TypeTableText = "Whether the admitted liability has been paid ?";
            mrtf.TypeTableText(ref this.TypeTableText);
            this.TypeTableText = "Yes";
            // Alignment is set to right only for the "Yes" label and put back to left before the
            // mark cell.
            mrtf.Alignment("R");
            mrtf.TypeTableText(ref this.TypeTableText);
            mrtf.Alignment("L");
            // YesNo_8 "0" puts the Check mark in the Yes cell and the funcheck mark in the No
            // cell; "1" reverses them. Any other value, including "", gives funcheck in both
            // cells.
            if (this.YesNo_8 == "0")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            this.TypeTableText = "No";
            mrtf.TypeTableText(ref this.TypeTableText);
            if (this.YesNo_8 == "1")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            mrtf.MoveNextRow();
            this.TypeTableText = "9";
            mrtf.TypeTableText(ref this.TypeTableText);
            this.TypeTableText = "Whether complied with the provisions of section 82 (3)?";
            mrtf.TypeTableText(ref this.TypeTableText);
            this.TypeTableText = "Yes";
            mrtf.Alignment("R");
            mrtf.TypeTableText(ref this.TypeTableText);
            mrtf.Alignment("L");
            // Item 9 follows the same placement rule as item 8, driven by YesNo_9.
            if (this.YesNo_9 == "0")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            this.TypeTableText = "No";
            mrtf.TypeTableText(ref this.TypeTableText);
            if (this.YesNo_9 == "1")
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }
            // Move past the second row before EndTable, as with item 8.
            mrtf.MoveNextRow();
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Section 10 heading, followed by a bordered table of the deposit details.
            caption = " 10. Details of amount under sub-section (3) of Section 82:  ";
            mrtf.TypeText(ref caption);
            mrtf.NewParaGraph();
            // The deposit table is the only one here with top and bottom borders on. It uses
            // widths 3000, 6000 and 9000, loads {0} into both removal lists, and keeps the {0}
            // TopLineDisplay set before items 8 and 9.
            this.BottomBorder = true;
            this.TopBorder = true;
            RTFFunctions rtfFunctions108 = this.rtfFunc;
            object[] objArray108 = new object[3];
            objArray108[0] = 0xbb8;
            objArray108[1] = 0x1770;
            objArray108[2] = 0x2328;
            rtfFunctions108.DefineArray(ref this.colwidth, objArray108);
            RTFFunctions rtfFunctions109 = this.rtfFunc;
            object[] objArray109 = new object[] { 0 };
            rtfFunctions109.DefineArray(ref this.LeftLineRemove, objArray109);
            RTFFunctions rtfFunctions110 = this.rtfFunc;
            object[] objArray110 = new object[] { 0 };
            rtfFunctions110.DefineArray(ref this.RightLineRemove, objArray110);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions111 = this.rtfFunc;
            object[] objArray111 = new object[9];
            objArray111[0] = "\\C";
            objArray111[1] = @"\B";
            objArray111[2] = "Amount";
            objArray111[3] = "\\C";
            objArray111[4] = @"\B";
            objArray111[5] = "Date of Deposit";
            objArray111[6] = "\\C";
            objArray111[7] = @"\B";
            objArray111[8] = "GRN/CIN";
            // A centred header row, then one value row with the raw amount, the formatted deposit
            // date and the cin. With no form row all three values print as "".
            rtfFunctions111.PrintInTable(ref mrtf, objArray111);
            RTFFunctions rtfFunctions112 = this.rtfFunc;
            object[] objArray112 = new object[] { "\\C", this.DepositAmount, "\\C", this.DepositDate, "\\C", this.DepositCin };
            rtfFunctions112.PrintInTable(ref mrtf, objArray112);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Section 11 puts the grounds inline in bold, padded with spaces on both sides,
            // followed by two empty paragraphs.
            caption = " 11. Grounds of appeal  ";
            mrtf.TypeText(ref caption);
            mrtf.FontBold(ref this.t);
            text = "      " + this.AppealGrounds;
            mrtf.TypeText(ref text);
            mrtf.FontBold(ref this.f);
            text = "     ";
            mrtf.TypeText(ref text);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // All borders are off for the signature block. The date/signature table uses widths
            // 2000, 5000 and 9000; the place/name/status table uses 2000, 5000, 7000 and 9000.
            this.LeftBorder = false;
            this.BottomBorder = false;
            this.RightBorder = false;
            this.TopBorder = false;
            RTFFunctions rtfFunctions113 = this.rtfFunc;
            object[] objArray113 = new object[3];
            objArray113[0] = 0x7d0;
            objArray113[1] = 0x1388;
            objArray113[2] = 0x2328;
            rtfFunctions113.DefineArray(ref this.colwidth, objArray113);
            RTFFunctions rtfFunctions114 = this.rtfFunc;
            object[] objArray114 = new object[] { 1, 2, 3 };
            rtfFunctions114.DefineArray(ref this.LeftLineRemove, objArray114);
            RTFFunctions rtfFunctions115 = this.rtfFunc;
            object[] objArray115 = new object[] { 1, 2, 3 };
            rtfFunctions115.DefineArray(ref this.RightLineRemove, objArray115);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions116 = this.rtfFunc;
            // Three texts for three widths: "Date: - ", the first date in bold, and "Signature ".
            object[] objArray116 = new object[] { "\\L", "Date: - ", @"\B", this.Date1, "\\C", "Signature " };
            rtfFunctions116.PrintInTable(ref mrtf, objArray116);
            mrtf.EndTable();
            RTFFunctions rtfFunctions117 = this.rtfFunc;
            object[] objArray117 = new object[4];
            objArray117[0] = 0x7d0;
            objArray117[1] = 0x1388;
            objArray117[2] = 0x1b58;
            objArray117[3] = 0x2328;
            rtfFunctions117.DefineArray(ref this.colwidth, objArray117);
            RTFFunctions rtfFunctions118 = this.rtfFunc;
            object[] objArray118 = new object[] { 1, 2, 3, 4 };
            rtfFunctions118.DefineArray(ref this.LeftLineRemove, objArray118);
            RTFFunctions rtfFunctions119 = this.rtfFunc;
            object[] objArray119 = new object[] { 1, 2, 3, 4 };
            rtfFunctions119.DefineArray(ref this.RightLineRemove, objArray119);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions120 = this.rtfFunc;
            object[] objArray120 = new object[] { "\\L", "Place:- ", @"\B", this.Place1, "\\L", "Name:- ", @"\B", this.Name1 };
            rtfFunctions120.PrintInTable(ref mrtf, objArray120);
            RTFFunctions rtfFunctions121 = this.rtfFunc;
            // The status row leaves the first two of the four cells empty, so "Status:- " and its
            // value fill the last two.
            object[] objArray121 = new object[] { "\\L", "", "", "Status:- ", @"\B", this.Status1 };
            rtfFunctions121.PrintInTable(ref mrtf, objArray121);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // The verification starts on a new page, with a centred bold heading.
            mrtf.pagebreak();
            mrtf.Alignment("C");
            mrtf.FontBold(ref this.t);
            caption = " Verification";
            mrtf.TypeText(ref caption);
            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            mrtf.FontBold(ref this.f);
            // The codes become pronouns only for "0" and "1"; any other value is used as it
            // stands. For example, "1" and "1" give "We do verify ... to the best of  our
            // knowledge ...", while empty codes leave the sentence starting with " do verify".
            if (this.Opt_IWe == "0")
            {
                this.Opt_IWe = "I";
            }
            else if (this.Opt_IWe == "1")
            {
                this.Opt_IWe = "We";
            }
            if (this.Opt_MyOur == "0")
            {
                this.Opt_MyOur = "my";
            }
            else if (this.Opt_MyOur == "1")
            {
                this.Opt_MyOur = "our";
            }
            text = this.Opt_IWe + " do verify that the above information and its enclosures (if any) is true and correct to the best of  " + this.Opt_MyOur + " knowledge and belief and nothing has been concealed";
            mrtf.TypeText(ref text);
            // Five empty paragraphs separate the verification text from the second signature
            // block.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            this.LeftBorder = false;
            this.BottomBorder = false;
            this.RightBorder = false;
            this.TopBorder = false;
            // The second signature block repeats the first block's layout with the second date,
            // place, name and status.
            RTFFunctions rtfFunctions122 = this.rtfFunc;
            object[] objArray122 = new object[3];
            objArray122[0] = 0x7d0;
            objArray122[1] = 0x1388;
            objArray122[2] = 0x2328;
            rtfFunctions122.DefineArray(ref this.colwidth, objArray122);
            RTFFunctions rtfFunctions123 = this.rtfFunc;
            object[] objArray123 = new object[] { 1, 2, 3 };
            rtfFunctions123.DefineArray(ref this.LeftLineRemove, objArray123);
            RTFFunctions rtfFunctions124 = this.rtfFunc;
            object[] objArray124 = new object[] { 1, 2, 3 };
            rtfFunctions124.DefineArray(ref this.RightLineRemove, objArray124);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions125 = this.rtfFunc;
            object[] objArray125 = new object[] { "\\L", "Date:- ", @"\B", this.Date2, "\\C", "Signature " };
            rtfFunctions125.PrintInTable(ref mrtf, objArray125);
            mrtf.EndTable();
            RTFFunctions rtfFunctions126 = this.rtfFunc;
            object[] objArray126 = new object[4];
            objArray126[0] = 0x7d0;
            objArray126[1] = 0x1388;
            objArray126[2] = 0x1b58;
            objArray126[3] = 0x2328;
            rtfFunctions126.DefineArray(ref this.colwidth, objArray126);
            RTFFunctions rtfFunctions127 = this.rtfFunc;
            object[] objArray127 = new object[] { 1, 2, 3, 4 };
            rtfFunctions127.DefineArray(ref this.LeftLineRemove, objArray127);
            RTFFunctions rtfFunctions128 = this.rtfFunc;
            object[] objArray128 = new object[] { 1, 2, 3, 4 };
            rtfFunctions128.DefineArray(ref this.RightLineRemove, objArray128);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions129 = this.rtfFunc;
            object[] objArray129 = new object[] { "\\L", "Place:- ", @"\B", this.Place2, "\\L", "Name:- ", @"\B", this.Name2 };
            rtfFunctions129.PrintInTable(ref mrtf, objArray129);
            RTFFunctions rtfFunctions130 = this.rtfFunc;
            // Four texts for four widths: "", "", "Status:- " and the second status.
            object[] objArray130 = new object[] { "\\L", "", "", "\\L", "Status:- ", @"\B", this.Status2 };
            rtfFunctions130.PrintInTable(ref mrtf, objArray130);
            mrtf.EndTable();
        }

        /// <summary>
        /// Writes a one-cell, borderless table with a single empty row, using zero cell margins and
        /// height 10, as vertical spacing. Afterwards it restores the margins to 10 and the height
        /// to 150. It does not restore colwidth, TopLineDisplay, LeftLineRemove, RightLineRemove or
        /// the border flags, which it leaves as one width of 9200, {0}, {1}, {1} and all false.
        /// </summary>
        private void blankRow(RTF mrtf)
        {
            this.CellTopMargin = 0;
            this.CellBottomMargin = 0;
            this.ColumnHeight = 10;
            this.LeftBorder = false;
            this.BottomBorder = false;
            this.RightBorder = false;
            this.TopBorder = false;
            RTFFunctions rtfFunctions = this.rtfFunc;
            object[] objArray = new object[] { 0x23f0 };
            rtfFunctions.DefineArray(ref this.colwidth, objArray);
            RTFFunctions rtfFunctions2 = this.rtfFunc;
            object[] objArray2 = new object[] { 0 };
            rtfFunctions2.DefineArray(ref this.TopLineDisplay, objArray2);
            RTFFunctions rtfFunctions3 = this.rtfFunc;
            object[] objArray3 = new object[] { 1 };
            rtfFunctions3.DefineArray(ref this.LeftLineRemove, objArray3);
            RTFFunctions rtfFunctions4 = this.rtfFunc;
            object[] objArray4 = new object[] { 1 };
            rtfFunctions4.DefineArray(ref this.RightLineRemove, objArray4);
            mrtf.AddTable(ref this.colwidth, ref this.LeftLineRemove, ref this.RightLineRemove, ref this.TopLineDisplay, ref this.MergeCols1, ref this.MergeCols2, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColumnHeight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowtogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAlignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            RTFFunctions rtfFunctions5 = this.rtfFunc;
            object[] paramaeters = new object[] { "\\L", "" };
            rtfFunctions5.PrintInTable(ref mrtf, paramaeters);
            mrtf.EndTable();
            // These values match the field initialisers. If those defaults change, these three
            // lines must change too, or tables after the first spacer lose them.
            this.CellTopMargin = 10;
            this.CellBottomMargin = 10;
            this.ColumnHeight = 150;
        }

        /// <summary>
        /// Types one bold character from the "wingdings 2" font as a table cell, then sets Arial,
        /// left alignment and bold off. It is static and touches no instance state, so the next
        /// cell typed in the same table inherits Arial until another font is set.
        /// </summary>
        public static void funcheck(RTF mrtf)
        {
            bool flag = true;
            bool flag2 = false;
            mrtf.FontBold(ref flag);
            string fontname = "wingdings 2";
            mrtf.FontName(ref fontname);
            // Convert.ToChar turns the numeric code into one character; which glyph appears
            // depends on the symbol font set just above.
            string text = Convert.ToString(Convert.ToChar(0x30));
            mrtf.TypeTableText(ref text);
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            string alignment = "L";
            mrtf.Alignment(alignment);
            mrtf.FontBold(ref flag2);
        }

        /// <summary>
        /// Same steps as funcheck, with a different character code and with Times New Roman
        /// restored afterwards instead of Arial. Which of the two runs last in a row decides the
        /// font of any following text in that table.
        /// </summary>
        private static void Check(RTF mrtf)
        {
            bool flag = true;
            bool flag2 = false;
            mrtf.FontBold(ref flag);
            string fontname = "wingdings 2";
            mrtf.FontName(ref fontname);
            string text = Convert.ToString(Convert.ToChar(0x52));
            mrtf.TypeTableText(ref text);
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            string alignment = "L";
            mrtf.Alignment(alignment);
            mrtf.FontBold(ref flag2);
        }
    }
}
