namespace BankReconWeb.BankRecon
{
    public partial class MSXmlHttpRequest
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
