//------------------------------------------------------------------------------
// The controls of the page ITForms_UPVAT_UploadPhotos that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_UPVAT_UploadPhotos
{
    protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnRowId;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField hdnUserId;
}
