/*
 * Drives an address-book page with a contacts view and a groups view, and saves groups with an
 * optional icon. On the first request Action=Group switches the visible panel to groups and queues
 * RunGroupsOnPgLoad(-1); any other request queues FillAddressGrid(-1,1). The save button calls
 * SaveUpdateGroup, which inserts or updates the group through query type 15, stores an uploaded
 * icon named after the group id, records its file name in tbl_mail_GroupMaster, and sends the
 * browser back to the group view.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using System.Web.UI.HtmlControls;


public partial class MailManager_AddressBookNew : System.Web.UI.Page
{

    NameValueCollection _nC;
    dataConnSQL dcn;


    protected void Page_Load(object sender, EventArgs e)
    {
        _nC = Request.QueryString;
        dcn = MM.getDcn();
        if (!IsPostBack)
        { 
        if (_nC["Action"] == "Group")
        {
            dvMainContact.Style.Add(HtmlTextWriterStyle.Display, "none;");
            dvMainGroup.Style.Add(HtmlTextWriterStyle.Display, "inline;");
            ScriptManager.RegisterStartupScript(this.Page, GetType(), "del", "javascript:RunGroupsOnPgLoad(-1);", true);
            // Returning here keeps the contact-grid script below from being queued for the group
            // view.
            return;
        }
        ScriptManager.RegisterStartupScript(this.Page, GetType(), "del", "javascript:FillAddressGrid(-1,1);", true);
        }
        
    }

    protected void BtnGrpSave_Click(object sender, EventArgs e)
    {
        SaveUpdateGroup();
        
    }


    protected void SaveUpdateGroup()
    {
        string groupid = "";
        // An empty hidden id means a new group, and the procedure's scalar result is taken as its
        // GroupID; otherwise the same query type runs with @GroupID and the existing id is kept.
        if (string.IsNullOrEmpty(hdnGrpID2SaveEdit.Value))
        {
            groupid = this.dcn.ExecSclrQry("usp_mail_Address", "@QryTyp~@GroupName~@DisplayName", new object[] { 15, txtGrpName.Text, txtDsplGrpName.Text });

        }
        else
        {
            this.dcn.ExecNonQry("usp_mail_Address", "@QryTyp~@GroupName~@DisplayName~@GroupID", new object[] { 15, txtGrpName.Text, txtDsplGrpName.Text, hdnGrpID2SaveEdit.Value });
            groupid = hdnGrpID2SaveEdit.Value;
        }

        if (FlGrpUpload.HasFile && IsAllowedIconFile(FlGrpUpload.FileName))
        {
            string strFileName = FlGrpUpload.FileName;
            string[] splitStr = strFileName.Split('.');
            // The extension is the text after the last dot, so "logo.v2.png" gives "png" and the
            // file is saved as Grp<id>.png under Images/GrpIcn.
            string Ext = splitStr[splitStr.Length - 1];
            string strfpath = MapPath("Images/GrpIcn/Grp" + groupid + "." + Ext);


            // A file with the same name is deleted first so a re-upload replaces it; an older icon
            // with a different extension stays on disk.
            if (System.IO.File.Exists(strfpath))
            {
                System.IO.File.Delete(strfpath);
            }
            FlGrpUpload.SaveAs(strfpath);

            System.IO.FileInfo fInfo = new System.IO.FileInfo(strfpath);
            int grpId;
            // IconPath is written only when groupid parses as an integer; otherwise the file is
            // saved but the table is not updated.
            if (int.TryParse(groupid, out grpId))
            {
                this.dcn.ExecNonQryText("update tbl_mail_GroupMaster set IconPath='" + fInfo.Name.Replace("'", "''") + "' where GroupID=" + grpId);
            }
        }
        ScriptManager.RegisterStartupScript(this, GetType(), "skw1", "javascript:window.location.href='AddressBookNew.aspx?Action=Group';", true);

    }

    /// <summary>
    /// Only the listed extensions pass, compared in lower case, so "ICON.PNG" is accepted while
    /// "icon.svg" or a name without an extension is not.
    /// </summary>
    private static bool IsAllowedIconFile(string fileName)
    {
        string ext = System.IO.Path.GetExtension(fileName).ToLowerInvariant();
        return ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".gif" || ext == ".bmp" || ext == ".ico";
    }
}
