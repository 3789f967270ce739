/*
 * Hosts the download and search page for the DMS type, driven by a year picker inside
 * WUCDocMaster1 and a radio list of document views. Page_Load stores the client code from the
 * query string in Session and gates it through a trial check. It applies any requested year, wires
 * the year-fill handler and records the user's rights string. It then removes the
 * unapproved-documents option when approval is off. WUCDocMaster1_FillYear supplies the fixed year
 * list whenever the control raises FillYear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex;
using System.Web.SessionState;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using DMSControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Newtonsoft.Json;

public partial class RenlarelDMS_DocDownLoadDMS : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Declarations

    /// <summary>
    /// Comes from the query string when present, otherwise from Session on the first load.
    /// </summary>
    string codeno = "";
	int Ayr;

    /// <summary>
    /// get year combo
    /// </summary>
    public DropDownList ddlyr
    {
        // Exposes the year list held inside WUCDocMaster1 so this page can set its selection,
        // attributes and visibility.
        get { return this.WUCDocMaster1.DropDownYear; }
    }

    #endregion

    #region Events

    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off caching so each visit reloads with current session and query values.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // ASP.NET query-string lookups ignore case, so "Codeno" and "CodeNo" read the same key.
        if (Request.QueryString["Codeno"] != null)
        {
            codeno = Request.QueryString["CodeNo"];
            Session["DMSCodeNo"] = codeno;

            DMSCommFunction commFn = new DMSCommFunction();
            // A non-empty result sends the user to registration, passing the result as the party
            // list.
            string result = commFn.checkTrialVersion();
            if (!string.IsNullOrEmpty(result))
            {
                Response.Redirect("../CalriMexV2/frmregistration.aspx?swId=12&partylist=" + result);
            }
        }

        if (Request.QueryString["Yr"] != null)
        {
            Ayr = Convert.ToInt32(Request.QueryString["Yr"]);
            HdnYr.Value = Ayr.ToString();
            ddlyr.SelectedValue = Ayr.ToString();
        }

        // The first load requires DMSCodeNo in Session, either from this request's CodeNo or from
        // an earlier one.
        if (!IsPostBack)
            {
                codeno = Session["DMSCodeNo"].ToString();
                HdnCodeno.Value = codeno;
            }

        #region Fill Year DropDown

        // Event subscriptions are not kept between requests, so the handler is attached on every
        // load.
        this.WUCDocMaster1.FillYear += new MelveVo_WUCDocMaster.Year_Delegate(WUCDocMaster1_FillYear);

        //Set year caption
        this.WUCDocMaster1.YrCaption = "Assessment Year";

        // optionally set the tab to have focus
        this.WUCDocMaster1.ActiveTab = MelveVo_WUCDocMaster.ActiveTabType.Other;
        ddlyr.Attributes.Add("onchange", "return setAsperYr('DMS');");


        #endregion
        this.ddlyr.Visible = false;


        // Puts the user's rights string for software 12 into a hidden field for client-side
        // checks.
        hdnswright.Value = UserPermission.GetSwRightString(12, Convert.ToInt32(Session["UserId"]));

        #region checking for activeapproval
        string Cmd = "SELECT * FROM tbl_DMS_MainSetup ";
        if (Session["STYPE"].ToString() == "TMPL")
            Cmd += " WHERE UserId=" + Convert.ToInt32(Session["ParentId"]);
        else if (Session["STYPE"].ToString() == "DMS")
            Cmd += " WHERE UserId=" + Convert.ToInt32(Session["UserId"]);

        DataTable dt = null;
        DataRow dr = null;
        if (Session["SoftLevel"].ToString() == "Express")
            dt = new dmsutil().GetDataSetExpress(Cmd).Tables[0];
        else
            dt = new dmsutil().GetDataSetCompact(Cmd).Tables[0];

        if (dt.Rows.Count > 0)
        {
            dr = dt.Rows[0];
            // The approval setting defaults to true. It is copied lower-cased ("true"/"false")
            // into HdnApproval for script use, and when it is false the UnapprovedDoc option is
            // removed.
            bool activeapproval = true;

            activeapproval = dmsutil.cBool(dr["ActiveApproval"]);
            HdnApproval.Value = activeapproval.ToString().ToLower();
            if (!activeapproval)
            {
                ListItem itm = RadioButtonList1.Items.FindByValue("UnapprovedDoc");

                // FindByValue returns null when the item is absent, so Contains is false and
                // nothing is removed twice.
                if (RadioButtonList1.Items.Contains(RadioButtonList1.Items.FindByValue("UnapprovedDoc")))
                    RadioButtonList1.Items.Remove(itm);
            }
        }
        #endregion

        if (!IsPostBack)
            if (Request.QueryString["SearchPage"] != null)
            {
                // Index 1 is whichever item is second after any removal above; the iframe opens
                // the search page directly.
                RadioButtonList1.SelectedIndex = 1;
                iframeNew.Attributes.Add("src", "frmsearch.aspx");
            }

    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Fill year dropdown
    /// </summary>
    private void WUCDocMaster1_FillYear(DropDownList ddlYear)
    {
        using (DataTable tbl = new DataTable())
        {
            tbl.Columns.AddRange(new DataColumn[] { new DataColumn("Text"), new DataColumn("Value") });
            tbl.Rows.Add("2016-2017", "2016");
            tbl.Rows.Add("2015-2016", "2015");
            tbl.Rows.Add("2014-2015", "2014");
            tbl.Rows.Add("2013-2014", "2013");
            tbl.Rows.Add("2012-2013", "2012");
            tbl.Rows.Add("2011-2012", "2011");
            tbl.Rows.Add("2010-2011", "2010");
            tbl.Rows.Add("2009-2010", "2009");
            tbl.Rows.Add("2008-2009", "2008");
            tbl.Rows.Add("2007-2008", "2007");
            ddlYear.DataTextField = "Text";
            ddlYear.DataValueField = "Value";
            ddlYear.DataSource = tbl;
            ddlYear.DataBind();
        }
    }

    #endregion
}
