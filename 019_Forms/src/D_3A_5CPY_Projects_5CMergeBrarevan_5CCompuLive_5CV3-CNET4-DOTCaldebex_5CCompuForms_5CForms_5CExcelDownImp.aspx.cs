/*
 * Copies a per-form Excel template into a posted-files folder and returns the copy to the browser.
 * The copy's name is built from the session's party and year plus the form, point and entry
 * numbers from the query string. Page_Load fills the fields on each request before any click
 * handler runs, and the handlers rely on that order. LBtnDownloadExcel_Click prepares the file and
 * passes its path to ConvertSheet. ConvertSheet either streams the file as an attachment or, when
 * hdnCheckAX is "true", puts it base64-encoded into hdnExcelData for a client script. The other
 * two buttons redirect and carry the same query values forward.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

using System.Data.SqlClient;

using CalriMex.Function;

using FormsFunctions;

using Microsoft.Practices.EnterpriseLibrary.Data;

using System.Data.Common;


using Microsoft.VisualBasic;




using NativeExcel;

public partial class CompuForms_Forms_ExcelDownImp : System.Web.UI.Page
{
    private int sFormId;

    private string PointNo;

    private int EntryID;

    private string FormNo;
    private int Id;
    /// <summary>
    /// Defaults to 1 (xls) when the query string has no Import; 3 selects xlsx.
    /// </summary>
    private int Import = 1;
    protected void Page_Load(object sender, EventArgs e)

    {

        if (Request.QueryString["FormId"] != null)

            sFormId = Convert.ToInt32(Request.QueryString["FormId"]);
        if (Request.QueryString["EntryID"] != null)

            EntryID = Convert.ToInt32(Request.QueryString["EntryID"]);


        if (Request.QueryString["FormNo"] != null)

            FormNo = Request.QueryString["FormNo"].ToString();

        if (Request.QueryString["Id"] != null)

            Id = Convert.ToInt32(Request.QueryString["Id"]);

        if (Request.QueryString["Import"] != null)

            Import = Convert.ToInt32(Request.QueryString["Import"]);

    }




    protected void LBtnDownloadExcel_Click(object sender, EventArgs e)

    {

        PointNo = Id.ToString();


        string PartyCode = Session["FormsPartyCode"].ToString();

        string AssYear = Session["FormsAssYear"].ToString();

        // Takes the first four characters of the assessment year, so "2023-24" gives "2023"; a
        // shorter value makes Substring throw.
        string year = AssYear.Substring(0, 4);

        string outfilename = "";

        string tempfile = null;

        string ext = "";


        // Any Import value other than 1 or 3 leaves ext empty.
        if (Import == 1)

            ext = "xls";

        else if (Import == 3)

            ext = "xlsx";


        // Example: PartyCode "P01", year "2023", FormId 38, Id 26, EntryID 5 and Import 1 give
        // "P01_2023_38_26_5.xls".
        string outfilename1 = PartyCode + "_" + year + "_" + sFormId.ToString() + "_" + PointNo + "_" + EntryID.ToString() + "." + ext;


        string PostedDirectroy = Server.MapPath("~//CompuForms//Forms//") + "PostedFiles//";

        string TamplatDirectory = Server.MapPath("~//CompuForms//Forms//") + "TemplateFiles//";


        if (!(System.IO.Directory.Exists(PostedDirectroy)))

            System.IO.Directory.CreateDirectory(PostedDirectroy);



        if (!(System.IO.Directory.Exists(TamplatDirectory)))

            System.IO.Directory.CreateDirectory(TamplatDirectory);

        // The template name uses only the form and the point, e.g. "38_P_26.xls", so every party
        // copies the same template for a given form point.
        tempfile = Server.MapPath("~//CompuForms//Forms//TemplateFiles//" + sFormId.ToString() + "_P_" + PointNo + "." + ext);
        string TamplatFile = tempfile;



        outfilename = PostedDirectroy + outfilename1;


        System.IO.FileAttributes attr = new FileAttributes();

        // Normal attributes clear read-only, so the delete and the overwriting copy below don't
        // fail on a protected file.
        attr = System.IO.FileAttributes.Normal;

        if (System.IO.File.Exists(outfilename))
        {

            System.IO.File.SetAttributes(outfilename, attr);

            System.IO.File.Delete(outfilename);

        }


        System.IO.File.SetAttributes(TamplatFile, attr);

        System.IO.File.Copy(TamplatFile, outfilename, true);

        System.IO.File.SetAttributes(outfilename, attr);


        ConvertSheet(TamplatFile, outfilename, outfilename1);


    }

    private void ConvertSheet(string templateflname, string flname, string FileName)

    {


        byte[] retbts = null;


        NativeExcel.IWorkbook wb = null;


        // For xls, the copy is opened and re-saved through NativeExcel, and a second save into
        // memory supplies the bytes for the hidden-field path; xlsx bytes are read as they are.
        if (Import == 1)
        {
            wb = NativeExcel.Factory.OpenWorkbook(flname);
            wb.SaveAs(flname);


            Response.Clear();

            System.IO.Stream myStream = new System.IO.MemoryStream();

            wb.SaveAs(myStream, NativeExcel.XlFileFormat.xlWorkbookNormal);

            retbts = new byte[myStream.Length];

            myStream.Position = 0;

            myStream.Read(retbts, 0, (int)myStream.Length);

            myStream.Close();
        }
        else if (Import == 3)
            retbts = File.ReadAllBytes(flname);


        // On this path the page renders normally, and the registered script only defines
        // SaveOpenExcel, which hands the base64 data and file name to objCOUtil and then empties
        // the field.
        if (hdnCheckAX.Value.ToLower() == "true")
        {
            hdnExcelData.Value = Convert.ToBase64String(retbts);

            string script1 = "function SaveOpenExcel() { objCOUtil.SaveOpenExcel(document.getElementById('hdnExcelData').value,'" + FileName + "'); document.getElementById('hdnExcelData').value = ''; }";

            ClientScript.RegisterStartupScript(this.Page.GetType(), "Script1", script1, true);
        }
        else
        {
            Response.ContentType = "application/vnd.ms-excel";

            Response.AddHeader("Content-Type", "application/vnd.ms-excel");


            Response.AddHeader("Content-Disposition", "attachment;filename=" + FileName);

            // When a workbook was opened (xls), it is saved straight to the response instead of
            // writing retbts.
            if (wb != null)
                wb.SaveAs(Response.OutputStream);
            else
                Response.BinaryWrite(retbts);


            // Response.End stops the page, so no page markup is appended to the file.
            Response.End();
        }


    }



    protected void LBtnImportExcel_Click(object sender, EventArgs e)

    {

        string qstring = "?Import=" + Import.ToString() + "&FormId=" + sFormId.ToString() + "&FormNo=" + FormNo + "&EntryID=" + EntryID.ToString() + "&Id=" + Id;

        Response.Redirect("ExcelImport.aspx" + qstring);

    }

    protected void LBtnexit_Click(object sender, EventArgs e)

    {

        string qstring = "?FormId=" + sFormId.ToString() + "&FormNo=" + FormNo + "&EntryID=" + EntryID.ToString();

        Response.Redirect("AllForms.aspx" + qstring);

    }

}
