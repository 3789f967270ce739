/*
 * Builds and runs the bill reports for two groups of controls: an outstanding group (the Out
 * controls) and a collection group (the Col controls). Report_Setting loads the saved layout for a
 * company through the stored procedure uspBillGetreportset and copies it into the same options on
 * every group, falling back to Report_DefaultSetting when nothing is saved. The party buttons read
 * one group's options, pack them into the comma-separated Session["ReportST"] string and set
 * Session["RID"] to a report code. They then either redirect to the party picker or call a print
 * routine. btnBills_Click builds the outstanding report directly, and displayReport passes the
 * resulting RTF text to the browser through startup script.
 */
using System;
using CalriMex;
using System.Data.Common;
using System.Data;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Security.Cryptography;
using System.Data.SqlClient;
using Microsoft.Win32;


public partial class Bill_frmReport : System.Web.UI.Page
{

    #region Report Setting
    /// <summary>
    /// Clears every option first, so a saved value that matches no branch below leaves that list
    /// with nothing selected. It then selects the matching item in the Out, Col, Ac and Other
    /// copies of each option at once. Each saved column uses item index = value − 1; for example,
    /// nSort = 3 selects Items[2] in all four sort lists.
    /// </summary>
    private void Report_Setting(int CompId)
    {
        chkcompanyWiseOut.Checked = false;
        chkCompanywiseColl.Checked = false;
        chkCompwiseAccount.Checked = false;
        chkcompwiseOther.Checked = false;


        RadioPrinterOut.Items[0].Selected = false;
        RadioPrinterOut.Items[1].Selected = false;

        RadioPrinterCol.Items[0].Selected = false;
        RadioPrinterCol.Items[1].Selected = false;

        RadioPrinterAcc.Items[0].Selected = false;
        RadioPrinterAcc.Items[1].Selected = false;

        RadioPrinterOther.Items[0].Selected = false;
        RadioPrinterOther.Items[1].Selected = false;

        RadioPOut.Items[0].Selected = false;
        RadioPOut.Items[1].Selected = false;

        RadioPCol.Items[0].Selected = false;
        RadioPCol.Items[1].Selected = false;

        RadioPAc.Items[0].Selected = false;
        RadioPAc.Items[1].Selected = false;

        RadioPOther.Items[0].Selected = false;
        RadioPOther.Items[1].Selected = false;

        RadioButtonCMPout.Items[0].Selected = false;
        RadioButtonCMPout.Items[1].Selected = false;

        RadioButtonCMPcol.Items[0].Selected = false;
        RadioButtonCMPcol.Items[1].Selected = false;

        RadioButtonCMPAc.Items[0].Selected = false;
        RadioButtonCMPAc.Items[1].Selected = false;

        RadioButtonCMPOther.Items[0].Selected = false;
        RadioButtonCMPOther.Items[1].Selected = false;

        // The Out and Other sort lists are cleared over five items and the Col and Ac lists over
        // four, so a fifth sort choice exists only on the Out and Other tabs.
        for (int i = 0; i < 5; i++)
        {
            RadioSortOut.Items[i].Selected = false;
            RadioSortOther.Items[i].Selected = false;
        }
        for (int i = 0; i < 4; i++)
        {
            RadioSortCol.Items[i].Selected = false;
            RadioSortAc.Items[i].Selected = false;
        }

        RadioSortAscOut.Items[0].Selected = false;
        RadioSortAscOut.Items[1].Selected = false;

        RadioSortAscCol.Items[0].Selected = false;
        RadioSortAscCol.Items[1].Selected = false;

        RadioSortAscAc.Items[0].Selected = false;
        RadioSortAscAc.Items[1].Selected = false;

        RadioSortAscOther.Items[0].Selected = false;
        RadioSortAscOther.Items[1].Selected = false;

        for (int i = 0; i < 3; i++)
            RadioColRec.Items[i].Selected = false;


        // The connection and the stored procedure are called with query type "getdata" for this
        // company; only the first row of the first result table is read.
        Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        DataSet ds = new DataSet();
        DbCommand cmd = db.GetStoredProcCommand("uspBillGetreportset");

        db.AddInParameter(cmd, "@Company_id", DbType.Int16, CompId);
        db.AddInParameter(cmd, "@qry_type", DbType.String, "getdata");
        ds = db.ExecuteDataSet(cmd);

        // When the procedure returns no row, the company has no saved layout and the hard-coded
        // defaults are applied.
        if (ds.Tables[0].Rows.Count > 0)
        {
            #region Report Setting Row else
            // The saved columns are passed straight to Convert.ToInt16, so each must hold a
            // number; only print_cashCheque is checked for DBNull and empty text below.
            if (Convert.ToInt16(ds.Tables[0].Rows[0]["nPrinter"]) == 1)
            {
                RadioPrinterOut.Items[0].Selected = true;
                RadioPrinterCol.Items[0].Selected = true;
                RadioPrinterAcc.Items[0].Selected = true;
                RadioPrinterOther.Items[0].Selected = true;
            }
            else if (Convert.ToInt16(ds.Tables[0].Rows[0]["nPrinter"]) == 2)
            {
                RadioPrinterOut.Items[1].Selected = true;
                RadioPrinterCol.Items[1].Selected = true;
                RadioPrinterAcc.Items[1].Selected = true;
                RadioPrinterOther.Items[1].Selected = true;
            }

            // Unlike the other options, any value other than 1 falls to the second item here, so
            // one of the two screen choices is always selected.
            if (Convert.ToInt16(ds.Tables[0].Rows[0]["sPrintScreen"]) == 1)
            {
                RadioPOut.Items[0].Selected = true;
                RadioPCol.Items[0].Selected = true;
                RadioPAc.Items[0].Selected = true;
                RadioPOther.Items[0].Selected = true;
            }

            else
            {
                RadioPOut.Items[1].Selected = true;
                RadioPCol.Items[1].Selected = true;
                RadioPAc.Items[1].Selected = true;
                RadioPOther.Items[1].Selected = true;
            }

            if (Convert.ToInt16(ds.Tables[0].Rows[0]["nAllCompany"]) == 1)
            {
                RadioButtonCMPout.Items[0].Selected = true;
                RadioButtonCMPcol.Items[0].Selected = true;
                RadioButtonCMPAc.Items[0].Selected = true;
                RadioButtonCMPOther.Items[0].Selected = true;
            }
            else if (Convert.ToInt16(ds.Tables[0].Rows[0]["nAllCompany"]) == 2)
            {
                RadioButtonCMPout.Items[1].Selected = true;
                RadioButtonCMPcol.Items[1].Selected = true;
                RadioButtonCMPAc.Items[1].Selected = true;
                RadioButtonCMPOther.Items[1].Selected = true;
            }

            // Value 5 sets only the Out and Other lists, because the Col and Ac sort lists stop at
            // four items.
            if (Convert.ToInt16(ds.Tables[0].Rows[0]["nSort"]) == 1)
            {
                RadioSortOut.Items[0].Selected = true;
                RadioSortCol.Items[0].Selected = true;
                RadioSortAc.Items[0].Selected = true;
                RadioSortOther.Items[0].Selected = true;
            }
            else if (Convert.ToInt16(ds.Tables[0].Rows[0]["nSort"]) == 2)
            {
                RadioSortOut.Items[1].Selected = true;
                RadioSortCol.Items[1].Selected = true;
                RadioSortAc.Items[1].Selected = true;
                RadioSortOther.Items[1].Selected = true;
            }
            else if (Convert.ToInt16(ds.Tables[0].Rows[0]["nSort"]) == 3)
            {
                RadioSortOut.Items[2].Selected = true;
                RadioSortCol.Items[2].Selected = true;
                RadioSortAc.Items[2].Selected = true;
                RadioSortOther.Items[2].Selected = true;
            }
            else if (Convert.ToInt16(ds.Tables[0].Rows[0]["nSort"]) == 4)
            {
                RadioSortOut.Items[3].Selected = true;
                RadioSortCol.Items[3].Selected = true;
                RadioSortAc.Items[3].Selected = true;
                RadioSortOther.Items[3].Selected = true;
            }
            else if (Convert.ToInt16(ds.Tables[0].Rows[0]["nSort"]) == 5)
            {
                RadioSortOut.Items[4].Selected = true;
                RadioSortOther.Items[4].Selected = true;
            }

            if (Convert.ToInt16(ds.Tables[0].Rows[0]["nSortAsc"]) == 1)
            {
                RadioSortAscOut.Items[0].Selected = true;
                RadioSortAscCol.Items[0].Selected = true;
                RadioSortAscAc.Items[0].Selected = true;
                RadioSortAscOther.Items[0].Selected = true;
            }
            else if (Convert.ToInt16(ds.Tables[0].Rows[0]["nSortAsc"]) == 2)
            {
                RadioSortAscOut.Items[1].Selected = true;
                RadioSortAscCol.Items[1].Selected = true;
                RadioSortAscAc.Items[1].Selected = true;
                RadioSortAscOther.Items[1].Selected = true;
            }

            // A null or blank print_cashCheque leaves the cash-and-cheque box unchecked, the same
            // as a stored 0.
            if (ds.Tables[0].Rows[0]["print_cashCheque"] != DBNull.Value && Convert.ToString(ds.Tables[0].Rows[0]["print_cashCheque"]) != "")
            {
                if (Convert.ToInt16(ds.Tables[0].Rows[0]["print_cashCheque"]) == 1)
                    chkcashandcheque.Checked = true;
                else
                    chkcashandcheque.Checked = false;
            }
            else
                chkcashandcheque.Checked = false;

            if (Convert.ToInt16(ds.Tables[0].Rows[0]["nRec"]) == 1)
                RadioColRec.Items[0].Selected = true;
            else if (Convert.ToInt16(ds.Tables[0].Rows[0]["nRec"]) == 2)
                RadioColRec.Items[1].Selected = true;
            else if (Convert.ToInt16(ds.Tables[0].Rows[0]["nRec"]) == 3)
                RadioColRec.Items[2].Selected = true;
            else if (Convert.ToInt16(ds.Tables[0].Rows[0]["nRec"]) == 4)
                RadioColRec.Items[3].Selected = true;

            // nActDeact is a '~'-separated list of codes, in the form that the report buttons
            // build from the check lists. Codes 1 to 4 tick the matching item in all four
            // Checkcase lists, and codes 5 to 8 tick one of the company-wise boxes. For example,
            // "0~1~3~6" ticks items 0 and 2 in each list and checks chkCompanywiseColl; the
            // leading "0" matches no branch and is ignored.
            string actdeact;
            actdeact = Convert.ToString(ds.Tables[0].Rows[0]["nActDeact"]);
            string[] words = actdeact.Split('~');


            // The check lists are cleared only when a saved row exists, so that the parsed codes
            // are the only items left ticked.
            CheckcaseOUT.Items[0].Selected = false;
            CheckcaseOUT.Items[1].Selected = false;
            CheckcaseOUT.Items[2].Selected = false;
            CheckcaseOUT.Items[3].Selected = false;


            CheckcaseCol.Items[0].Selected = false;
            CheckcaseCol.Items[1].Selected = false;
            CheckcaseCol.Items[2].Selected = false;
            CheckcaseCol.Items[3].Selected = false;


            CheckcaseAc.Items[0].Selected = false;
            CheckcaseAc.Items[1].Selected = false;
            CheckcaseAc.Items[2].Selected = false;
            CheckcaseAc.Items[3].Selected = false;

            CheckcaseOther.Items[0].Selected = false;
            CheckcaseOther.Items[1].Selected = false;
            CheckcaseOther.Items[2].Selected = false;
            CheckcaseOther.Items[3].Selected = false;

            for (int i = 0; i < words.Length; i++)
            {
                if (words[i] == "1")
                {
                    CheckcaseOUT.Items[0].Selected = true;
                    CheckcaseCol.Items[0].Selected = true;
                    CheckcaseAc.Items[0].Selected = true;
                    CheckcaseOther.Items[0].Selected = true;
                }
                else if (words[i] == "2")
                {
                    CheckcaseOUT.Items[1].Selected = true;
                    CheckcaseCol.Items[1].Selected = true;
                    CheckcaseAc.Items[1].Selected = true;
                    CheckcaseOther.Items[1].Selected = true;
                }
                else if (words[i] == "3")
                {
                    CheckcaseOUT.Items[2].Selected = true;
                    CheckcaseCol.Items[2].Selected = true;
                    CheckcaseAc.Items[2].Selected = true;
                    CheckcaseOther.Items[2].Selected = true;
                }
                else if (words[i] == "4")
                {
                    CheckcaseOUT.Items[3].Selected = true;
                    CheckcaseCol.Items[3].Selected = true;
                    CheckcaseAc.Items[3].Selected = true;
                    CheckcaseOther.Items[3].Selected = true;
                }
                else if (words[i] == "5")
                    chkcompanyWiseOut.Checked = true;
                else if (words[i] == "6")
                    chkCompanywiseColl.Checked = true;
                else if (words[i] == "7")
                    chkCompwiseAccount.Checked = true;
                else if (words[i] == "8")
                    chkcompwiseOther.Checked = true;
            }
            #endregion

        }
        else
            Report_DefaultSetting(CompId);
    }

    /// <summary>
    /// Defaults: second printer item, second screen item, all-companies item, first sort item and
    /// ascending order on every tab. The third item of the receipt list is selected, all four items
    /// of every Checkcase list are ticked and every company-wise box is unchecked. The CompId
    /// argument is not read.
    /// </summary>
    private void Report_DefaultSetting(int CompId)
    {
        #region Report Default then else
        chkcompanyWiseOut.Checked = false;
        chkCompanywiseColl.Checked = false;
        chkCompwiseAccount.Checked = false;
        chkcompwiseOther.Checked = false;

        RadioPrinterOut.Items[0].Selected = false;
        RadioPrinterOut.Items[1].Selected = true;

        RadioPrinterCol.Items[0].Selected = false;
        RadioPrinterCol.Items[1].Selected = true;

        RadioPrinterAcc.Items[0].Selected = false;
        RadioPrinterAcc.Items[1].Selected = true;

        RadioPrinterOther.Items[0].Selected = false;
        RadioPrinterOther.Items[1].Selected = true;

        RadioPOut.Items[0].Selected = false;
        RadioPOut.Items[1].Selected = true;

        RadioPCol.Items[0].Selected = false;
        RadioPCol.Items[1].Selected = true;

        RadioPAc.Items[0].Selected = false;
        RadioPAc.Items[1].Selected = true;

        RadioPOther.Items[0].Selected = false;
        RadioPOther.Items[1].Selected = true;

        RadioButtonCMPout.Items[0].Selected = true;
        RadioButtonCMPout.Items[1].Selected = false;

        RadioButtonCMPcol.Items[0].Selected = true;
        RadioButtonCMPcol.Items[1].Selected = false;

        RadioButtonCMPAc.Items[0].Selected = true;
        RadioButtonCMPAc.Items[1].Selected = false;

        RadioButtonCMPOther.Items[0].Selected = true;
        RadioButtonCMPOther.Items[1].Selected = false;

        // Walks both sort lists together and selects only index 0, so each list ends with exactly
        // its first item chosen.
        for (int i = 0; i < 5; i++)
        {
            if (i == 0)
            {
                RadioSortOut.Items[i].Selected = true;
                RadioSortOther.Items[i].Selected = true;
            }
            else
            {
                RadioSortOther.Items[i].Selected = false;
                RadioSortOut.Items[i].Selected = false;
            }
        }
        for (int i = 0; i < 4; i++)
        {
            if (i == 0)
            {
                RadioSortCol.Items[i].Selected = true;
                RadioSortAc.Items[i].Selected = true;
            }
            else
            {
                RadioSortCol.Items[i].Selected = false;
                RadioSortAc.Items[i].Selected = false;
            }
        }
       

        RadioSortAscOut.Items[0].Selected = true;
        RadioSortAscOut.Items[1].Selected = false;

        RadioSortAscCol.Items[0].Selected = true;
        RadioSortAscCol.Items[1].Selected = false;

        RadioSortAscAc.Items[0].Selected = true;
        RadioSortAscAc.Items[1].Selected = false;

        RadioSortAscOther.Items[0].Selected = true;
        RadioSortAscOther.Items[1].Selected = false;

        for (int i = 0; i < 3; i++)
            RadioColRec.Items[i].Selected = false;
        RadioColRec.Items[2].Selected = true;


        CheckcaseOUT.Items[0].Selected = true;
        CheckcaseOUT.Items[1].Selected = true;
        CheckcaseOUT.Items[2].Selected = true;
        CheckcaseOUT.Items[3].Selected = true;

        CheckcaseCol.Items[0].Selected = true;
        CheckcaseCol.Items[1].Selected = true;
        CheckcaseCol.Items[2].Selected = true;
        CheckcaseCol.Items[3].Selected = true;
        CheckcaseAc.Items[0].Selected = true;
        CheckcaseAc.Items[1].Selected = true;
        CheckcaseAc.Items[2].Selected = true;
        CheckcaseAc.Items[3].Selected = true;
        CheckcaseOther.Items[0].Selected = true;
        CheckcaseOther.Items[1].Selected = true;
        CheckcaseOther.Items[2].Selected = true;
        CheckcaseOther.Items[3].Selected = true;
        #endregion Report Default then else

    }

    #endregion Report Setting
    #region Selected Party

    /// <summary>
    /// Collects the outstanding-tab options and sends the user to the party picker, passing this
    /// page as both the form to return to and the exit form. The options are carried across the
    /// redirect in Session rather than in the URL.
    /// </summary>
    protected void btnParty_Click(object sender, System.EventArgs e)
    {
        #region Selected Party

        int Sort, SortAsc; string actdeact; bool B1;
        // ReportActtab 0 marks the outstanding tab as the source of the request; the collection
        // handlers store 1.
        Session["ReportActtab"] = 0;
        Session["PrnPrinter"] = "0";

      
        // RadioP1 is true when the first printer item is chosen, and RadioP is true when the
        // second screen item is chosen.
        bool RadioP1;
        if (RadioPrinterOut.Items[0].Selected == true)
            RadioP1 = true;
        else
            RadioP1 = false;


        bool RadioP;
        if (RadioPOut.Items[1].Selected == true) RadioP = true; else RadioP = false;

        // Sort becomes the 1-based index of the selected sort item, or 0 when none is selected.
        // For example, choosing the fourth item gives Sort = 4.
        if (RadioSortOut.Items[0].Selected == true) Sort = 1;
        else if (RadioSortOut.Items[1].Selected == true) Sort = 2;
        else if (RadioSortOut.Items[2].Selected == true) Sort = 3;
        else if (RadioSortOut.Items[3].Selected == true) Sort = 4;
        else if (RadioSortOut.Items[4].Selected == true) Sort = 5;
        else Sort = 0;


        if (RadioSortAscOut.Items[0].Selected == true) SortAsc = 1;
        else if (RadioSortAscOut.Items[1].Selected == true) SortAsc = 2;
        else SortAsc = 0;

        #region Cost Center
        // Cost centre 0 is used when the drop-down list is empty. Otherwise the selected value is
        // converted to a 16-bit integer, so it must be numeric and within that range.
        int CostCenterId = 0;
        if (DDLstCostCenterOUT.Items.Count > 0)
        {
            CostCenterId = Convert.ToInt16(DDLstCostCenterOUT.SelectedValue);
        }
        #endregion Cost Center

        QryStr.Value = "";
        // The report code is stored both in Session and in the hidden field HdnRID: "2" when the
        // all-companies item is chosen, "1" for the current company.
        if (RadioButtonCMPout.Items[0].Selected)
        {
            Session["RID"] = "2";
            HdnRID.Value = "2";
        }
        else
        {
            HdnRID.Value = "1";
            Session["RID"] = "1";
        }

        // Builds the active/inactive code list that Report_Setting parses: it starts from "0" and
        // appends "~n" for each ticked item n (1 to 4). For example, items 0 and 2 ticked give
        // "0~1~3".
        int l = 0; actdeact = "0";
        for (l = 0; l < 4; l++)
            if (CheckcaseOUT.Items[l].Selected == true)
                actdeact = actdeact + "~" + (l + 1);

        B1 = false;
        if (chkcompanyWiseOut.Checked == true) B1 = true;

        #region Cash Cheque

        string cashCheque;
        if (chkcashandcheque.Checked == true)
            cashCheque = "1";
        else
            cashCheque = "0";
        #endregion

        string chkExcelchecked = "0";
        if (chkExcel.Checked == true)
            chkExcelchecked = "1";
        else
            chkExcelchecked = "0";

        Session["SHOWDT"] = "1";
        // The fields are joined with commas, so the '~'-separated code list stays as one field.
        // Booleans are written as "True"/"False". Field order for this handler: printer, screen,
        // sort, order, cost centre, codes, company-wise, cash/cheque, Excel. For example,
        // "True,False,1,1,0,0~1~3,False,0,1".
        Session["ReportST"] = RadioP1 + "," + RadioP + "," + Sort + "," + SortAsc + "," + CostCenterId + ","
                             + actdeact + "," + B1 + "," + cashCheque + "," + chkExcelchecked;
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Bill/frmReport.aspx&ExitForm=~/Bill/frmReport.aspx");

        #endregion End of Selected Party


        QryStr.Value = "";

        mFlag.Value = "0";
    }

    /// <summary>
    /// Collection-tab version of btnParty_Click. It reads the Col controls and stores report code
    /// "5" for all companies and "6" otherwise. It also adds the receipt choice A, so
    /// Session["ReportST"] has ten fields.
    /// </summary>
    protected void btnPartycol_Click(object sender, System.EventArgs e)
    {
        #region Selected Party
        int A = 0;
        Session["ReportActtab"] = 1;
        Session["PrnPrinter"] = "0";
        int Sort;
        int SortAsc;
        bool RadioP1 = RadioPrinterCol.Items[0].Selected == true ? true : false;
        bool RadioP = RadioPCol.Items[1].Selected == true ? true : false;
        if (RadioSortCol.Items[0].Selected == true) Sort = 1;
        else if (RadioSortCol.Items[1].Selected == true) Sort = 2;
        else if (RadioSortCol.Items[2].Selected == true) Sort = 3;
        else if (RadioSortCol.Items[3].Selected == true) Sort = 4;
        else Sort = 0;


        if (RadioSortAscCol.Items[0].Selected == true) SortAsc = 1;
        else if (RadioSortAscCol.Items[1].Selected == true) SortAsc = 2;
        else SortAsc = 0;
        #region Cost Center
        int CostCenterId = 0;
        if (DDLstCostCenterColl.Items.Count > 0)
        {
            CostCenterId = Convert.ToInt16(DDLstCostCenterColl.SelectedValue);
        }
        #endregion Cost Center
        QryStr.Value = "";
        if (RadioButtonCMPcol.Items[0].Selected)
        {
            HdnRID.Value = "5";
            Session["RID"] = "5";
        }
        else
        {
            HdnRID.Value = "6";
            Session["RID"] = "6";
        }
        // A is the 1-based index of the selected receipt item among the first three, and stays 0
        // when none of them is selected.
        if (RadioColRec.Items[0].Selected == true) A = 1;
        else if (RadioColRec.Items[1].Selected == true) A = 2;
        else if (RadioColRec.Items[2].Selected == true) A = 3;

        int l = 0; string actdeact = "0";
        for (l = 0; l < 4; l++) if (CheckcaseCol.Items[l].Selected == true) actdeact = actdeact + "~" + (l + 1);

        bool B1 = false; if (chkCompanywiseColl.Checked == true) B1 = true;

        #region Cash Cheque

        string cashCheque;
        if (chkcashandcheque.Checked == true)
            cashCheque = "1";
        else
            cashCheque = "0";
        #endregion

        string chkExcelchecked = "0";
        if (chkExcel.Checked == true)
            chkExcelchecked = "1";
        else
            chkExcelchecked = "0";

        Session["SHOWDT"] = "1";
        // Field order here: printer, screen, sort, order, cost centre, receipt choice, codes,
        // company-wise, cash/cheque, Excel. The receipt field sits before the code list, so a
        // reader of this string must use the collection layout.
        Session["ReportST"] = RadioP1 + "," + RadioP + "," + Sort + "," + SortAsc + ","
                             + CostCenterId + "," + A + "," + actdeact + "," + B1 + "," + cashCheque + "," + chkExcelchecked;

        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Bill/frmReport.aspx&ExitForm=~/Bill/frmReport.aspx");
        
        #endregion End of Selected Party
        QryStr.Value = "";
        mFlag.Value = "0";
    }

    #endregion Selected Party

    #region All Party

    /// <summary>
    /// Outstanding report for every party, with no redirect. It fills the same Session values as
    /// btnParty_Click, then calls one of two print routines depending on the company choice.
    /// </summary>
    protected void btnAllParty_Click(object sender, System.EventArgs e)
    {
        #region All Party

        int Sort, SortAsc; bool B1; string actdeact;
        Session["ReportActtab"] = 0;
        Session["PrnPrinter"] = "0";

        bool RadioP1;
        if (RadioPrinterOut.Items[0].Selected == true)
            RadioP1 = true;
        else
            RadioP1 = false;

        bool RadioP;
        if (RadioPOut.Items[1].Selected == true) RadioP = true; else RadioP = false;

        if (RadioSortOut.Items[0].Selected == true) Sort = 1;
        else if (RadioSortOut.Items[1].Selected == true) Sort = 2;
        else if (RadioSortOut.Items[2].Selected == true) Sort = 3;
        else if (RadioSortOut.Items[3].Selected == true) Sort = 4;
        else if (RadioSortOut.Items[4].Selected == true) Sort = 5;
        else Sort = 0;


        if (RadioSortAscOut.Items[0].Selected == true) SortAsc = 1;
        else if (RadioSortAscOut.Items[1].Selected == true) SortAsc = 2;
        else SortAsc = 0;

        #region Cost Center
        int CostCenterId = 0;
        if (DDLstCostCenterOUT.Items.Count > 0)
        {
            CostCenterId = Convert.ToInt16(DDLstCostCenterOUT.SelectedValue);
        }
        #endregion Cost Center
        QryStr.Value = "";
        // All-party outstanding uses report codes "3" (all companies) and "4" (current company).
        // HdnRID is not set on this path.
        if (RadioButtonCMPout.Items[0].Selected == true)
            Session["RID"] = "3";
        else
            Session["RID"] = "4";
        int l = 0;
        actdeact = "0";
        for (l = 0; l < 4; l++)
            if (CheckcaseOUT.Items[l].Selected == true)
                actdeact = actdeact + "~" + (l + 1);

        B1 = false;
        if (chkcompanyWiseOut.Checked == true) B1 = true;
        // contsystem is 1 when the contact-information box is checked.
        int contsystem = 0;
        if (chkcontinfo.Checked)
            contsystem = 1;

        string chkExcelchecked = "0";
        if (chkExcel.Checked == true)
            chkExcelchecked = "1";
        else
            chkExcelchecked = "0";

        Session["SHOWDT"] = "1";
        // In this layout the eighth field is the contact-information flag, where btnParty_Click
        // stores the cash/cheque flag.
        Session["ReportST"] = RadioP1 + "," + RadioP + "," + Sort + "," + SortAsc + ","
                             + CostCenterId + "," + actdeact + "," + B1 + "," + contsystem.ToString()
                             + "," + chkExcelchecked;


        // The same all-companies test that picked the report code above also picks the print
        // routine.
        if (RadioButtonCMPout.Items[0].Selected == true)
            Print_outStandingBillsAllCDate();
        else
            Print_outStandingBillsDt();
        #endregion All Party
    }

    /// <summary>
    /// Collection report for every party. It reads the Col controls, stores report code "7" for all
    /// companies and "8" otherwise, builds Session["ReportST"] in the ten-field collection layout
    /// and calls the matching print routine.
    /// </summary>
    protected void btnAllPartycol_Click(object sender, System.EventArgs e)
    {
        #region All Party
        int Sort, SortAsc, A;
        string actdeact;
        // Sort, SortAsc and A are set to zero first; each is then assigned again by the selection
        // chains below.
        Sort = SortAsc = A = 0;
        Session["ReportActtab"] = 1;
        Session["PrnPrinter"] = "0";

        bool RadioP1 = RadioPrinterCol.Items[0].Selected == true ? true : false;
        bool RadioP = RadioPCol.Items[1].Selected == true ? true : false;


        if (RadioSortCol.Items[0].Selected == true) Sort = 1;
        else if (RadioSortCol.Items[1].Selected == true) Sort = 2;
        else if (RadioSortCol.Items[2].Selected == true) Sort = 3;
        else if (RadioSortCol.Items[3].Selected == true) Sort = 4;
        else Sort = 0;


        if (RadioSortAscCol.Items[0].Selected == true) SortAsc = 1;
        else if (RadioSortAscCol.Items[1].Selected == true) SortAsc = 2;
        else SortAsc = 0;
        #region Cost Center
        int CostCenterId = 0;
        if (DDLstCostCenterColl.Items.Count > 0)
        {
            CostCenterId = Convert.ToInt16(DDLstCostCenterColl.SelectedValue);
        }
        #endregion Cost Center
        QryStr.Value = "";
        if (RadioButtonCMPcol.Items[0].Selected == true)
            Session["RID"] = "7";
        else
            Session["RID"] = "8";

        if (RadioColRec.Items[0].Selected == true) A = 1;
        else if (RadioColRec.Items[1].Selected == true) A = 2;
        else if (RadioColRec.Items[2].Selected == true) A = 3; else A = 0;

        int l = 0;
        actdeact = "0";
        for (l = 0; l < 4; l++)
            if (CheckcaseCol.Items[l].Selected == true)
                actdeact = actdeact + "~" + (l + 1);

        bool B1 = false; if (chkCompanywiseColl.Checked == true) B1 = true;

        string chkExcelchecked = chkExcel.Checked == true ? "1" : "0";
        string cashCheque = chkcashandcheque.Checked == true ? "1" : "0";

        Session["SHOWDT"] = "1";
        Session["ReportST"] = RadioP1 + "," + RadioP + "," + Sort + "," + SortAsc + ","
                             + CostCenterId + "," + A + "," + actdeact + "," + B1 + "," + cashCheque + "," + chkExcelchecked;

        if (RadioButtonCMPcol.Items[0].Selected == true)
            Print_CollectionAllCpAllPt();
        else
            Print_CollectionCpAllPt();

        #endregion All Party
    }

    #endregion
    
    /// <summary>
    /// Builds the outstanding report directly through clsoutstanding for the outstanding-tab
    /// options and the accounting year's date range. The result either goes to displayReport or, in
    /// Excel mode, is handed to the client through QryStr and mFlag.
    /// </summary>
    protected void btnBills_Click(object sender, System.EventArgs e)
    {
        Bill_outstanding.clsoutstanding obj = new Bill_outstanding.clsoutstanding();

        // ExcelFlag is set only when the Excel box is checked; otherwise the object keeps its own
        // default.
        if (chkExcel.Checked == true)
            obj.ExcelFlag = 1;

        string A1 = "0";
        int Sort, SortAsc;
        Sort = SortAsc = 0;
        Session["SHOWDT"] = "0";
        SHOWDATE.Value = "0";
        int cmpid = 0;
        // cmpid 0 stands for all companies. Otherwise the company id comes from
        // Session["Company_id"]; Convert.ToInt32 turns a missing entry into 0, which also takes
        // the all-companies path.
        if (RadioButtonCMPout.Items[0].Selected == true) cmpid = 0;
        else cmpid = Convert.ToInt32(Session["Company_id"]);

        // RadioP2 (second screen item) is passed as the report's screen flag and later decides
        // whether displayReport previews or prints.
        bool RadioP = RadioPrinterOut.Items[0].Selected == true ? true : false;
        bool RadioP2 = RadioPOut.Items[1].Selected == true ? true : false;

        bool B1 = false;
        if (chkcompanyWiseOut.Checked == true) B1 = true;
        
        if (RadioSortOut.Items[0].Selected == true) Sort = 1;
        else if (RadioSortOut.Items[1].Selected == true) Sort = 2;
        else if (RadioSortOut.Items[2].Selected == true) Sort = 3;
        else if (RadioSortOut.Items[3].Selected == true) Sort = 4;
        else if (RadioSortOut.Items[4].Selected == true) Sort = 5;
        else Sort = 0;


        if (RadioSortAscOut.Items[0].Selected == true) SortAsc = 1;
        else if (RadioSortAscOut.Items[1].Selected == true) SortAsc = 2;
        else SortAsc = 0;
        #region Cost Center
        int CostCenterId = 0;
        if (DDLstCostCenterOUT.Items.Count > 0)
        {
            CostCenterId = Convert.ToInt16(DDLstCostCenterOUT.SelectedValue);
        }
        #endregion Cost Center

        retval = "";
        // The Session["UserId"] value is passed to the report builder as its iopt argument.
        int iopt = Convert.ToInt32(Session["UserId"]);

        int i1 = 0;
        string actdeact = "0";
        for (i1 = 0; i1 < 4; i1++)
            if (CheckcaseOUT.Items[i1].Selected == true) actdeact = actdeact + "~" + (i1 + 1);

        // Session["Accounting_Year"] must hold two parts separated by '-'; with a single part,
        // result[1] throws. A value "A-B" gives the range 01/04/A to 31/03/B.
        string ayear = Convert.ToString(Session["Accounting_Year"]);
        string[] result = ayear.Split('-');
        
        string FromDt = "01/04/" + result[0];
        string ToDt = "31/03/" + result[1];
        // Convert.ToDateTime parses the day/month text with the current culture. When the year's
        // end date is later than today, the end of the range is cut back to today's short date
        // string.
        if (Convert.ToDateTime(ToDt) > System.DateTime.Today) ToDt = System.DateTime.Today.ToShortDateString();
        Session["ReportActtab"] = 0;
        Session["SHOWDT"] = "0";
        // The report can run long, so the script timeout is raised to int.MaxValue and the earlier
        // value is kept in Tscript to be put back.
        int Tscript = Server.ScriptTimeout;
        Server.ScriptTimeout = int.MaxValue;

        int contsystem = 0;
        if (chkcontinfo.Checked)
            contsystem = 1;

        // All companies go to Print_outStandingBillsAllComp, and one company goes to
        // Print_outStandingBills with the fixed A1 value "0" and cmpid. Both receive the path of
        // the RTF file OutST.rtf in the WordReport folder next to this page.
        if (cmpid == 0)
            retval = obj.Print_outStandingBillsAllComp(Server.MapPath(".\\WordReport") + "\\OutST.rtf", iopt, RadioP, RadioP2, FromDt, ToDt, Sort, SortAsc, CostCenterId, actdeact, B1,contsystem);
        else
            retval = obj.Print_outStandingBills(Server.MapPath(".\\WordReport") + "\\OutST.rtf", A1, cmpid, iopt, RadioP, RadioP2, FromDt, ToDt, Sort, SortAsc,
                                                               CostCenterId, actdeact, B1, contsystem);
        if (chkExcel.Checked == false)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            Server.ScriptTimeout = Tscript;
            // RadioP2 true becomes 1, which displayReport turns into a preview; false becomes 0,
            // which it turns into printing.
            displayReport(Page, retval, Convert.ToInt16(RadioP2));
        }
        else
        {
            // In Excel mode no script is registered here. The client reads QryStr "Excel2"
            // together with mFlag, which is -1 for all companies and -2 for a single company.
            QryStr.Value = "Excel2";
            if (cmpid == 0)
                mFlag.Value = "-1";
            else
                mFlag.Value = "-2";
        }
    }

    #region Print Excel
    /// <summary>
    /// Registers a startup call to the client function excel_report(0). When the page has a
    /// ScriptManager the call goes through it, so the script also reaches partial postbacks;
    /// otherwise it goes through ClientScript. The key "ScriptMM" allows only one registration per
    /// request.
    /// </summary>
    private void displayExcel(System.Web.UI.Page Pg)
    {
        string script1 = "return excel_report(0);";
        if (ScriptManager.GetCurrent(Pg) == null)
        {
            Pg.ClientScript.RegisterStartupScript(this.GetType(), "ScriptMM", script1, true);
        }
        else
        {
            ScriptManager.RegisterStartupScript(Pg, this.GetType(), "ScriptMM", script1, true);
        }
    }
    #endregion




    /// <summary>
    /// Sends the report text retVal to the browser. When the hidden field hdnCheckAX holds "true",
    /// the RTF is placed in the hidden field HdnStrRTF and client script hands it to objCOUtil;
    /// otherwise it is stored in Session and RTF.aspx is opened.
    /// </summary>
    public void displayReport(System.Web.UI.Page Pg, string retVal, int PrnPrinter)
    {
        int CurrPrn = 0;

        // The incoming flag is inverted: 1 becomes 0, which selects preview, and 0 becomes 1,
        // which selects printing and is passed to PrintRTF as its printer argument.
        PrnPrinter = PrnPrinter == 1 ? 0 : 1;
        string script1;

        if (FindControl("hdnCheckAX") != null &&
            ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;

            // Without a ScriptManager, the script only defines a function, Preview_RTF or
            // PrintRTF, for client code to call later. With one, the script below runs as soon as
            // the page loads.
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                if (CurrPrn > 0){
                    if (PrnPrinter == 0) {
                        // Each generated script clears HdnStrRTF after the call, so the RTF text
                        // is not sent again on the next postback.
                        script1 = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + CurrPrn + "); document.getElementById('HdnStrRTF').value = '';}}";
                    } else{ 
                        script1 = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + CurrPrn + "); document.getElementById('HdnStrRTF').value = '';}}";
                    }
                }
                else
                {
                    if (PrnPrinter == 0)
                        script1 = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                    else 
                        script1 = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                }

                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", script1, true);
                // Returns here so that the ScriptManager registration below is not also made under
                // the same "Script1" key.
                return;

            }



            if (PrnPrinter == 0)
                script1 = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
            else
                script1 = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + ");document.getElementById('HdnStrRTF').value = '';}";

            ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", script1, true);
        }
        else
        {
            // In the fallback path the file name "clt.rtf" and the RTF text are stored in
            // Session["sFilename"] and Session["sRtfVal"] for RTF.aspx.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                // As in the branch above, without a ScriptManager the window is opened only when
                // the client calls Preview_RTF; with a ScriptManager it opens at once.
                script1 = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", script1, true);
            }
            else
            {
                script1 = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", script1, true);
            }
        }
    }


}
