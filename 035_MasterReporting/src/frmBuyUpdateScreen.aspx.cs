/*
 * Shows the current dealer's contact details from DealerDetail.xml for buying or updating
 * software, and sends online queries. Page_Load filters the XML by CMSSettings.CmsDealerID and
 * binds the matches to a repeater. For one specific dealer id it also sets up buy and update
 * links, which vary with the Type query value. The query panel is visible only for that dealer and
 * only when the buy panel is hidden. Any error while building the page is swallowed. The query
 * button calls a remote follow-up service with the user and software ids and shows its reply in a
 * script alert.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex;
using CalriMex.CommFunctions;
using System.Web.UI.WebControls.Expressions;
using System.Net;


    public partial class Master_Forms_frmBuyUpdateScreen : System.Web.UI.Page
    {
        


        protected void Page_Load(object sender, EventArgs e)
        {
            // Redirect ends the response, so nothing below runs without a session user.
            if (Session["UserId"] == null)
            {
                HttpContext.Current.Response.Redirect("~/Default.aspx");
            }
            string sType = "Buy";
            
            // Only Type=1 switches the wording to "Update"; Type=3 still reads "Buy".
            if (Request.QueryString["Type"] == "1")
            {
                sType = "Update";
            }
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(Server.MapPath("~/Master/sysfiles/DealerDetail.xml"));
                DataView dv = ds.Tables[0].DefaultView;
                dv.RowFilter = "DealerId='" + CMSSettings.CmsDealerID + "'";
                // With no matching dealer nothing is bound and the header keeps its markup text;
                // panel visibility is still set below.
                if (dv.Count > 0)
                {
                    lblHead.Text = "Please Contact to your dealer to " + sType + " these softwares";
                    rptDetail.DataSource = dv;
                    rptDetail.DataBind();
                    if (CMSSettings.CmsDealerID.ToUpper() == "DTAXSOFT")
                    {
                        pnl.CssClass = "cls";
                        frontEndFunctions frn = new frontEndFunctions();
                        if (Request.QueryString["Type"] == "1")
                        {
                            pnlBuy.Visible = true;
                            lnkBuyUpdateLink.Visible = true;
                            lnkOfflineUpdate.Visible = true;
                            // Type=1 shows the buy panel with both links, each pointed at its page
                            // through SetForCMSWindow.
                            frn.SetForCMSWindow(lnkBuyUpdateLink, frontEndFunctions.BuyUpdatePages.BackUpPlan);
                            frn.SetForCMSWindow(lnkOfflineUpdate, frontEndFunctions.BuyUpdatePages.SoftwareUpdatePostSetup);
                        }
                        // Set for every type; Type=3 replaces this URL below.
                        frn.SetForCMSWindow(lnkBuyUpdateLink1, frontEndFunctions.BuyUpdatePages.BuyLicenses);
                        if (Request.QueryString["Type"] == "3")
                        {
                            String sNewUrl = frn.FQSEncrypt("forlog=true&transto=user/buybackupplan.htm&usid=" + CMSSettings.CmsUserId + "&belvanex=" + CMSSettings.CmsPassword + "&reqdt=" + System.DateTime.Now.ToString("dd-MMM-yyyy"));
                            String sUrl = frn.SetForCMSWindow(lnkBuyUpdateLink, frontEndFunctions.BuyUpdatePages.BackUpPlan);
                            // Keeps the URL that SetForCMSWindow returns up to the '?' and appends
                            // the new encrypted query, e.g. "page.aspx?a=1" becomes
                            // "page.aspx?<encrypted>". A URL without '?' makes Substring throw,
                            // and the outer catch swallows it.
                            sUrl = sUrl.Substring(0, sUrl.IndexOf("?"));
                            sUrl = sUrl + "?" + sNewUrl;
                            lnkBuyUpdateLink1.NavigateUrl = sUrl;
                        }
                    }
                    else
                    {
                        pnlQuery.Visible = false;
                    }
                }
                // The query panel is the opposite of the buy panel, which keeps its markup default
                // unless Type=1. Dealers other than the one handled above then have it hidden
                // again.
                pnlQuery.Visible = !pnlBuy.Visible;
                if (CMSSettings.CmsDealerID.ToUpper() != "DTAXSOFT")
                {
                    pnlQuery.Visible = false;
                }
            }
            catch (Exception ex)
            {

            }
        }
        protected void lnkOnlineQuery_Click(object sender, EventArgs e)
        {
            string sUserId = CMSSettings.CmsUserId;
            string sSwid = Request.QueryString["SwId"];
            string sURL = "https://www.vendorportal.example/Ajax_Followup.aspx?UserId=" + sUserId + "&SoftwareId=" + Uri.EscapeDataString(sSwid ?? "");
            string sResponse = "";
            WebClient w = new WebClient();
            string sMsg = "";
            try
            {
                sResponse = w.DownloadString(sURL);
                // The reply is split on '~' and the second field is shown whatever the first is; a
                // reply without '~' throws and ends in the catch.
                string[] sAry = sResponse.Split('~');
                if (sAry[0].ToUpper() == "1")
                {
                    sMsg = sAry[1];
                }
                else
                {
                    sMsg = sAry[1];
                }
            }
            catch (Exception ex)
            {
                sMsg = "Error Occure during the process :" + ex.Message;
                // Error messages containing "404" or "underlying connection" become a connectivity
                // message.
                if (ex.Message.Contains("404") || ex.Message.Contains("underlying connection"))
                {
                    sMsg = "Error Occure during the process : Internet not connected properly ";
                }
            }
            finally
            {
                w.Dispose();
            }
            // JavaScriptStringEncode keeps quotes or line breaks in the message from breaking the
            // alert string.
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('" + HttpUtility.JavaScriptStringEncode(sMsg) + "');", true);
        }
    }
