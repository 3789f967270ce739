//------------------------------------------------------------------------------
// The controls of the page ITFORMS_MP_Vat_Form1 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITFORMS_MP_Vat_Form1
{
    protected global::System.Web.UI.WebControls.DropDownList DdlAdd;
    protected global::System.Web.UI.WebControls.DropDownList Ddl_2NameAdd;
    protected global::System.Web.UI.WebControls.DropDownList Ddl_EmpCls;
    protected global::System.Web.UI.WebControls.DropDownList Ddl_Status;
    protected global::System.Web.UI.WebControls.TextBox TxtName;
    protected global::System.Web.UI.WebControls.TextBox TxtRead1;
    protected global::System.Web.UI.WebControls.TextBox TxtRead2;
    protected global::System.Web.UI.WebControls.TextBox TxtRead4;
    protected global::System.Web.UI.WebControls.TextBox txt_VKA;
}
