/*
 * Builds a browser automation script for downloading a tax challan PDF, and decides whether the
 * e-pay tax process should run for the bank chosen on the form. Download_TaxChallan_Pdf appends
 * steps in order to a caller-owned Handler.D_Object: bind a page element's value for the file
 * name, click and download the form, go back, then go next to an Ajax page URL built from the
 * form's fields. isCallEpayTaxProcess reads the bank from the dropdown that matches the selected
 * payment mode and checks it against a fixed bank list, giving "Y" or "N".
 */
using System;
using CalriMex.CommFunctions;

public partial class ChallanRegister_ChallanEntry : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.WebControls.HiddenField HdnChid;
    protected System.Web.UI.WebControls.DropDownList DdlAssYear;
    protected System.Web.UI.WebControls.RadioButtonList RbtnPayMode;
    protected System.Web.UI.WebControls.DropDownList DdlEPayBank;
    protected System.Web.UI.WebControls.DropDownList CashBankName;
    protected System.Web.UI.WebControls.DropDownList DebitBankName_c;
    /// <summary>
    /// Each LastBindAttr call applies to the step added just before it, so the Add and LastBind
    /// calls must stay paired in this order.
    /// </summary>
    void Download_TaxChallan_Pdf(ref Handler.D_Object dobj, string codeNo, string panno, string QryTyp)
    {
        dobj.Add(Handler.D_en_searchBy.XPATH, "//*[@id='maincontentid']/app-dashboard/app-bank-payment-summary/div/div/div[3]/div/mat-card/mat-card-content/div/div[2]/div[1]/div/div", Handler.D_en_Act.BIND_ATTR_VALUE_For_FILE_NAME, "CRNNO");
        dobj.LastBindAttrC("form");
        dobj.Add(Handler.D_en_searchBy.XPATH, "//*[@id='maincontentid']/app-dashboard/app-bank-payment-summary/div/div/div[6]/div[1]/div[2]/button", Handler.D_en_Act.CLICK_AND_DOWNLOAD_AND_BIND, "Form280");
        dobj.LastBindAttrC("Form280");
        dobj.LastBindAttrF(".pdf");
        dobj.Add("", Handler.D_en_Act.GO_BACK);
        dobj.LastBindAttrC("form");
        string fYear = DdlAssYear.SelectedValue;
        // The query values are joined as they are, with no URL encoding, so a value containing '&'
        // or '=' would split into extra parameters.
        string url = "ChallanRegister/Frm16B_OnlineAjax.aspx?CodeNo=" + codeNo + "&FYear=" + fYear + "&QryTyp=" + QryTyp + "&panNo=" + panno + "&Chid=" + HdnChid.Value;
        dobj.LastBindAttrURL(url);
        dobj.Add("", Handler.D_en_Act.GO_NEXT);
    }
    string isCallEpayTaxProcess()
    {
        string flag = "N";
        string bank = "";
        if (RbtnPayMode.SelectedIndex == 0)
            bank = CashBankName.SelectedValue.ToString();
        if (RbtnPayMode.SelectedIndex == 1)
            bank = CashBankName.SelectedValue.ToString();
        if (RbtnPayMode.SelectedIndex == 2)
            bank = DdlEPayBank.SelectedValue.ToString();
        if (RbtnPayMode.SelectedIndex == 3)
            bank = DebitBankName_c.SelectedValue.ToString();
        string okBankList = "Axis Bank~Bank of Baroda~Bank of India~Bank of Maharashtra~Canara Bank~Central Bank of India~City Union Bank~Federal Bank~HDFC Bank~ICICI Bank~IDBI Bank~Indian Bank~Indian Overseas Bank~IndusInd Bank~Jammu & Kashmir Bank~Karur Vysya Bank~Kotak Mahindra Bank~Punjab & Sind Bank~Punjab and Sind Bank~Punjab National Bank~RBL Bank~South Indian Bank~State Bank of India~UCO Bank~Union Bank of India";
        // The list is split on '~', and every entry is non-empty, so an empty bank value never
        // matches.
        string[] bankArr = okBankList.Split('~');
        for (int i = 0; i < bankArr.Length; i++)
        {
            // Both sides are lowercased and stripped of spaces, so "Ab c" matches a list entry
            // "abC".
            if (bank.ToLower().Replace(" ", "") == bankArr[i].ToLower().Replace(" ", ""))
            {
                flag = "Y";
                break;
            }
        }
        // Modes 4 and 5 set the flag to "Y" and clear the bank, whatever the list match found.
        if (RbtnPayMode.SelectedIndex == 4 || RbtnPayMode.SelectedIndex == 5)
        {
            bank = "";
            flag = "Y";
        }
        int AssYear = 0;
        int.TryParse(DdlAssYear.SelectedValue.ToString(), out AssYear);
        if (softType.Equals(sSoftwares.Form))
            flag = "Y";
        else
            flag = "Y";
        return flag;
    }
}
