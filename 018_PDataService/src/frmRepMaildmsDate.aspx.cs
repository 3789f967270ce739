/*
 * Lists mail records in a repeater, loading all of them on the first request and filtering by the
 * From and To text boxes when Button1 is clicked. Print_MailDatetime runs the stored procedure
 * usp_Mst_getEmail on the connection returned by GetDatabaseConnection(99, 0), with fixed qtype
 * and softid and optional date parameters. ExecBind binds the first returned table.
 * rptList_ItemDataBound stripes the rows and attaches client-side script handlers.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.Function;

public partial class CompuDMS_frmRepMaildmsDate : System.Web.UI.Page
{
    /// <summary>
    /// Holds the table from the latest bind, for this request only.
    /// </summary>
    private DataTable TblGrid;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = 0;
        LblHeading.Text = "Mail to Client";
        

        // Only the first request loads the full list. Postbacks do not reload it here; Button1
        // rebinds it with the date filter.
        if (!IsPostBack)
            load_List();

        
    }
    protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Header and footer items have ItemIndex -1, so they are skipped and only data rows are
        // styled.
        if (e.Item.ItemIndex >= 0)
        {
            System.Web.UI.HtmlControls.HtmlTableRow TR;

            TR = (System.Web.UI.HtmlControls.HtmlTableRow)(e.Item.FindControl("Tr"));

            // Even rows get #F7F6F3 and odd rows white, and the same colour is also kept in a
            // cColor attribute on the row.
            if (e.Item.ItemIndex % 2 == 0)
            {
                TR.Style.Add("background-Color", "#F7F6F3");
                TR.Attributes.Add("cColor", "#F7F6F3");
            }
            else
            {
                TR.Style.Add("background-Color", "White");
                TR.Attributes.Add("cColor", "White");
            }

            HiddenField hdndate = (HiddenField)TR.FindControl("hdndate");

            LinkButton lbl = (LinkButton)TR.FindControl("lnkEdit");
            // The row's hdndate value is placed inside single quotes in the click script.
            lbl.Attributes.Add("onClick", "return PostActionM('" + hdndate.Value + "');");  
            TR.Attributes.Add("ondblclick", "return OpenEmail();");

            TR.Attributes["onmouseover"] = "javascript:setMouseOverColor(this);";
            TR.Attributes["onmouseout"] = "javascript:setMouseOutColor(this);";
        }
    }

    public DataSet Print_MailDatetime(String fromdate, String todate)
    {
        Function CalriMexfunction = new Function();
        Database dbSoft = CalriMexfunction.GetDatabaseConnection(99, 0);
        DbCommand cmdload = dbSoft.GetStoredProcCommand("usp_Mst_getEmail");
        dbSoft.AddInParameter(cmdload, "@sMasterD", DbType.String, "calrimex");
        dbSoft.AddInParameter(cmdload, "@qtype", DbType.Int16, 2);
        dbSoft.AddInParameter(cmdload, "@softid", DbType.Int16, 12);
        // A blank date leaves that parameter out of the call rather than sending an empty string.
        if (fromdate.Trim() != "")
            dbSoft.AddInParameter(cmdload, "@fromdate", System.Data.DbType.String, fromdate);
        if (todate.Trim() != "")
            dbSoft.AddInParameter(cmdload, "@todate", System.Data.DbType.String, todate);

        DataSet dsmaildata = dbSoft.ExecuteDataSet(cmdload); 
        return dsmaildata;
    }

    private void load_List()
    {
         
        DataSet dsmaildata = new DataSet();
        dsmaildata = Print_MailDatetime("", "");


        TblGrid = dsmaildata.Tables[0];
        ExecBind(TblGrid);
    }
    private void ExecBind(DataTable TblGridData)
    {
        rptList.DataSource = TblGridData;
        rptList.DataBind();
    }

    protected void BttnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("frmRepMaildms.aspx");
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        DataSet dsmaildata = new DataSet();
        dsmaildata = Print_MailDatetime(TxtDatefrom.Text, TxtDateto.Text);

        TblGrid = dsmaildata.Tables[0];
        ExecBind(TblGrid);
    }

    protected void lnkEdit_Click(object sender, EventArgs e)
    { 
        string strRequestdate = Convert.ToString(((LinkButton)sender).Attributes["Requestdate"]);
    }
}
