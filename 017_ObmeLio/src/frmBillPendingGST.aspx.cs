/*
 * Lists pending bills from a single stored procedure and can turn the same list into a printable
 * RTF or Excel report. Page_Load either reruns the search from dates kept in Session (when the
 * "OPBILL" flag is "1") or binds a one-row blank grid. disp saves the dates to Session, reads sort
 * and case options from the comma-separated "ReportST" session value, and fills the grid through
 * Show_ReturnfiledbillnotpreparedAllcomp. When printing, it also asks clsPrint for the report text
 * and hands it to displayReport, which writes client script for preview or printing. Session keys
 * and the cmpidG field carry state between these steps and across page visits.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;


public partial class Bill_frmBillPendingGST : System.Web.UI.Page
{
    /// <summary>
    /// Shared helper; only its date-format conversion is used here.
    /// </summary>
    clsComman comanFunc = new clsComman();
    /// <summary>
    /// Report text returned by clsPrint, kept so disp can pass it on to displayReport.
    /// </summary>
    private string retval;
    private string codeno;
    /// <summary>
    /// Stored-procedure command built in Show_ReturnfiledbillnotpreparedAllcomp; it is rebuilt on
    /// each call.
    /// </summary>
    DbCommand cmd2;
    /// <summary>
    /// Company filter taken from the query string; 0 when "cmpid" is absent or empty, and -1 leaves
    /// the filter out of the query.
    /// </summary>
    private int cmpidG;

    protected void Page_Load(object sender, EventArgs e)
    {
       
        // Runs on every request, postbacks included, so a button handler that calls disp rebinds
        // the grid after this blank or restored binding.
        int nFlag = 0;
        cmpidG = 0;
         // For example "?cmpid=5" sets cmpidG to 5; a non-numeric value makes Convert.ToInt16
         // throw.
         if (Convert.ToString(Request.QueryString["cmpid"]) != "" && Convert.ToString(Request.QueryString["cmpid"]) != null) { cmpidG = Convert.ToInt16(Convert.ToString(Request.QueryString["cmpid"])); }
            
        if (Session["OPBILL"] != null)
            nFlag = Convert.ToInt16(Session["OPBILL"].ToString());
        if (nFlag == 1)
        {
            
                if (Session["Daterepfrom"] != null && Session["Daterepfrom"].ToString() != "")
                    TxtDateFrom.Text = Session["Daterepfrom"].ToString();
                if (Session["Daterepto"] != null && Session["Daterepto"].ToString() != "")
                    txtDateTo.Text = Session["Daterepto"].ToString();
                // Sets the flag back to "0" before searching, so the saved dates are replayed once
                // only and later loads show the blank grid.
                Session["OPBILL"] = "0";
                disp(0, false);

            }
            else
            {
                // Keeps the grid's columns rendered even before any search has run.
                GridView1.DataSource = return_Blank().Tables[0].DefaultView;
                GridView1.DataBind();

                Label4.Text = "Total Records: 0 ";
            }
        
        if (!IsPostBack)
        {
            // Wires client-side filtering of the rendered grid rows; it is added on first load
            // only and persists through view state.
            search.Attributes.Add("onkeyup", "return Searching(this,document.getElementById('" + GridView1.ClientID + "'),document.getElementById('" + rdse.ClientID + "'));");
        }
    }

    protected void btncancel_Click(object sender, EventArgs e)
    {
        // Clears the saved range and marks a cancel before returning to the report menu.
        Session.Add("Daterepfrom", "");
        Session.Add("Daterepto", "");
        Session.Add("Datecancel", "1");
        Session["PCODENO"] = "";
        Response.Redirect("frmReport.aspx");
    }


    /// <summary>
    /// pflag 0 only refreshes the grid; pflag 1 also builds report output, and excelflag picks
    /// Excel over RTF for that output.
    /// </summary>
    private void disp(int pflag, bool excelflag)
    {
        Session.Add("cmbcervalue", "-1");
        Session.Add("Datecancel", "0");
        Session.Add("Daterepfrom", TxtDateFrom.Text);
        Session.Add("Daterepto", txtDateTo.Text);
        Session["SHOWDT"] = "0";
        
        bool Amtstart = false;
        int COrder = 0;
        int nOrder = 0;
        int ascDsc = 0;
       
        
        Bill_Printing.clsPrint print = new Bill_Printing.clsPrint(); ;

        // "ReportST" must hold at least six comma-separated fields; fewer makes the indexing throw
        // and a non-numeric fourth to sixth field makes Convert.ToInt16 throw.
        string[] RepStDetails = Convert.ToString(Session["ReportST"]).Split(',');
        Amtstart = RepStDetails[0] == "True" ? true : false;
        bool Inseletronic = RepStDetails[1] == "True" ? true : false;
        ascDsc = Convert.ToInt16(RepStDetails[2]);
        COrder = Convert.ToInt16(RepStDetails[3]);
        nOrder = Convert.ToInt16(RepStDetails[4]);
        string case_ = Convert.ToString(RepStDetails[5]);

        int compid = Convert.ToInt32(Session["Company_id"]);
       

        // Any earlier TDS.rtf is removed so the print step writes a fresh file at this path.
        string str = Server.MapPath(".\\WordReport") + "\\TDS.rtf";
        if (System.IO.File.Exists(str))
            System.IO.File.Delete(str);
        int userid = Convert.ToInt32(Session["UserId"]);
        // Always false on this page, so both the grid and the print call run without that option.
        bool Chkzero = false;
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            Show_ReturnfiledbillnotpreparedAllcomp(userid, Amtstart, Inseletronic, "", "", ascDsc, COrder, nOrder, case_, Chkzero);
        else
            Show_ReturnfiledbillnotpreparedAllcomp(userid, Amtstart, Inseletronic, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascDsc, COrder, nOrder, case_, Chkzero);
        if (pflag == 1)
        {
            if (excelflag)
                print.ExcelFlag = 1;
            if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
                retval = print.Print_ReturnfiledbillnotpreparedAllcompGST(str, userid, cmpidG, Amtstart, Inseletronic, "", "", ascDsc, COrder, nOrder, case_, Chkzero);
            else
                retval = print.Print_ReturnfiledbillnotpreparedAllcompGST(str, userid, cmpidG, Amtstart, Inseletronic, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascDsc, COrder, nOrder, case_, Chkzero);


            if (!excelflag)
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                // Inseletronic true becomes 1, which displayReport turns into preview; false turns
                // into print.
                displayReport(this.Page, retval, Convert.ToInt16(Inseletronic));
            }
            else
            {
                // Leaves delivery to client script, which reads these hidden fields; no RTF script
                // is registered.
                QryStr.Value = "Excel";
                mFlag.Value = "-13";
            }
        }
    }
    protected void btnok_Click(object sender, EventArgs e)
    {
        disp(0, false);
    }
    public void Show_ReturnfiledbillnotpreparedAllcomp(int Userid, bool bDoss, bool bScreen, string datefrom, string dateto, int nOrder, int ascDsc, int costcenter, string scase, bool bCompwise)
    {
        string sAssYear = HttpContext.Current.Session["BillingAssYear"].ToString();


        // Empty dates stay empty, so the procedure gets "" for an open range.
        if (datefrom != "") datefrom = comanFunc.return_DateFormat(datefrom);
        if (dateto != "") dateto = comanFunc.return_DateFormat(dateto);

        Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

        DataSet userDataset = new DataSet();
        string ssort = "";
        if (nOrder == 1)
            ssort = " order by CodeNo";
        else if (nOrder == 2)
            ssort = " order by PartyName";
        else if (nOrder == 3)
            ssort = " order by FilingDate";
        else if (nOrder == 4)
            ssort = " order by CodeNo";


        // Treats "0~3~2" as the same selection as "0~2~3" before it reaches the procedure.
        if (scase.Trim() == "0~3~2")
            scase = "0~2~3";


        cmd2 = db.GetStoredProcCommand("UspBillOther_Rep");

        db.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
        db.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());

        db.AddInParameter(cmd2, "@scase", DbType.String, scase);
        db.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
        db.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
        db.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
        db.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
        db.AddInParameter(cmd2, "@ReportType", DbType.String, "ReturnfiledbillnotpreparedGST");
        db.AddInParameter(cmd2, "@sOrderBy", DbType.String, ssort);
        db.AddInParameter(cmd2, "@assyear", DbType.String, sAssYear);
        // The default cmpidG of 0 is still sent; only -1 drops the parameter.
        if (cmpidG != -1) { db.AddInParameter(cmd2, "@Company_Id", DbType.Int16,cmpidG); }

        // CommandTimeout is in seconds, so this allows a very long-running report query.
        cmd2.CommandTimeout = 500000;
        userDataset = db.ExecuteDataSet(cmd2);

        // The count comes from the first result table, the same one that is bound.
        Label4.Text = "Total Records: " + userDataset.Tables[0].Rows.Count.ToString() + "";
        GridView1.DataSource = userDataset.Tables[0].DefaultView;
        GridView1.DataBind();

    }
    /// <summary>
    /// One row of empty strings keeps the grid showing a visible row; its cell 4 renders as
    /// "&amp;nbsp;", so RowDataBound adds no double-click to it.
    /// </summary>
    private DataSet return_Blank()
    {
        DataSet ds = new DataSet();
        DataTable dt = new DataTable("Returnf");
        dt.Columns.Add("CodeNo");
        dt.Columns.Add("PartyName");
        dt.Columns.Add("refcode");
        dt.Columns.Add("FilingDate");
        dt.Columns.Add("Yr");
        for (int i = 0; i < 1; i++)
            dt.Rows.Add("", "", "", "", "");
        ds.Tables.Add(dt);
        return ds;

    }
    /// <summary>
    /// The hdnCheckAX branch passes the RTF through the HdnStrRTF hidden field to the client
    /// objCOUtil object; otherwise the text goes into Session for RTF.aspx to serve. Without a
    /// ScriptManager, the script only defines a function for the page to call; with one, it runs at
    /// once.
    /// </summary>
    public void displayReport(Page Pg, string retVal, int PrnPrinter)
    {
        int PID = 0;
        string strscript;
        // Inverts the incoming flag: 1 means preview (0) and 0 means print (1).
        PrnPrinter = PrnPrinter == 1 ? 0 : 1;

        if ((this.FindControl("hdnCheckAX") != null) && (((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true"))
        {

            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            if (ScriptManager.GetCurrent(Pg) == null) //Page is not AJAX-enabled
            {
                if (PID > 0)
                {
                    if (PrnPrinter == 0)
                        strscript = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PID + "); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        strscript = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PID + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    if (PrnPrinter == 0)
                        strscript = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        strscript = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                }

                // Every branch registers under the key "Script1", so only one of these scripts is
                // emitted per request.
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", strscript, true);
            }
            else
            {
                if (PrnPrinter == 0)
                    strscript = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                else
                    strscript = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + ");document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(
                Pg,
                this.GetType(),
                "Script1",
                strscript,
                true
                );
            }
        }
        else
        {
            // RTF.aspx reads these two session values to serve the report.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;

            if (ScriptManager.GetCurrent(Pg) == null) //Page is not AJAX-enabled
            {
                strscript = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", strscript, true);
            }
            else
            {
                strscript = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(
                Pg,
                this.GetType(),
                "Script1",
                strscript,
                true
                );
            }
        }

    }



    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("OnClick", "SelectRowforCompany(this)");
            e.Row.Attributes.Add("onmouseover", "javascript:setMouseOverColor(this);");
            e.Row.Attributes.Add("onmouseout", "javascript:setMouseOutColor(this);");

            // The date column is cut to its first 10 characters, so a value like "dd/MM/yyyy
            // hh:mm:ss" shows only "dd/MM/yyyy"; a non-empty value shorter than 10 characters
            // makes Substring throw.
            if (e.Row.Cells[4].Text.ToString() != "&nbsp;" && e.Row.Cells[4].Text.ToString() != "")
            {
                e.Row.Cells[4].Text = e.Row.Cells[4].Text.ToString().Substring(0, 10);
                codeno = "";
                // Double-click works only on rows that have a filing date, by clicking the open
                // button on the client.
                e.Row.Attributes.Add("ondblclick", "btnopen.click();");
            }
        }
    }
    protected void btnopen_Click(object sender, EventArgs e)
    {
        // Without permission the user only gets an alert and stays on this page.
        if (CalriMex.UserPermission.GetSw(2) == true)
        {
            // Tells Page_Load to restore the saved date range and search again on its next load.
            Session["OPBILL"] = "1";
            Session["Bill_Id"] = -1;
            // The selected code from the hidden field is used for both CodeNo and RefCodeNo.
            Response.Redirect("FrmBill.aspx?ExitForm=frmBillPending.aspx&CodeNo=" + Hddnselect.Value.ToString() + "&RefCodeNo=" + Hddnselect.Value.ToString());
        }
        else
            ClientScript.RegisterStartupScript(this.GetType(), "ex1", "alert('You Do Not Have Permission For Prepare  Bill');", true);

    }
    protected void btnPreview_Click(object sender, EventArgs e)
    {
        // One handler serves both the preview and the Excel button; the sender decides the output.
        if (sender.Equals(btnexcel))
        {
            disp(1, true);
        }
        else
        {
            disp(1, false);
        }
    }
}
