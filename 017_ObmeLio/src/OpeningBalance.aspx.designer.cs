// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class IxriRio_FrmOpeningBalance
{
    protected global::System.Web.UI.WebControls.HiddenField HdnCodeNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnFromFillData;
    protected global::System.Web.UI.WebControls.Label LblHead;
    protected global::System.Web.UI.WebControls.TextBox TxtAdd;
    protected global::System.Web.UI.WebControls.TextBox TxtAmt;
    protected global::System.Web.UI.WebControls.TextBox TxtCodeNo;
    protected global::System.Web.UI.WebControls.TextBox TxtDt;
    protected global::System.Web.UI.WebControls.TextBox TxtPArtyName;
    protected global::System.Web.UI.WebControls.TextBox TxtPar;
    protected global::System.Web.UI.WebControls.Button BtnfillData;
}
