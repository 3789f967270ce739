/*
 * Produces the RTF text of Form No. 10A, and prepares Form 10BA, on the shared report writer mrtf.
 * print_data_10A sets up the page and prints the heading block. It then loads a two-table data set
 * and filters the element rows by tab. It picks single values by id, or address parts by
 * InputOrder range, and prints the numbered particulars, the list of enclosed documents and the
 * signature block, then hands the annexure rows to print_annexureA_10A. Form10BA_report stores the
 * party, year, entry and form identifiers in instance fields, and the get_data_10BA and
 * get_data_Annex_10BA queries read those fields, so it must run before either query.
 */
namespace FormsFunctions
{
    using System;
    using System.Data;
    using RTFDoc;
    using System.Data.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data;

    public partial class cls_forms_Report
    {
        /// <summary>
        /// Switches to the wingdings 2 font at size "10", writes the single character with code 82
        /// as left-aligned table text, then goes back to Arial at size "9". The same byte value 12
        /// is passed by reference to both FontSize calls.
        /// </summary>
        public static void Check10A(RTF mrtf)
        {
            string name;
            string s;
            string size;
            byte s1 = 12;
            name = "wingdings 2";
            mrtf.FontName(ref name);
            size = "10";
            mrtf.FontSize(ref size, ref s1);
            s = "L";
            mrtf.Alignment(s);
            s = Convert.ToString(Convert.ToChar(82));
            mrtf.TypeTableText(ref s);
            name = "Arial";
            mrtf.FontName(ref name);
            s = "L";
            mrtf.Alignment(s);
            size = "9";
            mrtf.FontSize(ref size, ref s1);
        }

        /// <summary>
        /// Same sequence as Check10A, but it writes the character with code 48. It also ends with
        /// the font set to Arial at size "9" for the text that follows.
        /// </summary>
        public static void funcheck10A(RTF mrtf)
        {
            string name;
            string s;
            string s1;
            byte s2 = 12;
            name = "wingdings 2";
            mrtf.FontName(ref name);
            s1 = "10";
            mrtf.FontSize(ref s1, ref s2);
            s = "L";
            mrtf.Alignment(s);
            s = Convert.ToString(Convert.ToChar(48));
            mrtf.TypeTableText(ref s);
            name = "Arial";
            mrtf.FontName(ref name);
            s = "L";
            mrtf.Alignment(s);
            s1 = "9";
            mrtf.FontSize(ref s1, ref s2);
        }

        /// <summary>
        /// Writes the whole Form 10A. Several lookups index dr[0] without checking for a row (ids
        /// 4, 7, 8, 10, 24, 31), so a missing element throws IndexOutOfRangeException and stops the
        /// report partway through.
        /// </summary>
        private void print_data_10A()
        {
            string s="";
            FormsGeneral fngeneral = new FormsGeneral();
            // The orientation is assigned first because PageSettings takes it, and every margin
            // and option field, by reference.
            pageorientation = PrintOrientation.Potrait;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin,
                ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer,
                ref samefontforwhole, ref shirnk);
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
            // Throughout this method colwidth is redefined just before each AddTable, so every
            // table uses the widths that were set immediately before it.
            this.rtfFunc.DefineArray(ref this.colwidth, new object[]{10000});
            this.setBorder(false, false, false, false);
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\B", @"\C", "FORM NO. 10A"});
            this.FontSize = "8";
            this.mrtf.FontSize(ref this.FontSize, ref this.temp);
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\C", "[See rule 17A]"});
            this.fontname = "Arial";
            this.mrtf.FontName(ref this.fontname);
            this.FontSize = "12";
            this.mrtf.FontSize(ref this.FontSize, ref this.temp);
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\B", @"\C", "Application for registration of charitable or religious trust or institution under clause (aa) of sub-section (1) of section 12A of the Income-tax Act, 1961."});
            this.mrtf.EndTable();

            // Tables are reached by position here and then renamed. Table 0 holds the element rows
            // and table 1 the tab list, and the name lookups below depend on this renaming.
            DataSet ds=get_data_10A();
            ds.Tables[0].TableName="tbl_frm_AllFormat";
            ds.Tables[1].TableName="tbl_frm_AllFormatTabs";
            DataTable dt = ds.Tables["tbl_frm_AllFormat"];
            DataTable dt2 = ds.Tables["tbl_frm_AllFormatTabs"];

            int tblIndex = 0;
            this.FontSize = "10";
            this.mrtf.FontSize(ref this.FontSize, ref this.temp);

            DataView dvView = dt.DefaultView;
            // Restricts the element rows to the first tab, using the FormNoTab value from row 0 of
            // the tab table.
            dvView.RowFilter = "FormNoTab='" + dt2.Rows[tblIndex]["FormNoTab"].ToString() + "'";
            // ToTable copies the filtered rows into a new table, so the Select calls below search
            // only that tab's elements.
            DataTable dtFiltered = dvView.ToTable();

            DataRow[] dr;
            this.FontSize = "10";
            this.mrtf.FontSize(ref this.FontSize, ref this.temp);

            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\L", "To"});
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\L", "The Assessing Officer/Prescribed Authority,"});

            dr = dtFiltered.Select("id=4","");
             
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\L",@"\B", dr[0]["ElementData"].ToString()});
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            this.mrtf.NewParaGraph();
            this.mrtf.NewParaGraph();
            this.AddTable();

            dr = dtFiltered.Select("id=7","");
            // Builds the opening sentence from two elements: id 7 fills the applicant and id 8 the
            // trust, giving "I A on behalf of B [name of the trust/institution] hereby apply…".
            s = "I " + dr[0]["ElementData"].ToString() + " on behalf of ";

            dr = dtFiltered.Select("id=8","");
            s = s+ dr[0]["ElementData"].ToString() + " [name of the trust/institution] hereby apply for the registration of the said trust/institution under section 12A of the Income-tax Act, 1961. The following particulars are furnished herewith: ";
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\J", s});
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            this.mrtf.NewParaGraph();
            this.rtfFunc.DefineArray(ref this.colwidth,DArrwid(new object[]{500,4500,5000}));
            this.AddTable();

            dr = dtFiltered.Select("id=10", "");

            // The name is upper-cased to meet the "block letters" requirement printed beside it.
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\B", @"\L", "1.", @"\L", "Name of the trust/institution in full [in block letters]", @"\L", @"\B", dr[0]["ElementData"].ToString().ToUpper()});
            // A blank three-cell row separates each numbered item from the next.
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{"", "", ""});

            // The address is assembled from the rows with InputOrder 13 to 19, joined by single
            // spaces. The row with InputOrder 18 is passed through return_state instead of being
            // printed as stored. With no matching rows, s stays empty and the Address cell is
            // blank.
            dr = dtFiltered.Select("InputOrder>=13 and InputOrder<=19", "");
            s = "";

            if (dr.Length != 0)
            {
                s = dr[0]["ElementData"].ToString();
                for (int i2 = 1; i2 < dr.Length; i2++)
                {
                    if (dr[i2]["InputOrder"].ToString() == "18")
                    {
                        s = s + " " + return_state(dr[i2]["ElementData"].ToString());
                    }
                    else
                    {
                        s = s + " " + dr[i2]["ElementData"].ToString();
                    }
                }
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\B", @"\L", "2.", @"\L", "Address", @"\B", @"\L", s});
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{"", "", ""});
            // Item 3 shows "As per annexure 'A'" only when the annexure query for "20" returns
            // rows, and leaves the cell empty otherwise. ds_A is kept for the annexure pages
            // printed at the end.
            DataSet ds_A=get_data_Annex_10A("20");
            if (ds_A.Tables[0].Rows.Count == 0)
            {
                this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\B", @"\L", "3.", @"\L", "Name(s) and address(es) of author(s)/founder(s)", @"\L", ""});
            }
            else
            {
                this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\B", @"\L", "3.", @"\L", "Name(s) and address(es) of author(s)/founder(s)", @"\B", @"\L", "As per annexure 'A'"});
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{"", "", ""});

            dr = dtFiltered.Select("id=24","");
            s=dr[0]["ElementData"].ToString();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\B", @"\L", "4.", @"\L", "Date of creation of the trust or establishment of the institution", @"\B", @"\L", s});
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{"", "", ""});

            // Item 5 follows the same rule with the annexure query for "24". ds_B supplies the
            // trustee rows later.
            DataSet ds_B=get_data_Annex_10A("24");
            if (ds_B.Tables[0].Rows.Count == 0)
            {
                this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\B", @"\L", "5.", @"\L", "Name(s) and address(es) of trustee(s)/manager(s)", @"\L", ""});
            }
            else
            {
                this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\B", @"\L", "5.", @"\L", "Name(s) and address(es) of trustee(s)/manager(s)", @"\B", @"\L", "As per annexure 'B'"});
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{"", "", ""});
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            this.mrtf.NewParaGraph();

            this.rtfFunc.DefineArray(ref this.colwidth, new object[]{10000});
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\L", "I also enclose the following documents:"});
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();

            this.rtfFunc.DefineArray(ref this.colwidth, this.DArrwid(new object[]{500, 500, 9000}));
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\L", "1.", @"\L", "(a)", @"\L", "Original/Certified copy of the instrument under which the trust/institution was created/established,together with a copy thereof."});
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{"", "", ""});
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\L", "", @"\L", "(b)", @"\L", "Original/Certified copy of document evidencing the creation of the trust or the establishment of the institution, together with a copy thereof. [The originals, if enclosed, will be returned]."});
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();

            this.rtfFunc.DefineArray(ref this.colwidth,DArrwid(new object[]{500,9500}));
            this.AddTable();
            // Refilters the same view to the second tab (row 1 of the tab table), so the tab table
            // needs at least two rows. Ids 31 and 33 and InputOrder 35 to 41 are read from this
            // tab.
            dvView.RowFilter = "FormNoTab='" + dt2.Rows[1]["FormNoTab"].ToString() + "'";
            dtFiltered = dvView.ToTable();
            dr = dtFiltered.Select("id=31", "");
            s = "";
            // Maps the stored code to a word: "1" becomes "Nil", "2" "one", "3" "two" and "4"
            // "three". Any other value leaves s empty, and the line then reads "latest  years".
            if (dr[0]["ElementData"].ToString() == "1")
            {
                s = "Nil";
            }
            if (dr[0]["ElementData"].ToString() == "2")
            {
                s = "one";
            }
            if (dr[0]["ElementData"].ToString() == "3")
            {
                s = "two";
            }
            if (dr[0]["ElementData"].ToString() == "4")
            {
                s = "three";
            }
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\L", "2.", @"\L", "Two copies of the accounts of the trust/institution for the latest " + s + " years."});
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{"", "I undertake to communicate forthwith any alteration in the terms of the trust, or in the rules governing the institution, made at any time hereafter."});
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            this.mrtf.NewParaGraph();
            this.rtfFunc.DefineArray(ref this.colwidth,DArrwid(new object[]{1000,9000}));
            this.AddTable();
            // The printed date is today's date from the server clock in its short format, not a
            // stored value.
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\L", "Date:", @"\B", @"\L", DateTime.Today.ToShortDateString()});
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{"", @"\R", "Signature"});
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();
            // Unlike the earlier lookups, the designation is optional: if id 33 is absent the cell
            // prints empty.
            dr = dtFiltered.Select("id=33","");
            s = "";
            if (dr.Length != 0)
            {
                s=dr[0]["ElementData"].ToString();
            }

            this.rtfFunc.DefineArray(ref this.colwidth,DArrwid(new object[]{8000,2000}));
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\R", "Designation", @"\C", s});
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();

            // Signatory address, built the same way as item 2 but from InputOrder 35 to 41, with
            // the state code at InputOrder 40.
            dr = dtFiltered.Select("InputOrder>=35 and InputOrder<=41", "");
            s = "";
            if (dr.Length != 0)
            {
                s = dr[0]["ElementData"].ToString();
                for (int i2 = 1; i2 < dr.Length; i2++)
                {
                    if (dr[i2]["InputOrder"].ToString() == "40")
                    {
                        s = s + " " + return_state(dr[i2]["ElementData"].ToString());
                    }
                    else
                    {
                        s = s + " " + dr[i2]["ElementData"].ToString();
                    }
                }
            }
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{@"\R", "Address", @"\L", s});
            this.mrtf.EndTable();
            this.mrtf.NewParaGraph();

            this.rtfFunc.DefineArray(ref this.colwidth, new object[]{10000});
            this.AddTable();
            this.rtfFunc.PrintInTable(ref this.mrtf, new object[]{""});
            this.mrtf.EndTable();

            DataRow[] tempRows = null;
            // The number of id 21 rows in annexure A is used as the count of founders.
            // print_annexureA_10A walks RowIndex 0 up to that count minus one.
            tempRows = ds_A.Tables[0].Select("id=21","");

            this.print_annexureA_10A(tempRows.Length,ds_A.Tables[0], ds_B.Tables[0]);
        }

        /// <summary>
        /// Starts a new page and prints both annexures whenever there is at least one founder or
        /// the trustee table has any rows. So if only trustees exist, Annexure 'A' still appears,
        /// with just its header row.
        /// </summary>
        private void print_annexureA_10A(int nLen,DataTable dt_annex,DataTable dt_annexB)
        {
            DataRow[] drowA;
            int i;
            int j;

            if (nLen > 0 || dt_annexB.Rows.Count > 0)
            {
                mrtf.pagebreak();
                mrtf.NewParaGraph();
                rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
                setBorder(false, false, false, false);
                AddTable();
                FontSize = "12";
                mrtf.FontSize(ref FontSize, ref temp);
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\C", "Annexure 'A'" });
                mrtf.EndTable();
                mrtf.NewParaGraph();
                FontSize = "10";
                mrtf.FontSize(ref FontSize, ref temp);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\C", "3. Name(s) and address(es) of author(s)/founder(s)" });
                mrtf.EndTable();
                mrtf.NewParaGraph();

                String strAdd = "";
                i = 0;
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] {3000,7000 }));
                // LeftLineRemove and RightLineRemove are set to 0 for the bordered name/address
                // grids and set back to 1 before the unbordered Annexure 'B' heading.
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\L", "Name", @"\B", @"\L", "Address" });
                for (i = 0; i < nLen; i++)
                {
                    // Collects one person's rows by RowIndex, sorted by id. The lowest-id row is
                    // taken as the name and the rest as address parts.
                    drowA = dt_annex.Select("RowIndex=" + i.ToString(),"id");
                    strAdd = "";
                    // Blank parts are skipped and each kept part is prefixed with ", ".
                    // Substring(1) then removes only the first comma, so parts "A", "", "B" give
                    // ", A, B" and then " A, B", keeping a leading space.
                    for (j = 1; j < drowA.Length; j++)
                    {
                        if (drowA[j]["ElementData"].ToString().Trim() != "")
                            strAdd = strAdd + ", " + drowA[j]["ElementData"].ToString();
                    }
                    if (strAdd.Trim() != "")
                        strAdd = strAdd.Substring(1);

                    // drowA[0] assumes every RowIndex from 0 to nLen-1 has at least one row. A gap
                    // in the numbering throws here.
                    rtfFunc.PrintInTable(ref mrtf, new object[] { @"\L", drowA[0]["ElementData"].ToString(), @"\L", strAdd });
                }
                mrtf.EndTable();
                mrtf.NewParaGraph();
                mrtf.NewParaGraph();

                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 1 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 1 });
                rtfFunc.DefineArray(ref colwidth, new object[] { 10000 });
                setBorder(false, false, false, false);
                AddTable();
                FontSize = "12";
                mrtf.FontSize(ref FontSize, ref temp);
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\C", "Annexure 'B'" });
                mrtf.EndTable();
                mrtf.NewParaGraph();
                FontSize = "10";
                mrtf.FontSize(ref FontSize, ref temp);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\C", "5. Name(s) and address(es) of trustee(s)/manager(s)" });
                mrtf.EndTable();
                mrtf.NewParaGraph();
                // nLen is reused as the trustee count: the number of id 25 rows in the annexure B
                // table.
                nLen = dt_annexB.Select("id=25","").Length;
                strAdd = "";
                i = 0;
                mrtf.EndTable();
                rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 3000,7000 }));
                rtfFunc.DefineArray(ref LeftLineRemove, new object[] { 0 });
                rtfFunc.DefineArray(ref RightLineRemove, new object[] { 0 });
                setBorder(true, true, true, true);
                AddTable();
                rtfFunc.PrintInTable(ref mrtf, new object[] { @"\B", @"\L", "Name", @"\B", @"\L", "Address" });
                for (i = 0; i < nLen; i++)
                {
                    // Same name/address assembly as Annexure 'A', applied to the trustee rows.
                    drowA = dt_annexB.Select("RowIndex=" + i.ToString(),"id");
                    strAdd = "";
                    for (j = 1; j < drowA.Length; j++)
                    {
                        if (drowA[j]["ElementData"].ToString().Trim() != "")
                            strAdd = strAdd + ", " + drowA[j]["ElementData"].ToString();
                    }
                    if (strAdd.Trim() != "")
                        strAdd = strAdd.Substring(1);

                    rtfFunc.PrintInTable(ref mrtf, new object[] { @"\L", drowA[0]["ElementData"].ToString(), @"\L", strAdd });
                }
                mrtf.EndTable();
            }
        }

        /// <summary>
        /// Copies the identifiers into the fields that the 10BA queries read, replaces the shared
        /// writer with mrt, and opens the functions-library connection into compuForm. It then adds
        /// an RTF template and prints the form.
        /// </summary>
        private void Form10BA_report(ref RTF mrt, string EntryID, string Formid,string Pt,string ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;

            mrtf = mrt;
            CalriMex.Function.Function offunc = new CalriMex.Function.Function();
            compuForm = offunc.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);


            string reportSartPath = "nn";

            // The relative name is resolved against the current web request and ".rtf" is
            // appended. HttpContext.Current must be non-null, so this works only inside a request.
            reportSartPath = System.Web.HttpContext.Current.Server.MapPath(reportSartPath);
            reportSartPath = reportSartPath + ".rtf";
            mrtf.Add(ref reportSartPath);
            print_data_10BA();
        }

        /// <summary>
        /// Runs usp_frm_AllFormat with QryType 6 for the stored form, party, year and entry.
        /// sFormid and gsEntryid are strings sent as Int32 parameters, so they must hold integer
        /// text.
        /// </summary>
        private DataSet get_data_10BA()
        {
            DataSet dsForm = new DataSet();
            // Each call gets its own Database object from the library connection factory rather
            // than reusing compuForm.
            Database frmCoDB = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dbCmd = null;

            dbCmd = frmCoDB.GetStoredProcCommand("usp_frm_AllFormat");
            frmCoDB.AddInParameter(dbCmd, "@QryType", DbType.Int32, 6);
            frmCoDB.AddInParameter(dbCmd, "@FormId", DbType.Int32, sFormid);
            frmCoDB.AddInParameter(dbCmd, "@PartyCode", DbType.String, PartyCode);
            frmCoDB.AddInParameter(dbCmd, "@AssYear", DbType.String, AssYear);
            frmCoDB.AddInParameter(dbCmd, "@EntryID", DbType.Int32, gsEntryid);
            dsForm = new DataSet();
            dsForm = frmCoDB.ExecuteDataSet(dbCmd);
            return dsForm;
        }

        private DataSet get_data_Annex_10BA(string id)
        {
            DataSet dsForm = new DataSet();
            Database frmCoDB = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dbCmd = null;

            dbCmd = frmCoDB.GetStoredProcCommand("usp_frm_AllFormat");
            frmCoDB.AddInParameter(dbCmd, "@QryType", DbType.Int32, 8);
            frmCoDB.AddInParameter(dbCmd, "@FormId", DbType.Int32, sFormid);
            frmCoDB.AddInParameter(dbCmd, "@PartyCode", DbType.String, PartyCode);
            frmCoDB.AddInParameter(dbCmd, "@AssYear", DbType.String, AssYear);
            frmCoDB.AddInParameter(dbCmd, "@EntryID", DbType.Int32, gsEntryid);
            frmCoDB.AddInParameter(dbCmd, "@id", DbType.Int32, id);
            dsForm = new DataSet();
            dsForm = frmCoDB.ExecuteDataSet(dbCmd);
            return dsForm;
        }

    }
}
