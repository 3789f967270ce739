/*
 * Computes a tax estimate for a client in one call to usp_Ofs_AdtxEstimate and returns its first
 * table as JSON to an AJAX caller. Status, sex and birth date come from the client record when
 * CodeNo is given, otherwise "01", "M" and null. The amounts and options come from query string
 * keys, and the year comes from session. The reply is written straight to the response and ends
 * it.
 */
using System;
using System.Web;
using Newtonsoft.Json;
using System.Data;
using CalriMex;
using CalriMex.CommFunctions;

public partial class Master_OfficeAssistance_frmofsAjax : System.Web.UI.Page
{
    dataConnSQL dcn;
    frontEndFunctions frn;
    String sCodeNo, sAssYear, siAssYear, TBIRTH;
    double AD1, AD2, AD3, AD4, AD5, AD6, AD7, AD8, AD9, AD10, AD11, AD12, AD13, AD14, AD15, AD16, AD17, AD18, AGI, Newded, ST, LT;
    int isfiftycr, SchemeType,softid;
    bool isExist;
    string json;

    protected void Page_Load(object sender, EventArgs e)
    {
        DataSet ds = new DataSet();
        sCodeNo = Request.QueryString["CodeNo"];
        sAssYear = Session["OfsFinancialYear"].ToString();
        // With "2023-24" in session, sAssYear is "2023" and siAssYear "2024"; the availability of
        // the 2024 database is sent as @isCY, while the connection uses 2023.
        sAssYear = sAssYear.Substring(0, 4);
        siAssYear = Convert.ToString(Convert.ToInt16(sAssYear) + 1);
        isExist = DBConnect.IsDBAvailable(1, Convert.ToInt32(siAssYear));

        if (Request.QueryString["CodeNo"] != null)
        {
            sCodeNo = Request.QueryString["CodeNo"].ToString();
            obj = Co.GetClientDetail("Name", sCodeNo, 0);
            TSTATUS = obj[25].ToString();
            TSEX = obj[21].ToString();
            DateTime TestDate;
            // A birth date that does not parse is sent as null; one that parses is sent as text
            // such as "05/Mar/1980", with the month name from the current culture.
            if (!DateTime.TryParse(obj[22].ToString(), out TestDate))
                TBIRTH = null;
            else
                TBIRTH = Convert.ToString(Convert.ToDateTime(obj[22].ToString()).ToString("dd/MMM/yyyy"));

        }

        dcn = new dataConnSQL(1, Convert.ToInt16(sAssYear));

        // Each key must be in the query string, since ToString on a missing key throws; a value
        // that does not parse leaves the field at 0.
        Double.TryParse(Request.QueryString["AD1"].ToString(), out AD1);
        Double.TryParse(Request.QueryString["AD2"].ToString(), out AD2);
        Double.TryParse(Request.QueryString["AD3"].ToString(), out AD3);
        Double.TryParse(Request.QueryString["AD4"].ToString(), out AD4);
        Double.TryParse(Request.QueryString["AD5"].ToString(), out AD5);
        Double.TryParse(Request.QueryString["AD6"].ToString(), out AD6);
        Double.TryParse(Request.QueryString["AD7"].ToString(), out AD7);
        Double.TryParse(Request.QueryString["AD8"].ToString(), out AD8);
        Double.TryParse(Request.QueryString["AD9"].ToString(), out AD9);
        Double.TryParse(Request.QueryString["AD10"].ToString(), out AD10);
        Double.TryParse(Request.QueryString["AD11"].ToString(), out AD11);
        Double.TryParse(Request.QueryString["AD12"].ToString(), out AD12);
        Double.TryParse(Request.QueryString["AD14"].ToString(), out AD14);
        Double.TryParse(Request.QueryString["AD15"].ToString(), out AD15);
        Double.TryParse(Request.QueryString["Newded"].ToString(), out Newded);
        Double.TryParse(Request.QueryString["AD18"].ToString(), out AD18);
        Double.TryParse(Request.QueryString["AGI"].ToString(), out AGI);
        Int32.TryParse(Request.QueryString["chk"].ToString(), out isfiftycr);
        Int32.TryParse(Request.QueryString["SchemeType"].ToString(), out SchemeType);
        Double.TryParse(Request.QueryString["ST_New"].ToString(), out ST);
        Double.TryParse(Request.QueryString["LT_New"].ToString(), out LT);



        if (Session["SoftwareId"] != null)
        {
            softid = Convert.ToInt16(Session["SoftwareId"].ToString());
        }

        // Values bind to the names in the tilde-separated list by position, so both lists must
        // stay in the same order.
        ds = dcn.FillDataset("usp_Ofs_AdtxEstimate", "@AYear~@TSTATU~@TSEX~@TBIRTH~@CodeNo~@AD1~@AD2~@AD3~@AD4~@AD5~@AD6~@AD7~@AD8~@AD9~@AD10~@AD11~@AD12~@AD13~@AD14~@AD15~@AD16~@AD17~@AD18~softid~@isCY~@AGI~@isfiftycr~@SchemeType~@Newded~@ST_New~@LT_New",
            sAssYear.ToString(), TSTATUS, TSEX, TBIRTH, sCodeNo, AD1, AD2, AD3, AD4, AD5, AD6, AD7, AD8, AD9, AD10, AD11, AD12, AD13, AD14, AD15, AD16, AD17, AD18, softid, isExist, AGI, isfiftycr, SchemeType,Newded,ST,LT);

        JsonSerializerSettings st = new JsonSerializerSettings();
        st.Formatting = Newtonsoft.Json.Formatting.None;
        st.NullValueHandling = NullValueHandling.Include;
        // When the first table has no rows nothing is written and the page renders as usual.
        if (ds.Tables[0].Rows.Count > 0)
        {
            ds.Tables[0].TableName = "adtx";
            json = JsonConvert.SerializeObject(ds, st);
            // The first table is renamed "adtx", so the reply reads {"status":"success", "data":
            // {"adtx":[...]}}.
            json = "{\"status\":\"success\", \"data\": " + json + "}";
            WriteToEnd(json);
        }
    }

    /// <summary>
    /// Response.End stops the page here, so no page markup follows the JSON.
    /// </summary>
    private void WriteToEnd(String Content)
    {
        Response.Clear();
        Response.Write(Content);
        Response.End();
    }


    string Toption = "";
    /// <summary>
    /// Defaults sent when no CodeNo is given.
    /// </summary>
    string TSEX = "M", TSTATUS = "01";
    CalriMex.Pridedor Co = new CalriMex.Pridedor();
    Object[] obj = new Object[100];

}
