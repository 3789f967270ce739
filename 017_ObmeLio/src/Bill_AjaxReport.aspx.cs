/*
 * Serves AJAX report requests. Page_Load reads the numeric Action parameter from a copy of
 * Request.Params and hands off to one handler, which writes a generated report, a status text or a
 * single setting straight into the response. Handlers for Actions 1 to 10 read the report options
 * from the request, join them into the comma-separated Session["ReportST"] string and record
 * Session["RID"], then call a reader that splits ReportST back by position, asks a Bill_Printing,
 * Bill_collection or Bill_outstanding object for the report and either stores it in Session or
 * mails it. Actions 11 to 22 build no ReportST of their own; they choose a reader from the RID and
 * ReportST an earlier request left in Session, so that earlier request has to come first. Action
 * 23 returns one position of the stored ReportST, and mailing readers log each send to a daily
 * text file.
 */
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using CalriMex.CoMailer;

public partial class Bill_AjaxReport : System.Web.UI.Page
{
    string UtilInstal = "1";
    string GrpNo = "";
    CalriMex.Function.Function Fun = new CalriMex.Function.Function();
    CalriMex.Pridedor Co = new CalriMex.Pridedor();
    /// <summary>
    /// Error text from the latest send_mailBill call: either the mail component's sMailSendingErr
    /// after a send, or the exception message when sending throws. The mailing readers append it to
    /// "E01 " when a send is judged to have failed. An early return for a blank address leaves it
    /// unchanged, so it can still be empty when reported.
    /// </summary>
    string MailErrormsg = "";
    /// <summary>
    /// Copy of Request.Params made at the start of Page_Load. Most handlers read their parameters
    /// from here, so none of them may run before Page_Load has assigned it. Request.Params merges
    /// query string, form, cookie and server-variable values, so a parameter such as CodeNo can
    /// arrive by any of these routes.
    /// </summary>
    System.Collections.Specialized.NameValueCollection nvc;

    /// <summary>
    /// One request runs at most one handler. Actions 1 to 10 build report options, 11 to 22 reuse
    /// options already in Session, and 23 reads one option back. With no Action, or an Action
    /// outside 1 to 23, nothing is written here and the page renders normally. A non-numeric Action
    /// makes Convert.ToInt16 throw FormatException, and a number beyond the Int16 range throws
    /// OverflowException.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        int nFlag = 0;
        // Marks the output as cacheable only at the origin server, not in browsers or proxies.
        // This matters because the same URL can return different text as Session values change.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        // The copy gives a writable collection that the handlers share through the nvc field;
        // Request.Params itself is read-only.
        nvc = new System.Collections.Specialized.NameValueCollection(Request.Params);

        if (nvc["Action"] != null)
        {
            // For example, Action=7 parses to 7 and reaches printServiceTaxBill. Each matching
            // branch returns at once, so later comparisons are skipped.
            nFlag = Convert.ToInt16(nvc["Action"].ToString());
            if (nFlag == 1)
            {
                // Action 1 leads to the outstanding-bills readers through printOUT, which first
                // rebuilds ReportST from the request.
                printOUT();
                return;
            }
            if (nFlag == 2)
            {
                // Action 2 leads to the collection readers; the ReportST it writes carries nRec
                // and a cash flag, which the bill readers do not use.
                printCOL();
                return;
            }
            if (nFlag == 3)
            {
                printCOL_Period();
                return;
            }
            if (nFlag == 4)
            {
                printAc();
                return;
            }
            if (nFlag == 5)
            {
                printbillListother();
                return;
            }
            if (nFlag == 6)
            {
                printdrcrother();
                return;
            }
            if (nFlag == 7)
            {
                printServiceTaxBill();
                return;
            }
            if (nFlag == 8)
            {
                printServiceTaxReceipt();
                return;
            }
            if (nFlag == 9)
            {
                printMonthlySumCol();
                return;
            }
            if (nFlag == 10)
            {
                printServiceTaxAnnexure();
                return;
            }
            if (nFlag == 11)
            {
                // From Action 11 through 22 the handlers take no report options from the request.
                // They work from Session["RID"] and Session["ReportST"] as left by an earlier
                // Action, such as 1, 2 or 4.
                printOUT_party();
                return;
            }
            if (nFlag == 12)
            {
                printOUT_partyGroup();
                return;
            }
            if (nFlag == 13)
            {
                printCol_party();
                return;
            }
            if (nFlag == 14)
            {
                printCol_partyGroup();
                return;
            }

            if (nFlag == 15)
            {
                printAC_party();
                return;
            }
            if (nFlag == 16)
            {
                printAC_partyGroup();
                return;
            }
            if (nFlag == 17)
            {
                print_TDSDUE();
                return;
            }
            if (nFlag == 18)
            {
                print_TDSDUE_party();
                return;
            }
            if (nFlag == 19)
            {
                print_TDSDUE_Group();
                return;
            }
            if (nFlag == 20)
            {
                print_TDSDetail();
                return;
            }
            if (nFlag == 21)
            {
                print_TDSDetail_party();
                return;
            }
            if (nFlag == 22)
            {
                print_TDSDetail_Group();
                return;
            }
            if (nFlag == 23)
            {

                // Only the presence of outflag or colflag counts. A parameter sent with an empty
                // value is non-null and still sets the flag.
                int flagout = 0;
                if (nvc["outflag"] != null)
                    flagout = 1;

                int flagcol = 0;
                if (nvc["colflag"] != null)
                    flagcol = 1;
                // "0" is the reply when Session has no ReportST or when the stored string has too
                // few fields for the chosen position.
                string sstr = "0";
                string[] Chk_Override = null;
                if (Session["ReportST"] != null)
                {
                    string sRepSt = Session["ReportST"].ToString();
                    Chk_Override = sRepSt.Split(new char[] { ',' });
                    // The position depends on the flags: 7 when neither is present, 8 for outflag,
                    // and 9 for colflag. When both are sent, outflag wins. In the layouts written
                    // below, cExcelFlag sits at index 7 after Actions 4, 5 or 6, at index 8 after
                    // Action 1, and at index 9 after Actions 2 or 9. Each flag therefore picks the
                    // Excel setting of the matching layout.
                    if (flagout == 0 && flagcol == 0)
                    {
                        if (Chk_Override.Length > 7)
                            sstr = Chk_Override[7].ToString();
                    }
                    else if (flagout == 1)
                    {
                        if (Chk_Override.Length > 8)
                            sstr = Chk_Override[8].ToString();
                    }
                    else if (flagcol == 1)
                    {
                        if (Chk_Override.Length > 9)
                            sstr = Chk_Override[9].ToString();
                    }

                }
                // Clear discards anything already buffered, so the reply is just the single value.
                // End stops the rest of the page from rendering after it.
                Response.Clear();
                Response.Write(sstr);
                Response.End();
            }
        }
    } 

    /// <summary>
    /// Group form of the TDS due report. RID 33 selects the all-company reader and RID 34 the
    /// current-company reader, both with an empty party code and the request's GrpCode. Any other
    /// RID writes nothing here. GrpCode must be present, because ToString on a null value throws
    /// NullReferenceException before the RID is examined.
    /// </summary>
    private void print_TDSDUE_Group()
    {
        string rid_str = System.Convert.ToString(Session["RID"]);
        // Read before the RID test, so an absent GrpCode fails even when the RID would have
        // selected no reader.
        string grp_code = nvc["GrpCode"].ToString();

        if (rid_str == "33")
            Print_TdsdueallCompany("", grp_code);
        else if (rid_str == "34")
            Print_TdsdueCompany("", grp_code);

    }
    /// <summary>
    /// Group form of the TDS detail report, which uses the readers ending in M. RID 39 covers all
    /// companies and RID 40 the current company. GrpCode is required as in print_TDSDUE_Group, and
    /// the party code passed is empty.
    /// </summary>
    private void print_TDSDetail_Group()
    {
        string rid_str = System.Convert.ToString(Session["RID"]);
        string grp_code = nvc["GrpCode"].ToString();
        if (rid_str == "39")
            Print_TdsdueallCompanyM("", grp_code);
        else if (rid_str == "40")
            Print_TdsdueCompanyM("", grp_code);

    }
    /// <summary>
    /// Party form of the TDS detail report. RID 37 covers all companies and RID 38 the current
    /// company. CodeNo must be present; the group code passed is empty.
    /// </summary>
    private void print_TDSDetail_party()
    {
        string rid_str = System.Convert.ToString(Session["RID"]);
        string codeno = nvc["CodeNo"].ToString();
        if (rid_str == "37")
            Print_TdsdueallCompanyM(codeno, "");
        else if (rid_str == "38")
            Print_TdsdueCompanyM(codeno, "");

    }
    /// <summary>
    /// Party form of the TDS due report. RID 31 covers all companies and RID 32 the current
    /// company. CodeNo must be present; an empty group code goes with it.
    /// </summary>
    private void print_TDSDUE_party()
    {
        string rid_str = System.Convert.ToString(Session["RID"]);
        string codeno = nvc["CodeNo"].ToString();
        if (rid_str == "31")
            Print_TdsdueallCompany(codeno, "");
        else if (rid_str == "32")
            Print_TdsdueCompany(codeno, "");

    }
    /// <summary>
    /// Unfiltered TDS due report. It reads nothing from the request; RID 29 picks all companies,
    /// RID 30 the current company, and both party and group codes are passed as empty strings.
    /// </summary>
    private void print_TDSDUE()
    {
        string rid_str = System.Convert.ToString(Session["RID"]);
        if (rid_str == "29")
            Print_TdsdueallCompany("", "");
        else if (rid_str == "30")
            Print_TdsdueCompany("", "");

    }
    /// <summary>
    /// Unfiltered TDS detail report with the same shape, keyed on RID 35 for all companies and RID
    /// 36 for the current company.
    /// </summary>
    private void print_TDSDetail()
    {
        string rid_str = System.Convert.ToString(Session["RID"]);
        if (rid_str == "35")
            Print_TdsdueallCompanyM("", "");
        else if (rid_str == "36")
            Print_TdsdueCompanyM("", "");

    }


    /// <summary>
    /// Current-company TDS detail reader. It expects a ReportST with at least eight fields: index 0
    /// and 1 are True/False switches, 2 to 4 parse as Int16, 5 is passed on as sCase, and 7 equal
    /// to "1" turns on Excel output. A shorter string throws IndexOutOfRangeException at the first
    /// index past its end. The result is written to the response and kept in Session.
    /// </summary>
    protected void Print_TdsdueCompanyM(string codeno, string gpno)
    {

        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();



        // Convert.ToString turns an absent ReportST into an empty string. That splits into one
        // empty field, so the read of index 7 throws.
        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        // ExcelFlag is set only when the field is exactly "1"; any other text leaves clsPrint's
        // own default in place.
        if (values[7] == "1") objprint.ExcelFlag = 1;

        // The comparison is ordinal and case-sensitive. The builders write bool values through
        // string concatenation, which produces "True", so "true" would count as false here.
        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        // Int16 parsing throws FormatException on a non-numeric or empty field, for example when a
        // True/False value sits at this position.
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        string sCase = Convert.ToString(values[5]);
        // Convert.ToInt32 of a null Session entry returns 0, so an absent Company_id reaches the
        // report method as company 0 rather than failing.
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        // MapPath resolves ".\WordReport" relative to this page's folder. The four TDS readers
        // share this one TDS.rtf path for every session. Any existing copy is deleted first, so
        // the report method never finds a leftover file from an earlier run.
        string filepath = Server.MapPath(".\\WordReport") + @"\TDS.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        // As with Company_id, an absent UserId becomes 0.
        int user_id = Convert.ToInt32(Session["UserId"]);
        string val = "";
        // If Daterepfrom is absent or empty, both dates go out as empty strings. Otherwise both
        // are read, and Daterepto must then be non-null, or its ToString throws
        // NullReferenceException.
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_TDSDUECompM(filepath, codeno, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase, gpno);
        else
            val = objprint.Print_TDSDUECompM(filepath, codeno, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase, gpno);
        // The generated text stays in Session as sRtfVal, under the fixed name clt.rtf in
        // sFilename, after this response ends.
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        // Clear, Write and End make the report text the whole response body.
        Response.Clear();
        Response.Write(val);
        Response.End();


    }
    /// <summary>
    /// All-company TDS detail reader. It reads the same eight fields as Print_TdsdueCompanyM but
    /// passes no company id. It also takes index 6 as the all-parties switch, so its ReportST needs
    /// the same minimum length.
    /// </summary>
    protected void Print_TdsdueallCompanyM(string codeno, string gpno)
    {
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        if (values[7] == "1") objprint.ExcelFlag = 1;
        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";

        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        string sCase = Convert.ToString(values[5]);

        int comp_id = Convert.ToInt32(Session["Company_id"]);

        string filepath = Server.MapPath(".\\WordReport") + @"\TDS.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);

        int user_id = Convert.ToInt32(Session["UserId"]);


        bool allptflag = false;

        // Unlike the strict comparisons on indexes 0 and 1, this one ignores case. "true", "TRUE"
        // and "True" all give true, while "1" gives false.
        if (values[6].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;

        string val = "";
        // The final argument carries the index 6 switch; the rest of the call matches the
        // current-company form except for the missing company id.
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_TDSDUEAllCompM(filepath, codeno, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase, gpno, allptflag);
        else
            val = objprint.Print_TDSDUEAllCompM(filepath, codeno, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase, gpno, allptflag);

        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();


    }
    /// <summary>
    /// Current-company TDS due reader. It has the ReportST layout and file handling of
    /// Print_TdsdueCompanyM, and also derives a certificate code from Session["cmbcervalue"], which
    /// goes to Print_TDSDUEComp before the group code.
    /// </summary>
    protected void Print_TdsdueCompany(string codeno, string gpno)
    {

        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();



        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        if (values[7] == "1") objprint.ExcelFlag = 1;

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\TDS.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);

        // The code is 1 when cmbcervalue parses to 0 and 2 for any other integer: "0" gives 1,
        // while "3" or "-1" give 2. An absent Session entry throws NullReferenceException on
        // ToString, and non-numeric text throws FormatException.
        int cer;
        if (Convert.ToInt32(Session["cmbcervalue"].ToString()) == 0)
            cer = 1;
        else
            cer = 2;
        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_TDSDUEComp(filepath, codeno, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase, cer, gpno);
        else
            val = objprint.Print_TDSDUEComp(filepath, codeno, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase, cer, gpno);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();


    }
    /// <summary>
    /// All-company TDS due reader. It combines the certificate code of Print_TdsdueCompany with the
    /// index 6 all-parties switch, and passes no company id.
    /// </summary>
    protected void Print_TdsdueallCompany(string codeno, string gpno)
    {
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        if (values[7] == "1") objprint.ExcelFlag = 1;
        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";

        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        string sCase = Convert.ToString(values[5]);

        int comp_id = Convert.ToInt32(Session["Company_id"]);

        string filepath = Server.MapPath(".\\WordReport") + @"\TDS.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);

        int user_id = Convert.ToInt32(Session["UserId"]);

        int cer;
        if (Convert.ToInt32(Session["cmbcervalue"].ToString()) == 0)
            cer = 1;
        else
            cer = 2;

        bool allptflag = false;

        if (values[6].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;

        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_TDSDUEAllComp(filepath, codeno, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase, cer, gpno, allptflag);
        else
            val = objprint.Print_TDSDUEAllComp(filepath, codeno, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase, cer, gpno, allptflag);

        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();


    }

    /// <summary>
    /// Group ledger dispatch. RID 21 selects all companies and RID 22 the current company. Other
    /// RID values write nothing, and the page renders normally.
    /// </summary>
    private void printAC_partyGroup()
    {
        string rid_str = System.Convert.ToString(Session["RID"]);

        if (rid_str == "21")
        {          
            
                Print_AccountLedgerGroupAllComp();               
        }
        else if (rid_str == "22")
        {

                Print_AccountLedgerGroupComp();
           
        }
    }

    /// <summary>
    /// Current-company ledger filtered by group. It reads ReportST like the TDS readers (eight
    /// fields, Excel at index 7) and writes to Ledger.rtf, a path shared with the other ledger
    /// readers.
    /// </summary>
    protected void Print_AccountLedgerGroupComp()
    {
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();



        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        if (values[7] == "1") objprint.ExcelFlag = 1;
        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        // The ledger readers share Ledger.rtf, so each one removes the previous file before
        // generating.
        string filepath = Server.MapPath(".\\WordReport") + @"\Ledger.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);



        // GrpCode is optional here. When it is absent or blank, the report gets an empty group
        // code instead of failing as the TDS group handlers do.
        string grpno = "";
        // The blank test trims, but the value passed does not. "   " yields an empty grpno, while
        // " G1 " is passed with its spaces.
        if (nvc["GrpCode"] != null && nvc["GrpCode"].Trim() != "")
            grpno = nvc["GrpCode"].ToString();

        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_LedgerPartyGroupComp(filepath, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, grpno, sCase);
        else
            val = objprint.Print_LedgerPartyGroupComp(filepath, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, grpno, sCase);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();


    }
    /// <summary>
    /// All-company ledger filtered by group. It adds the index 6 all-parties switch and omits the
    /// company id.
    /// </summary>
    protected void Print_AccountLedgerGroupAllComp()
    {
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();



        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        if (values[7] == "1") objprint.ExcelFlag = 1;
        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        string sCase = Convert.ToString(values[5]);

        int comp_id = Convert.ToInt32(Session["Company_id"]);

        string filepath = Server.MapPath(".\\WordReport") + @"\Ledger.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);

        int user_id = Convert.ToInt32(Session["UserId"]);

        bool allptflag = false;

        if (values[6].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;

        string grpno = "";
        // Unlike the current-company form, this test does not trim. A whitespace-only GrpCode is
        // passed through as it is.
        if (nvc["GrpCode"] != null && Convert.ToString(nvc["GrpCode"]) != "")
            grpno = Convert.ToString(nvc["GrpCode"]);


        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")

            val = objprint.Print_LedgerPartyGroupAllComp(filepath, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, grpno, sCase, allptflag);
        else
            val = objprint.Print_LedgerPartyGroupAllComp(filepath, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, grpno, sCase, allptflag);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();


    }



    /// <summary>
    /// Party ledger dispatch. RID 17 selects all companies and RID 18 the current company.
    /// </summary>
    private void printAC_party()
    {
        string rid_str = System.Convert.ToString(Session["RID"]);

        if (rid_str == "17")
        {
            Print_AccountLedgerAll();
        }
        else if (rid_str == "18")
        {
           
                Print_AccountLedgerComp();
            
        }

    }

    /// <summary>
    /// Current-company ledger for one party. CodeNo is optional; when it is absent or empty, an
    /// empty party code is passed. Otherwise the value goes through untrimmed.
    /// </summary>
    protected void Print_AccountLedgerComp()
    {


        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();



        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        if (values[7] == "1") objprint.ExcelFlag = 1;

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\Ledger.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);

        string codeno = "";
        if (nvc["CodeNo"] != null && Convert.ToString(nvc["CodeNo"]) != "")
            codeno = Convert.ToString(nvc["CodeNo"]);
        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_LedgerPartyComp(filepath, codeno, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase);
        else
            val = objprint.Print_LedgerPartyComp(filepath, codeno, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();



    }
    /// <summary>
    /// All-company ledger for one party. It combines the optional CodeNo with the index 6
    /// all-parties switch, and passes no company id.
    /// </summary>
    protected void Print_AccountLedgerAll()
    {


        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();



        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        if (values[7] == "1") objprint.ExcelFlag = 1;

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\Ledger.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);


        bool allptflag = false;

        if (values[6].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;

        string codeno = "";
        if (nvc["CodeNo"] != null && Convert.ToString(nvc["CodeNo"]) != "")
            codeno = Convert.ToString(nvc["CodeNo"]);
        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")

            val = objprint.Print_LedgerPartyAllComp(filepath, codeno, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase, allptflag);
        else
            val = objprint.Print_LedgerPartyAllComp(filepath, codeno, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase, allptflag);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();



    }

    /// <summary>
    /// Party collection dispatch. RID 5 selects all companies and RID 6 the current company.
    /// </summary>
    private void printCol_party()
    {
        string rid_str = System.Convert.ToString(Session["RID"]);

        if (rid_str == "5")
        {
            Print_CollectionAllCp();
        }
        else if (rid_str == "6")
        {
           
                Print_CollectionCp();
            
        }

    }
    /// <summary>
    /// All-company collection for one party. Collection strings put nRec at index 5, which moves
    /// sCase to 6, the all-parties switch to 7, a cost-center switch to 8 and Excel to 9. At least
    /// ten fields are therefore needed. Output goes to PartyCol.rtf.
    /// </summary>
    protected void Print_CollectionAllCp()
    {

        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_collection.clscollection objclscol = new Bill_collection.clscollection();
        // The cash-print option is switched off explicitly on this object before the report is
        // built.
        objclscol.prntCashflag = false;


        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        // With fewer than ten fields this read throws IndexOutOfRangeException before any file is
        // deleted.
        if (values[9] == "1") objclscol.ExcelFlag = 1;

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        // nRec must parse as Int16, just like the sort and group fields before it.
        int nRec = Convert.ToInt16(values[5]);
        string sCase = Convert.ToString(values[6]);
        string filepath = Server.MapPath(".\\WordReport") + @"\PartyCol.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);


        int user_id = Convert.ToInt32(Session["UserId"]);


        bool allptflag = false;

        if (values[7].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;

        string codeno = "";
        if (nvc["CodeNo"] != null && Convert.ToString(nvc["CodeNo"]) != "")
            codeno = Convert.ToString(nvc["CodeNo"]);


        // The cost-center switch is on only for the exact text "1".
        bool bCostCenter = Convert.ToString(values[8]) == "1";
        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objclscol.Print_CollectionAllComp(filepath, codeno, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, nRec, sCase, allptflag, bCostCenter);
        else
            val = objclscol.Print_CollectionAllComp(filepath, codeno, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, nRec, sCase, allptflag, bCostCenter);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();



    }

    /// <summary>
    /// Current-company collection for one party. It reads the same ten-field layout but takes no
    /// all-parties switch, and passes the company id and cost-center switch to
    /// Print_CollectionComp.
    /// </summary>
    protected void Print_CollectionCp()
    {
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_collection.clscollection objclscol = new Bill_collection.clscollection();


        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        // As in the all-company form, Excel output depends on index 9 being exactly "1".
        if (values[9] == "1") objclscol.ExcelFlag = 1;

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";

        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        int nRec = Convert.ToInt16(values[5]);
        string sCase = Convert.ToString(values[6]);

        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\PartyCol.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);

        int user_id = Convert.ToInt32(Session["UserId"]);



        string codeno = "";
        if (nvc["CodeNo"] != null && Convert.ToString(nvc["CodeNo"]) != "")
            codeno = Convert.ToString(nvc["CodeNo"]);


        // Index 8 as "1" turns on the cost-center grouping passed as the last argument.
        bool bCostCenter = Convert.ToString(values[8]) == "1";

        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objclscol.Print_CollectionComp(filepath, codeno, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, nRec, sCase, bCostCenter);
        else
            val = objclscol.Print_CollectionComp(filepath, codeno, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, nRec, sCase, bCostCenter);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();



    }

    /// <summary>
    /// Group collection dispatch. RID 13 selects all companies and RID 14 the current company.
    /// </summary>
    private void printCol_partyGroup()
    {
        string rid_str = System.Convert.ToString(Session["RID"]);

        if (rid_str == "13")
        {
            Print_CollectionGroupAllCp();
        }
        else if (rid_str == "14")
        {
            
                Print_CollectionGroupCp();
       
        }
    }
    /// <summary>
    /// Current-company collection for a group. GrpCode is required here: an absent value throws
    /// NullReferenceException. The all-parties argument comes from index 8 compared with "1", not
    /// from index 7 as True/False.
    /// </summary>
    protected void Print_CollectionGroupCp()
    {
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_collection.clscollection objclscol = new Bill_collection.clscollection();

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        if (values[9] == "1") objclscol.ExcelFlag = 1;
        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";

        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        int nRec = Convert.ToInt16(values[5]);
        string sCase = Convert.ToString(values[6]);

        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\PartyCol.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);

        int user_id = Convert.ToInt32(Session["UserId"]);

        bool allptflag = false;
       
        // In this reader index 8 feeds allptflag; no cost-center argument is passed.
        if (Convert.ToString(values[8]) == "1")
            allptflag = true;

      
        string grpno = nvc["GrpCode"].ToString();


        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objclscol.Print_CollectionGrpComp(filepath, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, nRec, grpno, sCase, allptflag);
        else
            val = objclscol.Print_CollectionGrpComp(filepath, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, nRec, grpno, sCase, allptflag);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();




    }
    /// <summary>
    /// All-company collection for a group. Index 7 gives the all-parties switch (case-insensitive
    /// "True"), index 8 as "1" gives the cost-center switch, and GrpCode must be present.
    /// </summary>
    protected void Print_CollectionGroupAllCp()
    {
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_collection.clscollection objclscol = new Bill_collection.clscollection();


        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        if (values[9] == "1") objclscol.ExcelFlag = 1;

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        int nRec = Convert.ToInt16(values[5]);
        string sCase = Convert.ToString(values[6]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\PartyCol.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);


        bool allptflag = false;

        if (values[7].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;

        bool bCostCenter = false;

        if (Convert.ToString(values[8]) == "1")
            bCostCenter = true;

        // No null check: an absent GrpCode throws here, after the report file has already been
        // deleted.
        string grpno = nvc["GrpCode"].ToString(); 


        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objclscol.Print_CollectionGrpAllComp(filepath, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, nRec, grpno, sCase, allptflag, bCostCenter);
        else
            val = objclscol.Print_CollectionGrpAllComp(filepath, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, nRec, grpno, sCase, allptflag, bCostCenter);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();


    }

    /// <summary>
    /// Group outstanding dispatch. RID 9 selects all companies and RID 10 the current company.
    /// </summary>
    private void printOUT_partyGroup()
    {
        string rid_str = System.Convert.ToString(Session["RID"]);

        if (rid_str == "9")
        {
            Print_outStandingBillsAllCompGroup();
        }
        else if (rid_str == "10")
        {
            
                Print_outStandingBillsCompGroup();
            
        }
    }
    /// <summary>
    /// Current-company outstanding bills for a group. In the outstanding layout Excel sits at index
    /// 8, so at least nine fields are needed. Output goes to Allparty.rtf, and the company id is
    /// passed before ScreenView in this call.
    /// </summary>
    protected void Print_outStandingBillsCompGroup()
    {
        string filepath;
        Bill_outstanding.clsoutstanding bl_out = new Bill_outstanding.clsoutstanding();
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";

        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);

        // Excel is read from ReportST index 8 here, whereas the Action 1 readers take cExcelflag
        // from the request.
        if (values[8] == "1") bl_out.ExcelFlag = 1;
        nOrder = Convert.ToInt16(values[4]);

        filepath = Server.MapPath(".\\WordReport") + @"\Allparty.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);

        int user_id = Convert.ToInt32(Session["UserId"]);

        string sCase = Convert.ToString(values[5]);
        // GrpCode is optional; when it is absent, an empty group code is passed. Any non-null
        // value, even blank, is passed unchanged.
        string grpno = "";
        if (nvc["GrpCode"] != null)
            grpno = nvc["GrpCode"].ToString();
        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = bl_out.Print_outStandingBillsCompDategrp(filepath, user_id, OSElement, comp_id, ScreenView, "", "", ascdsc, nGroupFun, nOrder, grpno, sCase);
        else
            val = bl_out.Print_outStandingBillsCompDategrp(filepath, user_id, OSElement, comp_id, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, grpno, sCase);

        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();


    }
    /// <summary>
    /// All-company outstanding bills for a group. It reads the all-parties switch from index 6 and
    /// a cost-center number from index 7, in addition to the fields used by the current-company
    /// form.
    /// </summary>
    protected void Print_outStandingBillsAllCompGroup()
    {

        Bill_outstanding.clsoutstanding bl_out = new Bill_outstanding.clsoutstanding();
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;



        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        int comp_id = Convert.ToInt32(Session["Company_id"]);
        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";

        if (values[8] == "1") bl_out.ExcelFlag = 1;
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        string filepath = Server.MapPath(".\\WordReport") + @"\Allparty.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);

        string sCase = Convert.ToString(values[5]);



        bool allptflag = false;

        if (values[6].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;


        string grpno = "";
        if (nvc["GrpCode"] != null)
            grpno = nvc["GrpCode"].ToString();
        // Index 7 must parse as Int16. A True/False value there throws FormatException.
        int CostCenterwise = Convert.ToInt16(values[7]);

        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = bl_out.Print_outStandingBillsAllCompDategrp(filepath, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, grpno, sCase, allptflag, CostCenterwise);
        else
            val = bl_out.Print_outStandingBillsAllCompDategrp(filepath, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, grpno, sCase, allptflag, CostCenterwise);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();


    }


    /// <summary>
    /// Party outstanding dispatch. Here the lower number, RID 1, is the current-company reader and
    /// RID 2 is the all-company one, the reverse of the other party and group pairs.
    /// </summary>
    private void printOUT_party()
    {
        string rid_str = System.Convert.ToString(Session["RID"]);

        if (rid_str == "1")
        {
            Print_outStandingBillsP();
        }
        else if (rid_str == "2")
        {
            
                Print_outStandingBillsPAllcomp();
            
        }
    }

    /// <summary>
    /// All-company outstanding bills for one party. It creates the report object first, so Excel
    /// (index 8) is applied before the other fields are read, and it uses a trimmed test for the
    /// start date.
    /// </summary>
    void Print_outStandingBillsPAllcomp()
    {

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });
        Bill_outstanding.clsoutstanding bl_out = new Bill_outstanding.clsoutstanding();
        // A ReportST with fewer than nine fields throws here, before any other work is done.
        if (values[8] == "1") bl_out.ExcelFlag = 1;

        bool OSElement = false;

        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";

        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        bool allptflag = false;

        if (values[6].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;

        string filepath = Server.MapPath(".\\WordReport") + @"\OutST.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);

        int user_id = Convert.ToInt32(Session["UserId"]);
        string sCase = Convert.ToString(values[5]);

        string codeno = "";
        if (nvc["CodeNo"] != null)
            codeno = nvc["CodeNo"].ToString();

        // A null Daterepfrom becomes "", so the Trim below cannot fail on null.
        string date_from;
        if (Session["Daterepfrom"] == null)
            date_from = "";
        else
            date_from = Session["Daterepfrom"].ToString();
        string val = "";
        // Trimming means a whitespace-only start date counts as no date. For example, " " leads to
        // empty dates here, while the other readers would pass " " and read Daterepto.
        if (date_from.Trim() == "")
            val = bl_out.Print_outStandingBillsPartyAllcomp(filepath, codeno, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase, allptflag);
        else
            val = bl_out.Print_outStandingBillsPartyAllcomp(filepath, codeno, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase, allptflag);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;
        Response.Clear();
        Response.Write(val);
        Response.End();

    }
    /// <summary>
    /// Current-company outstanding bills for one party. It uses the same fields as the all-company
    /// form minus the all-parties switch, plus the company id. CodeNo is optional, and an empty
    /// value is passed as it is.
    /// </summary>
    void Print_outStandingBillsP()
    {
        Bill_outstanding.clsoutstanding bl_out = new Bill_outstanding.clsoutstanding();
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";

        // Excel follows index 8 of the stored string, as in the other party and group outstanding
        // readers.
        if (values[8] == "1") bl_out.ExcelFlag = 1;
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        string filepath = Server.MapPath(".\\WordReport") + @"\OutST.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);

        string sCase = Convert.ToString(values[5]);

        string codeno = "";
        if (nvc["CodeNo"] != null)
            codeno = nvc["CodeNo"].ToString();

        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = bl_out.Print_outStandingBillsParty(filepath, codeno, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase);
        else
            val = bl_out.Print_outStandingBillsParty(filepath, codeno, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();

    }

    /// <summary>
    /// Builds a seven-field ReportST for the service tax annexure from request values and hands off
    /// to Print_ServiceTaxAnn. Unlike the other builders it does not read RID from the request; it
    /// always stores "46". bDoss, bScreen, nOrder, ascDsc, costcenter, sCase and bCompwise are all
    /// required, and each numeric one must parse as Int16.
    /// </summary>
    void printServiceTaxAnnexure()
    {
        // PrnPrinter is reset to "0" by every ReportST builder in this class.
        Session["PrnPrinter"] = "0";
        bool bDoss = false, bScreen = false;
        int nOrder = 0, ascdsc = 0;
        // Only "1" turns a switch on. "0", "2" or "-1" all leave it false, while "yes" throws
        // FormatException.
        if (Convert.ToInt16(nvc["bDoss"].ToString()) == 1)
            bDoss = true;
        if (Convert.ToInt16(nvc["bScreen"].ToString()) == 1)
            bScreen = true;
        nOrder = Convert.ToInt16(nvc["nOrder"].ToString());
        ascdsc = Convert.ToInt16(nvc["ascDsc"].ToString());
        int nGroupFun = Convert.ToInt16(nvc["costcenter"].ToString());
        string sCase = nvc["sCase"].ToString();
        bool bCompwise = false;
        if (Convert.ToInt16(nvc["bCompwise"].ToString()) == 1)
            bCompwise = true;

        Session["RID"] = "46";
        // Booleans join as True/False. For example, bDoss=1, bScreen=0, nOrder=2, ascDsc=1,
        // costcenter=0, sCase=A and bCompwise=1 produce "True,False,2,1,0,A,True". An sCase
        // containing a comma would shift every later field by one position.
        Session["ReportST"] = bDoss + "," + bScreen + "," + nOrder + "," + ascdsc + "," + nGroupFun + "," + sCase + "," +
                  bCompwise;

        Print_ServiceTaxAnn();


    }
    /// <summary>
    /// Service tax annexure reader with optional mailing. mailflag and txtemail are required
    /// request values, checked before anything is generated. The report is built from ReportST plus
    /// the accounting year and both Session dates. With mailflag 1 it is converted to a PDF,
    /// mailed, and a status line replaces the report in the response; otherwise the text is stored
    /// in Session and written.
    /// </summary>
    protected void Print_ServiceTaxAnn()
    {

        int mailerror = 0;
        bool Mailstatus = false;

        // mailflag must be present and numeric; only 1 selects mailing.
        int mailflag = Convert.ToInt16(nvc["mailflag"].ToString());

        string ToAddress = nvc["txtemail"].ToString();
        // Rejects a mail request with a blank address before the report file is deleted or
        // rebuilt. The reply is a status line, not report text.
        if (mailflag == 1 && ToAddress.Trim() == "")
        {
            string errmsg = "E01 Please enter eMail id";
            Response.Clear();
            Response.Write(errmsg);
            Response.End();
            return;
        }

        string acc_year = Convert.ToString(Session["Accounting_Year"]);

        bool OSElement = false;
        int nOrder = 0, cExcelFlag;
        int nGroupFun = 0, ascdsc = 0;
        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();
        // This reader takes the Excel switch from the request's cExcelflag, because the annexure
        // ReportST has no Excel field.
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) objprint.ExcelFlag = 1;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\ServiceAnn.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);

        // Both dates are required here, with no fallback to empty strings: a null Session entry
        // throws NullReferenceException.
        string dateFrm = Session["Daterepfrom"].ToString();
        string dateTo = Session["Daterepto"].ToString();
        int user_id = Convert.ToInt32(Session["UserId"]);

        // The accounting year from Session is passed along with the date range, and Excel output
        // is already set on objprint.
        string val = objprint.Print_serviceTaxAnn(filepath, user_id, comp_id, OSElement, ScreenView, acc_year, dateFrm, dateTo, ascdsc, nGroupFun, nOrder, sCase);



        // Mailing path: the report text is not stored in Session, and the response carries only a
        // status line.
        if (mailflag == 1)
        {

            // The report text is turned into a byte array and wrapped in a MemoryStream.
            // send_mailBill attaches it as application/pdf.
            byte[] Bill = co_rtfpdf.co_rtf2pdf.Convert(val);
            MemoryStream ms = new MemoryStream(Bill);
            string TO_E_MAIL_ADDRESS = ToAddress;

            if (TO_E_MAIL_ADDRESS.Trim() == "")
            {
                string errmsg = "E01 Please enter eMail id";
                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;
            }

            // The third argument only changes the body sentence; the subject and attachment name
            // are fixed inside send_mailBill.
            Mailstatus = send_mailBill(ms, TO_E_MAIL_ADDRESS, "Service Tax Annexure");


            // The status is 2 when the Session error text matches one of the SMTP messages in
            // check_mailerror, 1 when the send returned false, and 0 otherwise. The SMTP check is
            // made first, so a send that returned true but left "Unable to connect to the remote
            // server" in sMailSendingErr is still reported as failed.
            if (check_mailerror())
                mailerror = 2;
            else if (!Mailstatus)
                mailerror = 1;
            else
                mailerror = 0;


            if (mailerror == 0)
            {
                // The log time uses hh, a 12-hour clock, and no AM/PM marker is written.
                WriteLog("Sending Mail Sucessfully : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));

                string errmsg = "E01 Sending Mail Sucessfully";

                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;

            }
            else
            {
                // The log line carries Session["sMailSendingErr"]. After a thrown exception that
                // value is the empty string set just before sending, while the exception text is
                // in MailErrormsg.
                WriteLog("Error(R) in Sending Mail : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);


                // Both nonzero statuses produce the same reply, "E01 " followed by whatever
                // MailErrormsg holds.
                string errmsg = "E01 " + MailErrormsg;

                Response.Clear();
                Response.Write(errmsg);
                Response.End();

                return;
            }
        }
        else
        {
            // Display path: the report is kept in Session like the non-mailing readers.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = val;

            // Unlike the mail branch, the response is neither cleared nor ended here, so the page
            // continues its normal processing after this write.
            Response.Write(val);
        }
    }

    /// <summary>
    /// Builds the seven-field ReportST for service tax or GST receipts. It stores the request's RID
    /// in Session, then picks one of four readers from reptype and RID.
    /// </summary>
    void printServiceTaxReceipt()
    {
        Session["PrnPrinter"] = "0";
        int RID = 0;
        bool bDoss = false, bScreen = false;
        int nOrder = 0, ascdsc = 0;
        int cExcelFlag = 0;

        // RID is required and must parse as Int16. It is written back to Session as its decimal
        // text, so "027" is stored as "27".
        RID = Convert.ToInt16(nvc["RID"].ToString());
        Session["RID"] = RID.ToString();


        if (Convert.ToInt16(nvc["bDoss"].ToString()) == 1)
            bDoss = true;
        if (Convert.ToInt16(nvc["bScreen"].ToString()) == 1)
            bScreen = true;
        nOrder = Convert.ToInt16(nvc["nOrder"].ToString());
        ascdsc = Convert.ToInt16(nvc["ascDsc"].ToString());
        int nGroupFun = Convert.ToInt16(nvc["costcenter"].ToString());

        string sCase = nvc["sCase"].ToString();
        bool bCompwise = false;
        if (Convert.ToInt16(nvc["bCompwise"].ToString()) == 1)
            bCompwise = true;

        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());


        // reptype is required here. printServiceTaxBill, by contrast, treats an absent reptype as
        // 0.
        int reptype = Convert.ToInt16(nvc["reptype"].ToString());


        // SHOWDT is set to "1" by every builder except the annexure and monthly-summary ones.
        Session["SHOWDT"] = "1";
        Session["ReportST"] = bDoss + "," + bScreen + "," + nOrder + "," + ascdsc + "," + nGroupFun + "," + sCase + "," +
                  bCompwise;

        // reptype 0 selects the service-tax readers and any other value the GST readers; within
        // each, RID 27 means all companies. For example, reptype=1 with RID=27 reaches
        // Print_GSTtaxreceiptAllCompany, and reptype=0 with RID=28 reaches
        // Print_ServicetaxreceiptCompany.
        if (reptype == 0)
        {
            if (RID == 27)
                Print_ServicetaxreceiptAllCompany();
            else
                Print_ServicetaxreceiptCompany();
        }
        else
        {
            if (RID == 27)
                Print_GSTtaxreceiptAllCompany();
            else
                Print_gsttaxreceiptCompany();

        }
    }

    /// <summary>
    /// Builds the ten-field collection ReportST for the monthly collection summary and dispatches
    /// on RID: 44 selects the all-company reader, and anything else the current-company one. nRec
    /// and nCashflag are required in addition to the common switches.
    /// </summary>
    void printMonthlySumCol()
    {
        Session["PrnPrinter"] = "0";
        int nRec = 0;
        int nOrder = 0, ascdsc = 0;
        int cExcelFlag = 0, ncashflag = 0;
        int RID = 0;


        RID = Convert.ToInt16(nvc["RID"].ToString());
        Session["RID"] = RID.ToString();

        bool bDoss = false, bScreen = false;
        if (Convert.ToInt16(nvc["bDoss"].ToString()) == 1)
            bDoss = true;
        if (Convert.ToInt16(nvc["bScreen"].ToString()) == 1)
            bScreen = true;
        nOrder = Convert.ToInt16(nvc["nOrder"].ToString());
        ascdsc = Convert.ToInt16(nvc["ascDsc"].ToString());
        int nGroupFun = Convert.ToInt16(nvc["costcenter"].ToString());
        string sCase = nvc["sCase"].ToString();
        bool bCompwise = false;
        if (Convert.ToInt16(nvc["bCompwise"].ToString()) == 1)
            bCompwise = true;
        // cExcelflag is required and ends up as the tenth field, index 9.
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());

        nRec = Convert.ToInt16(nvc["nRec"].ToString());
        ncashflag = Convert.ToInt16(nvc["nCashflag"].ToString());

        // ReportActtab is stored as the integer 1, not as a string.
        Session["ReportActtab"] = 1;

        // Layout: index 5 holds nRec, 6 sCase, 7 bCompwise, 8 the cash flag and 9 Excel. For
        // example, nRec=10, sCase=A, bCompwise=0, nCashflag=1 and cExcelflag=0 end as
        // "...,10,A,False,1,0".
        Session["ReportST"] = bDoss + "," + bScreen + "," + nOrder + "," + ascdsc + "," + nGroupFun + "," + nRec.ToString() + "," + sCase + "," +
                   bCompwise + "," + ncashflag + "," + cExcelFlag;

        // RID was parsed above, so a non-numeric RID has already thrown before this point.
        if (RID == 44)
            Print_CollectionMonthlySummary();
        else
            Print_CollectionMonthlySummaryComp();
    }
    /// <summary>
    /// Current-company monthly collection summary. It reads the ten-field layout, needs both
    /// Session dates, and passes an empty party code along with the accounting year.
    /// </summary>
    protected void Print_CollectionMonthlySummaryComp()
    {
        string acc_year = Convert.ToString(Session["Accounting_Year"]);

        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_collection.clscollection objclscol = new Bill_collection.clscollection();

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";

        if (values[9] == "1") objclscol.ExcelFlag = 1;
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        int nRec = Convert.ToInt16(values[5]);
        string sCase = Convert.ToString(values[6]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\MonthlyCol.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        string dateFrm = Session["Daterepfrom"].ToString();
        string dateTo = Session["Daterepto"].ToString();
        int user_id = Convert.ToInt32(Session["UserId"]);

        bool ncashflag = false;
        // The cash switch is read from the request again rather than from index 8, so nCashflag
        // must still be present. Only 1 turns it on.
        int icash = Convert.ToInt16(nvc["nCashflag"].ToString());
        if (icash == 1)
            ncashflag = true;
        string val = "";
        // The report is built in one call with no date fallback; Daterepfrom and Daterepto must
        // both be set in Session.
        val = objclscol.Print_CollectionMonthSummaryComp(filepath, "", user_id, comp_id, OSElement, ScreenView, acc_year, dateFrm, dateTo, ascdsc, nGroupFun, nOrder, nRec, sCase, ncashflag);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();



    }
    /// <summary>
    /// All-company monthly collection summary. It matches the current-company form except that no
    /// company id is passed.
    /// </summary>
    protected void Print_CollectionMonthlySummary()
    {
        string acc_year = Convert.ToString(Session["Accounting_Year"]);

        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_collection.clscollection objclscol = new Bill_collection.clscollection();

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";

        if (values[9] == "1") objclscol.ExcelFlag = 1;
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        int nRec = Convert.ToInt16(values[5]);
        string sCase = Convert.ToString(values[6]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\MonthlyCol.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        string dateFrm = Session["Daterepfrom"].ToString();
        string dateTo = Session["Daterepto"].ToString();
        bool ncashflag = false;
        int icash = Convert.ToInt16(nvc["nCashflag"].ToString());
        if (icash == 1)
            ncashflag = true;
        int user_id = Convert.ToInt32(Session["UserId"]);
        string val = "";
        // Passes the accounting year and the required date range, with an empty party code.
        val = objclscol.Print_CollectionMonthSummary(filepath, "", user_id, OSElement, ScreenView, acc_year, dateFrm, dateTo, ascdsc, nGroupFun, nOrder, nRec, sCase, ncashflag);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Clear();
        Response.Write(val);
        Response.End();
    }
    /// <summary>
    /// Current-company GST receipt reader with optional mailing. It follows the same address check,
    /// PDF mailing and status classification as Print_ServiceTaxAnn. Without a start date it falls
    /// back to empty date strings. Its output file, ServeBill.rtf, is shared with the service-tax
    /// and GST bill and receipt readers.
    /// </summary>
    protected void Print_gsttaxreceiptCompany()
    {
        int mailerror;
        bool OSElement = false;
        int nOrder = 0, cExcelFlag;
        int nGroupFun = 0, ascdsc = 0;
        int mailflag = Convert.ToInt16(nvc["mailflag"].ToString());

        string ToAddress = nvc["txtemail"].ToString();
        if (mailflag == 1 && ToAddress.Trim() == "")
        {
            string errmsg = "E01 Please enter eMail id";
            Response.Clear();
            Response.Write(errmsg);
            Response.End();
            return;
        }
        bool Mailstatus = false;




        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) objprint.ExcelFlag = 1;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        // All bill and receipt readers for service tax and GST use this one ServeBill.rtf path,
        // and each deletes it before generating.
        string filepath = Server.MapPath(".\\WordReport") + @"\ServeBill.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        string val = "";
        int user_id = Convert.ToInt32(Session["UserId"]);
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_GSTTaxreceiptComp(filepath, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase);
        else
            val = objprint.Print_GSTTaxreceiptComp(filepath, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase);

        // The blank-address check already ran at the top, so here mailflag 1 always comes with a
        // non-blank address.
        if (mailflag == 1)
        {

            byte[] Bill = co_rtfpdf.co_rtf2pdf.Convert(val);
            MemoryStream ms = new MemoryStream(Bill);
            string TO_E_MAIL_ADDRESS = ToAddress;

            if (TO_E_MAIL_ADDRESS.Trim() == "")
            {
                string errmsg = "E01 Please enter eMail id";
                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;
            }

            // With "Gst tax Receipt", the mail body reads "Please find your Gst tax Receipt as a
            // attachment PDF file format."
            Mailstatus = send_mailBill(ms, TO_E_MAIL_ADDRESS, "Gst tax Receipt");


            if (check_mailerror())
                mailerror = 2;
            else if (!Mailstatus)
                mailerror = 1;
            else
                mailerror = 0;


            if (mailerror == 0)
            {
                WriteLog("Sending Mail Sucessfully : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));

                string errmsg = "E01 Sending Mail Sucessfully";

                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;

            }
            else
            {
                WriteLog("Error(R) in Sending Mail : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);


                string errmsg = "E01 " + MailErrormsg;

                Response.Clear();
                Response.Write(errmsg);
                Response.End();

                return;
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = val;

            Response.Write(val);
        }

    }
    /// <summary>
    /// All-company GST receipt reader. It adds the index 6 all-parties switch and drops the company
    /// id, and otherwise mails or displays exactly like the current-company form.
    /// </summary>
    void Print_GSTtaxreceiptAllCompany()
    {
        int mailerror;
        bool OSElement = false;
        int nOrder = 0, cExcelFlag;
        int nGroupFun = 0, ascdsc = 0;
        int mailflag = Convert.ToInt16(nvc["mailflag"].ToString());

        string ToAddress = nvc["txtemail"].ToString();
        if (mailflag == 1 && ToAddress.Trim() == "")
        {
            string errmsg = "E01 Please enter eMail id";
            Response.Clear();
            Response.Write(errmsg);
            Response.End();
            return;
        }
        bool Mailstatus = false;





        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) objprint.ExcelFlag = 1;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);

        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\ServeBill.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);


        // The ReportST from printServiceTaxReceipt holds bCompwise at index 6, written as True or
        // False.
        bool allptflag = false;

        if (values[6].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;

        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_GstTaxreceiptAllComp(filepath, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase, allptflag);
        else
            val = objprint.Print_GstTaxreceiptAllComp(filepath, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase, allptflag);

        if (mailflag == 1)
        {

            byte[] Bill = co_rtfpdf.co_rtf2pdf.Convert(val);
            MemoryStream ms = new MemoryStream(Bill);
            string TO_E_MAIL_ADDRESS = ToAddress;

            if (TO_E_MAIL_ADDRESS.Trim() == "")
            {
                string errmsg = "E01 Please enter eMail id";
                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;
            }

            // The same body label is used as in the current-company form.
            Mailstatus = send_mailBill(ms, TO_E_MAIL_ADDRESS, "Gst tax Receipt");


            if (check_mailerror())
                mailerror = 2;
            else if (!Mailstatus)
                mailerror = 1;
            else
                mailerror = 0;


            if (mailerror == 0)
            {
                WriteLog("Sending Mail Sucessfully : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));

                string errmsg = "E01 Sending Mail Sucessfully";

                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;

            }
            else
            {
                WriteLog("Error(R) in Sending Mail : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);


                string errmsg = "E01 " + MailErrormsg;

                Response.Clear();
                Response.Write(errmsg);
                Response.End();

                return;
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = val;

            Response.Write(val);
        }

    }

    /// <summary>
    /// Current-company service tax receipt reader, identical in flow to the GST receipt reader but
    /// calling Print_serviceTaxreceiptComp and labelling the mail "Service tax Receipt".
    /// </summary>
    protected void Print_ServicetaxreceiptCompany()
    {
        int mailerror;
        bool OSElement = false;
        int nOrder = 0, cExcelFlag;
        int nGroupFun = 0, ascdsc = 0;
        int mailflag = Convert.ToInt16(nvc["mailflag"].ToString());

        string ToAddress = nvc["txtemail"].ToString();
        if (mailflag == 1 && ToAddress.Trim() == "")
        {
            string errmsg = "E01 Please enter eMail id";
            Response.Clear();
            Response.Write(errmsg);
            Response.End();
            return;
        }
        bool Mailstatus = false;





        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) objprint.ExcelFlag = 1;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\ServeBill.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);
        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_serviceTaxreceiptComp(filepath, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase);
        else
            val = objprint.Print_serviceTaxreceiptComp(filepath, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase);

        if (mailflag == 1)
        {

            byte[] Bill = co_rtfpdf.co_rtf2pdf.Convert(val);
            MemoryStream ms = new MemoryStream(Bill);
            string TO_E_MAIL_ADDRESS = ToAddress;

            if (TO_E_MAIL_ADDRESS.Trim() == "")
            {
                string errmsg = "E01 Please enter eMail id";
                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;
            }

            // With this label, a successful send is still logged and answered the same way as for
            // every other report kind.
            Mailstatus = send_mailBill(ms, TO_E_MAIL_ADDRESS, "Service tax Receipt");


            if (check_mailerror())
                mailerror = 2;
            else if (!Mailstatus)
                mailerror = 1;
            else
                mailerror = 0;


            if (mailerror == 0)
            {
                WriteLog("Sending Mail Sucessfully : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));

                string errmsg = "E01 Sending Mail Sucessfully";

                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;

            }
            else
            {
                WriteLog("Error(R) in Sending Mail : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);


                string errmsg = "E01 " + MailErrormsg;

                Response.Clear();
                Response.Write(errmsg);
                Response.End();

                return;
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = val;

            Response.Write(val);
        }

    }


    /// <summary>
    /// All-company service tax receipt reader. It reads the all-parties switch from index 6 and
    /// omits the company id.
    /// </summary>
    protected void Print_ServicetaxreceiptAllCompany()
    {
        int mailerror;
        bool OSElement = false;
        int nOrder = 0, cExcelFlag;
        int nGroupFun = 0, ascdsc = 0;
        int mailflag = Convert.ToInt16(nvc["mailflag"].ToString());

        string ToAddress = nvc["txtemail"].ToString();
        if (mailflag == 1 && ToAddress.Trim() == "")
        {
            string errmsg = "E01 Please enter eMail id";
            Response.Clear();
            Response.Write(errmsg);
            Response.End();
            return;
        }
        bool Mailstatus = false;





        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) objprint.ExcelFlag = 1;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);

        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\ServeBill.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);


        bool allptflag = false;

        if (values[6].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;

        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_serviceTaxreceiptAllComp(filepath, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase, allptflag);
        else
            val = objprint.Print_serviceTaxreceiptAllComp(filepath, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase, allptflag);

        if (mailflag == 1)
        {

            byte[] Bill = co_rtfpdf.co_rtf2pdf.Convert(val);
            MemoryStream ms = new MemoryStream(Bill);
            string TO_E_MAIL_ADDRESS = ToAddress;

            if (TO_E_MAIL_ADDRESS.Trim() == "")
            {
                string errmsg = "E01 Please enter eMail id";
                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;
            }

            // The status logic after this call is the same three-way classification used by the
            // other mailing readers.
            Mailstatus = send_mailBill(ms, TO_E_MAIL_ADDRESS, "Service tax Receipt");


            if (check_mailerror())
                mailerror = 2;
            else if (!Mailstatus)
                mailerror = 1;
            else
                mailerror = 0;


            if (mailerror == 0)
            {
                WriteLog("Sending Mail Sucessfully : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));

                string errmsg = "E01 Sending Mail Sucessfully";

                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;

            }
            else
            {
                WriteLog("Error(R) in Sending Mail : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);


                string errmsg = "E01 " + MailErrormsg;

                Response.Clear();
                Response.Write(errmsg);
                Response.End();

                return;
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = val;

            Response.Write(val);
        }

    }
    /// <summary>
    /// Builds the seven-field ReportST for service tax or GST bills. reptype is optional and
    /// defaults to 0, the service-tax readers. Within either kind, RID 25 selects the all-company
    /// reader.
    /// </summary>
    void printServiceTaxBill()
    {
        Session["PrnPrinter"] = "0";
        int RID = 0;
        bool bDoss = false, bScreen = false;
        int nOrder = 0, ascdsc = 0;
        int cExcelFlag = 0;

        RID = Convert.ToInt16(nvc["RID"].ToString());
        Session["RID"] = RID.ToString();

        if (Convert.ToInt16(nvc["bDoss"].ToString()) == 1)
            bDoss = true;
        if (Convert.ToInt16(nvc["bScreen"].ToString()) == 1)
            bScreen = true;
        nOrder = Convert.ToInt16(nvc["nOrder"].ToString());
        ascdsc = Convert.ToInt16(nvc["ascDsc"].ToString());
        int nGroupFun = Convert.ToInt16(nvc["costcenter"].ToString());

        string sCase = nvc["sCase"].ToString();
        bool bCompwise = false;
        if (Convert.ToInt16(nvc["bCompwise"].ToString()) == 1)
            bCompwise = true;

        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());

        // SHOWDT and ReportST are set before the reader runs; the reader splits ReportST again
        // right away.
        Session["SHOWDT"] = "1";
        Session["ReportST"] = bDoss + "," + bScreen + "," + nOrder + "," + ascdsc + "," + nGroupFun + "," + sCase + "," +
                  bCompwise;
        // Any non-null reptype must parse as Int16. A present but empty value throws
        // FormatException.
        int reptype = 0;
        if (nvc["reptype"] != null)
            reptype = Convert.ToInt16(nvc["reptype"].ToString());
        if (reptype == 0)
        {
            // For example, no reptype with RID=25 reaches Print_ServicetaxAllCompany, while
            // reptype=1 with RID=26 reaches Print_gsttaxCompany.
            if (RID == 25)
                Print_ServicetaxAllCompany();
            else
                Print_ServicetaxCompany();
        }
        else
        {
            if (RID == 25)
                Print_GSTAllCompany();
            else
                Print_gsttaxCompany();

        }

    }
    /// <summary>
    /// Current-company GST bill reader with optional mailing. The True/False switches are read with
    /// explicit if/else, which behaves the same as the direct comparisons elsewhere: only the exact
    /// text "True" gives true.
    /// </summary>
    protected void Print_gsttaxCompany()
    {
        int mailerror;
        bool OSElement = false;
        int nOrder = 0, cExcelFlag;
        int nGroupFun = 0, ascdsc = 0;
        int mailflag = Convert.ToInt16(nvc["mailflag"].ToString());

        string ToAddress = nvc["txtemail"].ToString();
        if (mailflag == 1 && ToAddress.Trim() == "")
        {
            string errmsg = "E01 Please enter eMail id";
            Response.Clear();
            Response.Write(errmsg);
            Response.End();
            return;
        }
        bool Mailstatus = false;





        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) objprint.ExcelFlag = 1;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        // Same case-sensitive test as in the other readers, written out as if/else.
        if (values[0] == "True")
            OSElement = true;
        else
            OSElement = false;
        bool ScreenView;
        if (values[1] == "True")
            ScreenView = true;
        else
            ScreenView = false;
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);

        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\ServeBill.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);
        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_GSTTaxComp(filepath, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase);
        else
            val = objprint.Print_GSTTaxComp(filepath, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase);

        if (mailflag == 1)
        {

            byte[] Bill = co_rtfpdf.co_rtf2pdf.Convert(val);
            MemoryStream ms = new MemoryStream(Bill);
            string TO_E_MAIL_ADDRESS = ToAddress;

            if (TO_E_MAIL_ADDRESS.Trim() == "")
            {
                string errmsg = "E01 Please enter eMail id";
                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;
            }

            // The label "GST Tax Bill" appears only in the mail body; the subject stays "Bill
            // List".
            Mailstatus = send_mailBill(ms, TO_E_MAIL_ADDRESS, "GST Tax Bill");


            if (check_mailerror())
                mailerror = 2;
            else if (!Mailstatus)
                mailerror = 1;
            else
                mailerror = 0;


            if (mailerror == 0)
            {
                WriteLog("Sending Mail Sucessfully : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));

                string errmsg = "E01 Sending Mail Sucessfully";

                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;

            }
            else
            {
                WriteLog("Error(R) in Sending Mail : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);


                string errmsg = "E01 " + MailErrormsg;

                Response.Clear();
                Response.Write(errmsg);
                Response.End();

                return;
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = val;

            Response.Write(val);
        }

    }
    /// <summary>
    /// All-company GST bill reader. It adds the index 6 all-parties switch and omits the company
    /// id, with the same mailing flow.
    /// </summary>
    protected void Print_GSTAllCompany()
    {
        int mailerror;
        bool OSElement = false;
        int nOrder = 0, cExcelFlag;
        int nGroupFun = 0, ascdsc = 0;
        int mailflag = Convert.ToInt16(nvc["mailflag"].ToString());

        string ToAddress = nvc["txtemail"].ToString();
        if (mailflag == 1 && ToAddress.Trim() == "")
        {
            string errmsg = "E01 Please enter eMail id";
            Response.Clear();
            Response.Write(errmsg);
            Response.End();
            return;
        }
        bool Mailstatus = false;





        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) objprint.ExcelFlag = 1;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        if (values[0] == "True")
            OSElement = true;
        else
            OSElement = false;
        bool ScreenView;
        if (values[1] == "True")
            ScreenView = true;
        else
            ScreenView = false;
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);

        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\ServeBill.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);


        bool allptflag = false;

        if (values[6].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;

        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_GSTTaxAllComp(filepath, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase, allptflag);
        else
            val = objprint.Print_GSTTaxAllComp(filepath, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase, allptflag);

        if (mailflag == 1)  
        {

            byte[] Bill = co_rtfpdf.co_rtf2pdf.Convert(val);
            MemoryStream ms = new MemoryStream(Bill);
            string TO_E_MAIL_ADDRESS = ToAddress;

            if (TO_E_MAIL_ADDRESS.Trim() == "")
            {
                string errmsg = "E01 Please enter eMail id";
                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;
            }

            // The same label is used as in the current-company GST bill reader.
            Mailstatus = send_mailBill(ms, TO_E_MAIL_ADDRESS, "GST Tax Bill");


            if (check_mailerror())
                mailerror = 2;
            else if (!Mailstatus)
                mailerror = 1;
            else
                mailerror = 0;


            if (mailerror == 0)
            {
                WriteLog("Sending Mail Sucessfully : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));

                string errmsg = "E01 Sending Mail Sucessfully";

                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;

            }
            else
            {
                WriteLog("Error(R) in Sending Mail : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);


                string errmsg = "E01 " + MailErrormsg;

                Response.Clear();
                Response.Write(errmsg);
                Response.End();

                return;
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = val;

            Response.Write(val);
        }


    }
    /// <summary>
    /// Current-company service tax bill reader. It has the same structure as Print_gsttaxCompany
    /// but calls Print_serviceTaxComp.
    /// </summary>
    protected void Print_ServicetaxCompany()
    {

        int mailerror;
        bool OSElement = false;
        int nOrder = 0, cExcelFlag;
        int nGroupFun = 0, ascdsc = 0;
        int mailflag = Convert.ToInt16(nvc["mailflag"].ToString());

        string ToAddress = nvc["txtemail"].ToString();
        if (mailflag == 1 && ToAddress.Trim() == "")
        {
            string errmsg = "E01 Please enter eMail id";
            Response.Clear();
            Response.Write(errmsg);
            Response.End();
            return;
        }
        bool Mailstatus = false;



        // The path is assigned after the ReportST fields are read. Until then the empty initial
        // value is never used.
        string filepath = "";


        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) objprint.ExcelFlag = 1;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        if (values[0] == "True")
            OSElement = true;
        else
            OSElement = false;
        bool ScreenView;
        if (values[1] == "True")
            ScreenView = true;
        else
            ScreenView = false;
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);

        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        filepath = Server.MapPath(".\\WordReport") + @"\ServeBill.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);
        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_serviceTaxComp(filepath, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase);
        else
            val = objprint.Print_serviceTaxComp(filepath, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase);

        if (mailflag == 1)
        {

            byte[] Bill = co_rtfpdf.co_rtf2pdf.Convert(val);
            MemoryStream ms = new MemoryStream(Bill);
            string TO_E_MAIL_ADDRESS = ToAddress;

            if (TO_E_MAIL_ADDRESS.Trim() == "")
            {
                string errmsg = "E01 Please enter eMail id";
                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;
            }

            // The body label here is "Service Tax Bill".
            Mailstatus = send_mailBill(ms, TO_E_MAIL_ADDRESS, "Service Tax Bill");


            if (check_mailerror())
                mailerror = 2;
            else if (!Mailstatus)
                mailerror = 1;
            else
                mailerror = 0;


            if (mailerror == 0)
            {
                WriteLog("Sending Mail Sucessfully : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));

                string errmsg = "E01 Sending Mail Sucessfully";

                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;

            }
            else
            {
                WriteLog("Error(R) in Sending Mail : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);


                string errmsg = "E01 " + MailErrormsg;

                Response.Clear();
                Response.Write(errmsg);
                Response.End();

                return;
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = val;

            Response.Write(val);
        }
    }
    /// <summary>
    /// All-company service tax bill reader. Locals are declared where first assigned, but the order
    /// of reads and the mailing flow match the other readers.
    /// </summary>
    void Print_ServicetaxAllCompany()
    {
        int mailerror;
        int mailflag = Convert.ToInt16(nvc["mailflag"].ToString());

        string ToAddress = nvc["txtemail"].ToString();
        if (mailflag == 1 && ToAddress.Trim() == "")
        {
            string errmsg = "E01 Please enter eMail id";
            Response.Clear();
            Response.Write(errmsg);
            Response.End();
            return;
        }
        bool Mailstatus = false;


        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();
        int cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) objprint.ExcelFlag = 1;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        bool OSElement = false;
        if (values[0] == "True")
            OSElement = true;
        else
            OSElement = false;
        bool ScreenView;
        if (values[1] == "True")
            ScreenView = true;
        else
            ScreenView = false;
        int ascdsc = Convert.ToInt16(values[2]);
        int nGroupFun = Convert.ToInt16(values[3]);
        int nOrder = Convert.ToInt16(values[4]);

        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\ServeBill.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);


        bool allptflag = false;

        if (values[6].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;

        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_serviceTaxAllComp(filepath, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase, allptflag);
        else
            val = objprint.Print_serviceTaxAllComp(filepath, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase, allptflag);

        if (mailflag == 1)
        {

            byte[] Bill = co_rtfpdf.co_rtf2pdf.Convert(val);
            MemoryStream ms = new MemoryStream(Bill);
            string TO_E_MAIL_ADDRESS = ToAddress;

            if (TO_E_MAIL_ADDRESS.Trim() == "")
            {
                string errmsg = "E01 Please enter eMail id";
                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;
            }

            // The same label as the current-company service tax bill is used.
            Mailstatus = send_mailBill(ms, TO_E_MAIL_ADDRESS, "Service Tax Bill");


            if (check_mailerror())
                mailerror = 2;
            else if (!Mailstatus)
                mailerror = 1;
            else
                mailerror = 0;


            if (mailerror == 0)
            {
                WriteLog("Sending Mail Sucessfully : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));

                string errmsg = "E01 Sending Mail Sucessfully";

                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;

            }
            else
            {
                WriteLog("Error(R) in Sending Mail : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);


                string errmsg = "E01 " + MailErrormsg;

                Response.Clear();
                Response.Write(errmsg);
                Response.End();

                return;
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = val;

            Response.Write(val);
        }
    }

    /// <summary>
    /// Builds the eight-field ReportST for the debit/credit note list, with Excel as index 7. RID
    /// 23 selects the all-company reader. The optional notetype (default 0) is passed to the reader
    /// as an argument, not through Session.
    /// </summary>
    private void printdrcrother()
    {
        // ReportActtab is set to 3, the same value as the bill list builder.
        Session["ReportActtab"] = 3;
        Session["PrnPrinter"] = "0";
        int RID = 0;
        bool bDoss = false, bScreen = false;
        int nOrder = 0, ascdsc = 0;
        int cExcelFlag = 0;

        RID = Convert.ToInt16(nvc["RID"].ToString());
        Session["RID"] = RID.ToString();

        if (Convert.ToInt16(nvc["bDoss"].ToString()) == 1)
            bDoss = true;
        if (Convert.ToInt16(nvc["bScreen"].ToString()) == 1)
            bScreen = true;
        nOrder = Convert.ToInt16(nvc["nOrder"].ToString());
        ascdsc = Convert.ToInt16(nvc["ascDsc"].ToString());
        int nGroupFun = Convert.ToInt16(nvc["costcenter"].ToString());

        string sCase = nvc["sCase"].ToString();
        bool bCompwise = false;
        if (Convert.ToInt16(nvc["bCompwise"].ToString()) == 1)
            bCompwise = true;

        // Unlike the receipt builders, this one writes cExcelflag into ReportST as the eighth
        // field.
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());

        Session["SHOWDT"] = "1";
        // For example, "True,False,1,0,0,A,True,1" carries bCompwise at index 6 and Excel at index
        // 7. That is the position Action 23 returns when neither outflag nor colflag is sent.
        Session["ReportST"] = bDoss + "," + bScreen + "," + nOrder + "," + ascdsc + "," + nGroupFun + "," + sCase + "," +
                  bCompwise + "," + cExcelFlag;
        // An absent notetype keeps 0; a present one must parse as Int16.
        int notetype = 0;

        if (nvc["notetype"] != null)
            notetype = Convert.ToInt16(nvc["notetype"].ToString());
        // RID 23 is the all-company key for both this list and the bill list in
        // printbillListother.
        if (RID == 23)
            Print_DCLstAllCompany(notetype);
        else
            Print_DCLstCompany(notetype);


    }
    /// <summary>
    /// Current-company debit/credit note list with optional mailing. It writes to billlst.rtf, a
    /// path shared with the bill list readers, and sets objprint.notetype before asking for the
    /// report.
    /// </summary>
    protected void Print_DCLstCompany(int notetype)
    {


        int mailerror;
        int mailflag = Convert.ToInt16(nvc["mailflag"].ToString());

        string ToAddress = nvc["txtemail"].ToString();
        if (mailflag == 1 && ToAddress.Trim() == "")
        {
            string errmsg = "E01 Please enter eMail id";
            Response.Clear();
            Response.Write(errmsg);
            Response.End();
            return;
        }
        bool Mailstatus = false;


        bool OSElement = false;


        int nOrder = 0, cExcelFlag;
        int nGroupFun = 0, ascdsc = 0;
        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) objprint.ExcelFlag = 1;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);

        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\billlst.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);

        // Set before Print_GSTTaxCompDC is called, so the report method reads the requested note
        // type from the object.
        objprint.notetype = notetype;

        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_GSTTaxCompDC(filepath, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase);
        else
            val = objprint.Print_GSTTaxCompDC(filepath, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase);

        if (mailflag == 1)
        {

            byte[] Bill = co_rtfpdf.co_rtf2pdf.Convert(val);
            MemoryStream ms = new MemoryStream(Bill);
            string TO_E_MAIL_ADDRESS = ToAddress;

            if (TO_E_MAIL_ADDRESS.Trim() == "")
            {
                string errmsg = "E01 Please enter eMail id";
                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;
            }

            Mailstatus = send_mailBill(ms, TO_E_MAIL_ADDRESS, "Debit/Credit Note list");


            if (check_mailerror())
                mailerror = 2;
            else if (!Mailstatus)
                mailerror = 1;
            else
                mailerror = 0;


            if (mailerror == 0)
            {
                WriteLog("Sending Mail Sucessfully : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));

                string errmsg = "E01 Sending Mail Sucessfully";

                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;

            }
            else
            {
                WriteLog("Error(R) in Sending Mail : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);


                string errmsg = "E01 " + MailErrormsg;

                Response.Clear();
                Response.Write(errmsg);
                Response.End();

                return;
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = val;

            Response.Write(val);
        }

    }

    /// <summary>
    /// All-company debit/credit note list. It adds the index 6 all-parties switch and omits the
    /// company id; notetype is set on the object in the same way before the call.
    /// </summary>
    protected void Print_DCLstAllCompany(int notetype)
    {
        int mailerror;
        int mailflag = Convert.ToInt16(nvc["mailflag"].ToString());

        string ToAddress = nvc["txtemail"].ToString();
        if (mailflag == 1 && ToAddress.Trim() == "")
        {
            string errmsg = "E01 Please enter eMail id";
            Response.Clear();
            Response.Write(errmsg);
            Response.End();
            return;
        }
        bool Mailstatus = false;




        bool OSElement = false;

        int nOrder = 0, cExcelFlag;
        int nGroupFun = 0, ascdsc = 0;
        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) objprint.ExcelFlag = 1;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);

        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\billlst.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);


        bool allptflag = false;

        if (values[6].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;

        string val = "";

        // As in the current-company form, notetype has to be on objprint before the report call
        // below.
        objprint.notetype = notetype;

        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_GSTTaxAllCompDC(filepath, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase, allptflag);
        else
            val = objprint.Print_GSTTaxAllCompDC(filepath, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase, allptflag);

        if (mailflag == 1)
        {

            byte[] Bill = co_rtfpdf.co_rtf2pdf.Convert(val);
            MemoryStream ms = new MemoryStream(Bill);
            string TO_E_MAIL_ADDRESS = ToAddress;

            if (TO_E_MAIL_ADDRESS.Trim() == "")
            {
                string errmsg = "E01 Please enter eMail id";
                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;
            }

            Mailstatus = send_mailBill(ms, TO_E_MAIL_ADDRESS, "Debit/Credit Note list");


            if (check_mailerror())
                mailerror = 2;
            else if (!Mailstatus)
                mailerror = 1;
            else
                mailerror = 0;


            if (mailerror == 0)
            {
                WriteLog("Sending Mail Sucessfully : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));

                string errmsg = "E01 Sending Mail Sucessfully";

                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;

            }
            else
            {
                WriteLog("Error(R) in Sending Mail : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);


                string errmsg = "E01 " + MailErrormsg;

                Response.Clear();
                Response.Write(errmsg);
                Response.End();

                return;
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = val;

            Response.Write(val);
        }
    }

    /// <summary>
    /// Builds the eight-field ReportST for the bill list (Excel at index 7, bCompwise at 6) and
    /// dispatches on RID: 23 selects the all-company list, and any other value the current-company
    /// list.
    /// </summary>
    private void printbillListother()
    {
        Session["ReportActtab"] = 3;
        Session["PrnPrinter"] = "0";
        int RID = 0;
        bool bDoss = false, bScreen = false;
        int nOrder = 0, ascdsc = 0;
        int cExcelFlag = 0;

        RID = Convert.ToInt16(nvc["RID"].ToString());
        Session["RID"] = RID.ToString();

        if (Convert.ToInt16(nvc["bDoss"].ToString()) == 1)
            bDoss = true;
        if (Convert.ToInt16(nvc["bScreen"].ToString()) == 1)
            bScreen = true;
        nOrder = Convert.ToInt16(nvc["nOrder"].ToString());
        ascdsc = Convert.ToInt16(nvc["ascDsc"].ToString());
        int nGroupFun = Convert.ToInt16(nvc["costcenter"].ToString());

        string sCase = nvc["sCase"].ToString();
        bool bCompwise = false;
        if (Convert.ToInt16(nvc["bCompwise"].ToString()) == 1)
            bCompwise = true;

        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());

        Session["SHOWDT"] = "1";
        // Same eight-field layout as printdrcrother, so the Action 23 lookup without flags returns
        // the Excel field for either list.
        Session["ReportST"] = bDoss + "," + bScreen + "," + nOrder + "," + ascdsc + "," + nGroupFun + "," + sCase + "," +
                  bCompwise + "," + cExcelFlag;

        // Any RID other than 23, including unrelated numbers, falls through to the current-company
        // list.
        if (RID == 23)
            Print_BillLstAllCompany();
        else
            Print_BillLstCompany();


    }
    /// <summary>
    /// Current-company bill list with optional mailing, written to billlst.rtf. Excel is taken from
    /// the request's cExcelflag, not from the eighth ReportST field.
    /// </summary>
    protected void Print_BillLstCompany()
    {


        int mailerror;
        int mailflag = Convert.ToInt16(nvc["mailflag"].ToString());

        string ToAddress = nvc["txtemail"].ToString();
        if (mailflag == 1 && ToAddress.Trim() == "")
        {
            string errmsg = "E01 Please enter eMail id";
            Response.Clear();
            Response.Write(errmsg);
            Response.End();
            return;
        }
        bool Mailstatus = false;


        bool OSElement = false;


        int nOrder = 0, cExcelFlag;
        int nGroupFun = 0, ascdsc = 0;
        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) objprint.ExcelFlag = 1;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        if (values[0] == "True") OSElement = true; else OSElement = false;
        bool ScreenView;
        if (values[1] == "True") ScreenView = true; else ScreenView = false;
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);

        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\billlst.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);

        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_BilllistComp(filepath, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase);
        else
            val = objprint.Print_BilllistComp(filepath, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase);

        if (mailflag == 1)
        {

            byte[] Bill = co_rtfpdf.co_rtf2pdf.Convert(val);
            MemoryStream ms = new MemoryStream(Bill);
            string TO_E_MAIL_ADDRESS = ToAddress;

            if (TO_E_MAIL_ADDRESS.Trim() == "")
            {
                string errmsg = "E01 Please enter eMail id";
                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;
            }

            // Label "Bill List", which here matches the fixed mail subject.
            Mailstatus = send_mailBill(ms, TO_E_MAIL_ADDRESS, "Bill List");


            if (check_mailerror())
                mailerror = 2;
            else if (!Mailstatus)
                mailerror = 1;
            else
                mailerror = 0;


            if (mailerror == 0)
            {
                WriteLog("Sending Mail Sucessfully : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));

                string errmsg = "E01 Sending Mail Sucessfully";

                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;

            }
            else
            {
                WriteLog("Error(R) in Sending Mail : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);


                string errmsg = "E01 " + MailErrormsg;

                Response.Clear();
                Response.Write(errmsg);
                Response.End();

                return;
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = val;

            Response.Write(val);
        }
    }
    /// <summary>
    /// All-company bill list. It reads the index 6 all-parties switch and omits the company id,
    /// with the same mailing flow.
    /// </summary>
    protected void Print_BillLstAllCompany()
    {
        int mailerror;
        int mailflag = Convert.ToInt16(nvc["mailflag"].ToString());

        string ToAddress = nvc["txtemail"].ToString();
        if (mailflag == 1 && ToAddress.Trim() == "")
        {
            string errmsg = "E01 Please enter eMail id";
            Response.Clear();
            Response.Write(errmsg);
            Response.End();
            return;
        }
        bool Mailstatus = false;




        bool OSElement = false;


        int nOrder = 0, cExcelFlag;
        int nGroupFun = 0, ascdsc = 0;
        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) objprint.ExcelFlag = 1;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);

        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\billlst.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);
        bool allptflag = false;

        if (values[6].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;

        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_BilllistAllComp(filepath, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase, allptflag);
        else
            val = objprint.Print_BilllistAllComp(filepath, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase, allptflag);

        if (mailflag == 1)
        {

            byte[] Bill = co_rtfpdf.co_rtf2pdf.Convert(val);
            MemoryStream ms = new MemoryStream(Bill);
            string TO_E_MAIL_ADDRESS = ToAddress;

            if (TO_E_MAIL_ADDRESS.Trim() == "")
            {
                string errmsg = "E01 Please enter eMail id";
                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;
            }

            Mailstatus = send_mailBill(ms, TO_E_MAIL_ADDRESS, "Bill List");


            if (check_mailerror())
                mailerror = 2;
            else if (!Mailstatus)
                mailerror = 1;
            else
                mailerror = 0;


            if (mailerror == 0)
            {
                WriteLog("Sending Mail Sucessfully : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));

                string errmsg = "E01 Sending Mail Sucessfully";

                Response.Clear();
                Response.Write(errmsg);
                Response.End();
                return;

            }
            else
            {
                WriteLog("Error(R) in Sending Mail : " + TO_E_MAIL_ADDRESS + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);


                string errmsg = "E01 " + MailErrormsg;

                Response.Clear();
                Response.Write(errmsg);
                Response.End();

                return;
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = val;

            Response.Write(val);
        }
    }

    /// <summary>
    /// Builds the path of today's mail log under the application root, in Bill\BillMailer_Log. The
    /// folder is created on each read if it does not exist. The file name embeds the day as
    /// dd_MMM_yyyy, so each calendar day gets its own MailSentLog file. It depends on
    /// HttpContext.Current and therefore works only during a request.
    /// </summary>
    public static string LogFilePath
    {
        get
        {
            // MapPath("~/") gives the physical root of the application, whatever page is
            // executing.
            string baseDirectory = HttpContext.Current.Server.MapPath("~/");
            string path = System.IO.Path.Combine(baseDirectory, "Bill");
            path = System.IO.Path.Combine(path, "BillMailer_Log");
            if (!Directory.Exists(path))
                System.IO.Directory.CreateDirectory(path);

            // Uses DateTime.Now, so a log written just after midnight starts a new file.
            return path + "\\MailSentLog" + DateTime.Now.ToString("dd_MMM_yyyy") + ".txt";
        }
    }

    /// <summary>
    /// Appends one line to the daily log. The newline goes before the text, so each entry starts on
    /// its own line and a new file begins with an empty line. Every exception is swallowed,
    /// including failures to create the log folder inside LogFilePath, so logging never interrupts
    /// a report or mail reply.
    /// </summary>
    public static void WriteLog(string sValue)
    {
        try
        {
            // Prefixing rather than suffixing the newline keeps consecutive appends separate even
            // when the file's last line has no terminator.
            sValue = Environment.NewLine + sValue;
            string filepath = "";

            filepath = LogFilePath;

            // AppendAllText creates the file if it does not exist and appends otherwise.
            File.AppendAllText(filepath, sValue);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Reports whether the last send error stored in Session contains one of two SMTP failure
    /// messages. The match is a case-sensitive substring search, so extra text around either
    /// message still counts. An absent or empty Session value gives false.
    /// </summary>
    bool check_mailerror()
    {
        bool mailerror = false;
        string trgmsg = "The SMTP server requires a secure connection or the client was not authenticated.";
        string trgmsg2 = "Unable to connect to the remote server";
        string errmsg = "";
        if (Session["sMailSendingErr"] != null)
            errmsg = Session["sMailSendingErr"].ToString();
        if (errmsg != "")
        {

            // For example, "Failure sending mail. Unable to connect to the remote server" contains
            // the second message and gives true; "Mailbox unavailable" gives false.
            if (errmsg.IndexOf(trgmsg) >= 0 || errmsg.IndexOf(trgmsg2) >= 0)
                mailerror = true;


        }
        return mailerror;
    }

    /// <summary>
    /// Mails the stream as Bill_list.pdf with the fixed subject "Bill List". The body ends with a
    /// sentence naming extrapara. It returns the mail component's result, or false when the address
    /// is blank or sending throws. It leaves the error text in Session["sMailSendingErr"] and in
    /// MailErrormsg for the caller's status reply.
    /// </summary>
    bool send_mailBill(MemoryStream ms, string sEmail, string extrapara)
    {
        sEmail = sEmail.Trim();

        // The address is trimmed first, so "  " counts as blank. This path sets the Session error
        // but leaves MailErrormsg as it was.
        if (sEmail == "")
        {
            Session["sMailSendingErr"] = "Email Address is blank";
            return false;
        }
        bool bok = false;
        MailManagement objM = new MailManagement();
        MailStringBuilder sBuilder = new MailStringBuilder();
        sBuilder.AppendLine("", MailFormat.Underline);

        sBuilder.NewLine(2);

        string body = "Please find your " + extrapara + " as a attachment PDF file format.";
        sBuilder.Append(body);

        // The subject is the same for every report kind; only the body sentence varies with
        // extrapara.
        objM.MailSubject = "Bill List";

        // The attachment name is fixed no matter which report is being sent.
        string filename = "Bill_list.pdf";

        objM.AddAttachment(ms, filename, "application/pdf");

        try
        {
            // Clearing the Session error before sending means check_mailerror afterwards sees only
            // this attempt's text, not one from an earlier send in the same session.
            Session["sMailSendingErr"] = "";
            objM.MailToAddress = sEmail;
            objM.MailBody = sBuilder.ToString();
            bok = objM.SendMail();

            // The component's error text is copied to both places, so check_mailerror and the
            // caller's reply describe the same attempt.
            Session["sMailSendingErr"] = objM.sMailSendingErr;
            MailErrormsg = Convert.ToString(objM.sMailSendingErr);
        }
        catch (Exception ex)
        {
            // When SendMail throws, Session["sMailSendingErr"] keeps the empty string set above,
            // so check_mailerror returns false. The caller then falls to status 1 and replies with
            // the exception message held in MailErrormsg.
            Comm.WriteLog("Error(R) in Sending Mail : " + sEmail);
            Comm.WriteLog("Error(R) is : " + ex.Message + ex.StackTrace);
            MailErrormsg = ex.Message;

            bok = false;
        }
        return bok;
    }
    /// <summary>
    /// Builds the eight-field ReportST for the all-party ledger and dispatches on RID: 19 selects
    /// the all-company reader and any other value the current-company one. Datecancel is set to "1"
    /// and ReportActtab to 2 in Session first.
    /// </summary>
    private void printAc()
    {
        // Of all the builders, only this one sets Datecancel.
        Session["Datecancel"] = "1";

        Session["ReportActtab"] = 2;
        Session["PrnPrinter"] = "0";
        int RID = 0;
        bool bDoss = false, bScreen = false;
        int nOrder = 0, ascdsc = 0;
        int cExcelFlag = 0;

        RID = Convert.ToInt16(nvc["RID"].ToString());
        Session["RID"] = RID.ToString();

        if (Convert.ToInt16(nvc["bDoss"].ToString()) == 1)
            bDoss = true;
        if (Convert.ToInt16(nvc["bScreen"].ToString()) == 1)
            bScreen = true;
        nOrder = Convert.ToInt16(nvc["nOrder"].ToString());
        ascdsc = Convert.ToInt16(nvc["ascDsc"].ToString());
        int nGroupFun = Convert.ToInt16(nvc["costcenter"].ToString());

        string sCase = nvc["sCase"].ToString();
        bool bCompwise = false;
        if (Convert.ToInt16(nvc["bCompwise"].ToString()) == 1)
            bCompwise = true;

        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());

        Session["SHOWDT"] = "1";
        // Excel is written as the eighth field with an explicit ToString, giving the same text as
        // the other builders' implicit conversion.
        Session["ReportST"] = bDoss + "," + bScreen + "," + nOrder + "," + ascdsc + "," + nGroupFun + "," + sCase + "," +
                  bCompwise + "," + cExcelFlag.ToString();

        // The ledger readers called here take cExcelflag from the request again, so it must still
        // be present.
        if (RID == 19)
            Print_AccountLedgerAllpartyAllComp();
        else
            Print_AccountLedgerAllpartyComp();



    }
    /// <summary>
    /// Current-company ledger for all parties. It writes the report without clearing the response
    /// first, so any output already buffered stays in front of it, and the page continues
    /// processing after the write.
    /// </summary>
    protected void Print_AccountLedgerAllpartyComp()
    {


        bool OSElement = false;
        int nOrder = 0, cExcelFlag;
        int nGroupFun = 0, ascdsc = 0;
        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        // Excel comes from the request, even though the same value is also stored at ReportST
        // index 7.
        if (cExcelFlag == 1) objprint.ExcelFlag = 1;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\Ledger.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);
        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_LedgerPartyAllPartyComp(filepath, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase);
        else
            val = objprint.Print_LedgerPartyAllPartyComp(filepath, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        // No Clear or End here, unlike the party and group ledger readers.
        Response.Write(val);

    }
    /// <summary>
    /// All-company ledger for all parties. It reads the all-parties switch from index 6 and writes
    /// the report without ending the response.
    /// </summary>
    protected void Print_AccountLedgerAllpartyAllComp()
    {


        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        bool OSElement = false;
        int nOrder = 0, cExcelFlag;
        int nGroupFun = 0, ascdsc = 0;
        Bill_Printing.clsPrint objprint = new Bill_Printing.clsPrint();
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) objprint.ExcelFlag = 1;

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";
        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        string sCase = Convert.ToString(values[5]);
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        string filepath = Server.MapPath(".\\WordReport") + @"\Ledger.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);
        bool allptflag = false;

        if (values[6].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;

        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objprint.Print_LedgerPartyAllPartyAllComp(filepath, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase, allptflag);
        else
            val = objprint.Print_LedgerPartyAllPartyAllComp(filepath, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase, allptflag);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Write(val);

    }

    /// <summary>
    /// Builds the ten-field collection ReportST for the all-party collection report and dispatches
    /// on RID: 7 selects the all-company reader and any other value the current-company one. It
    /// requires nRec, nCashflag and cExcelflag in the request besides the common switches.
    /// </summary>
    void printCOL()
    {

        // ReportActtab 1 is shared with the period and monthly-summary builders.
        Session["ReportActtab"] = 1;


        Session["PrnPrinter"] = "0";
        int RID = 0;

        RID = Convert.ToInt16(nvc["RID"].ToString());
        Session["RID"] = RID.ToString();

        bool bDoss = false, bScreen = false;
        int nOrder = 0, ascdsc = 0;
        int nGroupFun = 0, cExcelFlag = 0, ncashflag = 0;
        if (Convert.ToInt16(nvc["bDoss"].ToString()) == 1)
            bDoss = true;
        if (Convert.ToInt16(nvc["bScreen"].ToString()) == 1)
            bScreen = true;
        nOrder = Convert.ToInt16(nvc["nOrder"].ToString());
        ascdsc = Convert.ToInt16(nvc["ascDsc"].ToString());
        nGroupFun = Convert.ToInt16(nvc["costcenter"].ToString());

        string sCase = nvc["sCase"].ToString();
        bool bCompwise = false;
        if (Convert.ToInt16(nvc["bCompwise"].ToString()) == 1)
            bCompwise = true;

        int nRec = Convert.ToInt16(nvc["nRec"].ToString());
        // Stored at index 8 and also read again from the request by the readers below.
        ncashflag = Convert.ToInt16(nvc["nCashflag"].ToString());

        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());


        Session["SHOWDT"] = "1";
        // Layout: nRec at 5, sCase at 6, bCompwise at 7, cash flag at 8 and Excel at 9. This is
        // the layout the Action 23 colflag lookup reads at index 9.
        Session["ReportST"] = bDoss + "," + bScreen + "," + nOrder + "," + ascdsc + "," + nGroupFun + "," + nRec + "," + sCase + "," +
                   bCompwise + "," + ncashflag + "," + cExcelFlag;

        // RID 7 selects Print_CollectionAllCpAllPt; every other RID selects
        // Print_CollectionCpAllPt.
        if (RID == 7)
            Print_CollectionAllCpAllPt();
        else
            Print_CollectionCpAllPt();


    }
    /// <summary>
    /// Builds a nine-field collection ReportST for the period report, ending with bCompwise at 7
    /// and Excel at 8, and dispatches on RID: 15 selects the all-company reader, and any other
    /// value the current-company one.
    /// </summary>
    void printCOL_Period()
    {

        Session["ReportActtab"] = 1;


        Session["PrnPrinter"] = "0";
        int RID = 0;
        RID = Convert.ToInt16(nvc["RID"].ToString());
        Session["RID"] = RID.ToString();

        bool bDoss = false, bScreen = false;
        int nOrder = 0, ascdsc = 0;
        int nGroupFun = 0, cExcelFlag = 0;

        if (Convert.ToInt16(nvc["bDoss"].ToString()) == 1)
            bDoss = true;
        if (Convert.ToInt16(nvc["bScreen"].ToString()) == 1)
            bScreen = true;
        nOrder = Convert.ToInt16(nvc["nOrder"].ToString());
        ascdsc = Convert.ToInt16(nvc["ascDsc"].ToString());
        nGroupFun = Convert.ToInt16(nvc["costcenter"].ToString());

        string sCase = nvc["sCase"].ToString();
        bool bCompwise = false;
        if (Convert.ToInt16(nvc["bCompwise"].ToString()) == 1)
            bCompwise = true;

        int nRec = Convert.ToInt16(nvc["nRec"].ToString());
        // The result is not kept; nCashflag still has to be present and numeric, because the
        // period readers compare it against "1" later.
        Convert.ToInt16(nvc["nCashflag"].ToString());

        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());


        Session["SHOWDT"] = "1";
        // With nine fields, index 9 does not exist, so the Action 23 colflag lookup returns its
        // default "0" after this builder.
        Session["ReportST"] = bDoss + "," + bScreen + "," + nOrder + "," + ascdsc + "," + nGroupFun + "," + nRec + "," + sCase + "," +
                   bCompwise + "," + cExcelFlag;

        // Both period readers also require Costcenterwise in the request.
        if (RID == 15)
            Print_CollectionPeriod();
        else
            Print_CollectionPeriodComp();


    }
    /// <summary>
    /// All-company collection for a period. Costcenterwise and nCashflag must be present in the
    /// request. It reads the nine-field layout (Excel at 8, all-parties switch at 7) and takes an
    /// optional, trimmed CodeNo. Output goes to collection.rtf.
    /// </summary>
    protected void Print_CollectionPeriod()
    {
        string filepath;
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        int comp_id = 0;
        Bill_collection.clscollection objclscol = new Bill_collection.clscollection();
        // Only the exact text "1" turns cost-center grouping on; an absent value throws
        // NullReferenceException.
        if (nvc["Costcenterwise"].ToString() == "1")
            objclscol.ColReportcostcenterwise = true;
        else
            objclscol.ColReportcostcenterwise = false;
        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        // In this layout Excel sits at index 8, one place earlier than in the ten-field collection
        // strings.
        if (values[8] == "1") objclscol.ExcelFlag = 1;
        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";


        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        int nRec = Convert.ToInt16(values[5]);

        string sCase = Convert.ToString(values[6]);
        comp_id = Convert.ToInt32(Session["Company_id"]);
        filepath = Server.MapPath(".\\WordReport") + @"\collection.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);


        bool allptflag = false;

        // Index 7 holds bCompwise as True or False, compared without regard to case.
        if (values[7].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;


        // CodeNo is trimmed both for the blank test and for the value passed, so " P1 " becomes
        // "P1" and "   " becomes empty.
        string codeno = "";
        if (nvc["CodeNo"] != null)
        {
            if (nvc["CodeNo"].ToString().Trim() != "")
                codeno = nvc["CodeNo"].ToString().Trim();
        }

        // The cash switch is a plain string comparison, so "01" or " 1" count as off.
        bool ncashflag = false;
        if (nvc["nCashflag"].ToString() == "1")
            ncashflag = true;
        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objclscol.Print_CollectionPeriod(filepath, codeno, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, nRec, sCase, allptflag, ncashflag);
        else
            val = objclscol.Print_CollectionPeriod(filepath, codeno, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, nRec, sCase, allptflag, ncashflag);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Write(val);


    }
    /// <summary>
    /// Current-company collection for a period. It has the same inputs as Print_CollectionPeriod
    /// minus the all-parties switch, and passes the Session company id to
    /// Print_CollectionPeriodComp.
    /// </summary>
    protected void Print_CollectionPeriodComp()
    {
        string filepath;
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_collection.clscollection objclscol = new Bill_collection.clscollection();
        // Costcenterwise is required here as well, with the same "1" test.
        if (nvc["Costcenterwise"].ToString() == "1")
            objclscol.ColReportcostcenterwise = true;
        else
            objclscol.ColReportcostcenterwise = false;
        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        if (values[8] == "1") objclscol.ExcelFlag = 1;
        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";


        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        int nRec = Convert.ToInt16(values[5]);

        string sCase = Convert.ToString(values[6]);
        // An absent Company_id becomes 0 through Convert.ToInt32.
        int comp_id1 = Convert.ToInt32(Session["Company_id"]);
        filepath = Server.MapPath(".\\WordReport") + @"\collection.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);


        string codeno = "";
        if (nvc["CodeNo"] != null)
        {
            if (nvc["CodeNo"].ToString().Trim() != "")
                codeno = nvc["CodeNo"].ToString().Trim();
        }
        bool ncashflag = false;
        if (nvc["nCashflag"].ToString() == "1")
            ncashflag = true;
        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objclscol.Print_CollectionPeriodComp(filepath, codeno, user_id, comp_id1, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, nRec, sCase, ncashflag);
        else
            val = objclscol.Print_CollectionPeriodComp(filepath, codeno, user_id, comp_id1, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, nRec, sCase, ncashflag);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Write(val);


    }
   
    /// <summary>
    /// All-company collection for all parties. It reads the ten-field layout from printCOL (Excel
    /// at 9, all-parties switch at 7) and takes an optional trimmed CodeNo. The cash switch comes
    /// from the request, and output goes to PartyCol.rtf.
    /// </summary>
    void Print_CollectionAllCpAllPt()
    {
        string filepath;
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_collection.clscollection objclscol = new Bill_collection.clscollection();


        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        // A nine-field string, such as the one printCOL_Period writes, throws
        // IndexOutOfRangeException here.
        if (values[9] == "1") objclscol.ExcelFlag = 1;
        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";

        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        int nRec = Convert.ToInt16(values[5]);
        string sCase = Convert.ToString(values[6]);
        // This path is shared with the party and group collection readers.
        filepath = Server.MapPath(".\\WordReport") + @"\PartyCol.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);


        int user_id = Convert.ToInt32(Session["UserId"]);


        bool allptflag = false;
        string codeno = "";
        // Index 7 is bCompwise in printCOL's layout, so the all-parties switch follows the
        // request's bCompwise.
        if (values[7].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;


        if (nvc["CodeNo"] != null)
        {
            if (nvc["CodeNo"].ToString().Trim() != "")
                codeno = nvc["CodeNo"].ToString().Trim();
        }
        bool ncashflag = false;
        if (nvc["nCashflag"].ToString() == "1")
            ncashflag = true;
        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objclscol.Print_CollectionAllpartyAllComp(filepath, codeno, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, nRec, sCase, allptflag, ncashflag);
        else
            val = objclscol.Print_CollectionAllpartyAllComp(filepath, codeno, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, nRec, sCase, allptflag, ncashflag);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;
        Response.Write(val);
       


    }

    /// <summary>
    /// Current-company collection for all parties. It uses its own PartyColS.rtf file rather than
    /// PartyCol.rtf. CodeNo is optional and passed untrimmed, and the cash switch is read from the
    /// request.
    /// </summary>
    protected void Print_CollectionCpAllPt()
    {
        string filepath = "";
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;
        Bill_collection.clscollection objclscol = new Bill_collection.clscollection();


        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });


        if (values[9] == "1") objclscol.ExcelFlag = 1;
        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";

        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        int nRec = Convert.ToInt16(values[5]);

        int comp_id = Convert.ToInt32(Session["Company_id"]);
        // A separate file name keeps this reader from deleting the file used by the other party
        // collection readers.
        filepath = Server.MapPath(".\\WordReport") + @"\PartyColS.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);
        string sCase = Convert.ToString(values[6]);

        // No trimming here: a whitespace-only CodeNo is passed through, unlike the all-company
        // form.
        string codeno = "";
        if (nvc["CodeNo"] != null)
            if (Convert.ToString(nvc["CodeNo"]) != "")
                codeno = Convert.ToString(nvc["CodeNo"]);

        bool ncashflag = false;
        if (nvc["nCashflag"].ToString() == "1")
            ncashflag = true;
        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = objclscol.Print_CollectionAllpartyComp(filepath, codeno, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, nRec, sCase, ncashflag);
        else
            val = objclscol.Print_CollectionAllpartyComp(filepath, codeno, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, nRec, sCase, ncashflag);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Write(val);


    }

    /// <summary>
    /// Builds the nine-field outstanding ReportST and dispatches on RID: 3 selects the all-company
    /// reader, and any other value the current-company one. continfo and cExcelflag are required
    /// request values, with continfo written at index 7 and Excel at index 8.
    /// </summary>
    void printOUT()
    {
        // ReportActtab 0 marks this as the outstanding builder, next to 1 for collections, 2 for
        // the ledger and 3 for the lists.
        Session["ReportActtab"] = 0;


        Session["PrnPrinter"] = "0";
        int RID = 0;

        RID = Convert.ToInt16(nvc["RID"].ToString());
        Session["RID"] = RID.ToString();

        bool bDoss = false, bScreen = false;
        int nOrder = 0, ascdsc = 0;
        // The initial -1 for continfo is always replaced by the parsed request value below.
        int nGroupFun = 0, cExcelFlag = 0, continfo = -1;
        if (Convert.ToInt16(nvc["bDoss"].ToString()) == 1)
            bDoss = true;
        if (Convert.ToInt16(nvc["bScreen"].ToString()) == 1)
            bScreen = true;
        nOrder = Convert.ToInt16(nvc["nOrder"].ToString());
        ascdsc = Convert.ToInt16(nvc["ascDsc"].ToString());
        nGroupFun = Convert.ToInt16(nvc["costcenter"].ToString());

        string sCase = nvc["sCase"].ToString();
        bool bCompwise = false;
        if (Convert.ToInt16(nvc["bCompwise"].ToString()) == 1)
            bCompwise = true;

        // continfo must be present and parse as Int16. Negative values are stored as they are, for
        // example "-1".
        continfo = Convert.ToInt16(nvc["continfo"].ToString());
        cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        Session["SHOWDT"] = "1";
        // This is the layout the Action 23 outflag lookup reads at index 8.
        Session["ReportST"] = bDoss + "," + bScreen + "," + nOrder + "," + ascdsc + "," + nGroupFun + "," + sCase + "," +
                  bCompwise + "," + continfo.ToString() + "," + cExcelFlag;

        // RID 3 selects Print_outStandingBillsAllCDate; every other RID selects
        // Print_outStandingBillsDt.
        if (RID == 3)
            Print_outStandingBillsAllCDate();
        else
            Print_outStandingBillsDt();



    }

    /// <summary>
    /// Current-company outstanding bills by date. Excel comes from the request, and continfo from
    /// ReportST index 7. CodeNo is optional and passed untrimmed. Output goes to OutST.rtf, shared
    /// with the party outstanding readers.
    /// </summary>
    protected void Print_outStandingBillsDt()
    {

        string filepath;
        Bill_outstanding.clsoutstanding bl_out = new Bill_outstanding.clsoutstanding();
        // cExcelflag must be in the request, because this reader does not use the Excel field at
        // ReportST index 8.
        int cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) bl_out.ExcelFlag = 1;
        int comp_id = Convert.ToInt32(Session["Company_id"]);
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";

        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);

        filepath = Server.MapPath(".\\WordReport") + @"\OutST.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);
        int user_id = Convert.ToInt32(Session["UserId"]);

        string sCase = Convert.ToString(values[5]);

        string codeno = "";
        if (nvc["CodeNo"] != null)
            if (nvc["CodeNo"].ToString() != "")
                codeno = nvc["CodeNo"].ToString();

        int continfo = 0;

        // Only "1" gives 1. A stored "-1", "0" or "2" gives 0.
        if (values[7].ToString() == "1")
            continfo = 1;



        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = bl_out.Print_outStandingBillsDate(filepath, codeno, user_id, comp_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase, continfo);
        else
            val = bl_out.Print_outStandingBillsDate(filepath, codeno, user_id, comp_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase, continfo);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        // The report is written without clearing or ending the response.
        Response.Write(val);

    }

    /// <summary>
    /// All-company outstanding bills by date. It reads the index 6 all-parties switch and maps
    /// index 7 to a 0/1 value the same way as continfo. CodeNo is taken from the query string
    /// alone.
    /// </summary>
    protected void Print_outStandingBillsAllCDate()
    {
        Bill_outstanding.clsoutstanding bl_out = new Bill_outstanding.clsoutstanding();
        int cExcelFlag = Convert.ToInt16(nvc["cExcelflag"].ToString());
        if (cExcelFlag == 1) bl_out.ExcelFlag = 1;

        string filepath;
        bool OSElement = false;
        int nOrder = 0;
        int nGroupFun = 0, ascdsc = 0;

        string str = Convert.ToString(Session["ReportST"]);
        string[] values = str.Split(new char[] { ',' });

        OSElement = values[0] == "True";
        bool ScreenView = values[1] == "True";

        ascdsc = Convert.ToInt16(values[2]);
        nGroupFun = Convert.ToInt16(values[3]);
        nOrder = Convert.ToInt16(values[4]);
        filepath = Server.MapPath(".\\WordReport") + @"\OutST.rtf";
        if (System.IO.File.Exists(filepath))
            System.IO.File.Delete(filepath);

        int user_id = Convert.ToInt32(Session["UserId"]);

        string sCase = Convert.ToString(values[5]);
        bool allptflag = false;

        if (values[6].ToString().ToUpper() == "True".ToUpper())
            allptflag = true;


        string codeno = "";
        // Reading Request.QueryString instead of nvc means a CodeNo sent only in the form body is
        // ignored here.
        if (Request.QueryString["CodeNo"] != null)
            if (Convert.ToString(Request.QueryString["CodeNo"]) != "")
                codeno = Convert.ToString(Request.QueryString["CodeNo"]);

        int sle_info = 0;

        // For example, a stored continfo of "1" passes 1, and "0" or "-1" pass 0.
        if (values[7].ToString() == "1") sle_info = 1;

        string val = "";
        if (Session["Daterepfrom"] == null || Session["Daterepfrom"].ToString() == "")
            val = bl_out.Print_outStandingBillsAllCompDate(filepath, codeno, user_id, OSElement, ScreenView, "", "", ascdsc, nGroupFun, nOrder, sCase, allptflag, sle_info);
        else
            val = bl_out.Print_outStandingBillsAllCompDate(filepath, codeno, user_id, OSElement, ScreenView, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), ascdsc, nGroupFun, nOrder, sCase, allptflag, sle_info);
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = val;

        Response.Write(val);

    }






}
