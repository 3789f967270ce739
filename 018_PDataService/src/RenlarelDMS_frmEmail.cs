/*
 * Sets up the navigation links of a mail page on every load and sends server clicks to other
 * pages. The exit target depends on whether Session STYPE is exactly "DMS". The search, capture
 * and approval links either navigate or show a refusal alert, depending on
 * CalriMex.UserPermission.GetSw checks for the DMS software. The EWS and home handlers redirect
 * only when STYPE is "DMS", and a missing STYPE throws on ToString.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CO_DocLib;

public class RenlarelDMS_frmEmail : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected HtmlAnchor lnkcapture;
    protected HtmlAnchor lnksearch;
    protected HtmlAnchor lnkUnApprove;
    protected HtmlAnchor lnkorganizer;
    protected Label Label4;
    protected HtmlAnchor lnkEWS;
    protected HtmlAnchor lnkExit;
    protected HtmlAnchor lnkhome;
    protected Label LblFrom;
    protected TextBox TxtFrom;
    protected HtmlGenericControl info1;
    protected Label Label1;
    protected TextBox TxtSubject;
    protected HtmlGenericControl info2;
    protected Label Label2;
    protected TextBox TxtEvent;
    protected HtmlGenericControl info3;
    protected Label Label3;
    protected TextBox TxtPlace;
    protected HtmlGenericControl info4;
    protected Label Label5;
    protected DropDownList DDLfolder;
    protected HtmlGenericControl info5;
    protected HtmlAnchor lnkSave;
    protected HtmlAnchor lnkread;
    protected HtmlAnchor lnkunread;
    protected HtmlAnchor lnkdelete;
    protected HtmlAnchor lnkforward;
    protected HtmlAnchor lnkreply;
    protected HtmlAnchor lnkNewMsg;
    protected Panel PnlHeading;
    protected GridView Grd_DocDetail;
    protected Panel Pnlgrid;
    protected HtmlGenericControl iframeViewDoc;
    protected HtmlGenericControl divpreview;
    protected UpdatePanel upd2;

    /// <summary>
    /// Used only to build the query string for the MultiMarketing redirect.
    /// </summary>
    dmsutil obj = new dmsutil();

    protected void Page_Load(object sender, EventArgs e)
    {        
        setLocationLinks();
    }

    private void setLocationLinks()
    {
        // This comparison is case-sensitive, so "dms" takes the switchboard branch.
        if (Session["STYPE"].ToString() == "DMS")
            lnkExit.Attributes.Add("onclick", "document.location.replace('../Default.aspx');return false;");
        else
            lnkExit.Attributes.Add("onclick", "document.location.replace('../Master/Forms/FrmSwitchBoard.aspx');return false;");
        // The check with first argument 0 decides whether the search link works.
        if (!CalriMex.UserPermission.GetSw(0, (int)CalriMex.CommFunctions.sSoftwares.DMS))
            lnksearch.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            lnksearch.Attributes.Add("onclick", "document.location.replace('frmsearch.aspx');return false;");

        // One check with first argument 1 decides both the capture link and the approval link.
        if (!CalriMex.UserPermission.GetSw(1, (int)CalriMex.CommFunctions.sSoftwares.DMS))
        {
            lnkcapture.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
            lnkUnApprove.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        }
        else
        {
            lnkcapture.Attributes.Add("onclick", "document.location.replace('capture.aspx');return false;");
            lnkUnApprove.Attributes.Add("onclick", "document.location.replace('fmrApprovel.aspx');return false;");
        }
    }
    protected void lnkUnApprove_ServerClick(object sender, EventArgs e)
    {
        Response.Redirect("fmrApprovel.aspx");
    }
    protected void lnkorganizer_ServerClick(object sender, EventArgs e)
    {
        Response.Redirect("ContactList.aspx");
    }
    protected void lnkEWS_ServerClick(object sender, EventArgs e)
    {
        // For any other STYPE the handler returns without redirecting, and the same page is
        // rendered again.
        if (Session["STYPE"].ToString() != "DMS")
            return;
        // The text from obj.GetQryString() is appended after "?" unchanged.
        Response.Redirect("~/MultiMarketing/Default.aspx?" + obj.GetQryString());
    }
    protected void lnkhome_ServerClick(object sender, EventArgs e)
    {
        if (Session["STYPE"].ToString() != "DMS")
            return;
        Response.Redirect("DefaultDocMan.aspx");
    }
}
