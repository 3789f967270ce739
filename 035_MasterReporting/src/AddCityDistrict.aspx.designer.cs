// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_AddCityDistrict
{
    protected global::System.Web.UI.WebControls.Button BtnCancel;
    protected global::System.Web.UI.WebControls.Button BtnSaveAdd;
    protected global::System.Web.UI.WebControls.CheckBoxList ChkRep;
    protected global::System.Web.UI.WebControls.DropDownList DdlState;
    protected global::System.Web.UI.WebControls.HiddenField HdnAM;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl TABLE1;
    protected global::System.Web.UI.WebControls.TextBox txtAOCode;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtDist;
    protected global::System.Web.UI.WebControls.TextBox txtITWard;
    protected global::System.Web.UI.WebControls.TextBox txtItRange;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtPostOffice;
    protected global::System.Web.UI.WebControls.TextBox txtRangeNo;
    protected global::System.Web.UI.WebControls.TextBox txtServeComm;
    protected global::System.Web.UI.WebControls.TextBox txtServeDiv;
    protected global::System.Web.UI.WebControls.TextBox txtServeRange;
    protected global::System.Web.UI.WebControls.TextBox txtStreet;
    protected global::System.Web.UI.WebControls.TextBox txtTDSWard;
    protected global::System.Web.UI.WebControls.TextBox txtTaluka;
    protected global::System.Web.UI.WebControls.TextBox txtTdsRange;
    protected global::System.Web.UI.WebControls.TextBox txtVatCircle;
    protected global::System.Web.UI.WebControls.TextBox txtVatWard;
}
