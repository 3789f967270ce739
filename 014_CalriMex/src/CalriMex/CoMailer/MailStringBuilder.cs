/*
 * Builds an HTML fragment by appending to one private string, which ToString returns as it stands.
 * Plain Append adds text unchanged, the formatted Append wraps the text in tags first, AppendLink
 * builds an anchor that opens in a new window, and AppendLine and NewLine add <br /> breaks. Each
 * call only appends, so the output order is the call order and nothing already added can be
 * removed.
 */
using System.Web;

namespace CalriMex.CoMailer
{
    public class MailStringBuilder
    {
        private string _sValue;
        public MailStringBuilder()
        {
            _sValue = "";
        }

        /// <summary>A line break alone.</summary>
        public void AppendLine()
        {
            _sValue += "<br />";
        }

        /// <summary>
        /// The formats apply to the text only, so the break goes after any closing tags.
        /// </summary>
        public void AppendLine(string sValue, params MailFormat[] mf)
        {
            Append(sValue, mf);

            _sValue += "<br />";
        }
        /// <summary>
        /// Formats wrap in array order, so later ones end up outside: Append("Hi", Bold, Italic)
        /// gives &lt;i&gt;&lt;b&gt;Hi&lt;/b&gt;&lt;/i&gt;. Only the first font size wraps the text,
        /// because bFontAdded blocks the rest; later sizes set iFontSize but change nothing. An
        /// empty format list appends the text unchanged.
        /// </summary>
        public void Append(string sValue, params MailFormat[] mf)
        {
            bool bFontAdded = false;
            int iFontSize = 3;

            foreach (MailFormat bf in mf)
            {
                switch (bf)
                {
                    case MailFormat.Bold:
                        {
                            sValue = "<b>" + sValue + "</b>";
                            break;
                        }

                    case MailFormat.Italic:
                        {
                            sValue = "<i>" + sValue + "</i>";
                            break;
                        }

                    case MailFormat.Underline:
                        {
                            sValue = "<u>" + sValue + "</u>";
                            break;
                        }

                    case MailFormat.FontSize3:
                    case MailFormat.FontSize4:
                    case MailFormat.FontSize5:
                    case MailFormat.FontSize6:
                    case MailFormat.FontSize7:
                        {
                            // The enum value itself becomes the size attribute.
                            iFontSize = (int)bf;
                            if (!bFontAdded)
                            {
                                sValue = "<font size=\"" + iFontSize.ToString() + "\">" + sValue + "</font>";
                            }
                            bFontAdded = true;

                            break;
                        }
                }
                // These are bit tests rather than equality checks, and they run for every format
                // after the switch.
                if (((int)bf & (int)MailFormat.Heading4) != 0) sValue = "<h4>" + sValue + "</h4>";
                if (((int)bf & (int)MailFormat.Left) != 0) sValue = "<div align=\"left\">" + sValue + "</div>";
                if (((int)bf & (int)MailFormat.ParaEnd) != 0) sValue += "<p></p>";
            }

            // With a single string argument C# picks the non-params Append overload, so this call
            // does not come back into this method.
            Append(sValue);
        }
        public void AppendLink(string sLinkText, string sLinkURL)
        {
            sLinkText = "<a href=\"" + sLinkURL + "\" target=\"_blank\">" + sLinkText + "</a>";

            Append(sLinkText);
        }

        public void AppendLinkLine(string sLinkText, string sLinkURL)
        {
            AppendLink(sLinkText, sLinkURL);
            NewLine();
        }

        public void Append(string sValue)
        {
            _sValue += sValue;
        }

        public void AppendLine(string sValue)
        {
            Append(sValue);
            NewLine();
        }

        public void NewLine()
        {
            _sValue += "<br />";
        }

        /// <summary>
        /// A count of zero or less adds nothing.
        /// </summary>
        public void NewLine(int iLines)
        {
            for (; iLines > 0; iLines--)
            {
                _sValue += "<br />";
            }
        }

        public override string ToString()
        {
            return _sValue;
        }
    }
}
