/*
 * Renders a Form VAT-26 chartered accountant's certificate into an RTF document. The constructor
 * keeps a DataSet: the first row of its first table supplies the period, wording choices, tick
 * flags and signatory details, and its second table lists export sales. The assessment year and
 * client id come from the web session. PrintRTF copies these into fields, looks up the client's
 * business name and registration number, then writes headings and a series of tables, each opened
 * with DefineArray and AddTable and closed with EndTable. Layout flags held in fields are read by
 * every AddTable call, so changing one mid-method affects every later table. The two static
 * helpers write one Wingdings 2 character into the current table cell and then restore the normal
 * font.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Data.SqlClient;

namespace ITForms
{
    public class Cls_RVAT_26
    {
        /// <summary>
        /// The field is not used by PrintRTF, whose parameter of the same name shadows it; all
        /// output goes to the document passed in.
        /// </summary>
        RTFDoc.RTF mrtf;
        byte fb;
        short pageorientation;
        /// <summary>
        /// colwidth is replaced by DefineArray before each table; the other arrays start empty and
        /// are handed to every AddTable call by reference.
        /// </summary>
        short[] colwidth = { }, LeftLineRemove = { }, RightLineRemove = { }, TopLineDisplay = { }, ButtomLineDisplay = { }, RemoveTopBorder = { }, MergeCols1 = { }, MergeCols2 = { };
        string fontsize = "", LeftMargin = ".6", RightMargin = ".6", TopMargin = ".8", BotMargin = ".8";
        bool FirstPage = true, col136printer;
        short samefontforwhole = 16, ColumnHeight = 150;
        string TableAlignment = "L", ColDataAlignment = "T";
        /// <summary>
        /// shirnk, fb and pageorientation keep their default zero values and are passed by
        /// reference to PageSettings and FontSize.
        /// </summary>
        byte shirnk;
        /// <summary>
        /// These borders start false, are switched on for the export-sales and declaration tables,
        /// and are switched off again for the signature table.
        /// </summary>
        bool TopBorder, BottomBorder, LeftBorder, RightBorder;
        short CellTopMargin = 10, CellBottomMargin = 10, MergeRowNo, CellLeftMargin, CellRightMargin;
        bool KeepRowtogether = true;
        string MergeValue = "", CellAlignment = "";
        bool inncol, t = true;
        byte TopBotBothBorder;
        string strShowShadow = "";
        bool FontRotateOnMergeRow = false;
        RTFFunctions rtfFunc = new RTFFunctions();
        DataSet ds_form26 = new DataSet();
        /// <summary>
        /// These initializers run during construction, so the session must hold ITAssYear and
        /// ClientId; a missing key makes ToString throw on null.
        /// </summary>
        string AssYear = HttpContext.Current.Session["ITAssYear"].ToString();
        string sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        string  fontname = "";
        string TypeTableText = "";
        bool f=false;
        /// <summary>
        /// The rbl and chk fields hold one PrintRTF call's values. rbl2, rbl4, rbl7, rbl10, rbl12
        /// and rbl13 are derived from rbl1 rather than read from the data.
        /// </summary>
        string rbl1 = "";
        string PeriodFrom = "";
        string PeriodTo = "";
        string rbl3 = "";
        string chk1 = "";
        string rbl5 = "";
        string chk2 = "";
        string chk3 = "";
        string rbl6 = "";
        string chk4 = "";
        string rbl8 = "";
        string rbl9 = "";
        string rbl11 = "";
        string rbl14 = "";
        string place = "";
        string name = "";
        string date = "";
        string membershipNo = "";
        string rbl2 = "";
        string rbl4 = "";
        string rbl7 = "";
        string rbl10 = "";
        string rbl12 = "";
        string rbl13 = "";
        /// <summary>
        /// Table 0 needs at least the columns read in PrintRTF (PeriodFrom, PeriodTo, rbl1 to rbl14
        /// as used, place, name, membershipNo, chk1 to chk4). Table 1 needs Period, GoodsExported
        /// and ValueAsPerInvoice.
        /// </summary>
        public Cls_RVAT_26(DataSet ds) { this.ds_form26 = ds; }
        /// <summary>
        /// Writes the whole certificate in one pass. Output order is call order, so moving a block
        /// moves it in the document, and formatting set by one block carries into the next until
        /// changed.
        /// </summary>
        public void PrintRTF(RTFDoc.RTF mrtf)
        {
            // Convert.ToInt32 throws if the session's assessment year is not numeric, before
            // anything is written.
            dataConnSQL obj = new dataConnSQL(61, Convert.ToInt32(AssYear));
            mrtf.Alignment("L");

            string str = "";
            string str1 = "";
            str = "Form Vat 26.rtf";
            // Add is given the form's file name, then page settings use the margin strings (".6"
            // and ".8") and other layout fields.
            mrtf.Add(ref str);
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // If the DataSet has no tables or table 0 has no rows, every header field keeps its
            // initial empty string and the certificate prints with blanks.
            if (ds_form26.Tables.Count > 0)
            {
                if (ds_form26.Tables[0].Rows.Count > 0)
                {
                    // A DBNull date gives "" from ToString, so a null period prints blank.
                    // Otherwise it is formatted as day-month-year, e.g. 1 April 2014 becomes
                    // "01-Apr-2014" under an English culture.
                    if (ds_form26.Tables[0].Rows[0]["PeriodFrom"].ToString() != "")
                        PeriodFrom=Convert.ToDateTime(ds_form26.Tables[0].Rows[0]["PeriodFrom"]).ToString("dd-MMM-yyyy");
                    else
                        PeriodFrom="";

                    if (ds_form26.Tables[0].Rows[0]["PeriodTo"].ToString() != "")
                        PeriodTo=Convert.ToDateTime(ds_form26.Tables[0].Rows[0]["PeriodTo"]).ToString("dd-MMM-yyyy");
                    else
                        PeriodTo="";


                    rbl1 = ds_form26.Tables[0].Rows[0]["rbl1"].ToString();
                    rbl3 = ds_form26.Tables[0].Rows[0]["rbl3"].ToString();
                    rbl5 = ds_form26.Tables[0].Rows[0]["rbl5"].ToString();
                    rbl6 = ds_form26.Tables[0].Rows[0]["rbl6"].ToString();
                    rbl8 = ds_form26.Tables[0].Rows[0]["rbl8"].ToString();
                    rbl9 = ds_form26.Tables[0].Rows[0]["rbl9"].ToString();
                    rbl11 = ds_form26.Tables[0].Rows[0]["rbl11"].ToString();
                    rbl14 = ds_form26.Tables[0].Rows[0]["rbl14"].ToString();


                    // The match is exact and case-sensitive. With rbl1 "We" the opening line reads
                    // "We hereby confirm that We have examined..."; with any other value the
                    // derived pronouns stay empty on a fresh instance.
                    if (rbl1 == "I")
                    {
                        rbl2 = "I";
                        rbl4 = "me";
                        rbl7 = "my";
                        rbl10 = "has";
                        rbl12 = "I";
                        rbl13 = "me";
                    }
                    else if (rbl1 == "We")
                    {
                        rbl2 = "We";
                        rbl4 = "us";
                        rbl7 = "our";
                        rbl10 = "have";
                        rbl12 = "We";
                        rbl13 = "us";
                    }

                    place = ds_form26.Tables[0].Rows[0]["place"].ToString();
                    name = ds_form26.Tables[0].Rows[0]["name"].ToString();
                    membershipNo = ds_form26.Tables[0].Rows[0]["membershipNo"].ToString();
                    chk1 = ds_form26.Tables[0].Rows[0]["chk1"].ToString();
                    chk2 = ds_form26.Tables[0].Rows[0]["chk2"].ToString();
                    chk3 = ds_form26.Tables[0].Rows[0]["chk3"].ToString();
                    chk4 = ds_form26.Tables[0].Rows[0]["chk4"].ToString();
                    
                }
            }


            mrtf.Alignment("C");

            fontname = "Times New Roman";
            fontsize = "14";
            // Sets a 14-point bold title. FontBold(ref f) after the title turns bold off for the
            // rule reference, and bold is turned back on for the certificate heading.
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            str1="FORM VAT - 26";
            mrtf.TypeText(ref str1);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            // Picks the rule citation by assessment year: 2015 gives "[See Rule 27(2)(c)]", while
            // 2014 or earlier gives the Rule-28 citation.
            if (Convert.ToInt32(AssYear) > 2014)
                str1 = "[See Rule 27(2)(c)]";
            else
                str1 = "[See Rule-28(1)(e) & 28(2)(f)]";
            mrtf.TypeText(ref str1);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref t);
            str1 = "CERTIFICATE OF CHARTERED ACCOUNTANT";
            mrtf.TypeText(ref str1);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // The body is 10-point, not bold and left-aligned from here; the tables below inherit
            // this until the helpers or later calls change it.
            fontsize = "10";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref f);
            mrtf.Alignment("L");
            string ClientNm = "";
            string vrn = "";
            CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
            // Only the first returned row is used. With no rows the client name and registration
            // number print empty.
            DataTable dtAddress = objFunction.GetClientAddres(sCodeNo, 7);
            if (dtAddress.Rows.Count > 0)
            {
                ClientNm = dtAddress.Rows[0]["businessnm"].ToString(); ;
                vrn = dtAddress.Rows[0]["vrn"].ToString();
            }


            mrtf.FontBold(ref f);



            // TopBotBothBorder is set once and reused by every AddTable call below.
            TopBotBothBorder = 3;
            // A two-column layout (700, 10500) used for the narrative lines. The widths rise left
            // to right and end at 10500 in every table here, so all tables share the same right
            // edge.
            rtfFunc.DefineArray(ref colwidth, 700, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
            ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            // The backslash-prefixed strings travel with the cell text in each PrintInTable call.
            // Here the whole sentence fills one row built from rbl1 and rbl2.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\L", rbl1 + " hereby confirm that " + rbl2 + " have examined the relevant records of");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            


            rtfFunc.DefineArray(ref colwidth,700, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
            ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "M/S", "\\L", "\\B",ClientNm);
            mrtf.EndTable();
            mrtf.NewParaGraph();


            // Six columns matching the six pieces of the next row: label, TIN, "for the period
            // from", start date, "to", end date.
            rtfFunc.DefineArray(ref colwidth, 3000, 5000, 7000, 8500, 9000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
            ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "having Registration No. (TIN)", "\\L", "\\B", vrn, "\\L", "for the period from", "\\L", "\\B", PeriodFrom
            ,"to","\\B",PeriodTo);
            // A second row in the same six-column table, carrying the lead-in phrase and empty
            // cells.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "and hereby certify that", "\\L", "", "\\L", "", "\\L", "\\B", "", "", "");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth,700, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
            ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // rbl3 is inserted as the section number of the CST Act clause.
            rtfFunc.PrintInTable(ref mrtf, " (i)", "the above dealer has made the following export sales u/s " + rbl3 + " of CST Act 1956: (Rs.)");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Borders must be set before AddTable reads them, so the export-sales table and the
            // following declaration tables are drawn boxed.
            TopBorder = true;
            BottomBorder=true;
            LeftBorder = true;
            RightBorder = true;

            // Four columns for serial number, period, goods and invoice value. A header row comes
            // first, then one row per table 1 row.
            rtfFunc.DefineArray(ref colwidth, 700, 2000, 8000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
            ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            rtfFunc.PrintInTable(ref mrtf, "\\C","\\B"," S.No.","\\C","\\B","Period", "\\C", "\\B","Goods Exported","\\C","\\B","Value as per invoices");

            // This reads Tables[1] directly, so the DataSet must have a second table. An empty
            // table prints only the header row.
            for (int i = 0; i < ds_form26.Tables[1].Rows.Count; i++)
            {
                // The serial number is the 1-based loop index. A DBNull value prints blank;
                // otherwise the decimal keeps its stored scale, e.g. 125000.50 prints "125000.50".
                rtfFunc.PrintInTable(ref mrtf, "\\C", i + 1, "\\C", ds_form26.Tables[1].Rows[i]["Period"].ToString(),
                "\\C", ds_form26.Tables[1].Rows[i]["GoodsExported"].ToString(), 
                "\\C", ds_form26.Tables[1].Rows[i]["ValueAsPerInvoice"] != DBNull.Value ? Convert.ToDecimal(ds_form26.Tables[1].Rows[i]["ValueAsPerInvoice"]).ToString() : "");
            }

            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, 700, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
            ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // In this two-column table each TypeTableText call fills the next cell and MoveNextRow
            // starts a new row. The first row holds the " (ii)" label and the lead-in sentence.
            TypeTableText = " (ii)";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "The following documents have been furnished by the applicant and have been examined and verified by " + rbl4+ " namely :-";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            // chk1 to chk4 decide the mark in the first cell of the four document rows, in order.
            // Only the exact string "True" (as a true bit gives from ToString) calls Check;
            // "False", "true" or empty calls funcheck.
            if (chk1 != "True")
                funcheck(mrtf);
            else
                Check(mrtf);
            TypeTableText = "- Certified copy of " +rbl5+" or goods vehicle or postal receipt or any other documents in proof of export of goods across the customs frontier of India; duly authenticated by the Customs Department of the Government of India;";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            if (chk2 != "True")
                funcheck(mrtf);
            else
                Check(mrtf);
            TypeTableText = "- Duplicate copy of sale invoices";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            if (chk3 != "True")
                funcheck(mrtf);
            else
                Check(mrtf);
            TypeTableText = "- Certified " + rbl6 + " of VAT invoices on the basis of which refund of input tax is being claimed;";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            if (chk4 != "True")
                funcheck(mrtf);
            else
                Check(mrtf);
            TypeTableText = "- Proof of payment received or copy of letter of credit";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();

            mrtf.EndTable();
            mrtf.NewParaGraph();

            rtfFunc.DefineArray(ref colwidth, 700, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
            ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // Items (iii) to (vii) each take one row: label in the narrow cell, sentence in the
            // wide cell. rbl7 to rbl13 fill the pronoun and wording slots.
            TypeTableText = " (iii)";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = " The relevant registers have been authenticated under " +rbl7+ " "+rbl8;
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            TypeTableText = "  (iv)";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = " The information given in the above "+ rbl9+" "+rbl10+" been incorporated in the books of accounts maintained by the exporter.";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            TypeTableText = "  (v)";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = "It has been ensured that the information furnished is true and correct in all respect; no part of it is false or misleading and no relevant information has been concealed or withheld;";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            TypeTableText = "  (vi)";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = " Neither I, nor any of my "+ rbl11 + " is a partner, director, or an employee of the above-named entity or its associated concerns;" ;
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();
            TypeTableText = "  (vii)";
            mrtf.TypeTableText(ref TypeTableText);
            TypeTableText = rbl12+" fully understand that any statement made in this certificate, if proved incorrect or false, will render "+rbl13+ " liable for any penal or other consequences as may be prescribed in law or otherwise warranted.";
            mrtf.TypeTableText(ref TypeTableText);
            mrtf.MoveNextRow();



            mrtf.EndTable();
            mrtf.NewParaGraph();

            // Borders are cleared before AddTable so the signature block has no lines.
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            // The signature table has four columns. The left pair holds place and date, and the
            // right pair holds the signatory text.
            rtfFunc.DefineArray(ref colwidth, 2500, 4500, 7000, 10500);
            mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight,
            ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,
            ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);

            // rbl14 goes in the last cell, followed by three rows of empty cells before
            // "(Chartered Accountant)".
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "", "", rbl14);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "", "\\B", "", "", "(Chartered Accountant)");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :- ", "\\B", place, "\\L", "Name of the Signatory :- ", "\\B", name);
            // The printed date comes from the server clock at generation time, in the current
            // culture's short date format.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date :-", "\\B", DateTime.Now.ToShortDateString(), "\\L", "Membership No.:- ", "\\B", membershipNo);
           

            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
        }
        /// <summary>
        /// Writes the Wingdings 2 character with code 48 in bold into the current cell. It then
        /// restores Times New Roman, left alignment and non-bold, so the following cell text is
        /// unaffected. It differs from Check only in the character code.
        /// </summary>
        public static void funcheck(RTFDoc.RTF mrtf)
        {
            bool t = true, f = false;
            mrtf.FontBold(ref t);
            string fs = "wingdings 2";
            mrtf.FontName(ref fs);
            string i = Convert.ToString(Convert.ToChar(48));
            mrtf.TypeTableText(ref i);
            fs = "Times New Roman";
            mrtf.FontName(ref fs);
            var Alignment = "L";
            mrtf.Alignment(Alignment);
            mrtf.FontBold(ref f);
        }
        /// <summary>
        /// Same sequence as funcheck but with character code 82. It is used when a document's flag
        /// is exactly "True".
        /// </summary>
        private static void Check(RTFDoc.RTF mrtf)
        {
            bool t = true, f = false;
            mrtf.FontBold(ref t);
            string fs = "wingdings 2";
            mrtf.FontName(ref fs);
            string i = Convert.ToString(Convert.ToChar(82));
            mrtf.TypeTableText(ref i);
            fs = "Times New Roman";
            mrtf.FontName(ref fs);
            var Alignment = "L";
            mrtf.Alignment(Alignment);
            mrtf.FontBold(ref f);
        }
    }
}
