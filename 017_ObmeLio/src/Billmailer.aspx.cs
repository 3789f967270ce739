/*
 * Produces GST and service-tax bills and receipts, bill lists and note lists through
 * Bill_Printing.clsPrint, then emails the result as a PDF, shows it on the page or hands it off
 * for Excel. Every Print_ method follows the same path: it splits the comma-separated options in
 * Session["ReportST"], reads the user, company and date range from session, deletes the prior RTF
 * at a fixed path under WordReport, and stores the report call's result in retval. The Chkemail,
 * chkExcel and txtemail controls then pick the delivery, and the QryStr and mFlag values record
 * what was chosen. Mail outcomes are written by WriteLog to one text file per day, located by
 * LogFilePath.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data.SqlClient;
using System.IO;
using System.Web.SessionState;
using System.Net.Mail;

public partial class Bill_frmReport : System.Web.UI.Page, IRequiresSessionState
{
    #region Class.Event

    /// <summary>
    /// Builds the single-company GST receipt with Print_GSTTaxreceiptComp, passing the session
    /// company id, and delivers it by mail, on-page display or Excel hand-off. The other Print_
    /// methods repeat these steps around a different clsPrint call, so the shared steps are
    /// explained here once.
    /// </summary>
    protected void Print_gsttaxreceiptCompany()
    {
        // Mail outcome code, set and read only in the email branch: 0 means sent, 1 means
        // send_mailBill returned false, 2 means check_mailerror reported an error.
        int flag = 0;
        bool readdone = false;
        // Request1 is rebuilt from the current request's query string on every call and assigned
        // to the page-level member.
        Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());

        #region Next aDD ON
        bool boolCompany = false;
        bool boolReportType = false;
        int intprintDDFlag = intprintDDFlag = 0;
        int intprintLogoFlag = intprintLogoFlag = 0;
        int intprintBill = intprintBill = 0;

        // A fresh clsPrint is created for each call. ExcelFlag is set before the report call so
        // that the call runs with it; when chkExcel is clear, the flag is left untouched.
        Bill_Printing.clsPrint objReport = new Bill_Printing.clsPrint();

        if (chkExcel.Checked)
            objReport.ExcelFlag = 1;
        // ReportST must hold at least six comma-separated fields: company flag, report-type flag,
        // logo flag, DD flag, bill flag and sign text. For example, "True,False,1,0,1,X" gives
        // boolCompany true, boolReportType false, logo 1, DD 0, bill 1 and Sign "X".
        string strReportST = Convert.ToString(Session["ReportST"]);

        // A missing session value becomes an empty string, which splits into a single empty field.
        // Reading index 1 then throws IndexOutOfRangeException, and so does any value with fewer
        // than six fields.
        string[] Rstype = strReportST.Split(',');

        // Only the exact text "True" sets these flags; "true", "TRUE" or " True" with a leading
        // space all leave them false.
        if (Rstype[0] == "True") boolCompany = true; else boolCompany = false;
        if (Rstype[1] == "True") boolReportType = true; else boolReportType = false;

        // Convert.ToInt16 throws FormatException for an empty or non-numeric field and
        // OverflowException outside -32768 to 32767, so fields 2 to 4 must be whole numbers.
        intprintLogoFlag = Convert.ToInt16(Rstype[2]);
        intprintDDFlag = Convert.ToInt16(Rstype[3]);
        intprintBill = Convert.ToInt16(Rstype[4]);
        string Sign = Convert.ToString(Rstype[5]);

        #endregion

        String strDocFilePath;

        int companyid = Convert.ToInt32(Session["Company_id"]);
        // The leading "." makes Server.MapPath resolve WordReport relative to the current
        // request's folder, and the file name is fixed for every caller.
        strDocFilePath = Server.MapPath(".\\WordReport") + "\\ServeBill.rtf";
        // Any existing ServeBill.rtf is removed before its path is handed to the report call, so
        // the call starts without an earlier file at that location.
        if (File.Exists(strDocFilePath)) File.Delete(strDocFilePath);

        int intuserid = Convert.ToInt32(Session["UserId"]);

        // With no start date, both bounds are passed as empty strings. Otherwise Daterepfrom and
        // Daterepto are both converted, so Daterepto must be set whenever Daterepfrom is, or
        // ToString on null throws NullReferenceException.
        if ((Session["Daterepfrom"] == null) || Session["Daterepfrom"] == "")
            retval = objReport.Print_GSTTaxreceiptComp(strDocFilePath, intuserid, companyid, boolCompany, boolReportType, "", "", intprintLogoFlag, intprintDDFlag, intprintBill, Sign);
        else

            retval = objReport.Print_GSTTaxreceiptComp(strDocFilePath, intuserid, companyid, boolCompany, boolReportType, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), intprintLogoFlag, intprintDDFlag, intprintBill, Sign);

        // Email takes priority: Chkemail checked mails the report whatever chkExcel says, chkExcel
        // alone goes to the Excel hand-off, and neither box goes to on-page display. When both
        // boxes are checked, ExcelFlag has already been set on objReport.
        if (chkExcel.Checked == false || Chkemail.Checked == true)
        {
            if (Chkemail.Checked)
            {
                // retval is handed to co_rtf2pdf.Convert, and the returned bytes are wrapped in a
                // MemoryStream for send_mailBill.
                byte[] bytewithStyle = co_rtfpdf.co_rtf2pdf.Convert(retval);

                System.IO.MemoryStream ms = new System.IO.MemoryStream(bytewithStyle);
                string toSABS = txtemail.Text;
                // The address is checked only after the report has been generated and converted.
                // Trim makes an all-space entry count as empty, and the early return skips logging
                // and display.
                if (toSABS.Trim() == "")
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                    return;
                }

                // The recipient is the untrimmed txtemail text; each Print_ method passes its own
                // label string as the third argument.
                readdone = send_mailBill(ms,toSABS,"Service tax Receipt");

                // check_mailerror is tested first, so a reported error yields 2 even when
                // send_mailBill returned true; 1 means only the send call reported failure.
                if (check_mailerror())
                    flag = 2;
                else if (!readdone)
                    flag = 1;
                else
                    flag = 0;

                // Flags 1 and 2 take the same failure branch, so the difference between them does
                // not leave this method.
                if (flag == 0)
                {
                    // The success entry records the address and a timestamp in dd-MMM-yyyy hh:mm
                    // form, formatted with the current culture.
                    WriteLog("Sending Mail Sucessfully : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
                }
                else
                {
                    // The failure entry appends Session["sMailSendingErr"], and the browser
                    // receives the MailErrormsg script. Both outcome alerts use the key "sMail",
                    // while the empty-address alert uses "sMail1".
                    WriteLog("Error(R) in Sending Mail : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", MailErrormsg, true);
                }

            }

            else
            {
                // An empty QryStr and an mFlag of "0" mark a plain display, as distinct from the
                // values set in the Excel branch.
                QryStr.Value = "";
                mFlag.Value = "0";
                // Convert.ToInt16 turns boolReportType into 1 for true and 0 for false before it
                // is passed to displayReport.
                displayReport(this.Page, retval, Convert.ToInt16(boolReportType));

            }
        }

        else
        {


            // Nothing is rendered here. QryStr becomes "Excel" and mFlag takes Session["RID"], or
            // an empty string when RID is missing, because Convert.ToString returns empty for
            // null.
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);

        }

    
    }
    /// <summary>
    /// Same flow as Print_gsttaxreceiptCompany, but for all companies. Print_GstTaxreceiptAllComp
    /// receives no company id and takes an extra signature flag read from a seventh ReportST field.
    /// </summary>
    protected void Print_GSTtaxreceiptAllCompany()
    {
        int flag = 0;
        bool readdone = false;
        Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());

        #region Next aDD ON
        bool boolCompany = false;
        bool boolReportType = false;
        int intprintDDFlag = intprintDDFlag = 0;
        int intprintLogoFlag = intprintLogoFlag = 0;
        int intprintBill = intprintBill = 0;

        Bill_Printing.clsPrint objReport = new Bill_Printing.clsPrint();

        if (chkExcel.Checked)
            objReport.ExcelFlag = 1;
        // ReportST needs seven fields here; with only six, reading Rstype[6] below throws
        // IndexOutOfRangeException.
        string strReportST = Convert.ToString(Session["ReportST"]);

        string[] Rstype = strReportST.Split(',');

        if (Rstype[0] == "True") boolCompany = true; else boolCompany = false;
        if (Rstype[1] == "True") boolReportType = true; else boolReportType = false;

        intprintLogoFlag = Convert.ToInt16(Rstype[2]);
        intprintDDFlag = Convert.ToInt16(Rstype[3]);
        intprintBill = Convert.ToInt16(Rstype[4]);
        string Sign = Convert.ToString(Rstype[5]);

        #endregion

        String strDocFilePath;

        int companyid = Convert.ToInt32(Session["Company_id"]);
        // This shares the ServeBill.rtf path with the other receipt and tax-bill methods, so the
        // delete clears whatever any of them left.
        strDocFilePath = Server.MapPath(".\\WordReport") + "\\ServeBill.rtf";
        if (File.Exists(strDocFilePath)) File.Delete(strDocFilePath);

        int intuserid = Convert.ToInt32(Session["UserId"]);

        
        bool chksignflag = false;

        // Unlike fields 0 and 1, field 6 is compared after ToUpper on both sides, so "true",
        // "TRUE" and "True" all set chksignflag; anything else leaves it false.
        if (Rstype[6].ToString().ToUpper() == "True".ToUpper()) chksignflag = true;
        

        // The date rule matches the single-company methods: both bounds are empty when Daterepfrom
        // is null or empty.
        if ((Session["Daterepfrom"] == null) || Session["Daterepfrom"] == "")
            retval = objReport.Print_GstTaxreceiptAllComp(strDocFilePath, intuserid, boolCompany, boolReportType, "", "", intprintLogoFlag, intprintDDFlag, intprintBill, Sign, chksignflag);
        else

            retval = objReport.Print_GstTaxreceiptAllComp(strDocFilePath, intuserid,boolCompany, boolReportType, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), intprintLogoFlag, intprintDDFlag, intprintBill, Sign, chksignflag);

     
        // Delivery follows the same order: email first, then Excel, then on-page display.
        if (chkExcel.Checked == false || Chkemail.Checked == true)
        {
            if (Chkemail.Checked)
            {
                byte[] bytewithStyle = co_rtfpdf.co_rtf2pdf.Convert(retval);

                System.IO.MemoryStream ms = new System.IO.MemoryStream(bytewithStyle);
                string toSABS = txtemail.Text;
                // This blank-address return happens after the all-company report and its PDF
                // conversion have already run.
                if (toSABS.Trim() == "")
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                    return;
                }

                readdone = send_mailBill(ms,toSABS,"Gst tax Receipt");

                // Same outcome mapping as above: a reported mail error gives 2, a false send
                // result gives 1, and only a clean send gives 0.
                if (check_mailerror())
                    flag = 2;
                else if (!readdone)
                    flag = 1;
                else
                    flag = 0;

                if (flag == 0)
                {
                    WriteLog("Sending Mail Sucessfully : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
                }
                else
                {
                    // The failure entry carries whatever text Session["sMailSendingErr"] holds at
                    // this point.
                    WriteLog("Error(R) in Sending Mail : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", MailErrormsg, true);
                }

            }

            else
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                // Display is reached only when neither box is checked.
                displayReport(this.Page, retval, Convert.ToInt16(boolReportType));

            }
        }

        else
        {


            // Excel hand-off: the report call ran with ExcelFlag 1, and only QryStr and mFlag are
            // set here.
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);

        }

    }
    /// <summary>
    /// All-company service-tax receipt through Print_serviceTaxreceiptAllComp, using the same
    /// seven-field ReportST and signature flag as Print_GSTtaxreceiptAllCompany.
    /// </summary>
    protected void Print_ServicetaxreceiptAllCompany()
    {
        int flag = 0;
        bool readdone = false;
        Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());

        #region Next aDD ON
        bool boolCompany = false;
        bool boolReportType = false;
        int intprintDDFlag = intprintDDFlag = 0;
        int intprintLogoFlag = intprintLogoFlag = 0;
        int intprintBill = intprintBill = 0;

        Bill_Printing.clsPrint objReport = new Bill_Printing.clsPrint();

        if (chkExcel.Checked)
            objReport.ExcelFlag = 1;
        string strReportST = Convert.ToString(Session["ReportST"]);

        // Field layout: 0 and 1 are exact "True" flags, 2 to 4 are Int16 print flags, 5 is sign
        // text and 6 is the case-insensitive signature flag.
        string[] Rstype = strReportST.Split(',');

        if (Rstype[0] == "True") boolCompany = true; else boolCompany = false;
        if (Rstype[1] == "True") boolReportType = true; else boolReportType = false;

        intprintLogoFlag = Convert.ToInt16(Rstype[2]);
        intprintDDFlag = Convert.ToInt16(Rstype[3]);
        intprintBill = Convert.ToInt16(Rstype[4]);
        string Sign = Convert.ToString(Rstype[5]);

        #endregion

        String strDocFilePath;

        int companyid = Convert.ToInt32(Session["Company_id"]);
        strDocFilePath = Server.MapPath(".\\WordReport") + "\\ServeBill.rtf";
        if (File.Exists(strDocFilePath)) File.Delete(strDocFilePath);

        int intuserid = Convert.ToInt32(Session["UserId"]);


        bool chksignflag = false;

        // For example, a seventh field of "false" or "yes" leaves chksignflag false; only a
        // case-insensitive "true" sets it.
        if (Rstype[6].ToString().ToUpper() == "True".ToUpper()) chksignflag = true;

        // Neither the company id nor the report-type flag changes which bounds are sent; only
        // Daterepfrom decides that.
        if ((Session["Daterepfrom"] == null) || Session["Daterepfrom"] == "")
            retval = objReport.Print_serviceTaxreceiptAllComp(strDocFilePath, intuserid, boolCompany, boolReportType, "", "", intprintLogoFlag, intprintDDFlag, intprintBill, Sign, chksignflag);
        else

            retval = objReport.Print_serviceTaxreceiptAllComp(strDocFilePath, intuserid, boolCompany, boolReportType, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), intprintLogoFlag, intprintDDFlag, intprintBill, Sign, chksignflag);


        // When chkExcel and Chkemail are both checked, the mail branch runs and no Excel hand-off
        // values are set.
        if (chkExcel.Checked == false || Chkemail.Checked == true)
        {
            if (Chkemail.Checked)
            {
                byte[] bytewithStyle = co_rtfpdf.co_rtf2pdf.Convert(retval);

                System.IO.MemoryStream ms = new System.IO.MemoryStream(bytewithStyle);
                string toSABS = txtemail.Text;
                if (toSABS.Trim() == "")
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                    return;
                }

                // send_mailBill gets the PDF stream, the raw address text and this method's label
                // string.
                readdone = send_mailBill(ms,toSABS,"Service tax Receipt");

                // check_mailerror takes precedence over readdone.
                if (check_mailerror())
                    flag = 2;
                else if (!readdone)
                    flag = 1;
                else
                    flag = 0;

                if (flag == 0)
                {
                    WriteLog("Sending Mail Sucessfully : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
                }
                else
                {
                    WriteLog("Error(R) in Sending Mail : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", MailErrormsg, true);
                }

            }

            else
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                // The report-type flag goes to displayReport as 0 or 1.
                displayReport(this.Page, retval, Convert.ToInt16(boolReportType));

            }
        }

        else
        {


            // mFlag carries the session RID text for the Excel hand-off.
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);
        
        }

    }
    /// <summary>
    /// Single-company service-tax bill through Print_serviceTaxComp. ReportST needs only its first
    /// six fields here, and the session company id is passed to the report call.
    /// </summary>
    protected void Print_ServicetaxCompany()
    {
        int flag = 0;
        bool readdone = false;
        Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());

        #region Next aDD On ::
        bool boolCompany = false;
        bool boolReportType = false;
        int intprintDDflag = 0;
        int intprintLogoFlag = 0;
        int intprintBill = 0;

        Bill_Printing.clsPrint objReport = new Bill_Printing.clsPrint();
        if (chkExcel.Checked)
            objReport.ExcelFlag = 1;
        
        string strReportST = Convert.ToString(Session["ReportST"]);

        // intReport is the string array returned by Split. Fields 2 to 4 are converted to Int16
        // and field 5 is kept as text.
        string[] intReport = strReportST.Split(',');

        if (intReport[0] == "True") boolCompany = true; else boolCompany = false;
        if (intReport[1] == "True") boolReportType = true; else boolReportType = false;

        intprintLogoFlag = Convert.ToInt16(intReport[2]);
        intprintDDflag = Convert.ToInt16(intReport[3]);
        intprintBill = Convert.ToInt16(intReport[4]);
        string sign = Convert.ToString(intReport[5]);

        #endregion

        String strDocFilePath;

        int companyid = Convert.ToInt32(Session["Company_id"]);
        // This is the same ServeBill.rtf path used by the receipt methods.
        strDocFilePath = Server.MapPath(".\\WordReport") + "\\ServeBill.rtf";
        if (File.Exists(strDocFilePath)) File.Delete(strDocFilePath);


        int intuserid = Convert.ToInt32(Session["UserId"]);

        // An empty start date sends empty strings for both bounds, and a set start date requires
        // Daterepto as well.
        if ((Session["Daterepfrom"] == null) || Session["Daterepfrom"] == "")
            retval = objReport.Print_serviceTaxComp(strDocFilePath, intuserid, companyid, boolCompany, boolReportType, "", "", intprintLogoFlag, intprintDDflag, intprintBill, sign);
        else
            retval = objReport.Print_serviceTaxComp(strDocFilePath, intuserid, companyid, boolCompany, boolReportType, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), intprintLogoFlag, intprintDDflag, intprintBill, sign);

       
        // Email wins over Excel, and display is reached only when both boxes are clear.
        if (chkExcel.Checked == false || Chkemail.Checked == true)
        {
            if (Chkemail.Checked)
            {
                byte[] bytewithStyle = co_rtfpdf.co_rtf2pdf.Convert(retval);

                System.IO.MemoryStream ms = new System.IO.MemoryStream(bytewithStyle);
                string toSABS = txtemail.Text;
                if (toSABS.Trim() == "")
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                    return;
                }

                // The label string here differs from the receipt methods; the mail flow itself is
                // identical.
                readdone = send_mailBill(ms,toSABS,"Service Tax Bill");

                // A flag of 2 from check_mailerror overrides a true send result.
                if (check_mailerror())
                    flag = 2;
                else if (!readdone)
                    flag = 1;
                else
                    flag = 0;

                if (flag == 0)
                {
                    WriteLog("Sending Mail Sucessfully : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
                }
                else
                {
                    WriteLog("Error(R) in Sending Mail : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", MailErrormsg, true);
                }

            }

            else
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                // An empty QryStr and an mFlag of "0" are set just before displayReport.
                displayReport(this.Page, retval, Convert.ToInt16(boolReportType));

            }
        }

        else
        {


            // With no mail requested, the Excel choice stores the session RID in mFlag.
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);
          
        }

    }
    /// <summary>
    /// GST counterpart of Print_ServicetaxCompany, with the same six-field parsing and delivery and
    /// Print_GSTTaxComp producing the report.
    /// </summary>
    protected void Print_gsttaxCompany()
    {
        int flag = 0;
        bool readdone = false;
        Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());

        #region Next aDD On ::
        bool boolCompany = false;
        bool boolReportType = false;
        int intprintDDflag = 0;
        int intprintLogoFlag = 0;
        int intprintBill = 0;

        Bill_Printing.clsPrint objReport = new Bill_Printing.clsPrint();
        if (chkExcel.Checked)
            objReport.ExcelFlag = 1;
        
        string strReportST = Convert.ToString(Session["ReportST"]);

        // The same six-field rule applies: a shorter ReportST throws IndexOutOfRangeException
        // while the fields are read.
        string[] intReport = strReportST.Split(',');

        if (intReport[0] == "True") boolCompany = true; else boolCompany = false;
        if (intReport[1] == "True") boolReportType = true; else boolReportType = false;

        intprintLogoFlag = Convert.ToInt16(intReport[2]);
        intprintDDflag = Convert.ToInt16(intReport[3]);
        intprintBill = Convert.ToInt16(intReport[4]);
        string sign = Convert.ToString(intReport[5]);

        #endregion

        String strDocFilePath;

        int companyid = Convert.ToInt32(Session["Company_id"]);
        strDocFilePath = Server.MapPath(".\\WordReport") + "\\ServeBill.rtf";
        if (File.Exists(strDocFilePath)) File.Delete(strDocFilePath);


        int intuserid = Convert.ToInt32(Session["UserId"]);

        // Both bounds come from session strings; empty strings signal an open range to
        // Print_GSTTaxComp.
        if ((Session["Daterepfrom"] == null) || Session["Daterepfrom"] == "")
            retval = objReport.Print_GSTTaxComp(strDocFilePath, intuserid, companyid, boolCompany, boolReportType, "", "", intprintLogoFlag, intprintDDflag, intprintBill, sign);
        else
            retval = objReport.Print_GSTTaxComp(strDocFilePath, intuserid, companyid, boolCompany, boolReportType, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), intprintLogoFlag, intprintDDflag, intprintBill, sign);

      
        // The usual three-way choice: mail, Excel hand-off or display.
        if (chkExcel.Checked == false || Chkemail.Checked == true)
        {
            if (Chkemail.Checked)
            {
                byte[] bytewithStyle = co_rtfpdf.co_rtf2pdf.Convert(retval);

                System.IO.MemoryStream ms = new System.IO.MemoryStream(bytewithStyle);
                string toSABS = txtemail.Text;
                if (toSABS.Trim() == "")
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                    return;
                }

                readdone = send_mailBill(ms,toSABS,"GST Tax Bill");

                // The outcome code drives both the log entry and the alert script.
                if (check_mailerror())
                    flag = 2;
                else if (!readdone)
                    flag = 1;
                else
                    flag = 0;

                if (flag == 0)
                {
                    WriteLog("Sending Mail Sucessfully : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
                }
                else
                {
                    WriteLog("Error(R) in Sending Mail : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", MailErrormsg, true);
                }

            }

            else
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                // displayReport receives the page, retval and the 0 or 1 report type.
                displayReport(this.Page, retval, Convert.ToInt16(boolReportType));

            }
        }

        else
        {


            // The Excel branch changes no report output here, only the two hand-off values.
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);
          
        }

    }
    /// <summary>
    /// All-company GST bill through Print_GSTTaxAllComp. Like the other all-company methods, it
    /// reads a seventh ReportST field for chksignflag and passes no company id.
    /// </summary>
    protected void Print_GSTAllCompany()
    {
        int flag = 0;
        bool readdone = false;
        Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());

        #region Next aDD On ::
        bool boolCompany = false;
        bool boolReportType = false;
        int intprintDDflag = 0;
        int intprintLogoFlag = 0;
        int intprintBill = 0;

        Bill_Printing.clsPrint objReport = new Bill_Printing.clsPrint();
        if (chkExcel.Checked)
            objReport.ExcelFlag = 1;
        string strReportST = Convert.ToString(Session["ReportST"]);

        string[] intReport = strReportST.Split(',');

        if (intReport[0] == "True") boolCompany = true; else boolCompany = false;
        if (intReport[1] == "True") boolReportType = true; else boolReportType = false;

        intprintLogoFlag = Convert.ToInt16(intReport[2]);
        intprintDDflag = Convert.ToInt16(intReport[3]);
        intprintBill = Convert.ToInt16(intReport[4]);
        string sign = Convert.ToString(intReport[5]);

        #endregion

        String strDocFilePath;

        int companyid = Convert.ToInt32(Session["Company_id"]);
        strDocFilePath = Server.MapPath(".\\WordReport") + "\\ServeBill.rtf";
        if (File.Exists(strDocFilePath)) File.Delete(strDocFilePath);


        int intuserid = Convert.ToInt32(Session["UserId"]);

        bool chksignflag = false;

        // Field 6 must be present, and any casing of "true" sets the signature flag.
        if (intReport[6].ToString().ToUpper() == "True".ToUpper()) chksignflag = true;

        // Print_GSTTaxAllComp receives the signature flag as its last argument under either date
        // choice.
        if ((Session["Daterepfrom"] == null) || Session["Daterepfrom"] == "")
            retval = objReport.Print_GSTTaxAllComp(strDocFilePath, intuserid, boolCompany, boolReportType, "", "", intprintLogoFlag, intprintDDflag, intprintBill, sign, chksignflag);
        else
            retval = objReport.Print_GSTTaxAllComp(strDocFilePath, intuserid, boolCompany, boolReportType, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), intprintLogoFlag, intprintDDflag, intprintBill, sign, chksignflag);


        // Mail is chosen whenever Chkemail is checked, even if chkExcel is also checked.
        if (chkExcel.Checked == false || Chkemail.Checked == true)
        {
            if (Chkemail.Checked)
            {
                byte[] bytewithStyle = co_rtfpdf.co_rtf2pdf.Convert(retval);

                System.IO.MemoryStream ms = new System.IO.MemoryStream(bytewithStyle);
                string toSABS = txtemail.Text;
                if (toSABS.Trim() == "")
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                    return;
                }

                readdone = send_mailBill(ms,toSABS,"GST Tax Bill");

                // Outcome codes follow the same order of checks as in every other method.
                if (check_mailerror())
                    flag = 2;
                else if (!readdone)
                    flag = 1;
                else
                    flag = 0;

                if (flag == 0)
                {
                    WriteLog("Sending Mail Sucessfully : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
                }
                else
                {
                    WriteLog("Error(R) in Sending Mail : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", MailErrormsg, true);
                }

            }

            else
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                // On-page display follows the QryStr and mFlag reset.
                displayReport(this.Page, retval, Convert.ToInt16(boolReportType));
                
            }
        }

        else
        {


            // The Excel hand-off sets QryStr to "Excel" and mFlag to the RID text.
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);

        }

    }
    /// <summary>
    /// All-company service-tax bill through Print_serviceTaxAllComp, with seven ReportST fields and
    /// no company id passed to the report.
    /// </summary>
    protected void Print_ServicetaxAllCompany()
    {
        int flag = 0;
        bool readdone = false;
        Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());

        #region Next aDD On ::
        bool boolCompany = false;
        bool boolReportType = false;
        int intprintDDflag = 0;
        int intprintLogoFlag = 0;
        int intprintBill = 0;

        Bill_Printing.clsPrint objReport = new Bill_Printing.clsPrint();
        if (chkExcel.Checked)
            objReport.ExcelFlag = 1;
        string strReportST = Convert.ToString(Session["ReportST"]);

        string[] intReport = strReportST.Split(',');

        if (intReport[0] == "True") boolCompany = true; else boolCompany = false;
        if (intReport[1] == "True") boolReportType = true; else boolReportType = false;

        intprintLogoFlag = Convert.ToInt16(intReport[2]);
        intprintDDflag = Convert.ToInt16(intReport[3]);
        intprintBill = Convert.ToInt16(intReport[4]);
        string sign = Convert.ToString(intReport[5]);

        #endregion

        String strDocFilePath;

        int companyid = Convert.ToInt32(Session["Company_id"]);
        strDocFilePath = Server.MapPath(".\\WordReport") + "\\ServeBill.rtf";
        if (File.Exists(strDocFilePath)) File.Delete(strDocFilePath);


        int intuserid = Convert.ToInt32(Session["UserId"]);

        bool chksignflag = false;

        // A missing seventh field throws IndexOutOfRangeException before any report is produced.
        if (intReport[6].ToString().ToUpper() == "True".ToUpper()) chksignflag = true;

        // Empty bounds when Daterepfrom is null or empty; otherwise both session dates are
        // converted to strings.
        if ((Session["Daterepfrom"] == null) || Session["Daterepfrom"] == "")
            retval = objReport.Print_serviceTaxAllComp(strDocFilePath, intuserid, boolCompany, boolReportType, "", "", intprintLogoFlag, intprintDDflag, intprintBill, sign, chksignflag);
        else
            retval = objReport.Print_serviceTaxAllComp(strDocFilePath, intuserid, boolCompany, boolReportType, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), intprintLogoFlag, intprintDDflag, intprintBill, sign, chksignflag);


        // The email check comes first, then the Excel check, then display.
        if (chkExcel.Checked == false || Chkemail.Checked == true)
        { 
            if (Chkemail.Checked)
            {
                byte[] bytewithStyle = co_rtfpdf.co_rtf2pdf.Convert(retval);

                System.IO.MemoryStream ms = new System.IO.MemoryStream(bytewithStyle);
                string toSABS = txtemail.Text;
                if (toSABS.Trim() == "")
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                    return;
                }

                // send_mailBill receives the converted PDF stream for this bill.
                readdone = send_mailBill(ms,toSABS,"Service Tax Bill");

                if (check_mailerror())
                    flag = 2;
                else if (!readdone)
                    flag = 1;
                else
                    flag = 0;

                if (flag == 0)
                {
                    WriteLog("Sending Mail Sucessfully : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
                }
                else
                {
                    WriteLog("Error(R) in Sending Mail : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", MailErrormsg, true);
                }

            }

            else
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                // Display receives boolReportType converted to 1 or 0.
                displayReport(this.Page, retval, Convert.ToInt16(boolReportType));

            }
        }

        else
        {


            // mFlag is empty when Session["RID"] is absent.
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);

        }

    }

    /// <summary>
    /// Bill list for one company through Print_BilllistComp, written to billlst.rtf rather than
    /// ServeBill.rtf.
    /// </summary>
    protected void Print_BillLstCompany()
    {
        // This check runs before any session parsing or report work, so an email request with a
        // blank address returns at once with the "sMail1" alert.
        if (Chkemail.Checked == true && txtemail.Text.Trim() == "")
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
            return;
        }
        int flag = 0;
        bool readdone = false;
        Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());
        
        #region Next aDD On ::
        bool boolCompany = false;
        bool boolReportType = false;
        int intprintDDFlag = intprintDDFlag = 0;
        int intprintLogoFlag = intprintLogoFlag = 0;
        int intprintBill = intprintBill = 0;

        Bill_Printing.clsPrint objReport = new Bill_Printing.clsPrint();
        if (chkExcel.Checked)
            objReport.ExcelFlag = 1;
        string strReportST = Convert.ToString(Session["ReportST"]);

        string[] Rstype = strReportST.Split(',');

        if (Rstype[0] == "True") boolCompany = true; else boolCompany = false;
        if (Rstype[1] == "True") boolReportType = true; else boolReportType = false;

        intprintLogoFlag = Convert.ToInt16(Rstype[2]);
        intprintDDFlag = Convert.ToInt16(Rstype[3]);
        intprintBill = Convert.ToInt16(Rstype[4]);
        string Sign = Convert.ToString(Rstype[5]);

        #endregion

        String strDocFilePath;

        int companyid = Convert.ToInt32(Session["Company_id"]);
        // Print_DCLstCompany uses this same billlst.rtf path.
        strDocFilePath = Server.MapPath(".\\WordReport") + "\\billlst.rtf";
        if (File.Exists(strDocFilePath)) File.Delete(strDocFilePath);

        int intuserid = Convert.ToInt32(Session["UserId"]);

        // Same date rule: empty bounds when Daterepfrom is null or empty, and both session dates
        // otherwise.
        if ((Session["Daterepfrom"] == null) || Session["Daterepfrom"] == "")
            retval = objReport.Print_BilllistComp(strDocFilePath, intuserid, companyid, boolCompany, boolReportType, "", "", intprintLogoFlag, intprintDDFlag, intprintBill, Sign);
        else

            retval = objReport.Print_BilllistComp(strDocFilePath, intuserid, companyid, boolCompany, boolReportType, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), intprintLogoFlag, intprintDDFlag, intprintBill, Sign);

      
        // Delivery keeps the email-first order.
        if (chkExcel.Checked == false || Chkemail.Checked == true)
        {
            if (Chkemail.Checked)
            {
                byte[] bytewithStyle = co_rtfpdf.co_rtf2pdf.Convert(retval);

                System.IO.MemoryStream ms = new System.IO.MemoryStream(bytewithStyle);
                string toSABS = txtemail.Text;
                if (toSABS.Trim() == "")
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                    return;
                }

                // The label "Bill List" is passed as the third argument to send_mailBill.
                readdone = send_mailBill(ms,toSABS,"Bill List");

                // Outcome code 2 for a reported error, 1 for a failed send and 0 for success.
                if (check_mailerror())
                    flag = 2;
                else if (!readdone)
                    flag = 1;
                else
                    flag = 0;

                if (flag == 0)
                {
                    WriteLog("Sending Mail Sucessfully : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
                }
                else
                {
                    WriteLog("Error(R) in Sending Mail : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", MailErrormsg, true);
                }

            }

            else
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                // displayReport shows the bill list when neither box is checked.
                displayReport(this.Page, retval, Convert.ToInt16(boolReportType));
                
            }
        }

        else
        {


            // The Excel hand-off leaves retval unused on this request path.
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);

        }
    }

    /// <summary>
    /// Note list for one company through Print_GSTTaxCompDC. The notetype argument reaches the
    /// report through objReport.notetype rather than as a call argument, and the output shares
    /// billlst.rtf with Print_BillLstCompany.
    /// </summary>
    protected void Print_DCLstCompany(int notetype)
    {
        int flag = 0;
        bool readdone = false;
        Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());

        #region Next aDD On ::
        bool boolCompany = false;
        bool boolReportType = false;
        int intprintDDFlag = intprintDDFlag = 0;
        int intprintLogoFlag = intprintLogoFlag = 0;
        int intprintBill = intprintBill = 0;

        Bill_Printing.clsPrint objReport = new Bill_Printing.clsPrint();
        if (chkExcel.Checked)
            objReport.ExcelFlag = 1;
        string strReportST = Convert.ToString(Session["ReportST"]);

        string[] Rstype = strReportST.Split(',');

        if (Rstype[0] == "True") boolCompany = true; else boolCompany = false;
        if (Rstype[1] == "True") boolReportType = true; else boolReportType = false;

        intprintLogoFlag = Convert.ToInt16(Rstype[2]);
        intprintDDFlag = Convert.ToInt16(Rstype[3]);
        intprintBill = Convert.ToInt16(Rstype[4]);
        string Sign = Convert.ToString(Rstype[5]);

        #endregion

        String strDocFilePath;

        int companyid = Convert.ToInt32(Session["Company_id"]);
        strDocFilePath = Server.MapPath(".\\WordReport") + "\\billlst.rtf";

        if (File.Exists(strDocFilePath)) File.Delete(strDocFilePath);

        int intuserid = Convert.ToInt32(Session["UserId"]);
        // notetype is assigned on the fresh clsPrint just before the report call, so no value from
        // an earlier request is on this object.
        objReport.notetype = notetype;
        // Here Daterepfrom is compared through ToString, so its text, rather than the session
        // object itself, is tested against the empty string.
        if ((Session["Daterepfrom"] == null) || Session["Daterepfrom"].ToString() == "")
            retval = objReport.Print_GSTTaxCompDC(strDocFilePath, intuserid, companyid, boolCompany, boolReportType, "", "", intprintLogoFlag, intprintDDFlag, intprintBill, Sign);
        else

            retval = objReport.Print_GSTTaxCompDC(strDocFilePath, intuserid, companyid, boolCompany, boolReportType, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), intprintLogoFlag, intprintDDFlag, intprintBill, Sign);

     
        // Mail first, then Excel, then display, as in the other methods.
        if (chkExcel.Checked == false || Chkemail.Checked == true)
        {
            if (Chkemail.Checked)
            {
                // This conversion runs before the blank-address check, so a blank address still
                // converts the report.
                byte[] bytewithStyle = co_rtfpdf.co_rtf2pdf.Convert(retval);

                System.IO.MemoryStream ms = new System.IO.MemoryStream(bytewithStyle);
                string toSABS = txtemail.Text;
                if (toSABS.Trim() == "")
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                    return;
                }

                // The label passed with the mail is "Bills".
                readdone = send_mailBill(ms,toSABS,"Bills");

                // A reported mail error outranks the send result.
                if (check_mailerror())
                    flag = 2;
                else if (!readdone)
                    flag = 1;
                else
                    flag = 0;

                if (flag == 0)
                {
                    WriteLog("Sending Mail Sucessfully : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
                }
                else
                {
                    WriteLog("Error(R) in Sending Mail : " + toSABS + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", MailErrormsg, true);
                }

            }

            else
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                // The report type goes to displayReport as 0 or 1.
                displayReport(this.Page, retval, Convert.ToInt16(boolReportType));

            }
        }

        else
        {


            // The Excel hand-off stores the RID text in mFlag.
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);

        }
    }

    #endregion

    #region Function
    /// <summary>
    /// Builds the day's mail log path: the application root, then Bill\BillMailer_Log, then
    /// MailSentLog plus the current date as dd_MMM_yyyy and ".txt", so a new file starts each day.
    /// </summary>
    public static string LogFilePath
    {
        get
        {
            // HttpContext.Current must exist, so this property works only while a request is being
            // handled.
            string curPath = HttpContext.Current.Server.MapPath("~/");


            #region ::AUTOMATION INTEGRATION 21-SEP-2016::
            curPath = Path.Combine(curPath, "Bill");
            curPath = Path.Combine(curPath, "BillMailer_Log");
            #endregion


            // Each read creates the log folder if it is missing, so callers never need to create
            // it themselves.
            if (!Directory.Exists(curPath))
            {
                Directory.CreateDirectory(curPath);
            }

            // The MMM part is the abbreviated month name in the current culture, so the file name
            // can change with the culture setting.
            return curPath + "\\MailSentLog" + DateTime.Now.ToString("dd_MMM_yyyy") + ".txt";
        }
    }
    /// <summary>
    /// Appends one entry to the daily log and never throws: any failure, including a missing
    /// HttpContext inside LogFilePath or a denied write, is swallowed and the entry is lost.
    /// </summary>
    public static void WriteLog(string sValue)
    {
        try
        {
            // The newline goes before the text, so each entry starts on its own line and a new
            // day's file begins with an empty line.
            sValue = Environment.NewLine + sValue;

            string logFile;

            logFile = LogFilePath;
            // AppendAllText creates the file when it is absent and closes it after each write.
            File.AppendAllText(logFile, sValue);
        }
        catch
        {
            //We discard any error here, So the logger should ignore it ;-)
        }
    }
    #endregion;
}
