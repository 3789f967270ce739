/*
 * Shows the non-virtual email accounts and also answers two request types through the "get" query
 * value. get=1 returns only the rendered account list, and get=2 runs an account action for AccId
 * and replies "OK". Both end the response early. A normal load sets the back link from the
 * decrypted GoTo value and shows a help panel when that target points to DSC management.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Web.UI;
using CalriMex.CommFunctions;

public partial class mailsetup_emailsetup : System.Web.UI.Page
{
    dataConnSQL dcn;
    frontEndFunctions frn;
    NameValueCollection q;

    DataSet ds;
    DataView dvFilters;

    string sGoTo = "../switchboard.aspx";
    
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions();
        dcn = new dataConnSQL(0, 0);

        q = frn.FQSDecrypt(Request.QueryString);        

        FillList();
        
        // FillList runs first so the get=1 branch has bound rows to render.
        if (Request.QueryString["get"] != null && Request.QueryString["get"] == "1")
        {
            Response.Clear();
            HtmlTextWriter x = new HtmlTextWriter(Response.Output);
            rptList.RenderControl(x); 
            Response.End();
        }
        else if (Request.QueryString["get"] != null && Request.QueryString["get"] == "2")
        {
            dcn.ExecNonQry("usp_co_dsc_emailaccounts", "@Qtype~@accid", 106, Request.QueryString["AccId"]);
            
            Response.Clear();
            Response.Write("OK");
            Response.End();
        }

        if (q["GoTo"] != null)
        {
            // "__" stands for "=" in GoTo, e.g. "page.aspx?x__1" becomes "page.aspx?x=1".
            sGoTo = q["GoTo"].Replace("__", "=");
        }

         dvHelp.Visible = false;

        if (sGoTo.ToLower().Contains("dscmanagement"))
        {
            dvHelp.Visible = true;

            // The OPJ session flag means the help opens by itself only once per session.
            if (Session["OPJ"] == null)
            {
                Session["OPJ"] = "OK";
                ClientScript.RegisterStartupScript(this.GetType(), ClientID, "openHelp();", true);
            }            
        }

        A2.HRef = Page.ResolveClientUrl(sGoTo);
    }

    private void FillList()
    {
        // This replaces the connection made in Page_Load, so the later get=2 call also uses it.
        dcn = new dataConnSQL(15, 0);
        ds = dcn.FillDataset("usp_mail_SetupAccounts", "@QType", 3);

        DataView dv = ds.Tables[0].DefaultView;
        dv.RowFilter = "isVirtual is null or isVirtual=0";

        rptList.DataSource = dv;
        rptList.DataBind();
    }
}
