/*
 * Builds RTF statements for tax forms from element rows fetched through the stored procedure
 * usp_frm_AllFormat, which is called in two modes: QryType 6 returns the whole form, and QryType 8
 * with an @id returns one annexure element's rows. The public entry points Form52A_report and
 * Form56D_report first copy party code, assessment year, entry id and form id into class fields,
 * because every data fetcher reads those fields, and only then start printing. print_data_52A
 * writes the title, numbered items, verification and signature into the shared mrtf writer. It
 * then passes an accumulated annexure-marker string to print_annexureA_52A, which prints the
 * payment table on a new page. Table layout is driven by shared fields such as colwidth, the
 * line-removal arrays and the border flags, which must be set before each AddTable call.
 */
using System;
using System.Web;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web.SessionState; 
using System.Web.Security; 
using System.Web.UI; 
using System.Web.UI.WebControls; 
using System.Web.UI.WebControls.WebParts; 
using System.Web.UI.HtmlControls; 
using RTFDoc;
using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Newtonsoft.Json;

namespace FormsFunctions
{ /* the Report class defines are report itself. Here all the final report output level
  
   are set. The report is shaped as a rtf file.The class has custom made functions
   for setting fonts,paragraphs,....

   mrtf stands For my rtf.

    This class holds the complete report  and all its functions */
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Runs usp_frm_AllFormat with QryType 6 for the form, party, assessment year and entry
        /// held in the class fields, and returns the procedure's result sets unchanged. The local
        /// Database variable shadows the compuForm field, so each call opens its own connection
        /// object.
        /// </summary>
        DataSet get_data_49C()
        {
            DataSet ds = new DataSet();

            Database compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0); // getting the database connection from calrimex function class added in web-service 
            DbCommand cmd = compuForm.GetStoredProcCommand("usp_frm_AllFormat");

            compuForm.AddInParameter(cmd, "@QryType", DbType.Int32, 6);
            compuForm.AddInParameter(cmd, "@FormId", DbType.Int32, sFormid);
            compuForm.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
            compuForm.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);
            compuForm.AddInParameter(cmd, "@EntryID", DbType.Int32, gsEntryid);
            DataSet dsTemp = new DataSet();
            dsTemp = compuForm.ExecuteDataSet(cmd);

            return dsTemp;
        }

        DataSet get_data_Annex_49C(string id)
        {
            DataSet ds = new DataSet();

            Database compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0); // getting the database connection from calrimex function class added in web-service 
            DbCommand cmd = compuForm.GetStoredProcCommand("usp_frm_AllFormat");

            compuForm.AddInParameter(cmd, "@QryType", DbType.Int32, 8);
            compuForm.AddInParameter(cmd, "@FormId", DbType.Int32, sFormid);
            compuForm.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
            compuForm.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);
            compuForm.AddInParameter(cmd, "@EntryID", DbType.Int32, gsEntryid);
            compuForm.AddInParameter(cmd, "@id", DbType.Int32, id);
            DataSet dsTemp = new DataSet();
            dsTemp = compuForm.ExecuteDataSet(cmd);

            return dsTemp;
        }

        /// <summary>
        /// Entry point for Form 52A: the four identifiers are stored in fields before printing
        /// because get_data_52A and get_data_Annex_52A read them rather than taking parameters.
        /// </summary>
        public void Form52A_report(ref RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            mrtf = mrt;
            compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            // The writer is given the server path that "nn" maps to under the application, with
            // ".rtf" appended, so every call targets the same file name.
            string filename = "nn";
            string fpath = HttpContext.Current.Server.MapPath(filename);
            fpath = fpath + ".rtf";
            mrtf.Add(ref fpath);
            // Must run last, after the fields and mrtf are assigned, since printing and the data
            // fetchers depend on them.
            print_data_52A();
        }

        /// <summary>
        /// Issues the same QryType 6 request as get_data_49C, for whichever form id is currently in
        /// sFormid.
        /// </summary>
        DataSet get_data_52A()
        {
            DataSet ds = new DataSet();

            Database compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0); // getting the database connection from calrimex function class added in web-service 
            DbCommand cmd = compuForm.GetStoredProcCommand("usp_frm_AllFormat");

            compuForm.AddInParameter(cmd, "@QryType", DbType.Int32, 6);
            compuForm.AddInParameter(cmd, "@FormId", DbType.Int32, sFormid);
            compuForm.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
            compuForm.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);
            compuForm.AddInParameter(cmd, "@EntryID", DbType.Int32, gsEntryid);
            DataSet dsTemp = new DataSet();
            dsTemp = compuForm.ExecuteDataSet(cmd);

            return dsTemp;
        }

        /// <summary>
        /// QryType 8 request for one annexure element; print_data_52A calls it with "10" to get the
        /// payment rows behind item 7.
        /// </summary>
        DataSet get_data_Annex_52A(string id)
        {
            DataSet ds = new DataSet();

            Database compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0); // getting the database connection from calrimex function class added in web-service 
            DbCommand cmd = compuForm.GetStoredProcCommand("usp_frm_AllFormat");

            compuForm.AddInParameter(cmd, "@QryType", DbType.Int32, 8);
            compuForm.AddInParameter(cmd, "@FormId", DbType.Int32, sFormid);
            compuForm.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
            compuForm.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);
            compuForm.AddInParameter(cmd, "@EntryID", DbType.Int32, gsEntryid);
            compuForm.AddInParameter(cmd, "@id", DbType.Int32, id);
            DataSet dsTemp = new DataSet();
            dsTemp = compuForm.ExecuteDataSet(cmd);

            return dsTemp;
        }

        /// <summary>
        /// Writes the body of Form 52A in four tables: a full-width title block, the numbered items
        /// 1 to 7, the verification text, and a two-column signature line. Finally it hands the
        /// annexure markers and rows to print_annexureA_52A.
        /// </summary>
        void print_data_52A()
        {
            // sAnnextoprint collects "~id" markers for annexures that have rows. iAnnnexureToPrint
            // is the number of the next annexure label and starts at 1.
            string sAnnextoprint = "";
            string sStr = "";
            int iAnnnexureToPrint = 1;

            FormsGeneral frmgen = new FormsGeneral();

            // and will set the page settings
            pageorientation = PrintOrientation.Potrait;
            LeftMargin = ".5"; // dn't go over .5 for left margin
            // Every page setting is passed by reference from class fields, so values set here
            // persist on the instance for later calls.
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // initialize the boolean variable for shapeing the table
            TopBorder = false;
            BottomBorder = false;
            LeftBorder = false;
            RightBorder = false;
            ColumnHeight = 260;

            // setting default fonts 
            fontname = "Arial";
            FontSize = "16";
            mrtf.FontName(ref fontname);
            FontBold = false;
            mrtf.FontBold(ref FontBold);
            mrtf.FontSize(ref FontSize, ref temp);
            mrtf.Alignment("C");

            // A single column 10000 wide holds the centred title lines.
            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 52A");
            FontSize = "8";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\C", "[See rule 121A]");


            fontname = "Arial";
            mrtf.FontName(ref fontname);
            FontSize = "12";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Statement to be furnished to the Assessing Officer under section 285B of the Incometax Act, 1961, in respect of production of a cinematograph film");
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            // Closes the title table before the item table is opened with different column widths.
            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            DataSet ds = get_data_52A();

            // The code assumes the procedure returns at least two tables: element rows first, then
            // the list of form tabs. Naming them lets the rest of the method look them up by name.
            ds.Tables[0].TableName = "tbl_frm_AllFormat";
            ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";

            DataTable dt = ds.Tables["tbl_frm_AllFormat"];
            DataTable Formtab = ds.Tables["tbl_frm_AllFormatTabs"];

            int tabid = 0;

            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);

            DataView dv = dt.DefaultView;
            // Items 1 to 6 come from the first tab only; the view's filter restricts the element
            // rows to that tab's FormNoTab value.
            dv.RowFilter = "FormNoTab='" + Formtab.Rows[tabid]["FormNoTab"].ToString() + "'";
            DataTable dt52A = dv.ToTable();
            // Each Select by id is read at index 0 with no length check, so ids 2 and 4 to 9 must
            // exist in this tab.
            DataRow[] foundRows = dt52A.Select("id=2", "");

            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            // Three columns for item number, caption and value; the widths 500 + 4500 + 5000 add
            // up to the same 10000 used by the title block.
            rtfFunc.DefineArray(ref colwidth, DArrwid(500, 4500, 5000));
            AddTable();
            sStr = foundRows[0]["ElementData"].ToString().ToUpper();

            foundRows = dt52A.Select("id=4", "");
            // Character 13 is a carriage return, so the upper-cased name (id 2) and address (id 4)
            // print on separate lines in one cell, e.g. "x" and "y" become "X\rY".
            sStr += System.Convert.ToChar(13).ToString() + foundRows[0]["ElementData"].ToString().ToUpper();
            rtfFunc.PrintInTable(ref mrtf, "\\R", "1.", "\\L", " Name and address of the producer", "\\B", "\\L", sStr);
            // An empty row after each item acts as vertical spacing.
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            foundRows = dt52A.Select("id=5", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "2.", "\\L", " Permanent Account Number", "\\B", "\\L", foundRows[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            foundRows = dt52A.Select("id=6", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "3.", "\\L", " Name of the film", "\\B", "\\L", foundRows[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            foundRows = dt52A.Select("id=7", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "4.", "\\L", " Date on which the production of the film was started", "\\B", "\\L", foundRows[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            foundRows = dt52A.Select("id=8", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "5.", "\\L", " If the production of the film has been completed, the date of completion", "\\B", "\\L", foundRows[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            foundRows = dt52A.Select("id=9", "");
            rtfFunc.PrintInTable(ref mrtf, "\\R", "6.", "\\L", " Financial year to which the statement relates", "\\B", "\\L", foundRows[0]["ElementData"].ToString());
            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            // Item 7 depends on whether element 10 has any rows; the same DataTable is later
            // passed to the annexure printer, so it is not fetched twice.
            DataTable dt_annex1 = get_data_Annex_52A("10").Tables[0];

            sStr = "Details of payments of over Rs. 50,000 in the aggregate made by the producer or due from him to each person engaged in the production of the film as employee or otherwise:";
            // With no payment rows the item prints only its caption, followed by an empty value
            // cell.
            if (dt_annex1.Rows.Count == 0)
            {
                rtfFunc.PrintInTable(ref mrtf, "7.", "\\L", sStr, "");
            }
            else
            {
                // The "~10" marker tells print_annexureA_52A to print this annexure. The counter
                // then advances so any further annexure would get the next label.
                sAnnextoprint += "~10";
                rtfFunc.PrintInTable(ref mrtf, "\\R", "7.", "\\L", sStr, "\\B", "\\L", "As per annexure " + return_AnnexStr(iAnnnexureToPrint));
                iAnnnexureToPrint++;
            }

            rtfFunc.PrintInTable(ref mrtf, "", "", "");

            mrtf.EndTable();

            rtfFunc.DefineArray(ref colwidth, 10000);
            // Column 1 is listed in both line-removal arrays for the verification block, which is
            // laid out differently from the item grid above.
            rtfFunc.DefineArray(ref LeftLineRemove, 1);
            rtfFunc.DefineArray(ref RightLineRemove, 1);
            AddTable();
            sStr = "Verification";
            rtfFunc.PrintInTable(ref mrtf, "\\I", "\\B", "\\C", sStr);
            rtfFunc.PrintInTable(ref mrtf, "");
            // The filter is cleared and reset to the second tab's FormNoTab, where the
            // verification values ids 17, 18 and 19 live.
            dv.RowFilter = "";
            dv.RowFilter = "FormNoTab='" + Formtab.Rows[1]["FormNoTab"].ToString() + "'";
            dt52A = dv.ToTable();
            foundRows = dt52A.Select("id=17", "");
            sStr = "";
            // Unlike the items above, a missing verification row leaves an empty string instead of
            // failing.
            if (foundRows.Length != 0)
            {
                sStr = foundRows[0]["ElementData"].ToString();
            }
            // With id 17 holding "X", the line reads "I X do hereby declare that what is stated
            // above is true to the best of my knowledge and belief."
            sStr = "I " + sStr + " do hereby declare that what is stated above is true to the best of my knowledge and belief.";
            rtfFunc.PrintInTable(ref mrtf, "\\J", sStr);
            rtfFunc.PrintInTable(ref mrtf, "");

            foundRows = dt52A.Select("id=18", "");
            sStr = "";
            if (foundRows.Length != 0)
            {
                sStr = foundRows[0]["ElementData"].ToString();
            }
            string sDtTime = "";
            foundRows = dt52A.Select("id=19", "");
            sDtTime = "";
            if (foundRows.Length != 0)
            {
                sDtTime = foundRows[0]["ElementData"].ToString();
            }
            // Joins id 18 and id 19 into one sentence, e.g. "Verified today the <18> day of <19>";
            // either part prints empty if its row is absent.
            sStr = "Verified today the " + sStr + " day of " + sDtTime;
            rtfFunc.PrintInTable(ref mrtf, "\\J", sStr);
            rtfFunc.PrintInTable(ref mrtf, "");

            mrtf.EndTable();

            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            // Two columns; the signature caption goes in the second one, which sits on the right.
            rtfFunc.DefineArray(ref colwidth, 7000, 10000);
            rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
            rtfFunc.DefineArray(ref RightLineRemove, 1, 2);

            AddTable();

            rtfFunc.PrintInTable(ref mrtf, "", "");
            rtfFunc.PrintInTable(ref mrtf, "", "\\C", "Signature of the producer");
            rtfFunc.PrintInTable(ref mrtf, "", "");
            mrtf.EndTable();

            // The annexure is printed after the signature, so it follows the main statement in the
            // document.
            print_annexureA_52A(dt_annex1, sAnnextoprint);
        }



        /// <summary>
        /// Prints the annexure pages for Form 52A, driven by the marker string built in
        /// print_data_52A. Currently only the "~10" marker is handled: it produces a heading, the
        /// item 7 caption, and an eight-column table with one row per payee.
        /// </summary>
        void print_annexureA_52A(DataTable dt_annex1, string sAnnextoprint)
        {
            int iTotalRows = 0;
            DataRow[] ansname;
            string row_no = "", name, assessee, insitu, outdoor, total;
            row_no = name = assessee = insitu = outdoor = total = "";

            int i, j;
            i = j = 0;

            // A blank marker string means no annexure had data, so nothing is written, not even
            // the page break.
            if (sAnnextoprint.Trim() != "")
            {
                mrtf.pagebreak();
                mrtf.NewParaGraph();

                // Numbering starts at 1, matching the counter in print_data_52A, so the "As per
                // annexure" reference and this heading use the same label.
                int iAnnextureid = 1;

                if (sAnnextoprint.Trim().IndexOf("~10") != -1)
                {
                    if (dt_annex1.Rows.Count > 0)
                    {
                        rtfFunc.DefineArray(ref LeftLineRemove, 1);
                        rtfFunc.DefineArray(ref RightLineRemove, 1);
                        rtfFunc.DefineArray(ref colwidth, 10000);
                        setBorder(false, false, false, false);
                        AddTable();

                        FontSize = "12";
                        mrtf.FontSize(ref FontSize, ref temp);
                        rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Annexure " + return_AnnexStr(iAnnextureid));
                        iAnnextureid++;

                        // One id 11 row exists per payee, so its count gives the number of table
                        // rows. For example, three id 11 rows produce rows numbered 1 to 3.
                        iTotalRows = dt_annex1.Select("id=11", "").Length;
                        mrtf.EndTable();
                        mrtf.NewParaGraph();

                        FontSize = "10";
                        mrtf.FontSize(ref FontSize, ref temp);

                        AddTable();
                        rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "7. Details of payments of over Rs. 50,000 in the aggregate made by the producer or due from him to each person engaged in the production of the film as employee or otherwise:");
                        mrtf.EndTable();
                        mrtf.NewParaGraph();

                        row_no = name = assessee = insitu = outdoor = total = "";

                        i = j = 0;

                        mrtf.EndTable();

                        FontSize = "8";
                        mrtf.FontSize(ref FontSize, ref temp);

                        // Eight widths, one for each header cell printed below.
                        rtfFunc.DefineArray(ref colwidth, DArrwid(400, 2400, 1500, 1200, 1200, 1200, 2000, 1000));
                        rtfFunc.DefineArray(ref LeftLineRemove, 0);
                        rtfFunc.DefineArray(ref RightLineRemove, 0);
                        // Borders are switched on here, unlike the earlier blocks, so the payment
                        // table prints as a grid.
                        setBorder(true, true, true, true);

                        AddTable();

                        string Aadhaarpdf = "", Detailspdf = "";
                        rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C",  "Sr."+Environment.NewLine+"No.", "\\B", "\\C", "Name of person to whom payment made", "\\B", "\\C", "Pan of person", "\\B", "\\C", "Aadhaar Number", "\\B", "\\C", "Nature of payment", "\\B", "\\C",  "Date of"+Environment.NewLine+"Payment", "\\B", "\\C", "Details", "\\B", "\\C", "Amount");

                        // Assumes payees use RowIndex values 0 to iTotalRows - 1 without gaps,
                        // since each index is looked up directly.
                        for (i = 0; i < iTotalRows; i++)
                        {
                            // Resetting every value per payee means a missing id leaves that cell
                            // blank instead of repeating the previous payee's value.
                            row_no = name = assessee = insitu = outdoor = total = "";
                            // Sorting by id puts the lowest id first, and that row's value is
                            // taken as the payee's name. At least one row must match, because
                            // index 0 is read without a check.
                            ansname = dt_annex1.Select("RowIndex=" + i.ToString(), "id");
                            row_no = System.Convert.ToString(i + 1);
                            name = ansname[0]["ElementData"].ToString();

                            Aadhaarpdf = "";
                            Detailspdf = "";
                            // Starts at 1 to skip the name row already read; the remaining rows
                            // are matched by id, not by position.
                            for (j = 1; j < ansname.Length; j++)
                            {
                                if (ansname[j]["id"].ToString() == "12")
                                {
                                    assessee = ansname[j]["ElementData"].ToString();
                                }
                                if (ansname[j]["id"].ToString() == "13")
                                {
                                    insitu = ansname[j]["ElementData"].ToString();
                                }
                                if (ansname[j]["id"].ToString() == "14")
                                {
                                    outdoor = ansname[j]["ElementData"].ToString();
                                }
                                if (ansname[j]["id"].ToString() == "15")
                                {
                                    total = ansname[j]["ElementData"].ToString();
                                }
                                if (ansname[j]["id"].ToString() == "35")
                                {
                                    Aadhaarpdf = ansname[j]["ElementData"].ToString();
                                }
                                if (ansname[j]["id"].ToString() == "44")
                                {
                                    Detailspdf = ansname[j]["ElementData"].ToString();
                                }
                            }
                            // Cells follow the header order: id 12 goes under PAN, 35 under
                            // Aadhaar Number, 13 under Nature of payment, 14 under Date of
                            // Payment, 44 under Details and 15 under Amount.
                            rtfFunc.PrintInTable(ref mrtf, "\\C", row_no, "\\L", name, "\\L", assessee, "\\L", Aadhaarpdf, "\\L", insitu, "\\L", outdoor, "\\L", Detailspdf, "\\R", total);
                        }
                        mrtf.EndTable();
                    }
                    // These paragraphs are written whenever the "~10" marker is present, even if
                    // the annexure table itself had no rows.
                    mrtf.NewParaGraph();
                    mrtf.NewParaGraph();
                }
            }
        }


        /// <summary>
        /// Entry point for Form 56D, with the same setup order as Form52A_report: identifiers go
        /// into fields first, then the writer gets the mapped "nn.rtf" path, then print_data_56D
        /// runs.
        /// </summary>
        public void Form56D_report(ref RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;

            gsEntryid = EntryID;
            sFormid = Formid;

            mrtf = mrt;

            // Stores a connection on the instance field; the fetchers below still create their own
            // local connection.
            compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);

            string filename = "nn";
            string fpath = HttpContext.Current.Server.MapPath(filename);
            fpath = fpath + ".rtf";
            mrtf.Add(ref fpath);
            print_data_56D();
        }

        /// <summary>
        /// Same QryType 6 request as the other whole-form fetchers, run for whatever form id the
        /// entry point stored in sFormid.
        /// </summary>
        DataSet get_data_56D()
        {
            DataSet ds = new DataSet();

            Database compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0); // getting the database connection from calrimex function class added in web-service 
            DbCommand cmd = compuForm.GetStoredProcCommand("usp_frm_AllFormat");

            compuForm.AddInParameter(cmd, "@QryType", DbType.Int32, 6);
            compuForm.AddInParameter(cmd, "@FormId", DbType.Int32, sFormid);
            compuForm.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
            compuForm.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);
            compuForm.AddInParameter(cmd, "@EntryID", DbType.Int32, gsEntryid);
            DataSet dsTemp = new DataSet();
            dsTemp = compuForm.ExecuteDataSet(cmd);

            return dsTemp;
        }

        /// <summary>
        /// QryType 8 request that returns the rows for one annexure element of the current Form 56D
        /// entry, selected by the given id.
        /// </summary>
        DataSet get_data_Annex_56D(string id)
        {
            DataSet ds = new DataSet();

            Database compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0); // getting the database connection from calrimex function class added in web-service 
            DbCommand cmd = compuForm.GetStoredProcCommand("usp_frm_AllFormat");

            compuForm.AddInParameter(cmd, "@QryType", DbType.Int32, 8);
            compuForm.AddInParameter(cmd, "@FormId", DbType.Int32, sFormid);
            compuForm.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
            compuForm.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);
            compuForm.AddInParameter(cmd, "@EntryID", DbType.Int32, gsEntryid);
            compuForm.AddInParameter(cmd, "@id", DbType.Int32, id);
            DataSet dsTemp = new DataSet();
            dsTemp = compuForm.ExecuteDataSet(cmd);

            return dsTemp;
        }
    }
}
