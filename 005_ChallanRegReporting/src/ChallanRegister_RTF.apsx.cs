/*
 * Shows RTF content held in session by putting it into a hidden field and emitting a script. That
 * script previews it through an ActiveX helper, or opens RTF2.aspx when that helper reports an
 * error. Nothing is emitted unless both sFilename and sRtfVal are non-empty.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class ChallanRegister_RTF : System.Web.UI.Page
{
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected global::System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // ActiveXTask clears the hidden field after the preview and closes the window on either
        // branch.
        string str = "<script type='text/javascript'>CheckAX(); function ActiveXTask(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnValue').value); document.getElementById('HdnValue').value = '';window.close();}else {var rs=window.open('RTF2.aspx');window.close();}}</script>";
        if (Session["sFilename"] != null && Session["sFilename"].ToString() != "" && Session["sRtfVal"] != null && Session["sRtfVal"].ToString() != "")
        {
            string sFileName = Session["sFilename"].ToString();
            string sRtfVal = Session["sRtfVal"].ToString();
            HdnValue.Value = sRtfVal;
            LtrJs.Text = str;
        }
    }

    /// <summary>
    /// Sends retval as a plain-text download named sFilename, then ends the response.
    /// </summary>
    private void CloseRTF(string sFilename, string retval)
    {

        Response.Clear();
        Response.ContentType = "text/plain";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        Response.Flush();
        Response.Write(retval);
        Response.End();
    }
}
