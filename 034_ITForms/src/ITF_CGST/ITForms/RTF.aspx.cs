/*
 * Sends a file held in session to the browser as a download. It runs only when both the file name
 * and the value in session are non-empty; the page then streams the content as an attachment and
 * ends the response. A name containing ".pdf" is sent as application/pdf, using the raw bytes
 * stored in session. Any other name is sent as application/msword: the value is decoded from
 * Base64, and if decoding fails the text itself is written instead.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ITF_CGST.ITForms
{
    public partial class RTF : System.Web.UI.Page
    {
        protected new global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected new global::System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // If either key is missing or empty, the page renders normally and sends no download.
            if (Session["sFilename"] != null && Session["sFilename"].ToString() != "" && Session["sRtfVal"] != null && Session["sRtfVal"].ToString() != "")
            {
                String sFilename = Session["sFilename"].ToString();
                String retval = Session["sRtfVal"].ToString();
                CloseRTF(sFilename, retval);
                Session.Remove("sRtfVal");
                Session.Remove("sFilename");
            }
        }

        private void CloseRTF(String sFilename, String retval)
        {
            Response.Clear();
            // The check is a plain substring match, so a name such as "a.pdf.doc" is also treated
            // as PDF.
            if (sFilename.Contains(".pdf"))
                Response.ContentType = "application/pdf";
            else
                Response.ContentType = "application/msword";
            Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
            Response.Flush();
            // The PDF branch reads the session value again and casts it to byte[]; the string
            // retval is not used there.
            if (sFilename.Contains(".pdf"))
                Response.BinaryWrite((byte[])Session["sRtfVal"]);
            else
            {
                try
                {
                    // FromBase64String throws FormatException on non-Base64 text, and the catch
                    // then writes the raw string instead.
                    Byte[] OutArray = System.Convert.FromBase64String(retval);
                    Response.BinaryWrite(OutArray);
                }
                catch { Response.Write(retval); }
            }
            // Ending the response keeps the page markup from being added after the file bytes.
            Response.End();
        }
    }
}
