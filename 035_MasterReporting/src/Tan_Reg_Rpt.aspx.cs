/*
 * Produces status reports on parties' TAN registration, user IDs and passwords. Each report link
 * posts back with a CommandName that selects a query type. That type, the sort choice and the user
 * and settings values are passed to the usp_Tds_UpdateStatus stored procedure. clsTanReg writes
 * the returned DataSet into an RTF document, and displayReport hands the RTF text to the browser,
 * either through a hidden field and a client object or through session state and the RTF.aspx
 * page. The checkbox is ticked on first load and switches the registration reports to other query
 * types.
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
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.Function;
using System.Web.Profile;
using RTFDoc;

public partial class Master_OfficeAssistance_Tan_Reg_Rpt : System.Web.UI.Page
{
    protected DropDownList ddlsort;
    protected LinkButton LinkButton1;
    protected CheckBox CheckBox1;
    protected LinkButton LinkButton5;
    protected Panel Panel2;
    protected LinkButton LinkButton2;
    protected LinkButton LinkButton6;
    protected Panel Panel3;
    protected LinkButton LinkButton3;
    protected LinkButton LinkButton7;
    protected Panel Panel4;
    protected LinkButton LinkButton4;
    protected LinkButton LinkButton8;
    protected Panel Panel5;
    protected Button BttnExit;
    protected Panel Panel1;
    protected HiddenField hdnCheckAX;
    protected HiddenField HdnStrRTF;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        if (!IsPostBack)
        {
            CheckBox1.Checked = true;
        }
    }
    /// <summary>
    /// Routes the finished RTF text to the client. When the hdnCheckAX hidden field holds "true",
    /// the text goes into HdnStrRTF and a startup script passes it to objCOUtil for preview, then
    /// clears the field. Otherwise the text and a file name are put in session for RTF.aspx, which
    /// is opened in a new window.
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {
        int PrintType = 0;
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)((Pg.FindControl("hdnCheckAX")))).Value == "true")
        {
            ((HiddenField)((Pg.FindControl("HdnStrRTF")))).Value = retVal;
            // Without a ScriptManager the script only defines Preview_RTF for the page to call
            // later. With one, the script is registered through ScriptManager so it also works
            // after partial postbacks, and the code runs at once instead of being wrapped in a
            // function.
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string txt;
                if (PrintType > 0)
                {
                    txt = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrintType + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    txt = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                }
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", txt, true);
            }
            else
            {
                string txt = @"if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", txt, true);
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string txt = @"function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", txt, true);
            }
            else
            {
                string txt = @"window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", txt, true);
            }
        }
    }
    /// <summary>
    /// This click handler is shared by the report links. Each button's CommandName must parse as an
    /// integer, or Convert.ToInt32 throws.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        int qType = 0;
        byte RecPerPage = 0, ONoOfRows = 0;
        bool lastPageCut = false, isBreak = false;
        string strReportTitle = "";

        qType = Convert.ToInt32(((LinkButton)sender).CommandName);

        // With CheckBox1 ticked, query type 6 becomes 14 and 7 becomes 15. The titles below are
        // the same for both pairs, so only the procedure's own handling of the type differs.
        if ((qType == 6) || (qType == 7))
        {
            if (CheckBox1.Checked)
            {
                if (qType == 6)
                {
                    qType = 14;
                }
                else if (qType == 7)
                {
                    qType = 15;
                }
            }
        }

        // Any query type not matched here leaves strReportTitle empty, and the report is still
        // run.
        if ((qType == 6) || (qType == 14))
        {
            strReportTitle = "Parties whose 'TAN Registration No.' is taken.";
        }
        else if ((qType == 7) || (qType == 15))
        {
            strReportTitle = "Parties whose 'TAN Registration No.' is not taken.";
        }
        else if (qType == 8)
        {
            strReportTitle = "Parties whose 'User Id' is created.";
        }
        else if (qType == 9)
        {
            strReportTitle = "Parties whose 'User Id' is not created.";
        }
        else if (qType == 10)
        {
            strReportTitle = "Parties whose password filled.";
        }
        else if (qType == 11)
        {
            strReportTitle = "Parties whose password not filled.";
        }
        else if (qType == 12)
        {
            strReportTitle = "Parties whose password finally changed.";
        }
        else if (qType == 13)
        {
            strReportTitle = "Parties whose password finally not changed.";
        }

        Function Fun = new Function();
        Database db = Fun.GetDatabaseConnection(0, 0);
        DbCommand QStmt;
        QStmt = db.GetStoredProcCommand("usp_Tds_UpdateStatus");
        db.AddInParameter(QStmt, "@QType", DbType.Int32, qType);
        // The selected sort value is a string and is passed as the Int32 @Order parameter.
        db.AddInParameter(QStmt, "@Order", DbType.Int32, ddlsort.SelectedValue);
        db.AddInParameter(QStmt, "@AssociationId", DbType.Int16, CoUserSettings.UserAssociationId);
        db.AddInParameter(QStmt, "@IsTMPLApplicable", DbType.Boolean, CoSettings.IsTMPLApplicable);
        DataSet DSReport = db.ExecuteDataSet(QStmt);


        RTF rtfGMain = new RTF();
        clsTanReg RptCntl = new clsTanReg(DSReport, strReportTitle);
        RptCntl.PrintRTF(rtfGMain);
        // closeRTFWeb finishes the document and returns its text. The paging values it fills
        // through ref parameters are not read afterwards.
        string ret = rtfGMain.closeRTFWeb(ref RecPerPage, ref ONoOfRows, ref lastPageCut, ref isBreak);
        displayReport(this.Page, ret);

    }
    /// <summary>
    /// Leaves the page. If the query string has any parameter, it goes back to the reports list;
    /// otherwise it goes to Default.aspx.
    /// </summary>
    protected void BttnShow_Click(object sender, EventArgs e)
    {
        if (Request.QueryString.Count > 0) { Response.Redirect("../Reports/Reports.aspx"); }
        else
            Response.Redirect("Default.aspx");
    }

    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)(this.Context.Profile);
        }
    }

    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
   
    
}
