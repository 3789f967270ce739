/*
 * Offers test buttons that each open a client-detail page with a fixed, encrypted query string.
 * Some open FrmBlank.aspx for a single Name, Address or Bank record with a preset Id, prompt and
 * Formpath. Others open FrmSelectData.aspx to pick an Address or Bank record for code AB.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using CalriMex.Function;

public partial class _Default8 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void BtnName_Click(object sender, EventArgs e)
    {
          // The whole query string, including the return Formpath, is encrypted as one value
          // before being appended to the target page.
          Response.Redirect("FrmBlank.aspx?" + QueryStringEncryption.EncryptQueryString("Type=Name&CodeNo=AB&Id=0&FillingDate=&Prompt=true&Formpath=FrmSoftware.aspx"));
    }
    protected void BntAddress_Click(object sender, EventArgs e)
    {
        Response.Redirect("FrmBlank.aspx?" + QueryStringEncryption.EncryptQueryString("Type=Address&CodeNo=AB&Id=3&FillingDate=&Prompt=true&AddressType=8&Formpath=FrmSoftware.aspx"));
    }
    protected void BtnChangeAddress_Click(object sender, EventArgs e)
    {
        Response.Redirect("FrmSelectData.aspx?" + QueryStringEncryption.EncryptQueryString("Type=Address&CodeNo=AB"));
    }
    protected void BtnBank_Click(object sender, EventArgs e)
    {
        Response.Redirect("FrmBlank.aspx?" + QueryStringEncryption.EncryptQueryString("Type=Bank&CodeNo=AB&Id=1&FillingDate=&Prompt=true&Primary=true&Formpath=FrmSoftware.aspx"));
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Redirect("FrmSelectData.aspx?" + QueryStringEncryption.EncryptQueryString("Type=Bank&CodeNo=AB"));
    }
}
