/*
 * Static helpers for the departmental letter pages: they mail a document attachment, wrap document
 * bytes in an HTML OBJECT tag as base64 parameters, extract plain text from Word or Excel bytes,
 * convert such bytes to PDF files, copy a PDF into memory and check two environment conditions.
 * The file-based helpers share one pattern. Each writes the bytes to a temporary file under
 * ~/DepartmentalLetter/Formats with a GUID name, opens that path with Aspose.Words or NativeExcel,
 * and deletes the temporary file afterwards. They rely on HttpContext.Current, so they work only
 * inside a web request. GetExcelToPdfFile exports HTML and passes it to GetWordToPdfFile.
 */
using System;
using System.Text;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Net.Mail;

using System.Web.UI;
using System.Web.UI.WebControls;

using QueryString = System.Web.HttpUtility;
using Microsoft.Practices.EnterpriseLibrary.Data;

using iTextSharp.text.pdf;
using System.Data.OleDb;



public class ClsCL
{
    public ClsCL()
    { }

    /// <summary>
    /// IsStream == 1 casts FilePath_Obj to Stream and names the attachment FileName; any other
    /// value treats FilePath_Obj as a file path through ToString, and FileName goes unused. Both
    /// kinds of attachment are labelled application/msword. After sending, the method returns the
    /// mailer's sMailSendingErr value.
    /// </summary>
    public static string SendMail(string RecipentMail, string MailBody, object FilePath_Obj, string Mail_Subject,int IsStream,string FileName)
    {
        CalriMex.CoMailer.MailManagement cm_MailMgt = new CalriMex.CoMailer.MailManagement();

        //if File is Stream
        if(IsStream == 1)
        {
            // A non-Stream object here makes the cast throw InvalidCastException.
            Stream AttachmentStream = (Stream)FilePath_Obj;
            cm_MailMgt.AddAttachment(AttachmentStream, FileName, "application/msword");
        }
        else
        {
            cm_MailMgt.AddAttachment(FilePath_Obj.ToString(), "application/msword");
        }   

        cm_MailMgt.MailBody = MailBody;
        cm_MailMgt.MailSubject = Mail_Subject;
        cm_MailMgt.MailToAddress = RecipentMail;                  

        cm_MailMgt.SendMail();

        return cm_MailMgt.sMailSendingErr;
        
    }
    
    /// <summary>
    /// The shorter overloads pass empty strings, which the three-argument version reads as "leave
    /// this PARAM out".
    /// </summary>
    public static string GetObjectHTML(byte []srcBT)
    {
        string replaces = "";
        string FormatType = "";
        string strobject = "";
       
            strobject = GetObjectHTML(srcBT, replaces, FormatType);
        return strobject;
        
    }
    public static string GetObjectHTML(byte[] srcBT, string replaces)
    {
        string FormatType = "";
        string strobject = "";
      
            strobject = GetObjectHTML(srcBT, replaces, FormatType);
        return strobject;
    }
    /// <summary>
    /// Builds one of four OBJECT tags. The document always goes in the b64code PARAM; a non-empty
    /// replaces adds a replacement PARAM, and a non-empty FormatType adds a FormatType PARAM. A
    /// null replaces or FormatType throws at Equals.
    /// </summary>
    public static string GetObjectHTML(byte[] srcBT, string replaces,string FormatType)
    {
       string strobject = "";
       string b64code = System.Convert.ToBase64String(srcBT);
       if (replaces.Equals(string.Empty))
       {
           if (FormatType.Equals(string.Empty))
               strobject = "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\"><PARAM NAME=\"b64code\" VALUE=\"" + b64code + "\"></OBJECT>";
           else
               strobject = "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\"><PARAM NAME=\"b64code\" VALUE=\"" + b64code + "\"><PARAM NAME=\"FormatType\" VALUE=\"" + FormatType + "\"></OBJECT>";
       }
       else
       {
           // The replacement text is also base64-encoded, using the system default code page, so
           // the receiving control must decode with that code page. For example, "ab" becomes
           // bytes 61 62 and then "YWI=".
           byte[] byteArray = System.Text.Encoding.Default.GetBytes(replaces);
           replaces = System.Convert.ToBase64String(byteArray);
           if (FormatType.Equals(string.Empty))
               strobject = "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\"><PARAM NAME=\"b64code\" VALUE=\"" + b64code + "\"><PARAM NAME=\"replacement\" VALUE=\"" + replaces + "\"> </OBJECT>";
           else
               strobject = "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\"><PARAM NAME=\"b64code\" VALUE=\"" + b64code + "\"><PARAM NAME=\"replacement\" VALUE=\"" + replaces + "\"><PARAM NAME=\"FormatType\" VALUE=\"" + FormatType + "\"> </OBJECT>";

       }
        return strobject;
    }
    /// <summary>
    /// Returns the document's plain text. The bytes are loaded by Aspose.Words from a temporary
    /// .doc, saved as Text into memory and read back.
    /// </summary>
    public static string ocrword(byte[] bt)
    {
        string Path = HttpContext.Current.Server.MapPath("~/DepartmentalLetter/Formats/" + Guid.NewGuid().ToString("N") + ".doc");
        FileStream fs = new FileStream(Path, FileMode.Create, FileAccess.ReadWrite);
        fs.Write(bt, 0, bt.Length);
        fs.Close();
        Aspose.Words.Document doc = new Aspose.Words.Document(Path);

        Stream textStreamOutput = new MemoryStream();
        doc.Save(textStreamOutput, Aspose.Words.SaveFormat.Text);

        // The stream must be rewound after Save; otherwise ReadToEnd starts at the end and returns
        // an empty string.
        textStreamOutput.Position = 0;
        StreamReader reader = new StreamReader(textStreamOutput);
        string strtext = reader.ReadToEnd();
        
        if (File.Exists(Path))
            File.Delete(Path);
        return strtext;
    }

    /// <summary>
    /// Joins every worksheet's CSV export in sheet order, with no separator between sheets. A null
    /// workbook yields an empty string, and the temporary file is still deleted.
    /// </summary>
    public static string ocrexcel(byte[] bt)
    {
        string Path = HttpContext.Current.Server.MapPath("~/DepartmentalLetter/Formats/" + Guid.NewGuid().ToString("N") + ".xls");
        FileStream fs = new FileStream(Path, FileMode.Create, FileAccess.ReadWrite);
        fs.Write(bt, 0, bt.Length);
        fs.Close();
         NativeExcel.IWorkbook workbook= NativeExcel.Factory.OpenWorkbook(Path);
        Stream xsltStreamOutput = null;
        string strtext = "";
        StreamReader reader =null;
        if (workbook!= null)
        {
            // NativeExcel worksheets are indexed from 1, so the loop runs from 1 to Count
            // inclusive.
            for (int index = 1; index <= workbook.Worksheets.Count; index++)
            {
                xsltStreamOutput = new MemoryStream();
                workbook.Worksheets[index].SaveAs(xsltStreamOutput, NativeExcel.XlFileFormat.xlCSV);
                xsltStreamOutput.Position = 0;
                reader = new StreamReader(xsltStreamOutput);
                strtext += reader.ReadToEnd();
            }
        }
        if (File.Exists(Path))
            File.Delete(Path);
        return strtext;
    }

    /// <summary>
    /// Converts a Word document into a PDF on disk and returns the PDF's server path. Only the
    /// temporary .doc is deleted; the PDF stays for the caller. For example, Formats\3f2a....doc
    /// becomes Formats\3f2a....pdf.
    /// </summary>
    public static string GetWordToPdfFile(byte[] bt)
    {
        string Path = HttpContext.Current.Server.MapPath("~/DepartmentalLetter/Formats/" + Guid.NewGuid().ToString("N") + ".doc");
        FileStream fs = new FileStream(Path, FileMode.Create, FileAccess.ReadWrite);
        fs.Write(bt, 0, bt.Length);
        fs.Close();
        Aspose.Words.Document doc = new Aspose.Words.Document(Path);

        Stream textStreamOutput = new MemoryStream();
        doc.Save(textStreamOutput, Aspose.Words.SaveFormat.Text);

        string PathDoc = Path.Replace(".doc", ".pdf");
        doc.SaveToPdf(PathDoc);
        if (File.Exists(Path))
            File.Delete(Path);
        textStreamOutput.Position = 0;
        return PathDoc;
    }


    /// <summary>
    /// Only worksheet 1 is saved, as an HTML list. Its bytes are then loaded by GetWordToPdfFile as
    /// a document and written out as a PDF, whose path is returned.
    /// </summary>
    public static string GetExcelToPdfFile(byte[] bt)
    {

        string Path = HttpContext.Current.Server.MapPath("~/DepartmentalLetter/Formats/" + Guid.NewGuid().ToString("N") + ".xls");
        FileStream fs = new FileStream(Path, FileMode.Create, FileAccess.ReadWrite);
        fs.Write(bt, 0, bt.Length);
        fs.Close();

        NativeExcel.IWorkbook workbook = NativeExcel.Factory.OpenWorkbook(Path);
        string PathDoc = Path.Replace(".xls", ".htm");
        if (workbook != null)
        {

            for (int index = 1; index <= workbook.Worksheets.Count; index++)
            {
                if(index == 1)
                    workbook.Worksheets[index].SaveAs(PathDoc, NativeExcel.XlFileFormat.xlHtmlList);
            }
        }
        // If the workbook could not be opened, no .htm file exists and ReadAllBytes throws
        // FileNotFoundException.
        bt = System.IO.File.ReadAllBytes(PathDoc);
        if (File.Exists(Path))
            File.Delete(Path);
        if (File.Exists(PathDoc))
            File.Delete(PathDoc);
        // Removes any .doc with the same base name. GetWordToPdfFile creates its own temporary
        // file under a new GUID.
        PathDoc = Path.Replace(".xls", ".doc");
        if (File.Exists(PathDoc))
            File.Delete(PathDoc);
                
        return GetWordToPdfFile(bt);
    }
    /// <summary>
    /// Re-writes the PDF at strpath unchanged into memory through a PdfStamper. Setting CloseStream
    /// to false keeps pdfMS open after Close so it can be returned. Its Position is left after the
    /// written bytes, so a reader must reset Position to 0 first.
    /// </summary>
    public MemoryStream GetBlankPdf(string strpath)
    {
        PdfReader pdfReader = new PdfReader(strpath);
        MemoryStream pdfMS = new MemoryStream();
        PdfStamper pdfStamper = new PdfStamper(pdfReader, pdfMS);
        pdfStamper.Writer.CloseStream = false;
        pdfStamper.Close();
        return pdfMS;
    }
    /// <summary>
    /// Runs usp_co_AppDatabase with query type 5 and reads the first column of the first row as a
    /// boolean; no rows gives false. Convert.ToBoolean on a string accepts only "True" or "False"
    /// in any case, so a value such as "1" throws FormatException.
    /// </summary>
    public static bool IsDataBaseExist(int swid, int Ayear)
    {
        Microsoft.Practices.EnterpriseLibrary.Data.Database dbDeo = new CalriMex.Function.Function().GetDatabaseConnection(0,0);
        System.Data.Common.DbCommand dbdCommand = dbDeo.GetStoredProcCommand("usp_co_AppDatabase");
        dbDeo.AddInParameter(dbdCommand, "@SwYear", DbType.Int32, Ayear);
        dbDeo.AddInParameter(dbdCommand, "@SwId", DbType.Int32, swid);
        dbDeo.AddInParameter(dbdCommand, "@QType", DbType.Int32, 5);
        DataSet ds = dbDeo.ExecuteDataSet(dbdCommand);

        if (ds.Tables[0].Rows.Count > 0)
            return Convert.ToBoolean(ds.Tables[0].Rows[0][0].ToString());
        return false;
    }

    /// <summary>
    /// The presence of ShowDocMaster.txt in the application root turns this flag on; the file's
    /// contents are not read.
    /// </summary>
    public static bool isMoveDmsFileExist()
    {
        bool result = false;
        if(File.Exists(HttpContext.Current.Server.MapPath("~/ShowDocMaster.txt")))
            result = true;
        return result;
    }
}
