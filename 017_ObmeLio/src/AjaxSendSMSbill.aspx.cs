/*
 * Answers a GET request with a short plain-text code and ends the response. On a first load
 * carrying partystate, it writes "1" if the billing helper reports UTGST as applicable for that
 * state and "0" otherwise. Without partystate, it reads the configured SMS account, checks the
 * credentials and the credit balance, and sends SMSText to MobileNo. It then writes "1" on
 * success, "E02" when the credentials are empty or rejected, and "E01" when credit runs short.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;

public partial class Bill_AjaxSendSMSbill : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);

        // The state lookup comes before the SMS path. Response.End stops the request here, so a
        // partystate call never sends a message.
        if (!IsPostBack && Request.QueryString["partystate"] != null)
        {
            Billing.clsComman objclscom = new Billing.clsComman();
            string strUtgstBill = "0";
            if (objclscom.is_utgstApplicable(Request.QueryString["partystate"].ToString())) strUtgstBill = "1";
            Response.Clear();
            Response.Write(strUtgstBill);
            Response.End();
            return;
        }

        

        #region Variable_Declaration

        string xUserId, xPassword, xMobileNo, xMessage;

        string RTV;

        #endregion

        #region Check_Authentication
        // RTV starts at the success value "1". Each check below can only replace it with an error
        // code.
        RTV = "1";
        xUserId = (CalriMex.CMSSettings.CmsUserId).ToString();
        xPassword = (CalriMex.CMSSettings.CmsPassword).ToString();
       
        // Empty credentials set E02, but the credit lookup and validation below still run with
        // them.
        if (xUserId.Equals(string.Empty) || xPassword.Equals(string.Empty))
        {
            RTV = "E02";
        }

        xMobileNo = "";
        if (Request.QueryString["MobileNo"] != null) 
        {
            xMobileNo = Request.QueryString["MobileNo"].ToString().Trim();
        }

        xMessage = "";
        if (Request.QueryString["SMSText"] != null) 
        {
            xMessage = Request.QueryString["SMSText"].ToString();
        }
       
        CalriMex.SMSInfo objInfo = new global::CalriMex.SMSInfo();


        // The balance is read before the credentials are validated. It is only compared once E02
        // has been ruled out.
        int nBalanceCount = objInfo.GetSMSCredit(xUserId, xPassword, true);
        if (!objInfo.IsValidUserIdPassword(xUserId, xPassword, true))
        {
            RTV = "E02";
        }

        // Each request sends one message, so a balance of 0 gives E01 while a balance of 1 or more
        // goes on to send.
        int nBulkCount = 1;
        
        if (!RTV.Equals("E02") && nBalanceCount < nBulkCount)
        {
            RTV = "E01";
        }
        else if (!RTV.Equals("E02"))
        {
            String smsid = objInfo.SendSMS(xUserId, xPassword, true, xMobileNo, xMessage, 1);
            // The gateway can still report "insufficient credit" after the balance check passed.
            // Any other return value leaves RTV at "1".
            if (smsid.Equals("insufficient credit"))
            {
                RTV = "E01"; 
            }
        }
        #endregion

        Response.Clear();
        Response.Write(RTV);

        Response.End();
    }  
}
