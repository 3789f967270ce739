/*
 * Shows and fills a 15CA form entry and also answers per-field save requests sent back by the
 * page's script. Page_Load reads the entry number from the query string and, when ajaxAction is
 * "Y", saves one field and ends the response at once. Otherwise it fills the state, country and
 * auditor lists before loading the stored entry, so stored codes can be selected in lists that
 * already hold their items. The address button redirects out with a return URL that brings the
 * user back with the same query string.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using CalriMex.CommFunctions;


public partial class Forms_FORM15CA : System.Web.UI.Page
{
    /// <summary>
    /// Shared helper used for every load, save and list fill on this page.
    /// </summary>
    FormsFunctions.FormsGeneral FrmGen = new FormsFunctions.FormsGeneral();
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected global::System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    #region Page Event Handlers
    protected void Page_Load(object sender, EventArgs e)
    {
        string CodeNo = "0";
        if (Request.QueryString["EntryID"] != null)
            CodeNo = Request.QueryString["EntryID"].ToString();
        if (Request.QueryString["NewEnt"] != null)
            hdnNew.Value = Request.QueryString["NewEnt"].ToString();
        // With no EntryID the number stays 0, which later skips loading a stored entry; a
        // non-numeric value makes Convert.ToInt32 throw.
        int EntryNo = Convert.ToInt32(CodeNo);

        // A field saved as it changes (the page's RunLoad15CA): the entry's column of that name.
        if (Request.QueryString["ajaxAction"] == "Y")
        {
            FrmGen.SaveFieldForm15CA(false, Session["FormsPartyCode"].ToString(), EntryNo, Request.QueryString["fieldName"], Request.QueryString["fieldValue"]);
            Response.Write("done");
            // Ending the response here means a field save never fills lists, loads data or
            // registers the startup script.
            Response.End();
        }

        // The lists must hold their items before GetDataForm15CA runs, or setting a stored
        // SelectedValue fails and is swallowed.
        fillStateCombos();
        FillCountryCombos();

        // Both import buttons pass the same entry number; only the trailing 1 or 2 tells the
        // script which section to fill.
        BtnImportRecRemit.Attributes.Add("onclick", "return ImportRemiteeDetail15CA(" + EntryNo.ToString() + ",1);");
        BtnImportRecRemitB.Attributes.Add("onclick", "return ImportRemiteeDetail15CA(" + EntryNo.ToString() + ",2);");


        if (EntryNo > 0) GetDataForm15CA(EntryNo);
        // The ward circle is looked up only when the stored entry left it blank, so a saved value
        // is never replaced.
        if (BA_RemitterITWC.Text.Trim() == "")
            BA_RemitterITWC.Text = FrmGen.GetWardCircleTax(Session["FormsPartyCode"].ToString(), Session["FormsAssYear"].ToString());

        //Fill Auditor List
        CalriMex.CommFunctions.dataConnSQL Ds = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        using (DataSet Tds = Ds.FillDataset("usp_Mst_AuditorInfo"))
        {
            DataTable TotalAuditors = new DataTable();
            TotalAuditors.Columns.AddRange(new DataColumn[2] { new DataColumn("Name"), new DataColumn("AuditorId") });
            // The first row has an empty value, so no auditor is chosen until the user picks one.
            TotalAuditors.Rows.Add("Select", "");
            foreach (DataRow Td in Tds.Tables[0].Rows)
            {
                // A row named Acme with signing names A, B and C shows as "Acme (A B C)"; the
                // value stays the AuditorId.
                TotalAuditors.Rows.Add(Td["Name"].ToString() + " (" + Td["SigningName"].ToString() + " " + Td["SigningMiddleName"].ToString() + " " + Td["SigningLastName"].ToString() + ")", Td["AuditorId"].ToString());
            }

            BA_Acnt.DataTextField = "Name";
            BA_Acnt.DataValueField = "AuditorId";
            BA_Acnt.DataSource = TotalAuditors;
            BA_Acnt.DataBind();
        }

        // Hands the entry number and party code to the page script so it can run its own setup for
        // this entry.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ad", "javascript:RunLoad15CA(" + EntryNo.ToString() + ",'" + Session["FormsPartyCode"].ToString() + "');", true);
    }


    private void fillStateCombos()
    {
        DropDownList[] ddlSS = new DropDownList[5] { A_RemitterState, A_RemiteeState, BA_RemitterState, BA_RemitteeState, BA_AcntState };
        FrmGen.FillStateCombos(ddlSS);
    }

    protected void GetDataForm15CA(int EntryID)
    {
        DataRow DR;
        DR = FrmGen.GetDataForm15CA(EntryID);

        // Each column is matched to a control of the same ID, trying TextBox, DropDownList,
        // CheckBox and RadioButtonList in turn; a missing control, wrong cast or value not in a
        // list throws, so the next type is tried and columns that match nothing are skipped
        // silently.
        for (int i = 0; i < DR.Table.Columns.Count; i++)
        {
            string ColName = DR.Table.Columns[i].ColumnName;
            try
            {
                ((TextBox)Page.FindControl(ColName)).Text = DR[i].ToString();
            }
            catch
            {
                try
                {
                    ((DropDownList)Page.FindControl(ColName)).SelectedValue = DR[i].ToString();
                }
                catch
                {
                    try
                    {
                        CheckBox Chk = (CheckBox)Page.FindControl(ColName);
                        // A stored "1" or "True" in any case checks the box; anything else clears
                        // it.
                        Chk.Checked = DR[i].ToString() == "1" || DR[i].ToString().ToLower() == "true";
                    }
                    catch
                    {
                        try
                        {
                            ((RadioButtonList)Page.FindControl(ColName)).SelectedValue = DR[i].ToString();
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
    }


    protected void FillCountryCombos()
    {
        DataTable DT = FrmGen.GetListOfCountry();
        // All eight country lists are bound to the same table, showing the name and keeping the
        // code as the value.
        A_RemitterCountry.DataTextField
            = A_RemiteeCountry.DataTextField
            = A_RemiteeCountryRmade.DataTextField
            = BA_RemitteeCountry.DataTextField
            = BA_RemitteeCountryRmade.DataTextField
            = BA_RemitterCountry.DataTextField
            = BA_AcntCountry.DataTextField
            = BB_RemittanceCountryRmade.DataTextField
            = "CountryName";

        A_RemitterCountry.DataValueField
            = A_RemiteeCountry.DataValueField
            = A_RemiteeCountryRmade.DataValueField
            = BA_RemitteeCountry.DataValueField
            = BA_RemitteeCountryRmade.DataValueField
            = BA_RemitterCountry.DataValueField
            = BA_AcntCountry.DataValueField
            = BB_RemittanceCountryRmade.DataValueField
            = "CountryCode";

        A_RemitterCountry.DataSource = A_RemiteeCountry.DataSource = A_RemiteeCountryRmade.DataSource = BA_RemitteeCountry.DataSource = BA_RemitteeCountryRmade.DataSource = BA_RemitterCountry.DataSource = BA_AcntCountry.DataSource = BB_RemittanceCountryRmade.DataSource = DT;

        A_RemitterCountry.DataBind();
        // Set after DataBind so the value exists among the items; a stored entry loaded later can
        // replace it.
        A_RemitterCountry.SelectedValue = "91";

        A_RemiteeCountry.DataBind();
        A_RemiteeCountryRmade.DataBind();
        BA_RemitteeCountry.DataBind();
        BA_RemitteeCountryRmade.DataBind();

        BA_RemitterCountry.DataBind();
        BA_RemitterCountry.SelectedValue = "91";
        BA_AcntCountry.DataBind();
        BB_RemittanceCountryRmade.DataBind();
    }

    #endregion


    #region Button Events

    protected void BtnAddAddrs_Click(object sender, EventArgs e)
    {
        // The return URL is encoded so its own query string stays one parameter of the outer
        // address.
        Response.Redirect("../../Master/Forms/FrmAddress.aspx?CodeNo=" + Session["FormsPartyCode"].ToString() + "&GoToPage=" + HttpUtility.UrlEncode("~/MireBex/Forms/Form15CA.aspx?" + Request.QueryString.ToString()));
    }

    #endregion

}
