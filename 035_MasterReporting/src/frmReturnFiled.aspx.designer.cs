// The controls of ~/Master/Reports/frmReturnFiled.aspx that the page uses (its markup is in web/).
public partial class Master_Reports_frmReturnFiled
{
    protected System.Web.UI.WebControls.TextBox TextBox1;
    protected System.Web.UI.WebControls.TextBox TextBox2;
    protected System.Web.UI.WebControls.Button btnsms;
    protected System.Web.UI.WebControls.CheckBox chkprintuserip;
    protected System.Web.UI.WebControls.Panel pnlalpha;
    protected System.Web.UI.WebControls.Panel pnlcode;
    protected System.Web.UI.WebControls.RadioButtonList rdolistbet;
    protected System.Web.UI.WebControls.RadioButtonList RdoLst1;
    protected System.Web.UI.WebControls.DropDownList rdoyear;
    protected System.Web.UI.WebControls.Button btnpreview;
    protected System.Web.UI.WebControls.Button btnexcelexport;
}
