/*
 * Builds a form-entry page as a dynamic HTML table. On the first request it reads the form, entry,
 * parent and row IDs from the decrypted query string, keeps them in hidden fields and calls
 * LoadSubLinks. LoadSubLinks runs usp_frm_AllFormat, lets ResetDataTable drop rows for some form
 * and section pairs, and walks the element rows in order. Each row becomes a label and control
 * row, part of a nested grid, or part of a block of inline controls. The open grid, open block,
 * column position and label index carry from row to row, so the stored procedure's row order
 * decides the layout. Validation, disabling and event handling go to the client as attributes and
 * registered startup scripts, and the page needs the FormsPartyCode and FormsAssYear session
 * values.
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
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Web.Profile;
using System.Security.Principal;


public partial class CompuForms_Forms_AllFormsGridRow : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Declare Private Variables
    /// <summary>
    /// FrmGen supplies the list data sources and the ID lookups that ResetDataTable uses to filter
    /// rows.
    /// </summary>
    private FormsFunctions.FormsGeneral FrmGen = new FormsFunctions.FormsGeneral();
    private TextBox TxtStringData;
    /// <summary>
    /// sFormId, EntryID, ParentID and RowIndex are filled from the query string on the first
    /// request only and feed both stored procedure calls; on a postback they stay 0.
    /// </summary>
    private int sFormId;        
    private int SoftId = 13;
    private string sFormNo = "";
    private string sFormDescription = "";    
    private int EntryID;
    private int ParentID;
    private int RowIndex;
    /// <summary>
    /// qStr is assigned only on the first request, and LoadSubLinks reads its "highlight" entry, so
    /// LoadSubLinks must run after the decrypt.
    /// </summary>
    private NameValueCollection qStr;
    /// <summary>
    /// _ds holds the element rows for this page; ResetDataTable may delete rows from its first
    /// table before the layout loop reads it.
    /// </summary>
    private DataSet _ds;
    /// <summary>
    /// Datadb is opened in Page_Load on every request and is the connection ResetDataTable queries,
    /// so it must be assigned before LoadSubLinks runs.
    /// </summary>
    private Database Datadb;
    private string PartyCode = "";
    private string AssYear = "";
    #endregion

    #region Page_Load
    protected void Page_Load(object sender, EventArgs e)
    {
        #region Check Valid User          
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Both session values must exist, otherwise the request goes back to the main links page.
        if (Session["FormsPartyCode"] == null || Session["FormsAssYear"] == null)
            Response.Redirect("MainLinks.aspx");
        // Response.Redirect with one argument ends the response, so these reads run only when both
        // session values are present.
        PartyCode = Session["FormsPartyCode"].ToString();
        AssYear = Session["FormsAssYear"].ToString();
        // This connection is kept in Datadb for ResetDataTable; LoadSubLinks opens its own for the
        // main query.
        Datadb = new CalriMex.Function.Function().GetDatabaseConnection((int)CalriMex.CommFunctions.SoftIds.Access, 0);
        #endregion

        // The table of dynamic controls is built only on the first request; on a postback no IDs
        // are read and LoadSubLinks is not called.
        if (!IsPostBack)
        {
            #region Decrypt QueryString            
            // FQSDecrypt turns the incoming query string into a name/value collection; whether it
            // holds FormId decides if the page is built at all or the user is sent back to
            // MainLinks.aspx.
            qStr = new CalriMex.CommFunctions.frontEndFunctions().FQSDecrypt(Request.QueryString);            
            if (qStr["FormId"] != null)
            {
                // Convert.ToInt32 reads the IDs as 32-bit values. A missing key gives 0, and a
                // non-numeric value throws.
                sFormId = Convert.ToInt32(qStr["FormId"]);                
                EntryID = Convert.ToInt32(qStr["EntryID"]);
                ParentID = Convert.ToInt32(qStr["ParentID"]);
                RowIndex = Convert.ToInt32(qStr["ERI"]);
                // The IDs are copied into hidden fields so the client page and the query strings
                // built in LoadSubLinks can read them.
                Hdn_FormId.Value = sFormId.ToString();
                Hdn_Entry_Id.Value = EntryID.ToString();
                Hdn_RowIndex.Value = RowIndex.ToString();
                Hdn_ParentID.Value = ParentID.ToString();                
                #endregion

                // LoadSubLinks reads sFormId, EntryID, ParentID, RowIndex and qStr, so it must be
                // called only after they are set above.
                LoadSubLinks();
                string sClick = "";
                if (qStr["clck"] != null) sClick = qStr["clck"].ToString();
                // The script passes the entry ID, party code, form ID and the optional clck value
                // to the client function AllFormsPageLoad; the two string values are
                // JavaScript-encoded because they sit inside quotes.
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ad", "javascript:AllFormsPageLoad(" + EntryID + ",'" + HttpUtility.JavaScriptStringEncode(PartyCode) + "'," + sFormId + ",'" + HttpUtility.JavaScriptStringEncode(sClick) + "'); ", true);
            }
            else  Response.Redirect("MainLinks.aspx");
                      
        }

        // Runs on every request, postbacks included; the handler hands the TxtStringData1 box to
        // closePopup and returns false so the button never posts back.
        BttnClose1.Attributes.Add("onClick", "closePopup(document.getElementById('" + TxtStringData1.ClientID + "')); return false;");
    }

    #endregion

    /// <summary>
    /// Queries the element rows for this entry and builds the whole table into PHolder in one pass,
    /// in the order the rows come back. ParentTableId 0 marks a plain element, -1 opens a nested
    /// grid whose later rows carry that row's ID, and ParentBlockId -1 opens a block whose later
    /// rows carry its ID and are placed inline. A grid or block stays open in shared locals until a
    /// row with a different parent arrives, and the last one is closed after the loop.
    /// </summary>
    private void LoadSubLinks()
    {
        // row counts file-upload elements so each FileUpload and its label get a distinct numbered
        // ID.
        int row = 0;
        Database LinkDB = new CalriMex.Function.Function().GetDatabaseConnection((int)CalriMex.CommFunctions.SoftIds.Access,0);
        DbCommand dbcmd = LinkDB.GetStoredProcCommand("usp_frm_AllFormat");
        LinkDB.AddInParameter(dbcmd, "@QryType", DbType.Int32, (int)CalriMex.CommFunctions.FormatType.AllFormsGrid);
        LinkDB.AddInParameter(dbcmd, "@FormId", DbType.Int32, sFormId);
        LinkDB.AddInParameter(dbcmd, "@PartyCode", DbType.String, PartyCode);
        LinkDB.AddInParameter(dbcmd, "@AssYear", DbType.String, AssYear);
        LinkDB.AddInParameter(dbcmd, "@EntryID", DbType.Int32, EntryID);
        LinkDB.AddInParameter(dbcmd, "@ParentID", DbType.Int32, ParentID);
        LinkDB.AddInParameter(dbcmd, "@RowIndex", DbType.Int32, RowIndex);
        _ds = new DataSet();
        // ExecuteDataSet returns its own DataSet, which replaces the empty one created just
        // before.
        _ds = LinkDB.ExecuteDataSet(dbcmd);
        // ResetDataTable must run before the rename and the loop, since it deletes rows from
        // Tables[0] that this page should not show.
        ResetDataTable();
        _ds.Tables[0].TableName = "tbl_frm_AllFormat";

        DataTable dt_plan = _ds.Tables["tbl_frm_AllFormat"];

        string pstrCKEditorsId = string.Empty;
        string pstrCKPrefix = string.Empty;
        string pstrCKElements = string.Empty;
        string pstrready = string.Empty;
        string pstrreadyJStop = string.Empty;
        string pstrElements = string.Empty;

        string QS1 = "FormId=" + Hdn_FormId.Value + "&FormNo=" + Hdn_FormNo.Value + "&EntryID=" + Hdn_Entry_Id.Value + "&RowIndex=" + Hdn_RowIndex.Value;             
        
        DataTable dt = _ds.Tables[0];
        // Layout state shared across rows: IsColSpan and IsChild record whether the last row was
        // in a block or a grid, which decides the flush after the loop; Cols, arrColWidth and
        // currColPos track the open grid's columns, and arrHdrLabel and currHdrID track the open
        // block's label parts.
        bool IsColSpan = false;
        int currCol = 0;
        string[] Cols = null;
        decimal ColWidth = 0;
        string[] arrColWidth = null;
        int currParentID = 0;
        int currColPos = 0;
        bool IsChild = false;
        string[] arrHdrLabel = null;
        int currHdrID = 1;
        string ElementLabelHdr = string.Empty;
        string sToolTip = string.Empty;

        #region Main Table and Complex Grid Parent Declarations
        // These containers are reassigned as rows start and end grids and blocks; the one held
        // here may still be waiting to be attached to mainTable when the next row arrives.
        HtmlGenericControl divGrid = new HtmlGenericControl();
        HtmlTable mainTable = new HtmlTable(); HtmlTableRow tblrow_main = new HtmlTableRow();
        HtmlTable GridTable = new HtmlTable(); HtmlTableRow Gridrow = new HtmlTableRow();  HtmlTableCell Gridcol = new HtmlTableCell();  HtmlTableCell Gridcol_val = new HtmlTableCell();
        #endregion

        #region Main Table Propertise
        mainTable.ID = "tbl1"; mainTable.CellPadding = 2; mainTable.CellSpacing = 2;  mainTable.Width = "100%";
        #endregion



         // ParentComplexEId is the ID of the open block row and ParentEId the ID of the open grid
         // row; 0 means none is open.
         int ParentComplexEId = 0; int ParentEId = 0;
         string elementname = ""; 
        
        foreach (DataRow drow in dt.Rows)
        {                                  
            currParentID = 0;
            ElementLabelHdr = "";
            // GetCaption substitutes the year token in the label before it is split or shown.
            if (drow["ElementLabel"].ToString() != "")
                ElementLabelHdr = GetCaption(drow["ElementLabel"].ToString());            
            // TryParse leaves currParentID at 0 when the value is not numeric, so such a row is
            // treated as a plain element.
            if (drow["ParentTableId"].ToString() != "") Int32.TryParse(drow["ParentTableId"].ToString(), out currParentID);


            // A grid ends when a row arrives whose ParentTableId is not the open grid's ID,
            // including a new -1 row that starts the next grid; the grid is then wrapped in a
            // two-column cell on its own main-table row before this row is handled.
            if (ParentEId > 0 && currParentID != ParentEId)
            {
                #region Attach Grid object to main table
                tblrow_main = new HtmlTableRow();
                Gridcol = new HtmlTableCell();
                Gridcol.ColSpan = 2;
                // More than 10 column widths means a scroll div was made when this grid started,
                // so that div is what gets attached.
                if (arrColWidth.Length > 10)
                {
                    divGrid.Controls.Add(GridTable);
                    Gridcol.Controls.Add(divGrid);
                }
                else
                    Gridcol.Controls.Add(GridTable);
                tblrow_main.Cells.Add(Gridcol);
                mainTable.Rows.Add(tblrow_main);
                ParentEId = 0;
                #endregion
            }

            if (currParentID == 0)
            {
                IsChild = false;
                #region Create Header Columns Label
                // A plain element takes a single pass of the column loop: a one-slot Cols and
                // column position 0.
                Cols = new string[1]; arrColWidth = new string[1]; currColPos = 0; ColWidth = 0;
                #endregion
            }
            else
            {
                #region Create Header Columns Label
                IsChild = true;
                // When currCol is nonzero the previous row handed a column to this row, so the
                // same header list and grid row are reused instead of being rebuilt from this
                // row's label.
                if (currCol == 0)
                {
                    Gridrow = new HtmlTableRow();

                    string hdrdelimStr = "~"; char[] hdrdelimiter = hdrdelimStr.ToCharArray();
                    // The label is split on "~" into one header text per grid column, and
                    // ColumnWidth the same way into percentages, e.g. "40~30~30" gives three
                    // columns of 40%, 30% and 30%.
                    Cols = ElementLabelHdr.Split(hdrdelimiter);                    
                                    
                    // When ColumnWidth is empty, arrColWidth keeps the widths from an earlier row.
                    if (drow["ColumnWidth"].ToString() != "")
                    {
                        arrColWidth = drow["ColumnWidth"].ToString().Split(hdrdelimiter);                     
                        foreach (string wdth in arrColWidth) ColWidth = ColWidth + Convert.ToDecimal(wdth);
                    }
                    if (currParentID == -1 )
                    {
                        #region Create Grid object & properties
                        // The -1 row's own ID becomes ParentEId, which its child rows must carry
                        // in ParentTableId to stay in this grid.
                        Int32.TryParse(drow["ID"].ToString(), out ParentEId);
                        GridTable = new HtmlTable();
                         // Wide grids get a horizontal scroll container and a fixed layout whose
                         // width is the column count times 20 percent, e.g. 12 columns give
                         // "240%".
                         if (arrColWidth.Length > 10)
                        {
                            divGrid = new HtmlGenericControl("div");
                            divGrid.Style.Add("overflow-x", "scroll");
                            divGrid.Style.Add("width", "99%");
                            GridTable.Style.Add("table-layout", "fixed");
                               GridTable.Style.Add("width", Convert.ToString(arrColWidth.Length * 2) + "0%");                            
                        }   
                        #endregion 
                    }
                }
                #endregion
            }

            int currParentBlock = 0;
            if (drow["ParentBlockId"].ToString() != "") Int32.TryParse(drow["ParentBlockId"].ToString(), out currParentBlock);
            // ParentBlockId 0 is a plain element, -1 starts a block, and any positive value places
            // the element inside the block with that ID.
            if (currParentBlock == 0) IsColSpan = false; else IsColSpan = true;

            #region Check DEFINE_NEW_ROW
            // A block ends when a row arrives with a ParentBlockId other than the open block's ID;
            // its accumulated cell is added to the row started for the block.
            if (ParentComplexEId > 0 && currParentBlock != ParentComplexEId)
            {
                tblrow_main.Cells.Add(Gridcol_val);
                mainTable.Rows.Add(tblrow_main);
                ParentComplexEId = 0;
            }
            #endregion

            Literal ltrl = new Literal();
            // Rows outside a block (0 or -1) each start a new main-table row with fresh label and
            // value cells and an ID built from AutoID; rows inside a block keep adding to the open
            // block cell.
            if (currParentBlock <= 0)
            {
                #region Start a New Row for Every Element & Find if Parent is NEW_ROW
                tblrow_main = new HtmlTableRow();
                tblrow_main.ID = "tr_" + drow["AutoID"].ToString();
                Gridcol = new HtmlTableCell();
                Gridcol_val = new HtmlTableCell();
                // A -1 row only sets up the block. Its label splits on "##$$" into alternating
                // text and element IDs, e.g. "Paid##$$55##$$ on##$$56##$$ ." gives text "Paid",
                // element 55, text " on", element 56, text " .". The first text goes into the cell
                // now, currHdrID points at the first ID, and continue skips rendering the row
                // itself.
                if (currParentBlock == -1)
                {
                    Int32.TryParse(drow["ID"].ToString(), out ParentComplexEId);
                    string rowlabel = ElementLabelHdr; 
                    string rowdelimStr = "##$$"; string[] rowdelimiter = new string[] { rowdelimStr };
                    string[] arrRowCols;
                    arrRowCols = rowlabel.Split(rowdelimiter, StringSplitOptions.None);
                    arrHdrLabel = new string[arrRowCols.Length]; for (int i1 = 0; i1 < arrRowCols.Length; i1++) arrHdrLabel[i1] = arrRowCols[i1];
                    Gridcol_val.Style.Add("line-height", "25px"); Gridcol_val.ColSpan = 2;
                    ltrl.Text = arrHdrLabel[0]; Gridcol_val.Align = "Left"; Gridcol_val.VAlign = "Top";

                    Gridcol_val.Controls.Add(ltrl);
                    currHdrID = 1;
                    continue;
                }
                #endregion
            }
            
            // For a grid the loop walks the header columns from currColPos and renders the same
            // data row once per column until the grid row is complete or a header hands the column
            // on; a -1 row with ParentBlockId 0 and a non-input type thus yields the grid's header
            // row, one label cell per header.
            for (int j = currColPos; j < Cols.Length; j++)
            {
                if (IsChild)
                {
                    #region Start Header Row
                    Gridcol = new HtmlTableCell();
                    Gridcol_val = new HtmlTableCell();
                    
                    // A header written like "Amount##$$2##$$" carries a number between the
                    // markers; it goes into currCol and the loop stops for this data row, so the
                    // next data row takes over at the same column with the same headers and grid
                    // row.
                    if (currCol == 0)
                    {
                        string colHdrdelimStr = "##$$"; string[] colHdrdelimiter = new string[] { colHdrdelimStr };
                        string[] arrHdrCols = Cols[j].Split(colHdrdelimiter, StringSplitOptions.None);
                        // The loop body runs at most once and reads only the second part, and only
                        // when the split gives at least three parts.
                        for (int a1 = 1; a1 < arrHdrCols.Length - 1; a1++)
                        {
                            currCol = Convert.ToInt32(arrHdrCols[a1]);
                            break;
                        }
                        if (currCol > 0)
                        {
                            break;
                        }
                    }
                    #endregion
                }
                int elementid = 0;
                Int32.TryParse(drow["ID"].ToString(), out elementid);
                // Inside a block only the element whose ID sits at arrHdrLabel[currHdrID] is
                // rendered, so block rows must arrive in the order their IDs appear in the label;
                // that entry must be a number within Int16 range or Convert.ToInt16 throws.
                if (currParentBlock <= 0 || elementid == Convert.ToInt16(arrHdrLabel[currHdrID]))
                {

                    

                        bool isInput = false;
                        bool.TryParse(drow["IsInput"].ToString(), out isInput);
                        bool ismandatory = false;
                        // mandatory and the later flag columns go through Convert.ToBoolean only
                        // when non-empty, so an empty cell counts as false.
                        if (drow["mandatory"].ToString() != "" && Convert.ToBoolean(drow["mandatory"]) == true) ismandatory = true;
                        string ctrltype = drow["CtrlType"].ToString().ToLower();
                        string datatype = drow["DataType"].ToString().ToLower();

                        int indent = 0;
                        if (drow["Indent"].ToString() != "") Int32.TryParse(drow["Indent"].ToString(), out indent);

                        #region Create the First Column
                        // The label cell is built only for rows outside a block; block rows add
                        // just their control and the text that follows.
                        if (currParentBlock == 0)
                        {
                            if (IsChild)
                                Gridcol.Width = arrColWidth[j] + "%";
                            else
                            {
                                // Non-input rows outside a grid use one label cell across both
                                // columns; input rows split the width 50/50 between label and
                                // control.
                                Gridcol.Width = isInput ? "50%" : "100%";
                                if (!isInput) Gridcol.ColSpan = 2;
                            }
                            Gridcol.Align = "Left";
                            Gridcol.VAlign = "Top";
                            if (isInput)
                            {
                                if (IsChild)
                                    Gridcol_val.Width = arrColWidth[j] + "%";
                                else
                                    Gridcol_val.Width = "50%";
                                Gridcol_val.Align = "Left";
                                Gridcol.InnerHtml = "<span id='spn_" + elementid + "' class='clsCaption'>" + ElementLabelHdr + "</span>";
                                // Each indent level adds 4 pixels of left padding, e.g. Indent 3
                                // gives 12px.
                                Gridcol.Style.Add("padding-left", Convert.ToString(indent * 4) + "px");
                            }
                            else if (IsChild)
                                Gridcol.InnerHtml = "<span id='spn_" + elementid + "' >" + Cols[j] + "</span>";
                            else
                                Gridcol.InnerHtml = "<span id='spn_" + elementid + "' >" + ElementLabelHdr + "</span>";
                        }
                        #endregion

                        #region Create the Second Column
                        if (isInput) Gridcol_val.ID = "td_" + elementid;
                        if (isInput)
                        {                                                        
                                // One control of each kind is made for every input row, but only
                                // the one matching the row's type is added to the cell.
                                Button BtnGrid = new Button();
                                Button btnAdd = new Button();
                                TextBox txtbox = new TextBox();
                                CheckBox chk = new CheckBox();
                                HiddenField hdn = new HiddenField();

                                DropDownList ddl = new DropDownList();
                                FileUpload flupld = new FileUpload();
                                Label lbl = new Label();

                            #region Declare Local Variables
                            bool IsComplexChild = false; bool.TryParse(drow["IsComplexChild"].ToString(), out IsComplexChild);
                            string flgcalc = drow["Calc"].ToString().Trim();

                            // MaxChars also sets the text box width, the MaxRows passed to grid
                            // popups and whether a full-screen button is added.
                            int MaxChars = 0;
                            if (drow["maxlength"].ToString() != "")
                            {
                                if (Int32.TryParse(drow["maxlength"].ToString(), out MaxChars))
                                {
                                    if (MaxChars > 0)
                                    {
                                        // For a textblock the limit goes into a custom maxlen
                                        // attribute instead of MaxLength.
                                        if (ctrltype.Equals("textblock"))
                                            txtbox.Attributes.Add("maxlen", MaxChars.ToString());
                                        else
                                            txtbox.MaxLength = MaxChars;
                                    }
                                }
                            }
                            #endregion

                            #region Fill Validate and Events to the Controls
                            // The mandatory attribute holds the label without asterisks and goes
                            // on the control matching the row type.
                            if (ismandatory)
                            {
                                if (ctrltype.Equals("text") || ctrltype.Equals("textblock"))
                                    txtbox.Attributes.Add("mandatory", ElementLabelHdr.Replace("*", ""));
                                else if (ctrltype.Equals("list"))
                                    ddl.Attributes.Add("mandatory", ElementLabelHdr.Replace("*", ""));
                                else if (ctrltype.Equals("btn"))
                                    BtnGrid.Attributes.Add("mandatory", ElementLabelHdr.Replace("*", ""));
                                else if (ctrltype.Equals("browse"))
                                    flupld.Attributes.Add("mandatory", ElementLabelHdr.Replace("*", ""));
                                else if (ctrltype.Equals("chk"))
                                    chk.Attributes.Add("mandatory", ElementLabelHdr.Replace("*", ""));
                            }
                            else if (ctrltype.Equals("btn"))
                            {
                                // A button that is not mandatory itself is still marked mandatory
                                // when ChildMandatory is set.
                                if (drow["ChildMandatory"].ToString() != "" && Convert.ToBoolean(drow["ChildMandatory"]) == true && ctrltype.Equals("btn"))
                                    BtnGrid.Attributes.Add("mandatory", ElementLabelHdr.Replace("*", ""));
                            }

                            // Disabled elements are gathered as jQuery statements in pstrElements
                            // and run by a startup script, selected by ElementName or, without
                            // one, by the EId attribute. Outside a block the whole cell is
                            // disabled through the parent's children, which takes in the hidden
                            // field and extra buttons; inside a block only the control itself is,
                            // since that cell holds other elements too.
                            if (drow["isdisabled"].ToString() != "" && Convert.ToBoolean(drow["isdisabled"]) == true)
                            {
                                if (drow["ElementName"].ToString() != "")
                                {
                                    if (currParentBlock == 0)
                                        pstrElements = pstrElements + "$(\"[name='" + drow["ElementName"].ToString() + "']\").parent().children().attr('disabled','disabled');";
                                    else
                                        pstrElements = pstrElements + "$(\"[name='" + drow["ElementName"].ToString() + "']\").attr('disabled','disabled');";
                                }
                                else 
                                {
                                    if (currParentBlock == 0)
                                        pstrElements = pstrElements + "$(\"[EId='eid_" + elementid.ToString() + "']\").parent().children().attr('disabled','disabled');";
                                    else
                                        pstrElements = pstrElements + "$(\"[EId='eid_" + elementid.ToString() + "']\").attr('disabled','disabled');";
                                }
                            }                            

                            // The event column is a "~"-separated list of name^script pairs with
                            // "@" standing for an apostrophe, e.g. "onchange^calc(@a@)~^init();"
                            // sets onchange="calc('a')" on the control and appends "init();" to
                            // pstrElements; a pair with an empty name only becomes startup script.
                            if (!drow["event"].ToString().Equals(""))
                            {
                                string strevent = drow["event"].ToString();
                                string strdelimStr = "~"; char[] strdelimiter = strdelimStr.ToCharArray();
                                string[] strsplitArr = strevent.Split(strdelimiter);
                                string delimStr1 = "^"; char[] valdelimiter1 = delimStr1.ToCharArray();
                                string[] evnts; string tmpevnts;
                                for (int i12 = 0; i12 < strsplitArr.Length; i12++)
                                {
                                    evnts = strsplitArr[i12].Split(valdelimiter1);
                                    if (evnts[0] != "")
                                    {
                                        tmpevnts = evnts[1]; valdelimiter1 = delimStr1.ToCharArray(); tmpevnts.Split(valdelimiter1);
                                        if (drow["CtrlType"].ToString() == "list")
                                            ddl.Attributes.Add(evnts[0], evnts[1].Replace("@", "'"));
                                        else if (drow["CtrlType"].ToString() == "chk")
                                            chk.Attributes.Add(evnts[0], evnts[1].Replace("@", "'"));
                                        else if (drow["CtrlType"].ToString() == "btn")
                                            BtnGrid.Attributes.Add(evnts[0], evnts[1].Replace("@", "'"));
                                        else
                                            txtbox.Attributes.Add(evnts[0], evnts[1].Replace("@", "'"));
                                    }
                                    else
                                        pstrElements = pstrElements + evnts[1].Replace("@", "'");
                                }
                            }
                            #endregion

                            #region Create Child Controls
                            // BtnGrid becomes the element's button, and btnAdd serves as a second
                            // button when the data type calls for one.
                            if (ctrltype.Equals("btn"))
                            {
                                BtnGrid.ID = drow["ElementName"].ToString();
                                BtnGrid.Attributes.Add("divid", "1");
                                BtnGrid.Attributes.Add("EId", "eid_" + elementid.ToString());

                                if (datatype.Equals("btngrid")) BtnGrid.Text = "Click Here";
                                else if (datatype.Equals("btnaddress")) BtnGrid.Text = "Import Address";
                                BtnGrid.CssClass = "BttnComplexStyle";
                                Gridcol_val.Controls.Add(BtnGrid);
                                // An address button also gets an Add Address button that goes to
                                // the address master page with the current form encrypted into the
                                // return path, returning false so it does not post back.
                                if (datatype.Equals("btnaddress"))
                                {
                                    btnAdd.ID = "BtnAdd_" + drow["ElementName"].ToString();
                                    btnAdd.Text = "Add Address";
                                    btnAdd.CssClass = "BttnComplexStyle";

                                    string QSPath = "FormId=" + Hdn_FormId.Value + "&FormNo=" + Hdn_FormNo.Value + "&EntryID=" +
                                   Hdn_Entry_Id.Value;
                                    QSPath = new CalriMex.CommFunctions.frontEndFunctions().FQSEncrypt(QSPath);

                                    string jscriptAdd = "../../Master/Forms/FrmAddress.aspx?CodeNo=" + PartyCode + "&GoToPage=~/CompuForms/Forms/AllForms.aspx?" + QSPath;
                                    btnAdd.Attributes.Add("onClick", "window.location='" + jscriptAdd + "';return false;");
                                    Gridcol_val.Controls.Add(btnAdd);

                                }
                                if (datatype.Equals("btngrid"))
                                {
                                    // Grid buttons open AllFormsGrid.aspx through ShowGrid for
                                    // this form, entry and element, adding MaxRows when maxlength
                                    // is set. Any onClick already set from the event column runs
                                    // first, and the part of Grid_NextFun after "~" runs after
                                    // ShowGrid, e.g. "x~refreshTotals();" appends
                                    // "refreshTotals();".
                                    string qsstring = "";
                                    if (MaxChars > 0) qsstring = "&MaxRows=" + Convert.ToString(MaxChars);

                                    #region "functn call after complex complete"
                                    string jscriptfun_aft = "";
                                    if (drow["Grid_NextFun"] != "")
                                    {
                                        string strvalidatefun_aft = drow["Grid_NextFun"].ToString();
                                        string delimStrValDiv_aft = "~"; char[] deliValidator_aft = delimStrValDiv_aft.ToCharArray();
                                        string[] splitValFun_aft = strvalidatefun_aft.Split(deliValidator_aft);
                                        if (splitValFun_aft.Length > 1) jscriptfun_aft = splitValFun_aft[1];
                                    }
                                    #endregion


                                    string jscript = BtnGrid.Attributes["onClick"] + "ShowGrid_RetVal=ShowGrid('AllFormsGrid.aspx?FormId=" + drow["FormId"].ToString() + "&EntryID=" + EntryID.ToString() + "&Id=" + drow["Id"].ToString() + "&bBack=true" + qsstring + "'); " + jscriptfun_aft + " return false;";
                                    BtnGrid.Attributes["onClick"] = jscript;

                                    #region Excel Import
                                    // When Import is "1", btnAdd is reused as an Excel Import link
                                    // to ExcelDownImp.aspx; this query string is not encrypted,
                                    // unlike the address link.
                                    if (drow["Import"].ToString() == "1")
                                    {
                                        btnAdd.ID = "BtnImp_" + drow["ElementName"].ToString();
                                        btnAdd.Text = "Excel Import";
                                        btnAdd.CssClass = "BttnComplexStyle";

                                        string QSPath = "FormId=" + Hdn_FormId.Value + "&FormNo=" + Hdn_FormNo.Value + "&EntryID=" +
                                       Hdn_Entry_Id.Value;

                                        string jscriptAdd = "ExcelDownImp.aspx?" + QSPath;
                                        btnAdd.Attributes.Add("onClick", "window.location='" + jscriptAdd + "';return false;");
                                        Gridcol_val.Controls.Add(btnAdd);

                                    }
                                    #endregion
                                }
                                else if (datatype.Equals("btnaddress"))
                                {
                                    // ImportMasterAddress gets the party code and the row's
                                    // ImportCols value.
                                    string jscript = BtnGrid.Attributes["onClick"] + "ImportMasterAddress('" + PartyCode + "','" + drow["ImportCols"].ToString() + "'); return false;";
                                    BtnGrid.Attributes["onClick"] = jscript;
                                }
                            }
                            else if (!drow["ENum"].ToString().Equals(""))
                            {
                                ddl.ID = drow["ElementName"].ToString();
                                ddl.Attributes.Add("divid", "1");
                                ddl.Attributes.Add("EId", "eid_" + elementid.ToString());
                                ddl.CssClass = "CboEnum_Style";
                                // The data source must expose Name and Value fields for the
                                // binding; SelectedValue then selects the saved ElementData.
                                ddl.DataSource = FrmGen.ResolveDataSource(drow["ENum"].ToString());
                                ddl.DataTextField = "Name";
                                ddl.DataValueField = "Value";
                                ddl.DataBind();
                                ddl.SelectedValue = drow["ElementData"].ToString();

                                // The list takes the element name, which the page's scripts select
                                // it by ([name=..]), and the hidden field Hdn_ plus it, as on
                                // AllForms, so that the two do not clash.
                                hdn.ID = "Hdn_" + drow["ElementName"].ToString();
                                Gridcol_val.Controls.Add(ddl);
                                Gridcol_val.Controls.Add(hdn);
                            }
                            else if (ctrltype.Equals("text") || ctrltype.Equals("textblock"))
                            {
                                txtbox.ID = drow["ElementName"].ToString();
                                txtbox.Attributes.Add("divid", "1");
                                txtbox.Attributes.Add("EId", "eid_" + elementid.ToString());

                                txtbox.Text = drow["ElementData"].ToString();
                                if (ctrltype.Equals("textblock"))
                                {
                                    txtbox.CssClass = "TxtString_Style";
                                    txtbox.TextMode = TextBoxMode.MultiLine;
                                    txtbox.Rows = 2;
                                }
                                else
                                {
                                    txtbox.CssClass = "Txt_Style";
                                    // Single-line boxes allowing 1 to 20 characters get a fixed
                                    // 150-pixel width; a limit of 0 leaves the width to the style.
                                    if (MaxChars> 0 && MaxChars <= 20)
                                        txtbox.Width = Unit.Pixel(150);
                                }
                                // Each data type wires its own key and blur handlers; for percent,
                                // pan, date and year4_2 the blur check is also wrapped around any
                                // configured onblur in the second event pass below.
                                if (datatype.Equals("numeric"))
                                    txtbox.Attributes.Add("onkeypress", "return IsNumber(this,event);");
                                else if ((datatype.Equals("decimal")) || datatype.Equals("percent"))
                                {
                                    txtbox.Attributes.Add("onkeypress", "return IsNumberInput(this,event);");
                                    if (datatype.Equals("percent"))
                                        txtbox.Attributes.Add("onblur", "return checkPercent(this);");
                                }
                                else if (datatype.Equals("pan"))
                                {
                                    txtbox.Attributes.Add("onkeyup", "MakeUpperCase(this);");
                                    txtbox.Attributes.Add("onkeydown", "return IsValidPan(this);");
                                    txtbox.Attributes.Add("onblur", "return checkPan(this);");
                                }
                                else if (datatype.Equals("date"))
                                {
                                    txtbox.Attributes.Add("onkeyup", "enterdata(this);");
                                    txtbox.Attributes.Add("onkeydown", "beforeenter(this);");
                                    txtbox.Attributes.Add("onblur", "return checkValidDate(this);");
                                }
                                else if (datatype.Equals("year4_2"))
                                    txtbox.Attributes.Add("onblur", "checkAssYear4_2(this);");

                                hdn.ID = "Hdn_" + drow["ElementName"].ToString();
                                Gridcol_val.Controls.Add(txtbox);
                                Gridcol_val.Controls.Add(hdn);

                                if (datatype.Equals("date"))
                                {
                                    Literal ltrl1 = new Literal();
                                    ltrl1.Text = "&nbsp;<span style=\"font-size: 8pt\">[dd/mm/yyyy]</span>";
                                    Gridcol_val.Controls.Add(ltrl1);
                                }

                                // Boxes allowing more than 200 characters get a FullScreen button,
                                // reusing BtnGrid, that calls func_Expend_String with the box, its
                                // hidden field, the PopupHeader text and the TxtStringData1 box;
                                // the call's return value decides whether the button posts back.
                                if (MaxChars > 200)
                                {
                                    BtnGrid.ID = "Btn_" + drow["ElementName"].ToString();
                                    BtnGrid.Text = "FullScreen";
                                    BtnGrid.CssClass = "BttnStyle";
                                    BtnGrid.Attributes.Add("onClick", "return func_Expend_String(document.getElementById('" + txtbox.ClientID + "'), document.getElementById('" + hdn.ClientID + "'), '" + PopupHeader(ElementLabelHdr) + "', document.getElementById('TxtStringData1'), false);");

                                    Literal ltrl1 = new Literal();
                                    ltrl1.Text = "&nbsp;&nbsp;";
                                    Gridcol_val.Controls.Add(ltrl1);
                                    Gridcol_val.Controls.Add(BtnGrid);
                                }
                            }
                            else if (ctrltype.Equals("chk"))
                            {
                                // The checkbox ID comes from the element ID, while the hidden
                                // field takes the element name itself, unlike the Hdn_ prefix used
                                // for other types.
                                chk.ID = "ID_" + elementid.ToString();
                                chk.Attributes.Add("divid", "1"); chk.Attributes.Add("EId", "eid_" + elementid.ToString());
                                chk.Attributes.Add("Chk_Val", drow["Chk_Val"].ToString());
                                
                                // The box ends up checked exactly when ElementData is non-empty.
                                if (drow["ElementData"].ToString() != "") chk.Checked = drow["ElementData"].ToString() == "" ? false : true;

                                hdn.ID = drow["ElementName"].ToString();
                                Gridcol_val.Controls.Add(chk);
                                Gridcol_val.Controls.Add(hdn);
                            }
                            else if (ctrltype.Equals("browse"))
                            {
                                // Each browse element bumps the counter, so the first gets
                                // FileUpload1 and Lbl_FileUpload1, the next FileUpload2, and so
                                // on; the element name goes into name attributes instead.
                                row = row + 1;
                                flupld.ID = "FileUpload" + row.ToString();
                                flupld.Attributes.Add("name", drow["ElementName"].ToString());
                                flupld.Attributes.Add("divid", "1");
                                flupld.Attributes.Add("EId", "eid_" + elementid.ToString());

                                lbl.ID = "Lbl_FileUpload" + row.ToString();
                                lbl.Attributes.Add("name", "Lbl_" + drow["ElementName"].ToString());

                                // The saved value is HTML-encoded because it is written as label
                                // text.
                                lbl.Text = HttpUtility.HtmlEncode(drow["ElementData"].ToString().ToString());
                                flupld.CssClass = "fileUpload";

                                hdn.ID = "Hdn_" + drow["ElementName"].ToString();
                                Gridcol_val.Controls.Add(flupld);
                                Gridcol_val.Controls.Add(lbl);
                                Gridcol_val.Controls.Add(hdn);
                            }
                            #endregion

                            #region Show Element Label
                            // In a block, the text after this element's ID follows its control,
                            // and currHdrID moves two places to the next ID, e.g. from element 55
                            // at position 1 to element 56 at position 3.
                            if (currParentBlock > 0)
                            {
                                ltrl.Text = arrHdrLabel[currHdrID + 1];
                                Gridcol_val.Controls.Add(ltrl);
                                currHdrID = currHdrID + 2;
                            }
                            #endregion

                            // The event column is applied again after the controls are built. An
                            // onblur on a percent, pan, date or year4_2 text box is wrapped so the
                            // built-in check runs first and the configured script only when it
                            // returns true. Pairs with an empty name are not added to pstrElements
                            // a second time.
                            if (!drow["event"].ToString().Equals(""))
                            {
                                string strevent = drow["event"].ToString();
                                string delimStr = "~"; char[] delimiter = delimStr.ToCharArray();
                                string[] splitArr = strevent.Split(delimiter);
                                string delimStr1 = "^"; char[] valdelimiter1 = delimStr1.ToCharArray();
                                string[] tmp; string tmpcls;
                                for (int i12 = 0; i12 < splitArr.Length; i12++)
                                {
                                    tmp = splitArr[i12].Split(valdelimiter1);
                                    if (tmp[0] != "")
                                    {
                                        tmpcls = tmp[1]; valdelimiter1 = delimStr1.ToCharArray(); tmpcls.Split(valdelimiter1);
                                        if (drow["CtrlType"].ToString() == "list")
                                            ddl.Attributes.Add(tmp[0], tmp[1].Replace("@", "'"));
                                        else if (drow["CtrlType"].ToString() == "chk")
                                            chk.Attributes.Add(tmp[0], tmp[1].Replace("@", "'"));
                                        else if (drow["CtrlType"].ToString() == "btn")
                                            BtnGrid.Attributes.Add(tmp[0], tmp[1].Replace("@", "'"));
                                        else if (tmp[0] == "onblur")
                                        {
                                            if (datatype.Equals("percent") || datatype.Equals("pan") || datatype.Equals("date") || datatype.Equals("year4_2"))
                                            {
                                                string strfun1 = tmp[1].Replace("@", "'"); 
                                                if (datatype.Equals("percent"))
                                                    strfun1 = " if(checkPercent(this) == true) { " + strfun1 + "; return true } else { return false}";
                                                else if (datatype.Equals("pan"))
                                                    strfun1 = " if(checkPan(this) == true) { " + strfun1 + "; return true } else { return false}";
                                                else if (datatype.Equals("date"))
                                                    strfun1 = " if(checkValidDate(this) == true) { " + strfun1 + "; return true } else { return false}";
                                                else if (datatype.Equals("year4_2"))
                                                    strfun1 = " if(checkAssYear4_2(this) == true) { " + strfun1 + "; return true } else { return false}";
                                                txtbox.Attributes.Add(tmp[0], strfun1);
                                            }
                                            else
                                                txtbox.Attributes.Add(tmp[0], tmp[1].Replace("@", "'"));
                                        }
                                        else
                                            txtbox.Attributes.Add(tmp[0], tmp[1].Replace("@", "'"));
                                    }
                                }
                            }
                        }
                        #endregion
                    
                    #region Add Controls to Main Table

                    // Plain elements add their row to mainTable now, and headings, which have no
                    // control cell, get the banner style on the row; block rows wait for the block
                    // to end, and grid rows go to the open grid row instead.
                    if (IsColSpan == false && IsChild == false)
                    {
                        tblrow_main.Cells.Add(Gridcol);
                        if (isInput) 
                            tblrow_main.Cells.Add(Gridcol_val);
                        else if (ctrltype == "heading")
                        {
                            tblrow_main.Style.Add("display", "block");
                            tblrow_main.Style.Add("background", "url(../images/horizontal_repeat_sprite.png) repeat-x");
                            tblrow_main.Style.Add("background-position", "center -126px");
                            tblrow_main.Style.Add("font-family", "Trebuchet MS, Arial");
                            tblrow_main.Style.Add("font-size", "13px");
                            tblrow_main.Style.Add("font-weight", "bold");
                            tblrow_main.Style.Add("border-bottom", "1px solid #438dc8");
                            tblrow_main.Style.Add("border-top", "1px solid #438dc8");
                        }

                        mainTable.Rows.Add(tblrow_main);
                    }
                    else if (IsChild)
                    {
                        // Resetting currCol lets the next header column, or the next data row,
                        // check for a hand-off marker again.
                        if (currCol > 0) currCol = 0;
                        // In a grid an input row adds its control cell and a non-input row its
                        // label cell, one cell per column.
                        if (isInput)
                            Gridrow.Cells.Add(Gridcol_val);
                        else
                            Gridrow.Cells.Add(Gridcol);

                        // When the last column is filled the grid row joins the grid table and the
                        // position restarts at 0; otherwise the position moves on and the same
                        // data row renders the next column.
                        if (currColPos == Cols.Length - 1)
                        {
                            #region Attach Fields to Gridrow
                            GridTable.Rows.Add(Gridrow);
                            #endregion

                            currColPos = 0;
                            break;
                        }
                        else
                        {
                            currColPos = currColPos + 1;
                        }
                    }
                    #endregion
                }
            }
        }


        // After the loop, a block or grid still open at the last row is closed the same way as
        // inside the loop.
        if (IsColSpan)
        {
            tblrow_main.Cells.Add(Gridcol_val);
            mainTable.Rows.Add(tblrow_main);
        }

        #region Attach Grid object to main table
        // The grid goes into its own cell spanning both columns; with more than 10 widths it sits
        // inside the scroll div made when the grid started.
        if (IsChild)
        {
            Gridcol = new HtmlTableCell();
            Gridcol.ColSpan = 2;
            if (arrColWidth.Length > 10)
            {
                divGrid.Controls.Add(GridTable);
                Gridcol.Controls.Add(divGrid);
            }
            else
                Gridcol.Controls.Add(GridTable);
            tblrow_main.Cells.Add(Gridcol);
            mainTable.Rows.Add(tblrow_main);
            ParentEId = 0;
        }
        #endregion

        PHolder.Controls.Add(mainTable);

        #region Register Script textblock
        if (pstrCKEditorsId != string.Empty)
        {       
            pstrCKEditorsId = pstrCKEditorsId.Substring(1);pstrCKElements = pstrCKElements.Substring(1);pstrCKPrefix = pstrCKPrefix.Substring(1);
            ClientScript.RegisterStartupScript(this.GetType(), "js_Page_Unload", "var CKEditorsId = \"" + pstrCKEditorsId + "\"; var CKElements = \"" + pstrCKElements + "\"; var CKPrefix = \"" + pstrCKPrefix + "\"; window.onbeforeunload = UpdateTextBlocks;", true); 
        }
        #endregion

        // A hidden Run Calculation button calls call_unload, which the script registered below
        // defines as an empty function.
        Button btnRunCalc = new Button();
        btnRunCalc.ID = "btnRunCalc";
        btnRunCalc.Text = "Run Calculation";
        btnRunCalc.Attributes.Add("onclick", "call_unload();");
        btnRunCalc.Style.Add("visibility", "hidden");
        PHolder.Controls.Add(btnRunCalc);

        pstrreadyJStop = pstrreadyJStop + pstrready;
        pstrreadyJStop = pstrreadyJStop + "function call_unload() { }";
        // Each startup script key takes a random number so the two registrations have distinct
        // keys; pstrElements holds the disable statements and the unnamed event scripts gathered
        // in the loop.
        ClientScript.RegisterStartupScript(this.GetType(), "js1_" + new Random().Next().ToString(), pstrElements, true);
        ClientScript.RegisterStartupScript(this.GetType(), "js_" + new Random().Next().ToString(), pstrreadyJStop, true);
        long highlightId;
        // Only a highlight value that parses as a 64-bit integer is written into the script, which
        // calls xbrl_highlight one second after load.
        if (qStr["highlight"] != null && Int64.TryParse(qStr["highlight"].ToString().Trim(), out highlightId))
            ClientScript.RegisterStartupScript(this.GetType(), "js_highlight", "setTimeout('xbrl_highlight(window, " + highlightId.ToString() + ")', 1000);", true);

    }
   

    /// <summary>
    /// Always returns an empty string, so the full-screen popup gets an empty header whatever label
    /// is passed.
    /// </summary>
    private string PopupHeader(string Header)
    {
        return "";
    }

    /// <summary>
    /// Sends any buffered output, clears the buffer, writes a standalone error page with the
    /// message and a link back to MainLinks.aspx, then ends the response.
    /// </summary>
    private void PrintError(string sError)
    {
        HttpContext.Current.Response.Flush();
        HttpContext.Current.Response.Clear();
        HttpContext.Current.Response.Write(
            "<html><head><title>:: E R R O R ::</title></head>" +
            "<body style=\"padding: 0px 0px 0px 0px; margin: 0px 0px 0px 0px; font-family: Times New Roman; font-size: 18pt\">" +
            "<div style=\"padding: 15px 15px 15px 15px; border: solid 1px gray; background-color: #373737; color: White; \">" +
            "<center>Online Forms</center></div>" +
            "<div style=\"padding: 15px 15px 15px 15px; font-family: Verdana, Tahoma, Arial; font-size: 12px\">" +
            "<b>Online Error : </b>" + sError + "<br/><br/>Please " +
            "<a style='color: blue' href='MainLinks.aspx'>Click here</a> to return at Home page.</div></body></html>");
        HttpContext.Current.Response.End();
    }

    /// <summary>
    /// Replaces the token "#@#AY1#@#" in a label with the four characters of the FormsAssYear value
    /// starting at index 5, e.g. "2023-2024" gives "2024"; a year value shorter than nine
    /// characters makes Substring throw.
    /// </summary>
    private string GetCaption(string ElementLabel)
    {
        if (ElementLabel.IndexOf("#@#AY1#@#") >= 0)
        {
            string AY = AssYear.Substring(5, 4);
            ElementLabel = ElementLabel.Replace("#@#AY1#@#", AY);
        }
        return ElementLabel;
    }

    /// <summary>
    /// Only for the listed form and section pairs, narrows the rows in _ds to the IDs derived from
    /// a stored response; other forms leave the table untouched. It needs Datadb, sFormId,
    /// ParentID, EntryID, RowIndex and _ds to be set, so LoadSubLinks calls it right after the main
    /// query.
    /// </summary>
    private void ResetDataTable()
    {
        if ((sFormId == (int)global::Form.F_10BA && ParentID == (int)FormSection.F10BAInc) || (sFormId == (int)global::Form.F_10BA && ParentID == (int)FormSection.F10BACSR) || ((sFormId == (int)global::Form.F_10IE || sFormId == (int)global::Form.F_10IF || sFormId == (int)global::Form.F_10IG) && ParentID == (int)FormSection.AnnexExpirtR) || ((sFormId == (int)global::Form.F_10IE || sFormId == (int)global::Form.F_10IG) && ParentID == (int)FormSection.AnnexRndD) || (sFormId == (int)global::Form.F_10BD && (ParentID == (int)FormSection.ApporTaxTrtxDecL || ParentID == (int)FormSection.F10BDGrid)) || (sFormId == (int)global::Form.F_10BE && ParentID == (int)FormSection.F10BEGrid))
        {
            // The section's grid ID is mapped to another element ID, whose saved response is
            // fetched with the GetRespRecord query.
            int divergId = FrmGen.GetSectorIdFromGridID(sFormId, ParentID);

            DbCommand dbcmd = Datadb.GetStoredProcCommand("usp_frm_AllFormat");
            Datadb.AddInParameter(dbcmd, "@QryType", DbType.Int32, (int)CalriMex.CommFunctions.FormatType.GetRespRecord);
            Datadb.AddInParameter(dbcmd, "@FormId", DbType.Int32, sFormId);
            Datadb.AddInParameter(dbcmd, "@PartyCode", DbType.String, PartyCode);
            Datadb.AddInParameter(dbcmd, "@AssYear", DbType.String, AssYear);
            Datadb.AddInParameter(dbcmd, "@EntryID", DbType.Int32, EntryID);
            Datadb.AddInParameter(dbcmd, "@ID", DbType.Int32, divergId);
            Datadb.AddInParameter(dbcmd, "@RowIndex", DbType.Int32, RowIndex);
            DataSet dsinv = Datadb.ExecuteDataSet(dbcmd);

            // sResult starts as "0", so when no response row comes back the filter becomes "ID not
            // in (0)" and removes every row whose ID is not 0; an empty result from
            // GetSubSectorIdsFromSector skips filtering and keeps all rows.
            string sResult = "0";
            if (dsinv.Tables.Count > 0 && dsinv.Tables[0].Rows.Count > 0)
            {
                string Divergent = dsinv.Tables[0].Rows[0]["ElementData"].ToString();

                sResult = FrmGen.GetSubSectorIdsFromSector(Divergent, sFormId, ParentID);
            }

            if (sResult != "")
            {
                // The result is placed inside the DataTable.Select filter, so it must be a
                // comma-separated list of IDs, e.g. "3,7,9" keeps rows 3, 7 and 9.
                DataRow[] Deleterows = _ds.Tables[0].Select("ID not in (" + sResult + ")");                
                foreach (DataRow drtemp in Deleterows)
                {
                    drtemp.Delete();
            }
                // Delete only marks the rows; AcceptChanges removes them so the layout loop never
                // sees them.
                _ds.Tables[0].AcceptChanges();
            }
        }
    }
    
}
