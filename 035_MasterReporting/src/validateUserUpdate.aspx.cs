/*
 * Builds and sends a licence validation exchange for this installation. Page_Load runs
 * UserPermission.getCMSValidation only on days whose parity matches the user id number.
 * Button1_Click puts an encrypted XML request into TextBox1, built from the machine code, user
 * settings and installed software. Button2_Click sends the text box content to the
 * validateUserRequest web method and, when the reply is a dsResult XML dataset, binds its tables
 * to the grids.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

public class Master_Licence_validateUserUpdate : System.Web.UI.Page
{
    protected Button Button1;
    protected Label Label1;
    protected TextBox TextBox1;
    protected TreeView TreeView1;
    protected GridView GridView1;
    protected GridView GridView2;
    protected Button Button2;
    protected Label Label2;
    protected GridView GridView3;
    protected GridView GridView4;
    protected HtmlForm form1;

    private frontEndFunctions frn;
    /// <summary>
    /// Set to -1 by getInstalledSwYearWin when reading the licence string fails, with the exception
    /// text added to ErrMsg.
    /// </summary>
    private int ErrSt=0;
    private string ErrMsg;
    protected void Page_Load(object sender, EventArgs e)
    {
        bool allowed=false;
        try
        {
            int v;
            // Every "U" is removed after upper-casing, e.g. "u17" gives 17; a failed parse leaves
            // v at 0, which counts as even.
            int.TryParse(CalriMex.CMSSettings.CmsUserId.ToUpper().Replace("U", ""), out v);
            int vm = v % 2;
            DateTime tDay = DateTime.Now;
            // Even ids pass on even days and odd ids on odd days, e.g. 17 passes on day 3 of the
            // month and not on day 4.
            if (vm == tDay.Day % 2)
            {
                allowed = true;
            }
        }
        catch
        {
        }
        // Any exception above leaves allowed false, so the validation call is skipped.
        if (allowed)
        {
            CalriMex.UserPermission.getCMSValidation();
        }
    }
    
    private string getCMSValidateResponse(string sRequestString)
    {   
        //make web service call
        string sReply = CalriMex.CoSettings.sendWebServiceRequest(CalriMex.CMSSettings.CmsWebPath, "validateUserRequest", "sRequestString", sRequestString);
        // Only replies beginning with "ENC" are decrypted; any other reply is returned unchanged.
        if (sReply.StartsWith("ENC"))
        {
            sReply = frn.FQSDecrypt(sReply);
        }
        return sReply;

    }

    private string getCMSValidateRequest()
    {
        //put required information in a dataset and encode it
        frontEndFunctions fnt = new frontEndFunctions();
        DataSet ds = new DataSet("CMSValidation");
        DataTable dtMc = new DataTable("MachineInfo");
        dataConnSQL dcnOffline = new dataConnSQL(0, 0);
        DataSet mastDs = CalriMex.CMSSettings.Mast_Setup();
        DataTable dtLicInfo = new DataTable("InstalledSoftwareInfo");
        string rt = "";

        dtMc.Columns.Add("MachineId");
        // One row holding the code from Licence.GetMachineCode.
        dtMc.Rows.Add(
            CalriMex.Licence.Licence.GetMachineCode());

        ds.Tables.Add(dtMc);


        DataTable dtCmsUserInfo = new DataTable("CmsUserInfo");
        dtCmsUserInfo.Columns.Add("UserName");
        dtCmsUserInfo.Columns.Add("Password");
        dtCmsUserInfo.Columns.Add("cEmail");
        dtCmsUserInfo.Columns.Add("cMobile");

        dtCmsUserInfo.Rows.Add(CalriMex.CMSSettings.CmsUserId, CalriMex.CMSSettings.CmsPassword,
            CalriMex.CMSSettings.CmsEmail, CalriMex.CMSSettings.CmsPhone);

        // A second user row is added from the first Mast_Setup row when there is one, so this
        // table has one or two rows.
        if (mastDs != null && mastDs.Tables.Count > 0 && mastDs.Tables[0].Rows.Count > 0)
        {
            DataRow dr = mastDs.Tables[0].Rows[0];
            dtCmsUserInfo.Rows.Add(dr["cmsUserId"], dr["cmsBelvanex"], dr["cmsEmail"], dr["cmscPhone"]);
        }
        ds.Tables.Add(dtCmsUserInfo);

        dtLicInfo = getInstalledSwYearWin();
        // The table is renamed so the XML element reads InstalledSoftwareInfo rather than
        // InstalledSoftwares.
        dtLicInfo.TableName = "InstalledSoftwareInfo";
        ds.Tables.Add(dtLicInfo);
        
        // GetXml serializes the whole dataset without its schema, and the result is then encrypted
        // with FQSEncrypt.
        rt = ds.GetXml();
        rt = fnt.FQSEncrypt(rt);
        return rt;
    }




    private DataTable getInstalledSwYearWin()
    {
        DataTable dtInstSoft = new DataTable("InstalledSoftwares");

        string soft = "";

        dtInstSoft.Columns.Add(new DataColumn("SoftwareId", Type.GetType("System.String")));
        dtInstSoft.Columns.Add(new DataColumn("NetWorkType", Type.GetType("System.String")));
        dtInstSoft.Columns.Add(new DataColumn("UserAllowed", Type.GetType("System.String")));
        dtInstSoft.Columns.Add(new DataColumn("SoftwareYear", Type.GetType("System.String")));
        try
        {
            soft = CalriMex.UserPermission.GetUserLicence(CalriMex.UserPermission.DeploymentYearStr);
            if (soft.StartsWith("ENC"))
            {
                soft = new frontEndFunctions().FQSDecrypt(soft);
            }
            if (soft != null)
            {
                // Entries are separated by '#', with empty ones dropped; each entry's '~' fields
                // fill the columns in order, e.g. "12~1~5~9" gives SoftwareId 12, NetWorkType 1,
                // UserAllowed 5 and SoftwareYear 9.
                string[] softYears = soft.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < softYears.Length; i++)
                {
                    if (softYears[i].Trim() != "")
                    {
                        // An entry with more than four fields makes Rows.Add throw, which ends the
                        // loop in the catch below; an entry with fewer fields leaves the remaining
                        // columns null.
                        dtInstSoft.Rows.Add(softYears[i].Split('~'));
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ErrSt = -1;
            ErrMsg = ErrMsg + ex.Message;
        }
        if (dtInstSoft.Rows.Count <= 0)
        {
            // A placeholder row of zeros keeps the returned table from being empty.
            dtInstSoft.Rows.Add("0", "0", "0", "0");
        }
        return dtInstSoft;
    }


    protected void Button1_Click(object sender, EventArgs e)
    {
        // Shows the encrypted request in the text box, where Button2_Click reads it.
        TextBox1.Text = getCMSValidateRequest();
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
       string sResult= getCMSValidateResponse(TextBox1.Text);
        TextBox1.Text = sResult;

        // A reply that is not a dsResult XML dataset is left in the text box and not parsed.
        if (!sResult.StartsWith("<dsResult"))
        {
            return;
        }
       DataSet dsResult= new DataSet();
        dsResult.ReadXml(new System.IO.StringReader(sResult));
        // The first two tables must exist; the third is bound only when present.
        GridView3.DataSource = dsResult.Tables[0];
        GridView4.DataSource = dsResult.Tables[1];
        if (dsResult.Tables.Count > 2)
        {
            GridView1.DataSource = dsResult.Tables[2];
        }
        // Binds all grids on the page in one call.
        this.Page.DataBind();
        TextBox1.Text = sResult;

      
    }
}
