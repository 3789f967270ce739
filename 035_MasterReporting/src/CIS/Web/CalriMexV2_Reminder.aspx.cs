/*
 * Shows a grid of reminders for the day and month picked in two drop-downs, optionally narrowed to
 * one software id. Page_Load reads the swid query value and sets the drop-down defaults on first
 * load. On every request it then calls UpdateSynonym(99, 0) before fillRecords queries and rebinds
 * the grid, so the grid reflects the current selections after each postback.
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

namespace CIS.Web
{
    public class CalriMexV2_Reminder : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected DropDownList ddlSw;
        protected DropDownList ddlDay;
        protected DropDownList ddlMonth;
        protected Button btnShow;
        protected GridView grdList;
        protected HtmlForm form1;

        /// <summary>
        /// Set only when swid is positive, otherwise it stays null.
        /// </summary>
        public string softwareName;
        /// <summary>
        /// Software id from the query string, where 0 means none was given or it was not numeric,
        /// and then the query adds no software filter.
        /// </summary>
        int swid = 0;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Request.QueryString["swid"]))
            {
                Int32.TryParse(Request.QueryString["swid"], out  swid);
                // Preselection runs only on first load so a postback keeps the user's choice.
                if (!IsPostBack && ddlSw.Items.FindByValue(swid.ToString()) != null)
                {
                    ddlSw.Items.FindByValue(swid.ToString()).Selected = true;
                }

            }


            if (!IsPostBack)
            {
                // Defaults the filters to today's date, matching the day by its text and the month
                // by its value.
                ddlDay.Items.FindByText(DateTime.Now.Day.ToString()).Selected = true;
                ddlMonth.Items.FindByValue(DateTime.Now.Month.ToString()).Selected = true;
            }

            if (swid > 0)
            {
                // Casting to the sSoftwares enum makes the name its member name, and a value with
                // no matching member is written as its number. This reads the raw query value, not
                // swid.
                softwareName = "Compu" + (CalriMex.CommFunctions.sSoftwares)Convert.ToInt16(Request.QueryString["swid"]); ;
            }
            // Runs before fillRecords on every request, including postbacks.
            CalriMex.DBConnect.UpdateSynonym(99, 0);
            fillRecords();
        }
        private void createSyn()
        {
        }

        private void fillRecords()
        {
            CalriMex.CommFunctions.dataConnSQL objData = new CalriMex.CommFunctions.dataConnSQL(99, 0);

            // Parameter names are joined with '~' and matched in order with the three values that
            // follow.
            DataSet objGridData = objData.FillDataset("usp_mst_reminders", "@Qtype~@RDFrom~@RMFrom", "selectfiltered", ddlDay.SelectedItem.Value, ddlMonth.SelectedItem.Value);
            DataView dv = objGridData.Tables[0].DefaultView;

            if (swid > 0)
            {
                // First load filters by the query swid, so swid=4 gives the filter swid=4.
                dv.RowFilter = "swid=" + swid.ToString();

            }

            if (IsPostBack)
            {
                // On postback the drop-down replaces the query filter: a positive value filters on
                // it, and 0 clears the filter to show all rows for the chosen day and month.
                if (Convert.ToInt16(ddlSw.SelectedValue) > 0)
                    dv.RowFilter = "swid=" + ddlSw.SelectedValue.ToString();
                else
                    dv.RowFilter = "";




            }

            grdList.DataSource = dv;

            grdList.DataBind();
        }




        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }


        protected HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
    }
}
