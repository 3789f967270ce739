/*
 * On each page load, reads every row of tbl_cl_FormMaster and writes the bDocFile bytes of each
 * row that has an sDocFile name to a file with that name under ~/ClientLetters/Formats. Rows with
 * an empty or null sDocFile are skipped, and FileMode.Create replaces any file of the same name.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.IO;

public partial class ClientLetters_CLLoadWordFile : System.Web.UI.Page
{
  
    dataConnSQL dcn = null;
    string strpath = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        getWordFile();
    }
    protected void getWordFile()
    {
        DataSet Dts = new DataSet();
        dcn = new dataConnSQL();
        Dts = dcn.FillDataset("Select * from tbl_cl_FormMaster", CommandType.Text);
        for (int i = 0; i < Dts.Tables[0].Rows.Count ; i++)
        {
            // The base path is rebuilt on each pass so that the file name from an earlier row is
            // not added to it again.
            string strpath = Server.MapPath("~/ClientLetters/Formats");
            if (string.IsNullOrEmpty(Convert.ToString(Dts.Tables[0].Rows[i]["sDocFile"])))
                continue;
            Byte[] bBlob = (Byte[])(Dts.Tables[0].Rows[i]["bDocFile"]);
            strpath  = strpath+ "\\"+ Dts.Tables[0].Rows[i]["sDocFile"];
            FileStream fStream = new FileStream(strpath, FileMode.Create, FileAccess.ReadWrite);
            fStream.Write(bBlob, 0, bBlob.Length);
            fStream.Close();
        }
    }
}
