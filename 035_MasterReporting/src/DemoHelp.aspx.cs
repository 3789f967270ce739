using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.Licence;
using CalriMex.CommFunctions;

public class Master_Licence_DemoHelp :  System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    
    
    private System.Collections.Specialized.NameValueCollection q;
    
    /// <summary>
    
    /// pnlCoserver control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Panel pnlCoserver;
    
    /// <summary>
    
    /// lnkInstall control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton lnkInstall;
    
    /// <summary>
    
    /// lnkCodeReq control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton lnkCodeReq;
    
    /// <summary>
    
    /// pnlCodeChange control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Panel pnlCodeChange;
    
    /// <summary>
    
    /// lnkInstall1 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinkButton lnkInstall1;
    
    /// <summary>
    
    /// pnlNew control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Panel pnlNew;
    
    /// <summary>
    
    /// form1 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        q = Request.QueryString;         
        
        bool cserverChk=false;
        try
        {
            if (CalriMex.Licence.Licence.GetMachineCode().Length < 8)
                cserverChk = true;
        }
        catch (System.Exception ex)
        {
            cserverChk = true;
        }

        
        
        
        if (!cserverChk)
        {
            frontEndFunctions frn = new frontEndFunctions(2);
            short swId = Convert.ToInt16(q["SwId"]);
            System.Data.DataView dvSwId = UserPermission.GetDBLicenceInfo().DefaultView;
            dvSwId.RowFilter = "SwId=" + swId.ToString(System.Globalization.CultureInfo.InvariantCulture);            
            
            
            int greatLastYear = UserPermission.getInstalledSwYear(Convert.ToInt16(q["SwId"]));
        
            
                if (dvSwId.Count > 0 || greatLastYear>0)
                {
                    frn.SecurityCheckWindow(lnkInstall, Convert.ToInt16(q["SwId"]));
                    frn.SetForCMSWindow(lnkCodeReq, 6);
                    pnlCodeChange.Visible = true;
                }
                else
                {
                    frn.SecurityCheckWindow(lnkInstall1, Convert.ToInt16(q["SwId"]));
                    pnlNew.Visible = true;
                }
        }
        else
        {
            pnlCoserver.Visible = true;
        }
    }
    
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
}
