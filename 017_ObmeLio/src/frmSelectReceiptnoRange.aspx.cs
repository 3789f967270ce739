/*
 * Prints or previews receipts chosen by receipt-number range, year, month and date range.
 * Page_Load fills the month and year lists through set_period, and a change of report type refills
 * them. btnshowbill_Click, which also handles Btnprint, sends the filters to the UspBillReceipt
 * stored procedure, joins the returned receipt ids with '~', and asks clsPrint for the output. A
 * custom receipt format yields RTF bytes that go to hidden fields or to RTF2.aspx; the default
 * formats yield RTF text that displayReport passes to an ActiveX script or to RTF.aspx.
 * return_DateFormat and retunr_month turn dd/MM/yyyy input into the dd-Mon-yyyy text sent for the
 * date filters.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Microsoft.Win32;
using System.Security.Permissions;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;
using CalriMex.Function;
using Bill_Printing;

public partial class Bill_frmSelectReceiptnoRange : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
            // Without ActiveXVersion in session, the hidden field defaults to "1".
            if (Session["ActiveXVersion"] != null)
                ActiveXVersion.Value = Session["ActiveXVersion"].ToString();
            else
                ActiveXVersion.Value = "1";

            // The report type is selected before set_period runs, because set_period reads its
            // selected value to choose the month list.
            Rdorpttype.SelectedIndex = 1;           
            set_period();
        }
        // The show button first runs client-side ValidatePage with the year and month lists; if it
        // returns false, the postback is cancelled.
        this.btnshowbill.Attributes.Add("onClick", "return ValidatePage('" + DdlYear.ClientID + "','" + ddlmonth.ClientID + "');");
    }

    /// <summary>
    /// Only report type "1" offers single months, listed April to March with values 4 to 12 and
    /// then 1 to 3; any other type offers only All Months (-1). The year list is rebuilt on every
    /// call and starts with a blank entry valued 0, which means no year filter.
    /// </summary>
    private void set_period()
    {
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

        //For Year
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
        // mFlag is reset before leaving, and the first screen gets the session's company id in its
        // query string.
        mFlag.Value = "0";
        Response.Redirect("~/Bill/FrmFirstScreen.aspx?Company_Id=" + Convert.ToInt32(Session["Company_id"]));
    }

    protected void Rdorpttype_SelectedIndexChanged(object sender, EventArgs e)
    {
        set_period();
    }

    protected void btnshowbill_Click(object sender, EventArgs e)
    {

        // Btnprint shares this handler; it sets print mode 1, and any other sender leaves 0 for
        // preview.
        int mPrnPrinter = 0;
        if (sender.Equals(Btnprint))
            mPrnPrinter = 1;

        // An empty box, or text that is not a 32-bit whole number, leaves the bound at 0.
        int rec_na_from = 0;
        int rec_na_to = 0;

        if (txtbfrom.Text != "")
            int.TryParse(txtbfrom.Text, out rec_na_from);

        if (txtbto.Text != "")
            int.TryParse(txtbto.Text, out rec_na_to);

        Database db = (new Function()).GetDatabaseConnection(0, 0);
        // Query type, both bounds, company and receipt type are always sent; year, month and dates
        // are added only when chosen.
        DbCommand dbCom = db.GetStoredProcCommand("UspBillReceipt");
        db.AddInParameter(dbCom, "@QryType", DbType.String, "GetReceiptIdbyNorange");
        db.AddInParameter(dbCom, "@recnofrom", DbType.Int32,rec_na_from);
        db.AddInParameter(dbCom, "@recnoto", DbType.Int32, (rec_na_to));
        db.AddInParameter(dbCom, "@company_id", DbType.Int32, Convert.ToInt32(Session["Company_id"]));
        db.AddInParameter(dbCom, "@recnotype", DbType.Int32, Convert.ToInt32(Rdorpttype.SelectedValue));
       
        // Only a year above 0 is sent, as its text such as "2023-2024"; the blank year (0) and All
        // Months (-1) add no parameter.
        if(Convert.ToInt16(DdlYear.SelectedValue)>0)
        db.AddInParameter(dbCom, "@Ass_Year", DbType.String,DdlYear.SelectedItem.Text);
       
        if (Convert.ToInt16(ddlmonth.SelectedValue) > 0)
        db.AddInParameter(dbCom, "@recnomonth", DbType.Int16, Convert.ToInt16(ddlmonth.SelectedValue));

        // A date typed as dd/MM/yyyy is sent as text such as "05-Mar-2024" through
        // return_DateFormat.
        if (TxtDateFrom.Text != "")
            db.AddInParameter(dbCom, "@recdatefrom", DbType.String, return_DateFormat(TxtDateFrom.Text));
       
         if (TxtDateTo.Text != "")
            db.AddInParameter(dbCom, "@recdateto", DbType.String, return_DateFormat(TxtDateTo.Text));
         
        DataSet ds = new DataSet();
       
        ds = db.ExecuteDataSet(dbCom);

        // With no rows returned, nothing is printed and no message is shown.
        if (ds.Tables[0].Rows.Count > 0)
        {
            clsPrint mpt = new clsPrint();

            short colRowCount = 1;
            // The ids are joined with '~'; e.g. rows 12, 15 and 20 give "12~15~20". The first
            // row's id is also passed to the print call on its own.
            string rcptids = Convert.ToString(ds.Tables[0].Rows[0]["Receipt_id"]);

            short i;
            for (i = 1; i <= (Convert.ToInt16(ds.Tables[0].Rows.Count) - 1); i++)
                rcptids = rcptids + "~" + Convert.ToString(ds.Tables[0].Rows[i]["Receipt_id"].ToString());


            BillCom Com = new BillCom(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
                // A company receipt format other than blank, Default Format or Default Format2
                // (compared trimmed and case-insensitively) takes the byte-based RTF path; those
                // three take the text path through displayReport.
                if (Com.ReceiptName != "" && Com.ReceiptName.Trim().ToLower() != ("Default Format").ToLower() && Com.ReceiptName.Trim().ToLower() != ("Default Format2").ToLower())
                {
                    //RTF
                    Byte[] rtfByte = mpt.Print_ReceiptTmp(Server.MapPath(".\\WordReport") + "\\Receipt.rtf", Convert.ToInt32(ds.Tables[0].Rows[0]["Receipt_id"]),
                                         Convert.ToInt32(Session["Company_id"]), false, colRowCount, rcptids);

                    // In ActiveX mode the bytes are stored base64-encoded in hdn_RTFCode for
                    // preview or in hdn_RTFPrintCode for printing; otherwise they are kept in
                    // session under DLBT and RTF2.aspx opens in a new window.
                    if (this.IsActiveX.Value.ToLower() == "true")
                    {
                        if (mPrnPrinter == 0)
                        {
                            this.hdn_RTFCode.Value = Convert.ToBase64String(rtfByte);
                        }
                        else
                        {
                            this.hdn_RTFPrintCode.Value = Convert.ToBase64String(rtfByte);
                        }
                    }
                    else
                    {
                        HttpContext.Current.Session["DLBT"] = rtfByte;
                        string webOpenCode2 = "window.open('RTF2.aspx');";
                        ScriptManager.RegisterStartupScript(this.Page, GetType(), "Script1", webOpenCode2, true);
                    }


                }
                else
                {
                    
                    string retVal = mpt.Print_Receipt(Server.MapPath(".\\WordReport") + "\\Receipt.rtf", Convert.ToInt32(ds.Tables[0].Rows[0]["Receipt_id"]), Convert.ToInt32(Session["Company_id"]), false, colRowCount, rcptids);
                    displayReport(this.Page, retVal, mPrnPrinter);

                }
        }

    }

    /// <summary>
    /// When hdnCheckAX holds "true", the text goes into HdnStrRTF and PrnPrinter picks the script:
    /// 0 calls objCOUtil.PreviewRTF, and any other value calls objCOUtil.PrintRTF with that value.
    /// Otherwise printing and preview are handled alike: the text is stored in session under
    /// sFilename and sRtfVal and RTF.aspx opens.
    /// </summary>
    public void displayReport(Page Pg, string retVal, int PrnPrinter)
    {
        //AX Case
        if (FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == ("true").ToLower())
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;

            // Without a ScriptManager the script is only defined as Preview_RTF or PrintRTF for
            // the page to call; with one, it runs on load. In both cases HdnStrRTF is emptied
            // after use.
            if (ScriptManager.GetCurrent(Pg) == null)
            {

                string webOpenCode;
                if (PrnPrinter == 0)
                    webOpenCode = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                else
                    webOpenCode = "function PrintRTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter +
                                  "); document.getElementById('HdnStrRTF').value = '';}}";
                Pg.ClientScript.RegisterStartupScript(GetType(), "Script1", webOpenCode, true);

            }

            else
            {
                string webOpenCode;
                if (PrnPrinter == 0)
                    webOpenCode = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                else
                    webOpenCode = "if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + PrnPrinter + ");document.getElementById('HdnStrRTF').value = '';}";

                ScriptManager.RegisterStartupScript(Pg, GetType(), "Script1", webOpenCode, true);
            }
            return;
        }

        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = retVal;


        if (ScriptManager.GetCurrent(Pg) == null)
        {
            string webOpenCode = "function Preview_RTF(){window.open('RTF.aspx');}";
            Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", webOpenCode, true);
        }
        else
        {
            string webOpenCode = "window.open('RTF.aspx');";
            ScriptManager.RegisterStartupScript(Pg, GetType(), "Script1", webOpenCode, true);
        }
    }

    /// <summary>
    /// Splits on '/' and keeps the day and year text as typed; e.g. "05/03/2024" becomes
    /// "05-Mar-2024", and "05/13/2024" becomes "05--2024". Input with fewer than three parts, or a
    /// non-numeric month, throws.
    /// </summary>
    public string return_DateFormat(string sdate)
    {

        string datestr=sdate;
        string[] numbers = datestr.Split('/');
        return numbers[0] + '-' + retunr_month(Convert.ToInt16(numbers[1])) + '-' + numbers[2];
      
    }
    /// <summary>
    /// Maps 1 to 12 to three-letter English month names; any other number returns an empty string.
    /// </summary>
    public string retunr_month(int nm)
    {

        string month;
        month = "";
       
        switch (nm)
        {
            case 1:
                {
                    month = "Jan";
                    break;
                }
            case 2:
                {
                    month = "Feb";
                    break;
                }
            case 3:
                {
                    month = "Mar";
                    break;
                }
            case 4:
                {
                    month = "Apr";
                    break;
                }
            case 5:
                {
                    month = "May";
                    break;
                }
            case 6:
                {
                    month = "Jun";
                    break;
                }
            case 7:
                {
                    month = "Jul";
                    break;
                }
            case 8:
                {
                    month = "Aug";
                    break;
                }
            case 9:
                {
                    month = "Sep";
                    break;
                }
            case 10:
                {
                    month = "Oct";
                    break;
                }
            case 11:
                {
                    month = "Nov";
                    break;
                }
            case 12:
                {
                    month = "Dec";
                    break;
                }
        }
        return month;   
    }
}
