/*
 * Drives a logged-in browser session through two portal tasks and keeps a backing server informed
 * over HTTP. SFTCheckStatus copies codeno, regType, AssYear and rec from nvc into fields, logs in
 * and opens the reporting portal in a second window. From there it takes one of three paths: it
 * picks an option in the itdrein list that matches rec, it adds a principal officer, or it walks
 * the new-registration forms through ReportingEntityDetails, AddPrincipalOfficerNew and
 * AddDesignatedDirector. Those three share one "@~@"-split record fetched from the server.
 * PostSingleData and the record fetches read the fields SFTCheckStatus sets, so that method must
 * run first; the shared _E and _FT fields are overwritten as the steps go. ProfileContactProcess
 * either fills the profile contact form from a JSON file or reads the form into JSON and sends it
 * to the server, and tax_ElementCheckClick clicks a control and retries while an error banner
 * stays visible.
 */
using System;
using System.IO;

using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Timers;


using OpenQA.Selenium;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO.Compression;
namespace ChromeHelper
{
    public partial class TAX : Comman, SHandler, CHandler
    { 
        #region SFTDetails

        /// <summary>
        /// Entry point for the status check. It sets the codeno, regType, AssYear and rec fields,
        /// which ReportingEntityDetails, AddPrincipalOfficer and PostSingleData read later, so
        /// those helpers depend on this method running first.
        /// </summary>
        public void SFTCheckStatus()
        {
            codeno = nvc["codeno"].ToString();
            regType = nvc["regType"].ToString();
            AssYear = nvc["AssYear"].ToString();
            rec = nvc["rec"].ToString();
            // If login fails, all portal work is skipped and the else branch shows TAX_Login_error
            // as an alert.
            if (Login(codeno))
            {

                Menu("Pending Actions", "Reporting Portal","");
                E_Act(EA.Click, By.XPath("//*[@id='okBtnNav4']"));
                Wait("Please Wait", 2);
                
                // WindowHandles[1] is the second open window, so at least two windows must exist
                // here or the index is out of range. _D is replaced, so every later lookup runs
                // against that window.
                _D = _D.SwitchTo().Window(_D.WindowHandles[1].ToString());

                // Any regType other than "generateitdrien" takes the lookup path, including
                // "addPO", which is only tested further down; "generateitdrien" goes to the
                // new-registration forms.
                if (regType != "generateitdrien")
                {
                    // When the fourth input of the choice form is present but disabled, status 1
                    // is posted and the user is told nothing was found. If the element is not
                    // found at all, the else branch still tries to click it.
                    _E = FindDriverElement(_D, By.XPath("//*[@id='sftChoiceForm']/div[4]/div/div/div[2]/div/input[4]"), 1, null);
                    if (_E != null && _E.GetAttribute("disabled") == "true")
                    {
                        int ITDRstatus = 1;
                        PostSingleData("ITDRstatus", ITDRstatus.ToString(), AssYear);
                        Wait("Please Wait", 1);
                        alert("No ITDRIEN found", Alertflag.Alert_Dispose);
                    }
                    else
                    {
                        E_Act(EA.Click, By.XPath("//*[@id='sftChoiceForm']/div[4]/div/div/div[2]/div/input[4]"));
                        E_Act(EA.Click, By.XPath("//*[@id='sftChoiceForm']/div[4]/div/div/div[3]/button"));
                        // The form type is chosen by its visible option text, not by option value.
                        ElementClick(_D, By.XPath("//*[@id='formType']/option[text()='FORM 61A']"), _FT, _CT);
                        _E = FindDriverElement(_D, By.XPath("//*[@id='itdrein']"), 1, null);
                        // The whole text of the itdrein dropdown is searched for "." followed by
                        // rec. No match leads to the same status-1 report as the disabled input.
                        if (_E != null && _E.Text.Contains("." + rec))
                        {
                            int ITDRstatus = 3;
                            // The option value is cut from the dropdown text as 16 characters
                            // starting 10 before the match, so the "." sits at offset 10 of the
                            // value. For example, a match at index 40 gives characters 30 through
                            // 45. A match fewer than 10 characters from the start makes Substring
                            // throw.
                            int index = _E.Text.IndexOf("." + rec);
                            string split = _E.Text.Substring(index - 10, 16);
                            ElementClick(_D, By.XPath("//*[@id='itdrein']/option[@value='" + split + "']"), _FT, _CT);
                            // The chosen value is saved first, then status 3 is posted for the
                            // same AssYear.
                            PostSingleData("SaveITDR", split, AssYear);
                            PostSingleData("ITDRstatus", ITDRstatus.ToString(), AssYear);
                            Wait("Please Wait", 1);
                            E_Act(EA.Click, By.XPath("//*[@id='proceedBtn']"));
                            // After proceeding, a table row containing 'Approved' decides the
                            // branch. Only when no such row exists does regType "addPO" lead to
                            // AddPrincipalOfficer.
                            _E = FindDriverElement(_D, By.XPath("//*[@id='activeUsersDataTable']/tbody/tr[contains(.,'Approved')]"), 1, null);
                            if (_E != null)
                            {
                                ITDRstatus = 3;
                                PostSingleData("ITDRstatus", ITDRstatus.ToString(), AssYear);
                                E_Act(EA.Click, By.XPath("//*[@id='activeUsersDataTable']/tbody/tr[contains(.,'Approved')]/td[3]/a"));
                                alert("Done", Alertflag.Alert_Dispose);
                            }
                            else
                            {
                                if (regType == "addPO")
                                {
                                    AddPrincipalOfficer();
                                }
                                else
                                {
                                    alert("Done", Alertflag.Alert_Dispose);
                                }
                            }
                        }
                        else
                        {
                            int ITDRstatus = 1;
                            PostSingleData("ITDRstatus", ITDRstatus.ToString(), AssYear);
                            Wait("Please Wait", 1);
                            alert("No ITDRIEN found", Alertflag.Alert_Dispose);
                        }
                    }
                }
                else
                {

                    E_Act(EA.Click, By.XPath("//*[@id='sftChoiceForm']/div[4]/div/div/div[3]/button"));
                    ElementClick(_D, By.XPath("//*[@id='selectFormId']/option[2]"), _FT, _CT);
                    // Every "A" is removed from rec to build the category option value, e.g. "A5"
                    // becomes "5".
                    ElementClick(_D, By.XPath("//*[@id='selectReportingEntityCategory']/option[@value='" + rec.Replace("A", "") + "']"), _FT, _CT);
                    E_Act(EA.Click, By.XPath("//*[@id='formTypeNextBtn']"));
                    Wait("Please Wait", 1);
                    // Continues on the same page; ReportingEntityDetails fetches its own data
                    // using the codeno field.
                    ReportingEntityDetails();
                }
            }
            else
            {
                alert(TAX_Login_error, Alertflag.Alert_Dispose_CacheError);
            }
        }

        /// <summary>
        /// Set only by SFTCheckStatus and read by the helpers below in place of parameters.
        /// </summary>
        private string codeno;
        private string regType;
        private string AssYear;
        private string rec;
        private string TAX_Login_error;



        /// <summary>
        /// Fetches one person record for codeno with a GET and splits it on "@~@" without dropping
        /// empty pieces, so positions stay fixed even when a value is empty. The record must have
        /// more than 28 pieces, since indices 0 to 28 are used here and in the two methods chained
        /// after it. A shorter response leaves the form untouched and returns silently.
        /// </summary>
        private void ReportingEntityDetails()
        {
            string url = hostPath + "RenlarelSFT/Ajax1.aspx?ActionType=getperson&codeno=" + codeno + "";
            string response = HttpGet(url);
            string[] sREs = response.Split(new string[] { "@~@" }, StringSplitOptions.None);
            if (sREs.Length > 28)
            {
                // Indices 13 to 15 and 6 to 12 fill the entity section; AddPrincipalOfficerNew
                // reads 6 to 12 again for the officer section.
                E_Act(EA.Fill, By.XPath("//*[@id='additionalInformation61A']/div/div[2]/div[2]/input"), 2, 2, sREs[13]);
                ElementClick(_D, By.XPath("//*[@id='additionalInformation61A']//select[@id='selectReportingEntityType']/option[@value='" + sREs[14] + "']"), _FT, _CT);
                ElementClick(_D, By.XPath("//*[@id='additionalInformation61A']//select[@id='selectRegulatorName']/option[@value='" + sREs[15] + "']"), _FT, _CT);
                E_Act(EA.Fill, By.XPath("//*[@id='additionalInformation61A']/div/div[6]/div[2]/input"), 2, 2, sREs[6]);
                E_Act(EA.Fill, By.XPath("//*[@id='additionalInformation61A']/div/div[7]/div[2]/input"), 2, 2, sREs[7]);
                E_Act(EA.Fill, By.XPath("//*[@id='additionalInformation61A']/div/div[8]/div[2]/input"), 2, 2, sREs[8]);
                E_Act(EA.Fill, By.XPath("//*[@id='additionalInformation61A']/div/div[9]/div[2]/input"), 2, 2, sREs[9]);
                E_Act(EA.Fill, By.XPath("//*[@id='additionalInformation61A']/div/div[10]/div[2]/input"), 2, 2, sREs[10]);
                ElementClick(_D, By.XPath("//*[@id='additionalInformation61A']//select[@id='state2']/option[@value='" + sREs[11] + "']"), _FT, _CT);
                ElementClick(_D, By.XPath("//*[@id='additionalInformation61A']//select[@id='country2']/option[@value='" + sREs[12] + "']"), _FT, _CT);
                Wait("Please Wait", 1);
                E_Act(EA.Click, By.XPath("//*[@id='additionalInfo61ANextClick']"));
                Wait("Please Wait", 2);
                // Passes the whole array on, so the officer and director sections are filled from
                // the same server response.
                AddPrincipalOfficerNew(sREs);
            }
        }
         
        /// <summary>
        /// Fills the officer section from indices 0 to 12 and then calls AddDesignatedDirector, so
        /// it must only receive an array already checked to hold more than 28 pieces. Dropdowns are
        /// matched by option value, so the record must carry the exact values the page uses.
        /// </summary>
        private void AddPrincipalOfficerNew(string[] sCommand)
        {
            E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerDetail']/div/div[2]/div[3]/div[2]/input"), 2, 2, sCommand[0].ToString());
            // The name is split on single spaces: the first piece goes to the first-name field and
            // the last piece to the last-name field. "A B C" gives "A" and "C", and a one-word
            // name lands in both fields.
            string[] name = sCommand[1].Split(new string[] { " " }, StringSplitOptions.None);
            // The first-name field is filled with an empty string before the real value goes in.
            E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerDetail']/div/div[2]/div[4]/div[2]/input"), 2, 2, "");
            E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerDetail']/div/div[2]/div[4]/div[2]/input"), 2, 2, name[0]);
            E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerDetail']/div/div[2]/div[6]/div[2]/input"), 2, 2, name[name.Length-1]);
            E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerDetail']/div/div[2]/div[7]/div[2]/input"), 2, 2, sCommand[2]); 
            E_Act(EA.Fill, By.XPath("//*[@id='datepickerPO']"), 2, 2, sCommand[3]);
            E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerDetail']/div/div[2]/div[10]/div[2]/input[2]"), 2, 2, sCommand[4]);
            E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerDetail']/div/div[2]/div[11]/div[2]/input"), 2, 2, sCommand[5]);
            E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerDetail']/div/div[2]/div[13]/div[2]/input"), 2, 2, sCommand[6]);
            E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerDetail']/div/div[2]/div[14]/div[2]/input"), 2, 2, sCommand[7]);
            E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerDetail']/div/div[2]/div[15]/div[2]/input"), 2, 2, sCommand[8]);
            E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerDetail']/div/div[2]/div[16]/div[2]/input"), 2, 2, sCommand[9]);
            E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerDetail']/div/div[2]/div[17]/div[2]/input"), 2, 2, sCommand[10]);
            ElementClick(_D, By.XPath("//*[@id='state4']/option[@value='" + sCommand[11] + "']"), _FT, _CT);
            ElementClick(_D, By.XPath("//*[@id='country4']/option[@value='" + sCommand[12] + "']"), _FT, _CT);
            Wait("Please Wait", 1);
            // Each submit is followed by a wait so the next section is on the page before its
            // fields are filled.
            E_Act(EA.Click, By.XPath("//*[@id='principalOfficerNextClick']"));
            Wait("Please Wait", 1);
            AddDesignatedDirector(sCommand);
        }
        /// <summary>
        /// Follows the same pattern as AddPrincipalOfficerNew but reads indices 16 to 28 of the
        /// shared record, using the same first/last split on index 17.
        /// </summary>
        private void AddDesignatedDirector( string[] sCommand)
        {
            E_Act(EA.Fill, By.XPath("//*[@id='designatedDirectorDetail']/div/div[2]/div[3]/div[2]/input"), 2, 2, sCommand[16].ToString());
            string[] name = sCommand[17].Split(new string[] { " " }, StringSplitOptions.None);
            E_Act(EA.Fill, By.XPath("//*[@id='designatedDirectorDetail']/div/div[2]/div[4]/div[2]/input"), 2, 2, "");
            E_Act(EA.Fill, By.XPath("//*[@id='designatedDirectorDetail']/div/div[2]/div[4]/div[2]/input"), 2, 2, name[0]);
            E_Act(EA.Fill, By.XPath("//*[@id='designatedDirectorDetail']/div/div[2]/div[6]/div[2]/input"), 2, 2, name[name.Length-1]);
            E_Act(EA.Fill, By.XPath("//*[@id='designatedDirectorDetail']/div/div[2]/div[7]/div[2]/input"), 2, 2, sCommand[18]);
            E_Act(EA.Fill, By.XPath("//*[@id='datepickerPO']"), 2, 2, sCommand[19]);
            E_Act(EA.Fill, By.XPath("//*[@id='designatedDirectorDetail']/div/div[2]/div[10]/div[2]/input[2]"), 2, 2, sCommand[20]);
            E_Act(EA.Fill, By.XPath("//*[@id='designatedDirectorDetail']/div/div[2]/div[11]/div[2]/input"), 2, 2, sCommand[21]);
            E_Act(EA.Fill, By.XPath("//*[@id='designatedDirectorDetail']/div/div[2]/div[13]/div[2]/input"), 2, 2, sCommand[22]);
            E_Act(EA.Fill, By.XPath("//*[@id='designatedDirectorDetail']/div/div[2]/div[14]/div[2]/input"), 2, 2, sCommand[23]);
            E_Act(EA.Fill, By.XPath("//*[@id='designatedDirectorDetail']/div/div[2]/div[15]/div[2]/input"), 2, 2, sCommand[24]);
            E_Act(EA.Fill, By.XPath("//*[@id='designatedDirectorDetail']/div/div[2]/div[16]/div[2]/input"), 2, 2, sCommand[25]);
            E_Act(EA.Fill, By.XPath("//*[@id='designatedDirectorDetail']/div/div[2]/div[17]/div[2]/input"), 2, 2, sCommand[26]);
            ElementClick(_D, By.XPath("//*[@id='stateDD']/option[@value='" + sCommand[27] + "']"), _FT, _CT);
            ElementClick(_D, By.XPath("//*[@id='countryDD']/option[@value='" + sCommand[28] + "']"), _FT, _CT);
            Wait("Please Wait", 1);
            // Submits through the fourth link of the section and then checks the dialog text. A
            // match leads to an empty block, so the method ends the same way either way.
            E_Act(EA.Click, By.XPath("//*[@id='designatedDirectorDetail']/div/div[2]/div[20]/a[4]"));
            _E = FindDriverElement(_D, By.XPath("//*[@id='dialog-box-body']"), 1, null);
            if (_E != null && _E.Text.Contains("You are not attaching digital signature here"))
            {
                
            }
        }
        
        /// <summary>
        /// Called only from the lookup path, when regType is "addPO" and no approved row exists. It
        /// fetches the same kind of record as ReportingEntityDetails but needs only more than 12
        /// pieces (indices 0 to 12). A shorter response does nothing.
        /// </summary>
        private void AddPrincipalOfficer()
        {
            string url = hostPath + "RenlarelSFT/Ajax1.aspx?ActionType=getperson&codeno=" + codeno + "";
            string response = HttpGet(url);
            string[] sREs = response.Split(new string[] { "@~@" }, StringSplitOptions.None);
            if (sREs.Length > 12)
            {
                E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerAddUser']/div/div[2]/div[3]/div[2]/input"), 2, 2, sREs[0]);
                string[] name = sREs[1].Split(new string[] { " " }, StringSplitOptions.None);
                E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerAddUser']/div/div[2]/div[5]/div[2]/input"), 2, 2, name[0]);
                E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerAddUser']/div/div[2]/div[7]/div[2]/input"), 2, 2, name[name.Length - 1]);
                E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerAddUser']/div/div[2]/div[8]/div[2]/input"), 2, 2, sREs[2]);
                E_Act(EA.Fill, By.XPath("//*[@id='datepickerPO']"), 2, 2, sREs[3]);
                E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerAddUser']/div/div[2]/div[11]/div[2]/input[2]"), 2, 2, sREs[4]);
                E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerAddUser']/div/div[2]/div[12]/div[2]/input"), 2, 2, sREs[5]);
                E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerAddUser']/div/div[2]/div[14]/div[2]/input"), 2, 2, sREs[6]);
                E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerAddUser']/div/div[2]/div[15]/div[2]/input"), 2, 2, sREs[7]);
                E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerAddUser']/div/div[2]/div[16]/div[2]/input"), 2, 2, sREs[8]);
                E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerAddUser']/div/div[2]/div[17]/div[2]/input"), 2, 2, sREs[9]);
                E_Act(EA.Fill, By.XPath("//*[@id='principalOfficerAddUser']/div/div[2]/div[18]/div[2]/input"), 2, 2, sREs[10]);
                ElementClick(_D, By.XPath("//*[@id='stateName']/option[@value='" + sREs[11] + "']"), _FT, _CT);
                ElementClick(_D, By.XPath("//*[@id='countryName']/option[@value='" + sREs[12] + "']"), _FT, _CT);
                Wait("Please Wait", 1);
                // The dialog check after this submit does not change the flow; the method returns
                // either way.
                E_Act(EA.Click, By.XPath("//*[@id='principalOfficerAddUser']/div/div[2]/div[22]/a"));
                _E = FindDriverElement(_D, By.XPath("//*[@id='dialog-box-body']"), 1, null);
                if (_E != null && _E.Text.Contains("You are not attaching digital signature here"))
                {
                    
                }
            }
        }
        
         
        /// <summary>
        /// Reports one value to the server as a form post whose data all travel in the query
        /// string. typ is forWhat ("ITDRstatus" or "SaveITDR" in the callers), followed by codeno
        /// from the field, year and ITDR, joined in as given. Each call uses a fresh cookie
        /// container and an empty item list, and the response is ignored.
        /// </summary>
        private void PostSingleData(string forWhat, string ITDR, string year)
        {
            List<item> collection = new List<item> { }; 
            string body = "codeno=" + codeno + "&year=" + year + "&ITDR=" + ITDR; 
            string url = hostPath + "RenlarelSFT/PostFile/FrmSavePostFile.aspx?typ=" + forWhat + "&" + body;  
            CookieContainer cookieV2 = new CookieContainer();
            string re = HttpFormPost(url, null, cookieV2, collection);
        }
        #endregion

        #region ProfileContactProcess
        /// <summary>
        /// Logs in with nvc["codeno"] and opens the contact editor under My Profile. If
        /// nvc["acmode"] is "save", values from a JSON file are written into the form. Any other
        /// value, or none, reads the form into JSON and sends it to the server.
        /// </summary>
        private void ProfileContactProcess()
        {
            log("ProfileContactProcess");
            if (Login(nvc["codeno"]))
            {
                // The menu button is focused before it is clicked.
                E_Act(EA.FocusV2, By.XPath("//*[@class[contains(.,'profileMenubtn')]]"));
                E_Act(EA.Click, By.XPath("//*[@class[contains(.,'profileMenubtn')]]"));
                E_Act(EA.Click, By.XPath("//div[@class='mat-menu-content']/div/button[contains(.,'My Profile')]"));
                // The Edit button is looked up with a wait value of 120 instead of _FT.
                ElementClick(_D, By.XPath("//span[contains(.,'Contact')]/..//button[contains(.,'Edit')]"), 120, _CT);
                log("ProfileContactProcess : Reached");
                if (nvc["acmode"] != null && nvc["acmode"] == "save")
                {
                    log("acmode : save");
                    // The file path is tempPath plus nvc["Upload1"]. When no such file exists,
                    // nothing is filled or saved and the session is not logged out.
                    if (System.IO.File.Exists(tempPath + nvc["Upload1"].ToString()))
                    {
                        string filepath = System.IO.File.ReadAllText(tempPath + nvc["Upload1"].ToString());
                        JSONObject jsonf = JSONObject.parseJSON(filepath);

                        log("1");

                        E_Act(EA.Fill, By.XPath("//*[@formcontrolname='primaryMobile']/div/input[@id='phone']"), jsonf["tpm"].ToString());
                        log("1");
                        // _FT is set to 11 for the dropdowns and later calls. This branch never
                        // resets it, whereas the get branch sets it back to 60.
                        _FT = 11;
                        tax_Dropdown(By.Id("primaryMobileOwnerInput"), _FT, _CT, jsonf["tpmb"].ToString());
                        log("2");
                        E_Act(EA.Fill, By.XPath("//*[@formcontrolname='secondaryMobile']/div/input[@id='phone']"), jsonf["tsm"].ToString());
                        log("3");
                        E_Act(EA.Fill, By.Id("flatInput"), jsonf["tf"].ToString());
                        log("5");
                        E_Act(EA.Fill, By.Id("streetInput"), jsonf["tr"].ToString());
                        log("5");
                        tax_Dropdown(By.Id("secondaryMobileOwnerInput"), _FT, _CT, jsonf["tsmb"].ToString());
                        log("4");
                        E_Act(EA.Fill, By.XPath("//*[@formcontrolname='primaryEmail']"), jsonf["tpe"].ToString());
                        log("5");
                        tax_Dropdown(By.Id("primaryEmailOwnerInput"), _FT, _CT, jsonf["tpeb"].ToString());
                        log("6");
                        E_Act(EA.Fill, By.XPath("//*[@formcontrolname='secondaryEmail']"), jsonf["tse"].ToString());
                        log("7");
                        tax_Dropdown(By.Id("secondaryEmailOwnerInput"), _FT, _CT, jsonf["tseb"].ToString());
                        log("8");
                        // The country is compared case-insensitively with "INDIA". That branch
                        // fills only the PIN code. Otherwise the country is chosen in upper case,
                        // and the zip code plus the foreign post office, locality, district and
                        // state fields are filled.
                        if (jsonf["tc"].ToString().ToUpper() == "INDIA")
                        {
                            log("9");
                            tax_Dropdown(By.Id("countryInput"), _FT, _CT, "INDIA");
                            log("33");
                            E_Act(EA.Fill, By.XPath("//*[@formcontrolname='pinCode']"), jsonf["tp"].ToString());
                            log("44");
                        }
                        else
                        {
                            tax_Dropdown(By.Id("countryInput"), _FT, _CT, jsonf["tc"].ToString().ToUpper());
                            E_Act(EA.Fill, By.XPath("//*[@formcontrolname='zipCode']"), jsonf["tp"].ToString());
                            E_Act(EA.Fill, By.XPath("//*[@formcontrolname='foreignPostOffice']"), jsonf["tpo"].ToString());
                            E_Act(EA.Fill, By.XPath("//*[@formcontrolname='foreignLocality']"), jsonf["ta"].ToString());
                            E_Act(EA.Fill, By.XPath("//*[@formcontrolname='foreignDistrict']"), jsonf["td"].ToString());
                            E_Act(EA.Fill, By.XPath("//*[@formcontrolname='foreignState']"), jsonf["ts"].ToString());
                        }
                        // Saving goes through tax_ElementCheckClick, so an error banner after the
                        // save is shown to the user and the click is retried.
                        tax_ElementCheckClick(_D, By.XPath("//button[contains(.,'Save')]"), _FT, _CT);
                    }
                }
                else
                {
                    log("acmode : get");
                    loader("Please wait.");
                    // The keys written here are the ones the save branch reads, plus officeMobile,
                    // officeLandline and commMode.
                    JSONObject contdetails = new JSONObject();
                    _FT = 11;
                    contdetails.setValueForKey("tpm", E_Act(EA.Attribute, By.XPath("//*[@formcontrolname='primaryMobile']//*[@id='phone']"), "value"));
                    contdetails.setValueForKey("tpmb", E_Act(EA.Text, By.XPath("//*[@formcontrolname='primaryMobileOwner']//div[@class='mat-select-value']")));
                    contdetails.setValueForKey("tsm", E_Act(EA.Attribute, By.XPath("//*[@formcontrolname='secondaryMobile']//*[@id='phone']"), "value"));
                    contdetails.setValueForKey("tsmb", E_Act(EA.Text, By.XPath("//*[@formcontrolname='secondaryMobileOwner']//div[@class='mat-select-value']")));
                    contdetails.setValueForKey("officeMobile", E_Act(EA.Attribute, By.XPath("//*[@formcontrolname='officeMobile']//*[@id='phone']"), "value"));
                    contdetails.setValueForKey("officeLandline", E_Act(EA.Attribute, By.XPath("//*[@formcontrolname='officeLandline']//*[@id='phone']"), "value"));
                    contdetails.setValueForKey("tpe", E_Act(EA.Attribute, By.XPath("//*[@formcontrolname='primaryEmail']"), "value"));
                    contdetails.setValueForKey("tpeb", E_Act(EA.Text, By.XPath("//*[@formcontrolname='primaryEmailOwner']//div[@class='mat-select-value']")));
                    contdetails.setValueForKey("tse", E_Act(EA.Attribute, By.XPath("//*[@formcontrolname='secondaryEmail']"), "value"));
                    contdetails.setValueForKey("tseb", E_Act(EA.Text, By.XPath("//*[@formcontrolname='secondaryEmailOwner']//div[@class='mat-select-value']")));
                    string tc = E_Act(EA.Text, By.XPath("//*[@formcontrolname='country']//div[@class='mat-select-value']"));
                    contdetails.setValueForKey("tc", tc);
                    contdetails.setValueForKey("tf", E_Act(EA.Attribute, By.XPath("//*[@formcontrolname='flat']"), "value"));
                    contdetails.setValueForKey("tr", E_Act(EA.Attribute, By.XPath("//*[@formcontrolname='street']"), "value"));

                    // Address fields come from different controls depending on country. For India,
                    // post office, locality, district and state are read from the select text;
                    // elsewhere they come from the foreign inputs' value attribute.
                    if (tc.ToUpper() == "India".ToUpper())
                    {
                        contdetails.setValueForKey("tp", E_Act(EA.Attribute, By.XPath("//*[@formcontrolname='pinCode']"), "value"));
                        contdetails.setValueForKey("tpo", E_Act(EA.Text, By.XPath("//*[@formcontrolname='postOffice']//div[@class='mat-select-value']")));
                        contdetails.setValueForKey("ta", E_Act(EA.Text, By.XPath("//*[@formcontrolname='locality']//div[@class='mat-select-value']")));
                        contdetails.setValueForKey("td", E_Act(EA.Text, By.XPath("//*[@formcontrolname='district']//div[@class='mat-select-value']")));
                        contdetails.setValueForKey("ts", E_Act(EA.Text, By.XPath("//*[@formcontrolname='state']//div[@class='mat-select-value']")));
                        contdetails.setValueForKey("commMode", E_Act(EA.Text, By.XPath("//*[@formcontrolname='commMode']//div[@class='mat-select-value']")));
                    }
                    else
                    {
                        contdetails.setValueForKey("tp", E_Act(EA.Attribute, By.XPath("//*[@formcontrolname='zipCode']"), "value"));
                        contdetails.setValueForKey("tpo", E_Act(EA.Attribute, By.XPath("//*[@formcontrolname='foreignPostOffice']"), "value"));
                        contdetails.setValueForKey("ta", E_Act(EA.Attribute, By.XPath("//*[@formcontrolname='foreignLocality']"), "value"));
                        contdetails.setValueForKey("td", E_Act(EA.Attribute, By.XPath("//*[@formcontrolname='foreignDistrict']"), "value"));
                        contdetails.setValueForKey("ts", E_Act(EA.Attribute, By.XPath("//*[@formcontrolname='foreignState']"), "value"));
                        contdetails.setValueForKey("commMode", E_Act(EA.Text, By.XPath("//*[@formcontrolname='commMode']"), "value"));
                    }
                    loaderhide();

                    // The collected JSON is URL-escaped and sent as the data query parameter of a
                    // GET. The assYear in this URL is a fixed value, not the AssYear field.
                    string url = hostPath + "Tax/WebDriverService.ashx?pg=updatecontact&ActionType=GetOnline&assYear=2021&codeno=" + nvc["codeno"] + "";
                    url = url + "&data=" + Uri.EscapeDataString(contdetails.stringify());
                    log("data : " + contdetails.stringify());

                    string sRes = HttpGet(url);
                    log("sREs : " + sRes);
                    // Logs out after sending, then sets _FT back to 60.
                    Logout(null, Alertflag.Alert_Dispose_Cache);
                    _FT = 60;
                    log("LogedOut : " + sRes);
                }
            }
        }
        #endregion

        #region tax
        /// <summary>
        /// Clicks searchValue, waits 3 seconds and looks for the parent of a strong element
        /// containing 'Error'. While that element has non-empty text and fewer than 4 retries have
        /// run, it alerts, sleeps 15 seconds, clicks again and checks again, so the worst case
        /// sleeps 3 + 4 × 15 = 63 seconds plus lookup time. Every exception is logged and
        /// swallowed, so callers never see one. It returns the shared _E, which after a normal run
        /// holds the result of the last error lookup.
        /// </summary>
        public IWebElement tax_ElementCheckClick(IWebDriver _driver, By searchValue, int waitTime, int clickTime)
        {
            _E = tax_ElementClick(_driver, searchValue, waitTime, clickTime);
            try
            {
                try
                {
                    int i = 0;
                    SBlog("Waiting...");
                    System.Threading.Thread.Sleep(3000);
                    By errMsg = By.XPath("//strong[contains(.,'Error')]//..");
                    _E = FindDriverElement(_driver, errMsg, 5);
                    // The loop ends when the error element is gone, its text is blank, or i
                    // reaches 4.
                    while (_E != null && _E.Text.Trim() != "" && i < 4)
                    {
                        // Alerts fire only on even passes, i = 0 and 2 of the four; the 15-second
                        // sleep and re-click happen on every pass.
                        if (i % 2 == 0 || i == 0) { SBlog("Alert..." + _E.Text.Trim()); alert(_E.Text.Trim(), Alertflag.Alert); }
                        System.Threading.Thread.Sleep(15000);
                        i++;
                        _E = tax_ElementClick(_driver, searchValue, waitTime, clickTime);
                        _E = FindDriverElement(_driver, errMsg, 5);
                    }
                }
                catch (Exception exIn)
                {
                    SBlog("exIn..." + exIn.Message);
                    // A detached-element error is only logged here. Anything else is rethrown to
                    // the outer catch, which also only logs it, so both cases end the wait the
                    // same way.
                    if (!exIn.Message.Contains("element is not attached"))
                        throw exIn;
                }
            }
            catch (Exception eeXX1)
            {
                SBlog("eeXX1..." + eeXX1.Message);
                SBlog("Exit Wait...");
            }
            SBlog("Wait Completed...");
            return _E;
        }

        #endregion
    }
}
