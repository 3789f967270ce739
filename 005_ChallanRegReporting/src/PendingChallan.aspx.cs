/*
 * Shows challans from the signed-in user's challan register and answers script requests with JSON.
 * RqType=GetData returns challans not yet cleared; RqType=GetDataSearch picks the software option
 * from the query string, filters by deductor code and returns rows plus a SoftNo header. Other
 * first loads show the date-range register or the search criteria when there is a query string,
 * and the pending list when there is none. Each path loads the register through
 * FillChallanRegister and narrows it in memory with a DataView RowFilter; forJson decides whether
 * fillData and fillSearchData write JSON or bind a grid.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;
using static Printing;
using System.Drawing;
using Newtonsoft.Json;


    public class ChallanRegister_PendingChallan : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected System.Web.UI.WebControls.Label LblHead;
        protected System.Web.UI.WebControls.Button BtnExit;
        protected System.Web.UI.WebControls.RadioButtonList RbtnSoftware;
        protected System.Web.UI.WebControls.DropDownList DDlSearchYear;
        protected System.Web.UI.WebControls.DropDownList DDlSearchTypeofChallan;
        protected System.Web.UI.WebControls.RadioButtonList RblCTStatus;
        protected System.Web.UI.WebControls.TextBox txtSearchDateFrom;
        protected System.Web.UI.WebControls.TextBox txtSearchDateTo;
        protected System.Web.UI.WebControls.TextBox TxtSearchAmountFrom;
        protected System.Web.UI.WebControls.TextBox txtSearchAmountTo;
        protected System.Web.UI.WebControls.Label LblAmtStatus;
        protected System.Web.UI.WebControls.Button BtnSearchShow;
        protected System.Web.UI.HtmlControls.HtmlTable TblSearchCritaria;
        protected System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
        protected System.Web.UI.WebControls.Button Button1;
        protected System.Web.UI.WebControls.TextBox TxtDateFrom;
        protected System.Web.UI.WebControls.TextBox TxtDateTo;
        protected System.Web.UI.WebControls.DropDownList DdlSort;
        protected System.Web.UI.WebControls.Button BtnShow;
        protected System.Web.UI.HtmlControls.HtmlTable TblRegister;
        protected System.Web.UI.WebControls.GridView GrvPending;
        protected System.Web.UI.WebControls.GridView GrvSearch;
        protected System.Web.UI.WebControls.GridView GrvChallanRegister;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// Used by fillSearchType; the other data methods create their own local DataConn.
        /// </summary>
        DataConn dc = new DataConn();
        /// <summary>
        /// Supplies the SetDateText and SetDigitText calls applied to the date and amount boxes on
        /// first load.
        /// </summary>
        Challan ch = new Challan();

        private int UserId;
        /// <summary>
        /// Set only for the two JSON request types; fillData and fillSearchData read it to return
        /// data instead of binding grids.
        /// </summary>
        private bool forJson;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Redirect ends the request, so UserId is parsed only when a session user exists.
            if (Session["UserId"] == null)
                Response.Redirect("~/Default.aspx");
            UserId = Convert.ToInt32(Session["UserId"].ToString());

            if (Request.QueryString["RqType"] == "GetData")
            {
                forJson = true;
                // fillData ends the response itself in JSON mode, so nothing after this runs.
                fillData();
            }
            else if (Request.QueryString["RqType"] == "GetDataSearch")
            {
                RbtnSoftware.SelectedIndex = -1;
                // The software comes from the query string; its value is cast to sSoftwares and
                // stored in session as RegisterNo before any page-load override.
                RbtnSoftware.Items.FindByValue(Request.QueryString["RbtnSoftware"]).Selected = true;
                sSoftwares SoftNo = (sSoftwares)Convert.ToInt16(RbtnSoftware.SelectedValue);
                Session["RegisterNo"] = SoftNo;
                // On the initial call the selection is replaced by the SoftNo kept in session, so
                // both the search and the reply header use that stored software.
                if (Request.QueryString["pageLoad"] == "true")
                {
                    RbtnSoftware.SelectedIndex = -1;
                    SoftNo = (sSoftwares)Session["SoftNo"];
                    RbtnSoftware.Items.FindByValue(Convert.ToInt16(SoftNo).ToString()).Selected = true;
                }
                forJson = true;
                DataTable ObjData = fillSearchData(Request.QueryString["CodeNo"]);
                string Data = JsonConvert.SerializeObject(ObjData);
                Response.Clear();
                // The software number travels in a SoftNo response header while the body holds
                // only the JSON rows.
                Response.AddHeader("SoftNo", Convert.ToInt32(SoftNo).ToString());
                Response.Write(Data);
                Response.End();
            }
            if (!IsPostBack)
            {
                if (Request.QueryString.Count > 0)
                {
                    // Server.Transfer ends this page, so with the marker file present the static
                    // search page is served instead.
                    if(System.IO.File.Exists(Server.MapPath("~/challanregister/challanchrome.txt")))
                        Server.Transfer("PendingChallan_search.htm");
                    // Without CodeNo the date-range register is shown; with it the search criteria
                    // appear and a search for that deductor runs immediately.
                    if (Request.QueryString["CodeNo"] == null)
                    {
                        BtnExit.PostBackUrl = "~/ChallanRegister/Default.aspx";
                        LblHead.Text = "Challan Register";
                        TblRegister.Visible = true;
                        ch.SetDateText(TxtDateFrom);
                        ch.SetDateText(TxtDateTo);
                        TblSearchCritaria.Visible = false;
                    }
                    else
                    {
                        TblRegister.Visible = false;
                        TblSearchCritaria.Visible = true;
                        // Fills assessment years from 2020 down to 1980, newest first.
                        fillAssYear(2020, 1980);
                        fillSearchType();
                        ch.SetDateText(txtSearchDateFrom);
                        ch.SetDateText(txtSearchDateTo);
                        ch.SetDigitText(TxtSearchAmountFrom);
                        ch.SetDigitText(txtSearchAmountTo);
                        BtnSearchShow_Click(sender, e);
                    }
                }
                else
                {
                    if(System.IO.File.Exists(Server.MapPath("~/challanregister/challanchrome.txt")))
                        Server.Transfer("PendingChallan.htm");
                    TblRegister.Visible = false;
                    BtnExit.Visible = false;
                    fillData();
                    this.Focus();
                    TblSearchCritaria.Visible = false;
                }
            }
            // Both amount boxes call the same client function with the From, To and status-label
            // client IDs when focus leaves either box; this runs on every request.
            TxtSearchAmountFrom.Attributes.Add("onblur", "return getstatus('" + TxtSearchAmountFrom.ClientID + "','" + txtSearchAmountTo.ClientID + "','" + LblAmtStatus.ClientID + "')");
            txtSearchAmountTo.Attributes.Add("onblur", "return getstatus('" + TxtSearchAmountFrom.ClientID + "','" + txtSearchAmountTo.ClientID + "','" + LblAmtStatus.ClientID + "')");
            // Sort options are added only on first load, and view state keeps them on postback;
            // each value is a DataView sort expression, with Desc putting the newest year or date
            // first.
            if (!IsPostBack)
            {
                this.DdlSort.Items.Add(new System.Web.UI.WebControls.ListItem("Code", "DeductorCode"));
                this.DdlSort.Items.Add(new System.Web.UI.WebControls.ListItem("Name", "DeductorName"));
                this.DdlSort.Items.Add(new System.Web.UI.WebControls.ListItem("Year", "AssessmentYear Desc"));
                this.DdlSort.Items.Add(new System.Web.UI.WebControls.ListItem("Clearing Date", "ClearingDate Desc"));
                this.DdlSort.Items.Add(new System.Web.UI.WebControls.ListItem("Dispatch Date", "DispatchDate Desc"));
            }
        }
        private void fillSearchType()
        {
            // The type list is built from the third table of the result; when any table is
            // present, the code indexes three.
            DataSet ds = dc.FillDataset("uspGetTaxServicePaymentList", "@QryType", 0);
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                DataTable dtTakenDeduction = ds.Tables[1];
                DataTable dtSearch = ds.Tables[2];
                DataView dv = dtSearch.DefaultView;
                sSoftwares eSw = sSoftwares.No_Software;
                // An unset value, 99, All, or any software not listed below leaves RowFilter
                // empty, so every payment type is listed.
                if (RbtnSoftware.SelectedValue == "99")
                    eSw = sSoftwares.No_Software;
                else
                    eSw = (sSoftwares)Convert.ToInt32(RbtnSoftware.SelectedValue);
                switch (eSw)
                {
                    case sSoftwares.ComputaxPro:
                        // Each case keeps rows whose applyfor text contains the given fragment; a
                        // row can match more than one software.
                        dv.RowFilter = "applyfor like '%280%' or applyfor like '%282%'";
                        break;
                    case sSoftwares.COEfile:
                        dv.RowFilter = "applyfor like '%281%'";
                        break;
                    case sSoftwares.COMpuTaxGold:
                        dv.RowFilter = "applyfor like '%TR-6 / GAR 7%'";
                        break;
                    case sSoftwares.TDS:
                        dv.RowFilter = "applyfor like '%283%'";
                        break;
                    case sSoftwares.VAT:
                        dv.RowFilter = "applyfor like '%299%' ";
                        break;
                    case sSoftwares.COptax:
                        dv.RowFilter = "applyfor like '%PMT%' ";
                        break;
                    case sSoftwares.All:
                        break;
                }
                DDlSearchTypeofChallan.DataSource = dv;
                this.DDlSearchTypeofChallan.DataValueField = "PayId";

                this.DDlSearchTypeofChallan.DataTextField = "PayDisc";
                this.DDlSearchTypeofChallan.DataBind();
                // A blank entry with value 0 goes first; fillSearchData treats 0 or an empty value
                // as no type filter.
                this.DDlSearchTypeofChallan.Items.Insert(0, new System.Web.UI.WebControls.ListItem("", "0"));
            }
        }

        private DataTable fillSearchData(string DrCode)
        {
            DataConn dc = new DataConn();
            DataSet dsChallanRegister = new DataSet();
            sSoftwares SoftNo = sSoftwares.No_Software;
            SoftNo = (sSoftwares)Convert.ToInt16(RbtnSoftware.SelectedValue);
            // Each filled control appends an "and" clause; for example, code A1, year 2019 and
            // amount-from 500 give "isDeleted=0  and deductorcode='A1' and AssessmentYear=2019 and
            // Total>=500".
            string strCriteria = "isDeleted=0 ";
            // A null code also passes this test and yields deductorcode=''; single quotes are
            // doubled so the value stays inside its quoted literal.
            if (DrCode != "")
                strCriteria += " and deductorcode='" + (DrCode ?? "").Replace("'", "''") + "'";
            // With the first option or none selected, the register is loaded without a software
            // argument; any later option loads that software's rows.
            if (RbtnSoftware.SelectedIndex > 0)
                dsChallanRegister = dc.FillChallanRegister(UserId, SoftNo);
            else
                dsChallanRegister = dc.FillChallanRegister(UserId);
            if (DDlSearchYear.SelectedValue != "0" && DDlSearchYear.SelectedValue != "")
                strCriteria += " and AssessmentYear=" + DDlSearchYear.SelectedValue.ToString();
            if (DDlSearchTypeofChallan.SelectedValue != "0" && DDlSearchTypeofChallan.SelectedValue != "")
                strCriteria += " and paytype=" + DDlSearchTypeofChallan.SelectedValue;
            string sLit;
            // Text that does not parse adds "1=0", which matches no row, so bad input yields an
            // empty result instead of a filter error.
            if (TxtSearchAmountFrom.Text.Trim() != "")
                strCriteria += " and " + (TryFilterAmount(TxtSearchAmountFrom.Text, out sLit) ? "Total>=" + sLit : "1=0");
            if (txtSearchAmountTo.Text.Trim() != "")
                strCriteria += " and " + (TryFilterAmount(txtSearchAmountTo.Text, out sLit) ? "Total<=" + sLit : "1=0");
            if (txtSearchDateFrom.Text.Trim() != "")
                strCriteria += " and " + (TryFilterDate(txtSearchDateFrom.Text, out sLit) ? "DispatchDate>=" + sLit : "1=0");
            if (txtSearchDateTo.Text.Trim() != "")
                strCriteria += " and " + (TryFilterDate(txtSearchDateTo.Text, out sLit) ? "DispatchDate<=" + sLit : "1=0");
            // 1 keeps challans neither dispatched nor cleared, 2 dispatched but not cleared, and 3
            // cleared; any other value adds no status clause.
            switch (RblCTStatus.SelectedValue)
            {
                case "1":
                    strCriteria += " and isdispatch=0 and isclear=0";
                    break;
                case "2":
                    strCriteria += " and isdispatch=1 and isclear=0";
                    break;
                case "3":
                    strCriteria += " and isclear=1";
                    break;
            }
            DataView dv = dsChallanRegister.Tables[0].DefaultView;
            dv.RowFilter = strCriteria;
            dv.Sort = "deductorcode";
            // JSON callers get a detached copy of the filtered, sorted rows; otherwise the grid is
            // bound, the heading set, and null returned.
            if (forJson == true)
                return dv.ToTable();
            if (dv.Count > 0)
            {
                LblHead.Text = "Search Challan of :" + dv[0]["DeductorName"].ToString();
            }
            else
                LblHead.Text = "Record Not Available";
            LblHead.Text = LblHead.Text;
            GrvSearch.DataSource = dv;
            GrvSearch.DataBind();
            return null;
        }
        /// <summary>
        /// Re-renders the parsed number in invariant form, so "1,234.50" becomes 1234.50 in the
        /// filter; unparsable text returns false with literal null.
        /// </summary>
        private static bool TryFilterAmount(string s, out string literal)
        {
            decimal v;
            literal = null;
            if (!decimal.TryParse(s.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out v))
                return false;
            literal = v.ToString(CultureInfo.InvariantCulture);
            return true;
        }
        /// <summary>
        /// DataView expressions need dates between # signs in month/day/year order; a date-only
        /// input becomes midnight, so a To bound excludes rows timed later that same day.
        /// </summary>
        private static bool TryFilterDate(string s, out string literal)
        {
            DateTime d;
            literal = null;
            if (!DateTime.TryParse(s.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return false;
            literal = "#" + d.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            return true;
        }
        /// <summary>
        /// Counts down from iStart to iEnd inclusive; each label pairs a year with the last two
        /// digits of the next, so 2020 gives text "2020-21" and value "2020".
        /// </summary>
        private void fillAssYear(int iStart, int iEnd)
        {
            DDlSearchYear.Items.Clear();
            DDlSearchYear.Items.Add(new System.Web.UI.WebControls.ListItem("", "0"));
            for (int i = iStart; i >= iEnd; i--)
            {
                string Str = (i).ToString() + "-" + Convert.ToString(i + 1).Substring(2);
                string StrV = i.ToString();
                DDlSearchYear.Items.Add(new System.Web.UI.WebControls.ListItem(Str, StrV));
            }
        }
        private void fillData()
        {
            DataConn dc = new DataConn();
            DataSet dsChallanRegister = new DataSet();
            dsChallanRegister = dc.FillChallanRegister(UserId);
            DataView dv = dsChallanRegister.Tables[0].DefaultView;
            // Pending means no ClearingDate and not deleted.
            dv.RowFilter = "ClearingDate is null and isDeleted=0";
            if (forJson == true)
            {
                dv.Sort = "DeductorCode";
                string Data = JsonConvert.SerializeObject(dv.ToTable());
                Response.Clear();
                Response.Write(Data);
                // Response.End stops here in JSON mode, so resetting forJson and binding happen
                // only on the page path.
                Response.End();
            }
            forJson = false;
            GrvPending.DataSource = dv;
            GrvPending.DataBind();

        }
        protected void BtnShow_Click(object sender, EventArgs e)
        {
            // Only the From date is required; an empty To is set to From, giving a one-day range.
            if (TxtDateFrom.Text.Trim() == "")
            {
                LblHead.Text = "Enter Date Range";
                LblHead.ForeColor = Color.Red;
                return;
            }
            LblHead.ForeColor = Color.Black;

            DataConn dc = new DataConn();
            DataSet dsChallanRegister = new DataSet();
            dsChallanRegister = dc.FillChallanRegister(UserId);
            DataView dv = dsChallanRegister.Tables[0].DefaultView;
            if (TxtDateTo.Text.Trim() == "")
                TxtDateTo.Text = TxtDateFrom.Text;
            string Criteria = "";
            // Index 0 adds no software clause; any later option matches SwName equal to "Compu"
            // followed by the item text.
            if (RadioButtonList1.SelectedIndex > 0 )
                Criteria = " and SwName='Compu" + RadioButtonList1.SelectedItem.Text + "'";
            string sFrom, sTo;
            // Both bounds must parse, otherwise the same range message is shown and nothing is
            // bound.
            if (!TryFilterDate(TxtDateFrom.Text, out sFrom) || !TryFilterDate(TxtDateTo.Text, out sTo))
            {
                LblHead.Text = "Enter Date Range";
                LblHead.ForeColor = Color.Red;
                return;
            }
            dv.RowFilter = "isDeleted=0 and dispatchdate >=" + sFrom + " and dispatchdate <=" + sTo + " " + Criteria;
            // DdlSort values are sort expressions, e.g. "ClearingDate Desc" puts the latest
            // clearing first.
            dv.Sort = DdlSort.SelectedValue;
            if (dv.Count > 0)
                LblHead.Text = "Challan Register Date From " + TxtDateFrom.Text + " To " + TxtDateTo.Text;
            else
                LblHead.Text = "Challan Register Data Not Found";
            GrvChallanRegister.DataSource = dv;
            GrvChallanRegister.DataBind();
        }
        protected void BtnSearchShow_Click(object sender, EventArgs e)
        {
            // On postback forJson is false, so this binds GrvSearch and sets the heading instead
            // of returning data.
            fillSearchData(Request.QueryString["CodeNo"]);
        }

        protected void BtnExit_Click(object sender, EventArgs e)
        {
            // With a query string and the criteria hidden, Exit clears the search grid and shows
            // the criteria again; otherwise it opens party selection, passing this page and the
            // exit target in the query.
            if (Request.QueryString.Count > 0 && TblSearchCritaria.Visible == false)
            {
                GrvSearch.DataSource = null;
                GrvSearch.DataBind();
                TblSearchCritaria.Visible = true;
                return;
            }
                Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?Formname=~/ChallanRegister/PendingChallan.aspx&ExitForm=~/ChallanRegister/Default.aspx");
        }
        protected void RbtnSoftware_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the payment-type list so it matches the newly chosen software.
            fillSearchType();
        } 

        protected void RadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
        {}
        /// <summary>
        /// Repeats BtnShow_Click's checks and filtering, then prints the view as RTF instead of
        /// binding a grid.
        /// </summary>
        protected void Button1_Click(object sender, System.EventArgs e)
        {
            if (TxtDateFrom.Text.Trim() == "")
            {
                LblHead.Text = "Enter Date Range";
                LblHead.ForeColor = Color.Red;
                return;
            }
            LblHead.ForeColor = Color.Black;
            DataConn dc = new DataConn();
            DataSet dsChallanRegister = new DataSet();
            dsChallanRegister = dc.FillChallanRegister(UserId);
            DataView dv = dsChallanRegister.Tables[0].DefaultView;
            if (TxtDateTo.Text.Trim() == "")
                TxtDateTo.Text = TxtDateFrom.Text;
            string Criteria = "";
            if (RadioButtonList1.SelectedIndex > 0)
                Criteria = " and SwName='Compu" + RadioButtonList1.SelectedItem.Text + "'";
            string sFrom, sTo;
            if (!TryFilterDate(TxtDateFrom.Text, out sFrom) || !TryFilterDate(TxtDateTo.Text, out sTo))
            {
                LblHead.Text = "Enter Date Range";
                LblHead.ForeColor = Color.Red;
                return;
            }
            dv.RowFilter = "isDeleted=0 and dispatchdate >=" + sFrom + " and dispatchdate <=" + sTo + " " + Criteria;
            dv.Sort = DdlSort.SelectedValue;
            if (dv.Count > 0)
                LblHead.Text = "Challan Register Date From " + TxtDateFrom.Text + " To " + TxtDateTo.Text;
            else
                LblHead.Text = "Challan Register Data Not Found";
            ChallanRegisterPrint RTFPrint = new ChallanRegisterPrint();
            RTFPrint.ColWdth = new short[] { 500, 1500, 5000, 6300, 7500, 8800, 10100, 0 };
            // Each inner array lists the fields stacked in one column, e.g. name, bank and branch
            // share the third; ColHeading gives the seven headings in the same order.
            RTFPrint.ColNames = new string[][]{new string[]{"SrNo"},new string[]{"DeductorCode"},
                            new string[]{"DeductorName","bank","bankbranch"},new string[]{"Total"},
                            new string[] {"ShortName","SwName","AssessmentYear"},
                            new string[]{"DispatchDate", "ChequeNo"},new string[]{"ClearingDate"} };
			RTFPrint.ColHeading = new string[] { "S. No", "Code", "Name / Bank & Branch", "Amount", "Nature/ Software/ Year", "Deposited Date / Cheque No", "Clearing Date" };
            // The heading reuses the label text just set, so an empty result prints "Challan
            // Register Data Not Found".
            RTFPrint.ReportHeading= LblHead.Text;
            string StrData= RTFPrint.GeneratePrint(dv);
            // The RTF text and a file-name flag go through session; the startup script then opens
            // RTF.aspx in a new window after the page loads.
            Session["sFilename"] = "P";
            Session["sRtfVal"] = StrData;
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "window.open('RTF.aspx');", true);
        }
    }
