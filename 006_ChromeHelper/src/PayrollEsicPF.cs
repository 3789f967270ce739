/*
 * Automates an employer registration on a labour-law registration portal through a Selenium Chrome
 * driver. Main stores the driver and runs either a plain login or a login followed by
 * registration, depending on Program.Action. Login types the credentials, then waits for the user
 * to type the captcha by hand and watches the page address and flash message to decide the
 * outcome. Registation reads a JSON file from tempPath and copies its values tab by tab into form
 * fields whose ids are built from shared prefixes. Fill, CD and Menu are small helpers used
 * throughout.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using System.Threading;
using System.IO;

namespace ChromeHelper
{
    /// <summary>
    /// Handler for the EPFO-ESIC flow. It relies on members of Comman that are used here but not
    /// declared here: the driver field _D, the element field _E, nvc, tempPath, alert and the
    /// ElementClick, ElementFill and FindDriverElement helpers.
    /// </summary>
    public class PayrollEsicPF : Comman, SHandler
    {
        /// <summary>
        /// Returns the portal address the driver should open before Main is called.
        /// </summary>
        public string start() 
        {
            return "https://registration.shramsuvidha.gov.in/";
        }
       
        /// <summary>
        /// Main must receive the driver before any other method runs, because every helper reads
        /// _D. With Action "R" it logs in and registers. Any other value only logs in.
        /// </summary>
        public void Main(OpenQA.Selenium.IWebDriver _driver)
        {
            // Stored in the shared field so that Login, Registation, Fill, Menu and Logout all act
            // on the same browser session.
            _D = _driver;
            switch (Program.Action)
            {
                case "R":
                    Registation();
                    break;
                default:
                    // nvc must hold UserId and Password entries. The ToString calls are made
                    // directly on the looked-up values.
                    Login(nvc["UserId"].ToString(),nvc["Password"].ToString());
                    break;
            }
        }
        #region First Page
        /// <summary>
        /// Returns true only when the dashboard address is reached. It returns false on an
        /// account-not-found message, any other flash message, a timeout, or a missing login form.
        /// Each failure path raises an alert before returning.
        /// </summary>
        public bool Login(string UserId, string Password ) 
        {
            bool RtnValue = true;
            // Opens the login form from the home page by clicking the first link whose text
            // contains Login.
            ElementClick(_D, By.XPath("//a[contains(.,'Login')]"), _FT, _CT);
            // The presence of the username box decides whether the form loaded. If it is absent,
            // the method goes to the Home Page not Load branch.
            if ((_E = FindDriverElement(_D, By.Id("UserUsername"), _FT)) != null)
            {
                _E.SendKeys(UserId);
                ElementFill(_D, By.Id("UserPassword"), _FT, Password);
                // Clears the captcha box, which the user must type into by hand. The code never
                // reads the captcha image.
                ElementFill(_D, By.Id("UserSsecurity"), _FT, "");
                alert("Plese Insert Captcha....", Alertflag.Alert);
                // This 5 second grace period plus 120 polls of 500 ms gives about 65 seconds for
                // the first captcha attempt.
                Thread.Sleep(5000);
                int i=0;
                // Polling loop. Each pass checks whether the page is still on the login address,
                // which means the form was rejected, or on the dashboard address, which means
                // success.
                while (i < 120)
                {
                    Thread.Sleep(500);
                    i++;
                    if (_D.Url.Contains("/user/login"))
                    {
                        // The flash message is looked up with a timeout argument of 1 instead of
                        // _FT, so that each poll returns quickly when no message is shown yet.
                        _E = FindDriverElement(_D, By.Id("flashMessage"),1);
                        if (_E != null)
                        {
                            if (_E.Text.Contains("Incorrect captcha code value"))
                            {
                                // After a wrong captcha the portal shows the form again. The
                                // credentials are typed again and the captcha box is cleared for a
                                // new attempt.
                                ElementFill(_D, By.Id("UserUsername"),_FT, UserId);
                                ElementFill(_D, By.Id("UserPassword"), _FT, Password);
                                ElementFill(_D, By.Id("UserSsecurity"), _FT, "");
                                alert("Enter valid letters shown in the image below(you have 20 second to refill)", Alertflag.Alert);
                                // Gives the user 20 seconds to retype the captcha, matching the
                                // alert text.
                                Thread.Sleep(20000);
                                // Resetting the counter starts a fresh 60 second polling window
                                // after each wrong captcha. Repeated wrong entries therefore keep
                                // the loop going.
                                i = 0;
                            }
                            else if (_E.Text.Contains("Couldn't find your Shram Suvidha Account"))
                            {
                                alert("User ID or Password is invalid.", Alertflag.Alert);
                                RtnValue = false;
                                break;
                            }
                            else
                            {
                                // Any flash message that is not recognised is shown to the user as
                                // it stands, and the login is treated as failed.
                                alert(_E.Text, Alertflag.Alert);
                                RtnValue = false;
                                break;
                            }
                        }
                    }
                    // The dashboard check runs after the login-page check on the same pass. A
                    // redirect seen here ends the loop with success.
                    if (_D.Url.Contains("/userdash/dashboard"))
                    {
                        RtnValue = true;
                        break;
                    }
                }
                // The loop breaks out early on every decided outcome, so i reaches 120 only when
                // all polls ran out. The dashboard test keeps a success on the last pass, when i
                // is already 120, from being reported as a timeout.
                if (i >= 120 && !_D.Url.Contains("/userdash/dashboard"))
                {
                    alert("Time Out Login Process", Alertflag.Alert);
                    RtnValue = false;
                }
            }
            else
            {
                alert("Home Page not Load", Alertflag.Alert);
                RtnValue = false;
            }
            return RtnValue;
        }
        #endregion

        #region Registration EPFO ESIC
        /// <summary>
        /// Runs only when Login returns true. It fills the form only when the file named by
        /// nvc["Upload1"] exists under tempPath. If the file is missing, the method returns quietly
        /// after opening the new-registration page.
        /// </summary>
        public void Registation()
        {
            if (Login(nvc["UserId"].ToString(), nvc["Password"].ToString()))
            {
                // Opens the Registration menu and its EPFO-ESIC entry. Menu skips a level only
                // when its text is empty.
                Menu("Registration", "Registration For EPFO-ESIC");
                ElementClick(_D, By.XPath("//a[contains(.,'Apply for New Registration')]"), _FT, _CT);
                ElementClick(_D, By.XPath("//input[@value='Submit']"), _FT, _CT);
                //New Registration-->
                if (File.Exists(tempPath + nvc["Upload1"]))
                {
                    // The JSON root is expected to hold the lists ESIPFReg, CP, Identifiers,
                    // Lessor and Branch. Only the first ESIPFReg object is used, as the source of
                    // all single-valued fields.
                    var data = JSONObject.parseJSON(File.ReadAllText(tempPath + nvc["Upload1"]));
                    var t = ((JSONObject)data.listForKey("ESIPFReg")[0]);
              //Employer Registration-->
                    var F = "CommonRegistrationEmployerInformationEstablishmentDetails";
                    Fill(F + "EstablishmentNameAsPerPAN", t.stringForKey("EstablishmentName"));
                    Fill(F + "WorkPlaceAddressPremiseNumberName", t.stringForKey("Add_PremiseNumberName"));
                    Fill(F + "WorkPlaceAddressSubLocalityStreetColonyName", t.stringForKey("Add_SubLocalityStreetColonyName"));
                    Fill(F + "WorkPlaceAddressLocalityCityVillageTown", t.stringForKey("Add_LocalityCityVillageTown"));
                    // Dropdowns are set by clicking the option whose text contains the JSON value.
                    // A short value can match more than one option. The value sits inside single
                    // quotes in the XPath, so it must not contain a single quote.
                    ElementClick(_D, By.XPath("//select[@id='" + F + "WorkPlaceAddressState']/option[contains(.,'" + t.stringForKey("Add_State") + "')]"), _FT, _CT);
                    // The district is chosen after the state, because the district option list is
                    // expected to depend on the chosen state.
                    ElementClick(_D, By.XPath("//select[@id='" + F + "WorkPlaceAddressDistrict']/option[contains(.,'" + t.stringForKey("Add_District") + "')]"), _FT, _CT);
                    Fill(F + "WorkPlaceAddressPINCode", t.stringForKey("Add_PINCode"));
                    Fill(F + "NearestPoliceStation", t.stringForKey("Add_NearestPoliceStation"));
                    Fill(F + "DateOfOpening", t.stringForKey("Add_DateOfOpening"));
                    Fill(F + "PAN",t.stringForKey("Add_PAN"));
                    ElementClick(_D, By.XPath("//select[@id='" + F + "EstablishmentCategory']/option[contains(.,'" + t.stringForKey("Add_EstablishmentCategory") + "')]"), _FT, _CT);
                    ElementClick(_D, By.XPath("//select[@id='" + F + "OwnershipTypeSector']/option[contains(.,'" + t.stringForKey("Add_Sector") + "')]"), _FT, _CT);
                    // The factory licence fields are filled only when the category value is
                    // exactly the string "1". Any other value, including an empty one, skips them.
                    if (t.stringForKey("Add_EstablishmentCategory") == "1")
                    {
                        ElementClick(_D, By.XPath("//select[@id='" + F + "FactoryDetailsFactoryLicensedUnderSection']/option[contains(.,'" + t.stringForKey("Factory_Section") + "')]"), _FT, _CT);
                        Fill(F + "FactoryDetailsFactoryLicenseNumber", t.stringForKey("Factory_Number"));
                        Fill(F + "FactoryDetailsIssuedBy", t.stringForKey("Factory_IssuedBy"));
                        Fill(F + "FactoryDetailsDateOfLicenseRegistration", t.stringForKey("Factory_DOR"));
                        Fill(F + "FactoryDetailsDateOfTrialProduction", t.stringForKey("Factory_DOTP"));
                    }
                    Fill(F + "IfStartUpSpecifyStartUpRegistrationStartUpRegistrationNo", t.stringForKey("StartUpRegistrationNo"));
                    Fill(F + "IfStartUpSpecifyStartUpRegistrationStartUpRegistrationDate", t.stringForKey("StartUpRegistrationDate"));
                    Fill(F + "IfMSMESpecifyMSMERegistrationMSMERegistrationNumber", t.stringForKey("MSMERegistrationNumber"));
                    Fill(F + "IfMSMESpecifyMSMERegistrationMSMERegistrationDate", t.stringForKey("MSMERegistrationDate"));
                    Fill(F + "OwnershipTypeDetailsRegistrationDate", t.stringForKey("Owner_DOR"));
                    Fill(F + "OwnershipTypeDetailsNumberOfOwners", t.stringForKey("Owner_NOOwners"));
                    Fill(F + "OwnershipTypeDetailsRegistrationIssuedAt", t.stringForKey("Owner_IssuedAt"));
                    Fill(F + "OwnershipTypeDetailsRegistrationDeedNumber", t.stringForKey("Owner_DeedNo"));
                    Fill(F + "OwnershipTypeDetailsRegistrationIssuedby", t.stringForKey("Owner_Issuedby"));
                    Fill(F + "OwnershipTypeDetailsCIN", t.stringForKey("Owner_CIN"));
                    // Moves to the second tab before filling the establishment e-contact fields,
                    // so that those inputs are on the page being shown.
                    ElementClick(_D, By.Id("tab2A"), _FT, _CT );
                    Fill("CommonRegistrationEcontactEmailPrimary", t.stringForKey("EContactsEmail"));
                    Fill("CommonRegistrationEcontactMobilePrimary", t.stringForKey("EContactsMobile"));
                    //Representative Detail-->
                    ElementClick(_D, By.Id("tab3A"), _FT, _CT);
                    ElementClick(_D, By.Id("tab3A"), _FT, _CT);
                    // siz limits how many non-primary contact persons are added. It stays 0 unless
                    // Owner_NOOwners is non-empty and greater than 1.
                    int siz = 0;
                    if (!string.IsNullOrEmpty(t.stringForKey("Owner_NOOwners")))
                        if (t.intForKey("Owner_NOOwners") > 1)
                            siz = t.intForKey("Owner_NOOwners");
                    F = "CommonRegistrationEmployerInformationContactPersonsRepresentative";
                    var CP = data.listForKey("CP");
                    // Each CP record goes to one of two places. A Primary Manager or Primary Owner
                    // record fills one of the two fixed representative blocks. Any other record is
                    // added to the grid while siz is above 1.
                    foreach (var CPs in CP)
                    {
                        JSONObject t1 = ((JSONObject)CPs);
                        string OType=t1.stringForKey("OwnerType");
                        if (OType == "Primary Manager" || OType =="Primary Owner")
                        {
                            // Maps Primary Manager to block index 0 and Primary Owner to index 1.
                            // The index is then appended to the prefix, so Primary Owner fields
                            // get ids that begin with the prefix followed by 1.
                            OType = OType == "Primary Manager" ? "0" : OType == "Primary Owner" ? "1" : "";
                            OType = F + OType;
                            Fill(OType + "RepresentativeName", t1.stringForKey("Name"));
                            ElementClick(_D, By.XPath("//select[@id='" + OType + "Gender']/option[contains(.,'" + t1.stringForKey("Gender") + "')]"), _FT, _CT); 
                            // Dates of birth and dates in position go through CD, which turns a
                            // month abbreviation into its two-digit number before the date is
                            // typed.
                            Fill(OType + "DateOfBirth", CD(t1.stringForKey("DOB")));
                            Fill(OType + "FatherName", t1.stringForKey("Father"));
                            Fill(OType + "DateFromWhichInPosition", CD(t1.stringForKey("DFP")));
                            
                            Fill(OType + "DesignationName",t1.stringForKey("Designation"));
                            Fill(OType + "PAN", t1.stringForKey("PAN"));
                            Fill(OType + "RepresentativeAddressPremiseNumberName",t1.stringForKey("PremiseNoName"));
                            Fill(OType + "RepresentativeAddressSubLocalityStreetColonyName", t1.stringForKey("SubLocalityStreetColonyName"));
                            Fill(OType + "RepresentativeAddressLocalityCityVillageTown", t1.stringForKey("LocalityCityVillageTown"));
                            ElementClick(_D, By.XPath("//select[@id='" + OType + "RepresentativeAddressState']/option[contains(.,'" + t1.stringForKey("STATE") + "')]"), _FT, _CT);
                            ElementClick(_D, By.XPath("//select[@id='" + OType + "RepresentativeAddressDistrict']/option[contains(.,'" + t1.stringForKey("District") + "')]"), _FT, _CT);
                            Fill(OType + "RepresentativeAddressPincode", t1.stringForKey("Pincode"));
                            Fill(OType + "RepresentativeEContactsRepresentativeContact0EContactValue", t1.stringForKey("EMail"));
                            Fill(OType + "RepresentativeEContactsRepresentativeContact1EContactValue", t1.stringForKey("Mobile"));
                        }
                        else if (siz > 1)
                        {
                            Fill(F + "RepresentativeName", t1.stringForKey("Name"));
                            ElementClick(_D, By.XPath("//select[@id='" + F + "Gender']/option[contains(.,'" + t1.stringForKey("Gender") + "')]"), _FT, _CT); 
                            Fill(F + "DateOfBirth", CD(t1.stringForKey("DOB")));
                            Fill(F + "FatherName", t1.stringForKey("Father"));
                            Fill(F + "DateFromWhichInPosition", CD(t1.stringForKey("DFP")));

                            Fill(F + "DesignationName", t1.stringForKey("Designation"));
                            Fill(F + "PAN", t1.stringForKey("PAN"));
                            Fill(F + "PremiseNumberName", t1.stringForKey("PremiseNoName"));
                            Fill(F + "SubLocalityStreetColonyName", t1.stringForKey("SubLocalityStreetColonyName"));
                            Fill(F + "LocalityCityVillageTown", t1.stringForKey("LocalityCityVillageTown"));
                            ElementClick(_D, By.XPath("//select[@id='" + F + "State']/option[contains(.,'" + t1.stringForKey("STATE") + "')]"), _FT, _CT);
                            ElementClick(_D, By.XPath("//select[@id='" + F + "District']/option[contains(.,'" + t1.stringForKey("District") + "')]"), _FT, _CT);
                            Fill(F + "Pincode", t1.stringForKey("Pincode"));
                            Fill(F + "RepresentativeEContactsRepresentativeContact0EContactValue", t1.stringForKey("EMail"));
                            Fill(F + "RepresentativeEContactsRepresentativeContact1EContactValue", t1.stringForKey("Mobile"));
                            // Commits the current grid entry so that the same input boxes can be
                            // reused for the next person.
                            ElementClick(_D, By.XPath("//div[@class='resutGridSearchBtn mrgL10']/div[@class='clearClose']/button[contains(.,'Add')]"), _FT, _CT);
                            // Counts down the number of grid slots still allowed.
                            siz--;
                        }
                    }
                    //identifiers-->
                    ElementClick(_D, By.Id("tab4A"), _FT, _CT);
                    var Ide = data.listForKey("Identifiers");
                    foreach (var Ides in Ide)
                    {
                        JSONObject t1 = ((JSONObject)Ides);
                        ElementClick(_D, By.XPath("//select[@id='identifier_type']/option[contains(.,'" + t1.stringForKey("Type") + "')]"), _FT, _CT);
                        Fill("identifier_value", t1.stringForKey("Value"));
                        Fill("name_on_identifier", t1.stringForKey("Name"));
                        Fill("date_of_issue", CD(t1.stringForKey("DOI")));
                        Fill("issued_by_authority", t1.stringForKey("Issuedby"));
                        Fill("issued_at_place", t1.stringForKey("IssuedAt"));
                        Fill("issued_by_authority", t1.stringForKey("others_remarks"));
                        // boolForKey decides whether to click the address-proof control before the
                        // record is added.
                        if(t1.boolForKey("AddressProof"))
                            ElementClick(_D, By.Id("addidentifier"), _FT, _CT);
                        // This XPath picks the Add button by its container class. It differs from
                        // the representative grid button only in the extra mrgL10 class.
                        ElementClick(_D, By.XPath("//div[@class='resutGridSearchBtn']/div[@class='clearClose']/button[contains(.,'Add')]"), _FT, _CT);
                    }
                    //EmploymentDetails-->
                    ElementClick(_D, By.Id("tab6A"), _FT, _CT);
                    // Employment details prefix. F1 then extends it for each group of related
                    // fields.
                    F = "CommonRegistrationEmployerInformationEmploymentDetails";
                    ElementClick(_D, By.XPath("//select[@id='" + F + "DoepfandmpList']/option[contains(.,'" + t.stringForKey("EMP_doepfandmpList") + "')]"), _FT, _CT);
                    var F1 = F + "EmployeesDetailsCoveredUnderEPFAct";
                    Fill(F1 + "NumberOfEmployeesIncludingExcludedEmployeesAsOnDateOfApplication", t.stringForKey("EMP_NOE"));
                    Fill(F1 + "NumberOfExcludedEmployees", t.stringForKey("EMP_NOEE"));
                    Fill(F1 + "DateOnWhichTheEmploymentStrengthExceed19", t.stringForKey("EMP_DOESE"));
                    Fill(F1 + "DateOfAgreementBetweenEmployerAndEmployeesMajority", t.stringForKey("EMP_DOAEEM"));
                    Fill(F1 + "AnySubsequentDateMentionedInTheAgreement", t.stringForKey("EMP_ASDMIA"));
                    Fill(F1 + "DateFromWhichActWillBeApplied", t.stringForKey("EMP_DBeApplied"));

                    ElementClick(_D, By.XPath("//select[@id='" + F + "OtherDetailsIsEstablishmentMultinational']/option[contains(.,'" + t.stringForKey("EMP_IEM") + "')]"), _FT, _CT);
                    ElementClick(_D, By.XPath("//select[@id='section_idbusiness']/option[contains(.,'" + t.stringForKey("EMP_WBCOContractor") + "')]"), _FT, _CT);
                    ElementClick(_D, By.XPath("//select[@id='" + F + "IsThereAnyHazardousActivity']/option[contains(.,'" + t.stringForKey("EMP_IsActivity") + "')]"), _FT, _CT);

                    // ESI coverage counts. Each of the six fields combines men, women or other
                    // with directly employed or through a contractor, under the shared F1 prefix.
                    F1 = F + "TotalNumberOfEmployeesCoveredUnderESIActTotalNumberOfEmployeesTotal";
                    Fill(F1 + "MenEmployeesDirectlyEmployeed", t.stringForKey("EMP_TMEDE"));
                    Fill(F1 + "MenEmployeesThroughCoontractor", t.stringForKey("EMP_TMETC"));
                    Fill(F1 + "WomenEmployeesDirectlyEmployeed", t.stringForKey("EMP_TWEDE"));
                    Fill(F1 + "WomenEmployeesThroughCoontractor", t.stringForKey("EMP_TWETC"));
                    Fill(F1 + "OtherEmployeesDirectlyEmployeed", t.stringForKey("EMP_TOEDE"));
                    Fill(F1 + "OtherEmployeesThroughCoontractor", t.stringForKey("EMP_TOETC"));
                    // The same six-way breakdown follows for employees drawing Rs 21000 or less,
                    // under a second F1 prefix.
                    F1 = F + "TotalNumberOfEmployeesCoveredUnderESIActNumberOfEmployeesDrawingWagesRs21000orLessTotal";
                    Fill(F1 + "MenEmployeesDirectlyEmployeed", t.stringForKey("EMP_TDMEDE"));
                    Fill(F1 + "MenEmployeesThroughCoontractor", t.stringForKey("EMP_TDMETC"));
                    Fill(F1 + "WomenEmployeesDirectlyEmployeed", t.stringForKey("EMP_TDWEDE"));
                    Fill(F1 + "WomenEmployeesThroughCoontractor", t.stringForKey("EMP_TDETC"));
                    Fill(F1 + "OtherEmployeesDirectlyEmployeed", t.stringForKey("EMP_TDOEDE"));
                    Fill(F1 + "OtherEmployeesThroughCoontractor", t.stringForKey("EMP_TDOETC"));

                    Fill(F + "GiveFirstDateSinceWhenCoverableEmployeesUnderESIActWereEmployed", t.stringForKey("EMP_FirstDate"));
                    Fill(F + "TotalWagesPaidInPrecedingMonthTotalWagesPaidToEmployeesDirecctlyEmployeed", t.stringForKey("EMP_TotalWageDirecctlyEmployeed"));
                    Fill(F + "TotalWagesPaidInPrecedingMonthWagesPaidToEmployeesDirecctlyEmployeedDrawingRs21000orLess", t.stringForKey("EMP_WagesPaidDirecctlyEmployeed"));
                    Fill(F + "TotalWagesPaidInPrecedingMonthTotalWagesPaidToEmployeesThroughCoontractor", t.stringForKey("EMP_TotalWageImmediateContractor"));
                    Fill(F + "TotalWagesPaidInPrecedingMonthWagesPaidToEmployeesThroughCoontractorDrawingRs21000orLess", t.stringForKey("EMP_WagesPaidImmediateContractor"));
                    Fill(F + "OtherDetailsESICodeNumberIfCoveredEarlier", t.stringForKey("EMP_ESICodeNumber"));
                    Fill(F + "OtherDetailsNameOfIncomeTaxWardCircleArea", t.stringForKey("EMP_NameOfIncome"));
                    // This if has no braces, so only the next statement depends on the ESI code
                    // being present. The maximum-persons field after it is filled in every case.
                    if (!string.IsNullOrEmpty(t.stringForKey("EMP_ESICodeNumber")))
                        Fill(F + "OtherDetailsIfCoveredEarlierThenDateFromWhichEstablishmentIsClosedDown", t.stringForKey("EMP_DateFromClosedDown"));
                        
                        Fill(F + "OtherDetailsMaximumNumberOfPersonsThatCanBeEmployedOnAnyOnedayAsPerLicense", t.stringForKey("EMP_MaximumNumberOfPersons"));
                    Fill(F + "OtherDetailsIfSomeWorkIsContractedThenGiveDetailsOfWorkCarriedOut", t.stringForKey("EMP_WorkCarriedOut"));
                    ElementClick(_D, By.XPath("//select[@id='section_idwork']/option[contains(.,'" + t.stringForKey("EMP_FactoryHiredorRented") + "')]"), _FT, _CT);
                    ElementClick(_D, By.XPath("//select[@id='" + F + "OtherDetailsWhetherEstablishmentIsWorkingWithAidOfPower']/option[contains(.,'" + t.stringForKey("EMP_AidOfPower") + "')]"), _FT, _CT);
                    // The lease and lessor details are filled for any value other than exactly
                    // Owned, including an empty one.
                    if (t.stringForKey("EMP_FactoryHiredorRented") != "Owned")
                    {
                        ElementClick(_D, By.XPath("//select[@id='" + F + "OtherDetailsIfHiredThenChangeInNameOfUnitOwnership']/option[contains(.,'" + t.stringForKey("EMP_ChangeInNameOfUnitOwnership") + "')]"), _FT, _CT);
                        Fill(F + "OtherDetailsIfHiredThenLeasedFrom", t.stringForKey("EMP_LeasedFrom"));
                        Fill(F + "OtherDetailsIfHiredThenLeasedTill", t.stringForKey("EMP_LeasedTill"));
                        //Lessor Detals-->
                        var LD = data.listForKey("Lessor");
                        foreach (var A in LD)
                        {
                            JSONObject t1 = ((JSONObject)A);
                            Fill( F + "OtherDetailsLessorDetailsName",t1.stringForKey("Name"));
                            ElementClick(_D, By.XPath("//select[@id='" + F + "OtherDetailsLessorDetailsGender']/option[contains(.,'" + t1.stringForKey("Gender") + "')]"), _FT, _CT);
                            Fill(F + "OtherDetailsLessorDetailsDesignation",t1.stringForKey("Designation"));
                            Fill(F + "OtherDetailsLessorDetailsDateofBirth",t1.stringForKey("DOB"));
                            Fill(F + "OtherDetailsLessorDetailsFatherName",t1.stringForKey("FatherName"));
                            Fill(F + "OtherDetailsLessorDetailsMobile",t1.stringForKey("Mobile"));
                            Fill(F + "OtherDetailsLessorDetailsEmail",t1.stringForKey("Email"));
                            Fill(F + "OtherDetailsLessorDetailsDateFromWhichInPosition",t1.stringForKey("DFWIPosition"));
                            Fill(F + "OtherDetailsLessorDetailsResidentialAddress",t1.stringForKey("ResidentialAddress"));
                            ElementClick(_D, By.XPath("//*[@id='tab-6']/fieldset[4]/div/div[2]/div/div[1]/div/button[contains(.,'Add')]"), _FT, _CT);
                        }
                    }
                    //Branch-->
                    ElementClick(_D, By.Id("tab5A"), _FT, _CT);
                    var bran = data.listForKey("Branch");
                    foreach (var BR in bran)
                    {
                        JSONObject t1 = ((JSONObject)BR);
                        Fill("name_of_unit", t1.stringForKey("Name"));
                        ElementClick(_D, By.XPath("//select[@id='relationship_type']/option[contains(.,'" + t1.stringForKey("Gender") + "')]"), _FT, _CT);
                        Fill("member_in_the_branch", t1.stringForKey("Designation"));
                        Fill("name_of_respponsible_person", t1.stringForKey("DOB"));
                        Fill("relationship_lin_value", t1.stringForKey("FatherName"));
                        Fill("PremiseNumberName", t1.stringForKey("Mobile"));
                        Fill("SubLocalityStreetColonyName", t1.stringForKey("Email"));
                        Fill("LocalityCityVillageTown", t1.stringForKey("DFWIPosition"));
                        ElementClick(_D, By.XPath("//select[@id='State']/option[contains(.,'" + t1.stringForKey("Gender") + "')]"), _FT, _CT);
                        ElementClick(_D, By.XPath("//select[@id='District']/option[contains(.,'" + t1.stringForKey("Gender") + "')]"), _FT, _CT);
                        Fill("Pincode", t1.stringForKey("ResidentialAddress"));
                        Fill("CommonRegistrationEContactsRepresentativeContact0EContactValue", t1.stringForKey("ResidentialAddress"));
                        Fill("CommonRegistrationEContactsRepresentativeContact1EContactValue", t1.stringForKey("ResidentialAddress"));
                        ElementClick(_D, By.Id("addebranchdivision"), _FT, _CT);
                    }
                    //Activity-->
                    Fill("CommonRegistrationActivityNicCode", t.stringForKey("Act_NIC"));
                    // Principal business is picked from a searchable list, so it is chosen by
                    // clicking a list item whose text contains Act_PB rather than a select option.
                    ElementClick(_D, By.XPath("//*[@id='class_id_chosen']/div/ul/li[contains(.,'" + t.stringForKey("Act_PB") + "')]"), _FT, _CT);
                    ElementClick(_D, By.XPath("//select[@id='Nature_of_work']/option[contains(.,'" + t.stringForKey("Act_NOW") + "')]"), _FT, _CT);
                    // The sub nature of work is set after the nature of work, because its option
                    // list is expected to depend on that choice.
                    ElementClick(_D, By.XPath("//select[@id='sub_Nature_of_work']/option[contains(.,'" + t.stringForKey("Act_SCONOW") + "')]"), _FT, _CT);

                    //Attachment-->
                    F = "CommonRegistrationEmployerInformationAttachments";
                    if (!string.IsNullOrEmpty(t.stringForKey("Attach_AddFile")))
                    {
                        ElementClick(_D, By.XPath("//select[@id='" + F + "20AttachedFileName']/option[contains(.,'" + t.stringForKey("Attach_AddType") + "')]"), _FT, _CT);
                        // The file value is typed straight into the file input box through Fill,
                        // so the JSON must hold a path that the browser machine can read.
                        Fill(F + "20File", t.stringForKey("Attach_AddFile"));
                        ElementClick(_D, By.XPath("//*[@id='tab-9']/div[3]/fieldset[1]/div/ul/li[5]/div/button[contains(.,'Upload')]"), _FT, _CT);

                    }
                    if (!string.IsNullOrEmpty(t.stringForKey("Attach_SetupFile")))
                    {

                        ElementClick(_D, By.XPath("//select[@id='" + F + "21AttachedFileName']/option[contains(.,'" + t.stringForKey("Attach_SetupType") + "')]"), _FT, _CT);
                        Fill(F + "21File", t.stringForKey("Attach_SetupFile"));
                        Fill(F + "21ReferenceNumber", t.stringForKey("Attach_SetupRefNumber"));
                        Fill(F + "21DateOfIssue", t.stringForKey("Attach_SetupDOI"));
                        Fill(F + "21IssuedByPlace", t.stringForKey("Attach_SetupPlace"));
                        ElementClick(_D, By.XPath("//*[@id='tab-9']/div[3]/fieldset[2]/div/ul/li[7]/div/button[contains(.,'Upload')]"), _FT, _CT);
                    }
                    if (!string.IsNullOrEmpty(t.stringForKey("Attach_licenseFile")))
                    {
                        // Unlike slots 20 and 21, the document name here is typed into the box
                        // rather than picked from a dropdown.
                        Fill(F + "22AttachedFileName", t.stringForKey("Attach_licenseDocName"));
                        Fill(F + "22File", t.stringForKey("Attach_licenseFile"));
                        ElementClick(_D, By.XPath("//*[@id='tab-9']/div[3]/fieldset[3]/div/ul/li[5]/div/button[contains(.,'Upload')]"), _FT, _CT);
                    }
                    if (!string.IsNullOrEmpty(t.stringForKey("Attach_specimenSignatureFile")))
                    {
                        Fill(F + "23File", t.stringForKey("Attach_specimenSignatureFile"));
                        ElementClick(_D, By.XPath("//*[@id='tab-9']/div[3]/fieldset[4]/div/ul/li[5]/div/button[contains(.,'Upload')]"), _FT, _CT);
                    }
                    if (!string.IsNullOrEmpty(t.stringForKey("Attach_voluntaryFile")))
                    {
                        Fill(F + "24AttachedFileName", t.stringForKey("Attach_voluntaryType"));
                        Fill(F + "24File", t.stringForKey("Attach_voluntaryFile"));
                        ElementClick(_D, By.XPath("//*[@id='tab-9']/div[3]/fieldset[5]/div/ul/li[5]/div/button[contains(.,'Upload')]"), _FT, _CT);
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Leaves a field untouched when the value is null, empty or the literal text null.
        /// Optional JSON keys can therefore be missing without clearing or overwriting what the
        /// page already shows.
        /// </summary>
        public void Fill(string Id,string value)
        {
            if (!string.IsNullOrEmpty(value) && value != "null")
                ElementFill(_D, By.Id(Id), _FT, value);
        }
        /// <summary>
        /// Replaces English month abbreviations with two-digit month numbers and leaves the rest of
        /// the text as it is. For example, 05-Jan-2020 becomes 05-01-2020. Matching is
        /// case-sensitive, so JAN is left unchanged. A null or empty input returns an empty string,
        /// which Fill then skips.
        /// </summary>
        public string CD(string dt)
        {
            if (!string.IsNullOrEmpty(dt))
            {
                // Each month is checked separately and Replace changes every occurrence. A string
                // holding two month names would have both replaced.
                if (dt.Contains("Jan"))
                    dt = dt.Replace("Jan", "01");
                if (dt.Contains("Feb"))
                    dt = dt.Replace("Feb", "02");
                if (dt.Contains("Mar"))
                    dt = dt.Replace("Mar", "03");
                if (dt.Contains("Apr"))
                    dt = dt.Replace("Apr", "04");
                if (dt.Contains("May"))
                    dt = dt.Replace("May", "05");
                if (dt.Contains("Jun"))
                    dt = dt.Replace("Jun", "06");
                if (dt.Contains("Jul"))
                    dt = dt.Replace("Jul", "07");
                if (dt.Contains("Aug"))
                    dt = dt.Replace("Aug", "08");
                if (dt.Contains("Sep"))
                    dt = dt.Replace("Sep", "09");
                if (dt.Contains("Oct"))
                    dt = dt.Replace("Oct", "10");
                if (dt.Contains("Nov"))
                    dt = dt.Replace("Nov", "11");
                if (dt.Contains("Dec"))
                    dt = dt.Replace("Dec", "12");
            }
            else
            {
                dt = "";
            }
            return dt;
        }
        
        #region Menu
        
        /// <summary>
        /// Clicks a top-level menu entry and then one of its sub-entries, matching each by partial
        /// link text. Passing an empty string for either level skips that click.
        /// </summary>
        public void Menu(string nav, string subnav)
        {
            if (nav != "")
            {
                ElementClick(_D, By.XPath("//ul[@class='multiMenu']/li/a[contains(text(),'" + nav + "')]"), _FT, _CT);
            }
            if (subnav != "")
            {
                // The sub-entry path expects the link to sit one list level below a top-level item
                // in the multiMenu list.
                ElementClick(_D, By.XPath("//ul[@class='multiMenu']/li/ul/li/a[contains(text(),'" + subnav + "')]"), _FT, _CT);
            }
        }
        #endregion
        /// <summary>
        /// Ends the session by clicking the element with id imgbtnLogout on the current page.
        /// </summary>
        public void Logout( )
        {
            ElementClick(_D, By.Id("imgbtnLogout"), _FT, _CT);
        }
    }
}
