/*
 * Builds two kinds of output from the page's controls: step scripts for a browser-automation
 * driver, and a client script that downloads a challan. The fill methods and CallEpayTax_OTP
 * append locator/action steps to a D_Object in the order the driver must run them, reading bank,
 * payment mode, assessment year and tax amounts from the form. CallEpayTax_OTP serializes the
 * finished script to compact JSON and returns it to its caller. BtnDwnChln_Click reads stored
 * login values for the current deductor, alerts the user if any are missing, and otherwise hands
 * DownloadITDChallan's JSON to the page script afterwebdriver_refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using Newtonsoft.Json;
using CO_DocLib;
using Handler;
using TDSReporting2;
public partial class ChallanRegister_ChallanEntry : System.Web.UI.Page
{
    #region "Filling Data to CView Parameter Object"

    /// <summary>
    /// Appends the click that picks the given bank's radio label. Names outside the outer list
    /// instead get the generic fallback label plus a dropdown click, and the name is passed on to
    /// fillcash_bank. The D_Object is passed by ref and only has steps appended, so anything
    /// already in it stays before these steps.
    /// </summary>
    void fillnetbanking(ref D_Object dobj, string bankname)
    {
        // Every comparison lowercases both sides and strips spaces, so " Abc  Bank" and "abcbank"
        // compare equal. A name enters this branch only if it matches one of the seven names in
        // this condition; any other name goes to the else branch, whatever the inner checks list.
        if (bankname.ToLower().Replace(" ", "") == "axis Bank".ToLower().Replace(" ", "")
        || bankname.ToLower().Replace(" ", "") == "Canara Bank".ToLower().Replace(" ", "")
        || bankname.ToLower().Replace(" ", "") == "HDFC Bank".ToLower().Replace(" ", "")
        || bankname.ToLower().Replace(" ", "") == "ICICI Bank".ToLower().Replace(" ", "")
        || bankname.ToLower().Replace(" ", "") == "Kotak Mahindra Bank".ToLower().Replace(" ", "")
        || bankname.ToLower().Replace(" ", "") == "Punjab National Bank".ToLower().Replace(" ", "")
        || bankname.ToLower().Replace(" ", "") == "State Bank of India".ToLower().Replace(" ", "")
        )
        {
            // Each inner check maps the normalized name to the exact on-screen label, which
            // carries a leading and a trailing space and may differ in wording from the input
            // name. If two checks matched the same name, two clicks would be queued in this order.
            if (bankname.ToLower().Replace(" ", "") == "axis Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Axis Bank ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "Bank of Baroda".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Bank of Baroda ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "Bank Of India".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Bank Of India ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "Bank Of Maharashtra".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Bank Of Maharashtra ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "Canara Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Canara Bank ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "central Bank of india".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Central Bank Of India ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "City Union Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' City Union Bank Limited ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "Federal Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Federal Bank ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "HDFC Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' HDFC Bank ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "icici Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' ICICI Bank ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "IDBI Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' IDBI Bank ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "Indian Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Indian Bank ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "Indian Overseas Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Indian Overseas Bank ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "IndusInd Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' IndusInd Bank ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "Jammu & Kashmir Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Jammu And Kashmir Bank Limited ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "Karur Vysya Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Karur Vysya Bank ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "Kotak Mahindra Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Kotak Mahindra Bank ']", D_en_Act.Click, 1, 1);
            // Both spellings of this name, with '&' or with 'and', end up on the same label.
            if (bankname.ToLower().Replace(" ", "") == "Punjab & Sind Bank".ToLower().Replace(" ", "") || bankname.ToLower().Replace(" ", "") == "Punjab and Sind Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Punjab And Sind Bank ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "Punjab National Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Punjab National Bank ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "RBL Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' RBL Bank Limited ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "South Indian Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' South Indian Bank ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "State Bank of India".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' State Bank Of India ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "UCO Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' UCO Bank ']", D_en_Act.Click, 1, 1);
            if (bankname.ToLower().Replace(" ", "") == "Union Bank of India".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Union Bank Of India ']", D_en_Act.Click, 1, 1);
        }
        else
        {
            // Fallback path: select the generic radio option, then open the form-field dropdown so
            // that fillcash_bank can pick the bank from its list.
            dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Other Bank ']", D_en_Act.Click, 1, 1);
            dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-form-field-infix']/mat-select/div/div[2]", D_en_Act.Click, 5, 5);
            fillcash_bank(ref dobj, bankname);
        }
    }
    /// <summary>
    /// Writes the tax breakup amounts into the payment form, choosing field ids by payment type and
    /// software mode. Every amount goes through getdriver_decimalvalue_toWhole first, so fractions
    /// are cut off and text that fails to parse becomes an empty write.
    /// </summary>
    void fillTaxinfo(ref D_Object dobj)
    {
        // Both cess values start at 0, and a failed TryParse also leaves 0, so an empty or
        // non-numeric cess box adds nothing to the sum.
        decimal educess = 0;
        decimal heducess = 0;
        // Payment type index 1 with softType All uses the numbered paid1..paid6 fields. Any other
        // combination goes to the named fields in the else branch.
        if (RbtnTypeofPayment.SelectedIndex == 1 && softType == sSoftwares.All)
        {
            dobj.Add(D_en_searchBy.XPath, "//*[@id='paid1']", D_en_Act.Write, getdriver_decimalvalue_toWhole(txtTaxAmount.Text));
            dobj.Add(D_en_searchBy.XPath, "//*[@id='paid2']", D_en_Act.Write, getdriver_decimalvalue_toWhole(txtSurcharge.Text));
            // The two cess boxes are summed into one field. For example, 100.50 and 50.75 give
            // 151.25, which is written as "151".
            decimal.TryParse(txtEduCess.Text, out educess);
            decimal.TryParse(txtHEduCess.Text, out heducess);
            dobj.Add(D_en_searchBy.XPath, "//*[@id='paid3']", D_en_Act.Write, getdriver_decimalvalue_toWhole((educess + heducess).ToString()));
            dobj.Add(D_en_searchBy.XPath, "//*[@id='paid4']", D_en_Act.Write, getdriver_decimalvalue_toWhole(txtInterest.Text));
            dobj.Add(D_en_searchBy.XPath, "//*[@id='paid5']", D_en_Act.Write, getdriver_decimalvalue_toWhole(txtPenalty.Text));
            dobj.Add(D_en_searchBy.XPath, "//*[@id='paid6']", D_en_Act.Write, getdriver_decimalvalue_toWhole(txtExcessAmt.Text));
        }
        else
        {
            // Index 2 writes the main amount to the 'tax' field; every other index writes it to
            // 'basicTax'.
            if (RbtnTypeofPayment.SelectedIndex == 2) dobj.Add(D_en_searchBy.XPath, "//*[@id='tax']", D_en_Act.Write, getdriver_decimalvalue_toWhole(txtTaxAmount.Text));
            else dobj.Add(D_en_searchBy.XPath, "//*[@id='basicTax']"
                , D_en_Act.Write, getdriver_decimalvalue_toWhole(txtTaxAmount.Text));
            dobj.Add(D_en_searchBy.XPath, "//*[@id='surcharge']", D_en_Act.Write, getdriver_decimalvalue_toWhole(txtSurcharge.Text));
            // In All mode the cess field gets the summed cess as in the paid branch; otherwise
            // only txtEduCess is used.
            if (softType == sSoftwares.All)
            {
                decimal.TryParse(txtEduCess.Text, out educess);
                decimal.TryParse(txtHEduCess.Text, out heducess);
                dobj.Add(D_en_searchBy.XPath, "//*[@id='cess']", D_en_Act.Write, getdriver_decimalvalue_toWhole((educess + heducess).ToString()));
            }
            else dobj.Add(D_en_searchBy.XPath, "//*[@id='cess']", D_en_Act.Write, getdriver_decimalvalue_toWhole(txtEduCess.Text));
            dobj.Add(D_en_searchBy.XPath, "//*[@id='interest']", D_en_Act.Write, getdriver_decimalvalue_toWhole(txtInterest.Text));
            dobj.Add(D_en_searchBy.XPath, "//*[@id='penalty']", D_en_Act.Write, getdriver_decimalvalue_toWhole(txtPenalty.Text));
            // The 'others' field takes txtExcessAmt in All mode and txtOther in any other mode.
            if (softType == sSoftwares.All)
            {
                dobj.Add(D_en_searchBy.XPath, "//*[@id='others']", D_en_Act.Write, getdriver_decimalvalue_toWhole(txtExcessAmt.Text));
            }
            else dobj.Add(D_en_searchBy.XPath, "//*[@id='others']", D_en_Act.Write, getdriver_decimalvalue_toWhole(txtOther.Text));
        }
    }

    /// <summary>
    /// Converts a numeric string to its whole-number part as a string, truncating rather than
    /// rounding. Empty input returns "", and any conversion failure is caught and also returns "".
    /// </summary>
    private string getdriver_decimalvalue_toWhole(string value)
    {
        string value1 = "";
        try
        {
            // Skipping the empty string avoids an exception from Convert.ToDecimal and keeps the
            // result empty instead of "0".
            if (value != "")
            {
                // Round-tripping through decimal normalizes the text and throws on non-numeric
                // input, which sends it to the catch. For example, "abc" gives "".
                value1 = Convert.ToDecimal(value).ToString();
                // Everything from the first '.' onward is cut off. "1234.56" becomes "1234",
                // "1234.00" becomes "1234", and "-5.9" becomes "-5".
                if (value1.Contains(".")) value1 = value1.Substring(0, value1.IndexOf('.'));
            }
        }
        catch { value1 = ""; }
        return value1;
    }

    #endregion

    #region "Bank Wise Interface Code"
    /// <summary>
    /// Builds, in page order, the full driver script for the pre-login tax payment flow. It enters
    /// the PAN and mobile, confirms, adds tax details for the chosen assessment year and tax code,
    /// fills the breakup, then takes the branch for the chosen payment mode. The result is the
    /// D_Object serialized to JSON. codeNo is not read here.
    /// </summary>
    string CallEpayTax_OTP(string Mobile, string codeNo, string panno)
    {
        // The bank is chosen by payment mode: mode 1 reads DdlBankName, mode 2 DdlEPayBank and
        // mode 3 DebitBankName_c. Any other mode leaves it empty, so none of the bank checks below
        // match.
        string Src_Dest_Bank = "";
        string resultJson = "";
        if (RbtnPayMode.SelectedIndex == 1) Src_Dest_Bank = DdlBankName.SelectedValue;
        if (RbtnPayMode.SelectedIndex == 2) Src_Dest_Bank = DdlEPayBank.SelectedValue;
        if (RbtnPayMode.SelectedIndex == 3) Src_Dest_Bank = DebitBankName_c.SelectedValue;

        // These flags are set on a fresh script before any step is added. The bind list starts
        // empty, so Add and the LastBind* calls work on steps added only by this method.
        D_Object dobj = new D_Object();
        dobj.CloseWindow = false;
        dobj.msg = "Done";
        dobj.login = false;
        dobj.bind = new List<D_Bind>();


        dobj.Add(D_en_searchBy.XPath, "//*[@id='block-views-block-our-service-block-1-3']/div[2]/div/div/div/div[3]/a/div/div[2]/span", D_en_Act.Click, 1, 1);

        // The same panno argument is written to both the first and second input fields.
        dobj.Add(D_en_searchBy.XPath, "//*[@id='pantan']", D_en_Act.Write, panno);  //Input TAN No
        dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-input-1']", D_en_Act.Write, panno);  //Input PAN No
        dobj.Add(D_en_searchBy.XPath, "//*[@id='phone']", D_en_Act.Write, Mobile);  //Mobile No

        dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-user-details/div[1]/div/div[4]/form/div[3]/div[1]/div[2]/button", D_en_Act.Click, 1, 1);  //Click on Add Account Link
        // A Wait step with an empty locator follows each click that loads a new screen, so the
        // next locator is not searched for too early.
        dobj.Add(D_en_searchBy.XPath, "", D_en_Act.Wait, "Please wait", 5, 1);

        dobj.Add(D_en_searchBy.XPath, "//span[@class='successHeader']", D_en_Act.GetValue, 900, 3);  //Success message
        // The jump attributes are attached to the most recently added step, the success-message
        // read. They must therefore be set right after that Add and before any other step is
        // appended.
        dobj.LastBindAttrC("jump");
        // The values are 27 for mode 1, 25 for modes 2 and 3, and 18 otherwise. They equal the
        // count of steps added after the success read, plus one, when exactly one bank check
        // matches: 18 shared steps, plus 8 for mode 1 or 6 for modes 2 and 3. Adding or removing
        // steps below changes that count.
        int jmp = 18;
        if (RbtnPayMode.SelectedIndex == 1) jmp = jmp + 9;
        if (RbtnPayMode.SelectedIndex == 2) jmp = jmp + 7;
        if (RbtnPayMode.SelectedIndex == 3) jmp = jmp + 7;
        dobj.LastBindAttrI(jmp.ToString());



        dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-success-prelogin/div[2]/div[1]/div[2]/button", D_en_Act.Click, 1, 1);  //Click on Ok
        dobj.Add(D_en_searchBy.XPath, "", D_en_Act.Wait, "Please wait", 5, 1);

        dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-tiles/div/div[3]/div[1]/div/div[2]/button", D_en_Act.Click, 1, 1);  //Click on Add/Modify Tax Details
        dobj.Add(D_en_searchBy.XPath, "", D_en_Act.Wait, "Please wait", 5, 1);

        // Opens the assessment-year dropdown. The option click is added after the year and
        // tax-code strings are worked out.
        dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-select-1']/div/div[2]", D_en_Act.Click, 1, 1);  //Click / Focus on dropdown
        string sAst_Year = "";
        string sTax_Code = "";
        //a. Assessment Year
        sAst_Year = DdlAssYear.SelectedItem.Text;
        // The option text in the dropdown carries a leading space, so the year is prefixed to
        // match text() exactly. For example, a year text of 2024-25 is matched as ' 2024-25'.
        sAst_Year = " " + sAst_Year;
        //b. Tax Code
        switch (RbtnTypeofPayment.SelectedIndex)
        {
            // Only indexes 0, 1, 5 and 6 set a tax code. Any other index leaves sTax_Code empty,
            // and that empty value goes into the option XPath unchanged.
            case 0: sTax_Code = "Advance Tax (100)"; break;
            case 1: sTax_Code = "Self-Assessment Tax (300)"; break;
            case 5: sTax_Code = "Tax on Distributed Income to Unit Holders (107)"; break;
            case 6: sTax_Code = "Other Receipts (500)"; break;
        }
        // The year and tax code are concatenated straight into the XPath literal, so they must
        // match the option text exactly, including spaces.
        dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()='" + sAst_Year + "']", D_en_Act.Click, 1, 1);  //Check/Select Assessment Year
        dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-select-2']/div/div[2]", D_en_Act.Click, 1, 1);  //Click / Focus on dropdown
        dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()='" + sTax_Code + "']", D_en_Act.Click, 1, 1);  //Check/Select Tax Code
        dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-add-tax-applicable-details/div/div/div/div[3]/form/div[2]/div[1]/div[2]/button", D_en_Act.Click, 1, 1);  //Click on Continue
        dobj.Add(D_en_searchBy.XPath, "", D_en_Act.Wait, "Please wait", 5, 1);

        // Unlike fillTaxinfo, the raw textbox text is written here without truncation, so any
        // decimals typed are sent as they are.
        dobj.Add(D_en_searchBy.XPath, "//*[@id='basicTax']", D_en_Act.Write, txtTaxAmount.Text);  //Basic Tax
        dobj.Add(D_en_searchBy.XPath, "//*[@id='surcharge']", D_en_Act.Write, txtSurcharge.Text);  //Surcharge
        dobj.Add(D_en_searchBy.XPath, "//*[@id='cess']", D_en_Act.Write, txtEduCess.Text);  //Cess
        dobj.Add(D_en_searchBy.XPath, "//*[@id='interest']", D_en_Act.Write, txtInterest.Text);  //Interest
        dobj.Add(D_en_searchBy.XPath, "//*[@id='penalty']", D_en_Act.Write, txtPenalty.Text);  //Penalty
        dobj.Add(D_en_searchBy.XPath, "//*[@id='others']", D_en_Act.Write, txtOther.Text);  //Others
        dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-add-tax-breakup-details/div/div/div/div[3]/form/div[2]/div[1]/div[2]/button[2]", D_en_Act.Click, 1, 1);  //Click on Continue
        dobj.Add(D_en_searchBy.XPath, "", D_en_Act.Wait, "Please wait", 5, 1);

        // Mode 2 branch: select the first payment tab, click the matching bank label, then confirm
        // the details and the preview. A bank name not listed here adds no bank click but still
        // adds the continue steps.
        if (RbtnPayMode.SelectedIndex == 2)
        {
            dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-tab-label-0-0']/div", D_en_Act.Click, 1, 1);  //Click on option
            // These use the same normalize-and-compare pattern as fillnetbanking, with label text
            // that carries a leading and a trailing space.
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "axis Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Axis Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Bank Of India".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Bank Of India ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Bank Of Maharashtra".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Bank Of Maharashtra ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Canara Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Canara Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "central Bank of india".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Central Bank Of India ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Federal Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Federal Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "icici Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' ICICI Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Indian Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Indian Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Indian Overseas Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Indian Overseas Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Karur Vysya Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Karur Vysya Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Kotak Mahindra Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Kotak Mahindra Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Punjab National Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' Punjab National Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "RBL Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//div[@class='mat-radio-label-content' and text()=' RBL Bank Limited ']", D_en_Act.Click, 1, 1);

            dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-add-payment-details/div[2]/div[2]/div[1]/div[2]/button[2]", D_en_Act.Click, 1, 1);  //Click on Continue
            dobj.Add(D_en_searchBy.XPath, "", D_en_Act.Wait, "Please wait", 5, 1);

            dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-pay-at-bank-preview/div/div/div/div[4]/div[1]/div[2]/button[2]", D_en_Act.Click, 1, 1);  //Click on Continue Payment
            dobj.Add(D_en_searchBy.XPath, "", D_en_Act.Wait, "Please wait", 5, 1);
        }
        // Mode 3 branch: select the second payment tab and pick the bank by radio id position
        // rather than by label text.
        if (RbtnPayMode.SelectedIndex == 3)
        {
            dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-tab-label-0-1']/div", D_en_Act.Click, 1, 1);  //Click on Credit Card Option

            // Only three names are mapped, each to a fixed radio id. These ids depend on the order
            // of the radios on the page, so a change in that order would click a different bank.
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Canara Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-radio-15']/label/div[2]", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "icici Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-radio-16']/label/div[2]", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Indian Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-radio-17']/label/div[2]", D_en_Act.Click, 1, 1);

            dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-add-payment-details/div[2]/div[2]/div[1]/div[2]/button[2]", D_en_Act.Click, 1, 1);  //Click on Continue
            dobj.Add(D_en_searchBy.XPath, "", D_en_Act.Wait, "Please wait", 5, 1);

            dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-pay-at-bank-preview/div/div/div/div[4]/div[1]/div[2]/button[2]", D_en_Act.Click, 1, 1);  //Click on Continue Payment
            dobj.Add(D_en_searchBy.XPath, "", D_en_Act.Wait, "Please wait", 5, 1);
        }

        // Mode 1 branch: select the third tab, choose the bank radio, open the bank dropdown and
        // pick the matching option span.
        if (RbtnPayMode.SelectedIndex == 1)
        {
            dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-tab-label-0-2']/div", D_en_Act.Click, 1, 1);  //Click on Cash Option
            // The bank option is picked from a dropdown here, so these matches use
            // 'mat-option-text' spans instead of the radio labels used in the other modes.
            dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-radio-14']/label/div[2]", D_en_Act.Click, 1, 1);  //Click on Bank Radio option
            dobj.Add(D_en_searchBy.XPath, "//*[@id='mat-select-3']/div/div[2]", D_en_Act.Click, 1, 1);  //Click / Focus on dropdown

            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "axis Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()=' Axis Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Bank Of India".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()=' Bank Of India ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Bank Of Maharashtra".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()=' Bank Of Maharashtra ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Canara Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()=' Canara Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "central Bank of india".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()=' Central Bank Of India ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Federal Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()=' Federal Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "icici Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()=' ICICI Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Indian Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()=' Indian Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Indian Overseas Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()=' Indian Overseas Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Karur Vysya Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()=' Karur Vysya Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Kotak Mahindra Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()=' Kotak Mahindra Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "Punjab National Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()=' Punjab National Bank ']", D_en_Act.Click, 1, 1);
            if (Src_Dest_Bank.ToLower().Replace(" ", "") == "RBL Bank".ToLower().Replace(" ", "")) dobj.Add(D_en_searchBy.XPath, "//span[@class='mat-option-text' and text()=' RBL Bank Limited ']", D_en_Act.Click, 1, 1);

            dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-add-payment-details/div[2]/div[2]/div[1]/div[2]/button[2]", D_en_Act.Click, 1, 1);  //Click on Continue
            dobj.Add(D_en_searchBy.XPath, "", D_en_Act.Wait, "Please wait", 5, 1);

            // This preview button locator has no [2] index, unlike the continue-payment clicks in
            // modes 2 and 3.
            dobj.Add(D_en_searchBy.XPath, "//*[@id='maincontentid']/app-pay-at-bank-preview/div/div/div/div[4]/div[1]/div[2]/button", D_en_Act.Click, 1, 1);  //Click on Continue Payment
            dobj.Add(D_en_searchBy.XPath, "", D_en_Act.Wait, "Please wait", 5, 1);
        }



        // The output is compact JSON with null members left out. The returned string is the whole
        // result; the script itself is not kept or run here.
        JsonSerializerSettings settings = new JsonSerializerSettings();
        settings.Formatting = Formatting.None;
        settings.NullValueHandling = NullValueHandling.Ignore;
        resultJson = JsonConvert.SerializeObject(dobj, settings);
        return resultJson;
    }
    #endregion

    /// <summary>
    /// Loads the stored user id and belvanex for the deductor from one of two tables, then either
    /// alerts about missing values or starts the challan download through client script.
    /// </summary>
    protected void BtnDwnChln_Click(object sender, EventArgs e)
    {
        string userid = "", belvanex = "";

        dataConnSQL tobj = new dataConnSQL(99, 0);

        // These assignments set fields shared with the rest of the class, so they carry the hidden
        // deductor code and the selected year to any later use.
        DeductorCode = HdnDeductorCode.Value;
        AssessmentYear = DdlAssYear.SelectedItem.Text;
        DataTable dt = new DataTable();
        string sql1 = "";
        // Single quotes are doubled so the code can sit inside the quoted SQL literal below. A
        // null code becomes an empty string.
        string safeCode = (DeductorCode ?? "").Replace("'", "''");
        // Form "281" reads the ITD columns from the TAN registration table, and any other form
        // reads the tax table. Both queries alias their columns to userId and belvanex and turn
        // NULL into '', so the row reads below work the same either way.
        if (frmno == "281") sql1 = "select isnull(ITD_UserID,'') as userId,isnull(ITD_BELVANEX,'') as belvanex from tbl_tds_TanITDRegInfo where DeductorCode='" + safeCode + "'";
        else sql1 = "select isnull(userId,'') userId ,isnull(belvanex,'') belvanex from tbl_tax_nt where Codeno='" + safeCode + "'";

        // Only the first table of the result is used.
        dt = tobj.FillDataset(sql1, CommandType.Text).Tables[0];
        // With no matching row, both values stay empty and the checks below trigger the alert.
        // With several rows, only the first is used.
        if (dt.Rows.Count > 0)
        {
            userid = dt.Rows[0]["userId"].ToString();
            belvanex = dt.Rows[0]["belvanex"].ToString();
        }

        string err = "";
        // The doubled backslash puts a literal \n into the script text, which the browser's string
        // literal turns into a line break. Each missing value adds one line to the alert.
        if (userid == "") err += "Enter userid \\n";
        if (belvanex == "") err += "Enter password \\n";
        if (err != "")
        {
            // The handler stops here, so no form clearing or download happens when a value is
            // missing.
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('" + err + "');", true);
            return;
        }

        // The form is cleared before the download script is built. The deductor code used
        // afterwards was already copied into DeductorCode above.
        BlankForm1();
        string jsonvalue = "";

        // The hidden current-year field is passed here, not the AssessmentYear set from the
        // dropdown above.
        jsonvalue = DownloadITDChallan(userid, belvanex, HdnCurrentAssYear.Value, DeductorCode);

        string jscript = "";
        // The JSON is placed unquoted as the second argument, so it arrives as an object literal.
        // The third argument is the IncomeTaxPortal app setting with the /iec/foportal path
        // appended.
        jscript = "afterwebdriver_refresh(''," + jsonvalue + ",'" + System.Configuration.ConfigurationManager.AppSettings["IncomeTaxPortal"] + "/iec/foportal');";
        ScriptManager.RegisterStartupScript(this, GetType(), "Script1", jscript, true);
    }

}
