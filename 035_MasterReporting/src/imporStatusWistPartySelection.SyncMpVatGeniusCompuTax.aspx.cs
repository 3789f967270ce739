/*
 * Copies parties chosen in a grid into client master records, with one method for each source
 * importer: WebTDS SQL, two MP VAT readers, Genius MP VAT and CompuTAX. Each method builds its
 * importer from sFolderPath (CompuTAX takes no path) and then walks GridView1 in row order. For
 * each checked row with a real status choice, it reads the source party by the row's hidden party
 * code. If the typed client code is not yet present, it saves client details through a branch
 * picked by status and then saves an address against the value that save returned. The WebTDS and
 * VAT SQL methods go on to write more data against the same client: additional info and deductees,
 * or bank accounts, VAT details and dealers, using CmnTDS and LogFilePath.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.Function;
using ImportSoftwareData;
using CalriMex.ClientCreation;

public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page
{

    #region "Import for WebTDS"
    /// <summary>
    /// Call Function for import for WebTDS Sql Version
    /// </summary>
    void ImportWebTDSDataSQL()
    {
        string result = "";
        Function CommonFunction = new Function();
        ClientCreation New_Client = new ClientCreation();
        string ClientCode = "";
        // The importer is rebuilt on every call from the current sFolderPath and kept in
        // ImpWebTDSDataSQL, so each run reads from the folder set at that moment.
        ImpWebTDSDataSQL = new ImportWebTDSSql(sFolderPath);

        // Rows are handled one at a time and separately, so a row that is skipped or already
        // exists does not stop the rows after it.
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ClientCode = "";
            // Controls are found by position: Controls[1] of cells 0 and 1 and Controls[3] of cell
            // 0. Reordering the grid template breaks these casts or indexes, while the cell 5
            // controls are found by ID.
            CheckBox ChkBox = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox TxtCode = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList drpDwnSts = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnSPCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");
            // The first item of the status list counts as "not chosen", so a checked row whose
            // list is still at index 0 is passed over.
            if (ChkBox.Checked && drpDwnSts.SelectedIndex != 0)
            {
                Label lblCode = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                result += lblCode.Text;

                DataRow RandR = null;
                // The table is wrapped in a new DataSet so that the same Tables/Rows check can
                // run. ADO.NET rejects a table that already belongs to another DataSet with an
                // ArgumentException.
                DataTable DSet = ImpWebTDSDataSQL.GetPartyData(HdnSPCode.Value);
                DataSet ds = new DataSet();
                ds.Tables.Add(DSet);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first row of the party data is used; any further rows are ignored.
                    RandR = ds.Tables[0].Rows[0];

                    string cType = "Insert";
                    string cCode = TxtCode.Text;
                    // The client code typed in the row is the key for the new client, and a code
                    // that already exists leaves the row untouched.
                    if (IsClientExist(cCode) == false)
                    {
                        // The status text comes from the chosen drop-down item through
                        // CmnTDS.getStatus, and the string comparisons below pick the save method.
                        string Status = CmnTDS.getStatus(drpDwnSts);
                        //'Common Fields
                        string cCorpClass = "";
                        string cOrg = RandR["OrgName"].ToString();
                        string cTitle = "";
                        string fName = "";
                        string lName = "";
                        string fName_H = "";
                        string fBlockNo = RandR["Block1"].ToString();
                        string fBuildingName = RandR["Build2"].ToString();
                        string fPostOffice = RandR["PostOffice3"].ToString();
                        string fSubDivision = RandR["SubDivi4"].ToString();
                        string fCity = RandR["Town"].ToString();
                        string Country = "";
                        int fState = 0;
                        // TryParse leaves fState at 0 when the State column is blank or not
                        // numeric, and 0 is what reaches the address.
                        int.TryParse(RandR["State"].ToString(), out fState);
                        string fPincode = RandR["Pincode"].ToString();
                        string CStdCode = "";
                        string Off_Number = "";
                        string fOff_Fax = "";
                        string fEmailId = RandR["Email"].ToString();
                        string CPAN_No = RandR["PANNo"].ToString();
                        string CTAN_No = RandR["TANNo"].ToString();
                        string CVATTinNo = "";
                        string CSTTinNo = "";
                        string CCINNo = "";
                        string CDInNo = "";
                        string C_PF_No = "";
                        string cDisplayName = RandR["DisplayName"].ToString();
                        // The father-name slot is filled with the organisation name, because the
                        // source row has no separate column for it.
                        string FATHER_NM = cOrg;

                        // Status "01" and any code outside the two lists below both go to the
                        // individual saver, so an unlisted code such as "04" is still saved as an
                        // individual rather than dropped.
                        if (Status == "01") // Individual
                        {
                            result = New_Client.SaveClientDetailsIndivdual(cType, cCode, 2, cCorpClass, Status.ToString().Trim(), "", C_PF_No, "", cOrg, cTitle, lName, fName, fName_H, "", "", "", "", "", "", "", cDisplayName, "", "", "", CPAN_No, CTAN_No, "", "", "", "", FATHER_NM, "", "", "", "", "", "", "", "");
                        }
                        else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16") //'HUF
                        {
                            result = New_Client.SaveClientDetailsHUF(cType, cCode, 2, Status.ToString().Trim(), "", C_PF_No, cOrg, "", cDisplayName, "", fName, CPAN_No, CTAN_No, "", "", "", "", FATHER_NM, "", "", "");
                        }
                        else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14") // Company
                        {
                            result = New_Client.SaveClientDetailsCompany(cType, cCode, 2, Status.ToString().Trim(), "", C_PF_No, cOrg.Trim(), "", cDisplayName, fName, "", CPAN_No, CTAN_No, "", "", "", "", FATHER_NM, "", "", "", "", "", "", "", "", 0, "", "", "", "");
                        }
                        else
                        { // Individual
                            result = New_Client.SaveClientDetailsIndivdual(cType, cCode, 2, cCorpClass, Status.ToString().Trim(), "", C_PF_No, "", cOrg, cTitle, lName, fName, fName_H, "", "", "", "", "", "", "", cDisplayName, "", "", "", CPAN_No, CTAN_No, "", "", "", "", FATHER_NM, "", "", "", "", "", "", "", "");
                        }
                        #region "Address"

                        // The address is attached using the value the detail save returned. It is
                        // saved only after the details, because it needs that value.
                        New_Client.SaveClientAddress(cType, result, 1, 2, fBlockNo, fBuildingName, "", fPostOffice, fSubDivision, "", fCity, "", Country, fPincode, fState, CStdCode, "", Off_Number, fOff_Fax, fEmailId, "", "", "", "", Country, "", "", "", "");
                        #endregion
                        #region "Additional Information"

                        ImportCommonTDS CTDS = new ImportCommonTDS();
                        // A blank RespPincode is sent as "0" in the first pincode slot, while the
                        // second pincode slot gets the raw text. RespState is passed twice.
                        CTDS.ImportAdditionalInfo(cCode, "", "", RandR["PANWard"].ToString(), "", RandR["RespName"].ToString(), RandR["RespFatherName"].ToString(), RandR["RespAddress1"].ToString(), RandR["RespAddress2"].ToString(), RandR["RespAddress3"].ToString(), RandR["RespAddress4"].ToString(), RandR["RespAddress5"].ToString(), RandR["RespState"].ToString(), (RandR["RespPincode"].ToString().Trim() != "" ? RandR["RespPincode"].ToString().Trim() : "0"), "", "", RandR["TelePhone"].ToString(), "", RandR["RespDesignation"].ToString(), RandR["RespState"].ToString(), RandR["RespPincode"].ToString(), RandR["Status"].ToString(), "", "", "", "", "", "", "", "", "", "");
                        #endregion
                        #region "Deductee For Selected Client"
                        // Deductees are looked up by the label's code, not by the hidden party
                        // code that GetPartyData used.
                        DataTable DT = ImpWebTDSDataSQL.GetDeducteeList(lblCode.Text.Trim());
                        if (DT != null)
                        {
                            for (int k = 0; k < DT.Rows.Count; k++)
                            {
                                DataRow R = DT.Rows[k];
                                // Address parts are joined with single spaces, and blank later
                                // parts are skipped. Block "12", building "", post office "Main
                                // Rd" and district "East" give "12 Main Rd East". Block1 itself is
                                // not checked, so a blank block with building "A" gives " A".
                                string Addr = R["Block1"].ToString().Trim();
                                Addr += (R["Build2"].ToString().Trim() != "" ? " " + R["Build2"].ToString().Trim() : "");
                                Addr += (R["postoffice3"].ToString().Trim() != "" ? " " + R["postoffice3"].ToString().Trim() : "");
                                Addr += (R["District"].ToString().Trim() != "" ? " " + R["District"].ToString().Trim() : "");
                                // A non-numeric pincode or state becomes 0 because TryParse fails
                                // quietly.
                                int Pincode; int.TryParse(R["Pincode"].ToString(), out Pincode);
                                // The PAN status comes from CmnTDS.getStatus on the PAN text and
                                // then is parsed as a number; text that does not parse gives 0.
                                int PanStatus; int.TryParse(CmnTDS.getStatus(R["PanNo"].ToString(), ""), out PanStatus);
                                int State; int.TryParse(R["State"].ToString(), out State);
                                // Every deductee is written three times with identical data and
                                // the same fixed year string, once for each form code.
                                CmnTDS.ImportDeductee(cCode, "26Q", R["PartyDisplayName"].ToString(), Addr, Pincode, State, R["PanNo"].ToString().Trim(), PanStatus, "2012-2013");
                                CmnTDS.ImportDeductee(cCode, "27Q", R["PartyDisplayName"].ToString(), Addr, Pincode, State, R["PanNo"].ToString().Trim(), PanStatus, "2012-2013");
                                CmnTDS.ImportDeductee(cCode, "27EQ", R["PartyDisplayName"].ToString(), Addr, Pincode, State, R["PanNo"].ToString().Trim(), PanStatus, "2012-2013");
                            }
                        }
                        #endregion
                    }
                }
            }
        }
    }
    #endregion

    #region "MP_VAT Import"
    /// <summary>
    /// Follows the WebTDS flow but reads the MP VAT source, whose GetPartyData returns a DataSet.
    /// Only client details and the address are saved here, with no deductees, bank accounts or VAT
    /// details.
    /// </summary>
    void ImportSYNC_MP_Vat()
    {
        string result = "";
        Function CommonFunction = new Function();
        ClientCreation New_Client = new ClientCreation();
        string ClientCode = "";
        ImpSYNC_MP_VAT = new ImportSYNC_MpVat(sFolderPath);

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ClientCode = "";
            CheckBox ChkBox = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox TxtCode = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList drpDwnSts = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnSPCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");
            if (ChkBox.Checked && drpDwnSts.SelectedIndex != 0)
            {
                Label lblCode = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                result += lblCode.Text;
                DataRow RandR = null;
                // This importer hands back a whole DataSet, so the first table's first row is the
                // party record.
                DataSet ds = ImpSYNC_MP_VAT.GetPartyData(HdnSPCode.Value);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    RandR = ds.Tables[0].Rows[0];
                    string cType = "Insert";
                    string cCode = TxtCode.Text;
                    if (IsClientExist(cCode) == false)
                    {
                        string Status = CmnTDS.getStatus(drpDwnSts);
                        //'Common Fields
                        string cCorpClass = "";
                        // Business name and address columns fill the organisation, block, building
                        // and post office slots. Applier name fields fill fName_H and the father
                        // name.
                        string cOrg = RandR["buss_name_H"].ToString();
                        string cTitle = "";
                        string fName = "";
                        string lName = "";
                        string fName_H = RandR["applier_f_name"].ToString();
                        string fBlockNo = RandR["buss_address_H"].ToString();
                        string fBuildingName = RandR["buss_name_E"].ToString();
                        string fPostOffice = RandR["buss_address_E"].ToString();
                        // The source gives no sub-division, city, state or pincode, so the address
                        // gets empty text and state 0 for these.
                        string fSubDivision = "";
                        string fCity = "";
                        string Country = "";
                        int fState = 0;
                        string fPincode = "";
                        // The phone goes in the STD code slot, the mobile in the office number
                        // slot and the office number in the fax slot of the address call.
                        string CStdCode = RandR["phone"].ToString();
                        string Off_Number = RandR["mob"].ToString();
                        string fOff_Fax = RandR["office"].ToString();
                        string fEmailId = RandR["emale"].ToString();
                        string CPAN_No = RandR["pan_no"].ToString();
                        string CTAN_No = "";
                        string CVATTinNo = "";
                        string CSTTinNo = "";
                        string CCINNo = "";
                        string CDInNo = "";
                        string C_PF_No = "";
                        string cDisplayName = "";
                        string FATHER_NM = RandR["applier_name"].ToString();
                        string VAT = RandR["tin_no"].ToString();
                        string Mmbr = RandR["p_type"].ToString();
                        // Status branching is the same as in the WebTDS import. Here the VAT
                        // number and the p_type value (Mmbr) are also passed, and the third
                        // argument is 6.
                        if (Status == "01") // Individual
                        {
                            result = New_Client.SaveClientDetailsIndivdual(cType, cCode, 6, CTAN_No, Status.ToString().Trim(), "", C_PF_No, "", cOrg, cTitle, lName, fName, fName_H, "", "", "", "", "", "", "", cDisplayName, "", "", "", CPAN_No, CTAN_No, VAT, "", "", "", FATHER_NM, "", Mmbr, "", "", "", "", "", "");
                        }
                        else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16") //'HUF
                        {
                            result = New_Client.SaveClientDetailsHUF(cType, cCode, 6, Status.ToString().Trim(), "", C_PF_No, cOrg, "", cDisplayName, "", fName, CPAN_No, CTAN_No, VAT, "", "", "", FATHER_NM, "", "", "");
                        }
                        else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14") // Company
                        {
                            result = New_Client.SaveClientDetailsCompany(cType, cCode, 6, Status.ToString().Trim(), "", C_PF_No, cOrg.Trim(), "", cDisplayName, fName, "", CPAN_No, CTAN_No, VAT, "", "", "", FATHER_NM, "", "", "", "", "", "", "", "", 0, "", "", "", "");
                        }
                        else
                        { // Individual
                            result = New_Client.SaveClientDetailsIndivdual(cType, cCode, 6, CTAN_No, Status.ToString().Trim(), "", C_PF_No, "", cOrg, cTitle, lName, fName, fName_H, "", "", "", "", "", "", "", cDisplayName, "", "", "", CPAN_No, CTAN_No, VAT, "", "", "", FATHER_NM, "", Mmbr, "", "", "", "", "", "");
                        }
                        #region "Address"

                        // The address is keyed by the value the detail save returned, as in the
                        // other imports.
                        New_Client.SaveClientAddress(cType, result, 1, 2, fBlockNo, fBuildingName, "", fPostOffice, fSubDivision, "", fCity, "", Country, fPincode, fState, CStdCode, "", Off_Number, fOff_Fax, fEmailId, "", "", "", "", Country, "", "", "", "");
                        #endregion

                    }

                }
            }
        }
    }
    #endregion

    #region "VAT Import"
    /// <summary>
    /// Call Function for import for VAT CalriMex Version
    /// </summary>
    void ImportSYNC_MP_VatSQL()
    {
        // Reads the MP VAT SQL source and can either create a client or update one found earlier,
        // using the row's HdnCode4Pan value. Then it writes the address, up to three bank
        // accounts, VAT details and a dealer list against that client.
        string result = "";
        Function CommonFunction = new Function();
        ClientCreation New_Client = new ClientCreation();
        string ClientCode = "";
        ImpSYNC_MP_VATSQL = new ImportSYNC_MpVatSQL(sFolderPath);

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ClientCode = "";
            CheckBox ChkBox = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox TxtCode = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList drpDwnSts = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnSPCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");
            // This hidden field sits on the row rather than in cell 5. A non-blank value names an
            // existing client to update instead of creating a new one.
            HiddenField HdnCodeForPan = (HiddenField)GridView1.Rows[i].FindControl("HdnCode4Pan");
            if (ChkBox.Checked && drpDwnSts.SelectedIndex != 0)
            {
                Label lblCode = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                result += lblCode.Text;
                DataRow RandR = null;
                DataTable DSet = ImpSYNC_MP_VATSQL.GetPartyData(HdnSPCode.Value);
                // GetPartyData returns a DataTable here, and a null or empty table skips the row.
                if (DSet != null && DSet.Rows.Count > 0)
                {
                    RandR = DSet.Rows[0];
                    string cType = "Insert";
                    string cCode = TxtCode.Text;
                    // A matched client code lets the row go ahead even when the typed code exists;
                    // without a match, only a new typed code goes ahead.
                    if (HdnCodeForPan.Value.Trim() != "" || IsClientExist(cCode) == false)
                    {
                        string Status = CmnTDS.getStatus(drpDwnSts);
                        //'Common Fields
                        string cCorpClass = "";
                        string cOrg = RandR["buss_name_H"].ToString();
                        string cTitle = "";
                        string fName = "";
                        string lName = "";
                        string fName_H = RandR["applier_f_name"].ToString();
                        string fBlockNo = RandR["buss_address_H"].ToString();
                        string fBuildingName = RandR["buss_name_E"].ToString();
                        string fPostOffice = RandR["buss_address_E"].ToString();
                        string fSubDivision = "";
                        // Only this import fills the city, taking the trimmed Word column.
                        string fCity = RandR["Word"].ToString().Trim();
                        string Country = "";
                        int fState = 0;
                        string fPincode = "";
                        string CStdCode = RandR["phone"].ToString();
                        string Off_Number = RandR["mob"].ToString();
                        string fOff_Fax = RandR["office"].ToString();
                        string fEmailId = RandR["emale"].ToString();
                        string CPAN_No = RandR["pan_no"].ToString();
                        string CTAN_No = "";
                        string CVATTinNo = "";
                        string CSTTinNo = "";
                        string CCINNo = "";
                        string CDInNo = "";
                        string C_PF_No = "";
                        string cDisplayName = RandR["buss_name_H"].ToString();
                        string FATHER_NM = RandR["applier_name"].ToString();
                        string VAT = RandR["tin_no"].ToString();
                        string Mmbr = RandR["p_type"].ToString();
                        // With ChkUpdatePmNam checked and no match yet, the client is looked up by
                        // PAN when rdBtnTanPan is "1" or by TAN when it is "2". The code found is
                        // written back into the row's hidden field, which the branch below reads.
                        if (ChkUpdatePmNam.Checked)
                        {
                            if (HdnCodeForPan.Value == "" && CPAN_No.Trim() != "" && rdBtnTanPan.SelectedValue == "1")
                            {
                                HdnCodeForPan.Value = CmnTDS.GetClientCodeByPan(CPAN_No);
                            }
                            if (HdnCodeForPan.Value == "" && CTAN_No.Trim() != "" && rdBtnTanPan.SelectedValue == "2")
                            {
                                HdnCodeForPan.Value = CmnTDS.GetClientCodeByTan(CTAN_No);
                            }
                        }
                        // With still no matched code, a new client is created through the usual
                        // status branches. Otherwise the matched client's permanent information is
                        // updated.
                        if (HdnCodeForPan.Value.Trim() == "")
                        {
                            if (Status == "01") // Individual
                            {
                                result = New_Client.SaveClientDetailsIndivdual(cType, cCode, 6, CTAN_No, Status.ToString().Trim(), "", C_PF_No, "", cOrg, cTitle, lName, fName, fName_H, "", "", "", "", "", "", "", cDisplayName, "", "", "", CPAN_No, CTAN_No, VAT, "", "", "", FATHER_NM, "", Mmbr, "", "", "", "", "", "");
                            }
                            else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16") //'HUF
                            {
                                result = New_Client.SaveClientDetailsHUF(cType, cCode, 6, Status.ToString().Trim(), "", C_PF_No, cOrg, "", cDisplayName, "", fName, CPAN_No, CTAN_No, VAT, "", "", "", FATHER_NM, "", "", "");
                            }
                            else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14") // Company
                            {
                                result = New_Client.SaveClientDetailsCompany(cType, cCode, 6, Status.ToString().Trim(), "", C_PF_No, cOrg.Trim(), "", cDisplayName, fName, "", CPAN_No, CTAN_No, VAT, "", "", "", FATHER_NM, "", "", "", "", "", "", "", "", 0, "", "", "", "");
                            }
                            else
                            { // Individual
                                result = New_Client.SaveClientDetailsIndivdual(cType, cCode, 6, CTAN_No, Status.ToString().Trim(), "", C_PF_No, "", cOrg, cTitle, lName, fName, fName_H, "", "", "", "", "", "", "", cDisplayName, "", "", "", CPAN_No, CTAN_No, VAT, "", "", "", FATHER_NM, "", Mmbr, "", "", "", "", "", "");
                            }
                        }
                        else
                        {
                            // From here on, result holds the matched client code, so the address,
                            // bank, VAT and dealer writes below attach to the existing client.
                            result = HdnCodeForPan.Value;
                            // ChkUpdateNameInBussNm blanks the organisation name before the
                            // update; cOrg fills two slots of the call, so both get the blank.
                            if (ChkUpdateNameInBussNm.Checked)
                            {
                                cOrg = "";
                            }
                            CmnTDS.UpdateParmanentInformation(HdnCodeForPan.Value, cCorpClass, cOrg, cTitle,
                                fName, cOrg, "", "", fName_H, "", "", "", "", "", "", "", "", CTAN_No, C_PF_No, "", "", "", CPAN_No, CTAN_No, VAT, "", "", cDisplayName, "", "", "", "", "", "", "", FATHER_NM, fName_H, Mmbr, CTAN_No, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", CPAN_No, "", C_PF_No, "1", "");
                        }
                        #region "Address"

                        // Runs for both the created and the matched client, with result as the
                        // client value and cType still "Insert".
                        New_Client.SaveClientAddress(cType, result, 1, 2, fBlockNo, fBuildingName, "", fPostOffice, fSubDivision, "", fCity, "", Country, fPincode, fState, CStdCode, "", Off_Number, fOff_Fax, fEmailId, "", "", "", "", Country, "", "", "", "");
                        #endregion
                        #region "Bank Details"
                        // Each of the three bank slots is saved only when its bank name column is
                        // non-blank, so a party with one account gives one bank row. Account
                        // numbers are trimmed.
                        if (RandR["bank_name_add"].ToString().Trim() != "")
                        {
                            New_Client.SaveBankDetail(result, RandR["bank_name_add"].ToString(), "", RandR["bank_no"].ToString().Trim(), false, RandR["ac_type"].ToString(), "", "", "", "");
                        }
                        if (RandR["bank_name_add2"].ToString().Trim() != "")
                        {
                            New_Client.SaveBankDetail(result, RandR["bank_name_add2"].ToString(), "", RandR["bank_no2"].ToString().Trim(), false, RandR["ac_type2"].ToString(), "", "", "", "");
                        }
                        if (RandR["bank_name_add3"].ToString().Trim() != "")
                        {
                            New_Client.SaveBankDetail(result, RandR["bank_name_add3"].ToString(), "", RandR["bank_no3"].ToString().Trim(), false, RandR["ac_type3"].ToString(), "", "", "", "");
                        }
                        #endregion
                        #region "MP_VAT Information"
                        string BussCode = "";
                        // DataRow column lookup ignores case when only one column matches, so
                        // "buss_Code" and "buss_code" read the same column. A one-character code
                        // is used as is; a longer one keeps only its second character, so "07"
                        // gives "7" and "A3B" gives "3".
                        if (RandR["buss_Code"].ToString().Trim() != "")//Businness code
                        {
                            if (RandR["buss_code"].ToString().Trim().Length == 1)
                            {
                                BussCode = RandR["buss_code"].ToString().Trim().Trim();
                            }
                            else
                            {
                                BussCode = RandR["buss_code"].ToString().Trim().Substring(1, 1);
                            }
                        }
                        string ManagerInCharg = RandR["Mnd_lino1"].ToString().Trim();
                        string ManagerName = RandR["auth_nm1"].ToString().Trim();
                        string InsectCnctn = "";
                        // The c20 text is matched exactly after trimming: "7(2)" gives "2", "7(1)"
                        // gives "1", and anything else, blank included, gives "0".
                        if (RandR["c20"].ToString().Trim() == "7(2)")
                        {
                            InsectCnctn = "2";
                        }
                        else if (RandR["c20"].ToString().Trim() == "7(1)")
                        {
                            InsectCnctn = "1";
                        }
                        else
                        {
                            InsectCnctn = "0";
                        }
                        string IsProfTax = RandR["pt_no"].ToString().Trim();
                        string Ward = RandR["circle"].ToString();
                        string NatureBussiness = "";

                        // The raw business-type text is logged before parsing, and the joined
                        // result after, so the two log lines show input and output side by side.
                        ImportCommonTDS.WriteLog(LogFilePath, "type_of_buss_Code=" + RandR["type_of_buss_Code"].ToString().Trim());
                        if (RandR["type_of_buss_Code"].ToString().Trim() != "")
                        {
                            // Entries are split on commas, and only the part between the first and
                            // second dash is kept, so "12-Retail-Shop" gives "Retail". A dashless
                            // entry keeps any spaces around it.
                            string[] NBs = RandR["type_of_buss_Code"].ToString().Split(',');
                            if (NBs.Length > 0)
                            {
                                for (int j = 0; j < NBs.Length; j++)
                                {
                                    // IndexOf('-') > 0 means a dash after the first character, so
                                    // "12-Retail" adds "Retail," to the list; a value with no
                                    // dash, or one starting with a dash, is appended whole with a
                                    // comma after it.
                                    if (NBs[j].IndexOf('-') > 0)
                                    {
                                        NatureBussiness += NBs[j].Split('-')[1].ToString().Trim() + ",";
                                    }
                                    else
                                    {
                                        NatureBussiness += NBs[j] + ",";
                                    }
                                }
                            }
                            // The last character is dropped to remove the trailing comma; for
                            // "1-A,2-B" the text "A,B," becomes "A,B". An entry with no dash also
                            // ends with a comma, so the cut removes only that comma.
                            if (NatureBussiness.Trim().Length > 0)
                            {
                                NatureBussiness = NatureBussiness.Substring(0, NatureBussiness.Length - 1);
                            }
                        }
                        ImportCommonTDS.WriteLog(LogFilePath, "NatureBussiness=" + NatureBussiness);
                        string ReturnFillingFrequency = RandR["rtn_fill_type"].ToString();
                        // The match ignores case and surrounding spaces: "Quarterly" gives "1" and
                        // " MONTHLY " gives "3". Anything else, blank included, gives "2".
                        if (ReturnFillingFrequency.Trim().ToLower() == "quarterly")
                        {
                            ReturnFillingFrequency = "1";
                        }
                        else if (ReturnFillingFrequency.Trim().ToLower() == "monthly")
                        {
                            ReturnFillingFrequency = "3";
                        }
                        else //Yearly
                        {
                            ReturnFillingFrequency = "2";
                        }
                        // The same frequency code is passed in two slots, and the applier name is
                        // read again from the row rather than from FATHER_NM.
                        CmnTDS.ImportPInfor_MPVAT(result, BussCode, NatureBussiness, ManagerInCharg,
                            ManagerName, InsectCnctn, IsProfTax, Ward, ReturnFillingFrequency,
                            ReturnFillingFrequency, RandR["buss_citys_E1"].ToString(),
                            RandR["belvanex_pt_per"].ToString(), CPAN_No, fName_H, Mmbr, RandR["applier_name"].ToString());


                        // Dealers are fetched by the same hidden party code, and each row adds one
                        // name and TIN pair against result.
                        DataTable DT = ImpSYNC_MP_VATSQL.GetDealerInfo(HdnSPCode.Value);
                        for (int m = 0; m < DT.Rows.Count; m++)
                        {
                            DataRow RDealer = DT.Rows[m];
                            CmnTDS.ImportMPVatDealerInfo(result, RDealer["party_name"].ToString(), RDealer["party_tin_no"].ToString());
                        }
                        #endregion
                    }

                }
            }
        }
    }
    #endregion

    /// <summary>
    /// Reads the Genius MP VAT source, whose GetPartyData returns a single DataRow or null. It
    /// saves client details and an address only.
    /// </summary>
    void ImportGeniusMpVat()
    {
        string result = "";
        Function CommonFunction = new Function();
        ClientCreation New_Client = new ClientCreation();
        string ClientCode = "";
        ImpGeniusMpVat = new ImportGeniusMpVat(sFolderPath);

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ClientCode = "";
            CheckBox ChkBox = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox TxtCode = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList drpDwnSts = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnSPCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");
            if (ChkBox.Checked && drpDwnSts.SelectedIndex != 0)
            {
                Label lblCode = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                result += lblCode.Text;
                DataRow RandR = null;
                RandR = ImpGeniusMpVat.GetPartyData(HdnSPCode.Value);
                if (RandR != null)
                {
                    string cType = "Insert";
                    string cCode = TxtCode.Text;
                    if (IsClientExist(cCode) == false)
                    {
                        string Status = CmnTDS.getStatus(drpDwnSts);
                        //'Common Fields
                        string cCorpClass = "";
                        string cOrg = RandR["cmpname"].ToString();
                        string Title = "";
                        // The cTitle column goes into PM, which fills the last-name slot for
                        // individuals. Title stays empty and is what reaches the title slots.
                        string PM = RandR["cTitle"].ToString();
                        string fName = RandR["cfname"].ToString();
                        string lName = RandR["clname"].ToString();
                        string FATHER_NM = RandR["cfathername"].ToString();
                        // Title is always empty here, so the display name holds two spaces between
                        // its parts: "Acme" and "Jo" give "Acme  Jo".
                        string cDisplayName = cOrg.Trim() + " " + Title.Trim() + " " + fName.Trim();
                        string fName_H = "";
                        string cInc_DOB = RandR["Client_Dob"].ToString();
                        // A date made only of dashes and spaces, or only of zeros, slashes, dashes
                        // and spaces, is cleared. So "--" and "00/00/0000" both become "", while
                        // any other text is passed on unchanged.
                        if (cInc_DOB.Replace("-", "").Trim() == "")
                        {
                            cInc_DOB = "";
                        }
                        if (cInc_DOB.Replace("0", "").Replace("/", "").Replace("-", "").Trim() == "")
                        {
                            cInc_DOB = "";
                        }
                        string cStsSndnCntct = "";
                        string CPAN_No = RandR["PanNo"].ToString();
                        string fBlockNo = RandR["FlatDoor_No"].ToString();
                        string fBuildingName = RandR["PremBuild_Name"].ToString();
                        string fPostOffice = RandR["Street_Name"].ToString();
                        string fSubDivision = RandR["AreaLocality_Name"].ToString();
                        string fCity = RandR["CityDistrict_Name"].ToString();
                        string fCountry = RandR["StateUnion_Name"].ToString();
                        int fState = 0;
                        // The state number is looked up from the state name text. That same name
                        // is also passed in both country slots of the address.
                        fState = CommonFunction.GetStateCodeByName(fCountry);
                        string fPincode = RandR["PinCode"].ToString();
                        string StdCode = "";
                        string Off_Number = "";
                        string fOff_Fax = "";
                        string fEmailId = RandR["Email"].ToString();
                        string CTAN_No = RandR["cTANNO"].ToString();
                        string CVATTinNo = "";
                        string CSTTinNo = "";
                        string CCINNo = "";
                        string CDInNo = "";
                        string C_PF_No = "";
                        string cDisplayName1 = cDisplayName;
                        string VAT = RandR["tinvat"].ToString();
                        string Mmbr = "";
                        // Here the date of birth takes the slot that other imports fill with
                        // C_PF_No, and cStsSndnCntct, always empty, takes the fourth slot.
                        if (Status == "01") // Individual
                        {
                            result = New_Client.SaveClientDetailsIndivdual(cType, cCode, 6, cStsSndnCntct, Status.ToString().Trim(), "", cInc_DOB, "", cOrg, Title, PM, fName, fName_H, "", "", "", "", "", "", "", cDisplayName1, "", "", "", CPAN_No, CTAN_No, VAT, "", "", "", FATHER_NM, "", Mmbr, "", "", "", "", "", "");
                        }
                        else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16") //'HUF
                        {
                            result = New_Client.SaveClientDetailsHUF(cType, cCode, 6, Status.ToString().Trim(), "", cInc_DOB, cOrg, "", cDisplayName1, "", Title, CPAN_No, CTAN_No, VAT, "", "", "", FATHER_NM, "", "", "");
                        }
                        else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14") // Company
                        {
                            result = New_Client.SaveClientDetailsCompany(cType, cCode, 6, Status.ToString().Trim(), "", cInc_DOB, cOrg.Trim(), "", cDisplayName1, Title, "", CPAN_No, CTAN_No, VAT, "", "", "", FATHER_NM, "", "", "", "", "", "", "", "", 0, "", "", "", "");
                        }
                        else
                        { // Individual
                            result = New_Client.SaveClientDetailsIndivdual(cType, cCode, 6, cStsSndnCntct, Status.ToString().Trim(), "", cInc_DOB, "", cOrg, Title, PM, fName, fName_H, "", "", "", "", "", "", "", cDisplayName1, "", "", "", CPAN_No, CTAN_No, VAT, "", "", "", FATHER_NM, "", Mmbr, "", "", "", "", "", "");
                        }
                        // The address call is made only on the insert path, keyed by the value the
                        // detail save returned.
                        New_Client.SaveClientAddress(cType, result, 1, 2, fBlockNo, fBuildingName, "", fPostOffice,
                            fSubDivision, "", fCity, "", fCountry, fPincode, fState, StdCode, "", Off_Number,
                            fOff_Fax, fEmailId, "", "", "", "", fCountry, "", "", "", "");
                    }

                }

            }
        }
    }

    /// <summary>
    /// Reads the CompuTAX source, built without a folder path, and saves client details and an
    /// office address. Along the way it converts sex, date of birth and shifted name parts.
    /// </summary>
    void ImportCompuTAX()
    {
        string result = "";
        Function CommonFunction = new Function();
        ClientCreation New_Client = new ClientCreation();
        string ClientCode = "";
        ImpCompuTAX = new ImportCompuTAXData();
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ClientCode = "";
            CheckBox ChkBox = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox TxtCode = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList drpDwnSts = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnSPCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");
            if (ChkBox.Checked && drpDwnSts.SelectedIndex != 0)
            {
                Label lblCode = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                result += lblCode.Text;
                DataRow RandR = null;
                // The hidden code loses its first character, so "P123" is sent as "123" and the
                // value must hold at least one character. The first five characters of the session
                // ID go with it.
                RandR = ImpCompuTAX.GetPartyData(HdnSPCode.Value.Substring(1), Session.SessionID.Substring(0, 5));
                if (RandR != null)
                {
                    string cType = "Insert";
                    string cCode = TxtCode.Text;
                    if (IsClientExist(cCode) == false)
                    {
                        string Status = CmnTDS.getStatus(drpDwnSts);
                        string Cmn_Sex = "";
                        // "1" gives "M", any other non-blank value gives "F", and a blank value
                        // leaves sex empty.
                        if (RandR["Sex"].ToString().Trim() != "")
                        {
                            if (RandR["Sex"].ToString().Trim() == "1")
                            {
                                Cmn_Sex = "M";
                            }
                            else
                            {
                                Cmn_Sex = "F";
                            }
                        }
                        string Cmn_NFTP_NONR = RandR["ResidentialStatus"].ToString();
                        string Cmn_DOB = "";
                        // Text that is not a date is left out; only dates after 1 January 1900 are
                        // kept.
                        if (!IsUnusableDate(RandR["DateBirthInCorp"].ToString()) && (Convert.ToDateTime(RandR["DateBirthInCorp"]) > Convert.ToDateTime("01/01/1900")))
                        {
                            DateTime DOB = Convert.ToDateTime(RandR["DateBirthInCorp"]);
                            // DateTime.ToString uses the current culture, so the stored text
                            // depends on the server's regional settings.
                            Cmn_DOB = DOB.ToString();
                        }
                        string Title = RandR["Title"].ToString();
                        string fName = RandR["FirstName"].ToString();
                        string mName = RandR["MiddleName"].ToString();
                        string lName = RandR["LastName"].ToString();
                        // When the first name is blank, the next non-blank part moves up. "", "K",
                        // "Rao" becomes "K", "Rao", ""; "", "", "Rao" becomes "Rao", "", "". If
                        // all three are blank, they stay blank.
                        if (fName == "")
                        {
                            fName = (mName != "" ? mName : lName);
                            if (mName != "")
                            {
                                mName = lName;
                                lName = "";
                            }
                            else
                            {
                                lName = "";
                            }
                        }
                        string FATHER_NM = RandR["Father_Nm"].ToString();



                        string cpAN_No = RandR["PanNo"].ToString();
                        string cTAN_No = RandR["TanNo"].ToString();
                        string cVATTinNo = RandR["Vat_Tin_No"].ToString();
                        string cSTTinNo = RandR["CST_Tin_No"].ToString();
                        string cCINNo = RandR["Cin_No"].ToString();
                        string cDInNo = RandR["Din_No"].ToString();
                        string c_PF_No = "";
                        // The display name is the first name after the shift above, so "K" in the
                        // first example.
                        string cdisplayName = fName;
                        string aadd1 = RandR["Off_Addrs1"].ToString();
                        string aadd2 = RandR["Off_Addrs2"].ToString();
                        string aadd3 = RandR["Off_Addrs3"].ToString();
                        string aadd4 = "";
                        string aadd5 = RandR["Off_Area"].ToString();
                        string aadd6 = "";
                        string aadd7 = RandR["Off_City"].ToString();
                        string aadd8 = "";
                        string aadd9 = "";
                        string apincode = RandR["Off_Pin"].ToString();
                        // A non-numeric office state becomes 0 through TryParse.
                        int astIndNo = 0; int.TryParse(RandR["Off_State"].ToString(), out astIndNo);
                        string atelnumber = RandR["Off_Tel1"].ToString();
                        string atelnumber2 = RandR["Off_Tel2"].ToString();
                        string amobile = RandR["CellPhone"].ToString();
                        string afax = RandR["Off_Fax"].ToString();
                        string aemailid = RandR["Email1"].ToString();
                        string aSTDCode = RandR["Off_stdCd"].ToString();
                        string aBuss1 = "";
                        // Argument order differs from the other imports: name parts, title and
                        // father name sit in the slots the others use for organisation and names,
                        // and the third argument is 1.
                        if (Status == "01") // Individual
                        {
                            result = New_Client.SaveClientDetailsIndivdual(cType, cCode, 1, Cmn_Sex, Status.ToString().Trim(), Cmn_NFTP_NONR, Cmn_DOB, "", fName, mName, lName, Title, FATHER_NM, "", "", "", "", "", "", "", cdisplayName, "", "", "", cpAN_No, cTAN_No, cVATTinNo, cSTTinNo, "", "", "", "", "", cDInNo, "", "", "", "", "");
                        }
                        else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16") //'HUF
                        {
                            // The HUF and company savers get the first name as the name, and Title
                            // in two slots.
                            result = New_Client.SaveClientDetailsHUF(cType, cCode, 1, Status.ToString().Trim(), Cmn_NFTP_NONR, Cmn_DOB, fName, Title, cdisplayName, "", Title, cpAN_No, cTAN_No, cVATTinNo, cSTTinNo, "", "", "", "", "", "");
                        }
                        else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14") // Company
                        {
                            result = New_Client.SaveClientDetailsCompany(cType, cCode, 1, Status.ToString().Trim(), Cmn_NFTP_NONR, Cmn_DOB, fName.Trim(), Title, cdisplayName, Title, "", cpAN_No, cTAN_No, cVATTinNo, cSTTinNo, "", "", "", "", "", cCINNo, "", "", "", "", "", 0, "", "", "", "");
                        }
                        else
                        { // Individual
                            result = New_Client.SaveClientDetailsIndivdual(cType, cCode, 1, Cmn_Sex, Status.ToString().Trim(), Cmn_NFTP_NONR, Cmn_DOB, "", fName, mName, lName, Title, FATHER_NM, "", "", "", "", "", "", "", cdisplayName, "", "", "", cpAN_No, cTAN_No, cVATTinNo, cSTTinNo, "", "", "", "", "", cDInNo, "", "", "", "", "");
                        }
                        #region "Address"

                        // Office address lines, area and city fill the address slots in order.
                        // Both telephones, the mobile, fax, email and STD code follow, with state
                        // 0 when unparsed.
                        New_Client.SaveClientAddress(cType, result, 1, 2, aadd1, aadd2, aadd3, aadd4, aadd5, aadd6, aadd7, aadd8, aadd9, apincode, astIndNo, atelnumber, atelnumber2, amobile, afax, aemailid, "", "", aSTDCode, "", aBuss1, "", "", "", "");
                        #endregion
                    }
                }
            }
        }
    }
}
