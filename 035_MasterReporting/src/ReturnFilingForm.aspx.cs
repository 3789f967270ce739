/*
 * Lets a user record, edit, revise and remove return filing entries (filing date, acknowledgement
 * number, filing mode, section and per-product extra fields) for the party named in the encrypted
 * query string. The layout depends on the software id held in session. Page_Load builds the form
 * on the first request and calls loaddata, which binds GridView1 for the selected year, finds the
 * current row through GetRowNo and sets labels and buttons through setLabelBtnEtc. Selecting a
 * grid row copies its cells into the inputs through SetData, and BtnSave_Click validates with
 * CheckSaveTDS, writes form and quarter to session with SetSession, then stores the entry through
 * ClsReturnFilingEntry. Deletion goes through the client callback pair RaiseCallbackEvent and
 * GetCallbackResult, and the save and cancel-revise handlers end by redirecting through
 * BtnCancel_Click.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Data.Common;
using System.Configuration.Provider;
using CalriMex.EFile;
using System.IO;
using System.Web.Util;
using System.Web.UI.WebControls.Expressions;
using System.Web.UI.WebControls.Adapters;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Security.Policy;
using System.Security.Permissions;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Security.Cryptography;
using CalriMex;

public partial class ReturnFilingForm : System.Web.UI.Page, System.Web.UI.ICallbackEventHandler
{
    int LastReturnNo=0;
    /// <summary>
    /// Row id passed to InsertFilingEntry. It stays "0" for inserts and takes hdnAutoId's value for
    /// updates in BtnSave_Click. Like every instance field here, it is rebuilt on each request, so
    /// values that must outlive a postback are kept in hidden fields, ViewState or session.
    /// </summary>
    string AutoReturnId = "0";
    frontEndFunctions frn;
    Database db = new Function().GetDatabaseConnection(0, 0);
    /// <summary>
    /// Both connections are obtained with arguments (0, 0) when the page object is constructed.
    /// dboffice serves the uspReturnFiling calls in BtnCancelRevise_Click, while the TDS procedures
    /// open their own year-specific connection.
    /// </summary>
    Database dboffice = new Function().GetDatabaseConnection(0, 0);
    /// <summary>
    /// Decrypted view of the query string, built in Page_Load. It must exist before BtnCancel_Click
    /// reads ExitForm from it.
    /// </summary>
    QueryStringEncryption Request1 ;
    String goToPage="";
    string CSoftware="";
    /// <summary>
    /// Sentinel meaning no earlier filing is known. CheckSaveTDS replaces the quarter's lower bound
    /// with a date from ViewState only when that date differs from this value.
    /// </summary>
    DateTime LastFilingDate = new DateTime(1901, 1, 1);
    /// <summary>
    /// Software ids compared as strings against Session["SoftwareId"] and HdnSoftId. BtnSave_Click
    /// also reuses the values of sTax and sTds as the stored filing-type codes for the paper and
    /// electronic buttons.
    /// </summary>
    String sTax = 1.ToString();
    String sTds = 2.ToString();
    String sFbt = 4.ToString();
    String sServe = 5.ToString();
    String ssssAir = "19";
    String ssssWTax = "20";
    /// <summary>
    /// Party code from the CodeNo query value. It feeds the stored procedure parameters, the cancel
    /// update, the remark dialog URL and the computation file links.
    /// </summary>
    string sCodeNo;
    String sFormNo;
    /// <summary>
    /// Copied from HdnSelectedYear at the end of Page_Load. IsCancelationofStatement reads its
    /// first four characters as the year.
    /// </summary>
    String sYear;
    /// <summary>
    /// Set only by CheckSaveTDS, so IsCancelationofStatement and the cancel update in BtnSave_Click
    /// depend on CheckSaveTDS having run earlier in the same request.
    /// </summary>
    int iQuarter;
    /// <summary>
    /// Filled on the first load only.
    /// </summary>
    string FinYr = "";
    string AssYr = "";
    protected void Page_Load(object sender, EventArgs e)
    {

        // Requests without a user in session go back to the start page before any other session
        // value is read.
        if (Session["UserId"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }
       frn = new frontEndFunctions(2);
       LblFileMsg.Text = "";
       // Every query value used below (CodeNo, From, ExitForm) is read from this decrypted copy,
       // not from Request.QueryString.
       Request1 = new QueryStringEncryption(Request.QueryString.ToString());
       // Registers a client function useCallBack(args, context) that sends args to
       // RaiseCallbackEvent and passes the returned string to the client function getResult.
       string javascript = Page.ClientScript.GetCallbackEventReference(this, "args", "getResult", "context");
       string javascriptevent = "function useCallBack(args,context){" + javascript + "}";
       Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "useCallBack", javascriptevent, true);
       if(Request1.QueryString["CodeNo"]!=null)
       {
           sCodeNo = Request1.QueryString["CodeNo"];
       }
       
       // Hidden on every request. Only GridView1_SelectedIndexChanging shows it again, for the row
       // being edited.
       btnDelete.Visible = false;

        try
        {
            // A SqlException here sends the user back to the start page instead of showing the
            // form.
            LastReturnNo = ClsReturnFilingEntry.getLastReturnNo();

        }
        catch (SqlException ex)
        {
            Response.Redirect("~/Default.aspx");

        }

        if (!Page.IsPostBack)
        {
            // Hidden copy of the software id, kept so that later requests and client script can
            // read it across postbacks.
            HdnSoftId.Value = Convert.ToString(System.Web.HttpContext.Current.Session["SoftwareId"]);
            if (Session["FinancialYear"] == null)
            {
                // Falls back to the product's current year when no year was chosen earlier in the
                // session.
                Session["FinancialYear"] = SwYear.sGetYear(Convert.ToInt16(HdnSoftId.Value));
            }
            FinYr = Session["FinancialYear"].ToString();
            // The assessment year is the year after the financial year. For example, FinancialYear
            // "2010-2011" gives Substring(5, 4) = "2011" and 2011 + 1 = 2012, so the result is
            // "2011-2012".
            AssYr = Session["FinancialYear"].ToString().Substring(5, 4) + "-" + (Convert.ToInt16(Session["FinancialYear"].ToString().Substring(5, 4)) + 1);

            btnSelSoft.Style.Add("visibility", "hidden");
            ListItem Item = new ListItem();
            DDLstSection.Items.Clear();
            // Section choices and the preselected year depend on the product. The sTax, ssssWTax,
            // sTds and sFbt branches preselect AssYr; the last branch preselects FinYr and adds a
            // single blank section item.
            if (HdnSoftId.Value == sTax)
            {
                DDLstSection.Items.Add(new ListItem("139 (1)", "139 (1)"));
                DDLstSection.Items.Add(new ListItem("142 (1)", "142 (1)"));
                DDLstSection.Items.Add(new ListItem("148", "148"));
                DDLstSection.Items.Add(new ListItem("153 A", "153 A"));
                frn.findcombovalue(DdlYear, AssYr, true);
            }
            else if (HdnSoftId.Value.Equals(ssssWTax))
            {
                DDLstSection.Items.Add(new ListItem("14-Voluntary", "14-Voluntary"));
                DDLstSection.Items.Add(new ListItem("15-Belated or Revised", "15-Belated or Revised"));
                DDLstSection.Items.Add(new ListItem("17", "17"));
                frn.findcombovalue(DdlYear, AssYr, true);
            }
            else if (HdnSoftId.Value == sTds)
            {
                frn.findcombovalue(DdlYear, AssYr, true);
            }
            else if (HdnSoftId.Value == sFbt)
            {
                frn.findcombovalue(DdlYear, AssYr, true);
            }
            else
            {
                frn.findcombovalue(DdlYear, FinYr, true);
                Item.Text = "";
                Item.Value = "";
                DDLstSection.Items.Add(Item);
            }

            if (Request1.QueryString["From"] != null)
            {
                string sFormno = "";
                if (Request1.QueryString["From"].ToString() == "I")
                {
                    btnSelSoft.Visible = false;
                    sFormno = Session["FormNo"].ToString();
                    if (sFormno == "26Q")
                    {
                        rd26Q.Checked = true;
                        rd24Q.Checked = false;
                        rd27EQ.Checked = false;
                        rd27Q.Checked = false;
                        rd24Q.Enabled = false;
                        rd27EQ.Enabled = false;
                        rd27Q.Enabled = false;
                        frn.findcombotext(DDLstSection, sFormno, true);
                    }
                    if (sFormno == "24Q")
                    {
                        rd24Q.Checked = true;
                        rd26Q.Checked = false;
                        rd27EQ.Checked = false;
                        rd27Q.Checked = false;
                        rd26Q.Enabled = false;
                        rd27EQ.Enabled = false;
                        rd27Q.Enabled = false;
                        frn.findcombotext(DDLstSection, sFormno, true);
                    }


                }
                // Kept in the field for this request only. BtnSave_Click recomputes sFormNo from
                // the radio buttons on postback.
                sFormNo = sFormno;
            }

            if (Session["SoftwareId"] != null)
            {

                // Initial binding. loaddata below rebinds the grid for the selected year.
                DataTable dt = ClsReturnFilingEntry.getFilingDetail(false);
                GridView1.DataSource = dt;
                GridView1.DataBind();

                // Shows the panels and inputs that apply to the product and hides the rest. The
                // sTds branch also preselects the quarter radio button from the value SetSession
                // stored in session.
                if (Session["SoftwareId"].ToString() == sTax || Session["SoftwareId"].ToString() == ssssWTax)
                {
                    lblAssYr.Text = "Assessment Year:";
                    pnlTax.Visible = true;
                    pnlExtraInfo.Visible = true;
                }
                else if (Session["SoftwareId"].ToString() == ssssAir)
                {
                    pnlTax.Visible = false;
                    pnlExtraInfo.Visible = false;
                    lblAssInc.Visible = false;
                    lblOrdSection.Visible = false;
                    txtAssIncome.Visible = false;
                    txtSectionOrdPassed.Visible = false;
                    Label3.Visible = false;
                    Label4.Visible = false;
                    Label5.Visible = false;
                    DDLstSection.Visible = false;
                    txtAssOrdDate.Visible = false;
                    txtAmtRefund.Visible = false;
                }
                else if (Session["SoftwareId"].ToString() == sTds)
                {
                    lblAssYr.Text = "Assessment Year:";
                    pnlTds.Visible = true;
                    pnlExtraInfo.Visible = false;
                    lblAssInc.Visible = false;
                    lblOrdSection.Visible = false;
                    txtAssIncome.Visible = false;
                    txtSectionOrdPassed.Visible = false;
                    rdND.Style.Add("visibility", "hidden");
                    rdE.Text = "e-Return";
                    rdE.Checked = true;
                    Label3.Visible = false;
                    Label4.Visible = false;
                    Label5.Visible = false;
                    DDLstSection.Visible = false;
                    txtAssOrdDate.Visible = false;
                    txtAmtRefund.Visible = false;
                    // Session quarter values 1 to 4 map to the four quarter buttons. Any other
                    // value leaves them all unchecked, so CheckSaveTDS will ask for a period.
                    if (Session["Quarter"] != null)
                    {
                        int iq = Convert.ToInt32(Session["Quarter"]);
                        if (iq == 1)
                        {
                            rd1st.Checked = true;
                        }
                        if (iq == 2)
                        {
                            rd2nd.Checked = true;
                        }
                        if (iq == 3)
                        {
                            rd3rd.Checked = true;
                        }
                        if (iq == 4)
                        {
                            rd4th.Checked = true;
                        }
                    }
                }
                else if (Session["SoftwareId"].ToString() == sServe)
                {
                    lblAssYr.Text = "Financial Year:";
                    pnlServe.Visible = true;
                    pnlExtraInfo.Visible = false;
                    lblAssInc.Visible = false;
                    lblOrdSection.Visible = false;
                    txtAssIncome.Visible = false;
                    txtSectionOrdPassed.Visible = false;
                    Label3.Visible = false;
                    Label4.Visible = false;
                    Label5.Visible = false;
                    txtAssOrdDate.Visible = false;
                    txtAmtRefund.Visible = false;
                    DDLstSection.Visible = false;
                    rdND.Style.Add("display", "none");
                }
                else if (Session["SoftwareId"].ToString() == sFbt)
                {
                    lblAssYr.Text = "Assessment Year:";
                    pnlServe.Visible = false;
                    pnlExtraInfo.Visible = false;
                    lblAssInc.Visible = false;
                    lblOrdSection.Visible = false;
                    txtAssIncome.Visible = false;
                    txtSectionOrdPassed.Visible = false;
                    Label3.Visible = false;
                    Label4.Visible = false;
                    Label5.Visible = false;
                    txtAssOrdDate.Visible = false;
                    txtAmtRefund.Visible = false;
                    DDLstSection.Visible = false;
                    PnlMode.Visible = true;
                    rdND.Style.Add("display", "none");
                    rdE.Text = "e-Return";
                }

                lblDeductorName.Text = ClsReturnFilingEntry.getDeductorName();
                // Binds the grid for the preselected year and sets the return label, the message
                // and the button states.
                loaddata();

            }
            else
            {
                Response.Redirect("~/Default.aspx");
            }

        }
        // Runs on every request, after the first-load setup.
        CallAttributes();
        // Reselects the section item whose text matches the session form number.
        if (Session["formno"]!=null)
        {
            frn.findcombotext(DDLstSection, Session["formno"].ToString(), true);
        }
        if (Session["SoftwareId"].ToString() == sTds)
        {
            BtnCancelRevise.Visible = false;
        }

        // TDS acknowledgement numbers are limited to 15 characters, the exact length CheckSaveTDS
        // requires. SetDigitText from frontEndFunctions is applied to the box.
        if (HdnSoftId.Value == sTds)
        {
            txtAckNo.Columns = 15;
            txtAckNo.MaxLength = 15;
            this.frn.SetDigitText(txtAckNo);
        }

        // Builds the product caption as id, hyphen, name. For the enmBusiness id no name is
        // assigned, so the label's earlier text follows the hyphen.
        int softwareId = Convert.ToInt16(Session["SoftwareId"].ToString());
        switch (softwareId)
        {
            case (int)enmSoftwareId.enmCompuTax:
                LblSw.Text = "CompuTax";
                break;
            case (int)enmSoftwareId.enmCompuTDS:
                LblSw.Text = "CompuTds";
                break;
            case (int)enmSoftwareId.enmBusiness:                
                break;
            case (int)enmSoftwareId.enmCompuFBT:
                LblSw.Text = "CompuFbt";
                break;
            case (int)enmSoftwareId.enmCompuSERVE:
                LblSw.Text = "CompuServe";
                break;
            case (int)enmSoftwareId.enmAIR:
                LblSw.Text = "AIR";
                break;
            case (int)enmSoftwareId.enmCWT:
                LblSw.Text = "Wealth Tax";
                break;
        }


        LblSw.Text = softwareId.ToString() + "-" + LblSw.Text;
        // Event handlers run after Page_Load, so they see the year posted back in HdnSelectedYear.
        // loaddata keeps that field equal to the year the grid was bound for.
        sYear = HdnSelectedYear.Value;
        // The remark dialog receives the party code, the software id and the year selected in the
        // list. Returning false keeps the button from posting back.
        BtnRemarkEntry.Attributes.Add("onclick", "window.showModalDialog('ReturnRemarkForm.aspx?CodeNo=" + sCodeNo + "&SoftwareId=" + Session["SoftwareId"].ToString() + "&sYear=" +  DdlYear.SelectedItem.Value +"','RR','');return false;");

    }
    /// <summary>
    /// Returns false and writes a message to LblFileMsg at the first failed check. For sServe it
    /// only requires an Apr-Sept or Oct-Mar choice. For sTds it checks the quarter, the filing
    /// date, the date order and the acknowledgement number. Every other product passes.
    /// </summary>
    private bool CheckSaveTDS()
    {
        if (Session["SoftwareId"].ToString() == sServe)
        {
            if (!rdAS.Checked & !rdOM.Checked)
            {
                LblFileMsg.Text = "Select Period";
                return false;
            }
        }
        if (Session["SoftwareId"].ToString() == sTds)
        {
            int intCheck = 0;
            if (rd1st.Checked)
            {
                intCheck = 1;
            }
            if (rd2nd.Checked)
            {
                intCheck = 2;
            }
            if (rd3rd.Checked)
            {
                intCheck = 3;
            }
            if (rd4th.Checked)
            {
                intCheck = 4;
            }
            // Stored for IsCancelationofStatement and the cancel update. A value of 0 means no
            // quarter button was checked.
            iQuarter = intCheck;
            if (intCheck <= 0 || intCheck > 4)
            {
                LblFileMsg.Text = "Please Select Period";
                return false;
            }
           

            // Treats an empty box and the blank date mask as missing; the mask literal trims to "/
            // /".
            if (txtFilingDate.Text.Trim() == "" || txtFilingDate.Text.Trim() == "  /  /    ".Trim())
            {
                LblFileMsg.Text = "Please Enter Data";
                return false;
            }
            else
            {
                DateTime FilDate;
                try
                {
                    FilDate = Convert.ToDateTime(txtFilingDate.Text);
                }
                catch (Exception ex)
                {
                    LblFileMsg.Text = ex.Message;
                    return false;
                }

                // Date of the row found by loaddata. It is read from ViewState because the field
                // itself does not survive the postback.
                if (this.ViewState["LastFilingDate"] != null)
                {
                    LastFilingDate = Convert.ToDateTime(this.ViewState["LastFilingDate"].ToString());
                }
                // Quarter start dates come from the first four characters of the selected year.
                // For a value starting "2011", quarters 1 and 2 use 2010 (01-Jul-2010,
                // 01-Oct-2010), and quarters 3 and 4 use 2011 (01-Jan-2011, 01-Apr-2011).
                var s1 = (DdlYear.SelectedValue.Substring(0, 4));
                var s2 = s1;
                s1 = (Convert.ToInt32(s1) - 1).ToString();

                DateTime DateCheck = new DateTime();
                if (intCheck == 1)
                {
                    DateCheck = Convert.ToDateTime("01-Jul-" + s1);
                }
                else if (intCheck == 2)
                {
                    DateCheck = Convert.ToDateTime("01-Oct-" + s1);
                }
                else if (intCheck == 3)
                {
                    DateCheck = Convert.ToDateTime("01-Jan-" + s2);
                }
                else if (intCheck == 4)
                {
                    DateCheck = Convert.ToDateTime("01-Apr-" + s2);
                }

                // When an earlier filing is known, its date replaces the quarter date as the lower
                // bound.
                if (this.LastFilingDate != new DateTime(1901, 1, 1))
                {
                    DateCheck = this.LastFilingDate;
                }

                // A filing on the bound date itself passes; only strictly earlier dates are
                // rejected.
                if (FilDate < DateCheck)
                {
                    LblFileMsg.Text = "Date Should be greater then " + DateCheck.ToString("dd/MM/yyyy");
                    return false;
                }

                // Parsing as Int64 rejects text that is not a whole number. The length test below
                // then requires exactly 15 characters, so both 14 and 16 digits fail.
                try
                {
                    Convert.ToInt64(txtAckNo.Text);
                }
                catch (Exception)
                {
                    LblFileMsg.Text = "Acknowledge No Should be Numeric Values";
                    return false;
                }


                if (txtAckNo.Text.Length != 15)
                {
                    LblFileMsg.Text = "Invalid Acknowledge No";
                    return false;
                }
                return true;
            }
        }

        return true;
    }
    /// <summary>
    /// Both presence checks run before CheckSaveTDS, so their messages take priority. After a
    /// successful save the handler redirects through BtnCancel_Click, so the page starts afresh.
    /// </summary>
    protected void BtnSave_Click(object sender, EventArgs e)
    {
        if (txtFilingDate.Text.Trim() == "")
        {
            LblFileMsg.Text = "Enter Filing Data";
            return;
        }
        if (txtAckNo.Text.Trim() == "")
        {
            LblFileMsg.Text = "Enter Ack No";
            return;
        }
        string ActionType = string.Empty;
       if (!CheckSaveTDS())
        {
            return;
        }
        
        // hdnAutoId holds "-1" after Blank or when no row is loaded. Any other value is the id of
        // the loaded grid row and turns the save into an update of that row.
        if (hdnAutoId.Value != "-1")
        {

            ActionType = "UPDATE";
            AutoReturnId = hdnAutoId.Value;
        }
        else
        {
            ActionType = "INSERT";

        }
        if (DDLstSection.Text.Trim() == "")
        {
            DDLstSection.Text = "";
        }
        // Writes the form number and quarter to session from the current radio buttons. The sTds
        // branch of Page_Load reads the quarter back on a later first load.
        SetSession();
        // Filing-type code: the paper button stores sTax's value, the electronic button stores
        // sTds's value, and rdND stores 3 together with the voucher date and serial number. If
        // none is checked, "0" is sent.
        string FilingType = "0";
        if (rdPaper.Checked)
        {
            FilingType = sTax;
        }
        if (rdE.Checked)
        {
            FilingType = sTds;
        }
        string VoucherNo = string.Empty;
        string VoucherSerialNo = string.Empty;
        if (rdND.Checked)
        {
            int rt = 3;
            FilingType =rt.ToString() ;
            VoucherNo = txtVDate.Text;
            VoucherSerialNo = txtVSno.Text;
        }

        ClsReturnFilingEntry.InsertFilingEntry(txtFilingDate.Text, txtAckNo.Text, VoucherNo, VoucherSerialNo, DDLstSection.Text, ActionType, AutoReturnId, FilingType, txtAssOrdDate.Text, txtAssIncome.Text, txtAmtRefund.Text, txtSectionOrdPassed.Text, DdlYear.SelectedValue);
        // For sTds the form number is recomputed from the radio buttons, because the value set on
        // the first load does not survive the postback.
        if (HdnSoftId.Value == sTds)
        {
            if (rd24Q.Checked)
            {
                sFormNo = "24Q";
            }
            if (rd26Q.Checked)
            {
                sFormNo = "26Q";
            }
            if (rd27Q.Checked)
            {
                sFormNo = "27Q";
            }
            if (rd27EQ.Checked)
            {
                sFormNo = "27EQ";
            }
           
            // When the correction-type lookup reports a cancellation statement, every master row
            // for this party, year, quarter and form is flagged as cancelled. Single quotes in the
            // text values are doubled before they are placed inside the SQL literals.
            if (IsCancelationofStatement())
            {
                dataConnSQL db = new dataConnSQL(0, 0);
                db.ExecNonQryText("update tblReturnFilingMaster set Iscancel=1  Where CodeNo='" + (sCodeNo ?? "").Replace("'", "''") + "' and Yr='" + (sYear ?? "").Replace("'", "''") + "' and Quarter=" + iQuarter.ToString() + " and FormNo='" + (sFormNo ?? "").Replace("'", "''") + "'");
            }
        }
        BtnCancel_Click(BtnCancel, null);
    }
    /// <summary>
    /// Queries usp_TDS_CorrectionType in the TDS database for the year in sYear, passing sCodeNo,
    /// sFormNo and iQuarter. BtnSave_Click and CheckSaveTDS must set these values first. A null
    /// result converts to an empty string and gives false.
    /// </summary>
    bool IsCancelationofStatement()
    {      
       bool bResu=false;
      Database db = new Function().GetDatabaseConnection(Convert.ToInt32(enmSoftwareId.enmCompuTDS),Convert.ToInt16(sYear.Substring(0, 4)));
      string sResu;
      DbCommand cmd = db.GetStoredProcCommand("usp_TDS_CorrectionType");
        db.AddInParameter(cmd, "@DeductorCode", DbType.String, sCodeNo);
        db.AddInParameter(cmd, "@FormNo", DbType.String, sFormNo);
        db.AddInParameter(cmd, "@Quarter", DbType.Int32, iQuarter);
        db.AddInParameter(cmd, "@QryType", DbType.String, "Select");      
        sResu = System.Convert.ToString(db.ExecuteScalar(cmd));
        // True needs at least ten characters beginning with "1". For example, "1" followed by nine
        // more characters qualifies, while "1" alone is too short.
        if(sResu.Length >= 10 && sResu.Substring(0, 1)=="1"  )
        {
             bResu=true;
        }

        return bResu;
    }
    /// <summary>
    /// With no ExitForm value, or one that IsLocalTarget rejects, the user goes to the party
    /// selection form, with an encrypted query naming this form and the office default page as the
    /// exit. Otherwise the user goes to ExitForm. The save and cancel-revise handlers also end
    /// here.
    /// </summary>
    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        if (Request1.QueryString["ExitForm"] == null || !IsLocalTarget(Request1.QueryString["ExitForm"]))
        {
            Response.Redirect("~/Master/Forms/frmSelectParty.aspx?" + QueryStringEncryption.EncryptQueryString("FormName=~//master//OfficeAssistance//ReturnFilingForm.aspx&ExitForm=~//master//OfficeAssistance//Default.aspx"));
        }
        else
        {
            Response.Redirect(Request1.QueryString["ExitForm"]);
        }
    }
    /// <summary>
    /// Resolves url against the current request URL, after ResolveUrl expands "~". The result is
    /// accepted only when its scheme and host:port authority equal the request's. A URL that cannot
    /// be combined returns false.
    /// </summary>
    private bool IsLocalTarget(string url)
    {
        Uri target;
        return Uri.TryCreate(Request.Url, ResolveUrl(url), out target)
            && string.Equals(target.Scheme, Request.Url.Scheme, StringComparison.OrdinalIgnoreCase)
            && string.Equals(target.Authority, Request.Url.Authority, StringComparison.OrdinalIgnoreCase);
    }
    /// <summary>
    /// Rows whose ReturnType is "99" get their first-cell button disabled. The return-number label
    /// becomes text: 1 gives "Original", and 3 gives "Revised 2".
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (((System.Data.DataRowView)(e.Row.DataItem))["ReturnType"].ToString().Equals("99"))
            {
                ((System.Web.UI.WebControls.Button)(e.Row.Cells[0].Controls[0])).Enabled = false;
            }
            try
            {
                Label lb = (Label)e.Row.FindControl("LblReturnName");
                int r = Convert.ToInt32(lb.Text);
                if (r == 1)
                {
                    lb.Text = "Original";
                }
                else
                {
                    lb.Text = "Revised " + Convert.ToString(r - 1);
                }

                // Clicking a row calls the page script selectRow.
                e.Row.Attributes.Add("onclick", "selectRow()");
                // For sTax, cell 13 links to a stored computation file
                // Tax/RevisedCompu/<code>/<code>_<n>.rtf. While LblReturn reads "Original Return",
                // each row after the first puts the link on the previous row, using its own number
                // minus one. For example, a third row numbered 3 gives the second row a link to
                // _2.rtf.
                if (Session["SoftwareId"].ToString()==sTax)
                {
                    
                    string js = "";
                    int rno;
                    if (LblReturn.Text.Equals("Original Return") && e.Row.RowIndex > 0)
                    {
                        rno = r - 1;
                        js = "window.open('../../Tax/RevisedCompu/" + sCodeNo + '/' + sCodeNo + '_' + rno + ".rtf')";
                        GridView1.Rows[e.Row.RowIndex - 1].Cells[13].ToolTip = "Click here to open previous return computation";
                        GridView1.Rows[e.Row.RowIndex - 1].Cells[13].Attributes.Add("onclick", js);
                        GridView1.Rows[e.Row.RowIndex - 1].Cells[13].Attributes.Add("class", "BLink");
                    }
                    else
                    {
                        rno = r;
                         js = "window.open('../../Tax/RevisedCompu/" + sCodeNo + '/' + sCodeNo + '_' + rno+ ".rtf')";
                        e.Row.Cells[13].ToolTip = "Click here to open previous return computation";
                        e.Row.Cells[13].Attributes.Add("onclick", js);
                        e.Row.Cells[13].Attributes.Add("class", "BLink");
                    }
                }
            }
            catch (InvalidCastException ex)
            {
                StreamWriter newl = new StreamWriter((MapPath("../../errorLog.txt")), true);
                newl.WriteLine(ex.Message);
                newl.Close();
            }
        }

    }
    /// <summary>
    /// Loads the clicked row into the form. HdnRowNo is set to the new index before SetData runs,
    /// so SetData takes its full-load branch. For sTds the form and quarter radios follow cells 8
    /// and 1, and both radio panels are rendered with a disabled attribute while the row is edited.
    /// </summary>
    protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        HdnRowNo.Value = Convert.ToString(e.NewSelectedIndex);
        string Filingtype = "";
        Filingtype=((System.Web.UI.WebControls.Label)(GridView1.Rows[e.NewSelectedIndex].Cells[2].Controls[1])).Text.Trim();
        string midform = ((System.Web.UI.WebControls.Label)(GridView1.Rows[e.NewSelectedIndex].Cells[8].Controls[1])).Text.Trim();
        string QuarterNo = ((System.Web.UI.WebControls.Label)(GridView1.Rows[e.NewSelectedIndex].Cells[1].Controls[1])).Text.Trim();
        if (Session["SoftwareId"].ToString() == sTds)
        {
            if (midform == "24Q")
            {
                rd24Q.Checked = true;
            }
            if (midform == "26Q")
            {
                rd26Q.Checked = true;
            }
            if (midform == "27Q")
            {
                rd27Q.Checked = true;
            }
            if (midform == "27EQ")
            {
                rd27EQ.Checked = true;
            }

            pnlTds.Attributes.Add("disabled", "true");
            Pnltdsperiod.Attributes.Add("disabled", "true");
            
            if (QuarterNo == "1st")
            {
                rd1st.Checked = true;
            }
            if (QuarterNo == "2nd")
            {
                rd2nd.Checked = true;
            }
            if (QuarterNo == "3rd")
            {
                rd3rd.Checked = true;
            }
            if (QuarterNo == "4th")
            {
                rd4th.Checked = true;
            }
        }
        SetData(e.NewSelectedIndex);
        // Delete is offered unless the hidden value in cell 13 reads "true" in any letter case.
        // The revise-cancel button is hidden while a row is being edited.
        if (((System.Web.UI.WebControls.HiddenField)(GridView1.Rows[e.NewSelectedIndex].Cells[13].Controls[5])).Value.ToUpper() == "True".ToUpper())
        {
            btnDelete.Visible = false;
        }
        else
        {
            btnDelete.Visible = true;
        }
        BtnCancelRevise.Visible = false;
    }

    /// <summary>
    /// Builds the same return-number text as GridView1. In the all-years grid, a row whose IsCancel
    /// value is the boolean true has its first cell disabled. DBNull or any value that is not a
    /// boolean fails the Equals test and leaves the cell enabled.
    /// </summary>
    protected void GridViewall_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            try
            {
                Label lb = (Label)e.Row.FindControl("LblReturnName");
                int r = Convert.ToInt32(lb.Text);
                if (r == 1)
                {
                    lb.Text = "Original";
                }
                else
                {
                    lb.Text = "Revised " + Convert.ToString(r - 1);
                }
                
                if (((System.Data.DataRowView)(e.Row.DataItem))["IsCancel"] != null)
                {
                    bool sss = true;
                    if (sss.Equals(((System.Data.DataRowView)(e.Row.DataItem))["IsCancel"]))
                    {
                        e.Row.Cells[0].Enabled = false;
                    }
                }

            }
            catch (InvalidCastException ex)
            {
                StreamWriter newl = new StreamWriter((MapPath("../../errorLog.txt")), true);
                newl.WriteLine(ex.Message);
                newl.Close();
            }
        }
    }
    /// <summary>
    /// Copies grid row ron into the inputs. If ron differs from the row stored in HdnRowNo, Blank
    /// clears the form and only the filing date and acknowledgement number are copied. Otherwise
    /// the whole row is loaded, including hdnAutoId, which makes the next save an update.
    /// </summary>
    private void SetData(int ron)
    {
        
        
        string sform = "";
        string squarter = "";
        int rowno = ron;
        int SelectedRow = Convert.ToInt32(HdnRowNo.Value);
        LblFileMsg.Text = "";
        
        if (rowno != SelectedRow)
        {
            BtnSave.Enabled = false;
            BtnCancelRevise.Enabled = false;
            string sctxt = Convert.ToString(((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[13].Controls[1])).Text);
            Blank();
            txtFilingDate.Text = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[3].Controls[1])).Text.Trim();
            txtAckNo.Text = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[4].Controls[1])).Text.Trim();
            BtnSave.Enabled = true;
        }
        else if (GridView1.Rows.Count > 0 && rowno >= 0)
        {
            int intReturnType = Convert.ToInt32(((System.Web.UI.WebControls.HiddenField)(GridView1.Rows[rowno].Cells[13].Controls[3])).Value);
            bool blniscancel = Convert.ToBoolean(((System.Web.UI.WebControls.HiddenField)(GridView1.Rows[rowno].Cells[3].Controls[5])).Value);
            string ssss = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[2].Controls[1])).Text.Trim();

            sform = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[8].Controls[1])).Text.Trim();
            squarter = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[1].Controls[1])).Text.Trim();
            hdnAutoId.Value = ((System.Web.UI.WebControls.HiddenField)(GridView1.Rows[rowno].Cells[3].Controls[3])).Value;



            if (Session["SoftwareId"].ToString() == sTax)
            {
                txtAssOrdDate.Text = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[9].Controls[1])).Text.Trim();
                txtAmtRefund.Text = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[10].Controls[1])).Text.Trim();
                txtAssIncome.Text = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[11].Controls[1])).Text.Trim();
                txtSectionOrdPassed.Text = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[12].Controls[1])).Text.Trim();
            }
            if (Session["SoftwareId"].ToString() == sTds)
            {
                if (sform.Trim() == "26Q")
                {
                    rd26Q.Checked = true;
                    rd24Q.Checked = false;
                    rd27Q.Checked = false;
                    rd27EQ.Checked = false;
                }
                if (sform.Trim() == "24Q")
                {
                    rd24Q.Checked = true;
                    rd26Q.Checked = false;
                    rd27Q.Checked = false;
                    rd27EQ.Checked = false;
                }
                if (sform.Trim() == "27Q")
                {
                    rd27Q.Checked = true;
                    rd26Q.Checked = false;
                    rd24Q.Checked = false;
                    rd27EQ.Checked = false;
                }
                if (sform.Trim() == "27EQ")
                {
                    rd27EQ.Checked = true;
                    rd26Q.Checked = false;
                    rd24Q.Checked = false;
                    rd27Q.Checked = false;
                }
                if (squarter.Trim() == "1st")
                {
                    rd1st.Checked = true;
                    rd2nd.Checked = false;
                    rd3rd.Checked = false;
                    rd4th.Checked = false;

                }
                if (squarter.Trim() == "2nd")
                {
                    rd1st.Checked = false;
                    rd2nd.Checked = true;
                    rd3rd.Checked = false;
                    rd4th.Checked = false;
                }
                if (squarter.Trim() == "3rd")
                {
                    rd1st.Checked = false;
                    rd2nd.Checked = false;
                    rd3rd.Checked = true;
                    rd4th.Checked = false;
                }
                if (squarter.Trim() == "4th")
                {
                    rd1st.Checked = false;
                    rd2nd.Checked = false;
                    rd3rd.Checked = false;
                    rd4th.Checked = true;

                }

            }

            // For sFbt, period text "6" or "7" selects the Apr-Sept or Oct-Mar button. These are
            // the same codes SetSession writes for sServe.
            if (Session["SoftwareId"].ToString() == sFbt)
            {
                if (squarter == "6")
                {
                    rdAS.Checked = true;
                    rdOM.Checked = false;
                }
                if (squarter == "7")
                {
                    rdAS.Checked = false;
                    rdOM.Checked = true;
                }
            }

            // Filing-mode codes P, ED and EW select the paper, electronic and rdND buttons. Only
            // EW shows the voucher panel, filling it from cells 5 and 6.
            if (ssss.Trim() == "P")
            {
                rdPaper.Checked = true;
                rdE.Checked = false;
                rdND.Checked = false;
                pnlNDigital.Visible = false;
                txtVDate.Text = "";
                txtVSno.Text = "";

            }
            if (ssss.Trim() == "ED")
            {
                rdE.Checked = true;
                rdPaper.Checked = false;
                rdND.Checked = false;
                txtVDate.Text = "";
                txtVSno.Text = "";
                pnlNDigital.Visible = false;
            }
            if (ssss.Trim() == "EW")
            {
                rdE.Checked = false;
                rdPaper.Checked = false;
                rdND.Checked = true;
                pnlNDigital.Visible = true;
                txtVDate.Text = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[5].Controls[1])).Text.Trim();
                txtVSno.Text = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[6].Controls[1])).Text.Trim();
            }
            txtFilingDate.Text = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[3].Controls[1])).Text.Trim();
            txtAckNo.Text = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[4].Controls[1])).Text.Trim();
            frn.findcombotext(DDLstSection, ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[7].Controls[1])).Text.Trim(), true);
        }
        // Label and button states are set only in the full-load case.
        if (rowno == SelectedRow)
        {
            setLabelBtnEtc(rowno);
        }
        
    }
    /// <summary>
    /// The voucher panel is shown only for the rdND filing mode; the paper and electronic handlers
    /// hide it.
    /// </summary>
    protected void rdND_CheckedChanged(object sender, EventArgs e)
    {
        pnlNDigital.Visible = true;
    }
    protected void rdPaper_CheckedChanged(object sender, EventArgs e)
    {
        pnlNDigital.Visible = false;
    }
    protected void rdE_CheckedChanged(object sender, EventArgs e)
    {
        pnlNDigital.Visible = false;
    }
    /// <summary>
    /// Returns the string that RaiseCallbackEvent set during the same callback request; ASP.NET
    /// calls RaiseCallbackEvent first.
    /// </summary>
    public string GetCallbackResult()
    {
        return result;
    }
    string result = string.Empty;
    /// <summary>
    /// Handles the delete callback. With no row loaded (hdnAutoId "-1"), nothing is removed and "2"
    /// is returned. Otherwise args is passed to RemoveFilingEntry and "0" goes back to the client
    /// function getResult.
    /// </summary>
    public void RaiseCallbackEvent(string args)
    {
        int Resu = 0;
        if (hdnAutoId.Value == "-1")
        {
            Resu = 2;
        }
        else
        {
            ClsReturnFilingEntry.RemoveFilingEntry(args);
        }
        result = Resu.ToString();
    }

    /// <summary>
    /// SetSession runs first, so the session quarter and form number reflect the current radio
    /// buttons. The quarter is then read back from session into q.
    /// </summary>
    protected void BtnCancelRevise_Click(object sender, EventArgs e)
    {
        int q;
        
        SetSession();
        q = Convert.ToInt16(Session["Quarter"]);
        // sTax and ssssAir call CancelReviseReturn without a form number or an output value.
        if (Session["SoftwareId"].ToString().Trim() == sTax || Session["SoftwareId"].ToString().Trim() == ssssAir)
        {
            q = Convert.ToInt16(Session["Quarter"]);
            DbCommand cmd = dboffice.GetStoredProcCommand("uspReturnFiling");
            dboffice.AddInParameter(cmd, "@QryType", DbType.String, "CancelReviseReturn");
            dboffice.AddInParameter(cmd, "@CodeNo", DbType.String, sCodeNo);
            dboffice.AddInParameter(cmd, "@Quarter", DbType.Int16, q);
            dboffice.AddInParameter(cmd, "@Yr", DbType.String, DdlYear.SelectedValue);
            dboffice.AddInParameter(cmd, "@SoftwareId", DbType.Int32, Convert.ToInt32(Session["SoftwareId"].ToString()));
            dboffice.ExecuteNonQuery(cmd);
        }
        else if (Session["SoftwareId"].ToString().Trim() == sTds)
        {
            
            String fString;
            q = Convert.ToInt16(Session["Quarter"]);
            // Despite its name, intSoftwareId holds the first four characters of the selected year
            // as a number. It selects the year-specific TDS database.
            int intSoftwareId = Convert.ToInt16(this.DdlYear.SelectedValue.Substring(0, 4));
            Database dbs = new Function().GetDatabaseConnection(Convert.ToInt32(enmSoftwareId.enmCompuTDS), intSoftwareId);
            DbCommand cmds = dbs.GetStoredProcCommand("usp_tds_RestoreData");
            dbs.AddInParameter(cmds, "@DeductorCode", DbType.String, sCodeNo);
            dbs.AddInParameter(cmds, "@Quarter", DbType.Int32, Convert.ToInt32(Session["Quarter"]));
            dbs.AddInParameter(cmds, "@FormNo", DbType.String, Session["FormNo"].ToString());
            int iResu = 0;
            // A failure while restoring TDS data is shown in LblFileMsg. The handler then returns
            // before touching the return record or redirecting.
            try
            {
                iResu = dbs.ExecuteNonQuery(cmds);
            }
            catch (Exception ex)
            {
                LblFileMsg.Text = ex.Message;
                return;
                
            }

           
            // The return record is cancelled only when the restore affected at least one row. The
            // procedure also reports a new return number through @NewReturnNo.
            if(iResu >= 1){
            DbCommand cmd = dboffice.GetStoredProcCommand("uspReturnFiling");
            dboffice.AddInParameter(cmd, "@QryType", DbType.String, "CancelReviseReturn");
            dboffice.AddInParameter(cmd, "@CodeNo", DbType.String, sCodeNo);
            dboffice.AddInParameter(cmd, "@Quarter", DbType.Int16, q);
            dboffice.AddInParameter(cmd, "@FormNo", DbType.String, Session["FormNo"].ToString());
            dboffice.AddInParameter(cmd, "@Yr", DbType.String, DdlYear.SelectedValue);
            dboffice.AddInParameter(cmd, "@SoftwareId", DbType.Int32, Convert.ToInt32(Session["SoftwareId"].ToString()));
            dboffice.AddOutParameter(cmd, "@NewReturnNo", DbType.Int32, 20);
            dboffice.ExecuteNonQuery(cmd);
            int iret = Convert.ToInt32(dboffice.GetParameterValue(cmd, "@NewReturnNo"));
            if (iret != 1)
            {
                fString = "R" + Convert.ToString(iret);
            }
            }
        }
        else
        {
            // Remaining products, sFbt and sServe among them, make the same call, with the form
            // number taken from session.
            DbCommand cmd = dboffice.GetStoredProcCommand("uspReturnFiling");
            dboffice.AddInParameter(cmd, "@QryType", DbType.String, "CancelReviseReturn");
            dboffice.AddInParameter(cmd, "@CodeNo", DbType.String, sCodeNo);
            dboffice.AddInParameter(cmd, "@Quarter", DbType.Int16, q);
            dboffice.AddInParameter(cmd, "@FormNo", DbType.String, Session["FormNo"].ToString());
            dboffice.AddInParameter(cmd, "@Yr", DbType.String, DdlYear.SelectedValue);
            dboffice.AddInParameter(cmd, "@SoftwareId", DbType.Int32, Convert.ToInt32(Session["SoftwareId"].ToString()));
            dboffice.AddOutParameter(cmd, "@NewReturnNo", DbType.Int32, 20);
            dboffice.ExecuteNonQuery(cmd);
            int iret = Convert.ToInt32(dboffice.GetParameterValue(cmd, "@NewReturnNo"));
            if (iret != 1)
            {
                string fString = "R" + Convert.ToString(iret);
            }
        }
        // Leaves the page, as after a save.
        BtnCancel_Click(BtnCancel, null);

    }
    /// <summary>
    /// Target of the browser clicks wired in CallAttributes. It reruns loaddata so the grid and
    /// buttons follow the newly chosen form, quarter or period.
    /// </summary>
    protected void BtnSetData_Click(object sender, EventArgs e)
    {
        loaddata();
    }
    /// <summary>
    /// For sTds, every form and quarter radio button clicks BtnSetData in the browser. The Apr-Sept
    /// and Oct-Mar buttons get the same handler for every product.
    /// </summary>
    void CallAttributes()
    {

        if (Session["SoftwareId"].ToString().Trim() == sTds)
        {
            rd1st.Attributes.Add("OnClick", "BtnSetData.click();");
            rd2nd.Attributes.Add("OnClick", "BtnSetData.click();");
            rd3rd.Attributes.Add("OnClick", "BtnSetData.click();");
            rd4th.Attributes.Add("OnClick", "BtnSetData.click();");
            rd24Q.Attributes.Add("OnClick", "BtnSetData.click();");
            rd26Q.Attributes.Add("OnClick", "BtnSetData.click();");
            rd27Q.Attributes.Add("OnClick", "BtnSetData.click();");
            rd27EQ.Attributes.Add("OnClick", "BtnSetData.click();");
        }
        rdAS.Attributes.Add("OnClick", "BtnSetData.click();");
        rdOM.Attributes.Add("OnClick", "BtnSetData.click();");
    }
    /// <summary>
    /// sTax, ssssWTax and ssssAir store "----" and "5". sFbt stores "ITR-8" and "5". sServe stores
    /// "ST-3", with quarter "6" for Apr-Sept or "7" for Oct-Mar. sTds maps the form buttons and
    /// quarters 1 to 4. An unchecked group leaves the earlier session value in place.
    /// </summary>
    private void SetSession()
    {
        if (Session["SoftwareId"].ToString() == sTax || Session["SoftwareId"].ToString() == ssssWTax || Session["SoftwareId"].ToString() == ssssAir)
        {
            Session["FormNo"] = "----";
            Session["Quarter"] = "5";
        }
        if (Session["SoftwareId"].ToString() == sTds)
        {
            
            
            if (rd24Q.Checked)
            {
                Session["FormNo"] = "24Q";
            }
            if (rd26Q.Checked)
            {

                Session["FormNo"] = "26Q";
            }
            if (rd27Q.Checked)
            {
                Session["FormNo"] = "27Q";
            }
            if (rd27EQ.Checked)
            {
                Session["FormNo"] = "27EQ";
            }
            if (rd1st.Checked)
            {
                Session["Quarter"] = "1";
            }
            if (rd2nd.Checked)
            {
                Session["Quarter"] = "2";
            }
            if (rd3rd.Checked)
            {
                Session["Quarter"] = "3";
            }
            if (rd4th.Checked)
            {
                Session["Quarter"] = "4";
            }
        }
        if (Session["SoftwareId"].ToString() == sFbt)
        {
            Session["FormNo"] = "ITR-8";
            Session["Quarter"] = "5";
        }
        if (Session["SoftwareId"].ToString() == sServe)
        {
            Session["FormNo"] = "ST-3";
            if (rdAS.Checked)
            {
                Session["Quarter"] = "6";
            }
            if (rdOM.Checked)
            {
                Session["Quarter"] = "7";
            }
        }
    }

    /// <summary>
    /// Clears the entry fields and sets hdnAutoId to "-1", so the next save inserts a new row. The
    /// assessment and voucher boxes are cleared only for sTax.
    /// </summary>
    protected void Blank()
    {
        GridView1.SelectedIndex = -1;
        txtFilingDate.Text = "";
        txtAckNo.Text = "";
        DDLstSection.SelectedIndex = -1;
        txtFilingDate.Focus();
        AutoReturnId = "0";
        hdnAutoId.Value = "-1";
        if (Session["SoftwareId"].ToString() == sTax)
        {
            txtAssOrdDate.Text = "";
            txtAmtRefund.Text = "";
            txtAssIncome.Text = "";
            txtSectionOrdPassed.Text = "";
            txtVDate.Text = "";
            txtVSno.Text = "";
        }
      
    }
    /// <summary>
    /// Finds the grid row matching the current choice, or returns -1 when the grid is empty or
    /// nothing matches. The loops do not stop early, so the last matching row wins. For example,
    /// rows 26Q 1st, 24Q 1st and 26Q 1st, with 26Q and 1st checked, give 2. Products other than
    /// sTds and sServe take the last row.
    /// </summary>
    int GetRowNo()
    {
        string sform;
        string squarter;
        string sServeqtr;
        string midform;
        string mquarter;
        string servequarter;
        sform = "";
        squarter = "";
        sServeqtr = "";
        midform = "";
        mquarter = "";
        servequarter = "";
        int intRemarkRow = -1;
        if (GridView1.Rows.Count > 0)
        {
            if (Session["SoftwareId"].ToString() == sTds)
            {
                if (rd24Q.Checked)
                {
                    sform = "24Q";

                }
                if (rd26Q.Checked)
                {
                    sform = "26Q";
                }
                if (rd27Q.Checked)
                {
                    sform = "27Q";
                }
                if (rd27EQ.Checked)
                {
                    sform = "27EQ";
                }
                if (rd1st.Checked)
                {
                    squarter = "1st";
                }
                if (rd2nd.Checked)
                {
                    squarter = "2nd";
                }
                if (rd3rd.Checked)
                {
                    squarter = "3rd";
                }
                if (rd4th.Checked)
                {
                    squarter = "4th";
                }
                // When either the form group or the quarter group is unchecked, no search is made
                // and -1 is returned.
                if (sform != "" && squarter != "")
                {
                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        midform = ((System.Web.UI.WebControls.Label)(GridView1.Rows[i].Cells[8].Controls[1])).Text.Trim();
                        mquarter = ((System.Web.UI.WebControls.Label)(GridView1.Rows[i].Cells[1].Controls[1])).Text.Trim();
                        if (sform == midform && squarter == mquarter)
                        {
                            intRemarkRow = i;
                        }
                    }
                }
            }
            else if (Session["SoftwareId"].ToString() == sServe)
            {
              if (rdOM.Checked)
                {
                    servequarter = "Oct-Mar";

                }
                if (rdAS.Checked)
                {
                    servequarter = "Apr-Sept";
                }
                if (servequarter != "")
                {
                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        sServeqtr = ((System.Web.UI.WebControls.Label)(GridView1.Rows[i].Cells[1].Controls[1])).Text.Trim();
                        if (servequarter == sServeqtr)
                        {
                            intRemarkRow = i;
                        }
                    }
                }
            }
            else
            {
                intRemarkRow = GridView1.Rows.Count - 1;
                return intRemarkRow;
            }
        }
        return intRemarkRow;
    }
    /// <summary>
    /// Sets LblReturn and the save, delete and revise-cancel buttons for row rowno. A cancelled row
    /// reads Revised Return, allows revise-cancel and disables delete, with a message. Otherwise
    /// return type 1 means Original Return. A negative row resets to Original Return and clears the
    /// form through Blank.
    /// </summary>
    private void setLabelBtnEtc(int rowno)
    {
        btnDelete.Enabled = true;
        if (rowno >= 0)
        {
            // Both hidden values must convert, an integer and "True" or "False", or Convert
            // throws.
            int intReturnType = Convert.ToInt32(((System.Web.UI.WebControls.HiddenField)(GridView1.Rows[rowno].Cells[13].Controls[3])).Value);
            bool blniscancel = Convert.ToBoolean(((System.Web.UI.WebControls.HiddenField)(GridView1.Rows[rowno].Cells[3].Controls[5])).Value);
            if (!blniscancel)
            {
                if (intReturnType == 1)
                {
                    BtnCancelRevise.Enabled = false;
                    LblReturn.Text = "Original Return";

                }
                else
                {
                    BtnCancelRevise.Enabled = true;
                    LblReturn.Text = "Revised Return";

                }
                BtnSave.Enabled = true;
            }
            else
            {
                BtnCancelRevise.Enabled = true;
                btnDelete.Enabled = false;
                LblReturn.Text = "Revised Return";
                LblFileMsg.Text = "You can only Edit Information";
                
            }
        }
        else
        {
            hdnAutoId.Value = "-1";
            BtnCancelRevise.Enabled = false;
            LblReturn.Text = "Original Return";
            Blank();
        }
    }

    /// <summary>
    /// Binds GridView1 to the filings for the selected year, finds the current row with GetRowNo
    /// and sets labels and buttons. The row's filing date goes into ViewState, where CheckSaveTDS
    /// uses it as the lower bound on the next save.
    /// </summary>
    void loaddata()
    {
        // Kept in a hidden field so that sYear on later postbacks matches the year the grid was
        // bound for.
        HdnSelectedYear.Value = DdlYear.SelectedValue;
        DataTable dt = ClsReturnFilingEntry.getFilingDetail(DdlYear.SelectedValue);
        DataView dv = dt.DefaultView;
        
        GridView1.DataSource = dv;
        GridView1.DataBind();
         string sform="26Q";
        int rowno = GetRowNo();
        
        setLabelBtnEtc(rowno);
       if (rowno >= 0)
        {
            int intReturnType = Convert.ToInt32(((System.Web.UI.WebControls.HiddenField)(GridView1.Rows[rowno].Cells[13].Controls[3])).Value);
            bool blniscancel = Convert.ToBoolean(((System.Web.UI.WebControls.HiddenField)(GridView1.Rows[rowno].Cells[3].Controls[5])).Value);
            string slFilingDate = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[3].Controls[1])).Text.Trim();
            // Text of the label in cell 13, shown in the message ahead of the filing date.
            string sAchNo = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[13].Controls[1])).Text.Trim();
            sform = ((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[8].Controls[1])).Text.Trim();

            LastFilingDate = Convert.ToDateTime(slFilingDate);
            this.ViewState.Add("LastFilingDate", LastFilingDate);

            // A return number above 1, or a cancelled row, is shown as revised, with its cell 13
            // text and filing date.
            if (intReturnType > 1 || blniscancel)
            {
                LblReturn.Text = "Revised Return";
                LblFileMsg.Text = sAchNo + " Filed on Date " + slFilingDate;


            }
            else
            {
                LblReturn.Text = "Original Return";
                
                LblFileMsg.Text = "";
            }

            // When a row is found, saving is enabled only if that row is cancelled. For sServe
            // this applies only when the row's period matches the checked button; otherwise the
            // state left by setLabelBtnEtc stays.
            if (Session["SoftwareId"].ToString() == sServe)
            {
                if (((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[1].Controls[1])).Text.Trim().Equals("Apr-Sept") && rdAS.Checked)
                {
                    
                    
                    BtnSave.Enabled = blniscancel;
                    
                }
                else if (((System.Web.UI.WebControls.Label)(GridView1.Rows[rowno].Cells[1].Controls[1])).Text.Trim().Equals("Oct-Mar") && rdOM.Checked)
                {
                    BtnSave.Enabled = blniscancel;
                }
                 
            }
            else
            {
                BtnSave.Enabled = blniscancel;
            }
            
        }
        else
        {
            // No filing yet for this selection, so saving is allowed as an original return.
            BtnSave.Enabled = true;
            LblReturn.Text = "Original Return";
            
            
        }

        // For sTds the grid is rebound, filtered to the found row's form number, or to 26Q when no
        // row was found. Row indexes used later by SetData refer to this filtered list.
        if (Session["SoftwareId"].ToString() == sTds)
        {
            dv.RowFilter = "FormNo='" + sform + "'";
        }
        GridView1.DataSource = dv;
        GridView1.DataBind();
    }
    /// <summary>
    /// Shows a second grid with the filings for every year, reloaded each time the box is checked.
    /// Unchecking only hides the panel.
    /// </summary>
    protected void ChkshowAllYr_CheckedChanged(object sender, EventArgs e)
    {
        if (ChkshowAllYr.Checked)
        {
            PnlAllData.Visible = true;
            DataTable dt = ClsReturnFilingEntry.getFilingDetail(true);
            GridViewall.DataSource = dt;
            GridViewall.DataBind();

        }
        else
        {
            PnlAllData.Visible = false;
        }
    }
    /// <summary>
    /// Stores the financial year for the chosen year in session, then rebinds. For enmCompuTax,
    /// enmCompuTDS and enmCompuFBT the first four characters are taken as the later year: "2011-12"
    /// gives 2011 - 1 = 2010, so the result is "2010-2011". For enmCompuSERVE the selected value is
    /// stored unchanged.
    /// </summary>
    protected void DdlYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        int intSoftwareId = Convert.ToInt16(HdnSoftId.Value);
        switch (intSoftwareId)
        {
            case (int)enmSoftwareId.enmCompuTax:
                Session["FinancialYear"] = (Convert.ToInt16(DdlYear.SelectedValue.Substring(0, 4)) - 1) + "-" + DdlYear.SelectedValue.Substring(0, 4);
                break;
            case (int)enmSoftwareId.enmCompuTDS:
                Session["FinancialYear"] = (Convert.ToInt16(DdlYear.SelectedValue.Substring(0, 4)) - 1) + "-" + DdlYear.SelectedValue.Substring(0, 4);
                break;
            case (int)enmSoftwareId.enmBusiness:
                break;
            case (int)enmSoftwareId.enmCompuFBT:
                Session["FinancialYear"] = (Convert.ToInt16(DdlYear.SelectedValue.Substring(0, 4)) - 1) + "-" + DdlYear.SelectedValue.Substring(0, 4);
                break;
            case (int)enmSoftwareId.enmCompuSERVE:
                Session["FinancialYear"] = DdlYear.SelectedValue;
                break;
            case (int)enmSoftwareId.enmAIR:
                break;
            case (int)enmSoftwareId.enmCWT:
                break;
        }
        loaddata();
    }

}
