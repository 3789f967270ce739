// Stand-in for the AJAX Control Toolkit controls the pages use (TabContainer, TabPanel, MaskedEditExtender,
// NumericUpDownExtender), which no registry serves. They render plain HTML: a tab container is a <div>
// holding one <div> per tab (its header, then its content), the tabs other than the active one hidden; the active
// tab index posts back in a hidden field. An extender keeps its settings; the masked edit one alone draws a short
// script, which keeps its mask in the box.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    [ParseChildren(false), PersistChildren(true)]
    public class TabContainer : WebControl, IPostBackDataHandler
    {
        public TabContainer() : base(HtmlTextWriterTag.Div) { }

        public int ActiveTabIndex
        {
            get { return (int?)ViewState["ActiveTabIndex"] ?? 0; }
            set { ViewState["ActiveTabIndex"] = value; }
        }

        /// <summary>The tab panels, in their order.</summary>
        public List<TabPanel> Tabs
        {
            get
            {
                List<TabPanel> tabs = new List<TabPanel>();
                foreach (Control c in Controls) if (c is TabPanel) tabs.Add((TabPanel)c);
                return tabs;
            }
        }

        // Only the tab panels are children (the white space between them is dropped).
        protected override void AddParsedSubObject(object obj)
        {
            if (obj is TabPanel) Controls.Add((TabPanel)obj);
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Page.RegisterRequiresPostBack(this);
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            int index;
            if (int.TryParse(postCollection[UniqueID + "$ActiveTab"], out index) && index != ActiveTabIndex)
            {
                ActiveTabIndex = index;
                return true;
            }
            return false;
        }

        public void RaisePostDataChangedEvent() { }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$ActiveTab");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, ActiveTabIndex.ToString());
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
            List<TabPanel> tabs = Tabs;
            for (int i = 0; i < tabs.Count; i++)
                if (tabs[i].Visible) tabs[i].RenderTab(writer, i == ActiveTabIndex);
        }
    }

    [ParseChildren(true), PersistChildren(false)]
    public class TabPanel : WebControl
    {
        public TabPanel() : base(HtmlTextWriterTag.Div) { }

        public string HeaderText
        {
            get { return (string)ViewState["HeaderText"] ?? ""; }
            set { ViewState["HeaderText"] = value; }
        }

        [TemplateInstance(TemplateInstance.Single), PersistenceMode(PersistenceMode.InnerProperty), Browsable(false)]
        public ITemplate HeaderTemplate { get; set; }

        [TemplateInstance(TemplateInstance.Single), PersistenceMode(PersistenceMode.InnerProperty), Browsable(false)]
        public ITemplate ContentTemplate { get; set; }

        // Controls[0] holds the header template's controls, Controls[1] the content template's.
        protected override void OnInit(EventArgs e)
        {
            Control header = new Control(), content = new Control();
            if (HeaderTemplate != null) HeaderTemplate.InstantiateIn(header);
            if (ContentTemplate != null) ContentTemplate.InstantiateIn(content);
            Controls.Add(header);
            Controls.Add(content);
            base.OnInit(e);
        }

        internal void RenderTab(HtmlTextWriter writer, bool active)
        {
            if (!active) Style[HtmlTextWriterStyle.Display] = "none";
            if (!Enabled) Attributes["disabled"] = "disabled";
            RenderBeginTag(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            if (HeaderTemplate == null) writer.WriteEncodedText(HeaderText);
            else if (Controls.Count > 0) Controls[0].RenderControl(writer);
            writer.RenderEndTag();
            if (Controls.Count > 1) Controls[1].RenderControl(writer);
            RenderEndTag(writer);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            RenderTab(writer, true);
        }
    }

    /// <summary>The settings every extender has: the control it works on.</summary>
    public abstract class ExtenderControlBase : Control
    {
        public string TargetControlID
        {
            get { return (string)ViewState["TargetControlID"] ?? ""; }
            set { ViewState["TargetControlID"] = value; }
        }

        protected override void Render(HtmlTextWriter writer) { }
    }

    /// <summary>An input mask for a text box (e.g. "9999-99", 9 a digit): in the browser the box holds the mask, its
    /// empty places shown as "_" (so an empty box posts "____-__"), and the digits typed fill the places in turn.</summary>
    public class MaskedEditExtender : ExtenderControlBase
    {
        public string Mask
        {
            get { return (string)ViewState["Mask"] ?? ""; }
            set { ViewState["Mask"] = value; }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            Control box = NamingContainer.FindControl(TargetControlID);
            if (Mask == "" || !(box is TextBox) || !box.Visible) return;
            writer.Write("<script type=\"text/javascript\">document.addEventListener('DOMContentLoaded', function () {"
                + " var b = document.getElementById('" + box.ClientID + "'), m = '" + Mask.Replace("'", "") + "', p = null;"
                + " function f() { var d = b.value.replace(/[^0-9]/g, ''), s = '', j = 0, at = 0;"
                + " if (d == p && b.value.length < m.length) d = d.slice(0, -1);"
                + " for (var i = 0; i < m.length; i++) { if (m[i] != '9') s += m[i]; else if (j < d.length) { s += d[j++]; at = i + 1; } else s += '_'; }"
                + " b.value = s; p = d; if (document.activeElement == b) b.setSelectionRange(at, at); }"
                + " b.addEventListener('input', f); b.addEventListener('focus', f); f(); });</script>");
        }
    }

    /// <summary>Up and down buttons for a number box; not drawn.</summary>
    public class NumericUpDownExtender : ExtenderControlBase { }

    /// <summary>Shows a panel (PopupControlID) as a pop-up: Show and Hide make it visible or not on the page drawn.</summary>
    public class ModalPopupExtender : ExtenderControlBase
    {
        public string PopupControlID
        {
            get { return (string)ViewState["PopupControlID"] ?? ""; }
            set { ViewState["PopupControlID"] = value; }
        }

        public void Show() { SetShown(true); }

        public void Hide() { SetShown(false); }

        void SetShown(bool shown)
        {
            Control popup = NamingContainer.FindControl(PopupControlID);
            if (popup != null) popup.Visible = shown;
        }
    }
}
