// The controls of ~/Master/OfficeAssistance/frmRepapp154.aspx that the page uses (its markup is in web/), and the page's
// other half that no file held: displayExcel hands the report the print left in the session (exheader, exColwidth, DtChln)
// to the workbook page.
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_OfficeAssistance_frmRepapp154
{
    protected HtmlForm form1;
    protected RadioButtonList RdoLst1;
    protected RadioButtonList RdoLstall;
    protected RadioButtonList RDOMODE;
    protected RadioButtonList rdoacc;
    protected HiddenField QryStr;
    protected HiddenField mFlag;
    protected Button btnpreview;
    protected Button btnexcelexport;
    protected Button BtnExit;

    private void displayExcel(System.Web.UI.Page Pg)
    {
        Pg.Response.Redirect("../Reports/excelFile.aspx");
    }
}
