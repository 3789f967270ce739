/*
 * Code-behind for an ASP.NET page that edits one Form13 record: a set of master text fields plus
 * sixteen editable grids, each keyed in tbl_itf_Form13_Transaction by the grid's control ID. On
 * the first request fillDefault copies the Session identity (user, SrNo, party, assessment year)
 * into hidden fields and loads either the saved form or deductor master data. FillGridData then
 * loads each grid's stored rows, or a blank row, and pads every grid to five rows. Each grid's
 * DataTable is kept in Session between postbacks; the add and delete handlers copy typed text back
 * into it before rebinding. The save button rewrites every grid's non-blank rows, then saves the
 * master fields through a stored procedure and redirects only if that call succeeds.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Form13 : System.Web.UI.Page, IRequiresSessionState
{
    #region VariableDeclaration

    /// <summary>
    /// Helper for client-side wiring: SetDateText on date boxes and reading and writing the
    /// checkbox-list value that is stored as one string.
    /// </summary>
    private CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();

    /// <summary>
    /// Recreated in Page_Load on every request; runs every grid query, the grid save statements and
    /// the form load and save procedures.
    /// </summary>
    private CalriMex.CommFunctions.dataConnSQL dcn;
    /// <summary>
    /// Also recreated on every request; used only for the DeductorDetail lookup in FillMasterData.
    /// </summary>
    private CalriMex.CommFunctions.dataConnSQL dcm;
    private string cnStr;
    /// <summary>
    /// Each DataTable field is the working copy for one grid and is mirrored in Session under the
    /// same name as the field, because fields do not survive between postbacks and each handler
    /// reloads its table from Session first.
    /// </summary>
    private DataTable DTable1;
    private DataTable DTable2;
    private DataTable DtTableAnIIShI;
    private DataTable DtTableAnIIShII;
    private DataTable DtblAnIShI;
    private DataTable DtblAnIShII;
    private DataTable DtblAnIShIII;
    private DataTable DtblAnIShIV;
    private DataTable DtblAnIShV;
    private DataTable DtblAnIShVI;
    private DataTable DtblAnIShVII;
    private DataTable DtblAnIShVIII;
    private DataTable DtblAnIShIX;
    private DataTable DtblAnIShX;
    private DataTable DtblAnIShXI;
    private DataTable DtblAnIShXII;

    /// <summary>
    /// Holds the result of the form, deductor and SrNo lookups; it is reassigned by each lookup, so
    /// no value in it outlives the method that filled it.
    /// </summary>
    private DataSet dst;
    /// <summary>
    /// Holds the query result for the grid currently being loaded in FillGridData; each block
    /// overwrites it, but the table it binds stays referenced by the grid field and Session.
    /// </summary>
    private DataSet DstGrd;

    #endregion VariableDeclaration

    #region ProfileCommonProperties

    protected DefaultProfile Profile
    {
        // Casts the request's profile to DefaultProfile; if the configured profile is of another
        // type the cast throws InvalidCastException.
        get { return (DefaultProfile)Context.Profile; }
    }

    protected HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }

    #endregion ProfileCommonProperties
    #region PageEvents_ViewLoad/PostBack

    /// <summary>
    /// Runs on every request. The first request loads defaults and grid data; postbacks only
    /// restore the hidden identity fields. Both paths then re-wire the add-row keys on all sixteen
    /// grids.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off caching so going back to the page re-requests it rather than showing a cached
        // copy of the form.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        dcm = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        // Applied on every request, postbacks included, not only when the page is first built.
        frn.SetDateText(txtvdate);
        if (!IsPostBack)
        {
            // fillDefault must run before FillGridData, because it copies the Session identity
            // into HdnUserId, HdnSrNo and HdnPartyCode, and every grid query filters on those
            // hidden fields.
            fillDefault();
            FillGridData();
            TabContainer1.ActiveTabIndex = 0;
            // The key is this.ClientID, so repeated registration in one request emits the script
            // only once; it runs in the browser after the page loads.
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "SetOptionAccordingToCheckBox();", true);
        }
        else
        {
            // Session wins over whatever the hidden fields posted back. Each of these four Session
            // keys must be present, since calling ToString on a missing entry throws
            // NullReferenceException.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
        }
        // These run on every request, so each grid's hidden field gets the client ID of its
        // current last row's first cell. HndClid and page focus are overwritten by each call, so
        // the final call for GridViewAnIIShII decides them unless a click handler calls
        // SetAddRowEvent again later.
        SetAddRowEvent(GridView1, HdnAdMore1, BtnAddMore1);
        SetAddRowEvent(GridView2, HdnAdMore2, BtnAddMore2);
        SetAddRowEvent(GridViewAnIShI, HdnAnIShICLID, AddMoreAnIShI);
        SetAddRowEvent(GridViewAnIShII, HdnAnIShIICLID, AddMoreAnIShII);
        SetAddRowEvent(GridViewAnIShIII, HdnAnIShIIICLID, AddMoreAnIShIII);
        SetAddRowEvent(GridViewAnIShIV, HdnAnIShIVCLID, AddMoreAnIShIV);
        SetAddRowEvent(GridViewAnIShV, HdnAnIShVCLID, AddMoreAnIShV);
        SetAddRowEvent(GridViewAnIShVI, HdnAnIShVICLID, AddMoreAnIShVI);
        SetAddRowEvent(GridViewAnIShVII, HdnAnIShVIICLID, AddMoreAnIShVII);
        SetAddRowEvent(GridViewAnIShVIII, HdnAnIShVIIICLID, AddMoreAnIShVIII);
        SetAddRowEvent(GridViewAnIShIX, HdnAnIShIXCLID, AddMoreAnIShIX);
        SetAddRowEvent(GridViewAnIShX, HdnAnIShXCLID, AddMoreAnIShX);
        SetAddRowEvent(GridViewAnIShXI, HdnAnIShXICLID, AddMoreAnIShXI);
        SetAddRowEvent(GridViewAnIShXII, HdnAnIShXIICLID, AddMoreAnIShXII);
        SetAddRowEvent(GridViewAnIIShI, HdnAnIIShICLID, AddMoreAnIIShI);
        SetAddRowEvent(GridViewAnIIShII, HdnAnIIShIICLID, AddMoreAnIIShII);
    }

    #endregion PageEvents_ViewLoad/PostBack
    #region PageUserDefined
    /// <summary>
    /// Loads stored rows for all sixteen grids on the first request. A grid with stored rows is
    /// bound to the query table; otherwise it gets a one-row blank table with the same column
    /// names. Each table goes into Session for the postback handlers, and AddMinRow then pads every
    /// grid to at least five rows.
    /// </summary>
    private void FillGridData()
    {
        string sqlStr = "";
        // Every grid's query filters on UserId, sPoint, SrNo and PartyCode. sPoint is the grid's
        // control ID, which ties stored rows to the grid that saved them.
        sqlStr = "Select Field1,Field2,Field3 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridView1.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        // The string runs as-is because the command type is Text. SqlNum turns a non-numeric ID
        // into NULL, and under standard NULL comparison that matches no row, so the grid falls
        // through to the blank-row branch.
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                // The query table itself is bound and put in Session, so later edits to DTable1
                // change that same object. The number of Field columns selected must be at least
                // the grid's column count, because saveTableInGrid and AddMinRow write values by
                // column index up to grv.Columns.Count.
                GridView1.DataSource = DstGrd.Tables[0];
                GridView1.DataBind();
                DTable1 = new DataTable();
                DTable1 = DstGrd.Tables[0];
                Session["DTable1"] = DTable1;
            }
            else
            {
                // A GridView bound to an empty table renders no data rows, which would leave
                // SetAddRowEvent and the row handlers nothing to attach to. One blank row with
                // matching column names gives the grid an editable row.
                DTable1 = new DataTable();
                DTable1.Columns.Add("Field1");
                DTable1.Columns.Add("Field2");
                DTable1.Columns.Add("Field3");
                DTable1.NewRow();
                // Rows.Add takes one value per column in order; more values than columns throws
                // ArgumentException, and fewer leave the remaining columns null.
                DTable1.Rows.Add("", "", "");
                GridView1.DataSource = DTable1;
                GridView1.DataBind();
                Session["DTable1"] = DTable1;
            }

        sqlStr = "";
        // GridView2 follows the same load-or-blank pattern with Field1 to Field3.
        sqlStr = "Select Field1,Field2,Field3 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridView2.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridView2.DataSource = DstGrd.Tables[0];
                GridView2.DataBind();
                DTable2 = new DataTable();
                DTable2 = DstGrd.Tables[0];
                Session["DTable2"] = DTable2;
            }
            else
            {
                DTable2 = new DataTable();
                DTable2.Columns.Add("Field1");
                DTable2.Columns.Add("Field2");
                DTable2.Columns.Add("Field3");
                DTable2.NewRow();
                DTable2.Rows.Add("", "", "");
                GridView2.DataSource = DTable2;
                GridView2.DataBind();
                Session["DTable2"] = DTable2;
            }

        sqlStr = "";
        // GridViewAnIIShI reads Field1 to Field4, and its blank fallback below has the same four
        // columns.
        sqlStr = "Select Field1,Field2,Field3,Field4 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridViewAnIIShI.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIIShI.DataSource = DstGrd.Tables[0];
                GridViewAnIIShI.DataBind();
                DtTableAnIIShI = new DataTable();
                DtTableAnIIShI = DstGrd.Tables[0];
                Session["DtTableAnIIShI"] = DtTableAnIIShI;
            }
            else
            {
                DtTableAnIIShI = new DataTable();
                DtTableAnIIShI.Columns.Add("Field1");
                DtTableAnIIShI.Columns.Add("Field2");
                DtTableAnIIShI.Columns.Add("Field3");
                DtTableAnIIShI.Columns.Add("Field4");
                DtTableAnIIShI.NewRow();
                DtTableAnIIShI.Rows.Add("", "", "", "");
                GridViewAnIIShI.DataSource = DtTableAnIIShI;
                GridViewAnIIShI.DataBind();
                Session["DtTableAnIIShI"] = DtTableAnIIShI;
            }


        sqlStr = "";
        // GridViewAnIIShII uses the same four-column pattern as GridViewAnIIShI.
        sqlStr = "Select Field1,Field2,Field3,Field4 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridViewAnIIShII.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIIShII.DataSource = DstGrd.Tables[0];
                GridViewAnIIShII.DataBind();
                DtTableAnIIShII = new DataTable();
                DtTableAnIIShII = DstGrd.Tables[0];
                Session["DtTableAnIIShII"] = DtTableAnIIShII;
            }
            else
            {
                DtTableAnIIShII = new DataTable();
                DtTableAnIIShII.Columns.Add("Field1");
                DtTableAnIIShII.Columns.Add("Field2");
                DtTableAnIIShII.Columns.Add("Field3");
                DtTableAnIIShII.Columns.Add("Field4");
                DtTableAnIIShII.NewRow();
                DtTableAnIIShII.Rows.Add("", "", "", "");
                GridViewAnIIShII.DataSource = DtTableAnIIShII;
                GridViewAnIIShII.DataBind();
                Session["DtTableAnIIShII"] = DtTableAnIIShII;
            }




        sqlStr = "";
        // GridViewAnIShI reads five Field columns; its fallback row supplies five blank values.
        sqlStr = "Select Field1,Field2,Field3,Field4,Field5 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridViewAnIShI.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShI.DataSource = DstGrd.Tables[0];
                GridViewAnIShI.DataBind();
                DtblAnIShI = new DataTable();
                DtblAnIShI = DstGrd.Tables[0];
                Session["DtblAnIShI"] = DtblAnIShI;
            }
            else
            {
                DtblAnIShI = new DataTable();
                DtblAnIShI.Columns.Add("Field1");
                DtblAnIShI.Columns.Add("Field2");
                DtblAnIShI.Columns.Add("Field3");
                DtblAnIShI.Columns.Add("Field4");
                DtblAnIShI.Columns.Add("Field5");
                DtblAnIShI.NewRow();
                DtblAnIShI.Rows.Add("", "", "", "", "");
                GridViewAnIShI.DataSource = DtblAnIShI;
                GridViewAnIShI.DataBind();
                Session["DtblAnIShI"] = DtblAnIShI;
            }


        sqlStr = "";
        // GridViewAnIShII reads six Field columns.
        sqlStr = "Select Field1,Field2,Field3,Field4,Field5,Field6 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridViewAnIShII.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShII.DataSource = DstGrd.Tables[0];
                GridViewAnIShII.DataBind();
                DtblAnIShII = new DataTable();
                DtblAnIShII = DstGrd.Tables[0];
                Session["DtblAnIShII"] = DtblAnIShII;
            }
            else
            {
                DtblAnIShII = new DataTable();
                DtblAnIShII.Columns.Add("Field1");
                DtblAnIShII.Columns.Add("Field2");
                DtblAnIShII.Columns.Add("Field3");
                DtblAnIShII.Columns.Add("Field4");
                DtblAnIShII.Columns.Add("Field5");
                DtblAnIShII.Columns.Add("Field6");
                DtblAnIShII.NewRow();
                DtblAnIShII.Rows.Add("", "", "", "", "", "");
                GridViewAnIShII.DataSource = DtblAnIShII;
                GridViewAnIShII.DataBind();
                Session["DtblAnIShII"] = DtblAnIShII;
            }


        sqlStr = "";
        // GridViewAnIShIII reads two Field columns; the leading space in the string does not
        // change the SQL.
        sqlStr = " Select Field1,Field2 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridViewAnIShIII.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShIII.DataSource = DstGrd.Tables[0];
                GridViewAnIShIII.DataBind();
                DtblAnIShIII = new DataTable();
                DtblAnIShIII = DstGrd.Tables[0];
                Session["DtblAnIShIII"] = DtblAnIShIII;
            }
            else
            {
                DtblAnIShIII = new DataTable();
                DtblAnIShIII.Columns.Add("Field1");
                DtblAnIShIII.Columns.Add("Field2");
                DtblAnIShIII.NewRow();
                DtblAnIShIII.Rows.Add("", "");
                GridViewAnIShIII.DataSource = DtblAnIShIII;
                GridViewAnIShIII.DataBind();
                Session["DtblAnIShIII"] = DtblAnIShIII;
            }


        sqlStr = "";
        // GridViewAnIShIV reads six Field columns.
        sqlStr = " Select Field1,Field2,Field3,Field4,Field5,Field6 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridViewAnIShIV.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShIV.DataSource = DstGrd.Tables[0];
                GridViewAnIShIV.DataBind();
                DtblAnIShIV = new DataTable();
                DtblAnIShIV = DstGrd.Tables[0];
                Session["DtblAnIShIV"] = DtblAnIShIV;
            }
            else
            {
                DtblAnIShIV = new DataTable();
                DtblAnIShIV.Columns.Add("Field1");
                DtblAnIShIV.Columns.Add("Field2");
                DtblAnIShIV.Columns.Add("Field3");
                DtblAnIShIV.Columns.Add("Field4");
                DtblAnIShIV.Columns.Add("Field5");
                DtblAnIShIV.Columns.Add("Field6");
                DtblAnIShIV.NewRow();
                DtblAnIShIV.Rows.Add("", "", "", "", "", "");
                GridViewAnIShIV.DataSource = DtblAnIShIV;
                GridViewAnIShIV.DataBind();
                Session["DtblAnIShIV"] = DtblAnIShIV;
            }


        sqlStr = "";
        // GridViewAnIShV reads six Field columns.
        sqlStr = " Select Field1,Field2,Field3,Field4,Field5,Field6 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridViewAnIShV.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShV.DataSource = DstGrd.Tables[0];
                GridViewAnIShV.DataBind();
                DtblAnIShV = new DataTable();
                DtblAnIShV = DstGrd.Tables[0];
                Session["DtblAnIShV"] = DtblAnIShV;
            }
            else
            {
                DtblAnIShV = new DataTable();
                DtblAnIShV.Columns.Add("Field1");
                DtblAnIShV.Columns.Add("Field2");
                DtblAnIShV.Columns.Add("Field3");
                DtblAnIShV.Columns.Add("Field4");
                DtblAnIShV.Columns.Add("Field5");
                DtblAnIShV.Columns.Add("Field6");
                DtblAnIShV.NewRow();
                DtblAnIShV.Rows.Add("", "", "", "", "", "");
                GridViewAnIShV.DataSource = DtblAnIShV;
                GridViewAnIShV.DataBind();
                Session["DtblAnIShV"] = DtblAnIShV;
            }

        sqlStr = "";
        // GridViewAnIShVI reads two Field columns.
        sqlStr = " Select Field1,Field2 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridViewAnIShVI.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShVI.DataSource = DstGrd.Tables[0];
                GridViewAnIShVI.DataBind();
                DtblAnIShVI = new DataTable();
                DtblAnIShVI = DstGrd.Tables[0];
                Session["DtblAnIShVI"] = DtblAnIShVI;
            }
            else
            {
                DtblAnIShVI = new DataTable();
                DtblAnIShVI.Columns.Add("Field1");
                DtblAnIShVI.Columns.Add("Field2");
                DtblAnIShVI.NewRow();
                DtblAnIShVI.Rows.Add("", "");
                GridViewAnIShVI.DataSource = DtblAnIShVI;
                GridViewAnIShVI.DataBind();
                Session["DtblAnIShVI"] = DtblAnIShVI;
            }

        sqlStr = "";
        // GridViewAnIShVII reads six Field columns.
        sqlStr = " Select Field1,Field2,Field3,Field4,Field5,Field6 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridViewAnIShVII.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShVII.DataSource = DstGrd.Tables[0];
                GridViewAnIShVII.DataBind();
                DtblAnIShVII = new DataTable();
                DtblAnIShVII = DstGrd.Tables[0];
                Session["DtblAnIShVII"] = DtblAnIShVII;
            }
            else
            {
                DtblAnIShVII = new DataTable();
                DtblAnIShVII.Columns.Add("Field1");
                DtblAnIShVII.Columns.Add("Field2");
                DtblAnIShVII.Columns.Add("Field3");
                DtblAnIShVII.Columns.Add("Field4");
                DtblAnIShVII.Columns.Add("Field5");
                DtblAnIShVII.Columns.Add("Field6");
                DtblAnIShVII.NewRow();
                DtblAnIShVII.Rows.Add("", "", "", "", "", "");
                GridViewAnIShVII.DataSource = DtblAnIShVII;
                GridViewAnIShVII.DataBind();
                Session["DtblAnIShVII"] = DtblAnIShVII;
            }

        sqlStr = "";
        // GridViewAnIShVIII reads two Field columns.
        sqlStr = " Select Field1,Field2 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridViewAnIShVIII.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShVIII.DataSource = DstGrd.Tables[0];
                GridViewAnIShVIII.DataBind();
                DtblAnIShVIII = new DataTable();
                DtblAnIShVIII = DstGrd.Tables[0];
                Session["DtblAnIShVIII"] = DtblAnIShVIII;
            }
            else
            {
                DtblAnIShVIII = new DataTable();
                DtblAnIShVIII.Columns.Add("Field1");
                DtblAnIShVIII.Columns.Add("Field2");
                DtblAnIShVIII.NewRow();
                DtblAnIShVIII.Rows.Add("", "");
                GridViewAnIShVIII.DataSource = DtblAnIShVIII;
                GridViewAnIShVIII.DataBind();
                Session["DtblAnIShVIII"] = DtblAnIShVIII;
            }

        sqlStr = "";
        // GridViewAnIShIX reads five Field columns.
        sqlStr = " Select Field1,Field2,Field3,Field4,Field5 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridViewAnIShIX.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShIX.DataSource = DstGrd.Tables[0];
                GridViewAnIShIX.DataBind();
                DtblAnIShIX = new DataTable();
                DtblAnIShIX = DstGrd.Tables[0];
                Session["DtblAnIShIX"] = DtblAnIShIX;
            }
            else
            {
                DtblAnIShIX = new DataTable();
                DtblAnIShIX.Columns.Add("Field1");
                DtblAnIShIX.Columns.Add("Field2");
                DtblAnIShIX.Columns.Add("Field3");
                DtblAnIShIX.Columns.Add("Field4");
                DtblAnIShIX.Columns.Add("Field5");
                DtblAnIShIX.NewRow();
                DtblAnIShIX.Rows.Add("", "", "", "", "");
                GridViewAnIShIX.DataSource = DtblAnIShIX;
                GridViewAnIShIX.DataBind();
                Session["DtblAnIShIX"] = DtblAnIShIX;
            }

        sqlStr = "";
        // GridViewAnIShX reads two Field columns.
        sqlStr = " Select Field1,Field2 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridViewAnIShX.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShX.DataSource = DstGrd.Tables[0];
                GridViewAnIShX.DataBind();
                DtblAnIShX = new DataTable();
                DtblAnIShX = DstGrd.Tables[0];
                Session["DtblAnIShX"] = DtblAnIShX;
            }
            else
            {
                DtblAnIShX = new DataTable();
                DtblAnIShX.Columns.Add("Field1");
                DtblAnIShX.Columns.Add("Field2");
                DtblAnIShX.NewRow();
                DtblAnIShX.Rows.Add("", "");
                GridViewAnIShX.DataSource = DtblAnIShX;
                GridViewAnIShX.DataBind();
                Session["DtblAnIShX"] = DtblAnIShX;
            }

        sqlStr = "";
        // GridViewAnIShXI reads two Field columns.
        sqlStr = " Select Field1,Field2 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridViewAnIShXI.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShXI.DataSource = DstGrd.Tables[0];
                GridViewAnIShXI.DataBind();
                DtblAnIShXI = new DataTable();
                DtblAnIShXI = DstGrd.Tables[0];
                Session["DtblAnIShXI"] = DtblAnIShXI;
            }
            else
            {
                DtblAnIShXI = new DataTable();
                DtblAnIShXI.Columns.Add("Field1");
                DtblAnIShXI.Columns.Add("Field2");
                DtblAnIShXI.NewRow();
                DtblAnIShXI.Rows.Add("", "");
                GridViewAnIShXI.DataSource = DtblAnIShXI;
                GridViewAnIShXI.DataBind();
                Session["DtblAnIShXI"] = DtblAnIShXI;
            }

        sqlStr = "";
        // GridViewAnIShXII reads two Field columns.
        sqlStr = " Select Field1,Field2 from tbl_itf_Form13_Transaction where UserId= " + SqlNum(HdnUserId.Value) + " and sPoint='" + GridViewAnIShXII.ID + "' and SrNo=" + SqlNum(HdnSrNo.Value) + " and PartyCode='" + SqlText(HdnPartyCode.Value) + "'";
        DstGrd = dcn.FillDataset(sqlStr, CommandType.Text);
        if (DstGrd.Tables.Count > 0)
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShXII.DataSource = DstGrd.Tables[0];
                GridViewAnIShXII.DataBind();
                DtblAnIShXII = new DataTable();
                DtblAnIShXII = DstGrd.Tables[0];
                Session["DtblAnIShXII"] = DtblAnIShXII;
            }
            else
            {
                DtblAnIShXII = new DataTable();
                DtblAnIShXII.Columns.Add("Field1");
                DtblAnIShXII.Columns.Add("Field2");
                DtblAnIShXII.NewRow();
                DtblAnIShXII.Rows.Add("", "");
                GridViewAnIShXII.DataSource = DtblAnIShXII;
                GridViewAnIShXII.DataBind();
                Session["DtblAnIShXII"] = DtblAnIShXII;
            }


        // AddMinRow returns the table it was given after padding it, so these Session writes store
        // the same objects as above, now holding at least five rows. For example, a grid with two
        // stored rows gets blank rows at indexes 2, 3 and 4.
        DataTable dttemp = AddMinRow(GridView1, DTable1);
        Session["DTable1"] = dttemp;
        dttemp = AddMinRow(GridView2, DTable2);
        Session["DTable2"] = dttemp;

        dttemp = AddMinRow(GridViewAnIIShII, DtTableAnIIShII);
        Session["DtTableAnIIShII"] = dttemp;
        dttemp = AddMinRow(GridViewAnIIShI, DtTableAnIIShI);
        Session["DtTableAnIIShI"] = dttemp;



        dttemp = AddMinRow(GridViewAnIShI, DtblAnIShI);
        Session["DtblAnIShI"] = dttemp;
        dttemp = AddMinRow(GridViewAnIShII, DtblAnIShII);
        Session["DtblAnIShII"] = dttemp;
        dttemp = AddMinRow(GridViewAnIShIII, DtblAnIShIII);
        Session["DtblAnIShIII"] = dttemp;
        dttemp = AddMinRow(GridViewAnIShIV, DtblAnIShIV);
        Session["DtblAnIShIV"] = dttemp;
        dttemp = AddMinRow(GridViewAnIShV, DtblAnIShV);
        Session["DtblAnIShV"] = dttemp;
        dttemp = AddMinRow(GridViewAnIShVI, DtblAnIShVI);
        Session["DtblAnIShVI"] = dttemp;
        dttemp = AddMinRow(GridViewAnIShVII, DtblAnIShVII);
        Session["DtblAnIShVII"] = dttemp;
        dttemp = AddMinRow(GridViewAnIShVIII, DtblAnIShVIII);
        Session["DtblAnIShVIII"] = dttemp;
        dttemp = AddMinRow(GridViewAnIShIX, DtblAnIShIX);
        Session["DtblAnIShIX"] = dttemp;
        dttemp = AddMinRow(GridViewAnIShX, DtblAnIShX);
        Session["DtblAnIShX"] = dttemp;
        dttemp = AddMinRow(GridViewAnIShXI, DtblAnIShXI);
        Session["DtblAnIShXI"] = dttemp;
        dttemp = AddMinRow(GridViewAnIShXII, DtblAnIShXII);
        Session["DtblAnIShXII"] = dttemp;
    }

    /// <summary>
    /// Sets up client-side behaviour on the master fields and then fills them, either from the
    /// saved form or from deductor master data. It runs only on the first request; ASP.NET keeps
    /// the attributes and styles in view state after that.
    /// </summary>
    private void fillDefault()
    {
        // Default addressee text; in edit mode fillFormData replaces it with the stored
        // AssessingOfficer value.
        txtTo.Text = "The Assessing Officer (TDS),\n      (  )";
        // On each keystroke the name is copied into the two name mirrors, and the line below does
        // the same for the address, so the repeated parts of the form show what is typed.
        txtName.Attributes.Add("onkeyup", lblN1.ClientID + ".value=" + txtName.ClientID + ".value;" + LblN2.ClientID + ".value=" + txtName.ClientID + ".value;");
        txtAddress.Attributes.Add("onkeyup", LblAd1.ClientID + ".value=" + txtAddress.ClientID + ".value;" + LblAd2.ClientID + ".value=" + txtAddress.ClientID + ".value;");
        // These boxes get the same client-side key filter, which returns the keydown result and so
        // can block a key.
        txtP2v.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtP2vi.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtP2vii.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtatax.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtatds.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtatcs.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

        txtTcsRate.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtTdsRate.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtinc1.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtinc2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtinc3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtttax1.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtttax2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtttax3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

        // Both inputs call form13Calc with the same three client IDs in the same order: txtP2vii
        // first, then txtP2vi and txtP2v.
        txtP2vi.Attributes.Add("onkeyup", "form13Calc(" + txtP2vii.ClientID + "," + txtP2vi.ClientID + ", " + txtP2v.ClientID + ")");
        txtP2v.Attributes.Add("onkeyup", "form13Calc(" + txtP2vii.ClientID + "," + txtP2vi.ClientID + ", " + txtP2v.ClientID + ")");

        // All annexure panels start hidden on the server side; the radio-list and checkbox-list
        // click handlers below show them in the browser.
        PnAnIIShI.Style.Add(HtmlTextWriterStyle.Display, "none");
        pnsAnIIShII.Style.Add(HtmlTextWriterStyle.Display, "none");

        PanelAnIShI.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShII.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShIII.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShIV.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShV.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShVI.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShVII.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShVIII.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShIX.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShX.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShXI.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShXII.Style.Add(HtmlTextWriterStyle.Display, "none");
        // The click passes the list itself and both AnII panel IDs, so the client function can
        // choose which panel to show from the selected option.
        RblstSch2.Attributes.Add("onclick", "SetPanel(this," + PnAnIIShI.ClientID + "," + pnsAnIIShII.ClientID + ")");
        RblstSch1.Attributes.Add("onclick", "SetPanelAnnI(this," + PanelAnIShI.ClientID + "," + PanelAnIShII.ClientID + " ," + PanelAnIShIII.ClientID + " ," + PanelAnIShIV.ClientID + " ," + PanelAnIShV.ClientID + " ," + PanelAnIShVI.ClientID + " ," + PanelAnIShVII.ClientID + " ," + PanelAnIShVIII.ClientID + " ," + PanelAnIShIX.ClientID + " ," + PanelAnIShX.ClientID + " ," + PanelAnIShXI.ClientID + " ," + PanelAnIShXII.ClientID + ")");
        // The checkbox list passes RblstSch1 first and then the same twelve panels, so the client
        // code can change the radio options together with the panels.
        ChkListPay.Attributes.Add("onclick", "SetOptionsAccordingToCheckBox(" + RblstSch1.ClientID + " ," + PanelAnIShI.ClientID + " ," + PanelAnIShII.ClientID + " ," + PanelAnIShIII.ClientID + " ," + PanelAnIShIV.ClientID + " ," + PanelAnIShV.ClientID + " ," + PanelAnIShVI.ClientID + " ," + PanelAnIShVII.ClientID + " ," + PanelAnIShVIII.ClientID + " ," + PanelAnIShIX.ClientID + " ," + PanelAnIShX.ClientID + " ," + PanelAnIShXI.ClientID + "  ," + PanelAnIShXII.ClientID + " )");


        // Returning the confirm result cancels the button's postback when the user declines, so
        // the server delete handler does not run.
        ButtonDeleteRow1.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDeleteRow2.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");

        ButtonDelRowAnIShI.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShII.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShIII.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShIV.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShV.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShVI.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShVII.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShVIII.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShIX.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShX.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShXI.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIShXII.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");

        ButtonDelRowAnIIShI.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDelRowAnIIShII.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");

        // Walks only TabContainer1's control tree, so text boxes outside it get no focus
        // colouring.
        setTextColor(TabContainer1);

        #region Fill Data
        TabContainer1.ActiveTabIndex = 0;
        // Same Session-to-hidden copy as on postback; these values must be set before fillFormData
        // and FillGridData query with them.
        HdnAssYear.Value = Session["ITAssYear"].ToString();
        HdnUserId.Value = Session["ITUserId"].ToString();
        HdnSrNo.Value = Session["EditSrNo"].ToString();
        HdnPartyCode.Value = Session["ItPartyCode"].ToString();

        // A positive SrNo loads the saved form; zero or a negative value pre-fills from master
        // data for a new form. A non-numeric SrNo throws FormatException here.
        if (Convert.ToInt32(HdnSrNo.Value) > 0)
        {
            fillFormData();
        }
        else
        {
            FillMasterData();
        }
        #endregion

    }

    /// <summary>
    /// Pre-fills a new form from the deductor row, the client address record and the DeductorDetail
    /// procedure. Later steps overwrite earlier ones: the status text and the PAN label are each
    /// written twice.
    /// </summary>
    private void FillMasterData()
    {
        // The returned row must have Prefix, Name, Pan and Status columns. The name shown and the
        // verifying person's name are both built as prefix, space and name.
        DataRow dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        txtName.Text = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
        txtverifyi.Text = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
        LblPan.Text = Convert.ToString(dr["Pan"]);
        LblStatus.Text = Convert.ToString(dr["Status"]);
        // Replaces the raw status just written with its text from DeductorStatus; Convert.ToInt16
        // throws on a non-numeric value or DBNull.
        LblStatus.Text = DeductorStatus(Convert.ToInt16(dr["Status"]));

        String Addd = "";
        String city = "";

        dr = null;
        // A null row leaves the address and city blank rather than throwing.
        dr = new CalriMex.Pridedor().GetClientDetailAddressDro(HdnPartyCode.Value);
        if (dr != null)
        {
            String Address1Id1 = dr["AddressId"].ToString();
            String Address1typ1 = dr["Addresstyp"].ToString();
            Addd = Convert.ToString(dr["FullAddress"]);
            city = Convert.ToString(dr["City"]);
        }

        txtAddress.Text = Addd;
        txtvaddress.Text = Addd;
        // A new form's verification date is today in dd-MMM-yyyy form, the same format saveData
        // writes.
        txtvdate.Text = DateTime.Today.ToString("dd-MMM-yyyy");
        txtvplace.Text = city;
        lblN1.Text = txtName.Text;
        LblN2.Text = txtName.Text;
        LblAd1.Text = txtAddress.Text;
        LblAd2.Text = txtAddress.Text;

        // Called with the name-then-value form of FillDataset that the other lookups use. When it
        // returns a row, its paccno value replaces the PAN taken from the deductor row.
        dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                DataRow dr1 = dst.Tables[0].Rows[0];
                LblPan.Text = dr1["paccno"].ToString();
                string Residence = dr1["rstatu"].ToString();
                // Residence text mapping: "Y" or empty gives "resident". A value longer than three
                // characters that starts with lower-case "not" gives the not-ordinarily-resident
                // text, and any other value over three characters gives "non resident". A value of
                // one to three characters other than "Y", such as "N", leaves txtP2ii unchanged.
                if (dr1["rstatu"].ToString() == "Y" || dr1["rstatu"].ToString().Length == 0)
                    txtP2ii.Text = "resident";
                else if (Residence.Length > 3)
                {
                    if (Residence.Substring(0, 3) == "not")
                    {
                        txtP2ii.Text = "resident but not ordinarily resident";
                    }
                    else
                    {
                        txtP2ii.Text = "non resident";
                    }
                }

            }
        }
    }

    /// <summary>
    /// Maps a numeric status code to display text. Codes 2 and 3 map to different spellings of the
    /// same text, and any unlisted code, such as 4 or 6, returns an empty string.
    /// </summary>
    private string DeductorStatus(int Status)
    {
        string st = "";
        switch (Status)
        {
            case 1:
                st = "Individual";
                break;
            case 2:
                st = "H.U.F";
                break;
            case 3:
                st = "HUF";
                break;
            case 5:
                st = "FIRM";
                break;
            case 7:
                st = "AOP";
                break;
            case 8:
                st = "AOP (TRUST)";
                break;

            case 11:
                st = "CO-OPERATIVE";
                break;
            case 12:
                st = "COMPANY/PUB.Int";
                break;
            case 13:
                st = "PUB.NOT.INT";
                break;
        }
        return st;
    }

    /// <summary>
    /// Loads the saved master fields for the current UserId, SrNo and PartyCode from the first row
    /// returned. If the procedure returns nothing, every field keeps the value fillDefault gave it.
    /// </summary>
    private void fillFormData()
    {
        // The names string lists the procedure parameters separated by "~" in the same order as
        // the values after it, so adding a parameter means changing both at the same position.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form13", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);

        if (dst != null)
        {
            if (dst.Tables.Count > 0)
            {
                if (dst.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dst.Tables[0].Rows[0];
                    txtTo.Text = Convert.ToString(dr["AssessingOfficer"]).ToString();
                    txtName.Text = Convert.ToString(dr["P1Name"]).ToString();
                    txtAddress.Text = Convert.ToString(dr["P1Address"]).ToString();

                    txtTdsRate.Text = Convert.ToString(dr["TdsRate"]).ToString();
                    TxtNature.Text = Convert.ToString(dr["Nature"]).ToString();
                    txtTcsRate.Text = Convert.ToString(dr["TcsRate"]).ToString();

                    // The PAN label comes from the deductor master, not from the saved form row.
                    DataRow dr1 = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
                    LblPan.Text = Convert.ToString(dr1["Pan"]);

                    txtP2ii.Text = Convert.ToString(dr["P2ii"]).ToString();
                    txtP2iv.Text = Convert.ToString(dr["p2iv"]).ToString();
                    txtP2v.Text = Convert.ToString(dr["p2v"]).ToString();
                    txtP2vi.Text = Convert.ToString(dr["p2vi"]).ToString();
                    txtP2vii.Text = Convert.ToString(dr["p2vii"]).ToString();
                    txtatax.Text = Convert.ToString(dr["p2atax"]).ToString();
                    txtatds.Text = Convert.ToString(dr["p2atds"]).ToString();
                    txtatcs.Text = Convert.ToString(dr["p2atcs"]).ToString();
                    txty1.Text = Convert.ToString(dr["p2year1"]).ToString();
                    txty2.Text = Convert.ToString(dr["p2year2"]).ToString();
                    txty3.Text = Convert.ToString(dr["p2year3"]).ToString();
                    txtinc1.Text = Convert.ToString(dr["p2inc1"]).ToString();
                    txtinc2.Text = Convert.ToString(dr["p2inc2"]).ToString();
                    txtinc3.Text = Convert.ToString(dr["p2inc3"]).ToString();
                    txtttax1.Text = Convert.ToString(dr["p2ttax1"]).ToString();
                    txtttax2.Text = Convert.ToString(dr["p2ttax2"]).ToString();
                    txtttax3.Text = Convert.ToString(dr["p2ttax3"]).ToString();
                    txtverifyi.Text = Convert.ToString(dr["verifyI"]).ToString();
                    txtveritrustee.Text = Convert.ToString(dr["verifytrustee"]).ToString();
                    // A blank stored date leaves the box as it is. A non-blank one is shown with
                    // spaces around the dashes; saveData parses it with Convert.ToDateTime and
                    // writes it back as dd-MMM-yyyy.
                    if (dr["veriDate"].ToString().Trim() != "")
                        txtvdate.Text = Convert.ToDateTime(dr["veriDate"]).ToString("dd - MMM - yyyy");
                    txtvplace.Text = Convert.ToString(dr["veriplace"]).ToString();
                    txtvaddress.Text = Convert.ToString(dr["veriAddress"]).ToString();

                    // Assigning SelectedValue throws ArgumentOutOfRangeException if the stored
                    // value is not one of the list's items.
                    RblstSch1.SelectedValue = Convert.ToString(dr["anxsch1"]).ToString();
                    RblstSch2.SelectedValue = Convert.ToString(dr["anxsch2"]).ToString();

                    // The stored string is the one frn.getCheckListValue produced in saveData; the
                    // two helpers must agree on its format.
                    frn.setCheckListValue(ChkListPay, Convert.ToString(dr["ChkValue"]).ToString());

                    // Convert.ToBoolean throws on DBNull, so these columns must hold a value.
                    ChkTDs.Checked = Convert.ToBoolean(dr["ChkTDs"]);
                    ChkTcs.Checked = Convert.ToBoolean(dr["ChkTcs"]);

                    lblN1.Text = txtName.Text;
                    LblN2.Text = txtName.Text;
                    LblAd1.Text = txtAddress.Text;
                    LblAd2.Text = txtAddress.Text;
                }
            }

        }
    }

    /// <summary>
    /// Walks the control tree depth-first and adds focus and blur background handlers to each
    /// control whose type is exactly TextBox. Subclasses of TextBox fail the exact-type test and
    /// are skipped, but their children are still visited.
    /// </summary>
    private void setTextColor(Control ctrl)
    {
        if (ctrl.HasControls())
        {
            for (var i = 0; i < ctrl.Controls.Count; i++)
            {
                if (ctrl.Controls[i].GetType() == typeof(TextBox))
                {
                    TextBox text = (TextBox)ctrl.Controls[i];
                    text.Attributes.Add("onfocus", text.ClientID + ".style.background='linen';");
                    text.Attributes.Add("onblur", text.ClientID + ".style.background='white';");
                }
                setTextColor(ctrl.Controls[i]);
            }
        }
    }
    #endregion PageUserDefined
    #region Buttons
    /// <summary>
    /// Saves all sixteen grids before the master fields, in the order listed, and redirects to
    /// Default.aspx only if saveData succeeds. An exception thrown by a grid save is not caught
    /// here.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveGridInTable(GridView1);
        SaveGridInTable(GridView2);

        SaveGridInTable(GridViewAnIShI);
        SaveGridInTable(GridViewAnIShII);
        SaveGridInTable(GridViewAnIShIII);
        SaveGridInTable(GridViewAnIShIV);
        SaveGridInTable(GridViewAnIShV);
        SaveGridInTable(GridViewAnIShVI);
        SaveGridInTable(GridViewAnIShVII);
        SaveGridInTable(GridViewAnIShVIII);
        SaveGridInTable(GridViewAnIShIX);
        SaveGridInTable(GridViewAnIShX);
        SaveGridInTable(GridViewAnIShXI);
        SaveGridInTable(GridViewAnIShXII);

        SaveGridInTable(GridViewAnIIShI);
        SaveGridInTable(GridViewAnIIShII);

        // If saveData returns false the page re-renders, but the grid rows written above stay in
        // the database.
        if (saveData())
            Response.Redirect("Default.aspx");
    }
    #endregion

    #region UserDefindFunctions
    /// <summary>
    /// Sends every master field to usp_itf_Form13Master in one call. It returns false if that call
    /// throws and true otherwise.
    /// </summary>
    private Boolean saveData()
    {
        String grvValue = frn.getCheckListValue(ChkListPay);
        // An empty date is sent as null. Otherwise it is parsed with Convert.ToDateTime in the
        // current culture and rewritten as dd-MMM-yyyy; an unparsable date throws here, before the
        // try, so it propagates rather than returning false.
        string dt = txtvdate.Text;
        if (dt == "")
            dt = null;
        else
            dt = Convert.ToDateTime(dt).ToString("dd-MMM-yyyy");
        try
        {
            HndClid.Value = "";
            // The names and values are positional, like those of the load procedure: 38 names and
            // 38 values. The creation date is today's date with no time part, and the two
            // checkboxes are sent as booleans.
            dcn.ExecNonQry("usp_itf_Form13Master", "@UserId~@SrNo~@PartyCode~@AssYear~@AssessingOfficer~@P1Name~@P1Address~@TdsRate~@Nature~@TcsRate~@P2ii~@p2iv~@p2v~@p2vi~@p2vii~@p2atax~@p2atds~@p2atcs~@p2year1~@p2year2~@p2year3~@p2inc1~@p2inc2~@p2inc3~@p2ttax1~@p2ttax2~@p2ttax3~@verifyI~@verifytrustee~@veriDate~@veriplace~@veriAddress~@anxsch1~@anxsch2~@CreationDate~@ChkValue~@ChkTds~@ChkTcs",
                            HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, HdnAssYear.Value, txtTo.Text, txtName.Text, txtAddress.Text, txtTdsRate.Text, TxtNature.Text, txtTcsRate.Text, txtP2ii.Text,
                            txtP2iv.Text, txtP2v.Text, txtP2vi.Text, txtP2vii.Text, txtatax.Text, txtatds.Text, txtatcs.Text, txty1.Text, txty2.Text, txty3.Text, txtinc1.Text, txtinc2.Text, txtinc3.Text,
                            txtttax1.Text, txtttax2.Text, txtttax3.Text, txtverifyi.Text, txtveritrustee.Text, dt, txtvplace.Text, txtvaddress.Text, RblstSch1.SelectedValue, RblstSch2.SelectedValue, DateTime.Now.Date, grvValue, ChkTDs.Checked, ChkTcs.Checked);
        }
        catch
        {
            // Any failure of the procedure call, whatever its cause, becomes a false result with
            // no message kept.
            return false;
        }
        return true;
    }

    /// <summary>
    /// Wires the grid's current last row: its last cell's key handler gets the add button's client
    /// ID, and the hidden field records its first cell's client ID. Called after every rebind,
    /// because rebinding creates new row controls and moves the last row.
    /// </summary>
    private void SetAddRowEvent(GridView Grid, HiddenField HdnNewRowInfo, Button btnadd)
    {
        if (Grid.Rows.Count > 0)
        {
            // Last row and last column by index. A grid with no rows skips all wiring, which is
            // why FillGridData binds a blank row when no rows are stored.
            Int32 Rcnt = Grid.Rows.Count - 1;
            Int32 cCount = Grid.Columns.Count - 1;
            // Each template cell must hold its TextBox at Controls[1]; any other layout makes this
            // cast fail with an exception.
            TextBox txtLastCell = (TextBox)Grid.Rows[Rcnt].Cells[cCount].Controls[1];
            // The match is against the upper-cased ID, so only the grid whose ID reads "GridView2"
            // in any case gets CreateNewRow. Every other grid gets the digit-checking handler,
            // which also receives the add button.
            if (Grid.ID.ToUpper() != "GRIDVIEW2")
                txtLastCell.Attributes.Add("onkeydown", "return check_digit_keypressInGrid(this," + btnadd.ClientID + ")");
            else
                txtLastCell.Attributes.Add("onkeydown", "return CreateNewRow(" + btnadd.ClientID + ")");

            TextBox txtNewIdInfo = (TextBox)Grid.Rows[Rcnt].Cells[0].Controls[1];
            // HndClid is shared by all grids and ends up holding whichever grid was wired last.
            HdnNewRowInfo.Value = txtNewIdInfo.ClientID;
            HndClid.Value = txtNewIdInfo.ClientID;
            // Page focus keeps only the last control asked for, so after the sixteen calls in
            // Page_Load focus goes to the last grid wired.
            txtNewIdInfo.Focus();
        }
    }

    /// <summary>
    /// Highlights the last row and records its zero-based index in the grid's row hidden field;
    /// only the AddMore handlers call it, right after appending the new row.
    /// </summary>
    private void SelectDefaultRow(GridView Grid, HiddenField HdnRowNumber)
    {
        if (Grid.Rows.Count > 0)
        {
            Grid.Rows[Grid.Rows.Count - 1].BackColor = System.Drawing.Color.Cyan;
            // This stores the zero-based index. RowDataBound instead leaves one past the last
            // index, which DeleteRow treats as no selection.
            HdnRowNumber.Value = (Grid.Rows.Count - 1).ToString();
        }
    }

    #endregion UserDefindFunctions

    #region Grid Functions
    /// <summary>
    /// Doubles each single quote so the value stays inside a quoted SQL literal, for example it's
    /// becomes it''s. Null becomes an empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// Passes only integers through: "42" gives "42", " 7 " gives "7" because long.TryParse allows
    /// leading and trailing spaces by default, and "abc", "" or null gives the unquoted word NULL.
    /// </summary>
    private static string SqlNum(string value)
    {
        long number;
        return long.TryParse(value, out number) ? number.ToString() : "NULL";
    }

    /// <summary>
    /// Copies what the user has typed into the grid back into the table, row by row and column by
    /// column, then rebinds the grid to it. The handlers need this because the Session table holds
    /// only what was last bound, not later edits.
    /// </summary>
    private DataTable saveTableInGrid(GridView grv, DataTable GrdTbl)
    {
        String str = "";
        // Clear removes all rows outright, so the rebuilt rows start fresh and none are left in a
        // deleted state.
        GrdTbl.Clear();
        for (int i = 0; i < grv.Rows.Count; i++)
        {
            DataRow dr = GrdTbl.NewRow();
            for (int j = 0; j < grv.Columns.Count; j++)
            {
                // Values are read by column position into table columns by position, so the table
                // needs at least as many columns as the grid.
                TextBox txt = (TextBox)grv.Rows[i].Cells[j].Controls[1];
                str = txt.Text;
                dr[j] = str;
            }
            // Inserting at index i while building in order is the same as appending.
            GrdTbl.Rows.InsertAt(dr, i);
        }

        grv.DataSource = GrdTbl;
        grv.DataBind();
        int cnt1 = grv.Rows.Count;
        return GrdTbl;
    }

    /// <summary>
    /// Captures the typed values and then appends one blank row. For a grid showing 5 rows, the
    /// rebind in saveTableInGrid leaves 5 table rows, so the new row goes in at index 5 and the
    /// grid rebinds with 6.
    /// </summary>
    private DataTable AddNewRow(GridView grv, DataTable GrdTbl)
    {
        GrdTbl = saveTableInGrid(grv, GrdTbl);
        DataRow dr = GrdTbl.NewRow();
        for (int i = 0; i < grv.Columns.Count; i++)
            dr[i] = "";
        GrdTbl.Rows.InsertAt(dr, grv.Rows.Count);
        grv.DataSource = GrdTbl;
        grv.DataBind();
        return GrdTbl;
    }

    /// <summary>
    /// Removes the row whose index is in the row hidden field, after first capturing the typed
    /// values. An empty hidden field leaves the grid and table untouched and skips the rebind.
    /// </summary>
    private DataTable DeleteRow(GridView grv, DataTable GrdTbl, HiddenField RowNo)
    {
        if (RowNo.Value.ToString().Trim() != "")
        {
            // A non-numeric value, or one outside the Int16 range, throws here.
            int i = Convert.ToInt16(RowNo.Value);
            // Typed values are captured first, so rebinding after the delete keeps them, and the
            // rebuilt rows are removed outright by Delete, so table indexes keep matching grid indexes.
            GrdTbl = saveTableInGrid(grv, GrdTbl);
            // An index past the last row deletes nothing. RowDataBound leaves the hidden field at
            // RowIndex+1, one past the last index, so an unselected grid of 5 rows holds "5" and
            // no row is removed.
            if (i > grv.Rows.Count - 1) i = -1;
            // Only indexes 0 to Rows.Count-2 are deleted, so the last row stays. With 5 rows, a
            // value of 0 to 3 removes that row, while 4 or the RowDataBound default of 5 removes
            // nothing.
            if (i >= 0 && i < grv.Rows.Count - 1)
                GrdTbl.Rows[i].Delete();
            grv.DataSource = GrdTbl;
            grv.DataBind();
        }
        return GrdTbl;
    }

    /// <summary>
    /// Rewrites one grid's stored rows: it deletes everything saved under the grid's ID for this
    /// user, SrNo and party, then inserts each row with at least one non-blank cell. The ID is the
    /// sPoint that FillGridData filters on when reloading.
    /// </summary>
    public void SaveGridInTable(GridView grv)
    {
        String sqlclmStr = "";
        String sqlvalStr = "";
        String spoint = grv.ID;
        int i = 0;

        #region SaveSrNo
        String vSrNo = HdnSrNo.Value;
        // A new form (SrNo 0) takes its SrNo from the first cell returned by usp_itf_GetMax.
        // HdnSrNo itself is not updated, so each of the sixteen calls in Button1_Click repeats
        // this lookup.
        if (Convert.ToInt16(vSrNo) == 0)
        {
            dst = dcn.FillDataset("usp_itf_GetMax", "@FieldName~@UserId~@PartyCode~@TableName", "SrNo", HdnUserId.Value, HdnPartyCode.Value, "tbl_itf_Form13");
            if (dst.Tables.Count > 0)
                if (dst.Tables[0].Rows.Count > 0)
                {
                    vSrNo = Convert.ToString(dst.Tables[0].Rows[0][0]);
                }
        }
        #endregion
        // Existing rows for this grid are removed first and every non-blank row is inserted again,
        // so a save replaces the grid's stored rows rather than merging with them. The delete
        // filter and the inserts below both use vSrNo.
        string vquery = "Delete  From tbl_itf_Form13_Transaction where UserId=" + SqlNum(HdnUserId.Value) + " and SrNo=" + SqlNum(vSrNo) + " and sPoint='" + grv.ID + "' and PartyCode= '" + SqlText(HdnPartyCode.Value) + "' ";
        // Runs before the inserts, so rows the user blanked out or deleted do not survive the
        // save.
        dcn.ExecNonQryText(vquery);

        for (int j = 0; j < grv.Rows.Count; j++)
        {
            vquery = "";
            int fl = 0;
            sqlclmStr = "INSERT INTO tbl_itf_Form13_Transaction (UserId,SrNo,RowNo, sPoint,PartyCode, ";
            // RowNo is i, the count of rows inserted so far, not the grid index. For example, if
            // grid row 0 is blank and rows 1 and 2 are filled, they are stored as RowNo 0 and 1.
            // vSrNo goes into the statement as it stands, without SqlNum.
            sqlvalStr = "Values ( " + SqlNum(HdnUserId.Value) + " ," + vSrNo + "," + i + ",'" + spoint + "' , '" + SqlText(HdnPartyCode.Value) + "' , ";

            for (int K = 0; K < grv.Columns.Count; K++)
            {
                TextBox txt = (TextBox)grv.Rows[j].Cells[K].Controls[1];
                // A cell holding only spaces counts as blank for this test, but the text of
                // non-blank cells is stored untrimmed.
                if (txt.Text.ToString().Trim() != "")
                    fl = 1;
                sqlvalStr = sqlvalStr + "'" + SqlText(txt.Text) + "',";
                // Column names come from position, so the grid's column count decides how many
                // Field columns are written, Field1 up to FieldN.
                sqlclmStr = sqlclmStr + "Field" + (K + 1) + ",";
            }

            if (fl == 1)
            {
                // Removes the trailing comma from both lists. For example, a two-column row "a",""
                // becomes columns UserId,SrNo,RowNo, sPoint,PartyCode, Field1,Field2 with values
                // ending 'a','' before the closing brackets are added.
                sqlclmStr = sqlclmStr.Trim();
                sqlvalStr = sqlvalStr.Trim();
                int index = sqlclmStr.Length - 1;
                sqlclmStr = sqlclmStr.Substring(0, index);
                index = sqlvalStr.Length - 1;
                sqlvalStr = sqlvalStr.Substring(0, index);

                sqlclmStr += " )";
                sqlvalStr += " )";
                vquery = sqlclmStr + " " + sqlvalStr;
                // Each row is a separate statement. If one insert throws, the rows before it stay,
                // and the exception reaches Button1_Click.
                dcn.ExecNonQryText(vquery);
                i = i + 1;
            }
        }




    }

    /// <summary>
    /// Pads the table with blank rows until the grid would show five, then rebinds. A grid that
    /// already has five or more rows is returned unchanged and not rebound.
    /// </summary>
    private DataTable AddMinRow(GridView Grv, DataTable DtGrd)
    {
        int cnt = 5;
        if (Grv.Rows.Count < cnt)
        {
            // Starts at the grid's current row count, which equals the table's row count right
            // after the bind in FillGridData. For example, 1 row leads to inserts at indexes 1 to
            // 4.
            for (int i = Grv.Rows.Count; i < cnt; i++)
            {
                DataRow dr = DtGrd.NewRow();
                for (int j = 0; j < Grv.Columns.Count; j++) dr[j] = "";
                DtGrd.Rows.InsertAt(dr, i);
            }
            Grv.DataSource = DtGrd;
            Grv.DataBind();
        }
        return DtGrd;
    }

    /// <summary>
    /// Wires each data row as it binds. The first cell selects its text on focus, the second gets
    /// frn.SetDateText and the third accepts digits only. Clicking the row passes its zero-based
    /// index and Hdn1, the row hidden field that GridView1's delete handler reads.
    /// </summary>
    protected void grv1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox txt3 = (TextBox)e.Row.Cells[2].Controls[1];
            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            frn.SetDateText(txt2);
            txt3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            // The row index is fixed into the row's client script at bind time, so every rebind
            // rewrites it to match the new row order.
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + Hdn1.ClientID + " )");
            Hdn1.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }

    /// <summary>
    /// Wires rows for the grid whose row number is kept in Hdn2. Only two cells are set up:
    /// select-on-focus on the first and digits-only on the second, so any further cells get no
    /// client handler.
    /// </summary>
    protected void grv2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];
            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            txt2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + Hdn2.ClientID + " )");
            Hdn2.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }

    /// <summary>
    /// Wires rows for GridViewAnIShI's row field. Cell 0 selects on focus, cell 2 gets SetDateText,
    /// and cells 1, 3 and 4 take digits only; the template needs at least five TextBox cells or a
    /// cast fails.
    /// </summary>
    protected void GridViewAnIShI_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox txt3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox txt4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox txt5 = (TextBox)e.Row.Cells[4].Controls[1];

            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            txt2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            frn.SetDateText(txt3); // Date
            txt4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            txt5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShIRowNo.ClientID + " )");
            HdnAnIShIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }

    /// <summary>
    /// Six cells are read, but only cells 0, 1, 2 and 5 get handlers. Cell 2 gets SetDateText,
    /// cells 1 and 5 take digits only, and cells 3 and 4 accept any text.
    /// </summary>
    protected void GridViewAnIShII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox txt3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox txt4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox txt5 = (TextBox)e.Row.Cells[4].Controls[1];
            TextBox txt6 = (TextBox)e.Row.Cells[5].Controls[1];

            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            txt2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            frn.SetDateText(txt3);
            txt6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShIIRowNo.ClientID + " )");
            HdnAnIShIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }

    /// <summary>
    /// Two-cell row wiring: select-on-focus on cell 0 and digits-only on cell 1. The row click
    /// records the index in HdnAnIShIIIRowNo.
    /// </summary>
    protected void GridViewAnIShIII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];

            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            txt2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShIIIRowNo.ClientID + " )");
            HdnAnIShIIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }

    /// <summary>
    /// Cells 1, 3, 4 and 5 take digits only and cell 2 accepts any text; no cell here gets
    /// SetDateText.
    /// </summary>
    protected void GridViewAnIShIV_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox txt3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox txt4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox txt5 = (TextBox)e.Row.Cells[4].Controls[1];
            TextBox txt6 = (TextBox)e.Row.Cells[5].Controls[1];

            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            txt2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            txt4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            txt5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            txt6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShIVRowNo.ClientID + " )");
            HdnAnIShIVRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }

    /// <summary>
    /// Here cell 1 is the free-text cell and cells 2 to 5 take digits only; the row click records
    /// into HdnAnIShVRowNo.
    /// </summary>
    protected void GridViewAnIShV_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox txt3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox txt4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox txt5 = (TextBox)e.Row.Cells[4].Controls[1];
            TextBox txt6 = (TextBox)e.Row.Cells[5].Controls[1];

            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            txt3.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            txt4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            txt5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            txt6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShVRowNo.ClientID + " )");
            HdnAnIShVRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }

    /// <summary>
    /// Same two-cell wiring as GridViewAnIShIII, recording into HdnAnIShVIRowNo.
    /// </summary>
    protected void GridViewAnIShVI_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];

            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            txt2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShVIRowNo.ClientID + " )");
            HdnAnIShVIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }

    /// <summary>
    /// Same cell layout as GridViewAnIShIV: cells 1 and 3 to 5 digits only, cell 2 free text, row
    /// index into HdnAnIShVIIRowNo.
    /// </summary>
    protected void GridViewAnIShVII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox txt3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox txt4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox txt5 = (TextBox)e.Row.Cells[4].Controls[1];
            TextBox txt6 = (TextBox)e.Row.Cells[5].Controls[1];

            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            txt2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            txt4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            txt5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            txt6.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShVIIRowNo.ClientID + " )");
            HdnAnIShVIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }

    /// <summary>
    /// Two-cell wiring recording into HdnAnIShVIIIRowNo.
    /// </summary>
    protected void GridViewAnIShVIII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];

            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            txt2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShVIIIRowNo.ClientID + " )");
            HdnAnIShVIIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }

    /// <summary>
    /// Cells 1 and 3 get SetDateText, cell 4 takes digits only and cell 2 accepts any text.
    /// </summary>
    protected void GridViewAnIShIX_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox txt3 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox txt4 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox txt5 = (TextBox)e.Row.Cells[4].Controls[1];

            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            frn.SetDateText(txt2);
            frn.SetDateText(txt4);
            txt5.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShIXRowNo.ClientID + " )");
            HdnAnIShIXRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);
        }
    }

    /// <summary>
    /// Two-cell wiring; the order of the two attribute calls does not matter because they touch
    /// different boxes.
    /// </summary>
    protected void GridViewAnIShX_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];

            txt2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShXRowNo.ClientID + " )");
            HdnAnIShXRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);

        }
    }

    /// <summary>
    /// Two-cell wiring recording into HdnAnIShXIRowNo.
    /// </summary>
    protected void GridViewAnIShXI_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];

            txt2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShXIRowNo.ClientID + " )");
            HdnAnIShXIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);

        }
    }

    /// <summary>
    /// Two-cell wiring recording into HdnAnIShXIIRowNo.
    /// </summary>
    protected void GridViewAnIShXII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];

            txt2.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIShXIIRowNo.ClientID + " )");
            HdnAnIShXIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);

        }
    }

    /// <summary>
    /// Only cells 0, 1 and 3 are read: cell 1 gets SetDateText, cell 3 takes digits only, and cell
    /// 2 is left with no handler.
    /// </summary>
    protected void GridViewAnIIShI_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox txt4 = (TextBox)e.Row.Cells[3].Controls[1];

            txt4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            frn.SetDateText(txt2);
            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIIShIRowNo.ClientID + " )");
            HdnAnIIShIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);

        }
    }

    /// <summary>
    /// Same layout as GridViewAnIIShI, recording the clicked row into HdnAnIIShIIRowNo.
    /// </summary>
    protected void GridViewAnIIShII_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox txt2 = (TextBox)e.Row.Cells[1].Controls[1];
            TextBox txt4 = (TextBox)e.Row.Cells[3].Controls[1];

            txt4.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
            frn.SetDateText(txt2);
            txt1.Attributes.Add("onFocus", "SelectTextData(" + txt1.ClientID + ")");
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", "SelectRow(" + e.Row.RowIndex + "," + HdnAnIIShIIRowNo.ClientID + " )");
            HdnAnIIShIIRowNo.Value = Convert.ToString(e.Row.RowIndex + 1);

        }
    }

    /// <summary>
    /// Full add pattern. It reloads the Session table, captures typed text and stores the result,
    /// then appends a blank row and stores again. After that it re-wires the new last row and
    /// highlights it, writing its zero-based index into the row field. The Session entry must hold
    /// the DataTable put there by FillGridData, or saveTableInGrid fails on a null table.
    /// </summary>
    protected void AddMoreAnIShI_Click(object sender, EventArgs e)
    {
        DtblAnIShI = (DataTable)Session["DtblAnIShI"];
        DataTable tblTmp = saveTableInGrid(GridViewAnIShI, DtblAnIShI);
        DtblAnIShI = tblTmp;
        Session["DtblAnIShI"] = tblTmp;
        tblTmp = AddNewRow(GridViewAnIShI, DtblAnIShI);
        DtblAnIShI = tblTmp;
        Session["DtblAnIShI"] = tblTmp;
        SetAddRowEvent(GridViewAnIShI, HdnAnIShICLID, AddMoreAnIShI);
        SelectDefaultRow(GridViewAnIShI, HdnAnIShIRowNo);
    }

    /// <summary>
    /// Appends a blank row without the highlight step, so the row hidden field keeps the
    /// one-past-the-end value from RowDataBound.
    /// </summary>
    protected void ButtonAddRowAnIShI_Click(object sender, EventArgs e)
    {
        DtblAnIShI = (DataTable)Session["DtblAnIShI"];
        var tblTmp = AddNewRow(GridViewAnIShI, DtblAnIShI);
        DtblAnIShI = tblTmp;
        Session["DtblAnIShI"] = DtblAnIShI;
        SetAddRowEvent(GridViewAnIShI, HdnAnIShICLID, AddMoreAnIShI);
    }

    /// <summary>
    /// Deletes the row chosen by the click script, or nothing when no valid row is selected, then
    /// stores the table and re-wires the new last row.
    /// </summary>
    protected void ButtonDelRowAnIShI_Click(object sender, EventArgs e)
    {
        DtblAnIShI = (DataTable)Session["DtblAnIShI"];
        var tblTmp = DeleteRow(GridViewAnIShI, DtblAnIShI, HdnAnIShIRowNo);
        DtblAnIShI = tblTmp;
        Session["DtblAnIShI"] = DtblAnIShI;
        SetAddRowEvent(GridViewAnIShI, HdnAnIShICLID, AddMoreAnIShI);
    }

    /// <summary>
    /// Same add, store and highlight sequence for GridViewAnIShII and its Session table.
    /// </summary>
    protected void AddMoreAnIShII_Click(object sender, EventArgs e)
    {
        DtblAnIShII = (DataTable)Session["DtblAnIShII"];
        DataTable tblTmp = saveTableInGrid(GridViewAnIShII, DtblAnIShII);
        DtblAnIShII = tblTmp;
        Session["DtblAnIShII"] = tblTmp;
        tblTmp = AddNewRow(GridViewAnIShII, DtblAnIShII);
        DtblAnIShII = tblTmp;
        Session["DtblAnIShII"] = tblTmp;
        SetAddRowEvent(GridViewAnIShII, HdnAnIShIICLID, AddMoreAnIShII);
        SelectDefaultRow(GridViewAnIShII, HdnAnIShIIRowNo);
    }

    /// <summary>
    /// Plain append for GridViewAnIShII with no highlight step.
    /// </summary>
    protected void ButtonAddRowAnIShII_Click(object sender, EventArgs e)
    {
        DtblAnIShII = (DataTable)Session["DtblAnIShII"];
        var tblTmp = AddNewRow(GridViewAnIShII, DtblAnIShII);
        DtblAnIShII = tblTmp;
        Session["DtblAnIShII"] = DtblAnIShII;
        SetAddRowEvent(GridViewAnIShII, HdnAnIShIICLID, AddMoreAnIShII);
    }

    /// <summary>
    /// Delete for GridViewAnIShII using the index in HdnAnIShIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShII_Click(object sender, EventArgs e)
    {
        DtblAnIShII = (DataTable)Session["DtblAnIShII"];
        var tblTmp = DeleteRow(GridViewAnIShII, DtblAnIShII, HdnAnIShIIRowNo);
        DtblAnIShII = tblTmp;
        Session["DtblAnIShII"] = DtblAnIShII;
        SetAddRowEvent(GridViewAnIShII, HdnAnIShIICLID, AddMoreAnIShII);
    }

    /// <summary>
    /// Add-and-highlight for GridViewAnIShIII; HdnAnIShIIICLID receives the new last row's
    /// first-cell ID.
    /// </summary>
    protected void AddMoreAnIShIII_Click(object sender, EventArgs e)
    {
        DtblAnIShIII = (DataTable)Session["DtblAnIShIII"];
        DataTable tblTmp = saveTableInGrid(GridViewAnIShIII, DtblAnIShIII);
        DtblAnIShIII = tblTmp;
        Session["DtblAnIShIII"] = tblTmp;
        tblTmp = AddNewRow(GridViewAnIShIII, DtblAnIShIII);
        DtblAnIShIII = tblTmp;
        Session["DtblAnIShIII"] = tblTmp;
        SetAddRowEvent(GridViewAnIShIII, HdnAnIShIIICLID, AddMoreAnIShIII);
        SelectDefaultRow(GridViewAnIShIII, HdnAnIShIIIRowNo);
    }

    /// <summary>
    /// Plain append for GridViewAnIShIII.
    /// </summary>
    protected void ButtonAddRowAnIShIII_Click(object sender, EventArgs e)
    {
        DtblAnIShIII = (DataTable)Session["DtblAnIShIII"];
        var tblTmp = AddNewRow(GridViewAnIShIII, DtblAnIShIII);
        DtblAnIShIII = tblTmp;
        Session["DtblAnIShIII"] = DtblAnIShIII;
        SetAddRowEvent(GridViewAnIShIII, HdnAnIShIIICLID, AddMoreAnIShIII);
    }

    /// <summary>
    /// Delete for GridViewAnIShIII by HdnAnIShIIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShIII_Click(object sender, EventArgs e)
    {
        DtblAnIShIII = (DataTable)Session["DtblAnIShIII"];
        var tblTmp = DeleteRow(GridViewAnIShIII, DtblAnIShIII, HdnAnIShIIIRowNo);
        DtblAnIShIII = tblTmp;
        Session["DtblAnIShIII"] = DtblAnIShIII;
        SetAddRowEvent(GridViewAnIShIII, HdnAnIShIIICLID, AddMoreAnIShIII);
    }

    /// <summary>
    /// Add-and-highlight for GridViewAnIShIV.
    /// </summary>
    protected void AddMoreAnIShIV_Click(object sender, EventArgs e)
    {
        DtblAnIShIV = (DataTable)Session["DtblAnIShIV"];
        DataTable tblTmp = saveTableInGrid(GridViewAnIShIV, DtblAnIShIV);
        DtblAnIShIV = tblTmp;
        Session["DtblAnIShIV"] = tblTmp;
        tblTmp = AddNewRow(GridViewAnIShIV, DtblAnIShIV);
        DtblAnIShIV = tblTmp;
        Session["DtblAnIShIV"] = tblTmp;
        SetAddRowEvent(GridViewAnIShIV, HdnAnIShIVCLID, AddMoreAnIShIV);
        SelectDefaultRow(GridViewAnIShIV, HdnAnIShIVRowNo);
    }

    /// <summary>
    /// Plain append for GridViewAnIShIV.
    /// </summary>
    protected void ButtonAddRowAnIShIV_Click(object sender, EventArgs e)
    {
        DtblAnIShIV = (DataTable)Session["DtblAnIShIV"];
        var tblTmp = AddNewRow(GridViewAnIShIV, DtblAnIShIV);
        DtblAnIShIV = tblTmp;
        Session["DtblAnIShIV"] = DtblAnIShIV;
        SetAddRowEvent(GridViewAnIShIV, HdnAnIShIVCLID, AddMoreAnIShIV);
    }

    /// <summary>
    /// Delete for GridViewAnIShIV by HdnAnIShIVRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShIV_Click(object sender, EventArgs e)
    {
        DtblAnIShIV = (DataTable)Session["DtblAnIShIV"];
        var tblTmp = DeleteRow(GridViewAnIShIV, DtblAnIShIV, HdnAnIShIVRowNo);
        DtblAnIShIV = tblTmp;
        Session["DtblAnIShIV"] = DtblAnIShIV;
        SetAddRowEvent(GridViewAnIShIV, HdnAnIShIVCLID, AddMoreAnIShIV);
    }

    /// <summary>
    /// Add-and-highlight for GridViewAnIShV.
    /// </summary>
    protected void AddMoreAnIShV_Click(object sender, EventArgs e)
    {
        DtblAnIShV = (DataTable)Session["DtblAnIShV"];
        DataTable tblTmp = saveTableInGrid(GridViewAnIShV, DtblAnIShV);
        DtblAnIShV = tblTmp;
        Session["DtblAnIShV"] = tblTmp;
        tblTmp = AddNewRow(GridViewAnIShV, DtblAnIShV);
        DtblAnIShV = tblTmp;
        Session["DtblAnIShV"] = tblTmp;
        SetAddRowEvent(GridViewAnIShV, HdnAnIShVCLID, AddMoreAnIShV);
        SelectDefaultRow(GridViewAnIShV, HdnAnIShVRowNo);
    }

    /// <summary>
    /// Plain append for GridViewAnIShV.
    /// </summary>
    protected void ButtonAddRowAnIShV_Click(object sender, EventArgs e)
    {
        DtblAnIShV = (DataTable)Session["DtblAnIShV"];
        var tblTmp = AddNewRow(GridViewAnIShV, DtblAnIShV);
        DtblAnIShV = tblTmp;
        Session["DtblAnIShV"] = DtblAnIShV;
        SetAddRowEvent(GridViewAnIShV, HdnAnIShVCLID, AddMoreAnIShV);
    }

    /// <summary>
    /// Delete for GridViewAnIShV by HdnAnIShVRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShV_Click(object sender, EventArgs e)
    {
        DtblAnIShV = (DataTable)Session["DtblAnIShV"];
        var tblTmp = DeleteRow(GridViewAnIShV, DtblAnIShV, HdnAnIShVRowNo);
        DtblAnIShV = tblTmp;
        Session["DtblAnIShV"] = DtblAnIShV;
        SetAddRowEvent(GridViewAnIShV, HdnAnIShVCLID, AddMoreAnIShV);
    }

    /// <summary>
    /// Add-and-highlight for GridViewAnIShVI.
    /// </summary>
    protected void AddMoreAnIShVI_Click(object sender, EventArgs e)
    {
        DtblAnIShVI = (DataTable)Session["DtblAnIShVI"];
        DataTable tblTmp = saveTableInGrid(GridViewAnIShVI, DtblAnIShVI);
        DtblAnIShVI = tblTmp;
        Session["DtblAnIShVI"] = tblTmp;
        tblTmp = AddNewRow(GridViewAnIShVI, DtblAnIShVI);
        DtblAnIShVI = tblTmp;
        Session["DtblAnIShVI"] = tblTmp;
        SetAddRowEvent(GridViewAnIShVI, HdnAnIShVICLID, AddMoreAnIShVI);
        SelectDefaultRow(GridViewAnIShVI, HdnAnIShVIRowNo);
    }

    /// <summary>
    /// Plain append for GridViewAnIShVI.
    /// </summary>
    protected void ButtonAddRowAnIShVI_Click(object sender, EventArgs e)
    {
        DtblAnIShVI = (DataTable)Session["DtblAnIShVI"];
        var tblTmp = AddNewRow(GridViewAnIShVI, DtblAnIShVI);
        DtblAnIShVI = tblTmp;
        Session["DtblAnIShVI"] = DtblAnIShVI;
        SetAddRowEvent(GridViewAnIShVI, HdnAnIShVICLID, AddMoreAnIShVI);
    }

    /// <summary>
    /// Delete for GridViewAnIShVI by HdnAnIShVIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShVI_Click(object sender, EventArgs e)
    {
        DtblAnIShVI = (DataTable)Session["DtblAnIShVI"];
        var tblTmp = DeleteRow(GridViewAnIShVI, DtblAnIShVI, HdnAnIShVIRowNo);
        DtblAnIShVI = tblTmp;
        Session["DtblAnIShVI"] = DtblAnIShVI;
        SetAddRowEvent(GridViewAnIShVI, HdnAnIShVICLID, AddMoreAnIShVI);
    }

    /// <summary>
    /// Add-and-highlight for GridViewAnIShVII.
    /// </summary>
    protected void AddMoreAnIShVII_Click(object sender, EventArgs e)
    {
        DtblAnIShVII = (DataTable)Session["DtblAnIShVII"];
        DataTable tblTmp = saveTableInGrid(GridViewAnIShVII, DtblAnIShVII);
        DtblAnIShVII = tblTmp;
        Session["DtblAnIShVII"] = tblTmp;
        tblTmp = AddNewRow(GridViewAnIShVII, DtblAnIShVII);
        DtblAnIShVII = tblTmp;
        Session["DtblAnIShVII"] = tblTmp;
        SetAddRowEvent(GridViewAnIShVII, HdnAnIShVIICLID, AddMoreAnIShVII);
        SelectDefaultRow(GridViewAnIShVII, HdnAnIShVIIRowNo);
    }

    /// <summary>
    /// Plain append for GridViewAnIShVII.
    /// </summary>
    protected void ButtonAddRowAnIShVII_Click(object sender, EventArgs e)
    {
        DtblAnIShVII = (DataTable)Session["DtblAnIShVII"];
        var tblTmp = AddNewRow(GridViewAnIShVII, DtblAnIShVII);
        DtblAnIShVII = tblTmp;
        Session["DtblAnIShVII"] = DtblAnIShVII;
        SetAddRowEvent(GridViewAnIShVII, HdnAnIShVIICLID, AddMoreAnIShVII);
    }

    /// <summary>
    /// Delete for GridViewAnIShVII by HdnAnIShVIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShVII_Click(object sender, EventArgs e)
    {
        DtblAnIShVII = (DataTable)Session["DtblAnIShVII"];
        var tblTmp = DeleteRow(GridViewAnIShVII, DtblAnIShVII, HdnAnIShVIIRowNo);
        DtblAnIShVII = tblTmp;
        Session["DtblAnIShVII"] = DtblAnIShVII;
        SetAddRowEvent(GridViewAnIShVII, HdnAnIShVIICLID, AddMoreAnIShVII);
    }

    /// <summary>
    /// Add-and-highlight for GridViewAnIShVIII.
    /// </summary>
    protected void AddMoreAnIShVIII_Click(object sender, EventArgs e)
    {
        DtblAnIShVIII = (DataTable)Session["DtblAnIShVIII"];
        DataTable tblTmp = saveTableInGrid(GridViewAnIShVIII, DtblAnIShVIII);
        DtblAnIShVIII = tblTmp;
        Session["DtblAnIShVIII"] = tblTmp;
        tblTmp = AddNewRow(GridViewAnIShVIII, DtblAnIShVIII);
        DtblAnIShVIII = tblTmp;
        Session["DtblAnIShVIII"] = tblTmp;
        SetAddRowEvent(GridViewAnIShVIII, HdnAnIShVIIICLID, AddMoreAnIShVIII);
        SelectDefaultRow(GridViewAnIShVIII, HdnAnIShVIIIRowNo);
    }

    /// <summary>
    /// Plain append for GridViewAnIShVIII.
    /// </summary>
    protected void ButtonAddRowAnIShVIII_Click(object sender, EventArgs e)
    {
        DtblAnIShVIII = (DataTable)Session["DtblAnIShVIII"];
        var tblTmp = AddNewRow(GridViewAnIShVIII, DtblAnIShVIII);
        DtblAnIShVIII = tblTmp;
        Session["DtblAnIShVIII"] = DtblAnIShVIII;
        SetAddRowEvent(GridViewAnIShVIII, HdnAnIShVIIICLID, AddMoreAnIShVIII);
    }

    /// <summary>
    /// Delete for GridViewAnIShVIII by HdnAnIShVIIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShVIII_Click(object sender, EventArgs e)
    {
        DtblAnIShVIII = (DataTable)Session["DtblAnIShVIII"];
        var tblTmp = DeleteRow(GridViewAnIShVIII, DtblAnIShVIII, HdnAnIShVIIIRowNo);
        DtblAnIShVIII = tblTmp;
        Session["DtblAnIShVIII"] = DtblAnIShVIII;
        SetAddRowEvent(GridViewAnIShVIII, HdnAnIShVIIICLID, AddMoreAnIShVIII);
    }

    /// <summary>
    /// Add-and-highlight for GridViewAnIShIX.
    /// </summary>
    protected void AddMoreAnIShIX_Click(object sender, EventArgs e)
    {
        DtblAnIShIX = (DataTable)Session["DtblAnIShIX"];
        DataTable tblTmp = saveTableInGrid(GridViewAnIShIX, DtblAnIShIX);
        DtblAnIShIX = tblTmp;
        Session["DtblAnIShIX"] = tblTmp;
        tblTmp = AddNewRow(GridViewAnIShIX, DtblAnIShIX);
        DtblAnIShIX = tblTmp;
        Session["DtblAnIShIX"] = tblTmp;
        SetAddRowEvent(GridViewAnIShIX, HdnAnIShIXCLID, AddMoreAnIShIX);
        SelectDefaultRow(GridViewAnIShIX, HdnAnIShIXRowNo);
    }

    /// <summary>
    /// Plain append for GridViewAnIShIX.
    /// </summary>
    protected void ButtonAddRowAnIShIX_Click(object sender, EventArgs e)
    {
        DtblAnIShIX = (DataTable)Session["DtblAnIShIX"];
        var tblTmp = AddNewRow(GridViewAnIShIX, DtblAnIShIX);
        DtblAnIShIX = tblTmp;
        Session["DtblAnIShIX"] = DtblAnIShIX;
        SetAddRowEvent(GridViewAnIShIX, HdnAnIShIXCLID, AddMoreAnIShIX);
    }

    /// <summary>
    /// Delete for GridViewAnIShIX by HdnAnIShIXRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShIX_Click(object sender, EventArgs e)
    {
        DtblAnIShIX = (DataTable)Session["DtblAnIShIX"];
        var tblTmp = DeleteRow(GridViewAnIShIX, DtblAnIShIX, HdnAnIShIXRowNo);
        DtblAnIShIX = tblTmp;
        Session["DtblAnIShIX"] = DtblAnIShIX;
        SetAddRowEvent(GridViewAnIShIX, HdnAnIShIXCLID, AddMoreAnIShIX);
    }

    /// <summary>
    /// Add-and-highlight for GridViewAnIShX.
    /// </summary>
    protected void AddMoreAnIShX_Click(object sender, EventArgs e)
    {
        DtblAnIShX = (DataTable)Session["DtblAnIShX"];
        DataTable tblTmp = saveTableInGrid(GridViewAnIShX, DtblAnIShX);
        DtblAnIShX = tblTmp;
        Session["DtblAnIShX"] = tblTmp;
        tblTmp = AddNewRow(GridViewAnIShX, DtblAnIShX);
        DtblAnIShX = tblTmp;
        Session["DtblAnIShX"] = tblTmp;
        SetAddRowEvent(GridViewAnIShX, HdnAnIShXCLID, AddMoreAnIShX);
        SelectDefaultRow(GridViewAnIShX, HdnAnIShXRowNo);
    }

    /// <summary>
    /// Plain append for GridViewAnIShX.
    /// </summary>
    protected void ButtonAddRowAnIShX_Click(object sender, EventArgs e)
    {
        DtblAnIShX = (DataTable)Session["DtblAnIShX"];
        var tblTmp = AddNewRow(GridViewAnIShX, DtblAnIShX);
        DtblAnIShX = tblTmp;
        Session["DtblAnIShX"] = DtblAnIShX;
        SetAddRowEvent(GridViewAnIShX, HdnAnIShXCLID, AddMoreAnIShX);
    }

    /// <summary>
    /// Delete for GridViewAnIShX by HdnAnIShXRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShX_Click(object sender, EventArgs e)
    {
        DtblAnIShX = (DataTable)Session["DtblAnIShX"];
        var tblTmp = DeleteRow(GridViewAnIShX, DtblAnIShX, HdnAnIShXRowNo);
        DtblAnIShX = tblTmp;
        Session["DtblAnIShX"] = DtblAnIShX;
        SetAddRowEvent(GridViewAnIShX, HdnAnIShXCLID, AddMoreAnIShX);
    }

    /// <summary>
    /// Add-and-highlight for GridViewAnIShXI.
    /// </summary>
    protected void AddMoreAnIShXI_Click(object sender, EventArgs e)
    {
        DtblAnIShXI = (DataTable)Session["DtblAnIShXI"];
        DataTable tblTmp = saveTableInGrid(GridViewAnIShXI, DtblAnIShXI);
        DtblAnIShXI = tblTmp;
        Session["DtblAnIShXI"] = tblTmp;
        tblTmp = AddNewRow(GridViewAnIShXI, DtblAnIShXI);
        DtblAnIShXI = tblTmp;
        Session["DtblAnIShXI"] = tblTmp;
        SetAddRowEvent(GridViewAnIShXI, HdnAnIShXICLID, AddMoreAnIShXI);
        SelectDefaultRow(GridViewAnIShXI, HdnAnIShXIRowNo);
    }

    /// <summary>
    /// Plain append for GridViewAnIShXI.
    /// </summary>
    protected void ButtonAddRowAnIShXI_Click(object sender, EventArgs e)
    {
        DtblAnIShXI = (DataTable)Session["DtblAnIShXI"];
        var tblTmp = AddNewRow(GridViewAnIShXI, DtblAnIShXI);
        DtblAnIShXI = tblTmp;
        Session["DtblAnIShXI"] = DtblAnIShXI;
        SetAddRowEvent(GridViewAnIShXI, HdnAnIShXICLID, AddMoreAnIShXI);
    }

    /// <summary>
    /// Delete for GridViewAnIShXI by HdnAnIShXIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShXI_Click(object sender, EventArgs e)
    {
        DtblAnIShXI = (DataTable)Session["DtblAnIShXI"];
        var tblTmp = DeleteRow(GridViewAnIShXI, DtblAnIShXI, HdnAnIShXIRowNo);
        DtblAnIShXI = tblTmp;
        Session["DtblAnIShXI"] = DtblAnIShXI;
        SetAddRowEvent(GridViewAnIShXI, HdnAnIShXICLID, AddMoreAnIShXI);
    }

    /// <summary>
    /// Add-and-highlight for GridViewAnIShXII.
    /// </summary>
    protected void AddMoreAnIShXII_Click(object sender, EventArgs e)
    {
        DtblAnIShXII = (DataTable)Session["DtblAnIShXII"];
        DataTable tblTmp = saveTableInGrid(GridViewAnIShXII, DtblAnIShXII);
        DtblAnIShXII = tblTmp;
        Session["DtblAnIShXII"] = tblTmp;
        tblTmp = AddNewRow(GridViewAnIShXII, DtblAnIShXII);
        DtblAnIShXII = tblTmp;
        Session["DtblAnIShXII"] = tblTmp;
        SetAddRowEvent(GridViewAnIShXII, HdnAnIShXIICLID, AddMoreAnIShXII);
        SelectDefaultRow(GridViewAnIShXII, HdnAnIShXIIRowNo);
    }

    /// <summary>
    /// Plain append for GridViewAnIShXII.
    /// </summary>
    protected void ButtonAddRowAnIShXII_Click(object sender, EventArgs e)
    {
        DtblAnIShXII = (DataTable)Session["DtblAnIShXII"];
        var tblTmp = AddNewRow(GridViewAnIShXII, DtblAnIShXII);
        DtblAnIShXII = tblTmp;
        Session["DtblAnIShXII"] = DtblAnIShXII;
        SetAddRowEvent(GridViewAnIShXII, HdnAnIShXIICLID, AddMoreAnIShXII);
    }

    /// <summary>
    /// Delete for GridViewAnIShXII by HdnAnIShXIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIShXII_Click(object sender, EventArgs e)
    {
        DtblAnIShXII = (DataTable)Session["DtblAnIShXII"];
        var tblTmp = DeleteRow(GridViewAnIShXII, DtblAnIShXII, HdnAnIShXIIRowNo);
        DtblAnIShXII = tblTmp;
        Session["DtblAnIShXII"] = DtblAnIShXII;
        SetAddRowEvent(GridViewAnIShXII, HdnAnIShXIICLID, AddMoreAnIShXII);
    }

    /// <summary>
    /// Add-and-highlight for GridViewAnIIShI; its Session key starts with DtTable rather than Dtbl,
    /// matching the field name.
    /// </summary>
    protected void AddMoreAnIIShI_Click(object sender, EventArgs e)
    {
        DtTableAnIIShI = (DataTable)Session["DtTableAnIIShI"];
        DataTable tblTmp = saveTableInGrid(GridViewAnIIShI, DtTableAnIIShI);
        DtTableAnIIShI = tblTmp;
        Session["DtTableAnIIShI"] = tblTmp;
        tblTmp = AddNewRow(GridViewAnIIShI, DtTableAnIIShI);
        DtTableAnIIShI = tblTmp;
        Session["DtTableAnIIShI"] = tblTmp;
        SetAddRowEvent(GridViewAnIIShI, HdnAnIIShICLID, AddMoreAnIIShI);
        SelectDefaultRow(GridViewAnIIShI, HdnAnIIShIRowNo);
    }

    /// <summary>
    /// Plain append for GridViewAnIIShI.
    /// </summary>
    protected void ButtonAddRowAnIIShI_Click(object sender, EventArgs e)
    {
        DtTableAnIIShI = (DataTable)Session["DtTableAnIIShI"];
        var tblTmp = AddNewRow(GridViewAnIIShI, DtTableAnIIShI);
        DtTableAnIIShI = tblTmp;
        Session["DtTableAnIIShI"] = DtTableAnIIShI;
        SetAddRowEvent(GridViewAnIIShI, HdnAnIIShICLID, AddMoreAnIIShI);
    }

    /// <summary>
    /// Delete for GridViewAnIIShI by HdnAnIIShIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIIShI_Click(object sender, EventArgs e)
    {
        DtTableAnIIShI = (DataTable)Session["DtTableAnIIShI"];
        var tblTmp = DeleteRow(GridViewAnIIShI, DtTableAnIIShI, HdnAnIIShIRowNo);
        DtTableAnIIShI = tblTmp;
        Session["DtTableAnIIShI"] = DtTableAnIIShI;
        SetAddRowEvent(GridViewAnIIShI, HdnAnIIShICLID, AddMoreAnIIShI);
    }

    /// <summary>
    /// Add-and-highlight for GridViewAnIIShII.
    /// </summary>
    protected void AddMoreAnIIShII_Click(object sender, EventArgs e)
    {
        DtTableAnIIShII = (DataTable)Session["DtTableAnIIShII"];
        DataTable tblTmp = saveTableInGrid(GridViewAnIIShII, DtTableAnIIShII);
        DtTableAnIIShII = tblTmp;
        Session["DtTableAnIIShII"] = tblTmp;
        tblTmp = AddNewRow(GridViewAnIIShII, DtTableAnIIShII);
        DtTableAnIIShII = tblTmp;
        Session["DtTableAnIIShII"] = tblTmp;
        SetAddRowEvent(GridViewAnIIShII, HdnAnIIShIICLID, AddMoreAnIIShII);
        SelectDefaultRow(GridViewAnIIShII, HdnAnIIShIIRowNo);
    }

    /// <summary>
    /// Plain append for GridViewAnIIShII.
    /// </summary>
    protected void ButtonAddRowAnIIShII_Click(object sender, EventArgs e)
    {
        DtTableAnIIShII = (DataTable)Session["DtTableAnIIShII"];
        var tblTmp = AddNewRow(GridViewAnIIShII, DtTableAnIIShII);
        DtTableAnIIShII = tblTmp;
        Session["DtTableAnIIShII"] = DtTableAnIIShII;
        SetAddRowEvent(GridViewAnIIShII, HdnAnIIShIICLID, AddMoreAnIIShII);
    }

    /// <summary>
    /// Delete for GridViewAnIIShII by HdnAnIIShIIRowNo.
    /// </summary>
    protected void ButtonDelRowAnIIShII_Click(object sender, EventArgs e)
    {
        DtTableAnIIShII = (DataTable)Session["DtTableAnIIShII"];
        var tblTmp = DeleteRow(GridViewAnIIShII, DtTableAnIIShII, HdnAnIIShIIRowNo);
        DtTableAnIIShII = tblTmp;
        Session["DtTableAnIIShII"] = DtTableAnIIShII;
        SetAddRowEvent(GridViewAnIIShII, HdnAnIIShIICLID, AddMoreAnIIShII);
    }

    /// <summary>
    /// Add-and-highlight for GridView1. Its row index lives in Hdn1 and its new-row client ID in
    /// HdnAdMore1.
    /// </summary>
    protected void BtnAddMore1_Click(object sender, EventArgs e)
    {
        DTable1 = (DataTable)Session["DTable1"];
        DataTable tblTmp = saveTableInGrid(GridView1, DTable1);
        DTable1 = tblTmp;
        Session["DTable1"] = tblTmp;
        tblTmp = AddNewRow(GridView1, DTable1);
        DTable1 = tblTmp;
        Session["DTable1"] = tblTmp;
        SetAddRowEvent(GridView1, HdnAdMore1, BtnAddMore1);
        SelectDefaultRow(GridView1, Hdn1);
    }

    /// <summary>
    /// Plain append for GridView1.
    /// </summary>
    protected void ButtonAddRow1_Click(object sender, EventArgs e)
    {
        DTable1 = (DataTable)Session["DTable1"];
        var tblTmp = AddNewRow(GridView1, DTable1);
        DTable1 = tblTmp;
        Session["DTable1"] = DTable1;
        SetAddRowEvent(GridView1, HdnAdMore1, BtnAddMore1);
    }

    /// <summary>
    /// Delete for GridView1 using the index in Hdn1.
    /// </summary>
    protected void ButtonDeleteRow1_Click(object sender, EventArgs e)
    {
        DTable1 = (DataTable)Session["DTable1"];
        var tblTmp = DeleteRow(GridView1, DTable1, Hdn1);
        DTable1 = tblTmp;
        Session["DTable1"] = DTable1;
        SetAddRowEvent(GridView1, HdnAdMore1, BtnAddMore1);
    }

    /// <summary>
    /// Add-and-highlight for GridView2; SetAddRowEvent gives its last cell the CreateNewRow handler
    /// instead of the digit check.
    /// </summary>
    protected void BtnAddMore2_Click(object sender, EventArgs e)
    {
        DTable2 = (DataTable)Session["DTable2"];
        DataTable tblTmp = saveTableInGrid(GridView2, DTable2);
        DTable2 = tblTmp;
        Session["DTable2"] = tblTmp;
        tblTmp = AddNewRow(GridView2, DTable2);
        DTable2 = tblTmp;
        Session["DTable2"] = tblTmp;
        SetAddRowEvent(GridView2, HdnAdMore2, BtnAddMore2);
        SelectDefaultRow(GridView2, Hdn2);
    }

    /// <summary>
    /// Plain append for GridView2.
    /// </summary>
    protected void ButtonAddRow2_Click(object sender, EventArgs e)
    {
        DTable2 = (DataTable)Session["DTable2"];
        var tblTmp = AddNewRow(GridView2, DTable2);
        DTable2 = tblTmp;
        Session["DTable2"] = DTable2;
        SetAddRowEvent(GridView2, HdnAdMore2, BtnAddMore2);
    }

    /// <summary>
    /// Delete for GridView2 using the index in Hdn2.
    /// </summary>
    protected void ButtonDeleteRow2_Click(object sender, EventArgs e)
    {
        DTable2 = (DataTable)Session["DTable2"];
        var tblTmp = DeleteRow(GridView2, DTable2, Hdn2);
        DTable2 = tblTmp;
        Session["DTable2"] = DTable2;
        SetAddRowEvent(GridView2, HdnAdMore2, BtnAddMore2);
    }

    #endregion
}
