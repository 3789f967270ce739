using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using CalriMex;


public class Master_CommonBankMaster_FileProgress : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    
    /// ScriptManager1 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    
    /// Label1 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label1;
    
    /// <summary>
    
    /// Button1 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button Button1;
    
    /// <summary>
    
    /// hdn control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField hdn;
    
    /// <summary>
    
    /// form1 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(Context.Profile));
        }
    }

    protected new System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return base.Context.ApplicationInstance;
        }
    }

    string ZipPath = System.Web.HttpContext.Current.Server.MapPath("../../BankMICRMaster_Xml.zip");
    string sWebAddress = "http://webupdate.example/calrimex/BankMICRMaster_Xml.zip";
    string sPhysicalDownPath = System.Web.HttpContext.Current.Server.MapPath("../../BankMICRMaster_Xml.zip");

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.IsPostBack)
        {
            if (!System.IO.File.Exists(ZipPath))
            {
                hdn.Value = "Y";
            }
            else
            {
                Response.Redirect("ImportBankNew.aspx?id=IFSC");
            }
        }
        Button1.Attributes.Add("onclick", "return cof();");
    }
}
