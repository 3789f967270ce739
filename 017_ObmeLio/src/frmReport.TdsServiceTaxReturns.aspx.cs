/*
 * Runs the TDS, service-tax and GST report options of a billing report page. Each handler reads
 * the shared option controls, packs them into the comma-separated Session["ReportST"] string and
 * stores a report number in Session["RID"]. Some reports are built at once. Others first name
 * frmDateRange.aspx in QryStr or redirect to a party or group selection page, and Timer1_Tick1
 * routes the stored RID to the matching Print_ method. Each Print_ method splits ReportST back
 * into fields, deletes the previous output file and asks Bill_Printing.clsPrint to build the
 * report. It then shows the result, mails it, or returns an Excel request through the QryStr and
 * mFlag fields.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using CalriMex.Function;
using Newtonsoft.Json;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.IO;
using System.Net.Mail;
using Billing;
using NativeExcel;

public partial class Bill_frmReport : System.Web.UI.Page
    {

        #region Protected Method

        /// <summary>
        /// Packs the report options for the first TDS dropdown and picks a report number from the
        /// selected index and the company radio. Index 1 asks for a date range through QryStr, and
        /// index 2 or 3 redirects to party or group selection. Index 0 only refreshes ReportST. The
        /// first company radio item gives 29, 31 or 33, and the other item gives 30, 32 or 34.
        /// </summary>
        protected void cmbAllind1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // rsortorder becomes the 1-based position of the first selected item among the five
            // sort fields, or 0 if none is selected. rnosortorder is 1 or 2 for the two direction
            // items, or 0 if neither is selected.
            int rnosortorder = 0, rsortorder = 0;
            Session["PrnPrinter"] = "0";
            // printer is true only when the first RadioPrinterOther item is selected, and pdf only
            // when the second RadioPOther item is. Both are later written into ReportST as the
            // text "True" or "False".
            Boolean printer;
            if (RadioPrinterOther.Items[0].Selected == true)
                printer = true;
            else
                printer = false;

            Boolean pdf;
            if (RadioPOther.Items[1].Selected)
                pdf = true;
            else
                pdf = false;

            if (RadioSortOther.Items[0].Selected)
                rsortorder = 1;
            else if (RadioSortOther.Items[1].Selected)
                rsortorder = 2;
            else if (RadioSortOther.Items[2].Selected)
                rsortorder = 3;
            else if (RadioSortOther.Items[3].Selected)
                rsortorder = 4;
            else if (RadioSortOther.Items[4].Selected)
                rsortorder = 5;

            if (RadioSortAscOther.Items[0].Selected)
                rnosortorder = 1;
            else if (RadioSortAscOther.Items[1].Selected)
                rnosortorder = 2;

            int ccode = 0;
            // The cost centre stays 0 when the dropdown has no items. Otherwise the selected value
            // goes through Convert.ToInt16, so it must be numeric text that fits in a short.
            if (DDLstCostCenterOther.Items.Count > 0)
                ccode = Convert.ToInt16(DDLstCostCenterOther.SelectedValue);

            QryStr.Value = "";

            // ptype starts as "0" and gains "~code" for each checked item among the first four:
            // item 0 gives 1, item 1 gives 3, item 2 gives 2 and item 3 gives 4. For example,
            // items 0 and 1 checked give "0~1~3". CheckcaseOther must hold at least four items,
            // because indexes 0 to 3 are all read.
            Int16 i = 0;
            string ptype = "0";
            for (i = 0; i < 4; i++)
            {
                if (CheckcaseOther.Items[i].Selected == true)
                {
                    if (i == 1)
                        ptype = ptype + "~" + 3;
                    else if (i == 2)
                        ptype = ptype + "~" + 2;
                    else
                        ptype = ptype + "~" + (i + 1);
                }
            }
            Boolean icomp = false;
            if (chkcompwiseOther.Checked == true)
            {
                icomp = true;

            }
            string Excel = "0";

            if (chkExcel.Checked == true)
            {
                Excel = "1";
            }
            else
            {
                Excel = "0";
            }

            // ReportST holds eight comma fields in this order: printer, pdf, sort field, sort
            // direction, cost centre, ptype, company-wise flag, Excel. An example is
            // "True,False,2,1,0,0~1~3,False,1". The Print_Tdsdue methods read these fields back by
            // position, field 7 included, so the order must stay fixed. ptype uses "~" as its
            // separator so that it never splits the comma list.
            Session["ReportST"] = printer + "," + pdf + "," + rsortorder + "," + rnosortorder + "," + ccode + "," + ptype + "," + icomp + "," + Excel;
            // For index 1, the date-range page name goes into QryStr with mFlag "1", and no
            // redirect happens here. Timer1_Tick1 maps 29 and 30 to Print_TdsdueallCompany and
            // Print_TdsdueCompany with no party or group filter.
            if (cmbAllind1.SelectedIndex == 1)
            {
                if (RadioButtonCMPOther.Items[0].Selected)
                {
                    Session["RID"] = "29";
                    HdnRID.Value = "29";
                }
                else
                {
                    Session["RID"] = "30";
                    HdnRID.Value = "30";
                }
                Session["SHOWDT"] = "1";
                QryStr.Value = "frmDateRange.aspx";
                mFlag.Value = "1";
            }
            else if (cmbAllind1.SelectedIndex == 2)
            {
                if (RadioButtonCMPOther.Items[0].Selected)
                {
                    HdnRID.Value = "31";
                    Session["RID"] = "31";
                }
                else
                {
                    HdnRID.Value = "32";
                    Session["RID"] = "32";
                }
                Session["SHOWDT"] = "1";
                // The query string names this report page as both FormName and ExitForm.
                // Timer1_Tick1 maps 31 and 32 to the TDS methods with the party code scodeno.
                Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Bill/frmReport.aspx&ExitForm=~/Bill/frmReport.aspx");
                QryStr.Value = "";
                mFlag.Value = "0";
            }
            else if (cmbAllind1.SelectedIndex == 3)
            {
                if (RadioButtonCMPOther.Items[0].Selected)
                {
                    HdnRID.Value = "33";
                    Session["RID"] = "33";
                }
                else
                {
                    HdnRID.Value = "34";
                    Session["RID"] = "34";
                }
                Session["SHOWDT"] = "1";
                // The group page takes GoToPage instead of FormName. Timer1_Tick1 maps 33 and 34
                // to the TDS methods with the group code GrpCode.
                Response.Redirect("~/Master/Forms/FrmSelectGroup.aspx?GoToPage=~/Bill/frmReport.aspx&ExitForm=~/Bill/frmReport.aspx");
                QryStr.Value = "";
                mFlag.Value = "0";
            }
        }

        /// <summary>
        /// Records tab 3 in the session and clears QryStr and mFlag, so the response carries no
        /// pending date-range or Excel request. It then shows cmbAllind2 reset to its first entry,
        /// so a later choice of entries 1 to 3 registers as a change.
        /// </summary>
        protected void btnTdsdetailother_Click(object sender, EventArgs e)
        {
            Session["ReportActtab"] = 3;
            QryStr.Value = "";
            mFlag.Value = "0";
            cmbAllind2.Visible = true;
            cmbAllind2.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the same eight-field ReportST as cmbAllind1 and follows the same index rules, but
        /// stores numbers 35 to 40. Timer1_Tick1 sends these to Print_TdsdueallCompanyM and
        /// Print_TdsdueCompanyM instead of the non-M methods.
        /// </summary>
        protected void cmbAllind2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int rnosortorder = 0, rsortorder = 0;
            Session["PrnPrinter"] = "0";
            Boolean printer;
            if (RadioPrinterOther.Items[0].Selected == true) printer = true; else printer = false;
            Boolean pdf;
            if (RadioPOther.Items[1].Selected) pdf = true;
            else pdf = false;
            if (RadioSortOther.Items[0].Selected) rsortorder = 1; else if (RadioSortOther.Items[1].Selected) rsortorder = 2; else if (RadioSortOther.Items[2].Selected) rsortorder = 3; else if (RadioSortOther.Items[3].Selected) rsortorder = 4; else if (RadioSortOther.Items[4].Selected) rsortorder = 5;
            if (RadioSortAscOther.Items[0].Selected) rnosortorder = 1; else if (RadioSortAscOther.Items[1].Selected) rnosortorder = 2;
            int ccode = 0;
            if (DDLstCostCenterOther.Items.Count > 0) ccode = Convert.ToInt16(DDLstCostCenterOther.SelectedValue);
            QryStr.Value = "";
            Int16 i = 0;
            string ptype = "0";
            for (i = 0; i < 4; i++)
            {
                if (CheckcaseOther.Items[i].Selected == true)
                {
                    if (i == 1) ptype = ptype + "~" + 3; else if (i == 2) ptype = ptype + "~" + 2; else ptype = ptype + "~" + (i + 1);
                }
            }
            Boolean icomp = false; if (chkcompwiseOther.Checked == true) { icomp = true; }
            string Excel = "0";
            if (chkExcel.Checked == true) Excel = "1"; else Excel = "0";
            Session["ReportST"] = printer + "," + pdf + "," + rsortorder + "," + rnosortorder + "," + ccode + "," + ptype + "," + icomp + "," + Excel;
            // Index 1 gives 35 or 36 and requests the date range page. Index 2 gives 37 or 38 with
            // party selection, and index 3 gives 39 or 40 with group selection.
            if (cmbAllind2.SelectedIndex == 1)
            {
                if (RadioButtonCMPOther.Items[0].Selected)
                {
                    HdnRID.Value = "35";
                    Session["RID"] = "35";
                }
                else
                {
                    HdnRID.Value = "36";
                    Session["RID"] = "36";
                }
                Session["SHOWDT"] = "1";
                QryStr.Value = "frmDateRange.aspx";
                mFlag.Value = "1";
            }
            else if (cmbAllind2.SelectedIndex == 2)
            {
                if (RadioButtonCMPOther.Items[0].Selected)
                {
                    HdnRID.Value = "37";
                    Session["RID"] = "37";
                }
                else
                {
                    HdnRID.Value = "38";
                    Session["RID"] = "38";
                }
                Session["SHOWDT"] = "1";
                Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Bill/frmReport.aspx&ExitForm=~/Bill/frmReport.aspx");
                QryStr.Value = "";
                mFlag.Value = "0";
            }
            else if (cmbAllind2.SelectedIndex == 3)
            {
                if (RadioButtonCMPOther.Items[0].Selected)
                {
                    Session["RID"] = "39";
                    HdnRID.Value = "39";
                }
                else
                {
                    Session["RID"] = "40";
                    HdnRID.Value = "40";
                }
                Session["SHOWDT"] = "1";
                Response.Redirect("~/Master/Forms/FrmSelectGroup.aspx?GoToPage=~/Bill/frmReport.aspx&ExitForm=~/Bill/frmReport.aspx");
                QryStr.Value = "";
                mFlag.Value = "0";
            }
        }



        /// <summary>
        /// Stores report 46 and calls Print_ServiceTaxAnn directly, with no date, party or group
        /// step. The ReportST written here has only seven fields, because the Excel flag is not
        /// appended.
        /// </summary>
        protected void btnservicetaxannother_Click(object sender, EventArgs e)
        {
            Session["PrnPrinter"] = "0";
            int rnosortorder = 0, rsortorder = 0;
            Boolean printer;
            if (RadioPrinterOther.Items[0].Selected == true) printer = true; else printer = false;
            Boolean pdf;
            if (RadioPOther.Items[1].Selected) pdf = true;
            else pdf = false;
            if (RadioSortOther.Items[0].Selected) rsortorder = 1; else if (RadioSortOther.Items[1].Selected) rsortorder = 2; else if (RadioSortOther.Items[2].Selected) rsortorder = 3; else if (RadioSortOther.Items[3].Selected) rsortorder = 4; else if (RadioSortOther.Items[4].Selected) rsortorder = 5;
            if (RadioSortAscOther.Items[0].Selected) rnosortorder = 1; else if (RadioSortAscOther.Items[1].Selected) rnosortorder = 2;
            int ccode = 0;
            if (DDLstCostCenterOther.Items.Count > 0) ccode = Convert.ToInt16(DDLstCostCenterOther.SelectedValue);
            QryStr.Value = "";
            Session["RID"] = "46";
            Int16 i = 0;
            string ptype = "0";
            for (i = 0; i < 4; i++)
            {
                if (CheckcaseOther.Items[i].Selected == true)
                {
                    if (i == 1) ptype = ptype + "~" + 3; else if (i == 2) ptype = ptype + "~" + 2; else ptype = ptype + "~" + (i + 1);
                }
            }
            Boolean icomp = false; if (chkcompwiseOther.Checked == true) { icomp = true; }
            Session["ReportST"] = printer + "," + pdf + "," + rsortorder + "," + rnosortorder + "," + ccode + "," + ptype + "," + icomp;
            Print_ServiceTaxAnn();
        }



        /// <summary>
        /// Clears QryStr and mFlag, then loads the default report settings for the session's
        /// Company_id.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            int Company_id = Convert.ToInt32(Session["Company_id"]);
            QryStr.Value = "";
            mFlag.Value = "0";
            Report_DefaultSetting(Company_id);
        }
        /// <summary>
        /// Clears the same two fields before saving the current report settings.
        /// </summary>
        protected void btnsave_Click(object sender, EventArgs e)
        {
            QryStr.Value = "";
            mFlag.Value = "0";
            saveReport_Setting();
        }
        /// <summary>
        /// Prints a tax receipt report at once. The sender decides the type: btnServiceTaxReceipt
        /// gives service tax, and any other sender gives GST. The first company radio item selects
        /// the AllCompany method, and RID is set to 27 or 28 to match Timer1_Tick1's mapping for
        /// service tax.
        /// </summary>
        protected void btnServiceTaxReceipt_Click(object sender, EventArgs e)
        {

            int rnosortorder = 0, rsortorder = 0;
            Session["PrnPrinter"] = "0";
            Boolean printer;
            if (RadioPrinterOther.Items[0].Selected == true) printer = true; else printer = false;
            Boolean pdf;
            if (RadioPOther.Items[1].Selected) pdf = true;
            else pdf = false;
            if (RadioSortOther.Items[0].Selected) rsortorder = 1; else if (RadioSortOther.Items[1].Selected) rsortorder = 2; else if (RadioSortOther.Items[2].Selected) rsortorder = 3; else if (RadioSortOther.Items[3].Selected) rsortorder = 4; else if (RadioSortOther.Items[4].Selected) rsortorder = 5;
            if (RadioSortAscOther.Items[0].Selected) rnosortorder = 1; else if (RadioSortAscOther.Items[1].Selected) rnosortorder = 2;
            int ccode = 0;
            if (DDLstCostCenterOther.Items.Count > 0) ccode = Convert.ToInt16(DDLstCostCenterOther.SelectedValue);
            QryStr.Value = "";
            if (RadioButtonCMPOther.Items[0].Selected) Session["RID"] = "27"; else Session["RID"] = "28";
            Int16 i = 0;
            // Unlike the other handlers, ptype starts empty here, so items 0 and 2 checked give
            // "~1~2" instead of "0~1~2".
            string ptype = "";
            for (i = 0; i < 4; i++)
            {
                if (CheckcaseOther.Items[i].Selected == true)
                {
                    if (i == 1) ptype = ptype + "~" + 3; else if (i == 2) ptype = ptype + "~" + 2; else ptype = ptype + "~" + (i + 1);
                }
            }
            Boolean icomp = false; if (chkcompwiseOther.Checked == true) { icomp = true; }
            Session["SHOWDT"] = "1";
            // Writes seven fields with no Excel field. The receipt methods read the Excel choice
            // from chkExcel directly.
            Session["ReportST"] = printer + "," + pdf + "," + rsortorder + "," + rnosortorder + "," + ccode + "," + ptype + "," + icomp;
            if (sender.Equals(btnServiceTaxReceipt))
            {
                if (RadioButtonCMPOther.Items[0].Selected)
                    Print_ServicetaxreceiptAllCompany();
                else
                    Print_ServicetaxreceiptCompany();
            }
            else
            {
                if (RadioButtonCMPOther.Items[0].Selected)
                    Print_GSTtaxreceiptAllCompany();
                else
                    Print_gsttaxreceiptCompany();
            }
        }
        /// <summary>
        /// Packs the options into a seven-field ReportST, stores report 41 and hands over to
        /// Print_ReturnFiledBillNot, which redirects to frmBillPending.aspx.
        /// </summary>
        protected void btnReturnfiledBill_Click(object sender, EventArgs e)
        {
            int rnosortorder = 0, rsortorder = 0;
            Boolean printer;
            if (RadioPrinterOther.Items[0].Selected == true) printer = true; else printer = false;
            Boolean pdf;
            if (RadioPOther.Items[1].Selected) pdf = true;
            else pdf = false;
            if (RadioSortOther.Items[0].Selected) rsortorder = 1; else if (RadioSortOther.Items[1].Selected) rsortorder = 2; else if (RadioSortOther.Items[2].Selected) rsortorder = 3; else if (RadioSortOther.Items[3].Selected) rsortorder = 4; else if (RadioSortOther.Items[4].Selected) rsortorder = 5;
            if (RadioSortAscOther.Items[0].Selected) rnosortorder = 1; else if (RadioSortAscOther.Items[1].Selected) rnosortorder = 2;
            int ccode = 0;
            if (DDLstCostCenterOther.Items.Count > 0) ccode = Convert.ToInt16(DDLstCostCenterOther.SelectedValue);
            int i = 0;
            string ptype = "0";
            for (i = 0; i < 4; i++)
            {
                if (CheckcaseOther.Items[i].Selected == true)
                {
                    if (i == 1) ptype = ptype + "~" + 3; else if (i == 2) ptype = ptype + "~" + 2; else ptype = ptype + "~" + (i + 1);
                }
            }

            int UserId = Convert.ToInt32(Session["UserId"]);
            Bill_Printing.clsPrint Cl_Pt = new Bill_Printing.clsPrint();
            int year1 = Convert.ToInt16(Convert.ToString(Session["Accounting_Year"]).Substring(0, 4));
            int year2 = Convert.ToInt16(Convert.ToString(Session["Accounting_Year"]).Substring(5, 4));
            string fromdate = "01/04/" + Convert.ToString(year1);
            string todate = "31/03/" + Convert.ToString(year2);
            Boolean icomp = false; if (chkcompwiseOther.Checked == true) { icomp = true; }
            Session["RID"] = "41";
            Session["SHOWDT"] = "1";
            Session["ReportST"] = printer + "," + pdf + "," + rsortorder + "," + rnosortorder + "," + ccode + "," + ptype + "," + icomp;
            Print_ReturnFiledBillNot();
        }

        /// <summary>
        /// Builds the same options and also stores report 41, but calls
        /// Print_ReturnFiledBillNotGST, which redirects to frmBillPendingGST.aspx.
        /// </summary>
        protected void btnReturnfiledBillGst_Click(object sender, EventArgs e)
        {
            int rnosortorder = 0, rsortorder = 0;
            Boolean printer;
            if (RadioPrinterOther.Items[0].Selected == true) printer = true; else printer = false;
            Boolean pdf;
            if (RadioPOther.Items[1].Selected) pdf = true;
            else pdf = false;
            if (RadioSortOther.Items[0].Selected) rsortorder = 1; else if (RadioSortOther.Items[1].Selected) rsortorder = 2; else if (RadioSortOther.Items[2].Selected) rsortorder = 3; else if (RadioSortOther.Items[3].Selected) rsortorder = 4; else if (RadioSortOther.Items[4].Selected) rsortorder = 5;
            if (RadioSortAscOther.Items[0].Selected) rnosortorder = 1; else if (RadioSortAscOther.Items[1].Selected) rnosortorder = 2;
            int ccode = 0;
            if (DDLstCostCenterOther.Items.Count > 0) ccode = Convert.ToInt16(DDLstCostCenterOther.SelectedValue);
            int i = 0;
            string ptype = "0";
            for (i = 0; i < 4; i++)
            {
                if (CheckcaseOther.Items[i].Selected == true)
                {
                    if (i == 1) ptype = ptype + "~" + 3; else if (i == 2) ptype = ptype + "~" + 2; else ptype = ptype + "~" + (i + 1);
                }
            }

            int UserId = Convert.ToInt32(Session["UserId"]);
            Bill_Printing.clsPrint Cl_Pt = new Bill_Printing.clsPrint();
            int year1 = Convert.ToInt16(Convert.ToString(Session["Accounting_Year"]).Substring(0, 4));
            int year2 = Convert.ToInt16(Convert.ToString(Session["Accounting_Year"]).Substring(5, 4));
            string fromdate = "01/04/" + Convert.ToString(year1);
            string todate = "31/03/" + Convert.ToString(year2);
            Boolean icomp = false; if (chkcompwiseOther.Checked == true) { icomp = true; }
            Session["RID"] = "41";
            Session["SHOWDT"] = "1";
            Session["ReportST"] = printer + "," + pdf + "," + rsortorder + "," + rnosortorder + "," + ccode + "," + ptype + "," + icomp;
            Print_ReturnFiledBillNotGST();
        }
   

        /// <summary>
        /// Disables the timer first, so each enabled period produces at most one print. It prints
        /// only when Session["Datecancel"] is "0", and that session value must exist because
        /// ToString is called on it. An RID with no case does nothing. Some numbers share a method:
        /// 3, 11 and 12 all run Print_outStandingBillsAllCDate, and 42 and 43 both run
        /// Print_ServicetaxAllCompany.
        /// </summary>
        protected void Timer1_Tick1(object sender, EventArgs e)
        {
            Timer1.Enabled = false;
            string RID = "0";
            if (Session["Datecancel"].ToString() == "0")
            {
                RID = Convert.ToString(Session["RID"]);

                switch (RID)
                {
                    case "1":
                        Print_outStandingBillsP();
                        break;
                    case "2":
                        Print_outStandingBillsPAllcomp();
                        break;
                    case "3":
                        Print_outStandingBillsAllCDate();
                        break;
                    case "4":
                        Print_outStandingBillsDt();
                        break;
                    case "5":
                        Print_CollectionAllCp();
                        break;
                    case "6":
                        Print_CollectionCp();
                        break;
                    case "7":
                        Print_CollectionAllCpAllPt();
                        break;
                    case "8":
                        Print_CollectionCpAllPt();
                        break;
                    case "9":
                        Print_outStandingBillsAllCompGroup();
                        break;
                    case "10":
                        Print_outStandingBillsCompGroup();
                        break;
                    case "11":
                        Print_outStandingBillsAllCDate();
                        break;
                    case "12":
                        Print_outStandingBillsAllCDate();
                        break;
                    case "13":
                        Print_CollectionGroupAllCp();
                        break;
                    case "14":
                        Print_CollectionGroupCp();
                        break;
                    case "15":
                        Print_CollectionPeriod();
                        break;
                    case "16":
                        Print_CollectionPeriodComp();
                        break;
                    case "17":
                        Print_AccountLedgerAll();
                        break;
                    case "18":
                        Print_AccountLedgerComp();
                        break;
                    case "19":
                        Print_AccountLedgerAllpartyAllComp();
                        break;
                    case "20":
                        Print_AccountLedgerAllpartyComp();
                        break;
                    case "21":
                        Print_AccountLedgerGroupAllComp();
                        break;
                    case "22":
                        Print_AccountLedgerGroupComp();
                        break;

                    case "23":
                        Print_BillLstAllCompany();
                        break;
                    case "24":
                        Print_BillLstCompany();
                        break;
                    case "25":
                        Print_ServicetaxAllCompany();
                        break;
                    case "26":
                        Print_ServicetaxCompany();
                        break;
                    case "27":
                        Print_ServicetaxreceiptAllCompany();
                        break;
                    case "28":
                        Print_ServicetaxreceiptCompany();
                        break;

                    // The TDS numbers come in pairs from the dropdown handlers: the odd number
                    // runs the all-company method and the even number runs the single-company
                    // method. 29 and 30 pass no filter, 31 and 32 pass the party code scodeno, and
                    // 33 and 34 pass the group code GrpCode.
                    case "29":
                        Print_TdsdueallCompany("", "");
                        break;
                    case "30":
                        Print_TdsdueCompany("", "");
                        break;
                    case "31":
                        Print_TdsdueallCompany(scodeno, "");
                        break;
                    case "32":
                        Print_TdsdueCompany(scodeno, "");
                        break;
                    case "33":
                        Print_TdsdueallCompany("", GrpCode);
                        break;
                    case "34":
                        Print_TdsdueCompany("", GrpCode);
                        break;
                    // Numbers 35 to 40 repeat the same pairing and filters with the M methods.
                    case "35":
                        Print_TdsdueallCompanyM("", "");
                        break;
                    case "36":
                        Print_TdsdueCompanyM("", "");
                        break;
                    case "37":
                        Print_TdsdueallCompanyM(scodeno, "");
                        break;
                    case "38":
                        Print_TdsdueCompanyM(scodeno, "");
                        break;
                    case "39":
                        Print_TdsdueallCompanyM("", GrpCode);
                        break;
                    case "40":
                        Print_TdsdueCompanyM("", GrpCode);
                        break;
                    // 41 always goes to the non-GST pending bill redirect, even though both
                    // return-filed handlers store 41.
                    case "41":
                        Print_ReturnFiledBillNot();
                        break;
                    case "42":
                        Print_ServicetaxAllCompany();
                        break;
                    case "43":
                        Print_ServicetaxAllCompany();
                        break;
                    case "44":
                        Print_CollectionMonthlySummary();
                        break;
                    case "45":
                        Print_CollectionMonthlySummaryComp();
                        break;
                    case "46":
                        Print_ServiceTaxAnn();
                        break;
                }
            }
        }
        /// <summary>
        /// cmpid is -1 unless the second company radio item is selected, in which case it is the
        /// session's Company_id. Response.Redirect ends this request here.
        /// </summary>
        protected void Print_ReturnFiledBillNot()
        {
            int iCompnyid = -1;
            if (RadioButtonCMPOther.Items[1].Selected)
                iCompnyid = Convert.ToInt32(Session["Company_id"]);

            Response.Redirect("frmBillPending.aspx?cmpid=" + iCompnyid.ToString());
        }
        /// <summary>
        /// Uses the same cmpid rule as Print_ReturnFiledBillNot but redirects to the GST pending
        /// bill page.
        /// </summary>
        protected void Print_ReturnFiledBillNotGST()
        {
            int iCompnyid = -1;
            if (RadioButtonCMPOther.Items[1].Selected)
                iCompnyid = Convert.ToInt32(Session["Company_id"]);

            Response.Redirect("frmBillPendingGST.aspx?cmpid=" + iCompnyid.ToString());
        }

        /// <summary>
        /// Builds the single-company M report for numbers 36, 38 and 40. Field 0 of ReportST fills
        /// pdf and field 1 fills iperdf; fields 2 to 5 give the sort field, sort direction, cost
        /// centre and ptype. Field 7 set to "1" switches clsPrint to Excel output, so ReportST must
        /// carry all eight fields.
        /// </summary>
        protected void Print_TdsdueCompanyM(string codeno, string gpno)
        {
            Boolean pdf = false;
            int iRPrintord = 0, iRno1 = 0, iRno2 = 0, iCostcentre = 0;
            Bill_Printing.clsPrint Cl_Pt = new Bill_Printing.clsPrint();
            string[] values = Convert.ToString(Session["ReportST"]).Split(',');
            Boolean ExcelFlag = values[7] == "1" ? true : false;
            if (ExcelFlag)
                Cl_Pt.ExcelFlag = 1;
            pdf = values[0] == "True" ? true : false;
            Boolean iperdf = values[1] == "True" ? true : false;
            iRno2 = Convert.ToInt16(values[2]);
            iRno1 = Convert.ToInt16(values[3]);
            iCostcentre = Convert.ToInt16(values[4]);
            string ptype = Convert.ToString(values[5]);
            int compid = Convert.ToInt32(Session["Company_id"]);
            // The report is written to a fixed TDS.rtf in the WordReport folder under the page's
            // directory. Any earlier file is deleted first, so clsPrint always starts from a new
            // file.
            string fileName = Server.MapPath(".\\WordReport") + "\\TDS.rtf";
            if (File.Exists(fileName))
                File.Delete(fileName);
            int UserId = Convert.ToInt32(Session["UserId"]);
            // With no from-date in the session, both dates go as empty strings. Otherwise both
            // dates are read from the session, so Daterepto must be set whenever Daterepfrom is.
            if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
                retval = Cl_Pt.Print_TDSDUECompM(fileName, codeno, UserId, compid, pdf, iperdf, "", "", iRno2, iRno1, iCostcentre, ptype, gpno);
            else
                retval = Cl_Pt.Print_TDSDUECompM(fileName, codeno, UserId, compid, pdf, iperdf, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), iRno2, iRno1, iCostcentre, ptype, gpno);
            // Normally retval is shown through displayReport, with iperdf passed as 1 or 0. In
            // Excel mode nothing is shown here; QryStr becomes "Excel" and mFlag carries the
            // report number instead.
            if (!ExcelFlag)
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                displayReport(this.Page, retval, Convert.ToInt16(iperdf));

            }
            else
            {
                QryStr.Value = "Excel";
                mFlag.Value = Convert.ToString(Session["RID"]);
            }
        }

        /// <summary>
        /// Builds the all-company M report for numbers 35, 37 and 39. It parses the fields the same
        /// way but passes no company id. It adds iTotck, which is true when field 6, the
        /// company-wise checkbox, reads "True" in any letter case.
        /// </summary>
        protected void Print_TdsdueallCompanyM(string codeno, string gpno)
        {
            Boolean pdf = false;
            int iRPrintord = 0, iRno1 = 0, iRno2 = 0, iCostcentre = 0;
            Bill_Printing.clsPrint Cl_Pt = new Bill_Printing.clsPrint();
            string[] values = Convert.ToString(Session["ReportST"]).Split(',');
            Boolean ExcelFlag = values[7] == "1" ? true : false;
            if (ExcelFlag)
                Cl_Pt.ExcelFlag = 1;
            pdf = values[0] == "True" ? true : false;
            Boolean iperdf = values[1] == "True" ? true : false;
            iRno2 = Convert.ToInt16(values[2]);
            iRno1 = Convert.ToInt16(values[3]);
            iCostcentre = Convert.ToInt16(values[4]);
            string ptype = Convert.ToString(values[5]);
            int compid = Convert.ToInt32(Session["Company_id"]);
            string fileName = Server.MapPath(".\\WordReport") + "\\TDS.rtf";
            if (File.Exists(fileName))
                File.Delete(fileName);
            int UserId = Convert.ToInt32(Session["UserId"]);
            Boolean iTotck = false; if (values[6].ToString().ToUpper() == "True".ToUpper()) iTotck = true;
            if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
                retval = Cl_Pt.Print_TDSDUEAllCompM(fileName, codeno, UserId, pdf, iperdf, "", "", iRno2, iRno1, iCostcentre, ptype, gpno, iTotck);
            else
                retval = Cl_Pt.Print_TDSDUEAllCompM(fileName, codeno, UserId, pdf, iperdf, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), iRno2, iRno1, iCostcentre, ptype, gpno, iTotck);
            if (!ExcelFlag)
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                displayReport(this.Page, retval, Convert.ToInt16(iperdf));
            }
            else
            {
                QryStr.Value = "Excel";
                mFlag.Value = Convert.ToString(Session["RID"]);
            }
        }

        /// <summary>
        /// Builds the single-company non-M report for numbers 30, 32 and 34. It also passes
        /// cerival: 1 when Session["cmbcervalue"] parses to 0, and 2 for any other number. That
        /// session value must exist as integer text.
        /// </summary>
        protected void Print_TdsdueCompany(string codeno, string gpno)
        {
            Boolean pdf = false;
            int iRPrintord = 0, iRno1 = 0, iRno2 = 0, iCostcentre = 0;
            Bill_Printing.clsPrint Cl_Pt = new Bill_Printing.clsPrint();
            string[] values = Convert.ToString(Session["ReportST"]).Split(',');
            Boolean ExcelFlag = values[7] == "1" ? true : false;
            if (ExcelFlag)
                Cl_Pt.ExcelFlag = 1;
            pdf = values[0] == "True" ? true : false;
            Boolean iperdf = values[1] == "True" ? true : false;
            iRno2 = Convert.ToInt16(values[2]);
            iRno1 = Convert.ToInt16(values[3]);
            iCostcentre = Convert.ToInt16(values[4]);
            string ptype = Convert.ToString(values[5]);
            int compid = Convert.ToInt32(Session["Company_id"]);
            string fileName = Server.MapPath(".\\WordReport") + "\\TDS.rtf";
            if (File.Exists(fileName))
                File.Delete(fileName);
            int UserId = Convert.ToInt32(Session["UserId"]);
            int cerival;
            if (Convert.ToInt32(Session["cmbcervalue"].ToString()) == 0)
                cerival = 1;
            else
                cerival = 2;
            if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
                retval = Cl_Pt.Print_TDSDUEComp(fileName, codeno, UserId, compid, pdf, iperdf, "", "", iRno2, iRno1, iCostcentre, ptype, cerival, gpno);
            else
                retval = Cl_Pt.Print_TDSDUEComp(fileName, codeno, UserId, compid, pdf, iperdf, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), iRno2, iRno1, iCostcentre, ptype, cerival, gpno);
            if (!ExcelFlag)
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                displayReport(this.Page, retval, Convert.ToInt16(iperdf));
            }
            else
            {
                QryStr.Value = "Excel";
                mFlag.Value = Convert.ToString(Session["RID"]);
            }
        }

        /// <summary>
        /// Builds the all-company non-M report for numbers 29, 31 and 33. It passes no company id,
        /// but combines the cerival rule with the iTotck flag from field 6.
        /// </summary>
        protected void Print_TdsdueallCompany(string codeno, string gpno)
        {
            Boolean pdf = false;
            int iRPrintord = 0, iRno1 = 0, iRno2 = 0, iCostcentre = 0;
            Bill_Printing.clsPrint Cl_Pt = new Bill_Printing.clsPrint();
            string[] values = Convert.ToString(Session["ReportST"]).Split(',');
            Boolean ExcelFlag = values[7] == "1" ? true : false;
            if (ExcelFlag)
                Cl_Pt.ExcelFlag = 1;
            pdf = values[0] == "True" ? true : false;
            Boolean iperdf = values[1] == "True" ? true : false;
            iRno2 = Convert.ToInt16(values[2]);
            iRno1 = Convert.ToInt16(values[3]);
            iCostcentre = Convert.ToInt16(values[4]);
            string ptype = Convert.ToString(values[5]);
            int compid = Convert.ToInt32(Session["Company_id"]);
            string fileName = Server.MapPath(".\\WordReport") + "\\TDS.rtf";
            if (File.Exists(fileName))
                File.Delete(fileName);
            int UserId = Convert.ToInt32(Session["UserId"]);
            int cerival;
            if (Convert.ToInt32(Session["cmbcervalue"].ToString()) == 0)
                cerival = 1;
            else
                cerival = 2;
            Boolean iTotck = false; if (values[6].ToString().ToUpper() == "True".ToUpper()) iTotck = true;
            if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
                retval = Cl_Pt.Print_TDSDUEAllComp(fileName, codeno, UserId, pdf, iperdf, "", "", iRno2, iRno1, iCostcentre, ptype, cerival, gpno, iTotck);
            else
                retval = Cl_Pt.Print_TDSDUEAllComp(fileName, codeno, UserId, pdf, iperdf, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), iRno2, iRno1, iCostcentre, ptype, cerival, gpno, iTotck);
            if (!ExcelFlag)
            {
                QryStr.Value = "";
                mFlag.Value = "0";
                displayReport(this.Page, retval, Convert.ToInt16(iperdf));
            }
            else
            {
                QryStr.Value = "Excel";
                mFlag.Value = Convert.ToString(Session["RID"]);
            }
        }
        /// <summary>
        /// Prints the service tax receipt for the session company. Unlike the TDS methods, Excel
        /// mode comes from chkExcel rather than ReportST, whose first six fields are read the same
        /// way. The output file is ServeBill.rtf in WordReport, deleted before each run.
        /// </summary>
        protected void Print_ServicetaxreceiptCompany()
        {
            int mailstatus = 0;
            Boolean mailnotsend = false;
            Request1 = new CalriMex.Function.QueryStringEncryption(Request.QueryString.ToString());
            Boolean pdf = false;
            int iRPrintord = 0, iRno1 = 0, iRno2 = 0, iCostcentre = 0;
            Bill_Printing.clsPrint Cl_Pt = new Bill_Printing.clsPrint();
            if (chkExcel.Checked == true)
                Cl_Pt.ExcelFlag = 1;
            string[] values = Convert.ToString(Session["ReportST"]).Split(',');
            pdf = values[0] == "True" ? true : false;
            Boolean iperdf = values[1] == "True" ? true : false;
            iRno2 = Convert.ToInt16(values[2]);
            iRno1 = Convert.ToInt16(values[3]);
            iCostcentre = Convert.ToInt16(values[4]);
            string ptype = Convert.ToString(values[5]);
            int compid = Convert.ToInt32(Session["Company_id"]);
            string fileName = Server.MapPath(".\\WordReport") + "\\ServeBill.rtf";
            if (File.Exists(fileName))
                File.Delete(fileName);
            int UserId = Convert.ToInt32(Session["UserId"]);
            if (Session["Daterepfrom"] == null || Session["Daterepfrom"] == "")
                retval = Cl_Pt.Print_serviceTaxreceiptComp(fileName, UserId, compid, pdf, iperdf, "", "", iRno2, iRno1, iCostcentre, ptype);
            else
                retval = Cl_Pt.Print_serviceTaxreceiptComp(fileName, UserId, compid, pdf, iperdf, Session["Daterepfrom"].ToString(), Session["Daterepto"].ToString(), iRno2, iRno1, iCostcentre, ptype);
            // There are three outcomes. When email is checked, the report is mailed and the method
            // stops, whatever the Excel box says. When Excel is unchecked and email is not, the
            // report is displayed. When only Excel is checked, the Excel request is returned
            // through QryStr and mFlag.
            if (!chkExcel.Checked || Chkemail.Checked)
            {
                if (Chkemail.Checked)
                {
                    // The RTF result is converted to PDF bytes and wrapped in a memory stream for
                    // the attachment. The address is checked for blank only after this conversion;
                    // a blank one raises an alert and ends the method without showing the report.
                    byte[] fileBytes1 = co_rtfpdf.co_rtf2pdf.Convert(retval);
                    MemoryStream mstrm = new MemoryStream(fileBytes1);

                    string iMailid = txtemail.Text;
                    if (iMailid.Trim() == "")
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail1", "alert(\"Please enter eMail id \");", true);
                        return;
                    }
                    // mailstatus is 2 when check_mailerror reports an error. Otherwise it is 1
                    // when send_mailBill returned false, and 0 when it returned true.
                    mailnotsend = send_mailBill(mstrm, iMailid, "Service tax Receipt");
                    if (check_mailerror())
                        mailstatus = 2;  // Error
                    else if (!mailnotsend)
                        mailstatus = 1;
                    else
                        mailstatus = 0;   // Sucessfully Mail Send
                    // Status 0 logs the address and shows the success alert. Any other status logs
                    // the address with Session["sMailSendingErr"] and registers the MailErrormsg
                    // script.
                    if (mailstatus == 0)
                    {
                        WriteLog("Sending Mail Sucessfully : " + iMailid + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm"));
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", "alert(\"Sending Mail Sucessfully \");", true);
                    }
                    else
                    {
                        WriteLog("Error(R) in Sending Mail : " + iMailid + " " + System.DateTime.Now.ToString("dd-MMM-yyyy hh:mm") + " " + Session["sMailSendingErr"]);
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sMail", MailErrormsg, true);
                    }
                    // After a mail attempt, the method returns, so the report is never displayed
                    // on the page.
                    return;

                }
                QryStr.Value = "";
                mFlag.Value = "0";
                displayReport(this.Page, retval, Convert.ToInt16(iperdf));
            }
            else
            {
                QryStr.Value = "Excel";
                mFlag.Value = Convert.ToString(Session["RID"]);
            }
        }
        #endregion
    }
