/*
 * Receives grid edits for the WT-1 contracts grid as query-string requests and answers with '~'
 * separated text. The query string is copied into a writable collection, and the edited cell is
 * added under its column id so it reads like every other field. ActionType picks the branch:
 * Insert only acknowledges, and DELETE removes a row. UPDATE adds a new row when RowId is empty,
 * and otherwise changes the existing row. Client, year, user and master id all come from session.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using CalriMex.CommFunctions;

public partial class ITForms_FormWt1_save : System.Web.UI.Page
{
    internal dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Saves arrive as GET requests, so caching is turned off to keep a repeated identical
        // request from being answered from cache.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        NameValueCollection nvc = new NameValueCollection();

        NameValueCollection nvcOriginal = Request.QueryString;
        for (int i = 0; i < nvcOriginal.Count; i++)
        {
            // Request.QueryString is read-only, so its pairs are copied into a collection that can
            // be added to.
            nvc.Add(nvcOriginal.AllKeys[i], nvcOriginal[i]);
        }
        // If ColId matches a key already in the query string, Add appends, and reading that key
        // gives both values joined by a comma.
        nvc.Add(Request.QueryString["ColId"], Request.QueryString["CellText"]);

        string ActionType = Convert.ToString(nvc["ActionType"]);
        string RowId = Convert.ToString(nvc["RowId"]);
        short ColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);

        string Name_Awarder = "", Add_Awarder = "", Desc_Contractor = "",
        Date_Contract = "", Period_Contract = "",
        Tot_value = "", Place_Execution = "", Rate = "", Exemption_fee = "";

        // The grid's zero-based index is stored one-based, so "0" becomes "1". A missing RowIndex
        // converts to 0 and also gives "1".
        string RowIndex = (Convert.ToString(Convert.ToInt32(nvc["RowIndex"]) + 1)).Trim();

        string Mes = "";
        string partyCode = Session["ClientId"].ToString();
        string Year = Session["ITAssYear"].ToString().Substring(0, 4); ;
        int MasterId = Convert.ToInt32(Session["MasterId"]);

        switch (ActionType)
        {
            case "Insert":
                Response.Write(Mes + "~" + "true" + "~" + "" + "~");
                break;
            case "UPDATE":
                // Every field must be present in the request. A missing key reads as null, and
                // Trim would then throw.
                Name_Awarder = Convert.ToString(nvc["Name_Awarder"]).Trim();
                Add_Awarder = Convert.ToString(nvc["Add_Awarder"]).Trim();
                Desc_Contractor = Convert.ToString(nvc["Desc_Contractor"]).Trim();
                Date_Contract = Convert.ToString(nvc["Date_Contract"]).Trim();
                Period_Contract = Convert.ToString(nvc["Period_Contract"]).Trim();
                Tot_value = Convert.ToString(nvc["Tot_value"]).Trim();
                Place_Execution = Convert.ToString(nvc["Place_Execution"]).Trim();
                Rate = Convert.ToString(nvc["Rate"]).Trim();
                Exemption_fee = Convert.ToString(nvc["Exemption_fee"]).Trim();

                string GridName = "Wt1_grid1";
                string UserId = Session["useId"].ToString();
                dcn = new dataConnSQL(61, Convert.ToInt32(Year));

                int SrNo = Convert.ToInt32(Session["EditSrNo"]);

                System.Data.DataSet dst;

                dst = dcn.FillDataset("usp_rvt_W1", "@QryType~@ClientId~@UserId"
                                      ,11, partyCode, UserId);

                // The session's serial number is used when set. Otherwise the first row returned
                // by query type 11 supplies it, so that query must return a row.
                if (SrNo == 0)
                    SrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["SrNo"]);


                // Blank date, total and fee values are passed as null, so the procedure gets no
                // value instead of an empty string.
                if (Date_Contract == "") { Date_Contract = null; };

                if (Tot_value == "") { Tot_value = null; };

                if (Exemption_fee == "") { Exemption_fee = null; };

                if (RowId == "")
                {
                    // The value returned by the insert is the reply message. Any non-empty result
                    // is answered as "message~true~~", and an empty one as a failure with an error
                    // text.
                    Mes = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_formWt1_Grid1"
                            , "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Name_Awarder~@Add_Awarder" +
                            "~@Desc_Contractor~@Date_Contract~@Period_Contract~@Tot_value~@Place_Execution~@Rate~@Exemption_fee",
                            2, partyCode, UserId, SrNo, MasterId, GridName, RowIndex, Name_Awarder, Add_Awarder, Desc_Contractor,
                            Date_Contract, Period_Contract, Tot_value, Place_Execution, Rate, Exemption_fee));
                            string lasterr = dcn.LastError;

                    if (Mes != "")
                        Response.Write(Mes + "~" + "true" + "~" + "" + "~");
                    else
                        Response.Write(Mes + "~" + "false" + "~" + "'Some Error Occured'" + "~");
                }
                else
                    dcn.ExecNonQry("usp_Rvat_formWt1_Grid1"
                            , "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowId~@RowIndex~@Name_Awarder~@Add_Awarder" +
                            "~@Desc_Contractor~@Date_Contract~@Period_Contract~@Tot_value~@Place_Execution~@Rate~@Exemption_fee",
                            3, partyCode, UserId, SrNo, MasterId, GridName, RowId, RowIndex, Name_Awarder, Add_Awarder, Desc_Contractor,
                            Date_Contract, Period_Contract, Tot_value, Place_Execution, Rate, Exemption_fee);
                break;
            case "DELETE":
                dcn = new dataConnSQL(61, Convert.ToInt32(Year));
                // Deletion is keyed by client, master id, RowId and the one-based row index.
                Mes = Convert.ToString(dcn.ExecNonQry("usp_Rvat_formWt1_Grid1",
                    "@QryType~@ClientId~@MasterId~@RowId~@RowIndex", 4, partyCode, MasterId, RowId, RowIndex));
                break;
        }
    }
};
