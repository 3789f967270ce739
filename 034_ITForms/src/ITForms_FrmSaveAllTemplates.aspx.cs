/*
 * On every request, postbacks included, reads each .doc file in a fixed local folder and passes
 * its bytes to the __UpdateDOC procedure. Each file is keyed by its name without ".doc", with the
 * StampDuty_VAT software id and state id 3.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using CalriMex.CommFunctions;

public partial class ITForms_FrmSaveAllTemplates : System.Web.UI.Page
{
    string strpath = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        strpath = @"C:\RTF2DOC\MP_VAT";
         DirectoryInfo di = new DirectoryInfo(strpath);
        dcn = new dataConnSQL(0, 0);
        // No files means the loop simply does nothing.
        FileInfo[] Files = di.GetFiles("*.doc");
        for (int i = 0; i < Files.Length; i++)
        {
            string f = Files[i].Name;
            f=f.Replace(".doc", "");
            byte[] buffer = File.ReadAllBytes(Files[i].FullName);
            dcn.ExecNonQry("__UpdateDOC","@FormName~@docFile~@SoftId~@StateId",f,buffer, Convert.ToInt32(sSoftwares.StampDuty_VAT), 3);
        }
    }

    dataConnSQL dcn;

    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
