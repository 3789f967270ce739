/*
 * Edits a Form A record across two tabs. On first load it copies session values into hidden fields
 * and opens the tab named by the ActiveIndex session value. It then either reloads a saved record,
 * when the record number is positive, or prefills the fields from party master data and seeds
 * branch rows for the party. Every save goes through saveData, which calls usp_itf_FormA and
 * stores the returned record number in session as EditSrNo. The branch and partner buttons save
 * first and set ActiveIndex to 1 before redirecting, so coming back reopens the second tab.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using ITForms;

public partial class FormA : System.Web.UI.Page
{
    string constrs;
    DataSet dst;
    dataConnSQL dcn, dcm;
    frontEndFunctions frn = new frontEndFunctions();
    protected void Page_Load(object sender, EventArgs e)
    {
        // The response is marked not cacheable, so returning here after a redirect loads the page
        // again rather than showing a cached copy.
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        frn.SetDateText(TxtDate);
        frn.SetDateText(TxtPartnerShipDate);
        if (!IsPostBack)
        {
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();   //// Sr No
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();;  
          
            if (Convert.ToInt16(Session["ActiveIndex"]) == 1)
                TabContainer1.ActiveTabIndex = 1;
            // The return keeps a saved record from being overwritten by master data and stops
            // FillBranchAtFirstTime from running again for it.
            if (Convert.ToInt16(HdnSrNo.Value) > 0)
            {
               fillFormData();
               return;
            }
            FillDataFromMaster();
            
        }
    }
   
    private void FillDataFromMaster()
    {
        DataRow dr;
        dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 1, HdnUserId.Value);
        // A status of 1 uses the business prefix and firm name; any other status uses the personal
        // prefix and name, and both name boxes get the same text.
        if (Convert.ToInt16(dr["status"]) == 1)
        {
           TxtFirmName.Text =  Convert.ToString(dr["BussPrefix"]) + " " + Convert.ToString(dr["FirmName"]);
            TxtFirmNameA.Text = Convert.ToString(dr["BussPrefix"]) + " " + Convert.ToString(dr["FirmName"]);
        }
        else
            {
                TxtFirmName.Text = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
                TxtFirmNameA.Text = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
            }
            TxtPrincipal.Text = ClsITFORM.GetAddressDetailByCode(HdnPartyCode.Value, 1); // Get Address detail using Function
            TxtBussPalace.Text = ClsITFORM.GetAddressDetailByCode(HdnPartyCode.Value, 2); // Get Address detail using Function

            dr = dcn.FillDeductorFromArray(HdnPartyCode.Value, 9, HdnUserId.Value);
            // Address parts of the record fetched with code 9 are joined with single spaces, and
            // empty parts still add their space.
            TxtOtherPalace.Text = Convert.ToString(dr["Flat_Door_Block"]) + " " + Convert.ToString(dr["BuildingName"]) + " " + Convert.ToString(dr["Area"]) + " " + Convert.ToString(dr["RoadStreet"]) + " " + Convert.ToString(dr["Town_City"]) + " " + Convert.ToString(dr["State"]);
            
            TxtDate.Text = DateTime.Today.ToString("dd-MMM-yyyy");

            dr = dcm.FillDeductorData(HdnPartyCode.Value);
            TxtIWeName.Text = dr["namert"].ToString();

            FillBranchAtFirstTime();
       }
    private void FillBranchAtFirstTime()
    {
        string maxSrNo = "0";    //// maxSrNo
        // maxSrNo stays "0" when the procedure returns no table or no row; otherwise it takes the
        // first column of the first row.
        dst = dcn.FillDataset("usp_itf_GetMax", "@FieldName~@UserId~@PartyCode~@TableName", "SrNo", HdnUserId.Value, HdnPartyCode.Value, "Tbl_itf_FormA");
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
                maxSrNo = Convert.ToString(dst.Tables[0].Rows[0][0]);    //// maxSrNo
        }

        // Only addresses of type 8 with an empty change date are read. Single quotes in the party
        // code are doubled before it is placed in the SQL text, and BussNature, AcNo and
        // DateOfComm are selected as empty strings.
        string strsql = "Select addressId as BranchId, addressof as Branch,Flatno as Flat,Bunm as Building,State,Street as Road,Pin,Area,City,'' as  BussNature,'' as AcNo,'' as DateOfComm  from PmAdd where  CodeNo='" + HdnPartyCode.Value.Replace("'", "''") + "'  and addresstyp = 8 and len(changedt)=0";

        dst = dcm.FillDataset(strsql, CommandType.Text);

        if (dst.Tables.Count > 0)
        {
            for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            {
                string maxBrachId = "0";
                // Branch numbers start at 1 and are appended to the address label, so the first
                // row with Branch "Office" is saved as "Office - 1".
                int branchSrNo = i + 1;
                int BranchId;
                int.TryParse(maxBrachId, out BranchId);
                string dateofcomm; 
                if (dst.Tables[0].Rows[i]["DateOfComm"].ToString() == "")
                    dateofcomm = null;
                else
                    dateofcomm = Convert.ToDateTime(dst.Tables[0].Rows[i]["DateOfComm"]).ToString("dd-MMM-yyyy"); 


            // Each address row becomes one usp_itf_FormABranch call stored under maxSrNo.
            dcn.ExecNonQry("usp_itf_FormABranch", "@UserId~@SrNo~@PartyCode~@BranchId~@Branch~@Flat~@Building~@Road~@Area~@City~@Dateofcomm~@State~@Pin~@ACNo~@BussNature", HdnUserId.Value, maxSrNo, HdnPartyCode.Value, BranchId, dst.Tables[0].Rows[i]["Branch"].ToString() + " - " + branchSrNo, dst.Tables[0].Rows[i]["Flat"].ToString(), dst.Tables[0].Rows[i]["Building"].ToString(), dst.Tables[0].Rows[i]["Road"].ToString(), dst.Tables[0].Rows[i]["Area"].ToString(), dst.Tables[0].Rows[i]["City"].ToString(), dateofcomm, dst.Tables[0].Rows[i]["State"].ToString(), dst.Tables[0].Rows[i]["Pin"].ToString(), dst.Tables[0].Rows[i]["AcNo"].ToString(), dst.Tables[0].Rows[i]["BussNature"].ToString());
            
          }
        }
    }
    private void fillFormData()
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_FormA", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);

        if (dst.Tables.Count > 0)
            {
                if (dst.Tables[0].Rows.Count > 0)
                {
                    // The flag is matched case-insensitively against "true", so a bit column read
                    // back as "True" checks the box, and null or any other text clears it.
                    if (Convert.ToString(dst.Tables[0].Rows[0]["printFathername"]).ToLower() == "true")
                        chkprintfathername.Checked = true;
                    else
                        chkprintfathername.Checked = false;

                    TxtFirmName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FirmName"]);
                    TxtFilling.Text = Convert.ToString(dst.Tables[0].Rows[0]["Filling"]);

                    TxtFirmNameA.Text = Convert.ToString(dst.Tables[0].Rows[0]["FirmNameA"]);
                    TxtBussPalace.Text = Convert.ToString(dst.Tables[0].Rows[0]["BussPalace"]);
                    TxtPrincipal.Text = Convert.ToString(dst.Tables[0].Rows[0]["Principal"]);
                    TxtOtherPalace.Text = Convert.ToString(dst.Tables[0].Rows[0]["OtherPalace"]);
                    frn.setDateInBox(TxtPartnerShipDate, dst.Tables[0].Rows[0]["PartnerShipDate"]);
                    // Both radio lists are restored by position from the indexes that saveData
                    // stores, so reordering their items changes what saved records mean.
                    RadioButtonList2.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Durationfirm"]);

                    TxtStation.Text = Convert.ToString(dst.Tables[0].Rows[0]["Station"]);
                    TxtIWeName.Text = Convert.ToString(dst.Tables[0].Rows[0]["IWeName"]);

                    if (dst.Tables[0].Rows[0]["DateofFormA"].ToString().Trim() != "")
                        TxtDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DateofFormA"]).ToString("dd-MMM-yyyy");
                    RadioButtonList1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["BenifitPartner"]);
                 }
            }

        }
    protected void SaveData(object sender, EventArgs e)
    {
       saveData();
       Response.Redirect("Default.aspx");
    }

    private void saveData()
    {
        // ActiveIndex is reset to 0 so a later first load opens the first tab; the branch and
        // partner handlers set it back to 1 after this call.
        Session["ActiveIndex"] = 0;

        string dFirmpat;
        // An empty date box is sent as null. Other text is parsed with Convert.ToDateTime, which
        // throws on text it cannot read, and is re-sent as dd-MMM-yyyy.
        if (TxtPartnerShipDate.Text == "")
            dFirmpat = null;
        else
            dFirmpat = Convert.ToDateTime(TxtPartnerShipDate.Text).ToString("dd-MMM-yyyy");              
        string dAFormDate;
        if (TxtDate.Text == "")
            dAFormDate = null;
        else
            dAFormDate = Convert.ToDateTime(TxtDate.Text).ToString("dd-MMM-yyyy");

        int checkseal = 0;
        if (chkprintfathername.Checked == true)
            checkseal = 1;

        // User, record number and party code are taken from session here, not from the hidden
        // fields, and CreationDate and FiledDate both get today's date with no time part.
        dst = dcn.FillDataset("usp_itf_FormA","@UserId~@SrNo~@PartyCode~@CreationDate~@FiledDate~@FirmName~@Filling~@FirmNameA~@BussPalace~@Principal~@OtherPalace~@PartnerShipDate~@Durationfirm~@Station~@IWeName~@DateofFormA~@BenifitPartner~@AssYear~@printFathername", Convert.ToString(Session["ITUserId"]), Convert.ToString(Session["EditSrNo"]), Convert.ToString(Session["ItPartyCode"]), DateTime.Now.Date, DateTime.Now.Date, TxtFirmName.Text, TxtFilling.Text, TxtFirmNameA.Text, TxtBussPalace.Text, TxtPrincipal.Text, TxtOtherPalace.Text, dFirmpat, RadioButtonList2.SelectedIndex, TxtStation.Text, TxtIWeName.Text, dAFormDate, RadioButtonList1.SelectedIndex, HdnAssYear.Value, checkseal); 

            if(dst.Tables.Count>0)
            {
              if (dst.Tables[0].Rows.Count > 0)
                {
                    // The returned srno is kept as EditSrNo so later loads edit this record; it
                    // goes through Convert.ToInt16, so values above 32767 throw.
                    int maxSrno = Convert.ToInt16(dst.Tables[0].Rows[0]["srno"]);
                    Session["EditSrNo"] = maxSrno;
                }
             }
            
    }

    /// <summary>
    /// Saving first puts the record's number into EditSrNo before the branch page opens.
    /// </summary>
    protected void ButtonBranch_Click(object sender, EventArgs e)
    {
        saveData();

        Session["ActiveIndex"] = 1;
        Response.Redirect("formABranch.aspx");
    }
    protected void ButtonPartner_Click(object sender, EventArgs e)
    {
        saveData();

        Session["ActiveIndex"] = 1;
        Response.Redirect("FormAPartner.aspx");
    }
}
