/*
 * Builds one challan as RTF and then either emails it as a PDF or previews it in the browser. The
 * page needs a logged-in session and a numeric chid in the query string. It clears
 * Session["ChlReport"] and runs printChlnGAR, which has Printing.ChallanGAR write a per-challan
 * RTF file, and then reads the report text back from that session key. SendMail "yessend" or
 * "yessend1" turns the text into a PDF, hands it to a mail object and redirects to one of two
 * return pages. Any other SendMail value registers a startup script to show the RTF.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.IO;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
public class ChallanRegister_frmsrvChallanSendMail : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected HiddenField hdnCheckAX;
    protected HiddenField HdnValue;
    protected HtmlInputHidden HdnStrRTF;
    protected HtmlForm form1;

    new protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }

    HiddenField HdnChid = default(HiddenField);
    int chId;
    sSoftwares softType;
    string frmno;
    int VatType;
    string sScript;
    int UserId;
    frontEndFunctions frn;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect with one argument ends the response, so nothing below runs for a
        // session with no UserId.
        if (Session["UserId"] == null)
            Response.Redirect("~/default.aspx");
        HdnChid = new HiddenField();
        frn = new frontEndFunctions();

        // With no chid in the query string the whole block is skipped and the page renders with no
        // script.
        if (Request.QueryString["chid"] != null)
            try
            {
                softType = (sSoftwares)Convert.ToInt32(Request.QueryString["sSoftType"]);
                frmno = Request.QueryString["frmno"];
                UserId = Convert.ToInt32(Session["UserId"].ToString());
                HttpContext.Current.Session["ChlReport"] = "";
                HdnChid.Value = Request.QueryString["chid"];
                // A chid that is not a number throws a FormatException here, which the catch below
                // reports.
                chId = Convert.ToInt32(HdnChid.Value);
                printChlnGAR();
                if ((Request.QueryString["SendMail"] != null) && (Request.QueryString["SendMail"] == "yessend"))
                {
                    // The report text is removed from the session once read, so a later request
                    // cannot pick it up again.
                    string rtfval = HttpContext.Current.Session["ChlReport"].ToString();
                    HttpContext.Current.Session.Remove("ChlReport");
                    byte[] pdf = co_rtfpdf.co_rtf2pdf.Convert(rtfval);
                    CalriMex.CoMailer.MailUtil mail = new CalriMex.CoMailer.MailUtil(Request.QueryString["CodeNO"].ToString());
                    mail.Subject = "Your Challan";
                    mail.Header = "Dear Sir/Madam,";
                    mail.Body = " Please Find your Challan";
                    mail.Footer = "By CyleZo";
                    mail.AddFile(pdf, "Challan_GR7.pdf");

                    // The mail object is put in session under Co_Mail before mail.Redirect is
                    // called with the PendingChallan page as both target URLs.
                    Session["Co_Mail"] = mail;
                    mail.Redirect("~/ChallanRegister/PendingChallan.aspx?CodeNo=" + Request.QueryString["CodeNO"], "~/ChallanRegister/PendingChallan.aspx?CodeNo=" + Request.QueryString["CodeNO"], -1, "");
                }
                else if ((Request.QueryString["SendMail"] != null) && (Request.QueryString["SendMail"] == "yessend1"))
                {
                    string rtfval = HttpContext.Current.Session["ChlReport"].ToString();
                    HttpContext.Current.Session.Remove("ChlReport");
                    byte[] pdf = co_rtfpdf.co_rtf2pdf.Convert(rtfval);


                    CalriMex.CoMailer.MailUtil mail = new CalriMex.CoMailer.MailUtil(Request.QueryString["CodeNO"].ToString());
                    mail.Subject = "Your Challan";
                    mail.Header = "Dear Sir/Madam,";
                    mail.Body = " Please Find your Challan";
                    mail.Footer = "By CyleZo";
                    mail.AddFile(pdf, "Challan_GR7.pdf");

                    Session["Co_Mail"] = mail;
                    // This branch differs only in the return page, ChallanEntry1, whose CodeNo
                    // query string is passed through frn.FQSEncrypt instead of being sent in plain
                    // text.
                    mail.Redirect("~/ChallanRegister/ChallanEntry1.aspx?" + frn.FQSEncrypt("CodeNo=" + Request.QueryString["CodeNO"]), "~/ChallanRegister/ChallanEntry1.aspx?" + frn.FQSEncrypt("CodeNo=" + Request.QueryString["CodeNO"]), -1, "");

                }
                else
                {
                    var parent = this.Page;
                    // If generation left the report empty, no script is registered.
                    if (HttpContext.Current.Session["ChlReport"].ToString().Trim() != "")
                    {
                        // When hdnCheckAX holds "true", the RTF goes into HdnValue and the defined
                        // ActiveXTask passes it to objCOUtil.PreviewRTF, then clears the field.
                        // The client page must define err and objCOUtil.
                        if (parent.FindControl("hdnCheckAX") != null && ((HiddenField)(parent.FindControl("hdnCheckAX"))).Value == "true")
                        {
                            HdnValue.Value = HttpContext.Current.Session["ChlReport"].ToString().Trim();
                            sScript = "function ActiveXTask(){if(!err){" +
                                "objCOUtil.PreviewRTF(document.getElementById('HdnValue').value); " +
                                "document.getElementById('HdnValue').value = '';" +
                                "}}";
                        }
                        else
                        {
                            // Without ActiveX, the file name and RTF text reach RTF2.aspx through
                            // the session, and that page opens in a new window.
                            Session["sFilename"] = "ChallanPrinting_GR7.rtf";
                            Session["sRtfVal"] = HttpContext.Current.Session["ChlReport"].ToString().Trim();
                            sScript = "window.open('RTF2.aspx','','')";
                        }
                        // Both preview paths end by closing this window.
                        sScript += ";window.close();";

                        this.ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, sScript, true);
                    }
                }
            }
            catch (Exception ee)
            {
                // Any failure is traced in full, and only a generic message is written to the
                // user.
                System.Diagnostics.Trace.TraceError(ee.ToString());
                Response.Write("Unable to prepare the challan. Please try again.");
            }
    }

    string fl = "";
    string flNm = "";

    /// <summary>
    /// Derives the RTF path from the challan id: chid 42 gives "ChprnGARID42GAR.rtf", mapped
    /// relative to this page. Any old file at that path is deleted before GenerateChallan runs, and
    /// ids of zero or below generate nothing.
    /// </summary>
    private void printChlnGAR()
    {
        Printing.ChallanGAR myCh1 = new Printing.ChallanGAR();
        string filename = "";
        string filenm1 = "";
        int chid1 = Convert.ToInt32(HdnChid.Value);
        if (chid1 > 0)
        {
            filenm1 = "ChprnGARID" + HdnChid.Value + "GAR.rtf";
            filename = Server.MapPath(filenm1);

            deleteFile(filename);
            myCh1.GenerateChallan(filename, chid1, UserId);
        }
    }

    private void deleteFile(string fl)
    {
        if (System.IO.File.Exists(fl))
        {
            // Attributes are reset to Normal first because File.Delete throws on a read-only file.
            System.IO.File.SetAttributes(fl, System.IO.FileAttributes.Normal);
            System.IO.File.Delete(fl);

        }
    }


}
