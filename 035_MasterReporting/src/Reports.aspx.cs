/*
 * Serves a reports menu page. On each request it formats the two date boxes, wires client-side
 * click scripts and shows or hides report links by user permission. On the first request it may
 * lock the software checklist to the software held in session. The RTF report handlers turn the
 * checked software items into filter and field strings, add the sort order and the date range from
 * hidden fields, and call a MasterReporting generator. Each passes the RTF text it gets back to
 * displayReport, which shows it either through a client-side preview object or through RTF.aspx.
 * The other links redirect to separate report pages and pass a bracketed code list from
 * return_swStr.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using CalriMex;
using MasterReporting;

public partial class Master_Reports_Reports : System.Web.UI.Page
{
    /// <summary>
    /// Created anew in every Page_Load and used only there to format the date text boxes.
    /// </summary>
    private CalriMex.CommFunctions.frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        frn.SetDateText(TextBox1);
        frn.SetDateText(TextBox2);
        // Set to empty when absent so that viewSw can call ToString on the session value without
        // meeting null.
        if (Session["Software"] == null)
        {
            Session["Software"] = "";
        }
        // Gives the client function chkall the client ids of both the select-all box and the list,
        // so the script can find them in the rendered page.
        CheckBox1.Attributes.Add("onclick", "chkall('" + CheckBox1.ClientID + "','" + CheckBoxList1.ClientID + "')");
        //**for validation date param in both returnfiled controls of sender as lnlReturnfiled
        lnkreturnfiled.Attributes.Add("onclick", "return check_vatReport();");
        // Both links call the same check; if the script returns false, the browser cancels the
        // click and no postback happens.
        lnkpendingreturn.Attributes.Add("onclick", "return check_vatReport();");

        // Each link's visibility comes from a numbered permission; permission 26 controls both the
        // add list and the delete report links.
        LnkClientList.Visible = CalriMex.UserPermission.Get(24);
        LnkPhoneDirectory.Visible = CalriMex.UserPermission.Get(25);
        LnkAddList.Visible = CalriMex.UserPermission.Get(26);
        LnkDeleteClientReport.Visible = CalriMex.UserPermission.Get(26);
        LnkAddChangeList.Visible = CalriMex.UserPermission.Get(27);
        LnkActDactList.Visible = CalriMex.UserPermission.Get(28); 
        // Runs only on the first request, so the checklist is set from the session once and is not
        // reset on later postbacks.
        if (!IsPostBack)
        {
            viewSw();
        }
    }

    /// <summary>
    /// Acts only when the session software is non-empty and is neither MasterDatabase (compared
    /// ignoring case) nor Reports (compared exactly). It then clears the selection, disables the
    /// list and checks the one item for that software. The indexes do not follow the case order:
    /// QuareVex maps to item 4 and CompuFbt to item 3. An unknown name leaves the list cleared and
    /// disabled with nothing checked.
    /// </summary>
    private void viewSw()
    {
        if (!Session["Software"].ToString().Equals(""))
        {
            if (!Session["Software"].ToString().ToLower().Equals("MasterDatabase".ToLower()) && !Session["Software"].ToString().Equals("Reports"))
            {
                string sw = Session["Software"].ToString();
                CheckBoxList1.SelectedIndex = -1;
                CheckBoxList1.Enabled = false;
                
                switch (sw)
                {
                    case "CompuTax":
                        CheckBoxList1.Items[0].Selected = true;
                        break;
                    case "CompuTds":
                        CheckBoxList1.Items[1].Selected = true;
                        break;
                    case "CompuServe":
                        CheckBoxList1.Items[2].Selected = true;
                        break;
                    case "QuareVex":
                        CheckBoxList1.Items[4].Selected = true;
                        break;
                    case "CompuFbt":
                        CheckBoxList1.Items[3].Selected = true;
                        break;
                    case "CyleTec":
                        CheckBoxList1.Items[5].Selected = true;
                        break;
                    default:
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Builds a bracketed OR filter from the values of the checked items. Example: values A and B
    /// give "A=1 or B=1 or "; cutting the last three characters removes the final "or " and the
    /// result is "(A=1 or B=1 )". With nothing checked it returns an empty string.
    /// </summary>
    private string getSwString()
    {

        string swStr = "";
        for (int i = 0; i < CheckBoxList1.Items.Count; i++)
        {
            if (CheckBoxList1.Items[i].Selected)
            {
                swStr += CheckBoxList1.Items[i].Value + "=1 or ";
            }
        }
        if (swStr.Length > 1)
        {
            swStr = swStr.Substring(0, swStr.Length - 3);
            swStr = "(" + swStr + ")";
        }
        return swStr;
    }

    /// <summary>
    /// Prefixes each checked value with a comma, so A and B give ",A,B"; with nothing checked it
    /// returns an empty string.
    /// </summary>
    private string getSwFieldsString()
    {
        string swStr = "";
        for (int i = 0; i < CheckBoxList1.Items.Count; i++)
        {
            if (CheckBoxList1.Items[i].Selected)
            {
                swStr += "," + CheckBoxList1.Items[i].Value;
            }
        }
        return swStr;
    }


    protected void LnkPhoneDirectory_Click(object sender, EventArgs e)
    {
        string filePath = "PhoneDirectory.rtf";
        MasterReporting.PhoneDirectory objConn = new MasterReporting.PhoneDirectory();
        // Set even when empty, unlike the handlers that test the string first.
        objConn.SwString = getSwString();
        if (HdnSortOrder.Value.Trim() != "")
        {
            objConn.OrderBy = HdnSortOrder.Value;
        }
        string StrRetVal = objConn.Generate(filePath);
        displayReport(this.Page, StrRetVal);
    }

    protected void LnkAddDeletetList_Click(object sender, EventArgs e)
    {

    }
    protected void LnkAddChangeList_Click(object sender, EventArgs e)
    {

        string filePath = "AddressChangeList.rtf";
        MasterReporting.AddressChangeList objConn = new MasterReporting.AddressChangeList();
        objConn.SwString = getSwString();
        if (HdnSortOrder.Value.Trim() != "")
        {
            objConn.OrderBy = HdnSortOrder.Value;
        }

        // The hidden fields carry the date range; each bound is passed on only when it is
        // non-empty.
        if (HV1.Value != "") objConn.dFrom = HV1.Value;
        if (HV2.Value != "") objConn.dTo = HV2.Value;

        string StrRetVal = objConn.Generate(filePath);
        displayReport(this.Page, StrRetVal);
        
    }
    protected void LnkActDactList_Click(object sender, EventArgs e)
    {

        string filePath = "SoftwareWiseActiveDactiveList.rtf";
        MasterReporting.SoftwareWiseActiveDactiveList objConn = new MasterReporting.SoftwareWiseActiveDactiveList();
        string sw = getSwString();
        // The filter and the field list are assigned only when something is checked, so with no
        // selection the generator keeps its own values.
        if (sw.Trim() != "")
        {
            objConn.SwString = sw;
        }
        string fields = getSwFieldsString();
        if (fields.Trim() != "")
        {
            objConn.Fields = fields;
        }
        if (HdnSortOrder.Value.Trim() != "")
        {
            objConn.OrderBy = HdnSortOrder.Value;
        }
        string StrRetVal = objConn.Generate(filePath);
        displayReport(this.Page, StrRetVal);
       
    }

    protected void LnkDactList_Click(object sender, EventArgs e)
    {

        string filePath = "SoftwareWiseDactiveList.rtf";
        MasterReporting.SoftwareWiseDactiveList objConn = new MasterReporting.SoftwareWiseDactiveList();
        string sw = getSwString();
        // Replaces every character 1 in the filter, which turns each =1 test into =0 so the list
        // selects rows flagged 0 instead of 1.
        sw = sw.Replace("1", "0");
        if (sw.Trim() != "")
        {
            objConn.SwString = sw;
        }
        string fields = getSwFieldsString();
        if (fields.Trim() != "")
        {
            objConn.Fields = fields;
        }
        if (HdnSortOrder.Value.Trim() != "")
        {
            objConn.OrderBy = HdnSortOrder.Value;
        }
        string StrRetVal = objConn.Generate(filePath);
        displayReport(this.Page, StrRetVal);
        
    }
    protected void LnkAddList_Click(object sender, EventArgs e)
    {

         string filePath = "AddClientList.rtf";
        MasterReporting.AddClientList objConn = new MasterReporting.AddClientList();
        objConn.SwString = getSwString();
        if (HdnSortOrder.Value.Trim() != "")
        {
            objConn.OrderBy = HdnSortOrder.Value;
        }

        if (HV1.Value != "") objConn.dFrom = HV1.Value;
        if (HV2.Value != "") objConn.dTo = HV2.Value;

        string StrRetVal = objConn.Generate(filePath);
        displayReport(this.Page, StrRetVal);
    }

    /// <summary>
    /// When hidden field hdnCheckAX holds "true", the RTF goes into hidden field HdnStrRTF for a
    /// client-side object to preview. Otherwise the RTF is kept in session and RTF.aspx opens it in
    /// a new window. Without a ScriptManager the script only defines Preview_RTF for the page to
    /// call. With one, as in a partial postback, the statements run at once. Every branch registers
    /// under the key Script1, so each request has only one such script.
    /// </summary>
    public void displayReport(Page Pg, string retVal)
    {

        int noPrint = 0;
        string strScript;

        if (this.FindControl("hdnCheckAX") !=null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                if (noPrint > 0)
                {
                    // Each preview script empties HdnStrRTF after use, so the large RTF text is
                    // not posted back with the next request.
                    strScript = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + noPrint + "); document.getElementById('HdnStrRTF').value = '';}}";
                }
                else
                {
                    strScript = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                }
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", strScript, true);
            }
            else
            {
                strScript = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", strScript, true);

            }
            // Returns so that the session and RTF.aspx path below is not also run.
            return;
        }
        
        // The download name is always clt.rtf, whatever file name the handler passed to Generate.
        Session["sFilename"] = "clt.rtf";
        Session["sRtfVal"] = retVal;
        if (ScriptManager.GetCurrent(Pg) == null)
        {
            strScript = "function Preview_RTF(){window.open('RTF.aspx');}";
            Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", strScript, true);
        }
        else
        {
            strScript = "window.open('RTF.aspx');";
            ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", strScript, true);

        }
    }

    protected void LnkDeleteClientReport_Click(object sender, EventArgs e)
    {

        string filePath = "DeleteClientList.rtf";
        MasterReporting.DeleteClientList objConn = new MasterReporting.DeleteClientList();
        objConn.SwString = getSwString();
        if (HdnSortOrder.Value.Trim() != "")
        {
            objConn.OrderBy = HdnSortOrder.Value;
        }

        if (HV1.Value != "") objConn.dFrom = HV1.Value;
        if (HV2.Value != "") objConn.dTo = HV2.Value;

        string StrRetVal = objConn.Generate(filePath);
        displayReport(this.Page, StrRetVal);
    }

    protected void LnkClientList_Click(object sender, EventArgs e)
    {

    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        // Follows ExitPage only when IsLocalUrl accepts it; otherwise it goes to the switchboard
        // page.
        if (Request.QueryString["ExitPage"] != null && IsLocalUrl(Request.QueryString["ExitPage"]))
        {
            Response.Redirect(Request.QueryString["ExitPage"]);
        }
        else
        {
            Response.Redirect("~/Master/Forms/FrmSwitchBoard.aspx");
        }
    }

    private static bool IsLocalUrl(string url)
    {
        if (url.StartsWith("//") || url.StartsWith("/\\") || url.StartsWith("\\")) return false;
        Uri u;
        return url.StartsWith("/") || !Uri.TryCreate(url, UriKind.Absolute, out u);
    }
    protected void LnkBelvanexProtected_Click(object sender, EventArgs e)
    {

        string filePath = "PasswordProtectedList.rtf";
        MasterReporting.PasswordClientList conn = new MasterReporting.PasswordClientList();
        string sw = getSwString();
        // Unlike the active and inactive lists, the filter is assigned even when it is empty.
        conn.SwString = sw;
        string fields = getSwFieldsString();
        if (fields.Trim() != "")
        {
            conn.Fields = fields;
        }
        if (HdnSortOrder.Value.Trim() != "")
        {
            conn.OrderBy = HdnSortOrder.Value;
        }
        string StrRetVal = conn.Generate(filePath);
        displayReport(this.Page, StrRetVal);
    }
    protected void LnkBelvanexUnprotected_Click(object sender, EventArgs e)
    {

        string filePath = "Password Un-ProtectedList.rtf";
        MasterReporting.PasswordClientList conn = new MasterReporting.PasswordClientList();
        string sw = getSwString();
        conn.SwString = sw;
        string fields = getSwFieldsString();
        if (fields.Trim() != "")
        {
            conn.Fields = fields;
        }
        if (HdnSortOrder.Value.Trim() != "")
        {
            conn.OrderBy = HdnSortOrder.Value;
        }
        // Setting ReportType to 1 and the file name are the only things that set this handler
        // apart from the password-protected handler, which leaves ReportType unset.
        conn.ReportType = 1;
        string StrRetVal = conn.Generate(filePath);
        displayReport(this.Page, StrRetVal);
    }
    protected void lnkFVURpt_Click(object sender, EventArgs e)
    {
        Response.Redirect("../OfficeAssistance/Tan_Reg_Rpt.aspx?id=1");
    }
    protected void lnkpendingreturn_Click(object sender, EventArgs e)
    {
        string swStr = return_swStr();
        // The bracketed list from return_swStr is put straight into the query string.
        Response.Redirect("PendingReturn.aspx?swstr=" + swStr + "&id=1&prn=1");
    }
    /// <summary>
    /// Maps each checked item position to a numeric code: positions 0 and 1 give 1 and 2, position
    /// 2 gives 5, position 3 gives 4, position 4 gives 3, and positions 5 to 8 give 6 to 9.
    /// Position 9 gives 16, and positions past 9 are ignored. Example: items 0 and 2 give "1,5,",
    /// the trailing comma is cut and the result is "(1,5)".
    /// </summary>
    private string return_swStr()
    {
        string swStr = "";
        for (int i = 0; i < CheckBoxList1.Items.Count; i++)
        {
            if (CheckBoxList1.Items[i].Selected)
            {

                if (i == 0) { swStr += "1,"; }
                else if (i == 1) { swStr += "2,"; }
                else if (i == 2) { swStr += "5,"; }
                else if (i == 3) { swStr += "4,"; }
                else if (i == 4) { swStr += "3,"; }
                else if (i == 5) { swStr += "6,"; }
                else if (i == 6) { swStr += "7,"; }
                else if (i == 7) { swStr += "8,"; }
                else if (i == 8) { swStr += "9,"; }
                else if (i == 9) { swStr += "16,"; }
            }
        }
        if (swStr == "")
        {
            // With nothing checked, every code is included, so the result is
            // "(1,2,3,4,5,6,7,8,9,16)".
            swStr = swStr + "1,2,3,4,5,6,7,8,9,16";
        }
        else
        {
            swStr = swStr.Substring(0, swStr.Length - 1);
        }
        swStr = "(" + swStr + ")";
        return swStr;
    }
    protected void lnkreturnfiled_Click(object sender, EventArgs e)
    {
        // Several controls can share this handler. Only lnkreturnfiled passes the software list;
        // any other sender goes to frmReturnFiled35 without it.
        if (sender.Equals(lnkreturnfiled))
        {
            string swStr = return_swStr();
            Response.Redirect("frmReturnFiled.aspx?swstr=" + swStr + "&id=1&prn=1");
        }
        else
        {
            Response.Redirect("frmReturnFiled35.aspx?id=1&prn=1");
        }
    }

    protected void LnkChrep_Click(object sender, EventArgs e)
    {
        string swStr = return_swStr();
        Response.Redirect("ChallanList.aspx?swstr=" + swStr + "&id=1&prn=1");
    }

    protected void lnkLogReportRemark_Click(object sender, EventArgs e)
    {
        string swStr = return_swStr();
        Response.Redirect("frmRemarkRep.aspx?swstr=" + swStr + "&id=1&prn=1");
    }
    protected void lnkbanklist_Click(object sender, EventArgs e)
    {
        string filePath = "Banklist.rtf";
        MasterReporting.BankList conn = new MasterReporting.BankList();
        // Takes no software filter, sort order or date range.
        string StrRetVal = conn.Generate(filePath);
        displayReport(this.Page, StrRetVal);
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string swStr = return_swStr();
        // Passes the code list through session instead of the query string, so
        // frmActiveDactiveRep.aspx reads it under the key swstrForReg.
        Session.Add("swstrForReg", swStr);
        Response.Redirect("frmActiveDactiveRep.aspx");
    }
    protected void lnkvatreport_Click(object sender, EventArgs e)
    {
        Response.Redirect("vatreport.aspx");
    }
}
