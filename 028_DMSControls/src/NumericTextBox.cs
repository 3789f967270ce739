using System.Security.Permissions;
using System.Web;
using System.Web.UI;

namespace DMSControls
{
    // Amount box of the forms pages (Form15CA's designer names it): right-aligned, digits and one
    // decimal point only, filtered by the client function NumericText of JS_CommonControls.js.
    [ToolboxData("<{0}:NumericTextBox runat=\"server\"> </{0}:NumericTextBox>"),
     AspNetHostingPermission(SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal),
     AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    public class NumericTextBox : CoTextBox
    {
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.setAttribute("onkeypress", "return NumericText(event, '" + this.ClientID + "');");
            this.Style.Add("text-align", "right");
            base.AddAttributesToRender(writer);
        }
    }
}
