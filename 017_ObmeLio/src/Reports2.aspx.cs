/*
 * Produces a bill, debit/credit note or receipt as a PDF, either for a signing step or for direct
 * download. Query flags pick the print method. That method gives RTF text, directly or through
 * session, which is converted to PDF bytes. A folder per company and client address suffix is
 * cleared, and the PDF is written there. If the company has signing on, the PDFs are zipped with a
 * zipFiles.xml that gives the signature box and the download and upload URLs, and the user is sent
 * to the signer page. A later request with signflag unzips the returned Bill.zip and streams the
 * signed PDF. Otherwise the unsigned PDF, or an SMS help PDF when smshelp is set, is streamed.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.IO;
using Newtonsoft.Json;

public partial class Bill_Reports2 : System.Web.UI.Page
{
    /// <summary>
    /// Passed through to every print method unchanged. It is empty when the query omits it.
    /// </summary>
    string filepath;
    int Billid;
    int Company_Id;
    short noofcopyprint;
    int DCid;
    int recflag;
    int recTmp;
    int formatflag;
    /// <summary>
    /// A nonzero value skips printing and streams the SMS billing help PDF instead.
    /// </summary>
    int smshelp=0;
    private string REMOTE_ADDR
    {
        get
        {
            String ip = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString();
            string clientip = "";
            string[] sIP = null;
            if (ip.Contains("."))
            {
                sIP = ip.Split('.');
                clientip = sIP[sIP.Length - 1].ToString();
            }
            else if (ip.Contains(":"))
            {
                sIP = ip.Split(':');
                clientip = sIP[sIP.Length - 1].ToString();
            }
            else
                clientip = ip;


            return clientip;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Second leg of the signing round trip. The signer is expected to have uploaded Bill.zip
        // into this client's folder.
        if (!IsPostBack && Request.QueryString["signflag"] != null)
        {
            string inputFilePath = Server.MapPath("~/Bill/formats/compubill_" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "_" + REMOTE_ADDR + "/Bill.zip");
            string outputDir = Server.MapPath("~/Bill/formats/compubill_" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "_" + REMOTE_ADDR);
            ZipUnzipFileFolder.UnZipFileFolder zipFileobj = new ZipUnzipFileFolder.UnZipFileFolder();
            zipFileobj.UnZip(inputFilePath, outputDir);


            // The signed name is "Signed_" plus the name written below. Bill is tried first, then
            // Receipt, then CR, and the last path is used even if it does not exist.
            string fp = Server.MapPath("~/Bill/formats/compubill_" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "_" + REMOTE_ADDR + "/Signed_bill.pdf");
            if (!System.IO.File.Exists(fp))
             fp = Server.MapPath("~/Bill/formats/compubill_" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "_" + REMOTE_ADDR + "/Signed_Receipt.pdf");
            
            if(!System.IO.File.Exists(fp))
                 fp = Server.MapPath("~/Bill/formats/compubill_" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "_" + REMOTE_ADDR + "/Signed_CR.pdf");

            byte[] pdfin = System.IO.File.ReadAllBytes(fp);

            

            Response.Clear();
             Response.ContentType = "Application/pdf";
            Response.BinaryWrite(pdfin);
            // Response.End stops the request, so printing below never runs on this path.
            Response.End();
        }

        

        Bill_Printing.clsPrint clsp = new Bill_Printing.clsPrint();
        // Set before any print call below.
        clsp.setPrintBillpdf = true;

        filepath = "";
        // Each query value is used only when present and non-empty and otherwise stays 0 or "".
        // The Int16 conversions throw on values above 32767.
        if (Convert.ToString(Request.QueryString["filepath"]) != "" && Convert.ToString(Request.QueryString["filepath"]) != null)
            filepath = Convert.ToString(Request.QueryString["filepath"]);

        Billid = 0;
        if (Convert.ToString(Request.QueryString["Billid"]) != "" && Convert.ToString(Request.QueryString["Billid"]) != null)
            Billid = Convert.ToInt32(Request.QueryString["Billid"]);

        DCid = 0;
        if (Convert.ToString(Request.QueryString["DCid"]) != "" && Convert.ToString(Request.QueryString["DCid"]) != null)
            DCid = Convert.ToInt32(Request.QueryString["DCid"]);
        smshelp = 0;
        if (Convert.ToString(Request.QueryString["smshelp"]) != "" && Convert.ToString(Request.QueryString["smshelp"]) != null)
            smshelp = Convert.ToInt16(Request.QueryString["smshelp"]);

        recflag = 0;
        if (Convert.ToString(Request.QueryString["recflag"]) != "" && Convert.ToString(Request.QueryString["recflag"]) != null)
            recflag = Convert.ToInt16(Request.QueryString["recflag"]);
        

        formatflag = 0;
        if (Convert.ToString(Request.QueryString["formatflag"]) != "" && Convert.ToString(Request.QueryString["formatflag"]) != null)
            formatflag = Convert.ToInt16(Request.QueryString["formatflag"]);

        recTmp = 0;
        if (Convert.ToString(Request.QueryString["recTmp"]) != "" && Convert.ToString(Request.QueryString["recTmp"]) != null)
            recTmp = Convert.ToInt16(Request.QueryString["recTmp"]);

        Company_Id = 0;
        if (Convert.ToString(Request.QueryString["Company_Id"]) != "" && Convert.ToString(Request.QueryString["Company_Id"]) != null)
            Company_Id = Convert.ToInt16(Request.QueryString["Company_Id"]);
        // A company id already in session takes priority. The folder paths below use the session
        // value, while the print calls use the query's Company_Id.
        if (System.Web.HttpContext.Current.Session["Company_id"] == null)
            System.Web.HttpContext.Current.Session["Company_id"] = Company_Id.ToString();

        noofcopyprint = 0;
        if (Convert.ToString(Request.QueryString["noofcopyprint"]) != "" && Convert.ToString(Request.QueryString["noofcopyprint"]) != null)
            noofcopyprint = Convert.ToInt16(Request.QueryString["noofcopyprint"]);

        string code = "";
        byte[] bytes;
        if (smshelp == 0)
        {

            

            // recflag 0 prints a debit/credit note when DCid is positive and a bill otherwise.
            // formatflag 0 uses the returned RTF, while 1 uses the template variant whose RTF is
            // read from session below. A nonzero recflag prints a receipt, and the template
            // variant is chosen by recTmp.
            if (recflag == 0)
            {
                if (DCid > 0)
                {
                    if (formatflag == 0)
                        code = clsp.Print_DebitCreditNote(filepath, DCid, Company_Id, false, "", noofcopyprint);
                    else
                        bytes = clsp.Print_DebitCreditTmp(filepath, DCid, Company_Id, false, "", noofcopyprint);

                }
                else
                {
                    if (formatflag == 0)
                        code = clsp.Print_Bill(filepath, Billid, Company_Id, false, "", noofcopyprint);
                    else
                        bytes = clsp.Print_BillTmp(filepath, Billid, Company_Id, false, "", noofcopyprint);
                }
            }
            else
            {
                if (recTmp == 0)
                    code = clsp.Print_Receipt(filepath, Billid, Company_Id, false, noofcopyprint, "");
                else
                    clsp.Print_ReceiptTmp(filepath, Billid, Company_Id, false, noofcopyprint, "");
            }

            // The template print methods leave their RTF in session instead of returning it. Here
            // it is picked up as billrtf or recrtf.
            if (recflag == 0 && formatflag == 1)
                code = Session["billrtf"].ToString();

            if (recflag == 1 && recTmp == 1)
                code = Session["recrtf"].ToString();

            // Every print path ends here. Bytes returned by the template methods are replaced by
            // this conversion.
            bytes = co_rtfpdf.co_rtf2pdf.Convert(code);

                        string inputFilePath = Server.MapPath("~/Bill/formats/compubill_" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "_" + REMOTE_ADDR);

                            int k = 0;
                            // Clears the client folder before writing, keeping only Thumbs.db, and
                            // deletes each subfolder after emptying its files.
                            string[] oldFiles = System.IO.Directory.GetFiles(inputFilePath, "*.*");
                            for (k = 0; k < oldFiles.Length; k++)
                                if (System.IO.Path.GetFileName(oldFiles[k].ToString()).Trim() != "Thumbs.db")
                                    System.IO.File.Delete(oldFiles[k].ToString());

                            string[] oldDirs = System.IO.Directory.GetDirectories(inputFilePath, "*.*");
                            for (k = 0; k < oldDirs.Length; k++)
                            {
                                foreach (string oldFile in System.IO.Directory.GetFiles(oldDirs[k].ToString(), "*.*"))
                                    System.IO.File.Delete(oldFile.ToString());
                                System.IO.Directory.Delete(oldDirs[k].ToString());
                            }

                            string pageUrl = Request.Url.AbsoluteUri.ToString();
                            pageUrl = pageUrl.Substring(0, pageUrl.IndexOf("?"));
                            string URL = pageUrl.Replace(Request.Url.LocalPath, "/");
                            string ServerIP = "";

                            // If wloc.txt exists, its whole text replaces the base URL. Paths are
                            // appended to it directly, so it must end in "/". ServerIP stays
                            // empty.
                            string fl = System.IO.Path.Combine(Server.MapPath("~/Bill"), "wloc.txt");
                            if (System.IO.File.Exists(fl))
                                URL = System.IO.File.ReadAllText(fl);

                            // A receipt flag takes priority over DCid, which takes priority over
                            // the bill name. These names are what the signflag branch later looks
                            // for with the "Signed_" prefix.
                            string filename = inputFilePath + "//bill.pdf";
                            if (DCid > 0)
                                filename = inputFilePath + "//CR.pdf";
                            if (recflag > 0)
                                filename = inputFilePath + "//Receipt.pdf";

                            System.IO.File.WriteAllBytes(filename, bytes);
                            BillCom cmpbillsign = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                            // Only companies with signing set to 1 go to the signer. The rest fall
                            // through and get the unsigned PDF streamed.
                            if (cmpbillsign.Print_signedBill == 1)

                            {
                            string x = cmpbillsign.Print_signXpos.ToString();

                            string y = cmpbillsign.Print_signYpos.ToString();

                            // Blank or zero positions fall back to 360 and 240. The box size is
                            // fixed at 230 by 80 on page 0.
                            if (x.Trim() == "" || x.Trim() == "0")
                            { x = "360"; }
                            if (y.Trim() == "" || y.Trim() == "0")
                            { y = "240"; }

                            string docXML = "<Bill>";
                            docXML = docXML + "<Main>";

                            docXML = docXML + "<PageNo>0</PageNo>";
                            docXML = docXML + "<X>" + x + "</X>";
                            docXML = docXML + "<Y>" + y + "</Y>";
                            docXML = docXML + "<Width>230</Width>";
                            docXML = docXML + "<Height>80</Height>";
                            docXML = docXML + "<Reason>I am authorised to sign the document</Reason>";


                            docXML = docXML + "<DownloadUrl>null</DownloadUrl>";
                            // The signer downloads the zip from this URL and sends its result to
                            // upload.aspx for this company.
                            docXML = docXML + "<DownloadZipUrl>" + URL + ServerIP + "Bill/formats/compubill_" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "_" + REMOTE_ADDR + "/zipFiles.zip" + "</DownloadZipUrl>";

                            docXML = docXML + "<UploadUrl>" + URL + ServerIP + "Bill/upload.aspx?Company_Id=" + System.Web.HttpContext.Current.Session["Company_id"].ToString() + "</UploadUrl>";

                            docXML = docXML + "</Main>";

                            byte[] buffer = new byte[4096];

                            // Removes the previous zip so File.Create starts empty.
                            string p = Path.Combine(inputFilePath, "zipFiles.zip");
                            if (File.Exists(p))
                            {
                                File.Delete(p);
                            }
                            using (FileStream fs = File.Create(p))
                            {
                                //  Using using UseZip64.Off since files are smaller than 4GB.
                                //  Use UseZip64.On if files are larger than 4GB or unknown.
                                using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream s = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(
                                    fs))
                                {
                                    s.UseZip64 = ICSharpCode.SharpZipLib.Zip.UseZip64.Off;
                                    s.SetLevel(9); // maximum compression

                                    
                                        // After the clearing above, the PDF written at this
                                        // request is the one picked up. Each PDF gets a Pdf
                                        // element whose SignedName matches what the signflag
                                        // branch reads.
                                        string[] filenames = System.IO.Directory.GetFiles(inputFilePath, "*.pdf");



                                        foreach (string fnr in filenames)
                                        {
                                            System.IO.FileInfo fileInformation = new System.IO.FileInfo(fnr);


                                            docXML = docXML + "<Pdf>"+Environment.NewLine;
                                            docXML = docXML + "<Name>" + fileInformation.Name + "</Name>"+Environment.NewLine;
                                            docXML = docXML + "<SignedName>Signed_" + fileInformation.Name + "</SignedName>" + Environment.NewLine;
                                            docXML = docXML + "</Pdf>" + Environment.NewLine;

                                            using (FileStream fsI = fileInformation.OpenRead())
                                            {
                                                fsI.Position = 0;
                                                s.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry(fileInformation.Name));
                                                ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(fsI, s, buffer);

                                            }

                                        }
                                    
                                    // The zip is finished before the XML is written, so both files
                                    // are complete before the redirect.
                                    s.CloseEntry();
                                    s.Finish();
                                    fs.Close();
                                    s.Close();

                                    docXML = docXML + "</Bill>";

                                    File.WriteAllText(Path.Combine(inputFilePath, "zipFiles.xml"), docXML);
                                }
                            }
                            // Redirect ends the response, so the streaming at the bottom runs only
                            // when signing is off or for the help PDF.
                            Response.Redirect("Signer/PDFSigner.aspx");

                            }
        }
        else
        {

            string path = System.Web.HttpContext.Current.Server.MapPath("~/Help/Offline/Files/General/SMS_Billing.pdf");
            bytes = File.ReadAllBytes(path);


        }
            Response.Clear();
            Response.ContentType = "Application/pdf";
            Response.BinaryWrite(bytes);
            Response.End();
        


    }
}
