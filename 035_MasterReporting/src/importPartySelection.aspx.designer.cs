// The controls of ~/Master/ImportMasters/ImportOthers/importPartySelection.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_ImportMasters_ImportOthers_importPartySelection
{
    protected HtmlForm form1;
    protected Label lblImportType;
    protected Label lblTotalNoOfRec;
    protected Label Label1;
    protected GridView GridView1;
    protected Button btnOK;
    protected Button btnCancel;
}
