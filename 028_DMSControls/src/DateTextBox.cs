/*
 * A date entry box built on CoTextBox that attaches four client-side handlers from the shared
 * script. Each handler gets the control's client id and the separator character, and three of them
 * also get the chosen DateFormat as its integer value. Format and separator are kept in plain
 * fields rather than view state, so values set in code instead of markup must be set again on each
 * request. Length limits are chosen at render time from the format.
 */
using System;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Security.Permissions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;

namespace DMSControls
{
    [
    AspNetHostingPermission(SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal),
    AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal),
    ToolboxData("<{0}:DateTextBox runat=\"server\"> </{0}:DateTextBox>")
    ]
    public class DateTextBox : CoTextBox
    {
        #region Private Variables
        /// <summary>
        /// These defaults match the DefaultValue attributes below, so the designer writes nothing
        /// to markup while they are left unchanged.
        /// </summary>
        private DateFormat _dateFormat = DateFormat.DDMMYYYY;
        private DateSeparator _dateSeparator = DateSeparator.Slash;
        #endregion

        #region Public Properties
        [
        Category("Misc"),
        Description("Gets and sets the date format."),
        Themeable(false),
        DefaultValue(DateFormat.DDMMYYYY)
        ]
        public DateFormat DateFormat
        {
            get { return _dateFormat; }
            set { _dateFormat = value; }
        }

        [
        Category("Misc"),
        Description("Gets and sets the date separator."),
        Themeable(false),
        DefaultValue(DateSeparator.Slash)
        ]
        public DateSeparator DateSeparator
        {
            get { return _dateSeparator; }
            set { _dateSeparator = value; }
        }
        #endregion

        #region Private Methods
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            string strDateSepRend = GetSeparator(_dateSeparator);

            // Eleven characters fits a two-digit day, a three-letter month abbreviation, a four-digit
            // year and two separators, as in 31/Dec/2024; numeric formats use ten of them.
            this.MaxLength = _dateFormat == DateFormat.DDMMMYYYY ? 11 : 10;
            this.Columns = 11;

            // The format is sent as its integer enum value, so the client script depends on the
            // enum's numeric order. Because setAttribute skips text it already finds, rendering
            // again does not add the same handler call a second time, and any handlers already on
            // the attribute run after this one.
            setAttribute("onfocus", "dateonfocus('" + this.ClientID + "'," + Convert.ToInt32(this._dateFormat).ToString() + ",'" + strDateSepRend + "');");
            setAttribute("onblur", "dateonleave('" + this.ClientID + "'," + Convert.ToInt32(this._dateFormat).ToString() + ",'" + strDateSepRend + "');");
            setAttribute("onkeyup", "enterdata('" + this.ClientID + "'," + Convert.ToInt32(this._dateFormat).ToString() + ",'" + strDateSepRend + "');");
            // Unlike the other three handlers, the keydown handler gets only the id and the
            // separator, with no format.
            setAttribute("onkeydown", "beforeenter('" + this.ClientID + "','" + strDateSepRend + "');");

            // Called last so the handler attributes set above are written by the base render
            // together with CoTextBox's border style.
            base.AddAttributesToRender(writer);
        }

        /// <summary>
        /// Hyphen gives "-"; Slash and any other value give "/".
        /// </summary>
        private string GetSeparator(DateSeparator dateSeparator)
        {
            string strDateSepRend = "/";

            switch (dateSeparator)
            {
                case DateSeparator.Hyphen:
                    strDateSepRend = "-";
                    break;

                case DateSeparator.Slash:
                    strDateSepRend = "/";
                    break;
            }

            return strDateSepRend;
        }
        #endregion
    }
}
