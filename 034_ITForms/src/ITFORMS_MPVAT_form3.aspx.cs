/*
 * Loads, shows and saves one form record for the party whose code is held in session, pairing four
 * address dropdowns with labels that show the chosen address. On the first request, Page_Load
 * fills the dropdowns, loads any saved values through stored procedure usp_mpvat_Form3 with query
 * type 1, then copies the party's name and CSTNO from the client master. Every exit path calls
 * SaveData (query type 2) before redirecting. SaveData writes the returned serial number into
 * Session["EditSrNo"], so the next visit reloads the same record. FillAddressDetail must run
 * before LoadData, because restoring a dropdown selection needs the list items to exist already.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using FredCK.FCKeditorV2;
using CalriMex.Function;
using CalriMex.CommFunctions;
using ITForms;
using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;


public partial class ITFORMS_MPVAT_form3 : System.Web.UI.Page
{
    /// <summary>
    /// Party code from Session["ItPartyCode"]; it keys the address lookups, the master read, both
    /// stored procedure calls and the redirect query string.
    /// </summary>
    string CodeNo;
    int AssYear;
    /// <summary>
    /// Defaults to 1 when the session has no period; SaveData declares a local string of the same
    /// name, so the saved period comes from txtperiod instead.
    /// </summary>
    Int32 Period;
    /// <summary>
    /// Record serial number, 0 when Session["EditSrNo"] is absent; after a save it becomes whatever
    /// value the procedure returned.
    /// </summary>
    Int32 SrNo;
    string UserId;
    string PartyCode = "";
    string PHNO = "";
    private string TemplateData = "";
    DataSet ds1 = new DataSet();
    string Addr = "";
    string Email = "";
    string MNO = "";
    string PHNOR = "";
    /// <summary>
    /// Reads the session values on every request, postbacks included, so they are set before any
    /// click handler runs. A missing ItPartyCode, ITAssYear, ITUserId or ClientId makes ToString
    /// throw NullReferenceException, and non-numeric year or serial text makes Convert.ToInt32
    /// throw FormatException.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        if (Session["Period"] != null)
            Period = Convert.ToInt32(Session["Period"].ToString());
        else
            Period = 1;
        if (Session["EditSrNo"] != null)
            SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        else
            SrNo = 0;
        PartyCode = CodeNo;
        UserId = Session["ITUserId"].ToString();
        // Each dropdown calls the client-side GetClientAddressInLabel with itself and its label's
        // client id, so the shown address changes in the browser without a postback.
        ddlAdd.Attributes.Add("onchange", "return GetClientAddressInLabel(this," + lblAdd.ClientID + ")");
        ddlnameAdd1.Attributes.Add("onchange", "return GetClientAddressInLabel(this," + lblNameAdd1.ClientID + ")");
        ddlnameAdd2.Attributes.Add("onchange", "return GetClientAddressInLabel(this," + lblNameAdd2.ClientID + ")");
        ddlnameAdd3.Attributes.Add("onchange", "return GetClientAddressInLabel(this," + lblNameAdd3.ClientID + ")");
        // Runs only on the first request; on postbacks view state keeps the list items and text,
        // and filling again would append every address a second time.
        if (!IsPostBack)
        {
            // FillAddressDetail comes first so that the SelectedValue assignments in LoadData can
            // find a matching item.
            FillAddressDetail();
            LoadData();
            GetDataFromMaster();
        }
    }


    /// <summary>
    /// Adds one item per client address row to all four dropdowns, so they offer identical choices,
    /// then selects the first item in each and fills its label with that address's detail.
    /// </summary>
    private void FillAddressDetail()
    {
        DataTable objGetAddress = ClsITFORM.FillAddressDetail(Session["ClientId"].ToString());
        for (int i = 0; i < objGetAddress.Rows.Count; i++)
        {
            // The type code is trimmed and parsed, so for example " 3" becomes the item value "3";
            // a non-numeric code throws FormatException.
            int AddType = Convert.ToInt32(objGetAddress.Rows[i]["AddressTyp"].ToString().Trim());
            string AddrType = objGetAddress.Rows[i]["AddressId_Type"].ToString();

            ddlAdd.Items.Add(new ListItem(AddrType, AddType.ToString()));
            ddlnameAdd1.Items.Add(new ListItem(AddrType, AddType.ToString()));
            ddlnameAdd2.Items.Add(new ListItem(AddrType, AddType.ToString()));
            ddlnameAdd3.Items.Add(new ListItem(AddrType, AddType.ToString()));
        }
        // With no address rows the list is empty, SelectedValue is "", and the Length check below
        // skips the lookup and leaves the label untouched.
        if (ddlAdd.SelectedIndex == -1) { ddlAdd.SelectedIndex = 0; }
        if (ddlAdd.SelectedValue.Length > 0) { lblAdd.Text = ClsITFORM.GetAddressDetailByCode(CodeNo, Convert.ToInt32(ddlAdd.SelectedValue.Length == 0 ? "0" : ddlAdd.SelectedValue)); }
        if (ddlnameAdd1.SelectedIndex == -1) { ddlnameAdd1.SelectedIndex = 0; }
        if (ddlnameAdd1.SelectedValue.Length > 0) { lblNameAdd1.Text = ClsITFORM.GetAddressDetailByCode(CodeNo, Convert.ToInt32(ddlnameAdd1.SelectedValue.Length == 0 ? "0" : ddlnameAdd1.SelectedValue)); }
        if (ddlnameAdd2.SelectedIndex == -1) { ddlnameAdd2.SelectedIndex = 0; }
        if (ddlnameAdd2.SelectedValue.Length > 0) { lblNameAdd2.Text = ClsITFORM.GetAddressDetailByCode(CodeNo, Convert.ToInt32(ddlnameAdd2.SelectedValue.Length == 0 ? "0" : ddlnameAdd2.SelectedValue)); }
        if (ddlnameAdd3.SelectedIndex == -1) { ddlnameAdd3.SelectedIndex = 0; }
        if (ddlnameAdd3.SelectedValue.Length > 0) { lblNameAdd3.Text = ClsITFORM.GetAddressDetailByCode(CodeNo, Convert.ToInt32(ddlnameAdd3.SelectedValue.Length == 0 ? "0" : ddlnameAdd3.SelectedValue)); }
    }

    /// <summary>
    /// Maps codes 1 to 9 to fixed address-type names, for example 4 to "Godown". Any other code,
    /// including 0, negatives and 10 or more, returns the empty first entry.
    /// </summary>
    private string GetAddressTypeByCode(int AddrCode)
    {
        string[] AddrType = { "", "Head Office", "Registered Office", "Business", "Godown", "Factory", "Residential Address", "Present Address", "Branch Address", "Other Address" };
        if (AddrCode >= 1 & AddrCode <= 9) return AddrType[AddrCode];
        else return AddrType[0];
    }

    /// <summary>
    /// Reads the client master record for CodeNo and puts the Name into txtName and the CSTNO into
    /// txtregino2; if no row comes back, both boxes keep their current text.
    /// </summary>
    private void GetDataFromMaster()
    {
        string VRN;
        string CSTNO;
        string GetData = "Name";
        // Only the first row of the reader is examined.
        IDataReader IDR = new CalriMex.Pridedor().GetClientDetail(GetData, CodeNo, 0, true);
        if (IDR.Read())
        {
            string PName;
            string FName;

            string PaccNo = IDR["PaccNo"].ToString().Trim();
            string BName = IDR["Businessnm"].ToString().Trim();
            PName = IDR["Name"].ToString().Trim();
            // The relative's name is the father's for "M", the husband's for "F" (falling back to
            // the father's if that is blank), and empty for any other value.
            if (IDR["SEX"].ToString().Trim() == "M")
                FName = IDR["FName"].ToString().Trim();
            else if (IDR["SEX"].ToString().Trim() == "F")
            {
                FName = IDR["HName"].ToString().Trim();
                if (FName.Length <= 0)
                    FName = IDR["FName"].ToString().Trim();
            }
            else
                FName = "";
            VRN = IDR["VRN"].ToString().Trim();
            CSTNO = IDR["CSTNO"].ToString().Trim();

            txtName.Text = PName;
            txtregino2.Text = CSTNO;
        }
    }


    #region Load&Save_Data
    /// <summary>
    /// Fetches the saved record with query type 1, keyed by client, serial number, party and year.
    /// Each control is filled only when its column is non-empty, so blank columns leave the
    /// control's current value. The four labels are refreshed only when a row is returned;
    /// otherwise they keep what FillAddressDetail set.
    /// </summary>
    private void LoadData()
    {
        Function fn = new Function();
        Database fndatabase;
        // The connection is chosen by assessment year, so records are read from and written to
        // that year's database.
        fndatabase = fn.GetDatabaseConnection(0, Convert.ToInt32(AssYear));
        DbCommand dcmd = fndatabase.GetStoredProcCommand("usp_mpvat_Form3");

        fndatabase.AddInParameter(dcmd, "@qryType", System.Data.DbType.Int32, 1);
        fndatabase.AddInParameter(dcmd, "@ClientId", System.Data.DbType.String, Session["ClientId"].ToString());
        fndatabase.AddInParameter(dcmd, "@SrNo", System.Data.DbType.Int16, SrNo);
        fndatabase.AddInParameter(dcmd, "@PartyCode", System.Data.DbType.String, CodeNo);
        fndatabase.AddInParameter(dcmd, "@AssYear", System.Data.DbType.Int16, AssYear);
        // 2147483647 is int.MaxValue seconds, so in practice the command is never cut off by a
        // timeout.
        dcmd.CommandTimeout = 2147483647;
        DataSet dstemp = fndatabase.ExecuteDataSet(dcmd);
        if (dstemp.Tables.Count > 0)
        {
            if (dstemp.Tables[0].Rows.Count > 0)
            {
                // A DBNull column also gives "" from ToString, so null and empty columns are
                // treated the same.
                if (dstemp.Tables[0].Rows[0]["PaySrno"].ToString() != "")
                    txtpay_srNo.Text = dstemp.Tables[0].Rows[0]["PaySrno"].ToString();
                // The stored id must equal the value of an item added by FillAddressDetail;
                // ListControl throws ArgumentOutOfRangeException for a value that is not in a
                // non-empty list.
                if (dstemp.Tables[0].Rows[0]["AddId"].ToString().Length > 0)
                    ddlAdd.SelectedValue = dstemp.Tables[0].Rows[0]["AddId"].ToString();
                if (dstemp.Tables[0].Rows[0]["Date"].ToString() != "")
                    txtdate1.Text = dstemp.Tables[0].Rows[0]["Date"].ToString();
                if (dstemp.Tables[0].Rows[0]["Period"].ToString() != "")
                    txtperiod.Text = dstemp.Tables[0].Rows[0]["Period"].ToString();
                if (dstemp.Tables[0].Rows[0]["NumBed"].ToString() != "")
                    txtbedsNo.Text = dstemp.Tables[0].Rows[0]["NumBed"].ToString();
                if (dstemp.Tables[0].Rows[0]["Society"].ToString() != "")
                    txtsociety.Text = dstemp.Tables[0].Rows[0]["Society"].ToString();
                if (dstemp.Tables[0].Rows[0]["EmployeeNo"].ToString() != "")
                    txtemployee.Text = dstemp.Tables[0].Rows[0]["EmployeeNo"].ToString();
                if (dstemp.Tables[0].Rows[0]["WorkerNo"].ToString() != "")
                    txtworker.Text = dstemp.Tables[0].Rows[0]["WorkerNo"].ToString();
                if (dstemp.Tables[0].Rows[0]["GrossTurn"].ToString() != "")
                    txtGrossturn.Text = dstemp.Tables[0].Rows[0]["GrossTurn"].ToString();
                if (dstemp.Tables[0].Rows[0]["ThreeWh"].ToString() != "")
                    txt3wheeler.Text = dstemp.Tables[0].Rows[0]["ThreeWh"].ToString();
                if (dstemp.Tables[0].Rows[0]["FourWh"].ToString() != "")
                    txt4wheeler.Text = dstemp.Tables[0].Rows[0]["FourWh"].ToString();
                if (dstemp.Tables[0].Rows[0]["HeavyVehicle"].ToString() != "")
                    txtheavy.Text = dstemp.Tables[0].Rows[0]["HeavyVehicle"].ToString();
                if (dstemp.Tables[0].Rows[0]["IncomePYear"].ToString() != "")
                    txtincomPyear.Text = dstemp.Tables[0].Rows[0]["IncomePYear"].ToString();
                if (dstemp.Tables[0].Rows[0]["othName1"].ToString() != "")
                    txtothName1.Text = dstemp.Tables[0].Rows[0]["othName1"].ToString();
                if (dstemp.Tables[0].Rows[0]["othAdd1"].ToString() != "")
                    txtothAdd1.Text = dstemp.Tables[0].Rows[0]["othAdd1"].ToString();
                if (dstemp.Tables[0].Rows[0]["othSalary1"].ToString() != "")
                    txtothSalary1.Text = dstemp.Tables[0].Rows[0]["othSalary1"].ToString();
                if (dstemp.Tables[0].Rows[0]["othName2"].ToString() != "")
                    txtothName2.Text = dstemp.Tables[0].Rows[0]["othName2"].ToString();
                if (dstemp.Tables[0].Rows[0]["othAdd2"].ToString() != "")
                    txtothAdd2.Text = dstemp.Tables[0].Rows[0]["othAdd2"].ToString();
                if (dstemp.Tables[0].Rows[0]["othSalary2"].ToString() != "")
                    txtothSalary2.Text = dstemp.Tables[0].Rows[0]["othSalary2"].ToString();
                if (dstemp.Tables[0].Rows[0]["NameAddId1"].ToString().Length > 0)
                    ddlnameAdd1.SelectedValue = dstemp.Tables[0].Rows[0]["NameAddId1"].ToString();
                if (dstemp.Tables[0].Rows[0]["NameAddId2"].ToString().Length > 0)
                    ddlnameAdd2.SelectedValue = dstemp.Tables[0].Rows[0]["NameAddId2"].ToString();
                if (dstemp.Tables[0].Rows[0]["NameAddId3"].ToString().Length > 0)
                    ddlnameAdd3.SelectedValue = dstemp.Tables[0].Rows[0]["NameAddId3"].ToString();
                if (dstemp.Tables[0].Rows[0]["RegistraNo"].ToString().Length > 0)
                    txtregino1.Text = dstemp.Tables[0].Rows[0]["RegistraNo"].ToString();

                // After the selections are restored, each label is looked up again so it shows the
                // saved address rather than the first one.
                if (ddlAdd.SelectedIndex == -1) { ddlAdd.SelectedIndex = 0; }
                lblAdd.Text = ClsITFORM.GetAddressDetailByCode(CodeNo, Convert.ToInt32(ddlAdd.SelectedValue.Length == 0 ? "0" : ddlAdd.SelectedValue));
                if (ddlnameAdd1.SelectedIndex == -1) { ddlnameAdd1.SelectedIndex = 0; }
                lblNameAdd1.Text = ClsITFORM.GetAddressDetailByCode(CodeNo, Convert.ToInt32(ddlnameAdd1.SelectedValue.Length == 0 ? "0" : ddlnameAdd1.SelectedValue));
                if (ddlnameAdd2.SelectedIndex == -1) { ddlnameAdd2.SelectedIndex = 0; }
                lblNameAdd2.Text = ClsITFORM.GetAddressDetailByCode(CodeNo, Convert.ToInt32(ddlnameAdd2.SelectedValue.Length == 0 ? "0" : ddlnameAdd2.SelectedValue));
                if (ddlnameAdd3.SelectedIndex == -1) { ddlnameAdd3.SelectedIndex = 0; }
                lblNameAdd3.Text = ClsITFORM.GetAddressDetailByCode(CodeNo, Convert.ToInt32(ddlnameAdd3.SelectedValue.Length == 0 ? "0" : ddlnameAdd3.SelectedValue));
            }
        }
    }

    /// <summary>
    /// Collects every field, turning blank text boxes and empty selections into null rather than
    /// "", and sends them with query type 2. The procedure's first returned cell is then kept as
    /// the record's serial number.
    /// </summary>
    private void SaveData()
    {
        string RegistNoNoc = null;
        string NameAddTypeNoc3 = null;
        string NameAddIdNoc3 = null;
        string NameAddTypeNoc2 = null;
        string NameAddIdNoc2 = null;
        string NameAddTypeNoc1 = null;
        string NameAddIdNoc1 = null;
        string OthSalary2 = null;
        string Other_Address2 = null;
        string Other_Name2 = null;
        string Other_Salary1 = null;
        string Other_Address1 = null;
        string Other_Name1 = null;
        string IncomePrivYear = null;
        string HeavyVehicle = null;
        string FourWheeler = null;
        string ThreeWheeler = null;
        string Gross_Turnover = null;
        string NoOfWorker = null;
        string NoOfEmployee = null;
        string Society = null;
        string NumbOfBeds = null;
        // This local shadows the Period field, so @Period carries the text box value, not the
        // session value.
        string Period = null;
        string Date = null;
        string AddType = null;
        string AddId = null;
        string Pay_SrNo = null;

        if (txtpay_srNo.Text != "")
            Pay_SrNo = txtpay_srNo.Text;
        // AddId and AddType both take the same selected value, as do each of the three NameAddId
        // and NameAddType pairs below.
        if (ddlAdd.SelectedValue.ToString() != "")
            AddId = ddlAdd.SelectedValue.ToString();
        if (ddlAdd.SelectedValue.ToString() != "")
            AddType = ddlAdd.SelectedValue.ToString();
        if (txtdate1.Text != "")
            Date = txtdate1.Text;
        if (txtperiod.Text != "")
            Period = txtperiod.Text;
        if (txtbedsNo.Text != "")
            NumbOfBeds = txtbedsNo.Text;
        if (txtsociety.Text != "")
            Society = txtsociety.Text;
        if (txtemployee.Text != "")
            NoOfEmployee = txtemployee.Text;
        if (txtworker.Text != "")
            NoOfWorker = txtworker.Text;
        if (txtGrossturn.Text != "")
            Gross_Turnover = txtGrossturn.Text;
        if (txt3wheeler.Text != "")
            ThreeWheeler = txt3wheeler.Text;
        if (txt4wheeler.Text != "")
            FourWheeler = txt4wheeler.Text;
        if (txtheavy.Text != "")
            HeavyVehicle = txtheavy.Text;
        if (txtincomPyear.Text != "")
            IncomePrivYear = txtincomPyear.Text;
        if (txtothName1.Text != "")
            Other_Name1 = txtothName1.Text;
        if (txtothAdd1.Text != "")
            Other_Address1 = txtothAdd1.Text;
        if (txtothSalary1.Text != "")
            Other_Salary1 = txtothSalary1.Text;
        if (txtothName2.Text != "")
            Other_Name2 = txtothName2.Text;
        if (txtothAdd2.Text != "")
            Other_Address2 = txtothAdd2.Text;
        if (txtothSalary2.Text != "")
            OthSalary2 = txtothSalary2.Text;
        if (ddlnameAdd1.SelectedValue.ToString() != "")
            NameAddIdNoc1 = ddlnameAdd1.SelectedValue.ToString();
        if (ddlnameAdd1.SelectedValue.ToString() != "")
            NameAddTypeNoc1 = ddlnameAdd1.SelectedValue.ToString();
        if (ddlnameAdd2.SelectedValue.ToString() != "")
            NameAddIdNoc2 = ddlnameAdd2.SelectedValue.ToString();
        if (ddlnameAdd2.SelectedValue.ToString() != "")
            NameAddTypeNoc2 = ddlnameAdd2.SelectedValue.ToString();
        if (ddlnameAdd3.SelectedValue.ToString() != "")
            NameAddIdNoc3 = ddlnameAdd3.SelectedValue.ToString();
        if (ddlnameAdd3.SelectedValue.ToString() != "")
            NameAddTypeNoc3 = ddlnameAdd3.SelectedValue.ToString();
        if (txtregino1.Text != "")
            RegistNoNoc = txtregino1.Text;
        Function fn = new Function();
        Database fndatabase;
        fndatabase = fn.GetDatabaseConnection(0, Convert.ToInt32(AssYear));
        DbCommand dcmd = fndatabase.GetStoredProcCommand("usp_mpvat_Form3");

        // Query type 2 selects the save branch of the same procedure that LoadData calls with type
        // 1.
        fndatabase.AddInParameter(dcmd, "@qryType", System.Data.DbType.Int32, 2);
        fndatabase.AddInParameter(dcmd, "@ClientId", System.Data.DbType.String, Session["ClientId"].ToString());
        fndatabase.AddInParameter(dcmd, "@PaySrno", System.Data.DbType.String, Pay_SrNo);
        fndatabase.AddInParameter(dcmd, "@AddId", System.Data.DbType.String, AddId);
        fndatabase.AddInParameter(dcmd, "@AddType", System.Data.DbType.String, AddType);
        fndatabase.AddInParameter(dcmd, "@date", System.Data.DbType.String, Date);
        fndatabase.AddInParameter(dcmd, "@Period", System.Data.DbType.String, Period);
        fndatabase.AddInParameter(dcmd, "@NumBed", System.Data.DbType.String, NumbOfBeds);
        fndatabase.AddInParameter(dcmd, "@Society", System.Data.DbType.String, Society);
        fndatabase.AddInParameter(dcmd, "@EmployeeNo", System.Data.DbType.String, NoOfEmployee);
        fndatabase.AddInParameter(dcmd, "@WorkerNo", System.Data.DbType.String, NoOfWorker);
        // Text is bound to a Decimal parameter, so the gross turnover box must hold a number for
        // the call to succeed.
        fndatabase.AddInParameter(dcmd, "@GrossTurn", System.Data.DbType.Decimal, Gross_Turnover);
        fndatabase.AddInParameter(dcmd, "@ThreeWh", System.Data.DbType.String, ThreeWheeler);
        fndatabase.AddInParameter(dcmd, "@FourWh", System.Data.DbType.String, FourWheeler);
        fndatabase.AddInParameter(dcmd, "@HeavyVehicle", System.Data.DbType.String, HeavyVehicle);
        fndatabase.AddInParameter(dcmd, "@IncomePYear", System.Data.DbType.String, IncomePrivYear);
        fndatabase.AddInParameter(dcmd, "@othName1", System.Data.DbType.String, Other_Name1);
        fndatabase.AddInParameter(dcmd, "@othAdd1", System.Data.DbType.String, Other_Address1);
        fndatabase.AddInParameter(dcmd, "@othSalary1", System.Data.DbType.String, Other_Salary1);
        fndatabase.AddInParameter(dcmd, "@othName2", System.Data.DbType.String, Other_Name2);
        fndatabase.AddInParameter(dcmd, "@othAdd2", System.Data.DbType.String, Other_Address2);
        fndatabase.AddInParameter(dcmd, "@othSalary2", System.Data.DbType.String, OthSalary2);
        fndatabase.AddInParameter(dcmd, "@NameAddId1", System.Data.DbType.String, NameAddIdNoc1);
        fndatabase.AddInParameter(dcmd, "@NameAddType1", System.Data.DbType.String, NameAddTypeNoc1);
        fndatabase.AddInParameter(dcmd, "@NameAddId2", System.Data.DbType.String, NameAddIdNoc2);
        fndatabase.AddInParameter(dcmd, "@NameAddType2", System.Data.DbType.String, NameAddTypeNoc2);
        fndatabase.AddInParameter(dcmd, "@NameAddId3", System.Data.DbType.String, NameAddIdNoc3);
        fndatabase.AddInParameter(dcmd, "@NameAddType3", System.Data.DbType.String, NameAddTypeNoc3);
        fndatabase.AddInParameter(dcmd, "@RegistraNo", System.Data.DbType.String, RegistNoNoc);
        // The current SrNo, 0 for a record not yet saved, tells the procedure which record this
        // save belongs to.
        fndatabase.AddInParameter(dcmd, "@SrNo", System.Data.DbType.Int16, SrNo);
        fndatabase.AddInParameter(dcmd, "@PartyCode", System.Data.DbType.String, CodeNo);
        fndatabase.AddInParameter(dcmd, "@AssYear", System.Data.DbType.Int16, AssYear);
        // The user id string is sent as a 16-bit integer, so it must be numeric and within -32768
        // to 32767.
        fndatabase.AddInParameter(dcmd, "@UserId", System.Data.DbType.Int16, UserId);
        dcmd.CommandTimeout = 2147483647;
        DataSet dstemp = fndatabase.ExecuteDataSet(dcmd);
        // Storing the returned serial in session lets the next Page_Load read it into SrNo, so
        // LoadData fetches this same record.
        if (dstemp.Tables.Count > 0)
            Session["EditSrNo"] = dstemp.Tables[0].Rows[0][0].ToString();
    }
    #endregion
    #region EventHandlerSection
    /// <summary>
    /// Saves the form and goes to the address master page, via CallAddAdr.
    /// </summary>
    protected void btlAdd_Click(object sender, EventArgs e)
    {
        CallAddAdr();
    }

    /// <summary>
    /// Saves before leaving; Response.Redirect(string) ends the response, so no code after it runs.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/ITForms/Default.aspx");
    }
    /// <summary>
    /// All three name-address buttons behave exactly like btlAdd.
    /// </summary>
    protected void btnNameAdd1_Click(object sender, EventArgs e)
    {
        CallAddAdr();
    }

    protected void btnNameAdd2_Click(object sender, EventArgs e)
    {
        CallAddAdr();
    }

    protected void btnNameAdd3_Click(object sender, EventArgs e)
    {
        CallAddAdr();
    }
    #endregion

    /// <summary>
    /// Saves first so the entries survive leaving the page, then opens the address master with the
    /// party code and a GoToPage return path. When the user comes back, Page_Load runs as a first
    /// request: it refills the dropdowns, which now include any new address, and LoadData restores
    /// the saved values through the EditSrNo that SaveData set.
    /// </summary>
    protected void CallAddAdr()
    {
        SaveData();
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + CodeNo + "&GoToPage=~/ITFORMS/MPVAT/Form03.aspx");
    }
}
