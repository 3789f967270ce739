/*
 * Takes the whole posted form body, URL-decodes it, decodes it from Base64 and writes the bytes to
 * ~/Bill/formats/LetterHeadUser.rtf, replacing any earlier file.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using CalriMex.CommFunctions;

public partial class Bill_SaveLetterHead : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string str = Request.Form.ToString();
        str = HttpUtility.UrlDecode(str);
        Byte[] dta = Convert.FromBase64String(str);
        File.WriteAllBytes(Server.MapPath("~/Bill/formats/LetterHeadUser.rtf"), dta);
    }
}
