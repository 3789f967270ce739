/*
 * Lets the user pick deductors and import one of their recorded properties. Page_Load fixes
 * AssessmentYear from the session challan year, one year earlier when isPY=1, and on first load
 * fillgrid lists deductors that have property rows in tbl_cr_Form26QB for that year.
 * BtnImpPY_Click joins the checked deductor codes into a quoted list for fillSecondGrid, which
 * swaps the panels and lists their properties grouped. Selecting a property sends its fields,
 * joined by "~", to the client-side Close function through CloseAndReturn, and BtnExit sends
 * "Failed".
 */
#region namespace

using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

#endregion

public partial class ChallanRegister_Frm_ImpProp_SelectedParty : System.Web.UI.Page
{
    #region Users Defined Data member and properties

    /// <summary>
    /// Reused by both grids; each query replaces it.
    /// </summary>
    DataSet dstAd;

    dataConnSQL dcn;

    /// <summary>
    /// Used as a number inside both SQL filters.
    /// </summary>
    private Int32 AssessmentYear;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)Context.Profile);
        }
    }

    protected new HttpApplication ApplicationInstance
    {
        get
        {
            return (Context.ApplicationInstance);
        }
    }

    #endregion

    #region Events

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new dataConnSQL(0, 0);

        // The first four characters are taken, so "2014-15" gives 2014; a value shorter than four
        // characters throws.
        if (Session["ChallanYear"] != null) //Assessmnet Year
            AssessmentYear = Convert.ToInt32(Session["ChallanYear"].ToString().Substring(0, 4));
        else
            AssessmentYear = 2014;

        // With isPY=1 the year drops by one, for example from 2014 to 2013, and the heading
        // changes.
        if (Request.QueryString["isPY"] != null && Request.QueryString["isPY"].ToString() == "1")
        {
            AssessmentYear = AssessmentYear - 1;


            LblHead.Text = "Import Property From Previous Year";
        }

        // The client-side SelDelsel receives the grid's client id; true checks every row and false
        // clears them.
        BtnSelect.Attributes.Add("onclick", "return SelDelsel(" + GrvCreatedForms.ClientID + ",true);");
        BtnDeSelect.Attributes.Add("onclick", "return SelDelsel(" + GrvCreatedForms.ClientID + ",false);");


        // The grid is bound only on first load; on postback the rows come from view state, so the
        // checkbox states survive for BtnImpPY_Click.
        if (!IsPostBack)
        {
            pnlMain.Style.Add(HtmlTextWriterStyle.Display, "inline");
            PnlEdit.Style.Add(HtmlTextWriterStyle.Display, "none");
            fillgrid();
        }
    }

    #endregion

    #region Methods

    private void fillgrid()
    {
        string str = "";

        // Lists only pmnam rows with an empty changedt whose code appears as a DeductorCode with a
        // non-empty Prop_Type in the chosen year.
        str = "select codeno,Name,[Tan] from pmnam where codeno in (select DeductorCode as codeno from tbl_cr_Form26QB where len(isnull(Prop_Type,''))>0 and AssessmentYear=" + AssessmentYear + ") and len(isnull(changedt,''))=0";

        dstAd = dcn.FillDataset(str, CommandType.Text);

        GrvCreatedForms.DataSource = dstAd;
        GrvCreatedForms.DataBind();
    }

    #endregion

    protected void BtnImpPY_Click(object sender, EventArgs e)
    {
        string strVal = "";
        for (int i = 0; i < GrvCreatedForms.Rows.Count; i++)
        {
            // The checkbox sits at Controls[1] of cell 0 and the code's hidden field at
            // Controls[3] of cell 1, so these indexes follow the template layout.
            if (((System.Web.UI.WebControls.CheckBox)(GrvCreatedForms.Rows[i].Cells[0].Controls[1])).Checked)
            {
                // Single quotes are doubled and each code is quoted, building a list such as
                // 'A1','B2' for the IN clause.
                if (strVal.Length == 0)
                    strVal = "'" + ((System.Web.UI.WebControls.HiddenField)(GrvCreatedForms.Rows[i].Cells[1].Controls[3])).Value.Replace("'", "''") + "'";
                else
                    strVal = strVal + ",'" + ((System.Web.UI.WebControls.HiddenField)(GrvCreatedForms.Rows[i].Cells[1].Controls[3])).Value.Replace("'", "''") + "'";
            }
        }

        // With nothing checked the first panel stays visible and no query runs.
        if (strVal.Length > 0)
            fillSecondGrid(strVal);
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        CloseAndReturn("Failed");
    }

    private void fillSecondGrid(string strchecked)
    {
        pnlMain.Style.Add(HtmlTextWriterStyle.Display, "none");
        PnlEdit.Style.Add(HtmlTextWriterStyle.Display, "inline");

        string str = "";

        // row_number numbers the rows by booking date, and the address parts are joined with
        // spaces, each null part becoming empty.
        str = "select row_number() over (order by Prop_Booking_Date) as srno,Prop_Type,Prop_Booking_Date,isnull(Prop_Building,'') +' '+ isnull(Prop_Flat,'') +' '+ isnull(Prop_Street,'') +' '+ isnull(Prop_City,'') +' '+ isnull(Prop_State,'') +' '+ isnull(Prop_PIN,'')  as addr,Prop_Building , Prop_Flat ,Prop_Street , Prop_City , Prop_State , Prop_PIN , isnull(sum(Prop_Amount),0) as Prop_Amount , Prop_PaymentType from tbl_cr_Form26QB where DeductorCode in (" + strchecked + ") and len(isnull(Prop_Type,''))>0 and AssessmentYear=" + AssessmentYear + " ";

        // Grouping sums Prop_Amount for each distinct property and payment type, so identical
        // properties from several deductors appear as one row.
        str = str + " group by Prop_Type,Prop_Booking_Date,Prop_Building , Prop_Flat ,Prop_Street , Prop_City , Prop_State , Prop_PIN, Prop_PaymentType ";


        dstAd = dcn.FillDataset(str, CommandType.Text);

        GvEdit.DataSource = dstAd;
        GvEdit.DataBind();
    }

    protected void GvEdit_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        try
        {
            string Prop_Type = "", Prop_Booking_Date = "", Prop_Building = "", Prop_Flat = "", Prop_Street = "", Prop_City = "", Prop_State = "", Prop_PIN = "", Prop_Amount = "";
            string PayType = "";
            // Every value is read from a hidden field in the template of the selected row's first
            // cell.
            Prop_Type = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenProp_Type")).Value);
            Prop_Booking_Date = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenProp_Booking_Date")).Value);
            Prop_Building = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenProp_Building")).Value);
            Prop_Flat = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenProp_Flat")).Value);
            Prop_Street = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenProp_Street")).Value);
            Prop_City = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenProp_City")).Value);
            Prop_State = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenProp_State")).Value);
            Prop_PIN = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenProp_PIN")).Value);
            Prop_Amount = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenProp_Amount")).Value);
            PayType = Convert.ToString(((HiddenField)GvEdit.Rows[e.NewSelectedIndex].Cells[0].FindControl("HiddenProp_PaymentType")).Value);

            // Ten values joined by "~" in this fixed order.
            CloseAndReturn(Prop_Type + "~" + Prop_Booking_Date + "~" + Prop_Building + "~" + Prop_Flat + "~" + Prop_Street + "~" + Prop_City + "~" + Prop_State + "~" + Prop_PIN + "~" + Prop_Amount + "~" + PayType);
        }
        catch (Exception Ex)
        {
            // The error is appended to ErrFile.txt; a failure to write is ignored so that the
            // original exception is still rethrown.
            string FilePath = Server.MapPath("ErrFile.txt");

            try
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(FilePath, true))
                {
                    sw.WriteLine(Ex.Message);
                    sw.WriteLine(Ex.StackTrace);
                }
            }
            catch (Exception)
            {
            }


            throw Ex;
        }


    }

    private void CloseAndReturn(string sRes)
    {
        // JavaScriptStringEncode escapes quotes and control characters so that the value fits
        // inside the single-quoted script literal.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "js_Close", "Close('" + HttpUtility.JavaScriptStringEncode(sRes) + "');", true);
    }

    /// <summary>
    /// Shows the deductor list again without rebinding it, so the earlier selections remain.
    /// </summary>
    protected void BtnBack_Click(object sender, EventArgs e)
    {
        pnlMain.Style.Add(HtmlTextWriterStyle.Display, "inline");
        PnlEdit.Style.Add(HtmlTextWriterStyle.Display, "none");
    }
}
