public partial class CalriMexV2_partyselection
{
    protected System.Web.UI.WebControls.HiddenField hdnSortCol;
    protected System.Web.UI.WebControls.HiddenField hdnhideRecordCount;
    protected System.Web.UI.WebControls.HiddenField hdnCode;
    protected System.Web.UI.WebControls.HiddenField Hdnswid;
    protected System.Web.UI.WebControls.HiddenField Hdnoptionid;
    protected System.Web.UI.WebControls.HiddenField HdnRedirectURL;
    protected System.Web.UI.WebControls.HiddenField Hdnperiodid;
    protected System.Web.UI.WebControls.HiddenField Hdnyearid;
    protected System.Web.UI.WebControls.HiddenField HdnGroupCode;
    protected System.Web.UI.WebControls.HyperLink HLnk_Know_Bank;
    protected System.Web.UI.WebControls.HiddenField hdnExit;
    protected System.Web.UI.WebControls.HiddenField hdnFrom;
    protected System.Web.UI.WebControls.HiddenField hdnSoft;
    protected System.Web.UI.WebControls.Label LblPeriod;
    protected System.Web.UI.WebControls.Label LblYear;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
