/*
 * Writes a VAT-06 application for a branch certificate onto a caller-supplied RTF document. It
 * fills the form from a saved form row, the client's principal address, business details and the
 * client's type-8 addresses. The constructor stores the DataSet whose first table's first row
 * holds the saved entries, and printRTF then runs Form06, which appends fixed-text and data tables
 * from top to bottom. Every table's layout comes from instance fields passed by ref to each
 * AddTable call, so a width, border or line setting stays in force for all later tables until the
 * code changes it. The client and user ids are read from the session when the object is built.
 */
namespace ITForms
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using CalriMex.CommFunctions;
    using CalriMex.Function;

    /// <summary>
    /// Holds one form printout. The session-backed fields below are set during construction, so an
    /// instance can only be built inside a request whose session holds FinancialYear, ClientId and
    /// ITUserId; ToString on a missing entry throws NullReferenceException.
    /// </summary>
    public class Form_06
    {
        /// <summary>
        /// Helper used two ways: DefineArray refills the layout arrays by ref, and PrintInTable
        /// supplies the cells of one row to the table most recently opened on mrtf. In every call
        /// below the number of cell texts matches the number of widths set just before, with the
        /// backslash code strings interleaved among them.
        /// </summary>
        private RTFFunctions rtfFunc = new RTFFunctions();

        /// <summary>
        /// Replaced by the constructor's argument. Form06 reads only Tables[0].Rows[0], so
        /// Tables[0] must exist even when it has no rows, and it must carry the columns addressid,
        /// Date1, veri_date, place, name_applicant, status, veri_nameapplicant, veri_place and
        /// veri_status.
        /// </summary>
        private System.Data.DataSet dsForm_06 = new System.Data.DataSet();
        /// <summary>
        /// Substring(0, 4) takes the first four characters of the session year and throws
        /// ArgumentOutOfRangeException if the text is shorter.
        /// </summary>
        private string AssYear = HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        /// <summary>
        /// Client id used in every lookup below; in the two pmadd queries its single quotes are
        /// doubled before it is placed inside the quoted SQL literal.
        /// </summary>
        private string sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        private string sUserId = HttpContext.Current.Session["ITUserId"].ToString();

        /// <summary>
        /// Values copied from the saved form row and printed in the declaration and verification
        /// blocks. They stay empty when that row is absent, and the two date fields also stay empty
        /// when their source column is empty.
        /// </summary>
        private string place = string.Empty;
        private string date1 = string.Empty;
        private string name_applicant = string.Empty;
        private string status = string.Empty;
        private string veri_nameapplicant = string.Empty;
        private string veri_place = string.Empty;
        private string veri_date = string.Empty;
        private string veri_status = string.Empty;

        /// <summary>
        /// Address parts shared by two sections. The principal-address section fills Marcket, City,
        /// State, PinCode, EmailNo, FNo and TeleNo from pmadd, and the branch loop then overwrites
        /// them for each branch row. BuildName and Area are set only by the loop.
        /// </summary>
        private string BuildName = string.Empty;
        private string Area = string.Empty;
        private string Marcket = string.Empty;
        private string City = string.Empty;
        private string PinCode = string.Empty;
        private string State = string.Empty;
        private string TeleNo = string.Empty;
        private string FNo = string.Empty;
        private string EmailNo = string.Empty;
        private string TypeTableText = string.Empty;
        /// <summary>
        /// Column settings for the next AddTable. They start empty and are refilled by DefineArray
        /// before or between tables. The values given for colswidth rise within each call, and
        /// every call but the TIN table's ends at 10000.
        /// </summary>
        private short[] colswidth = new short[] {  };
        private short[] RemoveLeftLine = new short[] {  };
        private short[] RemoveRightLine = new short[] {  };
        private short[] DisplayTopLine = new short[] {  };
        /// <summary>
        /// These scalar table settings are never assigned in this class, so every AddTable receives
        /// their default of zero, false or null unless AddTable itself changes them through ref.
        /// </summary>
        private short ColsHight;
        private short MergeRowNo;
        private string TableAlignment;
        private string ColDataAlignment;
        private short CellLeftMargin;
        private short CellRightMargin;
        private short CellTopMargin;
        private short CellBottomMargin;
        private bool KeepRowTogether;
        private bool inncol;
        private string MergeValue;
        private byte TopBotBothBorder;
        private string CellAllignment;
        private bool FontRotateOnMergeRow;
        private string strShowShadow;
        /// <summary>
        /// Never refilled, so every table is passed these two empty arrays.
        /// </summary>
        private short[] MergeColsOfFirRow = new short[] {  };
        private short[] MergeColsOfSecRow = new short[] {  };
        /// <summary>
        /// Outer border flags for the next AddTable. Form06 toggles them several times, and each
        /// value carries into every later table until it is set again.
        /// </summary>
        private bool LeftBorder = true;
        private bool RightBorder = true;
        private bool BottomBorder = true;
        private bool TopBorder = true;
        /// <summary>
        /// Page setup passed by ref to PageSettings once, at the start of Form06. The margins begin
        /// as the text ".8", and FirstPage gets its value just before that call.
        /// </summary>
        private short PageOrientation;
        private string PageLeftMargin = ".8";
        private string PageRightMargin = ".8";
        private string PageTopMargin = ".8";
        private string PageBottomMargin = ".8";
        private bool FirstPage;
        private bool Col136Printer;
        private short SameFontsizeincpiforwhole;
        private byte Shink;
        private short[] TopLineDisplay = new short[] {  };
        private short[] BottomLineDisplay = new short[] {  };
        /// <summary>
        /// Kept as fields because FontSize takes both of its arguments by ref; InCPI is never
        /// assigned here.
        /// </summary>
        private string FontSizeSizeStr;
        private byte InCPI;
        private bool t = true;
        private bool f;

        /// <summary>
        /// Only stores the DataSet; the session fields have already been read by the field
        /// initializers, which run before this body.
        /// </summary>
        public Form_06(DataSet ds)
        {
            this.dsForm_06 = ds;
        }

        /// <summary>
        /// Public entry point. The caller supplies the RTF object, Form06 appends the whole form to
        /// it, and nothing is returned.
        /// </summary>
        public void printRTF(RTFDoc.RTF mrtf)
        {
            this.Form06(mrtf);
        }

        /// <summary>
        /// Runs in a fixed order: fetch the principal address, set up the page and the title font,
        /// then write the title, TIN and dealer name, the principal address block, the branch list,
        /// the declaration and verification blocks, and the instructions.
        /// </summary>
        private void Form06(RTFDoc.RTF mrtf)
        {
            int addId = 0;
            // An empty addressid, or no saved row, leaves addId at 0, which sends the lookup below
            // to the addresstyp=2 record instead of a specific address. Convert.ToInt32 throws a
            // FormatException for non-numeric text.
            if (dsForm_06.Tables[0].Rows.Count > 0 && dsForm_06.Tables[0].Rows[0]["addressid"].ToString() != "")
            {
                addId = Convert.ToInt32(dsForm_06.Tables[0].Rows[0]["addressid"]);
            }
            // The code after this reads dsAdd.Tables[0], so FillDataset must return a DataSet with
            // at least one table even when no address matches.
            dataConnSQL dbComman = new dataConnSQL(0, 0);
            DataSet dsAdd = new DataSet();
            if (addId != 0)
            {
                // With a known id the row is picked by CodeNo and addressid together, so an id
                // belonging to another client yields no row and the address section prints blank.
                dsAdd = dbComman.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addId, CommandType.Text);
            }
            else
            {
                // With no id, the client's addresstyp 2 rows are fetched. Only Rows[0] is read
                // later, so when several match, the query's row order decides which one prints.
                dsAdd = dbComman.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=2", CommandType.Text);
            }
            // FirstPage is set to true here because PageSettings receives it by ref and this is
            // the only place the field is given a value.
            this.FirstPage = true;
          mrtf.PageSettings(ref this.PageOrientation, ref this.PageLeftMargin, ref this.PageRightMargin, ref this.PageTopMargin, ref this.PageBottomMargin, ref this.FirstPage, ref this.Col136Printer, ref this.SameFontsizeincpiforwhole, ref this.Shink);
          
            // Size 12 applies to the title block. It drops to 10 before the TIN table, so moving
            // the title tables past that point changes their size.
            this.FontSizeSizeStr = "12";
            mrtf.FontSize(ref this.FontSizeSizeStr,  ref this.InCPI);

            //-------------for Template Loading------------//
            string tempURL ="form24.rtf";
           // Add takes the name by ref, hence the local variable.
           mrtf.Add(ref tempURL);
            // All four outer borders are cleared for the title, and RemoveLeftLine,
            // RemoveRightLine and DisplayTopLine are still empty here, so no column is listed in
            // them.
            this.TopBorder = false;
            this.BottomBorder = false;
            this.LeftBorder = false;
            this.RightBorder = false;
            this.rtfFunc.DefineArray(ref this.colswidth, (Int16)10000);

            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            // Three separate PrintInTable calls give three rows in the same one-column table
            // before it is closed.
            this.rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Form VAT-06");
            this.rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "[See Rule 16 (2)]");
            this.rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "APPLICATION FOR ISSUANCE OF BRANCH CERTIFICATE");
            // Each table is closed before the next AddTable. The only tables left open across
            // other statements are the one opened before the principal-address if and the branch
            // list table.
            mrtf.EndTable();
            mrtf.NewParaGraph();
            string bustnmstr = "";
            string TINOStr = "";
            // One helper instance serves both the business-detail lookup here and the branch
            // lookup further down.
            CalriMex.Function.Function objFunc = new Function();
            // Only the first returned row is read; with no rows the dealer name and the TIN print
            // as empty strings.
            DataTable dtAdd = objFunc.GetClientAddres(sCodeNo, 7);
            if (dtAdd.Rows.Count > 0)
            {
                bustnmstr = dtAdd.Rows[0]["businessnm"].ToString();
                TINOStr = dtAdd.Rows[0]["vrn"].ToString();
            }
            // From here on, the whole body uses size 10.
            FontSizeSizeStr = "10";
            mrtf.FontSize(ref this.FontSizeSizeStr,  ref this.InCPI);
            // Left and right borders are turned on for the TIN row, while top and bottom stay off
            // from the title. DisplayTopLine lists 2 and RemoveLeftLine lists 1.
            LeftBorder = true;
            RightBorder = true;
            this.rtfFunc.DefineArray(ref this.DisplayTopLine, (Int16)2);
            this.rtfFunc.DefineArray(ref this.RemoveLeftLine, (Int16)1);
            // Two columns, one for the label and one for the TIN value, matching the two texts
            // printed.
            this.rtfFunc.DefineArray(ref this.colswidth, (Int16)2500, (Int16)5500);
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "Registration No. (TIN)  ", "\\L", "\\B", TINOStr);
            mrtf.EndTable();
            // A second, blank row with the same two widths follows the TIN, now with 1 and 2 in
            // both remove arrays.
            this.rtfFunc.DefineArray(ref this.DisplayTopLine, (Int16)2);
            this.rtfFunc.DefineArray(ref this.RemoveRightLine, (Int16)1, (Int16)2);
            this.rtfFunc.DefineArray(ref this.RemoveLeftLine, (Int16)1, (Int16)2);
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L","");
            mrtf.EndTable();
            
            // The saved form row is copied into the fields here, before the dealer section,
            // although these fields are first printed in the declaration block near the end.
            if (dsForm_06.Tables[0].Rows.Count > 0)
            {
                if (dsForm_06.Tables[0].Rows[0]["Date1"].ToString() != "")
                {
                    // Convert.ToDateTime accepts a DateTime value or parseable text and throws
                    // FormatException otherwise. The month abbreviation produced by dd/MMM/yyyy
                    // follows the current culture.
                    date1 = Convert.ToDateTime(dsForm_06.Tables[0].Rows[0]["Date1"]).ToString("dd/MMM/yyyy");
                }
                if (dsForm_06.Tables[0].Rows[0]["veri_date"].ToString() != "")
                {
                    veri_date = Convert.ToDateTime(dsForm_06.Tables[0].Rows[0]["veri_date"]).ToString("dd/MMM/yyyy");
                }
                // Plain text columns are copied without checks; a DBNull value becomes an empty
                // string through ToString.
                place = dsForm_06.Tables[0].Rows[0]["place"].ToString();
                name_applicant = dsForm_06.Tables[0].Rows[0]["name_applicant"].ToString();
                status = dsForm_06.Tables[0].Rows[0]["status"].ToString();
                veri_nameapplicant = dsForm_06.Tables[0].Rows[0]["veri_nameapplicant"].ToString();
                veri_place = dsForm_06.Tables[0].Rows[0]["veri_place"].ToString();
                veri_status = dsForm_06.Tables[0].Rows[0]["veri_status"].ToString();
            }
            // Layout for item 1. BottomBorder goes off here and stays off through the address and
            // branch-heading tables until it is turned back on for the branch column headers.
            // RemoveRightLine is defined twice in this group, and only the second value, 1,
            // reaches AddTable.
            this.rtfFunc.DefineArray(ref this.RemoveRightLine, (Int16)0);
            this.BottomBorder = false;
            this.rtfFunc.DefineArray(ref this.DisplayTopLine, (Int16)3);
            this.rtfFunc.DefineArray(ref this.RemoveLeftLine, (Int16)1, (Int16)2);
            this.rtfFunc.DefineArray(ref this.RemoveRightLine, (Int16)1);
            // Numbered items use three columns: the item number, the label and the value.
            this.rtfFunc.DefineArray(ref this.colswidth, (Int16)500, (Int16)2500, (Int16)10000);
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of Dealer", "\\L", "\\B",bustnmstr);
            mrtf.EndTable();
            // Two blank rows follow the dealer name. The first has TopBorder off and
            // DisplayTopLine set to 0. The second has 3 back in DisplayTopLine and 1 to 3 in both
            // remove arrays.
            this.rtfFunc.DefineArray(ref this.DisplayTopLine, (Int16)0);
            TopBorder = false;
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "", "\\L","");
            mrtf.EndTable();
            this.rtfFunc.DefineArray(ref this.DisplayTopLine, (Int16)3);
            this.rtfFunc.DefineArray(ref this.RemoveLeftLine, (Int16)1, (Int16)2, (Int16)3);
            this.rtfFunc.DefineArray(ref this.RemoveRightLine, (Int16)1, (Int16)2, (Int16)3);
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "", "\\L","");
            mrtf.EndTable();
            // Each remove array is set to 0 and then at once to 1 and 2, so only the second value
            // is passed on. All four borders go off for item 2's heading.
            this.rtfFunc.DefineArray(ref this.DisplayTopLine, (Int16)0);
            this.rtfFunc.DefineArray(ref this.RemoveLeftLine, (Int16)0);
            this.rtfFunc.DefineArray(ref this.RemoveRightLine, (Int16)0);
            this.rtfFunc.DefineArray(ref this.RemoveLeftLine, (Int16)1, (Int16)2);
            this.rtfFunc.DefineArray(ref this.RemoveRightLine, (Int16)1, (Int16)2);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // Two columns for a heading row that holds only a number and text.
            this.rtfFunc.DefineArray(ref this.colswidth, (Int16)500, (Int16)10000);
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Principal Place of Business");
            mrtf.EndTable();
            // Back to three columns for the principal address lines. The table opened here stays
            // open into the branch below, and whichever branch runs writes its first row and
            // closes it.
            this.rtfFunc.DefineArray(ref this.colswidth, (Int16)500, (Int16)2500, (Int16)10000);
            this.rtfFunc.DefineArray(ref this.DisplayTopLine, (Int16)3);
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            string build_Name = string.Empty;
            // Starts null and is set to an empty string only when a pmadd row exists, which is the
            // only path that reads it.
            string sData = null;
            if (dsAdd.Tables[0].Rows.Count > 0)
            {
                // Only the first pmadd row is used.
                DataRow dRow = dsAdd.Tables[0].Rows[0];
                sData = "";
                // The non-empty parts hno, flatno, bunm, area and street are joined with ", ", and
                // empty ones are skipped, so no leading or doubled separators appear. For example,
                // hno "H1", empty flatno, bunm "B2", empty area and street "S3" give "H1, B2, S3".
                if (dRow["hno"].ToString() != "")
                {
                    if (sData.Length > 0)
                    {
                        sData = sData + ", " + dRow["hno"].ToString();
                    }
                    else
                    {
                        sData = sData + dRow["hno"].ToString();
                    }
                }
                if (dRow["flatno"].ToString() != "")
                {
                    if (sData.Length > 0)
                    {
                        sData = sData + ", " + dRow["flatno"].ToString();
                    }
                    else
                    {
                        sData = sData + dRow["flatno"].ToString();
                    }
                }
                if (dRow["bunm"].ToString() != "")
                {
                    if (sData.Length > 0)
                    {
                        sData = sData + ", " + dRow["bunm"].ToString();
                    }
                    else
                    {
                        sData = sData + dRow["bunm"].ToString();
                    }
                }
                if (dRow["area"].ToString() != "")
                {
                    if (sData.Length > 0)
                    {
                        sData = sData + ", " + dRow["area"].ToString();
                    }
                    else
                    {
                        sData = sData + dRow["area"].ToString();
                    }
                }
                if (dRow["street"].ToString() != "")
                {
                    if (sData.Length > 0)
                    {
                        sData = sData + ", " + dRow["street"].ToString();
                    }
                    else
                    {
                        sData = sData + dRow["street"].ToString();
                    }
                }
                build_Name = sData;
                // The STD code, if present, is upper-cased and wrapped as "( code )". It is later
                // placed directly in front of the joined numbers with no separator.
                string STD = "";
                string Temp1 = "";
                if (dRow["STD"].ToString() != "")
                {
                    Temp1 = "( " + dRow["STD"].ToString().ToUpper() + " )";
                }
                STD = Temp1;
                Temp1 = "";
                // phone1, phone2 and mobile are joined with ", ", skipping empty ones. With STD
                // "22", phone1 "111", empty phone2 and mobile "333", TeleNo becomes "( 22 )111,
                // 333"; with every part empty it stays empty.
                if (dRow["phone1"].ToString() != "")
                {
                    Temp1 += dRow["phone1"].ToString().ToUpper();
                }
                if (dRow["phone2"].ToString() != "")
                {
                    if (Temp1.Length > 0)
                    {
                        Temp1 = Temp1 + ", " + dRow["phone2"].ToString().ToUpper();
                    }
                    else
                    {
                        Temp1 += dRow["phone2"].ToString().ToUpper();
                    }
                }
                if (dRow["mobile"].ToString() != "")
                {
                    if (Temp1.Length > 0)
                    {
                        Temp1 = Temp1 + ", " + dRow["mobile"].ToString().ToUpper();
                    }
                    else
                    {
                        Temp1 += dRow["mobile"].ToString().ToUpper();
                    }
                }
                Temp1 = STD + Temp1;
                TeleNo = Temp1;
                // The Town/City value is the street, a comma, then the city. Street "S3" and city
                // "C4" give "S3,C4", an empty street leaves only the city, and an empty city
                // leaves "S3,". The street thus appears in both the building line and this line.
                if (dsAdd.Tables[0].Rows[0]["street"].ToString() != "")
                {
                    Marcket = dsAdd.Tables[0].Rows[0]["street"].ToString() + ",";
                }
                if (dsAdd.Tables[0].Rows[0]["city"].ToString() != "")
                {
                    Marcket = Marcket + dsAdd.Tables[0].Rows[0]["city"].ToString();
                }
                // Each of these fields is assigned only when its column is non-empty, so an empty
                // column leaves the field's earlier value, which is empty on a fresh instance.
                if (dsAdd.Tables[0].Rows[0]["district"].ToString() != "")
                {
                    City = dsAdd.Tables[0].Rows[0]["district"].ToString();
                }
                if (dsAdd.Tables[0].Rows[0]["state"].ToString() != "")
                {
                    State = dsAdd.Tables[0].Rows[0]["state"].ToString();
                }
                if (dsAdd.Tables[0].Rows[0]["pin"].ToString() != "")
                {
                    PinCode = dsAdd.Tables[0].Rows[0]["pin"].ToString();
                }
                if (dsAdd.Tables[0].Rows[0]["mailid1"].ToString() != "")
                {
                    EmailNo = dsAdd.Tables[0].Rows[0]["mailid1"].ToString();
                }
                if (dsAdd.Tables[0].Rows[0]["fax"].ToString() != "")
                {
                    FNo = dsAdd.Tables[0].Rows[0]["fax"].ToString();
                }
                // This first row closes the table opened before the if; each later line opens its
                // own table with the current layout fields.
                this.rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "\\B", build_Name);
                mrtf.EndTable();
                mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                this.rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "\\B", Marcket);
                mrtf.EndTable();
                // DisplayTopLine is set to 0 and then to 3 and 5 for the five-column rows that
                // pair two labels with two values: District and State, Pin Code and Email Id,
                // Telephone and FAX.
                this.rtfFunc.DefineArray(ref this.DisplayTopLine, (Int16)0);
                this.rtfFunc.DefineArray(ref this.DisplayTopLine, (Int16)3, (Int16)5);
                this.rtfFunc.DefineArray(ref this.colswidth, (Int16)500, (Int16)2500, (Int16)4800, (Int16)6000, (Int16)10000);
                mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                this.rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L", "\\B", City, "\\L", "State", "\\L", "\\B", State);
                mrtf.EndTable();
                mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                this.rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "\\B", PinCode, "\\L", "Email Id", "\\L", "\\B", EmailNo);
                mrtf.EndTable();
                mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                this.rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "\\B", TeleNo, "\\L", "FAX No.", "\\L", "\\B", FNo);
                mrtf.EndTable();
            }
            else
            {
                // Without a pmadd row, the same labels and layouts are written with empty values,
                // so the page keeps its shape. This branch also ends the table opened before the
                // if and leaves the same five widths and DisplayTopLine as the other branch.
                this.rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "");
                mrtf.EndTable();
                mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                this.rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "");
                mrtf.EndTable();
                this.rtfFunc.DefineArray(ref this.DisplayTopLine, (Int16)0);
                this.rtfFunc.DefineArray(ref this.DisplayTopLine, (Int16)3, (Int16)5);
                this.rtfFunc.DefineArray(ref this.colswidth, (Int16)500, (Int16)2500, (Int16)4800, (Int16)6000, (Int16)10000);
                mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                this.rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L", "", "\\L", "State", "\\L", "");
                mrtf.EndTable();
                mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                this.rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "", "\\L", "Email Id", "\\L", "");
                mrtf.EndTable();
                mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
                this.rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "", "\\L", "FAX No.", "\\L", "");
                mrtf.EndTable();
            }
            // Both branches leave five columns, so this blank closing row has five cells, and
            // every column is placed in both remove arrays.
            this.rtfFunc.DefineArray(ref this.DisplayTopLine, (Int16)3, (Int16)5);
            this.rtfFunc.DefineArray(ref this.RemoveLeftLine, (Int16)1, (Int16)2, (Int16)3, (Int16)4, (Int16)5);
            this.rtfFunc.DefineArray(ref this.RemoveRightLine, (Int16)1, (Int16)2, (Int16)3, (Int16)4, (Int16)5);
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
            mrtf.EndTable();
            // The two-column heading for item 3 reuses the remove arrays just set.
            this.rtfFunc.DefineArray(ref this.colswidth, (Int16)500, (Int16)10000);
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Name & Address of Branch(s)");
            mrtf.EndTable();
            // The remove arrays now list 0 and 2 to 5, and all four borders come back on for the
            // branch header row.
            this.rtfFunc.DefineArray(ref this.RemoveLeftLine, (Int16)0, (Int16)2, (Int16)3, (Int16)4, (Int16)5);
            this.rtfFunc.DefineArray(ref this.RemoveRightLine, (Int16)0, (Int16)2, (Int16)3, (Int16)4, (Int16)5);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            // Ten columns: a blank lead cell followed by building name, area, locality, city, pin,
            // state, telephone, fax and email. The header row prints ten texts after its code
            // string.
            this.rtfFunc.DefineArray(ref this.colswidth, (Int16)100, (Int16)1000, (Int16)2000, (Int16)3000, (Int16)3800, (Int16)4600, (Int16)6000, (Int16)6800, (Int16)8000, (Int16)10000);
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "","Build Name", "Area", "Locality/Market", "City", "PinCode", "State", "TelePhone No", "Fax No", "EMail Id");
            mrtf.EndTable();
            // The branch rows sit in one table with top and bottom borders off and left and right
            // still on. The loop below fills this table.
            this.rtfFunc.DefineArray(ref this.DisplayTopLine, (Int16)0);
            TopBorder = false;
            BottomBorder = false;
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            // GetClientMultiAdd returns the client's addresses. The view keeps rows whose
            // addresstyp is 8, so that column must be in the result.
            DataTable dt = objFunc.GetClientMultiAdd(sCodeNo);
            DataView dtv = new DataView(dt);
            dtv.RowFilter = "addresstyp=8";
            // ToTable with true keeps only rows that are distinct over the twelve listed columns,
            // so two type-8 records that match in all twelve print once. Address Of takes part in
            // that comparison but is never printed.
            dt = dtv.ToTable(true, "Address Of", "AddrsTitle", "Flat No.", "Building No.", "Area", "Street", "City", "Pin", "State", "Telephone", "fax", "email");
            if (dt.Rows.Count > 0)
            {
                // Every branch row goes into the one open table, numbered from 1 by i + 1, and the
                // table is closed once after the loop.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // BuildName is reset for each row. AddrsTitle and Flat No. each add their
                    // value plus a comma, and Building No. adds its value alone. Title "T", flat
                    // "4" and building "7" give "T,4,7", while an empty building leaves "T,4,".
                    BuildName = string.Empty;
                    if (!dt.Rows[i]["AddrsTitle"].ToString().Equals(""))
                    {
                        BuildName = dt.Rows[i]["AddrsTitle"].ToString() + ",";
                    }
                    if (!dt.Rows[i]["Flat No."].ToString().Equals(""))
                    {
                        BuildName = BuildName + dt.Rows[i]["Flat No."].ToString() + ",";
                    }
                    if (!dt.Rows[i]["Building No."].ToString().Equals(""))
                    {
                        BuildName = BuildName + dt.Rows[i]["Building No."].ToString();
                    }
                    // These columns are copied as they are, empty or not, overwriting the
                    // principal-address values held in the same fields.
                    Area = dt.Rows[i]["Area"].ToString();
                    Marcket = dt.Rows[i]["Street"].ToString();
                    City = dt.Rows[i]["City"].ToString();
                    // The column is selected as "Pin" above. DataRow lookup by name ignores case
                    // when no other column differs only in case, so "pin" finds it.
                    PinCode = dt.Rows[i]["pin"].ToString();
                    State = dt.Rows[i]["State"].ToString();
                    TeleNo = dt.Rows[i]["Telephone"].ToString();
                    FNo = dt.Rows[i]["fax"].ToString();
                    EmailNo = dt.Rows[i]["email"].ToString();
                    // The row number fills the first cell, which is blank in the header, and the
                    // nine address values fill the rest, each preceded by \B.
                    this.rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", (i + 1).ToString(), "\\B", BuildName, "\\B", Area, "\\B", Marcket, "\\B", City, "\\B", PinCode, "\\B", State, "\\B", TeleNo, "\\B", FNo, "\\B", EmailNo);
                }
                mrtf.EndTable();
            }
            else
            {
                // With no branch rows, a single row of ten empty cells stands in for the list.
                this.rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "", "", "");
                mrtf.EndTable();
            }
            // A blank closing row with the bottom border back on follows in either case, using the
            // same ten columns.
            BottomBorder = true;
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "", "", "");
            mrtf.EndTable();
            // These remove arrays, listing 1 to 4, stay in effect for every remaining table, and
            // DisplayTopLine still holds 0 from the branch table.
            this.rtfFunc.DefineArray(ref this.RemoveLeftLine, (Int16)1, (Int16)2, (Int16)3, (Int16)4);
            this.rtfFunc.DefineArray(ref this.RemoveRightLine, (Int16)1, (Int16)2, (Int16)3, (Int16)4);
            mrtf.NewParaGraph();
            // The borders turned off here stay off for the declaration, verification and
            // instructions blocks.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // Three columns hold the label Place, its value and the word Signature.
            this.rtfFunc.DefineArray(ref this.colswidth, (Int16)2000, (Int16)4500, (Int16)10000);
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :- ", "\\L", "\\B", place, "\\L", "Signature");
            mrtf.EndTable();
            // Four columns hold the date and the applicant's name. The status row passes two empty
            // texts to fill the last two cells.
            this.rtfFunc.DefineArray(ref this.colswidth, (Int16)2000, (Int16)4500, (Int16)6000, (Int16)10000);
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\L", "\\B", date1, "\\L", "Full name of Applicant :- ", "\\L", "\\B", name_applicant);
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "Status :- ", "\\L", "\\B", status, "", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // One full-width column for the verification heading and the two lines of its
            // statement.
            this.rtfFunc.DefineArray(ref this.colswidth, (Int16)10000);
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Verification");
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "I certify that the information given in this form and its attachments (if any) is true and");
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "correct to the best of my knowledge and belief.");
            mrtf.EndTable();
            // The verification block repeats the declaration layout but takes the veri_ fields,
            // which are read from the saved row separately from the declaration fields.
            this.rtfFunc.DefineArray(ref this.colswidth, (Int16)2000, (Int16)4500, (Int16)10000);
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :- ", "\\L", "\\B", veri_place, "\\L", "Signature");
            mrtf.EndTable();
            this.rtfFunc.DefineArray(ref this.colswidth, (Int16)2000, (Int16)4500, (Int16)6000, (Int16)10000);
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\L", "\\B", veri_date, "\\L", "Full name of Applicant :- ", "\\L", "\\B", veri_nameapplicant);
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "Status :- ", "\\L", "\\B", veri_status, "", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // Fixed instructions in a single column, one line of text per row; nothing here
            // depends on data.
            this.rtfFunc.DefineArray(ref this.colswidth, (Int16)10000);
            mrtf.AddTable(ref this.colswidth, ref this.RemoveLeftLine, ref this.RemoveRightLine, ref this.DisplayTopLine, ref this.MergeColsOfFirRow, ref this.MergeColsOfSecRow, ref this.TopBorder, ref this.BottomBorder, ref this.LeftBorder, ref this.RightBorder, ref this.ColsHight, ref this.MergeRowNo, ref this.TableAlignment, ref this.ColDataAlignment, ref this.CellLeftMargin, ref this.CellRightMargin, ref this.CellTopMargin, ref this.CellBottomMargin, ref this.KeepRowTogether, this.inncol, ref this.MergeValue, ref this.TopBotBothBorder, ref this.CellAllignment, this.FontRotateOnMergeRow, ref this.strShowShadow);
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "Instructions :-");
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "1. Please read the instructions carefully");
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "2. All the entries should be filled in capital letters");
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "3. The application should be filed in duplicate.");
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "4. This Form should be verified and signed by.");
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "(a) Proprietor, in case of Proprietorship concern.");
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "(b) Managing Partner, in case of Partnership firm and where there is no Managing Partner, by all the partners if there is no registered partnership deed and in case of a registered partnership deed by any one of them.");
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "(c) Managing Director or authorized signatory, in case of a Company.");
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "(d) Karta, in case of Hindu Undivided Family.");
            this.rtfFunc.PrintInTable(ref mrtf, "\\L", "(e) Authorised Signatory, in all other cases.");
            mrtf.EndTable();
        }

        /// <summary>
        /// Writes one bold character in another font, then restores the body font, left alignment
        /// and non-bold text, so whatever follows is unaffected. The character comes from a fixed
        /// code passed to Convert.ToChar. The locals t and f exist because FontBold takes its
        /// argument by ref.
        /// </summary>
        static private void Check(RTFDoc.RTF mrtf)
        {
            bool t = true;
            bool f = false;
            mrtf.FontBold(ref t);
            string Str = "Wingdings 2";
            mrtf.FontName(ref Str);
            string Str2 = Convert.ToString(Convert.ToChar(82));
            mrtf.TypeTableText(ref Str2);
            Str = "Times New Roman";
            mrtf.FontName(ref Str);
            string alignStr1 ="L";
            mrtf.Alignment(alignStr1);
            mrtf.FontBold(ref f);
        }

        /// <summary>
        /// Runs the same sequence as Check with a different character code, so the two differ only
        /// in the character written. The restore steps must stay after TypeTableText, or the
        /// following text inherits the switched font and bold.
        /// </summary>
        static private void funcheck(RTFDoc.RTF mrtf)
        {
            bool t = true;
            bool f = false;
            mrtf.FontBold(ref t);
            string Str = "Wingdings 2";
            mrtf.FontName(ref Str);
            string Str2 = Convert.ToString(Convert.ToChar(48));
            mrtf.TypeTableText(ref Str2);
            Str = "Times New Roman";
            mrtf.FontName(ref Str);
            string alignStr1 = "L";
            mrtf.Alignment(alignStr1);
            mrtf.FontBold(ref f);
        }
    }
}
