/*
 * Lists the forms and formats already created for the current party and lets the user create,
 * open, date-stamp, delete or print them. Create and Edit call SetSession before reading session
 * values. They then choose a target page from the selected list item, or from the hidden fields a
 * grid row click fills, together with the software and VAT state id. Creation dates, filing dates
 * and deletions all go through usp_itf_DateTran with query type 1, 0 or 2, and each successful
 * write rebinds the grid through FillGrid. Before opening Form 29B or 29C, Create asks
 * CheckForCond whether the form may be made; a non-empty answer is shown as an alert instead of
 * redirecting.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using AjaxControlToolkit;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using System.Web.UI.HtmlControls;
using co_rtfhtm;
using System.IO;
using ITForms_deploy;
using CO_DocLib;

public partial class ITForms_Default : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Passes an empty command name, so a non-mail call takes the plain display path rather than
    /// the PDF path.
    /// </summary>
    private void print29B(bool mail)
    {
        print29B("", mail);
    }
    /// <summary>
    /// Loads the 29B data for the selected serial, user, party code and year, then renders it into
    /// an RTF document. If mail is true the document is mailed; otherwise a CommandName of exactly
    /// "PDF" picks the PDF display and any other value picks the plain display.
    /// </summary>
    private void print29B(string CommandName, bool mail)
    {
        RTFDoc.RTF r = new RTFDoc.RTF();
        dst = new DataSet();
        // HdnSrNo is filled by the client-side row click or by CheckForCond, so this call prints
        // whichever record was selected last.
        dst = new ClsDataSource().getData29B(HdnSrNo.Value, HdnUserId.Value, sCodeNo, HdnAssYear.Value);
        ClsForm29B objForm29B = new ClsForm29B(dst, false, false, "");
        objForm29B.PrintRTF(r);

        if (!mail)
        {
            if (CommandName != "PDF")
            {
                displayComputation(r);
            }
            else
            {
                displayComputation(r, true);
            }
        }
        else
        {
            MailComputation(r);
        }

    }
    #region "Events"
    /// <summary>
    /// Starts a new form from the forms tab, or a new format from the formats tab, after the
    /// eligibility checks for the chosen item pass.
    /// </summary>
    protected void BtnCreate_Click(object sender, EventArgs e)
    {
        string frm = "";
        // Resets the serial for a new record. CheckForCond copies an existing serial only when
        // HdnSrNo is empty, so this "0" stays in place while creating.
        HdnSrNo.Value = "0";
        SetSession();
        if (TabContainer1.ActiveTabIndex == 0)
        {
            int indx = 0;
            // A client-set HdnLsitIndex overrides the list selection and is then cleared, so it
            // applies to this one click only.
            if (HdnLsitIndex.Value != "")
            {
                indx = Convert.ToInt32(HdnLsitIndex.Value);
                Lstforms.SelectedIndex = indx;
                HdnLsitIndex.Value = "";
            }
            if (Lstforms.SelectedIndex != -1)
            {
                string message = "";
                // Removes spaces from the list text and appends .aspx before mapping through
                // get_formname; for example, "Form 29B" becomes "Form29B.aspx".
                frm = removeSpace(Lstforms.Items[Lstforms.SelectedIndex].Text.Trim());
                frm += ".aspx";
                frm = get_formname(frm);
                // For VAT software the state id picks the folder: 3 goes to MPVAT, 2 to UPVAT and
                // 1 to RVAT after extra checks. Non-VAT software falls through to the per-form
                // checks below.
                if (VatStateId == "3" && (sSoftwares)Session["SoftNo"] == sSoftwares.VAT)
                {
                    Response.Redirect("~/ITFORMS/MPVAT/" + frm);
                }
                else if (VatStateId == "2" && (sSoftwares)Session["SoftNo"] == sSoftwares.VAT)
                {             
                    Response.Redirect("~/ITFORMS/UPVAT/" + frm);
                    
                }
                else if (VatStateId == "1" && (sSoftwares)Session["SoftNo"] == sSoftwares.VAT)
                {
                    // Form names are compared case-insensitively against the dropdown year. ETLA05
                    // is refused from 2012 on, WT1online is refused before 2013, and CST-A and
                    // ETLA01 are always refused with a pointer to VAT-01.
                    if (frm.ToLower() == ("FormETLA05.aspx").ToLower() && Convert.ToInt32(ddlAssYear.SelectedValue) >= 2012)
                        message = "New Format of ETLA05 is Applicable from F.Y. 2012-13. Hence this form cannot be used";
                    else if (frm.ToLower() == ("FormWT1online.aspx").ToLower() && Convert.ToInt32(ddlAssYear.SelectedValue) < 2013)
                        message = "New Format of WT-01(online) is Applicable from 01-Oct-2013. Hence this form cannot be used";
                    else if (frm.ToLower() == ("FormCST-A.aspx").ToLower())
                        message = "Please generate this form from VAT-01 -> verification tab -> Detail of cst.";
                    else if (frm.ToLower() == ("FormETLA01.aspx").ToLower())
                        message = "Please generate this form from VAT-01 instead of ETLA01.";

                    if (message.Length > 0)
                    {
                        // Shows the message as a browser alert through the script manager instead
                        // of redirecting, so the user stays on this page.
                        System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsStatus_Login", "alert(\"" + message + "\");", true);
                    }
                    else
                    {
                        Response.Redirect("~/ITFORMS/RVAT/" + frm);
                    }
                    
                }
                else if (frm.ToLower() == ("form29c.aspx"))
                {
                    message = CheckForCond(frm);

                    if (message.Length > 0)
                    {
                        System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsStatus_Login", "alert(\"" + message + "\");", true);
                    }
                    else
                    {
                        // A From=BAL query value is carried over to the form page; any other or
                        // missing value redirects without a query string.
                        if (Request.QueryString["From"] != null)
                        {
                            if (Request.QueryString["From"] == "BAL")
                            {
                                Response.Redirect(frm + "?From=BAL");
                            }
                            else
                            {
                                Response.Redirect(frm);
                            }
                        }
                        else
                        {
                            Response.Redirect(frm);
                        }
                    }
                }
                else if (frm.ToLower() == ("form29b.aspx"))
                {
                    // Form 29B uses the same flow as 29C, but CheckForCond applies the 29B status
                    // and database rules.
                    message = CheckForCond(frm);

                    if (message.Length > 0)
                    {
                        System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsStatus_Login", "alert(\"" + message + "\");", true);
                    }
                    else
                    {
                        if (Request.QueryString["From"] != null)
                        {
                            if (Request.QueryString["From"] == "BAL")
                            {
                                Response.Redirect(frm + "?From=BAL");
                            }
                            else
                            {
                                Response.Redirect(frm);
                            }
                        }
                        else
                        {
                            Response.Redirect(frm);
                        }
                    }
                }
                else if (frm.ToLower() == ("FORM13.aspx").ToLower())
                {
                    // Form 13 is always answered with this message, which points the user to the
                    // Tds section, so it is not opened from here.
                    message = "New Form is available in '2. Tds' section.";

                    if (message.Length > 0)
                    {
                        System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsStatus_Login", "alert(\"" + message + "\");", true);
                    }
                    else
                    {
                        Response.Redirect(frm);
                    }
                }
                else
                {
                    // Any other form is opened by its mapped file name, relative to this page.
                    Response.Redirect(frm);
                }
            }
        }
        else
        {
            // The formats tab uses the same one-time index override, applied to the formats list
            // instead.
            int indx = 0;
            if (HdnLsitIndex.Value != "")
            {
                indx = Convert.ToInt32(HdnLsitIndex.Value);
                Lstformats.SelectedIndex = indx;
                HdnLsitIndex.Value = "";
            }
            if (Lstformats.SelectedIndex != -1)
            {
                string message = "";
                frm = Lstformats.Items[Lstformats.SelectedIndex].Text.Trim();

                    // Only for Tax software are the listed TDS formats refused; every other
                    // software opens any selected format.
                    if ((sSoftwares)Session["SoftNo"] == sSoftwares.Tax)
                    {
                        if (frm.ToLower() == ("FORM 15G").ToLower() || frm.ToLower() == ("FORM 15H").ToLower() || frm.ToLower() == ("FORM 16").ToLower() || frm.ToLower() == ("FORM 16A").ToLower() || frm.ToLower() == ("FORM 24Q").ToLower() || frm.ToLower() == ("FORM 26B").ToLower() || frm.ToLower() == ("FORM 26Q").ToLower() || frm.ToLower() == ("FORM 27C").ToLower() || frm.ToLower() == ("FORM 27D").ToLower() || frm.ToLower() == ("FORM 27EQ").ToLower() || frm.ToLower() == ("FORM 27Q").ToLower())
                        {
                            message = "New Format is available in '2. Tds' section.";
                        }
                    }

                    if (message.Length > 0)
                    {
                        System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsStatus_Login", "alert(\"" + message + "\");", true);
                    }
                    else
                    {
                        // The hidden IsActiveX flag chooses the editor: "false" opens
                        // FormatEntry.aspx and any other value opens FrmEditDocAx.aspx.
                        if (IsActiveX.Value == "false")
                        {
                            Response.Redirect("FormatEntry.aspx");
                        }
                        else
                        {
                            Response.Redirect("FrmEditDocAx.aspx");
                        }
                    }         
                
            }
        }
    }
    /// <summary>
    /// Returns an empty string when the form may be created, or otherwise the alert text. It may
    /// also set HdnSrNo to an existing record and replace dst. A missing Session["status"] defaults
    /// to "05". It expects Session["ITAssYear"] to hold a number, because Convert.ToInt32 on it
    /// runs first.
    /// </summary>
    protected string CheckForCond(string formName)
    {
        string message = "";
        bool llpYN = false;
        bool isDataBaseExist = new ClsDataSource().IsDataBaseExist(Convert.ToInt32(Session["ITAssYear"].ToString()), 1);
        if (Session["status"] == null) Session["status"] = "05";
        if (formName.ToLower() == ("form29b.aspx"))
        {
            // Form 29B is allowed only for status 12, 13 or 14; any other status returns at once.
            if (Session["status"].ToString() == "12" || Session["status"].ToString() == "13" || Session["status"].ToString() == "14")
            {
                message = "";
            }
            else
            {
                message = "Not Applicable for this status";
                return message;
            }

            if (!isDataBaseExist)
            {
                message = "First enter data in cyraVel and then generate 29B.";
                return message;
            }

            // Query type 2 looks up a saved 29B for this year, party and user. A returned row
            // means it already exists, and its srno is copied into HdnSrNo when that field is
            // empty.
            dst = dcn.FillDataset("usp_itf_Form29b", "@QryType~@AssYear~@PartyCode~@UserId", 2, Session["ITAssYear"].ToString(), sCodeNo, HdnUserId.Value);

            if (dst.Tables[0].Rows.Count > 0)
            {
                if (HdnSrNo.Value == "")
                {
                    HdnSrNo.Value = dst.Tables[0].Rows[0]["srno"].ToString();
                }
                
                message = "You Have already created 29B form";
            }
        }
        else
        {
            // Appends a line to log29B.txt in the page folder each time the 29C branch runs.
            System.IO.File.AppendAllText(Server.MapPath("log29B.txt"), "come in form29c.aspx condition" + System.Environment.NewLine);
            // Years after 2012 take a short path. Status 12, 13 or 14 is refused, a saved 29C
            // replaces that message, and the method returns without the LLP check. For example,
            // year 2014 with status 05 and no saved 29C returns "".
            if (Convert.ToInt32(ddlAssYear.SelectedValue) > 2012)
            {
                if (Session["status"].ToString() == "12" || Session["status"].ToString() == "13" || Session["status"].ToString() == "14")
                {
                    message = "Only Applicable for Non-Corporate Assesse";
                }
                else
                {
                    message = "";
                }

                dst = dcn.FillDataset("usp_itf_Form29C", "@QryType~@AssYear~@PartyCode~@UserId", 2, Session["ITAssYear"].ToString(), sCodeNo, HdnUserId.Value);

                if (dst.Tables[0].Rows.Count > 0)
                {
                    if (HdnSrNo.Value == "")
                    {
                        HdnSrNo.Value = dst.Tables[0].Rows[0]["srno"].ToString();
                    }
                    
                    message = "You Have already created 29C form";
                }

                return message;
            }

            // From here on the year is at most 2012. The status must be "05" or "5", and the year
            // check below then refuses anything before 2012, so only 2012 continues.
            if (Session["status"].ToString() == "05" || Session["status"].ToString() == "5")
            {
                message = "";
            }
            else
            {
                message = "Form 29C is Applicable for Limited Liability Partnership Firm";
                return message;
            }

            if (Convert.ToInt32(ddlAssYear.SelectedValue) < 2012)
            {
                message = "Form 29C is applicable from AY 2012-13";
                return message;
            }

            // A saved 29C sets the already-created message and fills HdnSrNo, but the LLP check
            // below can still replace that message.
            dst = dcn.FillDataset("usp_itf_Form29C", "@QryType~@AssYear~@PartyCode~@UserId", 2, Session["ITAssYear"].ToString(), sCodeNo, HdnUserId.Value);

            if (dst.Tables[0].Rows.Count > 0)
            {
                if (HdnSrNo.Value == "")
                {
                    HdnSrNo.Value = dst.Tables[0].Rows[0]["srno"].ToString();
                }
                
                message = "You Have already created 29C form";
            }

            string strInputDate = HdnAssYear.Value.ToString();
            // When the year's database exists, the client's IsLLP flag is read through a second
            // connection; a DBNull value counts as not LLP.
            if (isDataBaseExist)
            {
                dcnSal = new dataConnSQL(1, Convert.ToInt16(Session["ITAssYear"].ToString()));
                dst = dcnSal.FillDataset("usp_tax_GetDataFor29C", "@QryType~@ClientId", "GetStatus", sCodeNo);

                if (dst != null && dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                {
                    llpYN = Convert.ToBoolean(dst.Tables[0].Rows[0]["IsLLP"] != System.DBNull.Value ? Convert.ToBoolean(dst.Tables[0].Rows[0]["IsLLP"]) : false);
                }
            }

            // When llpYN is false, including when the database is missing, this message replaces
            // any earlier one, the already-created notice among them.
            if (!llpYN)
            {
                message = "Form 29C is Applicable for Limited Liability Partnership Firm - For making LLP, tick mark on Whether LLP given in Permanent Information in CyraVel";
            }
        }
        return message;
    }
    /// <summary>
    /// Splits on single spaces and joins the pieces, so every space is removed while other
    /// whitespace stays. For example, "Form 29 B" becomes "Form29B".
    /// </summary>
    private string removeSpace(string str)
    {
        string str1 = str;
        string[] split = str1.Split(' ');
        string s1 = "";
        for (int i = 0; i < split.Length; i++)
        {
            s1 += split[i].ToString();
        }

        return s1;
    }
    /// <summary>
    /// Adds client-side hover, click, double-click and Delete-key handlers to each data row. The
    /// hidden serial is read from control index 3 of the first cell, so this depends on that cell's
    /// template layout.
    /// </summary>
    protected void GrvCreatedForms_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            HiddenField hdnSrno = (HiddenField)e.Row.Cells[0].Controls[3];
            // Cells 1, 2 and 4 supply the form name, part and filing date that rowOnClick stores
            // in the browser.
            string part = e.Row.Cells[2].Text;
            string formname = e.Row.Cells[1].Text;
            string filedate = e.Row.Cells[4].Text;

            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");
            e.Row.Attributes.Add("onmouseover", "setMouseover(" + e.Row.RowIndex + "," + GrvCreatedForms.ClientID + ")");
            e.Row.Attributes.Add("onmouseout", "setMouseout(" + e.Row.RowIndex + "," + GrvCreatedForms.ClientID + ")");
            // Key code 46 is the Delete key, which clicks the delete button for the focused row.
            e.Row.Attributes.Add("onkeyup", "if(event.keyCode==46){" + BtnDelete.ClientID + ".click();}");
            // Passes the client ids of the hidden fields plus this row's values. The browser can
            // then fill HdnSrNo, HdnTblName, HdnFormName and HdnAssYear before any button posts
            // back, and the handlers read those fields.
            e.Row.Attributes.Add("onclick", "rowOnClick(" + GrvCreatedForms.ClientID + "," + e.Row.RowIndex + ",'" + HdnSrNo.ClientID + "','" + HdnTblName.ClientID + "','" + HdnFormName.ClientID + "','" + HdnAssYear.ClientID + "','" + part + "','" + hdnSrno.Value + "','" + formname + "','" + filedate + "',this);");
            // Double-clicking a row triggers the Edit button.
            e.Row.Attributes.Add("ondblclick", "document.getElementById('" + BtnEdit.ClientID + "').click();");


        }

    }
    /// <summary>
    /// Opens the selected record only while HdnFileDate is empty, so a form that has a filing date
    /// is not reopened here.
    /// </summary>
    protected void BtnEdit_Click(object sender, EventArgs e)
    {

        string frm = "";
        SetSession();
        if (HdnFileDate.Value == "")
        {
            // Takes the first four characters of the stored year, so "2013-14" gives "2013"; a
            // shorter value falls back to the dropdown year.
            if (HdnAssYear.Value.Length >= 4)
                Session["ITAssYear"] = HdnAssYear.Value.Substring(0, 4);
            else
                Session["ITAssYear"] = ddlAssYear.SelectedValue;

            // A name starting with FORMAT is a format. The text after the first seven characters
            // is kept for the format editor, so "FORMAT Form 16" gives "Form 16".
            if (HdnFormName.Value.StartsWith("FORMAT"))
            {
                Session["itFormatName"] = HdnFormName.Value.Substring(7);
                if (IsActiveX.Value == "false")
                {
                    Response.Redirect("FormatEntry.aspx");
                }
                else
                {
                    Response.Redirect("FrmEditDocAx.aspx");
                }
            }
            else
            {
                frm = removeSpace(HdnFormName.Value);
                frm += ".aspx";
                frm = get_formname(frm);

                // The row's software value picks the VAT folder; any other value opens the form
                // relative to this page with the same From=BAL handling as Create.
                if (HdnSoft.Value.ToString().ToUpper()=="MPVAT")
                {
                    Response.Redirect("~/ITFORMS/MPVAT/" + frm);
                }
                else if (HdnSoft.Value.ToString().ToUpper() =="UPVAT")
                {
                    Response.Redirect("~/ITFORMS/UPVAT/" + frm);
                }
                else if (HdnSoft.Value.ToString().ToUpper() == "RVAT")
                {
                    Response.Redirect("~/ITFORMS/RVAT/" + frm);
                }
                else
                {
                    if (Request.QueryString["From"] != null)
                    {
                        if (Request.QueryString["From"] == "BAL")
                        {
                            Response.Redirect(frm + "?From=BAL");
                        }
                        else
                        {
                            Response.Redirect(frm);
                        }
                    }
                    else
                    {
                        Response.Redirect(frm);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Saves the creation date (query type 1) for the selected record. It needs a positive numeric
    /// serial, and a non-numeric value throws in Convert.ToInt32.
    /// </summary>
    protected void BtnUpdate_Click(object sender, EventArgs e)
    {
        if (HdnSrNo.Value.Trim() != "" && Convert.ToInt32(HdnSrNo.Value) > 0)
        {
            string strDate = txtCreateDate.Text;
            string stype = "1";
            string strUserId = HdnUserId.Value;
            string partyCode = sCodeNo;
            // The date is reformatted to dd-MMM-yyyy, for example "05-Mar-2013"; an empty box
            // sends null.
            if (strDate.Length > 0)
                strDate = Convert.ToDateTime(strDate).ToString("dd-MMM-yyyy");
            else
                strDate = null;

            // IndexOf must be above 0, so "VAT" has to appear after the first character. "RVAT"
            // matches, but a value that begins with VAT does not. VAT state ids 1, 2 and 3 send
            // software id 61, 62 or 63; any other state id writes nothing.
            if (HdnSoft.Value.ToString().IndexOf("VAT", 0) > 0)
            {
                if (VatStateId == "1")
                {
                    // The year is the first four characters of the session year, converted to a
                    // short integer.
                    dcn.ExecNonQry("usp_itf_DateTran", "@QryType~@UserId~@TableName~@SrNo~@PartyCode~@AssYear~@SoftId~@CreationDate~@FiledDate", stype, HdnUserId.Value, HdnTblName.Value, HdnSrNo.Value, partyCode, Convert.ToInt16(Session["ITAssYear"].ToString().Substring(0, 4)), 61, strDate, null);
                }
                else if (VatStateId == "2")
                {
                    dcn.ExecNonQry("usp_itf_DateTran", "@QryType~@UserId~@TableName~@SrNo~@PartyCode~@AssYear~@SoftId~@CreationDate~@FiledDate", stype, HdnUserId.Value, HdnTblName.Value, HdnSrNo.Value, partyCode, Convert.ToInt16(Session["ITAssYear"].ToString().Substring(0, 4)), 62, strDate, null);
                }
                else if (VatStateId == "3")
                {
                    dcn.ExecNonQry("usp_itf_DateTran", "@QryType~@UserId~@TableName~@SrNo~@PartyCode~@AssYear~@SoftId~@CreationDate~@FiledDate", stype, HdnUserId.Value, HdnTblName.Value, HdnSrNo.Value, partyCode, Convert.ToInt16(Session["ITAssYear"].ToString().Substring(0, 4)), 63, strDate, null);
                }
               
            }
            else
            {
                // The non-VAT call sends no year or software id, and it passes null as the filing
                // date.
                dcn.ExecNonQry("usp_itf_DateTran", "@QryType~@CreationDate~@FiledDate~@UserId~@PartyCode~@SrNo~@TableName", stype, strDate, null, HdnUserId.Value, partyCode, HdnSrNo.Value,HdnTblName.Value);
                
            }
            FillGrid();
        }
    }

    #endregion

    #region "functions"
    /// <summary>
    /// Changing the year filter rebinds the grid.
    /// </summary>
    protected void RadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        SetSession();
        FillGrid();
    }

    /// <summary>
    /// Binds the grid of created forms and formats. sId stays 0 unless the second software option
    /// is chosen; then it becomes the session software number, which VAT replaces with 61, 62 or 63
    /// for state ids 1, 2 and 3.
    /// </summary>
    public void FillGrid()
    {
        SetSession();
        int sId = 0;
        if (RdoSoftware.SelectedIndex == 1)
        {
            sId = Convert.ToInt32((sSoftwares)Session["SoftNo"]);
            if ((sSoftwares)Session["SoftNo"] == sSoftwares.VAT)
            {
                if (VatStateId.Equals("2"))
                {
                    sId = 62;
                }
                else if (VatStateId.Equals("3"))
                {
                    sId = 63;
                }
                else if (VatStateId.Equals("1"))
                {
                    sId = 61;
                }
            }
        }
        // A software id of 3 is queried as 1.
        if (sId == 3)
            sId = 1;
        // The second filter option opens a new connection and limits rows to the dropdown year.
        // Otherwise the existing dcn lists all years. dcn stays replaced for the handlers that run
        // later.
        if (RadioButtonList1.SelectedIndex == 1)
        {
            dcn = new dataConnSQL(0, 0);
            dst = dcn.FillDataset("usp_itf_GetCreatedItFormAndFormat", "@UserId~@partyCode~@AssYear~@SoftId~@debugMode", HdnUserId.Value, sCodeNo, ddlAssYear.SelectedValue, sId, debugMode);
            // The grid is bound only when a table comes back; otherwise it keeps its earlier rows.
            if (dst.Tables.Count > 0)
            {
                GrvCreatedForms.DataSource = dst;
                GrvCreatedForms.DataBind();
            }
            return;
        }
        dst = dcn.FillDataset("usp_itf_GetCreatedItFormAndFormat", "@SoftId~@UserId~@partyCode~@debugMode", sId, HdnUserId.Value, sCodeNo, debugMode);
        if (dst.Tables.Count > 0)
        {
            GrvCreatedForms.DataSource = dst;
            GrvCreatedForms.DataBind();
        }
    }

    /// <summary>
    /// Records a filing with query type 0, sending both dates. strDate carries the filing date from
    /// txtFileDate and strFileDate carries the creation date from txtCreateDate; each becomes null
    /// when its box is empty.
    /// </summary>
    protected void BtnFile_Click(object sender, EventArgs e)
    {
        if (HdnSrNo.Value.Trim() != "" && Convert.ToInt32(HdnSrNo.Value) > 0)
        {
            string strDate = txtFileDate.Text;
            string stype = "0";
            string strUserId = HdnUserId.Value;
            string partyCode = sCodeNo;
            if (strDate.Length > 0)
                strDate = Convert.ToDateTime(strDate).ToString("dd-MMM-yyyy");
            else
                strDate = null;

            string strFileDate = txtCreateDate.Text;
            if (strFileDate.Length > 0)
                strFileDate = Convert.ToDateTime(strFileDate).ToString("dd-MMM-yyyy");
            else
                strFileDate = null;

            if (HdnSoft.Value.ToString().IndexOf("VAT", 0) > 0)
            {
                if (VatStateId == "1")
                {
                    dcn.ExecNonQry("usp_itf_DateTran", "@QryType~@UserId~@TableName~@SrNo~@PartyCode~@AssYear~@SoftId~@CreationDate~@FiledDate", stype, HdnUserId.Value, HdnTblName.Value, HdnSrNo.Value, partyCode, Convert.ToInt16(Session["ITAssYear"].ToString().Substring(0, 4)), 61, strFileDate, strDate);
                }
                else if (VatStateId == "2")
                {
                    dcn.ExecNonQry("usp_itf_DateTran", "@QryType~@UserId~@TableName~@SrNo~@PartyCode~@AssYear~@SoftId~@CreationDate~@FiledDate", stype, HdnUserId.Value, HdnTblName.Value, HdnSrNo.Value, partyCode, Convert.ToInt16(Session["ITAssYear"].ToString().Substring(0, 4)), 62, strFileDate, strDate);
                }
                else if (VatStateId == "3")
                {
                    dcn.ExecNonQry("usp_itf_DateTran", "@QryType~@UserId~@TableName~@SrNo~@PartyCode~@AssYear~@SoftId~@CreationDate~@FiledDate", stype, HdnUserId.Value, HdnTblName.Value, HdnSrNo.Value, partyCode, Convert.ToInt16(Session["ITAssYear"].ToString().Substring(0, 4)), 63, strFileDate, strDate);
                }
            }
            else
            {
                dcn.ExecNonQry("usp_itf_DateTran", "@QryType~@CreationDate~@FiledDate~@UserId~@PartyCode~@SrNo~@TableName", stype, strFileDate, strDate, HdnUserId.Value, partyCode, HdnSrNo.Value, HdnTblName.Value);
            }

            FillGrid();
        }
    }

    /// <summary>
    /// Deletes the selected record with query type 2, but only when it has no filing date and its
    /// serial is positive.
    /// </summary>
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        if (HdnFileDate.Value == "")
        {
            if (HdnSrNo.Value.Trim() != "" && Convert.ToInt32(HdnSrNo.Value) > 0)
            {
                string stype = "2";
                string partyCode = sCodeNo;
                // A VAT state id of 1, 2 or 3 sends the year and software id 61, 62 or 63. Any
                // other state id uses the date-style parameter list without a year. Non-VAT
                // records send software id 1.
                if (HdnSoft.Value.ToString().IndexOf("VAT", 0) > 0)
                {
                    if (VatStateId == "1")
                    {
                        dcn.ExecNonQry("usp_itf_DateTran", "@QryType~@UserId~@TableName~@SrNo~@PartyCode~@AssYear~@SoftId", stype, HdnUserId.Value, HdnTblName.Value, HdnSrNo.Value, partyCode, Convert.ToInt16(Session["ITAssYear"].ToString().Substring(0, 4)), 61);
                    }
                    else if (VatStateId == "2")
                    {
                        dcn.ExecNonQry("usp_itf_DateTran", "@QryType~@UserId~@TableName~@SrNo~@PartyCode~@AssYear~@SoftId", stype, HdnUserId.Value, HdnTblName.Value, HdnSrNo.Value, partyCode, Convert.ToInt16(Session["ITAssYear"].ToString().Substring(0, 4)), 62);
                    }
                    else if (VatStateId == "3")
                    {
                        dcn.ExecNonQry("usp_itf_DateTran", "@QryType~@UserId~@TableName~@SrNo~@PartyCode~@AssYear~@SoftId", stype, HdnUserId.Value, HdnTblName.Value, HdnSrNo.Value, partyCode, Convert.ToInt16(Session["ITAssYear"].ToString().Substring(0, 4)), 63);
                    }
                    else
                    {
                        dcn.ExecNonQry("usp_itf_DateTran", "@QryType~@CreationDate~@FiledDate~@UserId~@PartyCode~@SrNo~@TableName", stype, null, null, HdnUserId.Value, partyCode, HdnSrNo.Value, HdnTblName.Value);
                    }
                }
                else
                {
                    dcn.ExecNonQry("usp_itf_DateTran", "@QryType~@UserId~@TableName~@SrNo~@PartyCode~@AssYear~@SoftId", stype, HdnUserId.Value, HdnTblName.Value, HdnSrNo.Value, partyCode, Convert.ToInt16(Session["ITAssYear"].ToString().Substring(0, 4)), 1);
                }
                // Rebinds the grid so the deleted row disappears.
                FillGrid();

                string err = dcn.LastError;
            }

        }
    }
    #endregion
}
