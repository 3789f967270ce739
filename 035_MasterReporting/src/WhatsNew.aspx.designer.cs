// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Stru_WhatsNew
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl IFrm;
    protected global::System.Web.UI.WebControls.Label LblSoftwareName;
    protected global::System.Web.UI.WebControls.LinkButton LnkBal;
    protected global::System.Web.UI.WebControls.LinkButton LnkBill;
    protected global::System.Web.UI.WebControls.LinkButton LnkChk;
    protected global::System.Web.UI.WebControls.LinkButton LnkCma;
    protected global::System.Web.UI.WebControls.LinkButton LnkFbt;
    protected global::System.Web.UI.WebControls.LinkButton LnkGeneral;
    protected global::System.Web.UI.WebControls.LinkButton LnkRoc;
    protected global::System.Web.UI.WebControls.LinkButton LnkSrv;
    protected global::System.Web.UI.WebControls.LinkButton LnkTax;
    protected global::System.Web.UI.WebControls.LinkButton LnkTds;
    protected global::System.Web.UI.WebControls.LinkButton LnkVat;
}
