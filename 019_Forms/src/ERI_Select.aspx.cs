/*
 * Lists a form element's rows in a grid and pre-ticks the ones already recorded as chosen.
 * Page_Load reads parameters from the query string, or from posted fields when the query string is
 * empty. It also reads the party code and assessment year from session, and fills the grid only on
 * the first request. FillGrid runs one stored procedure that returns two tables. The first holds
 * the grid rows, and the second holds a comma-separated list of row indexes to mark as selected.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.Common;
using System.Collections.Specialized;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;

public partial class CompuForms_Forms_ChallanSelect : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected System.Web.UI.WebControls.Button BtnExit;
    protected System.Web.UI.HtmlControls.HtmlGenericControl formDescription;
    protected System.Web.UI.WebControls.GridView GrdApp;
    protected System.Web.UI.WebControls.Panel PaneGrd;
    protected System.Web.UI.WebControls.HiddenField HdnSelectedRows;
    protected System.Web.UI.HtmlControls.HtmlForm form1;    
    NameValueCollection _nC = new NameValueCollection();
    string PartyCode;
    string AssYear;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        _nC = Request.QueryString;
        // An empty query string renders as an empty string, so parameters then come from the
        // posted form instead.
        if (_nC.ToString() == "") _nC = Request.Form;
        PartyCode = Session["FormsPartyCode"].ToString();
        AssYear = Session["FormsAssYear"].ToString();

        // Binding only on the first request keeps the grid from being rebuilt on each postback.
        if (!IsPostBack)
            FillGrid();
    }

    private void FillGrid()
    {

        // Id stays 0 unless FormId is 38 and Id is 26 or 67. For example, FormId 38 with Id 67
        // sends 73 to the procedure.
        Int32 Id = 0;
        if (Convert.ToInt16(_nC["FormId"]) == 38)
        {
            if (Convert.ToInt16(_nC["Id"]) == 26)
                Id = 43;
            else if(Convert.ToInt16(_nC["Id"]) == 67)
                Id = 73;
        }
        Database db = new Function().GetDatabaseConnection(99,0);
        DbCommand Qrycmd = db.GetStoredProcCommand("usp_frm_AllFormat");
        db.AddInParameter(Qrycmd, "@QryType", DbType.Int32, 23);
        db.AddInParameter(Qrycmd, "@FormId", DbType.String, _nC["FormId"].ToString());
        db.AddInParameter(Qrycmd, "@PartyCode", DbType.String, PartyCode);
        db.AddInParameter(Qrycmd, "@AssYear", DbType.String, AssYear);
        db.AddInParameter(Qrycmd, "@EntryID", DbType.Int32, Convert.ToInt32(_nC["EntryID"]));
        db.AddInParameter(Qrycmd, "@Id", DbType.Int32, Id); 
        db.AddInParameter(Qrycmd, "@RowIndex", DbType.Int32, Convert.ToInt16(_nC["ERI"])); //ERI = ElementRowIndex
        
        DataSet resultData = db.ExecuteDataSet(Qrycmd); 
        
        DataTable gridData = resultData.Tables[0];
        DataTable IdData = resultData.Tables[1];

        // ElementData in the second table's first row lists RI values. When it is missing or
        // empty, the rows are bound exactly as returned.
        if (IdData.Rows.Count > 0 && IdData.Rows[0]["ElementData"].ToString() != "")
        {
            string[] validRI = IdData.Rows[0]["ElementData"].ToString().Split(',');
            for (int i = 0; i < gridData.Rows.Count; i++)
            {
                for (int a = 0; a < validRI.Length; a++)
                {
                    // A row gets Selected when its RI equals any listed value, so "2,5" ticks the
                    // rows with RI 2 and 5. The break stops the search at the first match.
                    if (Convert.ToInt32(gridData.Rows[i]["RI"]) == Convert.ToInt32(validRI[a]))
                    {
                        gridData.Rows[i]["Selected"] = true;
                        break;
                    }
                }
            }
        }
        GrdApp.DataSource = gridData;
        GrdApp.DataBind();
    }
}
