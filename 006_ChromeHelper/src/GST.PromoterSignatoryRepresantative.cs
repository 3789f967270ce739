/*
 * Drives a Chrome session through three consecutive form pages with Selenium: promoter or partner
 * details, authorised signatories, and the authorised representative. Rows from the DataTables
 * TblPropData, TblPR, TblAdditionalSignatory and TblGst are mapped field by field onto page
 * element ids through E_Act fill and click calls, with the shared _E field reassigned by each
 * lookup. ConstituBuss equal to "PRO" selects the proprietor path, and other values work from
 * TblPR. Each page is saved and its dialog confirmed, then CheckForNextPage is given the URL
 * fragment of the page the next method fills: authsignatory, then authrepresentative, then
 * business/place.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using System.Threading;

using OpenQA.Selenium;
using System.Collections.ObjectModel;
using OpenQA.Selenium.Chrome;
using System.Linq;

namespace ChromeHelper
{
    public partial class GST : Comman, SHandler, CHandler
    {
        #region
        /// <summary>
        /// Clears every entry already listed, then enters one entry per data row, taking the rows
        /// from TblPropData or TblPR depending on ConstituBuss and on whether TblPR is loaded.
        /// </summary>
        void PromoterPatnerDetails()
        {
            #region Step 10 : Delete all the Existing Promoter
            //Delete all the Existing Promoter
            
            //Show List
            E_Act(EA.Click, By.XPath(@"//button[contains(.,'Show List')]"));
            // First search for a Delete button; the loop below keeps going until this lookup,
            // waiting 2, returns null.
            _E = FindDriverElement(_D, By.XPath(@"//button[contains(.,'Delete')]"), 2);

            // Each pass deletes the first listed entry, confirms with Proceed, then searches again
            // because the list changes after each deletion; with three entries Delete is clicked
            // three times and the fourth, empty lookup ends the loop.
            while (_E != null)
            {
                _E.Click();
                E_Act(EA.Click, By.XPath(@"//a[contains(.,'Proceed')]"), 2);
                _E = FindDriverElement(_D, By.XPath(@"//button[contains(.,'Delete')]"), 2);
            }
            #endregion

            #region Step 11 : Add new promoter / partner
            //Add new promoter / partner
            E_Act(EA.Click, By.XPath(@"//button[contains(.,'Add New')]"));

            #region Old Logic
            // Proprietor path, taken when ConstituBuss is "PRO" or when TblPR is null, so
            // TblPropData supplies the rows instead.
            if (ConstituBuss == "PRO" || TblPR == null)
            {
                for (int i = 0; i < TblPropData.Rows.Count; i++)
                {
                    DataRow dr = TblPropData.Rows[i];

                    // The person's name and father's name fields (first, middle, last) map
                    // one-to-one from the row's columns.
                    E_Act(EA.Fill, By.Id(@"fnm"), 2, 2, dr["frname"].ToString());
                    E_Act(EA.Fill, By.Id(@"pd_mname"), 2, 2, dr["mdname"].ToString());
                    E_Act(EA.Fill, By.Id(@"pd_lname"), 2, 2, dr["ltname"].ToString());
                    E_Act(EA.Fill, By.Id(@"ffname"), 2, 2, dr["ffrname"].ToString());
                    E_Act(EA.Fill, By.Id(@"pd_fmname"), 2, 2, dr["fmdname"].ToString());
                    E_Act(EA.Fill, By.Id(@"pd_flname"), 2, 2, dr["fltname"].ToString());



                    #region Fill Up DOB
                    // formatdate turns the stored dob text into the string written into the dob
                    // field.
                    string xDOB = formatdate(dr["dob"].ToString());
                    E_Act(EA.Fill, By.Id(@"dob"), 2, 2, xDOB);
                    #endregion


                    if (isDebug)
                    {
                        // Debug mode keeps the first 8 characters of the mobile number and appends
                        // a random 10 to 98 (Next excludes its upper bound), e.g. "1234567890"
                        // becomes "12345678" plus "47"; the value needs at least 8 characters.
                        E_Act(EA.Fill, By.Id(@"mbno"), 2, 2, dr["mobile"].ToString().Substring(0, 8) + new Random().Next(10, 99).ToString());
                        string xEmail = dr["email"].ToString();
                        // A random digit from 1 to 8 is inserted after the first two characters,
                        // e.g. "abcd" becomes "ab5cd"; the value needs at least 2 characters.
                        xEmail = xEmail.Substring(0, 2) + new Random().Next(1, 9).ToString() + xEmail.Substring(2);
                        E_Act(EA.Fill, By.Id(@"pd_email"), 2, 2, xEmail);
                    }
                    else
                    {
                        E_Act(EA.Fill, By.Id(@"mbno"), 2, 2, dr["mobile"].ToString());
                        E_Act(EA.Fill, By.Id(@"pd_email"), 2, 2, dr["email"].ToString());
                    }




                    #region Gender
                    // Codes F, M and X pick the matching radio button; any other value, blank
                    // included, leaves all three untouched.
                    string xGe = dr["sex"].ToString().Trim();

                    if (xGe == "F")
                    {
                        E_Act(EA.Click, By.Id(@"radiofemale"), 2);
                    }
                    else if (xGe == "M")
                    {
                        E_Act(EA.Click, By.Id(@"radiomale"), 2);
                    }
                    else if (xGe == "X")
                    {
                        E_Act(EA.Click, By.Id(@"radiotrans"), 2);
                    }
                    #endregion


                    E_Act(EA.Fill, By.Id(@"telstd"), 2, 2, dr["std"].ToString());
                    E_Act(EA.Fill, By.Id(@""), 2, 2, dr["Phone"].ToString());

                    // Designation is always the fixed text "Proprieter" on this path, not read
                    // from the row.
                    E_Act(EA.Fill, By.Id(@"dg"), 2, 2, "Proprieter");
                    E_Act(EA.Fill, By.Id(@"din"), 2, 2, dr["DIN"].ToString());

                    // The trimmed PIN is both typed into the search field and embedded in the
                    // XPath that picks the suggestion item containing it.
                    string xPin = dr["pin"].ToString().Trim();
                    fillListBox(By.Id(@"pncd"), xPin, By.XPath(@"//*[@id='removePincodeFocus']/ul/li[contains(.,'" + xPin + "')]"));

                    
                    E_Act(EA.Fill, By.Id(@"pd_locality"), 2, 2, dr["area"].ToString());

                    if (isDebug)
                        E_Act(EA.Fill, By.Id(@"pd_road"), 2, 2, "sdf");
                    else
                        E_Act(EA.Fill, By.Id(@"pd_road"), 2, 2, dr["street"].ToString());

                    E_Act(EA.Fill, By.Id(@"pd_bdname"), 2, 2, dr["BuildingNo"].ToString());
                    E_Act(EA.Fill, By.Id(@"pd_bdnum"), 2, 2, dr["flatno"].ToString());
                    E_Act(EA.Fill, By.Id(@"pd_flrnum"), 2, 2, dr["houseno"].ToString());





                    #region Photo Upload
                    // DownLoadImage gets the same column value for both arguments, and the path it
                    // returns is written into the upload field.
                    string xphotoFilePath = DownLoadImage(dr["propImage"].ToString(), dr["propImage"].ToString());

                    E_Act(EA.Fill, By.Id(@"pd_upload"), 2, 2, xphotoFilePath);
                    #endregion

                    #region Declaration
                    // The declaration answer comes from the first TblGst row, so it is the same
                    // for every proprietor row, and is applied only when pri_auth is on the page.
                    string xAuth = TblGst.Rows[0]["PropAuthorised"].ToString();
                    _E = FindDriverElement(_D, By.Id(@"pri_auth"), 2);
                    if (_E != null)
                    {
                        if (xAuth == "N")
                            E_Act(EA.Click, By.XPath(@"//label[@for='pri_auth']/span/span[contains(.,'Yes')]"), 2, 2);
                        else
                            E_Act(EA.Click, By.XPath(@"//label[@for='pri_auth']/span/span[contains(.,'No')]"), 2, 2);

                    }
                    #endregion

                    // Save, confirm the dialog, then CheckForNextPage for authsignatory; on this
                    // path this happens once per row, inside the loop.
                    E_Act(EA.Click, By.XPath(@"//button[contains(.,'Save & Continue')]"));
                    E_Act(EA.Click, By.XPath(@"//*[@id='confirmDlg']/div/div/div/a"), 2, 2);


                    CheckForNextPage(@"authsignatory", @"Some Error Exist in Promoter / Partner Details, Kindly Rectify & Click on 'Save & Continue'");
                }
            }
            else
            {
                // Partner path: all TblPR rows are entered in one session, with Add New between
                // rows and a single Save & Continue after the last.
                log("click");
                for (int i = 0; i < TblPR.Rows.Count; i++)
                {
                    DataRow dr = TblPR.Rows[i];



                    E_Act(EA.Fill, By.Id(@"fnm"), 2, 2, dr["prFName"].ToString());
                    // cNL with "" as its third argument is used for the optional columns, while
                    // the others are read directly with ToString.
                    E_Act(EA.Fill, By.Id(@"pd_mname"), 2, 2, cNL(dr, "prMName", ""));
                    E_Act(EA.Fill, By.Id(@"pd_lname"), 2, 2, cNL(dr, "prLName", ""));
                    E_Act(EA.Fill, By.Id(@"ffname"), 2, 2, dr["prFFName"].ToString());
                    E_Act(EA.Fill, By.Id(@"pd_fmname"), 2, 2, cNL(dr, "prFMName", ""));
                    E_Act(EA.Fill, By.Id(@"pd_flname"), 2, 2, dr["prFLname"].ToString());



                    #region Fill Up DOB
                    string xDOB = formatdate(dr["prDOB"].ToString());


                    E_Act(EA.Fill, By.Id(@"dob"), 2, 2, xDOB);
                    #endregion

                    //Testing Pupose: fill mobile number and email id based on debug flag
                    if (isDebug)
                    {
                        // Same debug changes as on the proprietor path, applied to prMobile and
                        // prEmail, with the same minimum lengths of 8 and 2 characters.
                        E_Act(EA.Fill, By.Id(@"mbno"), 2, 2, dr["prMobile"].ToString().Substring(0, 8) + new Random().Next(10, 99).ToString());
                        string xEmail = dr["prEmail"].ToString();
                        xEmail = xEmail.Substring(0, 2) + new Random().Next(1, 9).ToString() + xEmail.Substring(2);
                        E_Act(EA.Fill, By.Id(@"pd_email"), 2, 2, xEmail);
                    }
                    else
                    {
                        E_Act(EA.Fill, By.Id(@"mbno"), 2, 2, dr["prMobile"].ToString());
                        E_Act(EA.Fill, By.Id(@"pd_email"), 2, 2, dr["prEmail"].ToString());
                    }

                    #region Gender
                    // Gender is numeric here: "2" female, "1" male, and any other value, blank
                    // included, selects the third radio.
                    string xGe = dr["prGender"].ToString().Trim();

                    if (xGe == "2")
                    {
                        E_Act(EA.Click, By.Id(@"radiofemale"), 2);
                    }
                    else if (xGe == "1")
                    {
                        E_Act(EA.Click, By.Id(@"radiomale"), 2);
                    }
                    else
                    {
                        E_Act(EA.Click, By.Id(@"radiotrans"), 2);
                    }
                    #endregion

                    E_Act(EA.Fill, By.Id(@"pan"), 2, 2, dr["prPan"].ToString());

                    E_Act(EA.Fill, By.Id(@"dg"), 2, 2, dr["PRdesign"].ToString());
                    E_Act(EA.Fill, By.Id(@"din"), 2, 2, cNL(dr, "prDin", ""));

                    // The citizen checkbox is clicked only when its checked property disagrees
                    // with prCitizen: "1" wants it checked, "0" unchecked, and blank is treated
                    // like "1"; e.g. unchecked with "" gets a click, checked with "" is left
                    // alone.
                    _E = FindDriverElement(_D, By.Id(@"pd_cit_ind"), 2);
                    if (_E != null)
                    {
                        string xCheck = cNL(dr, "prCitizen", "");
                        string xC = _E.GetProperty("checked").ToLower();

                        if ((xC == "true" && xCheck == "0") || (xC == "false" && xCheck == "1") || xC == "false" && xCheck == "")
                        {
                            _E.Click();
                        }
                    }

                    // PRpin may come back blank from cNL, in which case fillListBox returns
                    // without touching the field.
                    string xPin = cNL(dr, "PRpin", "");
                    fillListBox(By.Id(@"pncd"), xPin, By.XPath(@"//*[@id='removePincodeFocus']/ul/li[contains(.,'" + xPin + "')]"));

                    E_Act(EA.Fill, By.Id(@"pd_locality"), 2, 2, cNL(dr, "prArea", ""));
                    if (isDebug)
                        E_Act(EA.Fill, By.Id(@"pd_road"), 2, 2, "sdf");
                    else
                        E_Act(EA.Fill, By.Id(@"pd_road"), 2, 2, cNL(dr, "prRoad", ""));
                    E_Act(EA.Fill, By.Id(@"pd_bdname"), 2, 2, cNL(dr, "prBuldName", ""));
                    E_Act(EA.Fill, By.Id(@"pd_bdnum"), 2, 2, cNL(dr, "PRAdd", ""));

                    #region Photo Upload
                    string xphotoFilePath = DownLoadImage(dr["photoDocName"].ToString(), dr["photoDocName"].ToString());

                    E_Act(EA.Fill, By.Id(@"pd_upload"), 2, 2, xphotoFilePath);
                    #endregion

                    #region Declaration
                    string xAuth = dr["prAuthorised"].ToString();
                    _E = FindDriverElement(_D, By.Id(@"pri_auth"), 2);
                    if (_E != null)
                    {
                        if (xAuth == "1")
                            E_Act(EA.Click, By.XPath(@"//label[@for='pri_auth']/span/span[contains(.,'No')]"), 2, 2);
                        else
                            E_Act(EA.Click, By.XPath(@"//label[@for='pri_auth']/span/span[contains(.,'Yes')]"), 2, 2);

                    }
                    #endregion


                    // The last row stops here, so no extra blank form is opened; the Save &
                    // Continue after the loop submits it.
                    if (i + 1 == TblPR.Rows.Count)
                    {


                        break;
                    }


                    // Opens a fresh form for the next row and accepts the confirmation dialog.
                    E_Act(EA.Click, By.XPath(@"//div[button[contains(.,'Show List')]]/button[contains(.,'Add New')]"), 2, 2);
                    E_Act(EA.Click, By.XPath(@"//*[@id='confirmDlg']/div/div/div/a"), 2, 2);

                    // Polls once a second until the first-name field shows neither text nor value,
                    // so the next row is not typed into the previous row's form; it expects fnm to
                    // be found on every pass and has no timeout.
                    while (true)
                    {
                        _E = FindDriverElement(_D, By.Id(@"fnm"), 2);

                        if (_E.Text.Trim() == "" && _E.GetProperty("value").Trim() == "")
                        {
                            break;
                        }

                        Thread.Sleep(1000);


                    }





                }
                // After Save & Continue, two dialogs are accepted in turn, the second matched on
                // its YES link, with a Wait of 1 before each.
                E_Act(EA.Click, By.XPath(@"//button[contains(.,'Save & Continue')]"));
                Wait("", 1);
                E_Act(EA.Click, By.XPath(@"//*[@id='confirmDlg']/div/div/div/a"), 2, 2);
                Wait("", 1);
                E_Act(EA.Click, By.XPath(@"//*[@id='confirmDlg']/div/div/div/a[contains(.,'YES')]"), 2, 2);


                CheckForNextPage(@"authsignatory", @"Some Error Exist in Promoter / Partner Details, Kindly Rectify & Click on Save & Continue");
            }
            #endregion

            #endregion
        }


        /// <summary>
        /// Types a value into a search field and clicks the suggestion item that the ListBox
        /// locator matches; blank or whitespace values are skipped.
        /// </summary>
        void fillListBox(By searchValue, string value, By ListBox)
        {
            if (value.Trim() == "")
                return;
            #region fill PIN
            E_Act(EA.Fill, searchValue, 5, 5, value);
            // Acts on whatever _E holds after the fill, so the search field must be there; the
            // last character is deleted and typed again, so "123456" becomes "12345" and then
            // "123456", with the final character sent as its own keystroke.
            _E.SendKeys(OpenQA.Selenium.Keys.Backspace);

            if (value.Trim() != "")
                _E.SendKeys(value.Substring(value.Length - 1));



            // Pause before the click so the suggestion item has time to appear.
            Wait("", 1);

            E_Act(EA.Click, ListBox, 5, 5);
            #endregion

        }

        /// <summary>
        /// The proprietor path fills TblAdditionalSignatory rows into new signatory forms; other
        /// constitutions mark existing TblPR entries as signatories by editing them in the list.
        /// </summary>
        void AuthorisedSignatory()
        {

            if (ConstituBuss == "PRO")
            {

                // The primary signatory checkbox is ticked if not already selected; the code
                // expects auth_prim to be present.
                _E = FindDriverElement(_D, By.Id(@"auth_prim"), 5);
                if (!_E.Selected)
                    _E.Click();
                // With extra signatories, the save-new button stores the current signatory and
                // opens a blank form; without any, the page is saved, checked for
                // authrepresentative, and the method returns.
                if (TblAdditionalSignatory != null && TblAdditionalSignatory.Rows.Count > 0)
                {
                    E_Act(EA.Click, By.XPath(@"//button[@data-ng-click=""addAuthourized('savenew')""]"));
                    Wait("", 1);
                    E_Act(EA.Click, By.XPath(@"//*[@id='confirmDlg']/div/div/div/a"), 2, 2);
                }
                else
                {
                    //Save & Continue button.
                    E_Act(EA.Click, By.XPath(@"//button[contains(.,'Save & Continue')]"));
                    Wait("", 1);
                    E_Act(EA.Click, By.XPath(@"//*[@id='confirmDlg']/div/div/div/a"), 2, 2);



                    CheckForNextPage(@"authrepresentative", @"Some Error Exist in Authorised Signatory, Kindly Rectify & Click on Save & Continue");

                    return;
                }
                // Sleeps at least one second, then repeats until the first-name text is blank;
                // this check reads Text only, not the value property.
                do
                {
                    Thread.Sleep(1000);
                    _E = FindDriverElement(_D, By.Id(@"fnm"), 2);
                } while (_E.Text.Trim() != "");
                // Each row fills a complete signatory form, including two uploads.
                for (int i = 0; i < TblAdditionalSignatory.Rows.Count; i++)
                {
                    DataRow dr = TblAdditionalSignatory.Rows[i];

                    E_Act(EA.Fill, By.Id(@"fnm"), 2, 2, dr["FirstName"].ToString());
                    E_Act(EA.Fill, By.Id(@"as_mname"), 2, 2, dr["MiddleName"].ToString());
                    E_Act(EA.Fill, By.Id(@"as_lname"), 2, 2, dr["LastName"].ToString());
                    E_Act(EA.Fill, By.Id(@"ffname"), 2, 2, dr["FatherFirstName"].ToString());
                    E_Act(EA.Fill, By.Id(@"as_fmname"), 2, 2, dr["FatherMiddleName"].ToString());
                    E_Act(EA.Fill, By.Id(@"as_flname"), 2, 2, dr["FatherLastName"].ToString());



                    string xDOB = formatdate(dr["BirthDate"].ToString());

                    E_Act(EA.Fill, By.Id(@"dob"), 2, 2, xDOB);
                    #region Gender
                    string xGe = dr["Gender"].ToString().Trim();

                    if (xGe == "F")
                    {
                        E_Act(EA.Click, By.Id(@"radiofemale"), 2);
                    }
                    else if (xGe == "M")
                    {
                        E_Act(EA.Click, By.Id(@"radiomale"), 2);
                    }
                    else
                    {
                        E_Act(EA.Click, By.Id(@"radiotrans"), 2);
                    }
                    #endregion

                    E_Act(EA.Fill, By.Id(@"mbno"), 2, 2, dr["Mobile"].ToString());
                    E_Act(EA.Fill, By.Id(@"em"), 2, 2, dr["EMail"].ToString());
                    E_Act(EA.Fill, By.Id(@""), 2, 2, dr["Std"].ToString());
                    if (!isDebug)
                        E_Act(EA.Fill, By.Id(@""), 2, 2, dr["Phone"].ToString());
                    E_Act(EA.Fill, By.Id(@"dg"), 2, 2, dr["Designation"].ToString());
                    // Debug mode keeps the first 9 PAN characters and sets the tenth to "Y"; the
                    // value needs at least 9 characters.
                    if (isDebug)
                        E_Act(EA.Fill, By.Id(@"pan"), 2, 2, dr["PAN"].ToString().Substring(0, 9) + "Y");
                    else
                        E_Act(EA.Fill, By.Id(@"pan"), 2, 2, dr["PAN"].ToString());


                    // The PIN is trimmed once for the typed value and again for the XPath, so both
                    // use the same text.
                    fillListBox(By.Id(@"pncd"), dr["PIN"].ToString().Trim(), By.XPath(@"//*[@id='removePincodeFocus']/ul/li[contains(.,'" + dr["PIN"].ToString().Trim() + "')]"));



                    E_Act(EA.Fill, By.Id(@"as_locality"), 2, 2, dr["Road"].ToString());
                    E_Act(EA.Fill, By.Id(@"st"), 2, 2, dr["road"].ToString());
                    E_Act(EA.Fill, By.Id(@"as_bdname"), 2, 2, dr["FlatNo"].ToString());
                    E_Act(EA.Fill, By.Id(@"bno"), 2, 2, dr["Building"].ToString());
                    E_Act(EA.Fill, By.Id(@"as_flrnum"), 2, 2, dr["Floor"].ToString());

                    // The proof type is chosen by clicking the option whose value equals
                    // ProofOfAppointment; a value with no matching option finds nothing to click.
                    ElementClick(_D, By.XPath(@"//SELECT[@id='as_up_type']/OPTION[@value='" + dr["ProofOfAppointment"].ToString() + "']"), 3, 3);
                    //Photo Upload


                    string xPhotoPath = DownLoadImage(dr["ProofDocName"].ToString(), dr["ProofDocName"].ToString());
                    // The ProofDocName file goes to the signature upload field, and PhotoDocName
                    // below goes to the photo field.
                    E_Act(EA.Fill, By.Id(@"as_upload_sign"), 2, 2, xPhotoPath);



                    xPhotoPath = DownLoadImage(dr["PhotoDocName"].ToString(), dr["PhotoDocName"].ToString());
                    E_Act(EA.Fill, By.Id(@"as_upload_photo"), 2, 2, xPhotoPath);


                    // Every row but the last saves with save-new and waits for a blank form; the
                    // last uses Save & Continue and checks for authrepresentative.
                    if ((i + 1) < TblAdditionalSignatory.Rows.Count)
                    {
                        E_Act(EA.Click, By.XPath(@"//button[@data-ng-click=""addAuthourized('savenew')""]"));
                        Wait("", 1);
                        E_Act(EA.Click, By.XPath(@"//*[@id='confirmDlg']/div/div/div/a"), 2);
                        do
                        {
                            Thread.Sleep(1000);
                            _E = FindDriverElement(_D, By.Id(@"fnm"), 2);
                        } while (_E.Text.Trim() != "");
                    }
                    else
                    {
                        //Save & Continue button.
                        E_Act(EA.Click, By.XPath(@"//button[contains(.,'Save & Continue')]"));
                        Wait("", 1);
                        E_Act(EA.Click, By.XPath(@"//*[@id='confirmDlg']/div/div/div/a"), 2);

                        CheckForNextPage(@"authrepresentative", @"Some Error Exist, Kindly Rectify & click on Save & Continue.");


                    }


                }
            }
            else
            {
                // Records whether the current authorised row matched a listed name and was edited;
                // it is cleared again after each Add New.
                bool IsPrimaryAdd = false;
                for (int i = 0; i < TblPR.Rows.Count; i++)
                {
                    DataRow dr = TblPR.Rows[i];

                    // Rows whose prAuthorised is not "1" cause no page action at all.
                    if (dr["prAuthorised"].ToString() != "1")
                    {

                    }
                    else
                    {
                        E_Act(EA.Click, By.XPath(@"//button[contains(.,'Show List')]"), 2, 2);

                        // Names are compared with every space removed on both sides, so "A B" in
                        // the data matches "AB" in the list.
                        string xNM = dr["PRnm"].ToString();
                        xNM = xNM.Replace(" ", "");
                        // Collects the listing rows that hold an Edit button; the second cell of
                        // each row holds the name.
                        ReadOnlyCollection<IWebElement> TD = FindDriverElements(_D, By.XPath(@"//tr[td[div[button[@title=""Edit""]]]]"), 2);

                        for (int j = 0; j < TD.Count; j++)
                        {
                            // XPath positions start at 1, hence j + 1.
                            string SearchName = E_Act(EA.Text, By.XPath(@"//tr[td[div[button[@title=""Edit""]]]][" + (j + 1).ToString() + "]/td[2]"));
                            SearchName = SearchName.Replace(" ", "");

                            if (SearchName == xNM)
                            {
                                E_Act(EA.Click, By.XPath(@"//button[@title='Edit'][" + (j + 1).ToString() + "]"), 2, 2);

                                Wait("", 1);
                                string xPrim = dr["prPrimary"].ToString();
                                // prPrimary "1" asks CheckBoxClick for a checked auth_prim; any
                                // other value asks for it unchecked.
                                CheckBoxClick(By.Id("auth_prim"), 2, xPrim == "1" ? true : false);

                                E_Act(EA.Fill, By.Id("as_up_type"), 2, 2, dr["PRAppPrfTyp"].ToString());
                                string xDocName = DownLoadImage(dr["DocName"].ToString(), dr["DocName"].ToString());
                                E_Act(EA.Fill, By.Id("as_upload_sign"), 2, 2, xDocName);
                                // Only the first matching list row is edited; the break ends the
                                // search.
                                IsPrimaryAdd = true;
                                break;
                            }
                        }


                        // This break fires on the last table row only when that row is authorised;
                        // otherwise the outer loop simply runs out.
                        if ((i + 1) == TblPR.Rows.Count)
                        {
                            break;
                        }
                        E_Act(EA.Click, By.XPath(@"//div[button[contains(.,'Show List')]]/button[contains(.,'Add New')]"), 2, 2);
                        E_Act(EA.Click, By.XPath(@"//*[@id='confirmDlg']/div/div/div/a"), 2, 2);
                        while (true)
                        {
                            _E = FindDriverElement(_D, By.Id(@"fnm"), 2);

                            if (_E.Text.Trim() == "")
                            {
                                break;
                            }

                            Thread.Sleep(1000);


                        }



                        IsPrimaryAdd = false;
                    }



                }



                // IsPrimaryAdd is true here only when the final table row was authorised and
                // matched, since any earlier authorised row clears it; e.g. authorised rows 1 and
                // 3 of three, both matched, give false after row 1 and true after row 3, so one
                // more Add New runs.
                if (IsPrimaryAdd)
                {

                    E_Act(EA.Click, By.XPath(@"//div[button[contains(.,'Show List')]]/button[contains(.,'Add New')]"), 2, 2);
                    E_Act(EA.Click, By.XPath(@"//*[@id='confirmDlg']/div/div/div/a"), 2, 2);
                    while (true)
                    {
                        _E = FindDriverElement(_D, By.Id(@"fnm"), 2);

                        if (_E.Text.Trim() == "")
                        {
                            break;
                        }

                        Thread.Sleep(1000);


                    }

                }


                // Returns to the list and clicks Continue; the check then expects
                // authrepresentative.
                E_Act(EA.Click, By.XPath(@"//button[contains(.,'Show List')]"), 2, 2);
                E_Act(EA.Click, By.XPath(@"//a[contains(.,'Continue')]"), 2, 2);


                CheckForNextPage(@"authrepresentative", @"Some Error Exist, Kindly Rectify & click on Continue.");

            }
        }

        /// <summary>
        /// Reads only the first TblGst row and fills the representative page from it, or declines
        /// one.
        /// </summary>
        void AuthorisedRepresantative()
        {
            DataRow dr = TblGst.Rows[0];

            // "1" means a representative is given: as_cit_ind is selected, and TypeOfAuthorizedRep
            // "othr" chooses manual entry, any other value a lookup by enrollment id with Search.
            if (TblGst.Rows[0]["IsRegAutohrizedRep"].ToString() == "1")
            {
                _E = FindDriverElement(_D, By.Id(@"as_cit_ind"), 2);
                if (!_E.Selected)
                    _E.Click();

                if (dr["TypeOfAuthorizedRep"].ToString() == @"othr")
                {
                    E_Act(EA.Click, By.Id(@"othrs"), 2);
                    E_Act(EA.Fill, By.Id(@"ar_fname"), 2, 2, dr["AuthoRepFirstName"].ToString());

                    E_Act(EA.Fill, By.Id(@"ar_mname"), 2, 2, dr["AuthoRepMiddleName"].ToString());
                    E_Act(EA.Fill, By.Id(@"ar_lname"), 2, 2, dr["AuthoRepLastName"].ToString());


                    E_Act(EA.Fill, By.Id(@"ar_des"), 2, 2, dr["AuthoRepDesig_Status"].ToString());
                    E_Act(EA.Fill, By.Id(@"ar_mbno"), 2, 2, dr["AuthoRepMobileNo"].ToString());
                    E_Act(EA.Fill, By.Id(@"ar_em"), 2, 2, dr["AuthoRepEmail"].ToString());
                    E_Act(EA.Fill, By.Id(@"pan"), 2, 2, dr["AuthoRepPAN"].ToString());
                }
                else
                {
                    E_Act(EA.Click, By.Id(@"trp"), 2);
                    E_Act(EA.Fill, By.Id(@"ar_eid"), 2, 2, dr["AuthoRepEnrollmentId"].ToString());
                    E_Act(EA.Click, By.XPath(@"//button[contains(.,'Search')]"));
                }

                //Save & Continue button.
                E_Act(EA.Click, By.XPath(@"//button[contains(.,'Save & Continue')]"));
                Wait("", 1);
                E_Act(EA.Click, By.XPath(@"//*[@id='confirmDlg']/div/div/div/a"), 2, 2);

                CheckForNextPage(@"business/place", @"Some Error Exist, Kindly Rectify & click on Save & Continue.");

            }
            else
            {
                // Otherwise as_cit_ind is cleared if selected and the page is saved; both branches
                // end with the business/place check.
                _E = FindDriverElement(_D, By.Id(@"as_cit_ind"), 2);
                if (_E.Selected)
                    _E.Click();
                E_Act(EA.Click, By.XPath(@"//button[contains(.,'Save & Continue')]"));
                Wait("", 1);
                E_Act(EA.Click, By.XPath(@"//*[@id='confirmDlg']/div/div/div/a"), 2, 2);

                CheckForNextPage(@"business/place", @"Some Error Exist, Kindly Rectify & click on Save & Continue.");
            }
        }
        #endregion
    }
}
