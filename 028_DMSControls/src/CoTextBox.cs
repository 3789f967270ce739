/*
 * A TextBox that renders with a one-pixel solid border in a fixed colour, asks the page for
 * postback data processing, and registers a shared embedded script file before it renders. In the
 * page life cycle OnPreRender runs before AddAttributesToRender, so the script include is in place
 * before any attribute that calls into it is written. setAttribute lets derived controls put
 * client-side handler code in front of an attribute's existing text without adding the same code
 * twice.
 */
using System;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Security.Permissions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DMSControls
{
    [
    AspNetHostingPermission(SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal),
    AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal),
    ToolboxData("<{0}:CoTextBox runat=\"server\"> </{0}:CoTextBox>")
    ]
    public class CoTextBox : TextBox
    {
        #region Private Functions
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (this.Page != null)
            {
                // Throws unless the control sits inside a server form; the check is skipped when
                // the control has no Page.
                this.Page.VerifyRenderingInServerForm(this);
            }

            // These border values are assigned on every render, so they replace anything set in
            // markup or code, and they must be set before base writes the style attribute.
            this.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            this.BorderColor = System.Drawing.Color.FromName("#7f9db9");
            this.BorderWidth = Unit.Pixel(1);
            base.AddAttributesToRender(writer);
        }

        protected override void OnPreRender(EventArgs e)
        {
            this.Page.RegisterRequiresPostBack(this);
            // The fixed key "JsControls" means the script tag is emitted once per page, however
            // many of these controls it holds.
            this.Page.ClientScript.RegisterClientScriptInclude("JsControls", this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "DMSControls.JS_CommonControls.js"));
            base.OnPreRender(e);
        }

        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                // MultiLine renders a textarea; every other mode renders an input element.
                if (this.TextMode == TextBoxMode.MultiLine)
                {
                    return HtmlTextWriterTag.Textarea;
                }
                return HtmlTextWriterTag.Input;
            }
        }

        /// <summary>
        /// A null or empty name or value does nothing; a missing or empty attribute simply takes
        /// value; otherwise value, with a semicolon added if it lacks one, goes in front of the
        /// existing text, unless that text already contains value ignoring case, e.g. existing
        /// "foo();" plus "bar()" gives "bar();foo();".
        /// </summary>
        protected internal void setAttribute(string name, string value)
        {
            if (name != null && name != "" && value != null && value != "")
            {
                if (this.Attributes[name] != null && this.Attributes[name] != "")
                {
                    if (this.Attributes[name].IndexOf(value, StringComparison.OrdinalIgnoreCase) == -1)
                    {
                        this.Attributes[name] = (value.TrimEnd().EndsWith(";") ? value : value + ";") + this.Attributes[name];
                    }
                }
                else
                {
                    this.Attributes[name] = value;
                }
            }
        }
        #endregion
    }
}
