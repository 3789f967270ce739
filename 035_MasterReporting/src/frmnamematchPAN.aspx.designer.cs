// The page's controls the code uses and no file declared (its markup: web/Master/Reports/frmnamematchPAN.aspx).
public partial class Master_Reports_frmnamematchPAN
{
    protected System.Web.UI.WebControls.RadioButtonList RdoLst1;
    protected System.Web.UI.WebControls.RadioButtonList rdoMatchunm;
    protected System.Web.UI.WebControls.Button btnpreview;
    protected System.Web.UI.WebControls.Button btnexcelexport;
    protected System.Web.UI.WebControls.Button BtnExit;
}
