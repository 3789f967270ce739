/*
 * Builds a printable VAT-01 registration application as an RTF document. Its data comes from the
 * DataSet given to the constructor, plus address, bank and other-business lookups keyed by the
 * client code held in the web session. PrintRTF walks the form from top to bottom. Each section
 * opens a table with AddTable, fills rows through PrintInTable and closes it with EndTable before
 * the next section starts. Every table reads the same layout fields (widths, line arrays, border
 * flags, margins), so each section sets them before its AddTable, and helper methods leave them
 * changed for whatever runs next. GET_AddrWithComma returns an address string and also fills the
 * Addr* fields, which its caller reads straight afterwards.
 */
using System;
using System.Data;
using System.Web;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.CodeDom;
using System.Resources;
using RTFDoc;
using CalriMex;
using CalriMex.CommFunctions;
namespace ITForms
{
    /// <summary>
    /// One instance prints one form. Layout fields, parsed form values and pronoun substitutions
    /// stay in fields after PrintRTF returns. A second PrintRTF call on the same instance therefore
    /// starts from the state the first call left, such as TableAlignment already set to "C" and
    /// VIWe already replaced by a pronoun.
    /// </summary>
    public class Cls_RVAT_01_New
    {
        #region "Local Variable"
        /// <summary>
        /// Helper that sets the layout arrays through DefineArray and writes rows into the open
        /// table through PrintInTable. Every table in this class goes through this one instance.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();
        RTF mrtf;
        /// <summary>
        /// Field initializers run when the object is constructed, so construction needs a current
        /// HTTP context whose session holds ITAssYear, ClientId and ITUserId; a missing key fails
        /// on ToString. Only the first four characters are kept, for example "2014-15" becomes
        /// "2014". That string is later passed through Convert.ToInt32 when database connections
        /// are built, so those four characters must be digits.
        /// </summary>
        string AssYear = HttpContext.Current.Session["ITAssYear"].ToString().Substring(0, 4);
        /// <summary>
        /// Client code passed to every address, bank and other-business lookup. It is captured
        /// once, at construction, so a session change after that is not seen.
        /// </summary>
        string sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = HttpContext.Current.Session["ITUserId"].ToString();
        CalriMex.Pridedor co = new CalriMex.Pridedor();
        /// <summary>
        /// Box capacity used by SetDataInBoxes. It subtracts the text length from this value, so a
        /// 10-character dealer name leaves 29.
        /// </summary>
        int intBlankCol = 39;

        /// <summary>
        /// Shared layout arrays start empty. DefineArray replaces their contents before most
        /// AddTable calls. Because every table reads these same fields, a section that skips a
        /// DefineArray call inherits whatever the previous section or helper left behind.
        /// </summary>
        short[] colwidth = new short[0];
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] ButtomLineDisplay = new short[0];
        short[] RemoveTopBorder = new short[0];
        short[] MergeCols1 = new short[0];
        short[] MergeCols2 = new short[0];
        /// <summary>
        /// DefineArray is never called on blnk in this class, so it stays an empty array. Bordered
        /// tables pass it in place of the three line arrays, which keeps LeftLineRemove,
        /// RightLineRemove and TopLineDisplay untouched for later sections that do use them.
        /// </summary>
        short[] blnk = new short[0];
        string fontsize = "";
        byte fb;
        /// <summary>
        /// Page margins are passed by reference to PageSettings once, at the start of PrintRTF:
        /// left and right ".6", top and bottom ".7".
        /// </summary>
        string LeftMargin = ".6";
        string RightMargin = ".6";
        string TopMargin = ".7";
        string BotMargin = ".7";
        bool FirstPage = true;
        short pageorientation;
        short samefontforwhole = 16;
        /// <summary>
        /// ColumnHeight 150 and the cell top and bottom margins of 10 are the defaults that
        /// blankRow restores after its short spacer row. If these initial values change, the
        /// hard-coded restore values in blankRow must change with them.
        /// </summary>
        short ColumnHeight = 150;
        bool col136printer;
        byte shirnk;
        /// <summary>
        /// Stays "L" until the verification grid sets it to "C". Nothing sets it back, so the
        /// acknowledgement table that follows is centred too.
        /// </summary>
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        bool TopBorder;
        bool BottomBorder;
        bool LeftBorder;
        bool RightBorder;
        short MergeRowNo;
        short CellTopMargin = 10;
        short CellBottomMargin = 10;
        short CellLeftMargin;
        short CellRightMargin;
        bool KeepRowtogether = true;
        bool inncol;
        string MergeValue = "";
        byte TopBotBothBorder;
        string CellAlignment = "";
        bool FontRotateOnMergeRow;
        string strShowShadow = "";
        /// <summary>
        /// f (default false) and t (true) are passed by reference to FontBold to switch bold off
        /// and on around headings and body text.
        /// </summary>
        bool f;
        bool t = true;
        System.Data.DataTable dt;
        string TypeText = "";
        string fontname = "";
        string TypeTableText = "";
        string boxtitle = "";       
        #endregion
        #region Other VAr
        /// <summary>
        /// The constructor replaces this empty DataSet. PrintRTF expects table 0 to hold the main
        /// form row, tables 1 and 2 the purchase and sale Data2 lists, table 3 the security rows,
        /// and table 6 the persons. It also expects the named tables Vat02, CSTADetails,
        /// GridVerification, Grid01_Encloser and Grid01_Signatory1.
        /// </summary>
        DataSet dsform_01 = new DataSet();       

        //Iss73A
        string ToAdd = "";
        string DtComencOfBusi = "";
        string DtLiableToBRegis = "";
        string RegisType = "";
        string DealerType = "";
        string Pt7Others = "";
        string TurnovExpec = "";
        string NatureOfBusi = "";
        string Pt9Others = "";
        string ConstiOfBusi = "";
        string SecBondName1 = "";
        string SecBondTIN1 = "";
        string SecBondName2 = "";
        string SecBondTIN2 = "";
        string RsInFig14 = "";
        string SecMode14 = "";
        string Date16 = "";
        string Place16 = "";
        string Name16 = "";
        string status16 = "";
        //Iss75
        string VIWe = "";
        string VMeUs = "";
        string VMyOur = "";
        string VDate = "";
        string VPlace = "";
        string VStatus = "";
        string Resident_status = "";
        string Name_Authorize = "";
        //Grid01 Signatory
        string FName = "";
        string Age = "";
        string Status = "";
        string Extent_Interest = "";
        string Permanent_Add = "";
        string TeleNo = "";
        string PANno = "";
        string EMail = "";
        string Personal_Identity = "";
        
        /// <summary>
        /// Mbile is the mobile suffix that point12 appends to a telephone row. The Addr* fields are
        /// side outputs of GET_AddrWithComma: they are cleared and refilled on every call, so
        /// callers must read them immediately after the call, before another lookup overwrites
        /// them.
        /// </summary>
        string Mbile = "";
        string AddrPhone = "";
        string AddrEMail = "";
        string AddrMbile = "";
        #endregion
        /// <summary>
        /// Keeps a reference to the caller's DataSet rather than a copy, and nothing is read here.
        /// Changes the caller makes before PrintRTF runs are therefore what gets printed.
        /// </summary>
        public Cls_RVAT_01_New(DataSet ds)
        {
            dsform_01 = ds;
        }
        /// <summary>
        /// Writes the whole form into the given document in order: title block, items 1 to 9, item
        /// 10 through point12, items 11 to 16, signature, verification, applicant grid and
        /// acknowledgement. The parameter hides the mrtf field, so all output goes to the passed
        /// document.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            int intAddrId = 0;
            // Reads row 0 of table 0 before the row-count check further down, so PrintRTF needs
            // table 0 to have at least one row. An empty addressid stays 0 and is passed as the
            // address id for the principal place lookup.
            if (dsform_01.Tables[0].Rows[0]["addressid"].ToString() != "") intAddrId = Convert.ToInt32(dsform_01.Tables[0].Rows[0]["addressid"]);
            new dataConnSQL(61, Convert.ToInt32(AssYear));

            mrtf.Alignment("L");
            string s = "";
            string s1 = "";

            s = "Form Vat 10.rtf";
            mrtf.Add(ref s);
            // Page settings are applied once, from the field values. Orientation and shrink keep
            // their default 0, col136printer is false, samefontforwhole is 16, and the margins are
            // ".6" and ".7".
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            TopBorder = false;
            LeftBorder = false;
            BottomBorder = false;
            // Only the right border is on for the three title tables. TopLineDisplay lists columns
            // 2 to 4 for the first one.
            RightBorder = true;

            rtfFunc.DefineArray(ref colwidth, 5500, 7300, 9100, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4);
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            fontsize = "14";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // PrintInTable takes formatting tokens such as "\\C", "\\L" and "\\B" mixed in with
            // the cell texts. Each table's call must supply them in the order the helper expects
            // for that column layout.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Form VAT-01", "\\L", "", "\\L", "", "\\L", "");
            mrtf.EndTable();

            TopBotBothBorder = 0;
            // Resets TopLineDisplay to a single 0 before the rule subtitle. The title's column
            // list would otherwise carry over.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "[See Rule 12(1)]", "\\L", "", "\\L", "", "\\L", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            fontsize = "14";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "\\B", "Application for Registration", "\\L", "", "\\L", "", "\\L", "");
            // Two empty rows add vertical space under the heading inside the same four-column
            // table.
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "\\L", "", "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "\\L", "", "\\L", "");
            mrtf.EndTable();

            #region Iss1
            // Copies the main row into fields once, so later sections and the signature block can
            // use them. The guard does not protect the unconditional Rows[0] reads elsewhere in
            // PrintRTF.
            if (dsform_01.Tables[0].Rows.Count > 0)
            {  
                ToAdd = dsform_01.Tables[0].Rows[0]["ToAdd"].ToString();
                // Empty dates stay "" instead of going through Convert.ToDateTime, which would
                // fail on an empty value. Non-empty values print as, for example, "05-Mar-2014"
                // under the current culture's month names. Date16 and VDate follow the same rule.
                if (dsform_01.Tables[0].Rows[0]["DtComencOfBusi"].ToString() != "") DtComencOfBusi = Convert.ToDateTime(dsform_01.Tables[0].Rows[0]["DtComencOfBusi"]).ToString("dd-MMM-yyyy");
                else DtComencOfBusi = "";
                if (dsform_01.Tables[0].Rows[0]["DtLiableToBRegis"].ToString() != "") DtLiableToBRegis = Convert.ToDateTime(dsform_01.Tables[0].Rows[0]["DtLiableToBRegis"]).ToString("dd-MMM-yyyy");
                else DtLiableToBRegis = "";
                RegisType = dsform_01.Tables[0].Rows[0]["RegisType"].ToString();
                DealerType = dsform_01.Tables[0].Rows[0]["DealerType"].ToString();
                Pt7Others = dsform_01.Tables[0].Rows[0]["Pt7Others"].ToString();
                TurnovExpec = dsform_01.Tables[0].Rows[0]["TurnovExpec"].ToString();
                Pt9Others = dsform_01.Tables[0].Rows[0]["Pt9Others"].ToString();
                ConstiOfBusi = dsform_01.Tables[0].Rows[0]["ConstiOfBusi"].ToString();
                SecBondName1 = dsform_01.Tables[0].Rows[0]["SecBondName1"].ToString();
                SecBondTIN1 = dsform_01.Tables[0].Rows[0]["SecBondTIN1"].ToString();
                SecBondName2 = dsform_01.Tables[0].Rows[0]["SecBondName2"].ToString();
                SecBondTIN2 = dsform_01.Tables[0].Rows[0]["SecBondTIN2"].ToString();
                RsInFig14 = dsform_01.Tables[0].Rows[0]["RsInFig14"].ToString();
                SecMode14 = dsform_01.Tables[0].Rows[0]["SecMode14"].ToString();
                if (dsform_01.Tables[0].Rows[0]["Date16"].ToString() != "") Date16 = Convert.ToDateTime(dsform_01.Tables[0].Rows[0]["Date16"]).ToString("dd-MMM-yyyy");
                else Date16 = "";
                Place16 = dsform_01.Tables[0].Rows[0]["Place16"].ToString();
                Name16 = dsform_01.Tables[0].Rows[0]["Name16"].ToString();
                status16 = dsform_01.Tables[0].Rows[0]["status16"].ToString();

                VIWe = dsform_01.Tables[0].Rows[0]["VIWe"].ToString();            
                VMeUs = dsform_01.Tables[0].Rows[0]["VMeUs"].ToString();
                if (dsform_01.Tables[0].Rows[0]["VDate"].ToString() != "") VDate = Convert.ToDateTime(dsform_01.Tables[0].Rows[0]["VDate"]).ToString("dd-MMM-yyyy");
                else VDate = "";
                VPlace = dsform_01.Tables[0].Rows[0]["VPlace"].ToString();
                VStatus = dsform_01.Tables[0].Rows[0]["VStatus"].ToString();
                // Going through Convert.ToByte normalises the text: a stored "01" or a numeric 1
                // both become "1". That matters because only the exact strings "0" and "1" are
                // compared below. A value above 255 or a non-numeric value throws.
                if (!string.IsNullOrEmpty(dsform_01.Tables[0].Rows[0]["Resident_status"].ToString())) Resident_status =Convert.ToByte(dsform_01.Tables[0].Rows[0]["Resident_status"]).ToString();                
            }
            #endregion

            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);          
            // Lines on top of columns 2 to 4 with left and right lines removed on all four. The
            // table has one empty row, which draws a rule under the title block.
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "", "\\L", "\\B", "");
            mrtf.EndTable();

            // Four-column layout for the addressee block: an empty indent column, "To", an empty
            // column, and the instruction or the address in the last cell.
            rtfFunc.DefineArray(ref colwidth, 500, 5500, 7300, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "To", "\\L", "", "\\L", "", "\\L", "\\B", "(To be filled in capital letters)");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", ToAdd, "\\L", "", "\\L", "\\B", "");
            mrtf.EndTable();

            // From here most items use three columns: number, label and bold value. Each bordered
            // table switches all four border flags on first, because the title tables left them
            // off.
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Table 0 row 0 is read directly here, again assuming the row exists. A DBNull name
            // becomes "" through ToString.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of Dealer", "\\L", "\\B", dsform_01.Tables[0].Rows[0]["DealerName"].ToString().ToUpper() ?? "");
            mrtf.EndTable();

            // Six columns for the non-resident question: empty number cell, label, "Yes", mark,
            // "No", mark. The text typed below fills exactly those six cells in order.
            LeftBorder = RightBorder = BottomBorder = TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 5500, 6500, 7300, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6);
            rtfFunc.DefineArray(ref LeftLineRemove, 4, 5, 6);
            rtfFunc.DefineArray(ref RightLineRemove, 3, 4, 5);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);           
            // An empty string fills the number column, so the label lands in the second cell.
            TypeTableText = "";            
            mrtf.TypeTableText(ref TypeTableText);           
            TypeTableText = "Whether Non Resident Dealer";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "Yes";
            // "Yes" is right-aligned. Alignment then returns to left, and Check and funcheck also
            // finish by setting left alignment.
            mrtf.Alignment("R");
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("L");
            // When Resident_status is "0", Check follows "Yes"; when it is "1", Check follows
            // "No". Any other value, including empty, gets funcheck after both answers.
            if (Resident_status == "0") Check(mrtf);
            else funcheck(mrtf);
            TypeTableText = "No";
            mrtf.TypeTableText(ref TypeTableText);
            if (Resident_status == "1") Check(mrtf);
            else funcheck(mrtf);
            // Ends the single row by hand, because TypeTableText writes cells one at a time and
            // does not finish the row.
            mrtf.MoveNextRow();
            mrtf.EndTable();

            // This three-column table stays open from item 2 through item 7. It is closed only
            // after the Phy1/Phy2 loop, so every PrintInTable call in between adds a row to it.
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Address of Principal Place of Business", "\\L", "\\B", "");
            #region Principal Place Address

            string bulding = string.Empty;
            string city = string.Empty;
            string state = string.Empty;
            string pin = string.Empty;
            string telephone = string.Empty;
            string email = string.Empty;
            string fax = string.Empty;
            string mobile = string.Empty;
            System.Data.DataRow dr = null;
            // A null row leaves every address string empty, so items 2.1 to 2.7 still print with
            // blank values.
            dr = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, intAddrId, 0);
            if (dr != null)
            {
                // GetBlNameArea joins flat, house, building, street and area with commas and
                // upper-cases the result. City, state and the other parts are upper-cased at print
                // time instead.
                bulding = GetBlNameArea(dr);
                city = dr["city"].ToString();
                state = dr["state"].ToString();
                pin = dr["pin"].ToString();
                telephone = dr["phone1"].ToString();
                email = dr["mailid1"].ToString();
                fax = dr["fax"].ToString();
                mobile = dr["mobile"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.1", "\\L", "Bldg. No/Name/Area", "\\L", "\\B", bulding.ToUpper() ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.2", "\\L", "Town/City", "\\L", "\\B", city.ToUpper() ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.3", "\\L", "District(State)", "\\L", "\\B", state.ToUpper() ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.4", "\\L", "Pin Code", "\\L", "\\B", pin.ToUpper());
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.5", "\\L", "Email ID", "\\L", "\\B", email.ToUpper());
            // Telephone is trimmed and upper-cased, then a space and the mobile are appended as
            // stored. With both empty the cell holds a single space.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.6", "\\L", "Telephone Number (s) /Mobile Number(s)", "\\L", "\\B", telephone.Trim().ToUpper() + " "  + mobile);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.7", "\\L", "Fax No. (if any)", "\\L", "\\B", fax.ToUpper());
            #endregion
            // PAN comes straight from table 0 row 0, upper-cased. A DBNull value prints empty.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Permanent Account Number (PAN), (In case of Sole proprietorship, PAN allotted to proprietor shall be mentioned)", "\\L", "\\B", dsform_01.Tables[0].Rows[0]["PanNo"].ToString().ToUpper() ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Date of commencement of business", "\\B", DtComencOfBusi.ToUpper() ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "\\L", "Date from which liable to be registered", "\\B", DtLiableToBRegis.ToUpper() ?? "");
            TypeTableText = "";
            if (DealerType == "1") TypeTableText = "VAT";
            if (DealerType == "2") TypeTableText = "u/s 3(2)";
            if (DealerType == "3") TypeTableText = "u/s 5 (1)";
            if (DealerType == "4") TypeTableText = "Others";

            // Item 6 is built as a comma-separated sentence. Each flag counts as set only when it
            // is exactly "1"; anything else, including empty, adds the "Not ..." wording. For
            // example, RegisType "1" with every rdo flag "0" gives "opting for payment of tax u/s
            // 3(2),Not intends to sale exempted goods,..." and so on, all upper-cased when
            // printed.
            DealerType = "";
            if (RegisType == "1") DealerType = "opting for payment of tax u/s 3(2)";
            else DealerType = "Not opting for payment of tax u/s 3(2)";
            if (dsform_01.Tables[0].Rows[0]["rdo61"].ToString() == "1") DealerType += ",Intends to sale exempted goods";
            else DealerType += ",Not intends to sale exempted goods";
            if (dsform_01.Tables[0].Rows[0]["rdo62"].ToString() == "1") DealerType += ",intends to opt to pay tax in lump sum u/s 5";
            else DealerType += ",Not intends to opt to pay tax in lump sum u/s 5";
            if (dsform_01.Tables[0].Rows[0]["rdo63"].ToString() == "1") DealerType += ",intends to sale goods taxable at first point in the series of sales and goods have suffered tax at the said first point";
            else DealerType += ",Not intends to sale goods taxable at first point in the series of sales and goods have suffered tax at the said first point";
            if (dsform_01.Tables[0].Rows[0]["rdo64"].ToString() == "1") DealerType += ",intends to sale goods taxable at maximum retail price and such goods have suffered tax at maximum retail price";
            else DealerType += ",Not intends to sale goods taxable at maximum retail price and such goods have suffered tax at maximum retail price";
            if (dsform_01.Tables[0].Rows[0]["rdo65"].ToString() == "1") DealerType += ",intends to opt for exemption in lieu of tax u/s 8(3)";
            else DealerType += ",Not intends to opt for exemption in lieu of tax u/s 8(3)";
            if (dsform_01.Tables[0].Rows[0]["rdo66"].ToString() == "1") DealerType += ",dealer also intends to sale goods other than those mentioned above in ( i) to ";
            else DealerType += ",dealer not intends to sale goods other than those mentioned above in ( i) to ";
            TypeTableText = DealerType;
            rtfFunc.PrintInTable(ref mrtf, "\\L", "6.", "\\L", "Type of Dealer", "\\L", "\\B", TypeTableText.ToUpper() ?? "");

            string NatureOfBusi = "";
            string str1_NatureOfBusi = "";

            // NatureOfBusi holds codes joined by '~'. The loop stops one short of the last split
            // segment, so a value such as "1~4~" yields segments "1", "4" and "", and produces
            // "Manufacturer,Wholesaler". The first matched code starts the list and later ones are
            // appended with a leading comma.
            if (dsform_01.Tables[0].Rows.Count > 0)
            {
                NatureOfBusi = dsform_01.Tables[0].Rows[0]["NatureOfBusi"].ToString();
                string[] str2 = NatureOfBusi.Split('~');
                for (int i = 0; i < str2.Length - 1; i++)
                {
                    // Code 1 assigns "Manufacturer" instead of appending, so whatever was
                    // collected before it is replaced.
                    if (str2[i].ToString() == "1") str1_NatureOfBusi = "Manufacturer";
                    if (str2[i].ToString()== "2") if (str1_NatureOfBusi.Length > 0) str1_NatureOfBusi += ",Retailer"; else str1_NatureOfBusi = "Retailer";
                    if (str2[i].ToString()== "3") if (str1_NatureOfBusi.Length > 0) str1_NatureOfBusi += ",Leasing"; else str1_NatureOfBusi = "Leasing";
                    if (str2[i].ToString()== "4") if (str1_NatureOfBusi.Length > 0) str1_NatureOfBusi += ",Wholesaler"; else str1_NatureOfBusi = "Wholesaler";
                    if (str2[i].ToString()== "5") if (str1_NatureOfBusi.Length > 0) str1_NatureOfBusi += ",Works Contractor"; else str1_NatureOfBusi = "Works Contractor";
                    if (str2[i].ToString()== "6") if (str1_NatureOfBusi.Length > 0) str1_NatureOfBusi += ",Exporter"; else str1_NatureOfBusi = "Exporter";
                    // Code 7 inserts the free text from Pt9Others in place of a fixed word.
                    if (str2[i].ToString()== "7") if (str1_NatureOfBusi.Length > 0) str1_NatureOfBusi += "," + dsform_01.Tables[0].Rows[0]["Pt9Others"].ToString(); else str1_NatureOfBusi = dsform_01.Tables[0].Rows[0]["Pt9Others"].ToString();
                }                
            }
            NatureOfBusi = str1_NatureOfBusi;
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "\\L", "Nature of Business", "\\L", "\\B", NatureOfBusi.ToUpper() ?? "");

            string Phy1 = "";
            string Phy2 = "";
            int index = 0;
            // Picks the larger of tables 1 and 2, or table 2 when they are equal, so the loop runs
            // as many times as the longer list. Each side checks its own row count before reading.
            // For example, 3 purchase rows and 1 sale row give 3 passes, and Phy2 collects only
            // one value.
            if (dsform_01.Tables[1].Rows.Count > dsform_01.Tables[2].Rows.Count) index=1;
            else index= 2   ;
            if (dsform_01.Tables[index].Rows.Count > 0)
            {
                // Table 1 rows build the purchase list and table 2 rows the sale list. Empty Data2
                // values are skipped, so no empty entries appear between the commas.
                Phy1 = ""; Phy2 = "";
                for (int i = 0; i < dsform_01.Tables[index].Rows.Count; i++)
                {
                    // Only the exact uppercase "&AMP;" is turned back into "&". Other casings pass
                    // through here.
                    if (dsform_01.Tables[1].Rows.Count > i && dsform_01.Tables[1].Rows[i]["Data2"].ToString() != "") if (Phy1.Length > 0) Phy1 += "," + dsform_01.Tables[1].Rows[i]["Data2"].ToString().Replace("&AMP;", "&"); else Phy1 = dsform_01.Tables[1].Rows[i]["Data2"].ToString().Replace("&AMP;", "&");
                    if (dsform_01.Tables[2].Rows.Count > i && dsform_01.Tables[2].Rows[i]["Data2"].ToString() != "")if (Phy2.Length > 0)  Phy2 += "," + dsform_01.Tables[2].Rows[i]["Data2"].ToString().Replace("&AMP;", "&"); else Phy2 = dsform_01.Tables[2].Rows[i]["Data2"].ToString().Replace("&AMP;", "&");
                }
            }
            // Closes the three-column table opened for item 2, which now holds items 2 to 7.
            mrtf.EndTable();

            TopBorder = false;
            BottomBorder = false;
            // Reuses the three-column widths still in colwidth. Top lines are on all three columns
            // and the top and bottom borders are off, so item 8 reads as the heading of the block
            // that follows.
            rtfFunc.DefineArray(ref TopLineDisplay, 1, 2, 3);
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
           ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
           ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
           inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "8.", "\\L", "Commodities dealt with/proposed to be dealt with", "\\L", "Intend to Purchase");
            mrtf.EndTable();

            // Side borders only, so the purchase list, a blank row, the "Intend to Sale" label and
            // the sale list appear as one continuous box under item 8.
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Upper-casing first makes any "&amp;" become "&AMP;", so the second Replace restores
            // it to "&".
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "\\B", Phy1.ToUpper().Replace("&AMP;","&") ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "Intend to Sale");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "\\B", Phy2.ToUpper().Replace("&AMP;", "&") ?? "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Constitution codes "1" to "15" map to fixed captions by exact string match. Any
            // other value, including empty, prints an empty cell.
            TypeTableText = "";
            if (ConstiOfBusi == "1") TypeTableText = "Proprietorship";
            if (ConstiOfBusi == "2") TypeTableText = "Partnership";
            if (ConstiOfBusi == "3") TypeTableText = "Private Ltd. Company";
            if (ConstiOfBusi == "4") TypeTableText = "Public Ltd. Company";
            if (ConstiOfBusi == "5") TypeTableText = "Public Sector Undertaking";
            if (ConstiOfBusi == "6") TypeTableText = "HUF";
            if (ConstiOfBusi == "7") TypeTableText = "Co-operative Society";
            if (ConstiOfBusi == "8") TypeTableText = "Club";
            if (ConstiOfBusi == "9") TypeTableText = "Trust";
            if (ConstiOfBusi == "10") TypeTableText = "Central / State Government Department";
            if (ConstiOfBusi == "11") TypeTableText = "Others,please specify";
            if (ConstiOfBusi == "12") TypeTableText = "Artificial Judicial Person";
            if (ConstiOfBusi == "13") TypeTableText = "Association of Persons";
            if (ConstiOfBusi == "14") TypeTableText = "Limited liable Partnership";
            if (ConstiOfBusi == "15") TypeTableText = "Local Authority";
            rtfFunc.PrintInTable(ref mrtf, "\\L", "9.", "\\L", "Constitution of Business", "\\L", "\\B", TypeTableText.ToUpper());
            mrtf.EndTable();

            // point12 prints item 10 between items 9 and 11. It changes colwidth, the border flags
            // and the line arrays, which is why item 11 resets every layout field before its
            // AddTable.
            point12(mrtf);

            #region point 11

            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Item 11's surety part prints two surety name/TIN pairs from fields filled in the
            // main-row block. They are empty when table 0 had no row.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "11.", "\\L", "Details of surety/security bond:", "\\L", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A", "\\L", "In case of surety", "\\L", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "I", "\\L", "Name of business of I surety", "\\L", "\\B", SecBondName1.ToUpper());
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Registration number (TIN)", "\\L", "\\B", SecBondTIN1.ToUpper());
            rtfFunc.PrintInTable(ref mrtf, "\\L", "II", "\\L", "Name of business of II surety", "\\L", "\\B", SecBondName2.ToUpper());
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Registration number (TIN)", "\\L", "\\B", SecBondTIN2.ToUpper());
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "B", "\\L", "In case of security is furnished by cash/NSC, details thereof");
            mrtf.EndTable();

            // Four columns for the cash/NSC security grid: serial number, amount, number and
            // maturity date. The header row fills them in that order.
            rtfFunc.DefineArray(ref colwidth, 500, 3000, 5000, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "S.No", "\\C", "Amount", "\\C", "No", "\\C", "Date of Maturity");

            if (dsform_01.Tables[3].Rows.Count > 0)
            {
                for (int i = 0; i < dsform_01.Tables[3].Rows.Count; i++)
                {
                    string sAmt = "", sBnkNo = "", sMatu = "";
                    // The "########" format drops decimals with rounding and prints nothing for
                    // zero. For example, 1500.75 prints "1501" and 0 prints an empty cell.
                    if (dsform_01.Tables[3].Rows[i]["Amount"].ToString() != "") sAmt = Convert.ToDecimal(dsform_01.Tables[3].Rows[i]["Amount"]).ToString("########");
                    if (dsform_01.Tables[3].Rows[i]["Chno"].ToString() != "") sBnkNo = dsform_01.Tables[3].Rows[i]["Chno"].ToString().ToUpper();
                    // In "dd/MM/yyyy" the '/' is replaced by the current culture's date separator,
                    // so the printed separator depends on the server culture.
                    if (dsform_01.Tables[3].Rows[i]["Maturitydt"].ToString() != "") sMatu = Convert.ToDateTime(dsform_01.Tables[3].Rows[i]["Maturitydt"]).ToString("dd/MM/yyyy").ToUpper();
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", (i + 1).ToString(), "\\R", "\\B", sAmt ?? "", "\\C", "\\B", sBnkNo ?? "", "\\C", "\\B", sMatu ?? "");
                }
            }
            else
            {
                // With no table 3 rows, three numbered blank rows are printed so the grid can be
                // filled in by hand.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "(1)", "\\R", "\\B", "", "\\C", "\\B", "", "\\C", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "(2)", "\\R", "\\B", "", "\\C", "\\B", "", "\\C", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "(3)", "\\R", "\\B", "", "\\C", "\\B", "", "\\C", "\\B", "");
            }
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "C", "\\L", "In case of security is furnished by Bank Guarantee, details thereof");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The bank guarantee details are always printed blank; no data column feeds them.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Amount of Bank Guarantee", "\\L", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Effective Period of Bank Guarantee", "\\L", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Name of Bank and Address of Branch", "\\L", "\\B", "");
            mrtf.EndTable();
            #endregion

            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "12.", "\\L", "Information regarding Bank Account");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Looks up the client's bank accounts by the session client code. The DataView
            // projection keeps five named columns, and a column missing from the lookup result
            // makes ToTable throw.
            CalriMex.Function.ClsBankFunction BankDetails = new CalriMex.Function.ClsBankFunction();
            DataTable dtBank = BankDetails.GetClientCodeBanks(sCodeNo);
            DataView dv = new DataView(dtBank);
            dtBank = dv.ToTable(false, "bank", "bankad", "banktype", "bankno", "ifsccode");

            string sBankname = "", sBranch = "", ssAccno = "", sIfscode = "";
            int iCnt = dtBank.Rows.Count;
            // Each account prints as four rows. With no accounts, one blank set of four rows is
            // printed instead.
            if (iCnt != 0)
            {
                for (int i = 0; i < iCnt; i++)
                {
                    sBankname = "";
                    sBranch = "";
                    ssAccno = "";
                    sIfscode = "";

                    string sSrNo = Convert.ToString(i + 1);
                    sBankname = dtBank.Rows[i]["bank"].ToString().ToUpper() ?? "";
                    sBranch = dtBank.Rows[i]["bankad"].ToString().ToUpper();
                    ssAccno = dtBank.Rows[i]["bankno"].ToString().ToUpper();
                    sIfscode = dtBank.Rows[i]["ifsccode"].ToString().ToUpper();
                    // For the second and later accounts the open table is closed, a one-column
                    // table with one empty row is written as a spacer, and the three-column layout
                    // is opened again. The first account uses the table opened before the loop.
                    // Item 10, item 13 and the out-of-state places repeat this pattern.
                    if (i > 0)
                    {
                        rtfFunc.DefineArray(ref colwidth, 10500);
                        TopBorder = true;
                        BottomBorder = true;
                        LeftBorder = true;
                        RightBorder = true;
                        mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        rtfFunc.PrintInTable(ref mrtf, "");
                        mrtf.EndTable();
                        rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
                        TopBorder = true;
                        BottomBorder = true;
                        LeftBorder = true;
                        RightBorder = true;
                        mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }

                    rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of Bank", "\\L", "\\B", sBankname.ToUpper());
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Name and Address of Branch", "\\L", "\\B", sBranch.ToUpper());
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Account No.", "\\L", "\\B", ssAccno.ToUpper());
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "IFSC Code of Branch", "\\L", "\\B", sIfscode.ToUpper());
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of Bank", "\\L", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Name and Address of Branch", "\\L", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Account No.", "\\L", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "IFSC Code of Branch", "\\L", "\\B", "");
            }
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "13.", "\\L", "Details of Branch(es)/Additional Place(s) of business including warehouse (s) in the State:");
            mrtf.EndTable();

            // Six columns for item 13: number, caption, Factory, Godown/Warehouse, Branch and
            // Others. Each data row below leaves the Others cell empty.
            rtfFunc.DefineArray(ref colwidth, 500, 3000, 5000, 7000, 9000, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "", "", "\\B", "Factory", "\\B", "Godown /Warehouse", "\\B", "Branch(es)/Additional Place (s)", "\\B", "Others (please Specify)");

            #region Places Within State

            DataTable dt1 = new DataTable();
            // Address types 5, 6 and 8 are the factory, godown and branch columns, as add_PlaceAdd
            // shows. Only in-state rows are kept, and the DataView comparison is not
            // case-sensitive by default. ToTable(true, ...) removes duplicate rows across the
            // listed columns.
            dt1 = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo ?? "");
            dv = new DataView(dt1);
            dv.RowFilter = "(addresstyp=5 or addresstyp=6 or addresstyp=8) and state='RAJASTHAN'";
            dt1 = dv.ToTable(true, "Id", "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin", "addresstyp");
            // Pivot table with one row per position and a column per field and place type, 21
            // columns in all. Row i holds the i-th factory, the i-th godown and the i-th branch
            // side by side.
            DataTable dt3 = new DataTable();
            dt3.Columns.Add("BulFlatAreaFactory");
            dt3.Columns.Add("BulFlatAreaGodown");
            dt3.Columns.Add("BulFlatAreaBranch");
            dt3.Columns.Add("CityFactory");
            dt3.Columns.Add("CityGodown");
            dt3.Columns.Add("CityBranch");
            dt3.Columns.Add("StateFactory");
            dt3.Columns.Add("StateGodown");
            dt3.Columns.Add("StateBranch");
            dt3.Columns.Add("PinFactory");
            dt3.Columns.Add("PinGodown");
            dt3.Columns.Add("PinBranch");
            dt3.Columns.Add("EmailFactory");
            dt3.Columns.Add("EmailGodown");
            dt3.Columns.Add("EmailBranch");
            dt3.Columns.Add("PhoneFactory");
            dt3.Columns.Add("PhoneGodown");
            dt3.Columns.Add("PhoneBranch");
            dt3.Columns.Add("FaxFactory");
            dt3.Columns.Add("FaxGodown");
            dt3.Columns.Add("FaxBranch");           
            if (dt1.Rows.Count > 0)
            {
                int id = 0;
                dv = new DataView(dt1);
                #region Get Factory
                // Every factory adds a new row. Godowns and branches add rows only past the
                // current count, so the row count ends at the largest of the three counts. For
                // example, 2 factories, 3 godowns and 1 branch give 3 rows, and row 3 has only
                // godown values filled.
                dv.RowFilter = "addresstyp=5";
                for (int i = 0; i < dv.Count; i++)
                {
                    id = 0;
                    // Convert.ToInt16 throws for ids above 32767. The same conversion is used for
                    // godowns, branches and out-of-state places.
                    id = Convert.ToInt16(dv[i]["id"]);
                    dt3.Rows.Add("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                    add_PlaceAdd(5, id,ref dt3,i);                  
                }

                #endregion
                #region Godown
                dv.RowFilter = "addresstyp=6";
                for (int i = 0; i < dv.Count; i++)
                {
                    id = 0;
                    id = Convert.ToInt16(dv[i]["id"]);
                    if (i >= dt3.Rows.Count) dt3.Rows.Add("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                    add_PlaceAdd(6, id,ref dt3,i);
                }
                #endregion
                #region Branch
                dv.RowFilter = "addresstyp=8";
                for (int i = 0; i < dv.Count; i++)
                {
                    id = 0;
                    id = Convert.ToInt16(dv[i]["id"]);
                    if (i >= dt3.Rows.Count) dt3.Rows.Add("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                    add_PlaceAdd(8, id,ref dt3,i);
                }
                #endregion
                // Each pivot row prints as seven labelled rows. Rows after the first are separated
                // by the spacer-table pattern.
                for (int i = 0; i < dt3.Rows.Count; i++)
                {
                    if (i > 0)
                    {
                        rtfFunc.DefineArray(ref colwidth, 10500);
                        TopBorder = true; BottomBorder = true;
                        LeftBorder = true; RightBorder = true;
                        mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        rtfFunc.PrintInTable(ref mrtf, "");
                        mrtf.EndTable();
                        rtfFunc.DefineArray(ref colwidth, 500, 3000, 5000, 7000, 9000, 10500);
                        TopBorder = true; BottomBorder = true;
                        LeftBorder = true; RightBorder = true;
                        mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\L", "Bldg. No./ Name/ Area", "\\B", dt3.Rows[i]["BulFlatAreaFactory"].ToString().ToUpper(), "\\B", dt3.Rows[i]["BulFlatAreaGodown"].ToString().ToUpper(), "\\B", dt3.Rows[i]["BulFlatAreaBranch"].ToString().ToUpper(), "");
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\L", "Town/City", "\\B", dt3.Rows[i]["CityFactory"].ToString().ToUpper(), "\\B", dt3.Rows[i]["CityGodown"].ToString().ToUpper(), "\\B", dt3.Rows[i]["CityBranch"].ToString().ToUpper(), "");
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\L", "District (State)", "\\B", dt3.Rows[i]["StateFactory"].ToString().ToUpper(), "\\B", dt3.Rows[i]["StateGodown"].ToString().ToUpper(), "\\B", dt3.Rows[i]["StateBranch"].ToString().ToUpper(), "");
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "4.", "\\L", "Pin Code", "\\B", dt3.Rows[i]["PinFactory"].ToString().ToUpper(), "\\B", dt3.Rows[i]["PinGodown"].ToString().ToUpper(), "\\B", dt3.Rows[i]["PinBranch"].ToString().ToUpper(), "");
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "5.", "\\L", "Email ID (if any)", "\\B", dt3.Rows[i]["EmailFactory"].ToString().ToUpper(), "\\B", dt3.Rows[i]["EmailGodown"].ToString().ToUpper(), "\\B", dt3.Rows[i]["EmailBranch"].ToString().ToUpper(), "");
                    // The column names here differ in case from the ones added above
                    // ("phoneFactory" against "PhoneFactory"). DataRow lookup falls back to a
                    // case-insensitive match, so the values are still found.
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "6.", "\\L", "Telephone Number (s) (if any)", "\\B", dt3.Rows[i]["phoneFactory"].ToString().ToUpper(), "\\B", dt3.Rows[i]["phoneGodown"].ToString().ToUpper(), "\\B", dt3.Rows[i]["phoneBranch"].ToString().ToUpper(), "");
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "7.", "\\L", "FAX No. (if any)", "\\B", dt3.Rows[i]["FAXFactory"].ToString().ToUpper(), "\\B", dt3.Rows[i]["FAXGodown"].ToString().ToUpper(), "\\B", dt3.Rows[i]["FAXBranch"].ToString().ToUpper(), "");

                }
            }
            else
            {

                #region Factor
                // With no in-state places, one blank set of seven rows is printed in the
                // six-column table.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\L", "Bldg. No./ Name/ Area", "\\B", "", "", "", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\L", "Town/City", "\\B", "", "", "", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\L", "District (State)", "\\B", "", "", "", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "4.", "\\L", "Pin Code", "\\B", "", "", "", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "5.", "\\L", "Email ID (if any)", "\\B", "", "", "", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "6.", "\\L", "Telephone Number (s) (if any)", "\\B", "", "", "", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "7.", "\\L", "FAX No. (if any)", "\\B", "", "", "", "");
                #endregion
            }
            #endregion
            mrtf.EndTable();


            rtfFunc.DefineArray(ref colwidth, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "14. Details of Branch(es)/Additional Place(s) of business outside the State:");
            mrtf.EndTable();



            #region Places Outside State

             // Fetches the address list again and keeps the same three types, this time with the
             // state not equal to the in-state name. Out-of-state places print one block per
             // address rather than in a pivot.
             dt1 = new DataTable();
            dt1 = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo ?? "");
            dv = new DataView(dt1);
            dv.RowFilter = "(addresstyp=5 or addresstyp=6 or addresstyp=8) and state<>'RAJASTHAN'";
            dt1 = dv.ToTable(true, "Id", "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin", "addresstyp");
       

            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Each place is printed by Addi_Place in the three-column layout. Places after the
            // first get the spacer-table separator before their block.
            if (dt1.Rows.Count > 0)
            {

                int id = 0; int type = 0;
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    if (i > 0)
                    {
                        rtfFunc.DefineArray(ref colwidth, 10500);
                        TopBorder = true;
                        BottomBorder = true;
                        LeftBorder = true;
                        RightBorder = true;
                        mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        rtfFunc.PrintInTable(ref mrtf, "");
                        mrtf.EndTable();
                        rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
                        TopBorder = true;
                        BottomBorder = true;
                        LeftBorder = true;
                        RightBorder = true;
                        mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }
                    // Addi_Place prints nothing when the address row is not found. Such a place
                    // leaves only its spacer in the output.
                    id = Convert.ToInt16(dt1.Rows[i]["id"]);
                    type = Convert.ToInt16(dt1.Rows[i]["addresstyp"]);
                    Addi_Place(mrtf,type, id);
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\L", "Bldg. No./ Name/ Area", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\L", "Town/City", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\L", "District (State)", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "4.", "\\L", "Pin Code", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "5.", "\\L", "Email ID (if any)", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "6.", "\\L", "Telephone Number (s) (if any)", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "7.", "\\L", "FAX No. (if any)", "\\B", "");
            }
            #endregion
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "15. Details of business Manager(s)");
            mrtf.EndTable();

            #region "Point14"

            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            #region Business Managers
            // The business manager values are reset for every manager before the lookup, so a
            // manager whose address isn't found prints blanks instead of the previous manager's
            // address.
            string buildingPerplace = string.Empty;
            string cityPerplace = string.Empty;
            string statePerplace = string.Empty;
            string pinPerplace = string.Empty;
            string telephonePerplace = string.Empty;
            string fullnamePerplace = string.Empty;
            string emailPerplace = string.Empty;
            string faxPerplace = string.Empty;
            string mobilePerplace = string.Empty;
            if (dsform_01.Tables["Vat02"].Rows.Count > 0)
            {
                for (int i = 0; i < dsform_01.Tables["Vat02"].Rows.Count; i++)
                {
                    intAddrId = 0;
                    // Reuses intAddrId from the principal address. An empty addressid resets it to
                    // 0 for this manager's lookup.
                    if (dsform_01.Tables["Vat02"].Rows[i]["addressid"].ToString()!="") intAddrId = Convert.ToInt32(dsform_01.Tables["Vat02"].Rows[i]["addressid"]);
                     fullnamePerplace = dsform_01.Tables["Vat02"].Rows[i]["Busi_Manager_Name"].ToString();
                     buildingPerplace = "";
                     cityPerplace = "";
                     statePerplace = "";
                     pinPerplace = "";
                     telephonePerplace = "";
                      emailPerplace = "";
                      faxPerplace = "";
                      mobilePerplace = "";
                    dr = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, intAddrId, 0);
                    if (dr != null)
                    {
                        buildingPerplace = GetBlNameArea(dr);
                        cityPerplace = dr["city"].ToString();
                        statePerplace = dr["state"].ToString();
                        pinPerplace = dr["pin"].ToString();
                        telephonePerplace = dr["phone1"].ToString();
                        emailPerplace = dr["mailid1"].ToString();
                        faxPerplace = dr["fax"].ToString();
                        mobilePerplace = dr["Mobile"].ToString();
                    }
                    // Managers share one open table. Later managers get an empty row in that table
                    // instead of a separate spacer table.
                    if (i > 0)
                    {
                        rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "\\B", "");
                    }
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\L", "Name of Business manager", "\\B", fullnamePerplace.ToUpper());
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\L", "Bldg. No./ Name/ Area", "\\B", buildingPerplace.ToUpper());
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\L", "Town/City", "\\B", cityPerplace.ToUpper());
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\L", "District (State)", "\\B", statePerplace.ToUpper());
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "4.", "\\L", "Pin Code", "\\B", pinPerplace.ToUpper());
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "5.", "\\L", "Email ID (if any)", "\\B", emailPerplace.ToUpper());
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "6.", "\\L", "Telephone Number (s) (if any)", "\\B", telephonePerplace.ToUpper() + " " + mobilePerplace);
                    rtfFunc.PrintInTable(ref mrtf, "\\C", "7.", "\\L", "FAX No. (if any)", "\\B", faxPerplace.ToUpper());


                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\L", "Name of Business manager", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "1.", "\\L", "Bldg. No./ Name/ Area", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "2.", "\\L", "Town/City", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "3.", "\\L", "District (State)", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "4.", "\\L", "Pin Code", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "5.", "\\L", "Email ID (if any)", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "6.", "\\L", "Telephone Number (s) (if any)", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "7.", "\\L", "FAX No. (if any)", "\\B", "");
            }
            #endregion
            mrtf.EndTable();

            #endregion "Point14"
            #region to be filled ii case VAT Dealer
            rtfFunc.DefineArray(ref colwidth, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The full-width heading for item 16, the CST section.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", " To be furnished by a dealer opting for registration under the CST Act, 1956");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10000, 10500);
            TopBorder = true;
            BottomBorder = true;
            LeftBorder = true;
            RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Only the first CSTADetails row is used. "US71" and "US7B" map to their captions; any
            // other value, including empty, prints "U/S 7(2)". The table named CSTADetails must
            // exist, or the indexer returns null and Rows fails.
            if (dsform_01.Tables["CSTADetails"].Rows.Count > 0)
            {
                string rdo = "";
                rdo = dsform_01.Tables["CSTADetails"].Rows[0]["RegisType"].ToString();
                if (rdo == "US71") rtfFunc.PrintInTable(ref mrtf, "\\C", "16.", "\\L", "Type of Registration", "\\B", "u/s 7(1)".ToUpper(), "");
                else if (rdo == "US7B") rtfFunc.PrintInTable(ref mrtf, "\\C", "16.", "\\L", "Type of Registration", "\\B", "u/s 7(1) and u/s 7(2)".ToUpper(), "");
                else rtfFunc.PrintInTable(ref mrtf, "\\C", "16.", "\\L", "Type of Registration", "\\B", "u/s 7(2)".ToUpper(), "");
                // The data branch closes the open table after the first two item-16 rows and
                // switches to the four-column layout for the purpose rows. The blank branch
                // instead keeps printing into the table opened before the check.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Goods or class of goods to be purchased in the course of inter state trade or commerce for", "", "");
                mrtf.EndTable();

                rtfFunc.DefineArray(ref colwidth, 500, 1000, 4500, 10500);
                TopBorder = true;
                BottomBorder = true;
                LeftBorder = true;
                RightBorder = true;
                mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                // Upper-casing turns any "&amp;" in the stored text into "&AMP;", and the Replace
                // then restores it to "&".
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "resale", "\\B", dsform_01.Tables["CSTADetails"].Rows[0]["Resale"].ToString().ToUpper().Replace("&AMP;", "&") ?? "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "use in manufacture or processing of goods for sale", "\\B", dsform_01.Tables["CSTADetails"].Rows[0]["manufacture"].ToString().ToUpper().Replace("&AMP;", "&") ?? "");
                // The telecommunications purpose is always printed empty; no data column feeds it.
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "Use in the telecommunications network", "\\B", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "use in mining", "\\B", dsform_01.Tables["CSTADetails"].Rows[0]["mining"].ToString().ToUpper().Replace("&AMP;", "&") ?? "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "use in generation or distribution of electricity or any other form of power", "\\B", dsform_01.Tables["CSTADetails"].Rows[0]["generation"].ToString().ToUpper().Replace("&AMP;", "&") ?? "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "use in the packing of goods for sale/resale", "\\B", dsform_01.Tables["CSTADetails"].Rows[0]["packing_good"].ToString().ToUpper().Replace("&AMP;", "&") ?? "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "We manufacture, process, or extract in mining the following classes of goods or distribute the following for of power", "\\B", dsform_01.Tables["CSTADetails"].Rows[0]["class_goods"].ToString().ToUpper().Replace("&AMP;", "&") ?? "");
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\C", "16.", "\\L", "Type of Registration", "\\B", "", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "Goods or class of goods to be purchased in the course of inter state trade or commerce for", "resale", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "use in manufacture or processing of goods for sale", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "Use in the telecommunications network", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "use in mining", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "use in generation or distribution of electricity or any other form of power", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "use in the packing of goods for sale/resale", "");
                rtfFunc.PrintInTable(ref mrtf, "\\C", "", "\\L", "", "We manufacture, process, or extract in mining the following classes of goods or distribute the following for of power", "\\B", "");
            }
            // Closes whichever table is still open: the four-column purpose table in the data
            // branch, or the original table in the blank branch.
            mrtf.EndTable();
            #endregion
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            #region to be filled ii case VAT Dealer
            // Signature block. Only the left border flag is on, with lines removed in all three
            // columns, so the place and the signature caption print without a grid.
            LeftBorder = true; BottomBorder = false; RightBorder = false; TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 500, 6500, 10500);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "Place :- " + Place16.ToUpper(), "\\L", "Signature");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 4500, 6500, 10500);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Date, name and status come from the form's point 16 fields, which hold "" when table
            // 0 had no row or a blank date.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "Date :- " + Date16.ToUpper(), "", "\\L", "\\B", "Name :- " + Name16.ToUpper());
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "\\L", "", "\\L", "\\B", "Status :- " + status16.ToUpper());
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The verification heading is centred and bold. Bold is switched off again before the
            // body text.
            mrtf.Alignment("C");
            mrtf.FontBold(ref t);
            s = "Verification";
            mrtf.TypeText(ref s);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Code "1" gives I/me/my and "2" gives We/us/our. Anything else gives the combined
            // "I/We" and "me/us" forms, but plain "my".
            if (VIWe == "1")
            {
                VIWe = "I";
                VMeUs = "me";
                VMyOur = "my";
            }
            else if (VIWe == "2")
            {
                VIWe = "We";
                VMeUs = "us";
                VMyOur = "our";
            }
            else
            {
                VIWe = "I/We";
                VMeUs = "me/us";
                VMyOur = "my";
            }
            mrtf.Alignment("J");
            mrtf.FontBold(ref f);
            // With code "2" the text reads "We certify that the information ... to the best of our
            // knowledge ... previously issued to us."
            s = VIWe + " certify that the information given in this form and its attachments (if any) is true and correct to the best of " + VMyOur + " knowledge and belief and nothing has been concealed. " + VIWe + " also certify that R.C. No. (TIN) has not been previously issued to " + VMeUs + ".";
            mrtf.TypeText(ref s);
            mrtf.NewParaGraph();
            #endregion
            #region
            // Verification place and date use the same borderless layout as the signature block
            // above.
            LeftBorder = true; BottomBorder = false; RightBorder = false; TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 500, 7000, 10500);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "Place :- " + VPlace.ToUpper(), "\\L", "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "Date :- " + VDate.ToUpper(), "\\C", "");
            mrtf.EndTable();
            #endregion
            #region            
            mrtf.NewParaGraph();
            // From here tables are centred, and TableAlignment is never reset afterwards.
            TableAlignment = "C";
            string Vstatus = "";
            // Four-column applicant grid: serial number, name, status and signature. It keeps the
            // line arrays left by the date row above.
            rtfFunc.DefineArray(ref colwidth, 500, 3500, 6000, 7000);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "SNo", "Name of Applicant", "Status With Seal", "Signature");
            if (dsform_01.Tables["GridVerification"].Rows.Count > 0)
            {
                for (int i = 0; i < dsform_01.Tables["GridVerification"].Rows.Count; i++)
                {
                    // Vstatus is declared outside the loop and is only set for a non-empty Name,
                    // so a row with an empty name prints the previous row's name.
                    if (dsform_01.Tables["GridVerification"].Rows[i]["Name"].ToString() != "") Vstatus = dsform_01.Tables["GridVerification"].Rows[i]["Name"].ToString();
                    rtfFunc.PrintInTable(ref mrtf, "\\L", (i + 1), "\\L", "\\B", Vstatus.ToUpper() ?? "", "\\B", dsform_01.Tables["GridVerification"].Rows[i]["Status"].ToString().ToUpper(), "");
                }
            }
            else rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "", "");
            mrtf.EndTable();
            // The loop body runs only for i = 1, so exactly one paragraph break is added.
            for (int i = 1; i < 2; i++) mrtf.NewParaGraph();
            #endregion
            #region ACKNOWLEDGEMENT
            mrtf.Alignment("C");
            mrtf.FontBold(ref t);
            s = "ACKNOWLEDGEMENT";
            mrtf.TypeText(ref s);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            // The dealer name is printed in boxes under the "Received from M/s" caption. Row 0 of
            // table 0 is read directly here as well.
            SetDataInBoxes(dsform_01.Tables[0].Rows[0]["DealerName"].ToString().ToUpper(), "Received from M/s", 2000, mrtf);
            mrtf.NewParaGraph();
            s = "Form VAT-01 with following enclosures:";
            mrtf.TypeText(ref s);
            mrtf.NewParaGraph();
            string Reason = "";
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            LeftBorder = false; RightBorder = false; TopBorder = false; BottomBorder = false;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Requires a table named Grid01_Encloser. Without it the indexer returns null and
            // reading Rows fails even though the count check passes.
            if (dsform_01.Tables.Count > 0 && dsform_01.Tables["Grid01_Encloser"].Rows.Count > 0)
            {
                for (int i = 0; i < dsform_01.Tables["Grid01_Encloser"].Rows.Count; i++)
                {
                    Reason = dsform_01.Tables["Grid01_Encloser"].Rows[i]["Encloser"].ToString().ToUpper();
                    rtfFunc.PrintInTable(ref mrtf, "\\L", (i + 1).ToString(), "\\B", Reason.ToUpper() ?? "");
                }
            }
            else
            {
                // With no enclosure rows, two blank numbered lines are printed.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", "", "");
            }
            mrtf.EndTable();
            mrtf.NewParaGraph();
            s = "& so on";
            mrtf.TypeText(ref s);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The receipt line is a single text run. Its spacing comes from the literal spaces
            // inside the string.
            s = "Receipt No.                 Dated:                              Signature of the receiving official with seal";
            mrtf.TypeText(ref s);
            mrtf.NewParaGraph();
            #endregion
        }
        /// <summary>
        /// Writes one borderless full-width row with zero cell margins and a height of 10.
        /// Afterwards it restores the margins and height to the field initial values, but it leaves
        /// the border flags off and the line arrays as it set them.
        /// </summary>
        private void blankRow(RTF mrtf)
        {
            CellTopMargin = 0;
            CellBottomMargin = 0;
            ColumnHeight = 10;
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();
            CellTopMargin = 10;
            CellBottomMargin = 10;
            ColumnHeight = 150;
        }
        /// <summary>
        /// Writes a two-column caption row, then a second table with left and right borders and a
        /// top line on column 2. It leaves those border flags set for whatever follows.
        /// </summary>
        private void box(RTF mrtf, String boxtitle)
        {
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", boxtitle);
            mrtf.EndTable();

            LeftBorder = true; BottomBorder = false; RightBorder = true; TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "");
            mrtf.EndTable();
        }
        /// <summary>
        /// Static, with its own bold flags, so it touches no instance field. It types the character
        /// with code 48 in the "wingdings 2" font, then restores Arial, left alignment and non-bold
        /// so the cells that follow are unaffected.
        /// </summary>
        public static void funcheck(RTF mrtf)
        {
            bool t = true;
            bool f = false;
            mrtf.FontBold(ref t);
            string fname; fname = "wingdings 2";
            mrtf.FontName(ref fname);
            string strinput;
            // The character is built from its numeric code, so it depends on the font switched to
            // just before. It must be typed between the two FontName calls.
            strinput = Convert.ToString(Convert.ToChar(48));
            mrtf.TypeTableText(ref strinput);
            fname = "Arial";
            mrtf.FontName(ref fname);
            string strAlign; strAlign = "L";
            mrtf.Alignment(strAlign);
            mrtf.FontBold(ref f);
        }      

        /// <summary>
        /// Same sequence as funcheck but types the character with code 82. Because the font and
        /// alignment are restored the same way, the two can be swapped freely for each answer.
        /// </summary>
        private static void Check(RTF mrtf)
        {
            bool t = true;
            bool f = false;
            mrtf.FontBold(ref t);
            string fname; fname = "wingdings 2";
            mrtf.FontName(ref fname);
            string strinput;
            strinput = Convert.ToString(Convert.ToChar(82));
            mrtf.TypeTableText(ref strinput);
            fname = "Arial";
            mrtf.FontName(ref fname);
            string strAlign; strAlign = "L";
            mrtf.Alignment(strAlign);
            mrtf.FontBold(ref f);
        }

        /// <summary>
        /// Fills one pivot row for one place type. The row at rowNo must already exist, which the
        /// loops in PrintRTF ensure before each call. A type other than 5, 6 or 8 leaves the row
        /// unchanged.
        /// </summary>
        private void add_PlaceAdd(int type, int id, ref DataTable dtaddr, int rowNo)
        {
            string bulding = string.Empty;
            string city = string.Empty;
            string state = string.Empty;
            string pin = string.Empty;
            string telephone = string.Empty;
            string email = string.Empty;
            string fax = string.Empty;
            string mobile = string.Empty;
            System.Data.DataRow dr = null;
            // Passes the place type in the last argument, unlike the principal address lookups,
            // which pass 0. A null result leaves the pivot row with the empty strings it was
            // created with.
            dr = new CalriMex.Pridedor().GetClientDetailAddressDro("address", sCodeNo, id, type);
            if (dr != null)
            {
                bulding = GetBlNameArea(dr);
                // City and state are prefixed with taluka and district and joined by a space. For
                // example, taluka "North" and city "Springfield" give "North Springfield", while
                // an empty taluka leaves a leading space.
                city = dr["Taluka"].ToString() + " " + dr["city"].ToString();
                state = dr["district"].ToString() + " " + dr["state"].ToString();
                pin = dr["pin"].ToString();
                telephone = dr["phone1"].ToString();
                email = dr["mailid1"].ToString();
                fax = dr["fax"].ToString();
                mobile = dr["mobile"].ToString();
                if (type == 5)
                {
                    dtaddr.Rows[rowNo]["BulFlatAreaFactory"] = bulding.ToUpper();
                    dtaddr.Rows[rowNo]["CityFactory"] = city.ToUpper();
                    dtaddr.Rows[rowNo]["StateFactory"] = state.ToUpper();
                    dtaddr.Rows[rowNo]["PinFactory"] = pin.ToUpper();
                    dtaddr.Rows[rowNo]["EmailFactory"] = email.ToUpper();
                    // The mobile is appended after a space without being upper-cased, as in the
                    // principal address rows.
                    dtaddr.Rows[rowNo]["PhoneFactory"] = telephone.ToUpper()+" "+mobile ;
                    dtaddr.Rows[rowNo]["FaxFactory"] = fax.ToUpper();
                }
                else if (type == 6)
                {
                    dtaddr.Rows[rowNo]["BulFlatAreaGodown"] = bulding.ToUpper();
                    dtaddr.Rows[rowNo]["CityGodown"] = city.ToUpper();
                    dtaddr.Rows[rowNo]["StateGodown"] = state.ToUpper();
                    dtaddr.Rows[rowNo]["PinGodown"] = pin.ToUpper();
                    dtaddr.Rows[rowNo]["EmailGodown"] = email.ToUpper();
                    dtaddr.Rows[rowNo]["PhoneGodown"] = telephone.ToUpper()+" "+mobile;
                    dtaddr.Rows[rowNo]["FaxGodown"] = fax.ToUpper();
                }
                else if (type == 8)
                {
                    dtaddr.Rows[rowNo]["BulFlatAreaBranch"] = bulding.ToUpper();
                    dtaddr.Rows[rowNo]["CityBranch"] = city.ToUpper();
                    dtaddr.Rows[rowNo]["StateBranch"] = state.ToUpper();
                    dtaddr.Rows[rowNo]["PinBranch"] = pin.ToUpper();
                    dtaddr.Rows[rowNo]["EmailBranch"] = email.ToUpper();
                    dtaddr.Rows[rowNo]["PhoneBranch"] = telephone.ToUpper() +" "+mobile;
                    dtaddr.Rows[rowNo]["FaxBranch"] = fax.ToUpper();
                }
                dtaddr.AcceptChanges();
            }
        }

        /// <summary>
        /// Prints a seven-row address block into the table the caller has open. City and state get
        /// the same taluka and district prefixes as in add_PlaceAdd, and a missing address row
        /// prints nothing.
        /// </summary>
        private void Addi_Place(RTF mrtf, int type, int id)
        {
            string bulding = string.Empty;
            string city = string.Empty;
            string state = string.Empty;
            string pin = string.Empty;
            string telephone = string.Empty;
            string email = string.Empty;
            string fax = string.Empty;
            string mobile = string.Empty;
            System.Data.DataRow dr = null;
            dr = new CalriMex.Pridedor().GetClientDetailAddressDro("address", sCodeNo, id, type);
            if (dr!=null)
            {
                bulding = GetBlNameArea(dr);
                city = dr["Taluka"].ToString() + " " + dr["city"].ToString();
                state = dr["district"].ToString() + " " + dr["state"].ToString();
                pin = dr["pin"].ToString();
                telephone = dr["phone1"].ToString();
                email = dr["mailid1"].ToString();
                fax = dr["fax"].ToString();
                mobile = dr["mobile"].ToString();
                rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Bldg. No/Name/ Area", "\\L", "\\B", bulding.ToUpper() ?? "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "Town/City", "\\L", "\\B", city.ToUpper() ?? "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "District(State)", "\\L", "\\B", state.ToUpper() ?? "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Pin Code", "\\L", "\\B", pin.ToUpper() ?? "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "\\L", "Email ID", "\\L", "\\B", email.ToUpper() ?? "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "6.", "\\L", "Telephone Number(s)", "\\L", "\\B", telephone.ToUpper() + " " + mobile);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "\\L", "FAX No. (if any)", "\\L", "\\B", fax.ToUpper() ?? "");
            }
        }
        /// <summary>
        /// Prints item 10: a heading table, then for each person in table 6 their particulars,
        /// their other businesses and their closed businesses. With no persons it prints one blank
        /// set of all three parts. The caller's colwidth, border flags and line arrays are left as
        /// the last table set them.
        /// </summary>
        private void point12(RTF mrtf)
        {
            string Name_Business = "";
            string Address = "";
            string TIN = "";
            string CSTNo = "";
            string Interest = "";
            string Extent = "";
            string RCno = "";
            string Date_Closer = "";
            string FHusband = "";
            string FHName = "";
            string PId = "";
            string witName = "";
            string witAddress = "";
            string DOB = "";
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            TopBorder = true; BottomBorder = true;
            LeftBorder = true; RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "10.", "\\L", "Particulars of the Proprietor, Partners, Directors, Karta, Trustees or Members of the governing body and authorized signatory, if any:");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
            TopBorder = true; BottomBorder = true;
            LeftBorder = true; RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            
            // Each person's block is printed into the three-column table opened just above. The
            // block is closed at the end of the particulars, before the other-business tables.
            if (dsform_01.Tables[6].Rows.Count > 0)
            {
                for (int i = 0; i < dsform_01.Tables[6].Rows.Count; i++)
                {
                    FName = dsform_01.Tables[6].Rows[i]["PersonName"].ToString().ToUpper();

                    FHusband = dsform_01.Tables[6].Rows[i]["FatherHusband"].ToString().ToUpper();
                    // A stored "0" selects "Father". Any other value, including empty, selects
                    // "Husband" for the caption of row (ii).
                    if (FHusband == "0") FHusband = "Father"; else FHusband = "Husband";
                    FHName = dsform_01.Tables[6].Rows[i]["FHName"].ToString().ToUpper();

                    Age = dsform_01.Tables[6].Rows[i]["Age"].ToString().ToUpper();
                    Status = dsform_01.Tables[6].Rows[i]["Status"].ToString().ToUpper();
                    Extent_Interest = dsform_01.Tables[6].Rows[i]["ExtentInterest"].ToString().ToUpper();

                    PANno = dsform_01.Tables[6].Rows[i]["Pan"].ToString().ToUpper();
                    PId = dsform_01.Tables[6].Rows[i]["PId"].ToString().ToUpper();
                    Personal_Identity = dsform_01.Tables[6].Rows[i]["PersonDetail"].ToString().ToUpper();
                    witName =dsform_01.Tables[6].Rows[i]["witName"].ToString().ToUpper();                    
                    witAddress = dsform_01.Tables[6].Rows[i]["witAddress"].ToString().ToUpper();
                    // Prints like "05/MAR/1980", with the month upper-cased and the '/' taken from
                    // the culture's date separator. An empty value gives an empty cell.
                    if (dsform_01.Tables[6].Rows[i]["dob"].ToString().Length > 0) DOB = Convert.ToDateTime(dsform_01.Tables[6].Rows[i]["dob"]).ToString("dd/MMM/yyyy").ToUpper(); else DOB = "";
                    // The second and later persons reopen a three-column table after a spacer,
                    // because the previous person's tables were all closed.
                    if (i > 0)
                    {
                        rtfFunc.DefineArray(ref colwidth, 10500);
                        TopBorder = true;
                        BottomBorder = true;
                        LeftBorder = true;
                        RightBorder = true;
                        mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                        rtfFunc.PrintInTable(ref mrtf, "");
                        mrtf.EndTable();
                        rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
                        TopBorder = true;
                        BottomBorder = true;
                        LeftBorder = true;
                        RightBorder = true;
                        mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                    }

                    rtfFunc.PrintInTable(ref mrtf, "\\L", "(i)", "Full Name ", "\\L", "\\B", FName.ToUpper() ?? "");
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "(ii)", FHusband + " Name", "\\B", FHName.ToUpper() ?? "");                    
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "(iii)", "Date of Birth", "\\L", "\\B", DOB ?? "");
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "(iv)", "Status", "\\L", "\\B", Status.ToUpper());
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "(v)", "Extent of interest (in %)", "\\L", "\\B", Extent_Interest.ToUpper());
                    int itemp = 0; int itemp1 = 0; string s = string.Empty;
                    // DBNull ids stay 0, which selects the inline address columns below instead of
                    // a lookup.
                    if (dsform_01.Tables[6].Rows[i]["addressid"]!= DBNull.Value) itemp = Convert.ToInt32(dsform_01.Tables[6].Rows[i]["addressid"]);
                    if (dsform_01.Tables[6].Rows[i]["addressid1"]!= DBNull.Value) itemp1 = Convert.ToInt32(dsform_01.Tables[6].Rows[i]["addressid1"]);
                        Mbile = "";
                    // With an address id, the address text comes from GET_AddrWithComma, and its
                    // Addr* side outputs supply phone, email and mobile. They are read right after
                    // the call, before the second lookup overwrites them.
                    if (itemp != 0)
                    {
                        s = GET_AddrWithComma(sCodeNo, itemp);
                        TeleNo = AddrPhone;
                        EMail = AddrEMail;
                        Mbile = AddrMbile;
                    }
                    else 
                    {
                        // Without an address id, the stored Phone goes to the telephone cell and
                        // the mobile suffix is cleared, so the row prints the phone followed by a
                        // single space.
                        s = dsform_01.Tables[6].Rows[i]["PermanantAddress"].ToString().ToUpper();
                        Mbile = dsform_01.Tables[6].Rows[i]["Phone"].ToString().ToUpper();
                        TeleNo = Mbile;
                        EMail = dsform_01.Tables[6].Rows[i]["Email"].ToString().ToUpper();
                        Mbile = "";
                    }
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "(vi)", "Permanent address", "\\L", "\\B", s.ToUpper() ?? "");
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "(vii)", "Telephone No/Mobile number", "\\B", TeleNo.Trim().ToUpper()+" " + Mbile);
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "(viii)", "Email ID", "\\B", EMail.Trim().ToUpper() ?? "");
                     Mbile = "";
                    if (itemp1 != 0)
                    {
                        s = GET_AddrWithComma(sCodeNo, itemp1);
                        TeleNo = AddrPhone;
                        EMail = AddrEMail;
                        Mbile = AddrMbile;
                    }
                    else
                    {
                        // The present-address fallback reads Grid01_Signatory1 at the same index
                        // as table 6. That table must therefore have at least as many rows as
                        // table 6 whenever addressid1 is empty.
                        s = dsform_01.Tables["Grid01_Signatory1"].Rows[i]["PermanantAddress"].ToString().ToUpper();
                        Mbile = dsform_01.Tables["Grid01_Signatory1"].Rows[i]["Phone"].ToString().ToUpper();
                        TeleNo = Mbile;
                        EMail = dsform_01.Tables["Grid01_Signatory1"].Rows[i]["Email"].ToString().ToUpper();
                        Mbile = "";
                    }
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "(ix)", "Persent address", "\\L", "\\B", s.ToUpper() ?? "");
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "(x)", "Telephone No/Mobile number", "\\B", TeleNo.Trim().ToUpper()+" " + Mbile);
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "(xi)", "Email ID", "\\B", EMail.Trim().ToUpper() ?? "");
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "(xii)", "PAN", "\\B", PANno.Trim().ToUpper() ?? "");
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "(xiii)", "Details (including address) of all immovable property owned by or in which the person has interest/joint interest", "\\B", Personal_Identity.Trim().ToUpper() ?? "");
                    // Closes the person's particulars table before the other-business and
                    // closed-business sections, which open their own tables.
                    mrtf.EndTable();

                    string srNo = "";
                    // A new connection object is built for each person, using the four-digit
                    // assessment year from the session.
                    CalriMex.CommFunctions.dataConnSQL dataConnSQL = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
                    DataSet dsNew;
                    // A person without a SrNo gets no other-business or closed-business section at
                    // all.
                    if (dsform_01.Tables[6].Rows[i]["SrNo"].ToString() != "")
                    {
                        srNo = dsform_01.Tables[6].Rows[i]["SrNo"].ToString();
                        // The parameter string lists four names separated by '~', matching the
                        // four values that follow. MasterId is read from row 0 of table 6 for
                        // every person, while SrNo comes from the current row.
                        dsNew = dataConnSQL.FillDataset("usp_Rvat_01_OtherBusiness", "QryType~@ClientId~@MasterId~@MasterSrNo", 1, sCodeNo, Convert.ToInt32(dsform_01.Tables[6].Rows[0]["MasterId"]), srNo);

                        Name_Business = "";
                        Address = "";
                        TIN = "";
                        CSTNo = "";
                        Interest = "";
                        Extent = "";
                        RCno = "";
                        Date_Closer = "";
                        if (dsNew.Tables[0].Rows.Count > 0)
                        {
                            for (int j = 0; j < dsNew.Tables[0].Rows.Count; j++)
                            {
                                Name_Business = dsNew.Tables[0].Rows[j]["Name_Business"].ToString();
                                Address = dsNew.Tables[0].Rows[j]["Address"].ToString() + " " + dsNew.Tables[0].Rows[j]["Area"].ToString() + " " + dsNew.Tables[0].Rows[j]["City"].ToString() + " " + dsNew.Tables[0].Rows[j]["Dist"].ToString() + " " + dsNew.Tables[0].Rows[j]["States"].ToString();
                                TIN = dsNew.Tables[0].Rows[j]["TIN"].ToString();
                                CSTNo = dsNew.Tables[0].Rows[j]["CSTNo"].ToString();
                                Interest = dsNew.Tables[0].Rows[j]["Interest"].ToString();
                                Extent = dsNew.Tables[0].Rows[j]["Extent"].ToString();
                                // The first other business prints without a separator. Later ones
                                // get a one-column spacer table first, and no business prints a
                                // blank set of items a to e.
                                if (j == 0) BlankPoint12_B(mrtf, Name_Business, Address, TIN, CSTNo, Interest, Extent);
                                else
                                {
                                    rtfFunc.DefineArray(ref colwidth, 10500);
                                    TopBorder = true;
                                    BottomBorder = true;
                                    LeftBorder = true;
                                    RightBorder = true;
                                    mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
                                    ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                                    ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                                    inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                                    rtfFunc.PrintInTable(ref mrtf, "");
                                    mrtf.EndTable();
                                    BlankPoint12_B(mrtf, Name_Business, Address, TIN, CSTNo, Interest, Extent);
                                }
                            }
                        }
                        else BlankPoint12_B(mrtf, "", "", "", "", "", "");
                        // Closed businesses print one section each without separators. An empty
                        // closure date stays "" so it is never converted. No rows prints one blank
                        // section.
                        dsNew = dataConnSQL.FillDataset("usp_Rvat_01_closeBusiness", "QryType~@ClientId~@MasterId~@MasterSrNo", 1, sCodeNo, Convert.ToInt32(dsform_01.Tables[6].Rows[0]["MasterId"]), srNo);
                        if (dsNew.Tables[0].Rows.Count > 0)
                        {
                            for (int j = 0; j < dsNew.Tables[0].Rows.Count; j++)
                            {
                                Name_Business = dsNew.Tables[0].Rows[j]["Name_Business"].ToString();
                                Address = dsNew.Tables[0].Rows[j]["Address"].ToString();
                                RCno = dsNew.Tables[0].Rows[j]["RCno"].ToString();
                                if (dsNew.Tables[0].Rows[j]["Date_Closer"].ToString() != "") Date_Closer = Convert.ToDateTime(dsNew.Tables[0].Rows[j]["Date_Closer"]).ToString("dd-MMM-yyyy");
                                else Date_Closer = "";
                                Interest = dsNew.Tables[0].Rows[j]["Interest"].ToString();
                                Extent = dsNew.Tables[0].Rows[j]["Extent"].ToString();
                                BlankPoint12_C(mrtf, Name_Business, Address, TIN, CSTNo, Interest, Extent, RCno, Date_Closer);
                            }
                        }
                        else BlankPoint12_C(mrtf, "", "", "", "", "", "", "", "");
                      }
                }
            }
            else
            {
                // With no persons, a blank particulars list is printed into the table opened
                // above, followed by blank other-business and closed-business sections.
                BlankPoint12_A(mrtf);
                BlankPoint12_B(mrtf, "", "", "", "", "", "");
                BlankPoint12_C(mrtf, "", "", "", "", "", "", "", "");
            }
        }
        /// <summary>
        /// Fills the table point12 opened and then closes it. It must therefore be called while
        /// that three-column table is still open.
        /// </summary>
        private void BlankPoint12_A(RTF mrtf)
        {
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(i)", "Full Name ", "\\L", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(ii)", "Father /Husband  Name", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(iii)", "Date of Birth", "\\L", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(iv)", "Status", "\\L", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(v)", "Extent of interest (in %)", "\\L", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(vi)", "Permanent address", "\\L", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(vii)", "Telephone No/Mobile number", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(viii)", "Email ID", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(ix)", "Pesent address", "\\L", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(x)", "Telephone No/Mobile number", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(xi)", "Email ID", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(xii)", "PAN", "\\B", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(xiii)", "Details (including address) of all immovable property owned by or in which the person has interest/joint interest", "\\B", "");
            // The final row adds the personal identification caption inside the same table,
            // passing no leading alignment token.
            rtfFunc.PrintInTable(ref mrtf, "", "10. Personal identification(See rule 12(3)(vi))", "\\B", "");
            mrtf.EndTable();
        }
        /// <summary>
        /// Writes its own heading table and a three-column table for items a to e. It turns all
        /// four border flags on, and they stay on for the following closed-business section. The
        /// CSTNo parameter is accepted but is not written into any row.
        /// </summary>
        private void BlankPoint12_B(RTF mrtf, String Name_Business, String Address, String TIN, String CSTNo, String Interest, String Extent)
        {
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            TopBorder = true; BottomBorder = true;
            LeftBorder = true; RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(xi)", "\\L", "Particulars of interest in any other business (es), if any");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 500, 4500, 10500);
            TopBorder = true; BottomBorder = true;
            LeftBorder = true; RightBorder = true;
            mrtf.AddTable(ref colwidth, ref blnk, ref blnk, ref blnk, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "a", "\\L", "Name of other business", "\\L", "\\B", Name_Business.ToUpper() ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "b", "\\L", "Complete Address of other business", "\\L", "\\B", Address.ToUpper() ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "c", "\\L", "Registration number (TIN)", "\\L", "\\B", TIN.ToUpper() ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "d", "\\L", "Nature of interest in the business", "\\L", "\\B", Interest.ToUpper() ?? "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "e", "\\L", "Extent of interest (in %)", "\\L", "\\B", Extent.ToUpper() ?? "");
            mrtf.EndTable();
        }

        /// <summary>
        /// Runs with whatever border flags are current, which are all on after point12 or
        /// BlankPoint12_B. It also resets the three line arrays to a single 0 and leaves them that
        /// way for later tables.
        /// </summary>
        private void BlankPoint12_C(RTF mrtf, String Name_Business, String Address, String TIN, String CSTNo, String Interest, String Extent, String RCno, String Date_Closer)
        {
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", "(C) Particulars of interest in any other closed business (es)");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 500, 3500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Unlike the other-business section, these values are printed as given, without
            // upper-casing.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "1.    Name of other business", "\\L", "\\B", Name_Business ?? "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "2.   Complete Address ");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 500, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "\\B", Address ?? "");
            mrtf.EndTable();
            // The five-column row pairs the R.C. number with the closure date. The next row uses
            // different widths to pair nature and extent of interest.
            rtfFunc.DefineArray(ref colwidth, 500, 1800, 6000, 8600, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "3.    R.C.No.", "\\L", "\\B", RCno ?? "", "\\L", "4.Date of closure", "\\L", "\\B", Date_Closer ?? "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 500, 3500, 6000, 8600, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "5. Nature of interest in the business", "\\L", "\\B", Interest ?? "", "\\L", "6. extent of interest", "\\L", "\\B", Extent ?? "");
            mrtf.EndTable();

            // A paragraph break after each closed-business section separates consecutive sections.
            mrtf.NewParaGraph();
        }        

        /// <summary>
        /// Prints the upper-cased text in boxes at fixed positions. The last argument is
        /// intBlankCol minus the text length, so a 45-character name passes -6.
        /// </summary>
        protected void SetDataInBoxes(string sData, string sCaption, double sWidth, RTF mrtf)
        {
            mrtf.PrintInBoxes(220,9000, sData.ToUpper(), sWidth, sCaption, intBlankCol - sData.ToString().Length );
        }
        /// <summary>
        /// Joins flat number, house number, building name, street and area in that order, trimming
        /// each and skipping empty ones. For example, flat "", house "12", building "Sun Tower",
        /// street "" and area "Lake Road" give "12, SUN TOWER, LAKE ROAD".
        /// </summary>
        private string GetBlNameArea(DataRow dcnTemp)
        {
            string sAdr = "";
            string strAd = "";
            sAdr = dcnTemp["flatno"].ToString().Trim();
            if (sAdr.Length > 0) { if (dcnTemp["hno"].ToString().Trim().Length > 0) sAdr = sAdr + ", " + dcnTemp["hno"].ToString().Trim(); }
            else sAdr = dcnTemp["hno"].ToString().Trim();

            if (sAdr.Length > 0) { if (dcnTemp["Bunm"].ToString().Trim().Length > 0) sAdr = sAdr + ", " + dcnTemp["Bunm"].ToString().Trim(); }
            else sAdr = dcnTemp["Bunm"].ToString().Trim();

            if (sAdr.Length > 0) { if (dcnTemp["street"].ToString().Trim().Length > 0) sAdr = sAdr + ", " + dcnTemp["street"].ToString().Trim(); }
            else sAdr = dcnTemp["street"].ToString().Trim();

            if (sAdr.Length > 0) { if (dcnTemp["area"].ToString().Trim().Length > 0) sAdr = sAdr + ", " + dcnTemp["area"].ToString().Trim(); }
            else sAdr = dcnTemp["area"].ToString().Trim();

            strAd = sAdr.ToUpper();
            return strAd;
        }
        /// <summary>
        /// Returns flat, house, building, street, area, city, state and pin joined with ", ",
        /// skipping blanks, without upper-casing. It also sets AddrPhone, AddrEMail and AddrMbile
        /// from the same row. A missing row returns "" and leaves all three fields cleared.
        /// </summary>
        public string GET_AddrWithComma(string sCodeNo, int addressid)
        {
            DataRow dcnTemp = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, addressid, 0);
            string strAd = "";
            // The side outputs are cleared before the lookup, so a failed lookup cannot leave the
            // previous person's phone or email behind.
            AddrPhone = "";
            AddrEMail = "";
            AddrMbile = "";
            if (dcnTemp != null)
            {
                // The flat number is checked untrimmed but stored trimmed. A value of only spaces
                // therefore leaves strAd empty, and the next part starts the string without a
                // leading comma.
                if (dcnTemp["flatNo"].ToString() != "") strAd = dcnTemp["flatNo"].ToString().Trim();
                if (dcnTemp["hno"].ToString().Trim() != "") { if (strAd != "") strAd = strAd + ", " + dcnTemp["hno"].ToString().Trim(); else strAd =  dcnTemp["hno"].ToString().Trim(); }
                if (dcnTemp["bunm"].ToString().Trim() != "") { if (strAd != "") strAd = strAd + ", " + dcnTemp["bunm"].ToString().Trim(); else strAd = dcnTemp["bunm"].ToString().Trim(); }
                if (dcnTemp["street"].ToString().Trim() != "") { if (strAd != "") strAd = strAd + ", " + dcnTemp["street"].ToString().Trim(); else strAd = dcnTemp["street"].ToString().Trim(); }
                if (dcnTemp["area"].ToString().Trim() != "") { if (strAd != "") strAd = strAd + ", " + dcnTemp["area"].ToString().Trim(); else strAd = dcnTemp["area"].ToString().Trim(); }
                if (dcnTemp["city"].ToString().Trim() != "") { if (strAd != "") strAd = strAd + ", " + dcnTemp["city"].ToString().Trim(); else strAd = dcnTemp["city"].ToString().Trim(); }
                if (dcnTemp["state"].ToString().Trim() != "") { if (strAd != "") strAd = strAd + ", " + dcnTemp["state"].ToString().Trim(); else strAd = dcnTemp["state"].ToString().Trim(); }
                if (dcnTemp["pin"].ToString().Trim() != "") { if (strAd != "") strAd = strAd + ", " + dcnTemp["pin"].ToString().Trim(); else strAd = dcnTemp["pin"].ToString().Trim(); }
                // Phone, email and mobile are copied as stored. Callers trim and upper-case the
                // phone and email themselves.
                AddrPhone = dcnTemp["phone1"].ToString();
                AddrEMail = dcnTemp["mailid1"].ToString();
                AddrMbile = dcnTemp["mobile"].ToString();
            }
            return strAd;
        }
    }
}
