// The controls the page uses and no file of the first commit declares; its markup holds each of them.
public partial class ChallanRegister_DefaultChallanRegister
{
    protected System.Web.UI.WebControls.Button BtnBank;
    protected System.Web.UI.WebControls.Button BtnBranch;
    protected System.Web.UI.WebControls.Button BtnClearing;
    protected System.Web.UI.WebControls.Button BtnDeletion;
    protected System.Web.UI.WebControls.Button BtnDispatch;
    protected System.Web.UI.WebControls.Button BtnEditDate;
    protected System.Web.UI.WebControls.Button BtnFbt;
    protected System.Web.UI.WebControls.Button BtnPending;
    protected System.Web.UI.WebControls.Button BtnSearch;
    protected System.Web.UI.WebControls.Button BtnSer;
    protected System.Web.UI.WebControls.Button BtnTax;
    protected System.Web.UI.WebControls.Button BtnTds;
    protected System.Web.UI.WebControls.Button BtnVat;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.WebControls.Button Button12;
    protected System.Web.UI.WebControls.Button Button2;
    protected System.Web.UI.WebControls.Button Button3;
    protected System.Web.UI.WebControls.Button Button4;
    protected System.Web.UI.WebControls.Button Button5;
    protected System.Web.UI.WebControls.Button Button6;
    protected System.Web.UI.WebControls.Button Button7;
    protected System.Web.UI.WebControls.Button Button9;
    protected System.Web.UI.WebControls.Image ChPhoto;
    protected System.Web.UI.WebControls.DropDownList DdlAssYear;
    protected System.Web.UI.WebControls.Label LblSoft;
    protected System.Web.UI.WebControls.Label LblYear;
    protected System.Web.UI.HtmlControls.HtmlTable TblFbt;
    protected System.Web.UI.HtmlControls.HtmlTable TblGst;
    protected System.Web.UI.HtmlControls.HtmlTable TblSer;
    protected System.Web.UI.HtmlControls.HtmlTable TblTDS;
    protected System.Web.UI.HtmlControls.HtmlTable TblTax;
    protected System.Web.UI.HtmlControls.HtmlTable TblVat;
    protected System.Web.UI.WebControls.Button btnGST;
}
