//------------------------------------------------------------------------------
// The controls of the page ITForms_UPVAT_UPVAT_Form7A that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_UPVAT_UPVAT_Form7A
{
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::AjaxControlToolkit.TabContainer Tabs;
    protected global::System.Web.UI.WebControls.CheckBox chkApplicable;
    protected global::System.Web.UI.WebControls.DropDownList ddlAddress;
    protected global::System.Web.UI.WebControls.DropDownList ddlAddress1;
    protected global::System.Web.UI.WebControls.DropDownList ddlAddress2;
    protected global::System.Web.UI.WebControls.DropDownList ddlAddress3;
    protected global::System.Web.UI.WebControls.DropDownList ddlStatus;
    protected global::System.Web.UI.WebControls.DropDownList ddl_StatusCode1;
    protected global::System.Web.UI.WebControls.RadioButtonList rdoLstConBuss;
    protected global::System.Web.UI.WebControls.TextBox txtApplicable;
    protected global::System.Web.UI.WebControls.TextBox txtDecPlace;
    protected global::System.Web.UI.WebControls.TextBox txtRcNo;
    protected global::System.Web.UI.WebControls.TextBox txtRegNo;
    protected global::System.Web.UI.WebControls.TextBox txtTo;
    protected global::System.Web.UI.WebControls.TextBox txt_Fname;
    protected global::System.Web.UI.WebControls.TextBox txt_acc_mnt_1;
    protected global::System.Web.UI.WebControls.TextBox txt_acc_mnt_10;
    protected global::System.Web.UI.WebControls.TextBox txt_acc_mnt_2;
    protected global::System.Web.UI.WebControls.TextBox txt_acc_mnt_3;
    protected global::System.Web.UI.WebControls.TextBox txt_acc_mnt_4;
    protected global::System.Web.UI.WebControls.TextBox txt_acc_mnt_5;
    protected global::System.Web.UI.WebControls.TextBox txt_acc_mnt_6;
    protected global::System.Web.UI.WebControls.TextBox txt_acc_mnt_7;
    protected global::System.Web.UI.WebControls.TextBox txt_acc_mnt_8;
    protected global::System.Web.UI.WebControls.TextBox txt_acc_mnt_9;
    protected global::System.Web.UI.WebControls.TextBox txt_cod_gods_1;
    protected global::System.Web.UI.WebControls.TextBox txt_cod_gods_10;
    protected global::System.Web.UI.WebControls.TextBox txt_cod_gods_2;
    protected global::System.Web.UI.WebControls.TextBox txt_cod_gods_3;
    protected global::System.Web.UI.WebControls.TextBox txt_cod_gods_4;
    protected global::System.Web.UI.WebControls.TextBox txt_cod_gods_5;
    protected global::System.Web.UI.WebControls.TextBox txt_cod_gods_6;
    protected global::System.Web.UI.WebControls.TextBox txt_cod_gods_7;
    protected global::System.Web.UI.WebControls.TextBox txt_cod_gods_8;
    protected global::System.Web.UI.WebControls.TextBox txt_cod_gods_9;
    protected global::System.Web.UI.WebControls.TextBox txt_dat_cum_bus;
    protected global::System.Web.UI.WebControls.TextBox txt_fax_no;
    protected global::System.Web.UI.WebControls.TextBox txt_mail_id;
    protected global::System.Web.UI.WebControls.TextBox txt_mob_no;
    protected global::System.Web.UI.WebControls.TextBox txt_name;
    protected global::System.Web.UI.WebControls.TextBox txt_phon_no;
    protected global::System.Web.UI.WebControls.TextBox txt_regfee_amt;
    protected global::System.Web.UI.WebControls.TextBox txt_regfee_bbNam;
    protected global::System.Web.UI.WebControls.TextBox txt_regfee_chalnNo;
    protected global::System.Web.UI.WebControls.TextBox txt_regfee_dat;
    protected global::System.Web.UI.WebControls.TextBox txtdtFrom;
    protected global::System.Web.UI.WebControls.TextBox txtdtTo;
}
