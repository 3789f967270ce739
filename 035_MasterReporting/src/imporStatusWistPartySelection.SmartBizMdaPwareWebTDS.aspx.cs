/*
 * Copies the parties a user picks in a grid from several external data sources into the client
 * master. Each of the five import methods builds a reader over the page's sFolderPath (one source
 * may instead use a parameterless reader) and walks every GridView1 row. For each row that is both
 * checked and given a status, it fetches the party by the row's hidden code and skips it when
 * IsClientExist finds the client id. Otherwise it maps the source columns to client fields and
 * saves details first, then the address keyed by the id that save returns. Some methods then also
 * save bank details, a tax user id or additional info. All methods rely on the same grid layout:
 * cell 0 holds the checkbox at Controls[1] and the code label at Controls[3], cell 1 holds the
 * client-id textbox, and cell 5 holds the status dropdown and hidden code.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web;

public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page
{
    /// <summary>
    /// Imports checked rows using a reader whose lookup returns a single DataRow rather than a
    /// DataSet. Nothing catches exceptions here, so a throw from any save stops the loop and leaves
    /// later rows unprocessed.
    /// </summary>
    private void ImportSmartBizTDS()
    {
        string TotalPartyNameList = "";
        CalriMex.Function.Function commfuncObj = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation clientObj = new CalriMex.ClientCreation.ClientCreation();
        string strNew = "";

        // The reader is stored in a page field and built from sFolderPath, so sFolderPath must be
        // set before this runs.
        ImpSmartBizTDS = new ImportSoftwareData.ImportSmartBizTDS(sFolderPath);

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            strNew = "";
            // Controls are taken by position with direct casts, so reordering the template markup
            // shifts these indices and the cast throws InvalidCastException.
            CheckBox Chk = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txt_clientname = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            // FindControl returns null when no control has that ID, so a renamed control fails
            // with NullReferenceException at the check below.
            DropDownList DrpDwnStatus = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnPCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");

            // SelectedIndex 0 counts as no status chosen. A checked row left on the first item is
            // skipped, and so is an unchecked row with a status.
            if (Chk.Checked == true && DrpDwnStatus.SelectedIndex != 0)
            {
                Label lblCode = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                // Codes are appended with no separator, so labels "A1" then "B2" give "A1B2".
                TotalPartyNameList = TotalPartyNameList + lblCode.Text;
                // A null row means the hidden code found no party, and the row is passed over
                // silently.
                DataRow dr = ImpSmartBizTDS.GetPartyData(HdnPCode.Value);
                if (dr != null)
                {
                    string sAction = "Insert";
                    // The id typed into the grid is used untrimmed both for the existence check
                    // and as the new client's id.
                    string sClientId = txt_clientname.Text;
                    // Every save below uses the "Insert" action, so a client that already exists
                    // is never updated, only skipped.
                    if (IsClientExist(sClientId) == false)//It return false if it is not exist
                    {
                        
                        // The status code read from the dropdown picks which of the three
                        // detail-save methods runs below.
                        string sCategory = CmnTDS.getStatus(DrpDwnStatus);
                        
                            string titleName = "";
                            // The mapping compares the trimmed ward exactly and is case-sensitive.
                            // "T" gives "Smt.", while "t" or any unlisted letter gives an empty
                            // title.
                            if (dr["ward"].ToString().Trim() == "T") { titleName = "Smt."; } else if (dr["ward"].ToString().Trim() == "K") { titleName = "Kum."; } else if (dr["ward"].ToString().Trim() == "D") { titleName = "Dr."; } else if (dr["ward"].ToString().Trim() == "M") { titleName = "M/S."; }
                            else if (dr["ward"].ToString().Trim() == "S") { titleName = "Shri."; }else {titleName = "";}
                            // The single Name column becomes both the first name and CompanyName,
                            // and the middle and last names stay empty.
                            string firstname = dr["Name"].ToString().Trim();
                            string midname = "";
                            string lastname = "";
                            string fname = dr["Father"].ToString().Trim();
                            string Designation = dr["Veri"].ToString().Trim();
                            string Dob = dr["DOB"].ToString().Trim();
                            // A birth date before 01/01/1900, or one the current culture cannot
                            // parse, is dropped to empty.
                            if (Dob.Trim() != "" && IsUnusableDate(Dob))
                            {
                                Dob = "";
                            }
                            string FolioNo = "";
                            string CompanyName = dr["Name"].ToString().Trim();
                            if (CompanyName.Trim() == "") { CompanyName = dr["Name"].ToString().Trim(); }
                            string Add1 = dr["Add1"].ToString().Trim();
                            string Add2 = dr["Add2"].ToString().Trim();
                            string Add3 = dr["Add3"].ToString().Trim();
                            string Add4 = dr["Add4"].ToString().Trim();
                            string Add5 = "";
                            string City = dr["City"].ToString().Trim();

                            // The state name, untrimmed here, is turned into a numeric state code
                            // by name lookup before it goes to the address save.
                            int State = commfuncObj.GetStateCodeByName(dr["State"].ToString());

                            string Tan = dr["TAN"].ToString().Trim();
                            // Every space is removed from the PIN, so "400 001" becomes "400001".
                            string Pin = dr["PIN"].ToString().Replace(" ", "").Trim();
                            string Comm = "";
                            string Mobile = dr["Mobile"].ToString().Trim();
                            string Tel1 = dr["PhoneO"].ToString().Trim();
                            string Tel2 = dr["PhoneO2"].ToString().Trim();
                            
                            string bankname = dr["bankname"].ToString().Trim();
                            string branch = dr["branch"].ToString().Trim();
                            string BankAccNo = dr["bankac"].ToString().Trim();
                            string MicrNo = "";
                            string ifsc_code = dr["BankCode"].ToString().Trim();
                            string Fax = dr["Fax"].ToString().Trim();
                            string EMail = dr["eMail"].ToString().Trim();

                            // IndEntType is passed as the third argument of SaveClientAddress.
                            int IndEntType = 1;
                            string pan = dr["PAN"].ToString().Trim();
                            string sex = dr["MF"].ToString();
                            // Only an exact, untrimmed "M" becomes "0". Empty, "m" or "M " with a
                            // trailing space all become "1".
                            if (sex == "M") { sex = "0"; } else { sex = "1"; }

                            string natureofbus = dr["Nature"].ToString();
                            string apDesig = dr["apDesig"].ToString().Trim();
                            string occupa = dr["occupation"].ToString().Trim();


                            // Category "01" and any unlisted code go to the individual save. "03",
                            // "05", "09", "10" and "16" go to the HUF save, and "07", "08", "11"
                            // to "14" go to the company save. The returned id is kept in strNew.
                            if (sCategory == "01") { strNew = clientObj.SaveClientDetailsIndivdual(sAction, sClientId, 2, sex, sCategory.ToString().Trim(), FolioNo, Dob, "", firstname, midname, lastname, titleName, fname, "", "", "", "", "", "", "", CompanyName, "", titleName, "", pan, Tan, Comm, "", natureofbus, "", Designation, fname, apDesig, "", "", "", occupa, "", ""); }
                            else if (sCategory == "03" || sCategory == "05" || sCategory == "10" || sCategory == "09" || sCategory == "16") { strNew = clientObj.SaveClientDetailsHUF(sAction, sClientId, 2, sCategory.ToString().Trim(), FolioNo, Dob, firstname, "", CompanyName, "", titleName, pan, Tan, Comm, "", "", "", Designation, fname, apDesig, ""); }
                            else if (sCategory == "07" || sCategory == "08" || sCategory == "11" || sCategory == "12" || sCategory == "13" || sCategory == "14")
                            { strNew = clientObj.SaveClientDetailsCompany(sAction, sClientId, 2, sCategory.ToString().Trim(), FolioNo, Dob, firstname.Trim(), "", CompanyName, titleName, "", pan, Tan, Comm, "", "", "", Designation, fname, apDesig, "", "", "", "", "", "", 0, "", "", "", ""); }
                            else { strNew = clientObj.SaveClientDetailsIndivdual(sAction, sClientId, 2, sex, sCategory.ToString().Trim(), FolioNo, Dob, "", firstname, midname, lastname, titleName, fname, "", "", "", "", "", "", "", CompanyName, "", titleName, "", pan, Tan, Comm, "", natureofbus, "", Designation, fname, apDesig, "", "", "", occupa, "", ""); }

                            // The address is keyed by strNew, so it must follow the detail save
                            // that produced that id.
                            clientObj.SaveClientAddress(sAction, strNew, IndEntType, 2, Add1, Add2, "", Add3, Add4, Add5, City, "", "", Pin, State, Tel1, Tel2, Mobile, Fax, EMail, "", "", Comm, "", "", "", "", "", "");
                            // Bank details are stored against the same new id, with MICR left
                            // empty.
                            clientObj.SaveBankDetail(strNew, bankname, branch, BankAccNo, false, MicrNo, ifsc_code, "", "", "");
                        
                    }
                }
            }
        }
    }


    /// <summary>
    /// Imports checked rows from a source that offers two readers. The impType literal decides
    /// which reader is built, which lookup is called, and how the birth date is read.
    /// </summary>
    private void ImportMDATaxData()
    {
        string TotalPartyNameList = "";
        CalriMex.Function.Function commfuncObj = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation clientObj = new CalriMex.ClientCreation.ClientCreation();
        string strNew = "";
      
        // The same impType comparison appears again at the lookup and at the birth-date step, so
        // all three places must agree on the literal.
        if (impType == "MDATAX_SQL2005")
        {
            ImpMDAData =new ImportSoftwareData.ImportMDAData();
        }
        else
        {
            ImpMDAData = new ImportSoftwareData.ImportMDAData(sFolderPath);
        }

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            strNew = "";
            CheckBox Chk = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txt_clientname = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatus = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnPCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");

            if (Chk.Checked == true && DrpDwnStatus.SelectedIndex != 0)
            {
                Label lblCode = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                TotalPartyNameList = TotalPartyNameList + lblCode.Text;
                DataRow dr = null;
                DataSet ds = new DataSet();
                if (impType == "MDATAX_SQL2005")
                {
                    // Both lookups return a DataSet. Only the first row of the first table is
                    // used, and an empty result skips the row.
                    ds = ImpMDAData.GetPartyData_SQL2005(HdnPCode.Value);
                }
                else
                {
                    ds = ImpMDAData.GetPartyData(HdnPCode.Value);
                }
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dr = ds.Tables[0].Rows[0];
                        string sAction = "Insert";
                      
                        string sClientId = txt_clientname.Text;

                        if (IsClientExist(sClientId) == false)//It return false if it is not exist
                        {
                          
                            string sCategory = CmnTDS.getStatus(DrpDwnStatus);
                            
                                // The title is taken raw, without trimming or mapping.
                                string titleName = dr["title"].ToString();
                                string firstname = "";
                                // A blank or whitespace-only f_name falls back to comp_name. For
                                // example, f_name "  " with comp_name "X Ltd" gives firstname "X
                                // Ltd".
                                if (dr["f_name"].ToString().Trim() != "") { firstname = dr["f_name"].ToString(); }
                                else { firstname = dr["comp_name"].ToString(); }
                                string midname = dr["m_name"].ToString();


                                string lastname = dr["l_name"].ToString();
                                string fname = dr["father"].ToString();
                                string DORegGInCorpo = "F";

                                // The value starts as "F" and becomes "M" only for "-1" or any
                                // casing of "true". "True" gives "M", while "0" or empty keeps
                                // "F".
                                if (dr["sex"].ToString().Trim() == "-1" || dr["sex"].ToString().Trim().Equals("true", StringComparison.OrdinalIgnoreCase))
                                {
                                    DORegGInCorpo = "M";
                                }
                                
                                string Dob = "";

                                // The user name is read through GCkFldV, and an empty result falls
                                // back to the PAN column.
                                string username = CmnTDS.GCkFldV(dr, "UserName");
                                if (username == "") { username = dr["pan"].ToString(); }

                                if (impType == "MDATAX_SQL2005")
                                {
                                    // In this branch BirthDate text is passed on unchecked and
                                    // unformatted.
                                    Dob = dr["BirthDate"].ToString();
                                }
                                else if (dr["d_o_b"].ToString().Trim() != "")
                                {
                                    // A parse failure here is not fatal. The catch hands the raw
                                    // text to ConvertDate2Str with the "ddmmyyyy" pattern and '/'
                                    // separator instead.
                                    try
                                    {
                                        // The 01/01/1900 literal parses to the same date under
                                        // day-first or month-first cultures. A d_o_b on or before
                                        // it leaves Dob empty without reaching the catch.
                                        if (Convert.ToDateTime(dr["d_o_b"]) > Convert.ToDateTime("01/01/1900"))
                                        {
                                            DateTime dtDOB = Convert.ToDateTime(dr["d_o_b"]);
                                            // The "dd-MMM-yyyy" pattern gives, for example,
                                            // "05-Mar-1980" under an English culture, since the
                                            // month abbreviation follows the current culture.
                                            Dob = dtDOB.ToString("dd-MMM-yyyy");
                                        }
                                    }
                                    catch
                                    {
                                        Dob = CmnTDS.ConvertDate2Str(dr["d_o_b"].ToString(), "ddmmyyyy", '/');
                                    }
                                }
                                string CompanyName = dr["comp_name"].ToString();
                                // CorpoName is passed in the argument position where the first
                                // import method passes Designation.
                                string CorpoName = dr["name"].ToString();

                                string Add1 = dr["add_o1"].ToString().Trim();
                                string Add2 = dr["add_o2"].ToString().Trim();
                                string Add3 = dr["add_o3"].ToString().Trim();
                                string Add4 = dr["add_o4"].ToString().Trim();
                                string City = dr["city_o"].ToString().Trim();

                                int State = 0;

                                // The state is looked up only when the office state is non-empty;
                                // otherwise it stays 0.
                                if (dr["state_o"].ToString() != "") { State = commfuncObj.GetStateCodeByName(dr["state_o"].ToString()); }

                                string Pin = dr["pin_o"].ToString();
                                string Tel1 = dr["tel_o1"].ToString();
                                // When all four office lines and the office city are empty, the
                                // residence fields replace address, city, state, PIN and phone as
                                // one set. These residence values are not trimmed, and state_r is
                                // looked up even when empty.
                                if (Add1 == "" && Add2 == "" && Add3 == "" && Add4 == "" && City == "")
                                {
                                    Add1 = dr["add_r1"].ToString();
                                    Add2 = dr["add_r2"].ToString();
                                    Add3 = dr["add_r3"].ToString();
                                    Add4 = dr["add_r4"].ToString();
                                    City = dr["city_r"].ToString();
                                    State = commfuncObj.GetStateCodeByName(dr["state_r"].ToString());
                                    Pin = dr["pin_r"].ToString();
                                    Tel1 = dr["tel_r1"].ToString();

                                }
                                string Mobile = dr["mobile"].ToString();
                                string Fax = dr["fax"].ToString();
                                string EMail = dr["email"].ToString();

                                string pan = dr["pan"].ToString();
                                // This source supplies no TAN, so an empty value is saved.
                                string Tan = "";

                                if (sCategory == "01") { strNew = clientObj.SaveClientDetailsIndivdual(sAction, sClientId, 1, DORegGInCorpo, sCategory.ToString().Trim(), "", Dob, "", firstname, midname, lastname, titleName, fname, "", "", "", "", "", "", "", CompanyName, "", "", "", pan, Tan, "", "", "", "", CorpoName, "", "", "", "", "", "", "", ""); }
                                else if (sCategory == "03" || sCategory == "05" || sCategory == "10" || sCategory == "09" || sCategory == "16") { strNew = clientObj.SaveClientDetailsHUF(sAction, sClientId, 1, sCategory.ToString().Trim(), "", Dob, firstname, "", CompanyName, "", titleName, pan, Tan, "", "", "", "", CorpoName, "", "", ""); }
                                else if (sCategory == "07" || sCategory == "08" || sCategory == "11" || sCategory == "12" || sCategory == "13" || sCategory == "14")
                                { strNew = clientObj.SaveClientDetailsCompany(sAction, sClientId, 1, sCategory.ToString().Trim(), "", Dob, firstname.Trim(), "", CompanyName, titleName, "", pan, Tan, "", "", "", "", CorpoName, "", "", "", "", "", "", "", "", 0, "", "", "", ""); }
                                else { strNew = clientObj.SaveClientDetailsIndivdual(sAction, sClientId, 1, DORegGInCorpo, sCategory.ToString().Trim(), "", Dob, "", firstname, midname, lastname, titleName, fname, "", "", "", "", "", "", "", CompanyName, "", "", "", pan, Tan, "", "", "", "", CorpoName, "", "", "", "", "", "", "", ""); }
                                clientObj.SaveClientAddress(sAction, strNew, 1, 2, Add1, Add2, "", Add3, Add4, "", City, "", "", Pin, State, Tel1, "", Mobile, Fax, EMail, "", "", "", "", "", "", "", "", "");


                                // Runs after the detail save because it stores the user name, the
                                // password read through GCkFldV and Dob against strNew.
                                CmnTDS.SaveTaxUserIdBelvanex(strNew, username, CmnTDS.GCkFldV(dr, "Password"), Dob);

                            
                        }
                    }
                }
            }
        }
    }


    /// <summary>
    /// Imports checked rows using a folder-based reader whose lookup returns a DataSet. Only
    /// address, contact and PAN fields are mapped, and no bank or extra info is saved.
    /// </summary>
    private void ImportPwareData()
    {
        string TotalPartyNameList = "";
        CalriMex.Function.Function commfuncObj = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation clientObj = new CalriMex.ClientCreation.ClientCreation();
        string strNew = "";

        ImpPwareData = new ImportSoftwareData.ImportPwareData(sFolderPath);

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            strNew = "";
            CheckBox Chk = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txt_clientname = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatus = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnPCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");

            if (Chk.Checked == true && DrpDwnStatus.SelectedIndex != 0)
            {
                Label lblCode = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                TotalPartyNameList = TotalPartyNameList + lblCode.Text;
                DataRow dr = null;
                DataSet ds = ImpPwareData.GetPartyData(HdnPCode.Value);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dr = ds.Tables[0].Rows[0];
                        string sAction = "Insert";
                        string sClientId = txt_clientname.Text;

                        if (IsClientExist(sClientId) == false)//It return false if it is not exist
                        {

                            string sCategory = CmnTDS.getStatus(DrpDwnStatus);

                          

                                string titleName = dr["title"].ToString();
                                string firstname = dr["Name"].ToString();
                                string midname = "";
                                string lastname = "";
                                string fname = dr["fname"].ToString();
                                // The sex column is passed through unchanged, with no mapping to a
                                // code.
                                string DORegGInCorpo = dr["sex"].ToString();

                                string Dob = "";
                                // A Bdate that cannot be parsed is left out. A valid date is kept
                                // in its original text form, not reformatted.
                                if (!IsUnusableDate(dr["Bdate"].ToString()) && Convert.ToDateTime(dr["Bdate"]) > Convert.ToDateTime("01/01/1900"))
                                {
                                    Dob = dr["Bdate"].ToString();
                                }
                                string CompanyName = dr["name"].ToString();
                                string CorpoName = dr["name"].ToString();

                                string Add1 = dr["add1"].ToString();
                                string Add2 = dr["add2"].ToString();
                                string Add3 = dr["add3"].ToString();
                                // This source gives no fourth or fifth address line and no city,
                                // so those are saved empty.
                                string Add4 = "";
                                string Add5 = "";
                                string City = "";
                                int State = 0;
                                // TryParse expects a numeric state, unlike the name lookup
                                // elsewhere. A state name such as "Goa" fails, and the out value
                                // leaves State at 0.
                                Int32.TryParse(dr["State"].ToString(), out State);
                                string Pin = dr["pin"].ToString();
                                string Tel1 = dr["tele0"].ToString();
                                string Mobile = dr["Cellno"].ToString();
                                
                                string Fax = dr["faxno"].ToString();
                                string EMail = dr["e_mail"].ToString();
                                
                                string pan = dr["pano"].ToString();
                                string Tan = "";


                                // The category dispatch is the same as in the other methods, with
                                // 1 as the third argument to each detail save.
                                if (sCategory == "01") { strNew = clientObj.SaveClientDetailsIndivdual(sAction, sClientId, 1, DORegGInCorpo, sCategory.ToString().Trim(), "", Dob, "", firstname, midname, lastname, titleName, fname, "", "", "", "", "", "", "", CompanyName, "", "", "", pan, Tan, "", "", "", "", CorpoName, "", "", "", "", "", "", "", ""); }
                                else if (sCategory == "03" || sCategory == "05" || sCategory == "10" || sCategory == "09" || sCategory == "16") { strNew = clientObj.SaveClientDetailsHUF(sAction, sClientId, 1, sCategory.ToString().Trim(), "", Dob, firstname, "", CompanyName, "", titleName, pan, Tan, "", "", "", "", CorpoName, "", "", ""); }
                                else if (sCategory == "07" || sCategory == "08" || sCategory == "11" || sCategory == "12" || sCategory == "13" || sCategory == "14")
                                { strNew = clientObj.SaveClientDetailsCompany(sAction, sClientId, 1, sCategory.ToString().Trim(), "", Dob, firstname.Trim(), "", CompanyName, titleName, "", pan, Tan, "", "", "", "", CorpoName, "", "", "", "", "", "", "", "", 0, "", "", "", ""); }
                                else { strNew = clientObj.SaveClientDetailsIndivdual(sAction, sClientId, 1, DORegGInCorpo, sCategory.ToString().Trim(), "", Dob, "", firstname, midname, lastname, titleName, fname, "", "", "", "", "", "", "", CompanyName, "", "", "", pan, Tan, "", "", "", "", CorpoName, "", "", "", "", "", "", "", ""); }
                                // The address is keyed by the id returned from the detail save
                                // just above.
                                clientObj.SaveClientAddress(sAction, strNew, 1, 2, Add1, Add2, "", Add3, Add4, Add5, City, "", "", Pin, State, Tel1, "", Mobile, Fax, EMail, "", "", "", "", "", "", "", "", "");
                               

                                
                            
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Imports checked rows from a folder-based source whose party is an entity identified by
    /// ComName. Several source columns fill positions the other methods leave empty.
    /// </summary>
    private void ImportMdaRocData()
    {
        string TotalPartyNameList = "";
        CalriMex.Function.Function commfuncObj = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation clientObj = new CalriMex.ClientCreation.ClientCreation();
        string strNew = "";

        ImpMDARocData = new ImportSoftwareData.ImportMdaROC(sFolderPath);
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            strNew = "";
            CheckBox Chk = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txt_clientname = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatus = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnPCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");

            if (Chk.Checked == true && DrpDwnStatus.SelectedIndex != 0)
            {
                Label lblCode = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                TotalPartyNameList = TotalPartyNameList + lblCode.Text;
                DataRow dr = null;
                DataSet ds = ImpMDARocData.GetPartyData(HdnPCode.Value);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dr = ds.Tables[0].Rows[0];
                        string sAction = "Insert";
                        string sClientId = txt_clientname.Text;

                        if (IsClientExist(sClientId) == false)//It return false if it is not exist
                        {
                            string sCategory = CmnTDS.getStatus(DrpDwnStatus);
                           
                                string titleName = "";

                                // ComName fills both firstname and CompanyName, and the title,
                                // father name, PAN and TAN stay empty.
                                string firstname = dr["ComName"].ToString();
                                string midname = "";
                                string lastname = "";

                                string fname = "";
                                string DORegGInCorpo = "";

                                string Add1 = dr["Add1"].ToString();
                                string Add2 = dr["add2"].ToString();
                                string Add3 = dr["add3"].ToString();
                                string Add4 = dr["add4"].ToString();
                                string City = dr["City"].ToString();
                                int State = 0;
                                // As in the method above, a non-numeric State leaves the code at
                                // 0.
                                Int32.TryParse(dr["State"].ToString(), out State);
                                string Pin = dr["PinCode"].ToString();
                                string Tel1 = dr["Ph1"].ToString();
                                string Tel2 = dr["Ph2"].ToString();
                                string Fax = dr["Fax"].ToString();
                                string EMail = dr["Email"].ToString();

                                string pan = "";
                                string Tan = "";
                                string natureofbus = dr["SRN"].ToString();
                                string occupa = dr["DIST"].ToString();
                                // PoliceSt is passed as the 25th argument of SaveClientAddress,
                                // and DIST as its 13th.
                                string retType = dr["PoliceSt"].ToString();
                                string CompanyName = firstname;

                                // CIN reaches only the company save, in a position the other
                                // methods fill with an empty string.
                                string retSubType = dr["CIN"].ToString();

                                string Dob2 = "";
                                // Date1 is kept as raw text only if it parses to a date after
                                // 1900.
                                if (!IsUnusableDate(dr["Date1"].ToString()) && Convert.ToDateTime(dr["Date1"]) > Convert.ToDateTime("01/01/1900"))
                                {
                                    Dob2 = dr["Date1"].ToString();
                                }

                               

                                // The individual and HUF saves pass 7 as the third argument, while
                                // the company branch passes 1. CompanyName also fills the position
                                // where other methods pass CorpoName.
                                if (sCategory == "01") { strNew = clientObj.SaveClientDetailsIndivdual(sAction, sClientId, 7, DORegGInCorpo, sCategory.ToString().Trim(), "", Dob2, "", firstname, midname, lastname, titleName, fname, "", "", "", "", "", "", "", CompanyName, "", "", "", pan, Tan, "", "", "", "", CompanyName, "", "", "", "", "", "", "", ""); }
                                else if (sCategory == "03" || sCategory == "05" || sCategory == "10" || sCategory == "09" || sCategory == "16") { strNew = clientObj.SaveClientDetailsHUF(sAction, sClientId, 7, sCategory.ToString().Trim(), "", Dob2, firstname, "", CompanyName, "", titleName, pan, Tan, "", "", "", "", CompanyName, "", "", ""); }
                                else if (sCategory == "07" || sCategory == "08" || sCategory == "11" || sCategory == "12" || sCategory == "13" || sCategory == "14")
                                { strNew = clientObj.SaveClientDetailsCompany(sAction, sClientId, 1, sCategory.ToString().Trim(), "", Dob2, firstname.Trim(), "", CompanyName, titleName, "", pan, Tan, "", "", "", "", CompanyName, "", "", retSubType, "", "", "", "", "", 0, "", "", "", ""); }
                                else { strNew = clientObj.SaveClientDetailsIndivdual(sAction, sClientId, 7, DORegGInCorpo, sCategory.ToString().Trim(), "", Dob2, "", firstname, midname, lastname, titleName, fname, "", "", "", "", "", "", "", CompanyName, "", "", "", pan, Tan, "", "", "", "", CompanyName, "", "", "", "", "", "", "", ""); }
                                // Ph2 goes in the position other methods fill with Mobile, so this
                                // source saves no separate mobile number.
                                clientObj.SaveClientAddress(sAction, strNew, 1, 2, Add1, Add2, "", Add3, Add4, "", City, "", occupa, Pin, State, Tel1, "", Tel2, Fax, EMail, "", "", "", "", retType, "", "", "", "");
                                
                            
                        }
                    }
                }
            }
        }
    }

    

    /// <summary>
    /// Imports checked rows from a folder-based source, logging each party name to LogFilePath. It
    /// then saves additional responsible-person details after the client and address.
    /// </summary>
    private void ImportWebTDSData()
    {
        string TotalPartyNameList = "";
        CalriMex.Function.Function commfuncObj = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation clientObj = new CalriMex.ClientCreation.ClientCreation();
        string strNew = "";

        ImpWebTDSData = new ImportSoftwareData.ImportWebTDS(sFolderPath);

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            strNew = "";
            CheckBox Chk = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txt_clientname = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatus = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnPCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");

            if (Chk.Checked == true && DrpDwnStatus.SelectedIndex != 0)
            {
                Label lblCode = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                TotalPartyNameList = TotalPartyNameList + lblCode.Text;
                DataRow dr = null;
                DataSet ds = ImpWebTDSData.GetPartyData(HdnPCode.Value);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dr = ds.Tables[0].Rows[0];
                        string sAction = "Insert";
                        string sClientId = txt_clientname.Text;

                        if (IsClientExist(sClientId) == false)//It return false if it is not exist
                        {

                            string sCategory = CmnTDS.getStatus(DrpDwnStatus);

                           
                                string titleName = "";
                                // OrgName serves as both firstname and CorpoName. DisplayName
                                // takes the slot other methods give CompanyName.
                                string firstname = dr["OrgName"].ToString();
                                string midname = "";
                                string lastname = "";
                                string fname = "";
                                string DORegGInCorpo = "";
                                string Dob = "";
                                string CorpoName = dr["OrgName"].ToString();
                                string Add1 = dr["Block1"].ToString();
                                string Add2 = dr["Build2"].ToString();
                                string Add3 = dr["PostOffice3"].ToString();
                                string Add4 = dr["SubDivi4"].ToString();
                                string Add5 = "";
                                string City = dr["Town"].ToString();
                                int State = 0;
                                // A non-numeric State leaves the code at 0, as TryParse fails
                                // without throwing.
                                Int32.TryParse(dr["State"].ToString(), out State);
                                string Pin = dr["Pincode"].ToString();
                                string Tel1 = "";
                                string Tel2 = "";
                                string Mobile = "";
                                string Fax = "";
                                string EMail = dr["Email"].ToString();
                                string pan = dr["PANNo"].ToString();
                                string Tan = dr["TANNo"].ToString(); ;
                                string occupa = "";
                                string retType = "";
                                string DisplayName = dr["DisplayName"].ToString();

                                // The name is logged before any save, so if a save throws, the
                                // log's last entry names the party that failed.
                                ImportSoftwareData.ImportCommonTDS.WriteLog(LogFilePath, "Importing Party:=" + firstname.Trim());
                                
                                // Same category dispatch as elsewhere, with 2 as the third
                                // argument and DisplayName in place of CompanyName.
                                if (sCategory == "01") { strNew = clientObj.SaveClientDetailsIndivdual(sAction, sClientId, 2, DORegGInCorpo, sCategory.ToString().Trim(), "", Dob, "", firstname, midname, lastname, titleName, fname, "", "", "", "", "", "", "", DisplayName, "", "", "", pan, Tan, "", "", "", "", CorpoName, "", "", "", "", "", "", "", ""); }
                                else if (sCategory == "03" || sCategory == "05" || sCategory == "10" || sCategory == "09" || sCategory == "16") { strNew = clientObj.SaveClientDetailsHUF(sAction, sClientId, 2, sCategory.ToString().Trim(), "", Dob, firstname, "", DisplayName, "", titleName, pan, Tan, "", "", "", "", CorpoName, "", "", ""); }
                                else if (sCategory == "07" || sCategory == "08" || sCategory == "11" || sCategory == "12" || sCategory == "13" || sCategory == "14")
                                { strNew = clientObj.SaveClientDetailsCompany(sAction, sClientId, 2, sCategory.ToString().Trim(), "", Dob, firstname.Trim(), "", DisplayName, titleName, "", pan, Tan, "", "", "", "", CorpoName, "", "", "", "", "", "", "", "", 0, "", "", "", ""); }
                                else { strNew = clientObj.SaveClientDetailsIndivdual(sAction, sClientId, 2, DORegGInCorpo, sCategory.ToString().Trim(), "", Dob, "", firstname, midname, lastname, titleName, fname, "", "", "", "", "", "", "", DisplayName, "", "", "", pan, Tan, "", "", "", "", CorpoName, "", "", "", "", "", "", "", ""); }
                                
                                // The address is keyed by strNew from the detail save, with phone,
                                // mobile and fax left empty.
                                clientObj.SaveClientAddress(sAction, strNew, 1, 2, Add1, Add2, "", Add3, Add4, Add5, City, "", occupa, Pin, State, Tel1, Tel2, Mobile, Fax, EMail, "", "", "", retType, "", "", "", "", "");

                                ImportSoftwareData.ImportCommonTDS tdsObj = new ImportSoftwareData.ImportCommonTDS();
                                // The additional info is keyed by the grid's sClientId, not the
                                // returned strNew. A blank RespPincode is sent as "0" in one
                                // position but passed raw in a later one, and RespState is passed
                                // twice.
                                tdsObj.ImportAdditionalInfo(sClientId, "", "", dr["PANWard"].ToString(), "", dr["RespName"].ToString(), dr["RespFatherName"].ToString(), dr["RespAddress1"].ToString(), dr["RespAddress2"].ToString(), dr["RespAddress3"].ToString()
                                        , dr["RespAddress4"].ToString(), dr["RespAddress5"].ToString(), dr["RespState"].ToString(), ((dr["RespPincode"].ToString().Trim() == "") ? "0" : dr["RespPincode"].ToString().Trim()), "", "", dr["TelePhone"].ToString(), "", dr["RespDesignation"].ToString(), dr["RespState"].ToString(),
                                        dr["RespPincode"].ToString(), dr["Status"].ToString(), "", "", "", "", "", "", "", "", "", "");

                            
                        }
                    }
                }
            }
        }
    }
}
