// The controls of ~/Master/OfficeAssistance/IntimationSetup.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_OfficeAssistance_IntimationSetup
{
    protected HtmlForm form1;
    protected CheckBox Chkpoint1;
    protected TextBox TxtAmount;
    protected RadioButtonList RdoItrvArchive;
    protected RadioButtonList RdoArchive;
    protected CheckBox ChkDemand;
}
