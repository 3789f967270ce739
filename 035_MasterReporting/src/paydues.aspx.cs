using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.CommFunctions;

public partial class CalriMexV2_paydues : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString.Count > 0 && Request.QueryString["RqType"] != null && Request.QueryString["RqType"] == "updatestatus")
        {
            double dOldDue = CMSSettings.CmsAmountDue;
            try
            {
                UserPermission.getCMSValidation();
                CMSSettings.ResetValues(true);
            }
            catch { }
            double dNewDue = CMSSettings.CmsAmountDue;
            string strResult = "NOCHANGE";
            if (dOldDue != dNewDue)
            {
                strResult = "CHANGED";
            }
            if (dNewDue >= 0d)
            {
                strResult = "UPDATE";
            }
            strResult = strResult + "~" + dOldDue.ToString() + "~" + dNewDue.ToString() + "~~";
            Response.Clear();
            Response.Write(strResult);
            Response.End();
        }
        frontEndFunctions feFunctions = new frontEndFunctions();
        Button tt = new Button();
        string sUrl = feFunctions.SetForCMSWindow(tt, 5);
        hlnk.NavigateUrl = sUrl;
        this.lblDue.Text = Math.Abs(CMSSettings.CmsAmountDue).ToString();
    }
}
