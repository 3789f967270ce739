/*
 * Sends one SMS text to a comma-separated list of mobile numbers through the CMS account held in
 * CMSSettings. Page_Load wires a client-side character counter to the text box. The send handler
 * checks the stored credentials, the text, account validity and credit in turn, stopping at the
 * first problem. Every outcome, including the gateway reply or exception text, is shown as a
 * browser alert through DisplayMessage.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Master_SMSManager_InstantSMS : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The counter updates on each key press; the blur handler is appended to any existing
        // onblur script rather than replacing it, and passes true as its last argument.
        TxtSMS.Attributes.Add("onkeyup", "updateTextBoxCounter(this,document.getElementById('" + TxtMsgCount.ClientID +
         "'),false);");

        TxtSMS.Attributes["onblur"] = TxtSMS.Attributes["onblur"] +
        "updateTextBoxCounter(this,document.getElementById('" + TxtMsgCount.ClientID + "'),true);";
    }

    protected void BttnSend_Click(object sender, EventArgs e)
    {
        if (CalriMex.CMSSettings.CmsUserId.Equals(string.Empty) ||
            CalriMex.CMSSettings.CmsPassword.Equals(string.Empty))
        {
            DisplayMessage("UserId and Password can not be left blank. Please fill UserId and Password from CMS Settings.");
            return;
        }
        
        CalriMex.SMSInfo objSmsInfo = new CalriMex.SMSInfo();
        string sMobileNoList = TxtMobileNos.Text.Trim();
        string sSmsText = TxtSMS.Text.Trim();

        if (sSmsText.Equals(string.Empty))
        {
            DisplayMessage("SMS Text can not be empty. Please enter SMS text.");
            return;
        }

        // Number of SMS units this text needs, compared against the account credit below.
        int iSmsRequired = objSmsInfo.GetSMSCount(sSmsText);
        string sResponse = string.Empty;
        int iSmsCreditBalance = 0;
        string[] sMobileNos = sMobileNoList.Split(',');

        try
        {
            // Errors from the validation or credit lookup are shown as alerts and stop the send.
            bool IsValidUser = objSmsInfo.IsValidUserIdPassword(CalriMex.CMSSettings.CmsUserId, CalriMex.CMSSettings.CmsPassword, true);
            if (!IsValidUser)
            {
                DisplayMessage("Invalid UserId or Password found. Please make sure you have entered correct UserId & Password in CMS Settings.");
                return;
            }
            iSmsCreditBalance = objSmsInfo.GetSMSCredit(CalriMex.CMSSettings.CmsUserId, CalriMex.CMSSettings.CmsPassword, true);
        }
        catch (Exception Error)
        {
            DisplayMessage(Error.Message);
            return;
        }

        if (iSmsCreditBalance <= 0)
        {
            DisplayMessage("SMS Credit is not sufficient to send SMS. Please recharge your account.");
            return;
        }

        // Example: 2 credits left and a text needing 3 stops here. The doubled backslashes put \n
        // escapes into the script, which show as line breaks in the alert.
        if(iSmsCreditBalance < iSmsRequired)
        {
            DisplayMessage("SMS Credit is not sufficient to send SMS. Please recharge your account." +
            "\\n\\nTotal SMS Credit Remainder : " + iSmsCreditBalance +
            "\\nTotal SMS Credit Required : " + iSmsRequired);
            return;
        }
        try
        {
            // The whole comma-separated list goes as one string, and the gateway's reply text is
            // shown unchanged.
            sResponse = objSmsInfo.SendInstantSMS(CalriMex.CMSSettings.CmsUserId, CalriMex.CMSSettings.CmsPassword, true, sMobileNoList, sSmsText);
        }
        catch (Exception Error)
        {
            sResponse = Error.Message;
        }
        DisplayMessage(sResponse);
    }

    private void DisplayMessage(string Message)
    {
        // Escapes single quotes so the message cannot close the JavaScript string early, and null
        // shows an empty alert. The fixed key means only the first message registered in a request
        // is emitted.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsFieldMissing", "alert('" + (Message ?? string.Empty).Replace("'", "\\'") + "');", true);
    }
}
