/*
 * Lets a user choose bills by number range, financial year, month, date range and group, then
 * preview or print them. On the first load it fills the month and year lists and fills in the
 * group from the decrypted query string. The show and print buttons share btnshowbill_Click, which
 * runs UspBillMaster with query type BillIdByNoMrange, joins the returned bill_id values with '~'
 * and renders them as RTF through clsPrint. The result goes to the client control through a hidden
 * field, to a popup page through session or, for 25 or more bills with a custom format, to an
 * alert that gives a file path held in session.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.Specialized;
using System.Collections.Generic;   
using CalriMex.CommFunctions ;
using CalriMex.Function;
public partial class Bill_frmSelectBillNoRange : System.Web.UI.Page ,System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Printing many bills can take long, so the server script limit is raised to the largest
        // Int32.
        Server.ScriptTimeout = Int32.MaxValue;

        NameValueCollection coll;
        if (!IsPostBack)
        {
            if (Session["ActiveXVersion"] != null) ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else ActiveXVersion.Value = "1";


            // The second radio option is selected before set_period runs, because set_period reads
            // Rdorpttype.SelectedValue to decide which months to offer.
            Rdorpttype.SelectedIndex = 1;

            set_period();
          
            frontEndFunctions Obj = new frontEndFunctions();
            coll = Obj.FQSDecrypt(this.Request.QueryString);
            // GrpCode comes from the encrypted query string, which is decrypted by FQSDecrypt. An
            // absent key leaves the group box unchanged.
            if (Convert.ToString(coll["GrpCode"]) != "" && Convert.ToString(coll["GrpCode"]) != null )
                TxtGrpNo.Text = Convert.ToString(coll["GrpCode"]); 
           
        }
        else ScriptManager1.AsyncPostBackTimeout = 90000;

        // The client-side check receives the year and month list ids; if it returns false, the
        // postback is cancelled.
        btnshowbill.Attributes.Add("onClick", "return ValidatePage('" + DdlYear.ClientID + "','" + ddlmonth.ClientID + "');");
    }
    protected void BtnSelectParty_Click(object sender, EventArgs e)
    {
        // This page is passed as both GoToPage and ExitForm, so a return from group selection
        // reloads this page with its query string.
        Response.Redirect("~/Master/Forms/FrmSelectGroup.aspx?GoToPage=~/Bill/frmSelectBillNoRange.aspx&ExitForm=~/Bill/frmSelectBillNoRange.aspx");
    }
    /// <summary>
    /// Turns a "dd/mm/yyyy" string into "dd-Mon-yyyy". For example, "05/04/2023" splits into
    /// ["05","04","2023"], month 4 maps to "Apr", and the result is "05-Apr-2023". Input with fewer
    /// than three '/' parts throws IndexOutOfRangeException, and a non-numeric month throws
    /// FormatException.
    /// </summary>
    public string return_DateFormat(string sdate)
    {
        string strDate = sdate;
        string[] words = strDate.Split('/'); ;
        return words[0] + "-" + retunr_month(Convert.ToInt16(words[1])) + "-" + words[2];

    }
    /// <summary>
    /// Maps 1–12 to a three-letter month name; any other number gives an empty string, which leaves
    /// the date as "dd--yyyy".
    /// </summary>
    public string retunr_month(int nm)
    {
        switch (nm)
        {
            case 1:
                return "Jan";
                break;
            case 2:
                return "Feb";
                break;
            case 3:
                return "Mar";
                break;
            case 4:
                return "Apr";
                break;
            case 5:
                return "May";
                break;
            case 6:
                return "Jun";
                break;
            case 7:
                return "Jul";
                break;
            case 8:
                return "Aug";
                break;
            case 9:
                return "Sep";
                break;
            case 10:
                return "Oct";
                break;
            case 11:
                return "Nov";
                break;
            case 12:
                return "Dec";
                break;
            default:
                return "";
                break;
        }
    }
    void set_period()
    {
        // For option "1" the months are listed from April to March, after an "All Months" entry
        // worth -1. Any other option offers only "All Months".
        if (Rdorpttype.SelectedValue == "1")
        {
            ddlmonth.Items.Clear();
            ddlmonth.Items.Add(new ListItem("All Months", "-1"));
            ddlmonth.Items.Add(new ListItem("April", "4"));
            ddlmonth.Items.Add(new ListItem("May", "5"));
            ddlmonth.Items.Add(new ListItem("June", "6"));
            ddlmonth.Items.Add(new ListItem("July", "7"));
            ddlmonth.Items.Add(new ListItem("August", "8"));
            ddlmonth.Items.Add(new ListItem("Sepember", "9"));
            ddlmonth.Items.Add(new ListItem("October", "10"));
            ddlmonth.Items.Add(new ListItem("November", "11"));
            ddlmonth.Items.Add(new ListItem("December", "12"));
            ddlmonth.Items.Add(new ListItem("January", "1"));
            ddlmonth.Items.Add(new ListItem("Februrary", "2"));
            ddlmonth.Items.Add(new ListItem("March", "3"));
        }
        else
        {
            ddlmonth.Items.Clear();
            ddlmonth.Items.Add(new ListItem("All Months", "-1"));
        }

        // The year list is rebuilt on every call. The blank first entry has value 0, and
        // btnshowbill_Click only sends a year when the value is above 0.
        DdlYear.Items.Clear();
        DdlYear.Items.Add(new ListItem("", "0"));
        DdlYear.Items.Add(new ListItem("2024-2025", "50"));
        DdlYear.Items.Add(new ListItem("2023-2024", "49"));
        DdlYear.Items.Add(new ListItem("2022-2023", "48"));
        DdlYear.Items.Add(new ListItem("2021-2022", "47"));
        DdlYear.Items.Add(new ListItem("2020-2021", "46"));
        DdlYear.Items.Add(new ListItem("2019-2020", "45"));
        DdlYear.Items.Add(new ListItem("2018-2019", "44"));
        DdlYear.Items.Add(new ListItem("2017-2018", "43"));
        DdlYear.Items.Add(new ListItem("2016-2017", "42"));
        DdlYear.Items.Add(new ListItem("2015-2016", "41"));
        DdlYear.Items.Add(new ListItem("2014-2015", "40"));
        DdlYear.Items.Add(new ListItem("2013-2014", "39"));
        DdlYear.Items.Add(new ListItem("2012-2013", "38"));
        DdlYear.Items.Add(new ListItem("2011-2012", "37"));
        DdlYear.Items.Add(new ListItem("2010-2011", "36"));
        DdlYear.Items.Add(new ListItem("2009-2010", "35"));
        DdlYear.Items.Add(new ListItem("2008-2009", "34"));
        DdlYear.Items.Add(new ListItem("2007-2008", "33"));
        DdlYear.Items.Add(new ListItem("2006-2007", "32"));
        DdlYear.Items.Add(new ListItem("2005-2006", "31"));
        DdlYear.Items.Add(new ListItem("2004-2005", "30"));
        DdlYear.Items.Add(new ListItem("2003-2004", "29"));
        DdlYear.Items.Add(new ListItem("2002-2003", "28"));
        DdlYear.Items.Add(new ListItem("2001-2002", "27"));
        DdlYear.Items.Add(new ListItem("2000-2001", "26"));
        DdlYear.Items.Add(new ListItem("1999-2000", "25"));
        DdlYear.Items.Add(new ListItem("1998-1999", "24"));
        DdlYear.Items.Add(new ListItem("1997-1998", "23"));
        DdlYear.Items.Add(new ListItem("1996-1997", "22"));
        DdlYear.Items.Add(new ListItem("1994-1995", "21"));
        DdlYear.Items.Add(new ListItem("1993-1994", "20"));
        DdlYear.Items.Add(new ListItem("1992-1993", "19"));
        DdlYear.Items.Add(new ListItem("1991-1992", "18"));
        DdlYear.Items.Add(new ListItem("1990-1991", "17"));
    }
    protected void btnexit_Click(object sender, EventArgs e)
    {
        mFlag.Value = "0";
        Response.Redirect("~/Bill/FrmFirstScreen.aspx?Company_Id=" + Convert.ToInt32(Session["Company_id"]));
    }
    protected void Rdorpttype_SelectedIndexChanged(object sender, EventArgs e)
    {
        set_period();
    }
    protected void btnshowbill_Click(object sender, EventArgs e)
    {
        int PrnPrinter = 0;
        // The preview and print buttons share this handler, and only the print button sets
        // PrnPrinter to 1.
        if (sender.Equals(this.Btnprint)) PrnPrinter = 1;

        // An empty box sends 0. A number outside the Int32 range throws OverflowException before
        // any query runs.
        int billnofrom = 0, billnoto = 0;
        if (txtbfrom.Text != "")
            billnofrom = Convert.ToInt32(txtbfrom.Text);


        if (txtbto.Text != "") billnoto = Convert.ToInt32(txtbto.Text);
        Database DB = new Function().GetDatabaseConnection(0, 0);
        DbCommand DBCmd = DB.GetStoredProcCommand("UspBillMaster");
        DB.AddInParameter(DBCmd, "@QryType", System.Data.DbType.String, "BillIdByNoMrange");
        DB.AddInParameter(DBCmd, "@billnofrom", System.Data.DbType.Int32, billnofrom);
        DB.AddInParameter(DBCmd, "@billnoto", System.Data.DbType.Int32, billnoto);
        DB.AddInParameter(DBCmd, "@company_id", System.Data.DbType.Int32, Convert.ToInt32(Session["Company_id"]));
        DB.AddInParameter(DBCmd, "@billnotype", System.Data.DbType.Int32, Convert.ToInt32(Rdorpttype.SelectedValue));
        // The year's display text, such as "2023-2024", is sent as @Ass_Year, not its list value.
        if (Convert.ToInt16(DdlYear.SelectedValue) > 0)
            DB.AddInParameter(DBCmd, "@Ass_Year", System.Data.DbType.String, DdlYear.SelectedItem.Text);

        // The month is always sent; -1 is the value of "All Months".
        DB.AddInParameter(DBCmd, "@billnomonth", System.Data.DbType.Int16, Convert.ToInt16(ddlmonth.SelectedValue));
        if (TxtDateFrom.Text != "")
            DB.AddInParameter(DBCmd, "@billdatefrom", System.Data.DbType.String, return_DateFormat(TxtDateFrom.Text));
        if (TxtDateTo.Text != "")
            DB.AddInParameter(DBCmd, "@billdateto", System.Data.DbType.String, return_DateFormat(TxtDateTo.Text));
        // The typed reference is converted to a group code before it is sent, and this parameter
        // name has no '@' prefix.
        if (TxtGrpNo.Text.Trim() != "")
        {
            Function Obj = new Function();
            var groupcode = Obj.GetGroupCodeonRefCode(TxtGrpNo.Text);            
            DB.AddInParameter(DBCmd, "GrpNo", System.Data.DbType.String, groupcode);
        }
        DataSet ds = new DataSet();
        // The command timeout is set in seconds to the same large bound as the page, so long
        // batches are not cut off by ADO.NET.
        DBCmd.CommandTimeout = 500000;
        ds = DB.ExecuteDataSet(DBCmd);

        if (ds.Tables[0].Rows.Count > 0)
        {
            Bill_Printing.clsPrint BPrint = new Bill_Printing.clsPrint();
            short PrintSingle = 1;
            string strbillsulectedid = Convert.ToString(ds.Tables[0].Rows[0]["bill_id"]);
            // The loop starts at the second row because the first id seeds the string. Rows with
            // bill_id 10, 11 and 12 give "10~11~12".
            for (short i = 1; i <= Convert.ToInt16(ds.Tables[0].Rows.Count) - 1; i++)
            {
                strbillsulectedid = strbillsulectedid + "~" + Convert.ToString(ds.Tables[0].Rows[i]["bill_id"].ToString());
            }
            BillCom objbill = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
            // The template path is used only when a format name is set and, ignoring case and
            // outer spaces, is neither "Default Format" nor "Default Format2". Every other case
            // goes to Print_Bill.
            if (objbill.FormName != "" && objbill.FormName.Trim().ToLower() != "Default Format".ToLower()  && objbill.FormName.Trim().ToLower() != "Default Format2".ToLower())
            {
                byte[] strbbill = BPrint.Print_BillTmp(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(ds.Tables[0].Rows[0]["bill_id"]),
                        Convert.ToInt32(Session["Company_id"]), false, strbillsulectedid, PrintSingle);


                // With fewer than 25 bills the result is shown directly; otherwise only an alert
                // with a file path is shown.
                if (ds.Tables[0].Rows.Count < 25)
                {
                    if (IsActiveX.Value.ToLower() == "true")
                    {
                        // The client-control path shows the RTF string kept in Session["billrtf"],
                        // not the bytes returned by Print_BillTmp.
                        String strRdoVal = Session["billrtf"].ToString();
                        displayReport(this.Page, strRdoVal, PrnPrinter);
                    }
                    else
                    {
                        // The bytes go into session under "DLBT", and a popup of RTF2.aspx is
                        // opened through a startup script.
                        Context.Session["DLBT"] = strbbill;
                        string wind = "window.open('RTF2.aspx');";
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", wind, true);
                    }
                }
                else
                {
                    // A missing session value gives an empty path. Backslashes are doubled so the
                    // path stays intact inside the JavaScript string.
                    string notification = "alert('file has been created at path " + Convert.ToString(Session["strpathonefile"]).Replace("\\", "\\\\") + "');";
                    // The path is removed from session after it is read, so a later run does not
                    // show a stale path.
                    if (Session["strpathonefile"] != null) Session.Remove("strpathonefile");
                    // During an async postback only ScriptManager registration reaches the
                    // browser; a full postback uses ClientScript.
                    if (ScriptManager.GetCurrent(this.Page) != null)
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1billfile", notification, true);
                    else
                        this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "Script1billfile", notification, true);
                }
            }
            else
            {
                string strbbill = BPrint.Print_Bill(Server.MapPath(".\\WordReport") + "\\BillDetail.rtf", Convert.ToInt32(ds.Tables[0].Rows[0]["bill_id"]),
                        Convert.ToInt32(Session["Company_id"]), false, strbillsulectedid, PrintSingle);
                displayReport(this.Page, strbbill, PrnPrinter);
            }
        }
        else
        {

            // No matching rows gives an alert and no report.
            string nobill = "alert('There is no bill to print? ');";
            if (ScriptManager.GetCurrent(this.Page) != null)
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Scriptnobill", nobill, true);
            else
                this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "Scriptnobill", nobill, true);
        }

    }
    /// <summary>
    /// Sends RTF to the client. If the hidden field hdnCheckAX is "true", the RTF goes into
    /// HdnStrRTF for objCOUtil to preview or print. Otherwise it is kept in session under sRtfVal
    /// for RTF.aspx in a popup.
    /// </summary>
    public void displayReport(Page Pg, String retVal, int PrnPrinter)
    {
        // Isincreesecoll stays 0, so the full-postback branch always takes its inner else arm.
        int Isincreesecoll = 0;
        if (FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            HiddenField hdn1 = ((HiddenField)Pg.FindControl("HdnStrRTF"));
            hdn1.Value = retVal;


            // On a full postback the script only defines Preview_RTF or PrintRTF for the page to
            // call. On an async postback the statement runs at once.
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                string wind;
                if (Isincreesecoll > 0)
                    if (PrnPrinter == 0) //preview
                    {
                        wind = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + Isincreesecoll + "); document.getElementById('HdnStrRTF').value = '';}}";
                    }
                    else //printing
                    {
                        wind = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + Isincreesecoll + "); document.getElementById('HdnStrRTF').value = '';}}";
                    }
                else
                    if (PrnPrinter == 0) //preview
                {
                    wind = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else//printing
                {
                    // PrnPrinter is 1 here, so PrintRTF receives 1 as its second argument.
                    wind = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", wind, true);
            }
            else
            {
                string wind;
                if (PrnPrinter == 0) //preview
                {
                    wind = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                }
                else //printing
                {
                    wind = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + ");document.getElementById('HdnStrRTF').value = '';}";
                }
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", wind, true);
            }
        }
        else
        {

            // RTF.aspx is expected to read the file name and RTF text from these session keys, so
            // both must be set before the popup opens.
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            string wind;

            if (ScriptManager.GetCurrent(Pg) == null)
            {


                // This only defines Preview_RTF; the popup opens when page script calls it.
                wind = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", wind, true);
            }
            else
            {
                wind = "window.open('RTF.aspx');";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", wind, true);
            }
        }
    }
}
