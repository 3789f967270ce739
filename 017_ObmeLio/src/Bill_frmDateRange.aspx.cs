/*
 * Shows a date-range dialog for billing reports and, for one report id, exports bills, receipts,
 * credit notes and debit notes as XML import files. Page_Load fills default dates from the
 * session's accounting year and sets the caption from the RID value. btnok_Click then prints a
 * ledger, writes the XML files, or stores the chosen dates in session and closes or redirects. The
 * XML writers share the nttyDC and Gcompname fields, which must be set before the helper methods
 * that read them run. Each writer appends its envelope to a file in pieces, one message per data
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using CalriMex;
using Billing;

using Microsoft.Practices.EnterpriseLibrary.Data;

/// <summary>
/// Implements IRequiresSessionState so Session is available to every handler. Its parsed query
/// values and flags are plain fields, and page fields do not survive between requests, so Page_Load
/// rebuilds them on every request before any click handler reads them.
/// </summary>
public class Bill_frmDateRange : System.Web.UI.Page, IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label Label3;
    protected Label Label1;
    protected TextBox TxtDateFrom;
    protected AjaxControlToolkit.MaskedEditExtender MaskedEditExtender1;
    protected Label Label2;
    protected TextBox txtDateTo;
    protected AjaxControlToolkit.MaskedEditExtender MaskedEditExtender2;
    /// <summary>
    /// Its SelectedIndex chooses which XML file maskexml writes when RID is 51.
    /// </summary>
    protected RadioButtonList RadioSelect;
    protected Panel Panel3;
    protected HiddenField QryStr;
    /// <summary>
    /// HdnStrRTF carries RTF text to the browser, and hdnCheckAX decides which of the two delivery
    /// paths displayReport takes.
    /// </summary>
    protected HiddenField HdnStrRTF;
    protected HiddenField hdnCheckAX;
    protected Label Label4;
    /// <summary>
    /// Shown only for RID 29 to 34, but btnok_Click reads its SelectedIndex for every id in its
    /// final branch.
    /// </summary>
    protected DropDownList cmbcer;
    protected Button btnok;
    protected Button btncancel;
    protected Panel Panel1;
    protected UpdatePanel up;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    private CalriMex.Function.GF Func = new CalriMex.Function.GF(0);

    /// <summary>
    /// Holds the text returned by the ledger print call, which Print_Ledger passes on to
    /// displayReport as the report content.
    /// </summary>
    private string retval;
    private string sCodeno;
    /// <summary>
    /// Report id. It starts from Session["RID"] and is replaced by the query string RID when that
    /// is given. It then selects both the caption in Page_Load and the action in btnok_Click.
    /// </summary>
    private string RID;
    private string GrpCode;
    private string rpttype;
    /// <summary>
    /// Zero unless the query string supplies a number. A value of 1 sends the OK click to the SMS
    /// page, and any non-zero value changes the cancel button's client handler.
    /// </summary>
    private int smsflag;
    private int mailflag;
    public Bill_frmDateRange()
    {
    }
    #region Properties
    /// <summary>
    /// Typed view of Context.Profile. The cast throws at run time if the configured profile object
    /// is not a DefaultProfile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(Context.Profile));
        }
    }
    protected global::System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }
    #endregion
    /// <summary>
    /// Runs on every request, including postbacks, so the flag and id fields that btnok_Click reads
    /// are set again here before the click handler fires. The text-box defaults are filled only on
    /// the first load, so dates the user edited survive a postback.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        smsflag = 0;
        // A missing parameter yields null, which passes the empty-string test, and Convert.ToInt16
        // of a null string returns 0, so the flag stays 0. Non-numeric text throws
        // FormatException.
        if (Convert.ToString(Request.QueryString["smsflag"]) != "")
            smsflag = Convert.ToInt16(Request.QueryString["smsflag"]);

        mailflag = 0;
        if (Convert.ToString(Request.QueryString["mailflag"]) != "")
            mailflag = Convert.ToInt16(Request.QueryString["mailflag"]);

        Session["SHOWDT"] = "0";
        // On the first load only, when the session's Software entry equals a fixed value, a
        // BillCompany object sets up the company entries in session.
        if (!IsPostBack && HttpContext.Current.Session["Software"] != null && HttpContext.Current.Session["Software"] != "" && HttpContext.Current.Session["Software"] == "CompuTax")
        {
            BillCompany oCompany = new BillCompany();
            oCompany.SetCompanySession();
        }
        // Accounting_Year is expected as two year parts joined by a hyphen: Year[0] is the start
        // year and Year[1] the end year. A value without a hyphen leaves Year[1] missing, so the
        // first-load code below throws IndexOutOfRangeException.
        string HFYear = Convert.ToString(Session["Accounting_Year"]);
        string[] Year = HFYear.Split('-');
        if (Convert.ToString(Request.QueryString["CodeNo"]) != "" && Convert.ToString(Request.QueryString["CodeNo"]) != null)
            sCodeno = Convert.ToString(Request.QueryString["CodeNo"]);

        if (Convert.ToString(Request.QueryString["GrpCode"]) != "")
            GrpCode = Convert.ToString(Request.QueryString["GrpCode"]);
        if (Convert.ToString(Request.QueryString["rpttype"]) != "")
            rpttype = Convert.ToString(Request.QueryString["rpttype"]);

        if (!IsPostBack)
        {
            // Parsing and reformatting the start year turns its text into plain digits, because
            // Int32 parsing accepts surrounding spaces and leading zeros.
            string st = Convert.ToString(Convert.ToInt32(Year[0].ToString()));
            // By default the range runs from the first of April of the start year to the
            // thirty-first of March of the end year. The text is in day/month/year order, and
            // Convert.ToDateTime parses it with the server's current culture, which must read the
            // day before the month for these values.
            TxtDateFrom.Text = "01/04/" + st;
            // If the start of the accounting year lies after today, the default start moves back
            // by one year.
            if (Convert.ToDateTime(TxtDateFrom.Text) > DateTime.Today)
            {
                st = Convert.ToString(Convert.ToInt32(Year[0].ToString()) - 1);
                TxtDateFrom.Text = "01/04/" + st;
            }
            txtDateTo.Text = "31/03/" + Year[1];
            // An end date after today is replaced by today in the culture's short date format,
            // which need not match the day/month/year text used above.
            if (Convert.ToDateTime(txtDateTo.Text) > DateTime.Today)
                txtDateTo.Text = DateTime.Today.ToShortDateString();
        }

        // Without SMS or mail flags, the cancel button runs the client-side close_window function,
        // and its return value decides whether the postback to btncancel_Click happens. With a
        // flag, the click always posts back.
        if (smsflag == 0 && mailflag == 0)
            btncancel.Attributes.Add("OnClick", "return close_window()");
        else
            btncancel.Attributes.Add("OnClick", "return true");

        RID = "0";
        // The session value is kept unless the query string carries a non-empty RID below. A
        // missing session entry gives an empty string, which matches none of the ids in the
        // caption checks.
        RID = System.Convert.ToString(Session["RID"]);

        // The drop-down and its label are hidden by default so that only the RID 29 to 34 branch
        // shows them. This reset runs on every request.
        cmbcer.Visible = false;
        Label4.Visible = false;
        if (Convert.ToString(Request.QueryString["RID"]) != "" && Convert.ToString(Request.QueryString["RID"]) != null)
            RID = Convert.ToString(Request.QueryString["RID"]);

        // Report ids are grouped into lists that only change the caption text. Ids outside every
        // list, including 0, leave the caption as declared in the markup.
        if (RID == "1" || RID == "2" || RID == "3" || RID == "4" || RID == "9" || RID == "10" || RID == "11" || RID == "12")
        {
            Label3.Text = "Enter Date range for display Outstanding list";
        }
        else if (RID == "5" || RID == "6" || RID == "7" || RID == "8" || RID == "13" || RID == "14" || RID == "15" || RID == "16")
        {
            Label3.Text = "Enter Date range for display Collection list";
        }
        else if (RID == "17" || RID == "18" || RID == "19" || RID == "20" || RID == "21" || RID == "22")
        {
            Label3.Text = "Enter Date range for display Account Ledger";
        }

        else if (RID == "29" || RID == "30" || RID == "31" || RID == "32" || RID == "33" || RID == "34")
        {
            Label3.Text = "Enter Date range to show TDS Tax Detail";
            cmbcer.Visible = true;
            Label4.Visible = true;
        }
        else if (RID == "35" || RID == "36" || RID == "37" || RID == "38" || RID == "39" || RID == "40")
        {
            Label3.Text = "Enter Date range to show TDS Tax Detail";
        }

        else if (RID == "41")
        {
            Label3.Text = "Enter Date range to show Return Filed";
        }
        else if (RID == "23" || RID == "24")
        {
            Label3.Text = "Enter Date range to show Bill List";
        }
        else if (RID == "51")
        {
            Label3.Text = "Enter Date range";
        }
    }




    /// <summary>
    /// Turns day/month/year text into day-Mon-year by splitting on slashes and replacing the month
    /// number through retunr_month, so 15/06/y becomes 15-Jun-y. Input with fewer than two slashes
    /// throws IndexOutOfRangeException, and a month outside 1 to 12 leaves the month part empty.
    /// </summary>
    public string return_DateFormat(string sdate)
    {
        string strdate = sdate;
        string[] str1 = strdate.Split('/');
        return (str1[0] + "-" + retunr_month(System.Convert.ToInt16(str1[1])) + "-" + str1[2]);
    }

    /// <summary>
    /// Maps 1 to 12 onto three-letter English month abbreviations. Any other number returns an
    /// empty string.
    /// </summary>
    public string retunr_month(int nm)
    {
        string month_str = "";
        switch (nm)
        {
            case 1:
                {
                    month_str = "Jan";
                    break;
                }
            case 2:
                {
                    month_str = "Feb";
                    break;
                }
            case 3:
                {
                    month_str = "Mar";
                    break;
                }
            case 4:
                {
                    month_str = "Apr";
                    break;
                }
            case 5:
                {
                    month_str = "May";
                    break;
                }
            case 6:
                {
                    month_str = "Jun";
                    break;
                }
            case 7:
                {
                    month_str = "Jul";
                    break;
                }
            case 8:
                {
                    month_str = "Aug";
                    break;
                }
            case 9:
                {
                    month_str = "Sep";
                    break;
                }
            case 10:
                {
                    month_str = "Oct";
                    break;
                }
            case 11:
                {
                    month_str = "Nov";
                    break;
                }
            case 12:
                {
                    month_str = "Dec";
                    break;
                }
        }
        return month_str;
    }

    /// <summary>
    /// Builds the ledger report for sCodeno into WordReport\Ledger.rtf under the page's folder and
    /// hands the returned text to displayReport. Any existing file is deleted first. An empty
    /// from-date sends empty range strings; otherwise both text boxes are passed exactly as typed.
    /// </summary>
    protected void Print_Ledger()
    {
        Bill_Printing.clsPrint clsprint = new Bill_Printing.clsPrint();
        string sFilename;
        sFilename = Server.MapPath(".\\WordReport") + "\\Ledger.rtf";
        if (System.IO.File.Exists(sFilename))
            System.IO.File.Delete(sFilename);

        // UserId and Company_id in session must hold numeric values. Convert.ToInt32 returns 0 for
        // a missing entry and throws on non-numeric text.
        int userid = Convert.ToInt32(Session["UserId"]);
        if (TxtDateFrom.Text == "")
            retval = clsprint.Print_Ledger(sFilename, sCodeno, userid, Convert.ToInt32(Session["Company_id"]), false, "", "", "");
        else
            retval = clsprint.Print_Ledger(sFilename, sCodeno, userid, Convert.ToInt32(Session["Company_id"]), false, TxtDateFrom.Text, txtDateTo.Text, "");
        displayReport(this.Page, retval);
    }
    /// <summary>
    /// Sends RTF text to the browser in one of two ways. When the hidden field hdnCheckAX holds
    /// "true", the text goes into HdnStrRTF and a script passes it to the client-side objCOUtil
    /// object, then clears the field. Otherwise the text and a fixed file name go into session, and
    /// a script opens RTF.aspx in a new window.
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {
        int Prnt = 0;
        string ct;
        // The existence check looks up the control on this page, while the value is read through
        // Pg. The two are the same control when Pg is this page, as in the call from Print_Ledger.
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            // Without a ScriptManager, the script only defines Preview_RTF, so the page's own
            // client code must call it. With one, the code runs directly through
            // ScriptManager.RegisterStartupScript, which also works during UpdatePanel partial
            // postbacks. Both forms rely on the page defining the client-side err variable and
            // objCOUtil object.
            if (System.Web.UI.ScriptManager.GetCurrent(Pg) == null)
            {
                if (Prnt > 0)
                    ct = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + Prnt + "); document.getElementById('HdnStrRTF').value = '';}}";
                else
                    ct = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                // Every branch registers under the key "Script1" for this page type, so a second
                // registration in the same request is ignored rather than added.
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", ct, true);
            }
            else
            {
                ct = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", ct, true);
            }
        }
        else
        {
            // These two session entries are overwritten on each call, so a later report in the
            // same session replaces the earlier one.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (System.Web.UI.ScriptManager.GetCurrent(Pg) == null)
            {
                ct = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", ct, true);
            }
            else
            {
                ct = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", ct, true);
            }
        }
    }
    /// <summary>
    /// Dispatches on RID, which Page_Load has already set for this request. RID 0 prints the
    /// ledger, and RID 51 writes the XML export chosen in RadioSelect. Every other id stores the
    /// chosen range in session, then closes the window or redirects.
    /// </summary>
    protected void btnok_Click(object sender, System.EventArgs e)
    {
        // Empty range strings and Datecancel "1" are stored before printing, which leaves the
        // session keys in the same state btncancel_Click produces.
        if (RID == "0")
        {
            // Session.Add replaces any existing entry under the same key, so repeated clicks
            // simply overwrite the values.
            Session.Add("Daterepfrom", "");
            Session.Add("Daterepto", "");
            Session.Add("Datecancel", "1");
            Session["SHOWDT"] = "0";
            Print_Ledger();
        }
        else if (RID == "51")
        {
            // SelectedIndex is -1 when no option is chosen. In that case maskexml empties the
            // folder, writes no file and still returns the daybook path.
            String path = maskexml(RadioSelect.SelectedIndex);
            // Backslashes are doubled because the message goes inside a single-quoted JavaScript
            // string, where a lone backslash would start an escape sequence.
            String message = "file has been created at path " + path.Replace(@"\", @"\\");
            String script = @"alert('" + message + "');window.close();";
            ScriptManager.RegisterStartupScript(Page, this.GetType(), "JsClose", script, true);
        }
        else
        {
            // The index is stored as text, and "-1" stands for no selection. This runs even when
            // the drop-down is hidden.
            if (cmbcer.SelectedIndex >= 0)
                Session.Add("cmbcervalue", cmbcer.SelectedIndex.ToString());
            else
                Session.Add("cmbcervalue", "-1");
            // Datecancel "0" together with the two typed dates is the counterpart of the cancel
            // state stored by btncancel_Click.
            Session.Add("Datecancel", "0");
            Session.Add("Daterepfrom", TxtDateFrom.Text);
            Session.Add("Daterepto", txtDateTo.Text);
            Session["SHOWDT"] = "0";
            // With neither flag set, the script asks the window to close and sets
            // window.returnValue to 1 for the opener.
            if (smsflag == 0 && mailflag == 0)
            {
                ScriptManager.RegisterStartupScript(Page, this.GetType(), "JsClose", "window.close();window.returnValue=1;", true);
            }
            else if (smsflag == 1)
            {
                // For SMS, RID 1 forwards as RID=2 with the code number, RID 3 forwards as is, and
                // RID 9 carries the group code. Other ids stay on this page. sCodeno or GrpCode
                // must have come from the query string, or calling ToString on null throws.
                if (RID == "1")
                    Response.Redirect("frmRepbillSMS2.aspx?RID=2&sCodeno=" + sCodeno.ToString());
                else if (RID == "3")
                    Response.Redirect("frmRepbillSMS2.aspx?RID=3");
                else if (RID == "9")
                    Response.Redirect("frmRepbillSMS2.aspx?RID=9&GrpCode=" + GrpCode.ToString());
            }
            // This is a separate if, not an else. When both flags are 1, the SMS Response.Redirect
            // above ends the request with a thread abort first. So the mail branch runs only when
            // no SMS redirect happened.
            if (mailflag == 1)
            {
                if (RID == "1")
                {
                    Response.Redirect("frmRepbillmail.aspx?RID=2&sCodeno=" + sCodeno.ToString());

                }
                else if (RID == "3")
                {
                    Response.Redirect("frmRepbillmail.aspx?RID=3");
                }
                else if (RID == "9")
                    Response.Redirect("frmRepbillmail.aspx?RID=9&GrpCode=" + GrpCode.ToString());
            }

        }
    }
    /// <summary>
    /// Stores empty dates with Datecancel "1" and returns to frmReport.aspx. It runs only when the
    /// client handler lets the postback through, which with no flags depends on close_window's
    /// return value.
    /// </summary>
    protected void btncancel_Click(object sender, System.EventArgs e)
    {
        Session.Add("Daterepfrom", "");
        Session.Add("Daterepto", "");
        Session.Add("Datecancel", "1");
        Response.Redirect("frmReport.aspx");
    }


    /// <summary>
    /// Prepares a folder per company and session, empties it, loads the date-range data set once
    /// and writes the XML files chosen by Selecttype. Selecttype 0 writes all four files and
    /// returns the daybook path, and 1 to 4 each write one file and return its path. Any other
    /// value writes nothing but still returns the daybook path.
    /// </summary>
    private string maskexml(int Selecttype)
    {
        clsComman oclscomman = new clsComman();
        HttpServerUtility objSrv = HttpContext.Current.Server;
        // The folder name joins the company id and the session id under ~/Bill/formats, so
        // different sessions write to separate folders.
        string strServerPath = "~/Bill/formats/compubill_";
        // Company_id must be present in session; calling ToString on a missing entry throws
        // NullReferenceException.
        string company = HttpContext.Current.Session["Company_id"].ToString();
        string equalsign = "_";
        string path = objSrv.MapPath(strServerPath + company + equalsign + HttpContext.Current.Session.SessionID);
        string Saleregisterpath = Convert.ToString(path) + "//daybook.xml";
        string Receiptregisterpath = Convert.ToString(path) + "//Receipt.xml";
        string Debitregisterpath = Convert.ToString(path) + "//DN.xml";
        string Creditregisterpath = Convert.ToString(path) + "//CN.xml";
        int i = 0;
        if (!System.IO.Directory.Exists(path))
            System.IO.Directory.CreateDirectory(path);
        // Every file except Thumbs.db is deleted because each writer appends with File.AppendText.
        // Leftover output from an earlier export would otherwise be followed by a second envelope
        // in the same file.
        string[] filearr = System.IO.Directory.GetFiles(path);
        for (i = 0; i < filearr.Length; i++)
            if (System.IO.Path.GetFileName(filearr[i].ToString()).Trim() != "Thumbs.db")
                System.IO.File.Delete(filearr[i].ToString());

        if (System.IO.File.Exists(Saleregisterpath))
            System.IO.File.Delete(Saleregisterpath);

        BillCompany oCompany = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        string compname = oCompany.Name;
        // Only & is escaped here, as in the other writers, because the name is placed in element
        // text.
        compname = compname.Replace("&", "&amp;");
        // Gcompname must be set before the writers run, because BankMasterReceipt_VoucherTXml
        // reads the field rather than taking a parameter.
        Gcompname = compname;
        Billing.clsComman comman = new Billing.clsComman();
        // The writers read bills from table 0 and bill tax detail rows from table 1. They read
        // credit and debit notes from table 2, note tax detail rows from table 3 and receipts from
        // table 4. The date text is converted by clsComman.return_DateFormat, not by this page's
        // method of the same name.
        DataSet ds = comman.Bill_billlistxml(Convert.ToInt32(Session["Company_id"]), oclscomman.return_DateFormat(TxtDateFrom.Text), oclscomman.return_DateFormat(txtDateTo.Text));

        if (Selecttype == 0)
        {
            makeXmlFor_BillMaster(ds, compname, Saleregisterpath);
            makeXmlFor_BillReceipt(ds, compname, Receiptregisterpath);
            makeXmlFor_CreditNote(ds, compname, Creditregisterpath);
            makeXmlFor_DebitNote(ds, compname, Debitregisterpath);
        }
        if (Selecttype == 1)
            makeXmlFor_BillMaster(ds, compname, Saleregisterpath);
        if (Selecttype == 2)
        {
            makeXmlFor_BillReceipt(ds, compname, Receiptregisterpath);
            // Reusing Saleregisterpath as the result variable makes the final return give the path
            // of the file just written.
            Saleregisterpath = Receiptregisterpath;
        }
        if (Selecttype == 3)
        {
            makeXmlFor_CreditNote(ds, compname, Creditregisterpath);
            Saleregisterpath = Creditregisterpath;
        }
        if (Selecttype == 4)
        {
            makeXmlFor_DebitNote(ds, compname, Debitregisterpath);
            Saleregisterpath = Debitregisterpath;
        }
        return Saleregisterpath;
    }






    /// <summary>
    /// Note type shared between the writers and gstSGST_CGST_IGST_VoucherTXml: "" for sales, "C"
    /// for credit notes, "D" for debit notes. Each writer sets it right before that call, which
    /// renames the tax ledgers and changes the voucher type declaration to match.
    /// </summary>
    private string nttyDC = "";
    /// <summary>
    /// Writes the receipts from table 4 into one envelope in spath. Each row with a positive net
    /// total gets a Receipt voucher, whose party line is balanced by CASH, TDS and BANK lines. A
    /// positive discount adds a separate Journal voucher. The ledgers a voucher names are declared
    /// earlier in the same message, and the returned string is always empty because the output goes
    /// to the file.
    /// </summary>
    private string makeXmlFor_BillReceipt(DataSet ds, string compname, string spath)
    {
        DataTable ReceiptqueryTable = ds.Tables[4];
        DataRow drReceiptquery = null;
        string xmlstr = "";
        string NetTotal = "0";
        int i = 0;
        string ReceiptNo = "";
        string RemoteID = "";

        string recptpk = "";
        string gstn = "";
        string chequeno = "";
        string chequedate = "";
        decimal cash_amount = 0;
        decimal disc_amount = 0;
        decimal cheque_amount = 0;
        decimal tds_amount = 0;
        string bank = "";
        string bankbrance = "";
        string name = "";


        // The envelope opening is only buffered here. It reaches the file with the first row's
        // messages, or with the closing tags when the table is empty, so the file starts with it
        // either way.
        xmlstr = "<ENVELOPE>" + Convert.ToChar(13);
        xmlstr += "<HEADER>" + Convert.ToChar(13);
        xmlstr += "<TALLYREQUEST>Import Data</TALLYREQUEST>" + Convert.ToChar(13);
        xmlstr += "</HEADER>" + Convert.ToChar(13);
        xmlstr += "<BODY>" + Convert.ToChar(13);
        xmlstr += "<IMPORTDATA>" + Convert.ToChar(13);
        xmlstr += "<REQUESTDESC>" + Convert.ToChar(13);
        xmlstr += "<REPORTNAME>All Masters</REPORTNAME>" + Convert.ToChar(13);


        xmlstr += "<STATICVARIABLES>" + Convert.ToChar(13);
        xmlstr += "<SVCURRENTCOMPANY>" + compname + "</SVCURRENTCOMPANY>" + Convert.ToChar(13);
        xmlstr += "</STATICVARIABLES>" + Convert.ToChar(13);

        xmlstr += "</REQUESTDESC>" + Convert.ToChar(13);
        xmlstr += "<REQUESTDATA>" + Convert.ToChar(13);

        StreamWriter objStreamWriter;
        for (i = 0; i < ReceiptqueryTable.Rows.Count; i++)
        {
            drReceiptquery = ReceiptqueryTable.Rows[i];
            chequeno = drReceiptquery["Cheque_No"].ToString();
            chequedate = drReceiptquery["Cheque_Date"].ToString();
            // Blank cheque dates stay blank. Non-blank ones are converted by return_xmldate into
            // yyyyMMdd form.
            if (chequedate.Trim() != "")
                chequedate = return_xmldate(chequedate);
            recptpk = drReceiptquery["Receipt_id"].ToString();
            ReceiptNo = drReceiptquery["Receipt_no"].ToString();
            RemoteID = drReceiptquery["guid"].ToString();
            // CDec turns blank or non-numeric amounts into 0, so a missing value simply leaves out
            // the matching line below.
            cash_amount = CDec(drReceiptquery["Cash_Amount"].ToString());
            disc_amount = CDec(drReceiptquery["discount_Amount"].ToString());
            cheque_amount = CDec(drReceiptquery["Cheque_Amount"].ToString());
            tds_amount = CDec(drReceiptquery["tds_Amount"].ToString());

            bank = drReceiptquery["ssBank"].ToString();
            bankbrance = drReceiptquery["bankBranch"].ToString();
            name = drReceiptquery["name"].ToString();

            // Only & is escaped before these values go into element text. The party name is used
            // in every ledger reference below, so it must be escaped exactly once.
            bankbrance = bankbrance.Replace("&", "&amp;");
            bank = bank.Replace("&", "&amp;");
            name = name.Replace("&", "&amp;");

            gstn = drReceiptquery["gstin"].ToString();
            // Unlike the other amounts, grand_total goes through Convert.ToDecimal, which throws
            // on blank text. Example: a grand total of 1000 with a discount of 50 gives a NetTotal
            // of 950. With cash 500 and cheque 450, the party line +950 is matched by CASH -500
            // and BANK -450.
            NetTotal = Convert.ToString(Convert.ToDecimal(drReceiptquery["grand_total"].ToString()) - disc_amount);

            string voucherdate = return_xmldate(drReceiptquery["Receipt_date"].ToString());

            // Rows with a net total of zero or less get no Receipt voucher. A positive discount
            // still produces the Journal voucher below.
            if (CDec(NetTotal) > 0)
            {

                xmlstr += "<TALLYMESSAGE xmlns:UDF=\"TallyUDF\">" + Convert.ToChar(13);
                // The BANK and TDS ledgers, with the bank group, are declared only when this row
                // uses them, inside the same message and ahead of the voucher that refers to them.
                if (cheque_amount > 0)
                    xmlstr += BankMasterReceipt_VoucherTXml();
                if (tds_amount > 0)
                    xmlstr += TdsMasterReceipt_VoucherTXml();
                // The party ledger receives the raw corrected state name, because gstPartynameXml
                // escapes & itself.
                xmlstr += gstPartynameXml(name, getCorrectStateList(getProperCase(ReceiptqueryTable.Rows[i]["statestr"].ToString()))
                    , gstn);


                // A receipt without a stored guid gets a new one, which is handed to
                // Billing.ReceiptMaster through UpdateGuidReceipt. A later export can then read it
                // back from the guid column as the same REMOTEID.
                if (RemoteID.Trim() == "")
                {
                    RemoteID = System.Guid.NewGuid().ToString();
                    Billing.ReceiptMaster objReceipt = new Billing.ReceiptMaster(Convert.ToInt32(recptpk));
                    objReceipt.Guid = RemoteID;
                    objReceipt.UpdateGuidReceipt(Convert.ToInt32(recptpk));
                }
                xmlstr += "<VOUCHER REMOTEID=\"" + RemoteID + "\" VCHTYPE=\"Receipt\" ACTION=\"Create\">" + Convert.ToChar(13);

                xmlstr += "<ISOPTIONAL>No</ISOPTIONAL>" + Convert.ToChar(13);
                xmlstr += "<USEFORGAINLOSS>No</USEFORGAINLOSS>" + Convert.ToChar(13);
                xmlstr += "<USEFORCOMPOUND>No</USEFORCOMPOUND>" + Convert.ToChar(13);
                xmlstr += "<VOUCHERTYPENAME>Receipt</VOUCHERTYPENAME>" + Convert.ToChar(13);
                xmlstr += "<DATE>" + voucherdate + "</DATE>" + Convert.ToChar(13);
                xmlstr += "<EFFECTIVEDATE>" + voucherdate + "</EFFECTIVEDATE>" + Convert.ToChar(13);
                xmlstr += "<ISCANCELLED>No</ISCANCELLED>" + Convert.ToChar(13);
                xmlstr += "<USETRACKINGNUMBER>No</USETRACKINGNUMBER>" + Convert.ToChar(13);
                xmlstr += "<ISPOSTDATED>No</ISPOSTDATED>" + Convert.ToChar(13);
                xmlstr += "<ISINVOICE>No</ISINVOICE>" + Convert.ToChar(13);
                xmlstr += "<DIFFACTUALQTY>No</DIFFACTUALQTY>" + Convert.ToChar(13);
                xmlstr += "<VOUCHERNUMBER>" + ReceiptNo.ToString() + "</VOUCHERNUMBER>" + Convert.ToChar(13);
                xmlstr += "<PARTYLEDGERNAME>" + name + "</PARTYLEDGERNAME>" + Convert.ToChar(13);

                xmlstr += "<ENTEREDBY>Cytanex</ENTEREDBY>" + Convert.ToChar(13);
                xmlstr += "<ASPAYSLIP>No</ASPAYSLIP>" + Convert.ToChar(13);
                xmlstr += "<ALTERID> 45027</ALTERID>" + Convert.ToChar(13);


                // The party line is not deemed positive and carries the positive net total. The
                // CASH, TDS and BANK lines are deemed positive with negated amounts, so the
                // voucher balances when their sum equals NetTotal.
                xmlstr += "<ALLLEDGERENTRIES.LIST>" + Convert.ToChar(13);
                xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                xmlstr += "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                xmlstr += "<LEDGERNAME>" + name + "</LEDGERNAME>" + Convert.ToChar(13);
                xmlstr += " <AMOUNT>" + NetTotal.ToString() + "</AMOUNT>" + Convert.ToChar(13);
                xmlstr += "  </ALLLEDGERENTRIES.LIST>" + Convert.ToChar(13);

                if (cash_amount > 0)
                {
                    xmlstr += "<ALLLEDGERENTRIES.LIST>" + Convert.ToChar(13);
                    xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                    xmlstr += "<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                    xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                    xmlstr += "<LEDGERNAME>CASH</LEDGERNAME>" + Convert.ToChar(13);
                    xmlstr += " <AMOUNT>-" + cash_amount.ToString() + "</AMOUNT>" + Convert.ToChar(13);
                    xmlstr += "  </ALLLEDGERENTRIES.LIST>" + Convert.ToChar(13);
                }
                if (tds_amount > 0)
                {
                    xmlstr += "<ALLLEDGERENTRIES.LIST>" + Convert.ToChar(13);
                    xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                    xmlstr += "<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                    xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                    xmlstr += "<LEDGERNAME>TDS</LEDGERNAME>" + Convert.ToChar(13);
                    xmlstr += " <AMOUNT>-" + tds_amount.ToString() + "</AMOUNT>" + Convert.ToChar(13);
                    xmlstr += "  </ALLLEDGERENTRIES.LIST>" + Convert.ToChar(13);
                }

                // The cheque line also carries one bank allocation with the cheque number, cheque
                // date, bank and branch. Its amount repeats the negated cheque amount.
                if (cheque_amount > 0)
                {
                    xmlstr += "<ALLLEDGERENTRIES.LIST>" + Convert.ToChar(13);
                    xmlstr += "<LEDGERNAME>BANK</LEDGERNAME>" + Convert.ToChar(13);
                    xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                    xmlstr += "<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                    xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                    xmlstr += "<ISPARTYLEDGER>Yes</ISPARTYLEDGER>" + Convert.ToChar(13);
                    xmlstr += "<ISLASTDEEMEDPOSITIVE>Yes</ISLASTDEEMEDPOSITIVE>" + Convert.ToChar(13);
                    xmlstr += "<AMOUNT>-" + cheque_amount.ToString() + "</AMOUNT>" + Convert.ToChar(13);
                    xmlstr += "<BANKALLOCATIONS.LIST>" + Convert.ToChar(13);
                    xmlstr += "<DATE>" + voucherdate + "</DATE>" + Convert.ToChar(13);
                    xmlstr += "<INSTRUMENTDATE>" + chequedate + "</INSTRUMENTDATE>" + Convert.ToChar(13);
                    xmlstr += "<TRANSACTIONTYPE>Cheque/DD</TRANSACTIONTYPE>" + Convert.ToChar(13);
                    xmlstr += "<BANKNAME>" + bank + "</BANKNAME>" + Convert.ToChar(13);
                    xmlstr += "<BANKBRANCHNAME>" + bankbrance + "</BANKBRANCHNAME>" + Convert.ToChar(13);
                    xmlstr += "<PAYMENTFAVOURING>" + name + "</PAYMENTFAVOURING>" + Convert.ToChar(13);
                    xmlstr += "<BANKID>1</BANKID>" + Convert.ToChar(13);
                    xmlstr += "<INSTRUMENTNUMBER>" + chequeno + "</INSTRUMENTNUMBER>" + Convert.ToChar(13);
                    xmlstr += "<STATUS>No</STATUS>" + Convert.ToChar(13);
                    xmlstr += "<PAYMENTMODE>Transacted</PAYMENTMODE> " + Convert.ToChar(13);
                    xmlstr += "<BANKPARTYNAME>" + name + "</BANKPARTYNAME>" + Convert.ToChar(13);
                    xmlstr += "<ISCONNECTEDPAYMENT>No</ISCONNECTEDPAYMENT>" + Convert.ToChar(13);
                    xmlstr += "<ISSPLIT>No</ISSPLIT>" + Convert.ToChar(13);
                    xmlstr += "<ISCONTRACTUSED>No</ISCONTRACTUSED>" + Convert.ToChar(13);
                    xmlstr += "<ISACCEPTEDWITHWARNING>No</ISACCEPTEDWITHWARNING>" + Convert.ToChar(13);
                    xmlstr += "<ISTRANSFORCED>No</ISTRANSFORCED>" + Convert.ToChar(13);
                    xmlstr += "<CHEQUEPRINTED>1</CHEQUEPRINTED>" + Convert.ToChar(13);
                    xmlstr += "<AMOUNT>-" + cheque_amount.ToString() + "</AMOUNT>" + Convert.ToChar(13);
                    xmlstr += "</BANKALLOCATIONS.LIST>" + Convert.ToChar(13);
                    xmlstr += "  </ALLLEDGERENTRIES.LIST>" + Convert.ToChar(13);
                }


                xmlstr += "</VOUCHER>" + Convert.ToChar(13);
                xmlstr += "</TALLYMESSAGE>" + Convert.ToChar(13);


            }


            // The discount journal moves disc_amount between the Discount Allowed ledger and the
            // party: a discount of 50 gives Discount Allowed -50 and the party +50. Its REMOTEID
            // is the receipt's id plus a fixed suffix, so it differs from the Receipt voucher's
            // id. Its number gets the jour/ prefix.
            if (disc_amount > 0)
            {
                NetTotal = Convert.ToString(disc_amount);
                RemoteID += "98";

                xmlstr += "<TALLYMESSAGE xmlns:UDF=\"TallyUDF\">" + Convert.ToChar(13);
                xmlstr += DiscountMasterReceipt_VoucherTXml();

                xmlstr += "<VOUCHER REMOTEID=\"" + RemoteID + "\" VCHTYPE=\"Journal\" ACTION=\"Create\">" + Convert.ToChar(13);

                xmlstr += "<ISOPTIONAL>No</ISOPTIONAL>" + Convert.ToChar(13);
                xmlstr += "<USEFORGAINLOSS>No</USEFORGAINLOSS>" + Convert.ToChar(13);
                xmlstr += "<USEFORCOMPOUND>No</USEFORCOMPOUND>" + Convert.ToChar(13);
                xmlstr += "<VOUCHERTYPENAME>Journal</VOUCHERTYPENAME>" + Convert.ToChar(13);
                xmlstr += "<DATE>" + voucherdate + "</DATE>" + Convert.ToChar(13);
                xmlstr += "<EFFECTIVEDATE>" + voucherdate + "</EFFECTIVEDATE>" + Convert.ToChar(13);
                xmlstr += "<ISCANCELLED>No</ISCANCELLED>" + Convert.ToChar(13);
                xmlstr += "<USETRACKINGNUMBER>No</USETRACKINGNUMBER>" + Convert.ToChar(13);
                xmlstr += "<ISPOSTDATED>No</ISPOSTDATED>" + Convert.ToChar(13);
                xmlstr += "<ISINVOICE>No</ISINVOICE>" + Convert.ToChar(13);
                xmlstr += "<DIFFACTUALQTY>No</DIFFACTUALQTY>" + Convert.ToChar(13);
                xmlstr += "<VOUCHERNUMBER>jour/" + ReceiptNo.ToString() + "</VOUCHERNUMBER>" + Convert.ToChar(13);
                xmlstr += "<PARTYLEDGERNAME>" + name + "</PARTYLEDGERNAME>" + Convert.ToChar(13);

                xmlstr += "<ENTEREDBY>Cytanex</ENTEREDBY>" + Convert.ToChar(13);
                xmlstr += "<ASPAYSLIP>No</ASPAYSLIP>" + Convert.ToChar(13);
                xmlstr += "<ALTERID> 45027</ALTERID>" + Convert.ToChar(13);

                xmlstr += "<ALLLEDGERENTRIES.LIST>" + Convert.ToChar(13);
                xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                xmlstr += "<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                xmlstr += "<LEDGERNAME>Discount Allowed</LEDGERNAME>" + Convert.ToChar(13);
                xmlstr += "<ISLASTDEEMEDPOSITIVE>Yes</ISLASTDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += " <AMOUNT>-" + NetTotal.ToString() + "</AMOUNT>" + Convert.ToChar(13);
                xmlstr += "  </ALLLEDGERENTRIES.LIST>" + Convert.ToChar(13);


                xmlstr += "<ALLLEDGERENTRIES.LIST>" + Convert.ToChar(13);
                xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                xmlstr += "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                xmlstr += "<ISPARTYLEDGER>Yes</ISPARTYLEDGER>" + Convert.ToChar(13);
                xmlstr += "<LEDGERNAME>" + name + "</LEDGERNAME>" + Convert.ToChar(13);
                xmlstr += " <AMOUNT>" + NetTotal.ToString() + "</AMOUNT>" + Convert.ToChar(13);
                xmlstr += "  </ALLLEDGERENTRIES.LIST>" + Convert.ToChar(13);


                xmlstr += "</VOUCHER>" + Convert.ToChar(13);
                xmlstr += "</TALLYMESSAGE>" + Convert.ToChar(13);


            }

            // Each row's messages are appended and the writer closed at once. If a later row
            // throws, the rows already written stay in the file, and the envelope is left without
            // its closing tags.
            objStreamWriter = File.AppendText(spath);
            objStreamWriter.Write(xmlstr);
            objStreamWriter.Close();
            xmlstr = "";

        }
        // With no rows, the buffered header and these closing tags are written together, giving an
        // empty but complete envelope.
        xmlstr += "</REQUESTDATA>" + Convert.ToChar(13);
        xmlstr += "</IMPORTDATA>" + Convert.ToChar(13);
        xmlstr += "</BODY>" + Convert.ToChar(13);
        xmlstr += "</ENVELOPE>" + Convert.ToChar(13);
        objStreamWriter = File.AppendText(spath);
        objStreamWriter.Write(xmlstr);
        objStreamWriter.Close();
        xmlstr = "";
        return xmlstr;
    }

    /// <summary>
    /// Declares one income ledger under Sales Accounts for each tax detail row whose Particular is
    /// not blank. The name gets a suffix from the GST case and the party GSTIN. Names are built
    /// exactly as gstTranXml builds them, so each voucher entry refers to a ledger declared earlier
    /// in the same message.
    /// </summary>
    private string gstLedgerMasterXml(DataRow dr, DataRow[] _drtran, string partygstin)
    {
        string masterxml = "";
        bool interstate = false;
        bool intrastate = false;
        int i = 0;
        string statestr = "";

        decimal CGSTAmount = CDec(0);
        decimal SGSTAmount = CDec(0);
        decimal IGSTAmount = CDec(0);

        decimal CGSTRate = CDec(0);
        decimal SGSTRate = CDec(0);
        decimal IGSTRate = CDec(0);

        SGSTAmount = CDec(dr["SGST_Amount"].ToString());
        CGSTAmount = CDec(dr["CGST_Amount"].ToString());
        IGSTAmount = CDec(dr["IGST_Amount"].ToString());

        SGSTRate = CDec(dr["SGST_rate"].ToString());
        CGSTRate = CDec(dr["CGST_rate"].ToString());
        IGSTRate = CDec(dr["IGST_rate"].ToString());

        // A zero IGST rate is replaced by the sum of the SGST and CGST rates, so the Integrated
        // Tax rate is filled for intra-state documents too: 9 and 9 give 18.
        if (IGSTRate == 0)
            IGSTRate = SGSTRate + CGSTRate;

        // Intra-state is decided by the amounts (SGST and CGST both above 0), while inter-state is
        // decided by the rates. When only an IGST rate is set, say 18, it is split into 9 and 9
        // for the Central and State rate lines.
        if (SGSTAmount > 0 && CGSTAmount > 0)
            intrastate = true;

        if (SGSTRate == 0 && CGSTRate == 0 && IGSTRate > 0)
        {
            SGSTRate = IGSTRate / 2;
            CGSTRate = IGSTRate / 2;
            interstate = true;
        }

        for (i = 0; i < _drtran.Length; i++)
        {
            statestr = _drtran[i]["Particular"].ToString();
            statestr = statestr.Replace("&", "&amp;");
            if (statestr.Trim() != "")
            {
                // Intra-state adds _R when the party has a GSTIN and _UR when it has none.
                // Inter-state adds _RIS or _URIS in the same way. If both flags are set, both
                // suffixes are appended in that order. With neither flag, the plain name is used
                // and GST is marked not applicable.
                if (intrastate || interstate)
                {
                    if (intrastate)
                        if (partygstin.Trim() == "")
                            statestr += "_UR";
                        else
                            statestr += "_R";
                    if (interstate)
                        if (partygstin.Trim() == "")
                            statestr += "_URIS";
                        else
                            statestr += "_RIS";

                }

                // Each qualifying row yields its own LEDGER element, so two rows with the same
                // Particular declare the same ledger twice in one message.
                masterxml += "<LEDGER NAME=\"" + statestr + "\" RESERVEDNAME=\"\">" + Convert.ToChar(13);
                masterxml += "<PARENT>Sales Accounts</PARENT>" + Convert.ToChar(13);
                if (intrastate == false && interstate == false)
                    masterxml += "<GSTAPPLICABLE>&#4; Not Applicable</GSTAPPLICABLE>" + Convert.ToChar(13);
                else
                    masterxml += "<GSTAPPLICABLE>&#4; Applicable</GSTAPPLICABLE>" + Convert.ToChar(13);
                masterxml += "<TAXCLASSIFICATIONNAME />" + Convert.ToChar(13);
                masterxml += "<TAXTYPE>Others</TAXTYPE>" + Convert.ToChar(13);
                masterxml += "<GSTTYPE />" + Convert.ToChar(13);
                masterxml += "<AFFECTSSTOCK>Yes</AFFECTSSTOCK>" + Convert.ToChar(13);
                masterxml += "<APPROPRIATEFOR />" + Convert.ToChar(13);
                masterxml += "<GSTTYPEOFSUPPLY>Services</GSTTYPEOFSUPPLY>" + Convert.ToChar(13);
                masterxml += "<EXCISELEDGERCLASSIFICATION />" + Convert.ToChar(13);
                masterxml += "<LANGUAGENAME.LIST>" + Convert.ToChar(13);
                masterxml += "<NAME.LIST TYPE=\"String\">" + Convert.ToChar(13);
                masterxml += "<NAME>" + statestr + "</NAME>" + Convert.ToChar(13);
                masterxml += "</NAME.LIST>" + Convert.ToChar(13);
                masterxml += "</LANGUAGENAME.LIST>" + Convert.ToChar(13);

                // Rate lines are written for Central, State and Integrated tax, plus two cess
                // heads that carry no rate.
                if (intrastate || interstate)
                {
                    masterxml += "<GSTDETAILS.LIST>" + Convert.ToChar(13);
                    masterxml += "<APPLICABLEFROM>20170701</APPLICABLEFROM>" + Convert.ToChar(13);
                    masterxml += "<TAXABILITY>Taxable</TAXABILITY>" + Convert.ToChar(13);
                    if (intrastate)
                        masterxml += "<GSTNATUREOFTRANSACTION>Sales Taxable</GSTNATUREOFTRANSACTION>" + Convert.ToChar(13);
                    if (interstate)
                        masterxml += "<GSTNATUREOFTRANSACTION>Interstate Sales Taxable</GSTNATUREOFTRANSACTION>" + Convert.ToChar(13);
                    masterxml += "<ISREVERSECHARGEAPPLICABLE>No</ISREVERSECHARGEAPPLICABLE>" + Convert.ToChar(13);
                    masterxml += "<ISNONGSTGOODS>No</ISNONGSTGOODS>" + Convert.ToChar(13);
                    masterxml += "<GSTINELIGIBLEITC>No</GSTINELIGIBLEITC>" + Convert.ToChar(13);
                    masterxml += " <INCLUDEEXPFORSLABCALC>No</INCLUDEEXPFORSLABCALC>" + Convert.ToChar(13);
                    masterxml += "<STATEWISEDETAILS.LIST>" + Convert.ToChar(13);
                    masterxml += "<STATENAME>&#4; Any</STATENAME>" + Convert.ToChar(13);
                    masterxml += "<RATEDETAILS.LIST>" + Convert.ToChar(13);
                    masterxml += "<GSTRATEDUTYHEAD>Central Tax</GSTRATEDUTYHEAD>" + Convert.ToChar(13);
                    masterxml += "<GSTRATEVALUATIONTYPE>Based on Value</GSTRATEVALUATIONTYPE>" + Convert.ToChar(13);
                    masterxml += "<GSTRATE>" + CGSTRate.ToString() + "</GSTRATE>" + Convert.ToChar(13);
                    masterxml += "</RATEDETAILS.LIST>" + Convert.ToChar(13);

                    masterxml += "<RATEDETAILS.LIST>" + Convert.ToChar(13);
                    masterxml += "<GSTRATEDUTYHEAD>State Tax</GSTRATEDUTYHEAD>" + Convert.ToChar(13);
                    masterxml += "<GSTRATEVALUATIONTYPE>Based on Value</GSTRATEVALUATIONTYPE>" + Convert.ToChar(13);
                    masterxml += "<GSTRATE>" + SGSTRate.ToString() + "</GSTRATE>" + Convert.ToChar(13);
                    masterxml += "</RATEDETAILS.LIST>" + Convert.ToChar(13);

                    masterxml += "<RATEDETAILS.LIST>" + Convert.ToChar(13);
                    masterxml += "<GSTRATEDUTYHEAD>Integrated Tax</GSTRATEDUTYHEAD>" + Convert.ToChar(13);
                    masterxml += "<GSTRATEVALUATIONTYPE>Based on Value</GSTRATEVALUATIONTYPE>" + Convert.ToChar(13);
                    masterxml += "<GSTRATE>" + IGSTRate.ToString() + "</GSTRATE>" + Convert.ToChar(13);
                    masterxml += "</RATEDETAILS.LIST>" + Convert.ToChar(13);

                    masterxml += "<RATEDETAILS.LIST>" + Convert.ToChar(13);
                    masterxml += "<GSTRATEDUTYHEAD>Cess</GSTRATEDUTYHEAD>" + Convert.ToChar(13);
                    masterxml += "<GSTRATEVALUATIONTYPE>Based on Value</GSTRATEVALUATIONTYPE>" + Convert.ToChar(13);
                    masterxml += "</RATEDETAILS.LIST>" + Convert.ToChar(13);

                    masterxml += "<RATEDETAILS.LIST>" + Convert.ToChar(13);
                    masterxml += "<GSTRATEDUTYHEAD>Cess on Qty</GSTRATEDUTYHEAD>" + Convert.ToChar(13);
                    masterxml += "<GSTRATEVALUATIONTYPE>Based on Quantity</GSTRATEVALUATIONTYPE>" + Convert.ToChar(13);
                    masterxml += "</RATEDETAILS.LIST>" + Convert.ToChar(13);

                    masterxml += "</STATEWISEDETAILS.LIST>" + Convert.ToChar(13);
                    masterxml += "</GSTDETAILS.LIST>" + Convert.ToChar(13);
                }
                masterxml += "</LEDGER>" + Convert.ToChar(13);
            }

        }

        return masterxml;
    }
    /// <summary>
    /// Declares the Bank Accounts group under Current Assets and the BANK ledger that receipt
    /// cheque lines post to. The ledger's other settings are literal. The account holder name comes
    /// from Gcompname, so maskexml must have set it first.
    /// </summary>
    private string BankMasterReceipt_VoucherTXml()
    {
        string Vtypexml = "";

        string lname = "Bank Accounts";
        Vtypexml += "<GROUP NAME=\"" + lname + "\" RESERVEDNAME=\"" + lname + "\">" + Convert.ToChar(13);
        Vtypexml += "<LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<NAME.LIST TYPE=\"String\">" + Convert.ToChar(13);
        Vtypexml += "<NAME>" + lname + "</NAME>" + Convert.ToChar(13);
        Vtypexml += "</NAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "</LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += " <PARENT>Current Assets</PARENT>" + Convert.ToChar(13);
        Vtypexml += "</GROUP>" + Convert.ToChar(13);

        lname = "BANK";
        Vtypexml += "<LEDGER NAME=\"" + lname + "\" RESERVEDNAME=\"\">" + Convert.ToChar(13);
        Vtypexml += "<LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<NAME.LIST TYPE=\"String\">" + Convert.ToChar(13);
        Vtypexml += "<NAME>" + lname + "</NAME>" + Convert.ToChar(13);
        Vtypexml += "</NAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "</LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<COUNTRYNAME>India</COUNTRYNAME>" + Convert.ToChar(13);
        Vtypexml += "<VATDEALERTYPE>Regular</VATDEALERTYPE>" + Convert.ToChar(13);
        Vtypexml += "<LEDSTATENAME>Rajasthan</LEDSTATENAME>" + Convert.ToChar(13);
        Vtypexml += "<PARENT>Bank Accounts</PARENT>" + Convert.ToChar(13);
        Vtypexml += "<TAXTYPE>Others</TAXTYPE>" + Convert.ToChar(13);
        Vtypexml += "<COUNTRYOFRESIDENCE>India</COUNTRYOFRESIDENCE>" + Convert.ToChar(13);
        Vtypexml += "<SERVICECATEGORY>&#4; Not Applicable</SERVICECATEGORY>" + Convert.ToChar(13);
        Vtypexml += "<BANKINGCONFIGBANK>HDFC Bank (India)</BANKINGCONFIGBANK>" + Convert.ToChar(13);
        Vtypexml += "<BANKACCHOLDERNAME>" + Gcompname + "</BANKACCHOLDERNAME>" + Convert.ToChar(13);
        Vtypexml += "</LEDGER>" + Convert.ToChar(13);


        return Vtypexml;
    }

    /// <summary>
    /// Declares the Discount Allowed ledger under Indirect Expenses. The name must match the
    /// journal line in makeXmlFor_BillReceipt exactly.
    /// </summary>
    private string DiscountMasterReceipt_VoucherTXml()
    {
        string Vtypexml = "";
        string lname = "Discount Allowed";
        Vtypexml += "<LEDGER NAME=\"" + lname + "\" RESERVEDNAME=\"\">" + Convert.ToChar(13);
        Vtypexml += "<LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<NAME.LIST TYPE=\"String\">" + Convert.ToChar(13);
        Vtypexml += "<NAME>" + lname + "</NAME>" + Convert.ToChar(13);
        Vtypexml += "</NAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "</LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<PARENT>Indirect Expenses</PARENT>" + Convert.ToChar(13);
        Vtypexml += "<TAXTYPE>Others</TAXTYPE>" + Convert.ToChar(13);
        Vtypexml += "<APPROPRIATEFOR>GST</APPROPRIATEFOR>" + Convert.ToChar(13);
        Vtypexml += "<GSTAPPROPRIATETO>Services</GSTAPPROPRIATETO>" + Convert.ToChar(13);
        Vtypexml += "<GSTAPPLICABLE>&#4; Not Applicable</GSTAPPLICABLE>" + Convert.ToChar(13);
        Vtypexml += "</LEDGER>" + Convert.ToChar(13);

        return Vtypexml;
    }
    /// <summary>
    /// Declares the TDS ledger under Indirect Expenses with the same settings as the discount
    /// ledger. The receipt's TDS line refers to it by this name.
    /// </summary>
    private string TdsMasterReceipt_VoucherTXml()
    {
        string Vtypexml = "";

        string lname = "TDS";
        Vtypexml += "<LEDGER NAME=\"" + lname + "\" RESERVEDNAME=\"\">" + Convert.ToChar(13);
        Vtypexml += "<LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<NAME.LIST TYPE=\"String\">" + Convert.ToChar(13);
        Vtypexml += "<NAME>" + lname + "</NAME>" + Convert.ToChar(13);
        Vtypexml += "</NAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "</LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<PARENT>Indirect Expenses</PARENT>" + Convert.ToChar(13);
        Vtypexml += "<TAXTYPE>Others</TAXTYPE>" + Convert.ToChar(13);
        Vtypexml += "<APPROPRIATEFOR>GST</APPROPRIATEFOR>" + Convert.ToChar(13);
        Vtypexml += "<GSTAPPROPRIATETO>Services</GSTAPPROPRIATETO>" + Convert.ToChar(13);
        Vtypexml += "<GSTAPPLICABLE>&#4; Not Applicable</GSTAPPLICABLE>" + Convert.ToChar(13);
        Vtypexml += "</LEDGER>" + Convert.ToChar(13);

        return Vtypexml;
    }

    /// <summary>
    /// Declares the Sales Accounts and Duties &amp; Taxes groups and the three tax ledgers, plus
    /// the voucher type when vtypename is not blank. With nttyDC "C", the ledgers are named OUTPUT
    /// SGST, OUTPUT CGST and OUTPUT IGST, matching the credit note's tax lines. Otherwise they are
    /// SGST, CGST and IGST, matching the sales and debit note lines.
    /// </summary>
    private string gstSGST_CGST_IGST_VoucherTXml(string vtypename)
    {
        string Vtypexml = "";


        string lname = "Sales Accounts";
        Vtypexml += "<GROUP NAME=\"" + lname + "\" RESERVEDNAME=\"" + lname + "\">" + Convert.ToChar(13);
        Vtypexml += "<AFFECTSGROSSPROFIT>Yes</AFFECTSGROSSPROFIT>" + Convert.ToChar(13);
        Vtypexml += "<AFFECTSSTOCK>Yes</AFFECTSSTOCK>" + Convert.ToChar(13);
        Vtypexml += "<ISREVENUE>Yes</ISREVENUE>" + Convert.ToChar(13);
        Vtypexml += "<LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<NAME.LIST TYPE=\"String\">" + Convert.ToChar(13);
        Vtypexml += "<NAME>" + lname + "</NAME>" + Convert.ToChar(13);
        Vtypexml += "</NAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "</LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<PARENT />" + Convert.ToChar(13);
        Vtypexml += "</GROUP>" + Convert.ToChar(13);

        // The ampersand is written already escaped because lname is inserted into the XML
        // unchanged.
        lname = "Duties &amp; Taxes";
        Vtypexml += "<GROUP NAME=\"" + lname + "\" RESERVEDNAME=\"" + lname + "\">" + Convert.ToChar(13);
        Vtypexml += "<LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<NAME.LIST TYPE=\"String\">" + Convert.ToChar(13);
        Vtypexml += "<NAME>" + lname + "</NAME>" + Convert.ToChar(13);
        Vtypexml += "</NAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "</LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<PARENT>Current Liabilities</PARENT>" + Convert.ToChar(13);
        Vtypexml += "</GROUP>" + Convert.ToChar(13);

        lname = "SGST";
        if (nttyDC.Trim().ToUpper() == "C")
            lname = "OUTPUT SGST";
        Vtypexml += "<LEDGER NAME=\"" + lname + "\" RESERVEDNAME=\"\">" + Convert.ToChar(13);
        Vtypexml += "<LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<NAME.LIST TYPE=\"String\">" + Convert.ToChar(13);
        Vtypexml += "<NAME>" + lname + "</NAME>" + Convert.ToChar(13);
        Vtypexml += "</NAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "</LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<PARENT>Duties &amp; Taxes</PARENT>" + Convert.ToChar(13);
        Vtypexml += "<TAXTYPE>GST</TAXTYPE>" + Convert.ToChar(13);
        Vtypexml += "<GSTDUTYHEAD>State Tax</GSTDUTYHEAD>" + Convert.ToChar(13);
        Vtypexml += "</LEDGER>" + Convert.ToChar(13);

        lname = "CGST";
        if (nttyDC.Trim().ToUpper() == "C")
            lname = "OUTPUT CGST";
        Vtypexml += "<LEDGER NAME=\"" + lname + "\" RESERVEDNAME=\"\">" + Convert.ToChar(13);
        Vtypexml += "<LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<NAME.LIST TYPE=\"String\">" + Convert.ToChar(13);
        Vtypexml += "<NAME>" + lname + "</NAME>" + Convert.ToChar(13);
        Vtypexml += "</NAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "</LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<PARENT>Duties &amp; Taxes</PARENT>" + Convert.ToChar(13);
        Vtypexml += "<TAXTYPE>GST</TAXTYPE>" + Convert.ToChar(13);
        Vtypexml += "<GSTDUTYHEAD>Central Tax</GSTDUTYHEAD>" + Convert.ToChar(13);
        Vtypexml += "</LEDGER>" + Convert.ToChar(13);


        lname = "IGST";
        if (nttyDC.Trim().ToUpper() == "C")
            lname = "OUTPUT IGST";
        Vtypexml += "<LEDGER NAME=\"" + lname + "\" RESERVEDNAME=\"\">" + Convert.ToChar(13);
        Vtypexml += "<LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<NAME.LIST TYPE=\"String\">" + Convert.ToChar(13);
        Vtypexml += "<NAME>" + lname + "</NAME>" + Convert.ToChar(13);
        Vtypexml += "</NAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "</LANGUAGENAME.LIST>" + Convert.ToChar(13);
        Vtypexml += "<PARENT>Duties &amp; Taxes</PARENT>" + Convert.ToChar(13);
        Vtypexml += "<TAXTYPE>GST</TAXTYPE>" + Convert.ToChar(13);
        Vtypexml += "<GSTDUTYHEAD>Integrated Tax</GSTDUTYHEAD>" + Convert.ToChar(13);
        Vtypexml += "</LEDGER>" + Convert.ToChar(13);


        if (vtypename.Trim() != "")
        {
            lname = vtypename;
            Vtypexml += "<VOUCHERTYPE NAME=\"" + lname + "\" RESERVEDNAME=\"\">" + Convert.ToChar(13);
            Vtypexml += "<LANGUAGENAME.LIST>" + Convert.ToChar(13);
            Vtypexml += "<NAME.LIST TYPE=\"String\">" + Convert.ToChar(13);
            Vtypexml += "<NAME>" + lname + "</NAME>" + Convert.ToChar(13);
            Vtypexml += "</NAME.LIST>" + Convert.ToChar(13);
            Vtypexml += "</LANGUAGENAME.LIST>" + Convert.ToChar(13);
            // By default the voucher type's parent is Sales and it is deemed positive. For "D" and
            // "C", the type names itself as parent and adds its own mailing name. "C" also
            // switches deemed positive to No.
            string pname = "Sales";
            string isdeem = "Yes";
            if (nttyDC.Trim().ToUpper() == "D")
            {
                pname = lname; isdeem = "Yes";
                Vtypexml += "<MAILINGNAME>D/Note</MAILINGNAME>" + Convert.ToChar(13);
            }
            if (nttyDC.Trim().ToUpper() == "C")
            {
                pname = lname; isdeem = "No";
                Vtypexml += "<MAILINGNAME>C/Note</MAILINGNAME>" + Convert.ToChar(13);
            }
            Vtypexml += "<PARENT>" + pname + "</PARENT>" + Convert.ToChar(13);
            Vtypexml += "<ISDEEMEDPOSITIVE>" + isdeem + "</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
            Vtypexml += "</VOUCHERTYPE>" + Convert.ToChar(13);
        }
        return Vtypexml;
    }
    /// <summary>
    /// Returns an empty string for a zero round-off. The Round Off A/c. ledger is therefore
    /// declared only in messages whose voucher has a round-off line, and the two names must match
    /// exactly.
    /// </summary>
    private string gstRoundOffXml(decimal roundoffamt)
    {
        string masterxml = "";

        if (roundoffamt != 0)
        {

            string ledname = "Round Off A/c.";
            masterxml += "<LEDGER NAME=\"" + ledname + "\" RESERVEDNAME=\"\">" + Convert.ToChar(13);
            masterxml += "<LANGUAGENAME.LIST>" + Convert.ToChar(13);
            masterxml += "<NAME.LIST TYPE=\"String\">" + Convert.ToChar(13);
            masterxml += "<NAME>" + ledname + "</NAME>" + Convert.ToChar(13);
            masterxml += "</NAME.LIST>" + Convert.ToChar(13);
            masterxml += "</LANGUAGENAME.LIST>" + Convert.ToChar(13);
            masterxml += "<ADDITIONALNAME>" + ledname + "</ADDITIONALNAME>" + Convert.ToChar(13);
            masterxml += "<ISINTERESTON>No</ISINTERESTON>" + Convert.ToChar(13);
            masterxml += "<VATDEALERTYPE>Regular</VATDEALERTYPE>" + Convert.ToChar(13);
            masterxml += "<PARENT>Indirect Expenses</PARENT>" + Convert.ToChar(13);
            masterxml += "<TAXTYPE>Others</TAXTYPE>" + Convert.ToChar(13);
            masterxml += "<ISBILLWISEON>No</ISBILLWISEON>" + Convert.ToChar(13);
            masterxml += "<ISCOSTCENTRESON>No</ISCOSTCENTRESON>" + Convert.ToChar(13);
            masterxml += "<AFFECTSSTOCK>No</AFFECTSSTOCK>" + Convert.ToChar(13);
            masterxml += "<ISCONDENSED>No</ISCONDENSED>" + Convert.ToChar(13);
            masterxml += "<INTERESTONBILLWISE>No</INTERESTONBILLWISE>" + Convert.ToChar(13);
            masterxml += "<OVERRIDEINTEREST>No</OVERRIDEINTEREST>" + Convert.ToChar(13);
            masterxml += "<OVERRIDEADVINTEREST>No</OVERRIDEADVINTEREST>" + Convert.ToChar(13);
            masterxml += "<FORPAYROLL>No</FORPAYROLL>" + Convert.ToChar(13);
            masterxml += "<PAYTYPE/>" + Convert.ToChar(13);
            masterxml += "<SHOWINPAYSLIP>No</SHOWINPAYSLIP>" + Convert.ToChar(13);
            masterxml += "<ASSLABRATE>No</ASSLABRATE>" + Convert.ToChar(13);
            masterxml += "<TDSDEDUCTEEISSPECIALRATE>No</TDSDEDUCTEEISSPECIALRATE>" + Convert.ToChar(13);
            masterxml += "<TDSDEDUCTEEISCACERTIFIED>No</TDSDEDUCTEEISCACERTIFIED>" + Convert.ToChar(13);
            masterxml += "<ISTDSAPPLICABLE>No</ISTDSAPPLICABLE>" + Convert.ToChar(13);
            masterxml += "<USEFORVAT>No</USEFORVAT>" + Convert.ToChar(13);
            masterxml += "<IGNORETDSEXEMPT>No</IGNORETDSEXEMPT>" + Convert.ToChar(13);
            masterxml += "<TDSDEDUCTEETYPE/>" + Convert.ToChar(13);
            masterxml += "<TAXCLASSIFICATIONNAME/>" + Convert.ToChar(13);
            masterxml += "<TDSRATENAME/>" + Convert.ToChar(13);

            masterxml += "</LEDGER>" + Convert.ToChar(13);




        }
        return masterxml;
    }

    /// <summary>
    /// Builds one income ledger entry for each tax detail row with a positive amount, using the
    /// same suffix rules as gstLedgerMasterXml. With canflag true (credit notes), entries are
    /// deemed positive and their amounts negated. With false, amounts are positive, as for sales
    /// and debit notes. Amounts use #######0.00, so 1500 becomes 1500.00.
    /// </summary>
    private string gstTranXml(DataRow[] _drtran, bool canflag, DataRow dr, string partygstin)
    {
        string tranxml = "";

        decimal CGSTAmount = CDec(0);
        decimal SGSTAmount = CDec(0);
        decimal IGSTAmount = CDec(0);

        decimal CGSTRate = CDec(0);
        decimal SGSTRate = CDec(0);
        decimal IGSTRate = CDec(0);

        string decimalplace = "#######0.00";
        int i = 0;
        string statestr = "";
        decimal amt1 = 0;
        bool interstate = false;
        bool intrastate = false;

        SGSTAmount = CDec(dr["SGST_Amount"].ToString());
        CGSTAmount = CDec(dr["CGST_Amount"].ToString());
        IGSTAmount = CDec(dr["IGST_Amount"].ToString());
        SGSTRate = CDec(dr["SGST_rate"].ToString());
        CGSTRate = CDec(dr["CGST_rate"].ToString());
        IGSTRate = CDec(dr["IGST_rate"].ToString());


        if (IGSTRate == 0)
            IGSTRate = SGSTRate + CGSTRate;

        if (SGSTAmount > 0 && CGSTAmount > 0)
            intrastate = true;

        if (SGSTRate == 0 && CGSTRate == 0 && IGSTRate > 0)
        {
            SGSTRate = IGSTRate / 2;
            CGSTRate = IGSTRate / 2;
            interstate = true;
        }

        for (i = 0; i < _drtran.Length; i++)
        {
            // Convert.ToDecimal throws on a blank amount. Rows with zero or negative amounts are
            // skipped here, although gstLedgerMasterXml still declares a ledger for them when the
            // Particular is not blank.
            amt1 = System.Convert.ToDecimal(_drtran[i]["amount"].ToString());
            if (amt1 > 0)
            {

                // DataRow column lookup by name ignores case, so "particular" here reads the same
                // column as "Particular" in gstLedgerMasterXml.
                statestr = _drtran[i]["particular"].ToString();
                statestr = statestr.Replace("&", "&amp;");
                if (intrastate || interstate)
                {
                    if (intrastate)
                        if (partygstin.Trim() == "")
                            statestr += "_UR";
                        else
                            statestr += "_R";
                    if (interstate)
                        if (partygstin.Trim() == "")
                            statestr += "_URIS";
                        else
                            statestr += "_RIS";

                }

                tranxml += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
                tranxml += "<LEDGERNAME>" + statestr + "</LEDGERNAME>" + Convert.ToChar(13);
                tranxml += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                if (canflag)
                    tranxml += "<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                else
                    tranxml += "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);

                tranxml += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                if (canflag)
                    tranxml += "<AMOUNT>-" + amt1.ToString(decimalplace) + "</AMOUNT>" + Convert.ToChar(13);
                else
                    tranxml += "<AMOUNT>" + amt1.ToString(decimalplace) + "</AMOUNT>" + Convert.ToChar(13);

                // The nature override follows the GST case. With neither flag set, the entry has
                // no nature line but is still marked taxable.
                if (intrastate)
                    tranxml += "<GSTOVRDNNATURE>Sales Taxable</GSTOVRDNNATURE>" + Convert.ToChar(13);
                if (interstate)
                    tranxml += "<GSTOVRDNNATURE>Interstate Sales Taxable</GSTOVRDNNATURE>" + Convert.ToChar(13);

                tranxml += "<GSTOVRDNTAXABILITY>Taxable</GSTOVRDNTAXABILITY>" + Convert.ToChar(13);

                tranxml += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);
            }
        }
        return tranxml;
    }

    /// <summary>
    /// Trims the text, upper-cases the first character and lower-cases the rest, so "WEST BENGAL"
    /// becomes "West bengal". Blank input returns an empty string. getCorrectStateList compares its
    /// input in upper case, so this casing does not change its matches.
    /// </summary>
    private string getProperCase(string str)
    {
        string userDescription = "";
        str = str.Trim();
        if (str.Trim() != "")
        {
            char[] inputArray = str.ToCharArray();

            for (int i = 0; i < inputArray.Length; i++)
            {
                if (i == 0)
                    userDescription = inputArray[i].ToString().ToUpper();
                else
                    userDescription += inputArray[i].ToString().ToLower();
            }
        }
        return userDescription;
    }

    /// <summary>
    /// Declares the party ledger. A name of CASH, in any case, goes under Cash-in-hand. Any other
    /// party goes under Sundry Debtors, as Regular when a GSTIN is given or Unregistered when it is
    /// blank, with the state only when one is known. Partyname is written as given, so callers
    /// escape &amp; first; state_str is escaped here and must be passed raw.
    /// </summary>
    private string gstPartynameXml(string Partyname, string state_str, string gstin)
    {
        string partyledgerxml = "";
        state_str = state_str.Replace("&", "&amp;");

        partyledgerxml += "<LEDGER NAME=\"" + Partyname + "\" RESERVEDNAME=\"\">" + Convert.ToChar(13);
        if (Partyname.Trim().ToUpper() == "CASH")
        {
            partyledgerxml += "<PARENT>Cash-in-hand</PARENT>" + Convert.ToChar(13);
            partyledgerxml += "<TAXTYPE>Others</TAXTYPE>" + Convert.ToChar(13);
        }
        else
        {
            partyledgerxml += "<COUNTRYNAME>India</COUNTRYNAME>" + Convert.ToChar(13);
            if (gstin.Trim() != "")
            {
                partyledgerxml += "<PARTYGSTIN>" + gstin + "</PARTYGSTIN>" + Convert.ToChar(13);
                partyledgerxml += "<GSTREGISTRATIONTYPE>Regular</GSTREGISTRATIONTYPE>" + Convert.ToChar(13);
                partyledgerxml += "<VATDEALERTYPE>Regular</VATDEALERTYPE>" + Convert.ToChar(13);
            }
            else
            {
                partyledgerxml += "<GSTREGISTRATIONTYPE>Unregistered</GSTREGISTRATIONTYPE>" + Convert.ToChar(13);
                partyledgerxml += "<VATDEALERTYPE>Unregistered</VATDEALERTYPE>" + Convert.ToChar(13);
            }

            partyledgerxml += "<PARENT>Sundry Debtors</PARENT>" + Convert.ToChar(13);
            partyledgerxml += "<TAXCLASSIFICATIONNAME/>" + Convert.ToChar(13);
            partyledgerxml += "<TAXTYPE>Others</TAXTYPE>" + Convert.ToChar(13);
            partyledgerxml += "<COUNTRYOFRESIDENCE>India</COUNTRYOFRESIDENCE>" + Convert.ToChar(13);
            if (state_str.Trim() != "")
                partyledgerxml += "<LEDSTATENAME>" + state_str + "</LEDSTATENAME>" + Convert.ToChar(13);
            partyledgerxml += "<ISBILLWISEON>No</ISBILLWISEON>" + Convert.ToChar(13);
            partyledgerxml += "<ISCOSTCENTRESON>No</ISCOSTCENTRESON>" + Convert.ToChar(13);
        }

        partyledgerxml += "<LANGUAGENAME.LIST>" + Convert.ToChar(13);
        partyledgerxml += "<NAME.LIST TYPE=\"String\">" + Convert.ToChar(13);
        partyledgerxml += "<NAME>" + Partyname + "</NAME>" + Convert.ToChar(13);
        partyledgerxml += "</NAME.LIST>" + Convert.ToChar(13);
        partyledgerxml += "</LANGUAGENAME.LIST>" + Convert.ToChar(13);
        partyledgerxml += "</LEDGER>" + Convert.ToChar(13);

        return partyledgerxml;
    }


    /// <summary>
    /// Writes one Sales voucher message per bill in table 0 into a single envelope in spath. Each
    /// message first declares the groups and the tax, party, round-off and income ledgers its
    /// voucher uses. Tax detail rows come from table 1, matched by bill_id. The returned string is
    /// always empty.
    /// </summary>
    private string makeXmlFor_BillMaster(DataSet ds, string compname, string spath)
    {
        string xmlstr = "";
        xmlstr = "<ENVELOPE>" + Convert.ToChar(13);
        xmlstr += "<HEADER>" + Convert.ToChar(13);
        xmlstr += "<TALLYREQUEST>Import Data</TALLYREQUEST>" + Convert.ToChar(13);
        xmlstr += "</HEADER>" + Convert.ToChar(13);
        xmlstr += "<BODY>" + Convert.ToChar(13);
        xmlstr += "<IMPORTDATA>" + Convert.ToChar(13);
        xmlstr += "<REQUESTDESC>" + Convert.ToChar(13);
        xmlstr += "<REPORTNAME>All Masters</REPORTNAME>" + Convert.ToChar(13);
        xmlstr += "<STATICVARIABLES>" + Convert.ToChar(13);
        xmlstr += "<SVCURRENTCOMPANY>" + compname + "</SVCURRENTCOMPANY>" + Convert.ToChar(13);
        xmlstr += "</STATICVARIABLES>" + Convert.ToChar(13);
        xmlstr += "</REQUESTDESC>" + Convert.ToChar(13);
        xmlstr += "<REQUESTDATA>" + Convert.ToChar(13);

        DataTable Salesqury = ds.Tables[0];

        DataTable SalesqungstTran = ds.Tables[1];

        DataRow[] taxrow = null;

        DataRow drq = null;

        int i = 0;
        string billDate = "";
        string voucherType = "Sales";
        string decimalplace = "#######0.00";
        string name = "";

        string remoteID = "";
        string billno = "";
        string billerp = "";
        string statestr = "";
        string pos = "";
        string IGSTamount = "";
        string CGSTamount = "";
        string SGSTamount = "";
        string TotalGST = "";
        string finalamt = "";

        string gstn = "";

        decimal roundoff = 0;

        StreamWriter objStreamWriter;
        for (i = 0; i < Salesqury.Rows.Count; i++)
        {


            drq = Salesqury.Rows[i];
            billno = drq["bill_no"].ToString();
            billerp = drq["bill_id"].ToString();
            remoteID = drq["guid"].ToString();
            name = drq["name"].ToString();
            billDate = return_xmldate(drq["bill_date"].ToString());
            // Place of supply and party state pass through getProperCase and getCorrectStateList,
            // then & is escaped for element text.
            pos = getCorrectStateList(getProperCase(drq["place_ofsupply"].ToString()));
            pos = pos.Replace("&", "&amp;");

            gstn = drq["gstin"].ToString();
            statestr = getCorrectStateList(getProperCase(drq["statestr"].ToString()));
            statestr = statestr.Replace("&", "&amp;");

            // A bill without a stored guid gets a new one, which is handed to Billing.BillMaster
            // through UpdateGuidBill. A later export can then read it back from the guid column as
            // REMOTEID.
            if (remoteID.Trim() == "")
            {
                remoteID = System.Guid.NewGuid().ToString();
                Billing.BillMaster objbill = new Billing.BillMaster(Convert.ToInt32(billerp));
                objbill.Guid = remoteID;
                objbill.UpdateGuidBill(Convert.ToInt32(billerp));
            }
            IGSTamount = drq["IGST_amount"].ToString();
            CGSTamount = drq["CGST_amount"].ToString();
            SGSTamount = drq["SGST_amount"].ToString();
            TotalGST = drq["TOTAL_amount"].ToString();
            finalamt = drq["grand_total"].ToString();
            // The round-off is the grand total minus the taxable total and the three taxes, each
            // rounded to two places by CDec. Example: a grand total of 1180, total 999.50, SGST
            // 90, CGST 90 and IGST 0 give 0.50. That adds a Round Off A/c. declaration and a
            // voucher line; a result of 0 adds neither.
            roundoff = CDec(finalamt) - (CDec(TotalGST) + CDec(SGSTamount) + CDec(CGSTamount) + CDec(IGSTamount));




            name = name.Replace("&", "&amp;");


            xmlstr += "<TALLYMESSAGE xmlns:UDF=\"TallyUDF\">" + Convert.ToChar(13);

            // Cleared before the master call so that a value left by a credit or debit note writer
            // earlier in the same request does not rename the tax ledgers.
            nttyDC = "";
            xmlstr += gstSGST_CGST_IGST_VoucherTXml(voucherType);
            xmlstr += gstPartynameXml(name, getCorrectStateList(getProperCase(Salesqury.Rows[i]["statestr"].ToString())),
                    gstn);
            xmlstr += gstRoundOffXml(roundoff);


            // The same matched rows feed both the ledger declarations and the income entries, so
            // their names line up.
            taxrow = SalesqungstTran.Select("bill_id=" + billerp, "");
            xmlstr += gstLedgerMasterXml(drq, taxrow, gstn);

            // voucherType is fixed to Sales in this method, so the first branch is the one taken.
            if (voucherType.Trim() != "")
                xmlstr += "<VOUCHER REMOTEID=\"" + remoteID + "\" VCHTYPE=\"" + voucherType + "\" ACTION=\"" + "Create" + "\">" + Convert.ToChar(13);
            else
                xmlstr += "<VOUCHER REMOTEID=\"" + remoteID + "\" VCHTYPE=\"Sales\" ACTION=\"" + "Create" + "\">" + Convert.ToChar(13);


            xmlstr += "<ISOPTIONAL>No</ISOPTIONAL>" + Convert.ToChar(13);
            xmlstr += "<USEFORGAINLOSS>No</USEFORGAINLOSS>" + Convert.ToChar(13);
            xmlstr += "<USEFORCOMPOUND>No</USEFORCOMPOUND>" + Convert.ToChar(13);
            if (voucherType.Trim() != "")
                xmlstr += "<VOUCHERTYPENAME>" + voucherType + "</VOUCHERTYPENAME>" + Convert.ToChar(13);
            else
                xmlstr += "<VOUCHERTYPENAME>Sales</VOUCHERTYPENAME>" + Convert.ToChar(13);
            xmlstr += "<DATE>" + billDate + "</DATE>" + Convert.ToChar(13);
            xmlstr += "<EFFECTIVEDATE>" + billDate + "</EFFECTIVEDATE>" + Convert.ToChar(13);
            xmlstr += "<ISCANCELLED>No</ISCANCELLED>" + Convert.ToChar(13);
            xmlstr += "<USETRACKINGNUMBER>No</USETRACKINGNUMBER>" + Convert.ToChar(13);
            xmlstr += "<ISPOSTDATED>No</ISPOSTDATED>" + Convert.ToChar(13);
            xmlstr += "<ISINVOICE>Yes</ISINVOICE>" + Convert.ToChar(13);
            xmlstr += "<DIFFACTUALQTY>No</DIFFACTUALQTY>" + Convert.ToChar(13);
            xmlstr += "<VOUCHERNUMBER>" + billno + "</VOUCHERNUMBER>" + Convert.ToChar(13);
            xmlstr += "<REFERENCE>" + billno + "</REFERENCE>";
            xmlstr += "<PARTYLEDGERNAME>" + name + "</PARTYLEDGERNAME>" + Convert.ToChar(13);
            xmlstr += "<BASICBASEPARTYNAME>" + name + "</BASICBASEPARTYNAME>" + Convert.ToChar(13);
            xmlstr += "<BASICBUYERNAME>" + name + "</BASICBUYERNAME>" + Convert.ToChar(13);
            xmlstr += "<ALTERID> 45027</ALTERID>" + Convert.ToChar(13);
            xmlstr += "<COUNTRYNAME>India</COUNTRYNAME>" + Convert.ToChar(13);
            xmlstr += "<PERSISTEDVIEW>Invoice Voucher View</PERSISTEDVIEW>" + Convert.ToChar(13);

            xmlstr += "<STATENAME>" + statestr + "</STATENAME>" + Convert.ToChar(13);

            xmlstr += "<PLACEOFSUPPLY>" + pos + "</PLACEOFSUPPLY>" + Convert.ToChar(13);
            // The party line is deemed positive with the negated grand total. The income, tax and
            // round-off lines are positive, so the voucher balances when the tax detail amounts
            // add up to TOTAL_amount. Example: party -1180 against income 1000, SGST 90 and CGST
            // 90.
            xmlstr += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
            xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
            xmlstr += "<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
            xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
            xmlstr += "<LEDGERNAME>" + name + "</LEDGERNAME>" + Convert.ToChar(13);
            xmlstr += "<AMOUNT>-" + finalamt + "</AMOUNT>" + Convert.ToChar(13);
            xmlstr += "<ISPARTYLEDGER>Yes</ISPARTYLEDGER>" + Convert.ToChar(13);
            xmlstr += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);
            xmlstr += gstTranXml(taxrow, false, drq, gstn);
            // A tax line is added only when its amount text is neither blank nor zero. The ledger
            // names match those declared while nttyDC was empty.
            if (SGSTamount.Trim() != "" && Convert.ToDecimal(SGSTamount.Trim()) != 0)
            {
                xmlstr += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
                xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                xmlstr += "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                xmlstr += "<LEDGERNAME>SGST</LEDGERNAME>" + Convert.ToChar(13);
                xmlstr += "<METHODTYPE>GST</METHODTYPE>" + Convert.ToChar(13);
                xmlstr += "<AMOUNT>" + SGSTamount + "</AMOUNT>" + Convert.ToChar(13);
                xmlstr += "<ISPARTYLEDGER>No</ISPARTYLEDGER>" + Convert.ToChar(13);

                xmlstr += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);

            }
            if (CGSTamount.Trim() != "" && Convert.ToDecimal(CGSTamount.Trim()) != 0)
            {
                xmlstr += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
                xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                xmlstr += "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                xmlstr += "<LEDGERNAME>CGST</LEDGERNAME>" + Convert.ToChar(13);
                xmlstr += "<METHODTYPE>GST</METHODTYPE>" + Convert.ToChar(13);
                xmlstr += "<AMOUNT>" + CGSTamount + "</AMOUNT>" + Convert.ToChar(13);
                xmlstr += "<ISPARTYLEDGER>No</ISPARTYLEDGER>" + Convert.ToChar(13);

                xmlstr += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);

            }
            if (IGSTamount.Trim() != "" && Convert.ToDecimal(IGSTamount.Trim()) != 0)
            {
                xmlstr += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
                xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                xmlstr += "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                xmlstr += "<LEDGERNAME>IGST</LEDGERNAME>" + Convert.ToChar(13);
                xmlstr += "<METHODTYPE>GST</METHODTYPE>" + Convert.ToChar(13);
                xmlstr += "<AMOUNT>" + IGSTamount + "</AMOUNT>" + Convert.ToChar(13);
                xmlstr += "<ISPARTYLEDGER>No</ISPARTYLEDGER>" + Convert.ToChar(13);
                xmlstr += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);

            }
            if (roundoff != 0)
            {
                xmlstr += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
                xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                xmlstr += "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                xmlstr += "<LEDGERNAME>Round Off A/c.</LEDGERNAME>" + Convert.ToChar(13);
                xmlstr += "<AMOUNT>" + roundoff.ToString(decimalplace) + "</AMOUNT>" + Convert.ToChar(13);
                xmlstr += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);
            }

            xmlstr += "</VOUCHER>" + Convert.ToChar(13);
            xmlstr += "</TALLYMESSAGE>" + Convert.ToChar(13);


            // Appending per bill keeps each bill's text small, and bills already written stay in
            // the file if a later one throws.
            objStreamWriter = File.AppendText(spath);
            objStreamWriter.Write(xmlstr);
            objStreamWriter.Close();
            xmlstr = "";
        }




        // With no bills, the header and these closing tags are written together, giving an empty
        // but complete envelope.
        xmlstr += "</REQUESTDATA>" + Convert.ToChar(13);
        xmlstr += "</IMPORTDATA>" + Convert.ToChar(13);
        xmlstr += "</BODY>" + Convert.ToChar(13);
        xmlstr += "</ENVELOPE>" + Convert.ToChar(13);
        objStreamWriter = File.AppendText(spath);
        objStreamWriter.Write(xmlstr);
        objStreamWriter.Close();
        xmlstr = "";
        return xmlstr;
    }




    /// <summary>
    /// Writes credit notes, the rows of table 2 with notetype 0, as Credit Note vouchers. Tax
    /// detail rows come from table 3, matched by DC_id. It follows the sales writer with every sign
    /// reversed and the tax lines posted to the OUTPUT ledgers.
    /// </summary>
    private string makeXmlFor_CreditNote(DataSet ds, string compname, string spath)
    {
        DataTable quryTable = ds.Tables[2];
        DataTable gststaetTran = ds.Tables[3];
        DataRow[] taxrow = null;
        DataRow[] drqq = quryTable.Select("notetype=0", "");
        DataRow drq = null;
        int i = 0;
        string date = "";
        string voucherType = "Credit Note";
        string Decimalplace = "#######0.00";
        string name = "";

        string remoteID = "";
        string billno = "";
        string dcid = "";
        string debitnote = "";

        string statestr = "";
        string pos = "";

        string CGSTamount = "";
        string SGSTamount = "";
        string IGSTamount = "";
        string TotalGST = "";
        string finalamt = "";
        string reason = "";
        string gstn = "";
        decimal roundoff = 0;


        string xmlstr = "";
        xmlstr = "<ENVELOPE>" + Convert.ToChar(13);
        xmlstr += "<HEADER>" + Convert.ToChar(13);
        xmlstr += "<TALLYREQUEST>Import Data</TALLYREQUEST>" + Convert.ToChar(13);
        xmlstr += "</HEADER>" + Convert.ToChar(13);
        xmlstr += "<BODY>" + Convert.ToChar(13);
        xmlstr += "<IMPORTDATA>" + Convert.ToChar(13);
        xmlstr += "<REQUESTDESC>" + Convert.ToChar(13);
        xmlstr += "<REPORTNAME>All Masters</REPORTNAME>" + Convert.ToChar(13);


        xmlstr += "<STATICVARIABLES>" + Convert.ToChar(13);
        xmlstr += "<SVCURRENTCOMPANY>" + compname + "</SVCURRENTCOMPANY>" + Convert.ToChar(13);
        xmlstr += "</STATICVARIABLES>" + Convert.ToChar(13);

        xmlstr += "</REQUESTDESC>" + Convert.ToChar(13);
        xmlstr += "<REQUESTDATA>" + Convert.ToChar(13);

        StreamWriter objStreamWriter;
        for (i = 0; i < drqq.Length; i++)
        {

            drq = drqq[i];
            // A reason of Others, in any case, is replaced by the free-text reason_other column
            // before being written as the nature of return.
            reason = drq["reasonNote"].ToString();
            if (reason.ToLower() == "Others".ToLower())
                reason = drq["reason_other"].ToString();

            debitnote = drq["DC_no"].ToString();
            billno = drq["Bill_no"].ToString();

            dcid = drq["DC_id"].ToString();
            remoteID = drq["guid"].ToString();
            name = drq["name"].ToString();
            date = return_xmldate(drq["DC_date"].ToString());
            // The original bill's number and date become the note's REFERENCE and REFERENCEDATE.
            string billdate = return_xmldate(drq["Bill_date"].ToString());
            pos = getCorrectStateList(getProperCase(drq["place_ofsupply"].ToString()));
            pos = pos.Replace("&", "&amp;");

            gstn = drq["gstin"].ToString();
            statestr = getCorrectStateList(getProperCase(drq["statestr"].ToString()));
            statestr = statestr.Replace("&", "&amp;");
            // A note without a guid gets a new one through a Billing.DClMaster object built from
            // the DC_id, so a later export can read the same REMOTEID back.
            if (remoteID.Trim() == "")
            {
                remoteID = System.Guid.NewGuid().ToString();
                Billing.DClMaster objbill = new Billing.DClMaster(Convert.ToInt32(dcid));
                objbill.Guid = remoteID;
                objbill.UpdateGuidBill();
            }
            IGSTamount = drq["IGST_amount"].ToString();
            CGSTamount = drq["CGST_amount"].ToString();
            SGSTamount = drq["SGST_amount"].ToString();
            TotalGST = drq["TOTAL_amount"].ToString();
            finalamt = drq["grand_total"].ToString();
            roundoff = CDec(finalamt) - (CDec(TotalGST) + CDec(SGSTamount) + CDec(CGSTamount) + CDec(IGSTamount));


            name = name.Replace("&", "&amp;");

            xmlstr += "<TALLYMESSAGE xmlns:UDF=\"TallyUDF\">" + Convert.ToChar(13);
            // Must be "C" before this call so that the declared tax ledgers are the OUTPUT ones
            // that this voucher's tax lines name.
            nttyDC = "C";
            xmlstr += gstSGST_CGST_IGST_VoucherTXml(voucherType);
            xmlstr += gstPartynameXml(name, getCorrectStateList(getProperCase(drq["statestr"].ToString())), gstn);
            xmlstr += gstRoundOffXml(roundoff);


            taxrow = gststaetTran.Select("DC_id=" + dcid, "");
            xmlstr += gstLedgerMasterXml(drq, taxrow, gstn);

            xmlstr += "<VOUCHER REMOTEID=\"" + remoteID + "\" VCHTYPE=\"Credit Note\" ACTION=\"Create\">" + Convert.ToChar(13);
            xmlstr += "<ISOPTIONAL>No</ISOPTIONAL>" + Convert.ToChar(13);
            xmlstr += "<USEFORGAINLOSS>No</USEFORGAINLOSS>" + Convert.ToChar(13);
            xmlstr += "<USEFORCOMPOUND>No</USEFORCOMPOUND>" + Convert.ToChar(13);
            xmlstr += "<VOUCHERTYPENAME>Credit Note</VOUCHERTYPENAME>" + Convert.ToChar(13);
            xmlstr += "<DATE>" + date + "</DATE>" + Convert.ToChar(13);
            xmlstr += "<EFFECTIVEDATE>" + date + "</EFFECTIVEDATE>" + Convert.ToChar(13);
            xmlstr += "<ISCANCELLED>No</ISCANCELLED>" + Convert.ToChar(13);
            xmlstr += "<USETRACKINGNUMBER>No</USETRACKINGNUMBER>" + Convert.ToChar(13);
            xmlstr += "<ISPOSTDATED>No</ISPOSTDATED>" + Convert.ToChar(13);
            xmlstr += "<ISINVOICE>Yes</ISINVOICE>" + Convert.ToChar(13);
            xmlstr += "<DIFFACTUALQTY>No</DIFFACTUALQTY>" + Convert.ToChar(13);
            xmlstr += "<VOUCHERNUMBER>" + debitnote + "</VOUCHERNUMBER>" + Convert.ToChar(13);
            xmlstr += "<REFERENCE>" + billno + "</REFERENCE>";
            xmlstr += "<REFERENCEDATE>" + billdate + "</REFERENCEDATE>";
            xmlstr += "<PARTYLEDGERNAME>" + name + "</PARTYLEDGERNAME>" + Convert.ToChar(13);
            xmlstr += "<BASICBASEPARTYNAME>" + name + "</BASICBASEPARTYNAME>" + Convert.ToChar(13);
            xmlstr += "<BASICBUYERNAME>" + name + "</BASICBUYERNAME>" + Convert.ToChar(13);
            xmlstr += "<ALTERID> 45027</ALTERID>" + Convert.ToChar(13);
            xmlstr += "<COUNTRYNAME>India</COUNTRYNAME>" + Convert.ToChar(13);
            xmlstr += "<PERSISTEDVIEW>Invoice Voucher View</PERSISTEDVIEW>" + Convert.ToChar(13);
            xmlstr += "<STATENAME>" + statestr + "</STATENAME>" + Convert.ToChar(13);
            xmlstr += "<GSTNATUREOFRETURN>" + reason + "</GSTNATUREOFRETURN>" + Convert.ToChar(13);
            xmlstr += "<PLACEOFSUPPLY>" + pos + "</PLACEOFSUPPLY>" + Convert.ToChar(13);
            // Here the party line is not deemed positive and carries the positive grand total. The
            // income, OUTPUT tax and round-off lines are deemed positive and negated.
            xmlstr += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
            xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
            xmlstr += "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
            xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);

            xmlstr += "<LEDGERNAME>" + name + "</LEDGERNAME>" + Convert.ToChar(13);
            xmlstr += "<AMOUNT>" + finalamt + "</AMOUNT>" + Convert.ToChar(13);
            xmlstr += "<ISPARTYLEDGER>Yes</ISPARTYLEDGER>" + Convert.ToChar(13);

            xmlstr += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);
            xmlstr += gstTranXml(taxrow, true, drq, gstn);
            if (SGSTamount.Trim() != "" && Convert.ToDecimal(SGSTamount.Trim()) != 0)
            {
                xmlstr += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
                xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                xmlstr += "<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                xmlstr += "<LEDGERNAME>OUTPUT SGST</LEDGERNAME>" + Convert.ToChar(13);
                xmlstr += "<METHODTYPE>GST</METHODTYPE>" + Convert.ToChar(13);
                xmlstr += "<AMOUNT>-" + SGSTamount + "</AMOUNT>" + Convert.ToChar(13);
                xmlstr += "<ISPARTYLEDGER>No</ISPARTYLEDGER>" + Convert.ToChar(13);

                xmlstr += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);

            }
            if (CGSTamount.Trim() != "" && Convert.ToDecimal(CGSTamount.Trim()) != 0)
            {
                xmlstr += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
                xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                xmlstr += "<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                xmlstr += "<LEDGERNAME>OUTPUT CGST</LEDGERNAME>" + Convert.ToChar(13);
                xmlstr += "<METHODTYPE>GST</METHODTYPE>" + Convert.ToChar(13);
                xmlstr += "<AMOUNT>-" + CGSTamount + "</AMOUNT>" + Convert.ToChar(13);
                xmlstr += "<ISPARTYLEDGER>No</ISPARTYLEDGER>" + Convert.ToChar(13);

                xmlstr += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);

            }
            if (IGSTamount.Trim() != "" && Convert.ToDecimal(IGSTamount.Trim()) != 0)
            {

                xmlstr += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
                xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                xmlstr += "<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                xmlstr += "<LEDGERNAME>OUTPUT IGST</LEDGERNAME>" + Convert.ToChar(13);
                xmlstr += "<METHODTYPE>GST</METHODTYPE>" + Convert.ToChar(13);
                xmlstr += "<AMOUNT>-" + IGSTamount + "</AMOUNT>" + Convert.ToChar(13);
                xmlstr += "<ISPARTYLEDGER>No</ISPARTYLEDGER>" + Convert.ToChar(13);
                xmlstr += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);

            }
            // The round-off is negated like the other lines: a computed 0.50 is written as -0.50.
            if (roundoff != 0)
            {
                xmlstr += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
                xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                xmlstr += "<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                xmlstr += "<LEDGERNAME>Round Off A/c.</LEDGERNAME>" + Convert.ToChar(13);
                xmlstr += "<AMOUNT>" + (-roundoff).ToString(Decimalplace) + "</AMOUNT>" + Convert.ToChar(13);
                xmlstr += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);
            }
            xmlstr += "</VOUCHER>" + Convert.ToChar(13);
            xmlstr += "</TALLYMESSAGE>" + Convert.ToChar(13);


            objStreamWriter = File.AppendText(spath);
            objStreamWriter.Write(xmlstr);
            objStreamWriter.Close();

            xmlstr = "";
        }



        xmlstr += "</REQUESTDATA>" + Convert.ToChar(13);
        xmlstr += "</IMPORTDATA>" + Convert.ToChar(13);
        xmlstr += "</BODY>" + Convert.ToChar(13);
        xmlstr += "</ENVELOPE>" + Convert.ToChar(13);

        // With no credit notes, the header and closing tags are written together as one empty
        // envelope.
        objStreamWriter = File.AppendText(spath);
        objStreamWriter.Write(xmlstr);
        objStreamWriter.Close();
        xmlstr = "";
        return xmlstr;
    }

    /// <summary>
    /// Writes debit notes, the rows of table 2 with notetype 1, as Debit Note vouchers. They use
    /// the same signs as sales and the plain SGST, CGST and IGST ledgers. Tax detail rows come from
    /// table 3, matched by DC_id.
    /// </summary>
    private string makeXmlFor_DebitNote(DataSet ds, string compname, string spath)
    {
        DataTable quryTable = ds.Tables[2];
        DataTable gststaetTran = ds.Tables[3];
        DataRow[] taxrow = null;
        DataRow[] drqq = quryTable.Select("notetype=1", "");
        DataRow drq = null;
        int i = 0;
        string date = "";
        string voucherType = "Debit Note";
        string Decimalplace = "#######0.00";
        string name = "";
        string reason = "";
        string systemNCode = "";
        string billno = "";
        string debitnote = "";

        string IGSTamount = "";
        string CGSTamount = "";
        string SGSTamount = "";
        string TotalGST = "";
        string finalamt = "0";
        string statestr = "";
        string pos = "";
        string gstn = "";
        decimal roundoff = 0;


        string xmlstr = "";
        xmlstr = "<ENVELOPE>" + Convert.ToChar(13);
        xmlstr += "<HEADER>" + Convert.ToChar(13);
        xmlstr += "<TALLYREQUEST>Import Data</TALLYREQUEST>" + Convert.ToChar(13);
        xmlstr += "</HEADER>" + Convert.ToChar(13);
        xmlstr += "<BODY>" + Convert.ToChar(13);
        xmlstr += "<IMPORTDATA>" + Convert.ToChar(13);
        xmlstr += "<REQUESTDESC>" + Convert.ToChar(13);
        xmlstr += "<REPORTNAME>All Masters</REPORTNAME>" + Convert.ToChar(13);
        xmlstr += "<STATICVARIABLES>" + Convert.ToChar(13);
        xmlstr += "<SVCURRENTCOMPANY>" + compname + "</SVCURRENTCOMPANY>" + Convert.ToChar(13);
        xmlstr += "</STATICVARIABLES>" + Convert.ToChar(13);
        xmlstr += "</REQUESTDESC>" + Convert.ToChar(13);
        xmlstr += "<REQUESTDATA>" + Convert.ToChar(13);

        StreamWriter objStreamWriter;
        for (i = 0; i < drqq.Length; i++)
        {
            drq = drqq[i];
            reason = drq["reasonNote"].ToString();
            if (reason.ToLower() == "Others".ToLower())
                reason = drq["reason_other"].ToString();
            debitnote = drq["DC_no"].ToString();
            // billno holds the DC_id in this method. It both builds the DClMaster object and
            // selects the tax detail rows. The note number is used for VOUCHERNUMBER and REFERENCE
            // alike.
            billno = drq["DC_id"].ToString();
            systemNCode = drq["guid"].ToString();
            name = drq["name"].ToString();
            date = return_xmldate(drq["DC_date"].ToString());

            pos = getCorrectStateList(getProperCase(drq["place_ofsupply"].ToString()));
            pos = pos.Replace("&", "&amp;");

            gstn = drq["gstin"].ToString();
            statestr = getCorrectStateList(getProperCase(drq["statestr"].ToString()));
            statestr = statestr.Replace("&", "&amp;");
            if (systemNCode.Trim() == "")
            {
                systemNCode = System.Guid.NewGuid().ToString();
                Billing.DClMaster objbill = new Billing.DClMaster(Convert.ToInt32(billno));
                objbill.Guid = systemNCode;
                objbill.UpdateGuidBill();
            }
            IGSTamount = drq["IGST_amount"].ToString();
            CGSTamount = drq["CGST_amount"].ToString();
            SGSTamount = drq["SGST_amount"].ToString();
            TotalGST = drq["TOTAL_amount"].ToString();
            finalamt = drq["grand_total"].ToString();
            roundoff = CDec(finalamt) - (CDec(TotalGST) + CDec(SGSTamount) + CDec(CGSTamount) + CDec(IGSTamount));

            name = name.Replace("&", "&amp;");


            xmlstr += "<TALLYMESSAGE xmlns:UDF=\"TallyUDF\">" + Convert.ToChar(13);

            // "D" keeps the tax ledgers unprefixed, matching the SGST, CGST and IGST lines below,
            // and makes the voucher type name itself as parent.
            nttyDC = "D";
            xmlstr += gstSGST_CGST_IGST_VoucherTXml(voucherType);
            xmlstr += gstPartynameXml(name, getCorrectStateList(getProperCase(drq["statestr"].ToString()))
                , gstn);
            xmlstr += gstRoundOffXml(roundoff);


            taxrow = gststaetTran.Select("DC_id=" + billno, "");
            xmlstr += gstLedgerMasterXml(drq, taxrow, gstn);
            xmlstr += "<VOUCHER REMOTEID=\"" + systemNCode + "\" VCHTYPE=\"Debit Note\" ACTION=\"Create\">" + Convert.ToChar(13);

            xmlstr += "<ISOPTIONAL>No</ISOPTIONAL>" + Convert.ToChar(13);
            xmlstr += "<USEFORGAINLOSS>No</USEFORGAINLOSS>" + Convert.ToChar(13);
            xmlstr += "<USEFORCOMPOUND>No</USEFORCOMPOUND>" + Convert.ToChar(13);
            xmlstr += "<VOUCHERTYPENAME>Debit Note</VOUCHERTYPENAME>" + Convert.ToChar(13);
            xmlstr += "<DATE>" + date + "</DATE>" + Convert.ToChar(13);
            xmlstr += "<EFFECTIVEDATE>" + date + "</EFFECTIVEDATE>" + Convert.ToChar(13);
            xmlstr += "<ISCANCELLED>No</ISCANCELLED>" + Convert.ToChar(13);
            xmlstr += "<USETRACKINGNUMBER>No</USETRACKINGNUMBER>" + Convert.ToChar(13);
            xmlstr += "<ISPOSTDATED>No</ISPOSTDATED>" + Convert.ToChar(13);
            xmlstr += "<ISINVOICE>Yes</ISINVOICE>" + Convert.ToChar(13);
            xmlstr += "<DIFFACTUALQTY>No</DIFFACTUALQTY>" + Convert.ToChar(13);
            xmlstr += "<VOUCHERNUMBER>" + debitnote + "</VOUCHERNUMBER>" + Convert.ToChar(13);
            xmlstr += "<REFERENCE>" + debitnote + "</REFERENCE>";
            xmlstr += "<PARTYLEDGERNAME>" + name + "</PARTYLEDGERNAME>" + Convert.ToChar(13);
            xmlstr += "<BASICBASEPARTYNAME>" + name + "</BASICBASEPARTYNAME>" + Convert.ToChar(13);
            xmlstr += "<BASICBUYERNAME>" + name + "</BASICBUYERNAME>" + Convert.ToChar(13);
            xmlstr += "<ALTERID> 45027</ALTERID>" + Convert.ToChar(13);
            xmlstr += "<COUNTRYNAME>India</COUNTRYNAME>" + Convert.ToChar(13);
            xmlstr += "<PERSISTEDVIEW>Invoice Voucher View</PERSISTEDVIEW>" + Convert.ToChar(13);
            xmlstr += "<GSTNATUREOFRETURN>" + reason + "</GSTNATUREOFRETURN>" + Convert.ToChar(13);
            xmlstr += "<STATENAME>" + statestr + "</STATENAME>" + Convert.ToChar(13);

            xmlstr += "<PLACEOFSUPPLY>" + pos + "</PLACEOFSUPPLY>" + Convert.ToChar(13);
            xmlstr += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
            xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
            xmlstr += "<ISDEEMEDPOSITIVE>Yes</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
            xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);

            xmlstr += "<LEDGERNAME>" + name + "</LEDGERNAME>" + Convert.ToChar(13);
            xmlstr += "<AMOUNT>-" + finalamt + "</AMOUNT>" + Convert.ToChar(13);
            xmlstr += "<ISPARTYLEDGER>Yes</ISPARTYLEDGER>" + Convert.ToChar(13);

            xmlstr += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);
            xmlstr += gstTranXml(taxrow, false, drq, gstn);
            if (SGSTamount.Trim() != "" && Convert.ToDecimal(SGSTamount.Trim()) != 0)
            {
                xmlstr += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
                xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                xmlstr += "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                xmlstr += "<LEDGERNAME>SGST</LEDGERNAME>" + Convert.ToChar(13);
                xmlstr += "<METHODTYPE>GST</METHODTYPE>" + Convert.ToChar(13);
                xmlstr += "<AMOUNT>" + SGSTamount + "</AMOUNT>" + Convert.ToChar(13);
                xmlstr += "<ISPARTYLEDGER>No</ISPARTYLEDGER>" + Convert.ToChar(13);

                xmlstr += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);

            }
            if (CGSTamount.Trim() != "" && Convert.ToDecimal(CGSTamount.Trim()) != 0)
            {
                xmlstr += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
                xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                xmlstr += "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                xmlstr += "<LEDGERNAME>CGST</LEDGERNAME>" + Convert.ToChar(13);
                xmlstr += "<METHODTYPE>GST</METHODTYPE>" + Convert.ToChar(13);
                xmlstr += "<AMOUNT>" + CGSTamount + "</AMOUNT>" + Convert.ToChar(13);
                xmlstr += "<ISPARTYLEDGER>No</ISPARTYLEDGER>" + Convert.ToChar(13);
                xmlstr += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);

            }
            if (IGSTamount.Trim() != "" && Convert.ToDecimal(IGSTamount.Trim()) != 0)
            {
                xmlstr += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
                xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                xmlstr += "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                xmlstr += "<LEDGERNAME>IGST</LEDGERNAME>" + Convert.ToChar(13);
                xmlstr += "<METHODTYPE>GST</METHODTYPE>" + Convert.ToChar(13);
                xmlstr += "<AMOUNT>" + IGSTamount + "</AMOUNT>" + Convert.ToChar(13);
                xmlstr += "<ISPARTYLEDGER>No</ISPARTYLEDGER>" + Convert.ToChar(13);

                xmlstr += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);


            }
            if (roundoff != 0)
            {
                xmlstr += "<LEDGERENTRIES.LIST>" + Convert.ToChar(13);
                xmlstr += "<REMOVEZEROENTRIES>No</REMOVEZEROENTRIES>" + Convert.ToChar(13);
                xmlstr += "<ISDEEMEDPOSITIVE>No</ISDEEMEDPOSITIVE>" + Convert.ToChar(13);
                xmlstr += "<LEDGERFROMITEM>No</LEDGERFROMITEM>" + Convert.ToChar(13);
                xmlstr += "<LEDGERNAME>Round Off A/c.</LEDGERNAME>" + Convert.ToChar(13);
                xmlstr += "<AMOUNT>" + roundoff.ToString(Decimalplace) + "</AMOUNT>" + Convert.ToChar(13);
                xmlstr += "</LEDGERENTRIES.LIST>" + Convert.ToChar(13);
            }
            xmlstr += "</VOUCHER>" + Convert.ToChar(13);
            xmlstr += "</TALLYMESSAGE>" + Convert.ToChar(13);

            objStreamWriter = File.AppendText(spath);
            objStreamWriter.Write(xmlstr);
            objStreamWriter.Close();
            xmlstr = "";
        }



        xmlstr += "</REQUESTDATA>" + Convert.ToChar(13);
        xmlstr += "</IMPORTDATA>" + Convert.ToChar(13);
        xmlstr += "</BODY>" + Convert.ToChar(13);
        xmlstr += "</ENVELOPE>" + Convert.ToChar(13);

        // With no debit notes, the header and closing tags are written together as one empty
        // envelope.
        objStreamWriter = File.AppendText(spath);
        objStreamWriter.Write(xmlstr);
        objStreamWriter.Close();
        xmlstr = "";
        return xmlstr;
    }

    /// <summary>
    /// The escaped company name, set by maskexml before any writer runs and read by
    /// BankMasterReceipt_VoucherTXml.
    /// </summary>
    string Gcompname = "";

    /// <summary>
    /// Parses the text with Convert.ToDateTime under the current culture, formats it as dd/MM/yyyy
    /// and reorders the pieces into yyyyMMdd, so day 07, month 09 and year YYYY give YYYY0907. The
    /// "/" in the format becomes the culture's date separator, and the fixed positions hold while
    /// that separator is one character. Blank input returns an empty string, and unparsable text
    /// throws FormatException.
    /// </summary>
    private string return_xmldate(string billdate)
    {
        string xmldate = "";
        if (billdate.Trim() != "")
        {
            billdate = Convert.ToDateTime(billdate).ToString("dd/MM/yyyy");
            xmldate = billdate.Substring(6, 4);
            xmldate += billdate.Substring(3, 2);
            xmldate += billdate.Substring(0, 2);
        }
        return xmldate;
    }

    /// <summary>
    /// Parses the value's text with decimal.TryParse under the current culture, so null, blank or
    /// unparsable input yields 0. It then rounds to two places by formatting with 0.00 and parsing
    /// back: 12.344 gives 12.34.
    /// </summary>
    public static decimal CDec(object value)
    {
        decimal result = 0m;
        decimal.TryParse(value + "", out result);
        return Convert.ToDecimal(result.ToString("0.00"));

    }

    /// <summary>
    /// Maps some state spellings, compared trimmed and in upper case, to fixed upper-case names.
    /// For example, Pondicherry becomes PUDUCHERRY, Tamilnadu becomes TAMIL NADU and New delhi
    /// becomes DELHI. A name with no match is returned unchanged, keeping the casing getProperCase
    /// gave it. Some entries only change the case.
    /// </summary>
    private string getCorrectStateList(string statename)
    {
        string state = statename;
        if (statename.Trim().ToUpper() == "ANDHRA PRADESH")
            state = "ANDHRA PRADESH";

        if (statename.Trim().ToUpper() == "CHATTISHGARH")
            state = "CHHATTISGARH";

        if (statename.Trim().ToUpper() == "CHATTISHGARH")
            state = "CHHATTISGARH";

        if (statename.Trim().ToUpper() == "DAMAN & DIU")
            state = "DAMAN AND DIU";

        if (statename.Trim().ToUpper() == "JAMMU & KASHMIR")
            state = "JAMMU AND KASHMIR";

        if (statename.Trim().ToUpper() == "PONDICHERRY")
            state = "PUDUCHERRY";

        if (statename.Trim().ToUpper() == "UTTAR PRADESH")
            state = "UTTAR PRADESH";

        if (statename.Trim().ToUpper() == "WEST BENGAL")
            state = "WEST BENGAL";

        if (statename.Trim().ToUpper() == "TAMILNADU")
            state = "TAMIL NADU";

        if (statename.Trim().ToUpper() == "NEW DELHI")
            state = "DELHI";

        return state;
    }

}
