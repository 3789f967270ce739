/*
 * Takes an Excel workbook posted as base64 in the request body, saves it under ExcelUpload, reads
 * it into a DataTable, and then checks and reshapes the rows before handing them to the stored
 * procedure uspInsertPartnerFromXl. The session value Status picks one of three paths, marked in
 * the code as director, trustee and partner (with a separate HUF layout). The same Status groups
 * are tested in Page_Load, when choosing the sheet's column count, and again in FillInDatabase.
 * The Collect methods build the outgoing table and set the shared IsError flag on a bad PAN, PIN
 * or date, and each Save method calls the database only while IsError is still false. Director and
 * partner rows go to the procedure as DataSet XML, while trustee rows are bulk-copied into a
 * shared tempdb table under a static lock before the procedure runs.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using ImportExportLibrary;
using System.Web.SessionState;
using System.Text.RegularExpressions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.Function;

public partial class Master_MemberInfo_SaveExcelData : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Variable Declaration

    private string CodeId = "pu13";
    
   
    private string _DestinationPath = "";
    private DataTable TblShare = null;
    private double TotalAmount = 0;
    private int MinorId = 0;
    private string FormName = "", HeadNm = "";
    private string ClintID = string.Empty;

    private string HeadName = "";
    private string FlNm = "";
    string filetag = "";
    private DataTable TblGrid = null;
    private Database DbTax;
    /// <summary>
    /// Read from Session["Status"] on each request; 12, 13, 14 and 16 take the director path, 8 the
    /// trustee path, and every other value the partner path, where 3 further selects the HUF
    /// layout.
    /// </summary>
    private int Status = 0;
    /// <summary>
    /// Shared by the Collect methods and ValidDate; once any of them sets it, the matching Save
    /// method skips the database call for the whole upload.
    /// </summary>
    private bool IsError = false;
    
    /// <summary>
    /// Only ValidDate sets this, and a later call overwrites an earlier message; Page_Load writes
    /// it as plain text to the response.
    /// </summary>
    string errMessage = "";

    /// <summary>
    /// Scratch fields reused by every PAN and PIN check; each check replaces both before reading
    /// them.
    /// </summary>
    private Regex reg;
    private Match mch;

    // Serialises use of the shared trustee temp table across requests (XlImportExport takes it too).
    internal static readonly object TrusteeImportLock = new object();

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {

        try
        {
            // A missing session value throws here, and the outer catch turns it into an alert, so
            // nothing is written to disk.
            CodeId = Session["TCodeNo"].ToString();
            DbTax = new GenericDatabase(new Function().GetDatabaseString(0, 0), DbProviderFactories.GetFactory("System.Data.SqlClient"));
            Status = Convert.ToInt32(Session["Status"]);

            // These Status groups are repeated when choosing the column count and in
            // FillInDatabase; all three places must change together.
            if (Status == 12 || Status == 13 || Status == 14 || Status == 16)
            {
                filetag = "XlDirTax"; // for director
            }
            else if (Status == 8)
            {
                filetag = "XlTrusteeTax"; // for trustee
            }
            else
            {
                filetag = "XlMemberTax"; // for partner
            }
            // For example, Status 8 with CodeId "ABC" gives "XlTrusteeTaxABC.xls", so each client
            // and path has one file that the next upload replaces.
            FlNm = filetag + CodeId + ".xls";


            // The whole form body is treated as one base64 string; UrlDecode turns '+' into a
            // space, so '#' in the decoded text is mapped back to '+' before decoding.
            string myString = Request.Form.ToString();
            myString = HttpUtility.UrlDecode(myString);
            myString = myString.Replace('#', '+');
            // A body that is not valid base64 throws FormatException here, which reaches the catch
            // at the end of Page_Load.
            byte[] byteArray = Convert.FromBase64String(myString);


            ExcelLib ObjExc = new ExcelLib();
            _DestinationPath = Server.MapPath("ExcelUpload\\" + FlNm);

            // FileMode.Create truncates any earlier file of the same name, so the sheet read below
            // is always the one from this request.
            using (BinaryWriter bw = new BinaryWriter(File.Open(_DestinationPath, FileMode.Create)))
            {
                bw.Write(byteArray);
            }

            // Without an id in the query string the file is only saved and no rows are imported.
            if (Request.QueryString["id"] != null)
            {

                if (Status == 12 || Status == 13 || Status == 14 || Status == 16)
                {
                    // The last argument is the number of columns each Collect method reads:
                    // director reads indexes 0 to 10 (11), trustee 0 to 7 (8), and partner 0 to 11
                    // (12).
                    TblShare = ObjExc.FillExcelInTable(_DestinationPath, 2, 2, 1, 11, false);
                }
                else if (Status == 8)
                {
                    TblShare = ObjExc.FillExcelInTable(_DestinationPath, 2, 2, 1, 8, false);
                }
                else
                {
                    TblShare = ObjExc.FillExcelInTable(_DestinationPath, 2, 2, 1, 12, false);
                }

                // Header rows are dropped by looking for "name" in the first cell. If row 0 has
                // it, one row goes; if only row 1 has it, two rows go. A table with a single row
                // is never checked.
                if (TblShare.Rows.Count > 1)
                {
                    if (TblShare.Rows[0][0].ToString().ToLower().Equals("name"))
                    {
                        TblShare.Rows.RemoveAt(0);
                    }

                    else if (TblShare.Rows[1][0].ToString().ToLower().Equals("name"))
                    {
                        TblShare.Rows.RemoveAt(0);
                        TblShare.Rows.RemoveAt(0);
                    }
                }

                // Rows are sent on only after header removal, so the Collect methods treat every
                // remaining row as data.
                FillInDatabase(TblShare);

                // PAN and PIN errors have already been registered as alert scripts, so only the
                // ValidDate message is written here.
                if (IsError == true)
                {
                    Response.Write(errMessage);
                }
            }
        }
        catch (Exception ex)
        {
            // Catches session, base64, file and sheet-reading failures; the message is
            // JavaScript-encoded so quotes in it cannot end the alert string.
            ClientScript.RegisterStartupScript(this.GetType(), "", "alert('Error is  : " + HttpUtility.JavaScriptStringEncode(ex.Message) + "');", true);
        }
    }
    protected void FillInDatabase(DataTable dt)
    {
        try
        {
            if (Status == 12 || Status == 13 || Status == 14 || Status == 16)
            {// for director            
                SaveDirectorData(dt);
            }
            else if (Status == 8)
            {// for trustee                
                SaveTrusteeData(dt);
            }

            else
            {// for partner
                SavePartnerData(dt);
            }
            
        }
        catch (Exception ex)
        {
            // The page name in the alert is the text after the last '/' of the request URL.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + "Error occured in : " + "''" + " method of " + "'" + HttpUtility.JavaScriptStringEncode(Request.Url.ToString().Substring(Request.Url.ToString().LastIndexOf('/') + 1)) + "'" + " webpage. Error is : " + HttpUtility.JavaScriptStringEncode(ex.Message) + "\");", true);
        }
    }
    private void SaveTrusteeData(DataTable dt)
    {
        try
        {
            // CollectTrusteeData may set IsError and still return a partly filled table; the check
            // below decides whether anything is sent.
            DataTable dtData = CollectTrusteeData(dt);
            DataSet ds = new DataSet();
            ds.Tables.Add(dtData);
            if (IsError == false)
            {
                foreach (DataColumn column in ds.Tables[0].Columns)
                {
                    column.ColumnMapping = MappingType.Attribute;
                }
                // A second Database object and the raw connection string are taken because
                // SqlBulkCopy needs a connection string rather than the Database wrapper.
                Database _DbTax = new Function().GetDatabaseConnection(0, 0);
                string _DbTaxString = new Function().GetDatabaseString(0, 0);

                // The lock covers only threads in this process, so the drop, create, bulk copy and
                // procedure call of one request finish before another request can recreate the
                // same table.
                lock (TrusteeImportLock)
                {
                string tempTableName = "tbltmpTrust";
                // DROP runs inside TRY/CATCH so a missing table is not an error, and CREATE then
                // always starts from an empty table whose column order matches dtData.
                string sqltmp = "BEGIN TRY" +
              "\tEXEC ('DROP Table [tempdb].[dbo].[" + tempTableName + "]') END TRY BEGIN CATCH END CATCH " +
                    " CREATE TABLE [tempdb].[dbo].[" + tempTableName + "](PRid [int] NOT NULL,[prco] [varchar](10) NULL,[PRNM] [varchar](75) NULL,[PRAdd] [varchar](75) NULL,[PRcity] [varchar](50) NULL,[PRState] [int] NULL,[PRpin] [varchar](6) NULL,[PRPAN] [varchar](10) NULL,[prAadhar] [varchar](50) NULL)";


                DbCommand TmpPartnerPostCommand = _DbTax.GetSqlStringCommand(sqltmp);
                // Int32.MaxValue makes the command wait as long as the statement takes.
                TmpPartnerPostCommand.CommandTimeout = Int32.MaxValue;
                _DbTax.ExecuteNonQuery(TmpPartnerPostCommand);

                using (System.Data.SqlClient.SqlBulkCopy objbulk = new System.Data.SqlClient.SqlBulkCopy(_DbTaxString))
                {
                    // "tempdb.." uses the default schema, which is the dbo schema the CREATE above
                    // names explicitly.
                    objbulk.DestinationTableName = "tempdb.." + tempTableName;

                    // No column mappings are set, so columns match by position: PRid, TCode,
                    // TName, TAddress, TCity, TStateCode, TPinCode, TPan and prAadhar fill PRid,
                    // prco, PRNM, PRAdd, PRcity, PRState, PRpin, PRPAN and prAadhar in that order.
                    objbulk.WriteToServer(dtData);
                    objbulk.Close();

                    // Unlike the director and partner calls, this one passes no @gridList; it
                    // sends only client, status 8, query type and assessment year.
                    DbCommand cmd = _DbTax.GetStoredProcCommand("uspInsertPartnerFromXl");

                    _DbTax.AddInParameter(cmd, "@ClientId", DbType.String, CodeId);
                    _DbTax.AddInParameter(cmd, "@Status", DbType.Int16, 8);
                    _DbTax.AddInParameter(cmd, "@QryType", DbType.String, "InsertTrustee");
                    // Session["AssYear"] must hold a number that fits Int16; a missing or
                    // non-numeric value throws into the catch below.
                    _DbTax.AddInParameter(cmd, "@Ayear", DbType.Int16, Convert.ToInt16(Session["AssYear"].ToString()));
                    cmd.CommandTimeout = Int32.MaxValue;
                    _DbTax.ExecuteNonQuery(cmd);
                }
                }

            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + "Error occured in : " + "''" + " method of SaveTrusteeData. Error is : " + HttpUtility.JavaScriptStringEncode(ex.Message) + "\");", true);
        }
    }

    private void SavePartnerData(DataTable dt)
    {
        try
        {
            // Status 3 uses the nine-column HUF layout, although Page_Load still reads twelve
            // columns for it.
            if (Status == 3)
            {// for HUF
                TblGrid = CollectPartnerDataHUF(dt);
            }
            else
            {// for Partner
                TblGrid = CollectPartnerData(dt);
            }
            if (IsError == false)
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(TblGrid);
                foreach (DataColumn column in ds.Tables[0].Columns)
                    column.ColumnMapping = MappingType.Attribute;

                DbCommand cmd = DbTax.GetStoredProcCommand("uspInsertPartnerFromXl");
                DbTax.AddInParameter(cmd, "@ClientId", DbType.String, CodeId);
                DbTax.AddInParameter(cmd, "@QryType", DbType.String, "InsertPartner");
                DbTax.AddInParameter(cmd, "@Status", DbType.Int32, Status);
                DbTax.AddInParameter(cmd, "@Ayear", DbType.Int32, Convert.ToInt32(Session["AssYear"].ToString()));
                // With attribute mapping, GetXml gives a shape like <NewDataSet><TblPartner
                // Name="..." Address="..." ... /></NewDataSet>, one element per row, named after
                // the table.
                DbTax.AddInParameter(cmd, "@gridList", DbType.String, ds.GetXml());
                DbTax.ExecuteNonQuery(cmd);
            }
        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + "Error occured in : " + "''" + " method of" + " SavePartnerData . Error is : " + HttpUtility.JavaScriptStringEncode(ex.Message) + "\");", true);
        }
    }
    private DataTable CollectPartnerData(DataTable dt)
    {
        DataTable dtData = null;
        string ddate = "";
        string fddate = "";
        int I = 0;
        try
        {
            // Every column is a string column, and the order here must match the value order in
            // the Rows.Add call further down.
            dtData = GetTableStructure("TblPartner", "Name", "Address", "City", "StateCode", "PinCode", "Percent", "Pan", "JoinDate", "RetireDate", "prstatus", "PRLlpId", "prAadhar");

            for (I = 0; I < dt.Rows.Count; I++)
            {
                string PName = dt.Rows[I][0].ToString();

                // The pattern is not anchored, so the length test makes the whole value match.
                // "ABCDE1234F" passes, "abcde1234f" passes because it is upper-cased for the test
                // but kept as typed, and a blank PAN skips the check.
                if (dt.Rows[I][6].ToString().Trim() != "")
                {
                    reg = new Regex("[A-Z]{5}[0-9]{4}[A-Z]");
                    mch = reg.Match(dt.Rows[I][6].ToString().ToUpper());
                    if (!mch.Success || dt.Rows[I][6].ToString().Length != 10)
                    {
                        IsError = true;
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('" + "PAN No. is not in correct format at line no. " + (I + 2) + "');", true);

                        // break stops at the first bad row; rows added before it stay in the
                        // table, but IsError keeps them from being saved.
                        break;
                    }
                }

                string PPan = dt.Rows[I][6].ToString();
                string PAddress = dt.Rows[I][1].ToString();
                string PCity = dt.Rows[I][2].ToString();
                // This calls Function directly rather than GetStateCode, so a blank state name is
                // not turned into 100 on this path.
                int StateCode = new Function().GetStateCodeByName(dt.Rows[I][3].ToString().Trim());
                
                if (dt.Rows[I][4].ToString().Trim() != "")
                {
                    // As with PAN, the length test completes the unanchored pattern: "400001"
                    // passes, while "40001" and "4000012" fail.
                    reg = new Regex("[0-9]{6}");
                    mch = reg.Match(dt.Rows[I][4].ToString().ToUpper());
                    if (!mch.Success || dt.Rows[I][4].ToString().Length != 6)
                    {
                        IsError = true;
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('" + "PIN must be in 6 digit format at line no. " + (I + 2) + "');", true);

                        break;
                    }
                }

                string PPin = dt.Rows[I][4].ToString();

                // "12.5%" becomes 12.5 and blank becomes 0; text that is not a number makes
                // Convert.ToDecimal throw, which ends the loop in the catch below.
                string Per = dt.Rows[I][5].ToString().Replace("%", "");
                decimal PERC = 0;
                if (!string.IsNullOrEmpty(Per))
                {
                    PERC = Convert.ToDecimal(Per);
                }
                else
                {
                    PERC = 0;
                }
                
                if (dt.Rows[I][7] != null)
                {
                    // ValidDate rewrites the cell in place (dots and dashes become slashes) before
                    // it is read into ddate.
                    ValidDate(dt, 7, I);
                    ddate = dt.Rows[I][7].ToString();
                }
                if (dt.Rows[I][8] != null)
                {
                    ValidDate(dt, 8, I);
                    fddate = dt.Rows[I][8].ToString();
                }

                // Column 9 holds the status text, and columns 10 and 11 hold the LLP id and Aadhar
                // number, copied as typed.
                string LLPID = dt.Rows[I][10].ToString();
                string AadharNo = dt.Rows[I][11].ToString();
                string prstatus = Return_Status(dt.Rows[I][9].ToString());

                // Percent, status, LLP id and Aadhar alone do not keep a row; at least one of the
                // listed fields must be non-empty.
                if (PName != "" || PPan != "" || PAddress != "" || PCity != "" || PPin != "" || ddate.Trim() != "" || fddate.Trim() != "")
                {
                    // Convert.ToDateTime parses with the current culture, so whether "05/04/2020"
                    // means 5 April or 4 May depends on the server setting; the result is sent as
                    // text such as "05/Apr/2020".
                    dtData.Rows.Add(PName, PAddress, PCity, StateCode, PPin, PERC, PPan, ddate == "" ? "" : Convert.ToDateTime(ddate).ToString("dd/MMM/yyyy"), fddate == "" ? "" : Convert.ToDateTime(fddate).ToString("dd/MMM/yyyy"), prstatus, LLPID, AadharNo);
                }
            }
        }
        catch (Exception Ex)
        {
            // The returned table may hold the rows read before the failure, and IsError stops them
            // from being saved.
            IsError = true;
            ClientScript.RegisterStartupScript(this.GetType(), "", "alert('Error ocurred at line no. : " + (I + 2) + "');", true);
        }
        return dtData;
    }
    /// <summary>
    /// The match ignores case and surrounding spaces; a blank or unlisted status returns "a", the
    /// same code as "Individual".
    /// </summary>
    private string Return_Status(string sStatus)
    {
        if (sStatus.Trim().ToUpper().Equals("Individual".ToUpper()))
            return "a";
        else if (sStatus.Trim().ToUpper().Equals("HUF".ToUpper()))
            return "b";
        else if (sStatus.Trim().ToUpper().Equals("FIRM".ToUpper()))
            return "c";
        else if (sStatus.Trim().ToUpper().Equals("LLP".ToUpper()))
            return "d";
        else if (sStatus.Trim().ToUpper().Equals("Domestic Company".ToUpper()))
            return "e";
        else if (sStatus.Trim().ToUpper().Equals("Foreign Company".ToUpper()))
            return "f";
        else if (sStatus.Trim().ToUpper().Equals("Co-Operative Society".ToUpper()))
            return "g";
        else if (sStatus.Trim().ToUpper().Equals("Local Authority".ToUpper()))
            return "h";
        else if (sStatus.Trim().ToUpper().Equals("Trust".ToUpper()))
            return "i";
        else if (sStatus.Trim().ToUpper().Equals("AOP/BOI".ToUpper()))
            return "j";
        else if (sStatus.Trim().ToUpper().Equals("Any other Artificial Juridical Person".ToUpper()))
            return "k";
        else if (sStatus.Trim().ToUpper().Equals("PRINCIPAL_OFFICER".ToUpper()))
            return "o";
        else
            return "a";
    }
    /// <summary>
    /// The HUF sheet has no percent or date columns, so PAN moves to index 5 and status, LLP id and
    /// Aadhar follow at indexes 6 to 8.
    /// </summary>
    private DataTable CollectPartnerDataHUF(DataTable dt)
    {
        DataTable dtData = null;

        DateTime _ddate = DateTime.MinValue;
        DateTime _fddate = DateTime.MinValue;

        int I = 0;
        try
        {
            dtData = GetTableStructure("TblPartner", "Name", "Address", "City", "StateCode", "PinCode", "Pan", "prstatus", "PRLlpId", "prAadhar");

            for (I = 0; I < dt.Rows.Count; I++)
            {
                string PName = dt.Rows[I][0].ToString();

                if (dt.Rows[I][5].ToString().Trim() != "")
                {
                    reg = new Regex("[A-Z]{5}[0-9]{4}[A-Z]");
                    mch = reg.Match(dt.Rows[I][5].ToString().ToUpper());
                    if (!mch.Success || dt.Rows[I][5].ToString().Length != 10)
                    {
                        IsError = true;
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('" + "PAN No. is not in correct format at line no. " + (I + 2) + "');", true);

                        break;
                    }
                }

                string PPan = dt.Rows[I][5].ToString();
                string AadharNo = dt.Rows[I][8].ToString();
                string LLPID = dt.Rows[I][7].ToString();
                string PAddress = dt.Rows[I][1].ToString();
                string PCity = dt.Rows[I][2].ToString();
                int StateCode = new Function().GetStateCodeByName(dt.Rows[I][3].ToString().Trim());
                
                if (dt.Rows[I][4].ToString().Trim() != "")
                {
                    reg = new Regex("[0-9]{6}");
                    mch = reg.Match(dt.Rows[I][4].ToString().ToUpper());
                    if (!mch.Success || dt.Rows[I][4].ToString().Length != 6)
                    {
                        IsError = true;
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('" + "PIN must be in 6 digit format at line no. " + (I + 2) + "');", true);

                        break;
                    }
                }

                string PPin = dt.Rows[I][4].ToString();

                string prstatus = Return_Status(dt.Rows[I][6].ToString());

                if (PName != "" || PPan != "" || PAddress != "" || PCity != "" || PPin != "" || _ddate != DateTime.MinValue || _fddate != DateTime.MinValue)
                {
                    // Nine values are added in the same order as the columns created above, so the
                    // two lists must stay in step.
                    dtData.Rows.Add(PName, PAddress, PCity, StateCode, PPin, PPan, prstatus, LLPID, AadharNo);
                }
            }
        }
        catch (Exception Ex)
        {
            IsError = true;
            ClientScript.RegisterStartupScript(this.GetType(), "", "alert('Error ocurred at line no. : " + (I + 2) + "');", true);
        }
        return dtData;
    }
    /// <summary>
    /// Builds a typed table whose column order matches the tempdb table used for the bulk copy, so
    /// adding, removing or reordering a column here needs the same change in the CREATE statement.
    /// </summary>
    private DataTable CollectTrusteeData(DataTable dt)
    {
        int I = 0;
        DataTable dtData = new DataTable("TblTrustee");
        int SrNo = 0;
        try
        {
            dtData.Columns.Add("PRid", typeof(int));
            dtData.Columns.Add("TCode");
            dtData.Columns.Add("TName");
            dtData.Columns.Add("TAddress");
            dtData.Columns.Add("TCity");
            dtData.Columns.Add("TStateCode", typeof(int));
            dtData.Columns.Add("TPinCode");
            dtData.Columns.Add("TPan");
            dtData.Columns.Add("prAadhar");

            for (I = 0; I < dt.Rows.Count; I++)
            {
                string TCode = dt.Rows[I][0].ToString();
                string TName = dt.Rows[I][1].ToString();
                string TAddress = dt.Rows[I][2].ToString();
                string TCity = dt.Rows[I][3].ToString().Trim();
                // GetStateCode returns 100 when the state cell is blank.
                int StateCode = GetStateCode(dt.Rows[I][4].ToString().Trim());

                if (dt.Rows[I][5].ToString().Trim() != "")
                {
                    reg = new Regex("[0-9]{6}");
                    mch = reg.Match(dt.Rows[I][5].ToString().ToUpper());
                    if (!mch.Success || dt.Rows[I][5].ToString().Length != 6)
                    {
                        IsError = true;                        
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('" + "PIN must be in 6 digit format at line no. " + (I + 2) + "');", true);

                        break;
                    }
                }

                string TPin = dt.Rows[I][5].ToString();

                string TPan = dt.Rows[I][6].ToString();
                string prAadhar = dt.Rows[I][7].ToString();

                // SrNo comes from the sheet position, not from the count of kept rows. If rows 0
                // and 2 are kept and row 1 is blank, they get PRid 1 and 3.
                SrNo = I + 1;

                // The PIN alone does not keep a row, and every field is trimmed before the
                // emptiness test.
                if (TCode.Trim() != "" || TName.Trim() != "" || TAddress.Trim() != "" || TCity.Trim() != "" || TPan.Trim() != "" || prAadhar.Trim() != "")
                {
                    dtData.Rows.Add(SrNo, TCode, TName, TAddress, TCity, StateCode, TPin, TPan, prAadhar);
                }
            }
        }
        catch (Exception Ex)
        {                        
            IsError = true;
            ClientScript.RegisterStartupScript(this.GetType(), "", "alert('Error ocurred at line no. : " + (I + 2) + "');", true);
        }
        return dtData;
    }
    /// <summary>
    /// Creates untyped string columns in the given order; integers such as StateCode become their
    /// text form when a row is added.
    /// </summary>
    private DataTable GetTableStructure(string TableName, params string[] ColumnNames)
    {
        DataTable dtData = new DataTable(TableName);
        for (int I = 0; I < ColumnNames.Length; I++)
        {
            dtData.Columns.Add(ColumnNames[I]);
        }
        return dtData;
    }
    /// <summary>
    /// Returns 100 for a blank name, a value that CollectDirectorData also uses to recognise an
    /// empty state cell.
    /// </summary>
    private int GetStateCode(string SName)
    {
        int StateCode = 100;

        if (SName != "")
        {
            StateCode = new Function().GetStateCodeByName(SName);
        }
        return StateCode;
    }
    /// <summary>
    /// Each test compares the trimmed text, ignoring case, against one full title; anything else,
    /// including blank, returns an empty string.
    /// </summary>
    private string getDesig(string sdesig)
    {
        string sval = "";
        if (sdesig.Trim().ToLower() == "Managing Director".ToLower())
        {
            sval = "MD";
        }
        if (sdesig.Trim().ToLower() == "Director".ToLower())
        {
            sval = "DIR";
        }
        if (sdesig.Trim().ToLower() == "Secretary".ToLower())
        {
            sval = "SEC";
        }
        if (sdesig.Trim().ToLower() == "Chief Executive Officer".ToLower())
        {
            sval = "CEO";
        }
        if (sdesig.Trim().ToLower() == "Chief Financial Officer".ToLower())
        {
            sval = "CFO";
        }
        if (sdesig.Trim().ToLower() == "Manager".ToLower())
        {
            sval = "MGR";
        }
        if (sdesig.Trim().ToLower() == "Any other Principal Officer".ToLower())
        {
            sval = "OPO";
        }
        return sval;
    }

    /// <summary>
    /// Reads name 0, address 1, city 2, state 3, PIN 4, PAN 5, designation 6, join and retire dates
    /// 7 and 8, LLP id 9 and Aadhar 10, then writes them in a different column order that begins
    /// with Designation.
    /// </summary>
    private DataTable CollectDirectorData(DataTable dt)
    {

        string Ddate = "";
        string fdate = "";
        int I = 0;
        DataTable dtData = null;

        try
        {
                dtData = GetTableStructure("TblDirector", "Designation", "Name", "Pan", "Address", "City"
                , "StateCode", "PinCode", "JoinDate", "RetireDate", "PRLlpId", "prAadhar");

                for (I = 0; I < dt.Rows.Count; I++)
                {
                    string Dname = dt.Rows[I][0].ToString();

                    if (dt.Rows[I][5].ToString().Trim() != "")
                    {
                        reg = new Regex("[A-Z]{5}[0-9]{4}[A-Z]");
                        mch = reg.Match(dt.Rows[I][5].ToString().ToUpper());
                        if (!mch.Success || dt.Rows[I][5].ToString().Length != 10)
                        {
                            IsError = true;                            
                            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('" + "PAN No. is not in correct format at line no. " + (I + 2) + "');", true);

                            break;
                        }
                    }

                    string Dpan = dt.Rows[I][5].ToString();
                    string Daddress = dt.Rows[I][1].ToString();
                    string Dcity = dt.Rows[I][2].ToString();
                    int StateCode = GetStateCode(dt.Rows[I][3].ToString().Trim());

                    if (dt.Rows[I][4].ToString().Trim() != "")
                    {
                        reg = new Regex("[0-9]{6}");
                        mch = reg.Match(dt.Rows[I][4].ToString().ToUpper());
                        if (!mch.Success || dt.Rows[I][4].ToString().Length != 6)
                        {
                            IsError = true;
                            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert('" + "PIN must be in 6 digit format at line no. " + (I + 2) + "');", true);

                            break;
                        }
                    }

                    string Dpin = dt.Rows[I][4].ToString();

                    string Ddesign = getDesig(dt.Rows[I][6].ToString());
                    string PRLlpId = dt.Rows[I][9].ToString();
                    string PRAadharNo = dt.Rows[I][10].ToString();

                    // Both date cells are normalised in place by ValidDate before being read, so
                    // the text kept in Ddate and fdate uses slashes.
                    if (dt.Rows[I][7] != null)
                    {
                        ValidDate(dt, 7, I);
                        Ddate = dt.Rows[I][7].ToString();
                    }
                    if (dt.Rows[I][8] != null)
                    {
                        ValidDate(dt, 8, I);
                        fdate = dt.Rows[I][8].ToString();
                    }

                    // A state code other than 100 counts as content, so a row that holds only a
                    // known state name is still kept.
                    if (Ddesign != "" || Dname != "" || Dpan != "" || Daddress != "" || Dcity != "" || StateCode != 100 || Dpin != "" || Ddate.Trim() != "" || fdate.Trim() != "")
                    {
                        dtData.Rows.Add(Ddesign, Dname, Dpan, Daddress, Dcity, StateCode, Dpin, Ddate == "" ? "" : Convert.ToDateTime(Ddate).ToString("dd/MMM/yyyy"), fdate == "" ? "" : Convert.ToDateTime(fdate).ToString("dd/MMM/yyyy"), PRLlpId, PRAadharNo);
                    }
                }
            }
        catch (Exception Ex)
        {
            IsError = true;
            ClientScript.RegisterStartupScript(this.GetType(), "", "alert('Error ocurred at line no. : " + (I + 2) + "');", true);
        }
        return dtData;
    }

    private void SaveDirectorData(DataTable dt)
    {
        try
        {           
            TblGrid = CollectDirectorData(dt);
            DataSet ds = new DataSet();
            ds.Tables.Add(TblGrid);
            if (IsError == false)
            {                
                foreach (DataColumn column in ds.Tables[0].Columns)
                {
                    column.ColumnMapping = MappingType.Attribute;
                }

                // The director rows go to the same procedure as the partner rows, with @QryType
                // "InsertDirector" selecting the branch.
                DbCommand cmd = DbTax.GetStoredProcCommand("uspInsertPartnerFromXl");
                DbTax.AddInParameter(cmd, "@ClientId", DbType.String, CodeId);
                DbTax.AddInParameter(cmd, "@QryType", DbType.String, "InsertDirector");
                DbTax.AddInParameter(cmd, "@Status", DbType.Int32, Status);
                DbTax.AddInParameter(cmd, "@Ayear", DbType.Int32, Convert.ToInt32(Session["AssYear"].ToString()));
                DbTax.AddInParameter(cmd, "@gridList", DbType.String, ds.GetXml());
                // ExecuteNonQuery returns the number of affected rows, and returns -1 when the
                // procedure turns row counting off; only a positive count shows the success alert.
                int _Status = DbTax.ExecuteNonQuery(cmd);
                if (_Status > 0)
                {
                    ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('Import Succesfully Completed.');", true);
                }
            }



        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + "Error occured in : " + "''" + " method of" + " SavePartnerData . Error is : " + HttpUtility.JavaScriptStringEncode(ex.Message) + "\");", true);
        }
    }

    /// <summary>
    /// Normalises and checks one date cell in place. "05.04.2020" and "05-04-2020" both become
    /// "05/04/2020", and the first two parts must then be at most 31 and 12. "2020/04/05" fails
    /// because 2020 is above 31, and text with no '.', '-' or '/' fails at once.
    /// </summary>
    private void ValidDate(DataTable dt, int colno, int rowCount)
    {
        if (dt.Rows[rowCount][colno].ToString() != "")
        {
            if (dt.Rows[rowCount][colno].ToString().IndexOf(".") > 0)
            {
                // IndexOf > 0 means a dot in the very first position is left as it is.
                dt.Rows[rowCount][colno] = dt.Rows[rowCount][colno].ToString().Replace(".", "/");
            }
            if ((dt.Rows[rowCount][colno].ToString().IndexOf("-") < 0 && (dt.Rows[rowCount][colno].ToString().IndexOf("/") < 0)))
            {
                IsError = true;
                // The message uses the zero-based rowCount as passed in, and the calling loop
                // keeps running after IsError is set.
                errMessage = "Date is not in correct format at line no. " + rowCount.ToString();
                return;
            }
            else
            {

                if (dt.Rows[rowCount][colno].ToString().IndexOf("-") > 0)
                {
                    dt.Rows[rowCount][colno] = dt.Rows[rowCount][colno].ToString().Replace("-", "/");
                }

                if (dt.Rows[rowCount][colno].ToString().IndexOf("/") > 0)
                {
                    string[] spldate = dt.Rows[rowCount][colno].ToString().Split('/');
                    // A part that is not a number, or a value with no second part such as "5/",
                    // makes Convert.ToInt16 throw; the exception goes back to the calling Collect
                    // method's catch.
                    if (Convert.ToInt16(spldate[0]) > 31 || Convert.ToInt16(spldate[1]) > 12)
                    {
                        IsError = true;
                        errMessage = "Date is not in correct format at line no. " + rowCount.ToString();
                    }


                }

            }
        }
    }
}
