using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using ElbeBex;
using Tests.Web;
using Xunit;

namespace Tests.Part011
{
    // A ribbon group on a page, its items given in its content templates as the page markup would give them.
    public class RibbonTests
    {
        public abstract class RibbonPage : Page
        {
            protected abstract Control Ribbon();
            protected override void FrameworkInitialize()
            {
                base.FrameworkInitialize();
                var form = new HtmlForm { ID = "form1" };
                form.Controls.Add(Ribbon());
                Controls.Add(new HtmlHead());
                Controls.Add(form);
            }
            protected static ITemplate Items(params Control[] items)
            {
                return new CompiledTemplateBuilder(container => { foreach (Control c in items) container.Controls.Add(c); });
            }
        }

        public class GroupPage : RibbonPage
        {
            protected override Control Ribbon()
            {
                return new Ribbon_Groups
                {
                    ID = "grpFile",
                    Text = "File",
                    CenterContentTemplate = Items(
                        new Ribbon_SmallItem { ID = "siOpen", Text = "Open", CommandName = "open" },
                        new Ribbon_SmallItem { ID = "siSave", Text = "Save", UseImage = true, OnClientClick = "return confirm(\"Save?\");" }),
                };
            }
        }

        [Fact]
        public void RendersGroupWithItems()
        {
            string html = PageRenderer.Render(typeof(GroupPage));
            // One content cell holding both items, then the caption cell with the group's link.
            Assert.Matches("<td><div id=\"grpFile_PnlCenterRibbon_Group\"[^>]*>\\s*<div id=\"grpFile_siOpen_PnlSI\" class=\"RSI_Out\"", html);
            Assert.Contains(">Open</a>", html);
            Assert.Contains("<img id=\"grpFile_siSave_ImgSI\" src=\"/WebResource.axd?", html); // the default icon
            Assert.Contains("onclick=\"return confirm(Save?);\"", html);                        // quotes dropped
            Assert.Contains(">Save</a>", html);
            Assert.Matches("<td colspan=\"1\" title=\"File\"[^>]*><a id=\"grpFile_LbtRibbon_Group\" class=\"RbnLnk\" href=[^>]*>File</a>", html);
            // The ribbon's stylesheet and script are added to the page once, whatever the number of controls.
            Assert.Single(Regex.Matches(html, "id=\"ElbeBex_LnkCSS\"").Cast<Match>());
        }

        public class DisabledPage : RibbonPage
        {
            protected override Control Ribbon()
            {
                return new Ribbon_Groups
                {
                    ID = "grpTax",
                    Text = "Tax",
                    Enabled = false,
                    LeftContentTemplate = Items(new Ribbon_SmallItem { ID = "siA", Text = "A", Enabled = false, OnClientClick = "go()" }),
                    RightContentTemplate = Items(new Ribbon_SmallItem { ID = "siB", Text = "B" }),
                };
            }
        }

        [Fact]
        public void AreasAndDisabledState()
        {
            string html = PageRenderer.Render(typeof(DisabledPage));
            // Left and right areas: two content cells, and the caption spans both.
            Assert.Contains("<td><div id=\"grpTax_PnlLeftRibbon_Group\"", html);
            Assert.Contains("<td><div id=\"grpTax_PnlRightRibbon_Group\"", html);
            Assert.Contains("<td colspan=\"2\" title=\"Tax\"", html);
            // A disabled group's caption and a disabled item don't post back; the item's client script is not attached.
            Assert.DoesNotContain("__doPostBack(&#39;grpTax$LbtRibbon_Group", html);
            Assert.DoesNotContain("go()", html);
            Assert.Contains("__doPostBack(&#39;grpTax$siB$LbtSI", html);
        }

        public class LatePage : RibbonPage
        {
            readonly Ribbon_SmallItem item = new Ribbon_SmallItem { ID = "siLate" };
            protected override Control Ribbon()
            {
                var strip = new Control();
                strip.Controls.Add(item);
                strip.Controls.Add(new Ribbon_DDSmallItem { ID = "ddPrint", Text = "Print", UseImage = true, ContentTemplate = Items(new Ribbon_SmallItem { ID = "siA4", Text = "A4" }) });
                return strip;
            }
            protected override void OnLoad(EventArgs e)
            {
                base.OnLoad(e);
                item.Text = "Refund";
            }
        }

        [Fact]
        public void ItemsShowTheirTextSetOnLoadOrInADropDown()
        {
            string html = PageRenderer.Render(typeof(LatePage));
            Assert.Contains(">Refund</a>", html);
            // the drop-down item's strip: its icon, text and arrow
            Assert.Matches("<div id=\"ddPrint_PnlDDSI\"[^>]*>\\s*<img [^>]*id=\"ddPrint_ImgSmall\"[^>]*/>Print<img [^>]*id=\"ddPrint_ImgAr\"", html);
        }
    }
}
