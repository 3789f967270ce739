/*
 * Turns an encrypted, time-stamped query string into session state and then redirects to the
 * module the caller asked for. Page_Load sets fixed session values, decrypts the first query value
 * with the application pass phrase, and rejects tokens more than about five minutes away from the
 * current UTC time. It then copies the user fields into the session. Next it runs
 * EnterNotDecidedDocType, SetGuid, SetAsPerSoftType and IsUserRegisterd in that order, and each of
 * them reads Session["UserId"], so the copy must come first. A nonzero registration code sends the
 * user to the exit page; otherwise ActionType picks the destination.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using CalriMex.CommFunctions;

public partial class RenlarelDMS_Default1 : System.Web.UI.Page
{
    private dmsutil obj = new dmsutil();
    private string CmdText;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        Session["SoftLevel"] = "Express";
        Session["STYPE"] = "DMS";
        Session["DMSLicUpTo"] = "2016";
        Session["SecLevel"] = 0;
        Session["SoftEdition"] = 1;
        string action = "";
        // Without any query values the user is sent to the logout page.
        if (Request.QueryString.Count > 0)
        {
            // Only the first query value is used, whatever its name; its decrypted text is parsed
            // as name/value pairs and must contain ct, ActionType, UserId and the other keys read
            // below.
            string queryString = dmsutil.Decrypt(Request.QueryString[0].ToString(), Application["passPhrase"].ToString());
            System.Collections.Specialized.NameValueCollection nvc = System.Web.HttpUtility.ParseQueryString(queryString);

            System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.InvariantCulture;
            // ct is parsed exactly as yyyyMMddHHmm in the invariant culture and compared with
            // DateTime.UtcNow, so it is treated as a UTC time.
            DateTime cdt = DateTime.ParseExact(nvc["ct"].ToString(), "yyyyMMddHHmm", provider);
            DateTime ctdt = DateTime.UtcNow;
            TimeSpan tsm;
            // The absolute difference is taken, so a timestamp ahead of the server clock is
            // limited in the same way as one behind it.
            if (ctdt > cdt)
                tsm = ctdt - cdt;
            else
                tsm = cdt - ctdt;

            // A gap of 5 minutes 59 seconds passes because Minutes is 5; a gap of 6 minutes, or
            // any whole hour or day, redirects to logout.
            if (tsm.Days > 0 || tsm.Hours > 0 || tsm.Minutes > 5)
                Response.Redirect("GotoDocMan.aspx?ActionType=Logout");

            action = nvc["ActionType"].ToString();
            Session["UserId"] = Convert.ToInt32(nvc["UserId"]);
            Session["SwRights"] = nvc["SWRights"];
            Session["UserNm"] = nvc["LoginId"];
            Session["UserLavel"] = Convert.ToInt32(nvc["UserLevel"]);
            Session["SpaceAllowed"] = Convert.ToDouble(nvc["TSpace"]);
        }
        else
            Response.Redirect("GotoDocMan.aspx?ActionType=Logout");

        // ASSID and ParentId are both set to the user's own id.
        Session["ASSID"] = Session["UserId"];
        Session["ParentId"] = Session["UserId"];

        EnterNotDecidedDocType();

        SetGuid();

        SetAsPerSoftType();

        // The result is 0 when the user is registered; otherwise it is a code from 1 to 3 for the
        // first missing record, passed on as Missing.
        int isuReg = IsUserRegisterd(Convert.ToInt32(Session["UserId"]));

        if (isuReg != 0)
            Response.Redirect("GotoDocMan.aspx?ActionType=Exit&Missing=" + isuReg.ToString());

        // Each check is separate; an ActionType matching none of them leaves the user on this
        // page.
        if (action == "Capture")
            Response.Redirect("capture.aspx");
        if (action == "Search")
            Response.Redirect("frmsearch.aspx");
        if (action == "Organizer")
            Response.Redirect("ContactList.aspx");
        if (action == "UnApprove")
            Response.Redirect("fmrApprovel.aspx");

        if (action == "Setup")
            Response.Redirect("SetupDefault.aspx");

    }

    /// <summary>
    /// Runs only for users who already have level rows, and adds the LevelId -1 "Not Decided" row
    /// only if it is missing. Repeat calls therefore add nothing, and a user with no rows gets
    /// none.
    /// </summary>
    private void EnterNotDecidedDocType()
    {
        int UserIdCurr = Convert.ToInt32(Session["UserId"].ToString());
        CmdText = "SELECT count(*) FROM tbl_DMS_DocLevel1 where UserId=" + UserIdCurr;
        int ti = 0;

        ti = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));

        if (ti > 0)
        {
            CmdText = "SELECT count(*) FROM tbl_DMS_DocLevel1 where UserId=" + UserIdCurr + " and LevelId=-1";
            ti = 0;
            ti = Convert.ToInt32(obj.GetDataScalerExpress(CmdText));

            if (ti <= 0)
            {
                CmdText = "insert into tbl_DMS_DocLevel1(LevelId,ParentId,LevelDescription,UserId,AssId) values(-1,0,'Not Decided'," + UserIdCurr + "," + UserIdCurr + ")";
                obj.UpdateDataExpress(CmdText);
            }
        }
    }

    /// <summary>
    /// Runs only when the session has no DmsGuid, so the first GUID stored stays for the rest of
    /// the session.
    /// </summary>
    private void SetGuid()
    {
        Guid adGUID = Guid.NewGuid();
        string adGUIDstring = adGUID.ToString();
        if (Session["DmsGuid"] == null)
        {
            string upQry = "update tbl_DMS_DocumentMain set Doc_SessionId=null where Doc_SessionId='" + adGUIDstring + "'";
            obj.UpdateDataExpress(upQry);
            Session["DmsGuid"] = adGUIDstring;
        }
    }

    private void CreateFolders()
    {
        if (!System.IO.Directory.Exists(Server.MapPath("tempocr"))) { System.IO.Directory.CreateDirectory(Server.MapPath("tempocr")); }
        if (!System.IO.Directory.Exists(Server.MapPath("TempUploadedFiles"))) { System.IO.Directory.CreateDirectory(Server.MapPath("TempUploadedFiles")); }
        if (!System.IO.Directory.Exists(Server.MapPath("uploadedFiles"))) { System.IO.Directory.CreateDirectory(Server.MapPath("uploadedFiles")); }
        if (!System.IO.Directory.Exists(Server.MapPath("Attachmnet"))) { System.IO.Directory.CreateDirectory(Server.MapPath("Attachmnet")); }
    }

    private void SetAsPerSoftType()
    {
        string Qry = "";
        // Each visit resets the listed MainSetup flags to 0, SmsServiceFrom to 1 and
        // DocDefaultSecLevel to 3 for this user's rows.
        Qry = "update tbl_DMS_MainSetup set ActiveCheckinOut=0,DocVersionApply=0,DocClientApply=0,DocSec1Apply=0,DocSec2Apply=0,DocSec3Apply=0,DocSec4Apply=0,DocSec5Apply=0,DocSec6Apply=0,DocCaptureApply=0,DocCreatorApply=0,DocRestrictFromApply=0,DocPersonalApply=0,DocShareWithApply=0,DocHolderApply=0,SmsServiceFrom=1,DocOthLocationApply=0,DocAcess=0,DocDefaultSecLevel=3 where UserId=" + Session["UserId"].ToString();
        obj.UpdateDataExpress(Qry);
    }

    /// <summary>
    /// Checks run in order and only a still-zero result is overwritten. For example, a user with no
    /// profile contact and no UserSetup row returns 1, not 2.
    /// </summary>
    private int IsUserRegisterd(int userid)
    {
        int ret = 0;
        dataConnSQL cn = new dataConnSQL(sSoftwares.Software_DMS, 0);
        string Qry = "select * from tbl_DMS_ContactMaster where UserId=" + userid.ToString() + " and IsUserProfile=1";
        DataSet DtSetAll = null;
        DtSetAll = cn.FillDataset(Qry, CommandType.Text);

        if (DtSetAll.Tables.Count > 0 && DtSetAll.Tables[0].Rows.Count > 0)
            ret = 0;
        else
            ret = 1;

        Qry = "SELECT count(*) FROM tbl_DMS_UserSetup where UserId=" + userid.ToString();

        int count = 0;

        count = Convert.ToInt32(cn.ExecSclrQryText(Qry));

        if (count <= 0 && ret == 0)
            ret = 2;

        Qry = "SELECT count(*) FROM tbl_DMS_MainSetup where UserId=" + userid.ToString();
        count = 0;
        count = Convert.ToInt32(cn.ExecSclrQryText(Qry));
        if (count <= 0 && ret == 0)
            ret = 3;
        
        return ret;
    }
}
