// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class Master_OfficeAssistance_Challan_Status_Inquiry
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Button Button5;
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
    protected global::System.Web.UI.WebControls.CheckBox chkUnBooked;
    protected global::System.Web.UI.WebControls.TextBox txtfrom;
    protected global::System.Web.UI.WebControls.TextBox txtto;
    protected global::System.Web.UI.WebControls.Panel Panel3;
    protected global::System.Web.UI.WebControls.TextBox txtchkfrom;
    protected global::System.Web.UI.WebControls.TextBox txtchkto;
    protected global::System.Web.UI.WebControls.Button btnRequest;
    protected global::System.Web.UI.WebControls.Button BttnImport;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.CheckBox CheckBox1;
    protected global::System.Web.UI.WebControls.Button Button6;
    protected global::System.Web.UI.WebControls.Repeater RptData;
    protected global::System.Web.UI.WebControls.DropDownList ddlFormNo;
    protected global::System.Web.UI.WebControls.DropDownList ddlQtr;
    protected global::System.Web.UI.WebControls.RadioButton rbnYes;
    protected global::System.Web.UI.WebControls.RadioButton rbnNo;
    protected global::System.Web.UI.WebControls.RadioButton rbnBlank;
    protected global::System.Web.UI.WebControls.CheckBox chkRecToday;
    protected global::System.Web.UI.WebControls.DropDownList ddlAssYear;
    protected global::System.Web.UI.WebControls.HiddenField hdnCodeNo;
    protected global::System.Web.UI.WebControls.HiddenField hdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField hdnFormNo;
    protected global::System.Web.UI.WebControls.HiddenField hdnQtr;
    protected global::System.Web.UI.WebControls.HiddenField hdnId;
    protected global::System.Web.UI.WebControls.HiddenField hdnPrn;
    protected global::System.Web.UI.WebControls.HiddenField HdnSelected;
    protected global::System.Web.UI.WebControls.HiddenField hdnTAN;
}
