/*
 * Serves one page in two modes, chosen only on a first (non-postback) request. When ajaxAction is
 * Y, it applies a single cell update, row delete or row insert through the stored procedure and
 * writes back only the scalar result or an error string. Otherwise it maps GridId to one of
 * fifteen layouts, configures the co_grid control and binds rows read through the same procedure.
 * Party code and assessment year come from session, and entry and grid IDs from request
 * parameters, on every request; all four go to each procedure call. Each layout's FixedParameters
 * point the grid back here with ajaxAction=Y, and in-code value/text tables plus one cached state
 * list feed the combo columns.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using System.Web.Profile;

using CalriMex.CommFunctions;

/// <summary>
/// The IRequiresSessionState marker gives the handler read-write session access, which Page_Load
/// needs for the FormsPartyCode and FormsAssYear lookups on every request, including the ajax ones.
/// </summary>
public class RenlarelForms_Forms_FORM1Detail : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Global Object

    /// <summary>
    /// Grid control that every CreateLayout_ method configures and binds. The ajax handlers never
    /// touch it, so in ajax mode it is neither configured nor bound.
    /// </summary>
    protected co_grid.co_grid Grd;
    /// <summary>
    /// Receives the raw error text from the procedure when GetDataSource fails, so a failed load
    /// shows the message in place of the grid data.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlGenericControl dvMain;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Copy of Request.Params taken at the start of Page_Load. Every later parameter read goes
    /// through it, so the ajax handlers depend on Page_Load having filled it first.
    /// </summary>
    private NameValueCollection nvc;
    /// <summary>
    /// Connection object used for every procedure call on the page. Its LastError is checked right
    /// after each call to choose between the real result and a ~false~ error reply.
    /// </summary>
    private dataConnSQL dcn;

    /// <summary>
    /// Filled by int.TryParse in processAjaxRequest, so a missing or non-numeric parameter leaves
    /// 0. A rowId of 0 makes delete and both inserts return before calling the procedure.
    /// </summary>
    private int rowIndex;
    private int colIndex;
    private int rowId;

    /// <summary>
    /// Per-cell event values copied from the request by processAjaxRequest. actionType is
    /// lower-cased there, so Update and update take the same branch.
    /// </summary>
    private string actionType = string.Empty;
    private string colId = string.Empty;
    private string cellText = string.Empty;
    private string cellValue = string.Empty;
    private string dataType = string.Empty;

    /// <summary>
    /// Captured in Page_Load before either mode runs. All four are passed to each procedure call,
    /// and _gridId also picks the layout in LoadData and goes into FixedParameters.
    /// </summary>
    protected string _gridId;
    protected string _entryId;
    protected string _partyCode;
    protected string _assYear;

    #endregion

    #region ASP.Net ScriptGenerated

    /// <summary>
    /// Typed access to the current context's profile, cast to DefaultProfile, and to its
    /// application instance.
    /// </summary>
    protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
    protected HttpApplication ApplicationInstance { get { return Context.ApplicationInstance; } }

    #endregion

    #region Page load

    /// <summary>
    /// Reads the request and session values, creates the connection, and then on a first request
    /// either dispatches an ajax action or builds the grid. The order matters: nvc, the IDs and dcn
    /// must exist before either branch runs.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // HttpCacheability.Server lets only the server cache the response and sends clients a
        // no-cache directive. A browser therefore asks again for each ajax reply rather than
        // reusing an old one.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        // Request.Params merges the query string, form fields, cookies and server variables.
        // EntryID, GridId and the ajax values can therefore arrive either in the URL or in a
        // posted body.
        this.nvc = new NameValueCollection(Request.Params);

        this._entryId = this.nvc["EntryID"];
        this._gridId = this.nvc["GridId"];

        // Read on every request, ajax or not. Both values are passed to each of the procedure
        // calls as @partyCode and @assYear.
        this._partyCode = this.Session["FormsPartyCode"].ToString();
        this._assYear = this.Session["FormsAssYear"].ToString();

        // The constructor arguments are passed through unchanged. Every query on the page except
        // the state list in GetStateTable uses this object.
        this.dcn = new CalriMex.CommFunctions.dataConnSQL(99, 0);

        // On a postback neither the ajax handler nor LoadData runs, so the grid is configured and
        // bound only on the first GET of the page.
        if (!(IsPostBack))
        {
            // A null check, then the Y check. Any other ajaxAction value, or none at all, falls
            // through to LoadData and a normal grid build.
            if (this.nvc["ajaxAction"] != null)
            {
                if (this.nvc["ajaxAction"] == "Y")
                {
                    processAjaxRequest();
                    // Return keeps LoadData from running even when a handler stops without writing
                    // a reply, such as a delete with rowId 0. The page then renders its markup
                    // with an unconfigured grid.
                    return;
                }
            }

            LoadData();
        }
    }
    #endregion
    #region Ajax Request

    /// <summary>
    /// Reads the cell event parameters into fields and dispatches on ActionType. Each populate
    /// method sends one procedure call and ends the response with just its reply string.
    /// </summary>
    private void processAjaxRequest()
    {
        //get the event variables
        int.TryParse(nvc["RowIndex"], out rowIndex);
        int.TryParse(nvc["ColIndex"], out colIndex);
        int.TryParse(nvc["RowId"], out rowId);

        actionType = nvc["ActionType"].ToLower();
        colId = nvc["ColId"];
        cellText = nvc["CellText"];
        cellValue = nvc["CellValue"];
        dataType = nvc["DataType"];
        // Unless CellValue is the string -1, it replaces cellText. For example, a year combo that
        // sends CellText 1962-1963 with CellValue 1962 stores 1962, while a plain cell sending
        // CellValue -1 keeps its typed text.
        if (cellValue != "-1") cellText = cellValue;

        // Only update, delete and insert are handled. Any other action writes nothing, so the
        // request goes on to the normal page render.
        switch (actionType)
        {
            case "update":
                this.populateUpdate();
                break;
            case "delete":
                this.populateDelete();
                break;
            case "insert":
                this.populateInsert();
                break;
            default:
                return;
        }
    }

    /// <summary>
    /// Sends qryType 2 with the row ID, column ID and new text for the current entry and grid. The
    /// reply body is the procedure's scalar result as a string, or ~false~ followed by the error.
    /// </summary>
    private void populateUpdate()
    {
        // The tilde-separated parameter names pair by position with the value array, eight of each
        // here. Adding a parameter needs an entry in both, at the same position.
        object result = this.dcn.ExecSclrQry("usp_Frm_Form1",
            "@qryType~@partyCode~@assYear~@recId~@rowId~@colId~@cellText~@gridId",
            new object[]{ 2, this._partyCode, this._assYear, this._entryId, this.rowId, colId, cellText, this._gridId });

        string resultString = string.Empty;
        // The error text has CR/LF pairs written as the four characters \r\n and single quotes
        // turned into backticks. For example, Line1 + CRLF + It's becomes ~false~Line1\r\nIt`s, so
        // the reply holds no raw line break or single quote.
        if (this.dcn.LastError != null)
            resultString = "~false~" + this.dcn.LastError.Replace("\r\n", "\\r\\n").Replace("'", "`");
        else
            resultString = result + "";

        // Clear discards any output buffered so far, and End stops the request. The body then
        // holds only resultString and none of the page markup.
        Response.Clear();
        Response.Write(resultString);
        Response.End();
    }

    /// <summary>
    /// Sends qryType 3 to remove the row given by rowId from the current entry and grid. It replies
    /// with the fixed word deleted, or with the ~false~ error string.
    /// </summary>
    private void populateDelete()
    {
        // A zero rowId, whether parsed as 0 or missing, returns before any database call and
        // without writing a reply.
        if (this.rowId == 0) return;

        this.dcn.ExecSclrQry("usp_Frm_Form1",
            "@qryType~@partyCode~@assYear~@recId~@rowId~@gridId",
            new object[]{ 3, this._partyCode, this._assYear, this._entryId, this.rowId, this._gridId});

        string resultString = string.Empty;
        if (this.dcn.LastError != null)
            resultString = "~false~" + this.dcn.LastError.Replace("\r\n", "\\r\\n").Replace("'", "`");
        else
            resultString = "deleted";

        Response.Clear();
        Response.Write(resultString);
        Response.End();
    }

    /// <summary>
    /// Routes on the lower-cased InsertCommand parameter. A value other than above or below writes
    /// nothing, so the request ends in the normal page render.
    /// </summary>
    private void populateInsert()
    {
        string insertCommand = nvc["InsertCommand"].ToLower();

        switch (insertCommand)
        {
            case "above":
                this.populateInsertAbove();
                break;
            case "below":
                this.populateInsertBelow();
                break;
        }
    }
    /// <summary>
    /// Sends qryType 4 with the same six parameters as delete, relative to rowId. It replies with
    /// the procedure's scalar result as a string, or with the ~false~ error string.
    /// </summary>
    private void populateInsertAbove()
    {
        // As with delete, rowId 0 returns without a database call or a reply.
        if (this.rowId == 0) return;

        object result = this.dcn.ExecSclrQry("usp_Frm_Form1",
            "@qryType~@partyCode~@assYear~@recId~@rowId~@gridId",
            new object[]{ 4, this._partyCode, this._assYear, this._entryId, this.rowId, this._gridId});

        string resultString = string.Empty;
        if (this.dcn.LastError != null)
            resultString = "~false~" + this.dcn.LastError.Replace("\r\n", "\\r\\n").Replace("'", "`");
        else
            resultString = result + "";

        Response.Clear();
        Response.Write(resultString);
        Response.End();
    }
    /// <summary>
    /// Same as populateInsertAbove, including the rowId guard and reply handling, except that it
    /// sends qryType 5.
    /// </summary>
    private void populateInsertBelow()
    {
        if (this.rowId == 0) return;

        object result = this.dcn.ExecSclrQry("usp_Frm_Form1",
            "@qryType~@partyCode~@assYear~@recId~@rowId~@gridId",
            new object[]{ 5, this._partyCode, this._assYear, this._entryId, this.rowId, this._gridId});

        string resultString = string.Empty;
        if (this.dcn.LastError != null)
            resultString = "~false~" + this.dcn.LastError.Replace("\r\n", "\\r\\n").Replace("'", "`");
        else
            resultString = result + "";

        Response.Clear();
        Response.Write(resultString);
        Response.End();
    }
    #endregion

    #region Grid_Helper_Function

    /// <summary>
    /// Maps _gridId, compared case-sensitively, to a layout method. An unmatched or missing GridId
    /// leaves the grid unconfigured and unbound, and no data is read.
    /// </summary>
    private void LoadData()
    {
        switch (this._gridId)
        {
            case "DeclarationDtlsAsYr": 
                CreateLayout_DeclarationDtlsAsYr();
                break;
            case "TaxPayment":
                CreateLayout_TaxPayment();
                break;
            case "UndisclosedIncomeDtls":
                CreateLayout_UndisclosedIncomeDtls();
                break;
            case "BankDtls" : 
                CreateLayout_BankDtls();
                break;
            case "LiabilityDtls":
                CreateLayout_LiabilityDtls();
                break;
            case "ImmovablePropertyDtls":
                CreateLayout_ImmovablePropertyDtls();
                break;
            case "GoldDetails":
                CreateLayout_GoldDetails();
                break;
            case "DiamondDetails":
                CreateLayout_DiamondDetails();
                break;
            case "DiamondStoneDtls":
                CreateLayout_DiamondStoneDtls();
                break;
            case "OthStoneDtls":
                CreateLayout_OthStoneDtls();
                break;
            case "ArtisticWorkDtls":
                CreateLayout_ArtisticWorkDtls();
                break;
            case "QuotedShare":
                CreateLayout_QuotedShare();
                break;
            case "OtherEquityShare":
                CreateLayout_OtherEquityShare();
                break;
            case "UnquotedShare":
                CreateLayout_UnquotedShare();
                break;
            case "OtherAsset":
                CreateLayout_OtherAsset();
                break;
            default: break;
        }

    }

    #region Entir Grid
    /// <summary>
    /// Five text columns. ComboToColumns 1~2 pairs column 1 (Assessment Year) with the first combo
    /// table, the year list, and column 2 (return filed) with the Yes/No table.
    /// GetComboSourceDeclarationDtlsAsYr must therefore keep that table order.
    /// </summary>
    private void CreateLayout_DeclarationDtlsAsYr()
    {
        Grd.ComboToColumns = "1~2";
        Grd.ComboDataSource = this.GetComboSourceDeclarationDtlsAsYr();
        // Headers, widths, types, decimal formats and alignments are all tilde lists with one
        // entry per column. Each must hold NoofColumns entries, five here, or headers and settings
        // land on the wrong column.
        Grd.Top1RowHead = "Assessment Year~Whether return of income filed(Yes/No)~Acknowledgement number of return~if column(2) is yes, furnish the income returned/assessed~Assessing Officer (ward/circle) if return filed in paper form";
        Grd.NoofColumns = 5;
        Grd.ColumnWidth = "200~200~200~200~200";

        Grd.SetColumnType("T~T~T~T~T");
        Grd.DecimalFormat = "0~0~0~0~0";
        Grd.setColumnAlignment("L~L~L~L~L");
        Grd.showContextMenu = true;
        Grd.CanInsertRow = true;
        // RowIdColumn 1 and StartFromColumn 2 are set the same way in every layout.
        Grd.RowIdColumn = 1;

        Grd.StartFromColumn = 2;
        Grd.HeadFontStyle = "Verdana~8~false";
        Grd.GridFontStyle = "Verdana~8~false";
        Grd.ShowRowNumberHeading = true;
        Grd.pagePath = "FORM1Detail.aspx";
        // Sends the grid's requests back to this page with ajaxAction=Y and the current EntryID
        // and GridId. This is what routes Page_Load into processAjaxRequest and gives the populate
        // methods their _entryId and _gridId.
        Grd.FixedParameters = string.Format("ajaxAction=Y&EntryID={0}&GridId={1}", this._entryId, this._gridId);
        Grd.SendCompleteRow = false;
        Grd.ReadOnlyColor = "LightGray";
        Grd.AppendBlankRows = 10;
        Grd.RegisterJSByJquery = true;
        // Empty here. Some layouts list the columns to total, and BankDtls and LiabilityDtls never
        // set the property.
        Grd.TotalofColumns = "";
        // Bound after every setting above. GetDataSource returns null after a procedure error, and
        // by then the error text is already in dvMain.
        Grd.DataSource = GetDataSource(this._gridId);
        Grd.DataBind();
    }
    /// <summary>
    /// Four columns, with types text, date, text and number. Only column 4, the amount, is listed
    /// in TotalofColumns, and column 2 (date of deposit) is the one centred.
    /// </summary>
    private void CreateLayout_TaxPayment()
    {
        Grd.Top1RowHead = "BSR Code of Bank~Date of Deposit~Serial Number of Challan~Amount (Rs.)";
        Grd.NoofColumns = 4;
        Grd.ColumnWidth = "200~200~200~200";

        Grd.SetColumnType("T~D~T~N");
        Grd.DecimalFormat = "0~0~0~0";
        Grd.setColumnAlignment("L~C~L~R");
        Grd.showContextMenu = true;
        Grd.CanInsertRow = true;
        Grd.RowIdColumn = 1;

        Grd.StartFromColumn = 2;
        Grd.HeadFontStyle = "Verdana~8~false";
        Grd.GridFontStyle = "Verdana~8~false";
        Grd.ShowRowNumberHeading = true;
        Grd.pagePath = "FORM1Detail.aspx";
        Grd.FixedParameters = string.Format("ajaxAction=Y&EntryID={0}&GridId={1}", this._entryId, this._gridId);
        Grd.SendCompleteRow = false;
        Grd.ReadOnlyColor = "LightGray";

        Grd.AppendBlankRows = 10;
        Grd.RegisterJSByJquery = true;
        Grd.TotalofColumns = "4";
        Grd.DataSource = GetDataSource(this._gridId);
        Grd.DataBind();
    }
    /// <summary>
    /// Two header rows. Columns 3 and 4 share the same top label and are told apart only by the
    /// second row (Nature versus Description). Only column 2, the amount, is totalled.
    /// </summary>
    private void CreateLayout_UndisclosedIncomeDtls()
    {
        Grd.Top1RowHead = "Assessment year to which the undisclosed income pertains~Amount of undisclosed income (in Rs.)~Nature of undisclosed income~Nature of undisclosed income";
        Grd.Top2RowHead = "Assessment year to which the undisclosed income pertains~Amount of undisclosed income (in Rs.)~Nature~Description (in case of others)";
        Grd.NoofColumns = 4;
        Grd.ColumnWidth = "200~200~200~200";

        Grd.SetColumnType("T~N~T~T");
        Grd.DecimalFormat = "0~0~0~0";
        Grd.setColumnAlignment("L~R~L~L");
        Grd.showContextMenu = true;
        Grd.CanInsertRow = true;
        Grd.RowIdColumn = 1;

        Grd.StartFromColumn = 2;
        Grd.HeadFontStyle = "Verdana~8~false";
        Grd.GridFontStyle = "Verdana~8~false";
        Grd.ShowRowNumberHeading = true;
        Grd.pagePath = "FORM1Detail.aspx";
        Grd.FixedParameters = string.Format("ajaxAction=Y&EntryID={0}&GridId={1}", this._entryId, this._gridId);
        Grd.SendCompleteRow = false;
        Grd.ReadOnlyColor = "LightGray";

        Grd.AppendBlankRows = 10;
        Grd.RegisterJSByJquery = true;
        Grd.TotalofColumns = "2";
        Grd.DataSource = GetDataSource(this._gridId);
        Grd.DataBind();
    }
    /// <summary>
    /// Six columns. Only the sixth, the balance, has 2 in DecimalFormat. The account number is a
    /// numeric column with 0 decimals, and the IFSC code is the centred column.
    /// </summary>
    private void CreateLayout_BankDtls()
    {
        Grd.Top1RowHead = "Name of Bank~Address of Bank~IFSC Code~Account Holder Name~Account Number~Balance in the Account as on 01.06.2016(If Any)";
        Grd.NoofColumns = 6;
        Grd.ColumnWidth = "200~200~200~200~200~200";

        Grd.SetColumnType("T~T~T~T~N~N");
        Grd.DecimalFormat = "0~0~0~0~0~2";
        Grd.setColumnAlignment("L~L~C~L~R~R");
        Grd.showContextMenu = true;
        Grd.CanInsertRow = true;
        Grd.RowIdColumn = 1;

        Grd.StartFromColumn = 2;
        Grd.HeadFontStyle = "Verdana~8~false";
        Grd.GridFontStyle = "Verdana~8~false";
        Grd.ShowRowNumberHeading = true;
        Grd.pagePath = "FORM1Detail.aspx";
        Grd.FixedParameters = string.Format("ajaxAction=Y&EntryID={0}&GridId={1}", this._entryId, this._gridId);
        Grd.SendCompleteRow = false;
        Grd.ReadOnlyColor = "LightGray";

        Grd.AppendBlankRows = 10;
        Grd.RegisterJSByJquery = true;
        Grd.DataSource = GetDataSource(this._gridId);
        Grd.DataBind();
    }
    /// <summary>
    /// Three columns. Column 2, the financial year, is the only combo and is fed by the year list.
    /// </summary>
    private void CreateLayout_LiabilityDtls()
    {
        Grd.Top1RowHead = "Nature of Liability~Financiial year in the which liability was created~Amount of liability";
        Grd.NoofColumns = 3;
        Grd.ColumnWidth = "200~200~200";

        Grd.SetColumnType("T~T~N");
        Grd.DecimalFormat = "0~0~2";
        Grd.setColumnAlignment("L~C~R");
        Grd.ComboToColumns = "2";
        // Builds the same one-table set that GetYearDS returns, wrapping a fresh year table.
        DataSet dsYear = new DataSet();
        dsYear.Tables.Add(this.GetYearTable());
        Grd.ComboDataSource = dsYear;
        Grd.showContextMenu = true;
        Grd.CanInsertRow = true;
        Grd.RowIdColumn = 1;

        Grd.StartFromColumn = 2;
        Grd.HeadFontStyle = "Verdana~8~false";
        Grd.GridFontStyle = "Verdana~8~false";
        Grd.ShowRowNumberHeading = true;
        Grd.pagePath = "FORM1Detail.aspx";
        Grd.FixedParameters = string.Format("ajaxAction=Y&EntryID={0}&GridId={1}", this._entryId, this._gridId);
        Grd.SendCompleteRow = false;
        Grd.ReadOnlyColor = "LightGray";

        Grd.AppendBlankRows = 10;
        Grd.RegisterJSByJquery = true;
        Grd.DataSource = GetDataSource(this._gridId);
        Grd.DataBind();
    }
    /// <summary>
    /// The widest layout, with 20 columns. Top1RowHead repeats a label across the columns it
    /// covers; for example, (ii) Address of property appears four times above Address, Town / City,
    /// State and PIN Code in Top2RowHead.
    /// </summary>
    private void CreateLayout_ImmovablePropertyDtls()
    {
        string DefinationStr = "";
        DefinationStr += "(i) Nature of property (land/building/flat etc.)";
        DefinationStr += "~(i) Nature of property (land/building/flat etc.)";
        DefinationStr += "~(ii) Address of property";
        DefinationStr += "~(ii) Address of property";
        DefinationStr += "~(ii) Address of property";
        DefinationStr += "~(ii) Address of property";
        DefinationStr += "~(iii) Name(s) under which held";
        DefinationStr += "~(iv) Date of acquisition";
        DefinationStr += "~(v) Cost of acquisition as per rule 3(1)(d)(I)";
        DefinationStr += "~(vi) Value as estimated by the registered valuer";
        DefinationStr += "~(vii) Value as per proviso to Rule 3(1)(d)";
        DefinationStr += "~(vii) Value as per proviso to Rule 3(1)(d)";
        DefinationStr += "~(vii) Value as per proviso to Rule 3(1)(d)";
        DefinationStr += "~(vii) Value as per proviso to Rule 3(1)(d)";
        DefinationStr += "~(vii) Value as per proviso to Rule 3(1)(d)";
        DefinationStr += "~(viii) Fair Market value as per Rule 3";
        DefinationStr += "~(ix) Deduction as per rule 4 of the Income Declaration Scheme Rules, 2016 (where part of asset acquired from income already assessed Under the Income - tax Act)";
        DefinationStr += "~(x) Deduction on account of investment made in the ass.. during the previous year relevant to the assessment year of which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued";
        DefinationStr += "~(x) Deduction on account of investment made in the ass.. during the previous year relevant to the assessment year of which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued";
        DefinationStr += "~(xi) Net Value of undisclosed income declared in the form of investment in asset";
        this.Grd.Top1RowHead = DefinationStr;


        DefinationStr = "";
        DefinationStr += "Nature";
        DefinationStr += "~Description";
        DefinationStr += "~Address of property";
        DefinationStr += "~Town / City";
        DefinationStr += "~State";
        DefinationStr += "~PIN Code";
        DefinationStr += "~(iii) Name(s) under which held";
        DefinationStr += "~(iv) Date of acquisition";
        DefinationStr += "~(v) Cost of acquisition as per rule 3(1)(d)(I)";
        DefinationStr += "~(vi) Value as estimated by the registered valuer";

        DefinationStr += "~Identification Number of the Registered deed";
        DefinationStr += "~Date of the Registered deed";
        DefinationStr += "~Value adopted for stamp duty, if property is acquired on or after 01.04.1981";
        DefinationStr += "~Fair Market value as on 01.04.1981, if property is acquired before 01.04.1981";
        DefinationStr += "~Index value of the property as on 01.06.2016";
        DefinationStr += "~(viii) Fair Market value as per Rule 3";
        DefinationStr += "~(ix) Deduction as per rule 4 of the Income Declaration Scheme Rules, 2016 (where part of asset acquired from income already assessed Under the Income - tax Act)";
        DefinationStr += "~Assessment Year";
        DefinationStr += "~Amount of Deduction";
        DefinationStr += "~(xi) Net Value of undisclosed income declared in the form of investment in asset";
        this.Grd.Top2RowHead = DefinationStr;

        // Three combo tables in order: nature of property, states and years. They match columns 1,
        // 5 and 18 in ComboToColumns, which are Nature, State and Assessment Year in the second
        // header row.
        this.Grd.ComboDataSource = GetComboSourceImmovablePropertyDtls();
        this.Grd.NoofColumns = 20;
        this.Grd.ComboToColumns = "1~5~18";
        this.Grd.ColumnWidth = "200~200~200~200~200~200~200~200~200~200~200~200~200~200~200~200~200~200~200~200";

        // Twenty type and alignment entries, one per column. No DecimalFormat is set for this
        // layout or for any layout after it in the file.
        this.Grd.SetColumnType("T~T~T~T~T~N~T~D~N~N~T~D~N~N~N~N~N~T~N~N");
        this.Grd.setColumnAlignment("L~L~L~L~L~C~L~C~R~R~R~C~R~R~R~R~R~C~R~R");
        this.Grd.showContextMenu = true;
        this.Grd.CanInsertRow = true;
        this.Grd.RowIdColumn = 1;

        this.Grd.StartFromColumn = 2;
        this.Grd.HeadFontStyle = "Verdana~8~false";
        this.Grd.GridFontStyle = "Verdana~8~false";
        this.Grd.ShowRowNumberHeading = true;
        this.Grd.pagePath = "FORM1Detail.aspx";
        this.Grd.FixedParameters = string.Format("ajaxAction=Y&EntryID={0}&GridId={1}", this._entryId, this._gridId);
        this.Grd.SendCompleteRow = false;
        this.Grd.ReadOnlyColor = "LightGray";

        this.Grd.AppendBlankRows = 10;
        this.Grd.RegisterJSByJquery = true;
        // Totals cover columns 16, 17, 19 and 20: fair market value, rule 4 deduction, deduction
        // amount and net value.
        this.Grd.TotalofColumns = "16~17~19~20";
        // GetDataSource returns null when the procedure reports an error; the SetOrdinal calls
        // below are then skipped and a null source is bound, as in the other layouts.
        DataTable dt = GetDataSource(this._gridId);
        if (dt != null)
        {
            // Needs at least 21 columns, or SetOrdinal throws. Moving 15, then 14, 13, 12 and 11
            // to 20, 19, 18, 17 and 16 shifts the block. With columns C0 to C20, the result is C0
            // to C10, C16 to C20, C11 to C15: the block originally at ordinals 11 to 15 ends at 16
            // to 20 in its own order, and the five columns from 16 to 20 move up to 11 to 15.
            dt.Columns[15].SetOrdinal(20);
            dt.Columns[14].SetOrdinal(19);
            dt.Columns[13].SetOrdinal(18);
            dt.Columns[12].SetOrdinal(17);
            dt.Columns[11].SetOrdinal(16);
        }
        this.Grd.DataSource = dt;
        this.Grd.DataBind();
    }
    /// <summary>
    /// Eight columns. Combo column 2 gets the units list and combo column 6 the years, in the order
    /// GetComboSourceGoldDetails adds them. Totals are on value, rule 4 deduction, deduction amount
    /// and net value (4, 5, 7, 8).
    /// </summary>
    private void CreateLayout_GoldDetails()
    {
        string DefinationStr = "";
        DefinationStr += "(i) Purity";
        DefinationStr += "~(ii) Units";
        DefinationStr += "~(iii) Weight";
        DefinationStr += "~(iv) Value";
        DefinationStr += "~(v) Deduction as per rule 4 of the Income Declaration Scheme Rules, 2016 (where part of asset acquired from income already assessed under the Income-tax Act) (to be provided in respect of each asset saperately)";
        DefinationStr += "~(vi) Deduction on account of investment made in the asset during the previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued";
        DefinationStr += "~(vi) Deduction on account of investment made in the asset during the previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued";
        DefinationStr += "~(vii) Net Value of undisclosed income declared in the form of investment in asset.";
        this.Grd.Top1RowHead = DefinationStr;

        DefinationStr = "";
        DefinationStr += "(i) Purity";
        DefinationStr += "~(ii) Units";
        DefinationStr += "~(iii) Weight";
        DefinationStr += "~(iv) Value";
        DefinationStr += "~(v) Deduction as per rule 4 of the Income Declaration Scheme Rules, 2016 (where part of asset acquired from income already assessed under the Income-tax Act) (to be provided in respect of each asset saperately)";
        DefinationStr += "~Assessment Year";
        DefinationStr += "~Amount of Deduction";
        DefinationStr += "~(vii) Net Value of undisclosed income declared in the form of investment in asset.";
        this.Grd.Top2RowHead = DefinationStr;

        this.Grd.ComboDataSource = GetComboSourceGoldDetails();
        this.Grd.ComboToColumns = "2~6";
        this.Grd.NoofColumns = 8;
        this.Grd.ColumnWidth = "200~200~200~200~200~200~200~200";

        this.Grd.SetColumnType("T~T~N~N~N~T~N~N");
        this.Grd.setColumnAlignment("L~L~R~R~R~C~R~R");
        this.Grd.showContextMenu = true;
        this.Grd.CanInsertRow = true;
        this.Grd.RowIdColumn = 1;

        this.Grd.StartFromColumn = 2;
        this.Grd.HeadFontStyle = "Verdana~8~false";
        this.Grd.GridFontStyle = "Verdana~8~false";
        this.Grd.ShowRowNumberHeading = true;
        this.Grd.pagePath = "FORM1Detail.aspx";
        this.Grd.FixedParameters = string.Format("ajaxAction=Y&EntryID={0}&GridId={1}", this._entryId, this._gridId);
        this.Grd.SendCompleteRow = false;
        this.Grd.ReadOnlyColor = "LightGray";

        this.Grd.AppendBlankRows = 10;
        this.Grd.RegisterJSByJquery = true;
        this.Grd.TotalofColumns = "4~5~7~8";
        this.Grd.DataSource = GetDataSource(this._gridId);
        this.Grd.DataBind();
    }
    /// <summary>
    /// Nine columns. Only column 7, the assessment year, is a combo, fed by GetYearDS. Columns 5,
    /// 6, 8 and 9 (value, rule 4 deduction, deduction amount, net value) are totalled.
    /// </summary>
    private void CreateLayout_DiamondDetails()
    {
        string DefinationStr = "";
        DefinationStr += "(i) Carat";
        DefinationStr += "~(ii) Cut";
        DefinationStr += "~(iii) Colour";
        DefinationStr += "~(iv) Clarity";
        DefinationStr += "~(v) Value";
        DefinationStr += "~(vi) Deduction as per rule 4 of the income Declaration Scheme Rules, 2016 (where pertof asset acquired from income already assessed under the Income-tax Act)";
        DefinationStr += "~(vii) Deduction on account of investment made in the asset during previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued.";
        DefinationStr += "~(vii) Deduction on account of investment made in the asset during previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued.";
        DefinationStr += "~(viii) Net value of undisclosed income declared in the form of investment in asset";
        this.Grd.Top1RowHead = DefinationStr;

        DefinationStr = "";
        DefinationStr += "(i) Carat";
        DefinationStr += "~(ii) Cut";
        DefinationStr += "~(iii) Colour";
        DefinationStr += "~(iv) Clarity";
        DefinationStr += "~(v) Value";
        DefinationStr += "~(vi) Deduction as per rule 4 of the income Declaration Scheme Rules, 2016 (where pertof asset acquired from income already assessed under the Income-tax Act)";
        DefinationStr += "~Assessment Year";
        DefinationStr += "~Amount of Deduction";
        DefinationStr += "~(viii) Net value of undisclosed income declared in the form of investment in asset";
        this.Grd.TotalofColumns = "5~6~8~9";
        this.Grd.Top2RowHead = DefinationStr;
        this.Grd.ComboToColumns = "7";
        this.Grd.ComboDataSource = this.GetYearDS();
        this.Grd.NoofColumns = 9;
        this.Grd.ColumnWidth = "200~200~200~200~200~200~200~200~200";

        // Carat is typed as a number; cut, colour, clarity and the assessment year are
        // text.
        this.Grd.SetColumnType("N~T~T~T~N~N~T~N~N");
        // Alignments follow the same nine-column order as the types above.
        this.Grd.setColumnAlignment("C~C~L~C~C~C~L~R~R");
        this.Grd.showContextMenu = true;
        this.Grd.CanInsertRow = true;
        this.Grd.RowIdColumn = 1;

        this.Grd.StartFromColumn = 2;
        this.Grd.HeadFontStyle = "Verdana~8~false";
        this.Grd.GridFontStyle = "Verdana~8~false";
        this.Grd.ShowRowNumberHeading = true;
        this.Grd.pagePath = "FORM1Detail.aspx";
        this.Grd.FixedParameters = string.Format("ajaxAction=Y&EntryID={0}&GridId={1}", this._entryId, this._gridId);
        this.Grd.SendCompleteRow = false;
        this.Grd.ReadOnlyColor = "LightGray";

        this.Grd.AppendBlankRows = 10;
        this.Grd.RegisterJSByJquery = true;
        this.Grd.DataSource = GetDataSource(this._gridId);
        this.Grd.DataBind();
    }
    /// <summary>
    /// Five numeric, centred columns. Column 3, the assessment year, is the year combo, and the
    /// other four are totalled.
    /// </summary>
    private void CreateLayout_DiamondStoneDtls()
    {
        string DefinationStr = "";
        DefinationStr += "(i) Value";
        DefinationStr += "~(ii) Deduction as per rule 4 of the income Declaration Scheme Rules, 2016 (where pertof asset acquired from income already assessed under the Income-tax Act)";
        DefinationStr += "~(iii) Deduction on account of investment made in the asset during previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued.";
        DefinationStr += "~(iii) Deduction on account of investment made in the asset during previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued.";
        DefinationStr += "~(iv) Net value of undisclosed income declared in the form of investment in asset";
        this.Grd.Top1RowHead = DefinationStr;

        DefinationStr = "";
        DefinationStr += "(i) Value";
        DefinationStr += "~(ii) Deduction as per rule 4 of the income Declaration Scheme Rules, 2016 (where pertof asset acquired from income already assessed under the Income-tax Act)";
        DefinationStr += "~Assessment Year";
        DefinationStr += "~Amount of Deduction";
        DefinationStr += "~(iv) Net value of undisclosed income declared in the form of investment in asset";
        this.Grd.TotalofColumns = "1~2~4~5";
        this.Grd.Top2RowHead = DefinationStr;
        this.Grd.ComboToColumns = "3";
        this.Grd.ComboDataSource = this.GetYearDS();
        this.Grd.NoofColumns = 5;
        this.Grd.ColumnWidth = "200~200~200~200~200";

        this.Grd.SetColumnType("N~N~N~N~N");
        this.Grd.setColumnAlignment("C~C~C~C~C");
        this.Grd.showContextMenu = true;
        this.Grd.CanInsertRow = true;
        this.Grd.RowIdColumn = 1;

        this.Grd.StartFromColumn = 2;
        this.Grd.HeadFontStyle = "Verdana~8~false";
        this.Grd.GridFontStyle = "Verdana~8~false";
        this.Grd.ShowRowNumberHeading = true;
        this.Grd.pagePath = "FORM1Detail.aspx";
        this.Grd.FixedParameters = string.Format("ajaxAction=Y&EntryID={0}&GridId={1}", this._entryId, this._gridId);
        this.Grd.SendCompleteRow = false;
        this.Grd.ReadOnlyColor = "LightGray";

        this.Grd.AppendBlankRows = 10;
        this.Grd.RegisterJSByJquery = true;
        this.Grd.DataSource = GetDataSource(this._gridId);
        this.Grd.DataBind();
    }
    /// <summary>
    /// Same headers and settings as CreateLayout_DiamondStoneDtls. Only the GridId sent to the
    /// procedure, and so the rows read and written, differs.
    /// </summary>
    private void CreateLayout_OthStoneDtls()
    {
        string DefinationStr = "";
        DefinationStr += "(i) Value";
        DefinationStr += "~(ii) Deduction as per rule 4 of the income Declaration Scheme Rules, 2016 (where pertof asset acquired from income already assessed under the Income-tax Act)";
        DefinationStr += "~(iii) Deduction on account of investment made in the asset during previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued.";
        DefinationStr += "~(iii) Deduction on account of investment made in the asset during previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued.";
        DefinationStr += "~(iv) Net value of undisclosed income declared in the form of investment in asset";
        this.Grd.Top1RowHead = DefinationStr;

        DefinationStr = "";
        DefinationStr += "(i) Value";
        DefinationStr += "~(ii) Deduction as per rule 4 of the income Declaration Scheme Rules, 2016 (where pertof asset acquired from income already assessed under the Income-tax Act)";
        DefinationStr += "~Assessment Year";
        DefinationStr += "~Amount of Deduction";
        DefinationStr += "~(iv) Net value of undisclosed income declared in the form of investment in asset";
        this.Grd.TotalofColumns = "1~2~4~5";
        this.Grd.Top2RowHead = DefinationStr;
        this.Grd.ComboToColumns = "3";
        this.Grd.ComboDataSource = this.GetYearDS();
        this.Grd.NoofColumns = 5;
        this.Grd.ColumnWidth = "200~200~200~200~200";

        this.Grd.SetColumnType("N~N~N~N~N");
        this.Grd.setColumnAlignment("C~C~C~C~C");
        this.Grd.showContextMenu = true;
        this.Grd.CanInsertRow = true;
        this.Grd.RowIdColumn = 1;

        this.Grd.StartFromColumn = 2;
        this.Grd.HeadFontStyle = "Verdana~8~false";
        this.Grd.GridFontStyle = "Verdana~8~false";
        this.Grd.ShowRowNumberHeading = true;
        this.Grd.pagePath = "FORM1Detail.aspx";
        this.Grd.FixedParameters = string.Format("ajaxAction=Y&EntryID={0}&GridId={1}", this._entryId, this._gridId);
        this.Grd.SendCompleteRow = false;
        this.Grd.ReadOnlyColor = "LightGray";

        this.Grd.AppendBlankRows = 10;
        this.Grd.RegisterJSByJquery = true;
        this.Grd.DataSource = GetDataSource(this._gridId);
        this.Grd.DataBind();
    }
    /// <summary>
    /// Ten columns. Column 3 is the date of acquisition and column 8 the year combo. Columns 6, 7,
    /// 9 and 10 (market value, rule 4 deduction, deduction amount, net value) are totalled.
    /// </summary>
    private void CreateLayout_ArtisticWorkDtls()
    {
        string DefinationStr = "";
        DefinationStr += "(i) Nature of Artistic Work";
        DefinationStr += "~(ii) Name(s) under which held ";
        DefinationStr += "~(iii) Date of acquisition";
        DefinationStr += "~(iv) Cost Acquisition";
        DefinationStr += "~(v) Value of artistic work as estimated the registered value";
        DefinationStr += "~(vi) Fair Market value as per Rule 3";
        DefinationStr += "~(vii) Deduction as per rule 4 of the Income Declaration Scheme Rules, 2016 (where part of asset acquired from income already assessed under the Income-tax Act) ";
        DefinationStr += "~(viii) Deduction on account of investment made in the asset during the previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued";
        DefinationStr += "~(viii) Deduction on account of investment made in the asset during the previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued";
        DefinationStr += "~(ix) Net Value of undisclosed income declared in the form of investment in asset.";
        this.Grd.Top1RowHead = DefinationStr;

        DefinationStr = "";
        DefinationStr += "(i) Nature of Artistic Work";
        DefinationStr += "~(ii) Name(s) under which held ";
        DefinationStr += "~(iii) Date of acquisition";
        DefinationStr += "~(iv) Cost Acquisition";
        DefinationStr += "~(v) Value of artistic work as estimated the registered value";
        DefinationStr += "~(vi) Fair Market value as per Rule 3";
        DefinationStr += "~(vii) Deduction as per rule 4 of the Income Declaration Scheme Rules, 2016 (where part of asset acquired from income already assessed under the Income-tax Act) ";
        DefinationStr += "~Assessment Year";
        DefinationStr += "~Amount of Deduction";
        DefinationStr += "~(ix) Net Value of undisclosed income declared in the form of investment in asset.";
        this.Grd.Top2RowHead = DefinationStr;
        this.Grd.TotalofColumns = "6~7~9~10";
        this.Grd.ComboToColumns = "8";
        this.Grd.ComboDataSource = this.GetYearDS();
        this.Grd.NoofColumns = 10;
        this.Grd.ColumnWidth = "200~200~200~200~200~200~200~200~200~200";

        this.Grd.SetColumnType("T~T~D~N~N~N~N~N~N~N");
        this.Grd.setColumnAlignment("L~L~C~R~R~R~R~R~R~R");
        this.Grd.showContextMenu = true;
        this.Grd.CanInsertRow = true;
        this.Grd.RowIdColumn = 1;

        this.Grd.StartFromColumn = 2;
        this.Grd.HeadFontStyle = "Verdana~8~false";
        this.Grd.GridFontStyle = "Verdana~8~false";
        this.Grd.ShowRowNumberHeading = true;
        this.Grd.pagePath = "FORM1Detail.aspx";
        this.Grd.FixedParameters = string.Format("ajaxAction=Y&EntryID={0}&GridId={1}", this._entryId, this._gridId);
        this.Grd.SendCompleteRow = false;
        this.Grd.ReadOnlyColor = "LightGray";

        this.Grd.AppendBlankRows = 10;
        this.Grd.RegisterJSByJquery = true;
        this.Grd.DataSource = GetDataSource(this._gridId);
        this.Grd.DataBind();
    }
    /// <summary>
    /// Fourteen columns. The first top label repeats over issuer name, number of shares and share
    /// type. Column 12 is the year combo, and 10, 11, 13 and 14 are totalled.
    /// </summary>
    private void CreateLayout_QuotedShare()
    {
        string DefinationStr = "";
        DefinationStr += "(i) Description of share / security";
        DefinationStr += "~(i) Description of share / security";
        DefinationStr += "~(i) Description of share / security";
        DefinationStr += "~(ii) International Securities Identification Number (ISIN)";
        DefinationStr += "~(iii) Recognised exchange where quoted";
        DefinationStr += "~(iv) Name(s) under which held ";
        DefinationStr += "~(v) Cost Acquisition";
        DefinationStr += "~(vi) Date of acquisition";
        DefinationStr += "~(vii) Value as determined under Rule 3(1)(c)(II)(i)";
        DefinationStr += "~(viii) Fair Market value as per Rule 3";
        DefinationStr += "~(ix) Deduction as per rule 4 of the Income Declaration Scheme Rules, 2016 (where part of asset acquired from income already assessed under the Income-tax Act) ";
        DefinationStr += "~(x) Deduction on account of investment made in the asset during the previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued";
        DefinationStr += "~(x) Deduction on account of investment made in the asset during the previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued";
        DefinationStr += "~(xi) Net Value of undisclosed income declared in the form of investment in asset.        ";
        this.Grd.Top1RowHead = DefinationStr;

        DefinationStr = "";
        DefinationStr += "(A) Name of issuer";
        DefinationStr += "~(B) Number of Security shares";
        DefinationStr += "~(C) Type of secutiry / share";
        DefinationStr += "~(ii) International Securities Identification Number (ISIN)";
        DefinationStr += "~(iii) Recognised exchange where quoted";
        DefinationStr += "~(iv) Name(s) under which held ";
        DefinationStr += "~(v) Cost Acquisition";
        DefinationStr += "~(vi) Date of acquisition";
        DefinationStr += "~(vii) Value as determined under Rule 3(1)(c)(II)(i)";
        DefinationStr += "~(viii) Fair Market value as per Rule 3";
        DefinationStr += "~(ix) Deduction as per rule 4 of the Income Declaration Scheme Rules, 2016 (where part of asset acquired from income already assessed under the Income-tax Act) ";
        DefinationStr += "~Assessment Year";
        DefinationStr += "~Amount of Deduction";
        DefinationStr += "~(xi) Net Value of undisclosed income declared in the form of investment in asset.        ";
        this.Grd.Top2RowHead = DefinationStr;
        this.Grd.TotalofColumns = "10~11~13~14";
        this.Grd.ComboToColumns = "12";
        this.Grd.ComboDataSource = this.GetYearDS();
        this.Grd.NoofColumns = 14;
        this.Grd.ColumnWidth = "200~200~200~200~200~200~200~200~200~200~200~200~200~200";

        this.Grd.SetColumnType("T~N~T~T~T~T~N~D~N~N~N~T~N~N");
        this.Grd.setColumnAlignment("L~C~C~C~L~L~R~C~R~R~R~C~R~R");
        this.Grd.showContextMenu = true;
        this.Grd.CanInsertRow = true;
        this.Grd.RowIdColumn = 1;

        this.Grd.StartFromColumn = 2;
        this.Grd.HeadFontStyle = "Verdana~8~false";
        this.Grd.GridFontStyle = "Verdana~8~false";
        this.Grd.ShowRowNumberHeading = true;
        this.Grd.pagePath = "FORM1Detail.aspx";
        this.Grd.FixedParameters = string.Format("ajaxAction=Y&EntryID={0}&GridId={1}", this._entryId, this._gridId);
        this.Grd.SendCompleteRow = false;
        this.Grd.ReadOnlyColor = "LightGray";

        this.Grd.AppendBlankRows = 10;
        this.Grd.RegisterJSByJquery = true;
        this.Grd.DataSource = GetDataSource(this._gridId);
        this.Grd.DataBind();
    }
    /// <summary>
    /// Twelve columns, following the quoted-share layout without the ISIN and exchange columns.
    /// Column 10 is the year combo, and 8, 9, 11 and 12 are totalled.
    /// </summary>
    private void CreateLayout_OtherEquityShare()
    {
        string DefinationStr = "";
        DefinationStr += "(i) Description of share / security";
        DefinationStr += "~(i) Description of share / security";
        DefinationStr += "~(i) Description of share / security";
        DefinationStr += "~(ii) Name(s) under which held ";
        DefinationStr += "~(iii) Cost Acquisition";
        DefinationStr += "~(iv) Date of acquisition";
        DefinationStr += "~(v) Value as determined under Rule 3(1)(c)(II)(i)";
        DefinationStr += "~(vi) Fair Market value as per Rule 3";
        DefinationStr += "~(vii) Deduction as per rule 4 of the Income Declaration Scheme Rules, 2016 (where part of asset acquired from income already assessed under the Income-tax Act) ";
        DefinationStr += "~(viii) Deduction on account of investment made in the asset during the previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued";
        DefinationStr += "~(viii) Deduction on account of investment made in the asset during the previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued";
        DefinationStr += "~(ix) Net Value of undisclosed income declared in the form of investment in asset.        ";
        this.Grd.Top1RowHead = DefinationStr;

        DefinationStr = "";
        DefinationStr += "(A) Name of issuer";
        DefinationStr += "~(B) Number of Security shares";
        DefinationStr += "~(C) Type of secutiry / share";
        DefinationStr += "~(ii) Name(s) under which held ";
        DefinationStr += "~(iii) Cost Acquisition";
        DefinationStr += "~(iv) Date of acquisition";
        DefinationStr += "~(v) Value as determined under Rule 3(1)(c)(II)(i)";
        DefinationStr += "~(vi) Fair Market value as per Rule 3";
        DefinationStr += "~(vii) Deduction as per rule 4 of the Income Declaration Scheme Rules, 2016 (where part of asset acquired from income already assessed under the Income-tax Act) ";
        DefinationStr += "~Assessment Year";
        DefinationStr += "~Amount of Deduction";
        DefinationStr += "~(ix) Net Value of undisclosed income declared in the form of investment in asset.        ";
        this.Grd.Top2RowHead = DefinationStr;
        this.Grd.TotalofColumns = "8~9~11~12";
        this.Grd.ComboToColumns = "10";
        this.Grd.ComboDataSource = this.GetYearDS();
        this.Grd.NoofColumns = 12;
        this.Grd.ColumnWidth = "200~200~200~200~200~200~200~200~200~200~200~200";

        this.Grd.SetColumnType("T~N~T~T~N~D~N~N~N~T~N~N");
        this.Grd.setColumnAlignment("L~C~C~L~R~C~R~R~R~C~R~R");
        this.Grd.showContextMenu = true;
        this.Grd.CanInsertRow = true;
        this.Grd.RowIdColumn = 1;

        this.Grd.StartFromColumn = 2;
        this.Grd.HeadFontStyle = "Verdana~8~false";
        this.Grd.GridFontStyle = "Verdana~8~false";
        this.Grd.ShowRowNumberHeading = true;
        this.Grd.pagePath = "FORM1Detail.aspx";
        this.Grd.FixedParameters = string.Format("ajaxAction=Y&EntryID={0}&GridId={1}", this._entryId, this._gridId);
        this.Grd.SendCompleteRow = false;
        this.Grd.ReadOnlyColor = "LightGray";

        this.Grd.AppendBlankRows = 10;
        this.Grd.RegisterJSByJquery = true;
        this.Grd.DataSource = GetDataSource(this._gridId);
        this.Grd.DataBind();
    }
    /// <summary>
    /// Same headers, types and totals as CreateLayout_OtherEquityShare. Only the GridId passed to
    /// the procedure differs.
    /// </summary>
    private void CreateLayout_UnquotedShare()
    {
        string DefinationStr = "";
        DefinationStr += "(i) Description of share / security";
        DefinationStr += "~(i) Description of share / security";
        DefinationStr += "~(i) Description of share / security";
        DefinationStr += "~(ii) Name(s) under which held ";
        DefinationStr += "~(iii) Cost Acquisition";
        DefinationStr += "~(iv) Date of acquisition";
        DefinationStr += "~(v) Value as determined under Rule 3(1)(c)(II)(i)";
        DefinationStr += "~(vi) Fair Market value as per Rule 3";
        DefinationStr += "~(vii) Deduction as per rule 4 of the Income Declaration Scheme Rules, 2016 (where part of asset acquired from income already assessed under the Income-tax Act) ";
        DefinationStr += "~(viii) Deduction on account of investment made in the asset during the previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued";
        DefinationStr += "~(viii) Deduction on account of investment made in the asset during the previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued";
        DefinationStr += "~(ix) Net Value of undisclosed income declared in the form of investment in asset.        ";
        this.Grd.Top1RowHead = DefinationStr;

        DefinationStr = "";
        DefinationStr += "(A) Name of issuer";
        DefinationStr += "~(B) Number of Security shares";
        DefinationStr += "~(C) Type of secutiry / share";
        DefinationStr += "~(ii) Name(s) under which held ";
        DefinationStr += "~(iii) Cost Acquisition";
        DefinationStr += "~(iv) Date of acquisition";
        DefinationStr += "~(v) Value as determined under Rule 3(1)(c)(II)(i)";
        DefinationStr += "~(vi) Fair Market value as per Rule 3";
        DefinationStr += "~(vii) Deduction as per rule 4 of the Income Declaration Scheme Rules, 2016 (where part of asset acquired from income already assessed under the Income-tax Act) ";
        DefinationStr += "~Assessment Year";
        DefinationStr += "~Amount of Deduction";
        DefinationStr += "~(ix) Net Value of undisclosed income declared in the form of investment in asset.        ";
        this.Grd.Top2RowHead = DefinationStr;
        this.Grd.TotalofColumns = "8~9~11~12";
        this.Grd.ComboToColumns = "10";
        this.Grd.ComboDataSource = this.GetYearDS();
        this.Grd.NoofColumns = 12;
        this.Grd.ColumnWidth = "200~200~200~200~200~200~200~200~200~200~200~200";

        this.Grd.SetColumnType("T~N~T~T~N~D~N~N~N~T~N~N");
        this.Grd.setColumnAlignment("L~C~C~L~R~C~R~R~R~C~R~R");
        this.Grd.showContextMenu = true;
        this.Grd.CanInsertRow = true;
        this.Grd.RowIdColumn = 1;

        this.Grd.StartFromColumn = 2;
        this.Grd.HeadFontStyle = "Verdana~8~false";
        this.Grd.GridFontStyle = "Verdana~8~false";
        this.Grd.ShowRowNumberHeading = true;
        this.Grd.pagePath = "FORM1Detail.aspx";
        this.Grd.FixedParameters = string.Format("ajaxAction=Y&EntryID={0}&GridId={1}", this._entryId, this._gridId);
        this.Grd.SendCompleteRow = false;
        this.Grd.ReadOnlyColor = "LightGray";

        this.Grd.AppendBlankRows = 10;
        this.Grd.RegisterJSByJquery = true;
        this.Grd.DataSource = GetDataSource(this._gridId);
        this.Grd.DataBind();
    }
    /// <summary>
    /// Ten columns, starting with a single description column. Column 8 is the year combo, and 6,
    /// 7, 9 and 10 are totalled.
    /// </summary>
    private void CreateLayout_OtherAsset()
    {
        string DefinationStr = "";
        DefinationStr += "(i) Description of asset";
        DefinationStr += "~(ii) Name(s) under which held ";
        DefinationStr += "~(iii) Cost Acquisition";
        DefinationStr += "~(iv) Date of acquisition";
        DefinationStr += "~(v) Value as determined under Rule 3(1)(c)(II)(i)";
        DefinationStr += "~(vi) Fair Market value as per Rule 3";
        DefinationStr += "~(vii) Deduction as per rule 4 of the Income Declaration Scheme Rules, 2016 (where part of asset acquired from income already assessed under the Income-tax Act) ";
        DefinationStr += "~(viii) Deduction on account of investment made in the asset during the previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued";
        DefinationStr += "~(viii) Deduction on account of investment made in the asset during the previous year relevant to the assessment year for which a notice u/s 142/143(2)/148/153A/153C of the Income-tax Act is issued";
        DefinationStr += "~(ix) Net Value of undisclosed income declared in the form of investment in asset.        ";
        this.Grd.Top1RowHead = DefinationStr;

        DefinationStr = "";
        DefinationStr += "(i) Description of asset";
        DefinationStr += "~(ii) Name(s) under which held ";
        DefinationStr += "~(iii) Cost Acquisition";
        DefinationStr += "~(iv) Date of acquisition";
        DefinationStr += "~(v) Value as determined under Rule 3(1)(c)(II)(i)";
        DefinationStr += "~(vi) Fair Market value as per Rule 3";
        DefinationStr += "~(vii) Deduction as per rule 4 of the Income Declaration Scheme Rules, 2016 (where part of asset acquired from income already assessed under the Income-tax Act) ";
        DefinationStr += "~Assessment Year";
        DefinationStr += "~Amount of Deduction";
        DefinationStr += "~(ix) Net Value of undisclosed income declared in the form of investment in asset.        ";
        this.Grd.Top2RowHead = DefinationStr;
        this.Grd.TotalofColumns = "6~7~9~10";
        this.Grd.ComboToColumns = "8";
        this.Grd.ComboDataSource = this.GetYearDS();
        this.Grd.NoofColumns = 10;
        this.Grd.ColumnWidth = "200~200~200~200~200~200~200~200~200~200";

        this.Grd.SetColumnType("T~T~N~D~N~N~N~T~N~N");
        this.Grd.setColumnAlignment("L~L~R~C~R~R~R~C~R~R");
        this.Grd.showContextMenu = true;
        this.Grd.CanInsertRow = true;
        this.Grd.RowIdColumn = 1;

        this.Grd.StartFromColumn = 2;
        this.Grd.HeadFontStyle = "Verdana~8~false";
        this.Grd.GridFontStyle = "Verdana~8~false";
        this.Grd.ShowRowNumberHeading = true;
        this.Grd.pagePath = "FORM1Detail.aspx";
        this.Grd.FixedParameters = string.Format("ajaxAction=Y&EntryID={0}&GridId={1}", this._entryId, this._gridId);
        this.Grd.SendCompleteRow = false;
        this.Grd.ReadOnlyColor = "LightGray";

        this.Grd.AppendBlankRows = 10;
        this.Grd.RegisterJSByJquery = true;
        this.Grd.DataSource = GetDataSource(this._gridId);
        this.Grd.DataBind();
    }

    #endregion

    #region Helper

    /// <summary>
    /// Calls the procedure with qryType 1 to read the rows for this party, year, entry and the
    /// given grid. It returns the first table of the result set, or null after putting the error
    /// text into dvMain.
    /// </summary>
    private DataTable GetDataSource(string GridId)
    {
        DataSet ds = this.dcn.FillDataset("usp_frm_Form1",
                                          "@qryType~@partyCode~@assYear~@recId~@gridId",
                                          new object[] { 1, this._partyCode, this._assYear, this._entryId, GridId });
        if (this.dcn.LastError != null)
        {
            this.dvMain.InnerHtml = this.dcn.LastError;
            return null;
        }
        else
            return ds.Tables[0];
    }

    /// <summary>
    /// Year table first and Yes/No second, matching ComboToColumns 1~2 in
    /// CreateLayout_DeclarationDtlsAsYr.
    /// </summary>
    private DataSet GetComboSourceDeclarationDtlsAsYr()
    {
        DataTable dtYear = this.GetYearTable();
        DataTable dtYesNo = this.GetYesNoTable();
        return new DataSet() { Tables = { dtYear, dtYesNo } };
    }
    /// <summary>
    /// The year list alone, for layouts whose only combo column is an assessment year.
    /// </summary>
    private DataSet GetYearDS()
    {
        DataTable dtYear = this.GetYearTable();
        return new DataSet() { Tables = { dtYear } };
    }
    /// <summary>
    /// Builds value/text rows: one blank row, then 1962 to 2016 inclusive, 56 rows in all. Value is
    /// the year and text the span; for example, value 2016 has text 2016-2017. Each call makes a
    /// new table, so every DataSet gets its own instance.
    /// </summary>
    private DataTable GetYearTable()
    {
        DataTable dt = new DataTable();
        dt.Columns.AddRange(new DataColumn[] { new DataColumn("value", typeof(string)), 
                                               new DataColumn("text", typeof(string)) 
                                             });
        DataRow dr = dt.NewRow();
        // The blank first row gives each year combo an empty choice, with an empty stored value.
        dr["value"] = ""; dr["text"] = "";
        dt.Rows.Add(dr);

        // Widening the range only needs the bounds changed. Text is always year and year plus one
        // joined by a hyphen.
        for (int year = 1962; year <= 2016; year++)
        {
            dr = dt.NewRow();
            dr["value"] = year.ToString(); dr["text"] = year + "-" + (year + 1);
            dt.Rows.Add(dr);
        }
        // Marks the added rows as unchanged before the table is handed out.
        dt.AcceptChanges();
        return dt;
    }
    /// <summary>
    /// Loads the state names once into application state under the key statelist and returns that
    /// shared table on later calls, for all users. Callers must copy it before adding it to a
    /// DataSet, because a DataTable can belong to only one DataSet.
    /// </summary>
    private DataTable GetStateTable()
    {
        if (Application["statelist"] == null)
        {
            // Uses a connection built with the parameterless constructor, not dcn, and plain SQL
            // text rather than the procedure. Its one column, StateName, differs from the
            // value/text pairs of the other combo tables.
            CalriMex.CommFunctions.dataConnSQL cdcn = new CalriMex.CommFunctions.dataConnSQL();
            DataSet ds = cdcn.FillDataset("select StateName from tblstatemaster order by statename", CommandType.Text);
            // Copy detaches the table from ds so it can be stored alone in application state.
            DataTable dt = ds.Tables[0].Copy();
            dt.TableName = "statelist";
            this.Application["statelist"] = dt;
        }
        return (DataTable)this.Application["statelist"];
    }
    /// <summary>
    /// Three value/text rows: blank, Y with Yes, and N with No. The stored value is the single
    /// letter.
    /// </summary>
    private DataTable GetYesNoTable()
    {
        DataTable dt = new DataTable();
        dt.Columns.AddRange(new DataColumn[] { new DataColumn("value", typeof(string)), 
                                               new DataColumn("text", typeof(string)) 
                                             });
        DataRow dr = dt.NewRow();
        dr["value"] = ""; dr["text"] = "";
        dt.Rows.Add(dr);
        dr = dt.NewRow();
        dr["value"] = "Y"; dr["text"] = "Yes";
        dt.Rows.Add(dr);
        dr = dt.NewRow();
        dr["value"] = "N"; dr["text"] = "No";
        dt.Rows.Add(dr);
        dt.AcceptChanges();
        return dt;
    }

    /// <summary>
    /// Three value/text rows: a blank value with the text Select, HP, and N with No.
    /// </summary>
    private DataTable GetNatureOfUndisclosedIncome()
    {
        DataTable dt = new DataTable();
        dt.Columns.AddRange(new DataColumn[] { new DataColumn("value", typeof(string)), 
                                               new DataColumn("text", typeof(string)) 
                                             });
        DataRow dr = dt.NewRow();
        dr["value"] = ""; dr["text"] = "Select";
        dt.Rows.Add(dr);
        dr = dt.NewRow();
        dr["value"] = "HP"; dr["text"] = "House Property Income";
        dt.Rows.Add(dr);
        dr = dt.NewRow();
        dr["value"] = "N"; dr["text"] = "No";
        dt.Rows.Add(dr);
        dt.AcceptChanges();
        return dt;
    }

    /// <summary>
    /// The state table is copied, so the cached one in application state never joins this DataSet
    /// and stays free to be copied again on the next request.
    /// </summary>
    private DataSet GetComboSourceImmovablePropertyDtls()
    {
        DataTable dtNatProp = this.GetNatureOfProperty();
        DataTable dtStae = this.GetStateTable().Copy();
        DataTable dtYear = this.GetYearTable();
        return new DataSet() { Tables = { dtNatProp, dtStae, dtYear } };
    }
    private DataSet GetComboSourceGoldDetails()
    {
        DataTable dtUnits = this.GetUnits();
        DataTable dtYear = this.GetYearTable();
        return new DataSet() { Tables = { dtUnits, dtYear } };
    }
    /// <summary>
    /// A blank Select row first, then the codes LD, BG, FT and OT. The code is the stored value and
    /// the word is the shown text.
    /// </summary>
    private DataTable GetNatureOfProperty()
    {
        DataTable dt = new DataTable();
        dt.Columns.AddRange(new DataColumn[] { new DataColumn("value", typeof(string)), 
                                               new DataColumn("text", typeof(string)) 
                                             });
        dt.Rows.Add("", "Select");
        dt.Rows.Add("LD", "Land");
        dt.Rows.Add("BG", "Building");
        dt.Rows.Add("FT", "Flat");
        dt.Rows.Add("OT", "Others");
        dt.AcceptChanges();
        return dt;
    }
    /// <summary>
    /// A blank Select row, then seven unit codes from milligrams to ounce. The two-letter code is
    /// what a units cell stores.
    /// </summary>
    private DataTable GetUnits()
    {
        DataTable dt = new DataTable();
        dt.Columns.AddRange(new DataColumn[] { new DataColumn("value", typeof(string)), 
                                               new DataColumn("text", typeof(string)) 
                                             });
        dt.Rows.Add("", "Select");
        dt.Rows.Add("MG", "Milligrams");
        dt.Rows.Add("GM", "Grams");
        dt.Rows.Add("PD", "Pound");
        dt.Rows.Add("KG", "Kilograms");
        dt.Rows.Add("QT", "Quintal");
        dt.Rows.Add("TN", "Ton");
        dt.Rows.Add("ON", "Ounce");
        dt.AcceptChanges();
        return dt;
    }
    #endregion

    #endregion
}
