/*
 * Builds a data-driven entry page for one form of a party and assessment year, with both values
 * taken from session. On first load it decrypts the query string and finds or creates the entry
 * record. New entries on page 1 get their default values stored before rendering. LoadSubLinks
 * then reads the form's element definitions and tab list and builds one HTML table per tab. That
 * includes plain caption/value rows, multi-column grouped grids, sentence-style blocks with inline
 * inputs, and the client script queued along the way. btnMaster_Click sends the user to a party
 * master page chosen by the party's status code.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class MireBex_Forms_AllFormsPage : System.Web.UI.Page
{
    #region Store Procedure Class declaration and Other variables decalartion

    /// <summary>
    /// Shared helper for party details, default values, blank-entry creation and list data sources;
    /// used by Page_Load, LoadSubLinks, SetDefaltVals and btnMaster_Click.
    /// </summary>
    FormsFunctions.FormsGeneral FrmGen = new FormsFunctions.FormsGeneral();

    int SoftId = 13;
    /// <summary>
    /// Set from the decrypted query string on first load and read by SetModifedData, LoadSubLinks
    /// and SetDefaltVals, so Page_Load must assign it before calling them.
    /// </summary>
    private int sFormId;
    /// <summary>
    /// Either the existing entry id from the query string or the id returned when a blank entry is
    /// inserted; passed to every stored procedure and emitted into client script.
    /// </summary>
    private int EntryID;
    String sFormNo = "";
    String sFormDescription = "";
    /// <summary>
    /// Decrypted query string. It is filled only inside the !IsPostBack branch, and LoadSubLinks
    /// reads it again at its end for the highlight option.
    /// </summary>
    private System.Collections.Specialized.NameValueCollection qStr;
    String PartyCode = "";
    String AssYear = "";
    /// <summary>
    /// Tab to show, 1-based; the tab at index PageNo-1 gets the active class and is the only table
    /// left visible.
    /// </summary>
    int PageNo = 1;
    
    #endregion

    TextBox TxtStringData;

    #region Event Methods
    
    //********************************* PAGE LOAD ********************************//

    protected void Page_Load(object sender, EventArgs e)
    {
        // Disables caching so the browser requests the page again instead of showing stale form
        // values.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // Both session values must already be set by an earlier page; they are read on every
        // request, postbacks included, so click handlers such as btnMaster_Click see a filled
        // PartyCode.
        PartyCode = Session["FormsPartyCode"].ToString();
        AssYear = Session["FormsAssYear"].ToString();

        if (!IsPostBack)
        {
            // The query string arrives encrypted, so FormId, EntryID, PageNo, clck and highlight
            // are only readable after FQSDecrypt.
            qStr = new frontEndFunctions().FQSDecrypt(Request.QueryString);

            if (qStr["FormId"] != null)
            {
                spnAYear.InnerText = "Ass.Year : " + AssYear;

                DataRow dr = new FormsFunctions.FormsGeneral().GetPartyDetail((Session["FormsPartyCode"]).ToString());

                // A missing FormId makes the else branch below send the user back to
                // MainLinks.aspx instead of rendering.
                sFormId = Convert.ToInt16(qStr["FormId"]);

                string party_name = dr["name"].ToString();
                // Keeps the header short: a name over 30 characters is cut to its first 27 plus
                // "...", so a 35-character name shows as exactly 30 characters.
                if (party_name.Length > 30) party_name = party_name.Substring(0, 27) + "...";

                spnPartyDetail.InnerText = party_name + "(" + PartyCode + ")";

                Hdn_FormId.Value = sFormId.ToString();

                // An EntryID in the query string means an existing entry, which is first processed
                // by SetModifedData. Without one, a blank entry row is inserted and its new id
                // becomes EntryID.
                if (qStr["EntryID"] != null)
                {
                    EntryID = Convert.ToInt32(qStr["EntryID"]);

                    SetModifedData();
                }
                else
                    EntryID = FrmGen.InsertBlankEntryInTable(10, (Session["FormsPartyCode"]).ToString(), (Session["FormsAssYear"]).ToString(), sFormId);

                // NewEntry decides both whether SetDefaltVals stores defaults and whether
                // LoadSubLinks fills DefaultValOf fields for every element.
                bool NewEntry = (qStr["EntryID"] != null) ? false : true;

                if (qStr["PageNo"] != null)
                    PageNo = Convert.ToInt16(qStr["PageNo"]);
                else
                    PageNo = 1;

                Hdn_Entry_Id.Value = EntryID.ToString();
                Hdn_PageNo.Value = PageNo.ToString();

                // Stored defaults are only written when the first tab of a new entry is shown, and
                // this runs before LoadSubLinks reads the form data.
                if (PageNo == 1)
                {
                    // Set the Default Values in Form for New Entry....
                    if (NewEntry)
                        SetDefaltVals();
                }

                LoadSubLinks(sFormId, NewEntry); // Loading of Headings : Form Name and Tabs :  and data elements etc.

                // Only form id 8 shows the tax import span. Its button calls ImportTaxData with
                // the form and entry ids, and the trailing "return false" stops the click from
                // posting back.
                if (sFormId == 8)
                {
                    spTaxImp.Visible = true;
                    this.BtnTaxImport.Attributes["onClick"] = "ImportTaxData('" + Hdn_FormId.Value + "','" + EntryID.ToString() + "'); return false;";
                }

                string clck = "";
                if (qStr["clck"] != null) clck = qStr["clck"].ToString();

                // Hands entry id, party code, form id and the optional clck value to the client
                // AllFormsPageLoad function; the string arguments are JavaScript-encoded so quotes
                // in them cannot end the literal.
                ScriptManager.RegisterStartupScript(this.Page, GetType(), "ad", "javascript:AllFormsPageLoad(" + EntryID + ",'" + HttpUtility.JavaScriptStringEncode(PartyCode) + "'," + sFormId + ",'" + HttpUtility.JavaScriptStringEncode(clck) + "'); ", true);

            }
            else
                Response.Redirect("MainLinks.aspx");
        }
        // Runs on every request, outside the first-load branch, so the close button of the popup
        // text area keeps its handler after postbacks.
        BttnClose1.Attributes.Add("onClick", "closePopup(document.getElementById('" + TxtStringData1.ClientID + "')); return false;");
    }

    /// <summary>
    /// Runs query type 17 of usp_frm_AllFormat for the existing entry, identified by form, party,
    /// year and entry id. Nothing is read back; only the side effect of the procedure matters
    /// before the page data is loaded.
    /// </summary>
    private void SetModifedData()
    {
        Function objF = new Function();

        Database db = objF.GetDatabaseConnection(99, 0);

        DbCommand dbCmd = db.GetStoredProcCommand("usp_frm_AllFormat");
        db.AddInParameter(dbCmd, "@QryType", System.Data.DbType.Int32, 17);
        db.AddInParameter(dbCmd, "@FormId", System.Data.DbType.Int32, sFormId);
        db.AddInParameter(dbCmd, "@PartyCode", System.Data.DbType.String, PartyCode);
        db.AddInParameter(dbCmd, "@AssYear", System.Data.DbType.String, AssYear);
        db.AddInParameter(dbCmd, "@EntryID", System.Data.DbType.Int32, EntryID);
        db.ExecuteNonQuery(dbCmd);

    }

    #endregion

    #region Methods

    /// <summary>
    /// Builds the whole form body. It first reads the form title and remark, then the element rows
    /// and tab rows. Per tab it makes a tab link and a table of controls, and it collects client
    /// script in dyn_ChangeScript, registered after all tabs are built. NewEntry decides whether
    /// defaults overwrite element data.
    /// </summary>
    private void LoadSubLinks(int FormId, bool NewEntry)
    {
        #region Variable Declaration

        // Counter across all tabs, so every FileUpload gets a unique id (FileUpload1, FileUpload2,
        // ...).
        int r = 0;
        DataRow Default_Row = null;
        // Row of default values whose columns are named by each element's DefaultValOf field.
        Default_Row = FrmGen.GetDefaultValues(PartyCode, 0, AssYear);

        DataSet Ds = new DataSet();

        Database db = new Function().GetDatabaseConnection(99, 0);
        // Query type 15 of usp_frm_General returns the form name and description in table 0 and
        // the entry's remark in table 1.
        DbCommand dbCmd = db.GetStoredProcCommand("usp_frm_General");
        db.AddInParameter(dbCmd, "@QryTyp", System.Data.DbType.Int32, 15);
        db.AddInParameter(dbCmd, "@FormId", System.Data.DbType.Int32, FormId);
        db.AddInParameter(dbCmd, "@PartyCode", System.Data.DbType.String, PartyCode);
        db.AddInParameter(dbCmd, "@AssYear", System.Data.DbType.String, AssYear);
        db.AddInParameter(dbCmd, "@EntryID", System.Data.DbType.Int32, EntryID);
        Ds = new DataSet();
        Ds = db.ExecuteDataSet(dbCmd);

        if (Ds.Tables.Count > 0)
        {
            if (Ds.Tables[0].Rows.Count > 0)
            {
                sFormNo = Ds.Tables[0].Rows[0]["FormName"].ToString();
                sFormDescription = Ds.Tables[0].Rows[0]["Description"].ToString();

                spnFormName.InnerText = sFormNo;
                spnFormDescription.InnerText = sFormDescription;
                Hdn_FormNo.Value = sFormNo;
            }

            // The remark is only copied when both tables have rows and the remark is not blank, so
            // the hidden field keeps its markup value otherwise.
            if (Ds.Tables[1].Rows.Count > 0 && Ds.Tables[0].Rows.Count > 0 && Ds.Tables[1].Rows[0]["remark"].ToString() != "")
                Form_Remark.Value = Ds.Tables[1].Rows[0]["remark"].ToString();
        }

        #endregion

        // Query type 27 returns every element of the form for this entry and page in table 0 and
        // the list of tabs in table 1; naming them lets the code below address them by name.
        dbCmd = db.GetStoredProcCommand("usp_frm_AllFormat");
        db.AddInParameter(dbCmd, "@QryType", System.Data.DbType.Int32, 27);
        db.AddInParameter(dbCmd, "@FormId", System.Data.DbType.Int32, FormId);
        db.AddInParameter(dbCmd, "@PartyCode", System.Data.DbType.String, PartyCode);
        db.AddInParameter(dbCmd, "@AssYear", System.Data.DbType.String, AssYear);
        db.AddInParameter(dbCmd, "@EntryID", System.Data.DbType.Int32, EntryID);
        db.AddInParameter(dbCmd, "@PageNo", System.Data.DbType.Int32, PageNo);
        Ds = new DataSet();
        Ds = db.ExecuteDataSet(dbCmd);
        Ds.Tables[0].TableName = "tbl_frm_AllFormat";
        Ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";
        
        DataTable dt = Ds.Tables["tbl_frm_AllFormat"];
        DataTable dtTabs = Ds.Tables["tbl_frm_AllFormatTabs"];

        StringBuilder sbTabs = new StringBuilder();

        string CKEditorsId = string.Empty;
        string CKElements = string.Empty;
        string CKPrefix = string.Empty;
        string dyn_Script1 = string.Empty;
        string dyn_ChangeScript = string.Empty;
        string dyn_Script = string.Empty;

        // One pass per tab row: append its link, then build a table of that tab's elements and add
        // it to PHolder.
        for (int i = 0; i < dtTabs.Rows.Count; i++)
        {
            // Link ids div1, div2, ... pair with table ids tbl1, tbl2, ...; the onclick passes the
            // tab's own PageNo to PageTabChange and returns false so the "#" link does not
            // navigate.
            sbTabs.Append(@"<a href=""#"" id=""div" + Convert.ToString(i + 1) + @""" " + (i == (PageNo - 1) ? @"class=""active""" : "") +  @" onclick=""PageTabChange(" + dtTabs.Rows[i]["PageNo"].ToString() + @");return false;"">" + dtTabs.Rows[i]["FormNoTab"].ToString() + @"</a>");

            DataView Dv1 = dt.DefaultView;
            // Filters the shared default view to this tab's elements in InputOrder; ToTable gives
            // a separate copy, so resetting the filter on the next tab does not affect rows
            // already taken.
            Dv1.RowFilter = "FormNoTab='" + dtTabs.Rows[i]["FormNoTab"].ToString() + "'";
            Dv1.Sort = "InputOrder";
            DataTable dtView = Dv1.ToTable();

            // The layout state below lives for one tab and carries over from one element row to
            // the next. tb is the grid being filled for a group, tr1 is the current outer row, and
            // ind is the next grid column.
            bool IsComplexRow = false;
            int RepCount = 0;
            string[] ElementLabelSplit = null;
            decimal totalWidth = 0;
            string[] ElementWidthSplit = null;
            int ind = 0;
            bool IsChildRow = false;
            string[] ElementLabelChildSplit = null;
            int codeChildInTxtbox = 1;
            string ElementLabelChild = string.Empty;
            string IsComplex = string.Empty;

            HtmlGenericControl div_overflow1 = new HtmlGenericControl();
            HtmlTable tb = new HtmlTable();
            HtmlTableRow tr = new HtmlTableRow();
            HtmlTable tb1 = new HtmlTable();
            HtmlTableRow tr1 = new HtmlTableRow();
            
            HtmlTableCell tdCaption = new HtmlTableCell("td");
            HtmlTableCell tdVal = new HtmlTableCell("td");

            tb1.ID = "tbl" + Convert.ToString(i + 1);
            tb1.CellPadding = 2;
            tb1.CellSpacing = 2;
            tb1.Width = "100%";
            // Every tab table is rendered, but only the current page's table is visible; the
            // others start with display:none for the client tab switch.
            if (i != (PageNo - 1))
            {
                tb1.Style.Add("display", "none");
            }
            // GRID_Id holds the ID of an open sentence-style block (ParentBlockId -1) and Child_Id
            // the ID of an open grouped grid (ParentTableId -1); zero means none is open.
            int GRID_Id = 0;
            int Child_Id = 0;
            IsComplex = "";

            #region Process for Each Input Control From Data Collection

            foreach (DataRow E in dtView.Rows)
            {
                int Id_Group = 0;
                IsComplex = "";
                if (E["ElementLabel"].ToString() != "") IsComplex = GetCaption(E["ElementLabel"].ToString());
                if (E["ParentTableId"].ToString() != "") int.TryParse(E["ParentTableId"].ToString(), out Id_Group);

                // The first row that no longer belongs to the open grid closes it: tb goes into a
                // two-column cell of a new outer row, wrapped in the scroll div when it has more
                // than 10 columns.
                if (Child_Id > 0 && Id_Group != Child_Id)
                {
                    tr1 = new HtmlTableRow();
                    HtmlTableCell tdNewG = new HtmlTableCell();
                    tdNewG.ColSpan = 2;

                    if (ElementWidthSplit.Length > 10)  // width rate : 10 : cols
                    {
                        div_overflow1.Controls.Add(tb);
                        tdNewG.Controls.Add(div_overflow1);
                    }
                    else
                        tdNewG.Controls.Add(tb);
                    tr1.Cells.Add(tdNewG);
                    tb1.Rows.Add(tr1);
                    Child_Id = 0;
                }


                // ParentTableId 0 is a plain row: reset the column data to one slot so the column
                // loop below runs exactly once.
                if (Id_Group == 0) // , if ParentTableID=0 meaning only normal controls
                {
                    IsComplexRow = false;
                    ElementLabelSplit = new string[1];
                    ElementWidthSplit = new string[1];
                    RepCount = 0;
                    totalWidth = 0;

                }
                else // if ParentTableID>0 meaning tr is a complex one
                {
                    IsComplexRow = true;
                    // A new grid row starts only when no repeat count is pending. The row's
                    // caption and ColumnWidth are split on "~" into per-column captions and
                    // widths, and the widths are summed.
                    if (RepCount == 0) // Normally for displaying Complex Element Labels
                    {
                        tr = new HtmlTableRow();

                        string ss = "~";
                        string[] LabelParts = IsComplex.Split(new string[] { ss }, StringSplitOptions.None);

                        ElementLabelSplit = new string[LabelParts.Length];
                        for (int count = 0; count < LabelParts.Length; count++)
                            ElementLabelSplit[count] = LabelParts[count];

                        if (E["ColumnWidth"].ToString() != "")    // e.g. "25~30~25~25~,
                        {
                            string[] WidthParts = E["ColumnWidth"].ToString().Split(new string[] { ss }, StringSplitOptions.None);

                            ElementWidthSplit = new string[WidthParts.Length];

                            for (int count = 0; count < WidthParts.Length; count++)
                            {
                                totalWidth += Convert.ToDecimal(WidthParts[count]);   // get total columnwidth for particular complexrow

                                ElementWidthSplit[count] = WidthParts[count];
                            }
                        }

                        // ParentTableId -1 opens a grouped grid whose member rows carry this row's
                        // ID as their ParentTableId.
                        if (Id_Group == -1) // is a Parent Group : for complex element grouping
                        {
                            int.TryParse(E["ID"].ToString(), out Child_Id);

                            tb = new HtmlTable();

                            if (ElementWidthSplit.Length > 10)  // width rate : 10 : cols
                            {
                                // for horizontal scroll issue
                                div_overflow1 = new HtmlGenericControl("div");
                                div_overflow1.Style.Add("overflow-x", "scroll");
                                div_overflow1.Style.Add("width", "99%");
                                tb.Style.Add("table-layout", "fixed");
                                // Wide grids get a fixed layout 20% of the viewport per column,
                                // inside a horizontally scrolling div; 12 columns give a width of
                                // "240%".
                                tb.Style.Add("width", Convert.ToString((ElementWidthSplit.Length) * 2) + "0%");
                            }
                        }
                    }
                }

                int Id_Child = 0;
                // ParentBlockId 0 is a normal element, -1 opens a sentence-style block, and a
                // positive value marks an element placed inside that block.
                if (E["ParentBlockId"].ToString() != "") int.TryParse(E["ParentBlockId"].ToString(), out Id_Child);

                if (Id_Child == 0)
                    IsChildRow = false;
                else
                    IsChildRow = true;

                // The first row outside the open block finishes it: the shared value cell holding
                // the block's text and controls is added to tr1, and tr1 to the tab table.
                if (GRID_Id > 0 && Id_Child != GRID_Id)
                {
                    tr1.Cells.Add(tdVal);
                    tb1.Rows.Add(tr1);
                    GRID_Id = 0;
                }

                Literal test = new Literal();

                #region Block 1

                if (Id_Child <= 0) // To start child (e.g. Complex Element)
                {
                        tr1 = new HtmlTableRow();
                        tr1.ID = "tr_" + E["AutoID"].ToString();

                        tdCaption = new HtmlTableCell("td");
                        tdVal = new HtmlTableCell("td");
                        // A block parent only lays out text. Its caption is split on "##$$" into
                        // alternating text and element IDs. Part 0 is written now, and
                        // codeChildInTxtbox points at the first ID. Example: "Pay ##$$12##$$
                        // within ##$$13##$$ days" gives ["Pay ","12"," within ","13"," days"], so
                        // "Pay " is written and index 1 points at ID 12.
                        if (Id_Child == -1) // is a Parent Block : for complex element grouping
                        {
                            int.TryParse(E["ID"].ToString(), out GRID_Id);
                            ElementLabelChild = IsComplex;

                            string split1 = "##$$";
                            string[] ChildParts = ElementLabelChild.Split(new string[] { split1 }, StringSplitOptions.None);


                            ElementLabelChildSplit = new string[ChildParts.Length];
                            for (int countC = 0; countC < ChildParts.Length; countC++)
                                ElementLabelChildSplit[countC] = ChildParts[countC];

                            tdVal.Style.Add("line-height", "25px");

                            tdVal.ColSpan = 2;
                            test.Text = ElementLabelChildSplit[0];
                            tdVal.Align = "Left";
                            tdVal.VAlign = "Top";
                            tdVal.Controls.Add(test);

                            codeChildInTxtbox = 1;

                            // The parent row produces no control, so the rest of the loop is
                            // skipped for it.
                            continue;
                        }

                    }
                #endregion

                // col from ind to object array length
                for (int col = ind; col < ElementLabelSplit.Length; col++) // If grouping then only once and only for particular complex
                {
                    if (IsComplexRow)
                    {
                        tdCaption = new HtmlTableCell("td");
                        tdVal = new HtmlTableCell("td");

                        // A caption part may carry a repeat marker: "Qty##$$2##$$" splits into
                        // three parts, so RepCount becomes 2. The loop then breaks before any cell
                        // is made, and with RepCount non-zero the next row keeps the current tr
                        // and caption split.
                        if (RepCount == 0)
                        {
                            string split = "##$$";
                            string[] elementNum = ElementLabelSplit[col].Split(new string[] { split }, StringSplitOptions.None);
                            int j = 1;
                            while (j < elementNum.Length - 1)
                            {
                                RepCount = Convert.ToInt32(elementNum[j]);
                                break;
                            }
                            if (RepCount > 0)
                            {
                                break;
                            }
                        }
                    }

                    int codebox = 0;
                    int.TryParse(E["ID"].ToString(), out codebox);

                    // Inside a block an element is only rendered when its ID equals the ID
                    // expected next in the parent caption, so the inline order follows the parent
                    // text.
                    if (Id_Child <= 0 || codebox == Convert.ToInt16(ElementLabelChildSplit[codeChildInTxtbox]))
                    {
                        bool IsInput = false;
                        bool.TryParse(E["IsInput"].ToString(), out IsInput);

                        bool IsMandatory = false;
                        if (E["mandatory"].ToString() != "" && Convert.ToBoolean(E["mandatory"]))
                            IsMandatory = true;

                        string ctrlType = E["CtrlType"].ToString().ToLower();
                        string dataType = E["DataType"].ToString().ToLower();
                        int Indn = 0;

                        int.TryParse(E["Indent"].ToString(), out Indn);

                        // Only top-level elements get their own caption cell: grid columns take
                        // their configured width, input rows split 50/50, and non-input rows span
                        // both columns.
                        if (Id_Child == 0)
                        {
                            if (IsComplexRow)
                                tdCaption.Width = ElementWidthSplit[col] + @"%";
                            else if (IsInput)
                                tdCaption.Width = "50%";
                            else
                            {
                                tdCaption.Width = "100%";
                            }
                            if (!IsInput && !IsComplexRow) tdCaption.ColSpan = 2;

                            tdCaption.Align = "Left";
                            tdCaption.VAlign = "Top";

                            if (IsInput)
                            {
                                if (IsComplexRow)
                                    tdVal.Width = ElementWidthSplit[col] + @"%";
                                else
                                    tdVal.Width = "50%";

                                tdVal.Align = "Left";
                                tdCaption.InnerHtml = @"<span id='spn_" + codebox + @"' class='clsCaption'>" + IsComplex + @"</span>";

                                // Each Indent step shifts the caption 4 pixels right; an indent of
                                // 3 gives 12px.
                                tdCaption.Style.Add("padding-left", Convert.ToString(Indn * 4) + @"px");
                            }
                            else
                                if (IsComplexRow)
                                {
                                    tdCaption.InnerHtml = @"<span id='spn_" + codebox + @"' >" + ElementLabelSplit[col] + @"</span>";
                                }
                                else
                                    tdCaption.InnerHtml = @"<span id='spn_" + codebox + @"' >" + IsComplex + @"</span>";
                            
                        }

                        // Every control type is created up front, but only the one matching
                        // CtrlType or ENum is configured and added to the cell.
                        if (IsInput) tdVal.ID = "td_" + codebox;

                        if (IsInput)
                        {
                            Button Btn = new Button();
                            Button Btn1 = new Button();

						    TextBox Txt1 = new TextBox();
						    CheckBox Chk1 = new CheckBox();

						    HiddenField Hdn1 = new HiddenField();
						    DropDownList Cbo1 = new DropDownList();
						    FileUpload Fil = new FileUpload();
						    Label Lbl = new Label();

                            bool isChild = false;
                            bool.TryParse(E["IsComplexChild"].ToString(), out isChild);

                            string calc = E["Calc"].ToString().Trim();

                            int ValMaxLength = 0;
                            // Only positive maxlength values apply. Multi-line boxes get a custom
                            // maxlen attribute because TextBox.MaxLength is not rendered for
                            // MultiLine mode; the same value later sets MaxRows for grid buttons
                            // and the text box width and FullScreen button.
                            if (E["maxlength"].ToString() != "" && int.TryParse(E["maxlength"].ToString(), out ValMaxLength) && ValMaxLength > 0)
                            {
                                if (ctrlType.Equals("textblock"))
                                    Txt1.Attributes.Add("maxlen", ValMaxLength.ToString());
                                else
                                    Txt1.MaxLength = ValMaxLength;

                            }

                            // Mandatory controls carry their caption, with "*" removed, in a
                            // mandatory attribute for client checks. Buttons also get it when only
                            // ChildMandatory is set.
                            if (IsMandatory)
                            {
                                if (ctrlType.Equals("text") || ctrlType.Equals("textblock"))
                                    Txt1.Attributes.Add("mandatory", IsComplex.Replace("*", ""));
                                else if (ctrlType.Equals("list"))
                                    Cbo1.Attributes.Add("mandatory", IsComplex.Replace("*", ""));
                                else if (ctrlType.Equals("btn"))
                                    Btn.Attributes.Add("mandatory", IsComplex.Replace("*", ""));
                                else if (ctrlType.Equals("browse"))
                                    Fil.Attributes.Add("mandatory", IsComplex.Replace("*", ""));
					            else if (ctrlType.Equals("chk"))
						            Chk1.Attributes.Add("mandatory", IsComplex.Replace("*", ""));
                            }
                            else
                            {
                                if (ctrlType.Equals("btn"))
                                {
                                    if (E["ChildMandatory"].ToString() != "" && Convert.ToBoolean(E["ChildMandatory"]))
                                    {
                                        if (ctrlType.Equals("btn")) Btn.Attributes.Add("mandatory", IsComplex.Replace("*", ""));
                                    }

                                }
                            }

                            // Elements with DefaultValOf take the value of that column of the
                            // default row. This happens for new entries, or always when
                            // DefaultValType is "1". A client call of SaveInputValueOnBlur is
                            // queued for the element, found by name when it has one (checkboxes
                            // always by EId) and otherwise by its EId attribute.
                            if (E["DefaultValOf"].ToString() != "")
                            {
                                if (NewEntry || E["DefaultValType"].ToString() == "1")
                                {
                                    E["ElementData"] = Default_Row[E["DefaultValOf"].ToString()].ToString();

                                    if (E["ElementName"].ToString() != "" && E["CtrlType"].ToString() != "chk")
                                    {
                                        if (E["CtrlType"].ToString() == "list")
                                            dyn_ChangeScript = dyn_ChangeScript + "SaveInputValueOnBlur($(\"select[name='" + E["ElementName"].ToString() + "']\"));";
                                        else if (E["CtrlType"].ToString() == "textblock")
                                            dyn_ChangeScript = dyn_ChangeScript + "SaveInputValueOnBlur($(\"textarea[name='" + E["ElementName"].ToString() + "']\"));";
                                        else
                                            dyn_ChangeScript = dyn_ChangeScript + "SaveInputValueOnBlur($(\"input:text[name='" + E["ElementName"].ToString() + "']\"));";
                                    }
                                    else if (E["CtrlType"].ToString() == "list")
                                        dyn_ChangeScript = dyn_ChangeScript + "SaveInputValueOnBlur($(\"select[EId='eid_" + codebox.ToString() + "']\"));";
                                    else if (E["CtrlType"].ToString() == "chk")
                                        dyn_ChangeScript = dyn_ChangeScript + "SaveInputValueOnBlur($(\"input:checkbox[EId='eid_" + codebox.ToString() + "']\"));";
                                    else if (E["CtrlType"].ToString() == "textblock")
                                        dyn_ChangeScript = dyn_ChangeScript + "SaveInputValueOnBlur($(\"textarea[EId='eid_" + codebox.ToString() + "']\"));";
                                    else
                                        dyn_ChangeScript = dyn_ChangeScript + "SaveInputValueOnBlur($(\"input:text[EId='eid_" + codebox.ToString() + "']\"));";

                                }

                            }

                            // Disabling happens on the client after load. A top-level element
                            // disables all children of its parent, such as the input with its
                            // hidden field and buttons, while an element inside a block disables
                            // only itself because the block's cell holds other elements.
                            if (E["isdisabled"].ToString() != "" && Convert.ToBoolean(E["isdisabled"]))
                            {
                                if (E["ElementName"].ToString() != "")
                                {
                                    if (Id_Child == 0)
                                        dyn_ChangeScript = dyn_ChangeScript + "$(\"[name='" + E["ElementName"].ToString() + "']\").parent().children().attr('disabled','disabled');";
                                    else
                                        dyn_ChangeScript = dyn_ChangeScript + "$(\"[name='" + E["ElementName"].ToString() + "']\").attr('disabled','disabled');";


                                }
                                else
                                {
                                    if (Id_Child == 0)
                                        dyn_ChangeScript = dyn_ChangeScript + "$(\"[EId='eid_" + codebox.ToString() + "']\").parent().children().attr('disabled','disabled');";
                                    else
                                        dyn_ChangeScript = dyn_ChangeScript + "$(\"[EId='eid_" + codebox.ToString() + "']\").attr('disabled','disabled');";
                                }
                            }

                            // Events use "~" between entries and "^" between attribute name and
                            // handler, with "@" turned into a single quote; "onchange^Calc(@a@)"
                            // becomes onchange="Calc('a')". Because this runs before the button is
                            // configured, the grid and address handlers below are appended after
                            // any onClick set here.
                            if (!E["event"].ToString().Equals(""))
                            {
                                string[] arrEvent = E["event"].ToString().Split('~');
                                foreach (string arrTemp in arrEvent)
                                {
                                    string[] arrSplit = arrTemp.Split('^');
                                    if (arrSplit[0] != "")
                                    {
                                        string[] Event_Sub = arrSplit[1].Split(';');
                                        if (E["CtrlType"].ToString() == "list")
                                            Cbo1.Attributes.Add(arrSplit[0], arrSplit[1].Replace("@", "'"));
                                        else if (E["CtrlType"].ToString() == "chk")
                                            Chk1.Attributes.Add(arrSplit[0], arrSplit[1].Replace("@", "'"));
                                        else if (E["CtrlType"].ToString() == "btn")
                                            Btn.Attributes.Add(arrSplit[0], arrSplit[1].Replace("@", "'"));
                                        else
                                            Txt1.Attributes.Add(arrSplit[0], arrSplit[1].Replace("@", "'"));
                                    }
                                }
                            }


                            // Buttons are named by ElementName and tagged with the tab number
                            // (divid) and element id (EId), as the list, text and checkbox
                            // controls below are.
                            if (ctrlType.Equals("btn"))
                            {
                                Btn.ID = E["ElementName"].ToString();
                                Btn.Attributes.Add("divid", Convert.ToString(i + 1));
                                Btn.Attributes.Add("EId", "eid_" + codebox.ToString());

                                if (dataType.Equals("btngrid"))
                                    Btn.Text = "Click Here";
                                else if (dataType.Equals("btnaddress"))
                                    Btn.Text = "Import Address";
                                
                                Btn.CssClass = "BttnComplexStyle";
                                tdVal.Controls.Add(Btn);

                                if (dataType.Equals("btnaddress")) // Add Address code
                                {
                                    Btn1.ID = "BtnAdd_" + E["ElementName"].ToString();
                                    Btn1.Text = "Add Address";
                                    Btn1.CssClass = "BttnComplexStyle";

                                    // The address page gets the party code in clear and a GoToPage
                                    // that returns to AllForms.aspx with form, form number and
                                    // entry id encrypted.
                                    string url2nd = "FormId=" + Hdn_FormId.Value + "&FormNo=" + Hdn_FormNo.Value + "&EntryID=" + Hdn_Entry_Id.Value;
                                    url2nd = (new frontEndFunctions()).FQSEncrypt(url2nd);
                                    string Url = "../../Master/Forms/FrmAddress.aspx?CodeNo=" + PartyCode + "&GoToPage=~/MireBex/Forms/AllForms.aspx?" + url2nd;

                                    Btn1.Attributes.Add("onClick", "window.location='" + Url + "';return false;");
                                    tdVal.Controls.Add(Btn1);                                    
                                }

                                if (dataType.Equals("btngrid"))
                                {
                                    // The grid popup opens AllFormsGrid.aspx for this element and
                                    // entry. A positive maxlength becomes MaxRows, and the second
                                    // "~" part of Grid_NextFun, if any, runs after ShowGrid; its
                                    // result is kept in ShowGrid_RetVal.
                                    string MaxRows = "";
                                    if (ValMaxLength > 0) MaxRows = "&MaxRows=" + Convert.ToString(ValMaxLength);

                                    string nextFun = "";
                                    if (E["Grid_NextFun"] != "")
                                    {
                                        string[] Funs = E["Grid_NextFun"].ToString().Split('~');
                                        if (Funs.Length > 1) nextFun = Funs[1];
                                    }

                                    Btn.Attributes["onClick"] += @"ShowGrid_RetVal=ShowGrid('AllFormsGrid.aspx?FormId=" + E["FormId"].ToString()
                                        + "&EntryID=" + EntryID.ToString() + "&Id=" + E["Id"].ToString() + "&bBack=true" + MaxRows + "'); " + nextFun + " return false;";

                                    // Add to Import Button if the Grid has Import = 1
                                    if (E["Import"].ToString() == "1")
                                    {
                                        Btn1.ID = "BtnImp_" + E["ElementName"].ToString();
                                        Btn1.Text = "Excel Import";
                                        Btn1.CssClass = "BttnComplexStyle";

                                        string url2nd = "FormId=" + Hdn_FormId.Value + "&FormNo=" + Hdn_FormNo.Value + "&EntryID=" + Hdn_Entry_Id.Value;
                                        string Url = "ExcelDownImp.aspx?" + url2nd;

                                        Btn1.Attributes.Add("onClick", "window.location='" + Url + "';return false;");
                                        tdVal.Controls.Add(Btn1);
                                    }

                                }
                                else if (dataType.Equals("btnaddress"))
                                {
                                    Btn.Attributes["onClick"] += "ImportMasterAddress('" + PartyCode + "','" + E["ImportCols"].ToString() + "'); return false;";
                                }
                            }
                            else if (!E["ENum"].ToString().Equals(""))
                            {
                                Cbo1.ID = E["ElementName"].ToString();
                                Cbo1.Attributes.Add("divid", Convert.ToString(i + 1));
                                Cbo1.Attributes.Add("EId", "eid_" + codebox.ToString());
                                Cbo1.CssClass = "CboEnum_Style";
                                Cbo1.DataSource = FrmGen.ResolveDataSource(E["ENum"].ToString());
                                Cbo1.DataTextField = "Name";
                                Cbo1.DataValueField = "Value";
                                Cbo1.DataBind();
                                Cbo1.SelectedValue = E["ElementData"].ToString();

                                Hdn1.ID = "Hdn_" + E["ElementName"].ToString();

                                tdVal.Controls.Add(Cbo1);
                                tdVal.Controls.Add(Hdn1);
                            }
                            else if (ctrlType.Equals("text") || ctrlType.Equals("textblock"))
                            {
                                Txt1.ID = E["ElementName"].ToString();
                                Txt1.Attributes.Add("divid", Convert.ToString(i + 1));
                                Txt1.Attributes.Add("EId", "eid_" + codebox.ToString());
                                Txt1.Text = E["ElementData"].ToString();

                                if (ctrlType.Equals("textblock"))
                                {
                                    Txt1.CssClass = "TxtString_Style";
                                    Txt1.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
                                    Txt1.Rows = 2;
                                }
                                else
                                {
                                    Txt1.CssClass = "Txt_Style";
                                    // Short text fields of 20 characters or fewer are narrowed to
                                    // 150 pixels.
                                    if (ValMaxLength > 0 && ValMaxLength <= 20) Txt1.Width = Unit.Pixel(150);
                                }
                                
                                // Key and blur handlers are chosen by DataType. year4_2 is a
                                // separate check, so it can add a blur handler alongside any of
                                // the others.
                                if (dataType.Equals("numeric"))
                                    Txt1.Attributes.Add("onkeypress", "return IsNumber(this,event);");
                                else if (dataType.Equals("decimal") || dataType.Equals("percent"))
                                {
                                    Txt1.Attributes.Add("onkeypress", "return IsNumberInput(this,event);");
                                    if (dataType.Equals("percent"))
                                        Txt1.Attributes.Add("onblur", "return checkPercent(this);");
                                }
                                else if (dataType.Equals("pan"))
                                {
                                    Txt1.Attributes.Add("onkeyup", "MakeUpperCase(this);");
                                    Txt1.Attributes.Add("onkeydown", "return IsValidPan(this);");
                                    Txt1.Attributes.Add("onblur", "return checkPan(this);");
                                } 
                                else if (dataType.Equals("date"))
                                {
                                    Txt1.Attributes.Add("onkeyup", "enterdata(this);");
                                    Txt1.Attributes.Add("onkeydown", "beforeenter(this);");
                                    Txt1.Attributes.Add("onblur", "return checkValidDate(this);");
                                }
                                if (dataType.Equals("year4_2"))
                                    Txt1.Attributes.Add("onblur", "checkAssYear4_2(this);");

                                Hdn1.ID = "Hdn_" + E["ElementName"].ToString();

                                tdVal.Controls.Add(Txt1);
                                tdVal.Controls.Add(Hdn1);

                                if (dataType.Equals("date"))
                                {
                                    Literal Lit = new Literal();
                                    Lit.Text = "&nbsp;<span style=\"font-size: 8pt\">[dd/mm/yyyy]</span>";

                                    tdVal.Controls.Add(Lit);
                                }
                                // Fields longer than 200 characters get a FullScreen button that
                                // opens the popup editor on the text box and its hidden field.
                                if (ValMaxLength > 200)
                                {
                                    // Create Button if condition matches...
                                    Btn.ID = "Btn_" + E["ElementName"].ToString();
                                    Btn.Text = "FullScreen";
                                    Btn.CssClass = "BttnStyle";
                                    
                                    Btn.Attributes.Add("onClick", "return func_Expend_String(document.getElementById('" + Txt1.ClientID + "'), document.getElementById('" + Hdn1.ClientID + "'), '" + PopupHeader(IsComplex) + "', document.getElementById('TxtStringData1'), false);");

                                    Literal Lit = new Literal();
                                    Lit.Text = "&nbsp;&nbsp;";

                                    tdVal.Controls.Add(Lit);
                                    tdVal.Controls.Add(Btn);

                                }
                            }
                            else if (ctrlType.Equals("chk"))
                            {
                                // Checkboxes are named by element id, and the hidden field takes
                                // the ElementName, so name-based selectors find the hidden field;
                                // Chk_Val travels as an attribute.
                                Chk1.ID = "ID_" + codebox.ToString();

                                Chk1.Attributes.Add("divid", Convert.ToString(i + 1));
                                Chk1.Attributes.Add("EId", "eid_" + codebox.ToString());
                                Chk1.Attributes.Add("Chk_Val", E["Chk_Val"].ToString());

                                if (E["ElementData"].ToString() != "")
                                    Chk1.Checked = (E["ElementData"].ToString() == "" ? 0 : 1) == 0 ? false : true;

                                Hdn1.ID = E["ElementName"].ToString();

                                tdVal.Controls.Add(Chk1);
                                tdVal.Controls.Add(Hdn1);
                            }
                            else if (ctrlType.Equals("browse"))
                            {
                                // File inputs use the counter for unique server ids and set the
                                // name attribute to ElementName; the label beside them shows the
                                // stored file value HTML-encoded.
                                r = r + 1;

                                Fil.ID = "FileUpload" + r.ToString();
                                Fil.Attributes.Add("name", E["ElementName"].ToString());
                                Fil.Attributes.Add("divid", Convert.ToString(i + 1));
                                Fil.Attributes.Add("EId", "eid_" + codebox.ToString());

                                Lbl.ID = "Lbl_FileUpload" + r.ToString();
                                Lbl.Attributes.Add("name", "Lbl_" + E["ElementName"].ToString());
                                Lbl.Text = HttpUtility.HtmlEncode(E["ElementData"].ToString());
                                Fil.CssClass = "fileUpload";

                                Hdn1.ID = "Hdn_" + E["ElementName"].ToString();

                                tdVal.Controls.Add(Fil);
                                tdVal.Controls.Add(Lbl);
                                tdVal.Controls.Add(Hdn1);
                            }

                            // After an inline control, the text part that follows its ID is
                            // written and the index moves two places to the next ID; in the
                            // example above, ID 12 is followed by " within " and the index moves
                            // from 1 to 3.
                            if (Id_Child > 0)
                            {
                                test.Text = ElementLabelChildSplit[codeChildInTxtbox + 1];
                                tdVal.Controls.Add(test);
                                codeChildInTxtbox = codeChildInTxtbox + 2;
                            }

                            // Handlers are applied a second time after the control is built. An
                            // entry with an empty attribute name is appended to the startup
                            // script, and a text onblur for percent, pan, date or year4_2 is
                            // wrapped so the type check must pass before the configured handler
                            // runs.
                            if (!E["event"].ToString().Equals(""))
                            {
                                string[] arrEvent = E["event"].ToString().Split('~');
                                foreach (string arrTemp in arrEvent)
                                {
                                    string[] arrSplit = arrTemp.Split('^');
                                    if (arrSplit[0] != "")
                                    {
                                        string[] Event_Sub = arrSplit[1].Split(';');
                                        if (E["CtrlType"].ToString() == "list")
                                            Cbo1.Attributes.Add(arrSplit[0], arrSplit[1].Replace("@", "'"));
                                        else if (E["CtrlType"].ToString() == "chk")
                                            Chk1.Attributes.Add(arrSplit[0], arrSplit[1].Replace("@", "'"));
                                        else if (E["CtrlType"].ToString() == "btn")
                                            Btn.Attributes.Add(arrSplit[0], arrSplit[1].Replace("@", "'"));
                                        else
                                        {
                                            if (arrSplit[0] == "onblur")
                                            {
                                                if (dataType.Equals("percent") || dataType.Equals("pan") || dataType.Equals("date") || dataType.Equals("year4_2"))
                                                {
                                                    string EventBlur = arrSplit[1].Replace("@", "'");

                                                    if (dataType.Equals("percent"))
                                                        EventBlur = " if(checkPercent(this) == true) { " + EventBlur + "; return true } else { return false}";
                                                    else if (dataType.Equals("pan"))
                                                        EventBlur = " if(checkPan(this) == true) { " + EventBlur + "; return true } else { return false}";
                                                    else if (dataType.Equals("date"))
                                                        EventBlur = " if(checkValidDate(this) == true) { " + EventBlur + "; return true } else { return false}";
                                                    else if (dataType.Equals("year4_2"))
                                                        EventBlur = " if(checkAssYear4_2(this) == true) { " + EventBlur + "; return true } else { return false}";

                                                    Txt1.Attributes.Add(arrSplit[0], EventBlur);
                                                }
                                                else
                                                    Txt1.Attributes.Add(arrSplit[0], arrSplit[1].Replace("@", "'"));
                                            }
                                            else
                                                Txt1.Attributes.Add(arrSplit[0], arrSplit[1].Replace("@", "'"));
                                        }
                                    }
                                    else
                                        dyn_ChangeScript += arrSplit[1].Replace("@", "'");
                                }
                            }
                        }

                        // Plain rows go straight into the tab table; heading rows keep only their
                        // spanning caption and get the banner style.
                        if (!IsChildRow && !IsComplexRow)
                        {
                            tr1.Cells.Add(tdCaption);
                            if (IsInput)
                                tr1.Cells.Add(tdVal);
                            else if (ctrlType == "heading")
                            {
                                tr1.Style.Add("display", "block");
                                tr1.Style.Add("background", "url(../images/horizontal_repeat_sprite.png) repeat-x");
                                tr1.Style.Add("background-position", "center -126px");
                                tr1.Style.Add("font-family", "Trebuchet MS, Arial");
                                tr1.Style.Add("font-size", "13px");
                                tr1.Style.Add("font-weight", "bold");
                                tr1.Style.Add("border-bottom", "1px solid #438dc8");
                                tr1.Style.Add("border-top", "1px solid #438dc8");
                            }

                            tb1.Rows.Add(tr1);
                        }
                        else if (IsComplexRow)
                        {
                            if (RepCount > 0)
                                RepCount = 0;

                            if (IsInput)
                                tr.Cells.Add(tdVal);
                            else
                                tr.Cells.Add(tdCaption);

                            if (ind == ElementLabelSplit.Length - 1) // if ind = last object no. of an array, then add tr only
                            {
                                if (RepCount == 0)
                                {
                                    tb.Rows.Add(tr);                                    
                                    ind = 0;
                                    break;
                                }
                                else
                                    ind++;
                            }
                            else
                                ind++;

                        }
                    }
                }

            }
            #endregion

            // A block or grid still open after the tab's last element is finished here, the same
            // way as when a row outside it appears.
            if (IsChildRow)
            {
                tr1.Cells.Add(tdVal);
                tb1.Rows.Add(tr1);
            }

            if (IsComplexRow)
            {
                HtmlTableCell tdTableNew = new HtmlTableCell();
                tdTableNew.ColSpan = 2;

                if (ElementWidthSplit.Length > 10)  // width rate : 10 : cols
                {
                    div_overflow1.Controls.Add(tb);
                    tdTableNew.Controls.Add(div_overflow1);
                }
                else
                    tdTableNew.Controls.Add(tb);
                tr1.Cells.Add(tdTableNew);
                tb1.Rows.Add(tr1);
                Child_Id = 0;
            }

            PHolder.Controls.Add(tb1);
        }

        // to show Tabs for pages...
        divTabs.InnerHtml = sbTabs.ToString();

        #region CKEDITOR

        if (CKEditorsId != string.Empty)
        {
            CKEditorsId = CKEditorsId.Substring(1);
            CKElements = CKElements.Substring(1);
            CKPrefix = CKPrefix.Substring(1);

            ClientScript.RegisterStartupScript(GetType(), "js_Page_Unload", @"var CKEditorsId = """ + CKEditorsId + @"""; " +
                @"var CKElements = """ + CKElements + @"""; " +
                @"var CKPrefix = """ + CKPrefix + @"""; " + @"window.onbeforeunload = UpdateTextBlocks;", true);
        }
        #endregion

        Button btnTrigger = new Button();
        btnTrigger.ID = "btnRunCalc";
        btnTrigger.Text = "Run Calculation";
        btnTrigger.Attributes.Add("onclick", "call_unload();");
        btnTrigger.Style.Add("visibility", "hidden");
        PHolder.Controls.Add(btnTrigger);

        dyn_Script1 += dyn_Script;

        dyn_Script1 += "function call_unload() { }";            

        // Random keys keep each registration distinct, so an earlier startup script registered
        // with the same type does not cause this one to be skipped.
        ClientScript.RegisterStartupScript(this.GetType(), "js1_" + new System.Random().Next().ToString(), dyn_ChangeScript, true);

        ClientScript.RegisterStartupScript(this.GetType(), "js_" + new System.Random().Next().ToString(), dyn_Script1, true);

        // highlight is read from the decrypted query string and turned into a script argument by
        // HighlightArgument; the call waits one second after load.
        if (qStr["highlight"] != null)
            ClientScript.RegisterStartupScript(this.GetType(), "js_highlight", "setTimeout(function () { xbrl_highlight(window, "
                + HighlightArgument(qStr["highlight"].ToString()) + "); }, 1000);", true);
    }

    /// <summary>
    /// Numbers are emitted as invariant-culture numeric literals ("1,234.50" becomes 1234.50);
    /// anything else becomes a quoted, JavaScript-encoded string.
    /// </summary>
    private string HighlightArgument(string value)
    {
        decimal number;
        if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            return number.ToString(CultureInfo.InvariantCulture);
        return HttpUtility.JavaScriptStringEncode(value, true);
    }

    private string PopupHeader(string Header)
    {
        return "";
    }

    #region Print Error Code

    /// <summary>
    /// Flushes what was written so far, writes a standalone error page with a link back to
    /// MainLinks.aspx, and ends the response.
    /// </summary>
    private void PrintError(string sError)
    {
        HttpContext.Current.Response.Flush();
        HttpContext.Current.Response.Clear();
        HttpContext.Current.Response.Write("<html><head><title>:: E R R O R ::</title></head><body style=\"padding: 0px 0px 0px 0px; margin: 0px 0px 0px 0px; font-family: Times New Roman; font-size: 18pt\"><div style=\"padding: 15px 15px 15px 15px; border: solid 1px gray; background-color: #373737; color: White; \"><center>Online Forms</center></div><div style=\"padding: 15px 15px 15px 15px; font-family: Verdana, Tahoma, Arial; font-size: 12px\"><b>Online Error : </b>" + sError + "<br/><br/>Please <a style='color: blue' href='MainLinks.aspx'>Click here</a> to return at Home page.</div></body></html>");

        HttpContext.Current.Response.End();
    }

    #endregion

    /// <summary>
    /// Stores the party code, status, update mode and a return path to the form in session, then
    /// redirects to the master page for that status. Statuses outside the three groups below cause
    /// no redirect.
    /// </summary>
    protected void btnMaster_Click(object sender, EventArgs e)
    {
        DataRow dr = FrmGen.GetPartyDetail(PartyCode);
        int statu = Convert.ToInt32(dr["Statu"]);
        Function u = new Function();

        Session["Mode"] = "Update";

        Session["CodeNo"] = PartyCode;
        Session["Status"] = statu;
        Session["TStatus"] = statu;
        Session["GoPagePath"] = "~/MireBex/Forms/AllForms.aspx?FormId=" + Hdn_FormId.Value +
                "&FormNo=" + Hdn_FormNo.Value + "&EntryID=" + Hdn_Entry_Id.Value;

        string stt = null;
        // Status names are looked up with two-digit codes: 1 becomes "01", while 12 stays "12".
        if (statu.ToString().Length < 2) // len 2 = 01 | 09
            stt = ("0" + statu);
        else
            stt = statu.ToString();

        Session["StatusName"] = u.StatusName(stt);

        if (statu == 1)
        {

            frontEndFunctions EncReqString = new frontEndFunctions();

            Response.Redirect("~/Master/Forms/Frmindividual.aspx?" +
                    EncReqString.FQSEncrypt("Status=" + stt + "&StatusName=" + u.StatusName(stt) + "&CodeNo=" + PartyCode));
        }
        else if (statu == 3 || statu == 5 || statu == 7 || statu == 8 || statu == 11 || statu == 10 || statu == 9)
        {
            frontEndFunctions EncReqString = new frontEndFunctions();

            Response.Redirect("~/Master/Forms/Frmhuf.aspx?" +
                    EncReqString.FQSEncrypt("Status=" + stt + "&StatusName=" + u.StatusName(stt) + "&CodeNo=" + PartyCode));
        }
        else if (statu == 12 || statu == 13 || statu == 14 || statu == 16)
        {
            frontEndFunctions EncReqString = new frontEndFunctions();

            Response.Redirect("~/Master/Forms/Frmcompany.aspx?" +
                    EncReqString.FQSEncrypt("Status=" + stt + "&StatusName=" + u.StatusName(stt) + "&CodeNo=" + PartyCode));
        }
    }


    #endregion

    /// <summary>
    /// Replaces the token "#@#AY1#@#" with the four characters of AssYear starting at index 5;
    /// AssYear must be at least 9 characters long when the token is present.
    /// </summary>
    private String GetCaption(String ElementLabel)
    {
        if (ElementLabel.IndexOf("#@#AY1#@#") >= 0)
        {
            String Ay_1 = AssYear.Substring(5, 4);

            ElementLabel = ElementLabel.Replace("#@#AY1#@#", Ay_1);

        }
        return ElementLabel;

    }

    private void SetDefaltVals()
    {

        DataRow Default_Row = null;
        Default_Row = FrmGen.GetDefaultValues(PartyCode, 0, AssYear);

        //Code For SetDefault Field For All Inputs in One Shot         

        Database db = new Function().GetDatabaseConnection(99, 0);

        DbCommand dbCmd = db.GetStoredProcCommand("usp_frm_AllFormat");
        db.AddInParameter(dbCmd, "@QryType", System.Data.DbType.Int32, 29);
        db.AddInParameter(dbCmd, "@FormId", System.Data.DbType.Int32, sFormId);

        DataSet ds = db.ExecuteDataSet(dbCmd);
        DataTable dtDefElementList = ds.Tables[0];

        DataSet dt_BulkCol = new DataSet();

        DataTable dtBC = new DataTable("TblBulkCol");
        dtBC.Columns.Add("Id", typeof(Int32));
        dtBC.Columns.Add("ElementName", typeof(string));
        dtBC.Columns.Add("ElementData", typeof(string));

        for (int i = 0; i < dtDefElementList.Rows.Count; i++)
        {
            DataRow dr = dtDefElementList.Rows[i];
            // A missing or null default value turns into an empty string through Convert.ToString
            // rather than failing.
            dtBC.Rows.Add(new object[] { Convert.ToInt32(dr["id"]), dr["ElementName"].ToString(), Convert.ToString(Default_Row[dr["DefaultValOf"].ToString()]) });
        }

        dt_BulkCol.Tables.Add(dtBC);

        dbCmd = db.GetStoredProcCommand("usp_frm_AllFormat");
        db.AddInParameter(dbCmd, "@QryType", System.Data.DbType.Int32, 30);
        db.AddInParameter(dbCmd, "@FormId", System.Data.DbType.Int32, sFormId);
        db.AddInParameter(dbCmd, "@PartyCode", System.Data.DbType.String, PartyCode);
        db.AddInParameter(dbCmd, "@AssYear", System.Data.DbType.String, AssYear);
        db.AddInParameter(dbCmd, "@EntryID", System.Data.DbType.Int32, EntryID);
        db.AddInParameter(dbCmd, "@MaxStr", System.Data.DbType.String, dt_BulkCol.GetXml());

        db.ExecuteNonQuery(dbCmd);

    }
}
