/*
 * Handles the requests a detail grid sends when a row is inserted, edited or deleted, with all
 * input in the query string. The reply is a tilde-separated string of an id, a success flag and a
 * message. Insert only answers success. UPDATE saves the row through usp_Rvat_CST03Detail, using
 * query type 2 to add a new row and type 3 to change an existing one. DELETE removes the row with
 * query type 4.
 */
using System;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data;
public partial class ITForms_CST_03_Detail_save : System.Web.UI.Page
{
    dataConnSQL dcn;
    string AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        // No caching, so each grid call reaches the server.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        NameValueCollection QueryColl = new NameValueCollection();
        NameValueCollection Col = Request.QueryString;
        for (int i = 0; i < Col.Count; i++)
        {
            QueryColl.Add(Col.AllKeys[i], Col[i]);
        }
        // Adds the edited cell's text under its column name. If that name is already a query key,
        // NameValueCollection joins both values with a comma.
        QueryColl.Add(Col["ColId"], Col["CellText"]);

        string ActionType = Convert.ToString(QueryColl["ActionType"]);
        string RowId = Convert.ToString(QueryColl["RowId"]);
        int ColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // Turns the grid's zero-based index into a one-based one, so "4" becomes "5" and a missing
        // index becomes "1".
        string RowIndex = Convert.ToString(Convert.ToInt32(QueryColl["RowIndex"]) + 1).Trim();

        string Date_receipt = "";
        string Authority = "";
        string BookNo = "";
        string SerialNo = "";
        string Date_Issue = "";
        string BookNo1 = "";
        string SerialNo1 = "";
        string Name_Seller = "";
        string Add_Seller = "";
        string No_Order = "";
        string Date_Order = "";
        string Description_Goods = "";
        string Value_Goods = "";
        string ChallanNo = "";
        string No_railway_receipt = "";
        string Date_railway_receipt = "";
        string Surrendered = "";
        string Remarks = "";

        string result = "";

        switch (ActionType)
        {
            case "Insert":

                // A new row is not stored yet; the reply has an empty id and true, so the client
                // adds a blank row until it is first edited.
                result = "" + "~" + "true" + "~" + "" + "~";

                Response.Write(result);
                break;

            case "UPDATE":

                Date_receipt = Convert.ToString(QueryColl["Date_receipt"]).Trim();
                Authority = Convert.ToString(QueryColl["Authority"]).Trim();
                BookNo = Convert.ToString(QueryColl["BookNo"]).Trim();
                SerialNo = Convert.ToString(QueryColl["SerialNo"]).Trim();
                Date_Issue = Convert.ToString(QueryColl["Date_Issue"]).Trim();
                BookNo1 = Convert.ToString(QueryColl["BookNo1"]).Trim();
                SerialNo1 = Convert.ToString(QueryColl["SerialNo1"]).Trim();
                Name_Seller = Convert.ToString(QueryColl["Name_Seller"]).Trim();
                Add_Seller = Convert.ToString(QueryColl["Add_Seller"]).Trim();
                No_Order = Convert.ToString(QueryColl["No_Order"]).Trim();
                Date_Order = Convert.ToString(QueryColl["Date_Order"]).Trim();
                Description_Goods = Convert.ToString(QueryColl["Description_Goods"]).Trim();
                Value_Goods = Convert.ToString(QueryColl["Value_Goods"]).Trim();
                ChallanNo = Convert.ToString(QueryColl["ChallanNo"]).Trim();
                No_railway_receipt = Convert.ToString(QueryColl["No_railway_receipt"]).Trim();
                Date_railway_receipt = Convert.ToString(QueryColl["Date_railway_receipt"]).Trim();
                Surrendered = Convert.ToString(QueryColl["Surrendered"]).Trim();
                Remarks = Convert.ToString(QueryColl["Remarks"]).Trim();

                // The client id and the user id come from session, and a missing key throws here.
                string CodeNo = Session["ClientId"].ToString();

                string UserId = Session["useId"].ToString();

                int MasterId = Convert.ToInt32(Session["MasterId"]);


                // A missing EditSrNo converts to 0, which triggers the lookup below.
                int SRNO = Convert.ToInt32(Session["EditSrNo"]); 
                string GridName = "Grid_CST-03";
                
                DataSet dst;
                // Query type 11 runs on every update. Its rows are used only when no serial number
                // is in session, and then the last row's SrNo is taken.
                dst = dcn.FillDataset("usp_rvt_CST03", "@QryType~@ClientId~@UserId", new object[]{ 11, CodeNo, UserId });

                if (SRNO == 0)
                {
                    for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
                        SRNO = Convert.ToInt32(dst.Tables[0].Rows[i]["SrNo"]);
                }
                // Empty dates are sent as null instead of empty text.
                if (Date_receipt == "") Date_receipt = null;
                if (Date_Issue == "") Date_Issue = null;
                if (Date_Order == "") Date_Order = null;
                if(Date_railway_receipt == "")Date_railway_receipt = null;

                // An empty RowId means the row has no database id yet, so it is inserted; any
                // other RowId updates that row.
                if (RowId == "")
                {
                    result = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_CST03Detail", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Date_receipt~@Authority~@BookNo~@SerialNo~@Date_Issue~@BookNo1~@SerialNo1~@Name_Seller~@Add_Seller~@No_Order~@Date_Order~@Description_Goods~@Value_Goods~@ChallanNo~@No_railway_receipt~@Date_railway_receipt~@Surrendered~@Remarks", new object[] { 2, CodeNo, UserId, SRNO, MasterId, GridName, RowIndex, Date_receipt, Authority, BookNo, SerialNo, Date_Issue, BookNo1, SerialNo1, Name_Seller, Add_Seller, No_Order, Date_Order, Description_Goods, Value_Goods, ChallanNo, No_railway_receipt, Date_railway_receipt, Surrendered, Remarks }));
                    string Node = dcn.LastError;
                    if (result != "")
                    {
                        // The scalar returned by the insert goes first in the reply, so the client
                        // can use it as the row's id in later calls.
                        Response.Write(result + "~true~~");
                    }
                    else
                    {
                        Response.Write(result + "~false~'Some Error Occured'~");
                    }
                }
                else
                {
                    // Query type 3 sends the same fields as the insert plus @RowId, and no reply
                    // is written.
                    dcn.ExecNonQry("usp_Rvat_CST03Detail", "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowId~@RowIndex~@Date_receipt~@Authority~@BookNo~@SerialNo~@Date_Issue~@BookNo1~@SerialNo1~@Name_Seller~@Add_Seller~@No_Order~@Date_Order~@Description_Goods~@Value_Goods~@ChallanNo~@No_railway_receipt~@Date_railway_receipt~@Surrendered~@Remarks", new object[] { 3, CodeNo, UserId, SRNO, MasterId, GridName, RowId, RowIndex, Date_receipt, Authority, BookNo, SerialNo, Date_Issue, BookNo1, SerialNo1, Name_Seller, Add_Seller, No_Order, Date_Order, Description_Goods, Value_Goods, ChallanNo, No_railway_receipt, Date_railway_receipt, Surrendered, Remarks });
                }
                break;

            case "DELETE":

                // Deletes by client id, row id and row index, and no reply is written.
                result = Convert.ToString(dcn.ExecNonQry("usp_Rvat_CST03Detail", "@QryType~@ClientId~@RowId~@RowIndex", new object[] { 4, Session["ClientId"].ToString(), RowId, RowIndex }));
                break;
        }
    }

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected global::System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
}
