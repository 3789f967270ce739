/*
 * Lets a user add, edit or delete a contact group stored in tbl_DMS_Group, with the group icon
 * kept as Base64 text in the row. Page_Load reads the query string on every request. EditGroupId
 * switches the button to "UPDATE" and fills the form on the first request. DeleteGroupId removes
 * the group at once and ends the response with a bare status text. BttnAddGroup_Click builds an
 * UPDATE or INSERT, runs it through dmsutil on the Express or Compact path chosen by
 * Session["SoftLevel"], logs it, and answers with a startup script that shows an alert and closes
 * the window. When Session["STYPE"] is "dms", the fill query, the update and the deletes add a
 * filter on Session["UserId"].
 */
using System;
using System.IO;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;

public class RenlarelDMS_GroupInfo : System.Web.UI.Page
{
    protected TextBox TxtGroupName;
    protected HtmlImage imgGroupIcon;
    protected TextBox TxtGroupDetail;
    protected FileUpload FlGrpImage;
    protected Button BttnAddGroup;
    protected Button BttnCancel;
    protected HtmlForm form1;

    protected DefaultProfile Profile
    {
        get { return this.Context.Profile as DefaultProfile; }
    }

    protected HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }

    private string GroupName = string.Empty;
    private string GroupDetail = string.Empty;
    private int EditGroupId;
    private int DeleteGroupId;

    dmsutil _objDMSUtil = new dmsutil();
    private int UserId;
    private int AssId;
    private int AddById;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Responses may be cached at the server only, not by the browser or proxies.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        // Every later step reads session keys, so a missing user id sends the request away first;
        // Response.Redirect with one argument ends the request, so nothing below runs.
        if (Session["UserId"] == null) 
        {
            Response.Redirect("SessionExpire.aspx");
        }

        if (Request.QueryString["EditGroupId"] != null)
        {
            // This is parsed again on postbacks because EditGroupId is a page field that starts at
            // 0 on each request, and the click handler relies on it to choose UPDATE over INSERT.
            // A non-numeric value leaves 0, so a save then inserts a new group.
            Int32.TryParse(Request.QueryString["EditGroupId"].ToString(), out EditGroupId);
            BttnAddGroup.Text = "UPDATE";
            // Only the first request fills the boxes, so text typed before a postback is not
            // overwritten with stored values.
            if (!IsPostBack)
            {
                LoadGroupInfo();
                return;
            }
        }
        else if(Request.QueryString["DeleteGroupId"] != null)
        {
            Int32.TryParse(Request.QueryString["DeleteGroupId"].ToString(), out DeleteGroupId);
            // DeleteGroup ends the response itself, so a delete request never renders the page.
            DeleteGroup(DeleteGroupId);
        }
    }

    /// <summary>
    /// Removes the group's contact rows first, then the group row, in one batch of two statements.
    /// The client gets only "100" on success or a JavaScript alert text on failure. In both cases
    /// the finally block clears buffered output and ends the response. A missing session key makes
    /// ToString throw inside the try, so that case also comes back as alert text.
    /// </summary>
    private void DeleteGroup(int DeleteGroupId)
    {
        string ResponseMessage = "";
        try
        {
            string Query = string.Empty;

            Query = "DELETE FROM tbl_DMS_GroupContacts WHERE GroupId=" + DeleteGroupId;
            if (Session["STYPE"].ToString().ToLower() == "dms")
                Query += " AND UserId=" + Session["UserId"].ToString() + ";";
            else
                Query += ";";

            Query += "DELETE FROM tbl_DMS_Group WHERE GroupId=" + DeleteGroupId;
            if (Session["STYPE"].ToString().ToLower() == "dms")
                Query += " AND UserId=" + Session["UserId"].ToString() + ";";

            // Only the exact text "Express" picks the Express path; any other value goes to
            // Compact.
            if (Session["SoftLevel"].ToString() == "Express")
                _objDMSUtil.UpdateDataExpress(Query);
            else
                _objDMSUtil.UpdateDataCompact(Query);
            // Logging happens only after the statement has run without an exception.
            _objDMSUtil.WriteQueryLog(Query);
            ResponseMessage = "100";
        }
        catch (Exception ec)
        {
            string ErrMsg = ec.Message;
            // Single quotes become backticks and line breaks are dropped so the message fits
            // inside the single-quoted, one-line JavaScript string.
            ErrMsg = ErrMsg.Replace("'", "`");
            ErrMsg = ErrMsg.Replace("\r", "");
            ErrMsg = ErrMsg.Replace("\n", "");
            ResponseMessage = "alert('Error Occured While Deleting Group Details." + ErrMsg + "');";
        }
        finally
        {
            Response.Clear();
            Response.Flush();
            Response.Write(ResponseMessage);
            Response.End();
        }
    }

    /// <summary>
    /// Fills the form from the first matching row. With no row (an unknown id, or under "dms" a
    /// group owned by another user) the boxes stay empty.
    /// </summary>
    private void LoadGroupInfo()
    {
        String strGrp = "SELECT * FROM tbl_DMS_Group WHERE GroupId=" + EditGroupId;
        if (Session["STYPE"].ToString().ToLower() == "dms")
            strGrp += " AND UserId=" + Session["UserId"].ToString();
        DataSet dsGrp = null;
        if (Session["SoftLevel"].ToString() == "Express")
            dsGrp = _objDMSUtil.GetDataSetExpress(strGrp);
        else 
            dsGrp = _objDMSUtil.GetDataSetCompact(strGrp);

        if (dsGrp.Tables[0].Rows.Count == 0)
            return;
        TxtGroupName.Text = dsGrp.Tables[0].Rows[0]["GroupName"].ToString();
        TxtGroupDetail.Text = dsGrp.Tables[0].Rows[0]["GroupDetail"].ToString();
        // The icon is served by GetImage.aspx, which receives the group id and name in its query
        // string.
        imgGroupIcon.Src = "GetImage.aspx?GroupId=" + dsGrp.Tables[0].Rows[0]["GroupId"].ToString()+"&GroupName="+dsGrp.Tables[0].Rows[0]["GroupName"].ToString();
    }

    protected void BttnAddGroup_Click(object sender, EventArgs e)
    {
        // Doubling single quotes keeps a name such as O'Neil intact inside the quoted SQL literal,
        // where it becomes O''Neil.
        GroupName = TxtGroupName.Text.Trim().Replace("'", "''");
        GroupDetail = TxtGroupDetail.Text.Trim().Replace("'", "''");

        string fName = string.Empty;
        string Query = string.Empty;
        String GroupIcon = string.Empty;
        string ResponseMessage = string.Empty;

        if (!FlGrpImage.FileName.Equals(string.Empty))
        {
            // The extension includes the dot, so "logo.PNG" gives ".PNG"; a name without a dot
            // gives an empty extension.
            string strExtn = FlGrpImage.FileName.LastIndexOf('.') < 0 ? string.Empty : FlGrpImage.FileName.Substring(FlGrpImage.FileName.LastIndexOf('.'));
            // The current tick count in hexadecimal serves as a temporary file name.
            fName = DateTime.Now.Ticks.ToString("x");

            // The upload is written to images/, read back as bytes for Base64, then deleted, so
            // the file exists only during this request.
            FlGrpImage.SaveAs(Server.MapPath("images/" + fName + strExtn));
            GroupIcon = Convert.ToBase64String(File.ReadAllBytes(Server.MapPath("images/" + fName + strExtn)));
            File.Delete(Server.MapPath("images/" + fName + strExtn));
        }
        else
            GroupIcon = Convert.ToBase64String(File.ReadAllBytes(Server.MapPath("images/Group.png")));
        
        if (EditGroupId != 0)
        {
            if (FlGrpImage.FileName.Equals(string.Empty))
                Query = "UPDATE tbl_DMS_Group SET GroupName='" + GroupName + "',GroupDetail='" + GroupDetail + "' WHERE GroupId=" + EditGroupId;
            else
                Query = "UPDATE tbl_DMS_Group SET GroupName='" + GroupName + "',GroupDetail='" + GroupDetail + "',GroupIcon='" + GroupIcon + "' WHERE GroupId=" + EditGroupId;
            if (Session["STYPE"].ToString().ToLower() == "dms")
                Query += " AND UserId=" + Session["UserId"].ToString();
        }
        else
        {
            // Picks the owner of a new group: "dms" users own it themselves, while "local", "tmpl"
            // and "web" users file it under Session["ParentId"]. AddById is the current user in
            // every branch. Any other STYPE leaves all three ids at 0. Convert.ToInt16 throws
            // OverflowException for an AssId outside -32768..32767, and this happens outside the
            // try below.
            if (Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
            {
                UserId = Convert.ToInt32(Session["ParentId"]);
                AssId = Convert.ToInt16(Session["AssId"]);
                AddById = Convert.ToInt32(Session["UserId"]);
            }
            else if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
            {
                UserId = Convert.ToInt32(Session["UserId"]);
                AssId = Convert.ToInt16(Session["AssId"]);
                AddById = Convert.ToInt32(Session["UserId"]);
            }
            else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
            {
                UserId = Convert.ToInt32(Session["ParentId"]);
                AssId = Convert.ToInt16(Session["AssId"]);
                AddById = Convert.ToInt32(Session["UserId"]);
            }
            else if (Session["STYPE"].ToString().ToLower().Trim().Equals("web"))
            {
                UserId = Convert.ToInt32(Session["ParentId"]);
                AssId = Convert.ToInt16(Session["AssId"]);
                AddById = Convert.ToInt32(Session["UserId"]);
            }
            Query = "INSERT INTO tbl_DMS_Group(UserId,AssId,AddById,GroupName,GroupDetail,GroupIcon) " +
                            "VALUES(" + UserId + "," + AssId + "," + AddById +
                            ",'" + GroupName + "','" + GroupDetail + "','" + GroupIcon + "')";
        }

        // Only execution and logging are guarded, so database errors come back as alert text
        // rather than an error page.
        try
        {
            if (Session["SoftLevel"].ToString() == "Express")
                _objDMSUtil.UpdateDataExpress(Query);
            else
                _objDMSUtil.UpdateDataCompact(Query);
            _objDMSUtil.WriteQueryLog(Query);

            if (EditGroupId != 0)
                ResponseMessage = "alert('Group Successfully Updated.');";
            else
                ResponseMessage = "alert('Group Successfully Added.');";
            // On success the window's returnValue is set to "100" before it closes, the same code
            // DeleteGroup writes.
            ResponseMessage += "window.returnValue = '100'; window.close();";
        }
        catch (Exception ec)
        {
            string ErrMsg = ec.Message;
            ErrMsg = ErrMsg.Replace("'", "`");
            ErrMsg = ErrMsg.Replace("\r", "");
            ErrMsg = ErrMsg.Replace("\n", "");
            if (EditGroupId != 0)
                ResponseMessage = "alert('Error Occured While Updating Group Details." + ErrMsg + "');";
            else
                ResponseMessage = "alert('Error Occured While Inserting Group Details." + ErrMsg + "');";
        }
        // The script runs when the page loads in the browser after the postback; passing true
        // makes ASP.NET wrap it in script tags.
        ClientScript.RegisterStartupScript(this.GetType(), "Js", ResponseMessage, true);
    }
}
