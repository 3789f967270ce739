/*
 * Lets a user pick a group from a grid and then prints a group-wise report for it. Page_Load
 * rebuilds every option from the query string on each request, so the click handlers that run
 * after it can use them. FillGrid fills the Ulc grid from a stored procedure on first load only.
 * BtnOk_Click chooses a report by RID and passes it the selected grid value. It then either
 * forwards SMS requests to frmRepSMSmaster.aspx or hands the RTF text to displayReport, which
 * previews it through objCOUtil or through session and RTF.aspx.
 */
using System;
using System.Data;
using System.Data.Common;
using CO_Controls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;

using System.Web.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;


public partial class Master_Reports_frmGroupSelect : System.Web.UI.Page
{
    /// <summary>
    /// Holds the first query-string value, whatever its key, so the report id has to come first in
    /// the URL.
    /// </summary>
    string RID;
    string swstr;
    string prn;
    short modeRet;
    int mflagK;
    /// <summary>
    /// True only when the bPrintExcel query value reads "true" in any letter case; BtnOk_Click then
    /// calls displayExcel instead of displayReport.
    /// </summary>
    bool bPrintExcel;
    string bPrintExcels;

    string rpttype;
    int allote;
    int entrytype;
    int qtr;
    int trantype;

    int repfl;
    int cpcstatus;

    int smsflag;
    int SoftId = 1;
    int busflag;

    int nassyear;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(System.Web.HttpCacheability.Server);
        trantype = 0;
        repfl = 0;
        // Plain fields are not kept between requests, so they are read again from the URL on every
        // request, postbacks included. With no query string they keep their defaults, such as
        // SoftId 1 and zeros.
        if (Request.QueryString.Count > 0)
        {
            RID = Request.QueryString[0].ToString();
            SoftId = 1;
            smsflag = busflag = qtr = 0;
            if (Request.QueryString["busflag"] != null)
                busflag = Convert.ToInt16(Request.QueryString["busflag"].ToString());
            nassyear = 0;
            if (Request.QueryString["nassyear"] != null)
                nassyear = Convert.ToInt16(Request.QueryString["nassyear"].ToString());
            if (Request.QueryString["smsflag"] != null)
                smsflag = Convert.ToInt16(Request.QueryString["smsflag"].ToString());
            if (Request.QueryString["SoftId"] != null)
                SoftId = Convert.ToInt16(Request.QueryString["SoftId"].ToString());
            if (Request.QueryString["trantype"] != null)
                trantype = Convert.ToInt16(Request.QueryString["trantype"].ToString());
            if (Request.QueryString["repfl"] != null)
                repfl = Convert.ToInt16(Request.QueryString["repfl"].ToString());
            if (Request.QueryString["cpcstatus"] != null)
                cpcstatus = Convert.ToInt16(Request.QueryString["cpcstatus"].ToString());

            if (Request.QueryString["swstr"] != null)
                swstr = Request.QueryString["swstr"].ToString();

            if (Request.QueryString["prn"] != null)
                prn = Request.QueryString["prn"].ToString();

            if (Request.QueryString["entrytype"] != null)
                entrytype = Convert.ToInt16(Request.QueryString["entrytype"].ToString());

            if (Request.QueryString["modeRet"] != null)
                modeRet = Convert.ToInt16(Request.QueryString["modeRet"].ToString());

            if (Request.QueryString["mmflag"] != null)
                mflagK = Convert.ToInt16(Request.QueryString["mmflag"].ToString());

            if (Request.QueryString["bPrintExcel"] != null)
            {
                bPrintExcels = Request.QueryString["bPrintExcel"].ToString();

                if (bPrintExcels.ToLower() == "true")
                    bPrintExcel = true;
            }

            if (Request.QueryString["rpttype"] != null)
                rpttype = Request.QueryString["rpttype"].ToString();

            if (Request.QueryString["allote"] != null)
                allote = Convert.ToInt16(Request.QueryString["allote"].ToString());

            if (Request.QueryString["qtr"] != null)
                qtr = Convert.ToInt16(Request.QueryString["qtr"].ToString());

        }

        // With smsflag 0, Cancel only closes the window and returns false, so no postback happens;
        // otherwise the cancel click is allowed to post back.
        if (smsflag == 0)
        {
            Ulc.OnCancelClientClick = "javascript:window.close();return false;";
        }
        else
        {
            Ulc.OnCancelClientClick = "return true;";
        }
        Ulc.DefaultSortIndex = "1";
        // A double-click on a grid row clicks the Ok button, so it acts like pressing Ok.
        Ulc.DblClickJsEventGrid = Ulc.BtnOkClientId + ".click();";   // Ok Button Click when Double clicked Event Fn.
        // The grid is filled, and its four column widths set, only on the first load.
        if (!IsPostBack)
        {
            FillGrid();
            Ulc.ColumnWidth = "10~20~50~20";
        }
        // Turns off browser autocomplete on the grid's tSTB text box when that child control
        // exists.
        if (Ulc.FindControl("tSTB") != null)
        {
            ((TextBox)Ulc.FindControl("tSTB")).Attributes.Add("autocomplete", "off");
        }
    }

    // Fill Grid On Page Load...

    private void FillGrid()
    {

        // Runs UspRSelectParty in SelectGroup mode for the session user and association;
        // Session["UserId"] must be set, or ToString throws.
        Database dB = new GF().GetDatabaseConnection(0, 0);
        DbCommand dBc = dB.GetStoredProcCommand("UspRSelectParty");

        dB.AddInParameter(dBc, "@QryType", System.Data.DbType.String, "SelectGroup");
        dB.AddInParameter(dBc,"@UserId",System.Data.DbType.String, Session["UserId"].ToString());
        dB.AddInParameter(dBc, "@cmsassid", System.Data.DbType.Int16, CoUserSettings.UserAssociationId);
        DataSet Ds = new GF().ExeDsQuery(ref dB, ref dBc);

        // The grid is bound only when the first result table has rows; an empty result leaves it
        // unbound.
        if (Ds.Tables[0].Rows.Count > 0)
        {
            Ulc.DataSource = Ds;
            Ulc.GridDataBound();
        }
    }
    protected void BtnCan_Click(object sender, EventArgs e)
    {
        // Cancel goes back to the list page that matches the report id, carrying swstr; any id
        // other than 7 and 8 causes no redirect.
        if (RID == "8")
        {
            Response.Redirect("PendingReturn.aspx?swstr=" + swstr + "&id=1&prn=1");
        }
        else if (RID == "7")
        {
            Response.Redirect("frmReturnFiled.aspx?swstr=" + swstr + "&id=1&prn=1");
        }
    }
    protected void BtnOk_Click(object sender, EventArgs e)
    {
        MasterReporting.clstaxprint objprint = new MasterReporting.clstaxprint();
        CalriMex.Function.Function Cmn = new CalriMex.Function.Function();
        string T = "";
        // The selected grid value is passed to every report call and, in SMS mode, is sent on as
        // salpha.
        string s1 = Ulc.SelectedValue;
        if (RID == "1")
        {
            T = objprint.Print_GroupsWithdetailsofAllFiles(Server.MapPath(".\\Reports") + "\\clt.rtf", 6, s1, false, swstr, bPrintExcel,busflag);
        }
        else if (RID == "7")
        {
            // Only the query value "1" turns on printUserSystemip; a missing value counts as "0".
            string printUsersIP = "0";
            if (Request.QueryString["printUsersIP"] != null)
                printUsersIP = Request.QueryString["printUsersIP"].ToString();

            if (printUsersIP == "1")
                objprint.printUserSystemip = true;
            else
                objprint.printUserSystemip= false;

            if (smsflag == 0)
            {
                T = objprint.Print_ReturnFiledReportGroupWise(Server.MapPath(".\\WordReport") + "\\clt.rtf", 5, s1, false, Convert.ToInt16(mflagK), swstr, bPrintExcel, entrytype,  modeRet, Convert.ToInt16(qtr), "");
            }
            else
            {
                // The options are appended after prn so they become separate query parameters: prn
                // "1" and swstr "X" give
                // frmRepSMSmaster.aspx?id=2&prn=1&rpttype=5&swstr=X&mmflag=... Response.Redirect
                // ends the request, so displayReport below is not reached.
                string para = prn + "&rpttype=5&swstr=" + swstr.ToString() + "&mmflag=" + mflagK.ToString() + "&entrytype=" + entrytype.ToString() + "&modeRet=" + modeRet.ToString() + "&qtr=" + qtr.ToString() + "&bPrintExcel=" + bPrintExcel.ToString() + "&salpha=" + s1.ToString();
                Response.Redirect("frmRepSMSmaster.aspx?id=2&prn=" + para);
            }
        }
        else if (RID == "8")
        {
            if (smsflag == 0)
            {
                T = objprint.Print_ReturnPendingReportGroupwise(Server.MapPath(".\\WordReport") + "\\clt.rtf", 4, s1, false, swstr, bPrintExcel, "", "", "", qtr, nassyear);
            }
            else
            {
                string para = prn + "&rpttype=4&swstr=" + swstr.ToString() + "&qtr=" + qtr.ToString() + "&bPrintExcel=" + bPrintExcel.ToString() + "&salpha=" + s1.ToString();
                Response.Redirect("frmRepSMSmaster.aspx?id=1&prn=" + para);
            }
        }
        else if (RID == "1p")
        {
            T = objprint.Print_PanListeport(Server.MapPath(".\\WordReport") + "\\clt.rtf",Convert.ToInt16(rpttype), s1, false, allote, swstr, bPrintExcel, busflag);
        }
        // This check stands apart from the chain above. An id that no branch handles leaves T
        // empty, and that empty text still goes on to displayReport or displayExcel.
        if (RID == "26")
        {
            T = objprint.Print_ApplicationUN154GroupWise_11(Server.MapPath(".\\WordReport") + "\\clt.rtf", 4, s1, false, bPrintExcel, "", "", "", trantype, repfl, cpcstatus, Convert.ToString(Session["heading154"]), SoftId);
        }


        if (!bPrintExcel)
        {
            displayReport(this.Page, T);
        }
        else
        {
            displayExcel(this.Page);
        }
    }

    
    /// <summary>
    /// Maps column numbers 1 to 20 to the Excel letters A to T: 3 gives "C", and any other number,
    /// such as 0 or 25, gives "T".
    /// </summary>
    private string Return_excelcol(int col)
    {
        switch (col)
        {
            case 1:
                return "A";
            case 2:
                return "B";
            case 3:
                return "C";
            case 4:
                return "D";
            case 5:
                return "E";
            case 6:
                return "F";
            case 7:
                return "G";
            case 8:
                return "H";
            case 9:
                return "I";
            case 10:
                return "J";
            case 11:
                return "K";
            case 12:
                return "L";
            case 13:
                return "M";
            case 14:
                return "N";
            case 15:
                return "O";
            case 16:
                return "P";
            case 17:
                return "Q";
            case 18:
                return "R";
            case 19:
                return "S";
            case 20:
                return "T";
            default:
                return "T";
        }
    }

    public void displayReport(Page Pg, string retVal)
    {
        // Space stays 0 here, so the PreviewRTF script is chosen; PrintRTF, which takes a space
        // count, would be used only for a positive value.
        int Space = 0;

        // When hdnCheckAX reads "true", the text is placed in HdnStrRTF for objCOUtil to read on
        // the client. The field is found on this control but read through Pg, and the caller
        // passes this.Page.
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;

            // Without a ScriptManager, the script closes the window at startup and only defines
            // Preview_RTF for client code to call. With one, the preview call runs at once.
            if (System.Web.UI.ScriptManager.GetCurrent(Pg) == null)
            {
                // For Normal mode Registration
                string script;
                if (Space > 0)
                    script = "window.close();function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + Space + "); document.getElementById('HdnStrRTF').value = '';}}";
                else
                    script = "window.close();function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", script, true);
            }
            else
            {
                //for Ajax Reg.
                string script = "window.close();if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", script, true);
            }
        }
        else
        {
            // Otherwise the text and the name clt.rtf go into session under sRtfVal and sFilename,
            // the keys that Master_Reports_RTF2 reads, and RTF.aspx is opened in a new window.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (System.Web.UI.ScriptManager.GetCurrent(Pg) == null)
            {
                // For Normal mode Registration
                string script = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", script, true);
            }
            else
            {
                //for Ajax Reg.
                string script = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", script, true);
            }
        }
    }
}
