/*
 * Lists clients with a Yes/No column for each software module in the `swstr` list, and builds an
 * RTF version of the same list. Unless `frmActiveDactiveRep.htm` exists and takes over the
 * request, `Page_Load` takes the list from session, defaulting to "(1,2)". On first load it fills
 * the `Ulc` grid from a stored procedure and sets its column widths. Three helpers parse the same
 * "(n,n,...)" text by stripping brackets and splitting on commas. They map 1, 2, 3, 5, 6, 7, 8 and
 * 9 to tax, tds, bal, srv, vat, roc, cma and frm and ignore other numbers. The preview button
 * reuses the filter and field helpers, then hands the RTF text to `displayReport`.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex;
 
public partial class Master_Reports_frmActiveDactiveRep : System.Web.UI.Page
{
    private string swstr;
    /// <summary>
    /// Holds 1 unless a `SoftId` query value replaces it; a non-numeric value makes
    /// `Convert.ToInt16` throw.
    /// </summary>
    private int SoftId = 1;
    Function Fun = new Function();
        
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);     
        // The page's client page (frmActiveDactiveRep.htm) takes over where it is installed; elsewhere the page lists them itself.
        if (System.IO.File.Exists(Server.MapPath("frmActiveDactiveRep.htm")))
            Server.Transfer("frmActiveDactiveRep.htm");

        if (Request.QueryString["SoftId"] != null)
        {
            SoftId  = Convert.ToInt16(Request.QueryString["SoftId"].ToString());
        }

        if(Session["swstrForReg"] != null)
        {
            swstr = Session["swstrForReg"].ToString();
        }
        else
        {
            // The default list "(1,2)" selects the tax and tds modules.
            swstr = "(1,2)";
        }

        // Cancel on `Ulc` closes the window, and Exit navigates in the browser; both return false,
        // so neither posts back.
        Ulc.OnCancelClientClick = "javascript:window.close();return false;";
        BtnExit.Attributes.Add("onclick", "window.location.href='Reports.aspx'; return false;");
        // The grid is filled and column widths set only on the first request, not on postbacks.
        if (!IsPostBack)
        {
            FillGrid();
            Ulc.ColumnWidth = return_Widthswstr(swstr);
        }

        // Browser autocomplete is turned off on `Ulc`'s `tSTB` text box when that control exists.
        if (Ulc.FindControl("tSTB")!= null)
        {
            ((TextBox)(Ulc.FindControl("tSTB"))).Attributes.Add("autocomplete", "off");
        }

        // The preview postback goes ahead only if the client function `Display_Report` returns
        // true; a false return from `onclick` cancels it.
        Btnpreview.Attributes.Add("onclick", "return Display_Report();");
    }

    protected void BtnModifyName_Click(Object Sender, EventArgs E)
    {
        Session["Mode"] = "Update";        
    }

    /// <summary>
    /// Every list entry takes 3 from a name column width of 40, and each recognised number adds a
    /// "~5" column. Example: "(1,2)" gives NM = 6 and "10~34~15~15~5~5~5". An unrecognised entry
    /// still takes 3 but adds no column.
    /// </summary>
    private string return_Widthswstr(string swstr)
    {        
        swstr = swstr.Replace("(", "").Replace(")", "");
        string[] srString = swstr.Split(',');

        string SNmon="";
        int NM=0;

        for (int i = 0; i < srString.Length; i++)
        {
            NM = NM+3;
            if (srString[i].ToString() == "1")
                SNmon = SNmon + "~5";
            if (srString[i].ToString() == "2")
                SNmon = SNmon + "~5";
            if (srString[i].ToString() == "5")
                SNmon = SNmon + "~5";
            if (srString[i].ToString() == "3")
                SNmon = SNmon + "~5";
            if (srString[i].ToString() == "6")
                SNmon = SNmon + "~5";
            if (srString[i].ToString() == "7")
                SNmon = SNmon + "~5";
            if (srString[i].ToString() == "8")
                SNmon = SNmon + "~5";
            if (srString[i].ToString() == "9")
                SNmon = SNmon + "~5";
        }

        SNmon = "10~" + Convert.ToString(40-NM) + "~15~15~5" + SNmon;
        return SNmon;
    }

    /// <summary>
    /// Builds the SELECT column list for the stored procedure, starting with a comma. It always
    /// includes PAN, TAN and status, then adds one Yes/No column per recognised number. Example:
    /// "(1,2)" adds the tax and tds CASE columns in that order.
    /// </summary>
    private string return_Field(string swstr)
    {
        swstr = swstr.Replace("(", "").Replace(")", "");
        string[] srString = swstr.Split(',');

        string SNmon = ",paccno panno,tan,statu";

        if (srString.Length > 0)
        {           
            for (int i = 0; i < srString.Length; i++)
            {            
                if (srString[i].ToString() == "1")
                    SNmon = SNmon + ",(case when tax = 1 then 'Yes' else 'No' end) tax";
                if (srString[i].ToString() == "2")
                    SNmon = SNmon + ",(case when tds = 1 then 'Yes' else 'No' end) tds";
                if (srString[i].ToString() == "5")
                    SNmon = SNmon + ",(case when srv = 1 then 'Yes' else 'No' end) srv";
                if (srString[i].ToString() == "3")
                    SNmon = SNmon + ",(case when bal = 1 then 'Yes' else 'No' end) bal";
                if (srString[i].ToString() == "6")
                    SNmon = SNmon + ",(case when vat = 1 then 'Yes' else 'No' end) vat";
                if (srString[i].ToString() == "7")
                    SNmon = SNmon + ",(case when roc = 1 then 'Yes' else 'No' end) roc";
                if (srString[i].ToString() == "8")
                    SNmon = SNmon + ",(case when cma = 1 then 'Yes' else 'No' end) cma";
                if (srString[i].ToString() == "9")
                    SNmon = SNmon + ",(case when frm = 1 then 'Yes' else 'No' end) frm";                
            }
        }
        else
        {
            SNmon = SNmon + ",(case when tax = 1 then 'Yes' else 'No' end) tax";
            SNmon = SNmon + ",(case when tds = 1 then 'Yes' else 'No' end) tds";
            SNmon = SNmon + ",(case when srv = 1 then 'Yes' else 'No' end) srv";
            SNmon = SNmon + ",(case when bal = 1 then 'Yes' else 'No' end) bal";
            SNmon = SNmon + ",(case when vat = 1 then 'Yes' else 'No' end) vat";
            SNmon = SNmon + ",(case when roc = 1 then 'Yes' else 'No' end) roc";
            SNmon = SNmon + ",(case when cma = 1 then 'Yes' else 'No' end) cma";
            SNmon = SNmon + ",(case when frm = 1 then 'Yes' else 'No' end) frm";
        }
        return SNmon;
    }

    /// <summary>
    /// Calls `usp_Mst_ProcRTF` with query type 4, the OR filter, the field list and the user's
    /// association id.
    /// </summary>
    private void FillGrid()
    {       
        Function Fun = new Function();
        Database Db = Fun.GetDatabaseConnection(0, 0);
        DbCommand DbCmd = Db.GetStoredProcCommand("usp_Mst_ProcRTF");
        Db.AddInParameter(DbCmd, "@Qtype", DbType.Int16, 4);        
        Db.AddInParameter(DbCmd, "@Sw", DbType.String, return_swstr(swstr));        
        Db.AddInParameter(DbCmd, "@Fields", DbType.String, return_Field(swstr));
        Db.AddInParameter(DbCmd, "@cmsassid", DbType.Int16, CoUserSettings.UserAssociationId);
        CalriMex.Function.GF gf = new CalriMex.Function.GF();
        DataSet ds = gf.ExeDsQuery(ref Db, ref DbCmd);

        // An empty first table leaves `Ulc` without a data source.
        if (ds.Tables[0].Rows.Count > 0)
        {
            Ulc.DataSource = ds;
            Ulc.GridDataBound();
        }        
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {       
        Response.Redirect("reports.aspx");
    }

    /// <summary>
    /// The filter and field list are passed only when non-empty, so a list with no recognised
    /// numbers leaves `SwActive`'s own values in place. Rows are ordered by `CodeNo`.
    /// </summary>
    protected void Btnpreview_Click(object sender, EventArgs e)
    {
        string fname = "SoftwareWiseActiveDactiveList.rtf";

        MasterReporting.SoftwareWiseActiveDactiveList SwActive = new MasterReporting.SoftwareWiseActiveDactiveList();

        string swString = return_swstr(swstr);

        if(swString.Trim()!="")
        {
            SwActive.SwString = swString;
        }

        string strFields =  getSwFieldsString(swstr) ;
        if(strFields.Trim() !="")
        {
            SwActive.Fields = strFields;
        }
        SwActive.OrderBy = "CodeNo";
        string RTFFile = SwActive.Generate(fname);
        this.displayReport(this.Page, RTFFile);
    }

    /// <summary>
    /// Joins one "x=1" test per recognised number with "or". `Substring(3)` removes the first " or"
    /// before wrapping. Example: "(1,2)" builds " or tax=1 or tds=1" and returns "(tax=1 or
    /// tds=1)". A list such as "(4)" returns an empty string.
    /// </summary>
    private string return_swstr(string swstr)
    {
        swstr = swstr.Replace("(", "").Replace(")", "");
        string[] srString = swstr.Split(',');

        string SNmon = "";

        for (int i = 0; i < srString.Length; i++)
        {
            if (srString[i].ToString() == "1")
                SNmon = SNmon + " or tax=1";
            if (srString[i].ToString() == "2")
                SNmon = SNmon + " or tds=1";
            if (srString[i].ToString() == "5")
                SNmon = SNmon + " or srv=1";
            if (srString[i].ToString() == "3")
                SNmon = SNmon + " or bal=1";
            if (srString[i].ToString() == "6")
                SNmon = SNmon + " or vat=1";
            if (srString[i].ToString() == "7")
                SNmon = SNmon + " or roc=1";
            if (srString[i].ToString() == "8")
                SNmon = SNmon + " or cma=1";
            if (srString[i].ToString() == "9")
                SNmon = SNmon + " or frm=1";
        }        

        if (SNmon.Trim() != "")
            SNmon = "(" + SNmon.Substring(3).Trim() + ")";
        return SNmon;
    }

    /// <summary>
    /// Plain column names with a leading comma, in list order. Example: "(1,3)" gives ",tax,Bal".
    /// </summary>
    private string getSwFieldsString(string swstr)
    {
        string SNmon = "";
        swstr = swstr.Replace("(", "").Replace(")", "");
        string[] srString = swstr.Split(',');
        
        for (int i = 0; i < srString.Length; i++)
        {
            if (srString[i].ToString() == "1")
                SNmon = SNmon + ",tax";
            if (srString[i].ToString() == "2")
                SNmon = SNmon + ",tds";
            if (srString[i].ToString() == "5")
                SNmon = SNmon + ",srv";
            if (srString[i].ToString() == "3")
                SNmon = SNmon + ",Bal";
            if (srString[i].ToString() == "6")
                SNmon = SNmon + ",vat";
            if (srString[i].ToString() == "7")
                SNmon = SNmon + ",roc";
            if (srString[i].ToString() == "8")
                SNmon = SNmon + ",cma";
            if (srString[i].ToString() == "9")
                SNmon = SNmon + ",frm";
        }
        return SNmon;
    }

    /// <summary>
    /// If the page's `hdnCheckAX` field holds "true", the RTF text goes into `HdnStrRTF` for the
    /// client's `objCOUtil` to preview, and the field is cleared afterwards. Otherwise the text and
    /// the name "clt.rtf" go into session, and `RTF.aspx` is opened in a new window. Without a
    /// `ScriptManager` the script only defines `Preview_RTF` for the page to call; with one, the
    /// script runs directly.
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {
        int noprn = 0;
        string dtStr = "";
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)(Pg.FindControl("hdnCheckAX"))).Value == "true")
        {            
            ((HiddenField)(Pg.FindControl("HdnStrRTF"))).Value = retVal;
            if (ScriptManager.GetCurrent(Pg) == null) // Not in Ajax
            {
                if (noprn > 0)
                {
                    dtStr = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + noprn + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    dtStr = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                }
                // All four registrations use the key "Script1" with this page's type, so only one
                // such script is emitted per response.
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", dtStr, true);
            }
            else
            {
                dtStr = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", dtStr, true);
            }
            return;
        }
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = retVal;
        if (ScriptManager.GetCurrent(Pg) == null) // Not in Ajax
        {
            dtStr = "function Preview_RTF(){window.open('RTF.aspx');}";
            Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", dtStr, true);
        }
        else
        {
            dtStr = "window.open('RTF.aspx');";
            ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", dtStr, true);
        }
    }
}
