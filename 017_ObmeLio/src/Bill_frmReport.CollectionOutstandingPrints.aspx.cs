/*
 * Builds the collection, outstanding-bill, ledger and log reports for a billing report page, and
 * prepares session state for the outstanding SMS and mail pages. Each Print_ method splits the
 * comma-separated option string in Session["ReportST"] into positional fields and deletes any
 * earlier RTF file at a fixed path under WordReport. It then passes the fields, the session user,
 * company and date range, and that path to a report class, keeping the string it returns in
 * retval. Without Excel output, the result goes to displayReport. With Excel output, the method
 * sets the QryStr and mFlag values instead. btnsms_Click and btnsendmailout_Click work the other
 * way round: they build a ReportST string from the form controls and redirect to another page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Web.Mail;

using System.Net.Mail;
using System.Net.Mime;
using CalriMex.Function;

public partial class Bill_frmReport : System.Web.UI.Page
{
    private string MailErrormsg = "";

    /// <summary>
    /// Prints the collection report for the session company into PartyColS.rtf. ReportST fields
    /// used: 0 consolidate ("True"), 1 sinout ("True"), 2 sort type, 3 sort direction, 4 from-date
    /// code, 5 to-date code, 6 payment id, 9 Excel ("1"). The string must have at least ten fields,
    /// or indexing throws. Example: "True,False,1,2,0,0,5,x,x,1" gives consolidate true, sinout
    /// false, sort 1 in direction 2, payment id "5" and Excel on.
    /// </summary>
    protected void Print_CollectionCpAllPt()
    {
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());
        bool consolidate = false;
        int sortc = 0;
        // All four start at zero and are then overwritten from ReportST fields 2 to 5.
        int fromdate = sortc, todate = sortc, sorttype = sortc, sortasc = sortc;
        Bill_collection.clscollection Ref1 = new Bill_collection.clscollection();
        string sTT1 = System.Convert.ToString(Session["ReportST"]);
        char[] delimiter1 = new char[] {','};
        string[] words1 = sTT1.Split(delimiter1);
        bool excel1 = (words1[9] == "1");
        // ExcelFlag is set on the report object before the print call, so the report class sees it
        // while writing.
        if (excel1) Ref1.ExcelFlag = 1;
        consolidate = (words1[0] == "True");
        bool sinout = (words1[1] == "True");
        // Convert.ToInt16 throws FormatException on a non-numeric field and OverflowException
        // outside the short range; the value is then widened into an int.
        sorttype = System.Convert.ToInt16(words1[2]);
        sortasc = System.Convert.ToInt16(words1[3]);
        fromdate = System.Convert.ToInt16(words1[4]);
        todate = System.Convert.ToInt16(words1[5]);
        int CompanyId = System.Convert.ToInt32(Session["Company_id"]);

        // The file name is fixed, so any earlier PartyColS.rtf is removed before the report class
        // writes a new one.
        string strPath = Server.MapPath("./WordReport") + "\\PartyColS.rtf";
        if (File.Exists(strPath))
            File.Delete(strPath);
        int userid1 = System.Convert.ToInt32(Session["UserId"]);
        string paymentid = System.Convert.ToString(words1[6]);
        scodeno = "";
        
        // scodeno is reset so a value left from an earlier call does not carry over; only a
        // non-empty CodeNo query value replaces it.
        scodeno = "";
        if (Request.QueryString["CodeNo"] != null)
            if (System.Convert.ToString(Request.QueryString["CodeNo"]) != "")
                scodeno = System.Convert.ToString(Request.QueryString["CodeNo"]);

        bool prntCash = false;
        if (chkcashandcheque.Checked) prntCash = true;

        // prntCash and reportChangeValue both come from the same checkbox, so they are always
        // equal here.
        bool reportChangeValue = (chkcashandcheque.Checked);
        // Without a from-date in session, both dates go as empty strings. Otherwise Daterepto is
        // read only in this branch and must then be set, because ToString on a missing entry
        // throws.
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = Ref1.Print_CollectionAllpartyComp(strPath, scodeno, userid1, CompanyId, consolidate, sinout, "", "", sorttype, sortasc, fromdate, todate,paymentid, reportChangeValue);
        else
            retval = Ref1.Print_CollectionAllpartyComp(strPath, scodeno,  userid1, CompanyId, consolidate,
                sinout, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), sorttype, sortasc, fromdate, todate, paymentid, reportChangeValue);

        // Screen output clears QryStr, sets mFlag to "0" and passes sinout to displayReport as 0
        // or 1.
        if (excel1 == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, System.Convert.ToInt16(sinout));
        }
        else
        {
            // For Excel, mFlag ends as "88" when the cash-and-cheque box is checked, and otherwise
            // as the session RID.
            QryStr.Value = "Excel";
            mFlag.Value = System.Convert.ToString(Session["RID"]);
            if (prntCash) mFlag.Value = "88";
            else mFlag.Value = System.Convert.ToString(Session["RID"]);
        }
    }
    
    /// <summary>
    /// Prints the collection report for all companies into PartyCol.rtf, so no company id is
    /// passed. It reads the same ReportST fields as Print_CollectionCpAllPt plus field 7, the
    /// cash-amount flag, and field 8. It also passes prntCash from the cash-and-cheque checkbox.
    /// </summary>
    private void Print_CollectionAllCpAllPt()
    {
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());
        bool consolidate = false;
        int sortc = 0;
        int fromdate = sortc, todate = sortc, sorttype = sortc, sortasc = sortc;
        Bill_collection.clscollection Ref1 = new Bill_collection.clscollection();
        string sTT1 = System.Convert.ToString(Session["ReportST"]);
        char[] delimiter1 = new char[] { ',' };
        string[] words1 = sTT1.Split(delimiter1);
        bool flagSummary = (words1[8] == "1");
        bool excel1 = (words1[9] == "1");
        if (excel1) Ref1.ExcelFlag = 1;
        consolidate = (words1[0] == "True");
        bool sinout = (words1[1] == "True");
        sorttype = System.Convert.ToInt16(words1[2]);
        sortasc = System.Convert.ToInt16(words1[3]);
        fromdate = System.Convert.ToInt16(words1[4]);
        todate = System.Convert.ToInt16(words1[5]);

        string paymentid = System.Convert.ToString(words1[6]);
        string strPath = Server.MapPath("./WordReport") + "\\PartyCol.rtf";
        if (File.Exists(strPath))
            File.Delete(strPath);
        int userid1 = System.Convert.ToInt32(Session["UserId"]);
        bool Cashamt = false;
        // The comparison ignores case, so "true", "True" and "TRUE" all set Cashamt; any other
        // text leaves it false.
        if (words1[7].ToString().ToUpper() == "True".ToUpper()) Cashamt = true;
        scodeno = "";
        
        scodeno = "";
        if (Request.QueryString["CodeNo"] != null)
            if (System.Convert.ToString(Request.QueryString["CodeNo"]) != "")
                scodeno = System.Convert.ToString(Request.QueryString["CodeNo"]);
        bool prntCash = false;
        if (chkcashandcheque.Checked) prntCash = true;

        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = Ref1.Print_CollectionAllpartyAllComp(strPath, scodeno, userid1, consolidate, sinout, "", "", sorttype, sortasc, fromdate, todate, paymentid, Cashamt, prntCash);
        else
            retval = Ref1.Print_CollectionAllpartyAllComp(strPath, scodeno, userid1, 
                consolidate, sinout, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), sorttype, sortasc, fromdate, todate, paymentid,Cashamt,prntCash);

        // Excel output ends with mFlag "77" when the cash-and-cheque box is checked, and otherwise
        // with the session RID.
        if (excel1 == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, System.Convert.ToInt16(sinout));
        }
        else
        {
            QryStr.Value = "Excel";
            mFlag.Value = System.Convert.ToString(Session["RID"]);
            if (prntCash) mFlag.Value = "77";
            else mFlag.Value = System.Convert.ToString(Session["RID"]);
        }
    }
    
    /// <summary>
    /// Prints the collection report for the session company into PartyCol.rtf. Unlike the all-party
    /// variants, it does not rebuild Request1. Field 8 equal to "1" drives both the change-value
    /// argument of the report call and the Excel flag code.
    /// </summary>
    protected void Print_CollectionCp()
    {
        string paymentid = "";
        bool consolidate = false;
        int sortc = 0;
        int fromdate = sortc, todate = sortc, sorttype = sortc, sortasc = sortc;
        Bill_collection.clscollection Ref1 = new Bill_collection.clscollection();
        string sTT1 = System.Convert.ToString(Session["ReportST"]);
        char[] delimiter1 = new char[] { ',' };
        string[] words1 = sTT1.Split(delimiter1);
        bool excel1 = (words1[9] == "1");
        if (excel1) Ref1.ExcelFlag = 1;
        consolidate = (words1[0] == "True");
        bool sinout = (words1[1] == "True");

        // receiptcashdetail is read from the same field 8 as changeValue below, so the two are
        // always equal.
        bool receiptcashdetail = (words1[8] == "1");
        
        sorttype = System.Convert.ToInt16(words1[2]);
        sortasc = System.Convert.ToInt16(words1[3]);
        fromdate = System.Convert.ToInt16(words1[4]);
        todate = System.Convert.ToInt16(words1[5]);
        paymentid = System.Convert.ToString(words1[6]);

        int CompanyId = System.Convert.ToInt32(Session["Company_id"]);

        string strPath = Server.MapPath("./WordReport") + "\\PartyCol.rtf";
        if (File.Exists(strPath))
            File.Delete(strPath);
        int userid1 = System.Convert.ToInt32(Session["UserId"]);
        scodeno = "";
        
        if (Request.QueryString["CodeNo"] != null)
            if (System.Convert.ToString(Request.QueryString["CodeNo"]) != "")
                scodeno = System.Convert.ToString(Request.QueryString["CodeNo"]);

        bool changeValue = false;
        if (System.Convert.ToString(words1[8]) == "1")
            changeValue = true;            
        // The date-range branch is the same as in the other collection methods: empty strings when
        // no from-date is in session, otherwise both session dates.
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = Ref1.Print_CollectionComp(strPath, scodeno, userid1, CompanyId, consolidate, sinout, "", "", sorttype, sortasc, fromdate, todate, paymentid, changeValue);
        else
            retval = Ref1.Print_CollectionComp(strPath, scodeno,
                userid1, CompanyId, consolidate, sinout, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), sorttype, sortasc, fromdate, todate, paymentid, changeValue);

        if (excel1 == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, System.Convert.ToInt16(sinout));
        }
        else
        {
            // For Excel, mFlag becomes "66" when field 8 is "1", and otherwise the session RID.
            QryStr.Value = "Excel";
            if (receiptcashdetail)
            {
                mFlag.Value = "66";
            }
            else
            {
                mFlag.Value = System.Convert.ToString(Session["RID"]);
            }

        }
    }
    /// <summary>
    /// Prints the collection report for all companies into PartyCol.rtf. prntCashflag is set false
    /// on the report object before printing. Field 7 gives the case-insensitive cash-amount flag
    /// and field 8 ("1") the change-value flag, which also picks the Excel mFlag code.
    /// </summary>
    protected void Print_CollectionAllCp()
    {
        string paymentid = "";
        bool consolidate = false;
        int sortc = 0;
        int fromdate = sortc, todate = sortc, sorttype = sortc, sortasc = sortc;
        Bill_collection.clscollection Ref1 = new Bill_collection.clscollection();
        Ref1.prntCashflag = false;
        string sTT1 = System.Convert.ToString(Session["ReportST"]);
        char[] delimiter1 = new char[] { ',' };
        string[] words1 = sTT1.Split(delimiter1);
        bool excel1 = (words1[9] == "1");
        if (excel1) Ref1.ExcelFlag = 1;

        consolidate = (words1[0] == "True");
        bool sinout = (words1[1] == "True");
        sorttype = System.Convert.ToInt16(words1[2]);
        sortasc = System.Convert.ToInt16(words1[3]);
        fromdate = System.Convert.ToInt16(words1[4]);
        todate = System.Convert.ToInt16(words1[5]);
        paymentid = System.Convert.ToString(words1[6]);
        string strPath = Server.MapPath("./WordReport") + "\\PartyCol.rtf";
        if (File.Exists(strPath))
            File.Delete(strPath);
        int userid1 = System.Convert.ToInt32(Session["UserId"]);
        bool Cashamt = false;
        if (words1[7].ToString().ToUpper() == "True".ToUpper()) Cashamt = true;
        scodeno = "";
        
        scodeno = "";
        if (Request.QueryString["CodeNo"] != null)
            if(System.Convert.ToString(Request.QueryString["CodeNo"]) != "")
                scodeno = System.Convert.ToString(Request.QueryString["CodeNo"]);

        bool reportChangeValue = false;
        // The if on this line governs only the assignment of reportChangeValue. The date check
        // that follows on the same line is a separate statement and always runs.
        if (System.Convert.ToString(words1[8]) == "1")
            reportChangeValue = true;        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = Ref1.Print_CollectionAllComp(strPath, scodeno, userid1, consolidate, 
                sinout, "", "", sorttype, sortasc, fromdate, todate, paymentid, Cashamt,reportChangeValue);
        else
            retval = Ref1.Print_CollectionAllComp(strPath, scodeno,
                userid1, consolidate, sinout, Session["Daterepfrom"].ToString(),
                Session["Daterepto"].ToString(), sorttype, sortasc, fromdate, todate, paymentid, Cashamt,reportChangeValue);

        // For Excel, mFlag becomes "55" when field 8 is "1", and otherwise the session RID.
        if (excel1 == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, System.Convert.ToInt16(sinout));
        }
        else
        {
            QryStr.Value = "Excel";
            if (reportChangeValue)
            {
                mFlag.Value = "55";
            }
            else
            {
                mFlag.Value = System.Convert.ToString(Session["RID"]);
            }
        }
    }
    /// <summary>
    /// Prints outstanding bills for the session company into OutST.rtf. It uses a different
    /// ReportST layout: 0 consolidate, 1 sinout, 2 from-date code, 3 to-date code, 4 sort type, 5
    /// payment id, 7 cash flag ("1" gives 1). Excel comes from the chkExcel checkbox, not from
    /// ReportST, and needs at least eight fields.
    /// </summary>
    protected void Print_outStandingBillsDt()
    {
        // Any failure inside is rethrown as a plain Exception. Its message is a fixed prefix
        // followed by the original stack trace. The original type and message are not passed on as
        // an inner exception.
        try
        {
            Bill_outstanding.clsoutstanding Ref1 = new Bill_outstanding.clsoutstanding();
            if (chkExcel.Checked) Ref1.ExcelFlag = 1;
            int CompanyId = System.Convert.ToInt32(Session["Company_id"]);
            bool consolidate = false;
            int sortc =0;
            int fromdate = sortc, todate = sortc, sorttype = sortc;
            string sTT1 = System.Convert.ToString(Session["ReportST"]);
            char[] delimiter1 = new char[] { ',' };
            string[] words1 = sTT1.Split(delimiter1);
            consolidate = (words1[0] == "True");
            bool sinout = (words1[1] == "True");

            fromdate = System.Convert.ToInt16(words1[2]);
            todate = System.Convert.ToInt16(words1[3]);
            sorttype = System.Convert.ToInt16(words1[4]);
            string strPath = Server.MapPath("./WordReport") + "\\OutST.rtf";
            if (File.Exists(strPath))
                File.Delete(strPath);
            int userid1 = System.Convert.ToInt32(Session["UserId"]);

            Request1 = new QueryStringEncryption(Request.QueryString.ToString());
            string paymentid = System.Convert.ToString(words1[5]);
            scodeno = "";
            
            if (Request.QueryString["CodeNo"] != null)
                if (System.Convert.ToString(Request.QueryString["CodeNo"]) != "")
                    scodeno = System.Convert.ToString(Request.QueryString["CodeNo"]);
            // cashflag is passed as an int, 0 or 1, rather than as a bool.
            int cashflag = 0;
                if (words1[7].ToString() == "1") cashflag = 1;
            if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
                retval = Ref1.Print_outStandingBillsDate(strPath, scodeno, userid1,
                    CompanyId, consolidate, sinout, "", "", fromdate, todate, sorttype, paymentid, cashflag);
            else
                retval = Ref1.Print_outStandingBillsDate(strPath, scodeno, userid1, 
                                            CompanyId, consolidate, sinout, Session["Daterepfrom"].ToString(),
                                            Session["Daterepto"].ToString(), fromdate, todate, sorttype, paymentid, cashflag);

            // Excel output here uses QryStr "Excel2" instead of "Excel", with mFlag set to the
            // session RID.
            if (chkExcel.Checked == false)
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                displayReport(this.Page, retval, System.Convert.ToInt16(sinout));
            }
            else
            {
                QryStr.Value = "Excel2";
                mFlag.Value = System.Convert.ToString(Session["RID"]);
            }
        }
        catch (Exception ex)
        {
            throw new Exception("Print_outStandingBillsAllCpdate " + ex.StackTrace);
        }
    }

    /// <summary>
    /// Prints outstanding bills for all companies into OutST.rtf with the same field layout as
    /// Print_outStandingBillsDt. It adds field 6 as a case-insensitive "True" cash-amount flag.
    /// Excel is taken from the chkExcel checkbox.
    /// </summary>
    protected void Print_outStandingBillsAllCDate()
    {
        try
        {
            Request1 = new QueryStringEncryption(Request.QueryString.ToString());
            Bill_outstanding.clsoutstanding Ref1 = new Bill_outstanding.clsoutstanding();
            if (chkExcel.Checked) Ref1.ExcelFlag = 1;
            bool consolidate = false;
            int sortc = 0;
            int fromdate = sortc, todate = sortc, sorttype = sortc;
            string sTT1 = System.Convert.ToString(Session["ReportST"]);
            char[] delimiter1 = new char[] { ',' };
            string[] words1 = sTT1.Split(delimiter1);
            consolidate = (words1[0] == "True");
            bool sinout = (words1[1] == "True");

            fromdate = System.Convert.ToInt16(words1[2]);
            todate = System.Convert.ToInt16(words1[3]);
            sorttype = System.Convert.ToInt16(words1[4]);
            string strPath = Server.MapPath("./WordReport") + "\\OutST.rtf";
            if (File.Exists(strPath))
                File.Delete(strPath);
            int userid1 = System.Convert.ToInt32(Session["UserId"]);
            string paymentid = System.Convert.ToString(words1[5]);
            bool Cashamt = false;
            if (words1[6].ToString().ToUpper() == "True".ToUpper()) Cashamt = true;
            scodeno = "";
            
            scodeno = "";
            if (Request.QueryString["CodeNo"] != null)
                if (System.Convert.ToString(Request.QueryString["CodeNo"]) != "")
                    scodeno = System.Convert.ToString(Request.QueryString["CodeNo"]);
            int cashflag = 0;
            if (words1[7].ToString() == "1") cashflag = 1;
            if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
                retval = Ref1.Print_outStandingBillsAllCompDate(strPath, scodeno,
                    userid1, consolidate, sinout, "", "", fromdate, todate, sorttype, paymentid, Cashamt, cashflag);
            else
                retval = Ref1.Print_outStandingBillsAllCompDate(strPath, scodeno,
                                            userid1, consolidate, sinout, Session["Daterepfrom"].ToString(),
                                            Session["Daterepto"].ToString(), fromdate, todate, sorttype, paymentid, Cashamt, cashflag);

            if (chkExcel.Checked == false)
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                displayReport(this.Page, retval, System.Convert.ToInt16(sinout));
            }
            else
            {
                QryStr.Value = "Excel2";
                mFlag.Value = System.Convert.ToString(Session["RID"]);
            }
        }
        catch (Exception ex)
        {
            // The rethrown message adds the CodeNo value read through Request1 to the fixed prefix
            // and the original stack trace.
            throw new Exception("Print_outStandingBillsAllCpdate " + ex.StackTrace + " " + Request1.QueryString["CodeNo"].ToString());
        }
    }

    /// <summary>
    /// Prints party-wise outstanding bills for all companies into OutST.rtf. Fields 0 to 5 follow
    /// the outstanding layout, field 6 is the cash-amount flag, and Excel comes from field 8 ("1")
    /// rather than from chkExcel. The string must have at least nine fields.
    /// </summary>
    protected void Print_outStandingBillsPAllcomp()
    {

        string sTT1 = System.Convert.ToString(Session["ReportST"]);
        char[] delimiter1 = new char[] { ',' };
        string[] words1 = sTT1.Split(delimiter1);
        Bill_outstanding.clsoutstanding Ref1 = new Bill_outstanding.clsoutstanding();

        bool excel = false;

        excel = (words1[8] == "1");
        if (excel) Ref1.ExcelFlag = 1;

        bool consolidate = false;
        int sortc = 0;
        int fromdate = sortc, todate = sortc, sorttype = sortc;
        consolidate = (words1[0] == "True");
        bool sinout = (words1[1] == "True");

        fromdate = System.Convert.ToInt16(words1[2]);
        todate = System.Convert.ToInt16(words1[3]);
        sorttype = System.Convert.ToInt16(words1[4]);

        bool Cashamt = false;
        if (words1[6].ToString().ToUpper() == "True".ToUpper()) Cashamt = true;
               
        string strPath = Server.MapPath("./WordReport") + "\\OutST.rtf";
        if (File.Exists(strPath))
            File.Delete(strPath);
        int userid1 = System.Convert.ToInt32(Session["UserId"]);
        string paymentid = System.Convert.ToString(words1[5]);
        scodeno = "";
        
        // Only a CodeNo that is non-empty after trimming is taken, but the untrimmed value is what
        // gets stored.
        if (Request.QueryString["CodeNo"] != null)
            if (System.Convert.ToString(Request.QueryString["CodeNo"]).Trim() != "")
                scodeno = System.Convert.ToString(Request.QueryString["CodeNo"]);
        string date1 = "";
        // A missing from-date becomes an empty string. After trimming, a from-date of only spaces
        // also counts as missing and selects the empty-date call.
        if (Session["Daterepfrom"] == null)
            date1 = "";
        else
            date1 = Session["Daterepfrom"].ToString();
        if (date1.Trim() == "")
            retval = Ref1.Print_outStandingBillsPartyAllcomp(strPath,
                scodeno, userid1, consolidate, sinout, "", "", fromdate, todate, sorttype, paymentid, Cashamt);
        else
            retval = Ref1.Print_outStandingBillsPartyAllcomp(strPath, scodeno,
                                        userid1, consolidate, sinout, Session["Daterepfrom"].ToString(),
                                        Session["Daterepto"].ToString(), fromdate, todate, sorttype, paymentid, Cashamt);

        if (excel == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, System.Convert.ToInt16(sinout));
        }
        else
        {
            QryStr.Value = "Excel";
            mFlag.Value = System.Convert.ToString(Session["RID"]);
        }
    }

    /// <summary>
    /// Prints party-wise outstanding bills for the session company into OutST.rtf. It uses the
    /// outstanding field layout with Excel from field 8 and passes no cash-amount flag.
    /// </summary>
    protected void Print_outStandingBillsP()
    {
        
        Bill_outstanding.clsoutstanding Ref1 = new Bill_outstanding.clsoutstanding();
        int CompanyId = System.Convert.ToInt32(Session["Company_id"]);
        bool consolidate = false;
        int  sortc =0;
        int fromdate = sortc, todate = sortc, sorttype = sortc;
        string sTT1 = System.Convert.ToString(Session["ReportST"]);
        char[] delimiter1 = new char[] { ',' };
        string[] words1 = sTT1.Split(delimiter1);
        consolidate = (words1[0] == "True");
        bool sinout = (words1[1] == "True");
        bool excel = (words1[8] == "1");
        if (excel) Ref1.ExcelFlag = 1;

        fromdate = System.Convert.ToInt16(words1[2]);
        todate = System.Convert.ToInt16(words1[3]);
        sorttype = System.Convert.ToInt16(words1[4]);
        string strPath = Server.MapPath("./WordReport") + "\\OutST.rtf";
        if (File.Exists(strPath))
            File.Delete(strPath);
        int userid1 = System.Convert.ToInt32(Session["UserId"]);
        string paymentid = System.Convert.ToString(words1[5]);
        scodeno = "";
        
        // Trim is called on the query value directly, which is safe here only because the null
        // check runs first.
        if (Request.QueryString["CodeNo"] != null)
            if (Request.QueryString["CodeNo"].Trim() != "")
                scodeno = System.Convert.ToString(Request.QueryString["CodeNo"]);

        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = Ref1.Print_outStandingBillsParty(strPath, scodeno, userid1,
                CompanyId, consolidate, sinout, "", "",
                fromdate, todate, sorttype, paymentid);
        else
            retval = Ref1.Print_outStandingBillsParty(strPath, scodeno, 
                userid1, CompanyId, consolidate, sinout, Session["Daterepfrom"].ToString(),
                Session["Daterepto"].ToString(), fromdate, todate, sorttype, paymentid);

        if (excel == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, System.Convert.ToInt16(sinout));
        }
        else
        {
            QryStr.Value = "Excel";
            mFlag.Value = System.Convert.ToString(Session["RID"]);
        }  
    }


    /// <summary>
    /// Prints the ledger for all parties and all companies into Ledger.rtf. Field 1 goes both to
    /// the report call and as the display flag to displayReport. Fields 2 to 6 are from-date,
    /// to-date, sort type, payment id and the case-insensitive cash-amount flag. Excel comes from
    /// chkExcel, and no CodeNo is read.
    /// </summary>
    protected void Print_AccountLedgerAllpartyAllComp()
    {      
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());
        Bill_Printing.clsPrint Ref1 = new Bill_Printing.clsPrint();
        if (chkExcel.Checked) Ref1.ExcelFlag = 1;
        bool consolidate = false;
        int sortc = 0;
        int fromdate = sortc, todate = sortc, sorttype = sortc;
        
        string sSS1 = System.Convert.ToString(Session["ReportST"]);
        char[] delimiter2 = new char[] { ',' };
        string[] words2 = sSS1.Split(delimiter2);
        consolidate = (words2[0] == "True");
        bool excelfirst = (words2[1] == "True");

        fromdate = System.Convert.ToInt16(words2[2]);
        todate = System.Convert.ToInt16(words2[3]);
        sorttype = System.Convert.ToInt16(words2[4]);
        string paymentid = System.Convert.ToString(words2[5]);
        int CompanyId = System.Convert.ToInt32(Session["Company_id"]);

        string strPath = Server.MapPath("./WordReport") + "\\Ledger.rtf";
        if (File.Exists(strPath))
            File.Delete(strPath);
        int userid1 = System.Convert.ToInt32(Session["UserId"]);
        bool Cashamt = false;
        if (words2[6].ToString().ToUpper() == "True".ToUpper()) Cashamt = true;

        if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
            retval = Ref1.Print_LedgerPartyAllPartyAllComp(strPath,
                userid1, consolidate, excelfirst, "", "", fromdate, todate, sorttype, paymentid, Cashamt);
        else
            retval =
                Ref1.Print_LedgerPartyAllPartyAllComp(strPath,
                 userid1, consolidate, excelfirst, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), fromdate, todate, sorttype, paymentid, Cashamt);

        if (chkExcel.Checked == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, System.Convert.ToInt16(excelfirst));
        }
        else
        {
            QryStr.Value = "Excel";
            mFlag.Value = System.Convert.ToString(Session["RID"]);
        }
    }
    /// <summary>
    /// Clears the hidden report values and shows cmbAssyear3 with its first entry selected.
    /// </summary>
    protected void btnpartyActivateDeass_Click(object sender, EventArgs e)
    {
        QryStr.Value = "";
        mFlag.Value = "0";
        cmbAssyear3.Visible = true;
        cmbAssyear3.SelectedIndex = 0;
    }
    /// <summary>
    /// Fills Session["ReportST"] from the outstanding-report controls and then redirects to the SMS
    /// page, which reads that string.
    /// </summary>
    protected void btnsms_Click(object sender, EventArgs e)
    {
        string bilcase = "";
        int sorttype = 0, sortasc = 0;
        Session["SHOWDT"] = "0";
        SHOWDATE.Value = "0";

        int CompanyId;
        // When the first company option is selected, CompanyId 0 is stored in place of the session
        // company.
        if (RadioButtonCMPout.Items[0].Selected)
            CompanyId = 0;
        else
            CompanyId = System.Convert.ToInt32(Session["Company_id"]);

        int groupflag = 0;
        if (chkcompanyWiseOut.Checked)
            groupflag = 1;
        // sorttype is 1 to 5 by selected item, and stays 0 when none of the first five is
        // selected; sortasc is likewise 1, 2 or 0.
        if (RadioSortOut.Items[0].Selected)
            sorttype = 1;
        else if (RadioSortOut.Items[1].Selected)
            sorttype = 2;
        else if (RadioSortOut.Items[2].Selected)
            sorttype = 3;
        else if (RadioSortOut.Items[3].Selected)
            sorttype = 4;
        else if (RadioSortOut.Items[4].Selected)
            sorttype = 5;

        if (RadioSortAscOut.Items[0].Selected)
            sortasc = 1;
        else if (RadioSortAscOut.Items[1].Selected)
            sortasc = 2;
        int costcenterid = 0;
        // Without any cost centre entries, costcenterid stays 0; otherwise SelectedValue must
        // parse as a short.
        if (DDLstCostCenterOUT.Items.Count > 0)
            costcenterid = System.Convert.ToInt16(DDLstCostCenterOUT.SelectedValue);

        int k = 0;
        bilcase = "0";
        // Only the first four CheckcaseOUT items are read, so the list needs at least four. Each
        // ticked item appends "~" and its 1-based position to a leading "0". Example: items 0 and
        // 2 ticked give "0~1~3".
        for (k = 0; k < 4; k++)
        {
            if (CheckcaseOUT.Items[k].Selected)
            {
                bilcase = bilcase + "~" + (k + 1);
            }
        }
        // Example: all companies, company-wise grouping on, sort 2 in direction 1, no cost centre
        // and cases 1 and 3 give "0,1,2,1,0,0~1~3".
        Session["ReportST"] = CompanyId + "," + groupflag
            + "," + sorttype + "," + sortasc + "," + costcenterid + "," + bilcase;
        // Response.Redirect with only a URL ends the current response, so nothing after it runs.
        Response.Redirect("frmoutrepsms.aspx");

    }
    /// <summary>
    /// Shared click handler for Button2, Button3 and Button4, told apart by sender, and each prints
    /// a different log report into Logreport.rtf. The first company option selects the all-company
    /// variant. If the sender is none of the three, strRet stays empty.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        string strPath = Server.MapPath("./WordReport") + "\\Logreport.rtf";
        if (File.Exists(strPath))
            File.Delete(strPath);
        // excel is always true here, so displayReport always receives 1 as its flag.
        bool excel = true;
        Bill_Printing.clsPrint Ref1 = new Bill_Printing.clsPrint();
        if (chkExcel.Checked) Ref1.ExcelFlag = 1; 
        int CompanyId = System.Convert.ToInt32(Session["Company_id"]);

        // Both start at 1, so the first option is used when nothing is selected. The sort type
        // comes from RadioSortOther, but the direction is read from RadioSortAscOut.
        int sorttype = 1, sortasc = 1;
        if (RadioSortOther.Items[0].Selected)
            sorttype = 1;
        else if (RadioSortOther.Items[1].Selected)
            sorttype = 2;
        else if (RadioSortOther.Items[2].Selected)
            sorttype = 3;
        else if (RadioSortOther.Items[3].Selected)
            sorttype = 4;
        else if (RadioSortOther.Items[4].Selected)
            sorttype = 5;

        if (RadioSortAscOut.Items[0].Selected) sortasc = 1;
        else if (RadioSortAscOut.Items[1].Selected) sortasc = 2;

        string strRet = "";
        if (sender.Equals(Button2))
        {
            if (RadioButtonCMPOther.Items[0].Selected)
                strRet = Ref1.Print_LogReportAllComp(strPath, sorttype, sortasc);
            else
                strRet = Ref1.Print_LogReportComp(strPath, CompanyId, sorttype, sortasc);
        }
        else if (sender.Equals(Button3))
        {
            if (RadioButtonCMPOther.Items[0].Selected)
                strRet = Ref1.Print_LogReportAllCompReceipt(strPath, sorttype, sortasc);
            else
                strRet = Ref1.Print_LogReportCompReceipt(strPath, CompanyId, sorttype, sortasc);
        }
        else if (sender.Equals(Button4))
        {
            if (RadioButtonCMPOther.Items[0].Selected)
                strRet = Ref1.Print_LogReportDRCRAllComp(strPath, sorttype, sortasc);
            else
                strRet = Ref1.Print_LogReportDRCRComp(strPath, CompanyId, sorttype, sortasc);
        }

        if (chkExcel.Checked == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, strRet, System.Convert.ToInt16(excel));
        }
        else
        {
            QryStr.Value = "Excel";
            // mFlag is "101" or "102" for Button2. Both Button3 and Button4 get "103" or "104",
            // split by the first company option in each case.
            if (sender.Equals(Button2))
            {
                if (RadioButtonCMPOther.Items[0].Selected)
                    mFlag.Value = "101";
                else
                    mFlag.Value = "102";
            }
            else
            {
                if (RadioButtonCMPOther.Items[0].Selected)
                    mFlag.Value = "103";
                else
                    mFlag.Value = "104";
            }
        }  
    }
    /// <summary>
    /// Only when the SMS billing help PDF exists on the server, registers a startup script that
    /// opens Reports2.aspx?smshelp=1 in a window named "Pdf".
    /// </summary>
    protected void HlnkUpdate_DataBinding(object sender, EventArgs e)
    {
        if (System.IO.File.Exists(Server.MapPath("~/Help/Offline/Files/General/SMS_Billing.pdf")))
        {
            string strScript = "";
            // This is JavaScript concatenated into the open call. The window size is computed in
            // the browser from the screen's available width minus 30 and height minus 50.
            string sgt = "'scrollBars=yes,width='+(screen.availWidth-30)+',resizable=yes,top=5,left=5,height='+(screen.availHeight-50)";
            strScript = "window.open('" +
            "Reports2.aspx?smshelp=1" +
              "','Pdf'," + sgt + ");";

            // The script is registered under the fixed key "Script1", so a second registration
            // with that key and type on the same page is ignored.
            ScriptManager.RegisterStartupScript(Page, this.GetType(), "Script1", strScript, true);
        }
    }
    /// <summary>
    /// Builds the same ReportST string as btnsms_Click from the same controls, in the same order,
    /// and then redirects to the mail page.
    /// </summary>
    protected void btnsendmailout_Click(object sender, EventArgs e)
    {
        string bilcase = "";
        int sorttype = 0, sortasc = 0;
        Session["SHOWDT"] = "0";
        SHOWDATE.Value = "0";

        int CompanyId;
        if (RadioButtonCMPout.Items[0].Selected)
            CompanyId = 0;
        else
            CompanyId = System.Convert.ToInt32(Session["Company_id"]);

        int groupflag = 0;
        if (chkcompanyWiseOut.Checked)
            groupflag = 1;
        if (RadioSortOut.Items[0].Selected)
            sorttype = 1;
        else if (RadioSortOut.Items[1].Selected)
            sorttype = 2;
        else if (RadioSortOut.Items[2].Selected)
            sorttype = 3;
        else if (RadioSortOut.Items[3].Selected)
            sorttype = 4;
        else if (RadioSortOut.Items[4].Selected)
            sorttype = 5;

        if (RadioSortAscOut.Items[0].Selected)
            sortasc = 1;
        else if (RadioSortAscOut.Items[1].Selected)
            sortasc = 2;

        int costcenterid = 0;
        if (DDLstCostCenterOUT.Items.Count > 0)
            costcenterid = System.Convert.ToInt16(DDLstCostCenterOUT.SelectedValue);
        int k = 0;
        bilcase = "0";
        for (k = 0; k < 4; k++)
        {
            if (CheckcaseOUT.Items[k].Selected)
            {
                bilcase = bilcase + "~" + (k + 1);
            }
        }
        Session["ReportST"] = CompanyId + "," + groupflag
            + "," + sorttype + "," + sortasc + "," + costcenterid + "," + bilcase;
        // The handler also serves btnsendmailoutAC. For that sender, singlemail=1 is added to the
        // redirect URL.
        if (sender.Equals(btnsendmailoutAC))
            Response.Redirect("frmoutrepmail.aspx?singlemail=1");
        else
            Response.Redirect("frmoutrepmail.aspx");
    }
    
}
