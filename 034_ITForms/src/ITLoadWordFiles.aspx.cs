/*
 * On every page request, reads every row with FormType 1 from the form-format table and writes
 * each row's stored bytes to a file under ~/ITForms/Formats named by its sDocFile value.
 */
using System;
using System.Data;
using System.IO;

public class ITForms_ITLoadWordFiles : System.Web.UI.Page
{
    private CalriMex.CommFunctions.dataConnSQL dcn;
    private string strpath = "";

    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, System.EventArgs e)
    {
        getWordFile();
    }

    protected void getWordFile()
    {
        DataSet ds1 = new DataSet();
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        ds1 = dcn.FillDataset("Select * from tbl_itf_FormAndFormat where FormType=1", CommandType.Text);

        for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
        {
            string rootPath = Server.MapPath("~/ITForms/Formats");

            // A null bDocFile is returned as DBNull, and the cast to byte[] then throws an
            // InvalidCastException.
            byte[] samp1 = (byte[])ds1.Tables[0].Rows[i]["bDocFile"];

            rootPath = rootPath + "\\" + ds1.Tables[0].Rows[i]["sDocFile"];

            // FileMode.Create truncates an existing file of the same name, so each request
            // rewrites all of these files.
            FileStream fs = new FileStream(rootPath, FileMode.Create, FileAccess.ReadWrite);
            fs.Write(samp1, 0, samp1.Length);
            fs.Close();
        }
    }
}
