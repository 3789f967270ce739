public partial class ITForms_Form2
{
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.ScriptManager ScriptManager2;

    protected global::System.Web.UI.UpdateProgress UpdateProgress1;

    protected global::System.Web.UI.UpdatePanel up1;

    protected global::System.Web.UI.WebControls.Panel Panel3;

    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;

    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;

    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;

    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;

    protected global::System.Web.UI.WebControls.Label LblResult;

    protected global::System.Web.UI.WebControls.Label Label2;

    protected global::AjaxControlToolkit.TabContainer TabContainer1;

    protected global::AjaxControlToolkit.TabPanel TabPanel1;

    protected global::System.Web.UI.WebControls.TextBox txtDesignatedAuthority;

    protected global::System.Web.UI.WebControls.TextBox txtName;

    protected global::System.Web.UI.WebControls.TextBox txtFName;

    protected global::System.Web.UI.WebControls.TextBox txtverifyName;

    protected global::System.Web.UI.WebControls.TextBox txtverifyFName;

    protected global::System.Web.UI.WebControls.TextBox verifyDesig;

    protected global::System.Web.UI.WebControls.TextBox txtnameofdecl;

    protected global::System.Web.UI.WebControls.TextBox txtnameofdecl2;

    protected global::System.Web.UI.WebControls.TextBox txtverifyplace;

    protected global::System.Web.UI.WebControls.TextBox txtverifyDate;

    protected global::System.Web.UI.WebControls.TextBox txtveriDesignation;

    protected global::System.Web.UI.WebControls.TextBox txtveriaddress;

    protected global::System.Web.UI.WebControls.TextBox txtpan;

    protected global::System.Web.UI.WebControls.Button btnExit1;
}
