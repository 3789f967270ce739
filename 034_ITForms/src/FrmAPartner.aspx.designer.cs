public partial class ITForms_FrmAPartner
{
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField PartnerId;
    protected global::System.Web.UI.UpdateProgress UpdateProgress1;
    protected global::System.Web.UI.WebControls.Panel Panel3;
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonListTitle;
    protected global::System.Web.UI.WebControls.TextBox TxtFirstName;
    protected global::System.Web.UI.WebControls.TextBox TxtMiddleName;
    protected global::System.Web.UI.WebControls.TextBox TxtLastName;
    protected global::System.Web.UI.WebControls.TextBox TxtAge;
    protected global::System.Web.UI.WebControls.TextBox TxtFatherName;
    protected global::System.Web.UI.WebControls.TextBox TxtFlat;
    protected global::System.Web.UI.WebControls.TextBox TxtBuilding;
    protected global::System.Web.UI.WebControls.TextBox TxtRoad;
    protected global::System.Web.UI.WebControls.TextBox TxtArea;
    protected global::System.Web.UI.WebControls.TextBox TxtCity;
    protected global::System.Web.UI.WebControls.TextBox TxtState;
    protected global::System.Web.UI.WebControls.TextBox TxtPin;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button btnCancel;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Button Button3;
    protected global::System.Web.UI.WebControls.Button ButtonEdit;
    protected global::System.Web.UI.WebControls.Button ButtonAdd;
    protected global::System.Web.UI.WebControls.Button Button4;
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
