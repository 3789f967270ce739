/*
 * Relays suggestions to a CMS web service and also offers a form to submit one directly. When the
 * query string has sQType=sendSug, Page_Load URL-encodes the caller's query values, forwards them
 * through CoSettings.sendWebServiceRequest and writes the service reply followed by "~". If that
 * reply starts with "R01", it also stores the suggestion locally through usp_Co_Suggestions. On
 * other requests, setCMSValues fills the settings boxes and shows or hides the CMS panel.
 * FillSoftware fills the dropdown on the first load, and btnProceed_Click sends the suggestion and
 * any attachment through CoSettings.sendComplaintToCMS.
 */
using System;
using System.Collections.Specialized;
using CalriMex;
using CalriMex.CommFunctions;

public partial class Master_Forms_Cms_Suggestions : System.Web.UI.Page
{
    #region Variables

    /// <summary>
    /// Created anew on every Page_Load; in this file it is used only by the relay branch to write
    /// the local suggestion record.
    /// </summary>
    private dataConnSQL dcn;

    #endregion

    #region Page Events

    /// <summary>
    /// loads page with its intial values
    /// </summary>
    /// <param name="sender">blank</param>
    /// <param name="e">blank</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);

        #region Entry From CMS
        // The relay branch runs only when sQType is exactly "sendSug", compared case-sensitively;
        // any other value falls through to the normal form setup.
        if (Request.QueryString.Count > 0 && Request.QueryString["sQType"] != null && Request.QueryString["sQType"] == "sendSug")
        {
            NameValueCollection nc = new NameValueCollection();
            nc = Request.QueryString;
            string sFunction = "AddSuggestionEntry";

            string sUserId = nc["userid"];
            string sPassWd = nc["upwd"];
            string sEmail = nc["uemail"];
            // The target endpoint comes from CMSSettings, not from the caller's query string.
            string sWebService = CMSSettings.CmsWebPath;
            string sCPerson = nc["ucperson"];
            string sSoftware = nc["usw"];
            string sSuggestion = nc["usugg"];

            // Each value is URL-encoded so that '&', '=' or spaces in the suggestion text cannot
            // split the parameter list; a missing parameter becomes an empty value.
            string sRequestString = "UserId=" + System.Web.HttpUtility.UrlEncode(sUserId);
            sRequestString += "&sPassWd=" + System.Web.HttpUtility.UrlEncode(sPassWd);
            sRequestString += "&sSoftware=" + System.Web.HttpUtility.UrlEncode(sSoftware);
            sRequestString += "&sCPerson=" + System.Web.HttpUtility.UrlEncode(sCPerson);
            sRequestString += "&sSuggestion=" + System.Web.HttpUtility.UrlEncode(sSuggestion);
            sRequestString += "&sEmail=" + System.Web.HttpUtility.UrlEncode(sEmail);
            string sResult = CoSettings.sendWebServiceRequest(sWebService, sFunction, sRequestString);

            // The response is cleared so the caller gets the service reply with a trailing "~"
            // appended.
            Response.Clear();
            Response.Write(sResult);
            Response.Write("~");
            Response.Flush();
            // On success the reply is split on '~' and the second field is taken as the return id;
            // for example "R01~123" yields "123".
            if (sResult.StartsWith("R01"))
            {
                string[] sVals = sResult.Split('~');
                string sReturnId = sVals[1];
                // Convert.ToInt16 turns a missing usw into 0, which getCMStoCOffice maps to 0, and
                // it throws on non-numeric text. The time is stored as formatted text, and the
                // last argument 1 is passed as @Qtype.
                dcn.ExecNonQry("usp_Co_Suggestions", "@Software~@CPerson~@Suggestion~@sugDate~@returnId~@Qtype", getCMStoCOffice(Convert.ToInt16(sSoftware)), sCPerson, sSuggestion, DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss ttt"), sReturnId, 1);
            }
            // Returning here skips the form setup below.
            return;
        }
        #endregion

        // Runs on postbacks too, so the panel visibility and hdnQstr are recomputed on every
        // request.
        setCMSValues();
        if (!IsPostBack)
        {
            // The dropdown is filled only on the first load so the user's selection survives
            // postbacks.
            FillSoftware();
        }
    }

    #endregion

    #region Functions

    /// <summary>
    /// Translates a software id into the number used for storage and for sendComplaintToCMS. Ids
    /// that are not listed, and cases that only break, return 0. For example, 5 gives 2, 19 gives
    /// 16 and 3 gives 0.
    /// </summary>
    private int getCMStoCOffice(int swId)
    {
        int macval = 0;
        switch (swId)
        {
            case 2:
                macval = 1;
                break;
            case 3:
                break;
            case 4:
                break;
            case 5:
                macval = 2;
                break;
            case 6:
                macval = 5;
                break;
            case 7:
                macval = 4;
                break;
            case 8:
                macval = 3;
                break;
            case 9:
                macval = 6;
                break;
            case 10:
                macval = 8;
                break;
            case 11:
                macval = 9;
                break;
            case 12:
                break;
            case 13:
                macval = 7;
                break;
            case 14:
                macval = 0;
                break;
            case 15:
                break;
            case 16:
                break;
            case 17:
                break;
            case 18:
                break;
            case 19:
                macval = 16;
                break;
        }

        return macval;
    }

    /// <summary>
    /// Fills the list of all softwares
    /// </summary>
    private void FillSoftware()
    {
        // The list is cleared first so that a repeated call cannot duplicate items; each value is
        // later passed through getCMStoCOffice, for example "13" becomes 7.
        ddlSw.Items.Clear();
        ddlSw.Items.Add(new System.Web.UI.WebControls.ListItem("CyraVel", "2"));
        ddlSw.Items.Add(new System.Web.UI.WebControls.ListItem("CompuTds", "5"));
        ddlSw.Items.Add(new System.Web.UI.WebControls.ListItem("QuareVex", "8"));
        ddlSw.Items.Add(new System.Web.UI.WebControls.ListItem("CompuFbt", "7"));
        ddlSw.Items.Add(new System.Web.UI.WebControls.ListItem("CompuServe", "6"));
        ddlSw.Items.Add(new System.Web.UI.WebControls.ListItem("CyleTec", "9"));

        ddlSw.Items.Add(new System.Web.UI.WebControls.ListItem("CompuROC", "13"));
        ddlSw.Items.Add(new System.Web.UI.WebControls.ListItem("CompuCma", "10"));
        ddlSw.Items.Add(new System.Web.UI.WebControls.ListItem("CompuChk", "11"));
        ddlSw.Items.Add(new System.Web.UI.WebControls.ListItem("CompuGst", "19"));
    }

    /// <summary>
    /// Sets the cms values.
    /// </summary>
    private void setCMSValues()
    {
        System.Data.DataSet ds;
        new dataConnSQL(0, 0);
        // Only the first row of the first table is read.
        ds = CMSSettings.Mast_Setup();

        // Only these three boxes are reset, so the email and mobile boxes keep their earlier text
        // when their columns are blank.
        txtUsName.Text = "";
        txtBelvanex.Text = "";
        txtSupportWebAddress.Text = "";

        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            System.Data.DataRow dr = ds.Tables[0].Rows[0];

            // Each column is copied only when it is non-blank after trimming, and the untrimmed
            // text is stored.
            if (dr["cmsUserId"] != null && dr["cmsUserId"].ToString().Trim() != "")
            {
                txtUsName.Text = dr["cmsUserId"].ToString();
            }
            if (dr["cmsBelvanex"] != null && dr["cmsBelvanex"].ToString().Trim() != "")
            {
                txtBelvanex.Text = dr["cmsBelvanex"].ToString();
            }
            if (dr["cmsEmail"] != null && dr["cmsEmail"].ToString().Trim() != "")
            {
                txtEmail.Text = dr["cmsEmail"].ToString();
            }
            if (dr["cmscPhone"] != null && dr["cmscPhone"].ToString().Trim() != "")
            {
                txtCMobile.Text = dr["cmscPhone"].ToString();
            }
            if (dr["cmsWebPath"] != null && dr["cmsWebPath"].ToString().Trim() != "")
            {
                txtSupportWebAddress.Text = dr["cmsWebPath"].ToString();
            }
        }
        // Overwrites any path taken from the setup row, so the box always shows CmsWebPath.
        txtSupportWebAddress.Text = CMSSettings.CmsWebPath;
        // The panel is shown only when both the user id and the cmsBelvanex value are non-blank.
        // Otherwise hdnQstr carries the current values as a query string; when the panel is shown,
        // it holds "NA".
        if (txtUsName.Text.Trim() == "" || txtBelvanex.Text.Trim() == "")
        {
            dvCMS.Visible = false;
            hdnQstr.Value = "userid=" + txtUsName.Text + "&spwd=" + txtBelvanex.Text + "&semail=" + txtEmail.Text;
            lblCMS.Text = "Please Setup CMS Setting from CMS Setup";
        }
        else
        {
            dvCMS.Visible = true;
            hdnQstr.Value = "NA";
            lblCMS.Text = "";
        }
    }
    #endregion

    #region Button Events

    /// <summary>
    /// Handles the Click event of the btnProceed control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnProceed_Click(object sender, EventArgs e)
    {
        // With no upload, an empty byte array and an empty file name are sent.
        byte[] myData = new byte[0];
        string sFileName = "";
        if (fileAttach.HasFile)
        {
            myData = new Byte[fileAttach.PostedFile.ContentLength];
            // The stream is rewound before a single Read of ContentLength bytes.
            fileAttach.PostedFile.InputStream.Position = 0;
            fileAttach.PostedFile.InputStream.Read(myData, 0, fileAttach.PostedFile.ContentLength);
            // GetFileName drops any directory part of the client-supplied name.
            sFileName = System.IO.Path.GetFileName(fileAttach.PostedFile.FileName);
        }
        // The selected value is mapped through getCMStoCOffice, and the returned string is shown
        // as the suggestion id.
        string sReturnVal = CoSettings.sendComplaintToCMS(myData, getCMStoCOffice(Convert.ToInt32(ddlSw.SelectedItem.Value)), sFileName, txtSuggestion.Text.Trim(), txtCPerson.Text, 3);
        lblStatus.Text = "Your Suggestion Id is :" + sReturnVal;
    }
    #endregion
}
