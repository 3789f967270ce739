/*
 * Writes every party letter flagged for moving out of the database onto disk, and it does this on
 * each load of the page, postbacks included. Rows come from usp_dpt_PartyForm with QryType 5. Each
 * bDocFile is written to PData\DepartMentalLetter\<AssYear>\<PartyCode>\<ContentFilePath>,
 * creating folders as needed and replacing any existing file. After the loop, QryType 6 runs once,
 * the script timeout is restored, and a startup script calling Close('SUCCESS') is registered.
 */
using System;
using System.Data;
using System.Web;

using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.IO;


using CalriMex;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
public partial class DepartmentalLetter_frmDLtoDMS : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        MoveDms();

    }

    protected void MoveDms()
    {
        // The original timeout is kept so it can be restored after the loop.
        int iTimeOut = HttpContext.Current.Server.ScriptTimeout;

        //Increase script timeout to max in case of
        //this process takes more time that default timeout.
        HttpContext.Current.Server.ScriptTimeout = Int32.MaxValue;
        dataConnSQL dcn = new dataConnSQL(0, 0);
        DataSet dst = new DataSet();
        dst = dcn.FillDataset("usp_dpt_PartyForm", "@QryType~@isMoveDms", "5", true);
        for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
        {
            // bDocFile must hold bytes; a database null fails this cast.
            var bytes = (byte[])dst.Tables[0].Rows[i]["bDocFile"];
            string sFileName = dst.Tables[0].Rows[i]["ContentFilePath"].ToString();
            var AssYear = dst.Tables[0].Rows[i]["AssYear"].ToString();
            // Dots are removed and the result trimmed, so "AB.12 " becomes "AB12".
            var PartyCode = dst.Tables[0].Rows[i]["PartyCode"].ToString().Replace(".", "").Trim();
            // When the year folder is missing, CreatePData runs before the party folder is created
            // below.
            if (!Directory.Exists(Server.MapPath("~\\PData\\DepartMentalLetter\\" + AssYear )))
                CalriMex.CoSettings.CreatePData();
            if (!Directory.Exists(Server.MapPath("~\\PData\\DepartMentalLetter\\" + AssYear + "\\" + PartyCode)))
                System.IO.Directory.CreateDirectory(Server.MapPath("~\\PData\\DepartMentalLetter\\" + AssYear + "\\" + PartyCode));
            if (System.IO.File.Exists(Server.MapPath("~\\PData\\DepartMentalLetter\\" + AssYear + "\\" + PartyCode + "\\" + sFileName)))
                System.IO.File.Delete(Server.MapPath("~\\PData\\DepartMentalLetter\\" + AssYear + "\\" + PartyCode + "\\" + sFileName));


            System.IO.File.WriteAllBytes(Server.MapPath("~\\PData\\DepartMentalLetter\\" + AssYear + "\\" + PartyCode) + "\\" + sFileName, bytes);
        }
         // This runs once, only after every row has been written.
         dcn.ExecNonQry("usp_dpt_PartyForm", "@QryType", "6");
        //Reset the time out to orginal once process if completed.
        HttpContext.Current.Server.ScriptTimeout = iTimeOut;
        
        Response.Flush();
        Response.Clear();
        CloseAndReturn("SUCCESS");
    }

    private void CloseAndReturn(string sRes)
    {
        // The comparison ignores case, and any result other than SUCCESS registers no script.
        if (sRes.ToUpper() == "SUCCESS")
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js_Close", "Close('" + sRes + "');", true);

    }
}
