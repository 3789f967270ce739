/*
 * Shows an editable three-column grid of deduction claims for one form record. The query-string
 * value ntype selects which claims are shown, and "4" changes the panel caption. On the first load
 * the page copies the assessment year, user, serial number and party code from session into hidden
 * fields, sets up the grid and fills it. Rows come from a per-ntype session cache, or from the
 * stored procedure when nothing is cached yet, in which case the result is cached. The current
 * ntype is also kept in session under "Form12BB_ntype".
 */
using CalriMex.CommFunctions;
using System.Data;
using System.Web;
using System.Web.UI;
namespace ITF_CGST.ITForms
{
    public partial class Form12bbSection80c : System.Web.UI.Page
    {
        #region 
        protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
        protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
        protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
        protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
        protected co_grid.co_grid gridsec80c;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.Button btnExit;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        #endregion
        private DataSet dst;
        private dataConnSQL dcn;
        private frontEndFunctions frn = new frontEndFunctions();
        private string ntype = "1";
        protected new global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected new global::System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // ntype must be in the query string, because a missing key gives null and ToString
            // then throws.
            ntype = Request.QueryString["ntype"].ToString();
            Panel1.GroupingText = "<b>Section 80C</b>";
            if (ntype == "4")
                Panel1.GroupingText = "<b>Other sections (e.g. 80E, 80G, 80TTA, etc.)</b>";
            // The connection is rebuilt on every request, postbacks included, because the field
            // does not survive between requests.
            dcn = new dataConnSQL(0, 0);
            if (!IsPostBack)
            {
                // All four session keys must already be set, since a missing one gives null and
                // ToString throws before the grid is built.
                HdnAssYear.Value = Session["ITAssYear"].ToString();
                HdnUserId.Value = Session["ITUserId"].ToString();
                HdnSrNo.Value = Session["EditSrNo"].ToString();
                HdnPartyCode.Value = Session["ItPartyCode"].ToString();
                SetGrid();
                // The Exit button closes the window on the client, and returning false stops the
                // postback.
                btnExit.Attributes.Add("onClick", "javascript:window.close();return false;");
            }
        }
        private void SetGrid()
        {
            gridsec80c.RegisterJSByJquery = true;
            gridsec80c.RegisterJSByJquery = true;
            gridsec80c.RowIdColumn = 1;
            gridsec80c.SendCompleteRow = true;
            gridsec80c.CurrentColumnTotal = false;
            gridsec80c.GridRemoveCellAttribute = true;
            gridsec80c.CanInsertRow = true;
            // Each tilde-separated setting below holds one entry per column, so every list has
            // three entries to match NoofColumns.
            gridsec80c.ColumnWidth = "200~100~500";
            gridsec80c.Top1RowHead = "Nature of claim~Amount~Evidence / particulars";
            gridsec80c.NoofColumns = 3;
            gridsec80c.SetColumnType("T~N~T");
            gridsec80c.DecimalFormat = "0~2~0";
            gridsec80c.setColumnAlignment("L~R~L");
            FillGrid80c();
        }
        private void FillGrid80c()
        {
            DataSet dst = new DataSet();
            // The cache key includes ntype, for example "Form12BB_Deduction1" for ntype "1", so
            // each claim type keeps its own table for the session.
            if (Session["Form12BB_Deduction" + ntype.ToString()] == null)
            {
                int ntypeValue;
                // A non-numeric ntype leaves ntypeValue at 0, which makes the filter " and
                // ntype=0".
                int.TryParse(ntype, out ntypeValue);
                dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi",
                new object[] { "tbl_itf_Form12BB_Deduction", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, " and ntype=" + ntypeValue.ToString() });
                // These two columns are dropped before caching, so both the cached table and the
                // grid carry only the remaining columns. Remove throws if a column is absent.
                dst.Tables[0].Columns.Remove("PartyCode");
                dst.Tables[0].Columns.Remove("ntype");
                Session.Add("Form12BB_Deduction" + ntype.ToString(), dst.Tables[0]);
            }
            else
            {
                DataTable dtt = (DataTable)Session["Form12BB_Deduction" + ntype.ToString()];
                // The grid is always bound to a DataSet, so the cached table is merged into the
                // empty one.
                dst.Merge(dtt);
            }

            //---- for further save
            if (Session["Form12BB_ntype"] == null) Session.Add("Form12BB_ntype", ntype.ToString());
            else Session["Form12BB_ntype"] = ntype.ToString();

            gridsec80c.DataSource = dst;
            gridsec80c.DataBind();
        }
    }
}
