/*
 * Text box for a PAN value, built on CoTextBox, that fixes its size, letter case and client script
 * each time it renders.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web;
using System.Security.Permissions;
using CalriMex;

namespace DMSControls
{
    //Pan
    [ToolboxData("<{0}:PanTextBox runat=\"server\"> </{0}:PanTextBox>"),
AspNetHostingPermission(SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal),
 AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal),
]
    public class PanTextBox : CoTextBox
    {
        /// <summary>
        /// Runs on every render, so MaxLength 10, Columns 11 and uppercase display replace any
        /// values set elsewhere; both handlers receive this box's ClientID.
        /// </summary>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            this.MaxLength = 10;
            this.Columns = 11;
            base.setAttribute("onkeypress", "return PanText('" + this.ClientID + "');");
            base.setAttribute("onbeforedeactivate", "return IsValidPan('" + this.ClientID + "');");
            this.Style.Add("text-transform", "uppercase");
            base.AddAttributesToRender(writer);

        }
    }
}
