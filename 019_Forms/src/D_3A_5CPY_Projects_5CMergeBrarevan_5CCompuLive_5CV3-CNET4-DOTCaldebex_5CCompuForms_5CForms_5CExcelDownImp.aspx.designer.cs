// Controls the page uses and no file declared (their markup is in web/).
public partial class CompuForms_Forms_ExcelDownImp
{
    protected global::System.Web.UI.WebControls.HiddenField hdnCheckAX;
    protected global::System.Web.UI.WebControls.HiddenField hdnExcelData;
}
