/*
 * Turns bytes into an HTML OBJECT tag for a fixed COM class id, passing the bytes as base64 in a
 * b64code parameter.
 */
using System;
using System.Web;



public class clsNewDoc
{
  public clsNewDoc()
  {

  }

  public static string GetObjectHTML(byte[] srcBT)
  {
    string retHTML = "";
    string FormatType = ""; //default
    retHTML = GetObjectHTML(srcBT, FormatType);
    return retHTML;
  }

  public static string GetObjectHTML(byte[] srcBT, string FormatType)
  {
    string retHTML = "";
    string txB64 = Convert.ToBase64String(srcBT);
    // An empty FormatType, which the one-argument overload passes, leaves out the FormatType
    // parameter; any other value is inserted verbatim.
    if (FormatType.Equals(string.Empty))
      retHTML = @"<OBJECT id=""controlObject"" name=""controlObject"" classid=""CLSID:06201414-5004-4B63-9C55-DA0DFB851589"" Width=""100%"" Height=""100%""><PARAM NAME=""b64code"" VALUE=""" + txB64 + @"""></OBJECT>";
    else
      retHTML = @"<OBJECT id=""controlObject"" name=""controlObject"" classid=""CLSID:06201414-5004-4B63-9C55-DA0DFB851589"" Width=""100%"" Height=""100%""><PARAM NAME=""b64code"" VALUE=""" + txB64 + @"""><PARAM NAME=""FormatType"" VALUE=""" + FormatType + @"""></OBJECT>";
    return retHTML;
  }
}
