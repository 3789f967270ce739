/*
 * Lists the files attached to the mail record named by the CodeNo and GuId query values, and lets
 * the user delete one of them. Page_Load builds a MailUtil on every request, and the repeater's
 * item command uses it to find the working folder. A delete joins that folder with the row's
 * command argument and removes the file only when the resolved path lies inside the folder. The
 * list is then rebound, and any failure shows a browser alert.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;

public partial class Master_Forms_FrmMailAttachment : System.Web.UI.Page
{
    protected Repeater rptAttach;
    protected HtmlForm form1;

    CalriMex.CoMailer.MailUtil _Mail;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);

        string _codeno;
        string _guid = Request.QueryString["GuId"];
        _codeno = Request.QueryString["CodeNo"];

        
        // The mail object is rebuilt on postbacks too, because rptAttach_ItemCommand needs its
        // WorkingPath and FilesDetail.
        _Mail = new CalriMex.CoMailer.MailUtil(_codeno, _guid);
        // Binding only on the first load lets the repeater restore its rows from view state, so
        // its ItemCommand can still fire on postback.
        if (!Page.IsPostBack)
        {
            fillRptAttach();
        }
    }

    private void fillRptAttach()
    {
        rptAttach.DataSource = _Mail.FilesDetail();
        rptAttach.DataBind();
    }
    protected void rptAttach_ItemCommand(Object source, RepeaterCommandEventArgs e)
    {
        string path;

        try
        {

            if (e.CommandName.ToUpper() == "DELETE")
            {
                path= _Mail.WorkingPath+"\\"+e.CommandArgument;
                if (IsInsideWorkingPath(path))
                {
                    File.Delete(path);
                }
                // The list is rebound even when the path check blocked the delete.
                fillRptAttach();
            }
            else if (e.CommandName.ToUpper() == "OPEN")
            {

            }

        }
        catch (Exception ex)
        {
            ClientScript.RegisterStartupScript(GetType(), "attachError",
                "alert('The attachment could not be deleted.');", true);
        }

    }

    private bool IsInsideWorkingPath(string path)
    {
        // Appending the separator stops a sibling such as C:\w2 from passing the prefix test for
        // C:\w: with WorkingPath C:\w, the argument a.txt resolves to C:\w\a.txt and passes, while
        // ..\x.txt resolves to C:\x.txt and fails.
        string folder = Path.GetFullPath(_Mail.WorkingPath + "\\");
        string fullPath = Path.GetFullPath(path);
        // The length test rejects a path that resolves to the folder itself.
        return fullPath.Length > folder.Length
            && fullPath.StartsWith(folder, StringComparison.OrdinalIgnoreCase);
    }
}
