/*
 * Logs in with the codeno and assYear values from nvc, reads a taxpayer's registration details
 * from the GST registration pages in the browser, and sends them to a web service. All the data
 * goes into one JSONObject, jo. Each tab is opened by a click, and then a jQuery script run in the
 * page returns JSON text built from that tab's labels, inputs and table rows. These fragments are
 * joined in C#, parsed, and stored under keys such as PI, PP, AUT, ADD, GS, Bank and DDO. Which
 * tabs are read depends on ByListindex after the amendment page opens. After reading, a matching
 * saved draft is deleted, jo is posted and appended to a temp log, a status is reported, and the
 * session logs out. The inherited _E and _S are overwritten at each step, so no value carries from
 * one step to the next through them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Interactions;
using System.Windows.Forms;
using System.Threading;
using System.Web;
using System.IO;

namespace ChromeHelper
{
    public partial class GST : Comman, ChromeHelper.SHandler, ChromeHelper.CHandler
    {
        /// <summary>
        /// isbulk changes only the ending. In bulk mode Logout gets no message, and after a failed
        /// login _D is left open. Otherwise Logout gets a message and Alert_Dispose_Cache, and a
        /// failed login disposes _D.
        /// </summary>
        protected void PermanentInfoAmend(Boolean isbulk)
        {
            // Nothing is read or posted unless Login succeeds. On failure the else branch reports
            // an "Invalid Login" status for the same codeno and assYear.
            if (Login(nvc["codeno"].ToString(), nvc["assYear"].ToString()))
            {
                int Loginfields = 1;
                 // ---- START ---- Read process
                JSONObject jo = new JSONObject();
                // jo is the single object that every later step adds keys to and that is posted at
                // the end. "dty" starts as an empty string.
                jo.setValueForKey("dty", "");
                // The Dashboard link is clicked through a script that calls the element's own
                // click() in the page, not through a WebDriver pointer click.
                _E = FindDriverElement(_D, By.XPath("//*[@id='main']/ul/li/a[contains(text(),'Dashboard')]"), _FT);
                ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].click()", _E);


                // getProfileDetail adds to jo by reference and returns a string. That string is
                // kept and compared near the end to decide whether getFinaleDetail also runs.
                String TypeOfTaxPayer=getProfileDetail(ref jo);
                // Opens the non-core amendment page from the menu. The next line answers its
                // confirmation prompt with Yes.
                _E = FindDriverElement(_D, By.XPath("//*[@id='main']/ul/li/ul/li/ul/li[@class='']/a[contains(text(),'Amendment of Registration Non - Core Fields')]"), _FT);
                ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].click()", _E);
                ElementClick(_D, By.XPath("//button[contains(.,'Yes')]"));
                
                // Check RESUME 
                List<By> LstBy = new List<By>();
                    // Three locators are tried together, and the branches below test ByListindex
                    // against 1. The second and third entries use the same XPath.
                    LstBy.Add(By.XPath("//p[@class='alert alert-warning']"));//1 if already initiate
                    LstBy.Add(By.XPath("//ul/li/a[contains(.,'Business Details')]"));//2 normal
                    LstBy.Add(By.XPath("//ul/li/a[contains(.,'Business Details')]"));//2 Direct WPAN Payer
                    _E = FindDriverElementMultiple(_D,LstBy,2);
                    if (ByListindex == 1 && Loginfields == 1)
                    {
                        // A fixed two-second pause comes before the label texts are read, because
                        // the script reads whatever text is in the page at that moment.
                        System.Threading.Thread.Sleep(2000);
                        _S = "return '{\"RegStateCode\":\"' + $(\"label:contains('State')\")[0].parentElement.children[1].innerText+'\"" +
                        ",\"RegDistrictCode\":\"' + $(\"label:contains('District')\")[0].parentElement.children[1].innerText+'\"" +
                        ",\"LegalName\":\"' +  $(\"label:contains('Legal Name of the Business')\")[0].parentElement.children[1].innerText +'\"" +
                        ",\"LegalNamePAN\":\"'+ $(\"label:contains('Legal Name of the Business')\")[0].parentElement.children[1].innerText + '\"" +
                        ",\"TradeName\":\"' + $(\"p:contains('Trade Name')\")[0].parentElement.children[1].innerText +'\"" +
                        ",\"BusPAN\":\"' + $(\"label:contains('Permanent Account Number (PAN)')\")[0].parentElement.children[1].innerText +'\"" +
                        ",\"GstStatus\":\"'+ $(\"label:contains('Constitution of Business')\")[0].parentElement.children[1].innerText + '\"" +
                        ",\"IsPropiter\":\"' + $(\"label:contains('Constitution of Business')\")[0].parentElement.children[1].innerText +'\"'";
                        string s = ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
                        // When exactly one table cell contains the label, this appends a flag of
                        // "1" plus the second and third cells of that cell's row as detail and
                        // date. Zero or several matches append an empty string, so none of these
                        // keys appear. For a row with cells [label, "X1", "D1"] the result is
                        // ,"IsStateVatReg":"1","StateVatRegDetail":"X1","StateVatRegDate":"D1".
                        _S = "return $(\"td:contains('Registration Number under Value Added Tax (TIN)')\").length==1?',\"IsStateVatReg\":\"1\",\"StateVatRegDetail\":\"'+ $(\"td:contains('Registration Number under Value Added Tax (TIN)')\")[0].parentElement.children[1].innerText +'\",\"StateVatRegDate\":\"'+$(\"td:contains('Registration Number under Value Added Tax (TIN)')\")[0].parentElement.children[2].innerText+'\"':''";
                        s += ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();

                        // The same one-match test as the VAT row, here producing IsCstReg,
                        // CstRegDetail and CstRegDate.
                        _S = "return $(\"td:contains('Central Sales Tax Registration Number')\").length==1?',\"IsCstReg\":\"1\",\"CstRegDetail\":\"'+ $(\"td:contains('Central Sales Tax Registration Number')\")[0].parentElement.children[1].innerText +'\",\"CstRegDate\":\"'+$(\"td:contains('Central Sales Tax Registration Number')\")[0].parentElement.children[2].innerText +'\"':''";
                        s += ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();

                        // The same test for the central excise row, producing IsCentralExcise and
                        // its detail and date keys only when that row is present.
                        _S = "return $(\"td:contains('Central Excise Registration Number')\").length==1?',\"IsCentralExcise\":\"1\",\"CentralExciseRegDetail\":\"'+ $(\"td:contains('Central Excise Registration Number')\")[0].parentElement.children[1].innerText +'\",\"CentralExciseRegDate\":\"'+$(\"td:contains('Central Excise Registration Number')\")[0].parentElement.children[2].innerText +'\"':''";
                        s += ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();

                        // The same test for the service tax row, producing IsServiceTax,
                        // ServiceTaxRegDetail and ServiceTaxRegDate.
                        _S = "return $(\"td:contains('Service Tax Registration Number')\").length==1?',\"IsServiceTax\":\"1\",\"ServiceTaxRegDetail\":\"'+ $(\"td:contains('Service Tax Registration Number')\")[0].parentElement.children[1].innerText +'\",\"ServiceTaxRegDate\":\"'+$(\"td:contains('Service Tax Registration Number')\")[0].parentElement.children[2].innerText+'\"' :''";
                        s += ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();

                        // The same test for the corporate identity row, producing IsCinReg,
                        // CinregDetail and CinRegDate.
                        _S = "return $(\"td:contains('Corporate Identity Number / Foreign Company Registration Number')\").length==1?',\"IsCinReg\":\"1\",\"CinregDetail\":\"'+ $(\"td:contains('Corporate Identity Number / Foreign Company Registration Number')\")[0].parentElement.children[1].innerText +'\",\"CinRegDate\":\"'+$(\"td:contains('Corporate Identity Number / Foreign Company Registration Number')\")[0].parentElement.children[2].innerText+'\"' :''";
                        s += ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();

                        // Unlike the rows above, the no-match case here writes IsIecReg "0" with
                        // empty detail and date. So the IEC keys are always in PI, while the other
                        // registration keys appear only when found.
                        _S = "return $(\"td:contains('Importer/Exporter Code Number')\").length==1?',\"IsIecReg\":\"1\",\"IecregDetail\":\"'+ $(\"td:contains('Importer/Exporter Code Number')\")[0].parentElement.children[1].innerText +'\",\"IecregDate\":\"'+$(\"td:contains('Importer/Exporter Code Number')\")[0].parentElement.children[2].innerText+'\"' :',\"IsIecReg\":\"0\",\"IecregDetail\":\"\",\"IecregDate\":\"\"'";
                        s += ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();


                        // The Authorized Representative tab must be opened first, because the
                        // checkbox and inputs read next belong to its form.
                        ElementClick(_D, By.XPath("//a[contains(.,'Authorized Representative')]"), _FT, _CT);
                        _S = "return $(\"#as_cit_ind:checkbox:checked\").length";
                        // jQuery's length comes back as a number, and ToString turns an unchecked
                        // box into "0". That "0" is what the string comparison below tests.
                        String IsCitizenofIndia = ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();

                        // An unchecked box writes "2" to both flags and no representative details.
                        // Any other count writes "1" and reads the details.
                        if (IsCitizenofIndia == "0")
                            s += ",\"IsRegAutohrizedRep\":\"2\",\"IsAuth\":\"2\"";
                        else
                        {
                            // The representative type comes from the checked arep_AR radio button.
                            // All other values come from input .val(), so empty inputs give empty
                            // strings.
                            _S = "return ',\"IsRegAutohrizedRep\":\"1\",\"IsAuth\":\"1\",\"TypeOfAuthorizedRep\":\"'+ $(\"input[name='arep_AR']:checked\").val() +'\",\"AuthoRepEnrollmentId\":\"'+ $(\"#ar_eid\").val() +'\",\"AuthoRepFirstName\":\"'+ $(\"#ar_fname\").val() +'\",\"AuthoRepMiddleName\":\"'+ $(\"#ar_mname\").val() +'\",\"AuthoRepLastName\":\"'+ $(\"#ar_lname\").val() +'\",\"AuthoRepDesig_Status\":\"'+ $(\"#ar_des\").val() +'\",\"AuthoRepMobileNo\":\"'+ $(\"#ar_mbno\").val() +'\",\"AuthoRepEmail\":\"'+ $(\"#ar_em\").val() +'\",\"AuthoRepPAN\":\"'+ $(\"#pan\").val() +'\",\"AuthoRepAadhaar\":\"'+ $(\"#uid\").val() +'\",\"AuthoRepPhoneSTD\":\"'+ $(\"#ar_tlphnostd\").val() +'\",\"AuthoRepPhone\":\"'+ $(\"#tlphno\").val() +'\",\"AuthoRepFaxSTD\":\"'+ $(\"#ar_fxno\").val() +'\",\"AuthoRepFax\":\"'+ $(\"#fxno\").val() +'\"'";
                            s += ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
                        }
                        // Closes the object opened by the first script, giving for example
                        // {"RegStateCode":"…",…,"IsIecReg":"0",…,"IsAuth":"2"}.
                        s += "}";
                        // The joined text is parsed only here, so a fragment that breaks the JSON
                        // shows up at this call.
                        jo.setValueForKey("PI", JSONObject.parseJSON(s));
                        //------------------------------------- PROMOTE --------------
                        _E = FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Promoter / Partners')]"), 2);
                        // Each promoter row adds ",{…}", and the leading comma is stripped once
                        // the loop ends.
                        String pfields = "";
                        if (_E != null)
                        {
                            WaitClick(_E, _CT);
                            ElementClick(_D, By.XPath("//button[contains(.,'Cancel')]"), 1,1);
                            // //tbody/tr counts every body row on the page, and that count sets
                            // how many Edit buttons the loop clicks.
                            ReadOnlyCollection<OpenQA.Selenium.IWebElement> rows = FindDriverElements(_D, By.XPath("//tbody/tr"), _FT);
                            if (rows!=null)
                        {
                            Int32 rowCount = rows.Count;

                            // Rows are numbered from 1 to match XPath's tr[i]. Every row is read
                            // here, unlike the signatory loops, which start at row 2.
                            for (int i = 1; i <= rowCount; i++)
                            {
                                // Edit opens the row's form and the script reads that form's
                                // inputs. The Cancel click after the read closes the form before
                                // the next row's Edit is clicked.
                                ElementClick(_D, By.XPath("//tbody/tr[" + (i.ToString()) + "]/td/div/button[span[contains(.,'Edit')]]"), 10, 2);
                                
                                // prCitizen and prAuthorised are checked-checkbox counts written
                                // as text. PRPAN is the trimmed text of a paragraph, not an input
                                // value, and prGender is the value of the checked gender radio
                                // button.
                                _S = "return '{\"prFName\":\"' + $(\"#pd_fname\").val()+'\",\"prMName\":\"'+$(\"#pd_mname\").val() + '\",\"prLName\":\"' + $(\"#pd_lname\").val()+'\",\"prFFName\":\"' + $(\"#pd_ffname\").val()+'\",\"prFMName\":\"'+$(\"#pd_fmname\").val() + '\",\"prFLName\":\"' + $(\"#pd_flname\").val()+'\",\"prDob\":\"' + $(\"#pd_dob\").val()+'\",\"prMobile\":\"'+$(\"#pd_mobile\").val() + '\",\"prEmail\":\"' + $(\"#pd_email\").val()+'\",\"prStd\":\"' + $(\"input[data-ng-model='pd.tlphno.stdCd']\").val()+'\",\"prPhone\":\"'+$(\"input[data-ng-model='pd.tlphno.telNum']\").val() + '\",\"PRdesign\":\"' + $(\"#pd_desig\").val()+'\",\"PRPAN\":\"'+$(\"p[data-ng-bind='pd.pan.num']\").text().trim() + '\",\"prDin\":\"'+$(\"#pd_din\").val() + '\",\"prpassport\":\"' + $(\"#ppno\").val()+'\",\"PRAdd\":\"'+$(\"#pd_bdnum\").val() + '\",\"prFloor\":\"' + $(\"#pd_flrnum\").val()+'\",\"prBuldName\":\"' + $(\"#pd_bdname\").val()+'\",\"prRoad\":\"'+$(\"#pd_road\").val() + '\",\"prArea\":\"' + $(\"#pd_locality\").val()+'\",\"PRState\":\"' + $(\"#pd_state\").val() +'\",\"PRcity \":\"'+$(\"#dst :selected\").text() + '\",\"PRpin\":\"' + $(\"#pincode\").val()+'\",\"prCitizen\":\"' + $(\"#pd_cit_ind:checkbox:checked\").length +'\",\"prAuthorised\":\"' +  $(\"#pri_auth:checkbox:checked\").length +'\",\"prGender\":\"' + $('input[name=pd_gender]:checked').val() +'\"}'";
                                pfields += "," + ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
                                ElementClick(_D, By.XPath("//button[contains(.,'Cancel')]"), 1, 1);
                            }
                            // Drops the first comma and wraps the rest, so ",{a},{b}" becomes
                            // "[{a},{b}]".
                            pfields = "[" + pfields.Substring(1) + "]";
                            jo.setValueForKey("PP", JSONObject.parseJSONObjectArray(pfields));
                        }
                        }
                        // The Authorized Signatory tab is read the same way as the promoters, but
                        // into authfields and the AUT key.
                        _E = FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Authorized Signatory')]"), 2);
                        if (_E != null)
                        {
                            WaitClick(_E, _CT);
                            ElementClick(_D, By.XPath("//button[contains(.,'Cancel')]"), 1,1);
                            String authfields = "";
                            ReadOnlyCollection<OpenQA.Selenium.IWebElement> rows = FindDriverElements(_D, By.XPath("//tbody/tr"), _FT);
                 if (rows!=null)
                        {
                            Int32 rowCount = rows.Count;
                            // get i count after 1  3,4 view means 1 row have plus 2+
                            for (int i = 2; i <= rowCount; i++)
                            {
                                // The loop starts at row 2, so with three rows only rows 2 and 3
                                // are opened.
                                ElementClick(_D, By.XPath("//tbody/tr[" + (i.ToString()) + "]/td/div/button[span[contains(.,'Edit')]]"), 10, 2);
                                // PAN and DIN are the trimmed texts of paragraphs shown by the
                                // form, not input values. IndianCitizen and IsPrimarySignatory are
                                // checkbox counts.
                                _S = "return '{\"FirstName\":\"' + $(\"#as_fname\").val() + '\",\"MiddleName\":\"' + $(\"#as_mname\").val() + '\",\"LastName\":\"' + $(\"#as_lname\").val()+'\",\"FatherFirstName\":\"' + $(\"#as_ffname\").val() + '\",\"FatherMiddleName\":\"'+$(\"#as_fmname\").val() + '\",\"FatherLastName\":\"' + $(\"#as_flname\").val() + '\",\"BirthDate\":\"' + $(\"#as_dob\").val() + '\",\"Mobile\":\"'+$(\"#as_mobile\").val() + '\",\"EMail\":\"' + $(\"#as_email\").val() + '\",\"Std\":\"' + $(\"input[data-ng-model='as.tlphno.telNum']\").val() + '\",\"Phone\":\"' + $(\"input[data-ng-model='as.tlphno.telNum']\").val() + '\",\"Designation\":\"' + $(\"#as_desig\").val()+'\",\"PAN\":\"' + $(\"p[data-ng-if='!panEnable']\").text().trim() + '\",\"DIN\":\"' + $(\"p[data-ng-if='dinUidEnable']\").text().trim() + '\",\"Passport\":\"' + $(\"#ppno\").val()+'\",\"FlatNo\":\"' + $(\"#as_bdnum\").val() + '\",\"Floor\":\"' + $(\"#as_flrnum\").val()+'\",\"Building\":\"' + $(\"#as_bdname\").val()+'\",\"Road\":\"' + $(\"#as_road\").val() + '\",\"VillageArea\":\"' + $(\"#as_locality\").val()+'\",\"StateCode\":\"' + $(\"#as_state\").val() + '\",\"CityDistrict \":\"' + $(\"#as_dist :selected\").text() + '\",\"PIN\":\"' + $(\"#as_pincode\").val() + '\",\"IndianCitizen\":\"' + $(\"#as_cit_ind:checkbox:checked\").length + '\",\"IsPrimarySignatory\":\"' + $(\"#auth_prim:checkbox:checked\").length + '\",\"Gender\":\"' + $('input[name=as_gender]:checked').val() + '\"}'";   
                                authfields += "," + ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
                                ElementClick(_D, By.XPath("//button[contains(.,'Cancel')]"), 1, 1);

                            }
                            // With a single row authfields stays empty and "AUT" is left out.
                            if (authfields != "")
                            {
                                // The first comma is stripped exactly as for the promoters before
                                // the text is parsed into AUT.
                                authfields = "[" + authfields.Substring(1) + "]";
                                jo.setValueForKey("AUT", JSONObject.parseJSONObjectArray(authfields));
                            }
                        }
                        }
                        // TAB- Principal Place of Business ---------------------------
                        _E = FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Principal Place of Business')]"), 2);
                        // Holds comma-joined address objects. The principal address, when read, is
                        // the first entry and has no leading comma.
                        String AddressJSONArray = "";
                        if (_E != null)
                        {
                            WaitClick(_E, _CT);
                            // Another fixed two-second pause lets the principal address labels
                            // fill before they are read.
                            System.Threading.Thread.Sleep(2000);
                            // Several keys are fixed literals copied as written. area and city
                            // both come from the Locality label, and phone1 and stdcode both come
                            // from the first child of the telephone value. NatureBusActivity joins
                            // each :contains count as digits, with literal N runs between them. If
                            // only "Retail Business" matched once, it reads
                            // 010000000NN000NNNNNNNNNN.
                            _S = "return '{\"codeno\":\"0\",\"addressid\":0,\"addresstyp\":\"9\",\"addressof\":\"\",\"flatno\":\"'+ $(\"label:contains('Building No. / Flat No.')\")[0].parentElement.children[1].innerText +'\",\"bunm\":\"'+ $(\"label:contains('Floor No.')\")[0].parentElement.children[1].innerText +'\",\"hno\":\"'+ $(\"label:contains('Premises / Building')\")[0].parentElement.children[1].innerText +'\",\"street\":\"'+ $(\"label:contains('Road / Street')\")[0].parentElement.children[1].innerText +'\",\"area\":\"'+ $(\"label:contains('Locality/Sub Locality')\")[0].parentElement.children[1].innerText +'\",\"postoffice\":\"\",\"city\":\"'+ $(\"label:contains('Locality/Sub Locality')\")[0].parentElement.children[1].innerText +'\",\"taluka\":\"\",\"district\":\"'+  $(\"label:contains('District')\")[0].parentElement.children[1].innerText +'\"\"pin\":\"'+ $(\"label:contains('PIN Code')\")[0].parentElement.children[1].innerText +'\",\"state\":\"'+ $(\"label:contains('State')\")[0].parentElement.children[1].innerText+'\",\"phone1\":\"'+ $(\"label:contains('Office Telephone Number')\")[0].parentElement.children[1].children[0].innerText+'\",\"phone2\":\"\",\"mobile\":\"'+ $(\"label:contains('Mobile Number')\")[0].parentElement.children[1].innerText +'\",\"fax\":\"\",\"mailid1\":\"'+  $(\"label:contains('Office Email Address')\")[0].parentElement.children[1].innerText +'\",\"mailid2\":\"\",\"webaddress\":\"\",\"changedt\":null,\"oldadrid\":0,\"old_id\":0,\"stdcode\":\"'+ $(\"label:contains('Office Telephone Number')\")[0].parentElement.children[1].children[0].innerText +'\",\"policestationname\":\"\",\"policestationadd\":\"\",\"policecity\":\"\",\"policestate\":\"0\",\"policepin\":\"\",\"country\":\"INDIA\",\"is_samereadd\":\"false\",\"statecode\":\"27\",\"is_eimport\":false,\"addrstitle\":\"tytry\",\"isdefault\":false,\"isdeleted\":false,\"Address\":\"\",\"NaturePremises\":\"'+ $(\"h4:contains('Nature of possession of premises')\")[0].parentElement.children[1].innerText +'\",\"NatureBusActivity\":\"'+$(\"ul[class='list-child-inline'] li strong p:contains('Wholesale Business')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Retail Business')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Warehouse / Depot')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Bonded Warehouse')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Supplier of Services')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Office / Sale Office')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Leasing Business')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Recipient of Goods or Services')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('EOU / STP / EHTP')\").length +'NN'+$(\"ul[class='list-child-inline'] li strong p:contains('Works Contract')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Others')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Export')\").length +'NNNNNNNNNN\"}'";
                            // This assignment, not an append, makes the principal address the
                            // first array entry.
                            AddressJSONArray = ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
                        }
                        // Additional places are added after the principal address in the same
                        // AddressJSONArray.
                        _E = FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Additional Places of Business')]"), 2);
                        if (_E != null)
                        {
                            WaitClick(_E, _CT);
                            ElementClick(_D, By.XPath("//button[contains(.,'Cancel')]"), 1, 1);
                            // TAB- Additional Place of Business ---------------------------
                            ReadOnlyCollection<OpenQA.Selenium.IWebElement> rows = FindDriverElements(_D, By.XPath("//tbody/tr"), 5);
                // A lookup limit of 5 is used for these rows, instead of _FT as in the other tabs.
                if (rows!=null)
                        {
                            int rowCount = rows.Count;
                            // As with signatories, the loop starts at row 2, and each row is
                            // opened with its View button rather than Edit.
                            for (int j = 2; j <= rowCount; j++)
                            {
                                // View shows the row's details, which the label-based script
                                // reads. The Cancel click afterwards returns to the list before
                                // the next View is clicked.
                                ElementClick(_D, By.XPath("//tbody/tr[" + (j.ToString()) + "]/td/button[span[contains(.,'View')]]"), 10, 2);
                                // The same address layout as the principal entry, except that area
                                // and city come from the "Locality / Village" label.
                                _S = "return '{\"codeno\":\"0\",\"addressid\":0,\"addresstyp\":\"9\",\"addressof\":\"\",\"flatno\":\"'+ $(\"label:contains('Floor No.')\")[0].parentElement.children[1].innerText +'\",\"bunm\":\"'+ $(\"label:contains('Floor No.')\")[0].parentElement.children[1].innerText +'\",\"hno\":\"'+ $(\"label:contains('Premises / Building')\")[0].parentElement.children[1].innerText +'\",\"street\":\"'+ $(\"label:contains('Road / Street')\")[0].parentElement.children[1].innerText +'\",\"area\":\"'+ $(\"label:contains('Locality / Village')\")[0].parentElement.children[1].innerText +'\",\"postoffice\":\"\",\"city\":\"'+ $(\"label:contains('Locality / Village')\")[0].parentElement.children[1].innerText +'\",\"taluka\":\"\",\"district\":\"'+  $(\"label:contains('District')\")[0].parentElement.children[1].innerText +'\"\"pin\":\"'+ $(\"label:contains('PIN Code')\")[0].parentElement.children[1].innerText +'\",\"state\":\"'+ $(\"label:contains('State')\")[0].parentElement.children[1].innerText+'\",\"phone1\":\"'+ $(\"label:contains('Office Telephone Number')\")[0].parentElement.children[1].children[0].innerText+'\",\"phone2\":\"\",\"mobile\":\"'+ $(\"label:contains('Mobile Number')\")[0].parentElement.children[1].innerText +'\",\"fax\":\"\",\"mailid1\":\"'+  $(\"label:contains('Office Email Address')\")[0].parentElement.children[1].innerText +'\",\"mailid2\":\"\",\"webaddress\":\"\",\"changedt\":null,\"oldadrid\":0,\"old_id\":0,\"stdcode\":\"'+ $(\"label:contains('Office Telephone Number')\")[0].parentElement.children[1].children[0].innerText +'\",\"policestationname\":\"\",\"policestationadd\":\"\",\"policecity\":\"\",\"policestate\":\"0\",\"policepin\":\"\",\"country\":\"INDIA\",\"is_samereadd\":\"false\",\"statecode\":\"27\",\"is_eimport\":false,\"addrstitle\":\"tytry\",\"isdefault\":false,\"isdeleted\":false,\"Address\":\"\",\"NaturePremises\":\"'+ $(\"h4:contains('Nature of possession of premises')\")[0].parentElement.children[1].innerText +'\",\"NatureBusActivity\":\"'+$(\"ul[class='list-child-inline'] li strong p:contains('Wholesale Business')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Retail Business')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Warehouse / Depot')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Bonded Warehouse')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Supplier of Services')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Office / Sale Office')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Leasing Business')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Recipient of Goods or Services')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('EOU / STP / EHTP')\").length +'NN'+$(\"ul[class='list-child-inline'] li strong p:contains('Works Contract')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Others')\").length+$(\"ul[class='list-child-inline'] li strong p:contains('Export')\").length +'NNNNNNNNNN\"}'";
                                // Each additional address is appended with a leading comma after
                                // whatever is already held.
                                AddressJSONArray += "," + ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
                                ElementClick(_D, By.XPath("//button[contains(.,'Cancel')]"), 1, 1);
                            }
                        }
                        }
                        // ADD is set only when some address was read. No Substring is used because
                        // the first entry, the principal address, carries no leading comma.
                        if (AddressJSONArray != "")
                        {
                            AddressJSONArray = "[" + AddressJSONArray + "]";
                            jo.setValueForKey("ADD", JSONObject.parseJSONObjectArray(AddressJSONArray));
                        }
                        //------------------------------------- HSNr --------------
                        List<JSONObject> lstjo = new List<JSONObject>();
                        // Goods rows and then service rows are gathered into lstjo, which becomes
                        // GS.
                        _E = FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Goods and Services')]"), 2);
                        if (_E != null)
                        {
                            WaitClick(_E, _CT);
                            // Rows are matched by their ng-repeat attribute, so only HSN rows are
                            // counted, not every body row on the page.
                            ReadOnlyCollection<IWebElement> rows = FindDriverElements(_D, By.XPath("//tbody/tr[@ng-repeat='hsn in gs.hsn']"), 5);
                            if (rows != null)
                            {
                                Int32 rowCount = rows.Count;
                                for (int i = 1; i <= rowCount; i++)
                                {
                                    var hsnobj = new JSONObject();
                                    hsnobj.setValueForKey("Type", "G");
                                    // The second cell of row i holds the goods text, which is
                                    // stored whole as DescGoods.
                                    String HSNGoods = E_Act(Comman.EA.Text, By.XPath("//tbody/tr[@ng-repeat='hsn in gs.hsn'][" + (i.ToString()) + "]/td[2]"), 10);
                                    hsnobj.setValueForKey("DescGoods", HSNGoods);
                                    // The code is the first four characters when the text is
                                    // longer than three characters. "12345 Widgets" gives "1234",
                                    // while "123" stays "123".
                                    hsnobj.setValueForKey("HSNCode", (HSNGoods.Length > 3) ? HSNGoods.Substring(0, 4) : HSNGoods);
                                    lstjo.Add(hsnobj);
                                }
                            }
                            // The services sub-tab is looked for only inside the goods block, so
                            // services are read only when the Goods and Services tab was found.
                            _E = FindDriverElement(_D, By.XPath("//a[@href='#services']"), 2);
                            if (_E!=null)
                            { 
                            WaitClick(_E, _CT);
                            ReadOnlyCollection<IWebElement> rows1 = FindDriverElements(_D, By.XPath("//tbody/tr[@ng-repeat='ssn in gs.ssn']"), 5);
                            if (rows1!=null)
                            {
                                Int32 rowCount1 = rows1.Count;
                                for (int i = 1; i <= rowCount1; i++)
                                {
                                    var hsnobj = new JSONObject();
                                    hsnobj.setValueForKey("Type", "S");
                                    // For services the code and description come from separate
                                    // cells, td[2] and td[3], and the code is not shortened.
                                    hsnobj.setValueForKey("HSNCode", E_Act(Comman.EA.Text, By.XPath("//tbody/tr[@ng-repeat='ssn in gs.ssn'][" + (i.ToString()) + "]/td[2]"), 10));
                                    hsnobj.setValueForKey("DescGoods", E_Act(Comman.EA.Text, By.XPath("//tbody/tr[@ng-repeat='ssn in gs.ssn'][" + (i.ToString()) + "]/td[3]"), 10));
                                    lstjo.Add(hsnobj);
                                }
                            }
                            }
                            // GS is set only when at least one goods or service row was read. The
                            // List<JSONObject> itself is stored, not a parsed string.
                            if (lstjo.Count > 0)
                            {
                                jo.setValueForKey("GS", lstjo);
                            }
                        }
                        // TAB- Bank Accounts
                        _E = FindDriverElement(_D, By.XPath("//a[contains(.,'Bank Accounts')]"), 2);
                        if (_E!=null)
                        {
                            WaitClick(_E, _CT);
                            String BankJSONArray = "";
                            // Account rows are counted with the generic //tbody/tr, and that count
                            // bounds the loop.
                            ReadOnlyCollection<IWebElement> rows = FindDriverElements(_D, By.XPath("//tbody/tr"), _FT);
                if (rows!=null)
                        {
                            Int32 rowCount = rows.Count;
                            for (int i = 1; i <= rowCount; i++)
                            {
                                BankJSONArray += ",";
                                // The bank name is read from the account row of this pass.
                                _S = "return '{\"bank\":\"' +$.trim($(\"tr[data-ng-repeat='account in rpayload.bkacdtls']:nth-child(" + i.ToString() + ") td:nth-child(4)\").text()) +'\"'";
                                BankJSONArray += ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();

                                // Edit opens account i's form so the next script can read its
                                // inputs. This has to follow the name fragment, which opened the
                                // object.
                                ElementClick(_D, By.XPath("//tbody/tr[" + (i.ToString()) + "]/td/button[contains(.,'Edit')]"), 10, 2);
                                _S = "return ',\"bankno\":\"'+$(\"#acno\").val() + '\",\"banktype\":\"'+$(\"#bk_acc_type\").val() + '\",\"IFSCCode\":\"' + $(\"#ifsc\").val()+'\",\"bankad\":' + JSON.stringify(String($(\"#bk_addr\").html()))+'}'";
                                BankJSONArray += ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
                            }
                            // With two accounts, ",{…},{…}" becomes "[{…},{…}]" before parsing
                            // into Bank.
                            BankJSONArray = "[" + BankJSONArray.Substring(1) + "]";
                            jo.setValueForKey("Bank", JSONObject.parseJSONObjectArray(BankJSONArray));
                        }
                        }

                    }
                    else if (ByListindex == 1)
                    {
                        // This branch reads PI from form inputs and selects in one script that
                        // returns a complete object with its closing brace. RegLiaDt and dtliabty
                        // both come from #dtliabty, and IsComposition is the fixed text "1".
                        // RegStateCode is the text of the element two siblings after the "Name of
                        // the State" paragraph.
                        _S = "return '{\"BusComDt\":null,\"RegLiaDt\":\"' + $(\"#dtliabty\").val() + '\",\"dtliabty\":\"' + $(\"#dtliabty\").val() + '\" " +
                        ",\"RegStateCode\":\"' + $(\"p:contains('Name of the State')\").next().next().text() +'\"" +
                        ",\"RegDistrictCode\":\"' + $(\"#sjdt :selected\").text() + '\",\"RegSectorWard\":\"'+ $(\"#stj :selected\").text() + '\"" +
                        ",\"CommissionerateCode\":\"' + $(\"#comcd\").val() +'\",\"DivisionCode\":\"' + $(\"#divcd\").val() +'\",\"RangeCode\":\"'+ $(\"#rgcd\").val() + '\"" +
                        ",\"LegalName\":\"' + $(\"label[data-ng-bind='response.rgdtls.lgbznm']\").text() +'\"" +
                        ",\"LegalNamePAN\":\"'+ $(\"label[data-ng-bind='response.rgdtls.lgbznm']\").text() + '\",\"TradeName\":\"' + $(\"#tdNam\").val() +'\"" +
                        ",\"BusPAN\":\"' + $(\"label[data-ng-bind='response.rgdtls.pan || response.rgdtls.aspan']\").text() +'\",\"IsRegCTP\":\"\"" +
                        ",\"IsComposition\":\"1\",\"RegReason\":\"\",\"GstStatus\":\"'+ $(\"#cobz :selected\").text() + '\"}'";
                        // The returned text is parsed at once into PI. Nothing else is added to it
                        // in this branch.
                        String s = ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
                        jo.setValueForKey("PI", JSONObject.parseJSON(s));


                    //PAGE 4 DDO
                    _E = FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Drawing and Disbursing Officer')]"), 2);
                    // The Drawing and Disbursing Officer tab is optional, like the others, and is
                    // read only when its link is found.
                    if (_E != null)
                    {
                        WaitClick(_E, _CT);

                        // Reads one officer form into a single complete object. DDOCitizen and
                        // DDOAuthorised are checkbox counts, and DDOGender is the checked gd radio
                        // value.
                        _S = "return '{\"DDOnm\":\"' + $(\"#fnm\").val()+'\",\"DDOMName\":\"'+$(\"#mn\").val() + '\",\"DDOLName\":\"' + $(\"#ln\").val()+'\"" +
                                ",\"DDOFFName\":\"' + $(\"#ftnm\").val()+'\",\"DDOFMName\":\"'+$(\"#fhmn\").val() + '\",\"DDOFLName\":\"' + $(\"#fhln\").val()+'\"" +
                                ",\"DDODob\":\"' + $(\"#dob\").val()+'\",\"DDOMobile\":\"'+$(\"#mbno\").val() + '\",\"DDOEmail\":\"' + $(\"#em\").val()+'\"" +
                                ",\"DDOStd\":\"' + $(\"#tlphnostd\").val()+'\",\"DDOPhone\":\"'+$(\"#tlphno\").val() + '\",\"DDOdesign\":\"' + $(\"#asdes\").val()+'\"" +
                                ",\"DDOPAN\":\"'+$(\"#pan\").val() + '\",\"DDODin\":\"'+$(\"#din\").val() + '\",\"DDOAadhar\":\"' + $(\"#uid\").val()+'\",\"DDOpassport\":\"' + $(\"#ppno\").val()+'\"" +
                                ",\"DDOAdd\":\"'+$(\"#bno\").val() + '\",\"DDOFloor\":\"' + $(\"#as_flrnum\").val()+'\",\"DDOBuldName\":\"' + $(\"#as_bdname\").val()+'\"" +
                                ",\"DDORoad\":\"'+$(\"#st\").val() + '\",\"DDOArea\":\"' + $(\"#loc\").val()+'\",\"DDOState\":\"' + $(\"#stcd\").val() +'\"" +
                                ",\"DDOcity \":\"'+$(\"#dst :selected\").text() + '\",\"DDOpin\":\"' + $(\"#pncd\").val()+'\",\"DDOCitizen\":\"' + $(\"#pd_cit_ind:checkbox:checked\").length +'\"" +
                                ",\"DDOAuthorised\":\"' +  $(\"#pri_auth:checkbox:checked\").length +'\",\"DDOGender\":\"' + $('input[name=gd]:checked').val() +'\"}'";
                        // The result is also assigned to s, and readRowdata is parsed into DDO.
                        String readRowdata= s = ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
                        jo.setValueForKey("DDO", JSONObject.parseJSON(readRowdata));
                    }

                    // PAGCE 5 AUTHORIZED SIGNATORY
                    _E = FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Authorized Signatory')]"), 2);
                    // In this branch the signatory table is reached with Show List, and each row
                    // opens with a View button in its fourth cell.
                    if (_E != null)
                    {
                        WaitClick(_E, _CT);
                        ElementClick(_D, By.XPath("//button[contains(.,'Show List')]"), 1, 1);
                        String authfields="";
                        ReadOnlyCollection<IWebElement> rows = FindDriverElements(_D, By.XPath("//tbody/tr"), _FT);
                        if (rows != null)
                        {
                            Int32 rowCount = rows.Count;
                            // get i count after 1  3,4 view means 1 row have plus 2+
                            for (int i = 2; i <= rowCount; i++)
                            {
                                // The loop starts at row 2, as in the first branch, so a table
                                // with one row adds nothing to AUT.
                                ElementClick(_D, By.XPath("//tbody/tr[" + (i.ToString()) + "]/td[4]/button[contains(.,'View')]"), 10, 2);
                                // Uses the same element ids as the DDO script, such as #fnm and
                                // #pan, so the values come from whichever form View has just
                                // shown.
                                _S = "return '{\"FirstName\":\"' + $(\"#fnm\").val()+'\",\"MiddleName\":\"'+$(\"#mn\").val() + '\",\"LastName\":\"' + $(\"#ln\").val()+'\", "+
                                    "\"FatherFirstName\":\"' + $(\"#ftnm\").val()+'\",\"FatherMiddleName\":\"'+$(\"#fhmn\").val() + '\",\"FatherLastName\":\"' + $(\"#fhln\").val()+'\","+
                                    "\"BirthDate\":\"' + $(\"#dob\").val()+'\",\"Mobile\":\"'+$(\"#mbno\").val() + '\",\"EMail\":\"' + $(\"#em\").val()+'\", "+
                                    "\"Std\":\"' + $(\"#tlphnostd\").val()+'\",\"Phone\":\"'+$(\"#tlphno\").val() + '\","+
                                    "\"Designation\":\"' + $(\"#asdes\").val()+'\",\"PAN\":\"'+$(\"#pan\").val() + '\",\"DIN\":\"'+$(\"#din\").val() + '\",\"Aadhaar\":\"' + $(\"#uid\").val()+'\",\"Passport\":\"' + $(\"#ppno\").val()+'\", "+
                                    "\"FlatNo\":\"'+$(\"#bno\").val() + '\",\"Floor\":\"' + $(\"#as_flrnum\").val()+'\",\"Building\":\"' + $(\"#as_bdname\").val()+'\","+
                                    "\"Road\":\"'+$(\"#st\").val() + '\",\"VillageArea\":\"' + $(\"#loc\").val()+'\",\"StateCode\":\"' + $(\"#stcd\").val() +'\","+
                                    "\"CityDistrict \":\"'+$(\"#dst :selected\").text() + '\",\"PIN\":\"' + $(\"#pncd\").val()+'\",\"IndianCitizen\":\"' + $(\"#as_cit_ind:checkbox:checked\").length +'\", "+
                                    "\"IsPrimarySignatory\":\"' +  $(\"#auth_prim:checkbox:checked\").length +'\","+
                                    "\"Gender\":\"' + $('input[name=gd]:checked').val() +'\"}'";

                                // Each signatory adds ",{…}", the same pattern used for the other
                                // row lists.
                                authfields += "," + ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
                                ElementClick(_D, By.XPath("//button[contains(.,'Show List')]"), 1, 1);
                            }
                            // AUT is set only when at least one row after the first was read.
                            if (authfields != "")
                            {
                                // The first comma is removed before the array text is parsed.
                                authfields = "[" + authfields.Substring(1) + "]";
                                jo.setValueForKey("AUT", JSONObject.parseJSONObjectArray(authfields));
                            }
                        }
                    }

                        // The tax deductor's office address gives a single ADD entry. This
                        // AddressJSONArray is a separate local from the one in the first branch.
                        _E = FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Office Address of Tax Deductor')]"), 2);
                        String AddressJSONArray = "";
                        if (_E != null)
                        {
                            WaitClick(_E, _CT);//bp_bdname bp_flrnum
                            // Values come from inputs and selects. bunm reads #bp_bdname and hno
                            // reads #bp_flrnum. NatureBusActivity is a fixed literal here, not
                            // computed from the page.
                            _S = "return '{\"codeno\":\"0\",\"addressid\":0,\"addresstyp\":\"9\",\"addressof\":\"\",\"flatno\":\"'+ $(\"#bno\").val() +'\"" +
                                    ",\"bunm\":\"'+ $(\"#bp_bdname\").val() +'\",\"hno\":\"'+ $(\"#bp_flrnum\").val() +'\",\"street\":\"'+ $(\"#st\").val() +'\"" +
                                    ",\"area\":\"'+ $(\"#loc\").val() +'\",\"postoffice\":\"\",\"city\":\"'+ $(\"#loc\").val() +'\",\"taluka\":\"\"" +
                                    ",\"district\":\"'+  $(\"#dst :selected\").text() +'\",\"pin\":\"'+ $(\"#pncd\").val() +'\"" +
                                    ",\"state\":\"'+ $(\"label:contains('State')\")[0].parentElement.children[1].innerText+'\",\"phone1\":\"'+ $(\"#tlphno\").val() +'\"" +
                                    ",\"phone2\":\"\",\"mobile\":\"'+ $(\"#mbno\").val() +'\",\"fax\":\"'+ $(\"#fxno\").val() +'\",\"mailid1\":\"'+ $(\"#em\").val() +'\"" +
                                    ",\"mailid2\":\"\",\"webaddress\":\"\",\"changedt\":null,\"oldadrid\":0,\"old_id\":0,\"stdcode\":\"'+ $(\"#stdno\").val() +'\",\"policestationname\":\"\"" +
                                    ",\"policestationadd\":\"\",\"policecity\":\"\",\"policestate\":\"0\",\"policepin\":\"\",\"country\":\"INDIA\",\"is_samereadd\":\"false\"" +
                                    ",\"statecode\":\"27\",\"is_eimport\":false,\"addrstitle\":\"tytry\",\"isdefault\":false,\"isdeleted\":false,\"Address\":\"\"" +
                                    ",\"NaturePremises\":\"'+ $(\"#psnt :selected\").text() +'\",\"NatureBusActivity\":\"0000000000NN000NNNNNNNNNN\"}'";
                        // The one object is wrapped in brackets so ADD has the same array shape as
                        // in the first branch.
                        AddressJSONArray = "[" + ((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString() + "]";
                            jo.setValueForKey("ADD", JSONObject.parseJSONObjectArray(AddressJSONArray));
                        }
                    }
                // ---- END ---- Read process 

                    
                // ---- START ---- Update file 
                Menu(null, null, "My Saved Applications");
                // Today's date, passed through GetDateFormat, is used to recognise a draft saved
                // today.
                String ReferenceDate = GetDateFormat(System.DateTime.Now.ToString("dd/MM/yyyy"), "dd/MM/yyyy");

                List<By> Lst = new List<By>();
                // One locator finds the "no draft" message and the other finds the saved-data
                // table. Only the table result leads to a deletion.
                Lst.Add(By.XPath("//div[span[contains(.,'No draft application')]]"));
                Lst.Add(By.XPath("//table[@ng-table='savedata_tbl']"));
                _E = FindDriverElementMultiple(_D, Lst, _FT);
                
                // 0 - No draft application found 
                // 1 - Success :                Delete Draft      (If data found in Saved Data Tab)
                
                if (ByListindex == 1 && _E != null)
                 { // Match reference date and form of the row to delete
                    // Each saved-application row is checked in order, and the loop stops at the
                    // first match.
                    ReadOnlyCollection<IWebElement> wl_rows = FindDriverElements(_D, By.XPath("//tr[@ng-repeat='x in $data']"), _FT);
                    foreach (IWebElement wl_row in wl_rows)
                    {
                        // Cell 0 holds the date, cell 1 the form name, and cell 5 the action
                        // buttons.
                        ReadOnlyCollection<IWebElement> wl_r = wl_row.FindElements(By.TagName("td"));

                        // The date is accepted as returned or with hyphens turned into slashes, so
                        // either separator in ReferenceDate can match a slash-separated cell.
                        if ((wl_r[0].Text.Trim() == ReferenceDate || wl_r[0].Text.Trim() == ReferenceDate.Replace("-", "/")) && wl_r[1].Text.Trim() == "GST REG-14")
                        {
                            // The second button in the action cell is clicked and the dialog is
                            // confirmed with Yes. The break means only the first matching draft is
                            // deleted.
                            wl_r[5].FindElement(By.XPath(".//button[2]")).Click();
                            ElementClick(_D, By.XPath("//*[@id='confirmDlg']/div/div/div/a[contains(.,'Yes')]"), _FT, _CT);
                            break;
                        }
                    }
                }

                // getFinaleDetail adds to jo only when the string from getProfileDetail is exactly
                // this text.
                if (TypeOfTaxPayer == "Cancelled on application of Taxpayer")
                  getFinaleDetail(ref jo);


                // The posted body is jo as it stands now, with the profile and tab keys but no
                // codeno key.
                String weburl = hostPath + "BrineVik/WebDriverService.ashx?pg=PInfo&ActionType=ReadChrome&assYear=" + nvc["assYear"].ToString() + "&codeno=" + nvc["codeno"].ToString();
                  HttpPost(weburl, jo.stringify());

                    // codeno is added only after the post, so the posted JSON lacks it while the
                    // log copy below has it.
                    jo.setValueForKey("codeno", nvc["codeno"].ToString());
                    // AppendAllText creates the file if needed and appends with no separator, so
                    // repeated runs leave JSON objects back to back.
                    System.IO.File.AppendAllText(System.IO.Path.GetTempPath() + "/logData.txt", jo.stringify());
                              String weburl1 = hostPath + "BrineVik/WebDriverService.ashx?pg=BulkPInfo&ActionType=saveststus&assYear=" + nvc["assYear"].ToString() + "&codeno=" + nvc["codeno"].ToString();
            
           // dt is the current time formatted by DateTime.ToString in the current culture.
           weburl1 = weburl1 + "&status=Success&msg=Success&dt=" + System.DateTime.Now.ToString();
                   // The Success status is reported no matter which tabs were found or read.
                   HttpGet(weburl1);
                   // In bulk mode Logout gets no message. A single run shows a message and uses
                   // Alert_Dispose_Cache.
                   if (isbulk)
                       Logout(null, Comman.Alertflag.Alert);
                   else
                       Logout("Get  Successfuly.", Comman.Alertflag.Alert_Dispose_Cache);
            }
            else
            {
                // A failed login is reported to the same status endpoint with "Invalid Login" as
                // both status and message.
                String weburl1 = hostPath + "BrineVik/WebDriverService.ashx?pg=BulkPInfo&ActionType=saveststus&assYear=" + nvc["assYear"].ToString() + "&codeno=" + nvc["codeno"].ToString();
                weburl1 = weburl1 + "&status=Invalid Login&msg=Invalid Login&dt=" + System.DateTime.Now.ToString();
                HttpGet(weburl1);
                // Only a run that is not bulk disposes _D here, so in bulk mode _D stays open
                // after a failed login.
                if (!isbulk)
                    _D.Dispose();
            }
        }
    }
}
