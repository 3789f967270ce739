/*
 * Serves a thumbnail of an uploaded image. The file is found under ~/ITForms/Upvat/Uploaded/ by
 * the client id from session, the file names of the fPath and rowId parameters, and a .png suffix.
 * It is then scaled to fit a 100-pixel box with its aspect ratio kept and written to the response
 * as GIF. Any failure, such as a missing file or session value, ends the response with no image.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using CalriMex.CommFunctions;
using CalriMex;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

public partial class ITForms_UPVAT_Image : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string htmlFilePath = Request.QueryString["fPath"];

            try
            {
                if (!Directory.Exists(Server.MapPath(@"~/ITForms/Upvat/Uploaded/")))
                    Directory.CreateDirectory(Server.MapPath(@"~/ITForms/Upvat/Uploaded/"));

                // Path.GetFileName keeps only the last segment of each query value, so directory
                // parts in fPath or rowId do not become part of the path.
                string imageFilePath = Server.MapPath(@"~/ITForms/Upvat/Uploaded/" + Session["clientid"].ToString() + @"_" + Path.GetFileName(Request.QueryString["fPath"].ToString()) + @"_" + Path.GetFileName(Request.QueryString["rowId"].ToString()) + ".png");
                using (Bitmap img = new Bitmap(imageFilePath))
                {

                int ImageWidth = 0;
                int ImageHeight = 0;
                int sizeCnfg = 100;

                // Scaling uses integer division. A 400x200 image first gets height 100 and width
                // 200, which is too wide, so it becomes width 100 and height 100*200/400 = 50. A
                // 300x80 image takes the width branch and becomes 100x26. Images that fit within
                // 100x100 keep their size.
                if (img.Height > sizeCnfg)
                {
                    ImageHeight = sizeCnfg;
                    ImageWidth = (sizeCnfg * img.Width) / (img.Height);
                    if (ImageWidth > sizeCnfg)
                    {
                        ImageHeight = (sizeCnfg * img.Height) /img.Width;
                        ImageWidth = sizeCnfg;
                    }
                }
                else if (img.Width > sizeCnfg)
                {
                    ImageHeight = (sizeCnfg * img.Height) /(img.Width);
                    if (ImageHeight > sizeCnfg)
                    {
                        ImageWidth = (sizeCnfg * img.Width) / (img.Height);
                        ImageHeight = sizeCnfg;
                    }
                    ImageWidth = sizeCnfg;
                }
                else
                {
                    ImageWidth = img.Width;
                    ImageHeight = img.Height;
                }

                using (Bitmap bmp = new Bitmap(ImageWidth, ImageHeight))
                {
                Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (Graphics gbmp = Graphics.FromImage(bmp))
                {
                gbmp.InterpolationMode = InterpolationMode.Default;
                gbmp.DrawImage(img, rect);
                }

                bmp.Save(Response.OutputStream, ImageFormat.Gif);
                }
                Response.Flush();
                }
            }
            catch
            {
                Response.End();
            }

    }
}
