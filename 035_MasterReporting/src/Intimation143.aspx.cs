/*
 * Lists income-tax intimation records for an assessment year in a paged grid and lets the user
 * open, mail, report on or act on the document behind a selected row. Filter, sort, search and
 * paging events all end in FillData, which turns dropdown indices into sort-column numbers, calls
 * usp_tax_Intimation143 and rebinds GvDetail. Rows are selected in the browser: a click script
 * writes the row index into HdnSelectedRow, and the button handlers read that index back against
 * the cells of the rebound grid. Handlers that leave the page first put client, year and tax
 * context into Session. BtnComputation_Click also saves the grid state under the session ID so
 * setAsOldStatus can restore it on a later load with FromTax=1.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.Data.SqlClient;

using CalriMex;
using iTextSharp.text.pdf;
using iTextSharp.text;
using CalriMex.Function;
using System.Web.UI.HtmlControls;
using System.Drawing;
using Microsoft.Practices.EnterpriseLibrary.Data;

public class Master_OfficeAssistance_Intimation3 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Used by GetNameAddID for the GetClientDetail lookup; the 26AS and auto-response handlers
    /// create their own instance instead.
    /// </summary>
    Pridedor Co = new Pridedor();
    /// <summary>
    /// Created fresh in Page_Load on every request, so it is ready for key handling and for
    /// FQSEncrypt in BtnRect_Click.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn;

    /// <summary>
    /// Control references matched by ID to the page markup; the handlers below read and write them
    /// directly.
    /// </summary>
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.LinkButton LnkCO_Home;
    protected System.Web.UI.WebControls.LinkButton LnkTax;
    protected System.Web.UI.WebControls.Button BtnSetup;
    protected System.Web.UI.WebControls.Button BtnCancel;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.HyperLink HyperLink1;
    protected System.Web.UI.WebControls.Button Button6;
    protected System.Web.UI.WebControls.Button Button7;
    protected System.Web.UI.WebControls.Button Button8;
    protected System.Web.UI.WebControls.Button Button9;
    protected System.Web.UI.WebControls.Button Button10;
    protected System.Web.UI.WebControls.Label LblSearch;
    protected System.Web.UI.WebControls.DropDownList Rdoopt;
    protected System.Web.UI.WebControls.TextBox TxtSearch;
    protected System.Web.UI.WebControls.CheckBox ChkAll;
    protected System.Web.UI.WebControls.Button BtnSearchAll;
    protected System.Web.UI.WebControls.DropDownList Rdoopt2;
    /// <summary>
    /// Scroll positions captured by client script; SaveInfoInDb stores them and setAsOldStatus
    /// writes them back for SetScrollAmt().
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField HdnScrollAmount;
    protected System.Web.UI.WebControls.HiddenField HdnScrollLeft;
    /// <summary>
    /// Row index of the grid row chosen in the browser, set by SelectRowClick. An empty string
    /// means nothing is selected, and every row-based button handler returns early on it. FillData
    /// clears it after each rebind.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField HdnSelectedRow;
    protected System.Web.UI.WebControls.HiddenField hdnExcelData;
    protected System.Web.UI.WebControls.HiddenField HdnStrRTF;
    /// <summary>
    /// Set by client script to "true" or "false"; displayReport reads it server-side and the PDF
    /// open script reads it client-side to choose between objCOUtil and RTF.aspx.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnCheckAX;
    protected System.Web.UI.UpdateProgress UpdateProgress1;
    protected System.Web.UI.WebControls.Label LblAssYear;
    protected System.Web.UI.WebControls.DropDownList DdlAssYear;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.DropDownList DDLItrTypes;
    protected System.Web.UI.WebControls.Label Label3;
    protected System.Web.UI.WebControls.DropDownList DDLAction;
    protected System.Web.UI.WebControls.Panel PnlSearch;
    protected System.Web.UI.WebControls.LinkButton LnkCodeno;
    protected System.Web.UI.WebControls.LinkButton Lnkname;
    protected System.Web.UI.WebControls.LinkButton LnkPan;
    protected System.Web.UI.WebControls.LinkButton LnkDiff;
    protected System.Web.UI.WebControls.LinkButton LinkButton2;
    protected System.Web.UI.WebControls.Label Label6;
    protected System.Web.UI.WebControls.LinkButton LnkAction;
    protected System.Web.UI.WebControls.LinkButton LinkButton1;
    protected System.Web.UI.WebControls.LinkButton LinkButton3;
    protected System.Web.UI.WebControls.LinkButton LinkButton4;
    protected System.Web.UI.WebControls.LinkButton LinkButton5;
    protected System.Web.UI.WebControls.LinkButton Lnkremark;
    protected System.Web.UI.WebControls.Label Label7;
    protected System.Web.UI.WebControls.Panel PnlHeader;
    protected System.Web.UI.WebControls.GridView GvDetail;
    protected System.Web.UI.WebControls.Panel pnl1;
    /// <summary>
    /// Passed to the client-side SearchDetail filter together with the grid and sort dropdown.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField HdnSelRow;
    protected System.Web.UI.WebControls.Button BtnRect;
    protected System.Web.UI.WebControls.Button BtnDeptL;
    protected System.Web.UI.WebControls.Image Image1;
    protected System.Web.UI.WebControls.Button Btn26AS;
    protected System.Web.UI.WebControls.Button BtnComputation;
    protected System.Web.UI.WebControls.Button BtnMail;
    protected System.Web.UI.WebControls.Button BtnReport;
    protected System.Web.UI.WebControls.Button BtnLogin;
    protected System.Web.UI.WebControls.Button BtnRefresh;
    protected System.Web.UI.WebControls.Button BtnAutoResponse;
    protected System.Web.UI.UpdateProgress UpdtPrg;
    protected System.Web.UI.HtmlControls.HtmlAnchor A3;
    protected System.Web.UI.WebControls.RadioButtonList Rdooption;
    protected System.Web.UI.WebControls.Image ImgSpliner11;
    protected System.Web.UI.HtmlControls.HtmlAnchor A1;
    protected System.Web.UI.HtmlControls.HtmlAnchor A2;
    /// <summary>
    /// Filled only for the "Reminder for eFiling of ITR" case in GvDetail_RowCommand: the base64
    /// document, the extracted mid and messageId values, and the row, client code and year that the
    /// reminder dialog needs.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnbtstr;
    protected System.Web.UI.WebControls.HiddenField hdnmid;
    protected System.Web.UI.WebControls.HiddenField hdnmessid;
    protected System.Web.UI.WebControls.HiddenField HdnRowid;
    protected System.Web.UI.WebControls.HiddenField HdnCodeno;
    protected System.Web.UI.WebControls.HiddenField Hdnyear;
    /// <summary>
    /// Captcha text the user types for the e-filing login that BtnAutoResponse_Click performs.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnLoginCaptcha;
    protected System.Web.UI.HtmlControls.HtmlGenericControl DivReminder;
    protected System.Web.UI.UpdatePanel Upnl1;
    protected System.Web.UI.HtmlControls.HtmlGenericControl Contant;
    protected System.Web.UI.HtmlControls.HtmlGenericControl dvDisable;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Page Load Event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cancel navigates in the browser and returns false, so it never posts back to the server.
        BtnCancel.Attributes.Add("onclick", "document.location.replace('default.aspx');return false;");

        // Built on every request, postbacks included, because later handlers in the same request
        // may call frn.
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        frn.ManagePageKeyDown(this.Page);
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "jsHi", "SetHeight();", true);
        // First load either restores the saved view (FromTax=1) or binds the grid for the default
        // year in DdlAssYear.
        if (!IsPostBack)
        {
            if (Request.QueryString["FromTax"] != null && Request.QueryString["FromTax"] == "1")
            {
                setAsOldStatus();
            }
            else
            {
                FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
            }

            // These client attributes are added only on first load; ASP.NET keeps them in view
            // state across postbacks.
            TxtSearch.Attributes.Add("onfocus", "");
            // The search box filters client-side on each key press and is given the grid, sort
            // dropdown and HdnSelRow client IDs. A server-side search happens only through
            // BtnSearchAll.
            TxtSearch.Attributes.Add("onkeyup", "return SearchDetail(this," + GvDetail.ClientID + "," + Rdoopt.ClientID + "," + HdnSelRow.ClientID + ")");
            // Keeps the header panel horizontally in step with the scrolling body panel.
            pnl1.Attributes.Add("onScroll", PnlHeader.ClientID + ".scrollLeft=this.scrollLeft;");

            if (Request.QueryString["ShowUnprocess"] != null)
            {
                Showunprocessed();
            }
        }
        // On each postback the rectification flag is cleared and the scroll position is restored
        // after the partial refresh. This is why the handlers set IntToRect only right before they
        // redirect.
        if (IsPostBack)
        {
            Session.Remove("IntToRect");
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll", "SetScrollAmt();", true);
        }
        // These scripts are rebuilt on every request. Mode 1 or 2 is passed to CheckClientSelect
        // along with HdnSelectedRow, so the browser can stop the postback when no row is chosen.
        BtnDeptL.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        BtnRect.Attributes.Add("onclick", "return CheckClientSelect(2," + HdnSelectedRow.ClientID + ")");
        BtnComputation.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        BtnMail.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        Btn26AS.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        BtnSearchAll.Attributes.Add("onclick", "return CheckOptionSelectedNew(3);");
    }
    /// <summary>
    /// Show Unprocessed cases 
    /// </summary>
    private void Showunprocessed()
    {
        // Opens MsgIntimation.aspx in a client dialog; only reached when the query string carries
        // ShowUnprocess.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "js2", "showDialog(\"MsgIntimation.aspx\",'Intimation','width=300 height=400 menubar=no toolbar=no');", true);
    }

    /// <summary>
    /// Set as Old Status
    /// </summary>
    private void setAsOldStatus()
    {
        // Reads the state that SaveInfoInDb stored for this session ID. Only the first returned
        // row is used, and when there is no row the controls keep their markup defaults.
        Database DB = (new CalriMex.Function.Function()).GetDatabaseConnection(99, 0);
        DbCommand DB_Cmd = DB.GetStoredProcCommand("usp_IntimationLastPageStatus");
        DB.AddInParameter(DB_Cmd, "@QryType", DbType.String, "Select");
        DB.AddInParameter(DB_Cmd, "@Sessionid", DbType.String, Session.SessionID);
        DataSet DS = new DataSet();
        DS = DB.ExecuteDataSet(DB_Cmd);

        if (DS.Tables[0].Rows.Count > 0)
        {
            DdlAssYear.SelectedValue = DS.Tables[0].Rows[0]["AssYear"].ToString();
            TxtSearch.Text = DS.Tables[0].Rows[0]["SearchStr"].ToString();
            // Sort dropdowns are stored as indices, not values. For example FirstSort "1" selects
            // the second Rdoopt item.
            Rdoopt.SelectedIndex = Convert.ToInt32(DS.Tables[0].Rows[0]["FirstSort"].ToString());
            Rdoopt2.SelectedIndex = Convert.ToInt32(DS.Tables[0].Rows[0]["SecSort"].ToString());
            DDLItrTypes.SelectedValue = DS.Tables[0].Rows[0]["ItrType"].ToString();
            DDLAction.SelectedValue = DS.Tables[0].Rows[0]["Action"].ToString();
            // A stored index of 0 is left alone, so the grid keeps its default first page.
            if (Convert.ToInt32(DS.Tables[0].Rows[0]["PageIndex"]) > 0)
            {
                GvDetail.PageIndex = Convert.ToInt32(DS.Tables[0].Rows[0]["PageIndex"]);
            }
            HdnScrollAmount.Value = DS.Tables[0].Rows[0]["ScrollAmt"].ToString();
            HdnScrollLeft.Value = DS.Tables[0].Rows[0]["ScrollLeft"].ToString();
        }

        // Passes false, so the restored search text is shown in TxtSearch but is not sent to the
        // procedure as @SearchStr.
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue), false);
        Session.Remove("IntToRect");
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll", "SetScrollAmt();", true);
    }

    /// <summary>
    /// Fill Detalis
    /// </summary>
    /// <param name="Assyr"></param>
    private void FillData(int Assyr)
    {
        // Convenience overload used by the sort, paging and filter handlers; it never sends the
        // search string.
        FillData(Assyr, false);
    }

    /// <summary>
    /// Fill Detalis
    /// </summary>
    /// <param name="Assyr"></param>
    private void FillData(int Assyr, bool SearchStr)
    {
        // The script timeout is raised to the maximum for the query and bind, and set back to the
        // saved value afterwards.
        int timeoutout = Server.ScriptTimeout;
        Server.ScriptTimeout = int.MaxValue;

        // Sort dropdown positions are 0-based while the procedure expects column numbers. Index+1
        // is used as is except for 4, 5 and 6, which become 7, 12 and 11. For example index 3
        // gives p=4 and sends 7, index 4 sends 12 and index 7 sends 8. The checks run in sequence,
        // but none of 7, 12 or 11 matches a later check, so a value is never mapped twice.
        int p = Rdoopt.SelectedIndex + 1;
        int p2 = Rdoopt2.SelectedIndex + 1;

        if (p == 4)
        {
            p = 7;
        }
        if (p == 5)
        {
            p = 12;
        }
        if (p == 6)
        {
            p = 11;
        }
        if (p2 == 4)
        {
            p2 = 7;
        }
        if (p2 == 5)
        {
            p2 = 12;
        }
        if (p2 == 6)
        {
            p2 = 11;
        }

        Database DB = (new CalriMex.Function.Function()).GetDatabaseConnection(99, 0);
        DbCommand DB_Cmd = DB.GetStoredProcCommand("usp_tax_Intimation143");
        // Year 0 is the "all years" choice and switches the query to ALLYEAR; the 0 is still sent
        // as @Assyear.
        if (Assyr == 0)
        {
            DB.AddInParameter(DB_Cmd, "@QryId", DbType.String, "ALLYEAR");
        }
        else
        {
            DB.AddInParameter(DB_Cmd, "@QryId", DbType.String, "Select");
        }

        DB.AddInParameter(DB_Cmd, "@Assyear", DbType.Int32, Assyr);
        DB.AddInParameter(DB_Cmd, "@sortcol", DbType.Int32, p);
        DB.AddInParameter(DB_Cmd, "@sortcol2", DbType.Int32, p2);
        DB.AddInParameter(DB_Cmd, "@sMasterD", DbType.String, DBConnect.GetDbName());
        DB.AddInParameter(DB_Cmd, "@Filter", DbType.String, DDLItrTypes.SelectedValue);
        // DDLAction.SelectedValue is a string and is passed for an Int32 parameter, so it must
        // hold a number.
        DB.AddInParameter(DB_Cmd, "@ActionFilter", DbType.Int32, DDLAction.SelectedValue);
        DB.AddInParameter(DB_Cmd, "@pageno", DbType.Int32, 3);
        // @SearchStr is added only on the search-button path. Every other caller omits the
        // parameter altogether rather than sending an empty string.
        if (SearchStr)
        {
            DB.AddInParameter(DB_Cmd, "@SearchStr", DbType.String, TxtSearch.Text.Trim());
        }

        DataSet DS = new DataSet();
        DS = DB.ExecuteDataSet(DB_Cmd);


        // Only the first result table is bound. The columns come back in a fixed order that the
        // handlers below address by cell index (0 client code, 5 year, 6 CPC ref no, 7 row id, 15
        // password flag).
        GvDetail.DataSource = DS.Tables[0];
        GvDetail.DataBind();
        Server.ScriptTimeout = timeoutout;
        // Any rebind may change which row sits at an index, so the selection is cleared and must
        // be made again in the browser.
        HdnSelectedRow.Value = "";
        // Rectification stays enabled only for years before 2015. Year 0 (all years) also enables
        // it, because 0 is below 2015.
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
    /// Assessment Year Change Event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void DdlAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the year rebinds without the search text; the grid keeps its current PageIndex.
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue), false);
    }

    /// <summary>
    /// Data Bound List Detailts
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GvDetail_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header, footer and pager rows are skipped; only data rows are decorated.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[2].ToolTip = "Click here to view intimation";
            e.Row.Cells[2].Attributes.Add("class", "BLink");
            // An empty bound cell renders as "&nbsp;", which is stripped before testing. Cells 9
            // and 11 must hold text Convert.ToDateTime can parse, for example "2014-08-05
            // 00:00:00" becomes "05/08/2014".
            if (e.Row.Cells[9].Text.Trim().Replace("&nbsp;", "") != "")
            {
                e.Row.Cells[9].Text = Convert.ToDateTime(e.Row.Cells[9].Text).ToString("dd/MM/yyyy");
            }
            if (e.Row.Cells[11].Text.Trim().Replace("&nbsp;", "") != "")
            {
                e.Row.Cells[11].Text = Convert.ToDateTime(e.Row.Cells[11].Text).ToString("dd/MM/yyyy");
            }
            // Rows whose cell 4 is exactly "NotPicked" after trimming are shown bold and red;
            // GvDetail_RowCommand and BtnMail_Click use the same text to choose the Intimation
            // folder.
            if (e.Row.Cells[4].Text.Trim() == "NotPicked")
            {
                e.Row.Cells[4].Text = "<b>" + e.Row.Cells[4].Text.Trim() + "</b>";
                e.Row.Cells[4].Style.Add("color", "red");
            }
            // Clicking a row records its index, which is relative to the current page, into
            // HdnSelectedRow and saves the scroll amount.
            e.Row.Attributes.Add("onclick", "SelectRowClick(" + e.Row.RowIndex + ",this," + HdnSelectedRow.ClientID + ");GetScrollAmt();");

            // Cell 5 holds the assessment year and must be numeric or Convert.ToInt32 throws
            // during binding.
            int rettype = Convert.ToInt32(e.Row.Cells[5].Text);
            ((LinkButton)e.Row.Cells[2].Controls[0]).Attributes.Add("onClick", "return GetScrollAmt();");

            ((DropDownList)(e.Row.Cells[8].Controls[1])).SelectedValue = ((DataRowView)e.Row.DataItem).Row["ActionCode"].ToString();
        }
    }

    /// <summary>
    /// Row Commnad Event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GvDetail_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        // Only the "Select" command is handled. It locates the document for the clicked row, then
        // by Itr type either redirects to RTF.aspx, hands HTML to the client, opens the reminder
        // dialog or prepares a PDF.
        string s1 = "";
        string s2 = "";
        string CPCRefNo = "";
        int AssYr = 0;
        if (e.CommandName == "Select")
        {
            // CommandArgument is the row's index within the current page, so it is valid against
            // GvDetail.Rows.
            int RowId = Convert.ToInt32(e.CommandArgument);
            GridViewRow row = GvDetail.Rows[RowId];

            s1 = row.Cells[0].Text.ToString();
            CPCRefNo = row.Cells[6].Text.ToString().Replace("&nbsp;", "");
            AssYr = Convert.ToInt32(row.Cells[5].Text.ToString().Replace("&nbsp;", ""));

            // OPENFILE returns the document row for client, year and CPC ref no. Only the first
            // row is read, so a query with no row fails at Rows[0].
            Database DB = (new CalriMex.Function.Function()).GetDatabaseConnection(99, 0);
            DbCommand DB_Cmd = DB.GetStoredProcCommand("usp_tax_Intimation143");
            DB.AddInParameter(DB_Cmd, "@QryId", DbType.String, "OPENFILE");
            DB.AddInParameter(DB_Cmd, "@ClientId", DbType.String, s1);
            DB.AddInParameter(DB_Cmd, "@Assyear", DbType.Int32, AssYr);
            DB.AddInParameter(DB_Cmd, "@CPCRefNo", DbType.String, CPCRefNo);
            DataSet DS = new DataSet();
            DS = DB.ExecuteDataSet(DB_Cmd);
            byte[] data = null;

            // Document lookup order: the Int143Data blob, then the file under
            // PData\CompuTax\year\client\FlName, then for NotPicked rows the Intimation folder,
            // else an alert. For example year 2014, client C001 and FlName a.pdf gives
            // ~\PData\CompuTax\2014\C001\a.pdf.
            if (DS.Tables[0].Rows[0]["Int143Data"] != System.DBNull.Value)
            {
                data = (byte[])DS.Tables[0].Rows[0]["Int143Data"];
            }
            else
            {
                if (System.IO.File.Exists(Server.MapPath(@"~\PData\CompuTax\" + AssYr.ToString() + @"\" + s1 + @"\" + DS.Tables[0].Rows[0]["FlName"].ToString())))
                {
                    data = System.IO.File.ReadAllBytes(Server.MapPath(@"~\PData\CompuTax\" + AssYr.ToString() + @"\" + s1 + @"\" + DS.Tables[0].Rows[0]["FlName"].ToString()));
                }
                else if (DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "NotPicked" && System.IO.File.Exists(Server.MapPath(@"~\Intimation\" + DS.Tables[0].Rows[0]["FlName"].ToString())))
                {
                    data = System.IO.File.ReadAllBytes(Server.MapPath(@"~\Intimation\" + DS.Tables[0].Rows[0]["FlName"].ToString()));
                }
                else
                {
                    System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('File Not found.');", true);
                    return;
                }
            }

            // Compared after trimming and matched exactly, so "Non-Receipt of ITR-V at
            // CPC,Bangalore" does not match here and continues to the PDF path.
            if (DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Non-Receipt of ITR-V")
            {
                // RTF.aspx reads the document bytes back from Session["sIndData"].
                Session["sIndData"] = data;
                Response.Redirect("RTF.aspx?Int143=1");
                return;
            }
            // These types are HTML documents: they go to the client as base64 with an .htm
            // extension, or RTF.aspx opens when objCOUtil is undefined.
            if (DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Claim of Refund in your ITR" || DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Compliance-eFiling of ITR"
                || DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "E-Sahyog Letter" || DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Re-verification E-Sahyog"
                || DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "APPEAL U/S DTDRS2016" || DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "High Value Cash transactions"
                || DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Cash Transactions made during Demonetisation")
            {
                string Imgstring = Convert.ToBase64String(data);
                string retVal1 = "if (objCOUtil== undefined) window.open('RTF.aspx'); else objCOUtil.OpenFile('" + Imgstring + "','" + ".htm" + "' );";
                System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", retVal1, true);
                return;
            }

            else if (DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Reminder for eFiling of ITR")
            {
                // The reminder HTML is decoded as ASCII and two values are cut out of it for the
                // response dialog. Both markers must be present, because the offsets come straight
                // from IndexOf.
                string Imgstring1 = Convert.ToBase64String(data);
                hdnbtstr.Value = Imgstring1;
                string str1 = System.Text.Encoding.ASCII.GetString(data);
                int start1, end1;
                // mid runs from just after "mid=" up to the closing quote of the form action. For
                // example '...mid=ABC" method="post"' gives "ABC".
                start1 = str1.IndexOf("mid=") + "mid=".Length;
                end1 = str1.IndexOf("\" method=\"post\"");
                string mid = str1.Substring(start1, end1 - start1);
                hdnmid.Value = mid;

                // The messageId is the value attribute of that hidden input, taken up to the next
                // '" />' after its start.
                start1 = str1.IndexOf("<input type=\"hidden\" name=\"response.messageId\" value=\"") + "<input type=\"hidden\" name=\"response.messageId\" value=\"".Length;
                end1 = str1.IndexOf("\" />", start1);
                string messageid = str1.Substring(start1, end1 - start1);
                hdnmessid.Value = messageid;

                HdnRowid.Value = DS.Tables[0].Rows[0]["RowId"].ToString().Trim();
                HdnCodeno.Value = s1;
                Hdnyear.Value = AssYr.ToString();

                // Shows the disabling overlay over the whole page, then the reminder div, placed a
                // seventh of the page height down and about centred horizontally.
                string scpt = "$(dvDisable).css({'display' : 'inline','top':0,'left':0,'width':document.body.clientWidth,'height': document.body.clientHeight});$(DivReminder).css({'display' : '','top' : document.body.clientHeight/7,'left' : (document.body.clientWidth / 2)-250 });";
                System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", scpt, true);
                return;
            }

            // The belvanex column is turned into ASCII bytes and passed as PdfReader's password
            // for every type not listed before the final else.
            s2 = DS.Tables[0].Rows[0]["belvanex"].ToString();
            MemoryStream newFileStream = new MemoryStream();
            try
            {
                byte[] sBytes = System.Text.Encoding.ASCII.GetBytes(s2);
                try
                {
                    iTextSharp.text.pdf.PdfReader reader = null;
                    // These types, and 143(1)(a) intimations whose CPCRefNo is empty or contains
                    // "G22" past position 0, are opened without a password. For example "ABG22"
                    // matches (index 2) while "G22X" does not (index 0).
                    if (DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Non-Receipt of ITR-V at CPC,Bangalore")
                    {
                        reader = new iTextSharp.text.pdf.PdfReader(data);
                    }
                    else if (DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Appreciation Letter")
                    {
                        reader = new iTextSharp.text.pdf.PdfReader(data);
                    }
                    else if (DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Amount Outstanding Reminder")
                    {
                        reader = new iTextSharp.text.pdf.PdfReader(data);
                    }
                    else if (DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Intimation u/s 143(1)(a)" && (DS.Tables[0].Rows[0]["CPCRefNo"].ToString() == "" || DS.Tables[0].Rows[0]["CPCRefNo"].ToString().IndexOf("G22") > 0))
                    {
                        reader = new iTextSharp.text.pdf.PdfReader(data);
                    }
                    else
                    {
                        reader = new iTextSharp.text.pdf.PdfReader(data, sBytes);
                    }
                    string Imgstring = "";
                    // The raw bytes are stored first; the final else replaces them with the
                    // re-encrypted copy.
                    Session["sIndData"] = data;

                    // The types listed in this chain go to the client unchanged. "Non-Receipt of
                    // ITR-V at CPC,Bangalore" is missing from it, so it is opened without a
                    // password above yet re-encrypted here.
                    if (DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Appreciation Letter")
                    {
                        Imgstring = Convert.ToBase64String(data);
                    }
                    else if (DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Amount Outstanding Reminder")
                    {
                        Imgstring = Convert.ToBase64String(data);
                    }
                    else if (DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Intimation u/s 143(1)(a)" && (DS.Tables[0].Rows[0]["CPCRefNo"].ToString() == "" || DS.Tables[0].Rows[0]["CPCRefNo"].ToString().IndexOf("G22") > 0))
                    {
                        Imgstring = Convert.ToBase64String(data);
                    }
                    else
                    {
                        // Writes a 128-bit encrypted copy with no user or owner password that
                        // allows printing and copying, and sends that copy to the client instead
                        // of the original.
                        PdfEncryptor.Encrypt(reader, newFileStream, true, null, null, PdfWriter.ALLOW_PRINTING + PdfWriter.ALLOW_COPY);
                        byte[] data1 = newFileStream.ToArray();
                        Session["sIndData"] = data1;
                        Imgstring = Convert.ToBase64String(data1);
                    }
                    // When the client reports no ActiveX support, RTF.aspx?Int143pdf=Y opens the
                    // bytes from Session; otherwise objCOUtil gets the base64 PDF.
                    string retVal = "CheckActiveX(); if ($('#hdnCheckAX').val()=='false') window.open('RTF.aspx?Int143pdf=Y'); else objCOUtil.OpenFile('" + Imgstring + "','" + ".pdf" + "' );";
                    System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", retVal, true);
                    newFileStream.Close();

                }
                catch
                {
                    // A wrong password, corrupt bytes or any other failure in opening or
                    // encrypting leads to this single generic alert.
                    System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('Unable to open the file.');", true);
                }
                // The grid is rebound after every PDF attempt, successful or not, which also
                // clears the row selection.
                FillData(Convert.ToInt32(DdlAssYear.SelectedValue), false);
                return;
            }
            finally
            {
                if (newFileStream != null)
                {
                    newFileStream.Dispose();
                }
            }
        }
    }
    /// <summary>
    /// Each sort link sets Rdoopt's index and rebinds; FillData then turns that index into a
    /// sort-column number.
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
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // Index 7 is sent to the procedure as sort column 8, because only indices 3 to 5 are
        // remapped.
        Rdoopt.SelectedIndex = 7;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }

    protected void LnkDiff_Click(object sender, EventArgs e)
    {
        // Uses the same index as LnkDate_Click, so both sort by column 7.
        Rdoopt.SelectedIndex = 3;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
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
    /// Index 9 sends column 10.
    /// </summary>
    protected void LnkActionYesNo_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 9;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }

    /// <summary>
    /// Index 10 sends column 11, the same column as index 5 after remapping.
    /// </summary>
    protected void LnkActionDt_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 10;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }

    /// <summary>
    /// Uses the same index as LnkClaim_Click, so both send column 12.
    /// </summary>
    protected void Lnkremark_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 4;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }

    protected void LnkCO_Home_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Forms/frmSwitchBoard.aspx");
    }

    protected void LnkTax_Click(object sender, EventArgs e)
    {
        // Tax session values must be in place before the party selection page loads; ExitForm
        // tells that page where to return.
        SetTaxsession();
        Response.Redirect("../Forms/FrmSelectParty.aspx?FormName=~/Tax/frmComputation.aspx" + "&ExitForm=../OfficeAssistance/Intimation143.aspx");
    }

    /// <summary>
    /// Prepares the session context for the selected row and moves to the section 154 rectification
    /// form. It stops with an alert for password-protected parties or when no locked return-filing
    /// entry exists.
    /// </summary>
    protected void BtnRect_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
        {
            return;
        }
        // A non-empty cell 15 (other than "&nbsp;") marks a password-protected party; the same
        // test guards the other row actions.
        if (GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "&nbsp;" && GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Jspwdparty", "alert('Please check, Password protected party.');", true);
            return;
        }
        string strCPCRefNo = "";
        Session["Tcodeno"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["RefCode"] = Session["Tcodeno"].ToString();

        strCPCRefNo = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[6].Text;
        Session["MinorId"] = "0";
        Session["DtCol"] = true;
        // Placeholder filing date; IsRetFile overwrites it with the stored filing date when an
        // unrevised return is found.
        Session["TFRPRDT"] = DateTime.Now;

        strCPCRefNo = strCPCRefNo.Replace("&nbsp;", "");
        #region For Return Filling Date
        Session["RetFile"] = "";
        // Order matters: SetTaxsession sets AssYear, which both GetNameAddID and IsRetFile read.
        // Those two read Session["TCodeNo"], which matches the "Tcodeno" key because ASP.NET
        // session keys are case-insensitive.
        SetTaxsession();
        GetNameAddID();

        if (!IsRetFile())
        {
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsReturnopen", "alert('Please check, Return is not in lock mode, Return Filling entry not found.');", true);

            return;
        }
        #endregion
        // Set only now, because Page_Load removes IntToRect on every postback. The CPC ref no is
        // passed to the target page encrypted with FQSEncrypt.
        Session["IntToRect"] = "OK";
        Response.Redirect("~/Tax/NT7GTRT/FrmRectification154.aspx?cpcno=" + frn.FQSEncrypt(strCPCRefNo.Trim()));
    }
    /// <summary>
    /// Stores the current year, search text, sort indices, filters, page index and scroll position
    /// under the session ID so that setAsOldStatus can rebuild the same view. The date range is
    /// always sent empty.
    /// </summary>
    private void SaveInfoInDb()
    {
        Database DB = (new CalriMex.Function.Function()).GetDatabaseConnection(99, 0);
        DbCommand DB_Cmd = DB.GetStoredProcCommand("usp_IntimationLastPageStatus");
        DB.AddInParameter(DB_Cmd, "@QryType", DbType.String, "Save");
        DB.AddInParameter(DB_Cmd, "@Sessionid", DbType.String, Session.SessionID);
        DB.AddInParameter(DB_Cmd, "@AssYear", DbType.Int32, Convert.ToInt32(DdlAssYear.SelectedValue));
        DB.AddInParameter(DB_Cmd, "@SearchStr", DbType.String, TxtSearch.Text.Trim());
        DB.AddInParameter(DB_Cmd, "@FirstSort", DbType.String, Rdoopt.SelectedIndex);
        DB.AddInParameter(DB_Cmd, "@SecSort", DbType.String, Rdoopt2.SelectedIndex);
        DB.AddInParameter(DB_Cmd, "@DateFrom", DbType.String, "");
        DB.AddInParameter(DB_Cmd, "@DateTo", DbType.String, "");
        DB.AddInParameter(DB_Cmd, "@ItrType", DbType.String, DDLItrTypes.SelectedValue);
        DB.AddInParameter(DB_Cmd, "@Action", DbType.Int32, DDLAction.SelectedValue);
        DB.AddInParameter(DB_Cmd, "@PageIndex", DbType.String, GvDetail.PageIndex);
        DB.AddInParameter(DB_Cmd, "@ScrollAmt", DbType.String, HdnScrollAmount.Value);
        DB.AddInParameter(DB_Cmd, "@ScrollLeft", DbType.String, HdnScrollLeft.Value);
        DB.ExecuteNonQuery(DB_Cmd);
    }
    /// <summary>
    /// Fills the session keys the tax module reads: year, financial year, software rights, tax user
    /// and year database string.
    /// </summary>
    private void SetTaxsession()
    {
        Session["Soft"] = "TAX";
        // With "all years" selected the year comes from cell 5 of the selected row. If no row is
        // selected or the cell is not numeric, the conversion throws and "2014" is used.
        if (DdlAssYear.SelectedValue == "0")
        {
            try
            {
                Session["AssYear"] = Convert.ToInt32(GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[5].Text.ToString().Replace("&nbsp;", ""));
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
        // For example AssYear 2015 gives "2014-2015".
        Session["FinancialYear"] = (Convert.ToInt32(Session["AssYear"].ToString()) - 1) + "-" + Session["AssYear"].ToString();
        Session["Software"] = "COMPUTAX";
        Session["SwRights"] = CalriMex.UserPermission.GetSwRightString(1, Convert.ToInt32(Session["UserId"]));
        // TaxUserId is -1 only when Log_Sys exists and is false; a missing Log_Sys counts like
        // true.
        if (Session["Log_Sys"] != null && (!Convert.ToBoolean(Session["Log_Sys"])))
        {
            Session["TaxUserId"] = -1;
        }
        else
        {
            Session["TaxUserId"] = Session["UserId"];
        }
        Session["ConDBSal"] = (new Function()).GetDatabaseString(1, Convert.ToInt32(Session["AssYear"].ToString()));
        // Stored as one more than the installed software year.
        Session["LicUpTo"] = UserPermission.getInstalledSwYear(1) + 1;

    }

    /// <summary>
    /// Get Name and Address ID
    /// </summary>
    private void GetNameAddID()
    {
        object[] o = new object[100];
        // This year text counts forward, unlike FinancialYear: AssYear 2015 gives "2015-2016".
        string yearTxt = Session["AssYear"].ToString() + "-" + Convert.ToString((Convert.ToInt64(Session["AssYear"].ToString()) + 1));
        DataSet dstemp = new DataSet();
        GF gf = new GF();
        // Parameter names are joined with "~"; the values array holds three entries per name, here
        // type, value and 0, with rettype 4.
        dstemp = (DataSet)gf.ExecuteSP(CalriMex.Function.GF.RetType.DataSet, "GetRetFillingDate",
                   "@ClientId~@rettype~@AYEAR",
                    new Object[] { DbType.String, Session["TCodeNo"].ToString(), 0, DbType.Int32, 4, 0, DbType.String, yearTxt, 0 });

        if (dstemp.Tables[0].Rows.Count > 0)
        {
            Session["nameid"] = dstemp.Tables[0].Rows[0]["nameid"].ToString();
            Session["addid"] = dstemp.Tables[0].Rows[0]["addid"].ToString();
            Session["addtype"] = dstemp.Tables[0].Rows[0]["addtype"].ToString();
        }
        else
        {
            // With no filing entry, name and address IDs fall back to 0 and the address type to 7.
            Session["nameid"] = "0";
            Session["addid"] = "0";
            Session["addtype"] = "7";
        }


        // The returned array is read by fixed position: 4 name ID, 9 name, 21 sex, 22 date of
        // birth, 25 status, 28 PAN.
        o = Co.GetClientDetail("Name", Session["Tcodeno"].ToString(), Convert.ToInt32(Session["nameid"].ToString()));

        Session["nameid"] = Convert.ToInt32(o[4]);
        Session["TStatus"] = Convert.ToInt32(o[25]);
        Session["RStatus"] = "Y";
        Session["CName"] = o[9].ToString();
        Session["SEX"] = o[21].ToString();
        // A blank sex value defaults to "M".
        if (o[21].ToString() == "")
        {
            Session["SEX"] = "M";
        }
        DateTime dt;
        // The date of birth is stored as the original string only when it parses, otherwise it is
        // set to null.
        if (DateTime.TryParse(o[22].ToString(), out dt))
        {
            Session["DOB"] = o[22].ToString();
        }
        else
        {
            Session["DOB"] = null;
        }

        Session["PANNO"] = o[28].ToString();
    }

    /// <summary>
    /// To Chekc Return File is T or F
    /// </summary>
    /// <returns></returns>
    private Boolean IsRetFile()
    {
        string yearTxt = Session["AssYear"].ToString() + "-" + Convert.ToString((Convert.ToInt64(Session["AssYear"].ToString()) + 1));
        DataSet dstemp;
        GF gf = new GF();
        // Same procedure and year format as GetNameAddID, but with rettype 1.
        dstemp = (DataSet)gf.ExecuteSP(CalriMex.Function.GF.RetType.DataSet, "GetRetFillingDate",
                   "@ClientId~@rettype~@AYEAR",
                    new Object[] { DbType.String, Session["TCodeNo"].ToString(), 0, DbType.Int32, 1, 0, DbType.String, yearTxt, 0 });
        DataTable dttemp = new DataTable();
        dttemp = dstemp.Tables[0];
        if (dttemp.Rows.Count > 0)
        {
            // Revised is compared as text, so only the exact string "True" counts as revised.
            if (dttemp.Rows[0]["Revised"].ToString() == "True")
            {
                Session["RetFile"] = "F";
                return false;
            }
            else
            {
                Session["RetFile"] = "T";
                Session["TFRPRDT"] = Convert.ToDateTime(dttemp.Rows[0]["FilingDate"]);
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
    /// Opens the departmental letters page for the selected client after putting the row's year and
    /// the return path into Session.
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
        string s = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[5].Text;
        Session["AssYear"] = s;
        // The year comes from cell 5, for example "2013" gives "2012-2013". A non-numeric cell
        // throws here.
        Session["FinancialYear"] = (Convert.ToInt32(s) - 1) + "-" + s;
        Session["SoftNo"] = 1;
        Session["DLExitForm"] = "../Master/OfficeAssistance/Intimation143.aspx";

        string codeno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["DLTabIndex"] = 7;
        Response.Redirect("~/DepartmentalLetter/DefaultDL.aspx?CodeNo=" + codeno.Trim() + "&Soft=1");

    }

    /// <summary>
    /// Saves the grid state, sets up the tax session for the selected client and opens the tax home
    /// page for it, passing the same code and year in cookies and in the query string.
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
        // Must come before the redirect so the current view can be rebuilt on return; IntPage "3"
        // is set next to it.
        SaveInfoInDb();
        SetTaxsession();
        Session["IntToRect"] = "OK";
        Session["IntPage"] = "3";
        Response.Cookies["ck_swID"].Value = "1";
        Response.Cookies["ck_code"].Value = Session["Tcodeno"].ToString();
        // PeriodId is sent with no value.
        Response.Redirect("~/Tax/TaxHomeV2.aspx?swId=1&CodeNo=" + Session["Tcodeno"].ToString() + "&RefCodeNo=" + Session["Tcodeno"].ToString() + "&YearId=" + Session["AssYear"].ToString() + "&PeriodId=" + "&optionId=1");

    }
    /// <summary>
    /// Report View
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void BtnReport_Click(object sender, EventArgs e)
    {
        // The report reruns the query with the current year, filters and sort but without the
        // search string, so it can list more rows than the grid shows.
        DataSet DS;
        if (DdlAssYear.SelectedValue == "0")
        {
            DS = FillDataForReport(0);
        }
        else
        {
            DS = FillDataForReport(Convert.ToInt32(DdlAssYear.SelectedValue));
        }

        try
        {
            Boolean IsPrint = false;
            short FromPage = 0;
            // The criteria string starts as "~~" and gets "~Sort by: ..." added, for example
            // "~~~Sort by: Name" for index 1.
            string sSortCriteria = "~~";
            int YearId = 0;
            if (DdlAssYear.SelectedValue == "0")
            {
                YearId = 0;
            }
            else
            {
                YearId = Convert.ToInt16(DdlAssYear.SelectedValue.ToString());
            }


            string dh = "";
            // Captions exist only for the first six sort indices; any other index gives "Sort by:
            // " with no column name.
            if (this.Rdoopt.SelectedIndex == 0)
            {
                dh = "CodeNo";
            }
            else if (this.Rdoopt.SelectedIndex == 1)
            {
                dh = "Name";
            }
            else if (this.Rdoopt.SelectedIndex == 2)
            {
                dh = "PAN";
            }
            else if (this.Rdoopt.SelectedIndex == 3)
            {
                dh = "Diff.";
            }
            else if (this.Rdoopt.SelectedIndex == 4)
            {
                dh = "Remark";
            }
            else if (this.Rdoopt.SelectedIndex == 5)
            {
                dh = "Date of Action Taken";
            }
            dh = "Sort by: " + dh;
            sSortCriteria = sSortCriteria + "~" + dh;
            MasterReporting.clstaxprint isd = new MasterReporting.clstaxprint();
            String retVal = "";

            // The RTF template is WordReport\clt.rtf beside this page. The returned RTF text is
            // handed to displayReport.
            retVal = isd.Print_Intimation143Rep(Server.MapPath(".\\WordReport") + "\\clt.rtf", 0, sSortCriteria, FromPage, IsPrint, YearId, DS, this.DDLItrTypes.SelectedItem.Text, "(Action response)");

            displayReport(this.Page, retVal);
        }
        catch (Exception)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('Unable to generate the report.');", true);
        }
    }
    protected void DDLItrTypes_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void GvDetail_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index must be set before rebinding so the grid shows that page.
        GvDetail.PageIndex = e.NewPageIndex;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    /// <summary>
    /// Loads the selected row's document the same way GvDetail_RowCommand does and hands it to the
    /// mailer, which sends the user to its own page and back here. Unlike the other row actions, it
    /// does not check for password-protected parties.
    /// </summary>
    protected void BtnMail_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
        {
            return;
        }
        string s1 = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        string CPCRefNo = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[6].Text.Replace("&nbsp;", "");

        int AssYr = Convert.ToInt32(GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[5].Text);
        Database DB = (new CalriMex.Function.Function()).GetDatabaseConnection(99, 0);
        DbCommand DB_Cmd = DB.GetStoredProcCommand("usp_tax_Intimation143");
        DB.AddInParameter(DB_Cmd, "@QryId", DbType.String, "OPENFILE");
        DB.AddInParameter(DB_Cmd, "@ClientId", DbType.String, s1);
        DB.AddInParameter(DB_Cmd, "@Assyear", DbType.Int32, AssYr);
        DB.AddInParameter(DB_Cmd, "@CPCRefNo", DbType.String, CPCRefNo);
        DataSet DS = new DataSet();
        DS = DB.ExecuteDataSet(DB_Cmd);

        byte[] datainputfile = null;
        if (DS.Tables[0].Rows[0]["Int143Data"] != System.DBNull.Value)
        {
            datainputfile = (byte[])DS.Tables[0].Rows[0]["Int143Data"];
        }
        else
        {
            if (System.IO.File.Exists(Server.MapPath(@"~\PData\CompuTax\" + AssYr.ToString() + @"\" + s1 + @"\" + DS.Tables[0].Rows[0]["FlName"].ToString())))
            {
                datainputfile = System.IO.File.ReadAllBytes(Server.MapPath(@"~\PData\CompuTax\" + AssYr.ToString() + @"\" + s1 + @"\" + DS.Tables[0].Rows[0]["FlName"].ToString()));
            }
            else if (DS.Tables[0].Rows[0]["Itr"].ToString().Trim() == "NotPicked" && System.IO.File.Exists(Server.MapPath(@"~\Intimation\" + DS.Tables[0].Rows[0]["FlName"].ToString())))
            {
                datainputfile = System.IO.File.ReadAllBytes(Server.MapPath(@"~\Intimation\" + DS.Tables[0].Rows[0]["FlName"].ToString()));
            }
            else
            {
                System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('File Not found.');", true);
                return;
            }
        }
        // The mail body includes the belvanex value as text, and the attachment is always named
        // Intimation.pdf whatever the document type.
        string belvanex = DS.Tables[0].Rows[0]["belvanex"].ToString();
        CalriMex.CoMailer.MailUtil CoMailer = new CalriMex.CoMailer.MailUtil(s1);
        CoMailer.Subject = "Intimation Received from IT department.";
        CoMailer.Header = "Dear Sir/Madam,";
        CoMailer.Body = "Please Find the Intimation for Ass. Year." + AssYr.ToString() + "  . The password to open the file is: " + belvanex;
        CoMailer.Footer = "By CompuTax";
        CoMailer.MailFrom = "Intimation";
        CoMailer.AddFile(datainputfile, "Intimation.pdf");
        // The mailer object is stored in Session before Redirect so the mail page can pick it up.
        Session["Co_Mail"] = CoMailer;
        CoMailer.Redirect("~/Master/OfficeAssistance/Intimation143.aspx", "~/Master/OfficeAssistance/Intimation143.aspx", -1, "");

    }

    /// <summary>
    /// Refreshes the client name and status in Session, then opens the 26AS import dialog for the
    /// selected client with down=2.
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
        string CodeNo = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["AssYear"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[5].Text;

        object[] o = new object[100];
        o = (new Pridedor()).GetClientDetail("Name", CodeNo, 0);
        Session["CName"] = o[9].ToString();
        Session["TStatus"] = Convert.ToInt32(o[25]);

        ScriptManager.RegisterStartupScript(this, this.GetType(), "jsView26AS", "showDialog('../../tax/Deductions/ImpForm26asNew.aspx?CodeNo=" + CodeNo + "&down=2" + "','CompuTax','dialogHeight=490px;dialogWidth=540px;status:no;address:no;scroll=no;center=yes;');", true);
    }


    /// <summary>
    /// Logs in to the e-filing site with the client's stored credentials and the captcha text,
    /// fetches the return-filed status, saves it against the intimation row and shows it in an
    /// alert.
    /// </summary>
    protected void BtnAutoResponse_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
        {
            return;
        }
        string codeNo = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["AssYear"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[5].Text;
        // Cell 7 holds the intimation's row id; UpdateDepttResponse stores the response against
        // it.
        int Rowid = Convert.ToInt32(GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[7].Text);
        object[] o = new object[100];
        o = (new Pridedor()).GetClientDetail("Name", codeNo, 0);
        Session["CName"] = o[9].ToString();
        Session["TStatus"] = Convert.ToInt32(o[25]);

        CO.EFILE.EFile Io = new CO.EFILE.EFile();
        string sresult = "";

        CalriMex.CommFunctions.dataConnSQL Cnn = new CalriMex.CommFunctions.dataConnSQL(1, Convert.ToInt16(Session["AssYear"]));

        // Runs against the database for that assessment year. Single quotes in the code number are
        // doubled before it goes into the SQL text.
        DataSet DS = Cnn.FillDataset("select a.*,isnull(b.ChkHufDOB,0) as ChkHufDOB,isnull(b.HUFDOB,'') AS HUFDOB from TblNt a, tblPM b where a.clientid='" + codeNo.Replace("'", "''") + "' and b.clientid = a.clientid", CommandType.Text);
        string belvanex = "";
        string dob = "";
        string USERID = "";
        if (DS != null && DS.Tables.Count > 0)
        {
            if (DS.Tables[0].Rows.Count > 0)
            {
                belvanex = DS.Tables[0].Rows[0]["belvanex"].ToString().Trim();
                // An empty dobdod gives an empty date; otherwise it is formatted dd/MM/yyyy.
                dob = string.IsNullOrEmpty(DS.Tables[0].Rows[0]["dobdod"].ToString()) ? "" : Convert.ToDateTime(DS.Tables[0].Rows[0]["dobdod"]).ToString("dd/MM/yyyy").Trim();
                USERID = DS.Tables[0].Rows[0]["userId"].ToString().Trim();
                // When ChkHufDOB is set, HUFDOB is used instead if it has at least 10 characters
                // (for example "15/08/1990"); shorter values become "01/01/0001".
                if (Convert.ToBoolean(DS.Tables[0].Rows[0]["ChkHufDOB"]))
                {
                    if (DS.Tables[0].Rows[0]["HUFDOB"].ToString().Trim().Length < 10)
                    {
                        dob = "01/01/0001";
                    }
                    else
                    {
                        dob = (DS.Tables[0].Rows[0]["HUFDOB"].ToString().Trim());
                    }
                }
            }
            else
            {
                System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "jsView26AS", "alert('Login Entries Not found in CompuTax.');", true);
                return;
            }

        }

        // Uses the cookie container, last HTML and last response held in Session, so an earlier
        // request must have stored them; Session["cLastHtml"].ToString() fails when that entry is
        // missing.
        Boolean b = Io.Login(USERID, belvanex, dob, hdnLoginCaptcha.Value, Session["cLastHtml"].ToString(), (System.Net.CookieContainer)Session["cContainer"], (System.Net.HttpWebResponse)Session["cLastWebResponse"], ref sresult);
        if (!b)
        {
            sresult = "Error:-" + sresult;
            // The message is JavaScript-string-encoded before it goes into alert().
            System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "jsView26AS", "alert('" + HttpUtility.JavaScriptStringEncode(sresult) + "');", true);
            return;
        }

        // sresult is overwritten with the status text and then both saved and shown.
        Io.ReturnFilledStatusLink_Click(Session["AssYear"].ToString(), ref sresult);
        UpdateDepttResponse(sresult, Convert.ToInt16(Session["AssYear"]), Rowid);

        System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "jsView26AS", "alert('" + HttpUtility.JavaScriptStringEncode(sresult) + "');", true);
    }
    /// <summary>
    /// Saves the department's response text against the intimation row through the UpResponse query
    /// of usp_tax_Intimation143.
    /// </summary>
    private void UpdateDepttResponse(string sRes, int Assyear, int Rowid)
    {
        CalriMex.CommFunctions.dataConnSQL Cnn = new CalriMex.CommFunctions.dataConnSQL();
        Cnn = new CalriMex.CommFunctions.dataConnSQL(99, 0);

        Cnn.ExecNonQry("usp_tax_Intimation143"
                            , "@QryId~@Assyear~@Rowid~@ResponseDeptt"
                            , new object[] { "UpResponse", Assyear, Rowid, sRes });

    }


    protected void BtnSearchAll_Click(object sender, EventArgs e)
    {
        // The only caller that sends the search text to the procedure.
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue), true);
    }
    /// <summary>
    /// Fill Detalis for Report
    /// </summary>
    /// <param name="Assyr"></param>
    /// <returns></returns>
    private DataSet FillDataForReport(int Assyr)
    {
        int timeoutout = Server.ScriptTimeout;
        Server.ScriptTimeout = int.MaxValue;

        int p = Rdoopt.SelectedIndex + 1;
        int p2 = Rdoopt2.SelectedIndex + 1;

        if (p == 4)
        {
            p = 7;
        }
        if (p == 5)
        {
            p = 12;
        }
        if (p == 6)
        {
            p = 11;
        }
        if (p2 == 4)
        {
            p2 = 7;
        }
        if (p2 == 5)
        {
            p2 = 12;
        }
        if (p2 == 6)
        {
            p2 = 11;
        }

        Database DB = (new CalriMex.Function.Function()).GetDatabaseConnection(99, 0);
        DbCommand DB_Cmd = DB.GetStoredProcCommand("usp_tax_Intimation143");
        if (Assyr == 0)
        {
            DB.AddInParameter(DB_Cmd, "@QryId", DbType.String, "ALLYEAR");
        }
        else
        {
            DB.AddInParameter(DB_Cmd, "@QryId", DbType.String, "Select");
        }
        DB.AddInParameter(DB_Cmd, "@Assyear", DbType.Int32, Assyr);
        DB.AddInParameter(DB_Cmd, "@sortcol", DbType.Int32, p);
        DB.AddInParameter(DB_Cmd, "@sortcol2", DbType.Int32, p2);
        DB.AddInParameter(DB_Cmd, "@sMasterD", DbType.String, DBConnect.GetDbName());
        DB.AddInParameter(DB_Cmd, "@Filter", DbType.String, DDLItrTypes.SelectedValue);
        DB.AddInParameter(DB_Cmd, "@ActionFilter", DbType.Int32, DDLAction.SelectedValue);
        DB.AddInParameter(DB_Cmd, "@pageno", DbType.Int32, 3);

        DataSet DS = new DataSet();
        DS = DB.ExecuteDataSet(DB_Cmd);
        Server.ScriptTimeout = timeoutout;

        return DS;
    }

    /// <summary>
    /// To Display Report
    /// </summary>
    /// <param name="Pg"></param>
    /// <param name="retVal"></param>
    public void displayReport(Page Pg, String retVal)
    {
        // With IsPrinter at 0, the PreviewRTF form of the script is built.
        int IsPrinter = 0;
        // When the client reported ActiveX support, the RTF goes into HdnStrRTF and client script
        // previews it. Otherwise it goes into Session and RTF.aspx opens it.
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            // Without a ScriptManager, only Preview_RTF is defined for the page to call; under
            // AJAX print_Intimation1() runs at once.
            if (ScriptManager.GetCurrent(Pg) == null) // Not in AJAX
            {
                String PrintScript;
                if (IsPrinter > 0) //Specific Printer
                    PrintScript = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + IsPrinter.ToString() + "); document.getElementById('HdnStrRTF').value = '';}}";
                else // Just preview
                    PrintScript = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", PrintScript, true);
                return;
            }
            ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "print_Intimation1();", true);
            return;
        }

        // RTF.aspx reads the file name and RTF text back from these session keys.
        Session["sFilename"] = "IntimationReport.rtf";
        Session["sRtfVal"] = retVal;

        // In a normal postback only a Preview_RTF function is registered; under AJAX RTF.aspx
        // opens directly.
        if (ScriptManager.GetCurrent(Pg) == null) // Not in AJAX
        {
            String PrintScript = "function Preview_RTF(){window.open('RTF.aspx');}";
            Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", PrintScript, true);
            return;
        }
        ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", "window.open('RTF.aspx');", true);
    }
}
