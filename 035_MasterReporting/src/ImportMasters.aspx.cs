/*
 * Lists client master records from a desktop program's local data in a grid so the user can choose
 * records to import. The data is FoxPro tables or Access .mdb files, chosen by the session's
 * swtype and financial year. Page_Load checks the session, stores encrypted session values in a
 * cookie, and decrypts the program folder from the query string. It then wires the client-side
 * search, print and import scripts and calls one of four fill methods. The FoxPro fill methods
 * share the ConFox connection and the FoxTable name set by SetConnection or SetTaxConnection.
 * Radio buttons choose the sort and Rblst filters on newcode.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.IO;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;


public partial class Master_ImportMasters : System.Web.UI.Page
{
   /// <summary>
   /// SoftWarePath is the decrypted folder from the query string and is the base of every data path
   /// below. SoftWareName is "Compu" plus the software type.
   /// </summary>
   string  SoftWarePath,SoftWareName="";
    /// <summary>
    /// Shared FoxPro connection, reopened by MakeConnectionFox for each folder and disposed in
    /// OnUnload.
    /// </summary>
    OleDbConnection ConFox = new OleDbConnection();
    OleDbConnection ConMdb = new OleDbConnection();
    CalriMex.Function.Function Fun = new CalriMex.Function.Function();
    
    /// <summary>
    /// Table to query, set by SetConnection or SetTaxConnection; it stays empty when the expected
    /// year folder does not exist.
    /// </summary>
    string FoxTable="";
    string[] arr ;
    int UserId;
    string str="";
    bool Err;
    
    /// <summary>
    /// Created with the page and used by the stored-procedure lookups further down.
    /// </summary>
    Database DbMst = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
    string partySelect = "";
    /// <summary>
    /// Collects one message per PAN found by isPanExist, each followed by a blank line.
    /// </summary>
    string panStr = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Removes cached output of the two related pages so they are rendered afresh on their next
        // request.
        HttpResponse.RemoveOutputCacheItem(Page.ResolveUrl("~/Master/ImportMasters/UpdateOldDatabase.aspx"));
        HttpResponse.RemoveOutputCacheItem(Page.ResolveUrl("~/Master/ImportMasters/PartySelection.aspx"));

        // A nonzero userid is kept in UserId; userid 0 is accepted only when SoftType is
        // "OFFLINE". Any other case redirects to the start page.
        if (Session["userid"] == null)
            Response.Redirect("~/Default.aspx");
        else if (Convert.ToInt32(Session["userid"]) != 0)
        {
            UserId = Convert.ToInt32(Session["userid"]);
        }
        else if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
            Response.Redirect("~/Default.aspx");
        WriteInCookie();

       

       

        if (Session["swtype"] == null)
            Response.Redirect("~//Master//Forms//utilityform.aspx");
        string softtype = Session["swtype"].ToString().ToUpper();
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        HdnSwName.Value = softtype;  
        // Example: swtype "tds" gives softtype "TDS", then "Compu" + "T" + "ds" = "CompuTds". The
        // branches below compare it case-insensitively.
        SoftWareName = "Compu" + softtype.Substring(0, 1) + softtype.Substring(1).ToLower();
        LblSwName.Text = SoftWareName + " Data";

        // The Path parameter is decrypted first and then URL-decoded.
        SoftWarePath = Server.UrlDecode(QueryStringEncryption.DecryptQueryString(Request.QueryString["Path"].ToString()));
        
        // The last argument to filtergrid is 1 to 4 depending on which search radio is checked. If
        // none is checked, the search box gets no keyup handler.
        if (RdbCode.Checked)
        {
            txtSearch.Attributes.Add("onkeyup", "return filtergrid('" + Gc.ClientID + "','" + txtSearch.ClientID + "','" + Hddnselect.ClientID + "'," + 1 + ")");
        }
        else if (RdbName.Checked)
        {
            txtSearch.Attributes.Add("onkeyup", "return filtergrid('" + Gc.ClientID + "','" + txtSearch.ClientID + "','" + Hddnselect.ClientID + "'," + 2 + ")");
        }
        else if (RdbPan.Checked)
        {
            txtSearch.Attributes.Add("onkeyup", "return filtergrid('" + Gc.ClientID + "','" + txtSearch.ClientID + "','" + Hddnselect.ClientID + "'," + 3 + ")");
        }
        else if (RdbFatherName.Checked)
        {
            txtSearch.Attributes.Add("onkeyup", "return filtergrid('" + Gc.ClientID + "','" + txtSearch.ClientID + "','" + Hddnselect.ClientID + "'," + 4 + ")");
        }
        // The close button hides the message panel and reloads the current URL without posting
        // back.
        IBtnClose.Attributes.Add("onclick", PnlMsg.ClientID + ".display='none';window.location.replace(window.location.href);return false;");
        IBtnClose.Style.Add(HtmlTextWriterStyle.Cursor, "hand");

        ImgPrint.Attributes.Add("onclick", "prn('" + PnlDt.ClientID + "');return false;");
        ImgPrint.Style.Add(HtmlTextWriterStyle.Cursor, "hand");       


        // The four names differ, so at most one branch runs. It points Exit back to
        // BrowseDirectory with the encrypted type and fills the grid; an unknown type leaves the
        // grid unbound.
        if (SoftWareName.ToUpper() == "computds".ToUpper())
        {
            BtnExit.PostBackUrl = "~/Master/ImportMasters/BrowseDirectory.aspx?swType=" + QueryStringEncryption.EncryptQueryString("tds", true);
            FillGridForTDS();
        }         
        if (SoftWareName.ToUpper() == "computax".ToUpper())
        {
            BtnExit.PostBackUrl = "~/Master/ImportMasters/BrowseDirectory.aspx?swType=" + QueryStringEncryption.EncryptQueryString("tax", true);
            FillGridTax();
        }
        if (SoftWareName.ToUpper() == "compufbt".ToUpper())
        {
            BtnExit.PostBackUrl = "~/Master/ImportMasters/BrowseDirectory.aspx?swType=" + QueryStringEncryption.EncryptQueryString("fbt", true);
            FillGridForFBT();
        }
        if (SoftWareName.ToUpper() == "compuserve".ToUpper())
        {
            BtnExit.PostBackUrl = "~/Master/ImportMasters/BrowseDirectory.aspx?swType=" + QueryStringEncryption.EncryptQueryString("serve", true);
            FillGridForServe();
        }

        // importData receives the client IDs of the controls it needs; a false return cancels the
        // postback to BtnOk_Click.
        BtnOk.Attributes.Add("onclick", "return importData('" + HdnSwName.ClientID +
                "','" + Gc.ClientID + "','" + Panel3.ClientID + "','" + PnlDt.ClientID +
                "','" + PnlMsg.ClientID + "','" + LblStatus.ClientID + "','" + PnlSize.ClientID + "','" + CheckBox2.ClientID + "','" + CheckBox3.ClientID + "');");

        BtnSearch.Style.Add("Visibility", "hidden");
        // On each load, focuses the search box and stores the panel ID and current page height in
        // client variables.
        ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "setFoc('" + txtSearch.ClientID + "');dvs='" + Panel2.ClientID + "';oldH=document.body.parentElement.offsetHeight;", true); 
        // Sets widths on the first data row's five cells; the percentages add up to 100.
        if (Gc.Rows.Count > 0)
        {
            Gc.Rows[0].Cells[0].Width = Unit.Percentage(5);
            Gc.Rows[0].Cells[1].Width = Unit.Percentage(15);
            Gc.Rows[0].Cells[2].Width = Unit.Percentage(35);
            Gc.Rows[0].Cells[3].Width = Unit.Percentage(15);
            Gc.Rows[0].Cells[4].Width = Unit.Percentage(30);
        }

    }


    /// <summary>
    /// Copies four session values, each encrypted, into the "SesCk" response cookie.
    /// </summary>
    private void WriteInCookie()
    {
        Response.Cookies["SesCk"].Values.Add("FinancialYear", QueryStringEncryption.EncryptQueryString(Session["FinancialYear"].ToString(), true));
        Response.Cookies["SesCk"].Values.Add("UserId", QueryStringEncryption.EncryptQueryString(Session["UserId"].ToString(), true));
        Response.Cookies["SesCk"].Values.Add("SoftType", QueryStringEncryption.EncryptQueryString(Session["SoftType"].ToString(), true));
        Response.Cookies["SesCk"].Values.Add("SwPath", QueryStringEncryption.EncryptQueryString(Session["SwPath"].ToString(), true));
    }

    /// <summary>
    /// Appends a line with the current time, plus an error line when ERR is non-empty, to
    /// ImportLog.txt in the page's folder.
    /// </summary>
    private void WriteFile(string ERR)
    {
        StreamWriter Tp = new StreamWriter(Server.MapPath("ImportLog.txt"),true);
        Tp.WriteLine("Import Start For the Code :  And End Time :" + System.DateTime.Now.ToLongTimeString());
        if (ERR != "")
            Tp.WriteLine("\t\t\t\tError Like :" +ERR );
        Tp.Close();
    }

    private void MakeConnectionFox(string SoftPath)
    {
        // An OleDbConnection's connection string cannot be changed while it is open, so the
        // connection is closed before being pointed at a new folder.
        if(ConFox.State == ConnectionState.Open )
            ConFox.Close();
        if ( ConFox.State.ToString() == "Closed")
        {
            // Opens the folder read-only through the Visual FoxPro OLE DB provider.
            ConFox.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + SoftPath + ";Mode=Read;Password=;Collating Sequence=MACHINE";
            ConFox.Open();
        }
    }

    private void FillGridForTDS()
    {
        // Each radio button replaces this with a bare column name, because the value is used as
        // DataView.Sort rather than in SQL.
        string strOrderBy = " order by name";
        DataSet dsMaster = new DataSet();

        
        OleDbDataAdapter daMaster = new OleDbDataAdapter();
        string mYear = Session["FinancialYear"].ToString().Substring(0, 4);

        LblYear.Text = "Assessment Year : " + Session["FinancialYear"].ToString();
            SetConnection(mYear);

            if (RdbName.Checked)
                strOrderBy = "name";
            else if (RdbCode.Checked)
                strOrderBy = "CodeNo";
            else if (RdbPan.Checked)
                strOrderBy = "Pan";
            else if (RdbFatherName.Checked)
                strOrderBy = "Father";

        string whClause = "";
        // Index 0 keeps rows with an empty newcode, 1 keeps rows with a value, and 2 applies no
        // filter.
        if (Rblst.SelectedIndex == 0)
            whClause = " where newcode ='' ";

        if (Rblst.SelectedIndex == 1)
            whClause = " where newcode <>'' ";
        if (Rblst.SelectedIndex == 2)
            whClause = "  ";

            // Sorting is done afterwards on the DataView, so the query carries only the filter.
            daMaster.SelectCommand = new OleDbCommand("Select *,CodeNo,Name as Name,Paccno as Pan,'' as Father  from " + FoxTable + whClause, ConFox);
            daMaster.Fill(dsMaster, FoxTable);

            // An empty result leaves the grid unbound, so it shows nothing new.
            if (dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0)
            {
                DataView dvFilter = dsMaster.Tables[0].DefaultView;
                dvFilter.Sort = strOrderBy;
                Gc.DataSource = dvFilter;
                Gc.DataBind();
            }
    }

    /// <summary>
    /// Years up to 2006 read the chosen folder itself. Later years read a "tdata9" subfolder named
    /// from the two digits after the century plus 10.
    /// </summary>
    private void SetConnection(string mYear)
    {
        if (Convert.ToInt32(mYear) <= 2006)
        {
            MakeConnectionFox(SoftWarePath);
            FoxTable = "Master";            
        }
        else
        {
            // Example: FinancialYear "2008-09" gives "08", 8 + 10 = 18, so the folder is
            // Database\tdata918.
            mYear = Convert.ToString(Convert.ToInt32(Session["FinancialYear"].ToString().Substring(2, 2)) + 10);
                // If that folder is missing, neither the connection nor FoxTable changes.
                if (Directory.Exists(SoftWarePath + "\\Database\\tdata9" + mYear))
                {
                    int nyear = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(2, 2)) + 10;
                    MakeConnectionFox(SoftWarePath + "\\database\\tdata9" + Convert.ToString(nyear));
                    FoxTable = "Master";
                }
            
        }
    }

    private void FillGridTax()
    {
        string strOrderBy = " order by name";
        DataSet dsMaster = new DataSet();

        OleDbDataAdapter daMaster = new OleDbDataAdapter();
        string mYear = Session["FinancialYear"].ToString().Substring(0, 4);

        LblYear.Text = "Assessment Year : " + Session["FinancialYear"].ToString();

            // CTCN.dbf must be present in the chosen folder; otherwise the user is alerted and
            // sent away before any query runs.
            if(!File.Exists(SoftWarePath + "\\CTCN.dbf"))
            {
                string script = "alert('Invalid Software Path'); location.href='ImportMaster.aspx';";
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, script, true);
                return;
            }

            MakeConnectionFox(SoftWarePath);

            //---- to check data is ok or not
            daMaster.SelectCommand = new OleDbCommand("Select l_ from CTCN", ConFox);
            // The first row's l_ value must read "OK" after trimming and upper-casing. An empty
            // CTCN table passes this check.
            daMaster.Fill(dsMaster, "CTCN");
            if (dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0 && dsMaster.Tables[0].Rows[0][0].ToString().ToUpper().Trim()!="OK")
            {
                string script = "alert('Please Repair Your Database First'); location.href='ImportMaster.aspx';";
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, script, true);
                return ;
            }

            // Uses a new DataSet so that Tables[0] below is the master table and not CTCN.
            dsMaster = new DataSet();

            // For years up to 2006 the connection opened above on the chosen folder is kept.
            SetTaxConnection(mYear);
            
            if (RdbName.Checked)
                strOrderBy = "name";
            else if (RdbCode.Checked)
                strOrderBy = "CodeNo";
            else if (RdbPan.Checked)
                strOrderBy = "Pan";
            else if (RdbFatherName.Checked)
                strOrderBy = "Father";

        string whClause = "";
        if (Rblst.SelectedIndex == 0)
            whClause = " where newcode ='' ";

        if (Rblst.SelectedIndex == 1)
            whClause = " where newcode <>'' ";
        if (Rblst.SelectedIndex == 2)
            whClause = "  ";

            daMaster.SelectCommand = new OleDbCommand("Select newcode, CodeNo,upper(Name) as Name,Paccno as Pan,Fname as Father from " + FoxTable + whClause, ConFox);
            
            daMaster.Fill(dsMaster, FoxTable);

            if (dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0)
            {
                DataView dvFilter = dsMaster.Tables[0].DefaultView;
                dvFilter.Sort = strOrderBy;
                Gc.DataSource = dvFilter;
                Gc.DataBind();
            }
    }

    /// <summary>
    /// Years up to 2006 use table PM in the folder already open. Later years switch to a "data9"
    /// subfolder, and the table name carries the same suffix.
    /// </summary>
    private void SetTaxConnection(string mYear)
    {
        if (Convert.ToInt32(mYear) <= 2006)
        {
            FoxTable = "PM";
        }
        else
        {
                mYear = Convert.ToString(Convert.ToInt32(Session["FinancialYear"].ToString().Substring(2, 2)) + 10); 
                if (Directory.Exists(SoftWarePath + "\\Database\\data9" + mYear))
                {
                    // Example: "2008-09" gives nyear 18, so the folder is Database\data918 and the
                    // table is PM918.
                    int nyear = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(2, 2)) + 10;
                    MakeConnectionFox(SoftWarePath + "\\database\\data9" + Convert.ToString(nyear));
                    FoxTable = "PM9"+nyear;
                }
        }
    }

    public void FillGridForFBT()
    {
        // Used as DataView.Sort, so each radio replaces this with a bare column name.
        string strOrderBy = " order by fname";
        DataSet dsMaster = new DataSet();
        OleDbDataAdapter daMaster = new OleDbDataAdapter();
        OleDbConnection ConMdb = new OleDbConnection();

        string mYear = Session["FinancialYear"].ToString();
        LblYear.Text = "Assessment Year : " + Session["FinancialYear"].ToString();
        
        if (RdbName.Checked)
            strOrderBy = "name";
        else if (RdbCode.Checked)
            strOrderBy = "CodeNo";
        else if (RdbPan.Checked)
            strOrderBy = "Pan";
        else if (RdbFatherName.Checked)
            strOrderBy = "name";  // fname not in fbtdatabase.mdb 

        string whClause = "";
        // The Access column is checked for NULL as well as empty, unlike the FoxPro filters.
        if (Rblst.SelectedIndex == 0)
            whClause = " where newcode is null or newcode='' ";

        if (Rblst.SelectedIndex == 1)
            whClause = " where newcode is not null and newcode<>'' ";
        if (Rblst.SelectedIndex == 2)
            whClause = "  ";
        
        string financialYear = Session["FinancialYear"].ToString().Substring(0,4);
        // Example: FinancialYear "2008-09" gives Datagn\data2008\FBTDatabase.Mdb under the program
        // folder.
        string filepath = SoftWarePath+"\\Datagn\\data" + financialYear + "\\FBTDatabase.Mdb";
        ConMdb.ConnectionString = "Provider=Microsoft.Jet.Oledb.4.0;Data Source=" + filepath + ";Jet Oledb:Database Password=FBT_DB_PASSWORD";
        // Opening and closing here makes a missing file or wrong password throw before the query.
        // Fill then opens and closes the connection itself.
        ConMdb.Open();
        ConMdb.Close();
        daMaster.SelectCommand = new OleDbCommand("Select  codeno,fname AS name, pan,'' as father from tblFormMaster" + whClause, ConMdb);
        daMaster.Fill(dsMaster, "Master");

        if (dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0)
        {
            DataView dvFilter = dsMaster.Tables[0].DefaultView;
            dvFilter.Sort = strOrderBy;
            Gc.DataSource = dvFilter;
            Gc.DataBind();
        }
    }

    public void FillGridForServe()
    {
        // Sorting here is done in SQL, so each option keeps its "order by"; the father option adds
        // no ordering.
        string strOrderBy = " order by fname";
        DataSet dsMaster = new DataSet();


        OleDbDataAdapter daMaster = new OleDbDataAdapter();
        OleDbConnection ConMdb = new OleDbConnection();

        LblYear.Text = "Financial Year : " + Session["FinancialYear"].ToString();

        if (RdbName.Checked)
            strOrderBy = " order by fname";
        else if (RdbCode.Checked)
            strOrderBy = " order by CodeNo";
        else if (RdbPan.Checked)
            strOrderBy = " order by Pan";
        else if (RdbFatherName.Checked)
            strOrderBy = "  ";  // fname not in fbtdatabase.mdb 

        string whClause = "";
        if (Rblst.SelectedIndex == 0)
            whClause = " and (newcode is null or newcode='') ";

        if (Rblst.SelectedIndex == 1)
            whClause = " and newcode is not null and newcode<>'' ";
        if (Rblst.SelectedIndex == 2)
            whClause = "  ";

        string financialYear = Session["FinancialYear"].ToString().Substring(0, 4);
        // The Access file is named after the next year: 2008 becomes Service2009.Mdb.
        financialYear = Convert.ToString(Convert.ToInt32(financialYear) + 1);
        
        string filepath = SoftWarePath + "\\Datagn\\Service" + financialYear + ".Mdb";

        ConMdb.ConnectionString = "Provider=Microsoft.Jet.Oledb.4.0;Data Source=" + filepath + ";Jet Oledb:Database Password=SERVE_DB_PASSWORD";
        ConMdb.Open();
        ConMdb.Close();
        // For each codeno, only rows whose period equals that code's highest period are listed.
        daMaster.SelectCommand = new OleDbCommand("Select  codeno,fname AS name, pan,'' as father,newcode from tblFormMaster  tfm where period in (select max(period) from tblFormMaster tf where tf.codeno=tfm.codeno) " + whClause + "  " + strOrderBy, ConMdb);
        daMaster.Fill(dsMaster, "Master");

        if (dsMaster.Tables.Count > 0 && dsMaster.Tables[0].Rows.Count > 0)
        {
            // Binding the DataSet itself shows its first table, already sorted by the query.
            Gc.DataSource = dsMaster;
            Gc.DataBind();
        }
    }
    

    /// <summary>
    /// Any row returned by usp_co_checkPanExist counts as a match. The match is recorded in panStr
    /// with the local name and PAN and the stored record's name and PAN.
    /// </summary>
    private bool isPanExist(string panno,DataRow dro)
    {
        #region Check For PAN And Name
        DbCommand cmd = DbMst.GetStoredProcCommand("usp_co_checkPanExist");
        DbMst.AddInParameter(cmd, "@Panno", DbType.String, panno);
        DataSet ds = DbMst.ExecuteDataSet(cmd);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            string tmpStr = "Pan Exist : " + dro["name"].ToString().Trim() + " - Pan:" + panno + " - In Record :" + ds.Tables[0].Rows[0]["name"].ToString().Trim() + " - Pan:" + ds.Tables[0].Rows[0]["paccno"].ToString().Trim();
            panStr = panStr + tmpStr + "\n\n";
            return true;
        }
        #endregion
        return false;
    }

    /// <summary>
    /// The row and its checkbox both call chkk with the row's client ID. The cast expects the first
    /// cell's second control to be a CheckBox.
    /// </summary>
    protected void GridClient_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes["onmouseover"] = "sMOvC(this);";
            e.Row.Attributes["onmouseout"] = "sMOuC(this);";
            e.Row.Attributes.Add("onclick", "chkk('" + e.Row.ClientID + "')");
            ((CheckBox)(e.Row.Cells[0].Controls[1])).Attributes
                .Add("onclick", "return chkk('" + e.Row.ClientID + "')");
        }
    }

    /// <summary>
    /// GetClientId's "0" result means no match, so a code already in the master sets the "already
    /// exists" message.
    /// </summary>
    private void GetClientStatus(string CodeNo)
    {
        string ClientId = GetClientId(CodeNo);
        if (ClientId != "0")
        {
            HdnMsg.Value = "Code Already Exits...";
            return;
        }
        HdnMsg.Value = "Data Imported";
    }
    /// <summary>
    /// Returns the CodeNo of the first row found for this code, or "0" when the procedure returns
    /// no rows.
    /// </summary>
    private string GetClientId(string CodeNo)
    {
        DataSet ds = null;
        DbCommand cmd = DbMst.GetStoredProcCommand("UspIndividual");
        DbMst.AddInParameter(cmd, "@QryType", DbType.String, "GetClientId1");
        DbMst.AddInParameter(cmd, "@CodeNo", DbType.String, CodeNo);
        ds = new DataSet();
        ds = DbMst.ExecuteDataSet(cmd);
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            return Convert.ToString(ds.Tables[0].Rows[0]["CodeNo"]);
        }
        return "0";
    }
    /// <summary>
    /// Any returned row means the code exists. The user ID is sent only when the session holds one,
    /// letting the procedure use it.
    /// </summary>
    private bool IsClientExist(string CodeNo)
    {
        DataSet ds = null;
        DbCommand cmd = DbMst.GetStoredProcCommand("UspIndividual");
        DbMst.AddInParameter(cmd, "@QryType", DbType.String, "CheckCode");
        DbMst.AddInParameter(cmd, "@CodeNo", DbType.String, CodeNo);
        if (Session["UserId"] != null)
        {
            DbMst.AddInParameter(cmd, "@UserId", DbType.String, Session["UserId"].ToString());
        }
        ds = new DataSet();
        ds = DbMst.ExecuteDataSet(cmd);
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            return true;
        }
        return false;
    }
    protected void BtnOk_Click(object sender, EventArgs e)
    {
        // Redirecting reloads the page with an empty query string, dropping the postback state.
        Response.Redirect("ImportMasters.aspx");

    }

    /// <summary>
    /// Disposes the shared FoxPro connection at the end of each request; the Access connections are
    /// local and already closed.
    /// </summary>
    protected override void OnUnload(EventArgs e)
    {
        ConFox.Dispose();
        base.OnUnload(e);
    }
}
