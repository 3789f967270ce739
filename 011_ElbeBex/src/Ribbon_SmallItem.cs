/*
 * A ribbon entry that shows a clickable link, optionally with a 16-pixel icon link beside it,
 * inside a panel whose CSS class toggles between RSI_Out and RSI_Over on mouse out and over.
 * OnInit builds the child controls, so Text, CommandName and CommandArgument setters that run
 * later also update the live link buttons. Values set earlier stay in the backing fields and are
 * applied in CreateChildControls. Tooltip and client-side onclick script are applied in
 * OnPreRender. Render writes the panel and its children by hand instead of using the base
 * rendering.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace ElbeBex
{
    public class Ribbon_SmallItem : CompositeControl
    {
        private Panel PnlSmallItem;
        private Image ImgSmallItem;
        private LinkButton LbtImgSmallItem, LbtSmallItem;
        /// <summary>
        /// These fields hold property values until CreateChildControls or OnPreRender copy them
        /// onto the child controls, and an empty string means nothing was set.
        /// </summary>
        private string _ImageUrl = "";
        private string _LbtText = "";
        private string _Tooltip = "";
        private string _CommandName = "";
        private string _CommandArgument = "";
        private string _clientclick = "";
        private bool _Enabled = true;
        private bool _Visible = true, _UseImage = false;
        /// <summary>
        /// Subscribe before CreateChildControls runs, because the handlers present at that moment
        /// are copied into new delegates on the link buttons, so later subscriptions never reach
        /// them.
        /// </summary>
        public event EventHandler Click;

        #region Property
        public string Text
        {
            get { return (_LbtText); }
            // LbtSmallItem is non-null only after OnInit, so before then the value waits in the
            // field.
            set { _LbtText = value; if (LbtSmallItem != null) LbtSmallItem.Text = value; }
        }
        public string OnClientClick
        {
            get { return (_clientclick); }
            set { _clientclick = value; }
        }
        public string ImageUrl
        {
            get { return (_ImageUrl); }
            set { _ImageUrl = value; }
        }
        public string Tooltip
        {
            // Write-only, and applied to the panel in OnPreRender.
            set { _Tooltip = value; }
        }
        public bool UseImage
        {
            get { return (_UseImage); }
            set { _UseImage = value; }
        }
        public string CommandName
        {
            get { return (_CommandName); }
            set
            {
                _CommandName = value;
                // Checking LbtSmallItem alone is enough, because OnInit creates LbtImgSmallItem
                // just before it.
                if (LbtSmallItem != null) { LbtSmallItem.CommandName = value; LbtImgSmallItem.CommandName = value; }
            }
        }
        public string CommandArgument
        {
            get { return (_CommandArgument); }
            set
            {
                _CommandArgument = value;
                if (LbtSmallItem != null) { LbtSmallItem.CommandArgument = value; LbtImgSmallItem.CommandArgument = value; }
            }
        }
        #endregion

        protected override void OnInit(EventArgs e)
        {
            PnlSmallItem = new Panel();
            PnlSmallItem.ID = "PnlSI";
            LbtImgSmallItem = new LinkButton();
            LbtImgSmallItem.ID = "LbtImgSI";
            ImgSmallItem = new Image();
            ImgSmallItem.ID = "ImgSI";
            LbtSmallItem = new LinkButton();
            LbtSmallItem.ID = "LbtSI";

            // The image sits inside its own link button, so clicking the icon posts back through
            // LbtImgSmallItem.
            LbtImgSmallItem.Controls.Add(ImgSmallItem);
            PnlSmallItem.Controls.Add(LbtImgSmallItem);
            PnlSmallItem.Controls.Add(LbtSmallItem);
            // Fixed IDs do not clash between instances, because CompositeControl is a naming
            // container and prefixes them with this control's ID.
            this.Controls.Add(PnlSmallItem);

            base.OnInit(e);
        }

        protected override void CreateChildControls()
        {
            PnlSmallItem.CssClass = "RSI_Out";
            PnlSmallItem.Attributes.Add("onmouseout", "this.className='RSI_Out'");
            PnlSmallItem.Attributes.Add("onmouseover", "this.className='RSI_Over'");
            if (Click != null)
            {
                LbtSmallItem.Click += new EventHandler(Click);
                // The icon link raises Click only when UseImage is true.
                if (_UseImage)
                {
                    LbtImgSmallItem.Click += new EventHandler(Click);
                }
            }
            LbtImgSmallItem.CommandName = _CommandName;
            LbtImgSmallItem.CommandArgument = _CommandArgument;
            LbtSmallItem.CommandName = _CommandName;
            LbtSmallItem.CommandArgument = _CommandArgument;
            if (_UseImage)
            {
                // With no URL given, the embedded reply-group image is used, and it is stored back
                // into _ImageUrl so the ImageUrl getter returns it too.
                if (_ImageUrl.Trim().Equals(""))
                {
                    _ImageUrl = Page.ClientScript.GetWebResourceUrl(this.GetType(), "ElbeBex.imgs.reply-group.png");
                }
                ImgSmallItem.ImageUrl = _ImageUrl;
                ImgSmallItem.Width = Unit.Pixel(16);
                ImgSmallItem.Height = Unit.Pixel(16);
            }

            LbtSmallItem.CssClass = "RbnLnk";
            LbtSmallItem.Text = _LbtText;

        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // A hidden panel is not rendered, so its tooltip and script are skipped.
            if (!PnlSmallItem.Visible) return;

            PnlSmallItem.ToolTip = _Tooltip;
            // Enabled is the inherited WebControl property, not the _Enabled field.
            if (Enabled && !_clientclick.Equals(""))
            {
                // Every double quote is removed from the script before it is added to both link
                // buttons.
                LbtSmallItem.Attributes.Add("onclick", _clientclick.Replace("\"", ""));
                LbtImgSmallItem.Attributes.Add("onclick", _clientclick.Replace("\"", ""));
            }
            ElbeBexComman.AddResources(this.Page, this);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // This guarantees that CreateChildControls has run even if nothing triggered it
            // earlier, so the children carry their settings.
            this.EnsureChildControls();

            if (PnlSmallItem.Visible)
            {
                // This writes the panel tag with its CSS class, mouse handlers and tooltip. The
                // children are then rendered one by one, so the icon link appears only in the
                // UseImage branch.
                PnlSmallItem.RenderBeginTag(writer);

                if (_UseImage)
                {
                    // These attributes apply to the table tag opened next, which puts the icon and
                    // the text in two cells of one full-width row.
                    writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
                    writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
                    writer.AddAttribute(HtmlTextWriterAttribute.Width, "100%");

                    writer.RenderBeginTag(HtmlTextWriterTag.Table);
                    writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);

                    LbtImgSmallItem.RenderControl(writer);

                    writer.RenderEndTag();
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);

                    LbtSmallItem.RenderControl(writer);

                    writer.RenderEndTag();
                    writer.RenderEndTag();
                    writer.RenderEndTag();
                }
                else
                {
                    LbtSmallItem.RenderControl(writer);
                }

                PnlSmallItem.RenderEndTag(writer);
            }
        }
    }
}
