// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Receipt_FrmReceiptSearch
{
    protected global::System.Web.UI.WebControls.DropDownList DDLstAssYear;
    protected global::System.Web.UI.WebControls.GridView GrdReceiptList;
    protected global::System.Web.UI.WebControls.HiddenField HdnCodeNo;
    protected global::System.Web.UI.WebControls.Label LblHead;
    protected global::System.Web.UI.WebControls.RadioButton RdbAllYear;
    protected global::System.Web.UI.WebControls.RadioButton RdbSelectedYear;
    protected global::System.Web.UI.WebControls.TextBox TxtCodeNo;
    protected global::System.Web.UI.WebControls.RadioButtonList rdosort;
}
