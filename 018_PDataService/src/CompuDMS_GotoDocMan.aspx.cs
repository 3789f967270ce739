/*
 * Sends the user to the DocMan application at the configured DocManPath. Page_Load captures UserId
 * from the session, then ends the session. It builds a query string from a minute-precision UTC
 * stamp, the URL-encoded ActionType and that id, passes it through dmsutil.Encrypt with the
 * application passPhrase, and redirects to DocManDefault.aspx with the result as Qstring.
 * Redirect_and_Post and PreparePostData are another route: they render a hidden form that posts
 * the value as QString and submit it by script; Page_Load does not call them.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class CompuDMS_GotoDocMan : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The page is not cached, so every visit builds a freshly stamped string.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        string ActionType = null;
        int UserId = 0;

        // UserId must be read before Session.Clear and Abandon empty the session; it stays 0 when
        // no user is signed in.
        if (Session["UserId"] != null)
            UserId = Convert.ToInt32(Session["UserId"]);

        Session.Clear();
        Session.Abandon();

        ActionType = Request.QueryString["ActionType"];

        // yyyyMMddHHmm gives a twelve-digit stamp to the minute in UTC, carried as ct beside the
        // action and user id.
        string qstring = "ct=" + DateTime.UtcNow.ToString("yyyyMMddHHmm") +

        "&ActionType=" + HttpUtility.UrlEncode(ActionType) +

        "&UserId=" + UserId;

        // Application["passPhrase"] must be set, or ToString throws a NullReferenceException.
        qstring = dmsutil.Encrypt(qstring, Application["passPhrase"].ToString());

        string DocManPath = "";
        DocManPath = ConfigurationManager.AppSettings["DocManPath"].ToString();
        // The appended path starts with a slash, so the DocManPath setting is expected without a
        // trailing one.
        DocManPath += "/DocManDefault.aspx";
        Response.Redirect(DocManPath + "?Qstring=" + qstring);
    }

    // to redirect and post the form variables (Querystring).
    public void Redirect_and_Post(string qstring)
    {
        string script = PreparePostData(qstring);
        // The literal is appended after the page's other controls, so the form and its script
        // render at the end of the output.
        Page.Controls.Add(new LiteralControl(script));
    }

    // to pass through querystring
    public string PreparePostData(string qstring)
    {
        string PostToURL = "";

        PostToURL = ConfigurationManager.AppSettings["DocManPath"].ToString();
        PostToURL += "/DocManDefault.aspx";

        string formID = "PostForm";
        string strForm = "";
        // The form gets the same id and name so the script can reach it as document.PostForm.
        strForm = "<form id=\"" + formID + "\" name=\"" + formID + "\" action=\"" + PostToURL + "\" method=\"POST\">";
        strForm = strForm + "<input type=\"hidden\" name=\"QString\" value=\"" + qstring + "\">";

        strForm += "</form>";
        
        // javascript to submit form
        string strScript = "<script language='javascript'>";
        // The script comes after the form in the markup, so the form already exists when the
        // script runs and submits it at once.
        strScript = strScript + "var v" + formID + " = document." + formID + ";";
        strScript = strScript + "v" + formID + ".submit();";
        strScript += "</script>";

        return strForm + strScript;
    }
}
