/*
 * Renders a form report to RTF and either returns it directly or mails it as a PDF. Page_Load
 * builds cls_forms_Report over a fresh RTF object, using the entry and form from the query string
 * and the party and year from session, then CloseRTF finishes the document as a string. When
 * sendmail is absent or "0", the RTF goes to the response, inline if UtilInstal is "1" and
 * otherwise as a clt.rtf attachment. Any other sendmail value converts it to PDF, attaches it to a
 * MailUtil stored in Session["Co_Mail"], and redirects.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.Function;
using FormsFunctions;
using FormsFunctions;
using System.Data.SqlClient;
using System.Data.Common;
public partial class CompuForms_Forms_PreviewFormOnlineAjax : System.Web.UI.Page
{
    string formname = "";
    string PartyCode = "";
    string AssYear = "";
    string UtilInstal = "1";

    protected void Page_Load(object sender, EventArgs e)
    {
        string entryid = "0";

        if (Request.QueryString["EntryID"] != null)
            entryid = Request.QueryString["EntryID"].ToString();
        // formName and UtilInstal come through Request.Params, so they can arrive from the query
        // string, form fields, cookies or server variables.
        if (Request.Params["formName"] != null)
            formname = Request.Params["formName"].ToString();
        if (Request.Params["UtilInstal"] != null)
            UtilInstal = Request.Params["UtilInstal"].ToString();
        string SForeId = "0";

        if (Request.QueryString["FormId"] != null)
            SForeId = Request.QueryString["FormId"].ToString();
        
        PartyCode = Convert.ToString(Session["FormsPartyCode"]);
        AssYear = Convert.ToString(Session["FormsAssYear"]);

        RTFDoc.RTF ObjRtf = new RTFDoc.RTF();

        FormsFunctions.cls_forms_Report gTemp = new FormsFunctions.cls_forms_Report(ref ObjRtf, entryid, SForeId,PartyCode,AssYear,formname);
        string outstr = CloseRTF(ref ObjRtf);

        string sendmail = "0";

        if (Request.QueryString["sendmail"] != null)

            sendmail = Request.QueryString["sendmail"].ToString();



        if (sendmail == "0")
        {
            if (UtilInstal == "1")
            {
                Response.Write(outstr);
                Response.End();
            }
            else
            {
                CloseRTF2("clt.rtf", outstr);
            }
            
            return;
        }


        byte[] retbts = null;

        retbts = co_rtfpdf.co_rtf2pdf.Convert(outstr);


        CalriMex.CoMailer.MailUtil mail = new CalriMex.CoMailer.MailUtil(PartyCode);

        string subject = "FORM NO. " + formname;

        mail.Subject = subject;

        mail.MailFrom = "FORM";

        mail.Header = "Dear Sir/Madam,";

        mail.Body = " Please Find " + formname;
       

        // Removes spaces from the form name, e.g. "FORM 16" gives "FORM16.pdf".
        string finfo1 = formname.ToString().Replace(" ", "").Replace(" ", "").Replace(" ", "") + ".pdf";

        mail.Footer = "By CompuTax";

        mail.AddFile(retbts, finfo1);

        Session["Co_Mail"] = mail;



        mail.Redirect("~/ITForms/Default.aspx", "~/ITForms/Default.aspx", -1, "");
    }
    private void CloseRTF2(string sFilename, string retval)
    {
       

        Response.Clear();
        Response.ContentType = "text/plain";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        // Flush sends the headers before the body is written, and Response.End then stops the
        // page.
        Response.Flush();
        Response.Write(retval);
        Response.End();

    }
    private string CloseRTF(ref RTFDoc.RTF ObjRtf)

    {

        // All four flags go by reference to closeRTFWeb.
        Byte EPrint = 0;

        Byte COPY = 0;

        bool EncryptDoc = false;

        bool SavePDf = true;

        string retval = ObjRtf.closeRTFWeb(ref EPrint, ref COPY, ref EncryptDoc, ref SavePDf);

        return retval;
    }
}
