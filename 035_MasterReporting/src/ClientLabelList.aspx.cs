/*
 * Lists client or group address labels in one of two grids, chosen by query-string values read on
 * every request, postbacks included. Page_Load resets the list and sort options and reads Rblst,
 * Rsort, CaptionId and the software number from session. FillGrid then fetches a table through one
 * of four lookups, sorts and filters it, and binds it.
 */
using System;

using System.Web;

using System.Web.UI;

using System.Web.UI.WebControls;

using CalriMex;

using CalriMex.CommFunctions;

using System.Data;

using System.Data.SqlClient;


public partial class Master_OfficeAssistance_ClientLabelList : System.Web.UI.Page
{
    dataConnSQL dcn;
    CalriMex.Function.Function fun;
    /// <summary>
    /// usErId stays 1 and is passed as text to both group lookups.
    /// </summary>
    int usErId = 1;
    int RblClient;
    int RblSort;
    int capId;
    int SwId;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Reset on every load because these fields are not kept between requests; with no query
        // values the page shows all clients sorted by CodeNo.
        RblClient = 0;
        RblSort = 0;


        if (Session["SoftNo"] != null)
        { SwId = (int)Session["softno"]; }

        if (Request.QueryString.Count > 0)
        {
            if (Request.QueryString["Rblst"] != null)
            {
                RblClient = Convert.ToInt16(Request.QueryString["Rblst"]);
            }
            if (Request.QueryString["Rsort"] != null)
            {
                RblSort = Convert.ToInt16(Request.QueryString["Rsort"]);
            }
            if (Request.QueryString["CaptionId"] != null)
            {
                capId = Convert.ToInt16(Request.QueryString["CaptionId"]);
            }


        }
        FillGrid();
    }

    private void FillGrid()
    {
        dcn = new dataConnSQL(0, 0);
        fun = new CalriMex.Function.Function();
        int x = SwYear.GetYear(1);
        x.ToString();
        DataSet ds = new DataSet();
        DataTable dtClient = new DataTable();
        string CaptionSchema = "";

        // Values 0 and 1 fetch client addresses and 2 and 3 fetch group addresses. Values 1 and 3
        // first look up a caption schema for CaptionId and use its first cell, or an empty string
        // when the procedure returns no row.
        if (RblClient == 0)
        {
            dtClient = fun.GetClientAddres("'ALL'", 2);
        }
        if (RblClient == 1)
        {
            ds = dcn.FillDataset("usp_Mst_SelectedPartyCaption", "@QType~@SwId~@CaptionId~@isTmpl~@AssociationId", 6, SwId, capId, CoSettings.IsTMPLApplicable, CoUserSettings.UserAssociationId);
            if (ds.Tables[0].Rows.Count > 0)
            { CaptionSchema = ds.Tables[0].Rows[0][0].ToString(); }
            dtClient = fun.GetClientAddres(CaptionSchema, -1);
        }
        if (RblClient == 2)
        {
            dtClient = fun.GetGroupAddress("All", usErId.ToString());
        }
        if (RblClient == 3)
        {
            ds = dcn.FillDataset("usp_Mst_SelectedPartyCaption", "@QType~@SwId~@CaptionId~@isTmpl~@AssociationId", 6, SwId, capId, CoSettings.IsTMPLApplicable, CoUserSettings.UserAssociationId);
            if (ds.Tables[0].Rows.Count > 0)
            { CaptionSchema = ds.Tables[0].Rows[0][0].ToString(); }
            dtClient = fun.GetGroupAddress(CaptionSchema, usErId.ToString());
        }


        DataView dv1 = dtClient.DefaultView;
        // Client tables sort on CodeNo or name and bind to Repeater1; group tables sort on
        // RefGrpNo or GroupNam and bind to Repeater2. Both hide rows whose key starts with ZZXX.
        if (RblClient <= 1)
        {
            if (RblSort == 0)
            {
                dv1.Sort = "CodeNo";
            }
            else
            {
                dv1.Sort = "name";
            }
            dv1.RowFilter = "CodeNo not like 'ZZXX%'";
            Repeater1.DataSource = dv1;
            Repeater1.DataBind();
        }
        else
        {
            if (RblSort == 0)
            {
                dv1.Sort = "RefGrpNo";
            }
            else
            {
                dv1.Sort = "GroupNam";
            }
            dv1.RowFilter = "RefGrpNo not like 'ZZXX%'";
            Repeater2.DataSource = dv1;
            Repeater2.DataBind();
        }

    }


}
