// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_Default
{
    protected global::System.Web.UI.WebControls.HiddenField ActiveXVersion;
    protected global::System.Web.UI.WebControls.Button BtnCreate;
    protected global::System.Web.UI.WebControls.Button BtnDelete;
    protected global::System.Web.UI.WebControls.Button BtnEdit;
    protected global::System.Web.UI.WebControls.ImageButton BtnMail;
    protected global::System.Web.UI.WebControls.Button BtnPreview;
    protected global::System.Web.UI.WebControls.Button BtnPrintBlank;
    protected global::System.Web.UI.WebControls.Button BtnRoc;
    protected global::System.Web.UI.WebControls.Button BtnSer;
    protected global::System.Web.UI.WebControls.Button BtnTax;
    protected global::System.Web.UI.WebControls.Button BtnTds;
    protected global::System.Web.UI.WebControls.Button BtnVat;
    protected global::System.Web.UI.WebControls.DropDownList ddlAssYear;
    protected global::System.Web.UI.WebControls.GridView GrvCreatedForms;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField hdnCheckAX;
    protected global::System.Web.UI.WebControls.HiddenField HdnCreate;
    protected global::System.Web.UI.WebControls.HiddenField HdnDelete;
    protected global::System.Web.UI.WebControls.HiddenField HdnFileDate;
    protected global::System.Web.UI.WebControls.HiddenField HdnFormName;
    protected global::System.Web.UI.WebControls.HiddenField HdnLsitIndex;
    protected global::System.Web.UI.WebControls.HiddenField HdnPrint;
    protected global::System.Web.UI.WebControls.HiddenField HdnSoft;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnStrRTF;
    protected global::System.Web.UI.WebControls.HiddenField HdnTabindex;
    protected global::System.Web.UI.WebControls.HiddenField HdnTblName;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.HiddenField IsActiveX;
    protected global::System.Web.UI.WebControls.Label LblAddress;
    protected global::System.Web.UI.WebControls.Label lblAY;
    protected global::System.Web.UI.WebControls.Label LblPartyCode;
    protected global::System.Web.UI.WebControls.Label LblPartyName;
    protected global::System.Web.UI.WebControls.Label LblSoft;
    protected global::System.Web.UI.WebControls.Label lblTaxNote;
    protected global::System.Web.UI.WebControls.Label lblYear;
    protected global::System.Web.UI.WebControls.ListBox Lstformats;
    protected global::System.Web.UI.WebControls.ListBox Lstforms;
    protected global::System.Web.UI.WebControls.TextBox PnDesc;
    protected global::System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
    protected global::System.Web.UI.WebControls.RadioButtonList RdoSoftware;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.WebControls.TextBox txtCreateDate;
    protected global::System.Web.UI.WebControls.TextBox txtFileDate;
    protected global::System.Web.UI.WebControls.HiddenField wpath;
}
