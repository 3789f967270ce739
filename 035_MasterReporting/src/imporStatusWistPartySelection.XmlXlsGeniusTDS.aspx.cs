/*
 * Imports client (party) masters into the client tables from three sources: XML returns, an
 * uploaded XLS client list, or Genius TDS party data. Each import walks every row of GridView1 and
 * reads the row's check box, code text box, status drop-down, label and the HdnCode4Pan hidden
 * field. It then creates a client, or updates the one whose code is already known, and saves its
 * address and bank details. When ChkUpdatePmNam is checked and no code is known, an existing
 * client can first be found by PAN or TAN, chosen by rdBtnTanPan. After the client is saved, the
 * XML import also imports the return's tax data, and the Genius import adds deductees and
 * employees for four quarterly forms.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using CalriMex.ClientCreation;
using CalriMex.CommFunctions;
using ImportSoftwareData;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;


public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Matches each grid row to a record of the XML master table by file name and saves a client
    /// for checked rows whose PAN is valid. It then runs the tax-data import for the row's file. A
    /// blank or unparsable StateCode, or an AssYear shorter than four characters, throws out of the
    /// method with no catch, ending the import at that row. A missing year database also ends the
    /// import, through a plain return.
    /// </summary>
    private void ImportXML()
    {
        string GridParty = "";
        DropDownList DrpDwnStatusLst = new DropDownList();
        // The same itxml instance later supplies DtBankAccountDtls, so the bank lookup inside the
        // loop reads from the object that produced dtData.
        itxml = new ImportTaxXMLData();
        // IsItrTag is set before getMasterDataFromXML so that the read can take it into account.
        itxml.IsItrTag = Convert.ToBoolean(q["IsItrTag"]);
        DataTable dtData = itxml.getMasterDataFromXML(sFolderPath);

        // The log path is set on ImportCommonTDS before the loop because the WriteLog calls near
        // the end of each row use the ImportCommonTDS class.
        ImportCommonTDS.LogFilePath = LogFilePath;

        CalriMex.ClientCreation.ClientCreation ClientCreationCls = new CalriMex.ClientCreation.ClientCreation();

        string temcd = "";

        // The grid controls are reached by cell and control index, such as Cells[0].Controls[1]. A
        // change to the grid's template columns would make these casts or indexes throw.
        for (int k = 0; k < GridView1.Rows.Count; k++)
        {
            temcd = "";
            CheckBox chk = (CheckBox)GridView1.Rows[k].Cells[0].Controls[1];
            TextBox txt_code = (TextBox)GridView1.Rows[k].Cells[1].Controls[1];
            DrpDwnStatusLst = (DropDownList)GridView1.Rows[k].Cells[5].FindControl("DrpDwnStatusLst");
            Label lbl = (Label)GridView1.Rows[k].Cells[0].Controls[3];
            string name1 = lbl.ID;
            GridParty = GridParty + lbl.Text;
            HiddenField hdnCode4Pan = (HiddenField)GridView1.Rows[k].FindControl("HdnCode4Pan");
            TextBox txt_code1 = (TextBox)GridView1.Rows[k].FindControl("txt_Code1");

            // A code from txt_Code1 fills an empty hidden field. After this step the hidden field
            // is empty only when both fields are blank, and that case alone leads to creating a
            // new client.
            if (hdnCode4Pan.Value == "")
            {
                hdnCode4Pan.Value = txt_code1.Text;
            }

            // A grid label with no matching FileName in the XML table is skipped. Single quotes in
            // the label are escaped for the filter expression.
            DataRow[] drMatches = dtData.Select("FileName='" + lbl.Text.Replace("'", "''") + "'");
            if (drMatches.Length == 0)
            {
                continue;
            }
            // Only the first matching record is used. Further records with the same FileName are
            // ignored.
            DataRow dr = drMatches[0];

            // The Select filter has already matched FileName, so this repeats the comparison after
            // trimming and upper-casing both sides. An unchecked row, a mismatch or an invalid PAN
            // skips the save block, but the tax import below can still run.
            if (chk.Checked && dr["FileName"].ToString().Trim().ToUpper().Equals(lbl.Text.Trim().ToUpper()) && isValidPAN(dr["pan"].ToString()))
            {
                // The status code comes from the row's drop-down, and the code tests below send it
                // to one of the save methods.
                string SName = CmnTDS.getStatus(DrpDwnStatusLst);

                string opr = "Insert";
                string ClintCode = txt_code.Text;
                // When no existing client code is known, a code that already exists skips the row
                // entirely, including the data import at the bottom of the loop. This check runs
                // before the PAN/TAN lookup.
                if (hdnCode4Pan.Value == "" && IsClientExist(ClintCode))
                {
                    continue;
                }

                // A blank status falls back to "01", so such a row goes through the individual
                // save.
                if (SName.Trim() == "")
                {
                    SName = "01";
                }

                string Mobileno1 = "";

                bool EcsRequired = false;
                #region
                string Name = dr["name"].ToString().Trim();
                string FName = dr["FirstName"].ToString().Trim();
                string MName = dr["MiddleName"].ToString().Trim();
                string LName = dr["SurNameOrOrgName"].ToString().Trim();
                string s_DOB = dr["dob"].ToString().Trim();

                // For a record with no dob, the date of formation or incorporation stands in.
                if (s_DOB == "")
                {
                    s_DOB = dr["DateOFFormOrInCorp"].ToString().Trim();

                }
                IFormatProvider culture = CultureInfo.InvariantCulture;
                DateTime dt;
                // The date must be exactly yyyy-MM-dd. For example "1985-07-14" is kept, while
                // "14/07/1985" fails the parse and the date becomes blank.
                if (!DateTime.TryParseExact(s_DOB, "yyyy-MM-dd", culture, DateTimeStyles.None, out dt))
                {
                    s_DOB = "";
                }

                // A date that parses but has a year below 1000, such as "0001-01-01", is also
                // blanked.
                if (s_DOB != "" && dt.Year < 1000)
                {
                    s_DOB = "";
                }
                string s_SEX = dr["Gender"].ToString().Trim();
                string AssesseeVerName = dr["AssesseeVerName"].ToString().Trim();
                string s_FHNAME = dr["FatherName"].ToString().Trim();
                string s_Capacity = dr["Capacity"].ToString().Trim();

                if (dr.Table.Columns.Contains("MobileNo"))
                {
                    Mobileno1 = dr["MobileNo"].ToString();
                }
                string Mobileno = "";
                string s_Pan = dr["pan"].ToString().Trim();
                // TanNo stays empty in this method. The TAN lookup below therefore cannot fill the
                // code here, and an empty TAN is what gets saved.
                string TanNo = "";
                string flatname = dr["ResidenceNo"].ToString().Trim();
                string s_BldgName = dr["ResidenceName"].ToString().Trim();
                string s_StreetName = dr["RoadOrStreet"].ToString().Trim();
                string s_ContArea = dr["LocalityOrArea"].ToString().Trim();
                string s_City = dr["CityOrTownOrDistrict"].ToString().Trim();
                string s_Country = "";
                string s_PIN = dr["PinCode"].ToString().Trim();
                int s_StateCode = 1;

                string s_Telno1 = dr["PhoneNo"].ToString().Trim();
                string email = dr["EmailAddress"].ToString().Trim();
                string STDCode = dr["STDcode"].ToString().Trim();
                // Convert.ToInt32 throws a FormatException on a blank or non-numeric StateCode.
                // Nothing in this method catches it, so the whole import stops at that row.
                s_StateCode = Convert.ToInt32(dr["StateCode"].ToString().Trim());


                string BankAcctNo = dr["BankAccountNumber"].ToString();

                // Only an exact "Y" after trimming turns ECS on. Any other value, including blank,
                // leaves it false.
                if (dr["EcsRequired"].ToString().Trim() == "Y")
                {
                    EcsRequired = true;
                }
                string MICR = dr["MICRCode"].ToString();

                // Only an exact "SAV" (any case, trimmed) becomes "Saving". Every other value,
                // blank included, becomes "Current". The bank-list loop below instead tests
                // whether "SAV" appears anywhere in the type.
                string BankAccountType = dr["BankAccountType"].ToString().ToUpper().Trim() == "SAV" ? "Saving" : "Current";

                string IFSCCode = dr["IFSCCode"].ToString();

                // The Aadhaar number is taken as given in the XML.
                string AadharCardNo = dr["AadhaarCardNo"].ToString();

                string AadharAvailable = dr["AadhaarCardFlg"].ToString();
                string PassportNo = dr["PassportNo"].ToString();
                #endregion


                // The database year is taken from the first four characters of AssYear, for example
                // "2016-17" gives 2016. If that year's database is missing, the method returns at
                // once, so later rows are not processed. Clients saved for earlier rows stay
                // saved.
                if (!CalriMex.DBConnect.IsDBAvailable(1, Convert.ToInt32(Convert.ToString(dr["AssYear"]).Substring(0, 4))))
                {
                    ErrorOnPage2Show = "Database Not Exist, Run Servicepack to update Database";
                    return;
                }


                // With the option on and no code known, the row's PAN (radio value "1") or TAN
                // (radio value "2") is used to find an existing client. A code found here turns
                // the save below into an update.
                if (ChkUpdatePmNam.Checked)
                {
                    if (hdnCode4Pan.Value == "" && s_Pan.Trim() != "" && rdBtnTanPan.SelectedValue == "1")
                    {
                        hdnCode4Pan.Value = CmnTDS.GetClientCodeByPan(s_Pan);
                    }

                    if (hdnCode4Pan.Value == "" && TanNo.Trim() != "" && rdBtnTanPan.SelectedValue == "2")
                    {
                        hdnCode4Pan.Value = CmnTDS.GetClientCodeByTan(TanNo);
                    }
                }

                // AType is passed to SaveClientAddress as the address type.
                int AType = 1;
                // An empty code means no existing client, so a new one is created by status group.
                // A status outside the three listed groups is created through the individual save.
                if (hdnCode4Pan.Value == "")
                {
                    // The Aadhaar values are set on ClientCreationCls before a save method is
                    // called, so that the save can pick them up.
                    ClientCreationCls.AadharCardNo = AadharCardNo;
                    ClientCreationCls.AadharAvailable = AadharAvailable;
                    if (SName == "01")
                    {
                        // INDIVIDUAL
                        string strFatherName = "";
                        // The father name is passed as its own argument only when the verification
                        // name contains the first name. An empty FName is contained in any string,
                        // so a record with no first name also passes it.
                        if (AssesseeVerName.Contains(FName))
                        {
                            strFatherName = s_FHNAME;
                        }
                        // Each save returns the new client's code into temcd. That code then keys
                        // the address and bank saves below.
                        temcd = ClientCreationCls.SaveClientDetailsIndivdual(opr, ClintCode, 1, s_SEX, SName.ToString().Trim(), "", s_DOB, PassportNo, FName, MName, LName, "", strFatherName, "", "", "", "", "", "", "", "", "", Mobileno, "", s_Pan, TanNo, "", "", "", "", AssesseeVerName, s_FHNAME, s_Capacity, "", "", "", "", "", "");
                    }
                    else if (SName == "03" || SName == "05" || SName == "10" || SName == "09" || SName == "16")
                    {
                        temcd = ClientCreationCls.SaveClientDetailsHUF(opr, ClintCode, 1, SName.ToString().Trim(), "", s_DOB, Name, "", "", "", Mobileno, s_Pan, TanNo, "", "", "", "", AssesseeVerName, s_FHNAME, s_Capacity, "");
                    }
                    else if (SName == "07" || SName == "08" || SName == "11" || SName == "12" || SName == "13" || SName == "14")
                    {
                        temcd = ClientCreationCls.SaveClientDetailsCompany(opr, ClintCode, 1, SName.ToString().Trim(), "", s_DOB, Name.Trim(), "", "", Mobileno, "", s_Pan, TanNo, "", "", "", "", AssesseeVerName, s_FHNAME, s_Capacity, "", "", "", "", "", "", 0, "", "", "", "");
                    }
                    else
                    {
                        // other than individual
                        temcd = ClientCreationCls.SaveClientDetailsIndivdual(opr, ClintCode, 1, s_SEX, SName.ToString().Trim(), "", s_DOB, PassportNo, FName, MName, LName, "", "", "", "", "", "", "", "", "", "", "", Mobileno, "", s_Pan, TanNo, "", "", "", "", AssesseeVerName, s_FHNAME, s_Capacity, "", "", "", "", "", "");
                    }
                }
                else
                {
                    // For an existing client, the known code is used, and its permanent details
                    // are overwritten from the XML record under the "TAX" tag.
                    temcd = hdnCode4Pan.Value;

                    CmnTDS.AadharCardNo = AadharCardNo;
                    // "Y" becomes "YES", and any other flag, blank included, becomes "NO". This
                    // differs from the raw flag the create path sets on ClientCreationCls.
                    CmnTDS.AadharAvailable = AadharAvailable == "Y" ? "YES" : "NO";
                    CmnTDS.UpdateParmanentInformation(hdnCode4Pan.Value, Mobileno, FName, MName, LName, FName, "", "", s_FHNAME, "", "", "", "", "", "", "", "", "", s_DOB, "", "", PassportNo, s_Pan, TanNo, "", "", "", "", "", "", "", "", "", "", "", AssesseeVerName, s_FHNAME, s_Capacity, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "TAX");
                }

                // When the locality is blank, the next line up moves into it so that the area
                // field is filled. For example, street "MG Road" with a blank area becomes area
                // "MG Road" with a blank street. If the street is blank too, the building name
                // moves instead.
                if (s_ContArea.Trim() == "")
                {
                    if (s_StreetName.Trim() != "")
                    {
                        s_ContArea = s_StreetName;
                        s_StreetName = "";
                    }
                    else
                    {
                        s_ContArea = s_BldgName;
                        s_BldgName = "";
                    }
                }

                // The client save above received an empty Mobileno. The XML MobileNo, read only
                // when that column exists, is stored here on the address.
                ClientCreationCls.SaveClientAddress(opr, temcd, AType, 2, flatname, "", s_BldgName, s_StreetName, s_ContArea, "", s_City, s_Country, "", s_PIN, s_StateCode, s_Telno1,
                    "", Mobileno1, "", email, "", "", STDCode, "", "", "", "", "", "");


                // The bank accounts are looked up by this row's file name. When the lookup finds
                // nothing, the single account from the main record is saved instead.
                DataRow[] atakeBankDetails = itxml.DtBankAccountDtls.Select("FileFullName='" + lbl.Text.Replace("'", "''") + ".xml'");

                if (atakeBankDetails.Length == 0)
                {
                    ClientCreationCls.SaveBankDetail(temcd, "From XML", "From XML", BankAcctNo, EcsRequired, BankAccountType, MICR, "", "", "", IFSCCode);
                }
                else
                {
                    // Every matching account is saved against the client. Each is saved with ECS
                    // off, a blank branch and no MICR, whatever the main record holds.
                    for (int v = 0; v < atakeBankDetails.Length; v++)
                    {
                        DataRow dRBank = atakeBankDetails[v];
                        string AcctType = "";

                        // Any type containing "SAV", such as "SAVINGS", counts as Saving.
                        if (dRBank["BankAccountType"].ToString().ToUpper().Trim().IndexOf("SAV") >= 0)
                        {
                            AcctType = "Saving";
                        }
                        else
                        {
                            AcctType = "Current";
                        }

                        ClientCreationCls.SaveBankDetail(temcd, dRBank["BankName"].ToString(), "", dRBank["BankAccountNo"].ToString(), false, AcctType, "", "", "", "", dRBank["IFSCCode"].ToString());
                    }
                }

            }

            // The tax import runs for every checked row, even one skipped by the save block above.
            // It also runs for an unchecked row when a client code is known and ChkTrans is
            // checked.
            if (chk.Checked || (!chk.Checked && hdnCode4Pan.Value.Trim() != "" && ChkTrans.Checked))
            {
                // A newly created client leaves the hidden field empty, so the code typed in the
                // grid is used here rather than the code the save returned.
                string txtCode = hdnCode4Pan.Value.Trim() == "" ? txt_code.Text : hdnCode4Pan.Value;
                temcd = txtCode;

                string s_AssessmentYear = "";

                // AssYear (the name getMasterDataFromXML gives the year's column) is preferred, with
                // AssessmentYear used only when AssYear is blank or missing.
                if (dr.Table.Columns.Contains("AssYear"))
                {
                    s_AssessmentYear = dr["AssYear"].ToString();
                }
                if (s_AssessmentYear.Trim() == "" && dr.Table.Columns.Contains("AssessmentYear"))
                {
                    s_AssessmentYear = dr["AssessmentYear"].ToString();
                }

                // The chosen year and the raw AssYear value are both appended to MpPath.txt in the
                // page's folder.
                ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), s_AssessmentYear);
                ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), dr["AssYear"].ToString().Trim());

                // The importer is given the client code, the form name, the file's full name, the
                // upload folder and the assessment year. ImportData then performs the import for
                // that one file.
                ImportTaxDataFromXml ItxCls = new ImportTaxDataFromXml(temcd, dr["FormName"].ToString().Trim(), dr["FileFullName"].ToString().Trim(), sFolderPath, s_AssessmentYear);

                ItxCls.ImportData();
                ItxCls = null;
            }
        }



    }

    /// <summary>
    /// Imports clients from the uploaded XLS list, matching each grid row to a row of that list by
    /// IdName. Unlike the XML import, each row runs inside its own try block. An error is logged,
    /// and the loop goes on with the next row.
    /// </summary>
    private void ImportXLS()
    {
        string GridParty = "";
        DropDownList DrpDwnStatusLst = new DropDownList();
        ItXLS = new ImportXLS();
        // The workbook path is built from the upload folder name. For example, a folder value
        // "123" gives XlsPostedFile\XlsImport123.xls under the page's directory.
        string sFilePath = Page.MapPath("XlsPostedFile\\");
        sFilePath = sFilePath + "XlsImport" + sFolderPath + ".xls";
        DataTable dtList = ItXLS.GetListOfClients(sFilePath);

        for (int k = 0; k < GridView1.Rows.Count; k++)
        {
            // The row index is logged first, so the exception entries written by the catch can be
            // tied to a grid row.
            WriteLog(LogFilePath, "k=" + k);
            try
            {
                CheckBox chk = (CheckBox)GridView1.Rows[k].Cells[0].Controls[1];
                TextBox txt_code = (TextBox)GridView1.Rows[k].Cells[1].Controls[1];
                DrpDwnStatusLst = (DropDownList)GridView1.Rows[k].Cells[5].FindControl("DrpDwnStatusLst");
                Label lbl = (Label)GridView1.Rows[k].Cells[0].Controls[3];
                GridParty = GridParty + lbl.Text;

                HiddenField hdnCode4Pan = (HiddenField)GridView1.Rows[k].FindControl("HdnCode4Pan");

                Function Fun = new Function();
                // Both helper objects are created for each row, so settings such as _AllSoftware
                // or the Aadhaar fields do not carry over from one row to the next.
                CalriMex.ClientCreation.ClientCreation ClientCreationCls = new CalriMex.ClientCreation.ClientCreation();

                // This lookup runs before the check-box test, so unchecked rows are matched too.
                // No matching IdName makes [0] throw, and an apostrophe in the label breaks the
                // filter expression. Either error is logged and the row is skipped.
                DataRow drBalRecord = dtList.Select("IdName='" + lbl.Text + "'")[0];
                if (chk.Checked)
                {
                    string GridPartyCode = "";
                    string SName = CmnTDS.getStatus(DrpDwnStatusLst);
                    string ClintCode = txt_code.Text;
                    if (hdnCode4Pan.Value == "")
                    {
                        if (IsClientExist(ClintCode))
                        {
                            continue;
                        }
                    }

                    string opr = "Insert";
                    string strCode = drBalRecord["IdName"].ToString();
                    string strPrefix = drBalRecord["Prefix"].ToString();
                    string s_NAME = drBalRecord["ClientName"].ToString();
                    string s_FirstName = drBalRecord["FirstName"].ToString();
                    string s_MiddleName = drBalRecord["MiddleName"].ToString();
                    string s_LastName = drBalRecord["LastName"].ToString();
                    string s_BussName = drBalRecord["BussinessName"].ToString();
                    string s_FatherFirstName = drBalRecord["FatherFirstName"].ToString().Trim();
                    string s_FatherMiddleName = drBalRecord["FatherMiddleName"].ToString().Trim();
                    string s_FatherLastName = drBalRecord["FatherLastName"].ToString().Trim();
                    // The parts are joined with single spaces even when some are blank. For
                    // example "Ram", "" and "Kumar" give "Ram  Kumar", with two spaces.
                    string s_fhName = s_FatherFirstName + " " + s_FatherMiddleName + " " + s_FatherLastName;
                    string s_SEX = drBalRecord["Sex"].ToString();
                    string DOB = drBalRecord["DOB"].ToString();
                    string Pan = drBalRecord["Pan"].ToString();
                    string PassportNo = drBalRecord["PassportNo"].ToString();

                    string TanNo = drBalRecord["TanNo"].ToString();
                    string TINNo = drBalRecord["TINNo"].ToString();
                    string CSTNo = drBalRecord["CSTNo"].ToString();
                    string Ward = drBalRecord["Ward"].ToString();
                    string Rang = drBalRecord["Rang"].ToString();
                    string AOCode = drBalRecord["AOCode"].ToString();

                    string SigningPerson = drBalRecord["SigningPerson"].ToString();
                    string SigningPersonFatherName = drBalRecord["SigningPersonFatherName"].ToString();
                    string Designation = drBalRecord["Designation"].ToString();
                    string SignSex = drBalRecord["SignSex"].ToString();
                    string SignPanNo = drBalRecord["SignPanNo"].ToString();
                    string SignDob = drBalRecord["SignDob"].ToString();
                    string CINNo = drBalRecord["CINNo"].ToString();
                    string DIN = drBalRecord["DIN"].ToString();
                    string STaxRegNo = drBalRecord["STaxRegNo"].ToString();
                    string soft = drBalRecord["Software"].ToString();

                    string flatname = drBalRecord["flat"].ToString();
                    string s_BldgName = drBalRecord["building"].ToString();
                    string Road = drBalRecord["Road"].ToString();
                    string s_StreetName = drBalRecord["street"].ToString();
                    string s_ContArea = drBalRecord["Area"].ToString();

                    string s_Localty = drBalRecord["Locality"].ToString();
                    string s_Taluka = drBalRecord["Taluka"].ToString();
                    string s_District = drBalRecord["District"].ToString();
                    string s_City = drBalRecord["City"].ToString();

                    int iStatCode = new Function().GetStateCodeByName(drBalRecord["State"].ToString());
                    string StateCode = iStatCode.ToString();

                    string s_PIN = drBalRecord["Pin"].ToString();
                    string s_STDCode = drBalRecord["STDCode"].ToString();
                    string s_Telno1 = drBalRecord["Phone1"].ToString();
                    string s_Telno2 = drBalRecord["Phone2"].ToString();
                    string Mobileno1 = drBalRecord["MobileNo"].ToString();
                    string Fax = drBalRecord["Fax"].ToString();
                    string email = drBalRecord["EmailId"].ToString();
                    string BankAcctNo = drBalRecord["BankAccountNo"].ToString();
                    string BankName = drBalRecord["BankName"].ToString();
                    string BankBranch = drBalRecord["BankBranch"].ToString();
                    string BankAccountType = drBalRecord["AccountType"].ToString();
                    string MICR = drBalRecord["MICRNo"].ToString();
                    string IFSCCode = drBalRecord["IFSCCode"].ToString();
                    string Code = drBalRecord["Name"].ToString();
                    string residentialStatus = drBalRecord["ResidentialStatus"].ToString();
                    string GSTIN = drBalRecord["GSTIN"].ToString();
                    string Itduid = drBalRecord["ITDUid"].ToString();
                    string Itdpassword = drBalRecord["ITDPassword"].ToString();
                    string GstuserId = drBalRecord["GstUserID"].ToString();
                    string GstPassword = drBalRecord["GstPassword"].ToString();

                    string AadharNo = drBalRecord["AadharNo"].ToString();

                    string GroupNo = drBalRecord["grpno"].ToString();

                    // A non-blank group number is sent to UspGroupMaster with query type
                    // "InsertGet", and the scalar the query returns replaces GroupNo for the saves
                    // below.
                    if (GroupNo.Trim() != "")
                    {
                        object[] parm = { "InsertGet", GroupNo, GroupNo };
                        GroupNo = dcn.ExecSclrQry("UspGroupMaster", "@QryType~@RefGRPNO~@GROUPNAM", parm);
                    }

                    DateTime ddt1;
                    ddt1 = new DateTime();
                    // A failed TryParse leaves ddt1 at DateTime.MinValue, which the test below
                    // catches along with any date up to 1 January 1900.
                    DateTime.TryParse(DOB, out ddt1);

                    // Dates at or before 1 January 1900, unparsable text included, become
                    // "01-Jan-1900". Later dates are written in dd-MMM-yyyy form, so "1985-07-14"
                    // becomes "14-Jul-1985".
                    if (ddt1 <= Convert.ToDateTime("01-01-1900"))
                    {
                        DOB = "01-Jan-1900";
                    }
                    else
                    {
                        DOB = ddt1.ToString("dd-MMM-yyyy");
                    }

                    if (ChkUpdatePmNam.Checked)
                    {
                        if (hdnCode4Pan.Value == "" && Pan.Trim() != "" && rdBtnTanPan.SelectedValue == "1")
                        {
                            hdnCode4Pan.Value = CmnTDS.GetClientCodeByPan(Pan);
                        }
                        if (hdnCode4Pan.Value == "" && TanNo.Trim() != "" && rdBtnTanPan.SelectedValue == "2")
                        {
                            hdnCode4Pan.Value = CmnTDS.GetClientCodeByTan(TanNo);
                        }
                    }
                    WriteLog(LogFilePath, "HdnCode4Pan.Value=" + hdnCode4Pan.Value + "||    ||" + "CodeNo=" + ClintCode + "||     ||" + "FirstName=" + s_FirstName);
                    ClientCreationCls.AadharAvailable = "";
                    ClientCreationCls._GSTIN = GSTIN;

                    // Only the exact text "ALL" (any case, trimmed) marks the client for all
                    // software. Any other name is turned into a software id by GetSoftwareIDbyName
                    // in the saves below.
                    if (soft.ToUpper().Trim() == "ALL")
                    {
                        ClientCreationCls._AllSoftware = true;
                    }
                    // Aadhaar is flagged "Yes" only when a number is given. Otherwise the flag
                    // stays at the empty string set just above.
                    if (AadharNo.Trim() != "")
                    {
                        ClientCreationCls.AadharAvailable = "Yes";
                        ClientCreationCls.AadharCardNo = AadharNo;
                    }
                    if (hdnCode4Pan.Value.Trim() == "")
                    {
                        // The group number goes into the last argument: prefixed with "~" for this
                        // individual save, wrapped in "~" on both sides for the fallback save, and
                        // passed plain to the HUF and company saves.
                        if (SName == "01")
                        {
                            // INDIVIDUAL
                            GridPartyCode = ClientCreationCls.SaveClientDetailsIndivdual(opr, ClintCode, ItXLS.GetSoftwareIDbyName(soft), s_SEX, SName, residentialStatus, DOB, PassportNo, s_FirstName, s_MiddleName, s_LastName, strPrefix, s_FatherFirstName, s_FatherMiddleName, s_FatherLastName, "", "", "", "", "", s_BussName, "", strPrefix, "", Pan, TanNo, TINNo, CSTNo, "", "", SigningPerson, SigningPersonFatherName, Designation, DIN, "", "", "", "", "~" + GroupNo);
                        }
                        else if (SName == "03" || SName == "05" || SName == "10" || SName == "09" || SName == "16")
                        {
                            GridPartyCode = ClientCreationCls.SaveClientDetailsHUF(opr, ClintCode, ItXLS.GetSoftwareIDbyName(soft), SName, residentialStatus, DOB, Code, strPrefix, s_BussName, "", strPrefix, Pan, TanNo, TINNo, CSTNo, "", "", SigningPerson, SigningPersonFatherName, Designation, "", true, GroupNo);
                        }
                        else if (SName == "07" || SName == "08" || SName == "11" || SName == "12" || SName == "13" || SName == "14")
                        {
                            //COMPANY
                            GridPartyCode = ClientCreationCls.SaveClientDetailsCompany(opr, ClintCode, ItXLS.GetSoftwareIDbyName(soft), SName, residentialStatus, DOB, Code, strPrefix, s_BussName, strPrefix, "", Pan, TanNo, TINNo, CSTNo, "", "", SigningPerson, SigningPersonFatherName, Designation, CINNo, "", "", "", "", "", 0, "", "", "", GroupNo);
                        }
                        else
                        {
                            // other than individual
                            GridPartyCode = ClientCreationCls.SaveClientDetailsIndivdual(opr, ClintCode, ItXLS.GetSoftwareIDbyName(soft), s_SEX, SName, residentialStatus, DOB, PassportNo, s_FirstName, s_MiddleName, s_LastName, strPrefix, s_FatherFirstName, s_FatherMiddleName, s_FatherLastName, "", "", "", "", "", s_BussName, "", strPrefix, "", Pan, TanNo, TINNo, CSTNo, "", "", SigningPerson, SigningPersonFatherName, Designation, DIN, "", "", "", "", "~" + GroupNo + "~");
                        }
                    }
                    else
                    {
                        // For an existing client, the permanent details are overwritten from the
                        // sheet, and the software name is passed as the last argument.
                        GridPartyCode = hdnCode4Pan.Value;
                        CmnTDS.UpdateParmanentInformation(GridPartyCode, strPrefix, s_FirstName, s_MiddleName, s_LastName, Code, "", "", s_FatherFirstName, s_FatherMiddleName, s_FatherLastName, s_fhName, "", "", "", "", "", s_SEX, DOB, "", residentialStatus, PassportNo, Pan, TanNo, TINNo, CSTNo, "", s_BussName, "", "", Ward, Rang, "", AOCode, "", SigningPerson, SigningPersonFatherName, Designation, SignSex, "", "", CINNo, "", "", "", "", "", "", "", "", "", DIN, "", "", "", "", "", "", "", "", "", STaxRegNo, SignPanNo, "", SignDob, "", soft);
                    }
                    // The address is saved under the code from either branch, so created and
                    // updated clients both get it.
                    ClientCreationCls.SaveClientAddress(opr, GridPartyCode, 1, 2, flatname, s_BldgName, "", s_StreetName, s_ContArea, s_Localty, s_City, s_Taluka, s_District, s_PIN, Convert.ToInt32(StateCode), s_Telno1, s_Telno2, Mobileno1, Fax, email, "", "", s_STDCode, "", "", "", "", "", "");


                    // A single account is saved from the sheet, with ECS passed as true for every
                    // row.
                    ClientCreationCls.SaveBankDetail(GridPartyCode, BankName, BankBranch, BankAcctNo, true, BankAccountType, MICR, "", "", "", IFSCCode);

                    // The income-tax login is saved when either the id or the password is
                    // non-blank, together with the normalized DOB text.
                    if (Itduid.Trim() != "" || Itdpassword.Trim() != "")
                    {
                        CmnTDS.SaveTaxUserIdBelvanex(GridPartyCode, Itduid, Itdpassword, DOB);
                    }
                    // The GST login is saved under the same either-field rule.
                    if (GstuserId.Trim() != "" || GstPassword.Trim() != "")
                    {
                        CmnTDS.SaveGstUserIdBelvanex(GridPartyCode, GstuserId, GstPassword);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message and stack trace are written between separator lines. The row is then
                // abandoned, but the loop goes on.
                WriteLog(LogFilePath, "================================================================");
                WriteLog(LogFilePath, ex.Message);
                WriteLog(LogFilePath, ex.StackTrace);
                WriteLog(LogFilePath, "================================================================");
            }
        }
    }
    /// <summary>
    /// Imports parties from Genius TDS data for checked rows with a status chosen. It saves the
    /// client, its address and additional TDS details. It then adds employees from 24Q and
    /// deductees from 26Q, 27Q and 27EQ for that party.
    /// </summary>
    private void ImportGeniusTDS()
    {
        string GridParty = "";
        Function Fun4AddressSplit = new Function();
        CalriMex.ClientCreation.ClientCreation ClientCreationCls = new CalriMex.ClientCreation.ClientCreation();
        string temcd = "";
        // The reader is built from the upload folder, and every party and deductee lookup below
        // goes through it.
        impGeniusTDS = new ImportGeniusTDS(sFolderPath);
        for (int k = 0; k < GridView1.Rows.Count; k++)
        {
            temcd = "";
            CheckBox chk = (CheckBox)GridView1.Rows[k].Cells[0].Controls[1];
            TextBox txt_code = (TextBox)GridView1.Rows[k].Cells[1].Controls[1];
            DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[k].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField hdnPCode = (HiddenField)GridView1.Rows[k].Cells[5].FindControl("HdnPCode");
            HiddenField hdnCode4Pan = (HiddenField)GridView1.Rows[k].FindControl("HdnCode4Pan");
            // A row is handled only when it is checked and its drop-down is not on the first item.
            // A row left on the first item is skipped entirely.
            if (chk.Checked && DrpDwnStatusLst.SelectedIndex != 0)
            {
                Label lbl = (Label)GridView1.Rows[k].Cells[0].Controls[3];
                GridParty = GridParty + lbl.Text;
                DataRow dr = null;
                // The party is found by the row's HdnPCode value. A null result skips the row.
                dr = impGeniusTDS.GetPartyData(hdnPCode.Value);
                if (dr != null)
                {
                    #region
                    string opr = "Insert";

                    // With no known code, a code that already exists skips the row before any
                    // field is read.
                    if (hdnCode4Pan.Value == "")
                    {
                        if (IsClientExist(txt_code.Text))
                        {
                            continue;
                        }
                    }
                    string SName = CmnTDS.getStatus(DrpDwnStatusLst);

                    string strPrefix = "";
                    string s_NAME = dr["name"].ToString();
                    string s_FirstName = "";
                    string s_MiddleName = "";
                    string s_LastName = "";
                    // The party name becomes the business name, while the first, middle and last
                    // names stay empty for every save below.
                    string s_BussName = s_NAME.Trim();
                    string s_fincpost = "";
                    string s_DesName = "";
                    string s_fhName = dr["fname"].ToString();
                    string s_Pan = dr["PanNo"].ToString();
                    string flatname = dr["Flat"].ToString();
                    string s_BldgName = dr["Building"].ToString();
                    string s_StreetName = dr["Street"].ToString();
                    string s_ContArea = dr["Area"].ToString();
                    string s_City = dr["City"].ToString();
                    string s_State = dr["State"].ToString();

                    new Function().GetStateCodeByName(s_State);

                    string s_PIN = dr["Pin"].ToString();


                    string s_BfName = dr["Flat1"].ToString();
                    string s_BldgName1 = dr["Building1"].ToString();
                    string s_StreetName1 = dr["Street1"].ToString();
                    string s_ContArea1 = dr["Area1"].ToString();
                    string s_City1 = dr["City1"].ToString();

                    string s_State1 = dr["State1"].ToString();

                    int s_incomeroomstate = 0;
                    // The state of the second address set, the columns ending in "1", is turned
                    // into a code. That set is the one saved as the client's address below.
                    s_incomeroomstate = new Function().GetStateCodeByName(s_State1);

                    string s_BincomeroomPin = dr["Pin1"].ToString();
                    string s_STDCode = dr["STDCode"].ToString();
                    string s_Telno1 = dr["Phone_nos"].ToString();
                    string Mobileno1 = dr["mobile"].ToString();
                    string s_Faxno1 = dr["fax_nos"].ToString();
                    string email = dr["Email"].ToString();
                    string TanNo = dr["tanno"].ToString();
                    string TINNo = "";
                    string Passport = "";
                    string CINNo = "";
                    string SFName = s_BussName;
                    string SLName = dr["name1"].ToString();
                    string SDIN = "";
                    string Designation = dr["Designation"].ToString();
                    string s_Circle = dr["tds_Circle"].ToString();
                    string DedType = dr["DedType"].ToString();

                    string PAOCode = dr["PAOCode"].ToString();
                    string DDOCode = dr["DDOCode"].ToString();
                    string Ministry = dr["MinisNM"].ToString();
                    string Minstry1 = dr["MinisOthNM"].ToString();
                    string PAORegNo = dr["PAORegNo"].ToString();
                    string DDORegNo = dr["DDORegNo"].ToString();

                    if (ChkUpdatePmNam.Checked)
                    {
                        if (hdnCode4Pan.Value == "" && s_Pan.Trim() != "" && rdBtnTanPan.SelectedValue == "1")
                        {
                            hdnCode4Pan.Value = CmnTDS.GetClientCodeByPan(s_Pan);
                        }
                        if (hdnCode4Pan.Value == "" && TanNo.Trim() != "" && rdBtnTanPan.SelectedValue == "2")
                        {
                            hdnCode4Pan.Value = CmnTDS.GetClientCodeByTan(TanNo);
                        }
                    }

                    // The saves pass 2 where the XML import passes 1, in the same argument
                    // position.
                    if (hdnCode4Pan.Value.Trim() == "")
                    {
                        if (SName == "01")
                        {
                            temcd = ClientCreationCls.SaveClientDetailsIndivdual(opr, txt_code.Text, 2, s_fincpost, SName.ToString().Trim(), "", s_DesName, "", s_NAME, s_FirstName, s_MiddleName, strPrefix
                                , s_fhName, "", "", "", "", "", "", "", s_BussName, "", "", "", s_Pan, TanNo, SDIN, "", "", "", SLName, "", Designation, "", "", "", "", "", "");

                        }
                        else if (SName == "03" || SName == "05" || SName == "10" || SName == "09" || SName == "16")
                        {
                            temcd = ClientCreationCls.SaveClientDetailsHUF(opr, txt_code.Text, 2, SName.ToString().Trim(), "", s_DesName, s_NAME, ""
                                , s_BussName, "", strPrefix, s_Pan, TanNo, SDIN, "", "", "", SLName, "", "", "");

                        }
                        else if (SName == "07" || SName == "08" || SName == "11" || SName == "12" || SName == "13" || SName == "14")
                        {
                            temcd = ClientCreationCls.SaveClientDetailsCompany(opr, txt_code.Text, 2, SName.ToString().Trim(), "", s_DesName, s_NAME.Trim(), ""
                                , s_BussName, strPrefix, "", s_Pan, TanNo, SDIN, "", "", "", SLName, "", "", CINNo, "", "", "", "", "", 0, "", "", "", "");
                        }
                        else
                        {
                            temcd = ClientCreationCls.SaveClientDetailsIndivdual(opr, txt_code.Text, 2, s_fincpost, SName.ToString().Trim(), "", s_DesName, "", s_NAME, s_FirstName, s_MiddleName, strPrefix
                              , s_fhName, "", "", "", "", "", "", "", s_BussName, "", "", "", s_Pan, TanNo, SDIN, "", "", "", SLName, "", Designation, "", "", "", "", "", "");
                        }
                    }
                    else
                    {
                        temcd = hdnCode4Pan.Value;

                        // With ChkUpdateNameInBussNm checked, blank name fields are sent in the
                        // update. SFName was copied from the business name earlier, so the
                        // business name is still passed.
                        if (ChkUpdateNameInBussNm.Checked)
                        {
                            s_NAME = "";
                        }

                        // Existing clients are updated under the "TDS" tag.
                        CmnTDS.UpdateParmanentInformation(temcd, strPrefix, s_NAME, s_FirstName, s_MiddleName, s_NAME, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", s_Pan, TanNo, "", "", "", SFName, "", "", "", "", "", "", "", SLName, s_fhName, Designation, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "TDS");
                    }

                    // TINNo and Passport are empty strings in this method, so those positions of
                    // the address save get blanks.
                    ClientCreationCls.SaveClientAddress(opr, temcd, 1, 2, s_BfName, s_BldgName1, "", s_StreetName1, s_ContArea1, "", s_City1, "", TINNo, s_BincomeroomPin, s_incomeroomstate, s_Telno1, "", Mobileno1, s_Faxno1, email, "", "", s_STDCode, "", Passport, "", "", "", "");

                    int i_Pin1 = 0;
                    // A non-numeric pin leaves i_Pin1 at 0, and "0" is then passed as the pin.
                    int.TryParse(s_BincomeroomPin, out i_Pin1);

                    CmnTDS.ImportAdditionalInfo(temcd, "", "", "", "", SLName, s_fhName, s_BfName, s_BldgName1, s_StreetName1, s_ContArea1, s_City1, s_incomeroomstate.ToString(), i_Pin1.ToString(), email, s_STDCode, s_Telno1, "", Designation, "", "", DedType, Ministry, Minstry1, PAOCode, DDOCode, PAORegNo, DDORegNo, "", "", "", Mobileno1);


                    // Each of the four form types is fetched for the party. 24Q rows become
                    // employees, and rows of the other three become deductees of that form.
                    string[] Qrt = new string[] { "26Q", "24Q", "27Q", "27EQ" };

                    for (int i = 0; i < Qrt.Length; i++)
                    {
                        DataTable dt = impGeniusTDS.GetDeducteeMaster(Qrt[i], hdnPCode.Value);
                        string Address = "";

                        if (Qrt[i] == "24Q")
                        {
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                DataRow dr1 = dt.Rows[j];

                                // For 24Q rows, the address is the single ResAdd field rather than
                                // parts joined together.
                                Address = dr1["ResAdd"].ToString();
                                int i_Pin = 0;
                                int.TryParse(dr1["PinCode"].ToString(), out i_Pin);

                                // A Sex of exactly "MALE" maps to "M", and anything else, blank
                                // included, maps to "F". A non-numeric PinCode is passed as "0".
                                CmnTDS.CreateEmployee(temcd, dr1["DedName"].ToString(), "", "", dr1["DedFName"].ToString(), "", "", (dr1["Sex"].ToString() == "MALE" ? "M" : "F"), "", "", dr1["Designation"].ToString(), dr1["DedPan"].ToString(), dr1["Ward"].ToString(), "", "", true, Address, "", "", "", "", "", i_Pin.ToString(), dr1["Email"].ToString(), 0, 0, dr1["DOB"].ToString(), "", "", "", "", "", "", "", "", "", false, false, false, "", "", false);


                            }

                        }
                        else
                        {
                            for (int j = 0; j < dt.Rows.Count; j++)
                            {
                                DataRow dr1 = dt.Rows[j];

                                int i_Pin = 0;
                                int.TryParse(dr1["DedPin"].ToString(), out i_Pin);

                                // The parts are joined one by one with trimming, so blank parts
                                // leave no extra spaces. For example, Flat "12", Building "" and
                                // Street "MG Road" give "12 MG Road".
                                Address = ((((dr1["DedFlat"].ToString() + " " + dr1["DedBuilding"].ToString()).Trim() + " " + dr1["DedStreet"].ToString()).Trim() + " " + dr1["DedArea"].ToString()).Trim() + " " + dr1["DedCity"].ToString()).Trim();
                                // The deductee's state name is turned into a code, and each
                                // deductee is saved under the client code with a fixed year
                                // literal, whatever the party's own year.
                                CmnTDS.ImportDeductee(temcd, Qrt[i], dr1["DedName"].ToString(), Address, i_Pin, Fun4AddressSplit.GetStateCodeByName(dr1["DedState"].ToString()), dr1["DedPan"].ToString(), 1, "2015-2016");

                            }
                        }
                    }

                    #endregion
                }
            }
        }
    }


}
