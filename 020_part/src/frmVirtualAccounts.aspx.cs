/*
 * Manages the virtual addresses of one email account, identified by emailAutoId in the query
 * string. GETLIST, SAVEACC and DELACC each reply with just the rendered account repeater, after
 * saving or deleting where asked. Any other request with a query string renders the full page. The
 * emailAutoId property reads q on every use, which is why SAVEACC adds the id to q before listing.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Web.UI;
using System.IO;

using CalriMex.CommFunctions;
using CalriMex.ProcessMail;

public partial class MailManager_Setup_FrmVirtualAccounts : System.Web.UI.Page
{
    dataConnSQL dcn;
    NameValueCollection q;

    protected void Page_Load(object sender, EventArgs e)
    {       
        dcn = MM.getDcn();
        q = new NameValueCollection(Request.QueryString);

        // Without a query string nothing is bound.
        if (Request.QueryString.Count > 0)
        {
            // Set before dispatch, so under SAVEACC it still holds the value read before the id is
            // added.
            hdnEmailAccId.Value = emailAutoId.ToString();

            if (q["RqType"] == "GETLIST")
            {
                GetList();
                return;
            }
            else if (q["RqType"] == "SAVEACC")
            {
                string sEmailId = q["EmailId"];
                string sDisp = q["DisName"];
                string sAccId = q["EmailAccId"];

                // Without this, FillGrid would read emailAutoId as 0 and list the wrong account.
                q.Add("emailAutoId", sAccId);

                int iEmailId = dcn.ExecNonQry("usp_mail_SetupAccounts", "@QType~@EmailID~@DisplayName~@emailAutoId", 1201, sEmailId, sDisp, sAccId);
                                
                GetList();
                return;
            }
            else if (q["RqType"] == "DELACC")
            {
                string sAccId = q["EmailAccId"];
                dcn.ExecNonQry("usp_mail_SetupAccounts", "@QType~@emailAutoId", 13, sAccId);
                // A reference-constraint failure replies "NA~Emails Exist in this account" and
                // stops; other errors fall through to relisting.
                if (dcn.LastError != null && dcn.LastError != "" && dcn.LastError.Contains("The DELETE statement conflicted with the REFERENCE constraint"))
                {
                    Response.Clear();
                    Response.Write("NA~Emails Exist in this account");
                    Response.End();
                }
                GetList();
                return;
            }

            // Shows the numeric id first; FillGrid replaces it with the EmailId when the second
            // table has a row.
            lblEmailAccount.Text = emailAutoId.ToString();
            FillGrid();
        }
    }

    private void GetList()
    {
        FillGrid();

        Response.Clear();

        StringWriter tw = new StringWriter();
        HtmlTextWriter hw = new HtmlTextWriter(tw);
        // Rendered to a string so only the repeater's markup is sent back.
        rptAccounts.RenderControl(hw);

        Response.Write(tw.ToString());
        Response.End();
    }

    private int emailAutoId
    {
        get
        {
            int iAccId = 0;
            if (q.Count > 0 && q["emailAutoId"] != null)
            {
                // A non-numeric value makes Convert.ToInt32 throw.
                iAccId = Convert.ToInt32(q["emailAutoId"]);
            }

            return iAccId;
        }
    }

    private void FillGrid()
    {
        DataSet ds = dcn.FillDataset("usp_mail_SetupAccounts", "@QType~@emailAutoId", 3001, emailAutoId);

        if (ds != null && ds.Tables.Count > 0)
        {
            DataView dv = ds.Tables[0].DefaultView;
            rptAccounts.DataSource = dv;
            rptAccounts.DataBind();

            if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[1].Rows[0];
                lblEmailAccount.Text = dr["EmailId"].ToString();
            }
        }
    }
}
