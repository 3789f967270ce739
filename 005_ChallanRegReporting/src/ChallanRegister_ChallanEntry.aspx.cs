/*
 * Builds a serialized list of page-automation steps that logs in to the tax portal, opens e-Pay
 * Tax, picks the assessment year, section and payment mode, and stops at the payment or challan
 * download stage. CallEpayTDS drives the whole flow. It reads the selected pay mode, bank and
 * section, looks up the section's form number and e-pay code in the database, then appends steps
 * to a single Handler.D_Object through helpers that each receive it by ref. Steps run in the order
 * they are added, so login comes first, then navigation, tax details and the mode-specific tab and
 * bank, and logout only for some modes. The helpers share only that object and the lock that
 * guards a trace file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using System.IO;
using System.Web.UI.HtmlControls;


using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Web.Configuration;
using Newtonsoft.Json;
using System.Data;
using System.Security.Cryptography;
using System.Xml;
using System.Web.Security;
using System.Xml.Serialization;
using System.Web.Mail;
using Path = System.IO.Path;


public partial class ChallanRegister_ChallanEntry : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region ePayTDS
    /// <summary>
    /// Static, so requests on different page instances contend on one lock around testsection.txt.
    /// Without it, a WriteAllText and an AppendAllText from overlapping requests can collide on the
    /// open file and throw an IOException.
    /// </summary>
    private static readonly object testsectionLock = new object();
    /// <summary>
    /// Returns the JSON of the step object. codeNo and tanno are passed only to the PDF download
    /// steps, and userid and userpwd are typed into the login fields. The branches below pick steps
    /// by RbtnPayMode.SelectedIndex, so each index must keep the same meaning as the radio list on
    /// the page.
    /// </summary>
    private string CallEpayTDS(string Mobile, string codeNo, string tanno, string userid, string userpwd)
    {
        // The bank name comes from a different dropdown per pay mode: indexes 0 and 1 read
        // CashBankName, 2 reads DdlEPayBank and 3 reads DebitBankName_c. Modes 4 and 5 leave it
        // empty, and their branches never use it.
        string idwise_banknameView = "";
        string Staus = "";
        if (RbtnPayMode.SelectedIndex == 0)
        {
            idwise_banknameView = CashBankName.SelectedValue;
        }
        if (RbtnPayMode.SelectedIndex == 1)
        {
            idwise_banknameView = CashBankName.SelectedValue;
        }
        if (RbtnPayMode.SelectedIndex == 2)
        {
            idwise_banknameView = DdlEPayBank.SelectedValue;
        }
        if (RbtnPayMode.SelectedIndex == 3)
        {
            idwise_banknameView = DebitBankName_c.SelectedValue;
        }
        // The section dropdown value has the form "section~id". The first part is upper-cased with
        // spaces removed, so "194 c~12" gives Section "194C". A value with no '~' makes the later
        // [1] index throw.
        string[] sectionsplit = DdlSection.SelectedItem.Value.Split('~');
        string Section = "";
        string subsection = "";
        Section = sectionsplit[0].ToUpper().Replace(" ", "");
        // A section value longer than three characters that starts with "192" is split. Section
        // becomes plain "192", and the rest of the value is used as a separate code picked in the
        // portal's code list.
        if (Section.Length > 3 && Section.Substring(0, 3) == "192")
        {
            subsection = Section.Substring(1, 3);
            Section = "192";
        }
        // The id part has its spaces removed and its single quotes doubled before it is placed
        // inside the quoted SQL literal.
        string[] tdsidsplit = DdlSection.SelectedItem.Value.Split('~');
        string tdsid = tdsidsplit[1].ToString().Replace(" ", "");

        CalriMex.CommFunctions.dataConnSQL am = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        string Mydata = "";
        // The subsection column is the part of epaysection before the first '-'. For 'ABC-xyz',
        // CHARINDEX gives 4 and SUBSTRING from 0 with length 4 yields 'ABC'. With no '-',
        // CHARINDEX is 0 and the result is empty. ISNULL turns missing columns into empty strings,
        // so the checks below never see DBNull.
        Mydata = @"select SUBSTRING(isnull(epaysection,''),0,CHARINDEX('-',isnull(epaysection,''))) as subsection,isnull(SectionName,'') as SectionName,isnull(FormNo,'') as FormNo from tbl_cr_tdssection where sectionid='" + tdsid.Replace("'", "''") + "'";
        // Overwrites the trace file with the query on every call. The lines appended below are
        // therefore only those from the latest call.
        lock (testsectionLock) File.WriteAllText(Server.MapPath("testsection.txt"), Mydata + Environment.NewLine);
        DataSet tempdataset = am.FillDataset(Mydata, CommandType.Text);
        // The override applies only when a row exists and its FormNo equals 27EQ, ignoring case.
        // Section is then forced to 206C and subsection is taken from the database, replacing any
        // split done for 192 above. Otherwise the dropdown values stand.
        if (tempdataset != null && tempdataset.Tables.Count > 0 && tempdataset.Tables[0].Rows.Count > 0 && tempdataset.Tables[0].Rows[0]["FormNo"].ToString().ToLower() == "27EQ".ToLower())
        {
            lock (testsectionLock) File.AppendAllText(Server.MapPath("testsection.txt"), "come in condtion" + Environment.NewLine);
            subsection = tempdataset.Tables[0].Rows[0]["subsection"].ToString();
            Section = "206C";

            lock (testsectionLock) File.AppendAllText(Server.MapPath("testsection.txt"), "section:" + Section + Environment.NewLine);
            lock (testsectionLock) File.AppendAllText(Server.MapPath("testsection.txt"), "subsection:" + subsection + Environment.NewLine);
        }

        // The closing behavior follows the pay mode. Modes 0, 1 and 5 set CloseWindow with
        // "process complete". Mode 4 stays open with the gateway instructions. Modes 2, 3 and any
        // other index stay open asking the user to check and submit.
        Handler.D_Object dobj = new Handler.D_Object();
        if (RbtnPayMode.SelectedIndex <= 1)
        {
            dobj.CloseWindow = true;
            dobj.msg = "process complete";
        }
        else if (RbtnPayMode.SelectedIndex == 4)
        {
            dobj.CloseWindow = false;
            dobj.msg = "Use this mode for payment through Credit Card, UPI, Net Banking & Debit Card of any bank (Payment Gateway charges may be applicable).Kindly select payment gateway and click on continue button.";

        }
        else if (RbtnPayMode.SelectedIndex == 5)
        {
            dobj.CloseWindow = true;
            dobj.msg = "process complete";

        }
        else
        {
            dobj.CloseWindow = false;
            dobj.msg = "Kindly check and submit challan";
        }
        dobj.login = false;
        // bind is set to an empty list rather than null, so it is still written as [] when null
        // values are dropped during serialization.
        dobj.bind = new List<Handler.D_Bind>();

        // Login steps must come first, because every later XPath targets pages reached only after
        // signing in.
        CallITDLogin(ref dobj, userid, userpwd);
        // The id 'navBar- 1' contains a space and must be matched exactly as written.
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='navBar- 1']", Handler.D_en_Act.click, 1, 1);//movements in e-file
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='e-File']", Handler.D_en_Act.click);//movements in e-file
        dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
        dobj.Add(Handler.D_en_searchBy.xpath, "//span[text()='e-Pay Tax']", Handler.D_en_Act.click, 5, 5);//movements in e-file
        dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
        dobj.Add(Handler.D_en_searchBy.xpath, "//button[@class='large-button-secondary defualtButtonGap newPaymentbuttonRight ng-star-inserted']", Handler.D_en_Act.click, 5, 5);
        dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
        // The XPath text() test below is an exact match, so the assessment year text gets a
        // leading space to equal the option text as rendered. Despite its name, this variable
        // holds only that option label.
        string Password = "";
        Password = DdlAssYear.SelectedItem.Text;
        Password = " " + Password;
        dobj.Add(Handler.D_en_searchBy.xpath, "//mat-select[@formcontrolname='assessmentYear']/div/div[2]", Handler.D_en_Act.click, 5, 5);//click button 
        dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()='" + Password + "']", Handler.D_en_Act.click, 5, 5);//click button

        // Type-of-payment index 1 clicks the element whose class is exactly 'proceed'. Every other
        // index clicks the one with class 'largervf proceed'.
        if (RbtnTypeofPayment.SelectedIndex == 1)
            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@class='proceed']", Handler.D_en_Act.click, 1, 1);
        else
            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@class='largervf proceed']", Handler.D_en_Act.click, 1, 1);

        dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
        // The notification popup is closed before the Filter button is waited for and clicked, so
        // it cannot cover the filter controls.
        closeTaxGenie(ref dobj);
        dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-button-wrapper' and text()='Filter ']", Handler.D_en_Act.waitforelement, 5, 5);
        dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
        dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-button-wrapper' and text()='Filter ']", Handler.D_en_Act.click, 5, 5);
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='maincontentid']/app-tds-payable-by-taxpayer/div/div/div/div[3]/div[1]/div[2]/form/div/div[1]/div[2]/mat-form-field/div/div[1]", Handler.D_en_Act.click, 5, 5);
        dobj.Add(Handler.D_en_searchBy.xpath, "//mat-select[@formcontrolname='section']/div/div[2]", Handler.D_en_Act.click, 5, 5);
        // Same leading-space rule as the year, so "194C" is matched as the option " 194C".
        Section = " " + Section;
        dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()='" + Section + "']", Handler.D_en_Act.click, 5, 5);
        // The code dropdown is filled only when a subsection was derived, either from the 192
        // split or the 27EQ lookup. The value is trimmed before the single leading space is added.
        if (subsection != "")
        {
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
            subsection = " " + subsection.Trim();
            dobj.Add(Handler.D_en_searchBy.xpath, "//mat-select[@formcontrolname='code']/div/div[2]", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()='" + subsection + "']", Handler.D_en_Act.click, 5, 5);
        }



        // Search, selection of the result row, and Next must run in this order before the tax
        // details page exists for fillTaxinfo.
        dobj.Add(Handler.D_en_searchBy.xpath, "//button[@name='searchValue']", Handler.D_en_Act.click, 5, 5);//click search button
        dobj.Add(Handler.D_en_searchBy.xpath, "//mat-radio-button[@class='mat-radio-button mat-accent']", Handler.D_en_Act.click, 5, 5);//click radio button
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", Handler.D_en_Act.click, 5, 5);
        dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);

        fillTaxinfo(ref dobj);
        // ChkCompanies picks between the 0020 and 0021 options. Each gets a waitforelement step
        // before its click, so the click is not tried before the option renders.
        if (ChkCompanies.Checked)
        {
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[contains(.,'Corporation Tax (0020)')]/parent::div", Handler.D_en_Act.waitforelement, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[contains(.,'Corporation Tax (0020)')]/parent::div", Handler.D_en_Act.click, 5, 5);
        }
        else
        {
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[contains(.,'(Other than Companies) (0021)')]/parent::div", Handler.D_en_Act.waitforelement, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[contains(.,'(Other than Companies) (0021)')]/parent::div", Handler.D_en_Act.click, 5, 5);
        }
        // The Next button is located differently for type-of-payment index 1, using the second
        // button inside that container, matching the earlier proceed choice.
        if (RbtnTypeofPayment.SelectedIndex == 1)
            dobj.Add(Handler.D_en_searchBy.xpath, "//button[@class='large-button-primary iconsAfter nextIcon' ]/parent::div[@class='d-inline float-right1']/button[2]", Handler.D_en_Act.click, 5, 5);
        else
            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", Handler.D_en_Act.click, 5, 5);

        dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
        // Mode 2 opens the first payment tab and picks the bank through fillnetbanking. The
        // preview page's second button gets two click steps, followed by two waits.
        if (RbtnPayMode.SelectedIndex == 2)
        {

            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-0']/div", Handler.D_en_Act.click, 5, 5);
            fillnetbanking(ref dobj, idwise_banknameView);


            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-pay-at-bank-preview/div/div/div/div[4]/div[1]/div[2]/button[2]", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-pay-at-bank-preview/div/div/div/div[4]/div[1]/div[2]/button[2]", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);


        }
        // Mode 3 opens the second tab and clicks its radio group before choosing the bank. The
        // bank name comes from DebitBankName_c but is still passed to fillnetbanking.
        if (RbtnPayMode.SelectedIndex == 3)
        {

            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-1']/div", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='mat-tab-content-1-1']/div/div/div[2]/div/fieldset/mat-radio-group", Handler.D_en_Act.click, 5, 5);
            fillnetbanking(ref dobj, idwise_banknameView);


            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-pay-at-bank-preview/div/div/div/div[4]/div[1]/div[2]/button[2]", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
        }

        // Mode 0 opens the third tab, chooses the ' Cash ' radio and the bank from the dropdown,
        // continues, then adds the challan PDF download steps for codeNo and tanno.
        if (RbtnPayMode.SelectedIndex == 0)
        {

            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-2']/div", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='mat-tab-content-1-2']/div/div/div[4]/fieldset/mat-radio-group", Handler.D_en_Act.click, 5, 5);

            dobj.Add(Handler.D_en_searchBy.xpath, "//mat-radio-button[contains(.,' Cash ')]/label/div[2]", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "//div[@class='mat-form-field-infix']/mat-select/div/div[2]", Handler.D_en_Act.click, 5, 5);
            fillcash_bank(ref dobj, idwise_banknameView);

            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);

            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@class='largeButton primaryButton iconsAfter nextIcon ng-star-inserted']", Handler.D_en_Act.click, 10, 10);
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
            Download_TaxChallan_Pdf(ref dobj, codeNo, tanno, "Save281Pdf");
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);

        }
        // Mode 1 repeats mode 0 with the 'Cheque' radio. Its final continue click uses 5,5 timings
        // where mode 0 uses 10,10.
        if (RbtnPayMode.SelectedIndex == 1)
        {

            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-2']/div", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='mat-tab-content-1-2']/div/div/div[4]/fieldset/mat-radio-group", Handler.D_en_Act.click, 5, 5);

            dobj.Add(Handler.D_en_searchBy.xpath, "//mat-radio-button[contains(.,'Cheque')]/label/div[2]", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "//div[@class='mat-form-field-infix']/mat-select/div/div[2]", Handler.D_en_Act.click, 5, 5);
            fillcash_bank(ref dobj, idwise_banknameView);

            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);

            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@class='largeButton primaryButton iconsAfter nextIcon ng-star-inserted']", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
            Download_TaxChallan_Pdf(ref dobj, codeNo, tanno, "Save281Pdf");
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);

        }
        // Mode 4 only opens its tab and waits. The session is left open and not logged out, so the
        // gateway can be chosen on the page as the message says.
        if (RbtnPayMode.SelectedIndex == 4)
        {
            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-4']/div", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);

        }
        // Mode 5 opens the tab with index 3 in its id, continues twice and adds the RTGS/NEFT
        // challan download steps.
        if (RbtnPayMode.SelectedIndex == 5)
        {

            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-3']/div", Handler.D_en_Act.click, 5, 5);

            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", Handler.D_en_Act.click, 5, 5);
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);

            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@class='largeButton primaryButton iconsAfter nextIcon ng-star-inserted']", Handler.D_en_Act.click, 10, 10);
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
            Download_RTGSNEFT_Challan_Pdf(ref dobj, codeNo, tanno, "Save281Pdf");
            dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);

        }
        // Logout is appended only for modes 0, 1 and 5, the same modes that set CloseWindow. Modes
        // 2, 3 and 4 leave the portal session signed in.
        if (RbtnPayMode.SelectedIndex == 5)
            CallITDLogout(ref dobj);

        if (RbtnPayMode.SelectedIndex <= 1)
            CallITDLogout(ref dobj);

        // The JSON is written compactly, and null members are omitted from it.
        JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
        serializerSettings.Formatting = Newtonsoft.Json.Formatting.None;
        serializerSettings.NullValueHandling = NullValueHandling.Ignore;
        Staus = JsonConvert.SerializeObject(dobj, serializerSettings);
        return Staus;
    }

    /// <summary>
    /// Appends logout steps. It reopens the menu and goes back through e-File and e-Pay Tax before
    /// opening the profile menu and clicking Log Out. It must be added after all other steps.
    /// </summary>
    private void CallITDLogout(ref Handler.D_Object dobj)
    {
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='hamburgerOpen']/mat-icon", Handler.D_en_Act.click, 5, 5);
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='navBar- 1']/span[text()=' e-File ']", Handler.D_en_Act.click, 5, 5);
        dobj.Add(Handler.D_en_searchBy.xpath, "//span[text()='e-Pay Tax']", Handler.D_en_Act.click, 5, 5);
        dobj.Add(Handler.D_en_searchBy.xpath, "//button[@class='profileMenubtn mat-icon-button']", Handler.D_en_Act.click, 5, 5);
        dobj.Add(Handler.D_en_searchBy.xpath, "//span[text()='Log Out']", Handler.D_en_Act.click, 5, 5);

    }

    /// <summary>
    /// Waits for the notification icon, then clicks the close control of the notification box,
    /// followed by a pause.
    /// </summary>
    private void closeTaxGenie(ref Handler.D_Object dobj)
    {
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='ymDivCircle']/img", Handler.D_en_Act.waitforelement, 5, 5);
        dobj.Add(Handler.D_en_searchBy.xpath, "*//div[@id='ym-notification']/div[@class='ym-close']", Handler.D_en_Act.click, 5, 5);
        dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
    }
    /// <summary>
    /// Appends the login sequence: the login link, the user id, continue, the password, the
    /// checkbox, then login. The login button and the max-attempts Continue button each get two
    /// click steps, one without and one with timing arguments. The sequence ends by opening the
    /// menu and waiting for the post-login menu bar, which the navigation steps in CallEpayTDS rely
    /// on.
    /// </summary>
    private void CallITDLogin(ref Handler.D_Object dobj, string userid, string userpwd)
    {
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='login']/div/a", Handler.D_en_Act.waitforelement, 5, 5);
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='login']/div/a", Handler.D_en_Act.click);
        dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='panAdhaarUserId']", Handler.D_en_Act.textbox, userid);//PAN
        dobj.Add(Handler.D_en_searchBy.xpath, "//button[@class='large-button-primary width marTop16']", Handler.D_en_Act.waitforelement, 5, 5);
        dobj.Add(Handler.D_en_searchBy.xpath, "//button[@class='large-button-primary width marTop16']", Handler.D_en_Act.click);
        dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='loginPasswordField']", Handler.D_en_Act.textbox, userpwd);//password
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='passwordCheckBox']", Handler.D_en_Act.waitforelement, 5, 5);//password
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='passwordCheckBox']", Handler.D_en_Act.click);//password
        dobj.Add(Handler.D_en_searchBy.xpath, "//button[@class='large-button-primary width marTop26']", Handler.D_en_Act.click);//login button
        dobj.Add(Handler.D_en_searchBy.xpath, "//button[@class='large-button-primary width marTop26']", Handler.D_en_Act.click, 5, 5);//login button
        dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);//login button
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='loginMaxAttemptsPopup']/div/div/div[3]/button[2]", Handler.D_en_Act.click);//continue
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='loginMaxAttemptsPopup']/div/div/div[3]/button[2]", Handler.D_en_Act.click, 5, 5);//continue
        dobj.Add(Handler.D_en_searchBy.xpath, "", Handler.D_en_Act.wait, "Please wait", 5, 1);//continue
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='hamburgerOpen']/mat-icon", Handler.D_en_Act.waitforelement, 5, 5);//hamburger
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='hamburgerOpen']/mat-icon", Handler.D_en_Act.click);//hamburger
        dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='postLoginMenuBar']", Handler.D_en_Act.waitforelement, 5, 5);//login Menu Ul
    }
    /// <summary>
    /// Both names are lower-cased and stripped of spaces before comparing, so "Foo  bank" and
    /// "FooBank" both normalize to "foobank". A match adds a click on the option whose text,
    /// including its surrounding spaces, is exact and can be longer than the stored name. The
    /// checks are separate ifs, but no two normalized names are equal, so at most one step is
    /// added. An unmatched name adds nothing, and the dropdown stays open with no choice made.
    /// </summary>
    private void fillcash_bank(ref Handler.D_Object dobj, string bankname)
    {
        if (bankname.ToLower().Replace(" ", "") == "axis Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Axis Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "Bandhan Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Bandhan Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "Bank of Baroda".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Bank Of Baroda ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "Bank Of India".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Bank Of India ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "Bank Of Maharashtra".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Bank Of Maharashtra ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "Canara Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Canara Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "central Bank of india".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Central Bank Of India ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "City Union Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' City Union Bank Limited ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "DCB Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' DCB Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "Federal Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Federal Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "HDFC Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' HDFC Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "icici Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' ICICI Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "IDBI Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' IDBI Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "Indian Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Indian Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "Indian Overseas Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Indian Overseas Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "IndusInd Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' IndusInd Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "Jammu & Kashmir Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Jammu And Kashmir Bank Limited ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "Karur Vysya Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Karur Vysya Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "Kotak Mahindra Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Kotak Mahindra Bank ']", Handler.D_en_Act.click, 1, 1);
        // Both the '&' and the 'and' spelling of this name map to the same option.
        if ((bankname.ToLower().Replace(" ", "") == "Punjab & Sind Bank".ToLower().Replace(" ", "")) || (bankname.ToLower().Replace(" ", "") == "Punjab and Sind Bank".ToLower().Replace(" ", "")))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Punjab And Sind Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "Punjab National Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Punjab National Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "RBL Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' RBL Bank Limited ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "Reserve Bank of India".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Reserve Bank of India ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "South Indian Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' South Indian Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "State Bank of India".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' State Bank Of India ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "UCO Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' UCO Bank ']", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "Union Bank of India".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()=' Union Bank Of India ']", Handler.D_en_Act.click, 1, 1);

    }
    /// <summary>
    /// Uses the same normalized comparison as fillcash_bank. Here a match clicks a radio button by
    /// a fixed mat-radio id rather than by its label text. Only three names are handled, and any
    /// other name adds no step.
    /// </summary>
    private void filldebit_bank(ref Handler.D_Object dobj, string bankname)
    {
        if (bankname.ToLower().Replace(" ", "") == "Canara Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='mat-radio-29']/label/div[2]", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "icici Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='mat-radio-30']/label/div[2]", Handler.D_en_Act.click, 1, 1);
        if (bankname.ToLower().Replace(" ", "") == "Indian Bank".ToLower().Replace(" ", ""))
            dobj.Add(Handler.D_en_searchBy.xpath, "//*[@id='mat-radio-31']/label/div[2]", Handler.D_en_Act.click, 1, 1);
    }
    #endregion
}
