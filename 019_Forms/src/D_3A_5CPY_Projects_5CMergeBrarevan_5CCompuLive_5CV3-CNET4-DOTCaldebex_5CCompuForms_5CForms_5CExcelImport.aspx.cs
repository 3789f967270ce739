/*
 * Imports a filled-in Excel (xls) or CSV sheet for one form point into the database, in two
 * validation passes. Page_Load takes the form, point and entry numbers from the query string,
 * takes the party and year from session, and sets the column count for each form point.
 * btnImport_Click then reads the header row into one table and the data rows into another.
 * GenerateValidationFileForExcelData bulk-copies each table into a session-named tempdb table and
 * asks usp_frm_AllFormat for error rows, and any errors are bound to GrdExcelData. Between the
 * passes, coded columns are translated from display names to values. When no errors remain,
 * DeleteImport runs and then FillExcelDataInDatabase loads the rows.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.SqlClient;

using CalriMex.Function;


using FormsFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.IO;


using System.Data.Common;
using System.Collections;


using Microsoft.VisualBasic;




using NativeExcel;

public partial class CompuForms_Forms_ExcelImport : System.Web.UI.Page
{
    private object[] obj = new object[100];

    private CalriMex.Pridedor co = new CalriMex.Pridedor();
    private int Import = 1;

    private string TamplatFile = "";

    /// <summary>
    /// Prefix of every saved upload name; the rest of the name follows the download page's pattern.
    /// </summary>
    private string filetag = "xx_";

    private Database db;

    private string Constr = "";

    /// <summary>
    /// First sheet column read (1-based); form 50 point 9 starts at column 2.
    /// </summary>
    private int StartFromColNo = 1;

    private string PostedDirectroy;

    private string TamplatDirectory;

    private DbCommand cmd;

    private int sFormId;

    private string PointNo;

    private int EntryID;

    private string FormNo;

    private string PartyCode;

    private string AssYear;

    private string year;

    private int Id;

    /// <summary>
    /// Number of sheet columns read and of varchar columns in the tempdb tables; it stays 0 for any
    /// form point not listed in Page_Load.
    /// </summary>
    private int NoOfCols;

    /// <summary>
    /// Next table index in _dsComboSource, kept in step with the order in which ResolveDataSource
    /// adds tables.
    /// </summary>
    private int ComboIndex;

    private DataSet _dsComboSource = new DataSet();

    /// <summary>
    /// Maps a data-table column index to the index of its lookup table in _dsComboSource.
    /// </summary>
    private System.Collections.Hashtable ComboList = new System.Collections.Hashtable();




    protected void Page_Load(object sender, EventArgs e)

    {

        // Errors here only raise an alert, and the page still renders with whatever fields were
        // already set.
        try
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);

            db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);


            if (Request.QueryString["FormId"] != null)

                sFormId = Convert.ToInt32(Request.QueryString["FormId"]);
            if (Request.QueryString["EntryID"] != null)

                EntryID = Convert.ToInt32(Request.QueryString["EntryID"]);


            if (Request.QueryString["FormNo"] != null)

                FormNo = Request.QueryString["FormNo"].ToString();

            // Id and Import use ToInt16, so values beyond the short range throw and fall into the
            // catch.
            if (Request.QueryString["Id"] != null)

                Id = Convert.ToInt16(Request.QueryString["Id"]);

            if (Request.QueryString["Import"] != null)

                Import = Convert.ToInt16(Request.QueryString["Import"]);



            PartyCode = Session["FormsPartyCode"].ToString();

            AssYear = Session["FormsAssYear"].ToString();

            // "2023-24" gives "2023", which is used in the saved file name.
            year = AssYear.Substring(0, 4);

            PointNo = Id.ToString();

            // Column counts for each supported form/point pair, e.g. form 38 point 26 reads 17
            // columns.
            if (sFormId == 16)

            {

                if (Id == 10)

                    NoOfCols = 15;

            }

            else if (sFormId == 38)

            {

                if (Id == 26)

                    NoOfCols = 17;

                else if (Id == 67)

                    NoOfCols = 6;

            }

            else if (sFormId == 43)

            {

                if (Id == 50)

                    NoOfCols = 18;

            }

            else if (sFormId == 50)

            {

                if (Id == 9)

                {

                    NoOfCols = 13;

                    StartFromColNo = 2;

                }

            }

            else if (sFormId == 51)
            {

                if (Id == 50)

                    NoOfCols = 18;

            }
            else if (sFormId == 36)
            {

                if (Id == 38)

                    NoOfCols = 10;
            }



            Constr = new CalriMex.Function.Function().GetDatabaseString(99, 0);



            PostedDirectroy = Server.MapPath("~//CompuForms//Forms//") + "PostedFiles//";

            TamplatDirectory = Server.MapPath("~//CompuForms//Forms//") + "TemplateFiles//";



            if (!(System.IO.Directory.Exists(PostedDirectroy)))

                System.IO.Directory.CreateDirectory(PostedDirectroy);



            if (!(System.IO.Directory.Exists(TamplatDirectory)))

                System.IO.Directory.CreateDirectory(TamplatDirectory);

        }
        catch (System.Exception exc4482)
        {

            // The alert names the page by the URL text after the last '/', and it encodes the
            // message so that quotes can't break the script string.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + HttpUtility.JavaScriptStringEncode("Error occured in : '' method of '" + Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1) + "' webpage. Error is : " + exc4482.Message) + "\");", true);

        }

    }




    protected void btnCancel_Click(object sender, EventArgs e)

    {

        string qstring = "?FormId=" + sFormId.ToString() + "&FormNo=" + FormNo + "&EntryID=" + EntryID.ToString();

        Response.Redirect("AllForms.aspx" + qstring);

    }



    protected void btnImport_Click(object sender, EventArgs e)

    {

        string trims = "";

        string extention = "";

        if (Import == 1)
        {

            trims = "Excel";

            extention = "xls";

        }
        else if (Import == 3)
        {

            trims = "CSV";

            extention = "csv";

        }



        // Accepts either a fresh upload or the path kept in HdnPostedFile from an earlier post,
        // since the high-row-count confirm reposts without the file.
        if (FlUpFile.FileName.Trim() == "" && HdnPostedFile.Value == "")
        {

            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('Select " + trims + " file to Import.');", true);

            return;

        }


        if (FlUpFile.FileName.Trim() != "" || HdnPostedFile.Value != "")
        {

            String Path = "";

            if (FlUpFile.FileName.Trim() != "")

                Path = FlUpFile.FileName.Trim();

            else if (HdnPostedFile.Value != "")

                Path = HdnPostedFile.Value;




            // The extension is the text after the last '.', compared case-sensitively, so "XLS" is
            // rejected for Import 1; a name with no '.' skips the check.
            String[] name = Path.Split(new[] { '.' });

            if (name.Length > 1)
            {

                String ext = name[name.Length - 1];

                if (ext.Length > 0)
                {

                    if (ext != extention)
                    {


                        if (extention == "csv")

                        {

                            // An Excel file offered for a CSV import gets a specific hint before
                            // the generic message.
                            if (ext == "xls" || ext == "xlsx")
                            {

                                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('Please save " + ext + " as csv file then import');", true);

                                return;

                            }

                        }


                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('Please Select Software Downloaded " + trims + " file only.');", true);

                        return;

                    }

                }



            }

        }



        DataTable dt = new DataTable();

        DataTable dt2 = new DataTable();



        string fullpath = "";

        if (FlUpFile.FileName.Trim() != "")
        {

            // Example: "xx_P01_2023_38_26_5.xls"; a later upload for the same entry overwrites it.
            TamplatFile = filetag + PartyCode + "_" + year + "_" + sFormId.ToString() + "_" + PointNo + "_" + EntryID.ToString() + "." + extention;

            fullpath = PostedDirectroy + TamplatFile;

            FlUpFile.PostedFile.SaveAs(fullpath);

            // Stored so that a repost can reuse the saved file without another upload.
            HdnPostedFile.Value = fullpath;



        }
        else
        {

            fullpath = HdnPostedFile.Value;

            // Only paths that resolve inside PostedFiles are read from the hidden field.
            if (!IsInPostedDirectory(fullpath))
            {

                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('Select " + trims + " file to Import.');", true);

                return;

            }

        }


        NativeExcel.IWorkbook wb = null;

        try
        {

            // A CSV import (Import 3) needs no workbook, so wb stays null and the CSV branch below
            // runs.
            if (Import == 1)

                wb = NativeExcel.Factory.OpenWorkbook(fullpath);


        }
        catch (Exception cexc5623)
        {


            // The exact message text is matched to show the filter hint.
            if (cexc5623.Message == "Invalid column number")
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('Selected Excel File may have Filter.\\nPlease remove filter from excel file.');", true);

            else
            {

                string errmsg = HttpUtility.JavaScriptStringEncode(cexc5623.Message);
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + errmsg + "\");", true);


            }


            return;

        }


        int u = 0;

        bool allFileOk = false;

        if (wb != null || Import == 3)
        {

            DataTable tblshts;

            dt = new DataTable();

            dt2 = new DataTable();

            if (Import == 1)
            {
                // Sheet layout: row 2 holds the header checked in the first pass, and data starts
                // at row 4 and runs to the used row count, across columns
                // StartFromColNo..NoOfCols.
                u = wb.Worksheets[1].UsedRange.Rows.Count;

                dt2 = wb.Worksheets[1].UsedRange[2, StartFromColNo, 2, NoOfCols].GetDataTable(false, true);

                dt = wb.Worksheets[1].UsedRange[4, StartFromColNo, u, NoOfCols].GetDataTable(false, true);

            }
            else if (Import == 3)
            {
                string[] fileLines = System.IO.File.ReadAllLines(fullpath);
                // The column count comes from splitting the first line on commas, and both tables
                // get that many string columns named col1, col2 and so on.
                string[] fileColos = fileLines[0].Split(new[] { ',' });
                int rows = fileLines.Length;
                int cols = fileColos.Length;
                u = rows;
                for (int i = 0; i < rows; i++)
                    if (fileLines[i] != "")
                    {
                        // fileLines and i go to CsvParser by reference, and its result is read as
                        // cols values per record.
                        string[] line = CsvParser(cols, ref fileLines, ref i);
                        if (i == 0)
                        {
                            for (int r = 0; r < cols; r++)
                            {
                                dt2.Columns.Add("col" + Convert.ToString(r + 1), typeof(string));
                                dt.Columns.Add("col" + Convert.ToString(r + 1), typeof(string));
                            }

                            DataRow dr = dt2.NewRow();

                            for (int r = 0; r < cols; r++)
                                dr[r] = line[r].Replace("\"", "");

                            dt2.Rows.Add(dr);
                        }
                        else
                        {

                            DataRow dr = dt.NewRow();

                            for (int r = 0; r < cols; r++)
                                dr[r] = line[r].Replace("\"", "");
                            dt.Rows.Add(dr);
                        }
                    }
            }

            // Rows that are blank in every column are dropped before counting, so empty trailing
            // rows don't trigger the size prompt.
            dt = RemoveBlankRows(dt);

            if (dt.Rows.Count > 1000 && HdnHighEntryImp.Value == "N")
            {

                // Above 1000 rows the user must confirm. Yes sets HdnHighEntryImp to Y and clicks
                // btnImport again; no goes to ImportExport.aspx. The count shown adds 3 for the
                // sheet rows above the data.
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "var retval =confirm(\"Are you Sure Excel Sheet have approx " + Convert.ToString(dt.Rows.Count + 3) + " Rows.\"); if (retval==true) {document.getElementById('" + HdnHighEntryImp.ClientID + "').value='Y'; document.getElementById('" + btnImport.ClientID + "').click();} else { document.location='ImportExport.aspx';}", true);

                return;

            }



            dt = RemoveCellFormatSpecialCharacter(dt);



            // The first pass validates only the header row, with Data 0 (QryType 18).
            DataTable retTable = GenerateValidationFileForExcelData(dt2, 0);


            if (retTable.Rows.Count == 0)

                allFileOk = true;

            else
            {

                spn_err.Style.Add("visibility", "visible");

                GrdExcelData.DataSource = retTable;

                GrdExcelData.DataBind();



            }


        }


        if (allFileOk)
        {


            // Fetches the format rows for this form point; a non-empty Enum other than
            // DynamicCombo marks a coded column.
            Database db1 = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);

            DbCommand cmd1 = db1.GetStoredProcCommand("usp_frm_AllFormat");

            db1.AddInParameter(cmd1, "@QryType", DbType.Int32, 2);

            db1.AddInParameter(cmd1, "@FormID", DbType.Int32, sFormId);

            db1.AddInParameter(cmd1, "@Id", DbType.Int32, Id);

            DataSet ds1 = db1.ExecuteDataSet(cmd1);



            DataTable dt1 = ds1.Tables[0];



            // Starts at format row 1 and keys format row i to data column i, so the row order of
            // dt1 must line up with the sheet columns.
            for (int i = 1; i < dt1.Rows.Count; i++)
            {

                string ENum = dt1.Rows[i]["Enum"].ToString().Trim();

                if (!ENum.Equals("") && !ENum.Equals("DynamicCombo"))
                {

                    // ResolveDataSource appends a table at position ComboIndex, which is why
                    // ComboIndex is advanced right after.
                    ResolveDataSource(ENum);

                    ComboList.Add(i, ComboIndex);

                    ComboIndex = ComboIndex + 1;

                }

            }



            string quats = "";

            for (int r = 0; r < dt.Rows.Count; r++)
            {

                dt.Rows[r].BeginEdit();

                for (int c = 0; c < dt.Columns.Count; c++)
                {

                    // Every cell is trimmed, and only columns in ComboList are then translated.
                    // For Enum "1^Yes~2^No", a cell "No" becomes "2".
                    dt.Rows[r][c] = dt.Rows[r][c].ToString().Trim();



                    if (ComboList.ContainsKey(c))
                    {

                        int cindx = Convert.ToInt32(ComboList[c]);

                        quats = dt.Rows[r][c].ToString();

                        // A name that holds an apostrophe is matched by a linear scan on the raw
                        // text instead of a Select filter.
                        if (dt.Rows[r][c].ToString().IndexOf("'") >= 0)
                        {

                            quats = dt.Rows[r][c].ToString().Replace("'", "''");



                            for (int o = 0; o < _dsComboSource.Tables[cindx].Rows.Count; o++)
                            {

                                if (_dsComboSource.Tables[cindx].Rows[o]["Name"].ToString() == dt.Rows[r][c].ToString())
                                {

                                    dt.Rows[r][c] = _dsComboSource.Tables[cindx].Rows[o]["Value"].ToString();

                                    break;

                                }

                            }

                        }

                        else
                        {

                            // Other names go through DataTable.Select; if nothing matches, the
                            // cell keeps its text for the second pass to report.
                            System.Data.DataRow[] tblrow = _dsComboSource.Tables[cindx].Select("Name='" + quats + "'");

                            if (tblrow.Length > 0)

                                dt.Rows[r][c] = tblrow[0]["Value"].ToString();

                        }

                    }



                }

                dt.Rows[r].AcceptChanges();

            }





            // The second pass validates the translated data rows, with Data 1 (QryType 19).
            DataTable retTable = GenerateValidationFileForExcelData(dt, 1);


            if (retTable.Rows.Count == 0)

                allFileOk = true;

            else
            {

                allFileOk = false;

                spn_err.Style.Add("visibility", "visible");

                GrdExcelData.DataSource = retTable;

                GrdExcelData.DataBind();



            }



            if (allFileOk)
            {

                // DeleteImport (QryType 20) runs before FillExcelDataInDatabase (QryType 21), and
                // only after both passes return no error rows.
                DeleteImport();


                FillExcelDataInDatabase(dt);


                string qstring = "?FormId=" + sFormId.ToString() + "&FormNo=" + FormNo + "&EntryID=" + EntryID.ToString();
                // clck carries the point Id, and TI is "2" only for form 38 point 26 and "1"
                // otherwise.
                qstring = qstring + "&clck=" + Id;

                string TableIndex = "1";

                if (sFormId == 16)

                {

                    if (Id == 10)

                        TableIndex = "1";

                }
                else if (sFormId == 38)
                {

                    if (Id == 26)

                        TableIndex = "2";

                }


                qstring = qstring + "&TI=" + TableIndex;



                string url = "AllForms.aspx" + qstring;



                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('Successfully Imported From Excel'); window.location='" + HttpUtility.JavaScriptStringEncode(url) + "';", true);

            }

        }



        // Also reached when Import is neither 1 nor 3, because nothing is read then.
        if (!allFileOk)
        {

            dv0.Visible = false;

            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + "Excel Sheet have  Following Invalid Data" + "\");", true);

        }

    }

    /// <summary>
    /// GetFullPath resolves ".." segments and doubled separators. The base path gets a trailing
    /// separator, so a sibling folder whose name merely begins with "PostedFiles" does not match.
    /// The comparison ignores case, and any path error returns false.
    /// </summary>
    private bool IsInPostedDirectory(string filePath)
    {
        try
        {
            string baseDir = System.IO.Path.GetFullPath(PostedDirectroy);
            if (!baseDir.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                baseDir = baseDir + System.IO.Path.DirectorySeparatorChar;
            string full = System.IO.Path.GetFullPath(filePath);
            return full.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Parses "value^name" items joined by '~' into a Value/Name table and appends it to
    /// _dsComboSource; e.g. "1^Yes~2^No" gives the rows (1, Yes) and (2, No). An item without '^'
    /// makes spearteddata[1] throw.
    /// </summary>
    private void ResolveDataSource(string ENum)
    {
        DataTable dt = new DataTable();

        dt.Columns.Add("Value");
        dt.Columns.Add("Name");
        foreach (string s in ENum.Split('~')){
            string[] spearteddata = s.Split('^');
          DataRow drt = dt.NewRow();
            drt["Value"] = spearteddata[0];
            drt["Name"] = spearteddata[1];
            dt.Rows.Add(drt);;
        }

        _dsComboSource.Tables.Add(dt);

    }



    /// <summary>
    /// The table name is "tbltmp" plus the first five characters of the session ID. The batch drops
    /// the synonym and the old table, ignoring errors when they are absent, then creates NoOfCols
    /// varchar(500) columns. With no column mappings, SqlBulkCopy maps columns by position, so dt
    /// must keep sheet order. QryType is 18 + Data, and the first result set holds the error rows;
    /// an empty set means the data is valid.
    /// </summary>
    protected DataTable GenerateValidationFileForExcelData(DataTable dt, Byte Data)
    {
        DataSet ds = null;

        string tbldec = "";

        string tmptable = "";

        String csucreate = "";

        tbldec = tableStru();

        // Puts a COLLATE database_default clause before every "NULL" in the column list.
        tbldec = tbldec.Replace("NULL", "COLLATE database_default NULL");


        tmptable = "tbltmp" + Session.SessionID.ToString().Substring(0, 5);

        csucreate = "BEGIN TRY" + "\tEXEC ('DROP SYNONYM SYNtblTmp_" + sFormId + "_" + Id + "')" + "\tEND TRY BEGIN CATCH" + "\tEND CATCH " + "BEGIN TRY" + "\tEXEC ('DROP Table [tempdb].[dbo].[" + tmptable + "]')" + " END TRY BEGIN CATCH" + " END CATCH " + " CREATE TABLE [tempdb].[dbo].[" + tmptable + "]( " + tbldec + " )";

        cmd = db.GetSqlStringCommand(csucreate);
        cmd.CommandTimeout = Int32.MaxValue;
        db.ExecuteNonQuery(cmd);

        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(Constr))
        {

            bulkCopy.DestinationTableName = "tempdb.." + tmptable;

            bulkCopy.WriteToServer(dt);

            bulkCopy.Close();




            cmd = db.GetStoredProcCommand("usp_frm_AllFormat");

            db.AddInParameter(cmd, "@QryType", DbType.Int32, 18 + Convert.ToInt16(Data));

            db.AddInParameter(cmd, "@FormId", DbType.Int32, sFormId);

            db.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);

            db.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);

            db.AddInParameter(cmd, "@EntryID", DbType.Int32, EntryID);

            db.AddInParameter(cmd, "@Id", DbType.Int32, Id);

            db.AddInParameter(cmd, "@ExcelTableName", DbType.String, tmptable);

            cmd.CommandTimeout = Int32.MaxValue;

            ds = db.ExecuteDataSet(cmd);
        }


        return ds.Tables[0];


    }




    /// <summary>
    /// Runs QryType 20 with the form, party, year, entry and point, reusing the db set in
    /// Page_Load.
    /// </summary>
    protected void DeleteImport()
    {

        cmd = db.GetStoredProcCommand("usp_frm_AllFormat");

        db.AddInParameter(cmd, "@QryType", DbType.Int32, 20);

        db.AddInParameter(cmd, "@FormId", DbType.Int32, sFormId);

        db.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);

        db.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);

        db.AddInParameter(cmd, "@EntryID", DbType.Int32, EntryID);

        db.AddInParameter(cmd, "@Id", DbType.Int32, Id);


        cmd.CommandTimeout = Int32.MaxValue;

        db.ExecuteNonQuery(cmd);

    }






    /// <summary>
    /// Follows the same temp-table steps as validation under "tbltpe" plus the session prefix, then
    /// QryType 21 reads from that table. ScriptTimeout and CommandTimeout are raised to
    /// Int32.MaxValue so that a large load isn't cut off.
    /// </summary>
    protected void FillExcelDataInDatabase(DataTable dt)
    {

        string tbldec = "";

        string tmptable = "";

        String csucreate = "";




        tbldec = tableStru();

        tbldec = tbldec.Replace("NULL", "COLLATE database_default NULL");


        tmptable = "tbltpe" + Session.SessionID.ToString().Substring(0, 5);

        csucreate = "BEGIN TRY" + "\tEXEC ('DROP SYNONYM SYNtblTmp_" + sFormId + "_" + Id + "')" + "\tEND TRY BEGIN CATCH" + "\tEND CATCH " + "BEGIN TRY" + "\tEXEC ('DROP Table [tempdb].[dbo].[" + tmptable + "]')" + " END TRY BEGIN CATCH" + " END CATCH " + " CREATE TABLE [tempdb].[dbo].[" + tmptable + "]( " + tbldec + " )";

        cmd = db.GetSqlStringCommand(csucreate);

        cmd.CommandTimeout = Int32.MaxValue;

        db.ExecuteNonQuery(cmd);

        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(Constr))
        {

            bulkCopy.DestinationTableName = "tempdb.." + tmptable;

            bulkCopy.WriteToServer(dt);

            bulkCopy.Close();

            //Execute Excel Load




            cmd = db.GetStoredProcCommand("usp_frm_AllFormat");

            db.AddInParameter(cmd, "@QryType", DbType.Int32, 21);

            db.AddInParameter(cmd, "@FormId", DbType.Int32, sFormId);

            db.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);

            db.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);

            db.AddInParameter(cmd, "@EntryID", DbType.Int32, EntryID);

            db.AddInParameter(cmd, "@Id", DbType.Int32, Id);

            db.AddInParameter(cmd, "@ExcelTableName", DbType.String, tmptable);


            Server.ScriptTimeout = Int32.MaxValue;

            cmd.CommandTimeout = Int32.MaxValue;

            db.ExecuteNonQuery(cmd);
        }

    }




    /// <summary>
    /// NoOfCols 3 gives "[col1] [varchar](500) NULL,[col2] [varchar](500) NULL,[col3]
    /// [varchar](500) NULL"; NoOfCols 0 or 1 gives only col1.
    /// </summary>
    protected string tableStru()
    {

        string csuTable1 = "[col1] [varchar](500) NULL";

        for (int i = 2; i <= NoOfCols; i++)

            csuTable1 = csuTable1 + ",[col" + i.ToString() + "] [varchar](500) NULL";

        return csuTable1;

    }





    #region "New Functions"
    protected DataTable RemoveBlankRows(DataTable dt)
    {

        // Walks backwards so that deleting a row doesn't shift the rows still to be checked;
        // AcceptChanges then removes any rows that were only marked deleted.
        for (int i = dt.Rows.Count - 1; i >= 0; i += -1)
        {

            bool flag = true;

            for (int j = 0; j < dt.Columns.Count; j++)
            {
                if (dt.Rows[i][j].ToString().Trim() != "")
                {
                    flag = false;
                    break;
                }

            }

            if (flag == true)

                dt.Rows[i].Delete();

        }

        dt.AcceptChanges();

        return dt;

    }

    /// <summary>
    /// Strips the trailing two-spaces-and-slash suffix, e.g. "12.50  /" becomes "12.50". A stripped
    /// value is also trimmed, but cells without the suffix are left as they were.
    /// </summary>
    protected DataTable RemoveCellFormatSpecialCharacter(DataTable dt)
    {

        string val = "";

        for (int r = 0; r < dt.Rows.Count; r++)
        {

            for (int c = 0; c < dt.Columns.Count; c++)
            {
                val = dt.Rows[r][c].ToString().Trim();

                if (val.Length > 3)
                {

                    if (val.Substring(val.Length - 3) == "  /")
                    {
                        dt.Rows[r][c] = val.Substring(0, val.Length - 3);
                    }

                }

            }

        }




        dt.AcceptChanges();



        return dt;

    }

    #endregion
}
