/*
 * Lays out one statutory reserve-account form as rich text. The form has three numbered tables of
 * credits, withdrawals and balance, a table of purchased plant, and a signed verification block.
 * The field values come from data sets, and each row goes out through the mrtf document and the
 * rtfFunc table helpers. Font size, borders, merge settings and column widths are class fields;
 * each section sets them, opens a table with AddTable and closes it with EndTable. The Form61
 * entry point copies its arguments into fields, which the stored-procedure query later reads,
 * attaches a document path and then prints. The schema helpers read value/text pairs from an XSD
 * file into two-column tables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using RTFDoc;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.OleDb;
using System.Data.Common;
using CalriMex.Function;
using Ionic.Zip;
using System.Xml;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Xml.Xsl;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections.Generic;
using System.Xml.Schema;

namespace FormsFunctions
{
    #region  cls_forms_Report

    public partial class cls_forms_Report
    {
        #region Form 56FF
        /// <summary>
        /// Writes part A (sections I, II and III), then part B on a new page, then the verification
        /// block. get_data_56FF must return at least two tables, and the second must have at least
        /// two rows: row 0 selects the part A/B fields and row 1 selects the verification fields.
        /// </summary>
        private void print_data_56FF()
        {
            DataTable tbl_frm_AllFormat;
            DataTable tbl_frm_AllFormatTabs;

            DataRow[] drc;

            FormsGeneral frmGen = new FormsGeneral();

            pageorientation = PrintOrientation.Potrait;  //1-Landscape, 0-Portrait
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            TopBorder = false;
            BottomBorder = false;

            LeftBorder = false;
            RightBorder = false;

            ColumnHeight = 260;

            fontname = "Arial";
            FontSize = "16";
            mrtf.FontName(ref fontname);

            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");

            // A single full-width column is used for headings. Every multi-column layout below
            // also sums to 10000, so all the tables share one width.
            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);
            AddTable();


            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 56FF");

            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);

            rtfFunc.PrintInTable(ref mrtf, "\\C", "[See rule 16DD]");

            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Particulars to be furnished under clause (b) of" +
                " sub-section (1B) of section 10A of the Income -tax Act, 1961");

            rtfFunc.PrintInTable(ref mrtf, "");

            FontSize = "12";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "A. DETAILS OF SPECIAL ECONOMIC ZONE " +
                "REINVESTMENT ALLOWANCE RESERVE ACCOUNT (IN RUPEES)");
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            MergeRowNo = 1;


            setBorder(true, true, true, true);

            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);

            // 700 + 6000 + 3300 = 10000, giving cells for the item number, the description and the
            // amount.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 700, 6000, 3300 }));

            AddTable();    //add table

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "I.", "\\L", "Amounts of eligible profits debited to the profit and loss account " +
                "and credited to the Special Economic Zone Reinvestment Allowance Reserve Account", "");


            // ****** LOAD FORM DATA ******
            DataSet data = get_data_56FF();
            // Both tables are renamed so they can be fetched by name, which needs the data set to
            // hold at least two tables.
            data.Tables[0].TableName = "tbl_frm_AllFormat";
            data.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            tbl_frm_AllFormat = data.Tables["tbl_frm_AllFormat"];
            tbl_frm_AllFormatTabs = data.Tables["tbl_frm_AllFormatTabs"];
            int i;
            int j;

            String s = "";
            String s1 = "";
            String s2 = "";
            String s4 = "";
            String s5 = "";



            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            DataView dataView = tbl_frm_AllFormat.DefaultView;
            // Only the rows of the first tab pass the filter, so the InputOrder lookups below
            // cannot pick up same-numbered fields of the verification tab.
            dataView.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs.Rows[0]["FormNoTab"].ToString() + "'";
            DataTable dataTable = dataView.ToTable();

            drc = dataTable.Select("InputOrder=2", "");
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            decimal ti = 0;
            decimal ti2 = 0;
            decimal ti3 = 0;
            decimal ti4 = 0;
            decimal ti5 = 0;
            // 6 , 7
            drc = dataTable.Select("InputOrder=6", "");
            // This lookup reads drc[0] with no length check, so InputOrder 6 and every other part
            // A field read this way must exist in the first tab. An absent row throws
            // IndexOutOfRangeException.
            s = drc[0]["ElementData"].ToString().ToUpper();

            drc = dataTable.Select("InputOrder=7", "");
            s1 = drc[0]["ElementData"].ToString().ToUpper();
            // A blank amount prints blank and adds nothing. Otherwise Convert.ToDecimal parses it
            // with the current culture, and a non-numeric value throws FormatException. The parsed
            // value is added to ti and reprinted with two decimals, for example "1500" becomes
            // "1500.00" and "12.5" becomes "12.50".
            if (s1.Trim() != "")
            {
                ti += System.Convert.ToDecimal(s1);
                s1 = System.Convert.ToDecimal(s1).ToString("######0.00");
            }
            MergeRowNo = 2;

            AddTable();    //add table
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "I.", "\\L",
                "(i) During the current previous year ending on " + s, "\\R", s1);

            // 9 , 10
            drc = dataTable.Select("InputOrder=9", "");
            s = drc[0]["ElementData"].ToString().ToUpper();

            drc = dataTable.Select("InputOrder=10", "");
            s1 = drc[0]["ElementData"].ToString().ToUpper();
            if (s1.Trim() != "")
            {
                ti += System.Convert.ToDecimal(s1);
                s1 = System.Convert.ToDecimal(s1).ToString("######0.00");
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "I.", "\\L",
                "(ii) During the previous year, immediately preceding the previous year mentioned at (i) ending on " + s, "\\R", s1);

            // 12 , 13
            drc = dataTable.Select("InputOrder=12", "");
            s = drc[0]["ElementData"].ToString().ToUpper();

            drc = dataTable.Select("InputOrder=13", "");
            s1 = drc[0]["ElementData"].ToString().ToUpper();
            if (s1.Trim() != "")
            {
                ti += System.Convert.ToDecimal(s1);
                s1 = System.Convert.ToDecimal(s1).ToString("######0.00");
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "I.", "\\L",
                "(iii) During the previous year, immediately proceeding the previous year mentioned at (ii) ending on " + s, "\\R", s1);

            // 15 , 16
            drc = dataTable.Select("InputOrder=15", "");
            s = drc[0]["ElementData"].ToString().ToUpper();

            drc = dataTable.Select("InputOrder=16", "");
            s1 = drc[0]["ElementData"].ToString().ToUpper();
            if (s1.Trim() != "")
            {
                ti += System.Convert.ToDecimal(s1);
                s1 = System.Convert.ToDecimal(s1).ToString("#####0.00");
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "I.", "\\L",
                "(iv) During the previous year, immediately proceeding the previous year mentioned at (iii) ending on " + s, "\\R", s1);


            // 18
            drc = dataTable.Select("InputOrder=18", "");
            s1 = drc[0]["ElementData"].ToString().ToUpper();
            s = "";
            // The printed total is ti, not the stored InputOrder 18 value. For example 100 + 200 +
            // blank + 50 gives "350.00". ti5 keeps this total because ti is reset for section II.
            s1 = ti.ToString("####0.00");
            ti5 = ti;

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "I.", "\\L",
               "(v) Total (i) + (ii) + (iii) + (iv) ", "\\R", s1);
            mrtf.EndTable();

            // Merge Row Reset
            MergeRowNo = 1;
            setBorder(true, true, true, true);
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            // 700 + 6000 + 1650 + 1650 = 10000: the amount cell is split into the used and
            // not-used columns.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 700
                , 6000
                , 1650
                , 1650 }));

            // II Table

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "II.", "\\L",
                "Amounts withdrawn from the Special Economic Zone Reinvestment Allowance Reserve Account", "\\L",
                "Used for eligible purposes", "\\L", "Not used for eligible purposes");
            mrtf.EndTable();

            // Both column sums restart at zero. Section I's total is already safe in ti5.
            ti = 0;
            ti2 = 0;

            // 23, 24, 25
            drc = dataTable.Select("InputOrder=23", "");
            s = drc[0]["ElementData"].ToString().ToUpper();
            drc = dataTable.Select("InputOrder=24", "");
            s1 = drc[0]["ElementData"].ToString().ToUpper();
            drc = dataTable.Select("InputOrder=25", "");
            s2 = drc[0]["ElementData"].ToString().ToUpper();
            if (s1.Trim() != "")
            {
                ti += System.Convert.ToDecimal(s1);
                s1 = System.Convert.ToDecimal(s1).ToString("######0.00"); ;
            }
            if (s2.Trim() != "")
            {
                ti2 += System.Convert.ToDecimal(s2);
                s2 = System.Convert.ToDecimal(s2).ToString("######0.00"); ;
            }
            // MergeRow set to 2
            MergeRowNo = 2;

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "II.", "\\L",
                "(i) During the current previous year ending on " + s, "\\R", s1, "\\R", s2);


            // 27, 28, 29
            drc = dataTable.Select("InputOrder=27", "");
            s = drc[0]["ElementData"].ToString().ToUpper();
            drc = dataTable.Select("InputOrder=28", "");
            s1 = drc[0]["ElementData"].ToString().ToUpper();
            drc = dataTable.Select("InputOrder=29", "");
            s2 = drc[0]["ElementData"].ToString().ToUpper();
            if (s1.Trim() != "")
            {
                ti += System.Convert.ToDecimal(s1);
                s1 = System.Convert.ToDecimal(s1).ToString("######0.00"); ;
            }
            if (s2.Trim() != "")
            {
                ti2 += System.Convert.ToDecimal(s2);
                s2 = System.Convert.ToDecimal(s2).ToString("######0.00"); ;
            }

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "II.", "\\L",
                "(ii) During the previous year, immediately preceding the previous year mentioned at (i) ending on " + s, "\\R", s1, "\\R", s2);


            // 31, 32,33
            drc = dataTable.Select("InputOrder=31", "");
            s = drc[0]["ElementData"].ToString().ToUpper();
            drc = dataTable.Select("InputOrder=32", "");
            s1 = drc[0]["ElementData"].ToString().ToUpper();
            drc = dataTable.Select("InputOrder=33", "");
            s2 = drc[0]["ElementData"].ToString().ToUpper();
            if (s1.Trim() != "")
            {
                ti += System.Convert.ToDecimal(s1);
                s1 = System.Convert.ToDecimal(s1).ToString("######0.00"); ;
            }
            if (s2.Trim() != "")
            {
                ti2 += System.Convert.ToDecimal(s2);
                s2 = System.Convert.ToDecimal(s2).ToString("######0.00"); ;
            }

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "II.", "\\L",
                "(iii) During the previous year, immediately proceeding the previous year mentioned at (ii) ending on " + s, "\\R", s1, "\\R", s2);

            // 35, 36, 37
            drc = dataTable.Select("InputOrder=35", "");
            s = drc[0]["ElementData"].ToString().ToUpper();
            drc = dataTable.Select("InputOrder=36", "");
            s1 = drc[0]["ElementData"].ToString().ToUpper();
            drc = dataTable.Select("InputOrder=37", "");
            s2 = drc[0]["ElementData"].ToString().ToUpper();
            if (s1.Trim() != "")
            {
                ti += System.Convert.ToDecimal(s1);
                s1 = System.Convert.ToDecimal(s1).ToString("######0.00"); ;
            }
            if (s2.Trim() != "")
            {
                ti2 += System.Convert.ToDecimal(s2);
                s2 = System.Convert.ToDecimal(s2).ToString("######0.00"); ;
            }

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "II.", "\\L",
                "(iv) During the previous year, immediately proceeding the previous year mentioned at (iii) ending on " + s, "\\R", s1, "\\R", s2);

            s1 = ti.ToString("####0.00");
            s2 = ti2.ToString("####0.00");

            // The grand total withdrawn counts both columns. For example, 120.00 used and 30.00
            // not used give ti3 = 150.00.
            ti3 = ti + ti2;
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "II.", "\\L",
                "(v) Total amounts withdrawn [(i) + (ii) + (iii) + (iv)]", "\\R", s1, "\\R", s2);
            // Merge Row reset

            MergeRowNo = 1;
            setBorder(true, true, true, true);
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            // The layout returns to three columns, 700 + 6000 + 3300, for section III.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 700
                , 6000
                , 3300 }));

            AddTable();


            //45
            drc = dataTable.Select("InputOrder=45", "");
            s = drc[0]["ElementData"].ToString().ToUpper();
            // Net outstanding is total credited minus total withdrawn. Example: credited 400.00,
            // withdrawn 300.00 used plus 50.00 not used gives 400.00 - 350.00 = 50.00.
            ti4 = ti5 - ti3;
            s1 = ti4.ToString("####0.00");
            // The label row has an empty amount cell. The computed balance goes on the following
            // bracketed-formula row, and a negative balance prints with a leading minus, such as
            // "-25.00".
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "III.", "\\L",
                "Net amount outstanding in the Special Economic Zone Reinvestment Allowance Reserve Account on the last day of the current previous year ending on " + s, "\\R", "");
            MergeRowNo = 2;

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "III.", "\\L",
                "[I. (v) – II. (v)]", "\\R", s1);
            mrtf.EndTable();

            // Part B starts on a new page.
            mrtf.pagebreak();
            mrtf.NewParaGraph();

            // The part B heading table uses no merged row and zero-length merge arrays, so it is a
            // plain one-column, borderless table.
            MergeRowNo = 0;
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref MergeCols1, 0);
            rtfFunc.DefineArray(ref MergeCols2, 0);

            rtfFunc.DefineArray(ref colwidth, 10000);
            AddTable();
            FontSize = "12";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "B. DETAILS OF NEW PLANT/MACHINERY PURCHASED OUT OF AMOUNTS " +
                "WITHDRAWN FROM SPECIAL ECONOMIC ZONE REINVESTMENT ALLOWANCE RESERVE ACCOUNT");
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.EndTable();
            mrtf.NewParaGraph();

            setBorder(true, true, true, true);
            // 500 + 2500 + 4000 + 1500 + 1500 = 10000, one column for each of the five headings.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 2500, 4000, 1500, 1500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "S.No.", "\\B", "\\L", "Details of the new plant/machinery (give Make Number and Model Number)", "\\B", "\\L", "Name and address of the supplier of the new plant/machinery", "\\B", "\\L", "Date(s) of acquisition of plant/machinery", "\\B", "\\L", "Date(s) on which the new plant/machinery was first put to use");

            DataTable tbl_frm_AnnexFormat = get_data_Annex_56FF("47").Tables[0];
            int iRowIndex = 0;
            DataRow[] dAnnex = null;

            s = ""; s1 = ""; s2 = ""; s4 = ""; s5 = "";
            // The number of printed rows equals the number of id=48 entries. RowIndex is expected
            // to run from 0 to that count minus one. For example, two id=48 rows print rows for
            // RowIndex 0 and 1, numbered 1 and 2.
            iRowIndex = tbl_frm_AnnexFormat.Select("id=48", "").Length;
            j = 0;
            //Reset value;
            for (i = 0; i < iRowIndex; i++)
            {
                s = ""; s1 = ""; s2 = ""; s4 = ""; s5 = "";
                // Each RowIndex group is sorted by id, so dAnnex[0] holds the lowest id and fills
                // the details column. An empty group throws when dAnnex[0] is read.
                dAnnex = tbl_frm_AnnexFormat.Select("RowIndex=" + i.ToString(), "id");
                s = System.Convert.ToString(i + 1);

                s1 = dAnnex[0]["ElementData"].ToString();

                // The remaining entries are matched by id. A missing id leaves its column blank,
                // and a repeated id keeps the value that sorts last.
                for (j = 1; j < dAnnex.Length; j++)
                {
                    if (dAnnex[j]["id"].ToString() == "49")
                    {
                        s2 = dAnnex[j]["ElementData"].ToString();
                    }
                    if (dAnnex[j]["id"].ToString() == "50")
                    {
                        s4 = dAnnex[j]["ElementData"].ToString();
                    }
                    if (dAnnex[j]["id"].ToString() == "51")
                    {
                        s5 = dAnnex[j]["ElementData"].ToString();
                    }

                }
                rtfFunc.PrintInTable(ref mrtf, "\\C", s, "\\L", s1, "\\L", s2, "\\L", s4, "\\L", s5);
            }


            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10000);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();

            s = "Verification";
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\B", "\\C", s);
            rtfFunc.PrintInTable(ref mrtf, "");
            dataView.RowFilter = "";
            // The filter moves to the second tab row for the verification text. From here every
            // lookup checks drc.Length, so a missing field becomes an empty string instead of
            // throwing.
            dataView.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs.Rows[1]["FormNoTab"].ToString() + "'";
            dataTable = dataView.ToTable();
            drc = dataTable.Select("InputOrder=53", "");
            s = "";
            if (drc.Length != 0)
            {
                s = drc[0]["ElementData"].ToString();
            }

            // The sentence joins the fields with fixed text. The separators stay even when fields
            // are empty; with all fields blank it begins ",  S/o being  of the undertaking named".
            s = s + ", ";
            drc = dataTable.Select("InputOrder=54", "");
            s1 = "";
            if (drc.Length != 0)
            {
                s1 = drc[0]["ElementData"].ToString();
            }
            s = s + s1;
            s = s + " S/o";


            drc = dataTable.Select("InputOrder=55", "");
            s1 = "";
            if (drc.Length != 0)
            {
                s1 = drc[0]["ElementData"].ToString();
            }
            s = s + s1;
            s = s + " being ";

            drc = dataTable.Select("InputOrder=56", "");
            s1 = "";
            if (drc.Length != 0)
            {
                s1 = drc[0]["ElementData"].ToString();
            }
            s = s + s1;
            s = s + " of the undertaking named ";

            drc = dataTable.Select("InputOrder=57", "");
            s1 = "";
            if (drc.Length != 0)
            {
                s1 = drc[0]["ElementData"].ToString();
            }
            s = s + s1;
            s = s + " having PAN No. ";

            drc = dataTable.Select("InputOrder=58", "");
            s1 = "";
            if (drc.Length != 0)
            {
                s1 = drc[0]["ElementData"].ToString();
            }
            s = s + s1;
            s = s + " situated in the Special Economic Zone. ";

            drc = dataTable.Select("InputOrder=59", "");
            s1 = "";
            if (drc.Length != 0)
            {
                s1 = drc[0]["ElementData"].ToString();
            }
            s = s + s1;
            s = s + " verify that the said undertaking has during the previous year, acquired the new plant/machinery, as" +
                " mentioned above, for which the purchase price has been paid by making withdrawal from the Special Economic " +
                "Zone Reinvestment Allowance Reserve Account maintained by the assessee. ";

            rtfFunc.PrintInTable(ref mrtf, "\\J", s);
            rtfFunc.PrintInTable(ref mrtf, "");
            mrtf.EndTable();
            // 1500 + 4500 + 4000 = 10000, giving cells for the label, the value and the signature
            // text.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1500, 4500, 4000 }));
            AddTable();



            drc = dataTable.Select("InputOrder=60", "");
            s = "";
            if (drc.Length != 0)
            {
                s = drc[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date: ", "\\L", s, "\\R", "Signature, name and Address of the proprietor /partner/director of the undertaking");

            drc = dataTable.Select("InputOrder=61", "");
            s = "";
            if (drc.Length != 0)
            {
                s = drc[0]["ElementData"].ToString();
            }

            drc = dataTable.Select("InputOrder=62", "");
            s1 = "";

            if (drc.Length != 0)
            {
                s1 = drc[0]["ElementData"].ToString();
            }
            drc = dataTable.Select("InputOrder=63", "");
            if (drc.Length != 0)
            {
                // Address parts are joined with character 13, a carriage return. If InputOrder 62
                // is missing but 63 is present, the text starts with that carriage return.
                s1 = s1 + Convert.ToChar(13).ToString() + drc[0]["ElementData"].ToString();
            }
            drc = dataTable.Select("InputOrder=64", "");
            if (drc.Length != 0)
            {
                s1 = s1 + Convert.ToChar(13).ToString() + drc[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place: ", "\\L", s, "\\C", s1);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();





        }
        #endregion

        #region Form No. 61

        /// <summary>
        /// Copies the party, year, entry and form identifiers into fields. get_data_61 reads those
        /// fields, so they must be set before it runs. The caller's RTF becomes mrtf, the path from
        /// MapPath plus ".rtf" is added to it, and only then does printing start.
        /// </summary>
        public void Form61_report(ref RTFDoc.RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {

            PartyCode = Pt;
            AssYear = ay;

            gsEntryid = EntryID;
            sFormid = Formid;

            this.mrtf = mrt;

            renlarelForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            string gsPath = System.Web.HttpContext.Current.Server.MapPath("nn");

            gsPath = gsPath + ".rtf";

            mrtf.Add(ref gsPath);


            print_data_61();

        }


        /// <summary>
        /// Runs usp_Frm_Form61 with query type 0, passing PartyCode, AssYear and gsEntryid from the
        /// fields set by Form61_report, and returns the resulting data set.
        /// </summary>
        private DataSet get_data_61()
        {
            DataSet FormDS = new DataSet();

            Database renlarelForm = new Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            DbCommand command = renlarelForm.GetStoredProcCommand("usp_Frm_Form61");
            renlarelForm.AddInParameter(command, "@qryType", DbType.Int32, 0);
            renlarelForm.AddInParameter(command, "@partyCode", DbType.String, PartyCode);
            renlarelForm.AddInParameter(command, "@assYear", DbType.String, AssYear);
            renlarelForm.AddInParameter(command, "@recId", DbType.Int32, gsEntryid);

            DataSet businessClassDS = new DataSet();

            return renlarelForm.ExecuteDataSet(command);
        }

        #endregion Form No. 61



        /// <summary>
        /// Always returns two tables: state codes first, then country codes, both read from the
        /// same schema file. If the file is absent, its slot holds an empty DataTable with no
        /// columns at all, unlike the two-column table Load_EnumType builds.
        /// </summary>
        private DataSet GetComboSource()
        {
            DataSet ds = new DataSet();
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();

            string path = HttpContext.Current.Server.MapPath("~/");
            string pathet = path + "\\RenlarelForms\\Schema\\FORM61\\IsoTypes_v2.1.xsd";
            if (System.IO.File.Exists(pathet))
            {
                dt1 = Load_EnumType(pathet, "//node()[@name='StateCode_Type']");
            }
            ds.Tables.Add(dt1);

            pathet = path + "\\RenlarelForms\\Schema\\FORM61\\IsoTypes_v2.1.xsd";
            if (System.IO.File.Exists(pathet))
            {
                dt2 = Load_EnumType(pathet, "//node()[@name='CountryCode_Type']");
            }
            ds.Tables.Add(dt2);

            return ds;
        }

        /// <summary>
        /// Loads the XML file and takes the first node matching xpath. It then reads the children
        /// of that node's last child into rows, using each child's "value" attribute as Value and
        /// its inner text as Text.
        /// </summary>
        private DataTable Load_EnumType(string path, string xpath)
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[2] { new DataColumn("Value", typeof(string)), new DataColumn("Text", typeof(string)) });

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(path);

            XmlNodeList nodelist = xmldoc.SelectNodes(xpath);
            DataRow dr = null;
            if (nodelist.Count > 0)
            {
                // y becomes the index of the last child. With three children, y = 2 and only
                // ChildNodes[2] is scanned.
                int y = nodelist.Item(0).ChildNodes.Count;
                if (y > 0)
                {
                    y = y - 1;
                    for (int i = 0; i < nodelist.Item(0).ChildNodes[y].ChildNodes.Count; i++)
                    {
                        string x, z;
                        // Each scanned node must carry a "value" attribute, because its Value
                        // property is read directly.
                        x = nodelist.Item(0).ChildNodes[y].ChildNodes[i].Attributes["value"].Value;
                        z = nodelist.Item(0).ChildNodes[y].ChildNodes[i].InnerText;

                        dr = dt.NewRow();
                        dr["Value"] = x;
                        dr["Text"] = z;
                        dt.Rows.Add(dr);
                    }
                }
                // The blank row is inserted at index 0, so the list starts empty, but only when
                // the xpath matched. With no match the table keeps its two columns and has no
                // rows; with a match but no children it holds just the blank row.
                dr = dt.NewRow();
                dr["Value"] = "";
                dr["Text"] = "";
                dt.Rows.InsertAt(dr, 0);

            }
            return dt;
        }
    }
    #endregion
}
