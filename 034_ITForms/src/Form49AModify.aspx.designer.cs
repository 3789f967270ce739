// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_Form49AModify
{
    protected new global::System.Web.UI.WebControls.DropDownList Title;
    protected global::System.Web.UI.WebControls.Button ButtonAddress;
    protected global::System.Web.UI.WebControls.Button ButtonExit;
    protected global::System.Web.UI.WebControls.Button ButtonName;
    protected global::System.Web.UI.WebControls.Button ButtonPan;
    protected global::System.Web.UI.WebControls.Button ButtonRepAddress;
    protected global::System.Web.UI.WebControls.CheckBoxList CheckBoxList1;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.Label lblFName;
    protected global::System.Web.UI.WebControls.Label lblLName;
    protected global::System.Web.UI.WebControls.Label lblMName;
    protected global::System.Web.UI.WebControls.Label LblSex;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Panel Panel2;
    protected global::System.Web.UI.WebControls.Panel Panel3;
    protected global::System.Web.UI.WebControls.Panel Panel4;
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonListRO;
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonListSex;
    protected global::System.Web.UI.WebControls.TextBox TxtArea;
    protected global::System.Web.UI.WebControls.TextBox TxtBuilding;
    protected global::System.Web.UI.WebControls.TextBox TxtCity;
    protected global::System.Web.UI.WebControls.TextBox TxtDate;
    protected global::System.Web.UI.WebControls.TextBox TxtEmail;
    protected global::System.Web.UI.WebControls.TextBox TxtEnclose;
    protected global::System.Web.UI.WebControls.TextBox TxtFatherFName;
    protected global::System.Web.UI.WebControls.TextBox TxtFatherMName;
    protected global::System.Web.UI.WebControls.TextBox TxtFatherSName;
    protected global::System.Web.UI.WebControls.TextBox TxtFirstName;
    protected global::System.Web.UI.WebControls.TextBox TxtFlat;
    protected global::System.Web.UI.WebControls.TextBox TxtIWe;
    protected global::System.Web.UI.WebControls.TextBox TxtMiddleName;
    protected global::System.Web.UI.WebControls.TextBox TxtOffice;
    protected global::System.Web.UI.WebControls.TextBox TxtPan;
    protected global::System.Web.UI.WebControls.TextBox TxtPan1;
    protected global::System.Web.UI.WebControls.TextBox TxtPan2;
    protected global::System.Web.UI.WebControls.TextBox TxtPan3;
    protected global::System.Web.UI.WebControls.TextBox TxtPan4;
    protected global::System.Web.UI.WebControls.TextBox TxtPin;
    protected global::System.Web.UI.WebControls.TextBox TxtPrintName;
    protected global::System.Web.UI.WebControls.TextBox TxtRoad;
    protected global::System.Web.UI.WebControls.TextBox TxtStd;
    protected global::System.Web.UI.WebControls.TextBox TxtSurName;
    protected global::System.Web.UI.WebControls.TextBox TxtTelNo;
    protected global::System.Web.UI.WebControls.TextBox TxtUnion;
    protected global::System.Web.UI.WebControls.TextBox TxtVeriDate;
}
