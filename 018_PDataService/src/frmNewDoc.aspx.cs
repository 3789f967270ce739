/*
 * Shows a Word or Excel document for editing by embedding its bytes in HTML returned by
 * clsNewDoc.GetObjectHTML. On first load the query string supplies the document id, extension and
 * type, where "D" means Word and anything else Excel. LoadData reads a blank template, or the
 * saved file from uploadedFiles when isEditDoc is 1. ButtonExit's client handler calls
 * SaveDocument(1) first, and the server-side exit then redirects according to isComeFrom.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;

public partial class MelveVo_frmNewDoc : System.Web.UI.Page
{
    /// <summary>
    /// Plain fields, so they hold values only during the first-load request that sets them and are
    /// not kept across postbacks.
    /// </summary>
    bool IsExcel;
    string documetid = "";
    string docext = "";
    byte[] bt;
    protected void Page_Load(object sender, EventArgs e)
    {
        ButtonExit.Attributes.Add("onclick", "return SaveDocument(1);");
        string docId = "0";
        if (!IsPostBack)
        {
            if (Request.QueryString["DocId"] != null)
            {
                docId = Request.QueryString["DocId"].ToString();
                documetid = docId;
            }
            if (Request.QueryString["Doc_Ext"] != null)
            {
                docext = Request.QueryString["Doc_Ext"].ToString();
                // The extension is given a leading dot when it lacks one, so "docx" becomes
                // ".docx".
                if (!docext.Contains("."))
                    docext = "." + docext;
            }
            // Any Doctype other than "D" is treated as Excel, and a missing Doctype throws here.
            if (Request.QueryString["Doctype"].ToString() == "D")
                IsExcel = false;
            else
                IsExcel = true;

            // With DocId 42 a Word document is named "Doc11_42.doc"; without a DocId the name uses
            // "0".
            if (!IsExcel)
                HdnDocNm.Value = "Doc11_" + docId + ".doc";
            else
                HdnDocNm.Value = "Doc11_" + docId + ".xls";
            LoadData();
        }
    }
    protected void ButtonExit_Click(object sender, EventArgs e)
    {
        // An isComeFrom value other than "Appr" or "Search" leaves the page without a redirect.
        if (Request.QueryString["isComeFrom"] != null)
        {
            if (Request.QueryString["isComeFrom"].ToString() == "Appr")
                Response.Redirect("fmrApprovel.aspx");
            else if (Request.QueryString["isComeFrom"].ToString() == "Search")
                Response.Redirect("frmsearch.aspx");
        }
        else
            Response.Redirect("capture.aspx");
    }
    void LoadData()
    {
        string filepath = Server.MapPath("~/MelveVo/Format");
        if (!IsExcel)
            filepath += @"\Blank.doc";
        else
            filepath += @"\Blank.xls";

        // Edit mode swaps the template for the saved file, but Doctype still decides which
        // GetObjectHTML form is used.
        if (Request.QueryString["isEditDoc"] != null && Request.QueryString["isEditDoc"].ToString() == "1")
            filepath = getSavedDocfilePath(documetid, docext);

        bt = System.IO.File.ReadAllBytes(filepath);

        if (!IsExcel)
            divMain.InnerHtml = clsNewDoc.GetObjectHTML(bt);
        else
            divMain.InnerHtml = clsNewDoc.GetObjectHTML(bt, "Excel");
    }
    string getSavedDocfilePath(string Docid, string docext)
    {
        string filepath = "";
        string basePath = Server.MapPath("uploadedFiles/");
        string folder = basePath;
        // Saved files are named Dmsdoc plus the id and extension, so id 42 with ".docx" gives
        // uploadedFiles/Dmsdoc42.docx. Existence is not checked here, so ReadAllBytes in LoadData
        // throws for a missing file.
        basePath = basePath + "Dmsdoc" + Docid + docext;
        filepath = basePath;
        // An id that makes the path resolve outside uploadedFiles, for example through "..\", is
        // refused with FileNotFoundException.
        if (!IsInFolder(folder, filepath))
            throw new FileNotFoundException("Document not found.");
        return filepath;
    }
    private static bool IsInFolder(string folder, string path)
    {
        // Both paths are made full first, and root gets a trailing separator so a sibling folder
        // with the same prefix does not match. Case is ignored in the comparison.
        string root = Path.GetFullPath(folder);
        if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            root += Path.DirectorySeparatorChar;
        return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }
}
