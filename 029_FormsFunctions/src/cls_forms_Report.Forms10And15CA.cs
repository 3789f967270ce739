/*
 * Turns stored form data into RTF output: a complete Form No. 10 statement and the start of a Form
 * 15CA report, plus two letterhead blocks. print_data_10 loads element rows keyed by a numeric id
 * and filters them to one tab. It then writes paragraphs and bordered tables through the shared
 * mrtf writer, setting the layout fields (colwidth, the line-removal and top-line arrays, borders)
 * before each AddTable. Form15CA_report copies its arguments into fields, loads the 15CA and 15CB
 * data sets and then calls print_data_15CA. The header methods read drM_15ca, so they rely on that
 * load having run first.
 */
using System;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Writes the whole form in one pass, top to bottom: title block, addressee, a declaration
        /// paragraph that mixes fixed text with bold field values, three annex tables, then date,
        /// signature, designation and address. Layout fields such as colwidth and the line arrays
        /// stay set after each block, so every table sets all of them again before AddTable.
        /// </summary>
        private void print_data_10()
        {
            string typestr = "";
            FormsFunctions.FormsGeneral formsfunc = new FormsFunctions.FormsGeneral();
            // Orientation and margins are fixed before PageSettings; they are passed by ref, so
            // the settings call receives the shared fields themselves.
            pageorientation = PrintOrientation.Potrait;// Portrait
            BotMargin = TopMargin = ".5";

            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
                ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;

            // Font name, boldness and size are sent to the writer each time their field changes.
            // Changing the field alone does not affect output.
            ColumnHeight = 260;
            fontname = "Arial";
            FontSize = "16";
            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);


            mrtf.Alignment("C");
            // The title block uses one column of width 10000, and all outer borders are turned
            // off, so the heading lines print as centred, unruled text.
            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);
            AddTable();
            // In each cell, the codes before its text (here \\B and \\C) set that cell's
            // formatting. The 16-point size set above applies only to this first title line.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 10");

            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);

            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\C", "[See rule 17(2)]");

            fontname = "Arial";
            mrtf.FontName(ref fontname);

            FontSize = "12";
            mrtf.FontSize(ref FontSize, ref temp);

            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Statement to be furnished to the Assessing Officer/Prescribed Authority under sub-section (2) of section 11 of the Incomer-tax Act,1961");
            mrtf.EndTable();


            // The data set must hold at least two tables. They are renamed here so that the
            // lookups below can use names rather than positions.
            System.Data.DataSet ds1 = get_data_10();

            ds1.Tables[0].TableName = "tbl_frm_AllFormat";
            ds1.Tables[1].TableName = "tbl_frm_AllFormatTabs";

            System.Data.DataTable dt = ds1.Tables["tbl_frm_AllFormat"];
            System.Data.DataTable dtab = ds1.Tables["tbl_frm_AllFormatTabs"];

            int i;
            int ij = 0;

            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            System.Data.DataView dw = dt.DefaultView;

            // Only rows of the first tab (row 0 of the tabs table) are kept. With an empty tabs
            // table, the Rows[ij] access throws before anything else is read.
            dw.RowFilter = "FormNoTab='" + dtab.Rows[ij]["FormNoTab"].ToString() + "'";
            System.Data.DataTable dtnew = dw.ToTable();
            System.Data.DataRow[] rw = dtnew.Select("id=4", "");

            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            // Two empty paragraphs separate the title table from the addressee block.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "To");


            // Element 3 holds a choice code: "1" prints the Assessing Officer line and "2" the
            // Prescribed Authority line. Any other value, or a missing row, leaves an empty line
            // in the table.
            rw = dtnew.Select("id=3", "");
            typestr = "";
            if (rw.Length != 0)
            {
                if (rw[0]["ElementData"].ToString() == "1") { typestr = "The Assessing Officer,"; }
                if (rw[0]["ElementData"].ToString() == "2") { typestr = "The Prescribed Authority,"; }
            }
            rtfFunc.PrintInTable(ref mrtf, "\\L", typestr);

            rw = dtnew.Select("id=4", "");
            // Element 4 is printed as the addressee line, or as an empty cell when no such row
            // exists.
            rtfFunc.PrintInTable(ref mrtf, "\\L", (rw.Length != 0) ? rw[0]["ElementData"].ToString() : "");
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();


            // The declaration is one justified paragraph. Each field value (ids 6, 7, 8, 9, 10,
            // 12, 13, in that order) is typed in bold between plain fixed phrases. A missing id
            // yields an empty string, so the fixed wording still prints with a gap.
            rw = dtnew.Select("id=6", "");
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.Alignment("J");

            // Bold is turned off again after every value. Without this, the following fixed phrase
            // would print in bold.
            typestr = "I ";
            mrtf.TypeText(ref typestr);
            typestr = (rw.Length != 0) ? rw[0]["ElementData"].ToString() : "";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeText(ref typestr);
            FontBold = false;
            mrtf.FontBold(ref FontBold);

            typestr = " on behalf of ";
            mrtf.TypeText(ref typestr);

            rw = dtnew.Select("id=7", "");
            typestr = (rw.Length != 0) ? rw[0]["ElementData"].ToString() : "";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeText(ref typestr);
            FontBold = false;
            mrtf.FontBold(ref FontBold);

            typestr = " [name of the trust/institution/association] Permanent Account Number ";
            mrtf.TypeText(ref typestr);

            rw = dtnew.Select("id=8", "");
            typestr = (rw.Length != 0) ? rw[0]["ElementData"].ToString() : "";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeText(ref typestr);
            FontBold = false;
            mrtf.FontBold(ref FontBold);

            typestr = " hereby bring to your notice that it has been decided by a resolution passed by the trustees/governing body, by whatever name called, on ";
            mrtf.TypeText(ref typestr);

            rw = dtnew.Select("id=9", "");
            typestr = (rw.Length != 0) ? rw[0]["ElementData"].ToString() : "";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeText(ref typestr);
            FontBold = false;
            mrtf.FontBold(ref FontBold);

            typestr = " that, out of income of the trust/institution/association for the previous year , relevant to the assessment year * ";
            mrtf.TypeText(ref typestr);

            rw = dtnew.Select("id=10", "");
            typestr = (rw.Length != 0) ? rw[0]["ElementData"].ToString() : "";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeText(ref typestr);
            FontBold = false;
            mrtf.FontBold(ref FontBold);

            typestr = " an amount of Rs ";
            mrtf.TypeText(ref typestr);

            rw = dtnew.Select("id=12", "");
            typestr = (rw.Length != 0) ? rw[0]["ElementData"].ToString() : "";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeText(ref typestr);
            FontBold = false;
            mrtf.FontBold(ref FontBold);

            typestr = " which is ";
            mrtf.TypeText(ref typestr);

            rw = dtnew.Select("id=13", "");
            typestr = (rw.Length != 0) ? rw[0]["ElementData"].ToString() : "";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeText(ref typestr);
            FontBold = false;
            mrtf.FontBold(ref FontBold);

            typestr = " per cent of the income of the trust/institution/association for the said previous year, shall be accumulated or set apart for carrying out the purposes of the trust/association/institution. The details of the amount, the purpose and period of the proposed accumulation or setting apart is as under:- ";
            mrtf.TypeText(ref typestr);
            // The paragraph ends here so the first annex table starts on its own line.
            mrtf.NewParaGraph();


            System.Data.DataRow[] rw1 = null;

            // Annex rows come from a separate query keyed by "15". The count of rows with id 16
            // decides how many row indexes the loop visits.
            System.Data.DataSet ds2 = get_data_Annex_10("15");
            System.Data.DataTable _anx1 = ds2.Tables[0];
            int rs = _anx1.Select("id=16", "").Length;

            // Five columns totalling 9900 twips: a narrow 100 spacer, then serial number, purpose,
            // amount and period. The header row below therefore begins with an empty cell for the
            // spacer.
            rtfFunc.DefineArray(ref colwidth, DArrwid(100, 500, 5900, 1500, 1900));
            // Column 1 is listed in LeftLineRemove, and only columns 2 to 5 are in TopLineDisplay.
            // The spacer column is therefore ruled differently from the four data columns.
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5);

            setBorder(false, false, true, true);

            AddTable();
            string p1, p2, p3, p4, p5, p6;
            p1 = p2 = p3 = p4 = p5 = p6 = "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Sr." + Environment.NewLine + "No."
                , "\\L", "Purpose for which amount is being accumulated or set apart"
                , "\\L", "Amount"
                , "\\C", "Period of accumulation/" + Environment.NewLine + "setting apart ending on"
                );
            i = 0;

            for (; i < rs; i++)
            {
                // Elements for one table row share a RowIndex and are ordered by id, so rw1[0],
                // rw1[1] and rw1[2] fill purpose, amount and period in that order. Missing
                // trailing elements leave their cells empty.
                rw1 = _anx1.Select("RowIndex=" + i, "id");
                p1 = p2 = p3 = p4 = p5 = p6 = "";

                if (rw1.Length != 0)
                {
                    // The serial number comes from the loop index, not the data. Example: with rs
                    // = 3 and no elements at RowIndex 1, rows print numbered 1 and 3.
                    typestr = Convert.ToString(i + 1);
                    p2 = rw1[0]["ElementData"].ToString();
                    if (rw1.Length > 1)
                    {
                        p3 = rw1[1]["ElementData"].ToString();
                    }
                    if (rw1.Length > 2)
                    {
                        p4 = rw1[2]["ElementData"].ToString();
                    }

                    rtfFunc.PrintInTable(ref mrtf, "", "\\B", "\\L", typestr
                        , "\\B", "\\L", p2
                        , "\\B", "\\R", p3
                        , "\\B", "\\C", p4
                        );

                }
            }

            mrtf.EndTable();

            // The grid is closed with a separate one-row table of empty cells. All five columns
            // are listed in both removal arrays, so only top lines are drawn on columns 2 to 5.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5);

            setBorder(false, false, true, true);

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");

            mrtf.EndTable();


            // Paragraph 2 is fixed text with no data fields.
            mrtf.Alignment("J");
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            typestr = "2. The amount so accumulated or set apart has been invested or deposited in any one or more of the forms or modes specified in sub-section (5) of section 11 of the Income-tax Act, 1961.";
            mrtf.TypeText(ref typestr);

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            FontBold = false;
            mrtf.FontBold(ref FontBold);
            typestr = "3. It is further brought to your notice that the said ";
            mrtf.TypeText(ref typestr);

            // Element 21 is inserted in bold into paragraph 3, using the same plain/bold toggling
            // as the declaration.
            rw = dtnew.Select("id=21", "");
            typestr = (rw.Length != 0) ? rw[0]["ElementData"].ToString() : "";
            FontBold = true;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeText(ref typestr);
            FontBold = false;
            mrtf.FontBold(ref FontBold);

            typestr = " [name of the trust/institution/association] had in respect of an assessment year preceding the relevant assessment year given the statement regarding accumulation or setting apart of an amount as required under sub-section (2) of section 11 of the Income-tax Act, 1961 as detailed below:";
            mrtf.TypeText(ref typestr);
            mrtf.NewParaGraph();

            // The section 3 annex uses key "22". Its row count is the number of rows with id 23.
            ds2 = get_data_Annex_10("22");
            _anx1 = ds2.Tables[0];
            rs = _anx1.Select("id=23", "").Length;

            // Eight columns, again totalling 9900: the 100 spacer plus seven data columns. The
            // header texts use Environment.NewLine to break them across lines inside their cells.
            rtfFunc.DefineArray(ref colwidth, DArrwid(100, 900, 1500, 1500, 1500, 1500, 1500, 1400));
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7, 8);


            setBorder(false, false, true, true);


            AddTable();
            p1 = p2 = p3 = p4 = p5 = p6 = "";

            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Year" + Environment.NewLine + "of" + Environment.NewLine + "accumulation"
                , "\\L", "Date of" + Environment.NewLine + "filing" + Environment.NewLine + "Form 10"
                , "\\L", "Amount" + Environment.NewLine + "accumulated"
                , "\\C", "Period for" + Environment.NewLine + "which" + Environment.NewLine + "accumulated/" + Environment.NewLine + "set apart"
                , "\\C", "Amount" + Environment.NewLine + "applied up" + Environment.NewLine + "to the end" + Environment.NewLine + "of the" + Environment.NewLine + "previous" + Environment.NewLine + "year"
                , "\\C", "Amount" + Environment.NewLine + "remaining" + Environment.NewLine + "for" + Environment.NewLine + "application"
                , "\\C", "Amount deemed" + Environment.NewLine + "to be income" + Environment.NewLine + "within meaning of" + Environment.NewLine + "sub-section (3) of" + Environment.NewLine + "section 11"
                );

            i = 0;

            for (; i < rs; i++)
            {
                // The first six elements in id order fill typestr and p2 to p6. The seventh goes
                // into p1, which the print call places in the last column. Example: seven elements
                // fill columns 2 to 8 from left to right.
                rw1 = _anx1.Select("RowIndex=" + i, "id");
                p1 = p2 = p3 = p4 = p5 = p6 = "";

                if (rw1.Length != 0)
                {
                    typestr = rw1[0]["ElementData"].ToString();
                    if (rw1.Length > 1)
                    {
                        p2 = rw1[1]["ElementData"].ToString();
                    }
                    if (rw1.Length > 2)
                    {
                        p3 = rw1[2]["ElementData"].ToString();
                    }
                    if (rw1.Length > 3)
                    {
                        p4 = rw1[3]["ElementData"].ToString();
                    }
                    if (rw1.Length > 4)
                    {
                        p5 = rw1[4]["ElementData"].ToString();
                    }
                    if (rw1.Length > 5)
                    {
                        p6 = rw1[5]["ElementData"].ToString();
                    }
                    if (rw1.Length > 6)
                    {
                        p1 = rw1[6]["ElementData"].ToString();
                    }

                    rtfFunc.PrintInTable(ref mrtf, "", "\\B", "\\C", typestr
                        , "\\B", "\\C", p2
                        , "\\B", "\\R", p3
                        , "\\B", "\\C", p4
                        , "\\B", "\\R", p5
                        , "\\B", "\\R", p6
                        , "\\B", "\\R", p1
                        );

                }
            }

            mrtf.EndTable();

            // The same closing empty row as the first annex, widened to all eight columns.
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6, 7, 8);

            setBorder(false, false, true, true);


            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "");

            mrtf.EndTable();


            mrtf.Alignment("J");
            typestr = "4. It is also brought to your notice that, out of incomes detailed in 3 above, due to the order/injunction of the court the income as detailed below could not be applied for the purpose for which it was accumulated or set apart:-";
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.TypeText(ref typestr);
            mrtf.NewParaGraph();

            // The section 4 annex uses key "31", counts rows with id 32, and lays out five data
            // columns after the spacer (100+500+1900+1500+1500+4400 = 9900).
            ds2 = get_data_Annex_10("31");
            _anx1 = ds2.Tables[0];
            rs = _anx1.Select("id=32", "").Length;

            rtfFunc.DefineArray(ref colwidth, DArrwid(100, 500, 1900, 1500, 1500, 4400)); ;
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6);

            setBorder(false, false, true, true);

            AddTable();
            p1 = p2 = p3 = p4 = p5 = p6 = "";
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "S. No.", "\\L", "Amount of" + Environment.NewLine + "Income"
                , "\\L", "Previous year in which" + Environment.NewLine + "accumulated or set" + Environment.NewLine + "apart"
                , "\\C", "Period during which" + Environment.NewLine + "it could not be" + Environment.NewLine + "applied due to court" + Environment.NewLine + "order"
                , "\\C", "Details of" + Environment.NewLine + "court order"
                );

            i = 0;

            for (; i < rs; i++)
            {
                p1 = p2 = p3 = p4 = p5 = p6 = "";

                rw1 = _anx1.Select("RowIndex=" + i, "id");
                if (rw1.Length != 0)
                {


                    // Serial numbering again follows i + 1. p2 to p5 take up to the first four
                    // elements, and p1 and p6 stay empty in this table.
                    typestr = Convert.ToString(i + 1);
                    p2 = rw1[0]["ElementData"].ToString();

                    if (rw1.Length > 1)
                    {
                        p3 = rw1[1]["ElementData"].ToString();
                    }
                    if (rw1.Length > 2)
                    {
                        p4 = rw1[2]["ElementData"].ToString();
                    }
                    if (rw1.Length > 3)
                    {
                        p5 = rw1[3]["ElementData"].ToString();
                    }


                    rtfFunc.PrintInTable(ref mrtf, "", "\\B", "\\C", typestr
                        , "\\B", "\\R", p2
                        , "\\B", "\\C", p3
                        , "\\B", "\\C", p4
                        , "\\B", "\\L", p5
                        );

                }
            }

            mrtf.EndTable();

            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3, 4, 5, 6);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3, 4, 5, 6);
            rtfFunc.DefineArray(ref TopLineDisplay, 2, 3, 4, 5, 6);

            setBorder(false, false, true, true);


            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "");

            mrtf.EndTable();

            // Borders and line arrays are reset here; otherwise the annex ruling would carry over
            // into the signature block.
            mrtf.Alignment("C");

            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
            setBorder(false, false, false, false);

            // Three columns of 100, 1000 and 8800 hold the spacer, the label and its value.
            rtfFunc.DefineArray(ref colwidth, DArrwid(100, 1000, 8800));


            AddTable();
            // The date is the server's current date in its short date format, not a value from the
            // form data.
            rtfFunc.PrintInTable(ref mrtf, "", "\\L", "Date:", "\\B", "\\L", DateTime.Today.ToShortDateString());

            mrtf.EndTable();

            mrtf.NewParaGraph();

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "", "", "\\R", "Signature");

            mrtf.EndTable();

            mrtf.NewParaGraph();

            // The designation comes from element 40, or prints empty. The following table uses two
            // columns of 8000 and 1900, with the label right-aligned beside the value.
            rw = dtnew.Select("id=40", "");
            typestr = "";
            if (rw.Length != 0)
            {
                typestr = rw[0]["ElementData"].ToString();
            }

            rtfFunc.DefineArray(ref colwidth, DArrwid(8000, 1900));

            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Designation", "\\L", typestr);

            mrtf.EndTable();

            mrtf.NewParaGraph();

            // The address is built from elements 41 to 50: the first matched row starts the string
            // and each later row is appended after a space. Id 47 is converted by return_state,
            // and id 49 is skipped here.
            rw = dtnew.Select("id>=41 and id<=50", "");
            typestr = "";
            if (rw.Length != 0)
            {
                typestr = rw[0]["ElementData"].ToString();
                for (i = 1; i < rw.Length; i++)
                {
                    if (rw[i]["id"].ToString() != "49")
                    {
                        if (rw[i]["id"].ToString() == "47")
                        {
                            typestr = typestr + " " + return_state(rw[i]["ElementData"].ToString());
                        }
                        else
                        {
                            typestr = typestr + " " + rw[i]["ElementData"].ToString();
                        }
                    }
                }
            }
            // The country (id 49) is converted by return_Country and appended after the loop, so
            // it always comes last. Example: 41 = "A" and 42 = "B", plus state and country codes,
            // print as "A B" followed by the state name and then the country name.
            rw = dtnew.Select("id=49", "");
            if (rw.Length != 0)
            {
                typestr = typestr + " " + return_Country(rw[0]["ElementData"].ToString());
            }
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\R", "Address", "\\L", typestr);

            mrtf.EndTable();

        }

        /// <summary>
        /// The caller's writer and keys are copied into fields before any query runs. get_data_15CA
        /// reads nver and gsEntryid, and get_data_15CB reads gsEntryid, so these assignments must
        /// come first.
        /// </summary>
        private void Form15CA_report(ref RTFDoc.RTF mrt, string EntryID, string Formid, string Pt, string ay, int nverRR)
        {
            nver = nverRR;
            this.PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            mrtf = mrt;


            // The party code and assessment year used by both queries come from session values,
            // not from the Pt and ay arguments.
            _ds15ca = get_data_15CA();
            _ds15cbnew = get_data_15CB();

            // Each result must have at least one row; otherwise Rows[0] throws. Only the first row
            // of each is kept, and the header and print methods read these fields.
            drM_15ca = _ds15ca.Tables[0].Rows[0];
            _row15CB = _ds15cbnew.Tables[0].Rows[0];

            renlarelForm = (new CalriMex.Function.Function()).GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);


            // The output file path is the server path that "nn" maps to under the current request,
            // with ".rtf" appended. This needs a live HttpContext.
            string sr = "nn";
            string dt = System.Web.HttpContext.Current.Server.MapPath(sr);
            dt = dt + ".rtf";

            // The file is attached to the writer before print_data_15CA starts producing content.
            mrtf.Add(ref dt);
            print_data_15CA();
        }

        /// <summary>
        /// Returns the 15CB data for the current 15CA record (gsEntryid), with query type 0. Both
        /// session keys must be present, since a missing one makes ToString throw.
        /// </summary>
        private System.Data.DataSet get_data_15CB()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db;
            db = (new CalriMex.Function.Function()).GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            System.Data.Common.DbCommand cmd = db.GetStoredProcCommand("usp_Frm_Form15CB");
            db.AddInParameter(cmd, "@qryType", System.Data.DbType.Int32, 0);
            db.AddInParameter(cmd, "@partyCode", System.Data.DbType.String, System.Web.HttpContext.Current.Session["FormsPartyCode"].ToString());
            db.AddInParameter(cmd, "@form15CARecId", System.Data.DbType.Int32, gsEntryid);
            db.AddInParameter(cmd, "@assYear", System.Data.DbType.String, System.Web.HttpContext.Current.Session["FormsAssYear"].ToString());
            ds = new System.Data.DataSet();
            ds = db.ExecuteDataSet(cmd);
            return ds;
        }

        /// <summary>
        /// The query type depends on nver: 6 when it is 0, otherwise 23.
        /// </summary>
        private System.Data.DataSet get_data_15CA()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db;
            db = (new CalriMex.Function.Function()).GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            System.Data.Common.DbCommand cmd = db.GetStoredProcCommand("usp_frm_General");

            if (nver == 0)
            {
                db.AddInParameter(cmd, "@QryTyp", System.Data.DbType.Int32, 6);
            }
            else
            {
                db.AddInParameter(cmd, "@QryTyp", System.Data.DbType.Int32, 23);
            }


            db.AddInParameter(cmd, "@EntryID", System.Data.DbType.Int32, gsEntryid);
            db.AddInParameter(cmd, "@partyCode", System.Data.DbType.String, System.Web.HttpContext.Current.Session["FormsPartyCode"].ToString());
            ds = new System.Data.DataSet();
            ds = db.ExecuteDataSet(cmd);

            // For nver 0 only, dependent DTAA fields are blanked in memory so later printing sees
            // a consistent set. The database is not changed.
            if (nver == 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    System.Data.DataRow rw = ds.Tables[0].Rows[i];
                    // The yes check trims and ignores case. Anything other than "yes" clears the
                    // nature and taxable fields.
                    if (rw["BB_DtaaSubABC"].ToString().ToLower().Trim() != "yes")
                    {
                        rw["BB_DtaaNatureABC"] = "";
                        rw["BB_DtaaTaxableIndia"] = "";
                    }

                    // This runs after the clearing above. Example: SubABC "No" with taxable "Yes"
                    // becomes taxable "", so this branch also clears the TDS rate and reason.
                    // Taxable "yes" clears only the reason, and "no" clears only the rate.
                    if ((rw["BB_DtaaTaxableIndia"].ToString() == "") || (rw["BB_DtaaTaxableIndia"].ToString() == "-1"))
                    {
                        rw["BB_DtaaTaxableIndia"] = "";
                        rw["BB_DtaaTDSRate"] = "";
                        rw["BB_DtaaReason"] = "";
                    }
                    else if (rw["BB_DtaaTaxableIndia"].ToString().ToLower().Trim() == "yes")
                    {
                        rw["BB_DtaaReason"] = "";
                    }
                    else if (rw["BB_DtaaTaxableIndia"].ToString().ToLower().Trim() == "no")
                    {
                        rw["BB_DtaaTDSRate"] = "";
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Reads the logo text from a fixed site-relative file on every call. It throws if the file
        /// is missing. The content is passed as-is to WriteRawText by the header methods.
        /// </summary>
        private string getcalogo()
        {
            return System.IO.File.ReadAllText(System.Web.HttpContext.Current.Server.MapPath("~/RenlarelForms/images/l1.txt"));
        }

        /// <summary>
        /// Draws a borderless two-row, three-column letterhead from the BA_ fields of the 15CA row.
        /// Row 1 holds the bold name, logo and address; row 2 holds a fixed title, the logo again
        /// and the same address.
        /// </summary>
        private void print_headerlogo()
        {
            // The line arrays are cleared first so that ruling from an earlier table does not
            // reach the letterhead.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);

            // Three font sizes are used: 12 for the name, 9 for the address text and 10 for the
            // second row. Size 10 is left active when the method returns.
            string gsbase64 = getcalogo();
            string fntsmall = "12";
            string fntbig = "9";
            string fntb = "10";

            FontSize = fntsmall;
            mrtf.FontSize(ref FontSize, ref temp);
            setBorder(false, false, false, false);

            // Columns 2 and 3 are listed in both merge arrays, with MergeRowNo set to 1 for the
            // first row and to 2 for the second.
            rtfFunc.DefineArray(ref MergeCols1, 2, 3);
            rtfFunc.DefineArray(ref MergeCols2, 2, 3);
            MergeRowNo = 1;

            // Widths follow the current orientation: portrait 5000+1500+4200 = 10700 and landscape
            // 7200+1500+7100 = 15800, with the logo always in the 1500-wide middle column.
            if (pageorientation == PrintOrientation.Potrait)
            {
                rtfFunc.DefineArray(ref colwidth, DArrwid(5000, 1500, 4200));
            }
            else
            {
                rtfFunc.DefineArray(ref colwidth, DArrwid(7200, 1500, 7100));
            }

            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            FontBold = true;

            mrtf.FontBold(ref FontBold);
            AddTable();
            mrtf.Alignment("L");
            // The name is typed into the first cell while bold is on. Bold is switched off only
            // after the logo cell.
            string st = drM_15ca["BA_AcntPropNm"].ToString();
            mrtf.TypeTableText(ref st);

            mrtf.Alignment("C");
            st = "";
            // The logo text is written raw just before an empty cell text, so the image occupies
            // the middle cell.
            mrtf.WriteRawText(gsbase64);
            mrtf.TypeTableText(ref st);

            FontSize = fntbig;
            mrtf.FontSize(ref FontSize, ref temp);
            FontBold = false;
            mrtf.FontBold(ref FontBold);


            mrtf.Alignment("L");
            // Each non-blank part is appended with a leading ", ", and state and country codes are
            // converted to names. A part is tested trimmed but appended untrimmed.
            string str = "";
            if (drM_15ca["BA_AcntFlat"].ToString().Trim() != "")
            {
                str = str + ", " + drM_15ca["BA_AcntFlat"].ToString();
            }
            if (drM_15ca["BA_AcntBuild"].ToString().Trim() != "")
            {
                str = str + ", " + drM_15ca["BA_AcntBuild"].ToString();
            }
            if (drM_15ca["BA_AcntRoad"].ToString().Trim() != "")
            {
                str = str + ", " + drM_15ca["BA_AcntRoad"].ToString();
            }
            if (drM_15ca["BA_AcntArea"].ToString().Trim() != "")
            {
                str = str + ", " + drM_15ca["BA_AcntArea"].ToString();
            }
            if (drM_15ca["BA_AcntCity"].ToString().Trim() != "")
            {
                str = str + ", " + drM_15ca["BA_AcntCity"].ToString();
            }

            if (drM_15ca["BA_AcntState"].ToString().Trim() != "")
            {
                str = str + ", " + return_state(drM_15ca["BA_AcntState"].ToString());
            }
            if (drM_15ca["BA_AcntCountry"].ToString().Trim() != "")
            {
                str = str + ", " + return_Country(drM_15ca["BA_AcntCountry"].ToString());
            }
            if (drM_15ca["BA_AcntPin"].ToString().Trim() != "")
            {
                str = str + ", " + drM_15ca["BA_AcntPin"].ToString();
            }

            if (str.Trim() != "")
            {
                // Removes the leading ", " of the first part. Example: Build "Tower" and City
                // "Pune" give ", Tower, Pune", which becomes "Tower, Pune". If every part is
                // blank, the string stays empty.
                str = str.Substring(2);
            }
            mrtf.TypeTableText(ref str);

            // MergeRowNo is switched to 2 after moving to the next row, before AddTable starts the
            // second row.
            mrtf.MoveNextRow();
            MergeRowNo = 2;

            AddTable();

            FontSize = fntb;
            mrtf.FontSize(ref FontSize, ref temp);

            mrtf.Alignment("L");
            st = "Chartered Accountants";
            mrtf.TypeTableText(ref st);

            mrtf.Alignment("C");
            st = "";
            mrtf.WriteRawText(gsbase64);
            mrtf.TypeTableText(ref st);

            FontSize = fntbig;
            mrtf.FontSize(ref FontSize, ref temp);
            FontBold = false;
            mrtf.FontBold(ref FontBold);


            mrtf.Alignment("L");

            mrtf.TypeTableText(ref str);

            mrtf.MoveNextRow();


            // Merge settings are cleared before EndTable so that later tables are not merged.
            rtfFunc.DefineArray(ref MergeCols1, 0);
            rtfFunc.DefineArray(ref MergeCols2, 0);
            MergeRowNo = 0;
            mrtf.EndTable();

            FontSize = fntb;
            mrtf.FontSize(ref FontSize, ref temp);
        }


        /// <summary>
        /// Same layout and steps as print_headerlogo, but it reads the CA_-prefixed columns of the
        /// same 15CA row. Any layout change has to be made in both methods.
        /// </summary>
        private void print_headerlogo15CB()
        {
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);

            string gsbase64 = getcalogo();
            string fntsmall = "12";
            string fntbig = "9";
            string fntb = "10";

            FontSize = fntsmall;
            mrtf.FontSize(ref FontSize, ref temp);
            setBorder(false, false, false, false);

            rtfFunc.DefineArray(ref MergeCols1, 2, 3);
            rtfFunc.DefineArray(ref MergeCols2, 2, 3);
            MergeRowNo = 1;

            if (pageorientation == PrintOrientation.Potrait)
            {
                rtfFunc.DefineArray(ref colwidth, DArrwid(5000, 1500, 4200));
            }
            else
            {
                rtfFunc.DefineArray(ref colwidth, DArrwid(7200, 1500, 7100));
            }

            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            FontBold = true;

            mrtf.FontBold(ref FontBold);
            AddTable();
            mrtf.Alignment("L");
            // The firm name for this header comes from CA_AcntPropNm. The address below is built
            // from the CA_ fields in the same order, with the same separator stripping.
            string st = drM_15ca["CA_AcntPropNm"].ToString();
            mrtf.TypeTableText(ref st);

            mrtf.Alignment("C");
            st = "";
            mrtf.WriteRawText(gsbase64);
            mrtf.TypeTableText(ref st);

            FontSize = fntbig;
            mrtf.FontSize(ref FontSize, ref temp);
            FontBold = false;
            mrtf.FontBold(ref FontBold);


            mrtf.Alignment("L");
            string str = "";
            if (drM_15ca["CA_AcntFlat"].ToString().Trim() != "")
            {
                str = str + ", " + drM_15ca["CA_AcntFlat"].ToString();
            }
            if (drM_15ca["CA_AcntBuild"].ToString().Trim() != "")
            {
                str = str + ", " + drM_15ca["CA_AcntBuild"].ToString();
            }
            if (drM_15ca["CA_AcntRoad"].ToString().Trim() != "")
            {
                str = str + ", " + drM_15ca["CA_AcntRoad"].ToString();
            }
            if (drM_15ca["CA_AcntArea"].ToString().Trim() != "")
            {
                str = str + ", " + drM_15ca["CA_AcntArea"].ToString();
            }
            if (drM_15ca["CA_AcntCity"].ToString().Trim() != "")
            {
                str = str + ", " + drM_15ca["CA_AcntCity"].ToString();
            }

            if (drM_15ca["CA_AcntState"].ToString().Trim() != "")
            {
                str = str + ", " + return_state(drM_15ca["CA_AcntState"].ToString());
            }
            if (drM_15ca["CA_AcntCountry"].ToString().Trim() != "")
            {
                str = str + ", " + return_Country(drM_15ca["CA_AcntCountry"].ToString());
            }
            if (drM_15ca["CA_AcntPin"].ToString().Trim() != "")
            {
                str = str + ", " + drM_15ca["CA_AcntPin"].ToString();
            }

            if (str.Trim() != "")
            {
                str = str.Substring(2);
            }
            mrtf.TypeTableText(ref str);

            mrtf.MoveNextRow();
            MergeRowNo = 2;

            AddTable();

            FontSize = fntb;
            mrtf.FontSize(ref FontSize, ref temp);

            mrtf.Alignment("L");
            st = "Chartered Accountants";
            mrtf.TypeTableText(ref st);

            mrtf.Alignment("C");
            st = "";
            mrtf.WriteRawText(gsbase64);
            mrtf.TypeTableText(ref st);

            FontSize = fntbig;
            mrtf.FontSize(ref FontSize, ref temp);
            FontBold = false;
            mrtf.FontBold(ref FontBold);


            mrtf.Alignment("L");

            mrtf.TypeTableText(ref str);

            mrtf.MoveNextRow();


            rtfFunc.DefineArray(ref MergeCols1, 0);
            rtfFunc.DefineArray(ref MergeCols2, 0);
            MergeRowNo = 0;
            mrtf.EndTable();

            FontSize = fntb;
            mrtf.FontSize(ref FontSize, ref temp);
        }
    }
}
