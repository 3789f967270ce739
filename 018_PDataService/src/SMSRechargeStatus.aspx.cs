/*
 * Shows the outcome of an SMS pack or sender-id purchase and records it. Page_Load picks one of
 * three paths from the query string: F_Code or S_Code values checked against a fixed code, an
 * encrypted query string beginning with ENC whose f_code must be ok, or neither, which only
 * reports an unknown status. A sender-id purchase first registers the id with the SMS gateway
 * through RequestToRegister and records it with AddSenderId only if the reply converts to a table;
 * an SMS pack purchase goes straight to AddPackage. Both recorders write a row, then text the user
 * a receipt if the write raised no error.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Configuration;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using DMSControls;
using CalriMex.Function;

public partial class CompuDMS_SMSRechargeStatus : System.Web.UI.Page
{
    #region [ Default Property ]
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected new HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null) Response.Redirect("SessionExpire.aspx");
        frontEndFunctions objFQS = new frontEndFunctions();
        dmsutil objDMS = new dmsutil();
        // F_Code is tested first, so when both parameters are present only the SMS pack path runs.
        if (Request.QueryString["F_Code"] != null || Request.QueryString["S_Code"] != null)
        {
            // The whole query string is decrypted into name/value pairs, which supply PackId,
            // SenderId and mer_txn below.
            NameValueCollection NVC = objFQS.FQSDecrypt(Request.QueryString);
            string F_Code;
            if (Request.QueryString["F_Code"] != null) //SMS Recharge
            {
                F_Code = objFQS.FQSDecrypt(Request.QueryString["F_Code"]);

                // If the decrypted code does not match, nothing is recorded and control reaches
                // the return at the end of this block with the status spans left unset.
                if(F_Code.Equals("cytanex"))
                {
                    spnStatus.InnerText = "Your transaction has been completed.";
                    // This path uses the fixed transaction id 1001 for both the display and the
                    // stored pack row.
                    spnTxnID.InnerText = "1001";
                    AddPackage("1001", NVC["PackId"]);
                    LnkBack.Attributes.Add("onClick", string.Format("window.location.replace('SMSManager.aspx?OptionId=1'); return false;"));
                    return;
                }
            }
            else // Sender Id
            {
                F_Code = objFQS.FQSDecrypt(Request.QueryString["S_Code"]);

                if (F_Code.Equals("cytanex"))
                {
                    string script = ConfigurationManager.AppSettings["SMSGatewayUrl"].ToString();
                    script = script + "?action=sid&user=" + Session["UserId"].ToString() + "&password=YOUR_SMS_GATEWAY_PASSWORD&cmsuser=0&subact=1&senderid=" + NVC["SenderId"];
                    string ret = RequestToRegister(script, "GET");
                    // A null table from the gateway reply counts as a failed registration, and
                    // then the sender id is not recorded.
                    if (objDMS.ConvertToTable(ret) == null)
                        spnStatus.InnerText = "Error occured in transaction. Please try again !";
                    else
                    {
                        AddSenderId(NVC["mer_txn"], NVC["SenderId"]);
                        // The bill link passes the transaction id and a type tag, SID for sender
                        // ids and SMS for packs.
                        spnBill.InnerHtml = "<a href=\"#\" onClick=\"GenerateBill(" + NVC["mer_txn"] + ",'SID');\">Generate Bill</a>";
                        spnStatus.InnerText = "Your transaction has been completed.";
                        spnTxnID.InnerText = NVC["mer_txn"];
                    }
                    LnkBack.Attributes.Add("onClick", string.Format("window.location.replace('SMSManager.aspx?OptionId=3'); return false;"));
                    return;
                }
            }
            // Returning here keeps F_Code and S_Code requests out of the ENC branch below, even
            // when their code did not match.
            return;
        }

        if ((Request.QueryString.ToString().Length > 0) && (Request.QueryString.ToString().Substring(0, 3) == "ENC"))
        {
            NameValueCollection NVC = objFQS.FQSDecrypt(Request.QueryString);
            string status = NVC["f_code"];

            // The status check trims and lowercases first, so " OK " counts as success; any other
            // value is shown to the user as the status.
            if (status.Trim().ToLower().Equals("ok"))
            {
                // A PackId whose first three letters are SMS in any case, such as "sms100", is a
                // pack purchase; anything else is handled as a sender-id purchase.
                if (NVC["PackId"].Substring(0,3).ToUpper() == "SMS")
                {
                    AddPackage(NVC["mer_txn"], NVC["PackId"]);
                    spnBill.InnerHtml = "<a href=\"#\" onClick=\"GenerateBill(" + NVC["mer_txn"] + ",'SMS');\">Generate Bill</a>";                    
                    spnStatus.InnerText = "Your transaction has been completed.";
                }
                else
                {
                    string script = ConfigurationManager.AppSettings["SMSGatewayUrl"].ToString();
                    script = script + "?action=sid&user=" + Session["UserId"].ToString() + "&password=YOUR_SMS_GATEWAY_PASSWORD&cmsuser=0&subact=1&senderid=" + NVC["SenderId"];
                    string ret = RequestToRegister(script, "GET");
                    if (objDMS.ConvertToTable(ret) == null)
                        spnStatus.InnerText = "Error occured in transaction. Please try again !";
                    else
                    {
                        spnStatus.InnerText = "Your transaction has been completed.";
                        AddSenderId(NVC["mer_txn"], NVC["SenderId"]);
                        spnBill.InnerHtml = "<a href=\"#\" onClick=\"GenerateBill(" + NVC["mer_txn"] + ",'SID');\">Generate Bill</a>";
                    }
                }
            }
            else
                spnStatus.InnerHtml = "Your transaction has not been completed.<br />Transaction status : " + status;

            // The back link is chosen by PackId even when the transaction failed: option 1 for
            // packs, option 3 for sender ids.
            if (NVC["PackId"].Substring(0, 3).ToUpper() == "SMS")
                LnkBack.Attributes.Add("onClick", string.Format("window.location.replace('SMSManager.aspx?OptionId=1'); return false;"));
            else
                LnkBack.Attributes.Add("onClick", string.Format("window.location.replace('SMSManager.aspx?OptionId=3'); return false;"));

            spnTxnID.InnerText = NVC["mer_txn"];
        }
        else
        {
            spnStatus.InnerText = "Unknown Status. Process Terminated !";        
        }
    }

    /// <summary>
    /// Sends one synchronous request and returns the whole response body as text; errors from
    /// GetResponse are not caught here and propagate out of Page_Load.
    /// </summary>
    private string RequestToRegister(string Url, string Method)
    {
        string url = Url;
        HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
        webRequest.Method = Method;

        // Timeout is in milliseconds, so the call waits up to 50 seconds.
        webRequest.Timeout = 50000;

        // The using blocks close the response and its stream once the body has been read.
        using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
        using (StreamReader streamReader = new StreamReader(webResponse.GetResponseStream()))
            return streamReader.ReadToEnd();
    }

    /// <summary>
    /// Records a sender-id purchase at a fixed price for the session user, then texts a receipt.
    /// </summary>
    private void AddSenderId(string TransId, string SenderId)
    {
        int UserId = Convert.ToInt32(Session["UserId"]);
        Function objFunction = new Function();
        string DBName = objFunction.GetDatabaseName(98,0);
        // With the fixed 250.00, the three percentage columns come to 25.00 (10%), 5.00 (2%) and
        // 2.50 (1%), so the total is 282.50, the figure quoted in the receipt message below.
        string sqlCmd = "declare @SenderIdAmt Numeric(15,2) Set @SenderIdAmt = 250.00";
        sqlCmd += " Insert Into tbl_dms_SenderIdPurchaseDetail(UserId, Amount, ServiceTax, EdCess, HEdCess, TransId, SenderId)";
        sqlCmd += " Select " + UserId + ", @SenderIdAmt, (@SenderIdAmt * 10.00) / 100, (@SenderIdAmt * 2.00) / 100, (@SenderIdAmt * 1.00) / 100, ";
        // Single quotes are doubled so the values stay inside their SQL string literals; a null
        // becomes an empty string.
        sqlCmd += "'" + (TransId ?? string.Empty).Replace("'", "''") + "','" + (SenderId ?? string.Empty).Replace("'", "''") + "'";
        
        dmsutil objDMS = new dmsutil();
        if (Session["SoftLevel"].ToString().Equals("Express"))
            objDMS.UpdateDataExpress(sqlCmd);
        else
            objDMS.UpdateDataCompact(sqlCmd);

        // An empty sqlLastError means the insert succeeded; otherwise no SMS is sent.
        if (objDMS.sqlLastError.Equals(string.Empty))
        {
            // Send SMS
            dmscommon objDMSC = new dmscommon();
            DataRow dr = objDMSC.GetUserProfile(Convert.ToInt32(Session["UserId"]));
            // The receipt goes to MobileNo1 if it is exactly 10 characters, else to MobileNo2
            // under the same test, else to no one.
            if (dr["MobileNo1"] != DBNull.Value && dr["MobileNo1"].ToString().Length == 10)
            {                
                objDMSC.SendSMSFromAdmin("Dear member thanks for payment of Rs. 282.50, Tnx : " + TransId + " towards SenderId.", dr["MobileNo1"].ToString());
            }
            else if (dr["MobileNo2"] != DBNull.Value && dr["MobileNo2"].ToString().Length == 10)
            {
                objDMSC.SendSMSFromAdmin("Dear member thanks for payment of Rs. 282.50, Tnx : " + TransId + " towards SenderId.", dr["MobileNo2"].ToString());
            }
        }
    }

    /// <summary>
    /// Copies the chosen package's message count, rates and amount into a new pack row for the
    /// session user, then texts a receipt with the stored total.
    /// </summary>
    private void AddPackage(string TransId, string PackId)
    {
        int UserId = Convert.ToInt32(Session["UserId"]);
        string DBName=new Function().GetDatabaseName(98,0);
        string sqlCmd = "Insert Into tbl_DMS_SMSPack(UserId, PackDate, PackMessage, RatePerMsg, PackPrice, ServiceTax, EdCess, HEdCess, TransId)";
        // INSERT ... SELECT reads the package from the database named by GetDatabaseName, so a
        // PackId that matches no package inserts nothing; taxes are percentages of PackAmount,
        // e.g. 500 at ServiceTax 10 gives 50.
        sqlCmd += "Select " + UserId + ", GetDate(), PackMessages, PricePerMessage, PackAmount, (PackAmount * ServiceTax) / 100, (PackAmount * EdCess) / 100, (PackAmount * HEdCess) / 100, '" + (TransId ?? string.Empty).Replace("'", "''") + "' From " + DBName + ".dbo.tbl_dm_SMSPackage Where PackId='" + (PackId ?? string.Empty).Replace("'", "''") + "'";

        dmsutil objDMS = new dmsutil();
        if (Session["SoftLevel"].ToString().Equals("Express"))
            objDMS.UpdateDataExpress(sqlCmd); 
        else
            objDMS.UpdateDataCompact(sqlCmd);

        if (objDMS.sqlLastError.Equals(string.Empty))
        {
            // Send SMS
            dmscommon objDMSC = new dmscommon();
            // TotalAmount is not set by the insert above; it is read back from the new row by its
            // transaction id for the receipt text.
            sqlCmd = "Select TotalAmount From tbl_DMS_SMSPack Where TransId='" + TransId.ToString().Replace("'", "''") + "'";

            string Amount= "";
            if (Session["SoftLevel"].ToString().Equals("Express"))
                Amount = objDMS.GetDataScalerExpress(sqlCmd).ToString();
            else
                Amount = objDMS.GetDataScalerCompact(sqlCmd).ToString();
            
            DataRow dr = objDMSC.GetUserProfile(Convert.ToInt32(Session["UserId"]));
            // Same mobile selection as in AddSenderId: MobileNo1 first, then MobileNo2, each
            // needing exactly 10 characters.
            if (dr["MobileNo1"] != DBNull.Value && dr["MobileNo1"].ToString().Length == 10)
            {
                objDMSC.SendSMSFromAdmin("Dear member thanks for payment of Rs. " + Amount + ", Tnx : " + TransId + " towards SMS Pack : " + PackId, dr["MobileNo1"].ToString());
            }
            else if (dr["MobileNo2"] != DBNull.Value && dr["MobileNo2"].ToString().Length == 10)
            {
                objDMSC.SendSMSFromAdmin("Dear member thanks for payment of Rs. " + Amount + ", Tnx : " + TransId + " towards SMS Pack : " + PackId, dr["MobileNo2"].ToString());
            }
        }
    }
}
