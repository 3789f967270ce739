/*
 * Collects a return-filing remark for one client code, or for a bulk selection of parties, and
 * saves it through the uspReturnFilingRemark procedure under a software module taken from the
 * decrypted query string. Page_Load decodes the query and builds the year list. On first load it
 * also preselects software, code and year, then calls FillCombo, which fills the form list and
 * hands off to FillPeriod, FillVatPeriod or FillGSTPeriod for the period list. SwNo and the
 * filing-mode fields live on the page instance and are rebuilt on every request, so they must be
 * set before those fill methods read them. BtnOK_Click reads form, period, date and reason,
 * derives a marker for some GSTR-1 months, calls the procedure once per client, and answers with a
 * startup-script alert.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using AjaxControlToolkit;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using System.Collections.Generic;

public partial class Master_OfficeAssistance_ReturnRemarkForm : System.Web.UI.Page
{
    /// <summary>
    /// Created fresh in Page_Load on every request; used for the bulk party lookup and for every
    /// remark save.
    /// </summary>
    private dataConnSQL dcn;

    /// <summary>
    /// Stays -1 only until Page_Load runs, which reassigns it from Session on every request.
    /// </summary>
    private int UserId = -1;
    /// <summary>
    /// Filing-mode defaults. Ap24, Ap26 and MorQ are overwritten only when the user setup gives
    /// VatType 2; Ap10, ApPTax, MorQ10 and QorYPTax only when it gives 3.
    /// </summary>
    private int Ap24 = 1;
    private int Ap26 = 1;
    private int MorQ = 1;
    private int Ap10 = 1;
    private int ApPTax = 1; 
    private int MorQ10 = 1;
    private int QorYPTax = 1;
    /// <summary>
    /// Stays 2 when usp_Coo_DefaultSetup returns no row, so the VatType 2 branch is the default.
    /// </summary>
    private int VatType = 2;

    /// <summary>
    /// Numeric software id from the query, 1 when the query is empty; during first load it is
    /// briefly replaced by the Gst id to pick the DrpSw entry.
    /// </summary>
    private Int32 SwI;
    private sSoftwares SwNo;
    private String CodeNo = "";
    /// <summary>
    /// Start year of the selected assessment year, e.g. "2024-2025" gives 2024; passed to the VAT
    /// filing-mode connections.
    /// </summary>
    private int iFinYear;
    private frontEndFunctions frn;

    /// <summary>
    /// Decrypted query string; the keys read are SoftwareId, CodeNo, sYear and rqtype.
    /// </summary>
    private NameValueCollection q;

    #region RequiredObjects
    protected new DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    protected new HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }
    #endregion RequiredObjects

    protected void Page_Load(object sender, EventArgs e)
	{
        // Keeps the browser from reusing a cached copy of the form, so each visit rebuilds the
        // lists and the save alerts.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        frn = new frontEndFunctions();
        dcn = new dataConnSQL(0, 0);
        q = frn.FQSDecrypt(Request.QueryString);
        // The GST dashboard's module (GSTONE) takes the form's GST returns and periods (GSTr2a); its remarks stand under GST (Gst).
        if (q["SoftwareId"] == ((int)sSoftwares.GSTONE).ToString()) q["SoftwareId"] = ((int)sSoftwares.GSTr2a).ToString();
        // Only sessions marked ONLINE read the user id here; the later read further down applies
        // to every session.
        if(Session["SoftType"] != null && Session["SoftType"].ToString().Trim().ToUpper() == "ONLINE")
        {
            UserId = Convert.ToInt32(Session["UserId"]);
        }

        frn.ManagePageKeyDown(this.Page);
        frn.SetDateText(txtDate);

        // If the query has entries but no SoftwareId, Convert.ToInt16 of a null string gives 0,
        // not the default 1.
        SwI = 1;
        if (q.Count > 0)
        {
            SwI = Convert.ToInt16(q["SoftwareId"]);
        }
        SwNo = (sSoftwares)(SwI);
        // The lists are built only on first load; postbacks keep the user's choices through view
        // state.
        if (!IsPostBack)
        {
            // GST years run from the current year down to 2017. In 2025 that gives 2025-2026 to
            // 2017-2018, nine items. Text and value are both "yyyy-yyyy".
            if (SwNo == sSoftwares.GSTr2a)
            {
                CmbAssYear.Items.Clear();
                for (int i = DateTime.Now.Year; i > 2016; i--)
                {
                    CmbAssYear.Items.Add(new ListItem(i.ToString() + "-" + (i + 1).ToString(), i.ToString() + "-" + (i + 1).ToString()));
                }
            }
            else
            {
                CmbAssYear.Items.Clear();
                // The other modules list from two years ahead down to 2001. In 2025 that gives
                // 2027-2028 first and 2001-2002 last.
                for (int i = DateTime.Now.Year + 2; i > 2000; i--)
                {
                    CmbAssYear.Items.Add(new ListItem(i.ToString() + "-" + (i + 1).ToString(), i.ToString() + "-" + (i + 1).ToString()));
                }
            }

            if (q.Count > 0)
            {
                // DrpSw is set to the Gst entry, but SwNo stays GSTr2a, so FillCombo still builds
                // the GST return list.
                if (SwNo == sSoftwares.GSTr2a) SwI = (int)sSoftwares.Gst;
                // DrpSw is locked only when the requested software exists in it; otherwise the
                // user may still choose one.
                if (DrpSw.Items.FindByValue(SwI.ToString()) != null)
                {
                    DrpSw.Items.FindByValue(SwI.ToString()).Selected = true;
                    DrpSw.Enabled = false;
                }
                txtCodeNo.Text = q["CodeNo"];
                CodeNo = txtCodeNo.Text;

                // sYear is matched against item text; with no match the first year, the newest,
                // stays selected, and FillCombo reads that.
                if (CmbAssYear.Items.FindByText(q["sYear"]) != null)
                {
                    CmbAssYear.Items.FindByText(q["sYear"]).Selected = true;
                }
            }
            // Must follow the year selection, because the GST branch picks GSTR-4 or GSTR-4X from
            // the selected year and the VAT branch reads it as the financial year.
            FillCombo();
            // Default date in dd-MMM-yyyy form, which BtnOK_Click later parses with
            // Convert.ToDateTime.
            txtDate.Text = DateTime.Now.ToString("dd-MMM-yyyy");
        }
        // Recomputed on every request, postbacks included, which undoes the Gst substitution above
        // so event handlers see the GSTr2a module.
        SwI = 1;
        if (q.Count > 0)
        {
            SwI = Convert.ToInt16(q["SoftwareId"]);
        }
        SwNo = (sSoftwares)(SwI);
        // On each reason change the client script onc receives both client IDs; the free-text
        // reason box starts hidden on every request.
        CmbReason.Attributes.Add("onchange", "onc('" + CmbReason.ClientID + "','" + txtReason.ClientID + "')");
        txtReason.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
        // Convert.ToInt32 of a missing session value gives 0, so UserId is 0 when no user is
        // stored.
        UserId = Convert.ToInt32(Session["UserId"]);
        // Bulk mode: the stored party codes go to UspSelectParty. Each returned codeno is kept for
        // BtnOK_Click, and LblName shows one "[code] : - name" line per party.
        if (q["rqtype"] == "bulk")
        {
            // Reached in the dashboard's own window, which no script may close: its Cancel (the save's answer clicks it) goes back to the dashboard.
            BtnCancel.Attributes.Add("onclick", "window.location.href='Default.aspx';return false;");
            if (Session["MSelectParty"] != null)
            {
                string codeno = Session["MSelectParty"].ToString();
                ArrayList arrclientid = new ArrayList();
                DataSet dsccodeno = dcn.FillDataset("UspSelectParty", "@Codes", codeno);
                if (dsccodeno != null)
                {
                    if (dsccodeno.Tables[0].Rows.Count > 0)
                    {
                        LblName.Text = "";
                        foreach (DataRow dr in dsccodeno.Tables[0].Rows)
                        {
                            arrclientid.Add(dr["codeno"].ToString());
                            LblName.Text = LblName.Text + "</br>[" + dr["codeno"].ToString() + "] : - " + dr["name"].ToString();
                        }
                    }
                }
                // Stored even when the lookup returns nothing, so an empty list leads BtnOK_Click
                // to save for no client.
                Session["MSelectPartyList"] = arrclientid;
                txtCodeNo.Enabled = false;
                // The single-code box is disabled and filled with "NA", because the bulk save
                // takes its codes from the session list instead.
                txtCodeNo.Text = "NA";
            }
        }
        else
        {
            // Single mode runs as a dialog: Cancel hands back an empty returnValue and closes the
            // window.
            BtnCancel.Attributes.Add("onclick", "window.returnValue='';window.close();return false;");
            // Both events call CheckCodeInMaster with the name label and the user id, so a code is
            // checked whenever focus leaves the box.
            txtCodeNo.Attributes.Add("onbeforedeactivate", "return CheckCodeInMaster(this," + LblName.ClientID + "," + UserId + ",1)");
            txtCodeNo.Attributes.Add("onblur", "return CheckCodeInMaster(this," + LblName.ClientID + "," + UserId +",1)");               
        }
        // For these two modules the period list depends on the chosen form, so a form change must
        // post back to RadioButtonList2_SelectedIndexChanged.
        if (SwNo == sSoftwares.VatClient || SwNo == sSoftwares.GSTr2a)
        {
            RadioButtonList2.AutoPostBack = true;
        }
    }

    /// <summary>
    /// Reads the start year from the selected year text, then the user's VatId from
    /// usp_Coo_DefaultSetup, defaulting to user 1 without a session. VatId picks which filing-mode
    /// procedure is queried for the code in txtCodeNo. FillCombo calls it, and so does
    /// FillVatPeriod on every form-change postback, because the page fields reset each request.
    /// </summary>
    private void SetVatFormApplicable()
    {
        iFinYear = Convert.ToInt16(CmbAssYear.SelectedItem.Text.Substring(0, 4));
        int iUserId = 1;
        if (Session["UserId"] != null)
        {
            iUserId = Convert.ToInt32(Session["UserId"]);
        }
        dataConnSQL dcnUser = new dataConnSQL(0, 0);
        DataSet ds = dcnUser.FillDataset("usp_Coo_DefaultSetup", "@UserId", iUserId);
        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["VatId"] != null)
                    {
                        VatType = Convert.ToInt16(ds.Tables[0].Rows[0]["VatId"].ToString());
                    }
                }
            }
        }

        // Only VatType 2 and 3 load a filing mode; any other value keeps the defaults, and
        // FillCombo then adds no VAT forms.
        if (VatType == 2)
        {
            dataConnSQL dcnUserNew = new dataConnSQL(62, iFinYear);
            DataSet dsLocal = dcnUserNew.FillDataset("usp_upvat_GetRetFilingMode", "@ClientId", txtCodeNo.Text);
            if (dsLocal != null)
            {
                if (dsLocal.Tables.Count > 0)
                {
                    if (dsLocal.Tables[0].Rows.Count > 0)
                    {
                        // ApplicableForm picks the Form 24 variants, AnnualReturn the Form 26
                        // variant, and FormType the period list for forms 24, 24B and ETax.
                        Ap24 = Convert.ToInt16(dsLocal.Tables[0].Rows[0]["ApplicableForm"].ToString());
                        Ap26 = Convert.ToInt16(dsLocal.Tables[0].Rows[0]["AnnualReturn"].ToString());
                        MorQ = Convert.ToInt16(dsLocal.Tables[0].Rows[0]["FormType"].ToString());
                    }
                }
            }
        }
        else if (VatType == 3)
        {
            dataConnSQL dcnUserNew = new dataConnSQL(63, iFinYear);
            DataSet dsLocal = dcnUserNew.FillDataset("usp_mpvat_GetRetFilingMode", "@ClientId", txtCodeNo.Text);

            if (dsLocal != null)
            {
                if (dsLocal.Tables.Count > 0)
                {
                    if (dsLocal.Tables[0].Rows.Count > 0)
                    {
                        // These four values pick the Form 10/5/4B entry, the Form 7/9 entry, and
                        // the period lists for forms 10 and 7.
                        Ap10 = Convert.ToInt16(dsLocal.Tables[0].Rows[0]["ApplicableForm"].ToString());
                        ApPTax = Convert.ToInt16(dsLocal.Tables[0].Rows[0]["FormTypePTax"].ToString());
                        MorQ10 = Convert.ToInt16(dsLocal.Tables[0].Rows[0]["FormType"].ToString());
                        QorYPTax = Convert.ToInt16(dsLocal.Tables[0].Rows[0]["paymenttermptax"].ToString());
                    }
                }
            }
        }
    }
    /// <summary>
    /// Clears both lists, fills the form list for the current SwNo, then fills a matching period
    /// list. A list left with exactly one item is hidden, since that item is preselected wherever
    /// FillPeriod(1) or a "----" form is used. TAN adds nothing, so both lists stay visible and
    /// empty.
    /// </summary>
    private void FillCombo()
    {
        RadioButtonList2.Items.Clear();
        RadioButtonList1.Items.Clear();
        switch (SwNo)
        {
            case sSoftwares.TDS:
                RadioButtonList2.Items.Add(new ListItem("Form 24/24Q Salary", "24Q"));
                RadioButtonList2.Items.Add(new ListItem("Form 26/26Q Non Salary", "26Q"));
                RadioButtonList2.Items.Add(new ListItem("Form 27/27Q NRI", "27Q"));
                RadioButtonList2.Items.Add(new ListItem("Form 27E/27EQ TCS", "27EQ"));
                FillPeriod(4);
                break;
            case sSoftwares.TAN:
                break;
            case sSoftwares.Company:
                RadioButtonList2.Items.Add(new ListItem("----", "----"));
                RadioButtonList2.SelectedIndex = 0;
                FillPeriod(1);
                break;
            case sSoftwares.Excise:
                RadioButtonList2.Items.Add(new ListItem("----", "----"));
                RadioButtonList2.SelectedIndex = 0;
                FillPeriod(2);
                break;
            case sSoftwares.Tax:
            case sSoftwares.Gst:
            case sSoftwares.Other:
                // Tax, Gst and Other hide the form and period rows; "----" and Yearly stay
                // selected, so BtnOK_Click sends form "----" and period 5.
                trform.Visible = false;
                trperiod.Visible = false;

                RadioButtonList2.Items.Add(new ListItem("----", "----"));
                RadioButtonList2.SelectedIndex = 0;
                FillPeriod(1);
                break;
            // The year combo is locked because the form list depends on it. A start year before
            // 2019 offers GSTR-4, later ones GSTR-4X; e.g. "2018-2019" gives GSTR-4.
            case sSoftwares.GSTr2a:
                RadioButtonList2.Items.Add(new ListItem("GSTR-1", "GSTR1"));
                RadioButtonList2.Items.Add(new ListItem("GSTR-2", "GSTR2"));
                RadioButtonList2.Items.Add(new ListItem("GSTR-2X", "GSTR2X"));
                RadioButtonList2.Items.Add(new ListItem("GSTR-3B", "GSTR3B"));
                CmbAssYear.Enabled = false;
                if (Convert.ToInt32(CmbAssYear.SelectedItem.Value.Substring(0,4)) < 2019)
                {
                    RadioButtonList2.Items.Add(new ListItem("GSTR-4", "GSTR4"));
                }
                else
                {
                    RadioButtonList2.Items.Add(new ListItem("GSTR-4X", "GSTR4X"));
                }
                RadioButtonList2.Items.Add(new ListItem("CMP-08", "CMP08"));
                RadioButtonList2.Items.Add(new ListItem("GSTR-7", "GSTR7"));
                RadioButtonList2.Items.Add(new ListItem("GSTR-8", "GSTR8"));
                RadioButtonList2.Items.Add(new ListItem("GSTR-9", "GSTR9"));
                RadioButtonList2.Items.Add(new ListItem("GSTR-9A", "GSTR9A"));
                RadioButtonList2.Items.Add(new ListItem("GSTR-9C", "GSTR9C"));
                // GSTR-1 is preselected so FillGSTPeriod always has a selected item to read.
                RadioButtonList2.SelectedIndex = 0;
                FillGSTPeriod();
                break;
            case sSoftwares.VatClient:
                SetVatFormApplicable();
                if (VatType == 2)
                {
                    // VatType 2 list: Form 23; then Ap24 1 gives 24, 2 gives 24A, 3 both, 4 gives
                    // 24B; then Ap26 1 to 3 gives 26, 26A or 26B; then CST 1 and Entry Tax.
                    RadioButtonList2.Items.Add(new ListItem("Form 23", "23"));
                    switch (Ap24)
                    {
                        case 1: RadioButtonList2.Items.Add(new ListItem("Form 24", "24")); break;
                        case 2: RadioButtonList2.Items.Add(new ListItem("Form 24A", "24A")); break;
                        case 3: RadioButtonList2.Items.Add(new ListItem("Form 24", "24"));
                            RadioButtonList2.Items.Add(new ListItem("Form 24A", "24A")); break;
                        case 4: RadioButtonList2.Items.Add(new ListItem("Form 24B", "24B")); break;
                    }
                    switch (Ap26)
                    {
                        case 1: RadioButtonList2.Items.Add(new ListItem("Form 26", "26")); break;
                        case 2: RadioButtonList2.Items.Add(new ListItem("Form 26A", "26A")); break;
                        case 3: RadioButtonList2.Items.Add(new ListItem("Form 26B", "26B")); break;
                    }

					RadioButtonList2.Items.Add(new ListItem("CST 1", "CST1"));
					RadioButtonList2.Items.Add(new ListItem("Entry Tax", "ETax"));

				}
				else if (VatType == 3)
                {
                    // VatType 3 list: Form 35, VII and CST V; then Ap10 adds Form 10, 5 or 4B, and
                    // ApPTax adds Form 7 or 9.
                    RadioButtonList2.Items.Add(new ListItem("Form 35", "35"));
                    RadioButtonList2.Items.Add(new ListItem("Form VII", "VII"));
                    RadioButtonList2.Items.Add(new ListItem("CST V", "CST5"));

                    switch (Ap10)
                    {
                        case 1: RadioButtonList2.Items.Add(new ListItem("Form 10", "10")); break;
                        case 2: RadioButtonList2.Items.Add(new ListItem("Form 5", "5")); break;
                        case 3: RadioButtonList2.Items.Add(new ListItem("Form 4B", "4B")); break;
                    }

                    switch (ApPTax)
                    {
                        case 1: RadioButtonList2.Items.Add(new ListItem("Form 7", "7")); break;
                        case 2: RadioButtonList2.Items.Add(new ListItem("Form 9", "9")); break;
                    }
                }
                // No VAT form is selected yet, so SelectedValue is empty and the period list stays
                // empty until the user picks a form and posts back.
                FillVatPeriod();
                break;
        }
        // The same visibility rule is applied to both lists after any module's branch.
        if (RadioButtonList2.Items.Count == 1)
        {
            RadioButtonList2.Visible = false;
        }
        else
        {
            RadioButtonList2.Visible = true;
        }

        if (RadioButtonList1.Items.Count == 1)
        {
            RadioButtonList1.Visible = false;
        }
        else
        {
            RadioButtonList1.Visible = true;
        }
    }
    /// <summary>
    /// Maps the selected VAT form value to a FillPeriod type; it does nothing outside VatClient, so
    /// the form-change handler can call it for every module.
    /// </summary>
    private void FillVatPeriod()
    {
        if (SwNo == sSoftwares.VatClient)
        {
            // Reloaded here because on a postback FillCombo does not run, so the mode fields would
            // otherwise hold their defaults.
            SetVatFormApplicable();
            switch (RadioButtonList2.SelectedValue.Trim())
            {
                case "23":
                case "26":
                case "26B":
                case "26A":
                    FillPeriod(1);
                    break;
                case "24":
                case "24B":
                case "ETax":
                    // MorQ of 1 gives the twelve-month list; any other value gives four periods.
                    if (MorQ == 1)
                    {
                        FillPeriod(12);
                    }
                    else
                    {
                        FillPeriod(4);
                    }
                    break;
                case "24A":
                case "CST1":
                    FillPeriod(4);
                    break;
                case "35":
                case "5":
                case "4B":
                case "CST5":
                case "VII":
                    FillPeriod(4);
                    break;
                case "10":
                    // MorQ10 of 1 gives months, 3 gives Yearly, any other value four periods.
                    if (MorQ10 == 1)
                    {
                        FillPeriod(12);
                    }
                    else if (MorQ10 == 3)
                    {
                        FillPeriod(1);
                    }
                    else
                    {                            
                        FillPeriod(4);
                    }
                    break;
                case "7":
                    // QorYPTax of 1 gives four periods; any other value gives Yearly.
                    if (QorYPTax == 1)
                    {
                        FillPeriod(4);
                    }
                    else
                    {
                        FillPeriod(1);
                    }
                    break;
                case "9":
                    FillPeriod(1);
                    break;
            }
        }
    }

    /// <summary>
    /// Rebuilds the period list. Type 1 gives Yearly (value 5, preselected); 2 gives two halves
    /// (values 6 and 7); 4 gives periods 1 to 4; 12 gives the months. Any other type leaves the
    /// list empty.
    /// </summary>
    private void FillPeriod(int iType)
    {
        RadioButtonList1.Items.Clear();
        switch (iType)
        {
            case 1:
                RadioButtonList1.Items.Add(new ListItem("Yearly", "5"));
                RadioButtonList1.SelectedIndex = 0;
                break;
            case 2:
                RadioButtonList1.Items.Add(new ListItem("April - September", "6"));
                RadioButtonList1.Items.Add(new ListItem("October - March", "7"));
                break;

            case 4:
                RadioButtonList1.Items.Add(new ListItem("1st Period", "1"));
                RadioButtonList1.Items.Add(new ListItem("2nd Period", "2"));
                RadioButtonList1.Items.Add(new ListItem("3rd Period", "3"));
                RadioButtonList1.Items.Add(new ListItem("4th Period", "4"));
                break;
            case 12:
                DateTime monthsTemp;
                // Only month names come from this date. Values run from 8 for April to 19 for
                // March: i=1 gives 8, April; i=12 gives 19, March.
                monthsTemp = new DateTime(DateTime.Now.Year, 4, 1);
                for (int i = 1; i <= 12; i++)
                {
                    RadioButtonList1.Items.Add(new ListItem(monthsTemp.ToString("MMMM"), (i + 7).ToString()));
                    monthsTemp = monthsTemp.AddMonths(1);
                }
                RadioButtonList1.RepeatColumns = 6;
                break;
        }
    }



    /// <summary>
    /// Gathers the remark fields, works out the optional fileus marker for GST, then saves either
    /// for each party in the session list or for the single typed code.
    /// </summary>
    protected void BtnOK_Click(object sender, EventArgs e)
    {
        // With no period list or no choice, the period sent is 0 and the form is "----".
        int prdType = 0;
        if (RadioButtonList1.Items.Count > 0 && RadioButtonList1.SelectedIndex >= 0)
        {
            prdType = Convert.ToInt16(RadioButtonList1.SelectedValue);
        }
        string formNo = "----";
        if (RadioButtonList2.Items.Count > 0 && RadioButtonList2.SelectedIndex >= 0)
        {
            formNo = RadioButtonList2.SelectedValue;
        }

        DateTime ed = DateTime.Now;
        // An empty date box falls back to the current time; otherwise the text, such as
        // "05-Jan-2025", is parsed with the server culture.
        if (txtDate.Text != "")
        {
            ed = Convert.ToDateTime(txtDate.Text);
        }
        string fileus = "";
        // Only GSTR-1 from 2019 onward can set fileus. A quarter whose option is "Q" marks the
        // first two months of that quarter: Q1 uses 8 and 9, Q2 11 and 12, Q3 14 and 15, Q4 17 and
        // 18.
        if (SwNo == sSoftwares.GSTr2a)
        {
            try
            {
                int financialyear = 0;
                int.TryParse(CmbAssYear.SelectedItem.Value.Substring(0, 4), out financialyear);
                if (financialyear >= 2019)
                {
                    if (RadioButtonList2.SelectedItem.Value == "GSTR1")
                    {
                        dataConnSQL dc = new dataConnSQL(16, financialyear);
                        // The typed code has its single quotes doubled before it is placed into
                        // the query text.
                        DataSet ds = dc.FillDataset("select * from tbl_gst_ginfo where codeno='" + txtCodeNo.Text.Replace("'", "''") + "'", CommandType.Text);
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            int q1opt = 0, q2opt = 0, q3opt = 0, q4opt = 0;
                            DataRow dr = ds.Tables[0].Rows[0];
                            if (dr["Qtr1Opt"].ToString().Equals("Q"))
                            {
                                q1opt = 1;
                            }
                            if (dr["Qtr2Opt"].ToString().Equals("Q"))
                            {
                                q2opt = 1;
                            }
                            if (dr["Qtr3Opt"].ToString().Equals("Q"))
                            {
                                q3opt = 1;
                            }
                            if (dr["Qtr4Opt"].ToString().Equals("Q"))
                            {
                                q4opt = 1;
                            }

                            // Example: Qtr2Opt "Q" and July (value 11) gives "IFF"; September (13)
                            // leaves fileus empty.
                            int sprType = 0;
                            int.TryParse(RadioButtonList1.SelectedItem.Value, out sprType);
                            if (q1opt == 1)
                            {
                                if (sprType == 8 || sprType == 9)
                                {
                                    fileus = "IFF";
                                }
                            }
                            if (q2opt == 1)
                            {
                                if (sprType == 11 || sprType == 12)
                                {
                                    fileus = "IFF";
                                }
                            }
                            if (q3opt == 1)
                            {
                                if (sprType == 14 || sprType == 15)
                                {
                                    fileus = "IFF";
                                }
                            }
                            if (q4opt == 1)
                            {
                                if (sprType == 17 || sprType == 18)
                                {
                                    fileus = "IFF";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        int iValue = 0;

        // Bulk mode calls the procedure with Qtype 3 once per stored client. Return values 1 and 2
        // are reported as saved, any other as an existing entry, all in one message.
        if (q["rqtype"] == "bulk")
        {
            if (Session["MSelectPartyList"] != null)
            {
                ArrayList arrclientid = new ArrayList();
                arrclientid = (ArrayList)Session["MSelectPartyList"];
                string msg = "";
                for (int i = 0; i < arrclientid.Count; i++)
                {
                    string clientid = arrclientid[i].ToString();
                    iValue = dcn.ExecNonQry("uspReturnFilingRemark", "@Qtype~@codeno~@remark~@year~@swid~@entrydate~@userid~@Qtr~@Remarktxt~@FormNo~@fileus",
                    3, clientid, CmbReason.SelectedValue, CmbAssYear.SelectedItem.Text, DrpSw.SelectedValue, ed, UserId, prdType, txtReason.Text, formNo, fileus);

                    msg = msg + " [" + clientid + "] :-  ";

                    if (iValue == 1 || iValue == 2)
                    {
                        msg = msg + " Data Successfully Save ";
                    }
                    else
                    {
                        msg = msg + " Entry already exist ";
                    }
                }
				// delete selection

				CalriMex.Function.Function fn = new CalriMex.Function.Function();
				fn.deleteSelection(7);

				// The combined message is shown once, and the click then triggers the Cancel
				// behaviour set up in Page_Load.
				ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('" + msg + "');$('#BtnCancel').click();", true);

			}
		}
		else
		{
			// Single mode saves the typed code. 1 or 2 means saved, -1 an existing entry, and any
			// other value is shown with its number before the window closes.
			iValue = dcn.ExecNonQry("uspReturnFilingRemark", "@Qtype~@codeno~@remark~@year~@swid~@entrydate~@userid~@Qtr~@Remarktxt~@FormNo~@fileus", 
                3, txtCodeNo.Text, CmbReason.SelectedValue, CmbAssYear.SelectedItem.Text, DrpSw.SelectedValue, ed, UserId, prdType, txtReason.Text, formNo, fileus);
			if (iValue == 1 || iValue == 2)
			{
				ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Data Successfully Save');window.close();", true);
			}
			else if (iValue == -1)
			{
				ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Entry already exist');window.close();", true);
			}
			else
			{
				ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Entry already exist " + iValue.ToString() + "');window.close();", true);
			}
		}
	}

    /// <summary>
    /// Runs when the form choice posts back. Both fill methods return at once for modules other
    /// than their own. The period list is made visible again even if it holds a single item.
    /// </summary>
    protected void RadioButtonList2_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillVatPeriod();
        RadioButtonList1.Visible = true;
        FillGSTPeriod();
    }

    /// <summary>
    /// Chooses the GST period list from the selected return and start year. GSTR-4 up to 2018 and
    /// CMP-08 get four periods, with CMP-08 left empty up to 2018. Later GSTR-4, GSTR-4X and
    /// GSTR-9/9A/9C get Yearly; every other return gets months.
    /// </summary>
    private void FillGSTPeriod()
    {
        if (SwNo == sSoftwares.GSTr2a)
        {
            if (RadioButtonList2.SelectedItem.Value == "GSTR4" && Convert.ToInt16(CmbAssYear.SelectedItem.Value.Substring(0, 4)) <= 2018)
            {
                FillPeriod(4);
            }
            else if (RadioButtonList2.SelectedItem.Value == "GSTR4" || RadioButtonList2.SelectedItem.Value == "GSTR4X")
            {
                FillPeriod(1);
            }
            else if (RadioButtonList2.SelectedItem.Value == "CMP08")
            {
                FillPeriod(4);
                if (Convert.ToInt16(CmbAssYear.SelectedItem.Value.Substring(0, 4)) <= 2018)
                {
                    RadioButtonList1.Items.Clear();
                }
            }
            else if (RadioButtonList2.SelectedItem.Value == "GSTR9" || RadioButtonList2.SelectedItem.Value == "GSTR9A" || RadioButtonList2.SelectedItem.Value == "GSTR9C")
            {
                FillPeriod(1);            
            }
            else
            {
                FillPeriod(12);
            }

            // For 2017-2018 it removes period 1 and April to June (values 8 to 10).
            if (CmbAssYear.SelectedItem.Value.Equals("2017-2018"))
            {
                if (RadioButtonList1.Items.FindByValue("1") != null)
                {
                    RadioButtonList1.Items.Remove(RadioButtonList1.Items.FindByValue("1"));
                }
                if (RadioButtonList1.Items.FindByValue("8") != null)
                {
                    RadioButtonList1.Items.Remove(RadioButtonList1.Items.FindByValue("8"));
                }
                if (RadioButtonList1.Items.FindByValue("9") != null)
                {
                    RadioButtonList1.Items.Remove(RadioButtonList1.Items.FindByValue("9"));
                }
                if (RadioButtonList1.Items.FindByValue("10") != null)
                {
                    RadioButtonList1.Items.Remove(RadioButtonList1.Items.FindByValue("10"));
                }
            }
            // GSTR-7, GSTR-2X and GSTR-8 get no periods for 2017-2018. For 2018-2019 April to
            // September (values 8 to 13) are removed, leaving October to March.
            if (RadioButtonList2.SelectedItem.Value == "GSTR7" || RadioButtonList2.SelectedItem.Value == "GSTR2X"  || RadioButtonList2.SelectedItem.Value == "GSTR8")
            {
                if (CmbAssYear.SelectedItem.Value.Equals("2017-2018"))
                {
                    RadioButtonList1.Items.Clear();
                }
                if (CmbAssYear.SelectedItem.Value.Equals("2018-2019"))
                {
                    for (int i = 8; i <= 13; i++)
                    {
                        if (RadioButtonList1.Items.FindByValue(i.ToString()) != null)
                        {
                            RadioButtonList1.Items.Remove(RadioButtonList1.Items.FindByValue(i.ToString()));
                        }
                    }
                }
            }
        }
    }
}
