// The controls the page's code uses (it declares only DDLstCity); the markup at its virtual path in web/ holds them.
public partial class Forms_PgBank
{
    protected global::System.Web.UI.WebControls.Label LblName;
    protected global::System.Web.UI.WebControls.GridView Grid;
    protected global::System.Web.UI.WebControls.HiddenField HddnField;
    protected global::System.Web.UI.WebControls.HiddenField hdnIsValidIFSC;
    protected global::System.Web.UI.WebControls.HiddenField hdnBankDetail;
    protected global::System.Web.UI.WebControls.HiddenField hdnReSubmit;
    protected global::System.Web.UI.WebControls.Panel PnlBankDetail;
    protected global::System.Web.UI.WebControls.TextBox TxtBankName;
    protected global::System.Web.UI.WebControls.TextBox TxtBankAddress;
    protected global::System.Web.UI.WebControls.TextBox TxtAccountNo;
    protected global::System.Web.UI.WebControls.TextBox TxtMICRCode;
    protected global::System.Web.UI.WebControls.TextBox TxtBSRCode;
    protected global::System.Web.UI.WebControls.TextBox txtIFSCCode;
    protected global::System.Web.UI.WebControls.DropDownList ddlDigital;
    protected global::System.Web.UI.WebControls.DropDownList ddlCountry;
    protected global::System.Web.UI.WebControls.DropDownList ddlOpenYear;
    protected global::System.Web.UI.WebControls.DropDownList ddlCloseYear;
    protected global::System.Web.UI.WebControls.RadioButtonList RdbtnLstAccountType;
    protected global::System.Web.UI.WebControls.RadioButtonList RdBtnLstECS;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdAccHolderType;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoHolderType;
    protected global::System.Web.UI.WebControls.Panel PnlCreditCard;
    protected global::System.Web.UI.WebControls.TextBox TxtCardName;
    protected global::System.Web.UI.WebControls.TextBox TxtCardIssuedBy;
    protected global::System.Web.UI.WebControls.TextBox TxtCardNo;
    protected global::System.Web.UI.WebControls.Panel pnlJointHolder;
    protected global::co_grid.co_grid Grd;
    protected global::System.Web.UI.WebControls.Button BtnImportBank;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.HyperLink hlnkBankMaster;
    protected global::System.Web.UI.WebControls.Button PelriTo;
    protected global::System.Web.UI.WebControls.Button BtnSave;
    protected global::System.Web.UI.WebControls.Button BtnCorrect;
    protected global::System.Web.UI.WebControls.Button BtnChange;
    protected global::System.Web.UI.WebControls.Button BtnDelete;
    protected global::System.Web.UI.WebControls.Button BtnClear;
    protected global::System.Web.UI.WebControls.Button BtnExit;
    protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
    protected global::System.Web.UI.WebControls.Button btnImport;
}
