// The controls of ~/Master/ImportMasters/ImportFromTaxXML.aspx that the page uses (its markup is in web/).
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Master_ImportMasters_ImportFromTaxXML
{
    protected HtmlForm form1;
    protected Label lblImpType;
    protected Label lblMyImpType;
    protected Label lblResult;
    protected Label lblSelectYr;
    protected Label lblFlName;
    protected HtmlGenericControl dvXmlMsg;
    protected HtmlGenericControl dvSQLSetting;
    protected RadioButtonList rdDataSourceFormat;
    protected Panel pnlFolderBrowser;
    protected TextBox txtPath;
    protected Button btnBrowse;
    protected TextBox txtFlName;
    protected FileUpload FlUpldr;
    protected DropDownList DrpDwnSelectYr;
    protected CheckBox ChkIsItrTag;
    protected DropDownList CmbDatabaseList;
    protected Button btnPost;
    protected Panel pnlMySql;
    protected DropDownList ddlMySqlDB;
    protected Panel PnlXLSImport;
    protected FileUpload flUploadXLS;
    protected GridView GridView1;
    protected Button Button1;
}
