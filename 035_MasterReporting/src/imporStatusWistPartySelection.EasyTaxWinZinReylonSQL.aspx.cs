/*
 * Imports parties from three external tax programs into this application's client records, driven
 * by the rows of GridView1 that the user has ticked. For each ticked row a method reads the row's
 * controls, fetches the party's data through an importer object, then either creates a client
 * through ClientCreation, choosing the save method by the status string picked for the row, or
 * updates the client whose code is already known through CmnTDS. The EasyTax and WinZin paths then
 * copy the party's deductees under the resulting client code, and EasyTax also its responsible
 * persons, while the Reylon path saves an address and bank details. Each method assigns its
 * importer field (impEasyTaxTDS, impWinZinTDS or impReylonTaxSQL) before its row loop uses it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using ImportSoftwareData;
using CalriMex.Function;
using System.IO;
using Microsoft.Win32;
public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page
{
    /// <summary>
    /// Row by row, a party is imported from the EasyTax folder only when its checkbox is ticked and
    /// a status other than the first list entry is chosen. A new client is created when no client
    /// code is known for the party, otherwise the known client is updated. The address is saved in
    /// both cases. Deductees and responsible persons are read only when the party's master file is
    /// found. A failure while importing a deductee is logged and the loop goes on, but any other
    /// exception ends the whole import.
    /// </summary>
    private void ImportEasyTaxTDSData()
    {
        String selectedClientCode = "";
        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();
        
        String ClientCode = "";

        // The importer is built afresh on each call from sFolderPath, so that field needs its
        // value before this method runs.
        impEasyTaxTDS = new ImportSoftwareData.ImportEasyTaxTDS(sFolderPath);

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            // ClientCode is cleared for every row, so a code from the previous row is not carried
            // over. If the status matches none of the save branches below, it stays empty for this
            // row.
            ClientCode = "";
            // Controls are found by position. In cell 0, child 1 is the checkbox and child 3 the
            // label, and in cell 1, child 1 is the name box. If the grid template's control order
            // changes, these casts or indexes throw.
            CheckBox chk = (CheckBox)(GridView1.Rows[i].Cells[0]).Controls[1];
            TextBox txtPartyName = (TextBox)(GridView1.Rows[i].Cells[1].Controls[1]);
            DropDownList DrpDwnStatusLst = ((DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst"));
            HiddenField HdnPCode = ((HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode"));
            // Unlike the other hidden field, HdnCode4Pan is searched on the whole row. A non-empty
            // value is an existing client code, and it sends the row to the update branch below.
            HiddenField HdnCode4Pan = ((HiddenField)GridView1.Rows[i].FindControl("HdnCode4Pan"));

            // A checked row whose status list is still at index 0 is skipped entirely.
            if (chk.Checked && DrpDwnStatusLst.SelectedIndex != 0)
            {
                 Label lblPartyName = (Label)(GridView1.Rows[i].Cells[0]).Controls[3];
                 selectedClientCode = selectedClientCode + lblPartyName.Text;
               
                DataRow dr = null;
                // HdnPCode.Value is the party key in the source data. Only the first row of the
                // first returned table is used, and an empty result skips the row.
                DataSet dsParty = impEasyTaxTDS.GetPartyData(HdnPCode.Value);
                if (dsParty.Tables.Count > 0 && dsParty.Tables[0].Rows.Count > 0)
                {
                    dr = dsParty.Tables[0].Rows[0];

                    // This value is the first argument of every ClientCreation save call for this
                    // row, including the address save for a client found by code.
                    String IsInsert = "Insert";

                    // The name typed in the grid, not the source's name, is the name the client is
                    // saved under and checked against.
                    String ImportPartyName = txtPartyName.Text;

                    // The row goes ahead when a client code is already known, or when no client
                    // with the typed name exists. For example, with an empty HdnCode4Pan and
                    // IsClientExist returning true, nothing is saved for this party, not even
                    // deductees.
                    if (HdnCode4Pan.Value != "" || (HdnCode4Pan.Value == "" && !IsClientExist(ImportPartyName)))
                    {

                        // The chosen list item is turned into the status string that selects the
                        // save method below.
                        String Status = CmnTDS.getStatus(DrpDwnStatusLst);

                        String Designation = "";
                        String BusinessName = dr["Name"].ToString().Trim();
                        String FathersName = dr["RFather"].ToString().Trim();
                        String PanNumber = dr["panno"].ToString().Trim();

                        // Both the business name and the full name come from the source's Name
                        // column.
                        String FullName = BusinessName;
                        // This state code from the party's rstate name is overwritten for each
                        // deductee further down.
                        int StateCode = new CalriMex.Function.Function().GetStateCodeByName(dr["rstate"].ToString());

                        // When ChkUpdatePmNam is ticked and no code is known yet, an existing
                        // client is looked up by PAN if rdBtnTanPan is "1", or by TAN if it is
                        // "2". A code that is found is written into the hidden field, which turns
                        // this row into an update instead of a new client.
                        if (ChkUpdatePmNam.Checked)
                        {
                            if (HdnCode4Pan.Value == "" && PanNumber.Trim() != "" && rdBtnTanPan.SelectedValue == "1")
                            {
                                HdnCode4Pan.Value = CmnTDS.GetClientCodeByPan(PanNumber);
                            }

                            if (HdnCode4Pan.Value == "" && dr["TANNO"].ToString().Trim() != "" && rdBtnTanPan.SelectedValue == "2")
                            {
                                HdnCode4Pan.Value = CmnTDS.GetClientCodeByTan(dr["TANNO"].ToString());
                            }
                        }

                        // Without a client code a new client is created. Status "01" goes to the
                        // individual save, "03", "05", "09", "10" and "16" go to the HUF save, and
                        // "07", "08" and "11" to "14" go to the company save.
                        if (HdnCode4Pan.Value.Trim() == "")
                        {
                            // For example, Status "12" reaches SaveClientDetailsCompany, while a
                            // value such as "02" matches no branch and leaves ClientCode empty for
                            // the address and deductee saves.
                            if (Status == "01")
                            {
                                // The returned code becomes ClientCode, the key for the address,
                                // deductees and responsible persons saved after it.
                                ClientCode = objClientCreation.SaveClientDetailsIndivdual(IsInsert, ImportPartyName, 2, dr["RPGender"].ToString(),
                                    Status.ToString().Trim(), "", "", "", BusinessName, "", "", "", FathersName, "", "","", "",
                                    "", "", "", FullName, "", Designation, "", PanNumber, dr["TANNO"].ToString(), "", "", "",
                                    "", dr["RNAME"].ToString(), dr["RFATHER"].ToString(), dr["RDESG"].ToString(), "", "", "",
                                    "", "", "");
                            }
                            else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                            {
                                ClientCode = objClientCreation.SaveClientDetailsHUF(IsInsert, ImportPartyName, 2, Status.ToString().Trim(), "", "", BusinessName, "",
                                    FullName, "", Designation, PanNumber, dr["TANNO"].ToString(), "", "", "",
                                    "", dr["RNAME"].ToString(), dr["RFATHER"].ToString(), dr["RDESG"].ToString(), "");
                            }
                            else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14")
                            {
                                ClientCode = objClientCreation.SaveClientDetailsCompany(IsInsert, ImportPartyName, 1, Status.ToString().Trim(), "", "", BusinessName.Trim(), 
                                    "", FullName, Designation, "", PanNumber, dr["TANNO"].ToString(), "", "", "",
                                    "", dr["RNAME"].ToString(), dr["RFATHER"].ToString(), dr["RDESG"].ToString(), "", "", "",
                                    "", "", "", 0,"", "", "", "");
                            }
                        }
                        else
                        {
                            // The known code is used as is, and no new client is created.
                            ClientCode = HdnCode4Pan.Value;
                            // With ChkUpdateNameInBussNm ticked, both business-name slots of the
                            // update are sent empty. The full name still carries the source name.
                            if (ChkUpdateNameInBussNm.Checked)
                            {
                                BusinessName = "";
                            }
                            // The existing client's record is updated with the party's PAN, TAN,
                            // gender and responsible-person fields. Most positional arguments are
                            // passed empty.
                            CmnTDS.UpdateParmanentInformation(HdnCode4Pan.Value, Designation, BusinessName, "", "", BusinessName, "", "", "", "", "", "",
                                                                "", "", "", "", "", dr["RPGender"].ToString(), "", "", "", "", PanNumber, dr["TANNO"].ToString(), "", "", "", FullName, "",
                                                                "", "", "", "", "", "", dr["RNAME"].ToString(), dr["RFATHER"].ToString(), dr["RDESG"].ToString(), dr["RPGender"].ToString(), "",
                                                                "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "Tds");

                        }
                        // For Address Save
                        objClientCreation.SaveClientAddress(IsInsert, ClientCode, 1, 2, "", dr["FLATNO"].ToString(), dr["BUILDING"].ToString(), dr["ROAD"].ToString(),
                            dr["AREA"].ToString(), dr["TDSCIRCL"].ToString(), dr["CITY"].ToString(), "", "", dr["rpincode"].ToString(), (dr["STATE"].ToString().Trim() != "" ? Convert.ToInt16(dr["STATE"]) : 0), dr["PHONE"].ToString(),
                            "", dr["MOBILE"].ToString().Trim(), dr["FAXNO"].ToString(),
                            dr["EMAIL"].ToString().Trim(), dr["REMAIL"].ToString(), dr["WEBSITE"].ToString(), dr["STDCODE"].ToString(),
                            "", "", "", "", "", "");

                        // Deductees are read only when dMASTER.mdb exists under the folder's
                        // "2014" subfolder for this party code. The same year is passed to
                        // GetDeducteeData, and "2014-2015" is passed to each ImportDeductee call.
                        if (System.IO.File.Exists(impEasyTaxTDS.sFolderPath + @"\2014\" + HdnPCode.Value + @"\dMASTER.mdb"))
                        {
                            DataSet dsClient = impEasyTaxTDS.GetDeducteeData(HdnPCode.Value,"2014");
                            // At least two tables are needed. Table 0 holds deductees and table 1
                            // responsible persons, and with fewer tables neither is imported.
                            if (dsClient.Tables.Count > 1)
                            {
                                if (dsClient.Tables[0].Rows.Count > 0)
                                {

                                    // Each deductee is imported once for each of the three forms
                                    // 26Q, 27Q and 27EQ, using the same address, state, pincode
                                    // and status.
                                    for (int j = 0; j < dsClient.Tables[0].Rows.Count; j++)
                                    {
                                        DataRow drDeductee = dsClient.Tables[0].Rows[j];

                                        string DAddressL1 = drDeductee["FlatNo"].ToString();
                                        // Each part is added with a leading space only when it is
                                        // non-blank, each part and then the whole are trimmed. For
                                        // example, FlatNo "12", a blank BUILDING and ROAD "MG Rd"
                                        // give "12 MG Rd". The separating space is kept,
                                        // so parts do not run together.
                                        DAddressL1 += (drDeductee["BUILDING"].ToString().Trim() != "" ? " " + drDeductee["BUILDING"].ToString().Trim() : "" );
                                        DAddressL1 += (drDeductee["ROAD"].ToString().Trim() != "" ? " " + drDeductee["ROAD"].ToString().Trim() : "" );
                                        DAddressL1 += (drDeductee["AREA"].ToString().Trim() != "" ? " " + drDeductee["AREA"].ToString().Trim() : "" );
                                        DAddressL1 += (drDeductee["CITY"].ToString().Trim() != "" ? " " + drDeductee["CITY"].ToString().Trim() : "" );
                                        DAddressL1 = DAddressL1.Trim();

                                        // int.TryParse sets StateCode and Pincode to 0 when the
                                        // column text is not a whole number. For example, a blank
                                        // PinCode gives 0.
                                        int.TryParse(drDeductee["State"].ToString(), out StateCode);
                                        int Pincode;
                                        int.TryParse(drDeductee["PinCode"].ToString(), out Pincode);
                                        // The status here is worked out from the deductee's PanNo,
                                        // and it replaces the party status for the rest of this
                                        // row. Because Convert.ToInt16(Status) runs inside each
                                        // try, a non-numeric status is logged rather than thrown.
                                        Status = CmnTDS.getStatus(drDeductee["PanNo"].ToString(), "");

                                        // Each form has its own try, so a failure for 26Q still
                                        // lets 27Q, 27EQ and the remaining deductees go ahead.
                                        try
                                        {
                                            CmnTDS.ImportDeductee(ClientCode, "26Q", drDeductee["Name"].ToString(), DAddressL1, Pincode, StateCode, drDeductee["PanNo"].ToString(), Convert.ToInt16(Status), "2014-2015");
                                        }
                                        catch (Exception ex4)
                                        {
                                            // Each failure is written to LogFilePath as one block:
                                            // a separator, the form and client code, the deductee
                                            // name, the message, the stack trace and a closing
                                            // separator.
                                            WriteLog(LogFilePath, "===================================================");
                                            WriteLog(LogFilePath, "Form=26Q         ClientCode=" + ClientCode);
                                            WriteLog(LogFilePath, "Name=" + drDeductee["Name"].ToString());
                                            WriteLog(LogFilePath, "Error Msg=" + ex4.Message);
                                            WriteLog(LogFilePath, "Error=" + ex4.StackTrace);
                                            WriteLog(LogFilePath, "===================================================");
                                        }

                                        try
                                        {
                                            CmnTDS.ImportDeductee(ClientCode, "27Q", drDeductee["Name"].ToString(), DAddressL1, Pincode, StateCode, drDeductee["PanNo"].ToString(), Convert.ToInt16(Status), "2014-2015");
                                        }
                                        catch (Exception ex4)
                                        {
                                            WriteLog(LogFilePath, "===================================================");
                                            WriteLog(LogFilePath, "Form=27Q         ClientCode=" + ClientCode);
                                            WriteLog(LogFilePath, "Name=" + drDeductee["Name"].ToString());
                                            WriteLog(LogFilePath, "Error Msg=" + ex4.Message);
                                            WriteLog(LogFilePath, "Error=" + ex4.StackTrace);
                                            WriteLog(LogFilePath, "===================================================");
                                        }
                                        try
                                        {
                                            CmnTDS.ImportDeductee(ClientCode, "27EQ", drDeductee["Name"].ToString(), DAddressL1, Pincode, StateCode, drDeductee["PanNo"].ToString(), Convert.ToInt16(Status), "2014-2015");
                                        }
                                        catch (Exception ex4)
                                        {
                                            WriteLog(LogFilePath, "===================================================");
                                            WriteLog(LogFilePath, "Form=27EQ         ClientCode=" + ClientCode);
                                            WriteLog(LogFilePath, "Name=" + drDeductee["Name"].ToString());
                                            WriteLog(LogFilePath, "Error Msg=" + ex4.Message);
                                            WriteLog(LogFilePath, "Error=" + ex4.StackTrace);
                                            WriteLog(LogFilePath, "===================================================");
                                        }

                                    }
                                }


                                // Responsible persons from table 1 are created as employees under
                                // ClientCode. There is no try here, so an exception from
                                // CreateEmployee stops the whole import.
                                if (dsClient.Tables[1].Rows.Count > 0)
                                {

                                    for (int j = 0; j < dsClient.Tables[1].Rows.Count; j++)
                                    {
                                        DataRow drResponsiblePerson = dsClient.Tables[1].Rows[j];
                                        // A STATE value of "-1" is sent as "0", and any other
                                        // value is sent trimmed. For example, " 27 " becomes "27".
                                        CmnTDS.CreateEmployee
                                            (
                                            ClientCode, drResponsiblePerson["Name"].ToString(), "", "", drResponsiblePerson["Father"].ToString(), "", "", drResponsiblePerson["Gender"].ToString(), "", "", drResponsiblePerson["DESG"].ToString(), drResponsiblePerson["PanNo"].ToString(), "", "", "", true, drResponsiblePerson["BUILDING"].ToString(), 
                                            drResponsiblePerson["ROAD"].ToString(), "", drResponsiblePerson["AREA"].ToString(), drResponsiblePerson["CITY"].ToString(), (drResponsiblePerson["STATE"].ToString().Trim() != "-1" ? drResponsiblePerson["STATE"].ToString().Trim() : "0"), drResponsiblePerson["PinCode"].ToString(), drResponsiblePerson["Email"].ToString(), 0, 0, "", "", "", "", "", "", "", "", "", "", false, false, true, "", "", false
                                            );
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
    /// Follows the same row flow as the EasyTax import but reads WinZin data with its own column
    /// names. Here the address is saved only for a newly created client. Deductees are read without
    /// a file check from a single table, under "2016-2017". No responsible persons or gender are
    /// copied.
    /// </summary>
    private void ImportWinZinTDSData()
    {
        String selectedClientCode = "";
        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();

        String ClientCode = "";

        // sFolderPath is read here as well, and a new importer replaces any earlier one on every
        // call.
        impWinZinTDS = new ImportSoftwareData.ImportWinZin(sFolderPath);

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ClientCode = "";
            CheckBox chk = (CheckBox)(GridView1.Rows[i].Cells[0]).Controls[1];
            TextBox txtPartyName = (TextBox)(GridView1.Rows[i].Cells[1].Controls[1]);
            DropDownList DrpDwnStatusLst = ((DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst"));
            HiddenField HdnPCode = ((HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode"));
            HiddenField HdnCode4Pan = ((HiddenField)GridView1.Rows[i].FindControl("HdnCode4Pan"));

            if (chk.Checked && DrpDwnStatusLst.SelectedIndex != 0)
            {
                Label lblPartyName = (Label)(GridView1.Rows[i].Cells[0]).Controls[3];
                selectedClientCode = selectedClientCode + lblPartyName.Text;

                DataRow dr = null;
                DataSet dsParty = impWinZinTDS.GetPartyData(HdnPCode.Value);
                if (dsParty.Tables.Count > 0 && dsParty.Tables[0].Rows.Count > 0)
                {
                    dr = dsParty.Tables[0].Rows[0];

                    String IsInsert = "Insert";

                    String ImportPartyName = txtPartyName.Text;

                    // The party goes ahead only with a known client code or a typed name that no
                    // existing client has.
                    if (HdnCode4Pan.Value != "" || (HdnCode4Pan.Value == "" && !IsClientExist(ImportPartyName)))
                    {

                        String Status = CmnTDS.getStatus(DrpDwnStatusLst);

                        String Designation = "";
                        // Business name, father's name and PAN come from the Co-prefixed and
                        // FatherName columns, and the full name copies the business name.
                        String BusinessName = dr["CoName"].ToString().Trim();
                        String FathersName = dr["FatherName"].ToString().Trim();
                        String PanNumber = dr["CoPAN"].ToString().Trim();

                        String FullName = BusinessName;
                        // The state code from CoStateID is used for the new client's address
                        // below, before the deductee loop overwrites it.
                        int StateCode = new CalriMex.Function.Function().GetStateCodeByName(dr["CoStateID"].ToString());

                        // The PAN or TAN lookup follows the same rules as the EasyTax path, with
                        // CoTAN used as the TAN.
                        if (ChkUpdatePmNam.Checked)
                        {
                            if (HdnCode4Pan.Value == "" && PanNumber.Trim() != "" && rdBtnTanPan.SelectedValue == "1")
                            {
                                HdnCode4Pan.Value = CmnTDS.GetClientCodeByPan(PanNumber);
                            }

                            if (HdnCode4Pan.Value == "" && dr["CoTAN"].ToString().Trim() != "" && rdBtnTanPan.SelectedValue == "2")
                            {
                                HdnCode4Pan.Value = CmnTDS.GetClientCodeByTan(dr["CoTAN"].ToString());
                            }
                        }

                        if (HdnCode4Pan.Value.Trim() == "")
                        {
                            if (Status == "01")
                            {
                                // The gender slot is sent empty. FathersName fills both the father
                                // slot and the responsible-person father slot, next to PR24Name
                                // and PR24Desg.
                                ClientCode = objClientCreation.SaveClientDetailsIndivdual(IsInsert, ImportPartyName, 2, "",
                                    Status.ToString().Trim(), "", "", "", BusinessName, "", "", "", FathersName, "", "", "", "",
                                    "", "", "", FullName, "", Designation, "", PanNumber, dr["CoTAN"].ToString(), "", "", "",
                                    "", dr["PR24Name"].ToString(), FathersName, dr["PR24Desg"].ToString(), "", "", "",
                                    "", "", "");
                            }
                            else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                            {
                                ClientCode = objClientCreation.SaveClientDetailsHUF(IsInsert, ImportPartyName, 2, Status.ToString().Trim(), "", "", BusinessName, "",
                                    FullName, "", Designation, PanNumber, dr["CoTAN"].ToString(), "", "", "",
                                    "", dr["PR24Name"].ToString(), FathersName, dr["PR24Desg"].ToString(), "");
                            }
                            else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14")
                            {
                                ClientCode = objClientCreation.SaveClientDetailsCompany(IsInsert, ImportPartyName, 1, Status.ToString().Trim(), "", "", BusinessName.Trim(),
                                    "", FullName, Designation, "", PanNumber, dr["CoTAN"].ToString(), "", "", "",
                                    "", dr["PR24Name"].ToString(), FathersName, dr["PR24Desg"].ToString(), "", "", "",
                                    "", "", "", 0, "", "", "", "");
                            }


                            // The address is saved only inside this new-client branch, so a client
                            // matched by code keeps its stored address. CoAdd1 to CoAdd5 fill five
                            // consecutive slots, followed by the pin, state and phone.
                            objClientCreation.SaveClientAddress(IsInsert, ClientCode, 1, 2, dr["CoAdd1"].ToString(), dr["CoAdd2"].ToString(), dr["CoAdd3"].ToString(),
                            dr["CoAdd4"].ToString(), dr["CoAdd5"].ToString(), "", "", "", "", dr["coPin"].ToString(), StateCode, dr["CoPhone"].ToString(),
                            "", "", "",dr["CoEmail"].ToString().Trim(),
                            "", "", dr["CoStd"].ToString(), "", "", "", "", "", "");
                        }
                        else
                        {
                            // For a known client the code is reused, and the business name may be
                            // blanked exactly as in the EasyTax path.
                            ClientCode = HdnCode4Pan.Value;
                            if (ChkUpdateNameInBussNm.Checked)
                            {
                                BusinessName = "";
                            }
                            // The update sends the PAN, CoTAN, full name and PR24 fields, and
                            // nothing for gender.
                            CmnTDS.UpdateParmanentInformation(HdnCode4Pan.Value, Designation, BusinessName, "", "", BusinessName, "", "", "", "", "", "",
                                                                "", "", "", "", "", "", "", "", "", "", PanNumber, dr["CoTAN"].ToString(), "", "", "", FullName, "",
                                                                "", "", "", "", "", "", dr["PR24Name"].ToString(), FathersName, dr["PR24Desg"].ToString(), "", "", "",
                                                                "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "Tds");

                        }

                        {
                            // Deductees are fetched for both new and existing clients, as a single
                            // table with no year folder.
                            DataTable dsClient = impWinZinTDS.GetDeducteeData(HdnPCode.Value);
                            if (dsClient.Rows.Count > 0)
                            {
                                for (int j = 0; j < dsClient.Rows.Count; j++)
                                {
                                    DataRow drDeductee = dsClient.Rows[j];

                                    // DAdd1 is taken as it is. DAdd2 to DAdd5 are trimmed and
                                    // added with a leading space only when non-blank, and then the
                                    // whole string is trimmed. For example, "4B", "", "Park St"
                                    // gives "4B Park St".
                                    string DAddressL1 = drDeductee["DAdd1"].ToString();
                                    DAddressL1 += (drDeductee["DAdd2"].ToString().Trim() != "" ? " " + drDeductee["DAdd2"].ToString().Trim() : "");
                                    DAddressL1 += (drDeductee["DAdd3"].ToString().Trim() != "" ? " " + drDeductee["DAdd3"].ToString().Trim() : "");
                                    DAddressL1 += (drDeductee["DAdd4"].ToString().Trim() != "" ? " " + drDeductee["DAdd4"].ToString().Trim() : "");
                                    DAddressL1 += (drDeductee["DAdd5"].ToString().Trim() != "" ? " " + drDeductee["DAdd5"].ToString().Trim() : "");
                                    DAddressL1 = DAddressL1.Trim();

                                    // Non-numeric DState or DPin text becomes 0 through
                                    // int.TryParse.
                                    int.TryParse(drDeductee["DState"].ToString(), out StateCode);
                                    int Pincode;
                                    int.TryParse(drDeductee["DPin"].ToString(), out Pincode);
                                    // The status comes from the deductee's DPan and is converted
                                    // to Int16 inside each try below.
                                    Status = CmnTDS.getStatus(drDeductee["DPan"].ToString(), "");

                                    // The three form imports are tried separately, as in the
                                    // EasyTax path, and each failure is logged with the DName of
                                    // the deductee.
                                    try
                                    {
                                        CmnTDS.ImportDeductee(ClientCode, "26Q", drDeductee["DName"].ToString(), DAddressL1, Pincode, StateCode, drDeductee["DPan"].ToString(), Convert.ToInt16(Status), "2016-2017");
                                    }
                                    catch (Exception ex4)
                                    {
                                        WriteLog(LogFilePath, "===================================================");
                                        WriteLog(LogFilePath, "Form=26Q         ClientCode=" + ClientCode);
                                        WriteLog(LogFilePath, "Name=" + drDeductee["DName"].ToString());
                                        WriteLog(LogFilePath, "Error Msg=" + ex4.Message);
                                        WriteLog(LogFilePath, "Error=" + ex4.StackTrace);
                                        WriteLog(LogFilePath, "===================================================");
                                    }

                                    try
                                    {
                                        CmnTDS.ImportDeductee(ClientCode, "27Q", drDeductee["DName"].ToString(), DAddressL1, Pincode, StateCode, drDeductee["DPan"].ToString(), Convert.ToInt16(Status), "2016-2017");
                                    }
                                    catch (Exception ex4)
                                    {
                                        WriteLog(LogFilePath, "===================================================");
                                        WriteLog(LogFilePath, "Form=27Q         ClientCode=" + ClientCode);
                                        WriteLog(LogFilePath, "Name=" + drDeductee["DName"].ToString());
                                        WriteLog(LogFilePath, "Error Msg=" + ex4.Message);
                                        WriteLog(LogFilePath, "Error=" + ex4.StackTrace);
                                        WriteLog(LogFilePath, "===================================================");
                                    }
                                    try
                                    {
                                        CmnTDS.ImportDeductee(ClientCode, "27EQ", drDeductee["DName"].ToString(), DAddressL1, Pincode, StateCode, drDeductee["DPan"].ToString(), Convert.ToInt16(Status), "2016-2017");
                                    }
                                    catch (Exception ex4)
                                    {
                                        WriteLog(LogFilePath, "===================================================");
                                        WriteLog(LogFilePath, "Form=27EQ         ClientCode=" + ClientCode);
                                        WriteLog(LogFilePath, "Name=" + drDeductee["DName"].ToString());
                                        WriteLog(LogFilePath, "Error Msg=" + ex4.Message);
                                        WriteLog(LogFilePath, "Error=" + ex4.StackTrace);
                                        WriteLog(LogFilePath, "===================================================");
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
    /// Imports ticked rows from a Reylon SQL source and creates new clients only. The party key is
    /// the row label's text, and the status list is not required to have a selection. A party whose
    /// typed name already belongs to a client is skipped, since there is no update path. Each new
    /// client gets its address and bank details saved after the client record.
    /// </summary>
    private void ImportReylonTaxSQL()
    {
        String selectedClientCode = "";
        CalriMex.Function.Function objFunction = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();

        String ClientCode = "";
        // When q has a "databasename" entry, that value is passed to the importer's constructor.
        // Otherwise the parameterless constructor is used.
        if (q["databasename"] != null)
        {
            impReylonTaxSQL = new ImportSoftwareData.ImportReylonTaxSQL(q["databasename"]);
        }
        else
        {
            impReylonTaxSQL = new ImportSoftwareData.ImportReylonTaxSQL();
        }

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            ClientCode = "";
            CheckBox chk = (CheckBox)(GridView1.Rows[i].Cells[0]).Controls[1];
            TextBox txtPartyName = (TextBox)(GridView1.Rows[i].Cells[1].Controls[1]);
            DropDownList DrpDwnStatusLst = ((DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst"));
            // Only the checkbox is tested. A status that matches no branch below falls through to
            // the default individual save.
            if (chk.Checked)
            {
                Label lblPartyName = (Label)(GridView1.Rows[i].Cells[0]).Controls[3];
                selectedClientCode = selectedClientCode + lblPartyName.Text;
                // The label must still have text once apostrophes are removed and it is trimmed.
                // For example, "'" alone is skipped. GetPartyData receives the raw label text.
                if (lblPartyName.Text.Replace("'", "").Trim() != "")
                {
                    DataRow dr = null;
                    DataSet dsParty = impReylonTaxSQL.GetPartyData(lblPartyName.Text);
                    if (dsParty.Tables.Count > 0 && dsParty.Tables[0].Rows.Count > 0)
                    {

                        dr = dsParty.Tables[0].Rows[0];

                        // The status comes from the row's list, as in the other imports.
                        String Status = CmnTDS.getStatus(DrpDwnStatusLst);

                        String IsInsert = "Insert";

                        string ImportPartyName = txtPartyName.Text;
                        // Without a known-code path, an existing name means nothing is saved for
                        // this party.
                        if (!IsClientExist(ImportPartyName))
                        {
                            String Title = dr["Title"].ToString();
                            // When TRADNAME is empty, the first name becomes the business name,
                            // the middle name goes to firstName and the last name to lastName. For
                            // example, "", "A", "B", "C" gives BusinessName "A", firstName "B" and
                            // lastName "C".
                            String BusinessName = dr["TRADNAME"].ToString();
                            String firstName = "";
                            String lastName = "";
                            if (BusinessName == "")
                            {
                                BusinessName = dr["CLIENTFNAME"].ToString();
                                firstName = dr["CLIENTMNAME"].ToString();
                                lastName = dr["CLIENTLNAME"].ToString();
                            }

                            String FathersName = dr["FATHERNAME"].ToString();

                            // The full name starts as the trimmed first name. For status "01" or
                            // "1" the trimmed middle and last names are added with single spaces,
                            // so "A", "B", "C" becomes "A B C".
                            String fullName = dr["CLIENTFNAME"].ToString().Trim();
                            if (Status == "01" || Status == "1")
                            {
                                //Individual
                                fullName = fullName + " " + dr["CLIENTMNAME"].ToString().Trim() + " " + dr["CLIENTLNAME"].ToString().Trim();
                            }

                            String DOIORDOB = dr["DOBORDOI"].ToString();
                            // A date earlier than 1 Jan 1900 is blanked, and so is a non-empty
                            // value that is not a date.
                            if (DOIORDOB != "" && IsUnusableDate(DOIORDOB))
                            {
                                DOIORDOB = "";
                            }

                            String Gender = "";

                            // Designation is taken from the CLIENTNAME column.
                            String Designation = dr["CLIENTNAME"].ToString();
                            String ForDesignation = "";

                            // PLACE and City are read as the fourth and fifth address lines.
                            String Address1 = dr["ADDRESSL1"].ToString();
                            String Address2 = dr["ADDRESSL2"].ToString();
                            String Address3 = dr["ADDRESSL3"].ToString();
                            String Address4 = dr["PLACE"].ToString();
                            String Address5 = dr["City"].ToString();
                            // A blank STATEID leaves the state at 0. Any other value goes through
                            // Convert.ToInt16, which throws for text that is not a number or is
                            // outside the Int16 range.
                            int StateCode = 0;
                            if (dr["STATEID"].ToString().Trim() != "")
                            {
                                StateCode = Convert.ToInt16(dr["STATEID"]);
                            }
                            String PinCode = dr["PINCODE"].ToString().Trim();
                            String Phone1 = dr["PHONENUM"].ToString();
                            String STDcode = dr["STDCODE"].ToString();
                            String Mobile = dr["MOBILENO"].ToString();
                            String Fax = dr["FAXNUM"].ToString();
                            String Email = dr["EMAILID"].ToString().Trim();
                            String TANNumber = dr["TANNUM"].ToString();
                            // This flag is passed to SaveClientAddress as its third argument.
                            Int32 DefaultFlag = 1;

                            String PanNumber = "";

                            // The PAN is kept only when isValidPAN accepts the trimmed value.
                            // Otherwise an empty PAN is saved.
                            if (isValidPAN(dr["PANNUM"].ToString().Trim()))
                            {
                                PanNumber = dr["PANNUM"].ToString().Trim();
                            }

                            String GenderCode = "";

                            if (GenderCode.ToUpper() == "MALE" || GenderCode.ToUpper() == "M")
                            {
                                GenderCode = "M";
                            }
                            else if (GenderCode.ToUpper() == "FEMALE" || GenderCode.ToUpper() == "F")
                            {
                                GenderCode = "F";
                            }
                            else
                            {
                                GenderCode = "";
                            }

                            // The TIN is passed to the individual and company saves, but not to
                            // the HUF save.
                            String TinNo = dr["TINNUM"].ToString();

                            //// Bank Details
                            String BankName = dr["BANKNAME"].ToString().Trim();
                            String Bankbranch = dr["BANKADDRESS"].ToString().Trim();
                            String AccountNo = dr["BANKACCNO"].ToString().Trim();
                            String AcountType = dr["TYPEOFACC"].ToString().Trim();
                            String Micr = dr["MICRCODE"].ToString().Trim();
                            String Ifsc = dr["IFSC"].ToString().Trim();

                            // The save method is chosen by status as in the other imports. Unlike
                            // them, any other value, such as "1" or "02", is saved as an
                            // individual with status "01", so ClientCode is set in every case.
                            if (Status == "01")
                            {
                                ClientCode = objClientCreation.SaveClientDetailsIndivdual(IsInsert, ImportPartyName, 1, GenderCode,
                                    Status.ToString().Trim(), Gender, DOIORDOB, "", BusinessName, firstName, lastName, Title, FathersName, "", "",
                                    "", "", "", "", "", Designation, "", Title, "", PanNumber, TANNumber, TinNo, "", "", "",
                                    fullName, FathersName, "", "", "", "", "", "", "");
                            }else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                            {
                                ClientCode = objClientCreation.SaveClientDetailsHUF(IsInsert, ImportPartyName, 1, Status.ToString().Trim(), Gender, DOIORDOB, BusinessName, "",
                                    "", "", Title, PanNumber, TANNumber, "", "", "",
                                    "", fullName, FathersName, "", "");
                            }
                            else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14")
                            {
                                ClientCode = objClientCreation.SaveClientDetailsCompany(IsInsert, ImportPartyName, 1, Status.ToString().Trim(), Gender, DOIORDOB, BusinessName.Trim(),
                                    "", Designation, Title, "", PanNumber, TANNumber, TinNo, "", "", "",
                                    fullName, FathersName, "", "", "", "", "", "", "", 0, "", "", "", "");
                            }
                            else
                            {
                                // by default individual
                                ClientCode = objClientCreation.SaveClientDetailsIndivdual(IsInsert, ImportPartyName, 1, GenderCode, "01", Gender, DOIORDOB, "", BusinessName, firstName, lastName, Title, FathersName, "", "",
                                    "", "", "", "", "", Designation, "", Title, "", PanNumber, TANNumber, TinNo, "", "", "",
                                    fullName, FathersName, "", "", "", "", "", "", "");
                            }

                            // The arguments are positional. Address1 fills the first address slot
                            // and the empty ForDesignation the second, then Address2 to Address5
                            // follow, and after them the pin, state, phone, mobile, fax, email and
                            // STD code.
                            objClientCreation.SaveClientAddress(IsInsert, ClientCode, DefaultFlag, 2, Address1, "", ForDesignation, Address2, Address3, Address4,
                                Address5, "", "", PinCode, StateCode,
                                Phone1, "", Mobile, Fax,
                                Email, "", "", STDcode, "", "", "", "", "", "");

                            // Bank details are saved for every newly created client, even when all
                            // the bank columns are empty.
                            objClientCreation.SaveBankDetail(ClientCode, BankName, Bankbranch, AccountNo, false, AcountType, Micr, "", "", "", Ifsc);
                        }
                    }

                }

            }
        }
    }
}
