/*
 * Builds a VAT refund application form as an RTF document from a DataSet whose first table's first
 * row holds the form's values. Construction stores the DataSet and reads the client code, user id
 * and assessment year from the session. PrintRTF then looks up the dealer's address, business
 * name, registration number and bank record, and copies the form values into fields. It writes the
 * form top to bottom by setting layout fields and arrays, then calling AddTable, PrintInTable and
 * EndTable for each table. Every table and blankRow share these layout fields, so each table
 * inherits whatever the previous step left unless it redefines it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RTFDoc;
using CalriMex.Function;
using CalriMex.CommFunctions;

namespace ITForms
{
    public class Cls_RVAT_20
    {
        /// <summary>
        /// Placed between an item number and its heading: " 2." + localspace + " Address" gives "
        /// 2.  Address", with two spaces before the heading.
        /// </summary>
        const string localspace = " ";
        RTF mrtf;
        /// <summary>
        /// Passed by reference with every FontSize call, and its value stays 0 throughout this
        /// class.
        /// </summary>
        byte fb = 0;
        short pageorientation = 0;

        /// <summary>
        /// Left at its default of false and passed only to PageSettings, together with
        /// pageorientation and shirnk.
        /// </summary>
        bool col136printer;
        byte shirnk = 0;

        #region PackRTFsom
        /// <summary>
        /// These four border flags persist between tables. The first table sets RightBorder true,
        /// but each blankRow call sets all four back to false, so later tables inherit false unless
        /// a flag is set again.
        /// </summary>
        bool TopBorder;
        bool BottomBorder;
        bool LeftBorder;
        bool RightBorder;
        short MergeRowNo = 0;
        short CellLeftMargin = 0;
        short CellRightMargin = 0;
        bool inncol;
        /// <summary>
        /// Set to 3 before the first two tables and never changed afterwards, so every later
        /// AddTable call and blankRow call passes 3 as well.
        /// </summary>
        byte TopBotBothBorder = 0;
        bool FontRotateOnMergeRow = false;

        /// <summary>
        /// Held false and passed by reference to FontBold wherever the following text must print
        /// without bold; t below holds the true value used to switch bold on.
        /// </summary>
        bool f = false;

        /// <summary>
        /// Starts empty and is rebuilt with rtfFunc.DefineArray before each table. The values grow
        /// left to right, and their count matches the number of cells the next PrintInTable row
        /// fills; for example, three values go with three groups of text.
        /// </summary>
        short[] colwidth = new short[] { };

        /// <summary>
        /// Like colwidth, these arrays keep the values from the last DefineArray call on them. A
        /// table that does not redefine one reuses whatever the previous table or blankRow left in
        /// it.
        /// </summary>
        short[] LeftLineRemove = new short[] { };
        short[] RightLineRemove = new short[] { };
        short[] TopLineDisplay = new short[] { };
        short[] ButtomLineDisplay = new short[] { };
        short[] RemoveTopBorder = new short[] { };
        short[] MergeCols1 = new short[] { };
        short[] MergeCols2 = new short[] { };
        /// <summary>
        /// Reassigned before each FontSize call and passed by reference; the form uses 15 for the
        /// title, 13 for the subtitle and 10 for body text.
        /// </summary>
        string fontsize = "";
        /// <summary>
        /// Margins are kept as strings because PageSettings takes them by reference in that form.
        /// </summary>
        string LeftMargin = ".9";
        string RightMargin = "1";
        string TopMargin = "1";
        string BotMargin = "1";
        bool FirstPage = true;
        short samefontforwhole = 16;
        /// <summary>
        /// ColumnHeight 150 and the cell top and bottom margins of 10 are the normal row settings.
        /// blankRow shrinks them for its spacer row and then writes these same literals back. If
        /// the defaults here change, they must also change in blankRow, or later tables will revert
        /// to the old values.
        /// </summary>
        short ColumnHeight = 150;
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        short CellTopMargin = 10;
        short CellBottomMargin = 10;
        bool KeepRowtogether = true;
        string MergeValue = "";
        string CellAlignment = "";
        string strShowShadow = "";
        bool t = true;

        string fontname = "";

        /// <summary>
        /// Reused for each piece of text typed into the cells of the court-order option row.
        /// </summary>
        string TypeTableText = "";
        /// <summary>
        /// These fields receive the form values copied from row 0 in the PackData region. Date
        /// fields stay "" when the stored value is empty.
        /// </summary>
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
        /// Replaced by the constructor argument. PrintRTF reads Tables[0].Rows[0] of it in several
        /// places, so that row must exist.
        /// </summary>
        DataSet ds_form20 = new DataSet();
        /// <summary>
        /// Field initializers run when the object is constructed, so construction needs a live HTTP
        /// request whose session holds FinancialYear, ClientId and ITUserId. FinancialYear must
        /// also have at least four characters, because only its first four are kept as the year.
        /// </summary>
        string AssYear = System.Web.HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);

        /// <summary>
        /// Used in the address query, the business lookup, the stored-procedure call and the bank
        /// lookup. Single quotes are doubled before the value is embedded in a SQL literal.
        /// </summary>
        string sCodeNo = System.Web.HttpContext.Current.Session["ClientId"].ToString();
        string sUserId = System.Web.HttpContext.Current.Session["ITUserId"].ToString();

        /// <summary>
        /// Replaced in PrintRTF by the characters of ChkOrder. Positions 0, 1 and 2 are read later,
        /// so ChkOrder must have at least three characters; 'Y' in a position marks that option.
        /// </summary>
        char[] arr = new char[3];

        RTFFunctions rtfFunc = new RTFFunctions();

        /// <summary>
        /// Stores the caller's DataSet for PrintRTF; nothing is read from it until PrintRTF runs.
        /// </summary>
        public Cls_RVAT_20(DataSet ds)
        {
            ds_form20 = ds;
        }
        #endregion

        /// <summary>
        /// Writes the whole form into the RTF object it is given, in document order. Data loading
        /// comes first, then the header, registration number, dealer name, address, bank details,
        /// refund reason, court-order details, and two signature blocks with a verification in
        /// between. The parameter hides the mrtf field, so all output goes to the caller's object.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            // This connection is built with the numeric assessment year and is used later for the
            // permanent-info stored procedure.
            dataConnSQL dataConnSql = new dataConnSQL(61, Convert.ToInt32(AssYear));

            // Row 0 of the form table is read here, before the row count check below, so the
            // DataSet must already contain at least one row. An empty addressid leaves the id at
            // 0.
            int addressid = 0;
            if (ds_form20.Tables[0].Rows[0]["addressid"].ToString() != "")
                addressid = Convert.ToInt32(ds_form20.Tables[0].Rows[0]["addressid"]);
            dataConnSQL dataConnSql2 = new dataConnSQL(0, 0);
            DataSet dsVatOff1 = null;

            // A nonzero addressid selects that exact address row for the client. With 0, the query
            // falls back to the client's row with addresstyp 2. Only row 0 of the result is used
            // later.
            if (addressid != 0)
                dsVatOff1 = dataConnSql2.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addressid=" + addressid, System.Data.CommandType.Text);
            else
                dsVatOff1 = dataConnSql2.FillDataset("select * from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and addresstyp=2", System.Data.CommandType.Text);

            // Left alignment is set before the first text is added, and page settings are applied
            // next, so all following content uses these margins and font settings.
            mrtf.Alignment("L");
            string stext = "";
            string stext1 = "";
            stext = "Form Vat 20.rtf";
            mrtf.Add(ref stext);

            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
                                ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);




            #region PackData

            // Copies the first row's values into fields. Each date column becomes "" when empty,
            // which includes DBNull because its ToString is "". Otherwise the date is formatted as
            // a two-digit day, an abbreviated month name from the current culture and a four-digit
            // year, joined by hyphens.
            if (ds_form20.Tables[0].Rows.Count > 0)
            {
                Amount = ds_form20.Tables[0].Rows[0]["Amount"].ToString();
                Reason_Refund = ds_form20.Tables[0].Rows[0]["Reason_Refund"].ToString();
                if (ds_form20.Tables[0].Rows[0]["PeriodFrom"].ToString() != "")
                    PeriodFrom = Convert.ToDateTime(ds_form20.Tables[0].Rows[0]["PeriodFrom"]).ToString("dd-MMM-yyyy");
                else
                    PeriodFrom = "";

                if (ds_form20.Tables[0].Rows[0]["PeriodTo"].ToString() != "")
                    PeriodTo = Convert.ToDateTime(ds_form20.Tables[0].Rows[0]["PeriodTo"]).ToString("dd-MMM-yyyy");
                else
                    PeriodTo = "";

                if (ds_form20.Tables[0].Rows[0]["Date_of_order"].ToString() != "")
                    Date_of_order = Convert.ToDateTime(ds_form20.Tables[0].Rows[0]["Date_of_order"]).ToString("dd-MMM-yyyy");
                else
                    Date_of_order = "";

                // Keeps the raw characters of ChkOrder. The nine-column option row later tests
                // each of the first three characters for an uppercase 'Y' to choose between Check
                // and funcheck.
                arr = ds_form20.Tables[0].Rows[0]["ChkOrder"].ToString().ToCharArray();
                NameAuthority = ds_form20.Tables[0].Rows[0]["NameAuthority"].ToString();
                if (ds_form20.Tables[0].Rows[0]["Date_of_order2"].ToString() != "")
                    Date_of_order2 = Convert.ToDateTime(ds_form20.Tables[0].Rows[0]["Date_of_order2"]).ToString("dd-MMM-yyyy");
                else
                    Date_of_order2 = "";

                place1 = ds_form20.Tables[0].Rows[0]["Place1"].ToString();
                place2 = ds_form20.Tables[0].Rows[0]["place2"].ToString();
                name1 = ds_form20.Tables[0].Rows[0]["Name1"].ToString();
                name2 = ds_form20.Tables[0].Rows[0]["Name2"].ToString();
                status1 = ds_form20.Tables[0].Rows[0]["Status1"].ToString();
                status2 = ds_form20.Tables[0].Rows[0]["Status2"].ToString();
                if (ds_form20.Tables[0].Rows[0]["Date1"].ToString() != "")
                    Date1 = Convert.ToDateTime(ds_form20.Tables[0].Rows[0]["Date1"]).ToString("dd-MMM-yyyy");
                else
                    Date1 = "";
                if (ds_form20.Tables[0].Rows[0]["Date2"].ToString() != "")
                    Date2 = Convert.ToDateTime(ds_form20.Tables[0].Rows[0]["Date2"]).ToString("dd-MMM-yyyy");
                else
                    Date2 = "";

            }
            #endregion



            #region Form_20
            // The marker typed next stays at the inherited size and non-bold weight. Bold and size
            // 15 are then switched on for the title, so only the title is emphasised. The marker
            // pairs with the numbered footnote typed at the very end of the form.
            mrtf.Alignment("C");


            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            mrtf.FontBold(ref f);
            stext = "1*";
            mrtf.TypeText(ref stext);
            fontsize = "15";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            stext = "FORM VAT - 20";
            mrtf.TypeText(ref stext);

            mrtf.NewParaGraph();

            // Size 10 and non-bold are restored before the rule citation, because FontSize and
            // FontBold settings carry forward to all later text.
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);
            // The assessment year (the first four characters of the session's FinancialYear,
            // parsed as an integer) is compared with a fixed cutoff year. This chooses which rule
            // citation prints under the title.
            if (Convert.ToInt32(AssYear) > 2014 ) 
            stext = "[See Rule 27(1)(a) and (2)(a)]";
            else   stext = "[See Rule 27 (1) (a)]";
            mrtf.TypeText(ref stext);


            mrtf.NewParaGraph();
            fontsize = "13";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            stext = "Application for Refund";
            mrtf.TypeText(ref stext);
            mrtf.NewParaGraph();

            mrtf.NewParaGraph();




            // Defaults to "" so the name and registration cells print empty when the business
            // lookup returns no rows.
            string name = "";
            string regno = "";
            DataTable dtBusiness = new Function().GetClientAddres(sCodeNo,CalriMex.CommFunctionVat.VatEnrollemntIDs.CFirmRegNO);
            if (dtBusiness.Rows.Count > 0)
            {
                name = dtBusiness.Rows[0]["businessnm"].ToString();
                regno = dtBusiness.Rows[0]["vrn"].ToString();
            }

            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);

            // The first table has two columns, a right-aligned label and the bold registration
            // number. RightBorder is set true here, but the blankRow call after this table turns
            // it off for every later table.
            TopBotBothBorder = 3;
            BottomBorder = false;
            TopBorder = false;
            RightBorder = true;

            rtfFunc.DefineArray(ref colwidth, 6500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 2);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 2);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
             inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Formatting codes such as \\R, \\L, \\C and \\B are passed alongside the cell text,
            // and \\B comes just before the value that prints bold. The null checks here only
            // guard against null, not against empty strings.
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Registration No. (TIN)", "\\L", "\\B", regno == null ? "" : regno);

            mrtf.EndTable();
            // blankRow also resets colwidth, TopLineDisplay, LeftLineRemove, RightLineRemove and
            // all four borders, so the next table must redefine whatever it needs.
            blankRow(mrtf);

            #endregion

            #region Name of dealer

            mrtf.FontBold(ref f);
            TopBotBothBorder = 3;

            // Three columns hold the item number, the label and the bold value. The same layout is
            // reused for the address and bank sections.
            rtfFunc.DefineArray(ref colwidth, 300, 2500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1);

            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
            ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
            ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
             inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name of Dealer", "\\L", "\\B", name == null ? "" : name);
            mrtf.EndTable();

            blankRow(mrtf);
            #endregion

            #region Address

            // The heading is typed as plain text outside any table, and a blankRow spacer follows
            // before the address table opens.
            stext = " 2." + localspace + " Address";
            mrtf.TypeText(ref stext);

            blankRow(mrtf);
            rtfFunc.DefineArray(ref colwidth, 300, 2500, 9200);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            // This table is opened before the branch. Both branches fill its first row, close it,
            // and then open and close a new table for each later row, so every address line is its
            // own one-row table.
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
           ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
           ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            string email = "";
            string fax = "";
            string townCity = "";
            string building = "";
            string district = "";
            string state = "";
            string pinCode = "";
            string phone = "";

            // When no address row is found, the else branch prints the same labels with empty
            // value cells, so the form keeps the same layout either way.
            if (dsVatOff1.Tables[0].Rows.Count > 0)
            {

                // Joins house number, flat number, building, area and street with ", ", skipping
                // empty parts. For example, hno "12", an empty flatno and area "Park" give "12,
                // Park". Each inner else belongs to the inner if, so the first non-empty part is
                // added without a leading comma.
                System.Data.DataRow dr = dsVatOff1.Tables[0].Rows[0];
                string stra1 = "";
                if (dr["hno"].ToString() != "") if (stra1.Length > 0) stra1 = stra1 + ", " + dr["hno"].ToString(); else stra1 += dr["hno"].ToString();
                if (dr["flatno"].ToString() != "") if (stra1.Length > 0) stra1 = stra1 + ", " + dr["flatno"].ToString(); else stra1 += dr["flatno"].ToString();
                if (dr["bunm"].ToString() != "") if (stra1.Length > 0) stra1 = stra1 + ", " + dr["bunm"].ToString(); else stra1 += dr["bunm"].ToString();
                if (dr["area"].ToString() != "") if (stra1.Length > 0) stra1 = stra1 + ", " + dr["area"].ToString(); else stra1 += dr["area"].ToString();
                if (dr["street"].ToString() != "") if (stra1.Length > 0) stra1 = stra1 + ", " + dr["street"].ToString(); else stra1 += dr["street"].ToString();
                building = stra1;

                string stra2 = "";
                string stra2nostd = "";
                // Builds the phone text as an uppercase STD code in parentheses, followed directly
                // by phone1, phone2 and mobile joined with ", ". For example, STD "11", phone1
                // "222" and mobile "333" give "( 11 )222, 333". With no STD code, only the numbers
                // remain.
                if (dr["STD"] != null)
                {
                    if (dr["STD"].ToString() != "")
                        stra2nostd = "( " + dr["STD"].ToString().ToUpper() + " )";
                    else
                        stra2nostd = "";
                }

                stra2 = stra2nostd;
                stra2nostd = "";
                if (dr["phone1"].ToString() != "") stra2nostd += dr["phone1"].ToString().ToUpper();
                if (dr["phone2"].ToString() != "") if (stra2nostd.Length > 0) stra2nostd = stra2nostd + ", " + dr["phone2"].ToString().ToUpper(); else stra2nostd += dr["phone2"].ToString().ToUpper();
                if (dr["mobile"].ToString() != "") if (stra2nostd.Length > 0) stra2nostd = stra2nostd + ", " + dr["mobile"].ToString().ToUpper(); else stra2nostd += dr["mobile"].ToString().ToUpper();
                stra2nostd = stra2 + stra2nostd;
                phone = stra2nostd;


                // Town/City is the street followed by a comma and then the city. Street "Main" and
                // city "Town" give "Main,Town"; an empty city leaves "Main,". The street also
                // appears in the building text above.
                if (dsVatOff1.Tables[0].Rows[0]["street"].ToString() != "") townCity = dsVatOff1.Tables[0].Rows[0]["street"].ToString() + ",";
                if (dsVatOff1.Tables[0].Rows[0]["city"].ToString() != "") townCity += dsVatOff1.Tables[0].Rows[0]["city"].ToString();
                if (dsVatOff1.Tables[0].Rows[0]["district"].ToString() != "") district = dsVatOff1.Tables[0].Rows[0]["district"].ToString();
                if (dsVatOff1.Tables[0].Rows[0]["state"].ToString() != "") state = dsVatOff1.Tables[0].Rows[0]["state"].ToString();
                if (dsVatOff1.Tables[0].Rows[0]["pin"].ToString() != "") pinCode = dsVatOff1.Tables[0].Rows[0]["pin"].ToString();
                if (dsVatOff1.Tables[0].Rows[0]["mailid1"].ToString() != "") email = dsVatOff1.Tables[0].Rows[0]["mailid1"].ToString();
                if (dsVatOff1.Tables[0].Rows[0]["fax"].ToString() != "") fax = dsVatOff1.Tables[0].Rows[0]["fax"].ToString();
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "\\B", building == null ? "" : building);
                mrtf.EndTable();
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
               ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "\\B", townCity == null ? "" : townCity);
                mrtf.EndTable();

                // The columns widen to five so that two label/value pairs share one row:
                // District/State, Pin Code/Email Id and Telephone/FAX each pass five groups of
                // text.
                rtfFunc.DefineArray(ref TopLineDisplay, 0);
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
                rtfFunc.DefineArray(ref colwidth, 300, 2500, 4800, 6000, 9200);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
               ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L", "\\B", district == null ? "" : district, "\\L",
                "State", "\\L", "\\B", state == null ? "" : state);
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
               ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "\\B", pinCode == null ? "" : pinCode ,"\\L",
                    "Email Id", "\\L", "\\B",email == null ? "" : email );

                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
               ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "\\B", phone == null ? "" : phone,"\\L",
                    "FAX No.", "\\L", "\\B", fax == null?"":fax );

                mrtf.EndTable();
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Bldg. No/ Name/ Area", "\\L", "");
                mrtf.EndTable();
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
               ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Town/City", "\\L", "");
                mrtf.EndTable();

                rtfFunc.DefineArray(ref TopLineDisplay, 0);
                rtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
                rtfFunc.DefineArray(ref colwidth, 300, 2500, 4800, 6000, 9200);
                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
               ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "District", "\\L", "", "\\L",
                "State", "\\L", "");
                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
               ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Pin Code", "\\L", "", "\\L",
                    "Email Id", "\\L", "");

                mrtf.EndTable();

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
               ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
               ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "Telephone Number(s)", "\\L", "", "\\L",
                    "FAX No.", "\\L", "");

                mrtf.EndTable();
            }
            // This spacer closes the address section and again resets the borders and layout
            // arrays before the bank heading.
            blankRow(mrtf);

            #endregion

            #region Details_Bank

            stext = " 3." + localspace + " Details of Bank:";
            mrtf.TypeText(ref stext);

            blankRow(mrtf);

            // One table holds all five bank rows, 3.1 to 3.5, and is closed only after the IFSC
            // row below.
            rtfFunc.DefineArray(ref colwidth, 300, 2500, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 3);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
           ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
           ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Parameter names are passed as one "~"-separated string in the same order as the
            // values that follow. Only row 0 of the first result table is read.
            DataSet dsPer = dataConnSql.FillDataset("usp_rvt_PermanentInfo", "@QryType~@FormType~@ClientId"
                                                                        , (int)DatasetCommandTypes.PermanentInfo, "P", sCodeNo
                                                                            );

            // A bank lookup happens only when that row exists and its BankId is neither blank nor
            // "-1". Otherwise rows 3.1 to 3.4 print labels with empty values. BankId must also fit
            // in an unsigned 16-bit value (0 to 65535) for the conversion to succeed.
            if (dsPer.Tables.Count > 0 && dsPer.Tables[0].Rows.Count > 0 && dsPer.Tables[0].Rows[0]["BankId"].ToString().Trim() != "" && dsPer.Tables[0].Rows[0]["BankId"].ToString().Trim() != "-1")
            {

                // dtBusiness is reused here to hold the bank rows. The business name and
                // registration number were already copied into locals, so replacing the table does
                // not affect them.
                dtBusiness = new ClsBankFunction().GetClientCodeBanks(sCodeNo
                                                  , Convert.ToUInt16(dsPer.Tables[0].Rows[0]["BankId"])
                                                    );
                if (dtBusiness.Rows.Count > 0)
                {
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.1", "\\L", "Name of the Bank in which refund is sought", "\\L", "\\B", dtBusiness.Rows[0]["bank"] == null ? "" : dtBusiness.Rows[0]["bank"].ToString());
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.2", "\\L", "Name of the Branch", "\\L", "\\B", dtBusiness.Rows[0]["bankBranch"] == null ? "" : dtBusiness.Rows[0]["bankBranch"].ToString());
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.3", "\\L", "Account No.", "\\L", "\\B", dtBusiness.Rows[0]["bankno"] == null ? "" : dtBusiness.Rows[0]["bankno"].ToString());
                    rtfFunc.PrintInTable(ref mrtf, "\\L", "3.4", "\\L", "Account Type", "\\L", "\\B", dtBusiness.Rows[0]["banktype"] == null ? "" : dtBusiness.Rows[0]["banktype"].ToString());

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

            // The IFSC code comes from the form's own row rather than the bank lookup, so it
            // prints in every branch above.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.5", "\\L", "IFSC No. of Branch", "\\L", "\\B", ds_form20.Tables[0].Rows[0]["BankIFSCNo"] == null ? "" : ds_form20.Tables[0].Rows[0]["BankIFSCNo"].ToString());

            mrtf.EndTable();
            mrtf.NewParaGraph();
            #endregion

            #region Details_Claim & reason
            // The refund amount and reason are typed inline, switching bold on for each value and
            // off again for the fixed wording between them.
            stext = "4.  Amount of refund claimed :- ";
            mrtf.TypeText(ref stext);
            mrtf.FontBold(ref t);
            stext = Amount == null ? "" : Amount;
            mrtf.TypeText(ref stext);
            mrtf.FontBold(ref f);
            stext = "and reason(s) thereof :- ";
            mrtf.TypeText(ref stext);
            mrtf.FontBold(ref t);
            stext = Reason_Refund == null ? "" : Reason_Refund;
            mrtf.TypeText(ref stext);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            stext = "            a. Result of an assessment order -";
            mrtf.TypeText(ref stext);

            blankRow(mrtf);
            TableAlignment = "L";
            // A five-column table holds the From and To dates, with a right-aligned "To" between
            // them. RightLineRemove is not redefined here, so it keeps the {1} set by the
            // preceding blankRow.
            rtfFunc.DefineArray(ref colwidth, 300, 4000, 6000, 6500, 8500);
            rtfFunc.DefineArray(ref TopLineDisplay, 3, 5);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 3, 5);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "i. Period to which dispute relates From", "\\L", "\\B", PeriodFrom == null ? "" : PeriodFrom,
            "\\R", "To", "\\L", "\\B", PeriodTo == null ? "" : PeriodTo);

            mrtf.EndTable();

            blankRow(mrtf);


            // Four columns hold a blank indent, the label, a right-aligned date pattern label and
            // the bold formatted date.
            rtfFunc.DefineArray(ref colwidth, 300, 4000, 6000, 8500);
            rtfFunc.DefineArray(ref TopLineDisplay, 4);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 4);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "ii. Date of service of order appealed against", "\\R", "DD/MM/YYYY",
            "\\L", "\\B", Date_of_order == null ? "" : Date_of_order);

            mrtf.EndTable();

            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 0);
            // The removal lists cover columns 1 through 9. They are not redefined before the
            // nine-column option row below, so that row reuses them too.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7, 8, 9);
            // A single 7500-wide column carries the heading line for part b.
            rtfFunc.DefineArray(ref colwidth, 7500);


            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, " b. As a result of order of competent");
            mrtf.EndTable();



            // The nine column edges line up with nine typed pieces: an empty cell, then mark,
            // "Officer", "/", mark, "Authority", "/", mark and "Court". Adding or removing a piece
            // means changing this array to match.
            rtfFunc.DefineArray(ref colwidth, 500, 1000, 2000, 2300, 2700, 3900, 4200, 4700, 5700);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            TypeTableText = "";
            mrtf.TypeTableText(ref TypeTableText);
            // Only an uppercase 'Y' selects Check. Any other character, including lowercase 'y',
            // draws the funcheck mark instead.
            if (arr[0].Equals('Y'))
                Check(mrtf);
            else
                funcheck(mrtf);
            TypeTableText = "Officer";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "/";
            mrtf.TypeTableText(ref TypeTableText);

            if (arr[1].Equals('Y'))
                Check(mrtf);
            else
                funcheck(mrtf);
            TypeTableText = "Authority";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "/";
            mrtf.TypeTableText(ref TypeTableText);

            if (arr[2].Equals('Y'))
                Check(mrtf);
            else
                funcheck(mrtf);
            TypeTableText = "Court";
            mrtf.TypeTableText(ref TypeTableText);


            // The row is advanced before the table is closed, because this table is filled with
            // TypeTableText and not with PrintInTable.
            mrtf.MoveNextRow();
            mrtf.EndTable();

            blankRow(mrtf);

            // Three columns hold an indent, the label and the authority name. All four line arrays
            // are set explicitly here, so nothing is carried over from the option row.
            rtfFunc.DefineArray(ref colwidth, 300, 4000, 8500);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "i. Name of Authority", "\\L", "\\B", NameAuthority == null ? "" : NameAuthority);

            mrtf.EndTable();

            blankRow(mrtf);
            rtfFunc.DefineArray(ref colwidth, 300, 4000, 6000, 8500);
            rtfFunc.DefineArray(ref TopLineDisplay, 4);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 4);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Unlike the earlier date row, the pattern label is centred here. The value printed is
            // the formatted Date_of_order2, or "" when none was stored.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", "ii. Date of order", "\\C", "DD/MM/YYYY", "\\L", "\\B", Date_of_order2 == null ? "" : Date_of_order2);

            mrtf.EndTable();
            // The top and bottom line lists are cleared so the borderless signature tables that
            // follow draw no extra lines.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref ButtomLineDisplay, 0);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // All borders are off and all four columns have their side lines removed, so the
            // signature blocks print as unruled text.
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 2500, 5000, 7000, 9000);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                  ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                  ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                  inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // The first row has Place and its value, then a "Signature " cell. The Date/Name row
            // fills four cells, and the Status row starts with an empty cell.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:- ", "\\B", place1 == null ? "" : place1, "", "Signature ");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\B", Date1 == null ? "" : Date1, "\\L", "Name:- ", "\\B", name1 == null ? "" : name1);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "Status:- ", "\\B", status1 == null ? "" : status1);

            mrtf.EndTable();

            mrtf.NewParaGraph();

            // Centre alignment and bold apply only to the heading. Left alignment and non-bold are
            // restored before the verification text.
            mrtf.Alignment("C");
            mrtf.FontBold(ref t);
            stext = "Verification";

            mrtf.TypeText(ref stext);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.Alignment("L");

            mrtf.FontBold(ref f);
            stext = "I verify that the information given in this form and its attachments (if any) is true and correct to the best of my knowledge and belief and nothing has been concealed";

            mrtf.TypeText(ref stext);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            // The second signature block repeats the first block's layout, but uses the place2,
            // Date2, name2 and status2 values.
            rtfFunc.DefineArray(ref colwidth, 2500, 5000, 7000, 9000);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                  ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                  ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                  inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place:- ", "\\B", place2 == null ? "" : place2, "", "Signature ");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :- ", "\\B", Date2 == null ? "" : Date2, "\\L", "Name:- ", "\\B", name2 == null ? "" : name2);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "", "Status:- ", "\\B", status2 == null ? "" : status2);

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            // A rule line and the numbered footnote end the document; the footnote pairs with the
            // marker typed before the title.
            stext = "______________________________";
            mrtf.TypeText(ref stext);
            mrtf.NewParaGraph();

            stext = "1. Substituted by clause 7 of the Rajasthan Value Added Tax (Eighth Amendment) Rules, 2008 w.e.f. 30.08.2008";
            mrtf.TypeText(ref stext);
            #endregion
        }



        /// <summary>
        /// Adds vertical space as a one-cell, 9200-wide, borderless table with empty text. It
        /// overwrites colwidth, TopLineDisplay, LeftLineRemove, RightLineRemove and all four
        /// borders, and does not restore them. It only writes back the fixed margin and height
        /// literals, so callers must redefine any arrays or borders they need afterwards.
        /// </summary>
        private void blankRow(RTF mrtf)
        {
            // The margins and height are shrunk before AddTable because AddTable reads these
            // fields when the spacer table is created.
            CellTopMargin = 0;
            CellBottomMargin = 0;
            ColumnHeight = 10;
            LeftBorder = false;
            BottomBorder = false;
            RightBorder = false;
            TopBorder = false;
            rtfFunc.DefineArray(ref colwidth, 9200);
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
           ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
           ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
            inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();

            // These literals must match the field defaults, because every later table uses
            // whatever values are written back here.
            CellTopMargin = 10;
            CellBottomMargin = 10;
            ColumnHeight = 150;
        }


        /// <summary>
        /// Types one character in the symbol font, in bold, into the current table cell. It then
        /// switches back to the body font, sets left alignment and turns bold off, so the option
        /// label typed next prints normally. It matches Check except for the character code.
        /// </summary>
        public static void funcheck(RTF mrtf)
        {
            bool boldOn = true;

            bool boldOff = false;
            mrtf.FontBold(ref boldOn);
            string font = "wingdings 2";
            mrtf.FontName(ref font);
            // Appending "" leaves the one-character string unchanged.
            String astr = Convert.ToString((char)48) + "";
            mrtf.TypeTableText(ref astr);
            font = "Times New Roman";
            mrtf.FontName(ref font);
            String astra = "L";
            mrtf.Alignment(astra);

            mrtf.FontBold(ref boldOff);
        }

        /// <summary>
        /// Follows the same steps as funcheck with a different character code. PrintRTF calls it
        /// when the matching ChkOrder position is 'Y'. The body font is hard-coded here, so
        /// changing the form's font name in PrintRTF also requires changing it in both of these
        /// methods.
        /// </summary>
        private static void Check(RTF mrtf)
        {
            bool boldOn = true;

            bool boldOff = false;
            mrtf.FontBold(ref boldOn);
            string font = "wingdings 2";
            mrtf.FontName(ref font);
            String astr = Convert.ToString((char)82) + "";
            mrtf.TypeTableText(ref astr);
            font = "Times New Roman";
            mrtf.FontName(ref font);
            String astra = "L";
            mrtf.Alignment(astra);

            mrtf.FontBold(ref boldOff);
        }

    }
}
