/*
 * Shows release notes for one software and keeps each notes page up to date by swapping in a newer
 * ".New" file. On first load with a pagepath value, the page promotes that page's ".New" file to
 * its ".htm" name when the file stays inside ~/Master/Stru. It then maps pagepath to a software
 * code and redirects to NewUpdatesCalriMex.aspx. Link buttons are enabled when a matching notes
 * file exists, and Lnk_Click applies the same promotion for the clicked button before loading the
 * page into IFrm. PathHtmFile and PathNewFile are reset on every request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;

public partial class Master_Stru_WhatsNew : System.Web.UI.Page
{
    string PathHtmFile;
    string PathNewFile;
    protected void Page_Load(object sender, EventArgs e)
    {
        LinkButton[] LnkArray = {LnkTax,LnkTds,LnkSrv,LnkFbt,LnkBal,LnkVat,LnkBill,LnkChk,LnkRoc,LnkCma,LnkGeneral};
        if (!IsPostBack)
        {

            if(Request.QueryString["pagepath"] != null)
            {
                // Both paths are built from the query value, so they are checked against the
                // folder before any file is touched.
                PathNewFile = Server.MapPath("~/Master/Stru/" + Request.QueryString["pagepath"].ToString() + ".New");
                PathHtmFile = Server.MapPath("~/Master/Stru/" + Request.QueryString["pagepath"].ToString() + ".htm");
                if (IsInStruFolder(PathNewFile) && IsInStruFolder(PathHtmFile))
                {
                    if (File.Exists(PathNewFile) && File.Exists(PathHtmFile))
                    {
                        // A ".New" file replaces the ".htm" only when it was written later; an
                        // older ".New" leaves both files as they are. The ".htm" is deleted first
                        // because File.Move throws if the target exists.
                        if (File.GetLastWriteTime(PathNewFile) > File.GetLastWriteTime(PathHtmFile))
                        {
                            File.Delete(PathHtmFile);
                            File.Move(PathNewFile, PathHtmFile);
                        }
                    }
                    else if (File.Exists(PathNewFile))
                    {
                        // When only the ".New" file exists, it is renamed to become the ".htm"
                        // page.
                        File.Move(PathNewFile, PathHtmFile);
                    }
                }
                // The value is trimmed and lower-cased before matching, and any unlisted value
                // maps to "GENERAL".
                string Software = Request.QueryString["pagepath"].ToString().Trim().ToLower();
                if (Software.Equals("cyravel"))
                    Software = "TAX";
                else if (Software.Equals("computds"))
                    Software = "TDS";
                else if (Software.Equals("compuserve"))
                    Software = "SERVE";
                else if (Software.Equals("compufbt"))
                    Software = "FBT";
                else if (Software.Equals("quarevex"))
                    Software = "BAL";
                else if (Software.Equals("cyletec"))
                    Software = "VAT";
                else if (Software.Equals("compubill"))
                    Software = "BILL";
                else if (Software.Equals("compuchk"))
                    Software = "CHK";
                else if (Software.Equals("compuroc"))
                    Software = "ROC";
                else if (Software.Equals("compucma"))
                    Software = "CMA";
                else if (Software.Equals("compudms"))
                    Software = "DMS";
                else if (Software.Equals("payroll"))
                    Software = "PAYROLL";
                else
                    Software = "GENERAL";
                Response.Redirect("NewUpdatesCalriMex.aspx?QryFor=1&Software=" + Software);
                LblSoftwareName.Text  = "[ " + Request.QueryString["pagepath"].ToString() + " ]";
                IFrm.Attributes.Add("src", Request.QueryString["pagepath"].ToString() + ".htm");
            }
            for (int i = 0; i < LnkArray.Length; i++)
            {
                // These paths resolve relative to this page's own folder. A button is only ever
                // enabled here, never disabled.
                if (File.Exists(Server.MapPath(LnkArray[i].CommandArgument + ".htm")) || File.Exists(Server.MapPath(LnkArray[i].CommandArgument + ".New")))
                {
                    LnkArray[i].Enabled = true;
                }
            }
        }
    }

    private bool IsInStruFolder(string path)
    {
        // GetFullPath resolves ".." segments, so a path that climbs out of the folder no longer
        // starts with the base. The trailing separator stops a sibling folder whose name begins
        // with "Stru" from matching. The match ignores case.
        string baseDir = Path.GetFullPath(Server.MapPath("~/Master/Stru/"));
        if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            baseDir += Path.DirectorySeparatorChar;
        return Path.GetFullPath(path).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
    }

    protected void Lnk_Click(object sender, EventArgs e)
    {
        // The file names come from the clicked button's CommandArgument, and the promotion rules
        // match those in Page_Load.
        PathNewFile = Server.MapPath("~/Master/Stru/" + ((LinkButton)sender).CommandArgument + ".New");
        PathHtmFile = Server.MapPath("~/Master/Stru/" + ((LinkButton)sender).CommandArgument + ".htm");
        if (File.Exists(PathNewFile) && File.Exists(PathHtmFile))
        {
            if (File.GetLastWriteTime(PathNewFile) > File.GetLastWriteTime(PathHtmFile))
            {
                File.Delete(PathHtmFile);
                File.Move(PathNewFile, PathHtmFile);
            }
        }
        else if (File.Exists(PathNewFile))
        {
            File.Move(PathNewFile, PathHtmFile);
        }
        IFrm.Attributes.Add("src", ((LinkButton)sender).CommandArgument + ".htm");
        LblSoftwareName.Text = "[ " + ((LinkButton)sender).Text + " ]";
    }
}
