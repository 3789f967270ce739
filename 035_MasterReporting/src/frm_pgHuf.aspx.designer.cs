// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Forms_PgHuf
{
    protected global::System.Web.UI.WebControls.Button BtnMember;
    protected global::System.Web.UI.WebControls.CheckBoxList ChkBoxLstSoftware;
    protected global::System.Web.UI.WebControls.CheckBox Chkdigisign;
    protected global::System.Web.UI.WebControls.DropDownList DDLstFirmStatus;
    protected global::System.Web.UI.WebControls.DropDownList DDLstGroupCode;
    protected global::System.Web.UI.WebControls.DropDownList DDLstNatureofBussiness;
    protected global::System.Web.UI.WebControls.DropDownList DDLstResidentialStatus;
    protected global::System.Web.UI.WebControls.DropDownList DDLstSVMethod;
    protected global::System.Web.UI.WebControls.HiddenField HdnAddress;
    protected global::System.Web.UI.WebControls.Literal LtrDate;
    protected global::System.Web.UI.WebControls.Literal LtrFirmStatus;
    protected global::System.Web.UI.WebControls.Panel PanelMain;
    protected global::System.Web.UI.WebControls.RadioButtonList RdbLstSex;
    protected global::System.Web.UI.WebControls.RadioButton RdbOffice;
    protected global::System.Web.UI.WebControls.RadioButton RdbResidential;
    protected global::System.Web.UI.WebControls.TextBox TxtCSTaxNo;
    protected global::System.Web.UI.WebControls.TextBox TxtCodeNo;
    protected global::System.Web.UI.WebControls.TextBox TxtContactPerson;
    protected global::System.Web.UI.WebControls.TextBox TxtDateofFormation;
    protected global::System.Web.UI.WebControls.TextBox TxtDesignation;
    protected global::System.Web.UI.WebControls.TextBox TxtName;
    protected global::System.Web.UI.WebControls.TextBox TxtNamePrefix;
    protected global::System.Web.UI.WebControls.TextBox TxtOther;
    protected global::System.Web.UI.WebControls.TextBox TxtPan;
    protected global::System.Web.UI.WebControls.TextBox TxtRefCodeNo;
    protected global::System.Web.UI.WebControls.TextBox TxtSigningFaterName;
    protected global::System.Web.UI.WebControls.TextBox TxtSigningName;
    protected global::System.Web.UI.WebControls.TextBox TxtStatus;
    protected global::System.Web.UI.WebControls.TextBox TxtTan;
    protected global::System.Web.UI.WebControls.TextBox TxtVatRegistrationNo;
    protected global::System.Web.UI.WebControls.CheckBox chkIsLLP;
    protected global::System.Web.UI.WebControls.TextBox txtBusinessName;
    protected global::System.Web.UI.WebControls.TextBox txtLLPId;
}
