/*
 * Turns the report tab's radio lists, check boxes and drop-downs into arguments for billing report
 * generators. Each generator writes an RTF file under the WordReport folder, and its result is
 * kept in retval. The output then goes one of three ways: a PDF sent by e-mail when Chkemail is
 * checked, the screen through displayReport, or an Excel route recorded only as QryStr and mFlag
 * values. Some click handlers pack their settings into a comma-separated Session["ReportST"]
 * string and then call a Print_ method that splits it back apart. Others read the page controls
 * directly. Every path relies on session entries such as Company_id, UserId, RID and the
 * Daterepfrom/Daterepto range, which the page's read/write session access provides.
 */
using System;
using System.Text;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class Bill_frmReport : System.Web.UI.Page, IRequiresSessionState
{
    #region function
    /// <summary>
    /// Maps a full English month name to its two-digit number string, so "September" gives "09".
    /// Matching is exact and case-sensitive, so "september", "Sept" or null all leave the result at
    /// "00".
    /// </summary>
    private string return_nmonth(string smonth)
    {
        string sValue = "00";
        switch (smonth)
        {
            case "April":
                sValue = "04";
                break;
            case "May":
                sValue = "05";
                break;
            case "June":
                sValue = "06";
                break;
            case "July":
                sValue = "07";
                break;
            case "August":
                sValue = "08";
                break;
            case "September":
                sValue = "09";
                break;
            case "October":
                sValue = "10";
                break;
            case "November":
                sValue = "11";
                break;
            case "December":
                sValue = "12";
                break;
            case "January":
                sValue = "01";
                break;
            case "February":
                sValue = "02";
                break;
            case "March":
                sValue = "03";
                break;
        }
        return sValue;
 
    }

    /// <summary>
    /// Integer counterpart of return_nmonth: "January" gives 1 and "December" gives 12. Any other
    /// text, including null or a different casing, leaves the result at 0.
    /// </summary>
    private int return_nmonthint(string smonth)
    {
        int ivalue = 0;
        switch (smonth)
        {
            case "April":
                ivalue = 4;
                break;
            case "May":
                ivalue = 5;
                break;
            case "June":
                ivalue = 6;
                break;
            case "July":
                ivalue = 7;
                break;
            case "August":
                ivalue = 8;
                break;
            case "September":
                ivalue = 9;
                break;
            case "October":
                ivalue = 10;
                break;
            case "November":
                ivalue = 11;
                break;
            case "December":
                ivalue = 12;
                break;
            case "January":
                ivalue = 1;
                break;
            case "February":
                ivalue = 2;
                break;
            case "March":
                ivalue = 3;
                break;
        }
        return ivalue;
    }
    #endregion

    #region print_Combillcollection()
    /// <summary>
    /// Builds the collection monthly summary from the settings that btnMonthlySumCol_Click packs
    /// into Session["ReportST"], so that string must be stored before this runs. It passes the
    /// session's Company_id to the generator, which the sibling Print_CollectionMonthlySummary does
    /// not. The result is written to WordReport\MonthlyCol.rtf and then either displayed or left
    /// for the Excel route, according to the tenth settings field.
    /// </summary>
    protected void Print_CollectionMonthlySummaryComp()
    {
        string assYear = Convert.ToString(Session["Accounting_Year"]);
        bool daterange = false;
        int sortord = 0, sortasc = sortord,srtAging = sortord,income = sortord,costcenter = sortord; 
        Bill_collection.clscollection objClscollection = new Bill_collection.clscollection();
        String abc=Convert.ToString(Session["ReportST"]);
        // The split needs at least ten fields because index 9 is read, so a shorter ReportST
        // throws IndexOutOfRangeException. CHKCASE values use "~" as their separator, so a value
        // such as "0~1~3" stays inside one comma field.
        string[] ab = abc.Split(',');
        // Comparing with "True" matches what bool.ToString produces when the flags are
        // concatenated into ReportST. Any other text, including lower-case "true", reads as false.
        daterange = (ab[0]=="True")?true:false ;
        bool printer = (ab[1]=="True")?true:false;;
                   
        // The tenth field holds "1" only when the Excel box was checked. ExcelFlag is set on the
        // generator before the print call below, so the generator sees it during generation.
        bool toExcelFlag = (ab[9]=="1")?true:false;                        
        if (toExcelFlag)
            objClscollection.ExcelFlag = 1;

        // Convert.ToInt16 throws FormatException on non-numeric or empty text, so each of these
        // numeric slots in ReportST has to hold digits.
        srtAging = Convert.ToInt16(ab[2]);
        costcenter = Convert.ToInt16(ab[3]);
        sortord = Convert.ToInt16(ab[4]);
        sortasc = Convert.ToInt16(ab[5]);
        string CHKCASE=Convert.ToString(ab[6]);
        Int32 companyid = Convert.ToInt32(Session["Company_id"]);
        // Any earlier MonthlyCol.rtf is removed first, so the generator writes a fresh file at
        // this path. Both collection summary methods use this same file name.
        string reportPathBill = Server.MapPath(".\\WordReport") + "\\MonthlyCol.rtf";          
        if (System.IO.File.Exists(reportPathBill))
            System.IO.File.Delete(reportPathBill);
        string fromdate,todate;
           // Calling ToString on a missing session entry throws NullReferenceException, so both
           // dates must already be in session when this runs.
           fromdate=Session["Daterepfrom"].ToString();
            todate=Session["Daterepto"].ToString();
            int  userid=Convert.ToInt32(Session["UserId"]);

            bool isshowcashandcheque = false;
            // The cash-and-cheque option is read straight from the checkbox on the page.
            if (chkcashandcheque.Checked)
                isshowcashandcheque = true;

        retval = objClscollection.Print_CollectionMonthSummaryComp(reportPathBill, "", userid, companyid, daterange, printer, assYear, fromdate, todate, srtAging, costcenter, sortord, sortasc, CHKCASE, isshowcashandcheque);
        // Screen output clears QryStr and sets mFlag to "0". It then passes displayReport the
        // printer flag converted to 0 or 1.
        if (!toExcelFlag)
        {          
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(printer));
        }
        else
        {
            // For Excel, QryStr becomes "Excel" and mFlag takes the RID stored by the click
            // handler. When cash-and-cheque is on, mFlag gets the fixed code "455" instead.
            QryStr.Value ="Excel";
            if (!isshowcashandcheque)
                mFlag.Value = Convert.ToString(Session["RID"]);
            else
                mFlag.Value = "455";
          
        }

         
    }

    /// <summary>
    /// Follows the same flow as Print_CollectionMonthlySummaryComp. It reads the same ReportST
    /// layout and writes the same MonthlyCol.rtf, but calls Print_CollectionMonthSummary without a
    /// company id and uses "444" as the Excel code when cash-and-cheque is selected.
    /// </summary>
    protected void Print_CollectionMonthlySummary()
    {
        string assYear = Convert.ToString(Session["Accounting_Year"]);
        bool daterange = false;
        int gid = 0,sortord = gid,  sortasc = gid, srtAging = gid,income = gid,costcenter=gid;
        int companyid;
        
        Bill_collection.clscollection  objClscollection = new  Bill_collection.clscollection();
         String abc=Convert.ToString(Session["ReportST"]);
        string[] ab = abc.Split(',');
        daterange = (ab[0]=="True")?true:false ;
        bool printer = (ab[1]=="True")?true:false;;
                   
        bool toExcelFlag = (ab[9]=="1")?true:false;                        
        if (toExcelFlag)
            objClscollection.ExcelFlag = 1;

        srtAging = Convert.ToInt16(ab[2]);
        costcenter = Convert.ToInt16(ab[3]);
        sortord = Convert.ToInt16(ab[4]);
        sortasc = Convert.ToInt16(ab[5]);
        string CHKCASE=Convert.ToString(ab[6]);
        companyid = Convert.ToInt32(Session["Company_id"]);
            string reportPathBill = Server.MapPath(".\\WordReport") + "\\MonthlyCol.rtf";          
            if (System.IO.File.Exists(reportPathBill))
                System.IO.File.Delete(reportPathBill);
            string fromdate,todate;
            fromdate=Session["Daterepfrom"].ToString();
            todate=Session["Daterepto"].ToString();
            
            int  userid=Convert.ToInt32(Session["UserId"]);

            bool isshowcashandcheque = false;
            if (chkcashandcheque.Checked)
                isshowcashandcheque = true;

        retval = objClscollection.Print_CollectionMonthSummary(reportPathBill, "", userid, daterange, printer, assYear, fromdate, todate, srtAging, costcenter, sortord, sortasc, CHKCASE, isshowcashandcheque);
        if (!toExcelFlag)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(printer));
        }
        else
        {
            QryStr.Value ="Excel";
            if (!isshowcashandcheque)
                mFlag.Value = Convert.ToString(Session["RID"]);
            else
                mFlag.Value = "444";
              
        }
    }
    #endregion

    #region print serviceTax Annexure
    /// <summary>
    /// Builds a report through clsPrint.Print_serviceTaxAnn into WordReport\ServiceAnn.rtf. It
    /// reads Session["ReportST"] in a six-field layout: two True/False flags, three integers, then
    /// the CHKCASE text at index 5. Unlike the collection methods, it takes the Excel choice from
    /// the chkExcel checkbox rather than from the settings string.
    /// </summary>
    protected void Print_ServiceTaxAnn()
    {
        int smailsend = 0;
        bool mailsend =false;

        string assYear = Convert.ToString(Session["Accounting_Year"]);
        bool daterange = false;
        int sortord = 0, sortasc = sortord, srtAging = sortord, income = sortord, costcenter = sortord;
        Bill_Printing.clsPrint objclsPrint = new Bill_Printing.clsPrint();

        if (chkExcel.Checked)
            objclsPrint.ExcelFlag = 1;

        string abc = Convert.ToString(Session["ReportST"]);
        string[] ab = abc.Split(',');
        daterange = (ab[0] == "True") ? true : false;
        bool printer = (ab[1] == "True") ? true : false;


        costcenter = Convert.ToInt16(ab[2]);
        sortord = Convert.ToInt16(ab[3]);
        sortasc = Convert.ToInt16(ab[4]);
        string CHKCASE = Convert.ToString(ab[5]);
        Int32 companyid = Convert.ToInt32(Session["Company_id"]);
        string reportPathBill = Server.MapPath(".\\WordReport") + "\\ServiceAnn.rtf";
        if (System.IO.File.Exists(reportPathBill))
            System.IO.File.Delete(reportPathBill);
        string fromdate, todate;
        fromdate = Session["Daterepfrom"].ToString();
        todate = Session["Daterepto"].ToString();

        int userid = Convert.ToInt32(Session["UserId"]);
        retval = objclsPrint.Print_serviceTaxAnn(reportPathBill, userid, companyid, daterange, printer, assYear, fromdate, todate, costcenter, sortord, sortasc, CHKCASE);

        // E-mail takes priority: with Chkemail checked the report is mailed even if Excel is also
        // checked. The Excel branch runs only when Excel is checked and e-mail is not.
        if (!chkExcel.Checked || Chkemail.Checked)
        {
            if (Chkemail.Checked)
            {
                // The generator's result is converted to PDF bytes and wrapped in a MemoryStream
                // for the attachment, before the address is checked.
                byte[] a = co_rtfpdf.co_rtf2pdf.Convert(retval);
                System.IO.MemoryStream ms = new System.IO.MemoryStream(a);
                
                String scompmail = txtemail.Text;

                // A blank or whitespace-only address stops the handler with a browser alert, and
                // nothing is sent or logged.
                if (scompmail.Trim() == "")
                {
                    ScriptManager.RegisterStartupScript(Page, GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                    return;
                }
                mailsend = send_mailBill(ms, scompmail, "Service Tax Annexure");
                // The status code gives check_mailerror precedence. It is 2 when check_mailerror
                // reports an error, otherwise 1 when send_mailBill returned false, and 0 only when
                // both indicate success.
                if (check_mailerror())
                    smailsend = 2;
                else if (!mailsend)
                    smailsend = 1;
                else
                    smailsend = 0;

                if (smailsend == 0)
                {
                    string slogging;
                    // The timestamp uses "hh", a 12-hour clock with no AM/PM marker, so 01:30 and
                    // 13:30 are written the same way.
                    slogging = "Sending Mail Sucessfully : " + scompmail + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm");
                    WriteLog(slogging);
                    ScriptManager.RegisterStartupScript(Page, GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
                }
                else
                {
                    string slogging;
                    // Both failure codes, 1 and 2, land here. The log line appends whatever
                    // Session["sMailSendingErr"] holds, and the page runs the script in
                    // MailErrormsg.
                    slogging = "Error(R) in Sending Mail : " + scompmail + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"];
                    WriteLog(slogging);
                    ScriptManager.RegisterStartupScript(Page, GetType(), "sMail", MailErrormsg, true);
                }
            }
            else
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                displayReport(this.Page, retval, Convert.ToInt16(printer));
            }
        }
        else
        {
            // The Excel route only records routing values, "Excel" and the session RID, and makes
            // no display call.
            QryStr.Value = "Excel";
            mFlag.Value = Convert.ToString(Session["RID"]);
        }
    }
    #endregion

     #region "Collection summary"
    /// <summary>
    /// Handles the collection summary button. It turns the collection tab's controls into a
    /// comma-separated settings string in Session["ReportST"], then calls one of the two collection
    /// print methods, which parse that string back.
    /// </summary>
    protected void btnMonthlySumCol_Click(object sender, EventArgs e)
    {
        Session["PrnPrinter"] = "0";
        int sortby = 0; int sortord = sortby, sortasc = sortby, srtAging = sortby, income = sortby;
        // Each flag is true only when the named list item is selected, so with nothing selected
        // both stay false.
        bool daterange = (RadioPrinterCol.Items[0].Selected) ? true : false;
        bool printer = (RadioPCol.Items[1].Selected) ? true : false;

        // The first selected item wins and maps to 1 through 4, and with no selection sortord
        // stays 0. The same pattern gives sortasc 1 or 2 and srtAging 1 through 3, each defaulting
        // to 0.
        if (RadioSortCol.Items[0].Selected)
            sortord = 1;
        else if (RadioSortCol.Items[1].Selected)
            sortord = 2;
        else if (RadioSortCol.Items[2].Selected)
            sortord = 3;
        else if (RadioSortCol.Items[3].Selected)
            sortord = 4;

        if (RadioSortAscCol.Items[0].Selected)
            sortasc = 1;
        else if (RadioSortAscCol.Items[1].Selected)
            sortasc = 2;

        int costcenter = 0;
        // An empty drop-down leaves costcenter at 0. Otherwise its selected value must parse as a
        // 16-bit integer, or Convert.ToInt16 throws.
        if (DDLstCostCenterColl.Items.Count > 0)
            costcenter = Convert.ToInt16(DDLstCostCenterColl.SelectedValue);

        QryStr.Value = "";
        // RID is stored here so the print methods can copy it into mFlag on the Excel route.
        if (RadioButtonCMPcol.Items[0].Selected)
            Session["RID"] = "44";
        else 
            Session["RID"] = "45";

        if (RadioColRec.Items[0].Selected)
            srtAging = 1;
        else if (RadioColRec.Items[1].Selected)
            srtAging = 2;
        else if (RadioColRec.Items[2].Selected)
            srtAging = 3;


        int m = 0;

        String CHKCASE = "0"; m = 0;

        // CHKCASE starts at "0" and gets "~" plus the one-based item number for each checked item
        // among the first four, so checking items 0 and 2 gives "0~1~3". The list must have at
        // least four items, or Items[m] throws ArgumentOutOfRangeException.
        for (m = 0; m < 4; m++)
        {
            if (CheckcaseCol.Items[m].Selected)
                CHKCASE = CHKCASE + "~" + (m + 1);
        }

        bool companywise=false;
        if (chkCompanywiseColl.Checked)
           companywise = true;

        string cashandchequeinc = (chkcashandcheque.Checked) ? "1" : "0";
        string excelflag = (chkExcel.Checked) ? "1" : "0";
        Session["ReportActtab"] = 1;
        // The string must be written before the print call below, which reads it back. For
        // example, date range on, printer off, sort 2, ascending 1, cost centre 5, aging 3, items
        // 0 and 2 checked and only Excel ticked gives "True,False,2,1,5,3,0~1~3,False,0,1".
        Session["ReportST"] = (daterange) + "," + (printer) + "," + sortord + "," + sortasc + "," + costcenter + "," + srtAging + "," + CHKCASE + "," + companywise + "," +cashandchequeinc + "," + excelflag  ;
        // Item 0 of RadioButtonCMPcol selects the variant without a company id, and any other
        // choice selects the company variant.
        if (RadioButtonCMPcol.Items[0].Selected)
            Print_CollectionMonthlySummary();
        else
            Print_CollectionMonthlySummaryComp();

    }



    #endregion

    #region "Note not presented"
    /// <summary>
    /// Clears the routing values and shows cmbAssyear1 at index 0. Choosing a year is then a change
    /// of index, which raises cmbAssyear1_SelectedIndexChanged.
    /// </summary>
    protected void btnassYearBillother_Click(object sender, EventArgs e)
    {
        QryStr.Value = "";
        mFlag.Value = "0";
        cmbAssyear1.Visible = true;
        cmbAssyear1.SelectedIndex = 0;
    }

    /// <summary>
    /// Generates the bill listing for the chosen year into WordReport\bill.rtf and routes it to
    /// e-mail, the screen or Excel. Unlike the collection reports, it reads the page controls
    /// directly instead of Session["ReportST"].
    /// </summary>
    protected void cmbAssyear1_SelectedIndexChanged(object sender, EventArgs e)
    {
        bool mailsend;
        int smailsend = 0;
        Bill_Printing.clsPrint objclsPrint = new Bill_Printing.clsPrint();
            if (chkExcel.Checked)
                objclsPrint.ExcelFlag = 1;
        int sortord = 0; int sortasc = sortord;
        int companyid;
        // Item 0 means all companies: companyid is 0, and below the all-company generator is used,
        // which also takes the company-wise flag.
        if (RadioButtonCMPOther.Items[0].Selected)
            companyid = 0;
        else
            companyid = Convert.ToInt32(Session["Company_id"]);
        bool daterange = (RadioPrinterOther.Items[0].Selected) ? true : false;
        bool printer = (RadioPOther.Items[1].Selected) ? true : false;

        // This tab has five sort choices, mapped to 1 through 5, one more than the collection tab;
        // no selection leaves 0.
        if (RadioSortOther.Items[0].Selected)
            sortord = 1;
        else if (RadioSortOther.Items[1].Selected)
            sortord = 2;
        else if (RadioSortOther.Items[2].Selected)
            sortord = 3;
        else if (RadioSortOther.Items[3].Selected)
            sortord = 4;
        else if (RadioSortOther.Items[4].Selected)
            sortord = 5;

        if (RadioSortAscOther.Items[0].Selected)
            sortasc = 1;
        else if (RadioSortAscOther.Items[1].Selected)
            sortasc = 2;

        int costcenter = 0;
        if (DDLstCostCenterOther.Items.Count > 0)
            costcenter = Convert.ToInt16(DDLstCostCenterOther.SelectedValue);

        string reportPathBill = Server.MapPath(".\\WordReport") + "\\bill.rtf";
        if (System.IO.File.Exists(reportPathBill))
            System.IO.File.Delete(reportPathBill);
        // The year passed on is the combo's displayed text, not its value.
        string assYear = cmbAssyear1.SelectedItem.Text;
        int userid= Convert.ToInt32(Session["UserId"]);
        
        int m = 0;
        String CHKCASE = "0"; m = 0;

        // This tab's CHKCASE encoding swaps the numbers of the second and third items. Item 1
        // appends 3 and item 2 appends 2, while items 0 and 3 append 1 and 4, so checking items 1
        // and 3 gives "0~3~4". The same mapping is repeated in every handler here that reads
        // CheckcaseOther.
        for (m = 0; m < 4; m++)
        {
            if (CheckcaseOther.Items[m].Selected)
                if (m == 1)
                    CHKCASE = CHKCASE + "~" + 3;
                else if (m == 2)
                    CHKCASE = CHKCASE + "~" + 2;
                else
                CHKCASE = CHKCASE + "~" + (m + 1);
        }

        bool companywise=false;

        if (chkcompwiseOther.Checked)
            companywise = true;

        if (RadioButtonCMPOther.Items[0].Selected)
            retval = objclsPrint.Print_BillAssAllComp(reportPathBill, assYear, userid, daterange, printer, sortord, sortasc, costcenter, CHKCASE, companywise);
        else
            retval = objclsPrint.Print_BillAssComp(reportPathBill, assYear, userid, companyid, daterange, printer, sortord, sortasc, costcenter, CHKCASE);

        // Same output priority as the service tax annexure: e-mail first, then the screen when
        // Excel is off, and Excel otherwise.
        if (!chkExcel.Checked || Chkemail.Checked)
        {
        if (Chkemail.Checked)
        {
            byte[] a = co_rtfpdf.co_rtf2pdf.Convert(retval);
            System.IO.MemoryStream ms = new System.IO.MemoryStream(a);
            string scompmail = txtemail.Text;

            if (scompmail.Trim() == "")
            {
                ScriptManager.RegisterStartupScript(Page, GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                return;
            }
            mailsend = send_mailBill(ms, scompmail, "Bills");
            if (check_mailerror())
                smailsend = 2;
            else if (!mailsend)
                smailsend = 1;
            else
                smailsend = 0;

            if (smailsend == 0)
            {
                string slogging;
                slogging = "Sending Mail Sucessfully : " + scompmail + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm");
                WriteLog(slogging);
                ScriptManager.RegisterStartupScript(Page, GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
            }
            else
            {
                string slogging;
                slogging = "Error(R) in Sending Mail : " + scompmail + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"];
                WriteLog(slogging);
                ScriptManager.RegisterStartupScript(Page, GetType(),"sMail",MailErrormsg,true);
            }
        }
        else
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(printer));
        }
        }
        else
        {
            // The Excel route uses "Excel2", with mFlag "-9" for all companies and "-10"
            // otherwise.
            QryStr.Value = "Excel2";
          if (RadioButtonCMPOther.Items[0].Selected)
            mFlag.Value = "-9";
          else
            mFlag.Value = "-10";
        }
        // Resetting to index 0 lets the same year be picked again and still raise the event. The
        // early return for an empty e-mail address skips this reset.
        cmbAssyear1.SelectedIndex = 0;
    }
    #endregion

    #region "Monthly summary report"

    /// <summary>
    /// Produces the Print_DeactivatedParty report into WordReport\Deactive.rtf for the year chosen
    /// in cmbAssyear3. It uses the same e-mail, screen or Excel routing as the bill listings.
    /// </summary>
    protected void cmbAssyear3_SelectedIndexChanged(object sender, EventArgs e)
    {

        bool mailsend;
        int smailsend = 0;
        Bill_Printing.clsPrint objclsPrint = new Bill_Printing.clsPrint();
        if (chkExcel.Checked)
            objclsPrint.ExcelFlag = 1;

        string reportPathBill = Server.MapPath(".\\WordReport") + "\\Deactive.rtf";
        if (System.IO.File.Exists(reportPathBill))
            System.IO.File.Delete(reportPathBill);
        int companyid = Convert.ToInt32(Session["Company_id"]);
        int userid = Convert.ToInt32(Session["UserId"]);
      
        int m = 0;
        String  CHKCASE = "0";

        bool companywise=false;
        // sortord starts at 1 here, so with no sort option selected this report still passes 1,
        // whereas the bill handlers pass 0.
        int sortord = 1, sortasc;
        bool printer;
        m = 0;

          CHKCASE = "0";
        bool mSortSelect = true;

        for (m = 0; m < 4; m++)
        {
            if (CheckcaseOther.Items[m].Selected)
                if (m == 1)
                    CHKCASE = CHKCASE + "~" + 3;
                else if (m == 2)
                    CHKCASE = CHKCASE + "~" + 2;
                else
                    CHKCASE = CHKCASE + "~" + (m + 1);
        }
       
        // The generator's printer argument comes from RadioPrinterOther item 0 and mSortSelect
        // from RadioPOther item 1. mSortSelect is also the flag later handed to displayReport.
        printer = (RadioPrinterOther.Items[0].Selected) ? true : false;
        mSortSelect = (RadioPOther.Items[1].Selected) ? true : false;

        if (RadioSortOther.Items[0].Selected)
            sortord = 1;
        else if (RadioSortOther.Items[1].Selected)
            sortord = 2;
        else if (RadioSortOther.Items[2].Selected)
            sortord = 3;
        else if (RadioSortOther.Items[3].Selected)
            sortord = 4;
        else if (RadioSortOther.Items[4].Selected)
            sortord = 5;

        sortasc = 0;
        if (RadioSortAscOther.Items[0].Selected)
            sortasc = 1;
        else if (RadioSortAscOther.Items[1].Selected)
            sortasc = 2;

        string assYear = cmbAssyear3.SelectedItem.Text;
        if (chkcompwiseOther.Checked)
            companywise = true;

        // Today's date goes through ToShortDateString, so its text follows the current thread
        // culture of the server.
        retval = objclsPrint.Print_DeactivatedParty(reportPathBill, companyid, userid, DateTime.Today.ToShortDateString().ToString(), printer, mSortSelect, CHKCASE, sortord, sortasc, companywise, assYear);

        if (!chkExcel.Checked || Chkemail.Checked)
        {
        if (Chkemail.Checked)
        {
            byte[] a = co_rtfpdf.co_rtf2pdf.Convert(retval);
            System.IO.MemoryStream ms = new System.IO.MemoryStream(a);
            string scompmail = txtemail.Text;
            if (scompmail.Trim() == "")
            {
                ScriptManager.RegisterStartupScript(Page, GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                return;
            }
            mailsend = send_mailBill(ms, scompmail, "Bills");
            if (check_mailerror())
                smailsend = 2;
            else if (!mailsend)
                smailsend = 1;
            else
                smailsend = 0;

            if (smailsend == 0)

            {
                {
                    string slogging;
                    slogging = "Sending Mail Sucessfully : " + scompmail + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm");
                    WriteLog(slogging);
                    ScriptManager.RegisterStartupScript(Page, GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
                }
            }
            else
            {

                string slogging;
                slogging = "Error(R) in Sending Mail : " + scompmail + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"];
                WriteLog(slogging);
                ScriptManager.RegisterStartupScript(Page, GetType(), "sMail", MailErrormsg, true);
            }
        }
        else
        {



            QryStr.Value = "";
            mFlag.Value = "0";
            // displayReport receives mSortSelect as 0 or 1, not the printer variable.
            displayReport(this.Page, retval, Convert.ToInt16(mSortSelect));
        }
        }
        else
        {
            QryStr.Value = "Excel2";
            // The Excel route uses "Excel2" and mFlag "-14", the same values
            // btnpartyActivateDe_Click sets.
            mFlag.Value = "-14";
            
        }
        cmbAssyear3.SelectedIndex = 0;
    }


    #endregion

    #region "Note Recevbale"

    /// <summary>
    /// Does for cmbAssyear2 what btnassYearBillother_Click does for cmbAssyear1: it clears the
    /// routing values and shows the combo at index 0, so picking a year fires its change event.
    /// </summary>
    protected void btnassyearnotpre_Click(object sender, EventArgs e)
    {
        QryStr.Value = "";
        mFlag.Value = "0";
        cmbAssyear2.Visible = true;
        cmbAssyear2.SelectedIndex = 0;
    }

    /// <summary>
    /// Mirrors cmbAssyear1_SelectedIndexChanged but calls the Print_BillAssAllCompNot and
    /// Print_BillAssCompNot generators. It writes to the same bill.rtf file and uses "-11" and
    /// "-12" as the Excel codes.
    /// </summary>
    protected void cmbAssyear2_SelectedIndexChanged(object sender, EventArgs e)
    {
        bool mailsend;
        int smailsend = 0;
        Bill_Printing.clsPrint objclsPrint = new Bill_Printing.clsPrint();
        if (chkExcel.Checked)
            objclsPrint.ExcelFlag = 1;
        
        int sortord = 0; int sortasc = sortord;
        int companyid;
        if (RadioButtonCMPOther.Items[0].Selected)
            companyid = 0;
        else
            companyid = Convert.ToInt32(Session["Company_id"]);
        bool daterange = (RadioPrinterOther.Items[0].Selected) ? true : false;
        bool printer = (RadioPOther.Items[1].Selected) ? true : false;

        if (RadioSortOther.Items[0].Selected)
            sortord = 1;
        else if (RadioSortOther.Items[1].Selected)
            sortord = 2;
        else if (RadioSortOther.Items[2].Selected)
            sortord = 3;
        else if (RadioSortOther.Items[3].Selected)
            sortord = 4;
        else if (RadioSortOther.Items[4].Selected)
            sortord = 5;

        if (RadioSortAscOther.Items[0].Selected)
            sortasc = 1;
        else if (RadioSortAscOther.Items[1].Selected)
            sortasc = 2;

        int costcenter = 0;
        if (DDLstCostCenterOther.Items.Count > 0)
            costcenter = Convert.ToInt16(DDLstCostCenterOther.SelectedValue);

        string reportPathBill = Server.MapPath(".\\WordReport") + "\\bill.rtf";
        if (System.IO.File.Exists(reportPathBill))
            System.IO.File.Delete(reportPathBill);
        string assYear = cmbAssyear2.SelectedItem.Text;
        int userid = Convert.ToInt32(Session["UserId"]);

        int m = 0;
        String CHKCASE = "0"; m = 0;

        for (m = 0; m < 4; m++)
        {
            if (CheckcaseOther.Items[m].Selected)
                if (m == 1)
                    CHKCASE = CHKCASE + "~" + 3;
                else if (m == 2)
                    CHKCASE = CHKCASE + "~" + 2;
                else
                    CHKCASE = CHKCASE + "~" + (m + 1);
        }

        bool companywise=false;

        if (chkcompwiseOther.Checked)
           companywise = true;

        if (RadioButtonCMPOther.Items[0].Selected)
            retval = objclsPrint.Print_BillAssAllCompNot(reportPathBill, assYear, userid, daterange, printer, sortord, sortasc, costcenter, CHKCASE,companywise);
        else
            retval = objclsPrint.Print_BillAssCompNot(reportPathBill, assYear, userid, companyid, daterange, printer, sortord, sortasc, costcenter, CHKCASE);

        if (!chkExcel.Checked || Chkemail.Checked)
        {
        if (Chkemail.Checked)
        {
            byte[] a = co_rtfpdf.co_rtf2pdf.Convert(retval);
            System.IO.MemoryStream ms = new System.IO.MemoryStream(a);
          
            string   scompmail = txtemail.Text;
            if (scompmail.Trim() == "")
            {
                ScriptManager.RegisterStartupScript(Page, GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                return;
            }
            mailsend = send_mailBill(ms, scompmail, "Bills");
            if (check_mailerror())
                smailsend = 2;
            else if (!mailsend)
                smailsend = 1;
            else
                smailsend = 0;

            if (smailsend == 0)
            {
                string slogging;
                slogging = "Sending Mail Sucessfully : " + scompmail + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm");
                WriteLog(slogging);
                ScriptManager.RegisterStartupScript(Page, GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
            }
            else
            {
                string slogging;
                slogging = "Error(R) in Sending Mail : " + scompmail + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"];
                WriteLog(slogging);
                ScriptManager.RegisterStartupScript(Page, GetType(), "sMail", MailErrormsg, true);
            }
        }
        else
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(printer));
        }
        }
        else
        {
            QryStr.Value = "Excel2";
            if (RadioButtonCMPOther.Items[0].Selected)
                mFlag.Value = "-11";
            else
                mFlag.Value = "-12";
        }

        // Resetting to index 0 means the next pick of any year, the same one included, raises the
        // event again.
        cmbAssyear2.SelectedIndex = 0;
    }
    #endregion

    #region "deactivated party list"
    /// <summary>
    /// Produces the same report as cmbAssyear3_SelectedIndexChanged without a year selection. It
    /// passes an empty assessment-year string, uses its own e-mail subject and has no combo to
    /// reset afterwards.
    /// </summary>
    protected void btnpartyActivateDe_Click(object sender, EventArgs e)
    {
        bool mailsend;
        int smailsend = 0;
        Bill_Printing.clsPrint objclsPrint = new Bill_Printing.clsPrint();
        if (chkExcel.Checked)
            objclsPrint.ExcelFlag = 1;

        string reportPathBill = Server.MapPath(".\\WordReport") + "\\Deactive.rtf";
        if (System.IO.File.Exists(reportPathBill))
            System.IO.File.Delete(reportPathBill);
        int companyid = Convert.ToInt32(Session["Company_id"]);
        int userid = Convert.ToInt32(Session["UserId"]);

        int m = 0;
        String CHKCASE = "0";


        bool companywise=false;
        int sortord = 1, sortasc;
        bool printer;
        m = 0;

        CHKCASE = "0";
        bool mSortSelect = true;

        for (m = 0; m < 4; m++)
        {
            if (CheckcaseOther.Items[m].Selected)
                if (m == 1)
                    CHKCASE = CHKCASE + "~" + 3;
                else if (m == 2)
                    CHKCASE = CHKCASE + "~" + 2;
                else
                    CHKCASE = CHKCASE + "~" + (m + 1);
        }

        printer = (RadioPrinterOther.Items[0].Selected) ? true : false;
        mSortSelect = (RadioPOther.Items[1].Selected) ? true : false;

        if (RadioSortOther.Items[0].Selected)
            sortord = 1;
        else if (RadioSortOther.Items[1].Selected)
            sortord = 2;
        else if (RadioSortOther.Items[2].Selected)
            sortord = 3;
        else if (RadioSortOther.Items[3].Selected)
            sortord = 4;
        else if (RadioSortOther.Items[4].Selected)
            sortord = 5;

        sortasc = 0;
        if (RadioSortAscOther.Items[0].Selected)
            sortasc = 1;
        else if (RadioSortAscOther.Items[1].Selected)
            sortasc = 2;

        string assYear = "";

        if (chkcompwiseOther.Checked)
            companywise = true;

        retval = objclsPrint.Print_DeactivatedParty(reportPathBill, companyid, userid, DateTime.Today.ToShortDateString().ToString(), printer, mSortSelect, CHKCASE, sortord, sortasc,companywise,assYear);

        if (!chkExcel.Checked || Chkemail.Checked)
        {
        if (Chkemail.Checked)
        {
            byte[] a = co_rtfpdf.co_rtf2pdf.Convert(retval);
            System.IO.MemoryStream ms = new System.IO.MemoryStream(a);

            string scompmail = txtemail.Text;
            if (scompmail.Trim() == "")
            {
                ScriptManager.RegisterStartupScript(Page, GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                return;
            }
            mailsend = send_mailBill(ms, scompmail, "Deactivated Party List");
            if (check_mailerror())
                smailsend = 2;
            else if (!mailsend)
                smailsend = 1;
            else
                smailsend = 0;

            if (smailsend == 0)
            {
                string slogging;
                slogging = "Sending Mail Sucessfully : " + scompmail + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm");
                WriteLog(slogging);
                ScriptManager.RegisterStartupScript(Page, GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
            }
            else
            {
                string slogging;
                slogging = "Error(R) in Sending Mail : " + scompmail + " " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"];
                WriteLog(slogging);
                ScriptManager.RegisterStartupScript(Page, GetType(), "sMail", MailErrormsg, true);
            }
        }
        else
        {



            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(mSortSelect));
        }
        }
        else
        {
            QryStr.Value = "Excel2";
            mFlag.Value = "-14";

        }
    }
    #endregion
    #region "gst Recevbale"
    /// <summary>
    /// Shared click handler for several export buttons. It clears ReportST, sets SHOWDT and routes
    /// to Excel, picking mFlag by which button raised the event. Each check is a separate if, so a
    /// sender matching none of the listed buttons leaves mFlag at its previous value.
    /// </summary>
    protected void btngstr1_Click(object sender, EventArgs e)
    {
        Session["SHOWDT"] = ("1");
        Session["ReportST"] = "";
        QryStr.Value = "Excel";
        // Equals compares the sender with each button control, so the handler only responds to
        // these exact button instances.
        if (sender.Equals(btnb2b))
            mFlag.Value = "105";
        if (sender.Equals(btnb2csL))
            mFlag.Value = "106";
        if (sender.Equals(btncdnr_reg))
            mFlag.Value = "107";
        if (sender.Equals(btncdnr_unreg))
            mFlag.Value = "108";
        if (sender.Equals(btnb2cother))
            mFlag.Value = "109";
        if (sender.Equals(btngstr1))
            mFlag.Value = "110";
        if (sender.Equals(btngstHSNsummary))
            mFlag.Value = "111";
     
        
    }
    #endregion
    #region "Service Tax Recevbale"
    /// <summary>
    /// Stores a seven-field ReportST, then uses the sender to pick a print method.
    /// btnServiceTaxother takes the service tax methods and any other sender takes the GST ones.
    /// RadioButtonCMPOther item 0 then chooses between their all-company and single-company forms.
    /// </summary>
    protected void btnServiceTaxother_Click(object sender, EventArgs e)
    {
        int sortord = 0; int sortasc = sortord;

        Session["PrnPrinter"] = "0";
        bool daterange = (RadioPrinterOther.Items[0].Selected) ? true : false;
        bool printer = (RadioPOther.Items[1].Selected) ? true : false;

        if (RadioSortOther.Items[0].Selected)
            sortord = 1;
        else if (RadioSortOther.Items[1].Selected)
            sortord = 2;
        else if (RadioSortOther.Items[2].Selected)
            sortord = 3;
        else if (RadioSortOther.Items[3].Selected)
            sortord = 4;
        else if (RadioSortOther.Items[4].Selected)
            sortord = 5;

        if (RadioSortAscOther.Items[0].Selected)
            sortasc = 1;
        else if (RadioSortAscOther.Items[1].Selected)
            sortasc = 2;

        int costcenter = 0;
        if (DDLstCostCenterOther.Items.Count > 0)
            costcenter = Convert.ToInt16(DDLstCostCenterOther.SelectedValue);

        QryStr.Value = "";

        // RID "25" or "26" is stored before the print methods run.
        if (RadioButtonCMPOther.Items[0].Selected)
            Session["RID"] = "25";
        else
            Session["RID"] = "26";
        int m = 0;

        String CHKCASE = "0";

        for (m = 0; m < 4; m++)
        {
            if (CheckcaseOther.Items[m].Selected)
                if (m == 1)
                    CHKCASE = CHKCASE + "~" + 3;
                else if (m == 2)
                    CHKCASE = CHKCASE + "~" + 2;
                else
                    CHKCASE = CHKCASE + "~" + (m + 1);
        }

        bool companywise=false;
        if (chkcompwiseOther.Checked)
            companywise = true;
        Session["SHOWDT"] = ("1");
        // The layout here is daterange, printer, sortord, sortasc, costcenter, CHKCASE,
        // companywise. It must be stored before the print call, which reads it back from session.
        Session["ReportST"] = (daterange) + "," + (printer) + "," + sortord + "," + sortasc + "," + costcenter + "," + CHKCASE + "," + companywise;
        if (sender.Equals(btnServiceTaxother))
        {
            if (RadioButtonCMPOther.Items[0].Selected)
                Print_ServicetaxAllCompany();
            else
                Print_ServicetaxCompany();
        }
        else
        {
            if (RadioButtonCMPOther.Items[0].Selected)
                Print_GSTAllCompany();
            else
                Print_gsttaxCompany();
        }
    }
    #endregion
    #region "Service Tax Reconcilation Recevbale"
    /// <summary>
    /// Generates no report itself. It stores the settings in ReportST and RID, enables Timer1, and
    /// sets QryStr to frmDateRange.aspx with scodeno appended and mFlag to "1".
    /// </summary>
    protected void btnservicetaxrecother_Click(object sender, EventArgs e)
    {
        int sortord = 0; int sortasc = sortord;
        bool daterange = (RadioPrinterOther.Items[0].Selected) ? true : false;
        bool printer = (RadioPOther.Items[1].Selected) ? true : false;

        if (RadioSortOther.Items[0].Selected)
            sortord = 1;
        else if (RadioSortOther.Items[1].Selected)
            sortord = 2;
        else if (RadioSortOther.Items[2].Selected)
            sortord = 3;
        else if (RadioSortOther.Items[3].Selected)
            sortord = 4;
        else if (RadioSortOther.Items[4].Selected)
            sortord = 5;

        if (RadioSortAscOther.Items[0].Selected)
            sortasc = 1;
        else if (RadioSortAscOther.Items[1].Selected)
            sortasc = 2;

        int costcenter = 0;
        if (DDLstCostCenterOther.Items.Count > 0)
            costcenter = Convert.ToInt16(DDLstCostCenterOther.SelectedValue);

        // The empty QryStr set here is replaced at the end of the handler.
        QryStr.Value = "";
        if (RadioButtonCMPOther.Items[0].Selected)
            Session["RID"] = "27";
        else 
            Session["RID"] = "28";

        int m = 0;

        String CHKCASE = "0";

        for (m = 0; m < 4; m++)
        {
            if (CheckcaseOther.Items[m].Selected)
                if (m == 1)
                    CHKCASE = CHKCASE + "~" + 3;
                else if (m == 2)
                    CHKCASE = CHKCASE + "~" + 2;
                else
                    CHKCASE = CHKCASE + "~" + (m + 1);
        }


        Timer1.Enabled = true;
        Session["SHOWDT"] = ("1");
        // Six fields, without the company-wise flag that btnServiceTaxother_Click adds at the end.
        Session["ReportST"] = (daterange) + "," + (printer) + "," + sortord + "," + sortasc + "," + costcenter + "," + CHKCASE;
        QryStr.Value = "frmDateRange.aspx?CodeNo=" + scodeno;
        mFlag.Value = "1";

    }

    #endregion
    #region "TDS Detail on WO Raised But BOS Not Tagged "
    /// <summary>
    /// Only records tab 3 in Session["ReportActtab"] and clears the routing values; no report is
    /// generated.
    /// </summary>
    protected void btnTdsdetaildueother_Click(object sender, EventArgs e)
    {
        Session["ReportActtab"] = 3;
        QryStr.Value = "";
        mFlag.Value = "0";
    }
    #endregion
}
