/*
 * Fills the email template drop-down and wires it to a client-side handler. On the first load,
 * FillTemplate binds the list from the reader that GetTemplate opens, then disposes it.
 * GetTemplate sets the stored procedure's outstanding flag from the optional singlemail query
 * value: a missing value or 0 gives 1, and any other number gives 2. Every response is marked
 * no-cache, so the browser requests the page again instead of reusing a stored copy.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Data;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex;
using CalriMex.Function;

public partial class Bill_Mailoutstanding : System.Web.UI.Page
{
    public int mailhtm = 0;
    public int mainscren = 0;
    public string Func_id;
    public string AssYear;
    public string alpha;
    public string formtype;
    public string Trunoverflag;
    public string periodid;
    public string sort1;
    public string selectRP;
    public string grpno;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");

        string CmsDomain = CMSSettings.CmsDomain;

        if (!IsPostBack)
        {
            // Binding runs only on the initial request, so a postback does not rebind the list.
            FillTemplate();
            // The handler receives the generated client IDs of the template list, message box,
            // subject box and message list, so the script can find those controls after ASP.NET
            // renames them.
            ddltemplete.Attributes.Add("onChange", "ddlch(" + ddltemplete.ClientID + "," + txtmsg.ClientID + "," + txtsubject.ClientID + "," + ddlmsg.ClientID + ",0);");
        }
    }
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    private void FillTemplate()
    {
        // The using block disposes the reader as soon as DataBind has read all rows.
        using (IDataReader reader = GetTemplate(0))
        {
            ddltemplete.DataSource = reader;
            ddltemplete.DataBind();
        }
    }
    private IDataReader GetTemplate(int flag)
    {
        int Outstangingflg = 0;

        // For example, singlemail=3 gives a flag of 2 below, and no singlemail gives 1. A
        // non-numeric value makes Convert.ToInt16 throw a FormatException.
        if (Request.QueryString["singlemail"] != null)
            Outstangingflg = Convert.ToInt16(Request.QueryString["singlemail"].ToString().Trim());

        Function obj = new Function();
        Database db = obj.GetDatabaseConnection(99, 0);
        IDataReader reader = null;
        System.Data.Common.DbCommand cmd = db.GetStoredProcCommand("usp_Mst_getEmailTemplatedata");
        db.AddInParameter(cmd, "@qrytype", DbType.String, "selectnameid");
        db.AddInParameter(cmd, "@softid", DbType.Int16, 0);
        db.AddInParameter(cmd, "@nType", DbType.Int16, Convert.ToInt16(5));
        if (Outstangingflg == 0)
            db.AddInParameter(cmd, "@outstandingflag", DbType.Int16, 1);
        else
            db.AddInParameter(cmd, "@outstandingflag", DbType.Int16, 2);
        // The reader is returned still open. The caller owns it and must dispose it, as
        // FillTemplate does.
        reader = db.ExecuteReader(cmd);

        return reader;
    }
    /// <summary>
    /// Returns the given table unchanged.
    /// </summary>
    private DataTable setGetTemplate(DataTable dt1)
    {
        return dt1;
    }

}
