/*
 * Reads and saves five stored passwords through procedure usp_co_dscExpiryList: QType 2 loads them
 * and QType 11 writes them. A request with forsave=yes saves p1 to p5 from the query string and
 * replies "OK" without rendering. On first load, the five text boxes are filled from the first
 * returned row, and the session upload list is cleared. Both buttons save the text boxes and then
 * move the parent window elsewhere.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using System.Data;

public partial class EFiling_FrmUploadFile : System.Web.UI.Page
{
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(99, 0);
        NameValueCollection q = Request.QueryString;                 
        // Response.End stops the request here, so nothing below runs for a save request.
        if (Request.QueryString.Count > 0 && q["forsave"] != null && q["forsave"] == "yes")
        {
            UpdatePasswords(q["p1"], q["p2"], q["p3"], q["p4"], q["p5"]);
            Response.Clear();
            Response.Write("OK");
            Response.End();
        }
        // rq=belvanex only hides the upload panel; the passwords still load and can still be
        // saved.
        if (q.Count > 0 && q["rq"] == "belvanex" )
        {
            pnlUpload.Visible = false;
        }
        if (!IsPostBack)
        {
            DataSet ds = dcn.FillDataset("usp_co_dscExpiryList", "@QType", 2);
            // When no row comes back, the boxes stay empty, and saving then writes empty values.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                txtPass1.Text = dr["DscPass1"].ToString();
                txtPass2.Text = dr["DscPass2"].ToString();
                txtPass3.Text = dr["DscPass3"].ToString();
                txtPass4.Text = dr["DscPass4"].ToString();
                txtPass5.Text = dr["DscPass5"].ToString();
            }
        }
        if (!IsPostBack)
        {
            // Clearing the list on first load means a later ProcessUploaded run sees only files
            // uploaded since this page was opened in this session.
            Session["PFXuploadedFiles"] = null;
        }
    }

    private void UpdatePasswords(string p1, string p2, string p3, string p4, string p5)
    {
        // Parameter names are joined with "~" and matched by position to the values that follow,
        // so QType 11 goes with @QType, p1 with @DscPass1, and so on.
        dcn.ExecNonQry("usp_co_dscExpiryList", "@QType~@DscPass1~@DscPass2~@DscPass3~@DscPass4~@DscPass5", 11, p1, p2, p3, p4, p5);
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        UpdatePasswords(txtPass1.Text, txtPass2.Text, txtPass3.Text, txtPass4.Text, txtPass5.Text);
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "window.parent.location.href='frmProcessPFX.aspx?RqType=ShowUpload';", true);

    }
    /// <summary>
    /// Saves exactly as Button1_Click does; the two buttons differ only in the page the parent
    /// frame goes to afterwards.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        UpdatePasswords(txtPass1.Text, txtPass2.Text, txtPass3.Text, txtPass4.Text, txtPass5.Text);
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "window.parent.location.href='../DSCManagement.aspx';", true);
    }
}
