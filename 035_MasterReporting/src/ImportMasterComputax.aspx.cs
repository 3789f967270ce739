/*
 * Lists client master records from a table of another installed program, found under the folder
 * passed as Path and read through the Visual FoxPro OLE DB provider. It copies the selected
 * records into this application's database through stored procedures. The session financial year
 * picks the table: 2006 or earlier uses PM, and later years use PM9 plus the year's last two
 * digits plus 10. The first load fills GridClient and caches its table in session as SesGrdData;
 * later postbacks filter that cached table by prefix. Clicking rows collects codes in Hddnselect,
 * and BtnOk imports them, reporting any code that already exists.
 */
using COfficeDb = CalriMex.PrideDorDb;
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;
using System.IO;
using CalriMex.Function;
using CalriMex;
using System.Data.Common;

public partial class Master_ImportCompuTaxMst_ImportMasterComputax : System.Web.UI.Page
{
    private string SoftWarePath;
    private string SoftWareName;
    /// <summary>
    /// One connection per page instance. MakeConnectionFox opens it, and it is closed after each
    /// grid fill or import.
    /// </summary>
    private OleDbConnection ConFox = new OleDbConnection();
    private Function Fun = new Function();
    private string FoxTable;
    /// <summary>
    /// arr holds the codes chosen on the client. BtnOk_Click sets it, and SaveData reads it to size
    /// and fill the parameter list.
    /// </summary>
    private string[] arr;
    /// <summary>
    /// str collects the already-exist messages, and Err marks that at least one was added; both
    /// last only for this page instance.
    /// </summary>
    private string str = "";
    private bool Err;
    private Microsoft.Practices.EnterpriseLibrary.Data.Database DbMst = new Function().GetDatabaseConnection(0, 0);
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";       
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = 0;
        SoftWareName = "CompuTax";
        // The session year is cut to its first four characters on each load; for example 20122013
        // becomes 2012. Repeating this leaves a four-character value unchanged.
        Session["FinancialYear"] = Session["FinancialYear"].ToString().Substring(0, 4); 
        // Path must be in the query string on every request, postbacks included, or ToString
        // throws.
        SoftWarePath = Request.QueryString["Path"].ToString();
        if (!IsPostBack)
        {
            // Any key other than Escape clicks the hidden search button, so the grid refilters as
            // the user types.
            txtSearch.Attributes.Add("onkeyup", "if(event.keyCode!=27) { javascript:BtnSearch.click(); document.form1.txtSearch.focus();}");
            FillGrid();
            BtnSearch.Style.Add("Visibility", "hidden");
        }
        else
        {
            // Postbacks never query the source again; they filter the table FillGrid cached.
            // Quotes are doubled for the RowFilter literal and * makes a prefix match, so typing
            // O'Br matches names starting with O'Br. With no option checked, the whole table
            // binds.
            DataTable dt = (DataTable)Session["SesGrdData"];
            DataView dv = new DataView();
            dv.Table = dt;
            if (RdbCode.Checked)
            {
                dv.RowFilter = "CodeNo like '" + txtSearch.Text.Replace("'", "''") + "*'";
            }
            else if (RdbName.Checked)
            {
                dv.RowFilter = "Name like '" + txtSearch.Text.Replace("'", "''") + "*'";
            }
            else if (RdbFatherName.Checked)
            {
                dv.RowFilter = "Father like '" + txtSearch.Text.Replace("'", "''") + "*'";
            }
            else if (RdbPan.Checked)
            {
                dv.RowFilter = "Pan like '" + txtSearch.Text.Replace("'", "''") + "*'";
            }           
            GridClient.DataSource = dv;
            GridClient.DataBind();
        }
    }
    private void FillGrid()
    {
        DataSet ds = new DataSet();
        OleDbDataAdapter daBill = new OleDbDataAdapter();
        string y = (string)Session["FinancialYear"];
        SetConnection(y);
        // The checked option picks the sort order, and the Pan and Father queries also return
        // Statu as Status. With none checked SelectCommand stays null, and Fill throws.
        if (RdbName.Checked)
        {
            daBill.SelectCommand = new OleDbCommand("Select CodeNo,Name as Name,Paccno as Pan,Fname as Father from " + FoxTable + " order by name", ConFox);
        }
        else if (RdbCode.Checked)
        {
            daBill.SelectCommand = new OleDbCommand("Select CodeNo,Name as Name,Paccno as Pan,Fname as Father from " + FoxTable + " order by CodeNo", ConFox);
        }
        else if (RdbPan.Checked)
        {
            daBill.SelectCommand = new OleDbCommand("Select CodeNo,Name as Name,Paccno as Pan,Fname as Father,Statu as Status from " + FoxTable + " order by Pan", ConFox);
        }
        else if (RdbFatherName.Checked)
        {
            daBill.SelectCommand = new OleDbCommand("Select CodeNo,Name as Name,Paccno as Pan,Fname as Father,Statu as Status from " + FoxTable + " order by Father", ConFox);
        }        
        try
        {
            daBill.Fill(ds, FoxTable);
        }
        finally
        {
            // The connection is closed even when Fill fails, so a later SetConnection can open it
            // again.
            ConFox.Close();
        }
        
        // The session copy and the grid are set only when rows come back; an empty result leaves
        // any earlier SesGrdData in place.
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            Session.Add("SesGrdData", ds.Tables[0]);
            GridClient.DataSource = ds;
            GridClient.DataBind();           
        }
    }
    private void MakeConnectionFox(string SoftPath)
    {
        // Only a closed connection gets a new connection string and is opened, so repeated calls
        // in one request reuse an open one.
        if (ConFox.State.ToString() == "Closed")
        {
            // Data Source is a folder of tables, and Mode=Read opens it for reading.
            ConFox.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + SoftPath + ";Mode=Read;Password=;Collating Sequence=MACHINE";
            ConFox.Open();
        }
    }    
    private void SetConnection(string mYear)
    {       
        if (Convert.ToInt32(mYear) <= 2006)
        {
            FoxTable = "PM";
        }       
        else       
        {
            // Worked example: for year 2012 the characters at positions 2 and 3 are 12, and adding
            // 10 gives 22, so the folder is data922 and the table is PM922.
            mYear = Convert.ToString(Convert.ToInt32(Session["FinancialYear"].ToString().Substring(2, 2)) + 10);

            // Windows paths ignore case, so Database here and database below name the same folder.
            // If the folder is missing, no connection opens and FoxTable is not set here.
            if (Directory.Exists(SoftWarePath + "\\Database\\data9" + mYear))
            {
                int FYear = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(2, 2)) + 10;
                MakeConnectionFox(SoftWarePath + "\\database\\data9" + FYear);
                FoxTable = "PM9" + FYear;
            } 
        }
    }
    protected void RdbCode_CheckedChanged(object sender, EventArgs e)
    {
        
    }
    protected void RdbName_CheckedChanged(object sender, EventArgs e)
    {
        
    }
    protected void RdbPan_CheckedChanged(object sender, EventArgs e)
    {
        
    }
    protected void RdbFatherName_CheckedChanged(object sender, EventArgs e)
    {
        
    }





    protected void GridClient_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if(e.Row.RowType==DataControlRowType.DataRow)
        {
            e.Row.Attributes["onmouseover"] = "javascript:setMouseOverColor(this);";
            e.Row.Attributes["onmouseout"] = "javascript:setMouseOutColor(this);";
            // Clicking a row calls the client function selectRowImp with the hidden field's id;
            // that field is later read as a comma-separated code list.
            e.Row.Attributes.Add("onclick", "selectRowImp(this," + Hddnselect.ClientID + ");");
        }
    }
    protected void BtnOk_Click(object sender, EventArgs e)
    {
        // Example: a hidden value A1,B2 gives arr {A1,B2}, and the field becomes 'A1','B2'.
        // SaveData binds the values in arr, not this quoted string.
        char[] splitchar = { Convert.ToChar(",") };
        arr = Hddnselect.Value.Split(splitchar);
        Hddnselect.Value = "'"+arr[0]+"'";
        for (int i = 1; i < arr.Length;i++)
        {
            Hddnselect.Value = Hddnselect.Value + ",'" + arr[i] + "'";
        }
        try
        {
            SaveData(Hddnselect.Value); 
        }
        finally
        {
            // Closes the source connection that SaveData opened through SetConnection, even if an
            // insert throws.
            ConFox.Close();
        }
    }
    private void GetClientStatus(string CodeNo)
    {        
        // GetClientId decides between a duplicate message in HdnMsg and an import.
        string ClientId = GetClientId(CodeNo);
        if(ClientId!="0")
        {
            HdnMsg.Value = "Code Already Exits...";
        }
        else
        {
            SaveData(CodeNo);
            HdnMsg.Value = "Data Imported";
        }
    }
    private void SaveData(string CodeNo)
    {
        DataSet Dsclient = new DataSet();
        OleDbDataAdapter daclient = new OleDbDataAdapter();
        SetConnection(Session["FinancialYear"].ToString().Substring(0, 4));
        // OLE DB parameters are positional, so there is one ? per selected code; three codes give
        // ?,?,? and are added in the same order.
        string codeParams = "?";
        for (int k = 1; k < arr.Length; k++)
        {
            codeParams = codeParams + ",?";
        }
        daclient.SelectCommand = new OleDbCommand("Select * from " + FoxTable + " where CodeNo in(" + codeParams + ")", ConFox);
        foreach (string code in arr)
        {
            daclient.SelectCommand.Parameters.AddWithValue("?", code);
        }
        daclient.Fill(Dsclient, "Table1");
        // Each returned row is checked with IsClientExist. Only new codes are inserted; existing
        // ones add a line to str.
        if (Dsclient.Tables.Count > 0)
        {
            for (int i = 0; i < Dsclient.Tables[0].Rows.Count; i++)
            {
                string rowCode = Convert.ToString(Dsclient.Tables[0].Rows[i]["CodeNo"]).Trim();
                if (!(IsClientExist(rowCode)))
                {
                    // This procedure inserts the client. Its output parameter returns the code
                    // used in this database, which then replaces rowCode for the address and the
                    // user link.
                    DbCommand dcmd = DbMst.GetStoredProcCommand("uspInsertFromCompuTax");
                    DbMst.AddInParameter(dcmd, "@QryType", DbType.String, "Insert");
                    DbMst.AddInParameter(dcmd, "@Type", DbType.String, "");
                    DbMst.AddInParameter(dcmd, "@nameid", DbType.Int32, 1);
                    DbMst.AddInParameter(dcmd, "@prefix", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["prefix"]));
                    DbMst.AddInParameter(dcmd, "@codeno", DbType.String,rowCode);
                    DbMst.AddInParameter(dcmd, "@RefCodeNo", DbType.String,rowCode);
                    DbMst.AddInParameter(dcmd, "@userid", DbType.Int32, Convert.ToInt32(Session["userid"]));
                    string subname = Convert.ToString(Dsclient.Tables[0].Rows[i]["Name"]);
                    DbMst.AddInParameter(dcmd, "@FRNAME", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["Frname"]));
                    DbMst.AddInParameter(dcmd, "@mdname", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["Mdname"]));
                    DbMst.AddInParameter(dcmd, "@ltname", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["Ltname"]));
                    DbMst.AddInParameter(dcmd, "@Name", DbType.String, subname);
                    DbMst.AddInParameter(dcmd, "@statu", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["statu"]));
                    string subFname = Convert.ToString(Dsclient.Tables[0].Rows[i]["Fname"]);
                    DbMst.AddInParameter(dcmd, "@Fname", DbType.String, subFname);
                    DbMst.AddInParameter(dcmd, "@Ffrname", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["ffrname"]));
                    DbMst.AddInParameter(dcmd, "@Fmdname", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["fmdname"]));
                    DbMst.AddInParameter(dcmd, "@Fltname", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["fltname"]));
                    DbMst.AddInParameter(dcmd, "@sex", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["sex"]));
                    // @SoftType is sent only for offline installs; otherwise the command has no
                    // such parameter.
                    if (Session["SoftType"].ToString().ToUpper() == "OFFLINE")
                    {
                        DbMst.AddInParameter(dcmd, "@SoftType", DbType.Int16, 0);
                    }
                    // An empty Birth becomes a null date. Any other value must convert to
                    // DateTime, or an exception ends the loop.
                    if (Convert.ToString(Dsclient.Tables[0].Rows[i]["Birth"]) == "")
                    {
                        DbMst.AddInParameter(dcmd, "@birth", DbType.DateTime, null);
                    }
                    else
                    {
                        DbMst.AddInParameter(dcmd, "@birth", DbType.DateTime, Convert.ToDateTime(Dsclient.Tables[0].Rows[i]["Birth"]));
                    }
                    DbMst.AddInParameter(dcmd, "@Paccno", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["paccno"]));
                    DbMst.AddInParameter(dcmd, "@Tan", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["TAN"]));
                    DbMst.AddInParameter(dcmd, "@NameRt", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["NameRt"]));
                    DbMst.AddInParameter(dcmd, "@Desig", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["Desig"]));
                    DbMst.AddInParameter(dcmd, "@Tds", DbType.Int32, 1);
                    DbMst.AddInParameter(dcmd, "@Tax", DbType.Int32, 1);
                    DbMst.AddOutParameter(dcmd, "@CodeNo_out", DbType.String, 10);
                    COfficeDb.ExecuteNonQuery(DbMst, dcmd);
                    rowCode = Convert.ToString(DbMst.GetParameterValue(dcmd, "@CodeNo_out"));
                    dcmd.Dispose();
                    #region AddressData
                    string ut = Convert.ToString(Dsclient.Tables[0].Rows[i]["HNO"]);
                    string bl = Convert.ToString(Dsclient.Tables[0].Rows[i]["BUNM"]);
                    string zn = Convert.ToString(Dsclient.Tables[0].Rows[i]["STREET"]);
                    string vps = Convert.ToString(Dsclient.Tables[0].Rows[i]["AREA"]);
                    string post = Convert.ToString(Dsclient.Tables[0].Rows[i]["city"]);
                    // The address call runs only when building, street, area or city has text; a
                    // house number alone is not enough.
                    if (bl != "" || zn != "" || vps != "" || post != "")
                    {
                        dcmd = DbMst.GetStoredProcCommand("Modifyaddress");
                        DbMst.AddInParameter(dcmd, "@QryType", DbType.String, "Insert");
                        DbMst.AddInParameter(dcmd, "@Type", DbType.String, "");
                        DbMst.AddInParameter(dcmd, "@CodeNo", DbType.String, rowCode);
                        DbMst.AddInParameter(dcmd, "@addressId", DbType.Int32, 1);
                        DbMst.AddInParameter(dcmd, "@addresstyp", DbType.Int32, 2);
                        DbMst.AddInParameter(dcmd, "@addressof", DbType.String, "Registered Office");
                        DbMst.AddInParameter(dcmd, "@bunm", DbType.String, bl);
                        DbMst.AddInParameter(dcmd, "@hno", DbType.String, ut);
                        DbMst.AddInParameter(dcmd, "@street", DbType.String, zn);
                        DbMst.AddInParameter(dcmd, "@area", DbType.String, vps);
                        DbMst.AddInParameter(dcmd, "@city", DbType.String, post);
                        DbMst.AddInParameter(dcmd, "@pin", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["pin"]));
                        DbMst.AddInParameter(dcmd, "@state", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["STATE"]));
                        DbMst.AddInParameter(dcmd, "@phone1", DbType.String, Convert.ToString(Dsclient.Tables[0].Rows[i]["Frname"]));
                        COfficeDb.ExecuteNonQuery(DbMst, dcmd);
                        dcmd.Dispose();
                    }
                    #endregion
                    // A positive session user id links the new code to that user.
                    if (Convert.ToInt32(Session["UserId"]) > 0)
                    {
                        GetSoftwareDetail GU = new GetSoftwareDetail();
                        GU.SaveUserDataSoftWise("Insert", Convert.ToInt32(Session["UserId"]), rowCode, 1);
                    }
                }
                else
                {
                    str = str + "Code " + rowCode + " Already exist <br/>";
                    Err = true;
                }
            }
            
        }
        // Messages from all rows are gathered and shown once, in a single alert after the loop.
        if (Err)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ex1", "alert(\"" + str + " \");", true);
        }
    }
    private string GetClientId(string CodeNo)
    {
        // Returns CodeNo from the first row for query type GetClientId1, or "0" when no table or
        // no row comes back.
        DbCommand dcmd = DbMst.GetStoredProcCommand("UspIndividual");
        DbMst.AddInParameter(dcmd, "@QryType", DbType.String, "GetClientId1");
        DbMst.AddInParameter(dcmd, "@CodeNo", DbType.String, CodeNo);
        DataSet ds = new DataSet();
        ds = COfficeDb.ExecuteDataSet(DbMst, dcmd);
        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                return Convert.ToString(ds.Tables[0].Rows[0]["CodeNo"]);
            }
            else
            {
                return "0";
            }
        }
        else
        {
            return "0";
        }
    }
    private bool IsClientExist(string CodeNo)
    {
        // Any row from the CheckCode query for this code and session user counts as existing; no
        // table or no row means the code is new.
        DbCommand dcmd = DbMst.GetStoredProcCommand("UspIndividual");
        DbMst.AddInParameter(dcmd, "@QryType", DbType.String, "CheckCode");
        DbMst.AddInParameter(dcmd, "@CodeNo", DbType.String, CodeNo);
        DbMst.AddInParameter(dcmd, "@UserId", DbType.String, Session["UserId"].ToString());
        DataSet ds = new DataSet();
        ds = COfficeDb.ExecuteDataSet(DbMst, dcmd);
        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }
}
