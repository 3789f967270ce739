/*
 * Lists income-tax intimation records from the usp_tax_Intimation143 procedure in a paged grid,
 * and lets the user open, mail, rectify, report on or compute tax for a selected row. FillData
 * builds the procedure call from the year, two sort choices, the ITR-type and action filters, an
 * optional date range and optional search text, and the sort, filter, search and paging handlers
 * rerun it. Row actions read the client code (cell 0), assessment year (cell 5) and CPC reference
 * (cell 6) from the row whose index the browser wrote into HdnSelectedRow, then fill many Session
 * values before redirecting. Before opening tax computation, the filter and scroll state is saved
 * under the session id, and a request with FromTax=1 restores it through setAsOldStatus.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Text;
using System.IO;
using System.Collections.Generic;
using Microsoft.Win32;
using iTextSharp.text.pdf;
using iTextSharp.text;
using ListItem = System.Web.UI.WebControls.ListItem;
using System.Data.Sql;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using CalriMex.Function;
using CalriMex.CoMailer;
using NativeExcel;
using System.Net.Mail;
using System.Net.NetworkInformation;

public partial class Master_OfficeAssistance_Intimation2 : System.Web.UI.Page
{
    /// <summary>
    /// Rebuilt in every Page_Load, since a new page instance serves each request; handlers rely on
    /// it for date parsing and query-string encryption, so it must be set before any event handler
    /// runs.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn;
    CalriMex.Pridedor Co = new CalriMex.Pridedor();
    protected void Page_Load(object sender, EventArgs e)
    {
        // The cancel button navigates client-side and returns false, so it never posts back.
        BtnCancel.Attributes.Add("onclick", "document.location.replace('default.aspx');return false;");
        // Constructed before the date boxes are prepared, on both first loads and postbacks,
        // because later handlers call frn.getDateInBox.
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        frn.SetDateText(TxtFrom);
        frn.SetDateText(TxtTo);
        frn.ManagePageKeyDown(this.Page);

        // SetHeight is registered on every request, full or partial, so the layout is resized
        // after each update.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "jsHi", "SetHeight();", true);
        if (!IsPostBack)
        {

            // With FromTax=1 the previous filters saved by SaveInfoInDb are restored; any other
            // value, or no value, loads the grid for the year currently selected in the dropdown.
            if (Request.QueryString["FromTax"] != null)
            {
                if (Request.QueryString["FromTax"] == "1")
                {
                    setAsOldStatus();
                }
                else
                { FillData(Convert.ToInt32(DdlAssYear.SelectedValue)); }
            }
            else
            { FillData(Convert.ToInt32(DdlAssYear.SelectedValue)); }



            TxtSearch.Attributes.Add("onfocus", "");
            // The client-side search receives the grid, the first sort option list and HdnSelRow
            // by client id, so it can filter rows in the browser without a postback.
            TxtSearch.Attributes.Add("onkeyup", "return SearchDetail(this," + GvDetail.ClientID + "," + Rdoopt.ClientID + "," + HdnSelRow.ClientID + ")");
            // Keeps the header panel scrolled horizontally in step with the body panel.
            pnl1.Attributes.Add("onScroll", PnlHeader.ClientID + ".scrollLeft=this.scrollLeft;");
            // Any value of ShowUnprocess, not just a particular one, opens the dialog.
            if (Request.QueryString["ShowUnprocess"] != null)
            {
                Showunprocessed();
            }
        }
        if (IsPostBack)
        {
            // Page_Load runs before postback event handlers, so a handler that sets IntToRect
            // later in the same request still leaves it set when it redirects.
            Session.Remove("IntToRect");
            // Restores the grid scroll position from the hidden fields after each postback.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll", "SetScrollAmt();", true);
        }
        // These client checks run before the buttons post back; a false return cancels the
        // postback. BtnRect passes 2, the others pass 1.
        BtnDeptL.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        BtnRect.Attributes.Add("onclick", "return CheckClientSelect(2," + HdnSelectedRow.ClientID + ")");
        BtnComputation.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        BtnMail.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        Btn26AS.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        // BtnSearchAll is the search button that sends TxtSearch to the procedure; see
        // BtnSearchAll_Click.
        BtnSearchAll.Attributes.Add("onclick", "return CheckOptionSelectedNew(2);");




    }
    /// <summary>
    /// Reads the row SaveInfoInDb stored for this session id and puts each saved filter, sort, page
    /// and scroll value back into its control before reloading the grid. With no saved row the
    /// controls keep their defaults.
    /// </summary>
    private void setAsOldStatus()
    {
        Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand cmd;
        cmd = db.GetStoredProcCommand("usp_IntimationLastPageStatus");
        db.AddInParameter(cmd, "@QryType", DbType.String, "Select");
        db.AddInParameter(cmd, "@Sessionid", DbType.String, Session.SessionID);
        DataSet ds = new DataSet();
        ds = db.ExecuteDataSet(cmd);
        if (ds.Tables[0].Rows.Count > 0)
        {
            DdlAssYear.SelectedValue = ds.Tables[0].Rows[0]["AssYear"].ToString();
            TxtSearch.Text = ds.Tables[0].Rows[0]["SearchStr"].ToString();
            // Sort choices are stored as radio-list indexes, matching what SaveInfoInDb writes.
            Rdoopt.SelectedIndex = Convert.ToInt32(ds.Tables[0].Rows[0]["FirstSort"].ToString());
            Rdoopt2.SelectedIndex = Convert.ToInt32(ds.Tables[0].Rows[0]["SecSort"].ToString());
            RdoDate.SelectedValue = ds.Tables[0].Rows[0]["DateFilterCriteria"].ToString();

            // SaveInfoInDb writes an empty string when a date box was blank, so blank means leave
            // the box empty.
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

            // A saved index of 0 leaves the grid on its first page.
            if (Convert.ToInt32(ds.Tables[0].Rows[0]["PageIndex"]) > 0)
            {
                GvDetail.PageIndex = Convert.ToInt32(ds.Tables[0].Rows[0]["PageIndex"]);
            }
            // Scroll values go into hidden fields; the SetScrollAmt startup script registered
            // below runs on the client after the grid is rendered.
            HdnScrollAmount.Value = ds.Tables[0].Rows[0]["ScrollAmt"].ToString();
            HdnScrollLeft.Value = ds.Tables[0].Rows[0]["ScrollLeft"].ToString();
        }
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue),false);
        // This path runs on a first load, where the postback removal in Page_Load does not happen,
        // so IntToRect is cleared here.
        Session.Remove("IntToRect");
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll", "SetScrollAmt();", true);
    }
    /// <summary>
    /// Opens MsgIntimation.aspx in a dialog on the client once the page loads.
    /// </summary>
    void Showunprocessed()
    {
        ScriptManager.RegisterStartupScript(this, this.GetType(), "js2", "showDialog(\"MsgIntimation.aspx\",'Intimation','width=300 height=400 menubar=no toolbar=no');", true);
    }
    /// <summary>
    /// Overload used by most handlers; it never sends the search text to the procedure.
    /// </summary>
    private void FillData(int Assyr)
    {
        FillData(Assyr, false);
    }
    private void FillData(int Assyr,bool SearchStr)
    {
        // The script timeout is lifted to its maximum for the query and put back after binding.
        int ScriptTO = Server.ScriptTimeout;
        Server.ScriptTimeout = System.Int32.MaxValue;

        int val1 = 0;
        int val2 = 0;
        // Radio indexes become the procedure's sort column codes: index plus one, except that 4
        // becomes 7 and 5 becomes 12. Index 3 gives 4 and then 7, index 4 gives 5 and then 12,
        // index 0 gives 1, and index 10 (set by LnkActionDt) gives 11 unchanged.
        val1 = Rdoopt.SelectedIndex + 1;
        val2 = Rdoopt2.SelectedIndex + 1;
        if (val1 == 4)
        { val1 = 7; }
        if (val1 == 5)
        { val1 = 12; }

        if (val2 == 4)
        { val2 = 7; }
        if (val2 == 5)
        { val2 = 12; }
        Function fn = new CalriMex.Function.Function();
        Database db = fn.GetDatabaseConnection(99, 0);
        DbCommand cmd;
        cmd = db.GetStoredProcCommand("usp_tax_Intimation143");
        // A year value of 0 selects all years through the ALLYEAR query; any other value selects a
        // single year.
        if (Assyr == 0)
        {
            db.AddInParameter(cmd, "@QryId", DbType.String, "ALLYEAR");
        }
        else
        {
            db.AddInParameter(cmd, "@QryId", DbType.String, "Select");
        }
        db.AddInParameter(cmd, "@Assyear", DbType.Int32, Assyr);
        db.AddInParameter(cmd, "@sortcol", DbType.Int32, val1);
        db.AddInParameter(cmd, "@sortcol2", DbType.Int32, val2);
        db.AddInParameter(cmd, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
        db.AddInParameter(cmd, "@Filter", DbType.String, DDLItrTypes.SelectedValue);
        db.AddInParameter(cmd, "@ActionFilter", DbType.Int32, DDLAction.SelectedValue);
        // The date range is sent only when both boxes are filled; a single filled box is ignored.
        if (TxtFrom.Text.Trim() != "" && TxtTo.Text.Trim() != "")
        {
            db.AddInParameter(cmd, "@FromDt", DbType.DateTime, frn.getDateInBox(TxtFrom));
            // The end date gets 11:59:59 PM appended so that records from the whole last day fall
            // inside the range.
            db.AddInParameter(cmd, "@Todt", DbType.DateTime, Convert.ToDateTime(TxtTo.Text + " 11:59:59 PM"));
            db.AddInParameter(cmd, "@DateCol", DbType.Int32, Convert.ToInt32(RdoDate.SelectedValue));
        }
        db.AddInParameter(cmd, "@pageno", DbType.Int32, 2);
        if (SearchStr == true)
        {
            db.AddInParameter(cmd, "@SearchStr", DbType.String, TxtSearch.Text.Trim());
        }

        DataSet dsfields = new DataSet();
        dsfields = db.ExecuteDataSet(cmd);
        GvDetail.DataSource = dsfields.Tables[0];
        GvDetail.DataBind();

        Server.ScriptTimeout = ScriptTO;
        // Row indexes refer to the newly bound rows, so any earlier selection is cleared.
        HdnSelectedRow.Value = "";
        // Rectification is turned off for assessment year 2015 and later; year 0 (all years)
        // leaves it enabled.
        if (Assyr >= 2015)
        {
            BtnRect.Enabled = false;
        }
        else
        {
            BtnRect.Enabled = true;
        }

    }

    protected void DdlAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue),false);
    }

    /// <summary>
    /// Formats each data row. Cell 2 is the link that opens the intimation, cell 4 the status, cell
    /// 5 the year, cell 8 holds the action dropdown and cell 9 the date plus two controls shown for
    /// action code 1.
    /// </summary>
    protected void GvDetail_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[2].ToolTip = "Click here to view intimation";
            e.Row.Cells[2].Attributes.Add("class", "BLink");

            // GridView renders empty cells as &nbsp;, so it is stripped before the date test.
            if (e.Row.Cells[9].Text.Trim().Replace("&nbsp;", "") != "")
            {
                e.Row.Cells[9].Text = Convert.ToDateTime(e.Row.Cells[9].Text).ToString("dd/MM/yyyy");
            }
            // Rows whose status is NotPicked are shown bold and in red.
            if (e.Row.Cells[4].Text.Trim() == "NotPicked")
            {
                e.Row.Cells[4].Text = "<b>" + e.Row.Cells[4].Text.Trim() + "</b>";
                e.Row.Cells[4].Style.Add(HtmlTextWriterStyle.Color, "red");
            }

            // Clicking a row stores its index in HdnSelectedRow; the action buttons read that
            // index on the server.
            e.Row.Attributes.Add("onclick", "SelectRowClick(" + e.Row.RowIndex + ",this," + HdnSelectedRow.ClientID + ");GetScrollAmt();");
            int Asyr = Convert.ToInt32(e.Row.Cells[5].Text);
            ((LinkButton)e.Row.Cells[2].Controls[0]).Attributes.Add("onClick", "return GetScrollAmt();");

            ((DropDownList)e.Row.Cells[8].Controls[1]).SelectedValue = ((System.Data.DataRowView)e.Row.DataItem).Row["ActionCode"].ToString();
            // Action code 1 shows the extra element and button in cell 9, which are otherwise left
            // in their default display state.
            if (((System.Data.DataRowView)e.Row.DataItem).Row["ActionCode"].ToString() == "1")
            {
                ((HtmlGenericControl)e.Row.Cells[9].Controls[3]).Style[HtmlTextWriterStyle.Display] = "block";
                ((Button)e.Row.Cells[9].Controls[5]).Style[HtmlTextWriterStyle.Display] = "block";
            }
        }
    }

    /// <summary>
    /// Handles the Select link in a row. It loads the stored file through the OPENFILE query, falls
    /// back to files on disk, then opens it in one of four ways chosen by the Itr text: redirect,
    /// HTML view, reminder dialog or PDF view.
    /// </summary>
    protected void GvDetail_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        string codeno = "";
        string Belvanex = "";
        string CpcRef = "";
        int ASYear = 0;

        if (e.CommandName == "Select")
        {
            // The command argument is the row index within the current grid page.
            int Rno = Convert.ToInt32(e.CommandArgument);
            GridViewRow row = GvDetail.Rows[Rno];

            codeno = row.Cells[0].Text.ToString();

            CpcRef = row.Cells[6].Text.ToString().Replace("&nbsp;", "");
            ASYear = Convert.ToInt32(row.Cells[5].Text.ToString().Replace("&nbsp;", ""));




            Function fn = new CalriMex.Function.Function();
            Database db = fn.GetDatabaseConnection(99, 0);
            DbCommand cmd;
            cmd = db.GetStoredProcCommand("usp_tax_Intimation143");
            db.AddInParameter(cmd, "@QryId", DbType.String, "OPENFILE");
            db.AddInParameter(cmd, "@ClientId", DbType.String, codeno);
            db.AddInParameter(cmd, "@Assyear", DbType.Int32, ASYear);
            db.AddInParameter(cmd, "@CPCRefNo", DbType.String, CpcRef);
            DataSet dsfields = new DataSet();
            dsfields = db.ExecuteDataSet(cmd);

            Byte[] bytes = null;
            // The OPENFILE query must return a row; with none, reading Rows[0] throws. Stored
            // bytes win; otherwise the file is looked for under PData/CompuTax/<year>/<code>/, and
            // for NotPicked rows also under Intimation.
            if (dsfields.Tables[0].Rows[0]["Int143Data"] != DBNull.Value)
            {
                bytes = (byte[])dsfields.Tables[0].Rows[0]["Int143Data"];
            }
            else
            {
                if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + ASYear.ToString() + "\\" + codeno + "\\" + dsfields.Tables[0].Rows[0]["FlName"].ToString())) == true)
                {
                    bytes = File.ReadAllBytes(Server.MapPath("~\\PData\\CompuTax\\" + ASYear.ToString() + "\\" + codeno + "\\" + dsfields.Tables[0].Rows[0]["FlName"].ToString()));
                }
                else if (dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "NotPicked" && File.Exists(Server.MapPath("~\\Intimation\\" + dsfields.Tables[0].Rows[0]["FlName"].ToString())) == true)
                {
                    bytes = File.ReadAllBytes(Server.MapPath("~\\Intimation\\" + dsfields.Tables[0].Rows[0]["FlName"].ToString()));
                }
                else
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('File Not found.');", true);
                    return;
                }
            }

            // Itr values are compared exactly after trimming, so any spelling difference falls
            // through to the PDF branch.
            if (dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Non-Receipt of ITR-V")
            {
                Session["sIndData"] = bytes;
                Response.Redirect("RTF.aspx?Int143=1");
            }
            else if (dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Claim of Refund in your ITR" || dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Compliance-eFiling of ITR" || dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "E-Sahyog Letter" || dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Re-verification E-Sahyog" || dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "APPEAL U/S DTDRS2016" || dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "High Value Cash transactions" || dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Cash Transactions made during Demonetisation")
            {
                // HTML intimations are passed base64-encoded with a .htm extension to
                // objCOUtil.OpenFile when that object exists; otherwise RTF.aspx is opened.
                string Ctype = Convert.ToBase64String(bytes);
                string fileType = ".htm";
                string Script = "if (objCOUtil== undefined) window.open('RTF.aspx'); else objCOUtil.OpenFile('" + Ctype + "','" + fileType + "' );";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", Script, true);

            }
            else if (dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Reminder for eFiling of ITR")
            {
                string Ctype = Convert.ToBase64String(bytes);
                hdnbtstr.Value = Ctype;
                // The file is read as ASCII text. The first value is the text between "mid=" and
                // the following `" method="post"` marker; for a form action ending in mid=X"
                // method="post", fst points just after "mid=" and the substring is X.
                string BaseStr = System.Text.Encoding.ASCII.GetString(bytes);
                int fst = BaseStr.IndexOf("mid=") + "mid=".Length;
                int lst = BaseStr.IndexOf("\" method=\"post\"");
                string Firstmid = BaseStr.Substring(fst, lst - fst);
                hdnmid.Value = Firstmid;

                // The second value is the value attribute of the response.messageId hidden input,
                // taken up to the next `" />` after it.
                fst = BaseStr.IndexOf("<input type=\"hidden\" name=\"response.messageId\" value=\"") + "<input type=\"hidden\" name=\"response.messageId\" value=\"".Length;
                lst = BaseStr.IndexOf("\" />", fst);
                string Secondmid = BaseStr.Substring(fst, lst - fst);
                hdnmessid.Value = Secondmid;
                HdnRowid.Value = dsfields.Tables[0].Rows[0]["RowId"].ToString().Trim();
                HdnCodeno.Value = codeno;

                Hdnyear.Value = ASYear.ToString();

                // Covers the page with the dvDisable overlay and places DivReminder one seventh of
                // the way down, offset 250 pixels left of centre.
                string Script = "$(dvDisable).css({'display' : 'inline','top':0,'left':0,'width':document.body.clientWidth,'height': document.body.clientHeight});"
                + "$(DivReminder).css({'display' : '','top' : document.body.clientHeight/7,'left' : (document.body.clientWidth / 2)-250 });";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", Script, true);
            }
            else
            {
                // The belvanex column value is turned into ASCII bytes and used as the PDF
                // password where one is needed below.
                Belvanex = dsfields.Tables[0].Rows[0]["belvanex"].ToString();

                MemoryStream outStream = new MemoryStream();
                try
                {
                    byte[] passwordBytes = System.Text.Encoding.ASCII.GetBytes(Belvanex);
                    try
                    {
                        PdfReader pr = null;
                        // Three letter types are opened without a password. An unprotected
                        // "Intimation u/s 143(1)(a)" is opened without one when CPCRefNo is empty
                        // or has G22 after its first character; every other case supplies the
                        // password.
                        if (dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Non-Receipt of ITR-V at CPC,Bangalore")
                        {
                            pr = new PdfReader(bytes);
                        }
                        else if (dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Appreciation Letter")
                        {
                            pr = new PdfReader(bytes);
                        }
                        else if (dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Amount Outstanding Reminder")
                        {
                            pr = new PdfReader(bytes);
                        }
                        else if (IsPasswordProtected(bytes) == false && dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Intimation u/s 143(1)(a)")
                        {
                            if (dsfields.Tables[0].Rows[0]["CPCRefNo"].ToString() == "" || dsfields.Tables[0].Rows[0]["CPCRefNo"].ToString().IndexOf("G22") > 0)
                            {
                                pr = new PdfReader(bytes);
                            }
                            else
                            {
                                pr = new PdfReader(bytes, passwordBytes);
                            }
                        }
                        else
                        {
                            pr = new PdfReader(bytes, passwordBytes);
                        }

                        string CType = "";
                        // The raw bytes are stored first; the branches that re-encrypt replace
                        // them with the new bytes.
                        Session["sIndData"] = bytes;

                        if (dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Appreciation Letter")
                        {
                            CType = Convert.ToBase64String(bytes);
                        }
                        else if (dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Amount Outstanding Reminder")
                        {
                            CType = Convert.ToBase64String(bytes);
                        }
                        else if (IsPasswordProtected(bytes) == false && dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Intimation u/s 143(1)(a)")
                        {
                            if (dsfields.Tables[0].Rows[0]["CPCRefNo"].ToString() == "" || dsfields.Tables[0].Rows[0]["CPCRefNo"].ToString().IndexOf("G22") > 0)
                            {
                                CType = Convert.ToBase64String(bytes);
                            }
                            else
                            {
                                // Rewrites the PDF through iTextSharp with no user password,
                                // allowing printing and copying, so the viewer can open it without
                                // the password.
                                PdfEncryptor.Encrypt(pr, outStream, true, null, null, PdfWriter.AllowPrinting | PdfWriter.AllowCopy);
                                Byte[] EncBytes = outStream.ToArray();
                                Session["sIndData"] = EncBytes;
                                CType = Convert.ToBase64String(EncBytes);
                            }
                        }
                        else
                        {
                            PdfEncryptor.Encrypt(pr, outStream, true, null, null, PdfWriter.AllowPrinting | PdfWriter.AllowCopy);
                            Byte[] EncBytes = outStream.ToArray();
                            Session["sIndData"] = EncBytes;
                            CType = Convert.ToBase64String(EncBytes);
                        }

                        string fileType = ".pdf";
                        // CheckActiveX sets hdnCheckAX; when it reports false, RTF.aspx opens with
                        // Int143pdf=Y, and Session sIndData was set above for that request.
                        string Script = "CheckActiveX(); if ($('#hdnCheckAX').val()=='false') window.open('RTF.aspx?Int143pdf=Y'); else objCOUtil.OpenFile('" + CType + "','" + fileType + "' );";
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", Script, true);
                        outStream.Close();
                    }
                    catch
                    {
                        // Any failure while reading or encrypting, including a wrong password,
                        // ends here with a single alert.
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('Unable to open the file.');", true);
                    }

                    // The grid is reloaded after the PDF branch whether or not the file opened;
                    // the other branches do not reload it.
                    FillData(Convert.ToInt32(DdlAssYear.SelectedValue), false);
                }
                finally
                {
                    if (outStream != null)
                    {
                        outStream.Dispose();
                    }
                }
            }
        }
    }
    /// <summary>
    /// returns true if the PdfReader knows the file is password protected
    /// </summary>
    private bool IsPasswordProtected(Byte[] bytFile)
    {
        // Opening without a password throws BadPasswordException for a protected file. Other
        // exceptions, such as a damaged file, are not caught here and reach the caller; in
        // GvDetail_RowCommand that caller's catch shows an alert.
        try
        {
            PdfReader reader = new PdfReader(bytFile);
            return false;
        }
        catch (BadPasswordException)
        {
            return true;
        }
    }


    /// <summary>
    /// The sort links set the first sort index and reload; the index maps to a sort code as
    /// described in FillData.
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
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue),false);
    }
    /// <summary>
    /// LnkDate and LnkDiff both select index 3, which FillData sends as sort code 7.
    /// </summary>
    protected void LnkDate_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 3;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue),false);
    }

    /// <summary>
    /// Reloads with the current settings without changing the sort.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void LnkDiff_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 3;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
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
    /// Reloads without sending TxtSearch; BtnSearchAll_Click is the handler that includes it.
    /// </summary>
    protected void BtnSearch_Click(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    /// <summary>
    /// LnkClaim and Lnkremark both select index 4, which is sent as sort code 12.
    /// </summary>
    protected void LnkClaim_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 4;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    /// <summary>
    /// Index 5 is sent as 6; only indexes 3 and 4 are remapped.
    /// </summary>
    protected void LnkAllow_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 5;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void LnkActionYesNo_Click(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void LnkActionDt_Click(object sender, EventArgs e)
    {
        // Index 10 is sent as 11.
        Rdoopt.SelectedIndex = 10;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    protected void Lnkremark_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 4;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }

    protected void LnkCO_Home_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Forms/frmSwitchBoard.aspx");
    }
    /// <summary>
    /// The tax session must be set before the redirect, since the party selection page opens the
    /// computation form afterwards; ExitForm sends the user back to Intimation143.aspx.
    /// </summary>
    protected void LnkTax_Click(object sender, EventArgs e)
    {
        SetTaxsession();
        Response.Redirect("../Forms/FrmSelectParty.aspx?FormName=~/Tax/frmComputation.aspx&ExitForm=../OfficeAssistance/Intimation143.aspx");
    }

    /// <summary>
    /// Opens the rectification form for the selected row. A value in cell 11 marks a
    /// password-protected party and blocks the action. Tcodeno must be set before SetTaxsession,
    /// GetNameAddID and IsRetFile, which read it together with AssYear.
    /// </summary>
    protected void BtnRect_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
            return;
        string CpcRefNo = "";

        if (GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[11].Text.Trim() != "&nbsp;" && GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[11].Text.Trim() != "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Jspwdparty", "alert('Please check, Password protected party.');", true);
            return;
        }
        Session["Tcodeno"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["RefCode"] = Session["Tcodeno"].ToString();
        CpcRefNo = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[6].Text;
        Session["MinorId"] = "0";
        Session["DtCol"] = true;
        Session["TFRPRDT"] = DateTime.Now;
        // GridView renders an empty reference as &nbsp;, so it is removed before the value is
        // encrypted into the query string.
        CpcRefNo = CpcRefNo.Replace("&nbsp;", "");
        Session["RetFile"] = "";
        SetTaxsession();
        GetNameAddID();

        // Rectification goes ahead only when IsRetFile finds an unrevised filing entry; otherwise
        // the user is alerted and stays on the page.
        if (IsRetFile() == false)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsReturnopen", "alert('Please check, Return is not in lock mode, Return Filling entry not found.');", true);
            return;
        }
        Session["IntToRect"] = "OK";
        Response.Redirect("~/Tax/NT7GTRT/FrmRectification154.aspx?cpcno=" + frn.FQSEncrypt(CpcRefNo.Trim()));

    }



    /// <summary>
    /// Writes the current filters, sort indexes, page index and scroll offsets under the session
    /// id. setAsOldStatus reads them back when the page is reached with FromTax=1.
    /// </summary>
    private void SaveInfoInDb()
    {
        Database db = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand cmd;
        cmd = db.GetStoredProcCommand("usp_IntimationLastPageStatus");
        db.AddInParameter(cmd, "@QryType", DbType.String, "Save");
        db.AddInParameter(cmd, "@Sessionid", DbType.String, Session.SessionID);
        db.AddInParameter(cmd, "@AssYear", DbType.Int32, Convert.ToInt32(DdlAssYear.SelectedValue));
        db.AddInParameter(cmd, "@SearchStr", DbType.String, TxtSearch.Text.Trim());
        db.AddInParameter(cmd, "@FirstSort", DbType.String, Rdoopt.SelectedIndex);
        db.AddInParameter(cmd, "@SecSort", DbType.String, Rdoopt2.SelectedIndex);
        db.AddInParameter(cmd, "@DateFilterCriteria", DbType.String, Convert.ToInt32(RdoDate.SelectedValue));
        // A blank date box is saved as an empty string, which setAsOldStatus treats as no date.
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
    /// Setting up the tax session for rectification /Computation
    /// </summary>
    private void SetTaxsession()
    {
        // Fills the Session values the tax pages use. When All years is selected, the year comes
        // from cell 5 of the selected row; if that fails, for example because no row is selected,
        // it falls back to 2014.
        Session["Soft"] = "TAX";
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


        // The financial year is the year before the assessment year, joined by a hyphen:
        // assessment year 2016 gives "2015-2016".
        Session["FinancialYear"] = (Convert.ToInt32(Session["AssYear"].ToString()) - 1) + "-" + Session["AssYear"].ToString();
        Session["Software"] = "COMPUTAX";
        Session["SwRights"] = UserPermission.GetSwRightString(1, Convert.ToInt32(Session["UserId"]));

        // TaxUserId is -1 only when Log_Sys exists and is false; a missing Log_Sys keeps the
        // logged-in user id.
        if (Session["Log_Sys"] != null && !Convert.ToBoolean(Session["Log_Sys"]))
        {
            Session["TaxUserId"] = -1;
        }
        else
        {
            Session["TaxUserId"] = Session["UserId"];
        }
        Session["ConDBSal"] = new CalriMex.Function.Function().GetDatabaseString(1, Convert.ToInt32(Session["AssYear"].ToString()));
        // LicUpTo is one more than the year UserPermission reports as installed.
        Session["LicUpTo"] = UserPermission.getInstalledSwYear(1) + 1;


    }

    /// <summary>
    /// Loads name and address ids for the client and year, then fills name, status, gender, birth
    /// date and PAN from the client detail array. ASP.NET session keys are not case-sensitive, so
    /// TCodeNo here finds the Tcodeno value set by the caller.
    /// </summary>
    private void GetNameAddID()
    {
        object[] arr = new object[100];

        // This year string runs forward: assessment year 2016 gives "2016-2017", unlike
        // FinancialYear in SetTaxsession.
        string TYEAR = Session["AssYear"].ToString() + "-" + Convert.ToString(Convert.ToInt64(Session["AssYear"].ToString()) + 1);
        DataSet ds;

        ds = (DataSet)new GF().ExecuteSP(GF.RetType.DataSet, "GetRetFillingDate", "@ClientId~@rettype~@AYEAR", DbType.String, Session["TCodeNo"].ToString(), 0, DbType.Int32, 4, 0, DbType.String, TYEAR, 0);
        if (ds.Tables[0].Rows.Count > 0)
        {
            Session["nameid"] = ds.Tables[0].Rows[0]["nameid"].ToString();
            Session["addid"] = ds.Tables[0].Rows[0]["addid"].ToString();
            Session["addtype"] = ds.Tables[0].Rows[0]["addtype"].ToString();
        }
        else
        {
            // Without a filing row the ids default to 0, and addtype to 7.
            Session["nameid"] = "0";
            Session["addid"] = "0";
            Session["addtype"] = "7";
        }
        arr = Co.GetClientDetail("Name", Session["Tcodeno"].ToString(), Convert.ToInt32(Session["nameid"].ToString()));

        Session["nameid"] = Convert.ToInt32(arr[4]);
        Session["TStatus"] = Convert.ToInt32(arr[25]);
        Session["RStatus"] = "Y";
        Session["CName"] = arr[9].ToString();
        Session["SEX"] = arr[21].ToString();
        // A blank gender is stored as M.
        if (arr[21].ToString() == "")
        {
            Session["SEX"] = "M";
        }
        DateTime dt;

        // A birth date that does not parse is stored as null rather than as text.
        if (!DateTime.TryParse(arr[22].ToString(), out dt))
        {
            Session["DOB"] = null;
        }
        else
        {
            Session["DOB"] = arr[22].ToString();
        }

        Session["PANNO"] = arr[28].ToString();
    }

    /// <summary>
    /// Looks up the filing entry (rettype 1) for the client and year. It returns true, and stores
    /// the filing date in TFRPRDT, only when a row exists and Revised is not "True"; in every other
    /// case it sets RetFile to F.
    /// </summary>
    private bool IsRetFile()
    {
        string selectedtaxyear = Session["AssYear"].ToString() + "-" + Convert.ToString(Convert.ToInt64(Session["AssYear"].ToString()) + 1);


        DataSet ds;
        DataTable dt;
        ds = (DataSet)new GF().ExecuteSP(GF.RetType.DataSet, "GetRetFillingDate", "@ClientId~@rettype~@AYEAR", DbType.String, Session["TCodeNo"].ToString(), 0, DbType.Int32, 1, 0, DbType.String, selectedtaxyear, 0);

        dt = ds.Tables[0];
        if (dt.Rows.Count > 0)
        {
            if (dt.Rows[0]["Revised"].ToString() == "True")
            {
                Session["RetFile"] = "F";
                return false;
            }
            Session["RetFile"] = "T";
            Session["TFRPRDT"] = Convert.ToDateTime(dt.Rows[0]["FilingDate"]);
            return true;
        }
        else
        {
            Session["RetFile"] = "F";
            return false;
        }
    }
    /// <summary>
    /// Opens the departmental letters page for the selected row after the same password-protected
    /// party check used by the other row buttons. The year is taken from cell 5, whatever year the
    /// dropdown shows.
    /// </summary>
    protected void BtnDeptL_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
        {
            return;
        }
        if (GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[11].Text.Trim() != "&nbsp;" && GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[11].Text.Trim() != "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Jspwdparty", "alert('Please check, Password protected party.');", true);
            return;
        }
        string AssYear = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[5].Text;
        Session["AssYear"] = AssYear;

        // Cell 5 must hold a number; a blank cell makes this conversion throw.
        Session["FinancialYear"] = (Convert.ToInt32(AssYear) - 1) + "-" + AssYear;

        Session["SoftNo"] = 1;
        Session["DLExitForm"] = "../Master/OfficeAssistance/Intimation143.aspx";

        string CodeNo = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;

        Session["DLTabIndex"] = 7;
        Response.Redirect("~/DepartmentalLetter/DefaultDL.aspx?CodeNo=" + CodeNo.Trim() + "&Soft=" + 1);
    }
    /// <summary>
    /// Opens the tax home page for the selected client. The page state is saved first so a later
    /// request with FromTax=1 can restore it, and the client is also stored in cookies.
    /// </summary>
    protected void BtnComputation_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
        {
            return;
        }
        if (GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[11].Text.Trim() != "&nbsp;" && GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[11].Text.Trim() != "")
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
        Session["IntPage"] = "2";
      
        Response.Cookies["ck_swID"].Value = "1";
        Response.Cookies["ck_code"].Value = Session["Tcodeno"].ToString();

        Response.Redirect("~/Tax/TaxHomeV2.aspx?swId=1&CodeNo=" + Session["Tcodeno"].ToString() + "&RefCodeNo=" + Session["Tcodeno"].ToString() + "&YearId=" + Session["AssYear"].ToString() + "&PeriodId=&optionId=1");
    }
    /// <summary>
    /// Builds an RTF report of the same records as the grid. The query runs before the try block,
    /// so a database error is not turned into the report alert.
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

        try
        {
            bool landscapePrint = false;
            int Ayear = 0;
            if (DdlAssYear.SelectedValue == "0")
            {
                Ayear = 0;
            }
            else
            {
                Ayear = Convert.ToInt16(DdlAssYear.SelectedValue.ToString());
            }
            // Labels cover sort indexes 0 to 4; any other index leaves the label as just "Sort by:
            // ".
            string SortedBy = "";
            if (Rdoopt.SelectedIndex == 0)
            {
                SortedBy = "CodeNo";
            }
            if (Rdoopt.SelectedIndex == 1)
            {
                SortedBy = "Name";
            }
            if (Rdoopt.SelectedIndex == 2)
            {
                SortedBy = "PAN";
            }
            if (Rdoopt.SelectedIndex == 3)
            {
                SortedBy = "Diff.";
            }
            if (Rdoopt.SelectedIndex == 4)
            {
                SortedBy = "Remark";
            }
            SortedBy = "Sort by: " + SortedBy;
            short reportView = 0;
            string extraParam = "~~";
            // extraParam holds four values separated by ~: date column, from date, to date and
            // sort label. Without a full date range it becomes "~~~Sort by: Name" for the Name
            // sort.
            if (TxtFrom.Text.Trim() != "" && TxtTo.Text.Trim() != "")
            {
                extraParam = RdoDate.SelectedValue.ToString() + "~" + frn.getDateInBox(TxtFrom) + "~" + TxtTo.Text;
            }

            extraParam = extraParam + "~" + SortedBy;
            MasterReporting.clstaxprint objReportPrint = new MasterReporting.clstaxprint();

            string strRTFVal = "";
            strRTFVal = objReportPrint.Print_Intimation143Rep(Server.MapPath(@".\WordReport") + "\\" + "clt.rtf", 0, extraParam, reportView, landscapePrint, Ayear, ds, DDLItrTypes.SelectedItem.Text, "(Action Decided and Action Taken)");


            displayReport(this.Page, strRTFVal);
        }
        catch (Exception)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsReportErr", "alert('Unable to generate the report.');", true);
        }

    }
    protected void DDLItrTypes_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));

    }
    /// <summary>
    /// The new index is set before reloading so DataBind shows the requested page.
    /// </summary>
    protected void GvDetail_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GvDetail.PageIndex = e.NewPageIndex;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    /// <summary>
    /// Prepares an e-mail for the selected row with the intimation attached, using the same file
    /// lookup as GvDetail_RowCommand. It skips the password-protected party check the other row
    /// buttons make.
    /// </summary>
    protected void BtnMail_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
            return;



        string codeno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        string CpcRef = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[6].Text.Replace("&nbsp;", "");
        int ASYear = Convert.ToInt32(GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[5].Text);

        Function fn = new CalriMex.Function.Function();
        Database db = fn.GetDatabaseConnection(99, 0);
        DbCommand cmd;
        cmd = db.GetStoredProcCommand("usp_tax_Intimation143");
        db.AddInParameter(cmd, "@QryId", DbType.String, "OPENFILE");
        db.AddInParameter(cmd, "@ClientId", DbType.String, codeno);
        db.AddInParameter(cmd, "@Assyear", DbType.Int32, ASYear);
        db.AddInParameter(cmd, "@CPCRefNo", DbType.String, CpcRef);
        DataSet dsfields = new DataSet();
        dsfields = db.ExecuteDataSet(cmd);

        Byte[] bytes = null;
        if (dsfields.Tables[0].Rows[0]["Int143Data"] != DBNull.Value)
        {
            bytes = (byte[])dsfields.Tables[0].Rows[0]["Int143Data"];
        }
        else
        {
            if (File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + ASYear.ToString() + "\\" + codeno + "\\" + dsfields.Tables[0].Rows[0]["FlName"].ToString())) == true)
            {
                bytes = File.ReadAllBytes(Server.MapPath("~\\PData\\CompuTax\\" + ASYear.ToString() + "\\" + codeno + "\\" + dsfields.Tables[0].Rows[0]["FlName"].ToString()));
            }
            else if (dsfields.Tables[0].Rows[0]["Itr"].ToString().Trim() == "NotPicked" && File.Exists(Server.MapPath("~\\Intimation\\" + dsfields.Tables[0].Rows[0]["FlName"].ToString())) == true)
            {
                bytes = File.ReadAllBytes(Server.MapPath("~\\Intimation\\" + dsfields.Tables[0].Rows[0]["FlName"].ToString()));
            }
            else
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('File Not found.');", true);
                return;
            }
        }

        string Belvanex = dsfields.Tables[0].Rows[0]["belvanex"].ToString();

        MailUtil objMailUtil = new MailUtil(codeno);

        objMailUtil.Subject = "Intimation Received from IT department.";
        objMailUtil.Header = "Dear Sir/Madam,";
        // The body includes the belvanex value, which is the password used for the PDF in
        // GvDetail_RowCommand.
        objMailUtil.Body = "Please Find the Intimation for Ass. Year." + ASYear.ToString() + "  . The password to open the file is: " + Belvanex;
        objMailUtil.Footer = "By CompuTax";
        objMailUtil.MailFrom = "Intimation";
        objMailUtil.AddFile(bytes, "Intimation.pdf");

        // The prepared mail object is kept in Session Co_Mail before MailUtil redirects.
        Session["Co_Mail"] = objMailUtil;
        objMailUtil.Redirect("~/Master/OfficeAssistance/Intimation143.aspx", "~/Master/OfficeAssistance/Intimation143.aspx", -1, "");

    }
    /// <summary>
    /// Fills client name and status for the selected row, then opens the Form 26AS import page in a
    /// dialog with down=2.
    /// </summary>
    protected void Btn26AS_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
        {
            return;
        }
        if (GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[11].Text.Trim() != "&nbsp;" && GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[11].Text.Trim() != "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Jspwdparty", "alert('Please check, Password protected party.');", true);
            return;
        }
        string CodeNo = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["AssYear"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[5].Text;

        object[] arr = new object[100];
        CalriMex.Pridedor Co = new CalriMex.Pridedor();
        arr = Co.GetClientDetail("Name", CodeNo, 0);
        Session["CName"] = arr[9].ToString();
        Session["TStatus"] = Convert.ToInt32(arr[25]);

        ScriptManager.RegisterStartupScript(this, this.GetType(), "jsView26AS", "showDialog('../../tax/Deductions/ImpForm26asNew.aspx?CodeNo=" + CodeNo + "&down=2','CompuTax','dialogHeight=490px;dialogWidth=540px;status:no;address:no;scroll=no;center=yes;');", true);


    }
    protected void BtnSearchAll_Click(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue),true);
    }

    /// <summary>
    /// Runs the same query as FillData, minus the search text, and returns the data set instead of
    /// binding the grid; sort codes map the same way, so 3 becomes 7 and 4 becomes 12.
    /// </summary>
    private DataSet FillDataForReport(int Assyr)
    {
        int ScriptTO = Server.ScriptTimeout;
        Server.ScriptTimeout = System.Int32.MaxValue;

        int val1 = 0;
        int val2 = 0;
        val1 = Rdoopt.SelectedIndex + 1;
        val2 = Rdoopt2.SelectedIndex + 1;
        if (val1 == 4)
        { val1 = 7; }
        if (val1 == 5)
        { val1 = 12; }

        if (val2 == 4)
        { val2 = 7; }
        if (val2 == 5)
        { val2 = 12; }
        Function fn = new CalriMex.Function.Function();
        Database db = fn.GetDatabaseConnection(99, 0);
        DbCommand cmd;
        cmd = db.GetStoredProcCommand("usp_tax_Intimation143");
        if (Assyr == 0)
        {
            db.AddInParameter(cmd, "@QryId", DbType.String, "ALLYEAR");
        }
        else
        {
            db.AddInParameter(cmd, "@QryId", DbType.String, "Select");
        }
        db.AddInParameter(cmd, "@Assyear", DbType.Int32, Assyr);
        db.AddInParameter(cmd, "@sortcol", DbType.Int32, val1);
        db.AddInParameter(cmd, "@sortcol2", DbType.Int32, val2);
        db.AddInParameter(cmd, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
        db.AddInParameter(cmd, "@Filter", DbType.String, DDLItrTypes.SelectedValue);
        db.AddInParameter(cmd, "@ActionFilter", DbType.Int32, DDLAction.SelectedValue);
        if (TxtFrom.Text.Trim() != "" && TxtTo.Text.Trim() != "")
        {
            db.AddInParameter(cmd, "@FromDt", DbType.DateTime, frn.getDateInBox(TxtFrom));
            db.AddInParameter(cmd, "@Todt", DbType.DateTime, Convert.ToDateTime(TxtTo.Text + " 11:59:59 PM"));
            db.AddInParameter(cmd, "@DateCol", DbType.Int32, Convert.ToInt32(RdoDate.SelectedValue));
        }
        db.AddInParameter(cmd, "@pageno", DbType.Int32, 2);

        DataSet dsfields = new DataSet();
        dsfields = db.ExecuteDataSet(cmd);
        Server.ScriptTimeout = ScriptTO;
        return dsfields;
    }

    /// <summary>
    /// Sends the report text to the client. When hdnCheckAX is true, the RTF goes into HdnStrRTF
    /// for client-side preview or printing; otherwise it is kept in Session and RTF.aspx is opened.
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {

        // With noOfCopies at 0, the preview script is the one registered, not the print script.
        int noOfCopies = 0;


        string strScriptForRTF = "";

        if (Pg.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;

            // Without a ScriptManager, the script only defines Preview_RTF for the page to call;
            // with one, print_Intimation1 is run directly.
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                if (noOfCopies > 0)
                {
                    strScriptForRTF = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + noOfCopies + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    strScriptForRTF = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                }
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", strScriptForRTF, true);
            }
            else
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "print_Intimation1();", true);
            }
        }
        else
        {
            // RTF.aspx is given the file name and content through these Session values.
            Session["sFilename"] = "IntimationReport.rtf";
            Session["sRtfVal"] = retVal;

            if(ScriptManager.GetCurrent(Pg) == null)
            {
            strScriptForRTF = "function Preview_RTF(){window.open('RTF.aspx');}";
            Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", strScriptForRTF, true);
            }
            else
            {
            strScriptForRTF = "window.open('RTF.aspx');";
            ScriptManager.RegisterStartupScript(Pg,this.GetType(), "Script1", strScriptForRTF, true);
            }
       }
    }


}
