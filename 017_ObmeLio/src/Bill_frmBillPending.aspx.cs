/*
 * Lists bills still to be prepared for filed returns, filtered by date range and by the software
 * types ticked on the page, and can hand the same report on as RTF or Excel. Page_Load either
 * restores the last date range and reruns the query or shows a one-row placeholder grid. disp
 * turns the checkboxes and the comma-separated "ReportST" session value into query arguments,
 * fills the grid through Show_ReturnfiledbillnotpreparedAllcomp, and, for preview or export, asks
 * clsPrint for the report text. Session keys link this page to FrmBill.aspx and frmReport.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Odbc;
using System.IO;
using Bill_Printing;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

public partial class Bill_frmBillPending : System.Web.UI.Page
{
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }
    clsComman comanFunc = new clsComman();
    /// <summary>
    /// Report text returned by clsPrint in disp and handed to displayReport.
    /// </summary>
    string retval;
    string codeno;
    DbCommand cmd2;

    Int32 cmpidG = 0;

   
    protected void Page_Load(object sender, EventArgs e)
    {
       
        int i = 0;
        cmpidG = 0; 
        if (Convert.ToString(Request.QueryString["cmpid"]) != "" && Convert.ToString(Request.QueryString["cmpid"]) != null)
            cmpidG = Convert.ToInt16(Convert.ToString(Request.QueryString["cmpid"]));

        if (Session["OPBILL"] != null)
        {
            // btnopen_Click sets "OPBILL" to "1" before it redirects, so a value of 1 here means
            // the user has come back from the bill form.
            i = Convert.ToInt16(Session["OPBILL"].ToString());
        }
        if (i == 1)
        {
            if (Session["Daterepfrom"] != null && Session["Daterepfrom"].ToString() != "")
                TxtDateFrom.Text = Session["Daterepfrom"].ToString();
            if (Session["Daterepto"] != null && Session["Daterepto"].ToString() != "")
                txtDateTo.Text = Session["Daterepto"].ToString();
            // The flag is reset before the query runs, so later postbacks do not trigger the
            // restore again.
            Session["OPBILL"] = "0";
            disp(0,false);
        }
        else
        {
            // Without the restore flag, the grid shows the placeholder row from return_Blank
            // instead of running the stored procedure.
            GridView1.DataSource = return_Blank().Tables[0].DefaultView;
            GridView1.DataBind();
            Label4.Text = "Total Records: 0 ";
        }
        if (!IsPostBack)
        {
            // Added only on the first request, so the client-side search is wired to the rendered
            // ids of the grid and the rdse control once.
            search.Attributes.Add("onkeyup", "return Searching(this,document.getElementById('" + GridView1.ClientID + "'),document.getElementById('" + rdse.ClientID + "'));");
        }
    }
    protected void btncancel_Click(object sender, EventArgs e)
    {
        // Empty dates plus "Datecancel" = "1" are written to the session before the redirect to
        // the report menu.
        Session.Add("Daterepfrom", "");
        Session.Add("Daterepto", "");
        Session.Add("Datecancel", "1");
        Session["PCODENO"] = "";
        Response.Redirect("frmReport.aspx");
    }
    /// <summary>
    /// pflag 0 only fills the grid; pflag 1 also builds the printable report, and excelflag then
    /// chooses Excel export over RTF preview or print. The session date range is written before the
    /// query because both query calls below read it back from the session.
    /// </summary>
    private void disp(Int32 pflag,Boolean excelflag)
    { 
        Session.Add("cmbcervalue", "-1");
        Session.Add("Datecancel", "0");
        Session.Add("Daterepfrom", TxtDateFrom.Text);
        Session.Add("Daterepto", txtDateTo.Text);
        Session["SHOWDT"] = "0";
        Boolean allopt = false;
        Int32 Order = 0, costcenter = 0, ascDsc = 0;

        clsPrint Pobj = new clsPrint();
        // "ReportST" must hold at least six comma-separated fields in this order: all-option flag,
        // screen flag, three numbers and a case string. With fewer fields the indexing throws, and
        // non-numeric values in fields 2 to 4 make Convert.ToInt16 throw.
        string[] array = System.Convert.ToString(Session["ReportST"]).Split(new Char[] { ',' });
        allopt = array[0] == "True" ? true : false;
        Boolean bScreen = array[1] == "True" ? true : false;
        costcenter = Convert.ToInt16(array[2]);
        ascDsc = Convert.ToInt16(array[3]);
        Order = Convert.ToInt16(array[4]);
        String scase = Convert.ToString(array[5]);

        Int32 CompanyId = Convert.ToInt32(Session["Company_id"]);
        // Any existing TDS.rtf under WordReport is deleted first, and its path is passed to
        // clsPrint.
        string Docname = Server.MapPath(".\\WordReport") + "\\TDS.rtf";
        if (System.IO.File.Exists(Docname))
            System.IO.File.Delete(Docname);
        Int32 Userid = Convert.ToInt32(Session["UserId"]);
        Boolean bCompwise = false;
        // swTax starts at 1, so it is sent as 1 whether or not chktax is ticked.
        Byte swTax = 1; 

        byte swGST =  0;
        byte swTds = 0, swBal = 0, swServe = 0, swVat = 0, swRoc = 0, swCMA = 0, swXBRL = 0, swDMS = 0;
        string strOthers = "";
        // Each ticked box adds one "softwareid = n" term and sets its matching sw flag. For
        // example, chktds and chkVat give "softwareid = 2 ... or softwareid = 6". The order of the
        // checks only changes the order of the terms.
        if (chktax.Checked)
        {
            if (strOthers.Trim() == "") strOthers = "tblReturnFilingMaster.softwareid = 1 "; else strOthers += " or tblReturnFilingMaster.softwareid = 1 ";
            swTax = 1;
        }
        if (chktds.Checked)
        {
            if (strOthers.Trim() == "") strOthers = "tblReturnFilingMaster.softwareid = 2  "; else strOthers += " or tblReturnFilingMaster.softwareid = 2 ";
            swTds = 1;
        }
        if (chkbal.Checked)
        {
            if (strOthers.Trim() == "") strOthers = "tblReturnFilingMaster.softwareid = 3  "; else strOthers += " or tblReturnFilingMaster.softwareid = 3 ";
            swBal = 1;
        }
        if (chkServe.Checked)
        {
            if (strOthers.Trim() == "") strOthers = "tblReturnFilingMaster.softwareid = 5 "; else strOthers += " or tblReturnFilingMaster.softwareid = 5 ";
            swServe = 1;
        }
        if (chkRoc.Checked)
        {
            if (strOthers.Trim() == "") strOthers = "tblReturnFilingMaster.softwareid = 7 "; else strOthers += " or tblReturnFilingMaster.softwareid = 7 ";
            swRoc = 1;
        }
        if (chkCMA.Checked)
        {
            if (strOthers.Trim() == "") strOthers = "tblReturnFilingMaster.softwareid = 8 "; else strOthers += " or tblReturnFilingMaster.softwareid = 8 ";
            swCMA = 1;
        }
        if (chkDMS.Checked)
        {
            if (strOthers.Trim() == "") strOthers = "tblReturnFilingMaster.softwareid = 12 "; else strOthers += " or tblReturnFilingMaster.softwareid = 12 ";
            swDMS = 1;
        }
        if (chkXBRL.Checked)
        {
            if (strOthers.Trim() == "") strOthers = "tblReturnFilingMaster.softwareid = 10 "; else strOthers += " or tblReturnFilingMaster.softwareid = 10 ";
            swXBRL = 1;
        }

        if (chkVat.Checked)
        {
            if (strOthers.Trim() == "") strOthers = " tblReturnFilingMaster.softwareid = 6 "; else strOthers += " or tblReturnFilingMaster.softwareid = 6 ";
            swVat = 1;
        }
        if (chkGsts.Checked)      //localization GST
        {
            if (strOthers.Trim() == "") strOthers = " tblReturnFilingMaster.softwareid = 16 "; else strOthers += " or tblReturnFilingMaster.softwareid = 16 ";
            swGST = 1;
        }
        // When nothing is ticked, the filter falls back to software id 1.
        if (strOthers.Trim() == "")
        {
            strOthers = " tblReturnFilingMaster.softwareid = 1 "; swTax = 1; 
        }
        // The terms are wrapped so they join an existing WHERE clause as a single AND group, for
        // example " and ( tblReturnFilingMaster.softwareid = 2 ) ".
        strOthers = " and ( " + strOthers + " ) ";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            Show_ReturnfiledbillnotpreparedAllcomp(Userid, allopt, bScreen, "", "", costcenter, ascDsc, Order, scase, bCompwise, strOthers, swTax, swTds, swBal, swServe, swVat, swRoc, swCMA, swXBRL, swDMS, swGST);
        else
            Show_ReturnfiledbillnotpreparedAllcomp(Userid, allopt, bScreen, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), costcenter, ascDsc, Order, scase, bCompwise, strOthers, swTax, swTds, swBal, swServe, swVat, swRoc, swCMA, swXBRL, swDMS, swGST);
        if (pflag == 1)
        {
            
            if (excelflag == true)
                Pobj.ExcelFlag = 1;

            // clsPrint gets the same filter string through relatedSoft instead of as a parameter.
            Pobj.relatedSoft = strOthers;
            if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
                retval = Pobj.Print_ReturnfiledbillnotpreparedAllcomp(Docname, Userid, cmpidG, allopt, bScreen, "", "", costcenter, ascDsc, Order, scase, bCompwise, swTax, swTds, swBal, swServe, swVat, swRoc, swCMA, swXBRL, swDMS, swGST);
            else
                retval = Pobj.Print_ReturnfiledbillnotpreparedAllcomp(Docname, Userid, cmpidG, allopt, bScreen, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), costcenter, ascDsc, Order, scase, bCompwise, swTax, swTds, swBal, swServe, swVat, swRoc, swCMA, swXBRL, swDMS, swGST);
            if (excelflag == false)
            {
                // For preview, the hidden fields are cleared and the report text is sent to
                // displayReport. bScreen converts to 1 or 0 there.
                QryStr.Value = "";
                mFlag.Value = "0";
                displayReport(this.Page, retval, Convert.ToInt16(bScreen));
               
            }
            else
            {
                // For export, no script is registered. The hidden fields are set to "Excel" and
                // "-13" for the page to read.
                QryStr.Value = "Excel";
                mFlag.Value = "-13";
            }
              
        }
    }
    protected void btnok_Click(object sender, EventArgs e)
    {
        disp(0,false);
    }
    /// <summary>
    /// Runs the stored procedure UspBillOther_Rep and binds its first result table to GridView1,
    /// with the row count shown in Label4. The method reads "BillingAssYear" and "SoftType" from
    /// the session, so both must be set, or ToString throws.
    /// </summary>
    public void Show_ReturnfiledbillnotpreparedAllcomp(Int32 Userid, Boolean bDoss, Boolean bScreen, string datefrom, string dateto, Int32 nOrder, Int32 ascDsc, Int32 costcenter, string scase, Boolean bCompwise, string relatedSoft, Byte swTax, Byte swTds, Byte swBal, Byte swServe, Byte swVat,
           Byte swRoc, Byte swCMA, Byte swXBRL, Byte swDMS, Byte swGST)
    {
        string assYear = HttpContext.Current.Session["BillingAssYear"].ToString();

        // An empty date is passed through unchanged as an empty string, so the procedure gets no
        // bound on that side.
        if (datefrom != "")
            datefrom = comanFunc.return_DateFormat(datefrom);
        if (dateto != "")
        {
            dateto = comanFunc.return_DateFormat(dateto);
            // The time is added so that rows anywhere on the end date are still included.
            dateto += " 23:59:59";
        }

        CalriMex.Function.Function Func = new CalriMex.Function.Function();
        Microsoft.Practices.EnterpriseLibrary.Data.Database oDB = Func.GetDatabaseConnection(0, 0);
        DataSet ds = new DataSet();
        string sOrderBy = "";
        // nOrder 1 to 4 maps to an ORDER BY clause passed as text; 1 and 4 both sort by CodeNo.
        // Any other value sends an empty clause.
        if (nOrder == 1)
            sOrderBy = " order by CodeNo";
        else if (nOrder == 2)
            sOrderBy = " order by PartyName";
        else if (nOrder == 3)
            sOrderBy = " order by FilingDate";
        else if (nOrder == 4)
            sOrderBy = " order by CodeNo";
        // The case string "0~3~2" is rewritten to "0~2~3" before it is sent; every other value is
        // passed on as it is.
        if (scase.Trim() == "0~3~2")   //"For IT and Tax (No TDS Prepared)"
            scase = "0~2~3";
        cmd2 = oDB.GetStoredProcCommand("UspBillOther_Rep");
        oDB.AddInParameter(cmd2, "@UserId", DbType.Int16, Userid);
        oDB.AddInParameter(cmd2, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
        oDB.AddInParameter(cmd2, "@scase", DbType.String, scase);
        oDB.AddInParameter(cmd2, "@Datefrom", DbType.String, datefrom);
        oDB.AddInParameter(cmd2, "@Dateto", DbType.String, dateto);
        oDB.AddInParameter(cmd2, "@costcenter", DbType.Int16, costcenter);
        oDB.AddInParameter(cmd2, "@ascDsc", DbType.Int16, ascDsc);
        oDB.AddInParameter(cmd2, "@ReportType", DbType.String, "Returnfiledbillnotprepared");
        oDB.AddInParameter(cmd2, "@sOrderBy", DbType.String, sOrderBy);
        oDB.AddInParameter(cmd2, "@assyear", DbType.String, assYear);
        if (cmpidG != -1)
            oDB.AddInParameter(cmd2, "@Company_Id", DbType.Int16, cmpidG);
        oDB.AddInParameter(cmd2, "@related_soft", DbType.String, relatedSoft);
        oDB.AddInParameter(cmd2, "@swTax", DbType.Byte, swTax);
        oDB.AddInParameter(cmd2, "@swTds", DbType.Byte, swTds);
        oDB.AddInParameter(cmd2, "@swBal", DbType.Byte, swBal);
        oDB.AddInParameter(cmd2, "@swServe", DbType.Byte, swServe);
        oDB.AddInParameter(cmd2, "@swVat", DbType.Byte, swVat);

        oDB.AddInParameter(cmd2, "@swRoc", DbType.Byte, swRoc);
        oDB.AddInParameter(cmd2, "@swCMA", DbType.Byte, swCMA);
        oDB.AddInParameter(cmd2, "@swXBRL", DbType.Byte, swXBRL);
        oDB.AddInParameter(cmd2, "@swDMS", DbType.Byte, swDMS);
        oDB.AddInParameter(cmd2, "@swGST", DbType.Byte, swGST);

        // The timeout is in seconds, which gives this long-running report a very large limit.
        cmd2.CommandTimeout = 500000;
        ds = oDB.ExecuteDataSet(cmd2);
        Label4.Text = "Total Records: " + ds.Tables[0].Rows.Count.ToString();
        GridView1.DataSource = ds.Tables[0].DefaultView;
        GridView1.DataBind();
    }
    /// <summary>
    /// Builds a nine-column table with one "None" row so the grid keeps its column layout before
    /// any search. The loop runs exactly once.
    /// </summary>
    private DataSet return_Blank()
    {
        DataSet ds = new DataSet();
        DataTable t = new DataTable("Returnf");
        t.Columns.Add("CodeNo");
        t.Columns.Add("PartyName");
        t.Columns.Add("refcode");
        t.Columns.Add("FilingDate");
        t.Columns.Add("Yr");
        t.Columns.Add("Remark");
        t.Columns.Add("Software");
        t.Columns.Add("formno");
        t.Columns.Add("sno");
        for (int i = 0; i < 1; i++)
        {
            t.Rows.Add("None", "None___________________________________________________________________________", "No", "", "No", "No", "No", "No", "No");
        }
        ds.Tables.Add(t);
        return ds;
    }
    /// <summary>
    /// Sends RTF report text to the browser. If the page's "hdnCheckAX" hidden field is "true", the
    /// text goes into the "HdnStrRTF" hidden field for the client objCOUtil object. Otherwise the
    /// text is stored in session and RTF.aspx is opened. PrnPrinter is flipped, so a screen flag of
    /// 1 becomes 0, which means preview, and 0 becomes 1, which means print.
    /// </summary>
    public void displayReport(Page Pg, string retVal, Int32 PrnPrinter)
    {
        Int32 lngPrinter = 0;
        String stScript;
        PrnPrinter = PrnPrinter == 1 ? 0 : 1;
        if (FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            (Pg.FindControl("HdnStrRTF") as HiddenField).Value = retVal;
            // Without a ScriptManager, the script only defines Preview_RTF or PrintRTF for the
            // page to call. With one, the code is registered through ScriptManager so it runs
            // directly, including after partial postbacks.
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                if (lngPrinter > 0)
                {
                    if (PrnPrinter == 0)
                        stScript = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + lngPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        stScript = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + lngPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    if (PrnPrinter == 0)
                        stScript = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                    else
                        stScript = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", stScript, true);
            }
            else
            {
                if (PrnPrinter == 0)
                    stScript = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                else
                    stScript = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + ");document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", stScript, true);
            }
        }
        else
        {
            // RTF.aspx picks up the file name and content from these session keys.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;

            if (ScriptManager.GetCurrent(Pg) == null)
            {
                stScript = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", stScript, true);
            }
            else
            {
                stScript = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", stScript, true);
            }
        }
    }
    /// <summary>
    /// Adds client-side select and hover handlers to every data row.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("OnClick", "SelectRowforCompany(this)");
            e.Row.Attributes.Add("onmouseover", "javascript:setMouseOverColor(this);");
            e.Row.Attributes.Add("onmouseout", "javascript:setMouseOutColor(this);");
            // GridView renders an empty cell as "&nbsp;". Only rows with a value in the fifth
            // column are cut to its first ten characters and can be opened by double-click. A
            // value shorter than ten characters would make Substring throw.
            if (e.Row.Cells[4].Text.ToString()!="&nbsp;" && e.Row.Cells[4].Text.ToString()!= "")
            {
                e.Row.Cells[4].Text = e.Row.Cells[4].Text.ToString().Substring(0, 10);
                codeno="";
                e.Row.Attributes.Add("ondblclick", "btnopen.click();");
            }
        }
    }
    /// <summary>
    /// After the permission check passes, this sets "OPBILL" so Page_Load reruns the search on
    /// return, and "Bill_Id" to -1. The selected code from Hddnselect is then passed to the bill
    /// form as both CodeNo and RefCodeNo.
    /// </summary>
    protected void btnopen_Click(object sender, EventArgs e)
    {
        if (CalriMex.UserPermission.GetSw(2))
        {
            Session["OPBILL"] = "1";
            Session["Bill_Id"] = -1;
            Response.Redirect("FrmBill.aspx?ExitForm=frmBillPending.aspx&CodeNo=" + Hddnselect.Value.ToString() + "&RefCodeNo=" + Hddnselect.Value.ToString());
        }
        else
        {
            ClientScript.RegisterStartupScript(this.GetType(), "ex1", "alert('You Do Not Have Permission For Prepare  Bill');", true);
        }
    }
    /// <summary>
    /// Shared by the preview and Excel buttons; the sender tells which output disp produces.
    /// </summary>
    protected void btnPreview_Click(object sender, EventArgs e)
    {
        
        if (sender.Equals(btnexcel))
            disp(1, true);
        else
            disp(1, false);
    }
   
}
