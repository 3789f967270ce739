/*
 * Serves a detail page whose client script calls the static web method GetData to get the rows of
 * a form and the choices for a dropdown list, both as JSON. GetData reads four session values,
 * asks SetGridList for the dropdown list that matches isFor, and runs one of two stored procedures
 * through dataConnSQL. It then wraps the serialized DataSet and the list in a status envelope. The
 * session keys must be set before the call; if one is missing, the method returns the "failed"
 * envelope instead.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Data;
using CalriMex;


public partial class ITForms_form29C_Detail : System.Web.UI.Page
{

    private string constrs;

    DataSet dst;
    /// <summary>
    /// Turns off caching, so the browser fetches the page again on each visit.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
    }

    /// <summary>
    /// Called from client script. isFor chooses both the stored procedure and the dropdown list.
    /// For "" it runs usp_itf_Form29C_Tran with the 80-section list. For "0" it runs
    /// usp_itf_Form29B_Tran with the a–k list. For "1" it runs usp_itf_Form29B_Tran with the i–viii
    /// list. For "2" it runs usp_itf_Form29B_Tran with an empty list.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static string GetData(string isFor)
    {
        string resJSON = "";
        try
        {
            dataConnSQL dcs = new dataConnSQL(0, 0);
            // Each session read calls ToString, so a missing key throws a NullReferenceException.
            // The catch below turns that into the failed envelope before any query runs.
            string strAssYear = HttpContext.Current.Session["ITAssYear"].ToString();
            string strUserId = HttpContext.Current.Session["ITUserId"].ToString();
            string strId = HttpContext.Current.Session["EditSrNo"].ToString();
            string strParty = HttpContext.Current.Session["ItPartyCode"].ToString();


            // Runs before the branch, so a null isFor throws here and also ends in the failed
            // envelope.
            string tabletype = SetGridList(isFor);
           
            DataSet dst;

            if (isFor.Length > 0)
            {
                // For "2", SetGridList has still built the i–viii list, but it is dropped and the
                // client gets an empty JSON array.
                if (isFor == "2")
                {
                    tabletype = "[]";
                }

                // The parameter names are split on "~" and paired by position with the object
                // array, so the two must stay in the same order. Only this procedure receives
                // isFor.
                dst = dcs.FillDataset("usp_itf_Form29B_Tran", "@UserId~@SrNo~@PartyCode~@isFor", new object[] { strUserId, strId, strParty, isFor });
            }
            else
            {
                // An empty isFor selects the Form29C procedure, which takes only three parameters.
                dst = dcs.FillDataset("usp_itf_Form29C_Tran", "@UserId~@SrNo~@PartyCode", new object[] { strUserId, strId, strParty });
            }

            Newtonsoft.Json.JsonSerializerSettings settings = new Newtonsoft.Json.JsonSerializerSettings();
            settings.Formatting = Newtonsoft.Json.Formatting.None;
            // Include writes null cells as JSON null, so each row object keeps every column.
            settings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
            string data = Newtonsoft.Json.JsonConvert.SerializeObject(dst, settings);

            // data and ddl are already JSON text, so they are placed unquoted as a nested object
            // and a nested array.
            resJSON = "{ \"status\":\"success\",\"data\":" + data + ", \"ddl\":" + tabletype + "}";
        }
        catch (Exception ex)
        {
            // The failed envelope carries only status and msg, with no data or ddl keys.
            resJSON = "{\"status\": \"failed\", \"msg\":\"" + ex.Message + "\"}";
        }
        return resJSON;
    }

    /// <summary>
    /// Builds the dropdown choices for isFor and returns them as a JSON array. GetData also relies
    /// on this method throwing for a null isFor.
    /// </summary>
    public static string SetGridList(string isFor)
    {
        // Every row has a "v" and a "t" string. In the two isFor branches they hold the same text.
        // In the empty-isFor list, "t" adds the description after the section name.
        DataTable dtScheduleNo = new DataTable("tblScheduleNo");
        dtScheduleNo.Columns.Add(new DataColumn("v", typeof(string)));
        dtScheduleNo.Columns.Add(new DataColumn("t", typeof(string)));
        if (isFor.Length > 0)
        {
            // Only "0" gets the a–k list. Any other non-empty value, such as "1" or "2", falls to
            // the i–viii list.
            if (isFor == "0")
            {

                dtScheduleNo.Rows.Add("a-Income Tax", "a-Income Tax");
                dtScheduleNo.Rows.Add("b-Reserve", "b-Reserve");
                dtScheduleNo.Rows.Add("c-Provisions", "c-Provisions");
                dtScheduleNo.Rows.Add("d-Provisions (Subsidiary Company)",
                    "d-Provisions (Subsidiary Company)");
                dtScheduleNo.Rows.Add("e-Dividend", "e-Dividend");
                dtScheduleNo.Rows.Add("f-Expenditure on Exempt Income",
                    "f-Expenditure on Exempt Income");
                dtScheduleNo.Rows.Add("fa-Expenditure on share of income of AOP/BOI",
                    "fa-Expenditure on share of income of AOP/BOI");
                dtScheduleNo.Rows.Add("fb(A)-Expenditure on capital gain in securities",
                    "fb(A)-Expenditure on capital gain in securities");
                dtScheduleNo.Rows.Add("fb(B)-Expenditure on interest , royalty, fees for technical services",
                    "fb(B)-Expenditure on interest , royalty, fees for technical services");
                dtScheduleNo.Rows.Add("fc-Notional loss on capital asset",
                    "fc-Notional loss on capital asset");
                dtScheduleNo.Rows.Add("g-Depreciation", "g-Depreciation");
                dtScheduleNo.Rows.Add("h-Deferred Tax", "h-Deferred Tax");
                dtScheduleNo.Rows.Add("i-Provision for Diminution of Value of Asset",
                    "i-Provision for Diminution of Value of Asset");
                dtScheduleNo.Rows.Add("j-Revaluation Reserve", "j-Revaluation Reserve");
                dtScheduleNo.Rows.Add("k-Gain on transfer of units", "k-Gain on transfer of units");
            }
            else
            {
                // The rows are added in this order, and the serialized array keeps that order. For
                // example, "iid(A)" comes after "iie(C)" here.
                dtScheduleNo.Rows.Add("i-Withdrawn from Reserve/provision", "i-Withdrawn from Reserve/provision");
                dtScheduleNo.Rows.Add("ii-Exempt Income", "ii-Exempt Income");
                dtScheduleNo.Rows.Add("iia-Depreciation", "iia-Depreciation");
                dtScheduleNo.Rows.Add("iib-Withdrawn from Revaluation Reserve",
                    "iib-Withdrawn from Revaluation Reserve");
                dtScheduleNo.Rows.Add("iic-Share of income of AOP/BOI", "iic-Share of income of AOP/BOI");
                dtScheduleNo.Rows.Add("iid(B)-Income from interest, royalty, fees for technical services",
                    "iid(B)-Income from interest, royalty, fees for technical services");
                dtScheduleNo.Rows.Add("iie(B)-Notional gain from change carrying units",
                    "iie(B)-Notional gain from change carrying units");
                dtScheduleNo.Rows.Add("iie(A)-Notional gain on capital asset",
                    "iie(A)-Notional gain on capital asset");
                dtScheduleNo.Rows.Add("iie(C)-Gain on transfer of units", "iie(C)-Gain on transfer of units");
                dtScheduleNo.Rows.Add("iid(A)-Income from capital gain in securities",
                    "iid(A)-Income from capital gain in securities");
                dtScheduleNo.Rows.Add("iif-Loss on transfer of units", "iif-Loss on transfer of units");
                dtScheduleNo.Rows.Add("iii-Loss b/f or Unabsorbed Depreciation",
                    "iii-Loss b/f or Unabsorbed Depreciation");
                dtScheduleNo.Rows.Add("vii-Profit of Sick Industrial Company",
                    "vii-Profit of Sick Industrial Company");
                dtScheduleNo.Rows.Add("viii-Deferred Tax", "viii-Deferred Tax");
            }
        }
        else
        {
            // Used when isFor is empty, together with the Form29C procedure.
            dtScheduleNo.Rows.Add("Section - 80-IA", "Section - 80-IA : Deductions in respect of profits and gains from industrial undertakings or enterprises engaged in infrastructure development, etc.");
            dtScheduleNo.Rows.Add("Section - 80-IAB", "Section - 80-IAB : Deductions in respect of profits and gains by an undertaking or enterprise engaged in development of Special Economic Zone");
            dtScheduleNo.Rows.Add("Section - 80-IAC", "Section - 80-IAC : Special provision in respect of specified business");
            dtScheduleNo.Rows.Add("Section - 80-IB", "Section - 80-IB : Deduction in respect of profits and gains from certain industrial undertakings other than infrastructure development undertakings");
            dtScheduleNo.Rows.Add("Section - 80-IBA", "Section - 80-IBA : Deductions in respect of profits and gains from housing projects");
            dtScheduleNo.Rows.Add("Section - 80-IC", "Section - 80-IC : Special provisions in respect of certain undertakings or enterprises in certain special category States");
            dtScheduleNo.Rows.Add("Section - 80-ID", "Section - 80-ID : Deduction in respect of profits and gains from business of hotels and convention centres in specified area");
            dtScheduleNo.Rows.Add("Section - 80-IE", "Section - 80-IE : Special provisions in respect of certain undertakings in North-Eastern States");
            dtScheduleNo.Rows.Add("Section - 80JJA", "Section - 80JJA : Deduction in respect of profits and gains from business of collecting and processing of bio-degradable waste");
            dtScheduleNo.Rows.Add("Section - 80JJAA", "Section - 80JJAA : Deduction in respect of employment of new employees");
            dtScheduleNo.Rows.Add("Section - 80LA", "Section - 80LA : Deductions in respect of certain incomes of Offshore Banking Units and International Financial Services Centre");
            dtScheduleNo.Rows.Add("Section - 80QQB", "Section - 80QQB : Deduction in respect of royalty income, etc., of authors of certain books other than text-books");
            dtScheduleNo.Rows.Add("Section - 80RRB", "Section - 80RRB : Deduction in respect of royalty on patents");
        }

        Newtonsoft.Json.JsonSerializerSettings settings = new Newtonsoft.Json.JsonSerializerSettings();
        settings.Formatting = Newtonsoft.Json.Formatting.None;
        settings.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
        // A DataTable serializes as an array of objects, one per row, such as
        // {"v":"g-Depreciation","t":"g-Depreciation"}.
        return Newtonsoft.Json.JsonConvert.SerializeObject(dtScheduleNo, settings);

    }
}
