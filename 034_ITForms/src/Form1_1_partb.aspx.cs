/*
 * Shows an editable eleven-column grid of Part B annexure rows for the record named by the session
 * identifiers. Page_Load copies four session values into hidden fields on first load only. It then
 * calls SetGrid, which configures the grid and hands off to FillGrid for binding. FillGrid reads
 * the rows once through the usp_itf_GetFormData procedure and then serves them from a
 * session-cached table. Postbacks skip this whole path, so the grid is configured and bound only
 * on the first request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using CalriMex.CommFunctions;

public partial class ITForms_Form1_1_partb : System.Web.UI.Page
{
    DataSet dst;
    dataConnSQL dcn;
    frontEndFunctions frn = new frontEndFunctions();

    protected HtmlHead Head1;
    protected HiddenField HdnUserId;
    protected HiddenField HdnSrNo;
    protected HiddenField HdnAssYear;
    protected HiddenField HdnPartyCode;
    protected co_grid.co_grid gridsec80c;
    protected Panel Panel1;
    protected Button btnExit;
    protected HtmlForm form1;

    #region Profile Property
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }
    #endregion
    #region ApplicationInstance Property
    protected HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        Panel1.GroupingText = "<b>" + "Part B" + "</b>";
        dcn = new dataConnSQL(0, 0);
        if (!IsPostBack)
        {
            // Expects all four session keys to be present. The hidden fields then carry the
            // identifiers that FillGrid passes as procedure parameters.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();

            SetGrid();

            // The client handler closes the window and returns false, so clicking Exit sends no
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

        // Each layout string below is split on '~' into eleven entries, one per column, matching
        // NoofColumns. The fourth position, for example, reads width 100, type N, two decimals and
        // alignment R, and the other N columns likewise get two decimals and R.
        gridsec80c.ColumnWidth = "200~200~200~100~100~100~100~100~100~100~100";

        gridsec80c.Top1RowHead = "Name of non-resident Providing specified service~Address of non-resident referred to in column 2~Pan if available of non-resident referred to column 2~Amount of consideration for specified services paid/credited~Date of payment/credit of amount of consideration for specified service~Equalisatiion Levy~Interest~Penalty~BSR Code~Challan Sl. No.~Date of which amount deposited";

        gridsec80c.NoofColumns = 11;

        gridsec80c.SetColumnType("T~T~T~N~D~N~N~N~T~T~D");

        gridsec80c.DecimalFormat = "0~0~0~2~0~2~2~2~0~0~0";

        gridsec80c.setColumnAlignment("L~L~L~R~L~R~R~R~L~L~L");

        FillGrid();
    }

    private void FillGrid()
    {
        DataSet dst = new DataSet();

        // The database is queried only while the session holds no cached table. Every later load
        // reads the cached table instead.
        if (Session["Form1_1_annexure"] == null)
        {
            dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi", new object[] { "tbl_itf_Form1_1_annexure", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, "" });
            // PartyCode is dropped before the table is cached, so neither the cache nor the grid
            // carries that column.
            dst.Tables[0].Columns.Remove("PartyCode");
            Session.Add("Form1_1_annexure", dst.Tables[0]);
        }
        else
        {
            DataTable dtnew = (DataTable)Session["Form1_1_annexure"];            
            dst.Merge(dtnew);
        }

        gridsec80c.DataSource = dst;
        gridsec80c.DataBind();
    }    
}
