public partial class ITForms_RVAT_FormCST05_WhollyDetails {
    
    /// <summary>
    /// Head1 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    
    /// <summary>
    /// LblCode control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label LblCode;
    
    /// <summary>
    /// LblHeading control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label LblHeading;
    
    /// <summary>
    /// LblAssYear control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label LblAssYear;

    
    /// <summary>
    /// grdCSTWholly control.
    /// </summary>
    protected global::co_grid.co_grid grdCSTWholly;

    
    /// <summary>
    /// Pnl63 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Pnl63;
    
    /// <summary>
    /// txtregistrationlicense control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtregistrationlicense;
    
    /// <summary>
    /// txtmemberof control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtmemberof;
    
    /// <summary>
    /// ddllang control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddllang;
    
    /// <summary>
    /// txtfirstsale control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtfirstsale;
    
    /// <summary>
    /// Rdooptaccountsale control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButtonList Rdooptaccountsale;
    
    /// <summary>
    /// Button2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button Button2;
    
    /// <summary>
    /// form1 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
