// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_ImportMasters
{
    protected global::System.Web.UI.WebControls.HiddenField HdnSwName;
    protected global::System.Web.UI.WebControls.Label LblSwName;
    protected global::System.Web.UI.WebControls.RadioButton RdbCode;
    protected global::System.Web.UI.WebControls.TextBox txtSearch;
    protected global::System.Web.UI.WebControls.GridView Gc;
    protected global::System.Web.UI.WebControls.HiddenField Hddnselect;
    protected global::System.Web.UI.WebControls.RadioButton RdbName;
    protected global::System.Web.UI.WebControls.RadioButton RdbPan;
    protected global::System.Web.UI.WebControls.RadioButton RdbFatherName;
    protected global::System.Web.UI.WebControls.ImageButton IBtnClose;
    protected global::System.Web.UI.WebControls.Panel PnlMsg;
    protected global::System.Web.UI.WebControls.ImageButton ImgPrint;
    protected global::System.Web.UI.WebControls.Panel PnlDt;
    protected global::System.Web.UI.WebControls.Button BtnExit;
    protected global::System.Web.UI.WebControls.Button BtnOk;
    protected global::System.Web.UI.WebControls.Panel Panel3;
    protected global::System.Web.UI.WebControls.Label LblStatus;
    protected global::System.Web.UI.WebControls.Panel PnlSize;
    protected global::System.Web.UI.WebControls.CheckBox CheckBox2;
    protected global::System.Web.UI.WebControls.CheckBox CheckBox3;
    protected global::System.Web.UI.WebControls.Button BtnSearch;
    protected global::System.Web.UI.WebControls.Panel Panel2;
    protected global::System.Web.UI.WebControls.Label LblYear;
    protected global::System.Web.UI.WebControls.RadioButtonList Rblst;
    protected global::System.Web.UI.WebControls.HiddenField HdnMsg;
}
