/*
 * Builds a grid of outstanding bills with contact person and mail address for each, for a mailing
 * screen. The session ReportST string supplies company and sort settings, and the query's RID
 * picks which report variant of clsoutstanding fills the data. Up to 4000 rows are copied into a
 * fixed-column table. A contact override from cntmail is applied, the columns are given display
 * names, and the result is bound to ULC. The data loads only on the first request.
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

public partial class Bill_frmRepbillmail : System.Web.UI.Page
{
    /// <summary>
    /// Upper limit on rows copied into the grid.
    /// </summary>
    int gmaxclient = 4000;
    public int iRow;
    private System.Collections.Specialized.NameValueCollection q;
    string RID;
    int CompId, bCompwise, nOrder, ascDsc, costcenter;
    int userid;
    string sCase;
    /// <summary>
    /// DtSet holds the report result. DtSetAll is a copy of it that supplies the FeesDue values.
    /// </summary>
    DataSet DtSet;
    DataTable TblGrid;
    DataSet DtSetAll;
    string sCodeno;
    string GrpCode;
    string sReportST;
    string[] sReportSTarr;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off client and proxy caching so every visit reloads the outstanding list.
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = 0;
        userid = Convert.ToInt32(Session["UserId"]);
        sCase = "";
        sReportST = Session["ReportST"].ToString();
        // ReportST is a comma list in this order: company id, company-wise flag, order,
        // ascending/descending, cost centre, case. For example, "3,1,2,0,0,A" gives CompId 3,
        // bCompwise 1, nOrder 2, ascDsc 0, costcenter 0 and sCase "A".
        sReportSTarr = sReportST.Split(',');
        CompId = Convert.ToInt16(sReportSTarr[0]);
        bCompwise = Convert.ToInt16(sReportSTarr[1]);
        nOrder = Convert.ToInt16(sReportSTarr[2]);
        ascDsc = Convert.ToInt16(sReportSTarr[3]);
        costcenter = Convert.ToInt16(sReportSTarr[4]);
        sCase = Convert.ToString(sReportSTarr[5]);
        // These values are read only when the request has a query string. RID defaults to "0" when
        // other keys are present without it.
        if (Request.QueryString.Count > 0)
        {
            RID = "0";
            if (Request.QueryString["RID"] != null)
                RID = Request.QueryString["RID"].ToString();
            sCodeno = "";
            if (Request.QueryString["sCodeno"] != null)
                sCodeno = Request.QueryString["sCodeno"].ToString();
            GrpCode = "";
            if (Request.QueryString["GrpCode"] != null)
                GrpCode = Request.QueryString["GrpCode"].ToString();
        }
        if (IsPostBack == false)
            load_dataOutstanding();
    }

    private DataTable GetTableStructure()
    {
        DataTable TblGrid = new DataTable("tblpending");
        TblGrid.Columns.Add("codeno");
        TblGrid.Columns.Add("name");
        TblGrid.Columns.Add("namecont");
        TblGrid.Columns.Add("bill_no");
        TblGrid.Columns.Add("FeesDue");
        TblGrid.Columns.Add("cMail");
        TblGrid.Columns.Add("bill_id");
        TblGrid.Columns.Add("company_id");
        return TblGrid;
    }

    private int load_dataOutstanding()
    {
        Bill_outstanding.clsoutstanding clsoutstanding = new Bill_outstanding.clsoutstanding();
        clsoutstanding.IssmsMail = 2;

        DtSet = new DataSet();
        string[] fy; string tmp;
        // An Accounting_Year of "Y1-Y2" gives the range 01/04/Y1 to 31/03/Y2, parsed day first by
        // the current culture. The end is capped at today.
        tmp = Convert.ToString(Session["Accounting_Year"]); fy = tmp.Split('-');
        string Fdate = "01/04/" + fy[0];
        string Tdate = "31/03/" + fy[1];
        if (Convert.ToDateTime(Tdate) > DateTime.Today) Tdate = DateTime.Today.ToShortDateString();


        int addrow = 0;
        int userid = Convert.ToInt32(Session["UserId"]);
        int duefrom = Convert.ToInt32(Session["duefrom"]);
        int dueto = Convert.ToInt32(Session["dueto"]);


        // RID 1 uses the financial-year range. RIDs 2, 3 and 9 use the session report dates
        // instead: 2 and 3 pass the party code, and 9 passes the group code without the
        // company-wise flag.
        if (RID == "1")
            DtSet = clsoutstanding.Print_outStandingBillsSMS(userid, CompId, Fdate, Tdate, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise), duefrom, dueto);
        else if (RID == "2")
        {
            Fdate = Session["Daterepfrom"].ToString();
            Tdate = Session["Daterepto"].ToString();
            DtSet = clsoutstanding.Print_outStandingBillsPartySMS(sCodeno, userid, CompId, Fdate, Tdate, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise), duefrom, dueto);
        }
        else if (RID == "3")
        {
            Fdate = Session["Daterepfrom"].ToString();
            Tdate = Session["Daterepto"].ToString();
            DtSet = clsoutstanding.Print_outStandingBillsCompDateSMS(sCodeno, userid, CompId, Fdate, Tdate, nOrder, ascDsc, costcenter, sCase, Convert.ToBoolean(bCompwise), duefrom, dueto);
        }

        else if (RID == "9")
        {
            Fdate = Session["Daterepfrom"].ToString();
            Tdate = Session["Daterepto"].ToString();
            DtSet = clsoutstanding.Print_outStandingBillsCompDategrpSMS(userid, CompId, Fdate, Tdate, nOrder, ascDsc, costcenter, GrpCode, sCase, duefrom, dueto);
        }
        // With 5000 result rows, only the first 4000 are copied.
        int noofrec = DtSet.Tables[0].Rows.Count;
        if (noofrec > gmaxclient)
            noofrec = gmaxclient;
        DtSetAll = DtSet.Copy();

        TblGrid = GetTableStructure();

        for (int i = 0; i < noofrec; i++)
        {
            addrow = addrow + 1;
            string sCompId = DtSet.Tables[0].Rows[i]["company_id"].ToString();
            string sbillid = DtSet.Tables[0].Rows[i]["bill_id"].ToString();
            string sBillno = DtSet.Tables[0].Rows[i]["bill_no"].ToString();
            string sPartyCode = DtSet.Tables[0].Rows[i]["codeno"].ToString();
            string sPartyName = DtSet.Tables[0].Rows[i]["name"].ToString();
            string sContName = DtSet.Tables[0].Rows[i]["namecont"].ToString();
            string sAmountDue = DtSetAll.Tables[0].Rows[i]["FeesDue"].ToString();
            string sMailId = DtSet.Tables[0].Rows[i]["cMail"].ToString();

            sContName = DtSet.Tables[0].Rows[i]["namecont"].ToString();
            sMailId = DtSet.Tables[0].Rows[i]["cMail"].ToString();
            // A cntmail value of "~" means no override. Otherwise it is "name~x~mail": for
            // "N~P~M", the contact becomes N and the mail becomes M.
            if (DtSet.Tables[0].Rows[i]["cntmail"].ToString().Trim() != "~")
            {
                sContName = (DtSet.Tables[0].Rows[i]["cntmail"].ToString()).Split('~')[0];
                sMailId = (DtSet.Tables[0].Rows[i]["cntmail"].ToString()).Split('~')[2];
            }

            // Values are in the column order of GetTableStructure.
            TblGrid.Rows.Add(new object[] { sPartyCode, sPartyName, sContName, sBillno, sAmountDue, sMailId, sbillid, sCompId });
        }
        DataView list = TblGrid.DefaultView;
        // ToTable makes a separate copy. The renames below apply to that copy, and the view bound
        // to ULC is taken from it.
        DataTable table = list.ToTable();
        DataView lisp = table.DefaultView;
        table.Columns["codeno"].ColumnName = "Code";
        table.Columns["name"].ColumnName = "Name";
        table.Columns["namecont"].ColumnName = "Contact person";
        table.Columns["bill_no"].ColumnName = "Bill No";
        table.Columns["FeesDue"].ColumnName = "Fees due";
        table.Columns["cMail"].ColumnName = "Mail";
        table.Columns["bill_id"].ColumnName = "billid";
        table.Columns["company_id"].ColumnName = "company_id";
        // Adds an empty column named "." after company_id.
        table.Columns.Add(new DataColumn(".", typeof(string)));
        ULC.DataSource = lisp;
        ULC.HideColumns = "7~8";
        ULC.ShowHeader = false;
        ULC.DataBind();

        // Returns the capped count, never more than gmaxclient.
        return noofrec;
    }
}
