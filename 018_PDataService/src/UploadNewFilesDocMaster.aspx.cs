/*
 * Saves files posted for a document master entry and records each one in the document tables. The
 * DocidSwid query value, with DDD as separator, carries a type code (SERV, BAL, TDS or GST), an
 * SWid, a year and type-specific extras. getPdataPath maps the type to a folder under PData and
 * creates the year and code folders beneath it. Each accepted file is named from code, year and
 * category, or by DMSCommFunction helpers for TDS and GST. A counter is added until the name is
 * free, then the file is saved and passed to DMSFunction.InsertDocDetail.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.IO; 

public partial class CompuDMS_UploadNewFilesDocMaster : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Example: SERVDDD12DDD2012DDD1 becomes SERV, 12, 2012, 1 once DDD is turned into ~ and
        // the value is split. A ~ already in the value splits too, and fewer than three parts
        // throws.
        string CallDocid = Request.QueryString["DocidSwid"].Replace("DDD", "~");
        string[] itemArr = CallDocid.Split('~');

        string TypeData = itemArr[0];
        string SWid = itemArr[1];
        string DocYear = itemArr[2];
        // DocYear becomes a folder name, so a value containing .. or characters invalid in file
        // names ends the request before anything is written.
        if (DocYear.Contains("..") || DocYear.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
            return;
        string Doctype_id = "0";
        string MasetrProID = "0";
        string strFlName = "";


        // SERV and BAL read a fourth part, and TDS and GST a fourth and fifth. Any other type
        // keeps Doctype_id and MasetrProID at "0" and has no form name.
        if (TypeData == "SERV"){
            Doctype_id = itemArr[3];
        }
        else if (TypeData == "BAL")
        {
            MasetrProID = itemArr[3];
        }
        else if (TypeData == "TDS")
        {
            Doctype_id = itemArr[3];
            strFlName = itemArr[4];
        }
        else if (TypeData == "GST")
        {
            Doctype_id = itemArr[3];
            strFlName = itemArr[4];
        }
        string CodeNo = Session["DMSCodeNo"].ToString(); 
        System.Web.HttpContext context = System.Web.HttpContext.Current;
        
        if (context.Request.Files.Count > 0)
        {
            string SaveFilePath = getPdataPath(TypeData, DocYear, CodeNo);
            // An empty category name falls back to UserFile plus SWid when the first accepted file
            // is named.
            string docCatSubName = new DMSCommFunction().GetCategoryName(SWid, TypeData).Trim();
            string strUploadedFileName = "";
            // intFileCount is shared by every file of the request and never reset, so later files
            // continue from the count earlier name collisions reached.
            int intFileCount = 1;
            System.IO.DirectoryInfo Getfiles = new System.IO.DirectoryInfo(SaveFilePath);

            for (int Count = 0; Count < context.Request.Files.Count; Count++)
            {
                var file = context.Request.Files[Count];
                if (file.ContentLength > 0)
                {
                    string fileExtension = System.IO.Path.GetExtension(file.FileName).ToLower();
                    // This deny list refuses executable and server-side script extensions. Any
                    // other extension, including none, is accepted.
                    if (fileExtension != ".exe" && fileExtension != ".cmd" && fileExtension != ".bat"
                        && fileExtension != ".aspx" && fileExtension != ".asp" && fileExtension != ".ashx"
                        && fileExtension != ".asmx" && fileExtension != ".ascx" && fileExtension != ".master"
                        && fileExtension != ".svc" && fileExtension != ".axd" && fileExtension != ".config"
                        && fileExtension != ".cshtml" && fileExtension != ".vbhtml" && fileExtension != ".asa"
                        && fileExtension != ".shtml" && fileExtension != ".stm")
                    {
                        if (docCatSubName == "")
                            docCatSubName = "UserFile" + SWid + "";

                        // Example: CodeNo C01, year 2012, category Invoice and .pdf give
                        // C01_2012_Invoice.pdf. For BAL with MasetrProID 7, the name is
                        // Invoice_C01_7_Linked.pdf.
                        strUploadedFileName = CodeNo.Trim() + "_" + DocYear.ToString() + "_" + docCatSubName + "" + fileExtension;

                        if (TypeData == "BAL")
                        {
                            strUploadedFileName = docCatSubName + "_" + CodeNo.Trim() + "_" + MasetrProID + "_Linked" + fileExtension;
                        }
                        else if (TypeData == "TDS")
                        {
                            strUploadedFileName = new DMSCommFunction().GetDocMasterTDSFileName(Convert.ToInt32(SWid), SaveFilePath, CodeNo, strFlName.Replace("Form ", ""), Doctype_id, "", true, true, "_Link_" + (1).ToString(), fileExtension);
                        }
                        else if (TypeData == "GST")
                        {
                            strUploadedFileName = new DMSCommFunction().GetDocMasterGSTFileName(Convert.ToInt32(SWid), SaveFilePath, CodeNo, strFlName.Replace("Form ", ""), Doctype_id, "", true, true, "_Link_" + intFileCount.ToString(), fileExtension);
                        }


                        // GetFiles treats the name as a search pattern. While a match exists, the
                        // counter is appended (C01_2012_Invoice1.pdf, then Invoice2 and so on)
                        // until a free name is found.
                        while (Getfiles.GetFiles(strUploadedFileName).Length > 0)
                        {
                            strUploadedFileName = CodeNo.Trim() + "_" + DocYear.ToString() + "_" + docCatSubName + intFileCount.ToString() + fileExtension;
                            if (TypeData == "BAL")
                            {
                                strUploadedFileName = docCatSubName + "_" + CodeNo.Trim() + "_" + MasetrProID + "_" + intFileCount.ToString() + "_Linked" + fileExtension;
                            }
                            else if (TypeData == "TDS")
                            {
                                strUploadedFileName = new DMSCommFunction().GetDocMasterTDSFileName(Convert.ToInt32(SWid), SaveFilePath, CodeNo, strFlName.Replace("Form ", ""), Doctype_id, "", true, true, "_Link_" + intFileCount.ToString(), fileExtension);
                            }
                            else if (TypeData == "GST")
                            {
                                strUploadedFileName = new DMSCommFunction().GetDocMasterGSTFileName(Convert.ToInt32(SWid), SaveFilePath, CodeNo, strFlName.Replace("Form ", ""), Doctype_id, "", true, true, "_Link_" + intFileCount.ToString(), fileExtension);
                            }
                            
                            intFileCount++;
                        }
                        // The file is saved before its record is written. Any failure inside the
                        // try block below is swallowed, and the saved file stays in place.
                        file.SaveAs(SaveFilePath + "\\" + strUploadedFileName); 
                        try
                        {
                            // For SERV in year 2012, document type 1 is recorded as 5.
                            if (TypeData == "SERV" && DocYear == "2012" && Doctype_id == "1")
                            {
                                Doctype_id = "5";
                            }

                            // Each type uses a different InsertDocDetail overload. BAL passes SWid
                            // and year as Int16 with DocByUser.BALOPR, TDS strips "Form " from the
                            // form name, GST passes the form name unchanged, and the rest pass the
                            // type as Int16.
                            if (TypeData == "BAL")
                            {
                                new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(CodeNo, MasetrProID, Convert.ToInt16(SWid), Convert.ToInt16(DocYear), TypeData, strUploadedFileName, "", CalriMex.CommFunctions.DMSFunction.DocByUser.BALOPR);
                            }
                            else if (TypeData == "TDS")
                            {
                                new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(CodeNo, SWid, DocYear, TypeData, strUploadedFileName, "", "Y", Convert.ToInt32(Doctype_id), strFlName.Replace("Form ", ""));  
                            }
                            else if (TypeData == "GST")
                            {
                                new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(CodeNo, SWid, DocYear, TypeData, strUploadedFileName, "", "Y", Convert.ToInt32(Doctype_id), strFlName);  
                            }
                            else
                            {
                                new CalriMex.CommFunctions.DMSFunction().InsertDocDetail(CodeNo, SWid, DocYear, TypeData, strUploadedFileName, "", "Y", Convert.ToInt16(Doctype_id));  
                            }
                        }
                        catch { }
                    }
                }
            }
        }
        HttpContext.Current.Response.Write(" ");
    }

    /// <summary>
    /// Maps a type code to a PData subfolder for TAX, SERV, BAL, TDS, GST or OTHR; any other code
    /// stays at PData itself. It then adds the year and code levels, creating each missing folder.
    /// For example, BAL, 2012 and C01 give PData\QuareVex\2012\C01.
    /// </summary>
    private string getPdataPath(string soft, string docyr, string codeno)
    {

        System.Web.HttpContext context = System.Web.HttpContext.Current;
        string strPdatapath = context.Server.MapPath(context.Request.ApplicationPath + "\\PData");

        if (soft == "TAX")
            strPdatapath = strPdatapath + "\\CompuTax";
        else if (soft == "SERV")
            strPdatapath = strPdatapath + "\\CompuServe";
        else if (soft == "BAL")
            strPdatapath = strPdatapath + "\\QuareVex";
        else if (soft == "TDS")
            strPdatapath = strPdatapath + "\\CompuTds";
        else if (soft == "GST")
            strPdatapath = strPdatapath + "\\CompuGst";
        else if (soft == "OTHR")
            strPdatapath = strPdatapath + "\\Other";


        if (!System.IO.Directory.Exists(strPdatapath))
            System.IO.Directory.CreateDirectory(strPdatapath);

        strPdatapath = strPdatapath + "\\" + docyr;

        if (!System.IO.Directory.Exists(strPdatapath))
            System.IO.Directory.CreateDirectory(strPdatapath);

        strPdatapath = strPdatapath + "\\" + codeno;
        if (!System.IO.Directory.Exists(strPdatapath))
            System.IO.Directory.CreateDirectory(strPdatapath);

        return strPdatapath;
    }
}
