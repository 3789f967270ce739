// The controls of ~/Master/ImportMasters/ImportOthers/imporStatusWistPartySelection.aspx that the page uses (its markup
// is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection
{
    protected HtmlForm form1;
    protected Panel Panel1;
    protected Label lblImportType;
    protected Label lblTotalNoOfRec;
    protected Label Label1;
    protected RadioButtonList rdBtnTanPan;
    protected CheckBox ChkUpdatePmNam;
    protected CheckBox ChkUpdateNameInBussNm;
    protected CheckBox ChkTrans;
    protected CheckBox ChkDataAlreadyImported;
    protected GridView GridView1;
    protected HiddenField hdnfolderpath;
    protected HiddenField hdnIsItrTag;
    protected HiddenField hdnExitFrom;
    protected Button btnOK;
    protected Button btnCancel;
}
