public partial class frmFormASTR1 {
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lblCodeNo;
    protected global::System.Web.UI.WebControls.Label lblTitle;
    protected global::System.Web.UI.WebControls.Label lblAssYear;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.TextBox TxtAddress1;
    protected global::System.Web.UI.WebControls.TextBox TxtAddress2;
    protected global::System.Web.UI.WebControls.TextBox TxtAddress3;
    protected global::System.Web.UI.WebControls.TextBox TxtAssesseeName;
    protected global::System.Web.UI.WebControls.TextBox TxtAssesseeAddress;
    protected global::System.Web.UI.WebControls.TextBox TxtRegistrationNo;
    protected global::System.Web.UI.WebControls.CheckBoxList chkDescription;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.TextBox TxtCountry;
    protected global::System.Web.UI.WebControls.TextBox TxtAmount;
    protected global::System.Web.UI.WebControls.TextBox TxtCessAmount;
    protected global::System.Web.UI.WebControls.TextBox TxtReceiptDetail;
    protected global::System.Web.UI.WebControls.TextBox TxtDate;
    protected global::System.Web.UI.WebControls.TextBox TxtPlace;
    protected global::System.Web.UI.WebControls.GridView DGGrid;
    protected global::System.Web.UI.WebControls.Panel Panel2;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button BttnPrintASTR1;
    protected global::System.Web.UI.WebControls.Button btnExit;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
