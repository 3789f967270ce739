/*
 * Renders an appeal form under the Rajasthan VAT Act into an RTF document. The data comes from the
 * first row of a caller-supplied DataSet plus one address row read from the pmadd table. The
 * constructor stores the DataSet, and PrintRTF copies its columns into string fields, formatting
 * dates and amounts, then writes the form top to bottom through the RTF object and the
 * RTFFunctions helper. Each table is drawn the same way: set the shared layout fields, call
 * AddTable with all of them by reference, fill rows with PrintInTable and close with EndTable.
 * Whatever one section leaves in those fields carries into the next. blankRow inserts a thin
 * spacer table between sections and restores only part of that shared state.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using RTFDoc;
using CalriMex.CommFunctions;
namespace ITForms
{
    /// <summary>
    /// One instance prints one form; the values loaded by PrintRTF stay in its fields until another
    /// call overwrites them, and the layout fields are shared by every table it draws.
    /// </summary>
    public class Cls_RVAT_29
    {
        RTF mrtf;
        byte fb = 0;
        /// <summary>
        /// Page orientation, col136printer, shirnk, samefontforwhole, the four margins and
        /// FirstPage are only handed to PageSettings and are never changed in this class, so the
        /// page setup is fixed by these initializers.
        /// </summary>
        short pageorientation = 0;
        Boolean col136printer = false;
        byte shirnk = 0;
        /// <summary>
        /// Border flags for the next AddTable call. Sections set them as needed, but blankRow sets
        /// all four to false and leaves them that way, so a section that calls blankRow and then
        /// wants a border must set it again afterwards.
        /// </summary>
        Boolean TopBorder = false; Boolean BottomBorder = false; Boolean LeftBorder = false; Boolean RightBorder = false;
        /// <summary>
        /// MergeRowNo, the cell side margins, inncol, MergeValue, CellAlignment,
        /// FontRotateOnMergeRow and strShowShadow keep their initial values throughout; they are
        /// passed so that every AddTable call gets identical settings for them.
        /// </summary>
        short MergeRowNo = 0;
        short CellLeftMargin = 0, CellRightMargin = 0;
        Boolean inncol = false;
        /// <summary>
        /// Starts at 0, so the office-use box and the heading tables are built with 0; from section
        /// 1 onward it is 3 for every table, spacers included.
        /// </summary>
        byte TopBotBothBorder = 0;
        Boolean FontRotateOnMergeRow = false;
        /// <summary>
        /// Per-table layout arrays, refilled through rtfFunc.DefineArray before the tables that
        /// need them. An array a section does not redefine keeps whatever the previous section or
        /// blankRow left in it, so the widths and line lists have to be set together whenever the
        /// column count changes.
        /// </summary>
        short[] colwidth = new short[0];
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] ButtomLineDisplay = new short[0];
        short[] RemoveTopBorder = new short[0];
        /// <summary>
        /// Never redefined, so every table is built with both merge lists empty.
        /// </summary>
        short[] MergeCols1 = new short[0], MergeCols2 = new short[0];
        /// <summary>
        /// Font size as a string, passed by reference to FontSize. blankRow switches it to "3" and
        /// then to "10", so after any spacer the body text is size 10 whatever was set before.
        /// </summary>
        string fontsize = "";
        string LeftMargin = ".9", RightMargin = "1", TopMargin = "1", BotMargin = "1";
        bool FirstPage = true;
        short samefontforwhole = 16;
        /// <summary>
        /// ColumnHeight, CellTopMargin and CellBottomMargin are the defaults every table uses.
        /// blankRow lowers them for its spacer and writes 150, 10 and 10 back as literals, so
        /// changing these initial values also means changing blankRow's restore line.
        /// </summary>
        short ColumnHeight = 150;
        /// <summary>
        /// Table and cell data alignment codes, unchanged throughout and passed by reference to
        /// each AddTable.
        /// </summary>
        String TableAlignment = "L";
        String ColDataAlignment = "T";
        short CellTopMargin = 10;
        short CellBottomMargin = 10;
        Boolean KeepRowtogether = true;
        string MergeValue = "";
        /// <summary>
        /// f and t are the false and true values used with FontBold and for several border flags.
        /// FontBold takes its flag by reference, and a ref argument must be a variable rather than
        /// a literal, so the calls pass these fields.
        /// </summary>
        Boolean f = false;
        string CellAlignment = "";
        string strShowShadow = "";
        Boolean t = true;
        string fontname = "";



        #region Bind Set function from ITForms Class in ClsForm29
        /// <summary>
        /// Holds the form data; only Tables[0].Rows[0] is ever read. The empty initializer is
        /// replaced by the constructor argument.
        /// </summary>
        DataSet ds_form29 = new DataSet();

        /// <summary>
        /// Keeps the caller's DataSet reference without validating it. A null argument makes
        /// PrintRTF throw at its first ds_form29.Tables access; an empty DataSet makes it print the
        /// form with blank values and use the fallback address query.
        /// </summary>
        public Cls_RVAT_29(DataSet ds)
        {
            ds_form29 = ds;
        }


        //Page_Header_Details
        string DealerName = "";
        /// <summary>
        /// Header values filled by PrintRTF from the first data row. Dates and amounts are stored
        /// already formatted as the text to print.
        /// </summary>
        string AppealNo = "";
        string OrderDated = "";
        string PassedBy = "";

        //Appellant's Name/Respondent's Name
        string Appelants = "";
        string Respondents = "";

        //1. (a) Name of dealer/person
        string Dealer_person_Name = "";
        
        //3. Name of Respondent %1029,RespondentName%
        string RespondentName = "";
    
        //4. Address of respondent
        string bunm = "";
        /// <summary>
        /// Respondent address parts for section 4, read from the form row's bunm, taluka, area,
        /// pin, city, phone, state, fax and mailid columns rather than from pmadd.
        /// </summary>
        string taluka = "";
        string area = "";
        string pin1 = "";
        string city = "";
        string phone = "";
        string state = "";
        string fax1 = "";
        string mailid = "";
        string RespondentsAddress = "";

        //5. Date of service of order appealed against
        string ServiceDate = "";

        //6. Section, under which order passed :-
        string SectionOnWhichOrderPassed = "";

        //7. Period to which dispute relates From
        string DisputePeriod_From = "";
        string DisputePeriod_To = "";

        //8. Relief claimed in appeal -  (a) Total liability including tax, interest and penalty
        string Row_8_a_1 = "";
        /// <summary>
        /// Amounts for item 8, each converted with Convert.ToDecimal and formatted as a whole
        /// number when its column is non-empty.
        /// </summary>
        string Row_8_a_2 = "";
        string Row_8_a_3 = "";

        //(b) If turnover is disputed
        string Row_8_b_1 = "";
        string Row_8_b_2 = "";

        //(c) If rate of tax is disputed
        string Row_8_c_1 = "";
        string Row_8_c_2 = "";

        //(d) If order of Penalty/Interest as the case may be, is disputed
        string Row_8_d_1 = "";
        string Row_8_d_2 = "";
        string Row_8_d_3 = "";

        //(e) Any other relief claimed :-
        string AnyOth_RelifClaimed = "";

        //OptPanalityInterest1
        string OptPanalityInterest1 = "";
        //OptPanalityInterest2
        string OptPanalityInterest2 = "";

        //9.  Grounds of appeal :-
        string AppealGrounds = "";
        string AppealGroundsCaption = "";
        string AppealGrounds_Annexure = "";

        //verification:
        string Date1 = "";
        string Name1ID = "";
        string Name1IDChange = "";
        string Name1 = "";
        string Place1 = "";
        string Status1 = "";
        string Date2 = "";
        string Name2ID = "";
        string Name2IDChange = "";
        string Name2 = "";
        string Place2 = "";
        string Status2 = "";
        /// <summary>
        /// Pronoun code for the verification line. It is mapped at print time, "0" to "I" and "1"
        /// to "We"; any other value prints as stored.
        /// </summary>
        string Opt_IWe = "";     
        string Opt_MyOur = "";

        //others & calculations
        string IWeName = "";
        string DateOfFiling = "";

        //variables declaration
        RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Field initializers read the ASP.NET session, so the class can only be constructed during
        /// a request whose session holds FinancialYear, ClientId and ITUserId. A missing key makes
        /// ToString throw NullReferenceException, and a FinancialYear shorter than four characters
        /// makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        string AssYear = HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        /// <summary>
        /// ClientId is the CodeNo that selects this client's rows from pmadd in PrintRTF.
        /// </summary>
        string sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = HttpContext.Current.Session["ITUserId"].ToString();

        #endregion

        /// <summary>
        /// Writes the whole form into the given RTF object in page order. The pmadd address row is
        /// fetched first, then the page settings and title are written. Next the form row is copied
        /// into the fields, and the office box and items 1 to 9 are printed, ending with two dated
        /// signature blocks around the verification text. The parameter shadows the mrtf field, so
        /// all output goes to the caller's object.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            // AssYear must parse as an integer here; otherwise Convert.ToInt32 throws
            // FormatException before anything is written.
            dataConnSQL dcSql_nw = new dataConnSQL(61, Convert.ToInt32(AssYear));

            int AddressId = 0;
            // When addressid1 is empty, AddressId stays 0 and the fallback query is used.
            // Convert.ToInt32 throws for ids that do not fit in an int.
            if (ds_form29.Tables.Count > 0 && ds_form29.Tables[0].Rows.Count > 0 && ds_form29.Tables[0].Rows[0]["addressid1"].ToString() != "")
                AddressId = Convert.ToInt32(ds_form29.Tables[0].Rows[0]["addressid1"]);

            dataConnSQL dcSql = new dataConnSQL(0, 0);
            DataSet myAddRow2 = null;
            // With a stored address id, the pmadd row must match both CodeNo and addressid.
            // Without one, the row with addresstyp 2 for the same CodeNo is used instead. Both
            // queries are parameterised, and only the first returned row is read later.
            if (AddressId != 0)
            {
                SqlParameter[] _paramAdd = {
                                       new SqlParameter("@CodeNo", sCodeNo),
                                       new SqlParameter("@AddressId", AddressId)
                               };
                myAddRow2 = dcSql.FillDataset("select * from pmadd where CodeNo=@CodeNo and addressid=@AddressId", CommandType.Text, _paramAdd);
            }
            else
            {
                SqlParameter[] _paramAdd = {
                                       new SqlParameter("@CodeNo", sCodeNo)
                               };
                myAddRow2 = dcSql.FillDataset("select * from pmadd where CodeNo=@CodeNo and addresstyp=2", CommandType.Text, _paramAdd);
            }

            //print the details
            mrtf.Alignment("L");
            // strvalue is a scratch buffer reused for every TypeText call, because TypeText takes
            // its text by reference.
            string strvalue = "";
            string FileName = "";
            FileName = "Form Vat 27.rtf";
            mrtf.Add(ref FileName);

            // Every argument is passed by reference, so the page setup comes entirely from the
            // field values declared above.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // The title block alternates size 15 bold and size 9 regular lines, centred. The last
            // title line has no NewParaGraph of its own; the paragraph break written just before
            // the office-use box ends it.
            mrtf.Alignment("C");
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);

            fontsize = "15";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            strvalue = "Form VAT - 29";
            mrtf.TypeText(ref strvalue);
            mrtf.NewParaGraph();

            fontsize = "9";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);
            strvalue = "[See Rule 31 (1)]";
            mrtf.TypeText(ref strvalue);
            mrtf.NewParaGraph();

            fontsize = "15";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            strvalue = "Appeal to the Tax Board";
            mrtf.TypeText(ref strvalue);

            // The form values are loaded only here, after the title, and nothing earlier reads
            // them. The load is guarded: with no table or no row, every value stays an empty
            // string and the form still prints with blank entries. A column missing from the row
            // makes the indexer throw ArgumentException.
            if (ds_form29.Tables.Count > 0 && ds_form29.Tables[0].Rows.Count > 0)
            {
                DealerName = ds_form29.Tables[0].Rows[0]["DealerName"].ToString();
                AppealNo = ds_form29.Tables[0].Rows[0]["AppealNo"].ToString();
                // A DBNull column gives an empty string from ToString, so this test avoids calling
                // Convert.ToDateTime, which cannot convert DBNull. Non-empty values print as a
                // two-digit day, the current culture's abbreviated month name and a four-digit
                // year, joined by hyphens.
                if (ds_form29.Tables[0].Rows[0]["OrderDated"].ToString() != "")
                    OrderDated = Convert.ToDateTime(ds_form29.Tables[0].Rows[0]["OrderDated"]).ToString("dd-MMM-yyyy");
                else
                    OrderDated = "";
                PassedBy = ds_form29.Tables[0].Rows[0]["PassedBy"].ToString();
                Appelants = ds_form29.Tables[0].Rows[0]["Appelants"].ToString();
                Respondents = ds_form29.Tables[0].Rows[0]["Respondents"].ToString();
                RespondentName = ds_form29.Tables[0].Rows[0]["RespondentName"].ToString();
                if (ds_form29.Tables[0].Rows[0]["ServiceDate"].ToString() != "")
                    ServiceDate = Convert.ToDateTime(ds_form29.Tables[0].Rows[0]["ServiceDate"]).ToString("dd-MMM-yyyy");
                else
                    ServiceDate = "";
                SectionOnWhichOrderPassed = ds_form29.Tables[0].Rows[0]["SectionOnWhichOrderPassed"].ToString();
                if (ds_form29.Tables[0].Rows[0]["DisputePeriod_From"].ToString() != "")
                    DisputePeriod_From = Convert.ToDateTime(ds_form29.Tables[0].Rows[0]["DisputePeriod_From"]).ToString("dd-MMM-yyyy");
                else
                    DisputePeriod_From = "";
                if (ds_form29.Tables[0].Rows[0]["DisputePeriod_To"].ToString() != "")
                    DisputePeriod_To = Convert.ToDateTime(ds_form29.Tables[0].Rows[0]["DisputePeriod_To"]).ToString("dd-MMM-yyyy");
                else
                    DisputePeriod_To = "";
                // The custom format "########" has no decimal point and no group separator, so
                // 12345.67 prints as 12346. A zero amount prints as an empty string, because "#"
                // shows no digit for zero. An empty column is left empty rather than converted.
                if (ds_form29.Tables[0].Rows[0]["Row_8_a_1"].ToString() != "")
                    Row_8_a_1 = Convert.ToDecimal(ds_form29.Tables[0].Rows[0]["Row_8_a_1"]).ToString("########");
                else
                    Row_8_a_1 = "";
                if (ds_form29.Tables[0].Rows[0]["Row_8_a_2"].ToString() != "")
                    Row_8_a_2 = Convert.ToDecimal(ds_form29.Tables[0].Rows[0]["Row_8_a_2"]).ToString("########");
                else
                    Row_8_a_2 = "";
                if (ds_form29.Tables[0].Rows[0]["Row_8_a_3"].ToString() != "")
                    Row_8_a_3 = Convert.ToDecimal(ds_form29.Tables[0].Rows[0]["Row_8_a_3"]).ToString("########");
                else
                    Row_8_a_3 = "";
                if (ds_form29.Tables[0].Rows[0]["Row_8_b_1"].ToString() != "")
                    Row_8_b_1 = Convert.ToDecimal(ds_form29.Tables[0].Rows[0]["Row_8_b_1"]).ToString("########");
                else
                    Row_8_b_1 = "";
                if (ds_form29.Tables[0].Rows[0]["Row_8_b_2"].ToString() != "")
                    Row_8_b_2 = Convert.ToDecimal(ds_form29.Tables[0].Rows[0]["Row_8_b_2"]).ToString("########");
                else
                    Row_8_b_2 = "";
                if (ds_form29.Tables[0].Rows[0]["Row_8_c_1"].ToString() != "")
                    Row_8_c_1 = Convert.ToDecimal(ds_form29.Tables[0].Rows[0]["Row_8_c_1"]).ToString("########");
                else
                    Row_8_c_1 = "";
                if (ds_form29.Tables[0].Rows[0]["Row_8_c_2"].ToString() != "")
                    Row_8_c_2 = Convert.ToDecimal(ds_form29.Tables[0].Rows[0]["Row_8_c_2"]).ToString("########");
                else
                    Row_8_c_2 = "";
                // Row_8_d_1 is text, the section shown in the second 8(d) row, so it is copied
                // without number formatting.
                Row_8_d_1 = ds_form29.Tables[0].Rows[0]["Row_8_d_1"].ToString();
                if (ds_form29.Tables[0].Rows[0]["Row_8_d_2"].ToString() != "")
                    Row_8_d_2 = Convert.ToDecimal(ds_form29.Tables[0].Rows[0]["Row_8_d_2"]).ToString("########");
                else
                    Row_8_d_2 = "";
                if (ds_form29.Tables[0].Rows[0]["Row_8_d_3"].ToString() != "")
                    Row_8_d_3 = Convert.ToDecimal(ds_form29.Tables[0].Rows[0]["Row_8_d_3"]).ToString("########");
                else
                    Row_8_d_3 = "";
                AnyOth_RelifClaimed = ds_form29.Tables[0].Rows[0]["AnyOth_RelifClaimed"].ToString();
                OptPanalityInterest1 = ds_form29.Tables[0].Rows[0]["OptPanalityInterest1"].ToString();
                // Any value other than "0", including an empty one, selects Interest. The two
                // options are chosen independently and feed the two 8(d) captions as words.
                if (OptPanalityInterest1 == "0")
                    OptPanalityInterest1 = "Penalty";
                else
                    OptPanalityInterest1 = "Interest";
                OptPanalityInterest2 = ds_form29.Tables[0].Rows[0]["OptPanalityInterest2"].ToString();
                if (OptPanalityInterest2 == "0")
                    OptPanalityInterest2 = "Penalty";
                else
                    OptPanalityInterest2 = "Interest";
                AppealGrounds = ds_form29.Tables[0].Rows[0]["AppealGrounds"].ToString();
                if (ds_form29.Tables[0].Rows[0]["Date1"].ToString() != "")
                    Date1 = Convert.ToDateTime(ds_form29.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
                else
                    Date1 = "";
                Name1 = ds_form29.Tables[0].Rows[0]["Name1"].ToString();
                Place1 = ds_form29.Tables[0].Rows[0]["Place1"].ToString();
                Status1 = ds_form29.Tables[0].Rows[0]["Status1"].ToString();
                if (ds_form29.Tables[0].Rows[0]["Date2"].ToString() != "")
                    Date2 = Convert.ToDateTime(ds_form29.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");
                else
                    Date2 = "";
                Name2 = ds_form29.Tables[0].Rows[0]["Name2"].ToString();
                Place2 = ds_form29.Tables[0].Rows[0]["Place2"].ToString();
                Status2 = ds_form29.Tables[0].Rows[0]["Status2"].ToString();
                if (Opt_IWe == "0")
                    Opt_IWe = "I";
                else 
                    Opt_IWe = "We";
                // The raw stored code is kept here; the I/We mapping is applied just before the
                // verification line is written.
                Opt_IWe = ds_form29.Tables[0].Rows[0]["Opt_IWe"].ToString();
                IWeName = ds_form29.Tables[0].Rows[0]["IWeName"].ToString();
                if (ds_form29.Tables[0].Rows[0]["DateOfFiling"].ToString() != "")
                    DateOfFiling = Convert.ToDateTime(ds_form29.Tables[0].Rows[0]["DateOfFiling"]).ToString("dd-MMM-yyyy");
                else
                    DateOfFiling = "";

                // The respondent address comes from the form row; the dealer's address in section
                // 2 comes from the pmadd query instead.
                bunm = ds_form29.Tables[0].Rows[0]["bunm"].ToString();
                area = ds_form29.Tables[0].Rows[0]["area"].ToString();
                taluka = ds_form29.Tables[0].Rows[0]["taluka"].ToString();
                city = ds_form29.Tables[0].Rows[0]["city"].ToString();
                pin1 = ds_form29.Tables[0].Rows[0]["pin"].ToString();
                state = ds_form29.Tables[0].Rows[0]["state"].ToString();
                phone = ds_form29.Tables[0].Rows[0]["phone"].ToString();
                fax1 = ds_form29.Tables[0].Rows[0]["fax"].ToString();
                mailid = ds_form29.Tables[0].Rows[0]["mailid"].ToString();
            }

            #region For office use/Appeal No./Date of filling
            // Three single-cell tables make up the office-use box. The first has top, left and
            // right flags with no bottom, the second turns the top off, and the third turns the
            // bottom on, so only the outer edges of the stack are requested. The order matters
            // because each table reuses the flags the previous one left.
            mrtf.FontBold(ref f);
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.NewParaGraph();
            LeftBorder = true;
            BottomBorder = f;
            RightBorder = true;
            TopBorder = true;
            // One width value gives one cell; it is set once here and reused by all three box
            // tables.
            rtfFunc.DefineArray(ref colwidth, 3000);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\I", "    For office Use only");
            mrtf.EndTable();
            #endregion

            #region Appeal No
            // Only TopBorder changes; the left and right flags and the false bottom flag carry
            // over from the previous table.
            TopBorder = f;
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "    Appeal No. " + AppealNo);
            mrtf.EndTable();
            #endregion

            #region Date of filling
            // BottomBorder becomes true for the last row of the box and stays true until section 1
            // resets it.
            BottomBorder = t;
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "     Date of filing: " + DateOfFiling);
            mrtf.EndTable();
            // This paragraph break separates the office box from the centred appeal heading.
            mrtf.NewParaGraph();
            #endregion
          
            //Appeal 83
            mrtf.Alignment("C");
            // The fixed heading text is regular and the order date follows on the same line in
            // bold. Bold stays on until the next FontBold call turns it off.
            strvalue = "APPEAL U/S. 83 OF RAJASTHAN VAT ACT, 2003 AGAINST ORDER DATED ";
            mrtf.TypeText(ref strvalue);
            mrtf.FontBold(ref t);
            strvalue = OrderDated + "";
            mrtf.TypeText(ref strvalue);

            //Passed in by..
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            strvalue = "PASSED BY ";
            mrtf.TypeText(ref strvalue);
            mrtf.FontBold(ref t);
            strvalue = PassedBy + "";
            mrtf.TypeText(ref strvalue);

            //Appellants & Respondents
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            // Labels are regular and values bold, all within one paragraph; FontBold is switched
            // before each piece of text.
            strvalue = "APPEALLANT:- ";
            mrtf.TypeText(ref strvalue);
            mrtf.FontBold(ref t);
            strvalue = Appelants + "";
            mrtf.TypeText(ref strvalue);
            mrtf.FontBold(ref f);
            strvalue = "RESPONDENT:- ";
            mrtf.TypeText(ref strvalue);
            mrtf.FontBold(ref t);
            strvalue = Respondents + "";
            mrtf.TypeText(ref strvalue);

            //row 1
            #region 1. Name of Dealer
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            // From here TopBotBothBorder stays 3 for the rest of the form, because nothing assigns
            // it again.
            TopBotBothBorder = 3;
            BottomBorder = false; TopBorder = false;
            // Three widths, one per cell: the item number, the label and the value. PrintInTable
            // receives each cell as an alignment token, an optional \B and then the text, so the
            // argument groups must match the number of widths.
            rtfFunc.DefineArray(ref colwidth, 300, 2500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);                         
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of Dealer/Person", "\\L", "\\B", DealerName + "");
            mrtf.EndTable();
            #endregion

            #region 2. Address
            // Section 2 prints its heading as plain text and then a thin spacer before the address
            // table.
            mrtf.NewParaGraph();
            strvalue = "2. Address";
            mrtf.TypeText(ref strvalue);

            // blankRow overwrites colwidth and the line arrays and turns all borders off, so the
            // next four lines redefine the arrays before the address table is opened.
            blankRow(mrtf);
            
            rtfFunc.DefineArray(ref colwidth, 300, 2500, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            // This table is opened before the branch below, and whichever branch runs fills its
            // first row and closes it. Both branches must therefore start with one PrintInTable
            // followed by EndTable.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            string s_bunm = "";
            string s_area = "";
            string s_localMark = "";
            string s_taluka = "";
            string s_pin = "";
            string s_mailid = "";
            string s_phone = "";
            string s_fax = "";

            // Relies on FillDataset having returned at least one table. With no matching pmadd
            // row, the else branch prints the same labels with empty value cells.
            if (myAddRow2.Tables[0].Rows.Count > 0)
            {
                DataRow rw = myAddRow2.Tables[0].Rows[0];
                string taxptrateadd = "";
                // Builds the first address line from house number, flat number, building, area and
                // street. Empty parts are skipped, and ", " goes only between non-empty ones. For
                // example, hno 12, empty flatno, bunm Tower, empty area and street Main give "12,
                // Tower, Main".
                if (rw["hno"].ToString() != "")
                    if (taxptrateadd.Length > 0) taxptrateadd += ", " + rw["hno"]; else taxptrateadd += rw["hno"];
                if (rw["flatno"].ToString() != "")
                    if (taxptrateadd.Length > 0) taxptrateadd += ", " + rw["flatno"]; else taxptrateadd += rw["flatno"];
                if (rw["bunm"].ToString() != "")
                    if (taxptrateadd.Length > 0) taxptrateadd += ", " + rw["bunm"]; else taxptrateadd += rw["bunm"];
                if (rw["area"].ToString() != "")
                    if (taxptrateadd.Length > 0) taxptrateadd += ", " + rw["area"]; else taxptrateadd += rw["area"];
                if (rw["street"].ToString() != "")
                    if (taxptrateadd.Length > 0) taxptrateadd += ", " + rw["street"]; else taxptrateadd += rw["street"];
                s_bunm = taxptrateadd;
                string taxptstd = "";
                // The phone text is the STD code in "( … )" followed by phone1, phone2 and mobile
                // joined with ", ", all upper-cased. For example, STD AB with phone1 111, empty
                // phone2 and mobile 222 gives "( AB )111, 222".
                if (rw["STD"].ToString() != "")
                    taxptstd = "( " + rw["STD"].ToString().ToUpper() + " )";
                string taxptphone = "";
                if (rw["phone1"].ToString() != "") taxptphone += rw["phone1"].ToString().ToUpper();
                if (rw["phone2"].ToString() != "")
                    if (taxptphone.Length > 0) taxptphone += ", " + rw["phone2"].ToString().ToUpper(); else taxptphone += rw["phone2"].ToString().ToUpper();
                if (rw["mobile"].ToString() != "")
                    if (taxptphone.Length > 0) taxptphone += ", " + rw["mobile"].ToString().ToUpper(); else taxptphone += rw["mobile"].ToString().ToUpper();
                taxptphone = taxptstd + taxptphone;
                s_phone = taxptphone;

                // The Town/City cell gets the street plus a comma and then the city, with no
                // space: street Main and city Town give "Main,Town". An empty street leaves just
                // the city; the street also appears on the first line.
                if (myAddRow2.Tables[0].Rows[0]["street"].ToString() != "") s_area = myAddRow2.Tables[0].Rows[0]["street"].ToString() + ",";
                if (myAddRow2.Tables[0].Rows[0]["city"].ToString() != "") s_area += myAddRow2.Tables[0].Rows[0]["city"].ToString();
                // The pmadd district and state columns go into s_localMark and s_taluka, which the
                // next rows print in the District and State cells.
                if (myAddRow2.Tables[0].Rows[0]["district"].ToString() != "") s_localMark = myAddRow2.Tables[0].Rows[0]["district"].ToString();
                if (myAddRow2.Tables[0].Rows[0]["state"].ToString() != "") s_taluka = myAddRow2.Tables[0].Rows[0]["state"].ToString();
                if (myAddRow2.Tables[0].Rows[0]["pin"].ToString() != "") s_pin = myAddRow2.Tables[0].Rows[0]["pin"].ToString();
                if (myAddRow2.Tables[0].Rows[0]["mailid1"].ToString() != "") s_mailid = myAddRow2.Tables[0].Rows[0]["mailid1"].ToString();
                if (myAddRow2.Tables[0].Rows[0]["fax"].ToString() != "") s_fax = myAddRow2.Tables[0].Rows[0]["fax"].ToString();

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "\\B", s_bunm + "");
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "\\B", s_area + "");
                mrtf.EndTable();
              
                rtfFunc.DefineArray(ref TopLineDisplay, 0); //display the borders  top,bottom,left,right
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 5); //display the borders  top,bottom,left,right
                // Five widths give an empty number cell followed by two label/value pairs per row.
                // The District/State, Pin/Email and Telephone/Fax rows all reuse this layout,
                // because nothing changes colwidth between them.
                rtfFunc.DefineArray(ref colwidth, 300, 2500, 4800, 6000, 9200);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L", "\\B", s_localMark + "", "\\L", "State", "\\L", "\\B", s_taluka + "");
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "\\B", s_pin + "", "\\L", "Email Id", "\\L", "\\B", s_mailid + "");
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "\\B", s_phone + "", "\\L", "FAX No.", "\\L", "\\B", s_fax + "");
                mrtf.EndTable();
            }
            else
            {
                // The labels match the branch above with an empty value cell. The layout switches
                // at the District row in the same way, so both branches produce the same table
                // shapes.
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "");
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "");
                mrtf.EndTable();
              
                rtfFunc.DefineArray(ref TopLineDisplay, 0); //display the borders  top,bottom,left,right
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 5); //display the borders  top,bottom,left,right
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
            
            mrtf.NewParaGraph();
            #endregion

            #region 3. Name of Respondent
            // Section 3 resets the top and bottom flags and ends its value column at 8000 instead
            // of 9200. RightLineRemove lists only 1 here, against 1 and 2 in the address tables.
            BottomBorder = false; TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 300, 2500, 8000);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Name of Respondent", "\\L", "\\B", RespondentName + "");
            mrtf.EndTable();
            #endregion

            #region 4. Respondent's Address
            // Section 4 repeats section 2's layout but prints the respondent address taken from
            // the form row, with each value bold.
            mrtf.NewParaGraph();
            strvalue = "4. Address";
            mrtf.TypeText(ref strvalue);
            blankRow(mrtf);
            rtfFunc.DefineArray(ref colwidth, 300, 2500, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name", "\\L", "\\B", bunm + "");
            mrtf.EndTable();

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Area", "\\L", "\\B", area + "");
            mrtf.EndTable();

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Locality / Market", "\\L", "\\B", taluka + "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref TopLineDisplay, 0); //display the borders  top,bottom,left,right
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 5); //display the borders  top,bottom,left,right
            // Switches to the five-cell layout for City/State, Pin/Email and Telephone/Fax. That
            // layout holds until section 5 redefines colwidth.
            rtfFunc.DefineArray(ref colwidth, 300, 2500, 4800, 6000, 9200);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "City", "\\L", "\\B", city + "", "\\L", "State", "\\L", "\\B", state + "");
            mrtf.EndTable();

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "\\B", pin1 + "", "\\L", "Email Id", "\\L", "\\B", mailid + "");
            mrtf.EndTable();

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "\\B", phone + "", "\\L", "FAX No.", "\\L", "\\B", fax1 + "");
            mrtf.EndTable();
            #endregion

            #region 5. Date of service of order appealed against
            mrtf.NewParaGraph();
            // Four cells: the number, the label, a centred "DD / MM / YYYY" caption and the bold
            // service date, also centred.
            rtfFunc.DefineArray(ref colwidth, 300, 4000, 6000, 8500);
            rtfFunc.DefineArray(ref TopLineDisplay, 4);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 4);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "\\L", "Date of service of order appealed against", "\\C", "DD / MM / YYYY", "\\C", "\\B", ServiceDate + "");
            mrtf.EndTable();
            #endregion

            #region 6. Section under which order passed / 7. Period of dispute
            // Item 6 is written as running text with its value in bold. Bold is turned off again
            // before the spacer so the table labels print regular.
            strvalue = " 6.   Section, under which order passed :-    ";
            mrtf.TypeText(ref strvalue);
            mrtf.FontBold(ref t);
            strvalue = SectionOnWhichOrderPassed + "";
            mrtf.TypeText(ref strvalue);
            mrtf.FontBold(ref f);
            blankRow(mrtf);
            // Five cells for item 7: the number, the label, the From date, a right-aligned "To"
            // and the To date. RightLineRemove is not redefined here, so it keeps 1 and 2 from
            // section 5.
            rtfFunc.DefineArray(ref colwidth, 300, 4000, 6000, 6500, 8500);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 3, 5);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "7", "\\L", "Period to which dispute relates From", "\\L", "\\B", DisputePeriod_From + "", "\\R", "To", "\\L", "\\B", DisputePeriod_To + "");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            #endregion

            #region 8.  Relief claimed in appeal (a)
            // Each sub-item of 8 uses a pair of tables. The first is a three-cell caption row
            // (blank, letter, caption) with TopLineDisplay 0. The second is a four-cell table
            // holding an indent, a label, a right-aligned "Rs" and the bold amount, with
            // TopLineDisplay 4.
            strvalue = " 8.   Relief claimed in appeal -";
            mrtf.TypeText(ref strvalue);
            blankRow(mrtf);
            rtfFunc.DefineArray(ref colwidth, 300, 600, 6000);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "a)", "\\L", "Total liability including tax, interest and penalty");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 600, 5000, 6500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 4);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 4);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Each PrintInTable call inside one AddTable/EndTable pair prints another row with the
            // same four-cell layout, so 8(a) gets three amount rows.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Determined by the authority which has passed the order", "\\R", "Rs", "\\L", "\\B", Row_8_a_1 + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Admitted by the appellant", "\\R", "Rs", "\\L", "\\B", Row_8_a_2 + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Disputed by the appellant", "\\R", "Rs", "\\L", "\\B", Row_8_a_3 + "");
            mrtf.EndTable();
            #endregion

            #region 8(b)
            rtfFunc.DefineArray(ref colwidth, 300, 600, 6000);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "b)", "\\L", "If turnover is disputed");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 600, 5000, 6500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 4);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 4);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Disputed turnover", "\\R", "Rs", "\\L", "\\B", Row_8_b_1 + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Tax due on disputed turnover", "\\R", "Rs", "\\L", "\\B", Row_8_b_2 + "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 300, 600, 6000);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "c)", "\\L", "If rate of tax is disputed");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 600, 5000, 6500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 4);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 4);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Turnover", "\\R", "Rs", "\\L", "\\B", Row_8_c_1 + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Amount of tax disputed", "\\R", "Rs", "\\L", "\\B", Row_8_c_2 + "");
            mrtf.EndTable();
            #endregion

            #region 8(d)
            // 8(d) uses four cells so the section value can sit in the last column. The first row
            // leaves that cell empty, and the second shows Row_8_d_1 in bold.
            rtfFunc.DefineArray(ref colwidth, 300, 600, 6500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // OptPanalityInterest1 and OptPanalityInterest2 were already turned into "Penalty" or
            // "Interest" during loading, so the captions read as words.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "d)", "\\L", "If order of " + OptPanalityInterest1 + " is disputed ", "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "\\L", "Section under which " + OptPanalityInterest2 + " is disputed ", "\\L", "\\B", Row_8_d_1 + "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 600, 5000, 6500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 4);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 4);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Both the penalty and the interest amounts are printed whatever the two options
            // chose; an empty or zero amount prints as a blank cell.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Amount of penalty in dispute", "\\R", "Rs", "\\L", "\\B", Row_8_d_2 + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Amount of interest in dispute", "\\R", "Rs", "\\L", "\\B", Row_8_d_3 + "");
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 300, 600, 6500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // Item (e) reuses the four-cell caption layout, with its value placed bold in the last
            // cell.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "e)", "\\L", "Any other relief claimed :-", "\\B", AnyOth_RelifClaimed + "");
            mrtf.EndTable();
            #endregion

            //9.  Grounds of appeal :-                           
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Grounds of appeal go out as one bold block through a single TypeText call, preceded
            // and followed by paragraph breaks.
            strvalue = " 9. Grounds of appeal";
            mrtf.TypeText(ref strvalue);            
            mrtf.NewParaGraph();
            mrtf.FontBold(ref t);
            strvalue = AppealGrounds + "";
            mrtf.TypeText(ref strvalue);
            mrtf.FontBold(ref f);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            //Verification
            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;
            // Three cells: the "Date :-" label, the bold date and a centred "Signature".
            rtfFunc.DefineArray(ref colwidth, 2000, 5000, 9000);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\B", Date1 + "", "\\C", "Signature ");
            mrtf.EndTable();
            // Four cells for Place and Name. The Status row below uses the same layout, with its
            // first two cells empty.
            rtfFunc.DefineArray(ref colwidth, 2000, 5000, 7000, 9000);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:- ", "\\B", Place1 + "", "\\L", "Name:- ", "\\B", Name1 + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "Status:- ", "\\B", Status1 + "");          
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // Verification heading: after three paragraph breaks comes centred, bold text at size
            // 12, and alignment returns to left before the statement.
            mrtf.Alignment("C");
            mrtf.FontBold(ref t);
            fontsize = "12";
            mrtf.FontSize(ref fontsize, ref fb);
            strvalue = " Verification";
            mrtf.TypeText(ref strvalue);
            mrtf.NewParaGraph();
            mrtf.Alignment("L");            
            mrtf.FontBold(ref t);
            if (Opt_IWe == "0")
                Opt_IWe = "I";
            else if (Opt_IWe == "1")
                Opt_IWe = "We";
            strvalue = " " + Opt_IWe + "";
            mrtf.TypeText(ref strvalue);          
            // The pronoun is written bold at size 12. Size and weight then drop to 10 and regular
            // for the fixed statement, which continues on the same line.
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);            
            strvalue = "  do verify that the above information and its enclosures (if any) is true and correct to the best of my knowledge and belief and nothing has been concealed";
            mrtf.TypeText(ref strvalue);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // The second signature block has the same layout as the first and is filled from
            // Date2, Place2, Name2 and Status2.
            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;            
            rtfFunc.DefineArray(ref colwidth, 2000, 5000, 9000);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date:- ", "\\B", Date2 + "", "\\C", "Signature ");
            mrtf.EndTable();
            
            rtfFunc.DefineArray(ref colwidth, 2000, 5000, 7000, 9000);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:- ", "\\B", Place2 + "", "\\L", "Name:- ", "\\B", Name2 + "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "", "Status:- ", "\\B", Status2 + "");                   
            mrtf.EndTable();
        }
       
        /// <summary>
        /// Inserts a near-empty spacer: one 9200-wide borderless cell with zero top and bottom cell
        /// margins, height 10 and font size "3". It overwrites colwidth, TopLineDisplay,
        /// LeftLineRemove and RightLineRemove and leaves all four border flags false, so callers
        /// redefine those after calling it.
        /// </summary>
        void blankRow(RTF mrtf)
        {
            CellTopMargin = 0; CellBottomMargin = 0; ColumnHeight = 10; fontsize = "3";
            mrtf.FontSize(ref fontsize, ref fb);
            LeftBorder = false; BottomBorder = false; RightBorder = false; TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);            
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();
            // Only the height, the cell margins and the font size are put back, using literals
            // rather than the values in place before the call. A caller that had changed them
            // before calling would find them reset to 150, 10, 10 and "10".
            CellTopMargin = 10; CellBottomMargin = 10; ColumnHeight = 150; fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);            
        }
    }

}
