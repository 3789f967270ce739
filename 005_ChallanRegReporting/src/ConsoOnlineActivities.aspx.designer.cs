// The controls the page uses and no file of the first commit declares; its markup holds each of them.
public partial class ChallanRegister_ConsoOnlineActivities
{
    protected System.Web.UI.WebControls.Button BtnEditBELVANEX;
    protected System.Web.UI.WebControls.Button BtnEditProfile;
    protected System.Web.UI.WebControls.Button BtnEditUID;
    protected System.Web.UI.WebControls.Button BtnLogin;
    protected System.Web.UI.WebControls.Button BtnTanReg;
    protected System.Web.UI.WebControls.Button BtnUpdtPrfl;
    protected System.Web.UI.WebControls.GridView GrdOnline;
    protected System.Web.UI.WebControls.GridView GrdOnline1;
    protected System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected System.Web.UI.WebControls.HiddenField HdnBELVANEX;
    protected System.Web.UI.WebControls.HiddenField HdnCodeNo;
    protected System.Web.UI.WebControls.HiddenField HdnDOB;
    protected System.Web.UI.WebControls.HiddenField HdnIsPWDeDit;
    protected System.Web.UI.WebControls.HiddenField HdnIsPWDeDitUID;
    protected System.Web.UI.WebControls.DropDownList ddlYears;
    protected System.Web.UI.WebControls.HiddenField hdnCheckAX;
    protected System.Web.UI.WebControls.Label lblCompany;
    protected System.Web.UI.WebControls.Label lblTan;
    protected System.Web.UI.WebControls.Label lblTanEdit;
    protected System.Web.UI.WebControls.Label lblTraceStatus;
    protected System.Web.UI.WebControls.TextBox txtBELVANEX;
    protected System.Web.UI.WebControls.TextBox txtBELVANEX1;
    protected System.Web.UI.WebControls.TextBox txtUsrID;
}
