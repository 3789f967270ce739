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
    Numeric_type=3
}
