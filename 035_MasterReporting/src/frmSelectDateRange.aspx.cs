/*
 * Collects a from/to date range for the returns-filed report and then either builds the report or
 * forwards the request to frmRepSMSmaster.aspx. Page_Load copies the report settings from the
 * query string into fields on every request, because fields are not kept between postbacks, and
 * btnok_Click uses those fields to call Print_ReturnFiledReport. The resulting RTF text goes to
 * displayReport, or displayExcel runs when Excel output was requested. Convert_Date and
 * Return_MonName turn the typed dates into day-monthname-year form for the range string.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;

using System.Web.UI.WebControls;

using Writer = NativeExcel.Writer;
using CalriMex;

public partial class Master_Reports_frmSelectDateRange : System.Web.UI.Page
{
    string RID;
    string prn;
    short bid;
    string mmflag, swstr;
    bool bPrintExcel;
    string bPrintExcels;
    int entrytype;
    short modeRet;
    /// <summary>
    /// A value of 0 selects the normal print path; any other value sends OK to frmRepSMSmaster.aspx
    /// and lets Cancel post back.
    /// </summary>
    int smsflag =0;
    int qtr = 0;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Any query string makes rid and prn required, and a missing one throws in ToString.
        if (Request.QueryString.Count > 0)
        {
            RID = Request.QueryString["rid"].ToString();
            prn = Request.QueryString["prn"].ToString();
        }
        if (Request.QueryString["bPrintExcel"] != null)
        {
            bPrintExcels = Request.QueryString["bPrintExcel"].ToString();
            // Only a case-insensitive "true" turns Excel output on; any other value leaves it
            // false.
            if (bPrintExcels.ToLower() == "true")
            {
                bPrintExcel = true;
            }
        }
        if(Request.QueryString["smsflag"]!=null)
        {
            // The numeric parameters go through Convert.ToInt16, so a non-numeric or out-of-range
            // value throws FormatException or OverflowException.
            smsflag = Convert.ToInt16(Request.QueryString["smsflag"].ToString());
        }
        if (Request.QueryString["modeRet"] != null)
        {
            modeRet = Convert.ToInt16(Request.QueryString["modeRet"].ToString());
        }
        if (Request.QueryString["mmflag"] != null)
        {
            mmflag = Request.QueryString["mmflag"].ToString();
        }
        if (Request.QueryString["bid"] != null)
        {
            bid = Convert.ToInt16(Request.QueryString["bid"].ToString());
        }
        if (Request.QueryString["entrytype"] != null)
        {
            entrytype = Convert.ToInt16(Request.QueryString["entrytype"].ToString());
            
        }
        if (Request.QueryString["swstr"] != null)
        {
            swstr = Request.QueryString["swstr"].ToString();
        }
        if (Request.QueryString["qtr"] != null)
        {
            qtr = Convert.ToInt16(Request.QueryString["qtr"].ToString());
        }
        if(!IsPostBack)
        {
            // For report id 22, the first load fills in the widest range, from 01/01/1900 to
            // today.
            if (RID == "22")
            {
                txtdatefrom.Text = "01/01/1900";
                txtdateto.Text = (DateTime.Today).ToShortDateString();
            }

        }
        // Without the SMS flag, Cancel closes the window on the client; with it, returning true
        // lets the postback reach Btncancel_Click.
        if (smsflag ==0)
        Btncancel.Attributes.Add("OnClick", "javascript:window.close()");
        else
            Btncancel.Attributes.Add("OnClick", "return true;");
        btnok.Attributes.Add("OnClick", "set_pfun('0');");
    }
    protected void btnok_Click(object sender, EventArgs e)
    {
        string busrresponse = "";
        MasterReporting.clstaxprint CompanyInfo = new MasterReporting.clstaxprint();
        string qstr = "";
        string salpha;
        // Builds the range string from both dates as typed, then both dates converted, with the
        // end time set to 23:59:59 so the last day is covered to its final second. For example,
        // "05/04/2023" and "31/03/2024" give "05/04/2023~31/03/2024~05-Apr-2023~31-Mar-2024
        // 23:59:59 ", trailing space included.
        salpha = txtdatefrom.Text + "~" + txtdateto.Text + "~" + Convert_Date(txtdatefrom.Text) + "~" + Convert_Date(txtdateto.Text) + " 23:59:59 ";
        if (smsflag ==0)
        {
            string printUsersIP = "0";
            if (Request.QueryString["printUsersIP"] != null)
            {
                printUsersIP = Request.QueryString["printUsersIP"].ToString();
            }
            // Only the exact value "1" switches on printing of the user's system IP.
            if (printUsersIP == "1")
            {
                CompanyInfo.printUserSystemip = true;
            }
            else
            {
                CompanyInfo.printUserSystemip = false;
            }
            // Convert.ToInt16 on a null mmflag returns 0, so leaving mmflag out does not throw at
            // this call.
            qstr = CompanyInfo.Print_ReturnFiledReport(Server.MapPath(".\\WordReport") + "\\clt.rtf", 6, salpha, false, Convert.ToInt16(mmflag), bid, swstr, bPrintExcel, entrytype, modeRet, "",Convert.ToInt16(qtr));
        }
        else
        {
            // Here swstr and mmflag must be present, since ToString on null throws. prn is placed
            // right after prn= in the target URL, so the pieces after it arrive at
            // frmRepSMSmaster.aspx as separate query parameters.
            busrresponse = prn + "&rpttype=6&swstr=" + swstr.ToString() + "&bid=" + bid.ToString() + "&mmflag=" + mmflag.ToString() + "&entrytype=" + entrytype.ToString() + "&modeRet=" + modeRet.ToString() + "&bPrintExcel=" + bPrintExcel.ToString() + "&salpha=" + salpha.ToString() + "&qtr=" + qtr.ToString();
            // Redirect ends the request, so the display steps below run only on the print path.
            Response.Redirect("frmRepSMSmaster.aspx?id=2&prn=" + busrresponse);
        }
        QryStr.Value = "";
        if (!bPrintExcel)
        {
            displayReport(this.Page, qstr);
        }
        else
        {
            displayExcel(this.Page);
        }
    }

    /// <summary>
    /// This is the same 1-to-20 column-letter table as on frmReturnFiled, with "T" for any other
    /// value.
    /// </summary>
    private string Return_excelcol(int col)
    {
        int rd = col;
        switch (rd)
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
        }
        return "T";
    }
    /// <summary>
    /// Works like frmReturnFiled's version, except that on the hidden-field path the registered
    /// script first calls window.close().
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {
        int pagesPerSheet = 0;
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;

            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string CallScript;
                if (pagesPerSheet > 0)
                {
                    CallScript = "window.close();function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + pagesPerSheet + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    CallScript = "window.close();function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                }
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", CallScript, true);

            }
            else
            {
                string sc;
                sc = "window.close();if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", sc, true);
            }

        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string CallScript = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", CallScript, true);
            }
            else
            {
                string sc = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", sc, true);
            }
        }
    }

    /// <summary>
    /// Relies on fixed positions in a dd/MM/yyyy string: characters 0-1 hold the day, 3-4 the month
    /// and 6-9 the year, so "05/04/2023" becomes "05-Apr-2023". Text shorter than ten characters
    /// throws in Substring, and a non-numeric month throws FormatException. A month outside 1-12
    /// leaves the name empty, giving "05--2023".
    /// </summary>
    private string Convert_Date(string sdate)
    {
        string sd = sdate.Substring(0, 2);
        sd += "-" + Return_MonName(Convert.ToInt16(sdate.Substring(3, 2)));
        sd += "-" + sdate.Substring(6, 4);
        return sd;
    }

    /// <summary>
    /// Returns the three-letter name for months 1 to 12 and an empty string for any other number.
    /// </summary>
    private string Return_MonName(int i)
    {
        string sMon = "";

        switch (i)
        {
            case 1:
                sMon = "Jan";
                break;
            case 2:
                sMon = "Feb";
                break;
            case 3:
                sMon = "Mar";
                break;
            case 4:
                sMon = "Apr";
                break;
            case 5:
                sMon = "May";
                break;
            case 6:
                sMon = "Jun";
                break;
            case 7:
                sMon = "Jul";
                break;
            case 8:
                sMon = "Aug";
                break;
            case 9:
                sMon = "Sep";
                break;
            case 10:
                sMon = "Oct";
                break;
            case 11:
                sMon = "Nov";
                break;
            case 12:
                sMon = "Dec";
                break;
        }

        return sMon;
    }
    /// <summary>
    /// Returns to frmReturnFiled.aspx with the same swstr and the fixed values id=1 and prn=1,
    /// which that page reads as bdoss true.
    /// </summary>
    protected void Btncancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("frmReturnFiled.aspx?swstr=" + swstr + "&id=1&prn=1");
    }
}
