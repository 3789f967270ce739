// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class Master_Forms_FrmMailManagement
{
    protected global::System.Web.UI.WebControls.HiddenField hddnMailBunch;
    protected global::System.Web.UI.WebControls.HiddenField hddnSortName;
    protected global::System.Web.UI.WebControls.HiddenField hddnSortType;
    protected global::System.Web.UI.WebControls.HiddenField hddnMailBunchFrom;
    protected global::System.Web.UI.WebControls.TextBox txtFromDate;
    protected global::System.Web.UI.WebControls.TextBox txtToDate;
    protected global::System.Web.UI.WebControls.HiddenField hddnAttachments;
    protected global::System.Web.UI.WebControls.DropDownList cmbAttachments;
    protected global::System.Web.UI.WebControls.HiddenField hddnError;
    protected global::System.Web.UI.WebControls.DropDownList cmbError;
    protected global::System.Web.UI.WebControls.HiddenField hddnFromDate;
    protected global::System.Web.UI.WebControls.HiddenField hddnSearchOn;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoSearch;
    protected global::System.Web.UI.WebControls.HiddenField hddnSerachWhat;
    protected global::System.Web.UI.WebControls.TextBox txtSerach;
    protected global::System.Web.UI.WebControls.HiddenField hddnToDate;
    protected global::System.Web.UI.WebControls.Label lblMailCount;
    protected global::System.Web.UI.WebControls.HiddenField hdnEid;
}
