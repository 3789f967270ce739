/*
 * Handles the events of a multi-tab report form, where most handlers read one tab's radio lists,
 * check boxes and cost-centre drop-down and turn them into integer codes, flags and a tilde-joined
 * bill-type string. Some handlers build the report at once through a
 * Bill_outstanding.clsoutstanding or Bill_collection.clscollection object and keep the result in
 * retval. That result then either goes to displayReport or, in Excel mode, is left in place while
 * the hidden QryStr and mFlag fields are set. Other handlers pack the options into a
 * comma-separated Session["ReportST"] string, set Session["RID"] and Session["SHOWDT"], and then
 * either redirect to a group or party selection page that returns to frmReport.aspx or call a
 * Print_ method of this class directly. The handlers read Session["Company_id"] and
 * Session["UserId"], the date-based ones also read Session["Accounting_Year"], and the fill
 * methods load the month and year drop-downs.
 */
using System;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Bill_frmReport : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// Builds the group outstanding summary immediately into WordReport\grpsum.rtf instead of going
    /// through a selection page, choosing the all-company or single-company print method from the
    /// first company radio item.
    /// </summary>
    protected void btnGrpSummary_Click(object sender, EventArgs e)
    {
        // A new object per click, so setting ExcelFlag here only affects the report built in this
        // call.
        Bill_outstanding.clsoutstanding objClsoutstanding = new Bill_outstanding.clsoutstanding();

        if (chkExcel.Checked == true)
            objClsoutstanding.ExcelFlag = 1;


        // Every code starts at 0, so a list with nothing selected passes 0 to the print method.
        int i_sortfield = 0, i_sort = 0, i_CostCenterflag = 0;
        int i_cmp;

        // i_cmp of 0 selects the all-company branch below; Convert.ToInt32 turns a null Company_id
        // into 0, so a missing session company also takes that branch.
        if (RadioButtonCMPout.Items[0].Selected == true)
            i_cmp = 0;
        else
            i_cmp = Convert.ToInt32(Session["Company_id"]);

        bool b_chksubtotal;
        // Subtotals are on only when the first RadioPrinterOut item is chosen.
        b_chksubtotal = RadioPrinterOut.Items[0].Selected == true ? true : false;

        bool b_print;
        // b_print is true only for the second RadioPOut item; later Convert.ToInt16 turns it into
        // 1 or 0 for displayReport.
        b_print = RadioPOut.Items[1].Selected == true ? true : false;

        // The first selected item gives its position plus one, for example the third item gives 3;
        // with nothing selected the field stays 0.
        if (RadioSortOut.Items[0].Selected == true)
            i_sortfield = 1;
        else if (RadioSortOut.Items[1].Selected == true)
            i_sortfield = 2;
        else if (RadioSortOut.Items[2].Selected == true)
            i_sortfield = 3;
        else if (RadioSortOut.Items[3].Selected == true)
            i_sortfield = 4;
        else if (RadioSortOut.Items[4].Selected == true)
            i_sortfield = 5;

        // Ascending or descending choice as 1 or 2, or 0 when neither item is selected.
        if (RadioSortAscOut.Items[0].Selected == true)
            i_sort = 1;
        else if (RadioSortAscOut.Items[1].Selected == true)
            i_sort = 2;

        // The Count check leaves 0 for an empty list; a non-numeric or out-of-range SelectedValue
        // makes Convert.ToInt16 throw.
        if (DDLstCostCenterOUT.Items.Count > 0)
            i_CostCenterflag = Convert.ToInt16(DDLstCostCenterOUT.SelectedValue);
        int i_uid = Convert.ToInt32(Session["UserId"]);


        int i;
        // Seeded with "0" and extended with "~" plus the one-based position of each checked item,
        // so checking the first and third gives "0~1~3" and checking none gives "0"; CheckcaseOUT
        // must have at least four items or the indexer throws.
        string FBillTypes = "0";
        for (i = 0; i < 4; i++)
        {
            if (CheckcaseOUT.Items[i].Selected == true)
            {
                FBillTypes = FBillTypes + "~" + (i + 1);
            }
        }
        Session["ReportActtab"] = 0;

        bool i_chkcompwise = false;

        if (chkcompanyWiseOut.Checked == true)
        {
            i_chkcompwise = true;
        }

        // The all-company method takes i_chkcompwise while the company method takes i_cmp instead;
        // both receive empty strings in the two positions after b_print.
        if (i_cmp == 0)
            retval = objClsoutstanding.Print_outStandingSummaryGroupAllComp(Server.MapPath(".\\WordReport") + "\\grpsum.rtf", i_uid, b_chksubtotal, b_print, "", "", i_sortfield, i_sort, i_CostCenterflag, FBillTypes, i_chkcompwise);
        else
            retval = objClsoutstanding.Print_outStandingSummaryGroupComp(Server.MapPath(".\\WordReport") + "\\grpsum.rtf", i_uid, i_cmp, b_chksubtotal, b_print, "", "", i_sortfield, i_sort, i_CostCenterflag, FBillTypes);


        // Without Excel the hidden fields are cleared and the report is shown; with Excel the
        // report is not displayed here and the QryStr and mFlag values are set instead, with mFlag
        // differing between the all-company and single-company case.
        if (chkExcel.Checked != true)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(b_print));
        }
        else
        {
            this.QryStr.Value = "Excel2";
            if (i_cmp == 0)
                this.mFlag.Value = "-5";
            else
                this.mFlag.Value = "-6";
        }

    }


    /// <summary>
    /// Clears the hidden fields and redirects to the first screen, passing the session company id
    /// in the query string (0 if it is missing).
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        QryStr.Value = "";
        mFlag.Value = "0";
        Response.Redirect("~/Bill/FrmFirstScreen.aspx?Company_Id=" + Convert.ToInt32(Session["Company_id"]));

    }

    /// <summary>
    /// Builds nothing itself: it stores the outstanding-tab options in session and redirects to the
    /// group selection page, whose GoToPage and ExitForm parameters both point back to this form.
    /// </summary>
    protected void BtnPGroup_Click(object sender, EventArgs e)
    {
        int i_sort = 0, i_sortfield = 0, i_CostCenterflag = 0;
        Session["ReportActtab"] = 0;
        Session["PrnPrinter"] = "0";
        bool b_chksubtotal;
        if (RadioPrinterOut.Items[0].Selected == true)
            b_chksubtotal = true;
        else
            b_chksubtotal = false;

        bool b_print;
        if (RadioPOut.Items[1].Selected == true)
            b_print = true;
        else
            b_print = false;

        if (RadioSortOut.Items[0].Selected == true)
            i_sortfield = 1;
        else if (RadioSortOut.Items[1].Selected == true)
            i_sortfield = 2;
        else if (RadioSortOut.Items[2].Selected == true)
            i_sortfield = 3;
        else if (RadioSortOut.Items[3].Selected == true)
            i_sortfield = 4;
        else if (RadioSortOut.Items[4].Selected == true)
            i_sortfield = 5;

        if (RadioSortAscOut.Items[0].Selected == true)
            i_sort = 1;
        else if (RadioSortAscOut.Items[1].Selected == true)
            i_sort = 2;

        if (DDLstCostCenterOUT.Items.Count > 0)
            i_CostCenterflag = Convert.ToInt16(DDLstCostCenterOUT.SelectedValue);

        QryStr.Value = "";

        // The report code goes into both the hidden field and the session: "9" for all companies,
        // "10" for the current one.
        if (RadioButtonCMPout.Items[0].Selected == true)
        {
            HdnRID.Value = "9";
            Session["RID"] = "9";
        }
        else
        {
            HdnRID.Value = "10";
            Session["RID"] = "10";
        }


        int i;
        string FBillTypes = "0";
        // Same "0"-seeded tilde list as the summary report, read from CheckcaseOUT.
        for (i = 0; i < 4; i++)
        {
            if (CheckcaseOUT.Items[i].Selected == true)
            {
                FBillTypes = FBillTypes + "~" + (i + 1);
            }
        }


        bool i_chkcompwise = false;

        if (chkcompanyWiseOut.Checked == true)
        {
            i_chkcompwise = true;
        }

        int i_detail = 0;
        // i_detail becomes 1 when chkcontinfo is checked and is stored as the eighth ReportST
        // field.
        if (chkcontinfo.Checked == true)
        {
            i_detail = 1;
        }

        string excel_flag = "0";
        if (chkExcel.Checked == true)
            excel_flag = "1";
        else
            excel_flag = "0";


        Session["SHOWDT"] = "1";
        // Nine comma-separated fields in this order; bools concatenate as "True" or "False", so an
        // example is "True,False,1,2,0,0~1~3,False,0,1". FBillTypes uses "~" rather than commas,
        // which keeps the field count fixed, and whatever reads the string back must use this same
        // order.
        Session["ReportST"] = b_chksubtotal + "," + b_print + "," + i_sortfield + "," + i_sort + "," + i_CostCenterflag + "," + FBillTypes + "," + i_chkcompwise + "," + i_detail.ToString() + "," + excel_flag;
        Response.Redirect("~/Master/Forms/FrmSelectGroup.aspx?GoToPage=~/Bill/frmReport.aspx&ExitForm=~/Bill/frmReport.aspx");
        QryStr.Value = "";
        mFlag.Value = "0";

    }

    /// <summary>
    /// Builds the group outstanding detail immediately into WordReport\grpdtl.rtf, covering the
    /// accounting year up to today.
    /// </summary>
    protected void btnDetailgroup_Click(object sender, EventArgs e)
    {
        Bill_outstanding.clsoutstanding objClsoutstanding = new Bill_outstanding.clsoutstanding();

        if (chkExcel.Checked == true)
            objClsoutstanding.ExcelFlag = 1;

        int i_sortfield, i_sort, i_CostCenterflag = 0;
        i_sortfield = i_sort = 0;
        Session["ReportActtab"] = 0;
        int i_cmp;
        if (RadioButtonCMPout.Items[0].Selected == true)
            i_cmp = 0;
        else
            i_cmp = Convert.ToInt32(Session["Company_id"]);

        bool b_chksubtotal;
        b_chksubtotal = RadioPrinterOut.Items[0].Selected == true ? true : false;

        bool b_print;
        b_print = RadioPOut.Items[1].Selected == true ? true : false;

        if (RadioSortOut.Items[0].Selected == true)
            i_sortfield = 1;
        else if (RadioSortOut.Items[1].Selected == true)
            i_sortfield = 2;
        else if (RadioSortOut.Items[2].Selected == true)
            i_sortfield = 3;
        else if (RadioSortOut.Items[3].Selected == true)
            i_sortfield = 4;
        else if (RadioSortOut.Items[4].Selected == true)
            i_sortfield = 5;

        if (RadioSortAscOut.Items[0].Selected == true)
            i_sort = 1;
        else if (RadioSortAscOut.Items[1].Selected == true)
            i_sort = 2;

        if (DDLstCostCenterOUT.Items.Count > 0)
            i_CostCenterflag = Convert.ToInt16(DDLstCostCenterOUT.SelectedValue);
        int i_uid = Convert.ToInt32(Session["UserId"]);


        int i;
        // Unlike the other handlers this list starts empty, so checking the first and third items
        // gives "~1~3" and checking none gives "".
        string FBillTypes = "";
        for (i = 0; i < 4; i++)
        {
            if (CheckcaseOUT.Items[i].Selected == true)
            {
                FBillTypes = FBillTypes + "~" + (i + 1);
            }
        }
        string accyr;
        string[] myarray;
        string FStartDate, FPDate;
        // Accounting_Year is split on '-' and needs two parts or the array index throws; for a
        // value "A-B" the period runs from 01/04/A to 31/03/B.
        accyr = Convert.ToString(Session["Accounting_Year"]);
        myarray = accyr.Split(new char[] { '-' });
        FStartDate = "01/04/" + myarray[0];
        FPDate = "31/03/" + myarray[1];
        // Convert.ToDateTime parses the dd/MM/yyyy text with the current culture; when the year
        // end lies in the future it is replaced by today's short date string in that culture's
        // format.
        if (Convert.ToDateTime(FPDate) > DateTime.Today)
            FPDate = DateTime.Today.ToShortDateString();



        bool i_chkdetail, i_chkcompwise;
        i_chkdetail = i_chkcompwise = false;

        if (chkcompanyWiseOut.Checked == true)
        {
            i_chkcompwise = true;
        }

        // chkprintdetail sets i_chkdetail, which both print methods receive after FBillTypes.
        if (chkprintdetail.Checked == true)
        {
            i_chkdetail = true;
        }
        int i_detail;
        i_detail = 0;
        if (chkcontinfo.Checked == true)
        {
            i_detail = 1;
        }

        // The argument orders differ: the company method takes i_cmp after b_chksubtotal and has
        // no i_chkcompwise parameter.
        if (i_cmp == 0)
            retval = objClsoutstanding.Print_outStandingBillsAllCompgrpdetail(Server.MapPath(".\\WordReport") + "\\grpdtl.rtf", i_uid, b_chksubtotal, b_print, FStartDate, FPDate, i_sortfield, i_sort, i_CostCenterflag, FBillTypes, i_chkcompwise, i_chkdetail, i_detail);
        else
            retval = objClsoutstanding.Print_outStandingBillsCompgrpdetail(Server.MapPath(".\\WordReport") + "\\grpdtl.rtf", i_uid, b_chksubtotal, i_cmp, b_print, FStartDate, FPDate, i_sortfield, i_sort, i_CostCenterflag, FBillTypes, i_chkdetail, i_detail);


        // Same display-or-Excel choice as the summary, with its own pair of mFlag values for the
        // all-company and single-company case.
        if (chkExcel.Checked != true)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(b_print));
        }
        else
        {
            this.QryStr.Value = "Excel2";
            if (i_cmp == 0)
                this.mFlag.Value = "-3";
            else
                this.mFlag.Value = "-4";
        }

    }

    /// <summary>
    /// Collection tab: reads the ...Col controls, which offer four sort fields, stores the options
    /// and redirects to the group selection page.
    /// </summary>
    protected void btngroupCol_Click(object sender, EventArgs e)
    {

        int i_sortfield, i_sort;
        i_sortfield = i_sort = 0;
        Session["ReportActtab"] = 1;
        Session["PrnPrinter"] = "0";
        bool b_chksubtotal;

        b_chksubtotal = RadioPrinterCol.Items[0].Selected == true ? true : false;

        bool b_print;

        b_print = RadioPCol.Items[1].Selected == true ? true : false;

        if (RadioSortCol.Items[0].Selected == true)
            i_sortfield = 1;
        else if (RadioSortCol.Items[1].Selected == true)
            i_sortfield = 2;
        else if (RadioSortCol.Items[2].Selected == true)
            i_sortfield = 3;
        else if (RadioSortCol.Items[3].Selected == true)
            i_sortfield = 4;

        if (RadioSortAscCol.Items[0].Selected == true)
            i_sort = 1;
        else if (RadioSortAscCol.Items[1].Selected == true)
            i_sort = 2;

        int i_CostCenterflag = 0;

        if (DDLstCostCenterColl.Items.Count > 0)
            i_CostCenterflag = Convert.ToInt16(DDLstCostCenterColl.SelectedValue);

        int i;

        string FBillTypes = "0";
        for (i = 0; i < 4; i++)
        {
            if (CheckcaseCol.Items[i].Selected == true)
            {
                FBillTypes = FBillTypes + "~" + (i + 1);
            }
        }

        QryStr.Value = "";
        // Report code "13" for all companies or "14" for the current one, kept in hidden field and
        // session.
        if (RadioButtonCMPcol.Items[0].Selected == true)
        {
            Session["RID"] = "13";
            HdnRID.Value = "13";
        }
        else
        {
            HdnRID.Value = "14";
            Session["RID"] = "14";
        }
        // The receipt type from RadioColRec as 1 to 3, or 0 when none is selected.
        int i_sortwise = 0;
        if (RadioColRec.Items[0].Selected == true)
            i_sortwise = 1;
        else if (RadioColRec.Items[1].Selected == true)
            i_sortwise = 2;
        else if (RadioColRec.Items[2].Selected == true)
            i_sortwise = 3;
        bool i_chkcompwise = false;

        if (chkCompanywiseColl.Checked == true)
        {
            i_chkcompwise = true;
        }


        string i_chkcash;
        // The cash-and-cheque choice is stored as the text "1" or "0".
        if (this.chkcashandcheque.Checked == true)
            i_chkcash = "1";
        else
            i_chkcash = "0";

        string excel_flag = "0";
        if (chkExcel.Checked == true)
            excel_flag = "1";
        else
            excel_flag = "0";

        Session["SHOWDT"] = "1";
        // Ten fields, laid out differently from the outstanding tab: i_sortwise comes before
        // FBillTypes and i_chkcash before excel_flag.
        Session["ReportST"] = b_chksubtotal + "," + b_print + "," + i_sortfield + "," + i_sort + "," + i_CostCenterflag + "," + i_sortwise + "," + FBillTypes + "," + i_chkcompwise + "," + i_chkcash + "," + excel_flag;
        Response.Redirect("~/Master/Forms/FrmSelectGroup.aspx?GoToPage=~/Bill/frmReport.aspx&ExitForm=~/Bill/frmReport.aspx");
        QryStr.Value = "";
        mFlag.Value = "0";

    }

    /// <summary>
    /// Only resets the hidden fields; the monthly collection report is built in
    /// cmbmonth_SelectedIndexChanged when a month is chosen.
    /// </summary>
    protected void btnmonthlyCol_Click(object sender, EventArgs e)
    {
        QryStr.Value = "";
        mFlag.Value = "0";

    }
    /// <summary>
    /// One handler serves both period buttons: ColReportcostcenterwise is set to false on each call
    /// and becomes true only when the cost-centre button raised the event.
    /// </summary>
    protected void btnperiodcol_Click(object sender, EventArgs e)
    {
        ColReportcostcenterwise = false;
        if (sender.Equals(btnperiodcolCostcenter))
            ColReportcostcenterwise = true;

        int i_sortfield, i_sort;
        i_sortfield = i_sort = 0;
        Session["ReportActtab"] = 1;
        Session["PrnPrinter"] = "0";
        bool b_chksubtotal;

        b_chksubtotal = RadioPrinterCol.Items[0].Selected == true ? true : false;

        bool b_print;

        b_print = RadioPCol.Items[1].Selected == true ? true : false;

        if (RadioSortCol.Items[0].Selected == true)
            i_sortfield = 1;
        else if (RadioSortCol.Items[1].Selected == true)
            i_sortfield = 2;
        else if (RadioSortCol.Items[2].Selected == true)
            i_sortfield = 3;
        else if (RadioSortCol.Items[3].Selected == true)
            i_sortfield = 4;

        if (RadioSortAscCol.Items[0].Selected == true)
            i_sort = 1;
        else if (RadioSortAscCol.Items[1].Selected == true)
            i_sort = 2;


        int i_CostCenterflag = 0;

        if (DDLstCostCenterColl.Items.Count > 0)
            i_CostCenterflag = Convert.ToInt16(DDLstCostCenterColl.SelectedValue);

        QryStr.Value = "";
        // Report code "15" or "16" goes only into session here, not into HdnRID.
        if (RadioButtonCMPcol.Items[0].Selected == true)
            Session["RID"] = "15";
        else
            Session["RID"] = "16";
        int i_sortwise = 0;
        if (RadioColRec.Items[0].Selected == true)
            i_sortwise = 1;
        else if (RadioColRec.Items[1].Selected == true)
            i_sortwise = 2;
        else if (RadioColRec.Items[2].Selected == true)
            i_sortwise = 3;

        int i;

        string FBillTypes = "0";
        for (i = 0; i < 4; i++)
        {
            if (CheckcaseCol.Items[i].Selected == true)
            {
                FBillTypes = FBillTypes + "~" + (i + 1);
            }
        }

        bool i_chkcompwise = false;

        if (chkCompanywiseColl.Checked == true)
        {
            i_chkcompwise = true;
        }
        string excel_flag;

        if (chkExcel.Checked == true)
            excel_flag = "1";
        else
            excel_flag = "0";

        Session["SHOWDT"] = "1";
        // Nine fields without a cash flag; the report is then printed directly rather than through
        // a redirect, choosing the method from the same company radio item.
        Session["ReportST"] = b_chksubtotal + "," + b_print + "," + i_sortfield + "," + i_sort + "," + i_CostCenterflag + "," + i_sortwise + "," + FBillTypes + "," + i_chkcompwise + "," + excel_flag;
        if (RadioButtonCMPcol.Items[0].Selected == true)
            Print_CollectionPeriod();
        else
            Print_CollectionPeriodComp();
    }

    /// <summary>
    /// Only resets the hidden fields.
    /// </summary>
    protected void btnAdvanceadjCol_Click(object sender, EventArgs e)
    {
        QryStr.Value = "";
        mFlag.Value = "0";


    }

    /// <summary>
    /// Account tab, one party: stores options and redirects to the party selection page, which
    /// takes FormName instead of GoToPage as its return parameter.
    /// </summary>
    protected void btnPartyAc_Click(object sender, EventArgs e)
    {
        int i_sort = 0;
        int i_sortfield = 0;
        Session["ReportActtab"] = 2;
        Session["PrnPrinter"] = "0";

        bool b_chksubtotal;
        b_chksubtotal = RadioPrinterAcc.Items[0].Selected == true ? true : false;

        bool b_print;
        b_print = RadioPAc.Items[1].Selected == true ? true : false;


        if (RadioSortAc.Items[0].Selected == true)
            i_sortfield = 1;
        else if (RadioSortAc.Items[1].Selected == true)
            i_sortfield = 2;
        else if (RadioSortAc.Items[2].Selected == true)
            i_sortfield = 3;
        else if (RadioSortAc.Items[3].Selected == true)
            i_sortfield = 4;


        if (RadioSortAscAc.Items[0].Selected == true)
            i_sort = 1;
        else if (RadioSortAscAc.Items[1].Selected == true)
            i_sort = 2;

        int i_CostCenterflag = 0;

        if (DDLstCostCenterAccount.Items.Count > 0)
            i_CostCenterflag = Convert.ToInt16(DDLstCostCenterAccount.SelectedValue);



        QryStr.Value = "";
        // Report code "17" or "18", kept in session and hidden field.
        if (RadioButtonCMPAc.Items[0].Selected == true)
        {
            Session["RID"] = "17";
            HdnRID.Value = "17";
        }
        else
        {
            Session["RID"] = "18";
            HdnRID.Value = "18";
        }


        int i;

        string FBillTypes = "0";
        for (i = 0; i < 4; i++)
        {
            if (CheckcaseAc.Items[i].Selected == true)
            {
                FBillTypes = FBillTypes + "~" + (i + 1);
            }
        }
        bool i_chkcompwise = false;

        if (chkCompwiseAccount.Checked == true)
        {
            i_chkcompwise = true;
        }
        string excel_flag = "0";
        if (chkExcel.Checked == true)
            excel_flag = "1";
        else
            excel_flag = "0";

        Session["SHOWDT"] = "1";
        // Eight fields: the account tab has no receipt type or cash flag.
        Session["ReportST"] = b_chksubtotal + "," + b_print + "," + i_sortfield + "," + i_sort + "," + i_CostCenterflag + "," + FBillTypes + "," + i_chkcompwise + "," + excel_flag;
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Bill/frmReport.aspx&ExitForm=~/Bill/frmReport.aspx");
        QryStr.Value = "";
        mFlag.Value = "0";

    }

    /// <summary>
    /// Account ledger for all parties, printed directly without a selection page; Datecancel is set
    /// to "1" here only.
    /// </summary>
    protected void btnAllpartyac_Click(object sender, EventArgs e)
    {

        int i_sortfield = 0, i_sort = 0;

        Session["Datecancel"] = "1";
        Session["ReportActtab"] = 2;
        Session["PrnPrinter"] = "0";

        bool b_chksubtotal;
        b_chksubtotal = RadioPrinterAcc.Items[0].Selected == true ? true : false;

        bool b_print;
        b_print = RadioPAc.Items[1].Selected == true ? true : false;


        if (RadioSortAc.Items[0].Selected == true)
            i_sortfield = 1;
        else if (RadioSortAc.Items[1].Selected == true)
            i_sortfield = 2;
        else if (RadioSortAc.Items[2].Selected == true)
            i_sortfield = 3;
        else if (RadioSortAc.Items[3].Selected == true)
            i_sortfield = 4;


        if (RadioSortAscAc.Items[0].Selected == true)
            i_sort = 1;
        else if (RadioSortAscAc.Items[1].Selected == true)
            i_sort = 2;


        int i_CostCenterflag = 0;

        if (DDLstCostCenterAccount.Items.Count > 0)
            i_CostCenterflag = Convert.ToInt16(DDLstCostCenterAccount.SelectedValue);


        QryStr.Value = "";

        // Report code "19" or "20", stored only in session.
        if (RadioButtonCMPAc.Items[0].Selected == true)
            Session["RID"] = "19";
        else
            Session["RID"] = "20";

        int i;

        string FBillTypes = "0";
        for (i = 0; i < 4; i++)
        {
            if (CheckcaseAc.Items[i].Selected == true)
            {
                FBillTypes = FBillTypes + "~" + (i + 1);
            }
        }
        bool i_chkcompwise = false;

        if (chkCompwiseAccount.Checked == true)
        {
            i_chkcompwise = true;
        }

        Session["SHOWDT"] = "1";
        // Seven fields: this handler stores no Excel flag.
        Session["ReportST"] = b_chksubtotal + "," + b_print + "," + i_sortfield + "," + i_sort + "," + i_CostCenterflag + "," + FBillTypes + "," + i_chkcompwise;
        if (RadioButtonCMPAc.Items[0].Selected == true)
            Print_AccountLedgerAllpartyAllComp();
        else
            Print_AccountLedgerAllpartyComp();
    }



    /// <summary>
    /// Account ledger by group: stores options and redirects to the group selection page with
    /// report code "21" or "22".
    /// </summary>
    protected void btngroupac_Click(object sender, EventArgs e)
    {

        int i_sort = 0, i_sortfield = 0;
        Session["ReportActtab"] = 2;
        Session["PrnPrinter"] = "0";

        bool b_chksubtotal;

        b_chksubtotal = RadioPrinterAcc.Items[0].Selected == true ? true : false;

        bool b_print;

        b_print = RadioPAc.Items[1].Selected == true ? true : false;

        if (RadioSortAc.Items[0].Selected == true)
            i_sortfield = 1;
        else if (RadioSortAc.Items[1].Selected == true)
            i_sortfield = 2;
        else if (RadioSortAc.Items[2].Selected == true)
            i_sortfield = 3;
        else if (RadioSortAc.Items[3].Selected == true)
            i_sortfield = 4;


        if (RadioSortAscAc.Items[0].Selected == true)
            i_sort = 1;
        else if (RadioSortAscAc.Items[1].Selected == true)
            i_sort = 2;

        int i_CostCenterflag = 0;

        if (DDLstCostCenterAccount.Items.Count > 0)
            i_CostCenterflag = Convert.ToInt16(DDLstCostCenterAccount.SelectedValue);

        QryStr.Value = "";
        if (RadioButtonCMPAc.Items[0].Selected == true)
        {
            HdnRID.Value = "21";
            Session["RID"] = "21";
        }
        else
        {
            HdnRID.Value = "22";
            Session["RID"] = "22";
        }
        int i;

        string FBillTypes = "0";
        for (i = 0; i < 4; i++)
        {
            if (CheckcaseAc.Items[i].Selected == true)
            {
                FBillTypes = FBillTypes + "~" + (i + 1);
            }
        }
        bool i_chkcompwise = false;

        if (chkCompwiseAccount.Checked == true)
        {
            i_chkcompwise = true;
        }
        string excel_flag = "0";
        if (chkExcel.Checked == true)
            excel_flag = "1";
        else
            excel_flag = "0";

        Session["SHOWDT"] = "1";
        Session["ReportST"] = b_chksubtotal + "," + b_print + "," + i_sortfield + "," + i_sort + "," + i_CostCenterflag + "," + FBillTypes + "," + i_chkcompwise + "," + excel_flag;
        Response.Redirect("~/Master/Forms/FrmSelectGroup.aspx?GoToPage=~/Bill/frmReport.aspx&ExitForm=~/Bill/frmReport.aspx");
        QryStr.Value = "";
        mFlag.Value = "0";
    }


    /// <summary>
    /// Bill list on the other tab, printed directly by the all-company or single-company method.
    /// </summary>
    protected void btnbillListother_Click(object sender, EventArgs e)
    {

        int i_sortfield = 0, i_sort = 0;
        Session["ReportActtab"] = 3;
        Session["PrnPrinter"] = "0";

        bool b_chksubtotal;
        b_chksubtotal = RadioPrinterOther.Items[0].Selected == true ? true : false;

        bool b_print;
        b_print = RadioPOther.Items[1].Selected == true ? true : false;


        if (RadioSortOther.Items[0].Selected == true)
            i_sortfield = 1;
        else if (RadioSortOther.Items[1].Selected == true)
            i_sortfield = 2;
        else if (RadioSortOther.Items[2].Selected == true)
            i_sortfield = 3;
        else if (RadioSortOther.Items[3].Selected == true)
            i_sortfield = 4;
        else if (RadioSortOther.Items[4].Selected == true)
            i_sortfield = 5;

        if (RadioSortAscOther.Items[0].Selected == true)
            i_sort = 1;
        else if (RadioSortAscOther.Items[1].Selected == true)
            i_sort = 2;

        int i_CostCenterflag = 0;

        if (DDLstCostCenterOther.Items.Count > 0)
            i_CostCenterflag = Convert.ToInt16(DDLstCostCenterOther.SelectedValue);


        QryStr.Value = "";
        // Report code "23" or "24"; the debit/credit list handler below stores the same codes.
        if (RadioButtonCMPOther.Items[0].Selected == true)
            Session["RID"] = "23";
        else
            Session["RID"] = "24";



        int i;

        // Second and third positions are swapped before appending, so checking the second and
        // fourth items gives "~3~4" and checking the second and third gives "~3~2"; the list
        // starts empty.
        string FBillTypes = "";
        for (i = 0; i < 4; i++)
        {
            if (CheckcaseOther.Items[i].Selected == true)
            {
                if (i == 1)
                    FBillTypes = FBillTypes + "~" + "3";
                else if (i == 2)
                    FBillTypes = FBillTypes + "~" + "2";
                else
                    FBillTypes = FBillTypes + "~" + (i + 1);

            }
        }
        bool i_chkcompwise = false;

        if (chkcompwiseOther.Checked == true)
        {
            i_chkcompwise = true;
        }

        string excel_flag = "0";
        if (chkExcel.Checked == true)
            excel_flag = "1";
        else
            excel_flag = "0";
        Session["SHOWDT"] = "1";
        Session["ReportST"] = b_chksubtotal + "," + b_print + "," + i_sortfield + "," + i_sort + "," + i_CostCenterflag + "," + FBillTypes + "," + i_chkcompwise + "," + excel_flag;
        if (RadioButtonCMPOther.Items[0].Selected == true)
            Print_BillLstAllCompany();
        else
            Print_BillLstCompany();
    }
    /// <summary>
    /// Debit or credit note list on the other tab, printed directly like the bill list.
    /// </summary>
    protected void btndrcrother_Click(object sender, EventArgs e)
    {

        int i_sortfield = 0, i_sort = 0;
        Session["ReportActtab"] = 3;
        Session["PrnPrinter"] = "0";

        bool b_chksubtotal;
        b_chksubtotal = RadioPrinterOther.Items[0].Selected == true ? true : false;

        bool b_print;
        b_print = RadioPOther.Items[1].Selected == true ? true : false;


        if (RadioSortOther.Items[0].Selected == true)
            i_sortfield = 1;
        else if (RadioSortOther.Items[1].Selected == true)
            i_sortfield = 2;
        else if (RadioSortOther.Items[2].Selected == true)
            i_sortfield = 3;
        else if (RadioSortOther.Items[3].Selected == true)
            i_sortfield = 4;
        else if (RadioSortOther.Items[4].Selected == true)
            i_sortfield = 5;

        if (RadioSortAscOther.Items[0].Selected == true)
            i_sort = 1;
        else if (RadioSortAscOther.Items[1].Selected == true)
            i_sort = 2;

        int i_CostCenterflag = 0;

        if (DDLstCostCenterOther.Items.Count > 0)
            i_CostCenterflag = Convert.ToInt16(DDLstCostCenterOther.SelectedValue);


        QryStr.Value = "";
        if (RadioButtonCMPOther.Items[0].Selected == true)
            Session["RID"] = "23";
        else
            Session["RID"] = "24";

        int i;

        string FBillTypes = "";
        for (i = 0; i < 4; i++)
        {
            if (CheckcaseOther.Items[i].Selected == true)
            {
                if (i == 1)
                    FBillTypes = FBillTypes + "~" + "3";
                else if (i == 2)
                    FBillTypes = FBillTypes + "~" + "2";
                else
                    FBillTypes = FBillTypes + "~" + (i + 1);
            }
        }
        bool i_chkcompwise = false;

        if (chkcompwiseOther.Checked == true)
        {
            i_chkcompwise = true;
        }

        string excel_flag = "0";
        if (chkExcel.Checked == true)
            excel_flag = "1";
        else
            excel_flag = "0";

        Session["SHOWDT"] = "1";
        Session["ReportST"] = b_chksubtotal + "," + b_print + "," + i_sortfield + "," + i_sort + "," + i_CostCenterflag + "," + FBillTypes + "," + i_chkcompwise + "," + excel_flag;
        // iflag is 1 only when btndebitnotelist raised the event, and the chosen print method
        // receives it.
        int iflag = 0;
        if (sender.Equals(btndebitnotelist))
            iflag = 1;
        if (RadioButtonCMPOther.Items[0].Selected == true)
            Print_DCLstAllCompany(iflag);
        else
            Print_DCLstCompany(iflag);
    }
    /// <summary>
    /// Builds the monthly collection report as soon as a month is picked, writing
    /// WordReport\Monthcol.rtf.
    /// </summary>
    protected void cmbmonth_SelectedIndexChanged(object sender, EventArgs e)
    {
        Bill_collection.clscollection objClscollection = new Bill_collection.clscollection();
        // s_mthname stays "0" and is passed as the second print argument, while the chosen month
        // text goes in nmonth.
        string s_mthname = "0";
        string FilePath = "";
        int i_sortfield, i_sort, i_CostCenterflag;
        i_sortfield = i_sort = 0;


        int i_cmp;

        if (RadioButtonCMPcol.Items[0].Selected == true)
            i_cmp = 0;
        else
            i_cmp = Convert.ToInt32(Session["Company_id"]);

        bool b_chksubtotal;

        b_chksubtotal = RadioPrinterCol.Items[0].Selected == true ? true : false;

        bool b_print;

        b_print = RadioPCol.Items[1].Selected == true ? true : false;

        if (RadioSortCol.Items[0].Selected == true)
            i_sortfield = 1;
        else if (RadioSortCol.Items[1].Selected == true)
            i_sortfield = 2;
        else if (RadioSortCol.Items[2].Selected == true)
            i_sortfield = 3;
        else if (RadioSortCol.Items[3].Selected == true)
            i_sortfield = 4;

        if (RadioSortAscCol.Items[0].Selected == true)
            i_sort = 1;
        else if (RadioSortAscCol.Items[1].Selected == true)
            i_sort = 2;



        i_CostCenterflag = 0;

        if (DDLstCostCenterColl.Items.Count > 0)
            i_CostCenterflag = Convert.ToInt16(DDLstCostCenterColl.SelectedValue);


        int s_rectype = 0;

        if (RadioColRec.Items[0].Selected == true)
            s_rectype = 1;
        else if (RadioColRec.Items[1].Selected == true)
            s_rectype = 2;
        else if (RadioColRec.Items[2].Selected == true)
            s_rectype = 3;


        FilePath = Server.MapPath(".\\WordReport") + "\\Monthcol.rtf";

        // An existing output file is removed first, so a failed build does not leave the previous
        // month's file in place.
        if (File.Exists(FilePath))
        {
            File.Delete(FilePath);
        }

        String fromdate, todate, nmonth, str_todt;
        int i_nmonth;
        nmonth = cmbmonth.SelectedItem.Text;
        int startyear;
        int yrdiff;
        // Accounting_Year must have the form YYYY-YYYY: characters 0–3 give the start year and 5–8
        // the end year, and any other shape makes Substring or Convert throw.
        startyear = Convert.ToInt16(Convert.ToString(Session["Accounting_Year"]).Substring(0, 4));
        yrdiff = Convert.ToInt16(Convert.ToString(Session["Accounting_Year"]).Substring(5, 4));

        i_nmonth = return_nmonthint(nmonth);
        // A month number of 1 to 3 is dated in the end year and any other in the start year; the
        // last day comes from DateTime.DaysInMonth, which needs 1 to 12 and gives 29 for month 2
        // in a leap year.
        if (i_nmonth <= 3)
        {
            str_todt = convert_daystr(DateTime.DaysInMonth(yrdiff, i_nmonth));
            fromdate = "01/" + return_nmonth(nmonth) + "/" + yrdiff;
            todate = str_todt + "/" + return_nmonth(nmonth) + "/" + yrdiff;
        }
        else
        {
            str_todt = convert_daystr(DateTime.DaysInMonth(startyear, i_nmonth));
            fromdate = "01/" + return_nmonth(nmonth) + "/" + startyear;
            todate = str_todt + "/" + return_nmonth(nmonth) + "/" + startyear;
        }
        int i_uid = Convert.ToInt32(Session["UserId"]);

        int i;
        string FBillTypes = "0";
        for (i = 0; i < 4; i++)
        {
            if (CheckcaseCol.Items[i].Selected == true)
            {
                FBillTypes = FBillTypes + "~" + (i + 1);
            }
        }

        bool i_chkcompwise = false;

        if (chkCompanywiseColl.Checked == true)
        {
            i_chkcompwise = true;
        }

        Session["ReportActtab"] = 1;
        // Here the cash flag is a bool passed to the print methods, not the "1"/"0" text used in
        // ReportST.
        bool i_chkcash = false;

        if (chkcashandcheque.Checked == true)
            i_chkcash = true;

        if (chkExcel.Checked == true)
            objClscollection.ExcelFlag = 1;

        // The all-company method receives i_chkcompwise and no company id; the company method
        // receives i_cmp and no i_chkcompwise.
        if (RadioButtonCMPcol.Items[0].Selected == true)
            retval = objClscollection.Print_CollectionAllpartyAllCompMonthly(FilePath, s_mthname, i_uid, b_chksubtotal, b_print, nmonth, Convert.ToString(Session["Accounting_Year"]), fromdate, todate, i_sortfield, i_sort, i_CostCenterflag, s_rectype, FBillTypes, i_chkcompwise, i_chkcash);
        else
            retval = objClscollection.Print_CollectionAllpartyCompMonthly(FilePath, s_mthname, i_uid, i_cmp, b_chksubtotal, b_print, nmonth, Convert.ToString(Session["Accounting_Year"]), fromdate, todate, i_sortfield, i_sort, i_CostCenterflag, s_rectype, FBillTypes, i_chkcash);


        // Excel mode sets QryStr to "Excel" rather than "Excel2", with mFlag distinguishing the
        // all-company and single-company case.
        if (chkExcel.Checked != true)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            displayReport(this.Page, retval, Convert.ToInt16(b_print));
        }
        else
        {
            this.QryStr.Value = "Excel";
            if (RadioButtonCMPcol.Items[0].Selected == true)
                this.mFlag.Value = "-7";
            else
                this.mFlag.Value = "-8";
        }

        // Resetting to the blank first item means choosing the same month again counts as a change
        // and raises this event again.
        cmbmonth.SelectedIndex = 0;


    }

    /// <summary>
    /// Pads a day number to two digits: 5 gives "05" and 30 gives "30".
    /// </summary>
    private String convert_daystr(int sday)
    {
        if (sday < 10)
            return "0" + Convert.ToString(sday).Trim();
        else
            return Convert.ToString(sday).Trim();

    }
    #region "fill functions"

    /// <summary>
    /// A blank entry first, then April through March in accounting-year order; that blank at index
    /// 0 is what cmbmonth_SelectedIndexChanged reselects.
    /// </summary>
    private void fillMonth()
    {
        cmbmonth.Items.Clear();
        cmbmonth.Items.Add(" ");
        cmbmonth.Items.Add("April");
        cmbmonth.Items.Add("May");
        cmbmonth.Items.Add("June");
        cmbmonth.Items.Add("July");
        cmbmonth.Items.Add("August");
        cmbmonth.Items.Add("September");
        cmbmonth.Items.Add("October");
        cmbmonth.Items.Add("November");
        cmbmonth.Items.Add("December");
        cmbmonth.Items.Add("January");
        cmbmonth.Items.Add("February");
        cmbmonth.Items.Add("March");

    }


    /// <summary>
    /// A blank entry followed by year ranges from newest to oldest in cmbAssyear1.
    /// </summary>
    private void fillAssyear()
    {
        cmbAssyear1.Items.Clear();
        cmbAssyear1.Items.Add(" ");
        cmbAssyear1.Items.Add("2024-2025");
        cmbAssyear1.Items.Add("2023-2024");
        cmbAssyear1.Items.Add("2022-2023");
        cmbAssyear1.Items.Add("2021-2022");
        cmbAssyear1.Items.Add("2020-2021");
        cmbAssyear1.Items.Add("2019-2020");
        cmbAssyear1.Items.Add("2018-2019");
        cmbAssyear1.Items.Add("2017-2018");
        cmbAssyear1.Items.Add("2016-2017");
        cmbAssyear1.Items.Add("2015-2016");
        cmbAssyear1.Items.Add("2014-2015");
        cmbAssyear1.Items.Add("2013-2014");
        cmbAssyear1.Items.Add("2012-2013");
        cmbAssyear1.Items.Add("2011-2012");
        cmbAssyear1.Items.Add("2010-2011");
        cmbAssyear1.Items.Add("2009-2010");
        cmbAssyear1.Items.Add("2008-2009");
        cmbAssyear1.Items.Add("2007-2008");
        cmbAssyear1.Items.Add("2006-2007");
        cmbAssyear1.Items.Add("2005-2006");
        cmbAssyear1.Items.Add("2004-2005");
        cmbAssyear1.Items.Add("2003-2004");
        cmbAssyear1.Items.Add("2002-2003");
        cmbAssyear1.Items.Add("2001-2002");



        cmbAssyear2.Items.Clear();
        // ListItem.ToString returns the item text; the loop stops before Count - 1, so the final
        // entry of cmbAssyear1 is not copied into the second and third lists.
        for (int i = 0; i < cmbAssyear1.Items.Count - 1; i++)
        {
            cmbAssyear2.Items.Add(cmbAssyear1.Items[i].ToString());
        }
        cmbAssyear3.Items.Clear();

        for (int i = 0; i < cmbAssyear1.Items.Count - 1; i++)
        {
            cmbAssyear3.Items.Add(cmbAssyear1.Items[i].ToString());
        }

    }

    #endregion "fill functions"
}
