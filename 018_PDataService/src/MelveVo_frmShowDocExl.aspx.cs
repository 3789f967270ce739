using System;
using System.Web;
using System.Web.SessionState;

public class MelveVo_frmShowDocExl : System.Web.UI.Page, IRequiresSessionState {
    private byte[] bt;
    protected System.Web.UI.HtmlControls.HtmlGenericControl divMain;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, System.EventArgs e) {
        LoadData();   //Call to Method for loading the Document
    }

    /// <summary>
    /// Loads the document for display
    /// </summary>
    private void LoadData() {
        string filePath = Session["flpath"].ToString();     //Getting the File Path
        string fileExt = Session["flext"].ToString();      //Getting the FIle Extension
        string phyPath = Server.MapPath(filePath);        //Getting Physical Path

        if (!System.IO.File.Exists(phyPath)) return;

        string sFilename = "";
        try {
            sFilename = System.Configuration.ConfigurationManager.AppSettings["CerPath"].ToString();
        }
        catch {
            sFilename = "";
        }
        if (sFilename != "" && System.IO.File.Exists(sFilename)) {
            string key = System.IO.File.ReadAllText(sFilename);
            System.IO.MemoryStream ms = new dmsutil().DecryptFile(phyPath, key, Session["UserNm"].ToString().PadRight(8, 'a'));
            bt = ms.ToArray();
        }
        else {
            bt = System.IO.File.ReadAllBytes(phyPath);    //Getting byte array
        }
        if (fileExt.IndexOf(".") == -1) fileExt = "." + fileExt;
        if (fileExt.ToUpper() == ".DOCX") {
            divMain.InnerHtml = clsNewDoc.GetObjectHTML(bt, "DOCX");      //Converting for page rendering
        }
        else if (fileExt.ToUpper() == ".XLSX") {
            divMain.InnerHtml = clsNewDoc.GetObjectHTML(bt, "XLSX");      //Converting for page rendering
        }
        else if (fileExt.ToUpper() == ".XLS") {
            divMain.InnerHtml = clsNewDoc.GetObjectHTML(bt, "Excel");   //Converting for page rendering 
        }
        else
            divMain.InnerHtml = clsNewDoc.GetObjectHTML(bt);             //Converting for page rendering
    }

    protected System.Web.Profile.DefaultProfile Profile {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected HttpApplication ApplicationInstance {
        get { return (Context.ApplicationInstance); }
    }
}
