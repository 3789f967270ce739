/*
 * Writes the schedule section and the verification section of a declaration form into the RTF
 * document mrtf, and provides helpers that turn stored codes into display text. Each print method
 * filters tbl_frm_AllFormatVivad by the FormNoTab value taken from a fixed row of
 * tbl_frm_AllFormatTabsVivad and copies the matching rows into a temporary table. It then reads
 * each field's ElementData by numeric id, using an empty string when the id is absent. Tables are
 * built by setting shared fields (column widths, borders, line removal, merge settings) before
 * each AddTable call and closing each table with EndTable, so every setting carries into later
 * tables until it is changed. The code-to-text helpers compare exact strings and return an empty
 * string for any unmatched input.
 */
using RTFDoc;
using System;
using System.Data;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Prints the schedule as a sequence of small tables: a borderless heading, a four-column
        /// block for row A, merged rows for B and its two sub-rows, rows C to I, and two three-row
        /// groups (X and Y) that each show one amount with two formula lines beneath it. Every
        /// table's column widths add up to 10900, the same width as the single heading column, so
        /// all the blocks line up.
        /// </summary>
        private void print_ScheduleI()
        {
            // Row index 3 of the tabs table holds this schedule's FormNoTab key. That table must
            // have at least four rows, or the indexer throws.
            int tno = 3;
            DataView dview = tbl_frm_AllFormatVivad.DefaultView;
            // Setting RowFilter on DefaultView changes the shared default view of
            // tbl_frm_AllFormatVivad, not a private copy. Any other code that reads that view
            // afterwards sees this filter until it is reassigned.
            dview.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[tno]["FormNoTab"].ToString() + "'";
            // ToTable copies only the rows that pass the filter, so the Select calls below search
            // just this schedule's fields.
            DataTable tbl_tmp = dview.ToTable();
            DataRow[] tmprow = tbl_tmp.Select("id=52", "");
            // The heading is a single full-width column with all borders off. LeftLineRemove and
            // RightLineRemove are set to 1 for this table and set back to 0 once it ends.
            setBorder(false, false, false, false);
            rtfFunc.DefineArray(ref colwidth, 10900);
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "A Schedules applicable where declaration relates to disputed tax (Applicable in case of PAN)");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Combination: Disputed tax + CIT(A) + Assessee");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Schedule I. To be filled in case appeal of assesseeis pending before CIT(A) as on 31.01.2020 or the time for filing appeal by the assessee before CIT(A) has not expired as on 31.01.2020");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            // There are four columns, holding the label, the description, the reference letter and
            // the amount: 500 + 8400 + 500 + 1500 = 10900.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
            setBorder(true, true, true, true);
            AddTable();
            // Every field follows the same pattern: Select by id, take ElementData from the first
            // match, and keep the empty string when no row has that id. The variable names do not
            // match the ids they read; id55 holds the value of id=73.
            tmprow = tbl_tmp.Select("id=73", "");
            string id55 = "";
            if (tmprow.Length > 0)
            {
                id55 = tmprow[0]["ElementData"].ToString();
            }
            // After the leading flag, each PrintInTable row passes one alignment code and text
            // pair per column. Here there are four pairs, matching the four colwidth entries.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "A", "\\L", "Total income as per order against which appeal filed OR to be filed", "\\L", "A", "\\R", id55);
            mrtf.EndTable();
            // MergeRowNo and MergeCols are set to 1 for the B header row, then to 2 for its
            // sub-rows, and cleared to 0 afterwards. The sub-rows repeat "B" in their first
            // column.
            MergeRowNo = 1;
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "Disputed income out of A", "\\L", "", "\\R", "");
            mrtf.EndTable();
            MergeRowNo = 2;
            // The B sub-rows split the 8400 description column into 500 for "(i)" or "(ii)" and
            // 7900 for the text, so the total stays at 10900 across five columns.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 500, 7900, 500, 1500 }));
            AddTable();
            tmprow = tbl_tmp.Select("id=75", "");
            string id57 = "";
            if (tmprow.Length > 0)
            {
                id57 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=76", "");
            string id58 = "";
            if (tmprow.Length > 0)
            {
                id58 = tmprow[0]["ElementData"].ToString();
            }
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "(i)", "\\L", "relating to issues, which have been decided in favour of assessee in his case for any assessment year by ITAT (and such order has not been subsequently reversed by the High Court) or High Court (and such order has not been subsequently reversed by the Supreme Court)", "\\L", "B(i)", "\\R", id57);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "B", "\\L", "(ii)", "\\L", "relating to issues other than B(i)", "\\L", "B(ii)", "\\R", id58);
            mrtf.EndTable();
            // Merge settings are cleared and the four-column layout is restored before rows C to
            // I, so those rows print unmerged.
            MergeRowNo = 0;
            rtfFunc.DefineArray(ref MergeCols1, 0);
            rtfFunc.DefineArray(ref MergeCols2, 0);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 8400, 500, 1500 }));
            AddTable();
            tmprow = tbl_tmp.Select("id=77", "");
            string id59 = "";
            if (tmprow.Length > 0)
            {
                id59 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=78", "");
            string id60 = "";
            if (tmprow.Length > 0)
            {
                id60 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=79", "");
            string id61 = "";
            if (tmprow.Length > 0)
            {
                id61 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=80", "");
            string id63 = "";
            if (tmprow.Length > 0)
            {
                id63 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=81", "");
            string id64 = "";
            if (tmprow.Length > 0)
            {
                id64 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=82", "");
            string id65 = "";
            if (tmprow.Length > 0)
            {
                id65 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=83", "");
            string id66 = "";
            if (tmprow.Length > 0)
            {
                id66 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=84", "");
            string id67 = "";
            if (tmprow.Length > 0)
            {
                id67 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=85", "");
            string id68 = "";
            if (tmprow.Length > 0)
            {
                id68 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=86", "");
            string id69 = "";
            if (tmprow.Length > 0)
            {
                id69 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=87", "");
            string id70 = "";
            if (tmprow.Length > 0)
            {
                id70 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=88", "");
            string id71 = "";
            if (tmprow.Length > 0)
            {
                id71 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=89", "");
            string id72 = "";
            if (tmprow.Length > 0)
            {
                id72 = tmprow[0]["ElementData"].ToString();
            }
            // Amounts are printed exactly as stored in ElementData. The totals in rows F and I,
            // and the X and Y formula results, are not computed here but read from ids 80, 83 and
            // 85 to 89.
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "C", "\\L", "Disputed tax in relation to disputed income at B(i)", "\\L", "C", "\\R", id59);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "D", "\\L", "Disputed tax in relation to disputed income at B(ii)", "\\L", "D", "\\R", id60);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "E", "\\L", "Tax effect of enhancement, if any, by CIT(A)", "\\L", "E", "\\R", id61);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "F", "\\L", "Total disputed tax (C+D+E)", "\\L", "F", "\\R", id63);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "G", "\\L", "Interest charged on disputed tax", "\\L", "G", "\\R", id64);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "H", "\\L", "Penalty leviedon disputed tax", "\\L", "H", "\\R", id65);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "I", "\\L", "Tax arrears (F+G+H)", "\\L", "I", "\\R", id66);
            mrtf.EndTable();
            // LeftLineRemove and RightLineRemove now name columns 3 and 2, and BottomBorder is
            // turned off so the X row joins visually with the two formula rows printed after it.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 3 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 2 });
            BottomBorder = false;
            // The X and Y groups use five columns, with a 1500 column for each formula result: 500
            // + 6900 + 1500 + 500 + 1500 = 10900.
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 6900, 1500, 500, 1500 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "X", "\\L", "Amount payable under DTVSV on or before 30.04.2021", "\\L", "", "\\L", "X", "\\R", id67);
            mrtf.EndTable();
            // The middle row of each group turns TopBorder off as well. Only the last row turns
            // BottomBorder back on, which closes the group.
            TopBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.5*C + D + E", "\\R", id68, "\\L", "", "\\R", "");
            mrtf.EndTable();
            BottomBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.625*C +1.25*D + 1.25*E", "\\R", id69, "\\L", "", "\\R", "");
            mrtf.EndTable();
            // The Y group starts a new bordered block: its top border is on and its bottom border
            // is off, the same pattern as the X group.
            TopBorder = true;
            BottomBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Y", "\\L", "Amount payable under DTVSV after 30.04.2021", "\\L", "", "\\L", "Y", "\\R", id70);
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If non-search case 0.55*C + 1.1*D + 1.1*E", "\\R", id71, "\\L", "", "\\R", "");
            mrtf.EndTable();
            TopBorder = false;
            BottomBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "", "\\L", "If search case 0.675*C +1.35*D + 1.35*E", "\\R", id72, "\\L", "", "\\R", "");
            // The method returns with TopBorder false, BottomBorder true and the X/Y line-removal
            // arrays still set. Any table built next inherits these values unless it sets them
            // itself.
            mrtf.EndTable();
            mrtf.NewParaGraph();
        }

        /// <summary>
        /// Turns the capacity code "1" to "12" into a label, for example "5" gives "Partner". The
        /// checks do not use else, but at most one can match because every literal is different, so
        /// null or any other value returns an empty string.
        /// </summary>
        private string getCapacity(string str)
        {
            string str1 = "";
            if (str == "1")
                str1 = "Self";
            if (str == "2")
                str1 = "Karta";
            if (str == "3")
                str1 = "Managing Partner";
            if (str == "4")
                str1 = "Designated Partner";
            if (str == "5")
                str1 = "Partner";
            if (str == "6")
                str1 = "Managing Director";
            if (str == "7")
                str1 = "Director";
            if (str == "8")
                str1 = "Trustee";
            if (str == "9")
                str1 = "Executor";
            if (str == "10")
                str1 = "Principal officer";
            if (str == "11")
                str1 = "Representative Assessee";
            if (str == "12")
                str1 = "Authorised Signatory";
            return str1;
        }
        /// <summary>
        /// Prints the verification block: a title row, a declaration naming the declarant and the
        /// father's name, a capacity and identity-number paragraph, blank spacing rows, and Place
        /// and Date rows next to a signature caption.
        /// </summary>
        private void print_VERIFICATION()
        {
            string str = "";
            // A single full-width column of 10900 holds the title and the two declaration
            // paragraphs.
            rtfFunc.DefineArray(ref colwidth, new object[] { 10900 });
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "VERIFICATION");
            string tmpstr = "";
            string tmpstr1 = "";
            string tmpstr2 = "";
            string tmpstr3 = "";
            string tmpstr4 = "";
            DataView dview = tbl_frm_AllFormatVivad.DefaultView;
            // Row index 8 of the tabs table supplies the verification FormNoTab key, so that table
            // must have at least nine rows.
            int tno = 8;
            dview.RowFilter = "FormNoTab='" + tbl_frm_AllFormatTabsVivad.Rows[tno]["FormNoTab"].ToString() + "'";
            DataTable tbl_tmp = dview.ToTable();
            DataRow[] tmprow = tbl_tmp.Select("id=525", "");
            if (tmprow.Length > 0)
            {
                tmpstr = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=526", "");
            if (tmprow.Length > 0)
            {
                tmpstr1 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=527", "");
            if (tmprow.Length > 0)
            {
                // The capacity is stored as a code and converted with getCapacity. An unknown code
                // leaves the capacity phrase blank in the sentence.
                tmpstr2 = getCapacity(tmprow[0]["ElementData"].ToString());
            }
            tmprow = tbl_tmp.Select("id=528", "");
            if (tmprow.Length > 0)
            {
                tmpstr4 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=529", "");
            if (tmprow.Length > 0)
            {
                tmpstr3 = tmprow[0]["ElementData"].ToString();
            }
            // A non-blank value for id 528 replaces the id 529 value as the printed number. For
            // example, if 528 is "  " and 529 holds a value, the 529 value is printed, because
            // Trim makes the first one blank.
            if (tmpstr4.Trim() != "")
            {
                tmpstr3 = tmpstr4;
            }
            // Only the declarant's name is upper-cased, to match the block-letters wording. The
            // father's name is inserted as stored.
            str = "I " + tmpstr.ToUpper() + " (name in block letters) son/daughter of Shri " + tmpstr1 + " solemnly declare that to the best of my knowledge and belief the information given in this declaration is correct and complete and is in accordance with the provisions of the Direct Tax Vivad se Vishwas Act, 2020.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", str);
            mrtf.EndTable();
            // BottomBorder is turned off before the second paragraph, and TopBorder is turned off
            // before the blank rows, so the paragraphs and spacing read as one bordered block.
            BottomBorder = false;
            AddTable();
            str = "I further declare that I am making this declaration in my capacity as " + tmpstr2 + " and that I am competent to make this declaration and verify it. I am holding permanent account number / Aadhaar No. " + tmpstr3 + " (if allotted)";
            rtfFunc.PrintInTable(ref mrtf, "\\J", str);
            mrtf.EndTable();
            TopBorder = false;
            AddTable();
            str = "";
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            rtfFunc.PrintInTable(ref mrtf, "\\L", "");
            mrtf.EndTable();
            string tmpstr5 = "";
            string tmpstr6 = "";
            tmprow = tbl_tmp.Select("id=530", "");
            if (tmprow.Length > 0)
            {
                tmpstr5 = tmprow[0]["ElementData"].ToString();
            }
            tmprow = tbl_tmp.Select("id=531", "");
            if (tmprow.Length > 0)
            {
                tmpstr6 = tmprow[0]["ElementData"].ToString();
            }
            // Line removal for the Place table is set for two columns of 1000 and 9900. Its second
            // row is printed with empty strings as spacing.
            rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 2 });
            rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 9900 }));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Place", "\\L", tmpstr5);
            rtfFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();
            // The Date row adds a third column for the signature caption: 1000 + 2000 + 7900 =
            // 10900. BottomBorder is turned back on to close the block.
            rtfFunc.DefineArray(ref LeftLineRemove, 2, 3);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
            rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1000, 2000, 7900 }));
            BottomBorder = true;
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\L", "Date", "\\L", tmpstr6, "\\C", "Name and signature of the declarant");
            mrtf.EndTable();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
        }
        /// <summary>
        /// Turns the codes "1" to "4" into the kind of disputed amount. Any other value, including
        /// null, returns an empty string.
        /// </summary>
        private string Natureoftaxarrear(string str)
        {
            string str1 = "";
            if (str == "1")
                str1 = "Disputed Tax";
            if (str == "2")
                str1 = "Disputed Interest";
            if (str == "3")
                str1 = "Disputed Penalty";
            if (str == "4")
                str1 = "Disputed Fee";
            return str1;
        }
        /// <summary>
        /// "1" gives "Yes" and "2" gives "NO", written in capitals. Anything else returns an empty
        /// string.
        /// </summary>
        private string getYeaNo(string str)
        {
            string str1 = "";
            if (str == "1")
                str1 = "Yes";
            if (str == "2")
                str1 = "NO";
            return str1;
        }
        /// <summary>
        /// Turns the codes "1" to "8" into forum labels.
        /// </summary>
        private string getAppellateForum(string str)
        {
            string str1 = "";
            if (str == "1")
                str1 = "Assessing Officer";
            if (str == "2")
                str1 = "Addl CIT/Addl DIT/JCIT/JDIT";
            if (str == "3")
                str1 = "PCIT/PDIT/CIT/DIT";
            if (str == "4")
                str1 = "CIT(A)";
            if (str == "5")
                str1 = "DRP";
            if (str == "6")
                str1 = "ITAT";
            if (str == "7")
                str1 = "High Court";
            if (str == "8")
                str1 = "AAR";
            return str1;
        }
        /// <summary>
        /// Uses a different numbering from getAppellateForum: here "1" is "CIT(A)", while in
        /// getAppellateForum "4" is. A code has to be decoded with the helper that belongs to the
        /// field it came from.
        /// </summary>
        private string getAppellateForum2(string str)
        {
            string str1 = "";
            if (str == "1")
                str1 = "CIT(A)";
            if (str == "2")
                str1 = "DRP";
            if (str == "3")
                str1 = "CIT/PCIT";
            if (str == "4")
                str1 = "ITAT";
            if (str == "5")
                str1 = "High Court";
            if (str == "6")
                str1 = "Supreme Court";
            return str1;
        }
        /// <summary>
        /// Returns a code list in which '~' separates entries and '^' separates each entry's code
        /// from its label, with a leading "^Select" placeholder. "1" selects one list and "2"
        /// selects another; any other value returns an empty string.
        /// </summary>
        private string getListFor18(string PAN_TAN)
        {
            string getListFor18 = "";
            if (string.Equals(PAN_TAN, "1"))
            {
                getListFor18 = "^Select~01^143(3)~02^144~03^147~04^153A~05^153B~06^153C~07^154~08^155~09^158BC~10^158BD~11^221~12^270A~13^271~14^271(1)(a) r.w.s. 264~15^271(1)(b)~16^271(1)(c)~17^271(1)(d)~18^271A~19^271AA~20^271AA(1)~21^271AA(2)~22^271AAA~23^271AAB~24^271AAB(1)~25^271AAB(1)(a)~26^271AAB(1)(b)~27^271AAB(1)(c)~28^271AAB(1A)~29^271AAC(1)~30^271B~31^271BA~32^271BB~33^271D~34^271DA~35^271E~36^271F~37^271FA~38^271FAA~39^271FAB~40^271FB~41^271G~42^271GA~43^271GB(1)~44^271GB(2)~45^271GB(3)~46^271GB(4)~47^271I~48^271J~49^272~50^272A~51^272A(1)(a)~52^272A(1)(b)~53^272A(1)(c)~54^272A(2)(a)~55^272A(2)(b)~56^272A(2)(c)~57^272A(2)(d)~58^272A(2)(e)~59^272A(2)(h)~60^272AA~61^272B~62^272B(1)~63^272B(2)~64^273A~65^115WE~66^115WF~67^115WG~68^158BFA~69^158BFA(2)~70^172(4)~71^250~72^254~73^260A~74^263~75^264~76^270~77^270A";
            }
            else if (string.Equals(PAN_TAN, "2"))
            {
                getListFor18 = "^Select~001^200A~002^201(1)~003^201(1A)~004^206C(6A)~005^206CB~006^221~007^271C~008^271CA~009^271H~010^271I~011^272A(1)(a)~012^272A(1)(b)~013^272A(1)(c)~014^272A(2)(c)~015^272A(2)(f)~016^272A(2)(g)~017^272A(2)(h)~018^272A(2)(i)~019^272A(2)(j)~020^272A(2)(k)~021^272A(2)(l)~022^272AA~023^272BB~024^272BBB~025^154~026^234E";
            }
            return getListFor18;
        }
        /// <summary>
        /// Uses the same list format as getListFor18. Unlike getListFor18, every value other than
        /// "1" (including "2", null or an unknown value) falls into the else branch and gets the
        /// second list.
        /// </summary>
        private string getListFor19(string PAN_TAN)
        {
            string getListFor19 = "";
            if (string.Equals(PAN_TAN, "1"))
            {
                getListFor19 = "^Select~101^143(3)~102^143(3) r.w.s 144C~103^143(3) r.w.s 147~104^143(3) r.w.s 250~105^143(3) r.w.s 254~106^143(3) r.w.s 260~107^143(3) r.w.s 260A~108^143(3) r.w.s 262~109^143(3) r.w.s 263~110^143(3) r.w.s 264~111^143(3) r.w.s 92CA~112^143(3) r.w.s158BD~113^143(3) r.w.s 92CD~201^144~202^144 r.w.s 142(1)~203^144 r.w.s 250~204^144 r.w.s 263~205^144 r.w.s 264~301^147~302^147 r.w.s 143(3)~303^147 r.w.s 144~304^147 r.w.s 144C~305^147 r.w.s 250~306^147 r.w.s 254~307^147 r.w.s 260~308^147 r.w.s 260A~309^147 r.w.s 262~310^147 r.w.s 263~311^147 r.w.s 264~312^147 r.w.s 92CA~401^153A~402^153A r.w.s 143(3)~403^153A r.w.s 144~404^153A r.w.s 144C~405^153A r.w.s 250~406^153A r.w.s 254~407^153A r.w.s 260~408^153A r.w.s 260A~409^153A r.w.s 262~410^153A r.w.s 263~411^153A r.w.s 264~412^153A r.w.s 92CA~501^153B~601^153C~602^153C r.w.s 143(3)~603^153C r.w.s 144~604^153C r.w.s 144C~605^153C r.w.s 250~606^153C r.w.s 254~607^153C r.w.s 260~608^153C r.w.s 260A~609^153C r.w.s 262~610^153C r.w.s 263~611^153C r.w.s 264~612^153C r.w.s 92CA~701^154~801^155~901^158BC~902^158BC r.w.s 144~903^158BC r.w.s 144C~904^158BC r.w.s 254~905^158BC r.w.s 260~906^158BC r.w.s 260A~907^158BC r.w.s 262~908^158BC r.w.s 263~909^158BC r.w.s 92CA~1001^158BD~1002^158BD r.w.s 144~1003^158BD r.w.s 144C~1004^158BD r.w.s 254~1005^158BD r.w.s 260~1006^158BD r.w.s 260A~1007^158BD r.w.s 262~1008^158BD r.w.s 263~1009^158BD r.w.s 92CA~1101^221~1201^270A~1301^271~1401^271(1)(a) r.w.s. 264~1501^271(1)(b)~1601^271(1)(c)~1701^271(1)(d)~1801^271A~1901^271AA~2001^271AA(1)~2101^271AA(2)~2201^271AAA~2301^271AAB~2401^271AAB(1)~2501^271AAB(1)(a)~2601^271AAB(1)(b)~2701^271AAB(1)(c)~2801^271AAB(1A)~2901^271AAC(1)~3001^271B~3101^271BA~3201^271BB~3301^271D~3401^271DA~3501^271E~3601^271F~3701^271FA~3801^271FAA~3901^271FAB~4001^271FB~4101^271G~4201^271GA~4301^271GB(1)~4401^271GB(2)~4501^271GB(3)~4601^271GB(4)~4701^271I~4801^271J~4901^272~5001^272A~5101^272A(1)(a)~5201^272A(1)(b)~5301^272A(1)(c)~5401^272A(2)(a)~5501^272A(2)(b)~5601^272A(2)(c)~5701^272A(2)(d)~5801^272A(2)(e)~5901^272A(2)(h)~6001^272AA~6101^272B~6201^272B(1)~6301^272B(2)~6401^273A~6501^115WE~6601^115WF~6701^115WG~6801^158BFA~6901^158BFA(2)~7001^172(4)~7101^250~7201^254~7301^260A~7401^263~7501^264~7601^270~7701^270A";
            }
            else
            {
                getListFor19 = "^Select~001^200A~002^201(1)~003^201(1A)~004^206C(6A)~005^206CB~006^221~007^271C~008^271CA~009^271H~010^271I~011^272A(1)(a)~012^272A(1)(b)~013^272A(1)(c)~014^272A(2)(c)~015^272A(2)(f)~016^272A(2)(g)~017^272A(2)(h)~018^272A(2)(i)~019^272A(2)(j)~020^272A(2)(k)~021^272A(2)(l)~022^272AA~023^272BB~024^272BBB~025^154~026^234E";
            }
            return getListFor19;
        }
        /// <summary>
        /// Looks up the label for code fstr in a list built by getListFor18 or getListFor19. For
        /// example, fstr "02" in the first list of getListFor18 gives "144".
        /// </summary>
        private string find_iteminlist1819(string list18, string fstr)
        {
            string find_iteminlist1819 = "";
            string[] list18arr = list18.Split('~');
            // The loop starts at 1 to skip the "^Select" placeholder, which is element 0 after
            // splitting on '~'.
            for (int i = 1; i < list18arr.Length; i++)
            {
                // The code must match exactly, so "2" will not find "02" or "002". The first match
                // wins because of the break, and a code that is not found returns an empty string.
                if (list18arr[i].Split('^')[0].ToString() == fstr)
                {
                    find_iteminlist1819 = list18arr[i].Split('^')[1].ToString();
                    break;
                }
            }
            return find_iteminlist1819;
        }
        /// <summary>
        /// Turns the codes "1" to "6" into the kind of proceeding. Any other value returns an empty
        /// string.
        /// </summary>
        private string getAppealobjectionrevision(string str)
        {
            string getAppealobjectionrevision = "";
            if (string.Equals(str, "1"))
            {
                getAppealobjectionrevision = "Arbitration/Conciliation/Mediation";
            }
            if (string.Equals(str, "2"))
            {
                getAppealobjectionrevision = "Appeal";
            }
            if (string.Equals(str, "3"))
            {
                getAppealobjectionrevision = "Objection";
            }
            if (string.Equals(str, "4"))
            {
                getAppealobjectionrevision = "Revision";
            }
            if (string.Equals(str, "5"))
            {
                getAppealobjectionrevision = "Writ";
            }
            if (string.Equals(str, "6"))
            {
                getAppealobjectionrevision = "SLP";
            }
            return getAppealobjectionrevision;
        }
        /// <summary>
        /// "1" gives "Assessee", "2" gives "Department" and "3" gives "Both". Anything else returns
        /// an empty string.
        /// </summary>
        private string getFiledBy(string str)
        {
            string getFiledBy = "";
            if (string.Equals(str, "1"))
            {
                getFiledBy = "Assessee";
            }
            if (string.Equals(str, "2"))
            {
                getFiledBy = "Department";
            }
            if (string.Equals(str, "3"))
            {
                getFiledBy = "Both";
            }
            return getFiledBy;
        }
    }
}
