/*
 * Backs a document-editing page that loads form format data together with client details. On the
 * first request Page_Load copies user, party, format and software values from session into hidden
 * fields and reads the VAT state id from the default setting of user 1. It then loads either a
 * saved record (when the serial number is above zero) or the bare format, and passes the dataset
 * to getTempData. The lookup helpers fill the many private string fields: client name and status,
 * addresses and contacts for each address type, and up to six signatories from a second database.
 * Exit runs the client-side SaveDocument(1) first, then sets ITNotAutosave to 1 and returns to
 * Default.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ITForms;
using CalriMex;
using CalriMex.CommFunctions;


public partial class ITForms_FrmEditDocAx : ITForms_ajaxofficeeditor
{
    /// <summary>
    /// Created again on every request in Page_Load, so postback handlers have it too.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL dcn;
    /// <summary>
    /// These fields start empty and are set by the lookup methods below. A field whose source value
    /// is blank keeps its default.
    /// </summary>
    private string UserName = "";
    /// <summary>
    /// Starts as three spaces and is replaced only when the client record has a birth date.
    /// </summary>
    private string age = "   ";
    /// <summary>
    /// Overwritten in GetVat01B by the first column of the first row of the permanent-info query,
    /// when that query returns a row.
    /// </summary>
    private string sage = " "; //Spouse Age
    private string BussName = "";
    private string UserAddr = "";
    private string UserCity = "";
    private string UserPan = "";
    private string AssYear = "";
    private string UserWard = "";
    private string UserPin = "";

    /// <summary>
    /// Holds the post office of the last address type read that has one.
    /// </summary>
    private string PO = "";   //Post Office
    private string AssYr = "";

    private string FIRMNAME = "";

    private string SYSDATE = "";


    private string TIN = "";
    private string SNAME = ""; //(SHRI/SMT) & SONDAU
    private string STATUS = "";
    /// <summary>
    /// Set from address type 4 in GetAddressDetailByCode.
    /// </summary>
    private string PRADDR = "";//Residence Address
    private string PRPIN = ""; // Residence pin
    private string SignName = "";
    private string SignFather = "";
    private string SignStaus = "";
    private string ASS_STATUS = ""; //"Status of Assesse";

    private string SONDAU = "";

    private string SEX = "";
    /// <summary>
    /// Holds the raw two-digit status code (for example "01") as read from the client record.
    /// </summary>
    private string status_id = ""; //based on Status under pan detail

    /// <summary>
    /// Set from address type 7. BADDR and BPIN come from type 3, and REGADDR and REGPIN from type
    /// 2.
    /// </summary>
    private string PMADDR = ""; //Permanent Address
    private string PMPIN = ""; // Permanent pin
    private string BADDR = "";//Business Address
    private string BPIN = ""; // Bussiness Pin
    private string REGADDR = ""; //Registered Address
    private string REGPIN = ""; // Registered Pin


    /// <summary>
    /// Contact fields accumulate across all eight address types read by GetAddressDetailByCode.
    /// </summary>
    private string PHNO = "";
    private string MOBNO = "";
    private string EMAIL = "";
    private string FAXNO = "";
    private string UserSTCNo = "";
    private string UserService = "";//POST\DESIGNATION is receiver is Govt Employees
    private string SRVDIVISION = "";
    private string SRVCOMM = "";
    /// <summary>
    /// Signatory slots 1 to 6 take rows 0 to 5 of the signatory table in GetVat01B. Slots with no
    /// matching row stay empty.
    /// </summary>
    private string SignName_1 = "";
    private string SignName_2 = "";
    private string SignName_3 = "";
    private string SignStaus_1 = "";
    private string SignStaus_2 = "";
    private string SignStaus_3 = "";
    private string SignAddr_1 = "";
    private string SignAddr_2 = "";
    private string SignAddr_3 = "";
    private string SignDOB_1 = "";
    private string SignDOB_2 = "";
    private string SignDOB_3 = "";

    private string SignName_4 = "";
    private string SignName_5 = "";
    private string SignName_6 = "";
    private string SignStaus_4 = "";
    private string SignStaus_5 = "";
    private string SignStaus_6 = "";
    private string SignAddr_4 = "";
    private string SignAddr_5 = "";
    private string SignAddr_6 = "";
    private string SignDOB_4 = "";
    private string SignDOB_5 = "";
    private string SignDOB_6 = "";
    /// <summary>
    /// Stays "0" unless the first-request branch of Page_Load reads vatId from the default setting.
    /// </summary>
    private string VatStateId = "0";

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        // The onclick returns the result of SaveDocument(1), so a false result cancels the submit
        // and ButtonExit_Click only runs when the browser lets the postback go ahead.
        ButtonExit.Attributes.Add("onclick", "return SaveDocument(1);");
        
        if (!IsPostBack)
        {
            // Marks autosave as allowed while the page is open; ButtonExit_Click sets the flag to
            // "1".
            Session["ITNotAutosave"] = "0";
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();
            HdnFormatName.Value = Session["itFormatName"].ToString();
            CalriMex.CommFunctions.sSoftwares Soft;
            // SoftNo holds an enum value. Its numeric form goes to HdnSoftId, which the stored
            // procedures receive, and its name goes to HdnSoft.
            Soft = (CalriMex.CommFunctions.sSoftwares)Session["SoftNo"];
            int SoftId = Convert.ToInt32(Soft);
            HdnSoftId.Value = SoftId.ToString();
            HdnSoft.Value = Session["SoftNo"].ToString();
            // An empty user id becomes "0", so the later queries get a numeric value.
            if (HdnUserId.Value == "") HdnUserId.Value = "0";
            // Session UserId is set to 1 every time before the defaults are read, so the VAT id
            // always comes from user 1's default setting.
            Session["UserId"] = "1";
            System.Data.DataRow drset = UserPermission.DefaultSetting(Convert.ToInt32(Session["UserId"].ToString()));
            VatStateId = drset["vatId"].ToString();

            // A positive serial number opens the saved record, while 0 or a negative value opens
            // the bare format. A non-numeric value throws here.
            if (Convert.ToInt32(HdnSrNo.Value) > 0)
                openOldForm();
            else
                openNewForm();
        }
    }
    private void openOldForm()
    {
        // FType 1 asks for the data saved for this party, user and serial number. A null result
        // leaves the page unfilled.
        System.Data.DataSet ds = dcn.FillDataset("usp_itf_GetFormatData", "@FType~@FormName~@PartyCode~@UserId~@Srno~@SoftId", new object[] { 1, HdnFormatName.Value, HdnPartyCode.Value, HdnUserId.Value, HdnSrNo.Value, HdnSoftId.Value });
        if (ds != null)
            getTempData(ds, false);
    }

    private void openNewForm()
    {
        // FType 0 passes only the format name and software id, and getTempData receives true here
        // where openOldForm passes false.
        System.Data.DataSet ds = dcn.FillDataset("usp_itf_GetFormatData", "@FType~@FormName~@SoftId", new object[] { 0, HdnFormatName.Value, HdnSoftId.Value });
        if (ds != null)
            getTempData(ds, true);
    }

    private void GetVat01B()
    {
        int AssesYear = Convert.ToInt32(HdnAssYear.Value);
        // Runs only when IsDataBaseExist reports a database for the assessment year and id 61.
        // Otherwise every field this method sets keeps its value.
        if (ClsITFORM.IsDataBaseExist(Convert.ToInt32(AssesYear), 61))
        {
            CalriMex.CommFunctions.dataConnSQL newDcn = new CalriMex.CommFunctions.dataConnSQL(61, AssesYear);
            // The first row's SRNO from query type 11 picks which record query type 7 returns;
            // nothing is loaded if query type 11 returns no rows.
            DataTable dtAx = newDcn.FillDataset("usp_rvt_01", "@QryType~@CLIENTID", new object[] { 11, HdnPartyCode.Value }).Tables[0];
            if (dtAx.Rows.Count == 0)
                return;
            string AX = dtAx.Rows[0]["SRNO"].ToString();

            DataSet ds = newDcn.FillDataset("usp_rvt_01", "@QryType~@CLIENTID~@UserId~@SrNO", new object[] { 7, HdnPartyCode.Value, 0, AX });
            DataSet dsInfo = newDcn.FillDataset("usp_rvt_PermanentInfo", "@QryType~@CLIENTID", new object[] { 12, HdnPartyCode.Value });

            // sage changes only if the permanent-info query returns at least one row.
            if (dsInfo.Tables[0].Rows.Count > 0)
                sage = dsInfo.Tables[0].Rows[0][0].ToString();
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {

                // addrId stays 0 for an empty addressid. The same variable is reused for each
                // signatory, so a signatory row with an empty addressid gets the address of the
                // row before it, or of the main record for the first row.
                int addrId = 0;
                if (ds.Tables[0].Rows[0]["addressid"].ToString() != "")
                    addrId = Convert.ToInt32(ds.Tables[0].Rows[0]["addressid"]);
                UserAddr = ClsITFORM.GetAddressByAddrID(addrId, HdnPartyCode.Value);



                // Table 2 of the query-7 result holds the signatories, mapped by position to slots
                // 1 to 6. Dates of birth are written as dd/MM/yyyy, and an empty dob leaves that
                // slot's date empty.
                for (int i = 0; i < ds.Tables[2].Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        SignName_1 = ds.Tables[2].Rows[i]["PersonName"].ToString();
                        SignStaus_1 = ds.Tables[2].Rows[i]["Status"].ToString();
                        if (ds.Tables[2].Rows[i]["dob"].ToString().Length > 0)
                            SignDOB_1 = Convert.ToDateTime(ds.Tables[2].Rows[i]["dob"]).ToString("dd/MM/yyyy");
                        if (ds.Tables[2].Rows[i]["addressid"].ToString() != "")
                            addrId = Convert.ToInt32(ds.Tables[2].Rows[i]["addressid"]);
                        SignAddr_1 = ClsITFORM.GetAddressByAddrID(addrId, HdnPartyCode.Value);
                    }
                    else if (i == 1)
                    {
                        SignName_2 = ds.Tables[2].Rows[i]["PersonName"].ToString();
                        SignStaus_2 = ds.Tables[2].Rows[i]["Status"].ToString();
                        if (ds.Tables[2].Rows[i]["dob"].ToString().Length > 0)
                            SignDOB_2 = Convert.ToDateTime(ds.Tables[2].Rows[i]["dob"]).ToString("dd/MM/yyyy");

                        if (ds.Tables[2].Rows[i]["addressid"].ToString() != "")
                            addrId = Convert.ToInt32(ds.Tables[2].Rows[i]["addressid"]);
                        SignAddr_2 = ClsITFORM.GetAddressByAddrID(addrId, HdnPartyCode.Value);

                    }
                    else if (i == 2)
                    {
                        SignName_3 = ds.Tables[2].Rows[i]["PersonName"].ToString();
                        SignStaus_3 = ds.Tables[2].Rows[i]["Status"].ToString();
                        if (ds.Tables[2].Rows[i]["dob"].ToString().Length > 0)
                            SignDOB_3 = Convert.ToDateTime(ds.Tables[2].Rows[i]["dob"]).ToString("dd/MM/yyyy");

                        if (ds.Tables[2].Rows[i]["addressid"].ToString() != "")
                            addrId = Convert.ToInt32(ds.Tables[2].Rows[i]["addressid"]);
                        if (ds.Tables[2].Rows[i]["addressid"].ToString() != "")
                            addrId = Convert.ToInt32(ds.Tables[2].Rows[i]["addressid"]);
                        SignAddr_3 = ClsITFORM.GetAddressByAddrID(addrId, HdnPartyCode.Value);

                    }
                    if (i == 3)
                    {
                        SignName_4 = ds.Tables[2].Rows[i]["PersonName"].ToString();
                        SignStaus_4 = ds.Tables[2].Rows[i]["Status"].ToString();
                        if (ds.Tables[2].Rows[i]["dob"].ToString().Length > 0)
                            SignDOB_4 = Convert.ToDateTime(ds.Tables[2].Rows[i]["dob"]).ToString("dd/MM/yyyy");

                        if (ds.Tables[2].Rows[i]["addressid"].ToString() != "")
                            addrId = Convert.ToInt32(ds.Tables[2].Rows[i]["addressid"]);
                        SignAddr_4 = ClsITFORM.GetAddressByAddrID(addrId, HdnPartyCode.Value);
                    }
                    else if (i == 4)
                    {
                        SignName_5 = ds.Tables[2].Rows[i]["PersonName"].ToString();
                        SignStaus_5 = ds.Tables[2].Rows[i]["Status"].ToString();
                        if (ds.Tables[2].Rows[i]["dob"].ToString().Length > 0)
                            SignDOB_5 = Convert.ToDateTime(ds.Tables[2].Rows[i]["dob"]).ToString("dd/MM/yyyy");

                        if (ds.Tables[2].Rows[i]["addressid"].ToString() != "")
                            addrId = Convert.ToInt32(ds.Tables[2].Rows[i]["addressid"]);
                        SignAddr_5 = ClsITFORM.GetAddressByAddrID(addrId, HdnPartyCode.Value);
                    }
                    else if (i == 5)
                    {
                        SignName_6 = ds.Tables[2].Rows[i]["PersonName"].ToString();
                        SignStaus_6 = ds.Tables[2].Rows[i]["Status"].ToString();
                        if (ds.Tables[2].Rows[i]["dob"].ToString().Length > 0)
                            SignDOB_6 = Convert.ToDateTime(ds.Tables[2].Rows[i]["dob"]).ToString("dd/MM/yyyy");

                        if (ds.Tables[2].Rows[i]["addressid"].ToString() != "")
                            addrId = Convert.ToInt32(ds.Tables[2].Rows[i]["addressid"]);
                        if (ds.Tables[2].Rows[i]["addressid"].ToString() != "")
                            addrId = Convert.ToInt32(ds.Tables[2].Rows[i]["addressid"]);
                        SignAddr_6 = ClsITFORM.GetAddressByAddrID(addrId, HdnPartyCode.Value);
                        // Setting i to the row count ends the loop after the sixth row, so any
                        // rows beyond six are ignored.
                        i = ds.Tables[2].Rows.Count;
                    }

                }
            }

        }
    }

    protected void GetNameDetailByCode(string ClintId)
    {
        // Only the first row of the reader is used. If there is none, every field keeps its
        // previous value and the reader is just closed.
        System.Data.IDataReader reader = new CalriMex.Pridedor().GetClientDetail("Name", ClintId, 0, true);
        string StatuId = "";
        if (reader.Read())
        {
            UserName = reader["Name"].ToString().Trim();
            if (!string.IsNullOrEmpty(reader["birth"].ToString().Trim()))
            {
                DateTime d1 = Convert.ToDateTime(reader["birth"]);
                int year1 = d1.Year;

                // Age is the difference of calendar years only, so a birthday not yet reached this
                // year still counts. For example, someone born late in year Y and checked early in
                // year Y+30 gets 30 even though they are 29.
                DateTime d2 = System.DateTime.Now;

                int year2 = d2.Year;
                age = (year2 - year1).ToString().Trim();
            }
            BussName = reader["Businessnm"].ToString().Trim();
            UserPan = reader["PaccNo"].ToString().Trim();
            FIRMNAME = reader["Businessnm"].ToString().Trim();  //firm name

            SEX = reader["SEX"].ToString().Trim();

            // "M" takes FName and "Son". "F" takes HName, falls back to FName when that is empty,
            // and takes "Daughter". Any other code leaves SNAME and SONDAU as they were.
            if (reader["SEX"].ToString().Trim() == "M")
            {
                SNAME = reader["FName"].ToString().Trim();
                SONDAU = "Son";
            }
            else if (reader["SEX"].ToString().Trim() == "F")
            {
                SNAME = reader["HName"].ToString().Trim();
                if (SNAME.Length <= 0)
                    SNAME = reader["FName"].ToString().Trim();
                SONDAU = "Daughter";
            }

            TIN = reader["VRN"].ToString().Trim();
            STATUS = reader["Desig"].ToString().Trim();

            StatuId = reader["Statu"].ToString().Trim();
            status_id = reader["Statu"].ToString().Trim();
            // A StatusName held in session wins over the code; the code is mapped only when
            // session gives no name or an empty one. With software id 6, codes 01 and 03 are then
            // relabelled Sole Proprietor and Karta whatever the session held.
            if (Session["StatusName"] != null)
                ASS_STATUS = Session["StatusName"].ToString();
            if (ASS_STATUS == "")
                ASS_STATUS = StatusName(StatuId);
            if (HdnSoftId.Value == "6")
            {
                if (StatuId == "01")
                    ASS_STATUS = "Sole Proprietor";
                if (StatuId == "03")
                    ASS_STATUS = "Karta";

            }

            //if name tag it is individual it sstatus should be Individual
            if (StatuId == "01" || StatuId == "03")
            {
                // For codes 01 and 03 the client signs in person, using the client master name and
                // fname. With software id 6 the signer's status is ASS_STATUS, falling back to
                // Desig when that is empty.
                SignName = UserName;    // FROM CLIENT MASTER
                SignFather = reader["fname"].ToString().Trim();
                if (HdnSoftId.Value == "6") //client software
                {
                    SignStaus = ASS_STATUS;
                    if (SignStaus == "")
                        SignStaus = reader["Desig"].ToString().Trim();
                }
                else
                    SignStaus = reader["Desig"].ToString().Trim();
            }
            else
            {
                // Other statuses take the signer from the Namert and FNamert columns and the
                // status from Desig.
                SignName = reader["Namert"].ToString().Trim();
                SignFather = reader["FNamert"].ToString().Trim();
                SignStaus = reader["Desig"].ToString().Trim();
            }
            /** FOR GETTING ADDRESS DETAIL **/


            
            DataRow dro = new CalriMex.Pridedor().GetClientDetailAddressDro(ClintId);
            // A null address row leaves city, address and pin unchanged.
            if (dro != null)
            {
                UserCity = dro["city"].ToString();
                UserAddr = dro["FullAddress"].ToString();
                UserPin = dro["pin"].ToString().Trim();
            }
        }
        reader.Close();
    }
    /// <summary>
    /// Maps a two-digit status code to its label. Codes not listed, such as "02" or an empty
    /// string, fall back to "Individual".
    /// </summary>
    public string StatusName(string Status)
    {
        switch (Status)
        {
            case "01":
                return "Individual";
            case "03":
                return "H.U.F.";
            case "05":
                return "Firm";
            case "07":
                return "AOP";
            case "08":
                return "AOP Trust";
            case "11":
                return "Co-Operative Society";
            case "12":
                return "Company Public Interested";
            case "13":
                return "Company Public Not Interested";
            case "14":
                return "Company Private";
            case "16":
                return "Local Authority";
            case "10":
                return "Artificial Jurdicial Person";
            case "09":
                return "Body Of Individual";
        }
        return "Individual";
    }

    protected void GetAddressDetailByCode(string ClintId)
    {
        string trd = "0";

        DataSet ds = new DataSet();

        int t;
        // Reads address types 1 to 8 in turn, each through its own reader, with the second
        // argument fixed at 0. Types 2, 3, 4 and 7 set the registered, business, residence and
        // permanent address and pin. The other types only add contacts and the post office.
        for (t = 1; t < 9; t++)
        {
            System.Data.IDataReader reader = new CalriMex.Pridedor().GetClientDetailAddress("Address", ClintId, Convert.ToInt32(trd), Convert.ToInt32(t), true);

            // Non-empty parts are joined with ", " in a fixed order from flat number to state,
            // skipping blanks. For example, flatno "4", an empty hno and bunm "Tower" give "4,
            // Tower".
            string sTemp = "";

            if (reader.Read())
            {

            
                            
                if (reader["flatno"].ToString().Trim() != "")
                    sTemp = reader["flatno"].ToString().Trim();



                if (reader["hno"].ToString().Trim() != "")
                    if (sTemp.Length > 0)
                        sTemp = sTemp + ", " + reader["hno"].ToString().Trim();
                    else
                        sTemp = sTemp + reader["hno"].ToString().Trim();



                if (reader["bunm"].ToString().Trim() != "")
                    if (sTemp.Length > 0)

                        sTemp = sTemp + ", " + reader["bunm"].ToString().Trim();
                    else
                        sTemp = sTemp + reader["bunm"].ToString().Trim();


                if (reader["street"].ToString().Trim() != "")
                    if (sTemp.Length > 0)
                        sTemp = sTemp + ", " + reader["street"].ToString().Trim();
                    else
                        sTemp = sTemp + reader["street"].ToString().Trim();



                if (reader["area"].ToString().Trim() != "")
                    if (sTemp.Length > 0)

                        sTemp = sTemp + ", " + reader["area"].ToString().Trim();
                    else
                        sTemp = sTemp + reader["area"].ToString().Trim();

                if (reader["postoffice"].ToString().Trim() != "")
                {
                    if (sTemp.Length > 0)

                        sTemp = sTemp + ", " + reader["postoffice"].ToString().Trim();
                    else
                        sTemp = sTemp + reader["postoffice"].ToString().Trim();

                    // A later address type that has a post office overwrites PO.
                    PO = reader["postoffice"].ToString().Trim(); // Post Office
                }


                if (reader["taluka"].ToString().Trim() != "")
                    if (sTemp.Length > 0)
                        sTemp = sTemp + ", " + reader["taluka"].ToString().Trim();
                    else
                        sTemp = sTemp + reader["taluka"].ToString().Trim();



                if (reader["city"].ToString().Trim() != "")
                    if (sTemp.Length > 0)

                        sTemp = sTemp + ", " + reader["city"].ToString().Trim();
                    else
                        sTemp = sTemp + reader["city"].ToString().Trim();



                if (reader["district"].ToString().Trim() != "")
                    if (sTemp.Length > 0)

                        sTemp = sTemp + ", " + reader["district"].ToString().Trim();
                    else
                        sTemp = sTemp + reader["district"].ToString().Trim();

                if (reader["state"].ToString().Trim() != "")
                    if (sTemp.Length > 0)

                        sTemp = sTemp + ", " + reader["state"].ToString().Trim();
                    else
                        sTemp = sTemp + reader["state"].ToString().Trim();
                                
                                
                // Phone, mobile, fax and email are appended from every address type, each followed
                // by a space, without checks for repeats, so the same number can appear
                // more than once.
                if (reader["Phone1"].ToString().Trim() != "" || reader["Phone2"].ToString().Trim() != "")
                    PHNO = PHNO + reader["Phone1"].ToString().Trim() + " " + reader["Phone2"].ToString().Trim() + " ";

                if (reader["Mobile"].ToString().Trim() != "")
                    MOBNO = MOBNO + reader["Mobile"].ToString().Trim() + " ";

                if (reader["Fax"].ToString().Trim() != "")
                    FAXNO = FAXNO + reader["Fax"].ToString().Trim() + " ";

                if (reader["MailId1"].ToString().Trim() != "" || reader["MailId2"].ToString().Trim() != "")
                    EMAIL = EMAIL + reader["MailId1"].ToString().Trim() + " " + reader["MailId2"].ToString().Trim() + " ";
                
                //DEPEND ON ID STORE THE INFO ON VARIABLE

                if (reader["pin"].ToString().Trim() != "")
                {
                    // An empty pin leaves that type's pin field unchanged.
                    if (t == 2)
                        REGPIN = reader["pin"].ToString().Trim();

                    if (t == 3)
                        BPIN = reader["pin"].ToString().Trim();

                    if (t == 4)
                        PRPIN = reader["pin"].ToString().Trim();

                    if (t == 7)
                        PMPIN = reader["pin"].ToString().Trim();

                }




           }

            // These assignments run even when the reader returned no row, so an absent address
            // type sets its field to an empty string.
            if (t == 2)
                REGADDR = sTemp;

            if (t == 3)
                BADDR = sTemp;


            if (t == 4)
                PRADDR = sTemp;

            if (t == 7)
                PMADDR = sTemp;

            // Each reader is closed before the next address type is requested.
            reader.Close();

        }

    }

    /// <summary>
    /// Sets ITNotAutosave to "1" and then redirects to Default.aspx.
    /// </summary>
    protected void ButtonExit_Click(object sender, EventArgs e)
    {
        Session["ITNotAutosave"] = "1";
        Response.Redirect("Default.aspx");
    }

}
