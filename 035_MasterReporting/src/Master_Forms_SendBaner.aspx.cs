/*
 * Serves dealer and countdown banners, based on a query string that frn.FQSDecrypt decrypts into
 * q. DType picks the mode. The dealer modes transfer to a fixed image or HTML file chosen by
 * CmsDealerID. The counter and sequential modes transfer to an image whose file name carries a day
 * number. CounterImage draws "N Days left" text onto an image and streams it as PNG. When none of
 * the checks match, the page writes nothing from code.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Drawing;
using System.IO;
using CalriMex;

public partial class Master_Forms_SendBaner : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Created on every load before the query string is decrypted.
    /// </summary>
    private frontEndFunctions frn;
    private System.Collections.Specialized.NameValueCollection q;
    /// <summary>
    /// Static, so it is shared across all requests and serializes writes to the one fallback PNG
    /// file.
    /// </summary>
    private static readonly object sendBannerLock = new object();
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions();
        if ((Request.QueryString != null) && (Request.QueryString.Count > 0))
        {
            q = frn.FQSDecrypt(Request.QueryString);

            if (q["DType"] != null)
            {
                // All DType comparisons ignore case.
                if (q["DType"].ToLower() == "DealerImage".ToLower())
                {
                    if (CMSSettings.CmsDealerID.ToUpper() == "DSELVALIA")
                    {
                        // When the chosen file does not exist, nothing is transferred and the
                        // request ends with no output from code.
                        if (File.Exists(Server.MapPath("~/COImageDisplay/selvalia.png")))
                            Server.Transfer("~/COImageDisplay/selvalia.png");
                    }
                    else
                    {
                        if (File.Exists(Server.MapPath("~/COImageDisplay/professional.png")))
                            Server.Transfer("~/COImageDisplay/professional.png");
                    }
                }
                else if (q["DType"].ToLower() == "DealerHtml".ToLower())
                {
                    if (CMSSettings.CmsDealerID.ToUpper() == "DSELVALIA")
                    {
                        if (File.Exists(Server.MapPath("~/COImageDisplay/selvalia.htm")))
                            Server.Transfer("~/COImageDisplay/selvalia.htm");
                    }
                    else
                    {
                        if (File.Exists(Server.MapPath("~/COImageDisplay/professional.htm")))
                            Server.Transfer("~/COImageDisplay/professional.htm");
                    }
                }
                else if (q["DType"].ToLower() == "CounterMultiImage".ToLower())
                {
                    string fname = q["ImageName"];
                    DateTime DtTo = Convert.ToDateTime(q["DtTo"]);
                    DateTime d2 = DtTo;
                    DateTime d3 = DateTime.Now;
                    // Formatting and reparsing today's date drops the time of day, so t.Days
                    // counts whole days to DtTo.
                    TimeSpan t = d2 - Convert.ToDateTime(d3.ToString("dd-MMM-yyyy"));
                    int NrOfDays = t.Days;
                    System.IO.FileInfo fileinfo = new FileInfo(fname);
                    Response.Clear();
                    // The day count goes before the extension, e.g. "b.png" with 3 days left
                    // becomes "b3.png".
                    fname = fname.Replace(fileinfo.Extension, NrOfDays.ToString() + fileinfo.Extension);
                    if (File.Exists(Server.MapPath(fname)))
                        Server.Transfer(fname);
                }
                else if (q["DType"].ToLower() == "SequentialImage".ToLower())
                {
                    string fname = q["ImageName"];
                    DateTime DtTo = Convert.ToDateTime(q["DtTo"]);
                    DateTime d2 = DtTo;
                    DateTime d3 = DateTime.Now;
                    TimeSpan t = d2 - Convert.ToDateTime(d3.ToString("dd-MMM-yyyy"));
                    int NrOfDays = t.Days;
                    // Without ImgCount the divisor equals the day count itself, so the remainder
                    // is 0 whenever days are nonzero.
                    int nOfImages = NrOfDays;
                    if (q["ImgCount"] != null)
                        nOfImages = Convert.ToInt16(q["ImgCount"]);
                    if (nOfImages != 0)
                        NrOfDays = NrOfDays % nOfImages;
                    System.IO.FileInfo fileinfo = new FileInfo(fname);
                    Response.Clear();
                    fname = fname.Replace(fileinfo.Extension, NrOfDays.ToString() + fileinfo.Extension);
                    if (File.Exists(Server.MapPath(fname)))
                        Server.Transfer(fname);
                }
                else if (q["DType"].ToLower() == "CounterImage".ToLower())
                {
                    string fname = q["ImageName"];
                    DateTime DtTo = Convert.ToDateTime(q["DtTo"]);
                    int font = 1;
                    int color = 1;
                    float fontSize = 11;
                    int align = 1;
                    int linebreak = 0;
                    int fontBold = 0;

                    // Each option keeps its default when absent or empty: Arial, red, size 11, no
                    // line break and not bold.
                    if (q["Font"] != null && q["Font"] != "") font = Convert.ToInt16(q["Font"]);
                    if (q["align"] != null && q["align"] != "") align = Convert.ToInt16(q["align"]);
                    if (q["linebreak"] != null && q["linebreak"] != "") linebreak = Convert.ToInt16(q["linebreak"]);
                    if (q["fontbold"] != null && q["fontbold"] != "") fontBold = Convert.ToInt16(q["fontbold"]);
                    if (q["Color"] != null && q["Color"] != "") color = Convert.ToInt16(q["Color"]);
                    if (q["fontSize"] != null && q["fontSize"] != "") fontSize = Convert.ToSingle(q["fontSize"]);

                    float left = 10;
                    float top = 10;
                    // Text position in image pixels, defaulting to (10, 10).
                    if (q["Left"] != null && q["Left"] != "") left = Convert.ToSingle(q["Left"]);
                    if (q["Top"] != null && q["Top"] != "") top = Convert.ToSingle(q["Top"]);

                    System.Drawing.Image image = System.Drawing.Image.FromFile(Server.MapPath(fname));
                    Graphics graph = Graphics.FromImage(image);

                    // Adding a day counts DtTo itself, so DtTo today gives 1 and shows "Last Day",
                    // and DtTo tomorrow gives 2, "2 Days left".
                    DtTo = DtTo.AddDays(1);
                    DateTime d2 = DtTo;
                    DateTime d3 = DateTime.Now;
                    TimeSpan t = d2 - Convert.ToDateTime(d3.ToString("dd-MMM-yyyy"));
                    int NrOfDays = t.Days;
                    string text = "Last Day";
                    if (linebreak != 0) text = "Last \r\nDay";
                    // Zero or negative counts also show the "Last Day" text.
                    if (NrOfDays > 1)
                    {
                        if (linebreak != 0)
                            text = NrOfDays.ToString() + " Days \r\nLeft";
                        else
                            text = NrOfDays.ToString() + " Days left";
                    }
                    Brush textBrush = Brushes.Red;

                    // Unknown color codes leave the brush red.
                    switch (color)
                    {
                        case 1:
                            textBrush = Brushes.Red;
                            break;
                        case 2:
                            textBrush = Brushes.Green;
                            break;
                        case 3:
                            textBrush = Brushes.Blue;
                            break;
                        case 4:
                            textBrush = Brushes.Black;
                            break;
                        case 5:
                            textBrush = Brushes.White;
                            break;
                        case 6:
                            textBrush = Brushes.Yellow;
                            break;
                        case 7:
                            textBrush = Brushes.Pink;
                            break;
                        case 8:
                            textBrush = Brushes.Brown;
                            break;
                        case 9:
                            textBrush = Brushes.Cyan;
                            break;
                        case 10:
                            textBrush = Brushes.Gray;
                            break;
                        case 11:
                            textBrush = Brushes.Gold;
                            break;
                    }
                    string fontFam = "Arial";
                    FontFamily family = System.Drawing.FontFamily.Families[0];
                    // Unknown font codes leave Arial.
                    switch (font)
                    {
                        case 1:
                            fontFam = "Arial";
                            break;
                        case 2:
                            fontFam = "Calibri";
                            break;
                        case 3:
                            fontFam = "Cambria";
                            break;
                        case 4:
                            fontFam = "Microsoft Sans Serif";
                            break;
                        case 5:
                            fontFam = "Times New Roman";
                            break;
                    }
                    Font font1 = new Font(fontFam, fontSize);
                    // A bold request replaces the regular font, and the first font is disposed
                    // first.
                    if (fontBold == 1)
                    {
                        font1.Dispose();
                        font1 = new Font(fontFam, fontSize, FontStyle.Bold);
                    }

                    StringFormat StrFrmt = new StringFormat();
                    // Only code 2 centers the text; every other value keeps the default alignment.
                    switch (align)
                    {
                        case 2:
                            StrFrmt.Alignment = StringAlignment.Center;
                            break;
                    }

                    graph.DrawString(text, font1, textBrush, left, top, StrFrmt);
                    graph.Save();
                    graph.Dispose();
                    font1.Dispose();
                    StrFrmt.Dispose();
                    Response.Clear();

                    // If writing the PNG to the output stream fails, the image is saved to a
                    // shared file under the lock and transferred instead; a failure there is
                    // ignored.
                    try
                    {
                        image.Save(Response.OutputStream, System.Drawing.Imaging.ImageFormat.Png);
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            lock (sendBannerLock)
                            {
                                image.Save(Server.MapPath("~/CoImageDisplay/sendbanner.png"));
                                Server.Transfer("~/CoImageDisplay/sendbanner.png");
                            }
                        }
                        catch (Exception ext)
                        {
                            /* Dont bother */
                        }
                    }
                    finally
                    {
                        // Runs on every path, so the loaded image file is released.
                        image.Dispose();
                    }

                    Response.End();
                }
            }
        }
    }
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected new System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }
}
