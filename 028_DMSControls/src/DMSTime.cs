/*
 * A composite server control that edits a time as separate hour, minute, second and AM/PM text
 * boxes with up and down buttons, laid out in a two-row table. CreateChildControls builds the
 * boxes, two colon labels and a hidden field. OnLoad attaches client script to them: focus records
 * the active box in the hidden field, keys are filtered, and the buttons step the active part.
 * OnPreRender registers the embedded script file, and Render writes the table by hand. The
 * property setters call EnsureChildControls first, so they work before the children exist;
 * AutoUpdate, BackColor and OnBlurFunction are read in OnLoad and must be set before it runs.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Security.Permissions;

namespace DMSControls
{
    [ToolboxData("<{0}:DMSTime runat=\"server\"> </{0}:DMSTime>"),
AspNetHostingPermission(SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal),
 AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal),
]
    public class DMSTime : CompositeControl
    {
        /// <summary>
        /// The four boxes hold the hour, minute, second and AM/PM parts; they and the colon labels
        /// are built in CreateChildControls, so they are null until EnsureChildControls has run.
        /// </summary>
        TextBox TxtHH, TxtMM, TxtSS, TxtAMPM;
        Label LblColon_First, LblColon_Second;
        /// <summary>
        /// Holds the client id of the box that last got focus, set by each box's onfocus script and
        /// handed to SetUpDownTime so the buttons know which part to change.
        /// </summary>
        HiddenField HdnCurrCtrl;
        /// <summary>
        /// The buttons exist from construction and are never added to Controls; Render gives them
        /// their ID and style and writes them straight out, and OnLoad adds their click script.
        /// </summary>
        Button BttnUp = new Button();
        Button BttnDown = new Button();
        /// <summary>
        /// Read in OnLoad, so AutoUpdate must be set before then, for example in markup.
        /// </summary>
        bool AutoUpdateTime;
        /// <summary>
        /// Written into the table's CSS width; an empty string leaves the width out of the style.
        /// </summary>
        string tblWidth = "100px";
        /// <summary>
        /// Empty means no onblur handlers are attached.
        /// </summary>
        string BlurFunction = string.Empty;

        public bool AutoUpdate { set { AutoUpdateTime = value; } }

        /// <summary>
        /// The string goes into the table style as given, for example "150px"; the child boxes keep
        /// their own fixed widths.
        /// </summary>
        public string Width { set { tblWidth = value; } }

        /// <summary>
        /// Each box and both colons get Color.FromName(value); OnLoad compares the hour box's
        /// colour with FromName("#E0E0E0"), so setting this to that string before Load leaves
        /// keyboard stepping and the up/down buttons without handlers.
        /// </summary>
        public string BackColor { set { EnsureChildControls(); TxtHH.BackColor = System.Drawing.Color.FromName(value); TxtMM.BackColor = System.Drawing.Color.FromName(value); TxtSS.BackColor = System.Drawing.Color.FromName(value); TxtAMPM.BackColor = System.Drawing.Color.FromName(value); LblColon_First.BackColor = System.Drawing.Color.FromName(value); LblColon_Second.BackColor = System.Drawing.Color.FromName(value); } }

        /// <summary>
        /// Sets TextBox.ReadOnly on all four boxes, which also makes the server ignore their posted
        /// values.
        /// </summary>
        public bool ReadOnly { set { EnsureChildControls(); TxtHH.ReadOnly = value; TxtMM.ReadOnly = value; TxtSS.ReadOnly = value; TxtAMPM.ReadOnly = value; } }

        /// <summary>
        /// The getter joins the parts as "HH:MM:SS AP" and reads the boxes without
        /// EnsureChildControls, so they must already exist. The setter needs two colons: "09:30:15
        /// AM" gives 09, 30, 15 and AM, while "09:30:15" has no second space-separated part, so the
        /// caught index error sets AM/PM to "PM". Fewer than three colon-separated parts throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string Time { get { return TxtHH.Text + ":" + TxtMM.Text + ":" + TxtSS.Text + " " + TxtAMPM.Text; } set { EnsureChildControls(); string[] TimeArray = value.Split(new char[] { ':' }); TxtHH.Text = TimeArray[0]; TxtMM.Text = TimeArray[1]; TxtSS.Text = TimeArray[2].Split(new char[] { ' ' })[0]; try { TxtAMPM.Text = TimeArray[2].Split(new char[] { ' ' })[1]; } catch { TxtAMPM.Text = "PM"; } } }

        /// <summary>
        /// The script runs after the SetCtrlTime call in each box's onblur; it is read in OnLoad,
        /// so it must be set before then.
        /// </summary>
        public string OnBlurFunction { set { EnsureChildControls(); BlurFunction = value; } }

        protected override void Render(HtmlTextWriter writer)
        {
            // The whole opening tag text, attributes included, is passed to RenderBeginTag as the
            // tag name, so it is written inside a single opening tag.
            string style = "table cellspacing=\"0px\" cellpadding=\"0px\" style=\"border: solid 1px #7f9db9;background-color: White; text-align: center\" border=\"0\"";
            // With the default "100px" the style ends in "width: 100px".
            if (!tblWidth.Equals(string.Empty))
            {
                style = "table cellspacing=\"0px\" cellpadding=\"0px\" style=\"border: solid 1px #7f9db9;background-color: White; text-align: center; width: " + tblWidth + "\" border=\"0\"";
            }
            // Row one holds six cells that span both rows (hour, colon, minute, colon, second,
            // AM/PM with the hidden field) plus the up button's cell; row two holds only the down
            // button's cell, which therefore sits under the up button.
            writer.RenderBeginTag(style);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            // AddAttribute applies only to the next RenderBeginTag, so each cell repeats the
            // rowspan.
            writer.AddAttribute(HtmlTextWriterAttribute.Rowspan, "2");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            TxtHH.RenderControl(writer);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Rowspan, "2");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            LblColon_First.RenderControl(writer);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Rowspan, "2");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            TxtMM.RenderControl(writer);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Rowspan, "2");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            LblColon_Second.RenderControl(writer);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Rowspan, "2");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            TxtSS.RenderControl(writer);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Rowspan, "2");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            TxtAMPM.RenderControl(writer);
            // The hidden field is written inside the AM/PM cell so its value posts with the form.
            HdnCurrCtrl.RenderControl(writer);
            writer.RenderEndTag();
            writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "right");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);

            // The button text is drawn in the Webdings font, so the character shows as a symbol
            // glyph rather than a digit.
            BttnUp.ID = "BttnUp";
            BttnUp.Text = "5";
            BttnUp.Style.Add("FONT-FAMILY", "Webdings");
            BttnUp.Style.Add("FONT-SIZE", "9pt");
            BttnUp.Style.Add("LINE-HEIGHT", "3pt");
            BttnUp.Style.Add("WIDTH", "24px");
            BttnUp.Style.Add("HEIGHT", "12px");
            BttnUp.RenderControl(writer);

            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.AddStyleAttribute(HtmlTextWriterStyle.TextAlign, "right");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            BttnDown.ID = "BttnDown";
            BttnDown.Text = "6";
            BttnDown.Style.Add("FONT-FAMILY", "Webdings");
            BttnDown.Style.Add("FONT-SIZE", "9pt");
            BttnDown.Style.Add("LINE-HEIGHT", "3pt");
            BttnDown.Style.Add("WIDTH", "24px");
            BttnDown.Style.Add("HEIGHT", "12px");
            BttnDown.RenderControl(writer);
            writer.RenderEndTag();
            writer.RenderEndTag();
            // Closes the table opened with the style string.
            writer.RenderEndTag();
        }

        /// <summary>
        /// Creates the children only if they don't exist yet; children already built are kept, not
        /// rebuilt.
        /// </summary>
        protected override void RecreateChildControls()
        {
            EnsureChildControls();
        }

        protected override void CreateChildControls()
        {
            // Clearing first keeps a repeated call from adding duplicate children.
            Controls.Clear();
            TxtHH = new TextBox();
            TxtMM = new TextBox();
            TxtSS = new TextBox();
            TxtAMPM = new TextBox();
            LblColon_First = new Label();
            LblColon_Second = new Label();
            HdnCurrCtrl = new HiddenField();
            // Fixed IDs stay unique per instance because CompositeControl is a naming container,
            // so each client id is prefixed with this control's id.
            TxtHH.ID = "Txt_HH_DMS";
            TxtMM.ID = "Txt_MM_DMS";
            TxtSS.ID = "Txt_SS_DMS";
            TxtAMPM.ID = "Txt_AMPM_DMS";
            HdnCurrCtrl.ID = "Hdn_DMS";
            LblColon_First.Text = ":";
            LblColon_Second.Text = ":";
            // Zero borders make the four boxes look like one field inside the table's single
            // border; MaxLength 2 allows two characters per part.
            TxtHH.BorderWidth = TxtMM.BorderWidth = TxtSS.BorderWidth = TxtAMPM.BorderWidth = 0;
            TxtHH.Width = TxtMM.Width = TxtSS.Width = 15;
            TxtAMPM.Width = 20;
            TxtHH.MaxLength = TxtMM.MaxLength = TxtSS.MaxLength = TxtAMPM.MaxLength = 2;
            Controls.Add(TxtHH);
            Controls.Add(LblColon_First);
            Controls.Add(TxtMM);
            Controls.Add(LblColon_Second);
            Controls.Add(TxtSS);
            Controls.Add(TxtAMPM);
            Controls.Add(HdnCurrCtrl);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Registers the embedded script resource once per page for this type under the key
            // TimeTextBoxScript, however many instances render.
            ClientScriptManager CSM = Page.ClientScript;
            string scriptPath = "DMSControls.DmsControlsjs.js";
            System.Web.UI.ScriptManager.RegisterClientScriptInclude(Page, GetType(), "TimeTextBoxScript", CSM.GetWebResourceUrl(GetType(), scriptPath));
        }

        protected override void OnLoad(EventArgs e)
        {
            // Children must exist before attributes are added to them.
            EnsureChildControls();

            // Set as an HTML attribute rather than TextBox.ReadOnly, so the browser blocks typing
            // while the posted AM/PM value is still loaded on postback.
            TxtAMPM.Attributes.Add("readOnly", "true");

            // Focusing a box selects its text and stores that box's id in the hidden field.
            TxtHH.Attributes.Add("onfocus", "this.select(); document.getElementById('" + HdnCurrCtrl.ClientID + "').value = this.id;");
            TxtMM.Attributes.Add("onfocus", "this.select(); document.getElementById('" + HdnCurrCtrl.ClientID + "').value = this.id;");
            TxtSS.Attributes.Add("onfocus", "this.select(); document.getElementById('" + HdnCurrCtrl.ClientID + "').value = this.id;");
            TxtAMPM.Attributes.Add("onfocus", "this.select(); document.getElementById('" + HdnCurrCtrl.ClientID + "').value = this.id;");
            // Key codes 48 to 57 are the digits 0 to 9; returning false cancels any other key. The
            // AM/PM box gets no such filter.
            TxtHH.Attributes.Add("onkeypress", "if(event.keyCode >= 48 && event.keyCode <= 57) return true; else return false;");
            TxtMM.Attributes.Add("onkeypress", "if(event.keyCode >= 48 && event.keyCode <= 57) return true; else return false;");
            TxtSS.Attributes.Add("onkeypress", "if(event.keyCode >= 48 && event.keyCode <= 57) return true; else return false;");

            // Both sides are built with Color.FromName, so the test fails only when BackColor was
            // set to exactly "#E0E0E0"; only then are the key and button handlers left off.
            if (TxtHH.BackColor != System.Drawing.Color.FromName("#E0E0E0"))
            {
                TxtHH.Attributes.Add("onkeydown", "SetTime(1);");
                TxtMM.Attributes.Add("onkeydown", "SetTime(2);");
                TxtSS.Attributes.Add("onkeydown", "SetTime(3);");
                TxtAMPM.Attributes.Add("onkeydown", "SetTime(4);");

                // Passes the direction, the hour box's client id and the hidden field element;
                // returning false from onclick stops the button's form submit.
                BttnUp.Attributes.Add("onClick", "return SetUpDownTime('UP', '" + TxtHH.ClientID + "', document.getElementById('" + HdnCurrCtrl.ClientID + "'));");
                BttnDown.Attributes.Add("onClick", "return SetUpDownTime('DN', '" + TxtHH.ClientID + "', document.getElementById('" + HdnCurrCtrl.ClientID + "'));");
            }

            if (BlurFunction != string.Empty)
            {
                TxtHH.Attributes.Add("Time", "");
                TxtMM.Attributes.Add("Time", "");
                TxtSS.Attributes.Add("Time", "");
                TxtAMPM.Attributes.Add("Time", "");
                // The four client ids are written unquoted, so the script receives them as names
                // rather than strings; with OnBlurFunction "Check();" each onblur becomes the
                // SetCtrlTime call followed by Check();.
                string BlurArraySet = "SetCtrlTime(" + TxtHH.ClientID + ", " + TxtMM.ClientID + "," + TxtSS.ClientID + "," + TxtAMPM.ClientID + ");";
                TxtHH.Attributes.Add("onblur", BlurArraySet + BlurFunction);
                TxtMM.Attributes.Add("onblur", BlurArraySet + BlurFunction);
                TxtSS.Attributes.Add("onblur", BlurArraySet + BlurFunction);
                TxtAMPM.Attributes.Add("onblur", BlurArraySet + BlurFunction);
            }
            // onbeforedeactivate fires before focus leaves a box in browsers that support it; the
            // AM/PM box gets no check.
            TxtHH.Attributes.Add("onbeforedeactivate", "CheckTime('HH', this);");
            TxtMM.Attributes.Add("onbeforedeactivate", "CheckTime('MM', this);");
            TxtSS.Attributes.Add("onbeforedeactivate", "CheckTime('SS', this);");

            // The startup script is keyed by type and "funcAutoUpdate", so on a page with several
            // instances using AutoUpdate only the first one registered is started.
            if (AutoUpdateTime)
                Page.ClientScript.RegisterStartupScript(GetType(), "funcAutoUpdate", "UpdateTime(document.getElementById('" + TxtHH.ClientID + "'),document.getElementById('" + TxtMM.ClientID + "'),document.getElementById('" + TxtSS.ClientID + "'),document.getElementById('" + TxtAMPM.ClientID + "'));", true);
        }
    }
}
