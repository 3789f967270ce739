/*
 * Builds and serves an entry page for one configurable form, taking the form, party and assessment
 * year from the session and an encrypted query string. On the first request Page_Load picks an
 * existing entry or creates a blank one, prepares its stored data, and then LoadSubLinks turns the
 * form's element rows from the database into tabbed HTML tables of inputs, grids and inline
 * blocks, plus queued client script. Field values are saved one at a time through the ajaxAction
 * branch, which answers with "done". The order matters: the entry id and hidden fields must be set
 * before LoadSubLinks, because its queries and generated links read them.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using System.Net.Mail;
using System.Net.Mime;
using FormsFunctions;


public partial class MireBex_Forms_AllForms : System.Web.UI.Page
{
    /// <summary>
    /// FrmGen supplies party details, default values, blank entries and combo data sources, while
    /// Frmcom writes element values; one instance of each lives for the whole request.
    /// </summary>
    FormsGeneral FrmGen = new FormsGeneral();
    /// <summary>
    /// Frmcom also fills tax data and assessing-officer data into a new entry (see
    /// SetFirstTimeData).
    /// </summary>
    cls_forms_common Frmcom = new cls_forms_common();
    private int SoftId = 13;
    private TextBox TxtStringData;
    /// <summary>
    /// sFormNo and sFormDescription are filled by LoadSubLinks from the form header row and shown
    /// in the page's title spans.
    /// </summary>
    private string sFormNo = "";
    private string sFormDescription = "";
    /// <summary>
    /// Set from the decrypted FormId in Page_Load before SetModifedData, SetFirstTimeData and
    /// IsGridDataExists read it, since all three pass it to stored procedures.
    /// </summary>
    private int sFormId;
    private string PartyCode = "";
    private string AssYear = "";
    /// <summary>
    /// EntryID identifies the entry row being edited and goes to every query and generated link;
    /// NewScreen is read by LoadSubLinks and picks the grid page's extension (1 gives "htm",
    /// anything else "aspx").
    /// </summary>
    private int EntryID, NewScreen;
    /// <summary>
    /// Decrypted query string, assigned only on the first (non-postback) request; LoadSubLinks
    /// reads it, so it may only run on that path.
    /// </summary>
    NameValueCollection qStr;

    /// <summary>
    /// Runs on every request: first the ajax save branch, then the full build only when the request
    /// is not a postback, and finally the popup close button wiring.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off response caching so the browser always fetches the current entry state instead
        // of a stored copy.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Both session values must be present on every request, including ajax saves and
        // postbacks; later code takes AssYear's first four characters as a year, so AssYear needs
        // at least four characters.
        PartyCode = Session["FormsPartyCode"].ToString();
        AssYear = Session["FormsAssYear"].ToString();
        // A field saved as it changes (the page's AllFormsPageLoad): the entry's value of the form's element of that name.
        if (Request.QueryString["ajaxAction"] == "Y")
        {
            // The ajax parameters come from the plain query string, not the encrypted one, and
            // FormId and EntryID must be integers or Convert.ToInt32 throws before anything is
            // saved.
            Frmcom.SetElement(Convert.ToInt32(Request.QueryString["FormId"]), AssYear, PartyCode, Convert.ToInt32(Request.QueryString["EntryID"]),
                Request.QueryString["fieldName"], Request.QueryString["fieldValue"]);
            // Response.End stops the page here, so an ajax save never builds the form; the client
            // only sees the text "done".
            Response.Write("done");
            Response.End();
        }
        // Controls are built only inside this block, on the first request; a postback just runs
        // the handlers and the close-button wiring below.
        if (!IsPostBack)
        {
            // Every later query-string key (FormId, EntryID, FromSoftId, clck, TI, highlight) is
            // read from this decrypted collection, not from Request.QueryString.
            qStr = new frontEndFunctions().FQSDecrypt(Request.QueryString);
            // Kept in a hidden field so the value survives on the client after the query string is
            // gone.
            if (qStr["FromSoftId"] != null)
                HdnFromSoftId.Value = qStr["FromSoftId"].ToString();

            // A request without FormId cannot show anything and is sent back to MainLinks.aspx
            // (see the else branch).
            if (qStr["FormId"] != null)
            {
                // Only the first four characters of the year value go to the client, e.g. a value
                // beginning "2021" stores "2021".
                Hdn_AssYear.Value = AssYear.Substring(0, 4);
                Function fx = new Function();
                Database dbLog = fx.GetDatabaseConnection(99, 0);

                // Query type 28 returns a count for this form; any count above zero hands the
                // whole request to AllFormsPage.aspx.
                DbCommand cmdLog = dbLog.GetStoredProcCommand("usp_frm_AllFormat");

                dbLog.AddInParameter(cmdLog, "@QryType", DbType.Int32, 28);
                dbLog.AddInParameter(cmdLog, "@FormId", DbType.Int32, Convert.ToInt16(qStr["FormId"]));

                // Convert.ToInt16 means FormId must fit a 16-bit integer (at most 32767); the same
                // limit applies at the later conversions.
                int ExternalFormsCnt = Convert.ToInt16(dbLog.ExecuteScalar(cmdLog));
                if (ExternalFormsCnt > 0)
                {
                    // Server.Transfer runs the other page in this request and ends this one, so
                    // none of the code below runs for such forms.
                    Server.Transfer("AllFormsPage.aspx");
                }

                // Header text for the year and party shown above the form.
                spnAYear.InnerText = "Ass.Year : " + AssYear;
                DataRow dr = new FormsGeneral().GetPartyDetail(Session["FormsPartyCode"].ToString());
                sFormId = Convert.ToInt16(qStr["FormId"]);
                string PartyName = dr["name"].ToString();
                // Long names are cut so the header stays one length: a 35-character name becomes
                // its first 27 characters plus "...", 30 in total.
                if (PartyName.Length > 30) PartyName = PartyName.Substring(0, 27) + "...";
                spnPartyDetail.InnerText = PartyName + "(" + PartyCode + ")";
                Hdn_FormId.Value = sFormId.ToString();

                // An EntryID in the query string means an existing entry is reopened; without one
                // a new blank entry is created and first-time data is written into it.
                if (qStr["EntryID"] != null)
                {
                    EntryID = Convert.ToInt32(qStr["EntryID"]);
                    SetModifedData();
                }
                else
                {
                    // InsertBlankEntryInTable returns the id of the new entry, and
                    // SetFirstTimeData needs that id to fill the template rows.
                    EntryID = FrmGen.InsertBlankEntryInTable(10, (Session["FormsPartyCode"].ToString()),
                                                          (Session["FormsAssYear"].ToString()), sFormId);
                    SetFirstTimeData();
                }
                // Must be set before LoadSubLinks, because the address and import buttons build
                // their links from Hdn_Entry_Id.Value.
                Hdn_Entry_Id.Value = EntryID.ToString();
                DataRow PartyData = FrmGen.GetPartyDetail(PartyCode);
                // The party's status is kept client side; btnMaster_Click reads it from the
                // database again instead of from this field.
                Hdn_Status.Value = PartyData["Statu"].ToString();

                //Load SubLinks - Create Combos, Text box and other controls
                bool NewEntry;
                // NewEntry decides whether element defaults are applied: on a new entry every
                // element with a DefaultValOf takes its default, on an old one only those with
                // DefaultValType "1".
                if (qStr["EntryID"] == null) NewEntry = true; else NewEntry = false; //New EntryMode
                // Builds all tabs and controls; it depends on EntryID, the hidden fields above and
                // qStr being set.
                LoadSubLinks(sFormId, NewEntry);

                // Form 8 gets an extra tax import button whose click calls ImportTaxData with the
                // form and entry ids; "return false" stops the button from posting back.
                if (sFormId == 8)
                {
                    spTaxImp.Visible = true;
                    BtnTaxImport.Attributes["onClick"] = "ImportTaxData('" + Hdn_FormId.Value + "','" + EntryID.ToString() + "'); return false;";
                }

                // clck and TI are passed through to the client start-up function; TI defaults to
                // "1" when absent.
                string clck = "";
                if (qStr["clck"] != null)
                    clck = qStr["clck"].ToString();

                string hdntableindex = "1";
                if (qStr["TI"] != null)
                    hdntableindex = qStr["TI"].ToString();

                // AllFormsPageLoad runs once the page has loaded; the string arguments are
                // JavaScript-encoded so quotes in them cannot break out of the single-quoted
                // literals.
                ScriptManager.RegisterStartupScript(Page, GetType(), "ad",
                        "javascript:AllFormsPageLoad(" + EntryID + ",'" + HttpUtility.JavaScriptStringEncode(PartyCode) + "'," + sFormId + ",'" + HttpUtility.JavaScriptStringEncode(clck) + "','" + HttpUtility.JavaScriptStringEncode(hdntableindex) + "'); ", true);
            }
            else
            {
                // No FormId after decryption: the redirect leaves the page.
                Response.Redirect("MainLinks.aspx");
            }
        }
        // Set on every request, postbacks included; it closes the TxtStringData1 popup that the
        // FullScreen buttons of long text fields open.
        BttnClose1.Attributes.Add("onClick", "closePopup('TxtStringData1'); return false;");
    }

    /// <summary>
    /// Runs query type 17 of usp_frm_AllFormat for the reopened entry (form, party, year, entry)
    /// and uses no result; it must run after EntryID and sFormId are set.
    /// </summary>
    private void SetModifedData()
    {
        Function fx = new Function();
        Database db = fx.GetDatabaseConnection(99, 0);
        DbCommand cmd = db.GetStoredProcCommand("usp_frm_AllFormat");

        db.AddInParameter(cmd, "@QryType", DbType.Int32, 17);
        db.AddInParameter(cmd, "@FormId", DbType.Int32, sFormId);
        db.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
        db.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);
        db.AddInParameter(cmd, "@EntryID", DbType.Int32, EntryID);
        db.ExecuteNonQuery(cmd);
    }

    /// <summary>
    /// Prepares a newly created entry: query type 35 runs for every form, then forms 8 and 56 get
    /// extra data. EntryID must already hold the blank entry's id.
    /// </summary>
    private void SetFirstTimeData()
    {
        Function fx = new Function();
        Database db = fx.GetDatabaseConnection(99, 0);
        DbCommand cmd = db.GetStoredProcCommand("usp_frm_AllFormat");

        //'----------TEMPLATE ONLY---
        db.AddInParameter(cmd, "@QryType", DbType.Int32, 35);
        db.AddInParameter(cmd, "@FormId", DbType.Int32, sFormId);
        db.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
        db.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);
        db.AddInParameter(cmd, "@EntryID", DbType.Int32, EntryID);
        db.ExecuteNonQuery(cmd);

        if (sFormId == 8) {
            //read income tax data
            Database dbTax = fx.GetDatabaseConnection(1, Convert.ToInt16(AssYear.Substring(0, 4)));
            DbCommand cmdTax;

            // The tax database is opened per year, using the first four characters of AssYear as a
            // number for both the connection and @AYear.
            cmdTax = dbTax.GetStoredProcCommand("usp_tax_forms_10E");
            dbTax.AddInParameter(cmdTax, "@QryType", DbType.Int32, 1);
            dbTax.AddInParameter(cmdTax, "@ClientID", DbType.String, PartyCode);
            dbTax.AddInParameter(cmdTax, "@AYear", DbType.Int32, Convert.ToInt16(AssYear.Substring(0, 4)));
            DataSet dsTax = dbTax.ExecuteDataSet(cmdTax);

            // The whole tax DataSet goes to Frmcom, which writes it into this entry's elements.
            Frmcom.SetTaxData(dsTax, sFormId, AssYear, PartyCode, EntryID);
        }

        if (sFormId == 56)
        {
            //Get assessing officer detail
            Frmcom.GetSetAssessingOfficer(sFormId, AssYear, PartyCode, EntryID, 13);

            //Get return type and set
            Database dbPM = fx.GetDatabaseConnection(1, Convert.ToInt16(AssYear.Substring(0, 4)));
            DbCommand cmdPM;

            // Party information for form 56; the code reads table 1 (column us92e) and table 0
            // (column RMonth) of the result and guards each read by table and row counts.
            cmdPM = dbPM.GetStoredProcCommand("UspDataPM");
            dbPM.AddInParameter(cmdPM, "@QryType", DbType.String, "GetCInfo");
            dbPM.AddInParameter(cmdPM, "@ClientId", DbType.String, PartyCode);

            DataSet dsPM = dbPM.ExecuteDataSet(cmdPM);
            // The return type is picked in order: us92e true gives id 11 and value "3"; otherwise
            // RMonth "1" gives id 10 and value "2"; otherwise id 9 and value "1". For example,
            // with us92e false and RMonth "1", element "ID_10" is saved as "2".
            int RetTypeId = 0;
            string RetType = "";

            //92e
            if (dsPM.Tables.Count > 1 && dsPM.Tables[1].Rows.Count > 0 && dsPM.Tables[1].Rows[0]["us92e"].ToString() != "" && Convert.ToBoolean(dsPM.Tables[1].Rows[0]["us92e"]))
            {
                RetTypeId = 11;
                RetType = "3";
            }

            // Checking RetType == "" first keeps a us92e match from being replaced by the RMonth
            // rule.
            if (RetType == "" && dsPM.Tables.Count > 0 && dsPM.Tables[0].Rows.Count > 0 && dsPM.Tables[0].Rows[0]["RMonth"].ToString() == "1")
            {
                RetTypeId = 10;
                RetType = "2";
            }
            // Fallback when neither rule matched, so a value is always written.
            if (RetType == "")
            {
                RetTypeId = 9;
                RetType = "1";
            }

            // A new command on the same connection saves the chosen value with query type 7;
            // element data and element text both get the same value.
            cmd = db.GetStoredProcCommand("usp_frm_AllFormat");
            db.AddInParameter(cmd, "@QryType", DbType.Int32, 7);
            db.AddInParameter(cmd, "@FormId", DbType.Int32, sFormId);
            db.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
            db.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);
            db.AddInParameter(cmd, "@EntryID", DbType.Int32, EntryID);
            db.AddInParameter(cmd, "@Id", DbType.Int32, RetTypeId);
            // The element name is built from the id, e.g. id 9 gives "ID_9", the same "ID_" + id
            // form that check boxes and radio buttons use as control ids.
            db.AddInParameter(cmd, "@ElementName", DbType.String, "ID_" + RetTypeId.ToString());
            db.AddInParameter(cmd, "@ElementData", DbType.String, RetType);
            db.AddInParameter(cmd, "@ElementText", DbType.String, RetType);
            db.ExecuteNonQuery(cmd);
        }
        //'----------END OF TEMPLATE---
    }

    /// <summary>
    /// Builds the form: reads the header and remark, then for each tab filters the element rows by
    /// tab, sorts them by InputOrder and turns each row into cells. Elements are plain label/input
    /// rows, grids (ParentTableId) or inline blocks (ParentBlockId). Grids and blocks are built
    /// across several rows and flushed when an element outside them appears or the tab ends. Client
    /// script is collected in clicks1 and registered once at the end.
    /// </summary>
    private void LoadSubLinks(int FormId, bool NewEntry)
    {
        int count = 0;
        DataRow drDefVal = null;
        // Default values for the party come back as one DataRow whose columns are named by each
        // element's DefaultValOf.
        drDefVal = FrmGen.GetDefaultValues(PartyCode, 0, AssYear);
        DataSet Result = new DataSet();

        Function fx = new Function();
        Database db = fx.GetDatabaseConnection(99, 0);
        // Header query (type 15 of usp_frm_General): table 0 holds the form name, description and
        // NewScreen, and table 1 holds the remark.
        DbCommand cmd = db.GetStoredProcCommand("usp_frm_General");

        db.AddInParameter(cmd, "@QryTyp", DbType.Int32, 15);
        db.AddInParameter(cmd, "@FormId", DbType.Int32, FormId);
        db.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
        db.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);
        db.AddInParameter(cmd, "@EntryID", DbType.Int32, EntryID);
        Result = new DataSet();
        Result = db.ExecuteDataSet(cmd);
        // Every header value is optional; with no rows the spans and hidden form number stay as
        // they were.
        if (Result.Tables.Count > 0)
        {
            if (Result.Tables[0].Rows.Count > 0)
            {
                sFormNo = Result.Tables[0].Rows[0]["FormName"].ToString();
                sFormDescription = Result.Tables[0].Rows[0]["Description"].ToString();
                // An empty NewScreen leaves the field at 0, which keeps the grid page as "aspx".
                if (Result.Tables[0].Rows[0]["NewScreen"].ToString() != "") NewScreen = Convert.ToInt32(Result.Tables[0].Rows[0]["NewScreen"]);
                spnFormName.InnerText = sFormNo;
                spnFormDescription.InnerText = sFormDescription;
                Hdn_FormNo.Value = sFormNo;
            }

            // Table 1 is read only when table 0 also had a row.
            if (Result.Tables[1].Rows.Count > 0 && Result.Tables[0].Rows.Count > 0)
            {
                if (Result.Tables[1].Rows[0]["remark"].ToString() != "") Form_Remark.Value = Result.Tables[1].Rows[0]["remark"].ToString();

                Hdn_AsPerItdSiteChange7Jun21.Value = Result.Tables[1].Rows[0]["AsPerItdSiteChange7Jun21"].ToString();
            }
        }

        // Query type 6 must return at least two tables: the element rows and the tab list; naming
        // them lets them be fetched by name below.
        cmd = db.GetStoredProcCommand("usp_frm_AllFormat");
        db.AddInParameter(cmd, "@QryType", DbType.Int32, 6);
        db.AddInParameter(cmd, "@FormId", DbType.Int32, FormId);
        db.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
        db.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);
        db.AddInParameter(cmd, "@EntryID", DbType.Int32, EntryID);
        Result = new DataSet();
        Result = db.ExecuteDataSet(cmd);
        Result.Tables[0].TableName = "tbl_frm_AllFormat";
        Result.Tables[1].TableName = "tbl_frm_AllFormatTabs";

        // FormatDetail holds every element of every tab; TabDetail gives the order and names of
        // the tabs.
        DataTable FormatDetail = Result.Tables["tbl_frm_AllFormat"];
        DataTable TabDetail = Result.Tables["tbl_frm_AllFormatTabs"];

        // clicks1 collects statements run at start-up (default saves, disabling, free script from
        // the event column); clicks holds function definitions.
        string tabs = "";
        string CKEditorId = string.Empty, CKElementIds = string.Empty, CKEditorsIdPrefix = string.Empty, clicks1 = string.Empty;
        string clicks = string.Empty;

        int i1;
        // i1 + 1 is the tab number used in the link ids ("div1"...), the table ids ("tbl1"...) and
        // each control's divid attribute, so these must stay in step.
        for (i1 = 0; i1 < TabDetail.Rows.Count; i1++)
        {
            // Only the first tab link gets class "active"; ActiveDeactive receives the tab number.
            tabs += "<a href='#' id='div" + Convert.ToString(i1 + 1) + "' " + (i1 == 0 ? "class='active'" : "") + " onclick='ActiveDeactive(" + Convert.ToString(i1 + 1) + ")'>" + TabDetail.Rows[i1]["FormNoTab"].ToString() + "</a>";
            DataView dvFormat = FormatDetail.DefaultView;
            // The default view is shared, so its filter and sort are replaced on each tab before
            // ToTable takes a separate copy.
            dvFormat.RowFilter = "FormNoTab='" + TabDetail.Rows[i1]["FormNoTab"].ToString() + "'";
            dvFormat.Sort = "InputOrder";
            // Rows of dtFormat are a copy, so the default values written into ElementData later
            // change only this tab's copy, not FormatDetail.
            DataTable dtFormat = dvFormat.ToTable();
            bool CreateTable = false;

            int ColCount = 0;
            string[] ColHead = null;
            decimal TotColWidth = 0;
            string[] ColWidth = null;
            int ColIndex = 0;

            bool CreateBlock = false;
            string[] BlockCaption = null;
            int BlockIndex = 1;
            string tlab = string.Empty, tcls = string.Empty;

            // Grid state: TabComplex gathers grid rows, rowComplex is the grid row being filled,
            // and divComplex wraps grids with more than ten columns in a scrolling div.
            HtmlGenericControl divComplex = new HtmlGenericControl();
            HtmlTable TabComplex = new HtmlTable();
            HtmlTableRow rowComplex = new HtmlTableRow();

            // One table per tab holds every element row; cellElement1 is the label cell and
            // cellElement2 the input cell.
            HtmlTable tblElement = new HtmlTable();
            HtmlTableRow rowElement = new HtmlTableRow();
            HtmlTableCell cellElement1 = new HtmlTableCell();
            HtmlTableCell cellElement2 = new HtmlTableCell();

            tblElement.ID = "tbl" + Convert.ToString(i1 + 1);
            tblElement.CellPadding = 2;
            tblElement.CellSpacing = 2;
            tblElement.Width = "100%";

            // Every tab table except the first is hidden, matching the one active tab link.
            if (i1 > 0) tblElement.Style.Add("display", "none");
            // NVisibleMain holds the ID of the open block and NVisibleSub the ID of the open grid;
            // 0 means none is open.
            int NVisibleMain = 0;
            int NVisibleSub = 0;
            // Rows arrive sorted by InputOrder, so a grid's or block's members must follow their
            // opening row for the nesting to work.
            foreach (DataRow rw in dtFormat.Rows)
            {
                // Discontinued elements stay only if they still hold data: a grid button needs
                // saved grid rows (IsGridDataExists), any other element needs non-empty
                // ElementData.
                int Discontinue = 0;
                if (rw["discontinue"].ToString() != "") int.TryParse(rw["discontinue"].ToString(), out Discontinue);
                if (Discontinue > 0)
                {
                    if (rw["DataType"].ToString() == "btngrid")
                    {
                        if (!IsGridDataExists(Convert.ToInt32(rw["ID"]))) continue;
                    }
                    else
                    {
                        if (rw["ElementData"].ToString() == "") continue;
                    }
                }

                // ParentTableId: 0 is an ordinary element, -1 opens a grid, and another value puts
                // the element into an open grid.
                int Table = 0;

                if (rw["ParentTableId"].ToString() != "") int.TryParse(rw["ParentTableId"].ToString(), out Table);
                // Before any other element, an open grid whose ID differs from this row's
                // ParentTableId is closed and put into a full-width row of the tab table.
                if (NVisibleSub > 0 && Table != NVisibleSub)
                {
                    rowElement = new HtmlTableRow();
                    cellElement2 = new HtmlTableCell();
                    cellElement2.ColSpan = 2;
                    // Grids with more than ten columns go inside the scrolling div that was set up
                    // when the grid opened.
                    if (ColWidth.Length > 10) //-----------For Fixed Header Grid
                    {
                        divComplex.Controls.Add(TabComplex);
                        cellElement2.Controls.Add(divComplex);
                    }
                    else
                    {
                        cellElement2.Controls.Add(TabComplex);
                    }

                    rowElement.Cells.Add(cellElement2);
                    tblElement.Rows.Add(rowElement);

                    NVisibleSub = 0;
                }

                // Ordinary elements reset the column state to one column, so the column loop below
                // runs exactly once for them.
                if (Table == 0)
                {
                    CreateTable = false;
                    ColHead = new string[1];
                    ColWidth = new string[1];
                    ColIndex = 0;
                    TotColWidth = 0;
                }
                else
                {
                    // CreateTable is true for the opening row and for the cells of a grid.
                    CreateTable = true;
                    // When ColCount is 0 the row's label is split on "~" into column headings and
                    // ColumnWidth into widths, and TotColWidth adds up the widths. For example,
                    // "Name~Amount" with "70~30" gives two headings, widths 70 and 30, total 100.
                    if (ColCount == 0)
                    {
                        rowComplex = new HtmlTableRow();
                        string sep = "~";
                        string[] oArray1 = rw["ElementLabel"].ToString().Split(new string[] { sep }, StringSplitOptions.None);
                        ColHead = new string[oArray1.Length];
                        for (int counter1 = 0; counter1 < oArray1.Length; counter1++)
                            ColHead[counter1] = oArray1[counter1];


                        if (rw["ColumnWidth"].ToString() != "")
                        {
                            string[] oArray2 = rw["ColumnWidth"].ToString().Split(new string[] { sep }, StringSplitOptions.None);
                            ColWidth = new string[oArray2.Length];
                            for (int counter4 = 0; counter4 < oArray2.Length; counter4++)
                            {
                                TotColWidth += Convert.ToDecimal(oArray2[counter4]);
                                ColWidth[counter4] = oArray2[counter4];
                            }
                        }


                        // The opening row (ParentTableId -1) stores its own ID in NVisibleSub so
                        // later rows can tell whether they still belong to this grid, and starts
                        // an empty grid table.
                        if (Table == -1)
                        {
                            int.TryParse(rw["ID"].ToString(), out NVisibleSub);
                            TabComplex = new HtmlTable();
                            if (ColWidth.Length > 10)  //-----------For Fixed Header Grid
                            {
                                divComplex = new HtmlGenericControl("div");
                                divComplex.Style.Add("overflow-x", "scroll");
                                divComplex.Style.Add("width", "99%");
                                TabComplex.Style.Add("table-layout", "fixed");
                                // The table's width grows with the column count by joining the
                                // doubled count with "0%": 12 columns give "24" + "0%" = "240%",
                                // wider than the scrolling div.
                                TabComplex.Style.Add("width", Convert.ToString(ColWidth.Length*2) + "0%");
                            }
                        }
                    }
                }

                // ParentBlockId: 0 is an ordinary element, -1 opens an inline block, and a
                // positive value puts a control into the open block's single cell.
                int blockId = 0;
                if (rw["ParentBlockId"].ToString() != "") int.TryParse(rw["ParentBlockId"].ToString(), out blockId);
                //****Complex Data is to be shown of with Block Name****//
                //****1. Main Block
                if (blockId == 0) CreateBlock = false; else CreateBlock = true;
                //****End of Complex Data Block Dependency****//

                if (NVisibleMain > 0 && blockId != NVisibleMain)
                {
                    // An open block's cell is attached to its row and the row added to the tab
                    // table once an element outside the block appears.
                    rowElement.Cells.Add(cellElement2);
                    tblElement.Rows.Add(rowElement);

                    NVisibleMain = 0;
                }

                // For block members litBlock carries the caption text placed after their control.
                Literal litBlock = new Literal();
                // Ordinary elements and block openers each start a new table row whose id is "tr_"
                // plus AutoID (0 when AutoID is empty).
                if (blockId <= 0)
                {
                    rowElement = new HtmlTableRow();
                    int AutoID = 0;
                    if (rw["AutoID"].ToString() != "") int.TryParse(rw["AutoID"].ToString(), out AutoID);
                    rowElement.ID = "tr_" + AutoID.ToString();
                    cellElement1 = new HtmlTableCell();
                    cellElement2 = new HtmlTableCell();

                    // A block opener's label is split on "##$$" into BlockCaption: index 0 is the
                    // leading text, then pairs of a member ID and the text after that member. For
                    // example, "Pay ##$$12##$$ by ##$$13##$$ only" gives "Pay ", "12", " by ",
                    // "13", " only".
                    if (blockId == -1)
                    {
                        int.TryParse(rw["ID"].ToString(), out NVisibleMain);
                        string cellLabel = rw["ElementLabel"].ToString();
                        string sepBlock = "##$$";
                        string[] oBlocks = cellLabel.Split(new string[] { sepBlock }, StringSplitOptions.None);
                        BlockCaption = new string[oBlocks.Length];
                        for (int counterb = 0; counterb < oBlocks.Length; counterb++)
                            BlockCaption[counterb] = oBlocks[counterb];

                        cellElement2.Style.Add("line-height", "25px");
                        cellElement2.ColSpan = 2;

                        // Only the leading text goes in now; members add their own control and
                        // trailing text to this same cell.
                        litBlock.Text = BlockCaption[0];

                        cellElement2.Align = "Left";
                        cellElement2.VAlign = "Top";
                        cellElement2.Controls.Add(litBlock);
                        // BlockIndex 1 points at the first member ID; the opener has no control of
                        // its own, so the loop moves to the next row.
                        BlockIndex = 1;
                        continue;
                    }
                }

                // Walks the columns from the current position: an ordinary element runs once, and
                // in a grid each element is one cell and advances ColIndex.
                for (int counter3 = ColIndex; counter3 < ColHead.Length; counter3++)
                {
                    if (CreateTable)
                    {
                        cellElement1 = new HtmlTableCell();
                        cellElement2 = new HtmlTableCell();

                        // A heading with a number between "##$$" markers, such as "Head##$$3##$$",
                        // sets ColCount to 3 and stops the column loop for this row without adding
                        // a cell; ColCount goes back to 0 when the next grid cell is placed.
                        if (ColCount == 0)
                        {
                            string sep1 = "##$$";
                            string[] oArray3 = ColHead[counter3].Split(new string[] { sep1 }, StringSplitOptions.None);
                            //Break the array into a variable
                            for (int counter2 = 1; counter2 < (oArray3.Length-1); counter2++)
                            {
                                ColCount = Convert.ToInt32(oArray3[counter2]);
                                break;
                            }
                            if (ColCount > 0)
                                break;
                        }
                    }

                    int OrderId = 0;
                    int.TryParse(rw["ID"].ToString(), out OrderId);
                    // A block member is shown only when its ID equals the ID expected at
                    // BlockIndex, so members out of caption order are left out; with the example
                    // above, 12 must come before 13.
                    if (blockId <= 0 || OrderId == Convert.ToInt16(BlockCaption[BlockIndex]))
                    {
                        bool IsInput = false;
                        bool.TryParse(rw["IsInput"].ToString(), out IsInput);
                        // An empty mandatory column counts as not mandatory.
                        bool mand = false; if (rw["mandatory"].ToString() != "" && Convert.ToBoolean(rw["mandatory"])) mand = true;
                        string CtrlType = rw["CtrlType"].ToString().ToLower();
                        string DataType = rw["DataType"].ToString().ToLower();
                        int Indent = 0;
                        int.TryParse(rw["Indent"].ToString(), out Indent);

                        // Label cells are built only outside blocks; inside a block the caption
                        // text takes the label's place.
                        if (blockId == 0)
                        {
                            if (CreateTable) cellElement1.Width = ColWidth[counter3] + "%";
                            else
                            {
                                // An input element splits the row 50/50 between label and input,
                                // while a non-input element such as a heading spans both columns
                                // at full width.
                                cellElement1.Width = IsInput ? "50%" : "100%";
                                if (IsInput == false) cellElement1.ColSpan = 2;
                            }
                            cellElement1.Align = "Left";
                            cellElement1.VAlign = "Top";

                            if (IsInput)
                            {
                                if (CreateTable) cellElement2.Width = ColWidth[counter3] + "%";
                                else cellElement2.Width = "50%";
                                cellElement2.Align = "Left";
                                cellElement1.InnerHtml = "<span id='spn_" + OrderId + "' class='clsCaption'>" + rw["ElementLabel"].ToString() + "</span>";
                                // Each indent level adds 4px of left padding, e.g. Indent 3 gives
                                // 12px.
                                cellElement1.Style.Add("padding-left", Convert.ToString(Indent * 4) + "px");
                            }
                            else if (CreateTable)
                            {
                                cellElement1.InnerHtml = "<span id='spn_" + OrderId + "' >" + ColHead[counter3] + "</span>";
                            }
                            else
                            {
                                cellElement1.InnerHtml = "<span id='spn_" + OrderId + "' >" + rw["ElementLabel"].ToString() + "</span>";
                            }
                        }

                        // The input cell's id "td_" plus the element ID ties the cell to its
                        // element.
                        if (IsInput) cellElement2.ID = "td_" + OrderId;

                        // Every possible control is created for each element; only the one
                        // matching CtrlType, ENum or DataType is added to the cell, along with a
                        // hidden field named "Hdn_" plus ElementName.
                        if (IsInput)
                        {
                            Button BtnKeyGo = new Button();
                            Button BtnPartyImport = new Button();
                            TextBox TxtBox = new TextBox();
                            CheckBox ChkBox = new CheckBox();
                            RadioButton RdoBox = new RadioButton();
                            HiddenField HddnBox = new HiddenField();
                            DropDownList Cbo = new DropDownList();
                            FileUpload browse = new FileUpload();
                            Label LblBrowse = new Label();
                            // Calc, IsComplexChild and the blank FileUpload instances are created
                            // for every input row; only the matching branch below adds its control
                            // to the cell.
                            bool IsChildComplex = false;
                            bool.TryParse(rw["IsComplexChild"].ToString(), out IsChildComplex);
                            string CalcElements = rw["Calc"].ToString().Trim();
                            int MaxLen = 0;
                            // maxlength goes into a custom "maxlen" attribute for multi-line text
                            // blocks and into TextBox.MaxLength otherwise; the same MaxLen later
                            // limits grid rows, narrows short text boxes and adds a FullScreen
                            // button.
                            if (rw["maxlength"].ToString() != "")
                                if (int.TryParse(rw["maxlength"].ToString(), out MaxLen))
                                    if (MaxLen > 0)
                                        if (CtrlType.Equals("textblock"))
                                            TxtBox.Attributes.Add("maxlen", MaxLen.ToString());
                                        else
                                            TxtBox.MaxLength = MaxLen;

                            // The "mandatory" attribute holds the label without asterisks, e.g.
                            // "Name*" becomes "Name", on the control that matches CtrlType.
                            if (mand)
                            {
                                if (CtrlType.Equals("text") || CtrlType.Equals("textblock")) TxtBox.Attributes.Add("mandatory", rw["ElementLabel"].ToString().Replace("*", ""));

                                else if (CtrlType.Equals("list")) Cbo.Attributes.Add("mandatory", rw["ElementLabel"].ToString().Replace("*", ""));

                                else if (CtrlType.Equals("btn")) BtnKeyGo.Attributes.Add("mandatory", rw["ElementLabel"].ToString().Replace("*", ""));

                                else if (CtrlType.Equals("browse")) browse.Attributes.Add("mandatory", rw["ElementLabel"].ToString().Replace("*", ""));

                                else if (CtrlType.Equals("chk")) ChkBox.Attributes.Add("mandatory", rw["ElementLabel"].ToString().Replace("*", ""));

                                else if (CtrlType.Equals("rdo")) RdoBox.Attributes.Add("mandatory", rw["ElementLabel"].ToString().Replace("*", ""));
                            }
                            else if (CtrlType.Equals("btn") && rw["ChildMandatory"].ToString() != "" && Convert.ToBoolean(rw["ChildMandatory"]) && CtrlType.Equals("btn"))
                                BtnKeyGo.Attributes.Add("mandatory", rw["ElementLabel"].ToString().Replace("*", ""));

                            // Defaults apply to every element of a new entry, but to an old entry
                            // only when DefaultValType is "1"; the default comes from the party's
                            // default-values row column named by DefaultValOf.
                            if (rw["DefaultValOf"].ToString() != "")
                                if (NewEntry || rw["DefaultValType"].ToString() == "1")
                                {
                                    // Overwriting ElementData here means the control below is
                                    // built with the default value as its content.
                                    rw["ElementData"] = drDefVal[rw["DefaultValOf"].ToString()].ToString();
                                    // A start-up call to SaveInputValueOnBlur is queued for the
                                    // control, found by its name attribute when it has an
                                    // ElementName and is not a check box or radio button, and
                                    // otherwise by its EId attribute "eid_" plus ID.
                                    if (rw["ElementName"].ToString() != "" && rw["CtrlType"].ToString() != "chk" && rw["CtrlType"].ToString() != "rdo")
                                        if (rw["CtrlType"].ToString() == "list") clicks1 += "SaveInputValueOnBlur($(\"select[name='" + rw["ElementName"].ToString() + "']\"));";
                                        else if (rw["CtrlType"].ToString() == "textblock") clicks1 += "SaveInputValueOnBlur($(\"textarea[name='" + rw["ElementName"].ToString() + "']\"));";
                                        else clicks1 += "SaveInputValueOnBlur($(\"input:text[name='" + rw["ElementName"].ToString() + "']\"));";
                                    else if (rw["CtrlType"].ToString() == "list") clicks1 += "SaveInputValueOnBlur($(\"select[EId='eid_" + OrderId.ToString() + "']\"));";
                                    else if (rw["CtrlType"].ToString() == "chk") clicks1 += "SaveInputValueOnBlur($(\"input:checkbox[EId='eid_" + OrderId.ToString() + "']\"));";
                                    else if (rw["CtrlType"].ToString() == "rdo") clicks1 += "SaveInputValueOnBlur($(\"input:radio[EId='eid_" + OrderId.ToString() + "']\"));";
                                    else if (rw["CtrlType"].ToString() == "textblock") clicks1 += "SaveInputValueOnBlur($(\"textarea[EId='eid_" + OrderId.ToString() + "']\"));";
                                    else clicks1 += "SaveInputValueOnBlur($(\"input:text[EId='eid_" + OrderId.ToString() + "']\"));";
                                }

                            // Outside blocks the control's parent's children, meaning the whole
                            // input cell with its hidden field and extra buttons, are disabled;
                            // inside a block only the control itself, because the block cell also
                            // holds other members.
                            if (rw["isdisabled"].ToString() != "" && Convert.ToBoolean(rw["isdisabled"]))
                                if (rw["ElementName"].ToString() != "")
                                    if (blockId == 0)
                                        clicks1 += "$(\"[name='" + rw["ElementName"].ToString() + "']\").parent().children().attr('disabled','disabled');";
                                    else
                                        clicks1 += "$(\"[name='" + rw["ElementName"].ToString() + "']\").attr('disabled','disabled');";
                                else
                                    if (blockId == 0) clicks1 += "$(\"[EId='eid_" + OrderId.ToString() + "']\").parent().children().attr('disabled','disabled');";
                                    else clicks1 += "$(\"[EId='eid_" + OrderId.ToString() + "']\").attr('disabled','disabled');";

                            // The event column is a "~"-separated list of "attribute^script"
                            // pairs, with "@" turned into a single quote. For example
                            // "onchange^Calc(@a@)~^Init();" sets onchange to Calc('a') and appends
                            // Init(); to the start-up script.
                            if (!rw["event"].ToString().Equals(""))
                            {
                                foreach (string attr in rw["event"].ToString().Split('~'))
                                {
                                    // An empty attribute name sends the script to clicks1 instead
                                    // of onto the control.
                                    string[] subAttr = attr.Split('^');
                                    if (subAttr[0] != "")
                                    {
                                        string[] subAttr1 = subAttr[1].Split(';');
                                        if (rw["CtrlType"].ToString() == "list") Cbo.Attributes.Add(subAttr[0], subAttr[1].Replace("@", "'"));
                                        else if (rw["CtrlType"].ToString() == "chk") ChkBox.Attributes.Add(subAttr[0], subAttr[1].Replace("@", "'"));
                                        else if (rw["CtrlType"].ToString() == "rdo") RdoBox.Attributes.Add(subAttr[0], subAttr[1].Replace("@", "'"));
                                        else if (rw["CtrlType"].ToString() == "btn") BtnKeyGo.Attributes.Add(subAttr[0], subAttr[1].Replace("@", "'"));
                                        else TxtBox.Attributes.Add(subAttr[0], subAttr[1].Replace("@", "'"));
                                    }
                                    else clicks1 += subAttr[1].Replace("@", "'");
                                }
                            }

                            // Buttons carry grid or address actions; their id is the ElementName
                            // and their text comes from DataType.
                            if (CtrlType.Equals("btn"))
                            {
                                BtnKeyGo.ID = rw["ElementName"].ToString();
                                BtnKeyGo.Attributes.Add("divid", Convert.ToString(i1 + 1));
                                BtnKeyGo.Attributes.Add("EId", "eid_" + OrderId.ToString());

                                // Other button data types keep an empty caption.
                                if (DataType.Equals("btngrid")) BtnKeyGo.Text = "Click Here";
                                else if (DataType.Equals("btnaddress")) BtnKeyGo.Text = "Import Address";
                                BtnKeyGo.CssClass = "BttnComplexStyle";
                                cellElement2.Controls.Add(BtnKeyGo);

                                // Address buttons also get an "Add Address" button that opens the
                                // address master page and returns here through GoToPage.
                                if (DataType.Equals("btnaddress"))
                                {
                                    BtnPartyImport.ID = "BtnAdd_" + rw["ElementName"].ToString();
                                    BtnPartyImport.Text = "Add Address";
                                    BtnPartyImport.CssClass = "BttnComplexStyle";
                                    string Params = "FormId=" + Hdn_FormId.Value + "&FormNo=" + Hdn_FormNo.Value + "&EntryID=" + Hdn_Entry_Id.Value;
                                    Params = new frontEndFunctions().FQSEncrypt(Params);

                                    // Form, form number and entry are encrypted so the return trip
                                    // to AllForms.aspx passes through FQSDecrypt, while CodeNo
                                    // stays plain.
                                    string addlink = "../../Master/Forms/FrmAddress.aspx?CodeNo=" + PartyCode + "&GoToPage=~/MireBex/Forms/AllForms.aspx?" + Params;
                                    BtnPartyImport.Attributes.Add("onClick", "window.location='" + addlink + "';return false;");

                                    cellElement2.Controls.Add(BtnPartyImport);
                                }

                                // Grid buttons open the grid page in a popup; MaxLen, when above
                                // zero, is passed on as MaxRows.
                                if (DataType.Equals("btngrid"))
                                {
                                    string MaxRows = "";
                                    if (MaxLen > 0) MaxRows = "&MaxRows=" + Convert.ToString(MaxLen);
                                    string NextFun = "";
                                    // NextFun is the second "~"-separated part of Grid_NextFun,
                                    // e.g. "x~Refresh" gives "Refresh".
                                    if ((rw["Grid_NextFun"] != "") && (rw["Grid_NextFun"].ToString().Split('~').Length > 1))
                                        NextFun = rw["Grid_NextFun"].ToString().Split('~')[1];

                                    // NewScreen 1 switches the grid page to the .htm version.
                                    string NewPage = "aspx";
                                    if (NewScreen == 1) NewPage = "htm";
                                    // The ShowGrid1 call is appended after any onClick already set
                                    // from the event column, and "return false" keeps the button
                                    // from posting back; for example
                                    // "AllFormsGrid.aspx?FormId=..&EntryID=..&Id=..&bBack=true&MaxRows=50".
                                    BtnKeyGo.Attributes["onClick"] =
                                    BtnKeyGo.Attributes["onClick"]
                                            + "ShowGrid1('AllFormsGrid."+NewPage+"?FormId=" + rw["FormId"].ToString() + "&EntryID=" + EntryID.ToString()
                                            + "&Id=" + rw["Id"].ToString() + "&bBack=true" + MaxRows + "','" + NextFun + "');return false;";


                                    // Import "1" adds an Excel import button and "3" a CSV one;
                                    // both go to ExcelDownImp.aspx with the import type and the
                                    // element ID.
                                    if (rw["Import"].ToString() == "1" || rw["Import"].ToString() == "3")
                                    {
                                        int ImportType = Convert.ToInt16(rw["Import"]);
                                        BtnPartyImport.ID = "BtnImp_" + rw["ElementName"].ToString();

                                        if (ImportType == 1) BtnPartyImport.Text = "Excel Import";
                                        else if (ImportType == 3) BtnPartyImport.Text = "CSV Import";

                                        BtnPartyImport.CssClass = "BttnComplexStyle";

                                        string Params = "Import=" + ImportType.ToString() + "&FormId=" + Hdn_FormId.Value + "&FormNo=" + Hdn_FormNo.Value + "&EntryID=" + Hdn_Entry_Id.Value + "&Id=" + rw["Id"].ToString();
                                        string importlink = "ExcelDownImp.aspx?" + Params;
                                        BtnPartyImport.Attributes.Add("onClick", "window.location='" + importlink + "';return false;");

                                        cellElement2.Controls.Add(BtnPartyImport);
                                    }
                                }
                                else if (DataType.Equals("btnaddress"))
                                {
                                    // Address buttons call ImportMasterAddress with the party code
                                    // and the element's ImportCols.
                                    BtnKeyGo.Attributes["onClick"] =
                                          BtnKeyGo.Attributes["onClick"] + "ImportMasterAddress('" + PartyCode +
                                                "','" + rw["ImportCols"].ToString() +
                                                "'); return false;";
                                }
                            }
                            else if (!rw["ENum"].ToString().Equals(""))
                            {
                                // A non-empty ENum makes any element other than a button a
                                // drop-down list, whatever its CtrlType.
                                Cbo.ID = rw["ElementName"].ToString();
                                Cbo.Attributes.Add("divid", Convert.ToString(i1 + 1));
                                Cbo.Attributes.Add("EId", "eid_" + OrderId.ToString());
                                Cbo.CssClass = "CboEnum_Style";

                                string EnumNo = rw["ENum"].ToString();
                                // "DynamicCombo" is replaced by a generated year list (see
                                // GetDynamicCombo) before it goes to ResolveDataSource.
                                if (EnumNo == "DynamicCombo")
                                {
                                    string DynamicComboName = rw["DynamicComboName"].ToString();
                                    EnumNo = GetDynamicCombo(Convert.ToInt16(rw["Id"]), DynamicComboName);
                                }

                                // Each list item takes its text from the source's Name field and
                                // its value from its Value field.
                                Cbo.DataSource = FrmGen.ResolveDataSource(EnumNo);
                                Cbo.DataTextField = "Name";
                                Cbo.DataValueField = "Value";
                                Cbo.DataBind();
                                // The selected value is set after binding, so the stored
                                // ElementData is looked up among the bound items.
                                Cbo.SelectedValue = rw["ElementData"].ToString();

                                // The hidden field is named after ElementName for list elements as
                                // well.
                                HddnBox.ID = "Hdn_" + rw["ElementName"].ToString();
                                cellElement2.Controls.Add(Cbo);
                                cellElement2.Controls.Add(HddnBox);
                            }
                            else if (CtrlType.Equals("text") || CtrlType.Equals("textblock"))
                            {
                                // Text boxes use ElementName as their id and show the stored or
                                // defaulted ElementData.
                                TxtBox.ID = rw["ElementName"].ToString();
                                TxtBox.Attributes.Add("divid", Convert.ToString(i1 + 1));
                                TxtBox.Attributes.Add("EId", "eid_" + OrderId.ToString());
                                TxtBox.Text = rw["ElementData"].ToString();
                                // Text blocks are two-row multi-line boxes; plain text boxes use
                                // the single-line style.
                                if (CtrlType.Equals("textblock"))
                                {
                                    TxtBox.CssClass = "TxtString_Style";
                                    TxtBox.TextMode = TextBoxMode.MultiLine;
                                    TxtBox.Rows = 2;
                                }
                                else
                                {
                                    TxtBox.CssClass = "Txt_Style";
                                    // Short fields (MaxLen 1 to 20) are narrowed to 150px.
                                    if (MaxLen > 0 && MaxLen <= 20) TxtBox.Width = Unit.Pixel(150);
                                }

                                // Key and blur handlers are chosen by DataType: numeric,
                                // decimal/percent, pan (upper case plus checks), date and year4_2;
                                // other types get none.
                                if (DataType.Equals("numeric"))
                                    TxtBox.Attributes.Add("onkeypress", "return IsNumber(this,event);");
                                else
                                    if (DataType.Equals("decimal") || DataType.Equals("percent"))
                                    {
                                        TxtBox.Attributes.Add("onkeypress", "return IsNumberInput(this,event);");
                                        if (DataType.Equals("percent"))
                                            TxtBox.Attributes.Add("onblur", "return checkPercent(this);");
                                    }
                                    else
                                        if (DataType.Equals("pan"))
                                        {
                                            TxtBox.Attributes.Add("onkeyup", "MakeUpperCase(this);");
                                            TxtBox.Attributes.Add("onkeydown", "return IsValidPan(this);");
                                            TxtBox.Attributes.Add("onblur", "return checkPan(this);");
                                        }
                                        else 
                                            if (DataType.Equals("date"))
                                            {
                                                TxtBox.Attributes.Add("onkeyup", "enterdata(this);");
                                                TxtBox.Attributes.Add("onkeydown", "beforeenter(this);");
                                                TxtBox.Attributes.Add("onblur", "return checkValidDate(this);");
                                            }
                                        else
                                                if (DataType.Equals("year4_2"))
                                                {
                                                    TxtBox.Attributes.Add("onblur", "checkAssYear4_2(this);");
                                                }

                                // The hidden field sits after the text box in the same cell.
                                HddnBox.ID = "Hdn_" + rw["ElementName"].ToString();

                                cellElement2.Controls.Add(TxtBox);
                                cellElement2.Controls.Add(HddnBox);
                                // Date fields show a [dd/mm/yyyy] hint after the box.
                                if (DataType.Equals("date"))
                                {
                                    Literal lblDate = new Literal();
                                    lblDate.Text = "&nbsp;<span style=\"font-size: 8pt\">[dd/mm/yyyy]</span>";
                                    cellElement2.Controls.Add(lblDate);
                                }
                                
                                // Fields longer than 300 characters get a FullScreen button that
                                // edits the box in the TxtStringData1 popup, passing the client
                                // ids of the box and its hidden field.
                                if (MaxLen > 300) {
                                    BtnPartyImport.ID = "Btn_" + rw["ElementName"].ToString();
                                    BtnPartyImport.Text = "FullScreen";
                                    BtnPartyImport.CssClass = "BttnStyle";
                                    BtnPartyImport.Attributes.Add("onClick", "return func_Expend_String('" + TxtBox.ClientID + "', '" + HddnBox.ClientID + "', '" + PopupHeader(rw["ElementLabel"].ToString()) + "', 'TxtStringData1', false);");

                                    Literal lblSpan = new Literal();
                                    lblSpan.Text = "&nbsp;&nbsp;";
                                    cellElement2.Controls.Add(lblSpan);
                                    cellElement2.Controls.Add(BtnPartyImport);
                                }
                                else if (rw["Import"].ToString() == "2")
                                {
                                    // Otherwise Import "2" adds a Tax Import button that calls
                                    // func_Tax_Import with the element ID.
                                    BtnPartyImport.ID = "Btn_" + rw["ElementName"].ToString();
                                    BtnPartyImport.Text = "Tax Import";
                                    BtnPartyImport.CssClass = "BttnComplexStyle";
                                    BtnPartyImport.Attributes.Add("onClick", "return func_Tax_Import(" + rw["Id"].ToString() + "); return false;");

                                    cellElement2.Controls.Add(BtnPartyImport);
                                }

                            }
                            else if (CtrlType.Equals("chk"))
                            {
                                // Check boxes and radio buttons use "ID_" plus the element ID as
                                // their control id, and carry their value in Chk_Val.
                                ChkBox.ID = "ID_" + OrderId.ToString();
                                ChkBox.Attributes.Add("divid", Convert.ToString(i1 + 1));
                                ChkBox.Attributes.Add("EId", "eid_" + OrderId.ToString());
                                ChkBox.Attributes.Add("Chk_Val", rw["Chk_Val"].ToString());
                                // Any non-empty stored value marks the box as checked.
                                if (rw["ElementData"].ToString() != "") ChkBox.Checked = (rw["ElementData"].ToString() == "" ? false : true);

                                HddnBox.ID = "Hdn_" + rw["ElementName"].ToString();
                                cellElement2.Controls.Add(ChkBox);
                                cellElement2.Controls.Add(HddnBox);
                            }
                            else if (CtrlType.Equals("rdo"))
                            {
                                // Radio buttons get the same id scheme as check boxes.
                                RdoBox.ID = "ID_" + OrderId.ToString();
                                // The name attribute carries ElementName.
                                RdoBox.Attributes.Add("name", rw["ElementName"].ToString());
                                RdoBox.Attributes.Add("divid", Convert.ToString(i1 + 1));
                                RdoBox.Attributes.Add("EId", "eid_" + OrderId.ToString());
                                RdoBox.Attributes.Add("Chk_Val", rw["Chk_Val"].ToString());
                                if (rw["ElementData"].ToString() != "") RdoBox.Checked = (rw["ElementData"].ToString() == "" ? false : true);

                                HddnBox.ID = "Hdn_" + rw["ElementName"].ToString();
                                cellElement2.Controls.Add(RdoBox);
                                cellElement2.Controls.Add(HddnBox);
                            }
                            else if (CtrlType.Equals("browse"))
                            {
                                // count runs across every tab, so upload ids are FileUpload1,
                                // FileUpload2 and so on in build order.
                                count = count + 1;
                                browse.ID = "FileUpload" + count.ToString();
                                browse.Attributes.Add("name", rw["ElementName"].ToString());
                                browse.Attributes.Add("divid", Convert.ToString(i1 + 1));
                                browse.Attributes.Add("EId", "eid_" + OrderId.ToString());

                                LblBrowse.ID = "Lbl_FileUpload" + count.ToString();
                                LblBrowse.Attributes.Add("name", "Lbl_" + rw["ElementName"].ToString());
                                // The stored file value is HTML-encoded before it is shown in the
                                // label next to the upload control.
                                LblBrowse.Text = HttpUtility.HtmlEncode(rw["ElementData"].ToString());

                                browse.CssClass = "fileUpload";

                                HddnBox.ID = "Hdn_" + rw["ElementName"].ToString();
                                cellElement2.Controls.Add(browse);
                                cellElement2.Controls.Add(LblBrowse);
                                cellElement2.Controls.Add(HddnBox);
                            }

                            //for complex controls
                            if (blockId > 0) {
                                // After a block member's control comes the text that follows it;
                                // BlockIndex then jumps two places to the next member ID, e.g.
                                // member 12 adds " by " and moves from 1 to 3.
                                litBlock.Text = BlockCaption[BlockIndex+1];
                                cellElement2.Controls.Add(litBlock);
                                BlockIndex = BlockIndex + 2;
                            }

                            // Second pass over the event column: it sets the same attributes
                            // again, but for text boxes of type percent, pan, date or year4_2 the
                            // onblur script is wrapped so it runs only when that type's check
                            // returns true. Empty attribute names are skipped here.
                            if (!rw["event"].ToString().Equals(""))
                            {
                                foreach (string attr1 in rw["event"].ToString().Split('~'))
                                {
                                    string[] subAttr1 = attr1.Split('^');
                                    if (subAttr1[0] != "")
                                    {
                                        string[] subAttr2 = subAttr1[1].Split(';');
                                        if (rw["CtrlType"].ToString() == "list") Cbo.Attributes.Add(subAttr1[0], subAttr1[1].Replace("@", "'"));
                                        else if (rw["CtrlType"].ToString() == "chk") ChkBox.Attributes.Add(subAttr1[0], subAttr1[1].Replace("@", "'"));
                                        else if (rw["CtrlType"].ToString() == "rdo") RdoBox.Attributes.Add(subAttr1[0], subAttr1[1].Replace("@", "'"));
                                        else if (rw["CtrlType"].ToString() == "btn") BtnKeyGo.Attributes.Add(subAttr1[0], subAttr1[1].Replace("@", "'"));
                                        else if (subAttr1[0] == "onblur" && (DataType.Equals("percent") ||
                                                                          DataType.Equals("pan") || DataType.Equals("date") || DataType.Equals("year4_2")))
                                        {
                                                // For example "onblur^Recalc()" on a date field
                                                // becomes " if(checkValidDate(this) == true) {
                                                // Recalc(); return true } else { return false}".
                                                string subAttr3 = subAttr1[1].Replace("@", "'");
                                                if (DataType.Equals("percent"))
                                                    subAttr3 = " if(checkPercent(this) == true) { " + subAttr3 + "; return true } else { return false}";
                else if (DataType.Equals("pan"))
                    subAttr3 = " if(checkPan(this) == true) { " + subAttr3 + "; return true } else { return false}";
                                                else if (DataType.Equals("date"))
                                                    subAttr3 = " if(checkValidDate(this) == true) { " + subAttr3 + "; return true } else { return false}";
                                                else if (DataType.Equals("year4_2"))
                                                    subAttr3 = " if(checkAssYear4_2(this) == true) { " + subAttr3 + "; return true } else { return false}";
                                                // Replaces the validator-only onblur set earlier
                                                // with the wrapped version.
                                                TxtBox.Attributes.Add(subAttr1[0], subAttr3);
                                        } 
                                        else TxtBox.Attributes.Add(subAttr1[0], subAttr1[1].Replace("@", "'"));
                                    }
                                }
                            }
                        }


                        // Ordinary elements are added as one row: label plus input, or label alone
                        // for non-input elements.
                        if (!CreateBlock && !CreateTable)
                        {
                            rowElement.Cells.Add(cellElement1);
                            if (IsInput) rowElement.Cells.Add(cellElement2); //+++
                            else if (CtrlType == "heading")
                            {
                                // A heading row gets the banner background, bold text and top and
                                // bottom borders.
                                rowElement.Style.Add("display", "table-row");
                                rowElement.Style.Add("background", "url(../images/horizontal_repeat_sprite.png) repeat-x");
                                rowElement.Style.Add("background-position", "center -126px");
                                rowElement.Style.Add("font-family", "Trebuchet MS, Arial");
                                rowElement.Style.Add("font-size", "13px");
                                rowElement.Style.Add("font-weight", "bold");
                                rowElement.Style.Add("border-bottom", "1px solid #438dc8");
                                rowElement.Style.Add("border-top", "1px solid #438dc8");
                            }

                            tblElement.Rows.Add(rowElement);
                        }
                        else if (CreateTable)
                        {
                            // Placing a cell clears any ColCount taken from a "##$$" heading.
                            if (ColCount > 0) ColCount = 0;
                            if (IsInput) rowComplex.Cells.Add(cellElement2);
                            else rowComplex.Cells.Add(cellElement1);

                            // A grid row is complete when the last column is filled: with three
                            // columns the cells go at ColIndex 0, 1 and 2, and at 2 the row is
                            // added to the grid and ColIndex starts again at 0.
                            if (ColIndex == ColHead.Length - 1)
                            {
                                TabComplex.Rows.Add(rowComplex);
                                ColIndex = 0;
                                break;
                            }
                            else ColIndex++;
                        }
                    }
                }
            }

            // A block still open at the end of the tab is closed here.
            if (CreateBlock)
            {
                rowElement.Cells.Add(cellElement2);
                tblElement.Rows.Add(rowElement);
            }

            // A grid still open at the end of the tab is put into a full-width cell of the tab
            // table, in the scrolling div when it has more than ten columns.
            if (CreateTable)
            {
                HtmlTableCell MultiEl = new HtmlTableCell();
                MultiEl.ColSpan = 2;
                if (ColWidth.Length > 10) //-----------For Fixed Header Grid
                {
                    divComplex.Controls.Add(TabComplex);
                    MultiEl.Controls.Add(divComplex);
                }
                else
                {
                    MultiEl.Controls.Add(TabComplex);
                }

                rowElement.Cells.Add(MultiEl);
                tblElement.Rows.Add(rowElement);

                NVisibleSub = 0;
            }

            // Each tab's table is added to the placeholder in tab order, matching the tab links.
            PHolder.Controls.Add(tblElement);
        }
        // The tab links are written once, after every tab is built.
        divTabs.InnerHtml = tabs;

        if (CKEditorId != string.Empty)
        {
            CKEditorId = CKEditorId.Substring(1); CKElementIds = CKElementIds.Substring(1);
            CKEditorsIdPrefix = CKEditorsIdPrefix.Substring(1);
            ClientScript.RegisterStartupScript(this.GetType(), "js_Page_Unload",
                    "var CKEditorsId = \"" + CKEditorId + "\"; var CKElements = \"" +
                    CKElementIds + "\"; var CKPrefix = \"" + CKEditorsIdPrefix +
                    "\"; window.onbeforeunload = UpdateTextBlocks;", true);
        }

        // the Button to launch code 
        Button btnRunCalc = new Button();
        // A hidden button whose click calls call_unload, which is defined in the clicks script
        // registered below.
        btnRunCalc.ID = "btnRunCalc";
        btnRunCalc.Text = "Run Calculation";
        btnRunCalc.Attributes.Add("onclick", "call_unload();");
        btnRunCalc.Style.Add("visibility", "hidden");
        PHolder.Controls.Add(btnRunCalc);

        // clicks always holds at least the call_unload definition.
        clicks += "function call_unload() { }";
        // Random keys give each registration its own key, so RegisterStartupScript does not drop
        // one of the two as a duplicate.
        ClientScript.RegisterStartupScript(this.GetType(),
            "js1_" + new Random().Next().ToString(), clicks1, true);

        ClientScript.RegisterStartupScript(this.GetType(),
            "js_" + new Random().Next().ToString(), clicks, true);

        // An optional highlight target is sent to xbrl_highlight one second after load.
        if (qStr["highlight"] != null)
        {
            string highlight = qStr["highlight"].ToString();
            int highlightId;
            // A number goes in as-is; any other value is JavaScript-encoded with surrounding
            // quotes, e.g. abc becomes "abc".
            string highlightArg = int.TryParse(highlight, out highlightId)
                ? highlightId.ToString()
                : HttpUtility.JavaScriptStringEncode(highlight, true);
            ClientScript.RegisterStartupScript(this.GetType(), "js_highlight", 
                "setTimeout(function() { xbrl_highlight(window, " + highlightArg + "); }, 1000);", true);
        }
    }

    private string PopupHeader(string Header)
    {
        return "";
    }

    private void PrintError(string sError)
    {
        HttpContext.Current.Response.Flush();
        HttpContext.Current.Response.Clear();

        HttpContext.Current.Response.Write("<html><head><title>:: E R R O R ::</title></head>");
        HttpContext.Current.Response.Write("<body style=\"padding: 0px 0px 0px 0px; margin: 0px 0px 0px 0px; font-family: Times New Roman; font-size: 18pt\">");
        HttpContext.Current.Response.Write("<div style=\"padding: 15px 15px 15px 15px; border: solid 1px gray; background-color: #373737; color: White; \">");
        HttpContext.Current.Response.Write("<center>Online Forms</center>");
        HttpContext.Current.Response.Write("</div>");
        HttpContext.Current.Response.Write("<div style=\"padding: 15px 15px 15px 15px; font-family: Verdana, Tahoma, Arial; font-size: 12px\">");
        HttpContext.Current.Response.Write("<b>Online Error : </b>" + sError + "<br/><br/>Please <a style='color: blue' href='MainLinks.aspx'>Click here</a> to return at Home page.");
        HttpContext.Current.Response.Write("</div>");
        HttpContext.Current.Response.Write("</body></html>");

        HttpContext.Current.Response.End();
    }

    /// <summary>
    /// Opens the party master page for the party's status and arranges the return to this form
    /// through session values.
    /// </summary>
    protected void btnMaster_Click(object sender, EventArgs e)
    {
        // The status is read again from the database rather than from Hdn_Status; PartyCode was
        // set by Page_Load, which runs before this handler.
        DataRow drRow = FrmGen.GetPartyDetail(PartyCode);
        int status = Convert.ToInt32(drRow["Statu"]);
        Function fn = new Function();
        Session["Mode"] = "Update";
        Session["CodeNo"] = PartyCode;
        Session["Status"] = status;
        Session["TStatus"] = status;
        // GoPagePath uses plain query values, not the encrypted form that FQSDecrypt reads.
        Session["GoPagePath"] = "~/MireBex/Forms/AllForms.aspx?FormId=" + Hdn_FormId.Value
                + "&FormNo=" + Hdn_FormNo.Value + "&EntryID=" + Hdn_Entry_Id.Value;
        string statusVal = null;
        // Single-digit statuses are padded to two characters, e.g. 5 becomes "05", before the
        // status name is looked up.
        if (status.ToString().Length < 2) statusVal = "0" + status; else statusVal = status.ToString();
        Session["StatusName"] = fn.StatusName(statusVal);

        // Status 1 goes to the individual page, statuses 3, 5, 7, 8, 9, 10 and 11 to the HUF page,
        // and 12, 13, 14 and 16 to the company page; any other status does no redirect and the
        // page renders again.
        if (status == 1)
        {
            Response.Redirect("~/Master/Forms/Frmindividual.aspx?" + new frontEndFunctions().FQSEncrypt("Status=" + statusVal + "&StatusName=" + fn.StatusName(statusVal) + "&CodeNo=" + PartyCode));
        }
        else if (status == 3 || status == 5 || status == 7 || status == 8 || status == 11 || status == 10 || status == 9)
        {
            Response.Redirect("~/Master/Forms/Frmhuf.aspx?" + new frontEndFunctions().FQSEncrypt("Status=" + statusVal + "&StatusName=" + fn.StatusName(statusVal) + "&CodeNo=" + PartyCode));
        }
        else if (status == 12 || status == 13 || status == 14 || status == 16)
        {
            Response.Redirect("~/Master/Forms/Frmcompany.aspx?" + new frontEndFunctions().FQSEncrypt("Status=" + statusVal + "&StatusName=" + fn.StatusName(statusVal) + "&CodeNo=" + PartyCode));
        }
    }

    /// <summary>
    /// Builds a list source string of "value^text" items joined by "~", starting with "-1^Select"
    /// and adding 20 years counted from FormsGeneral.Last_AY. An unknown name returns just the
    /// Select item.
    /// </summary>
    private string GetDynamicCombo(int ID, string DynamicComboName)
    {
        string Result = "-1^Select";
        int v = FormsGeneral.Last_AY;
        // FY4_2 counts down, pairing the year before each value with the value's last two digits:
        // with Last_AY 2024 the first item is "2023^2023-24", then "2022^2022-23".
        if (DynamicComboName == "FY4_2")
        {
            for (int i = 0; i < 20; i++)
            {
                int v1 = v - 1;
                int v2 = v - 2000;
                // A one-digit short year gets a leading zero, e.g. 5 becomes "05".
                Result = Result + "~" + v1.ToString() + "^" + v1.ToString() + "-" + (v2.ToString().Length == 1 ? "0" : "") + v2.ToString();
                v = v - 1;
            }
        }
        else if (DynamicComboName == "AY4_2")
        {
            // AY4_2 counts down from the value itself: 2024 gives "2024^2024-25" first.
            for (int i = 0; i < 20; i++)
            {
                int v1 = v;
                int v2 = v + 1 - 2000;
                Result = Result + "~" + v1.ToString() + "^" + v1.ToString() + "-" + (v2.ToString().Length == 1 ? "0" : "") + v2.ToString();
                v = v - 1;
            }
        }
        else if(DynamicComboName == "FY4_3")
        {
            // FY4_3 uses the same pairs as AY4_2 but counts up: 2024, then "2025^2025-26", and so
            // on.
            for (int i = 0; i < 20; i++)
            {
                int v1 = v;
                int v2 = v + 1 - 2000;
                Result = Result + "~" + v1.ToString() + "^" + v1.ToString() + "-" + (v2.ToString().Length == 1 ? "0" : "") + v2.ToString();
                v = v + 1;
            }
        }
        return Result;
    }

    /// <summary>
    /// Tells whether a grid element of this entry has saved rows: query type 8 is run for the
    /// party, year, form, element and entry.
    /// </summary>
    private bool IsGridDataExists(int Id)
    {
        bool Result = false;
        Function fx = new Function();
        Database db = fx.GetDatabaseConnection(99, 0);
        DbCommand cmd = db.GetStoredProcCommand("usp_frm_AllFormat");
        db.AddInParameter(cmd, "@QryType", DbType.Int32, 8);
        db.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
        db.AddInParameter(cmd, "@AssYear", DbType.String, AssYear);
        db.AddInParameter(cmd, "@FormID", DbType.Int32, sFormId);
        db.AddInParameter(cmd, "@Id", DbType.Int32, Id);
        db.AddInParameter(cmd, "@EntryID", DbType.Int32, EntryID);
        DataSet ds = db.ExecuteDataSet(cmd);
        // Any row in the first table counts as data; no tables or no rows give false.
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) Result = true;
        return Result;
    }

}
