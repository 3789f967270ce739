/*
 * Records when tax returns were filed for one client and shows the filing history in a grid. The
 * form, period and filing-mode choices are rebuilt to suit whichever software value (SwNo) is
 * active. Page_Load resolves the software, client code and year from the session and the decrypted
 * query string. On first load it fills the year list, runs FillCombo and SetSetting, and calls
 * LoadData. LoadData binds GvDetail for the selected form and year and keeps the latest matching
 * row in drSt, from which SetReturnStatus and SetDateValidator derive the status text and the
 * allowed filing-date range. Selecting a grid row loads it back into the inputs for update, and
 * saving or deleting goes through ClsReturnFilingEntry before the grid is reloaded and the inputs
 * cleared.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using CalriMex.Function;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Collections.Specialized;
using System.IO;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class Master_OfficeAssistance_ReturnFilingFormNw : System.Web.UI.Page
{
    #region " Variable Declative "
    /// <summary>
    /// Numeric software id, cast to sSoftwares as SwNo; 6 is used only when neither the session nor
    /// the query string supplies one.
    /// </summary>
    private int SoftwareNo = 6;
    /// <summary>
    /// Selected period value as text; LoadData replaces an empty value with "5", the yearly item
    /// that FillPeriod(1) creates.
    /// </summary>
    private string Period = "";
    private string rfMode = "";
    /// <summary>
    /// Selected form value. Page_Load seeds it from the session or query string, but LoadData and
    /// BtnSave_Click reset it from RblForm, and it also keys the per-form session entry that is
    /// cleared after a TDS save and after a delete.
    /// </summary>
    private string FormNo = "";
    /// <summary>
    /// Insert or Update, copied from HdnReturnFilingMode by ValidateData(1) and then passed to
    /// InsertFilingEntry by BtnSave_Click.
    /// </summary>
    private string InsertUpdate = "";
    /// <summary>
    /// Year values set by SetFinAssYear: iFinYear is the first four digits of the session financial
    /// year, iAssYear is one more, and sAssYear spans iAssYear to iAssYear + 1.
    /// </summary>
    private int iFinYear;
    private string sFinYear;
    private int iAssYear;
    private string sAssYear;
    private string CodeNo;
    private int LastReturnNo;
    /// <summary>
    /// Year text that SetSetting finally selects in DdlAssYear: sAssYear for most software values,
    /// sFinYear for GST, Serve and VAT.
    /// </summary>
    private string SetedYear = "";
    /// <summary>
    /// VAT option flags. Each starts at 1 on every request and is overwritten by
    /// SetVatFormApplicable from the client's saved settings. FillCombo uses Ap24, Ap26, Ap10 and
    /// ApPTax to choose form variants, and FillVatPeriod uses MorQ, MorQ10, MorQLT, QorYETax and
    /// QorYPTax to choose between monthly, quarterly and yearly periods.
    /// </summary>
    private int Ap24 = 1;
    private int Ap26 = 1;
    private int MorQ = 1;
    private int Ap10 = 1;
    private int ApPTax = 1;
    private int MorQ10 = 1;
    private int QorYETax = 1;
    private int QorYPTax = 1;
    private int MorQLT = 1;
    /// <summary>
    /// VAT list variant (1, 2 or 3) used by FillCombo; it starts at 2 and is replaced by the user's
    /// VatId when SetVatFormApplicable finds one.
    /// </summary>
    private int VatType = 2;
    #endregion

    /// <summary>
    /// Suffix appended to the exit URL in BtnCancel_Click. It becomes ?ReturnStatus=1 only after a
    /// TDS save, and it lasts only for that request because a new page object is created for each
    /// request.
    /// </summary>
    private string sTDSQstr = "";
    private frontEndFunctions frn;
    private CalriMex.CommFunctions.sSoftwares SwNo;
    /// <summary>
    /// Decrypted query-string values, rebuilt at the start of every Page_Load and read by the event
    /// handlers that run afterwards.
    /// </summary>
    private NameValueCollection q;
    /// <summary>
    /// Filing rows and their filtered view from the latest LoadData call; drSt holds the last row
    /// of that view, and SetReturnStatus reads it to describe the current return.
    /// </summary>
    DataTable dtbl = null;
    DataView dv = null;
    DataRow drSt = null;
    #region " Page Load Event "
    #region " Page Load Event "
    /// <summary>
    /// Runs on every request. Identity and software setup come first, then the lists are built on
    /// first load only, and then the client scripts are wired. Later event handlers run after this
    /// and can change the buttons it sets.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off client caching so every visit shows the current filing rows.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // Decrypts the whole query string into q. Every parameter below is read through q, except
        // AssYear, which SetFinAssYear reads from the raw query string.
        q = new QueryStringEncryption(Request.QueryString.ToString()).QueryString;
        frn = new frontEndFunctions(2);

        frn.ManagePageKeyDown(this);

        LblMsg.Text = "";
        // Without a logged-in user the request is redirected to the start page; Response.Redirect
        // ends the request at this point.
        if (Session["userid"] == null)
        {
            Response.Redirect("~//Default.aspx");
        }

        // Session values are read first and the query string overrides them, so a link can open a
        // different software or form than the one stored in the session.
        if (Session["SoftwareId"] != null)
            SoftwareNo = Convert.ToInt16(Session["SoftwareId"]);

        if (Session["FormNo"] != null)
        {
            FormNo = Session["FormNo"].ToString();
        }

        if (q["SoftwareId"] != null)
            SoftwareNo = Convert.ToInt16(q["SoftwareId"]);

        if (q["FormNo"] != null)
        {
            FormNo = q["FormNo"].ToString();
        }

        // SwNo drives nearly every branch below. The hidden field carries the same id, which
        // SetFinAssYear uses for its default year lookup.
        SwNo = (CalriMex.CommFunctions.sSoftwares)SoftwareNo;
        HdnSoftId.Value = SoftwareNo.ToString();
        frn.SetDateText(txtFilingDate);
        frn.SetDateText(txtAssOrdDate);
        frn.SetDateText(txtVDate);
        frn.SetDateText(txtCPCDispatchDate);

        if (Session["CodeNo"] != null)
            CodeNo = Session["CodeNo"].ToString();

        // When the query names a client, FormNo and Period are taken from the radio lists; on a
        // postback these hold the posted selection.
        if (q.Count > 0 && !string.IsNullOrEmpty(q["CodeNo"]))
        {
            CodeNo = q["CodeNo"];
            FormNo = RblForm.SelectedValue;
            Period = RblPeriod.SelectedValue;
        }
        // A user without this permission gets an alert and is sent to ExitForm. The page falls
        // back to default.aspx when ExitForm is empty or is an absolute URI whose scheme is not
        // http, https or file. The URL is JavaScript-string-encoded before it goes into the
        // script, and the return skips all remaining setup.
        if (!CalriMex.UserPermission.Get(60))
        {
            string url = ResolveClientUrl(q["ExitForm"]);
            if (string.IsNullOrEmpty(url)) url = "default.aspx";
            Uri exitUri;
            if (Uri.TryCreate(url, UriKind.Absolute, out exitUri) && exitUri.Scheme != Uri.UriSchemeHttp && exitUri.Scheme != Uri.UriSchemeHttps && exitUri.Scheme != Uri.UriSchemeFile)
                url = "default.aspx";
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('You dont have permission for this action.');window.location.href='" + HttpUtility.JavaScriptStringEncode(url) + "';", true);
            return;
        }

        // The site-import button is shown only for the Serve software.
        if (SwNo == CalriMex.CommFunctions.sSoftwares.Serve)
            BtnImpSite.Style.Add(HtmlTextWriterStyle.Display, "inline");
        else
            BtnImpSite.Style.Add(HtmlTextWriterStyle.Display, "none");

        // TDS hides the cancel-revise button through both its visibility and its display style.
        if (SwNo == CalriMex.CommFunctions.sSoftwares.TDS)
        {
            BtnCancelRevise.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
            BtnCancelRevise.Style.Add(HtmlTextWriterStyle.Display, "none");
        }

        // The year fields must be set before the year list below is built, because that list takes
        // its top year from sFinYear.
        SetFinAssYear();
        if (!IsPostBack)
        {
            // GST lists financial years from the current calendar year down to 2017. In 2025, for
            // example, the first item is 2025-2026 and the last is 2017-2018.
            if (SwNo == CalriMex.CommFunctions.sSoftwares.Gst)
            {
                DdlAssYear.Items.Clear();

                DateTime d = System.DateTime.Now;

                int YY = d.Year;

                for (int Yrs = YY; Yrs > 2016; Yrs--)
                {
                    DdlAssYear.Items.Add(new ListItem(Yrs.ToString() + "-" + (Yrs + 1).ToString(), Yrs.ToString() + "-" + (Yrs + 1).ToString()));
                }
            }
            else
            {
                // Other software values list years from the one after the session financial year
                // down to 2001. With sFinYear 2023-2024, YY becomes 2024, so the first item is
                // 2024-2025 and the last is 2001-2002.
                DdlAssYear.Items.Clear();

                DateTime d = System.DateTime.Now;

                int YY = d.Year + 2;

                int.TryParse(sFinYear.Substring(0, 4), out YY);
                YY = YY + 1;

                for (int Yrs = YY; Yrs > 2000; Yrs--)
                {
                    DdlAssYear.Items.Add(new ListItem(Yrs.ToString() + "-" + (Yrs + 1).ToString(), Yrs.ToString() + "-" + (Yrs + 1).ToString()));
                }
            }

            // A fresh page starts in insert mode with no selected return id;
            // GvDetail_SelectedIndexChanging switches these to Update and the row's id.
            HdnReturnFilingMode.Value = "Insert";
            HdnRetId.Value = "0";
            // FillCombo reads DdlAssYear before SetSetting selects the session year, so at this
            // point its year-based choices for TDS and GST use the first item of the list.
            FillCombo();
            SetSetting();

            if (SwNo == CalriMex.CommFunctions.sSoftwares.VAT)
                btnAutoFill.Visible = true;

            // When the page is opened with From=I, the session form is applied and the form-change
            // handler is replayed. This makes the period and mode lists match the form before the
            // session quarter is selected.
            if (SwNo == CalriMex.CommFunctions.sSoftwares.TDS || SwNo == CalriMex.CommFunctions.sSoftwares.VAT)
            {
                if (q.Get("From") != null && q["From"].ToString() == "I")
                {
                    string f = Session["FormNo"].ToString();
                    RblForm.SelectedValue = f;
                    RblForm_SelectedIndexChanged(sender, e);
                    if (Session["Quarter"] != null)
                        RblPeriod.SelectedValue = Session["Quarter"].ToString();
                }
            }

            // Serve keeps its single placeholder form and only restores the session quarter.
            if (SwNo == CalriMex.CommFunctions.sSoftwares.Serve)
            {
                if (Session["Quarter"] != null)
                    RblPeriod.SelectedValue = Session["Quarter"].ToString();
            }

            // GST applies FormNo, from the session or the query string, and replays the
            // form-change handler the same way.
            if (SwNo == CalriMex.CommFunctions.sSoftwares.Gst)
            {
                string f = FormNo;
                RblForm.SelectedValue = f;
                RblForm_SelectedIndexChanged(sender, e);
                if (Session["Quarter"] != null)
                    RblPeriod.SelectedValue = Session["Quarter"].ToString();
            }

            // Capture the final selections so that LoadData filters the grid by them.
            FormNo = RblForm.SelectedValue;
            Period = RblPeriod.SelectedValue;

            LoadData();

            // A single form choice needs no selector, so its row is hidden.
            if (RblForm.Items.Count == 1)
            {
                trFormNo.Style.Add(HtmlTextWriterStyle.Display, "none");
            }
        }

        // Each of the first three filing-mode items runs the client rfMode script against the
        // verification table; lists with fewer items get fewer handlers.
        if (RblFilingMode.Items.Count > 0)
            RblFilingMode.Items[0].Attributes.Add("onclick", "rfMode('" + TblFormV.ClientID + "')");

        if (RblFilingMode.Items.Count > 1)
            RblFilingMode.Items[1].Attributes.Add("onclick", "rfMode('" + TblFormV.ClientID + "')");

        if (RblFilingMode.Items.Count > 2)
            RblFilingMode.Items[2].Attributes.Add("onclick", "rfMode('" + TblFormV.ClientID + "')");

        // VAT saves check only validValue. Every other software also checks that the filing date
        // lies between HdnMin and HdnMax, which SetDateValidator fills.
        if (SwNo == CalriMex.CommFunctions.sSoftwares.VAT)
            BtnSave.Attributes.Add("onclick", "if(!validValue()){return false;} else return hidebutton();");
        else
            BtnSave.Attributes.Add("onclick", "if(!validValue() || !validateDateRange('" + txtFilingDate.ClientID +
                "','" + HdnMin.ClientID + "','" + HdnMax.ClientID + "')){return false;} else return hidebutton();");

        // Cancelling an edit reloads the page with the same query string, which brings it back in
        // insert mode.
        BtnCancelEdit.Attributes.Add("onclick", "CancelEdit();window.location.href='ReturnFilingForm.aspx?" + HttpUtility.JavaScriptStringEncode(Request.QueryString.ToString()) + "';return false;");

        // The remark and refund dialogs get the client code (URL-encoded, then
        // JavaScript-encoded), the numeric software id and the selected year, and they reload this
        // page when closed.
        BtnRemarkEntry.Attributes.Add("onclick", "showDialog('ReturnRemarkForm.aspx?CodeNo=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(CodeNo)) + "&SoftwareId=" + ((int)SwNo).ToString() + "&sYear=" + DdlAssYear.SelectedItem.Value + "','RR','dialogHeight:600px;dialogWidth:800px' ," +
            "   function(){window.location.href='ReturnFilingForm.aspx?" + HttpUtility.JavaScriptStringEncode(Request.QueryString.ToString()) + "';});return false;");

        btnRefund.Attributes.Add("onclick", "showDialog('RetrunFiling_Refund.aspx?CodeNo=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(CodeNo)) + "&SoftwareId=" + ((int)SwNo).ToString() + "&sYear=" + DdlAssYear.SelectedItem.Value + "','RF'" +
           ",'dialogHeight:600px;dialogWidth:800px', function(){window.location.href='ReturnFilingForm.aspx?" + HttpUtility.JavaScriptStringEncode(Request.QueryString.ToString()) + "';});return false;");

        // This runs after SetSetting, so the label shows the HTML-encoded client code instead of
        // the name SetSetting assigned.
        LblSwName.Text = HttpUtility.HtmlEncode(CodeNo);
        // The site-import script gets the client code and the client ids of the period list, the
        // filing date box and the acknowledgement box.
        BtnImpSite.Attributes.Add("onclick", "return st3_getFileinfo('" + HttpUtility.JavaScriptStringEncode(CodeNo) + "','" + RblPeriod.ClientID + "','" +
             txtFilingDate.ClientID + "','" + txtAckNo.ClientID + "');");


        // TDS relabels the acknowledgement field and the header cells of both grids. A grid has a
        // header row only after it has been bound.
        if (SwNo == sSoftwares.TDS)
        {
            lblAckNo.Text = "Acknowledgement No (RRR) :";
            if (GvAllDetail.HeaderRow != null)
            {
                GvAllDetail.HeaderRow.Cells[12].Text = "Receipt No";
                GvAllDetail.HeaderRow.Cells[4].Text = "Ack. No. (RRR)";
            }

            if (GvDetail.HeaderRow != null)
            {
                GvDetail.HeaderRow.Cells[12].Text = "Receipt No";
                GvDetail.HeaderRow.Cells[4].Text = "Ack. No. (RRR)";
            }
        }


        // Client details are looked up only once; view state keeps the label text on later
        // postbacks.
        if (!IsPostBack)
        {
            dataConnSQL cn = new dataConnSQL();
            DataRow drDeductor = cn.FillDeductorData(CodeNo);
            if (drDeductor != null)
            {
                LblParty.Text = drDeductor["Name"].ToString();
                LblParty.Text += "&nbsp;&nbsp;&nbsp;PAN:  <span class='redF'>" + drDeductor["paccno"].ToString() + "</span>";
                LblParty.Text += "&nbsp;&nbsp;&nbsp;TAN:  <span  class='redF'>" + drDeductor["tan"].ToString() + "</span>";
                LblParty.Text += "&nbsp;&nbsp;&nbsp;GSTIN:  <span  class='redF'>" + drDeductor["GSTIN"].ToString() + "</span>";


                // The optional VCAP/VVAL pair from the query string is HTML-encoded before it is
                // appended.
                if (q["VCAP"] != null)
                {
                    LblParty.Text += "&nbsp;&nbsp;&nbsp;" + HttpUtility.HtmlEncode(q["VCAP"]) + ":  <span  class='redF'>" + HttpUtility.HtmlEncode(q["VVAL"]) + "</span>";
                }

                hdnTanNo.Value = drDeductor["tan"].ToString();
            }
        }

        // This check runs after the first-load LoadData call, which sets BtnSave.Enabled, so users
        // without the permission end this stage with the grid and all editing buttons disabled.
        if (!CalriMex.UserPermission.Get(19))
        {
            GvDetail.Enabled = false;
            BtnDelete.Enabled = false;
            BtnSave.Enabled = false;
            BtnRemarkEntry.Enabled = false;
        }
    }
    #endregion

    #endregion

    #region " Save Button Click "

    #region " Private Method ValidateData "

    /// <summary>
    /// Checks the two required inputs, writes the first failure to LblMsg and returns false. With
    /// ValFrom 1 it also copies the insert/update mode into InsertUpdate. For the Tax software both
    /// branches force the first period, which FillPeriod(1) makes the only, yearly, item.
    /// </summary>
    bool ValidateData(int ValFrom)
    {
        if (txtFilingDate.Text.Trim() == "")
        {
            LblMsg.Text = "Enter Filing Date";
            return false;
        }

        if (txtAckNo.Text.Trim() == "")
        {
            LblMsg.Text = "Enter Acknowledge No";
            return false;
        }



        if (ValFrom == 1)
        {
            InsertUpdate = HdnReturnFilingMode.Value;

            switch (SwNo)
            {
                case sSoftwares.Tax:
                    RblPeriod.SelectedIndex = 0;
                    break;
                case sSoftwares.TDS:
                    break;
                case sSoftwares.VAT:
                    break;
            }
        }
        else
        {
            switch (SwNo)
            {
                case sSoftwares.Tax:
                    RblPeriod.SelectedIndex = 0;
                    break;
                case CalriMex.CommFunctions.sSoftwares.TDS:
                    break;
                case CalriMex.CommFunctions.sSoftwares.VAT:
                    break;
            }
        }

        return true;
    }

    #endregion

    /// <summary>
    /// Validates the inputs, gathers them, maps them to InsertFilingEntry's arguments and saves.
    /// Afterwards Tax and Serve request a computation page with PDFCOPY=Y, and then the grid is
    /// reloaded and the inputs cleared.
    /// </summary>
    protected void BtnSave_Click(object sender, EventArgs e)
    {
        if (ValidateData(1))
        {
            // When the verification slip box holds EV, the verification date is taken from the CPC
            // dispatch date.
            if (txtVSNo.Text.Equals("EV"))
            {
                txtVDate.Text = txtCPCDispatchDate.Text;
            }

            FormNo = RblForm.SelectedValue;
            string FilingDate = txtFilingDate.Text;
            string AckNo = txtAckNo.Text;
            string ValDate = txtVDate.Text;
            string ValSlpNo = txtVSNo.Text;
            string UnderSection = DdlUnderSection.SelectedValue;
            // This local copy shadows the field; ValidateData(1) has already set the field from
            // HdnReturnFilingMode.
            string InsertUpdate = this.InsertUpdate;
            string RetId = HdnRetId.Value;
            // Filing mode is stored as a number: P gives 1, ED 2, EW 3 and EV 4. Any other or
            // empty selection stays 1.
            string Revised = "1";
            string _FilingMode = RblFilingMode.SelectedValue;
            switch (_FilingMode)
            {
                case "P":
                    Revised = "1";
                    break;
                case "ED":
                    Revised = "2";
                    break;
                case "EW":
                    Revised = "3";
                    break;
                case "EV":
                    Revised = "4";
                    break;
            }
            string sYr = DdlAssYear.SelectedValue;


            // The period value becomes the quarter number stored with the entry: 1-4 for quarters,
            // 5 for yearly, 6-7 for halves and 8-19 for months.
            int FormQtr = Convert.ToInt16(RblPeriod.SelectedValue);
            string Underscn = DdlUnderSection.SelectedValue;
            string ordDt = txtAssOrdDate.Text;
            string assInc = txtAssIncome.Text;
            string AmtRefd = txtAmtRefund.Text;
            string OrdPass = txtOrderPassed.Text;
            // ReturnType is read from ddlReturnType only for Tax; every other software stores 0.
            int ReturnType = 0;
            if (SwNo == sSoftwares.Tax)
            {
                ReturnType = Convert.ToInt16(ddlReturnType.SelectedItem.Value);
            }


            // For GSTR1 from financial year 2019 on, the client's GST settings decide whether the
            // month is filed under IFF. A QtrNOpt value of "Q" marks that quarter. The first two
            // months of a marked quarter (period values 8-9, 11-12, 14-15 or 17-18) then replace
            // the chosen section with IFF.
            if(SwNo==sSoftwares.Gst)
            {
                // Any failure in this lookup is swallowed, and UnderSection keeps the value chosen
                // in the dropdown.
                try
                {
                    int _yr = 0;
                    int.TryParse(DdlAssYear.SelectedItem.Value.Substring(0, 4), out _yr);

                    if(_yr>=2019)
                    {
                        if(RblForm.SelectedItem.Value=="GSTR1")
                        {
                            dataConnSQL dConn = new dataConnSQL(16, _yr);
                            Database gstDb = dConn.entDb;
                            DbCommand gstCom = gstDb.GetSqlStringCommand("select * from tbl_gst_ginfo where codeno=@codeno");
                            gstDb.AddInParameter(gstCom, "@codeno", System.Data.DbType.String, CodeNo);
                            DataSet dst = gstDb.ExecuteDataSet(gstCom);
                            if (dst != null && dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                            {
                                int _qtr11 = 0;
                                int _qtr2 = 0;
                                int _qtr3 = 0;
                                int _qtr4 = 0;

                                // Only the first tbl_gst_ginfo row for the client is used.
                                DataRow _dr = dst.Tables[0].Rows[0];

                                if (_dr["Qtr1Opt"].ToString().Equals("Q"))
                                    _qtr11 = 1;
                                if (_dr["Qtr2Opt"].ToString().Equals("Q"))
                                    _qtr2 = 1;
                                if (_dr["Qtr3Opt"].ToString().Equals("Q"))
                                    _qtr3 = 1;
                                if (_dr["Qtr4Opt"].ToString().Equals("Q"))
                                    _qtr4 = 1;

                                int _period = 0;
                                int.TryParse(RblPeriod.SelectedItem.Value, out _period);

                                if(_qtr11==1)
                                {
                                    if(_period==8 || _period==9)
                                    {
                                        UnderSection = "IFF";
                                    }
                                }
                                if (_qtr2 == 1)
                                {
                                    if (_period == 11 || _period == 12)
                                    {
                                        UnderSection = "IFF";
                                    }
                                }
                                if (_qtr3 == 1)
                                {
                                    if (_period == 14 || _period == 15)
                                    {
                                        UnderSection = "IFF";
                                    }
                                }
                                if (_qtr4 == 1)
                                {
                                    if (_period == 17 || _period == 18)
                                    {
                                        UnderSection = "IFF";
                                    }
                                }
                            }
                        }
                    }

                }
                catch(Exception)
                {
                }
            }

            // RetId is 0 for a new return, or the record id that GvDetail_SelectedIndexChanging
            // loaded when updating.
            ClsReturnFilingEntry.InsertFilingEntry(CodeNo, FormQtr, (int)SwNo, FormNo, FilingDate,
                AckNo, ValDate, ValSlpNo, UnderSection, InsertUpdate, RetId, Revised,
                ordDt, assInc, AmtRefd, OrdPass, sYr, txtCPCDispatchDate.Text, ReturnType);

            if (SwNo == CalriMex.CommFunctions.sSoftwares.Tax)
            {
                // The site root is found by cutting the lower-cased request URL at its first
                // "master". If that text is absent, Substring throws and the catch logs the URL
                // and the message to PdataRequest.txt beside this page.
                string rtUrl = "";
                try
                {
                    rtUrl = Request.Url.AbsoluteUri.ToLower();
                    rtUrl = rtUrl.Substring(0, rtUrl.IndexOf("master"));
                    rtUrl = rtUrl + "Tax/SaveComputation.aspx?codeno=" + CodeNo + "&AssYear=" + sYr.Substring(0, 4) + "&Srno=" + AckNo + "&PDFCOPY=Y";

                    // The response bytes are discarded.
                    System.Net.WebClient rclient = new System.Net.WebClient();
                    rclient.DownloadData(new Uri(rtUrl));
                }
                catch (Exception gex1)
                {

                    System.IO.File.AppendAllText(Server.MapPath("PdataRequest.txt"), "\r\n" + rtUrl + "\r\n" + gex1.Message);
                }
            }
            else if (SwNo == CalriMex.CommFunctions.sSoftwares.Serve)
            {
                // Serve requests its computation page the same way and passes the period as both
                // Period and srvQuater.
                string rtUrl = "";
                try
                {
                    rtUrl = Request.Url.AbsoluteUri.ToLower();
                    rtUrl = rtUrl.Substring(0, rtUrl.IndexOf("master"));
                    rtUrl = rtUrl + "CompuServe/Computation_ajaxV2.aspx?codeno=" + CodeNo + "&Action=1&Optionid=1002&Soft=SERV&Period=" + FormQtr + "&srvQuater=" + FormQtr + "&AssYear=" + sYr.Substring(0, 4) + "&Srno=" + AckNo + "&PDFCOPY=Y";

                    System.Net.WebClient rclient = new System.Net.WebClient();
                    rclient.DownloadData(rtUrl);
                }
                catch (Exception gex1)
                {
                    System.IO.File.AppendAllText(Server.MapPath("PdataRequest.txt"), "\r\n" + rtUrl + "\r\n" + gex1.Message);
                }
            }

            // After a TDS save, the cached per-form file detail is cleared from the session.
            if (SwNo == CalriMex.CommFunctions.sSoftwares.TDS)
            {
                Session["Form" + FormNo + "_File_Detail"] = null;
                sTDSQstr = "?ReturnStatus=1";
            }
            // Reload before clearing so the new row becomes drSt, and the save button state and
            // the date range reflect it.
            LoadData();
            ClearData();
        }
    }

    /// <summary>
    /// Runs usp_tds_GeneralQueries with query type 70 for the deductor, quarter and form against
    /// the year's database. For 24Q it returns before the command is built, and logdata is always
    /// sent empty.
    /// </summary>
    private void CopyC5InfoDeductee(int Yr, string sCodeForSave, int Qtr, string FormNo)
    {
        dataConnSQL con = new dataConnSQL(2, Yr);
        Database db = con.entDb;
        if (FormNo == "24Q") return;

        DbCommand com = db.GetStoredProcCommand("usp_tds_GeneralQueries");
        db.AddInParameter(com, "@DeductorCode", System.Data.DbType.String, sCodeForSave);
        db.AddInParameter(com, "@Quarter", System.Data.DbType.Int32, Qtr);
        db.AddInParameter(com, "@FormNo", System.Data.DbType.String, FormNo);
        db.AddInParameter(com, "@QryTyp", System.Data.DbType.Int16, 70);
        string logdata = "";
        db.AddInParameter(com, "@logdata", System.Data.DbType.String, logdata);
        CalriMex.PrideDorDb.ExecuteNonQuery(db, com);
    }

    #endregion
    #region " Cancel Button Click "

    /// <summary>
    /// Leaves the page. It goes to ExitForm plus sTDSQstr when ExitForm is present and passes
    /// IsLocalUrl, and otherwise to party selection with an encrypted query that leads back to this
    /// form.
    /// </summary>
    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        if (q["ExitForm"] == null || !IsLocalUrl(q["ExitForm"]))
            Response.Redirect("~/CalriMexV2/partyselection.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("swId=999&FormName=~//master//OfficeAssistance//ReturnFilingForm.aspx&ExitForm=~//master//OfficeAssistance//Default.aspx"));
        else
            Response.Redirect(q["ExitForm"] + sTDSQstr);
    }

    private bool IsLocalUrl(string url)
    {
        string u = ResolveUrl(url);
        if (u.StartsWith("/"))
            return !u.StartsWith("//") && !u.StartsWith("/\\");
        Uri tmp;
        return !u.StartsWith("\\") && Uri.TryCreate(u, UriKind.Relative, out tmp);
    }

    #endregion


    #region " Dropdown Asseement Year Changed "

    /// <summary>
    /// Stores the chosen year as the session financial year, then rebuilds in order: SetFinAssYear,
    /// FillCombo, FillGSTPeriod and LoadData. FillCombo and FillGSTPeriod read the new year, and
    /// LoadData reads the rebuilt lists.
    /// </summary>
    protected void DdlAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Inc is 1 when the list shows assessment years, so the stored financial year is one
        // earlier: 2024-2025 becomes 2023-2024. When SetSetting has relabelled the list as
        // Financial Year (GST, Serve and VAT), Inc is 0 and 2024-2025 is stored unchanged.
        int Inc = 1;

        if (LblAssYear.Text.Trim().ToUpper().Equals("Financial Year".Trim().ToUpper()))
            Inc = 0;

        // All three branches compute the same value.
        switch (SwNo)
        {
            case sSoftwares.Tax:
            case sSoftwares.TDS:
            case sSoftwares.FBT:
                Session["FinancialYear"] = (Convert.ToInt16(DdlAssYear.SelectedValue.Substring(0, 4)) - Inc) + "-" + (Convert.ToInt16(DdlAssYear.SelectedValue.Substring(0, 4)) - (Inc - 1));
                break;
            case sSoftwares.Serve:
                Session["FinancialYear"] = (Convert.ToInt16(DdlAssYear.SelectedValue.Substring(0, 4)) - Inc) + "-" + (Convert.ToInt16(DdlAssYear.SelectedValue.Substring(0, 4)) - (Inc - 1));
                break;
            default:
                Session["FinancialYear"] = (Convert.ToInt16(DdlAssYear.SelectedValue.Substring(0, 4)) - Inc) + "-" + (Convert.ToInt16(DdlAssYear.SelectedValue.Substring(0, 4)) - (Inc - 1));
                break;
        }



        SetFinAssYear();
        FillCombo();
        FillGSTPeriod();
        LoadData();
    }

    #endregion
    #region " Grid Detail Row Data Bound "

    /// <summary>
    /// Runs for every row, the header included. It first hides the columns that do not apply to the
    /// software. For data rows it then turns remark rows into deletable entries, labels each return
    /// Original or Revised n, and for Tax adds links to computation and acknowledgement files.
    /// </summary>
    protected void GvDetail_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        DataRowView dv = (DataRowView)e.Row.DataItem;
        // Fixed GvDetail column indexes: 13 for the return label, 4 for the acknowledgement
        // number, 18 for the verification path, 5 and 6 for the check date and receipt, and 2 for
        // the filing mode.
        int _cnt = 13;
        int _ack = 4;
        int _vpath = 18;
        int _ckrec = 5;
        int _ckval = 6;
        int _forverify = 2;
        switch (SwNo)
        {
            case sSoftwares.Tax:
                e.Row.Cells[8].Style.Add(HtmlTextWriterStyle.Display, "none");
                break;
            case sSoftwares.TDS:
            case sSoftwares.VAT:
            case sSoftwares.STT:
            case sSoftwares.VATAIRTAX:
                // VAT keeps columns 5 and 6 visible but gives them its own header text.
                if (SwNo == CalriMex.CommFunctions.sSoftwares.VAT && e.Row.RowType == DataControlRowType.Header)
                {
                    e.Row.Cells[5].Text = "Hard Copy Submission Date";
                    e.Row.Cells[6].Text = "Receipt No given by CTD";
                }
                if (SwNo != CalriMex.CommFunctions.sSoftwares.VAT)
                {
                    e.Row.Cells[5].Style.Add(HtmlTextWriterStyle.Display, "none"); //Check rec Date
                    e.Row.Cells[6].Style.Add(HtmlTextWriterStyle.Display, "none"); //Check Receipt
                }
                e.Row.Cells[7].Style.Add(HtmlTextWriterStyle.Display, "none");
                if (SwNo == CalriMex.CommFunctions.sSoftwares.VATAIRTAX || SwNo == sSoftwares.STT)
                    e.Row.Cells[8].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[9].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[10].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[11].Style.Add(HtmlTextWriterStyle.Display, "none");
                // Column 12 (receipt number) is shown only for TDS.
                if (SwNo != CalriMex.CommFunctions.sSoftwares.TDS)
                    e.Row.Cells[12].Style.Add(HtmlTextWriterStyle.Display, "none"); //Receipt No  
                else
                    e.Row.Cells[12].Style.Add(HtmlTextWriterStyle.Display, ""); //Receipt No  
                e.Row.Cells[18].Style.Add(HtmlTextWriterStyle.Display, "none"); //Verification Path
                break;
            case sSoftwares.FBT:
            case sSoftwares.Serve:
                e.Row.Cells[5].Style.Add(HtmlTextWriterStyle.Display, "none"); //Check rec Date
                e.Row.Cells[6].Style.Add(HtmlTextWriterStyle.Display, "none"); //Check Receipt
                e.Row.Cells[7].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[8].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[9].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[10].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[11].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[12].Style.Add(HtmlTextWriterStyle.Display, "none"); //Receipt No
                e.Row.Cells[18].Style.Add(HtmlTextWriterStyle.Display, "none"); //Verification Path
                break;
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Column 0 holds the row's button. Its text later tells GvDetail_SelectedIndexChanging
            // whether to delete a remark or load the row for editing.
            Button b = (Button)e.Row.Cells[0].Controls[0];
            // For Tax rows not filed as EW, blank check date, check receipt and verification path
            // cells take the filing-mode text, so the acknowledgement link below is still created
            // for them.
            if (SwNo == sSoftwares.Tax && e.Row.Cells[_forverify].Text.Replace("&nbsp;", "").ToUpper() != "EW")
            {
                if (e.Row.Cells[_ckrec].Text.Replace("&nbsp;", "").Trim() == "")
                    e.Row.Cells[_ckrec].Text = e.Row.Cells[_forverify].Text;
                if (e.Row.Cells[_ckval].Text.Replace("&nbsp;", "").Trim() == "")
                    e.Row.Cells[_ckval].Text = e.Row.Cells[_forverify].Text;
                if (e.Row.Cells[_vpath].Text.Replace("&nbsp;", "").Trim() == "")
                    e.Row.Cells[_vpath].Text = e.Row.Cells[_forverify].Text;
            }
            // ReturnType 99 marks a remark entry. Its button becomes Delete with a confirm prompt,
            // and column 4 is replaced by the reason: codes 1 and 2 give fixed text, and 3 uses
            // the row's Remark column. Any other code leaves the cell empty.
            if (((System.Data.DataRowView)e.Row.DataItem)["ReturnType"].ToString().Equals("99"))
            {
                b.Text = "Delete";
                b.Attributes.Add("onclick", "if(!confirm('Are you sure you want to delete entry')){return false;}");
                string rtype = "";
                switch (e.Row.Cells[4].Text)
                {
                    case "1":
                        rtype = "Client not exist in this year";
                        break;
                    case "2":
                        rtype = "Return not due";
                        break;
                    case "3":
                        rtype = ((System.Data.DataRowView)e.Row.DataItem)["Remark"].ToString();
                        break;
                }
                e.Row.Cells[1].Text = e.Row.Cells[1].Text + "(Remark)";
                e.Row.Cells[2].Text = "";
                e.Row.Cells[4].Text = rtype;
                // White text hides the return label cell on remark rows.
                e.Row.Cells[_cnt].ForeColor = System.Drawing.Color.White;
            }
            else
            {
                // Normal rows open for edit through the client SelectForEdit script and return
                // false. For VAT the handler is removed, so the button posts back.
                b.Attributes.Remove("onclick");
                if (SwNo != sSoftwares.VAT)
                    b.Attributes.Add("onclick", "SelectForEdit(); return false;");
            }

            try
            {
                // ReturnNo 1 is shown as Original and n as Revised n-1, so 3 shows Revised 2. A
                // value that is not an int falls into the InvalidCastException catch, which writes
                // the message into the cell.
                int rNo = (int)dv["ReturnNo"];
                if (rNo == 1)
                    e.Row.Cells[_cnt].Text = "Original";
                else
                    e.Row.Cells[_cnt].Text = "Revised " + Convert.ToString(rNo - 1);




                // Tax links each return to a computation file. The RTF under Tax/RevisedCompu is
                // tried first, and the PDF under PData/CompuTax is used when the RTF does not
                // exist.
                if (SwNo == CalriMex.CommFunctions.sSoftwares.Tax && dv["ReturnType"].ToString().Equals("99") == false)
                {
                    string vPath = "";
                    int _rNo;
                    // An Original row that is not the first grid row puts its link on the previous
                    // grid row, using return number rNo - 1.
                    if (e.Row.Cells[_cnt].Text.Equals("Original") && e.Row.RowIndex > 0)
                    {
                        _rNo = rNo - 1;

                        vPath = "../../Tax/RevisedCompu/" + DdlAssYear.SelectedItem.Value.Substring(0, 4) + "/" + CodeNo + "/" + CodeNo + "_" + _rNo + ".rtf";

                        if (File.Exists(Server.MapPath(vPath)) == false)
                        {
                            vPath = "../../PData/CompuTax/" + DdlAssYear.SelectedItem.Value.Substring(0, 4) + "/" + CodeNo + "/Computation_" + CodeNo + "_" + DdlAssYear.SelectedItem.Value.Substring(0, 4) + "_" + _rNo + ".pdf";
                        }
                        vPath = "window.open('" + vPath + "')";
                        GvDetail.Rows[e.Row.RowIndex - 1].Cells[_cnt].ToolTip = "Click here to open previous return computation";
                        GvDetail.Rows[e.Row.RowIndex - 1].Cells[_cnt].Attributes.Add("onclick", vPath);
                        GvDetail.Rows[e.Row.RowIndex - 1].Cells[_cnt].Attributes.Add("class", "BLink");

                    }
                    else
                    {
                        // Every other row links to the file for its own return number.
                        _rNo = rNo;

                        vPath = "../../Tax/RevisedCompu/" + DdlAssYear.SelectedItem.Value.Substring(0, 4) + "/" + CodeNo + "/" + CodeNo + "_" + _rNo + ".rtf";

                        if (File.Exists(Server.MapPath(vPath)) == false)
                        {
                            vPath = "../../PData/CompuTax/" + DdlAssYear.SelectedItem.Value.Substring(0, 4) + "/" + CodeNo + "/Computation_" + CodeNo + "_" + DdlAssYear.SelectedItem.Value.Substring(0, 4) + "_" + _rNo + ".pdf";
                        }
                        vPath = "window.open('" + vPath + "')";

                        e.Row.Cells[_cnt].ToolTip = "Click here to open previous return computation";
                        e.Row.Cells[_cnt].Attributes.Add("onclick", vPath);
                        e.Row.Cells[_cnt].Attributes.Add("class", "BLink");
                    }

                    // A non-blank verification path gives a link to the acknowledgement. The
                    // candidates, tried in order, are ITRV .mht, ITRV .html, CPC .html and CPC
                    // .mht, each named by client code and acknowledgement number. The last name is
                    // used even when none of the files exists.
                    if (e.Row.Cells[_vpath].Text.Trim() != "")
                    {
                        vPath = "../../Database/ITRV/" + DdlAssYear.SelectedItem.Value + "/" + CodeNo + "_" + e.Row.Cells[_ack].Text.ToString() + ".mht";

                        if (File.Exists(Server.MapPath(vPath)) == false)
                        {
                            vPath = "../../Database/ITRV/" + DdlAssYear.SelectedItem.Value + "/" + CodeNo + "_" + e.Row.Cells[_ack].Text.ToString() + ".html";
                        }
                        if (File.Exists(Server.MapPath(vPath)) == false)
                        {
                            vPath = "../../PData/CompuTax/" + DdlAssYear.SelectedItem.Value.Substring(0, 4) + "/" + CodeNo + "/CPC_" + CodeNo + "_" + e.Row.Cells[_ack].Text.ToString() + ".html";
                        }

                        if (File.Exists(Server.MapPath(vPath)) == false)
                        {
                            vPath = "../../PData/CompuTax/" + DdlAssYear.SelectedItem.Value.Substring(0, 4) + "/" + CodeNo + "/CPC_" + CodeNo + "_" + e.Row.Cells[_ack].Text.ToString() + ".mht";
                        }


                        vPath = "window.open('" + vPath + "')";
                        e.Row.Cells[_vpath].ToolTip = "Click here to view Acknowledgement";
                        e.Row.Cells[_vpath].Attributes.Add("onclick", vPath);
                        e.Row.Cells[_vpath].Attributes.Add("class", "BLink");
                    }
                }


                // Remark rows show no return label.
                if (((System.Data.DataRowView)e.Row.DataItem)["ReturnType"].ToString().Equals("99"))
                    e.Row.Cells[_cnt].Text = "";
            }
            catch (InvalidCastException ex)
            {
                e.Row.Cells[_cnt].Text = ex.Message;
            }
            catch (Exception ex2)
            {
                e.Row.Cells[_cnt].Text = ex2.Message;
            }
        }
    }

    #endregion
    #region " Cancel Revise Button Click "

    /// <summary>
    /// Withdraws the latest revised return for the selected period and then leaves through
    /// BtnCancel_Click. For TDS it first runs usp_tds_RestoreData on the year's database. It
    /// cancels only when that call returns a non-negative count, and an exception counts as -1.
    /// </summary>
    protected void BtnCancelRevise_Click(object sender, EventArgs e)
    {
        int Period = 0;
        Period = Convert.ToInt16(RblPeriod.SelectedValue);
        int _form = 1;
        bool _isExecuted = true;
        // sFinYear is replaced by the year list value before it is passed to
        // CancelLastReviseReturn.
        sFinYear = DdlAssYear.SelectedValue;
        // Every branch sets _form to the numeric software id; only TDS does extra work before the
        // cancel.
        if (SwNo == sSoftwares.Tax || SwNo == sSoftwares.VATAIRTAX)
        {
            _form = (int)SwNo;
        }
        else if (SwNo == sSoftwares.STT)
        {
            _form = (int)SwNo;
        }
        else if (SwNo == sSoftwares.TDS)
        {
            _form = (int)SwNo;

            Int32 _yr = Convert.ToInt16(DdlAssYear.SelectedValue.Substring(0, 4));
            Database db = new Function().GetDatabaseConnection(2, _yr);
            DbCommand com = db.GetStoredProcCommand("usp_tds_RestoreData");
            db.AddInParameter(com, "@DeductorCode", System.Data.DbType.String, CodeNo);
            db.AddInParameter(com, "@Quarter", System.Data.DbType.Int32, Convert.ToInt32(RblPeriod.SelectedValue));
            db.AddInParameter(com, "@FormNo", System.Data.DbType.String, RblForm.SelectedValue);
            int ret = 0;



            try
            {
                ret = CalriMex.PrideDorDb.ExecuteNonQuery(db, com);

            }
            catch (Exception)
            {
                ret = -1;
            }

            if (ret >= 0)
            {
                _isExecuted = true;

            }
            else
            {
                _isExecuted = false;

            }

        }
        else
        {
            _form = (int)SwNo;
        }

        // FormNo here is the value Page_Load set for this request.
        if (_isExecuted)
            ClsReturnFilingEntry.CancelLastReviseReturn(_form, CodeNo, Period, FormNo, sFinYear);
        // BtnCancel_Click is called with null event args; it reads only q and sTDSQstr.
        BtnCancel_Click(BtnCancel, null);
    }

    #endregion
    #region " GridView SelectedIndex Changing "

    /// <summary>
    /// A remark row, whose button text is Delete, is removed through uspReturnFilingRemark with
    /// query type 6 and the row id from column 14, and then the page exits. Any other row is loaded
    /// into the inputs for an update.
    /// </summary>
    protected void GvDetail_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        GridViewRow gro = GvDetail.Rows[e.NewSelectedIndex];
        if (((Button)gro.Cells[0].Controls[0]).Text == "Delete")
        {
            string retSwId = gro.Cells[14].Text;
            dataConnSQL con = new dataConnSQL(0, 0);
            con.ExecNonQry("uspReturnFilingRemark", "@Qtype~@swid", 6, retSwId);
            BtnCancel_Click(sender, e);
        }
        else
        {
            // The form is set first and then the period. Both handlers rebuild lists and reload
            // the grid, and the form handler also clears the inputs, so the row's values are
            // written only after both have run.
            frn.findcombovalue(RblForm, gro.Cells[8].Text, true);
            RblForm_SelectedIndexChanged(sender, e);
            frn.findcombovalue(RblPeriod, gro.Cells[15].Text, true);
            RblPeriod_SelectedIndexChanged(sender, e);
            frn.findcombovalue(RblFilingMode, gro.Cells[2].Text, true);
            frn.setDateInBox(txtFilingDate, gro.Cells[3].Text);
            txtAckNo.Text = gro.Cells[4].Text;
            // Column 14 holds the record id that Save (as an update) and Delete use.
            HdnRetId.Value = gro.Cells[14].Text;
            HdnReturnFilingMode.Value = "Update";
            BtnCancelRevise.Style.Add(HtmlTextWriterStyle.Display, "none");
            SetDeleteButton(gro);
            frn.setDateInBox(txtVDate, gro.Cells[5].Text);
            // HTML entities left by the grid's cell encoding are stripped from the slip number.
            txtVSNo.Text = gro.Cells[6].Text.Replace("&nbsp;", "").Replace("&amp;", "").Replace("amp;", "").Replace("nbsp;", "");
            BtnCancelEdit.Style.Add(HtmlTextWriterStyle.Display, "");
            BtnSave.Text = "Update";
            BtnSave.Enabled = true;
            BtnCancelEdit.Attributes.Add("onclick", "CancelEdit();window.location.href='ReturnFilingForm.aspx?" + HttpUtility.JavaScriptStringEncode(Request.QueryString.ToString()) + "';return false;");
            // Column 16 holds the return number; SetDateValidator reads it from ViewState to
            // decide whether the filing-date minimum applies.
            ViewState["RetId"] = gro.Cells[16].Text;


            
        }

        // Recomputes the date bounds now that BtnSave shows Update and ViewState holds the return
        // number.
        SetDateValidator();
    }

    /// <summary>
    /// Shows the delete button only for the newest return of a form and period. It finds the
    /// highest return number (column 16) among rows with the same period (column 15) and form
    /// (column 8). With returns 1, 2 and 3 for one quarter, only 3 can be deleted.
    /// </summary>
    private void SetDeleteButton(GridViewRow gro)
    {
        string Period = gro.Cells[15].Text;
        string form = gro.Cells[8].Text;
        string retNo = gro.Cells[16].Text;
        int maxRetNo = 0;
        for (int i = 0; i < GvDetail.Rows.Count; i++)
        {
            if (int.Parse(GvDetail.Rows[i].Cells[15].Text) == int.Parse(Period) && maxRetNo < int.Parse(GvDetail.Rows[i].Cells[16].Text) && GvDetail.Rows[i].Cells[8].Text == form)
            {
                maxRetNo = int.Parse(GvDetail.Rows[i].Cells[16].Text);
            }
        }
        if (maxRetNo <= int.Parse(retNo))
        {
            BtnDelete.Style.Add(HtmlTextWriterStyle.Display, "");
        }
        else
        {
            BtnDelete.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
    }

    #endregion
    #region " Button Delete Click "

    /// <summary>
    /// Deletes the record loaded for editing, clears the per-form session cache, and then reloads
    /// the grid and resets the inputs.
    /// </summary>
    protected void BtnDelete_Click(object sender, EventArgs e)
    {
        ClsReturnFilingEntry.RemoveFilingEntry(HdnRetId.Value);
        Session["Form" + FormNo + "_File_Detail"] = null;
        LoadData();
        ClearData();
    }

    #endregion

    /// <summary>
    /// Toggling re-runs LoadData, which drops the form filter while CheckBox2 is checked.
    /// </summary>
    protected void CheckBox2_CheckedChanged(object sender, EventArgs e)
    {
        LoadData();
    }
    /// <summary>
    /// Fills or empties the all-years grid, then replays the year change so that the session year,
    /// the lists and the main grid are rebuilt in both cases.
    /// </summary>
    protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
    {
        if (CheckBox1.Checked)
        {
            FillGridAll();

            DdlAssYear_SelectedIndexChanged(sender, e);
        }
        else
        {
            BlankAllGrid();

            DdlAssYear_SelectedIndexChanged(sender, e);
        }

    }

    /// <summary>
    /// Hides columns in the all-years grid as GvDetail_RowDataBound does. The difference is that
    /// TDS, VAT, STT and VATAIRTAX keep columns 5 and 6 and no header text changes.
    /// </summary>
    protected void GvAllDetail_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        DataRowView dv = (DataRowView)e.Row.DataItem;
        switch (SwNo)
        {
            case sSoftwares.Tax:
                e.Row.Cells[8].Style.Add(HtmlTextWriterStyle.Display, "none");
                break;
            case sSoftwares.TDS:
            case sSoftwares.VAT:
            case sSoftwares.STT:
            case sSoftwares.VATAIRTAX:
                e.Row.Cells[7].Style.Add(HtmlTextWriterStyle.Display, "none");
                if (SwNo == CalriMex.CommFunctions.sSoftwares.VATAIRTAX || SwNo == sSoftwares.STT)
                    e.Row.Cells[8].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[9].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[10].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[11].Style.Add(HtmlTextWriterStyle.Display, "none");
                if (SwNo != CalriMex.CommFunctions.sSoftwares.TDS)
                    e.Row.Cells[12].Style.Add(HtmlTextWriterStyle.Display, "none"); //Receipt No
                else
                    e.Row.Cells[12].Style.Add(HtmlTextWriterStyle.Display, ""); //Receipt No  
                e.Row.Cells[18].Style.Add(HtmlTextWriterStyle.Display, "none"); //Verification Path
                break;
            case sSoftwares.FBT:
            case sSoftwares.Serve:
                e.Row.Cells[5].Style.Add(HtmlTextWriterStyle.Display, "none"); //Check rec Date
                e.Row.Cells[6].Style.Add(HtmlTextWriterStyle.Display, "none"); //Check Receipt
                e.Row.Cells[7].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[8].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[9].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[10].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[11].Style.Add(HtmlTextWriterStyle.Display, "none");
                e.Row.Cells[12].Style.Add(HtmlTextWriterStyle.Display, "none"); //Receipt No
                e.Row.Cells[18].Style.Add(HtmlTextWriterStyle.Display, "none"); //Verification Path
                break;
        }

    }
    #region " FIN AND ASSMENT YEAR "

    /// <summary>
    /// Sets the year fields from the session financial year. It first seeds that year from
    /// SwYear.sGetYear for the software in HdnSoftId, and the raw AssYear query parameter overrides
    /// it: AssYear 2024-2025 stores 2023-2024. iFinYear takes the first four digits and iAssYear is
    /// one more, so 2023-2024 gives sAssYear 2024-2025. The year 2008 is used only when the session
    /// value is still null.
    /// </summary>
    private void SetFinAssYear()
    {
        if (Session["FinancialYear"] == null)
            Session["FinancialYear"] = CalriMex.CommFunctions.SwYear.sGetYear(Convert.ToInt16(HdnSoftId.Value));

        if (Request.QueryString["AssYear"] != null)
        {
            iAssYear = Convert.ToInt16(Request.QueryString["AssYear"].Substring(0, 4));
            Session["FinancialYear"] = (iAssYear - 1) + "-" + iAssYear;
        }

        if (Session["FinancialYear"] != null)
        {
            iFinYear = Convert.ToInt16(Session["FinancialYear"].ToString().Substring(0, 4));
            sFinYear = Session["FinancialYear"].ToString();
        }
        else
        {
            iFinYear = 2008;
            sFinYear = "2008-2009";
        }
        iAssYear = iFinYear + 1;

        sAssYear = iAssYear.ToString() + "-" + (iAssYear + 1).ToString();
    }
    #endregion

    #region " FIll Grid Data "

    /// <summary>
    /// Binds the rows for sFinYear, fetched with the flag false, to GvDetail without LoadData's
    /// form filter, and then applies the TDS header labels.
    /// </summary>
    private void FillGridData()
    {
        DataTable dt = ClsReturnFilingEntry.getFilingDetail(CodeNo, SoftwareNo, FormNo, sFinYear, false);
        GvDetail.DataSource = dt;
        GvDetail.DataBind();
        if (SwNo == CalriMex.CommFunctions.sSoftwares.TDS)
        {
            if (GvAllDetail.HeaderRow != null)
            {
                GvAllDetail.HeaderRow.Cells[12].Text = "Receipt No";
                GvAllDetail.HeaderRow.Cells[4].Text = "Ack. No. (RRR)";
            }

            if (GvDetail.HeaderRow != null)
            {
                GvDetail.HeaderRow.Cells[12].Text = "Receipt No";
                GvDetail.HeaderRow.Cells[4].Text = "Ack. No. (RRR)";
            }
        }
    }

    /// <summary>
    /// Binds the rows fetched with the flag true to GvAllDetail, sorted by year, form and quarter.
    /// </summary>
    private void FillGridAll()
    {
        DataTable dt = ClsReturnFilingEntry.getFilingDetail(CodeNo, SoftwareNo, FormNo, sFinYear, true);

        DataView dv = dt.DefaultView;
        dv.Sort = "Yr,FormNo,QuarterNo,Quarter";
        GvAllDetail.DataSource = dv;
        GvAllDetail.DataBind();
    }


    private void BlankAllGrid()
    {
        GvAllDetail.DataSource = null;
        GvAllDetail.DataBind();
    }
    #endregion

    #region " Set Radio System "

    /// <summary>
    /// Empties the entry inputs and deselects both dropdowns. The filing mode, the radio lists and
    /// the hidden ids keep their values.
    /// </summary>
    private void ClearData()
    {
        txtAckNo.Text = "";
        txtAmtRefund.Text = "";
        txtAssIncome.Text = "";
        txtAssOrdDate.Text = "";
        txtCPCDispatchDate.Text = "";
        txtFilingDate.Text = "";
        txtOrderPassed.Text = "";
        txtVDate.Text = "";
        txtVSNo.Text = "";
        DdlUnderSection.SelectedIndex = -1;
        ddlReturnType.SelectedIndex = -1;
    }

    /// <summary>
    /// Central refresh. It fetches the filing rows for the selected year, binds the grid, and puts
    /// the latest matching row in drSt. From that row it sets the save and cancel-revise buttons,
    /// then calls SetReturnStatus and SetDateValidator in that order, because the validator reads
    /// the message the status method writes.
    /// </summary>
    private void LoadData()
    {
        // Delete stays hidden until a row is selected and SetDeleteButton allows it.
        BtnDelete.Style.Add(HtmlTextWriterStyle.Display, "none");
        dtbl = ClsReturnFilingEntry.getFilingDetail(CodeNo, (int)SwNo, FormNo, DdlAssYear.SelectedValue, false);
        dv = dtbl.DefaultView;
        string filter = "";

        FormNo = RblForm.SelectedValue;
        Period = RblPeriod.SelectedValue;
        // When nothing is selected, the period defaults to yearly (5) and the form to the ----
        // placeholder.
        if (Period.Trim().Equals(""))
            Period = "5";
        if (FormNo.Trim().Equals(""))
            FormNo = "----";

        // The grid shows the selected form unless CheckBox2 asks for all forms.
        dv.Sort = "FormNo,QuarterNo";
        dv.RowFilter = "FormNo='" + FormNo + "'";
        if (CheckBox2.Checked)
            dv.RowFilter = "";

        GvDetail.DataSource = dv;
        GvDetail.DataBind();

        if (SwNo == CalriMex.CommFunctions.sSoftwares.TDS)
        {
            if (GvAllDetail.HeaderRow != null)
            {
                GvAllDetail.HeaderRow.Cells[12].Text = "Receipt No";
                GvAllDetail.HeaderRow.Cells[4].Text = "Ack. No. (RRR)";
            }

            if (GvDetail.HeaderRow != null)
            {
                GvDetail.HeaderRow.Cells[12].Text = "Receipt No";
                GvDetail.HeaderRow.Cells[4].Text = "Ack. No. (RRR)";
            }
        }

        bool canRev = false;
        // After binding, these software values narrow the view to the form and the period,
        // overriding CheckBox2, so drSt is the last row for that exact period. Other software
        // values use the last row of the bound view.
        if (SwNo == sSoftwares.TDS || SwNo == sSoftwares.Serve || SwNo == sSoftwares.VAT || SwNo == sSoftwares.Gst)
        {
            filter = "FormNo='" + FormNo + "' and QuarterNo='" + Period + "'";
            dv.RowFilter = filter;
        }
        drSt = null;
        if (dv.Count > 0)
            drSt = dv[dv.Count - 1].Row;

        BtnSave.Enabled = true;
        HdnRevisedMode.Value = "true";
        BtnCancelRevise.Enabled = true;
        // If the latest return's revised column is true, a new return may be saved. Otherwise
        // saving is blocked (HdnRevisedMode false), and cancel-revise is allowed only for a return
        // numbered above 1. With no row at all, save stays enabled and cancel-revise is disabled.
        if (drSt != null && drSt["revised"] != null)
        {
            if (Convert.ToBoolean(drSt["revised"]))
            {
                BtnSave.Enabled = true;
                HdnRevisedMode.Value = "true";
                canRev = true;
            }
            else
            {
                if (Convert.ToInt16(drSt["ReturnNo"]) > 1)
                    canRev = true;
                BtnSave.Enabled = false;
                HdnRevisedMode.Value = "false";
            }
        }

        BtnCancelRevise.Enabled = canRev;
        SetReturnStatus();
        SetDateValidator();
    }

    /// <summary>
    /// Computes the earliest and latest filing dates allowed for the selected period. It writes
    /// them to HdnMin and HdnMax and to the hidden fields of each grid row. Any exception is
    /// swallowed, and fields not yet written keep their earlier values.
    /// </summary>
    private void SetDateValidator()
    {
        try
        {

            DateTime minDate = default(DateTime);
            DateTime maxDate = default(DateTime);
            // The latest allowed date is today.
            maxDate = DateTime.Now;

            switch (SwNo)
            {
                // TDS quarters open the day after they end: quarter 2 of iFinYear 2023 gives
                // 01-Oct-2023, and quarter 4 gives 01-Apr-2024. Any other period leaves the
                // minimum at DateTime.MinValue.
                case sSoftwares.TDS:
                    switch (RblPeriod.SelectedValue)
                    {
                        case "1":
                            minDate = Convert.ToDateTime("01-Jul-" + iFinYear.ToString());
                            break;
                        case "2":
                            minDate = Convert.ToDateTime("01-Oct-" + iFinYear.ToString());
                            break;
                        case "3":
                            minDate = Convert.ToDateTime("01-Jan-" + (iFinYear + 1).ToString());
                            break;
                        case "4":
                            minDate = Convert.ToDateTime("01-Apr-" + (iFinYear + 1).ToString());
                            break;
                    }
                    break;
                // Serve halves: 6 opens on 01-Oct of iFinYear, and 7 opens on 01-Apr of the next
                // year.
                case sSoftwares.Serve:
                    switch (RblPeriod.SelectedValue)
                    {
                        case "6":
                            minDate = Convert.ToDateTime("01-Oct-" + iFinYear.ToString());
                            break;
                        case "7":
                            minDate = Convert.ToDateTime("01-Apr-" + (iFinYear + 1).ToString());
                            break;
                    }
                    break;
                // Yearly software values open on 01-Apr of iAssYear.
                case sSoftwares.Tax:
                case sSoftwares.FBT:
                case sSoftwares.STT:
                case sSoftwares.VATAIRTAX:
                case sSoftwares.TDSR2:
                    minDate = Convert.ToDateTime("01-Apr-" + iAssYear.ToString());
                    break;
                case sSoftwares.Gst:
                    int Qtr = 1;
                    int month = 4;
                    int Yr = iFinYear;

                    // Quarterly GST forms (GSTR4 before 2019, and CMP08) use the same quarter
                    // dates as TDS.
                    if ((RblForm.SelectedItem.Value == "GSTR4" && iFinYear < 2019) || RblForm.SelectedItem.Value == "CMP08")
                    {
                        switch (RblPeriod.SelectedValue)
                        {
                            case "1":
                                minDate = Convert.ToDateTime("01-Jul-" + iFinYear.ToString());
                                break;
                            case "2":
                                minDate = Convert.ToDateTime("01-Oct-" + iFinYear.ToString());
                                break;
                            case "3":
                                minDate = Convert.ToDateTime("01-Jan-" + (iFinYear + 1).ToString());
                                break;
                            case "4":
                                minDate = Convert.ToDateTime("01-Apr-" + (iFinYear + 1).ToString());
                                break;
                        }
                    }
                    else
                    {
                        if (RblForm.SelectedItem.Value == "GSTR2")
                        {
                            Qtr = 11;
                        }
                        // Monthly GST periods open in the month after the period. Value 8 (April)
                        // gives month 5, so 01-May of iFinYear. Value 19 (March) gives month 16,
                        // which wraps to April of the next year. GSTR2 uses day 11 instead of day
                        // 1.
                        month = Convert.ToInt16(RblPeriod.SelectedItem.Value) - 3;
                        if (month > 12)
                        {
                            month = month - 12;
                            Yr = Yr + 1;
                        }

                        minDate = new DateTime(Convert.ToInt16(Yr), Convert.ToInt16(month), Convert.ToInt16(Qtr));


                    }
                    break;
                // VAT quarters and the yearly period use the same dates as the cases above.
                // Monthly values 8 and up open in the following month, taking the month from the
                // first three letters of the period's text, and values above 16 (January to March)
                // use the next year. For example, period 17 (January) with iFinYear 2023 gives
                // 01-Feb-2024.
                case sSoftwares.VAT:
                    string _qtr = RblPeriod.SelectedValue;
                    int _nextyr = iFinYear;
                    if (Convert.ToInt16(RblPeriod.SelectedValue) >= 8)
                    {
                        _qtr = "8";
                        if (Convert.ToInt32(RblPeriod.SelectedValue) > 16)
                        {
                            _nextyr = _nextyr + 1;
                        }
                    }
                    switch (_qtr)
                    {
                        case "1":
                            minDate = Convert.ToDateTime("01-Jul-" + iFinYear.ToString());
                            break;
                        case "2":
                            minDate = Convert.ToDateTime("01-Oct-" + iFinYear.ToString());
                            break;
                        case "3":
                            minDate = Convert.ToDateTime("01-Jan-" + (iFinYear + 1).ToString());
                            break;
                        case "4":
                            minDate = Convert.ToDateTime("01-Apr-" + (iFinYear + 1).ToString());
                            break;
                        case "5":
                            minDate = Convert.ToDateTime("01-Apr-" + iAssYear.ToString());
                            break;
                        case "8":
                            if (RblPeriod.SelectedItem.Text.Length > 2)
                            {
                                minDate = Convert.ToDateTime("01-" + RblPeriod.SelectedItem.Text.Substring(0, 3) + "-" + _nextyr);
                                minDate = minDate.AddMonths(1);
                            }
                            break;
                    }




                    break;
            }


            HdnMin.Value = minDate.ToString("dd-MMM-yyyy");

            // When LblMsg carries the latest return's filing date, as set by SetReturnStatus, a
            // new entry cannot be dated earlier than it, and neither can an update of a return
            // whose number is not 1. The last ten characters of a message longer than 30
            // characters are parsed as that date, and a parse failure keeps the period minimum.
            if (LblMsg.Text.Trim().StartsWith("Revised") || LblMsg.Text.Trim().StartsWith("Original"))
            {
                if (BtnSave.Text == "Save" || (BtnSave.Text == "Update" && ViewState["RetId"] != null && ViewState["RetId"].ToString() != "1"))
                {
                    try
                    {
                        if (LblMsg.Text.Length > 30)
                            HdnMin.Value = Convert.ToDateTime(LblMsg.Text.Substring(LblMsg.Text.Length - 10)).ToString("dd-MMM-yyyy");
                    }
                    catch (Exception)
                    {

                    }
                }
            }

            HdnMax.Value = maxDate.ToString("dd-MMM-yyyy");


            #region "Cetificate Date Validation"
            // Each grid row carries two hidden fields for certificate date limits in its
            // third-from-last cell. With a single row, they get the page minimum and maximum.
            if (GvDetail.Rows.Count == 1)
            {
                GridViewRow grv1 = GvDetail.Rows[0];
                HiddenField hdfMinCDate = (HiddenField)grv1.Cells[grv1.Cells.Count - 3].Controls[1];
                HiddenField hdfMaxCDate = (HiddenField)grv1.Cells[grv1.Cells.Count - 3].Controls[3];
                hdfMinCDate.Value = minDate.ToString("dd-MMM-yyyy");
                hdfMaxCDate.Value = HdnMax.Value;
            }
            else
            {
                // With several rows, each row's limits come from its neighbours with the same
                // period (column 15) and form (column 8). An Original starts from the first day of
                // its period, and a revision starts from the filing date of the row above. Each
                // range ends at the filing date of the row below, or today when there is none.
                for (int i = 0; i < GvDetail.Rows.Count; i++)
                {
                    GridViewRow grv1 = null;
                    GridViewRow grv2 = null;
                    GridViewRow grv3 = null;
                    DateTime prevDate = default(DateTime);
                    DateTime nextDate = default(DateTime);
                    grv2 = GvDetail.Rows[i];
                    HiddenField hdfMinCDate = (HiddenField)grv2.Cells[grv2.Cells.Count - 3].Controls[1];
                    HiddenField hdfMaxCDate = (HiddenField)grv2.Cells[grv2.Cells.Count - 3].Controls[3];
                    if (i != 0 && GvDetail.Rows[i - 1].Cells[15].Text.Trim().Equals(GvDetail.Rows[i].Cells[15].Text.Trim()) && GvDetail.Rows[i - 1].Cells[8].Text.Trim().Equals(GvDetail.Rows[i].Cells[8].Text.Trim()))
                    {
                        grv1 = GvDetail.Rows[i - 1];
                    }

                    if (i < GvDetail.Rows.Count - 1 && GvDetail.Rows[i + 1].Cells[15].Text.Trim().Equals(GvDetail.Rows[i].Cells[15].Text.Trim()) && GvDetail.Rows[i + 1].Cells[8].Text.Trim().Equals(GvDetail.Rows[i].Cells[8].Text.Trim()))
                    {
                        grv3 = GvDetail.Rows[i + 1];
                    }

                    if (grv2.Cells[13].Text.Trim().Equals("Original"))
                    {
                        // Start of the period by value: quarters 1-4 start on 01-Apr, 01-Jul,
                        // 01-Oct and 01-Jan; 5 on 01-Apr of iAssYear; 6 on 01-Oct; 7 on 01-Apr of
                        // the next year. Monthly values match no case and keep DateTime.MinValue.
                        switch (grv2.Cells[15].Text)
                        {
                            case "1":
                                prevDate = Convert.ToDateTime("01-Apr-" + iFinYear.ToString()); break;
                            case "2":
                                prevDate = Convert.ToDateTime("01-Jul-" + iFinYear.ToString()); break;
                            case "3":
                                prevDate = Convert.ToDateTime("01-Oct-" + iFinYear.ToString()); break;
                            case "4":
                                prevDate = Convert.ToDateTime("01-Jan-" + (iFinYear + 1).ToString()); break;
                            case "5":
                                prevDate = Convert.ToDateTime("01-Apr-" + iAssYear.ToString()); break;
                            case "6":
                                prevDate = Convert.ToDateTime("01-Oct-" + iFinYear.ToString()); break;
                            case "7":
                                prevDate = Convert.ToDateTime("01-Apr-" + (iFinYear + 1).ToString()); break;
                        }
                    }
                    else if (grv1 != null)
                    {
                        prevDate = Convert.ToDateTime(grv1.Cells[3].Text);
                    }
                    if (grv3 == null)
                    {
                        nextDate = System.DateTime.Now;
                    }
                    else
                    {
                        nextDate = Convert.ToDateTime(grv3.Cells[3].Text);
                    }
                    hdfMinCDate.Value = prevDate.ToString("dd-MMM-yyyy");
                    hdfMaxCDate.Value = nextDate.ToString("dd-MMM-yyyy");
                }
            }
            #endregion
        }
        catch (Exception)
        {

        }
    }

    /// <summary>
    /// Hides every optional input row, then shows the ones each software value uses. It sets the
    /// acknowledgement length (15 by default, 17 for Tax and TDSR2, 37 for Serve) and selects
    /// SetedYear in DdlAssYear. GST, Serve and VAT relabel the year list as Financial Year, and
    /// DdlAssYear_SelectedIndexChanged later reads that label to choose Inc.
    /// </summary>
    private void SetSetting()
    {
        frn.findcombovalue(DdlAssYear, sFinYear, true);
        trPeriod.Visible = false;
        trFormNo.Visible = false;
        trOrderPassed.Visible = false;
        trUnderSection.Visible = false;
        trAssOrdDate.Visible = false;
        trAmtRefund.Visible = false;
        trAssIncome.Visible = false;
        trRtFileMode.Visible = false; ;
        trReturnType.Visible = false;
        txtAckNo.MaxLength = 15;
        if (SwNo != sSoftwares.Gst)
            frn.SetDigitText(txtAckNo);

        Label1.Text = "u/s Order Passed";
        SetedYear = sAssYear;
        switch (SwNo)
        {


            case sSoftwares.TDS:
                LblSwName.Text = "CompuTDS";
                trPeriod.Visible = true;
                trFormNo.Visible = true;
                trOrderPassed.Visible = true;
                Label1.Text = "Receipt No";
                trRtFileMode.Visible = true;
                SetedYear = sAssYear;
                break;
            case sSoftwares.Tax:
            case sSoftwares.TDSR2:
                LblSwName.Text = "CompuTax";
                trOrderPassed.Visible = true;
                trUnderSection.Visible = true;
                trAssOrdDate.Visible = true;
                trAmtRefund.Visible = true;
                trAssIncome.Visible = true;
                trRtFileMode.Visible = true;
                txtAckNo.MaxLength = 17;
                SetedYear = sAssYear;
                if (SwNo == sSoftwares.Tax)
                {
                    trReturnType.Visible = true;
                }
                break;
            case sSoftwares.FBT:
                LblSwName.Text = "CompuFbt";
                SetedYear = sAssYear;
                trRtFileMode.Visible = true;
                break;
            case sSoftwares.VATAIRTAX:
                LblSwName.Text = "CompuAir";
                trRtFileMode.Visible = true;
                SetedYear = sAssYear;
                break;
            case sSoftwares.STT:
                LblSwName.Text = "CompuSft";
                trRtFileMode.Visible = true;
                SetedYear = sAssYear;
                break;
            case sSoftwares.Gst:
                LblAssYear.Text = "Financial Year";
                LblSwName.Text = "CompuGst";
                trPeriod.Visible = true;
                trFormNo.Visible = true;
                trRtFileMode.Visible = true;
                SetedYear = sFinYear;
                break;
            case sSoftwares.Serve:
                LblAssYear.Text = "Financial Year";
                trPeriod.Visible = true;
                trRtFileMode.Visible = true;
                LblSwName.Text = "CompuServe";
                SetedYear = sFinYear;
                txtAckNo.Attributes.Remove("onkeydown");
                txtAckNo.MaxLength = 37;
                break;
            case sSoftwares.VAT:
                LblAssYear.Text = "Financial Year";
                LblSwName.Text = "CyleTec";
                trPeriod.Visible = true;
                trFormNo.Visible = true;
                trRtFileMode.Visible = true;
                SetedYear = sFinYear;
                break;
        }
        // SetedYear overrides the sFinYear selection made at the start of this method.
        frn.findcombovalue(DdlAssYear, SetedYear, true);
    }

    /// <summary>
    /// Rebuilds the section, form, period and filing-mode lists for the software value. TDS and GST
    /// read the year from DdlAssYear, so the list must already hold a selected item.
    /// </summary>
    private void FillCombo()
    {
        // TDSR2 gets fixed section choices and Tax keeps its existing items; every other value
        // gets a single empty item.
        if (SwNo == sSoftwares.TDSR2)
        {
            DdlUnderSection.Items.Clear();
            DdlUnderSection.Items.Add(new ListItem("14-Voluntary", "14-Voluntary"));
            DdlUnderSection.Items.Add(new ListItem("15-Belated or Revised", "15-Belated or Revised"));
            DdlUnderSection.Items.Add(new ListItem("17", "17"));
        }
        else if (SwNo != sSoftwares.Tax && SwNo != sSoftwares.TDSR2)
        {
            DdlUnderSection.Items.Clear();
            DdlUnderSection.Items.Add("");
        }



        RblForm.Items.Clear();
        RblPeriod.Items.Clear();
        // The label text is built from the enum name with only its first letter in upper case, so
        // TDS becomes Tds; STT is replaced with a fixed text.
        LblSw.Text = "Compu" + SwNo.ToString().Substring(0, 1).ToUpper() + SwNo.ToString().Substring(1).ToLower();

        if (SwNo == sSoftwares.STT)
            LblSw.Text = "CompuSft";

        switch (SwNo)
        {
            case CalriMex.CommFunctions.sSoftwares.TDS:
                RblForm.Items.Add(new ListItem("Form 24/24Q Salary", "24Q"));
                RblForm.Items.Add(new ListItem("Form 26/26Q Non Salary", "26Q"));
                RblForm.Items.Add(new ListItem("Form 27/27Q NRI", "27Q"));
                RblForm.Items.Add(new ListItem("Form 27E/27EQ TCS", "27EQ"));
                RblForm.Items.Add(new ListItem("Form 24G DDO/DTO", "24G"));
                FillPeriod(4);

                // From year 2022 TDS offers only the e-return mode; earlier years offer paper and
                // e-return.
                if (Convert.ToInt16(DdlAssYear.SelectedItem.Value.Substring(0, 4)) >= 2022)
                    FillReturnFilingMode(6);
                else
                    FillReturnFilingMode(2);
                break;
            case CalriMex.CommFunctions.sSoftwares.FBT:
                RblForm.Items.Add(new ListItem("----", "----"));
                RblForm.SelectedIndex = 0;
                FillPeriod(1);
                FillReturnFilingMode(2);
                break;
            case CalriMex.CommFunctions.sSoftwares.Serve:
                RblForm.Items.Add(new ListItem("----", "----"));
                RblForm.SelectedIndex = 0;
                FillPeriod(2);
                // For Serve, 2012-2013 and 2017-2018 replace the half-year periods with the listed
                // items.
                if (sFinYear == "2012-2013")
                {
                    RblPeriod.Items.Clear();
                    RblPeriod.Items.Add(new System.Web.UI.WebControls.ListItem("1st Quarter", "1"));
                    RblPeriod.Items.Add(new System.Web.UI.WebControls.ListItem("2nd Quarter", "2"));
                    RblPeriod.Items.Add(new System.Web.UI.WebControls.ListItem("October - March", "7"));
                }
                else if (sFinYear == "2017-2018")
                {
                    RblPeriod.Items.Clear();
                    RblPeriod.Items.Add(new System.Web.UI.WebControls.ListItem("Apr - Jun", "1"));
                }
                FillReturnFilingMode(2);
                break;
            case CalriMex.CommFunctions.sSoftwares.Gst:
                RblForm.Items.Add(new ListItem("GSTR-1", "GSTR1"));
                RblForm.Items.Add(new ListItem("GSTR-2", "GSTR2"));
                RblForm.Items.Add(new ListItem("GSTR-2X", "GSTR2X"));
                RblForm.Items.Add(new ListItem("GSTR-3B", "GSTR3B"));
                // GST lists GSTR4 before 2019 and GSTR4X from 2019 on.
                if (Convert.ToInt32(DdlAssYear.SelectedItem.Value.Substring(0, 4)) < 2019)
                    RblForm.Items.Add(new ListItem("GSTR-4", "GSTR4"));
                else
                    RblForm.Items.Add(new ListItem("GSTR-4X", "GSTR4X"));
                RblForm.Items.Add(new ListItem("CMP-08", "CMP08"));
                RblForm.Items.Add(new ListItem("GSTR-6", "GSTR6"));
                RblForm.Items.Add(new ListItem("GSTR-7", "GSTR7"));
                RblForm.Items.Add(new ListItem("GSTR-8", "GSTR8"));
                RblForm.Items.Add(new ListItem("GSTR-9", "GSTR9"));
                RblForm.Items.Add(new ListItem("GSTR-9A", "GSTR9A"));
                RblForm.Items.Add(new ListItem("GSTR-9C", "GSTR9C"));
                FillPeriod(12);
                FillReturnFilingMode(5);
                break;
            case CalriMex.CommFunctions.sSoftwares.Tax:
            case CalriMex.CommFunctions.sSoftwares.STT:
            case CalriMex.CommFunctions.sSoftwares.VATAIRTAX:
            case CalriMex.CommFunctions.sSoftwares.TDSR2:
                RblForm.Items.Add(new ListItem("----", "----"));
                RblForm.SelectedIndex = 0;
                FillPeriod(1);
                FillReturnFilingMode(3);
                break;
            case CalriMex.CommFunctions.sSoftwares.VAT:
                #region SetVatFormApplicable
                // VAT first loads the user's VAT type and the client flags, then lists the forms
                // for that type. Ap24, Ap26, Ap10 and ApPTax choose the variants: Ap24 3 and
                // ApPTax 3 add both forms, and values with no case add none.
                SetVatFormApplicable();
                if (VatType == 1)
                {
                    RblForm.Items.Add(new ListItem("Form 10", "R10"));
                    RblForm.Items.Add(new ListItem("Form 10A", "R10A"));
                    RblForm.Items.Add(new ListItem("Form 11", "R11"));
                    RblForm.Items.Add(new ListItem("Audit Form", "RAudit"));
                    RblForm.Items.Add(new ListItem("ETLA-03", "ETLA"));
                    RblForm.Items.Add(new ListItem("ETLA-05", "ETLA5"));
                    RblForm.Items.Add(new ListItem("LTH-03", "LTH"));
                    RblForm.Items.Add(new ListItem("LTH-03A", "LTHA"));
                    RblForm.Items.Add(new ListItem("Vat42", "Vat42"));
                    RblForm.Items.Add(new ListItem("CST-01", "CST-01"));
                    RblForm.Items.Add(new ListItem("Form 40E", "VAT40E"));
                    RblForm.Items.Add(new ListItem("Statutory Form", "STATUTORY"));
                    RblForm.Items.Add(new ListItem("EL1", "EL1"));
                    RblForm.Items.Add(new ListItem("EL2", "EL2"));
                    RblForm.Items.Add(new ListItem("EL3", "EL3"));
                }
                else if (VatType == 2)
                {
                    RblForm.Items.Add(new ListItem("Form 23", "23"));
                    RblForm.Items.Add(new ListItem("Form F", "FormF"));
                    switch (Ap24)
                    {
                        case 1:
                            RblForm.Items.Add(new ListItem("Form 24", "24"));
                            break;
                        case 2:
                            RblForm.Items.Add(new ListItem("Form 24A", "24A"));
                            break;
                        case 3:
                            RblForm.Items.Add(new ListItem("Form 24", "24"));
                            RblForm.Items.Add(new ListItem("Form 24A", "24A"));
                            break;
                        case 4:
                            RblForm.Items.Add(new ListItem("Form 24B", "24B"));
                            break;
                        case 5:
                            RblForm.Items.Add(new ListItem("Form 24C", "24C"));
                            break;
                    }
                    RblForm.Items.Add(new ListItem("Form 25", "25"));
                    switch (Ap26)
                    {
                        case 1:
                            RblForm.Items.Add(new ListItem("Form 26", "26"));
                            break;
                        case 2:
                            RblForm.Items.Add(new ListItem("Form 26A", "26A"));
                            break;
                        case 3:
                            RblForm.Items.Add(new ListItem("Form 26B", "26B"));
                            break;
                    }
                    RblForm.Items.Add(new ListItem("Form 27", "27"));
                    RblForm.Items.Add(new ListItem("CST 1", "CST1"));
                    RblForm.Items.Add(new ListItem("Entry Tax", "ETax"));
                    RblForm.Items.Add(new ListItem("52", "F52"));
                    RblForm.Items.Add(new ListItem("52 A", "F52A"));
                    RblForm.Items.Add(new ListItem("52 B", "F52B"));
                    RblForm.Items.Add(new ListItem("Form E", "FormE"));
                }
                else if (VatType == 3)
                {
                    RblForm.Items.Add(new ListItem("Form 35", "35"));
                    RblForm.Items.Add(new ListItem("Form VII", "VII"));
                    RblForm.Items.Add(new ListItem("CST V", "CST5"));
                    RblForm.Items.Add(new ListItem("Luxury Tax", "LT"));
                    switch (Ap10)
                    {
                        case 1:
                            RblForm.Items.Add(new ListItem("Form 10", "10"));
                            break;
                        case 2:
                            RblForm.Items.Add(new ListItem("Form 5", "5"));
                            break;
                        case 3:
                            RblForm.Items.Add(new ListItem("Form 4B", "4B"));
                            break;
                        case 4:
                            RblForm.Items.Add(new ListItem("Form 10B", "10B"));
                            break;
                    }
                    switch (ApPTax)
                    {
                        case 1:
                            RblForm.Items.Add(new ListItem("Form 7", "7"));
                            break;
                        case 2:
                            RblForm.Items.Add(new ListItem("Form 9", "9"));
                            break;
                        case 3:
                            RblForm.Items.Add(new ListItem("Form 7", "7"));
                            RblForm.Items.Add(new ListItem("Form 9", "9"));
                            break;
                    }
                }

                #endregion

                // No form is selected right after this rebuild. The period list therefore stays
                // empty and the filing modes fall back to paper only, until
                // RblForm_SelectedIndexChanged runs with a selection.
                FillVatPeriod();
                FillVatFilingMode();
                break;
        }
    }

    /// <summary>
    /// Chooses the period list from the selected form. For TDS, 24G is monthly and the other forms
    /// are quarterly. For VAT each form maps to yearly, quarterly or monthly, several of them
    /// through the flags that SetVatFormApplicable loads; a form with no case leaves the list
    /// unchanged.
    /// </summary>
    private void FillVatPeriod()
    {
        if (SwNo == sSoftwares.TDS)
        {
            switch (RblForm.SelectedValue.Trim())
            {
                case "24Q":
                case "26Q":
                case "27Q":
                case "27EQ":
                    FillPeriod(4);
                    break;
                case "24G":
                    FillPeriod(12);
                    break;
            }
        }
        else if (SwNo == sSoftwares.VAT)
        {
            SetVatFormApplicable();
            switch (RblForm.SelectedValue.Trim())
            {
                case "23":
                case "26":
                case "27":
                case "26B":
                case "FormF":
                case "26A":
                    FillPeriod(1);
                    break;
                case "FormE":
                    FillPeriod(12);
                    break;
                case "24":
                case "24B":
                case "24C":
                case "ETax":
                case "CST1":
                    // MorQ 1 gives months; any other value gives quarters.
                    if (MorQ == 1)
                        FillPeriod(12);
                    else
                        FillPeriod(4);
                    break;
                case "24A":
                case "25":
                    FillPeriod(4);
                    break;
                case "ETLA":
                    // ETLA is quarterly from year 2012 on and monthly before.
                    if (Convert.ToInt32(DdlAssYear.SelectedItem.Value.Substring(0, 4)) >= 2012)
                        FillPeriod(4);
                    else
                        FillPeriod(12);
                    break;
                case "Vat42":
                case "EL1":
                case "EL2":
                case "EL3":
                    FillPeriod(12);
                    break;
                case "R10A":
                case "LTHA":
                case "ETLA5":
                case "R11":
                case "RAudit":
                case "STATUTORY":
                    FillPeriod(1);
                    break;
                case "LTH":
                case "R10":
                case "VAT40E":
                    FillPeriod(4);
                    break;
                case "35":
                case "5":
                case "4B":
                case "VII":
                    // QorYETax 1 gives quarters, 3 gives months, and anything else a single year.
                    if (QorYETax == 1)
                        FillPeriod(4);
                    else if (QorYETax == 3)
                        FillPeriod(12);
                    else
                        FillPeriod(1);
                    break;
                case "LT":
                    // For LT, and for the forms that use MorQ10, 1 gives months, 3 a single year,
                    // and anything else quarters.
                    if (MorQLT == 1)
                        FillPeriod(12);
                    else if (MorQLT == 3)
                        FillPeriod(1);
                    else
                        FillPeriod(4);
                    break;
                case "CST5":
                case "10":
                case "10B":
                    if (MorQ10 == 1)
                        FillPeriod(12);
                    else if (MorQ10 == 3)
                        FillPeriod(1);
                    else
                        FillPeriod(4);
                    break;
                case "7":
                    if (QorYPTax == 1)
                        FillPeriod(4);
                    else
                        FillPeriod(1);
                    break;
                case "9":
                    FillPeriod(1);
                    break;
            }
            // Only the VAT branch refreshes the date bounds here.
            SetDateValidator();
        }
    }

    /// <summary>
    /// Maps each VAT form to a filing-mode list: type 1 is paper only, type 2 is paper or e-return,
    /// and type 3 is paper or a signed or unsigned e-return. Unknown forms, and no selection, get
    /// paper only.
    /// </summary>
    private void FillVatFilingMode()
    {
        if (SwNo == sSoftwares.VAT)
        {
            switch (RblForm.SelectedValue)
            {
                case "23":
                case "26":
                case "27":
                case "26A":
                case "26B":
                case "FormF":
                    FillReturnFilingMode(1);
                    break;
                case "CST1":
                case "24A":
                case "24":
                case "25":
                case "24B":
                case "24C":
                case "F52":
                case "F52A":
                case "F52B":
                case "ETax":
                    FillReturnFilingMode(3);
                    break;
                case "R10":
                case "R10A":
                case "R11":
                case "ETLA":
                case "LTH":
                case "VAT40E":
                case "STATUTORY":
                case "EL1":
                case "EL2":
                case "EL3":
                    FillReturnFilingMode(3);
                    break;
                case "RAudit":
                case "Vat42":
                    FillReturnFilingMode(1);
                    break;
                case "35":
                case "5":
                case "4B":
                case "VII":
                case "10":
                case "10B":
                case "7":
                case "9":
                case "CST5":
                    FillReturnFilingMode(2);
                    break;
                default:
                    FillReturnFilingMode(1);
                    break;
            }
        }
    }

    /// <summary>
    /// Loads the VAT type from the user's default setup, using user id 1 when the session has none.
    /// For type 2 or 3 it then reads the client's filing flags from that type's year database. When
    /// no row is found, the flags keep their defaults of 1.
    /// </summary>
    private void SetVatFormApplicable()
    {
        Int32 iUserId = 1;
        if (Session["UserId"] != null)
        {
            iUserId = Convert.ToInt32(Session["UserId"]);
        }

        dataConnSQL os = new dataConnSQL(0,0);
        DataSet ds = os.FillDataset("usp_Coo_DefaultSetup", "@UserId", iUserId);

        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && !DBNull.Value.Equals(ds.Tables[0].Rows[0]["VatId"]))
        {
            VatType = Convert.ToInt16(ds.Tables[0].Rows[0]["VatId"].ToString());
        }
        if (VatType == 2)
        {
            dataConnSQL dConn = new dataConnSQL(62, iFinYear);
            DataSet dst = dConn.FillDataset("usp_upvat_GetRetFilingMode", "@ClientId", CodeNo);
            if (dst != null && dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
            {
                Ap24 = Convert.ToInt16(dst.Tables[0].Rows[0]["ApplicableForm"].ToString());
                Ap26 = Convert.ToInt16(dst.Tables[0].Rows[0]["AnnualReturn"].ToString());
                MorQ = Convert.ToInt16(dst.Tables[0].Rows[0]["FormType"].ToString());
            }
        }
        else if (VatType == 3)
        {
            dataConnSQL dConn = new dataConnSQL(63, iFinYear);
            DataSet dst = dConn.FillDataset("usp_mpvat_GetRetFilingMode", "@ClientId", CodeNo);
            if (dst != null && dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
            {
                Ap10 = Convert.ToInt16(dst.Tables[0].Rows[0]["ApplicableForm"].ToString());
                ApPTax = Convert.ToInt16(dst.Tables[0].Rows[0]["FormTypePTax"].ToString());
                MorQ10 = Convert.ToInt16(dst.Tables[0].Rows[0]["FormType"].ToString());
                // A null FormTypeLTax becomes 0, which FillVatPeriod treats as quarterly for LT.
                MorQLT = dst.Tables[0].Rows[0]["FormTypeLTax"] != null && !(DBNull.Value.Equals(dst.Tables[0].Rows[0]["FormTypeLTax"])) ? Convert.ToInt32(dst.Tables[0].Rows[0]["FormTypeLTax"]) : 0;
                QorYPTax = Convert.ToInt16(dst.Tables[0].Rows[0]["paymenttermptax"].ToString());
                QorYETax = Convert.ToInt16(dst.Tables[0].Rows[0]["paymenttermetax"].ToString());
            }
        }
    }

    /// <summary>
    /// Fills the period list by type: 1 is yearly (value 5, preselected), 2 is two halves (6 and
    /// 7), 4 is quarters (1-4), and 12 is months from April to March with values 8 to 19. Any other
    /// type leaves the list empty.
    /// </summary>
    private void FillPeriod(int iType)
    {
        RblPeriod.Items.Clear();
        switch (iType)
        {
            case 1:
                RblPeriod.Items.Add(new ListItem("Yearly", "5"));
                RblPeriod.SelectedIndex = 0;
                break;
            case 2:
                RblPeriod.Items.Add(new ListItem("April - September", "6"));
                RblPeriod.Items.Add(new ListItem("October - March", "7"));
                break;
            case 4:
                RblPeriod.Items.Add(new ListItem("1st Quarter", "1"));
                RblPeriod.Items.Add(new ListItem("2nd Quarter", "2"));
                RblPeriod.Items.Add(new ListItem("3rd Quarter", "3"));
                RblPeriod.Items.Add(new ListItem("4th Quarter", "4"));
                break;
            case 12:
                DateTime dMonth;
                DateTime d = DateTime.Now;
                dMonth = new DateTime(d.Year, 4, 1);
                for (int i = 1; i <= 12; i++)
                {
                    // Each value is i + 7, so April is 8 and March is 19. The names come from this
                    // year's dates formatted in the current culture.
                    RblPeriod.Items.Add(new ListItem(dMonth.ToString("MMMM"), (i + 7).ToString()));
                    dMonth = dMonth.AddMonths(1);
                }
                break;
        }


    }

    /// <summary>
    /// Filing-mode list types: 1 is paper only, 2 is paper or e-return, 3 is paper or a signed or
    /// unsigned e-return, 4 is a signed or unsigned e-return, 5 is DSC or EVC, and 6 is e-return
    /// only. Types 1 and 6 preselect their single item, and BtnSave_Click maps the values to 1-4.
    /// </summary>
    private void FillReturnFilingMode(int iType)
    {
        RblFilingMode.Items.Clear();
        switch (iType)
        {
            case 1:
                RblFilingMode.Items.Add(new ListItem("Paper Return", "P"));
                RblFilingMode.SelectedIndex = 0;
                break;
            case 2:
                RblFilingMode.Items.Add(new ListItem("Paper Return", "P"));
                RblFilingMode.Items.Add(new ListItem("e - Return", "EW"));
                break;
            case 3:
                RblFilingMode.Items.Add(new ListItem("Paper Return", "P"));
                RblFilingMode.Items.Add(new ListItem("e-Return Digitally Signed", "ED"));
                RblFilingMode.Items.Add(new ListItem("e-Return Not Digitally Signed", "EW"));
                break;
            case 4:
                RblFilingMode.Items.Add(new ListItem("e-Return Digitally Signed", "ED"));
                RblFilingMode.Items.Add(new ListItem("e-Return Not Digitally Signed", "EW"));
                break;
            case 5:
                RblFilingMode.Items.Add(new ListItem("e-Return with DSC Signed", "ED"));
                RblFilingMode.Items.Add(new ListItem("e-Return with EVC Signed", "EV"));
                break;
            case 6:
                RblFilingMode.Items.Add(new ListItem("e - Return", "EW"));
                RblFilingMode.SelectedIndex = 0;
                break;

        }
    }
    #endregion

    /// <summary>
    /// Rebuilds the period and filing-mode lists for the new form, reloads the grid and clears the
    /// inputs. GvDetail_SelectedIndexChanging relies on this clearing happening before it fills the
    /// inputs.
    /// </summary>
    protected void RblForm_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillVatPeriod();
        FillVatFilingMode();
        FillGSTPeriod();
        LoadData();
        ClearData();
    }

    /// <summary>
    /// Overrides the GST period list by form and year. GSTR4 up to 2018 and CMP08 are quarterly,
    /// and CMP08 has no periods up to 2018. GSTR4 from 2019, GSTR4X, GSTR9, GSTR9A and GSTR9C are
    /// yearly. All other forms are monthly.
    /// </summary>
    private void FillGSTPeriod()
    {
        if (SwNo == CalriMex.CommFunctions.sSoftwares.Gst)
        {
            if (RblForm.SelectedItem.Value == "GSTR4" && Convert.ToInt16(DdlAssYear.SelectedItem.Value.Substring(0, 4)) <= 2018)
            {
                FillPeriod(4);
            }
            else if (RblForm.SelectedItem.Value == "GSTR4" || RblForm.SelectedItem.Value == "GSTR4X")
            {
                FillPeriod(1);
            }
            else if (RblForm.SelectedItem.Value == "CMP08")
            {
                FillPeriod(4);
                if (Convert.ToInt16(DdlAssYear.SelectedItem.Value.Substring(0, 4)) <= 2018)
                {
                    RblPeriod.Items.Clear();
                }
            }
            else if (RblForm.SelectedItem.Value == "GSTR9" || RblForm.SelectedItem.Value == "GSTR9A" || RblForm.SelectedItem.Value == "GSTR4X" || RblForm.SelectedItem.Value == "GSTR9C")
            {
                FillPeriod(1);
            }
            else
            {
                FillPeriod(12);
            }

            // For 2017-2018, quarter 1 and April to June (values 8-10) are removed.
            if (DdlAssYear.SelectedItem.Value.Equals("2017-2018"))
            {
                if (RblPeriod.Items.FindByValue("1") != null)
                {
                    RblPeriod.Items.Remove(RblPeriod.Items.FindByValue("1"));
                }
                if (RblPeriod.Items.FindByValue("8") != null)
                {
                    RblPeriod.Items.Remove(RblPeriod.Items.FindByValue("8"));
                }
                if (RblPeriod.Items.FindByValue("9") != null)
                {
                    RblPeriod.Items.Remove(RblPeriod.Items.FindByValue("9"));
                }
                if (RblPeriod.Items.FindByValue("10") != null)
                {
                    RblPeriod.Items.Remove(RblPeriod.Items.FindByValue("10"));
                }
            }

            // GSTR7, GSTR2X and GSTR8 have no periods in 2017-2018, and in 2018-2019 they lose
            // April to September (values 8-13).
            if (RblForm.SelectedItem.Value == "GSTR7" || RblForm.SelectedItem.Value == "GSTR7" || RblForm.SelectedItem.Value == "GSTR2X" || RblForm.SelectedItem.Value == "GSTR8")
            {
                if (DdlAssYear.SelectedItem.Value.Equals("2017-2018"))
                {
                    RblPeriod.Items.Clear();
                }
                if (DdlAssYear.SelectedItem.Value.Equals("2018-2019"))
                {
                    for (int i = 8; i <= 13; i++)
                    {
                        if (RblPeriod.Items.FindByValue(i.ToString()) != null)
                        {
                            RblPeriod.Items.Remove(RblPeriod.Items.FindByValue(i.ToString()));
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    /// Adds one month with value month + 4, so month 4 (April) gets 8. This matches FillPeriod's
    /// monthly values for April to December only; January here gets 5, where FillPeriod uses 17.
    /// </summary>
    private void FillPeriodM(int months)
    {
        DateTime dMonth;
        DateTime d = DateTime.Now;
        dMonth = new DateTime(d.Year, months, 1);
        RblPeriod.Items.Add(new ListItem(dMonth.ToString("MMMM"), (months + 4).ToString()));
    }

    /// <summary>
    /// Adds the months from months to count inclusive, with the same month + 4 values.
    /// </summary>
    private void FillPeriodM(int months, int count)
    {
        for (int i = months; i <= count; i++)
        {
            DateTime dMonth;
            DateTime d = DateTime.Now;
            dMonth = new DateTime(d.Year, i, 1);
            RblPeriod.Items.Add(new ListItem(dMonth.ToString("MMMM"), (i + 4).ToString()));
        }
    }


    /// <summary>
    /// A period change only reloads the grid; the inputs are not cleared.
    /// </summary>
    protected void RblPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadData();
    }

    /// <summary>
    /// Writes the status and the message from drSt. Return number 1 gives "Original Return Filed on
    /// Date" plus the filing date, and sets the status to Revised Return only while saving is
    /// allowed. Number n gives "Revised n-1 Filed on Date". No row gives Original Return with no
    /// message. SetDateValidator parses the trailing date of these messages.
    /// </summary>
    private void SetReturnStatus()
    {
        int rtNo = 0;

        if (drSt != null)
        {
            rtNo = Convert.ToInt16(drSt["returnno"]);
            if (rtNo.ToString().Equals("1"))
            {
                if (BtnSave.Enabled)
                    LblRetStatus.Text = "Revised Return";

                LblMsg.Text = "Original Return Filed on Date: " + drSt["FilingDate"].ToString();
            }
            else
            {
                LblRetStatus.Text = "Revised Return";
                LblMsg.Text = "Revised " + (rtNo - 1).ToString() + " Filed on Date: " + drSt["FilingDate"].ToString();
            }
        }
        else
        {
            LblRetStatus.Text = "Original Return";

            LblMsg.Text = "";
        }

        // A remark entry (ReturnType 99) replaces both texts, and because the message no longer
        // starts with Original or Revised, SetDateValidator skips the filing-date minimum.
        if (drSt != null && drSt["ReturnType"].ToString() == "99")
        {
            LblRetStatus.Text = "";
            LblMsg.Text = "Remark Entry on Date: " + drSt["FilingDate"].ToString();
        }
    }

}
