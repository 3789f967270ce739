/*
 * Builds a mail body from the spmail.htm template and writes it as the response. When a codeno is
 * given, the stored procedure usp_Mst_GetCodewiseclientRPT is called for that client code and the
 * session user. The result fills placeholders such as [MOBILE], [EMAIL], [PAN] and [Birthday], and
 * other placeholders take the sname parameter, today's date, the CmsDomain setting and the footer
 * from Mast_Setup. Without a codeno the response is empty.
 */
using System;
using System.Data;
using CalriMex;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.Function;


public partial class MelveVo_frmMailconvDMS : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string strdata;
        strdata = replaceMaildata();
        Response.Write(strdata);
    }


    private string replaceMaildata()
    {
        //************ Common Name Replacement *****************.
        string recmail = "";
        string _codeNo="";
        if(Request.QueryString["codeno"]!=null)
         _codeNo = Request.QueryString["codeno"].ToString().Trim();

        // A missing or blank codeno skips all of the work below and returns an empty string.
        if (_codeNo.Trim() != "")
        {
            string temp;
            temp = get_mailData();
            string clientName="";
            if (Request.QueryString["sname"] != null)
                clientName = Request.QueryString["sname"].ToString();
            short _rid;
            if (Request.QueryString["RID"] != null)
                short.TryParse(Request.QueryString["RID"].ToString(), out _rid);

            recmail = temp;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db;

            CalriMex.Function.Function myfunc = new CalriMex.Function.Function();
            db = myfunc.GetDatabaseConnection(0, 0);
            System.Data.DataSet myds;
            myds = null;
            // The session UserId is converted to a 16-bit value to match the Int16 parameter.
            short _userid = Convert.ToInt16(HttpContext.Current.Session["UserId"]);
            DbCommand dbCmd = db.GetStoredProcCommand("usp_Mst_GetCodewiseclientRPT");
            db.AddInParameter(dbCmd, "@UserId", System.Data.DbType.Int16, _userid);
            db.AddInParameter(dbCmd, "@IsOnline", System.Data.DbType.Int16, CalriMex.CoSettings.IsOnline);
            db.AddInParameter(dbCmd, "@IsTMPLApplicable", System.Data.DbType.Int16, CalriMex.CoSettings.IsTMPLApplicable);
            db.AddInParameter(dbCmd, "@Issmslist", System.Data.DbType.Int16, 1);
            db.AddInParameter(dbCmd, "@softstr", System.Data.DbType.String, "(isnull(fbt,0) = 0)");
            // @nOffline is added only when SoftType is not "OFFLINE"; otherwise the procedure is
            // called without it.
            if (HttpContext.Current.Session["SoftType"].ToString() != "OFFLINE")
                db.AddInParameter(dbCmd, "@nOffline", System.Data.DbType.Int16, 0);

            db.AddInParameter(dbCmd, "@rtptp", System.Data.DbType.Int16, 0);
            db.AddInParameter(dbCmd, "@codeno", System.Data.DbType.String, _codeNo);
            myds = db.ExecuteDataSet(dbCmd);

            string to;
            //************ Replace Asseseee data template *****************
            to = "";
            if (myds.Tables[0].Rows.Count > 0)
            {
                // cntmob holds "~"-separated parts: part 1 fills [MOBILE] and part 2 fills
                // [EMAIL], so "A~B~C" gives B and C.
                to = myds.Tables[0].Rows[0]["cntmob"].ToString();
                // Most checks here use IndexOf > 0, so a placeholder at the very start of the
                // template is left as is; [Birthday] uses >= 0.
                if (recmail.IndexOf("[MOBILE]") > 0)
                    recmail = recmail.Replace("[MOBILE]", to.Split('~')[1].ToString());
                if (recmail.IndexOf("[EMAIL]") > 0)
                    recmail = recmail.Replace("[EMAIL]", to.Split('~')[2].ToString());
            }
            if (recmail.IndexOf("[PAN]") > 0)
            {
                // [PAN] is replaced with an empty string when no client row came back.
                if (myds.Tables[0].Rows.Count > 0)
                    recmail = recmail.Replace("[PAN]", myds.Tables[0].Rows[0]["panno"].ToString());
                else
                    recmail = recmail.Replace("[PAN]", "");
            }
            if (recmail.IndexOf("[Birthday]") >= 0)
            {
                if (myds.Tables[0].Rows.Count > 0)
                {
                    // A blank birth value, or no client row at all, removes [Birthday]; any other
                    // value is written as dd/MM/yyyy.
                    if (myds.Tables[0].Rows[0]["birth"].ToString().Trim() != "")
                        recmail = recmail.Replace("[Birthday]", Convert.ToDateTime(myds.Tables[0].Rows[0]["birth"].ToString()).ToString("dd/MM/yyyy"));
                    else
                        recmail = recmail.Replace("[Birthday]", "");
                }
                else
                    recmail = recmail.Replace("[Birthday]", "");
            }
            if (recmail.IndexOf("[systemdate]") > 0)
                recmail = recmail.Replace("[systemdate]", DateTime.Today.ToString("dd/MM/yyyy"));
            if (recmail.IndexOf("[Assessee name]") > 0)
                recmail = recmail.Replace("[Assessee name]", HttpUtility.HtmlEncode(clientName));
            if (recmail.IndexOf("[ConsultantID]") > 0)
                recmail = recmail.Replace("[ConsultantID]", CalriMex.CMSSettings.CmsDomain);

            //************ Replace CA firm's Mail Footer data template *****************
            System.Data.DataSet ds1 = null;
            ds1 = CMSSettings.Mast_Setup();
            // The footer is used only when Mast_Setup returns a table with at least one row.
            if (ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
            {
                string stnMail;
                stnMail = ds1.Tables[0].Rows[0]["Mailfooter"].ToString();
                // Windows line breaks in the footer become <br/> so they show as line breaks in
                // the HTML mail.
                stnMail = stnMail.Replace("\r\n", "<br/>");
                if (recmail.IndexOf("[address]") > 0)
                    recmail = recmail.Replace("[address]", stnMail);
            }

        }
        return recmail;
    }


   
    private string get_mailData()
    {
        // Without the template file the body is just the text "[Content]", which none of the
        // replacements above match.
        string mailbody = "[Content]";
        string strHtmlFile = Server.MapPath("~//MelveVo//spmail.htm");
        if (System.IO.File.Exists(strHtmlFile))
            mailbody = System.IO.File.ReadAllText(strHtmlFile);
        return mailbody;
    }
}
