/*
 * Shows income-tax intimation records in a GridView, loaded through the usp_tax_Intimation143
 * stored procedure. The records are filtered by assessment year, ITR type, action, an optional
 * date range and optional search text, and sorted by two radio lists. Each sort, filter, paging
 * and search handler changes a control and then calls FillData, so the grid is rebuilt from
 * current control state. A row command loads the stored intimation file, from the database column
 * or from disk, and sends it to the browser as HTML, as a reminder dialog, or as a PDF rewritten
 * by iTextSharp. Row buttons take the selected row index from HdnSelectedRow, fill Session keys
 * and redirect. The computation button first saves the filter state through
 * usp_IntimationLastPageStatus, and setAsOldStatus restores it when the page is opened with
 * FromTax=1.
 */
using System;
using System.Drawing;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using iTextSharp.text.pdf;
using iTextSharp.text;
using ListItem = System.Web.UI.WebControls.ListItem;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Security.Cryptography;

public partial class Master_OfficeAssistance_Intimation1 : System.Web.UI.Page
{
    /// <summary>
    /// Only GetNameAddID reads this field. Btncashnotice_Click and Btn26AS_Click declare a local of
    /// the same name, which hides it inside those methods.
    /// </summary>
    CalriMex.Pridedor Co = new CalriMex.Pridedor();
    /// <summary>
    /// Assigned at the start of every Page_Load, which runs before any control event handler in the
    /// same request. FillData, SaveInfoInDb, BtnRect_Click and BtnReport_Click can therefore use it
    /// without a null check.
    /// </summary>
    private CalriMex.CommFunctions.frontEndFunctions frn;

    /// <summary>
    /// Runs on every request. Script wiring and the date box setup are repeated on postbacks, while
    /// data loading happens only on the first GET or through the event handlers that follow.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Whatever GotoDefault returns is returned from onclick, so a false result stops the
        // cancel button's postback in the browser.
        BtnCancel.Attributes.Add("onclick", "return GotoDefault();");
        // Created again on each request rather than kept between requests; the two date text boxes
        // are passed to it before any handler reads them.
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        frn.SetDateText(TxtFrom);
        frn.SetDateText(TxtTo);
        frn.ManagePageKeyDown(this.Page);
        // Registered on every load, including postbacks, so the SetHeight startup script runs
        // again after each round trip.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "jsHi", "SetHeight();", true);
        if (!IsPostBack)
        {
            // Placed inside the !IsPostBack block, so only the initial GET of the page is logged,
            // not sorts, paging or button clicks.
            CalriMex.UserPermission.AddCodeAccessLog(1001, 1);

            // Only the exact value "1" restores the state saved by SaveInfoInDb for this session.
            // A missing FromTax, or any other value, loads the grid with the dropdown's initial
            // year and no search text.
            if (Request.QueryString["FromTax"] != null && Request.QueryString["FromTax"] == "1")
            {
                setAsOldStatus();
            }
            else
            {
                FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
            }

            TxtSearch.Attributes.Add("onfocus", "");
            // The client IDs of the grid, the first sort list and HdnSelRow are joined into the
            // script text, so SearchDetail receives the rendered element references on each key
            // release.
            TxtSearch.Attributes.Add("onkeyup", "return SearchDetail(this," + GvDetail.ClientID + "," + Rdoopt.ClientID + "," + HdnSelRow.ClientID + ")");
            // Copies the body panel's horizontal scroll offset to the header panel whenever the
            // body scrolls, which keeps the column headings aligned with the data columns.
            pnl1.Attributes.Add("onScroll", PnlHeader.ClientID + ".scrollLeft=this.scrollLeft;");

            // The dialog is triggered whenever the ShowUnprocess key is present at all; its value
            // is never read.
            if (Request.QueryString["ShowUnprocess"] != null)
            {
                Showunprocessed();
            }
        }
        // Page_Load runs before the click handlers, so these flags are cleared first.
        // BtnRect_Click and BtnComputation_Click then set them again within the same request just
        // before they redirect.
        if (IsPostBack)
        {
            Session.Remove("IntToRect");
            Session.Remove("IntPage");
            // On postbacks the scroll position is put back by the client script, since the grid is
            // re-rendered after each round trip.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll", "SetScrollAmt();", true);
        }

        // These handlers are attached on every request. BtnRect passes 2 as the first argument and
        // the other row buttons pass 1; each passes the hidden field that holds the selected row
        // index.
        BtnDeptL.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        BtnRect.Attributes.Add("onclick", "return CheckClientSelect(2," + HdnSelectedRow.ClientID + ")");
        BtnComputation.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        BtnMail.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        Btn26AS.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        BtnSearchAll.Attributes.Add("onclick", "return CheckOptionSelectedNew(1);");
    }

    /// <summary>
    /// Only registers a startup script; the dialog page itself is opened by the browser after the
    /// response is rendered.
    /// </summary>
    private void Showunprocessed()
    {
        // Registered under the key "js2". A second registration with the same key and type in one
        // request would be ignored by the ScriptManager.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js2", "showDialog(\"MsgIntimation.aspx\",'Intimation','width=300 height=400 menubar=no toolbar=no');", true);
    }

    /// <summary>
    /// The saved row is keyed by Session.SessionID, so only state saved earlier in the same ASP.NET
    /// session can be restored. The controls must be set before FillData runs, because FillData
    /// reads its query parameters from them.
    /// </summary>
    private void setAsOldStatus()
    {
        Database db = (new CalriMex.Function.Function()).GetDatabaseConnection(99, 0);

        // "Select" reads the row written by SaveInfoInDb's "Save" call to the same procedure.
        DbCommand cmd = db.GetStoredProcCommand("usp_IntimationLastPageStatus");
        db.AddInParameter(cmd, "@QryType", DbType.String, "Select");
        db.AddInParameter(cmd, "@Sessionid", DbType.String, Session.SessionID);

        DataSet ds = new DataSet();

        ds = db.ExecuteDataSet(cmd);

        // If no row was saved for this session, every control keeps its markup default, and the
        // grid is still loaded by the FillData call below.
        if (ds.Tables[0].Rows.Count > 0)
        {
            DdlAssYear.SelectedValue = ds.Tables[0].Rows[0]["AssYear"].ToString();
            TxtSearch.Text = ds.Tables[0].Rows[0]["SearchStr"].ToString();
            // SaveInfoInDb stores SelectedIndex rather than a value, so both sort lists are
            // restored by index. For example, a saved FirstSort of 1 selects the second option
            // again.
            Rdoopt.SelectedIndex = Convert.ToInt32(ds.Tables[0].Rows[0]["FirstSort"].ToString());
            Rdoopt2.SelectedIndex = Convert.ToInt32(ds.Tables[0].Rows[0]["SecSort"].ToString());
            RdoDate.SelectedValue = ds.Tables[0].Rows[0]["DateFilterCriteria"].ToString();
            // A NULL column converts to an empty string, so a missing date leaves the text box
            // unchanged instead of making Convert.ToDateTime fail.
            if (ds.Tables[0].Rows[0]["DateFrom"].ToString().Trim() != "")
            {
                TxtFrom.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["DateFrom"]).ToString("dd/MM/yyy");
            }

            if (ds.Tables[0].Rows[0]["DateTo"].ToString().Trim() != "")
            {
                TxtTo.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["DateTo"]).ToString("dd/MM/yyy");
            }

            DDLItrTypes.SelectedValue = ds.Tables[0].Rows[0]["ItrType"].ToString();
            DDLAction.SelectedValue = ds.Tables[0].Rows[0]["Action"].ToString();
            // A saved index of 0 is skipped because it equals the grid's default page. A larger
            // value must still be within the page count of the reloaded data.
            if (Convert.ToInt32(ds.Tables[0].Rows[0]["PageIndex"]) > 0)
            {
                GvDetail.PageIndex = Convert.ToInt32(ds.Tables[0].Rows[0]["PageIndex"]);
            }
            // Both scroll values are written back to the hidden fields, so the SetScrollAmt script
            // registered at the end of this method can find them.
            HdnScrollAmount.Value = ds.Tables[0].Rows[0]["ScrollAmt"].ToString();
            HdnScrollLeft.Value = ds.Tables[0].Rows[0]["ScrollLeft"].ToString();
        }
        // Passing false means the restored search text is shown in TxtSearch but not sent to the
        // procedure, so the reloaded grid is not filtered by it.
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue), false);
        Session.Remove("IntToRect");
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll", "SetScrollAmt();", true);
    }

    /// <summary>
    /// This overload never applies the search text. Only BtnSearchAll_Click calls the two-argument
    /// form with true.
    /// </summary>
    private void FillData(Int32 Assyr)
    {
        FillData(Assyr, false);
    }

    /// <summary>
    /// The script timeout is raised to Int32.MaxValue while the procedure runs and the grid binds,
    /// then set back to the previous value. Every handler that refreshes the grid comes through
    /// here.
    /// </summary>
    private void FillData(Int32 Assyr, bool SearchStr)
    {
        Int32 oldSTO = Server.ScriptTimeout;
        Server.ScriptTimeout = Int32.MaxValue;

        // The procedure expects 1-based column numbers, so the radio index is shifted. For
        // example, index 1 sends 2, and a list with no selection (index -1) sends 0.
        Int32 SortCol = Rdoopt.SelectedIndex + 1;
        Int32 SortCol2 = Rdoopt2.SelectedIndex + 1;
        Database db = (new CalriMex.Function.Function()).GetDatabaseConnection(99, 0);
        DbCommand cmd = db.GetStoredProcCommand("usp_tax_Intimation143");
        // Year 0 comes from the dropdown's all-years choice and switches the query to ALLYEAR. Any
        // other value runs "Select" for that one year.
        if (Assyr == 0)
        {
            db.AddInParameter(cmd, "@QryId", DbType.String, "ALLYEAR");
        }
        else
        {
            db.AddInParameter(cmd, "@QryId", DbType.String, "Select");
        }
        db.AddInParameter(cmd, "@Assyear", DbType.Int32, Assyr);
        db.AddInParameter(cmd, "@sortcol", DbType.Int32, SortCol);
        db.AddInParameter(cmd, "@sortcol2", DbType.Int32, SortCol2);
        db.AddInParameter(cmd, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
        db.AddInParameter(cmd, "@Filter", DbType.String, DDLItrTypes.SelectedValue);
        db.AddInParameter(cmd, "@ActionFilter", DbType.Int32, DDLAction.SelectedValue);
        // The date filter is added only when both boxes are filled; a single filled box is
        // ignored. The To date gets "11:59:59 PM" appended, so records from the whole last day
        // fall inside the range. That text is parsed with the server's current culture, unlike the
        // From box, which goes through getDateInBox.
        if (TxtFrom.Text.Trim() != "" && TxtTo.Text.Trim() != "")
        {
            db.AddInParameter(cmd, "@FromDt", DbType.DateTime, frn.getDateInBox(TxtFrom));
            db.AddInParameter(cmd, "@Todt", DbType.DateTime, Convert.ToDateTime(TxtTo.Text + " 11:59:59 PM"));
            db.AddInParameter(cmd, "@DateCol", DbType.Int32, Convert.ToInt32(RdoDate.SelectedValue));
        }
        // Page 1 is always requested, and the full table is bound. GvDetail_PageIndexChanging only
        // sets PageIndex and rebinds, so the GridView does its own paging over the returned rows.
        db.AddInParameter(cmd, "@pageno", DbType.Int32, 1);
        // When SearchStr is false the parameter is omitted entirely, so the procedure's own
        // default for @SearchStr applies.
        if (SearchStr)
        {
            db.AddInParameter(cmd, "@SearchStr", DbType.String, TxtSearch.Text.Trim());
        }
        DataSet ds = new DataSet();
        ds = db.ExecuteDataSet(cmd);

        GvDetail.DataSource = ds.Tables[0];
        GvDetail.DataBind();
        Server.ScriptTimeout = oldSTO;
        // Cleared after every rebind, because a stored row index could point to a different row
        // once the data, sort or page changes.
        HdnSelectedRow.Value = "";
        // The rectification button depends on the selected year. For example, 2014 or the
        // all-years value 0 enables it, while 2015 or later disables it.
        if (Assyr >= 2015)
        {
            BtnRect.Enabled = false;
        }
        else
        {
            BtnRect.Enabled = true;
        }
    }

    /// <summary>
    /// A year change reloads without the search text, even if TxtSearch still holds a value.
    /// </summary>
    protected void DdlAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue), false);
    }

    /// <summary>
    /// Formats each data row using fixed cell positions, so the column order in the page markup
    /// must match. Cell 2 holds the view link, cells 3 and 7 hold dates, cell 8 holds the ITR type
    /// text, cell 9 a number, and cell 12 a template with the action DropDownList at Controls[1].
    /// </summary>
    protected void GvDetail_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        bool IsPage = false;
        if (GvDetail.PageCount > 1)
        {
            IsPage = true;
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[2].ToolTip = "Click here to view intimation";
            e.Row.Cells[2].Attributes.Add("class", "BLink");

            // Empty cells render as "&nbsp;", so that entity is stripped before testing for a
            // value. Non-empty cells are parsed with the server culture and rewritten as
            // dd/MM/yyyy.
            if (e.Row.Cells[3].Text.Trim().Replace("&nbsp;", "") != "")
            {
                e.Row.Cells[3].Text = Convert.ToDateTime(e.Row.Cells[3].Text).ToString("dd/MM/yyyy");
            }

            if (e.Row.Cells[7].Text.Trim().Replace("&nbsp;", "") != "")
            {
                e.Row.Cells[7].Text = Convert.ToDateTime(e.Row.Cells[7].Text).ToString("dd/MM/yyyy");
            }

            // After this change the cell text is "<b>NotPicked</b>". That text is read again as
            // sActionType below and matches none of the tests, so the dropdown keeps the items
            // defined in the markup for these rows.
            if (e.Row.Cells[8].Text.Trim() == "NotPicked")
            {
                e.Row.Cells[8].Text = "<b>" + e.Row.Cells[8].Text.Trim() + "</b>";
                e.Row.Cells[8].Style.Add(HtmlTextWriterStyle.Color, "red");
            }

            // Both branches produce the same value, so RowNo does not depend on whether the grid
            // has more than one page.
            Int32 RowNo;
            if (IsPage)
            {
                RowNo = e.Row.RowIndex;
            }
            else
            {
                RowNo = e.Row.RowIndex;
            }

            // RowIndex is relative to the current page. That matches how the button handlers look
            // up GvDetail.Rows, which holds only the rendered page's rows.
            e.Row.Attributes.Add("onclick", "SelectRowClick(" + e.Row.RowIndex + ",this," + HdnSelectedRow.ClientID + ");GetScrollAmt();");
            // Cell 9 must contain an integer, or Convert.ToInt32 throws during binding. RowCommand
            // and the row buttons read this same cell as the assessment year.
            Int32 ActionCode = Convert.ToInt32(e.Row.Cells[9].Text);
            ((LinkButton)e.Row.Cells[2].Controls[0]).Attributes.Add("onClick", "return GetScrollAmt();");

            // The action choices are rebuilt from the ITR type text, and each list starts with
            // "Select" (-1). The order of the tests matters. "Non-Receipt of ITR-V" is tested
            // before "Receipt of ITR-V" because it contains that phrase. The StartsWith("ITR-")
            // branch comes last as the broadest case. Text matching no test keeps the markup
            // items.
            string sActionType = e.Row.Cells[8].Text.Trim();
            DropDownList ddlAction = ((DropDownList)e.Row.Cells[12].Controls[1]);
            // Matches any type text that contains this phrase, including longer wordings such as
            // the one naming a processing centre.
            if (sActionType.Contains("Non-Receipt of ITR-V"))
            {
                ddlAction.Items.Clear();
                ListItem ddlItem = new ListItem("Select", "-1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("ITR V Resend", "6");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("ITRV Already Send", "11");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("EVC Done", "12");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Archived", "9");
                ddlAction.Items.Add(ddlItem);

            }
            else if (sActionType.Contains("Receipt of ITR-V") || sActionType.Contains("ITR-V received at CPC"))
            {
                ddlAction.Items.Clear();
                ListItem ddlItem = new ListItem("Select", "-1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Archived", "9");
                ddlAction.Items.Add(ddlItem);

            }
            else if (sActionType.Contains("Reminder for eFiling of ITR"))
            {
                ddlAction.Items.Clear();
                ListItem ddlItem = new ListItem("Select", "-1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Reminder Notice", "4");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Archived", "9");
                ddlAction.Items.Add(ddlItem);

            }
            else if (sActionType.Contains("Rectification Application cannot be processed"))
            {
                ddlAction.Items.Clear();
                ListItem ddlItem = new ListItem("Select", "-1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Rectification Filed", "2");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Archived", "9");
                ddlAction.Items.Add(ddlItem);

            }
            else if (sActionType.Contains("Notice under section 139(9)"))
            {
                ddlAction.Items.Clear();
                ListItem ddlItem = new ListItem("Select", "-1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Reply of Notice U/s139(9)", "3");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Letter To Deptt", "15");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Archived", "9");
                ddlAction.Items.Add(ddlItem);

            }
            else if (sActionType.Contains("Status of ITR"))
            {
                ddlAction.Items.Clear();
                ListItem ddlItem = new ListItem("Select", "-1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Letter To Deptt", "15");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Archived", "9");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Other", "8");
                ddlAction.Items.Add(ddlItem);

            }
            else if (sActionType.Contains("Matching of Tax Claims"))
            {
                ddlAction.Items.Clear();
                ListItem ddlItem = new ListItem("Select", "-1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Rectification Filed", "2");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Archived", "9");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Other", "8");
                ddlAction.Items.Add(ddlItem);
            }
            else if (sActionType.Contains("E-Sahyog Letter"))
            {
                ddlAction.Items.Clear();
                ListItem ddlItem = new ListItem("Select", "-1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("File E-Sahyog", "16");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Archived", "9");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Other", "8");
                ddlAction.Items.Add(ddlItem);
            }
            else if (sActionType.Contains("Amount Outstanding for the return processed at CPC"))
            {
                ddlAction.Items.Clear();
                ListItem ddlItem = new ListItem("Select", "-1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Rectification Filed", "2");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Response to Outstanding Demand", "7");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Deposit the Full Demand", "1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Archived", "9");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Letter To Deptt", "15");
                ddlAction.Items.Add(ddlItem);

            }
            else if (sActionType.Contains("Rectification Application Status"))
            {
                ddlAction.Items.Clear();
                ListItem ddlItem = new ListItem("Select", "-1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Rectification Filed", "2");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Deposit the Demand", "1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Letter To Deptt", "15");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("File Appeal", "10");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Archived", "9");
                ddlAction.Items.Add(ddlItem);

            }
            else if (sActionType.Contains("Communication on Arrear Demand"))
            {
                ddlAction.Items.Clear();
                ListItem ddlItem = new ListItem("Select", "-1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Rectification Filed", "2");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Letter To Deptt", "15");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Archived", "9");
                ddlAction.Items.Add(ddlItem);

            }
            else if (sActionType.Contains("Your Refund could not be issued"))
            {
                ddlAction.Items.Clear();
                ListItem ddlItem = new ListItem("Select", "-1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Refund Re-issue Request", "5");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Letter To Deptt", "15");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Archived", "9");
                ddlAction.Items.Add(ddlItem);

            }
            else if (sActionType.Contains("under section 245") || sActionType.Contains("Demand Status at CPC"))
            {
                ddlAction.Items.Clear();
                ListItem ddlItem = new ListItem("Select", "-1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Deposit the Full Demand", "1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Demand is Partially correct", "13");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Disagree with demand", "14");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Letter To Deptt", "15");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Archived", "9");
                ddlAction.Items.Add(ddlItem);

            }
            else if (sActionType.StartsWith("ITR-"))
            {
                ddlAction.Items.Clear();
                ListItem ddlItem = new ListItem("Select", "-1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Deposit the Full Demand", "1");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Rectification Filed", "2");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Response to Outstanding Demand", "7");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Refund Re-issue Request", "5");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("File Appeal", "10");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Letter To Deptt", "15");
                ddlAction.Items.Add(ddlItem);
                ddlItem = new ListItem("Archived", "9");
                ddlAction.Items.Add(ddlItem);

            }

            ((DropDownList)e.Row.Cells[12].Controls[1]).SelectedValue = ((DataRowView)e.Row.DataItem).Row["ActionCode"].ToString();

            // Zero-return rows are shaded light green and shown as Archived (9), whatever
            // ActionCode is stored. Each rebuilt list above includes the value 9.
            if (Convert.ToInt32(((DataRowView)e.Row.DataItem).Row["isZeroReturn"]) == 1)
            {
                e.Row.Style.Add(HtmlTextWriterStyle.BackgroundColor, "lightgreen");
                ((DropDownList)e.Row.Cells[12].Controls[1]).SelectedValue = "9";
            }

        }
    }
    /// <summary>
    /// Handles the "Select" command from a row link. It reads the code number (cell 0), reference
    /// number (cell 10) and year (cell 9), fetches the file record with OPENFILE, and then picks
    /// how to show the file from the exact Itr text.
    /// </summary>
    protected void GvDetail_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        string Codeno = "";
        string belvanex = "";
        string CPCRefno = "";
        Int32 assyr = 0;
        if (e.CommandName == "Select")
        {
            // CommandArgument is the row index within the current page, so it indexes
            // GvDetail.Rows directly.
            int index = Convert.ToInt32(e.CommandArgument);
            GridViewRow row = GvDetail.Rows[index];
            Codeno = row.Cells[0].Text.ToString();
            CPCRefno = row.Cells[10].Text.ToString().Replace("&nbsp;", "");
            assyr = Convert.ToInt32(row.Cells[9].Text.ToString().Replace("&nbsp;", ""));

            Database db = (new CalriMex.Function.Function()).GetDatabaseConnection(99, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_tax_Intimation143");
            db.AddInParameter(cmd, "@QryId", DbType.String, "OPENFILE");
            db.AddInParameter(cmd, "@ClientId", DbType.String, Codeno);
            db.AddInParameter(cmd, "@Assyear", DbType.Int32, assyr);
            db.AddInParameter(cmd, "@CPCRefNo", DbType.String, CPCRefno);
            db.AddInParameter(cmd, "@pageno", DbType.Int16, 1);
            DataSet ds = new DataSet();
            ds = db.ExecuteDataSet(cmd);

            // Sources are tried in order. First the database blob. Then a file under PData in a
            // folder named by year, then by code number; for example year 2019, code A1 and FlName
            // x.pdf map to ...\2019\A1\x.pdf. Then the Intimation folder, for NotPicked rows only.
            // If none exists, an alert is shown and the method stops. OPENFILE must return at
            // least one row, because Rows[0] is read without a count check.
            byte[] bytFile = null;
            if (ds.Tables[0].Rows[0]["Int143Data"] != DBNull.Value)
            {
                bytFile = (byte[])ds.Tables[0].Rows[0]["Int143Data"];
            }
            else
            {
                if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + assyr.ToString() + "\\" + Codeno + "\\" + ds.Tables[0].Rows[0]["FlName"].ToString())))
                {
                    bytFile = File.ReadAllBytes(Server.MapPath("~\\PData\\CompuTax\\" + assyr.ToString() + "\\" + Codeno + "\\" + ds.Tables[0].Rows[0]["FlName"].ToString()));
                }
                else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "NotPicked" && File.Exists(Server.MapPath("~\\Intimation\\" + ds.Tables[0].Rows[0]["FlName"].ToString())))
                {
                    bytFile = File.ReadAllBytes(Server.MapPath("~\\Intimation\\" + ds.Tables[0].Rows[0]["FlName"].ToString()));
                }
                else
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('File Not found.');", true);
                    return;
                }
            }

            // Response.Redirect with a single argument ends the response, so none of the code
            // after the redirect runs for this type; the bytes reach RTF.aspx only through the
            // session.
            if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Non-Receipt of ITR-V")
            {
                Session["sIndData"] = bytFile;
                Response.Redirect("RTF.aspx?Int143=1");
            }
            else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Claim of Refund in your ITR" || ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Compliance-eFiling of ITR" || ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "E-Sahyog Letter" || ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Re-verification E-Sahyog" || ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "APPEAL U/S DTDRS2016" || ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "High Value Cash transactions" || ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Cash Transactions made during Demonetisation")
            {
                string strBase64 = Convert.ToBase64String(bytFile);
                string Ext = ".htm";
                string myScript = "if (objCOUtil== undefined) window.open('RTF.aspx'); else objCOUtil.OpenFile('" + strBase64 + "','" + Ext + "' );";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", myScript, true);
            }
            else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Reminder for eFiling of ITR")
            {
                // The reminder file is read as ASCII HTML. Two values are cut out of it: the text
                // after "mid=" up to the form's closing quote and method attribute, and the value
                // of the hidden response.messageId input. When a marker is absent, IndexOf returns
                // -1; for "mid=" that makes startIndex 3, and Substring throws if endIndex is also
                // -1.
                string strBase64 = Convert.ToBase64String(bytFile);
                hdnbtstr.Value = strBase64;
                string htmstr = System.Text.Encoding.ASCII.GetString(bytFile);
                Int32 startIndex = htmstr.IndexOf("mid=") + ("mid=").Length;
                Int32 endIndex = htmstr.IndexOf("\" method=\"post\"");
                string mId = htmstr.Substring(startIndex, (endIndex - startIndex));
                hdnmid.Value = mId;
                startIndex = htmstr.IndexOf("<input type=\"hidden\" name=\"response.messageId\" value=\"") + ("<input type=\"hidden\" name=\"response.messageId\" value=\"").Length;
                endIndex = htmstr.IndexOf("\" />", startIndex);
                string messId = htmstr.Substring(startIndex, (endIndex - startIndex));
                hdnmessid.Value = messId;
                HdnRowid.Value = ds.Tables[0].Rows[0]["RowId"].ToString().Trim();
                HdnCodeno.Value = Codeno;
                Hdnyear.Value = assyr.ToString();
                // Stretches dvDisable over the whole page and places DivReminder about one seventh
                // down and centred on a 500-pixel width, so the values stored in the hidden fields
                // above are ready for that dialog.
                string myScript = "$(dvDisable).css({'display' : 'inline','top':0,'left':0,'width':document.body.clientWidth,'height': document.body.clientHeight});$(DivReminder).css({'display' : '','top' : document.body.clientHeight/7,'left' : (document.body.clientWidth / 2)-250 });";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", myScript, true);
            }
            else
            {
                // Everything not handled above is treated as a PDF. The belvanex column is
                // converted to ASCII bytes and used as the open password, except for the cases
                // below that open without one.
                belvanex = ds.Tables[0].Rows[0]["belvanex"].ToString();
                using (MemoryStream outputStream = new MemoryStream())
                {
                    byte[] actualPasswordBytes = System.Text.Encoding.ASCII.GetBytes(belvanex);
                    try
                    {
                        PdfReader reader = null;
                        // These three named types, and unprotected 143(1)(a) intimations with a
                        // blank reference or one where "G22" is found after the first character,
                        // are opened without a password. IsPasswordProtected parses the file a
                        // second time to make that check.
                        if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Non-Receipt of ITR-V at CPC,Bangalore")
                        {
                            reader = new PdfReader(bytFile);
                        }
                        else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Appreciation Letter")
                        {
                            reader = new PdfReader(bytFile);
                        }
                        else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Amount Outstanding Reminder")
                        {
                            reader = new PdfReader(bytFile);
                        }
                        else if (IsPasswordProtected(bytFile) == false && ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Intimation u/s 143(1)(a)" && (ds.Tables[0].Rows[0]["CPCRefNo"].ToString() == "" || ds.Tables[0].Rows[0]["CPCRefNo"].ToString().IndexOf("G22") > 0))
                        {
                            reader = new PdfReader(bytFile);
                        }
                        else
                        {
                            reader = new PdfReader(bytFile, actualPasswordBytes);
                        }

                        string pdf = "";


                        // The raw bytes are stored first. The encrypting branch below replaces
                        // them with the rewritten bytes, so the session always holds the same file
                        // that is sent in the script.
                        Session["sIndData"] = bytFile;
                        // The same exemptions as above return the original bytes. The
                        // processing-centre ITR-V type is not exempt here, so it goes through
                        // encryption even though it was opened without a password.
                        if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Appreciation Letter")
                        {
                            pdf = Convert.ToBase64String(bytFile);
                        }
                        else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Amount Outstanding Reminder")
                        {
                            pdf = Convert.ToBase64String(bytFile);
                        }
                        else if (IsPasswordProtected(bytFile) == false && ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Intimation u/s 143(1)(a)" && (ds.Tables[0].Rows[0]["CPCRefNo"].ToString() == "" || ds.Tables[0].Rows[0]["CPCRefNo"].ToString().IndexOf("G22") > 0))
                        {
                            pdf = Convert.ToBase64String(bytFile);
                        }
                        else
                        {
                            // The file is rewritten with strength set to true and both passwords
                            // null, allowing printing and copying. The reader must have been
                            // opened with the right password, or an exception is thrown.
                            PdfEncryptor.Encrypt(reader, outputStream, true, null, null, PdfWriter.AllowPrinting | PdfWriter.AllowCopy);
                            byte[] pdfFinal = outputStream.ToArray();
                            Session["sIndData"] = pdfFinal;
                            pdf = Convert.ToBase64String(pdfFinal);
                        }
                        string Ext = ".pdf";

                        // CheckActiveX stores its result in hdnCheckAX. "false" opens
                        // RTF.aspx?Int143pdf=Y, which can use the session bytes; otherwise the
                        // base64 PDF goes to objCOUtil.
                        string myScript = "CheckActiveX(); if ($('#hdnCheckAX').val()=='false') window.open('RTF.aspx?Int143pdf=Y'); else objCOUtil.OpenFile('" + pdf + "','" + Ext + "' );";
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", myScript, true);
                        outputStream.Close();
                    }
                    catch
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('Unable to open the file.');", true);
                    }
                    // Runs in the PDF branch whether or not opening succeeded. It drops any search
                    // filter, because false is passed. The HTML and reminder branches do not
                    // refresh the grid.
                    FillData(Convert.ToInt32(DdlAssYear.SelectedValue), false);
                }
            }
        }
    }

    /// <summary>
    /// Tries to open the bytes without a password. Only BadPasswordException is treated as
    /// protected; any other parse error propagates to the caller, and both callers sit inside the
    /// try block in GvDetail_RowCommand.
    /// </summary>
    private bool IsPasswordProtected(byte[] bytFile)
    {
        try
        {
            PdfReader reader = null;
            reader = new PdfReader(bytFile);
            return false;
        }
        catch (iTextSharp.text.pdf.BadPasswordException)
        {
            return true;
        }
    }

    /// <summary>
    /// Each column-header link sets the first sort list and reloads. The index sent to the
    /// procedure is one higher, so this link sorts by column 1.
    /// </summary>
    protected void LnkCodeno_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 0;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue), false);
    }
    protected void Lnkname_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 1;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue), false);
    }
    protected void LnkPan_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 2;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue), false);
    }
    protected void LnkDate_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 3;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue), false);
    }

    /// <summary>
    /// Index 7 is sent as sort column 8; BtnReport_Click labels that index "CheckDate.".
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 7;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    /// <summary>
    /// Index 6 is sent as sort column 7 and is labelled "Diff." in the report.
    /// </summary>
    protected void LnkDiff_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 6;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }


    /// <summary>
    /// Index 8 is sent as sort column 9 and is labelled "ITR." in the report.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 8;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }

    protected void Rdoopt_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }

    protected void Rdoopt2_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    /// <summary>
    /// Reloads with the current filters but without the search text; BtnSearchAll_Click is the
    /// handler that applies TxtSearch.
    /// </summary>
    protected void BtnSearch_Click(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void LnkClaim_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 4;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void LnkAllow_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 5;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }

    /// <summary>
    /// Setting SelectedIndex beyond the list's item count throws, so Rdoopt must have at least ten
    /// items for this link.
    /// </summary>
    protected void LnkActionYesNo_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 9;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }

    protected void LnkActionDt_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 10;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }

    /// <summary>
    /// Index 11 is sent as sort column 12. BtnReport_Click has no label for 11, so its header then
    /// reads only "Sort by: ".
    /// </summary>
    protected void Lnkremark_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 11;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void LnkCO_Home_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Forms/frmSwitchBoard.aspx");
    }
    /// <summary>
    /// SetTaxsession runs before the redirect, so the tax pages find the year and user keys already
    /// set. The exit form parameter names the intimation page to return to.
    /// </summary>
    protected void LnkTax_Click(object sender, EventArgs e)
    {
        SetTaxsession();
        Response.Redirect("../Forms/FrmSelectParty.aspx?FormName=~/Tax/frmComputation.aspx&ExitForm=../OfficeAssistance/Intimation143.aspx");
    }
    /// <summary>
    /// Returns quietly when no row is selected. A non-blank cell 15 marks a password-protected
    /// party and blocks the action with an alert.
    /// </summary>
    protected void BtnRect_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
        {
            return;
        }
        string chllnno = "";

        if (GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "&nbsp;" && GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Jspwdparty", "alert('Please check, Password protected party.');", true);
            return;
        }
        // ASP.NET session keys are case-insensitive, so "Tcodeno" here and "TCodeNo" in
        // GetNameAddID and IsRetFile refer to the same entry.
        Session["Tcodeno"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["RefCode"] = Session["Tcodeno"].ToString();
        chllnno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[10].Text;
        Session["MinorId"] = "0";
        Session["DtCol"] = true;
        // This placeholder date is replaced with the filing date when IsRetFile finds a return
        // that has not been revised.
        Session["TFRPRDT"] = DateTime.Now;
        chllnno = chllnno.Replace("&nbsp;", "");
        Session["RetFile"] = "";
        // SetTaxsession must come before GetNameAddID and IsRetFile, because both build their year
        // string from Session["AssYear"].
        SetTaxsession();
        GetNameAddID();
        // The rectification page is opened only when IsRetFile finds a return for the year that is
        // not marked as revised.
        if (!IsRetFile())
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsReturnopen", "alert('Please check, Return is not in lock mode, Return Filling entry not found.');", true);
            return;
        }
        else
        {
            Session["IntToRect"] = "OK";
            Session["IntPage"] = "1";
            // The reference number, with "&nbsp;" already removed, is encrypted by FQSEncrypt
            // before it goes into the query string.
            Response.Redirect("~/Tax/NT7GTRT/FrmRectification154.aspx?cpcno=" + frn.FQSEncrypt(chllnno.Trim()));
        }
    }

    /// <summary>
    /// Saves the current filters, sort indexes, page index and scroll offsets as one row keyed by
    /// Session.SessionID. setAsOldStatus reads that row back when the page is opened with
    /// FromTax=1.
    /// </summary>
    private void SaveInfoInDb()
    {
        Database db = (new CalriMex.Function.Function()).GetDatabaseConnection(99, 0);

        DbCommand cmd = db.GetStoredProcCommand("usp_IntimationLastPageStatus");
        db.AddInParameter(cmd, "@QryType", DbType.String, "Save");
        db.AddInParameter(cmd, "@Sessionid", DbType.String, Session.SessionID);
        db.AddInParameter(cmd, "@AssYear", DbType.Int32, Convert.ToInt32(DdlAssYear.SelectedValue));
        db.AddInParameter(cmd, "@SearchStr", DbType.String, TxtSearch.Text.Trim());
        db.AddInParameter(cmd, "@FirstSort", DbType.String, Rdoopt.SelectedIndex);
        db.AddInParameter(cmd, "@SecSort", DbType.String, Rdoopt2.SelectedIndex);
        db.AddInParameter(cmd, "@DateFilterCriteria", DbType.String, Convert.ToInt32(RdoDate.SelectedValue));
        // An empty date box is saved as an empty string. setAsOldStatus skips blank dates when
        // restoring, so an empty box stays empty.
        if (TxtFrom.Text.Trim() != "")
        {
            db.AddInParameter(cmd, "@DateFrom", DbType.String, frn.getDateInBox(TxtFrom));
        }
        else
        {
            db.AddInParameter(cmd, "@DateFrom", DbType.String, "");
        }
        if (TxtTo.Text.Trim() != "")
        {
            db.AddInParameter(cmd, "@DateTo", DbType.String, frn.getDateInBox(TxtTo));
        }
        else 
        {
            db.AddInParameter(cmd, "@DateTo", DbType.String, "");
        }
        db.AddInParameter(cmd, "@ItrType", DbType.String, DDLItrTypes.SelectedValue);
        db.AddInParameter(cmd, "@Action", DbType.Int32, DDLAction.SelectedValue);
        db.AddInParameter(cmd, "@PageIndex", DbType.String, GvDetail.PageIndex);
        db.AddInParameter(cmd, "@ScrollAmt", DbType.String, HdnScrollAmount.Value);
        db.AddInParameter(cmd, "@ScrollLeft", DbType.String, HdnScrollLeft.Value);
        db.ExecuteNonQuery(cmd);
    }

    /// <summary>
    /// Fills the Session keys that the tax pages read. The year comes from the dropdown, or from
    /// the selected row's cell 9 when the dropdown shows all years (0).
    /// </summary>
    private void SetTaxsession()
    {
        Session["Soft"] = "TAX";
        if (DdlAssYear.SelectedValue == "0")
        {
            // With no row selected, HdnSelectedRow is empty and Convert.ToInt32 throws. A blank or
            // non-numeric cell also throws. In both cases the catch stores "2014" instead.
            try
            {
                Session["AssYear"] = Convert.ToInt32(GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[9].Text.ToString().Replace("&nbsp;", ""));
            }
            catch
            {
                Session["AssYear"] = "2014";
            }
        }
        else
        {
            Session["AssYear"] = DdlAssYear.SelectedValue;
        }
        // The financial year is the previous year joined to the assessment year; for example, 2020
        // gives "2019-2020".
        Session["FinancialYear"] = (Convert.ToInt32(Session["AssYear"].ToString()) - 1) + "-" + Session["AssYear"].ToString();
        Session["Software"] = "COMPUTAX";
        Session["SwRights"] = CalriMex.UserPermission.GetSwRightString(1, Convert.ToInt32(Session["UserId"]));

        // TaxUserId is -1 only when Log_Sys is present and false. A missing Log_Sys or a true
        // value uses the logged-in UserId.
        if (Session["Log_Sys"] != null && Convert.ToBoolean(Session["Log_Sys"]) == false)
            Session["TaxUserId"] = -1;
        else
            Session["TaxUserId"] = Session["UserId"];

        CalriMex.Function.Function obj = new CalriMex.Function.Function();
        Session["ConDBSal"] = obj.GetDatabaseString(1, Convert.ToInt32(Session["AssYear"].ToString()));
        Session["LicUpTo"] = CalriMex.UserPermission.getInstalledSwYear(1) + 1;
    }

    /// <summary>
    /// Reads the name and address identifiers from the first GetRetFillingDate row, or uses the
    /// defaults "0", "0" and "7" when there is none. It then fills the client Session keys from
    /// fixed positions in the object array that GetClientDetail returns.
    /// </summary>
    private void GetNameAddID()
    {
        object[] tmparr = new object[100];
        // This year string runs forward, unlike FinancialYear; for example, AssYear 2020 gives
        // "2020-2021".
        string ayear = Session["AssYear"].ToString() + "-" + Convert.ToString(Convert.ToInt64(Session["AssYear"].ToString()) + 1);

        CalriMex.Function.GF cs = new CalriMex.Function.GF();
        DataSet dsName = (DataSet)cs.ExecuteSP(CalriMex.Function.GF.RetType.DataSet, "GetRetFillingDate", "@ClientId~@rettype~@AYEAR", System.Data.DbType.String, Session["TCodeNo"].ToString(), 0, DbType.Int32, 4, 0, System.Data.DbType.String, ayear, 0);
        if (dsName.Tables[0].Rows.Count > 0)
        {
            Session["nameid"] = dsName.Tables[0].Rows[0]["nameid"].ToString();
            Session["addid"] = dsName.Tables[0].Rows[0]["addid"].ToString();
            Session["addtype"] = dsName.Tables[0].Rows[0]["addtype"].ToString();
        }
        else
        {
            Session["nameid"] = "0";
            Session["addid"] = "0";
            Session["addtype"] = "7";
        }

        tmparr = Co.GetClientDetail("Name", Session["Tcodeno"].ToString(), Convert.ToInt32(Session["nameid"].ToString()));

        // Array positions used: 4 name id, 25 status, 9 name, 21 sex, 22 date of birth, 28 PAN.
        // The array must have at least 29 entries.
        Session["nameid"] = Convert.ToInt32(tmparr[4]);
        Session["TStatus"] = Convert.ToInt32(tmparr[25]);
        Session["RStatus"] = "Y";
        Session["CName"] = tmparr[9].ToString();
        Session["SEX"] = tmparr[21].ToString();
        // A blank sex value defaults to "M".
        if (tmparr[21].ToString() == "")
        {
            Session["SEX"] = "M";
        }
        DateTime Dt;
        // A value that does not parse as a date leaves DOB null instead of holding unparsable
        // text.
        if (!DateTime.TryParse(tmparr[22].ToString(), out Dt))
        {
            Session["DOB"] = null;
        }
        else
        {
            Session["DOB"] = tmparr[22].ToString();
        }
        Session["PANNO"] = tmparr[28].ToString();
    }
    /// <summary>
    /// Returns true only when GetRetFillingDate returns a row whose Revised column is not "True".
    /// In that case the filing date replaces TFRPRDT. No rows, or a revised return, sets RetFile to
    /// "F".
    /// </summary>
    private bool IsRetFile()
    {
        string ayear = Session["AssYear"].ToString() + "-" + Convert.ToString(Convert.ToInt64(Session["AssYear"].ToString()) + 1);
        CalriMex.Function.GF cs = new CalriMex.Function.GF();
        DataSet dsName = (DataSet)cs.ExecuteSP(CalriMex.Function.GF.RetType.DataSet, "GetRetFillingDate", "@ClientId~@rettype~@AYEAR", System.Data.DbType.String, Session["TCodeNo"].ToString(), 0, DbType.Int32, 1, 0, System.Data.DbType.String, ayear, 0);
        DataTable dt = dsName.Tables[0];
        if (dt.Rows.Count > 0)
        {
            if (dt.Rows[0]["Revised"].ToString() == "True")
            {
                Session["RetFile"] = "F";
                return false;
            }
            else
            {
                Session["RetFile"] = "T";
                // Overwrites the DateTime.Now set by BtnRect_Click; FilingDate must hold a
                // convertible date here.
                Session["TFRPRDT"] = Convert.ToDateTime(dt.Rows[0]["FilingDate"]);
                return true;
            }
        }
        else
        {
            Session["RetFile"] = "F";
            return false;
        }
    }
    /// <summary>
    /// The year is taken from the selected row's cell 9, not from the dropdown, so this also works
    /// when all years are shown. A blank cell makes Convert.ToInt32 throw.
    /// </summary>
    protected void BtnDeptL_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
        {
            return;
        }

        if (GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "&nbsp;" && GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Jspwdparty", "alert('Please check, Password protected party.');", true);
            return;
        }
        string ayr = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[9].Text;
        Session["AssYear"] = ayr;
        Session["FinancialYear"] = Convert.ToInt32(ayr) - 1 + "-" + ayr;
        Session["SoftNo"] = 1;
        // DLExitForm and DLTabIndex are set before the redirect, so the departmental letter page
        // has them on its first request.
        Session["DLExitForm"] = "../Master/OfficeAssistance/Intimation143.aspx";
        string codeno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["DLTabIndex"] = 7;
        Response.Redirect("~/DepartmentalLetter/DefaultDL.aspx?CodeNo=" + codeno.Trim() + "&Soft=1");

    }
    /// <summary>
    /// Saves the page state before leaving, so that returning with FromTax=1 can restore filters,
    /// page and scroll. The IntToRect and IntPage flags set here are cleared by the next postback
    /// to this page.
    /// </summary>
    protected void BtnComputation_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
        {
            return;
        }

        if (GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "&nbsp;" && GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Jspwdparty", "alert('Please check, Password protected party.');", true);
            return;
        }
        Session["Tcodeno"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["RefCode"] = Session["Tcodeno"].ToString();
        Session["MinorId"] = "0";
        Session["DtCol"] = true;
        Session["TFRPRDT"] = DateTime.Now;
        SaveInfoInDb();
        SetTaxsession();
        Session["IntToRect"] = "OK";
        Session["IntPage"] = "1";
        // The software id and code number are sent both as cookies and in the query string of the
        // tax home page.
        Response.Cookies["ck_swID"].Value = "1";
        Response.Cookies["ck_code"].Value = Session["Tcodeno"].ToString();
        Response.Redirect("~/Tax/TaxHomeV2.aspx?swId=1&CodeNo=" + Session["Tcodeno"].ToString() +"&RefCodeNo=" + Session["Tcodeno"].ToString() + "&YearId=" + Session["AssYear"].ToString() + "&PeriodId=&optionId=1");
    }
    /// <summary>
    /// Builds an RTF report from a separate query that uses the grid's filters but ignores the
    /// search text. The report data does not depend on the grid's current page.
    /// </summary>
    protected void BtnReport_Click(object sender, EventArgs e)
    {
        DataSet ds;
        if (DdlAssYear.SelectedValue == "0")
        {
            ds = FillDataForReport(0);
        }
        else
        {
            ds = FillDataForReport(Convert.ToInt32(DdlAssYear.SelectedValue));
        }
        bool PrintAllPageOfParty = false;

        int Assyear = 0;
        if (DdlAssYear.SelectedValue == "0")
        {
            Assyear = 0;
        }
        else
        {
            // Convert.ToInt16 is enough here because assessment years fit in 16 bits.
            Assyear = Convert.ToInt16(DdlAssYear.SelectedValue.ToString());
        }
        string str = "";
        // Turns the first sort index into a report heading. An index with no label, such as 11,
        // leaves the heading as "Sort by: " with nothing after it.
        if (Rdoopt.SelectedIndex == 0)
        {
            str = "CodeNo";
        }
        else if (Rdoopt.SelectedIndex == 1)
        {
            str = "Name";
        }
        else if (Rdoopt.SelectedIndex == 2)
        {
            str = "PAN";
        }
        else if (Rdoopt.SelectedIndex == 3)
        {
            str = "ImportDate";
        }
        else if (Rdoopt.SelectedIndex == 4)
        {
            str = "Claim";
        }
        else if (Rdoopt.SelectedIndex == 5)
        {
            str = "Allow";
        }
        else if (Rdoopt.SelectedIndex == 6)
        {
            str = "Diff.";
        }
        else if (Rdoopt.SelectedIndex == 7)
        {
            str = "CheckDate.";
        }
        else if (Rdoopt.SelectedIndex == 8)
        {
            str = "ITR.";
        }
        else if (Rdoopt.SelectedIndex == 9)
        {
            str = "Action";
        }
        else if (Rdoopt.SelectedIndex == 10)
        {
            str = "Remark";
        }
        str = "Sort by: " + str;
        Int16 RepOptSelected = 0;
        // Tilde-separated report header. Without a date filter, sorting by Name gives "~~~Sort by:
        // Name". With dates it becomes "criteria~From~To~Sort by: ...", where From is the
        // converted date's string form and To is the raw box text.
        string RepValue = "~~";
        if (TxtFrom.Text.Trim() != "" && TxtTo.Text.Trim() != "")
        {
            RepValue = RdoDate.SelectedValue.ToString() + "~" + frn.getDateInBox(TxtFrom) + "~" + TxtTo.Text;
        }
        RepValue = RepValue + "~" +str;

        MasterReporting.clstaxprint obj = new MasterReporting.clstaxprint();
        string retVal = "";

        // The template clt.rtf is read from the WordReport folder under the current page's
        // directory; the returned RTF text is passed to displayReport.
        retVal = obj.Print_Intimation143Rep(Server.MapPath(".\\WordReport") + "\\clt.rtf", 0, RepValue, RepOptSelected, PrintAllPageOfParty, Assyear, ds, DDLItrTypes.SelectedItem.Text,"(Unread & Action not decided)");

        displayReport(this.Page, retVal);
    }
    protected void DDLItrTypes_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    /// <summary>
    /// Only the page index changes; FillData rebinds the full table, and the GridView shows the new
    /// page.
    /// </summary>
    protected void GvDetail_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GvDetail.PageIndex = e.NewPageIndex;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void BtnMail_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
        {
            return;
        }

        string Codeno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        string CPCRefno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[10].Text;
        Int32 assyr = Convert.ToInt32(GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[9].Text);
        if (CPCRefno == "&nbsp;")
        {
            CPCRefno = "";
        }
        Database db = (new CalriMex.Function.Function()).GetDatabaseConnection(99, 0);
        DbCommand cmd = db.GetStoredProcCommand("usp_tax_Intimation143");
        db.AddInParameter(cmd, "@QryId", DbType.String, "OPENFILE");
        db.AddInParameter(cmd, "@ClientId", DbType.String, Codeno);
        db.AddInParameter(cmd, "@Assyear", DbType.Int32, assyr);
        db.AddInParameter(cmd, "@CPCRefNo", DbType.String, CPCRefno);
        DataSet ds = new DataSet();
        ds = db.ExecuteDataSet(cmd);

        byte[] bytFile = null;
        if (ds.Tables[0].Rows[0]["Int143Data"] != DBNull.Value)
        {
            bytFile = (byte[])ds.Tables[0].Rows[0]["Int143Data"];
        }
        else
        {
            if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + assyr.ToString() + "\\" + Codeno + "\\" + ds.Tables[0].Rows[0]["FlName"].ToString())))
            {
                bytFile = File.ReadAllBytes(Server.MapPath("~\\PData\\CompuTax\\" + assyr.ToString() + "\\" + Codeno + "\\" + ds.Tables[0].Rows[0]["FlName"].ToString()));
            }
            else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "NotPicked" && File.Exists(Server.MapPath("~\\Intimation\\" + ds.Tables[0].Rows[0]["FlName"].ToString())))
            {
                bytFile = File.ReadAllBytes(Server.MapPath("~\\Intimation\\" + ds.Tables[0].Rows[0]["FlName"].ToString()));
            }
            else
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('File Not found.');", true);
                return;
            }
        }

        string belvanex = ds.Tables[0].Rows[0]["belvanex"].ToString();
        CalriMex.CoMailer.MailUtil cou = new CalriMex.CoMailer.MailUtil(Codeno);
        cou.Subject = "Intimation Received from IT department.";
        cou.Header = "Dear Sir/Madam,";
        // The body text includes the assessment year and the belvanex value from the same OPENFILE
        // row.
        cou.Body = "Please Find the Intimation for Ass. Year." + assyr.ToString() + "  . The password to open the file is: " + belvanex;
        cou.Footer = "By CompuTax";
        cou.MailFrom = "Intimation";
        cou.AddFile(bytFile, "Intimation.pdf");
        // The mailer object is stored in the session before its Redirect call, so the page it
        // redirects to can reach it; both return paths point back to the intimation page.
        Session["Co_Mail"] = cou;
        cou.Redirect("~/Master/OfficeAssistance/Intimation143.aspx", "~/Master/OfficeAssistance/Intimation143.aspx", -1, "");

    }
    /// <summary>
    /// Unlike the other row buttons, this one does not check cell 15. The year from cell 9 is
    /// stored in the session and also passed in the query string.
    /// </summary>
    protected void Btncashnotice_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
        {
            return;
        }

        string Codeno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["AssYear"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[9].Text;
        object[] tmpArr = new object[100];
        CalriMex.Pridedor Co = new CalriMex.Pridedor();
        tmpArr = Co.GetClientDetail("Name", Codeno, 0);
        Session["CName"] = tmpArr[9].ToString();
        Session["TStatus"] = Convert.ToInt32(tmpArr[25]);
        Response.Redirect("frmcashNotice.htm?codeno=" + Codeno + "&AssYear=" + Session["AssYear"].ToString());
    }
    /// <summary>
    /// After the same password-party check as the other buttons, opens the 26AS import page as a
    /// dialog for the selected code number.
    /// </summary>
    protected void Btn26AS_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
        {
            return;
        }

        if (GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "&nbsp;" && GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Jspwdparty", "alert('Please check, Password protected party.');", true);
            return;
        }
        string Codeno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["AssYear"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[9].Text;
        object[] tmpArr = new object[100];
        CalriMex.Pridedor Co = new CalriMex.Pridedor();
        tmpArr = Co.GetClientDetail("Name", Codeno, 0);
        Session["CName"] = tmpArr[9].ToString();
        Session["TStatus"] = Convert.ToInt32(tmpArr[25]);
        ScriptManager.RegisterStartupScript(this, this.GetType(), "jsView26AS", "showDialog('../../tax/Deductions/ImpForm26asNew.aspx?CodeNo=" + Codeno + "&down=2','CompuTax','dialogHeight=490px;dialogWidth=540px;status:no;address:no;scroll=no;center=yes;');", true);
    }
    /// <summary>
    /// The only handler that sends TxtSearch to the procedure.
    /// </summary>
    protected void BtnSearchAll_Click(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue), true);
    }
    /// <summary>
    /// Runs the same query as FillData, without the search text, and returns the DataSet. It does
    /// not bind the grid, clear the selection or change BtnRect.
    /// </summary>
    private DataSet FillDataForReport(Int32 Assyr)
    {
        Int32 oldSTO = Server.ScriptTimeout;
        Server.ScriptTimeout = Int32.MaxValue;

        Int32 SortCol = Rdoopt.SelectedIndex + 1;
        Int32 SortCol2 = Rdoopt2.SelectedIndex + 1;
        Database db = (new CalriMex.Function.Function()).GetDatabaseConnection(99, 0);
        DbCommand cmd = db.GetStoredProcCommand("usp_tax_Intimation143");
        if (Assyr == 0)
        {
            db.AddInParameter(cmd, "@QryId", DbType.String, "ALLYEAR");
        }
        else
        {
            db.AddInParameter(cmd, "@QryId", DbType.String, "Select");
        }
        db.AddInParameter(cmd, "@Assyear", DbType.Int32, Assyr);
        db.AddInParameter(cmd, "@sortcol", DbType.Int32, SortCol);
        db.AddInParameter(cmd, "@sortcol2", DbType.Int32, SortCol2);
        db.AddInParameter(cmd, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
        db.AddInParameter(cmd, "@Filter", DbType.String, DDLItrTypes.SelectedValue);
        db.AddInParameter(cmd, "@ActionFilter", DbType.Int32, DDLAction.SelectedValue);
        if (TxtFrom.Text.Trim() != "" && TxtTo.Text.Trim() != "")
        {
            db.AddInParameter(cmd, "@FromDt", DbType.DateTime, frn.getDateInBox(TxtFrom));
            db.AddInParameter(cmd, "@Todt", DbType.DateTime, Convert.ToDateTime(TxtTo.Text + " 11:59:59 PM"));
            db.AddInParameter(cmd, "@DateCol", DbType.Int32, Convert.ToInt32(RdoDate.SelectedValue));
        }
        db.AddInParameter(cmd, "@pageno", DbType.Int32, 1);
        DataSet ds = new DataSet();
        ds = db.ExecuteDataSet(cmd);

        Server.ScriptTimeout = oldSTO;

        return ds;
    }
    /// <summary>
    /// With ActiveX available, the RTF text goes into HdnStrRTF for the client control. Otherwise
    /// it is kept in the session for RTF.aspx. Without a ScriptManager on the page, the script only
    /// defines Preview_RTF; with one, it runs at once.
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {

        // nCopies stays 0, so the preview script, not the print script, is the one generated.
        int nCopies = 0;
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string script;
                if (nCopies > 0)
                    script = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + nCopies + "); document.getElementById('HdnStrRTF').value = '';}}";
                else
                    script = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";

                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", script, true);
            }
            else
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), this.ClientID, "print_Intimation1();", true);
        }
        else
        {
            // RTF.aspx reads these session keys when the browser opens it, since no report data
            // travels in its URL.
            Session["sFilename"] = "IntimationReport.rtf";
            Session["sRtfVal"] = retVal;

            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string scr = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", scr, true);
            }
            else
            {
                string scr = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", scr, true);
            }
        }

    }
}
