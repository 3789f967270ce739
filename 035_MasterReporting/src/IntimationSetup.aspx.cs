/*
 * Edits one setup row for usp_tax_Intimation143, using the connection from
 * GetDatabaseConnection(99, 0) and telling queries apart by @QryId. A request carrying ActionType
 * acts as a save call from the query string: SaveData runs, and the reply is empty or "Error:"
 * with the message, never the page. Any other request renders the form and, on the first load,
 * fills it with the GetSetUp row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.CommFunctions;
using CalriMex;

public partial class Master_OfficeAssistance_IntimationSetup : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the presence of ActionType counts; its value is never read.
        if (Request.QueryString["ActionType"] != null)
        {


            try
            {

                SaveData();
            }
            catch (Exception ex)
            {
                Response.Write("Error:" + ex.Message);
            }
            // Response.End raises a ThreadAbortException, so the form is not built or rendered for
            // save calls.
            Response.End();
            return;

        }

        frn = new frontEndFunctions();
        frn.SetDigitText(TxtAmount);

        if (!IsPostBack)
            loadData();
    }

    private void loadData()
    {
        CalriMex.Function.Function func = new CalriMex.Function.Function();
        Database dcm = func.GetDatabaseConnection(99, 0);
        DbCommand dcmd;
        dcmd = dcm.GetStoredProcCommand("usp_tax_Intimation143");
        dcm.AddInParameter(dcmd, "@QryId", DbType.String, "GetSetUp");
        DataSet ds = dcm.ExecuteDataSet(dcmd);

        DataTable dtres = ds.Tables[0];
        if (dtres.Rows.Count > 0)
        {
            // Only the first row is used; a nonzero flag ticks a box, and with no rows the
            // controls keep their markup defaults.
            Chkpoint1.Checked = Convert.ToInt16(dtres.Rows[0]["diffAmttoArchive"]) == 0 ? false : true;
            TxtAmount.Text = dtres.Rows[0]["DiffAmount"].ToString();
            // The stored text must match an item value in each radio list, because SelectedValue
            // throws on a value the list lacks.
            RdoItrvArchive.SelectedValue = dtres.Rows[0]["ItrvToArchive"].ToString();
            RdoArchive.SelectedValue = dtres.Rows[0]["ItrArchive"].ToString();
            ChkDemand.Checked = Convert.ToInt16(dtres.Rows[0]["DemandDepToArchive"]) == 0 ? false : true;

        }
    }

    private void SaveData()
    {
        string chk1 = Request.QueryString["chk1"];
        string tamt = Request.QueryString["tamt"];
        string rdo = Request.QueryString["rdo"];
        string rdo2 = Request.QueryString["rdo2"];
        string chk2 = Request.QueryString["chk2"];

        CalriMex.Function.Function func = new CalriMex.Function.Function();
        Database dcm = func.GetDatabaseConnection(99, 0);
        DbCommand dcmd;
        dcmd = dcm.GetStoredProcCommand("usp_tax_Intimation143");
        dcm.AddInParameter(dcmd, "@QryId", DbType.String, "SaveSetUp");

        // A missing chk1 or chk2 throws on ToLower, and Page_Load reports this as an error; any
        // text but "true" in any case saves 0.
        if (chk1.ToLower() == "true")
            dcm.AddInParameter(dcmd, "@chk1", DbType.Int16, 1);
        else
            dcm.AddInParameter(dcmd, "@chk1", DbType.Int16, 0);

        // An empty tamt leaves @tamt out of the call, while the radio values are passed as text
        // and converted to Int16 when the command runs.
        if (tamt != "")
            dcm.AddInParameter(dcmd, "@tamt", DbType.Int32, tamt);

        dcm.AddInParameter(dcmd, "@rdo", DbType.Int16, rdo);
        dcm.AddInParameter(dcmd, "@rdo2", DbType.Int16, rdo2);

        if (chk2.ToLower() == "true")
            dcm.AddInParameter(dcmd, "@chk2", DbType.Int16, 1);
        else
            dcm.AddInParameter(dcmd, "@chk2", DbType.Int16, 0);

        dcm.ExecuteNonQuery(dcmd);
    }

}
