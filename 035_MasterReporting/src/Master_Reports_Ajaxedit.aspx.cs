/*
 * Looks up a client's status code for the `codeno` query value through the `Uspindividual` stored
 * procedure and stores edit mode, code number, status, status name and a return page in session.
 * It then writes one relative URL as the whole response body. When the session's `Software` value
 * is COMPUTDS, the URL always points to the TDS page. Otherwise the status code picks the
 * individual, HUF or company form.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Web.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class Master_Reports_Ajaxedit : System.Web.UI.Page
{
    private Function Fun = new Function();
    protected void Page_Load(object sender, EventArgs e)
    {
        string codeno = "";
        if (Request.QueryString["codeno"] != null)
        codeno = Request.QueryString["codeno"].ToString();

        string swstr = "";
        if (Session["swstrForReg"] != null)
        {
            swstr = "?swstr=" + Session["swstrForReg"].ToString();
        }
        Session["Mode"] = "Update";
        Session["CodeNo"] = codeno;
        // The return page carries a `swstr` query value only when `Session["swstrForReg"]` is set.
        Session["GoPagePath"] = "~/Master/Reports/frmActiveDactiveRep.aspx" + swstr;

        Database Db = Fun.GetDatabaseConnection(0, 0);
        DbCommand DbCmd;
        frontEndFunctions frt = new frontEndFunctions();
        DbCmd = Db.GetStoredProcCommand("Uspindividual");
        Db.AddInParameter(DbCmd, "@QryType", DbType.String, "Status");
        Db.AddInParameter(DbCmd, "@CodeNo", DbType.String, codeno);

        string Status = "";
        // ExecuteScalar returns null for an unknown code number, which reads as an empty status.
        Status = Convert.ToString(Db.ExecuteScalar(DbCmd));

        Session["Status"] = Status;
        Session["StatusName"] = Fun.StatusName(Status);

        string url = "";

        // The COMPUTDS branch ignores the status value and encrypts its query with
        // `QueryStringEncryption`. The other branches encrypt theirs with
        // `frontEndFunctions.FQSEncrypt`.
        if (Session["Software"].ToString().ToUpper() == "COMPUTDS")
        {
            string Qry = "CodeNo=" + codeno + "&Status=" + Status;
            url = "../PMPages/FrmPM_TDS.aspx?" + QueryStringEncryption.EncryptQueryString(Qry);
        }
        else
        {
            if (Status == "01")
            {
                url = "../Forms/Frmindividual.aspx?" + frt.FQSEncrypt("Status=" + Status + "&StatusName=" + Fun.StatusName(Status) + "&CodeNo=" + codeno);
            }
            else if (Status == "03" || Status == "05" || Status == "07" || Status == "08" || Status == "11" ||
                Status == "10" || Status == "09")
            {
                url = "../Forms/Frmhuf.aspx?" + frt.FQSEncrypt("Status=" + Status + "&StatusName=" + Fun.StatusName(Status) + "&CodeNo=" + codeno);
            }
            else if (Status == "12" || Status == "13" || Status == "14" || Status == "16")
            {
                url = "../Forms/Frmcompany.aspx?" + frt.FQSEncrypt("Status=" + Status + "&StatusName=" + Fun.StatusName(Status) + "&CodeNo=" + codeno);
            }
        }      
        // A status outside the listed codes leaves `url` empty, so the body is blank. For example,
        // "02" or an empty status from an unknown code number writes nothing.
        Response.Write(url);
    }
}
