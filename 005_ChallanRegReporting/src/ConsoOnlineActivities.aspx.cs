/*
 * Web Forms page for a deductor's online Form 16B requests. On first load it fills stored user id
 * and BELVANEX values, shows TAN registration status through TanStatus, and binds two grids via
 * FillGRDS; each grid's RowDataBound handler then enables row buttons by status. Every data call
 * goes through the stored procedure usp_cr_Form26QB with a different QryType. The deductor code
 * and year come from session, so session values must be set before the page opens. Saving
 * credentials and refreshing both redirect back to this page, so the first-load path runs again
 * with fresh data. A pdfPath query value can make the page send a stored PDF to the browser.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.XPath;
using System.IO;
using CalriMex.Function;
using System.Web.UI.HtmlControls;
using HtmlAgilityPack;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web;
using System.Data.OleDb;
using TDSReporting2.OnlineTDSActivities;
using System.Security.Cryptography;

public partial class ChallanRegister_ConsoOnlineActivities : System.Web.UI.Page
{
    OnlineTDSCommFun OnLnTDS = new OnlineTDSCommFun();
    TDSReporting2.TDSGeneralFunction TDSGen = new TDSReporting2.TDSGeneralFunction();
    CommonFunctions TDSComn = new CommonFunctions();
    Database Db = new Function().GetDatabaseConnection();
    CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL();
    /// <summary>
    /// Acknowledgement number of the last bound row; the row handlers compare the next row against
    /// it.
    /// </summary>
    string UsAckNo = ""; bool IsUtilHs2Run;
    /// <summary>
    /// isSubmitted is reset whenever a new acknowledgement number starts in the grid, and set by a
    /// "submitted" row.
    /// </summary>
    bool ConSoSubmit; bool Form16Submit; bool DefaultSubmit; bool isSubmitted;
    string path1 = "";
    /// <summary>
    /// Set in Page_Load from UserStatus before TanStatus reads it. It is 1 when a status text is
    /// stored.
    /// </summary>
    int IsTanRegChkd;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Registered on every request, postbacks included, so the client check always runs.
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "CheckAX('" + hdnCheckAX.ClientID + "');", true);
        // Throws if DeductorCode or TDSAssYear is missing from session.
        HdnCodeNo.Value = Session["DeductorCode"].ToString();
        HdnAssYear.Value = Session["TDSAssYear"].ToString();
        ddlYears.Enabled = false;
        // MapPath("log") resolves relative to this page's folder, not the site root.
        if (!Directory.Exists(HttpContext.Current.Server.MapPath("log")))
        {
            Directory.CreateDirectory(HttpContext.Current.Server.MapPath("log"));
        }
        path1 = HttpContext.Current.Server.MapPath("log");

        // Everything below runs only on first load. Button handlers that redirect back to this
        // page land here again.
        if (!IsPostBack)
        {
            ddlYears.SelectedValue = Session["TDSAssYear"].ToString();

            // QryType 11 reads the stored credentials. Only the first four characters of
            // ChallanYear are parsed, so that value must start with a four-digit year.
            DataSet ds = dcn.FillDataset("usp_cr_Form26QB", "@QryType~@DeductorCode~@AssessmentYear~@isPermanent",
                new object[] { 11, Session["DeductorCode"].ToString(), System.Convert.ToInt32(Session["ChallanYear"].ToString().Substring(0, 4)), true });
            DataTable dt = ds.Tables[0];

            // Adds one blank row when nothing is stored, so Rows[0] lookups here and in TanStatus
            // give empty strings instead of throwing.
            if (dt.Rows.Count == 0)
                dt.Rows.Add(dt.NewRow());

            txtUsrID.Text = dt.Rows[0]["UserId"].ToString().Trim();
            // The same value goes into the visible box, the hidden twin box and the hidden field.
            // The SetBELVANEX onblur handlers keep all three in step on the client.
            HdnBELVANEX.Value = txtBELVANEX1.Text = txtBELVANEX.Text = dt.Rows[0]["UserBelvanex"].ToString();
            txtBELVANEX1.Style.Add(HtmlTextWriterStyle.Display, "none");

            txtBELVANEX.Attributes.Add("onblur", "SetBELVANEX('" + txtBELVANEX1.ClientID + "','" + txtBELVANEX.ClientID + "','" + HdnBELVANEX.ClientID + "');");
            txtBELVANEX1.Attributes.Add("onblur", "SetBELVANEX('" + txtBELVANEX.ClientID + "','" + txtBELVANEX1.ClientID + "','" + HdnBELVANEX.ClientID + "');");
            BtnEditUID.Attributes.Add("onclick", "return Set4UpdateEditUID(" + HdnIsPWDeDitUID.ClientID + ", " + BtnEditUID.ClientID + ", " + txtUsrID.ClientID + ");");
            BtnEditBELVANEX.Attributes.Add("onclick", "return Set4UpdateEdit(" + HdnIsPWDeDit.ClientID + ", " + BtnEditBELVANEX.ClientID + ", " + txtBELVANEX.ClientID + ", " + txtBELVANEX1.ClientID + ");");
            // Reads the client name, TAN (PaccNo) and state. If no record is found these stay
            // unchanged and state stays empty.
            string ClientId = new Function().GetClientId(Session["DeductorCode"].ToString());
            IDataReader Reader = new CalriMex.Pridedor().GetClientDetail("Name", ClientId, 0, true);
            string state = "";
            if (Reader.Read())
            {
                Session["DeductorName"] = Reader["name"].ToString();
                lblTan.Text = Reader["PaccNo"].ToString();
                state = Reader["Statu"].ToString();
                Session["TAN"] = lblTan.Text;
            }

            // Any stored status text, whatever it says, counts as registration already checked.
            if (dt.Rows[0]["UserStatus"].ToString() == "")
                IsTanRegChkd = 0;
            else
                IsTanRegChkd = 1;
            Reader.Close();
            lblTanEdit.Attributes.Add("onclick", "return ShowMasterPage('" + Session["DeductorCode"].ToString() + "','" + state + "','" + lblTan.ClientID + "')");
            lblCompany.Text = Convert.ToString(Session["DeductorName"]).Trim() + " (" + Session["DeductorCode"].ToString() + ")";
            // TanStatus reads txtUsrID, txtBELVANEX and lblTan, so it must run after they are
            // filled above.
            TanStatus(lblTan.Text, dt);
            FillGRDS();
            BtnUpdtPrfl.Style.Add(HtmlTextWriterStyle.Display, "none");
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "SPWD", "SetBELVANEX('" + txtBELVANEX.ClientID + "','" + txtBELVANEX1.ClientID + "','" + HdnBELVANEX.ClientID + "');", true);
            // pdfPath is sent back after a download and points to a PDF on the server.
            if (Request.QueryString["pdfPath"] != null)
            {
                // The file is used only if it exists and its full path lies inside
                // ~/tds/SELVOTECForm16B. Adding the separator to the end keeps a sibling folder
                // whose name only starts the same way from matching.
                if (File.Exists(Request.QueryString["pdfPath"].ToString()) && Path.GetFullPath(Request.QueryString["pdfPath"].ToString()).StartsWith(Path.GetFullPath(Server.MapPath("~/tds/SELVOTECForm16B")).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                {
                    FileInfo pdfSize = new FileInfo(Request.QueryString["pdfPath"].ToString());
                    // A zero-byte file is treated as a failed download, and the alert links it to
                    // a wrong DOB password.
                    if (pdfSize.Length > 0)
                    {
                        byte[] intWithouBelvanex = File.ReadAllBytes(Request.QueryString["pdfPath"].ToString());
                        PriviewPDF(intWithouBelvanex);
                    }
                    else
                    {
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "shwmsg", "alert(\"'File not downloaded correctly because password(DOB) is wrong.'\");", true);
                    }
                }
                else
                {
                    // The path is encoded before it goes into the alert script, so quotes in it
                    // cannot end the string.
                    string FilePath = HttpUtility.JavaScriptStringEncode(Request.QueryString["pdfPath"].ToString());
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "shwmsg", "alert(\"'Correct File " + FilePath.ToString() + " not exist in downloaded file so download again'\");", true);
                }
            }
            // A log file named after the deductor code shows its first cell, an acknowledgement
            // number, in an alert asking for the correct Ack. No.
            string xmlFilePath = Path.Combine(path1, HdnCodeNo.Value.ToString() + ".xml");
            if (File.Exists(xmlFilePath))
            {
                DataSet dsXml = new DataSet();
                dsXml.ReadXml(xmlFilePath);
                if (dsXml.Tables.Count > 0)
                    if (dsXml.Tables[0].Rows.Count > 0)
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "shwmsg1", "alert(\"'Enter correct Ack. No. " + dsXml.Tables[0].Rows[0][0].ToString() + "'\");", true);
            }
        }
    }
    /// <summary>
    /// QryType 12 returns the birth date. FillGRDS calls this before binding, so HdnDOB is current
    /// on every grid refresh.
    /// </summary>
    private void getDob()
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        DataSet ds = dcn.FillDataset("usp_cr_Form26QB", "@DeductorCode~@AssessmentYear~@QryType",
            new object[] { Session["DeductorCode"].ToString(), System.Convert.ToInt32(Session["ChallanYear"].ToString().Substring(0, 4)), 12 });

        HdnDOB.Value = "";
        // Stays empty when there is no row or no birth date; otherwise it is formatted ddMMyyyy,
        // so day 5 of month 3 gives "0503" followed by the four-digit year.
        if (ds.Tables[0].Rows.Count > 0)
            HdnDOB.Value = ds.Tables[0].Rows[0]["birth"].ToString() == "" ? "" : Convert.ToDateTime(ds.Tables[0].Rows[0]["birth"]).ToString("ddMMyyyy");
    }
    /// <summary>
    /// Sends the whole file as base64 inside a startup script, where objCOUtil.OpenFile opens it as
    /// a .pdf on the client. Script size grows with the file.
    /// </summary>
    private void PriviewPDF(byte[] intWithouBelvanex)
    {
        string base64 = Convert.ToBase64String(intWithouBelvanex);
        string FormatAll = ".pdf";
        string sb = "objCOUtil.OpenFile('" + base64 + "','" + FormatAll + "' );";
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", sb, true);
    }
    /// <summary>
    /// Resets IsUtilHs2Run and fills both grids with QryType 7, keyed on Session["Clientid"] and
    /// the ChallanYear year.
    /// </summary>
    protected void FillGRDS()
    {
        getDob();
        IsUtilHs2Run = false;
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        DataSet ds1 = dcn.FillDataset("usp_cr_Form26QB", "@DeductorCode~@AssessmentYear~@QryType", new object[] { Session["Clientid"].ToString(), System.Convert.ToInt32(Session["ChallanYear"].ToString().Substring(0, 4)), 7 });
        DataTable dt = new DataTable();
        dt = ds1.Tables[0];
        GrdOnline.DataSource = dt;
        // DataBind raises GrdOnline_RowDataBound for each row, which sets that row's buttons.
        GrdOnline.DataBind();
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        // Same query with @isJustification set to true; its rows go to the second grid.
        DataSet ds2 = dcn.FillDataset("usp_cr_Form26QB", "@DeductorCode~@AssessmentYear~@QryType~@isJustification",
             new object[] { Session["Clientid"].ToString(), System.Convert.ToInt32(Session["ChallanYear"].ToString().Substring(0, 4)), 7, true });
        dt = new DataTable();
        dt = ds2.Tables[0];
        GrdOnline1.DataSource = dt;
        GrdOnline1.DataBind();
    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        // If the hidden field is empty, the typed value is copied into it before leaving for
        // Form26QB with the year and code in the query string.
        if (HdnBELVANEX.Value == "" && txtBELVANEX.Text != "")
            HdnBELVANEX.Value = txtBELVANEX.Text;
        Response.Redirect("Form26QB.aspx?ChallanYear=" + Session["TDSAssYear"].ToString() + "&FormType=26QB&CodeNo=" + Session["DeductorCode"].ToString());
    }
    /// <summary>
    /// Sets a row's buttons from its status, read from cell 5. "available" enables mail and 16B
    /// generation, "submitted" blocks new requests, and any other status blocks download.
    /// </summary>
    protected void GrdOnline_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // GridView shows empty cells as "&nbsp;", so it is stripped before the status is
            // compared.
            string statusMsg = ((DataControlFieldCell)e.Row.Controls[5]).Text.Trim().Replace("&nbsp;", "");
            string jcode = ((DataControlFieldCell)e.Row.Controls[1]).Text;
            Button btnRe = (Button)e.Row.FindControl("BtnRequest");
            Button btnDnLd = (Button)e.Row.FindControl("BtnDwnLd");
            Button btn16B = (Button)e.Row.FindControl("BtnGen16B");
            Button btnmail = (Button)e.Row.FindControl("Btn16BMail");
            CheckBox chkbx = (CheckBox)e.Row.FindControl("chk");
            // The first row seeds UsAckNo. After that, a new value in cell 1 starts a new group
            // and clears isSubmitted.
            if (UsAckNo == "")
                UsAckNo = e.Row.Cells[1].Text;
            if (UsAckNo != e.Row.Cells[1].Text)
            {
                isSubmitted = false;
                UsAckNo = e.Row.Cells[1].Text;
            }

            // Mail and 16B generation start off disabled and are turned on only for "available"
            // rows.
            btnmail.Enabled = btn16B.Enabled = false;

            if (statusMsg.Equals("available", StringComparison.OrdinalIgnoreCase))
            {
                btnRe.Text = "New Request";
                // A checked box on an available row means a request is still pending, so a new one
                // is blocked.
                if (chkbx.Checked)
                {
                    btnRe.Enabled = false;
                    btnRe.ToolTip = "Request has already been submitted. New request can be submitted only after the existing request is processed.";
                }
                btnmail.Enabled = btn16B.Enabled = true;
            }
            else if (statusMsg.Equals("submitted", StringComparison.OrdinalIgnoreCase))
            {
                // The request button stays visible with a tooltip explaining why it cannot be
                // used.
                btnRe.Text = "New Request";
                btnRe.Enabled = false;
                btnRe.ToolTip = "Request has already been submitted. New request can be submitted only after the existing request is processed.";
                isSubmitted = true;
            }
            else
            {
                // Any status other than the two above, including blank, leaves the request button
                // as the template set it and turns off download.
                btnDnLd.Enabled = false;
                btnDnLd.ToolTip = "File Status is not Available";
            }
        }
    }
    /// <summary>
    /// Same rules as GrdOnline_RowDataBound, applied to the second grid. It shares UsAckNo and
    /// isSubmitted, whose values carry over from the first grid's last row.
    /// </summary>
    protected void GrdOnline1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            string statusMsg = ((DataControlFieldCell)e.Row.Controls[5]).Text.Trim().Replace("&nbsp;", "");
            string jcode = ((DataControlFieldCell)e.Row.Controls[1]).Text;
            Button btnRe = (Button)e.Row.FindControl("BtnRequest");
            Button btnDnLd = (Button)e.Row.FindControl("BtnDwnLd");
            Button btn16B = (Button)e.Row.FindControl("BtnGen16B");
            Button btnmail = (Button)e.Row.FindControl("Btn16BMail");
            CheckBox chkbx = (CheckBox)e.Row.FindControl("chk");
            if (UsAckNo == "")
                UsAckNo = e.Row.Cells[1].Text;
            if (UsAckNo != e.Row.Cells[1].Text)
            {
                isSubmitted = false;
                UsAckNo = e.Row.Cells[1].Text;
            }
            btn16B.Enabled = btnmail.Enabled = false;
            if (statusMsg.Equals("available", StringComparison.OrdinalIgnoreCase))
            {
                btnRe.Text = "New Request";
                if (chkbx.Checked)
                {
                    btnRe.Enabled = false;
                    btnRe.ToolTip = "Request has already been submitted. New request can be submitted only after the existing request is processed.";
                }
                btnmail.Enabled = btn16B.Enabled = true;
            }
            else if (statusMsg.Equals("submitted", StringComparison.OrdinalIgnoreCase))
            {
                btnRe.Text = "New Request";
                btnRe.Enabled = false;
                btnRe.ToolTip = "Request has already been submitted. New request can be submitted only after the existing request is processed.";
                isSubmitted = true;
            }
            else
            {
                btnDnLd.Enabled = false;
                btnDnLd.ToolTip = "File Status is not Available";
            }
        }
    }
    /// <summary>
    /// Stores the chosen year and binds again. FillGRDS still takes its year from ChallanYear, not
    /// TDSAssYear. The script re-syncs the BELVANEX boxes after the postback.
    /// </summary>
    protected void ddlYears_SelectedIndexChanged(object sender, EventArgs e)
    {
        Session["TDSAssYear"] = ddlYears.SelectedValue;
        SetCorrection();
        FillGRDS();
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "SPWD", "SetBELVANEX('" + txtBELVANEX.ClientID + "','" + txtBELVANEX1.ClientID + "','" + HdnBELVANEX.ClientID + "');", true);
    }
    /// <summary>
    /// Returns false only when an exception occurs; otherwise it only sets the status label and
    /// which buttons show.
    /// </summary>
    protected bool TanStatus(string PanNo, DataTable dt)
    {
        bool state = true;
        try
        {
            // If the user id, BELVANEX or TAN is blank, registration instructions show and login,
            // profile update and the grid are disabled until the details are entered.
            if (txtUsrID.Text == "" || txtBELVANEX.Text == "" || lblTan.Text == "")
            {
                lblTraceStatus.Visible = true;
                lblTraceStatus.ForeColor = Color.Red;
                lblTraceStatus.Style.Add(System.Web.UI.HtmlTextWriterStyle.TextAlign, "left");
                BtnTanReg.Enabled = BtnTanReg.Visible = true;
                BtnUpdtPrfl.Enabled = GrdOnline.Enabled = BtnLogin.Enabled = BtnEditProfile.Enabled = false;
                lblTraceStatus.Text = @"<u>TIN/TRACES Registered User:</u> Enter User Id & Password then click on ‘Check Registration Status’.<br><u>New/Fresh User:</u> Set New User Id & Password then click on ‘Registered New'.";

            }
            else
            {
                lblTraceStatus.ForeColor = Color.Red;
                // Hides registration once a status was stored; the check below can show it again
                // unless the status is the active one.
                if (IsTanRegChkd == 1)
                    BtnTanReg.Visible = false;
                lblTraceStatus.Text = dt.Rows[0]["UserStatus"].ToString();
                if (lblTraceStatus.Text.Trim() != "")
                    lblTraceStatus.Visible = true;
                // Only a status equal to "Registered and active", ignoring case and outer spaces,
                // turns green and hides registration; any other text shows it again.
                if (lblTraceStatus.Text.Trim().ToLower() == "Registered and active".ToLower())
                {
                    BtnTanReg.Visible = false;
                    lblTraceStatus.ForeColor = Color.Green;
                }
                else
                    BtnTanReg.Visible = true;

            }


        }
        catch (Exception ex)
        {
            ex.Message.ToString();
            state = false;
        }
        return state;
    }
    /// <summary>
    /// Redirects instead of rebinding, so the first-load block runs again and reads everything
    /// fresh.
    /// </summary>
    protected void lnkBtnRefresh_Click(object sender, EventArgs e)
    {
        if (HdnBELVANEX.Value == "" && txtBELVANEX.Text != "")
            HdnBELVANEX.Value = txtBELVANEX.Text;
        Response.Redirect("ConsoOnlineActivities.aspx?IsPstPack=1");
    }
    protected void BtnEditProfile_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// statusMsg starts empty, so the first branch sets CorrectionStatus to "O" and returns.
    /// </summary>
    protected void SetCorrection()
    {

        string statusMsg = "";

        if (statusMsg.Trim() == "")
        {
            Session["CorrectionStatus"] = "O";
            return;
        }
        Session["CorrectionStatus"] = "R1";

    }
    /// <summary>
    /// Editing the user id and editing BELVANEX both save the pair together.
    /// </summary>
    protected void BtnEditUID_Click(object sender, EventArgs e)
    {
        SaveUidAndBelvanex();
    }
    protected void BtnEditBELVANEX_Click(object sender, EventArgs e)
    {
        SaveUidAndBelvanex();
    }
    /// <summary>
    /// QryType 111 saves the user id and the hidden BELVANEX value, not the textbox, with
    /// isPermanent false. The client script must already have synced the hidden field.
    /// </summary>
    void SaveUidAndBelvanex()
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        dcn.ExecNonQry("usp_cr_Form26QB", "@DeductorCode~@AssessmentYear~@QryType~@UserId~@UserBelvanex~@isPermanent",
            new object[] { Session["DeductorCode"].ToString(), System.Convert.ToInt32(Session["ChallanYear"].ToString().Substring(0, 4)), 111, txtUsrID.Text, HdnBELVANEX.Value, false });
        // The redirect reloads the page, so the saved values are read back through QryType 11.
        Response.Redirect("ConsoOnlineActivities.aspx?IsPstPack=1");
    }
}
