/*
 * Code-behind for the Form VIIG entry page. It reads the party code, assessment year, period, form
 * number and user from session. On first load it fills the form from the stored record and from
 * client master data, and it saves every field through one stored procedure call. SaveData is the
 * only write path: each button runs it first and then navigates, and the form number it gets back
 * goes into Session["EditSrNo"] and Session["AnexSrNo"], so later saves and reloads address the
 * same record. Address dropdowns carry "type~id" values that GetAddressDetailByCode turns into
 * readable text, and Preview merges the main record with bank, annexure and setup tables into an
 * RTF document.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using RTFDoc;
using System.IO;


public partial class UPVAT_Form7G : System.Web.UI.Page
{
    string CodeNo;
    /// <summary>
    /// SrNo is the form number; 0 means no stored record yet, so Page_Load skips LoadData and the
    /// first SaveData call sends 0.
    /// </summary>
    int AssYear, Period, SrNo;
    string UserId;
    /// <summary>
    /// Built by MasterData from prefix and business name; it is not kept across postbacks, so it is
    /// empty on any request where MasterData has not yet run.
    /// </summary>
    string Buss = "";
    /// <summary>
    /// Scratch holder reused for each extra table fetched during preview before it is merged into
    /// the main set.
    /// </summary>
    System.Data.DataSet ds1 = new System.Data.DataSet();
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();

    protected void Page_Load(object sender, EventArgs e)
    {

        // The Tab query value picks the tab shown on first load; without it the first tab (index
        // 0) is used, and a non-numeric value makes the conversion below throw.
        string TabNo = "0";
        if (Request.QueryString["Tab"] != null)
            TabNo = Request.QueryString["Tab"].ToString();
      
        Cls_ITServe_GenFunc OTH = new Cls_ITServe_GenFunc();
        OTH.SetPageTitles("Form-VIIG", LblCode, LblHeading, LblAssYear);
        // The calling page must set these session values: a missing ItPartyCode, ITAssYear or
        // ITUserId throws on ToString, while Convert.ToInt32 turns a missing Period or EditSrNo
        // into 0.
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        Period = Convert.ToInt32(Session["Period"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        UserId = Session["ITUserId"].ToString();
        setJavaScript();
        if (!Page.IsPostBack)
        {
            // Order matters: LoadData fills the text boxes from the stored row, FillAddressDetail
            // reads the same row to preselect the three address dropdowns, and MasterData runs
            // last.
            if (SrNo > 0)
                LoadData();
            
            FillAddressDetail();

              // Seeds the number that the save buttons read back before calling SaveData; after a
              // save, SaveData replaces it with the number the procedure returns.
              Session["AnexSrNo"] = Convert.ToString(SrNo);

            // Because this runs after LoadData, when its readers return a row it overwrites the
            // PIN2, phone, e-mail and fax just loaded from the saved form; it also sets lblName
            // after FillAddressDetail, which ran while Buss was still empty.
            MasterData();

            Tabs.ActiveTabIndex = Convert.ToInt32(TabNo);
        }
        // These are re-added on every request, postbacks included; each handler receives the
        // client id of the label that shows the chosen address.
        ddlAddress.Attributes.Add("onchange", "return GetClientAddress(this,'" + Label1.ClientID + "',null,null)");
        ddlAddress1.Attributes.Add("onchange", "return GetClientAddress(this,'" + Label2.ClientID + "',null,null)");
        ddlAddress2.Attributes.Add("onchange", "return GetClientAddress(this,'" + Label3.ClientID + "',null,null)");
    }
    private void setJavaScript()
    {
        // Attaches client-side input behaviour to the five date boxes and the seven numeric boxes;
        // it runs on every request, before the postback check.
        frn.SetDateText(txtDateBusiness);
        frn.SetDateText(txtPurchaseDt);
        frn.SetDateText(txtSaleDt);
        frn.SetDateText(txtlate_Date);
        frn.SetDateText(txtReg_date);
        frn.SetDigitText(txt_PIN);
        frn.SetDigitText(txt_PIN2);
        frn.SetDigitText(txtPurchase);
        frn.SetDigitText(txtlate_am);
        frn.SetDigitText(txtReg_am);
        frn.SetDigitText(txtlate_chall);
        frn.SetDigitText(txtReg_chall);  
    }
    private void MasterData()
    {
        CalriMex.Pridedor org1 = new CalriMex.Pridedor();
        string strName = "";
        string strDesi = "";
        // If no client row is found, name and designation stay empty and lblName is cleared
        // because Buss stays empty.
        IDataReader dr = org1.GetClientDetail("Name", CodeNo, 0, true);
        if (dr.Read())
        {
            strName = dr["namert"].ToString();
            strDesi = dr["desig"].ToString();
            Buss = dr["bprefix"].ToString() + " " + dr["businessnm"].ToString();

        }
        dr.Close();
        lblName.Text = Buss;

        IDataReader drPin = org1.GetClientDetailAddress("Address", CodeNo, 1, 1, true);//true for communication address
        if (drPin.Read())
        {
            string Pin;
            if (drPin["pin"].ToString() != "")
                Pin = drPin["pin"].ToString();
            else
                Pin = "";
            txt_PIN2.Text = Pin;

        }
        drPin.Close();

        // Phone is built as "STD-phone1", so STD "0522" and phone "123456" give "0522-123456", and
        // two empty columns give "-".
        IDataReader drComm = org1.GetClientDetailAddress("Address", CodeNo, 0, 7, false);
        if (drComm.Read())
        {
            
            // Name and designation labels are set only when this third reader returns a row, even
            // though the values came from the first reader.
            lblName1.Text = strName;
            lblDesi1.Text = strDesi;
            txtPhone.Text = drComm["STD"].ToString() + "-" + drComm["phone1"].ToString();
            txtemail.Text = drComm["mailid1"].ToString();
            txtFax.Text = drComm["fax"].ToString();

        }
        drComm.Close();
        
      

    }
    /// <summary>
    /// Assigns Dr[name i] to Txt[i] after splitting FieldNames on '~', so names and boxes pair by
    /// position; more names than boxes throws IndexOutOfRangeException, and an unknown column name
    /// throws from the DataRow indexer.
    /// </summary>
    private void FillData(DataRow Dr, string FieldNames, params System.Web.UI.WebControls.TextBox[] Txt)
    {
        string[] strFieldName = FieldNames.Split('~');
        for (int i = 0; i < strFieldName.Length; i++)
            Txt[i].Text = Dr[strFieldName[i]].ToString().Trim();

    }

    string str;
    /// <summary>
    /// Joins the values of the selected items, each followed by '#': selecting "A" and "C" gives
    /// "A#C#", the format CheckBoxFatch splits when the form is reloaded.
    /// </summary>
    protected string CheckBoxSave(CheckBoxList chkLst)
    {
        int count = chkLst.Items.Count;

        for (int i = 0; i < count; i++)
        {
            if (chkLst.Items[i].Selected == true)
                str = str + chkLst.Items[i].Value + "#";

        }
        
        return str;
    }

 
    /// <summary>
    /// Reloads SrNo from AnexSrNo before saving, so the update targets the form number this page
    /// was opened with or its last save gave. Session["AnexSrNo"] is then cleared.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null)
            SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
           
        Session.Remove("AnexSrNo");

        Response.Redirect("../Default.aspx?softNo=VAT");
    }
    
    /// <summary>
    /// Splitting "A#C#" gives "A", "C" and a trailing empty element that matches no item; this only
    /// sets Selected and never clears items that are already checked.
    /// </summary>
    protected void CheckBoxFatch(string str, CheckBoxList chk)
    {
        string[] s = str.Split('#');
        for (int i = 0; i < s.Length; i++)
        {
            for (int m = 0; m < chk.Items.Count; m++)
            {
                if (chk.Items[m].Value == s[i].ToString())
                    chk.Items[m].Selected = true;
            }
        }
    }

    /// <summary>
    /// Writes the whole form with QryType "Update" and the current SrNo, then stores the number the
    /// procedure returns, so a new form (SrNo 0) gets its number here and later saves on this page
    /// reuse it.
    /// </summary>
    private void SaveData()
    {
        Cls_ITServe_GenFunc OTH = new Cls_ITServe_GenFunc();
        // Each '~'-separated parameter name pairs by position with the next type/value pair below,
        // so adding a field means adding a name and a pair at the same place; empty numeric boxes
        // are sent as 0, and any other non-numeric text makes Convert throw before the call.
        DataSet ds =  (DataSet)OTH.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVIIG", "@SrNo~@PartyCode~@QryType~@UserID~@CodeNo~@AssYear~@ToName~@Rcno~@cDeptName~@cName~@cAppName~@cName1~@cDesig~@cDdoName~@cPIN~@cDepartplace~@cPIN2~@cPhone~@nStatusCode~@cEmail~@cFax~@dCommDate~@nTurnSalePur~@cNatureBuss~@nCommCode1~@nCommCode2~@nCommCode3~@nCommCode4~@nCommCode5~@nCommCode6~@nCommCode7~@nCommCode8~@nCommCode9~@nCommCode10~@cHeadACDetail1~@cHeadACDetail2~@cHeadACDetail3~@cHeadACDetail4~@cHeadACDetail5~@cHeadACDetail6~@cHeadACDetail7~@cHeadACDetail8~@cHeadACDetail9~@cHeadACDetail10~@dPurDate~@dSaleDate~@nLateFeeAmt~@nLateFeeChallan~@dLateFeeDate~@cLateFeeBank~@nRegFeeAmt~@nRegFeeChallan~@dRegFeeDate~@cRegFeeBank", 
            DbType.Int32, SrNo,
            DbType.String, CodeNo,
            DbType.String, "Update",
            DbType.String, UserId,
            DbType.String, CodeNo,
            DbType.Int32, AssYear,
            DbType.String, txtTo.Text,
            DbType.String, txtRcno.Text,
            DbType.String, ddlAddress.SelectedValue.ToString(),
            DbType.String, lblName.Text,
            DbType.String, ddlAddress1.SelectedValue.ToString(),
            DbType.String, lblName1.Text,
            DbType.String, lblDesi1.Text, 
            DbType.String, txtDrawOfficer.Text,
            DbType.String, txt_PIN.Text,
            DbType.String, ddlAddress2.SelectedValue.ToString(),
            DbType.String, txt_PIN2.Text,
            DbType.String, txtPhone.Text,
            DbType.String, ddl_StatusCode.SelectedValue.ToString(),
            DbType.String, txtemail.Text,
            DbType.String, txtFax.Text,
            DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtDateBusiness),
            DbType.Int64, Convert.ToInt64(txtPurchase.Text == "" ? "0" : txtPurchase.Text),
            DbType.String, CheckBoxSave(chkBusiness),
            DbType.String,txtComm_Goods1.Text,
            DbType.String, txtComm_Goods2.Text,
            DbType.String, txtComm_Goods3.Text,
            DbType.String, txtComm_Goods4.Text,
            DbType.String, txtComm_Goods5.Text,
            DbType.String, txtComm_Goods6.Text,
            DbType.String, txtComm_Goods7.Text,
            DbType.String, txtComm_Goods8.Text,
            DbType.String, txtComm_Goods9.Text,
            DbType.String, txtComm_Goods10.Text,
            DbType.String, txt_acc_mnt_1.Text,
            DbType.String, txt_acc_mnt_2.Text,
            DbType.String, txt_acc_mnt_3.Text,
            DbType.String, txt_acc_mnt_4.Text,
            DbType.String, txt_acc_mnt_5.Text,
            DbType.String, txt_acc_mnt_6.Text,
            DbType.String, txt_acc_mnt_7.Text,
            DbType.String, txt_acc_mnt_8.Text,
            DbType.String, txt_acc_mnt_9.Text,
            DbType.String, txt_acc_mnt_10.Text,
            DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtPurchaseDt),
            DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtSaleDt),
            DbType.Decimal, Convert.ToDecimal(txtlate_am.Text=="" ? "0" : txtlate_am.Text),
            DbType.Int64, Convert.ToInt64(txtlate_chall.Text == "" ? "0" : txtlate_chall.Text),
            DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtlate_Date),
            DbType.String, txtlate_Branch.Text,
            DbType.Decimal, Convert.ToDecimal(txtReg_am.Text== "" ? "0" : txtReg_am.Text),
            DbType.Int64, Convert.ToInt64(txtReg_chall.Text == "" ? "0" : txtReg_chall.Text),
            DbType.Date, new Cls_ITServe_GenFunc().getDateValue(txtReg_date),
            DbType.String, txtReg_Branch.Text
            );
        
        // Expects the procedure to return at least one row with an SrNo column; an empty result
        // throws here and no session value is updated.
        Session["EditSrNo"] = ds.Tables[0].Rows[0]["SrNo"].ToString();
        Session["AnexSrNo"] = Session["EditSrNo"];
    }
   
    /// <summary>
    /// Fetches the saved form with QryType "SELECT" for the party, year and SrNo; if no row comes
    /// back, all controls keep their current values.
    /// </summary>
    private void LoadData()
    {
        Cls_ITServe_GenFunc OTH = new Cls_ITServe_GenFunc();
        DataSet ds = (DataSet) OTH.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,"CyleTec_UP08" ,
            "usp_upvat_FormVIIG","@QryType~@CodeNo~@AssYear~@SrNo" , DbType.String,"SELECT",DbType.String, CodeNo, DbType.Int32,AssYear, DbType.Int32,  SrNo);

        if (ds.Tables[0].Rows.Count > 0)
        {

            // Empty or DBNull dates are skipped, so the date box keeps its markup value; others
            // are shown in "dd-MMM-yyyy" form.
            if (ds.Tables[0].Rows[0]["dCommDate"].ToString().Trim() != "")
                txtDateBusiness.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["dCommDate"]).ToString("dd-MMM-yyyy");

            if (ds.Tables[0].Rows[0]["dPurDate"].ToString().Trim() != "")
                txtPurchaseDt.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["dPurDate"]).ToString("dd-MMM-yyyy");

            if (ds.Tables[0].Rows[0]["dSaleDate"].ToString().Trim() != "")
                txtSaleDt.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["dSaleDate"]).ToString("dd-MMM-yyyy");

            if (ds.Tables[0].Rows[0]["dLateFeeDate"].ToString().Trim() != "")
                txtlate_Date.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["dLateFeeDate"]).ToString("dd-MMM-yyyy");

            if (ds.Tables[0].Rows[0]["dRegFeeDate"].ToString().Trim() != "")
                txtReg_date.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["dRegFeeDate"]).ToString("dd-MMM-yyyy");

            DataRow Dr = ds.Tables[0].Rows[0];
            // The 35 column names pair by position with the 35 text boxes that follow, so both
            // lists must change together.
            FillData(Dr, "ToName~Rcno~cDdoName~cPIN~cPIN2~cPhone~cEmail~cFax~" +
                "nTurnSalePur~nCommCode1~nCommCode2~nCommCode3~nCommCode4~nCommCode5~nCommCode6~nCommCode7~" +
                "nCommCode8~nCommCode9~nCommCode10~cHeadACDetail1~cHeadACDetail2~cHeadACDetail3~cHeadACDetail4~" +
                "cHeadACDetail5~cHeadACDetail6~cHeadACDetail7~cHeadACDetail8~cHeadACDetail9~cHeadACDetail10~" +
                "nLateFeeAmt~nLateFeeChallan~cLateFeeBank~nRegFeeAmt~nRegFeeChallan~cRegFeeBank", txtTo, txtRcno,
                txtDrawOfficer, txt_PIN, txt_PIN2, txtPhone, txtemail, txtFax, txtPurchase,txtComm_Goods1,txtComm_Goods2,txtComm_Goods3,txtComm_Goods4,txtComm_Goods5,
                txtComm_Goods6,txtComm_Goods7, txtComm_Goods8,txtComm_Goods9,txtComm_Goods10, txt_acc_mnt_1, txt_acc_mnt_2, txt_acc_mnt_3, txt_acc_mnt_4, txt_acc_mnt_5,
                txt_acc_mnt_6, txt_acc_mnt_7, txt_acc_mnt_8, txt_acc_mnt_9, txt_acc_mnt_10, txtlate_am, txtlate_chall, txtlate_Branch, txtReg_am, txtReg_chall, txtReg_Branch);

            string str = Dr["cNatureBuss"].ToString();
            CheckBoxFatch(str, chkBusiness);
            str = Dr["cAnnex"].ToString();
            // DropDownList throws ArgumentOutOfRangeException if the saved status code is not
            // among the list items.
            ddl_StatusCode.SelectedValue = Dr["nStatusCode"].ToString();
            
        }

    }

    /// <summary>
    /// Binds the client's address table to three dropdowns and preselects the address saved in
    /// cDeptName, cAppName or cDepartplace, the same columns SaveData fills from ddlAddress,
    /// ddlAddress1 and ddlAddress2.
    /// </summary>
    private void FillAddressDetail()
    {
        CalriMex.Function.Function objFun = new CalriMex.Function.Function();
        DataTable dt;
        string strValue = "";

        dt = objFun.GetClientMultiAdd(CodeNo);
        // Adds a composite "AddressTyp~Id" key as the item value, so a type 2 address with id 15
        // is stored as "2~15" and split back into its two parts below.
        dt.Columns.Add("AddressId_Type");
        for (int count = 0; count < dt.Rows.Count; count++)
            dt.Rows[count]["AddressId_Type"] = dt.Rows[count]["AddressTyp"].ToString().Trim() + "~" + dt.Rows[count]["Id"].ToString().Trim();
        //For Main Address linked with i.e. Count Dropdown
        ddlAddress.DataTextField = "Address Of";
        ddlAddress.DataValueField = "AddressId_Type";
        ddlAddress.DataSource = dt;
        ddlAddress.DataBind();
        // After binding, the index is -1 only when the address table has no rows, in which case no
        // selection or label text is set.
        if (ddlAddress.SelectedIndex != -1)
        {
            Cls_ITServe_GenFunc OTH = new Cls_ITServe_GenFunc();
            DataSet ds = (DataSet)OTH.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08",
                "usp_upvat_FormVIIG", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, AssYear, DbType.Int32, SrNo);

            // The saved value is used only if it is non-empty and still matches a dropdown item;
            // otherwise the first address row is the default, so an address deleted from the
            // master falls back silently.
            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["cDeptName"].ToString() != "" && ddlAddress.Items.FindByValue(ds.Tables[0].Rows[0]["cDeptName"].ToString()) != null)
                strValue = ds.Tables[0].Rows[0]["cDeptName"].ToString();
            else
                strValue = dt.Rows[0]["AddressId_Type"].ToString();

            string[] s = strValue.Split('~');
            // s[0] (the address type) is passed as AddrCode and s[1] (the id) as AddId; only the
            // address text before the first '~' of the result is shown.
            string strAddress = GetAddressDetailByCode(CodeNo, Convert.ToInt32(s[0]), Convert.ToInt32(s[1])).Trim();
            string[] str = strAddress.Split('~');
            Label1.Text = str[0].Trim();
            lblName.Text = Buss.ToString();
            ddlAddress.SelectedValue = strValue;
        }
        //For Authorized Address linked with i.e. Count Dropdown
        ddlAddress1.DataTextField = "Address Of";
        ddlAddress1.DataValueField = "AddressId_Type";
        ddlAddress1.DataSource = dt;
        ddlAddress1.DataBind();
        if (ddlAddress1.SelectedIndex != -1)
        {
            Cls_ITServe_GenFunc OTH = new Cls_ITServe_GenFunc();
            DataSet ds = (DataSet)OTH.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08",
                "usp_upvat_FormVIIG", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, AssYear, DbType.Int32, SrNo);

            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["cAppName"].ToString() != "" && ddlAddress1.Items.FindByValue(ds.Tables[0].Rows[0]["cAppName"].ToString()) != null)
                strValue = ds.Tables[0].Rows[0]["cAppName"].ToString();
            else
                strValue = dt.Rows[0]["AddressId_Type"].ToString();

            string[] s = strValue.Split('~');
            string strAddress = GetAddressDetailByCode(CodeNo, Convert.ToInt32(s[0]), Convert.ToInt32(s[1])).Trim();
            string[] str = strAddress.Split('~');
            Label2.Text = str[0].Trim();
            ddlAddress1.SelectedValue = strValue;
        }

        //For deparment Address linked with i.e. Count Dropdown
        ddlAddress2.DataTextField = "Address Of";
        ddlAddress2.DataValueField = "AddressId_Type";
        ddlAddress2.DataSource = dt;
        ddlAddress2.DataBind();
        if (ddlAddress2.SelectedIndex != -1)
        {
            Cls_ITServe_GenFunc OTH = new Cls_ITServe_GenFunc();
            DataSet ds = (DataSet)OTH.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08",
                "usp_upvat_FormVIIG", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, AssYear, DbType.Int32, SrNo);

            if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["cDepartplace"].ToString() != "" && ddlAddress2.Items.FindByValue(ds.Tables[0].Rows[0]["cDepartplace"].ToString()) != null)
                strValue = ds.Tables[0].Rows[0]["cDepartplace"].ToString();
            else
                strValue = dt.Rows[0]["AddressId_Type"].ToString();

            string[] s = strValue.Split('~');
            string strAddress = GetAddressDetailByCode(CodeNo, Convert.ToInt32(s[0]), Convert.ToInt32(s[1])).Trim();
            string[] str = strAddress.Split('~');
            Label3.Text = str[0].Trim();
            ddlAddress2.SelectedValue = strValue;
        }
    }

    /// <summary>
    /// Concatenates the non-empty address parts with ", " in a fixed order from flat number to
    /// state, looks up a ward row from the street, area, city, district, state and pin, and returns
    /// "address~wardCode~wardNo"; when no address row exists the result is "~~".
    /// </summary>
    public string GetAddressDetailByCode(string ClintId, int AddrCode, int AddId)
    {
        CalriMex.Pridedor org1 = new CalriMex.Pridedor();
        bool bcomm = true;
        string OrgAddress;
        // The id goes before the type in this call, the reverse of this method's own parameter
        // order, and bcomm is fixed to true.
        IDataReader drOrg = org1.GetClientDetailAddress("Address", ClintId, AddId, AddrCode, bcomm);
        OrgAddress = "";
        DataRow wardr = null;
        if (drOrg.Read())
        {
            if (drOrg["flatno"].ToString().Trim() != "")
                OrgAddress = OrgAddress + drOrg["flatno"].ToString().Trim() + ", ";
            if (drOrg["hno"].ToString().Trim() != "")
                OrgAddress = OrgAddress + drOrg["hno"].ToString().Trim() + ", ";
            if (drOrg["bunm"].ToString().Trim() != "")
                OrgAddress = OrgAddress + drOrg["bunm"].ToString().Trim() + ", ";
            //Add Road OR Startname In Address
            if (drOrg["street"].ToString().Trim() != "")
                OrgAddress = OrgAddress + drOrg["street"].ToString().Trim() + ", ";
            if (drOrg["area"].ToString().Trim() != "")
                OrgAddress = OrgAddress + drOrg["area"].ToString().Trim() + ", ";
            if (drOrg["postoffice"].ToString().Trim() != "")
                OrgAddress = OrgAddress + drOrg["postoffice"].ToString().Trim() + ", ";
            if (drOrg["taluka"].ToString().Trim() != "")
                OrgAddress = OrgAddress + drOrg["taluka"].ToString().Trim() + ", ";
            if (drOrg["city"].ToString().Trim() != "")
                OrgAddress = OrgAddress + drOrg["city"].ToString().Trim() + ", ";
            if (drOrg["district"].ToString().Trim() != "")
                OrgAddress = OrgAddress + drOrg["district"].ToString().Trim() + ", ";
            if (drOrg["pin"].ToString().Trim() != "")
                OrgAddress = OrgAddress + drOrg["pin"].ToString().Trim() + ", ";
            if (drOrg["state"].ToString().Trim() != "")
                OrgAddress = OrgAddress + drOrg["state"].ToString().Trim();

            CalriMex.Function.Function objIT = new CalriMex.Function.Function();
            wardr = objIT.GetWardRow(drOrg["street"].ToString().Trim(), drOrg["area"].ToString().Trim(),
                drOrg["city"].ToString().Trim(), drOrg["district"].ToString().Trim(), drOrg["state"].ToString().Trim(), drOrg["pin"].ToString().Trim());
        }


        drOrg.Close();
        // Every part except state is followed by ", ", so an empty state leaves a trailing
        // separator: "12, Main Rd, " becomes "12, Main Rd" by dropping the last two characters.
        if (OrgAddress.Trim() != "")
            if (OrgAddress.Substring(OrgAddress.Length - 2, 1).Trim() == ",")
                OrgAddress = OrgAddress.Substring(0, OrgAddress.Length - 2);
        String wardNo;
        String wardCode;
        if (wardr != null)
        {

            // Columns are read by position from the ward row; a DBNull value becomes an empty
            // string through ToString.
            wardCode = (wardr[10] == null) ? "" : wardr[10].ToString();
            wardNo = (wardr[11] == null) ? "" : wardr[11].ToString();
        }
        else
        {
            wardCode = "";
            wardNo = "";
        }

        return OrgAddress + "~" + wardCode + "~" + wardNo;
    }

    /// <summary>
    /// Saves first so the preview matches the current inputs, then takes the form number that
    /// SaveData wrote to session before fetching every table for that form.
    /// </summary>
    protected void btnPreview_Click(object sender, EventArgs e)
    {
        SaveData();
        if (Session["EditSrNo"] != null)
            SrNo = Convert.ToInt32(Session["EditSrNo"]);

       
        RTF rtf = new RTF();
        DataSet ds = new DataSet();
        Cls_ITServe_GenFunc OTH = new Cls_ITServe_GenFunc();
        // Each result's first table is renamed before merging, so the report builder finds
        // MainTable, Bank, AnnexA, AnnexB and Setup by name.
        ds = (DataSet)OTH.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVIIG", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, AssYear, DbType.String, SrNo);
        ds.Tables[0].TableName = "MainTable";

        ds1 = (DataSet)OTH.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_BankDetail", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);
        ds1.Tables[0].TableName = "Bank";
        // Merge adds the renamed table to ds as a new table because no table of that name exists
        // there yet.
        ds.Merge(ds1);

        ds1 = (DataSet)OTH.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVIIG_Annexure_A", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.Int32, 1, DbType.String, SrNo);
        ds1.Tables[0].TableName = "AnnexA";
        ds.Merge(ds1);

        ds1 = (DataSet)OTH.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVIIG_Annexure_B", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);
        ds1.Tables[0].TableName = "AnnexB";
        ds.Merge(ds1);

        ds1 = (DataSet)OTH.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "Usp_Upvat_Setup", "@QryType~@UserId", DbType.String, "Select1", DbType.Int32, UserId);
        ds1.Tables[0].TableName = "Setup";
        ds.Merge(ds1);

        // The report builder writes into rtf, and CloseRTF turns that into text for the download
        // page.
        FormViiG form = new FormViiG(ds,CodeNo);
        form.printRTF(rtf);
        CloseRTF(ref rtf);
    }

    /// <summary>
    /// Stores the finished RTF text and the file name "FormVIIG.rtf" in session for RTF.aspx to
    /// read, then redirects there.
    /// </summary>
    private void CloseRTF(ref RTF ObjRtf)
    {

        byte filetype = 0, formattype = 0;
        bool lowcase = false, isWeb = true;

        string Txt = ObjRtf.closeRTFWeb(ref filetype, ref formattype, ref lowcase, ref isWeb);
        HttpContext.Current.Session["sFilename"] = System.IO.Path.GetFileNameWithoutExtension("FormVIIG") + ".rtf";
        HttpContext.Current.Session["sRtfVal"] = Txt;
        // Response.Redirect ends the current response by default, so the session values must be
        // set before this line.
        HttpContext.Current.Response.Redirect("~/ITForms/UPVAT/RTF.aspx");
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "window.open('RTF.aspx');", true);
    }

    /// <summary>
    /// Takes the form number from Session["AnexSrNo"] and saves before leaving, so the bank page
    /// finds the saved number there.
    /// </summary>
    protected void btn_Bank_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null)
            SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        SaveData();
        Response.Redirect("UPVAT_Form7G_Bank.aspx");
    }
    /// <summary>
    /// Same save-then-redirect order as the bank button, leading to the Annexure A page.
    /// </summary>
    protected void btnAnnexA_Click(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null)
            SrNo = Convert.ToInt32(Session["AnexSrNo"]);

        SaveData();
        Response.Redirect("UPVAT_Form7G_AnnexA.aspx");
    }
    /// <summary>
    /// Same save-then-redirect order as the bank button, leading to the Annexure B page.
    /// </summary>
    protected void btn_AnnexB_Click1(object sender, EventArgs e)
    {
        if (Session["AnexSrNo"] != null)
            SrNo = Convert.ToInt32(Session["AnexSrNo"]);

        SaveData();
        Response.Redirect("UPVAT_Form7G_AnnexB.aspx");
    }

    /// <summary>
    /// Saves before opening the address master; when GoToPage brings the user back, Page_Load reads
    /// the saved number from Session["EditSrNo"] and LoadData restores the entries.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + CodeNo + "&GoToPage=~/ITFORMS/UPVAT/UPVAT_Form7G.aspx");
    }
    /// <summary>
    /// Same save and return path as Button1, for the second address dropdown.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/Master/Forms/FrmAddress.Aspx?CodeNo=" + CodeNo + "&GoToPage=~/ITFORMS/UPVAT/UPVAT_Form7G.aspx");
    }
    /// <summary>
    /// Same save and return path as Button1, for the third address dropdown.
    /// </summary>
    protected void Button3_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + CodeNo + "&GoToPage=~/ITFORMS/UPVAT/UPVAT_Form7G.aspx");
    }
}
