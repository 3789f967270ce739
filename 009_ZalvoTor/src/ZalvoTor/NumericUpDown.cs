/*
 * A numeric spinner built from a text box and up and down buttons, laid out in a two-row table.
 * The buttons' clicks and the box's keydown, keypress and deactivate events call functions from
 * the embedded AutoComplete.js resource, with Max and Min written into the calls.
 * CreateChildControls builds the children, taking the box's id from CtrlID and its starting text
 * from CtrlText parsed as an integer. Text and AttachClientEvent call EnsureChildControls first,
 * so they always act on a live text box. OnPreRender writes the current bounds into the handlers,
 * so Max and Min must be set before pre-render to take effect.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace ZalvoTor
{
    [ToolboxData("<{0}:NumericUpDown runat=\"server\" \\>")]
    public class NumericUpDown : CompositeControl
    {

        private TextBox TxtNumUpDown;
        private Button BttnUp;
        private Button BttnDown;

        private string CtrlWidth = "150px";
        private string CtrlText = string.Empty ;
        private string CtrlID = string.Empty;

        private int MinValue = 0;
        private int MaxValue = 100;
        
        public NumericUpDown()
            : base()
        {
        }
        
        /// <summary>
        /// The id is stored in CtrlID and given to the inner text box when CreateChildControls
        /// runs. Changing it after the children exist does not rename the existing box.
        /// </summary>
        public override string ID
        {
            get
            {
                return CtrlID;
            }
            set
            {
                CtrlID = value;
            }
        }

        /// <summary>
        /// Max and Min are plain fields with no check that Min does not exceed Max. They are used
        /// only as numbers written into the script calls at pre-render.
        /// </summary>
        public int Max
        {
            get
            {
                return MaxValue;
            }
            set
            {
                MaxValue = value;
            }
        }
        public int Min
        {
            get
            {
                return MinValue;
            }
            set
            {
                MinValue = value;
            }
        }
        /// <summary>
        /// The getter returns the box's live text, which holds the posted value after a postback.
        /// The setter also stores CtrlText, so a rebuild keeps it only in parsed form. For example,
        /// setting "abc" shows "abc" now, but after re-creation the box shows "0".
        /// </summary>
        public string Text
        {
            get
            {
                this.EnsureChildControls();
                return TxtNumUpDown.Text;
            }
            set
            {
                this.EnsureChildControls();
                CtrlText = value;
                TxtNumUpDown.Text = CtrlText;
            }
        }
        
        /// <summary>
        /// This string is used only as the table's width attribute in Render; it defaults to
        /// "150px".
        /// </summary>
        public string Width
        {
            get
            {
                return CtrlWidth;
            }
            set
            {
                CtrlWidth = value;
            }
        }

        /// <summary>
        /// A handler added here stays on the text box. For onkeydown, onkeypress and
        /// onbeforedeactivate, OnPreRender later prepends the built-in call in front of it.
        /// </summary>
        public void AttachClientEvent(string EventName, string EventProc){
            this.EnsureChildControls();
            TxtNumUpDown.Attributes.Add(EventName, EventProc);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            //NumericUpDown Start
            this.AddAttributesToRender(writer);
            //Main Table Creation
            writer.RenderBeginTag("table width=\"" + CtrlWidth + "\" cellpadding=\"0px\" cellspacing=\"0px\" border=\"0\"");

            //Main Tables first Row Creation 
            writer.RenderBeginTag("tr");
            // The text box spans both rows at 90% width; the up button sits top right and the down
            // button is in the second row beside it.
            writer.RenderBeginTag("td align=\"right\" style=\"width:90%\" rowspan=\"2\"");
            TxtNumUpDown.RenderControl(writer); ;
            writer.WriteEndTag("td");
            writer.RenderBeginTag("td style=\"width:10%\"");
            BttnUp.RenderControl(writer);
            writer.WriteEndTag("td");
            writer.WriteEndTag("tr");
            //Main Tables first Row Completed

            //Main Tables Second Row Creation
            writer.RenderBeginTag("tr");
            writer.RenderBeginTag("td");
            BttnDown.RenderControl(writer);
            writer.WriteEndTag("td");
            writer.WriteEndTag("tr");
            //Main Tables Second Row Compeleted

            //Main Tables Closing Tag
            writer.WriteEndTag("table");
            //Main Tables Creation Completed
            //NumericUpDown End

        }
        
        /// <summary>
        /// Only ensures the children exist; children already created are kept rather than rebuilt.
        /// </summary>
        protected override void RecreateChildControls()
        {
            EnsureChildControls();
        }

        /// <summary>
        /// The three box events (onkeydown, onbeforedeactivate, onkeypress) are merged the same
        /// way. An empty handler gets the built-in call alone; otherwise the call is prepended
        /// unless the handler already starts with it. For example, a user onkeydown "log();" with
        /// Max 100 and Min 0 becomes "ManageKeyEvent(100,0);log();", and a second pre-render leaves
        /// it unchanged.
        /// </summary>
        protected  override void OnPreRender(  EventArgs e )
        {
                    // The handlers below call client functions by name, so this include must be on
                    // the page; it is the same resource the list uses, under a different key.
                    this.Page.ClientScript.RegisterClientScriptInclude("JsNumericUpDown", this.Page.ClientScript.GetWebResourceUrl(this.GetType(), "ZalvoTor.AutoComplete.js"));
                    //Both user defined and Existing client events will attach with textbox
                BttnUp.Attributes.Add("onClick", "return ExecNumUp(" + MaxValue + ",document.getElementById('" + TxtNumUpDown .ClientID +"'));");
                // With Min 0 and box ClientID "n1", the down button gets "return
                // ExecNumDown(0,document.getElementById('n1'));". The up button is built the same
                // way with Max.
                BttnDown.Attributes.Add("onClick", "return ExecNumDown(" + MinValue + ",document.getElementById('" + TxtNumUpDown.ClientID + "'));");
                //---------OnKeyDown---------------------------------
                if( TxtNumUpDown.Attributes["onkeydown"]==null || TxtNumUpDown.Attributes["onkeydown"].ToString().Equals(""))
                        TxtNumUpDown.Attributes.Add("onkeydown", "ManageKeyEvent(" + MaxValue + "," + MinValue + ");");
                    //if user define an onkeydown event also
                    else if (!TxtNumUpDown.Attributes["onkeydown"].StartsWith("ManageKeyEvent(" + MaxValue + "," + MinValue + ");", StringComparison.Ordinal))
                        TxtNumUpDown.Attributes["onkeydown"] = "ManageKeyEvent(" + MaxValue + "," + MinValue + ");" + TxtNumUpDown.Attributes["onkeydown"];

                //--------onbeforedeactivate------------------------
                if(  TxtNumUpDown.Attributes["onbeforedeactivate"]==null||TxtNumUpDown.Attributes["onbeforedeactivate"].ToString().Equals(""))
                    TxtNumUpDown.Attributes.Add("onbeforedeactivate", "return ValidateInput(" + MaxValue + "," + MinValue + ");");
                //if user define an onbeforedeactivate event also
                else if (!TxtNumUpDown.Attributes["onbeforedeactivate"].StartsWith("return ValidateInput(" + MaxValue + "," + MinValue + ");", StringComparison.Ordinal))
                    TxtNumUpDown.Attributes["onbeforedeactivate"] ="return ValidateInput(" + MaxValue + "," + MinValue + ");" + TxtNumUpDown.Attributes["onbeforedeactivate"] ;
                //--------onkeypress--------------------------------
                if (TxtNumUpDown.Attributes["onkeypress"] == null || TxtNumUpDown.Attributes["onkeypress"].ToString().Equals(""))
                    TxtNumUpDown.Attributes.Add("onkeypress", "AllowNumOnly(this);");
                else if (!TxtNumUpDown.Attributes["onkeypress"].StartsWith("AllowNumOnly(this);", StringComparison.Ordinal))
                    TxtNumUpDown.Attributes["onkeypress"] = "AllowNumOnly(this);" + TxtNumUpDown.Attributes["onkeypress"];
            base.OnPreRender(e);

        }
        protected override void CreateChildControls()
        {
            // Clearing first means each call replaces all three children with fresh instances.
            this.Controls.Clear();
            TxtNumUpDown = new TextBox();
            BttnUp = new Button();
            BttnDown = new Button();

            TxtNumUpDown.ID = CtrlID;

            //Setting NumericUpDown Style
            BttnUp.Style["WIDTH"] = BttnDown.Style["WIDTH"] = "24px";
            // The button captions set below are drawn in the Webdings font, so they show as glyphs
            // rather than digits.
            BttnUp.Style["FONT-FAMILY"] = BttnDown.Style["FONT-FAMILY"] = "Webdings";
            BttnUp.Style["HEIGHT"] = BttnDown.Style["HEIGHT"] = "12px";
            BttnUp.Style["FONT-SIZE"] = BttnDown.Style["FONT-SIZE"] = "9pt";
            BttnUp.Style["LINE-HEIGHT"] = "3pt";
            BttnDown.Style["LINE-HEIGHT"] = "3pt";
            TxtNumUpDown.Style.Add("text-align", "center");
            TxtNumUpDown.Style.Add("border", "Solid 1px LightSteelBlue");
            //-------------------------------

            TxtNumUpDown.Width = Unit.Percentage(100);
            BttnUp.Text = "5";
            BttnDown.Text = "6";

            int Val=0;

            // TryParse leaves Val at 0 on failure, so "12" shows "12" but "", "abc" or "7.5" shows
            // "0".
            int.TryParse(CtrlText, out Val);
            TxtNumUpDown.Text =Val.ToString();

        }
    }
}
