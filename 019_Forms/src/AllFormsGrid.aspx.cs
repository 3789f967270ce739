/*
 * Renders one repeating data-entry grid of a form. Page_Load reads the party code and assessment
 * year from session and the form, grid (Id) and entry numbers from the query string. On the first
 * request ProcessLayout reads the grid's column definitions, turns them into tilde-separated
 * per-column settings for the co_grid control, loads the saved values through SetDatabaseValues
 * and wires the client-side scripts. Combo columns get their item lists from ResolveDataSource,
 * which appends to the shared _dsComboSource in column order; GetDynamicCombo builds some of these
 * lists from other saved answers read by GetDataofId. A DeleteAll request ends the page early with
 * a plain-text answer.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;

using CalriMex;
using co_grid;

public class CompuForms_Forms_AllFormsGrid : System.Web.UI.Page
{
    /// <summary>
    /// Shared helper, used here only to wrap an exception message as an alert when the delete
    /// request fails.
    /// </summary>
    FormsFunctions.FormsGeneral FrmGen = new FormsFunctions.FormsGeneral();

    /// <summary>
    /// Form number and grid element number from the query string; TryParse leaves 0 when either
    /// value is not a number. Every stored-procedure call on the page is keyed on these.
    /// </summary>
    protected int FormId;
    protected int Id;
    string sQry = string.Empty;
    /// <summary>
    /// Entry number from the query string, 1 when absent; it selects which saved entry of the form
    /// the grid reads and deletes.
    /// </summary>
    protected int EntryID;
    /// <summary>
    /// Both come from session in Page_Load. AssYear is cut up by position elsewhere: its first four
    /// characters go to Hdn_AssYear, and characters 5 to 8 replace the year token in GetCaption.
    /// </summary>
    string PartyCode = string.Empty, AssYear = "";
    /// <summary>
    /// Tilde-joined element ids of the grid's columns, in column order, built in ProcessLayout. It
    /// is sent to the client both raw and with dashes in place of tildes.
    /// </summary>
    string ColumnIds = "";
    /// <summary>
    /// Gets one Value/Name table per combo column, added in the same order as the column numbers
    /// collected in sComboVal, and is then handed to the grid as its combo source.
    /// </summary>
    DataSet _dsComboSource = new DataSet();

    /// <summary>
    /// Hidden inputs that pass the year, form, entry, grid ids, column ids and the grid's exit and
    /// load functions to the page's client scripts.
    /// </summary>
    protected HtmlInputHidden Hdn_AssYear;
    protected HtmlInputHidden Hdn_FormId;
    protected HtmlInputHidden Hdn_Entry_Id;
    protected HtmlInputHidden Hdn_Id;
    protected HtmlInputHidden Hdn_ColumnIds;
    protected HtmlInputHidden Hdn_ExitFun;
    protected HtmlInputHidden Hdn_LoadFun;
    protected LinkButton LnkBack;
    protected LinkButton LnkDeleteAll;
    protected HtmlGenericControl spnMain;
    protected LinkButton LnkImpData;
    protected LinkButton LnkMisc;
    protected HtmlTableCell tdImp;
    protected HtmlGenericControl spncomboCaption;
    protected DropDownList ddlcombo;
    protected HtmlButton bttn_updateCombo;
    protected HtmlTableCell tdcombo;
    /// <summary>
    /// Grid control whose columns, colours, readonly cells, buttons and scripts are all set up in
    /// ProcessLayout from tilde-separated strings, one segment per data column.
    /// </summary>
    protected co_grid.co_grid Grd;
    protected Label Lblalert;
    protected LinkButton LnkExit;
    protected Label Lblimptaxdbchksc;
    protected Label Lblimptaxdbchkoc;
    protected HtmlGenericControl dv_Imp;
    protected HtmlForm form1;
    protected HtmlGenericControl body1;

    /// <summary>
    /// Answers a DeleteAll request: it runs query type 99 for this form and grid, writes "OK" (or
    /// the error as an alert) as the whole response body, and ends the request so no page markup
    /// follows.
    /// </summary>
    private void DeleteAllRows()
    {
        // Whatever was buffered is discarded so the client script receives only the short status
        // text.
        Response.Flush();
        Response.Clear();
        try
        {
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            DbCommand _dbcmd = db.GetStoredProcCommand("usp_frm_AllFormat");
            db.AddInParameter(_dbcmd, "@QryType", System.Data.DbType.Int32, 99);
            db.AddInParameter(_dbcmd, "@FormId", System.Data.DbType.String, FormId);
            db.AddInParameter(_dbcmd, "@Id", System.Data.DbType.Int32, Id);
            // Only the side effect of the procedure matters here; the scalar result is ignored.
            db.ExecuteScalar(_dbcmd);
            Response.Write("OK");
        }
        catch (Exception ex)
        {
            Response.Write(FrmGen.alertStr(ex.Message));
        }
        // Response.End sits outside the try block, so the request-ending abort it raises is not
        // caught by the catch below and turned into an alert.
        Response.End();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Session values must already be set by an earlier page; the year string must be at least
        // 4 characters long for the Substring below.
        PartyCode = Session["FormsPartyCode"].ToString();
        AssYear = Session["FormsAssYear"].ToString();
        Hdn_AssYear.Value = AssYear.Substring(0, 4);
        int.TryParse(Request.QueryString["FormId"].ToString(), out FormId);
        int.TryParse(Request.QueryString["Id"].ToString(), out Id);
        // A missing EntryID falls back to entry 1. A value that is present but not numeric makes
        // Convert throw, unlike FormId and Id, which fall back to 0.
        if (Request.QueryString["EntryID"] != null)
            EntryID = Convert.ToInt32(Request.QueryString["EntryID"]);
        else
            EntryID = 1;
        Hdn_FormId.Value = FormId.ToString();
        Hdn_Entry_Id.Value = EntryID.ToString();
        Hdn_Id.Value = Id.ToString();

        // DeleteAllRows ends the response, so when it runs nothing after this point executes.
        if (Request.Params["DeleteAll"] != null && Request.Params["DeleteAll"] == "Y")
            DeleteAllRows();
        else if (Request.Params["UpdateComboData"] != null)
            DeleteAllRows();

        // The layout, data binding and script registration are done only on the first request; on
        // postbacks the grid relies on its own persisted state.
        if (!IsPostBack)
            ProcessLayout();

        LnkBack.Text = "Close";
        LnkBack.Attributes["onClick"] = "window.close(); return false;";
        LnkExit.Text = "Close";
        LnkExit.Attributes["onClick"] = "window.close(); return false;";

        // ExitFun is stored in ViewState by ProcessLayout on the first request. Reading it after
        // ProcessLayout means it is already set on the first request and comes back from ViewState
        // on postbacks.
        string _sExitFun = Convert.ToString(ViewState["ExitFun"]);
        if (_sExitFun != "")
            body1.Attributes["onbeforeunload"] = "window.returnValue =" + _sExitFun;

        string _sdata;
        // Form 50, grid 9 shows a fixed notice. When element 45 of the entry is saved as "R", it
        // also fills and shows the extra combo, whose button posts the chosen value through the
        // client function UpdateComboData.
        if (FormId == 50 && Id == 9)
        {
            Lblalert.Visible = true;
            Lblalert.Text = "Pre Acknowledgement Number and Revise/Delete mandatory in revise mode.";

            _sdata = GetDataofId(45);
            if (_sdata == "R")
            {
                SetCombo();
                bttn_updateCombo.Attributes.Add("onClick", "return UpdateComboData('" + FormId + "','" + EntryID + "','" + Id + "');");
            }
        }

        // These four form and grid pairs show the import link. The two warning labels appear when
        // GetDbName finds no database for the year in Hdn_AssYear.
        bool aisel = false;
        if ((FormId == 9 && Id == 12) || (FormId == 4 && Id == 20) || (FormId == 4 && Id == 24) || (FormId == 43 && Id == 50))
            aisel = true;
        if (aisel)
        {
            LnkImpData.Visible = true;
            LnkImpData.Attributes.Add("onClick", "return DisplayDiv('dv_Imp');");

            string _strWhere = CalriMex.DBConnect.GetDbName(1, System.Convert.ToInt32(Hdn_AssYear.Value));
            if (_strWhere == "")
            {
                Lblimptaxdbchksc.Visible = true;
                Lblimptaxdbchkoc.Visible = true;
            }
        }

        // Query type 23 is run for form 38, grid 26. Only when it returns exactly one row is the
        // spare link turned into a "Map Challan" action; zero or several rows leave it hidden.
        if (FormId == 38 && Id == 26)
        {
            Database db1 = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            DbCommand _dbcmd = db1.GetStoredProcCommand("usp_frm_AllFormat");
            db1.AddInParameter(_dbcmd, "@QryType", System.Data.DbType.Int32, 23);
            db1.AddInParameter(_dbcmd, "@FormId", System.Data.DbType.Int32, FormId);
            db1.AddInParameter(_dbcmd, "@PartyCode", System.Data.DbType.String, PartyCode);
            db1.AddInParameter(_dbcmd, "@AssYear", System.Data.DbType.String, AssYear);
            db1.AddInParameter(_dbcmd, "@EntryID", System.Data.DbType.Int32, EntryID);
            DataTable dt = db1.ExecuteDataSet(_dbcmd).Tables[0];
            if (dt.Rows.Count == 1)
            {
                LnkMisc.Visible = true;
                LnkMisc.Text = "Map Challan";
                LnkMisc.Attributes["onClick"] = "F38I26MapData(); return false;";
            }
        }
    }

    /// <summary>
    /// Builds the whole grid from the format rows of query type 2. The row whose Id equals the page
    /// Id describes the grid itself; every other row becomes one data column, in the order the rows
    /// arrive. Each column adds one "~"-prefixed segment to the parallel strings below, so position
    /// N in every string refers to the same column.
    /// </summary>
    private void ProcessLayout()
    {
        string sFieldname = string.Empty;
        string sDataType = string.Empty;
        string sColumnType = string.Empty;
        string sColAlign = string.Empty;
        string sColCaption = string.Empty;
        string sDecFormat = string.Empty;
        string sComboVal = string.Empty;
        string sButtonCols = "";
        string sButtonType = "";
        string sButtonCaption = "";
        string sButtonCode = "";
        string sCalcCode = "";
        string sCalcScript = "";
        string sColsWidth = string.Empty;

        // Calculation formulas and client event settings, each keyed by the 0-based column number
        // as text.
        NameValueCollection nColCalc = new NameValueCollection();
        NameValueCollection nColAttr = new NameValueCollection();
        string sColorCode = "";

        Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        using (SqlConnection sqlInkey_Cmon = new SqlConnection(db.CreateConnection().ConnectionString))
        {
            sqlInkey_Cmon.Open();
            Database db_gen = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
            DbCommand _dbcmd = db_gen.GetStoredProcCommand("usp_frm_AllFormat");
            db_gen.AddInParameter(_dbcmd, "@QryType", System.Data.DbType.Int32, 2);
            db_gen.AddInParameter(_dbcmd, "@FormID", System.Data.DbType.Int32, FormId);
            db_gen.AddInParameter(_dbcmd, "@Id", System.Data.DbType.Int32, Id);
            // Format rows for this form and grid; discontinued rows are dropped next unless the
            // entry already has data for them.
            DataSet _ds = db_gen.ExecuteDataSet(_dbcmd);

            DataSet _dsFormat = ResetDataTableFormat(_ds);
            _dsFormat.Tables[0].TableName = "tbl_frm_AllFormat";

            // The two leading key columns mean data columns start at index 2 of dtGrid. This is
            // why StartFromColumn is 3 and why the calculation loop subtracts 2 from dtGrid column
            // indexes.
            DataTable dtGrid = new DataTable();
            dtGrid.Columns.Add("Id");
            dtGrid.Columns.Add("Row_Index");

            sqlInkey_Cmon.Close();

            sFieldname = string.Empty;
            sDataType = string.Empty;
            sColumnType = string.Empty;
            sColAlign = string.Empty;
            sColCaption = string.Empty;
            sDecFormat = string.Empty;

            string sGrdName = string.Empty, sColName = string.Empty, sReadonlyCol = string.Empty;
            string sGrdFrmat = "";
            int cnt = 0;
            string _strColor = string.Empty;
            string sElementName = "";

            string _sElementLabel = "";
            bool _bReadOnly;
            foreach (DataRow _dr in _dsFormat.Tables["tbl_frm_AllFormat"].Rows)
            {
                _sElementLabel = "";
                if (_dr["ElementLabel"].ToString() != "")
                    _sElementLabel = GetCaption(_dr["ElementLabel"].ToString());

                // The grid's own definition row supplies the heading text, the element name, the
                // column widths (kept whole in sGrdFrmat), the totals setting (kept in
                // sButtonCaption) and the exit and load client functions.
                if (_dr["Id"].ToString().Equals(Id.ToString()))
                {
                    spnMain.InnerText = _sElementLabel;
                    sElementName = _dr["ElementName"].ToString();

                    sGrdFrmat = _dr["ColumnWidth"].ToString();

                    sButtonCaption = _dr["Grid_Tot_Cols"].ToString();

                    if (_dr["Grid_NextFun"] != "")
                    {
                        // Only the part before the first "~" of Grid_NextFun is used as the exit
                        // function.
                        string[] sVal = _dr["Grid_NextFun"].ToString().Split('~');
                        if (sVal[0] != "")
                        {
                            Hdn_ExitFun.Value = sVal[0];
                            ViewState["ExitFun"] = sVal[0];
                        }
                    }
                    if (_dr["Grid_LoadFun"] != "")
                        Hdn_LoadFun.Value = _dr["Grid_LoadFun"].ToString();
                }
                else
                {
                    ColumnIds += "~" + _dr["Id"].ToString();

                    sColName += "~";

                    // The heading carries the 1-based column number under the label, for example
                    // "Amount<br/>(3)" for the third data column.
                    sColCaption += "~" + _sElementLabel + "<br/>(" + (cnt + 1) + ")";
                    sColsWidth += "~" + _dr["ElementName"].ToString();

                    sGrdName = _dr["ElementName"].ToString();
                    // Duplicate element names get "-" appended until unique: a second "Amt"
                    // becomes "Amt-" and a third "Amt--". A renamed column no longer equals its
                    // ElementName, so SetDatabaseValues will not fill it.
                    if (dtGrid.Columns.Contains(sGrdName))
                    {
                        while (dtGrid.Columns.Contains(sGrdName))
                            sGrdName += "-";
                        dtGrid.Columns.Add(sGrdName);
                    }
                    else
                        dtGrid.Columns.Add(sGrdName);

                    string _dataType = _dr["DataType"].ToString().ToLower().Trim();
                    string _enumVals = _dr["Enum"].ToString().Trim();

                    sFieldname += "~" + _dataType;

                    // Numeric family columns are right-aligned; "numeric" shows 0 decimals and the
                    // others 2. Dates are centred, and anything else is left-aligned text with 0
                    // decimals.
                    if (_dataType.Equals("numeric") || _dataType.Equals("decimal") || _dataType.Equals("percent")
                        || _dataType.Equals("pershare") || _dataType.Equals("pure") || _dataType.Equals("shares"))
                    {
                        sColumnType += "~N";
                        sColAlign += "~R";

                        if (_dataType.Equals("numeric"))
                            sDecFormat += "~0";
                        else
                            sDecFormat += "~2";
                    }
                    else if (_dataType.Equals("date"))
                    {
                        sColumnType += "~D";
                        sColAlign += "~C";

                        sDecFormat += "~0";
                    }
                    else
                    {
                        // Button-type columns record their 1-based column number plus three
                        // parallel lists: type, caption and event. For "btn" the caption is the
                        // element label and the event text is stored in sCalcCode; the other two
                        // types keep an empty event slot so the lists stay aligned.
                        if (_dataType.Equals("textblock") || _dataType.Equals("prefill") || _dataType.Equals("btn"))
                        {
                            sButtonCols = sButtonCols + "~" + (cnt + 1).ToString();
                            if (_dataType.Equals("textblock"))
                            {
                                sButtonType += "~textBlock";
                                sButtonCode += "~Detail";
                                sCalcCode += "~";
                            }
                            else if (_dataType.Equals("prefill"))
                            {
                                sButtonType += "~preFill";
                                sButtonCode += "~Prefill";
                                sCalcCode += "~";
                            }
                            else if (_dataType.Equals("btn"))
                            {
                                sButtonType += "~btn";

                                sButtonCode = sButtonCode + "~" + _sElementLabel.Trim();
                                sCalcCode = sCalcCode + "~" + _dr["event"].ToString().Trim();
                            }
                        }

                        sColumnType += "~T";
                        sColAlign += "~L";

                        sDecFormat += "~0";
                    }

                    // A formula such as "A+B" becomes parseFloat(GetColumnValue('A')) +
                    // parseFloat(GetColumnValue('B')), wrapped in ExecuteCalculation('<this
                    // column>', ...). The inserted text contains none of the four operators, so
                    // the later Replace calls do not touch what earlier ones added.
                    if (_dr["Calc"].ToString().Length > 0)
                    {
                        nColCalc.Add(cnt.ToString(), _dr["Calc"].ToString().Trim());
                        string _sCalcF = _dr["Calc"].ToString();
                        _sCalcF = _sCalcF.Replace("+", "')) + parseFloat(GetColumnValue('");
                        _sCalcF = _sCalcF.Replace("-", "')) - parseFloat(GetColumnValue('");
                        _sCalcF = _sCalcF.Replace("*", "')) * parseFloat(GetColumnValue('");
                        _sCalcF = _sCalcF.Replace("/", "')) / parseFloat(GetColumnValue('");

                        _sCalcF = "parseFloat(GetColumnValue('" + _sCalcF + "'))";
                        sCalcScript = sCalcScript + System.Environment.NewLine + "ExecuteCalculation('" + sGrdName + "', " + _sCalcF + ");";
                    }

                    // The event value is expected in the form "attribute^function"; it is applied
                    // after binding, keyed by the 0-based column number.
                    if (_dr["event"].ToString().Length > 0)
                        nColAttr.Add(cnt.ToString(), _dr["event"].ToString().Trim());

                    // cnt is incremented before the combo and readonly bookkeeping, so those lists
                    // hold 1-based column numbers, while nColCalc and nColAttr above hold 0-based
                    // ones.
                    cnt++;
                    _strColor = "";
                    if (!_enumVals.Equals(""))
                    {
                        sComboVal = sComboVal + "~" + cnt.ToString();
                        // "DynamicCombo" means the list depends on other saved answers.
                        // GetDynamicCombo may return an empty string, which still adds an empty
                        // table so the table order stays in step with the combo columns.
                        if (_enumVals == "DynamicCombo")
                            _enumVals = GetDynamicCombo(Convert.ToInt16(_dr["Id"]));
                        ResolveDataSource(_enumVals);
                    }

                    _bReadOnly = ChkReadOnly(Convert.ToInt16(_dr["Id"]));
                    // Disabled or conditionally readonly columns get their 1-based number added to
                    // sReadonlyCol and a grey colour; every other column gets a colour by data
                    // type. Exactly one colour segment is added per column.
                    if (System.Convert.ToBoolean(_dr["isDisabled"]) || _bReadOnly)
                    {
                        sReadonlyCol += "~" + cnt;
                        _strColor = "~#a9a9a9";
                    }
                    else if (_dataType.Equals("percent"))
                        _strColor = "~#d4d9f6";
                    else if (_dataType.Equals("decimal") || _dataType.Equals("numeric") || _dataType.Equals("pershare")
                        || _dataType.Equals("pure") || _dataType.Equals("shares"))
                        _strColor = "~lightcyan";
                    else if (_dataType.Equals("date"))
                        _strColor = "~#e5c0b8";
                    else
                        _strColor = "~white";

                    sColorCode = sColorCode + _strColor;
                }
            }

            // Each string starts with "~", so the first character is removed. This needs at least
            // one data column row: with none, Substring(1) on an empty string throws. sReadonlyCol
            // keeps its leading "~".
            ColumnIds = ColumnIds.Substring(1);
            sColName = sColName.Substring(1);
            sColCaption = sColCaption.Substring(1);
            sColsWidth = sColsWidth.Substring(1);
            sColumnType = sColumnType.Substring(1);
            sColAlign = sColAlign.Substring(1);
            sDecFormat = sDecFormat.Substring(1);
            sColorCode = sColorCode.Substring(1);

            // Combo settings are passed to the grid only when some column has a list.
            if (!sComboVal.Equals(""))
            {
                sComboVal = sComboVal.Substring(1);
                Grd.ComboToColumns = sComboVal;
                Grd.ComboDataSource = _dsComboSource;
            }

            Grd.showContextMenu = true;
            Grd.CanInsertRow = false;
            Grd.RowIdColumn = 1;

            Grd.StartFromColumn = 3;

            Grd.Top1RowHead = sColCaption;
            Grd.NoofColumns = cnt;
            if (!sButtonCols.Equals(""))
                Grd.ButtonToColumns = sButtonCols.Substring(1);

            if (!sButtonType.Equals(""))
                sButtonType = sButtonType.Substring(1);
            if (!sButtonCode.Equals(""))
                sButtonCode = sButtonCode.Substring(1);
            if (!sCalcCode.Equals(""))
                sCalcCode = sCalcCode.Substring(1);

            Grd.HeadFontStyle = "Verdana~10~false";
            Grd.GridFontStyle = "Verdana~10~false";

            Grd.ShowRowNumberHeading = true;
            Grd.DecimalFormat = sDecFormat;
            if (sButtonCaption != "")
                Grd.TotalofColumns = sButtonCaption;

            Grd.SetColumnType(sColumnType);
            Grd.setColumnAlignment(sColAlign);
            Grd.pagePath = "AjaxPage.aspx";
            Hdn_ColumnIds.Value = ColumnIds;
            // The grid posts its changes to AjaxPage.aspx with these fixed values added.
            // RequestID=10 and the column id list tell the server side which form, entry and
            // elements the cells belong to.
            Grd.FixedParameters = "RequestID=10&FormId=" + FormId + "&EntryID=" + EntryID + "&ColumnIds=" + ColumnIds + "&ParentId=" + Id;
            Grd.SendCompleteRow = false;

            Grd.ReadOnlyColumns = sReadonlyCol;
            Grd.ReadOnlyColor = "LightGray";

            // Saved values are loaded before the width tweak and the blank-row count, because both
            // depend on the number of loaded rows.
            SetDatabaseValues(ref dtGrid, sElementName, sColsWidth);

            // For form 50, grid 9, a long value in column ID_16 widens the seventh width entry to
            // 8 px per character. For example, a longest value of 30 characters sets it to 240.
            // This happens only when more than 25 characters are found and more than 7 widths are
            // listed.
            if (FormId == 50 && Id == 9 && dtGrid.Rows.Count > 0)
            {
                int _len = 0;
                for (int i = 0; i < dtGrid.Rows.Count; i++)
                {
                    if (dtGrid.Rows[i]["ID_16"].ToString().Length > _len)
                        _len = dtGrid.Rows[i]["ID_16"].ToString().Length;
                }
                if (_len > 25)
                {
                    string[] arrF = sGrdFrmat.Split('~');
                    if (arrF.Length > 7)
                        arrF[6] = Convert.ToString(_len * 8);
                    string _strF = "";
                    for (int i = 0; i < arrF.Length; i++)
                    {
                        if (_strF != "")
                            _strF += "~";
                        _strF += arrF[i];
                    }
                    sGrdFrmat = _strF;
                }
            }

            Grd.ColumnWidth = sGrdFrmat;

            // The grid gets 30 blank rows by default. A positive MaxRows caps the total instead:
            // MaxRows 50 with 12 saved rows gives 38 blanks, and MaxRows 10 with 12 saved rows
            // gives 0.
            int appendBlankRep = 30;
            if (Request.QueryString["MaxRows"] != null && Request.QueryString["MaxRows"].ToString() != "" && Request.QueryString["MaxRows"].ToString() != "0" && Request.QueryString["MaxRows"].ToString() != "undefined")
            {
                int maxRows = Convert.ToInt32(Request.QueryString["MaxRows"]);
                if (maxRows > 0)
                {
                    if (maxRows > dtGrid.Rows.Count)
                        appendBlankRep = maxRows - dtGrid.Rows.Count;
                    else
                        appendBlankRep = 0;
                }
            }
            Grd.AppendBlankRows = appendBlankRep;

            Grd.RegisterJSByJquery = true;
            Grd.DataSource = dtGrid;
            Grd.DataBind();

            if (FormId == 38 && Id == 45)
                Grd.setAttributeonRowDeleting("ConfirmDelete('" + FormId + "','" + Id + "');");

            // Colours go column by column (0-based, one segment per data column) over every
            // loaded, extra and blank row.
            string[] sInitody = sColorCode.Split('~');
            int iVal = 0;
            for (iVal = 0; iVal < sInitody.Length; iVal++)
            {
                string _sData = sInitody[iVal];
                if (_sData == "") continue;
                Grd.setCellsFontStyle(ColumnType.Numeric_type, 0,
                    iVal, dtGrid.Rows.Count + Grd.NoofRows + Grd.AppendBlankRows, 1, "Verdana", 12, false, false, _sData, "black");
            }
            // Combo columns are repainted after the type colours so their colour wins; the stored
            // numbers are 1-based, hence the minus 1.
            if (!string.IsNullOrEmpty(Grd.ComboToColumns))
            {
                string[] combodata = Grd.ComboToColumns.Split('~');
                for (iVal = 0; iVal < combodata.Length; iVal++)
                    Grd.setCellsFontStyle(ColumnType.Numeric_type, 0,
                        Convert.ToInt16(combodata[iVal]) - 1, dtGrid.Rows.Count + Grd.NoofRows + Grd.AppendBlankRows, 1, "Verdana", 12, false, false, "#ffcc66", "black");
            }

            // Every operand of each formula gets onblur CalcGrid() so totals refresh when an input
            // cell is left. The dtGrid index minus 2 gives the grid's 0-based column; for example,
            // dtGrid index 4 is grid column 2 and is checked against "3" in the 1-based readonly
            // list. Readonly operands get no handler.
            for (int _i = 0; _i < nColCalc.Count; _i++)
            {
                string _sVal = nColCalc.GetKey(_i);
                string _sVal1 = nColCalc.GetValues(_i)[0];
                var _strCols = _sVal1.Split(new char[] { '+', '-', '*', '/' });
                for (int _i1 = 0; _i1 < _strCols.Length; _i1++)
                {
                    int _colIndex = dtGrid.Columns.IndexOf(_strCols[_i1]);
                    _colIndex -= 2;
                    if (Array.IndexOf(sReadonlyCol.Split('~'), (_colIndex + 1).ToString()) == -1)
                        Grd.setColumnAttribute(ColumnType.Numeric_type, _colIndex, "onblur", "CalcGrid();");
                }
            }

            // For an event "onchange^Recalc" on column 2, column 2 gets onchange =
            // Recalc('form','entry','ids-joined-by-dashes','grid');. The value must contain "^",
            // or _sAttr[1] is out of range.
            for (int _i = 0; _i < nColAttr.Count; _i++)
            {
                string _sKey = nColAttr.GetKey(_i);
                string _sVal = nColAttr.GetValues(_i)[0];
                string[] _sAttr = _sVal.Split('^');
                string _strAttrData = _sAttr[1] + "('" + FormId + "','" + EntryID + "','"
                                + ColumnIds.Replace("~", "-") + "','" + Id + "');";
                Grd.setColumnAttribute(ColumnType.Numeric_type, Convert.ToInt32(_sKey), _sAttr[0], _strAttrData);
            }

            // Format-check handlers are chosen by the column's data type name; iAttr is the
            // 0-based column number, matching the order of sFieldname.
            string[] sbtnAtt = sFieldname.Substring(1).Split('~');
            for (int iAttr = 0; iAttr < sbtnAtt.Length; iAttr++)
                if (sbtnAtt[iAttr] == "pan")
                    Grd.setColumnAttribute(ColumnType.Numeric_type, iAttr, "onblur", "CheckPAN_GRID(GridCurrTD);");
                else if (sbtnAtt[iAttr] == "srnnumber")
                    Grd.setColumnAttribute(ColumnType.Numeric_type, iAttr, "onblur", "CheckSRN(GridCurrTD);");
                else if (sbtnAtt[iAttr] == "dinnumber")
                    Grd.setColumnAttribute(ColumnType.Numeric_type, iAttr, "onblur", "CheckDIN(GridCurrTD);");
                else if (sbtnAtt[iAttr] == "cinnumber")
                    Grd.setColumnAttribute(ColumnType.Numeric_type, iAttr, "onblur", "CheckCIN(GridCurrTD);");
                else if (sbtnAtt[iAttr] == "year4_2")
                    Grd.setColumnAttribute(ColumnType.Numeric_type, iAttr, "onblur", "checkAssYear4_2(GridCurrTD);");

            // Button columns are handled in two passes: first each button in the unfrozen table
            // gets its caption and style, then each column gets an onclick by button type.
            // btnRowIndex walks the parallel type, caption and event lists in the same order as
            // ButtonToColumns.
            if (sButtonCols != String.Empty)
            {
                string[] _colButton = Grd.ButtonToColumns.Split('~');
                string[] _typeButton = sButtonType.Split('~');
                string[] _captButton = sButtonCode.Split('~');
                string[] _eventButton = sCalcCode.Split('~');
                int btnRowIndex = 0;

                foreach (TableRow row in Grd.UnfrezeeTable.Rows)
                {
                    btnRowIndex = 0;
                    foreach (string c in _colButton)
                    {
                        int _index = Convert.ToInt16(c) - 1;
                        if (row.Cells[_index].Controls.Count > 0)
                        {
                            // The first control of a button cell is assumed to be the HtmlButton
                            // the grid placed there; the cast fails otherwise.
                            HtmlButton btn = (HtmlButton)row.Cells[_index].Controls[0];
                            btn.InnerText = "<< " + _captButton[btnRowIndex] + " >>";
                            btn.Attributes["class"] = "grdbtn_presentation";
                        }
                        btnRowIndex++;
                    }
                }

                btnRowIndex = 0;
                foreach (string _strindex in _colButton)
                {
                    int _index = Convert.ToInt16(_strindex) - 1;
                    if (_typeButton[btnRowIndex] == "preFill")
                        Grd.setColumnAttribute(ColumnType.Numeric_type, _index, "onclick", "Prefill(" + Id + ",'" + GetCompanyCIN() + "');");
                    else if (_typeButton[btnRowIndex] == "textBlock")
                        Grd.setColumnAttribute(ColumnType.Numeric_type, _index, "onclick", "Local_OpenTextBlock('" + sElementName + "');");
                    else if (_typeButton[btnRowIndex] == "btn")
                        Grd.setColumnAttribute(ColumnType.Numeric_type, _index, "onclick", _eventButton[btnRowIndex].Split('^')[1]);

                    btnRowIndex++;
                }

                // GrdFixParam exposes the grid's fixed post parameters to client code; it is
                // registered only when the grid has buttons.
                this.ClientScript.RegisterStartupScript(this.GetType(), "jsGrdFixParam", "GrdFixParam = '" + Grd.FixedParameters + "';", true);
            }

            // CalcGrid is always registered, even with no formulas. It clears BulkPost and then
            // runs each ExecuteCalculation line collected above, in column order.
            this.ClientScript.RegisterStartupScript(this.GetType(), "jsCalc", "function CalcGrid() { BulkPost = ''; " + sCalcScript + " }", true);
        }

        string _strFormLink1 = Request.QueryString["FormId"].ToString();

        LnkDeleteAll.Attributes.Add("onClick", "return DeleteAll('" + FormId + "','" + EntryID + "','" + Id + "');");
    }

    /// <summary>
    /// Turns the saved values of query type 8, one row per cell with RowIndex, ElementName and
    /// ElementData, into grid rows. The rows must arrive sorted by RowIndex and, within a row, in
    /// the grid's column order, because matching only moves forward. A value is copied only where a
    /// column's caption equals its ElementName.
    /// </summary>
    private void SetDatabaseValues(ref DataTable _tbl, string sElementName, string sColName)
    {
        Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand _dbcmd = db.GetStoredProcCommand("usp_frm_AllFormat");
        db.AddInParameter(_dbcmd, "@QryType", System.Data.DbType.Int32, 8);
        db.AddInParameter(_dbcmd, "@PartyCode", System.Data.DbType.String, PartyCode);
        db.AddInParameter(_dbcmd, "@AssYear", System.Data.DbType.String, AssYear);
        db.AddInParameter(_dbcmd, "@FormID", System.Data.DbType.Int32, FormId);
        db.AddInParameter(_dbcmd, "@Id", System.Data.DbType.Int32, Id);
        db.AddInParameter(_dbcmd, "@EntryID", System.Data.DbType.Int32, EntryID);

        DataSet _ds = new DataSet();
        DataSet _dsTemp = new DataSet();
        _ds = db.ExecuteDataSet(_dbcmd);
        // Rows flagged IsGridPage are removed before the values are laid out.
        _dsTemp = ResetDataTable(_ds);

        if (_dsTemp.Tables.Count > 0)
        {
            DataTable _dt = new DataTable();
            _dt = _dsTemp.Tables[0];

            int tblRow = 0;
            if (_dt.Rows.Count > 0)
            {
                // tblRow counts grid rows from 0, while i walks the stored values and is also
                // advanced inside the column loop. For values (0,A),(0,B),(2,A) the result is row
                // 0 with A and B, then an empty row 1, then row 2 with A.
                for (int i = 0; i < _dt.Rows.Count; i++)
                {
                    if (tblRow == Convert.ToInt16(_dt.Rows[i]["RowIndex"]))
                    {
                        DataRow _dtRow = _tbl.NewRow();
                        for (int j = 2; j < _tbl.Columns.Count; j++)
                        {
                            // Each match copies the value and moves i to the next stored value.
                            // Reaching a value of a later row stops filling this row; a column
                            // with no value stays empty.
                            if (i < _dt.Rows.Count)
                                if (tblRow == Convert.ToInt16(_dt.Rows[i]["RowIndex"]) && _tbl.Columns[j].Caption == _dt.Rows[i]["ElementName"].ToString())
                                {
                                    _dtRow[j] = _dt.Rows[i]["ElementData"].ToString();
                                    i++;
                                }
                                else if (Convert.ToInt16(_dt.Rows[i]["RowIndex"]) > tblRow)
                                {
                                    break;
                                }
                        }
                        _tbl.Rows.Add(_dtRow);
                    }
                    else
                        _tbl.Rows.Add(_tbl.NewRow()); // a row index with no values saved stays an empty row, so each row keeps its place
                    // i now points at the first value of a later row; stepping it back cancels the
                    // for-loop's increment so that value is read again for the next tblRow.
                    if (i < _dt.Rows.Count && Convert.ToInt16(_dt.Rows[i]["RowIndex"]) > tblRow)
                        i--;
                    tblRow++;
                }
            }
        }
    }

    private string GetCompanyCIN()
    {
        return null;
    }

    private void PrintError(string sError)
    {
        HttpContext.Current.Response.Flush();
        HttpContext.Current.Response.Clear();
        HttpContext.Current.Response.Write("<html><head><title>:: E R R O R ::</title></head><body style=\"padding: 0px 0px 0px 0px; margin: 0px 0px 0px 0px; font-family: Times New Roman; font-size: 18pt\"><div style=\"padding: 15px 15px 15px 15px; border: solid 1px gray; background-color: #373737; color: White; \"><center>Online Forms</center></div><div style=\"padding: 15px 15px 15px 15px; font-family: Verdana, Tahoma, Arial; font-size: 12px\"><b>Online Error : </b>" + sError + "<br/><br/>Please <a style='color: blue' href='MainLinks.aspx'>Click here</a> to return at Home page.</div></body></html>");
        HttpContext.Current.Response.End();
    }

    /// <summary>
    /// Parses a list like "^Select~01^First" into Value/Name rows: "~" separates entries and "^"
    /// separates value from name. Each entry must contain "^". The table is always appended to
    /// _dsComboSource, even when the list is empty.
    /// </summary>
    private void ResolveDataSource(string ENum)
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("Value");
        dt.Columns.Add("Name");
        if (ENum != "")
        {
            string[] Pair = ENum.Split('~');
            foreach (string eval in Pair)
            {
                string val = eval;
                string[] sArray = val.Split('^');
                DataRow dr = dt.NewRow();
                dr["Value"] = sArray[0];
                dr["Name"] = sArray[1];
                dt.Rows.Add(dr);
            }
        }
        _dsComboSource.Tables.Add(dt);
    }

    /// <summary>
    /// Replaces the year token with characters 5 to 8 of AssYear; for example, AssYear "2023-2024"
    /// gives "2024". Labels without the token are returned unchanged.
    /// </summary>
    private string GetCaption(string ElementLabel)
    {
        if (ElementLabel.IndexOf("#@#AY1#@#") >= 0)
        {
            string _ay2 = AssYear.Substring(5, 4);
            ElementLabel = ElementLabel.Replace("#@#AY1#@#", _ay2);
        }
        return ElementLabel;
    }

    /// <summary>
    /// Returns a combo list in ResolveDataSource's "value^name~..." format, chosen by form number
    /// and element ID. Some lists depend on another saved answer of the same entry. Any case not
    /// covered returns an empty string, which gives an empty list.
    /// </summary>
    private string GetDynamicCombo(int ID)
    {
        string _DynamicComboData = "";

        if (FormId == 40)
        {
            if (ID == 18)
            {
                // For form 40 the list depends on the saved value of element 1. For element 18, a
                // value other than "1" or "2" leaves the list empty; element 19 falls back to the
                // second list for any other value.
                string _sdata = GetDataofId(1);
                if (_sdata == "1")
                    _DynamicComboData = "^Select~01^143(3)~02^144~03^147~04^153A~05^153B~06^153C~07^154~08^155~09^158BC~10^158BD~11^221~12^270A~13^271~14^271(1)(a) r.w.s. 264~15^271(1)(b)~16^271(1)(c)~17^271(1)(d)~18^271A~19^271AA~20^271AA(1)~21^271AA(2)~22^271AAA~23^271AAB~24^271AAB(1)~25^271AAB(1)(a)~26^271AAB(1)(b)~27^271AAB(1)(c)~28^271AAB(1A)~29^271AAC(1)~30^271B~31^271BA~32^271BB~33^271D~34^271DA~35^271E~36^271F~37^271FA~38^271FAA~39^271FAB~40^271FB~41^271G~42^271GA~43^271GB(1)~44^271GB(2)~45^271GB(3)~46^271GB(4)~47^271I~48^271J~49^272~50^272A~51^272A(1)(a)~52^272A(1)(b)~53^272A(1)(c)~54^272A(2)(a)~55^272A(2)(b)~56^272A(2)(c)~57^272A(2)(d)~58^272A(2)(e)~59^272A(2)(h)~60^272AA~61^272B~62^272B(1)~63^272B(2)~64^273A~65^115WE~66^115WF~67^115WG~68^158BFA~69^158BFA(2)~70^172(4)~71^250~72^254~73^260A~74^263~75^264~76^270~77^270A";
                else if (_sdata == "2")
                    _DynamicComboData = "^Select~001^200A~002^201(1)~003^201(1A)~004^206C(6A)~005^206CB~006^221~007^271C~008^271CA~009^271H~010^271I~011^272A(1)(a)~012^272A(1)(b)~013^272A(1)(c)~014^272A(2)(c)~015^272A(2)(f)~016^272A(2)(g)~017^272A(2)(h)~018^272A(2)(i)~019^272A(2)(j)~020^272A(2)(k)~021^272A(2)(l)~022^272AA~023^272BB~024^272BBB~025^154~026^234E";
            }
            else if (ID == 19)
            {
                string _sdata = GetDataofId(1);
                if (_sdata == "1")
                    _DynamicComboData = "^Select~101^143(3)~102^143(3) r.w.s 144C~103^143(3) r.w.s 147~104^143(3) r.w.s 250~105^143(3) r.w.s 254~106^143(3) r.w.s 260~107^143(3) r.w.s 260A~108^143(3) r.w.s 262~109^143(3) r.w.s 263~110^143(3) r.w.s 264~111^143(3) r.w.s 92CA~112^143(3) r.w.s158BD~113^143(3) r.w.s 92CD~201^144~202^144 r.w.s 142(1)~203^144 r.w.s 250~204^144 r.w.s 263~205^144 r.w.s 264~301^147~302^147 r.w.s 143(3)~303^147 r.w.s 144~304^147 r.w.s 144C~305^147 r.w.s 250~306^147 r.w.s 254~307^147 r.w.s 260~308^147 r.w.s 260A~309^147 r.w.s 262~310^147 r.w.s 263~311^147 r.w.s 264~312^147 r.w.s 92CA~401^153A~402^153A r.w.s 143(3)~403^153A r.w.s 144~404^153A r.w.s 144C~405^153A r.w.s 250~406^153A r.w.s 254~407^153A r.w.s 260~408^153A r.w.s 260A~409^153A r.w.s 262~410^153A r.w.s 263~411^153A r.w.s 264~412^153A r.w.s 92CA~501^153B~601^153C~602^153C r.w.s 143(3)~603^153C r.w.s 144~604^153C r.w.s 144C~605^153C r.w.s 250~606^153C r.w.s 254~607^153C r.w.s 260~608^153C r.w.s 260A~609^153C r.w.s 262~610^153C r.w.s 263~611^153C r.w.s 264~612^153C r.w.s 92CA~701^154~801^155~901^158BC~902^158BC r.w.s 144~903^158BC r.w.s 144C~904^158BC r.w.s 254~905^158BC r.w.s 260~906^158BC r.w.s 260A~907^158BC r.w.s 262~908^158BC r.w.s 263~909^158BC r.w.s 92CA~1001^158BD~1002^158BD r.w.s 144~1003^158BD r.w.s 144C~1004^158BD r.w.s 254~1005^158BD r.w.s 260~1006^158BD r.w.s 260A~1007^158BD r.w.s 262~1008^158BD r.w.s 263~1009^158BD r.w.s 92CA~1101^221~1201^270A~1301^271~1401^271(1)(a) r.w.s. 264~1501^271(1)(b)~1601^271(1)(c)~1701^271(1)(d)~1801^271A~1901^271AA~2001^271AA(1)~2101^271AA(2)~2201^271AAA~2301^271AAB~2401^271AAB(1)~2501^271AAB(1)(a)~2601^271AAB(1)(b)~2701^271AAB(1)(c)~2801^271AAB(1A)~2901^271AAC(1)~3001^271B~3101^271BA~3201^271BB~3301^271D~3401^271DA~3501^271E~3601^271F~3701^271FA~3801^271FAA~3901^271FAB~4001^271FB~4101^271G~4201^271GA~4301^271GB(1)~4401^271GB(2)~4501^271GB(3)~4601^271GB(4)~4701^271I~4801^271J~4901^272~5001^272A~5101^272A(1)(a)~5201^272A(1)(b)~5301^272A(1)(c)~5401^272A(2)(a)~5501^272A(2)(b)~5601^272A(2)(c)~5701^272A(2)(d)~5801^272A(2)(e)~5901^272A(2)(h)~6001^272AA~6101^272B~6201^272B(1)~6301^272B(2)~6401^273A~6501^115WE~6601^115WF~6701^115WG~6801^158BFA~6901^158BFA(2)~7001^172(4)~7101^250~7201^254~7301^260A~7401^263~7501^264~7601^270~7701^270A";
                else
                    _DynamicComboData = "^Select~001^200A~002^201(1)~003^201(1A)~004^206C(6A)~005^206CB~006^221~007^271C~008^271CA~009^271H~010^271I~011^272A(1)(a)~012^272A(1)(b)~013^272A(1)(c)~014^272A(2)(c)~015^272A(2)(f)~016^272A(2)(g)~017^272A(2)(h)~018^272A(2)(i)~019^272A(2)(j)~020^272A(2)(k)~021^272A(2)(l)~022^272AA~023^272BB~024^272BBB~025^154~026^234E";
            }
        }
        else if (FormId == 43 || FormId == 51)
        {
            if (ID == 41)
            {
                // The list offered for element 41 depends on the code saved in element 15. For
                // form 43 an unknown code leaves only the "Select" entry; form 51 offers the full
                // list for any non-empty code.
                string _sdata = GetDataofId(15);

                if (FormId == 43)
                {
                    if (_sdata == "03" || _sdata == "04" || _sdata == "05" || _sdata == "06")
                        _DynamicComboData = "^Select~1^Registration u/s 10(23C) clause (iv)/(v)/(vi)/(via) of Income-tax Act, 1961~2^Registration u/s 10(46) of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
                    else if (_sdata == "13" || _sdata == "14" || _sdata == "15" || _sdata == "16" || _sdata == "17" || _sdata == "18" || _sdata == "19")
                        _DynamicComboData = "^Select~2^Registration u/s 10(46) of Income-tax Act, 1961~4^Registration u/s 35 of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
                    else if (_sdata == "11")
                        _DynamicComboData = "^Select~1^Registration u/s 10(23C) clause (iv)/(v)/(vi)/(via) of Income-tax Act, 1961~2^Registration u/s 10(46) of Income-tax Act, 1961~3^Registration u/s 12A/AA/AB of Income-tax Act, 1961~4^Registration u/s 35 of Income-tax Act, 1961~5^Registration u/s 80G of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
                    else if (_sdata == "01")
                        _DynamicComboData = "^Select~2^Registration u/s 10(46) of Income-tax Act, 1961~3^Registration u/s 12A/AA/AB of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
                    else if (_sdata == "02" || _sdata == "07" || _sdata == "08" || _sdata == "09" || _sdata == "10" || _sdata == "12")
                        _DynamicComboData = "^Select~2^Registration u/s 10(46) of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
                    else
                        _DynamicComboData = "^Select";
                }
                else if (FormId == 51)
                {
                    if (_sdata != "")
                        _DynamicComboData = "^Select~1^Registration u/s 10(23C) clause (iv)/(v)/(vi)/(via) of Income-tax Act, 1961~2^Registration u/s 10(46) of Income-tax Act, 1961~3^Registration u/s 12A/AA/AB of Income-tax Act, 1961~4^Registration u/s 35 of Income-tax Act, 1961~5^Registration u/s 80G of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
                    else
                        _DynamicComboData = "^Select";
                }
            }

            // Lists the three years before the previous one, with value and text the same. For
            // AssYear "2024-2025": _nYrPrev is 2023, giving "2022-23", "2021-22" and "2020-21".
            // Single-digit endings get a leading zero.
            if (ID == 99 || ID == 108)
            {
                _DynamicComboData = "^Select";
                int _nYrPrev = Convert.ToInt16(AssYear.Substring(0, 4)) - 1;
                for (int _i = 0; _i < 3; _i++)
                {
                    int _nYrFrom = _nYrPrev - 1;
                    int _nYrTo = _nYrPrev - 2000;
                    _DynamicComboData += "~" + _nYrFrom.ToString() + "-" + ((_nYrTo.ToString()).Length == 1 ? "0" : "") + _nYrTo.ToString() + "^" + _nYrFrom.ToString() + "-" + ((_nYrTo.ToString()).Length == 1 ? "0" : "") + _nYrTo.ToString() + "";
                    _nYrPrev--;
                }
            }
        }
        else if (FormId == 29 && ID == 27)
        {
            // Lists 40 years counting down from Last_AY, with the start year as value and
            // "start-end" as text; for example 2024 gives value 2024 and text "2024-25". The end
            // is counted from 1900 before 1999, so 1998 gives "1998-99", and 1999 gives "1999-00".
            _DynamicComboData = "-1^Select";
            int _nYrFrom = FormsFunctions.FormsGeneral.Last_AY;
            for (int _i = 0; _i < 40; _i++)
            {
                int _nTo;
                if (_nYrFrom >= 1999) _nTo = (_nYrFrom + 1) - 2000; else _nTo = (_nYrFrom + 1) - 1900;
                _DynamicComboData += "~" + _nYrFrom.ToString() + "^" + _nYrFrom.ToString() + "-" + ((_nTo.ToString()).Length == 1 ? "0" : "") + _nTo.ToString() + "";
                _nYrFrom--;
            }
        }
        else if (FormId == 8)
        {
            if (ID == 45 || ID == 202)
            {
                _DynamicComboData = "^Select";
                // Lists 40 ranges counting down, starting at the range that ends one year before
                // Last_AY, with value and text both "start-end". For Last_AY 2024 the first is
                // "2022-23"; once the start falls below 1999 the ending is counted from 1900, so
                // 1998 gives "1998-99".
                int _nYrFrom = FormsFunctions.FormsGeneral.Last_AY - 1;
                for (int _i = 0; _i < 40; _i++)
                {
                    int _nTo;
                    int _nYrPrev = _nYrFrom - 1;
                    if (_nYrPrev >= 1999) _nTo = _nYrFrom - 2000; else _nTo = _nYrFrom - 1900;
                    _DynamicComboData += "~" + _nYrPrev.ToString() + "-" + ((_nTo.ToString()).Length == 1 ? "0" : "") + _nTo.ToString() + "^" + _nYrPrev.ToString() + "-" + ((_nTo.ToString()).Length == 1 ? "0" : "") + _nTo.ToString() + "";
                    _nYrFrom--;
                }
            }
        }
        else if (FormId == 48)
        {
            if (ID == 15)
            {
                // Same form as the list for form 29 but with 41 years, from Last_AY down.
                _DynamicComboData = "-1^Select";
                int _nYrFrom = FormsFunctions.FormsGeneral.Last_AY;
                for (int _i = 0; _i < 41; _i++)
                {
                    int _nTo;
                    if (_nYrFrom >= 1999) _nTo = (_nYrFrom + 1) - 2000; else _nTo = (_nYrFrom + 1) - 1900;
                    _DynamicComboData += "~" + _nYrFrom.ToString() + "^" + _nYrFrom.ToString() + "-" + ((_nTo.ToString()).Length == 1 ? "0" : "") + _nTo.ToString() + "";
                    _nYrFrom--;
                }
            }
        }
        else if (FormId == 33)
        {
            if (ID == 18)
            {
                // Five years counting up from Last_AY, with the ending always counted from 2000.
                // For Last_AY 2024 the years run "2024-25" to "2028-29".
                _DynamicComboData = "-1^Select";
                int _nYrFrom = FormsFunctions.FormsGeneral.Last_AY;
                for (int _i = 0; _i < 5; _i++)
                {
                    int _nTo;
                    _nTo = (_nYrFrom + 1) - 2000;
                    _DynamicComboData += "~" + _nYrFrom.ToString() + "^" + _nYrFrom.ToString() + "-" + ((_nTo.ToString()).Length == 1 ? "0" : "") + _nTo.ToString() + "";
                    _nYrFrom++;
                }
            }
        }
        return _DynamicComboData;
    }

    /// <summary>
    /// For form 50, elements 10 and 46 are readonly unless element 45 is saved as "R". Each call
    /// runs one query, so every such column on form 50 queries the database once.
    /// </summary>
    private bool ChkReadOnly(int ID)
    {
        bool _bRVal = false;

        if (FormId == 50)
        {
            if (ID == 10 || ID == 46)
            {
                string _sdata = GetDataofId(45);
                if (_sdata != "R")
                    _bRVal = true;
            }
        }

        return _bRVal;
    }

    /// <summary>
    /// Reads the saved value (column ED of the first row) of one element of the current entry
    /// through query type 31; returns an empty string when nothing is saved.
    /// </summary>
    private string GetDataofId(int ID)
    {
        string _sODValue = "";
        Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand _dbcmd = db.GetStoredProcCommand("usp_frm_AllFormat");
        db.AddInParameter(_dbcmd, "@QryType", System.Data.DbType.Int32, 31);
        db.AddInParameter(_dbcmd, "@FormId", System.Data.DbType.String, FormId);
        db.AddInParameter(_dbcmd, "@PartyCode", System.Data.DbType.String, PartyCode);
        db.AddInParameter(_dbcmd, "@AssYear", System.Data.DbType.String, AssYear);
        db.AddInParameter(_dbcmd, "@EntryID", System.Data.DbType.Int32, EntryID);
        db.AddInParameter(_dbcmd, "@ID", System.Data.DbType.Int32, ID);

        DataSet _ds = db.ExecuteDataSet(_dbcmd);
        if (_ds.Tables.Count > 0 && _ds.Tables[0].Rows.Count > 0)
            _sODValue = _ds.Tables[0].Rows[0]["ED"].ToString();

        return _sODValue;
    }

    private DataSet ResetDataTable(DataSet _ds)
    {
        // isnull treats a missing flag as 0, so only rows explicitly flagged 1 are removed.
        // AcceptChanges commits the deletions so the removed rows drop out of Rows before the
        // caller walks it.
        DataRow[] foundRows = _ds.Tables[0].Select("isnull(IsGridPage,0)=1");
        foreach (DataRow dr in foundRows)
            dr.Delete();

        _ds.Tables[0].AcceptChanges();

        return _ds;
    }

    private DataSet ResetDataTableFormat(DataSet _ds)
    {
        // Discontinued elements are kept only while the entry still has saved data for them, which
        // costs one query per discontinued row; other rows are untouched.
        DataRow[] foundRows = _ds.Tables[0].Select("isnull(discontinue,0)=1");
        foreach (DataRow dr in foundRows)
            if (!IsDataExist(Convert.ToInt32(dr["ID"])))
                dr.Delete();

        _ds.Tables[0].AcceptChanges();

        return _ds;
    }

    // USED while continue/discontinue Functionality only
    private bool IsDataExist(int ID)
    {
        // Same query as GetDataofId, but only checks whether any row comes back, so an empty saved
        // value still counts as existing data.
        bool _bRet = false;

        Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand _dbcmd = db.GetStoredProcCommand("usp_frm_AllFormat");
        db.AddInParameter(_dbcmd, "@QryType", System.Data.DbType.Int32, 31);
        db.AddInParameter(_dbcmd, "@FormId", System.Data.DbType.String, FormId);
        db.AddInParameter(_dbcmd, "@PartyCode", System.Data.DbType.String, PartyCode);
        db.AddInParameter(_dbcmd, "@AssYear", System.Data.DbType.String, AssYear);
        db.AddInParameter(_dbcmd, "@EntryID", System.Data.DbType.Int32, EntryID);
        db.AddInParameter(_dbcmd, "@ID", System.Data.DbType.Int32, ID);

        DataSet _ds = db.ExecuteDataSet(_dbcmd);
        if (_ds.Tables.Count > 0 && _ds.Tables[0].Rows.Count > 0)
            _bRet = true;

        return _bRet;
    }

    /// <summary>
    /// Fills the extra combo from query type 38 of usp_frm_General, with text from datatxt and
    /// value from dataval. Its cell is shown only when at least one row comes back, so with no rows
    /// it stays hidden and unbound.
    /// </summary>
    private void SetCombo()
    {
        bool _bval = false;
        Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand _dbcmd = db.GetStoredProcCommand("usp_frm_General");
        db.AddInParameter(_dbcmd, "@QryTyp", System.Data.DbType.Int32, 38);
        db.AddInParameter(_dbcmd, "@FormId", System.Data.DbType.String, FormId);
        db.AddInParameter(_dbcmd, "@PartyCode", System.Data.DbType.String, PartyCode);
        db.AddInParameter(_dbcmd, "@AssYear", System.Data.DbType.String, AssYear);
        db.AddInParameter(_dbcmd, "@EntryID", System.Data.DbType.Int32, EntryID);
        db.AddInParameter(_dbcmd, "@ID", System.Data.DbType.Int32, Id);

        DataSet _ds = db.ExecuteDataSet(_dbcmd);
        if (_ds.Tables.Count > 0 && _ds.Tables[0].Rows.Count > 0)
        {
            _bval = true;
            ddlcombo.DataTextField = "datatxt";
            ddlcombo.DataValueField = "dataval";
            ddlcombo.DataSource = _ds.Tables[0];
            ddlcombo.DataBind();
        }

        if (_bval)
            tdcombo.Visible = true;
    }
}
