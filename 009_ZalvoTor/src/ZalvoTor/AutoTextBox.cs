/*
 * A text box linked by id to an AutoCompleteList; its key, focus and blur events call the client
 * script that shows, filters and hides that list. SelectedValue is parsed from the posted
 * LGControlsHdnField, whose entries are separated by "|;" and have the form clientId=value.
 * getSelectedValue returns the entry whose key equals this box's ClientID. Rendering writes
 * SelectedValue as an attribute, so each render re-reads the posted field. Handlers are merged
 * through setAttribute, which prepends to any existing handler and skips one already present.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZalvoTor
{
    [ToolboxData("<{0}:AutoTextBox runat=\"server\" \\>")]
    public class AutoTextBox : TextBox
    {
        private string _AutoCompleteListId = "";
        /// <summary>
        /// "-1" means no selection and is also what SelectedValue returns when parsing throws.
        /// </summary>
        private string _SelectedValue = "-1";
        public AutoTextBox()
            : base()
        {
            this.AutoCompleteType = AutoCompleteType.Disabled;
        }
        [Category("Behavior")]
        [DefaultValue("")]
        [Description("The AutoCompleteList's Id which will apear on key press. (If required)")]
        public string AutoCompleteListId
        {
            get
            {

                return _AutoCompleteListId;
            }
            set
            {

                // Trimmed so an id of blanks counts as empty and wires no handlers; assigning null
                // throws from Trim.
                _AutoCompleteListId = value.Trim();
            }
        }
        [DefaultValue("")]
        [Category("Behavior")]
        [Description("Selected value in assossiated AutoCompleteList.")]
        public string SelectedValue
        {
            get
            {

                try
                {
                    // The value is parsed only on a post that carries the hidden field and when a
                    // list id is set; otherwise the last stored or assigned value is returned.
                    if (HttpContext.Current.Request.Form.Count > 0 && _AutoCompleteListId.Trim() != "" && HttpContext.Current.Request.Form["LGControlsHdnField"] != null)
                    {
                        _SelectedValue = getSelectedValue(HttpContext.Current.Request.Form["LGControlsHdnField"]);
                    }
                    return _SelectedValue;
                }
                catch
                {
                    // Any exception yields "-1". For example, a non-empty entry without "=" makes
                    // Substring(0, -1) throw.
                    return "-1";
                }
            }
            set
            {

                _SelectedValue = value;
            }
        }//SelectedValue

        protected override void AddAttributesToRender(System.Web.UI.HtmlTextWriter writer)
        {
            writer.AddAttribute("SelectedIndex",  "-1" );
            writer.AddAttribute("SelectedValue",  SelectedValue );
            base.AddAttributesToRender(writer);
        }

        protected override void OnPreRender(EventArgs e)
        {
            if (AutoCompleteListId != "")
            {
                setAttribute("onkeyup", "LGControls_selectItem()");
                setAttribute("onblur", "LGControls_hideList()");
                // The list must be found by FindControl on the Page with this id; its ClientID is
                // passed so the script can locate the rendered list.
                setAttribute("onkeydown", "checkKey('" + this.Page.FindControl(AutoCompleteListId).ClientID + "')");
                setAttribute("onfocus", "LGControls_TextFocus('" + this.Page.FindControl(AutoCompleteListId).ClientID + "')");
            }


            // Keeps post data loading for this box on the next post while it is enabled, so its text is restored; a
            // disabled box is not posted and keeps its text from view state.
            if (IsEnabled) this.Page.RegisterRequiresPostBack(this);

            base.OnPreRender(e);
        }

        /// <summary>
        /// Prepends value to an existing handler unless it already occurs there, ignoring case. For
        /// example, existing onkeyup "foo();" becomes "LGControls_selectItem();foo();", and a
        /// second call leaves it unchanged. Empty names or values are ignored.
        /// </summary>
        private void setAttribute(string name, string value)
        {
            if (name != null && name != "" && value != null && value != "")
            {
                if (this.Attributes[name] != null && this.Attributes[name] != "")
                {
                    if (this.Attributes[name].IndexOf(value, StringComparison.OrdinalIgnoreCase) == -1)
                        this.Attributes[name] = value + ";" + this.Attributes[name];
                }
                else
                {
                    this.Attributes[name] = value + ";";
                }
            }
        }

        /// <summary>
        /// For "txt1=5|;txt2=9|;" and ClientID "txt2", the split gives "txt1=5", "txt2=9" and "".
        /// The blank entry is skipped, the second entry matches, and "9" is returned. With no
        /// match, the current _SelectedValue is kept.
        /// </summary>
        private string getSelectedValue(string viewState)
        {
            string lSelectedValue = _SelectedValue;
            string[] lSplitStr={"|;"};
            string[] lViewStateValue=lSplitStr;
            
            if (viewState != null)
            {
                lViewStateValue = viewState.Split(lSplitStr, StringSplitOptions.None);

                for (int i = 0; i < lViewStateValue.Length; i++)
                {
                    if (lViewStateValue[i].Trim() != "" && lViewStateValue[i].Substring(0, lViewStateValue[i].IndexOf("=")) == this.ClientID)
                    {
                        lSelectedValue = lViewStateValue[i].Substring(lViewStateValue[i].IndexOf("=") + 1).Trim();
                        break;
                    }
                }
            }
            return lSelectedValue;

        }

    }
}
