/*
 * Ajax endpoint that returns a stored party document as Base64 text. It reads isPrint, isPdf,
 * DocId and, for PDF, Categry from the query string. Without PDF the stored bytes are written as
 * they are. With PDF, Excel bytes (Calculation category) or Word bytes are converted to PDF
 * through ClsCL. The PDF is saved under PData/DepartMentalLetter/<year>/<party code>, kept in
 * session and written out as Base64.
 */
using System;
using System.Data;
using CalriMex.CommFunctions;
using System.IO;
using System.Collections.Specialized;

public class DepartmentalLetter_RtfAjax : System.Web.UI.Page
{
    NameValueCollection nC = new NameValueCollection();
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        nC = Request.QueryString;
        // A missing isPrint or isPdf value throws here, and Convert.ToBoolean accepts only "true"
        // or "false" in any letter case.
        int isPrint = Convert.ToInt32(nC["isPrint"].ToString());
        bool isPdf = Convert.ToBoolean(nC["isPdf"].ToString());
        GetRtf(isPrint, isPdf); 
    }

    protected void GetRtf(int isPrint)
    {
        GetRtf(isPrint,false);
    }
    protected void GetRtf(int isPrint,bool isPdf)
    {
        dcn = new dataConnSQL();
        DataSet ds = dcn.FillDataset("usp_dpt_PartyForm", "@QryType~@DocId", 1, nC["DocId"].ToString());
        byte[] bt = null;
        if (ds.Tables[0].Rows.Count > 0)
        {
            bt = (Byte[])(ds.Tables[0].Rows[0]["bDocFile"]);

            if (isPdf)
            {
                string tAyear = "";
                string sCodeNo = "";
                string fname = "";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Slashes and backslashes in the stored path become hyphens, so the name is a
                    // single file name inside the target folder.
                    fname = ds.Tables[0].Rows[0]["ContentFilePath"].ToString().Replace("/", "-").Replace("\\", "-");
                    tAyear = ds.Tables[0].Rows[0]["AssYear"].ToString();
                    sCodeNo = ds.Tables[0].Rows[0]["partycode"].ToString();
                }
                if (nC["Categry"].ToString().ToLower() == "Calculation".ToLower())
                {
                    // ".xlsx" is replaced before ".xls", so "a.xlsx" becomes "a.pdf" and not
                    // "a.pdfx"; the Word branch uses the same order for ".docx" and ".doc".
                    fname = fname.Replace(".xlsx", ".pdf");
                    fname = fname.Replace(".xls", ".pdf");
                    // The converter returns the path of a file it wrote; its bytes are read into
                    // memory and the file is then deleted.
                    string filpath = ClsCL.GetExcelToPdfFile(bt);
                    byte[] pdfsave = File.ReadAllBytes(filpath);
                    if (File.Exists(filpath))
                        File.Delete(filpath);
                    PriviewPDF(pdfsave, tAyear, sCodeNo, fname);

                }
                else
                {
                    fname = fname.Replace(".docx", ".pdf");
                    fname = fname.Replace(".doc", ".pdf");
                    string filpath = ClsCL.GetWordToPdfFile(bt);
                    byte[] pdfsave = File.ReadAllBytes(filpath);
                    if (File.Exists(filpath))
                        File.Delete(filpath);
                    PriviewPDF(pdfsave, tAyear, sCodeNo, fname);
                }

            }
            else
            {
                PrintInWord(bt, isPrint);
            }
        }
    }
    protected void PrintInWord(byte[] bt, int isPrint)
    {
      
        // The bytes are also kept in session under DLBT before being sent as Base64.
        Session["DLBT"] = bt;
      
        string processedtxt = Convert.ToBase64String(bt);
        Response.Write(processedtxt);
        Response.End();
    }



    void PriviewPDF(byte[] intWithouBelvanex, string tAyear, string sCodeNo, string fname)
    {
        String SavePath;
        // File.WriteAllBytes replaces any file with the same name and throws if the year or party
        // folder does not exist.
        SavePath = Server.MapPath("~\\PData\\DepartMentalLetter\\" + tAyear + "\\" + sCodeNo) + "\\" + fname.Trim();
        System.IO.File.WriteAllBytes(SavePath, intWithouBelvanex);

        string processedtxt = Convert.ToBase64String(intWithouBelvanex);
        // The PDF bytes are kept in session under sRtfVal, and the same bytes are sent as Base64.
        System.Web.HttpContext.Current.Session["sRtfVal"] = intWithouBelvanex;

       Response.Write(processedtxt);
       Response.End();
       
    }
}
