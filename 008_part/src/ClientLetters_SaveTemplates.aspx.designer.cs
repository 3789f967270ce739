// The page's controls that the code uses and the first commit declares nowhere; the markup holds each of them.
public partial class ClientLetters_SaveTemplates
{
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::FredCK.FCKeditorV2.FCKeditor FCKeditor1;
    protected global::System.Web.UI.WebControls.Label LblErr;
}
