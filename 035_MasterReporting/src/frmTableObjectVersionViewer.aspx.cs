/*
 * Loads an uploaded XML file into a DataSet and shows it in a grid. Page_Load clears the label and
 * grid on every request, postbacks included, so only the current upload's result is shown. The
 * upload is saved to a unique temporary file and parsed with DTDs ignored and no resolver. It is
 * deleted afterwards, and any error appears in the label.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using CalriMex;

    public partial class Master_Forms_frmTableObjectVersionViewer : System.Web.UI.Page
    {
    protected void Page_Load(object sender, EventArgs e)
    {
        Label1.Text = "";
        GridView1.DataSource = null;
        GridView1.DataBind();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        try
        {
            if (!Directory.Exists(Server.MapPath("~/Master/Forms/ObjectViewer")))
            {
                Directory.CreateDirectory(Server.MapPath("~/Master/Forms/ObjectViewer"));
            }
            // The "N" GUID format gives 32 hex digits without hyphens, so simultaneous uploads get
            // separate files.
            string sfilename1 = Server.MapPath("~/Master/Forms/ObjectViewer/ObjFile_" + Guid.NewGuid().ToString("N") + ".xml");
            FileUpload1.PostedFile.SaveAs(sfilename1);
            DataSet ds1 = new DataSet();
            XmlReaderSettings xs = new XmlReaderSettings();
            xs.DtdProcessing = DtdProcessing.Ignore;
            xs.XmlResolver = null;
            try
            {
                using (XmlReader xr = XmlReader.Create(sfilename1, xs))
                {
                    ds1.ReadXml(xr);
                }
            }
            finally
            {
                // Deleted even when parsing throws; the exception then reaches the outer catch.
                File.Delete(sfilename1);
            }
            GridView1.DataSource = ds1;
            GridView1.DataBind();
        }
        catch (System.Exception ex)
        {
            
            Label1.Text = ex.Message;
        }
    }
}
