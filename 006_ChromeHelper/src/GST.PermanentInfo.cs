/*
 * Logs into the portal for the entry in nvc, reads the taxpayer profile, then finds a submitted
 * registration application under View My Submissions, opens it, and scrapes its tabs into one
 * JSONObject that is posted to hostPath. The profile's dty text picks which form types to search
 * for and sets an action code. Action 1 reads the regular registration form, and any other action
 * reads the tax deductor or collector form. Most sections run jQuery in the page to return JSON
 * text fragments, which are joined in C# and parsed into keys such as PI, PP, AUT, ADD, GS, Bank
 * or DDO. At the end the object is posted, appended to a temp log, a Success status is reported,
 * and the session is logged out; a failed login only reports Invalid Login.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;

namespace ChromeHelper
{
	public partial class GST : Comman,SHandler,CHandler
	{
		/// <summary>
		/// isbulk changes only how the run ends. When true, logout passes no message, and after a
		/// failed login the driver is kept. When false, logout shows a message with
		/// Alert_Dispose_Cache, and a failed login disposes the driver.
		/// </summary>
		protected void PermanentInfo(bool isbulk)
		{
			// Every later step runs only when Login returns true for the codeno and assYear read
			// from nvc; otherwise only the failure status is reported.
			if(Login(nvc["codeno"].ToString(),nvc["assYear"].ToString())){
				// action stays 1 unless dty exactly matches one of the two special types below,
				// and only the value 1 selects the regular registration branch later.
				int action=1;
				// status keeps the profile's registration status text, which decides at the end
				// whether getFinaleDetail runs; it stays empty when the profile labels are not
				// found.
				string status="",permanentInfo="",p="";
				JSONObject jsonObject = new JSONObject();
				// dty is preset to empty so the later comparison has a value even when the profile
				// page does not load, which then leads to the default list of three form types.
				jsonObject.setValueForKey("dty","");
				ElementClick(_D, By.XPath("//a[span[contains(.,'View Profile')]]"),_FT,_CT);
				// The five profile labels are read only when the GSTIN label appears after opening
				// View Profile; otherwise gstin, rgdt and LegalName are never set.
				_E=FindDriverElement(_D, By.XPath("//label[@data-ng-bind='viewuser.gstin']"),_FT);
				if(_E!=null){
					jsonObject.setValueForKey("gstin",E_Act(EA.Text,By.XPath("//label[@data-ng-bind='viewuser.gstin']")));
					jsonObject.setValueForKey("rgdt",E_Act(EA.Text,By.XPath("//label[@data-ng-bind='viewuser.rgdt']")));
					jsonObject.setValueForKey("LegalName",E_Act(EA.Text,By.XPath("//label[@data-ng-bind='viewuser.lgnm']")));
					jsonObject.setValueForKey("dty",E_Act(EA.Text,By.XPath("//label[@data-ng-bind='viewuser.dty']")));
					// The status is kept in a local variable rather than in jsonObject, so it is
					// never posted.
					status=E_Act(EA.Text,By.XPath("//label[@data-ng-bind='viewuser.sts']"));
				}
				// a_List holds the form types to look for in the submissions table, each with ddl,
				// des and title; only title and des are read later in this method.
				List<Dictionary<string,string>> a_List=new List<Dictionary<string, string>>();
				Dictionary<string,string> dictArray=new Dictionary<string, string>();
				// The comparison is exact, so any other dty text, including empty, takes the
				// default branch. Tax Deductor gives action 7 and two form types.
				if(jsonObject["dty"].ToString()=="Tax Deductor"){
					action=7;
					dictArray=new Dictionary<string, string>();
					dictArray.Add("ddl","object:171");
					dictArray.Add("des","Clarification/additional information/document for Registration as Tax Deductor at source");
					dictArray.Add("title","GST REG-04");
					a_List.Add(dictArray);
					dictArray=new Dictionary<string, string>();
					dictArray.Add("ddl","object:157");
					dictArray.Add("des","Application for Registration as Tax Deductor at source");
					dictArray.Add("title","GST REG-07");
					a_List.Add(dictArray);
				}
				else if(jsonObject["dty"].ToString()=="Tax Collector (Electronic Commerce Operator)"){
					// Tax Collector gives action 8 and the same two form titles, with collector
					// wording in des.
					action=8;
					dictArray=new Dictionary<string, string>();
					dictArray.Add("ddl","object:171");
					dictArray.Add("des","Clarification/additional information/document for Registration as Tax Collector at source");
					dictArray.Add("title","GST REG-04");
					a_List.Add(dictArray);
					dictArray=new Dictionary<string, string>();
					dictArray.Add("ddl","object:157");
					dictArray.Add("des","Application for Registration as Tax Collector at source");
					dictArray.Add("title","GST REG-07");
					a_List.Add(dictArray);
				}
				else{
					// Default branch: three form types, and action stays 1.
					dictArray=new Dictionary<string, string>();
					dictArray.Add("ddl","object:59");
					dictArray.Add("des","Application for New Registration");
					dictArray.Add("title","GST REG-01");
					a_List.Add(dictArray);
					dictArray=new Dictionary<string, string>();
					dictArray.Add("ddl","object:148");
					dictArray.Add("des","Clarification/additional information/document for Registration");
					dictArray.Add("title","GST REG-04");
					a_List.Add(dictArray);
					dictArray=new Dictionary<string, string>();
					dictArray.Add("ddl","object:149");
					dictArray.Add("des","Application for Enrolment of Existing Taxpayer");
					dictArray.Add("title","GST REG-26");
					a_List.Add(dictArray);
				}
				// iteration starts at -1 so the first pass reads whatever the submissions table
				// shows before any form type is chosen. Passes 0 to Count-1 then select each form
				// type in turn, so three types give at most four reads of the table.
				int iteration=-1;
				// The search runs only when the formNo dropdown appears on the submissions page
				// that Menu opens.
				Menu("","","View My Submissions");
				_E=FindDriverElement(_D, By.Id("formNo"),_FT);
				if(_E!=null){
					// isrefNo becomes true once a table row matches any listed form type, and it
					// gates all scraping below.
					bool isrefNo=false;
					while(true){
						// The loop ends either when a matching row is found and clicked, or when
						// iteration reaches a_List.Count after every form type has been tried.
						if(iteration<a_List.Count){
							if(iteration!=-1){
								// The index here is the one before the increment, so it is the
								// form type for this pass. The option text is title, " - ", des,
								// for example "GST REG-01 - Application for New Registration", and
								// it is matched with contains.
								string oldoption=a_List[iteration]["title"]+" - "+a_List[iteration]["des"];
								ElementClick(_D, By.XPath("//select[@id='formNo']/option[contains(.,'"+oldoption+"')]"),_FT,_CT);
								// Clicking submitDate1 after the selection, then sleeping two
								// seconds, gives the table time to reload before it is read.
								ElementClick(_D, By.Id("submitDate1"),_FT,_CT);
								Thread.Sleep(2000);
							}
							iteration++;
							
							// The wait accepts either the no-records message or the table. Only
							// the second locator, index 1, leads to reading rows, so a no-records
							// result falls through to the next pass.
							List<By> _L=new List<By>();
							_L.Add(By.XPath("//div[span[contains(.,'No records Found')]]"));
							_L.Add(By.XPath("//table[@data-ng-table='mySubmissionTable']"));
							_E=FindDriverElementMultiple(_D, _L,_FT);
							if(ByListindex==1 && _E!=null){
								// The XPath starts with //, so rows are searched across the whole
								// page rather than under the element just found.
								ReadOnlyCollection<IWebElement> _TRlist = _E.FindElements(By.XPath("//table[@data-ng-table='mySubmissionTable']/tbody/tr"));
								foreach (IWebElement _TR in _TRlist){
									ReadOnlyCollection<IWebElement> _TDlist = _TR.FindElements(By.TagName("td"));
									foreach (Dictionary<string,string> item in a_List){
										// A row matches when trimmed column 2 equals a title and
										// column 3 equals its des, for any form type in a_List,
										// not only the one just selected. Columns 0 to 2 give the
										// ARN, submission date and form number stored under "A".
										if(_TDlist[2].Text.Trim()==item["title"] && _TDlist[3].Text.Trim()==item["des"]){
											isrefNo=true;
											JSONObject dicNo = new JSONObject();
											dicNo.setValueForKey("arnno",ElementListText(_TDlist,0));
											dicNo.setValueForKey("subdt",ElementListText(_TDlist,1));
											dicNo.setValueForKey("frmno",ElementListText(_TDlist,2));
											jsonObject.setValueForKey("A",dicNo);
											// The first link in column 4 of the matching row opens
											// that submission, which the sections below read.
											_E=_TDlist[4].FindElement(By.XPath("a[1]"));
											WaitClick(_E,_CT);
											break;
										}
									}
									// Breaks the row loop after the first match, so only one
									// submission is opened.
									if(isrefNo) break;
								}
								// No match in this table moves on to the next form type; a match
								// ends the search.
								if (!isrefNo) continue;;
								break;
							}
						}
						else break;
					}
					// Without a matching submission no section is scraped, and the method still
					// posts the profile-only object.
					if(isrefNo){
						// action 1 reads newRegForm, while actions 7 and 8 share the tdsForm
						// branch.
						if(action==1){
							_E=FindDriverElement(_D, By.XPath("//form[@id='newRegForm']"),_FT);
							if(_E!=null){
								#region Permanent Information
								// The script returns JSON text that opens with a brace but is not
								// closed, so the optional fragments below can each append
								// ",key:value" pairs. Values are taken from the page with jQuery
								// and pasted between quotes as they are. LegalName and
								// LegalNamePAN read the same label.
								_S="return '{\"BusComDt\":\"' + $(\"#bd_cmbz\").val()+'\","+
									"\"RegLiaDt\":\"'+$(\"#lib\").val() + '\","+
									"\"RegStateCode\":\"' + $(\"label:contains('Name of the State')\")[0].parentElement.children[1].innerText+'\","+
									"\"RegDistrictCode\":\"' + $(\"#dst :selected\").text()+'\","+
									"\"RegSectorWard\":\"'+ $(\"#stj :selected\").text() + '\","+
									"\"CommissionerateCode\":\"' + $(\"#comcd\").val() +'\","+
									"\"DivisionCode\":\"' + $(\"#divcd\").val() +'\","+
									"\"RangeCode\":\"'+ $(\"#rgcd\").val() + '\","+
									"\"LegalName\":\"' + $(\"label:contains('Legal Name of the Business')\")[0].parentElement.children[1].innerText +'\","+
									"\"LegalNamePAN\":\"'+ $(\"label:contains('Legal Name of the Business')\")[0].parentElement.children[1].innerText + '\","+
									"\"TradeName\":\"' + $(\"#tnm\").val() +'\","+
									"\"BusPAN\":\"' + $(\"label:contains('Permanent Account Number (PAN)')\")[0].parentElement.children[1].innerText +'\","+
									"\"IsRegCTP\":\"' + $(\"#casual:checkbox:checked\").length +'\","+
									"\"IsComposition\":\"' + $(\"#composition:checkbox:checked\").length +'\","+
									"\"RegReason\":\"'+ $(\"#bd_rsl :selected\").text() + '\",\"GstStatus\":\"'+ $(\"#bd_ConstBuss :selected\").text() + '\","+
									"\"IsPropiter\":\"' + $(\"#bd_ConstBuss :selected\").val() +'\"'";
								permanentInfo=((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
								
								//Vat
								_S="return $(\"td:contains('Registration Number under Value Added Tax (TIN)')\").length==1?',\"IsStateVatReg\":\"1\",\"StateVatRegDetail\":\"'+ $(\"td:contains('Registration Number under Value Added Tax (TIN)')\")[0].parentElement.children[1].innerText +'\",\"StateVatRegDate\":\"'+$(\"td:contains('Registration Number under Value Added Tax (TIN)')\")[0].parentElement.children[2].innerText+'\"':''";
								// Each registration-number script returns Is... set to 1, with the
								// number and date from cells 1 and 2 of the row. It does so only
								// when exactly one td contains the label text; otherwise it
								// returns an empty string and those keys are absent.
								permanentInfo+=((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
								
								//Cst
								_S="return $(\"td:contains('Central Sales Tax Registration Number')\").length==1?',\"IsCstReg\":\"1\",\"CstRegDetail\":\"'+ $(\"td:contains('Central Sales Tax Registration Number')\")[0].parentElement.children[1].innerText +'\",\"CstRegDate\":\"'+$(\"td:contains('Central Sales Tax Registration Number')\")[0].parentElement.children[2].innerText +'\"':''";
								permanentInfo+=((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
								
								//Excise
								_S="return $(\"td:contains('Central Excise Registration Number')\").length==1?',\"IsCentralExcise\":\"1\",\"CentralExciseRegDetail\":\"'+ $(\"td:contains('Central Excise Registration Number')\")[0].parentElement.children[1].innerText +'\",\"CentralExciseRegDate\":\"'+$(\"td:contains('Central Excise Registration Number')\")[0].parentElement.children[2].innerText +'\"':''";
								permanentInfo+=((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
								
								//Service
								_S="return $(\"td:contains('Service Tax Registration Number')\").length==1?',\"IsServiceTax\":\"1\",\"ServiceTaxRegDetail\":\"'+ $(\"td:contains('Service Tax Registration Number')\")[0].parentElement.children[1].innerText +'\",\"ServiceTaxRegDate\":\"'+$(\"td:contains('Service Tax Registration Number')\")[0].parentElement.children[2].innerText+'\"' :''";
								permanentInfo+=((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
								
								//Cin
								_S="return $(\"td:contains('Corporate Identity Number / Foreign Company Registration Number')\").length==1?',\"IsCinReg\":\"1\",\"CinregDetail\":\"'+ $(\"td:contains('Corporate Identity Number / Foreign Company Registration Number')\")[0].parentElement.children[1].innerText +'\",\"CinRegDate\":\"'+$(\"td:contains('Corporate Identity Number / Foreign Company Registration Number')\")[0].parentElement.children[2].innerText+'\"' :''";
								permanentInfo+=((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
								
								//Iec
								_S="return $(\"td:contains('Importer/Exporter Code Number')\").length==1?',\"IsIecReg\":\"1\",\"IecregDetail\":\"'+ $(\"td:contains('Importer/Exporter Code Number')\")[0].parentElement.children[1].innerText +'\",\"IecregDate\":\"'+$(\"td:contains('Importer/Exporter Code Number')\")[0].parentElement.children[2].innerText+'\"' :',\"IsIecReg\":\"0\",\"IecregDetail\":\"\",\"IecregDate\":\"\"'";
								// Unlike the VAT, CST, excise, service tax and CIN checks, the IEC
								// script returns IsIecReg 0 with empty detail and date when the
								// row is missing, so these three keys are always present.
								permanentInfo+=((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
								
								//Authorized Representative
								ElementClick(_D, By.XPath("//a[contains(.,'Authorized Representative')]"),_FT,_CT);
								// Counts the checked #as_cit_ind boxes on the Authorized
								// Representative tab. A count of "0" writes IsRegAutohrizedRep and
								// IsAuth as 2 with no other representative fields. Any other count
								// runs the longer script, which writes 1 plus the representative's
								// details.
								_S="return $(\"#as_cit_ind:checkbox:checked\").length";
								p=((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
								if(p=="0"){
									permanentInfo+=",\"IsRegAutohrizedRep\":\"2\",\"IsAuth\":\"2\"";
								}
								else{
									_S="return ',\"IsRegAutohrizedRep\":\"1\",\"IsAuth\":\"1\"";
									// Each line of this script adds two more representative
									// fields, read by element id from the open tab.
									_S+=",\"TypeOfAuthorizedRep\":\"'+ $(\"input[name='arep_AR']:checked\").val() +'\",\"AuthoRepEnrollmentId\":\"'+ $(\"#ar_eid\").val() +'\"";
									_S+=",\"AuthoRepFirstName\":\"'+ $(\"#ar_fname\").val() +'\",\"AuthoRepMiddleName\":\"'+ $(\"#ar_mname\").val() +'\"";
									_S+=",\"AuthoRepLastName\":\"'+ $(\"#ar_lname\").val() +'\",\"AuthoRepDesig_Status\":\"'+ $(\"#ar_des\").val() +'\"";
									_S+=",\"AuthoRepMobileNo\":\"'+ $(\"#ar_mbno\").val() +'\",\"AuthoRepEmail\":\"'+ $(\"#ar_em\").val() +'\"";
									_S+=",\"AuthoRepPAN\":\"'+ $(\"#pan\").val() +'\",\"AuthoRepAadhaar\":\"'+ $(\"#uid\").val() +'\"";
									_S+=",\"AuthoRepPhoneSTD\":\"'+ $(\"#ar_tlphnostd\").val() +'\",\"AuthoRepPhone\":\"'+ $(\"#tlphno\").val() +'\"";
									_S+=",\"AuthoRepFaxSTD\":\"'+ $(\"#ar_fxno\").val() +'\",\"AuthoRepFax\":\"'+ $(\"#fxno\").val() +'\"'";
									permanentInfo+=((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
								}
								
								// Closes the object opened by the first script. For example, base
								// fields plus ,"IsIecReg":"0",... plus
								// ,"IsRegAutohrizedRep":"2","IsAuth":"2" then "}".
								permanentInfo+="}";
								// The joined text must form one valid JSON object at this point,
								// because every fragment above is concatenated before parsing.
								jsonObject.setValueForKey("PI",JSONObject.parseJSON(permanentInfo));
								#endregion Permanent Information
								
								#region Promoter / Partners
								// Each tab is looked for with a short wait, and the section is
								// skipped when the tab link is absent.
								_E=FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Promoter / Partners')]"),2);
								if(_E!=null){
									WaitClick(_E,_CT);
									// Show List returns to the list of entries. It is clicked
									// again after each entry is read so the next row's View button
									// is on screen.
									ElementClick(_D, By.XPath("//button[contains(.,'Show List')]"),1,1);
									string pp="";
									// The row count is taken once from every tbody row on the
									// page, and each row j from 1 to that count is opened in turn.
									ReadOnlyCollection<IWebElement> EL_all = FindDriverElements(_D, By.XPath("//tbody/tr"),_FT);
									if (EL_all != null) {
										int cntall =EL_all.Count;
										for (int j = 1; j <= cntall; j++)
										{
											ElementClick(_D, By.XPath("//tbody/tr["+j.ToString()+"]/td[4]/button[span[contains(.,'View')]]"),10,2);
											// Each entry is one object built as text. Note that
											// the key "PRcity " has a trailing space.
											_S="return '{\"prFName\":\"' + $(\"#fnm\").val()+'\",\"prMName\":\"'+$(\"#pd_mname\").val() + '\",\"prLName\":\"' + $(\"#pd_lname\").val()+'\", ";
											_S+="\"prFFName\":\"' + $(\"#ffname\").val()+'\",\"prFMName\":\"'+$(\"#pd_fmname\").val() + '\",\"prFLName\":\"' + $(\"#pd_flname\").val()+'\",";
											_S+="\"prDob\":\"' + $(\"#dob\").val()+'\",\"prMobile\":\"'+$(\"#mbno\").val() + '\",\"prEmail\":\"' + $(\"#pd_email\").val()+'\", ";
											_S+="\"prStd\":\"' + $(\"#telstd\").val()+'\",\"prPhone\":\"'+$(\"#tlphno\").val() + '\",";
											_S+="\"PRdesign\":\"' + $(\"#dg\").val()+'\",\"PRPAN\":\"'+$(\"#pan\").val() + '\",\"prDin\":\"'+$(\"#din\").val() + '\",\"prpassport\":\"' + $(\"#ppno\").val()+'\", ";
											_S+="\"PRAdd\":\"'+$(\"#pd_bdnum\").val() + '\",\"prFloor\":\"' + $(\"#pd_flrnum\").val()+'\",\"prBuldName\":\"' + $(\"#pd_bdname\").val()+'\",";
											_S+="\"prRoad\":\"'+$(\"#pd_road\").val() + '\",\"prArea\":\"' + $(\"#pd_locality\").val()+'\",\"PRState\":\"' + $(\"#pd_state\").val() +'\",";
											_S+="\"PRcity \":\"'+$(\"#dst :selected\").text() + '\",\"PRpin\":\"' + $(\"#pncd\").val()+'\",\"prCitizen\":\"' + $(\"#pd_cit_ind:checkbox:checked\").length +'\",\"prAuthorised\":\"' +  $(\"#pri_auth:checkbox:checked\").length +'\",";
											_S+="\"prGender\":\"' + $('input[name=gd]:checked').val() +'\"}'";
											// pp collects each object with a leading comma, so the
											// separator is handled in one place after the loop.
											pp+=","+((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
											ElementClick(_D, By.XPath("//button[contains(.,'Show List')]"),1,1);
										}
										// Drops the first comma and wraps the rest in brackets, so
										// ",{a},{b}" becomes "[{a},{b}]".
										pp="["+pp.Substring(1)+"]";
										jsonObject.setValueForKey("PP",JSONObject.parseJSONObjectArray(pp));
									}
								}
								#endregion Promoter / Partners
								
								#region Authorized Signatory
								_E=FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Authorized Signatory')]"),2);
								if(_E!=null){
									WaitClick(_E,_CT);
									ElementClick(_D, By.XPath("//button[contains(.,'Show List')]"),1,1);
									string aut="";
									ReadOnlyCollection<IWebElement> EL_all = FindDriverElements(_D, By.XPath("//tbody/tr"),_FT);
									if (EL_all != null) {
										int cntall =EL_all.Count;
										// Signatory rows are opened from the second row, not the
										// first as for promoters.
										for (int j = 2; j <= cntall; j++)
										{
											ElementClick(_D, By.XPath("//tbody/tr["+j.ToString()+"]/td[4]/button[contains(.,'View')]"),10,2);
											_S="return '{\"FirstName\":\"' + $(\"#fnm\").val()+'\",\"MiddleName\":\"'+$(\"#as_mname\").val() + '\",\"LastName\":\"' + $(\"#as_lname\").val()+'\", ";
											_S+="\"FatherFirstName\":\"' + $(\"#ffname\").val()+'\",\"FatherMiddleName\":\"'+$(\"#as_fmname\").val() + '\",\"FatherLastName\":\"' + $(\"#as_flname\").val()+'\",";
											_S+="\"BirthDate\":\"' + $(\"#dob\").val()+'\",\"Mobile\":\"'+$(\"#mbno\").val() + '\",\"EMail\":\"' + $(\"#em\").val()+'\", ";
											_S+="\"Std\":\"' + $(\"#tlpnstd\").val()+'\",\"Phone\":\"'+$(\"#tlphno\").val() + '\",";
											_S+="\"Designation\":\"' + $(\"#dg\").val()+'\",\"PAN\":\"'+$(\"#pan\").val() + '\",\"DIN\":\"'+$(\"#din\").val() + '\",\"Passport\":\"' + $(\"#ppno\").val()+'\", ";
											_S+="\"FlatNo\":\"'+$(\"#bno\").val() + '\",\"Floor\":\"' + $(\"#as_flrnum\").val()+'\",\"Building\":\"' + $(\"#as_bdname\").val()+'\",";
											_S+="\"Road\":\"'+$(\"#st\").val() + '\",\"VillageArea\":\"' + $(\"#loc\").val()+'\",\"StateCode\":\"' + $(\"#stcd\").val() +'\",";
											_S+="\"CityDistrict \":\"'+$(\"#dst :selected\").text() + '\",\"PIN\":\"' + $(\"#pncd\").val()+'\",\"IndianCitizen\":\"' + $(\"#as_cit_ind:checkbox:checked\").length +'\", ";
											_S+="\"IsPrimarySignatory\":\"' +  $(\"#auth_prim:checkbox:checked\").length +'\",";
											_S+="\"Gender\":\"' + $('input[name=gd]:checked').val() +'\"}'";
											// The same leading-comma pattern as for promoters,
											// stripped once the loop ends.
											aut+=","+((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
											ElementClick(_D, By.XPath("//button[contains(.,'Show List')]"),1,1);
										}
										// With fewer than two rows aut stays empty and
										// "AUT" is left out.
										if(aut!=""){
											aut="["+aut.Substring(1)+"]";
											jsonObject.setValueForKey("AUT",JSONObject.parseJSONObjectArray(aut));
										}
									}
								}
								#endregion Authorized Signatory
								
								#region Principle Bus Place
								// mp starts with the principal place object, and the additional
								// places below append to it, so the principal place, when present,
								// is the first entry of ADD.
								_E=FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Principal Place of Business')]"),2);
								string mp="";
								if(_E!=null){
									WaitClick(_E,_CT);
									// codeno 0, addressid 0, addresstyp "9" and the empty police
									// and mail fields are written as literals, and city and area
									// both come from #loc.
									_S="return '{\"codeno\":\"0\",\"addressid\":0,\"addresstyp\":\"9\"";
									_S+=",\"addressof\":\"\",\"flatno\":\"'+ $(\"#bno\").val() +'\",\"bunm\":\"'+ $(\"#bp_bdname\").val() +'\"";
									_S+=",\"hno\":\"'+ $(\"#bp_flrnum\").val() +'\",\"street\":\"'+ $(\"#st\").val() +'\",\"area\":\"'+ $(\"#loc\").val() +'\"";
									_S+=",\"postoffice\":\"\",\"city\":\"'+ $(\"#loc\").val() +'\",\"taluka\":\"\"";
									_S+=",\"district\":\"'+  $(\"#dst :selected\").text() +'\",\"pin\":\"'+ $(\"#pncd\").val() +'\",\"state\":\"'+ $(\"label:contains('State')\")[0].parentElement.children[1].innerText+'\"";
									_S+=",\"phone1\":\"'+ $(\"#tlphno\").val() +'\",\"phone2\":\"\",\"mobile\":\"'+ $(\"#bp_mobile\").val() +'\"";
									_S+=",\"fax\":\"'+ $(\"#fxno\").val() +'\",\"mailid1\":\"'+ $(\"#bp_email\").val() +'\",\"mailid2\":\"\"";
									_S+=",\"webaddress\":\"\",\"changedt\":null,\"oldadrid\":0";
									_S+=",\"old_id\":0,\"stdcode\":\"'+ $(\"#tlphnoStd\").val() +'\",\"policestationname\":\"\"";
									_S+=",\"policestationadd\":\"\",\"policecity\":\"\",\"policestate\":\"0\"";
									_S+=",\"policepin\":\"\",\"country\":\"INDIA\",\"is_samereadd\":\"false\"";
									_S+=",\"statecode\":\"27\",\"is_eimport\":false,\"addrstitle\":\"tytry\"";
									_S+=",\"isdefault\":false,\"isdeleted\":false,\"Address\":\"\"";
									// NatureBusActivity is built by JavaScript string
									// concatenation, so each checkbox count is appended as a digit
									// rather than added. The layout is ten digits, "NN", three
									// digits, then ten N. With only FMF and EXP checked it reads
									// "1000000000NN001NNNNNNNNNN".
									_S+=",\"NaturePremises\":\"'+ $(\"#bp_buss_poss :selected\").text() +'\",\"NatureBusActivity\":\"'+$(\"#bp_ck_FMF:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_WBU:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_RBU:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_WHD:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_BWH:checkbox:checked\").length  ";
										_S+="+$(\"#bp_ck_SOS:checkbox:checked\").length  ";
										_S+="+$(\"#bp_ck_OSO:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_LBU:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_SRE:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_ESE:checkbox:checked\").length +'NN'";
										_S+="+$(\"#bp_ck_WCO:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_OTH:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_EXP:checkbox:checked\").length"+
										"+'NNNNNNNNNN\"}'";
									// This object is complete, with its closing brace, unlike the
									// PI fragments.
									mp=((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
								}
								#endregion Principle Bus Place
								
								#region Additional Bus Place
								_E=FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Additional Places of Business')]"),2);
								if(_E!=null){
									WaitClick(_E,_CT);
									ElementClick(_D, By.XPath("//button[contains(.,'Show List')]"),1,1);
									// For additional places the rows are read with a wait of 5 and
									// opened from row 2. Each object is appended with a leading
									// comma after the principal place.
									ReadOnlyCollection<IWebElement> EL_all = FindDriverElements(_D, By.XPath("//tbody/tr"),5);
									if (EL_all != null) {
										int cntall =EL_all.Count;
										for (int j = 2; j <= cntall; j++)
										{
											ElementClick(_D, By.XPath("//tbody/tr["+j.ToString()+"]/td[4]/button[span[contains(.,'View')]]"),10,2);
											_S="return '{\"codeno\":\"0\",\"addressid\":0,\"addresstyp\":\"9\"";
											_S+=",\"addressof\":\"\",\"flatno\":\"'+ $(\"#abp_bdnum\").val() +'\",\"bunm\":\"'+ $(\"#ap_bdname\").val() +'\"";
											_S+=",\"hno\":\"'+ $(\"#ap_flrnum\").val() +'\",\"street\":\"'+ $(\"#st\").val() +'\",\"area\":\"'+ $(\"#loc\").val() +'\"";
											_S+=",\"postoffice\":\"\",\"city\":\"'+ $(\"#loc\").val() +'\",\"taluka\":\"\"";
											_S+=",\"district\":\"'+  $(\"#dst :selected\").text() +'\",\"pin\":\"'+ $(\"#pncd\").val() +'\",\"state\":\"'+ $(\"label:contains('State')\")[0].parentElement.children[1].innerText+'\"";
											_S+=",\"phone1\":\"'+ $(\"#tlphno\").val() +'\",\"phone2\":\"\",\"mobile\":\"'+ $(\"#mbno\").val() +'\"";
											_S+=",\"fax\":\"'+ $(\"#fxno\").val() +'\",\"mailid1\":\"'+ $(\"#ap_email\").val() +'\",\"mailid2\":\"\"";
											_S+=",\"webaddress\":\"\",\"changedt\":null,\"oldadrid\":0";
											_S+=",\"old_id\":0,\"stdcode\":\"'+ $(\"#ap_tlpnstd\").val() +'\",\"policestationname\":\"\"";
											_S+=",\"policestationadd\":\"\",\"policecity\":\"\",\"policestate\":\"0\"";
											_S+=",\"policepin\":\"\",\"country\":\"INDIA\",\"is_samereadd\":\"false\"";
											_S+=",\"statecode\":\"27\",\"is_eimport\":false,\"addrstitle\":\"tytry\"";
											_S+=",\"isdefault\":false,\"isdeleted\":false,\"Address\":\"\"";
											// Here the premises and activity values sit inside an
											// addNature array holding one object, and premises
											// comes from #psnt rather than #bp_buss_poss. The
											// activity string uses the same bp_ck ids and digit
											// layout as for the principal place.
											_S+=",\"addNature\":[{\"NaturePremises\":\"'+  $(\"#psnt  :selected\").text() +'\",\"NatureBusActivity\":\"'+$(\"#bp_ck_FMF:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_WBU:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_RBU:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_WHD:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_BWH:checkbox:checked\").length  ";
										_S+="+$(\"#bp_ck_SOS:checkbox:checked\").length  ";
										_S+="+$(\"#bp_ck_OSO:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_LBU:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_SRE:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_ESE:checkbox:checked\").length +'NN'";
										_S+="+$(\"#bp_ck_WCO:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_OTH:checkbox:checked\").length ";
										_S+="+$(\"#bp_ck_EXP:checkbox:checked\").length"+
											"+'NNNNNNNNNN\"}]}'";
											mp+=","+((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
											ElementClick(_D, By.XPath("//button[contains(.,'Show List')]"),1,1);
										}
									}
								}
								// With a principal place and two additional places, mp is
								// "{p},{a1},{a2}", which becomes "[{p},{a1},{a2}]". ADD is left
								// out when neither tab produced anything.
								if(mp!=""){
									mp="["+mp+"]";
									jsonObject.setValueForKey("ADD",JSONObject.parseJSONObjectArray(mp));
								}
								#endregion Additional Bus Place
								
								#region Goods and Services
								// Goods and services rows share one list and are told apart by
								// Type G or S.
								List<JSONObject> gs_array=new List<JSONObject>();
								_E=FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Goods and Services')]"),2);
								if(_E!=null){
									WaitClick(_E,_CT);
									ReadOnlyCollection<IWebElement> _Elist =FindDriverElements(_D, By.XPath("//tbody/tr[@ng-repeat='hsn in gs.hsn']"),5);
									if (_Elist != null) {
										JSONObject jsonGS ;string hsn;
										int c_Goods=_Elist.Count;
										for (int i = 1; i <= c_Goods; i++)
										{
											jsonGS = new JSONObject();
											jsonGS.setValueForKey("Type","G");
											// For goods both fields come from column 2. DescGoods
											// keeps the full text and HSNCode keeps the first four
											// characters, so "8471 Computers" gives "8471"; text
											// of three characters or fewer is kept whole.
											hsn=E_Act(EA.Text,By.XPath("//tbody/tr[@ng-repeat='hsn in gs.hsn']["+i.ToString()+"]/td[2]"),10);
											jsonGS.setValueForKey("DescGoods",hsn);
											jsonGS.setValueForKey("HSNCode",hsn.Length>3?hsn.Substring(0,4):hsn);
											gs_array.Add(jsonGS);
										}
									}
									
									// The services list is read only after clicking the #services
									// link inside the Goods and Services tab.
									_E=FindDriverElement(_D, By.XPath("//a[@href='#services']"),2);
									if(_E!=null){
										WaitClick(_E,_CT);
										ReadOnlyCollection<IWebElement> _Slist =FindDriverElements(_D, By.XPath("//tbody/tr[@ng-repeat='ssn in gs.ssn']"),5);
										if (_Slist != null) {
											JSONObject jsonGS ;
											int c_Services=_Slist.Count;
											for (int i = 1; i <= c_Services; i++)
											{
												jsonGS = new JSONObject();
												jsonGS.setValueForKey("Type","S");
												// Services take the code from column 2 and the
												// description from column 3, unlike goods.
												jsonGS.setValueForKey("HSNCode",E_Act(EA.Text,By.XPath("//tbody/tr[@ng-repeat='ssn in gs.ssn']["+i.ToString()+"]/td[2]"),10));
												jsonGS.setValueForKey("DescGoods",E_Act(EA.Text,By.XPath("//tbody/tr[@ng-repeat='ssn in gs.ssn']["+i.ToString()+"]/td[3]"),10));
												gs_array.Add(jsonGS);
											}
										}
									}
									// GS is set only when at least one good or service was read,
									// and only when the tab itself was found.
									if(gs_array.Count>0){
										jsonObject.setValueForKey("GS",gs_array);
									}
								}
								#endregion Goods and Services
								
								#region Bank Account Details
								_E=FindDriverElement(_D, By.XPath("//a[contains(.,'Bank Accounts')]"),2);
								if(_E!=null){
									WaitClick(_E,_CT);
									string bk_array="";
									// One bank account is read per tbody row. Each pass appends a
									// comma, then a fragment that opens the object with the bank
									// name, then a second fragment that closes it.
									ReadOnlyCollection<IWebElement> _Elist = FindDriverElements(_D, By.XPath("//tbody/tr"),_FT);
									if (_Elist != null) {
										int c_bank=_Elist.Count;
										for (int i = 1; i <= c_bank; i++)
										{
											bk_array+=",";
											// The bank name is taken from the account row of this
											// pass.
											_S="return '{\"bank\":\"' +$.trim($(\"tr[data-ng-repeat='account in rpayload.bkacdtls']:nth-child("+i.ToString()+") td:nth-child(4)\").text()) +'\"'";
											bk_array+=((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
											// View opens the account's details, from which the
											// second script reads the number, type, IFSC and
											// address.
											ElementClick(_D, By.XPath("//tbody/tr["+i.ToString()+"]/td[4]/button[contains(.,'View')]"),10,2);
											// Only the address goes through JSON.stringify, so
											// markup from #bk_addr html() is quoted and escaped
											// into a JSON string. The other values are pasted
											// between quotes as they are.
											_S="return ',\"bankno\":\"'+$(\"#acno\").val() + '\",\"banktype\":\"'+$(\"#acty\").val() + '\",\"IFSCCode\":\"' + $(\"#bk_ifsc\").val()+'\",\"bankad\":' + JSON.stringify(String($(\"#bk_addr\").html()))+'}'";
											bk_array+=((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
										}
										// For example ",{"bank":"X","bankno":...}" becomes
										// "[{"bank":"X",...}]".
										bk_array="["+bk_array.Substring(1)+"]";
										jsonObject.setValueForKey("Bank",JSONObject.parseJSONObjectArray(bk_array));
									}
								}
								#endregion Bank Account Details
							}
						}
						else{
							//TAX
							_E=FindDriverElement(_D, By.XPath("//form[@name='tdsForm']"),_FT);
							if(_E!=null){
								Wait("",5);
								#region Permanent Information
								// The tax branch builds the whole PI object in one script.
								// BusComDt is a JSON null, and RegLiaDt and dtliabty both hold
								// #dtliabty. IsRegCTP 0, IsComposition 1 and an empty RegReason
								// are fixed.
								_S="return '{\"BusComDt\":null,\"RegLiaDt\":\"' + $(\"#dtliabty\").val() + '\",\"dtliabty\":\"' + $(\"#dtliabty\").val() + '\"";
								// The state name is the text two siblings after the paragraph that
								// contains 'Name of the State'.
								_S+=",\"RegStateCode\":\"' + $(\"p:contains('Name of the State')\").next().next().text() +'\"";
								_S+=",\"RegDistrictCode\":\"' + $(\"#sjdt :selected\").text() + '\",\"RegSectorWard\":\"'+ $(\"#stj :selected\").text() + '\"";
								_S+=",\"CommissionerateCode\":\"' + $(\"#comcd\").val() +'\",\"DivisionCode\":\"' + $(\"#divcd\").val() +'\",\"RangeCode\":\"'+ $(\"#rgcd\").val() + '\"";
								_S+=",\"LegalName\":\"' + $(\"label[data-ng-bind='response.rgdtls.lgbznm']\").text() +'\"";
								_S+=",\"LegalNamePAN\":\"'+ $(\"label[data-ng-bind='response.rgdtls.lgbznm']\").text() + '\",\"TradeName\":\"' + $(\"#tdNam\").val() +'\"";
								_S+=",\"BusPAN\":\"' + $(\"label[data-ng-bind='response.rgdtls.pan || response.rgdtls.aspan']\").text() +'\",\"IsRegCTP\":\"0\"";
								_S+=",\"IsComposition\":\"1\",\"RegReason\":\"\",\"GstStatus\":\"'+ $(\"#cobz :selected\").text() + '\"}'";
								permanentInfo=((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
								// Unlike the regular branch, this PI text is already closed by the
								// script, so it is parsed directly.
								jsonObject.setValueForKey("PI",JSONObject.parseJSON(permanentInfo));
								#endregion Permanent Information
								
								#region Drawingand Disbursing Officer
								_E=FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Drawing and Disbursing Officer')]"),2);
								string ddo="";
								if(_E!=null){
									WaitClick(_E,_CT);
									Wait("",5);
									_S="return '{\"DDOnm\":\"' + $(\"#fnm\").val()+'\",\"DDOMName\":\"'+$(\"#mn\").val() + '\",\"DDOLName\":\"' + $(\"#ln\").val()+'\"";
									_S+=",\"DDOFFName\":\"' + $(\"#ftnm\").val()+'\",\"DDOFMName\":\"'+$(\"#fhmn\").val() + '\",\"DDOFLName\":\"' + $(\"#fhln\").val()+'\"";
									_S+=",\"DDODob\":\"' + $(\"#dob\").val()+'\",\"DDOMobile\":\"'+$(\"#mbno\").val() + '\",\"DDOEmail\":\"' + $(\"#em\").val()+'\"";
									_S+=",\"DDOStd\":\"' + $(\"#tlphnostd\").val()+'\",\"DDOPhone\":\"'+$(\"#tlphno\").val() + '\",\"DDOdesign\":\"' + $(\"#asdes\").val()+'\"";
									_S+=",\"DDOPAN\":\"'+$(\"#pan\").val() + '\",\"DDODin\":\"'+$(\"#din\").val() + '\",\"DDOAadhar\":\"' + $(\"#uid\").val()+'\",\"DDOpassport\":\"' + $(\"#ppno\").val()+'\"";
									_S+=",\"DDOAdd\":\"'+$(\"#bno\").val() + '\",\"DDOFloor\":\"' + $(\"#as_flrnum\").val()+'\",\"DDOBuldName\":\"' + $(\"#as_bdname\").val()+'\"";
									_S+=",\"DDORoad\":\"'+$(\"#st\").val() + '\",\"DDOArea\":\"' + $(\"#loc\").val()+'\",\"DDOState\":\"' + $(\"#stcd\").val() +'\"";
									_S+=",\"DDOcity \":\"'+$(\"#dst :selected\").text() + '\",\"DDOpin\":\"' + $(\"#pncd\").val()+'\",\"DDOCitizen\":\"' + $(\"#pd_cit_ind:checkbox:checked\").length +'\"";
									_S+=",\"DDOAuthorised\":\"' +  $(\"#pri_auth:checkbox:checked\").length +'\",\"DDOGender\":\"' + $('input[name=gd]:checked').val() +'\"}'";
									// The result also replaces permanentInfo, which has already
									// been parsed into PI, so PI is not changed by this.
									ddo=permanentInfo=((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
									jsonObject.setValueForKey("DDO",JSONObject.parseJSON(ddo));
								}
								#endregion Drawingand Disbursing Officer
								
								#region Tax Collecting Officer
								// The Tax Collecting Officer tab runs the same script and writes
								// under the same DDO key as the disbursing officer.
								_E=FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Tax Collecting Officer')]"),2);
								if(_E!=null){
									WaitClick(_E,_CT);
									Wait("",5);
									_S="return '{\"DDOnm\":\"' + $(\"#fnm\").val()+'\",\"DDOMName\":\"'+$(\"#mn\").val() + '\",\"DDOLName\":\"' + $(\"#ln\").val()+'\"";
									_S+=",\"DDOFFName\":\"' + $(\"#ftnm\").val()+'\",\"DDOFMName\":\"'+$(\"#fhmn\").val() + '\",\"DDOFLName\":\"' + $(\"#fhln\").val()+'\"";
									_S+=",\"DDODob\":\"' + $(\"#dob\").val()+'\",\"DDOMobile\":\"'+$(\"#mbno\").val() + '\",\"DDOEmail\":\"' + $(\"#em\").val()+'\"";
									_S+=",\"DDOStd\":\"' + $(\"#tlphnostd\").val()+'\",\"DDOPhone\":\"'+$(\"#tlphno\").val() + '\",\"DDOdesign\":\"' + $(\"#asdes\").val()+'\"";
									_S+=",\"DDOPAN\":\"'+$(\"#pan\").val() + '\",\"DDODin\":\"'+$(\"#din\").val() + '\",\"DDOAadhar\":\"' + $(\"#uid\").val()+'\",\"DDOpassport\":\"' + $(\"#ppno\").val()+'\"";
									_S+=",\"DDOAdd\":\"'+$(\"#bno\").val() + '\",\"DDOFloor\":\"' + $(\"#as_flrnum\").val()+'\",\"DDOBuldName\":\"' + $(\"#as_bdname\").val()+'\"";
									_S+=",\"DDORoad\":\"'+$(\"#st\").val() + '\",\"DDOArea\":\"' + $(\"#loc\").val()+'\",\"DDOState\":\"' + $(\"#stcd\").val() +'\"";
									_S+=",\"DDOcity \":\"'+$(\"#dst :selected\").text() + '\",\"DDOpin\":\"' + $(\"#pncd\").val()+'\",\"DDOCitizen\":\"' + $(\"#pd_cit_ind:checkbox:checked\").length +'\"";
									_S+=",\"DDOAuthorised\":\"' +  $(\"#pri_auth:checkbox:checked\").length +'\",\"DDOGender\":\"' + $('input[name=gd]:checked').val() +'\"}'";
									ddo=permanentInfo=((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
									jsonObject.setValueForKey("DDO",JSONObject.parseJSON(ddo));
								}
								#endregion Tax Collecting Officer
								
								#region Authorized Signatory
								_E=FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Authorized Signatory')]"),2);
								if(_E!=null){
									WaitClick(_E,_CT);
									ElementClick(_D, By.XPath("//button[contains(.,'Show List')]"),1,1);
									string aut="";
									ReadOnlyCollection<IWebElement> EL_all = FindDriverElements(_D, By.XPath("//tbody/tr"),_FT);
									if (EL_all != null) {
										int cntall =EL_all.Count;
										// As in the regular branch, signatories are opened from
										// the second row. This form reads Aadhaar from #uid and
										// uses other field ids such as #mn, #ln and #ftnm.
										for (int j = 2; j <= cntall; j++)
										{
											ElementClick(_D, By.XPath("//tbody/tr["+j.ToString()+"]/td[4]/button[contains(.,'View')]"),10,2);
											Wait("",5);
											_S="return '{\"FirstName\":\"' + $(\"#fnm\").val()+'\",\"MiddleName\":\"'+$(\"#mn\").val() + '\",\"LastName\":\"' + $(\"#ln\").val()+'\", ";
											_S+="\"FatherFirstName\":\"' + $(\"#ftnm\").val()+'\",\"FatherMiddleName\":\"'+$(\"#fhmn\").val() + '\",\"FatherLastName\":\"' + $(\"#fhln\").val()+'\",";
											_S+="\"BirthDate\":\"' + $(\"#dob\").val()+'\",\"Mobile\":\"'+$(\"#mbno\").val() + '\",\"EMail\":\"' + $(\"#em\").val()+'\", ";
											_S+="\"Std\":\"' + $(\"#tlphnostd\").val()+'\",\"Phone\":\"'+$(\"#tlphno\").val() + '\",";
											_S+="\"Designation\":\"' + $(\"#asdes\").val()+'\",\"PAN\":\"'+$(\"#pan\").val() + '\",\"DIN\":\"'+$(\"#din\").val() + '\",\"Aadhaar\":\"' + $(\"#uid\").val()+'\",\"Passport\":\"' + $(\"#ppno\").val()+'\", ";
											_S+="\"FlatNo\":\"'+$(\"#bno\").val() + '\",\"Floor\":\"' + $(\"#as_flrnum\").val()+'\",\"Building\":\"' + $(\"#as_bdname\").val()+'\",";
											_S+="\"Road\":\"'+$(\"#st\").val() + '\",\"VillageArea\":\"' + $(\"#loc\").val()+'\",\"StateCode\":\"' + $(\"#stcd\").val() +'\",";
											_S+="\"CityDistrict \":\"'+$(\"#dst :selected\").text() + '\",\"PIN\":\"' + $(\"#pncd\").val()+'\",\"IndianCitizen\":\"' + $(\"#as_cit_ind:checkbox:checked\").length +'\", ";
											_S+="\"IsPrimarySignatory\":\"' +  $(\"#auth_prim:checkbox:checked\").length +'\",";
											_S+="\"Gender\":\"' + $('input[name=gd]:checked').val() +'\"}'";
											aut+=","+((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString();
											ElementClick(_D, By.XPath("//button[contains(.,'Show List')]"),1,1);
										}
										if(aut!=""){
											aut="["+aut.Substring(1)+"]";
											jsonObject.setValueForKey("AUT",JSONObject.parseJSONObjectArray(aut));
										}
									}
								}
								#endregion Authorized Signatory
								
								#region Office of tax deductor
								// Only one office address is read here, with no list of rows.
								_E=FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Office Address of Tax Deductor')]"),2);
								string off_ded="";
								if(_E!=null){
									WaitClick(_E,_CT);
									Wait("",5);
									// The office address is one object wrapped in brackets, so ADD
									// is an array here as well.
									_S="return '{\"codeno\":\"0\",\"addressid\":0,\"addresstyp\":\"9\",\"addressof\":\"\",\"flatno\":\"'+ $(\"#bno\").val() +'\"";
									_S+=",\"bunm\":\"'+ $(\"#bp_bdname\").val() +'\",\"hno\":\"'+ $(\"#bp_flrnum\").val() +'\",\"street\":\"'+ $(\"#st\").val() +'\"";
									_S+=",\"area\":\"'+ $(\"#loc\").val() +'\",\"postoffice\":\"\",\"city\":\"'+ $(\"#loc\").val() +'\",\"taluka\":\"\"";
									_S+=",\"district\":\"'+  $(\"#dst :selected\").text() +'\",\"pin\":\"'+ $(\"#pncd\").val() +'\"";
									_S+=",\"state\":\"'+ $(\"#bp_state :selected\").text()+'\",\"phone1\":\"'+ $(\"#tlphno\").val() +'\"";
									_S+=",\"phone2\":\"\",\"mobile\":\"'+ $(\"#mbno\").val() +'\",\"fax\":\"'+ $(\"#fxno\").val() +'\",\"mailid1\":\"'+ $(\"#em\").val() +'\"";
									_S+=",\"mailid2\":\"\",\"webaddress\":\"\",\"changedt\":null,\"oldadrid\":0,\"old_id\":0,\"stdcode\":\"'+ $(\"#stdno\").val() +'\",\"policestationname\":\"\"";
									_S+=",\"policestationadd\":\"\",\"policecity\":\"\",\"policestate\":\"0\",\"policepin\":\"\",\"country\":\"INDIA\",\"is_samereadd\":\"false\"";
									_S+=",\"statecode\":\"27\",\"is_eimport\":false,\"addrstitle\":\"tytry\",\"isdefault\":false,\"isdeleted\":false,\"Address\":\"\"";
									// NatureBusActivity is a fixed string with the same layout as
									// the principal-place value, with every box shown as 0.
									_S+=",\"NaturePremises\":\"'+ $(\"#psnt :selected\").text() +'\",\"NatureBusActivity\":\"0000000000NN000NNNNNNNNNN\"}'";
									off_ded="["+((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString()+"]";
									jsonObject.setValueForKey("ADD",JSONObject.parseJSONObjectArray(off_ded));
								}
								#endregion Office of tax deductor
								
								#region Office of tax collector
								// The tax collector office runs the same script as the deductor
								// office and also writes ADD.
								_E=FindDriverElement(_D, By.XPath("//ul/li/a[contains(.,'Office Address of Tax Collector')]"),2);
								string off_col="";
								if(_E!=null){
									WaitClick(_E,_CT);
									Wait("",5);
									_S="return '{\"codeno\":\"0\",\"addressid\":0,\"addresstyp\":\"9\",\"addressof\":\"\",\"flatno\":\"'+ $(\"#bno\").val() +'\"";
									_S+=",\"bunm\":\"'+ $(\"#bp_bdname\").val() +'\",\"hno\":\"'+ $(\"#bp_flrnum\").val() +'\",\"street\":\"'+ $(\"#st\").val() +'\"";
									_S+=",\"area\":\"'+ $(\"#loc\").val() +'\",\"postoffice\":\"\",\"city\":\"'+ $(\"#loc\").val() +'\",\"taluka\":\"\"";
									_S+=",\"district\":\"'+  $(\"#dst :selected\").text() +'\",\"pin\":\"'+ $(\"#pncd\").val() +'\"";
									_S+=",\"state\":\"'+ $(\"#bp_state :selected\").text()+'\",\"phone1\":\"'+ $(\"#tlphno\").val() +'\"";
									_S+=",\"phone2\":\"\",\"mobile\":\"'+ $(\"#mbno\").val() +'\",\"fax\":\"'+ $(\"#fxno\").val() +'\",\"mailid1\":\"'+ $(\"#em\").val() +'\"";
									_S+=",\"mailid2\":\"\",\"webaddress\":\"\",\"changedt\":null,\"oldadrid\":0,\"old_id\":0,\"stdcode\":\"'+ $(\"#stdno\").val() +'\",\"policestationname\":\"\"";
									_S+=",\"policestationadd\":\"\",\"policecity\":\"\",\"policestate\":\"0\",\"policepin\":\"\",\"country\":\"INDIA\",\"is_samereadd\":\"false\"";
									_S+=",\"statecode\":\"27\",\"is_eimport\":false,\"addrstitle\":\"tytry\",\"isdefault\":false,\"isdeleted\":false,\"Address\":\"\"";
									_S+=",\"NaturePremises\":\"'+ $(\"#psnt :selected\").text() +'\",\"NatureBusActivity\":\"0000000000NN000NNNNNNNNNN\"}'";
									off_col="["+((IJavaScriptExecutor)_D).ExecuteScript(_S).ToString()+"]";
									jsonObject.setValueForKey("ADD",JSONObject.parseJSONObjectArray(off_col));
								}
								#endregion Office of tax collector
							}
						}
					}
				}
				// getFinaleDetail receives the object by ref and runs only for this exact status
				// text.
				if(status=="Cancelled on application of Taxpayer") getFinaleDetail(ref jsonObject);
				// The scraped object is posted before codeno is added, so codeno appears in the
				// local log but not in the posted body.
				string url=hostPath+"BrineVik/WebDriverService.ashx?pg=PInfo&ActionType=ReadChrome&assYear="+nvc["assYear"].ToString()+"&codeno="+nvc["codeno"].ToString();
				HttpPost(url,jsonObject.stringify());
				jsonObject.setValueForKey("codeno",nvc["codeno"].ToString());
				// Each run appends one JSON text to logData.txt in the temp folder, with no
				// separator between runs.
				File.AppendAllText(Path.GetTempPath()+"/logData.txt", jsonObject.stringify());
				// Success is reported with the current local time in dt whenever login worked,
				// even when no matching submission was found.
				string furlS=hostPath+"BrineVik/WebDriverService.ashx?pg=BulkPInfo&ActionType=saveststus&assYear="+nvc["assYear"].ToString()+"&codeno="+nvc["codeno"].ToString();
				furlS+="&status=Success&msg=Success&dt="+DateTime.Now.ToString();
				HttpGet(furlS);
				// Bulk runs log out with no message, while single runs show a message and use
				// Alert_Dispose_Cache.
				if(isbulk) Logout(null,Comman.Alertflag.Alert);else Logout("Get  Successfuly.",Comman.Alertflag.Alert_Dispose_Cache);
			}
			else{
				// A failed login reports Invalid Login for this codeno and year. The driver is
				// disposed only for a single run.
				string furlE=hostPath+"BrineVik/WebDriverService.ashx?pg=BulkPInfo&ActionType=saveststus&assYear="+nvc["assYear"].ToString()+"&codeno="+nvc["codeno"].ToString();
				furlE+="&status=Invalid Login&msg=Invalid Login&dt="+DateTime.Now.ToString();
				HttpGet(furlE);
				if(!isbulk) _D.Dispose();
			}
		}
	}
}
