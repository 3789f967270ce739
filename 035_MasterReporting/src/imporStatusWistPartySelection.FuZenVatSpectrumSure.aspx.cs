/*
 * Copies the parties ticked in GridView1 from one of six import sources into client records, with
 * one private method per source. Each method walks the grid rows and reads the tick box, the
 * edited party name and the status drop-down from fixed cell and control positions. It then
 * fetches the source row keyed by the party code in the row's label and maps that row's columns
 * onto client fields. The status text picks one of three SaveClientDetails calls, and the value
 * that call returns is passed to SaveClientAddress, so the details have to be saved first. The
 * Spectrum and SureTDS importers then add additional information and deductees, and SureTDS also
 * adds employees.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;

public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page
{
    #region Methods

    /// <summary>
    /// Of the six importers, this one alone also needs the status drop-down to be off its first
    /// item. It skips parties whose grid name already exists as a client, and it saves any status
    /// outside the three groups as an individual.
    /// </summary>
    private void ImportFuVatData()
    {
        string PCodes = "";
        CalriMex.Function.Function objfun = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();
        string retmsg = "";

        // The reader is stored in the page field ImpFuVatData and is opened on sFolderPath, so it
        // is page state rather than a local.
        ImpFuVatData = new ImportSoftwareData.ImportFuVATData(sFolderPath);

        #region Party
        // Every grid row is visited. Rows whose box is unticked, or whose drop-down is still on
        // its first item, fall through without any save.
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            retmsg = "";
            // The tick box and the name box are found by position in their cells, so reordering
            // controls in the item template makes these casts throw InvalidCastException or
            // ArgumentOutOfRangeException.
            CheckBox chkboxImpPArtyList = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox TxtImpPartyName = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            // The status drop-down is found by its ID rather than by position, so it still
            // resolves if the controls in cell 5 move.
            DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");

            if ((chkboxImpPArtyList).Checked && DrpDwnStatusLst.SelectedIndex != 0)
            {
                // The label at position 3 of the first cell carries the party code, which is the
                // key used to fetch the source record.
                Label lblParty = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                PCodes += lblParty.Text;

                // This reader returns a DataSet. Only the first row of the first table is used,
                // and an empty result leaves the party unsaved.
                DataSet ds = ImpFuVatData.GetPartyData(lblParty.Text);
                DataRow dr = null;
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];

                    #region VatData
                    string mode = "Insert";
                    string PartyName = TxtImpPartyName.Text;
                    // The existence check uses the name typed in the grid, not the source code. A
                    // name that matches an existing client causes no insert and no update.
                    if (!IsClientExist(PartyName))
                    {
                        // getStatus turns the drop-down selection into a two-character code, and
                        // the branches below compare it as a string.
                        string Status = CmnTDS.getStatus(DrpDwnStatusLst);
                        string Salutation = "";
                        string FullName = dr["Cname"].ToString().Trim();
                        string FirstName = "";
                        string MidName = "";
                        string LastName = dr["Fname"].ToString();
                        string AuthorisedName = dr["aname"].ToString();
                        string DOB = dr["docomm"].ToString();
                        string ResidenceStatus = "";
                        string OfficeName = "";
                        string FatherHndName = "";
                        string Add1 = dr["Place"].ToString();
                        string Add2 = "";
                        string Add3 = "";
                        string Add4 = dr["City"].ToString();
                        int StateID = 0;
                        string PIN = dr["Pin"].ToString().Trim();
                        // The source's tin column is held in Phone1 and goes into the same
                        // argument slot where ImportZenVat passes its TIN.
                        string Phone1 = dr["tin"].ToString();
                        string Phone2 = dr["Phno"].ToString();
                        string Phone3 = "";
                        string cellno = dr["mobno"].ToString();
                        string Fax1 = dr["faxno"].ToString();
                        string email = dr["email"].ToString().Trim();
                        string email2 = "";
                        // CPDays is fixed at 1 and is passed as the third argument of
                        // SaveClientAddress in every importer.
                        int CPDays = 1;
                        string PANno = dr["pan"].ToString().Trim();
                        string PartyPONO = "";

                        // "01" goes to the individual save, the five listed codes go to the HUF
                        // save and the six listed codes go to the company save.
                        if (Status == "01")
                        {
                            // The third argument is 6 in the FuVat, ZenVat and MP importers, 2 in
                            // the Spectrum and SureTDS importers, and 1 in SureTAX.
                            retmsg = objClientCreation.SaveClientDetailsIndivdual(mode, PartyName, 6, PartyPONO, Status.ToString().Trim(), ResidenceStatus, DOB, "", FullName, FirstName, MidName, Salutation, LastName, "", "", "", "", "", "", "", OfficeName, "", Salutation, "", PANno, email2, Phone1, "", "", "", AuthorisedName, LastName, "", "", "", "", "", "", "");
                        }
                        else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                        {
                            retmsg = objClientCreation.SaveClientDetailsHUF(mode, PartyName, 6, Status.ToString().Trim(), ResidenceStatus, DOB, FullName, "", "", "", Salutation, PANno, email2, Phone1, "", "", "", AuthorisedName, LastName, "", "");
                        }
                        else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14")
                        {
                            retmsg = objClientCreation.SaveClientDetailsCompany(mode, PartyName, 6, Status.ToString().Trim(), ResidenceStatus, DOB, FullName.Trim(), "", OfficeName, Salutation, "", PANno, email2, Phone1, "", "", "", AuthorisedName, LastName, "", "", "", "", "", "", "", 0, "", "", "", "");
                        }
                        else
                        {
                            // When the status falls in none of the groups, this importer still
                            // creates the client, passing "01" instead of the selected status.
                            retmsg = objClientCreation.SaveClientDetailsIndivdual(mode, PartyName, 6, PartyPONO, "01", ResidenceStatus, DOB, "", FullName, FirstName, MidName, Salutation, LastName, "", "", "", "", "", "", "", OfficeName, "", Salutation, "", PANno, email2, Phone1, "", "", "", AuthorisedName, LastName, "", "", "", "", "", "", "");
                        }

                        // The address call takes retmsg, the value returned by the details call,
                        // as its second argument, so it must follow that call. Add4 holds the City
                        // column.
                        objClientCreation.SaveClientAddress(mode, retmsg, CPDays, 2, "", Add1, FatherHndName, Add2, Add3, "", Add4, "", "", PIN, StateID, Phone2, "", cellno, Fax1, email, "", "", Phone3, "", "", "", "", "", "");
                    }

                    #endregion

                }
            }
        }
        #endregion

    }
    /// <summary>
    /// Unlike ImportFuVatData, this importer does not check for an existing client, so a ticked
    /// party is inserted whenever its source row exists and its status belongs to one of the three
    /// groups.
    /// </summary>
    private void ImportZenVat()
    {
        string PCodes = "";
        CalriMex.Function.Function objfun = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();
        string retmsg = "";

        // The ZenVat reader is opened on sFolderPath and kept in the page field impZenVat until
        // the Dispose call after the loop.
        impZenVat = new ImportSoftwareData.ImportKDKZenVat(sFolderPath);

        #region Client/Party
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            retmsg = "";

            // Checking Party Checkbox
            CheckBox chkboxImpPArtyList = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            // Selecting Party Name
            TextBox TxtImpPartyName = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");

            // Only the tick box is tested here, so a row whose drop-down is on its first item
            // still goes on to getStatus.
            if ((chkboxImpPArtyList).Checked)
            {
                Label lblParty = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                PCodes += lblParty.Text;

                // GetPartyData returns a DataSet, and as in the FuVat importer only the first row
                // of its first table is read.
                DataSet ds = impZenVat.GetPartyData(lblParty.Text);
                DataRow dr = null;
                // When no table or row comes back, dr stays null and the row is skipped.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];
                }
                if (dr == null)
                {
                    continue;
                }

                #region VatData

                string Status = CmnTDS.getStatus(DrpDwnStatusLst);
                string mode = "Insert";
                string PartyName = TxtImpPartyName.Text;

                // Columns are mapped to variables exactly as written: vMidName fills FirstName and
                // vLastName fills MidName.
                string Salutation = dr["vTitle"].ToString();
                string FullName = dr["vName"].ToString().Trim();
                string FirstName = dr["vMidName"].ToString().Trim();
                string MidName = dr["vLastName"].ToString().Trim();
                // The title and the name are joined with a space even when either is empty. For
                // example, vTitle2 "Mr" with an empty vFather gives "Mr ", and two empty columns
                // give " ".
                string LastName = dr["vTitle2"].ToString() + " " + dr["vFather"].ToString();
                string AuthorisedName = dr["vTitle1"].ToString() + " " + dr["vSignPerson"].ToString();
                string MaritalStatus = dr["vMaritalStat"].ToString();

                string DOB = dr["vDob"].ToString();
                string ResidenceStatus = dr["vResiStatus"].ToString();
                string OfficeName = dr["vOfficeName"].ToString();
                // vHouseno and vHousename are held in the Father* variables, but SaveClientAddress
                // receives them as address parts ahead of street and area.
                string FatherHndName = dr["vHouseno"].ToString();
                string FatherLstName = dr["vHousename"].ToString();

                //  Populating Home Address
                string Add1 = dr["vStreet"].ToString();
                string Add2 = dr["vArea"].ToString();
                string Add4 = dr["vCity"].ToString();
                // The state name text is converted to the integer state code that
                // SaveClientAddress expects.
                int StateID = objfun.GetStateCodeByName(dr["vState"].ToString());
                string PIN = dr["vPin"].ToString().Trim();
                string Phone1 = dr["vPhone"].ToString();
                string STDCode = dr["vStdCode"].ToString();
                string cellno = dr["vMobile"].ToString();
                string Fax1 = dr["vFax"].ToString();
                string email = dr["vEmail"].ToString().Trim();
                string TIN = dr["vTin"].ToString();
                int CPDays = 1;
                string PANno = "";
                // A PAN that isValidPAN rejects is replaced by an empty string rather than saved
                // as read.
                if (isValidPAN(dr["vPAN"].ToString()))
                {
                    PANno = dr["vPAN"].ToString().Trim();
                }

                string Gender = dr["vSex"].ToString();
                // The comparison ignores case because of ToUpper. "Female" becomes "F", "male"
                // becomes "M", and any other text, including an empty one, becomes "".
                if (Gender.ToUpper() == "MALE")
                {
                    Gender = "M";
                }
                else if (Gender.ToUpper() == "FEMALE")
                {
                    Gender = "F";
                }
                else
                {
                    Gender = "";
                }

                // A status outside the three groups creates no client, so the row is skipped and
                // no address is saved.
                if (Status == "01")
                {
                    // Gender goes in the fourth argument, the slot where ImportFuVatData passes
                    // PartyPONO, and TIN goes in the slot after the empty second e-mail.
                    retmsg = objClientCreation.SaveClientDetailsIndivdual(mode, PartyName, 6, Gender, Status.ToString().Trim(), ResidenceStatus, DOB, "", FullName, FirstName, MidName, Salutation, LastName, "", "", "", "", "", "", "", OfficeName, "", Salutation, "", PANno, "", TIN, "", "", "", AuthorisedName, LastName, "", "", "", "", "", "", "");
                }
                else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                {
                    retmsg = objClientCreation.SaveClientDetailsHUF(mode, PartyName, 6, Status.ToString().Trim(), ResidenceStatus, DOB, FullName, "", "", "", Salutation, PANno, "", TIN, "", "", "", AuthorisedName, LastName, "", "");
                }
                else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14")
                {
                    retmsg = objClientCreation.SaveClientDetailsCompany(mode, PartyName, 6, Status.ToString().Trim(), ResidenceStatus, DOB, FullName.Trim(), "", OfficeName, Salutation, "", PANno, "", TIN, "", "", "", AuthorisedName, LastName, "", "", "", "", "", "", "", 0, "", "", "", "");
                }
                else
                {
                    continue;
                }

                // The argument order is house name, house number, street, area, then city. STDCode
                // takes the slot where ImportFuVatData passes Phone3.
                objClientCreation.SaveClientAddress(mode, retmsg, CPDays, 2, "", FatherLstName, FatherHndName, Add1, Add2, "", Add4, "", "", PIN, StateID, Phone1, "", cellno, Fax1, email, "", "", STDCode, "", "", "", "", "", "");

                #endregion
            }
        }
        // The ZenVat reader is released once every row has been handled.
        impZenVat.Dispose();
        #endregion
    }

    /// <summary>
    /// This reader is built without a folder path. Its GetPartyData returns a single DataRow, or
    /// null when the code is not found.
    /// </summary>
    private void ImportKDKZenMPVat()
    {
        string PCodes = "";
        CalriMex.Function.Function objfun = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();
        string retmsg = "";

        impKDKZenMPVat = new ImportSoftwareData.ImportKDKZenMPVat();

        #region Client/Party
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            retmsg = "";

            // Checking Party Checkbox
            CheckBox chkboxImpPArtyList = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            // Selecting Party Name
            TextBox TxtImpPartyName = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");

            if ((chkboxImpPArtyList).Checked)
            {
                Label lblParty = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                PCodes += lblParty.Text;

                // A null row means the source has no such party, so nothing is saved for that grid
                // row.
                DataRow dr = impKDKZenMPVat.GetPartyData(lblParty.Text);
                if (dr != null)
                {
                    #region VatData

                    string Status = CmnTDS.getStatus(DrpDwnStatusLst);
                    string mode = "Insert";
                    string PartyName = TxtImpPartyName.Text;

                    string Salutation = "";
                    string FullName = dr["cName"].ToString().Trim();
                    string FirstName = "";
                    // The source's cTan column is kept in MidName. The saves below pass it in the
                    // slot after PANno, the same slot where the SureTAX and SureTDS importers pass
                    // TANno.
                    string MidName = dr["cTan"].ToString().Trim();
                    string LastName = "";
                    string AuthorisedName = "";
                    string FatherName = dr["cFName"].ToString();
                    string DOB = dr["dDateReg"].ToString();
                    // An empty date, one on or before 01/01/1900, or a date text that does not
                    // parse, is stored as "".
                    if (IsUnusableDate(DOB) || Convert.ToDateTime(DOB) <= Convert.ToDateTime("01/01/1900"))
                    {
                        DOB = "";
                    }
                    string ResidenceStatus = "";
                    // cName fills both FullName and OfficeName, so the company save receives the
                    // same name twice.
                    string OfficeName = dr["cName"].ToString();
                    string FatherHndName = dr["cBuildingNo"].ToString();
                    string FatherLstName = dr["cBuildingName"].ToString();

                    //  Populating Home Address
                    string Add1 = dr["cStreet"].ToString();
                    string Add2 = dr["cArea"].ToString();
                    string Add3 = dr["cCity"].ToString();
                    string Add4 = dr["cDistrict"].ToString();
                    int StateID = objfun.GetStateCodeByName(dr["cState"].ToString());
                    int PincodeInt = 0;
                    // A failed parse leaves 0, and only a positive number is kept. "452001" stays
                    // "452001", "abc" gives "", and leading zeros are lost, so "012345" becomes
                    // "12345".
                    int.TryParse(dr["nPinCode"].ToString(), out PincodeInt);
                    string PIN = "";
                    if (PincodeInt > 0) { PIN = PincodeInt.ToString(); }
                    string Phone1 = dr["cPhone"].ToString();
                    string Phone2 = "";
                    string cellno = "";
                    string Fax1 = dr["cFax"].ToString();
                    string email = dr["cEmail"].ToString().Trim();
                    int CPDays = 1;
                    string PANno = "";
                    if (isValidPAN(dr["cPan"].ToString()))
                    {
                        PANno = dr["cPan"].ToString().Trim();
                    }

                    string Gender = dr["cGender"].ToString();
                    if (Gender.ToUpper() == "MALE")
                    {
                        Gender = "M";
                    }
                    else if (Gender.ToUpper() == "FEMALE")
                    {
                        Gender = "F";
                    }
                    else
                    {
                        Gender = "";
                    }
                    string TIN = dr["nTin"].ToString();
                    if (Status == "01")
                    {
                        // Here the empty LastName and AuthorisedName take the slots where
                        // ImportZenVat passes MidName and LastName, and FatherName takes the slot
                        // where ZenVat passes its signing person.
                        retmsg = objClientCreation.SaveClientDetailsIndivdual(mode, PartyName, 6, Gender, Status.ToString().Trim(), ResidenceStatus, DOB, "", FullName, FirstName, LastName, Salutation, AuthorisedName, "", "", "", "", "", "", "", OfficeName, "", Salutation, "", PANno, MidName, TIN, "", "", "", FatherName, AuthorisedName, "", "", "", "", "", "", "");
                    }
                    else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                    {
                        retmsg = objClientCreation.SaveClientDetailsHUF(mode, PartyName, 6, Status.ToString().Trim(), ResidenceStatus, DOB, FullName, "", "", "", Salutation, PANno, MidName, TIN, "", "", "", FatherName, AuthorisedName, "", "");
                    }
                    else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14")
                    {
                        retmsg = objClientCreation.SaveClientDetailsCompany(mode, PartyName, 6, Status.ToString().Trim(), ResidenceStatus, DOB, FullName.Trim(), "", OfficeName, Salutation, "", PANno, MidName, TIN, "", "", "", FatherName, AuthorisedName, "", "", "", "", "", "", "", 0, "", "", "", "");
                    }
                    else
                    {
                        continue;
                    }

                    // City (Add3) and district (Add4) are passed in separate slots, and the empty
                    // Phone2 takes the slot where ImportZenVat passes STDCode.
                    objClientCreation.SaveClientAddress(mode, retmsg, CPDays, 2, "", FatherLstName, FatherHndName, Add1, Add2, "", Add3, "", Add4, PIN, StateID, Phone1, "", cellno, Fax1, email, "", "", Phone2, "", "", "", "", "", "");

                    #endregion
                }
            }

        }
        #endregion
    }
    /// <summary>
    /// This importer checks for an existing client by grid name. For a new party it saves the
    /// details and address, then the additional information from the second address columns, then
    /// each deductee under form "26Q" for "2012-2013".
    /// </summary>
    private void ImportSpectrum_SQL2005()
    {
        string PCodes = "";
        CalriMex.Function.Function objfun = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();
        string retmsg = "";

        impSpectrmSQL2005 = new ImportSoftwareData.ImportKDKSpectrum_SQL2005();

        #region Client/Party
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            retmsg = "";

            // Checking Party Checkbox
            CheckBox chkboxImpPArtyList = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            // Selecting Party Name
            TextBox TxtImpPartyName = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");

            if ((chkboxImpPArtyList).Checked)
            {
                Label lblParty = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                PCodes += lblParty.Text;

                DataRow dr = impSpectrmSQL2005.GetPartyData(lblParty.Text);
                if (dr != null)
                {
                    string Status = CmnTDS.getStatus(DrpDwnStatusLst);

                    #region VatData

                    string mode = "Insert";
                    string PartyName = TxtImpPartyName.Text;

                    if (!IsClientExist(PartyName))
                    {
                        DateTime dobTime;
                        // A failed TryParse leaves DateTime.MinValue, which is below the 1900
                        // cut-off and so gives an empty DOB. A parsed date is stored through
                        // DateTime.ToString(), whose default format includes the time.
                        DateTime.TryParse(dr["cDOB"].ToString(), out dobTime);
                        string DOB = "";
                        // The test is strictly less than, so 01/01/1900 itself is kept here, while
                        // the MP and SureTAX importers clear it with <=.
                        if (dobTime < Convert.ToDateTime("01/01/1900"))
                        {
                            DOB = "";
                        }
                        else
                        {
                            DOB = dobTime.ToString();
                        }

                        string StateString = dr["State"].ToString();
                        int StateCode = 0;
                        // State, the first state column, gives the code for the main address saved
                        // just below.
                        StateCode = new CalriMex.Function.Function().GetStateCodeByName(StateString);

                        if (Status == "01")
                        {
                            // Values go straight from columns to arguments. A DataRow lookup by
                            // name falls back to a case-insensitive match, so "Tanno" and "tanno"
                            // read the same column.
                            retmsg = objClientCreation.SaveClientDetailsIndivdual(mode, PartyName, 2, "", Status.ToString(), "", DOB, "", dr["name"].ToString(), "", "", dr["prifix1"].ToString(), dr["name1"].ToString(), "", "", "", "", "", "", dr["prifix2"].ToString(), dr["name"].ToString(), "", dr["prifix1"].ToString(), "", dr["panno"].ToString(), dr["Tanno"].ToString(), "", "", "", "", dr["name1"].ToString(), "", dr["designation"].ToString(), "", "", "", "", "", "");
                        }
                        else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                        {
                            retmsg = objClientCreation.SaveClientDetailsHUF(mode, PartyName, 2, Status.ToString(), "", DOB, dr["name"].ToString(), dr["prifix1"].ToString(), dr["name"].ToString(), "", dr["prifix1"].ToString(), dr["panno"].ToString(), dr["tanno"].ToString(), "", "", "", "", dr["name1"].ToString(), "", dr["Designation"].ToString(), "");
                        }
                        else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14")
                        {
                            retmsg = objClientCreation.SaveClientDetailsCompany(mode, PartyName, 2, Status.ToString(), "", DOB, dr["name"].ToString(), dr["prifix1"].ToString(), dr["name"].ToString(), dr["prifix1"].ToString(), "", dr["panno"].ToString(), dr["tanno"].ToString(), "", "", "", "", dr["name1"].ToString(), "", dr["Designation"].ToString(), "", "", "", "", "", "", 0, "", "", "", "");
                        }
                        else
                        {
                            continue;
                        }

                        // The pin text is passed as read, without the numeric parse that other
                        // importers apply. The dphone, rphone and Email1 columns fill the phone
                        // and second e-mail slots.
                        objClientCreation.SaveClientAddress(mode, retmsg, 1, 2, dr["flat"].ToString(), dr["building"].ToString(), "", dr["Street"].ToString(), dr["area"].ToString(), "", dr["City"].ToString(), "", "", dr["pin"].ToString(), StateCode, dr["dphone1"].ToString(), dr["dphone2"].ToString(), dr["rphone2"].ToString(), dr["rphone1"].ToString(), dr["Email"].ToString(), dr["Email1"].ToString(), "", dr["STDCode"].ToString(), "", "", "", "", "", "");

                        // StateCode is reused for the second address taken from State1. It is
                        // recomputed only after the main address has been saved with the first
                        // value.
                        StateString = dr["State1"].ToString();
                        StateCode = 0;
                        StateCode = new CalriMex.Function.Function().GetStateCodeByName(StateString);


                        // The additional information is keyed by PartyName, not by retmsg. It uses
                        // the Flat1, building1, Street1, area1 and pin1 columns together with the
                        // state code just computed.
                        CmnTDS.ImportAdditionalInfo(PartyName, dr["TCNAckNo"].ToString(), "", "", "", dr["name1"].ToString(), "", dr["Flat1"].ToString(), dr["building1"].ToString(), dr["Street1"].ToString(), dr["area1"].ToString(), dr["city"].ToString(), StateCode.ToString(), dr["pin1"].ToString(), dr["Email1"].ToString(), dr["STDCode"].ToString(), dr["dphone2"].ToString(), "", dr["designation"].ToString(), "", "", "", dr["cMinistryName"].ToString(), dr["cMNameOther"].ToString(), dr["cPAOCODE"].ToString(), dr["cDDOCODE"].ToString(), dr["cPAORegNo"].ToString(), dr["cDDORegNo"].ToString(), "", "", "", "");
                        // The deductees are fetched with the trimmed party code, whereas
                        // GetPartyData was given the untrimmed label text.
                        DataTable dtDeductee = impSpectrmSQL2005.GetDeducteeList(lblParty.Text.Trim());

                        int j = 0;
                        for (j = 0; j < dtDeductee.Rows.Count; j++)
                        {
                            DataRow dr1 = dtDeductee.Rows[j];

                            // Non-empty trimmed parts are joined with single spaces and empty
                            // parts are dropped. Flat "12", building "" and road "MG Road" give
                            // "12 MG Road"; an empty flat with building "A" gives " A", with a
                            // leading space.
                            string Address = dr1["flat_no"].ToString().Trim() + (dr1["Building_name"].ToString().Trim() == "" ? "" : " " + dr1["Building_name"].ToString().Trim()) + (dr1["road_no"].ToString().Trim() == "" ? "" : " " + dr1["road_no"].ToString().Trim()) + (dr1["area"].ToString().Trim() == "" ? "" : " " + dr1["area"].ToString().Trim()) + (dr1["city_name"].ToString().Trim() == "" ? "" : " " + dr1["city_name"].ToString().Trim());
                            int PinCode = 0;
                            int.TryParse(dr1["Pin_code"].ToString(), out PinCode);

                            int DType = 0;
                            // The deductee type comes from getStatus on the PAN and name. Text
                            // that does not parse as an integer leaves DType at 0.
                            int.TryParse(CmnTDS.getStatus(dr1["Pan_No"].ToString(), dr1["Client_name"].ToString()), out DType);

                            StateString = dr1["State"].ToString();
                            StateCode = 0;
                            StateCode = new CalriMex.Function.Function().GetStateCodeByName(StateString);

                            // The form "26Q" and the year "2012-2013" are fixed for every deductee
                            // this importer saves.
                            CmnTDS.ImportDeductee(PartyName, "26Q", dr1["Client_name"].ToString(), Address, PinCode, StateCode, dr1["Pan_No"].ToString(), DType, "2012-2013");
                        }
                    }

                    #endregion
                }
            }

        }
        #endregion
    }
    /// <summary>
    /// SureTAX parties are inserted without an existence check. Gender arrives as "1" or "2", and
    /// the state arrives already numeric.
    /// </summary>
    private void importSureTAX()
    {
        string PCodes = "";
        CalriMex.Function.Function objfun = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();
        string retmsg = "";

        impSureTAX = new ImportSoftwareData.ImportSureTAX();

        #region Client/Party
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            retmsg = "";

            // Checking Party Checkbox
            CheckBox chkboxImpPArtyList = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            // Selecting Party Name
            TextBox TxtImpPartyName = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");

            if ((chkboxImpPArtyList).Checked)
            {
                Label lblParty = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                PCodes += lblParty.Text;

                DataRow dr = impSureTAX.GetPartyData(lblParty.Text);
                if (dr != null)
                {
                    string Status = CmnTDS.getStatus(DrpDwnStatusLst);

                    // Importing the Party
                    string mode = "Insert";
                    string PartyName = TxtImpPartyName.Text;
                    string Salutation = "";
                    string FirstName = dr["FirstName"].ToString().Trim();
                    string MidName = dr["MiddleName"].ToString().Trim();
                    string LastName = dr["LastName"].ToString().Trim();
                    string AuthorisedName = dr["AssesseeName"].ToString();

                    string PANno = "";
                    if (isValidPAN(dr["PAN"].ToString()))
                    {
                        PANno = dr["PAN"].ToString().Trim();
                    }
                    string TANno = dr["TAN"].ToString().Trim();
                    // FormationDate is the only date column read, and it fills the DOB argument
                    // for every status group.
                    string DOB = dr["FormationDate"].ToString();
                    // FormationDate feeds the date-of-birth field. It is cleared when empty, on or
                    // before 1900, or when it cannot be parsed.
                    if (IsUnusableDate(DOB) || Convert.ToDateTime(DOB) <= Convert.ToDateTime("01/01/1900"))
                    {
                        DOB = "";
                    }
                    string gender = dr["Gender"].ToString();
                    // ToUpper has no effect on digits, so only the exact text "1" maps to "M" and
                    // "2" maps to "F". Anything else, such as " 1", gives "".
                    if (gender.ToUpper() == "1")
                    {
                        gender = "M";
                    }
                    else if (gender.ToUpper() == "2")
                    {
                        gender = "F";
                    }
                    else
                    {
                        gender = "";
                    }
                    // AssesseeName fills both AuthorisedName and FullName. FullName is then passed
                    // in the office-name slot.
                    string FullName = AuthorisedName;
                    // Populating Office Address
                    string Add1 = dr["Address1"].ToString();
                    string Add2 = dr["Address2"].ToString();
                    string Add3 = dr["Address3"].ToString();
                    string Add4 = dr["Address4"].ToString();
                    string Add5 = dr["Address5"].ToString();
                    string City = dr["City"].ToString();
                    int StateCode = 0;
                    // StateID is parsed as a number rather than looked up by name, and non-numeric
                    // text leaves 0.
                    int.TryParse(dr["StateID"].ToString(), out StateCode);
                    string PIN = "";
                    int tPIN = 0;
                    int.TryParse(dr["PinCode"].ToString(), out tPIN);
                    // As in the MP importer, a PIN that is zero, non-numeric or negative becomes
                    // "", and a parsed value loses any leading zeros.
                    if (tPIN > 0) { PIN = tPIN.ToString(); }
                    string STD = dr["STD"].ToString();
                    string Phone1 = dr["Phone"].ToString();
                    string Fax1 = dr["Fax"].ToString();
                    string email = dr["Email"].ToString().Trim();

                    string AuthorisedPerson = dr["AuthorisedPerson"].ToString();
                    string FatherName = dr["FatherName"].ToString();
                    string Designation = dr["Designation"].ToString();
                    int CPDays = 1;
                    // Creating New Client & Office
                    if (Status == "01")
                    {
                        // FatherName is passed twice, once in the slot after Salutation and again
                        // after AuthorisedPerson, and Designation follows it.
                        retmsg = objClientCreation.SaveClientDetailsIndivdual(mode, PartyName, 1, gender, Status.ToString().Trim(), "", DOB, "", FirstName, MidName, LastName, Salutation, FatherName, "", "", "", "", "", "", "", FullName, "", Salutation, "", PANno, TANno, "", "", "", "", AuthorisedPerson, FatherName, Designation, "", "", "", "", "", "");
                    }
                    else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                    {
                        retmsg = objClientCreation.SaveClientDetailsHUF(mode, PartyName, 1, Status.ToString().Trim(), "", DOB, FirstName, "", FullName, "", Salutation, PANno, TANno, "", "", "", "", AuthorisedPerson, FatherName, Designation, "");
                    }
                    else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14")
                    {
                        retmsg = objClientCreation.SaveClientDetailsCompany(mode, PartyName, 1, Status.ToString().Trim(), "", DOB, FirstName.Trim(), "", FullName, Salutation, "", PANno, TANno, "", "", "", "", AuthorisedPerson, FatherName, Designation, "", "", "", "", "", "", 0, "", "", "", "");
                    }
                    else
                    {
                        continue;
                    }

                    // The five address lines fill the first five address slots, and City sits
                    // three slots later. The slot after email gets no second e-mail here.
                    objClientCreation.SaveClientAddress(mode, retmsg, CPDays, 2, Add1, Add2, Add3, Add4, Add5, "", City, "", "", PIN, StateCode, Phone1, "", "", Fax1, email, "", "", STD, "", "", "", "", "", "");
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// SureTDS parties use CompanyName as the first, full and authorised name, with no DOB or
    /// gender. After the client and address, the importer saves the additional information, then
    /// the deductees under "26Q" for "2011-2012", then the employees.
    /// </summary>
    private void importSureTDS()
    {
        string PCodes = "";
        CalriMex.Function.Function objfun = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();
        string retmsg = "";

        impSureTDS = new ImportSoftwareData.ImportSureTDS();

        #region Client/Party
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            retmsg = "";

            // Checking Party Checkbox
            CheckBox chkboxImpPArtyList = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            // Selecting Party Name
            TextBox TxtImpPartyName = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");

            if ((chkboxImpPArtyList).Checked)
            {
                Label lblParty = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                PCodes += lblParty.Text;

                DataRow dr = impSureTDS.GetPartyData(lblParty.Text);
                if (dr != null)
                {
                    string Status = CmnTDS.getStatus(DrpDwnStatusLst);

                    // Importing the Party
                    string mode = "Insert";
                    string PartyName = TxtImpPartyName.Text;
                    string Salutation = "";
                    // CompanyName fills FirstName, and through AuthorisedName it also fills
                    // FullName, so all three name arguments below carry the same text.
                    string FirstName = dr["CompanyName"].ToString().Trim();
                    string MidName = "";
                    string LastName = "";
                    string TANno = dr["TAN"].ToString().Trim();
                    string AuthorisedName = FirstName;

                    string PANno = "";
                    if (isValidPAN(dr["PAN"].ToString()))
                    {
                        PANno = dr["PAN"].ToString().Trim();
                    }

                    string DOB = "";
                    string gender = "";
                    string FullName = AuthorisedName;
                    // Populating Office Address
                    string Add1 = dr["Address1"].ToString();
                    string Add2 = dr["Address2"].ToString();
                    string Add3 = dr["Address3"].ToString();
                    string Add4 = dr["Address4"].ToString();
                    string Add5 = dr["Address5"].ToString();
                    // City is left empty because the address is taken entirely from Address1 to
                    // Address5.
                    string City = "";
                    int StateCode = 0;
                    int.TryParse(dr["StateID"].ToString(), out StateCode);
                    string PIN = "";
                    int tPIN = 0;
                    int.TryParse(dr["PinCode"].ToString(), out tPIN);
                    if (tPIN > 0) { PIN = tPIN.ToString(); }
                    string STD = dr["STD"].ToString();
                    string Phone1 = dr["Phone"].ToString();
                    string Fax1 = dr["Fax"].ToString();
                    string email = dr["Email"].ToString().Trim();

                    string AuthorisedPerson = dr["AuthorisedPerson"].ToString();
                    string FatherName = dr["FatherName"].ToString();
                    string Designation = dr["Designation"].ToString();
                    int CPDays = 1;
                    // Creating New Client & Office
                    if (Status == "01")
                    {
                        retmsg = objClientCreation.SaveClientDetailsIndivdual(mode, PartyName, 2, gender, Status.ToString().Trim(), "", DOB, "", FirstName, MidName, LastName, Salutation, FatherName, "", "", "", "", "", "", "", FullName, "", Salutation, "", PANno, TANno, "", "", "", "", AuthorisedPerson, FatherName, Designation, "", "", "", "", "", "");
                    }
                    else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                    {
                        retmsg = objClientCreation.SaveClientDetailsHUF(mode, PartyName, 2, Status.ToString().Trim(), "", DOB, FirstName, "", FullName, "", Salutation, PANno, TANno, "", "", "", "", AuthorisedPerson, FatherName, Designation, "");
                    }
                    else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14")
                    {
                        retmsg = objClientCreation.SaveClientDetailsCompany(mode, PartyName, 2, Status.ToString().Trim(), "", DOB, FirstName.Trim(), "", FullName, Salutation, "", PANno, TANno, "", "", "", "", AuthorisedPerson, FatherName, Designation, "", "", "", "", "", "", 0, "", "", "", "");
                    }
                    else
                    {
                        continue;
                    }

                    objClientCreation.SaveClientAddress(mode, retmsg, CPDays, 2, Add1, Add2, Add3, Add4, Add5, "", City, "", "", PIN, StateCode, Phone1, "", "", Fax1, email, "", "", STD, "", "", "", "", "", "");

                    // The additional information repeats the mapped address, contact and
                    // authorised-person values, and adds DeductorType, the PAO and DDO codes and
                    // registration numbers, and PMobile.
                    CmnTDS.ImportAdditionalInfo(PartyName, "", "", "", "", AuthorisedPerson, FatherName, Add1, Add2, Add3, Add4, City, StateCode.ToString(), PIN, email, STD, Phone1, "", Designation, "", "", dr["DeductorType"].ToString(), "", "", dr["PAOCode"].ToString(), dr["DDOCode"].ToString(), dr["PAORegistrationNo"].ToString(), dr["DDORegistrationNo"].ToString(), "", "", "", dr["PMobile"].ToString());
                    DataTable dtDeductee = impSureTDS.GetDeducteeList(lblParty.Text.Trim());

                    int j = 0;
                    for (j = 0; j < dtDeductee.Rows.Count; j++)
                    {
                        DataRow dr1 = dtDeductee.Rows[j];

                        // The five address lines are trimmed and joined with single spaces, with
                        // empty lines dropped. Address1 "Plot 4", an empty Address2 and Address3
                        // "Sector 9" give "Plot 4 Sector 9".
                        string deductee_add = dr1["Address1"].ToString().Trim() + (dr1["Address2"].ToString().Trim() == "" ? "" : " " + dr1["Address2"].ToString().Trim()) + (dr1["Address3"].ToString().Trim() == "" ? "" : " " + dr1["Address3"].ToString().Trim()) + (dr1["Address4"].ToString().Trim() == "" ? "" : " " + dr1["Address4"].ToString().Trim()) + (dr1["Address5"].ToString().Trim() == "" ? "" : " " + dr1["Address5"].ToString().Trim());
                        int PinCode = 0;
                        int.TryParse(dr1["Pincode"].ToString(), out PinCode);

                        int DType = 0;
                        // getStatus is given an empty name here, so the deductee type is derived
                        // from the PAN text alone.
                        int.TryParse(CmnTDS.getStatus(dr1["PAN"].ToString(), ""), out DType);

                        // A null or non-numeric StateID gives 0, like the TryParse used for the PIN.
                        short DStateID = 0;
                        short.TryParse(dr1["StateID"].ToString(), out DStateID);
                        // The short state ID widens to the int parameter that the Spectrum
                        // importer fills with its looked-up StateCode.
                        CmnTDS.ImportDeductee(PartyName, "26Q", dr1["Name"].ToString(), deductee_add, PinCode, DStateID, dr1["PAN"].ToString(), DType, "2011-2012");
                    }
                    // The employees are read with the same trimmed party code that was used for
                    // the deductees.
                    DataTable dtEmployee = impSureTDS.GetEmployeeList(lblParty.Text.Trim());

                    for (int k = 0; k < dtEmployee.Rows.Count; k++)
                    {
                        DataRow dr1 = dtEmployee.Rows[k];
                        // Name is passed both as the name and, trimmed, in a later slot. StateID
                        // and PinCode go in as raw text, with no numeric parsing.
                        CmnTDS.CreateEmployee(PartyName, dr1["Name"].ToString(), "", "", dr1["FatherName"].ToString(), "", "", "", "", dr1["Name"].ToString().Trim(), dr1["Designation"].ToString(), dr1["PAN"].ToString(), "", "", "", true, dr1["Address1"].ToString().Trim(), dr1["Address2"].ToString().Trim(), dr1["Address3"].ToString().Trim(), dr1["Address4"].ToString().Trim(), dr1["Address5"].ToString().Trim(), dr1["StateID"].ToString().Trim(), dr1["PinCode"].ToString(), "", 0, 0, "", "", "", "", "", "", "", "", "", "", false, false, true, "", "", false);
                    }
                }
            }
        }
        #endregion
    }


    #endregion
}
