/*
 * Writes an HTML listing of the metadata property items of four fixed images in
 * CompuDMS/uploadedPhoto, one table per file, followed by a few selected items.
 */
using System;

using System.Drawing;
using System.Drawing.Imaging;
using System.Text;

public partial class CompuDMS_test : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        
        // A missing file makes the Bitmap constructor throw, ending the page with an error.
        imgproper("7834Tulips.jpg");
        imgproper("2740Lighthouse.jpg");
        imgproper("1302Chrysanthemum.jpg");
        imgproper("img13.jpg");
    }

    private void imgproper(string imgn)
    {
        // The using block disposes the bitmap, releasing its hold on the file.
        using (Image MyImg = new Bitmap(Server.MapPath("~/CompuDMS/uploadedPhoto/"+imgn)))
        {
        PropertyItem[] MyPropertyItem = MyImg.PropertyItems;

        ASCIIEncoding Asc = new ASCIIEncoding();
        int i = 0;
        Response.Write(imgn+"<br><table>");
        foreach (PropertyItem Fi in MyPropertyItem)
        {
            Response.Write("<tr><td>Property Item " + i.ToString() + " </td>");
            // Each value is decoded as ASCII whatever its type, so numeric or binary items show as
            // unreadable text; HtmlEncode keeps that text from being read as markup.
            Response.Write("<td>   Value: " + Server.HtmlEncode(Asc.GetString(Fi.Value)) + " </td>");
            Response.Write("<td>   iD: 0x" + Fi.Id.ToString("x") + " </td>");
            Response.Write("<td>   type: " + Fi.Type.ToString() + " </td>");
            Response.Write("<td>   length: " + Fi.Len.ToString() + "</td></tr>");
            i++;
        }
        Response.Write("</table>");

        //below is used to know what value is stored in which iD for this image
        String tstring = MyPropertyItem.Length > 0 ? Asc.GetString(MyPropertyItem[0].Value) : "";
        Response.Write(Server.HtmlEncode(tstring) + "<br>");
        // Items 0 and 1 are printed when present; item 7 is printed only when there are at least
        // eight items, otherwise the previous text is printed again.
        tstring = MyPropertyItem.Length > 1 ? Asc.GetString(MyPropertyItem[1].Value) : "";
        Response.Write(Server.HtmlEncode(tstring) + "<br>");
        //to find Canon name
        if (MyPropertyItem.Length > 7)
            tstring = Asc.GetString(MyPropertyItem[7].Value);
        Response.Write(Server.HtmlEncode(tstring) + "<br>");
        Response.Write("<br><br><br><br>");
        }
        
    }
}
