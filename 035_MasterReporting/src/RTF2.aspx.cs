/*
 * Shows RTF report text that another page left in session. Page_Load copies sRtfVal into the
 * HdnValue hidden field and emits script that passes it to objCOUtil.PreviewRTF, or opens RTF.aspx
 * if that fails. CloseRTF sends text as a download.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class Master_Reports_RTF2 : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        string HdnVal = "<script type='text/javascript'>CheckAX(); function ActiveXTask(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnValue').value); document.getElementById('HdnValue').value = '';window.close();}else {var rs=window.open('RTF.aspx');window.close();}}</script>";
        // Both session values must be non-null and non-empty; otherwise the field and the script
        // stay unset.
        if (Session["sFilename"] != null && Session["sFilename"].ToString() != "" && Session["sRtfVal"] != null && Session["sRtfVal"].ToString() != "")
        {
            String filename = Session["sFilename"].ToString();
            String HdnString = Session["sRtfVal"].ToString();
           
            HdnValue.Value = HdnString;
            LtrJs.Text = HdnVal;
        }
    }
    private void CloseRTF(string sFilename, string retval)
    {
        Response.Clear();
        Response.ContentType = "text/plain";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sFilename + "\"");
        // Flushing before Write sends the headers first, and End then stops any further page
        // output.
        Response.Flush();
        Response.Write(retval);
        Response.End();
    }
}
