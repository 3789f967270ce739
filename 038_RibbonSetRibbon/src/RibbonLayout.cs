/*
 * Sets up a tax ribbon on an ASP.NET page and routes ribbon commands to other pages.
 * RbnLayoutTax.SetRibbonLayout reads session values to show, enable and wire click scripts on
 * controls passed in by array position, and fills the bill-company dropdown from RbnComman.
 * RedirectPage maps a command name to a Response.Redirect, sometimes first writing session keys
 * such as Software, Company_id or BillingAssYear. The two methods share session state:
 * SetRibbonLayout saves TaxLastPagePath and RedirectPage's TaxSelect case returns to it.
 * RibbonLayout is a separate class that builds a DataSet of ribbon rows and disables items in a
 * small item array without touching session.
 */
using System;
using System.Data;
using System.Web;

namespace Ribbon.SetRibbon
{
    public partial class RbnLayoutTax
    {
        #region "==Global Variables=="
        /// <summary>
        /// Holds the bill company id passed to the five-argument SetRibbonLayout; the constructor
        /// sets it to 0.
        /// </summary>
        public int iBillCompId;
        #endregion
        public RbnLayoutTax()
        { iBillCompId = 0; }

        #region "==Set Control Layout For Manual Transaction for Tax=="
        /// <summary>
        /// Stores BillCompId in iBillCompId and then does the same layout as the four-argument
        /// overload.
        /// </summary>
        public void SetRibbonLayout(string pCode, int pYear, System.Web.UI.Control[] Ctrl, System.Web.UI.Page page, int BillCompId)
        {
            iBillCompId = BillCompId;
            SetRibbonLayout(pCode, pYear, Ctrl, page);
        }

        /// <summary>
        /// Ctrl must hold at least 30 entries, with the right type at each index used:
        /// Ribbon_Groups at 29, DropDownList at 9, Ribbon_SmallItem at 1, 10, 15, 19, 20, 21 and
        /// 24, and HtmlTableRow at 27. A wrong type throws InvalidCastException outside the guarded
        /// blocks.
        /// </summary>
        public void SetRibbonLayout(string pCode, int pYear, System.Web.UI.Control[] Ctrl, System.Web.UI.Page page)
        {
            // Hides Ribbon1 only for CompuTax sessions that have TempImport set to "Y".
            // Session["Software"] must already be set, or ToString() throws here. The catch covers
            // a page with no Ribbon1, or one whose Ribbon1 is not a ElbeBexCtl, so a missing
            // ribbon never stops the layout.
            if (System.Web.HttpContext.Current.Session["Software"].ToString() == "CompuTax" && System.Web.HttpContext.Current.Session["TempImport"] != null && System.Web.HttpContext.Current.Session["TempImport"].ToString() == "Y")
            {
                try
                {
                    (((CalriMex.ElbeBexCtl)page.FindControl("Ribbon1"))).Visible = false;
                }
                catch (Exception ex)
                {

                }
            }
            // For CompuTax sessions the current raw URL becomes TaxLastPagePath, the page
            // RedirectPage's TaxSelect case sends the user back to. For other software any earlier
            // value is left as it was.
            if (System.Web.HttpContext.Current.Session["Software"].ToString() == "CompuTax")
            {
                System.Web.HttpContext.Current.Session["TaxLastPagePath"] = System.Web.HttpContext.Current.Request.RawUrl;
            }
            // In a CompuTax session Ctrl[29] is always enabled here, because the step above has
            // just set the path; for other software it depends on an earlier value.
            if ((System.Web.HttpContext.Current.Session["TaxLastPagePath"]) == null)
            {
                ((ElbeBex.Ribbon_Groups) Ctrl[29]).Enabled = false;
            }
            else
            {
               ((ElbeBex.Ribbon_Groups)Ctrl[29]).Enabled = true;
            }
            // Read now because it is embedded in the 26AS dialog script further down. A missing
            // TCodeNo value makes ToString throw NullReferenceException.
            string TCodeNo = System.Web.HttpContext.Current.Session["TCodeNo"].ToString();
            //==Reset DropDown of Bill 
            RbnComman CommDB = new RbnComman();
            // The reader must expose Name and company_id columns for the binding below. A missing
            // UserId session value throws before any query runs.
            System.Data.IDataReader dr = CommDB.GetCompanyForGrid(System.Web.HttpContext.Current.Session["UserId"].ToString());
            System.Web.UI.WebControls.DropDownList DDLLayoutTax = (System.Web.UI.WebControls.DropDownList)Ctrl[9];
            DDLLayoutTax.DataSource = dr;
            DDLLayoutTax.DataTextField = "Name";
            DDLLayoutTax.DataValueField = "company_id";
            DDLLayoutTax.DataBind();
            // DataBind has already turned the rows into list items, so the reader can be closed at
            // once and is not held open for the rest of the request.
            dr.Close();
            try
            {
                // An empty list skips the default. If TaxDefaultBillFirm is missing, ToString
                // throws. If its value is not in the list, setting SelectedValue throws
                // ArgumentOutOfRangeException. In both cases the catch keeps whatever selection
                // binding produced.
                if (DDLLayoutTax.Items.Count > 0)
                {
                    DDLLayoutTax.SelectedValue = System.Web.HttpContext.Current.Session["TaxDefaultBillFirm"].ToString();
                }
            }
            catch (Exception ex)
            {
            }
            //Check call Help file on whats new 
            if (System.IO.File.Exists(System.Web.HttpContext.Current.Server.MapPath("~/Master/Stru/CompuTax.htm")))
            {
                ((ElbeBex.Ribbon_SmallItem)Ctrl[15]).OnClientClick = "javascript:window.open('" + page.ResolveClientUrl("~/Master/Stru/WhatsNew.aspx") + "?pagepath=CompuTax');";
            }
            else
            {
                ((ElbeBex.Ribbon_SmallItem)Ctrl[15]).OnClientClick = "alert('Template File Not Found.');return false;";
            }
            // When GetSw(2, 1) is false, the click script for Ctrl[1] shows an alert and returns
            // false instead of running.
            if (!CalriMex.UserPermission.GetSw(2, 1))
            {
                ((ElbeBex.Ribbon_SmallItem)Ctrl[1]).OnClientClick = "alert('You Do Not Have Permission For This Operation.');return false;";
            }
            //Check call for worddep covering letter
            if (System.IO.File.Exists(System.Web.HttpContext.Current.Server.MapPath("~/Tax/ReadyReckoner/WORDDEP.htm")))
            {
                ((ElbeBex.Ribbon_SmallItem)Ctrl[19]).OnClientClick = "javascript:window.open('" + page.ResolveClientUrl("~/Tax/ReadyReckoner/WORDDEP.htm") + "');return false;";
            }
            else
            {
                ((ElbeBex.Ribbon_SmallItem)Ctrl[19]).OnClientClick = "alert('File Not Found.');return false;";
            }
            //Check call for wordcg covering letter
            if (System.IO.File.Exists(System.Web.HttpContext.Current.Server.MapPath("~/Tax/ReadyReckoner/WORDCG.htm")))
            {
                ((ElbeBex.Ribbon_SmallItem)Ctrl[20]).OnClientClick = "javascript:window.open('" + page.ResolveClientUrl("~/Tax/ReadyReckoner/WORDCG.htm") + "');return false;";
            }
            else
            {
                ((ElbeBex.Ribbon_SmallItem)Ctrl[20]).OnClientClick = "alert('File Not Found.');return false;";
            }
            //Check call for worddnsc covering letter
            if (System.IO.File.Exists(System.Web.HttpContext.Current.Server.MapPath("~/Tax/ReadyReckoner/WORDNSC.htm")))
            {
                ((ElbeBex.Ribbon_SmallItem)Ctrl[21]).OnClientClick = "javascript:window.open('" + page.ResolveClientUrl("~/Tax/ReadyReckoner/WORDNSC.htm") + "');return false;";
            }
            else
            {
                ((ElbeBex.Ribbon_SmallItem)Ctrl[21]).OnClientClick = "alert('File Not Found.');return false;";
            }
            //==Set Panel to not visible
            ((System.Web.UI.HtmlControls.HtmlTableRow)Ctrl[27]).Visible = false;
            ((ElbeBex.Ribbon_SmallItem)Ctrl[24]).OnClientClick = "javascript:var ToRefresh =window.showModalDialog('" + page.ResolveClientUrl("~/Tax/Deductions/ImpForm26asNew.aspx") + "?CodeNo=" + TCodeNo + "&down=2','CompuTax','dialogHeight=300px;dialogWidth=400px;status:no;address:no;scroll=no;center=yes;'); if(ToRefresh != 0) {window.open('" + page.ResolveClientUrl("~/tax/WordReport/frm26AS.aspx") + "');} return false;";
            // Convert.ToInt32 turns a null TStatus into 0, so Ctrl[1] stays enabled then; a value
            // of 12 or more disables it, and non-numeric text throws FormatException. Ctrl[10] is
            // disabled on every call.
            if (System.Convert.ToInt32(System.Web.HttpContext.Current.Session["TStatus"]) >= 12)
            {
                ((ElbeBex.Ribbon_SmallItem)Ctrl[1]).Enabled = false;
            }
            ((ElbeBex.Ribbon_SmallItem)Ctrl[10]).Enabled = false;
        }
        #endregion

        #region "==Function for Redirect to Page of Tax commandName=="
        /// <summary>
        /// Unknown command names match no case and do nothing. Response.Redirect(string) ends the
        /// response by throwing ThreadAbortException, so nothing after a redirect runs. billcmpid
        /// is read only by TaxBill, TaxRECPT and txtRibbonCodeNo.
        /// </summary>
        public void RedirectPage(string CommName, string billcmpid, string tcodeno)
        {
            RbnComman CommDB = new RbnComman();
            // Used only by TaxAdEs, to hold the year after AssYear.
            int nonext;
            switch (CommName)
            {
                case "SelectParty":
                    System.Web.HttpContext.Current.Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Tax/frmComputation.aspx&ExitForm=~/Tax/Default.aspx");
                    break;
                case "TaxSelect":
                    // A null or empty saved path leaves the request where it is.
                    if (System.Web.HttpContext.Current.Session["TaxLastPagePath"] != null)
                    {
                        if (System.Web.HttpContext.Current.Session["TaxLastPagePath"].ToString() != "")
                            System.Web.HttpContext.Current.Response.Redirect("~" + System.Web.HttpContext.Current.Session["TaxLastPagePath"].ToString());
                    }
                    break;
                case "TaxBal":
                    // Without GetSw(2, 1) this case does nothing and the request goes on normally.
                    if (CalriMex.UserPermission.GetSw(2, 1))
                    {
                        System.Web.HttpContext.Current.Response.Redirect("~/QuareVex/BalSwitchBoard.aspx?CodeNo=" + tcodeno);
                    }
                    break;
                case "TaxPinfo":
                    System.Web.HttpContext.Current.Response.Redirect("~/Tax/PInfo/PInfo.aspx");
                    break;
                case "TaxGinfo":
                    System.Web.HttpContext.Current.Response.Redirect("~/Tax/GeneralInfo/frmRetnFilInfo.aspx");
                    break;
                case "TaxMST":
                    OpenClientMaster();
                    break;
                case "TaxMainPage":
                    System.Web.HttpContext.Current.Response.Redirect("~/Tax/frmComputation.aspx?CodeNo=" + tcodeno + "&RefCodeNo=" + tcodeno);
                    break;
                case "TaxINVST":
                    System.Web.HttpContext.Current.Response.Redirect("~/Tax/Investment/InvestmentMain.aspx");
                    break;
                case "TaxBALS":
                    System.Web.HttpContext.Current.Response.Redirect("~/Tax/QuareVex/Accounts/Default.aspx");
                    break;
                case "TaxCHLN":
                    // Without GetSw(21, 1) the challan entry page is not opened.
                    if (CalriMex.UserPermission.GetSw(21, 1))
                    {
                        // The gotopage value is URL-encoded, so its "&RefCodeNo=" stays part of
                        // gotopage.
                        System.Web.HttpContext.Current.Response.Redirect("~/ChallanRegister/ChallanEntry.aspx?CodeNo=" + tcodeno + "&comefrom=TAX&gotopage=" + System.Web.HttpUtility.UrlEncode("~/Tax/frmComputation.aspx?CodeNo=" + tcodeno + "&RefCodeNo=" + tcodeno));
                    }
                    break;
                case "TaxFLN":
                    System.Web.HttpContext.Current.Response.Redirect("~/master/OfficeAssistance/ReturnFilingForm.aspx?CodeNo=" + tcodeno + "&RefCodeNo=" + tcodeno);
                    break;
                case "TaxFORM":
                    System.Web.HttpContext.Current.Response.Redirect("~/ITForms/Default.aspx?CodeNo=" + tcodeno + "&RefCodeNo=" + tcodeno);
                    break;
                case "TaxDLET":
                    OpenDepttLetter();
                    break;
                case "TaxBill":
                    // BillingAssYear joins AssYear and the next year with a hyphen, e.g. AssYear
                    // "2015" gives "2015-2016". A non-numeric AssYear makes Convert.ToInt64 throw
                    // FormatException.
                    System.Web.HttpContext.Current.Session["BillingAssYear"] = System.Web.HttpContext.Current.Session["AssYear"].ToString() + "-" + System.Convert.ToString((System.Convert.ToInt64(System.Web.HttpContext.Current.Session["AssYear"].ToString()) + 1));
                    System.Web.HttpContext.Current.Session["Software"] = "CompuTax";
                    System.Web.HttpContext.Current.Session["Company_id"] = billcmpid;
                    // Bill_Id is set to -1 before FrmBill.aspx opens; the TaxRECPT case does the
                    // same with Receipt_id.
                    System.Web.HttpContext.Current.Session["Bill_Id"] = -1;
                    System.Web.HttpContext.Current.Response.Redirect("~/Bill/FrmBill.aspx");

                    break;
                // TaxACCT, TaxNew, TaxDEPC, TaxCGIX, TaxNSC, Tax26AS and the two dropdown names
                // are matched here but do nothing on the server.
                case "TaxACCT":
                    break;
                case "TaxRECPT":
                    // Builds the same hyphenated BillingAssYear as TaxBill, e.g. "2015-2016".
                    System.Web.HttpContext.Current.Session["BillingAssYear"] = System.Web.HttpContext.Current.Session["AssYear"].ToString() + "-" + System.Convert.ToString((System.Convert.ToInt64(System.Web.HttpContext.Current.Session["AssYear"].ToString()) + 1));
                    // This sets "CompuTax", matching the check in SetRibbonLayout.
                    System.Web.HttpContext.Current.Session["Software"] = "CompuTax";
                    System.Web.HttpContext.Current.Session["Company_id"] = billcmpid;
                    System.Web.HttpContext.Current.Session["Receipt_id"] = -1;
                    // Unlike TaxBill, the company id also goes into the query string as Cid, as
                    // well as into Session["Company_id"].
                    System.Web.HttpContext.Current.Response.Redirect("~/Bill/FrmReceipt.aspx?Cid=" + billcmpid);
                    break;
                case "TaxUtility":
                    System.Web.HttpContext.Current.Response.Redirect("~/Tax/Setup/frmUtility.aspx");
                    break;
                case "TaxIMP":
                    System.Web.HttpContext.Current.Response.Redirect("~/Master/BackupRestore/frmImport.aspx?SWID=1&ExitForm=~/Tax/Setup/frmUtility.aspx");
                    break;
                case "TaxEXP":
                    // Runs the export in place with no redirect. CName is trimmed but PANNO is
                    // not, and a missing CName, PANNO or AssYear session value throws.
                    CommDB.ExportParty(tcodeno, System.Web.HttpContext.Current.Session["CName"].ToString().Trim(), System.Web.HttpContext.Current.Session["PANNO"].ToString(), System.Convert.ToInt32(System.Web.HttpContext.Current.Session["AssYear"].ToString()), "CompuTax", 1);
                    break;
                case "TaxHome":
                    System.Web.HttpContext.Current.Response.Redirect("~/Tax/Default.aspx");
                    break;
                case "TaxWTX":
                    System.Web.HttpContext.Current.Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Tax/WealthTax/Pages/WealthTax.aspx&ExitForm=~/Tax/Default.aspx");
                    break;
                case "TaxNew":
                    break;
                case "TaxSTUP":
                    System.Web.HttpContext.Current.Response.Redirect("~/Tax/Setup/FrmSetup.aspx");
                    break;
                case "TaxGREP":
                    System.Web.HttpContext.Current.Response.Redirect("~/Tax/Reports/reports.aspx");
                    break;
                case "TaxRdyReck":
                    System.Web.HttpContext.Current.Response.Redirect("~/Tax/ReadyReckoner/frmReadyReckoner.aspx");
                    break;
                case "TaxTCLC":
                    System.Web.HttpContext.Current.Response.Redirect("~/Tax/ReadyReckoner/frmTaxCal.aspx");
                    break;
                case "TaxDEPC":
                    break;
                case "TaxCGIX":
                    break;
                case "TaxNSC":
                    break;
                case "TaxChPrt":
                    System.Web.HttpContext.Current.Response.Redirect("~/ChallanRegister/Default.aspx");
                    break;
                case "TaxDipch":
                    System.Web.HttpContext.Current.Response.Redirect("~/ChallanRegister/DispatchEntry.aspx");
                    break;
                case "TaxClrng":
                    System.Web.HttpContext.Current.Response.Redirect("~/ChallanRegister/ClearingEntry.aspx");
                    break;
                case "TaxOfcAst":
                    // ASP.NET session keys are case-insensitive, so Softno here and SoftNo in
                    // OpenDepttLetter name the same entry.
                    System.Web.HttpContext.Current.Session["Softno"] = CalriMex.CommFunctions.sSoftwares.Tax;
                    System.Web.HttpContext.Current.Response.Redirect("~/Master/OfficeAssistance/Default.aspx?ExitForm=~/Tax/Default.aspx");

                    break;
                case "Tax26AS":
                    break;
                case "TaxAdEs":
                    // OfsFinancialYear joins AssYear and the next year with no separator, e.g.
                    // 2015 gives "20152016", unlike the hyphenated BillingAssYear. A null AssYear
                    // gives 0 here, but the ToString on the next line would then throw.
                    nonext = (System.Convert.ToInt32(System.Web.HttpContext.Current.Session["AssYear"]) + 1);
                    System.Web.HttpContext.Current.Session["OfsFinancialYear"] = System.Web.HttpContext.Current.Session["AssYear"].ToString() + nonext.ToString();
                    System.Web.HttpContext.Current.Response.Redirect("~/master/OfficeAssistance/frmadtax.aspx?CodeNo=" + tcodeno + "&RefCodeNo=" + tcodeno);
                    break;
                case "TaxIntm":
                    System.Web.HttpContext.Current.Response.Redirect("~/master/OfficeAssistance/Intimation143.aspx");
                    break;
                case "DDLTaxAssYear":
                    break;
                case "DDLTaxBill":
                    break;
                case "txtRibbonCodeNo":
                    // Sends the typed code number and bill company on to RibbonDefault.aspx as
                    // RCodeNo and billcmpid, with the fixed command TaxMainPage.
                    System.Web.HttpContext.Current.Response.Redirect("~/Tax/RibbonDefault.aspx?CmdName=" + "TaxMainPage" + "&RCodeNo=" + tcodeno + "&billcmpid=" + billcmpid);
                    break;

            }
        }
        #endregion

        #region "==Open Departtal Letter Form=="
        /// <summary>
        /// Sets SoftNo to 1 and the return page DLExitForm, then opens DefaultDL.aspx for the
        /// trimmed Tcodeno with Soft=1 in the query.
        /// </summary>
        private void OpenDepttLetter()
        {


            System.Web.HttpContext.Current.Session["SoftNo"] = 1;
            System.Web.HttpContext.Current.Session["DLExitForm"] = "~/Tax/frmComputation.aspx";
            System.Web.HttpContext.Current.Response.Redirect("~/DepartmentalLetter/DefaultDL.aspx?CodeNo=" + System.Web.HttpContext.Current.Session["Tcodeno"].ToString().Trim() + "&Soft=1"); ;
        }
        #endregion

        #region "==Open Client Master Form=="
        /// <summary>
        /// Opens the master form of the tax client (Session["Tcodeno"]) that its status (Session["TStatus"]) calls for,
        /// as the party pages choose it: 12, 13, 14 and 16 the company form, 03, 05 and 07 to 11 the HUF form, others
        /// the individual form.
        /// </summary>
        private void OpenClientMaster()
        {
            // ToString("00") pads the status to two digits, e.g. 3 becomes "03" and 7 becomes
            // "07". That padding lets the ordinal range check below cover "07" to "11" as statuses
            // 7 to 11. A null TStatus gives "00", which picks the individual form.
            string sStatus = System.Convert.ToInt32(System.Web.HttpContext.Current.Session["TStatus"]).ToString("00");
            string sForm = "Frmindividual";
            if (sStatus == "12" || sStatus == "13" || sStatus == "14" || sStatus == "16")
                sForm = "Frmcompany";
            else if (sStatus == "03" || sStatus == "05" || (string.CompareOrdinal(sStatus, "07") >= 0 && string.CompareOrdinal(sStatus, "11") <= 0))
                sForm = "Frmhuf";
            // FQSEncrypt receives the whole query string, so Status, StatusName and CodeNo reach
            // the form only in its encoded form. The StatusName lookup uses the padded status.
            System.Web.HttpContext.Current.Response.Redirect("~/Master/Forms/" + sForm + ".aspx?" + new CalriMex.CommFunctions.frontEndFunctions().FQSEncrypt("Status=" + sStatus + "&StatusName=" + new CalriMex.Function.Function().StatusName(sStatus) + "&CodeNo=" + System.Web.HttpContext.Current.Session["Tcodeno"].ToString().Trim()));
        }
        #endregion
    }
    public class RibbonLayout
    {

        #region "==Set Layout For Transaction for Tax=="
        /// <summary>
        /// Returns a new DataSet. Its first table has dt1's columns but none of its rows, plus five
        /// fixed rows. Its second table is a full copy of dt2 with its rows. dt1 needs at least two
        /// columns that accept the values given; any further columns get their defaults.
        /// </summary>
        public DataSet SetRibbonLayout(string s, int i, DataTable dt1, DataTable dt2)
        {
            DataSet ds = new DataSet();
            // Clone copies the schema only, so the first table starts empty before the fixed rows
            // are added.
            ds.Tables.Add(dt1.Clone());
            ds.Tables[0].Rows.Add(new object[] { ElbeBex.Tax.TDLetter, true });
            ds.Tables[0].Rows.Add(new object[] { ElbeBex.Tax.Print, true });
            ds.Tables[0].Rows.Add(new object[] { ElbeBex.Tax.CloseButton, true });
            ds.Tables[0].Rows.Add(new object[] { ElbeBex.Tax.CovLetter, true });
            ds.Tables[0].Rows.Add(new object[] { ElbeBex.Tax.CovLetter, true });
            // A DataTable can belong to only one DataSet, so copies are added here rather than dt1
            // or dt2 themselves.
            ds.Tables.Add(dt2.Copy());
            return ds;
        }
        #endregion

        #region "== Set All Control Layout for Tax "

        /// <summary>
        /// Disables items 1, 4 and 10 of pRSI, so the array needs at least 11 entries; the dropdown
        /// array is not touched.
        /// </summary>
        public void SetRibbonLayout(string pCode, int pYear, ElbeBex.Ribbon_SmallItem[] pRSI, System.Web.UI.WebControls.DropDownList[] pDropDowns)
        {
            pRSI[10].Enabled = false;
            pRSI[1].Enabled = false;
            pRSI[4].Enabled = false;
        }
        #endregion
    }
}
