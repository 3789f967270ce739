/*
 * Edits the list of partners, members or directors for one client and assessment year, using an
 * ASP.NET page with two grids: one for partner-type statuses and one for director statuses.
 * Page_Load reads the client code, year and Status from session and picks a database. On the first
 * request, LoadData fetches rows through the UspPartner procedure, pads them with blank rows and
 * binds the right grid. Each grid's RowDataBound handler then fills the row's lists and wires its
 * client scripts. On postback, the Collect and Remove methods read the typed values out of the
 * grid rows into new tables, which are either rebound or turned into attribute-style XML and sent
 * back to UspPartner. The Status value settled in Page_Load decides, everywhere, which grid, table
 * layout and procedure action are used.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.Common;

using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections;
using CalriMex.CommFunctions;

public partial class Master_MemberInfo_frmPartners : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    public Master_MemberInfo_frmPartners()
    {

    }
    #region   Variable Definition

    /// <summary>
    /// Holds the table currently bound to whichever grid is in use. SetStateListOnBound reads it
    /// row by row during binding, so every handler reassigns it before calling DataBind; binding a
    /// grid to any other table would pair rows with the wrong stored values.
    /// </summary>
    DataTable TblGrid = new DataTable();
    System.Data.DataTable TblStateList;
    System.Data.DataTable TblCountryList;
    System.Collections.ArrayList arrStateList = new System.Collections.ArrayList();
    string ClintId;
    DbCommand Cmd;
    Database DbTax;
    int Status;
    frontEndFunctions frn = new frontEndFunctions(CalriMex.CommFunctions.dataConnSQL.ProductType.TAX);
    /// <summary>
    /// Index into TblGrid for the next data row being bound. It starts at zero on each request
    /// because ASP.NET builds a new page instance per request, and SetStateListOnBound advances it
    /// once per data row.
    /// </summary>
    int rowCounter = 0;
    int AssYear;
    /// <summary>
    /// Decoded view of the query string; ExitForm and SCHOTRUST are read through it rather than
    /// from Request.QueryString directly.
    /// </summary>
    private QueryStringEncryption Request1;
    /// <summary>
    /// Target of the redirect after saving on exit; btnPick_Click also passes it on to the import
    /// page.
    /// </summary>
    string ExitForm;
    /// <summary>
    /// Set only when SCHOTRUST is present in the decoded query string; btnPick_Click then adds
    /// IsSchOTrust=Y to the import page address.
    /// </summary>
    bool IsSchOTrust;
    #endregion

    #region    Page Events
    protected void Page_Load(object sender, EventArgs e)
    {
        // Every later step in this handler still expects the session keys "AssYear", "TStatus" and
        // "TCodeNo" to be set. The page's client page (frmPartners.htm) takes over where it is installed.
        if (System.IO.File.Exists(Server.MapPath("frmPartners.htm")))
            Server.Transfer("frmPartners.htm");

        // Convert.ToInt32 turns a missing session value into 0 instead of throwing, so AssYear and
        // Status fall back to 0, whereas a missing TCodeNo makes the ToString call below throw.
        AssYear = System.Convert.ToInt32(Session["AssYear"]);
        Status = System.Convert.ToInt32(Session["TStatus"]);

        // From here on Status 8 is handled exactly as 7, except that the pick button stays hidden;
        // every later status test sees 7.
        if (Status == 8)
        {
            Status = 7;
            btnPick.Visible = false;
        }
        ClintId = Session["TCodeNo"].ToString();

        // The hidden field passes the possibly remapped Status to the page's client scripts.
        HdnStatus.Value = Status.ToString();

        Request1 = new QueryStringEncryption(Request.QueryString.ToString());

        if (Request1.QueryString["ExitForm"] != null)
        {
            ExitForm = Request1.QueryString["ExitForm"].ToString();
        }

        // With SCHOTRUST in the query string, the connection uses the SCHOTRUSTARCH product and
        // the assessment year; otherwise it uses the TAX product with year 0. Every later database
        // call on the page goes through this DbTax, except the ROC import and the synonym check,
        // which open their own connections.
        if (Request1.QueryString["SCHOTRUST"] != null)
        {
            IsSchOTrust = true;
            DbTax = new Function().GetDatabaseConnection((int)CalriMex.CommFunctions.dataConnSQL.ProductType.SCHOTRUSTARCH, AssYear);
        }
        else
        {
            DbTax = new Function().GetDatabaseConnection((int)CalriMex.CommFunctions.dataConnSQL.ProductType.TAX, 0);
        }

        // The state list is cached in session, so FillStateList runs only when the key is empty.
        // Later requests reuse the same table and do not append its blank row a second time.
        if (Session["StateList"] != null)
        {
            TblStateList = (System.Data.DataTable)Session["StateList"];
        }
        else
        {
            TblStateList = FillStateList();
            Session["StateList"] = TblStateList;
        }

        // The country list is fetched on every request, and a blank entry with an empty value is
        // appended. Padding rows carry an empty CountryCode, so this entry is what
        // SetStateListOnBound selects for them.
        TblCountryList = new Function().ReturnCountryList();
        TblCountryList.Rows.Add("", "");

        // The title, data load and synonym check run only on the first request. On postbacks the
        // grid is rebuilt from view state, and the click handlers rebind only when rows are added
        // or removed.
        if (!IsPostBack)
        {
            // Status 5 is titled as partners; 3, 7, 9, 10, 11 and 16 as members; any other value,
            // including the director statuses 12 to 14, as directors.
            if (Status == 5)
                Page.Title = "Partner's Detail";
            else if (Status == 3 || Status == 7 || Status == 9 || Status == 11 || Status == 10 || Status == 16)
                Page.Title = "Member's Detail";
            else
                Page.Title = "Director's Detail";
            new CsUtilInsert().SetPageTitle("Partners Details", LblClientCode, LblHeading, LblAssYear);

            LoadData();

            // Must run after LoadData. Both set the OnClick attribute of the MCA import button,
            // and on failure CreateSysnonm's alert replaces the handler LoadData has just set.
            if (Status == 12 || Status == 13 || Status == 14)
            {
                CreateSysnonm();
            }
        }

        // These exit-button checks, and the header and visibility changes that follow, run on
        // every request, not only the first.
        if (Status == 5)
        {
            // For partners the client check receives the ratio panel and all four total boxes; for
            // members 3, 7, 9 and 11 it receives only the profit numerator total. Statuses 10 and
            // 16 and the directors get no client check, so for them exit saves without one.
            btnExit.Attributes.Add("onclick", "return CheckSharePartner(" + PaneChk.ClientID + "," + TxtTotalNum.ClientID + "," +
                                                    TxtTotalDeno.ClientID + "," + TxtTotalNumLoss.ClientID + "," + TxtTotalDenoLoss.ClientID + ")");
        }
        else if (Status == 7 || Status == 9 || Status == 3 || Status == 11)
        {
            btnExit.Attributes.Add("onclick", "return CheckShare(null," + TxtTotalNum.ClientID + ",null)");
        }


        // Members enter shares as percentages, so the denominator totals and the ratio panel are
        // hidden and three header captions are replaced by column position. Reordering the grid's
        // columns would put these captions over the wrong columns.
        if ((Status == 3) || (Status == 7) || (Status == 9) || (Status == 10) || (Status == 11) || (Status == 16))
        {
            TxtTotalDeno.Visible = false;
            TxtTotalDenoLoss.Visible = false;
            PaneChk.Visible = false;

            TblMemberHead.Visible = true;

            grdPartners.HeaderRow.Cells[5].Text = "Share Profit(%)";
            grdPartners.HeaderRow.Cells[7].Text = "Share Loss(%)";
            grdPartners.HeaderRow.Cells[17].Text = "Member ID (LLP)";
        }
        else if (Status == 5)
        {
            TblPartnerHead.Visible = true;
        }
        else if (Status == 12 || Status == 13 || Status == 14)
        {
            TblDirectorHead.Visible = true;
            ChkCons.Visible = false;
        }
        // The client asks for confirmation using the selected row number held in HdnRowNumber;
        // BttnDelete_Click later reads that value as a zero-based row index.
        BttnDelete.Attributes.Add("onClick", "return SureToDeleteRow(" + HdnRowNumber.ClientID + ")");
        // The rows' scripts (JsDateScript.js) on every request: the grid is bound, and the script included, on the first only.
        frn.IncludeJs(grdPartners);


        // The totals are computed by the client onblur scripts from the row boxes, so they cannot
        // be typed into.
        TxtTotalDeno.ReadOnly = true;
        TxtTotalNum.ReadOnly = true;
        TxtTotalDenoLoss.ReadOnly = true;
        TxtTotalNumLoss.ReadOnly = true;


        // Scrolling the partner grid's panel moves the header panel and the totals panel sideways
        // with it, keeping captions and totals over their columns; the director panel keeps only
        // the header in step.
        panelPartner.Attributes.Add("onscroll", pnlPartnerHead.ClientID + ".scrollLeft = " + panelPartner.ClientID +
                                      ".scrollLeft;" + pnlNumDeno.ClientID + ".scrollLeft = " + panelPartner.ClientID + ".scrollLeft;");

        panel1.Attributes.Add("onscroll", pnlPartnerHead.ClientID + ".scrollLeft = " + panel1.ClientID + ".scrollLeft;");
    }

    /// <summary>
    /// Called once for every grid row, header and footer included. SetStateListOnBound ignores
    /// non-data rows, which keeps rowCounter aligned with TblGrid's data rows.
    /// </summary>
    protected void grdPartners_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        SetStateListOnBound(e, true);


        // The cursor and click attributes are added to every row type, the header included.
        e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
        e.Row.Attributes.Add("onClick", "SelectRow(this)");


        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Every data row is expected to contain each of these template controls; a missing one
            // leaves a null reference and the attribute calls below throw.
            Button BttnCopyClient;
            BttnCopyClient = (Button)e.Row.FindControl("BttnImport");

            TextBox TxtName;
            TextBox TxtPan;
            TextBox TxtCode;
            TextBox TxtAddress;
            TextBox TxtCity;
            TextBox TxtPin;
            DropDownList DdlState;
            DropDownList DdlCountry;
            TextBox TxtJoinDate;
            TextBox TxtRetireDate;
            TextBox TxtNum;
            TextBox TxtDen;
            TextBox TxtNumLoss;
            TextBox TxtDenLoss;
            DropDownList DdlStatus;
            TextBox TxtprAadhar;
            TxtName = (TextBox)e.Row.FindControl("TxtName");
            TxtPan = (TextBox)e.Row.FindControl("TxtPan");
            TxtCode = (TextBox)e.Row.FindControl("TxtCode");
            TxtAddress = (TextBox)e.Row.FindControl("TxtAddress");
            TxtCity = (TextBox)e.Row.FindControl("TxtCity");
            DdlState = (DropDownList)e.Row.FindControl("DdlState");
            DdlCountry = (DropDownList)e.Row.FindControl("DdlCountry");
            TxtPin = (TextBox)e.Row.FindControl("TxtPin");
            TxtJoinDate = (TextBox)e.Row.FindControl("TxtJoinDate");
            TxtRetireDate = (TextBox)e.Row.FindControl("TxtRetireDate");
            TxtNum = (TextBox)e.Row.FindControl("TxtNum");
            TxtDen = (TextBox)e.Row.FindControl("TxtDen");

            TxtNumLoss = (TextBox)e.Row.FindControl("TxtNumLoss");
            TxtDenLoss = (TextBox)e.Row.FindControl("TxtDenLoss");
            DdlStatus = (DropDownList)e.Row.FindControl("DdlStatus");
            TxtprAadhar = (TextBox)e.Row.FindControl("TxtprAadhar");
            // Leaving any share box recalculates its total from the whole grid. Leaving the retire
            // date recalculates both the profit and loss numerator totals, starting from this
            // row's boxes.
            TxtNum.Attributes.Add("onblur", "SetNumerator(this,grdPartners,TxtTotalNum)");
            TxtDen.Attributes.Add("onblur", "SetDenominator(this,TxtTotalDeno,grdPartners)");
            TxtNumLoss.Attributes.Add("onblur", "SetNumeratorLoss(this,grdPartners,TxtTotalNumLoss)");
            TxtDenLoss.Attributes.Add("onblur", "SetDenominatorLoss(this,TxtTotalDenoLoss,grdPartners)");
            TxtRetireDate.Attributes.Add("onblur", "SetNumerator(" + TxtNum.ClientID + ",grdPartners,TxtTotalNum);SetNumeratorLoss(" + TxtNumLoss.ClientID + ",grdPartners,TxtTotalNumLoss)");

            if (e.Row.RowType == DataControlRowType.DataRow)
                frn.SetAddressWithMasterPAN(BttnCopyClient, HdnTemp, TxtAddress, TxtAddress, TxtAddress, TxtAddress, TxtCity, TxtPin, DdlState, TxtTemp, TxtTemp, TxtTemp, TxtCode, TxtName, TxtPan);
            // SetAddressWithMasterPAN sets the copy button's onclick first. Here every occurrence
            // of "return" is removed from that script so it runs through, and a call to
            // FillClientAadhar is appended whose result is returned.
            BttnCopyClient.Attributes.Add("onclick", BttnCopyClient.Attributes["onclick"].Replace("return", "") +
                ";return FillClientAadhar(" + TxtCode.ClientID + "," + TxtprAadhar.ClientID + ");return false;");
            // SetCurrentValue is given the code box on focus. On blur, FillClientDetail receives
            // the client IDs of this row's boxes so it can address each of them directly.
            TxtCode.Attributes.Add("onFocus", "SetCurrentValue(this)");
            TxtCode.Attributes.Add("onblur", "return FillClientDetail(this," + TxtName.ClientID + "," + TxtPan.ClientID + "," + TxtAddress.ClientID + "," + TxtCity.ClientID + "," + DdlState.ClientID + "," + TxtPin.ClientID
                                        + "," + TxtJoinDate.ClientID + "," + TxtRetireDate.ClientID + "," + TxtNum.ClientID + "," + TxtDen.ClientID + "," + TxtNumLoss.ClientID + "," + TxtDenLoss.ClientID + "," + TxtprAadhar.ClientID + ")");

            // For the "CyleTec" software the date check is passed AssYear + 1. For example,
            // year 2020 sends 2021. Every other software sends AssYear as it is.
            if (HttpContext.Current.Session["Software"].ToString().Equals("CyleTec"))
            {
                // The join box passes 1 and the retire box passes 2 as the third argument, so the
                // same client check can tell which box is being left.
                TxtJoinDate.Attributes.Add("onbeforedeactivate", "return CheckJoinRetireDate(" + TxtJoinDate.ClientID + "," + TxtRetireDate.ClientID + ",1," + ((AssYear + 1).ToString()) + ")");
                TxtRetireDate.Attributes.Add("onbeforedeactivate", "return CheckJoinRetireDate(" + TxtJoinDate.ClientID + "," + TxtRetireDate.ClientID + ",2," + ((AssYear + 1).ToString()) + ")");

            }
            else
            {
                TxtJoinDate.Attributes.Add("onbeforedeactivate", "return CheckJoinRetireDate(" + TxtJoinDate.ClientID + "," + TxtRetireDate.ClientID + ",1," + (AssYear) + ")");
                TxtRetireDate.Attributes.Add("onbeforedeactivate", "return CheckJoinRetireDate(" + TxtJoinDate.ClientID + "," + TxtRetireDate.ClientID + ",2," + (AssYear) + ")");

            }



        }
    }

    /// <summary>
    /// Director counterpart of grdPartners_RowDataBound. It fills the same lists and wires the same
    /// code and copy scripts, but has no share boxes, no year argument in the date check and no
    /// Aadhar hook on the copy button.
    /// </summary>
    protected void GrdDirector_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        SetStateListOnBound(e, false);

        e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
        e.Row.Attributes.Add("onClick", "SelectRow(this)");

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Button BttnCopyClient;
            BttnCopyClient = (Button)e.Row.FindControl("BttnImport");

            TextBox TxtName;
            TextBox TxtPan;
            TextBox TxtCode;
            TextBox TxtAddress;
            TextBox TxtCity;
            TextBox TxtPin;
            DropDownList DdlState;
            TextBox TxtJoinDate;
            TextBox TxtRetireDate;
            TextBox TxtDesignation;
            DropDownList DdlDesignation;
            TextBox TxtprAadhar;
            TxtName = (TextBox)e.Row.FindControl("TxtName");
            TxtPan = (TextBox)e.Row.FindControl("TxtPan");
            TxtCode = (TextBox)e.Row.FindControl("TxtCode");
            TxtAddress = (TextBox)e.Row.FindControl("TxtAddress");
            TxtCity = (TextBox)e.Row.FindControl("TxtCity");
            DdlState = (DropDownList)e.Row.FindControl("DdlState");
            TxtPin = (TextBox)e.Row.FindControl("TxtPin");
            TxtJoinDate = (TextBox)e.Row.FindControl("TxtJoinDate");
            TxtRetireDate = (TextBox)e.Row.FindControl("TxtRetireDate");
            TxtDesignation = (TextBox)e.Row.FindControl("TxtDesignation");
            DdlDesignation = (DropDownList)e.Row.FindControl("DdlDesignation");
            TxtprAadhar = (TextBox)e.Row.FindControl("TxtprAadhar");
            // From 2014 on, the designation is chosen from a list instead of being typed.
            // CollectDirectorData and RemoveDirectorRow read the same control under the same year
            // test, so all three must change together.
            if (AssYear >= 2014)
            {
                TxtDesignation.Visible = false;
                DdlDesignation.Visible = true;
            }


           
            if (e.Row.RowType == DataControlRowType.DataRow)
                frn.SetAddressWithMasterPAN(BttnCopyClient, HdnTemp, TxtAddress, TxtAddress, TxtAddress, TxtAddress, TxtCity, TxtPin, DdlState, TxtTemp, TxtTemp, TxtTemp, TxtCode, TxtName, TxtPan);
           
            
            TxtCode.Attributes.Add("onFocus", "SetCurrentValue(this)");
            TxtJoinDate.Attributes.Add("onbeforedeactivate", "return CheckJoinRetireDate(" + TxtJoinDate.ClientID + "," + TxtRetireDate.ClientID + ",1)");
            TxtRetireDate.Attributes.Add("onbeforedeactivate", "return CheckJoinRetireDate(" + TxtJoinDate.ClientID + "," + TxtRetireDate.ClientID + ",2)");
            TxtCode.Attributes.Add("onblur", "return FillClientDetail(this," + TxtName.ClientID + "," + TxtPan.ClientID + "," + TxtAddress.ClientID + "," + TxtCity.ClientID + "," + DdlState.ClientID + "," + TxtPin.ClientID
                                        + "," + TxtJoinDate.ClientID + "," + TxtRetireDate.ClientID + "," + TxtDesignation.ClientID + "," + TxtRetireDate.ClientID + "," + TxtprAadhar.ClientID + ")");
        }
    }
    #endregion


    #region Page Methods
    /// <summary>
    /// Fills the state, country and (for partners) status lists of one data row, selects the values
    /// stored in the matching TblGrid row, then advances rowCounter. SelectedValue is set after
    /// DataBind, so a stored code that is not in the list throws; the blank entries appended to the
    /// state and country lists are what let padding rows bind.
    /// </summary>
    private void SetStateListOnBound(GridViewRowEventArgs e, bool ispartner)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DropDownList DdlState;
            DropDownList DdlCountry;

            DdlState = (DropDownList)e.Row.FindControl("DdlState");
            DdlState.DataSource = TblStateList;
            DdlState.DataBind();
            // Example: a padding row from AddMinimumRows has StateCode 100, which selects the
            // blank state entry that FillStateList appended.
            DdlState.SelectedValue = TblGrid.Rows[rowCounter]["StateCode"].ToString();

            DdlCountry = (DropDownList)e.Row.FindControl("DdlCountry");
            DdlCountry.DataSource = TblCountryList;
            DdlCountry.DataBind();
            DdlCountry.SelectedValue = TblGrid.Rows[rowCounter]["CountryCode"].ToString();

            if (ispartner)
            {
                DropDownList DdlStatus;
                DdlStatus = (DropDownList)e.Row.FindControl("DdlStatus");
                // A new status table is built for every row. Its first entry "0" is blank, and the
                // letters after it depend on AssYear and Status as set in FillStatusList.
                DdlStatus.DataSource = FillStatusList();
                DdlStatus.DataBind();
                DdlStatus.SelectedValue = TblGrid.Rows[rowCounter]["prstatus"].ToString();
            }
            else if (AssYear >= 2014)
            {
                DropDownList DdlDesignation;
                DdlDesignation = (DropDownList)e.Row.FindControl("DdlDesignation");
                DdlDesignation.SelectedValue = TblGrid.Rows[rowCounter]["Designation"].ToString();

            }

            // Advanced only inside the data-row branch, so header and footer rows never shift the
            // index.
            rowCounter++;
        }
    }

    /// <summary>
    /// Pads TblData with blank rows up to a fixed count, continuing SrNo from the current row
    /// count. Partner-type layouts are filled up to 18 rows of 19 values, others up to 19 rows of
    /// 15 values. The 100 sits at the StateCode position of each layout, index 8 for partners and 7
    /// for directors. Example: 3 loaded partner rows get 15 blank rows numbered 4 to 18, while 20
    /// rows get none.
    /// </summary>
    private DataTable AddMinimumRows(DataTable TblData, int Status)
    {
        int SrNo = TblData.Rows.Count;

        if (Status == 3 || Status == 5 || Status == 7 || Status == 9 || Status == 10 || Status == 11 || Status == 16)
        {
            for (int counter = TblData.Rows.Count; counter < 18; counter++)
                TblData.Rows.Add(new Object[] { ++SrNo, "", "", "", "", "", "", "", 100, "", "", "", "", "", "", "", "", "", "" });
        }
        else
        {
            for (int counter = TblData.Rows.Count; counter < 19; counter++)
                TblData.Rows.Add(new Object[] { ++SrNo, "", "", "", "", "", "", 100, "", "", "", "", "", "", "" });
        }
        return TblData;
    }

    /// <summary>
    /// Loads the rows for the client, status and year with QryType Select. A second result table,
    /// when present, holds the share setting and consolidation flag; with no second table, the
    /// radio list and check box keep their existing state.
    /// </summary>
    private void LoadData()
    {
        Cmd = DbTax.GetStoredProcCommand("UspPartner");

        DbTax.AddInParameter(Cmd, "@QryType", DbType.String, "Select");
        DbTax.AddInParameter(Cmd, "@ClientId", DbType.String, ClintId);
        DbTax.AddInParameter(Cmd, "@Status", DbType.Int32, Status);
        DbTax.AddInParameter(Cmd, "@AssYear", DbType.Int32, AssYear);

        System.Data.DataSet TblGridDataSet = DbTax.ExecuteDataSet(Cmd);
        // If the procedure returns no table, TblGrid stays the column-less table created with the
        // field, and AddMinimumRows then passes more values than columns, which DataTable.Rows.Add
        // rejects with an exception.
        if (TblGridDataSet.Tables.Count > 0)
        {
            TblGrid = TblGridDataSet.Tables[0];
        }

        TblGrid = AddMinimumRows(TblGrid, Status);

        if ((Status == 3) || (Status == 5) || (Status == 7) || (Status == 9) || (Status == 10) || (Status == 11) || (Status == 16))
        {
            grdPartners.DataSource = TblGrid;
            grdPartners.DataBind();

            if (TblGridDataSet.Tables.Count > 1)
            {
                if (TblGridDataSet.Tables[1].Rows.Count > 0)
                {
                    // The stored Share is one-based while SelectedIndex is zero-based, and
                    // SavePartnerData adds the 1 back. Example: Share 2 selects the second option
                    // and HdnRdoFlag becomes "Display"; Share 1 gives index 0 and "Hide".
                    RdoShareIn.SelectedIndex = System.Convert.ToInt32(TblGridDataSet.Tables[1].Rows[0]["Share"]) - 1;
                    // ChkVal 1 checks the box; any other number clears it.
                    ChkCons.Checked = System.Convert.ToInt32(TblGridDataSet.Tables[1].Rows[0]["ChkVal"]) == 1 ? true : false;
                }
                else
                {
                    RdoShareIn.SelectedIndex = 0;
                    ChkCons.Checked = false;
                }
            }
            HdnRdoFlag.Value = RdoShareIn.SelectedIndex != 0 ? "Display" : "Hide";

            // Partners get an MCA import button wired to the client's LLPId. An empty or all-blank
            // LLPId wires an alert instead. The LLPId and client code are placed inside
            // single-quoted script arguments.
            if (Status == 5)
            {
                BttnImportFromMCA.Visible = true;
                BttnImportFromMCA.Text = "Import Partners From MCA Portal";
                System.Data.DataRow dr = new CalriMex.Pridedor().GetClientDetailDro("Name", ClintId);
                string strLlpNumber = dr["LLPId"].ToString();
                if (string.IsNullOrEmpty(strLlpNumber.Trim()))
                {
                    BttnImportFromMCA.Attributes.Add("OnClick", "alert('LLP number not found in client master !');");
                }
                else
                {
                    BttnImportFromMCA.Attributes.Add("OnClick", "return ImportPartnersFromMCAPortal('" + strLlpNumber + "', '" + ClintId + "');");
                }
            }
        }
        else if (Status == 12 || Status == 13 || Status == 14)
        {
            GrdDirector.DataSource = TblGrid;
            GrdDirector.DataBind();

            BttnImportFromMCA.Visible = BttnImportFromROC.Visible = true;
            DataRow dr = new CalriMex.Pridedor().GetClientDetailDro("Name", ClintId);
            // The DBNull test comes first, so a null CIN is caught before its length is checked.
            // Only a trimmed value of exactly 21 characters, upper-cased, is passed to the import
            // script along with the client code and year.
            if (dr["CIN"] == DBNull.Value || dr["CIN"].ToString().Trim().Length != 21)
            {
                BttnImportFromMCA.Attributes.Add("OnClick", "alert('Invalid CIN found !');");
            }
            else
            {
                BttnImportFromMCA.Attributes.Add("OnClick", "return ImportSignatoryFromMCAPortal('" + dr["CIN"].ToString().Trim().ToUpper() + "', '" + ClintId + "', '" + AssYear + "');");
            }
        }

        // Tells the client scripts which grid is in use: PR for the partner-type statuses, DR for
        // all others.
        HdnPRDR.Value = ((Status == 3) || (Status == 5) || (Status == 7) || (Status == 9) || (Status == 10) || (Status == 11) || (Status == 16)) ? "PR" : "DR";
        SetGridLayout(Status);
    }

    /// <summary>
    /// Shows one grid panel with a fixed height, hides the other and sets the headings. Among
    /// members only Status 7 keeps the loss numerator total visible. Directors hide the ratio
    /// table, the ratio panel and all four totals.
    /// </summary>
    private void SetGridLayout(int Status)
    {
        if ((Status == 3) || (Status == 5) || (Status == 7) || (Status == 9) || (Status == 10) || (Status == 11) || (Status == 16))
        {
            panelPartner.Visible = true;
            panelPartner.Height = 413;
            panel1.Visible = false;
            if (Status == 5)
            {
                LblHeading.Text = "Partner's Detail";
                Label2.Text = "Partner's Name";
            }
            else
            {
                TxtTotalDenoLoss.Visible = false;
                if (Status != 7)
                    TxtTotalNumLoss.Visible = false;
                Label2.Text = "Member's Name";
                LblHeading.Text = "Member's Detail";
            }
        }
        else
        {
            tblnumdeno.Visible = false;

            panel1.Visible = true;
            panel1.Height = 435;
            panelPartner.Visible = false;
            LblHeading.Text = "Director's Detail";
            PaneChk.Visible = false;
            TxtTotalDeno.Visible = false;
            TxtTotalNum.Visible = false;
            TxtTotalDenoLoss.Visible = false;
            TxtTotalNumLoss.Visible = false;
        }
    }

    /// <summary>
    /// Builds an empty table whose columns all have the default DataColumn type, string. Values
    /// added later, such as share doubles or state integers, are stored as strings, while DBNull
    /// stays null.
    /// </summary>
    private DataTable GetTableStructure(params string[] ColumnNames)
    {
        DataTable TblGridStructure = new DataTable();
        for (int i = 0; i < ColumnNames.Length; i++)
        {
            TblGridStructure.Columns.Add(ColumnNames[i]);
        }
        return TblGridStructure;
    }

    /// <summary>
    /// Same as the overload above but names the table; that name becomes the element name of each
    /// row in the XML that SaveData sends.
    /// </summary>
    private DataTable GetTableStructure(string TableName, params string[] ColumnNames)
    {
        DataTable TblGridStructure = new DataTable(TableName);
        for (int i = 0; i < ColumnNames.Length; i++)
        {
            TblGridStructure.Columns.Add(ColumnNames[i]);
        }
        return TblGridStructure;
    }
    /// <summary>
    /// Appends a row (100, "") that gives the state list a blank entry. The Collect and Remove
    /// methods treat code 100 as no state chosen.
    /// </summary>
    private DataTable FillStateList()
    {
        System.Data.DataTable TblStateList = new Function().ReturnStateList();
        TblStateList.Rows.Add(100, "");
        return TblStateList;
    }

    #endregion

    # region DirectorMethod

    /// <summary>
    /// The client check wired in Page_Load can cancel the postback before this runs; once it runs,
    /// the rows are saved and the browser is sent to ExitForm.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        SaveData();

        Response.Redirect(ExitForm);

    }


    #region SaveData
    /// <summary>
    /// Uses the same status set as LoadData. Any Status outside the partner-type set, not only 12
    /// to 14, takes the director path.
    /// </summary>
    private void SaveData()
    {
        if (Status == 3 || Status == 5 || Status == 7 || Status == 9 || Status == 10 || Status == 11 || Status == 16)
            SavePartnerData();
        else
            SaveDirectorData();
    }



    private void SavePartnerData()
    {
        TblGrid = CollectPartnerData(true);
        System.Data.DataSet TblDataSet = new System.Data.DataSet();
        TblDataSet.Tables.Add(TblGrid);
        foreach (DataColumn Col in TblDataSet.Tables[0].Columns)
        {
            // Without attribute mapping, GetXml would write each column as a child element,
            // changing the shape of the XML the procedure receives.
            Col.ColumnMapping = System.Data.MappingType.Attribute;
        }
        Cmd = DbTax.GetStoredProcCommand("UspPartner");

        DbTax.AddInParameter(Cmd, "@ClientId", DbType.String, ClintId);
        DbTax.AddInParameter(Cmd, "@QryType", DbType.String, "InsertPartner");
        DbTax.AddInParameter(Cmd, "@Status", DbType.Int32, Status);
        DbTax.AddInParameter(Cmd, "@gridList", DbType.String, TblDataSet.GetXml());
        // Writes the share option back one-based, the inverse of the minus one in LoadData.
        DbTax.AddInParameter(Cmd, "@PrShare", DbType.Int32, RdoShareIn.SelectedIndex + 1);
        DbTax.AddInParameter(Cmd, "@AssYear", DbType.Int32, AssYear);
        DbTax.ExecuteNonQuery(Cmd);

    }

    /// <summary>
    /// Director counterpart of SavePartnerData. It sends QryType InsertDirector with the same
    /// attribute-style XML and no share parameter.
    /// </summary>
    private void SaveDirectorData()
    {
        TblGrid = CollectDirectorData(true);

        System.Data.DataSet TblDataSet = new System.Data.DataSet();
        TblDataSet.Tables.Add(TblGrid);
        foreach (DataColumn Col in TblDataSet.Tables[0].Columns)
        {
            Col.ColumnMapping = System.Data.MappingType.Attribute;
        }

        Cmd = DbTax.GetStoredProcCommand("UspPartner");

        DbTax.AddInParameter(Cmd, "@ClientId", DbType.String, ClintId);
        DbTax.AddInParameter(Cmd, "@QryType", DbType.String, "InsertDirector");
        DbTax.AddInParameter(Cmd, "@Status", DbType.Int32, Status);
        DbTax.AddInParameter(Cmd, "@gridList", DbType.String, TblDataSet.GetXml());
        DbTax.AddInParameter(Cmd, "@AssYear", DbType.Int32, AssYear);
        DbTax.ExecuteNonQuery(Cmd);
    }

    #endregion




    /// <summary>
    /// Adds a row to whichever grid is in use. The typed rows are collected with day-first dates so
    /// they redisplay as read, padded back to the minimum, and one more blank row numbered Count+1
    /// is appended. Example: 4 filled partner rows are padded to 18 and the new row gets SrNo 19.
    /// The literal 5 or 12 only selects the layout in AddMinimumRows.
    /// </summary>
    protected void BttnAdd_Click(object sender, EventArgs e)
    {
        if ((Status == 3) || (Status == 5) || (Status == 7) || (Status == 9) || (Status == 10) || (Status == 11) || (Status == 16))
        {
            TblGrid = CollectPartnerData(false);
            TblGrid = AddMinimumRows(TblGrid, 5);

            // The added row has 16 values for a 19-column table, and Rows.Add leaves the remaining
            // columns null. The 100 again lands in StateCode.
            TblGrid.Rows.Add(new Object[] { TblGrid.Rows.Count + 1, "", "", "", "", "", "", "", 100, "", "", "", "", "", "", "" });

            grdPartners.DataSource = TblGrid;
            grdPartners.DataBind();
        }
        else
        {
            TblGrid = CollectDirectorData(false);
            TblGrid = AddMinimumRows(TblGrid, 12);

            // Same pattern for directors: 12 values for 15 columns, with 100 at the StateCode
            // position.
            TblGrid.Rows.Add(new Object[] { TblGrid.Rows.Count + 1, "", "", "", "", "", "", 100, "", "", "", "" });

            GrdDirector.DataSource = TblGrid;
            GrdDirector.DataBind();
        }
    }

    #region Collect Data


    /// <summary>
    /// Reads every director grid row into a new table and skips rows with no content. bSave picks
    /// the date format: day-first for redisplay, month-first for saving. Dates are parsed by
    /// Convert.ToDateTime under the current culture, so text that does not parse throws. Example: a
    /// date parsed as 5 March 2021 is written 05/03/2021 for display and 03/05/2021 for saving;
    /// "yyy" still prints all four year digits.
    /// </summary>
    private DataTable CollectDirectorData(bool bSave)
    {
        string strDateFormat;
        if (!bSave)
            strDateFormat = "dd/MM/yyy";
        else
            strDateFormat = "MM/dd/yyy";
        DataTable TblDirector = GetTableStructure("TblDirector", "SrNo", "Designation", "Name", "Code", "Pan", "Address", "City", "StateCode", "PinCode", "JoinDate", "RetireDate", "PRLlpId", "prAadhar", "Country", "CountryCode");
        for (int counter = 0; counter < GrdDirector.Rows.Count; counter++)
        {
            int SrNo = counter + 1;
            // The typed designation is read first and replaced by the list value from 2014 on,
            // matching which control GrdDirector_RowDataBound made visible.
            string Designation = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtDesignation")).Text.Trim();
            if (AssYear >= 2014)
                Designation = ((DropDownList)GrdDirector.Rows[counter].FindControl("DdlDesignation")).SelectedValue;
            string Name = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtName")).Text.Trim();
            string Code = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtCode")).Text.Trim();
            string Pan = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtPan")).Text.Trim();
            string Address = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtAddress")).Text.Trim();
            string TxtCity = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtCity")).Text.Trim();
            // The state value is parsed as an integer; the blank entry yields 100, which the test
            // below treats as no state.
            int DdlState = System.Convert.ToInt32(((DropDownList)GrdDirector.Rows[counter].FindControl("DdlState")).SelectedValue);
            string PinCode = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtPin")).Text.Trim();
            string JoinDate = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtJoinDate")).Text.Trim();
            string RetireDate = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtRetireDate")).Text.Trim();
            string DIN = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtDIN")).Text.Trim();
            string prAadhar = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtprAadhar")).Text.Trim();
            // The country name is taken from the visible text of the selected item and the code
            // from its value, so both are stored.
            string CountryName = ((DropDownList)GrdDirector.Rows[counter].FindControl("DdlCountry")).SelectedItem.Text;
            string CountryCode = ((DropDownList)GrdDirector.Rows[counter].FindControl("DdlCountry")).SelectedValue;
            // DIN, Aadhar and country are not part of the emptiness test, so a row holding only
            // those is dropped.
            if (Designation != "" || Name != "" || Code != "" || Pan != "" || Address != "" || TxtCity != "" || DdlState != 100 || PinCode != "" || JoinDate != "" || RetireDate != "")
            {
                // The four branches cover each mix of blank and filled dates, so a blank date
                // becomes DBNull instead of being parsed.
                if (JoinDate == "" && RetireDate == "")
                {
                    TblDirector.Rows.Add(SrNo, Designation, Name, Code, Pan, Address, TxtCity, DdlState, PinCode, DBNull.Value, DBNull.Value, DIN, prAadhar, CountryName, CountryCode);
                }
                else if (JoinDate != "" && RetireDate != "")
                {
                    TblDirector.Rows.Add(SrNo, Designation, Name, Code, Pan, Address, TxtCity, DdlState, PinCode,
                   Convert.ToDateTime(JoinDate).ToString(strDateFormat), Convert.ToDateTime(RetireDate).ToString(strDateFormat), DIN, prAadhar, CountryName, CountryCode);
                }
                else if (RetireDate != "")
                {
                    TblDirector.Rows.Add(SrNo, Designation, Name, Code, Pan, Address, TxtCity, DdlState, PinCode,
                  DBNull.Value, Convert.ToDateTime(RetireDate).ToString(strDateFormat), DIN, prAadhar, CountryName, CountryCode);
                }
                else
                {
                    TblDirector.Rows.Add(SrNo, Designation, Name, Code, Pan, Address, TxtCity, DdlState, PinCode,
                  Convert.ToDateTime(JoinDate).ToString(strDateFormat), DBNull.Value, DIN, prAadhar, CountryName, CountryCode);
                }
            }
        }

        return TblDirector;
    }

    private DataTable CollectPartnerData(bool bSave)
    {
        string strDateFormat;
        if (!bSave)
            strDateFormat = "dd/MM/yyy";
        else
            strDateFormat = "MM/dd/yyy";

        DataTable TblPartner = GetTableStructure("TblPartner", "SrNo", "Name", "Pan", "PRrt", "PRrt1",
                                            "Code", "Address", "City", "StateCode", "PinCode", "JoinDate", "RetireDate", "PRRTLS", "PRRT1LS", "prstatus", "PRLlpId", "prAadhar", "Country", "CountryCode");

        for (int counter = 0; counter < grdPartners.Rows.Count; counter++)
        {
            Double Num = 0;
            Double Den = 0;
            Double NumLoss = 0;
            Double DenLoss = 0;
            int SrNo = counter + 1;
            string Name = ((TextBox)grdPartners.Rows[counter].FindControl("TxtName")).Text.Trim();
            string Pan = ((TextBox)grdPartners.Rows[counter].FindControl("TxtPan")).Text.Trim();
            if (((TextBox)grdPartners.Rows[counter].FindControl("TxtNum")).Text.Trim() != "")
                Num = Convert.ToDouble(((TextBox)grdPartners.Rows[counter].FindControl("TxtNum")).Text.Trim());
            if (((TextBox)grdPartners.Rows[counter].FindControl("TxtDen")).Text.Trim() != "")
                Den = Convert.ToDouble(((TextBox)grdPartners.Rows[counter].FindControl("TxtDen")).Text.Trim());
            if (((TextBox)grdPartners.Rows[counter].FindControl("TxtNumLoss")).Text.Trim() != "")
                NumLoss = Convert.ToDouble(((TextBox)grdPartners.Rows[counter].FindControl("TxtNumLoss")).Text.Trim());
            if (((TextBox)grdPartners.Rows[counter].FindControl("TxtDenLoss")).Text.Trim() != "")
                DenLoss = Convert.ToDouble(((TextBox)grdPartners.Rows[counter].FindControl("TxtDenLoss")).Text.Trim());
            string Code = ((TextBox)grdPartners.Rows[counter].FindControl("TxtCode")).Text.Trim();
            string Address = ((TextBox)grdPartners.Rows[counter].FindControl("TxtAddress")).Text.Trim();
            string TxtCity = ((TextBox)grdPartners.Rows[counter].FindControl("TxtCity")).Text.Trim();
            int DdlState = System.Convert.ToInt32(((DropDownList)grdPartners.Rows[counter].FindControl("DdlState")).SelectedValue);
            string PinCode = ((TextBox)grdPartners.Rows[counter].FindControl("TxtPin")).Text.Trim();
            string JoinDate = ((TextBox)grdPartners.Rows[counter].FindControl("TxtJoinDate")).Text.Trim();
            string RetireDate = ((TextBox)grdPartners.Rows[counter].FindControl("TxtRetireDate")).Text.Trim();
            string StatusStr = ((DropDownList)grdPartners.Rows[counter].FindControl("DdlStatus")).SelectedValue;
            string PartnerId = ((TextBox)grdPartners.Rows[counter].FindControl("TxtPid")).Text.Trim();
            string prAadhar = ((TextBox)grdPartners.Rows[counter].FindControl("TxtprAadhar")).Text.Trim();
            string CountryName = ((DropDownList)grdPartners.Rows[counter].FindControl("DdlCountry")).SelectedItem.Text;
            string CountryCode = ((DropDownList)grdPartners.Rows[counter].FindControl("DdlCountry")).SelectedValue;
            // Shares, status, partner ID, Aadhar and country are not tested here, so a row with
            // only shares filled is dropped.
            if (Name != "" || Pan != "" || Code != "" || Address != "" || TxtCity != "" || DdlState != 100 || PinCode != "" || JoinDate != "" || RetireDate != "")
            {
                if (JoinDate == "" && RetireDate == "")
                {
                    TblPartner.Rows.Add(SrNo, Name, Pan, Num, Den, Code, Address, TxtCity, DdlState, PinCode, DBNull.Value, DBNull.Value, NumLoss, DenLoss, StatusStr, PartnerId, prAadhar, CountryName, CountryCode);
                }
                else if (JoinDate != "" && RetireDate != "")
                {
                    TblPartner.Rows.Add(SrNo, Name, Pan, Num, Den, Code, Address, TxtCity, DdlState, PinCode,
                   Convert.ToDateTime(JoinDate).ToString(strDateFormat), Convert.ToDateTime(RetireDate).ToString(strDateFormat), NumLoss, DenLoss, StatusStr, PartnerId, prAadhar, CountryName, CountryCode);
                }
                else if (RetireDate != "")
                {
                    TblPartner.Rows.Add(SrNo, Name, Pan, Num, Den, Code, Address, TxtCity, DdlState, PinCode,
                  DBNull.Value, Convert.ToDateTime(RetireDate).ToString(strDateFormat), NumLoss, DenLoss, StatusStr, PartnerId, prAadhar, CountryName, CountryCode);
                }
                else
                {
                    TblPartner.Rows.Add(SrNo, Name, Pan, Num, Den, Code, Address, TxtCity, DdlState, PinCode,
                  Convert.ToDateTime(JoinDate).ToString(strDateFormat), DBNull.Value, NumLoss, DenLoss, StatusStr, PartnerId, prAadhar, CountryName, CountryCode);
                }
            }
        }
        return TblPartner;
    }



    #endregion

    #region Delete All

    /// <summary>
    /// Deletes every row for the client, status and year with QryType DeleteAll, then reloads the
    /// page through a startup script after either a success alert or the error text. Apostrophes
    /// become backticks and line breaks are removed, so the message stays inside a single-quoted
    /// script string.
    /// </summary>
    protected void BttnDeleteAll_Click(object sender, EventArgs e)
    {
        Cmd = DbTax.GetStoredProcCommand("UspPartner");

        DbTax.AddInParameter(Cmd, "@ClientId", DbType.String, ClintId);
        DbTax.AddInParameter(Cmd, "@QryType", DbType.String, "DeleteAll");
        DbTax.AddInParameter(Cmd, "@Status", DbType.Int32, Status);
        DbTax.AddInParameter(Cmd, "@AssYear", DbType.Int32, AssYear);
        string strServerMessage = string.Empty;
        try
        {
            DbTax.ExecuteNonQuery(Cmd);
            strServerMessage = "alert('Successfully deleted !');";
        }
        catch (Exception ex)
        {
            strServerMessage = "alert('" + ex.Message.Replace("\r", "").Replace("'", "`").Replace("\n", "") + "');";
        }
        finally
        {
            // Appended in finally, so the reload follows both the success alert and the error
            // alert.
            strServerMessage += "window.location.reload();";
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js_Reload", strServerMessage, true);
        }
    }

    #endregion

    #region Delete
    protected void BttnDelete_Click(object sender, EventArgs e)
    {
        // An empty value means no row was selected, and nothing changes.
        if (HdnRowNumber.Value.ToString() == "")
            return;

        if ((Status == 3) || (Status == 5) || (Status == 7) || (Status == 9) || (Status == 10) || (Status == 11) || (Status == 16))
        {
            // The chosen row is dropped, the rest renumbered, padded and rebound. Nothing reaches
            // the database until exit or pick saves.
            TblGrid = RemovePartnerRow(System.Convert.ToInt32(HdnRowNumber.Value));
            TblGrid = AddMinimumRows(TblGrid, 5);

            grdPartners.DataSource = TblGrid;
            grdPartners.DataBind();
        }
        else
        {
            TblGrid = RemoveDirectorRow(System.Convert.ToInt32(HdnRowNumber.Value));
            TblGrid = AddMinimumRows(TblGrid, 12);

            GrdDirector.DataSource = TblGrid;
            GrdDirector.DataBind();
        }
    }

    /// <summary>
    /// Rebuilds the director table without the row at zero-based index Row. Count rises for every
    /// kept index before the blank test, so a dropped blank row still uses up a number. Example:
    /// deleting index 1 from three filled rows leaves the old first and third rows numbered 1 and
    /// 2. Dates are kept as typed text, not reformatted.
    /// </summary>
    private DataTable RemoveDirectorRow(int Row)
    {
        int Count = 0;
        DataTable TblDirector = GetTableStructure("TblDirector", "SrNo", "Designation", "Name", "Code", "Pan", "Address", "City", "StateCode", "PinCode", "JoinDate", "RetireDate", "Prllpid", "prAadhar", "Country", "CountryCode");

        for (int counter = 0; counter < GrdDirector.Rows.Count; counter++)
        {
            if (Row != counter)
            {
                Count++;
                int SrNo = Count;
                string Designation = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtDesignation")).Text.Trim();
                if (AssYear >= 2014)
                    Designation = ((DropDownList)GrdDirector.Rows[counter].FindControl("DdlDesignation")).SelectedValue;
                string Name = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtName")).Text.Trim();
                string Code = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtCode")).Text.Trim();
                string Pan = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtPan")).Text.Trim();
                string Address = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtAddress")).Text.Trim();
                string TxtCity = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtCity")).Text.Trim();
                int DdlState = System.Convert.ToInt32(((DropDownList)GrdDirector.Rows[counter].FindControl("DdlState")).SelectedValue);
                string PinCode = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtPin")).Text.Trim();
                string JoinDate = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtJoinDate")).Text.Trim();
                string RetireDate = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtRetireDate")).Text.Trim();
                string DIN = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtDIN")).Text.Trim();
                string prAadhar = ((TextBox)GrdDirector.Rows[counter].FindControl("TxtprAadhar")).Text.Trim();

                string CountryName = ((DropDownList)GrdDirector.Rows[counter].FindControl("DdlCountry")).SelectedItem.Text;
                string CountryCode = ((DropDownList)GrdDirector.Rows[counter].FindControl("DdlCountry")).SelectedValue;

                if (Designation != "" || Name != "" || Code != "" || Pan != "" || Address != "" || TxtCity != "" || DdlState != 100 || PinCode != "" || JoinDate != "" || RetireDate != "")
                {
                    TblDirector.Rows.Add(SrNo, Designation, Name, Code, Pan, Address, TxtCity, DdlState, PinCode, JoinDate, RetireDate, DIN, prAadhar, CountryName, CountryCode);
                }
            }
        }
        return TblDirector;
    }

    /// <summary>
    /// Partner counterpart of RemoveDirectorRow. Its content test also counts a positive profit
    /// numerator or denominator, or a non-empty status value, as content.
    /// </summary>
    private DataTable RemovePartnerRow(int Row)
    {
        DataTable TblPartner = GetTableStructure("TblPartner", "SrNo", "Name", "Pan", "PRrt", "PRrt1",
                                            "Code", "Address", "City", "StateCode", "PinCode", "JoinDate", "RetireDate", "PRRTLS", "PRRT1LS", "prstatus", "Prllpid", "prAadhar", "Country", "CountryCode");
        int Count = 0;
        for (int counter = 0; counter < grdPartners.Rows.Count; counter++)
        {

            if (Row != counter)
            {
                Count++;
                Double Num = 0;
                Double Den = 0;
                Double NumLoss = 0;
                Double DenLoss = 0;
                int SrNo = Count;
                string Name = ((TextBox)grdPartners.Rows[counter].FindControl("TxtName")).Text.Trim();
                string Pan = ((TextBox)grdPartners.Rows[counter].FindControl("TxtPan")).Text.Trim();
                if (((TextBox)grdPartners.Rows[counter].FindControl("TxtNum")).Text.Trim() != "")
                    Num = Convert.ToDouble(((TextBox)grdPartners.Rows[counter].FindControl("TxtNum")).Text.Trim());
                if (((TextBox)grdPartners.Rows[counter].FindControl("TxtDen")).Text.Trim() != "")
                    Den = Convert.ToDouble(((TextBox)grdPartners.Rows[counter].FindControl("TxtDen")).Text.Trim());
                if (((TextBox)grdPartners.Rows[counter].FindControl("TxtNumLoss")).Text.Trim() != "")
                    NumLoss = Convert.ToDouble(((TextBox)grdPartners.Rows[counter].FindControl("TxtNumLoss")).Text.Trim());
                if (((TextBox)grdPartners.Rows[counter].FindControl("TxtDenLoss")).Text.Trim() != "")
                    DenLoss = Convert.ToDouble(((TextBox)grdPartners.Rows[counter].FindControl("TxtDenLoss")).Text.Trim());
                string Code = ((TextBox)grdPartners.Rows[counter].FindControl("TxtCode")).Text.Trim();
                string Address = ((TextBox)grdPartners.Rows[counter].FindControl("TxtAddress")).Text.Trim();
                string TxtCity = ((TextBox)grdPartners.Rows[counter].FindControl("TxtCity")).Text.Trim();
                int DdlState = System.Convert.ToInt32(((DropDownList)grdPartners.Rows[counter].FindControl("DdlState")).SelectedValue);
                string PinCode = ((TextBox)grdPartners.Rows[counter].FindControl("TxtPin")).Text.Trim();
                string JoinDate = ((TextBox)grdPartners.Rows[counter].FindControl("TxtJoinDate")).Text.Trim();
                string RetireDate = ((TextBox)grdPartners.Rows[counter].FindControl("TxtRetireDate")).Text.Trim();
                string StatusStr = ((DropDownList)grdPartners.Rows[counter].FindControl("DdlStatus")).SelectedValue;
                string PartnerId = ((TextBox)grdPartners.Rows[counter].FindControl("TxtPid")).Text.Trim();
                string prAadhar = ((TextBox)grdPartners.Rows[counter].FindControl("TxtprAadhar")).Text.Trim();
                string CountryName = ((DropDownList)grdPartners.Rows[counter].FindControl("DdlCountry")).SelectedItem.Text;
                string CountryCode = ((DropDownList)grdPartners.Rows[counter].FindControl("DdlCountry")).SelectedValue;
                if (Name != "" || Pan != "" || Num > 0 || Den > 0 || Code != "" || Address != "" || TxtCity != "" || DdlState != 100 || PinCode != "" || JoinDate != "" || RetireDate != "" || StatusStr != "")
                {
                    TblPartner.Rows.Add(SrNo, Name, Pan, Num, Den, Code, Address, TxtCity, DdlState, PinCode, JoinDate, RetireDate, NumLoss, DenLoss, StatusStr, PartnerId, prAadhar, CountryName, CountryCode);
                }
            }
        }
        return TblPartner;
    }


    #endregion

    #region Pick
    /// <summary>
    /// Saves first so the import page sees the current rows, then redirects to XlImportExport.aspx
    /// with ExitForm. IsSchOTrust=Y is added when the page was opened with SCHOTRUST.
    /// </summary>
    protected void btnPick_Click(object sender, EventArgs e)
    {
        SaveData();
        if (IsSchOTrust == true)
        {
            Response.Redirect("XlImportExport.aspx?IsSchOTrust=Y&ExitForm=" + ExitForm);
        }
        else
        {
            Response.Redirect("XlImportExport.aspx?ExitForm=" + ExitForm);
        }

    }


    /// <summary>
    /// Builds the status choices: a blank "0" first, then "a" to "k" for every year. Settler,
    /// trustee and beneficiary are added from 2014 for Status 7 or 8, principal officer from 2015
    /// and executor from 2019. Example: AssYear 2019 with Status 7 yields 17 entries, the blank one
    /// included.
    /// </summary>
    private System.Data.DataTable FillStatusList()
    {
        // The value column is named StateCode although it holds the status letters shown beside
        // each description.
        System.Data.DataTable TblgridStatus = new System.Data.DataTable("prstatus");
        TblgridStatus.Columns.Add("StateCode");
        TblgridStatus.Columns.Add("StatusDesc");
        TblgridStatus.Rows.Add("0", "");
        TblgridStatus.Rows.Add("a", "Individual");
        TblgridStatus.Rows.Add("b", "HUF");
        TblgridStatus.Rows.Add("c", "Firm");
        TblgridStatus.Rows.Add("d", "LLP");
        TblgridStatus.Rows.Add("e", "Domestic Company");
        TblgridStatus.Rows.Add("f", "Foreign Company");
        TblgridStatus.Rows.Add("g", "Co-Operative Society");
        TblgridStatus.Rows.Add("h", "Local Authority");
        TblgridStatus.Rows.Add("i", "Trust");
        TblgridStatus.Rows.Add("j", "AOP/BOI");
        TblgridStatus.Rows.Add("k", "Any other Artificial Juridical Person");

        if ((AssYear >= 2014) && (Status == 7 || Status == 8))
        {
            TblgridStatus.Rows.Add("l", "SETTLER");
            TblgridStatus.Rows.Add("m", "TRUSTEE");
            TblgridStatus.Rows.Add("n", "BENEFICIARY");
        }

        if (AssYear >= 2015)
        {
            TblgridStatus.Rows.Add("o", "PRINCIPAL_OFFICER");
        }

        if (AssYear >= 2019)
        {
            TblgridStatus.Rows.Add("p", "EXECUTOR");
        }

        // Marks the added rows as unchanged; the table is only read for binding.
        TblgridStatus.AcceptChanges();
        return TblgridStatus;
    }

    /// <summary>
    /// Runs UspTransferDirectorToMaster on a separate COROC_SAVE connection with the client code
    /// and year; the parameter names are joined by "~" in the same order as the values. A non-null
    /// LastError is rethrown so the single catch reports either failure as an alert. On success the
    /// page is reopened with the same decoded query string, and that fresh request loads from the
    /// database.
    /// </summary>
    protected void BttnImportFromROC_Click(object sender, EventArgs e)
    {
        CalriMex.CommFunctions.dataConnSQL dc = new CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.dataConnSQL.ProductType.COROC_SAVE);
        try
        {
            dc.ExecNonQry("UspTransferDirectorToMaster", "@CodeNo~@AssYear", ClintId, AssYear);
            if (dc.LastError != null)
            {
                throw new Exception(dc.LastError);
            }
            Response.Redirect("frmPartners.aspx?" + HttpUtility.UrlDecode(Request.QueryString.ToString()));
        }
        catch (Exception ex)
        {
            // Uses the same escaping as BttnDeleteAll_Click so the message fits a single-quoted
            // script string.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js_import_error", "alert('" + ex.Message.Replace("'", "`").Replace("\r", "").Replace("\n", "") + "');", true);
        }
    }

    /// <summary>
    /// Calls usp_co_CheckSynonyms on the COROC database with this page's database name and an XML
    /// list of two object names, allowing up to 7200 seconds. Success arms the ROC import button
    /// with a confirmation prompt. Any exception instead makes both import buttons show an alert
    /// and cancel, replacing the MCA handler that LoadData set.
    /// </summary>
    public void CreateSysnonm()
    {
        try
        {
            Database dbroc = new Function().GetDatabaseConnection((int)CalriMex.CommFunctions.dataConnSQL.ProductType.COROC, 0);
            DbCommand CmdDbRoc = dbroc.GetStoredProcCommand("usp_co_CheckSynonyms");

            dbroc.AddInParameter(CmdDbRoc, "@CO_DB", DbType.String, CalriMex.DBConnect.GetDbName());

            // The objects to check are listed as object elements in this literal; checking another
            // one means adding another element.
            string strXML = "<objects><object name='TblPR'/><object name='PmNam'/></objects>";
            dbroc.AddInParameter(CmdDbRoc, "@ObjXML", DbType.String, strXML);

            CmdDbRoc.CommandTimeout = 7200;
            dbroc.ExecuteNonQuery(CmdDbRoc);
            BttnImportFromROC.Attributes.Add("OnClick", "return AskToImport('ROC');");
        }
        catch (Exception)
        {
            BttnImportFromROC.Attributes.Add("OnClick", "alert('RenlarelRoc not updated,first update RenlarelROC then use this facility.!');return false;");
            BttnImportFromMCA.Attributes.Add("OnClick", "alert('RenlarelRoc not updated,first update RenlarelROC then use this facility.!');return false;");
        }
    }

    #endregion
    #endregion
}
