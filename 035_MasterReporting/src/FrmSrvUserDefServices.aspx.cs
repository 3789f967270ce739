/*
 * Copies user-defined service categories from the chosen folder's Access master file into SQL and
 * shows them in a grid so each can be matched to a service, then moves on to the import masters
 * page. Page_Init runs first and fixes the assessment year from Session["FinancialYear"], which
 * sets the grid's data source connection. Page_Load needs Session["SwPath"] from the folder
 * browser; on first load it refreshes synonyms, copies the session path into SoftWarePath, imports
 * the categories and binds the grid. When the grid has no rows the page redirects straight to
 * ImportMasters with the same encrypted path.
 */
using System;
using System.Data;
using System.Data.Common;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using CalriMex;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class Master_ImportMasters_FrmSrvUserDefServices : System.Web.UI.Page
{
    
    frontEndFunctions frn;
    dataConnSQL dcn;

    /// <summary>
    /// Four-digit start year, e.g. "2008" from "2008-2009".
    /// </summary>
    string sAssYear = "";

    /// <summary>
    /// Numeric form of sAssYear, left at 0 if sAssYear does not parse.
    /// </summary>
    int sAssYear1 = 0;
    /// <summary>
    /// Folder from Session["SwPath"]; SaveUserDefindedServices appends the master file name to it
    /// in place.
    /// </summary>
    string SoftWarePath;

    protected void Page_Init(object sender, EventArgs e)
    {
        if (Session["FinancialYear"] == null)
        {
            // With no year in session, 2008 is assumed, so the Substring(0, 4) below always has a
            // value.
            Session["FinancialYear"] = "2008";
        }

        this.sAssYear = Session["FinancialYear"].ToString();
        this.sAssYear = this.sAssYear.Substring(0, 4);
        // Must be set in Init so the data source has its connection before the grid binds later in
        // the page cycle.
        this.SqlDataSource1.ConnectionString = new CalriMex.Function.Function().GetDatabaseString((int)sSoftwares.Serve, Convert.ToInt16(this.sAssYear));
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["SwPath"] == null)
        {
            Response.Redirect("BrowseDirectory.aspx");
        }
        
        int.TryParse(sAssYear, out sAssYear1);

        frn = new frontEndFunctions(2);
        dcn = new dataConnSQL((int)sSoftwares.Serve, sAssYear1);

        // The client function's return value decides the click: false cancels the exit postback.
        this.BtnExit.Attributes.Add("onclick", "return isAllServicesMerged('" + GridView1.ClientID + "',1);");

        if (this.Page.IsPostBack == false)
        {
            // Names of the objects passed to usp_co_CheckSynonyms together with the application
            // database name; parameter names are "~"-separated in the same order as the values.
            string strycColXml = "<objects> <object name=\'pmadd\'/><object name=\'pmnam\'/>" +
                                    "<object name=\'tblStateMaster\'/> <object name=\'tblReturnFilingMaster\'/>" +
                                    "<object name=\'tbl_co_AppDatabases\'/> <object name=\'tbl_cr_ServiceMasterUserDef\'/>" +
                                    "<object name=\'Tbl_cr_ServiceMaster\'/> <object name=\'tbl_srv_TaxCode\'/>" +
                                    "<object name=\'tbl_srv_TaxCodeDetail\'/> <object name=\'Tbl_Srv_DetailASTR1\'/>" +
                                    "<object name=\'Tbl_Srv_DetailASTR2\'/> <object name=\'Tbl_Srv_FormST4\'/>" +
                                    "<object name=\'Tbl_Srv_FormST5\'/> <object name=\'Tbl_Srv_FormST6\'/>" +
                                    "<object name=\'Tbl_Srv_FormST7\'/><object name=\'TblUsers\'/>" +
                                    "<object name=\'Tbl_Srv_FormASTR1\'/><object name=\'Tbl_Srv_FormASTR2\'/>" +
                                    "</objects>";
            
            dcn.ExecNonQry("usp_co_CheckSynonyms", "@CO_DB~@ObjXML", CalriMex.DBConnect.GetDbName(), strycColXml);
            // Must come before SaveUserDefindedServices, which builds its file path from this
            // field.
            SoftWarePath = Session["SwPath"].ToString();
            this.SaveUserDefindedServices();
            this.FillGrid();
        }    
    }

    /// <summary>
    /// Reads categories with CategoryId of 10000 or more from Datagn\Master.Mdb under the chosen
    /// folder and passes them to Usp_Srv_ImportUserDefServices as one XML string.
    /// </summary>
    public void SaveUserDefindedServices()
    {
        System.Data.OleDb.OleDbDataAdapter objAdapter = new System.Data.OleDb.OleDbDataAdapter();
        DataSet objDataSet = new DataSet();

        System.Data.OleDb.OleDbConnection objConn = new System.Data.OleDb.OleDbConnection();

        SoftWarePath = SoftWarePath + "\\Datagn\\Master.Mdb";

        // Opens the Access file through the Jet 4.0 OLE DB provider with a database password.
        objConn.ConnectionString = "Provider=Microsoft.Jet.Oledb.4.0;Data Source=" + SoftWarePath + ";Jet Oledb:Database Password=<db-password>";

        objConn.Open();
        objAdapter.SelectCommand = new System.Data.OleDb.OleDbCommand("Select * from tblCategoryMaster where CategoryId >=10000", objConn);

        objAdapter.Fill(objDataSet, "tblCategoryMaster");
        objConn.Close();

        // Mapping every column as an attribute makes GetXml write each row as one element with its
        // values as attributes, e.g. <tblCategoryMaster CategoryId="10001" ... /> inside the
        // default NewDataSet root.
        foreach (DataTable dt in objDataSet.Tables)
        {
            foreach (DataColumn dc in dt.Columns)
                dc.ColumnMapping = MappingType.Attribute;
        }

        Microsoft.Practices.EnterpriseLibrary.Data.Database dbDatabase = new Function().GetDatabaseConnection();
        DbCommand dbCommand = dbDatabase.GetStoredProcCommand("Usp_Srv_ImportUserDefServices");
        dbDatabase.AddInParameter(dbCommand, "@nGrid", DbType.String, objDataSet.GetXml());
        dbDatabase.ExecuteNonQuery(dbCommand);

    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DropDownList drpDwnLst = ((DropDownList)e.Row.FindControl("ddlServ"));

            
            HiddenField DDL = ((HiddenField)e.Row.FindControl("DDL"));

            HiddenField RowId = ((HiddenField)e.Row.FindControl("HdnRowid"));
           
            // Rewritten for each data row, so after binding it holds the index of the last row.
            HdnRowNo.Value = e.Row.RowIndex.ToString(); 
            // On leaving the dropdown the client function Aj1 receives the row's hidden id field
            // and the dropdown's client id.
            drpDwnLst.Attributes.Add("onblur", "Aj1(" + RowId.ClientID + ",'" + drpDwnLst.ClientID + "');");

            // A stored mapping in the DDL hidden field preselects that value in the row's
            // dropdown.
            if (DDL.Value != "")
            {
                frn.findcombovalue( drpDwnLst, DDL.Value, true);
            }
        }
    }

    protected void FillGrid()
    {
        DataSet ds = new DataSet();
        DataTable dt = new DataTable();

        // Query type 0 returns the rows for the grid.
        ds = dcn.FillDataset("usp_srv_CategoryMasterUserDef", "@Qrytype", 0);
        dt = ds.Tables[0];
        GridView1.DataSource = dt;
        GridView1.DataBind();

        // With no categories to map, the page moves on to the import masters page.
        if (GridView1.Rows.Count <= 0)
        {
            string strPath1 = Session["SwPath"].ToString();
            Response.Redirect("~//Master//ImportMasters//ImportMasters.aspx?Path=" + CalriMex.Function.QueryStringEncryption.EncryptQueryString(Server.UrlEncode(strPath1), true));
        }
    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        string strPath1 = Session["SwPath"].ToString();
        Response.Redirect("~//Master//ImportMasters//ImportMasters.aspx?Path=" + CalriMex.Function.QueryStringEncryption.EncryptQueryString(Server.UrlEncode(strPath1), true));
    }
}
