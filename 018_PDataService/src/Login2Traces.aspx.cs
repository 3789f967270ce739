/*
 * On first load copies query-string values into the form: the user id, TanNo and BELVANEX go into
 * fields, and DeductorCode, TDSAssYear, FormNo and Quarter are joined into one query fragment kept
 * in hdnQry2Post.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

public partial class MelveVo_Login2Traces : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {          
            System.Collections.Specialized.NameValueCollection pval = Request.QueryString;
            hdnQry2Post.Value = "&DeductorCode=" + pval["DeductorCode"] + "&TDSAssYear=" + pval["TDSAssYear"] + "&FormNo=" + pval["FormNo"] + "&Quarter=" + pval["Quarter"];            
            txtTracesUserID.Text = pval["UserId"];
            txtTracesUserBELVANEX.Text =  hdnBelvanex.Value = pval["BELVANEX"];
                
            txtTanNo.Text = pval["TanNo"];
        }
    }
}
