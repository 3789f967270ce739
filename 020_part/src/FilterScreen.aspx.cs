/*
 * Loads the signed-in user's filter-template data from one stored procedure and hands it to the
 * browser as JavaScript variables. Page_Load sends visitors without a session user to the root
 * page, reads the session ids, then calls SetList. SetList turns five result tables into JSON and
 * registers them together as a single startup script.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;

using Newtonsoft.Json;
using CalriMex.CommFunctions;
using System.IO;

public partial class MailManager_Filter_FilterScreen : System.Web.UI.Page
{
    private string sCmpId = "";
    private int iPeriodId = 0;
    private dataConnSQL dcn = new dataConnSQL(15, 0);
    private int iUserId = 0;

    /// <summary>
    /// Response.Redirect ends the response, so nothing below runs for a visitor without a session
    /// user.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
        { Response.Redirect("~/Default.aspx"); }

        if (Session["PeriodId"] != null)
            iPeriodId = Convert.ToInt16(Session["PeriodId"]);

        if (Session["CmpId"] != null)
            sCmpId = Session["CmpId"].ToString();

        dcn = new dataConnSQL(15, 0);
        iUserId = Convert.ToInt32(Session["UserId"]);

        SetList();
    }

    private void SetList()
    {
        // QType 0 with the user id; the tables are read by position as items, sub items, controls,
        // select list and saved filters.
        DataSet ds = dcn.FillDataset("usp_mail_fr_FilterTemplate", "@QType~@UserId", 0, iUserId);
        JsonSerializer jsSer = new JsonSerializer();
        jsSer.StringEscapeHandling = StringEscapeHandling.EscapeHtml;
        if (ds != null && ds.Tables.Count > 0)
        {
            StringWriter sw = new StringWriter();

            //Serializing DataTable
            jsSer.Serialize(sw, ds.Tables[0]);
            string itemList = sw.ToString();

            // Each table gets a fresh writer; reusing the old one would append the next table to
            // the previous JSON text.
            sw = new StringWriter();
            //Serializing DataTable
            jsSer.Serialize(sw, ds.Tables[1]);
            string subItemList = sw.ToString();

            sw = new StringWriter();
            //Serializing DataTable
            jsSer.Serialize(sw, ds.Tables[2]);
            string controlList = sw.ToString();

            sw = new StringWriter();
            //Serializing DataTable
            jsSer.Serialize(sw, ds.Tables[3]);
            string selectlist = sw.ToString();

            sw = new StringWriter();
            //Serializing DataTable
            jsSer.Serialize(sw, ds.Tables[4]);
            string savedFilterList = sw.ToString();

            // Produces text like "ItemList=[...];SubItemList=[...];…", which are undeclared
            // assignments that the page's other scripts can read as globals.
            string callBackVariable = "";
            callBackVariable += "ItemList=" + itemList + ";";
            callBackVariable += "SubItemList=" + subItemList + ";";
            callBackVariable += "ControlList=" + controlList + ";";
            callBackVariable += "Selectlist=" + selectlist + ";";
            callBackVariable += "savedFilterList=" + savedFilterList + ";";

            // Passing true wraps the text in script tags; a second registration with the same type
            // and key would be ignored.
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, callBackVariable, true);
        }

    }
}
