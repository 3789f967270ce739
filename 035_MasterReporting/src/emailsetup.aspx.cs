/*
 * Lists all mail accounts in a repeater and also answers two data requests. Page_Load always binds
 * the list first. "get=1" returns only the repeater's HTML, and "get=2" runs action 106 for an
 * AccId and returns "OK" or "ERROR"; Response.End stops the rest of the page in both cases.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Data;
using System.Collections.Specialized;
public partial class Master_dsc_emailsetup : System.Web.UI.Page
{
    dataConnSQL dcn;
    frontEndFunctions frn;
    string sGoTo = "~/Master/Forms/Frmsetup.aspx";
    NameValueCollection q;
    DataSet ds;
    DataView dvFilters;
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions();
        dcn = new dataConnSQL(0, 0);
        q = frn.FQSDecrypt(Request.QueryString);
        FillList();
        // "get" and "AccId" are read from the raw query string, not from the decrypted q.
        if(Request.QueryString["get"] != null && Request.QueryString["get"]=="1")
            {
                Response.Clear();
                HtmlTextWriter hw = new HtmlTextWriter(Response.Output);
                rptList.RenderControl(hw);
                Response.End();
            }
            else if(Request.QueryString["get"] != null && Request.QueryString["get"]=="2")
            {
                dcn.ExecNonQry("usp_co_dsc_emailaccounts","@Qtype~@accid",106,Request.QueryString["AccId"]);
                Response.Clear();
                Response.Write(string.IsNullOrEmpty(dcn.LastError) ? "OK" : "ERROR");
                Response.End();
            }

        if (q["GoTo"] != null)
        {
            sGoTo = q["GoTo"].Replace("__", "=");
        }
        dvHelp.Visible = false;
        // The help panel appears only when the return URL contains "dscmanagement", in any case;
        // Session["OPJ"] makes openHelp run once per session.
        if(sGoTo.ToLower().Contains("dscmanagement"))
        {
            dvHelp.Visible = true;
            if(Session["OPJ"] == null )
            {
                Session["OPJ"] = "OK";
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "openHelp();", true);
            }

        }
       
        A2.HRef = this.Page.ResolveClientUrl(sGoTo);
    }
    private void FillList()
    {
        ds = dcn.FillDataset("usp_co_dsc_emailaccounts","@Qtype",0);
        rptList.DataSource = ds;
        rptList.DataBind();
    }
}
