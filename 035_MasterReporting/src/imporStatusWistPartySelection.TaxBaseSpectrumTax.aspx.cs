/*
 * Imports the parties ticked in GridView1 into the client master tables, one party at a time. Each
 * of the three import methods walks every grid row, skips unticked rows and looks up the party's
 * source record by the text of the row's name label. It then either creates a client through
 * ClientCreation or updates an existing one through CmnTDS, and saves one address under the
 * resulting client id. ImportTaxBaseV2 reads parties by filtering the DataSet held in
 * Session["SplitTable"], and ImportTaxBase asks impTaxBase for each party; both also copy loss
 * rows and, when ChkTrans is ticked, run cleanup deletes. ImportSpectrumTax reads through
 * impSpectrumTax, uses per-row hidden codes to choose between insert and update, and also stores
 * tax login details.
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
using System.Web.SessionState;
using CalriMex.CommFunctions;
using ImportSoftwareData;

public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Reads each party from a table of the session DataSet instead of querying the source per
    /// party. The formattype value picks the constructor for impTaxBase, and a formattype of
    /// "MYSQL" also skips the loss copy. Address parts go into the page's Add1, Add2, City and Pin
    /// fields, so their values after the call belong to the last imported party.
    /// </summary>
    private void ImportTaxBaseV2()
    {
        string StrParties = "";
        int State = 0;
        string sStdCode = "";
        string clientid = string.Empty;
        // The first four characters of this value are later parsed as a year and incremented. For
        // example, "2023-24" becomes 2024 for the loss rows and the cleanup queries.
        string AssessmentYear = q["AssYear"].ToString();

        // When formattype is present it is passed to the constructor. When it is absent, the
        // one-argument constructor is used and the "MYSQL" test further down is false, so losses
        // are still copied.
        if (q["formattype"] != null)
            impTaxBase = new TaxBaseTax(sFolderPath, q["formattype"]);
        else
            impTaxBase = new TaxBaseTax(sFolderPath);

        // The DataSet must already be in session under "SplitTable". If it is not, the cast yields
        // null and the next line throws.
        DataSet DsFinal2 = (DataSet)Session["SplitTable"];
        // ImportFrom is one-based, so "1" picks Tables[0] and "2" picks Tables[1]. A non-numeric
        // or out-of-range value throws here.
        DataTable DtFinal2 = DsFinal2.Tables[Convert.ToInt16(q["ImportFrom"]) - 1];
        // Every party reuses this single view. Each new RowFilter replaces the previous one, so
        // PartyData only holds the current party's rows.
        DataView DvFinal2 = DtFinal2.DefaultView;

        // One ClientCreation instance serves every ticked row, so any state it keeps carries from
        // one party to the next.
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();
        int RowNo = 0;
        for (int irow = 0; irow < GridView1.Rows.Count; irow++)
        {
            // The checkbox, code textbox and name label are found by their position in the cell's
            // Controls collection. If the template layout changes, these casts pick a different
            // control and throw InvalidCastException.
            CheckBox chkPar = (CheckBox)GridView1.Rows[irow].Cells[0].Controls[1];
            TextBox TxtClientCode = (TextBox)GridView1.Rows[irow].Cells[1].Controls[1];
            DropDownList drpDwnlist = (DropDownList)GridView1.Rows[irow].Cells[5].FindControl("DrpDwnStatusLst");
            // Unticked rows are passed over without any database call.
            if (chkPar.Checked)
            {
                string TaxResStatus = string.Empty;
                Label LblName = (Label)GridView1.Rows[irow].Cells[0].Controls[3];
                // The loop counter is reused as the row index into PartyData. RowNo saves the grid
                // position, irow is set to 0 so every PartyData.Rows[irow] below reads the first
                // filtered row, and the counter is put back at the end of the block so the grid
                // loop resumes at the next row.
                RowNo = irow;
                irow = 0;
                StrParties = StrParties + LblName.Text;
                // The label text is inserted without quotes, so it is read as a numeric or column
                // expression. For example, label "105" gives the filter IdName=105. If nothing
                // matches, the first PartyData.Rows access throws IndexOutOfRangeException.
                DvFinal2.RowFilter = "IdName=" + LblName.Text + "";
                DataTable PartyData = DvFinal2.ToTable();
                #region Import Masters
                // Each address part prefers the office column and falls back to the residential
                // one only when the office value is empty. For example, o_Add1 "" and r_Add1 "12
                // Main St" gives "12 Main St". Each part is chosen on its own, so Add1 can come
                // from the office and City from the residence.
                if (PartyData.Rows[irow]["o_Add1"].ToString() != "")
                    Add1 = PartyData.Rows[irow]["o_Add1"].ToString();
                else
                    Add1 = PartyData.Rows[irow]["r_Add1"].ToString();
                if (PartyData.Rows[irow]["o_Add2"].ToString() != "")
                    Add2 = PartyData.Rows[irow]["o_Add2"].ToString();
                else
                    Add2 = PartyData.Rows[irow]["r_Add2"].ToString();
                if (PartyData.Rows[irow]["o_city"].ToString() != "")
                    City = PartyData.Rows[irow]["o_city"].ToString();
                else
                    City = PartyData.Rows[irow]["r_city"].ToString();
                if (PartyData.Rows[irow]["o_pin"].ToString() != "")
                    Pin = PartyData.Rows[irow]["o_pin"].ToString();
                else
                    Pin = PartyData.Rows[irow]["r_pin"].ToString();
                // The fax column is carried in sStdCode and reaches SaveClientAddress in its
                // nineteenth argument.
                if (PartyData.Rows[irow]["o_fax"].ToString() != "")
                    sStdCode = PartyData.Rows[irow]["o_fax"].ToString();
                else
                    sStdCode = PartyData.Rows[irow]["r_fax"].ToString();
                // The state name is turned into the numeric code that SaveClientAddress expects. A
                // fresh Function object is created for each lookup.
                if (PartyData.Rows[irow]["o_state"].ToString() != "")
                    State = new CalriMex.Function.Function().GetStateCodeByName(PartyData.Rows[irow]["o_state"].ToString());
                else
                    State = new CalriMex.Function.Function().GetStateCodeByName(PartyData.Rows[irow]["r_state"].ToString());
                string sClientCode = "", sAddCode = "";
                string sTitle = "", Dob = "", Name = "", Father = "", EMAIL_ID = "", PAN = "", TAN = "", PhoneNo = "", Add2Temp;
                string gender = "";
                // The code typed in the grid survives only when pmnam has no rows. Otherwise the
                // next block replaces it with a generated code.
                sClientCode = TxtClientCode.Text;
                DataTable dtAddCode = new DataTable();
                // All of pmnam is loaded here only to test whether any row exists.
                dtAddCode = dcn.FillDataset("SELECT codeno,paccno,name FROM pmnam", CommandType.Text).Tables[0];
                if (dtAddCode.Rows.Count > 0)
                {
                    // The next code is the largest purely numeric codeno plus one. For example,
                    // codes "100", "101" and "A12" give a maximum of 101 and sClientCode "102". If
                    // the scalar text is not a whole number, TryParse leaves value at 0 and the
                    // code becomes "1".
                    string codeno = dcn.ExecSclrQryText("select max(cast(codeno as float)) from pmnam where ISNUMERIC(codeno)=1 AND codeno not like '%[^-0-9.]%'");
                    long value = 0;
                    long.TryParse(codeno, out value);
                    sClientCode = Convert.ToString(value + 1);
                }
                int SeqNo = 1;
                // "Insert" is the mode passed to both the client save and the address save,
                // whether the client is new or matched by PAN.
                sAddCode = "Insert";
                Name = PartyData.Rows[irow]["NAME"].ToString().Trim();
                gender = PartyData.Rows[irow]["sex"].ToString().Trim();
                Father = PartyData.Rows[irow]["father"].ToString().Trim();
                Dob = "";
                // A birth date is kept only when its text is longer than ten characters and falls
                // after 1 Jan 1900. For example, "15/08/1980 00:00:00" passes, while "15/08/1980"
                // is exactly ten characters and is dropped. Because of short-circuiting, the
                // culture-dependent conversion runs only on the longer strings, and it throws if
                // such a string does not parse.
                if (PartyData.Rows[irow]["Date_Birth"].ToString() != "" && PartyData.Rows[irow]["Date_Birth"].ToString().Length > 10 && Convert.ToDateTime(PartyData.Rows[irow]["Date_Birth"]) > Convert.ToDateTime("1/1/1900"))
                {
                    Dob = PartyData.Rows[irow]["Date_Birth"].ToString().Trim();
                }
                Add1 = Add1;
                Add2 = Add2;
                City = City;
                EMAIL_ID = PartyData.Rows[irow]["emailid"].ToString().Trim();
                Pin = Pin;
                PhoneNo = PartyData.Rows[irow]["O_TEL"].ToString().Trim();
                TAN = PartyData.Rows[irow]["TAN"].ToString().Trim();
                // An invalid PAN leaves PAN empty. The empty PAN is then what IsClientPanExist is
                // queried with below.
                if (isValidPAN(PartyData.Rows[irow]["PAN"].ToString().Trim()))
                {
                    PAN = PartyData.Rows[irow]["PAN"].ToString().Trim();
                }
                // An empty status from the dropdown defaults to "01", which takes the individual
                // branch.
                TaxResStatus = CmnTDS.getStatus(drpDwnlist);
                if (TaxResStatus == "")
                    TaxResStatus = "01";
                #region duplicate check for PAN
                // An empty result is treated as "no client with this PAN". Any other value is used
                // as the existing client code.
                string pmnamcodeno = IsClientPanExist(PAN.Trim());
                // A new client is created only when the code is non-blank, is not "-1", and no
                // client matched the PAN. All other cases update permanent information instead.
                if (sClientCode.Trim() != ""
                    && sClientCode != "-1"
                    && pmnamcodeno == "")
                {
                    // The status picks the save form. "01" and any unlisted status use the
                    // individual form, the first list uses the HUF form and the second list uses
                    // the company form. Here "11" is not in the company list, so it takes the
                    // individual form, whereas ImportSpectrumTax puts "11" in the company list.
                    if (TaxResStatus == "01")
                    {
                        clientid = objClientCreation.SaveClientDetailsIndivdual(sAddCode, sClientCode, 1, gender.Trim(), TaxResStatus.ToString().Trim(), "", Dob.Trim(), "", Name.Trim(),
                    "", "", "", Father.Trim(), "", "", "", "", "", "", "", "", "", "", "", PAN, TAN, "", "", "", "", "", "", "", "", "", "", "", "", "");
                    }
                    else if (TaxResStatus == "03" || TaxResStatus == "05" || TaxResStatus == "10" || TaxResStatus == "09" || TaxResStatus == "16")
                    {
                        clientid = objClientCreation.SaveClientDetailsHUF(sAddCode, sClientCode, 1, TaxResStatus.ToString().Trim(), "", Dob.Trim(), Name.Trim(),
                            "", "", "", "", PAN, TAN, "", "", "", "", "", "", "", "");
                    }
                    else if (TaxResStatus == "07" || TaxResStatus == "08" || TaxResStatus == "12" || TaxResStatus == "13" || TaxResStatus == "14")
                    {
                        clientid = objClientCreation.SaveClientDetailsCompany(sAddCode, sClientCode, 1, TaxResStatus.ToString().Trim(), "", Dob.Trim(), Name.Trim(),
                    "", "", "", "", PAN, TAN, "", "", "", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", "");
                    }
                    else
                    {
                        clientid = objClientCreation.SaveClientDetailsIndivdual(sAddCode, sClientCode, 1, gender.Trim(), TaxResStatus.ToString().Trim(), "", Dob.Trim(), "", Name.Trim(),
                    "", "", "", Father.Trim(), "", "", "", "", "", "", "", "", "", "", "", PAN, TAN, "", "", "", "", "", "", "", "", "", "", "", "", "");
                    }

                }
                else
                {
                    // With no PAN match, this branch is reached only when the code is blank or
                    // "-1", and that code is used unchanged as the client id. With a PAN match,
                    // the matched code replaces both the code and the client id.
                    if (pmnamcodeno == "")
                    {
                        pmnamcodeno = sClientCode;
                        clientid = sClientCode;
                    }
                    else
                    {
                        sClientCode = pmnamcodeno;
                        sClientCode = pmnamcodeno;
                        clientid = pmnamcodeno;
                    }
                    try
                    {
                        // The date is reformatted for the update, for example to "5-Aug-1980". An
                        // empty or unparseable Dob makes Convert.ToDateTime throw, and the catch
                        // then leaves Dob empty.
                        DateTime dtDob = System.Convert.ToDateTime(Dob);
                        Dob = dtDob.ToString("d-MMM-yyyy");
                    }
                    catch
                    {
                        Dob = "";
                    }
                    //condition for update Permanent information
                    CmnTDS.UpdateParmanentInformation(pmnamcodeno, "", Name.Trim(), "", "", Name, "", "", Father.Trim(), "", "", "", "", "", "", "", "", gender, Dob.Trim(), "", "", "", PAN, TAN, "", "", "", Name, "", "", "", "", "", "", "", "", Father, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "TAX");
                }
                #endregion
                // Exactly one address is saved per imported party, with sequence 1 and the
                // constant 2. It goes under whichever client id was chosen, new or existing.
                objClientCreation.SaveClientAddress(sAddCode, clientid, SeqNo, 2, "", "", "", Add1, Add2, "", City, "",
                    "", Pin, State, PhoneNo, "", "", sStdCode.Trim(), EMAIL_ID, "", "", "", "", "", "", "", "", "");
                // Loss rows are skipped only for the "MYSQL" format. A missing formattype still
                // copies them.
                if (q["formattype"] != "MYSQL")
                {
                    // Losses are looked up by the party's IdName and the raw AssYear text, and are
                    // stored under the year after the first four characters. For example,
                    // "2023-24" is stored under 2024.
                    DataTable dtlossdata = impTaxBase.GetLosses(PartyData.Rows[irow]["IdName"].ToString(), AssessmentYear);

                    impTaxBase.InsertLossDetail(dtlossdata, clientid, Convert.ToInt32(AssessmentYear.ToString().Trim().Substring(0, 4)) + 1);
                }
                // The grid position is restored so that the loop's increment moves to the next
                // grid row.
                irow = RowNo;
                #endregion
            }
        }

        // Cleanup runs once, after every ticked party has been imported. pmnam is reduced first so
        // that the later deletes remove address, bank, loss and other rows whose CodeNo no longer
        // exists in pmnam.
        if (ChkTrans.Checked)
        {
            int ayear = Convert.ToInt32(AssessmentYear.ToString().Trim().Substring(0, 4)) + 1;
            // For each name and paccno pair, only the pmnam row with the highest ID is kept. For
            // example, two rows for the same pair with IDs 7 and 9 leave only ID 9.
            impTaxBase.UpdateData("delete from calrimex..pmnam where ID not in(select max(ID) from  calrimex..pmnam group by name,paccno)", ayear);
            impTaxBase.UpdateData("delete from calrimex..pmadd where CodeNo not in(select CodeNo from  calrimex..Pmnam)", ayear);
            impTaxBase.UpdateData("delete from calrimex..pmbnk where CodeNo not in(select CodeNo from  calrimex..Pmnam)", ayear);
            impTaxBase.UpdateData("delete from TblLoss where CodeNo not in(select CodeNo from  calrimex..Pmnam)", ayear);
            impTaxBase.UpdateData("delete from TblBP where CodeNo not in(select CodeNo from  calrimex..Pmnam)", ayear);
            impTaxBase.UpdateData("delete from TBLLC where CodeNo not in(select CodeNo from  calrimex..Pmnam)", ayear);
            impTaxBase.UpdateData("delete from TBLLC where CodeNo not in(select CodeNo from  calrimex..Pmnam)", ayear);
        }
    }

    /// <summary>
    /// Retrieving the Masters data from TaxBase Access Tables.
    /// </summary>
    private void ImportTaxBase()
    {
        // Follows the same steps as ImportTaxBaseV2, except that party data comes from the source
        // per party and losses are always copied.
        string StrParties = "";
        int State = 0;
        string sStdCode = "";
        string clientid = string.Empty;        
        string AssessmentYear = q["AssYear"].ToString();

        // The one-argument constructor is always used here, and formattype is not read anywhere in
        // this method.
        impTaxBase = new TaxBaseTax(sFolderPath);
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();
        
        int RowNo = 0;
        for (int irow = 0; irow < GridView1.Rows.Count; irow++)
        {
            CheckBox chkPar = (CheckBox)GridView1.Rows[irow].Cells[0].Controls[1];
            TextBox TxtClientCode = (TextBox)GridView1.Rows[irow].Cells[1].Controls[1];
            DropDownList drpDwnlist = (DropDownList)GridView1.Rows[irow].Cells[5].FindControl("DrpDwnStatusLst");

            if (chkPar.Checked)
            {
                string TaxResStatus = string.Empty;
                Label LblName = (Label)GridView1.Rows[irow].Cells[0].Controls[3];
                RowNo = irow;
                // As in ImportTaxBaseV2, the loop counter is borrowed as index 0 into PartyData
                // and restored from RowNo at the end of the block.
                irow = 0;
                StrParties = StrParties + LblName.Text;
                // The party is fetched by its label text. An empty result table makes the first
                // Rows[irow] access below throw.
                DataTable PartyData = impTaxBase.GetPartyData(LblName.Text);
                #region Import Masters
                if (PartyData.Rows[irow]["o_Add1"].ToString() != "")
                    Add1 = PartyData.Rows[irow]["o_Add1"].ToString();
                else
                    Add1 = PartyData.Rows[irow]["r_Add1"].ToString();
                if (PartyData.Rows[irow]["o_Add2"].ToString() != "")
                    Add2 = PartyData.Rows[irow]["o_Add2"].ToString();
                else
                    Add2 = PartyData.Rows[irow]["r_Add2"].ToString();
                if (PartyData.Rows[irow]["o_city"].ToString() != "")
                    City = PartyData.Rows[irow]["o_city"].ToString();
                else
                    City = PartyData.Rows[irow]["r_city"].ToString();
                if (PartyData.Rows[irow]["o_pin"].ToString() != "")
                    Pin = PartyData.Rows[irow]["o_pin"].ToString();
                else
                    Pin = PartyData.Rows[irow]["r_pin"].ToString();
                if (PartyData.Rows[irow]["o_fax"].ToString() != "")
                    sStdCode = PartyData.Rows[irow]["o_fax"].ToString();
                else
                    sStdCode = PartyData.Rows[irow]["r_fax"].ToString();
                if (PartyData.Rows[irow]["o_state"].ToString() != "")
                    State = new CalriMex.Function.Function().GetStateCodeByName(PartyData.Rows[irow]["o_state"].ToString());
                else
                    State = new CalriMex.Function.Function().GetStateCodeByName(PartyData.Rows[irow]["r_state"].ToString());
                string sClientCode = "", sAddCode = "";
                string sTitle = "", Dob = "", Name = "", Father = "", EMAIL_ID = "", PAN = "", TAN = "", PhoneNo = "", Add2Temp;
                string gender = "";
                sClientCode = TxtClientCode.Text;
                DataTable dtAddCode = new DataTable();
                // The code is generated the same way as in ImportTaxBaseV2: the largest numeric
                // codeno in pmnam plus one, whenever pmnam has any row.
                dtAddCode = dcn.FillDataset("SELECT codeno,paccno,name FROM pmnam", CommandType.Text).Tables[0];
                if (dtAddCode.Rows.Count > 0)
                {
                    string codeno = dcn.ExecSclrQryText("select max(cast(codeno as float)) from pmnam where ISNUMERIC(codeno)=1 AND codeno not like '%[^-0-9.]%'");
                    long value = 0;
                    long.TryParse(codeno, out value);
                    sClientCode = Convert.ToString(value + 1);
                }
                int SeqNo = 1;
                sAddCode = "Insert";
                Name = PartyData.Rows[irow]["NAME"].ToString().Trim();
                gender = PartyData.Rows[irow]["sex"].ToString().Trim();
                Father = PartyData.Rows[irow]["father"].ToString().Trim();
                Dob = "";
                if (PartyData.Rows[irow]["Date_Birth"].ToString() != "" && PartyData.Rows[irow]["Date_Birth"].ToString().Length > 10 && Convert.ToDateTime(PartyData.Rows[irow]["Date_Birth"]) > Convert.ToDateTime("1/1/1900"))
                {
                    Dob = PartyData.Rows[irow]["Date_Birth"].ToString().Trim();
                }
                Add1 = Add1;
                Add2 = Add2;
                City = City;
                EMAIL_ID = PartyData.Rows[irow]["emailid"].ToString().Trim();
                Pin = Pin;
                PhoneNo = PartyData.Rows[irow]["O_TEL"].ToString().Trim();
                TAN = PartyData.Rows[irow]["TAN"].ToString().Trim();
                if (isValidPAN(PartyData.Rows[irow]["PAN"].ToString().Trim()))
                {
                    PAN = PartyData.Rows[irow]["PAN"].ToString().Trim();
                }
                TaxResStatus = CmnTDS.getStatus(drpDwnlist);
                if (TaxResStatus == "")
                    TaxResStatus = "01";
                #region duplicate check for PAN
                // The PAN here is empty whenever isValidPAN rejected the source value, and the
                // lookup is made with that empty string.
                string pmnamcodeno = IsClientPanExist(PAN.Trim());
                if (sClientCode.Trim() != "" 
                    && sClientCode != "-1" 
                    && pmnamcodeno == "")
                {
                    // A status outside the three lists falls back to the individual form.
                    if (TaxResStatus == "01")
                    {
                        clientid = objClientCreation.SaveClientDetailsIndivdual(sAddCode, sClientCode, 1, gender.Trim(), TaxResStatus.ToString().Trim(), "", Dob.Trim(), "", Name.Trim(),
                    "", "", "", Father.Trim(), "", "", "", "", "", "", "", "", "", "", "", PAN, TAN, "", "", "", "", "", "", "", "", "", "", "", "", "");
                    }
                    else if (TaxResStatus == "03" || TaxResStatus == "05" || TaxResStatus == "10" || TaxResStatus == "09" || TaxResStatus == "16")
                    {
                        clientid = objClientCreation.SaveClientDetailsHUF(sAddCode, sClientCode, 1, TaxResStatus.ToString().Trim(), "", Dob.Trim(), Name.Trim(),
                            "", "", "", "", PAN, TAN, "", "", "", "", "", "", "", "");
                    }
                    else if (TaxResStatus == "07" || TaxResStatus == "08" || TaxResStatus == "12" || TaxResStatus == "13" || TaxResStatus == "14")
                    {
                        clientid = objClientCreation.SaveClientDetailsCompany(sAddCode, sClientCode, 1, TaxResStatus.ToString().Trim(), "", Dob.Trim(), Name.Trim(),
                    "", "", "", "", PAN, TAN, "", "", "", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", "");
                    }
                    else
                    {
                        clientid = objClientCreation.SaveClientDetailsIndivdual(sAddCode, sClientCode, 1, gender.Trim(), TaxResStatus.ToString().Trim(), "", Dob.Trim(), "", Name.Trim(),
                    "", "", "", Father.Trim(), "", "", "", "", "", "", "", "", "", "", "", PAN, TAN, "", "", "", "", "", "", "", "", "", "", "", "", "");
                    }
                }
                else
                {
                    // This is reached for a PAN match, or for a blank or "-1" code with no match.
                    // In the second case the unmatched code itself becomes the client id.
                    if (pmnamcodeno == "")
                    {
                        pmnamcodeno = sClientCode;
                        clientid = sClientCode;
                    }
                    else
                    {
                        sClientCode = pmnamcodeno;
                        sClientCode = pmnamcodeno;
                        clientid = pmnamcodeno;
                    }
                    try
                    {
                        // An empty or unparseable Dob throws here and is reset to empty in the
                        // catch. Valid dates are reformatted, for example to "5-Aug-1980".
                        DateTime dtDob = System.Convert.ToDateTime(Dob);
                        Dob = dtDob.ToString("d-MMM-yyyy");
                    }
                    catch
                    {
                        Dob = "";
                    }
                    //condition for update Permanent information
                    CmnTDS.UpdateParmanentInformation(pmnamcodeno, "", Name.Trim(), "", "", Name, "", "", Father.Trim(), "", "", "", "", "", "", "", "", gender, Dob.Trim(), "", "", "", PAN, TAN, "", "", "", Name, "", "", "", "", "", "", "", "", Father, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "TAX");
                }
                #endregion
                objClientCreation.SaveClientAddress(sAddCode, clientid, SeqNo, 2, "", "", "", Add1, Add2, "", City, "",
                    "", Pin, State, PhoneNo, "", "", sStdCode.Trim(), EMAIL_ID, "", "", "", "", "", "", "", "", "");

                // Unlike ImportTaxBaseV2, losses are copied for every imported party here, with no
                // format check.
                DataTable dtlossdata = impTaxBase.GetLosses(PartyData.Rows[irow]["IdName"].ToString(), AssessmentYear);

                impTaxBase.InsertLossDetail(dtlossdata, clientid, Convert.ToInt32(AssessmentYear.ToString().Trim().Substring(0, 4)) + 1);
                irow = RowNo;
                #endregion
            }
        }

        if (ChkTrans.Checked)
        {
            // Runs the same cleanup sequence as ImportTaxBaseV2, starting with pmnam and then
            // removing child rows whose CodeNo is gone.
            int ayear = Convert.ToInt32(AssessmentYear.ToString().Trim().Substring(0, 4)) + 1;
            impTaxBase.UpdateData("delete from calrimex..pmnam where ID not in(select max(ID) from  calrimex..pmnam group by name,paccno)", ayear);
            impTaxBase.UpdateData("delete from calrimex..pmadd where CodeNo not in(select CodeNo from  calrimex..Pmnam)", ayear);
            impTaxBase.UpdateData("delete from calrimex..pmbnk where CodeNo not in(select CodeNo from  calrimex..Pmnam)", ayear);
            impTaxBase.UpdateData("delete from TblLoss where CodeNo not in(select CodeNo from  calrimex..Pmnam)", ayear);
            impTaxBase.UpdateData("delete from TblBP where CodeNo not in(select CodeNo from  calrimex..Pmnam)", ayear);
            impTaxBase.UpdateData("delete from TBLLC where CodeNo not in(select CodeNo from  calrimex..Pmnam)", ayear);
            impTaxBase.UpdateData("delete from TBLLC where CodeNo not in(select CodeNo from  calrimex..Pmnam)", ayear);
        }
    }

    /// <summary>
    /// Retrieving the Masters data from Kit Ret Software Access Tables.
    /// </summary>
    private void ImportSpectrumTax()
    {
        // Progress lines go to a text file mapped from the page's folder: one at the start, one
        // before the loop, one per grid row and one per imported party.
        WriteLog(Server.MapPath("KitretImp.txt"), "Start Kitret Imported");
        string StrParties = "";
        CalriMex.Function.Function objcom = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation objClientCreation = new CalriMex.ClientCreation.ClientCreation();

        string clientid = "";
        impSpectrumTax = new ImportKDKTaxData(sFolderPath);
        WriteLog(Server.MapPath("KitretImp.txt"), "Before Loop");
        for (int irow = 0; irow < GridView1.Rows.Count; irow++)
        {
            WriteLog(Server.MapPath("KitretImp.txt"), "Loop No." + irow.ToString());
            // The client id is cleared for every row, so a skipped row cannot pass the previous
            // party's id on.
            clientid = "";
            CheckBox chkPar = (CheckBox)GridView1.Rows[irow].Cells[0].Controls[1];
            TextBox TxtClientCode = (TextBox)GridView1.Rows[irow].Cells[1].Controls[1];
            DropDownList drpDwnlist = (DropDownList)GridView1.Rows[irow].Cells[5].FindControl("DrpDwnStatusLst");
            // A non-empty value in this hidden field marks the row as an existing client to update
            // instead of insert.
            HiddenField hdnClientCode4Pan = (HiddenField)GridView1.Rows[irow].FindControl("HdnCode4Pan");
            // A non-blank entry in this box replaces the password stored in the source record when
            // tax login details are saved.
            var txtPassword = (TextBox)GridView1.Rows[irow].FindControl("txtPassword");

            if (chkPar.Checked)
            {
                Label LblName = (Label)GridView1.Rows[irow].Cells[0].Controls[3];
                StrParties = StrParties + LblName.Text;
                // The party row is read into clients, a single DataRow, so this method needs no
                // index trick on the loop counter.
                DataSet dsPartyData = impSpectrumTax.GetPartyData(LblName.Text);
                //add dataset length condition... This case for if no details in access of particular client then it will gate error index out of range...
                DataRow clients = null;
                if (dsPartyData.Tables.Count > 0 && dsPartyData.Tables[0].Rows.Count > 0)
                {
                    clients = dsPartyData.Tables[0].Rows[0];
                }
                // Parties with no source row are skipped, and nothing is saved for them.
                if (clients == null)
                    continue;



                string TaxResStatus = string.Empty;

                #region Import Masters
                TaxResStatus = CmnTDS.getStatus(drpDwnlist);
                if (TaxResStatus == "")
                    TaxResStatus = "01";

                string sAddCode = "Insert";
                // The code is taken from the grid as typed. Unlike the other import methods, no
                // code is generated here.
                string sClientCode = TxtClientCode.Text;
                //if code existed or client not exit in pan + create client fresh --> create client else get code from exising             
                if (hdnClientCode4Pan.Value != ""
                    || !IsClientExist(sClientCode))
                {
                    // This block is reached when the row carries a PAN-matched code or when
                    // IsClientExist rejects the typed code. A typed code that already exists, with
                    // an empty hidden field, skips the party entirely.
                    string Title = clients["cTitle"].ToString();
                    string Name = clients["cName"].ToString().Trim();
                    string MidName = clients["cMidName"].ToString().Trim();
                    string LastName = clients["cLastName"].ToString().Trim();
                    string Father = clients["cFather"].ToString();
                    string SignPerson = clients["cSignPerson"].ToString();
                    string sMarital = clients["cMaritalStat"].ToString();
                    string Dob = clients["dDob"].ToString();
                    string Resident = clients["cResiStatus"].ToString();
                    // Only "01", "02" and "03" are mapped, to "Y", "N" and "O". Any other value is
                    // passed on unchanged.
                    switch (Resident)
                    {
                        case "01":
                            Resident = "Y";
                            break;
                        case "02":
                            Resident = "N";
                            break;
                        case "03":
                            Resident = "O";
                            break;
                        default:
                            break;
                    }
                    string stringCompanyName = clients["cOfficeName"].ToString();
                    string Add1 = clients["cHouseno"].ToString();
                    string Add2 = clients["cHousename"].ToString();
                    string Add3 = clients["cStreet"].ToString();
                    string cName = clients["cArea"].ToString();
                    string City = clients["cCity"].ToString();
                    int state = objcom.GetStateCodeByName(clients["cState"].ToString());
                    string Pin = clients["cPin"].ToString().Trim();
                    var AadharCardNo = clients["cAadharNo"].ToString().Trim();

                    // The residential columns replace the whole address, including state and pin,
                    // only when every office part is blank. This differs from the TaxBase methods,
                    // which choose office or residence per field.
                    string tmp_Add1 = (Add1.Trim() + Add2.Trim() + Add3.Trim() + cName.Trim() + City.Trim());
                    if (tmp_Add1 == "")
                    {
                        Add1 = clients["cHousenoR"].ToString();
                        Add2 = clients["cHousenameR"].ToString();
                        Add3 = clients["cStreetR"].ToString();
                        cName = clients["cAreaR"].ToString();
                        City = clients["cCityR"].ToString();
                        state = objcom.GetStateCodeByName(clients["cStateR"].ToString());
                        Pin = clients["cPinR"].ToString().Trim();
                    }

                    string PhoneNo = clients["cPhone"].ToString();
                    string STDCode = clients["cStdCode"].ToString();
                    string mobileNo = clients["cMobile"].ToString();
                    string Fax = clients["cFax"].ToString();
                    string EMAIL_ID = clients["cEmail"].ToString().Trim();
                    int SeqNo = 1;
                    string PAN = "";
                    // An invalid PAN is not stored on the client. The raw cPAN text is still used
                    // as the login user name further down.
                    if (isValidPAN(clients["cPAN"].ToString()))
                    {
                        PAN = clients["cPAN"].ToString().Trim();
                    }

                    // A failed parse leaves DateTime.MinValue, which is not after 1900, so Dob
                    // becomes empty. Valid dates come out like "05-Aug-1980".
                    DateTime dateofbirth; DateTime.TryParse(Dob, out dateofbirth);
                    if (dateofbirth > Convert.ToDateTime("01/01/1900")) { Dob = dateofbirth.ToString("dd-MMM-yyyy"); }
                    else { Dob = ""; }

                    var gender = clients["cSex"].ToString();

                    // The match ignores case, so "Male" and "MALE" both give "M". Any value other
                    // than male or female is stored as empty.
                    if (gender.ToUpper() == "MALE")
                    {
                        gender = "M";
                    }
                    else if (gender.ToUpper() == "FEMALE")
                    {
                        gender = "F";
                    }
                    else
                    {
                        gender = "";
                    }
                    WriteLog(Server.MapPath("KitretImp.txt"), LblName.Text + " Imported");
                    // The registration value is set on the shared ClientCreation object before
                    // this party's save calls, replacing the previous party's value.
                    objClientCreation.servicetaxregino = clients["cRegist"].ToString();

                    // Update pan code on PMNAM if Existing pan code is different.                    
                    if (ChkUpdatePmNam.Checked && hdnClientCode4Pan.Value == ""
                        && PAN.Trim() != "" && rdBtnTanPan.SelectedValue == "1")
                    {
                        // Looking up the client by PAN fills the hidden field, which turns the
                        // save below into an update of that client. If the lookup gives an empty
                        // string, a new client is still created.
                        hdnClientCode4Pan.Value = CmnTDS.GetClientCodeByPan(PAN);
                    }

                    var userNameForTaxLogin = clients["cPAN"].ToString();
                    // The typed password wins when it is non-blank. Otherwise the password stored
                    // in the source record is used.
                    var taxPassword = txtPassword.Text.Trim() == "" ? clients["cPass"].ToString() : txtPassword.Text;
                    // The Aadhaar number is set on ClientCreation for the insert path and, at the
                    // update step, on CmnTDS for the update path.
                    objClientCreation.AadharCardNo = AadharCardNo;
                    // An empty hidden code means insert: the status picks the individual, HUF or
                    // company form the same way as in the TaxBase methods, with "11" added to the
                    // company list.
                    if (hdnClientCode4Pan.Value.Trim() == "")
                    {
                        if (TaxResStatus == "01")
                        {
                            clientid = objClientCreation.SaveClientDetailsIndivdual
                                (sAddCode, sClientCode, 1, gender, TaxResStatus.ToString().Trim(), Resident, Dob, "", Name, MidName, LastName
                                , "", Father, "", "", "", "", "", "", "", stringCompanyName
                                , "", Title, "", PAN, "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                        }
                        else if (TaxResStatus == "03" || TaxResStatus == "05" || TaxResStatus == "10" || TaxResStatus == "09" || TaxResStatus == "16")
                        {
                            clientid = objClientCreation.SaveClientDetailsHUF
                                (sAddCode, sClientCode, 1, TaxResStatus.ToString().Trim(), Resident, Dob, Name
                                , "", "", "", Title, PAN, "", "", "", "", "", SignPerson, Father
                                , "", "");
                        }
                        else if (TaxResStatus == "07" || TaxResStatus == "08" || TaxResStatus == "11" || TaxResStatus == "12" || TaxResStatus == "13" || TaxResStatus == "14")
                        {
                            clientid = objClientCreation.SaveClientDetailsCompany
                                (sAddCode, sClientCode, 1, TaxResStatus.ToString().Trim(), Resident, Dob, Name.Trim(),
                                "", stringCompanyName, Title, "", PAN, "", "", "", "", "", SignPerson, Father,
                                "", "", "", "", "", "", "", 0, "", "", "", "");
                        }
                        else
                        {
                            clientid = objClientCreation.SaveClientDetailsIndivdual
                                (sAddCode, sClientCode, 1, gender, TaxResStatus.ToString().Trim(), Resident, Dob, "", Name, MidName, LastName
                                , "", Father, "", "", "", "", "", "", "", stringCompanyName
                                , "", Title, "", PAN, "", "", "", "", "", "", "", "", "", "", "", "", "", "");
                        }
                    }
                    else
                    {

                        // The existing client's code becomes the id that the address and the login
                        // details are saved under.
                        clientid = hdnClientCode4Pan.Value;
                        CmnTDS.AadharCardNo = AadharCardNo;
                        // With ChkUpdateNameInBussNm ticked, the first-name argument goes in
                        // blank. The full name is built after Name is cleared, so "Ravi", "K" and
                        // "Shah" give " K Shah".
                        if (ChkUpdateNameInBussNm.Checked) { Name = ""; }
                        CmnTDS.UpdateParmanentInformation(hdnClientCode4Pan.Value, Title, Name.Trim(), MidName.Trim(), LastName.Trim(),
                            Name + " " + MidName + " " + LastName, Father, "", Father, "", "", "", "", "", "", "", "", gender, Dob,
                            "", "", "", PAN, "", "", "", "", stringCompanyName,
                            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                            "", "", "", "", "", "", "", "",
                            "ALL");
                    }

                    // The address is saved after either branch, including the mobile, fax and STD
                    // code columns that the TaxBase methods do not pass.
                    objClientCreation.SaveClientAddress(sAddCode, clientid, SeqNo, 2, Add1, "", Add2, Add3, cName, "", City, "", "", Pin, state, PhoneNo, "", mobileNo, Fax, EMAIL_ID, "", "", STDCode, "", "", "", "", "", "");

                    // Login details are stored when either the user name or the password is
                    // non-blank, together with the Dob already formatted above.
                    if (userNameForTaxLogin.Trim() != "" || taxPassword.Trim() != "")
                        CmnTDS.SaveTaxUserIdBelvanex(clientid, userNameForTaxLogin, taxPassword, Dob);
                }

                #endregion
            }
        }
    }
}
