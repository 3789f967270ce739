//------------------------------------------------------------------------------
// The controls of the page ITFORMS_MPVAT_form3 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITFORMS_MPVAT_form3
{
    protected global::System.Web.UI.WebControls.DropDownList ddlAdd;
    protected global::System.Web.UI.WebControls.DropDownList ddlnameAdd1;
    protected global::System.Web.UI.WebControls.DropDownList ddlnameAdd2;
    protected global::System.Web.UI.WebControls.DropDownList ddlnameAdd3;
    protected global::System.Web.UI.WebControls.Label lblAdd;
    protected global::System.Web.UI.WebControls.Label lblNameAdd1;
    protected global::System.Web.UI.WebControls.Label lblNameAdd2;
    protected global::System.Web.UI.WebControls.Label lblNameAdd3;
    protected global::System.Web.UI.WebControls.TextBox txt3wheeler;
    protected global::System.Web.UI.WebControls.TextBox txt4wheeler;
    protected global::System.Web.UI.WebControls.TextBox txtGrossturn;
    protected global::System.Web.UI.WebControls.TextBox txtName;
    protected global::System.Web.UI.WebControls.TextBox txtbedsNo;
    protected global::System.Web.UI.WebControls.TextBox txtdate1;
    protected global::System.Web.UI.WebControls.TextBox txtemployee;
    protected global::System.Web.UI.WebControls.TextBox txtheavy;
    protected global::System.Web.UI.WebControls.TextBox txtincomPyear;
    protected global::System.Web.UI.WebControls.TextBox txtothAdd1;
    protected global::System.Web.UI.WebControls.TextBox txtothAdd2;
    protected global::System.Web.UI.WebControls.TextBox txtothName1;
    protected global::System.Web.UI.WebControls.TextBox txtothName2;
    protected global::System.Web.UI.WebControls.TextBox txtothSalary1;
    protected global::System.Web.UI.WebControls.TextBox txtothSalary2;
    protected global::System.Web.UI.WebControls.TextBox txtpay_srNo;
    protected global::System.Web.UI.WebControls.TextBox txtperiod;
    protected global::System.Web.UI.WebControls.TextBox txtregino1;
    protected global::System.Web.UI.WebControls.TextBox txtregino2;
    protected global::System.Web.UI.WebControls.TextBox txtsociety;
    protected global::System.Web.UI.WebControls.TextBox txtworker;
}
