// The controls of ~/Master/Forms/FrmMailSent.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_Forms_FrmMailSent
{
    protected HtmlForm form1;
    protected Repeater rptTemplateList;
    protected HiddenField hdnEid;
}
