/*
 * Edits one record of a form, loading it either from a saved row or, for a new record, from client
 * master data and year-specific tax tables, and then writes it back through a stored procedure. On
 * first load, Page_Load copies four session keys (assessment year, user, serial number, party
 * code) into hidden fields and ViewState. A serial number above zero loads the saved row through
 * fillFormData; otherwise FillMasterData builds the defaults. On postback the save reads those
 * keys from ViewState, so they exist only if the first request set them. Amount boxes are parsed
 * leniently, so unreadable text is stored as zero.
 */
using System;
using System.Web.UI;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using CalriMex.CommFunctions;
using ITForms;
using CalriMex;

public partial class ITForms_Form30 : System.Web.UI.Page
{

    /// <summary>
    /// Used only to set up the return date box on each request.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();

    string constrs;
    /// <summary>
    /// Shared buffer that both fill methods overwrite with their last query result.
    /// </summary>
    DataSet dst = null;
    /// <summary>
    /// Set by FillMasterData's database availability check, and decides whether any tax figures are
    /// loaded.
    /// </summary>
    bool isExist = false;
    /// <summary>
    /// dcn and dcm are rebuilt with (0, 0) on every request, so postback handlers can use them.
    /// </summary>
    dataConnSQL dcn;
    dataConnSQL dcm;
    /// <summary>
    /// Created only when the year-specific database exists, with arguments 1 and the assessment
    /// year.
    /// </summary>
    dataConnSQL dcTax;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off caching so going back in the browser does not show a stale form.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);


        // The key filter is attached before the postback check, so it is added on every request.
        txtAmounted.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtTotalIncome.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtTotalTax.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtRetAmt.Attributes.Add("onkeydown", "return check_digit_keypress(this);");
        txtcAssYear.Attributes.Add("onkeydown", "return check_digit_keypress(this);");

        frn.SetDateText(txtRetDate);
        if (!IsPostBack)
        {
            // ToString throws if a session key is missing, for example after the session has
            // expired.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();

            ViewState["ITAssYear"] = HdnAssYear.Value;
            ViewState["ITUserId"] = HdnUserId.Value;
            ViewState["EditSrNo"] = HdnSrNo.Value;
            ViewState["ItPartyCode"] = HdnPartyCode.Value;

            // Convert.ToInt32 throws on non-numeric text; "0" or a negative value means a new
            // record.
            if (Convert.ToInt32(HdnSrNo.Value) > 0)
            {
                fillFormData();
            }
            else
            {
                FillMasterData();
            }
        }
    }
    #region FillMethod

    private void FillMasterData()
    {
        // Convert.ToString turns null fields into empty text, so a missing prefix leaves a leading
        // space.
        DataRow drd = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        this.txtsName.Text = Convert.ToString(drd["Prefix"]) + " " + Convert.ToString(drd["Name"]);
        this.txtPAN.Text = Convert.ToString(drd["Pan"]);

        // The client detail address is preferred; the ClsITFORM lookup is used only when that
        // returns no row.
        drd = new CalriMex.Pridedor().GetClientDetailAddressDro(HdnPartyCode.Value);
        if (drd != null)
            txtsAdd.Text = drd["FullAddress"].ToString();
        else
            txtsAdd.Text = ITForms.ClsITFORM.GetAddressDetailByCode(HdnPartyCode.Value, 7);

        txtRetDate.Text = DateTime.Today.ToString("dd-MMM-yyyy");
        // When DeductorDetail returns a row, its paccno replaces the PAN set from the deductor
        // lookup above.
        this.dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", new object[] { HdnPartyCode.Value });
        if (this.dst.Tables.Count > 0 && this.dst.Tables[0].Rows.Count > 0)
        {
            DataRow dt = this.dst.Tables[0].Rows[0];
            this.txtPAN.Text = dt["paccno"].ToString();
        }
        // If the year database is missing, the amount boxes are left untouched.
        isExist = CalriMex.DBConnect.IsDBAvailable(1, Convert.ToInt32(HdnAssYear.Value));

        if (isExist)
        {
            dcTax = new dataConnSQL(1, Convert.ToInt32(HdnAssYear.Value));
            // Single quotes are doubled because the party code is concatenated into SQL string
            // literals below.
            string partyCode = HdnPartyCode.Value.Replace("'", "''");
            DataSet dsTblct = dcTax.FillDataset("Select CTMNNT,CTPTAX,CTLGTAX,CTLTTAX,CTSURC,CT88A,CT88BA,CT88CA,CT88DA,ctecess,CTNTTAX from tblct where clientId='" + partyCode + "'", CommandType.Text);
            // The fourth column is a literal 0, and DuIntAbc sums the three interest columns.
            DataSet dsTblDU = dcTax.FillDataset("Select DUTAXI,DUTAXS,DUTAXT,0,duself,dutaxNt,duadv1,duadv2,duadv3,DuIntA+DuIntb+DuIntc as DuIntAbc,DU89AL,DU891AL from tblDU where clientId='" + partyCode + "'", CommandType.Text);
            DataSet dsTblNt = dcTax.FillDataset("Select NTSLTX from TblNt where clientId='" + partyCode + "'", CommandType.Text);

            decimal Mnnt = 0, PTax = 0, LGTax = 0, LtTax = 0, t88A = 0, t88B = 0, t88C = 0, SurCh = 0, Ecess = 0, t88D = 0, NtTax = 0;
            // Only the first row is read; DBNull gives empty text, so TryParse fails and leaves
            // the value at 0.
            if (dsTblct.Tables[0].Rows.Count > 0)
            {
                decimal.TryParse(dsTblct.Tables[0].Rows[0]["CTMNNT"].ToString(), out Mnnt);
                decimal.TryParse(dsTblct.Tables[0].Rows[0]["CTPTAX"].ToString(), out PTax);
                decimal.TryParse(dsTblct.Tables[0].Rows[0]["CTLGTAX"].ToString(), out LGTax);
                decimal.TryParse(dsTblct.Tables[0].Rows[0]["CTLTTAX"].ToString(), out LtTax);
                decimal.TryParse(dsTblct.Tables[0].Rows[0]["CT88A"].ToString(), out t88A);
                decimal.TryParse(dsTblct.Tables[0].Rows[0]["CT88BA"].ToString(), out t88B);
                decimal.TryParse(dsTblct.Tables[0].Rows[0]["CT88CA"].ToString(), out t88C);
                decimal.TryParse(dsTblct.Tables[0].Rows[0]["CTSURC"].ToString(), out SurCh);
                decimal.TryParse(dsTblct.Tables[0].Rows[0]["ctecess"].ToString(), out Ecess);
                decimal.TryParse(dsTblct.Tables[0].Rows[0]["CT88DA"].ToString(), out t88D);
                decimal.TryParse(dsTblct.Tables[0].Rows[0]["CTNTTAX"].ToString(), out NtTax);
            }

            decimal tdsI = 0, tdsS = 0, tdsot = 0, tdsc = 0, tdsSelf = 0, tdsNt = 0, tdsA1 = 0, tdsA2 = 0, tdsA3 = 0, tdsia = 0, tds89 = 0, tds891 = 0;
            if (dsTblDU.Tables[0].Rows.Count > 0)
            {
                decimal.TryParse(dsTblDU.Tables[0].Rows[0]["DUTAXI"].ToString(), out tdsI);
                decimal.TryParse(dsTblDU.Tables[0].Rows[0]["DUTAXS"].ToString(), out tdsS);
                decimal.TryParse(dsTblDU.Tables[0].Rows[0]["DUTAXT"].ToString(), out tdsot);
                // DataTable column lookup ignores case, so "DuSelf" finds the column selected as
                // duself.
                decimal.TryParse(dsTblDU.Tables[0].Rows[0]["DuSelf"].ToString(), out tdsSelf);
                decimal.TryParse(dsTblDU.Tables[0].Rows[0]["DuAdv1"].ToString(), out tdsA1);
                decimal.TryParse(dsTblDU.Tables[0].Rows[0]["DuAdv2"].ToString(), out tdsA2);
                decimal.TryParse(dsTblDU.Tables[0].Rows[0]["DuAdv3"].ToString(), out tdsA3);
                decimal.TryParse(dsTblDU.Tables[0].Rows[0]["DuIntAbc"].ToString(), out tdsia);
                decimal.TryParse(dsTblDU.Tables[0].Rows[0]["DuTaxNt"].ToString(), out tdsNt);
                decimal.TryParse(dsTblDU.Tables[0].Rows[0]["DU89AL"].ToString(), out tds89);
                decimal.TryParse(dsTblDU.Tables[0].Rows[0]["DU891AL"].ToString(), out tds891);
            }

            decimal refAmt = 0, ntSlTDS = 0, TaxPayable = 0, TotalIncome = 0;

            if (dsTblNt.Tables[0].Rows.Count > 0)
            {
                decimal.TryParse(dsTblNt.Tables[0].Rows[0]["NTSLTX"].ToString(), out ntSlTDS);
            }

            // Example: tdsNt 5000, tdsSelf 1000 and ntSlTDS 2000 give refAmt 4000.
            refAmt = tdsNt + tdsSelf - ntSlTDS;

            TaxPayable = NtTax + tds89 + tds891;

            TotalIncome = tdsI + tdsS + tdsot + tdsc + tdsA1 + tdsA2 + tdsA3 + tdsSelf;


            txtAmounted.Text = Mnnt.ToString("0.00");
            txtTotalIncome.Text = TaxPayable.ToString("0.00");
            txtTotalTax.Text = TotalIncome.ToString("0.00");
            // When refAmt is zero or less, the box shows tdsNt with its sign flipped instead; e.g.
            // tdsNt 300, tdsSelf 0, ntSlTDS 500 give refAmt -200, and the box shows -300.00.
            if (refAmt > 0)
            {
                txtRetAmt.Text = refAmt.ToString("0.00");
            }
            else
            {
                tdsNt = tdsNt * -1;
                txtRetAmt.Text = tdsNt.ToString("0.00");
            }
        }
    }

    private void fillFormData()
    {
        // Gives the procedure the table name, user, serial number and party code, matched by
        // position to the '~'-separated parameter names.
        this.dst = dcn.FillDataset("usp" + "_itf_" + "GetFormData", "@TableName~" + "@UserId~" + "@SrNo~" + "@PartyCode", new object[] {"tbl_itf_Form30",HdnUserId .Value,HdnSrNo .Value,HdnPartyCode .Value});
        if (this.dst.Tables.Count > 0 && this.dst.Tables[0].Rows.Count > 0)
        {
            txtsName.Text =Convert .ToString(dst.Tables[0].Rows[0]["sName"]);
            txtsAdd.Text = Convert.ToString(dst.Tables[0].Rows[0]["sAdd"]);
            txtPAN.Text = Convert.ToString(dst.Tables[0].Rows[0]["Pan"]);
            txtTotalIncome.Text = Convert.ToString(dst.Tables[0].Rows[0]["totalincome"]);
            txtcAssYear.Text = Convert.ToString(dst.Tables[0].Rows[0]["cAssYear"]);
            txtAmounted.Text = Convert.ToString(dst.Tables[0].Rows[0]["Amounted"]);
            txtTotalTax.Text = Convert.ToString(dst.Tables[0].Rows[0]["totTax"]);
            txtAmtTreated.Text = Convert.ToString(dst.Tables[0].Rows[0]["Year1"]);
            txtRetAmt.Text = Convert.ToString(dst.Tables[0].Rows[0]["retamt"]);
            // The return date is formatted only when the stored value is not blank; DBNull
            // converts to empty text and is skipped.
            if (dst.Tables[0].Rows[0]["retDate"].ToString().Trim() != "")
                txtRetDate.Text =Convert .ToDateTime(dst.Tables[0].Rows[0]["retDate"]).ToString("dd-MMM-yyyy");
        }

    }

    #endregion
    #region Save Method
    /// <summary>
    /// The save runs before the redirect, so an exception while saving leaves the user on this
    /// page.
    /// </summary>
    protected void SaveData(object sender, EventArgs e)
    {
        saveData();
        Response.Redirect("Default.aspx");
    }

    private void saveData()
    {
        // An empty date is sent as null; any other text is parsed and normalized to dd-MMM-yyyy,
        // and Convert.ToDateTime throws if it cannot be read.
        string str = txtRetDate.Text;
        if (str == "")
            str = null;
        else
            str = Convert.ToDateTime(txtRetDate.Text).ToString("dd-MMM-yyyy");
        // The keys come from ViewState, which the first load filled from session.
        string assYear = Convert.ToString(ViewState["ITAssYear"]);
        string userId = Convert.ToString(ViewState["ITUserId"]);
        string srNo = Convert.ToString(ViewState["EditSrNo"]);
        string partyCode = Convert.ToString(ViewState["ItPartyCode"]);
        int yr1 = 0;
        int cassyr = 0;
        // A blank or unreadable year box keeps the assessment year.
        if (!int.TryParse(txtAmtTreated.Text, out yr1)) yr1 = Convert.ToInt32(assYear);
        if (!int.TryParse(txtcAssYear.Text, out cassyr)) cassyr = Convert.ToInt32(assYear);

        // Fifteen '~'-separated names are matched by position to fifteen values, so adding a field
        // means changing both lists in the same order.
        dcn.ExecNonQry("usp" + "_itf_" +  "Form30",
            "@SrNo~@UserId~@Assyear~" +   "@PartyCode~@sName~" + "@sAdd~@Pan~@totalincome~@cAssYear~@Amounted~@totTax~@Year1~@retamt~@retDate~" + "@CreationDate",
            new object[]
				{
                    srNo,userId,assYear,partyCode,
                    txtsName .Text,txtsAdd .Text,txtPAN .Text,Parse(txtTotalIncome),cassyr,Parse(txtAmounted),Parse(txtTotalTax),yr1,Parse(txtRetAmt),str,DateTime.Now
				});

    }
    #endregion

    /// <summary>
    /// TryParse sets num to 0 on failure, so blank or unreadable text such as "12x" is saved as 0;
    /// parsing follows the current culture.
    /// </summary>
    double Parse(TextBox Txt)
    {
        double num;
        double.TryParse(Txt.Text, out num);
        return num;
    }
}
