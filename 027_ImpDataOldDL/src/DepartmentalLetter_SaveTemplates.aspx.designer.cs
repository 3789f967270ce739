public partial class DepartmentalLetter_SaveTemplates
{
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnFormId;
    protected global::System.Web.UI.WebControls.HiddenField HdnEditFormId;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Label LblErr;
    protected global::System.Web.UI.WebControls.Button ButtonExit;
    protected global::FredCK.FCKeditorV2.FCKeditor FCKeditor1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
