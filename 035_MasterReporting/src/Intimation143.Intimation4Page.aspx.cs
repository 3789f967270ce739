/*
 * Lists tax intimation records in a paged grid and lets the user open, mail, report on or act on
 * one record. Page_Load either binds fresh data through FillData or, when FromTax=1 arrives,
 * restores the view saved by SaveInfoInDb via setAsOldStatus. Every rebind calls the same stored
 * procedure, with sort and filter values read from the radio lists and the type dropdown. The
 * chosen row travels as a page-relative index in HdnSelectedRow, which the client fills on row
 * click and each FillData clears. Hand-offs to other modules fill Session keys through
 * SetTaxsession, GetNameAddID and IsRetFile, then redirect.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Web.SessionState;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using iTextSharp.text.pdf;
using MasterReporting;

public partial class Master_OfficeAssistance_Intimation4 : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// Created anew in Page_Load on every request. BtnRect_Click can rely on it because control
    /// events run after Page_Load.
    /// </summary>
    private frontEndFunctions frn;

    /// <summary>
    /// Typed accessor over the request's profile. The cast fails if the configured profile is not a
    /// DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // The Cancel button navigates on the client to default.aspx and returns false, so it never
        // posts back.
        BtnCancel.Attributes.Add("onclick", "document.location.replace('default.aspx');return false;");
        frn = new frontEndFunctions(2);
        frn.ManagePageKeyDown(this.Page);

        // SetHeight is registered on every load and postback, so the layout is recomputed each
        // time the grid is re-rendered.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "jsHi", "SetHeight();", true);
        
        if (!IsPostBack)
        {
            // A return from the tax module (FromTax=1) restores the saved year, sort, filter, page
            // and scroll. Any other first visit binds the selected year without a search string.
            if (Request.QueryString["FromTax"] != null && Request.QueryString["FromTax"] == "1")
            {
                setAsOldStatus();
            }
            else
            {
                FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
            }

            TxtSearch.Attributes.Add("onfocus", "");
            // Each key-up calls the client SearchDetail with the grid, the sort radio list and a
            // hidden row field. The server-side search runs only through BtnSearchAll.
            TxtSearch.Attributes.Add("onkeyup", "return SearchDetail(this," + GvDetail.ClientID + "," + Rdoopt.ClientID + "," + HdnSelRow.ClientID + ")");
            // Keeps the separate header panel horizontally aligned with the scrolling grid panel.
            pnl1.Attributes.Add("onScroll", PnlHeader.ClientID + ".scrollLeft=this.scrollLeft;");

            // Only the presence of ShowUnprocess matters, so any value, even an empty one, opens
            // the dialog.
            if (Request.QueryString["ShowUnprocess"] != null)
            {
                Showunprocessed();
            }

        }

        // On every postback the IntToRect flag is dropped, so it survives only into the request
        // that redirects away. The saved scroll position is reapplied after the grid re-renders.
        if (IsPostBack == true)
        {
            Session.Remove("IntToRect");
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll", "SetScrollAmt();", true);
        }

        // Each action button first asks the client CheckClientSelect whether a row is chosen. All
        // of them pass 1 except the rectification button, which passes 2.
        BtnDeptL.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        BtnRect.Attributes.Add("onclick", "return CheckClientSelect(2," + HdnSelectedRow.ClientID + ")");
        BtnComputation.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        BtnMail.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        Btn26AS.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        BtnSearchAll.Attributes.Add("onclick", "return CheckOptionSelectedNew(4);");
    }
    /// <summary>
    /// Restores the grid view stored under Session.SessionID by SaveInfoInDb. A session with no
    /// stored row keeps the current control values and still rebinds below.
    /// </summary>
    private void setAsOldStatus()
    {
        Database db = new Function().GetDatabaseConnection(99, 0);
        DbCommand sqlCommand;
        sqlCommand = db.GetStoredProcCommand("usp_IntimationLastPageStatus");
        db.AddInParameter(sqlCommand, "@QryType", DbType.String, "Select");
        db.AddInParameter(sqlCommand, "@Sessionid", DbType.String, Session.SessionID);
        DataSet dsResult = new DataSet();

        dsResult = db.ExecuteDataSet(sqlCommand);
        if (dsResult.Tables[0].Rows.Count > 0)
        {
            DdlAssYear.SelectedValue = dsResult.Tables[0].Rows[0]["AssYear"].ToString();
            TxtSearch.Text = dsResult.Tables[0].Rows[0]["SearchStr"].ToString();
            Rdoopt.SelectedIndex = Convert.ToInt32(dsResult.Tables[0].Rows[0]["FirstSort"].ToString());
            Rdoopt2.SelectedIndex = Convert.ToInt32(dsResult.Tables[0].Rows[0]["SecSort"].ToString());
            DDLItrTypes.SelectedValue = dsResult.Tables[0].Rows[0]["ItrType"].ToString();
            // Page index 0 is the grid default, so only a positive stored index is applied.
            if (Convert.ToInt32(dsResult.Tables[0].Rows[0]["PageIndex"]) > 0)
            {
                GvDetail.PageIndex = Convert.ToInt32(dsResult.Tables[0].Rows[0]["PageIndex"]);
            }
            // Scroll offsets go into hidden fields that the client SetScrollAmt script, registered
            // below, reads back.
            HdnScrollAmount.Value = dsResult.Tables[0].Rows[0]["ScrollAmt"].ToString();
            HdnScrollLeft.Value = dsResult.Tables[0].Rows[0]["ScrollLeft"].ToString();

        }
        // The restored search text is shown in the box but not applied, because FillData is called
        // with SearchStr false.
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue), false);
        Session.Remove("IntToRect");
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll", "SetScrollAmt();", true);

    }
    /// <summary>
    /// Plain rebind without the search text, used by most sort, filter and paging handlers.
    /// </summary>
    private void FillData(int Assyr)
    {
        FillData(Assyr, false);
    }
    /// <summary>
    /// Binds the grid from usp_tax_Intimation143, translating the sort radio positions to column
    /// numbers for the procedure. An Assyr of 0 selects the all-years query. Rebinding clears
    /// HdnSelectedRow, so a row must be picked again after any sort, page or filter change.
    /// </summary>
    private void FillData(int Assyr, bool SearchStr)
    {
        // The script timeout is lifted for the query and put back after binding.
        int scrip = Server.ScriptTimeout;
        Server.ScriptTimeout = Int32.MaxValue;
        

        // Radio positions are zero-based and the procedure's columns one-based. After the +1, the
        // values 4, 5 and 6 jump to 7, 12 and 11. Example: index 3 gives 4, which becomes 7, and
        // the later checks against 5 and 6 do not touch it again. Index 6 also gives 7, so both
        // positions reach the same column.
        int sortcol = Rdoopt.SelectedIndex + 1;
        int sortcol2 = Rdoopt2.SelectedIndex + 1;

        if (sortcol == 4)
        {
            sortcol = 7;
        }
        if (sortcol == 5)
        {
            sortcol = 12;
        }
        if (sortcol == 6)
        {
            sortcol = 11;
        }
        // The secondary sort from Rdoopt2 follows the same mapping.
        if (sortcol2 == 4)
        {
            sortcol2 = 7;
        }
        if (sortcol2 == 5)
        {
            sortcol2 = 12;
        }
        if (sortcol2 == 6)
        {
            sortcol2 = 11;
        }

        Database db = new Function().GetDatabaseConnection(99, 0);
        DbCommand sqlCommand;


        sqlCommand = db.GetStoredProcCommand("usp_tax_Intimation143");
        if (Assyr == 0)
        {
            db.AddInParameter(sqlCommand, "@QryId", DbType.String, "ALLYEAR");

        }
        else
        {
            db.AddInParameter(sqlCommand, "@QryId", DbType.String, "Select");
        }
        db.AddInParameter(sqlCommand, "@Assyear", DbType.Int32, Assyr);
        db.AddInParameter(sqlCommand, "@sortcol", DbType.Int32, sortcol);
        db.AddInParameter(sqlCommand, "@sortcol2", DbType.Int32, sortcol2);
        db.AddInParameter(sqlCommand, "@sMasterD", DbType.String, DBConnect.GetDbName());
        db.AddInParameter(sqlCommand, "@Filter", DbType.String, DDLItrTypes.SelectedValue);
        db.AddInParameter(sqlCommand, "@pageno", DbType.Int32, 4);
        // The search parameter is added only when BtnSearchAll asks for it; otherwise it is left
        // out of the call.
        if (SearchStr)
        {
            db.AddInParameter(sqlCommand, "@SearchStr", DbType.String, TxtSearch.Text.Trim());
        }


        DataSet dsResult = new DataSet();

        dsResult = db.ExecuteDataSet(sqlCommand);
        GvDetail.DataSource = dsResult.Tables[0];
        GvDetail.DataBind();

        Server.ScriptTimeout = scrip;
        // Clearing the selection matters because row indexes refer to the newly bound page.
        HdnSelectedRow.Value = "";
        // Rectification is enabled only for years before 2015, so the all-years value 0 leaves it
        // enabled.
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
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue), false);
    }
    /// <summary>
    /// Formats each data row after binding. The cell positions used here and in the action handlers
    /// must match the grid's column order.
    /// </summary>
    protected void GvDetail_RowDataBound(object sender, GridViewRowEventArgs e)
    {

        if (e.Row.RowType == DataControlRowType.DataRow)
        {


            e.Row.Cells[2].ToolTip = "Click here to view intimation";
            e.Row.Cells[2].Attributes.Add("class", "BLink");



            // Bound empty cells render as &nbsp;, so that entity is stripped before deciding
            // whether a date is present. Non-empty text is parsed with the current culture and
            // shown as dd/MM/yyyy.
            if (e.Row.Cells[9].Text.Trim().Replace("&nbsp;", "") != "")
            {
                e.Row.Cells[9].Text = Convert.ToDateTime(e.Row.Cells[9].Text).ToString("dd/MM/yyyy");
            }
            if (e.Row.Cells[11].Text.Trim().Replace("&nbsp;", "") != "")
            {
                e.Row.Cells[11].Text = Convert.ToDateTime(e.Row.Cells[11].Text).ToString("dd/MM/yyyy");
            }
            // Rows whose status cell reads NotPicked are shown in bold red. RowCommand treats the
            // same value in the Itr column as the cue to look in the Intimation folder.
            if (e.Row.Cells[4].Text.Trim() == "NotPicked")
            {
                e.Row.Cells[4].Text = "<b>" + e.Row.Cells[4].Text.Trim() + "</b>";
                e.Row.Cells[4].Style.Add(HtmlTextWriterStyle.Color, "red");
            }


            // A row click passes the page-relative RowIndex to the client, which stores it in
            // HdnSelectedRow. Handlers later index GvDetail.Rows with it, and that collection
            // holds only the current page.
            e.Row.Attributes.Add("onclick", "SelectRowClick(" + e.Row.RowIndex + ",this," + HdnSelectedRow.ClientID + ");GetScrollAmt();");

            int PageNo = Convert.ToInt32(e.Row.Cells[5].Text);
            ((LinkButton)e.Row.Cells[2].Controls[0]).Attributes.Add("onClick", "return GetScrollAmt();");


            ((DropDownList)e.Row.Cells[8].Controls[1]).SelectedValue = ((DataRowView)e.Row.DataItem).Row["ActionCode"].ToString();
        }

    }
    /// <summary>
    /// Opens the document behind a clicked row. The bytes come from the Int143Data blob if present,
    /// else from the per-year, per-client folder under PData, else, for NotPicked records, from the
    /// Intimation folder. The trimmed Itr text then picks how the document is shown: a redirect, an
    /// HTML hand-off to the client, a reminder overlay, or a PDF unlocked when needed.
    /// </summary>
    protected void GvDetail_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        string codeno = "";
        string cpcrefno = "";
        string Itr = "";
        int Assyr = 0;

        if (e.CommandName == "Select")
        {
            // The Select command argument is the row index on the current page.
            int rno = Convert.ToInt32(e.CommandArgument);
            GridViewRow gr = GvDetail.Rows[rno];

            codeno = gr.Cells[0].Text.ToString();
            // Cell 6 holds the reference sent as @CPCRefNo. &nbsp; is removed so an empty cell
            // sends an empty string.
            Itr = gr.Cells[6].Text.ToString().Replace("&nbsp;", "");
            Assyr = Convert.ToInt32(gr.Cells[5].Text.ToString().Replace("&nbsp;", ""));

            Database db = new Function().GetDatabaseConnection(99, 0);
            DbCommand sqlCommand;
            sqlCommand = db.GetStoredProcCommand("usp_tax_Intimation143");
            db.AddInParameter(sqlCommand, "@QryId", DbType.String, "OPENFILE");

            db.AddInParameter(sqlCommand, "@ClientId", DbType.String, codeno);
            db.AddInParameter(sqlCommand, "@Assyear", DbType.Int32, Assyr);
            db.AddInParameter(sqlCommand, "@CPCRefNo", DbType.String, Itr);

            DataSet dsResult = new DataSet();

            dsResult = db.ExecuteDataSet(sqlCommand);
            byte[] response=null;
            
            // Only the first row of the OPENFILE result is used, so an empty result throws here.
            if (dsResult.Tables[0].Rows[0]["Int143Data"] != DBNull.Value)
            {
                response = (byte[])dsResult.Tables[0].Rows[0]["Int143Data"];
            }
            else
            {
                // The folder path is built from the year, the client code and the FlName column.
                // For example, year 2020 and code A1 give a path ending in 2020\A1\ followed by
                // FlName.
                if (File.Exists(this.Server.MapPath("~\\PData\\CompuTax\\" + Assyr.ToString() + "\\" + codeno + "\\" + dsResult.Tables[0].Rows[0]["FlName"].ToString())))
                {
                    response = File.ReadAllBytes(this.Server.MapPath("~\\PData\\CompuTax\\" + Assyr.ToString() + "\\" + codeno + "\\" + dsResult.Tables[0].Rows[0]["FlName"].ToString()));
                    
                }
                else if (dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "NotPicked" && File.Exists(Server.MapPath("~\\Intimation\\" + dsResult.Tables[0].Rows[0]["FlName"].ToString())))
                {
                    response = File.ReadAllBytes(Server.MapPath("~\\Intimation\\" + dsResult.Tables[0].Rows[0]["FlName"].ToString()));
                }
                else
                {
                    // When no source is found the user gets an alert and nothing more runs,
                    // including the rebind at the end.
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('File Not found.');", true);
                    return;
                }
            }


          

            // The text is trimmed and compared exactly, so the longer at-CPC non-receipt text does
            // not take this branch and goes on to the PDF handling. This type redirects to
            // RTF.aspx with the bytes in Session["sIndData"].
            if (dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Non-Receipt of ITR-V")
            {
                Session["sIndData"] = response;
                Response.Redirect("RTF.aspx?Int143=1");
            }
            else if (dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Claim of Refund in your ITR" || dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Compliance-eFiling of ITR" || dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "E-Sahyog Letter" || dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Re-verification E-Sahyog" || dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "APPEAL U/S DTDRS2016" || dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "High Value Cash transactions" || dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Cash Transactions made during Demonetisation")
            {
                // These letter types are HTML. The bytes go base64-encoded into the page script,
                // which passes them to objCOUtil.OpenFile with a .htm extension, or opens RTF.aspx
                // when that object is undefined.
                string str = System.Convert.ToBase64String(response);
                string ext=".htm";
                string script = "if (objCOUtil== undefined) window.open('RTF.aspx'); else objCOUtil.OpenFile('" + str + "','" + ext + "' );";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", script, true);

            }
            else if (dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Reminder for eFiling of ITR")
            {
                // The reminder is an HTML form. Its raw bytes are kept in hdnbtstr, and two values
                // are cut out of its ASCII text for the overlay.
                string str = System.Convert.ToBase64String(response);
                hdnbtstr.Value = str;

                string data = System.Text.Encoding.ASCII.GetString(response);
                // mid runs from just after "mid=" to the first `" method="post"`, searched from
                // the start of the text. For example, `?mid=XY7" method="post"` yields XY7. If the
                // end marker is missing, the negative length makes Substring throw.
                int startIndex = data.IndexOf("mid=") + "mid=".Length;
                int endIndex = data.IndexOf("\" method=\"post\"");
                string mid = data.Substring(startIndex, endIndex - startIndex);
                hdnmid.Value = mid;

                // messageId is the value attribute of the hidden response.messageId input, ending
                // at the next `" />` after that attribute.
                startIndex = data.IndexOf("<input type=\"hidden\" name=\"response.messageId\" value=\"") + "<input type=\"hidden\" name=\"response.messageId\" value=\"".Length;
                endIndex = data.IndexOf("\" />", startIndex);
                string messid = data.Substring(startIndex, endIndex - startIndex);
                hdnmessid.Value = messid;

                // Row id, client code and year are kept in hidden fields so the reminder overlay's
                // later postback can identify the record.
                HdnRowid.Value = dsResult.Tables[0].Rows[0]["RowId"].ToString().Trim();
                HdnCodeno.Value = codeno;
                Hdnyear.Value = Assyr.ToString();

                // Stretches dvDisable over the whole page and places DivReminder a seventh of the
                // way down, 250 px left of the horizontal centre.
                string script = "$(dvDisable).css({'display' : 'inline','top':0,'left':0,'width':document.body.clientWidth,'height': document.body.clientHeight});$(DivReminder).css({'display' : '','top' : document.body.clientHeight/7,'left' : (document.body.clientWidth / 2)-250 });";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", script, true);

            }
            else
            {
                // The belvanex column supplies the password, which is turned into ASCII bytes
                // below for PdfReader.
                cpcrefno = dsResult.Tables[0].Rows[0]["belvanex"].ToString();
                        
                using (MemoryStream ms = new MemoryStream())
                {
                    byte[] passbytes = System.Text.Encoding.ASCII.GetBytes(cpcrefno);

                    try
                    {
                        PdfReader reader= null;
                        // Three letter types are read without a password. So is an unprotected
                        // 143(1)(a) intimation whose CPCRefNo is empty or contains G22 after its
                        // first character, since IndexOf must be above 0. Everything else is
                        // opened with passbytes, and a wrong password raises an exception caught
                        // below.
                        if (dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Non-Receipt of ITR-V at CPC,Bangalore")
                        {
                            reader = new PdfReader(response);
                        }
                        else if (dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Appreciation Letter")
                        {
                            reader = new PdfReader(response);
                        }
                        else if (dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Amount Outstanding Reminder")
                        {
                            reader = new PdfReader(response);
                        }
                        else if (IsPasswordProtected(response) == false && dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Intimation u/s 143(1)(a)" && (dsResult.Tables[0].Rows[0]["CPCRefNo"].ToString() == "" || dsResult.Tables[0].Rows[0]["CPCRefNo"].ToString().IndexOf("G22")>0))
                        {
                            reader = new PdfReader(response);
                        }
                        else
                        {
                            reader = new PdfReader(response, passbytes);
                        }

                        
                        string str = "";
                        // Session["sIndData"] first gets the original bytes. The encrypt branch
                        // replaces them with the rewritten copy.
                        Session["sIndData"] = response;

                        // Types read without a password are sent unchanged, except the at-CPC
                        // non-receipt letter. That letter is read without a password above but
                        // still goes through the rewrite below.
                        if (dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Appreciation Letter")
                        {
                            str = System.Convert.ToBase64String(response);
                        }
                        else if (dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Amount Outstanding Reminder")
                        {
                            str = System.Convert.ToBase64String(response);
                        }
                        else if (IsPasswordProtected(response) == false && dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Intimation u/s 143(1)(a)" && (dsResult.Tables[0].Rows[0]["CPCRefNo"].ToString() == "" || dsResult.Tables[0].Rows[0]["CPCRefNo"].ToString().IndexOf("G22") > 0))
                        {
                            str = System.Convert.ToBase64String(response);
                        }
                        else
                        {
                            // Writes the opened document to ms again with null user and owner
                            // passwords and the given permission value. The result replaces the
                            // session bytes and is what the client receives.
                            PdfEncryptor.Encrypt(reader, ms, true, null, null, 2068);
                            byte[] strres = ms.ToArray();
                            Session["sIndData"] = strres;
                            str = System.Convert.ToBase64String(strres);
                        }                    
                        
                        string ext = ".pdf";

                        // CheckActiveX sets hdnCheckAX on the client. When it reports false, the
                        // PDF opens through RTF.aspx?Int143pdf=Y; otherwise objCOUtil.OpenFile
                        // gets the base64 text.
                        string script = "CheckActiveX(); if ($('#hdnCheckAX').val()=='false') window.open('RTF.aspx?Int143pdf=Y'); else objCOUtil.OpenFile('" + str + "','" + ext + "' );";
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", script, true);


                        ms.Close();
                    }
                    catch
                    {
                        // Any failure opening, checking or rewriting the PDF, including a wrong
                        // password, ends in this alert.
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('Unable to open the file.');", true);
                    }

                    // The grid is rebound after the PDF path whether or not it succeeded, which
                    // clears the row selection.
                    FillData(Convert.ToInt32(DdlAssYear.SelectedValue), false);
                }
            }
            

        }

    }
    /// <summary>
    /// Returns true only when iTextSharp rejects the bytes with BadPasswordException. Any other
    /// read error is not caught here and reaches the caller's own handler.
    /// </summary>
    private bool IsPasswordProtected(byte[] bytFile)
    {
        try
        {
            // This will fail if a password protected PDF is attempted to be read.
            PdfReader pdfReader = new PdfReader(bytFile);


            return false;
        }
        catch (iTextSharp.text.pdf.BadPasswordException)
        {
            return true;
        }
    }
    
    
    /// <summary>
    /// Each header link sets the primary sort radio and rebinds. The search text is not reapplied.
    /// </summary>
    protected void LnkCodeno_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 0;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue),false);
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
    /// Index 7 reaches the procedure as sort column 8, and index 8 (LinkButton2) as 9.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        Rdoopt.SelectedIndex = 7;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    /// <summary>
    /// LnkDiff selects the same position as LnkDate (3), which FillData turns into sort column 7.
    /// </summary>
    protected void LnkDiff_Click(object sender, EventArgs e)
    {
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
    /// <summary>
    /// Position 4 becomes sort column 12 in FillData, and Lnkremark selects that same position.
    /// Position 5 (LnkAllow) becomes 11.
    /// </summary>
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
    /// Positions 9 and 10 reach the procedure as 10 and 11, so position 10 yields the same column
    /// number as position 5.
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
    /// Prepares the tax session for the current year, or for the selected row's year when all years
    /// are shown. It then sends the user to party selection with this page as the exit form.
    /// </summary>
    protected void LnkTax_Click(object sender, EventArgs e)
    {
        SetTaxsession();

        Response.Redirect("../Forms/FrmSelectParty.aspx?FormName=~/Tax/frmComputation.aspx&ExitForm=../OfficeAssistance/Intimation143.aspx");
    }
    /// <summary>
    /// Sends the selected record to the rectification page. It refuses rows whose cell 15 holds any
    /// text, and records that IsRetFile finds missing or revised. The reference from cell 6 is
    /// passed through frn.FQSEncrypt in the query string.
    /// </summary>
    protected void BtnRect_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "") return;

        if (GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "&nbsp;" && GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Jspwdparty", "alert('Please check, Password protected party.');", true);
            return;
        }


        string str = "";

        Session["Tcodeno"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["RefCode"] = Session["Tcodeno"].ToString();


        str = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[6].Text;

        Session["MinorId"] = "0";
        Session["DtCol"] = true;

        // Defaults the date to now. IsRetFile overwrites it with the stored FilingDate when the
        // return is found.
        Session["TFRPRDT"] = System.DateTime.Now;
        str = str.Replace("&nbsp;", "");

        Session["RetFile"] = "";

        // SetTaxsession must come first, because GetNameAddID and IsRetFile both read the
        // Session["AssYear"] it sets.
        SetTaxsession();
        GetNameAddID();
        


        if (IsRetFile() == false)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsReturnopen", "alert('Please check, Return is not in lock mode, Return Filling entry not found.');", true);
            return;
        }
        // Set just before the redirect. The next postback on this page removes it again in
        // Page_Load.
        Session["IntToRect"] = "OK";
        Response.Redirect("~/Tax/NT7GTRT/FrmRectification154.aspx?cpcno=" + frn.FQSEncrypt(str.Trim()));

    }
    /// <summary>
    /// Stores the current grid view under the session ID so setAsOldStatus can restore it when the
    /// tax module returns with FromTax=1. The date range is saved empty, and the numeric values are
    /// sent as strings.
    /// </summary>
    private void SaveInfoInDb()
    {
        Database db = new Function().GetDatabaseConnection(99, 0);
        DbCommand sqlCommand;
        sqlCommand = db.GetStoredProcCommand("usp_IntimationLastPageStatus");
        db.AddInParameter(sqlCommand, "@QryType", DbType.String, "Save");
        db.AddInParameter(sqlCommand, "@Sessionid", DbType.String, Session.SessionID);
        db.AddInParameter(sqlCommand, "@AssYear", DbType.Int32, Convert.ToInt32(DdlAssYear.SelectedValue));
        db.AddInParameter(sqlCommand, "@SearchStr", DbType.String, TxtSearch.Text.Trim());
        db.AddInParameter(sqlCommand, "@FirstSort", DbType.String, Rdoopt.SelectedIndex);
        db.AddInParameter(sqlCommand, "@SecSort", DbType.String, Rdoopt2.SelectedIndex);
        db.AddInParameter(sqlCommand, "@DateFrom", DbType.String, "");
        db.AddInParameter(sqlCommand, "@DateTo", DbType.String, "");
        db.AddInParameter(sqlCommand, "@ItrType", DbType.String, DDLItrTypes.SelectedValue);
        db.AddInParameter(sqlCommand, "@PageIndex", DbType.String, GvDetail.PageIndex);
        db.AddInParameter(sqlCommand, "@ScrollAmt", DbType.String, HdnScrollAmount.Value);
        db.AddInParameter(sqlCommand, "@ScrollLeft", DbType.String, HdnScrollLeft.Value);
        
        db.ExecuteNonQuery(sqlCommand);

    }

    /// <summary>
    /// Fills the Session keys the tax module reads. With all years selected ("0"), the year comes
    /// from the selected row's cell 5. If no row is selected or the cell is not numeric, the
    /// conversion throws and 2014 is used.
    /// </summary>
    private void SetTaxsession()
    {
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

        // Builds the year before and the assessment year; for example, 2020 gives "2019-2020". The
        // subtraction is integer arithmetic done before the string concatenation.
        Session["FinancialYear"] = Convert.ToInt32(Session["AssYear"].ToString()) - 1 + "-" + Session["AssYear"].ToString();

        Session["Software"] = "COMPUTAX";

        Session["SwRights"] = UserPermission.GetSwRightString(1, Convert.ToInt32(Session["UserId"]));

        // TaxUserId is -1 only when Log_Sys is present and false. A missing key keeps the
        // logged-in UserId.
        if (Session["Log_Sys"] != null && !Convert.ToBoolean(Session["Log_Sys"]))
        {
            Session["TaxUserId"] = -1;
        }
        else
        {
            Session["TaxUserId"] = Session["UserId"];

        }

        // Both lookups use the year just stored, so they must follow the AssYear assignment above.
        Session["ConDBSal"] = new Function().GetDatabaseString(1, Convert.ToInt32(Session["AssYear"].ToString()));
        Session["LicUpTo"] = UserPermission.getInstalledSwYear(1) + 1;


    }
    /// <summary>
    /// Opens the MsgIntimation.aspx dialog on the client. Page_Load calls it on first load when
    /// ShowUnprocess is present.
    /// </summary>
    private void Showunprocessed()
    {

        ScriptManager.RegisterStartupScript(this, this.GetType(), "js2", "showDialog(\"MsgIntimation.aspx\",'Intimation','width=300 height=400 menubar=no toolbar=no');", true);
    }
    
    /// <summary>
    /// Loads the selected client's name and address ids and personal fields into Session. The year
    /// string here runs forward, so AssYear 2020 gives "2020-2021", unlike the backward financial
    /// year built in SetTaxsession.
    /// </summary>
    private void GetNameAddID()
    {
        object[] arrName = new object[100];
        String AssYear = Session["AssYear"].ToString() + "-" + Convert.ToString(Convert.ToInt64(Session["AssYear"].ToString()) + 1);


        GF fn = new GF();

        DataSet ds = new DataSet();
        ds = (DataSet)fn.ExecuteSP(GF.RetType.RetDataset, "GetRetFillingDate", "@ClientId~@rettype~@AYEAR", System.Data.DbType.String, Session["TCodeNo"].ToString(), 0, System.Data.DbType.Int32, 4, 0, System.Data.DbType.String, AssYear, 0);
        // When GetRetFillingDate returns no row, nameid and addid fall back to 0 and addtype to 7
        // before the client lookup.
        if (ds.Tables[0].Rows.Count > 0)
        {
            Session["nameid"] = ds.Tables[0].Rows[0]["nameid"].ToString();
            Session["addid"] = ds.Tables[0].Rows[0]["addid"].ToString();
            Session["addtype"] = ds.Tables[0].Rows[0]["addtype"].ToString();
        }
        else
        {
            Session["nameid"] = "0";
            Session["addid"] = "0";
            Session["addtype"] = "7";
        }


        // The detail array is read by fixed positions, and nameid is replaced by the value it
        // returns.
        arrName = Co.GetClientDetail("Name", Session["Tcodeno"].ToString(), Convert.ToInt32(Session["nameid"].ToString()));
        Session["nameid"] = Convert.ToInt32(arrName[4]);
        Session["TStatus"] = Convert.ToInt32(arrName[25]);
        Session["RStatus"] = "Y";

        Session["CName"] = arrName[9].ToString();
        Session["SEX"] = arrName[21].ToString();
        // An empty value at position 21 defaults Session["SEX"] to M.
        if (arrName[21].ToString() == "")
        {
            Session["SEX"] = "M";
        }

        DateTime Dt;
        // A date of birth that does not parse is stored as null rather than as raw text.
        if (!DateTime.TryParse(arrName[22].ToString(), out Dt))
        {

            Session["DOB"] = null;
        }
        else
        {
            Session["DOB"] = arrName[22].ToString();
        }
        Session["PANNO"] = arrName[28].ToString();

    }
    /// <summary>
    /// Reports whether GetRetFillingDate finds a non-revised row for the client and year, using the
    /// same forward year string as GetNameAddID. Session["RetFile"] becomes T or F to match. On
    /// success, the filing date replaces the default the caller set.
    /// </summary>
    private bool IsRetFile()
    {
        String AssYear = Session["AssYear"].ToString() + "-" + Convert.ToString(Convert.ToInt64(Session["AssYear"].ToString()) + 1);


        GF fn = new GF();

        DataSet ds = (DataSet)fn.ExecuteSP(GF.RetType.RetDataset, "GetRetFillingDate", "@ClientId~@rettype~@AYEAR", System.Data.DbType.String, Session["TCodeNo"].ToString(), 0, System.Data.DbType.Int32, 1, 0, System.Data.DbType.String, AssYear, 0);
        DataTable dt = ds.Tables[0];
        if (dt.Rows.Count > 0)
        {
            // Revised is compared as text, so only the exact string "True" counts as revised.
            if (dt.Rows[0]["Revised"].ToString() == "True")
            {
                Session["RetFile"] = "F";
                return false;
            }
            else
            {
                Session["RetFile"] = "T";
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
    /// Opens the departmental letter module for the selected row, with the same refusal for rows
    /// whose cell 15 holds text. It uses the row's year rather than the dropdown, so it also works
    /// when all years are shown.
    /// </summary>
    protected void BtnDeptL_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "") return;

        if (GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "&nbsp;" && GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Jspwdparty", "alert('Please check, Password protected party.');", true);
            return;
        }

        string AssYear = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[5].Text;
        Session["AssYear"] = AssYear;
        // For example, row year 2021 gives FinancialYear "2020-2021".
        Session["FinancialYear"] = Convert.ToInt32(AssYear) - 1 + "-" + AssYear;        
        Session["SoftNo"] = 1;
        Session["DLExitForm"] = "../Master/OfficeAssistance/Intimation143.aspx";
        
        string codeno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["DLTabIndex"] = 7;
        Response.Redirect("~/DepartmentalLetter/DefaultDL.aspx?CodeNo=" + codeno.Trim() + "&Soft=" + 1 + "");

    }
    /// <summary>
    /// Hands the selected client to the tax home page. SaveInfoInDb runs first so the return with
    /// FromTax=1 can restore this grid view. The code also goes into cookies and the query string.
    /// </summary>
    protected void BtnComputation_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "") return;

        if (GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "&nbsp;" && GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Jspwdparty", "alert('Please check, Password protected party.');", true);
            return;
        }

        Session["Tcodeno"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["RefCode"] = Session["Tcodeno"].ToString();
        Session["MinorId"] = "0";
        Session["DtCol"] = true;
        Session["TFRPRDT"] = System.DateTime.Now;
        
            SaveInfoInDb();
            SetTaxsession();
            Session["IntToRect"] = "OK";
            Session["IntPage"] = "4";
            Response.Cookies["ck_swID"].Value = "1";
            Response.Cookies["ck_code"].Value = Session["Tcodeno"].ToString();
            Response.Redirect("~/Tax/TaxHomeV2.aspx?swId=1&CodeNo=" + Session["Tcodeno"].ToString() + "&RefCodeNo=" + Session["Tcodeno"].ToString() + "&YearId=" + Session["AssYear"].ToString() + "&PeriodId=&optionId=1");
        
    }
    /// <summary>
    /// Builds an RTF report of the same list the grid shows, without search text or paging, and
    /// passes it to displayReport.
    /// </summary>
    protected void BtnReport_Click(object sender, EventArgs e)
    {
        DataSet dsResult;
        if (DdlAssYear.SelectedValue == "0")
        {
            dsResult = FillDataForReport(0);
        }
        else
        {
            dsResult = FillDataForReport(Convert.ToInt32(DdlAssYear.SelectedValue));
        }


        // FillDataForReport runs before this try, so a database failure there does not turn into
        // the alert.
        try
        {
            bool rtfdoc = false;
            int assyr = 0;
            if (DdlAssYear.SelectedValue == "0")
            {
                assyr = 0;
            }
            else
            {
                assyr = Convert.ToInt16(DdlAssYear.SelectedValue.ToString());
            }
            string sortcol = "";
            // Only positions 0 to 5 have a label. Any other position leaves the text as "Sort by:
            // " with nothing after it.
            if (Rdoopt.SelectedIndex == 0)
            {
                sortcol = "CodeNo";
            }
            else if (Rdoopt.SelectedIndex == 1)
            {
                sortcol = "Name";
            }
            else if (Rdoopt.SelectedIndex == 2)
            {
                sortcol = "PAN";
            }
            else if (Rdoopt.SelectedIndex == 3)
            {
                sortcol = "Diff.";
            }
            else if (Rdoopt.SelectedIndex == 4)
            {
                sortcol = "Remark";
            }
            else if (Rdoopt.SelectedIndex == 5)
            {
                sortcol = "Date of Action Taken";
            }
            sortcol = "Sort by: " + sortcol;
            string Filter = "";
            Int16 archive = 0;
            // Filter is three tildes followed by the sort text; for example, position 2 gives
            // "~~~Sort by: PAN".
            Filter = "~~";        
            Filter = Filter + "~" + sortcol;

            clstaxprint d1 = new clstaxprint();
            string RetVal = "";
            // Passes clstaxprint the clt.rtf template from the WordReport folder under this page's
            // directory, together with the display text of the selected type.
            RetVal = d1.Print_Intimation143Rep(Server.MapPath(".\\WordReport") + "\\clt.rtf", 0, Filter, archive, rtfdoc, assyr, dsResult, DDLItrTypes.SelectedItem.Text, "(Archived)");
            displayReport(this.Page, RetVal);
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
    /// <summary>
    /// The grid's data source is not kept between requests, so a page change must query again and
    /// rebind. FillData also clears the selection.
    /// </summary>
    protected void GvDetail_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GvDetail.PageIndex = e.NewPageIndex;
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue));
    }
    /// <summary>
    /// Builds a mail with the selected record's document attached as Intimation.pdf and hands it to
    /// the mail helper, which returns to this page. It finds the file the same way as RowCommand
    /// but does not check cell 15.
    /// </summary>
    protected void BtnMail_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "") return;

        string codeno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        string cpcrefno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[6].Text.Replace("&nbsp;", "");
        int Assyr = Convert.ToInt32(GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[5].Text);

        Database db = new Function().GetDatabaseConnection(99, 0);
        DbCommand sqlCommand;
        sqlCommand = db.GetStoredProcCommand("usp_tax_Intimation143");
        db.AddInParameter(sqlCommand, "@QryId", DbType.String, "OPENFILE");

        db.AddInParameter(sqlCommand, "@ClientId", DbType.String, codeno);
        db.AddInParameter(sqlCommand, "@Assyear", DbType.Int32, Assyr);
        db.AddInParameter(sqlCommand, "@CPCRefNo", DbType.String, cpcrefno);

        DataSet dsResult = new DataSet();

        dsResult = db.ExecuteDataSet(sqlCommand);
        byte[] response = null;
        if (dsResult.Tables[0].Rows[0]["Int143Data"] != DBNull.Value)
        {
            response = (byte[])dsResult.Tables[0].Rows[0]["Int143Data"];
        }
        else
        {
            if (File.Exists(this.Server.MapPath("~\\PData\\CompuTax\\" + Assyr.ToString() + "\\" + codeno + "\\" + dsResult.Tables[0].Rows[0]["FlName"].ToString())))
            {
                response = File.ReadAllBytes(this.Server.MapPath("~\\PData\\CompuTax\\" + Assyr.ToString() + "\\" + codeno + "\\" + dsResult.Tables[0].Rows[0]["FlName"].ToString()));
            }
            else if (dsResult.Tables[0].Rows[0]["Itr"].ToString().Trim() == "NotPicked" && File.Exists(Server.MapPath("~\\Intimation\\" + dsResult.Tables[0].Rows[0]["FlName"].ToString())))
            {
                response = File.ReadAllBytes(Server.MapPath("~\\Intimation\\" + dsResult.Tables[0].Rows[0]["FlName"].ToString()));
            }
            else
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('File Not found.');", true);
                return;
            }
        }
        


        // The belvanex value is written into the mail body as the password for the attachment.
        string passwrd = dsResult.Tables[0].Rows[0]["belvanex"].ToString();

        CalriMex.CoMailer.MailUtil m = new CalriMex.CoMailer.MailUtil(codeno);
        m.Subject = "Intimation Received from IT department.";



        m.Header = "Dear Sir/Madam,";
        m.Body = "Please Find the Intimation for Ass. Year." + Assyr.ToString() + "  . The password to open the file is: " + passwrd;
        m.Footer = "By CompuTax";
        m.MailFrom = "Intimation";


        m.AddFile(response, "Intimation.pdf");
        // The mailer object is kept in Session["Co_Mail"] before its Redirect call.
        Session["Co_Mail"] = m;

        m.Redirect("~/Master/OfficeAssistance/Intimation143.aspx", "~/Master/OfficeAssistance/Intimation143.aspx", -1, "");

        
        
    }
    /// <summary>
    /// Opens the 26AS import dialog for the selected client after loading its name and status into
    /// Session. The year comes from the selected row.
    /// </summary>
    protected void Btn26AS_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "") return;

        if (GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "&nbsp;" && GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[15].Text.Trim() != "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Jspwdparty", "alert('Please check, Password protected party.');", true);
            return;
        }

        string codeno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["AssYear"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[5].Text;


        object[] arrName = new object[100];
        // A separate Pridedor instance is used here rather than the page field Co.
        CalriMex.Pridedor co = new CalriMex.Pridedor();
        arrName = co.GetClientDetail("Name", codeno, 0);
        Session["CName"] = arrName[9].ToString();
        Session["TStatus"] = Convert.ToInt32(arrName[25]);
        ScriptManager.RegisterStartupScript(this, this.GetType(), "jsView26AS", "showDialog('../../tax/Deductions/ImpForm26asNew.aspx?CodeNo=" + codeno + "&down=2','CompuTax','dialogHeight=490px;dialogWidth=540px;status:no;address:no;scroll=no;center=yes;');", true);

    }
    /// <summary>
    /// The only path that sends TxtSearch to the procedure.
    /// </summary>
    protected void BtnSearchAll_Click(object sender, EventArgs e)
    {
        FillData(Convert.ToInt32(DdlAssYear.SelectedValue), true);
    }
    /// <summary>
    /// Runs the same query and sort mapping as FillData but returns the DataSet instead of binding
    /// it, and never sends a search string. BtnReport is its caller.
    /// </summary>
    private DataSet FillDataForReport(int Assyr)
    {
        int scrip = Server.ScriptTimeout;
        
        Server.ScriptTimeout = Int32.MaxValue;
        int sortcol = Rdoopt.SelectedIndex + 1;
        int sortcol2 = Rdoopt2.SelectedIndex + 1;

        if (sortcol == 4)
        {
            sortcol = 7;
        }
        if (sortcol == 5)
        {
            sortcol = 12;
        }
        if (sortcol == 6)
        {
            sortcol = 11;
        }
        if (sortcol2 == 4)
        {
            sortcol2 = 7;
        }
        if (sortcol2 == 5)
        {
            sortcol2 = 12;
        }
        if (sortcol2 == 6)
        {
            sortcol2 = 11;
        }

        Database db = new Function().GetDatabaseConnection(99, 0);
        DbCommand sqlCommand;


        sqlCommand = db.GetStoredProcCommand("usp_tax_Intimation143");
        if (Assyr == 0)
        {
            db.AddInParameter(sqlCommand, "@QryId", DbType.String, "ALLYEAR");

        }
        else
        {
            db.AddInParameter(sqlCommand, "@QryId", DbType.String, "Select");
        }
        db.AddInParameter(sqlCommand, "@Assyear", DbType.Int32, Assyr);
        db.AddInParameter(sqlCommand, "@sortcol", DbType.Int32, sortcol);
        db.AddInParameter(sqlCommand, "@sortcol2", DbType.Int32, sortcol2);
        db.AddInParameter(sqlCommand, "@sMasterD", DbType.String, DBConnect.GetDbName());
        db.AddInParameter(sqlCommand, "@Filter", DbType.String, DDLItrTypes.SelectedValue);
        db.AddInParameter(sqlCommand, "@pageno", DbType.Int32, 4);


        DataSet dsResult = new DataSet();

        dsResult = db.ExecuteDataSet(sqlCommand);

        Server.ScriptTimeout = scrip;
        return dsResult;

    }
    /// <summary>
    /// Delivers RTF report text. When the page's hdnCheckAX value is "true", the text goes into
    /// HdnStrRTF for the client. Otherwise it is put in Session and RTF.aspx is opened in a new
    /// window.
    /// </summary>
    public void displayReport(System.Web.UI.Page Pg, string retVal)
    {
        // PageSize stays 0 here, so the preview call rather than the print call is emitted.
        int PageSize = 0;

        
            
            if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
            {
                ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
                // Without a ScriptManager, only a Preview_RTF function is defined for the page to
                // call. With one, print_Intimation1 is invoked directly.
                if (ScriptManager.GetCurrent(Pg) == null)
                {
                    string JsPrint;
                    if (PageSize > 0)
                    {
                        JsPrint = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PageSize + "); document.getElementById('HdnStrRTF').value = '';}}";
                    }
                    else
                    {
                        JsPrint = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";

                    }
                    Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", JsPrint, true);
                }
                else
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "print_Intimation1();", true);

                }
            }
            else
            {

                Session["sFilename"] = "IntimationReport.rtf";
                Session["sRtfVal"] = retVal;

                if (ScriptManager.GetCurrent(Pg) == null)
                {
                    string JsPrint = "function Preview_RTF(){window.open('RTF.aspx');}";
                    Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", JsPrint, true);
                }
                else
                {
                    string JsPrint = "window.open('RTF.aspx');";
                    ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", JsPrint, true);
                }

            }
        }
    
    /// <summary>
    /// Instance field created with the page object. GetNameAddID uses it for its GetClientDetail
    /// call.
    /// </summary>
    private CalriMex.Pridedor Co = new CalriMex.Pridedor();
   
}
