/*
 * Shows a form's schema error in a separate window. Parameters come from Request.Params, and the
 * party code and assessment year come from session. Only when winAction is "SchemaError" does the
 * page take the error HTML stored in session and remove it, so it is shown once. It then writes a
 * complete page with Show XML and Close buttons.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;

public partial class CompuForms_Forms_ErrorPage: System.Web.UI.Page {
    protected System.Web.UI.HtmlControls.HtmlForm form1;
	protected Int32 entryId;
    protected string _partyCode;
    protected string _assYear;
    NameValueCollection nvc;
    protected void Page_Load(Object sender, EventArgs e) {
        nvc = new NameValueCollection(Request.Params);
        entryId = Int32.Parse(nvc["EntryID"]);
        _partyCode = Session["FormsPartyCode"].ToString();
        _assYear = Session["FormsAssYear"].ToString();

        if (nvc["winAction"] != null && nvc["winAction"] == "SchemaError")
        {
            string content = Session["36SchemaError"].ToString();
            Session.Remove("36SchemaError");
            // Clear drops output buffered so far, so the written page stands alone, and End stops
            // normal page rendering.
            Response.Clear();
            Response.Write("<html><head><title>:: FORM NO. 61 ERROR ::</title>");
            Response.Write("<script type=\"text/javascript\" language=\"javascript\" src=\"../../CalriMexV2/js/jquery-1.9.1.min.js\"></script>");
            Response.Write("<script type=\"text/javascript\" language=\"javascript\">");
            // The XML path is built from the first four characters of the assessment year, then
            // party code, form ID, entry ID and form name. The text parts are JavaScript-encoded
            // for the quoted string, and the button hides itself after opening the file.
            Response.Write("function showXML() { window.open('../XML/" + HttpUtility.JavaScriptStringEncode(_assYear.Substring(0, 4)) + "/" + HttpUtility.JavaScriptStringEncode(_partyCode) + "/" + HttpUtility.JavaScriptStringEncode(nvc["FormID"]) + "/" + entryId + "/" + HttpUtility.JavaScriptStringEncode(nvc["FormName"].ToString()) + ".xml'); $('#btnXML').css({'display':'none'}); } ");
            Response.Write("</script>");
            Response.Write("</head>");
            Response.Write("<body style='font-family: Arial, verdana; font-size: 9pt;'>");            
            Response.Write("<div style='text-align: right'>");
            Response.Write("<input id=\"btnXML\" type='button' value='Show XML' onclick='showXML();' style='margin-right: 10px; width: 100px;' />");    
            Response.Write("<input type='button' value='Close' onclick='window.close();' style='margin-right: 10px; width: 100px;' />");
            Response.Write("</div><br/><br/>");
            Response.Write(content);
            Response.Write("</body></html>");
            Response.End();
        }
    }
}
