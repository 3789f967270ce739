/*
 * Builds JSON step scripts that a browser-automation client can replay against the e-Pay Tax pages
 * of a tax portal. One script pays a new challan and the other collects challans already paid, and
 * both save PDFs and call back a local Ajax page. Each method creates a D_Object, queues steps
 * through repeated Add calls in the order they must run, and tags the step just added through
 * LastBindAttr calls. The object is then serialized with Json.NET, leaving out null members. The
 * page's radio lists, drop-downs and hidden field, plus the frmno field, decide which branches are
 * queued, so their selections must be final before these methods run.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using System.IO;
using Handler;

public partial class ChallanRegister_ChallanEntry : System.Web.UI.Page
{
    /// <summary>
    /// Queues a script that opens e-Pay Tax, then walks up to 100 rows of the paid-challan grid,
    /// reading each row and saving its PDF. It returns the serialized D_Object. AssessmentYear must
    /// parse as an integer, or Convert.ToInt32 throws a FormatException before any JSON is
    /// produced. DeductorCode and AssessmentYear also form the folder path shown in the completion
    /// message.
    /// </summary>
    private string DownloadITDChallan(string userid, string userpwd, string AssessmentYear,string DeductorCode)
    {
        string ret_value = "";
        D_Object dobj = new D_Object();
        dobj.CloseWindow = true;
        // A frmno of "281" selects the TDS variant: a different message, an extra Type Of Payment
        // filter, and the query type "Dwnlditd_tdschallan".
        if (frmno == "281")
            dobj.msg = "Process completed. Pdf files saved in /PData/challanRegister/" + DeductorCode + "/" + AssessmentYear + "/tds folder";
        else
            dobj.msg = "Process completed";
        dobj.login = false;
        dobj.bind = new List<D_Bind>();
        // CallITDLogin is called before any navigation step is added, so whatever it queues comes
        // ahead of the e-File steps.
        CallITDLogin(ref dobj,userid, userpwd);
        dobj.Add(D_en_searchBy.xpath, "//*[@id='e-File']", D_en_Act.scrollAndClick, 5, 5);
        dobj.Add(D_en_searchBy.xpath, "//*[@id='e-File']", D_en_Act.pressEnter);
        dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
        dobj.Add(D_en_searchBy.xpath, "//span[text()='e-Pay Tax']", D_en_Act.pressEnter, 5, 5);
        dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
        closeTaxGenie(ref dobj);
    // ----------------DownLoad ITD Challan ----------
    string aYear = " "+ AssessmentYear+"-" +(Convert.ToInt32(AssessmentYear)+1 - 2000);
    string xpath1 = "//span[@class='mat-option-text' and text()='" + aYear + "']";
        
        // The script for all 100 rows is queued up front. The loop runs a fixed 100 times, and
        // ending early is left to the jumpIfNotVisible step queued in each pass. The bound matches
        // the 100 rows per page chosen further down, so row-index 0 to 99 covers one full page.
        for (int lp = 0; lp < 100; lp++)
        {
            string xpath2 = "//*[@id='atPaymentFilter']/parent::div/parent::div//mat-form-field[@aria-placeholder='Assessment Year']//mat-select/div/div/div";
            // The tab ids embed lp, so each pass targets a differently numbered tab group, for
            // example "mat-tab-label-3-2" on the fourth pass.
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-label-" + lp + "-2']/div", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-label-" + lp + "-2']/div", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-content-" + lp + "-2']/div/div[1]/button", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-content-" + lp + "-2']/div/div[1]/button", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, xpath2, D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, xpath2, D_en_Act.pressEnter, 5, 5);
            // xpath1 uses text() equality, so the option is matched only if its label equals aYear
            // exactly, including the leading space.
            dobj.Add(D_en_searchBy.xpath, xpath1, D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, xpath1, D_en_Act.pressEnter, 5, 5);
            //--------Type of Payment drop down--------//
            if (frmno == "281")
            {
                string xpath3 = "//*[@id='atPaymentFilter']/parent::div/parent::div//mat-form-field[@aria-placeholder='Type Of Payment']//mat-select/div/div/div";
             string xpath4 = "//span[@class='mat-option-text' and text()='TDS/TCS Payable by Taxpayer(200) ']";

                dobj.Add(D_en_searchBy.xpath, xpath3, D_en_Act.scrollAndClick, 5, 5);
                dobj.Add(D_en_searchBy.xpath, xpath3, D_en_Act.pressEnter, 5, 5);
                dobj.Add(D_en_searchBy.xpath, xpath4, D_en_Act.scrollAndClick, 5, 5);
                dobj.Add(D_en_searchBy.xpath, xpath4, D_en_Act.pressEnter, 5, 5);
            }
            // The search button gets one scrollAndClick and two pressEnter steps, all on the same
            // absolute path. Any change to the dashboard layout breaks this path.
            dobj.Add(D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-e-pay-tax-dashboard/div[1]/div[1]/div[3]/div/div[2]/form/div/div[3]/div[2]/button", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-e-pay-tax-dashboard/div[1]/div[1]/div[3]/div/div[2]/form/div/div[3]/div[2]/button", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-e-pay-tax-dashboard/div[1]/div[1]/div[3]/div/div[2]/form/div/div[3]/div[2]/button", D_en_Act.pressEnter, 5, 5);
            string _rowperpagecount = "//div[@class='mr-2 inputLabel' and contains(.,'Rows per page')]/parent::div//mat-select[@role='listbox']";
            // Sets the grid to 100 rows per page so that every row-index the loop reads lies on
            // one page.
            dobj.Add(D_en_searchBy.xpath, _rowperpagecount, D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//span[text()='100']", D_en_Act.pressEnter, 5, 5);
            int rowCount = 0, linePage = 28;
            if (frmno == "281")
                linePage = 32;
            // This equals (100 - lp) * (linePage + 1), so it shrinks as lp rises. For example, lp
            // = 0 gives 2900 in the default mode and 3300 in 281 mode, while lp = 99 gives 29 or
            // 33. The per-pass factor is 4 larger in 281 mode, matching the four extra Type Of
            // Payment steps that mode queues in each pass.
            rowCount = ((100 - lp) * linePage) + (100 - lp);
            string _rowcount = "//div[@row-index=" + lp + "]/div[@col-id='paymentType']";
            
            // If row lp's payment-type cell is not visible, this step is tagged "jumpandclose"
            // with rowCount as its count. It is the only step in the pass that depends on the
            // grid's contents.
            dobj.Add(D_en_searchBy.xpath, _rowcount, D_en_Act.jumpIfNotVisible, 5, 5);
            dobj.LastBindAttrC("jumpandclose");
            dobj.LastBindAttrI(rowCount.ToString());
            // The query type passed here ends up in the Ajax callback URL and tells the TDS and
            // tax-challan downloads apart.
            if (frmno == "281")
                Download_TaxPaidChallan_Pdf(ref dobj, DeductorCode, AssessmentYear, "Dwnlditd_tdschallan", lp);
            else
                Download_TaxPaidChallan_Pdf(ref dobj, DeductorCode, AssessmentYear, "Dwnlditd_taxchallan", lp);
            // Back returns to the grid so that the next pass can re-apply the filters. Its timing
            // values (1, 1) are lower than the other steps'.
            dobj.Add(D_en_searchBy.xpath, "//button[text()=' Back' and @class='largeButton secondaryButton iconBefore previousIcon']", D_en_Act.pressEnter, 1, 1);
        }
        // The logout steps follow all 100 passes, so they come last in the script.
        CallITDLogout(ref dobj);
        JsonSerializerSettings settings = new JsonSerializerSettings();
        settings.Formatting = Formatting.None;
        // NullValueHandling.Ignore drops null members from the JSON and Formatting.None keeps it
        // on one line. CallEpayTax uses the same settings.
        settings.NullValueHandling = NullValueHandling.Ignore;

        ret_value = JsonConvert.SerializeObject(dobj, settings);

        return ret_value;
    }
    /// <summary>
    /// Queues the steps for grid row lp. It reads six cells of that row by col-id, opens the row's
    /// action menu, goes to View Details, and reads five more fields there. It then saves the
    /// challan PDF and ends with an Ajax GET and its end marker. It must run while the grid is
    /// showing, because the row xpaths select by row-index.
    /// </summary>
    private void Download_TaxPaidChallan_Pdf(ref D_Object dobj, string codeNo, string year, string QryTyp, int lp)
    {
        // Each getValue step names the value it captures, and the "form" tag after it matches the
        // tag later given to the AjaxCallGetMethod step.
        dobj.Add(D_en_searchBy.xpath, "//div[@row-index=" + lp + "]/div[@col-id='paymentType']", D_en_Act.getValue, "paymentType");
        dobj.LastBindAttrC("form");
        dobj.Add(D_en_searchBy.xpath, "//div[@row-index=" + lp + "]/div[@col-id='amount']", D_en_Act.getValue, "amount");
        dobj.LastBindAttrC("form");
        dobj.Add(D_en_searchBy.xpath, "//div[@row-index=" + lp + "]/div[@col-id='paymentTime']", D_en_Act.getValue, "paymentTime");
        dobj.LastBindAttrC("form");
        dobj.Add(D_en_searchBy.xpath, "//div[@row-index=" + lp + "]/div[@col-id='cin']", D_en_Act.getValue, "cin");
        dobj.LastBindAttrC("form");
        dobj.Add(D_en_searchBy.xpath, "//div[@row-index=" + lp + "]/div[@col-id='brnNum']", D_en_Act.getValue, "brnNum");
        dobj.LastBindAttrC("form");
        dobj.Add(D_en_searchBy.xpath, "//div[@row-index=" + lp + "]/div[@col-id='assessmentYear']", D_en_Act.getValue, "assessmentYear");
        dobj.LastBindAttrC("form");
        dobj.Add(D_en_searchBy.xpath, "//div[@row-index=" + lp + "]/div[@col-id='0']/app-e-pay-tax-actions/button", D_en_Act.scrollAndClick, 5, 5);
        dobj.Add(D_en_searchBy.xpath, "//div[@row-index=" + lp + "]/div[@col-id='0']/app-e-pay-tax-actions/button", D_en_Act.pressEnter, 5, 5);
        dobj.Add(D_en_searchBy.xpath, "//span[text()='View Details']", D_en_Act.pressEnter, 5, 5);
        // The detail fields are found by absolute positions inside app-view-cin-details, so they
        // depend on the exact layout of the details page.
        dobj.Add(D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-view-cin-details/div/div[2]/div[3]/div[1]/div[2]", D_en_Act.getValue, "majorhead");
        dobj.LastBindAttrC("form");
        dobj.Add(D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-view-cin-details/div/div[3]/div[2]/div[3]/div[2]", D_en_Act.getValue, "PaymentMode");
        dobj.LastBindAttrC("form");
        dobj.Add(D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-view-cin-details/div/div[3]/div[2]/div[4]/div[2]", D_en_Act.getValue, "bankname");
        dobj.LastBindAttrC("form");
        dobj.Add(D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-view-cin-details/div/div[3]/div[3]/div[3]/div[2]", D_en_Act.getValue, "bsrcode");
        dobj.LastBindAttrC("form");
        dobj.Add(D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-view-cin-details/div/div[3]/div[4]/div/div[2]", D_en_Act.getValue, "challanno");
        dobj.LastBindAttrC("form");
        // The save step and its tag both use "Form280Paid", and the ".pdf" set on the next step is
        // its file extension.
        dobj.Add(D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-view-cin-details/div/div[4]/div[1]/div[2]/button", D_en_Act.Save_to_File, "Form280Paid",5,5);
        dobj.LastBindAttrC("Form280Paid");
        dobj.LastBindAttrF(".pdf");
        // The Ajax GET step gets the "form" tag and its URL only after it is added, since each
        // LastBindAttr call acts on the step added last.
        dobj.Add("", D_en_Act.AjaxCallGetMethod);
        dobj.LastBindAttrC("form");
        string year1 = year;
        // The values are joined into the query string exactly as given. FYear is the start year
        // passed in, unchanged.
        string surl = "ChallanRegister/Frm16B_OnlineAjax.aspx?CodeNo=" + codeNo + "&FYear=" + year1 + "&QryTyp=" + QryTyp;
        dobj.LastBindAttrURL(surl);
        dobj.Add("", D_en_Act.AjaxCallEndMethod);
    }
    /// <summary>
    /// Queues a script that creates a new challan and carries it through the payment mode chosen in
    /// RbtnPayMode, then returns the serialized D_Object. Mobile is not read in the shown code. The
    /// indices of RbtnTypeofPayment and RbtnPayMode decide every branch, so the order of those list
    /// items must stay as the code expects.
    /// </summary>
    private string CallEpayTax(string Mobile, string codeNo, string panno, string userid, string userpwd)
    {
        string finish = "";
        string Dtxt = "";
        // The bank value depends on the pay mode. Indices 0 and 1 read CashBankName, 2 reads
        // DdlEPayBank and 3 reads DebitBankName_c. Modes 4 and 5 leave Dtxt as it was initialised
        // and do not pass it on.
        if (RbtnPayMode.SelectedIndex == 0) { Dtxt = CashBankName.SelectedValue; }
        if (RbtnPayMode.SelectedIndex == 1) { Dtxt = CashBankName.SelectedValue; }
        if (RbtnPayMode.SelectedIndex == 2) { Dtxt = DdlEPayBank.SelectedValue; }
        if (RbtnPayMode.SelectedIndex == 3) { Dtxt = DebitBankName_c.SelectedValue; }
        D_Object dobj = new D_Object();
        // SelectedIndex is -1 when nothing is selected, which also falls into this branch. Modes
        // 0, 1 and 5 close the window, and modes 2, 3 and 4 keep it open with a message asking the
        // user to finish.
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
        else if (RbtnPayMode.SelectedIndex==5)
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
        dobj.bind = new List<D_Bind>();
        string str_26 = "";
        string str_select = "";
        // The option text gets a leading space to match the portal's label, so "2024-25" becomes "
        // 2024-25". The visible text is used here, while the RTGS download uses the list's value.
        str_26 = DdlAssYear.SelectedItem.Text;
        str_26 = " " + str_26;
        // Each label must equal the portal's option text exactly, because it is matched with
        // text() equality. Index 2 maps only to the marker "400", which selects the demand-payment
        // card path rather than an option label. Index 3 and any index not listed get no case, so
        // str_select keeps its initial value.
        switch (RbtnTypeofPayment.SelectedIndex)
        {
            case 0:
                {
                    str_select = "Advance Tax (100)";
                    break;
                }
            case 1:
                {
                    str_select = "Self-Assessment Tax (300)";
                    break;
                }
            case 2:
                {
                    str_select = "400";
                    break;
                }
            case 4:
                {
                    str_select = "Tax on Distributed Income of Domestic Company for buy back of shares under Section 115QA of Income Tax Act 1961 (108)";
                    break;
                }
            case 5:
                {
                    str_select = "Tax on Distributed Income to Unit Holders (107)";
                    break;
                }
            case 6:
                {
                    str_select = "Other Receipts (500)";
                    break;
                }
            case 7:
                {
                    str_select = "Accretion Tax under Section 115TD of Income-tax Act, 1961 (111)";
                    break;
                }
            case 8:
                {
                    str_select = "Payment of Demand/Penalty/Interest etc. under Undisclosed Foreign Income And Assets And Imposition of Tax Act, 2015 (Black Money Act) (108)";
                    break;
                }
            case 9:
                {
                    str_select = "Secondary Adjustment Tax under Section 92CE of Income-tax Act, 1961 (110)";
                    break;
                }
        }
        // As in DownloadITDChallan, login comes first and every later step is queued after it.
        CallITDLogin(ref dobj, userid, userpwd);
        dobj.Add(D_en_searchBy.xpath, "//*[@id='navBar- 1']", D_en_Act.pressEnter, 1, 1);
        dobj.Add(D_en_searchBy.xpath, "//*[@id='e-File']", D_en_Act.pressEnter);
        dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
        dobj.Add(D_en_searchBy.xpath, "//span[text()='e-Pay Tax']", D_en_Act.pressEnter, 5, 5);
        dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
        dobj.Add(D_en_searchBy.xpath, "//button[@class='large-button-secondary defualtButtonGap newPaymentbuttonRight ng-star-inserted']", D_en_Act.pressEnter);
        dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
        closeTaxGenie(ref dobj);
        // The 400 path opens the "Demand Payment as Regular Assessment Tax (400)" card, filters by
        // assessment year, and picks a listed demand. The other types go through the tile button
        // and the Assessment Year and Type Of Payment drop-downs.
        if (str_select == "400")
        {
            dobj.Add(D_en_searchBy.xpath, "//div[@class='card-heading' and text()=' Demand Payment as Regular Assessment Tax (400) ']/parent::div/parent::div/div[@class='card-bottom']/button", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//div[@class='card-heading' and text()=' Demand Payment as Regular Assessment Tax (400) ']/parent::div/parent::div/div[@class='card-bottom']/button", D_en_Act.pressEnter, 10, 10);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);

            dobj.Add(D_en_searchBy.xpath, "//mat-icon[@class='filterMatIcon mat-icon notranslate material-icons mat-icon-no-color']", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//mat-icon[@class='filterMatIcon mat-icon notranslate material-icons mat-icon-no-color']", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);

            dobj.Add(D_en_searchBy.xpath, "//mat-select[@formcontrolname='filterAssessmentYear']/div/div/div", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//mat-select[@formcontrolname='filterAssessmentYear']/div/div/div", D_en_Act.pressEnter);
            dobj.Add(D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()='" + str_26 + "']", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);

            dobj.Add(D_en_searchBy.xpath, "//div[@class='modal-content filterBox ng-star-inserted']/div[@class='modal-footer']/button[text()='Filter']", D_en_Act.pressEnter);
            dobj.Add(D_en_searchBy.xpath, "//div[@class='modal-content filterBox ng-star-inserted']/div[@class='modal-footer']/button[text()='Filter']", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
            // Checks for the "No Records Found" text after filtering.
            dobj.Add(D_en_searchBy.xpath, "//span[text()='No Records Found']", D_en_Act.isVisible, "No Records Found",5,1);

                // If no demand radio button is visible, this step is tagged "jump" with a count of
                // "30". That count refers to the steps queued after it, so adding or removing
                // steps below changes what it spans.
                dobj.Add(D_en_searchBy.xpath, "//input[@name='dinRadiobtn']", D_en_Act.jumpIfNotVisible, 5,3);
            dobj.LastBindAttrC("jump");
            dobj.LastBindAttrI("30");
            dobj.Add(D_en_searchBy.xpath, "//mat-radio-button[@class='mat-radio-button mat-accent']", D_en_Act.pressEnter);

            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
            dobj.Add(D_en_searchBy.xpath, "//div[@class='endButtons']/div/div/button[text()='Continue']", D_en_Act.pressEnter);
            dobj.Add(D_en_searchBy.xpath, "//div[@class='endButtons']/div/div/button[text()='Continue']", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
        }
        else
        {
            dobj.Add(D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-tiles/div/div[3]/div[1]/div/div[2]/button", D_en_Act.scrollAndClick, 10, 10);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-tiles/div/div[3]/div[1]/div/div[2]/button", D_en_Act.pressEnter, 10, 10);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);

            dobj.Add(D_en_searchBy.xpath, "//mat-select[@formcontrolname='assessmentYear']/div/div[2]", D_en_Act.scrollAndClick, 10, 10);
            dobj.Add(D_en_searchBy.xpath, "//mat-select[@formcontrolname='assessmentYear']/div/div[2]", D_en_Act.pressEnter, 10, 10);
            dobj.Add(D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()='" + str_26 + "']", D_en_Act.pressEnter, 10, 10);

            dobj.Add(D_en_searchBy.xpath, "//mat-select[@formcontrolname='typeOfPayment']/div/div[2]", D_en_Act.scrollAndClick, 10, 10);
            dobj.Add(D_en_searchBy.xpath, "//mat-select[@formcontrolname='typeOfPayment']/div/div[2]", D_en_Act.pressEnter, 10, 10);
            // An empty or wrong str_select gives an xpath that matches no option, so this step
            // relies on the switch above having covered the chosen index.
            dobj.Add(D_en_searchBy.xpath, "//span[@class='mat-option-text' and text()='" + str_select + "']", D_en_Act.pressEnter, 10, 10);
            dobj.Add(D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.pressEnter);

            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
        }
        closeTaxGenie(ref dobj);
        // fillTaxinfo receives dobj by ref between the two closeTaxGenie calls, so its steps fall
        // between locating the payment form and pressing its continue button.
        fillTaxinfo(ref dobj);
        // The continue button differs by path. The 400 flow ends with an endButtons Continue, and
        // the other types use the next-icon button.
        if (str_select == "400")
            dobj.Add(D_en_searchBy.xpath, "//div[@class='endButtons allButtons']/div/div/button[text()='Continue']", D_en_Act.pressEnter);
        else
            dobj.Add(D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.pressEnter);

        dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
        closeTaxGenie(ref dobj);

        // Mode 2 opens the first payment tab (label 1-0) and passes the DdlEPayBank value to
        // fillnetbanking. It then confirms on the pay-at-bank preview page, and no PDF is saved in
        // this mode.
        if (RbtnPayMode.SelectedIndex == 2)
        {
            //-----------set_Net banking ---------------
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-0']/div", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-0']/div", D_en_Act.pressEnter, 5, 5);
            fillnetbanking(ref dobj, Dtxt);
            dobj.Add(D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-pay-at-bank-preview/div/div/div/div[4]/div[1]/div[2]/button[2]", D_en_Act.pressEnter);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-pay-at-bank-preview/div/div/div/div[4]/div[1]/div[2]/button[2]", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);

           
        }
        // Mode 3 opens tab 1-1 and clicks its radio group before fillnetbanking gets the
        // DebitBankName_c value. Its confirmation steps match those of mode 2.
        if (RbtnPayMode.SelectedIndex == 3)
        {
            //-----------Debit card ---------------
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-1']/div", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-1']/div", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-content-1-1']/div/div/div[2]/div/fieldset/mat-radio-group", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-content-1-1']/div/div/div[2]/div/fieldset/mat-radio-group", D_en_Act.pressEnter, 5, 5);
            fillnetbanking(ref dobj, Dtxt);
            dobj.Add(D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-pay-at-bank-preview/div/div/div/div[4]/div[1]/div[2]/button[2]", D_en_Act.pressEnter);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='maincontentid']/app-dashboard/app-pay-at-bank-preview/div/div/div/div[4]/div[1]/div[2]/button[2]", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);

            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
        }
        // Mode 0 and mode 1 share tab 1-2 and differ only in the radio label they pick (" Cash "
        // or " Cheque "). Both pass the CashBankName value to fillcash_bank and save the challan
        // with query type "Save280Pdf".
        if (RbtnPayMode.SelectedIndex == 0)
        {
            //-----------Cash ---------------
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-2']/div", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-2']/div", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-content-1-2']/div/div/div[4]/fieldset/mat-radio-group", D_en_Act.scrollAndClick, 5, 5);

            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-content-1-2']/div/div/div[4]/fieldset/mat-radio-group", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//mat-radio-button[contains(.,' Cash ')]/label/div[2]", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//div[@class='mat-form-field-infix']/mat-select/div/div[2]", D_en_Act.pressEnter, 5, 5);
            fillcash_bank(ref dobj, Dtxt);
            // The waits on these two continue buttons (20, 20) are longer than the ones in the
            // cheque branch.
            dobj.Add(D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.pressEnter, 20, 20);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
            dobj.Add(D_en_searchBy.xpath, "//*[@class='largeButton primaryButton iconsAfter nextIcon ng-star-inserted']", D_en_Act.pressEnter, 20, 20);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
            Download_TaxChallan_Pdf(ref dobj, codeNo, panno, "Save280Pdf");
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
        }
        if (RbtnPayMode.SelectedIndex == 1)
        {
            //------------Cheque ------------
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-2']/div", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-2']/div", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-content-1-2']/div/div/div[4]/fieldset/mat-radio-group", D_en_Act.scrollAndClick, 5, 5);

            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-content-1-2']/div/div/div[4]/fieldset/mat-radio-group", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//mat-radio-button[contains(.,' Cheque ')]/label/div[2]", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//div[@class='mat-form-field-infix']/mat-select/div/div[2]", D_en_Act.pressEnter, 5, 5);
            fillcash_bank(ref dobj, Dtxt);
            dobj.Add(D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
            dobj.Add(D_en_searchBy.xpath, "//*[@class='largeButton primaryButton iconsAfter nextIcon ng-star-inserted']", D_en_Act.scrollAndClick, 10, 10);
            dobj.Add(D_en_searchBy.xpath, "//*[@class='largeButton primaryButton iconsAfter nextIcon ng-star-inserted']", D_en_Act.pressEnter, 10, 10);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
            Download_TaxChallan_Pdf(ref dobj, codeNo, panno, "Save280Pdf");
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
        }
        // Mode 4 only opens tab 1-4 and stops. The window stays open for the user to pick a
        // gateway, as the message set earlier says.
        if (RbtnPayMode.SelectedIndex == 4)
        {
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-4']/div", D_en_Act.scrollAndClick, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-4']/div", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
        }
        // Mode 5 opens tab 1-3, moves through two continue buttons, and saves the challan through
        // Download_RTGSNEFT_Challan_Pdf.
        if (RbtnPayMode.SelectedIndex == 5)
        {
            dobj.Add(D_en_searchBy.xpath, "//*[@id='mat-tab-label-1-3']/div", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "//*[@class='large-button-primary iconsAfter nextIcon']", D_en_Act.pressEnter, 5, 5);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);
            dobj.Add(D_en_searchBy.xpath, "//*[@class='largeButton primaryButton iconsAfter nextIcon ng-star-inserted']", D_en_Act.pressEnter, 10, 10);
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);

            Download_RTGSNEFT_Challan_Pdf(ref dobj, codeNo, panno, "Save280Pdf");
            dobj.Add(D_en_searchBy.xpath, "", D_en_Act.wait, "Please wait", 5, 1);

        }
        // Logout is queued only for modes 5, 0 and 1 (and for -1). These are the same modes that
        // set CloseWindow to true, so modes 2, 3 and 4 leave the session open.
        if (RbtnPayMode.SelectedIndex == 5)
            CallITDLogout(ref dobj);
        if (RbtnPayMode.SelectedIndex <= 1)
            CallITDLogout(ref dobj);

        JsonSerializerSettings settings = new JsonSerializerSettings();
        settings.Formatting = Formatting.None;
        settings.NullValueHandling = NullValueHandling.Ignore;

        // Serialized with the same compact, null-skipping settings as DownloadITDChallan.
        finish = JsonConvert.SerializeObject(dobj, settings);
        
        return finish;
    }
    /// <summary>
    /// Queues the steps that read the CRN, save the challan PDF as "Form280", and call the Ajax
    /// page with the challan's keys. It is meant to run on the page reached after the RTGS/NEFT
    /// continue buttons.
    /// </summary>
    private void Download_RTGSNEFT_Challan_Pdf(ref D_Object dobj, string codeNo, string panno, string QryTyp)
    {
        dobj.Add(D_en_searchBy.xpath, "//div[@class='labelCss' and text()=' CRN ']/div", D_en_Act.getValue, "CRNNO");
        dobj.LastBindAttrC("form");
        dobj.Add(D_en_searchBy.xpath, "//button[@class='defaultButton primaryButton']", D_en_Act.Save_to_File, "Form280");
        dobj.LastBindAttrC("Form280");
        dobj.LastBindAttrF(".pdf");
        dobj.Add("", D_en_Act.AjaxCallGetMethod);
        dobj.LastBindAttrC("form");
        // FYear comes from the drop-down's value, not its visible text. Chid comes from the
        // HdnChid hidden field, so that field must be filled before this script is built.
        string year1 = DdlAssYear.SelectedValue;
        string surl = "ChallanRegister/Frm16B_OnlineAjax.aspx?CodeNo=" + codeNo + "&FYear=" + year1 + "&QryTyp=" + QryTyp + "&panNo=" + panno + "&Chid=" + HdnChid.Value;
        // The URL is attached to the Ajax GET step added just before it, and the end marker added
        // next closes that call.
        dobj.LastBindAttrURL(surl);
        dobj.Add("", D_en_Act.AjaxCallEndMethod);
    }
}
