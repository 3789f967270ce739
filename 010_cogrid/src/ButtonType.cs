using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

/// <summary>
/// Chooses how a grid button renders; Normal is zero, so it is the default value.
/// </summary>
public enum ButtonType
{
    Normal = 0,
    Link = 1,
    // A button whose page hands back a file (035's DSC expiry list): drawn as a Normal button
    DownLoad = 2
}
