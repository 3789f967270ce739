/*
 * Backs a renewal form that can be prefilled from a stored client record. On the first load, a
 * CodeNo in the query string fetches that client's row, and its fields go into the code, PAN,
 * applicant and organisation boxes. Button1 sends the user to the party-selection page, passing
 * this form's own path as the target.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;

public partial class Master_dsc_DscRenewalForm : System.Web.UI.Page
{
    frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Sets up the date, PAN and key-handling behaviour on every request, postbacks included.
        frn = new frontEndFunctions();
        frn.SetDateText(txtFormDate);
        frn.SetPanValidBox(txtPanNo);
        if (!IsPostBack)
        {
            // The filling runs only on the first load, so a postback keeps what the user typed;
            // the query string lookup ignores case, so "CodeNO" and "CodeNo" read the same key.
            if (Request.QueryString["CodeNO"] != null)
                FillCodeData(Request.QueryString["CodeNo"]);
        }
        frn.ManagePageKeyDown(this.Page);
    }
    void FillCodeData(string sCodeNO)
    {
        CalriMex.Pridedor p = new CalriMex.Pridedor();
        DataRow drPr = p.GetClientDetailDro("Name", sCodeNO, 0);
        if (drPr != null)
        {
            txtCodeNo.Text = drPr["CodeNo"].ToString();
            // A status of "01" takes the PAN, name and business name from the client's own fields;
            // any other status uses the signatory's PAN and name as the applicant, with the record
            // name as the organisation.
            if (drPr["statu"].ToString() == "01")
            {
                txtPanNo.Text = drPr["paccno"].ToString();
                txtApplicantName.Text = drPr["name"].ToString();
                txtOrgName.Text = drPr["businessnm"].ToString();

            }
            else
            {
                txtPanNo.Text = drPr["signPanNo"].ToString();
                string fname = drPr["namert"].ToString();
                txtApplicantName.Text = fname;
                txtOrgName.Text = drPr["name"].ToString();

            }
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Passes this form's path as FormName, To and ExitForm for the party-selection page.
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Master/Dsc/DscRenewalForm.aspx&To=~/Master/Dsc/DscRenewalForm.aspx&ExitForm=~/Master/Dsc/DscRenewalForm.aspx");
    }
}
