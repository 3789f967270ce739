/*
 * Builds the shared header and navigation for the capture pages, switching branding, links and
 * labels on the session's STYPE value. Page_Load lays out branding once per first load, then on
 * every request reads the approval setting, applies the restricted layout of SetAsPerTax when the
 * request comes from FromSoft or FROMDL, and decides the document-master link from a marker file.
 * AddCtrlAttrib wires client-side onclick navigation and permission alerts to each link.
 * SetAsPerSoftType and SetSpaceUsage run only for the DMS type and fill the welcome text and the
 * storage figure. All methods share state only through Session, the query string and the page's
 * controls.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using System.Web.UI.HtmlControls;
using System.Drawing;
using CalriMex;
using DMSControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data.Common;


public partial class RenlarelDMS_CaptureMaster : System.Web.UI.MasterPage
{
    private int UserLevel;
    private int UserId;
    protected void Page_Load(object sender, EventArgs e)
    {      

        // A missing UserLavel key gives level 0; Convert.ToInt32 on a missing UserId also yields 0
        // rather than throwing.
        UserLevel = Session["UserLavel"] != null ? Convert.ToInt32(Session["UserLavel"].ToString()) : 0;
        UserId = Convert.ToInt32(Session["UserId"]);



        // Branding, visibility and onclick attributes are set only on the first load and rely on
        // view state to survive postbacks.
        if (!IsPostBack)
        {
            if (Session["STYPE"].ToString().Trim() == "DMS")
            {
                Label4.Text = "DocMan";
                ImgLogo.Visible = true;
                Label4.Visible = false;
                lnkEWI.Visible = true;
            }
            else
            {
                Label4.Text = "RenlarelDms";
                ImgLogo.Visible = false;
                Label4.Visible = true;
                lnkEWI.Visible = false;
                trsmsnote.Visible = false;

                // The corporate label appears only for the non-DMS branding and only when
                // SoftEdition is exactly "2".
                if (Session["SoftEdition"] != null && Session["SoftEdition"].ToString() == "2")
                {
                    lblWlCm.Visible = true;
                    lblWlCm.Font.Italic = true;
                    lblWlCm.Font.Bold = true;
                    lblWlCm.Text = "Corporate Edition";
                }
            }          

            // The DMS type gets the welcome links and space figure; every other type hides the
            // space label and organizer link instead.
            if (Session["STYPE"].ToString().Trim() == "DMS")
            {
                SetAsPerSoftType();
                SetSpaceUsage();
            }
            else
            {
                LblSpace.Visible = false;
                lnkorganizer.Visible = false;
            }
            AddCtrlAttrib();
        }

        if (Session["STYPE"].ToString().Trim() == "DMS")
            Page.Title = "DocMan";
        else
            Page.Title = "RenlarelDms";

        #region checking for activeapproval
        // Runs on every request, postbacks included. TMPL filters by ParentId, DMS by UserId, and
        // any other type has no WHERE clause, so the first row of the whole table decides.
        string Cmd = "SELECT * FROM tbl_DMS_MainSetup ";

        if (Session["STYPE"].ToString() == "TMPL")
            Cmd += " WHERE UserId=" + Convert.ToInt32(Session["ParentId"]);
        else if (Session["STYPE"].ToString() == "DMS")
            Cmd += " WHERE UserId=" + Convert.ToInt32(Session["UserId"]);

        DataTable dt = null;
        DataRow dr = null;
        // SoftLevel "Express" reads through the Express data path; any other value uses the
        // Compact one.
        if (Session["SoftLevel"].ToString() == "Express")
            dt = new dmsutil().GetDataSetExpress(Cmd).Tables[0];
        else
            dt = new dmsutil().GetDataSetCompact(Cmd).Tables[0];

        // With no rows, lnkUnApprove keeps whatever visibility it already had.
        if (dt.Rows.Count > 0)
        {
            dr = dt.Rows[0];
            lnkUnApprove.Visible = dmsutil.cBool(dr["ActiveApproval"]);
        }

        #endregion

        // SetAsPerTax hides most links; it runs after the approval check so its hiding of
        // lnkUnApprove wins.
        if (Request.QueryString["FromSoft"] != null)
            SetAsPerTax();

        // After SetAsPerTax picks one of capture or search, this branch forces capture hidden and
        // search shown regardless of SearchPage.
        if (Session["FROMDL"] != null && Session["FROMDL"].ToString() == "Y")
        {
            SetAsPerTax();
            lnkcapture.Visible = false;
            lnksearch.Visible = true;
        }


        // Added on every request; the client function checkClientCode decides whether the link
        // proceeds.
        lnkDocMaster.Attributes.Add("onclick", "return checkClientCode();");

        // Without the marker file the link is hidden and the method returns early, so HeaderText
        // stays displayed; HeaderText is hidden only when the file exists.
        if (!File.Exists(Server.MapPath("~\\ShowDocMaster.txt")))
        {
            lnkDocMaster.Visible = false;
            return;
        }

        HeaderText.Style.Add(HtmlTextWriterStyle.Display, "none");

    }

    /// <summary>
    /// Shows either capture or search, never both: SearchPage=Y hides capture, anything else hides
    /// search. Then it hides the remaining admin links and points the exit link back to the calling
    /// page.
    /// </summary>
    private void SetAsPerTax()
    {
        if (Request.QueryString["SearchPage"] != null && Request.QueryString["SearchPage"] == "Y")
            lnkcapture.Visible = false;
        else
            lnksearch.Visible = false;

        lnkUnApprove.Visible = false;
        lnkorganizer.Visible = false;
        lnkSetup.Visible = false;
        lnkEWI.Visible = false;
        lnkDocMaster.Visible = false;

        // The departmental-letter path returns here, so DMSQRYSTRING is not consulted for it.
        if (Session["FROMDL"] != null && Session["FROMDL"].ToString() == "Y")
        {
            lnkExit.Attributes.Add("onclick", "document.location.replace('../DepartmentalLetter/DefaultDL.aspx');return false;");
            return;
        }

        // DMSQRYSTRING is a query string such as "comefrom=x&gotopage=a%2Fb.aspx"; splitting on &
        // and then = gives gotopage "a/b.aspx" after unescaping. A pair without "=" throws on
        // key[1], and a Year value shorter than four characters throws in Substring.
        if (Session["DMSQRYSTRING"] != null)
        {
            string comingfrom = "", gotopage = "";
            int year = 0;
            string redirectstring = Session["DMSQRYSTRING"].ToString();
            foreach (string keyval in redirectstring.Split('&'))
            {
                string[] key = keyval.Split('=');
                if (key[0] == "comefrom")
                {
                    comingfrom = key[1].ToString();
                }
                else if (key[0] == "gotopage")
                {
                    gotopage = Uri.UnescapeDataString(key[1].ToString());
                }
                else if (key[0] == "Year")
                {
                    year = int.Parse(key[1].Substring(0, 4));
                }
            }
            // JavaScriptStringEncode keeps quotes in gotopage from breaking the script string; an
            // absent gotopage yields replace('').
            lnkExit.Attributes.Add("onclick", "document.location.replace('" + HttpUtility.JavaScriptStringEncode(gotopage) + "');return false;");

        }

    }

    protected void LnkBtnLogOut_Click(object sender, EventArgs e)
    {
        Response.Redirect("GotoDocMan.aspx?ActionType=Logout");
    }

    protected void LnkInvite_Click(object sender, EventArgs e)
    {
        Response.Redirect("GotoDocMan.aspx?ActionType=Invite");
    }

    private void SetAsPerSoftType()
    {
        lnkhome.Visible = true;
        lblWlCm.Visible = true;
        LnkBtnLogOut.Visible = true;
        LnkInvite.Visible = true;
        lblWlCm.Text = "| Welcome ! " + Session["UserNm"].ToString() + " |";
    }

    /// <summary>
    /// Denied links get an alert that returns false to cancel navigation. Permitted search and
    /// capture links use += so the navigation script is appended to any onclick text already
    /// present.
    /// </summary>
    private void AddCtrlAttrib()
    {
        //Search Control
        if (!CalriMex.UserPermission.GetSw(0, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            lnksearch.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            lnksearch.Attributes["onclick"] += "document.location.replace('frmsearch.aspx');return false;";

        //Capture Control
        if (!CalriMex.UserPermission.GetSw(1, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            lnkcapture.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            lnkcapture.Attributes["onclick"] += "document.location.replace('capture.aspx');return false;";


        //ContactList Control
        lnkorganizer.Attributes.Add("onclick", "document.location.replace('ContactList.aspx');return false;");

        lnkUnApprove.Attributes["onclick"] += "document.location.replace('fmrApprovel.aspx');return false;";
        lnkSetup.Attributes.Add("onclick", "document.location.replace('SetupDefault.aspx');return false;");
        lnkEWI.Attributes.Add("onclick", "document.location.replace('GotoDocMan.aspx?ActionType=EWI');return false;");
        lnkhome.Attributes.Add("onclick", "document.location.replace('GotoDocMan.aspx?ActionType=Home');return false;");

        //lnkexit- When run from DMS, 
        if (Session["STYPE"].ToString() == "DMS")
        {
            // The DMS type exits through GotoDocMan and returns, skipping the FromSoft check
            // below.
            lnkExit.Attributes.Add("onclick", "document.location.replace('GotoDocMan.aspx?ActionType=Exit');return false;");
            return;
        }

        //lnkexit when run from softexe
        if (Request.QueryString["FromSoft"] == null)
            lnkExit.Attributes.Add("onclick", "document.location.replace('../Master/Forms/FrmSelectParty.aspx?FormName=~/RenlarelDMS/Default.aspx&ExitForm=~/CalriMexV2/switchboard.aspx');return false;");

    }

    /// <summary>
    /// Picks the unit from the size in bytes: 800 prints "800 Bytes", 2048 prints "2 Kb", and
    /// 3145728 prints "3 MB". Each is rounded to three decimals and followed by SpaceAllowed, which
    /// is always shown in MB.
    /// </summary>
    private void SetSpaceUsage()
    {
        double spaceused = new dmsutil().GetSpaceUsed();

        if (spaceused <= 1024)
            LblSpace.Text = "Space Used : " + Convert.ToString(Math.Round(spaceused, 3)) + " Bytes of " + Session["SpaceAllowed"].ToString() + " MB";
        else if (spaceused <= 1024 * 1024)
            LblSpace.Text = "Space Used : " + Convert.ToString(Math.Round((spaceused / 1024), 3)) + " Kb of " + Session["SpaceAllowed"].ToString() + " MB";
        else
            LblSpace.Text = "Space Used : " + Convert.ToString(Math.Round((spaceused / (1024 * 1024)), 3)) + " MB of " + Session["SpaceAllowed"].ToString() + " MB";

    }
}
