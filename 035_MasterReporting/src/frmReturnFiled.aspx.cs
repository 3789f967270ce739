/*
 * Sets up a report-selection page for filed returns. On each request it rebuilds its helper, shows
 * or hides buttons by the session user level, and reads swstr, id and prn from the query string.
 * It also wires client-side onclick scripts on the RdoLst1 options and the buttons. Three
 * option-dependent panels start hidden on every request, and on postback the server shows again
 * the one whose option is selected, matching what the client script showed. displayReport hands
 * generated RTF text to the browser, either through a hidden field with a client script or through
 * session values for a new RTF.aspx window.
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

public partial class Master_Reports_frmReturnFiled : System.Web.UI.Page
{
    /// <summary>
    /// prn and swstr are filled only when a query string is present; otherwise they stay null for
    /// the request.
    /// </summary>
    string prn, swstr;
    bool bdoss;
    string RID;
    string sMonthQuar = "";

    /// <summary>
    /// Created anew in Page_Load on every request, because page instances and their fields do not
    /// survive between requests.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn;

    protected void Page_Load(object sender, EventArgs e)
    {   frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        frn.SetDateText(TextBox1);
        frn.SetDateText(TextBox2);

        // When UserLavel is absent from Session, btnsms and chkprintuserip keep the visibility set
        // in the markup; Convert.ToInt16 throws if the stored value is not numeric.
        if (Session["UserLavel"] != null)
        {
            // Users at level 3 lose the SMS button, and every other level sees it.
            if (Convert.ToInt16(Session["UserLavel"]) == 3)
            {
                btnsms.Visible = false;
            }
            else
            {
                btnsms.Visible = true;
            }
            // Only level 1 sees chkprintuserip.
            if (Convert.ToInt16(Session["UserLavel"]) == 1)
            {
                chkprintuserip.Visible = true;
            }
            else
            {
                chkprintuserip.Visible = false;
            }
        }
        // All three optional panels are hidden at the start of every request. The postback block
        // below shows the one whose option is selected, so a panel opened by client script stays
        // open after a round trip.
        pnlalpha.Style.Add("visibility", "hidden");
        pnlcode.Style.Add("visibility", "hidden");
        rdolistbet.Style.Add("visibility", "hidden");
        // HttpCacheability.Server lets the server cache the output while sending no-cache to
        // browsers and proxies.
        Response.Cache.SetCacheability(HttpCacheability.Server); 
        // Any query string at all makes swstr, id and prn required, because ToString on a missing
        // key throws NullReferenceException.
        if (Request.QueryString.Count > 0)
        {
            swstr = Request.QueryString["swstr"].ToString();
            RID = Request.QueryString["id"].ToString();
            prn = Request.QueryString["prn"].ToString();

            // prn "1" sets bdoss true and "2" sets it false; any other value leaves it at its
            // default of false.
            if (prn == "1")
            {
                bdoss = true;
            }
            else if (prn == "2")
            {
                bdoss = false;
            }
        }

        // These are client-side toggles. Options 3, 6 and 8 each reveal one panel (pnlalpha,
        // rdolistbet and pnlcode), and every other option hides all three. The item indexes must
        // match the list order in the markup, and the getElementById calls rely on the controls
        // rendering with exactly these client ids.
        RdoLst1.Items[0].Attributes.Add("onclick", "document.getElementById('pnlcode').style.visibility='hidden';document.getElementById('pnlalpha').style.visibility='hidden';document.getElementById('rdolistbet').style.visibility='hidden';");
        RdoLst1.Items[1].Attributes.Add("onclick", "document.getElementById('pnlcode').style.visibility='hidden';document.getElementById('pnlalpha').style.visibility='hidden';document.getElementById('rdolistbet').style.visibility='hidden';");
        RdoLst1.Items[2].Attributes.Add("onclick", "document.getElementById('pnlcode').style.visibility='hidden';document.getElementById('pnlalpha').style.visibility='hidden';document.getElementById('rdolistbet').style.visibility='hidden';");
        RdoLst1.Items[3].Attributes.Add("onclick", "document.getElementById('pnlcode').style.visibility='hidden';document.getElementById('pnlalpha').style.visibility='visible';document.getElementById('rdolistbet').style.visibility='hidden';");
        RdoLst1.Items[4].Attributes.Add("onclick", "document.getElementById('pnlcode').style.visibility='hidden';document.getElementById('pnlalpha').style.visibility='hidden';document.getElementById('rdolistbet').style.visibility='hidden';");
        RdoLst1.Items[5].Attributes.Add("onclick", "document.getElementById('pnlcode').style.visibility='hidden';document.getElementById('pnlalpha').style.visibility='hidden';document.getElementById('rdolistbet').style.visibility='hidden';");
        RdoLst1.Items[6].Attributes.Add("onclick", "document.getElementById('pnlcode').style.visibility='hidden';document.getElementById('pnlalpha').style.visibility='hidden';document.getElementById('rdolistbet').style.visibility='visible';");
        RdoLst1.Items[7].Attributes.Add("onclick", "document.getElementById('pnlcode').style.visibility='hidden';document.getElementById('pnlalpha').style.visibility='hidden';document.getElementById('rdolistbet').style.visibility='hidden';");
        RdoLst1.Items[8].Attributes.Add("onclick", "document.getElementById('pnlcode').style.visibility='visible';document.getElementById('pnlalpha').style.visibility='hidden';document.getElementById('rdolistbet').style.visibility='hidden';");
        // This mirrors the onclick toggles above on the server, which is needed because the
        // Style.Add calls earlier reset every panel to hidden on each request.
        if (IsPostBack)
        {
            if (RdoLst1.Items[6].Selected)
            {
                rdolistbet.Style.Add("visibility", "visible");
            }

            if (RdoLst1.Items[3].Selected)
            {
                pnlalpha.Style.Add("visibility", "visible");
            }

            if (RdoLst1.Items[8].Selected)
            {
                pnlcode.Style.Add("visibility", "visible");
            }
        }
        else
        {
            // On first load AssYear comes from the first four characters of FinancialYear. Any
            // year after 2010 pins it to 2022, and earlier years add one, so "2009…" gives 2010
            // and "2015…" gives 2022. A missing FinancialYear throws, as does a value shorter than
            // four characters in Substring.
            if (Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)) > 2010) Session["AssYear"] = 2022; else Session["AssYear"] = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)) + 1;
            // rdoyear must contain an item whose value is "2022", or setting SelectedValue throws.
            rdoyear.SelectedValue = "2022";
        }

        // Both buttons call the client-side set_pfun before posting back, passing '0' for preview
        // and '1' for Excel export.
        btnpreview.Attributes.Add("OnClick", "set_pfun('0');");
        btnexcelexport.Attributes.Add("OnClick", "set_pfun('1');");

        // Returning chk_rpttype()'s result means a false result cancels the SMS button's postback.
        btnsms.Attributes.Add("OnClick", "return chk_rpttype();");
    }

    /// <summary>
    /// Maps a 1-based column number to its spreadsheet letter, so 3 gives "C". Only columns 1 to 20
    /// are listed, and any other value, including 0 or 21, yields "T".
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
    /// Sends finished RTF text to the browser in one of two ways. When hdnCheckAX holds "true", the
    /// text goes into the HdnStrRTF hidden field, and a script passes it to objCOUtil.PreviewRTF
    /// and then empties the field so it is not posted back; that call is guarded by the page's
    /// client err variable. Otherwise the text and a file name go into Session and RTF.aspx opens
    /// in a new window. Both paths register under the key "Script1", so one such script is emitted
    /// per request.
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {
        int pagesPerSheet = 0;
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;

            // Without a ScriptManager the script only defines Preview_RTF, which client code on
            // the page has to call; with one, the code is registered to run directly after the
            // postback.
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string CallScript;
                if (pagesPerSheet > 0)
                {
                    CallScript = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + pagesPerSheet + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    CallScript = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                }
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", CallScript, true);

            }
            else
            {
                string sc;
                sc = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", sc, true);
            }

        }
        else
        {
            // These values are stored for the RTF.aspx window opened below, and a later report in
            // the same session overwrites them.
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
    /// Gives the last day number for a month string "1" to "12". February yields "28" in every
    /// case, since no year is passed in, and anything else, such as "04" with a leading zero,
    /// yields an empty string.
    /// </summary>
    private string return_maxDay(string sMonth)
    {
        string sMonthLast = "";
        if (sMonth == "4" || sMonth == "6" || sMonth == "9" || sMonth == "11")
        {
            sMonthLast = "30";
        }
        else if (sMonth == "1" || sMonth == "3" || sMonth == "5" || sMonth == "7" || sMonth == "8" || sMonth == "10" || sMonth == "12")
        {
            sMonthLast = "31";
        }
        else if (sMonth == "2")
        {
            sMonthLast = "28";
        }
        return sMonthLast;
    }
    /// <summary>
    /// Returns the short month name for "1" to "12", so "9" gives "Sep". The match is an exact
    /// string comparison, so padded or out-of-range input returns an empty string.
    /// </summary>
    private string return_Month_nameforRep(string sMonth)
    {
        string sMonthLast = "";
        if (sMonth == "4")
        {
            sMonthLast = "Apr";
        }
        else if (sMonth == "5")
        {
            sMonthLast = "May";
        }
        else if (sMonth == "6")
        {
            sMonthLast = "Jun";
        }
        else if (sMonth == "7")
        {
            sMonthLast = "Jul";
        }
        else if (sMonth == "8")
        {
            sMonthLast = "Aug";
        }
        else if (sMonth == "9")
        {
            sMonthLast = "Sep";
        }
        else if (sMonth == "10")
        {
            sMonthLast = "Oct";
        }
        else if (sMonth == "11")
        {
            sMonthLast = "Nov";
        }
        else if (sMonth == "12")
        {
            sMonthLast = "Dec";
        }
        else if (sMonth == "1")
        {
            sMonthLast = "Jan";
        }
        else if (sMonth == "2")
        {
            sMonthLast = "Feb";
        }
        else if (sMonth == "3")
        {
            sMonthLast = "Mar";
        }



        return sMonthLast;
    }

    /// <summary>
    /// This is the full-name form of the mapping above, so "9" gives "September", and it returns
    /// the same empty string for unrecognised input.
    /// </summary>
    private string return_Month_nameforRepfull(string sMonth)
    {
        string sMonthLast = "";
        if (sMonth == "4")
        {
            sMonthLast = "April";
        }
        else if (sMonth == "5")
        {
            sMonthLast = "May";
        }
        else if (sMonth == "6")
        {
            sMonthLast = "June";
        }
        else if (sMonth == "7")
        {
            sMonthLast = "July";
        }
        else if (sMonth == "8")
        {
            sMonthLast = "August";
        }
        else if (sMonth == "9")
        {
            sMonthLast = "September";
        }
        else if (sMonth == "10")
        {
            sMonthLast = "October";
        }
        else if (sMonth == "11")
        {
            sMonthLast = "November";
        }
        else if (sMonth == "12")
        {
            sMonthLast = "December";
        }
        else if (sMonth == "1")
        {
            sMonthLast = "January";
        }
        else if (sMonth == "2")
        {
            sMonthLast = "February";
        }
        else if (sMonth == "3")
        {
            sMonthLast = "March";
        }

        return sMonthLast;
    }

    /// <summary>
    /// Labels period codes: "13" to "16" are the four quarters, and "6" and "7" are the two halves,
    /// so "14" gives "IInd Quarter". The codes are distinct, so at most one of the separate if
    /// blocks matches, and any other code returns an empty string.
    /// </summary>
    private string return_QuarterRepfull(string sQtr)
    {
        string sQtrLast = "";
        if (sQtr == "13")
        {
            sQtrLast = "Ist Quarter";
        }
        if (sQtr == "14")
        {
            sQtrLast = "IInd Quarter";
        }
        if (sQtr == "15")
        {
            sQtrLast = "IIIrd Quarter";
        }
        if (sQtr == "16")
        {
            sQtrLast = "IVth Quarter";
        }
        if (sQtr == "6")
        {
            sQtrLast = "Ist Half (Apr-Sept)";
        }
        if (sQtr == "7")
        {
            sQtrLast = "IInd Half (Oct-Mar)";
        }
        return sQtrLast;
    }

    protected void RdoLst1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Leaves the page for reports.aspx; Response.Redirect ends the current request.
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("reports.aspx");
    }
}
