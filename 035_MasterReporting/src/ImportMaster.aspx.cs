/*
 * Guards the import menu page and points each import link at its target with an encrypted swType
 * value. A missing userid goes to the default page, a nonzero one is kept in UserId, and a zero
 * userid is allowed only when SoftType is OFFLINE.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.Function;
public partial class ImportMaster : System.Web.UI.Page
{
    private int UserId;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["userid"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }
        else if (Convert.ToInt32(Session["userid"]) != 0)
        {
            UserId = Convert.ToInt32(Session["userid"]);
        }
        else if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
            Response.Redirect("~/Default.aspx");

        // Each link keeps its designed target and gains one encrypted value: tax, tds, fbt, Serve
        // or Bill.
        LkBtnImportCompuTxMst.PostBackUrl = LkBtnImportCompuTxMst.PostBackUrl + "?swType=" + QueryStringEncryption.EncryptQueryString("tax", true);
        LnkCTDSImport.PostBackUrl = LnkCTDSImport.PostBackUrl + "?swType=" + QueryStringEncryption.EncryptQueryString("tds", true);
        LnkCFbtImport.PostBackUrl = LnkCFbtImport.PostBackUrl + "?swType=" + QueryStringEncryption.EncryptQueryString("fbt", true);
        LnkServeImport.PostBackUrl = LnkServeImport.PostBackUrl + "?swType=" + QueryStringEncryption.EncryptQueryString("Serve", true);
        LinkButton1.PostBackUrl = LinkButton1.PostBackUrl + "?swType=" + QueryStringEncryption.EncryptQueryString("Bill", true);

    }

}
