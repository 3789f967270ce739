/*
 * Imports the parties the user ticked in GridView1 into the client master, with one routine per
 * source: ImportGenius reads each party through impGeniusTax and ImportTaxMannData through
 * ImpTaxMannData, and each routine builds its reader on sFolderPath when it starts. For each
 * ticked row, the row's name box, status list and HdnCode4Pan hidden field decide what happens. An
 * empty code creates a new client through the ClientCreation save method that matches the status;
 * a filled code updates that client through CmnTDS. ChkUpdatePmNam and rdBtnTanPan let an empty
 * code be filled first by a PAN or TAN lookup, and rdBtnTanPan_SelectedIndexChanged ties
 * ChkUpdateNameInBussNm to that choice.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using CalriMex.Function;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page
{
    /// <summary>
    /// Walks every grid row and imports only the ticked ones whose data row comes back from the
    /// reader with a matching PartyId. It writes the client, its bank rows, its address and its tax
    /// login, and logs progress markers to checking.txt so a run that stops part-way shows its last
    /// step.
    /// </summary>
    private void ImportGenius()
    {

        string CodeList = "";
        string PartyType = "";
        CalriMex.Function.Function func = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation clientCreation1 = new CalriMex.ClientCreation.ClientCreation();
        string ClientNo = "";

        // The reader is rebuilt on every call, so its data comes from whatever sits in sFolderPath
        // at that moment.
        impGeniusTax = new ImportSoftwareData.ImportGeniusTaxData(sFolderPath);
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ClientNo = "";
            // Controls are taken by position inside the grid cells, so changing the ItemTemplate
            // layout breaks these casts with an InvalidCastException or an index error.
            CheckBox theCB = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txtClNm = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DdlStatus = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnCode4Pan = (HiddenField)GridView1.Rows[i].FindControl("HdnCode4Pan");
            if (theCB.Checked)
            {
                // The label text is the party code; it is the key for GetPartyData, for the
                // PartyId check and for the bank-row filter below.
                Label myLabel = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                CodeList = CodeList + myLabel.Text;

                bool IsOwner = false;

                // The row position is passed one-based, so grid row 0 is asked for as 1.
                DataSet ds = impGeniusTax.GetPartyData(myLabel.Text, (i + 1));
                // The static IsOwnr flag is read right after this row's GetPartyData call. It
                // picks the column prefix "owner" or "Main" that every dr1 lookup below is built
                // from.
                if (ImportSoftwareData.ImportGeniusTaxData.IsOwnr == true)
                {
                    IsOwner = true;
                    PartyType = "owner";
                }
                else
                {
                    PartyType = "Main";
                }
                DataRow dr1 = null;
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr1 = ds.Tables[0].Rows[0];
                }
                // The first data row is used only if its PartyId matches the label after trimming
                // and upper-casing both sides. For example, " ab12" and "AB12" match. An empty
                // DataSet or a different party skips the row silently.
                if (dr1 != null && dr1["PartyId"].ToString().Trim().ToUpper().Equals(myLabel.Text.Trim().ToUpper()))
                {
                    string status = CmnTDS.getStatus(DdlStatus);
                    string Opt = "Insert";
                    string ClientName = txtClNm.Text;

                    // A client whose name already exists is skipped here, even when HdnCode4Pan
                    // holds a code for it.
                    if (!IsClientExist(ClientName))
                    {
                        string acctype = "";
                        bool ecs = false;
                        string firstname = "";
                        string PartyName = "";
                        string tobelater = "";
                        string Pan = "";
                        string Tan = "";
                        string FatherFNm = "";
                        string FatherMNm = "";
                        string FatherLNm = "";
                        string HouseNo = "";
                        String Street = "";
                        String Area = "";
                        String City = "";
                        string HouseNm = "";
                        string Pin = "";
                        int State;
                        string Contactno1 = "";
                        int CountryCode = 1;
                        string Email = "";
                        string Website = "";
                        string Phone4 = "";
                        string DOB = "";
                        string Gender = "";
                        string Nationality = "";
                        string MicrCode = "";
                        string BankNm = "";
                        string BankAdd = "";
                        // In this routine a blank status counts as "01", so a row with no status
                        // chosen still goes through the individual save path.
                        if (status.Trim() == "")
                            status="01";
                        string CorpoIdn = "";
                        string DirectorPan1 = "";
                        string DirectorPan2 = "";
                        string middlename = "";
                        string lastname = "";
                       
                        tobelater = "";


                        // Column names are the prefix plus a suffix. A Main party reads "MainNm"
                        // and "Maindoi" into PartyName and DOB. An owner reads split names such as
                        // "ownerF_nm" and "ownerfat_L_nm", plus sex and nationality, which stay
                        // empty for Main parties.
                        if (IsOwner == false)
                        {
                            PartyName = dr1[PartyType + "Nm"].ToString().Trim();
                            DOB = dr1[PartyType + "doi"].ToString().Trim();
                           string  APayNo = dr1[PartyType + "acc_no"].ToString().Trim();
                        }
                        else
                        {

                            firstname = dr1[PartyType + "F_nm"].ToString().Trim();
                            middlename = dr1[PartyType + "m_nm"].ToString().Trim();
                            lastname = dr1[PartyType + "L_nm"].ToString().Trim();
                            Nationality = dr1[PartyType + "nation"].ToString().Trim();
                            Gender = dr1[PartyType + "Sex"].ToString().Trim();
                            DOB = dr1[PartyType + "dob"].ToString().Trim();
                            string TAPayNo = dr1[PartyType + "acc_nm"].ToString().Trim();
                            FatherFNm = dr1[PartyType + "fat_F_nm"].ToString().Trim();
                            FatherMNm = dr1[PartyType + "fat_m_nm"].ToString().Trim();
                            FatherLNm = dr1[PartyType + "fat_L_nm"].ToString().Trim();
                        }
                        // PAN is kept only when isValidPAN accepts it. Otherwise it stays empty,
                        // which later means no PAN lookup and no PAN-based update.
                        if (isValidPAN(dr1[PartyType + "PAN"].ToString()))
                        {
                            Pan = dr1[PartyType + "PAN"].ToString().Trim();
                        }
                        string Password = dr1["ITDPassword"].ToString();
                        BankNm = dr1[PartyType + "bnk_nm"].ToString().Trim();
                        BankAdd = dr1[PartyType + "bnk_add"].ToString().Trim();
                        acctype = dr1[PartyType + "acc_typ"].ToString().Trim();
                        MicrCode = dr1[PartyType + "micr_code"].ToString().Trim();
                        // If the ECS text is not "True" or "False" in some casing, TryParse leaves
                        // ecs false.
                        Boolean.TryParse(dr1[PartyType + "ECS"].ToString(), out ecs);
                        Tan = dr1[PartyType + "Tan"].ToString().Trim();
                        HouseNo = dr1[PartyType + "h_no"].ToString().Trim();
                        Street = dr1[PartyType + "street"].ToString().Trim();
                        Area = dr1[PartyType + "Area"].ToString().Trim();
                        City = dr1[PartyType + "city"].ToString().Trim();
                        HouseNm = dr1[PartyType + "h_nm"].ToString().Trim();
                        Pin = dr1[PartyType + "Pin"].ToString().Trim();
                        // The state is looked up from its name to an integer code, which goes into
                        // SaveClientAddress.
                        State = func.GetStateCodeByName(dr1[PartyType + "State"].ToString());
                        Contactno1 = dr1[PartyType + "Phone1"].ToString().Trim();
                        CountryCode = 1;
                        Email = dr1[PartyType + "email"].ToString().Trim();
                        Website = "";
                        // Phone4 is optional in the source table. When the column is there, its
                        // pipe characters are stripped, so "98|76" becomes "9876".
                        if (dr1.Table.Columns.Contains(PartyType + "Phone4"))
                        {
                            Phone4 = dr1[PartyType + "Phone4"].ToString().Trim().Replace("|", "");
                        }

                        // The comparison ignores case. "Male" gives "M", "FEMALE" gives "F", and
                        // any other text, including blank, gives an empty gender.
                        if (Gender.ToUpper() == "MALE")
                            Gender = "M";
                        else if (Gender.ToUpper() == "FEMALE")
                            Gender = "F";
                        else
                            Gender = "";
                        // When DOB does not parse, TryParse leaves DateTime.MinValue, which fails
                        // the 1900 test and clears DOB. A parsed "1985-03-07" becomes
                        // "07-Mar-1985" under an English culture.
                        DateTime DOBDate;
                        DateTime.TryParse(DOB, out DOBDate);
                        if (DOBDate > Convert.ToDateTime("01/01/1900"))
                            DOB = DOBDate.ToString("dd-MMM-yyyy");
                        else
                            DOB = "";
                        WriteLog(MapPath("checking.txt"), "===================================================");
                        WriteLog(MapPath("checking.txt"), "Importing :" + firstname + middlename + lastname + PartyName);
                        // Only exactly "Savings" maps to "Saving"; any other non-empty text
                        // becomes "Current", and empty stays empty.
                        if (!acctype.Equals(""))
                        {
                            acctype = acctype == "Savings" ? "Saving" : "Current";
                        }
                        // When ChkUpdatePmNam is ticked and the row has no client code yet, the
                        // code is looked up by PAN when rdBtnTanPan is "1", or by TAN when it is
                        // "2". A code found here turns the insert into an update of that client.
                        if (ChkUpdatePmNam.Checked == true)
                        {
                            if (HdnCode4Pan.Value == "" && Pan.Trim() != "" && rdBtnTanPan.SelectedValue == "1")
                            {
                                HdnCode4Pan.Value = CmnTDS.GetClientCodeByPan(Pan);
                            }
                            if (HdnCode4Pan.Value == "" && Tan.Trim() != "" && rdBtnTanPan.SelectedValue == "2")
                            {
                                HdnCode4Pan.Value = CmnTDS.GetClientCodeByTan(Tan);
                            }
                        }
                        // clienttaken to import..Add client
                        WriteLog(MapPath("checking.txt"), "Import 1");
                        // An empty code means a new client. Its status picks which ClientCreation
                        // save method runs, and that method returns the new ClientNo used by the
                        // bank and address calls.
                        if (HdnCode4Pan.Value.Trim() == "")
                        {
                            // A status outside the three lists below calls no save method in this
                            // routine, so ClientNo keeps the empty value it got at the top of the
                            // loop.
                            if (status == "01")
                            {
                                WriteLog(MapPath("checking.txt"), "Import 2");
                                ClientNo = clientCreation1.SaveClientDetailsIndivdual(Opt, ClientName, 1, Gender, status.ToString().Trim(), Nationality, DOB, "", firstname, middlename, lastname, "", FatherFNm, FatherMNm, FatherLNm, "", "", "", "", "", "", "", tobelater, "", Pan, Tan, "", "", "", "", CorpoIdn, DirectorPan1, DirectorPan2, "", "", "", "", "", "");
                            }
                            else if (status == "03" || status == "05" || status == "10" || status == "09" || status == "16")
                            {
                                WriteLog(MapPath("checking.txt"), "Import 3");
                                ClientNo = clientCreation1.SaveClientDetailsHUF(Opt, ClientName, 1, status.ToString().Trim(), "", DOB, PartyName, "", "", "", tobelater, Pan, Tan, "", "", "", "", CorpoIdn, DirectorPan1, DirectorPan2, "");
                            }
                            else if (status == "07" || status == "08" || status == "11" || status == "12" || status == "13" || status == "14")
                            {
                                WriteLog(MapPath("checking.txt"), "Import 4");
                                ClientNo = clientCreation1.SaveClientDetailsCompany(Opt, ClientName, 1, status.ToString().Trim(), "", DOB, PartyName.Trim(), "", "", tobelater, "", Pan, Tan, "", "", "", "", CorpoIdn, DirectorPan1, DirectorPan2, "", "", "", "", "", "", 0, "", "", "", "");
                            }
                            WriteLog(MapPath("checking.txt"), "Import 5");
                            // Bank rows come from the static TblBankDetails table, filtered on
                            // Code_No equal to the label text, so a party can bring zero, one or
                            // several accounts.
                            DataRow[] dr1A = ImportSoftwareData.ImportGeniusTaxData.TblBankDetails.Select("Code_No='" + myLabel.Text + "'");

                            WriteLog(MapPath("checking.txt"), "Import 6");
                            for (int j = 0; j < dr1A.Length; j++)
                            {
                                WriteLog(MapPath("checking.txt"), "Import " + dr1A[j]["BankNm"].ToString() + " Start");
                                // Only an ECS value of exactly "-1" gives false; anything else,
                                // including blank, gives true.
                                clientCreation1.SaveBankDetail(ClientNo, dr1A[j]["BankNm"].ToString(), dr1A[j]["BankAdd"].ToString(), dr1A[j]["AcNo"].ToString(), (dr1A[j]["ECS"].ToString()=="-1" ? false : true), dr1A[j]["AcTyp"].ToString(), dr1A[j]["Micr"].ToString(), "", "", "");
                                WriteLog(MapPath("checking.txt"), "Import " + dr1A[j]["BankNm"].ToString() + " End");
                            }

                            WriteLog(MapPath("checking.txt"), "Import Address Start");
                            // New clients always get their address saved with type 2, and this is
                            // the only address call that passes Phone4.
                            clientCreation1.SaveClientAddress(Opt, ClientNo, CountryCode, 2, "", HouseNm, HouseNo, Street, Area, "", City, "", "", Pin, State, Contactno1, "", Phone4, "", Email, "", "", Website, "", "", "", "", "", "");
                            WriteLog(MapPath("checking.txt"), "Import Address End");
                        }
                        else
                        {
                            // An existing client keeps its code. Its permanent details are
                            // overwritten with the imported fields, and ChkUpdateNameInBussNm
                            // decides whether the joined name is also passed in the business-name
                            // slot.
                            ClientNo = HdnCode4Pan.Value;
                            string clientName1 = CmnTDS.ConcatenateString(tobelater, firstname, middlename, lastname);
                            WriteLog(MapPath("checking.txt"), "Import UpdateParmanentInformation Start =" + DOB);
                            CmnTDS.UpdateParmanentInformation(ClientNo, tobelater, firstname, middlename, lastname, clientName1, "", "", FatherFNm, FatherMNm, FatherLNm, FatherFNm, "", "", "", "", "", Gender, DOB, "", "", "", Pan, Tan, "", "", "", (ChkUpdateNameInBussNm.Checked ? clientName1 : ""), "", "", "", "", "", "", "", CorpoIdn, DirectorPan1, DirectorPan2, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "TAX");
                            WriteLog(MapPath("checking.txt"), "Import UpdateParmanentInformation End");

                            DataRow[] dr2A = ImportSoftwareData.ImportGeniusTaxData.TblBankDetails.Select("Code_No='" + myLabel.Text + "'");
                            for (int j = 0; j < dr2A.Length; j++)
                            {
                                WriteLog(MapPath("checking.txt"), "Import SaveUpdateBankDetail Start");
                                // SaveUpdateBankDetail takes the account number before the bank
                                // address, which is the reverse of SaveBankDetail above.
                                CmnTDS.SaveUpdateBankDetail(ClientNo, dr2A[j]["BankNm"].ToString(), dr2A[j]["AcNo"].ToString(), dr2A[j]["BankAdd"].ToString(), (dr2A[j]["ECS"].ToString()=="-1" ? false : true), dr2A[j]["AcTyp"].ToString(), dr2A[j]["Micr"].ToString(), "", "", "", "");
                                WriteLog(MapPath("checking.txt"), "Import SaveUpdateBankDetail End");
                            }
                            // An existing client gets a type-2 address only when IsAddressExist
                            // returns 0, so an address already on file is left untouched.
                            if (CmnTDS.IsAddressExist(ClientNo, 2) == 0)
                            {
                                WriteLog(MapPath("checking.txt"), "Import Add Start");
                                clientCreation1.SaveClientAddress(Opt, ClientNo, CountryCode, 2, "", HouseNm, HouseNo, Street, Area, "", City, "", "", Pin, State, Contactno1, "", "", "", Email, "", "", Website, "", "", "", "", "", "");
                                WriteLog(MapPath("checking.txt"), "Import Add End");
                            }
                        }
                        // The tax login is saved when either PAN or the source password is
                        // non-empty, with DOB already in its dd-MMM-yyyy form or empty.
                        if (Pan.Trim() != "" || Password.Trim() != "")
                        {
                            CmnTDS.SaveTaxUserIdBelvanex(ClientNo, Pan, Password, DOB);
                        }
                        
                        WriteLog(MapPath("checking.txt"), "====================Import End===============================");
                    }
                }

            }



        }
    }
    /// <summary>
    /// Imports ticked rows from the TaxMann reader for the assessment year in the query string.
    /// Unlike ImportGenius, rows whose status list is still on its first entry are skipped, and
    /// bank details and tax logins are not imported.
    /// </summary>
    private void ImportTaxMannData()
    {

        string CodeList = "";
        CalriMex.Function.Function func = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation clientCreation1 = new CalriMex.ClientCreation.ClientCreation();
        string ClientNo = "";

        // q["AssYear"] picks the year's data, so a missing query value reaches the reader's
        // constructor unchanged.
        ImpTaxMannData = new ImportSoftwareData.ImportTaxMann(sFolderPath, q["AssYear"]);
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ClientNo = "";
            CheckBox theCB = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txtClNm = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DdlStatus = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");

            HiddenField HdnCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");
            HiddenField HdnCode4Pan = (HiddenField)GridView1.Rows[i].FindControl("HdnCode4Pan");
            if (theCB.Checked && DdlStatus.SelectedIndex != 0)
            {
                Label myLabel = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                CodeList = CodeList + myLabel.Text;
                DataRow dr2 = null;
                // This routine looks the party up by the HdnPCode hidden field and does not
                // compare the returned row with the label.
                DataSet ds = ImpTaxMannData.GetPartyData(HdnCode.Value);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {

                    dr2 = ds.Tables[0].Rows[0];
                    string Opt = "Insert";
                    string ClientName = txtClNm.Text;
                    // A name that already exists is skipped only when no client code is held. A
                    // row with a code goes on to update that client even if the name is taken.
                    if (HdnCode4Pan.Value == "" && IsClientExist(ClientName) == true)
                    {
                        continue;
                    }
                    string status = CmnTDS.getStatus(DdlStatus);

                    string Area = "";
                    string middlename = "";
                    // The whole assessee name goes into firstname; middle and last names stay
                    // empty, so ConcatenateString below gets only this one part.
                    string firstname = dr2["AssesseeName"].ToString().Trim();
                    string lastname = "";
                    string tobelater = "";
                    string Pan = "";
                    string Tan = "";

                    string FatherFNm = "";

                    string HouseNo = "";
                    String Street = dr2["RoadOrStreet"].ToString();
                    // LocalityOrArea is held in City and passed in the slot where ImportGenius
                    // passes Area, while CityOrTownOrDistrict goes in the slot ImportGenius uses
                    // for City.
                    String City = dr2["LocalityOrArea"].ToString();
                    String Town = dr2["CityOrTownOrDistrict"].ToString();
                    string HouseNm = "";
                    int State = 0;
                    // A non-blank StateCode must be numeric, because Convert.ToInt32 throws
                    // FormatException otherwise; blank gives state 0.
                    if (dr2["StateCode"].ToString().Trim() != "")
                    {
                        State = Convert.ToInt32(dr2["StateCode"]);
                    }

                    string Pin1 = dr2["PinCode"].ToString();
                    string ContactNo1 = dr2["Phone"].ToString();
                    string MobileNo1 = "";
                    string MobileNo2 = "";
                    string EmailId1 = dr2["EmailID"].ToString().Trim();
                    int CountryCode1 = 1;
                    // The PAN is read from a column named with its table prefix and is not passed
                    // through isValidPAN here.
                    Pan = dr2["vmaster.PAN"].ToString().Trim();

                    string Website = "";
                    string CIN = "";
                    string DOB = "";
                    string CitizenType = "";

                    string Gender = "";
                    string Phone1 = "";

                    // Tan is never filled in this routine, so only the PAN lookup with rdBtnTanPan
                    // at "1" can fill the client code.
                    if (ChkUpdatePmNam.Checked == true)
                    {
                        if (HdnCode4Pan.Value == "" && Pan.Trim() != "" && rdBtnTanPan.SelectedValue == "1")
                        {
                            HdnCode4Pan.Value = CmnTDS.GetClientCodeByPan(Pan);
                        }
                        if (HdnCode4Pan.Value == "" && Tan.Trim() != "" && rdBtnTanPan.SelectedValue == "2")
                        {
                            HdnCode4Pan.Value = CmnTDS.GetClientCodeByTan(Tan);
                        }
                    }
                    // clienttaken to import..Add client
                    if (HdnCode4Pan.Value.Trim() == "")
                    {
                        if (status == "01")
                        {
                            ClientNo = clientCreation1.SaveClientDetailsIndivdual(Opt, ClientName, 1, Gender, status.ToString().Trim(), CIN, DOB, "", firstname, middlename, lastname, tobelater, FatherFNm, "", "", "", "", "", "", "", CitizenType, "", tobelater, "", Pan, Tan, Phone1, "", "", "", Area, FatherFNm, "", "", "", "", "", "", "");
                        }
                        else if (status == "03" || status == "05" || status == "10" || status == "09" || status == "16")
                        {
                            ClientNo = clientCreation1.SaveClientDetailsHUF(Opt, ClientName, 1, status.ToString().Trim(), CIN, DOB, firstname, "", "", "", tobelater, Pan, Tan, Phone1, "", "", "", Area, FatherFNm, "", "");
                        }
                        else if (status == "07" || status == "08" || status == "11" || status == "12" || status == "13" || status == "14")
                        {
                            ClientNo = clientCreation1.SaveClientDetailsCompany(Opt, ClientName, 1, status.ToString().Trim(), CIN, DOB, firstname.Trim(), "", CitizenType, tobelater, "", Pan, Tan, Phone1, "", "", "", Area, FatherFNm, "", "", "", "", "", "", "", 0, "", "", "", "");
                        }
                        else
                        {
                            // Any status outside the listed codes falls back to the individual
                            // save with status "01", so every new row in this routine produces a
                            // ClientNo.
                            ClientNo = clientCreation1.SaveClientDetailsIndivdual(Opt, ClientName, 1, Gender, "01", CIN, DOB, "", firstname, middlename, lastname, tobelater, FatherFNm, "", "", "", "", "", "", "", CitizenType, "", tobelater, "", Pan, Tan, Phone1, "", "", "", Area, FatherFNm, "", "", "", "", "", "", "");

                        }

                    }
                    else
                    {
                        ClientNo = HdnCode4Pan.Value;
                        string clientName1 = CmnTDS.ConcatenateString(tobelater, firstname, middlename, lastname);
                        CmnTDS.UpdateParmanentInformation(ClientNo, tobelater, firstname, middlename, lastname, clientName1, "", "", FatherFNm, "", "", FatherFNm, "", "", "", "", "", Gender, DOB, "", "", "", Pan, Tan, Phone1, "", "", (ChkUpdateNameInBussNm.Checked ? clientName1 : ""), "", "", "", "", "", "", "", Area, FatherFNm, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "TAX");
                    }
                    // The address is added for both new and updated clients, but only when no
                    // type-2 address exists yet.
                    if (CmnTDS.IsAddressExist(ClientNo, 2) == 0)
                        clientCreation1.SaveClientAddress(Opt, ClientNo, CountryCode1, 2, "", HouseNm, HouseNo, Street, City, "", Town, "", "", Pin1, State, ContactNo1, "", MobileNo1, MobileNo2, EmailId1, "", "", Website, "", "", "", "", "", "");

                }
            }
        }
    }

    /// <summary>
    /// Choosing "1" forces ChkUpdateNameInBussNm on and locks it, so PAN-matched updates always
    /// copy the joined name into the business-name field. Any other choice clears the box and lets
    /// the user decide.
    /// </summary>
    protected void rdBtnTanPan_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (rdBtnTanPan.SelectedValue == "1")
        {
            ChkUpdateNameInBussNm.Checked = true;
            ChkUpdateNameInBussNm.Enabled = false;
        }
        else
        {
            ChkUpdateNameInBussNm.Checked = false;
            ChkUpdateNameInBussNm.Enabled = true;
        }
    }
}
