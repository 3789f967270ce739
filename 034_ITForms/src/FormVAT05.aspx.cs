/*
 * Applies grid edits for form VAT-05 straight to the database through stored procedures, with the
 * client, assessment year and master serial number taken from the session. Four query-string keys
 * are checked independently, in the order QryString, QString, Update, grdno, and each one present
 * runs its own command. One request can therefore trigger several commands. Each block replaces
 * the shared dbcmd before adding its parameters, and nothing is written to the response.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

public partial class ITForms_RVAT_Ajax_FormVAT05 : System.Web.UI.Page, IRequiresSessionState
{
    string ClientId = "", AssYear = "", QryString;
    int SrNo;

    /// <summary>
    /// dbcon is built once per request for the session year. dbcmd holds whichever command the
    /// latest block set up.
    /// </summary>
    Database dbcon;
    DbCommand dbcmd;
    protected void Page_Load(object sender, EventArgs e)
    {

        ClientId = Session["ClientId"].ToString();
        // Only the first four characters of ITAssYear are kept. The same string is later passed to
        // Int16 parameters, so it must be numeric.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        dbcon = new Function().GetDatabaseConnection(61, Convert.ToInt16(AssYear));
        Response.Cache.SetCacheability(HttpCacheability.Server);

        if (Request.QueryString["QryString"] != null)
        {
            QryString = Request.QueryString["QryString"].ToString().Trim();
            // The whole QryString value is passed with query type 3 of usp_rvt_05.
            dbcmd = dbcon.GetStoredProcCommand("usp_rvt_05");
            dbcon.AddInParameter(dbcmd, "@QryType", DbType.Int16, 3);
            dbcon.AddInParameter(dbcmd, "@ClientId", DbType.String, ClientId);
            dbcon.AddInParameter(dbcmd, "@AssYear", DbType.Int16, AssYear);
            dbcon.AddInParameter(dbcmd, "@QryString", DbType.String, QryString);
            dbcon.AddInParameter(dbcmd, "@SrNo", DbType.Int32, SrNo);
            // Each block executes its command immediately, before the next key is examined.
            dbcon.ExecuteNonQuery(dbcmd);
        }
        if (Request.QueryString["QString"] != null)
        {
            string strqry = Request.QueryString["QString"].ToString().Trim();
            // The else belongs to the inner if. Gridno 3, 4, 5 or 6 uses the intend procedure, and
            // any other present value uses the surety procedure.
            if (Request.QueryString["Gridno"] != null)
                if (Request.QueryString["Gridno"].ToString() == "3" || Request.QueryString["Gridno"].ToString() == "4" || Request.QueryString["Gridno"].ToString() == "5" || Request.QueryString["Gridno"].ToString() == "6")
                    dbcmd = dbcon.GetStoredProcCommand("usp_rvt_05_Intend");
                else
                    dbcmd = dbcon.GetStoredProcCommand("usp_rvt_05_Surety");
            dbcon.AddInParameter(dbcmd, "@QryType", DbType.Int16, 2);
            dbcon.AddInParameter(dbcmd, "@ClientId", DbType.String, ClientId);
            dbcon.AddInParameter(dbcmd, "@AssYear", DbType.Int16, AssYear);
            dbcon.AddInParameter(dbcmd, "@FieldType", DbType.String, "s");
            dbcon.AddInParameter(dbcmd, "@MasterSrNo", DbType.Int32, SrNo);
            // RowId and Gridno are converted to Int16. A missing value becomes 0, and a
            // non-numeric one throws.
            dbcon.AddInParameter(dbcmd, "@SrNo", DbType.Int16, Convert.ToInt16(Request.QueryString["RowId"]));
            dbcon.AddInParameter(dbcmd, "@Gridno", DbType.Int16, Convert.ToInt16(Request.QueryString["Gridno"]));
            dbcon.AddInParameter(dbcmd, "@QString", DbType.String, strqry);
            dbcon.ExecuteNonQuery(dbcmd);
        }
        if (Request.QueryString["Update"] != null)
        {
            dbcmd = dbcon.GetStoredProcCommand("usp_rvt_05_Intend");

            // Update=3 maps to query type 3 of the intend procedure, and Update=5 maps to query
            // type 4.
            if (Convert.ToInt16(Request.QueryString["Update"]) == 3)
                dbcon.AddInParameter(dbcmd, "@QryType", DbType.Int16, 3);
            else if (Convert.ToInt16(Request.QueryString["Update"]) == 5)
                dbcon.AddInParameter(dbcmd, "@QryType", DbType.Int16, 4);

            dbcon.AddInParameter(dbcmd, "@MasterSrNo", DbType.Int32, SrNo);
            dbcon.AddInParameter(dbcmd, "@ClientId", DbType.String, ClientId);
            dbcon.AddInParameter(dbcmd, "@AssYear", DbType.Int16, AssYear);
            dbcon.ExecuteNonQuery(dbcmd);

        }
        if (Request.QueryString["grdno"] != null)
        {

            dbcmd = dbcon.GetStoredProcCommand("usp_rvt_05_Intend");
            dbcon.AddInParameter(dbcmd, "@QryType", DbType.Int16, 6);
            dbcon.AddInParameter(dbcmd, "@ClientId", DbType.String, ClientId);
            dbcon.AddInParameter(dbcmd, "@MasterSrNo", DbType.Int32, SrNo);
            dbcon.AddInParameter(dbcmd, "@AssYear", DbType.Int16, AssYear);
            // grdno and grdno1 go to query type 6 as @GridNo and @GridNo1. A missing grdno1 is
            // sent as 0.
            dbcon.AddInParameter(dbcmd, "@GridNo", DbType.Int16, Convert.ToInt16(Request.QueryString["grdno"]));
            dbcon.AddInParameter(dbcmd, "@GridNo1", DbType.Int16, Convert.ToInt16(Request.QueryString["grdno1"]));
            dbcon.ExecuteNonQuery(dbcmd);
        }



    }
}
