/*
 * Shows and edits one user's feature rights for each software. A query string with QType 1 is a
 * standalone call that switches one right and answers "1" or "0". QType 2 binds the user's name
 * and id into LblUserName and HdnUserId. On a first load, fillSw binds the software list and then
 * calls fillRights, which splits one procedure result into the rights grids. HdnUserId and hdnCopy
 * carry the user id across postbacks for the rights query and for the copy-rights dialog.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Data.Common;
using System.Collections.Specialized;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.CommFunctions;

public partial class CalriMex_SetUserPermission : System.Web.UI.Page
{
    /// <summary>
    /// Enterprise Library database, used for the stored procedures that take typed parameters.
    /// </summary>
    Database db;
    /// <summary>
    /// Wrapper whose calls take parameter names joined by "~", matched in order to the values that
    /// follow; it is used for the user list and for copying rights.
    /// </summary>
    dataConnSQL dc;
    int uId;
    int fId;
 

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        dc = new dataConnSQL(0, 0);
        if (Request.QueryString.Count > 0)
        {
            NameValueCollection nvc = Request.QueryString;
            // UserId, FeatureId and allow must all be in the query string, because Get returns
            // null for a missing key and ToString then throws.
            if (nvc.Get("QType") == "1")     //-------QType 1   ;   Add/Remove Rights To Softwares For Specific User --//
            {
                // Convert.ToInt16 accepts only -32768 to 32767, and a larger id throws an
                // OverflowException.
                uId = Convert.ToInt16(nvc.Get("UserId").ToString());
                fId = Convert.ToInt16(nvc.Get("FeatureId").ToString());
                bool allow = Convert.ToBoolean(nvc.Get("allow").ToString());
                DbCommand cmd = db.GetStoredProcCommand("usp_coo_UserFeatureRights");
                db.AddInParameter(cmd, "@userid", DbType.Int16, uId);
                db.AddInParameter(cmd, "@featureid", DbType.Int16, fId);
                db.AddInParameter(cmd, "@isAllow", DbType.Boolean, allow);
                db.AddInParameter(cmd, "@QryType", DbType.Int16, 1);
                // The reply is "1" only when the procedure reports exactly one affected row; zero
                // or several rows give "0".
                int i = db.ExecuteNonQuery(cmd);
                if (i == 1)
                {
                    Response.Write("1");
                }
                else
                {
                    Response.Write("0");
                }
                // Stops here, so this kind of call never binds the page controls.
                return;
            }
            else if (nvc.Get("QType") == "2")       //-------QType 2   ;   Bind UserName --//
            {
                LblUserName.Text = HttpUtility.HtmlEncode(nvc.Get("UserName").ToString());
                HdnUserId.Value = nvc.Get("UserId").ToString();
            }
            // This runs for any query string. With QType 2 it copies the new user id; otherwise it
            // copies whatever HdnUserId already holds.
            hdnCopy.Value = HdnUserId.Value.ToString();
          
        }
        if (!IsPostBack)
        {
            fillSw();
            DataSet ds = dc.FillDataset("GetUserList");
            DataView dv1 = ds.Tables[0].DefaultView;
            // For example, hdnCopy "7" gives "userid<>1 and userid<>7", which hides user 1 and the
            // current user. The filter needs a numeric hdnCopy value to parse.
            dv1.RowFilter = "userid<>1 and userid<>"+ hdnCopy.Value;
            DdlCopy.DataTextField = "username";
            DdlCopy.DataValueField = "userid";
            DdlCopy.DataSource = dv1;
            DdlCopy.DataBind();
            // The blank first entry means no source user is chosen until one is picked.
            DdlCopy.Items.Insert(0, new ListItem("", ""));
            LblCopyUser.Text = LblUserName.Text;
        }
        // ChkSw, the list of main features, is shown only while the first software entry
        // ("CalriMex", value 0) is selected.
        if (DdlSw.SelectedIndex != 0)
        {
            ChkSw.Visible = false;
        }
        else
        {
            ChkSw.Visible = true;
        }
    }
    /// <summary>
    /// Binds the software list from uspGetAllSoftwares, puts "CalriMex" with value 0 at index 0 so
    /// that it is the default choice, and then loads the rights for that selection.
    /// </summary>
    private void fillSw()                                               //------------- FILL SOFTWARE DROPDOWN --------//
    {
        DbCommand cmd = db.GetStoredProcCommand("uspGetAllSoftwares");
        DataSet ds = db.ExecuteDataSet(cmd);
        if (ds != null && ds.Tables.Count > 0)
        {
            DdlSw.DataTextField = "SoftwareName";
            DdlSw.DataValueField = "Softwareid";
            DdlSw.DataSource = ds.Tables[0];
            DdlSw.DataBind();
            DdlSw.Items.Insert(0, new ListItem("CalriMex", "0"));
            fillRights();
        }
    }
    /// <summary>
    /// Runs usp_coo_UserFeatureRights once for the user in HdnUserId and the selected software,
    /// then reuses the same view with a different RowFilter for each grid. Each DataBind reads the
    /// rows before the next filter change, so the grids get different rows.
    /// </summary>
    private void fillRights()                                          //------ FILL GRIDVIEW OF RIGHTS --------//
    {
        DbCommand cmd = db.GetStoredProcCommand("usp_coo_UserFeatureRights");
        db.AddInParameter(cmd, "@userid", DbType.Int16, Convert.ToInt16(HdnUserId.Value));
        db.AddInParameter(cmd, "@softwareid", DbType.Int16, Convert.ToInt16(DdlSw.SelectedItem.Value));
        DataSet ds = db.ExecuteDataSet(cmd);
        if (ds != null)
        {
            DataView dv = ds.Tables[0].DefaultView;
            dv.RowFilter = "FeatureType='Data'";
            GvRightsData.DataSource = dv;
            GvRightsData.DataBind();

            dv.RowFilter = "FeatureType='Entry'";
            GvRightsEntry.DataSource = dv;
            GvRightsEntry.DataBind();

            dv.RowFilter = "FeatureType='Report'";
            GvRightsReports.DataSource = dv;
            GvRightsReports.DataBind();
            // Main features are loaded into ChkSw only for the index-0 entry.
            if(DdlSw.SelectedIndex==0)
            {
                dv.RowFilter = "FeatureType='Main'";
                ChkSw.DataTextField = "FeatureName";
                ChkSw.DataValueField = "FeatureId";
                ChkSw.DataSource = dv;
                ChkSw.DataBind();
                for (int i = 0; i < ChkSw.Items.Count; i++)
                {
                    // Each checkbox passes the user id and its own feature id to the client-side
                    // setVlu function.
                    ChkSw.Items[i].Attributes.Add("onclick", "setVlu(this," + HdnUserId.Value.ToString() + "," + ChkSw.Items[i].Value.ToString() + ")");
                    // dv[i] lines up with ChkSw.Items[i] because both come from the same filtered
                    // view in the same order; an isallow of 1 checks the box.
                    ChkSw.Items[i].Selected = Convert.ToInt16(dv[i]["isallow"]) == 1 ? true : false;
                }
            }
        }
    }
    protected void DdlSw_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillRights();
    }
    protected void BtnCopy_Click(object sender, EventArgs e)
    {
        // QryType 5 copies rights from the user chosen in DdlCopy to the user in hdnCopy for the
        // selected software. The grids are then rebound so that they show the copied rights.
        dc.ExecNonQry("usp_coo_UserFeatureRights", "@UserId~@copyid~@QryType~@Softwareid", Convert.ToInt16(hdnCopy.Value), Convert.ToInt16(DdlCopy.SelectedValue), 5 , Convert.ToInt16(DdlSw.SelectedValue));
        ModalPopupExtender4.Hide();
        fillRights();
    }
    protected void BtnCopyCancel_Click(object sender, EventArgs e)
    {
        ModalPopupExtender4.Hide();
    }
    /// <summary>
    /// Rebinds the source-user list in the same way as the first load, so the dialog opens with
    /// current users, and then shows it.
    /// </summary>
    protected void LinkButton6_Click(object sender, EventArgs e)
    {
        DataSet ds = dc.FillDataset("GetUserList");
        DataView dv1 = ds.Tables[0].DefaultView;
        dv1.RowFilter = "userid<>1 and userid<>" + hdnCopy.Value;
        DdlCopy.DataTextField = "username";
        DdlCopy.DataValueField = "userid";
        DdlCopy.DataSource = dv1;
        DdlCopy.DataBind();
        DdlCopy.Items.Insert(0, new ListItem("", ""));
        LblCopyUser.Text = LblUserName.Text;
        ModalPopupExtender4.Show();
    }
}
