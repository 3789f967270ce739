#region NameSpaces


using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using CalriMex.CommFunctions;
using CalriMex;
using CalriMex.CoMailer;
using System.IO.Compression;
using Ionic.Zip;

#endregion


public partial class Master_Forms_FrmMailSent : System.Web.UI.Page
{
    #region Variables

    public String sErrorMsg = "";
    string sCodeNo;
    dataConnSQL dcn;
    #endregion

    #region Page Events

    /// <summary>
    /// Loads the sent mails of the client
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        sCodeNo = Request.QueryString["CodeNo"];
        dcn = new dataConnSQL(0, 0);

        if (!this.Page.IsPostBack)
        {
            FillSentBox();
        }
    }

    #endregion

    #region Functions

    /// <summary>
    /// Fills the sent mails list.
    /// </summary>
    private void FillSentBox()
    {
        DataSet ds = dcn.FillDataset("SELECT Eid,ROW_NUMBER() OVER (ORDER BY Eid) AS SrNo,Client_id,REPLACE(LTRIM(RTRIM(ISNULL(NULLIF(ISNULL(Email1, '') + ' ', ' '),'') + ISNULL(NULLIF(ISNULL(Email2, '') + ' ', ' '),'') + ISNULL(CC, ''))),' ',',') AS Email1,[Subject],Body,SendDate,[Guid] FROM tblMail WHERE Client_id = '" + SqlText(sCodeNo) + "' AND ISNULL(Error,'') = ''", CommandType.Text);
        rptTemplateList.DataSource = ds;
        rptTemplateList.DataBind();
    }

    /// <summary>
    /// Escapes a value for use inside a quoted SQL literal.
    /// </summary>
    private static string SqlText(string sValue)
    {
        return sValue == null ? "" : sValue.Replace("'", "''");
    }

    #endregion

    #region Button Events

    /// <summary>
    /// Copies the attachments of the selected mail to the working folder and opens the compose form
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnOk_Click(object sender, EventArgs e)
    {

        #region New Code 

        int iEid;
        int.TryParse(hdnEid.Value.Trim(), out iEid);
        DataSet dsGetGeneratedData = dcn.FillDataset("SELECT [Guid] FROM tblMail WHERE Client_id = '" + SqlText(sCodeNo) + "' AND Eid = " + iEid, CommandType.Text);
        if (dsGetGeneratedData == null || dsGetGeneratedData.Tables.Count == 0 || dsGetGeneratedData.Tables[0].Rows.Count == 0)
        {
            return;
        }

        string sGuId = dsGetGeneratedData.Tables[0].Rows[0]["Guid"].ToString();

        MailUtil mu = new MailUtil(sCodeNo);

        if (Directory.Exists(mu.MailPath + "\\" + sGuId))
        {
            string[] files = Directory.GetFiles(mu.MailPath + "\\" + sGuId);
            if (!Directory.Exists(mu.WorkingPath))
            {
                Directory.CreateDirectory(mu.WorkingPath);
            }
            foreach (string s in files)
            {
                string sFLocation = s;
                string sNewLocation = mu.WorkingPath + "\\" + Path.GetFileName(s);
                File.Copy(sFLocation, sNewLocation, true);
            }
        }

        #endregion

        string qStr = "CodeNo=" + HttpUtility.UrlEncode(sCodeNo) + "&GuId=" + HttpUtility.UrlEncode(mu.MailFolder) + "&Eid=" + HttpUtility.UrlEncode(hdnEid.Value.Trim()) + "&EType=" + ((Button)sender).CommandName + "&Send=" + HttpUtility.UrlEncode(Request.QueryString["Send"]) + "&Cancel=" + HttpUtility.UrlEncode(Request.QueryString["Cancel"]);
        Response.Redirect("~/Master/Forms/FrmMailCompose.aspx?" + qStr, false);
    }

    #endregion

    #region Repeater Events

    /// <summary>
    /// Handles the ItemDataBound event of the rptTemplateList control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Web.UI.WebControls.RepeaterItemEventArgs"/> instance containing the event data.</param>
    protected void rptTemplateList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem)
            {
                ((HtmlTableRow)e.Item.FindControl("Tr")).Attributes["class"] = "EmailTRalt";
            }
            HiddenField hdnGuid = (HiddenField)e.Item.FindControl("hdnGuid");

            if (!string.IsNullOrEmpty(hdnGuid.Value.Trim()))
            {
                string[] sFiles = null;
                string sPathAttachment = Server.MapPath("~/Mails/" + hdnGuid.Value.Trim());
                if (Directory.Exists(sPathAttachment))
                {
                    sFiles = Directory.GetFiles(sPathAttachment);

                    DataTable dtFileCollection = new DataTable();
                    dtFileCollection.Columns.AddRange(new DataColumn[2] { new DataColumn("FName"), new DataColumn("Path") });

                    if (sFiles.Length > 0)
                    {
                        foreach (string sFileName in sFiles)
                        {
                            string sFile = Path.GetFileName(sFileName);

                            dtFileCollection.Rows.Add(sFile, ResolveClientUrl("~/Mails/" + hdnGuid.Value.Trim()) + "/" + sFile);
                        }

                        DataList dlstAttach = (DataList)e.Item.FindControl("DlstAttach");
                        if (dlstAttach != null)
                        {
                            dlstAttach.DataSource = dtFileCollection;
                            dlstAttach.DataBind();
                        }
                    }
                }
            }
        }
    }

    #endregion

    #region Button Events

    /// <summary>
    /// Redirects to previous page on the basis of the queryString
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        if (Request.QueryString["Cancel"] != null && IsLocalUrl(Request.QueryString["Cancel"]))
        {
            Response.Redirect(Request.QueryString["Cancel"], true);
        }
    }

    /// <summary>
    /// Determines whether the url points to a page of this application.
    /// </summary>
    private static bool IsLocalUrl(string sUrl)
    {
        if (string.IsNullOrEmpty(sUrl) || sUrl.StartsWith("//") || sUrl.StartsWith("/\\") || sUrl.StartsWith("\\"))
        {
            return false;
        }
        Uri uri;
        return Uri.TryCreate(sUrl, UriKind.Relative, out uri);
    }

    #endregion
}
