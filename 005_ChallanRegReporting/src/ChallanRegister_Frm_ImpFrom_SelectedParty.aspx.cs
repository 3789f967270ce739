/*
 * Lets the user pick parties that have payee entries for the challan year, then pick one payee of
 * theirs and pass its details back to the opening window through a client script. Page_Load works
 * out AssessmentYear from the session and the isPY flag, and fills the party grid on first load
 * only. BtnImpPY_Click collects the checked party codes for fillSecondGrid, which hides the party
 * panel, shows the payee panel and lists the grouped payees. Selecting a payee row or pressing
 * exit ends in CloseAndReturn; Back only swaps the panels.
 */
using System;
using System.Data;
using System.Web;
using CalriMex.CommFunctions;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class ChallanRegister_Frm_ImpFrom_SelectedParty : System.Web.UI.Page
{
    private dataConnSQL dcn;
    private DataSet dstAd;
    private int AssessmentYear;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new dataConnSQL(0, 0);
        // The session value must start with four digits, and only those become the year; a shorter
        // value makes Substring throw and a non-numeric start makes Convert.ToInt32 throw.
        if (Session["ChallanYear"] != null)
            AssessmentYear = Convert.ToInt32(Session["ChallanYear"].ToString().Substring(0, 4));
        else
            AssessmentYear = 2014;
        // With isPY=1 the year drops by one before either query runs, so both grids show the
        // previous year's payees, and the heading changes to match.
        if (Request.QueryString["isPY"] != null && Request.QueryString["isPY"].ToString() == "1")
        {
            AssessmentYear -= 1; LblHead.Text = "Import Seller From Previous Year";
        }

        // Both buttons call the client function with the grid's client id and a select or deselect
        // flag, and return its result so the client can cancel the postback.
        BtnSelect.Attributes.Add("onclick", "return SelDelsel(" + GrvCreatedForms.ClientID + ",true);");
        BtnDeSelect.Attributes.Add("onclick", "return SelDelsel(" + GrvCreatedForms.ClientID + ",false);");
        // The party grid is bound only on first load, so on a postback the checkbox states are
        // still there for BtnImpPY_Click to read.
        if (!IsPostBack)
        {
            pnlMain.Style.Add(HtmlTextWriterStyle.Display, "inline");
            PnlEdit.Style.Add(HtmlTextWriterStyle.Display, "none");
            fillgrid();
        }
    }

    void fillgrid()
    {
        string strSql = "";
        // Lists parties with an empty changedt whose code appears as a deductor in the form table,
        // on rows with a non-empty payee name for the year.
        strSql = "select codeno,Name,[Tan] from pmnam " +
                 "where codeno in (select DeductorCode as codeno from tbl_cr_Form26QB where len(isnull(Payee_Name,''))>0 and AssessmentYear=" + AssessmentYear + ") " +
                 "and len(isnull(changedt,''))=0";
        dstAd = dcn.FillDataset(strSql, CommandType.Text);
        GrvCreatedForms.DataSource = dstAd;
        GrvCreatedForms.DataBind();
    }

    protected void BtnImpPY_Click(object sender, EventArgs e)
    {
        string strChecked = "";
        // Builds a SQL IN list from the checked rows. The checkbox is control 1 of the first cell
        // and the party code is the hidden field at control 3 of the second cell, so these indexes
        // follow the template layout. Codes A1 and O'K become 'A1','O''K'.
        for (int i = 0; i < GrvCreatedForms.Rows.Count; i++)
            if (((CheckBox)GrvCreatedForms.Rows[i].Cells[0].Controls[1]).Checked)
                if (strChecked.Length == 0) strChecked = "'" + ((HiddenField)GrvCreatedForms.Rows[i].Cells[1].Controls[3]).Value.Replace("'", "''") + "'"; else strChecked = strChecked + ",'" + ((HiddenField)GrvCreatedForms.Rows[i].Cells[1].Controls[3]).Value.Replace("'", "''") + "'";
        // If nothing is checked the list stays empty and the page stays on the party panel.
        if (strChecked.Length > 0) fillSecondGrid(strChecked);
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        CloseAndReturn("Failed");
    }


    void fillSecondGrid(string strchecked)
    {
        pnlMain.Style.Add(HtmlTextWriterStyle.Display, "none");
        PnlEdit.Style.Add(HtmlTextWriterStyle.Display, "inline");
        string strSql = "";
        // Returns one row per distinct payee name, PAN and address fields for the checked parties.
        // srno is numbered by payee name, addr joins the pieces with spaces (nulls as empty), and
        // the amount paid is summed, or 0 when all amounts are null.
        strSql = "select row_number() over (order by Payee_Name) as srno,Payee_Name,Payee_PAN,isnull(Payee_Building,'') +' '+ isnull(Payee_Flat,'') +' '+ isnull(Payee_Street,'') +' '+ isnull(Payee_City,'') +' '+ isnull(Payee_State,'') +' '+ isnull(Payee_PIN,'') +' '+ isnull(Payee_Email,'') +' '+ isnull(Payee_Mobile,'') as addr," +
                 "Payee_Building , Payee_Flat ,Payee_Street , Payee_City , Payee_State , Payee_PIN , Payee_Email , Payee_Mobile,isnull(sum(TotalAmountPaid),0) " +
                 "from tbl_cr_Form26QB where DeductorCode in (" + strchecked + ") and len(isnull(Payee_Name,''))>0 and AssessmentYear=" + AssessmentYear + " ";
        strSql += " group by Payee_Name,Payee_PAN,Payee_Building , Payee_Flat ,Payee_Street , Payee_City , Payee_State , Payee_PIN , Payee_Email,Payee_Mobile,Payee_Building +' '+ Payee_Flat +' '+ Payee_Street +' '+ Payee_City +' '+ Payee_State +' '+ Payee_PIN +' '+ Payee_Email +' '+ Payee_Mobile";
        dstAd = dcn.FillDataset(strSql, CommandType.Text);
        GvEdit.DataSource = dstAd;
        GvEdit.DataBind();
    }

    /// <summary>
    /// Reads the ten hidden fields of the selected row and joins them with "~" in a fixed order:
    /// name, PAN, building, flat, street, city, state, PIN, email, mobile. The receiving script
    /// must split them in the same order.
    /// </summary>
    protected void GvEdit_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            string pname = "";
            string ppan = "";
            string pbui = "";
            string pflat = "";
            string pstr = "";
            string pcity = "";
            string pstate = "";
            string ppin = "";
            string pemail = "";
            string pmob = "";
            pname = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenPayee_Name")).Value);
            ppan = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenPayee_PAN")).Value);
            pbui = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenPayee_Building")).Value);
            pflat = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenPayee_Flat")).Value);
            pstr = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenPayee_Street")).Value);
            pcity = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenPayee_City")).Value);
            pstate = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenPayee_State")).Value);
            ppin = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenPayee_PIN")).Value);
            pemail = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenPayee_Email")).Value);
            pmob = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenPayee_Mobile")).Value);
            CloseAndReturn(pname + "~" + ppan + "~" + pbui + "~" + pflat + "~" + pstr + "~" + pcity + "~" + pstate + "~" + ppin + "~" + pemail + "~" + pmob);
        }
        catch (Exception we)
        {
            // Appends the message and stack trace to ErrFile.txt next to the page. A failure while
            // logging is swallowed, so the caught exception is always thrown again.
            string strPath = Server.MapPath("ErrFile.txt");
            try
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(strPath, true))
                {
                    sw.WriteLine(we.Message);
                    sw.WriteLine(we.StackTrace);
                }
            }
            catch (Exception)
            {
            }
            throw we;
        }

    }
    void CloseAndReturn(string sRes)
    {
        // The result is escaped as a JavaScript string literal before it goes into the Close call,
        // so quotes in payee data stay inside the string.
        ScriptManager.RegisterStartupScript(this.Page, GetType(), "js_Close", "Close('" + HttpUtility.JavaScriptStringEncode(sRes) + "');", true);
    }


    protected void BtnBack_Click(object sender, EventArgs e)
    {
        pnlMain.Style.Add(HtmlTextWriterStyle.Display, "inline");
        PnlEdit.Style.Add(HtmlTextWriterStyle.Display, "none");
    }
}
