/*
 * Serves a captcha image kept in session: when the whole query string equals WriteCaptcha_epay,
 * the stored bytes are written out, the session entry is dropped and the response ends; any other
 * request renders the page normally.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing.Imaging;
using System.IO;

public partial class Master_Forms_epay_Default : System.Web.UI.Page
{
    #region Page Inialization
    protected new DefaultProfile Profile
    {
        get { return ((DefaultProfile)(Context.Profile)); }
    }

    protected new HttpApplication ApplicationInstance
    {
        get
        {
            return (Context).ApplicationInstance;
        }
    }
    #endregion Page Inialization
    #region Page Load Event
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        if (Request.QueryString.ToString() == "WriteCaptcha_epay")
        {
            MemoryStream memory = new MemoryStream();
            memory = (MemoryStream)Session["CaptchaImage_epay"];
            if (memory != null)
            {
                // GetBuffer can return a buffer longer than the data, so only Length bytes are
                // written.
                Response.OutputStream.Write(memory.GetBuffer(), 0, (int)memory.Length);
                Response.Flush();
            }
            // Removed even when nothing was stored, so each stored image is served at most once.
            Session.Remove("CaptchaImage_epay");
            Response.End();
        }
    }
    #endregion Page Event
}
