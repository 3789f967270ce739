/*
 * Sends SQL text to either the Express or the Compact methods of a dmsutil instance, depending on
 * the session's SoftLevel, and builds file names for stored TDS and GST documents. Name building
 * joins the deductor code, form, quarter and correction status with underscores, then adds a
 * prefix and extension for each type. For type codes above 100 it takes the prefix from
 * GetCategoryName, which calls a stored procedure. Other helpers append timestamped log lines,
 * re-encrypt a password-protected PDF to base64, decide from client rows and a decrypted setup
 * date whether to return a list of client codes, and check for a saved upload file. The query
 * methods and checkTrialVersion read HttpContext.Current.Session, and isSavedDocfileExists uses
 * the current request's Server, so these work only inside a request.
 */
using System;
using System.Text;
using System.IO;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Linq;

using CalriMex;

using iTextSharp.text;


public class DMSCommFunction
{
    /// <summary>
    /// One dmsutil per instance, created in the constructor; every query method sends its SQL
    /// through it.
    /// </summary>
    dmsutil _objDMSUtil;

    public DMSCommFunction()
    {
        _objDMSUtil = new dmsutil();
    }

    /// <summary>
    /// Used only by checkTrialVersion, to decrypt the stored setup start date.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();

    /// <summary>
    /// Executes Select commands the given database
    /// </summary>
    /// <param name="pQry">Query to be executed</param>
    /// <returns>DataSet</returns>
    public DataSet ExecuteDataSet(string pQry)
    {
        DataSet dsObj = null;
        // SoftLevel must be present in the session, because a missing key makes ToString throw.
        // Exactly "Express" picks the Express path; any other value goes to Compact.
        if (HttpContext.Current.Session["SoftLevel"].ToString() == "Express")
            dsObj = _objDMSUtil.GetDataSetExpress(pQry);
        else
            dsObj = _objDMSUtil.GetDataSetCompact(pQry);
        return dsObj;
    }

    /// <summary>
    /// Executes Update commands the given database
    /// </summary>
    /// <param name="pQry">Query to be executed</param>
    /// <returns>int</returns>
    public int ExecuteNonQuery(string pQry)
    {
        int rowEff = 0;

        // Same Express/Compact choice as ExecuteDataSet; the affected-row count is returned as
        // dmsutil gives it.
        if (HttpContext.Current.Session["SoftLevel"].ToString() == "Express")
            rowEff = _objDMSUtil.UpdateDataExpress(pQry);
        else
            rowEff = _objDMSUtil.UpdateDataCompact(pQry);
        return rowEff;
    }

    /// <summary>
    /// Executes scalar commands the given database
    /// </summary>
    /// <param name="pQry">Query to be executed</param>
    /// <returns>object</returns>
    public object ExecuteScalar(string pQry)
    {
        // Returns the scalar object from dmsutil without converting it, so callers must convert it
        // themselves.
        if (HttpContext.Current.Session["SoftLevel"].ToString() == "Express")
            return _objDMSUtil.GetDataScalerExpress(pQry);
        else
            return _objDMSUtil.GetDataScalerCompact(pQry);
    }

    /// <summary>
    /// To get file for DocMaster to upload onto server
    /// </summary>
    /// <param name="FileType">Type of File, 1 - Form24Send, 2 - Fom27A_Send, 3 -FVU, 4 - Txt, 5 - Receipt, 6 - FormCombd, 7 - Form16 Files</param>
    /// <param name="DocMasterPath">Path of DocMaster sent files</param>
    /// <param name="DeductorCode">TIN of Deductor</param>
    /// <param name="FormNo">FormNo 24Q/26Q/27Q/27EQ/26QFrm48</param>
    /// <param name="Quarter">Quarter no</param>
    /// <param name="CorrectionStatus">Correction Status of form</param>
    /// <param name="ExcludeFullPath">Should the path set to DocMaster Path be appended</param>
    /// <param name="IncludeExtension">Should extension be included in response file name</param>
    /// <param name="AddiInfoFlNm">Additional info that can be appended to file name</param>
    /// <returns>File name</returns>
    public string GetDocMasterTDSFileName(int FileType,
                                       string DocMasterPath,
                                       string DeductorCode,
                                       string FormNo,
                                       string Quarter,
                                       string CorrectionStatus,
                                       bool ExcludeFullPath,
                                       bool IncludeExtension,
                                       string AddiInfoFlNm)
    {
      // Passes an empty FileExtension, so names for type codes above 100 end with no extension.
      return GetDocMasterTDSFileName(FileType, DocMasterPath, DeductorCode, FormNo, Quarter, CorrectionStatus, ExcludeFullPath, IncludeExtension, AddiInfoFlNm, "");
    }


    public string GetDocMasterTDSFileName(int FileType,
                                       string DocMasterPath,
                                       string DeductorCode,
                                       string FormNo,
                                       string Quarter,
                                       string CorrectionStatus,
                                       bool ExcludeFullPath,
                                       bool IncludeExtension,
                                       string AddiInfoFlNm,
                                       string FileExtension)
    {
        // A one-character quarter gets a Q prefix, so "3" becomes "Q3"; longer values such as "Q3"
        // pass unchanged.
        if (Quarter.Length == 1)
            Quarter = "Q" + Quarter;
        string BackSlash = "_";
        // Example: DeductorCode ABC, FormNo 24Q, Quarter 3, CorrectionStatus R and an empty
        // AddiInfoFlNm give ABC_24Q_Q3_R. AddiInfoFlNm is appended with no separator.
        string retFileName = DeductorCode + BackSlash + FormNo + BackSlash + Quarter + BackSlash + CorrectionStatus;
        retFileName += AddiInfoFlNm;
        // Each known type adds its prefix, and adds its extension only when IncludeExtension is
        // true; for FVUFile the example becomes FVU_ABC_24Q_Q3_R.fvu. A type matching no case
        // keeps the base name unchanged.
        switch (FileType)
        {
            case (int)DMSHelperClass.ConConstants.TDSStmt:
                retFileName = "Statement_" + retFileName + (IncludeExtension? ".pdf" : "");
                break;
            case (int)DMSHelperClass.ConConstants.Tds27A:
                retFileName = "27A_" + retFileName + (IncludeExtension ? ".pdf" : "");
                break;
            case (int)DMSHelperClass.ConConstants.FVUFile:
                retFileName = "FVU_" + retFileName + (IncludeExtension ? ".fvu" : "");
                break;
            case (int)DMSHelperClass.ConConstants.TxtFile:
                retFileName = "Txt_" + retFileName + (IncludeExtension ? ".txt" : "");
                break;
            case (int)DMSHelperClass.ConConstants.Provisional:
                retFileName = "PROVRECPT_" + retFileName + (IncludeExtension ? ".pdf" : "");
                break;
            case (int)DMSHelperClass.ConConstants.ConsoFile:
                retFileName = "Conso_" + retFileName + (IncludeExtension ? ".tds" : "");
                break;
            case (int)DMSHelperClass.ConConstants.Form16File:
                // Form 24Q gives a Form16_ prefix; every other form gives Form16A_.
                retFileName = "Form16" + (FormNo == "24Q" ? "" : "A") + "_" + retFileName + (IncludeExtension ? ".zip" : "");
                break;
            case (int)DMSHelperClass.ConConstants.InterestFile:
                retFileName = "Interest_" + retFileName + (IncludeExtension ? ".rtf" : "");
                break;
            case (int)DMSHelperClass.ConConstants.Intimation:
                retFileName = "Intimation_" + retFileName + (IncludeExtension ? ".pdf" : "");
                break;
            case (int)DMSHelperClass.ConConstants.PanList:
                retFileName = "PanList_" + retFileName + (IncludeExtension ? ".rtf" : "");
                break;
            case (int)DMSHelperClass.ConConstants.Valid:
                retFileName = "ValidRpt_" + retFileName + (IncludeExtension ? ".html" : "");
                break;
            case (int)DMSHelperClass.ConConstants.DFLT:
                retFileName = "DFLT_" + retFileName + (IncludeExtension ? ".zip" : "");
                break;
          case (int)DMSHelperClass.ConConstants.CSI:
            retFileName = "CSI_" + retFileName + (IncludeExtension ? ".csi" : "");
            break;
          case (int)DMSHelperClass.ConConstants.XML15G:
            retFileName = "XML15G_" + retFileName + (IncludeExtension ? ".xml" : "");
            break;
          case (int)DMSHelperClass.ConConstants.XML15H:
            retFileName = "XML15H_" + retFileName + (IncludeExtension ? ".xml" : "");
            break;

        }
        // Codes above 100 take their prefix from the category name stored for that document id
        // under software id TDS. FileExtension is added whatever IncludeExtension says.
        if (FileType > 100) 
            retFileName = this.GetCategoryName(FileType.ToString(), "TDS") + "_" + retFileName + FileExtension;
        // The folder is created even when only a bare name is returned.
        if (!Directory.Exists(DocMasterPath))
            Directory.CreateDirectory(DocMasterPath);
        // Only codes below 100 are joined to DocMasterPath; codes of 100 and above always come
        // back as bare names.
        if ((!ExcludeFullPath) && (FileType < 100) )
            retFileName = Path.Combine(DocMasterPath, retFileName);
        return retFileName;
    }



    public string GetDocMasterGSTFileName(int FileType,
                                       string DocMasterPath,
                                       string DeductorCode,
                                       string FormNo,
                                       string Quarter,
                                       string CorrectionStatus,
                                       bool ExcludeFullPath,
                                       bool IncludeExtension,
                                       string AddiInfoFlNm)
    {
      // Same empty FileExtension default as the TDS overload.
      return GetDocMasterGSTFileName(FileType, DocMasterPath, DeductorCode, FormNo, Quarter, CorrectionStatus, ExcludeFullPath, IncludeExtension, AddiInfoFlNm, "");
    }

    public string GetDocMasterGSTFileName(int FileType,
                                       string DocMasterPath,
                                       string DeductorCode,
                                       string FormNo,
                                       string Quarter,
                                       string CorrectionStatus,
                                       bool ExcludeFullPath,
                                       bool IncludeExtension,
                                       string AddiInfoFlNm, string FileExtension)
    {
        if (Quarter.Length == 1)
            Quarter = "Q" + Quarter;
        string BackSlash = "_";
        string retFileName = DeductorCode + BackSlash + FormNo + BackSlash + Quarter + BackSlash + CorrectionStatus;
        retFileName += AddiInfoFlNm;
        // Follows the same steps as GetDocMasterTDSFileName, but with GST prefixes and GST as the
        // software id for the category lookup.
        switch (FileType)
        {
            case (int)DMSHelperClass.ConConstants.GSTStmt:
                retFileName = "GST_" + retFileName + (IncludeExtension ? ".pdf" : "");
                break;
            // Acknowledgement and return files take FileExtension as given and ignore
            // IncludeExtension; only GSTStmt uses the flag, to add .pdf.
            case (int)DMSHelperClass.ConConstants.GSTAck:
                retFileName = "ACK_" + retFileName + FileExtension;
                break;
            case (int)DMSHelperClass.ConConstants.GSTReturn:
                retFileName = "RET_" + retFileName + FileExtension;
                break;
        }
        if (FileType > 100)
            retFileName = this.GetCategoryName(FileType.ToString(), "GST") + "_" + retFileName + FileExtension;
        if (!Directory.Exists(DocMasterPath))
            Directory.CreateDirectory(DocMasterPath);
        if ((!ExcludeFullPath) && (FileType < 100))
            retFileName = Path.Combine(DocMasterPath, retFileName);
        return retFileName;
    }

    public void WriteLog(string sLogPath, string sValue)
    {
        // Any failure while opening or writing is caught and discarded, so logging never throws to
        // the caller.
        try
        {
            bool IncTimeStamp = true;
            // A blank path turns logging off. A null path throws in Trim and is caught below, so
            // it also writes nothing.
            if (sLogPath.Trim() == "")
                return;
            // The hh format gives a 12-hour hour with no AM/PM marker.
            sValue = ((IncTimeStamp == true) ? DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss") + "   " : "") + sValue;
            // Opens in append mode, so each call adds one line to the end of the file and creates
            // the file if it does not exist.
            StreamWriter wrObj = new StreamWriter(sLogPath, true);
            wrObj.WriteLine(sValue);
            wrObj.Close();
        }
        catch (Exception ex) { }
    }

    /// <summary>
    /// Opens the PDF with PdfBelvanex as its password and writes it again through PdfEncryptor with
    /// null user and owner passwords and only printing allowed. It returns the result as base64. A
    /// missing file returns the text "File Not Found"; any read or encrypt failure returns an empty
    /// string.
    /// </summary>
    public string OpenBelvanexPDF(string PdfFullPath, string PdfBelvanex)
    {
        SoltaLio.Common.Json.ClearJson();
        string RetVal = "";
        if (File.Exists(PdfFullPath))
        {
            byte[] PdfBytes = File.ReadAllBytes(PdfFullPath);
            using (MemoryStream stream = new MemoryStream())
            {
                // The password bytes come from ASCII encoding, so any character outside ASCII
                // becomes '?'.
                byte[] userPassword = System.Text.Encoding.ASCII.GetBytes(PdfBelvanex);
                try
                {
                    iTextSharp.text.pdf.PdfReader pdfInput = null;
                    pdfInput = new iTextSharp.text.pdf.PdfReader(PdfBytes, userPassword);
                    iTextSharp.text.pdf.PdfEncryptor.Encrypt(pdfInput, stream, true, null, null, iTextSharp.text.pdf.PdfWriter.ALLOW_PRINTING);
                    byte[] buffer = stream.ToArray();
                    RetVal = Convert.ToBase64String(buffer);
                }
                catch
                {

                }
            }
        }
        else
            RetVal = "File Not Found";

        return RetVal;
    }

    /// <summary>
    /// Looks up the category name for a document id and software id through usp_dms_softwaredocs,
    /// then removes every character that is invalid in a file name. The result can then serve as a
    /// name prefix in the two name builders.
    /// </summary>
    public string GetCategoryName(string DocId, string softid)
    {
      CalriMex.CommFunctions.dataConnSQL conn = new CalriMex.CommFunctions.dataConnSQL(12, 0);
      string retSoftNm = conn.ExecSclrQry("usp_dms_softwaredocs", "@qryType~@SoftwareId~@documentid", new object[] { "GetUserCatNm", softid, DocId });

      string regexSearch = new string(Path.GetInvalidFileNameChars());
      foreach (char str in regexSearch)
        retSoftNm = retSoftNm.Replace(str.ToString(), "");

      return retSoftNm;
    }

    /// <summary>
    /// Returns an empty string unless several conditions all hold: the client table has exactly ten
    /// rows, a setup start date is stored, the licence-year date and the start date plus 61 days
    /// have both passed, and the session code is not among the rows. In that case it returns the
    /// listed codes joined by commas and overwrites the session FinancialYear with a fixed value.
    /// </summary>
    public string checkTrialVersion()
    {
        if (System.Web.HttpContext.Current.Session["DMSCodeNo"] == null)
            return "";
        string codeNo = System.Web.HttpContext.Current.Session["DMSCodeNo"].ToString();
        string unAuthorised = "";
        CalriMex.CommFunctions.dataConnSQL conn = new CalriMex.CommFunctions.dataConnSQL(12, 0);
        DataSet ds = conn.FillDataset("usp_dms_client", "@qrytype~@clientid", new object[] { "select",codeNo});
        // Fewer than ten rows, or no table at all, leaves the result empty. More than ten rows
        // enter the next branch but fail its exact-ten check, so they also return empty.
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count < 10)
            unAuthorised = "";
        else if (ds.Tables.Count > 0)
        {
            // DocMstLicUpTo is read as a year; a missing key converts to 0.
            int docMasterValidFy = Convert.ToInt32(System.Web.HttpContext.Current.Session["DocMstLicUpTo"]);
            string validFyDt = "01-Apr-" + docMasterValidFy;
         
            CalriMex.CommFunctions.dataConnSQL conn2 = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            string startFromDocMaster = conn2.ExecSclrQryText("SELECT DocMasterStDt FROM tblMast_setup");
            if (!string.IsNullOrEmpty(startFromDocMaster))
            {
                // The stored start date is encrypted text; it is decrypted through frn and must
                // then parse as a date.
                DateTime startDt = Convert.ToDateTime(frn.FQSDecrypt(startFromDocMaster));
                if (DateTime.Now > Convert.ToDateTime(validFyDt) && startDt.AddDays(61) < DateTime.Now && ds.Tables[0].Rows.Count == 10)
                {
                    DataRow[] rows;
                    // The session code is matched as a quoted string inside a DataTable filter
                    // expression.
                    rows = ds.Tables[0].Select("Codeno = '" + codeNo + "'");
                    if (rows.Length <= 0)
                    {
                        string codeNos =null;
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            codeNos = codeNos + ds.Tables[0].Rows[i]["Codeno"].ToString().Trim() + ", ";

                        // Example: codes A and B build "A, B, ", and cutting at the last comma
                        // leaves "A, B".
                        codeNos = codeNos.Substring(0, codeNos.LastIndexOf(','));
                        unAuthorised = codeNos;
                        System.Web.HttpContext.Current.Session["FinancialYear"] = "2022-2023";
                    }
                }
            }
        }
            
        return unAuthorised;
    }

    /// <summary>
    /// Builds the name Dmsdoc followed by Docid and docext in the uploadedFiles folder below the
    /// current request's directory; for example, Docid 15 and .htm give Dmsdoc15.htm. This is the
    /// same name pattern reademail uses when the session type is not DMS.
    /// </summary>
    public bool isSavedDocfileExists(string Docid, string docext)
    {
        string strMailFilePath;

        string Attrfilepath = System.Web.HttpContext.Current.Server.MapPath("uploadedFiles/");
        Attrfilepath = Attrfilepath + "Dmsdoc" + Docid + docext;

        strMailFilePath = Attrfilepath;

        if (File.Exists(strMailFilePath))
            return true;
        else
            return false;
    }



}
