/*
 * Code-behind for a form 15CA entry page. On first load it fills the state, country and auditor
 * lists and points the four remittee import buttons at client script with the entry id. When the
 * entry id is above zero, it copies each column of the stored row into the control whose ID
 * matches the column name. A request with ajaxAction=Y saves one field and ends early. The XML
 * import button reads an uploaded Form 15CB file, writes its tag values into the entry's row with
 * one update statement, then reloads the page. The party code and assessment year come from the
 * session values FormsPartyCode and FormsAssYear, which must be set before any of these paths run.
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

public partial class CompuForms_Forms_FORM15CANew : System.Web.UI.Page
{
    /// <summary>
    /// Shared helper that does the list filling, the single-field save and the row lookup for this
    /// page.
    /// </summary>
    private FormsFunctions.FormsGeneral FrmGen = new FormsFunctions.FormsGeneral();
    /// <summary>
    /// Stays "0" when the query string has no EntryID. Later code only loads stored data when the
    /// number parsed from it is above zero.
    /// </summary>
    protected string CvalID = "0";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["EntryID"] != null)
        {
            // Copied into a hidden field because the XML import runs on a postback and reads the
            // entry id back from hdnEntryID rather than from this field.
            CvalID = Request.QueryString["EntryID"].ToString(); hdnEntryID.Value = CvalID;
        }
        if (Request.QueryString["NewEnt"] != null)
            hdnNew.Value = Request.QueryString["NewEnt"].ToString();
        // A field saved as it changes (the page's RunLoad15CANew): the entry's column of that name.
        if (Request.QueryString["ajaxAction"] == "Y")
        {
            // Convert.ToInt32 requires EntryID to be numeric here. With no EntryID the save is
            // made against entry 0.
            FrmGen.SaveFieldForm15CA(true, Session["FormsPartyCode"].ToString(), Convert.ToInt32(CvalID), Request.QueryString["fieldName"], Request.QueryString["fieldValue"]);
            // Response.End stops the rest of the page lifecycle, so the reply body is just "done"
            // and no lists are filled or markup rendered.
            Response.Write("done");
            Response.End();
        }
        if (!IsPostBack)
        {
            // The lists must be filled before GetDataForm15CANew runs, because setting
            // SelectedValue to a value that is not among a list's items throws. The stored choice
            // would then be lost.
            fillStateCombos();
            FillCountryCombos();

            // Each button passes the entry id and a part number from 1 to 4. For entry 25 the
            // first button gets "return ImportRemiteeDetail15CA(25,1);", and the leading return
            // lets a false result from the script cancel the postback.
            BtnImportRecRemit.Attributes.Add("onclick", "return ImportRemiteeDetail15CA(" + CvalID + ",1);");
            BtnImportRecRemitB.Attributes.Add("onclick", "return ImportRemiteeDetail15CA(" + CvalID + ",2);");
            BtnImportRecRemitC.Attributes.Add("onclick", "return ImportRemiteeDetail15CA(" + CvalID + ",3);");
            BtnImportRecRemitD.Attributes.Add("onclick", "return ImportRemiteeDetail15CA(" + CvalID + ",4);");

            CalriMex.CommFunctions.dataConnSQL sqlconn = new CalriMex.CommFunctions.dataConnSQL();
            // The using block disposes the dataset returned by the usp_Mst_AuditorInfo procedure
            // once the list is bound.
            using (System.Data.DataSet ds = sqlconn.FillDataset("usp_Mst_AuditorInfo"))
            {
                DataTable dt = new DataTable();
                dt.Columns.AddRange(new DataColumn[2] { new DataColumn("Name"), new DataColumn("AuditorId") });
                // A leading "Select" row with an empty value, so an entry with no accountant
                // chosen shows no auditor.
                dt.Rows.Add("Select", "");
                foreach (DataRow dtrow in ds.Tables[0].Rows)
                {
                    // The display text joins the firm name with the three signing-name parts in
                    // parentheses. For Name "N", SigningName "F", an empty middle name and last
                    // name "L", the text is "N (F  L)" with two spaces.
                    dt.Rows.Add(dtrow["Name"].ToString() + " (" + dtrow["SigningName"].ToString() + " " + dtrow["SigningMiddleName"].ToString() + " " + dtrow["SigningLastName"].ToString() + ")",
                        dtrow["AuditorId"].ToString());
                }
                CA_Acnt.DataTextField = "Name";
                CA_Acnt.DataValueField = "AuditorId";
                CA_Acnt.DataSource = dt;
                CA_Acnt.DataBind();
            }

            if (Convert.ToInt32(CvalID) > 0)
                GetDataForm15CANew(Convert.ToInt32(CvalID));
            // Runs in the browser after the page loads. It gets the entry id as a number and the
            // party code inside single quotes.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ad", "javascript:RunLoad15CANew(" + CvalID + ",'" + Session["FormsPartyCode"].ToString() + "');", true);

        }
    }

    /// <summary>
    /// Hands five state lists to the helper in one array, so all of them are filled the same way.
    /// </summary>
    private void fillStateCombos()
    {
        DropDownList[] StComboArr = { A_RemitterState, CA_RemitterState, CA_AcntState, BA_RemitterState, DA_RemitterState };
        FrmGen.FillStateCombos(StComboArr);
    }


    /// <summary>
    /// Loads one stored row by entry id and party code, then pushes each column into the control
    /// whose ID equals the column name. Some column values are also copied to hidden fields
    /// according to the row's PartAB value.
    /// </summary>
    protected void GetDataForm15CANew(int EntryID)
    {
        DataRow dr = FrmGen.GetDataForm15CANew(EntryID, Session["FormsPartyCode"].ToString());
        // Only a value of "1" sets the flag. Any other value leaves the hidden field as the markup
        // declared it.
        if (dr["IsImport15CB"].ToString() == "1")
            hdnIsImport15CB.Value = "1";
        string PartAB = dr["PartAB"].ToString();
        // For each column, the control types are tried in this fixed order: TextBox, DropDownList,
        // CheckBox, RadioButtonList, HiddenField. The first assignment that does not throw wins.
        for (int i = 0; i < (dr.Table.Columns.Count); i++)
        {
            string colnm = (dr.Table.Columns[i].ColumnName);
            // If no control has this ID, the cast yields null and setting Text throws. If the
            // control is of another type, the cast throws. Either exception moves on to the next
            // type.
            try
            {
                ((TextBox)Page.FindControl(colnm)).Text = dr[i].ToString();
            }
            catch
            {
                // Setting SelectedValue to a value absent from the list also throws. That leaves
                // the list unchanged and falls through to the later tries, which then fail on the
                // type.
                try
                {
                    ((DropDownList)Page.FindControl(colnm)).SelectedValue = dr[i].ToString();

                    // The four purpose-code columns only set their lists. For the other lists, the
                    // chain below copies at most one value into a hidden field.
                    if (colnm != "A_RemitancePurposeCodeRBI" && colnm != "BA_RemitancePurposeCodeRBI" && colnm != "CB_RemitancePurposeCodeRBI" && colnm != "DA_RemitancePurposeCodeRBI")
                        if (((colnm.ToLower() == "A_RemitanceSubPurposeCodeRBI".ToLower() && PartAB == "PA")
                            || (colnm.ToLower() == "BA_RemitanceSubPurposeCodeRBI".ToLower() && PartAB == "PB")
                            || (colnm.ToLower() == "CB_RemitanceSubPurposeCodeRBI".ToLower() && PartAB == "PC")
                            || (colnm.ToLower() == "DA_RemitanceSubPurposeCodeRBI".ToLower() && PartAB == "PD")))
                        {
                            // Only the sub-purpose column of the part named in PartAB is kept.
                            // With PartAB "PB", BA_RemitanceSubPurposeCodeRBI is copied and the A,
                            // CB and DA sub-purpose columns are not.
                            hdnRemitanceSubPurposeCodeRBI.Value = dr[i].ToString();
                        }
                        else if ((colnm.ToLower() == "a_bankauthdelearbranch" && PartAB == "PA")
                           || (colnm.ToLower() == "ba_bankauthdelearbranch" && PartAB == "PB")
                           || (colnm.ToLower() == "cb_bankauthdelearbranch" && PartAB == "PC"))
                        {
                            // Same rule for the dealer branch, matched case-insensitively. Only
                            // parts PA, PB and PC have a branch column in this test.
                            hdnauthorisedDealerBranch.Value = dr[i].ToString();
                        }                       
                        else if (colnm == "BA_RemitterResidentialStatus")
                        {
                            // Copied whatever PartAB holds.
                            hdnRemitterResidentialStatus.Value = dr[i].ToString();
                        }
                }
                catch
                {
                    // Checked only for "1" or "true" in any case. "0", "False" or an empty value
                    // clears it.
                    try
                    {
                        ((CheckBox)Page.FindControl(colnm)).Checked = ((dr[i].ToString() == "1" || dr[i].ToString().ToLower() == "true") ? true : false);
                    }
                    catch
                    {
                        try
                        {
                            ((RadioButtonList)Page.FindControl(colnm)).SelectedValue = dr[i].ToString();
                        }
                        catch
                        {
                            // Last type tried. A column with no control of any of these types is
                            // skipped without error.
                            try
                            {
                                ((HiddenField)Page.FindControl(colnm)).Value = dr[i].ToString();
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Hands sixteen country lists across parts A to D to the helper in one array.
    /// </summary>
    protected void FillCountryCombos()
    {
        DropDownList[] CrComboArr = { A_RemitterCountry, A_RemiteeCountry, A_RemiteeCountryRmade, CA_RemitteeCountry, CA_RemitteeCountryRmade, CA_RemitterCountry, CA_AcntCountry, CB_RemittanceCountryRmade, BA_RemitterCountry, BA_RemiteeCountry, BA_RemiteeCountryRmade, BA_RemittanceCountryRmade, DA_RemitterCountry, DA_RemitteeCountry, DA_RemitteeCountryRmade, DA_RemittanceCountryRmade };
        FrmGen.FillCountryCombos(CrComboArr);
         
    }

    /// <summary>
    /// Returns to the address page with a GoToPage target of Form15CA.aspx plus the current query
    /// string. The target is URL-encoded so its own &amp; and = stay inside the one GoToPage
    /// parameter.
    /// </summary>
    protected void BtnAddAddrs_Click(object sender, EventArgs e)
    { Response.Redirect("../../Master/Forms/FrmAddress.aspx?CodeNo=" + Session["FormsPartyCode"].ToString() + "&GoToPage=" + HttpUtility.UrlEncode("~/CompuForms/Forms/Form15CA.aspx?" + Request.QueryString.ToString())); }

    protected void btn15XmlImp_Click(object sender, EventArgs e)
    {
        // Stays empty unless the database call reports an error. Its value picks between the error
        // alert and the success alert.
        string errmsg = "";
        // Uploads are kept in a folder per assessment year and party under PostedFiles. The folder
        // is created even when no file was chosen.
        string deafultDir = MapPath("../PostedFiles/") + Session["FormsAssYear"].ToString() + "/" + Session["FormsPartyCode"].ToString();
        if (!System.IO.Directory.Exists(deafultDir))
            System.IO.Directory.CreateDirectory(deafultDir);
        if (!flUp15Cb.HasFile)
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ad", "javascript:alert('Please select a file');", true);
            return;
        }
        // Random.Next(9999) gives 0 to 9998, so a name such as Form15CB42.xml. The same number can
        // come up again, which is why an existing file of that name is deleted before saving.
        string Fname = deafultDir + @"/Form15CB" + (new Random().Next(9999)).ToString() + ".xml";
        if (System.IO.File.Exists(Fname)) System.IO.File.Delete(Fname);
        flUp15Cb.SaveAs(Fname);
        // The whole saved file is read into a string, and the reader is closed before parsing, so
        // the XML is loaded from memory.
        System.IO.StreamReader filereader = new System.IO.StreamReader(Fname);
        string xmldata = filereader.ReadToEnd();
        filereader.Close(); filereader.Dispose();
        System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
        // With no resolver, the parser does not fetch external resources that the uploaded file
        // refers to, such as a DTD.
        xDoc.XmlResolver = null;
        System.IO.StringReader sr = new System.IO.StringReader(xmldata);
        xDoc.Load(sr);
        //Part A
        string NameRemittee = CNV(xDoc.GetElementsByTagName("FORM15CB:NameRemittee")[0]);
        // Tags are matched by qualified name, prefix included. Index 0 is the first match in
        // document order. When a tag is missing, the indexer returns null and CNV turns that into
        // "".
        string PremisesBuildingVillage = CNV(xDoc.GetElementsByTagName("FORM15CB:PremisesBuildingVillage")[0]);
        string TownCityDistrict = CNV(xDoc.GetElementsByTagName("FORM15CB:TownCityDistrict")[0]);
        string FlatDoorBuilding = CNV(xDoc.GetElementsByTagName("FORM15CB:FlatDoorBuilding")[0]);
        string AreaLocality = CNV(xDoc.GetElementsByTagName("FORM15CB:AreaLocality")[0]);
        string ZipCode = CNV(xDoc.GetElementsByTagName("FORM15CB:ZipCode")[0]);
        // State is looked up under the "Form:" prefix, unlike the other address parts.
        string State = CNV(xDoc.GetElementsByTagName("Form:State")[0]);
        string RoadStreet = CNV(xDoc.GetElementsByTagName("FORM15CB:RoadStreet")[0]);
        string Country = CNV(xDoc.GetElementsByTagName("FORM15CB:Country")[0]);
        string CountryRemMadeSecb = CNV(xDoc.GetElementsByTagName("FORM15CB:CountryRemMadeSecb")[0]);
        string CountryRemMadeSecbDesc = CNV(xDoc.GetElementsByTagName("FORM15CB:CountryRemMadeSecbDesc")[0]);
        string CurrencySecbCode = CNV(xDoc.GetElementsByTagName("FORM15CB:CurrencySecbCode")[0]);
        string CurrencySecbDesc = CNV(xDoc.GetElementsByTagName("FORM15CB:CurrencySecbDesc")[0]);
        string AmtPayForgnRem = CNV(xDoc.GetElementsByTagName("FORM15CB:AmtPayForgnRem")[0]);
        string AmtPayIndRem = CNV(xDoc.GetElementsByTagName("FORM15CB:AmtPayIndRem")[0]);
        string NameBankCode = CNV(xDoc.GetElementsByTagName("FORM15CB:NameBankCode")[0]);
        string NameBankDesc = CNV(xDoc.GetElementsByTagName("FORM15CB:NameBankDesc")[0]);
        string BranchName = CNV(xDoc.GetElementsByTagName("FORM15CB:BranchName")[0]);
        string BsrCode = CNV(xDoc.GetElementsByTagName("FORM15CB:BsrCode")[0]);
        string PropDateRem = CNV(xDoc.GetElementsByTagName("FORM15CB:PropDateRem")[0]);
        string NatureRemCategory = CNV(xDoc.GetElementsByTagName("FORM15CB:NatureRemCategory")[0]);
        string NatureRemCode = CNV(xDoc.GetElementsByTagName("FORM15CB:NatureRemCode")[0]);
        string RevPurCategory = CNV(xDoc.GetElementsByTagName("FORM15CB:RevPurCategory")[0]);
        string RevPurCode = CNV(xDoc.GetElementsByTagName("FORM15CB:RevPurCode")[0]);
        string TaxPayGrossSecb = CNV(xDoc.GetElementsByTagName("FORM15CB:TaxPayGrossSecb")[0]);
        string SecRemCovered = CNV(xDoc.GetElementsByTagName("FORM15CB:SecRemCovered")[0]);
        string AmtIncChrgIt = CNV(xDoc.GetElementsByTagName("FORM15CB:AmtIncChrgIt")[0]);
        string TaxLiablIt = CNV(xDoc.GetElementsByTagName("FORM15CB:TaxLiablIt")[0]);
        string BasisDeterTax = CNV(xDoc.GetElementsByTagName("FORM15CB:BasisDeterTax")[0]);
        string TaxResidCert = CNV(xDoc.GetElementsByTagName("FORM15CB:TaxResidCert")[0]);
        string RelevantDtaa = CNV(xDoc.GetElementsByTagName("FORM15CB:RelevantDtaa")[0]);
        string RelevantArtDtaa = CNV(xDoc.GetElementsByTagName("FORM15CB:RelevantArtDtaa")[0]);
        string TaxIncDtaa = CNV(xDoc.GetElementsByTagName("FORM15CB:TaxIncDtaa")[0]);
        string TaxLiablDtaa = CNV(xDoc.GetElementsByTagName("FORM15CB:TaxLiablDtaa")[0]);
        string RemForRoyFlg = CNV(xDoc.GetElementsByTagName("FORM15CB:RemForRoyFlg")[0]);
        string ArtDtaa = CNV(xDoc.GetElementsByTagName("FORM15CB:ArtDtaa")[0]);
        string RateTdsADtaa = CNV(xDoc.GetElementsByTagName("FORM15CB:RateTdsADtaa")[0]);
        string RemAcctBusIncFlg = CNV(xDoc.GetElementsByTagName("FORM15CB:RemAcctBusIncFlg")[0]);
        string IncLiabIndiaFlg = CNV(xDoc.GetElementsByTagName("FORM15CB:IncLiabIndiaFlg")[0]);
        string ArrAtRateDedTax = CNV(xDoc.GetElementsByTagName("FORM15CB:ArrAtRateDedTax")[0]);
        string RemOnCapGainFlg = CNV(xDoc.GetElementsByTagName("FORM15CB:RemOnCapGainFlg")[0]);
        string AmtLongTrm = CNV(xDoc.GetElementsByTagName("FORM15CB:AmtLongTrm")[0]);
        string AmtShortTrm = CNV(xDoc.GetElementsByTagName("FORM15CB:AmtShortTrm")[0]);
        string BasisTaxIncDtaa = CNV(xDoc.GetElementsByTagName("FORM15CB:BasisTaxIncDtaa")[0]);
        string OtherRemDtaa = CNV(xDoc.GetElementsByTagName("FORM15CB:OtherRemDtaa")[0]);
        string NatureRemDtaa = CNV(xDoc.GetElementsByTagName("FORM15CB:NatureRemDtaa")[0]);
        string TaxIndDtaaFlg = CNV(xDoc.GetElementsByTagName("FORM15CB:TaxIndDtaaFlg")[0]);
        string RateTdsDDtaa = CNV(xDoc.GetElementsByTagName("FORM15CB:RateTdsDDtaa")[0]);
        string RelArtDetlDDtaa = CNV(xDoc.GetElementsByTagName("FORM15CB:RelArtDetlDDtaa")[0]);
        string AmtPayForgnTds = CNV(xDoc.GetElementsByTagName("FORM15CB:AmtPayForgnTds")[0]);
        string AmtPayIndianTds = CNV(xDoc.GetElementsByTagName("FORM15CB:AmtPayIndianTds")[0]);
        string RateTdsSecbFlg = CNV(xDoc.GetElementsByTagName("FORM15CB:RateTdsSecbFlg")[0]);
        string RateTdsSecB = CNV(xDoc.GetElementsByTagName("FORM15CB:RateTdsSecB")[0]);
        string ActlAmtTdsForgn = CNV(xDoc.GetElementsByTagName("FORM15CB:ActlAmtTdsForgn")[0]);
        string DednDateTds = CNV(xDoc.GetElementsByTagName("FORM15CB:DednDateTds")[0]);

        //Part B
        string NameAcctntMain = CNV(xDoc.GetElementsByTagName("FORM15CB:NameAcctnt")[0]);
        string NameFirmAcctnt = CNV(xDoc.GetElementsByTagName("FORM15CB:NameFirmAcctnt")[0]);
        // The accountant's address reuses the remittee's tag names, so the second match (index 1)
        // is taken. This depends on the accountant's address coming after the remittee's in the
        // file.
        string PremisesBuilding = CNV(xDoc.GetElementsByTagName("FORM15CB:PremisesBuildingVillage")[1]);
        string TownCityDistrictAC = CNV(xDoc.GetElementsByTagName("FORM15CB:TownCityDistrict")[1]);
        string FlatDoorBuildingAc = CNV(xDoc.GetElementsByTagName("FORM15CB:FlatDoorBuilding")[1]);
        string AreaLocalityAc = CNV(xDoc.GetElementsByTagName("FORM15CB:AreaLocality")[1]);
        // The accountant's postal code has its own tag, so index 0 is used here.
        string Pincode = CNV(xDoc.GetElementsByTagName("FORM15CB:Pincode")[0]);
        string StateAccnt = CNV(xDoc.GetElementsByTagName("Form:State")[1]);
        string RoadStreetAc = CNV(xDoc.GetElementsByTagName("FORM15CB:RoadStreet")[1]);
        string CountryAc = CNV(xDoc.GetElementsByTagName("FORM15CB:Country")[1]);
        string RegMemNo = CNV(xDoc.GetElementsByTagName("FORM15CB:MembershipNumber")[0]);
        string RegNoAcctnt = CNV(xDoc.GetElementsByTagName("FORM15CB:RegNoAcctnt")[0]);

        int recId;
        // The entry id comes back from the hidden field. If it is not a number, recId is 0.
        int.TryParse(hdnEntryID.Value, out recId);
        int bankCode;
        // Only a numeric bank code is stored, offset by 9000. A code of 12 is written as 9012, and
        // a missing or non-numeric code writes an empty string.
        bool hasBankCode = int.TryParse(NameBankCode, out bankCode);

        // Every value comes from CNV and sits inside single quotes. Each Y/N flag is stored as
        // "Yes" only for an exact "Y", and as "No" otherwise, including when the tag is missing.
        // The country is written to both remittee country columns, and the firm name to both
        // CA_Acnt and CA_AcntPropNm. The WHERE clause limits the change to this entry for the
        // session's party and assessment year.
        string strUpdate1 = "update tbl_Frm_Form15CANew set CA_RemitteeNm ='" + NameRemittee + "'," +
            "CA_RemitteeFlat ='" + FlatDoorBuilding + "'," +
            "CA_RemitteeBuild ='" + PremisesBuildingVillage + "'," +
            "CA_RemitteeRoad ='" + RoadStreet + "'," +
            "CA_RemitteeArea ='" + AreaLocality + "'," +
            "CA_RemitteeCity ='" + TownCityDistrict + "'," +
            "CA_RemitteeState ='" + State + "',"+
            " CA_RemitteeCountry ='" + Country + "',"+
            " CA_RemitteeCountryRmade ='" + Country + "'," +
            "CA_RemitteeZip ='" + ZipCode + "'," +
            "CB_RemittanceCountryRmade ='" + CountryRemMadeSecb + "',"+
            " CB_RemittanceCountryRmadeOther ='" + CountryRemMadeSecbDesc + "'," +
            "CB_RemittanceCurrency ='" + CurrencySecbCode + "'," +
            "CB_RemittanceCurrencyOth ='" + CurrencySecbDesc + "',"+
            " CB_RemittanceAmtPybl ='" + AmtPayForgnRem + "'," +
            "CB_RemittanceIndRs ='" + AmtPayIndRem + "'," +
            "CB_RemittanceBankNm ='" + (hasBankCode ? Convert.ToString(bankCode + 9000) : "") + "'," +
            "CB_RemittanceBankNmOth ='" + NameBankDesc + "'," +
            "CB_RemittanceBranchNm ='" + BranchName + "'," +
            "CB_RemittanceBSR ='" + BsrCode + "',"+
            " CB_RemittancePrpsdDate ='" + PropDateRem + "'," +
            "CB_RemittanceNature ='" + NatureRemCategory + "'," +
            "CB_RemittanceNatureOth ='" + NatureRemCode + "',"+
            " CB_RemitancePurposeCodeRBI ='" + RevPurCategory + "'," +
            "CB_RemitanceSubPurposeCodeRBI ='" + RevPurCode + "'," +
            "CB_TaxPyblGrsUp ='" + (TaxPayGrossSecb == "Y" ? "Yes" : "No") + "'," +
            "CB_ItaSection ='" + SecRemCovered + "'," +
            "CB_ItaIncome ='" + AmtIncChrgIt + "'," +
            "CB_ItaTaxLibility ='" + TaxLiablIt + "'," +
            "CB_ItaIncomeTax ='" + BasisDeterTax + "'," +
            "CB_DtaaIsCert ='" + (TaxResidCert == "Y" ? "Yes" : "No") + "'," +
            "CB_DtaaRevDTAA ='" + RelevantDtaa + "'," +
            "CB_DtaaNature ='" + RelevantArtDtaa + "'," +
            "CB_DtaaTaxIncome ='" + TaxIncDtaa + "'," +
            "CB_DtaaTaxLibility ='" + TaxLiablDtaa + "'," +
            "CB_DtaaIsRoyalties ='" + (RemForRoyFlg == "Y" ? "Yes" : "No") + "'," +
            "CB_DtaaArticle ='" + ArtDtaa + "'," +
            "CB_DtaaRate ='" + RateTdsADtaa + "'," +
            "CB_DtaaIsBuss ='" + (RemAcctBusIncFlg == "Y" ? "Yes" : "No") + "'," +
            "CB_DtaaTaxIndia ='" + IncLiabIndiaFlg + "'," +
            "CB_DtaaTaxRate ='" + ArrAtRateDedTax + "'," +
            "CB_DtaaCapGain ='" + (RemOnCapGainFlg == "Y" ? "Yes" : "No") + "'," +
            "CB_DtaaLongCapGain ='" + AmtLongTrm + "'," +
            "CB_DtaaShortCapGain ='" + AmtShortTrm + "'," +
            "CB_DtaaTaxableIncome ='" + BasisTaxIncDtaa + "'," +
            "CB_DtaaSubABC ='" + (OtherRemDtaa == "Y" ? "Yes" : "No") + "'," +
            "CB_DtaaNatureABC ='" + NatureRemDtaa + "'," +
            "CB_DtaaTaxableIndia ='" + (TaxIndDtaaFlg == "Y" ? "Yes" : "No") + "'," +
            "CB_DtaaTDSRate ='" + RateTdsDDtaa + "'," +
            "CB_DtaaReason ='" + RelArtDetlDDtaa + "'," +
            "CB_TdsFrngCrncy ='" + AmtPayForgnTds + "'," +
            "CB_TdsIndiaRs ='" + AmtPayIndianTds + "'," +
            "CB_TdsRateAsPer ='" + RateTdsSecbFlg + "'," +
            "CB_TdsRate ='" + RateTdsSecB + "'," +
            "CB_TdsActualAmt ='" + ActlAmtTdsForgn + "',"+
            " CB_TdsDeductDate ='" + DednDateTds + "'," +
            "CA_Acnt ='" + NameFirmAcctnt + "'," +
            "CA_AcntNm ='" + NameAcctntMain + "'," +
            "CA_AcntPropNm ='" + NameFirmAcctnt + "',"+
            " CA_AcntFlat ='" + FlatDoorBuildingAc + "'," +
            "CA_AcntBuild ='" + PremisesBuilding + "'," +
            "CA_AcntRoad ='" + RoadStreetAc + "'," +
            "CA_AcntArea ='" + AreaLocalityAc + "'," +
            "CA_AcntCity ='" + TownCityDistrictAC + "'," +
            "CA_AcntState ='" + StateAccnt + "',"+
            " CA_AcntCountry ='" + CountryAc + "'," +
            "CA_AcntPin ='" + Pincode + "'," +
            "CA_AcntRegNo ='" + RegMemNo + "'," +
            "CA_FrnNo ='" + RegNoAcctnt + "'" +
            
            " where RecID=" + recId + " and PartyCode='" + Session["FormsPartyCode"].ToString() +
           "' and AssYear='" + Session["FormsAssYear"].ToString() + "'";
        CalriMex.CommFunctions.dataConnSQL sqlConn = new CalriMex.CommFunctions.dataConnSQL(99, 0);
        sqlConn.ExecNonQryText(strUpdate1);
        // The connection reports failure through LastError rather than an exception here. Trimmed
        // text there turns the result into the error alert.
        if (!string.IsNullOrEmpty(sqlConn.LastError))
            errmsg = sqlConn.LastError.Trim();

        if (errmsg != "")
        {
            // The message is JavaScript-encoded so quotes in it cannot end the alert string.
            // Setting window.location reloads the page as a plain request, so the first-load path
            // runs again and shows the imported values.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ad", "javascript:alert('" + HttpUtility.JavaScriptStringEncode(errmsg) + "');window.location.href=window.location;", true);
            return;
        }
        // Same reload after the success alert, so the form reflects the updated row.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "ad", "javascript:alert('Import Successfully');window.location.href=window.location;", true);
    }
    /// <summary>
    /// Turns a matched node into text for the update statement. A null node gives "". Otherwise the
    /// element's inner text has each single quote doubled, so "it's" becomes "it''s" and stays
    /// inside its quoted literal.
    /// </summary>
    private string CNV(object sCval)
    {
        if (sCval == null) return "";
        return ((System.Xml.XmlElement)sCval).InnerText.ToString().Replace("'", "''");
    }
}
