/*
 * Builds the FORM ETLA-5 annual return as an RTF document by writing headings and then a series of
 * tables into the RTF object passed to PrintRTF. The DataSet given to the constructor supplies the
 * data: row 0 of table 0 holds the dealer, period, tax and declaration values, and each row of
 * table 1 becomes one payment line whose rounded amounts are summed into a total. The dealer's
 * address comes from a separate lookup keyed by the session's ClientId and the row's Addressid.
 * Layout settings live in fields that each AddTable call reads by ref, so a table's borders, line
 * lists and column widths must be set before it is added, and they carry over to later tables
 * until changed.
 */
using System;
using System.Data;
using System.Web;
using CalriMex;
using co_grid;
using RTFDoc;
using co_rtfhtm;

namespace ITForms
{
    /// <summary>
    /// Wraps one DataSet and renders it when PrintRTF is called. The layout fields below are shared
    /// by every table in the form, and this code changes only colwidth, the two line-remove lists
    /// and the four border flags between tables.
    /// </summary>
    public class ETLA_5
    {

        /// <summary>
        /// Reassigned before each FontSize call and passed by ref, so it always holds the most
        /// recent size string.
        /// </summary>
        string fontsize = "";
        /// <summary>
        /// Never assigned here, so every FontSize call receives the byte default of 0 unless the
        /// callee writes to it through the ref.
        /// </summary>
        byte fb;
        /// <summary>
        /// Kept as strings because PageSettings takes them by ref, together with the orientation
        /// and printer settings that follow.
        /// </summary>
        string LeftMargin = ".9";
        string RightMargin = "1";
        string TopMargin = "1";
        string BotMargin = "1";
        bool FirstPage = true;
        short pageorientation = 0;
        bool col136printer = false;
        short samefontforwhole = 16;
        byte shirnk = 0;
        short ColumnHeight = 100;
        /// <summary>
        /// Starts empty; DefineArray fills it before each AddTable, and the number of values given
        /// sets how many widths that table gets.
        /// </summary>
        short[] colwidth = new short[0];
        bool TopBorder = false;
        bool BottomBorder = false;
        bool LeftBorder = false;
        bool RightBorder = false;
        /// <summary>
        /// Filled with 1 to 6 for the unbordered tables and with a single 0 for the bordered
        /// payment table.
        /// </summary>
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] ButtomLineDisplay = new short[0];
        short[] MergeCols1 = new short[0];
        short[] MergeCols2 = new short[0];
        short MergeRowNo = 0;
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        short CellLeftMargin = 0;
        short CellRightMargin = 0;
        short CellTopMargin = 0;
        short CellBottomMargin = 0;
        bool KeepRowtogether = true;
        bool inncol = false;
        string MergeValue = "";
        byte TopBotBothBorder = 0;
        string CellAlignment = "";
        bool FontRotateOnMergeRow = false;
        string strShowShadow = "";
        short[] RemoveTopBorder = new short[0];

        string FontName = "Arial";
        /// <summary>
        /// Bold flags are held in fields because FontBold takes its argument by ref, and C# only
        /// allows a variable, not a literal, as a ref argument.
        /// </summary>
        bool Fls = false;
        bool Tru = true;

        DataSet DSETLA05;
        RTFFunctions rtfFunc = new RTFFunctions();

        /// <summary>
        /// Runs as a field initializer when the object is built, so construction needs an active
        /// HTTP request with a session; a missing context or a missing ClientId entry throws before
        /// the constructor body runs.
        /// </summary>
        string sCodeNo = (System.Web.HttpContext.Current.Session["ClientId"].ToString());
        DataSet dTemp = new DataSet();
        string RegCrtNo = "";
        string DlrName = "";
        string BalanceExc = "";
        string BusStyle = "";
        string Status = "";
        string TAXFORYear = "";
        string BALANCEDUE = "";
        string SigName = "";
        string DecName = "";
        string DecFromDat = "";
        string DecToDat = "";
        string NameAddress = "";
        string Place = "";
        string DateOfTax = "";
        string No = "";
        string ReturnForm = "";
        string ReturnTo = "";
        string DecDateFrm = "";
        string DecDateTo = "";
        string Date = "";
        string TaxPaid = "";
        string Amount = "";
        /// <summary>
        /// A field with no initializer, so it starts at 0 and is only ever added to by the payment
        /// loop.
        /// </summary>
        decimal TotalTaxPAid;
        string blName = "";
        DataRow drwForm;
        /// <summary>
        /// Only stores the reference; nothing is checked until PrintRTF reads Tables from it.
        /// </summary>
        public ETLA_5(DataSet Ds)
        {
            DSETLA05 = Ds;
        }

        /// <summary>
        /// Writes the whole form in document order: title block, period table, dealer details
        /// table, payments table with total, balance table, declaration and signature table. Font
        /// and alignment calls change state on mrtf that stays in effect for the text written after
        /// them.
        /// </summary>
        public void PrintRTF(RTF mrtf)
        {
            string fname = "";
            string inpstr = "";

            fname = "FORM_ETLA-5.rtf";

            // The file name is handed over first, before page settings and any text, and it is
            // passed by ref like every other setting in this method.
            mrtf.Add(ref fname);
            // Because every argument is passed by ref, PageSettings can reassign these fields, and
            // any later use of them sees the values it leaves behind.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            mrtf.FontName(ref FontName);
            mrtf.FontBold(ref Tru);
            mrtf.Alignment("C");
            // Title at size 14 in bold; the next blocks switch to 11 non-bold for the rule
            // citation, then 12 bold for the heading, then 10 bold, and bold is turned off again
            // just before the first table.
            fontsize = "14";
            mrtf.FontSize(ref fontsize, ref fb);
            inpstr = "FORM ETLA - 5";
            mrtf.TypeText(ref inpstr);
            mrtf.NewParaGraph();
                          
            mrtf.FontBold(ref Fls);
            fontsize = "11";
            mrtf.FontSize(ref fontsize, ref fb);
            inpstr = "[see Rule 9;10(3)(A);11(1);11(2)]";
            mrtf.Alignment("C");
            mrtf.TypeText(ref inpstr);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            fontsize = "12";
            mrtf.FontBold(ref Tru);
            mrtf.FontSize(ref fontsize, ref fb);
            inpstr = "Annual Return of turnover and tax payable";
            mrtf.Alignment("C");
            mrtf.TypeText(ref inpstr);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            fontsize = "10";
            mrtf.FontBold(ref Tru);
            mrtf.FontSize(ref fontsize, ref fb);

            #region DataSetData

            // With no tables, or no rows in table 0, every text field stays empty and the form
            // still prints with blank values.
            if (DSETLA05.Tables.Count > 0)
            {
                int Addressid = 0;

                if (DSETLA05.Tables[0].Rows.Count > 0)
                {
                    // A blank Addressid keeps 0 for the address lookup.
                    if (DSETLA05.Tables[0].Rows[0]["Addressid"].ToString() != "")
                        Addressid = Convert.ToInt32(DSETLA05.Tables[0].Rows[0]["Addressid"]);

                    // Returns a DataRow or null; on null, blName stays empty and the dealer line
                    // prints as the name followed by a bare comma.
                    DataRow drAdd = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, Addressid, 0);

                    if (drAdd != null)
                    {
                        DataRow row = drAdd;
                        string temp = "";

                        // Each of the nine address parts is appended in fixed order only when
                        // non-empty, with ", " only between parts, so no leading or doubled
                        // separators appear. For example, hno "A", city "B" and all else blank
                        // gives "A, B".
                        if (row["hno"].ToString() != "")
                        {
                            if (temp.Length > 0)
                                temp += ", " + row["hno"].ToString();
                            else
                                temp += row["hno"].ToString();
                        }
                        if (row["flatno"].ToString() != "")
                        {
                            if (temp.Length > 0)
                                temp += ", " + row["flatno"].ToString();
                            else
                                temp += row["flatno"].ToString();
                        }
                        if (row["bunm"].ToString() != "")
                        {
                            if (temp.Length > 0)
                                temp += ", " + row["bunm"].ToString();
                            else
                                temp += row["bunm"].ToString();
                        }
                        if (row["area"].ToString() != "")
                        {
                            if (temp.Length > 0)
                                temp += ", " + row["area"].ToString();
                            else
                                temp += row["area"].ToString();
                        }
                        if (row["street"].ToString() != "")
                        {
                            if (temp.Length > 0)
                                temp += ", " + row["street"].ToString();
                            else
                                temp += row["street"].ToString();
                        }
                        if (row["city"].ToString() != "")
                        {
                            if (temp.Length > 0)
                                temp += ", " + row["city"].ToString();
                            else
                                temp += row["city"].ToString();
                        }
                        if (row["district"].ToString() != "")
                        {
                            if (temp.Length > 0)
                                temp += ", " + row["district"].ToString();
                            else
                                temp += row["district"].ToString();
                        }
                        if (row["state"].ToString() != "")
                        {
                            if (temp.Length > 0)
                                temp += ", " + row["state"].ToString();
                            else
                                temp += row["state"].ToString();
                        }
                        if (row["pin"].ToString() != "")
                        {
                            if (temp.Length > 0)
                                temp += ", " + row["pin"].ToString();
                            else
                                temp += row["pin"].ToString();
                        }
                        // blName is the only result of the address block that reaches the printed
                        // form.
                        blName = temp;

                        #region Phone

                        // Builds a prefix "( STD )" and then joins phone1, phone2 and mobile with
                        // ", " using the same skip-empty rule. For example, STD "X", phone1 "P"
                        // and mobile "M" give "( X )P, M", with no space after the bracket.
                        string strSTD = "";
                        string tempphone = "";
                        if (row["STD"].ToString() != "")
                            tempphone = "( " + row["STD"].ToString().ToUpper() + " )";

                        strSTD = tempphone;
                        tempphone = "";
                        if (row["phone1"].ToString() != "")
                            tempphone += row["phone1"].ToString().ToUpper();

                        if (row["phone2"].ToString() != "")
                        {
                            if (tempphone.Length > 0)
                                tempphone += ", " + row["phone2"].ToString().ToUpper();
                            else
                                tempphone += row["phone2"].ToString().ToUpper();
                        }
                        if (row["mobile"].ToString() != "")
                        {
                            if (tempphone.Length > 0)
                                tempphone += ", " + row["mobile"].ToString().ToUpper();
                            else
                                tempphone += row["mobile"].ToString().ToUpper();
                        }
                        tempphone = strSTD + tempphone;
                        #endregion
                    }

                    // Convert.ToString turns a DBNull value into an empty string, so missing text
                    // columns print blank instead of failing.
                    RegCrtNo = Convert.ToString(DSETLA05.Tables[0].Rows[0]["RegCertNo"]);
                    DlrName = Convert.ToString(DSETLA05.Tables[0].Rows[0]["DealerName"]);
                    BusStyle = Convert.ToString(DSETLA05.Tables[0].Rows[0]["BUSINESSSTYLE"]);
                    Status = Convert.ToString(DSETLA05.Tables[0].Rows[0]["STATUS"]);

                    // The custom format made only of # placeholders rounds to a whole number and
                    // prints zero as an empty string. For example, 1234.56 becomes "1235", and 0
                    // becomes "".
                    if (DSETLA05.Tables[0].Rows[0]["TAXFORYear"].ToString() != "")
                        TAXFORYear = Convert.ToDecimal(DSETLA05.Tables[0].Rows[0]["TAXFORYear"]).ToString("########");

                    // The balance due comes from the Amount column of table 0, while payment
                    // amounts come from the Amount column of table 1.
                    if (DSETLA05.Tables[0].Rows[0]["Amount"].ToString() != "")
                        BALANCEDUE = Convert.ToDecimal(DSETLA05.Tables[0].Rows[0]["Amount"]).ToString("########"); 
                    
                    SigName = Convert.ToString(DSETLA05.Tables[0].Rows[0]["SignatoryName"]);
                    DecName = Convert.ToString(DSETLA05.Tables[0].Rows[0]["DeclareName"]);
                    Place = Convert.ToString(DSETLA05.Tables[0].Rows[0]["Place"]);

                    // Blank or DBNull values are skipped by the trimmed-string test, so
                    // Convert.ToDateTime only sees non-empty values. MMM uses the current
                    // culture's abbreviated month names, and "/" is replaced by that culture's
                    // date separator.
                    if (DSETLA05.Tables[0].Rows[0]["ReturnFrom"].ToString().Trim() != "")
                        ReturnForm = Convert.ToDateTime(DSETLA05.Tables[0].Rows[0]["ReturnFrom"]).ToString("dd/MMM/yyyy");

                    if (DSETLA05.Tables[0].Rows[0]["ReturnTo"].ToString().Trim() != "")
                        ReturnTo = Convert.ToDateTime(DSETLA05.Tables[0].Rows[0]["ReturnTo"]).ToString("dd/MMM/yyyy");

                    if (DSETLA05.Tables[0].Rows[0]["DeclareFrom"].ToString().Trim() != "")
                        DecDateFrm = Convert.ToDateTime(DSETLA05.Tables[0].Rows[0]["DeclareFrom"]).ToString("dd/MMM/yyyy");

                    if (DSETLA05.Tables[0].Rows[0]["DeclareTo"].ToString().Trim() != "")
                        DecDateTo = Convert.ToDateTime(DSETLA05.Tables[0].Rows[0]["DeclareTo"]).ToString("dd/MMM/yyyy");

                    if (DSETLA05.Tables[0].Rows[0]["Date"].ToString().Trim() != "")
                        Date = Convert.ToDateTime(DSETLA05.Tables[0].Rows[0]["Date"]).ToString("dd/MMM/yyyy");
                }
            }

            #endregion

                // All four outer borders are off for the first two tables; the line-remove lists
                // below, which list every value from 1 to 6, go with these unbordered tables.
                LeftBorder = false;
                BottomBorder = false;
                RightBorder = false;
                TopBorder = false;

                // Six values for this table; each later DefineArray call replaces the whole array
                // rather than adding to it.
                rtfFunc.DefineArray(ref colwidth, 400, 4000, 5000, 6500, 7000, 9200);
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6);
                mrtf.FontBold(ref Fls);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                                     ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                     ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                     ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                                     ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // PrintInTable receives a mixed list of format tokens and cell text; the tokens
                // come from this class's strings, and the two dates are empty when their columns
                // were blank.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "1.", "Return for the year", "From", "\\B", ReturnForm, "to", "\\B", ReturnTo });
                mrtf.EndTable();
                mrtf.NewParaGraph();

                // Only the widths change here; the border flags and the 1 to 6 line-remove lists
                // from the first table still apply to this one.
                rtfFunc.DefineArray(ref colwidth, 400, 5000, 9200);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                                       ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                       ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                       ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                                       ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "2.", "Registration Certificate no. under the Rajasthan Tax on Entry of Goods into Local Areas Act,1999", "\\B", RegCrtNo});
                
                // Rows of empty cells sit between the numbered items to space them out.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "", "", "" });

                // blName is joined with a comma and no space, so a present address prints as
                // "Name,Address".
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "3", "Name and full address of the dealer", "\\B", DlrName + "," + blName});

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "", "", "" });

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "4", "Style of business", "\\B", BusStyle});

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "", "", "" });

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "5", "Status of assessee", "\\B", Status});

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "", "", "" });

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "6", "Tax payable for the year", "\\B", TAXFORYear});

                mrtf.EndTable();
                mrtf.NewParaGraph();

                // The payment table is the only bordered one: all four flags go on, and the
                // line-remove lists shrink to the single value 0. All of this must be set before
                // the AddTable call below reads the fields.
                LeftBorder = true;
                BottomBorder = true;
                RightBorder = true;
                TopBorder = true;
                rtfFunc.DefineArray(ref LeftLineRemove, 0);
                rtfFunc.DefineArray(ref RightLineRemove, 0);
                rtfFunc.DefineArray(ref colwidth, 500, 3000, 5000, 7000, 9200);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                                       ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                       ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                       ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                                       ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // The header row has five centred cells, matching the five widths defined for this
                // table.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "Sr No", "\\C", "Tax Paid", "\\C", "No", "\\C", "Amount", "\\C", "Date" });

                #region DateOfTax

                // The payments loop reads Tables[1] only when the DataSet has at least two
                // tables.
                if (DSETLA05.Tables.Count > 1)
                {
                    // Zero payment rows still produce the header and a total row showing 0.
                    if (DSETLA05.Tables[1].Rows.Count > 0)
                    {
                        for (int i = 0; i < DSETLA05.Tables[1].Rows.Count; i++)
                        {
                            // Cleared at the start of each row so that a blank cell prints empty
                            // instead of the previous row's value.
                            TaxPaid = "";
                            No = "";
                            Amount = "";
                            DateOfTax = "";

                            if (DSETLA05.Tables[1].Rows[i]["TaxPaid"].ToString() != "")
                                TaxPaid = DSETLA05.Tables[1].Rows[i]["TaxPaid"].ToString();

                            if (DSETLA05.Tables[1].Rows[i]["No"].ToString() != "")
                                No = DSETLA05.Tables[1].Rows[i]["No"].ToString();

                            // Rounded to a whole number with the same # format, and an amount of
                            // zero prints as an empty cell.
                            if (DSETLA05.Tables[1].Rows[i]["Amount"].ToString() != "")
                                Amount = Convert.ToDecimal(DSETLA05.Tables[1].Rows[i]["Amount"]).ToString("########");

                            if (DSETLA05.Tables[1].Rows[i]["Date"].ToString() != "")
                                DateOfTax = Convert.ToDateTime(DSETLA05.Tables[1].Rows[i]["Date"]).ToString("dd/MMM/yyyy");

                            // The serial number is i + 1, so the first payment row is numbered 1.
                            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", i + 1, "\\R", "\\B", TaxPaid, "\\R", "\\B", No, "\\R", "\\B", Amount, "\\C", "\\B", DateOfTax });
                            // The total is summed from the rounded strings, not the raw values.
                            // For example, two payments of 100.4 print as 100 each and total 200,
                            // although their raw sum is 200.8.
                            if(Amount != "")
                                TotalTaxPAid += Convert.ToDecimal(Amount);
                        }
                    }
                }

                #endregion
                // The total uses the decimal's default ToString after the "Total" label; being a
                // sum of whole numbers, it prints without a fractional part.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C", "", "\\R", "\\B", "", "\\C", "", "\\R", "\\B","Total    "+ TotalTaxPAid, "\\C", "" });
                mrtf.EndTable();
                mrtf.NewParaGraph();


                // Borders go off again for every remaining table, and the lists 1 to 5 set here
                // stay in force for the declaration and signature tables, since only colwidth
                // changes after this.
                LeftBorder = false;
                BottomBorder = false;
                RightBorder = false;
                TopBorder = false;
                rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4,5);
                rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4,5);
                rtfFunc.DefineArray(ref colwidth, 400,4000, 9200);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                                      ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                      ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                      ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                                      ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                // BALANCEDUE is empty when the Amount column was blank or rounded to zero.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "8","Balance due/Excess paid","\\B", BALANCEDUE});
                mrtf.EndTable();
                mrtf.NewParaGraph();

                // A single width makes a one-column table, so the declaration heading and its text
                // each fill one full-width row.
                rtfFunc.DefineArray(ref colwidth, 9200);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                                       ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                       ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                       ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                                       ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\C","\\B", "DECLARATION"});
                // The declarant name and the two declaration dates are spliced into fixed text;
                // any that were blank leave gaps in the sentence.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "I " + DecName + "  do solemnly declare that to the best of my knowledge and the belief the information furnished in the above return is true and complete and that it relates to the year covering the period from " + DecDateFrm + "To" + DecDateTo + " ." });
                mrtf.EndTable();
                mrtf.NewParaGraph();

                // Four widths for the closing table, which pairs the place and date with the
                // signatory name and signature caption.
                rtfFunc.DefineArray(ref colwidth, 800,3000,5000,9200);

                mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1,
                                       ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
                                       ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment,
                                       ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
                                       ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Place :", "\\B", Place, "Name of Signatory ","\\B",SigName});
                // An empty cell sits between the date value and the signature caption to line the
                // caption up under the signatory column.
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Date :","\\B",Date,"","\\C","(Signature) "});

                // The method ends after closing this table; it makes no save or close call on
                // mrtf.
                mrtf.EndTable();
        }
    }
}
