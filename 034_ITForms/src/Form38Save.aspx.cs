/*
 * Saves or deletes one Form 38 seller row for the party and assessment year held in session, and
 * answers the grid request with a single number. It first looks up the form's SrNo with the
 * usp_upvat_Form38 SELECT1 query. For ActionType UPDATE it gathers twelve seller fields from the
 * query string and sends them to usp_upvat_Form38_Seller with QryType Update. Any other ActionType
 * sends QryType Delete for the row. The scalar the procedure returns is written as the response
 * body.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data.Common;

public partial class Form38Save : System.Web.UI.Page
{
    #region Variables
    string UserID = "";
    string CodeNo = "";
    string RowId = "";
    string PartyCode = "";
    int SrNo = 0;
    int AssYear = 0;
	
	/// <summary>
	/// Holds the scalar returned by the Update call. Only this value or recDeleted is written,
	/// depending on the action.
	/// </summary>
	int recUpdatedInserted = 0;
    int recDeleted = 0;
    int ToDo = 0;
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        CodeNo = Session["ItPartyCode"].ToString();
        PartyCode = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

        string Name_Seller = "";
        string Address_Seller = "";
        string City = "";
        string State = "";
        string PinNo = "";

        string Des_goods = "";
        string Quantity = "";
        string Weight_Measure = "";
        string Value_Rs = "";

        string TIN_No = "";
        string Bill_No = "";
        string Bill_Date = "";


        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // A writable copy is needed because Request.QueryString is read-only, and the UPDATE
        // branch adds an entry to it.
        NameValueCollection newcoll = new NameValueCollection();

        NameValueCollection coll = Request.QueryString;

        for (int l = 0; l < coll.Count; l++)
            newcoll.Add(coll.AllKeys[l], coll[l]);

        // Adds the edited cell's text under the name of its column, so the field lookups below can
        // read the changed column by its own name alongside the other fields the request carries.
        if (Request.QueryString["ActionType"] == "UPDATE")
            newcoll.Add(newcoll["ColId"], newcoll["CellText"]);
        ToDo = Convert.ToInt32(Request.QueryString["ToDo"]);

        string Atyp = Convert.ToString(Request.QueryString["ActionType"]);

        dataConnSQL dataConn = new dataConnSQL(62, AssYear);
        // SrNo comes from the first row of the SELECT1 result. With no rows it stays 0, and the
        // update is then sent with SrNo 0.
        DataSet dSetTmp = dataConn.FillDataset("usp_upvat_Form38", "@QryType~@CodeNo~@AssYear", "SELECT1", CodeNo, AssYear );
        if (dSetTmp.Tables[0].Rows.Count > 0)
            SrNo = Convert.ToInt16(dSetTmp.Tables[0].Rows[0]["SrNo"]);

        UserID = Session["ITUserId"].ToString();
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

        RowId = Request.QueryString["RowID"].ToString();

        Database d1 = new Function().GetDatabaseConnection(62, AssYear);
        System.Data.Common.DbCommand cmd = null;

        // Anything other than exactly UPDATE, including a missing ActionType, falls to the delete
        // branch.
        if (Atyp == "UPDATE")
        {
            Name_Seller = Convert.ToString(newcoll ["Name_Seller"]).Trim();
            Address_Seller = Convert.ToString(newcoll["Address_Seller"]).Trim();
            City = Convert.ToString(newcoll["City"]).Trim();
            State = Convert.ToString(newcoll["State"]).Trim();
            PinNo = Convert.ToString(newcoll["PinNo"]).Trim();

            TIN_No = Convert.ToString(newcoll["TIN_No"]).Trim();
            Bill_No = Convert.ToString(newcoll["Bill_No"]).Trim();
            Bill_Date = Convert.ToString(newcoll["Bill_Date"]).Trim();

            Des_goods = Convert.ToString (newcoll["Des_goods"]).Trim ();
            Quantity = Convert.ToString (newcoll["Quantity"]).Trim();
            Weight_Measure = Convert.ToString(newcoll["Weight_Measure"]).Trim();
            Value_Rs = Convert.ToString(newcoll["Value_Rs"]).Trim();



            // Each blank field becomes null, so the procedure receives a null parameter in place
            // of an empty string. For example, a blank Bill_Date reaches @Bill_Date as null.
            if (Name_Seller == "")
                Name_Seller = null;
            if (Address_Seller == "")
                Address_Seller = null;
            if (City == "")
                City = null;
            if (State == "")
                State = null;
            if (PinNo == "")
                PinNo = null;
            if (TIN_No == "")
                TIN_No = null;
            if (Bill_No == "")
                Bill_No = null;
            if (Bill_Date == "")
                Bill_Date = null;
            if (Des_goods == "")
                Des_goods = null;
            if (Quantity == "")
                Quantity = null;
            if (Weight_Measure == "")
                Weight_Measure = null;
            if (Value_Rs == "")
                Value_Rs = null;

            cmd = d1.GetStoredProcCommand("usp_upvat_Form38_Seller");
            d1.AddInParameter(cmd, "@QryType", DbType.String, ("Update"));
            d1.AddInParameter(cmd, "@PartyCode", DbType.String, (CodeNo));
            d1.AddInParameter(cmd, "@UserID", DbType.String, (UserID));
            d1.AddInParameter(cmd, "@CodeNo", DbType.String, (CodeNo));
            d1.AddInParameter(cmd, "@AssYear", DbType.Int32, (AssYear));
            d1.AddInParameter(cmd, "@SrNo", DbType.Int32, (SrNo));
            d1.AddInParameter(cmd, "@RowID", DbType.String, (RowId));

            d1.AddInParameter(cmd, "@Name_Seller", DbType.String, (Name_Seller));
            d1.AddInParameter(cmd, "@Address_Seller", DbType.String, (Address_Seller));
            d1.AddInParameter(cmd, "@City", DbType.String, (City));
            d1.AddInParameter(cmd, "@State", DbType.String, (State));
            d1.AddInParameter(cmd, "@PinNo", DbType.String, (PinNo));
            d1.AddInParameter(cmd, "@TIN_No", DbType.String, (TIN_No));
            d1.AddInParameter(cmd, "@Bill_No", DbType.String, (Bill_No));
            d1.AddInParameter(cmd, "@Bill_Date", DbType.String, (Bill_Date));
            d1.AddInParameter(cmd, "@Des_goods", DbType.String, (Des_goods));
            d1.AddInParameter(cmd, "@Quantity", DbType.String, (Quantity));
            d1.AddInParameter(cmd, "@Weight_Measure", DbType.String, (Weight_Measure));
            d1.AddInParameter(cmd, "@Value_Rs", DbType.String, (Value_Rs));

            // ExecuteScalar returns the first column of the first row the procedure selects. When
            // no row comes back it gives null, which Convert.ToInt32 turns into a reply of 0.
            recUpdatedInserted = Convert.ToInt32(d1.ExecuteScalar(cmd));            
        }
        else
        {
            // The delete passes only the party code, year and RowID that pick the row; SrNo and
            // UserID are not sent.
            cmd = d1.GetStoredProcCommand("usp_upvat_Form38_Seller");
            d1.AddInParameter(cmd ,"@CodeNo", DbType.String , (CodeNo));
            d1.AddInParameter(cmd ,"@AssYear", DbType.Int32 , (AssYear) ); 
            d1.AddInParameter(cmd ,"@RowID", DbType.String , (RowId) );
            d1.AddInParameter(cmd, "@QryType", DbType.String, ("Delete"));
            recDeleted = Convert.ToInt32(d1.ExecuteScalar(cmd));
        }
        // The body is just the integer with no status text, so the caller must read the count
        // itself.
        Response.Write (Atyp == "UPDATE" ? recUpdatedInserted : recDeleted);
    }
}
