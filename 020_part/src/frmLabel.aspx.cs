/*
 * Handles label requests chosen by RqType: SAVE, LIST and DELETE each write a short reply and end
 * the response. Any other request renders the page. On that render, users at level 2 find the
 * first label-type option disabled and unselected. Public labels are stored with user id 0, and
 * saveData uses isPublicLabel so a level-2 user's edit does not turn a public label private.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;

using CalriMex.CommFunctions;
using System.IO;

public partial class MailManager_Setup_frmLabel : System.Web.UI.Page
{
    dataConnSQL dcn;
    NameValueCollection q;
    int iUserId;

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = MM.getDcn();
        iUserId = Convert.ToInt32(Session["UserId"]);

        if (Request.QueryString.Count > 0)
        {
            q = Request.QueryString;
            if (q["RqType"] == "SAVE")
            {
                saveData();
            }
            else if (q["RqType"] == "LIST")
            {
                getList();
            }
            else if (q["RqType"] == "DELETE")
            {
                int iLabelId = 0;
                // TryParse leaves 0 when LabelId is missing or not a number.
                Int32.TryParse(q["LabelId"], out iLabelId);

                dcn.ExecNonQry("usp_mail_UserLabels", "@QType~@LabelId~@UserId", 301, iLabelId, iUserId);

                Response.Clear();
                // Replies with the database error text if there is one, otherwise "OK".
                if (dcn.LastError != null && dcn.LastError != "")
                {
                    Response.Write(dcn.LastError);
                }
                else
                {
                    Response.Write("OK");
                }
                
                Response.End();
            }            
        }

        // This runs on normal page renders; the SAVE, LIST and DELETE branches have already ended
        // the response.
        if (Convert.ToInt16(Session["UserLavel"]) == 2)
        {
            rblstLabelType.Items[0].Enabled = false;
            rblstLabelType.Items[0].Attributes["disabled"] = "disabled"; // Mono's RadioButtonList draws no item disabled by its Enabled
            rblstLabelType.Items[0].Selected = false;
        }
    }

    private void saveData()
    {
        int iLabelId = 0;
        Int32.TryParse(q["LabelId"], out iLabelId);

        // A level-1 user saving type "0" always gets user id 0; a level-2 user saving a new label
        // (id 0) fails the public check, so the label keeps their own id.
        if (q["ltype"] == "0" && (Convert.ToInt16(Session["UserLavel"]) != 2 || isPublicLabel(iLabelId))) // if public ID; a level-2 user's edit keeps a public label public
        {
            iUserId = 0;
        }

        // LabelColor is fixed at "1"; LogedUserId is the session user even when UserId has been
        // set to 0.
        dcn.ExecNonQry("usp_mail_UserLabels", 
                        "@QType~@LabelId~@UserId~@LabelText~@LabelColor~@LabelTag~@BackColor~@LogedUserId", 
                        201, 
                        iLabelId, 
                        iUserId, 
                        q["LabelText"], 
                        "1", 
                        q["LabelTag"], 
                        q["BackColor"],
                        Convert.ToInt32(Session["UserId"]));

        Response.Clear();

        if (dcn.LastError != null && dcn.LastError != "" )
        {
            Response.Write(dcn.LastError);
        }
        else
        {
            Response.Write("OK");
        }

        Response.End();
    }

    private bool isPublicLabel(int iLabelId)
    {
        DataSet ds = dcn.FillDataset("usp_mail_UserLabels", "@QType~@UserId", 102, iUserId);
        // Checks the labels visible to the user under QType 102 for a row with this LabelId and
        // UserId 0.
        return iLabelId > 0 && ds != null && ds.Tables.Count > 0 && ds.Tables[0].Select("LabelId=" + iLabelId + " and UserId=0").Length > 0;
    }

    private void getList()
    {
        DataSet ds = dcn.FillDataset("usp_mail_UserLabels", "@QType~@UserId", 102, iUserId);
        if (ds != null && ds.Tables.Count > 0)
        {
            JsonSerializer jsSer = new JsonSerializer();
            StringWriter sw = new StringWriter();

            // The "labelList=" prefix makes the reply a script assignment rather than bare JSON.
            sw.Write("labelList=");
            //Serializing DataTable
            jsSer.Serialize(sw, ds.Tables[0]);

            Response.Clear();
            Response.Write(sw.ToString());
            Response.End();
        }
    }
}
