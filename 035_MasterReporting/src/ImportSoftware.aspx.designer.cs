public partial class Master_ImportMasters_ImportOthers_ImportSoftware
{
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.Label Label2;
    protected System.Web.UI.WebControls.RadioButtonList rdBtnTanPan;
    protected System.Web.UI.WebControls.Button btnOK;
    protected System.Web.UI.WebControls.Label lblStatusID;
    protected System.Web.UI.WebControls.HiddenField hdnQueryString;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
