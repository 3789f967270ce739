//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_FormVAT01_Detail that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_FormVAT01_Detail
{
    protected global::System.Web.UI.WebControls.Button BtnDelPhoto;
    protected global::System.Web.UI.WebControls.Button BtnSaveImage;
    protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId;
    protected global::System.Web.UI.WebControls.HiddenField HdnAddId1;
    protected global::System.Web.UI.WebControls.Image Image1;
    protected global::System.Web.UI.WebControls.Button ImpAdd;
    protected global::System.Web.UI.WebControls.Button ImpAdd1;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.ListBox Lst1;
    protected global::System.Web.UI.WebControls.RadioButtonList RblFHName;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoYN;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox TxtDOB;
    protected global::System.Web.UI.WebControls.Button btnAdd;
    protected global::System.Web.UI.WebControls.Button btnDelete;
    protected global::System.Web.UI.WebControls.CheckBox chkImSign;
    protected global::System.Web.UI.WebControls.DropDownList ddlSrNo;
    protected global::System.Web.UI.WebControls.Label lblP3;
    protected global::System.Web.UI.WebControls.Label lblerr;
    protected global::System.Web.UI.WebControls.Label lblotherBuss;
    protected global::System.Web.UI.WebControls.Label lblp10;
    protected global::System.Web.UI.WebControls.Label lblp11;
    protected global::System.Web.UI.WebControls.Label lblp8;
    protected global::System.Web.UI.WebControls.Panel pnlHidewtns;
    protected global::System.Web.UI.WebControls.Panel pnlprsntaddr;
    protected global::System.Web.UI.WebControls.TextBox txtAge;
    protected global::System.Web.UI.WebControls.TextBox txtArea;
    protected global::System.Web.UI.WebControls.TextBox txtArea1;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding;
    protected global::System.Web.UI.WebControls.TextBox txtBuilding1;
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    protected global::System.Web.UI.WebControls.TextBox txtCity1;
    protected global::System.Web.UI.WebControls.TextBox txtFHName;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo;
    protected global::System.Web.UI.WebControls.TextBox txtFaxNo1;
    protected global::System.Web.UI.WebControls.TextBox txtFlatNo;
    protected global::System.Web.UI.WebControls.TextBox txtFlatNo1;
    protected global::System.Web.UI.WebControls.TextBox txtInterest;
    protected global::System.Web.UI.WebControls.TextBox txtLocality;
    protected global::System.Web.UI.WebControls.TextBox txtLocality1;
    protected global::System.Web.UI.WebControls.TextBox txtMail;
    protected global::System.Web.UI.WebControls.TextBox txtMail1;
    protected global::System.Web.UI.WebControls.TextBox txtName;
    protected global::System.Web.UI.WebControls.TextBox txtPId;
    protected global::System.Web.UI.WebControls.TextBox txtPan;
    protected global::System.Web.UI.WebControls.TextBox txtPersonDetail;
    protected global::System.Web.UI.WebControls.TextBox txtPin;
    protected global::System.Web.UI.WebControls.TextBox txtPin1;
    protected global::System.Web.UI.WebControls.TextBox txtState;
    protected global::System.Web.UI.WebControls.TextBox txtState1;
    protected global::ZalvoTor.AutoTextBox txtStatus;
    protected global::System.Web.UI.WebControls.TextBox txtTel;
    protected global::System.Web.UI.WebControls.TextBox txtTel1;
    protected global::System.Web.UI.WebControls.TextBox txtWitAddress;
    protected global::System.Web.UI.WebControls.TextBox txtWitName;
}
