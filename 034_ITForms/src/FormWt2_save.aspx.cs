/*
 * Saves cell edits from the first grid of form WT-02, whose rows describe contracts: awarder,
 * description, date, period, value, place, rate and exemption fee. Query-string pairs and the
 * edited cell's text under its column id are merged, and ActionType picks the branch. "UPDATE"
 * resolves the serial number through usp_rvt_W2. It then calls usp_Rvat_formWt2_Grid1 with query
 * type 2 and echoes its scalar when RowId is empty, or type 3 otherwise. "DELETE" calls type 4
 * with no reply.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using CalriMex.CommFunctions;




public partial class ITForms_FormWt2_save : System.Web.UI.Page
{
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        NameValueCollection nc = new NameValueCollection();
        NameValueCollection queryCollection = Request.QueryString;
        for (int i = 0; i < queryCollection.Count; i++)
        {
            nc.Add(queryCollection.AllKeys[i], queryCollection[i]);
        }
        // The edited cell is added under its column id, so the UPDATE branch reads it by the same
        // key names as the other fields.
        nc.Add(queryCollection["ColId"], queryCollection["CellText"]);

        string ActionType = Convert.ToString(nc["ActionType"]);
        string RecordId = Convert.ToString(nc["RowId"]);
        short ColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        string NAme_Award = "";
        string Add_Award = "";
        string Decss_contrac = "";
        string Date_contract = "";
        string Period_contract = "";
        string Tot_value = "";
        string Place_Exec = "";
        string Rate = "";
        string Exm_Fee = "";
        // A zero-based client index is sent one-based, so 0 or a missing value gives "1".
        string RowIndex = Convert.ToString(Convert.ToInt32(nc["RowIndex"]) + 1).Trim();
        string rowcount = "";

        string ClientId = Session["ClientId"].ToString();
        // Only the first four characters of the session year are parsed to the year passed to
        // dataConnSQL.
        string assYear = Session["ITAssYear"].ToString().Substring(0, 4);
        int MasterId = Convert.ToInt32(Session["MasterId"]);
        switch (ActionType)
        {
            #region Initialise

            case "Insert":
                Response.Write(rowcount + "~true~~");
                break;
            #endregion

            #region Update
            case "UPDATE":
                {
                    // The grid keys Name_Awarder, Add_Awarder, Desc_Contractor, Place_Execution
                    // and Exemption_fee go into differently named locals but reach the procedure
                    // under parameters of the same names as the keys.
                    NAme_Award = Convert.ToString(nc["Name_Awarder"]).Trim();
                    Add_Award = Convert.ToString(nc["Add_Awarder"]).Trim();
                    Decss_contrac = Convert.ToString(nc["Desc_Contractor"]).Trim();
                    Date_contract = Convert.ToString(nc["Date_Contract"]).Trim();
                    Period_contract = Convert.ToString(nc["Period_Contract"]).Trim();
                    Tot_value = Convert.ToString(nc["Tot_value"]).Trim();
                    Place_Exec = Convert.ToString(nc["Place_Execution"]).Trim();
                    Rate = Convert.ToString(nc["Rate"]).Trim();
                    Exm_Fee = Convert.ToString(nc["Exemption_fee"]).Trim();
                    string gridname = "Wt2_grid1";
                  
                    string UserId = Session["useId"].ToString();
                    dcn = new dataConnSQL(61, Convert.ToInt32(assYear));
                    int SrNo = Convert.ToInt32(Session["EditSrNo"]);
                    // Query type 11 runs on every update, but its SrNo is used only when the
                    // session serial is missing or 0.
                    DataSet ds = dcn.FillDataset("usp_rvt_W2", "@QryType~@ClientId~@UserId", new object[] { 11, ClientId, UserId });
                    if (SrNo == 0)
                        SrNo = Convert.ToInt32(ds.Tables[0].Rows[0]["SrNo"]);
                    // The empty date, total value and exemption fee are sent as null instead of an
                    // empty string.
                    if (Date_contract == "") Date_contract=null;
                    if (Tot_value == "") Tot_value=null;
                    if (Exm_Fee == "") Exm_Fee=null;

                    // An empty RowId calls query type 2 with 16 parameters (no RowId) and returns
                    // its scalar to the grid.
                    if (RecordId == "")
                    {
                        rowcount = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_formWt2_Grid1",
                            "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@Name_Awarder~@Add_Awarder~@Desc_Contractor~@Date_Contract~@Period_Contract~@Tot_value~@Place_Execution~@Rate~@Exemption_fee",
                            new object[] { 2, ClientId, UserId, SrNo, MasterId, gridname, RowIndex,NAme_Award,Add_Award,Decss_contrac,Date_contract,
                                Period_contract,Tot_value,Place_Exec,Rate,Exm_Fee
                            }));
                        // A null or DBNull scalar becomes "", which is reported as a failure.
                        if (rowcount != "")
                        {
                            Response.Write(rowcount + "~true~~");
                        }
                        else
                        {
                            Response.Write(rowcount + "~false~'Some Error Occured'~");
                        }
                        // Leaving the switch here skips the type 3 update.
                        break;
                    }

                    // Type 3 sends 17 parameters, RowId and RowIndex among them; names and values
                    // pair by position, and no reply is written.
                    dcn.ExecNonQry("usp_Rvat_formWt2_Grid1",
                       "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowId~@RowIndex~@Name_Awarder~@Add_Awarder~@Desc_Contractor~@Date_Contract~@Period_Contract~@Tot_value~@Place_Execution~@Rate~@Exemption_fee",
                       new object[] { 3, ClientId, UserId, SrNo, MasterId, gridname, RecordId, RowIndex, NAme_Award,
                                Add_Award,Decss_contrac,Date_contract,
                                Period_contract,Tot_value,Place_Exec,Rate,Exm_Fee
                       });
                }
                break;

            #endregion

            #region Delete
            case "DELETE":
                {
                    dcn = new dataConnSQL(61, Convert.ToInt32(assYear));
                    // The delete result is stored in rowcount but never written, so the grid gets
                    // an empty body.
                    rowcount = Convert.ToString(dcn.ExecNonQry("usp_Rvat_formWt2_Grid1",
                        "@QryType~@ClientId~@MasterId~@RowId~@RowIndex",
                        new object[] { 4, ClientId, MasterId, RecordId, RowIndex }));
                    
                }
                break;
            #endregion
            default:
                break;
        }

    }
}
