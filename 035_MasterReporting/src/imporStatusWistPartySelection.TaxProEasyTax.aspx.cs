/*
 * Imports the parties picked in GridView1 from external tax data into client records. Each import
 * method walks the grid's rows and handles a row only when its checkbox is ticked and its status
 * list has a choice other than the first. For such a row it fetches the party by the hidden party
 * code, maps the columns to name, birth date, address and identifiers, and writes them through
 * ClientCreation and CmnTDS. ImportTaxProTaxData chooses its fetch call and column names by
 * impType, can update a client found by PAN or TAN instead of creating one, and for the TDS type
 * also imports deductees and employees. ImportEasyTaxTAXData maps a fixed column set and uses
 * SetAddress to pick residential or office address pieces.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CompAndSync;
using CalriMex.Function;

public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page
{
    /// <summary>
    /// Builds one client per selected grid row. impType decides which fetch method runs and which
    /// column names are read, so the source must return the columns named for that type. A matching
    /// client found by PAN or TAN in the hidden field is updated rather than inserted.
    /// </summary>
    private void ImportTaxProTaxData()
    {
        string completed = "";
        CalriMex.Function.Function fun = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation cl = new CalriMex.ClientCreation.ClientCreation();
        string sNewCode = "";

        // A new reader is built on every call from the page's sFolderPath, so that value must be
        // set before this runs.
        ImpTaxProTaxData = new ImportSoftwareData.ImportTaxProTaxData(sFolderPath);
        if (System.IO.File.Exists(MapPath("Instance.txt")))
        {
            // Every line of Instance.txt, read from the page's folder, is handed over as the SQL
            // instance list. When the file is absent the reader keeps its own setting.
            ImpTaxProTaxData.SqlInstanceName = System.IO.File.ReadAllLines(MapPath("Instance.txt"));
        }
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            sNewCode = "";
            // The controls are found by fixed cell and child positions, so changing the item
            // template's layout breaks these casts.
            System.Web.UI.WebControls.CheckBox ChkSelect = (System.Web.UI.WebControls.CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            System.Web.UI.WebControls.TextBox TxtClientCode = (System.Web.UI.WebControls.TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatus = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnPCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");
            HiddenField HdnCode4Pan = (HiddenField)GridView1.Rows[i].FindControl("HdnCode4Pan");

            // A ticked row whose status list is still on its first entry is skipped, so the status
            // chosen later is always a real selection.
            if (ChkSelect.Checked == true && DrpDwnStatus.SelectedIndex != 0)
            {
                System.Web.UI.WebControls.Label labelControl = (System.Web.UI.WebControls.Label)GridView1.Rows[i].Cells[0].Controls[3];
                completed = completed + labelControl.Text;
                
                System.Data.DataRow drCust = null;
                DataSet ds;
                if (impType == "TaxProITSQL")
                {
                    // The "TaxProITSQL" and "TaxProTDSSQL" types each have their own fetch call.
                    // Any other impType value falls through to GetPartyData.
                    ds = ImpTaxProTaxData.GetPartyDataSQL(HdnPCode.Value);
                }
                else if (impType == "TaxProTDSSQL")
                {
                    ds = ImpTaxProTaxData.GetPartyDataTDSSQL(HdnPCode.Value);
                }
                else
                {
                    ds = ImpTaxProTaxData.GetPartyData(HdnPCode.Value);
                }
                // Only the first returned row is used. A party with no rows is passed over
                // silently.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    drCust = ds.Tables[0].Rows[0];


                    string AutoCode = "Insert";
                    string strClientCode = TxtClientCode.Text;
                    // A code typed in the grid that already exists stops the row, unless the
                    // hidden field already holds a client code. In that case the later branch
                    // updates that client instead.
                    if (HdnCode4Pan.Value == "" && IsClientExist(strClientCode))
                    {
                        continue;
                    }

                    string strStatus = CmnTDS.getStatus(DrpDwnStatus);
                    string sPref = drCust["Name_Prefix"].ToString();
                    string sTitle = drCust["FirstName"].ToString().Trim();
                    string sTitle1 = drCust["MiddleName"].ToString().Trim();
                    string sTitle2 = drCust["LastName"].ToString().Trim();
                    string sTitle3 = drCust[impType == "TaxProITSQL" ? "FatherName" : "Father_Name"].ToString().Trim();
                    // With no first name, the display name falls back to middle plus last, or last
                    // alone. For example, first "", middle "B" and last "C" gives "B C", while a
                    // blank middle gives "C".
                    if (sTitle.Trim() == "")
                    {
                        sTitle = sTitle1.Trim() != "" ? (sTitle1 + " " + sTitle2) : sTitle2;
                    }

                    string sName = drCust["FirstName"].ToString().Trim() + " " + drCust["MiddleName"].ToString().Trim() + " " + drCust["LastName"].ToString().Trim();
                    // The "TaxProITSQL" type names its columns differently from the other types,
                    // so each mapping below picks its column by impType.
                    string sBirth = drCust[impType == "TaxProITSQL" ? "DOB" : "Date_of_Birth"].ToString().Trim();

                    if (sBirth.Trim() != "")
                    {
                        try
                        {
                            // The text is first parsed with the current culture. A date before 1
                            // Jan 1900 is blanked, and any later date is rewritten as dd-MMM-yyyy.
                            if (Convert.ToDateTime("01/01/1900") > Convert.ToDateTime(sBirth))
                            {
                                sBirth = "";
                            }
                            else
                            {
                                DateTime date1 = Convert.ToDateTime(sBirth);
                                sBirth = date1.ToString("dd-MMM-yyyy");
                            }
                        }
                        catch
                        {
                            try
                            {
                                // The fallback reads the text as month/day/year split on '/'. For
                                // example, "12/25/1980" gives 25 Dec 1980, written "25-Dec-1980".
                                // Text without three numeric parts lands in the inner catch and is
                                // blanked.
                                DateTime YDate = new DateTime(Convert.ToInt32(sBirth.Split('/')[2]), Convert.ToInt32(sBirth.Split('/')[0]), Convert.ToInt32(sBirth.Split('/')[1]));
                                if (Convert.ToDateTime("01/01/1900") > YDate)
                                {
                                    sBirth = "";
                                }
                                else
                                {
                                    sBirth = YDate.ToString("dd-MMM-yyyy");
                                }
                            }
                            catch
                            {
                                sBirth = "";
                            }
                        }
                    }

                    string Area = "";
                    string sGroup = drCust[impType == "TaxProITSQL" ? "OfficeName" : "Office_Name"].ToString().Trim();
                    // Only the "TaxProITSQL" type has separate flat and premises columns. For the
                    // other types the flat is blank and the display name fills the premises slot.
                    string sFlat = impType == "TaxProITSQL" ? drCust["PAFlat"].ToString() : "";
                    string sPremises = impType == "TaxProITSQL" ? drCust["PAPremises"].ToString() : sTitle;
                    string sRoad = drCust[impType == "TaxProITSQL" ? "PARoad" : "Address1"].ToString().Trim();
                    string sArea = drCust[impType == "TaxProITSQL" ? "PAArea" : "Address2"].ToString().Trim();
                    string sTown = drCust[impType == "TaxProITSQL" ? "PATown" : "City"].ToString().Trim();
                    string sDist = impType == "TaxProITSQL" ? drCust["PADistrict"].ToString().Trim() : "";
                    Function fn = new Function();
                    // The state name from the source is turned into the numeric code that
                    // SaveClientAddress expects.
                    int sState = fn.GetStateCodeByName(drCust[impType == "TaxProITSQL" ? "PaState" : "State"].ToString());
                    string sTAN = drCust["TAN"].ToString();
                    string sPin = drCust[impType == "TaxProITSQL" ? "PaPIN" : "PIN"].ToString();
                    string sFax = "";
                    string sPhone = drCust[impType == "TaxProITSQL" ? "PaPhone" : "Phone"].ToString();
                    string sSTD = drCust[impType == "TaxProITSQL" ? "PaSTDCode" : "STDCode"].ToString();
                    string sMobile = drCust[impType == "TaxProITSQL" ? "PaMobileNo" : "MobileNo"].ToString();
                    string sWeb = "";
                    string sMail = drCust[impType == "TaxProITSQL" ? "eFileMail" : "eMail"].ToString().Trim();
                    int sBillType = 1;
                    string sPAN = drCust["PAN"].ToString().Trim();
                    string sSex = "";
                    // A Sex value of "0" maps to "M" and "1" maps to "F". Any other value leaves
                    // it empty.
                    if (drCust["Sex"].ToString().Trim() == "0")
                    {
                        sSex = "M";
                    }
                    if (drCust["Sex"].ToString().Trim() == "1")
                    {
                        sSex = "F";
                    }



                    // When the update option is ticked and no client code is known yet, an
                    // existing client is looked up by PAN if rdBtnTanPan is "1", or by TAN if it
                    // is "2". The result is stored in the hidden field so that the branch below
                    // sees it.
                    if (ChkUpdatePmNam.Checked == true)
                    {
                        if (HdnCode4Pan.Value == "" && sPAN.Trim() != "" && rdBtnTanPan.SelectedValue == "1")
                        {
                            HdnCode4Pan.Value = CmnTDS.GetClientCodeByPan(sPAN);
                        }
                        if (HdnCode4Pan.Value == "" && sTAN.ToString().Trim() != "" && rdBtnTanPan.SelectedValue == "2")
                        {
                            HdnCode4Pan.Value = CmnTDS.GetClientCodeByTan(sTAN);
                        }

                    }

                    // An empty code means a new client is inserted, and the save method is chosen
                    // by status code. The third argument is 1 for the "TaxProITSQL" type and 2
                    // otherwise.
                    if (HdnCode4Pan.Value.Trim() == "")
                    {
                        if (strStatus == "01")
                        {
                            sNewCode = cl.SaveClientDetailsIndivdual(AutoCode, strClientCode, impType == "TaxProITSQL" ? 1 : 2, sSex, strStatus.ToString().Trim(), Area, sBirth, "", sTitle, sTitle1, sTitle2, sPref, sTitle3, "", "", "", "", "", "", "", sGroup, "", sPref, "", sPAN, sTAN, "", "", "", "", sName, sTitle3, "", "", "", "", "", "", "");
                        }
                        else if (strStatus == "03" || strStatus == "05" || strStatus == "10" || strStatus == "09" || strStatus == "16")
                        {
                            sNewCode = cl.SaveClientDetailsHUF(AutoCode, strClientCode, impType == "TaxProITSQL" ? 1 : 2, strStatus.ToString().Trim(), Area, sBirth, sTitle, "", "", "", sPref, sPAN, sTAN, "", "", "", "", sName, sTitle3, "", "");
                        }
                        else if (strStatus == "07" || strStatus == "08" || strStatus == "11" || strStatus == "12" || strStatus == "13" || strStatus == "14")
                        {

                            sNewCode = cl.SaveClientDetailsCompany(AutoCode, strClientCode, impType == "TaxProITSQL" ? 1 : 2, strStatus.ToString().Trim(), Area, sBirth, sTitle.Trim(), "", sGroup, sPref, "", sPAN, sTAN, "", "", "", "", sName, sTitle3, "", "", "", "", "", "", "", 0, "", "", "", "");
                        }
                        else
                        {
                            // Any status not listed above is saved through the individual path
                            // with its status forced to "01".
                            sNewCode = cl.SaveClientDetailsIndivdual(AutoCode, strClientCode, impType == "TaxProITSQL" ? 1 : 2, sSex, "01", Area, sBirth, "", sTitle, sTitle1, sTitle2, sPref, sTitle3, "", "", "", "", "", "", "", sGroup, "", sPref, "", sPAN, sTAN, "", "", "", "", sName, sTitle3, "", "", "", "", "", "", "");
                        }
                    }
                    else
                    {
                        // The found code is reused and the existing client's permanent details are
                        // overwritten. The last argument is "TDS" for the "TaxProITSQL" type and
                        // "TAX" otherwise.
                        sNewCode = HdnCode4Pan.Value;
                        CmnTDS.UpdateParmanentInformation(sNewCode, "", sTitle, sTitle1, sTitle2, CmnTDS.ConcatenateString(new string[] { sTitle, sTitle1, sTitle2 }), "", "", sTitle3, "", "", "", "", "", "", "", "", "", sBirth, "", "", "", sPAN, sTAN, sFax, "", "", sGroup, "", "", "", "", "", "", "", sName, sTitle3, "", sSex, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", impType == "TaxProITSQL" ? "TDS" : "TAX");
                    }

                    // The address and the later saves run for both inserted and updated clients,
                    // keyed by sNewCode.
                    cl.SaveClientAddress(AutoCode, sNewCode, sBillType, 2, "", sPremises, sFlat, sRoad, sArea, "", sTown, "", "", sPin, sState, sPhone, "", sMobile, sWeb, sMail, "", "", sSTD, "", "", "", "", "", "");
                    // Bank details are written only when the source row has a non-blank bank name.
                    if (drCust["Bank_Name"].ToString().Trim() != "")
                    {
                        cl.SaveBankDetail(sNewCode, drCust["Bank_Name"].ToString(), drCust["Branch_Address"].ToString(), drCust["Account_Number"].ToString(), false, drCust["Account_Type"].ToString(), drCust["MICR_Code"].ToString(), "", "", "", drCust["IFSCCode"].ToString());
                    }
                    CmnTDS.SaveTaxUserIdBelvanex(sNewCode, sPAN, drCust[impType == "TaxProITSQL" ? "eFileBelvanex" : "ITEfilingPassword"].ToString(), sBirth);

                    if (impType == "TaxProTDSSQL")
                    {
                        // Both filtered passes below share one DefaultView. Changing RowFilter
                        // re-evaluates dv.Count, so each loop sees only its own form rows.
                        DataTable dt = ImpTaxProTaxData.getDeducteeListTDS(HdnPCode.Value);
                        DataView dv = dt.DefaultView;
                        // The number becomes the year text passed to ImportDeductee. 2016 yields
                        // "2016-2017" for every imported deductee.
                        int length = 2016;
                        try
                        {
                            dv.RowFilter = "FormNo<>'24Q'";

                            for (int k = 0; k < dv.Count; k++)
                            {
                                // Each deductee has its own try, so a row that fails is dropped
                                // and the loop goes on. The outer catch covers a filter that
                                // cannot be applied.
                                try
                                {
                                    CmnTDS.ImportDeductee(sNewCode, dv[k]["FormNo"].ToString(), dv[k]["DeducteeName"].ToString(), "", 0, 0, dv[k]["Pan"].ToString(), Convert.ToInt32(CmnTDS.getStatus(dv[k]["Pan"].ToString(), "")), length.ToString() + "-" + (length + 1).ToString());
                                }
                                catch
                                {
                                }
                            }
                            // Rows of form 24Q become employees of the client rather than
                            // deductees.
                            dv.RowFilter = "FormNo='24Q'";
                            for (int k = 0; k < dv.Count; k++)
                            {
                                try
                                {
                                    CmnTDS.CreateEmployee(sNewCode, dv[k]["DeducteeName"].ToString(), "", "", "", "", "", "", "", "", "", dv[k]["Pan"].ToString(), "", "", "", true, "", "", "", "", "", "", "", "", 0, 0, "", "", "", "", "", "", "", "", "", "", false, false, true, "", "", false);
                                }
                                catch
                                {
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }

        }
    }

    /// <summary>
    /// Works like the other import but reads one fixed column set. It has no PAN/TAN lookup or
    /// update path, and it always writes bank details.
    /// </summary>
    private void ImportEasyTaxTAXData()
    {
        string completed = "";
        CalriMex.Function.Function fun = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation cl = new CalriMex.ClientCreation.ClientCreation();
        string sNewCode = "";

        ImpEasyTaxTAXData = new ImportSoftwareData.ImportEasyTax(sFolderPath);
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            sNewCode = "";
            System.Web.UI.WebControls.CheckBox ChkSelect = (System.Web.UI.WebControls.CheckBox)GridView1.Rows[i].Cells[0].Controls[1];
            System.Web.UI.WebControls.TextBox TxtClientCode = (System.Web.UI.WebControls.TextBox)GridView1.Rows[i].Cells[1].Controls[1];
            DropDownList DrpDwnStatus = (DropDownList)GridView1.Rows[i].Cells[5].FindControl("DrpDwnStatusLst");
            HiddenField HdnPCode = (HiddenField)GridView1.Rows[i].Cells[5].FindControl("HdnPCode");

            if (ChkSelect.Checked == true && DrpDwnStatus.SelectedIndex != 0)
            {
                System.Web.UI.WebControls.Label labelControl = (System.Web.UI.WebControls.Label)GridView1.Rows[i].Cells[0].Controls[3];
                completed = completed + labelControl.Text;

                System.Data.DataRow drCust = null;
                DataSet ds = ImpEasyTaxTAXData.GetPartyData(HdnPCode.Value);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    drCust = ds.Tables[0].Rows[0];

                    string AutoCode = "Insert";
                    string strClientCode = TxtClientCode.Text;
                    // An existing client code always skips the row here, because this method has
                    // no update path.
                    if (IsClientExist(strClientCode))
                    {
                        continue;
                    }

                    string strStatus = CmnTDS.getStatus(DrpDwnStatus);
                    string sPref = drCust["Title"].ToString();
                    string sTitle = drCust["Name"].ToString().Trim();
                    string sTitle2 = drCust["vfather"].ToString().Trim();
                    string sPAN = drCust["pan"].ToString().Trim();
                    string sBirth = drCust["dob"].ToString().Trim();
                    // Dates before 1 Jan 1900 and unparseable text are blanked. Later dates keep
                    // their source text unchanged.
                    if (sBirth.Trim() != "")
                    {
                        if (IsUnusableDate(sBirth))
                        {
                            sBirth = "";
                        }
                    }
                    string sSex = drCust["Sex"].ToString().Trim();
                    string Area = drCust["des"].ToString().Trim();
                    Function fn = new Function();
                    int sState = fn.GetStateCodeByName(drCust["rstate"].ToString());
                    // The same status codes as the other import choose between the individual, HUF
                    // and company save calls, with the third argument fixed at 1.
                    if (strStatus == "01")
                    {
                        sNewCode = cl.SaveClientDetailsIndivdual(AutoCode, strClientCode, 1, sSex, strStatus.ToString().Trim(), "", sBirth, "", sTitle, "", "", sPref, sTitle2, "", "", "", "", "", "", "", Area, "", sPref, "", sPAN, drCust["tan"].ToString(), drCust["Tin"].ToString(), drCust["cstno"].ToString(), "", "", drCust["vname"].ToString(), drCust["vfather"].ToString(), drCust["vcap"].ToString(), "", "", "", "", "", "");
                    }
                    else if (strStatus == "03" || strStatus == "05" || strStatus == "10" || strStatus == "09" || strStatus == "16")
                    {
                        sNewCode = cl.SaveClientDetailsHUF(AutoCode, strClientCode, 1, strStatus.ToString().Trim(), "", sBirth, sTitle, "", Area, "", sPref, sPAN, drCust["tan"].ToString(), drCust["Tin"].ToString(), drCust["cstno"].ToString(), "", "", drCust["vname"].ToString(), drCust["vfather"].ToString(), drCust["vcap"].ToString(), "");
                    }
                    else if (strStatus == "07" || strStatus == "08" || strStatus == "11" || strStatus == "12" || strStatus == "13" || strStatus == "14")
                    {
                        sNewCode = cl.SaveClientDetailsCompany(AutoCode, strClientCode, 1, strStatus.ToString().Trim(), "", sBirth, sTitle.Trim(), "", Area, sPref, "", sPAN, drCust["tan"].ToString(), drCust["Tin"].ToString(), drCust["cstno"].ToString(), "", "", drCust["vname"].ToString(), drCust["vfather"].ToString(), drCust["vcap"].ToString(), "", "", "", "", "", "", 0, "", "", "", "");
                    }
                    // The residential pieces start with an empty slot and the office pieces do
                    // not. SetAddress keeps the residential pieces when any of them is non-blank;
                    // otherwise it uses the office pieces, which then land one slot earlier.
                    string[] allRCAdds = SetAddress("~" + drCust["radd1"].ToString() + "~" + drCust["radd2"].ToString() + "~" + drCust["rarea"].ToString() + "~~" + drCust["rcity"].ToString(), drCust["oadd1"].ToString() + "~" + drCust["oadd2"].ToString() + "~" + drCust["oarea"].ToString() + "~~" + drCust["ocity"].ToString());
                    cl.SaveClientAddress(AutoCode, sNewCode, 1, 2, allRCAdds[0], allRCAdds[1], allRCAdds[2], allRCAdds[3], allRCAdds[4], allRCAdds[5], allRCAdds[6], allRCAdds[7], allRCAdds[8], drCust["rpin"].ToString(), sState, drCust["rphone"].ToString(), "", drCust["mobile"].ToString().Trim(), "", drCust["Oemail"].ToString().Trim(), drCust["remail"].ToString(), drCust["website"].ToString(), drCust["rstd"].ToString(), "", "", "", "", "", "");
                    // ECS is treated as enabled for any value other than "N", including a blank
                    // one.
                    cl.SaveBankDetail(sNewCode, drCust["Bnm"].ToString(), drCust["brnm"].ToString(), drCust["acno"].ToString(), drCust["ecs"].ToString().Trim() != "N" ? true : false, drCust["actype"].ToString(), drCust["micrcode"].ToString(), "", drCust["issuby"].ToString(), drCust["crcardno"].ToString());
                }
            }

        }
    }

    /// <summary>
    /// Splits each '~' string into at most nine address slots and returns the pieces of the first
    /// string that has any non-blank text. For example, "~a~b~c~~d" fills slots 0–5 as "", a, b, c,
    /// "", d and leaves slots 6–8 null. An all-blank first string makes the second one fill the
    /// slots instead.
    /// </summary>
    private string[] SetAddress(string AddressString1, string AddressString2)
    {
        string[] Allads = new string[9];
        string[] splitteda = AddressString1.Split('~');
        bool isDataRecoveredFromAddress1 = false;
        for (int i = 0; i < splitteda.Length; i++)
        {
            if (splitteda[i].Trim() != "")
            {
                isDataRecoveredFromAddress1 = true;
                break;
            }
        }
        if (isDataRecoveredFromAddress1 == false)
        {
            splitteda = AddressString2.Split('~');
        }
        // Pieces are copied by position only. More than nine pieces, for example from a '~' inside
        // a field, throws IndexOutOfRangeException.
        for (int l = 0; l < splitteda.Length; l++)
        {
            Allads[l] = splitteda[l];
        }
        return Allads;
    }
}
