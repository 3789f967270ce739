// Stand-in for FredCK.FCKeditorV2.FCKeditor, the FCKeditor.Net rich-text editor control, which no registry serves.
// It is a plain <textarea> whose text is the editor's Value (HTML), posted back with the form; the script editor
// itself is not here. Members: the ones the code base calls (Value, ToolbarSet, TabSpaces).
using System;
using System.Collections.Specialized;
using System.Web.UI;

namespace FredCK.FCKeditorV2
{
    public class FCKeditor : Control, IPostBackDataHandler
    {
        public string Value
        {
            get { return (string)ViewState["Value"] ?? ""; }
            set { ViewState["Value"] = value; }
        }

        public string ToolbarSet
        {
            get { return (string)ViewState["ToolbarSet"] ?? "Default"; }
            set { ViewState["ToolbarSet"] = value; }
        }

        public int TabSpaces
        {
            get { return (int?)ViewState["TabSpaces"] ?? 0; }
            set { ViewState["TabSpaces"] = value; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Page.RegisterRequiresPostBack(this);
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null || posted == Value) return false;
            Value = posted;
            return true;
        }

        public void RaisePostDataChangedEvent() { }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.RenderBeginTag(HtmlTextWriterTag.Textarea);
            writer.WriteEncodedText(Value);
            writer.RenderEndTag();
        }
    }
}
