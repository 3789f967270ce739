/*
 * Sets up the forms page for one party and assessment year, keeping both in session for the form
 * pages it opens. On first load it fills the year list, copies query values into session, works
 * out the year, and sends the user back to the ITForms page when no party code is known. With a
 * pending TaxFormId it fills the list and then jumps straight to that form through DirectFormOpen;
 * otherwise it fills the list and starts the client script. FillListForms loads party details,
 * trims the form list by year, sets the hidden flags and writes the login details back.
 * BtnExit_Click returns to a stored page only if that page is a relative URL.
 */
using System;
using CalriMex.CommFunctions;
using System.Data;
using System.Data.Common;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Ionic.Zip;

public partial class Forms_Default :System.Web.UI.Page
{
    #region Intialization
    public byte show10IC;
    /// <summary>
    /// Shared helper used by both Page_Load and FillListForms.
    /// </summary>
    private FormsFunctions.FormsGeneral FrmGen = new FormsFunctions.FormsGeneral();

    protected void Page_Load(object sender, EventArgs e)
    {
        // All setup runs only on the first request, so a postback keeps the session values and
        // control state it already has.
        if (!IsPostBack)
        {
            CmbYear.Items.Clear();
            // Years are listed newest first; for i = 2023 the item reads "2023-2024" and its value
            // is "2023".
            for (int i = FormsFunctions.FormsGeneral.Last_AY; i >= FormsFunctions.FormsGeneral.Start_AY; i--)
                CmbYear.Items.Add(new System.Web.UI.WebControls.ListItem(Convert.ToString(i) + "-" + Convert.ToString(i + 1), Convert.ToString(i)));

            // Query values, when present, overwrite what an earlier request left in session.
            if (Request.QueryString["CodeNo"] != null)
                Session["FormsPartyCode"] = Request.QueryString["CodeNo"].ToString();

            if (Request.QueryString["itexit"] != null)
                Session["Exit2Page"] = Request.QueryString["itexit"].ToString();

            if (Request.QueryString["taxformid"] != null)
                Session["TaxFormId"] = Request.QueryString["taxformid"].ToString();

            hdnisNewITDChanges.Value = "1";
            FormsFunctions.FormsGeneral.isNewITDChanges = true;

            // Once FormsAssYear is set it is kept. Otherwise it comes from the ayear query value,
            // then from ITAssYear, then from today's date, always as "yyyy-yyyy".
            if (Session["FormsAssYear"] == null)
                if (Request.QueryString["ayear"] != null)
                    Session["FormsAssYear"] = Request.QueryString["ayear"].ToString() + "-" + Convert.ToString(Convert.ToInt32(Request.QueryString["ayear"]) + 1);
                else
                    if (Session["ITAssYear"] != null)
                    Session["FormsAssYear"] = Session["ITAssYear"].ToString() + "-" + Convert.ToString(Convert.ToInt32(Session["ITAssYear"]) + 1);
                else
                {
                    DateTime dt = System.DateTime.Now;
                    int yr = dt.Year;
                    // January to March count toward the year before: February 2024 gives
                    // "2023-2024" and May 2024 gives "2024-2025".
                    if (dt.Month <= 3)
                        yr--;

                    Session["FormsAssYear"] = yr.ToString() + "-" + Convert.ToString(yr + 1);
                }
            FrmGen.CreateSysnonm();

            // Every later step reads FormsPartyCode, so without it the page leaves at once; the
            // return ends Page_Load after the redirect.
            if (Session["FormsPartyCode"] == null)
            {
                Response.Redirect("~/ITForms/Default.aspx");
                return;
            }

            // Filling the list still saves the login details before DirectFormOpen redirects to
            // the form itself.
            if (Session["TaxFormId"] != null)
            {
                FillListForms();
                DirectFormOpen(Convert.ToInt32(Session["TaxFormId"]), 1);
            }
            else
            {
                // The value is the first four characters of the "yyyy-yyyy" year, which matches
                // the item values built above.
                CmbYear.SelectedValue = Session["FormsAssYear"].ToString().Substring(0, 4);

                FillListForms();

                ClientScript.RegisterHiddenField("hdnPartyCode", Session["FormsPartyCode"].ToString());
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Sdf", "javascript:PageLoadDefault();", true);
            }
        }
    }
    #endregion Events

    #region Functions
    protected void FillListForms()
    {
        // The method reads party fields from dr[0] and address fields from dr[1], so this call
        // must return at least two rows.
        DataRow[] dr = FrmGen.GetPartyDetailWithAdd(Session["FormsPartyCode"].ToString());
        DataTable dt = FrmGen.GetListOfForms(Convert.ToInt16(dr[0]["Statu"]));
        string ar = "";
        // Builds a "~"-joined list of the FormIds whose NewScreen is "1"; rows 3 and 7 give "3~7".
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            if (dt.Rows[i]["NewScreen"].ToString() == "1")
            {
                if (ar != "")
                    ar = ar + "~";
                ar = ar + dt.Rows[i]["FormId"].ToString();
            }
        }
        hdnNewScreenForms.Value = ar;
        // From 2017 on, forms 11 and 12 are taken out of the list; before 2016, form 32 is. Only
        // the first matching row of each is removed.
        if (Convert.ToInt32(Session["FormsAssYear"].ToString().Substring(0, 4)) >= 2017)
        {
            DataRow[] drTemp = dt.Select("FormID=11");
            if (drTemp.Length > 0)
                dt.Rows.Remove(drTemp[0]);
            drTemp = dt.Select("FormID=12");
            if (drTemp.Length > 0)
                dt.Rows.Remove(drTemp[0]);
        }
        if (Convert.ToInt32(Session["FormsAssYear"].ToString().Substring(0, 4)) < 2016)
        {
            DataRow[] drTemp = dt.Select("FormID=32");
            if (drTemp.Length > 0)
                dt.Rows.Remove(drTemp[0]);
        }

        // The flags are worked out after the year filter, so each hidden field is "1" only when
        // its form is still in the list.
        DataRow[] drTemp10IC = dt.Select("FormID=41");
        if (drTemp10IC.Length > 0)
            hdnShow10IC.Value = "1";
        else
            hdnShow10IC.Value = "0";

        DataRow[] drTemp3CFII = dt.Select("FormID=20");
        if (drTemp3CFII.Length > 0)
            hdnShow3CFI_II.Value = "1";
        else
            hdnShow3CFI_II.Value = "0";

        DataRow[] drTemp3CFIII = dt.Select("FormID=22");
        if (drTemp3CFIII.Length > 0)
            hdnShow3CFIII.Value = "1";
        else
            hdnShow3CFIII.Value = "0";

        DataRow[] drTemp10IE = dt.Select("FormID=44");
        if (drTemp10IE.Length > 0)
            hdnShow10IE.Value = "1";
        else
            hdnShow10IE.Value = "0";

        DataRow[] drTemp10IF = dt.Select("FormID=49");
        if (drTemp10IF.Length > 0)
            hdnShow10IF.Value = "1";
        else
            hdnShow10IF.Value = "0";

        DataRow[] drTemp10IEA = dt.Select("FormID=56");
        if (drTemp10IEA.Length > 0)
            hdnShow10IEA.Value = "1";
        else
            hdnShow10IEA.Value = "0";

        DataRow[] drTemp10IA = dt.Select("FormID=57");
        if (drTemp10IA.Length > 0)
            hdnShow10IA.Value = "1";
        else
            hdnShow10IA.Value = "0";


        Lstforms.DataSource = dt;
        Lstforms.DataBind();

        hdnStatus.Value = dr[0]["Statu"].ToString();
        Hiddensignname.Value = dr[0]["namert"].ToString();
        lblPartyCode.Text = Session["FormsPartyCode"].ToString();
        lblPartyName.Text = dr[0]["name"].ToString();

        txt_Ass_PAN.Text = hdnEFilingUserId.Value = dr[0]["Paccno"].ToString();
        txtSigningPAN.Text = hdnPanOfDSC.Value = dr[0]["signPanNo"].ToString();
        txt_Ass_TAN.Text = dr[0]["Tan"].ToString();

        // With no signing PAN and status "01", the party's own PAN is used for signing and the
        // link to choose another signer is hidden.
        if (hdnPanOfDSC.Value == "" && hdnStatus.Value == "01")
        {
            txtSigningPAN.Text = hdnPanOfDSC.Value = txt_Ass_PAN.Text;
            lnkSigningPAN.Visible = false;
        }

        lnkSigningPAN.Attributes.Add("onclick", "return funGetSigningPersonDetails('" + lblPartyName.ClientID + "','" + txt_Ass_PAN.ClientID + "','" + hdnStatus.ClientID + "');");

        // Each part is trimmed and followed by a comma, so empty parts leave runs of commas
        // behind.
        string ad = dr[1]["flatno"].ToString().Trim() + ",";
        ad = ad + dr[1]["bunm"].ToString().Trim() + ",";
        ad = ad + dr[1]["hno"].ToString().Trim() + ",";
        ad = ad + dr[1]["street"].ToString().Trim() + ",";
        ad = ad + dr[1]["area"].ToString().Trim() + ",";
        ad = ad + dr[1]["postoffice"].ToString().Trim() + ",";
        ad = ad + dr[1]["city"].ToString().Trim() + ",";
        ad = ad + dr[1]["taluka"].ToString().Trim() + ",";
        ad = ad + dr[1]["district"].ToString().Trim() + ",";
        ad = ad + dr[1]["state"].ToString().Trim() + ",";
        ad = ad + dr[1]["pin"].ToString().Trim() + ",";

        // One Replace pass turns ",,," into ",,", so the loop repeats until no double comma is
        // left. Flat "12", building "", street "Main" gives "12,,Main," then "12,Main,".
        while (ad.IndexOf(",,") >= 0)
            ad = ad.Replace(",,", ",");

        if (ad.Length > 0)
        {
            if (ad.Substring(ad.Length - 1) == ",")
                ad = ad.Substring(0, ad.Length - 1);
            // This is checked again because an address that was only "," is empty once its
            // trailing comma is cut.
            if (ad.Length > 0)
                if (ad.Substring(0, 1) == ",")
                    ad = ad.Substring(1);
        }

        lblAddress.Text = ad;

        DataRow drBelvanex = FrmGen.GetPartyLoginInfo(Session["FormsPartyCode"].ToString(), Session["FormsAssYear"].ToString());
        HdnBelvanex.Value = txt_Ass_PASS.Text = drBelvanex["Belvanex"].ToString();
        HdnTanBelvanex.Value = txt_Ass_TanPASS.Text = drBelvanex["TanLgnBelvanex"].ToString();

        if (drBelvanex["DscType"].ToString() == "Token" || drBelvanex["DscType"].ToString() == "Without Token")
            rdDscType.SelectedValue = drBelvanex["DscType"].ToString();
        else
            rdDscType.SelectedValue = "Without Token";

        if (drBelvanex["UploadType"].ToString() == "Internet Explorer" || drBelvanex["UploadType"].ToString() == "Chrome")
            rdUploadType.SelectedValue = drBelvanex["UploadType"].ToString();
        else
            rdUploadType.SelectedValue = "Internet Explorer";

        // Birth date from the party row, replaced by the one in the login info when that holds a
        // non-empty date.
        if (dr[0]["Birth"].ToString().Trim() != "")
            txt_Ass_BOB.Text = Convert.ToDateTime(dr[0]["Birth"]).ToString("dd/MM/yyyy");

        // A bad date or a missing Birth column in the login row is ignored, and the party row's
        // date stays.
        try
        {
            if (drBelvanex["Birth"] != null)
                if (drBelvanex["Birth"].ToString().Trim() != "")
                    txt_Ass_BOB.Text = Convert.ToDateTime(drBelvanex["Birth"]).ToString("dd/MM/yyyy");
        }
        catch { }

        // PAN followed by the birth date's digits, lower-cased: "AAAAA0000A" with "05/07/1990"
        // gives "aaaaa0000a05071990".
        lnkCopyPassword.Text = txt_Ass_PAN.Text + txt_Ass_BOB.Text.Replace("/", "").Replace("-", "");
        lnkCopyPassword.Text = lnkCopyPassword.Text.ToLower();

        // Writes back the values just shown, so the defaults chosen above (signing PAN, DSC type,
        // upload type) are stored each time the list is filled.
        FrmGen.SaveLoginDetails(Session["FormsPartyCode"].ToString(), txt_Ass_PAN.Text, txt_Ass_PASS.Text, txt_Ass_BOB.Text, "", rdDscType.SelectedValue, rdUploadType.SelectedValue, txtSigningPAN.Text, txt_Ass_TanPASS.Text);
    }
    protected void DirectFormOpen(int FormId, int FromSoftId)
    {
        // Query type 36 is read as two tables: the form's name in the first and an existing
        // record's RecID in the second.
        Database dtb = new Function().GetDatabaseConnection(99, 0);
        DbCommand cmd = dtb.GetStoredProcCommand("usp_frm_General");
        dtb.AddInParameter(cmd, "@QryTyp", DbType.Int32, 36);
        dtb.AddInParameter(cmd, "@PartyCode", DbType.String, Session["FormsPartyCode"].ToString());
        dtb.AddInParameter(cmd, "@AssYear", DbType.String, Session["FormsAssYear"].ToString());
        dtb.AddInParameter(cmd, "@FormID", DbType.String, FormId);
        DataSet ds = dtb.ExecuteDataSet(cmd);
        int recid = 0;
        string frmname = "";
        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
                frmname = ds.Tables[0].Rows[0]["FormName"].ToString();
            if (ds.Tables[1].Rows.Count > 0)
                recid = Convert.ToInt32(ds.Tables[1].Rows[0]["RecID"]);
        }

        // Cleared before leaving, so the next load of this page lists the forms instead of opening
        // the same form again.
        Session.Remove("TaxFormId");
        // EntryID is sent only for an existing record: RecID 15 for form 4 gives
        // "...&FormId=4&EntryID=15&FromSoftId=1".
        if (recid > 0)
            Response.Redirect("AllForms.aspx?FormNo=" + frmname + "&FormId=" + FormId + "&EntryID=" + recid + "&FromSoftId=" + FromSoftId);
        else
            Response.Redirect("AllForms.aspx?FormNo=" + frmname + "&FormId=" + FormId + "&FromSoftId=" + FromSoftId);
    }
    /// <summary>
    /// Accepts only non-empty relative URLs, and turns away those starting with "//" or "/\", which
    /// a browser resolves to another host.
    /// </summary>
    private static bool IsLocalTarget(string url)
    {
        return !string.IsNullOrEmpty(url) && Uri.IsWellFormedUriString(url, UriKind.Relative) && !url.StartsWith("//") && !url.StartsWith("/\\");
    }
    #endregion Functions

    #region controlEvents
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        // The stored page is used once and removed; a missing or non-relative value falls back to
        // the ITForms page.
        if (Session["Exit2Page"] != null)
        {
            string pageName = Session["Exit2Page"].ToString();
            Session.Remove("Exit2Page");
            Response.Redirect(IsLocalTarget(pageName) ? pageName : "~/ITForms/Default.aspx");
        }
        else
            Response.Redirect("~/ITForms/Default.aspx");
    }
    #endregion controlEvents
}
