// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Forms_PgIndividual
{
    protected global::System.Web.UI.WebControls.CheckBoxList ChkBoxLstSoftware;
    protected global::System.Web.UI.WebControls.CheckBox ChkDigisign;
    protected global::System.Web.UI.WebControls.DropDownList DDLstGroupCode;
    protected global::System.Web.UI.WebControls.DropDownList DDLstNatureofBussiness;
    protected global::System.Web.UI.WebControls.DropDownList DDLstResidentialStatus;
    protected global::System.Web.UI.WebControls.DropDownList DDLstSVMethod;
    protected global::System.Web.UI.WebControls.HiddenField HdnAddress;
    protected global::System.Web.UI.WebControls.Panel PanelMain;
    protected global::System.Web.UI.WebControls.RadioButtonList RdbLstSex;
    protected global::System.Web.UI.WebControls.RadioButton RdbOffice;
    protected global::System.Web.UI.WebControls.RadioButton RdbResidential;
    protected global::System.Web.UI.WebControls.TextBox TxtBusinessName;
    protected global::System.Web.UI.WebControls.TextBox TxtCSTaxNo;
    protected global::System.Web.UI.WebControls.TextBox TxtCodeNo;
    protected global::System.Web.UI.WebControls.TextBox TxtDOB;
    protected global::System.Web.UI.WebControls.TextBox TxtDesignation;
    protected global::System.Web.UI.WebControls.TextBox TxtDin;
    protected global::System.Web.UI.WebControls.TextBox TxtFirstFName;
    protected global::System.Web.UI.WebControls.TextBox TxtFirstName;
    protected global::System.Web.UI.WebControls.TextBox TxtFirstSName;
    protected global::System.Web.UI.WebControls.TextBox TxtLastFName;
    protected global::System.Web.UI.WebControls.TextBox TxtLastName;
    protected global::System.Web.UI.WebControls.TextBox TxtLastSName;
    protected global::System.Web.UI.WebControls.TextBox TxtMiddleFName;
    protected global::System.Web.UI.WebControls.TextBox TxtMiddleName;
    protected global::System.Web.UI.WebControls.TextBox TxtMiddleSName;
    protected global::System.Web.UI.WebControls.TextBox TxtNationality;
    protected global::System.Web.UI.WebControls.TextBox TxtOccupation;
    protected global::System.Web.UI.WebControls.TextBox TxtOther;
    protected global::System.Web.UI.WebControls.TextBox TxtPan;
    protected global::System.Web.UI.WebControls.TextBox TxtPassportNo;
    protected global::System.Web.UI.WebControls.TextBox TxtPrefixFName;
    protected global::System.Web.UI.WebControls.TextBox TxtPrefixName;
    protected global::System.Web.UI.WebControls.TextBox TxtPrefixSName;
    protected global::System.Web.UI.WebControls.TextBox TxtQualification;
    protected global::System.Web.UI.WebControls.TextBox TxtRefCodeNo;
    protected global::System.Web.UI.WebControls.TextBox TxtSigningFaterName;
    protected global::System.Web.UI.WebControls.TextBox TxtSigningName;
    protected global::System.Web.UI.WebControls.TextBox TxtTan;
    protected global::System.Web.UI.WebControls.TextBox TxtVoters;
    protected global::System.Web.UI.WebControls.TextBox txtBusinessNmPrefix;
    protected global::System.Web.UI.WebControls.TextBox txtContactPerson;
    protected global::System.Web.UI.WebControls.TextBox txtSignPanNo;
    protected global::System.Web.UI.WebControls.TextBox txtVatRegistrationNo;
}
