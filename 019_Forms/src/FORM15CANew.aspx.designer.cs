// Controls the page uses and no file declared (their markup is in web/).
public partial class CompuForms_Forms_FORM15CANew
{
    protected global::System.Web.UI.WebControls.DropDownList A_RemiteeCountry;
    protected global::System.Web.UI.WebControls.DropDownList A_RemiteeCountryRmade;
    protected global::System.Web.UI.WebControls.DropDownList A_RemitterCountry;
    protected global::System.Web.UI.WebControls.DropDownList A_RemitterState;
    protected global::System.Web.UI.WebControls.DropDownList BA_RemiteeCountry;
    protected global::System.Web.UI.WebControls.DropDownList BA_RemiteeCountryRmade;
    protected global::System.Web.UI.WebControls.DropDownList BA_RemittanceCountryRmade;
    protected global::System.Web.UI.WebControls.DropDownList BA_RemitterCountry;
    protected global::System.Web.UI.WebControls.DropDownList BA_RemitterState;
    protected global::System.Web.UI.WebControls.Button BtnImportRecRemit;
    protected global::System.Web.UI.WebControls.Button BtnImportRecRemitB;
    protected global::System.Web.UI.WebControls.Button BtnImportRecRemitC;
    protected global::System.Web.UI.WebControls.Button BtnImportRecRemitD;
    protected global::System.Web.UI.WebControls.Button btn15XmlImp;
    protected global::System.Web.UI.WebControls.DropDownList CA_Acnt;
    protected global::System.Web.UI.WebControls.DropDownList CA_AcntCountry;
    protected global::System.Web.UI.WebControls.DropDownList CA_AcntState;
    protected global::System.Web.UI.WebControls.DropDownList CA_RemitteeCountry;
    protected global::System.Web.UI.WebControls.DropDownList CA_RemitteeCountryRmade;
    protected global::System.Web.UI.WebControls.DropDownList CA_RemitterCountry;
    protected global::System.Web.UI.WebControls.DropDownList CA_RemitterState;
    protected global::System.Web.UI.WebControls.DropDownList CB_RemittanceCountryRmade;
    protected global::System.Web.UI.WebControls.DropDownList DA_RemittanceCountryRmade;
    protected global::System.Web.UI.WebControls.DropDownList DA_RemitteeCountry;
    protected global::System.Web.UI.WebControls.DropDownList DA_RemitteeCountryRmade;
    protected global::System.Web.UI.WebControls.DropDownList DA_RemitterCountry;
    protected global::System.Web.UI.WebControls.DropDownList DA_RemitterState;
    protected global::System.Web.UI.WebControls.FileUpload flUp15Cb;
    protected global::System.Web.UI.WebControls.HiddenField hdnEntryID;
    protected global::System.Web.UI.WebControls.HiddenField hdnIsImport15CB;
    protected global::System.Web.UI.WebControls.HiddenField hdnNew;
    protected global::System.Web.UI.WebControls.HiddenField hdnRemitanceSubPurposeCodeRBI;
    protected global::System.Web.UI.WebControls.HiddenField hdnRemitterResidentialStatus;
    protected global::System.Web.UI.WebControls.HiddenField hdnauthorisedDealerBranch;
}
