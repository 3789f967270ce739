/*
 * Declares the server-side controls of a report mail page, most of them hidden fields that carry
 * values between the browser and the server. It also gives typed access to the current user's
 * profile and to the running application instance through the request context.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.Function;
using System.Net.Mail;
using CalriMex;
using Excel;

public partial class Master_OfficeAssistance_frmRepMailmst : System.Web.UI.Page
{
    protected HtmlHead Head1;
    protected System.Web.UI.WebControls.Label LblHeading;
    protected System.Web.UI.WebControls.Label Label1;
    protected RadioButton RdoLst1;
    protected HtmlGenericControl spntotal;
    protected RadioButton RdoLst2;
    protected HtmlGenericControl spntotsel;
    protected RadioButton RdoLst3;
    protected HtmlGenericControl spntotunsel;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.Label Label5;
    protected System.Web.UI.WebControls.Button BtnStop;
    protected HiddenField hdnfiledgstr1;
    protected HiddenField hdnfiled3B;
    protected HiddenField HiddenField2;
    protected HiddenField hdnFunc_id;
    protected HiddenField hdnAssYear;
    protected HiddenField hdnalpha;
    protected HiddenField hdnformtype;
    protected HiddenField Hiddenturnoverflag;
    protected HiddenField hdnperiodid;
    protected HiddenField hdnsort1;
    protected HiddenField hdnselectRP;
    protected HiddenField hdnGRPNo;
    protected HiddenField Hdnmainscren;
    protected HiddenField Hdnmailhtm;
    protected HiddenField Hdnselid;
    protected HiddenField HdnRowNumber;
    protected HiddenField HdnTemp;
    protected HiddenField HdnAnnex;
    protected HiddenField HdnF5;
    protected HiddenField HdnStrRTF;
    protected HiddenField hdnCheckAX;
    protected HtmlForm form1;

    /// <summary>
    /// Casts the request's profile to DefaultProfile, so the cast throws if the configured profile
    /// is of another type.
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)(this.Context.Profile);
        }
    }

    /// <summary>
    /// Returns the HttpApplication that handles this request, read from the current context rather
    /// than stored on the page.
    /// </summary>
    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
}
