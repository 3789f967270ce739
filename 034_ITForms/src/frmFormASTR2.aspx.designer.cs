// The controls of the page that the code uses and that no file declared (types from their use).

public partial class frmFormASTR2
{
    protected global::System.Web.UI.WebControls.DropDownList chkDescription;
    protected global::System.Web.UI.WebControls.GridView DGGrid;
    protected global::System.Web.UI.WebControls.Label lblAssYear;
    protected global::System.Web.UI.WebControls.Label lblCodeNo;
    protected global::System.Web.UI.WebControls.Label lblTitle;
    protected global::System.Web.UI.WebControls.TextBox TxtAddress1;
    protected global::System.Web.UI.WebControls.TextBox TxtAddress2;
    protected global::System.Web.UI.WebControls.TextBox TxtAddress3;
    protected global::System.Web.UI.WebControls.TextBox TxtAmount;
    protected global::System.Web.UI.WebControls.TextBox TxtAssesseeAddress;
    protected global::System.Web.UI.WebControls.TextBox TxtAssesseeName;
    protected global::System.Web.UI.WebControls.TextBox txtcdate;
    protected global::System.Web.UI.WebControls.TextBox TxtCessAmount;
    protected global::System.Web.UI.WebControls.TextBox txtcno;
    protected global::System.Web.UI.WebControls.TextBox TxtCountry;
    protected global::System.Web.UI.WebControls.TextBox TxtDate;
    protected global::System.Web.UI.WebControls.TextBox txtDutyAmt;
    protected global::System.Web.UI.WebControls.TextBox txtNotificationDate;
    protected global::System.Web.UI.WebControls.TextBox txtNotificationNo;
    protected global::System.Web.UI.WebControls.TextBox TxtPlace;
    protected global::System.Web.UI.WebControls.TextBox TxtReceiptDetail;
    protected global::System.Web.UI.WebControls.TextBox TxtRegistrationNo;
}
