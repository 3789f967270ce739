/*
 * Sets up a report page. On each request it hides the alpha panel, shows or hides the SMS button
 * from the session user level, reads swstr, id and prn from the query string, and wires
 * client-side visibility toggles onto the radio list. On first load it also derives
 * Session["AssYear"] from Session["FinancialYear"]. The month, quarter, day and Excel-column
 * helpers map small codes to display strings, falling back to an empty string, or to "T" for
 * columns, when nothing matches. displayReport hands finished RTF text to the browser, either
 * through the HdnStrRTF hidden field and a client objCOUtil call, or through Session["sFilename"]
 * and Session["sRtfVal"] followed by opening RTF.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using MasterReporting;

public partial class Master_Reports_PendingReturn : System.Web.UI.Page
{
    private string prn;
    private string swstr;
    /// <summary>
    /// True when prn is "1" and false when it is "2"; any other prn, or no query string at all,
    /// leaves the default false.
    /// </summary>
    private bool bdoss;
    private string RID;
   

    protected void Page_Load(object sender, EventArgs e)
    {
        // Server cacheability lets the output be cached on the server while clients and proxies
        // are told not to cache it.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        
       

        // The panel is hidden first on every request. The postback branch below turns it back on
        // only when the third radio item is selected, so the server-side state matches what the
        // client toggle last showed.
        pnlalpha.Style.Add("visibility", "hidden");
        if (Session["UserLavel"] != null)
        {
            // A user level of 3 hides the SMS button and any other level shows it. A missing level
            // leaves the markup default, and a non-numeric level makes Convert.ToInt16 throw.
            if (Convert.ToInt16(Session["UserLavel"]) == 3)
            {
                btnsms.Visible = false;
            }
            else {btnsms.Visible = true; }
        }
        // Once any query-string key is present, swstr, id and prn are all read. If one of them is
        // missing, ToString on the null value throws a NullReferenceException.
        if (Request.QueryString.Count > 0)
        {
            swstr = Request.QueryString["swstr"].ToString();
            RID = Request.QueryString["id"].ToString();
            prn = Request.QueryString["prn"].ToString();
            if (prn == "1")
            {
                bdoss = true;
            }
            else if (prn == "2")
            {
                bdoss = false;
            }

        }



        // These handlers assume RdoLst1 has at least five items, or the indexer throws. Only the
        // third item (index 2) makes pnlalpha visible, so the filter panel appears without a
        // postback.
        RdoLst1.Items[0].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='hidden'");
        RdoLst1.Items[1].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='hidden'");
        RdoLst1.Items[2].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='visible'");
        RdoLst1.Items[3].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='hidden'");
        RdoLst1.Items[4].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='hidden'");

        if (IsPostBack)
        {
            if (RdoLst1.Items[2].Selected)
            {
                pnlalpha.Style.Add("visibility", "visible");
            }
            
        }
        else
        {
            // The first four characters of the financial year are taken as its starting year.
            // Above 2010 the assessment year is fixed at 2022; otherwise it is the next year, so
            // "2009-10" gives 2010. A value that is shorter than four characters or not numeric
            // throws here.
            if (Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)) > 2010)
            {
                Session["AssYear"] = 2022;
            }
            else
            {
                Session["AssYear"] = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)) + 1;
            }
           
            // On first load the year selector is set to 2022, whatever AssYear was computed above.
            rdoyear.SelectedValue = "2022";
            
        }
        // Each button calls the client function set_pfun before posting back, with '0' for preview
        // and '1' for Excel export.
        btnpreview.Attributes.Add("OnClick", "set_pfun('0');");
        btnexcelexport.Attributes.Add("OnClick", "set_pfun('1');");
    }

    private string return_MaxDateinMonth()
    {
        string sMonRep = "";
        return sMonRep;
    }
    /// <summary>
    /// Maps a month number from "1" to "12" to its full name. Any other string, such as "04" or "
    /// 4", gives an empty string.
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
    private string return_QuarterRepfull(string sQtr)
    {
        string sQtrRep = "";

        // Codes 13 to 16 name the four quarters, and 6 and 7 name the two halves. The checks are
        // separate ifs, but the codes are distinct, so at most one matches; any other code gives
        // an empty string.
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
    /// <summary>
    /// Maps a one-based column number from 1 to 20 to its letter. Every other number, including 0
    /// and negatives, falls to the default and also gives "T".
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
    /// Gives the last day of a month number as text. February gives "28" in every year, and any
    /// unmatched input gives an empty string.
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
    /// Short-name counterpart of return_Month_nameforRepfull, with the same exact-match rule on "1"
    /// to "12".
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
    /// Chooses how the RTF text reaches the browser. If hdnCheckAX reads "true", the text goes into
    /// the HdnStrRTF hidden field, and the startup script passes it to objCOUtil.PreviewRTF and
    /// then clears the field. Otherwise the text and the name clt.rtf go into session, and the
    /// script opens RTF.aspx in a new window.
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {
        int cntrl = 0;

        if (this.FindControl("hdnCheckAX") != null)
        {
            if (((HiddenField)(Pg.FindControl("hdnCheckAX"))).Value == "true")
            {
                ((HiddenField)(Pg.FindControl("HdnStrRTF"))).Value = retVal;
                // Without a ScriptManager the script only defines Preview_RTF for the page to call
                // later. With a ScriptManager the same body runs straight away as a startup
                // script.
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

                    // Because of the shared key "Script1", a second registration with this type in
                    // the same response is ignored.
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
                // sFilename and sRtfVal are the same session keys that excelFile.aspx.cs reads to
                // build its download.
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

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        // Response.Redirect ends the current response here, so nothing after it in this request
        // runs.
        Response.Redirect("reports.aspx");
    }
}
