// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_frmSelectReceiptnoRange
{
    protected global::System.Web.UI.WebControls.HiddenField ActiveXVersion;
    protected global::System.Web.UI.WebControls.DropDownList DdlYear;
    protected global::System.Web.UI.WebControls.HiddenField IsActiveX;
    protected global::System.Web.UI.WebControls.RadioButtonList Rdorpttype;
    protected global::System.Web.UI.WebControls.TextBox TxtDateFrom;
    protected global::System.Web.UI.WebControls.TextBox TxtDateTo;
    protected global::System.Web.UI.WebControls.Button btnshowbill;
    protected global::System.Web.UI.WebControls.DropDownList ddlmonth;
    protected global::System.Web.UI.WebControls.HiddenField hdn_RTFCode;
    protected global::System.Web.UI.WebControls.HiddenField hdn_RTFPrintCode;
    protected global::System.Web.UI.WebControls.HiddenField mFlag;
    protected global::System.Web.UI.WebControls.TextBox txtbfrom;
    protected global::System.Web.UI.WebControls.TextBox txtbto;
    protected global::System.Web.UI.WebControls.Button Btnprint;
}
