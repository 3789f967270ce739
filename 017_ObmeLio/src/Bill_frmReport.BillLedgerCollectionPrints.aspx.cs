/*
 * Builds billing, ledger, collection and outstanding reports for this page. Each Print_ method
 * reads a comma-separated option string from Session["ReportST"] at its own fixed positions and
 * gets the user and company from the session, with optional date bounds from
 * Session["Daterepfrom"] and Session["Daterepto"]. It then deletes the target file under the
 * WordReport folder and asks a print object for the report, storing the result in the page field
 * retval. From there the result is shown with displayReport, flagged for Excel through QryStr and
 * mFlag, or, in the bill list and debit/credit note list methods, converted to PDF and emailed.
 * send_mailBill and check_mailerror share state through Session["sMailSendingErr"], so the error
 * check has to run after the send.
 */
using System;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

using CalriMex;
using CalriMex.CoMailer;
using CalriMex.Function;
using System.Web.UI;
using System.IO;

using System.Web.Script.Serialization;


public partial class Bill_frmReport : System.Web.UI.Page
{
    /// <summary>
    /// Sends ms as a PDF attachment to sEmail, with extrapara placed in the body sentence. Returns
    /// true only when MailManagement.SendMail reports success. Each path that returns leaves an
    /// error text in Session["sMailSendingErr"], which check_mailerror reads next. Example:
    /// extrapara "Bill List" gives "Please find your Bill List as a attachment PDF file format."
    /// </summary>
    private bool send_mailBill(MemoryStream ms, string sEmail, string extrapara)
    {
        // Trimming first means an address made only of spaces counts as blank. The trimmed value
        // is also the one the mail is sent to.
        sEmail = sEmail.Trim();
        if (sEmail == "")
        {
            Session["sMailSendingErr"] = "Email Address is blank";
            return false;
        }
        // Stays false unless SendMail returns true, so a thrown exception makes the method return
        // false.
        bool bstatus = false;
        MailManagement mail = new MailManagement();
        MailStringBuilder mailbody = new MailStringBuilder();
        // Body layout: an empty bold line, two line breaks, then the single sentence built below.
        mailbody.AppendLine("", MailFormat.Bold);
        mailbody.NewLine(2);
        string Mailmessage = "Please find your " + extrapara + " as a attachment PDF file format.";
        mailbody.Append(Mailmessage);
        mail.MailSubject = "Bill List";
        // The attachment name is fixed, so the debit/credit note mail also arrives as
        // Bill_list.pdf.
        string attachmentname = "Bill_list.pdf";
        mail.AddAttachment(ms, attachmentname, "application/pdf");
        try
        {
            // Cleared before sending so that a message left by an earlier send in the same session
            // cannot be read by check_mailerror as this send's failure.
            Session["sMailSendingErr"] = "";
            mail.MailToAddress = sEmail;
            mail.MailBody = mailbody.ToString();
            bstatus = mail.SendMail();
            // Copies the mailer's error text into the session whatever SendMail returned.
            // check_mailerror matches this text against two known SMTP messages.
            Session["sMailSendingErr"] = mail.sMailSendingErr;
        }
        catch (Exception ex)
        {
            // Logs the address and the full stack trace, but keeps only the exception message in
            // the session value.
            Comm.WriteLog("Error(R) in Sending Mail : " + sEmail);
            Comm.WriteLog("Error(R) is : " + ex.Message + ex.StackTrace);
            Session["sMailSendingErr"] = ex.Message;
            bstatus = false;
        }
        return bstatus;
    }

    /// <summary>
    /// Produces the bill list across companies with Print_BilllistAllComp. Depending on the
    /// Chkemail and chkExcel boxes, it then emails the list as a PDF, marks it for Excel, or
    /// displays it. Email takes precedence: with both boxes ticked, the report goes out by mail.
    /// </summary>
    protected void Print_BillLstAllCompany()
    {
        // Rejects an email request that has no address, before any file is deleted or report
        // built, and shows a browser alert through a startup script.
        if (Chkemail.Checked == true && txtemail.Text.Trim() == "")
        {
            ScriptManager.RegisterStartupScript(Page, this.GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
            return;
        }
        // Mail outcome code, set after the send to 0, 1 or 2 as described at the check below.
        int retval_nfile = 0;
        bool bstatus_nfile = false;
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());
        bool Sortflag = false;
        Int32 fromdate = 0;
        Int32 todate = 0;
        Int32 sort = 0;
        Bill_Printing.clsPrint MyPrintReport = new Bill_Printing.clsPrint();

        if (chkExcel.Checked == true)
            MyPrintReport.ExcelFlag = 1;

        // ReportST layout used here: 0 sort flag, 1 bill type flag, 2 fromdate, 3 todate, 4 sort,
        // 5 convertionmonth, 6 Prodwise. Example: "True,False,5,20,1,M,true" gives Sortflag true,
        // billtypeflag false, fromdate 5, todate 20, sort 1, convertionmonth "M" and Prodwise
        // true. A missing session value splits to one empty element, so arr[1] throws
        // IndexOutOfRangeException.
        string Repit = Convert.ToString(Session["ReportST"]);
        string[] arr = Repit.Split(',');
        // Positions 0 and 1 must match "True" exactly, so "true" or "TRUE" there reads as false.
        // Position 6, by contrast, is compared in upper case.
        Sortflag = (arr[0] == "True" ? true : false);
        bool billtypeflag = (arr[1] == "True" ? true : false);
        // Convert.ToInt16 throws on non-numeric text or on values outside -32768..32767. The
        // result is then widened into the Int32 locals.
        todate = Convert.ToInt16(arr[3]);
        fromdate = Convert.ToInt16(arr[2]);
        sort = Convert.ToInt16(arr[4]);
        string convertionmonth = Convert.ToString(arr[5]);

        Int32 Company_id = Convert.ToInt32(Session["Company_id"]);
        // Server.MapPath resolves WordReport relative to the current request path. The RTF path is
        // fixed, so any file already there is deleted before the print object writes the new
        // report.
        String Textfilename = Server.MapPath(".\\WordReport") + "\\billlst.rtf";
        if (File.Exists(Textfilename)) File.Delete(Textfilename);
        Int32 UserId = Convert.ToInt32(Session["UserId"]);
        bool Prodwise = false;
        if (arr[6].ToString().ToUpper() == "True".ToUpper())
        {
            Prodwise = true;
        }
        // When there is no session start date, both date strings are passed empty. Otherwise
        // Daterepfrom and Daterepto are passed as text, which requires Daterepto to be set,
        // because ToString on a null Daterepto throws.
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = MyPrintReport.Print_BilllistAllComp(Textfilename, UserId, Sortflag, billtypeflag, "", "", fromdate, todate, sort, convertionmonth, Prodwise);
        else
            retval = MyPrintReport.Print_BilllistAllComp(Textfilename, UserId, Sortflag, billtypeflag, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), fromdate, todate, sort, convertionmonth, Prodwise);
        // Branch table: with email ticked the report is mailed, whatever chkExcel says. With
        // neither box ticked it is displayed, and with only Excel ticked it takes the Excel path.
        // If chkExcel is ticked, ExcelFlag has already been set to 1 on the print object,
        // including in the mail case.
        if (chkExcel.Checked == false || Chkemail.Checked == true)
        {
            if (Chkemail.Checked == true)
            {
                // The report result in retval is converted to PDF bytes and wrapped in an
                // in-memory stream, which becomes the attachment.
                byte[] bytes = co_rtfpdf.co_rtf2pdf.Convert(retval);
                MemoryStream ms = new MemoryStream(bytes);
                string Mailids = txtemail.Text;

                if (Mailids.Trim() == "")
                {
                    ScriptManager.RegisterStartupScript(Page, this.GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                    return;
                }
                bstatus_nfile = send_mailBill(ms, Mailids, "Bill List");
                // Status codes: 2 when the session error matches a known SMTP connection or
                // authentication message, 1 for any other failed send, 0 on success.
                // check_mailerror must follow send_mailBill because it reads the error that the
                // send left in the session.
                if (check_mailerror() == true)
                    retval_nfile = 2;
                else
                    if (bstatus_nfile == false)
                        retval_nfile = 1;
                    else
                        retval_nfile = 0;
                // Any non-zero code logs the address, the time and the session error, then runs
                // the script held in MailErrormsg. Codes 1 and 2 are handled alike here.
                if (retval_nfile != 0)
                {
                    WriteLog("Error(R) in Sending Mail : " + Mailids + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"] + "");
                    ScriptManager.RegisterStartupScript(Page, this.GetType(), "sMail", MailErrormsg, true);
                }
                else
                {
                    // hh is the 12-hour clock and the format writes no AM/PM marker, so morning
                    // and evening sends at the same hour look alike in the log.
                    WriteLog("Sending Mail Sucessfully : " + Mailids + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
                    ScriptManager.RegisterStartupScript(Page, this.GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
                }

            }
            else
            {
                // On-screen display: QryStr is cleared and mFlag set to "0" before displayReport
                // runs. billtypeflag is passed as 1 or 0.
                QryStr.Value = "";
                mFlag.Value = "0";
                displayReport(this.Page, retval, Convert.ToInt16(billtypeflag));
            }
        }
        else
        {

            // Excel path: no display call here. QryStr is set to "Excel" and mFlag to the session
            // RID as text, which is empty when RID is absent.
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);
        }
    }

    /// <summary>
    /// Returns true only when Session["sMailSendingErr"] contains one of two fixed SMTP error
    /// messages as an exact, case-sensitive substring. A missing or empty session value, or any
    /// other text, gives false, and the caller then decides between codes 1 and 0 from the send
    /// result.
    /// </summary>
    private bool check_mailerror()
    {
        bool returnflag = false;
        string mailerr1 = "The SMTP server requires a secure connection or the client was not authenticated.";
        string mailerr2 = "Unable to connect to the remote server";

        string sMailSendingErr = "";
        if (Session["sMailSendingErr"] != null)
            sMailSendingErr = Session["sMailSendingErr"].ToString();
        if (sMailSendingErr != "")
        {
            if (sMailSendingErr.IndexOf(mailerr1) >= 0 || sMailSendingErr.IndexOf(mailerr2) >= 0)
                returnflag = true;
            else
                returnflag = false;
        }
        return returnflag;

    }

    /// <summary>
    /// Follows the same flow as Print_BillLstAllCompany but builds the debit/credit note list
    /// through Print_GSTTaxAllCompDC. It has no up-front address check, so a blank address is
    /// caught only after the target file is deleted and the report built. A failed send shows a
    /// fixed alert instead of MailErrormsg.
    /// </summary>
    protected void Print_DCLstAllCompany(int notetype)
    {

        int retval_nfile = 0;
        bool bstatus_nfile = false;
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());
        bool Sortflag = false;
        Int32 fromdate = 0;
        Int32 todate = 0;
        Int32 sort = 0;
        Bill_Printing.clsPrint MyPrintReport = new Bill_Printing.clsPrint();

        if (chkExcel.Checked == true)
            MyPrintReport.ExcelFlag = 1;

        string Repit = Convert.ToString(Session["ReportST"]);
        string[] arr = Repit.Split(',');
        Sortflag = (arr[0] == "True" ? true : false);
        bool billtypeflag = (arr[1] == "True" ? true : false);
        todate = Convert.ToInt16(arr[3]);
        fromdate = Convert.ToInt16(arr[2]);
        sort = Convert.ToInt16(arr[4]);
        string convertionmonth = Convert.ToString(arr[5]);

        Int32 Company_id = Convert.ToInt32(Session["Company_id"]);
        String Textfilename = Server.MapPath(".\\WordReport") + "\\billlst.rtf";
        if (File.Exists(Textfilename)) File.Delete(Textfilename);
        Int32 UserId = Convert.ToInt32(Session["UserId"]);
        bool Prodwise = false;
        if (arr[6].ToString().ToUpper() == "True".ToUpper())
        {
            Prodwise = true;
        }
        // notetype must be set on the print object before Print_GSTTaxAllCompDC runs, because the
        // print call itself takes no note type argument.
        MyPrintReport.notetype = notetype;
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = MyPrintReport.Print_GSTTaxAllCompDC(Textfilename, UserId, Sortflag, billtypeflag, "", "", fromdate, todate, sort, convertionmonth, Prodwise);
        else
            retval = MyPrintReport.Print_GSTTaxAllCompDC(Textfilename, UserId, Sortflag, billtypeflag, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), fromdate, todate, sort, convertionmonth, Prodwise);
        if (chkExcel.Checked == false || Chkemail.Checked == true)
        {
            if (Chkemail.Checked == true)
            {
                byte[] bytes = co_rtfpdf.co_rtf2pdf.Convert(retval);
                MemoryStream ms = new MemoryStream(bytes);
                string Mailids = txtemail.Text;

                if (Mailids.Trim() == "")
                {
                    ScriptManager.RegisterStartupScript(Page, this.GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                    return;
                }
                // The label passed here becomes part of the body sentence, while the attachment
                // name stays Bill_list.pdf.
                bstatus_nfile = send_mailBill(ms, Mailids, "Debit/Credit Note list");
                if (check_mailerror() == true)
                    retval_nfile = 2;
                else
                    if (bstatus_nfile == false)
                        retval_nfile = 1;
                    else
                        retval_nfile = 0;
                if (retval_nfile != 0)
                {
                    WriteLog("Error(R) in Sending Mail : " + Mailids + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"] + "");
                    ScriptManager.RegisterStartupScript(Page, this.GetType(), "sMail", "alert(\"Error(R) in Sending Mail \");", true);

                }
                else
                {
                    WriteLog("Sending Mail Sucessfully : " + Mailids + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
                    ScriptManager.RegisterStartupScript(Page, this.GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
                }

            }
            else
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                displayReport(this.Page, retval, Convert.ToInt16(billtypeflag));
            }
        }
        else
        {

            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);
        }
    }
    /// <summary>
    /// Builds the ledger for a party group within the session company. Here ReportST position 7
    /// chooses Excel ("1" means Excel) instead of chkExcel, and position 6 is not read.
    /// </summary>
    protected void Print_AccountLedgerGroupComp()
    {
        bool sortflag = false;
        Int32 fromdate = 0;
        Int32 todate = 0;
        Int32 sort = 0;
        Bill_Printing.clsPrint MyPrint = new Bill_Printing.clsPrint();
        string Repit = Convert.ToString(Session["ReportST"]);
        string[] arr = Repit.Split(',');
        // Only the exact text "1" selects Excel; values such as "True" or "01" do not.
        bool ExcelBill = (arr[7] == "1" ? true : false);
        if (ExcelBill) MyPrint.ExcelFlag = 1;
        sortflag = (arr[0] == "True" ? true : false);
        bool billtypeflag = (arr[1] == "True" ? true : false);
        todate = Convert.ToInt16(arr[3]);
        fromdate = Convert.ToInt16(arr[2]);
        sort = Convert.ToInt16(arr[4]);
        string convertionmonth = Convert.ToString(arr[5]);

        Int32 Company_id = Convert.ToInt32(Session["Company_id"]);
        String Textfilename = Server.MapPath(".\\WordReport") + "\\Ledger.rtf";
        if (File.Exists(Textfilename)) File.Delete(Textfilename);
        Int32 UserId = Convert.ToInt32(Session["UserId"]);
        GrpCode = "";
        // GrpCode is reset, then taken from q only when it is present and not blank after
        // trimming. The value is stored untrimmed.
        if (q["GrpCode"] != null && q["GrpCode"].Trim() != "") GrpCode = q["GrpCode"].ToString();
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = MyPrint.Print_LedgerPartyGroupComp(Textfilename, UserId, Company_id, sortflag, billtypeflag, "", "", fromdate, todate, sort, GrpCode, convertionmonth);
        else
            retval = MyPrint.Print_LedgerPartyGroupComp(Textfilename, UserId, Company_id, sortflag, billtypeflag, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), fromdate, todate, sort, GrpCode, convertionmonth);

        if (ExcelBill == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(billtypeflag));
        }
        else
        {
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);

        }
    }
    /// <summary>
    /// All-company counterpart of Print_AccountLedgerGroupComp. It passes no company id, adds
    /// Prodwise from position 6, and writes to the same Ledger.rtf path.
    /// </summary>
    protected void Print_AccountLedgerGroupAllComp()
    {
        bool sortflag = false;
        Int32 fromdate = 0;
        Int32 todate = 0;
        Int32 sort = 0;
        Bill_Printing.clsPrint MyPrint = new Bill_Printing.clsPrint();
        string Repit = Convert.ToString(Session["ReportST"]);
        string[] arr = Repit.Split(',');
        bool ExcelBill = (arr[7] == "1" ? true : false);
        if (ExcelBill) MyPrint.ExcelFlag = 1;
        sortflag = (arr[0] == "True" ? true : false);
        bool billtypeflag = (arr[1] == "True" ? true : false);
        todate = Convert.ToInt16(arr[3]);
        fromdate = Convert.ToInt16(arr[2]);
        sort = Convert.ToInt16(arr[4]);
        string convertionmonth = Convert.ToString(arr[5]);

        Int32 Company_id = Convert.ToInt32(Session["Company_id"]);
        String Textfilename = Server.MapPath(".\\WordReport") + "\\Ledger.rtf";
        if (File.Exists(Textfilename)) File.Delete(Textfilename);
        Int32 UserId = Convert.ToInt32(Session["UserId"]);
        bool Prodwise = false;
        if (arr[6].ToString().ToUpper() == "True".ToUpper())
        {
            Prodwise = true;
        }
        GrpCode = "";
        // Unlike the single-company version, this check does not trim, so a GrpCode made only of
        // spaces is accepted.
        if (q["GrpCode"] != null && Convert.ToString(q["GrpCode"]) != "") GrpCode = Convert.ToString(q["GrpCode"]);
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = MyPrint.Print_LedgerPartyGroupAllComp(Textfilename, UserId, sortflag, billtypeflag, "", "", fromdate, todate, sort, GrpCode, convertionmonth, Prodwise);
        else
            retval = MyPrint.Print_LedgerPartyGroupAllComp(Textfilename, UserId, sortflag, billtypeflag, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), fromdate, todate, sort, GrpCode, convertionmonth, Prodwise);

        if (ExcelBill == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(billtypeflag));
        }
        else
        {
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);
        }
    }
    /// <summary>
    /// Builds the ledger for all parties in the session company. chkExcel chooses Excel instead of
    /// ReportST, so the string needs only positions 0 to 5.
    /// </summary>
    protected void Print_AccountLedgerAllpartyComp()
    {
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());
        bool sortflag = false;
        int fromdate = 0;
        int todate = 0;
        int sort = 0;
        Bill_Printing.clsPrint MyPrintReport = new Bill_Printing.clsPrint();
        if (chkExcel.Checked == true)
            MyPrintReport.ExcelFlag = 1;
        string Repit = Convert.ToString(Session["ReportST"]);
        string[] arr = Repit.Split(',');
        sortflag = (arr[0] == "True" ? true : false);
        bool billtypeflag = (arr[1] == "True" ? true : false);
        todate = Convert.ToInt16(arr[3]);
        fromdate = Convert.ToInt16(arr[2]);
        sort = Convert.ToInt16(arr[4]);
        string convertionmonth = Convert.ToString(arr[5]);
        Int32 Company_id = Convert.ToInt32(Session["Company_id"]);
        String Textfilename = Server.MapPath(".\\WordReport") + "\\Ledger.rtf";
        if (File.Exists(Textfilename)) File.Delete(Textfilename);
        Int32 UserId = Convert.ToInt32(Session["UserId"]);
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = MyPrintReport.Print_LedgerPartyAllPartyComp(Textfilename, UserId, Company_id, sortflag, billtypeflag, "", "", fromdate, todate, sort, convertionmonth);
        else
            retval = MyPrintReport.Print_LedgerPartyAllPartyComp(Textfilename, UserId, Company_id, sortflag, billtypeflag, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), fromdate, todate, sort, convertionmonth);
        if (chkExcel.Checked == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(billtypeflag));
        }
        else
        {
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);

        }
    }
    /// <summary>
    /// Builds the ledger for the party named in the CodeNo query parameter within the session
    /// company. ReportST position 7 chooses Excel.
    /// </summary>
    protected void Print_AccountLedgerComp()
    {
        bool sortflag = false;
        Int32 fromdate = 0;
        Int32 todate = 0;
        Int32 sort = 0;
        Bill_Printing.clsPrint MyPrint = new Bill_Printing.clsPrint();
        string Repit = Convert.ToString(Session["ReportST"]);
        string[] arr = Repit.Split(',');
        bool ExcelBill = (arr[7] == "1" ? true : false);
        if (ExcelBill) MyPrint.ExcelFlag = 1;
        sortflag = (arr[0] == "True" ? true : false);
        bool billtypeflag = (arr[1] == "True" ? true : false);
        todate = Convert.ToInt16(arr[3]);
        fromdate = Convert.ToInt16(arr[2]);
        sort = Convert.ToInt16(arr[4]);
        string convertionmonth = Convert.ToString(arr[5]);

        Int32 Company_id = Convert.ToInt32(Session["Company_id"]);
        String Textfilename = Server.MapPath(".\\WordReport") + "\\Ledger.rtf";
        if (File.Exists(Textfilename)) File.Delete(Textfilename);
        Int32 UserId = Convert.ToInt32(Session["UserId"]);
        scodeno = "";
        // CodeNo is read directly from Request.QueryString, not from q. When it is absent or
        // empty, scodeno is passed as an empty string.
        if (Request.QueryString["CodeNo"] != null && Convert.ToString(Request.QueryString["CodeNo"]) != "") scodeno = Convert.ToString(Request.QueryString["CodeNo"]);
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = MyPrint.Print_LedgerPartyComp(Textfilename, scodeno, UserId, Company_id, sortflag, billtypeflag, "", "", fromdate, todate, sort, convertionmonth);
        else
            retval = MyPrint.Print_LedgerPartyComp(Textfilename, scodeno, UserId, Company_id, sortflag, billtypeflag, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), fromdate, todate, sort, convertionmonth);

        if (ExcelBill == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(billtypeflag));
        }
        else
        {
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);
        }
    }
    /// <summary>
    /// All-company form of Print_AccountLedgerComp: it drops the company id and adds Prodwise from
    /// position 6.
    /// </summary>
    protected void Print_AccountLedgerAll()
    {
        bool sortflag = false;
        Int32 fromdate = 0;
        Int32 todate = 0;
        Int32 sort = 0;
        Bill_Printing.clsPrint MyPrint = new Bill_Printing.clsPrint();
        string Repit = Convert.ToString(Session["ReportST"]);
        string[] arr = Repit.Split(',');
        bool ExcelBill = (arr[7] == "1" ? true : false);
        if (ExcelBill) MyPrint.ExcelFlag = 1;
        sortflag = (arr[0] == "True" ? true : false);
        bool billtypeflag = (arr[1] == "True" ? true : false);
        todate = Convert.ToInt16(arr[3]);
        fromdate = Convert.ToInt16(arr[2]);
        sort = Convert.ToInt16(arr[4]);
        string convertionmonth = Convert.ToString(arr[5]);

        Int32 Company_id = Convert.ToInt32(Session["Company_id"]);
        String Textfilename = Server.MapPath(".\\WordReport") + "\\Ledger.rtf";
        if (File.Exists(Textfilename)) File.Delete(Textfilename);
        Int32 UserId = Convert.ToInt32(Session["UserId"]);
        bool Prodwise = false;
        if (arr[6].ToString().ToUpper() == "True".ToUpper())
        {
            Prodwise = true;
        }
        scodeno = "";
        if (Request.QueryString["CodeNo"] != null && Convert.ToString(Request.QueryString["CodeNo"]) != "") scodeno = Convert.ToString(Request.QueryString["CodeNo"]);
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = MyPrint.Print_LedgerPartyAllComp(Textfilename, scodeno, UserId, sortflag, billtypeflag, "", "", fromdate, todate, sort, convertionmonth, Prodwise);
        else
            retval = MyPrint.Print_LedgerPartyAllComp(Textfilename, scodeno, UserId, sortflag, billtypeflag, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), fromdate, todate, sort, convertionmonth, Prodwise);

        if (ExcelBill == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(billtypeflag));
        }
        else
        {
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);
        }
    }
    /// <summary>
    /// Builds the collection report for one company. The ReportST layout shifts here: position 5 is
    /// sttype, 6 is convertionmonth and 8 is the Excel flag. ColReportcostcenterwise is copied onto
    /// the collection object before printing, and chkcashandcheque becomes allparty_ch.
    /// </summary>
    protected void Print_CollectionPeriodComp()
    {
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());
        bool sortflag = false;
        int fromdate = 0;
        int todate = 0;
        int sort = 0;
        int sttype = 0;
        Bill_collection.clscollection MyPrint = new Bill_collection.clscollection();
        MyPrint.ColReportcostcenterwise = ColReportcostcenterwise;
        // Example: "True,True,1,12,0,2,M,False,1" gives sortflag true, billtypeflag true, fromdate
        // 1, todate 12, sort 0, sttype 2 and convertionmonth "M", and it takes the Excel path
        // because position 8 is "1". Position 7 is not read in this method.
        string Repit = Convert.ToString(Session["ReportST"]);
        string[] arr = Repit.Split(',');
        bool ExcelBill = (arr[8] == "1" ? true : false);
        if (ExcelBill) MyPrint.ExcelFlag = 1;
        sortflag = (arr[0] == "True" ? true : false);
        bool billtypeflag = (arr[1] == "True" ? true : false);
        todate = Convert.ToInt16(arr[3]);
        fromdate = Convert.ToInt16(arr[2]);
        sort = Convert.ToInt16(arr[4]);
        sttype = Convert.ToInt16(arr[5]);
        string convertionmonth = Convert.ToString(arr[6]);

        Int32 Company_id = Convert.ToInt32(Session["Company_id"]);
        String Textfilename = Server.MapPath(".\\WordReport") + "\\collection.rtf";
        if (File.Exists(Textfilename)) File.Delete(Textfilename);
        Int32 UserId = Convert.ToInt32(Session["UserId"]);


        scodeno = "";
        scodeno = "";
        if (Request.QueryString["CodeNo"] != null && Convert.ToString(Request.QueryString["CodeNo"]) != "") scodeno = Convert.ToString(Request.QueryString["CodeNo"]);
        bool allparty_ch = false;
        if (chkcashandcheque.Checked == true) allparty_ch = true;
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = MyPrint.Print_CollectionPeriodComp(Textfilename, scodeno, UserId, Company_id, sortflag, billtypeflag, "", "", fromdate, todate, sort, sttype, convertionmonth, allparty_ch);
        else
            retval = MyPrint.Print_CollectionPeriodComp(Textfilename, scodeno, UserId, Company_id, sortflag, billtypeflag, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), fromdate, todate, sort, sttype, convertionmonth, allparty_ch);

        if (ExcelBill == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(billtypeflag));
        }
        else
        {
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);
        }

    }

    /// <summary>
    /// Builds the all-company collection report. It uses the same layout as
    /// Print_CollectionPeriodComp, plus position 7 as Prodwise, compared case-insensitively with
    /// "True".
    /// </summary>
    protected void Print_CollectionPeriod()
    {
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());
        bool sortflag = false;
        int fromdate = 0;
        int todate = 0;
        int sort = 0;
        int sttype = 0;
        Bill_collection.clscollection MyPrint = new Bill_collection.clscollection();
        MyPrint.ColReportcostcenterwise = ColReportcostcenterwise;
        string Repit = Convert.ToString(Session["ReportST"]);
        string[] arr = Repit.Split(',');
        bool ExcelBill = (arr[8] == "1" ? true : false);
        if (ExcelBill) MyPrint.ExcelFlag = 1;
        sortflag = (arr[0] == "True" ? true : false);
        bool billtypeflag = (arr[1] == "True" ? true : false);
        todate = Convert.ToInt16(arr[3]);
        fromdate = Convert.ToInt16(arr[2]);
        sort = Convert.ToInt16(arr[4]);
        sttype = Convert.ToInt16(arr[5]);
        string convertionmonth = Convert.ToString(arr[6]);

        Int32 Company_id = Convert.ToInt32(Session["Company_id"]);
        String Textfilename = Server.MapPath(".\\WordReport") + "\\collection.rtf";
        if (File.Exists(Textfilename)) File.Delete(Textfilename);
        Int32 UserId = Convert.ToInt32(Session["UserId"]);
        bool Prodwise = false;
        // Position 7 is used here, whereas the bill and ledger methods read Prodwise from position
        // 6.
        if (arr[7].ToString().ToUpper() == "True".ToUpper())
        {
            Prodwise = true;
        }
        scodeno = "";
        scodeno = "";
        if (Request.QueryString["CodeNo"] != null && Convert.ToString(Request.QueryString["CodeNo"]) != "") scodeno = Convert.ToString(Request.QueryString["CodeNo"]);
        bool allparty_ch = false;
        if (chkcashandcheque.Checked == true) allparty_ch = true;
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = MyPrint.Print_CollectionPeriod(Textfilename, scodeno, UserId, sortflag, billtypeflag, "", "", fromdate, todate, sort, sttype, convertionmonth, Prodwise, allparty_ch);
        else
            retval = MyPrint.Print_CollectionPeriod(Textfilename, scodeno, UserId, sortflag, billtypeflag, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), fromdate, todate, sort, sttype, convertionmonth, Prodwise, allparty_ch);

        if (ExcelBill == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(billtypeflag));
        }
        else
        {
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);
        }

    }
    /// <summary>
    /// Builds the group collection report for the session company. Layout: 5 sttype, 6
    /// convertionmonth, 8 Prodwise when exactly "1", 9 Excel; position 7 is not read. GrpCode is
    /// passed with whatever value it currently holds, because this method does not assign it.
    /// </summary>
    protected void Print_CollectionGroupCp()
    {
        bool sortflag = false;
        int fromdate = 0;
        int todate = 0;
        int sort = 0;
        int sttype = 0;
        Bill_collection.clscollection MyPrint = new Bill_collection.clscollection();
        string Repit = Convert.ToString(Session["ReportST"]);
        string[] arr = Repit.Split(',');
        bool ExcelBill = (arr[9] == "1" ? true : false);
        if (ExcelBill) MyPrint.ExcelFlag = 1;
        sortflag = (arr[0] == "True" ? true : false);
        bool billtypeflag = (arr[1] == "True" ? true : false);
        todate = Convert.ToInt16(arr[3]);
        fromdate = Convert.ToInt16(arr[2]);
        sort = Convert.ToInt16(arr[4]);
        sttype = Convert.ToInt16(arr[5]);
        string convertionmonth = Convert.ToString(arr[6]);

        Int32 Company_id = Convert.ToInt32(Session["Company_id"]);
        String Textfilename = Server.MapPath(".\\WordReport") + "\\PartyCol.rtf";
        if (File.Exists(Textfilename)) File.Delete(Textfilename);
        Int32 UserId = Convert.ToInt32(Session["UserId"]);
        bool Prodwise = false;

        // Here Prodwise is read from position 8 as "1", not as a "True" text like in the other
        // methods.
        if (Convert.ToString(arr[8]) == "1") Prodwise = true;
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = MyPrint.Print_CollectionGrpComp(Textfilename, UserId, Company_id, sortflag, billtypeflag, "", "", fromdate, todate, sort, sttype, GrpCode, convertionmonth, Prodwise);
        else
            retval = MyPrint.Print_CollectionGrpComp(Textfilename, UserId, Company_id, sortflag, billtypeflag, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), fromdate, todate, sort, sttype, GrpCode, convertionmonth, Prodwise);
        if (ExcelBill == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(billtypeflag));
        }
        else
        {
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);
            // For Excel output with Prodwise set, the fixed code "144" replaces the session RID in
            // mFlag.
            if (Prodwise == true)
            {
                mFlag.Value = "144";
            }
        }
    }
    /// <summary>
    /// Builds the all-company group collection report. Position 7 is Prodwise (case-insensitive
    /// "True"), a "1" at position 8 sets Prodwisesortcol, and a "1" at position 9 means Excel.
    /// GrpCode is used with whatever value it currently holds.
    /// </summary>
    protected void Print_CollectionGroupAllCp()
    {
        string convertionmonth = "";
        bool sortflag = false;
        int fromdate = 0;
        int todate = 0;
        int sort = 0;
        int sttype = 0;
        Bill_collection.clscollection MyPrint = new Bill_collection.clscollection();

        string Repit = Convert.ToString(Session["ReportST"]);
        string[] arr = Repit.Split(',');
        bool ExcelBill = (arr[9] == "1" ? true : false);
        if (ExcelBill) MyPrint.ExcelFlag = 1;
        sortflag = (arr[0] == "True" ? true : false);
        bool billtypeflag = (arr[1] == "True" ? true : false);
        todate = Convert.ToInt16(arr[3]);
        fromdate = Convert.ToInt16(arr[2]);
        sort = Convert.ToInt16(arr[4]);
        sttype = Convert.ToInt16(arr[5]);
        convertionmonth = Convert.ToString(arr[6]);

        Int32 Company_id = Convert.ToInt32(Session["Company_id"]);
        String Textfilename = Server.MapPath(".\\WordReport") + "\\PartyCol.rtf";
        if (File.Exists(Textfilename)) File.Delete(Textfilename);
        Int32 UserId = Convert.ToInt32(Session["UserId"]);
        bool Prodwise = false;
        if (arr[7].ToString().ToUpper() == "True".ToUpper())
        {
            Prodwise = true;
        }
        bool Prodwisesortcol = false;
        if (Convert.ToString(arr[8]) == "1") Prodwisesortcol = true;
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = MyPrint.Print_CollectionGrpAllComp(Textfilename, UserId, sortflag, billtypeflag, "", "", fromdate, todate, sort, sttype, GrpCode, convertionmonth, Prodwise, Prodwisesortcol);
        else
            retval = MyPrint.Print_CollectionGrpAllComp(Textfilename, UserId, sortflag, billtypeflag, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), fromdate, todate, sort, sttype, GrpCode, convertionmonth, Prodwise, Prodwisesortcol);
        if (ExcelBill == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(billtypeflag));
        }
        else
        {
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);
            // When Prodwisesortcol is set, mFlag gets the fixed "133" instead of the session RID.
            // Prodwise alone does not change mFlag.
            if (Prodwisesortcol == true)
                mFlag.Value = "133";
        }
    }
    /// <summary>
    /// Builds outstanding bills for a group within the session company and writes them to
    /// Allparty.rtf. Layout: 5 convertionmonth, 8 Excel flag; positions 6 and 7 are not read.
    /// GrpCode is used with whatever value it currently holds.
    /// </summary>
    protected void Print_outStandingBillsCompGroup()
    {
        Bill_outstanding.clsoutstanding MyPrintReport = new Bill_outstanding.clsoutstanding();
        bool sortflag = false;
        Int32 fromdate = 0;
        Int32 todate = 0;
        Int32 sort = 0;
        string Repit = Convert.ToString(Session["ReportST"]);
        string[] arr = Repit.Split(',');
        Int32 Company_id = Convert.ToInt32(Session["Company_id"]);
        sortflag = (arr[0] == "True" ? true : false);
        bool billtypeflag = (arr[1] == "True" ? true : false);
        todate = Convert.ToInt16(arr[3]);
        fromdate = Convert.ToInt16(arr[2]);
        bool ExcelBill = (arr[8] == "1" ? true : false);
        if (ExcelBill) MyPrintReport.ExcelFlag = 1;
        sort = Convert.ToInt16(arr[4]);
        String Textfilename = Server.MapPath(".\\WordReport") + "\\Allparty.rtf";
        if (File.Exists(Textfilename)) File.Delete(Textfilename);
        Int32 UserId = Convert.ToInt32(Session["UserId"]);
        string convertionmonth = Convert.ToString(arr[5]);
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = MyPrintReport.Print_outStandingBillsCompDategrp(Textfilename, UserId, sortflag, Company_id, billtypeflag, "", "", fromdate, todate, sort, GrpCode, convertionmonth);
        else
            retval = MyPrintReport.Print_outStandingBillsCompDategrp(Textfilename, UserId, sortflag, Company_id, billtypeflag, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), fromdate, todate, sort, GrpCode, convertionmonth);
        if (ExcelBill == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(billtypeflag));
        }
        else
        {
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);
        }
    }
    /// <summary>
    /// All-company form of the outstanding bills by group. It adds Prodwise from position 6 and
    /// showsrno from chkcontinfo, and it passes no company id.
    /// </summary>
    protected void Print_outStandingBillsAllCompGroup()
    {
        Bill_outstanding.clsoutstanding MyPrintReport = new Bill_outstanding.clsoutstanding();
        if (chkExcel.Checked == true) MyPrintReport.ExcelFlag = 1;
        bool sortflag = false;
        Int32 fromdate = 0;
        Int32 todate = 0;
        Int32 sort = 0;
        string Repit = Convert.ToString(Session["ReportST"]);
        string[] arr = Repit.Split(',');
        Int32 Company_id = Convert.ToInt32(Session["Company_id"]);
        sortflag = (arr[0] == "True" ? true : false);
        bool billtypeflag = (arr[1] == "True" ? true : false);
        bool ExcelBill = (arr[8] == "1" ? true : false);
        // ExcelFlag ends up as 1 if chkExcel is ticked or position 8 is "1", but the output branch
        // below follows position 8 alone.
        if (ExcelBill) MyPrintReport.ExcelFlag = 1;
        todate = Convert.ToInt16(arr[3]);
        fromdate = Convert.ToInt16(arr[2]);
        sort = Convert.ToInt16(arr[4]);
        String Textfilename = Server.MapPath(".\\WordReport") + "\\Allparty.rtf";
        if (File.Exists(Textfilename)) File.Delete(Textfilename);
        Int32 UserId = Convert.ToInt32(Session["UserId"]);

        string convertionmonth = Convert.ToString(arr[5]);
        bool Prodwise = false;
        if (arr[6].ToString().ToUpper() == "True".ToUpper())
        {
            Prodwise = true;
        }
        int showsrno = 0;
        // showsrno is 1 when chkcontinfo is ticked and 0 otherwise, and is passed as an int.
        if (chkcontinfo.Checked == true) showsrno = 1;
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = MyPrintReport.Print_outStandingBillsAllCompDategrp(Textfilename, UserId, sortflag, billtypeflag, "", "", fromdate, todate, sort, GrpCode, convertionmonth, Prodwise, showsrno);
        else
            retval = MyPrintReport.Print_outStandingBillsAllCompDategrp(Textfilename, UserId, sortflag, billtypeflag, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), fromdate, todate, sort, GrpCode, convertionmonth, Prodwise, showsrno);
        if (ExcelBill == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(billtypeflag));
        }
        else
        {
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);
        }
    }
}
