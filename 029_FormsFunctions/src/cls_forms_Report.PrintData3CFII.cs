/*
 * Builds Form No. 3CF-II as a portrait RTF document through the shared `mrtf` writer and `rtfFunc`
 * table helpers. `get_data_3CFII` supplies the entered answers, and `get_data_Annex_3CFII`
 * supplies annexure rows for items 3, 10 and 11. Answers are grouped by tab: each group is
 * filtered into `dtTab1` and looked up by `InputOrder`. Tab one covers items 1 to 6, tab two
 * covers items 7 to 12, and tab three covers the place, date, designation and address under the
 * certificate. Font, column widths and borders are shared state, so each table's widths must be
 * defined before `AddTable` is called, and each table must be closed with `EndTable` before the
 * next is defined. `print_annexureA_3CFII` runs last and receives the annexure keys and tables
 * collected along the way.
 */
using System;
using System.Data;
using System.Data.SqlClient;



using RTFDoc;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        private void print_data_3CFII()
        {
            // `sTemp` is one scratch cell value reused by every item. Each item either resets it
            // or overwrites it before printing, so a value never leaks into the next row.
            String sTemp = "";
            // Collects a `~`-prefixed key for each annexure that actually has rows, for example
            // "~14~54". The annexure printer at the end relies on this string.
            String sAnnexStr = "";

            FormsGeneral objfgeneral1 = new FormsGeneral();

            // The orientation is assigned before `PageSettings` because it is passed by reference
            // together with the margin and printer fields.
            pageorientation = PrintOrientation.Potrait;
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

            // The heading uses one 10000-wide column. The later data tables also split 10000
            // (500+3500+6000, 500+9500, 1000+1500+4500+3000), so all tables line up to the same
            // width.
            rtfFunc.DefineArray(ref colwidth, new object[] {10000});
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "FORM NO.3CF-II" });
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\I", "\\C", "[See rules 5C and 5E]" });
            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\C", "Application Form for approval under clause (ii) or clause (iii) of sub-section (1) of section 35 of the Income-tax Act, 1961 in the case of a University, College or other Institution" });
            // An empty row leaves a gap under the title before the table is closed.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "" });
            // The heading table must be closed here so the following `DefineArray`/`AddTable` pair
            // starts a new table with different column widths.
            mrtf.EndTable();

            DataSet ds1 = new DataSet();
            // The data set is expected to hold at least two tables: the answers and the list of
            // tabs. The renames below let both be fetched by name.
            ds1 = get_data_3CFII();
            ds1.Tables[0].TableName = "tbl_frm_AllFormat";
            ds1.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            DataTable dtAllFormat = ds1.Tables["tbl_frm_AllFormat"];
            DataTable dtAllFormatTabs = ds1.Tables["tbl_frm_AllFormatTabs"];
            int i;
            // `j` stays 0, so it selects the first tab. Later tabs are picked with the literal
            // indexes 1 and 2, so the tab table needs at least three rows.
            int j = 0;
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            //Filter first tab of the data
            DataView dvAllFormat = dtAllFormat.DefaultView;
            // Setting `RowFilter` on the table's `DefaultView` limits the view to one tab.
            // `ToTable` then copies just those rows into `dtTab1`, and every later `Select` by
            // `InputOrder` searches only the current tab.
            dvAllFormat.RowFilter = "FormNoTab='" + dtAllFormatTabs.Rows[j]["FormNoTab"].ToString() + "'";
            DataTable dtTab1 = new DataTable();
            dtTab1 = dvAllFormat.ToTable();
            DataRow[] drRows1;

            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);

            // Answer rows use three columns: item number, question text, and answer.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 3500, 6000 }));
            setBorder(false, false, false, false);
            AddTable();

            sTemp = "";
            // Name and address share one answer cell. The name from `InputOrder` 2 is followed by
            // a carriage return (character 13), and the address from `InputOrder` 4 comes after
            // it. If only 4 exists, it prints alone with no separator; if only 2 exists, the cell
            // ends with the carriage return.
            drRows1 = dtTab1.Select("InputOrder=2");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString() + Convert.ToChar(13).ToString();
            }
            drRows1 = dtTab1.Select("InputOrder=4");
            if (drRows1.Length != 0)
            {
                sTemp = sTemp + drRows1[0]["ElementData"].ToString();
            }
            // In each row array, marker strings such as "\\B", "\\R" and "\\L" come before the
            // cell text they go with. The three texts here fill the number, question and answer
            // columns in order.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "1.", "\\L", "(i) Name and address of the registered office of the applicant", "\\B", "\\L", sTemp });
            // An empty three-cell row follows each item as spacing, and every item below repeats
            // this pattern.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            // The reset is needed because the following lookups append to `sTemp`, which still
            // holds item (i)'s text.
            sTemp = "";
            drRows1 = dtTab1.Select("InputOrder=6");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString() + Convert.ToChar(13).ToString();
            }
            drRows1 = dtTab1.Select("InputOrder=7");
            if (drRows1.Length != 0)
            {
                sTemp = sTemp + drRows1[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\R", "", "\\L", "(ii) Enclose a copy of the Trust Deed/Deed of Registration/Memorandum and Articles of Association, and if the university, college or other institution was approved earlier, furnish notification number and date of the latest notification. [Please enclose a copy]", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            // "NO" is the default answer. It is replaced only when the flag at `InputOrder` 8
            // reads Y (after trimming and upper-casing, so " y" also counts) and the reason at
            // `InputOrder` 9 exists. A Y flag with no reason row still prints "NO".
            sTemp = "NO";
            drRows1 = dtTab1.Select("InputOrder=8");
            if (drRows1.Length != 0 && (drRows1[0]["ElementData"].ToString().Trim().ToUpper() == "Y"))
            {
                drRows1 = dtTab1.Select("InputOrder=9");
                if (drRows1.Length != 0)
                {
                    sTemp = drRows1[0]["ElementData"].ToString();
                }
            }
            
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\R", "", "\\L", "(iii) If approval was withdrawn in the past, mention reasons on account of which the approval was withdrawn. [Enclose a copy of the Order/Orders withdrawing approval/approvals]", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            // Single-value items follow this shape: take the first row with the given
            // `InputOrder`, or use an empty string when none exists. The else branch matters
            // because `sTemp` still holds the previous item's text.
            drRows1 = dtTab1.Select("InputOrder=10");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\R", "", "\\L", "(iv) Date from which approval has been sought for", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            // The legal-status code is compared case-sensitively with no trimming. Only "RS", "CO"
            // and "OTH" produce text; any other code, or a missing row, leaves the cell empty.
            drRows1 = dtTab1.Select("InputOrder=12");
            sTemp = "";
            if (drRows1.Length != 0)
            {
                if (drRows1[0]["ElementData"].ToString() == "RS")
                {
                    sTemp = "Registered Society";
                }
                if (drRows1[0]["ElementData"].ToString() == "CO")
                {
                    sTemp = "Company";
                }
                if (drRows1[0]["ElementData"].ToString() == "OTH")
                {
                    sTemp = "Others";
                }
            }

            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "2.", "\\L", "Legal status of the Association:", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });



            sAnnexStr = "";
            // `i` is the next annexure number. It starts at 1 and advances only when an annexure
            // is actually used, so the labels stay consecutive. For example, if item 3 has no rows
            // but items 10 and 11 do, item 10 gets `return_AnnexStr(1)` and item 11 gets
            // `return_AnnexStr(2)`.
            i = 1;

            // The "14" key here matches the "~14" token added below. This table is also kept and
            // passed to the annexure printer at the end.
            DataTable dtAnnex = get_data_Annex_3CFII("14").Tables[0];

            sTemp = "(i) Address(es) of the research laboratory/ research facility of the Association;";
            // Without annexure rows, the question is printed with an empty answer cell. With rows,
            // the answer points to the next annexure label, and its key is recorded.
            if (dtAnnex.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "3.", "\\L", sTemp, "" });
            }
            else
            {
                sAnnexStr = sAnnexStr + "~14";
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "3.", "\\L", sTemp, "\\B", "\\L", "As per annexure " + return_AnnexStr(i) });
                i++;
            }

            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=16");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\R", "", "\\L", "(ii) Year of establishment;", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });



            sTemp = "";
            // Like item 1(i), the officer's name (18) and address (19) are joined in one cell with
            // a carriage return between them.
            drRows1 = dtTab1.Select("InputOrder=18");          
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString() + Convert.ToChar(13).ToString();
            }
            drRows1 = dtTab1.Select("InputOrder=19");
            if (drRows1.Length != 0)
            {
                sTemp = sTemp + drRows1[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\R", "", "\\L", "(iii) Name and address of the Officer of the Association in-charge of the laboratory/research facility;", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=20");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\R", "", "\\L", "(iv) Total number of employees engaged in scientific, social or statistical research activity carried on by the Association.", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });
            mrtf.EndTable();


            // Section headings 4, 5, 6 and 12 use a two-column table, so the heading text spans
            // the space of both the question and answer columns. The three-column layout is then
            // reopened for the sub-items.
            rtfFunc.DefineArray(ref colwidth,  DArrwid(new object[] { 500, 9500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "4.", "\\L", "List of research facilities or assets owned by the Association:"});
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 3500, 6000 }));
            AddTable();

            drRows1 = dtTab1.Select("InputOrder=22");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(i) Plant and machinery;", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=23");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(ii) Land and building along with cost of acquisition;", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=24");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(iii) Any other research facility/asset with cost of acquisition.", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "5.", "\\L", "Research subjects and projects undertaken by the Association:" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 3500, 6000 }));
            AddTable();

            drRows1 = dtTab1.Select("InputOrder=26");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(i) Research projects completed by the organization during last three years, if any;", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=27");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(ii) Research projects, which have been taken up during the year and research projects which are underway from the past years;", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=28");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(iii) Research papers published in any eminent national or International Research Journal.", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "6.", "\\L", "Other details of scientific research or research in social science or statistical research :" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 3500, 6000 }));
            AddTable();

            drRows1 = dtTab1.Select("InputOrder=30");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(i) New products, processes, methods, techniques developed;", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=31");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(ii) Improvements in the existing products, processes, methods, techniques;", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=32");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(iii) Products of import substitution;", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            // Same rule as item 1(iii): the patent details from `InputOrder` 34 appear only when
            // the flag at 33 reads Y; otherwise "NO" is printed.
            sTemp = "NO";
            drRows1 = dtTab1.Select("InputOrder=33");
            if (drRows1.Length != 0 && (drRows1[0]["ElementData"].ToString().Trim().ToUpper() == "Y"))
            {
                drRows1 = dtTab1.Select("InputOrder=34");
                if (drRows1.Length != 0)
                {
                    sTemp = drRows1[0]["ElementData"].ToString();
                }
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(iv) Patents filed, obtained, if any, and if so, in whose name?", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            // The commercialisation answer follows the same rule, with the flag at 35 and the
            // details at 36.
            sTemp = "NO";
            drRows1 = dtTab1.Select("InputOrder=35");
            if (drRows1.Length != 0 && (drRows1[0]["ElementData"].ToString().Trim().ToUpper() == "Y"))
            {
                drRows1 = dtTab1.Select("InputOrder=36");
                if (drRows1.Length != 0)
                {
                    sTemp = drRows1[0]["ElementData"].ToString();
                }
            }

            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(v) Whether products, processes methods and techniques mentioned at (i) above have been commercialized or implemented and if so, by whom? ", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=37");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(vi) New theories/models developed;", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=38");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(vii) New hypothesis which has been widely accepted;", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=39");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(viii) Any copyright applied for/obtained;", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            drRows1 = dtTab1.Select("InputOrder=40");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(ix) Earnings from patents or registered trademarks, if any.", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            // Items 7 onward are read from the second tab. The shared view is re-filtered and
            // copied again, and lookups by `InputOrder` now search only that tab's rows.
            dvAllFormat.RowFilter = "FormNoTab='" + dtAllFormatTabs.Rows[1]["FormNoTab"].ToString() + "'";
            dtTab1 = dvAllFormat.ToTable();

            drRows1 = dtTab1.Select("InputOrder=41");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "7.", "\\L", "Enclose details of seminars, conferences, workshops and training courses, etc., conducted by the Association during the last three years and a brief note regarding the relevance of such exchanges to the research area or activity carried on by the Association.", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            drRows1 = dtTab1.Select("InputOrder=42");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "8.", "\\L", "Programmes contemplated for research in future and financial projections to meet the likely expenditure on such programmes.", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            drRows1 = dtTab1.Select("InputOrder=43");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "9.", "\\L", "(i) Sources of income of the Association (for the last three years);*", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            // This row prints only the sub-question with an empty answer. The assessment values
            // appear in the next row.
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(ii) Indicate assessment particulars:", "\\B", "\\L", "" });

            // Unlike most items, there is no length check here or at the next lookup. Rows 45 and
            // 46 must exist in the second tab, or indexing `[0]` throws. Their values are joined
            // with a carriage return.
            drRows1 = dtTab1.Select("InputOrder=45");
            sTemp = drRows1[0]["ElementData"].ToString() + Convert.ToChar(13).ToString();
            drRows1 = dtTab1.Select("InputOrder=46");
            sTemp = sTemp + drRows1[0]["ElementData"].ToString();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(PAN, Ward/Circle, if assessed to tax)", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=47");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(iii) When was the last return of income furnished?", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            sTemp = "";

            // Item 10's annexure follows the same rule as item 3. It uses the key "48", and its
            // table is kept for the final annexure printing. The number `i` it takes depends on
            // whether item 3 already used one.
            DataTable dtAnnex48 = get_data_Annex_3CFII("48").Tables[0];

            sTemp = "Amounts received by the research association and actually applied for research by it during the last three years:";
            if (dtAnnex48.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "10.", "\\L", sTemp, "" });
            }
            else
            {
                sAnnexStr = sAnnexStr + "~48";
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "10.", "\\L", sTemp, "\\B", "\\L", "As per annexure " + return_AnnexStr(i) });
                i++;
            }

            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            sTemp = "";

            // Item 11's annexure works the same way with the key "54". It is numbered after any
            // annexures used by items 3 and 10.
            DataTable dtAnnex54 = get_data_Annex_3CFII("54").Tables[0];
            sTemp = "Attach a list of donors giving their names, complete postal addresses and the amounts paid by each of them to the association during the last three years. (Mention PAN of donors paying the sums in excess of fifty thousand rupees)";
            if (dtAnnex54.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "11.", "\\L", sTemp, "" });
            }
            else
            {
                sAnnexStr = sAnnexStr + "~54";
                rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "11.", "\\L", sTemp, "\\B", "\\L", "As per annexure " + return_AnnexStr(i) });
                i++;
            }

            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 9500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "12.", "\\L", "Investments made out of amounts mentioned at 10 above:" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "" });
            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 3500, 6000 }));
            AddTable();

            // The investment values for item 12 come from `InputOrder` 60 to 65 of the second tab.
            // Each one is blank when its row is missing.
            drRows1 = dtTab1.Select("InputOrder=60");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(i) Fixed deposits with banks;", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=61");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(ii) Fixed deposits with companies;", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=62");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(iii) Government securities*", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=63");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(iv) Shares, Debentures, etc.*", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=64");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(v) Cash in hand*", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });


            drRows1 = dtTab1.Select("InputOrder=65");
            if (drRows1.Length != 0)
            {
                sTemp = drRows1[0]["ElementData"].ToString();
            }
            else
            {
                sTemp = "";
            }
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\B", "\\R", "", "\\L", "(vi) Others, if any, not covered under (i) to (v)*", "\\B", "\\L", sTemp });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "" });

            // The third tab is selected before the table closes because the signature block below
            // reads only from it.
            dvAllFormat.RowFilter = "FormNoTab='" + dtAllFormatTabs.Rows[2]["FormNoTab"].ToString() + "'";
            dtTab1 = dvAllFormat.ToTable();

            mrtf.EndTable();

            // Two empty paragraphs separate the answer tables from the certificate line.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Certified that the above information is true to the best of my knowledge and belief." });

            mrtf.EndTable();


            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            string str_place = "";
            string str_date = "";
            string str_designation = "";
            string str_address = "";

            // Place (68), date (69) and designation (70) are read without a length check. Each
            // must exist in the third tab, or the `[0]` index throws.
            drRows1 = dtTab1.Select("InputOrder=68");
            str_place = drRows1[0]["ElementData"].ToString();
            drRows1 = dtTab1.Select("InputOrder=69");
            str_date = drRows1[0]["ElementData"].ToString();
            drRows1 = dtTab1.Select("InputOrder=70");
            str_designation = drRows1[0]["ElementData"].ToString();


            str_address = "";
            // The address is built from every row with `InputOrder` 72 through 78. This loop
            // reuses `i`, which is only possible because all annexure numbering above is already
            // finished.
            drRows1 = dtTab1.Select("InputOrder>=72 and InputOrder<=78");
            if (drRows1.Length != 0)
            {
                for (i = 0; i <= drRows1.Length - 1; i++)
                {
                    // The row with `InputOrder` 77 is converted through `return_state` and always
                    // appended. Other rows are appended only when their text is not blank. Every
                    // piece is prefixed with a space. For example, row 72 holding "12 Main Road",
                    // a blank row 73, and a code in row 77 give " 12 Main Road " followed by the
                    // `return_state` text, with a leading space.
                    if (drRows1[i]["InputOrder"].ToString() == "77")
                    {
                        str_address = str_address + " " + return_state(drRows1[i]["ElementData"].ToString());
                    }                    
                    else if (drRows1[i]["ElementData"].ToString().Trim() != "")
                    {
                        str_address = str_address + " " + drRows1[i]["ElementData"].ToString();
                    }
                }
            }

            // The signature block uses four columns: left label, its value, right label, and its
            // value. The "Signature" value cell is printed empty.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 1500, 4500, 3000 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Place", "\\B", "\\L", str_place, "\\R", "Signature", "\\B", "\\L", "" });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });

            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "Date", "\\B", "\\L", str_date, "\\R", "Designation", "\\B", "\\L", str_designation });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });

            rtfFunc.PrintInTable(ref mrtf, new object[] { "\\L", "", "\\B", "\\L", "", "\\R", "Full Address", "\\B", "\\L", str_address });
            rtfFunc.PrintInTable(ref mrtf, new object[] { "", "", "", "" });

            mrtf.EndTable();

            // The annexures are printed after the signature block. The function receives the
            // collected key string and all three annexure tables, including any that have no rows.
            print_annexureA_3CFII(sAnnexStr, dtAnnex, dtAnnex48, dtAnnex54);

            mrtf.EndTable();
        }

    }
}
