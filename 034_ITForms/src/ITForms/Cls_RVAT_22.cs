/*
 * Builds a printable VAT 22 refund application as an RTF document. The form answers come from the
 * first row of the first table of the DataSet given to the constructor, and client details come
 * from the session, address, client and bank lookups. PrintRTF is the entry point: for assessment
 * years after 2014 it hands off to PrintRTF_New, and otherwise it draws the older layout itself.
 * Both layouts write in the same order: headings, bordered tables built by AddTable, PrintInTable
 * and EndTable, then two signature blocks and a footnote. Every table reads its shape from shared
 * layout fields, so each step must set those fields before it calls AddTable.
 */
namespace ITForms
{
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

/// <summary>
/// Keeps its layout state in instance fields that persist from one AddTable call to the next, so
/// one instance is meant for one pass of PrintRTF. A second call starts from whatever widths,
/// borders and alignment the first call left behind.
/// </summary>
public class Cls_RVAT_22
{
        /// <summary>
        /// Each method takes its own RTF parameter with this same name, which hides this field
        /// inside those methods, so the document being written is always the one passed in.
        /// </summary>
        RTFDoc.RTF mrtf;

        /// <summary>
        /// Passed by ref to every FontSize call and otherwise left at its default of zero; shirnk
        /// below likewise keeps its default when it goes to PageSettings.
        /// </summary>
        byte fb;
        /// <summary>
        /// Page setup values go by ref to PageSettings once at the start of each layout; the
        /// margins are strings, so the left margin is sent as ".9" and the others as "1".
        /// </summary>
        short pageorientation;
        string LeftMargin = ".9";
        string RightMargin = "1";
        string TopMargin = "1";
        string BotMargin = "1";
        bool FirstPage = true;
        bool col136printer;
        /// <summary>
        /// Sent to PageSettings with the value 16; neither layout changes it afterwards.
        /// </summary>
        short samefontforwhole = 16;
        /// <summary>
        /// Holds the column list for the next AddTable. DefineArray replaces it before each new
        /// table shape. Every list set in this class rises from left to right, and the full-width
        /// tables end at 9200.
        /// </summary>
        short[] colwidth = new short[0];
        /// <summary>
        /// These lists travel with every AddTable call and keep whatever values they were last
        /// given. Each one starts empty, and a maintainer adding a table must redefine any list
        /// whose earlier values should not carry over.
        /// </summary>
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] ButtomLineDisplay = new short[0];
        short[] RemoveTopBorder = new short[0];
        short[] MergeCols1 = new short[0];
        short[] MergeCols2 = new short[0];

        byte shirnk;
        /// <summary>
        /// Default row height. blankRow lowers it to 10 for its spacer row and then sets it back to
        /// 150, so the tables after a spacer get the normal height again.
        /// </summary>
        short ColumnHeight = 150;
        /// <summary>
        /// All four border flags start false. The new layout turns them all on before each bordered
        /// table and off again for the signature tables; blankRow also turns them off.
        /// </summary>
        bool TopBorder = false;
        bool BottomBorder = false;
        bool LeftBorder = false;
        bool RightBorder = false;
        short MergeRowNo = 0;
        /// <summary>
        /// Table alignment starts left. The older layout changes it to "R" before the period row,
        /// and nothing resets it, so every later table in that pass, spacers included, is
        /// right-aligned.
        /// </summary>
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        short CellLeftMargin;
        short CellRightMargin;
        /// <summary>
        /// Cell padding of 10 top and bottom is the normal value. blankRow drops both to 0 for its
        /// spacer and then restores 10.
        /// </summary>
        short CellTopMargin = 10;
        short CellBottomMargin = 10;
        bool KeepRowtogether = true;
        bool inncol = false;
        string MergeValue = "";
        /// <summary>
        /// Stays 0 until each layout sets it to 3 before the name table. It is never reset, so
        /// every later AddTable in that pass receives 3.
        /// </summary>
        byte TopBotBothBorder = 0;
        string CellAlignment = "";
        bool FontRotateOnMergeRow = false;
        string strShowShadow = "";

        /// <summary>
        /// Field initializers run before this body, so the three session reads below happen during
        /// construction. Building the object outside a web request, or without those session keys,
        /// throws a NullReferenceException here.
        /// </summary>
        public Cls_RVAT_22(DataSet ds)
        {
            ds_form22 = ds;
        }
        /// <summary>
        /// This initializer creates an empty DataSet, which the constructor then replaces with the
        /// caller's.
        /// </summary>
        DataSet ds_form22 = new DataSet();

        /// <summary>
        /// FontBold takes its flag by ref, and a literal cannot be passed by ref, so these two
        /// fields stand in for true and false at every bold switch.
        /// </summary>
        bool t = true;
        bool f = false;
        /// <summary>
        /// Font settings and typed text go by ref as well, so each value is first stored in one of
        /// these strings and then passed.
        /// </summary>
        string fontsize = "";
        string fontname = "";
        string TypeTableText = "";

        /// <summary>
        /// Only PrintRTF_New fills these two, from the permanent-info lookup. They feed the Ward
        /// and Circle lines of its addressee box and stay empty otherwise.
        /// </summary>
        string WardNo = "";
        string Circle = "";

        /// <summary>
        /// Form answers are copied from the first data row when that row exists. If it does not,
        /// every one of them keeps its empty default and the form prints with blank values.
        /// </summary>
        string Name_To = "";
        string Amount = "";
        string Reason_Refund = "";
        string PeriodFrom = "";
        string PeriodTo = "";
        string Date_of_order = "";
        string ChkOrder = "";
        string NameAuthority = "";
        string Date_of_order2 = "";
        string Date1 = "";
        string place1 = "";
        string name1 = "";
        string status1 = "";
        string Date2 = "";
        string place2 = "";
        string name2 = "";
        string status2 = "";

        /// <summary>
        /// Deposit and deduction answers for part 5, read only by PrintRTF_New. P5AII and P5BIII
        /// are parsed and reformatted as dates; the rest are copied as text.
        /// </summary>
        string P5AI = "";
        string P5AII = "";
        string P5AIII = "";
        string P5BI = "";
        string P5BII = "";
        string P5BIII = "";
        string P5BIV = "";
        string P5BV = "";
        string P5BVI = "";

        /// <summary>
        /// Holds the ChkOrder flags one character per slot. Until the row is read it is three '\0'
        /// characters, none of which equals 'Y', so the order checks treat the form as having no
        /// order flag set.
        /// </summary>
        char[] arr = new char[3];

        RTFFunctions rtfFunc = new RTFFunctions();

        /// <summary>
        /// Read once per instance. AssYear must be numeric because both print methods call
        /// Convert.ToInt32 on it, and sCodeNo keys every address, client and bank lookup.
        /// </summary>
        string AssYear = HttpContext.Current.Session["ITAssYear"].ToString();
        string sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = HttpContext.Current.Session["ITUserId"].ToString();

      

        
        /// <summary>
        /// Writes the layout used for assessment years after 2014. It first gathers data: permanent
        /// info (ward, circle and bank id), the address row and the form answers. It then emits
        /// sections 1 to 5 as bordered tables, followed by two signature blocks and the footnote.
        /// </summary>
        public void PrintRTF_New(RTFDoc.RTF mrtf)
        {

            // One connection object serves both the ward/circle read and the bank check further
            // down, because its single result set is reused.
            CalriMex.CommFunctions.dataConnSQL ds4 = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));

            // Calls the stored procedure with tilde-separated parameter names matched in order to
            // the values 1, "P" and the client code. The result is kept as ds_rvt_gnpermenant and
            // later also read as ds3.
            DataSet ds_rvt_gnpermenant = ds4.FillDataset("usp_rvt_PermanentInfo", "@QryType~@FormType~@ClientId", 1, "P", sCodeNo);

            // Both the table and its first row are checked, so an empty result leaves WardNo and
            // Circle empty and the addressee box prints the labels without values.
            if (ds_rvt_gnpermenant.Tables.Count > 0 && ds_rvt_gnpermenant.Tables[0].Rows.Count > 0)
            {
                WardNo = ds_rvt_gnpermenant.Tables[0].Rows[0]["WardNo"].ToString();
                Circle = ds_rvt_gnpermenant.Tables[0].Rows[0]["Circle"].ToString();
            }

            int addressid1 = 0;

            // Reads the form row before the table and row-count check at the next block, so this
            // method needs ds_form22 to have at least one table with at least one row. A database
            // null converts to "" and keeps addressid1 at 0.
            if (ds_form22.Tables[0].Rows[0]["addressid"].ToString() != "")
                addressid1 = Convert.ToInt32(ds_form22.Tables[0].Rows[0]["addressid"]);
            CalriMex.CommFunctions.dataConnSQL obj9c = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            DataSet ds = null;


            // A stored addressid picks that exact address row. Zero falls back to the client's row
            // with addresstyp 2. Single quotes in sCodeNo are doubled so they stay inside the SQL
            // string literal, and addressid1 is an int, so it is appended as plain digits.
            if (addressid1 != 0)
            {
                ds = obj9c.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addressid1 + "", CommandType.Text);
            }
            else
            {
                ds = obj9c.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=2", CommandType.Text);
            }

            mrtf.Alignment("L");
            string value = "";
            string str = "";

            // Passes the string "Form Vat 20.rtf" to Add before PageSettings; everything after
            // this is written into the same mrtf.
            value = "Form Vat 20.rtf";
            mrtf.Add(ref value);
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // DBNull.ToString() returns an empty string, so each != "" test below treats a
            // database null the same as an empty value.
            if (ds_form22.Tables.Count > 0 && ds_form22.Tables[0].Rows.Count > 0)
            {
                Name_To = ds_form22.Tables[0].Rows[0]["Name_To"].ToString();
                Amount = ds_form22.Tables[0].Rows[0]["Amount"].ToString();
                Reason_Refund = ds_form22.Tables[0].Rows[0]["Reason_Refund"].ToString();

                // Non-empty date fields go through Convert.ToDateTime and come out as a two-digit
                // day, the month's abbreviated name from the current culture, and a four-digit
                // year joined by hyphens. A value that does not parse throws a FormatException and
                // stops the print.
                if (ds_form22.Tables[0].Rows[0]["PeriodFrom"].ToString() != "")
                    PeriodFrom = Convert.ToDateTime(ds_form22.Tables[0].Rows[0]["PeriodFrom"]).ToString("dd-MMM-yyyy");
                else
                    PeriodFrom = "";

                if (ds_form22.Tables[0].Rows[0]["PeriodTo"].ToString() != "")
                    PeriodTo = Convert.ToDateTime(ds_form22.Tables[0].Rows[0]["PeriodTo"]).ToString("dd-MMM-yyyy");
                else
                    PeriodTo = "";

                if (ds_form22.Tables[0].Rows[0]["Date_of_order"].ToString() != "")
                    Date_of_order = Convert.ToDateTime(ds_form22.Tables[0].Rows[0]["Date_of_order"]).ToString("dd-MMM-yyyy");
                else
                    Date_of_order = "";

                // ChkOrder becomes a char array with one slot per flag. Section 4b below reads
                // arr[0] first and then, only if needed, arr[1] and arr[2]. A ChkOrder shorter
                // than the slot being read throws an IndexOutOfRangeException there.
                arr = ds_form22.Tables[0].Rows[0]["ChkOrder"].ToString().ToCharArray();
                NameAuthority = ds_form22.Tables[0].Rows[0]["NameAuthority"].ToString();

                if (ds_form22.Tables[0].Rows[0]["Date_of_order2"].ToString() != "")
                    Date_of_order2 = Convert.ToDateTime(ds_form22.Tables[0].Rows[0]["Date_of_order2"]).ToString("dd-MMM-yyyy");
                else
                    Date_of_order2 = "";

                place1 = ds_form22.Tables[0].Rows[0]["Place1"].ToString();
                place2 = ds_form22.Tables[0].Rows[0]["place2"].ToString();
                name1 = ds_form22.Tables[0].Rows[0]["Name1"].ToString();
                name2 = ds_form22.Tables[0].Rows[0]["Name2"].ToString();
                status1 = ds_form22.Tables[0].Rows[0]["Status1"].ToString();
                status2 = ds_form22.Tables[0].Rows[0]["Status2"].ToString();
                if (ds_form22.Tables[0].Rows[0]["Date1"].ToString() != "")
                    Date1 = Convert.ToDateTime(ds_form22.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
                else
                    Date1 = "";
                if (ds_form22.Tables[0].Rows[0]["Date2"].ToString() != "")
                    Date2 = Convert.ToDateTime(ds_form22.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");
                else
                    Date2 = "";


               
                // Of the part 5 answers, only these two are treated as dates. An empty value stays
                // "" and is not parsed.
                if (ds_form22.Tables[0].Rows[0]["P5AII"].ToString() != "")
                    P5AII = Convert.ToDateTime(ds_form22.Tables[0].Rows[0]["P5AII"]).ToString("dd-MMM-yyyy");
                else
                    P5AII = "";

                if (ds_form22.Tables[0].Rows[0]["P5BIII"].ToString() != "")
                    P5BIII = Convert.ToDateTime(ds_form22.Tables[0].Rows[0]["P5BIII"]).ToString("dd-MMM-yyyy");
                else
                    P5BIII = "";

                P5AI  = ds_form22.Tables[0].Rows[0]["P5AI"].ToString();
                P5AIII  = ds_form22.Tables[0].Rows[0]["P5AIII"].ToString();
                P5BI = ds_form22.Tables[0].Rows[0]["P5BI"].ToString();
                P5BII = ds_form22.Tables[0].Rows[0]["P5BII"].ToString();
                P5BIV = ds_form22.Tables[0].Rows[0]["P5BIV"].ToString();
                P5BV = ds_form22.Tables[0].Rows[0]["P5BV"].ToString();
                P5BVI = ds_form22.Tables[0].Rows[0]["P5BVI"].ToString();
            }

            // The header is centred. The small non-bold "1*" typed before the title pairs with the
            // "1." footnote printed at the very end of the form.
            mrtf.Alignment("C");

            fontsize = "8";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);

            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            str = "1*";
            mrtf.TypeText(ref str);

            // Title at size 15 in bold. The size and bold state stay in effect until the next
            // FontSize or FontBold call.
            fontsize = "15";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);

            str = "FORM VAT -  22";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();

            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);

            // Rule reference line at size 10, not bold.
            str = "See Rule 27(1)(d) and 27(2)(d)]";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();

            fontsize = "13";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);

            str = "Application for refund by a person or an unregistered dealer";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);

            // From here on, text is left-aligned until the centred "or/ and" separators.
            mrtf.Alignment("L");
            str = "To";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();

            // The addressee box is a two-column table with all four borders on. Name_To goes in
            // the left cell and the ward/circle block in the right.
            rtfFunc.DefineArray(ref colwidth, 4500, 9200);
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,ref MergeValue,ref TopBotBothBorder,ref CellAlignment, FontRotateOnMergeRow,ref strShowShadow);

            // Convert.ToChar(13) is a carriage return, which splits the right cell into three
            // lines. For WardNo "W" and Circle "C" the text is "Ward W", "Circle C" and "Zone";
            // nothing is appended to the Zone line.
            string str14 = "Ward " + WardNo + "" + Convert.ToChar(13) + "Circle " + Circle + "" + Convert.ToChar(13) + "Zone";

            // PrintInTable takes alignment and style codes such as "\\L" and "\\B" mixed in with
            // the cell texts; here they precede the left cell's text, and the right cell gets the
            // block.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", Name_To == null ? "" : Name_To, str14);
            mrtf.EndTable();



            mrtf.NewParaGraph();

            string businessname = "";
            string vatno = "";

            // Fetches the client record for this code with selector 7. Only the first row's
            // businessnm is printed; vrn is read as well.
            DataTable dtcl9c = new CalriMex.Function.Function().GetClientAddres(sCodeNo,7);

            if (dtcl9c.Rows.Count > 0)
            {
                businessname = dtcl9c.Rows[0]["businessnm"].ToString();
                vatno = dtcl9c.Rows[0]["vrn"].ToString();
            }


            mrtf.FontBold(ref f);

            // Set once here and never reset, so every later table in this method receives 3.
            TopBotBothBorder = 3;
            // Three columns: a narrow number cell, a label cell, and a wide value cell. Sections 1
            // to 5 all reuse this shape, because colwidth is not redefined until the signature
            // tables.
            rtfFunc.DefineArray(ref colwidth, 300, 2500, 9200);
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of Person or Dealer", "\\L", "\\B", businessname == null ? "" : businessname);
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            str = " 2.  Address";
            mrtf.TypeText(ref str);

            mrtf.NewParaGraph();

            // Borders are switched back on before each bordered table. The section 2 table reuses
            // the three-column colwidth left by section 1.
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            string blding = "";
            string area = "";
            string district = "";
            string state = "";
            string pincode = "";
            string email = "";
            string fax = "";
            string telNumber = "";
            DataRow dr1;

            // The query result must contain a table; an empty table goes to the else branch, which
            // prints the labels with empty values.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dr1 = ds.Tables[0].Rows[0];
                string bldg = "";
                // Joins hno, flatno, bunm, area and street in that order, skipping empty parts and
                // putting ", " only between non-empty ones. For example, hno "A", flatno "", bunm
                // "B" and the rest empty give "A, B".
                if (dr1["hno"].ToString() != "")
                    if (bldg.Length > 0) bldg = bldg + ", " + dr1["hno"].ToString(); else
                        bldg = bldg + dr1["hno"].ToString();

                if (dr1["flatno"].ToString() != "")
                    if (bldg.Length > 0) bldg = bldg + ", " + dr1["flatno"].ToString(); else
                        bldg = bldg + dr1["flatno"].ToString();

                if (dr1["bunm"].ToString() != "")
                    if (bldg.Length > 0) bldg = bldg + ", " + dr1["bunm"].ToString(); else
                        bldg = bldg + dr1["bunm"].ToString();

                if (dr1["area"].ToString() != "")
                    if (bldg.Length > 0) bldg = bldg + ", " + dr1["area"].ToString(); else
                        bldg = bldg + dr1["area"].ToString();

                if (dr1["street"].ToString() != "")
                    if (bldg.Length > 0) bldg = bldg + ", " + dr1["street"].ToString(); else
                        bldg = bldg + dr1["street"].ToString();

                blding = bldg;
               

                string STD = "";
                string phone_mob = "";

                // The STD code is wrapped as "( S )" and put in front of the numbers with no
                // space. With STD "S", phone1 "P1", phone2 "" and mobile "M", telNumber becomes "(
                // S )P1, M". Every part is upper-cased.
                if (dr1["STD"].ToString() != "")
                    phone_mob = "( " + dr1["STD"].ToString().ToUpper() + " )";

                STD = phone_mob;

                phone_mob = "";

                if (dr1["phone1"].ToString() != "")
                    phone_mob = phone_mob + dr1["phone1"].ToString().ToUpper();

                if (dr1["phone2"].ToString() != "")
                    if (phone_mob.Length > 0) phone_mob = phone_mob + ", " + dr1["phone2"].ToString().ToUpper(); else
                        phone_mob = phone_mob + dr1["phone2"].ToString().ToUpper();

                if (dr1["mobile"].ToString() != "")
                    if (phone_mob.Length > 0) phone_mob = phone_mob + ", " + dr1["mobile"].ToString().ToUpper(); else
                        phone_mob = phone_mob + dr1["mobile"].ToString().ToUpper();
                phone_mob = STD + phone_mob;

                telNumber = phone_mob;

                // The street appears both in the building line above and here. With street "X" and
                // city "Y", area is "X,Y"; with an empty street it is just "Y", and with an empty
                // city it is "X,".
                if (ds.Tables[0].Rows[0]["street"].ToString() != "")
                    area = ds.Tables[0].Rows[0]["street"].ToString() + ",";
                if (ds.Tables[0].Rows[0]["city"].ToString() != "")
                    area = area + ds.Tables[0].Rows[0]["city"].ToString();
                if (ds.Tables[0].Rows[0]["district"].ToString() != "")
                    district = ds.Tables[0].Rows[0]["district"].ToString();
                if (ds.Tables[0].Rows[0]["state"].ToString() != "")
                    state = ds.Tables[0].Rows[0]["state"].ToString();
                if (ds.Tables[0].Rows[0]["pin"].ToString() != "")
                    pincode = ds.Tables[0].Rows[0]["pin"].ToString();
                if (ds.Tables[0].Rows[0]["mailid1"].ToString() != "")
                    email = ds.Tables[0].Rows[0]["mailid1"].ToString();
                if (ds.Tables[0].Rows[0]["fax"].ToString() != "")
                    fax = ds.Tables[0].Rows[0]["fax"].ToString();


                // One row per address line, numbered 2.1 to 2.6. District and state share row 2.3,
                // separated by two spaces, and row 2.6 joins the phone text and fax with one
                // space.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2.1", "\\L", "Building No./ name", "\\L", "\\B", blding == null ? "" : blding);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2.2", "\\L", "Area/ Town and City", "\\L", "\\B", area == null ? "" : area);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2.3", "\\L", "District", "\\L", "\\B", district + "  " + state);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2.4", "\\L", "Pin Code", "\\L", "\\B", pincode == null ? "" : pincode);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2.5", "\\L", "E-mail ID", "\\L", "\\B", email == null ? "" : email);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2.6", "\\L", "Telephone/ Mobile number", "\\L", "\\B", telNumber + " " + fax);
                mrtf.EndTable();
            }
            else
            {

                // With no address row, every local above is still "", so these rows print the same
                // six labels with empty values and the row count matches the populated branch.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2.1", "\\L", "Building No./ name", "\\L", "\\B", blding == null ? "" : blding);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2.2", "\\L", "Area/ Town and City", "\\L", "\\B", area == null ? "" : area);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2.3", "\\L", "District", "\\L", "\\B", district + "  " + state);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2.4", "\\L", "Pin Code", "\\L", "\\B", pincode == null ? "" : pincode);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2.5", "\\L", "E-mail ID", "\\L", "\\B", email == null ? "" : email);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2.6", "\\L", "Telephone/ Mobile number", "\\L", "\\B", telNumber + " " + fax);
                mrtf.EndTable();
            }
            mrtf.NewParaGraph();
            str = " 3.  Details of Bank:";
            mrtf.TypeText(ref str);

            mrtf.NewParaGraph();

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Reuses the permanent-info result fetched at the top instead of querying again.
            DataSet ds3 = ds_rvt_gnpermenant;

            // A bank is printed only when BankId, after trimming, is neither empty nor "-1".
            // Whitespace-only values therefore count as no bank.
            if (ds3.Tables.Count > 0 && ds3.Tables[0].Rows.Count > 0 && ds3.Tables[0].Rows[0]["BankId"].ToString().Trim() != "" && ds3.Tables[0].Rows[0]["BankId"].ToString().Trim() != "-1")
            {
                CalriMex.Function.ClsBankFunction bnk = new CalriMex.Function.ClsBankFunction();
                // Convert.ToUInt16 turns a BankId such as "5" into 5. Negative values other than
                // "-1", values above 65535, or non-numeric text throw here and stop the print.
                dtcl9c = bnk.GetClientCodeBanks(sCodeNo, Convert.ToUInt16(ds3.Tables[0].Rows[0]["BankId"]));

                if (dtcl9c.Rows.Count > 0)
                {
                    // Rows 3.1 to 3.4 take bank name, branch, account number and account type from
                    // the first matching bank row.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.1", "\\L", "Name of the Bank in which refund is sought", "\\L", "\\B",dtcl9c.Rows[0]["bank"].ToString() == null ? "" : dtcl9c.Rows[0]["bank"].ToString());
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.2", "\\L", "Name of the Branch", "\\L", "\\B",dtcl9c.Rows[0]["bankBranch"].ToString() == null ? "" : dtcl9c.Rows[0]["bankBranch"].ToString());
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.3", "\\L", "Account No.", "\\L", "\\B", dtcl9c.Rows[0]["bankno"].ToString()==null?"":dtcl9c.Rows[0]["bankno"].ToString());
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.4", "\\L", "Account Type", "\\L", "\\B", dtcl9c.Rows[0]["banktype"].ToString()==null?"":dtcl9c.Rows[0]["banktype"].ToString());
                }
                else
                {
                    // These calls pass one argument fewer than the populated rows, without the
                    // "\\B" code, so the third cell is left empty. The same empty rows print
                    // whether the bank lookup found nothing or no bank id was stored.
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.1", "\\L", "Name of the Bank in which refund is sought", "\\L", "");
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.2", "\\L", "Name of the Branch", "\\L", "");
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.3", "\\L", "Account No.", "\\L", "");
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.4", "\\L", "Account Type", "\\L", "");
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "3.1", "\\L", "Name of the Bank in which refund is sought", "\\L", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "3.2", "\\L", "Name of the Branch", "\\L", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "3.3", "\\L", "Account No.", "\\L", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "3.4", "\\L", "Account Type", "\\L", "");
            }

            // Row 3.5 is printed in every case and takes the IFSC value from the form row, not
            // from the bank lookup.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.5", "\\L", "IFSC No. of Branch", "\\L", "\\B", ds_form22.Tables[0].Rows[0]["BankIFSCNo"].ToString() == null ? "":ds_form22.Tables[0].Rows[0]["BankIFSCNo"].ToString());
            mrtf.EndTable();

            mrtf.NewParaGraph();
            str = "4. Amount of refund claimed and reason(s) thereof:";
            mrtf.TypeText(ref str);

            mrtf.NewParaGraph();

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            // Part 4a prints a heading row and then four rows: amount, period, order date and
            // reason. The period is written as "from To to", so with both dates empty the cell
            // reads " To ".
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "a", "\\L", "Particulars:-", "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(i)", "\\L", "Amount of refund", "\\L", Amount == null ? "" : Amount);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(ii)", "\\L", "Period", "\\L", PeriodFrom + " To " + PeriodTo);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(iii)", "\\L", "Date of order, if any DD/MM/YYYY", "\\L", Date_of_order == null ? "" : Date_of_order);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(iv)", "\\L", "Reason(s) of refund:", "\\L", Reason_Refund == null ? "" : Reason_Refund);
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.Alignment("C");
            str = "or/ and";
            mrtf.TypeText(ref str);


            mrtf.NewParaGraph();

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Only the first 'Y' among the three flags chooses the heading, and the match is
            // case-sensitive. For example, "NYN" prints "competent authority" and "YYN" prints
            // only "competent officer". If no flag is 'Y', no "b" heading row is printed and the
            // table starts at row (i).
            if (arr[0].Equals('Y'))
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "b", "\\L", "as a result of order of competent officer", "\\L", "");
            }
            else if (arr[1].Equals('Y'))
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "b", "\\L", "as a result of order of competent authority", "\\L", "");
            }
            else if (arr[2].Equals('Y'))
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "b", "\\L", "as a result of order of competent court", "\\L", "");
            }

            // Part 4b repeats the same Amount value as part 4a, followed by the authority name and
            // the second order date.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(i)", "\\L", "Amount of refund", "\\L", Amount == null ? "" : Amount);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(ii)", "\\L", "Name of the Authority", "\\L", NameAuthority == null ? "" : NameAuthority);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(iii)", "\\L", "Date of order, if any DD/MM/YYYY", "\\L", Date_of_order2 == null ? "" : Date_of_order2);
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            str = "5. Details of deposit/deduction:";
            mrtf.TypeText(ref str);

            mrtf.NewParaGraph();

            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            // Part 5a lists the deposit answers: amount, date and GRN/CIN number.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "a.", "\\L", "If deposited", "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(i)", "\\L", "Amount deposited", "\\L", P5AI == null ? "" : P5AI);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(ii)", "\\L", "Date of deposit, DD/MM/YYYY", "\\L", P5AII == null ? "" : P5AII);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(iii)", "\\L", "GRN/CIN No", "\\L", P5AIII == null ? "" : P5AIII);
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.Alignment("C");
            str = "or/ and";
            mrtf.TypeText(ref str);

            mrtf.NewParaGraph();

            // No border assignment comes before this table, but all four flags are still true from
            // part 5a, so it is drawn with the same borders.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "b.", "\\L", "If deducted by works contract awarder", "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(i)", "\\L", "Name of the awarder", "\\L", P5BI == null ? "" : P5BI);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(ii)", "\\L", "Awarder Identification No.", "\\L", P5BII == null ? "" : P5BII);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(iii)", "\\L", "Date of award, DD/MM/YYYY", "\\L", P5BIII == null ? "" : P5BIII);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(iv)", "\\L", "Amount deducted", "\\L", P5BIV == null ? "" : P5BIV);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(v)", "\\L", "VAT 41 No.", "\\L", P5BV == null ? "" : P5BV);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "(vi)", "\\L", "GRN/CIN No", "\\L", P5BVI == null ? "" : P5BVI);
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The signature area is a borderless four-column table. TopLineDisplay is set to 0 and
            // ButtomLineDisplay is defined as well, and the border flags are turned off.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 0);
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 2500, 5000, 7000, 9000);

            // The numbers 1 to 4 here match the four entries in colwidth.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Three rows: Place with the word Signature, Date with Name, and Status. The rows take
            // different numbers of arguments, so they do not fill the same number of cells.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:- ", "\\B", place1==null?"":place1, "", "Signature ");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\B", Date1==null?"":Date1, "\\L", "Name:- ", "\\B", name1==null?"":name1);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "Status:- ", "\\B", status1==null?"":status1);
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.Alignment("C");
            mrtf.FontBold(ref t);
            str = "Verification";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.Alignment("L");
            mrtf.FontBold(ref f);
            // The second signature block, under the verification text, uses its own place, date,
            // name and status answers.
            str = "I certify that the above information and its enclosures (if any) are true and correct to the best of my knowledge and belief and nothing has been concealed";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The borders are already off from the first signature table; setting them again keeps
            // the second block independent of anything inserted between the two.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 2500, 5000, 7000, 9000);

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:- ", "\\B", place2==null?"":place2, "", "Signature ");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\B", Date2==null?"":Date2, "\\L", "Name:- ", "\\B", name2==null?"":name2);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "Status:- ", "\\B", status2==null?"":status2);
            mrtf.EndTable();

            // Six empty paragraphs push the rule line and footnote down, below the signature
            // blocks.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            str = "______________________________";
            mrtf.TypeText(ref str);

            mrtf.NewParaGraph();
            // The footnote is typed at size 8 and matches the "1*" marker at the top.
            fontsize = "8";
            mrtf.FontSize(ref fontsize, ref fb);
            str = "1. Substituted by clause 7 of the Rajasthan Value Added Tax (Eighth Amendment) Rules, 2008 w.e.f. 30.08.2008";
            mrtf.TypeText(ref str);
           
        }

        /// <summary>
        /// Entry point for callers. It chooses the layout by assessment year and otherwise draws
        /// the older layout. In that layout sections 1 to 3 are split across several small tables,
        /// sections 4 and 5 are plain paragraphs, and the order type is shown as three mark
        /// characters.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {
            // Convert.ToInt32 throws a FormatException on a non-numeric year. "2015" goes to
            // PrintRTF_New and returns without running anything below, while "2014" draws this
            // older layout.
            if (Convert.ToInt32(AssYear) > 2014)
            {
                PrintRTF_New(mrtf);
                return;
            }
            // This connection is used only for the bank lookup further down; this layout never
            // reads the ward or circle.
            CalriMex.CommFunctions.dataConnSQL ds4 = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));

            int addressid = 0;

            // As in the new layout, this reads the form row before any row-count check, so
            // ds_form22 must have a table with at least one row.
            if (ds_form22.Tables[0].Rows[0]["addressid"].ToString() != "")
                addressid = Convert.ToInt32(ds_form22.Tables[0].Rows[0]["addressid"]);
            CalriMex.CommFunctions.dataConnSQL obj9c = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            DataSet ds = null;


            if (addressid != 0)
            {
                ds = obj9c.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addressid + "", CommandType.Text);
            }
            else
            {
                ds = obj9c.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=2", CommandType.Text);
            }

            mrtf.Alignment("L");
            string value = "";
            string str = "";

            // Same start as the new layout: the same string goes to Add and then the page settings
            // are applied.
            value = "Form Vat 20.rtf";
            mrtf.Add(ref value);
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // This layout reads the same basic answers as the new one but none of the part 5
            // fields, so the P5 values are never filled here.
            if (ds_form22.Tables.Count > 0 && ds_form22.Tables[0].Rows.Count > 0)
            {
                Name_To = ds_form22.Tables[0].Rows[0]["Name_To"].ToString();
                Amount = ds_form22.Tables[0].Rows[0]["Amount"].ToString();
                Reason_Refund = ds_form22.Tables[0].Rows[0]["Reason_Refund"].ToString();

                if (ds_form22.Tables[0].Rows[0]["PeriodFrom"].ToString() != "")
                    PeriodFrom = Convert.ToDateTime(ds_form22.Tables[0].Rows[0]["PeriodFrom"]).ToString("dd-MMM-yyyy");
                else
                    PeriodFrom = "";

                if (ds_form22.Tables[0].Rows[0]["PeriodTo"].ToString() != "")
                    PeriodTo = Convert.ToDateTime(ds_form22.Tables[0].Rows[0]["PeriodTo"]).ToString("dd-MMM-yyyy");
                else
                    PeriodTo = "";

                if (ds_form22.Tables[0].Rows[0]["Date_of_order"].ToString() != "")
                    Date_of_order = Convert.ToDateTime(ds_form22.Tables[0].Rows[0]["Date_of_order"]).ToString("dd-MMM-yyyy");
                else
                    Date_of_order = "";

                arr = ds_form22.Tables[0].Rows[0]["ChkOrder"].ToString().ToCharArray();
                NameAuthority = ds_form22.Tables[0].Rows[0]["NameAuthority"].ToString();

                if (ds_form22.Tables[0].Rows[0]["Date_of_order2"].ToString() != "")
                    Date_of_order2 = Convert.ToDateTime(ds_form22.Tables[0].Rows[0]["Date_of_order2"]).ToString("dd-MMM-yyyy");
                else
                    Date_of_order2 = "";

                place1 = ds_form22.Tables[0].Rows[0]["Place1"].ToString();
                place2 = ds_form22.Tables[0].Rows[0]["place2"].ToString();
                name1 = ds_form22.Tables[0].Rows[0]["Name1"].ToString();
                name2 = ds_form22.Tables[0].Rows[0]["Name2"].ToString();
                status1 = ds_form22.Tables[0].Rows[0]["Status1"].ToString();
                status2 = ds_form22.Tables[0].Rows[0]["Status2"].ToString();
                if (ds_form22.Tables[0].Rows[0]["Date1"].ToString() != "")
                    Date1 = Convert.ToDateTime(ds_form22.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
                else
                    Date1 = "";
                if (ds_form22.Tables[0].Rows[0]["Date2"].ToString() != "")
                    Date2 = Convert.ToDateTime(ds_form22.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");
                else
                    Date2 = "";
            }

            mrtf.Alignment("C");

            fontsize = "8";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);

            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            str = "1*";
            mrtf.TypeText(ref str);

            fontsize = "15";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);

            str = "FORM VAT -  22";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();

            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);

            // This layout cites a different rule and uses slightly different title wording from
            // PrintRTF_New.
            str = "[See Rule 29(1)]";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();

            fontsize = "13";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);

            str = "Application for refund by a person or unregistered dealer";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);

            mrtf.Alignment("L");
            str = "To";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            // The addressee name is typed as a plain paragraph; this layout has no ward or circle
            // box.
            str = Name_To == null ? "" : Name_To;
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.NewParaGraph();

            string businessname = "";
            string vatno = "";

            // Same client lookup as the new layout; only businessnm is printed.
            DataTable dtcl9c = new CalriMex.Function.Function().GetClientAddres(sCodeNo,7);

            if (dtcl9c.Rows.Count > 0)
            {
                businessname = dtcl9c.Rows[0]["businessnm"].ToString();
                vatno = dtcl9c.Rows[0]["vrn"].ToString();
            }


            mrtf.FontBold(ref f);

            // The name table uses three columns. TopLineDisplay 3, LeftLineRemove 1 and 2, and
            // RightLineRemove 1 set its line layout, and the border flags are still at their
            // default of false.
            TopBotBothBorder = 3;
            rtfFunc.DefineArray(ref colwidth, 300, 2500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of Person or Dealer", "\\L", "\\B", businessname == null ? "" : businessname);
            mrtf.EndTable();
            // blankRow replaces colwidth and the line lists with its own single-column values, so
            // each table after a spacer must define them again, as happens before the address
            // table.
            blankRow(mrtf);

            str = " 2.  Address";
            mrtf.TypeText(ref str);

            blankRow(mrtf);

            // The address table begins with the three-column shape; RightLineRemove here also
            // includes column 2.
            rtfFunc.DefineArray(ref colwidth, 300, 2500, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            string blding = "";
            string area = "";
            string district = "";
            string state = "";
            string pincode = "";
            string email = "";
            string fax = "";
            string telNumber = "";
            DataRow dr1;

            // Same building, phone and area assembly as in PrintRTF_New, but each line below is
            // printed in its own table.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dr1 = ds.Tables[0].Rows[0];
                string bldg = "";
                if (dr1["hno"].ToString() != "")
                    if (bldg.Length > 0) bldg = bldg + ", " + dr1["hno"].ToString(); else
                        bldg = bldg + dr1["hno"].ToString();

                if (dr1["flatno"].ToString() != "")
                    if (bldg.Length > 0) bldg = bldg + ", " + dr1["flatno"].ToString(); else
                        bldg = bldg + dr1["flatno"].ToString();

                if (dr1["bunm"].ToString() != "")
                    if (bldg.Length > 0) bldg = bldg + ", " + dr1["bunm"].ToString(); else
                        bldg = bldg + dr1["bunm"].ToString();

                if (dr1["area"].ToString() != "")
                    if (bldg.Length > 0) bldg = bldg + ", " + dr1["area"].ToString(); else
                        bldg = bldg + dr1["area"].ToString();

                if (dr1["street"].ToString() != "")
                    if (bldg.Length > 0) bldg = bldg + ", " + dr1["street"].ToString(); else
                        bldg = bldg + dr1["street"].ToString();

                blding = bldg;
               

                string STD = "";
                string phone_mob = "";

                if (dr1["STD"].ToString() != "")
                    phone_mob = "( " + dr1["STD"].ToString().ToUpper() + " )";

                STD = phone_mob;

                phone_mob = "";

                if (dr1["phone1"].ToString() != "")
                    phone_mob = phone_mob + dr1["phone1"].ToString().ToUpper();

                if (dr1["phone2"].ToString() != "")
                    if (phone_mob.Length > 0) phone_mob = phone_mob + ", " + dr1["phone2"].ToString().ToUpper(); else
                        phone_mob = phone_mob + dr1["phone2"].ToString().ToUpper();

                if (dr1["mobile"].ToString() != "")
                    if (phone_mob.Length > 0) phone_mob = phone_mob + ", " + dr1["mobile"].ToString().ToUpper(); else
                        phone_mob = phone_mob + dr1["mobile"].ToString().ToUpper();
                phone_mob = STD + phone_mob;

                telNumber = phone_mob;

                if (ds.Tables[0].Rows[0]["street"].ToString() != "")
                    area = ds.Tables[0].Rows[0]["street"].ToString() + ",";
                if (ds.Tables[0].Rows[0]["city"].ToString() != "")
                    area = area + ds.Tables[0].Rows[0]["city"].ToString();
                if (ds.Tables[0].Rows[0]["district"].ToString() != "")
                    district = ds.Tables[0].Rows[0]["district"].ToString();
                if (ds.Tables[0].Rows[0]["state"].ToString() != "")
                    state = ds.Tables[0].Rows[0]["state"].ToString();
                if (ds.Tables[0].Rows[0]["pin"].ToString() != "")
                    pincode = ds.Tables[0].Rows[0]["pin"].ToString();
                if (ds.Tables[0].Rows[0]["mailid1"].ToString() != "")
                    email = ds.Tables[0].Rows[0]["mailid1"].ToString();
                if (ds.Tables[0].Rows[0]["fax"].ToString() != "")
                    fax = ds.Tables[0].Rows[0]["fax"].ToString();

                // Each address line is closed with EndTable and the next one opened with a fresh
                // AddTable. This lets the district, pin and phone rows switch to five columns
                // while the first two rows keep three.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "\\B", blding == null ? "" : blding);
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "\\B", area == null ? "" : area);
                mrtf.EndTable();
                // TopLineDisplay is set to 3 and 5 to match the five-column shape. Those values
                // stay in place for the remaining address tables and the populated and empty
                // branches get the same settings.
                rtfFunc.DefineArray(ref TopLineDisplay, 0);
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
                // Five columns, so district and state, pin and email, and phone and fax each share
                // one row as label/value pairs.
                rtfFunc.DefineArray(ref colwidth, 300, 2500, 4800, 6000, 9200);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L", "\\B", district == null ? "" : district, "\\L", "State", "\\L", "\\B", state == null ? "" : state);
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "\\B", pincode == null ? "" : pincode, "\\L", "Email Id", "\\L", "\\B", email == null ? "" : email);
                mrtf.EndTable();
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "\\B", telNumber == null ? "" : telNumber, "\\L", "FAX No.", "\\L", "\\B", fax == null ? "" : fax);
                mrtf.EndTable();
            }
            else
            {
                // The empty branch builds the same sequence of tables with blank value cells, so
                // the section keeps the same shape when no address row exists.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "");
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "");
                mrtf.EndTable();
                rtfFunc.DefineArray(ref TopLineDisplay, 0);
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
                rtfFunc.DefineArray(ref colwidth, 300, 2500, 4800, 6000, 9200);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L", "", "\\L", "State", "\\L", "");
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "", "\\L", "Email Id", "\\L", "");
                mrtf.EndTable();
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "", "\\L", "FAX No.", "\\L", "");
                mrtf.EndTable();
            }
            // The spacer before and after the section 3 heading also restores the normal row
            // height and padding afterwards.
            blankRow(mrtf);
            str = " 3.  Details of Bank:";
            mrtf.TypeText(ref str);
            blankRow(mrtf);

            // The bank table goes back to three columns with the same line settings as the name
            // table.
            rtfFunc.DefineArray(ref colwidth, 300, 2500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);


            // This layout fetches permanent info only here, for the bank id. The same rules apply
            // as in the new layout: the id must not be empty or "-1", and it must fit in UInt16.
            DataSet ds3 = ds4.FillDataset("usp_rvt_PermanentInfo", "@QryType~@FormType~@ClientId", 1, "P", sCodeNo);

            if (ds3.Tables.Count > 0 && ds3.Tables[0].Rows.Count > 0 && ds3.Tables[0].Rows[0]["BankId"].ToString().Trim() != "" && ds3.Tables[0].Rows[0]["BankId"].ToString().Trim() != "-1")
            {
                CalriMex.Function.ClsBankFunction bnk = new CalriMex.Function.ClsBankFunction();
                dtcl9c = bnk.GetClientCodeBanks(sCodeNo, Convert.ToUInt16(ds3.Tables[0].Rows[0]["BankId"]));

                if (dtcl9c.Rows.Count > 0)
                {
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.1", "\\L", "Name of the Bank in which refund is sought", "\\L", "\\B",dtcl9c.Rows[0]["bank"].ToString() == null ? "" : dtcl9c.Rows[0]["bank"].ToString());
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.2", "\\L", "Name of the Branch", "\\L", "\\B",dtcl9c.Rows[0]["bankBranch"].ToString() == null ? "" : dtcl9c.Rows[0]["bankBranch"].ToString());
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.3", "\\L", "Account No.", "\\L", "\\B", dtcl9c.Rows[0]["bankno"].ToString()==null?"":dtcl9c.Rows[0]["bankno"].ToString());
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.4", "\\L", "Account Type", "\\L", "\\B", dtcl9c.Rows[0]["banktype"].ToString()==null?"":dtcl9c.Rows[0]["banktype"].ToString());
                }
                else
                {
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.1", "\\L", "Name of the Bank in which refund is sought", "\\L", "");
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.2", "\\L", "Name of the Branch", "\\L", "");
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.3", "\\L", "Account No.", "\\L", "");
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.4", "\\L", "Account Type", "\\L", "");
                }
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "3.1", "\\L", "Name of the Bank in which refund is sought", "\\L", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "3.2", "\\L", "Name of the Branch", "\\L", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "3.3", "\\L", "Account No.", "\\L", "");
                rtfFunc.PrintInTable(ref mrtf, "\\L", "3.4", "\\L", "Account Type", "\\L", "");
            }

            // As in the new layout, the IFSC row comes from the form row and is printed whatever
            // the bank lookup found.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.5", "\\L", "IFSC No. of Branch", "\\L", "\\B", ds_form22.Tables[0].Rows[0]["BankIFSCNo"].ToString() == null ? "" : ds_form22.Tables[0].Rows[0]["BankIFSCNo"].ToString());
            mrtf.EndTable();

            mrtf.NewParaGraph();
            // Sections 4 and 5 are paragraphs rather than tables, with each answer typed right
            // after its label.
            str = "4.  Amount of refund claimed (Rs.) :- ";
            mrtf.TypeText(ref str);
            // This turns bold on for the amount, and nothing turns it off before the next label,
            // so section 5's label and the line "a." are typed with bold still set. Bold goes off
            // only when the first Check or funcheck runs.
            mrtf.FontBold(ref t);
            str = Amount == null ? "" : Amount;
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();

            str = "5.  Reason(s) for refund :- ";
            mrtf.TypeText(ref str);
            mrtf.FontBold(ref t);
            str = Reason_Refund == null ? "" : Reason_Refund;
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();

            str = "            a. Result of an order passed (give details) -";
            mrtf.TypeText(ref str);
            blankRow(mrtf);

            // Every later table in this pass, spacers included, is right-aligned.
            TableAlignment = "R";
            // The period row has five columns: a label, "From", the start date, "To" and the end
            // date. RightLineRemove is not redefined here, so it keeps the value 1 that the
            // preceding blankRow set.
            rtfFunc.DefineArray(ref colwidth, 1300, 4000, 6000, 6500, 8500);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 3, 5);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "       i. Period", "\\R", " From", "\\L", "\\B", PeriodFrom == null ? "" : PeriodFrom, "\\R", "To", "\\L", "\\B", PeriodTo == null ? "" : PeriodTo);
            mrtf.EndTable();
            blankRow(mrtf);

            // Four columns: an empty lead cell, the label, the format hint and the value.
            // TopLineDisplay and ButtomLineDisplay are set to 4 to match this shape.
            rtfFunc.DefineArray(ref colwidth, 300, 4000, 6000, 8500);
            rtfFunc.DefineArray(ref TopLineDisplay, 4);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 4);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "ii. Date of order", "\\C", "DD/MM/YYYY", "\\L", "\\B", Date_of_order == null ? "" : Date_of_order);
            mrtf.EndTable();

            mrtf.NewParaGraph();
            // A single 7500 column holds the "b." heading. LeftLineRemove and RightLineRemove are
            // given 1 to 9 here, and the nine-column row that follows uses the same values.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9);
            rtfFunc.DefineArray(ref colwidth, 7500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, " b. As a result of order of competent");
            mrtf.EndTable();

            // Nine columns for the order-type row. An empty cell, a mark, "Officer", "/", a mark,
            // "Authority", "/", a mark and "Court" make exactly nine texts, one per column.
            rtfFunc.DefineArray(ref colwidth, 500, 1000, 2000, 2300, 2700, 3900, 4200, 4700, 5700);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            // Each flag is checked on its own, unlike the new layout's else-if chain. With
            // ChkOrder "NYN", the officer and court positions get funcheck and the authority
            // position gets Check. All three slots are read, so ChkOrder needs at least three
            // characters here.
            if (arr[0].Equals('Y'))
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }

            TypeTableText = "Officer";
            mrtf.TypeTableText(ref TypeTableText);

            TypeTableText = "/";
            mrtf.TypeTableText(ref TypeTableText);
            if (arr[1].Equals('Y'))
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }

            TypeTableText = "Authority";
            mrtf.TypeTableText(ref TypeTableText);

            TypeTableText = "/";
            mrtf.TypeTableText(ref TypeTableText);
            if (arr[2].Equals('Y'))
            {
                Check(mrtf);
            }
            else
            {
                funcheck(mrtf);
            }

            TypeTableText = "Court";
            mrtf.TypeTableText(ref TypeTableText);

            // MoveNextRow ends the hand-typed row before the table is closed; unlike the other
            // tables, this row is built with TypeTableText instead of PrintInTable.
            mrtf.MoveNextRow();
            mrtf.EndTable();


            blankRow(mrtf);

            // The authority-name row uses three columns with no top or bottom line lists. It is
            // still right-aligned, because TableAlignment was set to "R" earlier.
            rtfFunc.DefineArray(ref colwidth, 300, 4000, 8500);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "i. Name of Authority", "\\L", "\\B", NameAuthority == null ? "" : NameAuthority);
            mrtf.EndTable();
            blankRow(mrtf);

            // The second order date reuses the same four-column shape as the first date row.
            rtfFunc.DefineArray(ref colwidth, 300, 4000, 6000, 8500);
            rtfFunc.DefineArray(ref TopLineDisplay, 4);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 4);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "ii. Date of order", "\\C", "DD/MM/YYYY", "\\L", "\\B", Date_of_order2 == null ? "" : Date_of_order2);
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The line lists are cleared and the borders turned off before the signature tables,
            // which match the new layout's from here to the footnote.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 0);
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 2500, 5000, 7000, 9000);

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:- ", "\\B", place1==null?"":place1, "", "Signature ");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\B", Date1==null?"":Date1, "\\L", "Name:- ", "\\B", name1==null?"":name1);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "Status:- ", "\\B", status1==null?"":status1);
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.Alignment("C");
            mrtf.FontBold(ref t);
            str = "Verification";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.Alignment("L");
            mrtf.FontBold(ref f);
            str = "I certify that the above information and its enclosures (if any) are true and correct to the best of my knowledge and belief and nothing has been concealed";
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;

            rtfFunc.DefineArray(ref colwidth, 2500, 5000, 7000, 9000);

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:- ", "\\B", place2==null?"":place2, "", "Signature ");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\B", Date2==null?"":Date2, "\\L", "Name:- ", "\\B", name2==null?"":name2);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "Status:- ", "\\B", status2==null?"":status2);
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            str = "______________________________";
            mrtf.TypeText(ref str);

            mrtf.NewParaGraph();
            fontsize = "8";
            mrtf.FontSize(ref fontsize, ref fb);
            str = "1. Substituted by clause 7 of the Rajasthan Value Added Tax (Eighth Amendment) Rules, 2008 w.e.f. 30.08.2008";
            mrtf.TypeText(ref str);
           
        }

       

        /// <summary>
        /// Inserts a thin spacer: a one-column, borderless table with a single empty cell. It
        /// changes shared fields: margins, height, borders, colwidth, TopLineDisplay and both
        /// line-remove lists. Afterwards it restores only the padding and row height, so callers
        /// must set any other field they rely on again.
        /// </summary>
        private void blankRow(RTFDoc.RTF mrtf)
        {
            // Zero padding and a height of 10 make this row much thinner than the normal 150-high
            // rows.
            CellTopMargin = 0;
            CellBottomMargin = 0;
            ColumnHeight = 10;
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            // One 9200 column spans the full width used by the other full-width tables.
            rtfFunc.DefineArray(ref colwidth, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();
            // These values match the field initializers, so the rows after the spacer look like
            // those before it.
            CellTopMargin = 10;
            CellBottomMargin = 10;
            ColumnHeight = 150;
        }

        /// <summary>
        /// Used by the older layout when an order flag is not 'Y'. It turns bold on, types one
        /// Wingdings 2 character into the current table cell, then resets the font to Times New
        /// Roman, left alignment and non-bold. Because of that reset, the bold turned on for the
        /// amount line is off after the first mark.
        /// </summary>
        public static void funcheck(RTFDoc.RTF mrtf)
        {
            // Local flags are used because FontBold takes a ref bool and this static method cannot
            // reach the instance fields t and f.
            bool t = true;
            bool f = false;
            mrtf.FontBold(ref t);
            string str = "wingdings 2";
            mrtf.FontName(ref str);


            // The character code 48 is turned into a one-character string and typed in the symbol
            // font chosen just above.
            string a = Convert.ToString(Convert.ToChar(48));
            mrtf.TypeTableText(ref a);

            // Restores the body font, so the cells typed after the mark use Times New Roman again.
            str = "Times New Roman";
            mrtf.FontName(ref str);
            string align = "L";
            mrtf.Alignment(align);
            mrtf.FontBold(ref f);
        }

        /// <summary>
        /// Used when an order flag is 'Y'. It follows the same steps as funcheck: bold Wingdings 2,
        /// one character, then Times New Roman, left alignment and non-bold. The only difference is
        /// the character code it types.
        /// </summary>
        private static void Check(RTFDoc.RTF mrtf)
        {
            bool t = true;
            bool f = false;
            mrtf.FontBold(ref t);
            string str = "wingdings 2";
            mrtf.FontName(ref str);

            // The character code 82 is typed in the symbol font. Only this character differs
            // between Check and funcheck.
            string a = Convert.ToString(Convert.ToChar(82));
            mrtf.TypeTableText(ref a);

            str = "Times New Roman";
            mrtf.FontName(ref str);
            string align = "L";
            mrtf.Alignment(align);
            mrtf.FontBold(ref f);
        }


       
}

}
