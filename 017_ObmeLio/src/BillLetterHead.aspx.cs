/*
 * Shows an editable letterhead. On the first request, LoadData reads a user-specific letterhead
 * RTF if one exists, otherwise the default one, and puts the HTML that ClsCL.GetObjectHTML builds
 * from its bytes into divMain. The exit button first runs the client SaveDocument(1), and it posts
 * back to the redirect only if that script does not return false.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using Billing;

public partial class Bill_LetterHead : System.Web.UI.Page
{
        Billing.billClsCL ClsCL = new Billing.billClsCL();
        byte[] bt;

        protected void Page_Load(object sender, EventArgs e)
        {
            ButtonExit.Attributes.Add("onclick", "return SaveDocument(1);");
            if (!IsPostBack)
            {
                HdnDocNm.Value = "LetterHead.rtf";               
                LoadData();
            }
        }

        protected void ButtonExit_Click(object sender, EventArgs e)
        {
            int Company_Id;
            // A missing session value becomes 0, and an id above 32767 makes Convert.ToInt16
            // throw.
            Company_Id = Convert.ToInt16(Session["HCompany_Id"]);
            Response.Redirect("FrmCompany.aspx?company_Id=" + Company_Id);
        }

        private void LoadData()
        {
            string path = Server.MapPath("~/Bill/formats/LetterHeadUser.rtf");
            if (!File.Exists(path))
            {
                path = Server.MapPath("~/Bill/formats/LetterHead.rtf");
            }
            bt = System.IO.File.ReadAllBytes(path);
            divMain.InnerHtml = ClsCL.GetObjectHTML(bt);
        }
       

       

}
