// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_GenerateDBObjectVersion
{
    protected global::System.Web.UI.WebControls.Button btnGenerateXML;
    protected global::System.Web.UI.WebControls.CheckBoxList chkDbList;
}
