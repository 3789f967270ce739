/*
 * Pulls text out of uploaded files and shows it in divocr. Separate routines handle PDF through
 * PDFParser, images through a Tesseract type loaded by reflection, Word documents through
 * Aspose.Words, Excel through NativeExcel or an OpenXML reader, and plain text. Each saves
 * FileUpload1 into tempocr, extracts the text and writes divocr.InnerText; the image, Word, Excel
 * and text routines then delete the temp copy. The button handler calls only ReadEMails, which
 * parses the upload as a mail message. Helpers for finding and extracting PDF images, looking up
 * codecs and flattening a DataSet sit alongside.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;

using Aspose.Words;
using ICSharpCode.SharpZipLib.Zip;

using iTextSharp.text; 
using iTextSharp.text.pdf;

using NativeExcel;
using Excel;

using System.Drawing.Imaging;
using System.Text;

using CalriMex.Mine;
 


using System.Net.Mail;
using System.Security.Cryptography;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.OleDb;
using Ionic.Zip;
using Excel;
using System.Net.Mime;
 
 

public partial class CompuDMS_frmocr : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Only the mail parser runs from the button; none of the extraction routines is called from
    /// here.
    /// </summary>
    protected void BtnOcr_Click(object sender, EventArgs e)
    {
        ReadEMails();

    }
    public static string ExtractTextFromPdf(string path)
    {
        return "";
    }
 
    private void ocrPdf()
    {
        // Files are saved in tempocr under the page's folder, keeping the client's file name.
        string uploadPath = Server.MapPath("tempocr/");
        if (FileUpload1.HasFile)
            FileUpload1.SaveAs(uploadPath + FileUpload1.FileName);
        else
            return;


        String OCRtext = "";

        PDFParser pdfparser = new PDFParser();
        OCRtext = pdfparser.ExtractText(uploadPath + FileUpload1.FileName);  

        divocr.InnerText = OCRtext;
    }
      
    private void ocrImageold()
    {
    }



    private void ocrImage()
    {
        string uploadPath = Server.MapPath("tempocr/");
        if (FileUpload1.HasFile)
            FileUpload1.SaveAs(uploadPath + FileUpload1.FileName);
        else
            return;

        String OCRtext = "";

        // The bitmap is opened before the try block and disposed after it, which releases the file
        // so File.Delete can remove it.
        Bitmap image = new Bitmap(uploadPath + FileUpload1.FileName);

        try
        {
            // The OCR assembly is loaded from the application folder, and its Init, DoOCR,
            // LineCount and GetLineText methods are bound by name, so no compile-time reference is
            // needed.
            Assembly asm = Assembly.LoadFile(Server.MapPath("tessnet2_32.rfx"));

            Type type = asm.GetType("tessnet2.Tesseract");
            MethodInfo initMethodInfo = type.GetMethod("Init");
            MethodInfo DoOCRmethodInfo = type.GetMethod("DoOCR");
            MethodInfo LineCountMethodInfo = type.GetMethod("LineCount");
            MethodInfo GetLineTextMethodInfo = type.GetMethod("GetLineText");
            object TesseractClassInstance = Activator.CreateInstance(type);

            // Init gets the tessdata folder, the language eng and false. DoOCR gets
            // Rectangle.Empty, and its result is passed back to LineCount and GetLineText.
            initMethodInfo.Invoke(TesseractClassInstance, new object[] { Server.MapPath("tessdata/"), "eng", false });
            object DoOCRmethodReturn = DoOCRmethodInfo.Invoke(TesseractClassInstance, new object[] { image, System.Drawing.Rectangle.Empty });
            object LineCountMethodReturn = LineCountMethodInfo.Invoke(TesseractClassInstance, new object[] { DoOCRmethodReturn });

            int lineCout = (int)LineCountMethodReturn;
            for (int counter = 0; counter < lineCout; counter++)
            {
                object GetLineTextMethodReturn = GetLineTextMethodInfo.Invoke(TesseractClassInstance, new object[] { DoOCRmethodReturn, counter });
                // Lines are appended with no separator between them.
                OCRtext += (string)GetLineTextMethodReturn;
            }
        }
        catch
        {
            // Any failure in loading or OCR yields empty text rather than an error.
            OCRtext = "";
        }

        divocr.InnerText = OCRtext;

        image.Dispose();

        File.Delete(uploadPath + FileUpload1.FileName);
    }

    private void ocrword()
    {
        string uploadPath = Server.MapPath("tempocr/"); 
        if (FileUpload1.HasFile)
            FileUpload1.SaveAs(uploadPath + FileUpload1.FileName);
        else
            return;

        Aspose.Words.Document doc = new Aspose.Words.Document(uploadPath + FileUpload1.FileName);
        #region  "ExcelSaveOptions"



        Stream stream = new MemoryStream();
        // The document is saved as plain text into memory, and the stream is rewound to 0 so
        // ReadToEnd starts at the first character.
        doc.Save(stream, SaveFormat.Text);
        stream.Position = 0;
        StreamReader streamReader = new StreamReader(stream);
        string OCRtext = streamReader.ReadToEnd();
        divocr.InnerText = OCRtext; 
        File.Delete(uploadPath + FileUpload1.FileName); 





        #endregion

    }

    private void ocrexcel()
    {
        string uploadPath = Server.MapPath("tempocr/");
        if (FileUpload1.HasFile)
            FileUpload1.SaveAs(uploadPath + FileUpload1.FileName);
        else
            return;

        NativeExcel.IWorkbook book = NativeExcel.Factory.OpenWorkbook(uploadPath + FileUpload1.FileName, "dms");

        

        Stream stream = null;
        String strExlContent = "";
        StreamReader objReader = null;

        if (book != null)
        {
            // Worksheets are indexed from 1. Each sheet is saved as CSV to its own memory stream
            // and the texts are concatenated; a null workbook gives empty text.
            for (int sheet = 1; sheet <= book.Worksheets.Count; sheet++)
            {
                stream = new MemoryStream();
                book.Worksheets[sheet].SaveAs(stream, XlFileFormat.xlCSV);
                stream.Position = 0;
                objReader = new StreamReader(stream);
                strExlContent += objReader.ReadToEnd(); 
            } 
        }

        divocr.InnerText = strExlContent;

        File.Delete(uploadPath + FileUpload1.FileName); 
    }




    private void ocrTextfl()
    {
        string uploadPath = Server.MapPath("tempocr/");
        if (FileUpload1.HasFile)
            FileUpload1.SaveAs(uploadPath + FileUpload1.FileName);
        else
            return;

        System.IO.StreamReader file = System.IO.File.OpenText(uploadPath + FileUpload1.FileName);
       
        String line = "";
        String OCRtext = "";

        while ((line = file.ReadLine()) != null)
        {
            // ReadLine drops line breaks, so the lines are joined with nothing between them.
            OCRtext += line;
        }

        file.Close();
        divocr.InnerText = OCRtext;

        File.Delete(uploadPath + FileUpload1.FileName);
    }

    private void ocrexcel7()
    {
        string uploadPath = Server.MapPath("tempocr/");
        if (FileUpload1.HasFile)
            FileUpload1.SaveAs(uploadPath + FileUpload1.FileName);
        else
            return;

        System.Text.StringBuilder excelData = new System.Text.StringBuilder("");

        FileStream stream;

        stream = File.Open(uploadPath + FileUpload1.FileName, FileMode.Open, FileAccess.Read);

        var  excelReader = Excel.ExcelReaderFactory.CreateOpenXmlReader(stream);

        int i = 0;
        // ResultsCount is the number of sheets. Every cell is prefixed with a space, and a line
        // break is added after each sheet rather than after each row.
        while (i < excelReader.ResultsCount)
        {
            while (excelReader.Read())
            {
                for (int field = 0; field < excelReader.FieldCount; field++)
                    excelData.Append(" " + Convert.ToString(excelReader[field]));
            }
            excelData.AppendLine();
            excelReader.NextResult();
            i++;
        }
        excelReader.Dispose();
        divocr.InnerText = excelData.ToString();

        File.Delete(uploadPath + FileUpload1.FileName); 
    }
     
     
    private void ReadEMails()
    {

        // The upload stream is parsed as a mail message. The subject, the sender, and each
        // attachment's size and extension are read into locals only.
        CalriMex.Mine.SharpMessage msg = new CalriMex.Mine.SharpMessage(FileUpload1.FileContent);

        bool isHtmlMsg = msg.HasHtmlBody;
        string body = isHtmlMsg ? msg.Body : msg.Body;
        
        string strSub = msg.Subject;
        string strAddress = msg.FromAddress;
        string strName = msg.From;

        foreach (CalriMex.Mine.SharpAttachment attachment in msg.Attachments)
        {

            int intSize = attachment.Size;
            int intDot = attachment.Name.LastIndexOf(".");
            // The extension keeps its dot; for example, report.final.pdf gives .pdf, and a name
            // without a dot gives an empty string.
            string strFilename = intDot >= 0 ? attachment.Name.Substring(intDot) : "";
        }
    }
     
     
     

    /// <summary>
    /// Each row adds ;column1;column0, putting the second column before the first; for example, a
    /// row A, B adds ;B;A.
    /// </summary>
    private string DatasetToString(DataSet ds)
    {
        var strOcrMsg = "";
        int j = 0;
        for (int i = 0; i < ds.Tables.Count; i++)
        {
            DataTable dt = ds.Tables[i];
            for (; j < dt.Rows.Count; j++)
                strOcrMsg = strOcrMsg + ";" + dt.Rows[j][1].ToString() + ";" + dt.Rows[j][0].ToString();
        }
        return strOcrMsg;
    }

     
     
    /// <summary>
    /// Looks in the page's Resources XObject dictionary and returns the first indirect object whose
    /// subtype is Image. A Form or Group object is searched recursively, and that result is
    /// returned at once, null included.
    /// </summary>
    private static PdfObject FindImageInPDFDictionary(PdfDictionary pg) 
    {
        PdfDictionary res = (PdfDictionary)PdfReader.GetPdfObject(pg.Get(PdfName.Resources));

        PdfDictionary xobj = (PdfDictionary)PdfReader.GetPdfObject(res.Get(PdfName.Xobject));
        if (xobj != null)
        {
            foreach (PdfName name in xobj.Keys)
            {

                PdfObject obj = xobj.Get(name);
                if (obj.IsIndirect())
                {
                    PdfDictionary tg = (PdfDictionary)PdfReader.GetPdfObject(obj);

                    PdfName type = (PdfName)PdfReader.GetPdfObject(tg.Get(PdfName.Subtype));

                    if (PdfName.Image.Equals(type))
                    {
                        return obj;
                    }
                    else if (PdfName.Form.Equals(type))
                        return FindImageInPDFDictionary(tg);
                    else if (PdfName.Group.Equals(type))
                        return FindImageInPDFDictionary(tg);
                }
            }
        }
        return null;
    }
    /// <summary>
    /// Compares the upper-cased input with each GDI+ encoder's FormatDescription, so jpeg matches
    /// JPEG. Returns null when none matches.
    /// </summary>
    public static ImageCodecInfo GetImageEncoder(string imageType)
    {
        imageType = imageType.ToUpperInvariant();

        foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders())
        {
            if (codec.FormatDescription == imageType)
                return codec;
        }
        return null;
    }
    /// <summary>
    /// Walks every object number in the cross-reference table, not page numbers. Each FlateDecode
    /// image stream is written as a PNG named bmp plus the object number, for example bmp12.png.
    /// Images with other filters are skipped.
    /// </summary>
    public void ExtractImagesFromPDF1(string sourcePdf, string outputPath)
    {
        PdfReader pdf = new PdfReader(sourcePdf);
        int NumberOfObjects = pdf.XrefSize;

        for (int pageNumber = 0; pageNumber < NumberOfObjects; pageNumber++)
        {
            PdfObject pdfObj = pdf.GetPdfObject(pageNumber);
            if (pdfObj != null && pdfObj.IsStream())
            {
                PdfDictionary pdfStream = (PdfDictionary)pdfObj;

                if (pdfStream.Contains(PdfName.Subtype) && pdfStream.Get(PdfName.Subtype).ToString() == "/Image")
                {
                    String strFilter = pdfStream.Get(PdfName.Filter).ToString();
                    String strImageWidth = pdfStream.Get(PdfName.Width).ToString();
                    String strImageHeight = pdfStream.Get(PdfName.Height).ToString();
                    String strBitsPerComponent = pdfStream.Get(PdfName.Bitspercomponent).ToString();

                    String strImageExtension = "bmp";
                    String strImageName = strImageExtension + pageNumber.ToString() + ".png";
                    switch (strFilter)
                    {
                        case "/FlateDecode":
                            byte[] imgBytes = PdfReader.FlateDecode(PdfReader.GetStreamBytesRaw((PrStream)pdfObj), true);
                            // The inflated bytes are copied straight into a 24-bit RGB bitmap of
                            // the stream's width and height before saving.
                            Bitmap bmp = new Bitmap(int.Parse(strImageWidth), int.Parse(strImageHeight), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                            System.Drawing.Imaging.BitmapData bmd = bmp.LockBits(new System.Drawing.Rectangle(0, 0, int.Parse(strImageWidth), int.Parse(strImageHeight)), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                            System.Runtime.InteropServices.Marshal.Copy(imgBytes, 0, bmd.Scan0, imgBytes.Length);
                            bmp.UnlockBits(bmd);
                            bmp.Save(outputPath + strImageName, ImageFormat.Png);
                            break;
                    }
                }
            }
        }
    }
}
