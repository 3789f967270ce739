/*
 * Runs the mail receive job, the send job, or both, chosen by the ptype query value "receive",
 * "outbox" or "both". Each job gets the application root path. It runs either for the accounts in
 * a comma-separated accIds list, skipping entries of "0", or for all accounts. Start and end
 * markers, and any exception message with its stack trace, are written into the response. The two
 * jobs sit in separate try blocks, so under "both" a receive failure does not stop the send job.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
using System.Net.Mail;
using CalriMex.Function;
using CalriMex.ProcessMail;


public partial class MailManager_ProcessEml : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

        // With an empty query string nothing runs and the page renders empty.
        if (Request.QueryString.Count > 0)
        {
            if (Request.QueryString["ptype"] == "receive" || Request.QueryString["ptype"] == "both")
            {
                Response.Write("Start Receive");
                
                 
                try
                {
                    ProcessEML objEml = new ProcessEML(Server.MapPath("~/"));
                    if (Request.QueryString["accIds"] != null)
                    {
                        string accIds = Request.QueryString["accIds"];
                        string[] accIdArray = accIds.Split(',');
                        foreach (string singAcc in accIdArray)
                        {
                            // Only exact "0" entries are skipped; "1,,2" still passes an empty
                            // string for the middle entry.
                            if(!singAcc.Equals("0"))
                                objEml.ReceiveMails(singAcc);
                        }
                    }
                    else
                    {
                        objEml.ReceiveMails();
                    }
                    // DoProcess runs once after all fetches, whether or not accIds was given.
                    objEml.DoProcess();
                }
                catch (Exception eap)
                {
                    Response.Write(eap.Message + eap.StackTrace);
                }
                Response.Write("End Receive");
            }

            if (Request.QueryString["ptype"] == "outbox" || Request.QueryString["ptype"] == "both")
            {
              
                Response.Write("Start Send");
                try
                {
                    ProcessOutBox pob = new ProcessOutBox(Server.MapPath("~/"));
                    if (Request.QueryString["accIds"] != null)
                    {
                        string accIds = Request.QueryString["accIds"];
                        string[] accIdArray = accIds.Split(',');
                        foreach (string singAcc in accIdArray)
                        {
                            // A non-numeric entry makes Convert.ToInt32 throw into the catch
                            // below, which ends the loop. For example, with "1,x,3" account 1 is
                            // processed and account 3 is never reached.
                            if (!singAcc.Equals("0"))
                                pob.DoProcess(Convert.ToInt32(singAcc), false);
                        }
                    }
                    else
                    {
                        pob.DoProcess(false);
                    }
                }
                catch (Exception eap)
                {
                    Response.Write(eap.Message +eap.StackTrace);
                }
                Response.Write("End Receive");
            }
        }
        
    }
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

}
