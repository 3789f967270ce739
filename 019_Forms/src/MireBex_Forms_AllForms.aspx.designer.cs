// Controls the page uses and no file declared (their markup is in web/).
public partial class MireBex_Forms_AllForms
{
    protected global::System.Web.UI.WebControls.Button BtnTaxImport;
    protected global::System.Web.UI.WebControls.Button BttnClose1;
    protected global::System.Web.UI.WebControls.HiddenField Form_Remark;
    protected global::System.Web.UI.WebControls.HiddenField HdnFromSoftId;
    protected global::System.Web.UI.WebControls.HiddenField Hdn_AsPerItdSiteChange7Jun21;
    protected global::System.Web.UI.WebControls.HiddenField Hdn_AssYear;
    protected global::System.Web.UI.WebControls.HiddenField Hdn_Entry_Id;
    protected global::System.Web.UI.WebControls.HiddenField Hdn_FormId;
    protected global::System.Web.UI.WebControls.HiddenField Hdn_FormNo;
    protected global::System.Web.UI.WebControls.HiddenField Hdn_Status;
    protected global::System.Web.UI.WebControls.PlaceHolder PHolder;
    protected global::System.Web.UI.WebControls.TextBox TxtStringData1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divTabs;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spTaxImp;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnAYear;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnFormDescription;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnFormName;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnPartyDetail;
}
