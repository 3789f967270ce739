/*
 * Shows the parties that can be activated or deactivated, along with counts for three case kinds.
 * Page_Load takes the user id from session. When that id is zero, it sends the user to the start
 * page unless the software type is OFFLINE. The data is filled only on requests that are not
 * postbacks, and FillGrid reads one stored procedure result holding at least four tables.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data.Common;


public partial class Bill_FrmPartyActivateDeAct : System.Web.UI.Page
{
    #region Function & variable declaration
    DataSet ds;
    Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
    CalriMex.Function.Function Fun = new CalriMex.Function.Function();
    
    string SoftwareName;
    int UserId;
    #endregion

    #region Events

    protected void Page_Load(object sender, EventArgs e)
    {

       if(Convert.ToInt32(Session["userid"])!=0)
        {
            UserId = Convert.ToInt32(Session["userid"]);
        }
        else if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
        {
            // Redirect ends the request here. In OFFLINE mode, UserId stays 0 and the query runs
            // with it.
            Response.Redirect("~/Default.aspx");
        }
        SoftwareName = Convert.ToString(Session["Software"]);
        if (Page.IsPostBack != true)
        {
            FillGrid();
        }
    }

    private void FillGrid()
    {
        DbCommand InCommand = db.GetStoredProcCommand("UspBillPsrtyActDeact");
        db.AddInParameter(InCommand, "@QryType", DbType.String, "SelectParty");
        // SoftType must be in session here, or ToString throws.
        db.AddInParameter(InCommand, "@SoftType", DbType.String, Session["SoftType"].ToString());
        db.AddInParameter(InCommand, "@userid", DbType.Int32, UserId);
        db.AddInParameter(InCommand, "@Ass_Year", DbType.String, Convert.ToString(Session["BillingAssYear"]));
        ds = db.ExecuteDataSet(InCommand);

        // Table 0 holds the party rows. Tables 1 to 3 each hold a count in their first cell, for
        // the free, fee-with-firm and other cases.
        Repeater1.DataSource = ds.Tables[0];
        Repeater1.DataBind();
        if (ds.Tables[1].Rows.Count > 0)
        {
            // A count above zero is shown in lblf1, while zero or less leaves it blank; the F6
            // prompt text is set either way. The F7 and F8 blocks below follow the same rule.
            if (Convert.ToInt32(ds.Tables[1].Rows[0][0]) > 0)
            {
                LblFree.Text = "Press F6 to Activate/Deactivate(Free Case) ";
			    lblf1.Text= Convert.ToString(ds.Tables[1].Rows[0][0]);
            }
            else
            {
                LblFree.Text = "Press F6 to Activate/Deactivate(Free Case)  ";
			    lblf1.Text ="";
            }                      
        }
        if (ds.Tables[2].Rows.Count > 0)
        {
            if (Convert.ToInt32(ds.Tables[2].Rows[0][0]) > 0)
            {
                LblFeeFirm.Text = "Press F7 to Activate/Deactivate(Fee with Firm) ";
			    lblf2.Text= Convert.ToString(ds.Tables[2].Rows[0][0]);
            }
            else
            {
                LblFeeFirm.Text = "Press F7 to Activate/Deactivate(Fee with Firm) ";
			    lblf2.Text = "";
            }                                 
        }
        if (ds.Tables[3].Rows.Count > 0)
        {
            if (Convert.ToInt32(ds.Tables[3].Rows[0][0]) > 0)
            {
                LblOts.Text = "Press F8 to Activate/Deactivate(Other Case) ";
			    lblf3.Text= Convert.ToString(ds.Tables[3].Rows[0][0]);
            }
            else
            {
                LblOts.Text = "Press F8 to Activate/Deactivate(Other Case)  ";
			    lblf3.Text ="";
            }                                                 
        }
    }
    #endregion
}
