/*
 * Renders one stored challan and then previews it, mails it or hands it to RTF2.aspx for download.
 * Page_Load reads the challan id, software type and form number from the query string, resets the
 * "ChlReport" session entry to empty, and dispatches to one print method. Each print method builds
 * a file path from the id, deletes any old file there, and asks a Printing generator to write the
 * challan for the current user. Page_Load then reads "ChlReport" again. With a SendMail flag it
 * converts that RTF text to a PDF attachment and redirects through the mailer; otherwise, if the
 * text is non-empty, it registers a client script that either previews it through ActiveX or opens
 * RTF2.aspx, then closes the window. The print methods read chId, UserId and HdnChid and write
 * flNm and fl, so Page_Load must set these fields before dispatching.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;


public partial class ChallanRegister_ChallanPreviewPG : System.Web.UI.Page
{
    /// <summary>
    /// Set to "true" by printChlnRajVat for tax code "24"; Page_Load looks it up by id to choose
    /// ActiveX preview over download.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnCheckAX;
    private HiddenField HdnChid;
    /// <summary>
    /// Parsed from the "chid" query value; every print method does nothing when it is zero or
    /// negative.
    /// </summary>
    private Int32 chId;
    private CalriMex.CommFunctions.sSoftwares softType;
    /// <summary>
    /// frmno picks the form-specific printer and appears in the PDF and RTF file names; flNm and fl
    /// hold the relative and mapped path of the file last generated.
    /// </summary>
    private String frmno, flNm = "", fl = "";
    /// <summary>
    /// Carries the RTF text to the client-side ActiveXTask script, which empties it after the
    /// preview.
    /// </summary>
    protected HiddenField HdnValue;
    /// <summary>
    /// Set to 1, 2 or 3 for RJVAT1, UPVAT1 or MPVAT1; any other frmno leaves it at 0, so the VAT
    /// branch prints nothing.
    /// </summary>
    private Int32 VatType;
    private String sScript;
    private Int32 UserId;
    protected HtmlInputHidden HdnStrRTF;
    private CalriMex.CommFunctions.frontEndFunctions frn;
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)Context.Profile);
        }
    }

    protected new HttpApplication ApplicationInstance
    {
        get
        {
            return (Context.ApplicationInstance);
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect(url) ends the response by default, so nothing below runs for a user
        // who is not logged in.
        if (Session["UserId"] == null)
            Response.Redirect("~/default.aspx");

        // Created fresh on each request and not added to the control tree; it only holds the id
        // string used in file names.
        HdnChid = new HiddenField();

        frn = new CalriMex.CommFunctions.frontEndFunctions();

        // Without "chid" the page does nothing and renders as it is.
        if (Request.QueryString["chid"] != null)
        {
            try
            {
                // A missing sSoftType converts to 0; a non-numeric one throws and is reported by
                // the catch below.
                softType = (CalriMex.CommFunctions.sSoftwares)Convert.ToInt32(Request.QueryString["sSoftType"]);
                frmno = Request.QueryString["frmno"];
                // Only the three VAT form codes are mapped here; the switch has no default.
                switch (frmno)
                {
                    case "RJVAT1":
                        VatType = 1;
                        break;
                    case "UPVAT1":
                        VatType = 2;
                        break;
                    case "MPVAT1":
                        VatType = 3;
                        break;

                }
                UserId = Convert.ToInt32(Session["UserId"].ToString());

                // Reset before generation so that a report left from an earlier request is not
                // previewed or mailed again.
                System.Web.HttpContext.Current.Session["ChlReport"] = ""; //Declariging to for initial value
                HdnChid.Value = Request.QueryString["chid"];
                // A non-numeric chid throws a FormatException, which the catch writes to the
                // response.
                chId = Convert.ToInt32(HdnChid.Value);

                // For ITNS280 the form number picks one of five printers; an unlisted frmno prints
                // nothing.
                if (softType == CalriMex.CommFunctions.sSoftwares.ITNS280)
                {
                    switch (frmno)
                    {
                        case "280":
                            printChln280();
                            break;
                        case "282":
                            printChln282();
                            break;
                        case "285":
                            printChln285();
                            break;
                        case "286":
                            printChln286();
                            break;
                        case "287":
                            printChln287();
                            break;

                    }
                }
                else if (softType == CalriMex.CommFunctions.sSoftwares.ITNC281)
                    printChallan281();
                else if (softType == CalriMex.CommFunctions.sSoftwares.TDSC283)
                {
                    printChln283();
                }
                else if (softType == CalriMex.CommFunctions.sSoftwares.Challan_GAR)
                    printChlnGAR();
                else if (softType == CalriMex.CommFunctions.sSoftwares.VAT)
                {
                    switch (VatType)
                    {
                        case 1:
                            printChlnRajVat();
                            break;
                        case 2:
                            printChlnUPVat();
                            break;
                        case 3:
                            printChlnMPVat();
                            break;
                    }
                }

                // Stays empty without CodeNO, so the mail subject then begins with " Your
                // Challan".
                string CustomerName = "";

                if (Request.QueryString["CodeNO"] != null && Request.QueryString["CodeNO"].ToString().Trim() != "")
                {
                    CalriMex.Pridedor ObjCoffice = new CalriMex.Pridedor();
                    // Looks up the client by CodeNO and takes the "Name" column of the returned
                    // row.
                    DataRow clientRow = ObjCoffice.GetClientDetailDro("Name", Request.QueryString["CodeNO"].ToString(), 0);
                    CustomerName = clientRow["Name"].ToString();
                }

                // "yessend" returns to PendingChallan.aspx; "yessend1" returns to
                // ChallanEntry.aspx with an encrypted query string that also carries gotopage.
                if (Request.QueryString["SendMail"] != null && Request.QueryString["SendMail"] == "yessend")
                {
                    string sRtf = System.Web.HttpContext.Current.Session["ChlReport"].ToString();
                    // Removed once read, so a reload of this page does not attach the same report
                    // again.
                    System.Web.HttpContext.Current.Session.Remove("ChlReport");

                    // The RTF text becomes PDF bytes, attached under a name such as
                    // "Challan_280.pdf" for frmno 280.
                    byte[] ByteChlnFile = co_rtfpdf.co_rtf2pdf.Convert(sRtf);

                    CalriMex.CoMailer.MailUtil mu = new CalriMex.CoMailer.MailUtil(Request.QueryString["CodeNO"].ToString());
                    mu.Subject = CustomerName + " Your Challan";
                    mu.Header = "Dear Sir/Madam,";
                    mu.Body = " Please Find your Challan";
                    mu.Footer = "By CyraVel";
                    mu.MailFrom = "Challan";
                    mu.AddFile(ByteChlnFile, "Challan_" + frmno + ".pdf");

                    Session["Co_Mail"] = mu;

                    // The same URL is passed for both redirect targets.
                    mu.Redirect("~/ChallanRegister/PendingChallan.aspx?CodeNo=" + Request.QueryString["CodeNo"], "~/ChallanRegister/PendingChallan.aspx?CodeNo=" + Request.QueryString["CodeNo"], -1, "");
                }
                else if (Request.QueryString["SendMail"] != null && Request.QueryString["SendMail"] == "yessend1")
                {
                    string sRtf = System.Web.HttpContext.Current.Session["ChlReport"].ToString();
                    System.Web.HttpContext.Current.Session.Remove("ChlReport");

                    byte[] ByteChlnFile = co_rtfpdf.co_rtf2pdf.Convert(sRtf);

                    CalriMex.CoMailer.MailUtil mu = new CalriMex.CoMailer.MailUtil(Request.QueryString["CodeNO"].ToString());
                    mu.Subject = CustomerName + " Your Challan";
                    mu.Header = "Dear Sir/Madam,";
                    mu.Body = " Please Find your Challan";
                    mu.Footer = "By CyraVel";
                    mu.MailFrom = "Challan";
                    mu.AddFile(ByteChlnFile, "Challan_" + frmno + ".pdf");

                    Session["Co_Mail"] = mu;

                    // The CodeNo and gotopage pair is passed through frn.FQSEncrypt before being
                    // appended after "?".
                    mu.Redirect("~/ChallanRegister/ChallanEntry.aspx?" + frn.FQSEncrypt("CodeNo=" + Request.QueryString["CodeNo"] + "&gotopage=" + Request.QueryString["gotopage"]), "~/ChallanRegister/ChallanEntry.aspx?" + frn.FQSEncrypt("CodeNo=" + Request.QueryString["CodeNo"] + "&gotopage=" + Request.QueryString["gotopage"]), -1, "");
                }
                else
                {
                    System.Web.UI.Page SP = this.Page;
                    // No script is emitted when the report is empty, for example when chId is 0 or
                    // no printer matched the form.
                    if (System.Web.HttpContext.Current.Session["ChlReport"].ToString().Trim() != "")
                    {
                        // ActiveX preview is chosen only when the page's hdnCheckAX field exists
                        // and holds "true"; otherwise the text goes to RTF2.aspx for download.
                        if (SP.FindControl("hdnCheckAX") != null && ((HiddenField)SP.FindControl("hdnCheckAX")).Value == "true")
                        {
                            HdnValue.Value = System.Web.HttpContext.Current.Session["ChlReport"].ToString().Trim();
                            // The generated function previews only when the client-side err is
                            // falsy, and then clears HdnValue.
                            sScript = "function ActiveXTask(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnValue').value); document.getElementById('HdnValue').value = '';}}";
                        }
                        else
                        {
                            // RTF2.aspx reads and removes these two keys; the file name becomes,
                            // for example, "ChallanPrinting280.rtf".
                            Session["sFilename"] = "ChallanPrinting" + frmno + ".rtf";
                            Session["sRtfVal"] = System.Web.HttpContext.Current.Session["ChlReport"].ToString().Trim();
                            sScript = "window.open('RTF2.aspx','','')";
                        }
                        // Appended after either script, so the preview or new window starts before
                        // this window closes.
                        sScript += ";window.close();";
                        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, sScript, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the block above is shown only as its message text; nothing is
                // rethrown.
                Response.Write(ex.Message);
            }
        }
    }

    /// <summary>
    /// Clears the file attributes first so that a read-only file can still be deleted; does nothing
    /// if the file is absent.
    /// </summary>
    private void deleteFile(String fl)
    {
        if (System.IO.File.Exists(fl))
        {
            System.IO.File.SetAttributes(fl, System.IO.FileAttributes.Normal);
            System.IO.File.Delete(fl);
        }
    }

    private void printChln283()
    {
        Printing.Challan283 c = new Printing.Challan283();
        if (chId > 0)
        {
            // With chid 15 the name is "Chprn283ID15283.rtf", mapped relative to this page's
            // folder.
            flNm = "Chprn283ID" + HdnChid.Value + "283.rtf";
            fl = Server.MapPath(flNm);
            deleteFile(fl);
            c.GenerateChallan(fl, chId, UserId);
        }
    }

    private void printChlnGAR()
    {
        Printing.ChallanGAR c = new Printing.ChallanGAR();
        if (chId > 0)
        {
            // The same pattern applies, for example "ChprnGARID15GAR.rtf".
            flNm = "ChprnGARID" + HdnChid.Value + "GAR.rtf";
            fl = Server.MapPath(flNm);
            deleteFile(fl);
            c.GenerateChallan(fl, chId, UserId);
        }
    }

    private void printChln282()
    {
        Printing.Challan282 c = new Printing.Challan282();
        if (chId > 0)
        {
            flNm = "Chprn282ID" + HdnChid.Value + "282.rtf";
            fl = Server.MapPath(flNm);
            deleteFile(fl);
            c.GenerateChallan(fl, chId, UserId);
        }
    }

    private void printChln285()
    {
        Printing.Challan285 c = new Printing.Challan285();
        if (chId > 0)
        {
            flNm = "Chprn285ID" + HdnChid.Value + "285.rtf";
            fl = Server.MapPath(flNm);
            deleteFile(fl);
            c.GenerateChallan(fl, chId, UserId);
        }
    }

    private void printChln286()
    {
        Printing.Challan286 c = new Printing.Challan286();
        if (chId > 0)
        {
            flNm = "Chprn286ID" + HdnChid.Value + "286.rtf";
            fl = Server.MapPath(flNm);
            deleteFile(fl);
            c.GenerateChallan(fl, chId, UserId);
        }
    }

    private void printChln287()
    {
        Printing.Challan287 c = new Printing.Challan287();
        if (chId > 0)
        {
            flNm = "Chprn287ID" + HdnChid.Value + "287.rtf";
            fl = Server.MapPath(flNm);
            deleteFile(fl);
            c.GenerateChallan(fl, chId, UserId);
        }
    }

    private void printChln280()
    {
        Printing.Challan280 c = new Printing.Challan280();
        if (chId > 0)
        {
            // Unlike 282 to 287, this name has no trailing form suffix, for example
            // "Chprn280ID15.rtf".
            flNm = "Chprn280ID" + HdnChid.Value + ".rtf";
            fl = Server.MapPath(flNm);
            deleteFile(fl);
            c.GenerateChallan(fl, chId, UserId);
        }
    }
    private void printChlnRajVat()
    {
        Printing.ChallanRajVat c = new Printing.ChallanRajVat();
        if (chId > 0)
        {
            Printing.ChallanData chdata = new Printing.ChallanData();
            chdata.setChallan(chId, UserId);
            // Tax code "24" is printed by PrintVat_37 instead of ChallanRajVat, and the return
            // below skips generating the file.
            if (chdata.TaxApplicable == "24")
            {
                hdnCheckAX.Value = "true";
                PrintVat_37 objVat37 = new PrintVat_37();
                // The hidden fields and the page are passed in so the call can fill them; the
                // script it returns is registered below.
                string strScript = objVat37.GetChallan37Rtf(chId, 0, hdnCheckAX, HdnValue, UserId, this.Page);
                strScript += ";window.close();";
                // Key "Script1" differs from the key Page_Load uses, so both scripts can be
                // registered on the same request.
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "Script1", strScript, true);
                return;
            }
            flNm = "ChprnRajVatID" + HdnChid.Value + ".rtf";
            fl = Server.MapPath(flNm);
            deleteFile(fl);
            c.GenerateChallan(fl, chId, UserId);
        }
    }

    private void printChlnUPVat()
    {
        Printing.ChallanUPVat c = new Printing.ChallanUPVat();
        if (chId > 0)
        {
            flNm = "ChprnUPVatID" + HdnChid.Value + ".rtf";
            fl = Server.MapPath(flNm);
            deleteFile(fl);
            c.GenerateChallan(fl, chId, UserId);
        }
    }
    private void printChlnMPVat()
    {
        Printing.ChallanMPVat c = new Printing.ChallanMPVat();
        if (chId > 0)
        {
            flNm = "ChprnMPVatID" + HdnChid.Value + ".rtf";
            fl = Server.MapPath(flNm);
            deleteFile(fl);
            c.GenerateChallan(fl, chId, UserId);
        }
    }

    private void printChallan281()
    {
        Printing.Challan281 c = new Printing.Challan281();
        if (chId > 0)
        {
            flNm = "Chprn281ID" + HdnChid.Value + ".rtf";
            fl = Server.MapPath(flNm);
            deleteFile(fl);
            c.GenerateChallan(fl, chId, UserId);
        }
    }
}
