using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Ribbon.SetRibbon
{
    /// <summary>
    /// Sets up a ribbon's controls for one software mode. It works only through the current HTTP
    /// session, request and server state, plus the control array passed in, and keeps no fields of
    /// its own.
    /// </summary>
    public class RbnLayoutServe
    {
        public RbnLayoutServe()
        {
        }

        /// <summary>
        /// Ctrl is read by fixed positions, so the caller must pass at least 29 controls whose
        /// types match the casts below: drop-down lists at 1 and 10, ribbon items elsewhere. pCode
        /// and pYear are not read here. The URL is stored before the null test, so a request in the
        /// matched mode always leaves group 28 enabled.
        /// </summary>
        public void SetRibbonLayout(string pCode, int pYear, System.Web.UI.Control[] Ctrl, System.Web.UI.Page page)
        {
            // When the session's Software value matches, the current raw URL, query string
            // included, becomes the remembered last page.
            if (System.Web.HttpContext.Current.Session["Software"].ToString() == "CompuServe")
            {
                System.Web.HttpContext.Current.Session["ServeLastPagePath"] = System.Web.HttpContext.Current.Request.RawUrl;
            }

            // The group is enabled once any last-page path exists in the session, whether it was
            // stored just above or on an earlier request.
            if (System.Web.HttpContext.Current.Session["ServeLastPagePath"] == null)
            {
                ((ElbeBex.Ribbon_Groups)Ctrl[28]).Enabled = false;
            }
            else
            {
                ((ElbeBex.Ribbon_Groups)Ctrl[28]).Enabled = true;
            }


            // For bind Company in the Group Company Information in Each Level
            RbnComman RC = new RbnComman();
            // Companies are looked up by the session's user id, and the returned reader feeds the
            // list directly.
            IDataReader dr = RC.GetCompanyForGrid(System.Web.HttpContext.Current.Session["UserId"].ToString());
            DropDownList RDDL = (DropDownList)Ctrl[10];
            try
            {
                // Each reader row becomes one list item that shows the Name column and carries
                // company_id as its value.
                RDDL.DataSource = dr;
                RDDL.DataTextField = "Name";
                RDDL.DataValueField = "company_id";
                RDDL.DataBind();
            }
            finally
            {
                // Closing in finally releases the reader even when binding throws.
                dr.Close();
            }


            // For bind Service Tax Range 

            RDDL = (DropDownList)Ctrl[1];
            // A saved service-tax selection from the session is restored. Without one, the item
            // valued "1" is selected.
            if (System.Web.HttpContext.Current.Session["STaxSrNo"] != null)
            {
                RDDL.SelectedValue = System.Web.HttpContext.Current.Session["STaxSrNo"].ToString();
            }
            else
            {
                RDDL.SelectedValue = "1";
            }

            // For Converter all Export Party
            ((ElbeBex.Ribbon_SmallItem)Ctrl[14]).OnClientClick = "window.open('" + page.ResolveClientUrl("~/CompuServe/ExportParty.aspx") + "'); return false;";
            // For Indirect Tax Export
            ((ElbeBex.Ribbon_SmallItem)Ctrl[4]).OnClientClick = "window.open('" + page.ResolveClientUrl("~/CompuServe/frmST3OutPut.aspx") + "'); return false;";

            // For What's New
            if (File.Exists(System.Web.HttpContext.Current.Server.MapPath("~/Master/Stru/CompuServe.htm")))
            {
                ((ElbeBex.Ribbon_SmallItem)Ctrl[15]).OnClientClick = "javascript:window.open('" + page.ResolveClientUrl("~/Master/Stru/WhatsNew.aspx") + "?pagepath=CompuServe');";
            }
            else
            {
                ((ElbeBex.Ribbon_SmallItem)Ctrl[15]).OnClientClick = "alert('Template File Not Found.');return false;";
            }


            ((ElbeBex.Ribbon_SmallItem)Ctrl[4]).Enabled = false;// 4 is Indirect Tax Export not Available in CompuServe Software
            ((ElbeBex.Ribbon_SmallItem)Ctrl[11]).Enabled = false;

            ((ElbeBex.Ribbon_SmallItem)Ctrl[4]).Visible = false;
            ((ElbeBex.Ribbon_SmallItem)Ctrl[11]).Visible = false;

            // For Service Tax Website link
            // For Notifications
            ((ElbeBex.Ribbon_SmallItem)Ctrl[21]).OnClientClick = "javascript:window.open('http://www.servicetax.gov.in/st-notfns-home.htm'); return false;";

            // For Circulars/Clarifications/Press Release

            ((ElbeBex.Ribbon_SmallItem)Ctrl[22]).OnClientClick = "javascript:window.open('http://www.servicetax.gov.in/st-circulars-home.htm'); return false;";

        }
    }
}
