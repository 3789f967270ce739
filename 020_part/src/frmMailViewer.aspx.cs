/*
 * Shows one stored email. After the session check, the page loads the mail chosen by mailAutoId,
 * objId and objType through usp_mail_GetEmail and binds four result tables to the header form view
 * and the remark, attachment and label repeaters. The body is shown by pointing the ifmContent
 * frame at the stored HTML file.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex;
using Newtonsoft.Json;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using Microsoft.Practices.EnterpriseLibrary.Data;

using CalriMex.ProcessMail;

public partial class MailManager_frmMailViewer : System.Web.UI.Page
{
    NameValueCollection q;
    dataConnSQL dcn;
    private int iMailAutoId
    {
        // Re-read from q on each access; 0 when mailAutoId is missing, and a non-numeric value
        // throws FormatException.
        get
        {
            int mailAutoId = 0;
            if (q["mailAutoId"] != null)
            {
                mailAutoId = Convert.ToInt32(q["mailAutoId"]);
            }
            return mailAutoId;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
        {
            // Response.Redirect with only a URL ends the request.
            Response.Redirect("~/Default.aspx");
        }
        dcn = MM.getDcn();
        lnkLeft.Attributes.Add("class", "sent ulDiv");
        if (Request.QueryString.Count >0)
        {
            q = new NameValueCollection(Request.QueryString);
            if (iMailAutoId > 0)
            {
                DataSet ds = dcn.FillDataset("usp_mail_GetEmail", "@QType~@emailUniqueId~@objId~@objType~@UserId", 2,iMailAutoId, q["objId"], q["objType"]
                    , MM.iUserId);
                if (ds != null)
                {
                    // Controls are bound only when the first table has a row; binding then expects
                    // tables 1 to 3 to be present.
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["MailType"].ToString()=="1")
                        {
                            // MailType 1 replaces the default sent class with inbox.
                            lnkLeft.Attributes["class"] = "inbox ulDiv";
                        }
                        DataRow dr = ds.Tables[0].Rows[0];
                        fvwMailInfo.DataSource = ds.Tables[0];
                        fvwMailInfo.DataBind();
                        rptRemark.DataSource = ds.Tables[1];
                        rptRemark.DataBind();
                        rptAttachments.DataSource = ds.Tables[2];
                        rptAttachments.DataBind();
                        rptLabel.DataSource = ds.Tables[3];
                        rptLabel.DataBind();
                        // The stored path is prefixed with ../ so it resolves one folder above
                        // this page.
                        var msg = "../" + dr["emailhtmlfile"].ToString();
                        ifmContent.Attributes.Add("src", msg);


                        // The subject is HTML-encoded before it becomes the page title.
                        this.Page.Title = HttpUtility.HtmlEncode(dr["emailsubject"].ToString());
                        hdnEmailUniqueId.Value = dr["emailuniqueid"].ToString();
                        hdnObjId.Value = q["objId"];
                        hdnObjType.Value = q["objType"];
                    }
                }
            }
        }
    }
}
