/*
 * Builds the HTML OBJECT tag that embeds a document in a browser control with a fixed CLSID,
 * sizing it to fill its container. The document bytes always go in a Base64 "b64code" PARAM, while
 * "replacement" and "FormatType" PARAMs are added only when their strings are non-empty. The two
 * shorter overloads pass empty strings, so all markup is built by the three-argument version.
 */
using System;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

/// <summary>
/// clsCL 的摘要说明
/// </summary>
public class bClsCL
{
	public bClsCL()
	{
		
	}
       
    /// <summary>
    /// 获得文档的嵌入代码
    /// </summary>
    public string GetObjectHTML(byte[] srcBT)
    {
        string sObjectHTML = "";
        // An empty string here means "not supplied", so the three-argument overload leaves out the
        // replacement and FormatType PARAMs.
        string replaces = "";
        string FormatType = "";
        sObjectHTML = GetObjectHTML(srcBT, replaces, FormatType);

        return sObjectHTML;
    }
    /// <summary>
    /// 获得文档的嵌入代码
    /// </summary>
    public string GetObjectHTML(byte[] srcBT, string replaces)
    {
        string sObjectHTML = "";
        string FormatType = "";
        sObjectHTML = GetObjectHTML(srcBT, replaces,FormatType);

        return sObjectHTML;
    }
    /// <summary>
    /// 获得文档的嵌入代码
    /// </summary>
    /// <param name="replaces">开放的替换域</param>
    /// <param name="FormatType">附加格式</param>
    public string GetObjectHTML(byte[] srcBT, string replaces, string FormatType)
    {
        string sObjectHTML = "";
        // Convert.ToBase64String throws ArgumentNullException for a null array, and the Equals
        // calls below need both strings to be non-null.
        string b64code = Convert.ToBase64String(srcBT);

        #region  添加文档控件
        //PARAM Definitions
        //b64code		- Base64 encoded string representing the document
        //replacement	- Base64 encoded string representing the name/value replacement pairs.
        //FormatType	- Additional format

        if (replaces.Equals(string.Empty))
        {
            // The four branches cover each empty/non-empty combination of replaces and FormatType,
            // and every one writes b64code first.
            if (FormatType.Equals(string.Empty))
            {
                sObjectHTML += "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\">";
                sObjectHTML += "<PARAM NAME=\"b64code\" VALUE=\"" + b64code + "\">";
                sObjectHTML += "</OBJECT>";
            }
            else
            {
                sObjectHTML += "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\">";
                sObjectHTML += "<PARAM NAME=\"b64code\" VALUE=\"" + b64code + "\">";
                // FormatType is written as given, not Base64-encoded like replaces.
                sObjectHTML += "<PARAM NAME=\"FormatType\" VALUE=\"" + FormatType + "\">";
                sObjectHTML += "</OBJECT>";
            }
        }
        else
        {            
            // Replacement text is turned into bytes with Encoding.Default, the system code page,
            // and then Base64, so a value such as "a" becomes "YQ==".
            replaces = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(replaces));
            if (FormatType.Equals(string.Empty))
            {
                sObjectHTML += "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\">";
                sObjectHTML += "<PARAM NAME=\"b64code\" VALUE=\"" + b64code + "\">";
                sObjectHTML += "<PARAM NAME=\"replacement\" VALUE=\"" + replaces + "\">";
                sObjectHTML += " </OBJECT>";
                
            }
            else
            {
                sObjectHTML += "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\">";
                sObjectHTML += "<PARAM NAME=\"b64code\" VALUE=\"" + b64code + "\">";
                sObjectHTML += "<PARAM NAME=\"replacement\" VALUE=\"" + replaces + "\">";
                sObjectHTML += "<PARAM NAME=\"FormatType\" VALUE=\"" + FormatType + "\">";
                sObjectHTML += " </OBJECT>";
            }
        }
        #endregion

        return sObjectHTML;
    }
}
