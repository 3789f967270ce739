/*
 * Edits Part A of Form 6 for the client and serial number held in session. On first load it reads
 * the saved record and fills the page's dropdowns and text boxes. On Exit it writes every field
 * back and returns to Form06.aspx. Both directions call the usp_mpvat_Form6 procedure against the
 * database chosen by the session's assessment year: qryType 1 reads and qryType 2 saves. Blank
 * text boxes travel as null, and empty database columns leave a control as it is, so untouched
 * fields stay empty across a save and reload.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Net.Mail;

public partial class ITFORMS_MPVAT_Form6_PartA : System.Web.UI.Page
{
    #region "Property"

    /// <summary>
    /// Typed access to the current profile; new hides the base page member of the same name.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected new HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }

    #endregion

    #region "Page LOad"

    protected void Page_Load(object sender, EventArgs e)
    {
        // Loading only on the first request keeps values the user typed from being replaced by the
        // stored ones on a postback.
        if (!IsPostBack)
        {
            LoadData();

            // Both buttons call the client-side Next function with the tab control's client id,
            // passing 1 for Next and 2 for Previous. Returning the function's result lets it
            // cancel the click's postback by returning false.
            btnNext.Attributes.Add("onclick", "return Next(" + Tabs.ClientID + "," + 1 + ");");
            btnPrevious.Attributes.Add("onclick", "return Next(" + Tabs.ClientID + "," + 2 + ");");
        }
    }
    #endregion

    #region "Exit and Cancel"

    /// <summary>
    /// Exit saves before leaving; if the save throws, the redirect never runs and the user stays on
    /// the page.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("Form06.aspx");
    }

    #endregion

    /// <summary>
    /// Gathers every Part A control into procedure parameters and saves them in one call with
    /// qryType 2. Text boxes left blank keep their null, so the parameter carries no value. The two
    /// dropdowns pass their selected value instead, which is an empty string when nothing is
    /// chosen.
    /// </summary>
    private void SaveData()
    {
        string sAuthSigTIN2 = null;
        string sAuthSigMS2 = null;
        string sAuthSigTIN1 = null;
        string sAuthSigMS1 = null;
        string sAuthSigFname2 = null;
        string sAuthSigFname1 = null;
        string sAuthSigName2 = null;
        string sAuthSigName1 = null;
        string sAuthStatus = null;
        string sAuthName = null;
        string sChallanNo = null;
        string sChallanDt = null;
        string sSource = null;
        string sCapital = null;
        string sPlant = null;
        string sPacking = null;
        string sGoodssale = null;
        string sWork = null;
        string sMining = null;
        string sManufacturing = null;
        string sTrading = null;
        string sSaleCommDt = null;
        string sSaleLimit = null;
        string sTotalSale = null;
        string sFirstSale = null;

        string sDateBusiness = null;
        string sNatureBuss = null;
        string sAppLocAdd = null;
        string sAppParaAdd = null;
        string sPPBAdd = null;
        string sFirmAdd = null;

        string sAppFname = null;
        string sAppName = null;

        string sStatus = null;

        // Both branches of the ternary yield the selected value, so an empty selection is sent as
        // "" rather than null.
        sStatus = ((ddl_Statusbuss.SelectedValue.ToString() == "") ? "" : ddl_Statusbuss.SelectedValue.ToString());


        sNatureBuss = ((ddl_NatureBuss.SelectedValue.ToString() == "") ? "" : ddl_NatureBuss.SelectedValue.ToString());

        // Names are copied only when typed; a blank box leaves the variable null.
        if (txtAppName.Text != "")
            sAppName = txtAppName.Text;

        if (txtAppName.Text != "")
            sAppName = txtAppName.Text;


        if (txtAppFName.Text != "")
            sAppFname = txtAppFName.Text;

        // Inside the guard the text is known to be non-empty, so the ternary always picks it; the
        // same holds for every field below.
        if (txtDateBusiness.Text != "")
            sDateBusiness = ((txtDateBusiness.Text == "") ? "" : txtDateBusiness.Text);

        if (txtFirstSale.Text != "")
            sFirstSale = ((txtFirstSale.Text == "") ? "" : txtFirstSale.Text);

        if (txtTotalSale.Text != "")
            sTotalSale = ((txtTotalSale.Text == "") ? "" : txtTotalSale.Text);

        if (txtSaleLimit.Text != "")
            sSaleLimit = ((txtSaleLimit.Text == "") ? "" : txtSaleLimit.Text);

        if (txtSaleCommDt.Text != "")
            sSaleCommDt = ((txtSaleCommDt.Text == "") ? "" : txtSaleCommDt.Text);

        if (txtTrading.Text != "")
            sTrading = ((txtTrading.Text == "") ? "" : txtTrading.Text);

        if (txtManufacturing.Text != "")
            sManufacturing = ((txtManufacturing.Text == "") ? "" : txtManufacturing.Text);

        if (txtMining.Text != "")
            sMining = ((txtMining.Text == "") ? "" : txtMining.Text);

        if (txtWork.Text != "")
            sWork = ((txtWork.Text == "") ? "" : txtWork.Text);

        if (txtGoodSale.Text != "")
            sGoodssale = ((txtGoodSale.Text == "") ? "" : txtGoodSale.Text);

        if (txtPacking.Text != "")
            sPacking = ((txtPacking.Text == "") ? "" : txtPacking.Text);

        if (txtPlant.Text != "")
            sPlant = ((txtPlant.Text == "") ? "" : txtPlant.Text);

        if (txtCapital.Text != "")
            sCapital = ((txtCapital.Text == "") ? "" : txtCapital.Text);

        if (txtSource.Text != "")
            sSource = ((txtSource.Text == "") ? "" : txtSource.Text);

        if (txtChallan.Text != "")
            sChallanNo = ((txtChallan.Text == "") ? "" : txtChallan.Text);

        if (txtChallanDt.Text != "")
            sChallanDt = ((txtChallanDt.Text == "") ? "" : txtChallanDt.Text);

        if (txtAuthName.Text != "")
            sAuthName = ((txtAuthName.Text == "") ? "" : txtAuthName.Text);

        if (txtAuthStatus.Text != "")
            sAuthStatus = ((txtAuthStatus.Text == "") ? "" : txtAuthStatus.Text);

        // Two signatories are kept side by side; each has a name, a father's name, and its own MS
        // and TIN values further down.
        if (txtAuthSig1.Text != "")
            sAuthSigName1 = ((txtAuthSig1.Text == "") ? "" : txtAuthSig1.Text);

        if (txtSigFName1.Text != "")
            sAuthSigFname1 = ((txtSigFName1.Text == "") ? "" : txtSigFName1.Text);

        if (txtAuthSig2.Text != "")
            sAuthSigName2 = ((txtAuthSig2.Text == "") ? "" : txtAuthSig2.Text);

        if (txtSigFName2.Text != "")
            sAuthSigFname2 = ((txtSigFName2.Text == "") ? "" : txtSigFName2.Text);

        if (txtMS1.Text != "")
            sAuthSigMS1 = ((txtMS1.Text == "") ? "" : txtMS1.Text);

        if (txtTIN1.Text != "")
            sAuthSigTIN1 = ((txtTIN1.Text == "") ? "" : txtTIN1.Text);

        if (txtMS2.Text != "")
            sAuthSigMS2 = ((txtMS2.Text == "") ? "" : txtMS2.Text);

        if (txtTIN2.Text != "")
            sAuthSigTIN2 = ((txtTIN2.Text == "") ? "" : txtTIN2.Text);

        // The four address slots are always sent with type "1" and id "1", whatever the user
        // entered.
        string sFirmAddType = "1";
        string sFirmAddId = "1";
        string sPPBAddType = "1";
        string sPPBAddId = "1";

        string sAppLocalAddType = "1";
        string sAppLocalAddId = "1";
        string sAppParaAddType = "1";
        string sAppParaAddId = "1";


        // The main database, where the form page, its other parts and the dashboard keep Form 6.
        Microsoft.Practices.EnterpriseLibrary.Data.Database db =
          new CalriMex.CommFunctions.dataConnSQL(0, Convert.ToInt32(Session["ITAssYear"])).entDb;

        // Same procedure as LoadData; qryType 2 selects the save branch.
        DbCommand dbcmd = db.GetStoredProcCommand("usp_mpvat_Form6");

        db.AddInParameter(dbcmd, "@qryType", DbType.Int32, 2);
        // ClientId must be in session or ToString throws. EditSrNo and ITAssYear are passed as the
        // raw session objects and left to the parameter to convert.
        db.AddInParameter(dbcmd, "@ClientId", DbType.String, Session["ClientId"].ToString());
        db.AddInParameter(dbcmd, "@SrNo", DbType.Int32, Session["EditSrNo"]);
        db.AddInParameter(dbcmd, "@AssYear", DbType.Int32, Session["ITAssYear"]);
        db.AddInParameter(dbcmd, "@cStatus", DbType.String, sStatus);
        db.AddInParameter(dbcmd, "@cAppName", DbType.String, sAppName);
        db.AddInParameter(dbcmd, "@cAppFatherName", DbType.String, sAppFname);
        db.AddInParameter(dbcmd, "@cFirmAddType", DbType.String, sFirmAddType);
        db.AddInParameter(dbcmd, "@cFirmAddId", DbType.String, sFirmAddId);
        db.AddInParameter(dbcmd, "@cPPBAddType", DbType.String, sPPBAddType);
        db.AddInParameter(dbcmd, "@cPPBAddId", DbType.String, sPPBAddId);
        db.AddInParameter(dbcmd, "@cAppLocalAddType", DbType.String, sAppLocalAddType);
        db.AddInParameter(dbcmd, "@cAppLocalAddId", DbType.String, sAppLocalAddId);
        db.AddInParameter(dbcmd, "@cAppParaAddType", DbType.String, sAppParaAddType);
        db.AddInParameter(dbcmd, "@cAppParaAddId", DbType.String, sAppParaAddId);
        db.AddInParameter(dbcmd, "@cNaturebuss", DbType.String, sNatureBuss);
        // This parameter is typed Date but receives the text box string, so the entered text must
        // be convertible to a date when the command runs.
        db.AddInParameter(dbcmd, "@dDateBusiness", DbType.Date, sDateBusiness);
        db.AddInParameter(dbcmd, "@dFirstSale", DbType.String, sFirstSale);
        db.AddInParameter(dbcmd, "@nTotalSale", DbType.String, sTotalSale);
        db.AddInParameter(dbcmd, "@dSaleLimit", DbType.String, sSaleLimit);
        db.AddInParameter(dbcmd, "@dSaleCommDt", DbType.String, sSaleCommDt);
        db.AddInParameter(dbcmd, "@cTrading", DbType.String, sTrading);
        db.AddInParameter(dbcmd, "@cManufacturing", DbType.String, sManufacturing);
        db.AddInParameter(dbcmd, "@cMining", DbType.String, sMining);
        db.AddInParameter(dbcmd, "@cWork", DbType.String, sWork);
        db.AddInParameter(dbcmd, "@cGoodSale", DbType.String, sGoodssale);
        db.AddInParameter(dbcmd, "@cPacking", DbType.String, sPacking);
        db.AddInParameter(dbcmd, "@cPlant", DbType.String, sPlant);
        db.AddInParameter(dbcmd, "@nCapital", DbType.String, sCapital);
        db.AddInParameter(dbcmd, "@nSource", DbType.String, sSource);
        db.AddInParameter(dbcmd, "@cChallanNo", DbType.String, sChallanNo);
        db.AddInParameter(dbcmd, "@dChallanDt", DbType.String, sChallanDt);
        db.AddInParameter(dbcmd, "@cAuthName", DbType.String, sAuthName);
        db.AddInParameter(dbcmd, "@cAuthStatus", DbType.String, sAuthStatus);
        db.AddInParameter(dbcmd, "@cSigName1", DbType.String, sAuthSigName1);
        db.AddInParameter(dbcmd, "@cSigFatherName1", DbType.String, sAuthSigFname1);
        db.AddInParameter(dbcmd, "@cSigName2", DbType.String, sAuthSigName2);
        db.AddInParameter(dbcmd, "@cSigFatherName2", DbType.String, sAuthSigFname2);
        db.AddInParameter(dbcmd, "@MS1", DbType.String, sAuthSigMS1);
        db.AddInParameter(dbcmd, "@TIN1", DbType.String, sAuthSigTIN1);
        db.AddInParameter(dbcmd, "@MS2", DbType.String, sAuthSigMS2);
        db.AddInParameter(dbcmd, "@TIN2", DbType.String, sAuthSigTIN2);

        
        // No result is read; the call either succeeds or throws out of btnExit_Click.
        db.ExecuteNonQuery(dbcmd);

    }
    #region "Load Data"

    /// <summary>
    /// Reads the record for the session's ClientId and EditSrNo with qryType 1, then copies the
    /// first row of the first table into the controls. With no table or no row, every control keeps
    /// its markup default.
    /// </summary>
    private void LoadData()
    {
        Microsoft.Practices.EnterpriseLibrary.Data.Database db =
            new CalriMex.CommFunctions.dataConnSQL(0, Convert.ToInt32(Session["ITAssYear"])).entDb;

        DbCommand dbcmd = db.GetStoredProcCommand("usp_mpvat_Form6");

        db.AddInParameter(dbcmd, "@qryType", DbType.Int32, 1);
        db.AddInParameter(dbcmd, "@ClientId", DbType.String, Session["ClientId"].ToString());
        db.AddInParameter(dbcmd, "@SrNo", DbType.Int32, Session["EditSrNo"]);

        DataSet ds = db.ExecuteDataSet(dbcmd);

        // Only Rows[0] is used; any further rows are ignored.
        if(ds.Tables.Count >0)
            if (ds.Tables[0].Rows.Count > 0)
                {
                  
                    // A database null gives "" from ToString, so each guard also skips nulls and
                    // leaves the control untouched. Column names here match the save parameters
                    // without the @, so a new field needs a line in both methods.
                    if (ds.Tables[0].Rows[0]["cStatus"].ToString() != "")
                        ddl_Statusbuss.SelectedValue = ds.Tables[0].Rows[0]["cStatus"].ToString();

                    if (ds.Tables[0].Rows[0]["cNaturebuss"].ToString() != "")
                        ddl_NatureBuss.SelectedValue = ds.Tables[0].Rows[0]["cNaturebuss"].ToString();

                    if (ds.Tables[0].Rows[0]["cAppName"].ToString() != "")
                    txtAppName.Text   = ds.Tables[0].Rows[0]["cAppName"].ToString();
                    if (ds.Tables[0].Rows[0]["cAppFatherName"].ToString() != "")
                    txtAppFName.Text = ds.Tables[0].Rows[0]["cAppFatherName"].ToString();
                    // Date columns are shown in their default ToString form, and that same text is
                    // what SaveData sends back on Exit.
                    if (ds.Tables[0].Rows[0]["dDateBusiness"].ToString() != "")
                    txtDateBusiness.Text = ds.Tables[0].Rows[0]["dDateBusiness"].ToString();
                    if (ds.Tables[0].Rows[0]["dFirstSale"].ToString() != "")
                    txtFirstSale.Text = ds.Tables[0].Rows[0]["dFirstSale"].ToString();
                    // The cast requires the column to come back as decimal. Math.Round without a
                    // mode rounds halves to even, so 1250.50 shows as 1250 and 1251.50 as 1252.
                    if (ds.Tables[0].Rows[0]["nTotalSale"].ToString() != "")
                    txtTotalSale.Text = Math.Round((decimal)ds.Tables[0].Rows[0]["nTotalSale"]).ToString();
                    if (ds.Tables[0].Rows[0]["dSaleLimit"].ToString() != "")
                    txtSaleLimit.Text = ds.Tables[0].Rows[0]["dSaleLimit"].ToString();
                    if (ds.Tables[0].Rows[0]["dSaleCommDt"].ToString() != "")
                    txtSaleCommDt.Text = ds.Tables[0].Rows[0]["dSaleCommDt"].ToString();
                    if (ds.Tables[0].Rows[0]["cTrading"].ToString() != "")
                    txtTrading.Text = ds.Tables[0].Rows[0]["cTrading"].ToString();
                    if (ds.Tables[0].Rows[0]["cManufacturing"].ToString() != "")
                    txtManufacturing.Text = ds.Tables[0].Rows[0]["cManufacturing"].ToString();
                    if (ds.Tables[0].Rows[0]["cMining"].ToString() != "")
                    txtMining.Text = ds.Tables[0].Rows[0]["cMining"].ToString();
                    if (ds.Tables[0].Rows[0]["cWork"].ToString() != "")
                    txtWork.Text = ds.Tables[0].Rows[0]["cWork"].ToString();
                    if (ds.Tables[0].Rows[0]["cGoodSale"].ToString() != "")
                    txtGoodSale.Text = ds.Tables[0].Rows[0]["cGoodSale"].ToString();
                    if (ds.Tables[0].Rows[0]["cPacking"].ToString() != "")
                    txtPacking.Text = ds.Tables[0].Rows[0]["cPacking"].ToString();
                    if (ds.Tables[0].Rows[0]["cPlant"].ToString() != "")
                    txtPlant.Text = ds.Tables[0].Rows[0]["cPlant"].ToString();
                    // Capital and source get the same rounding: 99.5 becomes 100 and 98.5 becomes
                    // 98, so stored fractions are lost once the page is saved again.
                    if (ds.Tables[0].Rows[0]["nCapital"].ToString() != "")
                    txtCapital.Text = Math.Round((decimal)ds.Tables[0].Rows[0]["nCapital"]).ToString();
                    if (ds.Tables[0].Rows[0]["nSource"].ToString() != "")
                    txtSource.Text = Math.Round((decimal)ds.Tables[0].Rows[0]["nSource"]).ToString();
                    if (ds.Tables[0].Rows[0]["cChallanNo"].ToString() != "")
                    txtChallan.Text = ds.Tables[0].Rows[0]["cChallanNo"].ToString();
                    if (ds.Tables[0].Rows[0]["dChallanDt"].ToString() != "")
                    txtChallanDt.Text = ds.Tables[0].Rows[0]["dChallanDt"].ToString();
                    if (ds.Tables[0].Rows[0]["cAuthName"].ToString() != "")
                    txtAuthName.Text = ds.Tables[0].Rows[0]["cAuthName"].ToString();
                    if (ds.Tables[0].Rows[0]["cAuthStatus"].ToString() != "")
                    txtAuthStatus.Text = ds.Tables[0].Rows[0]["cAuthStatus"].ToString();
                    if (ds.Tables[0].Rows[0]["cSigName1"].ToString() != "")
                    txtAuthSig1.Text = ds.Tables[0].Rows[0]["cSigName1"].ToString();
                    if (ds.Tables[0].Rows[0]["cSigFatherName1"].ToString() != "")
                    txtSigFName1.Text = ds.Tables[0].Rows[0]["cSigFatherName1"].ToString();
                    if (ds.Tables[0].Rows[0]["cSigName2"].ToString() != "")
                    txtAuthSig2.Text = ds.Tables[0].Rows[0]["cSigName2"].ToString();
                    if (ds.Tables[0].Rows[0]["cSigFatherName2"].ToString() != "")
                    txtSigFName2.Text = ds.Tables[0].Rows[0]["cSigFatherName2"].ToString();
                    // MS1 and TIN1 belong with the first signatory; MS2 and TIN2 belong with the
                    // second, matching the pairing in SaveData.
                    if (ds.Tables[0].Rows[0]["MS1"].ToString() != "")
                    txtMS1.Text = ds.Tables[0].Rows[0]["MS1"].ToString();
                    if (ds.Tables[0].Rows[0]["TIN1"].ToString() != "")
                    txtTIN1.Text = ds.Tables[0].Rows[0]["TIN1"].ToString();
                    if (ds.Tables[0].Rows[0]["MS2"].ToString() != "")
                    txtMS2.Text = ds.Tables[0].Rows[0]["MS2"].ToString();
                    if (ds.Tables[0].Rows[0]["TIN2"].ToString() != "")
                    txtTIN2.Text = ds.Tables[0].Rows[0]["TIN2"].ToString();
                }

    }
    #endregion
}
