/*
 * Lets a user create or update a mail template with its title, HTML body, sharing choice and
 * attachments. Page_Load reads pgId, From and RqType from the query string into hidden fields and
 * hides controls by request type: OPEN hides the use-template items, and USE hides the delete,
 * create, cancel, sharing and attachment controls. btnCreate_Click checks the form and saves the
 * template through usp_mail_Address. It then moves the page's attachment files into a folder named
 * after the returned template id and registers them with a second call. The click always ends by
 * clearing the form and running RunOnPageLoad in the browser.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class MailManager_CreateTemplate : System.Web.UI.Page
{
    
    #region Private Datas
    
    dataConnSQL dcn;
    Function Fun = new Function();

    #endregion

    #region Page Events

    protected void Page_Load(object sender, EventArgs e)
    {

        dcn = MM.getDcn();

        // Marks the response as not cacheable, so the browser reloads the form instead of showing
        // a stale copy.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        if (!IsPostBack)
        {
            if (Request.QueryString["pgId"] != null)
            {
                hdnpgId.Value = Request.QueryString["pgId"].ToString();
            }

            if (Request.QueryString["From"] != null)
                hdnFromPg.Value = Request.QueryString["From"].ToString();

            if (Request.QueryString["RqType"].ToString().ToUpper().Trim() == "OPEN")
            {
                liUseTmplt.Visible = liUseTmplt1.Visible = false;
            }
            else if (Request.QueryString["RqType"].ToString().ToUpper().Trim() == "USE")
            {
                liDelTmplt.Style.Add(HtmlTextWriterStyle.Display, "none");
                liDelTmplt1.Style.Add(HtmlTextWriterStyle.Display, "none");
                btnCreate.Style.Add(HtmlTextWriterStyle.Display, "none");
                btnCreate1.Style.Add(HtmlTextWriterStyle.Display, "none");
                tblShare.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");

                btnCancel1.Style.Add(HtmlTextWriterStyle.Display, "none");
                btnCancel.Style.Add(HtmlTextWriterStyle.Display, "none");
                
                btnAttachments.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            }

            // Runs the client-side setup on first load; btnCreate_Click registers it again after
            // saving.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "slwk", "javascript:RunOnPageLoad();", true);
        }
    }

    #endregion

    #region Control Events

    protected void btnCreate_Click(object sender, EventArgs e)
    {
        string res = "";
        
        if (txtSubject.Text.Trim() == "")
        {
            res = "Enter Title First";
        }
        else if (hdnContent.Value == "")
        {
            res = "Enter Text of Template";
        }
        else
        {
            // The sharing value is "" when rdAll is checked, "-1" when rdNone is checked, and
            // otherwise the user list in hdnUserList. An empty hdnTemplID leads to the "Save"
            // message below, and a filled one to "Update".
            object[] Arr = { 7, txtSubject.Text, hdnContent.Value, hdnTemplID.Value,
                           rdAll.Checked?"":rdNone.Checked?"-1":hdnUserList.Value,Session["UserId"].ToString()};
            
            // Query type 7 returns the template id, which names the attachment folder and is
            // passed to the second call.
            string newTemplateID = dcn.ExecSclrQry("usp_mail_Address", "@QryTyp~@TmplTitle~@TmplBody~@TempID~@UserIDs~@ParentUsrID", Arr);

            if (!string.IsNullOrEmpty(dcn.LastError))
            {
                res = dcn.LastError;
            }
            else
            {

                DataView dv8 = new DataView(MM.Att.tblAttachment);
                // Keeps only the attachment rows registered under this page's pgId.
                dv8.RowFilter = "pgId='" + hdnpgId.Value + "'";

                DataTable dt = dv8.ToTable();
                dt.TableName = "TblAttchment";

                string Direc = Path.Combine(MapPath("MailEmls/EmlTemplate"), newTemplateID);
                if (!Directory.Exists(Direc))
                {
                    Directory.CreateDirectory(Direc);
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    string FileName = dr["attguid"].ToString() + ".fl";
                    // filePath is relative to the site root, one level above this page, hence the
                    // "../" prefix. Rows whose file is missing still get the new path below.
                    string OldFile = Path.Combine(MapPath("../" + dr["filePath"].ToString()), FileName);
                    string NewFile = Path.Combine(Direc, FileName);
                    if (File.Exists(OldFile))
                    {
                        File.Move(OldFile, NewFile);
                    }
                    dr["filePath"] = "MailManager/MailEmls/EmlTemplate/" + newTemplateID;
                }
                dt.AcceptChanges();

                DataSet newDatSet = new DataSet();

                newDatSet.Tables.Add(dt);

                // Query type 10 receives every filtered attachment row as the DataSet's XML, in a
                // table named TblAttchment, under the new template id.
                dcn.ExecNonQry("usp_mail_Address", "@QryTyp~@TemplUniqueid~@ATchXML", 10, newTemplateID, newDatSet.GetXml());
                
                if (hdnTemplID.Value.Trim() != "")
                    res = "Update Successfully";
                else
                    res = "Save Successfully";
                
                hdnTemplID.Value = hdnContent.Value = txtSubject.Text = "";
                btnCancel.Text = "";
            }
        }    
        hdnpgId.Value = "";
        txtSubject.Text = "";
        dvContent.InnerHtml = "";
        dvAtchFileList.InnerHtml = "";
        // JavaScriptStringEncode keeps quotes or line breaks in the message, such as a database
        // error text, from breaking the alert script.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "sjw", "javascript:alert('" + HttpUtility.JavaScriptStringEncode(res) + "');RunOnPageLoad();", true);
    }

    #endregion
}
