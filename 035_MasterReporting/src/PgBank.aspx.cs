/*
 * Manages the bank accounts of one client code on a web form. It lists the accounts in a grid,
 * shows the selected one in editable panels, and inserts, corrects, changes or deletes them
 * through the UspBank stored procedure. A request whose decrypted query string carries a non-empty
 * IFSC value skips the session check: it is answered with a JSON dump of a bank lookup, and the
 * response ends. On first load, LoadData resolves the client code into ViewState and binds the
 * grid, and while the grid binds, Grid_RowDataBound records the row matching the query's bankid
 * for Page_Load to select. The Session keys Mode and Type, set by the Add, Correct and Change
 * buttons, decide what SaveData asks the procedure to do.
 */
#region "NameSpace"
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Drawing;
using System.Data.OleDb;
using System.Data.SqlClient;
#endregion

public partial class Forms_PgBank : System.Web.UI.Page
{
    #region "Varible"
    /// <summary>
    /// Every stored-procedure command in this page is built and run through this one database
    /// object.
    /// </summary>
    Database DB = new CalriMex.Function.Function().GetDatabaseConnection();
    protected global::CO_Controls.ListControl.ListControl DDLstCity;
    CalriMex.Pridedor Co = new CalriMex.Pridedor();
    CalriMex.CommFunctions.frontEndFunctions frn = null;
    int UserId;
    /// <summary>
    /// Holds the grid row index whose bankid equals the query string's bankid, or -1 when none
    /// matches. Grid_RowDataBound sets it only while the grid binds, and it starts at -1 on each
    /// request, so it is meaningful only after LoadData has bound the grid in the same request.
    /// </summary>
    int bankIdIndex = -1;
    /// <summary>
    /// Holds the decrypted query string, assigned at the start of Page_Load. Page_Load runs before
    /// the control event handlers that read it, so it is set when they run.
    /// </summary>
    System.Collections.Specialized.NameValueCollection q;
    string sMessage;
    #endregion

    #region "Page Events"
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        q = frn.FQSDecrypt(Request.QueryString);
        if (q.Count > 0)
        {
            // Lookup mode answers before the session check. The response is the text res= followed
            // by the first result table as JSON, and Response.End stops the request there.
            if (q["IFSC"] != null)
            {
                if (!string.IsNullOrEmpty(q["IFSC"]))
                {
                    CalriMex.CommFunctions.dataConnSQL dc = new CalriMex.CommFunctions.dataConnSQL();
                    DataSet ds = dc.FillDataset("usp_pmbank_bankNIfscList", "@IFSCCode", q["IFSC"]);
                    Newtonsoft.Json.JsonSerializer s = new Newtonsoft.Json.JsonSerializer();
                    Response.Write("res=");
                    s.Serialize(Response.Output, ds.Tables[0]);
                    Response.End();
                }
                // An IFSC key with an empty value leaves Page_Load here, skipping the session
                // check and all control setup below.
                return;
            }
        }

        // A missing userid redirects to the start page. A userid of zero is accepted only when
        // SoftType is OFFLINE, and UserId then stays 0.
        if (Session["userid"] == null)
            Response.Redirect("~//Default.aspx");
        else
            if (Convert.ToInt32(Session["userid"]) != 0)
                UserId = Convert.ToInt32(Session["userid"]);
            else
                if (!(Session["SoftType"] != null && Session["SoftType"].ToString() == "OFFLINE"))
                    Response.Redirect("~//Default.aspx");


                if (!IsPostBack)
                {
                    // Passes the hidden field's client id to the client-side checkentry function,
                    // and returns its result so it can cancel the postback.
                    BtnCorrect.Attributes.Add("onClick", "return checkentry(" + HddnField.ClientID + ");");
                    BtnChange.Attributes.Add("onClick", "return checkentry(" + HddnField.ClientID + ");");
                    // LoadData must run before the year lists and the bankid selection below,
                    // because binding the grid is what sets bankIdIndex.
                    LoadData();
                    BtnSave.Enabled = false;
                    BtnChange.Enabled = false;
                    BtnCorrect.Enabled = false;
                    PnlBankDetail.Enabled = false;
                    PnlCreditCard.Enabled = false;
                    Grd.ReadOnly = true;
                    pnlJointHolder.Enabled = false;
                    BtnDelete.Enabled = false;
                }
                frn.SetBankButton(this.BtnImportBank, this.TxtBSRCode, this.TxtBankName, this.TxtBankAddress, this.TxtBankAddress, this.DDLstCity, this.TxtMICRCode);
                // Substring(7) removes the first seven characters of the script that SetBankButton
                // assigned, then appends getDt and return false so the click never posts back. The
                // script must be at least seven characters long, or Substring throws.
                BtnImportBank.Attributes["onclick"] = BtnImportBank.Attributes["onclick"].Substring(7) + ";getDt(); return false;";

                // tDt is a text box inside the city list control, and both MICR import windows
                // receive it.
                System.Web.UI.WebControls.TextBox tDt = (System.Web.UI.WebControls.TextBox)DDLstCity.FindControl("tDt");

                frn.MICRImportWindow(Button1, this.TxtMICRCode, tDt, this.TxtBankName);
                frn.MICRImportWindow(Button2, this.TxtMICRCode, tDt, this.TxtBankName);
                // Only Button2 loses its "return " and gains the getDt call; Button1 keeps the
                // script that MICRImportWindow assigned.
                Button2.Attributes["onclick"] = Button2.Attributes["onclick"].Replace("return ", "") + ";getDt();return false;";

                if (!IsPostBack)
                {
                    // Each year value is the first year of a two-year span. In the open list,
                    // Select is index 0 and Before 2008 (value 2007) is index 1; in the close
                    // list, Till Now (value 0) is index 0. With a current year three past 2008,
                    // the loop adds four items, 2008-2009 through 2011-2012, to both lists.
                    ddlOpenYear.Items.Add(new ListItem("Select", ""));
                    ddlOpenYear.Items.Add(new ListItem("Before 2008", "2007"));
                    ddlCloseYear.Items.Add(new ListItem("Till Now", "0"));
                    ddlCloseYear.Items.Add(new ListItem("2007-2008", "2007"));
                    for (int i = 2008; i <= DateTime.Now.Year; i++)
                    {
                        ddlOpenYear.Items.Add(new ListItem(i + "-" + (i + 1), i.ToString()));
                        ddlCloseYear.Items.Add(new ListItem(i + "-" + (i + 1), i.ToString()));
                    }
                    // The bankid row is selected only if binding found it, and mode=modify then
                    // opens it straight into correction.
                    if (q["bankid"] != null && bankIdIndex >= 0)
                    {
                        Grid.SelectedIndex = bankIdIndex;
                        Grid_SelectedIndexChanged(sender, e);
                        if (q["mode"] == "modify")
                        {
                            BtnCorrect_Click(sender, e);
                        }
                    }

                    // Without a matched bankid, the first row is selected. An empty grid instead
                    // gets a blank joint-holder grid, and a matched bankid takes neither branch.
                    if (Grid.Rows.Count > 0 && bankIdIndex < 0)
                    {
                        Grid.SelectedIndex = 0;
                        Grid_SelectedIndexChanged(this, e);
                    }
                    else if (bankIdIndex < 0)
                        BindGridBlank();
                }
                // Without permission 12, Correct and Delete get a client-side alert that returns
                // false, so the click never posts back.
                if (!CalriMex.UserPermission.Get(12))
                {
                    BtnCorrect.Attributes.Add("onclick", "alert('You do not have enough right, Contact Administrator.'); return false;");
                    BtnDelete.Attributes.Add("onclick", "alert('You do not have enough right, Contact Administrator.'); return false;");
                }

                string urlquerystring = "";
                // GoToPage, ComeFrom and CodeNo are carried, encrypted, in the bank master link; a
                // missing key contributes an empty value.
                urlquerystring = "GoToPage=" + q["GoToPage"] + "&ComeFrom=" + q["ComeFrom"] + "&CodeNo=" + q["CodeNo"];
                urlquerystring = frn.FQSEncrypt(urlquerystring);
                hlnkBankMaster.NavigateUrl = "../CommonBankMaster/BankList.aspx?GoToPage=~/Master/Forms/FrmBank.aspx?" + urlquerystring;
    }

    #endregion


    #region "Common Functions"
    /// <summary>
    /// Resets SelectedIndex before binding so an old selection does not point at a different row
    /// afterwards. DataBind raises Grid_RowDataBound for each row, and that is where bankIdIndex
    /// gets set.
    /// </summary>
    protected void FillGrid()                           // This methode is for filling grid
    {
        DbCommand dbCommand = DB.GetStoredProcCommand("UspBank");                           //This two line is for Executing Storeproduction and binding paramter to it
        DB.AddInParameter(dbCommand, "@QryType", DbType.String, "Select");
        DB.AddInParameter(dbCommand, "@Type", DbType.String, "Grid");
        DB.AddInParameter(dbCommand, "@CodeNo", DbType.String, Convert.ToString(ViewState["CodeNo"]));

        DataSet m_ds = new DataSet();
        m_ds = CalriMex.PrideDorDb.ExecuteDataSet(DB, dbCommand);
        Grid.SelectedIndex = -1;
        Grid.DataSource = m_ds;
        Grid.DataBind();
    }
    /// <summary>
    /// Redirects to the query's GoToPage, or to FrmSelectparty.aspx when there is none, with CodeNo
    /// appended as a plain value. Session Mode is left as Update.
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        string retrurl = "FrmSelectparty.aspx";
        Session["Mode"] = "Update";
        if (q["GoToPage"] != null)
            retrurl = q["GoToPage"];
        retrurl = retrurl + "?CodeNo=" + q["CodeNo"];
        Response.Redirect(retrurl);
    }
    /// <summary>
    /// Sends every field to UspBank. QryType comes from Session Mode (Insert or Update) and Type
    /// from Session Type (empty, Correct or Change), so the button pressed before Save decides the
    /// operation. HddnField supplies the bank id last chosen in the grid.
    /// </summary>
    private void SaveData()                                                     // This methode is for Saving Data
    {
        // With no open year chosen (index 0 or -1), findcombovalue is called with 2007, the value
        // of the Before 2008 item, so the Int16 parameter gets a number rather than an empty
        // string.
        if (ddlOpenYear.SelectedIndex <= 0)
            frn.findcombovalue(ddlOpenYear, "2007", true);

        DbCommand dbCommand = DB.GetStoredProcCommand("UspBank");               //This two line is for Executing Storeproduction and binding paramter to it
        DB.AddInParameter(dbCommand, "@QryType", DbType.String, Convert.ToString(Session["Mode"]));
        DB.AddInParameter(dbCommand, "@Type", DbType.String, Convert.ToString(Session["Type"]));
        DB.AddInParameter(dbCommand, "@bankid", DbType.String, HddnField.Value);
        DB.AddInParameter(dbCommand, "@CodeNo", DbType.String, Convert.ToString(ViewState["CodeNo"]));
        DB.AddInParameter(dbCommand, "@bank", DbType.String, TxtBankName.Text);
        DB.AddInParameter(dbCommand, "@bankad", DbType.String, TxtBankAddress.Text);
        string strBankCity = DDLstCity.Text;
        DB.AddInParameter(dbCommand, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
        DB.AddInParameter(dbCommand, "@bankcity", DbType.String, strBankCity);
        DB.AddInParameter(dbCommand, "@bankno", DbType.String, TxtAccountNo.Text);
        // The Int16 parameters Digital, IsValid, OpenYear and CloseYear receive strings, which
        // must hold whole numbers when the command runs. This is why BtnSave_Click sets
        // hdnIsValidIFSC to 0 or 1 before calling here.
        DB.AddInParameter(dbCommand, "@Digital", DbType.Int16, ddlDigital.SelectedItem.Value);
        DB.AddInParameter(dbCommand, "@banktype", DbType.String, RdbtnLstAccountType.SelectedItem.Value);
        DB.AddInParameter(dbCommand, "@bankmicr", DbType.String, TxtMICRCode.Text);
        DB.AddInParameter(dbCommand, "@bsr_code", DbType.String, TxtBSRCode.Text);
        DB.AddInParameter(dbCommand, "@IFSCCode", DbType.String, txtIFSCCode.Text);
        DB.AddInParameter(dbCommand, "@ecs", DbType.String, RdBtnLstECS.SelectedValue);
        DB.AddInParameter(dbCommand, "@card", DbType.String, TxtCardName.Text);
        DB.AddInParameter(dbCommand, "@cardis", DbType.String, TxtCardIssuedBy.Text);
        DB.AddInParameter(dbCommand, "@cardno", DbType.String, TxtCardNo.Text);
        DB.AddInParameter(dbCommand, "@changedt", DbType.String, System.DateTime.Today.ToString("dd/MM/yyyy"));
        DB.AddInParameter(dbCommand, "@IsValid", DbType.Int16, hdnIsValidIFSC.Value);
        DB.AddInParameter(dbCommand, "@OpenYear", DbType.Int16, ddlOpenYear.SelectedItem.Value);
        DB.AddInParameter(dbCommand, "@CloseYear", DbType.Int16, ddlCloseYear.SelectedItem.Value);
        DB.AddInParameter(dbCommand, "@country", DbType.String, ddlCountry.SelectedItem.Value);

        // rdoHolderType can have no selection, because ClearEnteries sets it to -1, so an empty
        // string is sent in that case.
        string holderType = "";
        if (rdoHolderType.SelectedIndex >= 0)
            holderType = rdoHolderType.SelectedItem.Value;

        DB.AddInParameter(dbCommand, "@HolderType", DbType.String, holderType);

        string jointdetail = hdnBankDetail.Value;

        jointdetail = "";
        DB.AddInParameter(dbCommand, "@JointHolders", DbType.String, jointdetail);

        CalriMex.PrideDorDb.ExecuteNonQuery(DB, dbCommand);
    }
    /// <summary>
    /// Switches to insert mode: clears the form, enables the entry panels and Save, and defaults
    /// the years to Before 2008 and Till Now. hdnReSubmit is cleared so that an earlier IFSC
    /// override does not carry into the new record.
    /// </summary>
    protected void BtnAddNew_Click(object sender, EventArgs e)             // This methode is for New button 
    {
        Grid.SelectedIndex = -1;
        Session["Mode"] = "Insert";
        Session["Type"] = "";
        ClearEnteries();
        BtnSave.Enabled = true;
        PnlBankDetail.Enabled = true;
        PnlCreditCard.Enabled = true;
        Grd.ReadOnly = false;
        pnlJointHolder.Enabled = true;
        BtnCorrect.Enabled = false;
        BtnChange.Enabled = false;
        PelriTo.Enabled = false;
        BindGridBlank();
        hdnReSubmit.Value = "";
        hdnIsValidIFSC.Value = "";
        ddlOpenYear.SelectedIndex = 1;
        ddlCloseYear.SelectedIndex = 0;
    }
    /// <summary>
    /// Checks an Indian IFSC against uspbank_ifsclist, and a code counts as valid when the lookup
    /// returns at least one row. Saving goes ahead when the code is empty or valid, the country is
    /// not INDIA, or hdnReSubmit is OK. For example, country INDIA with a code that finds no row
    /// and an empty hdnReSubmit runs chkval in the browser and saves nothing.
    /// </summary>
    protected void BtnSave_Click(object sender, EventArgs e)             // This methode is for save 
    {
        // Upper-casing first means the lookup and the stored value both use the upper-case code.
        txtIFSCCode.Text = txtIFSCCode.Text.ToUpper();
        bool isValidIFSC = false;
        if (txtIFSCCode.Text != "" && ddlCountry.SelectedItem.Value == "INDIA")
        {

            CalriMex.CommFunctions.dataConnSQL dc = new CalriMex.CommFunctions.dataConnSQL();
            DataSet ds = dc.FillDataset("uspbank_ifsclist", "@CodeNo~@QType", txtIFSCCode.Text, 102);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                isValidIFSC = true;
            }

        }

        // SaveData reads this field as the IsValid parameter, so an empty or non-Indian code is
        // stored with 0.
        hdnIsValidIFSC.Value = isValidIFSC == false ? "0" : "1";
        if (txtIFSCCode.Text == "" || isValidIFSC == true || hdnReSubmit.Value == "OK" || ddlCountry.SelectedItem.Value != "INDIA")
        {
            SaveData();
            // Resetting hdnReSubmit after the save makes the next save go through the IFSC check
            // again.
            hdnReSubmit.Value = "";
            FillGrid();
            ClearEnteries();

        }
        else
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), this.ClientID, "chkval();", true);
    }
    /// <summary>
    /// Styles each data row and makes a click anywhere on it post back a Select command for that
    /// row's index.
    /// </summary>
    protected void Grid_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Style.Add(System.Web.UI.HtmlTextWriterStyle.Cursor, "hand");
            e.Row.Attributes["onclick"] = ClientScript.GetPostBackClientHyperlink(
                    this.Grid, "Select$" + e.Row.RowIndex);

            // A row whose isvalid is not 1 shows its second cell in red.
            if (!((System.Data.DataRowView)e.Row.DataItem)["isvalid"].ToString().Equals("1"))
            {
                e.Row.Cells[1].ForeColor = System.Drawing.Color.Red;
            }
            // A close year after 2007 but before the current calendar year marks the row as a
            // closed account. A close year of 0 (Till Now), 2007, null, or the current year itself
            // never does.
            if (!(System.DBNull.Value.Equals(((System.Data.DataRowView)e.Row.DataItem)["closeyear"])) && Convert.ToDouble(((System.Data.DataRowView)e.Row.DataItem)["closeyear"].ToString()) > 2007.0)
            {
                if (Convert.ToDouble(((System.Data.DataRowView)e.Row.DataItem)["closeyear"].ToString()) < DateTime.Now.Year)
                {
                    e.Row.BackColor = System.Drawing.Color.Red;
                    e.Row.ForeColor = System.Drawing.Color.White;
                    e.Row.ToolTip = "Closed Account";
                }
            }

            // Compares the trimmed bankid text with the untrimmed query value, so the two must
            // match exactly.
            if (q["bankid"] != null && ((System.Data.DataRowView)e.Row.DataItem)["bankid"].ToString().Trim().Equals(q["bankid"]))
            {
                bankIdIndex = e.Row.RowIndex;
            }
        }


    }
    /// <summary>
    /// Resolves the query's CodeNo through uspindividual GetClientId and stores the result in
    /// ViewState CodeNo, which every later UspBank call uses. From the client detail array, element
    /// 9 is shown as the name, and element 25, trimmed, is kept as ViewState statu for
    /// ClearEnteries and ShowData. CodeNo must be in the query string, because ToString on a
    /// missing value throws.
    /// </summary>
    protected void LoadData()                                               //This methode is for lodeing page
    {
        object[] arrayData = new object[100];
        DbCommand dbCommand = DB.GetStoredProcCommand("uspindividual");               //This two line is for Executing Storeproduction and binding paramter to it
        DB.AddInParameter(dbCommand, "@QryType", DbType.String, "GetClientId");
        DB.AddInParameter(dbCommand, "@CodeNo", DbType.String, q["CodeNo"].ToString());
        this.ViewState.Add("CodeNo", Convert.ToString(CalriMex.PrideDorDb.ExecuteScalar(DB, dbCommand)));

        arrayData = Co.GetClientDetail("Name", Convert.ToString(ViewState["CodeNo"]), 0);
        LblName.Text = Convert.ToString(arrayData[9]);

        string status = Convert.ToString(arrayData[25]).Trim();
        ViewState["statu"] = status;

        FillGrid();
        FillCity();
    }
    /// <summary>
    /// Uses the first column of the City result as both text and value, so the selected value is
    /// the city text itself.
    /// </summary>
    protected void FillCity()                                                           //For Filing bank city 
    {
        DbCommand dbCommand = DB.GetStoredProcCommand("UspBank");                           //This two line is for Executing Storeproduction and binding paramter to it
        DB.AddInParameter(dbCommand, "@QryType", DbType.String, "Select");
        DB.AddInParameter(dbCommand, "@Type", DbType.String, "City");
        DataSet dsBankCity = CalriMex.PrideDorDb.ExecuteDataSet(DB, dbCommand);

        DataTable dtBankCity = dsBankCity.Tables[0];
        DDLstCity.DataTextField = dtBankCity.Columns[0].ColumnName;
        DDLstCity.DataValueField = dtBankCity.Columns[0].ColumnName;
        DDLstCity.DataSource = dtBankCity;
        DDLstCity.DataBind();
    }
    /// <summary>
    /// Returns the form to view mode. ClearEnteries runs last, so where both set a control, as with
    /// Correct and Change, its values are the ones that remain.
    /// </summary>
    protected void BtnClear_Click(object sender, EventArgs e)                   // This methode is for Clear button 
    {
        PnlBankDetail.Enabled = false;
        PnlCreditCard.Enabled = false;
        Grd.ReadOnly = true;
        pnlJointHolder.Enabled = false;
        PelriTo.Enabled = true;
        BtnClear.Enabled = true;
        BtnSave.Text = "Save";
        BtnChange.Enabled = true;
        BtnCorrect.Enabled = true;
        BtnDelete.Enabled = false;
        ClearEnteries();
    }
    /// <summary>
    /// Resets every input, deselects the grid row and locks the panels. It reads ViewState statu,
    /// so LoadData must have run on first load, because a null there throws.
    /// </summary>
    protected void ClearEnteries()                                                          //For clearing valus
    {
        Grid.SelectedIndex = -1;
        TxtBankName.Text = "";
        TxtBankAddress.Text = "";
        TxtAccountNo.Text = "";
        ddlDigital.SelectedIndex = -1;
        RdbtnLstAccountType.SelectedIndex = -1;
        TxtMICRCode.Text = "";
        TxtBSRCode.Text = "";
        // ECS goes back to its first option rather than to no selection.
        RdBtnLstECS.SelectedIndex = 0;
        TxtCardName.Text = "";
        TxtCardNo.Text = "";
        TxtCardIssuedBy.Text = "";
        txtIFSCCode.Text = "";
        PnlBankDetail.Enabled = false;
        PnlCreditCard.Enabled = false;
        Grd.ReadOnly = true;
        pnlJointHolder.Enabled = false;
        PelriTo.Enabled = true;
        BtnClear.Enabled = true;
        BtnSave.Text = "Save";
        BtnChange.Enabled = false;
        BtnCorrect.Enabled = false;
        BtnSave.Enabled = false;
        rdoHolderType.SelectedIndex = -1;

        string status = ViewState["statu"].ToString();
        // For status 12, 13 or 14, the first account-type option is disabled, and for 08 or 8 the
        // holder-type cell is hidden. The match is exact on the trimmed text, which is why both 08
        // and 8 are listed.
        if (Array.IndexOf("12,13,14".Split(','), status) >= 0)
        {
            RdbtnLstAccountType.Items[0].Enabled = false;
            RdbtnLstAccountType.SelectedIndex = -1;
        }
        if (Array.IndexOf("08,8".Split(','), status) >= 0)
        {
            tdAccHolderType.Visible = false;
        }

        // Selects Before 2008 (value 2007) in the open-year list and Till Now (value 0) in the
        // close-year list.
        ddlOpenYear.SelectedIndex = 1;
        ddlCloseYear.SelectedIndex = 0;
    }
    /// <summary>
    /// Update with Type Correct, so SaveData updates the row named by HddnField. ShowData reloads
    /// that row so the edits start from the stored values.
    /// </summary>
    protected void BtnCorrect_Click(object sender, EventArgs e)             // This methode is for correct button 
    {
        BtnSave.Text = "Update";
        Session["Mode"] = "Update";
        Session["Type"] = "Correct";
        PelriTo.Enabled = false;
        BtnChange.Enabled = false;
        BtnCorrect.Enabled = false;
        PnlBankDetail.Enabled = true;
        PnlCreditCard.Enabled = true;
        Grd.ReadOnly = false;
        pnlJointHolder.Enabled = true;
        BtnSave.Enabled = true;
        BtnDelete.Enabled = false;
        ShowData();
    }
    /// <summary>
    /// Insert with Type Change. The procedure receives the edited fields together with the selected
    /// bank id, and Type tells this case apart from an Add New insert, whose Type is empty. The
    /// fields already shown are kept as they are.
    /// </summary>
    protected void BtnChange_Click(object sender, EventArgs e)
    {
        Session["Mode"] = "Insert";
        BtnSave.Text = "Save";
        Session["Type"] = "Change";
        BtnCorrect.Enabled = false;
        PelriTo.Enabled = false;
        BtnChange.Enabled = false;
        PnlBankDetail.Enabled = true;
        PnlCreditCard.Enabled = true;
        Grd.ReadOnly = false;
        pnlJointHolder.Enabled = true;
        BtnSave.Enabled = true;
    }
    /// <summary>
    /// Reads the bank id from the link text in the selected row's first cell. It stores the id in
    /// HddnField, which ShowData, SaveData and BtnDelete_Click use, and as an integer in Session
    /// bankid; text that is not numeric throws in Convert.ToInt32. Page_Load also calls this
    /// directly after setting SelectedIndex.
    /// </summary>
    protected void Grid_SelectedIndexChanged(object sender, EventArgs e)             // This methode is for Filling data on the entery column
    {
        LinkButton lnkleave = (LinkButton)Grid.SelectedRow.Cells[0].Controls[0];
        string code = lnkleave.Text;
        HddnField.Value = lnkleave.Text;
        Session["bankid"] = Convert.ToInt32(code);

        // Resets the year and digital lists before ShowData fills them from the selected record.
        ddlOpenYear.SelectedIndex = -1;
        ddlCloseYear.SelectedIndex = 0;
        ddlDigital.SelectedIndex = -1;
        ddlDigital.SelectedIndex = 0;

        ShowData();

        BtnCorrect.Enabled = true;
        BtnChange.Enabled = true;
        BtnDelete.Enabled = true;
    }
    /// <summary>
    /// Loads the bank with id HddnField for the client code. The first row of the first table fills
    /// the fields, and a second table, when present, fills the joint-holder grid. If no row comes
    /// back, the fields keep their current values.
    /// </summary>
    protected void ShowData()           //This methode is for showing data on the page
    {
        DbCommand dbCommand = DB.GetStoredProcCommand("uspBank");
        DB.AddInParameter(dbCommand, "@QryType", DbType.String, "Select");
        DB.AddInParameter(dbCommand, "@Type", DbType.String, "Show");
        DB.AddInParameter(dbCommand, "@CodeNo", DbType.String, Convert.ToString(ViewState["CodeNo"]));
        DB.AddInParameter(dbCommand, "@Bankid", DbType.Int32, HddnField.Value);

        DataSet ds = CalriMex.PrideDorDb.ExecuteDataSet(DB, dbCommand);
        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                TxtBankName.Text = Convert.ToString(ds.Tables[0].Rows[0]["bank"]);
                TxtBankAddress.Text = Convert.ToString(ds.Tables[0].Rows[0]["bankad"]);
                DDLstCity.Text = Convert.ToString(ds.Tables[0].Rows[0]["bankcity"]);
                ddlDigital.SelectedIndex = -1;
                TxtAccountNo.Text = Convert.ToString(ds.Tables[0].Rows[0]["bankno"]);
                // Selects a digital item only when the stored value is present and matches one of
                // the list's values; otherwise the list stays deselected.
                if (ds.Tables[0].Rows[0]["Digital"] != null && (!DBNull.Value.Equals(ds.Tables[0].Rows[0]["Digital"])) && ddlDigital.Items.FindByValue(ds.Tables[0].Rows[0]["Digital"].ToString()) != null)
                {
                    ddlDigital.Items.FindByValue(ds.Tables[0].Rows[0]["Digital"].ToString()).Selected = true;
                }
                RdbtnLstAccountType.SelectedIndex = -1;
                TxtMICRCode.Text = Convert.ToString(ds.Tables[0].Rows[0]["bankmicr"]);
                TxtBSRCode.Text = Convert.ToString(ds.Tables[0].Rows[0]["bsr_code"]);
                txtIFSCCode.Text = Convert.ToString(ds.Tables[0].Rows[0]["IFSCCode"]);
                string status = ViewState["statu"].ToString();
                if (Array.IndexOf("12,13,14".Split(','), status) >= 0)
                {
                    RdbtnLstAccountType.Items[0].Enabled = false;
                    RdbtnLstAccountType.SelectedIndex = -1;
                }
                if (Array.IndexOf("08,8".Split(','), status) >= 0)
                {
                    tdAccHolderType.Visible = false;
                }

                rdoHolderType.SelectedIndex = -1;
                frn.findcombovalue(RdbtnLstAccountType, ds.Tables[0].Rows[0]["banktype"].ToString(), true);
                frn.findcombovalue(ddlOpenYear, ds.Tables[0].Rows[0]["OpenYear"].ToString(), true);
                frn.findcombovalue(ddlCloseYear, ds.Tables[0].Rows[0]["CloseYear"].ToString(), true);
                frn.findcombovalue(ddlCountry, ds.Tables[0].Rows[0]["country"].ToString(), true);
                frn.findcombovalue(rdoHolderType, ds.Tables[0].Rows[0]["HolderType"].ToString(), true);

                // An ecs value of true selects the first option and false the second.
                // Convert.ToBoolean throws on a DBNull ecs.
                if (Convert.ToBoolean(ds.Tables[0].Rows[0]["ecs"]))
                    RdBtnLstECS.SelectedIndex = 0;
                else
                    if (!Convert.ToBoolean(ds.Tables[0].Rows[0]["ecs"]))
                        RdBtnLstECS.SelectedIndex = 1;
                TxtCardName.Text = Convert.ToString(ds.Tables[0].Rows[0]["card"]);
                TxtCardIssuedBy.Text = Convert.ToString(ds.Tables[0].Rows[0]["cardis"]);
                TxtCardNo.Text = Convert.ToString(ds.Tables[0].Rows[0]["cardno"]);
                if (ds.Tables.Count > 1)
                    BindGrid(ds.Tables[1]);
                else
                    BindGridBlank();

            }
        }
    }

    /// <summary>
    /// Gives the joint-holder grid an empty table with id, name and panno columns, so it still
    /// renders its header and one appended blank row.
    /// </summary>
    private void BindGridBlank()
    {
        DataTable tt = new DataTable();
        tt.Columns.Add("id");
        tt.Columns.Add("name");
        tt.Columns.Add("panno");
        BindGrid(tt);
    }
    /// <summary>
    /// Top1RowHead and ColumnWidth give one entry per displayed column, separated by ~, so Name is
    /// paired with 265 and PanNo with 135.
    /// </summary>
    private void BindGrid(DataTable t)
    {
        Grd.DataSource = null;
        Grd.DataSource = t;
        Grd.StartFromColumn = 2;
        Grd.Top1RowHead = "Name~PanNo";
        Grd.ColumnWidth = "265~135";
        Grd.AppendBlankRows = 1;
        Grd.Height = Unit.Pixel(100);
        Grd.DataBind();

        Grd.setCellsAttribute(ColumnType.Text, 0, 1, 10, 1, co_grid.co_grid.ValidationType.NONE);
    }
    #endregion

    #region "All Button Clieck Event Methods"

    /// <summary>
    /// Sends DeleteQry with isDeleted true for the bank in HddnField. It then clears the form and
    /// runs LoadData, which rebinds the grid from the database.
    /// </summary>
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        DbCommand dbCommand = DB.GetStoredProcCommand("UspBank");                           //This two line is for Executing Storeproduction and binding paramter to it
        DB.AddInParameter(dbCommand, "@QryType", DbType.String, "DeleteQry");
        DB.AddInParameter(dbCommand, "@bankid", DbType.String, HddnField.Value);
        DB.AddInParameter(dbCommand, "@CodeNo", DbType.String, ViewState["CodeNo"].ToString());
        DB.AddInParameter(dbCommand, "@isDeleted", DbType.Boolean, 1);
        CalriMex.PrideDorDb.ExecuteNonQuery(DB, dbCommand);
        BtnClear_Click(sender, e);
        LoadData();
    }
    #endregion

    /// <summary>
    /// The form is cleared and the client data reloaded only when ImportExcel returns true;
    /// otherwise the page stays as it was.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        if (ImportExcel())
        {
            BtnClear_Click(sender, e);
            LoadData();
        }
    }
}
