/*
 * Serves two kinds of request. When a SetStatus query value is present, the page acts as a small
 * command endpoint: it writes an empty flag file or redirects, then ends the response. Otherwise
 * it shows a profile read from an XML file in DetailsView1. The flag files carry meaning only by
 * existing, since the content written to them is always empty.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using System.Net.Mail;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Web.Services;
using System.Web.Script.Serialization;
using CalriMex.CommFunctions;

public partial class Master_Licence_CmsDBUpdate : System.Web.UI.Page
{
    /// <summary>
    /// Query string of the current request, set at the start of Page_Load before any branch reads
    /// it.
    /// </summary>
    NameValueCollection q;
    #region Page Inialization
    protected new DefaultProfile Profile
    {
        get { return ((DefaultProfile)(Context.Profile)); }
    }

    protected new HttpApplication ApplicationInstance
    {
        get
        {
            return (Context).ApplicationInstance;
        }
    }
    #endregion Page Inialization

    #region Page Load
    protected void Page_Load(object sender, EventArgs e)
    {
        
        q = Request.QueryString;

        // Command requests end inside this block with a short text reply, so FillDetail runs only
        // for ordinary page views.
        if (q.Count > 0 && q["SetStatus"] != null)
        {
            // Default reply for values with no matching branch; for example SetStatus=XY writes no
            // file and answers NA.
            string s = "NA";

            if (q["SetStatus"] == "AU")
            {
                System.IO.File.WriteAllText(Server.MapPath("~/Master/Forms/CMSUpdatedFlagFile.flgx"), "");
                s = "OK1";
            }
            else if (q["SetStatus"] == "AL")
            {
                System.IO.File.WriteAllText(Server.MapPath("~/Master/Forms/CMSRecallFlagFile.flgx"), "");
                s = "OK2";
            }
            else if (q["SetStatus"] == "MODIFY")
            {
                // Response.Redirect ends the request, so for MODIFY the Clear and Write below are
                // not reached.
                frontEndFunctions fEF = new frontEndFunctions();
                string sUrl = fEF.SetForCMSWindow(new LinkButton(), 9);
                Response.Redirect(sUrl);
            }


            Response.Clear();
            Response.Write(s);
            Response.End();
        }

        FillDetail();
    }
    #endregion Page Load

    #region Fill Details on Page
    private void FillDetail()
    {
        string sData = "";
        // When the XML file is missing, DetailsView1 is left unbound and the page shows no
        // details.
        if (System.IO.File.Exists(HttpContext.Current.Server.MapPath("~/Master/SysFiles/CmsUserProfile.xml")))
        {
            sData = System.IO.File.ReadAllText(HttpContext.Current.Server.MapPath("~/Master/SysFiles/CmsUserProfile.xml"));


            // With no DataMember set, DetailsView1 binds to the first table that ReadXml infers
            // from the file.
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(sData));



            DetailsView1.DataSource = ds;
            DetailsView1.DataBind();
        }
    }
    #endregion Fill Details on Page
}
