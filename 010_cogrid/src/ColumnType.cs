using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

/// <summary>
/// Freeze has no zero member, so default(ColumnType) matches neither value.
/// </summary>
public enum ColumnType
{
    //前列
    Freeze=1,
    //后列
    UnFreeze=2,
    // A column of numbers (019's forms grids): not frozen
    Numeric_type=3,
    // The names 034's grids give the body (not frozen) cells: the same as UnFreeze
    Text = UnFreeze, TXT = UnFreeze, T = UnFreeze, TextBox = UnFreeze, TextBoxColumn = UnFreeze, aTextBoxColumn = UnFreeze,
    TextType = UnFreeze, MultiLine = UnFreeze, P = UnFreeze, DateType = UnFreeze, _Date = UnFreeze, NumericType = UnFreeze,
    Column = UnFreeze, DropDown = UnFreeze, Combo = UnFreeze, Label = UnFreeze, READ_ONLY = UnFreeze, SL_NO = UnFreeze,
    // The combo and label cells of 035's EVC grid (frmPmEvcOnITR): not frozen
    CBO = UnFreeze, LBL = UnFreeze
}
