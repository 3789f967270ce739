/*
 * Lets the user choose one product, then moves on to party selection. Each radio handler stores a
 * fixed id from 1 to 7 in Session SoftwareId. BtnOk picks the next page from the From query
 * parameter and encrypts the target form name into the query string of frmSelectParty.
 */
using System;
using CalriMex.Function;
using System.Web.UI;

public partial class Master_Forms_SoftwareSelection : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = 0;
        // A missing or empty From sends the user back to the utility form, because BtnOk has no
        // target without it.
        if (Convert.ToString(Request.QueryString["From"]) == "" || Convert.ToString(Request.QueryString["From"]) == null)
        {
            Response.Redirect("~/Master/forms/utilityForm.aspx");
        }        
    }

    protected void rdTax_CheckedChanged(object sender, EventArgs e)
    {
        Session["SoftwareId"] = "1";
    }

    protected void rdTds_CheckedChanged(object sender, EventArgs e)
    {
        Session["SoftwareId"] = "2";
    }

    protected void rdFbt_CheckedChanged(object sender, EventArgs e)
    {
        Session["SoftwareId"] = "3";
    }

    protected void rdServe_CheckedChanged(object sender, EventArgs e)
    {
        Session["SoftwareId"] = "4";
    }

    protected void rdVat_CheckedChanged(object sender, EventArgs e)
    {
        Session["SoftwareId"] = "5";
    }

    protected void BtnOk_Click(object sender, EventArgs e)
    {
        // RF and OFAS both lead to the return filing form, and APP leads to the application form.
        // Any other From value leaves the user on this page.
        if (Convert.ToString(Request.QueryString["From"]) == "RF")
        {
            Response.Redirect("~/Master/forms/frmSelectParty.aspx?" + QueryStringEncryption.EncryptQueryString("FormName=~/master/OfficeAssistance/ReturnFilingForm.aspx"));
        }
        if (Convert.ToString(Request.QueryString["From"]) == "OFAS")
        {
            Response.Redirect("~/Master/forms/frmSelectParty.aspx?" + QueryStringEncryption.EncryptQueryString("FormName=~/master/OfficeAssistance/ReturnFilingForm.aspx"));
        }
        if (Convert.ToString(Request.QueryString["From"]) == "APP")
        {
            Response.Redirect("~/Master/forms/frmSelectParty.aspx?" + QueryStringEncryption.EncryptQueryString("FormName=~/master/Forms/OffAssApplication.aspx"));
        }
    }

    protected void rdWT_CheckedChanged(object sender, EventArgs e)
    {
        Session["SoftwareId"] = "6";
    }

    protected void rdAIR_CheckedChanged(object sender, EventArgs e)
    {
        Session["SoftwareId"] = "7";
    }
}
