/*
 * Imports parties the user ticked in GridView1 into client records, with one private method per
 * source reader: ImportXLeTdsBizSol, ImportITaxData, ImportShantiVAT or ImportShantiVAT_SQL2005,
 * and ImportSmartBizTAX. Each method builds its reader, walks every grid row and acts only on rows
 * whose checkbox is ticked. For each such row it reads the source record, takes a status code from
 * the row's DrpDwnStatusLst, and picks the individual, HUF or company save routine on
 * ClientCreation from that code. The key the save routine returns then ties the address, bank,
 * additional-info, deductee or employee records to the new client. The methods share GridView1,
 * sFolderPath and the reader members, and each method assigns its reader before its loop reads
 * from it.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex;
using System.Web.SessionState;

using ImportSoftwareData;

public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// Loads the whole source once, then for each ticked row with a non-empty lbnFl label filters
    /// three tables by that label value. The tables hold company rows, deductee address rows and
    /// employee rows. One client is created from the company row, and every deductee and employee
    /// row found is attached to it.
    /// </summary>
    private void ImportXLeTdsBizSol()
    {
        // objFun is used only to turn state names into state codes for the address and person
        // records.
        CalriMex.Function.Function objFun = new CalriMex.Function.Function();
        string strClientid = "";
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();

        // GetFullData is called once, before the loop, so every selected row filters the same
        // in-memory DataSet instead of re-reading the source per row.
        impXLeTdsBizSol = new ImportSoftwareData.ImportXLeTdsBizSol(sFolderPath);
        DataSet Ds = impXLeTdsBizSol.GetFullData();

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            // Controls are located by ID here, while the other methods use positional Controls
            // indexes within the cells.
            CheckBox Chk = (CheckBox)GridView1.Rows[i].FindControl("CheckBox1");
            if (Chk.Checked == true)
            {
                Label lblFl = (Label)GridView1.Rows[i].FindControl("lbnFl");
                // The trimmed text the user typed in TextBox1 becomes the client code passed to
                // the save routine.
                string MainCode = ((TextBox)GridView1.Rows[i].FindControl("TextBox1")).Text.Trim();
                DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
                // A ticked row whose label is blank is skipped entirely, and nothing is saved for
                // it.
                if (lblFl.Text.Trim() != "")
                {
                    // The filters are built by concatenating the label text. Code and
                    // CompanyMaster_Code are compared unquoted in tables 0 and 1, and
                    // CompanyMaster_Code is compared as quoted text in table 2.
                    DataRow[] drC = Ds.Tables[0].Select("Code=" + lblFl.Text);
                    DataRow[] drAdr = Ds.Tables[1].Select("CompanyMaster_Code=" + lblFl.Text);
                    DataRow[] drEmp = Ds.Tables[2].Select("CompanyMaster_Code='" + lblFl.Text + "'");

                    // Only the first matching company row is imported; any further rows with the
                    // same Code are ignored.
                    DataRow drCompany = drC[0];
                    
                    // Status is the string code from the row's list, compared below against fixed
                    // two-digit strings.
                    string Status = CmnTDS.getStatus(DrpDwnStatusLst);
                    string CompanyStatus = drCompany["CompanyStatus"].ToString();
                    string Father = drCompany["FatherName"].ToString();
                    string MFType = "";
                    string Name = drCompany["CompanyName"].ToString();
                    // A blank or all-space ShortName falls back to the full company name, so "  "
                    // becomes the CompanyName value.
                    string ShortName = ((drCompany["ShortName"].ToString().Trim().Length > 0) ? drCompany["ShortName"].ToString() : Name);
                    string PAN = drCompany["CompanyPAN"].ToString();
                    string TAN = drCompany["CompanyTAN"].ToString();
                    string SignName = drCompany["PersonName"].ToString();
                    string Designation = drCompany["PersonDesignation"].ToString();
                    // The routine is chosen by status code. "01" uses the individual routine;
                    // "03", "05", "09", "10" and "16" use the HUF routine; "07", "08", "11", "12",
                    // "13" and "14" use the company routine. In this method any other code also
                    // goes to the individual routine, and the code is passed on unchanged.
                    if (Status =="01")
                    {
                        strClientid = objClientCreation.SaveClientDetailsIndivdual("Insert", MainCode, 2, "", Status, CompanyStatus, MFType, "", Name, "", "", "", Father, "", "", "", "", "", "", "", ShortName, "", "", "", PAN, TAN, "", "", "", "", SignName, Father, Designation, "", "", "", "", "", "");  
                    }
                    else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                    {
                        strClientid = objClientCreation.SaveClientDetailsHUF("Insert", MainCode, 2, Status, CompanyStatus, MFType, Name, "", ShortName, "", "", PAN, TAN, "", "", "", "", SignName, Father, Designation, "");
                    }
                    else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14")//7, 8, 11, 12, 13, 14 
                    {
                        strClientid = objClientCreation.SaveClientDetailsCompany("Insert", MainCode, 2, Status, CompanyStatus, MFType, Name, "", ShortName, "", "", PAN, TAN, "", "", "", "", SignName, Father, Designation, "", "", "", "", "", "", 0, "", "", "", "");
                    }
                    else
                    {
                        strClientid = objClientCreation.SaveClientDetailsIndivdual("Insert", MainCode, 2, "", Status, CompanyStatus, MFType, "", Name, "", "", "", Father, "", "", "", "", "", "", "", ShortName, "", "", "", PAN, TAN, "", "", "", "", SignName, Father, Designation, "", "", "", "", "", "");
                    }
                    // The string returned by the chosen save routine is the key that every later
                    // call for this row uses to attach records to the new client.
                    string SearchKey = strClientid;                   

                    // The company address columns are saved against the new key; the state name is
                    // converted to a numeric code by GetStateCodeByName.
                    objClientCreation.SaveClientAddress("Insert", SearchKey, 1, 2, drCompany["CompanyAddress1"].ToString(), drCompany["CompanyAddress2"].ToString(), drCompany["CompanyAddress3"].ToString(), drCompany["CompanyAddress4"].ToString(), "", "", drCompany["CompanyCity"].ToString(), "", "", drCompany["CompanyPinCode"].ToString(), objFun.GetStateCodeByName(drCompany["CompanyState"].ToString()), drCompany["CompanyPhoneNo"].ToString(), "", drCompany["CompanyMobileNo"].ToString(), "", drCompany["CompanyEmail"].ToString(), "", "", drCompany["CompanySTDCode"].ToString(), "", "", "", "", "", "");

                    // Stores the responsible person's address and contact details, the PAO and DDO
                    // codes and registration numbers, and CompanyTCN against the same key. The
                    // person's state is converted to a code and passed as text.
                    CmnTDS.ImportAdditionalInfo(SearchKey, drCompany["CompanyTCN"].ToString(), "", "", "", SignName, Father, drCompany["PersonAddress1"].ToString(), drCompany["PersonAddress2"].ToString(), drCompany["PersonAddress3"].ToString(), drCompany["PersonAddress4"].ToString(), drCompany["PersonCity"].ToString(), objFun.GetStateCodeByName(drCompany["PersonState"].ToString()).ToString(), drCompany["PersonPinCode"].ToString(), drCompany["PersonEmail"].ToString(), drCompany["PersonSTDCode"].ToString(), drCompany["PersonPhoneNo"].ToString(), "", Designation, CompanyStatus, drCompany["PersonPinCode"].ToString(), "", "", "", drCompany["PAOCode"].ToString(), drCompany["DDOCode"].ToString(), drCompany["PAORegNo"].ToString(), drCompany["DDORegNo"].ToString(), "", "", "", drCompany["PersonMobileNO"].ToString());

                    if (drAdr.Length > 0)
                    {
                        // Each deductee address row is imported three times, under forms 26Q, 27Q
                        // and 27EQ, all with the fixed period "2011-2012".
                        for (int j = 0; j < drAdr.Length; j++)//26Q Deductee Details
                        {
                            DataRow dr = drAdr[j];
                            // Address1 is taken as is, and then Address2–Address4 and City are
                            // appended with one space each, skipping blank parts. For example, "12
                            // Main", "", "Block B", "", "Pune" gives "12 Main Block B Pune".
                            string FullAddress = dr["Address1"].ToString().Trim();
                            FullAddress += (dr["Address2"].ToString().Trim() == "") ? "" : " " + dr["Address2"].ToString().Trim();
                            FullAddress += (dr["Address3"].ToString().Trim() == "") ? "" : " " + dr["Address3"].ToString().Trim();
                            FullAddress += (dr["Address4"].ToString().Trim() == "") ? "" : " " + dr["Address4"].ToString().Trim();
                            FullAddress += (dr["City"].ToString().Trim() == "") ? "" : " " + dr["City"].ToString().Trim();

                            int State = objFun.GetStateCodeByName(dr["State"].ToString());
                            int PanCode = 0, PinCode = 0;
                            // PanCode is whatever integer getStatus yields for the PAN text; when
                            // that result is not a whole number, TryParse leaves PanCode at 0.
                            int.TryParse(CmnTDS.getStatus(dr["PanNumber"].ToString(),""), out PanCode);
                            // A blank or non-numeric PinNumber leaves PinCode at 0 rather than
                            // stopping the import.
                            int.TryParse(dr["PinNumber"].ToString(), out PinCode);
                            CmnTDS.ImportDeductee(strClientid, "26Q", dr["Name"].ToString(), FullAddress, PinCode, State, dr["PanNumber"].ToString(), PanCode, "2011-2012");
                            CmnTDS.ImportDeductee(strClientid, "27Q", dr["Name"].ToString(), FullAddress, PinCode, State, dr["PanNumber"].ToString(), PanCode, "2011-2012");
                            CmnTDS.ImportDeductee(strClientid, "27EQ", dr["Name"].ToString(), FullAddress, PinCode, State, dr["PanNumber"].ToString(), PanCode, "2011-2012");
                        }
                    }

                        // Employee rows are imported whether or not any deductee rows were found,
                        // each under the same client key.
                        for (int j = 0; j < drEmp.Length; j++)//Employee Masters
                        {
                            DataRow dr = drEmp[j];

                            // The arguments are positional: empty strings, zeros and false fill
                            // the slots the source does not provide. The state name is converted
                            // to a code and passed as text.
                            CmnTDS.CreateEmployee(strClientid, 
                                dr["Name"].ToString(), "", "", dr["FatherName"].ToString(), "", "", dr["Gender"].ToString(), 
                                dr["EmployeeMasterRefNo"].ToString(), "", dr["Designation"].ToString(), 
                                dr["PanNumber"].ToString(), "", "", "", true, 
                                dr["Address1"].ToString(), 
                                dr["Address2"].ToString(),
                                dr["Address3"].ToString(),
                                dr["Address4"].ToString(),
                                dr["City"].ToString(),
                                new CalriMex.Function.Function().GetStateCodeByName(dr["State"].ToString()).ToString(),
                                dr["PinNumber"].ToString(), "", 0, 0, dr["DateOfBirth"].ToString(), "", "", "", "", "", "", "", "", "", false, false, false, "", "", false);
                        }
                }
            }
        }
    }
    /// <summary>
    /// Imports one party per ticked row. A row needs a status other than the list's first entry,
    /// and its source record is fetched by the row's HdnPCode value. A row is skipped when its
    /// typed code already belongs to a client or no record comes back.
    /// </summary>
    private void ImportITaxData()
    {   
        string strClientid = "";
        CalriMex.Function.Function objFun = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();
        string SearchKey = "";

        // The reader is built from sFolderPath once, before the loop; every row then queries it
        // separately through GetPartyData.
        ImpITaxData = new ImportSoftwareData.ImportITaxData(sFolderPath);
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            // SearchKey is reset per row so a key from an earlier row is never reused for this
            // one.
            SearchKey = "";
            // The checkbox and textbox are taken by position (Controls[1] in cells 0 and 1), so
            // reordering the controls in those template cells breaks these casts.
            CheckBox Chk = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox NTxt = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField hdnPcode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");
            // SelectedIndex 0 is treated as "no status chosen", so such rows are not imported even
            // when ticked.
            if (Chk.Checked == true && DrpDwnStatusLst.SelectedIndex != 0)
            {
                Label lblFl = (Label)GridView1.Rows[i].Cells[0].Controls[3];

                string strClientIDs = lblFl.Text;
                DataRow drC = null;
                DataSet Ds = new DataSet();
                // Only the first row of the first returned table is used; an empty result skips
                // the row.
                Ds = ImpITaxData.GetPartyData(hdnPcode.Value);
                if (Ds.Tables.Count>0 && Ds.Tables[0].Rows.Count>0)
                {
                    drC = Ds.Tables[0].Rows[0];

                    string SearchType = "Insert";
                    string Code = NTxt.Text;
                    // An existing code skips the row without changing the code, unlike
                    // ImportSmartBizTAX, which appends a suffix.
                    if(!IsClientExist(Code))
                    { 
                    // Status
                        string Status = CmnTDS.getStatus(DrpDwnStatusLst);
                        // Personal Details
                        string Salute = ImpITaxData.GetDataFromCols("Salute", "", drC);
                        // GetDataFromCols is given two column names for some fields, here FName
                        // and NAME.
                        string FName = ImpITaxData.GetDataFromCols("FName", "NAME", drC);
                        string MName = ImpITaxData.GetDataFromCols("MName", "", drC);
                        string LName = ImpITaxData.GetDataFromCols("LName", "", drC);

                        // When first, middle and last names are all blank, FName falls back to the
                        // Name column so the client is not saved nameless.
                        if ((FName + MName + LName).Trim() == "")
                        {
                            FName = drC["Name"].ToString().Trim();
                        }
                        string Father = drC["F_Name"].ToString().Trim();
                        string SignName = ImpITaxData.GetDataFromCols("Signby", "PERSON", drC);
                        string DOB = ImpITaxData.GetDataFromCols("DOB", "", drC);
                        // A non-empty DOB that IsUnusableDate rejects is replaced by an empty
                        // string before saving.
                        if (DOB.Trim() != "" && IsUnusableDate(DOB))
                        {
                            DOB = "";
                        }

                        string MFType = "";      
                        // Name is read from Propof or name2 and falls back to the Name column when
                        // blank. It is passed in the slot that ImportXLeTdsBizSol fills with
                        // ShortName.
                        string Name = ImpITaxData.GetDataFromCols("Propof", "name2", drC);
                        if (Name.Trim() == "")
                        {
                            Name = drC["Name"].ToString().Trim();
                        }
                        string Add11 = drC["Adr1"].ToString().Trim();
                        string Add22 = drC["Adr2"].ToString().Trim();
                        string Add33 = drC["Adr3"].ToString().Trim();
                        string Add44 = ImpITaxData.GetDataFromCols("Adr4", "", drC);
                        string Showroom = ImpITaxData.GetDataFromCols("PLACE", "", drC);
                        string City1 = drC["City"].ToString().Trim();

                        // Stateid comes from the State column by name lookup when that column
                        // exists, otherwise from a numeric SCODE column. It stays 0 when neither
                        // column exists or SCODE does not parse.
                        int Stateid = 0;
                        if (drC.Table.Columns.Contains("State"))
                        {
                            Stateid = objFun.GetStateCodeByName(drC["State"].ToString());
                        }
                        else if (drC.Table.Columns.Contains("SCODE"))
                        {
                            int.TryParse(drC["SCODE"].ToString(), out Stateid);
                        }


                        string TAN = drC["TAN"].ToString();
                        // Spaces are removed from the PIN, so "411 001" becomes "411001".
                        string PIN = drC["PIN"].ToString().Replace(" ", "");
                        string FaxNo = "";
                        string MobileNo = ImpITaxData.GetDataFromCols("Mob", "P_MOBILE", drC);
                        string StdCode = drC["STD_Code"].ToString();

                        // PhoneNo1 starts with Tel1 and the first loop fills it from Tel2–Tel4
                        // until it is non-blank. The second loop continues from the same j to fill
                        // PhoneNo2. For example, Tel1 "", Tel2 "", Tel3 "555" and Tel4 "777" give
                        // j = 4 after the first loop, so PhoneNo1 is "555" and PhoneNo2 is "777".
                        string PhoneNo1 = drC["Tel1"].ToString().Trim();
                        string PhoneNo2 = "";
                        int j = 2;
                        for (; j <= 4; j++)
                        {
                            if (PhoneNo1.Trim() != "")
                            {
                                break;
                            }
                            PhoneNo1 = drC["Tel" + j.ToString()].ToString().Trim();
                        }

                        // j is deliberately not reset, so PhoneNo2 only ever comes from a Tel
                        // column after the one that filled PhoneNo1; if that was Tel4, PhoneNo2
                        // stays empty.
                        for (; j <= 4; j++)
                        {
                            if (PhoneNo2.Trim() != "")
                            {
                                break;
                            }
                            PhoneNo2 = drC["Tel" + j.ToString()].ToString().Trim();
                        }

                        // Additional Details
                        string BankAcc = drC["Bank_Acno"].ToString().Trim();
                        string BankName = ImpITaxData.GetDataFromCols("Bank_Name", "", drC);
                        string BankBranch = ImpITaxData.GetDataFromCols("Bank_Branc", "", drC);
                        string ACType = ImpITaxData.GetDataFromCols("Bank_Type", "", drC);
                        string BankMICR = ImpITaxData.GetDataFromCols("Bank_Micr", "", drC);
                        string BankIFSCCode = "";

                        string emailId = ImpITaxData.GetDataFromCols("eMail", "", drC);
                        // ECS is true only when Bank_Ecs is exactly "Y"; "y", "Yes" or blank give
                        // false.
                        bool Ecs = ImpITaxData.GetDataFromCols("Bank_Ecs", "", drC) == "Y" ? true : false;
                        int M_F = 1;
                        string PACNo = drC["PACNO"].ToString().Trim();
                        string Gender = ImpITaxData.GetDataFromCols("Sex", "", drC);
                        string Nature = ImpITaxData.GetDataFromCols("NWard", "", drC);

                        // newClient is 2 when q["imptype"], trimmed and lower-cased, equals
                        // "software40", otherwise 1. It is passed as the third argument of every
                        // save routine below.
                        int newClient = (q["imptype"].ToString().Trim().ToLower() == "software40") ? 2 : 1;

                        // Client Update

                        if (Status == "01")
                        {
                            // The same status ranges as in ImportXLeTdsBizSol pick the routine;
                            // the key returned here is used for the address and bank records.
                            SearchKey = objClientCreation.SaveClientDetailsIndivdual(SearchType, Code, newClient, Gender, Status.ToString().Trim(), MFType, DOB, "", FName, MName, LName, Salute, Father, "", "", "", "", "", "", "", Name, "", Salute, "", PACNo, TAN, FaxNo, "", "", "", SignName, Father, "", "", "", "", "", "", "");
                        }
                        else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                        {
                            SearchKey = objClientCreation.SaveClientDetailsHUF(SearchType, Code, newClient, Status.ToString().Trim(), MFType, DOB, FName, "", "", "", Salute, PACNo, TAN, FaxNo, "", "", "", SignName, Father, "", "");
                        }
                        else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14")
                        {
                            SearchKey = objClientCreation.SaveClientDetailsCompany(SearchType, Code, newClient, Status.ToString().Trim(), MFType, DOB, FName.Trim(), "", Name, Salute, "", PACNo, TAN, FaxNo, "", "", "", SignName, Father, "", "", "", "", "", "", "", 0, "", "", "", "");
                        }
                        else
                        {
                            // A status outside the listed codes is saved through the individual
                            // routine with the status forced to "01".
                            SearchKey = objClientCreation.SaveClientDetailsIndivdual(SearchType, Code, newClient, Gender, "01", MFType, DOB, "", FName, MName, LName, Salute, Father, "", "", "", "", "", "", "", Name, "", Salute, "", PACNo, TAN, FaxNo, "", "", "", SignName, Father, "", "", "", "", "", "", "");
                        }

                        // The address is saved against the new key with M_F 1; BankIFSCCode is
                        // always empty here.
                        objClientCreation.SaveClientAddress(SearchType, SearchKey, M_F, 2, Add11, Add22, "", Add33, Add44, Showroom, City1, "", "", PIN, Stateid, PhoneNo1, PhoneNo2, MobileNo, BankIFSCCode, emailId, "", "", StdCode, "", "", "", "", "", "");

                        // Bank Details
                        objClientCreation.SaveBankDetail(SearchKey, BankName, BankBranch, BankAcc, Ecs, ACType, BankMICR, "", "", "");
                    }
                }
            }
        }
    }
    /// <summary>
    /// Works like ImportITaxData but can also refresh an existing client. When the row's
    /// HdnCode4Pan field holds a key, that key's permanent information is updated instead of a new
    /// client being created. Address and bank records are then saved against whichever key applies.
    /// </summary>
    private void ImportShantiVATData()
    {
        string strClientid = "";
        CalriMex.Function.Function objFun = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();
        string SearchKey = "";

        // q["SQL"] equal to "1" selects the reader built from q["DataBase"]; any other value
        // selects the folder reader. The same test is repeated per row to decide which reader to
        // query.
        if(q["SQL"]=="1")
            impShantiVAT_SQL2005 = new ImportSoftwareData.ImportShantiVAT_SQL2005(q["DataBase"]);
        else
            impShantiVAT = new ImportSoftwareData.ImportShantiVAT(sFolderPath);
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            SearchKey = "";
            CheckBox Chk = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox NTxt = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField hdnPcode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");
            // HdnCode4Pan decides the mode: empty means create a new client, and non-empty is
            // taken as the key of an existing client.
            HiddenField hdnPcode2 = (HiddenField)GridView1.Rows[i].FindControl("HdnCode4Pan");
            if (Chk.Checked == true && DrpDwnStatusLst.SelectedIndex != 0)
            {
                Label lblFl = (Label)GridView1.Rows[i].Cells[0].Controls[3];

                string strClientIDs = lblFl.Text;
                DataRow drC = null;
                if(q["SQL"]=="1")
                    drC = impShantiVAT_SQL2005.GetPartyData(hdnPcode.Value);
                else
                    drC = impShantiVAT.GetPartyData(hdnPcode.Value);
                // A null record for the party code skips the row.
                if (drC != null)
                {
                    string SearchType = "Insert";
                    string Code = NTxt.Text;
                    // The existing-code check only applies when creating; with HdnCode4Pan set,
                    // the row proceeds even if the typed code already exists.
                    if (hdnPcode2.Value == "" && IsClientExist(Code))
                        continue;
                    // Status
                    string Status = CmnTDS.getStatus(DrpDwnStatusLst);
                    // Personal Details
                    string Salute =  "";
                    // The PName column supplies both Name and the second name slot (Name1); middle
                    // name, last name, father's name and DOB stay empty for this source.
                    string Name = drC["PName"].ToString().Trim(); ;
                    string MName = "";
                    string LName = "";
                    string Father = "";
                    string SignName = drC["SignName"].ToString().Trim();
                    string DOB ="";
                    string MFType = "";
                    string PName = ""; 
                    string Name1 = Name;
                    string Add11 = drC["Address"].ToString().Trim();
                    string Add22 = "";
                    string Add33 = "";
                    string Add44 = drC["District"].ToString().Trim();
                    string Showroom = "";
                    string City1 = drC["TownCity"].ToString().Trim();

                    // No state is read from this source, so Stateid is always saved as 0.
                    int Stateid = 0;
                    string PAN1 = "";
                    string PIN = drC["PINCode"].ToString().Replace(" ", "");
                    string FaxNo = drC["FaxNo"].ToString().Trim();
                    // TinNo is held in PAN and Pan_No in PACNo; both follow the always-empty PAN1
                    // in the save calls.
                    string PAN = drC["TinNo"].ToString();
                    string emailId = drC["eMail"].ToString().Trim();
                    string PhoneNo1 = drC["PhonNo"].ToString().Trim();
                    string PhoneNo2 = "";
                    string MobileNo = "";
                    string StdCode = "";
                    string PhoneNo = drC["FaxNo"].ToString().Trim();
                    bool Ecs = false;
                    int M_F = 1;
                    string PACNo = drC["Pan_No"].ToString();
                    string Gender = "";
                    string Nature = drC["Wardno"].ToString().Trim();
                     // Client Update
                    if (hdnPcode2.Value == "")
                    {
                        // New clients use the fixed value 6 as the third argument, with the same
                        // status ranges choosing the routine.
                        if (Status == "01")
                        {
                            SearchKey = objClientCreation.SaveClientDetailsIndivdual(SearchType, Code, 6, Gender, Status.ToString().Trim(), MFType, DOB, "", Name, MName, LName, Salute, Father, "", "", "", "", "", "", "", Name1, "", Salute, "", PACNo, PAN1, PAN, "", "", "", SignName, Father, "", "", "", "", "", "", "");
                        }
                        else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                        {
                            SearchKey = objClientCreation.SaveClientDetailsHUF(SearchType, Code, 6, Status.ToString().Trim(), MFType, DOB, Name, "", "", "", Salute, PACNo, PAN1, PAN, "", "", "", SignName, Father, "", "");
                        }
                        else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14")
                        {
                            SearchKey = objClientCreation.SaveClientDetailsCompany(SearchType, Code, 6, Status.ToString().Trim(), MFType, DOB, Name.Trim(), "", Name1, Salute, "", PACNo, PAN1, PAN, "", "", "", SignName, Father, "", "", "", "", "", "", "", 0, "", "", "", "");
                        }
                        else
                        {
                            // Unlisted status codes are saved as individuals with the status
                            // forced to "01".
                            SearchKey = objClientCreation.SaveClientDetailsIndivdual(SearchType, Code, 6, Gender, "01", MFType, DOB, "", Name, MName, LName, Salute, Father, "", "", "", "", "", "", "", Name1, "", Salute, "", PACNo, PAN1, PAN, "", "", "", SignName, Father, "", "", "", "", "", "", "");
                        }
                    }
                    else
                    {
                        // The hidden-field value becomes the key, and UpdateParmanentInformation
                        // rewrites the stored details through a long positional list, mostly
                        // filled with empty strings.
                        SearchKey = hdnPcode2.Value;
                        CmnTDS.UpdateParmanentInformation(SearchKey, Salute, Name, MName, LName, Name, "", "", Father, "", "", "", "", "", "", "", "", Gender, DOB, "", "", "", PACNo, PAN1, PAN, "", "", Name1, "", "", "", "", "", "", "", SignName, Father, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "1", "");
                    }
                    // Address and an empty bank record are saved with SearchType "Insert" for both
                    // new and existing keys; here FaxNo fills the slot that ImportITaxData leaves
                    // empty.
                    objClientCreation.SaveClientAddress(SearchType, SearchKey, M_F, 2, Add11, Add22, "", Add33, Add44, Showroom, City1, "", "", PIN, Stateid, PhoneNo1, PhoneNo2, MobileNo, FaxNo, emailId, "", "", StdCode, "", "", "", "", "", "");

                    // Bank Details
                    objClientCreation.SaveBankDetail(SearchKey, "", "", "", Ecs, "", "", "", "", "");
                }
            }
        }
    }
    /// <summary>
    /// Fetches, per ticked row, a table with one row per bank account for the party. The first row
    /// supplies the party's details and every row becomes a bank record. The typed code is made
    /// unique before saving instead of the row being skipped.
    /// </summary>
    private void ImportSmartBizTAX()
    {
        string strClientid = "";
        CalriMex.Function.Function objFun = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();
        string SearchKey = "";
        
        // The reader is built from sFolderPath before the loop and queried once per selected row.
        ImpSmartBizTAX = new ImportSoftwareData.ImportSmartBizTAX(sFolderPath);
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            SearchKey = "";
            CheckBox Chk = (CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            TextBox NTxt = (TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatusLst = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField hdnPcode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");
            if (Chk.Checked == true)
            {
                // PID is the plain text of cell 3; together with HdnPCode it selects the party's
                // rows.
                string PID = GridView1.Rows[i].Cells[3].Text.Trim();
                if (DrpDwnStatusLst.SelectedIndex != 0)
                {
                    Label lblFl = (Label)GridView1.Rows[i].Cells[0].Controls[3];

                    string strClientIDs = lblFl.Text;
                    DataTable dtBanks = ImpSmartBizTAX.GetPartyData(hdnPcode.Value, PID);
                    // A party with no rows is skipped before any client is created.
                    if (dtBanks.Rows.Count == 0)
                        continue;
                    DataRow drC = dtBanks.Rows[0];
                    if (drC != null)
                    {

                        string SearchType = "Insert";
                        string Code = NTxt.Text;
                        // Status
                        while (IsClientExist(Code))
                        {
                            // Appends "-" and a random number from 100 to 998 until IsClientExist
                            // reports the code free. For example, "ABC" becomes "ABC-457"; if that
                            // is also taken, a further suffix gives "ABC-457-812".
                            Code = Code.Trim() + "-" + new Random().Next(100, 999);
                        }
                        string Status = CmnTDS.getStatus(DrpDwnStatusLst);
                        // Personal Details
                        string Salute = "";
                        // The ward letter maps to a salutation: T gives Smt., K gives Kum., D
                        // gives Dr., M gives M/S. and S gives Shri.; any other value leaves it
                        // empty.
                        if (drC["ward"].ToString().Trim() == "T")
                            Salute = "Smt.";
                        else if (drC["ward"].ToString().Trim() == "K")
                            Salute = "Kum.";
                        else if (drC["ward"].ToString().Trim() == "D")
                            Salute = "Dr.";
                        else if (drC["ward"].ToString().Trim() == "M")
                            Salute = "M/S.";
                        else if (drC["ward"].ToString().Trim() == "S")
                            Salute = "Shri.";


                        string Name = drC["Name"].ToString().Trim();
                        string MName = "";
                        string LName = "";
                        string Father = drC["Father"].ToString().Trim();
                        string SignName = drC["Veri"].ToString().Trim();
                        // A non-empty DOB that IsUnusableDate rejects is saved as empty.
                        string DOB = drC["DOB"].ToString().Trim();
                        if (DOB.Trim() != "" && IsUnusableDate(DOB))
                        {
                            DOB = "";
                        }
                        string MFType = "";  
                        string PName = "";
                        string Name1 = drC["Name"].ToString().Trim();
                        if (Name1.Trim() == "")
                        {
                            Name1 = drC["Name"].ToString().Trim();
                        }
                        string Add11 = drC["Add1"].ToString();
                        string Add22 = drC["Add2"].ToString().Trim();
                        string Add33 = drC["Add3"].ToString().Trim();
                        string Add44 = drC["Add4"].ToString().Trim();
                        string Showroom = "";
                        string City1 = drC["City"].ToString().Trim();

                        // The state name is looked up to a numeric code for the address record.
                        int Stateid = objFun.GetStateCodeByName(drC["State"].ToString());
                        string TAN = drC["TAN"].ToString();
                        string PIN = drC["PIN"].ToString().Replace(" ", "");
                        string PAN = "";
                        string MobileNo = drC["Mobile"].ToString().Trim();
                        string StdCode = "";
                        string PhoneNo1 = drC["PhoneO"].ToString().Trim();
                        string PhoneNo2 = drC["PhoneO2"].ToString().Trim();
                        // Additional Details
                        string BankAcc = drC["bankac"].ToString().Trim();
                        string BankName = drC["bankname"].ToString().Trim();
                        string BankBranch = drC["branch"].ToString().Trim();
                        string ACType = drC["type"].ToString().Trim();
                        string BankMICR = drC["BankCode"].ToString().Trim();
                        string FaxNo = drC["Fax"].ToString().Trim();
                        string emailId = drC["eMail"].ToString().Trim();
                        int M_F = 1;
                        string PACNo = drC["PAN"].ToString().Trim();
                        // Gender becomes "0" only for exactly "M"; anything else, including blank
                        // or "m", becomes "1".
                        string Gender = drC["MF"].ToString();
                        if (Gender == "M")
                            Gender = "0";
                        else
                            Gender = "1";
                        // A blank ECS gives false; otherwise Convert.ToBoolean is applied to the
                        // raw value, which accepts a boolean or "True"/"False" text and throws a
                        // FormatException on other text.
                        bool Ecs = drC["ECS"].ToString().Trim()==""?false: System.Convert.ToBoolean(drC["ECS"]);
                        // Nature is passed only to the "01" individual save; the other branches
                        // leave that slot empty.
                        string Nature = drC["Nature"].ToString();

                        // Client Update

                        if (Status == "01")
                        {
                            // This source uses the fixed value 1 as the third argument of each
                            // save routine.
                            SearchKey = objClientCreation.SaveClientDetailsIndivdual(SearchType, Code, 1, Gender, Status.ToString().Trim(), PName, DOB, "", Name, MName, LName, Salute, Father, "", "", "", "", "", "", "", Name1, "", Salute, "", PACNo, TAN, PAN, "", Nature, "", SignName, Father, "", "", "", "", "", "", "");
                        }
                        else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                        {
                            SearchKey = objClientCreation.SaveClientDetailsHUF(SearchType, Code, 1, Status.ToString().Trim(), PName, DOB, Name, "", "", "", Salute, PACNo, TAN, PAN, "", "", "", SignName, Father, "", "");
                        }
                        else if (Status == "07" || Status == "08" || Status == "11" || Status == "12" || Status == "13" || Status == "14")
                        {
                            SearchKey = objClientCreation.SaveClientDetailsCompany(SearchType, Code, 1, Status.ToString().Trim(), PName, DOB, Name.Trim(), "", Name1, Salute, "", PACNo, TAN, PAN, "", "", "", SignName, Father, "", "", "", "", "", "", "", 0, "", "", "", "");
                        }
                        else
                        {
                            SearchKey = objClientCreation.SaveClientDetailsIndivdual(SearchType, Code, 1, Gender, "01", PName, DOB, "", Name, MName, LName, Salute, Father, "", "", "", "", "", "", "", Name1, "", Salute, "", PACNo, TAN, PAN, "", "", "", SignName, Father, "", "", "", "", "", "", "");
                        }
                        // One address is saved per party, taken from the first bank row.
                        objClientCreation.SaveClientAddress(SearchType, SearchKey, M_F, 2, Add11, Add22, "", Add33, Add44, Showroom, City1, "", "", PIN, Stateid, PhoneNo1, PhoneNo2, MobileNo, FaxNo, emailId, "", "", StdCode, "", "", "", "", "", "");
                        // Bank Details

                        for (int j = 0; j < dtBanks.Rows.Count; j++)
                        {
                            // The loop reuses drC and the bank variables; the first row's bank is
                            // saved here too, so each row is saved exactly once against the same
                            // key.
                            drC = dtBanks.Rows[j];
                            BankName = drC["bankname"].ToString().Trim();
                            BankBranch = drC["branch"].ToString().Trim();
                            BankAcc = drC["bankac"].ToString().Trim();
                            ACType = drC["type"].ToString().Trim();
                            BankMICR = drC["BankCode"].ToString().Trim();
                            // The same ECS rule as above applies to each row, so a non-boolean
                            // text value stops the import at that row.
                            Ecs = drC["ECS"].ToString().Trim() == "" ? false : System.Convert.ToBoolean(drC["ECS"]);
                            objClientCreation.SaveBankDetail(SearchKey, BankName, BankBranch, BankAcc, Ecs, ACType, BankMICR, "", "", "");
                        }
                    }
                }
            }
        }
    }
}
