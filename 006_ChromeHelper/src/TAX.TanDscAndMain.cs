/*
 * Automates TDS tasks on the income tax portal through a Selenium driver: downloading TDS
 * acknowledgement receipts, registering a TAN on the Reporting Portal, registering a DSC and
 * replacing key persons, and checking whether a TAN is already registered. Each task reads its
 * inputs from nvc, drives the pages with E_Act, FindDriverElement and tax_Dropdown, and reports
 * its outcome to the host with HttpGet calls to SetInfo4Utility.aspx, each carrying a different
 * QryTyp number. Main stores the driver it receives in _D and then dispatches on Program.Action.
 * RegisterDSC passes control on to AddKeyPerson, which logs out and logs in again before it
 * changes the key persons. The fields _D, _E, _FT and _CT are shared and overwritten by every
 * step, so each lookup must run after the one before it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.IO;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Interactions;

namespace ChromeHelper
{
    public partial class TAX : Comman,SHandler,CHandler
    {
        /// <summary>
        /// Logs in, opens View Filed Forms, finds every card for the form number, financial year
        /// and quarter, and reads each card's status lines. For each RRR number listed in a card's
        /// verification popup, it tells the host the status and downloads the matching receipt PDF.
        /// A receipt is handled only if the card is rejected or if it has a real RRR number.
        /// </summary>
        public void DownloadTDSAck()
        {
            Program.isTdsSoft=true;
            if (Login(nvc["codeno"].ToString()))
            {
                Menu("e-File", "Income Tax Forms", "View Filed Forms");
                // Derives the financial year from the first four characters of TDSAssYear. For
                // "2024-25", 2024-1 gives 2023 and 2024-2000 gives 24, so the result is "2023-24".
                // PadLeft keeps two digits, so 2009 gives "09". Text that is not numeric in those
                // four characters makes Convert.ToInt32 throw.
                string AssYear=Convert.ToString(Convert.ToInt32(nvc["TDSAssYear"].Substring(0,4))-1)+"-"+Convert.ToString(Convert.ToInt32(nvc["TDSAssYear"].Substring(0,4))-2000).PadLeft(2,'0');
                E_Act(EA.Click, "No return found", By.XPath("//mat-card-title/div[2][contains(.,'Form "+nvc["FormNo"]+"')]"));
                // Sets the page size to 20 so that more filings show on one page before the cards
                // are counted.
                tax_Dropdown(By.XPath("//mat-select[@aria-label='Forms per Page:']"), _FT, _CT, "20");
                string QText="Quarter ";
                // The portal labels quarters in one of two ways. A quick lookup for "(Quarter 3)"
                // runs first, and when it finds nothing the label "(Q3)" is used for both the
                // click and MainPath.
                _E = FindDriverElement(_D, By.XPath("//mat-card-title[contains(.,' F.Y."+AssYear+" ')]/span[contains(.,'(Quarter "+nvc["quarter"]+")')]"),2);
                if (_E == null)
                    QText = "Q";
                E_Act(EA.Click, By.XPath("//mat-card-title[contains(.,' F.Y."+AssYear+" ')]/span[contains(.,'("+QText+nvc["quarter"]+")')]"), 2,2,"","No return found");
                // Matches every mat-card whose header title holds both the financial year and the
                // quarter label. Appending [i] to this path selects a card by position in the loop
                // below.
                string MainPath="//mat-card[mat-card-header[div[div[mat-card-title[contains(.,' F.Y."+AssYear+
                 " ')]/span[contains(.,'("+QText+nvc["quarter"]+")')]]]]]";
                ReadOnlyCollection<IWebElement> we1= FindDriverElements(_D,By.XPath(MainPath),_FT,null);
                // When no card matches, the session ends with a message and the host receives
                // nothing.
                if (we1.Count==0)
                {
                    Logout("Return filing entry not found. Please try after sometime...",Alertflag.Alert_Dispose);
                    return;
                }
                // XPath positions start at 1, so the loop runs from 1 through Count instead of
                // from 0.
                for (int i=1;i<=we1.Count;i++)
                {
                    string XP=MainPath+"["+i.ToString()+"]";
                    string FDate= E_Act(EA.Text,By.XPath(XP+"/mat-card-content/div/div[1]/div[2]"),_FT,_CT,"","No return found");
                    // Reads the first step of the card's stepper. An empty result skips the card.
                    // Any text containing "Rejected" becomes "REJECTED", and all other text
                    // becomes "Accepted".
                    string Status_Rej= E_Act(EA.Text,By.XPath(XP+"/mat-card-content/div/div[2]/mat-vertical-stepper/div[1]/mat-step-header/div[3]/div[1]"),10);
                    if (Status_Rej=="")
                        continue;
                    if(!(Status_Rej.IndexOf("Rejected")<0))
                        Status_Rej = "REJECTED";
                    else 
                        Status_Rej = "Accepted";
                    string AckNo= E_Act(EA.Text,By.XPath(XP+"/mat-card-content/div/div[2]/mat-vertical-stepper/div[1]/mat-step-header/div[3]/div[2]"));
                    // The card's third block holds lines in "label : value" form. Each line is
                    // checked against the labels in order, and the first match wins. For "Filing
                    // Type : Regular", removing the label and every colon leaves "Regular". The
                    // other labels need the exact spacing shown.
                    string statusStr = FindDriverElement(_D, By.XPath(XP + "/mat-card-content/div/div[3]"), _FT, null).Text;
                    string[]status=statusStr.Split('\n');
                    string FilingType="";
                    string Status="";
                    string AckNo2="";
                    string FiledBy="";
                    string RRRNo="";
                    for(int j = 0;j<status.Length;j++)
                    {
                        string st= status[j].Trim();
                        if(!(st.IndexOf("Filing Type")<0))
                            FilingType=st.Replace("Filing Type","").Replace(":","").Trim();
                        else if(!(st.IndexOf("Status : ")<0))
                            Status=st.Replace("Status : ","").Trim();
                        else if(!(st.IndexOf("Acknowledgement No :")<0))
                            AckNo2=st.Replace("Acknowledgement No :","").Trim();
                        else if(!(st.IndexOf("Filed By : ")<0))
                            FiledBy=st.Replace("Filed By : ","").Trim();
                        else if(!(st.IndexOf("RRR Number :")<0))
                            RRRNo=st.Replace("RRR Number :","").Trim();
                        
                    }
                    // Base URL for reporting status to the host. CorrectionType is "O" when the
                    // filing type is "Regular" or "O", and "C" otherwise. FileDate carries the
                    // date read from the card's first column.
                    string url=Comman.hostPath+"TDS/OnlineActivities/SetInfo4Utility.aspx?QryTyp=33"
                    +@"&CodeNo="+nvc["DeductorCode"]+"&FYear="+AssYear+@"&FormNo="+nvc["FormNo"]+"&Qtr="+nvc["Quarter"]+"&FileDate="+FDate+"&CorrectionType="+(FilingType=="Regular"||FilingType=="O"?"O":"C")+"&ip="+ipAdrs[0];
                    // Open Verification
                    E_Act(EA.Click,By.XPath(XP+"/mat-card-content/div/div[3]/div[4]/span[2]"));
                    
                    // Each row in the verification popup holds one RRR number in its third column.
                    // RRRNos has one slot per row, so a popup with no rows gives an empty array,
                    // and no receipt is handled for that card.
                    string verificationXP="//div[@id='viewRRRPopUp']/div/div/div[@class='modal-body']/div/div/div[@class='ng-star-inserted']";
                    
                    ReadOnlyCollection<IWebElement> we2=FindDriverElements(_D,By.XPath(verificationXP),_FT,null);
                    string[] RRRNos = new string[we2.Count];
                    for (int k=1;k<=we2.Count;k++)
                    {
                        string verificationXP2 = verificationXP+"["+k.ToString()+"]/div/div[3]";
                        RRRNos[k-1]=E_Act(EA.Text,By.XPath(verificationXP2));
                    }
                    // The popup is closed before the card's download button is clicked in the loop
                    // below.
                    E_Act(EA.Click,By.XPath("//button[contains(.,'Close')]"));
                    Wait();
                    for (int k=0;k<RRRNos.Length;k++)
                    {
                        RRRNo=RRRNos[k];
                        // A card that is Accepted but whose row says "Not applicable" is skipped.
                        // Every other pairing is reported and downloaded.
                        if (Status_Rej=="REJECTED"||RRRNo!="Not applicable")
                        {
                            string url2=url;
                            // A "Not applicable" row can only reach here on a rejected card, so it
                            // is reported as REJECTED with AckNo2 as the token. A real RRR number
                            // is always reported as Accepted with that number as the token, even
                            // on a rejected card.
                            if(RRRNo=="Not applicable")
                                url2+="&rstatus=REJECTED&TokenNo2Save="+AckNo2;
                            else
                                url2+="&rstatus=Accepted&TokenNo2Save="+RRRNo;
                            url2 += "&AckNo="+AckNo2;
                            url2 += "&AspxAutoDetectCookieSupport=1";
                            // The status is sent to the host before the download starts. url2 is
                            // then reused for the upload endpoint, which gets FileTyp PROVRECPT
                            // and TokenNo set to this RRR number.
                            HttpGet(url2);
                            url2 = Comman.hostPath+"TDS/OnlineActivities/OnlineTracesFileUpld.aspx?QryTyp=1&FYear="+AssYear+@"&FileTyp=PROVRECPT&TanNo="
                                    +nvc["Tan"]+"&CorrectionType="+ (FilingType=="Regular"||FilingType=="O"?"O":"C")+"&FormNo="+nvc["FormNo"];
                            url2 += "&Qtr="+nvc["Quarter"]+"&CodeNo="+nvc["DeductorCode"]+"&TokenNo="+RRRNo;
                            log(url2);
                            Wait();
                            // WaitDownload receives the Download button, the ".pdf" extension,
                            // this SendToServer delegate, the upload URL and an empty item list.
                            postFile PF=SendToServer;
                            List<item> ls= new List<item>();
                            //Open
                            _E = FindDriverElement(_D, By.XPath(XP + "/mat-card-content/div/div[4]/div/div/button"),5);
                            if(_E==null)
                                _E = FindDriverElement(_D, By.XPath(XP + "/mat-card-content/div/div[4]/div/div/div/button"),5,"Acknoledgement File Not Found");
                            _E.Click();
                            Wait();
                            // The download dialog holds one checkbox per receipt, so the one whose
                            // label contains this RRRNo is picked. When no label matches, the dialog is
                            // cancelled and this receipt is not downloaded.
                            _E= FindDriverElement(_D,By.XPath("//label[span[contains(.,'"+RRRNo+"')]]"),2);
                            if(_E==null)
                            {
                                E_Act(EA.Click,By.XPath("//*[@id='rrrNumDownloadModel']/div/div/div/button[contains(.,'Cancel')]"));
                                continue;
                            }

                            _E.Click();
                            Wait();
                            //download XP 
                            _E=FindDriverElement(_D,By.XPath("//*[@id='rrrNumDownloadModel']/div/div/div/button[contains(.,'Download')]"),10);
                            WaitDownload(_E,".pdf",PF,url2,ls);
                            loader("");
                            // Cancel closes the download dialog, so the next RRR number opens it
                            // again from the card.
                            E_Act(EA.Click,By.XPath("//*[@id='rrrNumDownloadModel']/div/div/div/button[contains(.,'Cancel')]"));

                        }
                    }
                   
                }
                // Logout runs with _FT and _CT set to 5, whatever earlier steps left in them. The
                // success message is shown even when some receipts were skipped.
                _FT=5;_CT=5;
                Logout("File Downloaded Successfully",Alertflag.Alert_Dispose);
            }
            else
                alert(TAX_Login_error,Alertflag.Alert_Dispose_CacheError);
        }
        /// <summary>
        /// Registers the deductor on the Reporting Portal. When the portal says the entity is
        /// already registered, it only tells the host (QryTyp 45). Otherwise it fetches address and
        /// principal officer details from the host (QryTyp 44), fills the registration form with
        /// them, and reports QryTyp 45 again on success.
        /// </summary>
        public void TanReg206AB()
        {
            Program.isTdsSoft=true;
            string url="";
            if (Login(nvc["codeno"].ToString()))
            {
                Menu("Pending Actions", "Reporting Portal", "Reporting Entities");
                E_Act(EA.Click, By.XPath("//*[@id='reportingPortal']/div/div/div/button[contains(.,'Proceed')]"));
                string handle="";
                // The Proceed click opens another window. The loop leaves handle at the last entry
                // of WindowHandles, and the driver switches to that window. With only one window
                // open, it stays where it is.
                foreach (string phandle in _D.WindowHandles)
                {
                    handle = phandle;
                }
                _D = _D.SwitchTo().Window(handle);
                E_Act(EA.Click,By.XPath("//input[@value='registration']"));
                E_Act(EA.Click,By.XPath("//*[@id='sftChoiceForm']/div/div/div/div/button[contains(.,'Continue')]"));
                // When the "already registered" dialog appears, the same QryTyp 45 report as a new
                // registration is sent, and the method returns before any form is filled.
                _E=FindDriverElement(_D,By.XPath("//*[@id='dialog-box-body'][contains(.,'Entity is already registered on Reporting Portal as Tax Deductor and Collector')]"),20);
                if(_E != null)
                {
                    url=Comman.hostPath + "TDS/OnlineActivities/SetInfo4Utility.aspx?QryTyp=45"+
                        "&CodeNo=" +nvc["DeductorCode"] + "&TDSAssYear=" + nvc["TDSAssYear"] + "&FormNo=" + nvc["FormNo"] +
                        "&Qtr=" + nvc["Quarter"] + "&AspxAutoDetectCookieSupport=1";
                    HttpGet(url);
                    alert("Entity is already registered on Reporting Portal as Tax Deductor and Collector",Alertflag.Alert_Dispose);
                    return;
                }
                E_Act(EA.Click,By.XPath("//*[@id='selectFormId']"));
                E_Act(EA.Click,By.XPath("//*[@id='selectFormId']/option[@value='T']"));
                E_Act(EA.Click,By.Id("formTypeNextBtn"));
                url=Comman.hostPath + "TDS/OnlineActivities/SetInfo4Utility.aspx?QryTyp=44"+
                    "&CodeNo=" +nvc["DeductorCode"] + "&TDSAssYear=" + nvc["TDSAssYear"] + "&FormNo=" + nvc["FormNo"] +
                    "&Qtr=" + nvc["Quarter"] + "&AspxAutoDetectCookieSupport=1";
                // The JSON keys read below come from this host response. Each value goes into the
                // form field or dropdown option that matches it by name or value.
                JSONObject jsonObject = JSONObject.parseJSON(HttpGet(url));
                E_Act(EA.Fill,By.XPath("//*[@id='additionalInformationFormT']/div/div/div/input[@name='buildingName']"),jsonObject.valueForKey("flatdoorbuilding").ToString());
                E_Act(EA.Fill,By.XPath("//*[@id='additionalInformationFormT']/div/div/div/input[@name='streetName']"),jsonObject.valueForKey("roadstreet").ToString());
                E_Act(EA.Fill,By.XPath("//*[@id='additionalInformationFormT']/div/div/div/input[@name='locality']"),jsonObject.valueForKey("arealocality").ToString());
                E_Act(EA.Fill,By.XPath("//*[@id='additionalInformationFormT']/div/div/div/input[@name='city']"),jsonObject.valueForKey("towncitydistict").ToString());
                E_Act(EA.Fill,By.XPath("//*[@id='additionalInformationFormT']/div/div/div/input[@name='pincode']"),jsonObject.valueForKey("pincode").ToString());
                E_Act(EA.Click,By.XPath("//*[@id='additionalInformationFormT']/div/div/div/select[@name='stateName']"));
                // The state is chosen by matching the option value to the JSON "state" value. The
                // country is always set to option value 91.
                E_Act(EA.Click,By.XPath("//*[@id='additionalInformationFormT']/div/div/div/select[@name='stateName']/option[@value='"+jsonObject.valueForKey("state").ToString()+"']"));
                E_Act(EA.Click,By.XPath("//*[@id='additionalInformationFormT']/div/div/div/select[@name='countryName']"));
                E_Act(EA.Click,By.XPath("//*[@id='additionalInformationFormT']/div/div/div/select[@name='countryName']/option[@value='91']"));
                E_Act(EA.Click,By.Id("additionalInfoFormTNextClick"));
                E_Act(EA.Fill,By.XPath("//*[@id='principalOfficerDetail']/div/div/div/div/input[@name='userpan']"),jsonObject.valueForKey("signpan").ToString());
                E_Act(EA.Fill,By.XPath("//*[@id='principalOfficerDetail']/div/div/div/div/input[@name='designation']"),jsonObject.valueForKey("signdesig").ToString());
                E_Act(EA.Fill,By.XPath("//*[@id='principalOfficerDetail']/div/div/div/div/input[@name='mobileNo']"),jsonObject.valueForKey("signmobileno").ToString());
                E_Act(EA.Fill,By.XPath("//*[@id='principalOfficerDetail']/div/div/div/div/input[@name='emailId']"),jsonObject.valueForKey("signemail").ToString());
                E_Act(EA.Fill,By.XPath("//*[@id='principalOfficerDetail']/div/div/div/div/input[@name='userBuildingName']"),jsonObject.valueForKey("signflatdoorbuilding").ToString());
                E_Act(EA.Fill,By.XPath("//*[@id='principalOfficerDetail']/div/div/div/div/input[@name='userStreetName']"),jsonObject.valueForKey("signarealocality").ToString());
                E_Act(EA.Fill,By.XPath("//*[@id='principalOfficerDetail']/div/div/div/div/input[@name='userCity']"),jsonObject.valueForKey("signtowncitydistict").ToString());
                E_Act(EA.Fill,By.XPath("//*[@id='principalOfficerDetail']/div/div/div/div/input[@name='userPinCode']"),jsonObject.valueForKey("signpincode").ToString());
                E_Act(EA.Click,By.Id("state4"));
                // The principal officer's state comes from "signstate". Country is typed as "91"
                // into country4 and then chosen from its option list.
                E_Act(EA.Click,By.XPath("//*[@id='principalOfficerDetail']/div/div/div/div/select[@name='stateName']/option[@value='"+jsonObject.valueForKey("signstate").ToString()+"']"));
                E_Act(EA.Fill,By.Id("country4"),"91");
                E_Act(EA.Click,By.XPath("//*[@id='principalOfficerDetail']/div/div/div/div/select[@name='countryName']/option[@value='91']"));
                E_Act(EA.Click,By.XPath("//*[@id='principalOfficerDetail']/div/div/div/a[contains(.,'Submit')]"));
                // The host is told only when the success message appears. If the message is
                // missing, the method ends without an alert or a report.
                _E=FindDriverElement(_D,By.XPath("//*[@id='reportingEntityMessageContent'][contains(.,'Your details have been successfully submitted, Please find registration Request Number')]"),_FT);
                if(_E != null)
                {
                    url=Comman.hostPath + "TDS/OnlineActivities/SetInfo4Utility.aspx?QryTyp=45"+
                        "&CodeNo=" +nvc["DeductorCode"] + "&TDSAssYear=" + nvc["TDSAssYear"] + "&FormNo=" + nvc["FormNo"] +
                        "&Qtr=" + nvc["Quarter"] + "&AspxAutoDetectCookieSupport=1";
                    HttpGet(url);
                    alert("Your details have been successfully submitted",Alertflag.Alert);
                }
                
            }
            else
                alert(TAX_Login_error,Alertflag.Alert_Dispose_CacheError);
        }
        /// <summary>
        /// Opens My Profile and then Register DSC. If a View Certificate button is present, it goes
        /// straight to AddKeyPerson. Otherwise it starts the signing step and polls for the result,
        /// and it calls AddKeyPerson only after the success message appears.
        /// </summary>
        public void RegisterDSC()
        {
            Program.isTdsSoft=true;
            bool processCompleted=false;
            if (Login(nvc["codeno"].ToString()))
            {
                E_Act(EA.Click,By.XPath("//*[@id='userProfile']/div/div/div/span/span"));
                E_Act(EA.Click,By.XPath("//span[contains(.,'My Profile')]"));
                E_Act(EA.Click,By.XPath("//div[@class='bigScreenMenu']/mat-card/div/span[contains(.,'Register DSC')]"));
                _E=FindDriverElement(_D,By.XPath("//button[contains(.,' View Certificate ')]"),15);
                if (_E!=null)
                {
                    AddKeyPerson();
                }
                else
                {
                    E_Act(EA.Click, By.XPath("//label[contains(.,'I have downloaded and installed')]"));
                    E_Act(EA.Click, By.XPath("//div[button[contains(.,'Back')]]/button[contains(.,'Continue')]"));
                    // A visible error modal after Continue leads to a prompt to update the signer.
                    // When there is none, the user is asked to pick a DSC and sign.
                    _E=FindDriverElement(_D,By.XPath("//div[@id='showModalError']"),_FT,"");
                    if(_E.Displayed)
                        alert("Please update latest version of EMSigner",Alertflag.Alert);
                    else
                        alert("Select DSC & Click on Sign",Alertflag.Alert);
                        
                    _E=null;
                    int slNo = 50;
                    string Errors="";
                    // Polls about once a second until one of three error texts or the success text
                    // appears, with no upper limit on time. Each error sets Errors and breaks with
                    // processCompleted still false. The user's confirm answer only decides whether
                    // the Alert_Dispose alert is raised, and the loop ends either way.
                    while(_E==null)
                    {
                        if (Errors != "The PAN mentioned in the Digital Signature Certificate does not match. Please retry")
                        {
                            _E = FindDriverElement(_D,By.XPath("//span[contains(.,'The PAN mentioned in the Digital Signature Certificate does not match. Please retry')]"),5);
                            if(_E!=null)
                            {
                                Errors="The PAN mentioned in the Digital Signature Certificate does not match. Please retry";
                                if (!confirm("The PAN mentioned in the Digital Signature Certificate does not match. Please retry"+Environment.NewLine+"Would you like to continue ?"))
                                    alert("",Alertflag.Alert_Dispose);
                                break;
                            }
                        }
                        //Unable to find slot
                        if (Errors != "Unable to find slot")
                        {
                            _E = FindDriverElement(_D,By.XPath("//span[contains(.,'Unable to find slot')]"),2);
                            if(_E!=null)
                            {
                                Errors="Unable to find slot";
                                if (!confirm("Unable to find slot"+Environment.NewLine+"Would you like to continue ?"))
                                    alert("",Alertflag.Alert_Dispose);
                                break;
                            }
                        }
                        if (Errors != "Invalid token password, please retry")
                        {
                            _E = FindDriverElement(_D,By.XPath("//span[contains(.,'Invalid token password, please retry')]"),2);
                            if(_E!=null)
                            {
                                Errors="Invalid token password, please retry";
                                // A wrong token password raises a plain alert first and then the
                                // continue prompt.
                                alert("Invalid DSC password, please retry",Alertflag.Alert);
                                if (!confirm("Invalid DSC password, please retry"+Environment.NewLine+"Would you like to continue ?"))
                                    alert("",Alertflag.Alert_Dispose);
                                break;
                            }
                        }
                        _E = FindDriverElement(_D,By.XPath("//mat-card/div[contains(.,' Your Digital Signature Certificate(DSC) is registered successfully. ')]"),2);
                        if(_E!=null)
                        {
                            processCompleted=true;
                            break;
                        }
                        slNo++;
                        Thread.Sleep(1000);
                    }
                    // Only the success branch sets processCompleted, so any error path skips
                    // AddKeyPerson.
                    if (processCompleted)
                    {
                        AddKeyPerson();
                    }
                }
            }
            else
                alert(TAX_Login_error,Alertflag.Alert_Dispose_CacheError);
        }
        /// <summary>
        /// Saves the current userid as the PAN for the new key person and removes userid and
        /// password from nvc, so the Login that follows the logout runs without those two entries.
        /// It then removes every existing key person, adds the saved PAN as principal contact, and
        /// reports QryTyp 37 on success.
        /// </summary>
        public void AddKeyPerson()
        {
            Program.isTdsSoft=true;
            // Must be read before the Remove calls, because the value is needed later for
            // corporatePanInput.
            string AtemppanNo=nvc["userid"].ToString();
            nvc.Remove("userid");
            nvc.Remove("password");
            E_Act(EA.Click,By.XPath("//*[@id='userProfile']/div/div/div/span/span"));
            E_Act(EA.Click,By.XPath("//mat-option[span[contains(.,'Log Out')]]"));
            if (Login(nvc["codeno"].ToString()))
            {
                E_Act(EA.Click,By.XPath("//*[@id='userProfile']/div/div/div/span/span"));
                E_Act(EA.Click,By.XPath("//span[contains(.,'My Profile')]"));
                E_Act(EA.Click,By.XPath("//div[@class='bigScreenMenu']/mat-card/div/span[contains(.,'Key Person Details')]"));
                // Deleting Existing key person.
                Thread.Sleep(2000);
                // Each pass removes the first Remove button found. The loop ends when none appears
                // within the short lookup. Every removal uses the reason "Left", and when the date
                // picker is shown it uses yesterday's date in dd-MMM-yyyy form.
                while(true)
                {
                    _E=FindDriverElement(_D,By.XPath("//button[contains(.,'Remove')]"),2);
                    if(_E==null)
                        break;
                    _E.Click();
                    tax_Dropdown(By.Id("deleteRsnInput"),1,1,"Left");
                    _E=FindDriverElement(_D,By.XPath("//div[div[*[@id='eventDateInput']]]/div/mat-datepicker-toggle/button"),_FT);
                    if(_E!=null)
                    {
                        WaitClick(_E,_CT);
                        DateTime dt=DateTime.Now;dt=dt.AddDays(-1);
                        tax_Callander(dt.ToString("dd-MMM-yyyy"));
                    }
                    E_Act(EA.Click,By.XPath("//button[contains(.,'Submit')][@class='largeButton primaryButton']"));
                    Thread.Sleep(2000);


                }
                E_Act(EA.Click,By.XPath("//button[contains(.,'Add Key Person')]"));
                E_Act(EA.Fill,By.Id("corporatePanInput"),AtemppanNo);
                E_Act(EA.Click,By.XPath("//*[@id='corporatePrincipalContactInput']/mat-radio-button[contains(.,'Yes')]"));
                E_Act(EA.Click,By.XPath("//button[@class='largeButton primaryButton'][contains(.,'Add')]"));
                // The host is told only after the success text appears. In this report CodeNo
                // comes from codeno, not from DeductorCode.
                _E=FindDriverElement(_D,By.XPath("//div[contains(.,'Key Persons details added successfully')]"),5);
                if(_E!=null)
                {
                    string url=Comman.hostPath+"TDS/OnlineActivities/SetInfo4Utility.aspx?QryTyp=37"+ 
                        @"&CodeNo="+nvc["codeno"].ToString()+@"&TDSAssYear="+nvc["TDSAssYear"]+@"&FormNo="+nvc["FormNo"]+@"&Qtr="+nvc["Quarter"]+"&AspxAutoDetectCookieSupport=1";
                    HttpGet(url);
                    alert("Key Persons details added successfully",Alertflag.Alert_Dispose);
                }
            }
            else
                alert(TAX_Login_error,Alertflag.Alert_Dispose_CacheError);
        }
        /// <summary>
        /// Runs without logging in. It starts the public registration flow for "Other", picks the
        /// deductor category, enters the TAN and validates it. It reads the field error, and if
        /// that is empty it reads the message box. Any text containing "This TAN has already been
        /// registered" is reported (QryTyp 29) and shown. All other text, including empty text,
        /// produces "Tan is not yet registered".
        /// </summary>
        public void CheckTanRegStatus()
        {
            Program.isTdsSoft=true;
            
            E_Act(EA.Click,By.XPath("//a[contains(.,'Register')][@class='btn btn login btn login register']"));
            E_Act(EA.Click,By.XPath("//button/div[contains(.,'Other')]"));
            tax_Dropdown(By.XPath("//mat-select[@formcontrolname='category']"),2,2,"Tax  Deductor and Collector");
            E_Act(EA.Fill, By.XPath("//input[@formcontrolname='tanDeductor']"), nvc["tanno"]);
            E_Act(EA.Click,By.XPath("//button[contains(.,'Validate')]"));
            // Built before the check but sent only in the already-registered branch.
            String url=Comman.hostPath + "TDS/OnlineActivities/SetInfo4Utility.aspx?QryTyp=29"+
            "&CodeNo=" +nvc["DeductorCode"] + "&TDSAssYear=" + nvc["TDSAssYear"] + "&FormNo=" + nvc["FormNo"] +
            "&Qtr=" + nvc["Quarter"] + "&AspxAutoDetectCookieSupport=1";
            string error=E_Act(EA.Text, By.XPath("//mat-error/div/div/span"),2,2);
            if(error=="")
                error=E_Act(EA.Text, By.XPath("//div[img[@src='https://static.incometax.gov.in/iec/foservices/assets/buttonIcons/24px-5.svg']]"),2,2);
                
            if(error.IndexOf("This TAN has already been registered")>=0)
            {
                HttpGet(url);
                alert(error,Alertflag.Alert_Dispose_Cache);
            }
            else
            {
                alert("Tan is not yet registered",Alertflag.Alert_Dispose_Cache);
            }
            
        }
        /// <summary>
        /// Portal address the driver is pointed at before Main runs a task.
        /// </summary>
        public string start()
        {
            return "https://www.incometax.gov.in/iec/foportal";
        }
        /// <summary>
        /// The methods in this file use _D, so it is assigned before the switch. Each action code
        /// runs one task. Some codes share a handler, such as UPLOAD15G and UPLOAD15H, and the
        /// three report-portal response codes. "EL" and any code not listed only log in.
        /// </summary>
        public void Main(IWebDriver _driver)
        {
            _D=_driver;
            switch (Program.Action)
            {
                case "AR":
                    AuditorsRegist();
                    break;
                case "FP":
                    ForgetPassword(nvc["codeno"].ToString());
                    break;
                case "CP":
                    ChangePassword(false);
                    break;
                case "BCP":
                    BulkChangePassword();
                    break;
                case "ERT":
                    EReturnTDS();
                    break;
                case "SB":
                    SoftwareBase();
                    break;
                case "RS":
                    ReturnSubmit();
                    break;
                case "NRS":
                    NoticeReturnSubmit();
                    break;
                case "RD":
                    ReturnDashBoard();
                    break;
                case "BRD":
                    BulkReturnDashBoard();
                    break;
                case "EV":
                    EVerify();
                    break;
                case "BEV":
                    BulkEVerify();
                    break;
                case "LA":
                    LinkAadhar();
                    break;
                case "CA":
                    AddCA();
                    break;
                case "AC":
                    AddBalCA();
                    break;
                case "ITD":
                    ITDRIN();
                    break;
                case "AIS":
                    AnnualInformationStatement();
                    break;
                case "BPV":
                    BankPreValidation();
                    break;
                case "PCP":
                    ProfileContactProcess();
                    break;
                case "UPC":
                    UpdatePrincipalContact();
                    break;
                case "BOD":
                    BulkOutstandingDemand();
                    break;
                case "EP":
                    EProceeding();
                    break;
                
                case "ACK":
                    DownloadTDSAck();
                    break;
                case "RCNT":
                    ViewRecentReturn();
                break;
                case "GMP":
                    GetMyProfile();
                break;
                case "DLH":
                    DeceasedLegalHeir();
                break;
                case "RFT":
                    Rectification();
                    break;
                case "RES":
                    RefundStatus();
                    break;
                // The four handlers defined in this file are reached through the codes TANREG206,
                // SIGNPANDSC and TANREGSTATUS, and through ACK above.
                case "TANREG206":
                    TanReg206AB();
                    break;
                case "SIGNPANDSC":
                    RegisterDSC();
                    break;
                case "TANREGSTATUS":
                    CheckTanRegStatus();
                    break;
                case "APPROVE":
                    ApproveTanReg();
                    break;
                case "BLK15CA":
                    BLK15CA();
                    break;
                case "DSCREGINFOITD":
                    DSCRegInfoITD();
                    break;
                case "FFD":
                    FiledFormsDashBoard();
                    break;
                case "ARF":
                    AuditReturnFiled();
                    break;
                case "BAF":
                    BulkAuditFiled();
                    break;
                case "EL":
                    Login(nvc["codeno"]);
                    break;
                case "UPLOAD15G":
                case "UPLOAD15H":
                    Upload15GHForm();
                    break;
                case "ACK15G":
                case "ACK15H":
                    GetAck15gh();
                    break;
                case "UPLOAD27C":
                    Upload27C();
                    break;
                // TDS Related //
                case "CHKSFT":
                    SFTCheckStatus();
                    break;
                case "DCHPDF":
                    DownloadChallanPdf();
                    break;
                case "26AS":
                    downloadForm26AS();
                    break;
                case "RPTRES":
                case "CHKRESP133C":
                case "UPLDRESP133C":
                    ReportPortalResp();
                    break;
                default:
                    Login(nvc["codeno"]);
                    break;
            }
        }
    }
}
