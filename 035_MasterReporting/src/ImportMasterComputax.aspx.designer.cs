// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_ImportCompuTaxMst_ImportMasterComputax
{
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.WebControls.Button BtnSearch;
    protected global::System.Web.UI.WebControls.RadioButton RdbCode;
    protected global::System.Web.UI.WebControls.RadioButton RdbName;
    protected global::System.Web.UI.WebControls.RadioButton RdbFatherName;
    protected global::System.Web.UI.WebControls.RadioButton RdbPan;
    protected global::System.Web.UI.WebControls.GridView GridClient;
    protected global::System.Web.UI.WebControls.HiddenField Hddnselect;
    protected global::System.Web.UI.WebControls.HiddenField HdnMsg;
}
