/*
 * Lists intimation records returned by the stored procedure usp_tax_Intimation143, filtered by
 * assessment year, filter type and search text taken from the query string, and lets the user
 * sort, open, mail or carry a selected record into other pages. FillData runs the query and binds
 * GvDetail, and each sort link calls it with a fixed column code that is kept in HdnSortCol.
 * Clicking a row stores its index in HdnSelectedRow on the client, and the 26AS, mail and
 * computation buttons use that index to find their grid row. Opening a record loads its file bytes
 * and branches on the row's Itr text to redirect, show a reminder panel or hand base64 content to
 * a client script, while many values pass to other pages through Session keys.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using CalriMex.CoMailer;
using CalriMex.Function;
using System.IO;
using CalriMex.CompAndSync;
using System.Web.Configuration;

public partial class Master_OfficeAssistance_SearchIntimation : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// The first request binds with sort code 0, which makes FillData fall back to the query-string
    /// sort; later postbacks rely on the grid's view state and only re-register the script that
    /// restores the scroll position.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            FillData(0);
        }
        else
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsScroll", "SetScrollAmt();", true);
        // Runs on every request so the header panel scrolls sideways together with the grid panel
        // pnl1.
        pnl1.Attributes.Add("onScroll", PnlHeader.ClientID + ".scrollLeft=this.scrollLeft;");
    }

    /// <summary>
    /// A Sortcol of 0 means "use the query string": with ?Sortcol=3 the first load sorts by 3, and
    /// clicking the name link passes 2, which wins over the query value.
    /// </summary>
    private void FillData(Int16 Sortcol)
    {
        string AssYear = Request.QueryString["AssYear"];
        // Unlike Sortcol, this value always comes from the query string and is sent as
        // @SearchStrCol whatever sort link was clicked; a missing value converts to 0.
        Int16 SortCol2 = Convert.ToInt16(Request.QueryString["Sortcol"]);
        if (Sortcol == 0)
        {
            Sortcol = Convert.ToInt16(Request.QueryString["Sortcol"]);
        }
        // Saved so that a rebind after opening a file in GvDetail_RowCommand can reuse the last
        // sort code.
        HdnSortCol.Value = Sortcol.ToString();
        string DDLItrTypes = Request.QueryString["DDLItrTypes"];
        string SearchStr = Request.QueryString["SearchStr"];
        string pageno = "0";

        Int16 iAssYear = 0;
        // A missing AssYear is null, which passes this test, and Convert.ToInt16(null) returns 0,
        // so an absent or empty year both leave iAssYear at 0; non-numeric text throws.
        if (AssYear != "")
        {
            iAssYear = Convert.ToInt16(AssYear);
        }

        // The script timeout is raised to the maximum for the query and put back once the grid is
        // bound.
        int _CmdTimeOut = Server.ScriptTimeout;
        Server.ScriptTimeout = int.MaxValue;

        Database db = new CalriMex.Function.Function().GetDatabaseConnection(99);
        
        DbCommand objCmd = db.GetStoredProcCommand("usp_tax_Intimation143");
        // A year of 0 selects the "ALLYEAR" query, and any other year selects "Select" filtered by
        // @Assyear.
        if (iAssYear == 0)
            db.AddInParameter(objCmd, "@QryId", DbType.String, "ALLYEAR");
        else
            db.AddInParameter(objCmd, "@QryId", DbType.String, "Select"); 
       
         db.AddInParameter(objCmd, "@Assyear", DbType.Int32, iAssYear);
        db.AddInParameter(objCmd, "@sortcol", DbType.Int32, Sortcol);
        db.AddInParameter(objCmd, "@sortcol2", DbType.Int32, 1);
        db.AddInParameter(objCmd, "@sMasterD", DbType.String, CalriMex.DBConnect.GetDbName());
        db.AddInParameter(objCmd, "@Filter", DbType.String, DDLItrTypes);
        // @pageno is always 99 here; the pageno query value is only used for HdnPage and the close
        // link below.
        db.AddInParameter(objCmd, "@pageno", DbType.Int32, 99);
        // A missing search string is sent as an empty string, and surrounding spaces are trimmed.
        db.AddInParameter(objCmd, "@SearchStr", DbType.String, (SearchStr ?? "").Trim());
        db.AddInParameter(objCmd, "@SearchStrCol", DbType.Int32, SortCol2);
        

        DataSet ds = new DataSet();
        ds = db.ExecuteDataSet(objCmd);
        GvDetail.DataSource = ds.Tables[0];
        GvDetail.DataBind();

        Server.ScriptTimeout = _CmdTimeOut;

        // The selection is cleared on every rebind because a new sort can put a different record
        // at the stored row index.
        HdnSelectedRow.Value = "";
        if (!IsPostBack)
        {
            int iPageNo;
            // Only text that parses as an integer replaces the default "0", so just a number is
            // written into the onclick script and into HdnPage, which BtnComputation_Click later
            // copies to Session["IntPage"].
            if (Request.QueryString["pageno"] != null && int.TryParse(Request.QueryString["pageno"], out iPageNo))
            {
                pageno = iPageNo.ToString();
            }
            HdnPage.Value = pageno;
            lnkCloseWindow.Attributes.Add("onclick", "return GoToIntimationPage(" + pageno + ");");
        }
        // These client checks are re-attached on every bind and pass the selection field to
        // CheckClientSelect before any postback.
        BtnComputation.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        BtnMail.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
        Btn26AS.Attributes.Add("onclick", "return CheckClientSelect(1," + HdnSelectedRow.ClientID + ")");
    }

    /// <summary>
    /// Each sort link passes its own column code to FillData: 1 to 9 here, then 16 for year and 20
    /// for action.
    /// </summary>
    protected void LnkCodeno_Click(object sender, EventArgs e)
    {
        FillData(1);
    }

    protected void LnkName_Click(object sender, EventArgs e)
    {
        FillData(2);
    }

    protected void LnkPan_Click(object sender, EventArgs e)
    {
        FillData(3);
    }

    protected void LnkImpdate_Click(object sender, EventArgs e)
    {
        FillData(4);
    }

    protected void LnkTaxRefund_Click(object sender, EventArgs e)
    {
        FillData(5);
    }

    protected void LnktaxRefundAllow_Click(object sender, EventArgs e)
    {
        FillData(6);
    }
    protected void LnkDiff_Click(object sender, EventArgs e)
    {
        FillData(7);
    }

    protected void LnkCheckDt_Click(object sender, EventArgs e)
    {
        FillData(8);
    }

    protected void LnkItr_Click(object sender, EventArgs e)
    {
        FillData(9);
    }

    protected void LnkYear_Click(object sender, EventArgs e)
    {
        FillData(16);
    }

    protected void LnkAction_Click(object sender, EventArgs e)
    {
        FillData(20);
    }

    /// <summary>
    /// Cells are addressed by position, so the column order in the grid markup must match these
    /// indexes: 2 is the open link, 3 and 7 dates, 8 the Itr text, 9 the year.
    /// </summary>
    protected void GvDetail_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            e.Row.Cells[2].ToolTip = "Click here to view intimation";
            e.Row.Cells[2].Attributes.Add("class", "BLink");

            // An empty bound cell renders as "&nbsp;", so that text is stripped before testing,
            // and only non-blank dates are parsed with the current culture and rewritten as
            // day/month/year.
            if (e.Row.Cells[3].Text.Trim().Replace("&nbsp;", "") != "")
            {
                e.Row.Cells[3].Text= Convert.ToDateTime(e.Row.Cells[3].Text).ToString("dd/MM/yyyy");
            }

            if (e.Row.Cells[7].Text.Trim().Replace("&nbsp;", "") != "")
            {
                e.Row.Cells[7].Text = Convert.ToDateTime(e.Row.Cells[7].Text).ToString("dd/MM/yyyy");
            }
            // Records with Itr text "NotPicked" are shown in bold red.
            if (e.Row.Cells[8].Text.Trim() == "NotPicked")
            {
                e.Row.Cells[8].Text = "<b>" + e.Row.Cells[8].Text.Trim() + "</b>";
                e.Row.Cells[8].Style.Add(HtmlTextWriterStyle.Color, "red");
            }
            System.Int32 iAssYear = Convert.ToInt32(e.Row.Cells[9].Text);
            
            // The row index written here is the value that the button handlers later use as an
            // index into GvDetail.Rows.
            e.Row.Attributes.Add("onclick", "SelectRowClick(" + e.Row.RowIndex + ",this," + HdnSelectedRow.ClientID + ");GetScrollAmt();");
            ((LinkButton)e.Row.Cells[2].Controls[0]).Attributes.Add("onClick", "return GetScrollAmt();");

            ((DropDownList)e.Row.Cells[12].Controls[1]).SelectedValue = ((DataRowView)e.Row.DataItem).Row["ActionCode"].ToString();
            ((DropDownList)e.Row.Cells[16].Controls[1]).SelectedValue = ((DataRowView)e.Row.DataItem).Row["FurtherAction"].ToString();
        }
    }

    /// <summary>
    /// Handles only the "Select" command, whose argument is the row index; cells 0, 9 and 10 supply
    /// the client code, year and reference number.
    /// </summary>
    protected void GvDetail_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        string tCodeno = "";
        string Belvanex = "";
        string CPCRefNo = "";
        Int32 iassYear = 0;
        if (e.CommandName == "Select")
        {
            int RowIndex = Convert.ToInt32(e.CommandArgument);
            GridViewRow row = GvDetail.Rows[RowIndex];
            tCodeno = row.Cells[0].Text.ToString();
            CPCRefNo = row.Cells[10].Text.ToString().Replace("&nbsp;", "");
            iassYear = Convert.ToInt32(row.Cells[9].Text.ToString().Replace("&nbsp;", ""));

            Database db = new CalriMex.Function.Function().GetDatabaseConnection(99);
            DbCommand objCmd = db.GetStoredProcCommand("usp_tax_Intimation143");
            // The OPENFILE query is keyed by client, year and reference number, and only the first
            // row of the first table is read, so an empty result raises an exception at Rows[0].
            db.AddInParameter(objCmd, "@QryId", DbType.String, "OPENFILE");
            db.AddInParameter(objCmd, "@ClientId", DbType.String, tCodeno);
            db.AddInParameter(objCmd, "@Assyear", DbType.Int32, iassYear);
            db.AddInParameter(objCmd, "@CPCRefNo", DbType.String, CPCRefNo);
            DataSet ds = new DataSet();
            ds = db.ExecuteDataSet(objCmd);
            Byte[] bytes = null;

            // Bytes come from the database column first, then from
            // PData\CompuTax\{year}\{code}\{FlName}, for example year 2016 and code A12 give
            // PData\CompuTax\2016\A12\FlName, then, for "NotPicked" rows only, from the Intimation
            // folder; if none exists an alert is shown and nothing else runs.
            if (ds.Tables[0].Rows[0]["Int143Data"] != DBNull.Value)
            {
                bytes = (Byte[])ds.Tables[0].Rows[0]["Int143Data"];
            }
            else
            {
                if (System.IO.File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + iassYear.ToString() + "\\" + tCodeno + "\\" + ds.Tables[0].Rows[0]["FlName"].ToString())))
                {
                    bytes = File.ReadAllBytes(Server.MapPath("~\\PData\\CompuTax\\" + iassYear.ToString() + "\\" + tCodeno + "\\" + ds.Tables[0].Rows[0]["FlName"].ToString()));
                }
                else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "NotPicked" && System.IO.File.Exists(Server.MapPath("~\\Intimation\\" + ds.Tables[0].Rows[0]["FlName"].ToString())))
                {
                    bytes = File.ReadAllBytes(Server.MapPath("~\\Intimation\\" + ds.Tables[0].Rows[0]["FlName"].ToString()));
                }
                else
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('File Not found.');", true);
                    return;
                }
            }

            // Itr text is compared exactly after trimming, so the longer text that begins with
            // these same words does not match here and instead falls into the PDF branch below;
            // this match stores the bytes in Session["sIndData"] for RTF.aspx.
            if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Non-Receipt of ITR-V")
            {
                Session["sIndData"] = bytes;
                Response.Redirect("RTF.aspx?Int143=1");
                return;
            }
            else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Compliance-eFiling of ITR" || ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "E-Sahyog Letter" || ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Re-verification E-Sahyog" || ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "APPEAL U/S DTDRS2016" || ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "High Value Cash transactions" || ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Cash Transactions made during Demonetisation")
            {
                // These notice types are sent to the client OpenFile call as base64 with an ".htm"
                // extension after CheckActiveX runs.
                String sbstr;
                sbstr = Convert.ToBase64String(bytes);
                string b_type;
                b_type = ".htm";
                string aStr = "CheckActiveX();objCOUtil.OpenFile('" + sbstr + "','" + b_type + "' );";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", aStr, true);
                return;

            }
            else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Reminder for eFiling of ITR")
            {
                // The raw bytes go to hdnbtstr as base64, and the ASCII text is scanned for the
                // value after the first "mid=" up to `" method="post"`, so `?mid=X9"
                // method="post"` yields "X9"; if a marker is absent IndexOf returns -1 and
                // Substring throws.
                string MultiPart_stream;
                MultiPart_stream = Convert.ToBase64String(bytes);
                hdnbtstr.Value = MultiPart_stream;
                string st;
                st = System.Text.Encoding.ASCII.GetString(bytes);
                int start = st.IndexOf("mid=") + "mid=".Length;
                int end = st.IndexOf("\" method=\"post\"");
                string mid = st.Substring(start, end - start);
                hdnmid.Value = mid;
                // The message id is the value of the hidden input named response.messageId, read
                // up to the next `" />` after it.
                start = st.IndexOf("<input type=\"hidden\" name=\"response.messageId\" value=\"") + "<input type=\"hidden\" name=\"response.messageId\" value=\"".Length;
                end = st.IndexOf("\" />", start);
                string messid = st.Substring(start, end - start);
                hdnmessid.Value = messid;
                // Row id, client code and year are kept in hidden fields so the reminder panel's
                // later postback knows which record it belongs to.
                HdnRowid.Value = ds.Tables[0].Rows[0]["RowId"].ToString().Trim();
                HdnCodeno.Value = tCodeno;
                Hdnyear.Value = iassYear.ToString();
                // Stretches the dvDisable overlay over the page and shows DivReminder at one
                // seventh of the page height, with its left edge 250 pixels left of centre.
                string sScript = "$(dvDisable).css({'display' : 'inline','top':0,'left':0,'width':document.body.clientWidth,'height': document.body.clientHeight});$(DivReminder).css({'display' : '','top' : document.body.clientHeight/7,'left' : (document.body.clientWidth / 2)-250 });";
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", sScript, true);
                return;
            }
            else
            {
                // Every other Itr type is treated as a PDF; the belvanex value, as ASCII bytes, is
                // passed to PdfReader as the password except for the two types opened without one.
                Belvanex = ds.Tables[0].Rows[0]["belvanex"].ToString();
                MemoryStream fms = new MemoryStream();
                try
                {

                    Byte[] pass1 = System.Text.Encoding.ASCII.GetBytes(Belvanex);
                    try
                    {
                        iTextSharp.text.pdf.PdfReader reader = null;

                        if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Non-Receipt of ITR-V at CPC,Bangalore")
                        {
                            reader = new iTextSharp.text.pdf.PdfReader(bytes);

                        }
                        else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Appreciation Letter")
                        {
                            reader = new iTextSharp.text.pdf.PdfReader(bytes);

                        }
                        else
                        { reader = new iTextSharp.text.pdf.PdfReader(bytes, pass1); }
                        string sbstr;
                        // Appreciation letters are sent as stored, while other PDFs are
                        // re-encrypted into fms with null passwords and only copy and print
                        // permissions before being base64-encoded.
                        if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "Appreciation Letter")
                        {
                            sbstr = Convert.ToBase64String(bytes);
                        }
                        else
                        {
                            iTextSharp.text.pdf.PdfEncryptor.Encrypt(reader, fms, true, null, null, iTextSharp.text.pdf.PdfWriter.ALLOW_COPY | iTextSharp.text.pdf.PdfWriter.AllowPrinting);
                            Byte[] pdfBytes = fms.ToArray();
                            sbstr = Convert.ToBase64String(pdfBytes);
                        }
                        string b_type;
                        b_type = ".pdf";

                        string aStr = "CheckActiveX();objCOUtil.OpenFile('" + sbstr + "','" + b_type + "' );";
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", aStr, true);

                        fms.Close();
                    }
                    catch
                    {
                        // Any failure while reading or encrypting the PDF ends in this alert, and
                        // the grid is still rebound afterwards.
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('Unable to open the file.')", true);
                    }

                    // Only this branch rebinds, reusing the sort code saved in HdnSortCol so the
                    // rows keep the order they had before the file was opened.
                    if (HdnSortCol.Value != "")
                    {
                        FillData(Convert.ToInt16(HdnSortCol.Value));
                    }
                    else
                    {
                        FillData(0);
                    }
                }
                finally
                {
                    // fms is disposed here even when the PDF steps fail before the Close call.
                    if (fms != null) fms.Dispose();
                }
            }
        }
    }

    /// <summary>
    /// Does nothing without a selected row; otherwise the client code and the year from cell 9 feed
    /// the session values read by the 26AS dialog.
    /// </summary>
    protected void Btn26AS_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
            return;
        string tcodeno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["AssYear"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[9].Text;

        object[] val = new object[100];
        // Only items 9 and 25 of the returned array are used, stored as CName and TStatus.
        val = new CalriMex.Pridedor().GetClientDetail("Name", tcodeno, 0);
        Session["CName"] = val[9].ToString();
        Session["TStatus"] = Convert.ToInt32(val[25]);

        // Opens the 26AS import page in a modal dialog on the client, passing the client code in
        // the query string.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "jsView26AS", "window.showModalDialog('../../tax/Deductions/ImpForm26asNew.aspx?CodeNo=" + tcodeno + "&down=2','CompuTax','dialogHeight=490px;dialogWidth=540px;status:no;address:no;scroll=no;center=yes;');", true);
    }

    /// <summary>
    /// Looks up the selected row's file with the same OPENFILE query and the same database, folder
    /// and "NotPicked" fallback order as the open command.
    /// </summary>
    protected void BtnMail_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
            return;
        string tCodeno = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        string CPCRefNo = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[10].Text.Replace("&nbsp;", "");
        Int32 iassYear = Convert.ToInt32(GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[9].Text);
        Database db = new CalriMex.Function.Function().GetDatabaseConnection(99);
        DbCommand objCmd = db.GetStoredProcCommand("usp_tax_Intimation143");
        db.AddInParameter(objCmd, "@QryId", DbType.String, "OPENFILE");
        db.AddInParameter(objCmd, "@ClientId", DbType.String, tCodeno);
        db.AddInParameter(objCmd, "@Assyear", DbType.Int32, iassYear);
        db.AddInParameter(objCmd, "@CPCRefNo", DbType.String, CPCRefNo);
        DataSet ds = new DataSet();
        ds = db.ExecuteDataSet(objCmd);
        Byte[] bytes = null;

        if (ds.Tables[0].Rows[0]["Int143Data"] != DBNull.Value)
        {
            bytes = (Byte[])ds.Tables[0].Rows[0]["Int143Data"];
        }
        else
        {
            if (System.IO.File.Exists(Server.MapPath("~\\PData\\CompuTax\\" + iassYear.ToString() + "\\" + tCodeno + "\\" + ds.Tables[0].Rows[0]["FlName"].ToString())))
            {
                bytes = File.ReadAllBytes(Server.MapPath("~\\PData\\CompuTax\\" + iassYear.ToString() + "\\" + tCodeno + "\\" + ds.Tables[0].Rows[0]["FlName"].ToString()));
            }
            else if (ds.Tables[0].Rows[0]["Itr"].ToString().Trim() == "NotPicked" && System.IO.File.Exists(Server.MapPath("~\\Intimation\\" + ds.Tables[0].Rows[0]["FlName"].ToString())))
            {
                bytes = File.ReadAllBytes(Server.MapPath("~\\Intimation\\" + ds.Tables[0].Rows[0]["FlName"].ToString()));
            }
            else
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "alert('File Not found.');", true);
                return;
            }            
        }
        // The mail body quotes the belvanex value as the password for the attachment, which is
        // always named Intimation.pdf whatever the Itr type.
        string Belvanex = ds.Tables[0].Rows[0]["belvanex"].ToString();
        MailUtil m = new MailUtil(tCodeno);
        m.Subject = "Intimation Received from IT department.";
        m.Header = "Dear Sir/Madam,";
        m.Body = "Please Find the Intimation for Ass. Year." + iassYear.ToString() + "  . The password to open the file is: " + Belvanex;
        m.Footer = "By CompuTax";
        m.MailFrom = "Intimation";
        m.AddFile(bytes, "Intimation.pdf");
        // The mail object is put in Session["Co_Mail"] before its Redirect call, which receives
        // two page paths under Master/OfficeAssistance.
        Session["Co_Mail"] = m;
        m.Redirect("~/Master/OfficeAssistance/Intimation143.aspx", "~/Master/OfficeAssistance/Intimation1.aspx", -1, "");
    }

    /// <summary>
    /// SetTaxsession must run before the redirect, because it sets Session["AssYear"], which the
    /// target URL reads.
    /// </summary>
    protected void BtnComputation_Click(object sender, EventArgs e)
    {
        if (HdnSelectedRow.Value == "")
            return;
        Session["Tcodeno"] = GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[0].Text;
        Session["RefCode"] = Session["Tcodeno"].ToString();
        Session["MinorId"] = "0";
        Session["DtCol"] = true;
        Session["TFRPRDT"] = DateTime.Now;
        SetTaxsession();
        Session["IntToRect"] = "OK";
        // The list page number is kept so the flow can come back to the same page later.
        Session["IntPage"] = HdnPage.Value;
        Response.Cookies["ck_swID"].Value = "1";
        Response.Cookies["ck_code"].Value = Session["Tcodeno"].ToString();
        Response.Redirect("~/Tax/TaxHomeV2.aspx?swId=1&CodeNo=" + Session["Tcodeno"].ToString() + "&RefCodeNo=" + Session["Tcodeno"].ToString() + "&YearId=" + Session["AssYear"].ToString() + "&PeriodId=&optionId=1");
    }

    /// <summary>
    /// Fills the session values for the tax module from the selected row; AssYear 2017 gives
    /// FinancialYear "2016-2017".
    /// </summary>
    private void SetTaxsession()
    {
        Session["Soft"] = "TAX";
        Session["AssYear"] = Convert.ToInt32(GvDetail.Rows[Convert.ToInt32(HdnSelectedRow.Value)].Cells[9].Text.ToString().Replace("&nbsp;", "")); ;
        Session["FinancialYear"] = (Convert.ToInt32(Session["AssYear"].ToString()) - 1).ToString() + "-" + Session["AssYear"].ToString();
        Session["Software"] = "COMPUTAX";
        Session["SwRights"] = CalriMex.UserPermission.GetSwRightString(1, Convert.ToInt32(Session["UserId"]));
        // TaxUserId is -1 only when Log_Sys is present and false; a missing Log_Sys or a true
        // value copies UserId.
        if (Session["Log_Sys"] != null && !Convert.ToBoolean(Session["Log_Sys"]))
            Session["TaxUserId"] = -1;
        else
            Session["TaxUserId"] = Session["UserId"];
        // The connection string is chosen by assessment year, and LicUpTo is one more than the
        // installed year.
        Session["ConDBSal"] = new CalriMex.Function.Function().GetDatabaseString(1, Convert.ToInt32(Session["AssYear"].ToString()));
        Session["LicUpTo"] = CalriMex.UserPermission.getInstalledSwYear(1) + 1;

    }
}
