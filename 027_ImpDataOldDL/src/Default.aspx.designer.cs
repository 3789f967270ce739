// The page's controls that the code uses and the first commit declares nowhere; the markup holds each of them.
public partial class _OldDefault
{
    protected global::System.Web.UI.WebControls.Button Btn154Application;
    protected global::System.Web.UI.WebControls.ListBox LstTemplats;
}
