/*
 * Builds an online-services TDS report as RTF and delivers it to the browser.
 * Report_For_SELVOTEC_Import fetches the rows for one deductor, quarter and form from the year's
 * database. Cls_Tds_OnlineServices writes them into an RTF object, which is closed to text and
 * handed to displayReport. displayReport either loads the text into a page-side previewer or keeps
 * it in the session for RTF.aspx, opened in a new window.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using RTFDoc;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;
using CalriMex;
using ImportExportLibrary;

public class OnlineSELVOTEC
{

	public OnlineSELVOTEC()
	{
    }

    public void Report_For_SELVOTEC_Import(string ClintId, string AYear,int Qtr,string FormNo, int QType, Page pg)
    {

        byte Font = 0;
        byte rtfCopies = 0;
        bool LandScape = true;
        bool isHeader = false;
        RTF mRTF = new RTF();

        // The year database is picked from AYear's first four characters, so AYear must start with
        // a four-digit year; a shorter string throws. The same prefix is passed to the report
        // class.
        Database db = new Function().GetDatabaseConnection(2, Convert.ToInt32(AYear.Substring(0, 4)));
        DbCommand dbcom = db.GetStoredProcCommand("usp_TDS_UpdateChallanStatus");
        db.AddInParameter(dbcom, "@QType", System.Data.DbType.Int32, 6);
        db.AddInParameter(dbcom, "@DeductorCode", System.Data.DbType.String, ClintId);
        db.AddInParameter(dbcom, "@Quarter", System.Data.DbType.Int32, Qtr);
        db.AddInParameter(dbcom, "@FormNo", System.Data.DbType.String, FormNo);
        // The command timeout is 7200 seconds (two hours), well above the ADO.NET default.
        dbcom.CommandTimeout = 7200;
        DataSet dsOnline = db.ExecuteDataSet(dbcom);
       

        TDSReporting2.Cls_Tds_OnlineServices SELVOTEC = new TDSReporting2.Cls_Tds_OnlineServices(ClintId, Qtr, FormNo, AYear.Substring(0, 4));        
        SELVOTEC.PrintOnlineServices(dsOnline, mRTF, QType);
        var rtfVal = mRTF.closeRTFWeb(ref Font, ref rtfCopies, ref LandScape, ref isHeader );

        displayReport(pg, rtfVal, "RTF.aspx");
    }
    
    public void displayReport(Page Pg, string retVal, string RTFFile)
    {
        string Script;
        // When a hidden field hdnCheckAX holds "true", the RTF goes to the client-side previewer.
        // The text is put into HdnRtfData, which must exist, and a Preview_RTF function is
        // registered that passes it to objCOUtil.PreviewRTF and then clears the field.
        if (((HiddenField)Pg.FindControl("hdnCheckAX")) != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnRtfData")).Value = retVal;
            // ScriptManager registration is used when the page has a ScriptManager, so the script
            // also reaches partial postbacks. Both branches use the key "Script1", and a second
            // registration under the same type and key is ignored.
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                Script = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnRtfData').value); document.getElementById('HdnRtfData').value = '';}}";
                Pg.ClientScript.RegisterStartupScript(GetType(), "Script1", Script, true);
            }
            else
            {
                Script = "function Preview_RTF(){ if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnRtfData').value);document.getElementById('HdnRtfData').value = '';}}";
                ScriptManager.RegisterStartupScript(Pg, GetType(), "Script1", Script, true);
            }
            return;
        }
        // Otherwise the RTF waits in the session under sRtfVal, with TDS.rtf as its file name, for
        // the page named by RTFFile, which is opened in a new window.
        HttpContext.Current.Session["sFilename"] = "TDS.rtf";
        HttpContext.Current.Session["sRtfVal"] = retVal;
        if (ScriptManager.GetCurrent(Pg) == null)
        {
            Script = "window.open('" + RTFFile + "');";
            Pg.ClientScript.RegisterStartupScript(GetType(), "Script1", Script, true);
        }
        else
        {
            Script = "window.open('" + RTFFile + "');";
            ScriptManager.RegisterStartupScript(Pg, GetType(), "Script1", Script, true);
        }
    }
}
