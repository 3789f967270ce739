/*
 * Serves an AJAX print request by turning a table stored in session into RTF output. When the
 * query string has AjaxId, the page copies the session table "printTaxtbl" into a new DataSet and
 * looks up the client name for the session code. It passes these, with the year, soft flag and
 * form number from the query string, to clsprintdms. The text from PrintRTF is written as the
 * whole response. Requests without AjaxId render the page normally.
 */
using System.Web.Profile;
using System.Web;
using System;
using System.Data;
using RTFDoc;
using CalriMex;

using DMSControls;
public partial class CompuDMS_Ajax_print : System.Web.UI.Page
{
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }
    protected new HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }
    #region Event functions
    protected void Page_Load(object sender, EventArgs e)
    {
        // Output may be cached on the server, not by the browser.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        if (Request.QueryString["AjaxId"] != null)
        {
            RTF objRTFJs = new RTF();
            DataSet printds = new DataSet();
            System.Data.DataTable dt = (DataTable)Session["printTaxtbl"];
            // If no table is held in session, the response ends with an empty body.
            if (dt == null)
            {
                Response.End();
                return;
            }

            // A DataTable can belong to only one DataSet, so a copy is added; the table kept in
            // session is left untouched.
            printds.Tables.Add(dt.Copy());

            string Yr = "";

            if (Request.QueryString["Yr"] != null)
                Yr = Request.QueryString["Yr"].ToString();
            string Code = Session["DMSCodeNo"].ToString(), cname = string.Empty;

            CalriMex.Pridedor objCoffice = new CalriMex.Pridedor();

            // Only the first row is read, so cname stays empty when no client matches; the reader
            // is disposed on leaving the block.
            using (IDataReader c = objCoffice.GetClientDetail("Name", Code, 0, false))
            {
                if (c.Read()) cname = (c["name"].ToString().Trim().ToLower());
            }

            string SoftFlag = "";
            if (Request.QueryString["softflag"] != null)
                SoftFlag = Request.QueryString["softflag"].ToString();

            String FormName = "";
            if (Request.QueryString["formno"] != null)
                FormName = Request.QueryString["formno"].ToString();

            // Query values that are absent reach clsprintdms as empty strings.
            clsprintdms obj = new clsprintdms(printds, Yr, cname, FormName, SoftFlag);

            string sPrint = obj.PrintRTF(objRTFJs);
            // Response.End stops the rest of the page pipeline, so only the RTF text is sent.
            Response.Write(sPrint);
            Response.End();
        }
    }
    #endregion

}
