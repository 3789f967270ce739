/*
 * Imports client master data into the client tables from four external source formats, one method
 * per format, each driven by the rows of GridView1. Every import method walks all grid rows, and
 * for each checked row it reads the party code, the target client code and the chosen status from
 * controls in the row. It then loads the party's source record through an importer object that it
 * stores in a page field, and decides whether to create or update. A new client is created through
 * a status-specific SaveClientDetails call, while an existing one, whose code is held in the row's
 * HdnCode4Pan hidden field, goes through CmnTDS.UpdateParmanentInformation. The returned client
 * code then keys the follow-up saves such as address, extra info, deductees or bank details.
 * WriteLog, IsClientExist and the PAN/TAN helpers support these loops.
 */
#region NameSpaces
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using CalriMex.Function;
using CalriMex.ClientCreation;
using ImportSoftwareData;

#endregion

public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page
{
    /// <summary>
    /// Imports the checked grid rows from the MDA TDS source; for each party it creates or updates
    /// the client, saves address and additional info, then imports every deductee of that party and
    /// also creates an employee for deductees flagged as employees.
    /// </summary>
    private void ImportMDATDSData()
    {
        string strMsg = "";
        Function fn = new Function();
        ClientCreation CC = new ClientCreation();
        string ReturnCodeNo = "";

        // The importer is built once from sFolderPath and reused for every row, both for party
        // lookups and for deductee lists.
        impMDA_TDSData = new ImportMDA_TDS(sFolderPath);
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ReturnCodeNo = "";
            // Controls are fetched by position within the cell, so the indexes depend on the
            // column templates; adding or reordering controls in cells 0 or 1 makes these casts
            // fail at run time.
            CheckBox ChkSel = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txtClientCode = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];

            DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnPCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");
            // HdnCode4Pan is searched in the whole row rather than in one cell; a non-empty value
            // means the row already maps to an existing client code.
            HiddenField HdnCode4Pan = (HiddenField)GridView1.Rows[i].FindControl("HdnCode4Pan");
            // A row is imported only when it is checked and the status list is not on its first
            // entry, so leaving the status unselected silently skips the row.
            if (ChkSel.Checked && DrpDwnStatusLst.SelectedIndex != 0)
            {
                Label PCode = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                strMsg += PCode.Text;

                DataRow dr1 = null;
                // The party record is looked up by the HdnPCode hidden value, while the deductee
                // list further down is looked up by the PCode label text; only the first returned
                // row is used.
                DataTable dtParty4Tds = impMDA_TDSData.GetPartyData(HdnPCode.Value);
                if (dtParty4Tds.Rows.Count > 0)
                {
                    dr1 = dtParty4Tds.Rows[0];
                    string strAction = "Insert";
                    string CodeNo = txtClientCode.Text;

                    // Work proceeds when an existing client code is already known, or when the
                    // typed client code is not yet used; a typed code that already exists with no
                    // HdnCode4Pan value makes the row do nothing.
                    if (HdnCode4Pan.Value != "" || !IsClientExist(CodeNo))
                    {
                        string Status = CmnTDS.getStatus(DrpDwnStatusLst);
                        string Name = dr1["Name"].ToString();
                        string Pf_name = dr1["Pf_name"].ToString();
                        string Add1 = dr1["Add1"].ToString();
                        string Add2 = dr1["Add2"].ToString();
                        string Add3 = dr1["Add3"].ToString();
                        string Add4 = dr1["Add4"].ToString();
                        string City = dr1["City"].ToString();
                        string Str = dr1["State"].ToString();
                        // GetStateCodeByName turns the state name into the integer code that
                        // SaveClientAddress expects.
                        int State = fn.GetStateCodeByName(Str);
                        string Pin = dr1["Pin"].ToString();
                        string Tel = dr1["Tel"].ToString();
                        string Mobile = dr1["PMobile"].ToString();
                        string Fax = dr1["Fax"].ToString();
                        string Email = dr1["Email"].ToString();
                        string PAN = dr1["PAN"].ToString();
                        string TAN = dr1["TAN"].ToString();
                        string Ward = dr1["Ward"].ToString();
                        string w_Off = dr1["A_Off"].ToString();
                        string cBranch = dr1["C_Branch"].ToString();
                        string STD = dr1["STD"].ToString();

                        string Pad1 = dr1["PAdd1"].ToString();
                        string Pad2 = dr1["PAdd2"].ToString();
                        string Pad3 = dr1["PAdd3"].ToString();
                        string Pad4 = dr1["PAdd4"].ToString();
                        string Pcity = dr1["PCity"].ToString();
                        Str = dr1["PState"].ToString();
                        int Pstate = fn.GetStateCodeByName(Str);
                        string Ppin = dr1["PPin"].ToString();
                        string PDesignation = dr1["PDesignation"].ToString();
                        string PTel = dr1["PTel"].ToString();
                        string PEmail = dr1["PEmail"].ToString();
                        // Name1 keeps the original party name, because Name itself may be blanked
                        // below when ChkUpdateNameInBussNm is checked.
                        string Name1 = Name;
                        string PName = dr1["Pname"].ToString();


                        // With ChkUpdatePmNam checked and no known code, the existing client is
                        // searched by PAN when rdBtnTanPan is "1" or by TAN when it is "2", and
                        // only if that number is non-blank; a hit switches this row from create to
                        // update.
                        if (ChkUpdatePmNam.Checked)
                        {
                            if (HdnCode4Pan.Value == "" && PAN.Trim() != "" && rdBtnTanPan.SelectedValue == "1")
                            {
                                // The found code is written back into the hidden field, so later
                                // steps and the rendered page see the matched client.
                                HdnCode4Pan.Value = CmnTDS.GetClientCodeByPan(PAN);
                            }
                            if (HdnCode4Pan.Value == "" && TAN.Trim() != "" && rdBtnTanPan.SelectedValue == "2")
                            {
                                HdnCode4Pan.Value = CmnTDS.GetClientCodeByTan(TAN);
                            }
                        }
                        // No existing client was matched, so a new client is inserted under CodeNo
                        // and the save call's return value becomes the code used by every later
                        // save for this row.
                        if (HdnCode4Pan.Value.Trim() == "")
                        {
                            // Status "01" and any status not in the two lists below both go to
                            // SaveClientDetailsIndivdual, so in this method no selected status is
                            // skipped.
                            if (Status == "01")
                            {

                                ReturnCodeNo = CC.SaveClientDetailsIndivdual(strAction, CodeNo, 2, "",
                                Status.ToString().Trim(), "", "", "", Name, "", "", "", Pf_name, "", "", "", "", "", "", "", Name1, "", "", "",
                                PAN, TAN, "", "", "", "", PName, PName, PDesignation, "", "", "", "", "", "");
                            }
                            else
                                if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                                {
                                    // The statuses in this list use SaveClientDetailsHUF, which
                                    // takes a shorter argument list than the individual save.
                                    ReturnCodeNo = CC.SaveClientDetailsHUF(strAction, CodeNo, 2, Status.ToString().Trim(),
                                        "", "", Name, "", Name1, "",
                                        "", PAN, TAN, "", "", "", "", PName, PName, PDesignation, "");
                                }
                                else
                                    if (Status == "07" || Status == "08" || Status == "11" || Status == "12"
                                         || Status == "13" || Status == "14")
                                    {
                                        ReturnCodeNo = CC.SaveClientDetailsCompany(strAction, CodeNo, 2, Status.ToString().Trim(), "",
                                        "", Name.Trim(), "", Name1, "",
                                       "", PAN, TAN, "", "", "", "", PName, PName, PDesignation, "", "", "", "", "", "", 0, "", "", "", "");
                                    }
                                    else
                                    {
                                        ReturnCodeNo = CC.SaveClientDetailsIndivdual(strAction, CodeNo, 2, "", Status.ToString().Trim(), "", "", "", Name, "", "", "", Pf_name, "", "", "", "", "", "", "", Name1, "", "", "", PAN, TAN, "", "", "", "", PName, PName, PDesignation, "", "", "", "", "", "");
                                    }
                        }
                        else
                        {
                            // The matched client code is reused as the return code, so address and
                            // additional info below are written against the existing client.
                            ReturnCodeNo = HdnCode4Pan.Value;

                            // Clearing Name here also blanks the name passed to
                            // ImportAdditionalInfo below, while Name1 still carries the original.
                            if (ChkUpdateNameInBussNm.Checked)
                            {
                                Name = "";
                            }
                            CmnTDS.UpdateParmanentInformation(HdnCode4Pan.Value, "", Name, "", "", Name, Pf_name, "", "", "", "", "", "", "", "", "", "", "",
    "", "", "", "", PAN, TAN, "", "", "", Name1, "", "", "", "", "", "", "", PName, Pf_name, PDesignation, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "TDS");
                        }
                        // The address is saved for both the create and update branches, keyed by
                        // ReturnCodeNo.
                        CC.SaveClientAddress(strAction, ReturnCodeNo, 1, 2, Add1, Add2, "", Add3, Add4, "",
                        City, "", "", Pin, State, Tel, "", Mobile, Fax, Email, "", "", STD, "", "", "", "",
                        "", "");

                        // An empty permanent pin is sent as "0" in this argument, but the later
                        // pin argument gets Ppin unchanged.
                        CmnTDS.ImportAdditionalInfo(ReturnCodeNo, "",
       w_Off, Ward, "", Name.Trim(), Pf_name, Pad1, Pad2, Pad3, Pad4, Pcity, Pstate.ToString(),
       Ppin == "" ? "0" : Ppin, Email, STD, PTel, "", PDesignation, Pstate.ToString(), Ppin, "", "",
       "", "", "", "", "", "", "", "", Mobile);

                        // The deductees come from the party code label, and each one is imported
                        // for this party in turn.
                        DataTable dt = impMDA_TDSData.GetDeducteeList(PCode.Text.Trim());
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            DataRow dr = dt.Rows[j];

                            // Builds one address line from Add1 to Add4 and City, adding a space
                            // only before non-blank parts; for example Add1 "X", Add2 "", Add3
                            // "Y", Add4 "" and City "Z" give "X Y Z".
                            string Add = dr["Add1"].ToString().Trim() + (dr["Add2"].ToString().Trim() == "" ? "" : " " + dr["Add2"].ToString().Trim()) +
    (dr["Add3"].ToString().Trim() == "" ? "" : " " + dr["Add3"].ToString().Trim()) + (dr["Add4"].ToString().Trim() == "" ? "" : " " + dr["Add4"].ToString().Trim())
    + (dr["City"].ToString().Trim() == "" ? "" : " " + dr["City"].ToString().Trim());
                            // The state name is read from the party row dr1, not from the deductee
                            // row, so every deductee of a party gets the party's state code.
                            Str = dr1["State"].ToString();
                            int pin = 0;
                            int AlwLowCert = 0;
                            State = fn.GetStateCodeByName(Str);
                            // A pin that does not parse leaves pin at 0, and a status text that
                            // does not parse as an integer leaves AlwLowCert at 0.
                            int.TryParse(dr["Pin"].ToString(), out pin);
                            int.TryParse(CmnTDS.getStatus(dr["PAN"].ToString(), ""), out AlwLowCert);
                            // Deductees are filed under CodeNo from the grid text box rather than
                            // ReturnCodeNo, with a fixed form name and a fixed year-range string.
                            CmnTDS.ImportDeductee(CodeNo, "26Q", dr["Name"].ToString(), Add, pin, State,
                                dr["PAN"].ToString(), AlwLowCert, "2014-2015");
                            bool IsEmployee = false;
                            // bool.TryParse only accepts "True" or "False" text, case-insensitive,
                            // so values such as "1" or "Y" leave IsEmployee false and no employee
                            // is created.
                            bool.TryParse(dr["Employee"].ToString(), out IsEmployee);
                            if (IsEmployee == true)
                            {
                                // Only a Sex value of "1" maps to "M"; any other value, including
                                // blank, maps to "F".
                                string Sex = dr["Sex"].ToString().Trim() != "1" ? "F" : "M";
                                DateTime DOB;
                                // An unparsable birth date stays DateTime.MinValue, and that
                                // value's text is still passed to CreateEmployee.
                                DateTime.TryParse(dr["D_O_B"].ToString(), out DOB);
                                // The flag built from Director is true whenever the column is
                                // anything other than "1".
                                CmnTDS.CreateEmployee(CodeNo, dr["Name"].ToString(), "", "", dr["F_Name"].ToString(), "", "", Sex,
                                    "", dr["Name"].ToString().Trim(), dr["Designation"].ToString(), dr["PAN"].ToString(), dr["Ward"].ToString(),
                                    "", "", true, dr["Add1"].ToString().Trim(), dr["Add2"].ToString().Trim(), dr["Add3"].ToString().Trim(), dr["Add4"].ToString().Trim(),
                                    dr["City"].ToString().Trim(), State.ToString(), dr["Pin"].ToString(), "", 0, 0, DOB.ToString(), dr["D_O_J"].ToString(),
                                    dr["D_O_J"].ToString(), dr["D_O_R"].ToString(), "", "", "", "", "", "", false, false, dr["Director"].ToString().Trim() != "1" ? true : false,
                                     "", "", false);
                            }
                        }//For each value
                    }
                }
            } // if (ChkSel.Checked && DrpDwnStatusLst.SelectedIndex != 0)
        } // for (int i = 0; i < GridView1.Rows.Count; i++) 
    }

    /// <summary>
    /// Imports the checked grid rows from the MDA UP VAT source, inserting new clients with their
    /// address or updating the permanent information of an already matched client.
    /// </summary>
    private void ImportMDA_UP_VAT()
    {
        string strMsg = "";
        Function fn = new Function();
        ClientCreation CC = new ClientCreation();
        string ReturnCodeNo = "";

        // This importer takes no folder path, unlike the other three.
        impMDA_UP_VAT = new ImportMDA_UP_VAT();
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ReturnCodeNo = "";
            CheckBox ChkSel = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txtClientCode = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnCode4Pan = (HiddenField)GridView1.Rows[i].FindControl("HdnCode4Pan");
            // Only the checkbox gates a row here; the status list's selected index is not checked,
            // so a first-entry status reaches the status branching below.
            if (ChkSel.Checked)
            {
                Label PCode = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                strMsg += PCode.Text;

                // GetPartyData returns one row keyed by the party code label text, and a null
                // result skips the row.
                DataRow TptyInfo = impMDA_UP_VAT.GetPartyData(PCode.Text);
                if (TptyInfo != null)
                {
                    string Status = CmnTDS.getStatus(DrpDwnStatusLst);
                    string CodeNo = txtClientCode.Text;
                    string strAction = "Insert";
                    if (HdnCode4Pan.Value != "" || !IsClientExist(CodeNo))
                    {
                        // Logs the key inputs before any save, which helps trace a failing row;
                        // WriteLog never throws, so logging cannot stop the import.
                        WriteLog(LogFilePath, "HdnCode4Pan=" + HdnCode4Pan.Value);
                        WriteLog(LogFilePath, "CodeNo=" + CodeNo);
                        WriteLog(LogFilePath, "A_DOB=" + TptyInfo["A_DOB"]);

                        DateTime A_DOB;
                        // A missing or unparsable A_DOB leaves DateTime.MinValue, which falls
                        // below the 1900 cutoff and yields an empty DOB; a valid date is formatted
                        // as dd/MMM/yyyy.
                        DateTime.TryParse(TptyInfo["A_DOB"].ToString(), out A_DOB);
                        string DOB = "";
                        if (A_DOB < System.Convert.ToDateTime("01/01/1900")) DOB = ""; else DOB = A_DOB.ToString("dd/MMM/yyyy");
                        string As_State = TptyInfo["A_State"].ToString();
                        int A_State = 0;
                        A_State = fn.GetStateCodeByName(As_State);

                        // Without a known client code the row creates a new client, and only in
                        // this branch is the address saved.
                        if (HdnCode4Pan.Value == "")
                        {
                            if (Status == "01")
                            {

                                // The sex code is passed through only when it is non-blank and not
                                // "N"; otherwise an empty string is sent.
                                ReturnCodeNo = CC.SaveClientDetailsIndivdual(strAction, CodeNo, 6,
                                    TptyInfo["A_Sex"].ToString().Trim() != "" && TptyInfo["A_Sex"].ToString().Trim() != "N" ? TptyInfo["A_Sex"].ToString().Trim() : "", Status.ToString().Trim(), "", DOB.ToString(),
                                    "", TptyInfo["A_Fname"].ToString(), TptyInfo["A_Mname"].ToString(),
                                    TptyInfo["A_Lname"].ToString(), TptyInfo["A_Title"].ToString(), TptyInfo["A_FatherName"].ToString(), "", "", "", "", "", "", "", TptyInfo["A_CompName"].ToString(), "",
                                    TptyInfo["A_Title"].ToString(), "", TptyInfo["A_pan"].ToString(), TptyInfo["A_Tan"].ToString(),
                                    TptyInfo["A_VAT"].ToString(), "", "", "", TptyInfo["A_CompName"].ToString(), "",
                                    "", "", "", "", "", "", "");
                            }
                            else
                                if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                                {
                                    ReturnCodeNo = CC.SaveClientDetailsHUF(strAction, CodeNo, 6, Status.ToString().Trim(),
                                        "", DOB.ToString(), TptyInfo["A_Compname"].ToString(),
                                        TptyInfo["A_Title"].ToString(), TptyInfo["A_CompName"].ToString(),
                                        "", TptyInfo["A_Title"].ToString(), TptyInfo["A_PAN"].ToString(),
                                        TptyInfo["A_tan"].ToString(), TptyInfo["A_VAT"].ToString(),
                                        "", "", "", "", "", "", "");
                                }
                                else
                                    if (Status == "07" || Status == "08" || Status == "11" || Status == "12"
                                        || Status == "13" || Status == "14")
                                    {
                                        ReturnCodeNo = CC.SaveClientDetailsCompany(strAction, CodeNo, 6, Status.ToString().Trim(), "",
                                        DOB.ToString(), TptyInfo["A_Compname"].ToString(),
                                        TptyInfo["A_Title"].ToString(), TptyInfo["A_Compname"].ToString(),
                                        TptyInfo["A_Title"].ToString(), "", TptyInfo["A_PAN"].ToString(),
                                        TptyInfo["A_Tan"].ToString(), TptyInfo["A_VAT"].ToString(),
                                        "", "", "", TptyInfo["A_Compname"].ToString(), "", "", "", "", "", "", "", "", 0, "", "", "", "");
                                    }
                                    else
                                    {
                                        // A status in none of the lists skips the rest of this
                                        // row, so neither a client nor an address is saved for it.
                                        continue;
                                    }
                            // The address uses the state code from A_State and both phone columns.
                            CC.SaveClientAddress(strAction, ReturnCodeNo, 1, 2, TptyInfo["A_Add1"].ToString(),
                            TptyInfo["A_Add2"].ToString(), "", TptyInfo["A_Add3"].ToString(),
                            TptyInfo["A_Add4"].ToString(), "", TptyInfo["A_City"].ToString(),
                            "", "", TptyInfo["A_Pin"].ToString(), A_State, TptyInfo["A_PH1"].ToString(), TptyInfo["A_PH2"].ToString(),
                            TptyInfo["A_MOBILE"].ToString(), TptyInfo["A_FAX"].ToString(),
                            TptyInfo["A_Email"].ToString(), "", "",
                            TptyInfo["A_STD"].ToString(), "",
                            "", "", "", "", "");
                        }
                        else
                        {
                            // For an already matched client only the permanent information is
                            // updated; the address is not touched in this branch.
                            ReturnCodeNo = HdnCode4Pan.Value;

                            // The full name is built as first, middle and last joined by single
                            // spaces, so an empty middle name gives a double space, as in "A  C".
                            CmnTDS.UpdateParmanentInformation(ReturnCodeNo, TptyInfo["A_Title"].ToString(),
                            TptyInfo["A_Fname"].ToString(), TptyInfo["A_Mname"].ToString(),
                            TptyInfo["A_Lname"].ToString(), TptyInfo["A_Fname"].ToString() + " " + TptyInfo["A_Mname"].ToString() + " " + TptyInfo["A_Lname"].ToString(),
                            TptyInfo["A_FatherName"].ToString(), "", TptyInfo["A_CompName"].ToString(), "",
                            "", "", "", "", "", "", "", TptyInfo["A_Sex"].ToString().Trim() != "" && TptyInfo["A_Sex"].ToString().Trim() != "N" ? TptyInfo["A_Sex"].ToString().Trim() : "", DOB, "", "",
                            TptyInfo["A_pan"].ToString(), TptyInfo["A_Tan"].ToString(), TptyInfo["A_VAT"].ToString(),
                            TptyInfo["A_VAT"].ToString(), "", TptyInfo["A_Compname"].ToString(), "",
                            "", "", "", "", "",
                            "", "", "", "", "",
                            "", "", "", "", "",
                            "", "", "", "", "",
                            "", "", "", "", "",
                            "", "", "", "", "",
                            "", "", "", "", "",
                            "", "", "", "", "",
                            "", "", "", "", "",
                            "", "", "", "", "",
                            "1", "");
                        }
                    }
                }
            } // if (ChkSel.Checked) 
        } // for (int i = 0; i < GridView1.Rows.Count; i++)
    }

    /// <summary>
    /// Imports the checked grid rows from the WinMan tax source, creating or updating each client
    /// and then saving its tax login details, password and birth date included.
    /// </summary>
    private void ImportWinManTax()
    {
        string strMsg = "";
        Function fn = new Function();
        ClientCreation CC = new ClientCreation();
        string ReturnCodeNo = "";

        impWinManTax = new ImportWinManTax(sFolderPath);
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ReturnCodeNo = "";
            CheckBox ChkSel = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txtClientCode = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnCode4Pan = (HiddenField)GridView1.Rows[i].FindControl("HdnCode4Pan");

            if (ChkSel.Checked)
            {
                Label PCode = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                strMsg += PCode.Text;

                DataRow dr = impWinManTax.GetPartyData(PCode.Text);
                // Rows whose source record is missing or has a blank Name are skipped.
                if (dr != null && dr["Name"].ToString().Trim() != "")
                {
                    string Status = CmnTDS.getStatus(DrpDwnStatusLst);
                    string strAction = "Insert";
                    string CodeNo = txtClientCode.Text;

                    // The ITD password is read up front because it is saved after either branch.
                    string Password = dr["ITDPassword"].ToString();
                    DateTime DOB;
                    DateTime.TryParse(dr["DOB__DOI__DOF"].ToString(), out DOB);
                    string DOB1 = "";
                    // A DOB before 1900, including a failed parse that leaves DateTime.MinValue,
                    // becomes an empty DOB1.
                    if (DOB < System.Convert.ToDateTime("01/01/1900")) DOB1 = ""; else DOB1 = DOB.ToString();
                    // Maps residential status case-insensitively after trimming: "Resident" gives
                    // "01", "Non Resident" gives "02" and anything else, blank included, gives
                    // "03".
                    string Stat1 = dr["Residential_Status"].ToString().ToUpper().Trim() == "Resident".ToUpper() ?
                        "01" :
                    dr["Residential_Status"].ToString().ToUpper().Trim() == "Non Resident".ToUpper() ?
                    "02" :
                    "03";
                    string RsStatus = Stat1;
                    // All spaces are removed from the PAN, so "AB CD" is compared and saved as
                    // "ABCD".
                    string PAN = dr["PAN"].ToString().Trim().Replace(" ", "");
                    int STD = 0;

                    if (HdnCode4Pan.Value != ""
                        || !IsClientExist(CodeNo)
                        )
                    {
                        // This PAN lookup runs whenever rdBtnTanPan is "1", without the
                        // ChkUpdatePmNam check the other importers apply, and there is no TAN
                        // lookup.
                        if (HdnCode4Pan.Value == "" && PAN.Trim() != "" && rdBtnTanPan.SelectedValue == "1")
                        {
                            HdnCode4Pan.Value = CmnTDS.GetClientCodeByPan(PAN);
                        }

                        string Lname = "";
                        string Mname = "";
                        string Name = "";

                        // For individuals the name is split on single spaces, so two adjacent
                        // spaces create an empty part.
                        if (Status == "01")
                        {
                            string fname = dr["Name"].ToString().Trim();
                            string[] values = fname.Split(' ');
                            if (values.Length == 1)
                                Name = values[0];
                            else if (values.Length == 2)
                            {
                                Name = values[0];
                                Lname = values[1];
                            }
                            else
                            {
                                // With three or more parts, all but the last two form the first
                                // name; for example "Aa Bb Cc Dd" gives Name "Aa Bb", Mname "Cc"
                                // and Lname "Dd", two parts give Name and Lname, and one part
                                // gives only Name.
                                for (int k = 0; k < values.Length - 2; k++)
                                    Name = Name + values[k] + " ";
                                Name = Name.Trim();
                                Mname = values[values.Length - 2].Trim();
                                Lname = values[values.Length - 1].Trim();
                            }
                        }


                        if (HdnCode4Pan.Value == "")
                        {
                            if (Status == "01")
                            {
                                // Gender "MALE" maps to "M" and "FEMALE" to "F",
                                // case-insensitively after trimming; any other value sends an
                                // empty string.
                                ReturnCodeNo = CC.SaveClientDetailsIndivdual(strAction, CodeNo, 1,
                                    dr["Gender"].ToString().Trim().ToUpper() == "MALE" ? "M" : dr["Gender"].ToString().Trim().ToUpper() == "FEMALE" ? "F" : "", Status.ToString().Trim(), RsStatus, DOB1.ToString(), "",
                                    Name, Mname, Lname, "", dr["Father_name"].ToString(), "", "", "", "", "", "", "", dr["Name"].ToString(), "", "", "", PAN, "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                            }
                            else
                                if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                                {
                                    ReturnCodeNo = CC.SaveClientDetailsHUF(strAction, CodeNo, 1, Status.ToString().Trim(),
                                    RsStatus, DOB1.ToString(), dr["Name"].ToString(),
                                     "", dr["Name"].ToString(),
                                     "", "", PAN,
                                    "", "", "", "", "", "", "", "", "");
                                }
                                else
                                    if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14")
                                    {
                                        ReturnCodeNo = CC.SaveClientDetailsCompany(strAction, CodeNo, 1, Status.ToString().Trim(),
                                            RsStatus, DOB1.ToString(), dr["Name"].ToString(),
                                             "", dr["Name"].ToString(),
                                             "", "", PAN,
                                            "", "", "", "", "", dr["Name"].ToString(), "", "", "", "", "", "", "", "", 0, "", "",
                                            "", "");
                                    }
                                    else
                                    {
                                        // An unlisted status skips the whole row, including the
                                        // address and the tax user id save below.
                                        continue;
                                    }

                            // STD, fixed at 0, fills the argument that the other importers give a
                            // state code, and the whole address goes into the first address line.
                            CC.SaveClientAddress(strAction, ReturnCodeNo, 1, 2, dr["Address"].ToString(),
                            "", "", "", "", "",
                            dr["City"].ToString(), "", "", dr["Pincode"].ToString().Replace(" ", "").Trim(), STD, dr["Telephone_No"].ToString(),
                            "",
                            "", "", dr["Email_ID"].ToString(), "", "",
                            "", "",
                            "", "", "", "", "");
                        }
                        else
                        {
                            ReturnCodeNo = HdnCode4Pan.Value;
                            // DOB1 is cleared, so the update sends no birth date, although the tax
                            // user id save below still uses the parsed DOB.
                            DOB1 = "";
                            CmnTDS.UpdateParmanentInformation(ReturnCodeNo, "", dr["Name"].ToString(), "", "", dr["Name"].ToString(),
                             "", "", dr["Father_name"].ToString(), "", "", dr["name"].ToString(), "", "", "", "", "",
                             dr["Gender"].ToString().Trim().ToUpper() == "MALE" ? "M" : dr["Gender"].ToString().Trim().ToUpper() == "FEMALE" ? "F" : "",
                            DOB1, "",
                           Stat1, "", PAN, "", "", "", "",
                           "", "", "", "", "", "", "",
                           "", "", "", "", "", "", "",
                           "", "", "", "", "", "", "",
                           "", "", "", "", "", "", "",
                           "", "", "", "", "", "", "",
                           "", "", "", "", "", "", "",
                           "", "", "", "", "", "", "",
                           "", "", "", "", "", "", "",
                           "", "", "", "", "", "", "",
                           "", "", "", "", "", "", "",
                           "1", "");
                        }

                        // Runs after both the create and update branches; the birth date is sent
                        // as dd-MMM-yyyy only when it is after 1900, otherwise as an empty string.
                        CmnTDS.SaveTaxUserIdBelvanex(ReturnCodeNo, PAN,
                       Password, DOB > System.Convert.ToDateTime("01-01-1900") ? DOB.ToString("dd-MMM-yyyy") : "");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Imports the checked grid rows from the Genius R VAT source; each firm is created or updated,
    /// and then its principal address and bank details are saved against the resulting client code.
    /// </summary>
    private void ImportGeniusRVat()
    {
        string strMsg = "";
        Function fn = new Function();
        ClientCreation CC = new ClientCreation();
        string ReturnCodeNo = "";

        impGeniusRVat = new ImportGeniusRVat(sFolderPath);
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ReturnCodeNo = "";
            CheckBox ChkSel = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox txtClientCode = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnCode4Pan = (HiddenField)GridView1.Rows[i].FindControl("HdnCode4Pan");

            if (ChkSel.Checked)
            {
                Label PCode = (Label)GridView1.Rows[i].Cells[0].Controls[3];
                strMsg += PCode.Text;

                DataRow dr = impGeniusRVat.GetPartyData(PCode.Text);
                // Rows with no source record or a blank Firm_Name are skipped.
                if (dr != null && dr["Firm_Name"].ToString().Trim() != "")
                {
                    string Status = CmnTDS.getStatus(DrpDwnStatusLst);
                    string strAction = "Insert";
                    string CodeNo = txtClientCode.Text;

                    // Unlike the other importers, the hidden code is trimmed here, so a
                    // whitespace-only value counts as no known client.
                    if (HdnCode4Pan.Value.Trim() != "" || !IsClientExist(CodeNo))
                    {
                        string Password = "";
                        // The non-resident value is trimmed and left-padded to two characters, so
                        // "1" becomes "01" and a blank becomes "00".
                        string Stat1 = dr["NonRes"].ToString().Trim().PadLeft(2, '0');
                        string PAN = dr["PANNo"].ToString().Trim().Replace(" ", "");
                        int STD = 0;
                        string Str = dr["Principal_State"].ToString().Trim();
                        int Pstate=0;
                            // The principal state name is converted to the integer state code used
                            // by the address save.
                            Pstate = fn.GetStateCodeByName(Str);

                        string Name = dr["Firm_Name"].ToString();
                        string Fname__ = "";
                        string Lname = "";
                        string Mname = "";
                        string Name3 = dr["ContactPerson"].ToString().Trim();
                        string Desig = dr["ContP_St"].ToString().Trim();
                        string TAN = dr["RST_TIN_NO"].ToString();
                        // The PAN lookup needs ChkUpdatePmNam checked, no known code, a non-blank
                        // PAN and rdBtnTanPan set to "1".
                        if (ChkUpdatePmNam.Checked && HdnCode4Pan.Value == "" && PAN.Trim() != "" && rdBtnTanPan.SelectedValue == "1")
                        {
                            HdnCode4Pan.Value = CmnTDS.GetClientCodeByPan(PAN);
                        }

                        string CMob = dr["CstNo"].ToString();
                        // Ctaxrgno is read from the Cstdate column and fills several registration
                        // arguments in the create and update calls.
                        string Ctaxrgno = dr["Cstdate"].ToString();
                        string PhoneNo = dr["Principal_Phone"].ToString();
                        string FaxNo = dr["Reference_No"].ToString().Trim();


                        // The new-client branch passes the contact person Name3 and designation
                        // Desig along with the firm name.
                        if (HdnCode4Pan.Value.Trim() == "")
                        {
                            if (Status == "01")
                            {

                                ReturnCodeNo = CC.SaveClientDetailsIndivdual(strAction, CodeNo, 6, "", Status.ToString().Trim(),
                                Stat1, "", "", Name, Mname, Lname, "", Fname__, "", "", "", "", "", "", "", Name, "", "", "",
                                PAN, "", Ctaxrgno, Ctaxrgno, Ctaxrgno, "", Name3, "", Desig, "", "", "", "", "", "");
                            }
                            else
                                if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                                {
                                    ReturnCodeNo = CC.SaveClientDetailsHUF(strAction, CodeNo, 6, Status.ToString().Trim(), Stat1,
                                        "", Name,
                                        "", Name, "",
                                        "", PAN, TAN, Ctaxrgno, Ctaxrgno, "", "", Name3,
                                        "", Desig, "");
                                }
                                else
                                    if (Status == "07" || Status == "08" || Status == "11" || Status == "12"
                                         || Status == "13" || Status == "14")
                                    {
                                        ReturnCodeNo = CC.SaveClientDetailsCompany(strAction, CodeNo, 6, Status.ToString().Trim(), Stat1,
                                        "", Name,
                                        "", Name, "",
                                       "", PAN, TAN, Ctaxrgno, Ctaxrgno,
                                       "", "", Name3, "", Desig, "", "", "", "", "", "", 0, "", "", "", "");
                                    }
                                    else
                                    {
                                        // An unlisted status skips the row entirely, so no address
                                        // or bank record is saved for it.
                                        continue;
                                    }
                        }
                        else
                        {
                            // For a matched client only permanent information is updated, and PAN
                            // is passed again near the end of the argument list.
                            ReturnCodeNo = HdnCode4Pan.Value;
                            CmnTDS.UpdateParmanentInformation(HdnCode4Pan.Value, "", Name, Fname__, "", Name,
                                "", "", "", "",
                                "", "", "", "", "", "", "",
                                "", "",
                                "", Stat1, PAN, "", Ctaxrgno, Ctaxrgno,
                                "", Name, "", "", "",
                                "", "", "", "", "",
                                Name3, "", "", "", "",
                                "", "", "", "", "",
                                "", "", "", "", "",
                                "", "", "",
                                "", "", "", "",
                                "", "", "", "",
                                "", "", "", "",
                                "", "", "", "",
                                "", "",
                                "", "", "",
                                "", "", "", "",
                                "", "", "", "",
                                "", "", "", "",
                                "", "",
                                PAN, "",
                                "", "1", "");
                        }

                        // The principal address is saved for both branches, with Reference_No sent
                        // in the argument after the phone.
                        CC.SaveClientAddress(strAction, ReturnCodeNo, 1, 2, dr["Principal_Add"].ToString(),
                        "", "", "", "", "",
                        dr["Principal_City"].ToString(), "", "", dr["Principal_Pin"].ToString().Replace(" ", "").Trim(), Pstate, PhoneNo,
                        FaxNo,
                        "", "", dr["Principal_Email"].ToString(),
                        "", "",
                        "", "", "", "", "", "",
                        "");

                        // Bank details are saved after every successful create or update in this
                        // method.
                        CC.SaveBankDetail(ReturnCodeNo, dr["BankNm"].ToString().Trim(),
                            dr["BankAdd"].ToString(), dr["AcNo"].ToString(),
                            false, "", dr["BankIFSC"].ToString().Trim(), "", "", "");
                    }
                }
            }
        } // for (int i = 0; i < GridView1.Rows.Count; i++)
    }

    /// <summary>
    /// Appends one timestamped line to the given log file; any exception, such as a bad path, is
    /// caught and ignored so the caller carries on.
    /// </summary>
    public void WriteLog(string sLogPath, string sValue)
    {
        try
        {
            DateTime dt = DateTime.Now;
            // The line starts with the current local time, followed by eight spaces and then the
            // message.
            sValue = dt.ToString() + "        " + sValue;
            // Passing true opens the file in append mode and creates it if it does not exist.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(@sLogPath, true);
            sw.WriteLine(sValue);
            sw.Close();
        }
        catch (Exception ex) { string strEx = ex.Message; }
    }

    /// <summary>
    /// Looks up an existing client code by PAN through the UspIndividual stored procedure with
    /// query type CheckCodePan, and returns an empty string when nothing matches.
    /// </summary>
    string IsClientPanExist(string PanNo)
    {
        // A blank or whitespace-only PAN returns an empty string without touching the database.
        if (PanNo.Trim() == "") return "";

        Microsoft.Practices.EnterpriseLibrary.Data.Database dtBase = new Function().GetDatabaseConnection(0, 0);
        System.Data.Common.DbCommand dbcmd = dtBase.GetStoredProcCommand("UspIndividual");
        dtBase.AddInParameter(dbcmd, "@QryType", System.Data.DbType.String, "CheckCodePan");
        dtBase.AddInParameter(dbcmd, "@Paccno", System.Data.DbType.String, PanNo);
        System.Data.DataSet ds = new System.Data.DataSet();
        ds = dtBase.ExecuteDataSet(dbcmd);
        // Only the CodeNo of the first row in the first result table is returned.
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            return ds.Tables[0].Rows[0]["CodeNo"].ToString();
        else
            return "";
    }

    /// <summary>
    /// Reports whether the client code is already taken; the import methods use it to skip rows
    /// whose typed code exists and has no matched client.
    /// </summary>
    bool IsClientExist(string CodeNo)
    {
        return CmnTDS.IsClientExist(CodeNo);
    }



    /// <summary>
    /// Accepts a TAN only when its trimmed length is 10 and the five characters at zero-based
    /// positions 4 to 8 each parse as a number.
    /// </summary>
    bool isValidTAN(string tan)
    {
        tan = tan.Trim();
        // The input is trimmed before the length test, so surrounding spaces do not count toward
        // the 10 characters.
        if (tan.Trim().Length != 10) return false;

        try
        {
            // A single character can only parse to 0 through 9, so each comparison passes, and a
            // non-digit makes Convert.ToInt16 throw; for example "ABCD12345E" passes, while
            // "ABCDE2345F" throws on "E" and returns false.
            if (System.Convert.ToInt16(tan.Substring(4, 1)) < 0) return false;
            if (System.Convert.ToInt16(tan.Substring(5, 1)) < 0) return false;
            if (System.Convert.ToInt16(tan.Substring(6, 1)) < 0) return false;
            if (System.Convert.ToInt16(tan.Substring(7, 1)) < 0) return false;
            if (System.Convert.ToInt16(tan.Substring(8, 1)) < 0) return false;
        }
        catch
        {
            return false;
        }
        return true;

    }

    /// <summary>
    /// PAN validation is delegated entirely to CmnTDS.isValidPAN.
    /// </summary>
    bool isValidPAN(string pan)
    {
        return CmnTDS.isValidPAN(pan);
    }
}
