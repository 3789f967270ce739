/*
 * Sets up an SMS management page that shows the CMS user ID and the remaining SMS credit. On every
 * load, including postbacks, two link buttons are set to open windows through frontEndFunctions,
 * and SMSUtilmas attaches its key to the page and its behaviour to the send link. The credit
 * button asks SMSInfo for the credit using the stored CMS user ID and password and shows the
 * number. On failure it shows the exception message in an alert, registered through ScriptManager
 * so that it also runs after a partial UpdatePanel postback.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;

public partial class Master_Forms_SMSManagement  : System.Web.UI.Page
    {
    protected HtmlHead Head1;
    protected HtmlGenericControl spnUserInfo;
    protected ScriptManager ScMan;
    protected HtmlGenericControl spnCredit;
    protected Button BttnGetCredit;
    protected UpdateProgress Upgr;
    protected LinkButton lnkPurchaseSMS;
    protected LinkButton lnkSMSTemplate;
    protected LinkButton LnkSendSMS;
    protected LinkButton LnkSenderId;
    protected Button LnkExit;
    protected UpdatePanel Upnl;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
        {
        // customized OPEN window URL
        CalriMex.CommFunctions.frontEndFunctions ff = new CalriMex.CommFunctions.frontEndFunctions(2);
        
        ff.SetForCMSWindow(lnkPurchaseSMS, 3);
        ff.SetForCMSWindow(LnkSenderId, 8);

        SMSUtilmas.AttachSMSKey(this.Page);
        SMSUtilmas.AttachSMSLinkButton(LnkSendSMS);

        spnUserInfo.InnerText = "User ID : " + CMSSettings.CmsUserId;
        }
    protected void BttnGetCredit_Click(object sender, EventArgs e)
        {
        try
            {
            SMSInfo smsInfo = new SMSInfo();
            int credit = smsInfo.GetSMSCredit(CMSSettings.CmsUserId, CMSSettings.CmsPassword,true);
            spnCredit.InnerText = credit.ToString();
            }
        catch (Exception exc)
            {
            // exception
            string script = "javascript:alert(\"" + HttpUtility.JavaScriptStringEncode(exc.Message) + "\");";
            // The message is JavaScript-encoded so that quotes in it cannot end the string literal
            // early. The random suffix gives each alert its own key, because a second registration
            // with the same type and key is skipped.
            ScriptManager.RegisterStartupScript(this.Page, GetType(), "exception-" + new Random().Next(1000, 9999), script, true);
            }
        }
    }
