/*
 * Imports deductor parties from two external TDS data sources into client records, driven by the
 * rows a user has ticked in GridView1. Each method opens a reader on sFolderPath and walks the
 * grid. For every checked row with a status chosen, it fetches that party's data by the row's
 * hidden party code and writes client details, address and additional information through
 * ClientCreation and CmnTDS. The selected status decides which client-details save method is
 * called. Deductee rows, and in some cases employee rows, for the same party code are then
 * imported under the client code typed into the row's text box. The TaxMann path can also update
 * an existing client rather than create one, and it reads party data in one of three column
 * layouts.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Security;
using CalriMex.ClientCreation;
using ImportSoftwareData;
using CalriMex.Function;
using System.Xml.Serialization;

    public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page
    {
        /// <summary>
        /// Handles the TaxMann source. Rows are handled one at a time and do not depend on each
        /// other. For each selected row it saves or updates the client from the first party row,
        /// then imports the party's deductees. When no file name is set it also imports the party's
        /// employees. A row whose party query returns no table or no rows is passed over silently.
        /// </summary>
        private void ImportTaxMannTDSData()
        {
            string ClientCode = "";
            // Both helpers are created once per call and reused for every grid row. Orgfun turns
            // state names into state codes, and cre does the client, address and bank saves.
            Function Orgfun = new Function();
            ClientCreation cre = new ClientCreation();
            // Holds the client code returned by a save call, or the code taken from the row's
            // hidden field when an existing client is updated. It is cleared at the top of each
            // row so one row's value never carries into the next.
            string sSavedCode = "";
            // A non-empty FileName query value selects the constructor that also takes the file
            // name. Otherwise only the folder is given. Later branches test the FileName field,
            // not this query value, to pick the column layout.
            if (q["FileName"].ToString() != "")
            {
                ImpTaxMannTDSData = new ImportSoftwareData.ImportTaxMannTDS(sFolderPath, FileName);
            }
            else
            {
                ImpTaxMannTDSData = new ImportSoftwareData.ImportTaxMannTDS(sFolderPath);
            }

            // Every grid row is visited, including unticked ones. The filter on the tick box and
            // the status list decides which rows are imported.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                sSavedCode = "";

                // The tick box and the text box are found by position in their cells' control
                // collections. Reordering or adding controls in the grid's template changes what
                // these casts reach and can throw InvalidCastException or
                // ArgumentOutOfRangeException.
                CheckBox ChkSelParty = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
                TextBox TxtOrgCode = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
                // The status list and the party-code hidden field are found by ID inside cell 5.
                // The HdnCode4Pan field is searched across the whole row.
                DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
                HiddenField HdnPCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");
                // A non-empty value in this hidden field marks a row linked to an existing client
                // code. That row takes the update path below instead of the create path.
                HiddenField HdnCode4 = (HiddenField)GridView1.Rows[i].FindControl("HdnCode4Pan");

                // A row is imported only when it is ticked and its status list is on an entry
                // other than the first. A ticked row left on the first entry is skipped.
                if (ChkSelParty.Checked && DrpDwnStatusLst.SelectedIndex != 0)
                {

                    Label lblPartyName = (Label)GridView1.Rows[i].Cells[0].Controls[3];

                    // Appends the row's party label to ClientCode with no separator, so labels "A"
                    // and "B" give "AB". The saves below use sClientCode from the row's text box,
                    // not this value.
                    ClientCode = ClientCode + lblPartyName.Text;
                    DataRow dr = null;
                    // Party data is looked up by the row's hidden party code. The dataset must
                    // have at least one table with at least one row, or the row is passed over
                    // with nothing written.
                    DataSet staus = ImpTaxMannTDSData.GetPartyData(HdnPCode.Value);
                    if (staus.Tables.Count > 0)
                    {
                        if (staus.Tables[0].Rows.Count > 0)
                        {
                            // Only the first row of the first table is used, even if the query
                            // returns more than one.
                            dr = staus.Tables[0].Rows[0];
                            ImportSwData IImpSwData = new ImportSwData();
                            // The flag stays "Insert" for every save in this row, including the
                            // address and additional-info saves made after an existing client is
                            // updated.
                            string sFlag = "Insert";
                            string sClientCode = TxtOrgCode.Text;
                            // A new client is skipped when its typed code already exists. For
                            // example, an empty hidden field and a typed code that IsClientExist
                            // finds makes continue move on to the next grid row. A filled hidden
                            // field bypasses this check entirely.
                            if (HdnCode4.Value == "" && IsClientExist(sClientCode))
                                continue;
                            // Turns the selected status list entry into the two-character status
                            // string that the branches below compare against literal codes.
                            string sStatus = CmnTDS.getStatus(DrpDwnStatusLst);


                            // Three column layouts are handled. An empty FileName uses this flat
                            // layout with organisation and "A"-prefixed authorised-person columns.
                            // A non-empty FileName with IsSqlImport set uses the single-row
                            // layout. Any other non-empty FileName uses the multi-table layout.
                            if (FileName == "")
                            {
                                string sOrgCode = dr["OrganisationCode"].ToString().Trim();
                                string sOrgName = dr["OrganisationName"].ToString().Trim();
                                string sMidName = dr["MiddleName"].ToString().Trim();
                                string sLName = dr["LastName"].ToString().Trim();

                                string sCompStatus = dr["CompanyStatus"].ToString().Trim();
                                string sOrgType = dr["OrganisationType"].ToString().Trim();
                                string sCompType = dr["CompanyType"].ToString().Trim();
                                string sExecName = dr["ExecutiveName"].ToString().Trim();
                                string sDesignation = dr["Designation"].ToString().Trim();

                                string sFlatNo = dr["FlatNo"].ToString().Trim();
                                string sPremises = dr["Premises"].ToString().Trim();
                                string sPostOffice= dr["PostOffice"].ToString().Trim();
                                string sArea = dr["Area"].ToString().Trim();
                                string sCity = dr["City"].ToString().Trim();
                                // In this layout the State column holds a name, and
                                // GetStateCodeByName converts it to a numeric code. The other two
                                // layouts parse an already numeric State value instead.
                                int sState = Orgfun.GetStateCodeByName(dr["State"].ToString().Trim());
                                string sPin = dr["Pincode"].ToString().Trim();
                                string sPAN = dr["PAN"].ToString().Trim();
                                string sTAN = dr["TAN"].ToString().Trim();
                                string sTDS = dr["TDS"].ToString().Trim();
                                string sTDSCircle = dr["TDSCircle"].ToString().Trim();
                                string sstatus = dr["status"].ToString().Trim();
                                string sAORepre = dr["AssessingOfficer"].ToString().Trim();
                                string sPh = dr["Phone"].ToString().Trim();
                                string sFax = dr["Fax"].ToString().Trim();
                                string sMail = dr["EmailID"].ToString().Trim();
                                string sDedType = dr["Deductor_type"].ToString().Trim();
                                string sPAOCode = dr["PAOCode"].ToString().Trim();
                                string sDDOCode = dr["DDOCode"].ToString().Trim();
                                string sMinName = dr["MinistryName"].ToString().Trim();
                                string sOthMinName = dr["MinistryNameOther"].ToString().Trim();
                                string sPAORegNo = dr["PAORegistrationNo"].ToString().Trim();
                                string sDDORegNo = dr["DDORegistrationNo"].ToString().Trim();

                             
                                // The "A"-prefixed columns describe the authorised or responsible
                                // person. They feed the responsible-person arguments of the client
                                // save and the address part of ImportAdditionalInfo.
                                string sName = dr["AName"].ToString().Trim();
                                string sAOrgCode = dr["AOrganisationCode"].ToString().Trim();
                                string sADesignation = dr["ADesignation"].ToString().Trim();
                                string sAAddress = dr["AAddress"].ToString().Trim();
                                string sAFlatNo = dr["AFlatNo"].ToString().Trim();
                                string sAPremises = dr["APremises"].ToString().Trim();
                                string sARoad = dr["ARoad"].ToString().Trim();
                                string sAArea = dr["AArea"].ToString().Trim();
                                string sACity = dr["ACity"].ToString().Trim();
                                string sAState = dr["AState"].ToString().Trim();
                                
                                string sAPin = dr["APin"].ToString().Trim();
                                string sAFatherName = dr["AFatherName"].ToString().Trim();
                                string sAResponPerson = dr["AResponPerson"].ToString().Trim();
                                string sAPhone = dr["APhone"].ToString().Trim();
                                string sAFax = dr["AFax"].ToString().Trim();
                                
                                
                                // These fields have no source column in this layout and are passed
                                // as empty strings.
                                string sExeName = "";
                                string sCharge = "";
                                string sDOB = "";
                                string sOthPre = "";
                                // Passed as the third argument of SaveClientAddress. The other two
                                // layouts pass the literal 1 in the same position.
                                int sAACState = 1;

                                // The party name is read from the same OrganisationName column as
                                // sOrgName, so both arguments get the same text.
                                string sPartyName = dr["OrganisationName"].ToString().Trim();
                                
                                // The status string picks the save method. "01" calls the
                                // individual save. "03", "05", "09", "10" and "16" call the HUF
                                // save. "07", "08", "11", "12", "13" and "14" call the company
                                // save. Any other code, such as "02", falls back to the individual
                                // save. The returned code goes into sSavedCode.
                                if (HdnCode4.Value == "")
                                {
                                    if (sStatus == "01")
                                    {
                                        sSavedCode = cre.SaveClientDetailsIndivdual(sFlag, sClientCode, 2, sExeName, sStatus.ToString().Trim(), sCharge, sDOB, "", sOrgName, sMidName, sLName, sOthPre, sAFatherName, "", "", "", "", "", "", "", sPartyName, "", sOthPre, "", sPAN, sTAN, "", "", "", "", sAResponPerson, sAFatherName, sADesignation, "", "", "", "", "", "");
                                    }
                                    else if (sStatus == "03" || sStatus == "05" || sStatus == "10" || sStatus == "09" || sStatus == "16")
                                    {
                                        sSavedCode = cre.SaveClientDetailsHUF(sFlag, sClientCode, 2, sStatus.ToString().Trim(), sCharge, sDOB, sOrgName, "", "", "", sOthPre, sPAN, sTAN, "", "", "", "", sAResponPerson, sAFatherName, sADesignation, "");
                                    }
                                    else if (sStatus == "07" || sStatus == "08" || sStatus == "11" || sStatus == "12" || sStatus == "13" || sStatus == "14")
                                    {
                                        sSavedCode = cre.SaveClientDetailsCompany(sFlag, sClientCode, 2, sStatus.ToString().Trim(), sCharge, sDOB, sOrgName, "", sPartyName, sOthPre, "", sPAN, sTAN, "", "", "", "", sAResponPerson, sAFatherName, sADesignation, "", "", "", "", "", "", 0, "", "", "", "");
                                    }
                                    else
                                    {
                                        sSavedCode = cre.SaveClientDetailsIndivdual(sFlag, sClientCode, 2, sExeName, sStatus.ToString().Trim(), sCharge, sDOB, "", sOrgName, sMidName, sLName, sOthPre, sAFatherName, "", "", "", "", "", "", "", sPartyName, "", sOthPre, "", sPAN, sTAN, "", "", "", "", sAResponPerson, sAFatherName, sADesignation, "", "", "", "", "", "");
                                    }
                                }
                                else
                                {
                                    // In this layout the hidden code is trimmed before use. The
                                    // other two layouts use the hidden field value as it stands.
                                    sSavedCode = HdnCode4.Value.Trim();

                                    // Updates the existing client's permanent information under
                                    // the hidden-field code. The full name argument is built by
                                    // ConcatenateString from the organisation, middle and last
                                    // name parts, and the final argument is "TDS".
                                    CmnTDS.UpdateParmanentInformation(sSavedCode, sOthPre,
                                                                      sOrgName, sMidName, sLName, CmnTDS.ConcatenateString(new string[] { sOrgName, sMidName, sLName }), "", "", sAFatherName, "", "", "", 
                                                                      "","", "", "", "", sExeName, sCharge, "", "", "", sPAN, sTAN, "", "",
                                                                      "", sPartyName, "", "", "", "", "", "", "", sAResponPerson, sAFatherName,
                                                                      sADesignation, sExeName, "", "", "", "", "", "", "", "", "", "", "",
                                                                      "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                                                                            "", "", "TDS");
                                }


                                // The address is saved under the typed client code in both the
                                // create and update paths. The state code comes from the State
                                // name lookup above.
                                cre.SaveClientAddress(sFlag, sClientCode, sAACState , 2, sFlatNo, sPremises, "", "",
                                                           sArea, sPostOffice, sCity, "", "", sPin, sState, sPh, "", "",
                                                           sFax, sMail, "", "", "", "", "", "", "", "", "");
                                // Stores the responsible person's address and the deductor type,
                                // ministry names, PAO and DDO codes and registration numbers as
                                // additional information for the typed client code.
                                CmnTDS.ImportAdditionalInfo(sClientCode, "", "", "", "", sAResponPerson, sAFatherName, sAFlatNo, sAPremises, sARoad, sAArea, sACity,
                                                                            sAState, sAPin, "", "", sAPhone, "", sADesignation, "", "", sDedType, sMinName, sOthMinName, sPAOCode,
                                                                                sDDOCode, sPAORegNo, sDDORegNo, "", "", "", "");
                            }

                            else if (ImportSoftwareData.ImportTaxMannTDS.IsSqlImport)
                            {
                                // In this layout organisation, responsible-person, bank and
                                // contact columns all come from the single first row. Middle and
                                // last names have no source and stay empty.
                                string sOrgName = dr["OrgName"].ToString().Trim();
                                string sMidName = "";
                                string sLName = "";

                                string sstatus = dr["OrgStatus"].ToString().Trim();
                                string sOrgType = dr["OrgType"].ToString().Trim();
                                string sFlatNo = dr["FlatNo"].ToString().Trim();
                                string sPremises = dr["Premises"].ToString().Trim();
                                string sPostOffice = dr["PostOffice"].ToString().Trim();
                                string sArea = dr["Area"].ToString().Trim();
                                string sCity = dr["City"].ToString().Trim();
                                // TryParse leaves the state code at 0 when the State value is
                                // empty or not a whole number. For example, "27" becomes 27 and
                                // "Delhi" becomes 0.
                                int sState = 0; int.TryParse(dr["State"].ToString(), out sState);
                                string sPin = dr["Pincode"].ToString().Trim();
                                string sMail = dr["EmailID"].ToString().Trim();
                                string sPAOCode = dr["PAOCode"].ToString().Trim();
                                string sDDOCode = dr["DDOCode"].ToString().Trim();
                                string sMinName = dr["MinistryName"].ToString().Trim();
                                string sOthMinName = dr["MinistryNameOther"].ToString().Trim();
                                string sPAORegNo = dr["PAORegistrationNo"].ToString().Trim();
                                string sDDORegNo = dr["DDORegistrationNo"].ToString().Trim();
                                // These address and person columns are read without Trim, unlike
                                // the organisation columns above, so any surrounding spaces are
                                // kept.
                                string sCitAddrress =(dr["CitAddrress"].ToString());
                                string sCitCity = (dr["CitCity"].ToString());
                                string sCitPin = (dr["CitPinCode"].ToString());


                                string sName = dr["NameSignatory"].ToString();
                                string sDesignation = dr["PRDesignation"].ToString();
                                string sAFlatNo = dr["PRFlatNo"].ToString();
                                string sAPremises = dr["PRPremises"].ToString();
                                string sARoad = dr["PRRoad"].ToString();
                                string sAArea = dr["PRArea"].ToString();
                                string sACity = dr["PRCity"].ToString();
                                // The responsible person's state is parsed the same way and falls
                                // back to 0. It is later passed to ImportAdditionalInfo as its
                                // string form, so a failed parse sends "0".
                                int sAState = 0; int.TryParse(dr["PRState"].ToString(), out sAState);
                                string sAPin = dr["PRPin"].ToString();
                                string sAFatherName = (dr["PRFatherName"].ToString());
                                string sAPhone = (dr["PRPhone"].ToString());
                                string sAMail = (dr["PREmail"].ToString());
                                string sMobileSTDCode = (dr["PrSTDCode"].ToString());
                                string sMobileNo = (dr["PrMobileno"].ToString());
                                string sACCno = (dr["AccountNo"].ToString());
                                string sBSRNo= (dr["BSRCode"].ToString());
                                string sBankName=   (dr["BankName"].ToString());
                                string sBankBranch  = (dr["BankBranch"].ToString());
                                string sBankAddres= (dr["BankAddress"].ToString());


                                string sPAN = dr["PAN"].ToString().Trim();
                                string sTAN = dr["TAN"].ToString().Trim();
                                string sTDSCircle = dr["TDSCircle"].ToString().Trim();

                                string sPh = dr["Phone"].ToString().Trim();
                                string sFax = dr["Fax"].ToString().Trim();

                                // Both values are empty strings, so the address saved in this
                                // layout carries no STD code and no mobile number.
                                string ssERISTDCode = "";
                                string sMobile = "";
                                // The party name equals the organisation name in this layout, so
                                // the company save receives the same text in both name positions.
                                string sPartyName = sOrgName;
                                
                                // Same status-to-save-method mapping as the flat layout. Here
                                // sName from NameSignatory is passed where the flat layout passes
                                // sAResponPerson.
                                if (HdnCode4.Value == "")
                                {
                                    if (sStatus == "01")
                                    {
                                        sSavedCode = cre.SaveClientDetailsIndivdual(sFlag, sClientCode, 2, "", sStatus.ToString().Trim(), "", "", "", sOrgName, "", "", "", sAFatherName, "", "", "", "", "", "", "", sPartyName, "", "", "", sPAN, sTAN, "", "", "", "", sName, sAFatherName, sDesignation, "", "", "", "", "", "");
                                    }
                                    else if (sStatus == "03" || sStatus == "05" || sStatus == "10" || sStatus == "09" || sStatus == "16")
                                    {
                                        sSavedCode = cre.SaveClientDetailsHUF(sFlag, sClientCode, 2, sStatus.ToString().Trim(), "", "", sOrgName, "", "", "", "", sPAN, sTAN, "", "", "", "", sName, sAFatherName, sDesignation, "");
                                    }
                                    else if (sStatus == "07" || sStatus == "08" || sStatus == "11" || sStatus == "12" || sStatus == "13" || sStatus == "14")
                                    {
                                        sSavedCode = cre.SaveClientDetailsCompany(sFlag, sClientCode, 2, sStatus.ToString().Trim(), "", "", sOrgName, "", sPartyName, "", "", sPAN, sTAN, "", "", "", "", sName, sAFatherName, sDesignation, "", "", "", "", "", "", 0, "", "", "", "");
                                    }
                                    else
                                    {
                                        sSavedCode = cre.SaveClientDetailsIndivdual(sFlag, sClientCode, 2, "", sStatus.ToString().Trim(), "", "", "", sOrgName, "", "", "", sAFatherName, "", "", "", "", "", "", "", sPartyName, "", "", "", sPAN, sTAN, "", "", "", "", sName, sAFatherName, sDesignation, "", "", "", "", "", "");
                                    }
                                }
                                else
                                {
                                    // Existing-client update for the single-row layout. Father
                                    // name takes the place that the flat layout gives to an empty
                                    // string, and no executive name or charge is sent.
                                    sSavedCode = HdnCode4.Value;

                                    CmnTDS.UpdateParmanentInformation(sSavedCode, "",
                                                                      sOrgName, sMidName, sLName, CmnTDS.ConcatenateString(new string[] { sOrgName, sMidName, sLName }), sAFatherName, "", "", "", "", "", "",
                                                                      "", "", "", "", "", "", "", "", "", sPAN, sTAN, "", "",
                                                                      "", sPartyName, "", "", "", "", "", "", "", sName, sAFatherName,
                                                                      sDesignation, "", "", "", "", "", "", "", "", "", "", "",
                                                                      "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                                                                            "", "", "TDS");
                                }
                                // Saves the organisation address with the parsed numeric state
                                // code, phone, fax and email. The mobile and STD code arguments
                                // are the empty values set above.
                                cre.SaveClientAddress(sFlag, sClientCode, 1, 2, sFlatNo, sPremises, "", "",
                                                           sArea, sPostOffice, sCity, "", "", sPin, sState, sPh, "", sMobile,
                                                           sFax, sMail, "", "", ssERISTDCode, "", "", "", "", "", "");
                                // Bank details are saved only in the single-row and multi-table
                                // layouts. The flat layout has no bank columns.
                                cre.SaveBankDetail(sClientCode, sBankName, sBankAddres, sACCno, false, "", sBSRNo, "", "", "");
                                // Passes the organisation type where the flat layout passes the
                                // deductor type. It also passes the CIT address, city and pin,
                                // which the flat layout leaves empty.
                                CmnTDS.ImportAdditionalInfo(sClientCode, "", "", "", "", sName, sAFatherName, sAFlatNo, sAPremises, sARoad, sAArea, sACity,
                                                                            sAState.ToString(), sAPin, "", sMobileSTDCode, sAPhone, "", sDesignation, "", "", sOrgType, sMinName, sOthMinName, sPAOCode,
                                                                                sDDOCode, sPAORegNo, sDDORegNo, sCitAddrress, sCitCity, sCitPin, sMobile);
                            }
                            else if (FileName != "")
                            {
                                // Tables 1 to 3 must each exist and hold at least one row. If one
                                // is missing, the indexing throws and stops the whole import loop
                                // at this grid row.
                                DataRow drAdd = staus.Tables[1].Rows[0];
                                DataRow drBank = staus.Tables[2].Rows[0];
                                DataRow drPAN = staus.Tables[3].Rows[0];
                                DataRow drContPer;
                                // Table 4 may be empty. Only its row count is checked before
                                // reading the first row.
                                if (staus.Tables[4].Rows.Count > 0)
                                {
                                    drContPer = staus.Tables[4].Rows[0];
                                }
                                else
                                {
                                    staus.Tables[4].NewRow();
                                }
                                // Organisation fields come from table 0 with the same column names
                                // as the single-row layout, so the same parsing rules apply,
                                // including the state falling back to 0.
                                string sOrgName = dr["OrgName"].ToString().Trim();
                                string sMidName = "";
                                string sLName = "";                                

                                string sstatus = dr["OrgStatus"].ToString().Trim();
                                string sOrgType = dr["OrgType"].ToString().Trim();
                                string sFlatNo = dr["FlatNo"].ToString().Trim();
                                string sPremises = dr["Premises"].ToString().Trim();
                                string sPostOffice = dr["PostOffice"].ToString().Trim();
                                string sArea = dr["Area"].ToString().Trim();
                                string sCity = dr["City"].ToString().Trim();
                                int sState = 0; int.TryParse(dr["State"].ToString(), out sState);
                                string sPin = dr["Pincode"].ToString().Trim();
                                string sMail = dr["EmailID"].ToString().Trim();
                                string sPAOCode = dr["PAOCode"].ToString().Trim();
                                string sDDOCode = dr["DDOCode"].ToString().Trim();
                                string sMinName = dr["MinistryName"].ToString().Trim();
                                string sOthMinName = dr["MinistryNameOther"].ToString().Trim();
                                string sPAORegNo = dr["PAORegistrationNo"].ToString().Trim();
                                string sDDORegNo = dr["DDORegistrationNo"].ToString().Trim();
                                string sCitAddrress = (dr["CitAddrress"].ToString());
                                string sCitCity = (dr["CitCity"].ToString());
                                string sCitPin = (dr["CitPinCode"].ToString());

                                // Responsible-person fields come from table 1 and bank fields from
                                // table 2, under the same column names the single-row layout reads
                                // from one row.
                                string sName = drAdd["NameSignatory"].ToString();
                                string sDesignation = drAdd["PRDesignation"].ToString();
                                string sAFlatNo = drAdd["PRFlatNo"].ToString();
                                string sAPremises = drAdd["PRPremises"].ToString();
                                string sARoad = drAdd["PRRoad"].ToString();
                                string sAArea = drAdd["PRArea"].ToString();
                                string sACity = drAdd["PRCity"].ToString();
                                int sAState = 0; int.TryParse(drAdd["PRState"].ToString(), out sAState);
                                string sAPin = drAdd["PRPin"].ToString();
                                string sAFatherName = (drAdd["PRFatherName"].ToString());
                                string sAPhone = (drAdd["PRPhone"].ToString());
                                string sAMail = (drAdd["PREmail"].ToString());
                                string sMobileSTDCode = (drAdd["PrSTDCode"].ToString());
                                string sMobileNo = (drAdd["PrMobileno"].ToString());
                                string sACCno = (drBank["AccountNo"].ToString());
                                string sBSRNo = (drBank["BSRCode"].ToString());
                                string sBankName = (drBank["BankName"].ToString());
                                string sBankBranch = (drBank["BankBranch"].ToString());
                                string sBankAddres = (drBank["BankAddress"].ToString());


                                // PAN, TAN, phone, fax, STD code and mobile come from table 3.
                                // Unlike the single-row layout, this table supplies real mobile
                                // and STD code values to the address save.
                                string sPAN = drPAN["PAN"].ToString().Trim();
                                string sTAN = drPAN["TAN"].ToString().Trim();
                                string sTDSCircle = drPAN["TDSCircle"].ToString().Trim();
                                string sPh = drPAN["Phno"].ToString().Trim();
                                string sFax = drPAN["Fax"].ToString().Trim();
                                string sSTDCode = drPAN["stdcode"].ToString();
                                string sMob = drPAN["Mob"].ToString();

                                string sPartyName = sOrgName;

                                // Same status-to-save-method mapping as the other layouts, using
                                // the values gathered from tables 0 to 3.
                                if (HdnCode4.Value == "")
                                {
                                    if (sStatus == "01")
                                    {
                                        sSavedCode = cre.SaveClientDetailsIndivdual(sFlag, sClientCode, 2, "", sStatus.ToString().Trim(), "", "", "", sOrgName, "", "", "", sAFatherName, "", "", "", "", "", "", "", sPartyName, "", "", "", sPAN, sTAN, "", "", "", "", sName, sAFatherName, sDesignation, "", "", "", "", "", "");
                                    }
                                    else if (sStatus == "03" || sStatus == "05" || sStatus == "10" || sStatus == "09" || sStatus == "16")
                                    {
                                        sSavedCode = cre.SaveClientDetailsHUF(sFlag, sClientCode, 2, sStatus.ToString().Trim(), "", "", sOrgName, "", "", "", "", sPAN, sTAN, "", "", "", "", sName, sAFatherName, sDesignation, "");
                                    }
                                    else if (sStatus == "07" || sStatus == "08" || sStatus == "11" || sStatus == "12" || sStatus == "13" || sStatus == "14")
                                    {
                                        sSavedCode = cre.SaveClientDetailsCompany(sFlag, sClientCode, 2, sStatus.ToString().Trim(), "", "", sOrgName, "", sPartyName, "", "", sPAN, sTAN, "", "", "", "", sName, sAFatherName, sDesignation, "", "", "", "", "", "", 0, "", "", "", "");
                                    }
                                    else
                                    {
                                        sSavedCode = cre.SaveClientDetailsIndivdual(sFlag, sClientCode, 2, "", sStatus.ToString().Trim(), "", "", "", sOrgName, "", "", "", sAFatherName, "", "", "", "", "", "", "", sPartyName, "", "", "", sPAN, sTAN, "", "", "", "", sName, sAFatherName, sDesignation, "", "", "", "", "", "");
                                    }
                                }
                                else
                                {
                                    sSavedCode = HdnCode4.Value;

                                    CmnTDS.UpdateParmanentInformation(sSavedCode, "",
                                                                      sOrgName, sMidName, sLName, CmnTDS.ConcatenateString(new string[] { sOrgName, sMidName, sLName }), sAFatherName, "", "", "", "", "", "",
                                                                      "", "", "", "", "", "", "", "", "", sPAN, sTAN, "", "",
                                                                      "", sPartyName, "", "", "", "", "", "", "", sName, sAFatherName,
                                                                      sDesignation, "", "", "", "", "", "", "", "", "", "", "",
                                                                      "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                                                                            "", "", "TDS");
                                }
                                // The address save here passes sMob and sSTDCode from table 3 in
                                // the positions that the single-row layout fills with empty
                                // strings.
                                cre.SaveClientAddress(sFlag, sClientCode, 1, 2, sFlatNo, sPremises, "", "",
                                                           sArea, sPostOffice, sCity, "", "", sPin, sState, sPh, "", sMob,
                                                           sFax, sMail, "", "", sSTDCode, "", "", "", "", "", "");
                                // Bank details from table 2 are saved under the typed client code,
                                // with the same literal arguments as the single-row layout.
                                cre.SaveBankDetail(sClientCode, sBankName, sBankAddres, sACCno, false, "", sBSRNo, "", "", "");
                                CmnTDS.ImportAdditionalInfo(sClientCode, "", "", "", "", sName, sAFatherName, sAFlatNo, sAPremises, sARoad, sAArea, sACity,
                                                                            sAState.ToString(), sAPin, "", sMobileSTDCode, sAPhone, "", sDesignation, "", "", sOrgType, sMinName, sOthMinName, sPAOCode,
                                                                                sDDOCode, sPAORegNo, sDDORegNo, sCitAddrress, sCitCity, sCitPin, sMob);
                            }

                            // The deductee list is fetched by the same party code for all three
                            // layouts. It runs after the client, address and additional-info saves
                            // for the row.
                            DataSet ds = new DataSet();
                            ds = ImpTaxMannTDSData.GetDeducteeList(HdnPCode.Value);
                            // Adds an Address column when the source table lacks one, so the
                            // Address lookups below read an empty value instead of throwing. A new
                            // column's cells are DBNull, and DBNull's ToString gives an empty
                            // string.
                            if (!ds.Tables[0].Columns.Contains("Address"))
                            {
                                ds.Tables[0].Columns.Add("Address");
                            }
                            if (ds.Tables.Count > 0)
                            {
                                if (ds.Tables[0].Rows.Count > 0)
                                {

                                    // Each deductee row is imported once per form code string:
                                    // "26Q", "27Q" and "27EQ". A table with five rows therefore
                                    // makes fifteen ImportDeductee calls.
                                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                                    {

                                        // An empty or non-numeric pincode is taken as 0. The
                                        // deductee status is derived from the PAN alone.
                                        int pin = 0; int.TryParse(ds.Tables[0].Rows[j]["Pincode"].ToString(), out pin);
                                        // The state name goes through GetStateCodeByName, and the
                                        // status comes from the PAN string. Convert.ToInt32 throws
                                        // FormatException if the returned status is not numeric,
                                        // whereas the KDK path uses TryParse for the same value.
                                        CmnTDS.ImportDeductee(sClientCode, "26Q", ds.Tables[0].Rows[j]["ReceipientName"].ToString(), ds.Tables[0].Rows[j]["Address"].ToString(),
                                                            pin,
                                                            Orgfun.GetStateCodeByName(ds.Tables[0].Rows[j]["State"].ToString()),
                                                            ds.Tables[0].Rows[j]["PAN"].ToString(),
                                                            Convert.ToInt32(CmnTDS.getStatus(ds.Tables[0].Rows[j]["PAN"].ToString(), "")),
                                                            "2008-2009");

                                        // Same deductee values as the call above, recorded under
                                        // the "27Q" form code string.
                                        CmnTDS.ImportDeductee(sClientCode, "27Q", ds.Tables[0].Rows[j]["ReceipientName"].ToString(), ds.Tables[0].Rows[j]["Address"].ToString(),
                                                            pin,
                                                            Orgfun.GetStateCodeByName(ds.Tables[0].Rows[j]["State"].ToString()),
                                                            ds.Tables[0].Rows[j]["PAN"].ToString(),
                                                            Convert.ToInt32(CmnTDS.getStatus(ds.Tables[0].Rows[j]["PAN"].ToString(), "")),
                                                            "2008-2009");

                                        // Same deductee values again, recorded under the "27EQ"
                                        // form code string.
                                        CmnTDS.ImportDeductee(sClientCode, "27EQ", ds.Tables[0].Rows[j]["ReceipientName"].ToString(), ds.Tables[0].Rows[j]["Address"].ToString(),
                                                            pin,
                                                            Orgfun.GetStateCodeByName(ds.Tables[0].Rows[j]["State"].ToString()),
                                                            ds.Tables[0].Rows[j]["PAN"].ToString(),
                                                            Convert.ToInt32(CmnTDS.getStatus(ds.Tables[0].Rows[j]["PAN"].ToString(), "")),
                                                            "2008-2009");
                                    }
                                }
                            }
                            // Employees are imported only when FileName is empty, that is, only in
                            // the flat layout. Both file layouts stop after the deductees.
                            if (!(FileName != ""))
                            {
                                // Import employee details of the organisation.
                                DataSet ds1 = new DataSet();
                                // Employees are fetched by the row's party code. A result with no
                                // tables or no rows imports nothing.
                                ds1 = ImpTaxMannTDSData.GetEmployee(HdnPCode.Value);
                                if (ds1.Tables.Count > 0)
                                {
                                    if (ds1.Tables[0].Rows.Count > 0)
                                    {
                                        for (int k = 0; k < ds1.Tables[0].Rows.Count; k++)
                                        {
                                            DataRow dr1 = ds1.Tables[0].Rows[k];
                                            // Sex is mapped by a case-insensitive test for "male".
                                            // "Male" or "MALE" gives "M", and any other value,
                                            // including empty, gives "F". The loop index k, as
                                            // text, is passed as a running number: "0", "1", "2"
                                            // and so on.
                                            CmnTDS.CreateEmployee(sClientCode, dr1["FirstName"].ToString(), dr1["MiddleName"].ToString(), dr1["SurName"].ToString(),
                                                              "", "", "", (!(dr1["Sex"].ToString().ToLower() == "male") ? "F" : "M"), k.ToString(),
                                                              "", dr1["Designation"].ToString(), dr1["PAN"].ToString(), "", "", "", true, "", "", "", "",
                                                              "", "", "", "", 0, 0, dr1["DateOfBirth"].ToString(), "", "", "", "", "", "", "", "", "",
                                                              false, false, true, "", "", false);
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the KDK Spectrum source. It follows the same grid selection and status dispatch
        /// as the TaxMann method, but every value comes straight from the first party row. It
        /// always creates a new client and never updates one, then imports deductees once per row
        /// under "26Q" and imports every employee. The save calls' return values are not kept.
        /// </summary>
        private void ImportKDKSpectrumTDS()
        {
            string ClientCode = "";
            Function Orgfun = new Function();
            ClientCreation cre = new ClientCreation();
            // This reader is built from the folder path only. No file name is considered in this
            // path.
            ImpKDKTDSData = new ImportKDKTDSData(sFolderPath);

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {


                CheckBox ChkSelParty = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
                TextBox TxtOrgCode = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
                DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
                HiddenField HdnPCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");
                // Uses the same selection rule as the TaxMann path: the row must be ticked and its
                // status list must not be on the first entry.
                if (ChkSelParty.Checked && DrpDwnStatusLst.SelectedIndex != 0)
                {

                    Label lblPartyName = (Label)GridView1.Rows[i].Cells[0].Controls[3];

                    ClientCode = ClientCode + lblPartyName.Text;
                    DataRow dr = null;
                    // Party data is looked up by the hidden party code, and only the first row of
                    // the first table is read. An empty result skips the row with nothing saved.
                    DataSet staus = ImpKDKTDSData.GetPartyData(HdnPCode.Value);
                    if (staus.Tables.Count > 0)
                    {
                        if (staus.Tables[0].Rows.Count > 0)
                        {
                            dr = staus.Tables[0].Rows[0];
                            string sFlag = "Insert";
                            string sClientCode = TxtOrgCode.Text;
                            // Any typed client code that already exists skips the row. Unlike the
                            // TaxMann path, there is no hidden-code update route here.
                            if (IsClientExist(sClientCode))
                                continue;
                            string sStatus = CmnTDS.getStatus(DrpDwnStatusLst);

                            // Same mapping as the TaxMann path. "01" and unlisted codes call the
                            // individual save, "03", "05", "09", "10" and "16" call the HUF save,
                            // and "07", "08", "11", "12", "13" and "14" call the company save.
                            // Date of birth, name, prefix, PAN and TAN come from the party row.
                            if (sStatus == "01")
                            {
                                cre.SaveClientDetailsIndivdual(sFlag, sClientCode, 2, "", sStatus.ToString().Trim(), "", dr["cDOB"].ToString(), "", dr["name"].ToString(), "", "", dr["prifix1"].ToString(), dr["fname"].ToString(), "", "", "", "", "", "", "", dr["name"].ToString(), "", dr["prifix1"].ToString(), "", dr["panno"].ToString(), dr["TANno"].ToString(), "", "", "", "", "", "", dr["Designation"].ToString(), "", "", "", "", "", "");
                            }
                            else if (sStatus == "03" || sStatus == "05" || sStatus == "10" || sStatus == "09" || sStatus == "16")
                            {
                                // The fname column is passed twice, in both responsible-person
                                // positions that the TaxMann path fills with separate
                                // responsible-person and father-name values.
                                cre.SaveClientDetailsHUF(sFlag, sClientCode, 2, sStatus.ToString().Trim(), "", dr["cDOB"].ToString(), dr["name"].ToString(), "", "", "", dr["prifix1"].ToString(), dr["panno"].ToString(), dr["TANno"].ToString(), "", "", "", "", dr["fname"].ToString(), dr["fname"].ToString(), dr["Designation"].ToString(), "");
                            }
                            else if (sStatus == "07" || sStatus == "08" || sStatus == "11" || sStatus == "12" || sStatus == "13" || sStatus == "14")
                            {
                                cre.SaveClientDetailsCompany(sFlag, sClientCode, 2, sStatus.ToString().Trim(), "", dr["cDOB"].ToString(), dr["name"].ToString(), "", dr["name"].ToString(), dr["prifix1"].ToString(), "", dr["panno"].ToString(), dr["TANno"].ToString(), "", "", "", "", dr["fname"].ToString(), dr["fname"].ToString(), dr["Designation"].ToString(), "", "", "", "", "", "", 0, "", "", "", "");
                            }
                            else
                            {
                                cre.SaveClientDetailsIndivdual(sFlag, sClientCode, 2, "", sStatus.ToString().Trim(), "", dr["cDOB"].ToString(), "", dr["name"].ToString(), "", "", dr["prifix1"].ToString(), dr["fname"].ToString(), "", "", "", "", "", "", "", dr["name"].ToString(), "", dr["prifix1"].ToString(), "", dr["panno"].ToString(), dr["TANno"].ToString(), "", "", "", "", "", "", dr["Designation"].ToString(), "", "", "", "", "", "");
                            }


                            // The state1 column holds a state name, converted once here. The code
                            // is used both by the address save and, as a string, by
                            // ImportAdditionalInfo.
                            int sState = Orgfun.GetStateCodeByName(dr["state1"].ToString());

                            // Unlike the TaxMann layouts, this address includes a street value and
                            // a second phone number, taken from street and dPhone2.
                            cre.SaveClientAddress(sFlag, sClientCode, 1, 2, dr["flat1"].ToString(),
                                                       dr["Building1"].ToString(), "", dr["street"].ToString(), dr["Area1"].ToString(), "", dr["City1"].ToString(), "", "",
                                                       dr["Pin1"].ToString(), sState, dr["dPhone1"].ToString(), dr["dPhone2"].ToString(), "",
                                                       dr["fax_nos"].ToString(), dr["Email"].ToString(), "", "", dr["STDCode"].ToString(), "", "", "", "", "", "");

                            // The additional info reuses the party's own address columns for the
                            // responsible-person address, and passes the deductor type, PAO and
                            // DDO codes, registration numbers and mobile number from the same row.
                            CmnTDS.ImportAdditionalInfo(sClientCode, "", "", "", "", dr["fname"].ToString(), dr["fname"].ToString(), dr["flat1"].ToString(),
                                                        dr["Building1"].ToString(), dr["street"].ToString(),
                                                                  dr["Area1"].ToString(), dr["City1"].ToString(), Convert.ToString(sState),
                                                                        dr["Pin1"].ToString(), dr["Email"].ToString(), dr["STDCode"].ToString(),
                                                                                 dr["dPhone1"].ToString(), "", dr["Designation"].ToString(), "", "",
                                                                                    dr["ded_Type"].ToString(), "", "", dr["cPAOCODE"].ToString(),
                                                                                                      dr["cDDOCODE"].ToString(), dr["cPAORegNo"].ToString(),
                                                                                                         dr["cDDORegNo"].ToString(), "", "", "", dr["mobileno"].ToString());


                            // The deductee list comes back as a DataTable and is looped over
                            // directly. An empty table imports nothing.
                            DataTable dtDudActivity = ImpKDKTDSData.GetDeducteeList(HdnPCode.Value);
                            for (int j = 0; j < dtDudActivity.Rows.Count; j++)
                            {

                                DataRow dtDuda = dtDudActivity.Rows[j];
                                // An empty or non-numeric pin_code is taken as 0. The status
                                // derived from the PAN is parsed with TryParse, so a non-numeric
                                // status becomes 0 instead of throwing.
                                int pin = 0; int.TryParse(dtDuda["pin_code"].ToString(), out pin);
                                int fina = 0; int.TryParse(CmnTDS.getStatus(dtDuda["pan_no"].ToString(), ""), out fina);
                                // The address is built by joining flat, building, road, area and
                                // city with no separator. For example, flat "12" and building
                                // "Tower" produce "12Tower". Deductees are recorded under "26Q"
                                // only.
                                CmnTDS.ImportDeductee(sClientCode, "26Q", dtDuda["client_name"].ToString(), dtDuda["flat_no"].ToString()
                                 + dtDuda["building_name"].ToString()
                                 + dtDuda["road_no"].ToString()
                                 + dtDuda["area"].ToString()
                                 + dtDuda["city_name"].ToString(), pin,
                                                            Orgfun.GetStateCodeByName(dtDuda["state"].ToString()),
                                                            dtDuda["pan_no"].ToString(),
                                                            fina,
                                                            "2011-2012");
                            }

                            // Employees are imported for every processed KDK row, whatever file or
                            // layout is in use. Only client_name supplies the name, and the middle
                            // and surname arguments are empty.
                            DataTable dtEmpRecord = ImpKDKTDSData.GetEmployeeList(HdnPCode.Value);
                            for (int k = 0; k < dtEmpRecord.Rows.Count; k++)
                            {
                                DataRow dr1 = dtEmpRecord.Rows[k];
                                // Sex uses the same case-insensitive "male" test, so any other
                                // value gives "F". The loop index k is passed as the running
                                // number, and the date of birth comes from the dob column as text.
                                CmnTDS.CreateEmployee(sClientCode, dr1["client_name"].ToString(), "", "",
                                                  "", "", "", (!(dr1["Sex"].ToString().ToLower() == "male") ? "F" : "M"), k.ToString(),
                                                  "", dr1["Designation"].ToString(), dr1["pan_no"].ToString(), "", "", "", true, "", "", "", "",
                                                  "", "", "", "", 0, 0, dr1["dob"].ToString(), "", "", "", "", "", "", "", "", "",
                                                  false, false, true, "", "", false);
                            }

                        }
                    }
                }
            }
        }

    }
