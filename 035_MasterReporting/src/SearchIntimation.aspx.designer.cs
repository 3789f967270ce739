// The controls of ~/Master/OfficeAssistance/SearchIntimation.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_OfficeAssistance_SearchIntimation
{
    protected HtmlForm form1;
    protected Panel PnlHeader;
    protected Panel pnl1;
    protected GridView GvDetail;
    protected HiddenField HdnSortCol;
    protected HiddenField HdnSelectedRow;
    protected HiddenField HdnPage;
    protected HiddenField hdnbtstr;
    protected HiddenField hdnmid;
    protected HiddenField hdnmessid;
    protected HiddenField HdnRowid;
    protected HiddenField HdnCodeno;
    protected HiddenField Hdnyear;
    protected LinkButton lnkCloseWindow;
    protected Button BtnComputation;
    protected Button BtnMail;
    protected Button Btn26AS;
}
