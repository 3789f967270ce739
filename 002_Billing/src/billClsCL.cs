/*
 * Builds HTML OBJECT markup that embeds one ActiveX control and passes it a document as a Base64
 * PARAM named b64code. The one- and two-argument GetObjectHTML overloads funnel into the
 * three-argument one, which picks one of four markup forms by whether the replacement text and the
 * format type are empty. GetObjectHTMLNew does the same with merge fields in place of those two
 * values. Text arguments are tested with Equals, so a null one throws NullReferenceException.
 */
using System;
using System.Text;
namespace Billing
{
    public class billClsCL
    {
        public billClsCL()
        {
        }

        /// <summary>
        /// To return the string of Activatex
        /// </summary>
        public string GetObjectHTML(byte[] srcBT)
        {
            string strObjectHTML = "";
            string replaces = "";
            // Both optional values are empty, which selects the plain markup carrying only the
            // b64code PARAM.
            return GetObjectHTML(srcBT, strObjectHTML, replaces);
        }

        /// <summary>
        /// To return the string of Activatex template with replace filed
        /// </summary>
        public string GetObjectHTML(byte[] srcBT, string replaces)
        {
            string strObjectHTML = "";
            // The empty string lands in the FormatType position. This overload therefore adds a
            // replacement PARAM only when replaces is non-empty, and it never adds a FormatType
            // PARAM.
            return GetObjectHTML(srcBT, replaces, strObjectHTML);
        }

        /// <summary>
        /// To return a string of Activatex tempate with replacement fields and format type
        /// </summary>
        public string GetObjectHTML(byte[] srcBT, string replaces, string FormatType)
        {
            string strObjectHTML = "";
            // The whole byte array is Base64-encoded for the PARAM value; an empty array gives an
            // empty value, and a null array makes ToBase64String throw ArgumentNullException.
            string strPassWord = Convert.ToBase64String(srcBT);
            if (replaces.Equals(string.Empty))
            {
                if (FormatType.Equals(string.Empty))
                {
                    strObjectHTML = "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\"><PARAM NAME=\"b64code\" VALUE=\"" + strPassWord + "\"></OBJECT>";
                }
                else
                {
                    strObjectHTML = "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\"><PARAM NAME=\"b64code\" VALUE=\"" + strPassWord + "\"><PARAM NAME=\"FormatType\" VALUE=\"" + FormatType + "\"></OBJECT>";
                }
            }
            else
            {
                // Replacement text is turned into bytes with the platform default encoding and
                // then Base64-encoded, so it reaches the control as plain ASCII characters. For
                // example, "AB" becomes bytes 0x41 0x42 and then "QUI=". FormatType, by contrast,
                // is written into the markup as given.
                replaces = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(replaces));
                if (FormatType.Equals(string.Empty))
                {
                    strObjectHTML = "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\"><PARAM NAME=\"b64code\" VALUE=\"" + strPassWord + "\"><PARAM NAME=\"replacement\" VALUE=\"" + replaces + "\"> </OBJECT>";
                }
                else
                {
                    strObjectHTML = "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\"><PARAM NAME=\"b64code\" VALUE=\"" + strPassWord + "\"><PARAM NAME=\"replacement\" VALUE=\"" + replaces + "\"><PARAM NAME=\"FormatType\" VALUE=\"" + FormatType + "\"> </OBJECT>";
                }

            }
            return strObjectHTML;
        }

        /// <summary>
        /// To return a string of Activatex tempate with merge fields
        /// </summary>
        public string GetObjectHTMLNew(byte[] srcBT,string replaces,string MergeFields)
        {
            string strObjectHTML = "";
            string strPassWord = Convert.ToBase64String(srcBT);
            // Only MergeFields decides the form here; empty merge fields give the same markup as
            // the one-argument GetObjectHTML.
            if (MergeFields.Equals(string.Empty))
            {
                strObjectHTML = "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\"><PARAM NAME=\"b64code\" VALUE=\"" + strPassWord + "\"></OBJECT>";
            }
            else
            {
                // Merge fields get the same default-encoding and Base64 treatment as the
                // replacement text in GetObjectHTML.
                MergeFields = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(MergeFields));
                strObjectHTML = "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\"><PARAM NAME=\"b64code\" VALUE=\"" + strPassWord + "\"><PARAM NAME=\"MergeFields\" VALUE=\"" + MergeFields + "\"> </OBJECT>";
            }
            return strObjectHTML;
        }
    }
}
