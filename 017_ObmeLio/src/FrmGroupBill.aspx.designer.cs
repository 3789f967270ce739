// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_FrmGroupBill
{
    protected global::System.Web.UI.WebControls.HiddenField ActiveXVersion;
    protected global::System.Web.UI.WebControls.Button BtnExit;
    protected global::System.Web.UI.WebControls.Button BtnPreview;
    protected global::System.Web.UI.WebControls.Button BtnfillData;
    protected global::System.Web.UI.WebControls.Button Btnprint;
    protected global::System.Web.UI.WebControls.DropDownList DDLstAssYear;
    protected global::System.Web.UI.WebControls.DropDownList DDLstCostCenter;
    protected global::System.Web.UI.WebControls.DropDownList DDLstNoofCopies;
    protected global::System.Web.UI.WebControls.GridView GrdGrpBill;
    protected global::System.Web.UI.WebControls.HiddenField HdnEdcessRate;
    protected global::System.Web.UI.WebControls.HiddenField HdnFromFillData;
    protected global::System.Web.UI.WebControls.HiddenField HdnHECsRate;
    protected global::System.Web.UI.WebControls.HiddenField HdnKKcessRate;
    protected global::System.Web.UI.WebControls.HiddenField HdnSTaxRate;
    protected global::System.Web.UI.WebControls.HiddenField HdnSWcessRate;
    protected global::System.Web.UI.WebControls.HiddenField HdnSave;
    protected global::System.Web.UI.WebControls.HiddenField HdnStaxApply;
    protected global::System.Web.UI.WebControls.HiddenField IsActiveX;
    protected global::System.Web.UI.WebControls.Label LblCostCenter;
    protected global::System.Web.UI.WebControls.Label LblHead;
    protected global::System.Web.UI.WebControls.GridView Lst;
    protected global::System.Web.UI.WebControls.TextBox TxtBillDate;
    protected global::System.Web.UI.WebControls.TextBox TxtGrpNo;
    protected global::System.Web.UI.WebControls.Button btnshowprevbill;
    protected global::System.Web.UI.WebControls.HiddenField hdnprint;
    protected global::System.Web.UI.WebControls.HiddenField hdnshowprevbill;
}
