// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class IxriRio_FrmBillSearch
{
    protected global::System.Web.UI.WebControls.HiddenField ActiveXVersion;
    protected global::System.Web.UI.WebControls.DropDownList DDLstAssYear;
    protected global::System.Web.UI.WebControls.GridView GrdBillList;
    protected global::System.Web.UI.WebControls.HiddenField HdnCodeNo;
    protected global::System.Web.UI.WebControls.HiddenField IsActiveX;
    protected global::System.Web.UI.WebControls.Label LblHead;
    protected global::System.Web.UI.WebControls.RadioButton RdbAllYear;
    protected global::System.Web.UI.WebControls.RadioButton RdbSelectedYear;
    protected global::System.Web.UI.WebControls.TextBox TxtCodeNo;
    protected global::System.Web.UI.WebControls.Button btnprint;
}
