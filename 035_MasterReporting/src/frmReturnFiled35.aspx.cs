/*
 * Drives a returns-filed report page. Page_Load hides the alpha panel, wires client toggles so
 * that only the fourth radio item shows it, and on first load derives Session["AssYear"] from
 * Session["FinancialYear"]. btnpreview_Click stores the chosen year and asks
 * clstaxprint.Print_ReturnFiledReportform35 for the report, using the clt.rtf template and a mode
 * from 0 to 3 taken from the radio list. It then hands the RTF text to displayReport, or calls
 * displayExcel when the Excel button raised the event. displayReport passes the text to the
 * browser either through the HdnStrRTF hidden field or through session and RTF.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using MasterReporting;

public partial class Master_Reports_frmReturnFiled35 : System.Web.UI.Page
{
    private string prn;
    private string swstr;
    private bool bdoss;
    private string RID;
    /// <summary>
    /// Reset to an empty string on each report click.
    /// </summary>
    private string sMonthQuar;


    protected void Page_Load(object sender, EventArgs e)
    {
        // Hidden at the start of every request and shown again below on postback when the fourth
        // item is selected, which keeps the server state in step with the client toggle.
        pnlalpha.Style.Add("visibility", "hidden");
        // RdoLst1 must have at least four items. Index 3 is the choice that uses the alpha text
        // box.
        RdoLst1.Items[0].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='hidden';");
        RdoLst1.Items[1].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='hidden';");
        RdoLst1.Items[2].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='hidden';");
        RdoLst1.Items[3].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='visible';");

        if (IsPostBack)
        {
            if (RdoLst1.Items[3].Selected)
            {
                pnlalpha.Style.Add("visibility", "visible");
            }
        }
        else
        {
            // Above 2010 the assessment year is fixed at 2011; otherwise it is the starting year
            // plus one, so "2008-09" gives 2009. A FinancialYear that is too short or not numeric
            // throws here.
            if (Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)) > 2010)
            {
                Session["AssYear"] = 2011;
            }
            else
            {
                Session["AssYear"] = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)) + 1;
            }
            // On first load the selector shows 2011 regardless of the computed AssYear. The click
            // handler later replaces AssYear with the selector's value.
            rdoyear.SelectedValue = "2011";
        }

        btnpreview.Attributes.Add("OnClick", "set_pfun('0');");

    }


    protected void btnpreview_Click(object sender, EventArgs e)
    {
        bool pcondition = true;
        try
        {
            bool OnlyExcel = false;
            // The same handler serves both buttons; comparing the sender tells the Excel button
            // apart.
            if (sender.Equals(this.btnexcelexport))
            {
                OnlyExcel = true;
            }

            // Stored as a string here, replacing the integer that Page_Load put in the session.
            Session["AssYear"] = rdoyear.SelectedValue.ToString();

           

            clstaxprint cltaxprt = new clstaxprint();
            string sTmplFileText = "";
            sMonthQuar = "";
            // If no item is selected, no branch runs and sTmplFileText stays empty; that empty
            // text is then passed on as the report.
            if (RdoLst1.Items[0].Selected)
            {
                // Each branch passes the template path and a mode equal to the selected item's
                // index. Only mode 3 passes the alpha text.
                sTmplFileText = cltaxprt.Print_ReturnFiledReportform35(Server.MapPath(".\\WordReport") + "\\clt.rtf", 0, "", OnlyExcel);
            }
            else if (RdoLst1.Items[1].Selected)
            {
                sTmplFileText = cltaxprt.Print_ReturnFiledReportform35(Server.MapPath(".\\WordReport") + "\\clt.rtf", 1, "", OnlyExcel);
            }
            else if (RdoLst1.Items[2].Selected)
            {
                sTmplFileText = cltaxprt.Print_ReturnFiledReportform35(Server.MapPath(".\\WordReport") + "\\clt.rtf", 2, "", OnlyExcel);
            }
            else if (RdoLst1.Items[3].Selected)
            {
                sTmplFileText = cltaxprt.Print_ReturnFiledReportform35(Server.MapPath(".\\WordReport") + "\\clt.rtf", 3, txtalpha.Text, OnlyExcel);
            }
        
            // Preview sends the returned RTF text on; the Excel path calls displayExcel, which
            // takes only the page.
            if ((!OnlyExcel) && pcondition == true)
            {
                displayReport(this.Page, sTmplFileText);
            }
            else if (pcondition == true)
            {
                displayExcel(this.Page);
            }
        }
        catch (Exception ex)
        {
            // Any failure while building or showing the report is traced and turned into one
            // generic alert, so the page still renders.
            System.Diagnostics.Trace.TraceError(ex.ToString());
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ErrScript", "alert('The report could not be generated.');", true);
        }

    }

    /// <summary>
    /// Gives letters A to T for columns 1 to 20; any other number also yields "T".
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
    /// <summary>
    /// Sends RTF text to the browser. With hdnCheckAX set to "true", it fills HdnStrRTF and scripts
    /// objCOUtil.PreviewRTF, clearing the field afterwards. Otherwise it puts clt.rtf and the text
    /// into session and scripts a window.open of RTF.aspx. Every path registers under the key
    /// "Script1".
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {
        int cntrl = 0;

        if (this.FindControl("hdnCheckAX") != null)
        {
            if (((HiddenField)(Pg.FindControl("hdnCheckAX"))).Value == "true")
            {
                ((HiddenField)(Pg.FindControl("HdnStrRTF"))).Value = retVal;
                // A page with no ScriptManager gets only a Preview_RTF function definition. With a
                // ScriptManager, the script body runs as soon as the response loads.
                if (ScriptManager.GetCurrent(Pg) == null)
                {

                    string sScript;

                    if (cntrl > 0)
                    {
                        sScript = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + cntrl + "); document.getElementById('HdnStrRTF').value = '';}}";
                    }
                    else
                    {
                        sScript = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                    }

                    Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", sScript, true);
                }
                else
                {
                    string sScript;
                    sScript = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                    ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", sScript, true);
                }
            }
            else
            {
                // sFilename and sRtfVal are also the session keys that excelFile.aspx.cs reads.
                Session["sFilename"] = "clt.rtf";
                Session["sRtfVal"] = retVal;

                if (ScriptManager.GetCurrent(Pg) == null)
                {
                    string sScript;
                    sScript = "function Preview_RTF(){window.open('RTF.aspx');}";
                    Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", sScript, true);
                }
                else
                {
                    string sScript;
                    sScript = "window.open('RTF.aspx');";
                    ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", sScript, true);
                }
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;

            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string sScript;
                sScript = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", sScript, true);
            }
            else
            {
                string sScript;
                sScript = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", sScript, true);
            }
        }
    }

    /// <summary>
    /// Gives the last day of the month as text. February is "28" in every year, and unmatched input
    /// gives an empty string.
    /// </summary>
    private string return_maxDay(string sMonth)
    {
        string sqlmaxday = "";
        if ((sMonth == "4") || (sMonth == "6") || (sMonth == "9") || (sMonth == "11"))
        {
            sqlmaxday = "30";
        }
        else if ((sMonth == "1") || (sMonth == "3") || (sMonth == "5") || (sMonth == "7") || (sMonth == "8") || (sMonth == "10") || (sMonth == "12"))
        {
            sqlmaxday = "31";
        }
        else if (sMonth == "2")
        {
            sqlmaxday = "28";
        }

        return sqlmaxday;
    }
    /// <summary>
    /// Gives short month names for exactly "1" to "12"; anything else, such as "04", returns an
    /// empty string.
    /// </summary>
    private string return_Month_nameforRep(string sMonth)
    {
        string sMonRep = "";
        if (sMonth == "4")
        {
            sMonRep = "Apr";
        }
        else if (sMonth == "5")
        {
            sMonRep = "May";
        }
        else if (sMonth == "6")
        {
            sMonRep = "Jun";
        }
        else if (sMonth == "7")
        {
            sMonRep = "Jul";
        }
         else if (sMonth == "8")
        {
            sMonRep = "Aug";
        }
        else if (sMonth == "9")
        {
            sMonRep = "Sep";
        }
        else if (sMonth == "10")
        {
            sMonRep = "Oct";
        }
        else if (sMonth == "11")
        {
            sMonRep = "Nov";
        }
        else if (sMonth == "12")
        {
            sMonRep = "Dec";
        }
        else if (sMonth == "1")
        {
            sMonRep = "Jan";
        }
        else if (sMonth == "2")
        {
            sMonRep = "Feb";
        }
        else if (sMonth == "3")
        {
            sMonRep = "Mar";
        }
        return sMonRep;
    }
    /// <summary>
    /// Gives full month names, with the same exact-match rule on "1" to "12".
    /// </summary>
    private string return_Month_nameforRepfull(string sMonth)
    {
        string sMonRep = "";
        if (sMonth == "4")
        {
            sMonRep = "April";
        }
        else if (sMonth == "5")
        {
            sMonRep = "May";
        }
        else if (sMonth == "6")
        {
            sMonRep = "June";
        }
        else if (sMonth == "7")
        {
            sMonRep = "July";
        }
        else if (sMonth == "8")
        {
            sMonRep = "Augst";
        }
        else if (sMonth == "9")
        {
            sMonRep = "September";
        }
        else if (sMonth == "10")
        {
            sMonRep = "October";
        }
        else if (sMonth == "11")
        {
            sMonRep = "November";
        }
        else if (sMonth == "12")
        {
            sMonRep = "December";
        }
        else if (sMonth == "1")
        {
            sMonRep = "January";
        }
        else if (sMonth == "2")
        {
            sMonRep = "February";
        }
        else if (sMonth == "3")
        {
            sMonRep = "March";
        }
        return sMonRep;
    }
    /// <summary>
    /// Codes 13 to 16 give the quarters and 6 and 7 give the halves; any other code gives an empty
    /// string.
    /// </summary>
    private string return_QuarterRepfull(string sQtr)
    {
        string sQtrRep = "";

        if (sQtr == "13")
        {
            sQtrRep = "Ist Quarter";
        }
        if (sQtr == "14")
        {
            sQtrRep = "IInd Quarter";
        }
        if (sQtr == "15")
        {
            sQtrRep = "IIIrd Quarter";
        }
        if (sQtr == "16")
        {
            sQtrRep = "IVth Quarter";
        }
        if (sQtr == "6")
        {
            sQtrRep = "Ist Half (Apr-Sept)";
        }
        if (sQtr == "7")
        {
            sQtrRep = "IInd Half (Oct-Mar)";
        }

        return sQtrRep;
    }

    protected void RdoLst1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        // Redirect ends the response, so no later page processing runs.
        Response.Redirect("reports.aspx");
    }
}
