/*
 * Edits the applicant part of an MP VAT Form 1: the name, two address drop-downs with read-only
 * address text, a status, an employer class and a text field. Page_Load reads session values,
 * opens the database for the year and attaches client-side change handlers. On the first request
 * it fills both drop-downs, loads any saved form row, then takes the name from the client master.
 * SaveData writes the controls back through the same stored procedure and keeps the returned
 * serial in session, and each button saves before it redirects.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using ITForms;

public partial class ITFORMS_MP_Vat_Form1 : System.Web.UI.Page
{
    private Database DbCon;
    string TemplateData = "";
    private DataSet ds1 = new DataSet();
    private string CodeNo;
    String Addr = "";
    String Email = "";
    String MNO = "";
    String PHNOR = "";
    private int AssYear, Period, SrNo;
    private string UserId;
    private string PartyCode, PHNO;
    /// <summary>
    /// The session keys ItPartyCode, ITAssYear and ITUserId must exist. Period falls back to 1 and
    /// SrNo to 0 when their keys are missing.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        if (Session["Period"] != null)
        {
            Period = Convert.ToInt32(Session["Period"].ToString());
        }
        else
            Period = 1;
        if(Session["EditSrNo"] != null)
        {
            SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
            
        }
        else
            SrNo = 0;

        PartyCode = CodeNo;
        UserId = Session["ITUserId"].ToString();
        // DbCon is created on every request, postbacks included, because SaveData runs during
        // button postbacks and needs it.
        DbCon = new CalriMex.Function.Function().GetDatabaseConnection(0, Convert.ToInt32(AssYear.ToString()));
        // Each onchange handler passes the drop-down and the client id of the text box that shows
        // its address.
        DdlAdd.Attributes.Add("onchange", "return GetClientAddressInTextBox(this," + TxtRead1.ClientID + ")");
        Ddl_2NameAdd.Attributes.Add("onchange", "return GetClientAddressInTextBox(this," + TxtRead4.ClientID + ")");
        // FillAddressDetail must run first so the drop-downs hold items before DataLoad selects
        // saved values. GetDataFromMaster runs last, so a master name found for the client
        // replaces the saved NameApp in TxtName.
        if (!IsPostBack)
        {
            FillAddressDetail();
            DataLoad();
            GetDataFromMaster();
        }
    }

    private void DataLoad()
    {
        
        // Query type 1 reads the saved form row for the client, serial, party and year. The
        // timeout is set to the largest Int32 value, so a long read is not cut off by the default
        // wait.
        DbCommand dcmd = DbCon.GetStoredProcCommand("usp_MPVAT_Form1");
        DbCon.AddInParameter(dcmd, "@qryType", System.Data.DbType.Int32, 1);
        DbCon.AddInParameter(dcmd, "@ClientId", System.Data.DbType.String, Session["ClientId"].ToString());
        DbCon.AddInParameter(dcmd, "@SrNo", System.Data.DbType.Int16, SrNo);
        DbCon.AddInParameter(dcmd, "@PartyCode", System.Data.DbType.String, CodeNo);
        DbCon.AddInParameter(dcmd, "@AssYear", System.Data.DbType.Int16, AssYear);
        dcmd.CommandTimeout = Int32.MaxValue;
        DataSet DS = DbCon.ExecuteDataSet(dcmd);
        if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
        {
            if (DS.Tables[0].Rows[0]["NameApp"] != "")
                TxtName.Text = Convert.ToString(DS.Tables[0].Rows[0]["NameApp"]);
            // AddId and AddType both set the selection of DdlAdd, so when both columns hold values
            // the AddType value is left selected. NameAddId and NameAddType do the same for
            // Ddl_2NameAdd. The "########" format prints the integer without leading zeros, so 5
            // gives "5".
            if (DS.Tables[0].Rows[0]["AddId"].ToString().Length > 0)
                DdlAdd.SelectedValue = (Convert.ToInt32(DS.Tables[0].Rows[0]["AddId"])).ToString("########");
            if (DS.Tables[0].Rows[0]["AddType"].ToString().Length > 0)
                DdlAdd.SelectedValue = (Convert.ToInt16(DS.Tables[0].Rows[0]["AddType"])).ToString("########");
            if (DS.Tables[0].Rows[0]["Status"].ToString().Length > 0)
                Ddl_Status.SelectedValue = (Convert.ToInt16(DS.Tables[0].Rows[0]["Status"])).ToString("########");
            if (DS.Tables[0].Rows[0]["EmpCls"].ToString().Length > 0)
                Ddl_EmpCls.SelectedValue = (Convert.ToInt16(DS.Tables[0].Rows[0]["EmpCls"])).ToString("########");
            if (DS.Tables[0].Rows[0]["VKAdhiniyam"].ToString() != "")
                txt_VKA.Text = Convert.ToString(DS.Tables[0].Rows[0]["VKAdhiniyam"]);
            if (DS.Tables[0].Rows[0]["NameAddId"].ToString().Length > 0)
                Ddl_2NameAdd.SelectedValue = (Convert.ToInt32(DS.Tables[0].Rows[0]["NameAddId"])).ToString("########");
            if (DS.Tables[0].Rows[0]["NameAddType"].ToString().Length > 0)
                Ddl_2NameAdd.SelectedValue = (Convert.ToInt32(DS.Tables[0].Rows[0]["NameAddType"])).ToString("########");
        
        // These steps run only when a saved row was found. A missing selection falls back to the
        // first item, and an empty value is sent to the helper as address type 0.
        if (DdlAdd.SelectedIndex == -1)
            DdlAdd.SelectedIndex = 0;
        TxtRead1.Text = ClsITFORM.GetAddressDetailByCode(CodeNo, Convert.ToInt32((DdlAdd.SelectedValue.Length == 0) ? "0" : DdlAdd.SelectedValue));

        if (Ddl_2NameAdd.SelectedIndex == -1)
            Ddl_2NameAdd.SelectedIndex = 0;
        TxtRead4.Text = ClsITFORM.GetAddressDetailByCode(CodeNo, Convert.ToInt32((Ddl_2NameAdd.SelectedValue.Length == 0) ? "0" : Ddl_2NameAdd.SelectedValue));

        }
    
    }

    /// <summary>
    /// Query type 2 writes the form. The Id and Type parameters both take the same drop-down value.
    /// Any exception is passed on to the caller, so the calling button does not redirect.
    /// </summary>
    private void SaveData()
    {
        try
        {
            string NameAddType = null;
            string NameAddId = null;
            string VKAdhiniyam = null;
            string EmpCls= null;
            string Status = null;
            string AddType = null;
            string AddId = null;
            string NameApp = null;
            // Empty text and missing selections stay null, so the procedure receives null for
            // those fields.
            if (TxtName.Text != "")
                NameApp = TxtName.Text;
            if (DdlAdd.SelectedItem != null)
            {
                AddId = DdlAdd.SelectedValue;
                AddType = DdlAdd.SelectedValue;
            }
            if (Ddl_Status.SelectedItem != null)
                Status = Ddl_Status.SelectedValue;
            if (Ddl_EmpCls.SelectedItem != null)
                EmpCls = Ddl_EmpCls.SelectedValue;
            if (txt_VKA.Text != "")
                VKAdhiniyam = txt_VKA.Text;
            if (Ddl_2NameAdd.SelectedItem != null)
            {
                NameAddId = Ddl_2NameAdd.SelectedValue;
                NameAddType = Ddl_2NameAdd.SelectedValue;
            }
            
            DbCommand dcmd = DbCon.GetStoredProcCommand("usp_MPVAT_Form1");
            DbCon.AddInParameter(dcmd, "@qryType", System.Data.DbType.Int32, 2);
            DbCon.AddInParameter(dcmd, "@ClientId", System.Data.DbType.String, Session["ClientId"].ToString());
            DbCon.AddInParameter(dcmd, "@NameApp", System.Data.DbType.String, NameApp);
            // String values go into Int32 and Int16 parameters, so each must hold a number within
            // its type's range when the command runs. UserId is sent as Int16 and must meet the
            // same condition.
            DbCon.AddInParameter(dcmd, "@AddId", System.Data.DbType.Int32, AddId);
            DbCon.AddInParameter(dcmd, "@AddType", System.Data.DbType.Int16, AddType);
            DbCon.AddInParameter(dcmd, "@Status", System.Data.DbType.Int32, Status);
            DbCon.AddInParameter(dcmd, "@EmpCls ", System.Data.DbType.Int16, EmpCls);
            DbCon.AddInParameter(dcmd, "@VKAdhiniyam", System.Data.DbType.String, VKAdhiniyam);
            DbCon.AddInParameter(dcmd, "@NameAddId", System.Data.DbType.Int32, NameAddId);
            DbCon.AddInParameter(dcmd, "@NameAddType", System.Data.DbType.Int16, NameAddType);
            DbCon.AddInParameter(dcmd, "@SrNo", System.Data.DbType.Int16, SrNo);
            DbCon.AddInParameter(dcmd, "@PartyCode", System.Data.DbType.String, CodeNo);
            DbCon.AddInParameter(dcmd, "@AssYear", System.Data.DbType.Int16, AssYear);
            DbCon.AddInParameter(dcmd, "@UserId", System.Data.DbType.Int16, UserId);
            dcmd.CommandTimeout = Int32.MaxValue;
            DataSet dsResult = DbCon.ExecuteDataSet(dcmd);
            // The code expects a row in the first returned table. Its first value becomes
            // EditSrNo, so later loads of the page edit the same record.
            if (dsResult.Tables.Count > 0)
                Session["EditSrNo"] = dsResult.Tables[0].Rows[0][0].ToString();
        }
       
        catch (Exception ex)
        {
            string str = ex.Message;
            throw;
        }
    }

    /// <summary>
    /// Saving first keeps the current input and serial before the user leaves for the address
    /// master, whose GoToPage points back to Form01.
    /// </summary>
    protected void btn_Add_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + CodeNo +
            "&GoToPage=~/ITFORMS/MPVAT/Form01.aspx");
    }
    protected void btn_namAdd_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + CodeNo +
            "&GoToPage=~/ITFORMS/MPVAT/Form01.aspx");
    }
    /// <summary>
    /// The form is saved before the user is returned to the ITForms default page.
    /// </summary>
    protected void btn_Exit_Click1(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/ITForms/Default.aspx");
    }
    /// <summary>
    /// Each row adds one item to both drop-downs, with AddressId_Type as the text and AddressTyp as
    /// the value, so the two lists are identical. Each text box then gets the address for its first
    /// item, but only when that value is non-empty.
    /// </summary>
    private void FillAddressDetail()
    {
        System.Data.DataTable objCus = ClsITFORM.FillAddressDetail(Session["ClientId"].ToString());
        for (int i = 0; i < objCus.Rows.Count; i++)
        {
            String _field1 = objCus.Rows[i]["AddressTyp"].ToString();
            String _field0 = objCus.Rows[i]["AddressId_Type"].ToString();
            DdlAdd.Items.Add(new System.Web.UI.WebControls.ListItem(_field0, _field1.ToString()));
            Ddl_2NameAdd.Items.Add(new System.Web.UI.WebControls.ListItem(_field0, _field1.ToString()));
        }
        if (DdlAdd.SelectedIndex == -1)
            DdlAdd.SelectedIndex = 0;
        if (DdlAdd.SelectedValue.Length > 0)
            TxtRead1.Text = ClsITFORM.GetAddressDetailByCode(CodeNo, Convert.ToInt32(DdlAdd.SelectedValue));

        if (Ddl_2NameAdd.SelectedIndex == -1)
            Ddl_2NameAdd.SelectedIndex = 0;
        if (Ddl_2NameAdd.SelectedValue.Length > 0)
            TxtRead4.Text = ClsITFORM.GetAddressDetailByCode(CodeNo, Convert.ToInt32(Ddl_2NameAdd.SelectedValue));
        
    }
    /// <summary>
    /// Codes 1 to 9 map by array index to fixed type names, so 4 gives "Godown". Any other code,
    /// such as 12, returns the array's first entry.
    /// </summary>
    private string GetAddressTypeByCode(int AddrCode)
    {
        string[] strAddressType = { "", "Head Office", "Registered Office", "Business", "Godown", "Factory", "Residential Address", "Present Address", "Branch Address", "Other Address" };
        if ((AddrCode >= 1) && (AddrCode <= 9))
            return strAddressType[AddrCode];
        else
            return strAddressType[0];
    }
    /// <summary>
    /// The client master is read by code. When no row comes back nothing changes, and the reader is
    /// closed in both cases.
    /// </summary>
    private void GetDataFromMaster()
    {
        System.Data.IDataReader rd;
        rd = new CalriMex.Pridedor().GetClientDetail("Name", CodeNo, 0, true);
        if (rd.Read())
        {
            string _Name = "";
            string _HusbandName = "";
            String _BankCode = rd["PaccNo"].ToString().Trim();
            String _Businessnm = rd["Businessnm"].ToString().Trim();
            _Name = rd["Name"].ToString().Trim();

            // For SEX "M" the FName value is taken. For "F" HName is taken, or FName when HName is
            // empty; any other value leaves the name empty.
            if (rd["SEX"].ToString().Trim() == "M")
            {
                _HusbandName = rd["FName"].ToString().Trim();
            }
            else if (rd["SEX"].ToString().Trim() == "F")
            {
                _HusbandName = rd["HName"].ToString().Trim();
                if (_HusbandName.Length <= 0)
                {
                    _HusbandName = rd["FName"].ToString().Trim();
                }
            }

            string _VATNO = rd["VRN"].ToString().Trim();
            string _CSTNO = rd["CSTNO"].ToString().Trim();
            
              // Both TxtName and TxtRead2 receive the trimmed master name.
              TxtName.Text = _Name;
            TxtRead2.Text = _Name;
        }
        rd.Close();
    }

    /// <summary>
    /// The fields PHNO, MNO, Email and PHNOR are cleared first, so nothing carries over from an
    /// earlier call. The address parts are joined with ", " in the order flat, house, building,
    /// street, area, post office, taluka, city, district, state, with no separator after state. For
    /// example, flat "12", city "Indore" and state "M.P." give "12, Indore, M.P.". The result goes
    /// into Addr and is not returned.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrType)
    {
        string Addrcode = "0";

        DataSet ds = new DataSet();
        PHNOR = "";
        PHNO = "";
        MNO = "";
        Email = "";
        System.Data.IDataReader rd;
        string Address = "";
        rd = new CalriMex.Pridedor().GetClientDetailAddress("Address", ClintId, Convert.ToInt32(Addrcode), Convert.ToInt32(AddrType), true);
        
        if (rd.Read())
        {
            if (rd["flatno"].ToString().Trim() != "")
                Address = Address + rd["flatno"].ToString().Trim() + ", ";
            if (rd["hno"].ToString().Trim() != "")
                Address = Address + rd["hno"].ToString().Trim() + ", ";
            if (rd["bunm"].ToString().Trim() != "")
                Address = Address + rd["bunm"].ToString().Trim() + ", ";
            if (rd["street"].ToString().Trim() != "")
                Address = Address + rd["street"].ToString().Trim() + ", ";
            if (rd["area"].ToString().Trim() != "")
                Address = Address + rd["area"].ToString().Trim() + ", ";
            if (rd["postoffice"].ToString().Trim() != "")
                Address = Address + rd["postoffice"].ToString().Trim() + ", ";
            if (rd["taluka"].ToString().Trim() != "")
                Address = Address + rd["taluka"].ToString().Trim() + ", ";
            if (rd["city"].ToString().Trim() != "")
                Address = Address + rd["city"].ToString().Trim() + ", ";
            // Phone1 and Phone2 are joined with a space when either is set, the mobile number gets
            // a trailing space, and the two mail ids are joined with a space.
            if ((rd["Phone1"].ToString().Trim() != "") || (rd["Phone2"].ToString().Trim() != ""))
                PHNO = PHNO + rd["Phone1"].ToString().Trim() + " " + rd["Phone2"].ToString().Trim();
            if ((rd["Mobile"].ToString().Trim() != ""))
                MNO = MNO + rd["Mobile"].ToString().Trim() + " ";
            if ((rd["MailId1"].ToString().Trim() != "") || (rd["MailId2"].ToString().Trim() != ""))
                Email = Email + rd["MailId1"].ToString().Trim() + " " + rd["MailId2"].ToString().Trim();
            if (rd["district"].ToString().Trim() != "")
                Address = Address + rd["district"].ToString().Trim() + ", ";
            if (rd["state"].ToString().Trim() != "")
                Address += rd["state"].ToString().Trim();
            rd.Close();

        }
        Addr = Address;
        // A second read with address code 7 for the same type supplies only PHNOR, taken from its
        // two phone numbers.
        rd = new CalriMex.Pridedor().GetClientDetailAddress("Address", ClintId,7, Convert.ToInt32(AddrType), true);
        Address = "";
        if (rd.Read())
        {
            if ((rd["Phone1"].ToString().Trim() != "") || (rd["Phone2"].ToString().Trim() != ""))
                PHNOR = rd["Phone1"].ToString().Trim() + " " + rd["Phone2"].ToString().Trim();

            rd.Close();
        }
    }
    
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
}
