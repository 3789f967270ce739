/*
 * Opens the cloud-to-client mail page in offline mode, setting fixed session values on every
 * request. On the first request it deletes lastMail.txt from the application root unless a
 * lastsend query value is present. When no CMS domain is configured, it also queues the
 * onloadset() script for the browser.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.CommFunctions;
public partial class CompuDMS_frmRepMaildmsV2 : System.Web.UI.Page
{
    #region  Declaration


    #endregion  Declaration
    #region  PageEvents

    private void chklastmail()
    {
        string lastsend="";
        if (Request.QueryString["lastsend"] != null)
            lastsend = Request.QueryString["lastsend"].ToString();

        // Any non-blank lastsend value, such as "1", keeps the file.
        if (lastsend.ToString().Trim() == "")
        {

            
            String rootpath = @System.Web.HttpContext.Current.Server.MapPath("~/");
            string filename =System.IO.Path.Combine(rootpath, "lastMail.txt");
            if (System.IO.File.Exists(filename))
                System.IO.File.Delete(filename);
        }
      
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        this.Response.CacheControl = "no-cache";
        this.Response.AddHeader("Pragma", "no-cache");
        this.Response.Expires = 0;
        LblHeading.Text = "Info of cloud to Client";
         
        // These overwrite any existing session values on each request, postbacks included.
        Session["userid"] = "0";
        Session["SoftType"] = "OFFLINE";
        string cmsdmn = CalriMex.CMSSettings.CmsDomain;
        if (!IsPostBack)
        {
            chklastmail();
            if (cmsdmn.Trim() == "")
            {
                // When a ScriptManager is on the page the script is registered through it so it
                // also runs after partial updates; the key "sDmss" keeps it from being added
                // twice.
                if (ScriptManager.GetCurrent(this.Page) != null)
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(),
                                       "sDmss", "onloadset();", true);
                else
                    this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(),
                                       "sDmss", "onloadset();", true);
            }
           
        }
    }
    #endregion  PageEvents
    #region  ControlEvents
   
    #endregion  ControlEvents
    #region  UserDefine Functions
    
    #endregion  UserDefine Functions
}
