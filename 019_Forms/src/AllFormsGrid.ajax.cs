/*
 * Serves AJAX requests for a configurable data-entry grid by writing one JSON object to the
 * response. Without an act query value, Page_Load runs PageLoad, which calls ProcessLayout to read
 * the form's field layout from usp_frm_AllFormat, turn each field into tilde-joined column
 * settings and combo sources, and pivot saved cell values into a grid table; PageLoad then adds
 * form-specific flags. With act 1 to 4 it returns post office, locality, district or pin-based
 * lookup data instead. All methods write into the shared jObj and read FormId, Id, EntryID,
 * PartyCode and AssYear, which Page_Load must set before anything else runs.
 */
using System;
using System.Web;
using System.Web.UI;
using CalriMex.Function;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// Implements IRequiresSessionState so Session can be read; Page_Load needs the FormsPartyCode and
/// FormsAssYear session entries on every request.
/// </summary>
public class MireBex_Forms_AllFormsGrid_ajax : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Collects every key the response carries; each method adds to it and Page_Load serializes it
    /// once at the end.
    /// </summary>
    jsonObject jObj;
    private string sRetval = "";
    private FormsFunctions.FormsGeneral FrmGen = new FormsFunctions.FormsGeneral();
    private string sQry = string.Empty;
    private string PartyCode = string.Empty;
    private string AssYear = "";
    private NameValueCollection QryStr;

    /// <summary>
    /// Tilde-joined Ids of the layout rows that become grid columns, in grid order; it is built
    /// with a leading tilde that ProcessLayout strips before sending it as ColumnIds.
    /// </summary>
    string ColumnIds = "";
    /// <summary>
    /// Holds one value/name table per combo column, each named after the column's lowercase
    /// ElementName plus "_text"; it is sent as ComboDataSource only when at least one combo column
    /// exists.
    /// </summary>
    DataSet _dsComboSource = new DataSet();
    private string Hdn_AssYear_Value = "";
    //Forms common Hidden fields
    protected int FormId;
    /// <summary>
    /// Id selects the grid itself: the layout row whose Id equals it is the grid header, and every
    /// other layout row becomes a column. TryParse leaves FormId and Id at 0 when the value is
    /// absent or not a number.
    /// </summary>
    protected int Id;
    /// <summary>
    /// Defaults to 1 when the query string has no EntryID; every data query receives it to pick the
    /// saved entry.
    /// </summary>
    protected int EntryID;
    private string Hdn_FormId_Value = "";
    private string Hdn_Entry_Id_Value = "";
    private string Hdn_Id_Value = "";
    private string spnMain_InnerText = "";
    private string Hdn_ExitFun_Value = "";
    private string Hdn_LoadFun_Value = "";
    /// <summary>
    /// Set by SetCombo or PinBasePO_AL_Dist when their query returns rows; PageLoad reads it only
    /// after SetCombo has had its chance to run.
    /// </summary>
    private bool UpcomboDataexist = false;

    protected void Page_Load(object sender, EventArgs e)
    {
        jObj = new jsonObject();
        // Both session values must be present, since ToString on a missing entry throws; AssYear
        // needs at least four characters for the Substring below.
        PartyCode = Session["FormsPartyCode"].ToString();
        AssYear = Session["FormsAssYear"].ToString();
        // The first four characters are later parsed as a year, e.g. if AssYear is "2024-2025" the
        // tax database lookup receives 2024.
        Hdn_AssYear_Value = AssYear.Substring(0, 4);
        if (Request.QueryString["FormId"] != null)
            Int32.TryParse(Request.QueryString["FormId"].ToString(), out FormId);
        if (Request.QueryString["Id"] != null)
            Int32.TryParse(Request.QueryString["Id"].ToString(), out Id);
        if (Request.QueryString["EntryID"] != null)
            EntryID = Convert.ToInt32(Request.QueryString["EntryID"]);
        else
            EntryID = 1;
        Hdn_FormId_Value = FormId.ToString();
        Hdn_Entry_Id_Value = EntryID.ToString();
        Hdn_Id_Value = Id.ToString();

        // An act value selects a single address lookup; an act value other than 1 to 4 sends the
        // empty JSON object.
        if (Request.QueryString["act"] != null)
        {
            if (Request.QueryString["act"] == "1")
                PinBasePostOfficeList();
            else if (Request.QueryString["act"] == "2")
                PinPostOfficeBaseLocalityList();
            else if (Request.QueryString["act"] == "3")
                PinPostOfficeLocalityBaseDistrictList();
            else if (Request.QueryString["act"] == "4")
                PinBasePO_AL_Dist();
            sRetval = jObj.ToString();
        }
        else
        {
            PageLoad();
            sRetval = jObj.ToString();
        }
        // Clear drops any buffered page markup so the body holds only the JSON text, and End stops
        // further page processing once it is written.
        Response.Clear();
        Response.Write(sRetval);
        Response.End();

    }
    private void PageLoad()
    {
       
        // ProcessLayout runs first so layout, grid data and combo sources are in jObj before the
        // form-specific flags are added.
        ProcessLayout();
        string sAlert = "";
        /*********This is to be used when we're asking Pre Acknowledgement Number and Revise/Delete flag during revise of a form*****
         ************Form-23(8), Text Block-9, Entry ID-programmatically, Table-tbl_frm_General, id-45 *******************/
        if ((FormId == 50) && (Id ==9))
        {
            // Field 45 of this entry holds the revise/delete flag; only the value "R" raises the
            // alert and loads the upper combo data through SetCombo.
            string sData = GetDataofId(45);
            if (sData == "R")
            {
                sAlert = "Pre Acknowledgement Number and Revise/Delete mandatory in revise mode.";
                SetCombo();
            }
        }
        // Has to follow the SetCombo call, which is what can turn this flag on.
        jObj.Add("upcombodataexist", UpcomboDataexist);
        jObj.Add("lblalert", sAlert);
        bool ShowImp = false;
        // ShowImp is true for four form/grid pairs only: form 9 grid 12, form 4 grids 20 and 24,
        // and form 43 grid 50. A tax database name is looked up only then; otherwise TaxDbName is
        // an empty string.
        if ((FormId == 9 && Id == 12) || (FormId == 4 && (Id == 20 || Id == 24)) || (FormId == 43 && Id == 50))
        {
            ShowImp = true;
        }
        jObj.Add("ShowImp", ShowImp);
        string sTaxDbName = "";
        if (ShowImp)
            sTaxDbName = CalriMex.DBConnect.GetDbName(1, Convert.ToInt32(Hdn_AssYear_Value));
        jObj.Add("TaxDbName", sTaxDbName);

        #region Show Misc Adj Details Icon

        bool lnkMisc_Visible = false;

        // The misc-adjustments link is shown for form 38 grid 26 only when QryType 23 returns
        // exactly one row; zero or several rows leave it hidden.
        if (FormId == 38 && Id == 26)
        {
            Database database = new Function().GetDatabaseConnection(99);
            DbCommand dbCmd = database.GetStoredProcCommand("usp_frm_AllFormat");
            database.AddInParameter(dbCmd, "@QryType", DbType.Int32, 23);
            database.AddInParameter(dbCmd, "@FormId", DbType.Int32, FormId);
            database.AddInParameter(dbCmd, "@PartyCode", DbType.String, PartyCode);
            database.AddInParameter(dbCmd, "@AssYear", DbType.String, AssYear);
            database.AddInParameter(dbCmd, "@EntryID", DbType.Int32, EntryID);
            DataTable dtValue = database.ExecuteDataSet(dbCmd).Tables[0];
            if (dtValue.Rows.Count == 1)
            {
                lnkMisc_Visible = true;
            }
        }

        jObj.Add("lnkmisc_visible", lnkMisc_Visible);
        #endregion
    }

    private void ProcessLayout()
    {
        Database db = new Function().GetDatabaseConnection(99);
        using (SqlConnection conn = new SqlConnection(db.CreateConnection().ConnectionString))
        {
            conn.Open();
           
            #region Get Heading and Column Type from Format
            // QryType 2 returns the layout rows for this form and grid: the header row whose Id
            // equals the requested Id, plus one row per column.
            Database dbAllFormat = new Function().GetDatabaseConnection(99);
            DbCommand dbCmdAllFormat = dbAllFormat.GetStoredProcCommand("usp_frm_AllFormat");
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@QryType", DbType.Int32, 2);
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@FormID", DbType.Int32, FormId);
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@Id", DbType.Int32, Id);
            DataSet dsAllFormat = dbAllFormat.ExecuteDataSet(dbCmdAllFormat);
            // Discontinued fields are removed unless this entry already holds data for them, so
            // older entries still show their saved values.
            DataSet _dsAllFormat = ResetDataTableFormat(dsAllFormat);
            _dsAllFormat.Tables[0].TableName = "tbl_frm_AllFormat";

            // The grid table starts with Id and Row_Index, so field columns begin at index 2;
            // SetDatabaseValues depends on that offset.
            DataTable _tblGrid = new DataTable();
            _tblGrid.Columns.Add("Id");
            _tblGrid.Columns.Add("Row_Index");
            conn.Close();

            string sColumnIds = "";
            string sColumnType = "";
            string sColumnHeading = "";
            string sColumnFields = "";
            string sColumnEnableOrDisbale = "";
            string sColumnAlignment = "";
            string sColumnAlignmentF = "";
            string sColumnDecimal = "";
            string sComboIndex = "";
            string sButtonIndex = "";
            string sTotal = "";
            string sGridType = "";
            string sTotalofColumn = "";
            string sUnfreezeColumnwidth = "";
            string sUnfreezeColumnPerCentwidth = "";
            string sInitialColors = "";
            string sfrompresubmission = "";
            // nColumncount is the zero-based index of the next grid column; it rises only for
            // column rows, so it matches positions in every tilde-joined list and in the event
            // arrays.
            int nColumncount = 0;
            string Grid_Tot_Cols = string.Empty;
            // _cEvents maps a column index to its raw "event^function" text; it becomes the event
            // array after the grid data is built.
            System.Collections.Specialized.NameValueCollection _cEvents = new System.Collections.Specialized.NameValueCollection();
            NameValueCollection _cCalculations = new NameValueCollection();
            string Calculations = "";
            string[] Grid_Tot_Col = null;

            string sFinalCtrlType = "";

            
            Newtonsoft.Json.Linq.JArray belongto = new Newtonsoft.Json.Linq.JArray();
            // Each layout row is either the header row, which supplies the grid caption, exit and
            // load functions, totalled columns and widths, or a column row, which appends one
            // entry to each per-column list.
            foreach (DataRow dr in _dsAllFormat.Tables["tbl_frm_AllFormat"].Rows)
            {
                string ElementLabel = "";
                string sColtype = dr["DataType"].ToString().ToLower().Trim();

                string sEnum = dr["Enum"].ToString().Trim();
                string s_BelongTo = dr["BelongTo"].ToString();
                if (dr["ElementLabel"].ToString() != "")
                    ElementLabel = GetCaption(dr["ElementLabel"].ToString());

                // The header row has to come before any column row, since Grid_Tot_Col stays null
                // until it is read and the totals loop below needs it.
                if (dr["Id"].ToString().Equals(Id.ToString()))
                {
                    spnMain_InnerText = ElementLabel;
                    sTotalofColumn = dr["ElementName"].ToString();
                    sUnfreezeColumnwidth = dr["ColumnWidth"].ToString();
                    sUnfreezeColumnPerCentwidth = dr["ColumnWidthPerCent"].ToString();
                    Grid_Tot_Cols = dr["Grid_Tot_Cols"].ToString();
                    // Grid_Tot_Cols lists 1-based column numbers separated by tildes, e.g. "3~5"
                    // marks the third and fifth columns as totalled.
                    Grid_Tot_Col = Grid_Tot_Cols.Split('~');

                    if (dr["Grid_NextFun"] != "")
                    {
                        string[] g_NextFun;
                        // Only the first tilde-separated part of Grid_NextFun is used as the exit
                        // function.
                        g_NextFun = dr["Grid_NextFun"].ToString().Split('~');

                        if (g_NextFun[0] != "")
                            Hdn_ExitFun_Value = g_NextFun[0];
                    }
                    jObj.Add("exitfun", Hdn_ExitFun_Value);

                    if (dr["Grid_LoadFun"] != "")
                        Hdn_LoadFun_Value = dr["Grid_LoadFun"].ToString();

                    // metafun defaults to "0" when the layout leaves it blank.
                    string metafun = "0";
                    if (dr["metafun"].ToString() != "")
                        metafun = dr["metafun"].ToString();
                    jObj.Add("metafun", metafun);
               }
                else
                {  
                    ColumnIds = ColumnIds + "~" + dr["Id"].ToString();
                    // A field with a BelongTo value is reported as {i: column index, b: BelongTo}
                    // so the client can link dependent columns.
                    if (s_BelongTo != "")
                    {
                        Newtonsoft.Json.Linq.JObject _belongto=new Newtonsoft.Json.Linq.JObject();
                        _belongto.Add("i", nColumncount);
                        _belongto.Add("b", s_BelongTo);
                        belongto.Add(_belongto);
                    }

                    sColumnType += "~";
                    // Headings carry the 1-based column number, e.g. the third column labelled
                    // Amount becomes "Amount<br/>(3)".
                    sColumnHeading += "~" + ElementLabel + "<br/>(" + (nColumncount + 1) + ")";
                    sColumnFields = sColumnFields + "~" + dr["ElementName"].ToString().ToLower();
                    // Combo fields are bound to their text companion field, the lowercase
                    // ElementName plus "_text".
                    if (sEnum != "")
                        sColumnFields += "_text";
                    // Example: with Grid_Tot_Cols "3~5", the column at nColumncount 2 matches "3"
                    // and its lowercase name is appended to sTotal.
                    for (int iGridTot = 0; iGridTot < Grid_Tot_Col.Length; iGridTot++)
                    {
                        if (Grid_Tot_Col[iGridTot] == Convert.ToString(nColumncount + 1))
                        {
                            if (sTotal != "")
                                sTotal += "~";
                            sTotal += dr["ElementName"].ToString().ToLower();
                        }
                    }
                    string sColName = dr["ElementName"].ToString();
                    // Duplicate element names get hyphens appended until unique, e.g. a second
                    // Amount becomes "Amount-" and a third "Amount--"; such columns receive saved
                    // data only when its ElementName carries the same suffix.
                    if (_tblGrid.Columns.Contains(sColName))
                    {
                        do
                        {
                            sColName += "-";
                        } while (_tblGrid.Columns.Contains(sColName));
                        _tblGrid.Columns.Add(sColName);
                    }
                    else
                        _tblGrid.Columns.Add(sColName);

                    //Add DataTypes
                    sColumnDecimal = sColumnDecimal + "~" + sColtype;
                    // A field is read-only when ChkReadOnly says so or the layout marks it
                    // disabled; read-only columns get an empty control code in every branch below.
                    bool bIsReadOnly = ChkReadOnly(Convert.ToInt16(dr["Id"]));
                    if (Convert.ToBoolean(dr["isDisabled"]) == true)
                        bIsReadOnly = true;
                    // Number-like types align right; numeric columns get control code F.0 and zero
                    // decimals, the other five types F.2 and two decimals.
                    if (sColtype.Equals("numeric") || sColtype.Equals("decimal") || sColtype.Equals("percent") || sColtype.Equals("pershare") || sColtype.Equals("pure") || sColtype.Equals("shares"))
                    {
                        sColumnEnableOrDisbale += "~N";
                        sColumnAlignment += "~R";
                       
                        if (sColtype.Equals("numeric"))
                        {
                            sColumnAlignmentF += "~0";
                            if (bIsReadOnly) 
                                sFinalCtrlType += "~";
                            else 
                                sFinalCtrlType += "~F.0";
                        }
                        else
                        {
                            sColumnAlignmentF += "~2";
                            if (bIsReadOnly) 
                                sFinalCtrlType += "~";
                            else 
                                sFinalCtrlType += "~F.2";
                        }
                    }
                    else if (sColtype.Equals("date"))
                    {
                        // Date columns use control code D1 and centre alignment.
                        if (bIsReadOnly) 
                            sFinalCtrlType += "~";
                        else 
                            sFinalCtrlType += "~D1";

                        sColumnEnableOrDisbale += "~D";
                        sColumnAlignment += "~C";
                        sColumnAlignmentF += "~0";
                    }
                    else if (sColtype.Equals("btn"))
                    {
                        // Button columns use control code BT and centre alignment.
                        if (bIsReadOnly) 
                            sFinalCtrlType += "~";
                        else 
                            sFinalCtrlType += "~BT";
                        
                        sColumnEnableOrDisbale += "~T";
                        sColumnAlignment += "~C";
                        sColumnAlignmentF += "~0";
                    }
                    else
                    {
                        // Text blocks and prefill columns are also listed in sfrompresubmission by
                        // their 1-based number and get a grid type and button caption.
                        if (sColtype.Equals("textblock") || sColtype.Equals("prefill") || sColtype.Equals("btn"))
                        {
                            sfrompresubmission = sfrompresubmission + "~" + (nColumncount + 1).ToString();
                            if (sColtype.Equals("textblock"))
                            {
                                sGridType += "~textBlock";
                                sButtonIndex += "~Detail";
                                sComboIndex += "~";
                            }
                            else if (sColtype.Equals("prefill"))
                            {
                                sGridType += "~preFill";
                                sButtonIndex += "~Prefill";
                                sComboIndex += "~";
                            }
                            else if (sColtype.Equals("btn"))
                            {
                                sGridType += "~btn";
                                sButtonIndex = sButtonIndex + "~" + ElementLabel.Trim();
                                sComboIndex = sComboIndex + "~" + dr["event"].ToString().Trim();

                               
                            }
                        }

                        // Plain text fields get code T; enum fields get LN when CtrlType is
                        // list_text and C otherwise.
                        if (sEnum == "")
                        {
                            if (bIsReadOnly) 
                                sFinalCtrlType += "~";
                            else 
                                sFinalCtrlType += "~T";
                        }
                        else
                        { 
                            if (dr["CtrlType"].ToString().ToLower().Trim() == "list_text")
                            {
                                if (bIsReadOnly) 
                                    sFinalCtrlType += "~";
                                else 
                                    sFinalCtrlType += "~LN";
                            }
                            else if (bIsReadOnly) 
                                sFinalCtrlType += "~";
                            else 
                                sFinalCtrlType += "~C";
                        }
                        sColumnEnableOrDisbale += "~T";
                        sColumnAlignment += "~L";
                        sColumnAlignmentF += "~0";
                    }
                    // A Calc formula such as "A+B" becomes the script text
                    // parseFloat(GetColumnValue('A')) + parseFloat(GetColumnValue('B')); each
                    // inserted fragment contains no other operator sign, so the later replacements
                    // leave earlier ones intact.
                    if (dr["Calc"].ToString().Length > 0)
                    {
                        _cCalculations.Add(nColumncount.ToString(), dr["Calc"].ToString().Trim());
                        string evaluted = dr["Calc"].ToString();
                        evaluted = evaluted.Replace("+", "')) + parseFloat(GetColumnValue('");
                        evaluted = evaluted.Replace("-", "')) - parseFloat(GetColumnValue('");
                        evaluted = evaluted.Replace("*", "')) * parseFloat(GetColumnValue('");
                        evaluted = evaluted.Replace("/", "')) / parseFloat(GetColumnValue('");
                        evaluted = "parseFloat(GetColumnValue('" + evaluted + "'))";
                        Calculations = Calculations + Environment.NewLine + "ExecuteCalculation('" + sColName + "', " + evaluted + ");";
                    }
                    if (dr["event"].ToString().Length > 0)
                    {
                        _cEvents.Add(nColumncount.ToString(), dr["event"].ToString().Trim());
                    }
                    
                    nColumncount++;

                    // Every enum field adds its text column to ComboToColumns and one combo
                    // source: a DynamicCombo with BelongTo gets address data tied to a pin field,
                    // other DynamicCombos get a list from GetDynamicCombo, and fixed enums are
                    // parsed as written.
                    if (!sEnum.Equals(""))
                    {
                        sColumnIds = sColumnIds + "~" + dr["ElementName"].ToString().ToLower() + "_text";

                        if (sEnum == "DynamicCombo" && s_BelongTo != "")
                            GetDynamicComboBelongTo(_dsAllFormat.Tables["tbl_frm_AllFormat"], s_BelongTo, dr["ElementName"].ToString().ToLower() + "_text");
                        else
                        {
                            if (sEnum == "DynamicCombo")
                                sEnum = GetDynamicCombo(Convert.ToInt16(dr["Id"]));

                            ResolveDataSource(sEnum, dr["ElementName"].ToString().ToLower() + "_text");
                        }
                    }
                    // Colours each column by state and type: grey for read-only first, then one
                    // colour per type, with white for plain text and orange for combos.
                    if (Convert.ToBoolean(dr["isDisabled"]) == true || bIsReadOnly)
                    {
                        sInitialColors = sInitialColors + "~" + "#a9a9a9";
                    }
                    else if (sColtype.Equals("percent"))                        
                        sInitialColors = sInitialColors + "~" + "#d4d9f6";
                    else if (sColtype.Equals("decimal") || sColtype.Equals("numeric") || sColtype.Equals("pershare") || sColtype.Equals("pure") || sColtype.Equals("shares"))
                        sInitialColors = sInitialColors + "~" + "lightcyan";
                    else if (sColtype.Equals("date"))
                        sInitialColors = sInitialColors + "~" + "#e5c0b8";
                    else
                    {
                        if (sEnum == "")
                            sInitialColors = sInitialColors + "~" + "white";
                        else
                            sInitialColors = sInitialColors + "~" + "#ffcc66";
                    }
                }
            }

            // Each list was built with a leading tilde, removed here; this needs at least one
            // column row, since Substring(1) on an empty string throws.
            ColumnIds = ColumnIds.Substring(1);
            sColumnType = sColumnType.Substring(1);
            sColumnHeading = sColumnHeading.Substring(1);
            sColumnFields = sColumnFields.Substring(1);

            sColumnEnableOrDisbale = sColumnEnableOrDisbale.Substring(1);
            sFinalCtrlType = sFinalCtrlType.Substring(1);
            sColumnAlignment = sColumnAlignment.Substring(1);
            sColumnAlignmentF = sColumnAlignmentF.Substring(1);
            sInitialColors = sInitialColors.Substring(1);

            // ComboToColumns and ComboDataSource are sent only when some column is a combo.
            if (!sColumnIds.Equals(""))
            {
                sColumnIds = sColumnIds.Substring(1);
                jObj.Add("ComboToColumns", sColumnIds);
                jObj.Add("ComboDataSource", _dsComboSource);
            }
            jObj.Add("ColumnHeading", sColumnHeading);
            jObj.Add("ColumnFields", sColumnFields);
            jObj.Add("TotalofColumns", sTotal);
            jObj.Add("UnfreezeColumnPerCentwidth", sUnfreezeColumnPerCentwidth);
            jObj.Add("CtrlType", sFinalCtrlType);
            jObj.Add("ColAlign", sColumnAlignment);
            jObj.Add("ColColor", sInitialColors);   
            jObj.Add("ColumnIds", ColumnIds);   
            jObj.Add("Heading", spnMain_InnerText);
            jObj.Add("belongto", belongto);
                   
            #endregion

            // These lists can stay empty, so the leading tilde is stripped only when there is one.
            if (!sGridType.Equals(""))
                sGridType = sGridType.Substring(1);
            if (!sButtonIndex.Equals(""))
                sButtonIndex = sButtonIndex.Substring(1);
            if (!sComboIndex.Equals(""))
                sComboIndex = sComboIndex.Substring(1);
            
            // Fills _tblGrid with the saved cell values; it has to run after all columns are
            // added, because values are matched to column captions.
            SetDatabaseValues(ref _tblGrid, sTotalofColumn, sColumnFields);
            
            #region Padding blank columns
            // For form 50 grid 9, a long value in column ID_16 widens the seventh width entry: a
            // longest value of 30 characters gives width 240, while values of 25 characters or
            // less keep the layout width.
            if ((FormId == 50) && (Id == 9))
            {
                if (_tblGrid.Rows.Count > 0)
                {
                    int iLength = 0;
                    for (int i = 0; i < _tblGrid.Rows.Count; i++)
                    {
                        if (_tblGrid.Rows[i]["ID_16"].ToString().Length > iLength)
                        {
                            iLength = _tblGrid.Rows[i]["ID_16"].ToString().Length;                            
                        }
                    }
                    if (iLength > 25)
                    {
                        string[] sUnfreezeColumnwidthArr = sUnfreezeColumnwidth.Split('~');
                        if (sUnfreezeColumnwidthArr.Length > 7)
                            sUnfreezeColumnwidthArr[6] = Convert.ToString(iLength * 8);
                        string sfinalUnfreezeColumnwidth = "";
                        for (int i = 0; i < sUnfreezeColumnwidthArr.Length; i++)
                        {
                            if (sfinalUnfreezeColumnwidth != "")
                                sfinalUnfreezeColumnwidth += "~";
                            sfinalUnfreezeColumnwidth += sUnfreezeColumnwidthArr[i];
                        }
                        sUnfreezeColumnwidth = sfinalUnfreezeColumnwidth;
                    }
                }
            }
            #endregion
            // Blank rows default to 15; a positive MaxRows pads the grid up to that many rows,
            // e.g. MaxRows 20 with 5 saved rows gives 15, and MaxRows 3 with 5 saved rows gives 0.
            // A negative value keeps 15.
            int iAppendBlankRows = 15;
            if (Request.QueryString["MaxRows"] != null && Request.QueryString["MaxRows"].ToString() != "" && Request.QueryString["MaxRows"].ToString() != "0" && Request.QueryString["MaxRows"].ToString() != "undefined")
            {
                int irow = Convert.ToInt32(Request.QueryString["MaxRows"]);
                if (irow > 0)
                {
                    if (irow > _tblGrid.Rows.Count)
                        iAppendBlankRows = irow - _tblGrid.Rows.Count;
                    else
                        iAppendBlankRows = 0;
                }
            }
            jObj.Add("AppendBlankRows", iAppendBlankRows);

            // Column names are lowercased so they match the lowercase field names sent in
            // ColumnFields.
            for (int icol = 0; icol < _tblGrid.Columns.Count; icol++)
                _tblGrid.Columns[icol].ColumnName = _tblGrid.Columns[icol].ColumnName.ToLower();

            jObj.Add("gridData", _tblGrid);

            #region Events for Rows

            Newtonsoft.Json.Linq.JArray _arrEvents = new Newtonsoft.Json.Linq.JArray();

            // Each event text needs a caret: the part before it is the DOM event and the part
            // after is a function called with (arg, itm), e.g. "onchange^Recalc" gives e onchange
            // and f "Recalc(arg, itm) ;".
            for (int i = 0; i < _cEvents.Count; i++)
            {
                string key = _cEvents.GetKey(i);
                string value = _cEvents.GetValues(i)[0];

                string[] Event_Values = value.Split('^');
                Newtonsoft.Json.Linq.JObject _obj = new Newtonsoft.Json.Linq.JObject();
                _obj.Add("i", Convert.ToInt32(key));
                _obj.Add("e", Event_Values[0]);
                _obj.Add("f", Event_Values[1] + "(arg, itm) ;");
                _arrEvents.Add(_obj);
            }
            jObj.Add("event", _arrEvents);

            #endregion

            #region Events for Column Validations

            // sColumnDecimal holds each column's data type in column order; every column with a
            // type gets an onblur entry, with a handler only for the pan and year4_2 types.
            string[] sColumnEnableOrDisbaleSplit = sColumnDecimal.Substring(1).Split('~');
            Newtonsoft.Json.Linq.JArray _arrEvents1 = new Newtonsoft.Json.Linq.JArray();
            for (int icol = 0; icol < sColumnEnableOrDisbaleSplit.Length; icol++)
            {
                if (sColumnEnableOrDisbaleSplit[icol] != "")
                {
                    Newtonsoft.Json.Linq.JObject _obj1 = new Newtonsoft.Json.Linq.JObject();
                    _obj1.Add("i", icol);
                    _obj1.Add("e", "onblur");
                    if (sColumnEnableOrDisbaleSplit[icol] == "pan")
                        _obj1.Add("f", "chkpan(arg, itm) ;");
                    else if (sColumnEnableOrDisbaleSplit[icol] == "year4_2")
                        _obj1.Add("f", "checkAssYear4_2(arg, itm) ;");                                 
                    _arrEvents1.Add(_obj1);
                }
            }
            jObj.Add("ev", _arrEvents1);

            #endregion
        }
    }
    /// <summary>
    /// Pivots saved cells, one input row per cell, into one grid row per RowIndex. Input has to be
    /// ordered by RowIndex and, within a row, by the grid's column order, since the scan only moves
    /// forward. Example: cells (0,A,x), (0,B,y), (1,A,z) with columns Id, Row_Index, A, B give grid
    /// rows [x,y] and [z,empty]; Id and Row_Index stay empty.
    /// </summary>
    private void SetDatabaseValues(ref DataTable _tbl, string sElementName, string sColName)
    {
        Database db = new Function().GetDatabaseConnection(99);
        DbCommand dbCmd = db.GetStoredProcCommand("usp_frm_AllFormat");
        db.AddInParameter(dbCmd, "@QryType", DbType.Int32, 8);
        db.AddInParameter(dbCmd, "@PartyCode", DbType.String, PartyCode);
        db.AddInParameter(dbCmd, "@AssYear", DbType.String, AssYear);
        db.AddInParameter(dbCmd, "@FormID", DbType.Int32, FormId);
        db.AddInParameter(dbCmd, "@Id", DbType.Int32, Id);
        db.AddInParameter(dbCmd, "@EntryID", DbType.Int32, EntryID);
        DataSet myTables = new DataSet();
        DataSet myTables1 = new DataSet();
        myTables = db.ExecuteDataSet(dbCmd);
        // Rows flagged IsGridPage are dropped before pivoting.
        myTables1 = ResetDataTable(myTables);
        if ((myTables1.Tables.Count > 0))
        {
            DataTable _tblinput = new DataTable();
            _tblinput = myTables1.Tables[0];
            int nRowIndex = 0;
            if (_tblinput.Rows.Count > 0)
            {
                for (int i = 0; i < _tblinput.Rows.Count; i++)
                {
                    // A new grid row starts only when the current cell belongs to the row index
                    // being built.
                    if (nRowIndex == Convert.ToInt16(_tblinput.Rows[i]["RowIndex"]))
                    {
                        DataRow drRow = _tbl.NewRow();
                        // Blank is added because 1 is Id, 2 is RowIndex
                        for (int j = 2; j < _tbl.Columns.Count; j++)
                        {
                            if (i < _tblinput.Rows.Count)
                            {
                                // A cell is consumed, advancing i, only when it belongs to this
                                // row and names this column; a column with no matching cell stays
                                // empty.
                                if ((nRowIndex == Convert.ToInt16(_tblinput.Rows[i]["RowIndex"])) && (_tbl.Columns[j].Caption == _tblinput.Rows[i]["ElementName"].ToString()))
                                {
                                    drRow[j] = _tblinput.Rows[i]["ElementData"].ToString();
                                    i = i + 1;
                                }
                                else if (Convert.ToInt16(_tblinput.Rows[i]["RowIndex"]) > nRowIndex)
                                {
                                    // A cell from a later row ends the current row early.
                                    break;
                                }
                            }
                        }
                        _tbl.Rows.Add(drRow);
                    }
                    // If the scan stopped on a cell of a later row, i is stepped back so the
                    // loop's increment lands on that cell again instead of skipping it.
                    if (i < _tblinput.Rows.Count)
                    {
                        if (Convert.ToInt16(_tblinput.Rows[i]["RowIndex"]) > nRowIndex)
                            i = i - 1;
                    }
                    // nRowIndex advances once per outer pass, so a gap in RowIndex is passed over
                    // one pass at a time and produces no grid row.
                    nRowIndex = nRowIndex + 1;
                }
            }
        }
    }

    /// <summary>
    /// Parses "value^name" pairs joined by tildes into a value/name table, e.g. "^Select~01^Yes"
    /// gives rows ("", Select) and (01, Yes). Every pair needs a caret, and the table name has to
    /// be unique in _dsComboSource, since a DataSet rejects duplicate table names.
    /// </summary>
    private void ResolveDataSource(string ENum, string ColumnName)
    {
        DataTable _tbl = new DataTable();
        _tbl.Columns.Add("value");
        _tbl.Columns.Add("name");
        foreach (string sEnum in ENum.Split('~'))
        {
            string[] sValues = sEnum.Split('^');
            DataRow dr = _tbl.NewRow();
            dr["value"] = sValues[0];
            dr["name"] = sValues[1];
            _tbl.Rows.Add(dr);
        }
        _tbl.TableName = ColumnName;
        _dsComboSource.Tables.Add(_tbl);
    }
    /// <summary>
    /// Replaces the #@#AY1#@# token with the four characters of AssYear starting at index 5, e.g.
    /// "2024-2025" gives 2025; AssYear then needs nine characters, and labels without the token
    /// come back unchanged.
    /// </summary>
    private string GetCaption(string ElementLabel)
    {
        if (ElementLabel.IndexOf("#@#AY1#@#") >= 0)
        {
            string AY1 = AssYear.Substring(5, 4);
            ElementLabel = ElementLabel.Replace("#@#AY1#@#", AY1);
        }
        return ElementLabel;
    }
    /// <summary>
    /// Builds an enum string in "value^name~value^name" form for fields whose choices depend on the
    /// entry or on the year; form/field pairs not listed return an empty string. Choices come
    /// either from earlier answers read through GetDataofId or from year ranges counted from
    /// AssYear or FormsGeneral.Last_AY.
    /// </summary>
    private string GetDynamicCombo(int ID)
    {
        string sEnum = "";
        if (FormId == 40)
        {
            if (ID == 18)
            {
                // Field 1 of this entry selects the list; for field 18 any value other than "1" or
                // "2" leaves the list empty.
                string Ed = GetDataofId(1);
                if (Ed == "1") //1. Individual 
                {
                    sEnum = "^Select~01^143(3)~02^144~03^147~04^153A~05^153B~06^153C~07^154~08^155~09^158BC~10^158BD~11^221~12^270A~13^271~14^271(1)(a) r.w.s. 264~15^271(1)(b)~16^271(1)(c)~17^271(1)(d)~18^271A~19^271AA~20^271AA(1)~21^271AA(2)~22^271AAA~23^271AAB~24^271AAB(1)~25^271AAB(1)(a)~26^271AAB(1)(b)~27^271AAB(1)(c)~28^271AAB(1A)~29^271AAC(1)~30^271B~31^271BA~32^271BB~33^271D~34^271DA~35^271E~36^271F~37^271FA~38^271FAA~39^271FAB~40^271FB~41^271G~42^271GA~43^271GB(1)~44^271GB(2)~45^271GB(3)~46^271GB(4)~47^271I~48^271J~49^272~50^272A~51^272A(1)(a)~52^272A(1)(b)~53^272A(1)(c)~54^272A(2)(a)~55^272A(2)(b)~56^272A(2)(c)~57^272A(2)(d)~58^272A(2)(e)~59^272A(2)(h)~60^272AA~61^272B~62^272B(1)~63^272B(2)~64^273A~65^115WE~66^115WF~67^115WG~68^158BFA~69^158BFA(2)~70^172(4)~71^250~72^254~73^260A~74^263~75^264~76^270~77^270A";
                }
                else if (Ed == "2") //2. HUF
                {
                    sEnum = "^Select~001^200A~002^201(1)~003^201(1A)~004^206C(6A)~005^206CB~006^221~007^271C~008^271CA~009^271H~010^271I~011^272A(1)(a)~012^272A(1)(b)~013^272A(1)(c)~014^272A(2)(c)~015^272A(2)(f)~016^272A(2)(g)~017^272A(2)(h)~018^272A(2)(i)~019^272A(2)(j)~020^272A(2)(k)~021^272A(2)(l)~022^272AA~023^272BB~024^272BBB~025^154~026^234E";
                }
            }
            else if (ID == 19)
            {
                // Unlike field 18, field 19 uses the second list for every value other than "1".
                string Ed = GetDataofId(1);
                if (Ed == "1") //1. Individual 
                {
                    sEnum = "^Select~101^143(3)~102^143(3) r.w.s 144C~103^143(3) r.w.s 147~104^143(3) r.w.s 250~105^143(3) r.w.s 254~106^143(3) r.w.s 260~107^143(3) r.w.s 260A~108^143(3) r.w.s 262~109^143(3) r.w.s 263~110^143(3) r.w.s 264~111^143(3) r.w.s 92CA~112^143(3) r.w.s158BD~113^143(3) r.w.s 92CD~201^144~202^144 r.w.s 142(1)~203^144 r.w.s 250~204^144 r.w.s 263~205^144 r.w.s 264~301^147~302^147 r.w.s 143(3)~303^147 r.w.s 144~304^147 r.w.s 144C~305^147 r.w.s 250~306^147 r.w.s 254~307^147 r.w.s 260~308^147 r.w.s 260A~309^147 r.w.s 262~310^147 r.w.s 263~311^147 r.w.s 264~312^147 r.w.s 92CA~401^153A~402^153A r.w.s 143(3)~403^153A r.w.s 144~404^153A r.w.s 144C~405^153A r.w.s 250~406^153A r.w.s 254~407^153A r.w.s 260~408^153A r.w.s 260A~409^153A r.w.s 262~410^153A r.w.s 263~411^153A r.w.s 264~412^153A r.w.s 92CA~501^153B~601^153C~602^153C r.w.s 143(3)~603^153C r.w.s 144~604^153C r.w.s 144C~605^153C r.w.s 250~606^153C r.w.s 254~607^153C r.w.s 260~608^153C r.w.s 260A~609^153C r.w.s 262~610^153C r.w.s 263~611^153C r.w.s 264~612^153C r.w.s 92CA~701^154~801^155~901^158BC~902^158BC r.w.s 144~903^158BC r.w.s 144C~904^158BC r.w.s 254~905^158BC r.w.s 260~906^158BC r.w.s 260A~907^158BC r.w.s 262~908^158BC r.w.s 263~909^158BC r.w.s 92CA~1001^158BD~1002^158BD r.w.s 144~1003^158BD r.w.s 144C~1004^158BD r.w.s 254~1005^158BD r.w.s 260~1006^158BD r.w.s 260A~1007^158BD r.w.s 262~1008^158BD r.w.s 263~1009^158BD r.w.s 92CA~1101^221~1201^270A~1301^271~1401^271(1)(a) r.w.s. 264~1501^271(1)(b)~1601^271(1)(c)~1701^271(1)(d)~1801^271A~1901^271AA~2001^271AA(1)~2101^271AA(2)~2201^271AAA~2301^271AAB~2401^271AAB(1)~2501^271AAB(1)(a)~2601^271AAB(1)(b)~2701^271AAB(1)(c)~2801^271AAB(1A)~2901^271AAC(1)~3001^271B~3101^271BA~3201^271BB~3301^271D~3401^271DA~3501^271E~3601^271F~3701^271FA~3801^271FAA~3901^271FAB~4001^271FB~4101^271G~4201^271GA~4301^271GB(1)~4401^271GB(2)~4501^271GB(3)~4601^271GB(4)~4701^271I~4801^271J~4901^272~5001^272A~5101^272A(1)(a)~5201^272A(1)(b)~5301^272A(1)(c)~5401^272A(2)(a)~5501^272A(2)(b)~5601^272A(2)(c)~5701^272A(2)(d)~5801^272A(2)(e)~5901^272A(2)(h)~6001^272AA~6101^272B~6201^272B(1)~6301^272B(2)~6401^273A~6501^115WE~6601^115WF~6701^115WG~6801^158BFA~6901^158BFA(2)~7001^172(4)~7101^250~7201^254~7301^260A~7401^263~7501^264~7601^270~7701^270A";
                }
                else //2. HUF
                {
                    sEnum = "^Select~001^200A~002^201(1)~003^201(1A)~004^206C(6A)~005^206CB~006^221~007^271C~008^271CA~009^271H~010^271I~011^272A(1)(a)~012^272A(1)(b)~013^272A(1)(c)~014^272A(2)(c)~015^272A(2)(f)~016^272A(2)(g)~017^272A(2)(h)~018^272A(2)(i)~019^272A(2)(j)~020^272A(2)(k)~021^272A(2)(l)~022^272AA~023^272BB~024^272BBB~025^154~026^234E";
                }
            }
        }
        else if (FormId == 43 || FormId == 51)
        {
            if (ID == 41)
            {
                // Field 15 of this entry selects which registration options form 43 offers; form
                // 51 offers the full list whenever field 15 has any value.
                string Ed = GetDataofId(15);
                if (FormId == 43)
                {
                    //Individual-(00),OF-(01),TBTC-(03),UD-(04),SD-(05),CD-(06),DVSCIB-(07),MU-(08),COOP_SOCTY/FARMERS-(09),COMPANY-(10),
                    //AOP/COOP-(11),ASSOCIATION-(12),LLP-(13),ART-(14),PRIVATE-(15),COMMERCIAL-(16),PAROPKAR/KALAMANDIR_NATAK-(17),
                    //SHOPPING_COMPLEX/MARRIAGE_HALL-(09),FLAT_OWNERS_SCBIRF(19)
                    if (Ed == "03" || Ed == "04" || Ed == "05" || Ed == "06")
                        sEnum = "^Select~1^Registration u/s 10(23C) clause (iv)/(v)/(vi)/(via) of Income-tax Act, 1961~2^Registration u/s 10(46) of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
                    else if (Ed == "13" || Ed == "14" || Ed == "15" || Ed == "16" || Ed == "17" || Ed == "18" || Ed == "19")
                        sEnum = "^Select~2^Registration u/s 10(46) of Income-tax Act, 1961~4^Registration u/s 35 of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
                    else if (Ed == "11")
                        sEnum = "^Select~1^Registration u/s 10(23C) clause (iv)/(v)/(vi)/(via) of Income-tax Act, 1961~2^Registration u/s 10(46) of Income-tax Act, 1961~3^Registration u/s 12A/AA/AB of Income-tax Act, 1961~4^Registration u/s 35 of Income-tax Act, 1961~5^Registration u/s 80G of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
                    else if (Ed == "01")
                        sEnum = "^Select~2^Registration u/s 10(46) of Income-tax Act, 1961~3^Registration u/s 12A/AA/AB of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
                    else if (Ed == "02" || Ed == "07" || Ed == "08" || Ed == "09" || Ed == "10" || Ed == "12")
                        sEnum = "^Select~2^Registration u/s 10(46) of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
                    else
                        sEnum = "^Select";
                }
                else if (FormId == 51)
                {
                    if (Ed != "")
                        sEnum = "^Select~1^Registration u/s 10(23C) clause (iv)/(v)/(vi)/(via) of Income-tax Act, 1961~2^Registration u/s 10(46) of Income-tax Act, 1961~3^Registration u/s 12A/AA/AB of Income-tax Act, 1961~4^Registration u/s 35 of Income-tax Act, 1961~5^Registration u/s 80G of Income-tax Act, 1961~6^FCRA, 2010~7^Registration number with Darpan portal of Niti Aayog~8^Others";
                    else
                        sEnum = "^Select";
                }

            }
            // Three ranges ending before the assessment year, each used as both value and text,
            // e.g. AssYear starting 2024 gives 2022-23, 2021-22 and 2020-21.
            if (ID == 99 || ID == 108)
            {
                sEnum = "^Select";
                int nAY = Convert.ToInt16(AssYear.Substring(0, 4)) - 1;
                for (int i = 0; i < 3; i++)
                {
                    int nAY1 = nAY - 1;
                    int nAY2 = nAY - 2000;

                    // A one-digit second part is zero-padded, e.g. 5 becomes "05".
                    sEnum = sEnum + "~" + nAY1.ToString() + "-" + (nAY2.ToString().Length == 1 ? "0" : "") + nAY2.ToString() + "^" + nAY1.ToString() + "-" + (nAY2.ToString().Length == 1 ? "0" : "") + nAY2.ToString();
                    nAY = nAY - 1;
                }
            }
        }
        else if (FormId == 8)
        {
            // Forty ranges counting down from Last_AY minus 1; the second part subtracts 1900
            // before the century turn, e.g. nAY 2000 gives "1999-00" and nAY 1999 gives "1998-99".
            if (ID == 45 || ID == 202)
            {
                sEnum = "^Select";
                int nAY = FormsFunctions.FormsGeneral.Last_AY - 1;
                for (int i = 0; i < 40; i++)
                {
                    int nAY1 = nAY - 1;
                    int nAY2;

                    if (nAY1 >= 1999)
                        nAY2 = nAY - 2000;
                    else
                        nAY2 = nAY - 1900;

                    sEnum = sEnum + "~" + nAY1.ToString() + "-" + (nAY2.ToString().Length == 1 ? "0" : "") + nAY2.ToString() + "^" + nAY1.ToString() + "-" + (nAY2.ToString().Length == 1 ? "0" : "") + nAY2.ToString();
                    nAY = nAY - 1;
                }
            }
        }
        else if (FormId == 48)
        {
            // 41 entries whose value is the starting year alone and whose text is the range, e.g.
            // value 2020 shows "2020-21"; the Select entry's value is -1.
            if (ID == 15)
            {
                sEnum = "-1^Select";
                int nAY = FormsFunctions.FormsGeneral.Last_AY;
                for (int i = 0; i < 41; i++)
                {
                    int nAY1 = nAY;
                    int nAY2;

                    if (nAY >= 1999)
                        nAY2 = nAY + 1 - 2000;
                    else
                        nAY2 = nAY + 1 - 1900;

                    sEnum = sEnum + "~" + nAY1.ToString() + "^" + nAY1.ToString() + "-" + (nAY2.ToString().Length == 1 ? "0" : "") + nAY2.ToString();

                    nAY = nAY - 1;
                }
            }
        }
        else if (FormId == 29)
        {
            // Same pattern as the form 48 list, with 40 entries.
            if (ID == 27)
            {
                sEnum = "-1^Select";
                int nAY = FormsFunctions.FormsGeneral.Last_AY;
                for (int i = 0; i < 40; i++)
                {
                    int nAY1 = nAY;
                    int nAY2;

                    if (nAY >= 1999)
                        nAY2 = nAY + 1 - 2000;
                    else
                        nAY2 = nAY + 1 - 1900;

                    sEnum = sEnum + "~" + nAY1.ToString() + "^" + nAY1.ToString() + "-" + (nAY2.ToString().Length == 1 ? "0" : "") + nAY2.ToString();

                    nAY = nAY - 1;
                }
            }
        }
        else if (FormId == 33)
        {
            // Five entries counting upward from Last_AY, each the year and the following one; the
            // second part always subtracts 2000.
            if (ID == 18)
            {
                sEnum = "-1^Select";
                int nAY = FormsFunctions.FormsGeneral.Last_AY;
                for (int i = 0; i < 5; i++)
                {
                    int nAY1 = nAY;
                    int nAY2 = nAY + 1 - 2000;

                    sEnum = sEnum + "~" + nAY1.ToString() + "^" + nAY1.ToString() + "-" + (nAY2.ToString().Length == 1 ? "0" : "") + nAY2.ToString();

                    nAY = nAY + 1;
                }
            }
        }
        return sEnum;
    }
    /// <summary>
    /// Makes fields 10 and 46 of form 50 read-only unless field 45 of the entry is "R"; every other
    /// field stays editable. Each call for those two fields runs one GetDataofId query.
    /// </summary>
    private bool ChkReadOnly(int ID)
    {
        bool Ret = false;
        if (FormId == 50)
        {
            if ((ID == 10) || (ID == 46))
            {
                string Ed = GetDataofId(45);
                if (Ed != "R")
                {
                    Ret = true;
                }
            }
        }
        return Ret;
    }
    /// <summary>
    /// Returns the ED column of the first row QryType 31 gives for a field of this entry, or an
    /// empty string when there is no row; IsDataExist runs the same query but only tests for rows.
    /// </summary>
    private string GetDataofId(int ID)
    {
        string Ret = "";
        Database db = new Function().GetDatabaseConnection(99);
        DbCommand dbCmd = db.GetStoredProcCommand("usp_frm_AllFormat");
        db.AddInParameter(dbCmd, "@QryType", DbType.Int32, 31);
        db.AddInParameter(dbCmd, "@FormId", DbType.String, FormId);
        db.AddInParameter(dbCmd, "@PartyCode", DbType.String, PartyCode);
        db.AddInParameter(dbCmd, "@AssYear", DbType.String, AssYear);
        db.AddInParameter(dbCmd, "@EntryID", DbType.Int32, EntryID);
        db.AddInParameter(dbCmd, "@ID", DbType.Int32, ID);
        DataSet myTables = db.ExecuteDataSet(dbCmd);
        if (myTables.Tables.Count > 0)
        {
            if (myTables.Tables[0].Rows.Count > 0)
                Ret = myTables.Tables[0].Rows[0]["ED"].ToString();
        }
        return Ret;
    }
    /// <summary>
    /// Removes rows whose IsGridPage is 1, treating null as 0, and commits the deletions so the
    /// rows leave the Rows collection; without AcceptChanges a later read of a deleted row throws.
    /// The passed DataSet itself is changed and returned.
    /// </summary>
    private DataSet ResetDataTable(DataSet _ds)
    {
        DataRow[] dr = _ds.Tables[0].Select("isnull(IsGridPage,0)=1");
        foreach (DataRow _dr in dr)
            _dr.Delete();
        _ds.Tables[0].AcceptChanges();
        return _ds;
    }
    /// <summary>
    /// Removes discontinued layout rows except those for which this entry already has saved data,
    /// running one IsDataExist query per discontinued row.
    /// </summary>
    private DataSet ResetDataTableFormat(DataSet _ds)
    {
        DataRow[] dr = _ds.Tables[0].Select("isnull(discontinue,0)=1");
        foreach (DataRow _dr in dr)
        {
            if (!IsDataExist(Convert.ToInt32(_dr["ID"])))
                _dr.Delete();
        }
        _ds.Tables[0].AcceptChanges();
        return _ds;
    }
    /// <summary>
    /// True when QryType 31 returns any row for the field, whatever its value.
    /// </summary>
    private bool IsDataExist(int ID)
    {
        bool bRet = false;

        Database db = new Function().GetDatabaseConnection(99);
        DbCommand dbCmd = db.GetStoredProcCommand("usp_frm_AllFormat");
        db.AddInParameter(dbCmd, "@QryType", DbType.Int32, 31);
        db.AddInParameter(dbCmd, "@FormId", DbType.String, FormId);
        db.AddInParameter(dbCmd, "@PartyCode", DbType.String, PartyCode);
        db.AddInParameter(dbCmd, "@AssYear", DbType.String, AssYear);
        db.AddInParameter(dbCmd, "@EntryID", DbType.Int32, EntryID);
        db.AddInParameter(dbCmd, "@ID", DbType.Int32, ID);
        DataSet myTables = db.ExecuteDataSet(dbCmd);
        if (myTables.Tables.Count > 0)
        {
            if (myTables.Tables[0].Rows.Count > 0)
                bRet = true;
        }
        return bRet;
    }

    /// <summary>
    /// Loads usp_frm_General QryTyp 38 rows for this grid, lowercases the column names for the
    /// client and sends them as upcombodata; with no rows neither the data nor the flag is set.
    /// </summary>
    private void SetCombo()
    {
        Database db = new Function().GetDatabaseConnection(99);
        DbCommand dbCmd = db.GetStoredProcCommand("usp_frm_General");
        db.AddInParameter(dbCmd, "@QryTyp", DbType.Int32, 38);
        db.AddInParameter(dbCmd, "@FormId", DbType.String, FormId);
        db.AddInParameter(dbCmd, "@PartyCode", DbType.String, PartyCode);
        db.AddInParameter(dbCmd, "@AssYear", DbType.String, AssYear);
        db.AddInParameter(dbCmd, "@EntryID", DbType.Int32, EntryID);
        db.AddInParameter(dbCmd, "@ID", DbType.Int32, Id);
        DataSet myTables = db.ExecuteDataSet(dbCmd);
        if ((myTables.Tables.Count > 0) && (myTables.Tables[0].Rows.Count > 0))
        {
            UpcomboDataexist = true;
            for (int icol = 0; icol < myTables.Tables[0].Columns.Count; icol++)
                myTables.Tables[0].Columns[icol].ColumnName = myTables.Tables[0].Columns[icol].ColumnName.ToLower();
            jObj.Add("upcombodata", myTables.Tables[0]);
        }

    }

    /// <summary>
    /// act 1: returns the distinct post offices for the pin_code query value as a value/name table
    /// under post_office.
    /// </summary>
    public void PinBasePostOfficeList()
    {
        Database db = new Function().GetDatabaseConnection(99);
        using (SqlConnection conn = new SqlConnection(db.CreateConnection().ConnectionString))
        {
            conn.Open();

            var pin_code = Request.QueryString["pin_code"];

            Database dbAllFormat = new Function().GetDatabaseConnection(99);
            DbCommand dbCmdAllFormat = dbAllFormat.GetStoredProcCommand("usp_frm_AllFormatAddress");
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@QryType", DbType.Int32, 1);
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@pin_code", DbType.Int32, pin_code);
            DataSet dsAllFormat = dbAllFormat.ExecuteDataSet(dbCmdAllFormat);

            DataTable table = dsAllFormat.Tables[0];
            DataView viewvalue = new DataView(table);
            // ToTable with distinct set drops duplicate code/name pairs the procedure returns for
            // one pin.
            DataTable dtvalue = viewvalue.ToTable(true, "post_office_c", "post_office_name");
            dtvalue.Columns["post_office_c"].ColumnName = "value";
            dtvalue.Columns["post_office_name"].ColumnName = "name";
            jObj.Add("post_office", dtvalue);
        }
    }

    /// <summary>
    /// act 2: distinct localities for a pin code and post office, sent under area_locality.
    /// </summary>
    public void PinPostOfficeBaseLocalityList()
    {
        Database db = new Function().GetDatabaseConnection(99);
        using (SqlConnection conn = new SqlConnection(db.CreateConnection().ConnectionString))
        {
            conn.Open();

            var pin_code = Request.QueryString["pin_code"];
            var post_office = Request.QueryString["post_office"];

            Database dbAllFormat = new Function().GetDatabaseConnection(99);
            DbCommand dbCmdAllFormat = dbAllFormat.GetStoredProcCommand("usp_frm_AllFormatAddress");
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@QryType", DbType.Int32, 2);
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@pin_code", DbType.Int32, pin_code);
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@post_office_code", DbType.Int32, post_office);
            DataSet dsAllFormat = dbAllFormat.ExecuteDataSet(dbCmdAllFormat);

            DataTable table = dsAllFormat.Tables[0];
            DataView viewvalue = new DataView(table);
            DataTable dtvalue = viewvalue.ToTable(true, "locality_cd", "locality_name");
            dtvalue.Columns["locality_cd"].ColumnName = "value";
            dtvalue.Columns["locality_name"].ColumnName = "name";
            jObj.Add("area_locality", dtvalue);
        }
    }

    /// <summary>
    /// act 3: distinct districts for a pin code, post office and locality, sent under district.
    /// </summary>
    public void PinPostOfficeLocalityBaseDistrictList()
    {
        Database db = new Function().GetDatabaseConnection(99);
        using (SqlConnection conn = new SqlConnection(db.CreateConnection().ConnectionString))
        {
            conn.Open();

            var pin_code = Request.QueryString["pin_code"];
            var post_office = Request.QueryString["post_office"];
            var area_locality = Request.QueryString["area_locality"];

            Database dbAllFormat = new Function().GetDatabaseConnection(99);
            DbCommand dbCmdAllFormat = dbAllFormat.GetStoredProcCommand("usp_frm_AllFormatAddress");
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@QryType", DbType.Int32, 3);
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@pin_code", DbType.Int32, pin_code);
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@post_office_code", DbType.Int32, post_office);
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@locality_code", DbType.Int32, area_locality);
            DataSet dsAllFormat = dbAllFormat.ExecuteDataSet(dbCmdAllFormat);

            DataTable table = dsAllFormat.Tables[0];
            DataView viewvalue = new DataView(table);
            DataTable dtvalue = viewvalue.ToTable(true, "district_cd", "district_desc");
            dtvalue.Columns["district_cd"].ColumnName = "value";
            dtvalue.Columns["district_desc"].ColumnName = "name";
            jObj.Add("district", dtvalue);
        }
    }
    /// <summary>
    /// Builds the combo source of an address column that depends on a pin code field. The last
    /// character of BelongTo picks the pin field, e.g. "district2" looks for the layout row with
    /// BelongTo "pin_code2", while "district" or a final 0 looks for "pin_code"; only one character
    /// is read, so "district12" also maps to pin_code2. Without a match an empty value/name table
    /// is added so the column still has a source.
    /// </summary>
    private void GetDynamicComboBelongTo(DataTable _tbldata, string BelongTo, string ColumnName)
    {
        DataTable _tbl = null;
        if (BelongTo.Contains("post_office") || BelongTo.Contains("area_locality") || BelongTo.Contains("district"))
        {
            string nNo1 = BelongTo.Substring(BelongTo.Length - 1);
            string nNo = "";
            int nSuffix = 0;
            Int32.TryParse(nNo1, out nSuffix);
            if (nSuffix > 0)
                nNo = nSuffix.ToString();

            DataRow[] dr = _tbldata.Select("isnull(BelongTo,'')='pin_code" + nNo + "'");

            if (dr.Length > 0)
            {
                _tbl = PartyBaseAddressList(BelongTo, Convert.ToInt32(dr[0]["Id"]));
            }
        }
        if (_tbl == null)
        {
            _tbl = new DataTable();
            _tbl.Columns.Add("value");
            _tbl.Columns.Add("name");
        }
        _tbl.TableName = ColumnName;
        _dsComboSource.Tables.Add(_tbl);
    }
    /// <summary>
    /// Returns distinct value/name pairs for the address level named in BelongTo, checked in the
    /// order post office, locality, district, from QryType 5 for the saved pin code field given by
    /// _id.
    /// </summary>
    private DataTable PartyBaseAddressList(string BelongTo, int _id)
    {
        DataTable _tbl = null;
        string clmNam = "";
        string clmVal = "";
        if (BelongTo.Contains("post_office"))
        {
            clmNam = "post_office_name";
            clmVal = "post_office_c";
        }
        else if (BelongTo.Contains("area_locality"))
        {
            clmNam = "locality_name";
            clmVal = "locality_cd";
        }
        else if (BelongTo.Contains("district"))
        {
            clmNam = "district_desc";
            clmVal = "district_cd";
        }

        Database db = new Function().GetDatabaseConnection(99);
        using (SqlConnection conn = new SqlConnection(db.CreateConnection().ConnectionString))
        {
            conn.Open();


            Database dbAllFormat = new Function().GetDatabaseConnection(99);
            DbCommand dbCmdAllFormat = dbAllFormat.GetStoredProcCommand("usp_frm_AllFormatAddress");
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@QryType", DbType.Int32, 5);
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@FormId", DbType.String, FormId);
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@PartyCode", DbType.String, PartyCode);
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@AssYear", DbType.String, AssYear);
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@EntryID", DbType.Int32, EntryID);
            dbAllFormat.AddInParameter(dbCmdAllFormat, "@ID", DbType.Int32, _id);
            DataSet dsAllFormat = dbAllFormat.ExecuteDataSet(dbCmdAllFormat);

            DataTable table = dsAllFormat.Tables[0];
            DataView viewvalue = new DataView(table);
            _tbl = viewvalue.ToTable(true, clmVal, clmNam);
            _tbl.Columns[clmVal].ColumnName = "value";
            _tbl.Columns[clmNam].ColumnName = "name";
        }
        return _tbl;
    }

    /// <summary>
    /// act 4: runs QryType 41 with the pin_code and RowIndex query values for one grid row and
    /// returns the result, with lowercase column names, as pinbasedata. pin_code has to be present,
    /// since ToString on a missing value throws; a missing RowIndex converts to 0.
    /// </summary>
    private void PinBasePO_AL_Dist()
    {

        Database db = new Function().GetDatabaseConnection(99);
        DbCommand dbCmd = db.GetStoredProcCommand("usp_frm_AllFormat");
        db.AddInParameter(dbCmd, "@QryType", DbType.Int32, 41);
        db.AddInParameter(dbCmd, "@FormId", DbType.String, FormId);
        db.AddInParameter(dbCmd, "@PartyCode", DbType.String, PartyCode);
        db.AddInParameter(dbCmd, "@AssYear", DbType.String, AssYear);
        db.AddInParameter(dbCmd, "@EntryID", DbType.Int32, EntryID);
        db.AddInParameter(dbCmd, "@IsComplex", DbType.Boolean, true);
        db.AddInParameter(dbCmd, "@ID", DbType.Int32, Id);
        db.AddInParameter(dbCmd, "@RowIndex", DbType.Int32, Convert.ToInt16(Request.QueryString["RowIndex"]));

        db.AddInParameter(dbCmd, "@ElementData", DbType.String, Request.QueryString["pin_code"].ToString());

        DataSet myTables = db.ExecuteDataSet(dbCmd);
        if ((myTables.Tables.Count > 0) && (myTables.Tables[0].Rows.Count > 0))
        {
            UpcomboDataexist = true;
            for (int icol = 0; icol < myTables.Tables[0].Columns.Count; icol++)
                myTables.Tables[0].Columns[icol].ColumnName = myTables.Tables[0].Columns[icol].ColumnName.ToLower();

            jObj.Add("pinbasedata", myTables.Tables[0]);
        }
    }
}
