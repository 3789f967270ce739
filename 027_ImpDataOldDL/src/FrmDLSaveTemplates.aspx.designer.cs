// The page's controls that the code uses and the first commit declares nowhere; the markup holds each of them.
public partial class DepartmentalLetter_FrmDLSaveTemplates
{
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button ButtonExit;
    protected global::FredCK.FCKeditorV2.FCKeditor FCKeditor1;
    protected global::System.Web.UI.WebControls.HiddenField HdnSoftId;
    protected global::System.Web.UI.WebControls.Label LblErr;
    protected global::System.Web.UI.WebControls.TextBox TxtLetterName;
}
