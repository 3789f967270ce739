/*
 * Shows and submits a software usage survey whose target software and return address arrive in an
 * encrypted query string. Page_Load decrypts the query, takes its first value as the software,
 * builds the display name, resets the radio lists on first load and, when reopening was requested,
 * shows a message from an encrypted status file. btnOK_Click validates the answers, sends them
 * through sendErrorReportToCMS and, on success, records the survey through a stored procedure,
 * refreshes the status file with getServerStatus and redirects to RetPath. The fields q, frn, dcn
 * and sw are set in Page_Load and used by every later handler.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CO.EFILE;

public class Master_Forms_FrmSoftwareSurvey : System.Web.UI.Page
{
    private CalriMex.CommFunctions.sSoftwares sw;
    #region COntrols
    protected global::System.Web.UI.WebControls.Literal ltrUserMessage;

    protected global::System.Web.UI.WebControls.RadioButtonList rblUsing;

    protected global::System.Web.UI.WebControls.RadioButtonList rblNotSet;

    protected global::System.Web.UI.HtmlControls.HtmlTable tblnotusing;

    protected global::System.Web.UI.WebControls.TextBox TextBox1;

    protected global::System.Web.UI.WebControls.Label Label1;

    protected global::System.Web.UI.WebControls.Button btnOK;

    protected global::System.Web.UI.WebControls.Button Button1;

    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    #endregion
    NameValueCollection q;
    CalriMex.CommFunctions.frontEndFunctions frn;
    CalriMex.CommFunctions.dataConnSQL dcn;
    int swId;
    private string sSurveyID = "";
    private string sSurveyStr = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        Label1.Text = "";
        dcn = new CalriMex.CommFunctions.dataConnSQL();
        // Runs on every load, postbacks included, and overwrites abc.xml in the page folder with
        // the software and survey id pairs.
        DataSet ds = dcn.FillDataset("select SoftwareId,SurveyID from tbl_mst_softwaresurvey", CommandType.Text);
        ds.WriteXml(Server.MapPath("abc.xml"));

        frn = new CalriMex.CommFunctions.frontEndFunctions();
        q = frn.FQSDecrypt(Request.QueryString);

        // Uses the first value of the decrypted collection by position; a missing or non-numeric
        // value makes Convert.ToInt16 throw.
        sw = (CalriMex.CommFunctions.sSoftwares)Convert.ToInt16(q[0]);
        string sTitle = "";
        int r;
        // An enum value with no named member prints as its number, so TryParse succeeds. For
        // example, an unnamed value 57 gives r = 57 and the title "Office", while a named member
        // fails to parse, leaves r = 0 and uses its name. An unnamed 0 prints "0" and becomes the
        // title.
        int.TryParse(sw.ToString(), out r);
        if (r > 0)
        {
            sTitle = "Office";
        }
        else
        {
            sTitle = sw.ToString();
        }
        ViewState["SoftName"] = string.Format("Compu{0}", sTitle);

        this.Page.DataBind();
        if (!IsPostBack)
        {
            rblUsing.SelectedIndex = -1;
            rblNotSet.SelectedIndex = -1;
        }
        // Index 3 is the fourth option; visibility is recomputed on every load from the current
        // selection.
        if (rblUsing.SelectedIndex == 3)
        {
            tblnotusing.Visible = true;
        }
        else
        {
            tblnotusing.Visible = false;
        }
        setReOpenStatus();
    }

    private void setReOpenStatus()
    {
        
        // Only the exact string "yestrue" turns the message on.
        if (q["ReOpenSurvey"] != null && q["ReOpenSurvey"] == "yestrue")
        {
            DataSet ds = new DataSet();
            string sr = System.IO.File.ReadAllText(Server.MapPath("~/Master/sysfiles/svstatus.sts"));
            sr = frn.FQSDecrypt(sr);
            // The decrypted file must start with "1~"; the rest is DataSet XML, filtered by the
            // Swid column, and the Msg of the first matching row is shown.
            if (sr.StartsWith("1~"))
            {
                ds.ReadXml(new System.IO.StringReader(sr.Substring(2)));
                DataView dv = ds.Tables[0].DefaultView;
                dv.RowFilter = "Swid=" + ((int)sw).ToString();
                if (dv.Count > 0)
                {
                    string sMsg = "";
                    sMsg += "<div style='color:#ffffcc; background-color: red; padding:10px; border: #ffffcc 3px dashed; font-size:14px;letter-spacing: 2px;' >";
                    sMsg += dv[0]["Msg"] ;
                    sMsg += "</div>";
                    ltrUserMessage.Text = sMsg;
                }
            }
        }
    }

    protected void btnOK_Click(object sender, EventArgs e)
    {

        if (rblUsing.SelectedIndex < 0)
        {
            Label1.Text = "Select Your Feed Back Option";

            return;
        }
        // Validation tests the fourth item by index while the substitution below tests
        // SelectedValue "4"; both pick the same item only when that item's value is "4".
        if (rblUsing.SelectedIndex == 3)
        {
            if (rblNotSet.SelectedIndex < 0)
            {
                Label1.Text = "Select Your Feed Back For Not Using";
                return;
            }
        }
        if (TextBox1.Text.Trim() == "")
        {
            Label1.Text = "Enter Remark";
            return;
        }
        string usingOrNot = "0";
        string resultText = "";
        usingOrNot = rblUsing.SelectedValue;
        resultText = rblUsing.SelectedItem.Text;
        if (rblUsing.SelectedValue == "4")

        {
            usingOrNot = rblNotSet.SelectedValue;
            resultText = rblNotSet.SelectedItem.Text;
        }
         // The replacement is written back into TextBox1, so both the submitted remark and the
         // re-rendered box carry it.
         TextBox1.Text = TextBox1.Text.Replace("&", " and ");
        string userId = CalriMex.CMSSettings.CmsUserId;

        // The subject is tilde-joined; for example software 3, survey id 5, answer "2" and name
        // CompuX give "3~5~2~Survey of software CompuX".
        string sreff = CalriMex.CoSettings.sendErrorReportToCMS(userId, 99, (int)sw + "~" + Softwares.GetSurveyId((int)sw) + "~" + usingOrNot + "~Survey of software " + ViewState["SoftName"], System.DateTime.Now,
            "Result of Survey :" + resultText + "~" + TextBox1.Text, "Survey");
        // A reply starting with "03" counts as failure; any other reply counts as success.
        if (!sreff.StartsWith("03"))
        {

            // The parameter names are tilde-separated and match the following values in order:
            // survey id, software id, then Qtype 2.
            dcn.ExecNonQry("usp_mst_softwaresurvey", "@SurveyID~@SoftwareId~@Qtype", Softwares.GetSurveyId((int)sw).ToString(), ((int)sw).ToString(), 2);
            getServerStatus();
            Response.Redirect(q["RetPath"]);
        }
        else
        {
            Label1.Text = "Error in Sending Request + " + sreff;
            // The alert blocks until dismissed, then the browser moves to RetPath resolved to a
            // client URL.
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Error in Sending Request'); window.location.href='" + this.Page.ResolveClientUrl(q["RetPath"]) + "';", true);
        }
    }

    bool CheckSurveyStatus()
    {
        swId = (int)sw;
        DataSet ds= dcn.FillDataset("usp_mst_softwaresurvey");
       
        if (ds != null)
        {
            sSurveyStr = "A";
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                sSurveyStr = "B";
                DataView ds1 = ds.Tables[0].DefaultView;
                ds1.RowFilter = "softwareid=" + swId.ToString();
                if (ds1.Count > 0)
                {
                    sSurveyStr = "B1~" + ds1[0]["surveyid"].ToString() + "~" + swId.ToString() + "~" + Softwares.GetSurveyId(swId);
                    if (ds1[0]["surveyid"] != null && Convert.ToInt16(ds1[0]["surveyid"]) < Softwares.GetSurveyId(swId))
                    {
                        sSurveyStr = "B2";
                        string sr = CalriMex.CoSettings.getCMSConnectionRequest();
                        if (!sr.StartsWith("OK"))
                        {
                            return true;
                        }
                        return false;
                    }
                }
            }
        }

        return true;
    }
    void getServerStatus()
    {
        // Any exception is swallowed, so a failed status fetch never stops the redirect that
        // follows.
        try
        {
            string sr = CalriMex.UserPermission.getSurveyStatus();
            Response.Write(sr);
            // The file is overwritten only when the reply is non-blank and starts with "ENC"; any
            // other reply leaves the previous file unchanged.
            if (sr.Trim() != "" && sr.StartsWith("ENC"))
            {
                System.IO.File.WriteAllText(Server.MapPath("~/Master/sysfiles/svstatus.sts"), sr);

            }
        }
        catch (Exception)
        {
        }


    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Leaves without submitting; q is available here because Page_Load runs before click
        // handlers.
        Response.Redirect(q["RetPath"]);
    }
}
