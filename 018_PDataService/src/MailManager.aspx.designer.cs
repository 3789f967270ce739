// The controls MelveVo_MailManager uses and no file declared (the markup in web/ holds them).
public partial class MelveVo_MailManager
{
    protected global::FredCK.FCKeditorV2.FCKeditor FCKeditor1;
    protected global::System.Web.UI.WebControls.HiddenField HdnNickName;
    protected global::System.Web.UI.WebControls.HiddenField HdnFirstName;
    protected global::System.Web.UI.WebControls.HiddenField HdnFullName;
    protected global::System.Web.UI.WebControls.HiddenField HdnAnniversaryDate;
    protected global::System.Web.UI.WebControls.HiddenField HdnBirthDate;
    protected global::System.Web.UI.WebControls.DropDownList CboMailTemplate;
    protected global::System.Web.UI.WebControls.ListBox LstAttachment;
    protected global::System.Web.UI.WebControls.FileUpload FlAttachment;
}
