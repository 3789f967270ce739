/*
 * Serves three kinds of response from one page. A normal request shows the current one-time
 * password and the seconds left. A request with the GetQRCode query value gets the QR code image,
 * fetched server-side. A post with the Refresh form field gets a small JSON object. All three
 * start from a CalriMex.UserAuthenticator built from CmsUserId without its first character. The
 * two special responses end the request with Response.End, so the page is not rendered.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net;
using Newtonsoft.Json;

public partial class Master_efiling_GenerateOneTimePassword : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string url = "";
        // Any failure here is swallowed, which leaves the labels unchanged and url empty.
        try
        {
            CalriMex.UserAuthenticator UA = new CalriMex.UserAuthenticator(CalriMex.CMSSettings.CmsUserId.Substring(1));

            LblPassword.InnerText = UA.OneTimePassword.ToString();
            lblSeconds.Text = UA.SecondsToGo.ToString();
            url = UA.QRCodeUrl;

        }
        catch (Exception)
        {
        }
        if (Request.QueryString["GetQRCode"] != null)
        {

            Response.Clear();
            try
            {
                CookieContainer cookieContainer = new CookieContainer();
                System.Net.HttpWebRequest request1 = (System.Net.HttpWebRequest)WebRequest.Create(url);
                request1.Method = "GET";
                request1.Accept = "*/*";
                request1.UserAgent = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 6.1; Trident/4.0; SLCC2; .NET CLR 2.0.50727; .NET CLR 3.5.30729; .NET CLR 3.0.30729)";
                request1.KeepAlive = true;
                request1.CookieContainer = cookieContainer;
                System.IO.MemoryStream memstrmimg = new System.IO.MemoryStream();
                using (System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request1.GetResponse())
                using (System.IO.Stream resultImg = response.GetResponseStream())
                {
                    int ichar;
                    // Copies the response byte by byte into memory so the whole image can be
                    // written out at once.
                    while ((ichar = resultImg.ReadByte()) != -1)
                    {
                        memstrmimg.WriteByte((byte)ichar);
                    }
                }
                memstrmimg.Position = 0;
                byte[] imgbytes = memstrmimg.ToArray();


                memstrmimg.Close();
                // Keeps the cookies set by the image host, stored in session under cContainer.
                Session["cContainer"] = cookieContainer;
                Response.ContentType = "image/jpeg";
                Response.AddHeader("content-disposition", "inline;filename=Captcha.jpg");

                Response.BinaryWrite(imgbytes);

            }
            catch (Exception ex)
            {
                Response.Write(ex.Message);
            }
            // Ends the request here, even after an error message has been written.
            Response.End();
        }


        if (Request.Form["Refresh"] != null)
        {
            Response.Clear();
            // Flush sends the headers before the JSON body. The output looks like
            // {"Password":"123456","Seconds":"17"}, with Seconds written as text.
            Response.Flush();
            StringBuilder sb = new StringBuilder();
            using (StringWriter sw = new StringWriter(sb))
            using (JsonWriter jw = new JsonTextWriter(sw))
            {
                jw.WriteStartObject();
                jw.WritePropertyName("Password");
                jw.WriteValue(LblPassword.InnerText);
                jw.WritePropertyName("Seconds");
                jw.WriteValue(lblSeconds.Text);
                jw.WriteEndObject();

            }
            Response.Write(sb.ToString());
            Response.End();
        }

        // Only reached on a normal render. The link opens the QR code URL in a new window.
        lnkQRCode.Attributes.Add("onclick","window.open('"+url+"')");
    }

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected new System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
}
