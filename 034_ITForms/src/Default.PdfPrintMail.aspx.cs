/*
 * Turns RTF documents into previews, printouts or mail attachments for a forms page. When the
 * hidden field hdnCheckAX holds "true", content goes to a client-side component, either through a
 * registered startup script or through PriviewPDF. Otherwise it is stored in session under
 * sFilename and sRtfVal and the browser is sent to RTF.aspx. The mail methods build a MailUtil,
 * attach a file named after HdnFormName, keep it in session as Co_Mail and redirect.
 * BtnPrintBlank_Click picks a blank form from the selected list entry and the session software
 * value, and uses a ready PDF when one exists.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using CO_Controls;
using CalriMex.CommFunctions;
using CalriMex.CoMailer;

using RTFDoc;
using AjaxControlToolkit;
using HtmlAgilityPack;

public partial class ITForms_Default : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Variables

    /// <summary>
    /// sCodeNo is passed to the MailUtil constructor in every mail method here.
    /// </summary>
    string sCodeNo = "", AssYear = "";
    CalriMex.CommFunctions.sSoftwares sType = CalriMex.CommFunctions.sSoftwares.Tax;
    int nSoftId = 2;
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    CalriMex.Pridedor Co = new CalriMex.Pridedor();
    string userId = "2";
    /// <summary>
    /// BtnPrintBlank_Click compares this against "1", "2" and "3" to choose the VAT blank-format
    /// folder.
    /// </summary>
    string VatStateId = "2";
    #endregion

    #region

    /// <summary>
    /// With the client component, the bytes go straight to PriviewPDF. Otherwise they take a
    /// temporary file round trip, are stored in session for RTF.aspx, and the browser is
    /// redirected.
    /// </summary>
    void ShowPDF(MemoryStream ms)
    {
        // The comparison is exact and case-sensitive, so any other value, including an empty one,
        // takes the server route.
        if (hdnCheckAX.Value == "true")
        {
            // ToArray copies only the first ms.Length bytes, so no unused trailing bytes of the
            // backing array are handed on.
            byte[] bt1 = ms.ToArray();
            PriviewPDF(bt1);
        }
        else
        {
            byte[] bt = ms.ToArray();

            // Each request writes its own uniquely named file under the page folder, so users
            // previewing at once do not share a file between the write and the read-back.
            string sPath = Server.MapPath(Guid.NewGuid().ToString("N") + ".pdf");


            using (BinaryWriter writer = new BinaryWriter(File.Open(sPath, FileMode.Create)))
            {
                writer.Write(bt);
            }

            bt = File.ReadAllBytes(sPath);
            File.Delete(sPath);
            // These are the same two session keys PrintRTFWord fills, but here the value is a byte
            // array rather than a string.
            Session["sFilename"] = "Form.Pdf";
            Session["sRtfVal"] = bt;
            ms.Close();
            // Redirect(url) ends the response, so ms has to be closed before this line.
            System.Web.HttpContext.Current.Response.Redirect("RTF.aspx");

        }
        return;

    }

    /// <summary>
    /// Unlike ShowPDF, the file is kept under the caller's name, and wpath carries that name to the
    /// client function showpdf49.
    /// </summary>
    void ShowPDF49(MemoryStream ms, string filename)
    {
        if (hdnCheckAX.Value == "true")
        {
            byte[] bt1 = ms.ToArray();
            PriviewPDF(bt1);
        }
        else
        {
            byte[] bt = ms.ToArray();

            // MapPath resolves a relative name against the current page's folder, and
            // FileMode.Create overwrites an existing file with the same name.
            string sPath = Server.MapPath(filename);


            using (BinaryWriter writer = new BinaryWriter(File.Open(sPath, FileMode.Create)))
            {
                writer.Write(bt);
            }

           
            bt = File.ReadAllBytes(sPath);

            wpath.Value=filename;
            string ss = "showpdf49();";
            // A startup script is emitted only once per request under the key "ScriptPDF", even if
            // this runs again.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ScriptPDF", ss, true);

        }
        return;

    }

    /// <summary>
    /// Defaults to the RTF route rather than PDF conversion.
    /// </summary>
    public string displayComputation(RTFDoc.RTF mrtf)
    {
        return displayComputation(mrtf, false);
    }
    /// <summary>
    /// Defaults isRTF to false, so the content is treated as a document rather than as RTF.
    /// </summary>
    private void PrintRTFWord(string retVal)
    {
        PrintRTFWord(retVal, false);
    }
    /// <summary>
    /// Defaults isPrint to 0, which means preview.
    /// </summary>
    private void PrintRTFWord(string retVal, bool isRTF)
    {
        PrintRTFWord(retVal, isRTF, 0);
    }
    /// <summary>
    /// Puts the content in HdnStrRTF and either registers a script that passes that field to
    /// objCOUtil and then clears it, or hands the content to RTF.aspx through session. isPrint only
    /// changes non-RTF content: zero or less defines Preview_Doc, above zero defines Print_Doc.
    /// </summary>
    private void PrintRTFWord(string retVal, bool isRTF, int isPrint)
    {
        string sScr = "";



        // The field is set before branching because the generated script reads it by its ClientID.
        HdnStrRTF.Value = retVal;


        if (hdnCheckAX.Value == "true")
        {
            if (isRTF)
            {
                if (isPrint <= 0) sScr = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('" + HdnStrRTF.ClientID + "').value); document.getElementById('" + HdnStrRTF.ClientID + "').value = '';}}";
                else sScr = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('" + HdnStrRTF.ClientID + "').value); document.getElementById('" + HdnStrRTF.ClientID + "').value = '';}}";
            }
            else
            {
                if (isPrint <= 0) sScr = "function Preview_Doc(){if(!err){objCOUtil.PreviewDocument(document.getElementById('" + HdnStrRTF.ClientID + "').value); document.getElementById('" + HdnStrRTF.ClientID + "').value = '';}}";
                else sScr = "function Print_Doc(){if(!err){objCOUtil.PrintDocument(document.getElementById('" + HdnStrRTF.ClientID + "').value); document.getElementById('" + HdnStrRTF.ClientID + "').value = '';}}";
            }
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "Script1", sScr, true);
        }
        else
        {
            // On the server route, the string is stored as it is, with the file name marking it as
            // RTF.
            Session["sFilename"] = "Form.rtf";
            Session["sRtfVal"] = retVal;

            // The redirect to RTF.aspx happens only when the page has a ScriptManager.
            if (ScriptManager.GetCurrent(this.Page) == null)
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "Script1", sScr, true);
            }
            else
            {
                System.Web.HttpContext.Current.Response.Redirect("RTF.aspx");


            }
        }
    }
    /// <summary>
    /// Closes the RTF, converts it to PDF bytes and previews them, and always returns an empty
    /// string.
    /// </summary>
    public string displayPdfNew(RTFDoc.RTF mrtf)
    {
        byte pCount = 0;
        byte dCount = 0;
        bool blankLine = false;
        bool multiple = true;
        // Every method here starts these four ref values at 0, 0, false and true, and none of them
        // reads the values back.
        string rtfString = mrtf.closeRTFWeb(ref pCount, ref dCount, ref blankLine, ref multiple);

        byte[] pdffile = co_rtfpdf.co_rtf2pdf.Convert(rtfString);
        PriviewPDF(pdffile);

        return "";

    }

    /// <summary>
    /// Writes the RTF text to a uniquely named file in ~/ITForms/, then reads it back and deletes
    /// it. The result is therefore the RTF text encoded as WriteAllText writes it (UTF-8 without
    /// BOM), not converted output.
    /// </summary>
    public byte[] getPdfBYTE(RTFDoc.RTF mrtf)
    {

        byte pCount = 0;
        byte dCount = 0;
        bool blankLine = false;
        bool multiple = true;
        string rtfString = mrtf.closeRTFWeb(ref pCount, ref dCount, ref blankLine, ref multiple);
        string p = Server.MapPath("~/ITForms/");
        string filename = p + "mailMM_" + Guid.NewGuid().ToString("N") + ".rtf";

        // A unique file name is used for the round trip, so concurrent calls each read their own
        // content before the delete.
        System.IO.File.WriteAllText(filename, rtfString);
        byte[] pdffile = System.IO.File.ReadAllBytes(filename);
        System.IO.File.Delete(filename);

        return pdffile;
    }

    public void MailPdfNew(RTFDoc.RTF mrtf)
    {

        byte pCount = 0;
        byte dCount = 0;
        bool blankLine = false;
        bool multiple = true;
        string rtfString = mrtf.closeRTFWeb(ref pCount, ref dCount, ref blankLine, ref multiple);

        byte[] pdffile = co_rtfpdf.co_rtf2pdf.Convert(rtfString);
        // The same MailUtil setup repeats in MailComputation and MailComputation2; only the source
        // of the bytes and the file extension differ.
        CalriMex.CoMailer.MailUtil mMailer = new CalriMex.CoMailer.MailUtil(sCodeNo);

        string s = HdnFormName.Value.ToString();
        mMailer.Subject = s;
        mMailer.MailFrom = "ITRFORM";
        mMailer.Header = "Dear Sir/Madam,";
        mMailer.Body = " Please Find " + HdnFormName.Value.ToString();
        // Spaces are stripped from the form name to form the attachment name, for example "Form
        // 16" becomes "Form16.pdf".
        string frxlsname = HdnFormName.Value.ToString().Replace(" ", "").Replace(" ", "").Replace(" ", "") + ".pdf";
        mMailer.Footer = "By CyraVel";
        mMailer.AddFile(pdffile, frxlsname);
        // The mailer is stored in session before Redirect so that it outlives this request.
        HttpContext.Current.Session["Co_Mail"] = mMailer;
        mMailer.Redirect("~/ITForms/Default.aspx", "~/ITForms/Default.aspx", -1, "");

    }
    /// <summary>
    /// Attaches the bytes from getPdfBYTE under a ".rtf" name.
    /// </summary>
    public void MailComputation(RTFDoc.RTF mrtf)
    {


        byte[] pdffile = getPdfBYTE(mrtf);
        CalriMex.CoMailer.MailUtil mMailer = new CalriMex.CoMailer.MailUtil(sCodeNo);

        string s = HdnFormName.Value.ToString();
        mMailer.Subject = s;
        mMailer.MailFrom = "ITRFORM";
        mMailer.Header = "Dear Sir/Madam,";
        mMailer.Body = " Please Find " + HdnFormName.Value.ToString();
        string frxlsname = HdnFormName.Value.ToString().Replace(" ", "").Replace(" ", "").Replace(" ", "") + ".rtf";
        mMailer.Footer = "By CyraVel";
        mMailer.AddFile(pdffile, frxlsname);
        HttpContext.Current.Session["Co_Mail"] = mMailer;
        mMailer.Redirect("~/ITForms/Default.aspx", "~/ITForms/Default.aspx", -1, "");

    }


    /// <summary>
    /// Mails bytes the caller already holds, named with a ".pdf" extension.
    /// </summary>
    public void MailComputation2(byte[] bt)
    {

        CalriMex.CoMailer.MailUtil mMailer = new CalriMex.CoMailer.MailUtil(sCodeNo);

        string s = HdnFormName.Value.ToString();
        mMailer.Subject = s;
        mMailer.MailFrom = "ITRFORM";
        mMailer.Header = "Dear Sir/Madam,";
        mMailer.Body = " Please Find " + HdnFormName.Value.ToString();
        string frxlsname = HdnFormName.Value.ToString().Replace(" ", "").Replace(" ", "").Replace(" ", "") + ".pdf";
        mMailer.Footer = "By CyraVel";
        mMailer.AddFile(bt, frxlsname);
        HttpContext.Current.Session["Co_Mail"] = mMailer;
        mMailer.Redirect("~/ITForms/Default.aspx", "~/ITForms/Default.aspx", -1, "");

    }
    #endregion
    #region functions
    /// <summary>
    /// Always returns an empty string. When isPdf is true it converts and previews a PDF; otherwise
    /// it sends the RTF text to PrintRTFWord with isRTF set to true.
    /// </summary>
    public string displayComputation(RTFDoc.RTF mrtf, bool isPdf)
    {
        byte pCount = 0;
        byte dCount = 0;
        bool blankLine = false;
        bool multiple = true;
        string rtfString = mrtf.closeRTFWeb(ref pCount, ref dCount, ref blankLine, ref multiple);



        // Converting Array Directly
        if (isPdf)
        {
            byte[] pdffile = co_rtfpdf.co_rtf2pdf.Convert(rtfString);
            PriviewPDF(pdffile);
        }
        else
        {
            PrintRTFWord(rtfString, true);
            return "";

        }


        return "";

    }


    #endregion
    #region Events
    protected void LnkCO_Home_Click(object sender, EventArgs e)
    {
        // The redirect happens only when MasterExist is true; otherwise the click does nothing.
        if (MasterExist) Response.Redirect("~/Master/Forms/frmSwitchBoard.aspx");
    }
    protected void BtnPrintBlank_Click(object sender, EventArgs e)
    {
        string FilePath = "";
        string path = "";
        // The year index is saved in session before SetSession runs.
        Session["ItYearIndex"] = ddlAssYear.SelectedIndex;
        RTFDoc.RTF mrtf = new RTFDoc.RTF();
        SetSession();
        // Tab 0 serves forms from Lstforms; any other tab serves Lstformats through
        // GetRtfForBlank(0) when an entry is selected.
        if (TabContainer1.ActiveTabIndex == 0)
        {
            if (Lstforms.SelectedIndex == -1)
            {
                return;
            }
            FilePath = removeSpace(Lstforms.Items[Lstforms.SelectedIndex].Text.Trim());
            FilePath += ".rtf";
            // The check ignores case, so a selected name that becomes "FORM49A.rtf" is swapped for
            // Form49ANew.rtf.
            if (FilePath.ToLower() == "form49a.rtf") FilePath = "Form49ANew.rtf";
            if (FilePath.ToLower() == "form49aannexurea.rtf") FilePath = "FORM49ANewAnnexureA.rtf";
            if (FilePath.ToLower() == "form49aannexureb.rtf") FilePath = "FORM49ANewAnnexureB.rtf";
            if (FilePath.ToLower() == "form49aannexurec.rtf") FilePath = "FORM49ANewAnnexureC.rtf";
            if (FilePath.ToLower() == "form49amodify.rtf") FilePath = "Form49AModifyNew.rtf";



            // Unboxing Session["SoftNo"] throws if the session value is missing or holds a
            // different type.
            if (VatStateId == "3" && (CalriMex.CommFunctions.sSoftwares)Session["SoftNo"] == CalriMex.CommFunctions.sSoftwares.VAT) path = "~/ITFORMS/Formats/Blank/MPVAT";
            else if (VatStateId == "2" && (CalriMex.CommFunctions.sSoftwares)Session["SoftNo"] == CalriMex.CommFunctions.sSoftwares.VAT) path = "~/ITFORMS/Formats/Blank/UPVAT";
            else if (VatStateId == "1" && (CalriMex.CommFunctions.sSoftwares)Session["SoftNo"] == CalriMex.CommFunctions.sSoftwares.VAT) path = "~/ITFORMS/Formats/Blank/RVAT";
            else if ((CalriMex.CommFunctions.sSoftwares)Session["SoftNo"] == CalriMex.CommFunctions.sSoftwares.Tax) path = "~/ITFORMS/Formats/Blank/Tax";
            else path = "~/ITFORMS/Formats/Blank/" + Session["SoftNo"].ToString();

            path = Server.MapPath(path);
            path = path + "\\" + FilePath;

            string ExistingPdfPath = path.Replace(".rtf", ".pdf");


            // The RTF file is used only when it exists and no PDF of the same name does; a PDF
            // always takes precedence.
            if (System.IO.File.Exists(path) && !System.IO.File.Exists(ExistingPdfPath))
            {

                byte[] bt = System.IO.File.ReadAllBytes(path);
                // The bytes are Base64-encoded and sent with isRTF false, so the client side
                // receives them through Preview_Doc.
                string rtfString = Convert.ToBase64String(bt);

                PrintRTFWord(rtfString);

            }
            else
            {

                path = path.Replace(".rtf", ".pdf");
                // If neither file exists, the click ends without any output.
                if (!System.IO.File.Exists(path))
                {
                    return;
                }

                byte[] pdffile = System.IO.File.ReadAllBytes(path);
                PriviewPDF(pdffile);


            }
        }
        else
        {
            if (Lstformats.SelectedIndex != -1) GetRtfForBlank(0);
        }
    }







    #endregion
}
