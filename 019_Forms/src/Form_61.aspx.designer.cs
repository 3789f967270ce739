// Controls the page uses and no file declared (their markup is in web/).
public partial class CompuForms_Forms_FORM61
{
    protected global::System.Web.UI.HtmlControls.HtmlInputText CorrectionReason;
    protected global::System.Web.UI.HtmlControls.HtmlInputText NoOfReports;
    protected global::System.Web.UI.HtmlControls.HtmlInputText OrgStatementId;
    protected global::System.Web.UI.HtmlControls.HtmlInputText PricipalOffcrDtls_BuildingName;
    protected global::System.Web.UI.HtmlControls.HtmlInputText PricipalOffcrDtls_CityOrTown;
    protected global::System.Web.UI.HtmlControls.HtmlSelect PricipalOffcrDtls_CountryCode;
    protected global::System.Web.UI.HtmlControls.HtmlInputText PricipalOffcrDtls_Designation;
    protected global::System.Web.UI.HtmlControls.HtmlInputText PricipalOffcrDtls_Email;
    protected global::System.Web.UI.HtmlControls.HtmlInputText PricipalOffcrDtls_Fax_PhoneNo;
    protected global::System.Web.UI.HtmlControls.HtmlInputText PricipalOffcrDtls_Fax_STDcode;
    protected global::System.Web.UI.HtmlControls.HtmlInputText PricipalOffcrDtls_HouseNo;
    protected global::System.Web.UI.HtmlControls.HtmlInputText PricipalOffcrDtls_Locality;
    protected global::System.Web.UI.HtmlControls.HtmlInputText PricipalOffcrDtls_MobileNo;
    protected global::System.Web.UI.HtmlControls.HtmlInputText PricipalOffcrDtls_Name;
    protected global::System.Web.UI.HtmlControls.HtmlInputText PricipalOffcrDtls_PhoneNo;
    protected global::System.Web.UI.HtmlControls.HtmlInputText PricipalOffcrDtls_PostalCode;
    protected global::System.Web.UI.HtmlControls.HtmlInputText PricipalOffcrDtls_STDcode;
    protected global::System.Web.UI.HtmlControls.HtmlSelect PricipalOffcrDtls_State;
    protected global::System.Web.UI.HtmlControls.HtmlInputText PricipalOffcrDtls_Street;
    protected global::System.Web.UI.HtmlControls.HtmlInputText ReportingEntity_ITDREIN;
    protected global::System.Web.UI.HtmlControls.HtmlInputText ReportingEntity_Name;
    protected global::System.Web.UI.HtmlControls.HtmlInputText ReportingEntity_RegistrationNo;
    protected global::System.Web.UI.HtmlControls.HtmlSelect ReportingPeriod;
    protected global::System.Web.UI.WebControls.TextBox StatementDate;
    protected global::System.Web.UI.HtmlControls.HtmlInputText StatementNumber;
    protected global::System.Web.UI.HtmlControls.HtmlSelect StatementType;
    protected global::System.Web.UI.HtmlControls.HtmlSelect cbo_Quarter;
    protected global::System.Web.UI.HtmlControls.HtmlSelect cbo_returnType;
    protected global::System.Web.UI.WebControls.HiddenField hdn_passWord;
    protected global::System.Web.UI.WebControls.Label labelError;
    protected global::System.Web.UI.HtmlControls.HtmlInputText txt_autoPan;
    protected global::System.Web.UI.HtmlControls.HtmlInputText txt_userId;
}
