// The controls of ~/Master/dsc/PfxExpiryList.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_dsc_PfxExpiryList
{
    protected HtmlForm form1;
    protected TextBox txtExpiryDate;
    protected TextBox txtEntryDate;
    protected TextBox txtProposerName;
    protected TextBox txtPlace;
    protected RadioButtonList rblGen;
    protected Button btnView;
    protected Button btnGenerate;
    protected Label lblRemark;
    protected co_grid.co_grid Co_grid1;
}
