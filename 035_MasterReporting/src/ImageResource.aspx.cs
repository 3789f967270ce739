/*
 * Returns a 200×30 JPEG progress bar whose filled width comes from the ratio of the Ratio2 and
 * Ratio1 query values. Page_Load computes the bar length and a pie angle, then WriteImageRect
 * draws the bar and streams it to the response. WriteImageCircle draws a pie filled up to angEl.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Drawing;
using System.Collections.Specialized;

public partial class CalriMex_UserManagement_ImageResource : System.Web.UI.Page
{
    float angEl;
    float fLength;
    protected void Page_Load(object sender, EventArgs e)
    {
        NameValueCollection q = Request.QueryString;
        angEl = 180;
        if (q.Count > 0)
        {
            float fval = Convert.ToSingle(q["Ratio1"]);
            float  fvalx = Convert.ToSingle(q["Ratio2"]);
            // Both values scale Ratio2/Ratio1, to a full 360-degree turn and to the 198-pixel
            // inner width. For example, Ratio1=4 and Ratio2=1 give an angle of 90 and a length of
            // 49.5. With no query string, the angle stays 180 and the length stays 0.
            angEl = ((fvalx * 360) / fval);
            fLength = ((fvalx * 198) / fval);
        }
        WriteImageRect();
    }
    private void WriteImageRect()
    {
        using (Bitmap bmp = new Bitmap(200, 30))
        using (Graphics gph = Graphics.FromImage(bmp))
        using (System.Drawing.Image img = System.Drawing.Image.FromFile(Server.MapPath("bluetab.gif")))
        {
            // A blue 200×30 fill is covered by a 198×28 white-smoke fill at (1,1), which leaves a
            // one-pixel blue border. bluetab.gif is then stretched to width fLength+1 from x=1, so
            // a length of 0 still draws a 1-pixel sliver.
            gph.FillRectangle(Brushes.Blue, new Rectangle(0, 0, 200, 30));
            gph.FillRectangle(Brushes.WhiteSmoke, new Rectangle(1, 1, 198 , 28));
            gph.DrawImage(img,1,1,fLength+1,28);
            Response.Clear();
            Response.ContentType = "image/jpeg";
            bmp.Save(Response.OutputStream, System.Drawing.Imaging.ImageFormat.Jpeg);
            Response.Flush();
        }
    }
    private void WriteImageCircle()
    {
        Bitmap bmp = new Bitmap(105, 105);
        Graphics gph = Graphics.FromImage(bmp);
        gph.FillRectangle(Brushes.WhiteSmoke, new Rectangle(0, 0, 105, 105));
        gph.FillPie(Brushes.DeepSkyBlue, new Rectangle(0, 0, 100, 100), 0, 360);
        gph.FillPie(Brushes.HotPink, new Rectangle(0, 0, 100, 100), 0, angEl);
        Response.Clear();
        Response.ContentType = "image/jpeg";
        bmp.Save(Response.OutputStream, System.Drawing.Imaging.ImageFormat.Jpeg);
        Response.Flush();
    }
}
