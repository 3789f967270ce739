/*
 * Builds the application 154 report as RTF text or Excel output, using the filters chosen on three
 * radio lists. btnpreview_Click turns the selections into numeric codes and either prints at once,
 * hands a query string to client script for a ward or group selection page, or stores the codes in
 * session and redirects to a party selection page. That page returns here with codeno while
 * Session["printfromselectparty"] is 1, and Page_Load then reprints from the stored codes for that
 * one party. displayReport chooses between a client-side preview and a separate RTF.aspx page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
public partial class Master_OfficeAssistance_frmRepapp154 : System.Web.UI.Page
{
    /// <summary>
    /// Set only in the select-party return path, from the codeno in the query string.
    /// </summary>
    string sCodeno;
    /// <summary>
    /// Party code kept in Session["gsCodeno"] across postbacks and used by BtnExit_Click to return
    /// to the calling form.
    /// </summary>
    string gsCodeno;
    /// <summary>
    /// Every path through Page_Load reloads this from Session["SoftwareId"]; a missing session
    /// value gives 0, not this default of 1.
    /// </summary>
    int SoftId = 1;
    protected void Page_Load(object sender, EventArgs e)
    {  
        if (!IsPostBack)
        {
            // On a normal first visit codeno must be in the query string, since ToString on a
            // missing key throws.
            if (Convert.ToInt16(Session["printfromselectparty"])==0)
            {
                gsCodeno = Request.QueryString["codeno"].ToString();
                SoftId = Convert.ToInt16(Session["SoftwareId"]);
                Session["gsCodeno"] = gsCodeno;
            }
            else
            {
                gsCodeno = Convert.ToString(Session["gsCodeno"]);
                SoftId = Convert.ToInt16(Session["SoftwareId"]);
            }
        }
        else
        {
            gsCodeno = Convert.ToString(Session["gsCodeno"]);
            SoftId = Convert.ToInt16(Session["SoftwareId"]);
        }
        // Runs only when the party selection page has sent a code back and btnpreview_Click set
        // the flag to 1; every other value is restored from session.
        if (Convert.ToString(Request.QueryString["codeno"]) != "" && Convert.ToString(Request.QueryString["codeno"]) != null && Convert.ToInt16(Session["printfromselectparty"]) == 1)
        {
            string _Heading = Convert.ToString(Session["heading154"]);
            int _TranType = Convert.ToInt16(Session["trantype"]), _Fl_Repdone = Convert.ToInt16(Session["repfl"]), _CPCStatus = Convert.ToInt16(Session["cpcstatus"]);
            bool _Excel = false;
            // Only "1" turns on Excel output; any other stored value leaves it off.
            if (Convert.ToString(Session["bPrintExcel"]) != null)
            {
                if (Convert.ToString(Session["bPrintExcel"]) == "0")
                    _Excel = false;
                else if (Convert.ToString(Session["bPrintExcel"]) == "1")
                    _Excel = true;
            }
            MasterReporting.clstaxprint clplk = new MasterReporting.clstaxprint();
            string retVal = "";
            sCodeno = Request.QueryString["codeno"].ToString();
            // The flag is cleared before printing so that later loads and postbacks do not print
            // again.
            Session["printfromselectparty"] = "0";
            // Mode 5 prints for the single party code just returned.
            retVal = clplk.Print_ApplicationUN154_11(Server.MapPath(".\\WordReport") + "\\clt.rtf", 5, sCodeno, false, _Excel, "", "", "", _TranType, _Fl_Repdone, _CPCStatus, _Heading, SoftId);
            if (!_Excel)
                displayReport(this.Page, retVal);
            else
                displayExcel(this.Page);
        }
        // The Excel button runs client set_pfun('1') before posting back to btnpreview_Click.
        btnexcelexport.Attributes.Add("OnClick", "set_pfun('1');");
    }


    /// <summary>
    /// Shared by the preview and Excel buttons; the sender decides the output type. Items 0, 1 and
    /// 3 of RdoLst1 print at once, items 2 and 4 leave a URL in hidden fields for client script,
    /// and item 5 leaves through the party selection page.
    /// </summary>
    protected void btnpreview_Click(object sender, EventArgs e)
   
{
        string retVal = "";
        bool MyAjax = true;
        string _wPara = "RTF.aspx";
        string _flag = "0";
        bool _Excel = false;
        int _TranType = 0, _Fl_Repdone = -1, _CPCStatus = 0;
     Session["printfromselectparty"] = "0";
        // Accounting status: item 1, 2 or 3 gives the same number; item 0 or no selection keeps 0.
        if (rdoacc.Items[1].Selected == true)
            _CPCStatus = 1;
        else if (rdoacc.Items[2].Selected == true)
            _CPCStatus = 2;
        else if (rdoacc.Items[3].Selected == true)
            _CPCStatus = 3;
        // Item 0 gives -1, item 1 gives 0, item 2 gives 5; with no selection the value stays 0.
        if (RDOMODE.Items[0].Selected == true)
            _TranType = -1;
        else if (RDOMODE.Items[1].Selected == true)
            _TranType = 0;
        else if (RDOMODE.Items[2].Selected == true)
            _TranType = 5;
        string _Heading = "";
        // Item n of RdoLstall gives flag n and its own text as the heading; with nothing selected
        // the flag stays -1 and the heading is empty.
        if (RdoLstall.Items[0].Selected == true)
        {
            _Heading = RdoLstall.Items[0].Text;
            _Fl_Repdone = 0;
        }
        else if (RdoLstall.Items[1].Selected == true)
        {
            _Heading = RdoLstall.Items[1].Text;
            _Fl_Repdone = 1;
        }
        else if (RdoLstall.Items[2].Selected == true)
        {
            _Heading = RdoLstall.Items[2].Text;
            _Fl_Repdone = 2;
        }
        else if (RdoLstall.Items[3].Selected == true)
        {
            _Heading = RdoLstall.Items[3].Text;
            _Fl_Repdone = 3;
        }
        else if (RdoLstall.Items[4].Selected == true)
        {
            _Heading = RdoLstall.Items[4].Text;
            _Fl_Repdone = 4;
        }
        else if (RdoLstall.Items[5].Selected == true)
        {
            _Heading = RdoLstall.Items[5].Text;
            _Fl_Repdone = 5;
        }
        Session["heading154"] = _Heading;
        if (sender.Equals(btnexcelexport))
            _Excel = true;
        MasterReporting.clstaxprint clplk = new MasterReporting.clstaxprint();
        if (RdoLst1.Items[0].Selected == true)
        {
            retVal = clplk.Print_ApplicationUN154_11(Server.MapPath(".\\WordReport") + "\\clt.rtf", 0, "", false, _Excel, "", "", "", _TranType, _Fl_Repdone, _CPCStatus, _Heading,SoftId);

        }
        else if (RdoLst1.Items[1].Selected == true)
        {

            retVal = clplk.Print_ApplicationUN154_11(Server.MapPath(".\\WordReport") + "\\clt.rtf", 1, "", false, _Excel, "", "", "", _TranType, _Fl_Repdone, _CPCStatus, _Heading, SoftId);
        }
        else if (RdoLst1.Items[2].Selected == true)
        {
            // For example, with no Excel, type -1, flag 0, status 0 and SoftId 1 this gives
            // "...?rid=26&prn=2&bPrintExcel=False&trantype=-1&repfl=0&cpcstatus=0&SoftId=1", since
            // a bool joins a string as "False" or "True".
            _wPara = "../reports/frmrepSelectWard.aspx?rid=26&prn=2&bPrintExcel=" + _Excel + "&trantype=" + _TranType + "&repfl=" + _Fl_Repdone + "&cpcstatus=" + _CPCStatus + "&SoftId="+SoftId;
            _flag = "1";
            // Client script reads QryStr and mFlag after the postback; with MyAjax false no report
            // is shown from here.
            QryStr.Value = _wPara;
            mFlag.Value = _flag;
            MyAjax = false;
        }
        else if (RdoLst1.Items[3].Selected == true)
        {
            retVal = clplk.Print_ApplicationUN154GroupWise_11(Server.MapPath(".\\WordReport") + "\\clt.rtf", 3, "", false, _Excel, "", "", "", _TranType, _Fl_Repdone, _CPCStatus, _Heading, SoftId);
        }
        else if (RdoLst1.Items[4].Selected == true)
        {
            _wPara = "../reports/frmGroupSelect.aspx?rid=26&prn=2&bPrintExcel=" + _Excel + "&trantype=" + _TranType + "&repfl=" + _Fl_Repdone + "&cpcstatus=" + _CPCStatus + "&SoftId=" + SoftId;
            _flag = "1";
            QryStr.Value = _wPara;
            mFlag.Value = _flag;
            MyAjax = false;
        }
        else if (RdoLst1.Items[5].Selected == true)
        {
            // Page_Load reads these session keys when the party selection page sends the user back
            // with a code.
            Session["trantype"] = _TranType;
            Session["repfl"] = _Fl_Repdone;
            Session["cpcstatus"] = _CPCStatus;
            Session["heading154"] = _Heading;
            if (!_Excel)
                Session["bPrintExcel"] = "0";
            else
                Session["bPrintExcel"] = "1";
            Session["printfromselectparty"] = "1";
            // FormName and ExitForm both point back to this page, so selecting a party returns
            // here with codeno.
            Response.Redirect("../../Master/Forms/FrmSelectParty.aspx?FormName=~/Master/OfficeAssistance/frmRepapp154.aspx&ExitForm=~/Master/OfficeAssistance/frmRepapp154.aspx");
            MyAjax = false;

        }

        // When MyAjax is false, only the hidden fields or the redirect carry the request further.
        if (!_Excel && MyAjax)
            displayReport(this.Page, retVal);
        else if (MyAjax)
            displayExcel(this.Page);
    }
    /// <summary>
    /// Maps a column number to its spreadsheet letter, 1 to "A" up to 20 to "T"; any other number,
    /// such as 0 or 25, also gives "T".
    /// </summary>
    private string Return_excelcol(int col)
    {
        switch (col)
        {
            case 1: return "A";
            case 2: return "B";
            case 3: return "C";
            case 4: return "D";
            case 5: return "E";
            case 6: return "F";
            case 7: return "G";
            case 8: return "H";
            case 9: return "I";
            case 10: return "J";
            case 11: return "K";
            case 12: return "L";
            case 13: return "M";
            case 14: return "N";
            case 15: return "O";
            case 16: return "P";
            case 17: return "Q";
            case 18: return "R";
            case 19: return "S";
            case 20: return "T";

        }
        return "T";
    }

    /// <summary>
    /// The report text takes one of two paths: with hidden field hdnCheckAX set to "true" it goes
    /// to the browser in HdnStrRTF for client object objCOUtil to preview, then the field is
    /// cleared; otherwise it is kept in session for RTF.aspx, opened in a new window.
    /// </summary>
    public void displayReport(System.Web.UI.Page Pg, string retVal)
    {
        int nPaperW = 0; string meth = "";
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")//New ActiveX Method
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            // Without a ScriptManager the script only defines Preview_RTF, which client code must
            // call; during an AJAX request it runs at once.
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                //Plain JavaScript - 
                if (nPaperW > 0)
                    meth = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + nPaperW + "); document.getElementById('HdnStrRTF').value = '';}}";
                else
                    meth = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                // Both paths use the key "Script1", so one request registers only one such script.
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", meth, true);
            }
            else
            {
                //AJAX 
                meth = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", meth, true);
            }

        }
        else //Old Method through server ActiveX Object
        {
            // RTF.aspx reads the file name and the report text from these session keys.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;

            if (ScriptManager.GetCurrent(Pg) == null)//Plain JavaScript - 
            {
                meth = "function Preview_RTF(){window.open('../Reports/RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", meth, true);
            }
            else//AJAX 
            {
                meth = "window.open('../Reports/RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", meth, true);
            }
        }
    }


    /// <summary>
    /// Stores SoftId back in session and returns to Application154.aspx with the party code and
    /// software id.
    /// </summary>
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        Session["SoftwareId"]= SoftId;
        string redirectTo = "?codeno=" + gsCodeno + "&SoftwareId=" + SoftId;
        Response.Redirect("Application154.aspx" + redirectTo);
    }

}
