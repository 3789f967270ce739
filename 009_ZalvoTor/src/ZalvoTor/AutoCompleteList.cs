/*
 * A hidden, absolutely positioned list box whose mouse and change events call client functions
 * from the embedded AutoComplete.js resource. Pre-render work (hidden style, script include,
 * hidden field) runs only while isrendered is false. The hidden field LGControlsHdnField is
 * re-registered with any posted value so it survives each round trip. AutoTextBox reads its
 * selected values from that field.
 */
using System;
using System.Web;
using System.Web.UI;
namespace ZalvoTor
{
    [ToolboxData("<{0}:AutoCompleteList runat=\"server\" \\>")]
    public class AutoCompleteList : System.Web.UI.WebControls.ListBox
    {

        /// <summary>
        /// Set when attributes are written and checked in OnPreRender, so the pre-render block is
        /// skipped once rendering has started for this instance.
        /// </summary>
        private bool isrendered = false;
        public AutoCompleteList()
            : base()
        {
            // Seven visible rows unless the page sets Rows.
            this.Rows = 7;
        }
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            isrendered = true;
            writer.AddAttribute("onMouseDown", "LGControls_SelectList();");
            writer.AddAttribute("onDblClick", "LGControls_hideList(true);");
            writer.AddAttribute("onMouseOut", "LGControls_deSelectList();");
            writer.AddAttribute("onMouseUp", "LGControls_deSelectList();");
            writer.AddAttribute("onChange", "LGControls_changeText();");
            base.AddAttributesToRender(writer);
        }
        protected override void OnPreRender(EventArgs e)
        {
            if (!isrendered)
            {
                if (this.Style.Value != null)
                {
                    // Set one by one: the style kept from the last post already holds them, and Mono refuses a repeated name.
                    this.Style["position"] = "absolute"; this.Style["visibility"] = "hidden"; this.Style["width"] = "0px";
                }
                else
                {
                    // With no style yet, the whole hidden layout is set in one string.
                    this.Style.Value = "position:absolute;visibility:hidden;width:0px";
                }

                this.Page.ClientScript.RegisterClientScriptInclude("LGControlsJS", this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "ZalvoTor.AutoComplete.js"));
                base.OnPreRender(e);

                // The field is registered with the posted value when one exists, else empty; a
                // page with several lists still posts one field of that name.
                if (HttpContext.Current.Request.Form["LGControlsHdnField"] == null)
                {
                    this.Page.ClientScript.RegisterHiddenField("LGControlsHdnField", "");
                }
                else
                {
                    this.Page.ClientScript.RegisterHiddenField("LGControlsHdnField", HttpContext.Current.Request.Form["LGControlsHdnField"]);
                }

            }
        }

    }
}
