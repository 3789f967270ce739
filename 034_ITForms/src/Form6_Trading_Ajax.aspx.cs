/*
 * Loads the commodity rows of a trading section for one client and assessment year and shows them
 * in an editable grid. Page_Load reads the party code, year, period, edit serial and user from
 * session, and only on the first request calls LoadData. LoadData sets the grid layout, runs the
 * stored procedure and binds the returned DataSet. The exit button returns to the Form 6 page on
 * its first tab.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

public partial class ITFORMS_MPVAT_Form6_Trading : System.Web.UI.Page
{
    private DataSet ds1 = new DataSet();
    string TemplateData = "";

    string Addr = "";
    string Email = "";
    string MNO = "";
    string PHNOR = "";

    private string CodeNo;
    private int AssYear, Period, SrNo;
    private string UserId;
    private string PartyCode, PHNO;
    /// <summary>
    /// The ItPartyCode, ITAssYear and ITUserId session keys must be present, because calling
    /// ToString on a missing entry throws. When their keys are absent, Period defaults to 1 and
    /// SrNo defaults to 0.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        if (Session["Period"] != null)
        {
            Period = Convert.ToInt32(Session["Period"].ToString());
        }
        else
            Period = 1;
        if (Session["EditSrNo"] != null)
        {
            SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        }
        else
            SrNo = 0;
        PartyCode = CodeNo;
        UserId = Session["ITUserId"].ToString();
        // Postbacks skip the database read, so the grid is queried and bound only on the first
        // request.
        if (!IsPostBack)
            LoadData();
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("Form06.aspx?CurrTab=1");
    }
    private void LoadData()
    {
        // The layout is set before DataBind so that the bind uses it. Query type 1 reads the rows
        // for the client, serial number and year, and SrNo is 0 when session held no edit serial.
        setGridProperties();
        Database DbCon = new CalriMex.Function.Function().GetDatabaseConnection(0,Convert.ToInt32(AssYear .ToString()));
        DbCommand dbcmd = DbCon.GetStoredProcCommand("usp_mpvat_Form06Trading");
        DbCon.AddInParameter(dbcmd, "@qryType", System.Data.DbType.Int32, 1);
        DbCon.AddInParameter(dbcmd, "@ClientId", System.Data.DbType.String, Session["ClientId"].ToString());
        DbCon.AddInParameter(dbcmd, "@SrNo", System.Data.DbType.String, SrNo);
        DbCon.AddInParameter(dbcmd, "@AssYear", System.Data.DbType.Int32, AssYear);
        DataSet ds = DbCon.ExecuteDataSet(dbcmd);

        // FixedParameters, ColumnWidth and Top1RowHead use the grid's tilde-separated string
        // format, with one entry per column.
        Grid_Trading.FixedParameters = "Count=3";
        Grid_Trading.DataSource = ds;
        Grid_Trading.DataBind();
    }
    private void setGridProperties()
    {
        Grid_Trading.SendCompleteRow = true;
        Grid_Trading.ShowRowNumberHeading = true;
        Grid_Trading.Width = Unit.Percentage(100); 
        Grid_Trading.ColumnWidth = "250~100~100";
        Grid_Trading.Height = Unit.Pixel(150); 
        Grid_Trading.Top1RowHead = "Commodity~Commodity(HSN) Code~Standard industry Code~(%) of revenue";
        Grid_Trading.pagePath = "MPVAT_6_Ajax.aspx";
        Grid_Trading.StartFromColumn = 2;
        Grid_Trading.RowIdColumn = 1;
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
}
