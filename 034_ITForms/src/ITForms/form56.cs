/*
 * Writes a filled-in settlement application form, headed "Form VAT - 56", into an RTF document
 * from a DataSet passed to the constructor. PrintRTF reads the first row of up to three tables:
 * form answers, an office address and a business name with its registration number. It then emits
 * heading paragraphs and a series of borderless tables. Every table is rebuilt through DefineArray
 * and AddTable from the same set of layout fields, and each is closed with EndTable before the
 * next one opens. Yes/No questions are drawn cell by cell, with Check and funcheck each writing
 * one mark cell, and the three form answers that feed them are compared with the exact string
 * "True".
 */
using System;
using System.Data;
using System.Web;
using System.Web.Configuration;
using RTFDoc;
namespace ITForms
{
    public class Form56
    {
        /// <summary>
        /// Source data; table 0 holds the form answers, table 1 the office address and table 2 the
        /// business name and registration number, and each is read only when present and non-empty.
        /// </summary>
        private DataSet Ds = new DataSet();
        /// <summary>
        /// colwidth, LeftLineRemove and RightLineRemove are refilled through DefineArray before
        /// every AddTable call, so each table gets its own column layout while the other layout
        /// fields are shared by all tables.
        /// </summary>
        private short[] colwidth = new short[0];
        private short[] LeftLineRemove = new short[0];
        private short[] RightLineRemove = new short[0];
        /// <summary>
        /// Starts empty and is set to a single 0 only at the Place/Signature tables; because it is
        /// a field, that value is still passed to every later AddTable call.
        /// </summary>
        private short[] TopLineDisplay = new short[0];
        private short[] ButtomLineDisplay = new short[0];
        private short[] MergeCols1 = new short[0];
        private short[] MergeCols2 = new short[0];
        private short[] RemoveTopBorder = new short[0];
        /// <summary>
        /// Reassigned before each FontSize call; fb travels with it by ref and starts at 0.
        /// </summary>
        private string fontsize = "";
        private bool fontbold = false;
        private bool italic = false;
        private byte fb = 0;
        private bool uLine = false;
        private bool line = false;
        /// <summary>
        /// Page layout values passed by ref to PageSettings once, before any content is written.
        /// </summary>
        private short pageorientation = 0;
        private string LeftMargin = ".6";
        private string RightMargin = ".6";
        private string TopMargin = ".6";
        private string BotMargin = ".6";
        private bool FirstPage = true;
        private bool col136printer = false;
        private short samefontforwhole = 16;
        private byte shirnk = 0;
        private string FontSize = "12";
        private bool FontBold = true;
        /// <summary>
        /// All four outer borders are reset to false before the address table and before each
        /// signature block.
        /// </summary>
        private bool TopBorder = false;
        private bool BottomBorder = false;
        private bool LeftBorder = false;
        private bool RightBorder = false;
        /// <summary>
        /// Cell and table settings that every AddTable call in PrintRTF receives unchanged.
        /// </summary>
        private short ColumnHeight = 130;
        private string TableAlignment = "L";
        private short MergeRowNo = 0;
        private string ColDataAlignment = "T";
        private short CellLeftMargin = 0;
        private short CellRightMargin = 0;
        private short CellTopMargin = 0;
        private short CellBottomMargin = 0;
        private bool KeepRowtogether = true;
        private bool inncol = false;
        private string MergeValue = "";
        private byte TopBotBothBorder = 0;
        private string CellAlignment = "";
        private bool FontRotateOnMergeRow = false;
        private string strShowShadow = "";
        /// <summary>
        /// Holds the text of the next cell written through TypeTableText; it is a variable because
        /// that method takes its argument by ref.
        /// </summary>
        private string TypeTableText = "";
        private byte DosFont = 13;
        string[] Arr = null;
        // Bool variables 
        bool F = false;
        bool T = true;
        /// <summary>
        /// Helper used for DefineArray and for PrintInTable, which receives alignment or bold codes
        /// such as "\\L" and "\\B" ahead of each cell text.
        /// </summary>
        RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Only stores the DataSet; nothing is read until PrintRTF runs.
        /// </summary>
        public Form56(DataSet ds)
        {
            Ds = ds;
        }
        /// <summary>
        /// Produces the whole form in one pass: heading, data collection, the numbered items 1 to
        /// 13, then the applicant and verification signature blocks; the order of table opens and
        /// closes must be kept.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            string s = "";
            string rtfstr = "";
            //open the new RTF document
            s = "Form23.rtf";
            // Opens the document under the name held in s, which is passed by ref as Add requires.
            mrtf.Add(ref s);

            // Page settings are applied before the first text so the whole document uses them.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            //write the header
            fontbold = true;
            mrtf.FontBold(ref fontbold);
            mrtf.Alignment("C");
            fontsize = "14";
            mrtf.FontSize(ref fontsize, ref fb);

            rtfstr = "Form VAT - 56";
            mrtf.TypeText(ref rtfstr);
            mrtf.NewParaGraph();

            fontbold = false;
            mrtf.FontBold(ref fontbold);
            fontsize = "11";
            mrtf.FontSize(ref fontsize, ref fb);
            rtfstr = "[See Rule 68 (2)]";
            mrtf.Alignment("C");
            mrtf.TypeText(ref rtfstr);
            mrtf.NewParaGraph();
            //row 3
            fontsize = "12";
            // Bold is switched on through the shared T variable.
            mrtf.FontBold(ref T);
            mrtf.FontSize(ref fontsize, ref fb);
            // The heading text and centre alignment are set here, but the text is written only
            // after the local variables are declared, and the two paragraph breaks that end it
            // come after the data is read.
            rtfstr = " Application for Settlement";
            mrtf.Alignment("C");
            //row 4
            //GROUND DETAILS
            //variable declaration for Ground DETAILS
            string to = "";
            string DateofOrder = "";
            string order = "";
            string sections = "";
            string AFullName = "";
            string AName = "";
            string ADate = "";
            string Aiscomp = "";
            string Aisapeal = "";
            string Aisrevision = "";
            string Aiswrit = "";
            string Point9 = "";
            string Point10 = "";
            string Point11_a1 = "";
            string Point11_a2 = "";
            string Point11_a3 = "";
            string Point11_b1 = "";
            string Point11_b2 = "";
            string Point11_b3 = "";
            string Point12 = "";
            string grounds = "";
            string VarAFullName = "";
            string PClient_1 = "";
            string PlaceA = "";
            string DateA = "";
            string StatusA = "";
            string VarName = "";
            string VarPlace = "";
            string VarDate = "";
            string VarStatus = "";
            string Change = "";
            string AddressChange = "";
            string PPC = "";
            string PClient_2 = "";
            string PChange1 = "";
            string PChange2 = "";
            // Defaults to five zero characters, so when ChkVal is empty none of positions 0 to 3
            // equals 'Y' and every optional word of question 9 stays blank.
            char[] ChkRadiobutton = new char[5];
            string rAddress = "";
            string rArea = "";
            string rPincode = "";
            string rDistrict = "";
            string state = "";
            string rMailID = "";
            string rFax = "";
            string rPhoneNo = "";
            string NameofBusiness = "";
            string RegistrationNo = "";
            // Writes the " Application for Settlement" text set above; its paragraph is left open
            // until the breaks that follow the data reads.
            mrtf.TypeText(ref rtfstr);

            // Only the first row of table 0 is read, and each value is copied only when its text
            // is non-empty; DBNull converts to an empty string, so null columns keep the ""
            // default.
            if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
                if (Ds.Tables[0].Rows[0]["ToName"].ToString() != "")
                    to = Ds.Tables[0].Rows[0]["ToName"].ToString();
                if (Ds.Tables[0].Rows[0]["DateOfOrder"].ToString() != "")
                    DateofOrder = Ds.Tables[0].Rows[0]["DateOfOrder"].ToString();
                if (Ds.Tables[0].Rows[0]["Period_order"].ToString() != "")
                    order = Ds.Tables[0].Rows[0]["Period_order"].ToString();
                if (Ds.Tables[0].Rows[0]["Sections"].ToString() != "")
                    sections = Ds.Tables[0].Rows[0]["Sections"].ToString();
                
                // AFullNameFirst feeds AName, which is printed as the applicant's name in the
                // first signature block.
                if (Ds.Tables[0].Rows[0]["AFullNameFirst"].ToString() != "")
                    AName = Ds.Tables[0].Rows[0]["AFullNameFirst"].ToString();
                // The Authority_concerned column is printed as item 7, "Authority concerned".
                if (Ds.Tables[0].Rows[0]["Authority_concerned"].ToString() != "")
                    AFullName = Ds.Tables[0].Rows[0]["Authority_concerned"].ToString();
                if (Ds.Tables[0].Rows[0]["DateOffiling"].ToString() != "")
                    ADate = Ds.Tables[0].Rows[0]["DateOffiling"].ToString();
                if (Ds.Tables[0].Rows[0]["is_apeal"].ToString() != "")
                    Aisapeal = Ds.Tables[0].Rows[0]["is_apeal"].ToString();
                if (Ds.Tables[0].Rows[0]["is_revision"].ToString() != "")
                    Aisrevision = Ds.Tables[0].Rows[0]["is_revision"].ToString();
                if (Ds.Tables[0].Rows[0]["is_writ"].ToString() != "")
                    Aiswrit = Ds.Tables[0].Rows[0]["is_writ"].ToString();
                if (Ds.Tables[0].Rows[0]["is_complaint"].ToString() != "")
                    Aiscomp = Ds.Tables[0].Rows[0]["is_complaint"].ToString();
               
                // Point9, Point10 and Point12 later drive the Yes/No marks and are compared with
                // the exact text "True", which is how a true boolean converts to a string.
                if (Ds.Tables[0].Rows[0]["Point9"].ToString() != "")
                    Point9 = Ds.Tables[0].Rows[0]["Point9"].ToString();
                if (Ds.Tables[0].Rows[0]["Point10"].ToString() != "")
                    Point10 = Ds.Tables[0].Rows[0]["Point10"].ToString();
                // The six Point11 amounts are printed after a "Rs.  " prefix, or replaced by an
                // underline placeholder when empty.
                if (Ds.Tables[0].Rows[0]["Point11_a1"].ToString() != "")
                    Point11_a1 = Ds.Tables[0].Rows[0]["Point11_a1"].ToString();
                if (Ds.Tables[0].Rows[0]["Point11_a2"].ToString() != "")
                    Point11_a2 = Ds.Tables[0].Rows[0]["Point11_a2"].ToString();
                if (Ds.Tables[0].Rows[0]["Point11_a3"].ToString() != "")
                    Point11_a3 = Ds.Tables[0].Rows[0]["Point11_a3"].ToString();
                if (Ds.Tables[0].Rows[0]["Point11_b1"].ToString() != "")
                    Point11_b1 = Ds.Tables[0].Rows[0]["Point11_b1"].ToString();
                if (Ds.Tables[0].Rows[0]["Point11_b2"].ToString() != "")
                    Point11_b2 = Ds.Tables[0].Rows[0]["Point11_b2"].ToString();
                if (Ds.Tables[0].Rows[0]["Point11_b3"].ToString() != "")
                    Point11_b3 = Ds.Tables[0].Rows[0]["Point11_b3"].ToString();
                if (Ds.Tables[0].Rows[0]["Point12"].ToString() != "")
                    Point12 = Ds.Tables[0].Rows[0]["Point12"].ToString();
                if (Ds.Tables[0].Rows[0]["Ground_for"].ToString() != "")
                    grounds = Ds.Tables[0].Rows[0]["Ground_for"].ToString();
                if (Ds.Tables[0].Rows[0]["AFullNameFirst"].ToString() != "")
                    VarAFullName = Ds.Tables[0].Rows[0]["AFullNameFirst"].ToString();
                if (Ds.Tables[0].Rows[0]["PClient_1"].ToString() != "")
                    PClient_1 = Ds.Tables[0].Rows[0]["PClient_1"].ToString();
                if (Ds.Tables[0].Rows[0]["ARvatPlace"].ToString() != "")
                    PlaceA = Ds.Tables[0].Rows[0]["ARvatPlace"].ToString();
                if (Ds.Tables[0].Rows[0]["ARvatDate"].ToString() != "")
                    DateA = Ds.Tables[0].Rows[0]["ARvatDate"].ToString();
                if (Ds.Tables[0].Rows[0]["AStatus"].ToString() != "")
                    StatusA = Ds.Tables[0].Rows[0]["AStatus"].ToString();
                if (Ds.Tables[0].Rows[0]["VarFullNameFirst"].ToString() != "")
                    VarName = Ds.Tables[0].Rows[0]["VarFullNameFirst"].ToString();
                if (Ds.Tables[0].Rows[0]["VarRvatPlace"].ToString() != "")
                    VarPlace = Ds.Tables[0].Rows[0]["VarRvatPlace"].ToString();
                if (Ds.Tables[0].Rows[0]["VarRvatDate"].ToString() != "")
                    VarDate = Ds.Tables[0].Rows[0]["VarRvatDate"].ToString();
                if (Ds.Tables[0].Rows[0]["VarStatus"].ToString() != "")
                    VarStatus = Ds.Tables[0].Rows[0]["VarStatus"].ToString();
                if (Ds.Tables[0].Rows[0]["NameChange"].ToString() != "")
                    Change = Ds.Tables[0].Rows[0]["NameChange"].ToString();
                if (Ds.Tables[0].Rows[0]["AddressChange"].ToString() != "")
                    AddressChange = Ds.Tables[0].Rows[0]["AddressChange"].ToString();
                if (Ds.Tables[0].Rows[0]["PNameId_1"].ToString() != "")
                    PPC = Ds.Tables[0].Rows[0]["PNameId_1"].ToString();
                if (Ds.Tables[0].Rows[0]["PClient_2"].ToString() != "")
                    PClient_2 = Ds.Tables[0].Rows[0]["PClient_2"].ToString();
                if (Ds.Tables[0].Rows[0]["PNameChange1"].ToString() != "")
                    PChange1 = Ds.Tables[0].Rows[0]["PNameChange1"].ToString();
                if (Ds.Tables[0].Rows[0]["PNameChange2"].ToString() != "")
                    PChange2 = Ds.Tables[0].Rows[0]["PNameChange2"].ToString();
                // Each character of ChkVal is a flag: position 0 chooses "appeal", 1 "writ", 2
                // "revision" and 3 "complaint"; for example "YNNY" selects appeal and complaint.
                if (Ds.Tables[0].Rows[0]["ChkVal"].ToString() != "")
                    ChkRadiobutton = Ds.Tables[0].Rows[0]["ChkVal"].ToString().ToCharArray();
            }

            //row 5
            //OFFICE DETAILS
            if (Ds.Tables.Count > 1 && Ds.Tables[1].Rows.Count > 0)
            {

                // The address is built from hno, flatno, bunm, area and street in that order,
                // joined with ", " and skipping empty parts; for example hno "12", empty flatno
                // and bunm "Tower A" give "12, Tower A". Unlike the other office fields, these
                // parts are not upper-cased.
                rAddress = "";
                if (Ds.Tables[1].Rows[0]["hno"].ToString() != "")
                    if (rAddress.Length > 0)
                        rAddress+= ", " + Ds.Tables[1].Rows[0]["hno"].ToString();
                    else
                        rAddress +=Ds.Tables[1].Rows[0]["hno"].ToString();
                if (Ds.Tables[1].Rows[0]["flatno"].ToString() != "")
                    if (rAddress.Length > 0)
                        rAddress+= ", " + Ds.Tables[1].Rows[0]["flatno"].ToString();
                    else
                        rAddress +=Ds.Tables[1].Rows[0]["flatno"].ToString();
                if (Ds.Tables[1].Rows[0]["bunm"].ToString() != "")
                    if (rAddress.Length > 0)
                        rAddress+= ", " + Ds.Tables[1].Rows[0]["bunm"].ToString();
                    else
                        rAddress +=Ds.Tables[1].Rows[0]["bunm"].ToString();

                if (Ds.Tables[1].Rows[0]["area"].ToString() != "")
                    if (rAddress.Length > 0)
                        rAddress+= ", " + Ds.Tables[1].Rows[0]["area"].ToString();
                    else
                        rAddress +=Ds.Tables[1].Rows[0]["area"].ToString();
                if (Ds.Tables[1].Rows[0]["street"].ToString() != "")
                    if (rAddress.Length > 0)
                        rAddress+= ", " + Ds.Tables[1].Rows[0]["street"].ToString();
                    else
                        rAddress +=Ds.Tables[1].Rows[0]["street"].ToString();
                // This area value is replaced at the end of the block by the city value.
                if (Ds.Tables[1].Rows[0]["area"].ToString() != "")
                    rArea = Ds.Tables[1].Rows[0]["area"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["city"].ToString() != "")
                    rDistrict = Ds.Tables[1].Rows[0]["city"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["pin"].ToString() != "")
                    rPincode = Ds.Tables[1].Rows[0]["pin"].ToString().ToUpper();
                // The state text starts from the district column, and the state column is appended
                // after ", ", so district D and state S give "D, S".
                if (Ds.Tables[1].Rows[0]["district"].ToString() != "")
                    state = Ds.Tables[1].Rows[0]["district"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["state"].ToString() != "")
                    if (state.Length > 0)
                        state+= ", " + Ds.Tables[1].Rows[0]["state"].ToString().ToUpper();
                    else
                        state +=Ds.Tables[1].Rows[0]["state"].ToString().ToUpper();

                if (Ds.Tables[1].Rows[0]["fax"].ToString() != "")
                    rFax = Ds.Tables[1].Rows[0]["fax"].ToString().ToUpper();
                // The STD code is wrapped in "( " and " )" and set aside in PhoneNo while the
                // number list is built from an empty string.
                if (Ds.Tables[1].Rows[0]["STD"].ToString() != "")
                    rPhoneNo = "( " + Ds.Tables[1].Rows[0]["STD"].ToString().ToUpper() + " )";
                string PhoneNo = rPhoneNo;
                rPhoneNo = "";
                // phone1, phone2 and mobile are joined with ", ", skipping empty ones.
                if (Ds.Tables[1].Rows[0]["phone1"].ToString() != "")
                    rPhoneNo += Ds.Tables[1].Rows[0]["phone1"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["phone2"].ToString() != "")
                    if (rPhoneNo.Length > 0)
                        rPhoneNo += ", " + Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper();
                    else
                        rPhoneNo += Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["mobile"].ToString() != "")
                     if (rPhoneNo.Length > 0)
                        rPhoneNo += ", " + Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper();
                    else
                        rPhoneNo += Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper();
                // The saved STD prefix is put directly before the numbers, with no space; STD
                // "22", phone1 "1234" and mobile "9876" give "( 22 )1234, 9876".
                rPhoneNo = PhoneNo + rPhoneNo;
                // Both mail ids are upper-cased and joined with ", " when both are present.
                if (Ds.Tables[1].Rows[0]["mailid1"].ToString() != "")
                    rMailID = Ds.Tables[1].Rows[0]["mailid1"].ToString().ToUpper();
                if (Ds.Tables[1].Rows[0]["mailid2"].ToString() != "")
                    if (rMailID.Length > 0)
                        rMailID += ", " + Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper();
                    else
                        rMailID += Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper();

                // The Town/City row therefore shows the upper-cased city column.
                rArea = rDistrict;

            }
            // Business name and registration number come from the first row of table 2.
            if (Ds.Tables.Count > 2 && Ds.Tables[2].Rows.Count > 0)
            {
                if (Ds.Tables[2].Rows[0]["businessnm"].ToString() != "")
                    NameofBusiness = Ds.Tables[2].Rows[0]["businessnm"].ToString();
                if (Ds.Tables[2].Rows[0]["vrn"].ToString() != "")
                    RegistrationNo = Ds.Tables[2].Rows[0]["vrn"].ToString();
            }
            // These breaks end the heading paragraph begun above and leave space before the
            // address block.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.Alignment("L");
            mrtf.FontBold(ref T);
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            rtfstr = "To, ";
            mrtf.TypeText(ref rtfstr);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref F);
            rtfstr = "The Chairman";
            mrtf.TypeText(ref rtfstr);
            mrtf.NewParaGraph();
            rtfstr = "Tax Settlement Board";
            mrtf.TypeText(ref rtfstr);
            mrtf.NewParaGraph();
            // A dotted placeholder line is printed when ToName is empty.
            if (to != "")
                rtfstr = to;
            else
                rtfstr = "...........................";
            mrtf.TypeText(ref rtfstr);
            mrtf.NewParaGraph();
            // The first table has two columns with both columns listed in LeftLineRemove and
            // RightLineRemove and no outer borders, giving a label column and a value column.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 4000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Items 1 to 3 follow one pattern: a label in the left column and either the bold
            // value or an underline placeholder, which is printed without the bold code.
            if (NameofBusiness != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "1. Name of the Business", "\\B", NameofBusiness);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "1. Name of the Business", "__________________________________________");
            }
            if (RegistrationNo != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2. Registrations No. (TIN)", "\\B", RegistrationNo);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "2. Registrations No. (TIN)", "__________________________________________");
            }
            if (rAddress != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "3. Address         Building No./ Name/ Area", "\\B", rAddress);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "3. Address         Building No./ Name/ Area", "__________________________________________");
            }
            // The Town/City row prints rArea, which by now holds the city value.
            if (rArea != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    Town/City", "\\B", rArea);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    Town/City", "__________________________________________");
            }
             if (state != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    District (State)", "\\B", state);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    District (State)", "__________________________________________");
            }
            if (rPincode != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    Pin Code", "\\B", rPincode);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    Pin Code", "__________________________________________");
            }
            if (rMailID != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    Email Id", "\\B", rMailID);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    Email Id", "__________________________________________");
            }
            if (rPhoneNo != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    Telephone Number(s)", "\\B", rPhoneNo);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    Telephone Number(s)", "__________________________________________");
            }
            if (rFax != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    Fax Number(s)", "\\B", rFax);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    Fax Number(s)", "__________________________________________");
            }
            // The order date is parsed with Convert.ToDateTime, using the current culture, and
            // printed as two-digit day, abbreviated month name and four-digit year; text that
            // cannot be parsed throws FormatException and stops the document.
            if (DateofOrder != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "4. Date of the disputed order", "\\B", Convert.ToDateTime(DateofOrder).ToString("dd/MMM/yyyy"));
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "4. Date of the disputed order", "___ ___ / ___ ___ / ___ ___ ___ ___");
            }
            // This caption row is printed whether or not a date was filled in.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "DD / MM / YYYY");
            // Items 5 to 7 have no placeholder branch, so an empty value leaves a blank bold cell.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5. Period to which order relates", "\\B", order);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "6. Section, under which order passed", "\\B", sections);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7. Authority concerned", "\\B", AFullName);
            // Item 8 spans two label rows, and an empty filing date leaves the value cell empty.
            if (ADate != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "8. Date of filing of the case (as", "\\B", Convert.ToDateTime(ADate).ToString("dd/MMM/yyyy"));
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "8. Date of filing of the case (as", "");
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "  referred to in 9 below)", "");
            // The table is closed and a six-column one opened because the Yes/No row needs six
            // cells: question, "Yes", mark, spacer, "No", mark.
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 4000, 5000, 5500, 5800, 6200, 6800);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // sSuit is always "suit"; the other words are chosen from ChkVal positions and stay
            // empty unless that position is 'Y'.
            string sAppeal="";
            string sRevision="";
            string sSuit="suit";
            string sWrit="";
            string sComplaint ="";
            if (ChkRadiobutton[0].Equals('Y'))
                sAppeal="appeal";
            if (ChkRadiobutton[2].Equals('Y'))
                sRevision="  revision";
            if (ChkRadiobutton[1].Equals('Y'))
                sWrit="writ";
            if(ChkRadiobutton[3].Equals('Y'))
                sComplaint = "complaint";
            // With no appeal flag the question reads "9. Have you preferred an " followed by one
            // more space.
            TypeTableText = "9. Have you preferred an " + sAppeal + " ";
            mrtf.TypeTableText(ref TypeTableText);
            // The cells after the question text are written with the alignment code "\\R" until a
            // mark helper resets it to "L".
            mrtf.Alignment("\\R");
            TypeTableText = "Yes";
            mrtf.TypeTableText(ref TypeTableText);
            // funcheck supplies the mark after "Yes" when Point9 is "True" and Check supplies it
            // otherwise; the mark after "No" uses the opposite helper, so each answer always gets
            // one of each.
            if (Point9 == "True")
                funcheck(mrtf);
            else
                Check(mrtf);
            // An empty spacer cell separates the Yes pair from the No pair.
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "No";
            mrtf.TypeTableText(ref TypeTableText);
            if (Point9 == "True")
                Check(mrtf);
            else
                funcheck(mrtf);
            // This row was built cell by cell with TypeTableText, so it is ended here before the
            // table closes.
            mrtf.MoveNextRow();
            mrtf.EndTable();
            // The two-column layout returns to carry the rest of question 9's wording in its left
            // column.
            rtfFunc.DefineArray(ref colwidth, 4000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The chosen words are joined with no separator; with only position 1 set this reads "
            // writ or any suit  ".
            rtfFunc.PrintInTable(ref mrtf, "\\L"," " + sRevision + sWrit + " or any " + sSuit+"  "+sComplaint, "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", " which is pending before the authorities", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", " as referred to in rule 68(1)(a) against", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", " the said order?", "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 4000, 5000, 5500, 5800, 6200, 6800);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6);
            // Question 10 repeats the six-cell Yes/No layout, driven by Point10.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TypeTableText = "10. Is any application for rectification";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("\\R");
            TypeTableText = "Yes";
            mrtf.TypeTableText(ref TypeTableText);
            // Point10 selects the helpers in the same way as Point9: funcheck after "Yes" when it
            // is "True", Check otherwise, and the opposite after "No".
            if (Point10 == "True")
                funcheck(mrtf);
            else
                Check(mrtf);
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "No";
            mrtf.TypeTableText(ref TypeTableText);
            if (Point10 == "True")
                Check(mrtf);
            else
                funcheck(mrtf);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 4000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The remainder of question 10's text is printed as the first row of the next
            // two-column table.
            rtfFunc.PrintInTable(ref mrtf, "\\L", " against the said order is pending ?", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "11.Status of outstanding demand -", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "  (a) Total liability including tax, interest and penalty:-", "");
            // Unlike items 1 to 4, the placeholders for the amounts are also passed with the bold
            // code.
            if (Point11_a1 != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "   (i) Determined by the assessing authority", "\\B", "Rs.  " + Point11_a1);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "   (i) Determined by the assessing authority", "\\B", "Rs.  ______________________________________");
            }
            if (Point11_a2 != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "   (ii) Admitted by the applicant", "\\B", "Rs.  " + Point11_a2);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "   (ii) Admitted by the applicant", "\\B", "Rs.   ______________________________________");
            }
            if (Point11_a3 != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "   (iii)Disputed by the applicant", "\\B", "Rs.  " + Point11_a3);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "   (iii)Disputed by the applicant", "\\B", "Rs.   _______________________________________");
            }
            // Part (b) is a header row with an empty value cell, followed by its three amounts.
            rtfFunc.PrintInTable(ref mrtf, "\\L", " ( b) If Tax/ penalty/ interest is disputed:-", "");
            if (Point11_b1 != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    (i) Amount of Tax in dispute", "\\B", "Rs.  " + Point11_b1);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    (i) Amount of Tax in dispute", "\\B", "Rs.   _______________________________________");
            }
            if (Point11_b2 != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    (ii) Amount of penalty in dispute", "\\B", "Rs.  " + Point11_b2);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    (ii) Amount of penalty in dispute", "\\B", "Rs.   _______________________________________");
            }
            if (Point11_b3 != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    (iii) Amount of interest (Other than accrued interest) in dispute", "\\B", "Rs.  " + Point11_b3);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "    (iii) Amount of interest (Other than accrued interest) in dispute", "\\B", "Rs.   _______________________________________");
            }
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 4000, 5000, 5500, 5800, 6200, 6800);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Question 12 uses the same Yes/No cell sequence, driven by Point12.
            TypeTableText = "12.Have you paid the admitted liabilities?";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.Alignment("\\R");
            TypeTableText = "Yes";
            mrtf.TypeTableText(ref TypeTableText);
            if (Point12 == "True")
                funcheck(mrtf);
            else
                Check(mrtf);
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "No";
            mrtf.TypeTableText(ref TypeTableText);
            if (Point12 == "True")
                Check(mrtf);
            else
                funcheck(mrtf);
            mrtf.MoveNextRow();
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 4000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // This instruction row is printed whether or not the Yes mark is shown.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "   If yes, enclose copy of challan as a proof of deposit", "");
            // The grounds text has no placeholder branch, so an empty value leaves the cell blank.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "13.Grounds for settlement of Disputes:", "\\B", grounds);
            mrtf.EndTable();
            mrtf.NewParaGraph();
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            // A three-column table holds the Place label, its value and the "Signature" caption.
            rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            // From here on TopLineDisplay holds a single 0 and keeps it for the following tables.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :", "\\B", PlaceA, "Signature");
            mrtf.EndTable();
            // Four columns hold the Date label, the date value, the Name label and the name value.
            rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The filing date of the signature block is parsed and formatted like the order date;
            // when it is empty its value cell is empty and has no bold code.
            if (DateA != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :", "\\B", Convert.ToDateTime(DateA).ToString("dd/MMM/yyyy"), "\\L", "Name :", "\\B", AName);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :", "", "\\L", "Name :", "\\B", AName);
            }
            // The Status row leaves the first two cells empty so the label lines up under "Name
            // :".
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Status", "\\B", StatusA);
            mrtf.EndTable();
            // The verification section repeats the signature layout, using the Var-prefixed
            // values.
            mrtf.NewParaGraph();
            mrtf.FontBold(ref T);
            fontsize = "11";
            mrtf.FontSize(ref fontsize, ref fb);
            rtfstr = "Verification ";
            mrtf.Alignment("C");
            mrtf.TypeText(ref rtfstr);
            mrtf.Alignment("C");
            mrtf.NewParaGraph();
            mrtf.FontBold(ref F);
            fontsize = "10";
            mrtf.Alignment("L");
            mrtf.FontSize(ref fontsize, ref fb);
            // The statement is split into two paragraphs of fixed text.
            rtfstr = "I verify that the above information and its enclosures (if any) is true and correct to the best of my knowledge";
            mrtf.TypeText(ref rtfstr);
            mrtf.NewParaGraph();
            rtfstr = "and belief and nothing has been concealed";
            mrtf.TypeText(ref rtfstr);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            // Same three-column Place/Signature layout as above, filled with VarPlace.
            rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :", "\\B", VarPlace, "Signature");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref colwidth, 1000, 4000, 5000, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The verification date is parsed and formatted like the other dates; when it is empty
            // only the name is filled.
            if (VarDate != "")
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :", "\\B", Convert.ToDateTime(VarDate).ToString("dd/MMM/yyyy"), "\\L", "Name :", "\\B", VarName);
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :", "", "\\L", "Name :  ", "\\B", VarName);
            }
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\L", "Status  ", "\\B", VarStatus);
            // Closing this last table ends the document content; the document is not closed here.
            mrtf.EndTable();
        }
        /// <summary>
        /// Writes one table cell holding the character with code 82 in the symbol font named in s,
        /// then restores the body font and left alignment so the cells that follow are not
        /// affected. It returns the same RTF object it was given, and the callers here ignore that
        /// return value.
        /// </summary>
        public RTF Check(RTF mrtf)
        {
            string s = "wingdings 2";
            mrtf.FontName(ref s);
            string rtfstr = Convert.ToString((char)82);
            mrtf.TypeTableText(ref rtfstr);
            s = "Times New Roman";
            mrtf.FontName(ref s);
            s = "L";
            mrtf.Alignment(s);
            return mrtf;
        }
        /// <summary>
        /// Static counterpart of Check that writes one table cell with the character with code 48
        /// in the same symbol font, then restores the body font and left alignment, returning
        /// nothing; since each helper writes exactly one cell, either one fills a mark position of
        /// the six-cell rows.
        /// </summary>
        public static void funcheck(RTF mrtf)
        {
            string s = "wingdings 2";
            mrtf.FontName(ref s);
            string rtfstr = Convert.ToString((char)48);
            mrtf.TypeTableText(ref rtfstr);
            s = "Times New Roman";
            mrtf.FontName(ref s);
            s = "L";
            mrtf.Alignment(s);
        }
    }
}
