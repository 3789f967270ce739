public partial class CompuDMS_DocDownLoadClientOthYr
{
    protected MelveVo_WUCDocMaster WUCDocMaster1;
    protected System.Web.UI.WebControls.Repeater RptrDocList;
    protected System.Web.UI.WebControls.Image ImgSpliner;
    protected System.Web.UI.WebControls.HiddenField HdnYr;
    protected System.Web.UI.WebControls.HiddenField HdnCheckShow;
    protected System.Web.UI.WebControls.HiddenField HdnPAN;
    protected System.Web.UI.WebControls.HiddenField HdnCodeno;
    protected System.Web.UI.WebControls.HiddenField hdnCheckAX;
    protected System.Web.UI.WebControls.HiddenField HdnStatus;
    protected System.Web.UI.WebControls.FileUpload FlUpload;
    protected System.Web.UI.WebControls.LinkButton LinkButton1;
    protected System.Web.UI.WebControls.HiddenField HdnLinkDocId;
    protected System.Web.UI.WebControls.HiddenField HdnLinkDocYr;
    protected System.Web.UI.WebControls.HiddenField HdnDocByUser;
    protected System.Web.UI.WebControls.HiddenField HdnFromSoft;
    protected System.Web.UI.WebControls.HiddenField HdnSoftPath;
    protected System.Web.UI.WebControls.HiddenField hdnSoftID;
    protected System.Web.UI.WebControls.HiddenField HdnuserLavel;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdflupload;
    protected System.Web.UI.WebControls.Label LblFileSize;
    protected System.Web.UI.WebControls.Label Label4;
    protected System.Web.UI.HtmlControls.HtmlTableCell td1;
    protected System.Web.UI.HtmlControls.HtmlGenericControl flashupload;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
