public partial class Bill_Signer_PDFSigner
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dvApplet;
}
