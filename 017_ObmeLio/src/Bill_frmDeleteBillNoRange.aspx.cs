/*
 * Serves both a page and two request types chosen by the RqType query value. GETDATA writes the
 * bills of an assessment year and month as JSON. DELETE reads a JSON body of bill ids, deletes
 * them through BillMaster.DeleteBillRange and writes a text result. Both handlers end the
 * response, so the period lists are filled only on an ordinary first load.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Specialized;
using CalriMex.CommFunctions;



public partial class Bill_frmDeleteBillNoRange : System.Web.UI.Page
{


    #region Profile Property

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    #endregion

    dataConnSQL dcn;
    NameValueCollection q;
    protected void Page_Load(object sender, EventArgs e)
    {
        // The copy gives FillGrid a query collection it can read after Page_Load.
        q = new NameValueCollection(Request.QueryString);
        dcn = new dataConnSQL();
        if (q.Count > 0)
        {
            // Response.End in either handler stops the request, so set_period below never runs for
            // these calls.
            if (q["RqType"] == "GETDATA")
                FillGrid();
            else if (q["RqType"] == "DELETE")
                DeleteBills();
        }
        if (!IsPostBack)
        {
            set_period();
        }
    }
    /// <summary>
    /// Expects a body such as {"data":[{"id":"12"},{"id":"15"}]}, which becomes two rows of
    /// bill_id, 12 and 15. Any failure, whether bad JSON, a missing "data" property or an error
    /// inside DeleteBillRange, changes the reply to the E01 message.
    /// </summary>
    private void DeleteBills()
    {
        string result = "Sucessfully delete";
        try
        {


            string BillIds;
            using (System.IO.Stream stream = Request.InputStream)
            {

                using (System.IO.StreamReader sr = new System.IO.StreamReader(stream))
                {
                    BillIds = sr.ReadToEnd();
                }
            }

            object d = Newtonsoft.Json.JsonConvert.DeserializeObject(BillIds);
            DataTable TblBillList = new DataTable("Tblbill");
            TblBillList.Columns.Add("bill_id");

            Newtonsoft.Json.Linq.JArray arr = (Newtonsoft.Json.Linq.JArray)((Newtonsoft.Json.Linq.JObject)d).Property("data").Value;

            foreach (Newtonsoft.Json.Linq.JToken s in arr)
            {
                DataRow dr3 = TblBillList.NewRow();
                dr3["bill_id"] = s["id"].ToString();
                TblBillList.Rows.Add(dr3);
            }

            Billing.BillMaster billmaster = new Billing.BillMaster(0);
            billmaster.DeleteBillRange(TblBillList);

        }
        catch (Exception)
        {
            result = "E01 There is no record available to delete";
        }
        // Clears any page output already buffered, so the client receives only the result text.
        Response.Clear();
        Response.Write(result);
        Response.End();

    }
    private void set_period()
    {
        // Months run April to March with their month numbers as values, and "All Months" carries
        // -1.
        ddlmonth.Items.Clear();
        ddlmonth.Items.Add(new ListItem("All Months", "-1"));
        ddlmonth.Items.Add(new ListItem("April", "4"));
        ddlmonth.Items.Add(new ListItem("May", "5"));
        ddlmonth.Items.Add(new ListItem("June", "6"));
        ddlmonth.Items.Add(new ListItem("July", "7"));
        ddlmonth.Items.Add(new ListItem("August", "8"));
        ddlmonth.Items.Add(new ListItem("Sepember", "9"));
        ddlmonth.Items.Add(new ListItem("October", "10"));
        ddlmonth.Items.Add(new ListItem("November", "11"));
        ddlmonth.Items.Add(new ListItem("December", "12"));
        ddlmonth.Items.Add(new ListItem("January", "1"));
        ddlmonth.Items.Add(new ListItem("Februrary", "2"));
        ddlmonth.Items.Add(new ListItem("March", "3"));
        CalriMex.Function.Function Fun = new CalriMex.Function.Function();
        DdlYear.Items.Clear();
        DdlYear.DataSource = Fun.FillAssessmentYear();
        DdlYear.DataBind();
        Billing.BillCompany compobj = new Billing.BillCompany(Convert.ToInt32(Session["Company_id"].ToString()), "GETDETAILS");
        // Setting Text selects the list item whose value matches the company's accounting year.
        DdlYear.Text = compobj.Accounting_Year;
    }
    private void FillGrid()
    {
        // Both query values must be present, because ToString on a missing value throws.
        string assyear = q["assyear"].ToString();
        // The "All Months" value -1 is sent to the procedure as "0".
        string month = q["billnomonth"].ToString() == "-1" ? "0" : q["billnomonth"].ToString();

        DataSet ds = dcn.FillDataset("UspBillOther_Rep", "@ReportType~@assyear~@Company_Id~@billnomonth", "billlist", assyear, Session["Company_id"].ToString(), month);
        DataTable dataTable = ds.Tables[0];

        // The added chk column holds no values, so each row serializes it as null for the client
        // to fill.
        dataTable.Columns.Add(new DataColumn("chk", typeof(bool)));
        DataView view = dataTable.DefaultView;
        DataTable sorttedTable = view.ToTable();
        string json = Newtonsoft.Json.JsonConvert.SerializeObject(sorttedTable);
        Response.Clear();
        Response.Write(json);
        Response.End();

    }

    protected void btnDelete_Click(object sender, EventArgs e)
    {


    }

}
