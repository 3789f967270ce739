/*
 * Shows either the uploaded or the pending file status, chosen by the RqType query value. Each
 * case sets the heading and registers a client script call that loads its list. The pending view
 * also makes btnShow visible. Any other RqType value, or none at all, leaves the page unchanged.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Specialized;

public partial class Master_dsc_PFXUploader_frmProcessPFX : System.Web.UI.Page
{

    NameValueCollection q;

    protected void Page_Load(object sender, EventArgs e)
    {
        q = Request.QueryString;

        if (q["RqType"] == "ShowUpload")
        {
            lblHead.Text = "Uploaded File Status";
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "sendUploadedRequest();", true);
        }
        else if (q["RqType"] == "ShowPending")
        {
            btnShow.Style.Add(HtmlTextWriterStyle.Display, "block");
            lblHead.Text = "Pending File Status";
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "sendUnprocessRequest();", true);
        }
    }
}
