/*
 * Drives ribbon actions for a set of web pages. SetRibbonLayout fills the company drop-down from
 * GetCompanyForGrid and preselects the firm stored in session. RedirectPage turns a ribbon command
 * name into a navigation, a session update or the zip export. All of it works through
 * HttpContext.Current session keys, so SetRibbonLayout must run earlier for BALSELECT to find a
 * saved page, and FinancialYear must hold a string whose year digits sit at positions 0-3 and 5-8.
 * Annex commands go through ValidateMainAnnex, which looks up the client's row for that annex and
 * then either redirects or shows an alert.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Data;
using System;
using System.Web;

namespace Ribbon.SetRibbon
{
    public class RbnLayoutBal
    {
        /// <summary>
        /// Set only by the five-argument SetRibbonLayout overload; it stays 0 until then.
        /// </summary>
        public int iBillCompId;
        public RbnLayoutBal()
        {
            iBillCompId = 0;
        }

        public void SetRibbonLayout(string pCode, int pYear, Control[] Ctrl, Page page, int BillCompId)
        {
            iBillCompId = BillCompId;
            SetRibbonLayout(pCode, pYear, Ctrl, page);
        }

        public void SetRibbonLayout(string pCode, int pYear, Control[] Ctrl, Page page)
        {

            // get the current context 
            HttpContext ctx;
            // Session entries Software, BalCodeNo and UserId are read with ToString, so each must
            // already be set or a NullReferenceException is thrown.
            ctx = HttpContext.Current;
            // Only the QuareVex product records the current URL, which the BALSELECT command later
            // uses to return to this page.
            if (ctx.Session["Software"].ToString().ToUpper() == "QUAREVEX")
            {
                ctx.Session["BalLastPagePath"] = ctx.Request.RawUrl;
            }
           
            
            string sCodeNo = ctx.Session["BalCodeNo"].ToString();

            RbnComman rbnObj = new RbnComman();
            IDataReader Ireader;
            Ireader = rbnObj.GetCompanyForGrid(ctx.Session["UserId"].ToString());


            // The control at index 29 must be a DropDownList, otherwise the cast throws
            // InvalidCastException; its items show the Name column and carry company_id as their
            // value.
            DropDownList comp = ((DropDownList)Ctrl[29]);
            // The reader from GetCompanyForGrid is consumed by DataBind and closed after it.
            comp.DataSource = Ireader;
            comp.DataTextField = "Name";
            comp.DataValueField = "company_id";
            comp.DataBind();
            Ireader.Close();


                       

            // An empty list skips the selection. Setting SelectedValue to an id not in the list
            // throws, as does a missing BalBillFirm entry; either error is swallowed, and the list
            // keeps its default selection.
            try
            {
                if (comp.Items.Count > 0)
                {

                    comp.SelectedValue = ctx.Session["BalBillFirm"].ToString();
                 
                }
            }
            catch
            {

            }
      
           
        }



        /// <summary>
        /// Command names are matched case-insensitively; an unknown name, or BALACCT, does nothing.
        /// Most branches call Redirect with false, which lets the page keep processing instead of
        /// ending the response. BALBILL, BALRECPT, IMP, SELECTPARTY and BALSELECT use the
        /// one-argument form, which ends the request at once.
        /// </summary>
        public void RedirectPage(string CommName, string billcmpid, string sCodeNo, Page page)
        {
            // get the current context 
            HttpContext ctx;
            ctx = HttpContext.Current;

            RbnComman obj = new RbnComman();           
            switch (CommName.ToUpper())
            {
                case "BALSELECT":
                    // Returns to the URL saved by SetRibbonLayout; RawUrl starts with a slash, so
                    // prefixing ~ gives an app-relative path. With nothing saved, the command does
                    // nothing.
                    if (ctx.Session["BalLastPagePath"] != null && ctx.Session["BalLastPagePath"].ToString() != "")
                    {
                        ctx.Response.Redirect("~" + ctx.Session["BalLastPagePath"].ToString());
                    }
                    break;
                case "MPS":
                    ctx.Response.Redirect("~/QuareVex/BSwitchBoard.aspx?CodeNo=" + sCodeNo + "&RefCodeNo=" + sCodeNo, false);
                    break;
                case "PINFO":
                    ctx.Response.Redirect("~/QuareVex/Vertical/FrmPinfo.aspx", false);
                    break;
                case "PREVIEW":
                    ctx.Response.Redirect("~/QuareVex/Vertical/PrintSettings.aspx", false);
                    break;
                case "BS":
                    ctx.Response.Redirect("~/QuareVex/Vertical/FrmBalanceSheet.aspx", false);
                    break;
                case "PL":
                    ctx.Response.Redirect("~/QuareVex/Vertical/FrmProfitLoss.aspx", false);
                    break;
               case "FA":
                    ctx.Response.Redirect("~/QuareVex/FAChart/FrmFACmp.aspx", false);
                    break;
                case "AR":
                    ctx.Response.Redirect("~/QuareVex/AuditReport/DefaultAR.aspx", false);
                    break;
                case "3CD":
                    {
                        // The first four characters of FinancialYear pick the form: a year above
                        // 2011 goes to the e-filing page, and 2011 or earlier goes to the Part A
                        // page.
                        Int32 iYr = Convert.ToInt32(ctx.Session["FinancialYear"].ToString().Substring(0, 4));
                        if (iYr > 2011)
                        {
                            ctx.Response.Redirect("~/QuareVex/Form3CD/efiling/Frm3CD.aspx", false);
                        }
                        else
                        {
                            ctx.Response.Redirect("~/QuareVex/Form3CD/FrmPartA.aspx", false);
                        }
                    }
                    break;
                case "CFS":
                    {
                         ctx.Response.Redirect("~/QuareVex/Cash Flow/FrmCashFlow.aspx", false);
                    }
                    break;
                case "BSFITMS":
                    ctx.Response.Redirect("~/QuareVex/Vertical/FrmBalanceSheet.aspx", false);
                    break;
                case "BSDTAX":
                    ctx.Response.Redirect("~/QuareVex/Vertical/FrmDefferedTax.aspx", false);
                    break;
                case "BSPROV":
                    ctx.Response.Redirect("~/QuareVex/Vertical/FrmProvision.aspx", false);
                    break;
                case "BSADV":
                    ctx.Response.Redirect("~/QuareVex/Vertical/LoanAdvance.aspx", false);
                    break;
                case "BSTR":
                    ctx.Response.Redirect("~/QuareVex/Vertical/FrmTradeReceivables.aspx", false);
                    break;
                case "BSINV":
                    ctx.Response.Redirect("~/QuareVex/Vertical/FrmInverntories.aspx", false);
                    break;
                case "PLFITMS":
                    ctx.Response.Redirect("~/QuareVex/Vertical/FrmProfitLoss.aspx", false);
                    break;
                // From here the annex commands defer to ValidateMainAnnex, which redirects only
                // when the client has a row for that annex. BSLTB and BSSTB target the same page,
                // as do BSNCI and BSCI, differing only in the RowId that ValidateMainAnnex
                // appends.
                case "CAP":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/FrmCapital.aspx", page);
                    break;
                case "BSRS":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/FrmReserveSurplus.aspx", page);
                    break;
                case "BSLTB":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/FrmLongTermBorrowings.aspx", page);
                    break;
                case "BSSTB":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/FrmLongTermBorrowings.aspx", page);
                    break;
                case "BSOCL":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/FrmOthCrntLiablty.aspx", page);
                    break;
                case "BSNCI":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/frmInvestment.aspx", page);
                    break;
                case "BSCI":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/frmInvestment.aspx", page);
                    break;
                case "BSOCA":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/OtherCurrentAssets.aspx", page);
                    break;
                case "PLREV":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/FrmPLAnnex.aspx", page);
                    break;
                case "PLOI":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/FrmPLAnnex.aspx", page);
                    break;
                case "PLMC":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/frmCostOfRowMaterialConsumed.aspx", page);
                    break;
                case "PLCI":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/FrmChngInventories.aspx", page);
                    break;
                case "PLEMPB":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/FrmPLAnnex.aspx", page);
                    break;
                case "PLFC":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/FrmPLAnnex.aspx", page);
                    break;
                case "PLDEP":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/FrmDepreciation.aspx", page);
                    break;
                case "OEXP":
                    ValidateMainAnnex(sCodeNo, CommName, "~/QuareVex/Vertical/frmPlAnnexOtherExp.aspx", page);
                    break;
                case "BALBILL":
                    {
                        Int32 iAss;
                        // Characters 5-8 of FinancialYear are the second year; BillingAssYear
                        // becomes that year, a hyphen and the year after, so characters reading N
                        // give N-(N+1).
                        iAss = Convert.ToInt32(ctx.Session["FinancialYear"].ToString().Substring(5, 4));

                        ctx.Session["BillingAssYear"] = iAss.ToString() + "-" + Convert.ToString(iAss + 1);
                        // Software is set to the product name and Bill_Id to -1 before the bill
                        // form opens; its ExitForm returns to the switchboard.
                        ctx.Session["Software"] = "QuareVex";
                        ctx.Session["Company_id"] = billcmpid;
                        ctx.Session["Bill_Id"] = -1;
                        ctx.Response.Redirect("~/Bill/FrmBill.aspx?CodeNo=" + sCodeNo + "&RefCodeNo=" + sCodeNo + "&ExitForm=~/QuareVex/BSwitchBoard.aspx");
                    }

                    break;
                case "BALACCT":
                    break;
                case "BALRECPT":
                    {
                        Int32 iAss;
                        iAss = Convert.ToInt32(ctx.Session["FinancialYear"].ToString().Substring(5, 4));

                        ctx.Session["BillingAssYear"] = iAss.ToString() + "-" + Convert.ToString(iAss + 1);
                        ctx.Session["Software"] = "QuareVex";
                        ctx.Session["Company_id"] = billcmpid;
                        // Same session setup as BALBILL, but with Receipt_id set to -1 and the
                        // billing company id also passed in the query string.
                        ctx.Session["Receipt_id"] = -1;
                        ctx.Response.Redirect("~/Bill/FrmReceipt.aspx?Cid=" + billcmpid + "&CodeNo=" + sCodeNo + "&RefCodeNo=" + sCodeNo + "&ExitForm=~/QuareVex/BSwitchBoard.aspx");
                    }

                    break;
                case "UTL":
                    ctx.Response.Redirect("~/QuareVex/Utility/BalUtilityForm.aspx", false);
                    break;
                case "IMP":
                    // Opens the import page with SWID=3, the same software id the EXP branch
                    // passes to ExportParty.
                    ctx.Response.Redirect("~/Master/BackupRestore/frmImport.aspx?SWID=3&ExitForm=~/QuareVex/Utility/BalUtilityForm.aspx");
                    break;
                case "EXP":
                    {
                        Int32 iAss;
                        // Looks up the client row and streams the export zip; ExportParty clears
                        // the response and ends it, so no redirect follows. It gets software id 3,
                        // so its backup year stays the first year of FinancialYear.
                        iAss = Convert.ToInt32(ctx.Session["FinancialYear"].ToString().Substring(0, 4));
                        dataConnSQL conn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
                        DataRow row = conn.FillDeductorData(sCodeNo);
                        obj.ExportParty(sCodeNo, row["name"].ToString().Trim(), row["statu"].ToString(), iAss, "QuareVex", 3);
                    }
                    break;
                case "BHOME":
                    ctx.Response.Redirect("~/QuareVex/Default.aspx", false);
                    break;
                case "STUP":
                    ctx.Response.Redirect("~/QuareVex/Setup/FrmBalSetup.aspx", false);
                    break;
                case "STDFMT":
                    ctx.Response.Redirect("~/QuareVex/StandardFormat/Default.aspx", false);
                    break;
                case "TXTRIBBONCODENO":
                    {
                        // This sets the BalCodeNo session value that SetRibbonLayout reads.
                        ctx.Session["BalCodeNo"] = sCodeNo;
                        Int32 iAss;
                        iAss = Convert.ToInt32(ctx.Session["FinancialYear"].ToString().Substring(0, 4));
                        dataConnSQL conn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
                        DataRow row = conn.FillDeductorData(sCodeNo);

                        int state;
                        // Convert.ToInt16 throws if statu is not numeric; the raw text is also
                        // kept in session along with its status name.
                        state = Convert.ToInt16(row["statu"].ToString());
                        ctx.Session["status"] = row["statu"].ToString();

                        ctx.Session["StatusName"] = new CalriMex.Function.Function().StatusName(row["statu"].ToString());

                        // Status 12, 13 or 14 with a first year of 2011 or later goes to
                        // BSwitchBoard, and the break leaves the switch so the fallback redirect
                        // is skipped. Every other case goes to BalSwitchBoard with the row's
                        // RefCodeNo.
                        if ((state == 12 || state == 13 || state == 14))
                        {
                            if (iAss >= 2011)
                            {

                                ctx.Response.Redirect("~/QuareVex/BSwitchBoard.aspx?CodeNo=" + sCodeNo + "&RefCodeNo=" + sCodeNo, false);
                                break;
                            }
                        }
                        ctx.Response.Redirect("~/QuareVex/BalSwitchBoard.aspx?CodeNo=" + sCodeNo + "&RefCodeNo=" + row["RefCodeNo"], false);
                    }
                    break;
                case "SELECTPARTY":
                    ctx.Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/QuareVex/BalSwitchBoard.aspx&ExitForm=~/QuareVex/Default.aspx");
                    break;
            }
        }

        /// <summary>
        /// Finds the client's row for one annex and redirects to sRedirect with that row's id, or
        /// registers an alert when no row exists.
        /// </summary>
        private void ValidateMainAnnex(string sCodeNo, string CommName, string sRedirect, Page page)
        {
            HttpContext ctx;
            ctx = HttpContext.Current;
            Int32 iAss;

            iAss = Convert.ToInt32(ctx.Session["FinancialYear"].ToString().Substring(0, 4));

            dataConnSQL conn = new CalriMex.CommFunctions.dataConnSQL(3, iAss);
            bool isBranchIdParam = false;
            // Counts parameters named @Branchid across the connected database's objects through
            // sys.parameters; when any exist, @BranchId is appended to the names string so the
            // session's BalBranchId is sent as well.
            Int32 iPS = int.Parse(conn.ExecSclrQryText("SELECT COUNT(*) FROM sys.parameters WHERE [name] = '@Branchid'").ToString());
            isBranchIdParam = iPS > 0;

            DataTable dt = conn.FillDataset("usp_bal_CommonQueries"
                            , "@QType~@Client_id" + (isBranchIdParam ? "~@BranchId" : "")
                            , new object[] { "GetAllRowIdOfBSPL", sCodeNo, ctx.Session["BalBranchId"] })
                            .Tables[0];

            // Maps the command to the MainId of its annex; a command missing from this switch
            // keeps 0 and only matches rows whose MainId is 0.
            Int32 iMaindId = 0;
            switch (CommName.ToUpper())
            {
                case "CAP":
                    iMaindId = 3;   //main id of capital
                    break;
                case "BSRS":
                    iMaindId = 4;   //main id of Reserve & Surplus
                    break;
                case "BSLTB":
                    iMaindId = 9;   //main id of Long Term Borrowings
                    break;
                case "BSSTB":
                    iMaindId = 14;  //main id of Short Term Borrowings
                    break;
                case "BSOCL":
                    iMaindId = 16;  //main id of Other Current Liablities
                    break;
                case "BSNCI":
                    iMaindId = 25;  //main id of Non Current Investments
                    break;
                case "BSCI":
                    iMaindId = 30;  //main id of Current Investments
                    break;
                case "BSOCA":
                    iMaindId = 35;  //main id of Other Current Assets
                    break;
                case "PLREV":
                    iMaindId = 1173; //main id of REVENUE FROM OPERATIONS
                    break;
                case "PLOI":
                    iMaindId = 1175; //main id of OTHER INCOME
                    break;
                case "PLMC":
                    iMaindId = 1177; //main id of COST OF MATERIALS CONSUMED
                    break;
                case "PLCI":
                    iMaindId = 1179; //main id of CHNAGES IN INVENTORIES
                    break;
                case "PLEMPB":
                    iMaindId = 1180; //main id of EMPLOYEE BENIFIT EXPENSES
                    break;
                case "PLFC":
                    iMaindId = 1181; //main id of FINANCE COST
                    break;
                case "PLDEP":
                    iMaindId = 1182; //main id of DEPRICIATION EXPENSES
                    break;
                case "OEXP":
                    iMaindId = 1183; //main id of OTHER EXPENSES
                    break;
            }
            DataRow[] row;
            // For example, BSSTB gives the filter "MainId = 14". If a row matches, the first row's
            // Row_Id is appended as ?RowId=; otherwise the alert shows once the page renders.
            row = dt.Select("MainId = " + iMaindId);
            if (row.Length > 0)
            {
                ctx.Response.Redirect(sRedirect + "?RowId=" + row[0]["Row_Id"].ToString(), false);
            }
            else
            {
                page.ClientScript.RegisterStartupScript(this.GetType(), "ene", "javascript:alert('Entry not exists.');", true);
            }

        }
    }
}
