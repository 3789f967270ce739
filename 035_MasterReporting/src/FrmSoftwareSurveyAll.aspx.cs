/*
 * Runs a feedback survey over the installed software: each grid row has a choice list and a remark
 * box. Button1_Click checks every row first, so a validation message means nothing was sent. It
 * then sends one report per row, plus an optional general remark, through
 * CoSettings.sendErrorReportToCMS. If no report failed, it stores the survey id in the setup table
 * and returns to RetPath. Page_Load decrypts the query string into q on every request because both
 * buttons redirect to q["RetPath"].
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using CalriMex;
using System.Globalization;

public partial class Master_Forms_FrmSoftwareSurveyAll : System.Web.UI.Page
{
    dataConnSQL dcn;
    NameValueCollection q;
    frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL();
        frn = new frontEndFunctions();
        q = frn.FQSDecrypt(Request.QueryString);
        if (!IsPostBack)
        {
            FillSoftList();
        }
    }
    void FillSoftList()
    {
        // Each row's display name is built from its SoftwareId cast to sSoftwares: the enum name
        // is lowercased, title-cased and prefixed with "Compu". For example, a name "ABC" becomes
        // "CompuAbc".
        DataTable dt = UserPermission.getInstalledSwYear();
        dt.Columns.Add("SoftName");
        foreach (DataRow r in dt.Rows)
        {
            // Title-casing follows the current culture's rules.
            TextInfo text = CultureInfo.CurrentCulture.TextInfo;
            r["SoftName"] = "Compu" + text.ToTitleCase(Convert.ToString((CalriMex.CommFunctions.sSoftwares)Convert.ToInt16(r["SoftwareId"])).ToLower());
        }
        GvSwList.DataSource = dt;
        GvSwList.DataBind();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        foreach (GridViewRow r1 in GvSwList.Rows)
        {
            string str = "";
            str = r1.Cells[0].Text;
            RadioButtonList RblSType = (RadioButtonList)r1.FindControl("RblSType");
            TextBox txtSRemark = (TextBox)r1.FindControl("txtSRemark");
            HiddenField HdnSwId = (HiddenField)r1.FindControl("HdnSwId");

            // Validation stops at the first unanswered row and names it using the text of its
            // first cell.
            if (RblSType.SelectedIndex < 0)
            {
                Label1.Text = "Select Your Feed Back Option for " + str;
                return;
            }
            else
            {
                // The choices at index 3 and 4 also need a non-blank remark.
                if (RblSType.SelectedIndex == 3 || RblSType.SelectedIndex == 4)
                {
                    if (txtSRemark.Text.Trim() == "")
                    {
                        Label1.Text = "Enter Remark for " + str;
                        return;
                    }
                }
            }
        }
        bool error = false;
        string sts = "";
        foreach (GridViewRow r in GvSwList.Rows)
        {
            string str1 = "";
            str1 = r.Cells[0].Text;
            RadioButtonList RblSType = (RadioButtonList)r.FindControl("RblSType");
            TextBox txtSRemark = (TextBox)r.FindControl("txtSRemark");
            HiddenField HdnSwId = (HiddenField)r.FindControl("HdnSwId");
            string RType = "0";
            string RTypeText = "";
            RType = RblSType.SelectedValue;
            RTypeText = RblSType.SelectedItem.Text;
            int SwId = 0;
            int.TryParse(HdnSwId.Value, out SwId);
            // The replaced text is written back into the textbox, so the user also sees the
            // change.
            txtSRemark.Text = txtSRemark.Text.Replace("&", " and ");
            // The subject joins the software id, the survey id and the choice value with tildes.
            // The body holds the choice text and the remark.
            string stsCustom = CoSettings.sendErrorReportToCMS(CMSSettings.CmsUserId, 99, SwId.ToString() + "~" + Softwares.GetSurveyId(0).ToString() + "~" + RType + " ~(CalriMex) Survey of software " + str1,
                   DateTime.Now, "Result of Survey :" + RTypeText + "~" + txtSRemark.Text, "Survey");
            // Statuses are collected with "~" separators so they can be shown if any send fails.
            sts = sts + stsCustom + "~";
            // A status starting with "03" counts as a failure. The loop still sends the remaining
            // rows, so rows before and after a failure are sent anyway.
            if (stsCustom.StartsWith("03"))
            {
                error = true;
            }
        }
        if (!error)
        {
            // The general remark is sent only when it is non-blank, with software id 0 and choice
            // 0.
            if (txtCRemark.Text.Trim() != "")
            {
                string stsCustom = CoSettings.sendErrorReportToCMS(CMSSettings.CmsUserId, 99, "0~" + Softwares.GetSurveyId(0).ToString() + "~0~(CalriMex)~Survey of software CalriMex",
                   DateTime.Now, "Result of Survey : ~" + txtCRemark.Text, "Survey");
                sts = sts + "~" + stsCustom;
            }
            // The setup row is updated only when no row's status started with "03".
            dcn.ExecNonQryText("update tblmast_setup set COSurvay=" + Softwares.GetSurveyId(0).ToString());

            Response.Redirect(q["RetPath"]);
        }
        else
        {
            Label1.Text = "Error in Sending Request + " + sts;
            // On failure the page shows an alert and then goes to RetPath on the client;
            // ResolveClientUrl turns an app-relative "~" path into a browser path.
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Error in Sending Request'); window.location.href='" + this.Page.ResolveClientUrl(q["RetPath"]) + "';", true);
        }

    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Cancel returns without sending anything.
        Response.Redirect(q["RetPath"]);
    }
}
