/*
 * Loads data for editable grids and for printable Form 29B and Form 29C reports. FillGrid reads
 * ten fields from a transaction table and pads the result to at least ten rows. It adds starting
 * labels when nothing is stored and keeps the table in session, and saveTableInGrid copies the
 * grid's textbox values back into that table. The get29BString and get29CString methods build a
 * DataSet through getData29B or getData29C: procedure rows with a UDIN column, plus a one-row
 * "tblPinfo" table of party details. They pass it to a form class that writes RTF and return the
 * closed RTF text. Most queries go through the single dcn object made in the constructor.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using CalriMex;
using RTFDoc;
using ITForms_deploy;
using System.Security.Cryptography;

public class ClsDataSource
{
    /// <summary>
    /// Created once per instance and shared by FillGrid, getUdin, getData29B and getData29C.
    /// </summary>
    dataConnSQL dcn;
    public ClsDataSource()
    {
        dcn = new dataConnSQL(0, 0);
    }
    /// <summary>
    /// Doubles single quotes so a value can sit inside a quoted SQL literal, and turns null into an
    /// empty string; for example O'Neil becomes O''Neil.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
    /// <summary>
    /// Uses tbl_itf_Form13New_Transaction as the default table.
    /// </summary>
    public DataTable FillGrid(string sPoint, string srNo, string UserId,string PartyCode)
    {
        return FillGrid(sPoint, srNo, UserId, PartyCode, "tbl_itf_Form13New_Transaction");
    }
    /// <summary>
    /// tableName goes into the SQL text as given, unlike the filter values, which pass through
    /// SqlText.
    /// </summary>
    public DataTable FillGrid(string sPoint, string srNo, string UserId, string PartyCode, string tableName)
    {
        DataTable grdData;
        int iMaxRow = 10;
        int RecCount = 0; 

        string sql = "";
        sql = "Select Field1,Field2,Field3,Field4,Field5,Field6,Field7,Field8,Field9,Field10 from " + tableName + " where UserId= '"
        + SqlText(UserId) + "' and sPoint='" + SqlText(sPoint) + "' and SrNo='" + SqlText(srNo) + "' and PartyCode='" + SqlText(PartyCode) + "'";

        DataSet ds = dcn.FillDataset(sql, CommandType.Text);


        grdData = ds.Tables[0];
        // Keeps the stored row count from before padding, so the label check below sees whether
        // the database returned anything.
        RecCount = grdData.Rows.Count;

        // Pads with blank rows up to ten but never trims; 3 stored rows get 7 blanks, and 12
        // stored rows stay 12.
        if (grdData.Rows.Count < iMaxRow)
        {
            for (int i = grdData.Rows.Count; i < iMaxRow; i++)
            {
                DataRow r = grdData.NewRow();
                grdData.Rows.Add(r);
            }
        }
        // When nothing is stored, labels go into the first column of rows 0 to 2 for two known
        // grids. Those rows exist because of the padding above, and AcceptChanges marks them as
        // unchanged.
        if (RecCount == 0)//assign text values
        {
            
            if (sPoint == "GridViewV")
            {
                grdData.BeginInit();
                grdData.Rows[0][0] = "Section 139";
                grdData.Rows[1][0] = "Section 200";
                grdData.Rows[2][0] = "Section 206C";
                grdData.AcceptChanges();
            }
            if (sPoint == "GridView1")
            {
                grdData.BeginInit();
                grdData.Rows[0][0] = "Advance tax";
                grdData.Rows[1][0] = "TDS";
                grdData.Rows[2][0] = "TCS";
                grdData.AcceptChanges();
            }
            

        }
        // The session key is the grid name plus "Table", for example "GridViewVTable".
        HttpContext.Current.Session[sPoint + "Table"] = grdData;
        return grdData;
    }
    /// <summary>
    /// Rebuilds GrdTbl from the grid, mapping grid column i to table column i. Each cell must hold
    /// a TextBox at Controls[1], or the cast throws. The table needs at least as many columns as
    /// the grid.
    /// </summary>
    public DataTable saveTableInGrid(System.Web.UI.WebControls.GridView grv, DataTable GrdTbl)
    {
        string sVal = "";
        GrdTbl.Clear();
        for (int j = 0; j < grv.Rows.Count; j++)
        {
            DataRow r = GrdTbl.NewRow();
            for (int i = 0; i < grv.Columns.Count; i++)
            {
                TextBox tb = (TextBox)grv.Rows[j].Cells[i].Controls[1];
                sVal = tb.Text;
                r[i] = sVal;
            }
            GrdTbl.Rows.InsertAt(r, j);
        }
        return GrdTbl;
    }
    /// <summary>
    /// Runs usp_co_AppDatabase with query type 5 and reads the first cell as a boolean. If no row
    /// comes back it returns false, and text other than "True" or "False" makes Convert.ToBoolean
    /// throw.
    /// </summary>
    public bool IsDataBaseExist(int Ayear, int swid)
    {
        CalriMex.Function.Function f = new CalriMex.Function.Function();
        Microsoft.Practices.EnterpriseLibrary.Data.Database dbLib = f.GetDatabaseConnection(0, 0);
        System.Data.Common.DbCommand SPCmd = dbLib.GetStoredProcCommand("usp_co_AppDatabase");
        dbLib.AddInParameter(SPCmd, "@SwYear", System.Data.DbType.Int32, Ayear);
        dbLib.AddInParameter(SPCmd, "@SwId", System.Data.DbType.Int32, swid);
        dbLib.AddInParameter(SPCmd, "@QType", System.Data.DbType.Int32, 5);
        System.Data.DataSet ds = dbLib.ExecuteDataSet(SPCmd);
        if (ds.Tables[0].Rows.Count > 0)
            return (Convert.ToBoolean(ds.Tables[0].Rows[0][0].ToString()));
        else
            return false;

             
    }
    /// <summary>
    /// Passes an empty DMSText to the full overload.
    /// </summary>
    public string get29BString(string srNo, string UserId, string PartyCode, string AssYear,bool isRevised, bool isLocked, string uploaddate)
    {
        return get29BString( srNo,  UserId,  PartyCode,  AssYear, "", isRevised, isLocked,  uploaddate);
    }
    /// <summary>
    /// The RTF document is filled by ClsForm29B; closeRTFWeb then takes the row, column and layout
    /// flags by reference and returns the finished text.
    /// </summary>
    public string get29BString(string srNo, string UserId, string PartyCode, string AssYear, string DMSText, bool isRevised, bool isLocked, string uploaddate)
    {
        DataSet ds = new DataSet();
        byte row = 0;
        byte col = 0;
        bool wordwrap = false;
        bool Shrink2Fit = true;
        RTF printdoc = new RTF();
        ds = getData29B(srNo, UserId, PartyCode, AssYear);
        ClsForm29B cd1 = new ClsForm29B(ds,isRevised,isLocked,uploaddate);
        cd1.PrintRTF(printdoc,DMSText);
        return (printdoc.closeRTFWeb(ref row, ref col, ref wordwrap, ref Shrink2Fit));
    }
    public string getUdin(string PartyCode, string Form, string Formno, string AssYear, string BranchId)
    {
        string udin = "";
        // AssYear must parse as Int16; the UDIN is looked up only for years after 2013, so earlier
        // years return an empty string.
        if (Convert.ToInt16(AssYear) > 2013)
        {
            DataSet ds = dcn.FillDataset("usp_bal_forms_Master", "@QryTyp~@codeno~@Form~@Formno~@AssYear~@BranchId", "Select", PartyCode, Form, Formno, AssYear, Convert.ToInt32(BranchId));
            // A null result or an empty first table leaves the UDIN empty.
            if (ds!=null && ds.Tables[0].Rows.Count>0)
                udin = ds.Tables[0].Rows[0]["UDIN"].ToString();           
        }
        return udin;
    }
    /// <summary>
    /// Gathers party details from three lookups into tblPinfo, then loads the Form 29B rows and
    /// adds the UDIN to them.
    /// </summary>
    public DataSet getData29B(string srNo, string UserId, string PartyCode, string AssYear)
    {
        DataSet ds1 = new DataSet();
        DataTable dt = new DataTable("tblPinfo");
        string addrId = "";
        string AddrTyp = "";
        string UserAddr = "";
        string UserCity = "";
        string UserPan = "";
        string UserNature = "";
        string UserName = "";
        string currentAy="";
        string currentFy="";
        string PanNo="";
        PanNo=PartyCode;
        ds1 = dcn.FillDataset("DeductorDetail", "@DeductorCode", PanNo);                                     
        // If no deductor detail is found, the PAN and nature stay empty.
        if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
        {
            DataRow dr = ds1.Tables[0].Rows[0];
            UserPan = dr["paccno"].ToString();
            UserNature= dr["nature"].ToString();
        }
        DataRow r = dcn.FillDeductorFromArray(PanNo, 7, UserId);
        // This row is read without a null check, while the address row below is checked first.
        UserName =Convert.ToString(r["Prefix"])+" "+ Convert.ToString(r["Name"]);
        r = dcn.FillDeductorFromArray(PanNo, 7, UserId);                
        r = (new CalriMex.Pridedor()).GetClientDetailAddressDro(PanNo);
         if (r != null)
        {
            addrId = r["AddressId"].ToString();
            AddrTyp = r["Addresstyp"].ToString();
            UserAddr =Convert.ToString(r["FullAddress"]);
            UserCity = Convert.ToString(r["City"]);
        }           
        // For example, AssYear "2015" gives currentAy "2015" and currentFy "2015 - 2016".
        int iFY = Convert.ToInt16(AssYear);
        currentAy = iFY.ToString();
        iFY =iFY+1;
        currentFy = AssYear+" - "+iFY;
        dt.Columns.Add("AddrId");
        dt.Columns.Add("AddrType");
        dt.Columns.Add("UserAddr");
        dt.Columns.Add("UserCity");
        dt.Columns.Add("UserPan");
        dt.Columns.Add("UserNature");
        dt.Columns.Add("UserName");
        dt.Columns.Add("AssYear");
        dt.Columns.Add("FY");
        dt.Rows.Add(addrId, AddrTyp, UserAddr, UserCity, UserPan, UserNature, UserName,currentAy,currentFy);

        // Query type 6 loads the transaction rows; the UDIN write below needs at least one row in
        // Tables[0].
        DataSet ds = dcn.FillDataset("usp_itf_Form29B_Tran", "@QryType~@UserId~@SrNo~@PartyCode", 6, UserId, srNo, PartyCode);
        string udin = new ClsDataSource().getUdin(PartyCode, "FORM29B", srNo, currentAy, "0");
        ds.Tables[0].Columns.Add("udin");
        ds.Tables[0].Rows[0]["udin"] = udin;
        ds.Tables[0].AcceptChanges();
        
        // tblPinfo is added after all tables the procedure returns, so its index depends on that
        // count.
        ds.Tables.Add(dt);
        return ds;
    }
    public string get29CString(string srNo, string UserId, string PartyCode, string AssYear, bool isRevised, bool isLocked, string uploaddate)
    {
        return get29CString(srNo, UserId, PartyCode, AssYear, "", isRevised, isLocked, uploaddate);
    }
    /// <summary>
    /// Same flow as get29BString, with getData29C and ClsForm29C in place of the 29B versions.
    /// </summary>
    public string get29CString(string srNo, string UserId, string PartyCode, string AssYear, string DMSText, bool isRevised, bool isLocked, string uploaddate)
    {
        DataSet ds = new DataSet();
        byte row = 0;
        byte col = 0;
        bool wordwrap = false;
        bool Shrink2Fit = true;
        RTF printdoc = new RTF();
        ds = getData29C(srNo, UserId, PartyCode, AssYear);
        ClsForm29C cd1 = new ClsForm29C(ds,isRevised,isLocked,uploaddate);
        cd1.PrintRTF(printdoc, DMSText);
        return (printdoc.closeRTFWeb(ref row, ref col, ref wordwrap, ref Shrink2Fit));
    }
    /// <summary>
    /// Same steps as getData29B, except it calls usp_itf_Form29C_Tran and uses the form name
    /// "FORM29C" for the UDIN lookup.
    /// </summary>
    public DataSet getData29C(string srNo, string UserId, string PartyCode,string AssYear)
    {
        DataSet ds1 = new DataSet();
        DataTable dt = new DataTable("tblPinfo");
        string addrId = "";
        string AddrTyp = "";
        string UserAddr = "";
        string UserCity = "";
        string UserPan = "";
        string UserNature = "";
        string UserName = "";
        string currentAy = "";
        string currentFy = "";        
        string PanNo = "";
        PanNo = PartyCode;
        ds1 = dcn.FillDataset("DeductorDetail", "@DeductorCode", PanNo);                                     
        if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
        {
            DataRow dr = ds1.Tables[0].Rows[0];
            UserPan = dr["paccno"].ToString();
            UserNature= dr["nature"].ToString();
        }
        DataRow r = dcn.FillDeductorFromArray(PanNo, 7, UserId);
        UserName =Convert.ToString(r["Prefix"])+" "+ Convert.ToString(r["Name"]);
        r = dcn.FillDeductorFromArray(PanNo, 7, UserId);                
        r = (new CalriMex.Pridedor()).GetClientDetailAddressDro(PanNo);
         if (r != null)
        {
            addrId = r["AddressId"].ToString();
            AddrTyp = r["Addresstyp"].ToString();
            UserAddr =Convert.ToString(r["FullAddress"]);
            UserCity = Convert.ToString(r["City"]);
        }           
        // For example, AssYear "2020" gives currentFy "2020 - 2021"; text that is not a number
        // throws here.
        int iFY = Convert.ToInt16(AssYear);
        currentAy = iFY.ToString();
        iFY =iFY+1;
        currentFy = AssYear+" - "+iFY;
        dt.Columns.Add("AddrId");
        dt.Columns.Add("AddrType");
        dt.Columns.Add("UserAddr");
        dt.Columns.Add("UserCity");
        dt.Columns.Add("UserPan");
        dt.Columns.Add("UserNature");
        dt.Columns.Add("UserName");
        dt.Columns.Add("AssYear");
        dt.Columns.Add("FY");
        
        dt.Rows.Add(addrId, AddrTyp, UserAddr, UserCity, UserPan, UserNature, UserName,currentAy,currentFy);
        // Query type 6 again; the first table must have a row for the UDIN to be stored.
        DataSet ds = dcn.FillDataset("usp_itf_Form29C_Tran", "@QryType~@UserId~@SrNo~@PartyCode", 6, UserId, srNo, PartyCode);

        string udin = new ClsDataSource().getUdin(PartyCode, "FORM29C", srNo, currentAy, "0");
        ds.Tables[0].Columns.Add("udin");
        ds.Tables[0].Rows[0]["udin"] = udin;
        ds.Tables[0].AcceptChanges();

        // tblPinfo comes last, after the procedure's tables.
        ds.Tables.Add(dt);
        return ds;
    }
}
