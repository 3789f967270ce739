/*
 * Runs a birthday-reminder page that lists users with birthdays on the chosen date for the type
 * selected in ddlBdType. It also answers two query-string requests without rendering the page.
 * With RqType=sendMail it builds a greeting from an HTML template, sends it to the addresses in
 * sEmail and writes a result beginning 'YES~' or 'NOT~'. With RqType=bcount it writes the number
 * of birthday rows, taken from the session or from a fresh query. On first load Page_Load sets the
 * day and month lists, calls btnShow_Click to bind both grids, and creates the user template from
 * the default one if it is missing; btnShow_Click saves the date in ViewState as BDate, which the
 * SMS and mail buttons later read.
 */
using System;

using System.Data;



using System.Web;

using System.Web.Security;

using System.Web.UI;

using System.Web.UI.WebControls;

using System.Web.UI.WebControls.WebParts;

using System.Web.UI.HtmlControls;

using CalriMex;

using CalriMex.CommFunctions;

using System.Net.Mail;

using System.IO;



public partial class Master_OfficeAssistance_BirthdayReminder : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        // Query-string requests are handled only on the first GET. Each branch that answers calls
        // Response.End, which stops the rest of Page_Load, so the normal page setup below runs
        // only when no branch has answered.
        if (!IsPostBack && Request.QueryString.Count > 0)
        {
            if (Request.QueryString["RqType"] != null)
            {
                if (Request.QueryString["RqType"] == "sendMail")
                {
                    string result = "";
                    try
                    {
                        CalriMex.CoMailer.MailManagement cmm = new CalriMex.CoMailer.MailManagement();
                        // Spaces become '; ' separators and repeated ';;' pairs are collapsed. For
                        // example, 'a@x b@y' becomes 'a@x; b@y' and splits into 'a@x' and ' b@y'.
                        string email = Request.QueryString["sEmail"].Replace(" ", "; ");
                        while (email.IndexOf(";;") > 0)
                        {
                            email = email.Replace(";;", ";");
                        }
                        string[] strMailCC = email.Split(';');
                        string strName = Request.QueryString["sName"];
                        // A single piece goes to MailToAddress; with several, each non-empty piece
                        // is added to the To list, so a trailing ';' that leaves an empty last
                        // piece is skipped.
                        if (strMailCC.Length == 1) { cmm.MailToAddress = strMailCC[0]; }
                        if (strMailCC.Length > 1)
                        {
                            foreach (string sCC in strMailCC)
                            {
                                if (sCC != "")
                                {
                                    cmm._MailMessage.To.Add(sCC);
                                }
                            }
                        }
                        // The user template is read on every send, and #NAME# is replaced with the
                        // HTML-encoded name while the subject uses the raw name.
                        string strBody = File.ReadAllText(Server.MapPath("BRUserEmailTemplate.htm"));
                        strBody = strBody.Replace("#NAME#", HttpUtility.HtmlEncode(strName));
                        cmm.MailBody = strBody;
                        cmm.MailSubject = "Happy Birthday " + strName;
                        // When the image file exists, the footer setup is turned off and an HTML
                        // alternate view with the image embedded inline is attached.
                        if (System.IO.File.Exists(Server.MapPath("bimageuser.png"))) { 
                            cmm.addSetupFooter = false;
                            cmm._MailMessage.AlternateViews.Add(getEmbeddedImage(strBody, Server.MapPath("bimageuser.png")));
                        }
                        cmm.SendMail();
                        // An empty sMailSendingErr counts as success; the reply is a 'YES~' or
                        // 'NOT~' prefix followed by a message.
                        if (cmm.sMailSendingErr == "") { result = "YES~Successfully send " + cmm.sMailSendingErr; }
                        else
                        {
                            result = "NOT~Error:" + cmm.sMailSendingErr;
                        }
                        // A failed dispose is ignored so the result is still written back.
                        try { cmm._MailMessage.Dispose(); }
                        catch { }
                    }
                    catch (Exception ex)
                    {
                        result = "NOT~" + ex.Message;
                    }
                    Response.Clear();
                    Response.Write(result);
                    Response.End();
                }
                // bcount answers from the count cached in Session. Without it, execution falls
                // through to the first-load path, where btnShow_Click runs the query, caches the
                // count and writes it.
                if (!string.IsNullOrEmpty(Request.QueryString["RqType"]) && Request.QueryString["RqType"].ToLower() == "bcount" && Session["iBCount"] != null)
                {
                    int tCount = Convert.ToInt32(Session["iBCount"].ToString());
                    Response.Clear();
                    Response.Write(tCount.ToString());
                    Response.End();
                }

            }
        }
        if (!IsPostBack)
        {
            CalriMex.CommFunctions.frontEndFunctions x = new CalriMex.CommFunctions.frontEndFunctions();
            if (Request.QueryString["dt"] != null)
            {
                // A dt parameter preselects its day and month; otherwise today's day and month are
                // used.
                DateTime df = Convert.ToDateTime(Request.QueryString["dt"]);
                x.findcombovalue(ddlDate, df.Day.ToString(), true);
                x.findcombovalue(ddlMonth, df.Month.ToString(), true);
            }
            else
            {
                x.findcombovalue(ddlDate, DateTime.Now.Day.ToString(), true);
                x.findcombovalue(ddlMonth, DateTime.Now.Month.ToString(), true);
            }
            btnShow_Click(sender, e);
            // Copy failures are swallowed, so a missing default template shows up only when
            // sendMail later fails to read the user template and replies 'NOT~'.
            try
            {
                if (!System.IO.File.Exists(Server.MapPath("BRUserEmailTemplate.htm")))
                {
                    System.IO.File.Copy(Server.MapPath("BRDefaultEmailTemplate.htm"), Server.MapPath("BRUserEmailTemplate.htm"));
                }
            }

            catch (Exception)
            { }
        }
    }

    /// <summary>
    /// Appends an img tag pointing at cid plus a new GUID and links the file under that same
    /// ContentId, so the mail client can show the picture inline instead of as a separate
    /// attachment.
    /// </summary>
    private AlternateView getEmbeddedImage(string sHtmlBody, string filePath)
    {
        LinkedResource res = new LinkedResource(filePath);
        res.ContentId = Guid.NewGuid().ToString();
        string htmlBody = sHtmlBody + "<img src='cid:" + res.ContentId + "'/>";
        AlternateView alternateView = AlternateView.CreateAlternateViewFromString(htmlBody, null, "text/html");
        alternateView.LinkedResources.Add(res);
        return alternateView;
    }
    protected void btnShow_Click(object sender, EventArgs e)
    {
        // Type '1' forces the day list to 1 before the date is built, and the send buttons are
        // hidden for that type further down.
        if (ddlBdType.SelectedValue == "1")
        {
            ddlDate.SelectedIndex = -1;
            ddlDate.Items.FindByText("1").Selected = true;
        }
        DateTime df;
        try
        {
            // Year 2000 is a leap year, so 29 February builds, while impossible pairs such as 31
            // April throw and show the alert.
            df = new DateTime(2000, Convert.ToInt32(ddlMonth.SelectedItem.Value), Convert.ToInt32(ddlDate.SelectedItem.Value));
        }
        catch
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Invalid Date. Please Select Valid Date');", true);
            return;
        }
        // Saved as dd-MMM-yyyy, for example 05-Mar-2000, for the SMS and mail handlers; the same
        // text is passed to the procedure.
        this.ViewState["BDate"] = df.ToString("dd-MMM-yyyy");
        dataConnSQL dcn = new dataConnSQL();
        int qType = 1;
        if (ddlBdType.SelectedValue == "1") { qType = 51; }
        else if (ddlBdType.SelectedValue== "7") { qType = 52; }
        // The procedure must return at least two tables: gvList binds the first by default,
        // gvDtList binds the second, and the bcount total adds the row counts of both.
        DataSet ds = dcn.FillDataset("usp_mst_userList", "@Qtype~@dt~@assid", qType, df.ToString("dd-MMM-yyyy"), CoUserSettings.UserAssociationId);
        gvList.EmptyDataText = "No Record Available";
        gvList.DataSource = ds;
        gvList.DataBind();
        gvDtList.EmptyDataText = "No Record Available";
        gvDtList.DataSource = ds.Tables[1];
        gvDtList.DataBind();


        // This is reached on the bcount path only when no count was cached; it caches the total in
        // Session and ends the response before the button visibility is set.
        if (!string.IsNullOrEmpty(Request.QueryString["RqType"]) && Request.QueryString["RqType"].ToLower() == "bcount")
        {
            int tCount = ds.Tables[0].Rows.Count + ds.Tables[1].Rows.Count;
            Session["iBCount"] = tCount;
            Response.Clear();
            Response.Write(tCount.ToString());
            Response.End();
        }


        if (ddlBdType.SelectedValue == "1")
        {
            btnSendEmail.Visible = false;
            btnSendSms.Visible = false;
        }
        else
        {
            btnSendEmail.Visible = true;
            btnSendSms.Visible = true;
        }
    }
    protected void btnSendSms_Click(object sender, EventArgs e)
    {
        // If the lists cannot form a valid date, the alert appears only when no date was saved.
        // Whenever BDate exists it replaces the date built from the lists, so the date from the
        // last Show always wins.
        DateTime df = DateTime.MinValue;
        try
        {
            df = new DateTime(2000, Convert.ToInt32(ddlMonth.SelectedItem.Value), Convert.ToInt32(ddlDate.SelectedItem.Value));
        }
        catch
        {
            if (this.ViewState["BDate"] == null)
            {
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Invalid Date. Please Select Valid Date')", true);
                return;
            }
        }
        if (this.ViewState["BDate"] != null)
        {
            DateTime.TryParse(this.ViewState["BDate"].ToString(), out df);
        }
        Response.Redirect("../../Tax/Reports/frmRepSMS2.aspx?id=210&alpha=" + df.ToString("dd-MMM-yyyy"));
    }
    /// <summary>
    /// Applies the same date rules as btnSendSms_Click but redirects to the mail page.
    /// </summary>
    protected void btnSendMail_Click(object sender, EventArgs e)
    {
        DateTime df = DateTime.MinValue;
        try
        {
            df = new DateTime(2000, Convert.ToInt32(ddlMonth.SelectedItem.Value), Convert.ToInt32(ddlDate.SelectedItem.Value));
        }
        catch
        {
            if (this.ViewState["BDate"] == null)
            {
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Invalid Date. Please Select Valid Date')", true);
                return;
            }
        }
        if (this.ViewState["BDate"] != null)
        {
            DateTime.TryParse(this.ViewState["BDate"].ToString(), out df);
        }
        Response.Redirect("frmRepMailmst.aspx?id=210&alpha=" + df.ToString("dd-MMM-yyyy"));
    }
}
