// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_FrmAddressNew
{
    protected global::System.Web.UI.WebControls.Button BtnChange;
    protected global::System.Web.UI.WebControls.Button BtnCorrect;
    protected global::System.Web.UI.WebControls.DropDownList DrpDwnStateList;
    protected global::System.Web.UI.WebControls.HiddenField HdnIsChangeCorrect;
    protected global::System.Web.UI.WebControls.HiddenField HdnOldAddrsId;
    protected global::System.Web.UI.WebControls.RadioButton RdbNo;
    protected global::System.Web.UI.WebControls.RadioButton RdbYes;
    protected global::System.Web.UI.WebControls.RadioButtonList Rdbadresstype;
    protected global::System.Web.UI.WebControls.TextBox TxtArea;
    protected global::System.Web.UI.WebControls.TextBox TxtBuildingName;
    protected global::System.Web.UI.WebControls.TextBox TxtBuildingNo;
    protected global::System.Web.UI.WebControls.TextBox TxtCity;
    protected global::System.Web.UI.WebControls.TextBox TxtCountry;
    protected global::System.Web.UI.WebControls.TextBox TxtFax;
    protected global::System.Web.UI.WebControls.TextBox TxtFlatNO;
    protected global::System.Web.UI.WebControls.TextBox TxtMailid1;
    protected global::System.Web.UI.WebControls.TextBox TxtPhone1;
    protected global::System.Web.UI.WebControls.TextBox TxtPhone2;
    protected global::System.Web.UI.WebControls.TextBox TxtPin;
    protected global::System.Web.UI.WebControls.TextBox TxtPoliceAddress;
    protected global::System.Web.UI.WebControls.TextBox TxtPoliceCity;
    protected global::System.Web.UI.WebControls.TextBox TxtPoliceName;
    protected global::System.Web.UI.WebControls.TextBox TxtPolicePin;
    protected global::System.Web.UI.WebControls.TextBox TxtPolicestate;
    protected global::System.Web.UI.WebControls.TextBox TxtPostOffice;
    protected global::System.Web.UI.WebControls.TextBox TxtStdCode;
    protected global::System.Web.UI.WebControls.TextBox TxtTaluka;
    protected global::System.Web.UI.WebControls.TextBox TxtWebaddress;
    protected global::System.Web.UI.WebControls.TextBox Txtdistrict;
    protected global::System.Web.UI.WebControls.TextBox Txtmailid2;
    protected global::System.Web.UI.WebControls.TextBox Txtmobile;
    protected global::System.Web.UI.WebControls.TextBox Txtstreet;
    protected global::System.Web.UI.WebControls.Panel UpperMostPanel;
}
