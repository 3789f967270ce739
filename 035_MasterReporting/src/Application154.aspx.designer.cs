// The controls of ~/Master/OfficeAssistance/Application154.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_OfficeAssistance_Application154
{
    protected HtmlForm form1;
    protected Label LblPCode;
    protected Label lblHead;
    protected HiddenField HdnCode;
    protected HiddenField HdnAutoId;
    protected HiddenField HdnTrId;
    protected HiddenField IsActiveX;
    protected HiddenField hdn_RTFCode;
    protected HiddenField hdn_RTFPrintCode;
    protected HiddenField HdnStrRTF;
    protected GridView GridView1;
    protected Panel PnlEntry;
    protected Panel PnlReport;
    protected DropDownList DdlassYear;
    protected DropDownList DdlassYear2;
    protected DropDownList DdlWard;
    protected DropDownList DropDownList1;
    protected TextBox txtWardName;
    protected TextBox txtRange;
    protected TextBox txtWardNo;
    protected TextBox txtFillingDate;
    protected TextBox txtDisposalDate;
    protected TextBox txtRemarks;
    protected TextBox txtOrderRecDate;
    protected TextBox txtCPCRefNo;
    protected TextBox txtRectRefNo;
    protected TextBox txtBankDate;
    protected TextBox txtRespDate;
    protected TextBox txtRespDetail;
    protected CheckBox ChkBankDetail;
    protected Button BtnAdd;
    protected Button BtnModify;
    protected Button BtnDelete;
    protected Button BtnEntrySave;
    protected Button BtnEntryCancel;
    protected Button btnPreview;
    protected Button btnreport;
    protected Button btnreportall;
}
