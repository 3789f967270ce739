// The controls MelveVo_FrmDmsRegistration uses and no file declared (the markup in web/ holds them).
public partial class MelveVo_FrmDmsRegistration
{
    protected global::System.Web.UI.WebControls.Button BttnRegister;
}
