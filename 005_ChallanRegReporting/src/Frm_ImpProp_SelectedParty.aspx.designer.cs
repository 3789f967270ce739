// The controls the page uses and no file of the first commit declares; its markup holds each of them.
public partial class ChallanRegister_Frm_ImpProp_SelectedParty
{
    protected System.Web.UI.WebControls.Button BtnDeSelect;
    protected System.Web.UI.WebControls.Button BtnSelect;
    protected System.Web.UI.WebControls.GridView GrvCreatedForms;
    protected System.Web.UI.WebControls.GridView GvEdit;
    protected System.Web.UI.WebControls.Label LblHead;
    protected System.Web.UI.WebControls.Panel PnlEdit;
    protected System.Web.UI.WebControls.Panel pnlMain;
}
