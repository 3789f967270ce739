//------------------------------------------------------------------------------
// The controls of the page ITForms_UPVAT_CSTCommodityAnnex that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_UPVAT_CSTCommodityAnnex
{
    protected global::System.Web.UI.WebControls.Button BtnCopyBank;
    protected global::co_grid.co_grid gridCmd;
}
