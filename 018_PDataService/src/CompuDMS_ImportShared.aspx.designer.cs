// The controls CompuDMS_ImportShared uses and no file declared (the markup in web/ holds them).
public partial class CompuDMS_ImportShared
{
    protected global::System.Web.UI.WebControls.Repeater rptGroupInfo;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblImportGroup;
    protected global::System.Web.UI.WebControls.Button BttnImportGroup;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblImportList;
    protected global::System.Web.UI.WebControls.Button BttnImport;
    protected global::System.Web.UI.WebControls.Repeater rptContact;
}
