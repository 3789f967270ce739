namespace Master_deploy
{
    public partial class comig
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
