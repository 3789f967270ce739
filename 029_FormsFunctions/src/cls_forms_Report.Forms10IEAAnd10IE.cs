/*
 * Builds the printed text of Form No. 10-IEA as a series of RTF tables on the shared mrtf writer,
 * alongside an entry point, two data queries and a code-to-text lookup. Form10IE_report stores the
 * party, assessment year, entry and form identifiers in class fields, binds the writer, adds an
 * RTF file and then calls the print routine. The identifiers must be set first because the query
 * methods read those same fields as stored-procedure parameters and return whole DataSets.
 * print_data_10IEA follows one pattern throughout: set column widths, border flags and merge
 * state, open a table with AddTable, print rows with rtfFunc.PrintInTable, then close it with
 * EndTable before the layout changes.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Web;
using System.Configuration;
namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Lays out the whole form from top to bottom in one pass, reading answers from four tabs
        /// of form data plus one annexure query. Each section sets the shared layout fields before
        /// AddTable and closes with mrtf.EndTable, so the order of these steps within each section
        /// matters.
        /// </summary>
        private void print_data_10IEA()
        {
            //============ Paper Size Setting ========================

            pageorientation = PrintOrientation.Potrait;
            // Margins are stored as strings; RightMargin is not set here, so PageSettings receives
            // whatever value the field already holds.
            TopMargin = ".25";
            BotMargin = ".25";
            LeftMargin = ".5";

            // Every argument is passed by ref, so this call has to come after the orientation and
            // margin fields above are assigned.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            //===============================================

            TopBorder = false;
            // These flags and ColumnHeight are class fields that table-building helpers read, so
            // they are set before the first AddTable.
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 160;
            //===============================================
            fontname = "Arial";
            FontSize = "10";
            // Font name, bold and size are applied in that order; FontSize also takes temp by ref.
            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");
            // A single 10900-wide column spans the page. Every later width array in this method
            // also sums to 10900 (for example 500 + 3500 + 6900, or 500 + 3500 + 2400 + 1500 +
            // 1500 + 1500), which keeps each table at the same total width.
            rtfFunc.DefineArray(ref colwidth, 10900);
            setBorder(false, false, false, false);
            AddTable();

            // Title rows are printed into the borderless one-column table, with the font shrunk
            // for the rule line and reset to 9 for the long heading.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM No. 10-IEA");
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "[See rule 21AGA]");

            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "9";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Application for exercise of option under clause (i) of sub-section (6) of section 115BAC or withdrawal of option under the proviso to sub - section(6) of section 115BAC of the Income - tax Act, 1961");

            // The heading table is closed before data is loaded so the next table can take a new
            // layout.
            mrtf.EndTable();

            // The query result must hold at least two tables: element rows carrying FormNoTab, id
            // and ElementData, and a list of tabs. Renaming them lets the rest of the method reach
            // them by name; with fewer than two tables, Tables[1] throws.
            System.Data.DataSet dsXml = get_data_10IEA();
            dsXml.Tables[0].TableName = "tbl_frm_AllFormat";
            dsXml.Tables[1].TableName = "tbl_frm_AllFormatTabs";
            tbl_frm_AllFormat10IEA = dsXml.Tables["tbl_frm_AllFormat"];
            tbl_frm_AllFormatTabs10IEA = dsXml.Tables["tbl_frm_AllFormatTabs"];
            // foi picks a row of the tab table. This method reads tabs 0 to 3, so that table needs
            // at least four rows or Rows[foi] throws.
            int foi = 0;

            System.Data.DataView dv = tbl_frm_AllFormat10IEA.DefaultView;
            // The filter narrows the shared DefaultView to one tab. ToTable copies the visible
            // rows into a new table, so later RowFilter changes on dv do not alter dtfilter.
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs10IEA.Rows[foi]["FormNoTab"].ToString() + "'";
            System.Data.DataTable dtfilter = dv.ToTable();
            // Select returns an empty array when an id is missing, so each lookup falls back to an
            // empty string. When an id repeats, only the first matching row is used.
            System.Data.DataRow[] dr1 = dtfilter.Select("id=3", "");
            string assyr = "";
            if (dr1.Length > 0)
            {
                assyr = dr1[0]["ElementData"].ToString();
            }

            // Tab 1 supplies the officer address here and the name, PAN and option flags read
            // further down.
            foi = 1;
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs10IEA.Rows[foi]["FormNoTab"].ToString() + "'";
            dtfilter = dv.ToTable();
            dr1 = dtfilter.Select("id=13", "");
            string res_add = "";
            if (dr1.Length > 0)
            {
                res_add = dr1[0]["ElementData"].ToString();
            }

            // Addressee block: fixed salutation lines with blank rows between them and the tab 1
            // address in the middle.
            mrtf.NewParaGraph();
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\L", "To,");
            rtfFunc.PrintInTable(ref mrtf, "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "The Assessing Officer,");
            rtfFunc.PrintInTable(ref mrtf, "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "\\B", res_add);
            rtfFunc.PrintInTable(ref mrtf, "");

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Sir/Madam,");
            rtfFunc.PrintInTable(ref mrtf, "");
            mrtf.EndTable();
            mrtf.NewParaGraph();

            AddTable();
            // dtfilter still holds the tab 1 rows from the filter above, so ids 15 and 16 are read
            // from that tab.
            dr1 = dtfilter.Select("id=15", "");
            string empnm = ""; 
            if(dr1.Length>0)
            {
                empnm = dr1[0]["ElementData"].ToString();
            }

            dr1 = dtfilter.Select("id=16", "");
            string emppan = "";
            if (dr1.Length > 0)
            {
                emppan = dr1[0]["ElementData"].ToString();
            }
            mrtf.EndTable();
            // Three bordered columns hold the serial number, the question text and the answer.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 3500, 6900));
            setBorder(true, true, true, true);
            AddTable();

            string assyr2 = "";
            // A non-blank year becomes a range: the third and fourth characters are read as a
            // number and one is added, so a value with "23" in those positions gains "-24". The
            // value must have at least four characters with digits in those positions, or
            // Substring or Convert.ToInt16 throws.
            if (!(assyr.Trim() == ""))
            {
                assyr2 = Convert.ToString(Convert.ToInt16(assyr.Substring(2, 2)) + 1);
                assyr = assyr + "-" + assyr2;
            }
            // Party details come from the party code held in the web session. The session key must
            // be present, and the lookup must return at least one row because drp[0] is read
            // directly. GetStatus turns the Statu field into the printed status text.
            DataRow[] drp = FrmGen.GetPartyDetailWithAdd(HttpContext.Current.Session["FormsPartyCode"].ToString());
            string PSTATUS = GetStatus(drp[0]["Statu"].ToString());

            rtfFunc.PrintInTable(ref mrtf, "\\L", "Sl.No.", "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "1.", "\\L", "Name", "\\L", empnm);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "2.", "\\L", "PAN", "\\L", emppan);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "3.", "\\L", "Status of the person referred to in sub - section(1A) of section 115BAC", "\\L", PSTATUS);
            rtfFunc.PrintInTable(ref mrtf, "\\L", "4.", "\\L", "Assessment year for which the form is being furnished", "\\L", assyr);

            dr1 = dtfilter.Select("id=18", "");
            string OptingOut = "";
            if (dr1.Length > 0)
            {
                OptingOut = dr1[0]["ElementData"].ToString();
            }

            dr1 = dtfilter.Select("id=19", "");
            string Reentering = "";
            if (dr1.Length > 0)
            {
                Reentering = dr1[0]["ElementData"].ToString();
            }
            string Rtype = "";
            // Any non-blank OptingOut value selects "Opting out". The re-entering check runs
            // second, so a non-blank Reentering value replaces that choice. If both are blank,
            // Rtype stays empty.
            if(OptingOut=="1" || OptingOut.Trim()!="")
            {
                Rtype = "Opting out";
            }

            if (Reentering == "2" || Reentering.Trim() != "")
            {
                Rtype = "Re-entering";
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", "5.", "\\L", "Whether opting out of or re-entering the regime provided under subsection (1A) of section 115BAC", "\\L", Rtype);

            mrtf.EndTable();

            // Four columns: serial number, question, option date and first assessment year.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 3500, 4000, 2900));
            // Both merge arrays list columns 1 and 2, and MergeRowNo numbers the row within the
            // merge. The second table repeats the same serial and question text so those cells can
            // join the ones above.
            rtfFunc.DefineArray(ref MergeCols1, 1, 2);
            rtfFunc.DefineArray(ref MergeCols2, 1, 2);
            MergeRowNo = 1;
            setBorder(true, true, true, true);
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\L", "6.", "\\L", "If re-entering as per inputs in 5, provide details of the option exercised earlier.", "\\L", "Date of exercising the option for opting out under clause (i) of subsection (6) of section 115BAC in Form No. 10IEA",
                "\\L", "First assessment year for which the option was exercised.");

            mrtf.EndTable();

            // Second row of the merged pair, holding the answer placeholders.
            MergeRowNo = 2;
            AddTable();

            // The date and year cells are printed as literal placeholders; no stored data fills
            // them.
            rtfFunc.PrintInTable(ref mrtf, "\\L", "6.", "\\L", "If re-entering as per inputs in 5, provide details of the option exercised earlier.", "\\L", "dd/mm/yyyy",
                "\\L", "20....");

            mrtf.EndTable();

            // Merge state is cleared before the next single-row question so that its cells are not
            // joined.
            rtfFunc.DefineArray(ref MergeCols1, 0);
            rtfFunc.DefineArray(ref MergeCols2, 0);
            MergeRowNo = 0;

            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 3500, 6900));
            setBorder(true, true, true, true);
            AddTable();


            // Tab 2 holds the IFSC answer.
            foi = 2;
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs10IEA.Rows[foi]["FormNoTab"].ToString() + "'";
            dtfilter = dv.ToTable();

            Rtype = "";
            dr1 = dtfilter.Select("id=21", "");
            if (dr1.Length > 0)
            {
                Rtype = dr1[0]["ElementData"].ToString();
            }
            // When id 21 is blank or missing, id 22 is tried instead; if both are empty the answer
            // cell prints blank.
            if(Rtype.Trim()=="")
            {
                dr1 = dtfilter.Select("id=22", "");
                if (dr1.Length > 0)
                {
                    Rtype = dr1[0]["ElementData"].ToString();
                }
            }

            rtfFunc.PrintInTable(ref mrtf, "\\L", "7.", "\\L", "Whether having any Unit in International Financial Services Centre (IFSC), as referred to in subsection (1A) of section 80LA ( if reentering as per row 5)", 
                "\\L", Rtype);

            mrtf.EndTable();

            // Six columns: serial number, question, row label and three unit columns, with columns
            // 1 and 2 merged across the rows of item 8.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 3500, 2400, 1500, 1500, 1500));
            rtfFunc.DefineArray(ref MergeCols1, 1, 2);
            rtfFunc.DefineArray(ref MergeCols2, 1, 2);
            MergeRowNo = 1;
            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "\\L", "8.", "\\L", "If yes in 7, provide details regarding Units in IFSC: (Add number of columns depending on number of Units)", "\\L", "", "\\L","Unit 1", "\\L", "Unit 2", "\\L", "Unit 3"
                );

            mrtf.EndTable();

            MergeRowNo = 2;
            AddTable();

            // Annexure rows for element 23 describe the IFSC units. All fields of one unit share
            // the same rowindex value.
            System.Data.DataTable dtAnex =  get_data_Annex_10IEA("23").Tables[0];

            int i = 0;

            // ToTable(true, "rowindex") keeps one row per distinct rowindex, which gives one entry
            // per unit.
            DataTable dtgBtn = dtAnex.DefaultView.ToTable(true, "rowindex");
            string UName1 = "";
            string UName2 = "";
            string UName3 = "";
            string UAddr1 ="";
            string UAddr2="";
            string UAddr3="";
            string UNature1 = "";
            string UNature2 = "";
            string UNature3 = "";

            if (dtgBtn.Rows.Count > 0)
            {
                // The loop position i, not the rowindex value, chooses the column. The first three
                // distinct units fill Unit 1 to Unit 3; any further units are looked up but never
                // stored or printed.
                for (i = 0; i < dtgBtn.Rows.Count; i++)
                {
                    // rowindex is inserted unquoted, so the filter compares it as a number.
                    dr1 = dtAnex.Select("id=25 and rowindex = " + dtgBtn.Rows[i]["rowindex"].ToString(), "");
                    if (dr1.Length > 0)
                    {
                        if (i == 0)
                        {
                            UName1 = dr1[0]["ElementData"].ToString();
                        }
                        if (i == 1)
                        {
                            UName2 = dr1[0]["ElementData"].ToString();
                        }
                        if (i == 2)
                        {
                            UName3 = dr1[0]["ElementData"].ToString();
                        }
                    }

                    dr1 = dtAnex.Select("id=34 and rowindex = " + dtgBtn.Rows[i]["rowindex"].ToString(), "");
                    if (dr1.Length > 0)
                    {
                        if (i == 0)
                        {
                            // getNatureofunit turns the stored code into the printed description.
                            UNature1 = getNatureofunit(dr1[0]["ElementData"].ToString());
                        }
                        if (i == 1)
                        {
                            UNature2 = getNatureofunit(dr1[0]["ElementData"].ToString());
                        }
                        if (i == 2)
                        {
                            UNature3 = getNatureofunit(dr1[0]["ElementData"].ToString());
                        }                         
                    }

                    // The address is built from id 27 first. Each later part is appended with ",
                    // ", so if id 27 is missing the address starts with ", ".
                    dr1 = dtAnex.Select("id=27 and rowindex = " + dtgBtn.Rows[i]["rowindex"].ToString(), "");
                    if (dr1.Length > 0)
                    {
                        if (i == 0)
                        {
                            UAddr1 = dr1[0]["ElementData"].ToString();
                        }
                        if (i == 1)
                        {
                            UAddr2 = dr1[0]["ElementData"].ToString();
                        }
                        if (i == 2)
                        {
                            UAddr3 = dr1[0]["ElementData"].ToString();
                        }
                    }

                    // Ids 28, 30, 31 and 32 are appended in that order, each after a comma.
                    dr1 = dtAnex.Select("id=28 and rowindex = " + dtgBtn.Rows[i]["rowindex"].ToString(), "");
                    if (dr1.Length > 0)
                    {
                        if (i == 0)
                        {
                            UAddr1 = UAddr1 +", "+ dr1[0]["ElementData"].ToString();
                        }
                        if (i == 1)
                        {
                            UAddr2 = UAddr2 + ", " + dr1[0]["ElementData"].ToString();
                        }
                        if (i == 2)
                        {
                            UAddr3 = UAddr3 + ", " + dr1[0]["ElementData"].ToString();

                        }
                    }

                    dr1 = dtAnex.Select("id=30 and rowindex = " + dtgBtn.Rows[i]["rowindex"].ToString(), "");
                    if (dr1.Length > 0)
                    {
                        if (i == 0)
                        {
                            UAddr1 = UAddr1 + ", " + dr1[0]["ElementData"].ToString();
                        }
                        if (i == 1)
                        {
                            UAddr2 = UAddr2 + ", " + dr1[0]["ElementData"].ToString();
                        }
                        if (i == 2)
                        {
                            UAddr3 = UAddr3 + ", " + dr1[0]["ElementData"].ToString();

                        }
                    }

                    dr1 = dtAnex.Select("id=31 and rowindex = " + dtgBtn.Rows[i]["rowindex"].ToString(), "");
                    if (dr1.Length > 0)
                    {
                        if (i == 0)
                        {
                            UAddr1 = UAddr1 + ", "  +dr1[0]["ElementData"].ToString();
                        }
                        if (i == 1)
                        {
                            UAddr2 = UAddr2 + ", " + dr1[0]["ElementData"].ToString();
                        }
                        if (i == 2)
                        {
                            UAddr3 = UAddr3 + ", " +dr1[0]["ElementData"].ToString();

                        }
                    }
                    dr1 = dtAnex.Select("id=32 and rowindex = " + dtgBtn.Rows[i]["rowindex"].ToString(), "");
                    if (dr1.Length > 0)
                    {
                        if (i == 0)
                        {
                            UAddr1 = UAddr1 + ", "  +dr1[0]["ElementData"].ToString();
                        }
                        if (i == 1)
                        {
                            UAddr2 = UAddr2 + ", " + dr1[0]["ElementData"].ToString();
                        }
                        if (i == 2)
                        {
                            UAddr3 = UAddr3 + ", " +dr1[0]["ElementData"].ToString();

                        }
                    }
                    dr1 = dtAnex.Select("id=33 and rowindex = " + dtgBtn.Rows[i]["rowindex"].ToString(), "");
                    if (dr1.Length > 0)
                    {
                        if (i == 0)
                        {
                            // The state code is turned into text by return_state before it is
                            // appended.
                            UAddr1 = UAddr1 + ", " + return_state(dr1[0]["ElementData"].ToString());
                        }
                        if (i == 1)
                        {
                         UAddr2 = UAddr2 + ", " + return_state(dr1[0]["ElementData"].ToString());
                        }
                        if (i == 2)
                        {
                            UAddr3 = UAddr3 + ", " + return_state(dr1[0]["ElementData"].ToString());
                        }
                    }
                    dr1 = dtAnex.Select("id=29 and rowindex = " + dtgBtn.Rows[i]["rowindex"].ToString(), "");
                    if (dr1.Length > 0)
                    {
                        if (i == 0)
                        {
                            // Id 29 is joined with a space instead of a comma, so it runs on
                            // directly after the state text.
                            UAddr1 = UAddr1 +" "+ dr1[0]["ElementData"].ToString();
                        }
                        if (i == 1)
                        {
                            UAddr2 = UAddr2 +" "+ dr1[0]["ElementData"].ToString();
                        }
                        if (i == 2)
                        {
                            UAddr3 = UAddr3 + " " + dr1[0]["ElementData"].ToString();
                        }
                    }

                    dr1 = dtAnex.Select("id=26 and rowindex = " + dtgBtn.Rows[i]["rowindex"].ToString(), "");
                    if (dr1.Length > 0)
                    {
                        if (i == 0)
                        {
                            // The country, converted by return_Country, always comes last when
                            // present.
                            UAddr1 = UAddr1 +", "+ return_Country(dr1[0]["ElementData"].ToString());
                        }
                        if (i == 1)
                        {
                            UAddr2 = UAddr2 + ", " + return_Country(dr1[0]["ElementData"].ToString());
                        }
                        if (i == 2)
                        {
                            UAddr3 = UAddr3 + ", "+return_Country(dr1[0]["ElementData"].ToString());
                        }
                    }


                }
            }



            // The header row prints the column numbers (1) to (4). Every row of item 8 repeats the
            // serial and question text in columns 1 and 2 to fill the merged cells.
            rtfFunc.PrintInTable(ref mrtf,"\\L", "8.", "\\L", "If yes in 7, provide details regarding Units in IFSC: (Add number of columns depending on number of Units)", "\\L", "(1)", 
                 "\\L", "(2)", 
                 "\\L", "(3)", 
                 "\\L", "(4)");

            // The unit values print empty when fewer than three units exist, because the strings
            // start as "".
            rtfFunc.PrintInTable(ref mrtf,"\\L", "8.", "\\L", "If yes in 7, provide details regarding Units in IFSC: (Add number of columns depending on number of Units)", "\\L", "Name of Unit", "\\L",UName1 
                ,"\\L",UName2 
                ,"\\L",UName3);

            rtfFunc.PrintInTable(ref mrtf,"\\L", "8.", "\\L", "If yes in 7, provide details regarding Units in IFSC: (Add number of columns depending on number of Units)", "\\L", "Address of Unit", "\\L",UAddr1 
                ,"\\L",UAddr2
                ,"\\L",UAddr3);

            rtfFunc.PrintInTable(ref mrtf,"\\L", "8.", "\\L", "If yes in 7, provide details regarding Units in IFSC: (Add number of columns depending on number of Units)", "\\L", "Nature of activities undertaken in Unit", "\\L",UNature1
                ,"\\L",UNature2 
                ,"\\L",UNature3);


            mrtf.EndTable();

            mrtf.NewParaGraph();

            // Borders are switched off for the undertaking and signature blocks that follow.
            BottomBorder = TopBorder = LeftBorder = RightBorder = false;

            // Merge state is cleared and the width is reset to one full column before the
            // undertaking table.
            rtfFunc.DefineArray(ref MergeCols1, 0);
            rtfFunc.DefineArray(ref MergeCols2, 0);
            MergeRowNo = 0;

            rtfFunc.DefineArray(ref colwidth,10900);
            AddTable();
            Rtype = "Undertaking";
            rtfFunc.PrintInTable(ref mrtf,"\\B", "\\C", Rtype);

            // Tab 3 holds the signatory fields, ids 385 to 399.
            foi = 3;
            dv.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabs10IEA.Rows[foi]["FormNoTab"].ToString() + "'";
            dtfilter = dv.ToTable();

            dr1 = dtfilter.Select("id=385", "");
            string Signame = "";
            if(dr1.Length >0)
            {
                Signame = dr1[0]["ElementData"].ToString();
            }

            dr1 = dtfilter.Select("id=386", "");
            string PAN = "";
            if (dr1.Length > 0)
            {
                PAN = dr1[0]["ElementData"].ToString();
            }

            dr1 = dtfilter.Select("id=387", "");
            string des5 = "";
            if (dr1.Length > 0)
            {
                // Codes 1, 2 and 3 select the relation word. Any other value leaves des5 empty, so
                // the sentence keeps only the surrounding spaces.
                if(dr1[0]["ElementData"].ToString()=="1")
                {
                    des5 = "son";
                }
                if (dr1[0]["ElementData"].ToString() == "2")
                {
                    des5 = "daughter";
                }
                if (dr1[0]["ElementData"].ToString() == "3")
                {
                    des5 = "wife";
                }

            }

            dr1 = dtfilter.Select("id=388", "");
            string des6 = "";
            if (dr1.Length > 0)
            {
                des6 = dr1[0]["ElementData"].ToString();
            }

            dr1 = dtfilter.Select("id=389", "");
            string desin = "";
            if (dr1.Length > 0)
            {
                desin = dr1[0]["ElementData"].ToString();
            }

            dr1 = dtfilter.Select("id=398", "");
            string place = "";
            if (dr1.Length > 0)
            {
                place = dr1[0]["ElementData"].ToString();
            }

            dr1 = dtfilter.Select("id=399", "");
            string plcdt = "";
            if (dr1.Length > 0)
            {
                plcdt = dr1[0]["ElementData"].ToString();
            }

            dr1 = dtfilter.Select("id=395", "");
            string sign = "";
            if (dr1.Length > 0)
            {
                sign = dr1[0]["ElementData"].ToString();
            }

            dr1 = dtfilter.Select("id=396", "");
            string dis = "";
            if (dr1.Length > 0)
            {
                dis = dr1[0]["ElementData"].ToString();
            }


            dr1 = dtfilter.Select("id=397", "");
            string add = "";
            if (dr1.Length > 0)
            {
                add = dr1[0]["ElementData"].ToString();
            }

            // The declaration is assembled from the signatory answers, with the name upper-cased.
            // Blank answers still leave their separating spaces in the text.
            Rtype = "I " + Signame.ToUpper() + " (Name in full and in block letters) having PAN " + PAN + " " + des5 + " " + des6 +" (in case of individual) do hereby declare that to the best of my knowledge and belief what is stated in the Form above is correct and complete.";
            Rtype = Rtype + "I further declare that I am furnishing such statement in my capacity as "+desin+" and that I am competent to make this declaration and furnish this Form. I further declare that the person referred to at serial no. 1 having PAN at serial no. 2 has income under the head ''Profits and gains from business or profession'' during the assessment year referred to at serial no. 4.";

            rtfFunc.PrintInTable(ref mrtf,"\\L",Rtype);
            mrtf.EndTable();

            mrtf.NewParaGraph();

            AddTable();

            // This paragraph is fixed text and prints whatever the answers are.
            Rtype = "I also declare re-entering sub-section (1A) of section 115BAC of the Act shall render the person referred to at serial no. 1 having PAN at serial no. 2 ineligible for opting out of sub-section (1A) of section 115BAC.";


            rtfFunc.PrintInTable(ref mrtf, "\\L", Rtype);

            mrtf.EndTable();

            // Two columns: a 1000-wide label and a 9900-wide value for place and date.
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 9900));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place: ", "\\B", "\\L", place);
            rtfFunc.PrintInTable(ref mrtf, "", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date: ", "\\B", "\\L", plcdt);
            mrtf.EndTable();

            // A 2000-wide right-hand column places the closing line at the right, after an empty
            // 8900-wide cell.
            rtfFunc.DefineArray(ref colwidth, DArrwid(8900, 2000));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,"", "\\C", "Yours faithfully,");
            mrtf.EndTable();

            // The empty 6900-wide first column pushes the signature labels and values to the right
            // side of the page.
            rtfFunc.DefineArray(ref colwidth, DArrwid(6900, 1500,2500));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Signature", "");
            rtfFunc.PrintInTable(ref mrtf, "", "","");
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Name",  "\\B", "\\L", sign);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Designation", "\\B", "\\L", dis);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Address", "\\B", "\\L", add);
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();
        }
        /// <summary>
        /// Entry point for the report. The party code, assessment year, entry and form identifiers
        /// are copied into fields first, because the query methods read them rather than taking
        /// parameters.
        /// </summary>
        private void Form10IE_report(ref RTFDoc.RTF mrt, string EntryID, string Formid,string Pt,string ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            
            // The shared writer field is bound to the caller's writer before the file is added and
            // printing starts.
            mrtf = mrt;
            CalriMex.Function.Function func = new CalriMex.Function.Function();
            // Stores a database connection for the functions library in compuForm.
            compuForm = func.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            string GenForm_path = "nn";
            // MapPath resolves the path against the current web request, so this needs
            // HttpContext.Current; ".rtf" is then appended to the mapped path.
            string mypath = HttpContext.Current.Server.MapPath(GenForm_path);
            mypath = mypath + ".rtf";

            mrtf.Add(ref mypath);

            // Printing runs only after the fields, the writer and the file are all set up.
            print_data_10IE();
        }

        /// <summary>
        /// Runs usp_frm_AllFormat with query type 6 for the current form, party, year and entry,
        /// and returns every result table it produces. A new connection is obtained on each call.
        /// </summary>
        private DataSet get_data_10IE()
        {
            DataSet dtsItrDetails = new DataSet();

            CalriMex.Function.Function func = new CalriMex.Function.Function();
            Database dtab = func.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            DbCommand dscmd;
            dscmd = dtab.GetStoredProcCommand("usp_frm_AllFormat");
            dtab.AddInParameter(dscmd, "@QryType", DbType.Int32, 6);
            // sFormid and gsEntryid are strings passed as Int32 parameters. They are converted
            // when the command runs, so non-numeric values make execution fail.
            dtab.AddInParameter(dscmd, "@FormId", DbType.Int32, sFormid);
            dtab.AddInParameter(dscmd, "@PartyCode", DbType.String, PartyCode);
            dtab.AddInParameter(dscmd, "@AssYear", DbType.String, AssYear);
            dtab.AddInParameter(dscmd, "@EntryID", DbType.Int32, gsEntryid);
            dtsItrDetails = new System.Data.DataSet();
            // The DataSet returned by ExecuteDataSet replaces the empty one created above.
            dtsItrDetails = dtab.ExecuteDataSet(dscmd);

            return dtsItrDetails;
        }

        private DataSet get_data_Annex_10IE(string id)
        {
            DataSet dsscd = new DataSet();

            CalriMex.Function.Function func = new CalriMex.Function.Function();
            Database dtab = func.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            DbCommand dscmd;

            dscmd = dtab.GetStoredProcCommand("usp_frm_AllFormat");
            dtab.AddInParameter(dscmd, "@QryType", DbType.Int32, 8);
            dtab.AddInParameter(dscmd, "@FormId", DbType.Int32, sFormid);
            dtab.AddInParameter(dscmd, "@PartyCode", DbType.String, PartyCode);
            dtab.AddInParameter(dscmd, "@AssYear", DbType.String, AssYear);
            dtab.AddInParameter(dscmd, "@EntryID", DbType.Int32, gsEntryid);
            dtab.AddInParameter(dscmd, "@id", DbType.Int32, id);
            dsscd = new System.Data.DataSet();
            dsscd = dtab.ExecuteDataSet(dscmd);

            return dsscd;
        }

        /// <summary>
        /// Returns the label for a sector code, or an empty string when no code matches.
        /// </summary>
        private string return10E_sector(string fnd)
        {
            string rt = "";
            // Entries are separated by '~', and each entry holds a code and a label separated by
            // '^'.
            string empytyp = "-1^Select~04001^04001-Production, processing and preservation of meat and meat products~04002^04002-Production, processing and preservation of fish and fish products~04003^04003-Manufacture of vegetable oil, animal oil and fats~04004^04004-Processing of fruits, vegetables and edible nuts~04005^04005-Manufacture of dairy products~04006^04006-Manufacture of sugar~04007^04007-Manufacture of cocoa, chocolates and sugar confectionery~04008^04008-Flour milling~04009^04009-Rice milling~04010^04010-Dal milling~04011^04011-Manufacture of other grain mill products~04012^04012-Manufacture of bakery products~04013^04013-Manufacture of starch products~04014^04014-Manufacture of animal feeds~04015^04015-Manufacture of other food products~04016^04016-Manufacturing of wines~04017^04017-Manufacture of beer~04018^04018-Manufacture of malt liquors~04019^04019-Distilling and blending of spirits, production of ethyl alcohol~04020^04020-Manufacture of mineral water~04021^04021-Manufacture of soft drinks~04022^04022-Manufacture of other non-alcoholic beverages~04023^04023-Manufacture of tobacco products~04024^04024-Manufacture of textiles (other than by handloom)~04025^04025-Manufacture of textiles using handlooms (khadi)~04026^04026-Manufacture of carpet, rugs, blankets, shawls etc. (other than by hand)~04027^04027-Manufacture of carpet, rugs, blankets, shawls etc. by hand~04028^04028-Manufacture of wearing apparel~04029^04029-Tanning and dressing of leather~04030^04030-Manufacture of luggage, handbags and the like saddler and harness~04031^04031-Manufacture of footwear~04032^04032-Manufacture of wood and wood products, cork, straw and plaiting material~04033^04033-Manufacture of paper and paper products~04034^04034-Publishing, printing and reproduction of recorded media~04035^04035-Manufacture of coke oven products~04036^04036-Manufacture of refined petroleum products~04037^04037-Processing of nuclear fuel~04038^04038-Manufacture of fertilizers and nitrogen compounds~04039^04039-Manufacture of plastics in primary forms and of synthetic rubber~04040^04040-Manufacture of paints, varnishes and similar coatings~04041^04041-Manufacture of pharmaceuticals, medicinal chemicals and botanical products~04042^04042-Manufacture of soap and detergents~04043^04043-Manufacture of other chemical products~04044^04044-Manufacture of man-made fibers~04045^04045-Manufacture of rubber products~04046^04046-Manufacture of plastic products~04047^04047-Manufacture of glass and glass products~04048^04048-Manufacture of cement, lime and plaster~04049^04049-Manufacture of articles of concrete, cement and plaster~04050^04050-Manufacture of Bricks~04051^04051-Manufacture of other clay and ceramic products~04052^04052-Manufacture of other non-metallic mineral products~04053^04053-Manufacture of pig iron, sponge iron, Direct Reduced Iron etc.~04054^04054-Manufacture of Ferro alloys~04055^04055-Manufacture of Ingots, billets, blooms and slabs etc.~04056^04056-Manufacture of steel products~04057^04057-Manufacture of basic precious and non-ferrous metals~04058^04058-Manufacture of non-metallic mineral products~04059^04059-Casting of metals~04060^04060-Manufacture of fabricated metal products~04061^04061-Manufacture of engines and turbines~04062^04062-Manufacture of pumps and compressors~04063^04063-Manufacture of bearings and gears~04064^04064-Manufacture of ovens and furnaces~04065^04065-Manufacture of lifting and handling equipment~04066^04066-Manufacture of other general purpose machinery~04067^04067-Manufacture of agricultural and forestry machinery~04068^04068-Manufacture of Machine Tools~04069^04069-Manufacture of machinery for metallurgy~04070^04070-Manufacture of machinery for mining, quarrying and constructions~04071^04071-Manufacture of machinery for processing of food and  beverages~04072^04072-Manufacture of machinery for leather and textile~04073^04073-Manufacture of weapons and ammunition~04074^04074-Manufacture of other special purpose machinery~04075^04075-Manufacture of domestic appliances~04076^04076-Manufacture of office, accounting and computing machinery~04077^04077-Manufacture of electrical machinery and apparatus~04078^04078-Manufacture of Radio, Television, communication equipment and apparatus~04079^04079-Manufacture of medical and surgical equipment~04080^04080-Manufacture of industrial process control equipment~04081^04081-Manufacture of instruments and appliances for measurements and navigation~04082^04082-Manufacture of optical instruments~04083^04083-Manufacture of watches and clocks~04084^04084-Manufacture of motor vehicles~04085^04085-Manufacture of body of motor vehicles~04086^04086-Manufacture of parts  accessories of motor vehicles   engines~04087^04087-Building  repair of ships and boats~04088^04088-Manufacture of railway locomotive and rolling stocks~04089^04089-Manufacture of aircraft and spacecraft~04090^04090-Manufacture of bicycles~04091^04091-Manufacture of other transport equipment~04092^04092-Manufacture of furniture~04093^04093-Manufacture of jewellery~04094^04094-Manufacture of sports goods~04095^04095-Manufacture of musical instruments~04096^04096-Manufacture of games and toys~4097F^04097-Other manufacturing not elsewhere classified~04098^04098-Recycling of metal waste and scrap~04099^04099-Recycling of non- metal waste and scrap";
            int i = 0;
            // The comparison is exact and ordinal, so "4008" does not match "04008", while "-1"
            // returns "Select". The loop stops at the first matching entry.
            for (i = 0; i < empytyp.Split('~').Length; i++)
            {
                if (empytyp.Split('~')[i].Split('^')[0] == fnd)
                {
                    rt = empytyp.Split('~')[i].Split('^')[1];
                    break;
                }
            }
            return rt;

        }
    }
}
