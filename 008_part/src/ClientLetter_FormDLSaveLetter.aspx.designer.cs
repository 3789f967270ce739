// The page's controls that the code uses and the first commit declares nowhere; the markup holds each of them.
public partial class ClientLetter_FormDLSaveLetter
{
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button ButtonExit;
    protected global::System.Web.UI.WebControls.Button ButtonInsert;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::FredCK.FCKeditorV2.FCKeditor FCKeditor1;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnCatId;
    protected global::System.Web.UI.WebControls.HiddenField HdnEditFormId;
    protected global::System.Web.UI.WebControls.HiddenField HdnFormId;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSoftId;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.Label LblErr;
    protected global::System.Web.UI.WebControls.TextBox TxtLetterName;
}
