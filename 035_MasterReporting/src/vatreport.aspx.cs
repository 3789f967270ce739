/*
 * Sets the assessment year and redirects to the VAT report page chosen by the user's default
 * setup. On first load it derives Session["AssYear"] from the financial year and preselects 2011.
 * Preview replaces the year with the selected one, reads VatId from usp_Coo_DefaultSetup and
 * redirects by it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Master_Reports_vatreport : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The first four characters of FinancialYear must be a year. Above 2010 the assessment
            // year is fixed at 2011; otherwise it is the next year, so a value starting 2009 gives
            // 2010.
            if (Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)) > 2010)
            {
                Session["AssYear"] = 2011;
            }
            else
            {
                Session["AssYear"] = (Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)) + 1);
            }

            rdoyear.SelectedValue = "2011";
        }
    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("reports.aspx");
    }

    protected void btnpreview_Click(object sender, EventArgs e)
    {
        Session["AssYear"] = rdoyear.SelectedValue.ToString();

        CalriMex.CommFunctions.dataConnSQL obj1 = new CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.sSoftwares.e);
        int userid = 1;
        if (Session["UserId"] != null)
        {
            userid = Convert.ToInt32(Session["Userid"]);
        }
        // Without a session user id, user 1's setup is used, and with no rows VatId stays 1.
        DataSet ds_dftst = obj1.FillDataset("usp_Coo_DefaultSetup", "@UserId", userid);
        int vatidp = 1;
        if (ds_dftst != null && ds_dftst.Tables.Count > 0 && ds_dftst.Tables[0].Rows.Count > 0)
        {
            vatidp = Convert.ToInt16(ds_dftst.Tables[0].Rows[0]["VatId"].ToString());
        }


        // Response.Redirect ends the response, so at most one branch runs. A VatId other than 1-3
        // redirects nowhere and the page is shown again.
        if (vatidp == 1)
        {
            Response.Redirect("../../CyleTec/Rvat/GenralReport/FrmRjvatReportAppForms.aspx?masterrep=1");
        }
        if (vatidp == 2)
        {
            Response.Redirect("../../CyleTec/UPVAT/GenralReport/FrmUpvatReportAppForms.aspx?masterrep=1");
        }
        if (vatidp == 3)
        {
            Response.Redirect("../../CyleTec/MPVAT/GenralReport/FrmMpvatReportAppForms.aspx?masterrep=1");
        }
    }
}
