/*
 * Saves edits from a Form 35 detail grid, one cell per request. The query-string pairs are copied
 * into one collection, and the edited cell's text is added under its column id, so every field can
 * be read by name. ActionType then picks the branch. "UPDATE" resolves the serial number from
 * session or from usp_rvt_35, then calls usp_Rvat_form35_Detail with query type 2 (no RowId) or 3
 * (existing RowId). "DELETE" calls it with query type 4. Replies are tilde-separated: value,
 * success flag, message.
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

public partial class ITForms_Form35_save : System.Web.UI.Page
{
    dataConnSQL dcn = null;
    protected void Page_Load(object sender, EventArgs e)
    {

        // Only the first four characters of the session assessment year are kept, and they are
        // parsed to the integer year given to each dataConnSQL; a shorter session value throws
        // here.
        string assYear = Session["ITAssYear"].ToString().Substring(0, 4);
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        NameValueCollection nc = new NameValueCollection();
        NameValueCollection queryCollection = Request.QueryString;
        for (int i = 0; i < queryCollection.Count; i++)
        {
            nc.Add(queryCollection.AllKeys[i], queryCollection[i]);
        }
        // NameValueCollection.Add appends, so if ColId matches a key already present, reading that
        // key returns both values joined by a comma.
        nc.Add(queryCollection["ColId"], queryCollection["CellText"]);

        string ActionType = Convert.ToString(nc["ActionType"]);
        string RecordId = Convert.ToString(nc["RowId"]);
        short ColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The client sends a zero-based row index and it is sent on one-based: 0 becomes "1". A
        // missing RowIndex converts to 0 and so also becomes "1".
        string RowIndex = Convert.ToString(Convert.ToInt32(nc["RowIndex"]) + 1).Trim();
        string rowcount = "";
        string ChNo = "";
        string ChDate = "";
        string Name_Commo = "";
        string Quenty_Weight = "";
        string Value_goods = "";

        switch (ActionType)
        {
            #region Initialise

            case "Insert":
                // rowcount is still empty here, so the reply is "~true~~", which means success
                // with no value.
                Response.Write(rowcount + "~true~~");
                break;
            #endregion

            #region Update
            case "UPDATE":
                {

                    ChNo = Convert.ToString(nc["ChNo"]).Trim();
                    ChDate = Convert.ToString(nc["ChDate"]).Trim();
                    Name_Commo = Convert.ToString(nc["Name_Commo"]).Trim();
                    Quenty_Weight = Convert.ToString(nc["Quenty_Weight"]).Trim();
                    Value_goods = Convert.ToString(nc["Value_goods"]).Trim();
                    string ClientId = Session["ClientId"].ToString();
                    int MasterId = Convert.ToInt32(Session["MasterId"]);
                    string UserId = Session["useId"].ToString();
                    int SrNo = Convert.ToInt32(Session["EditSrNo"]);
                    string gridname = "Grid35_Detail";
                    dcn = new dataConnSQL(61, Convert.ToInt32(assYear));
                    // Query type 11 runs on every update, but its first row's SrNo is used only
                    // when the session edit serial is missing or 0.
                    DataSet ds = dcn.FillDataset("usp_rvt_35", "@QryType~@ClientId~@UserId", new object[] { 11, ClientId, UserId });
                    if (SrNo == 0)
                        SrNo = Convert.ToInt32(ds.Tables[0].Rows[0]["SrNo"]);


                    // Empty date and quantity are sent as null instead of an empty string.
                    if (ChDate == "") ChDate=null;
                    if (Quenty_Weight == "") Quenty_Weight=null;

                    // An empty RowId takes query type 2 through ExecSclrQry and echoes its scalar
                    // result to the grid as the row value; a non-empty RowId falls through to
                    // query type 3.
                    if (RecordId == "")
                    {
                        dcn = new dataConnSQL(61, Convert.ToInt32(assYear));
                        rowcount = Convert.ToString(dcn.ExecSclrQry("usp_Rvat_form35_Detail",
                            "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@ChNo~@ChDate~@Name_Commo~@Quenty_Weight~@Value_goods",
                            new object[] { 2, ClientId, UserId, SrNo, MasterId, gridname, RowIndex, ChNo, ChDate,Name_Commo,
                                Quenty_Weight,Value_goods
                            }));
                        // A null or DBNull scalar converts to "", which is reported as a failure
                        // with a quoted message.
                        if (rowcount != "")
                        {
                            Response.Write(rowcount + "~true~~");
                        }
                        else
                        {
                            Response.Write(rowcount + "~false~'Some Error Occured'~");
                        }
                        // Leaving the switch here skips the query type 3 call below.
                        break;
                    }

                    // This reuses the connection opened at the top of the branch and writes no
                    // reply, so the client gets an empty body.
                    dcn.ExecNonQry("usp_Rvat_form35_Detail",
                        "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowId~@ChNo~@ChDate~@Name_Commo~@Quenty_Weight~@Value_goods",
                       new object[] { 3, ClientId, UserId, SrNo, MasterId, gridname, RecordId, ChNo, ChDate, Name_Commo,
                                Quenty_Weight,Value_goods
                        });
                }
                break;

            #endregion

            #region Delete
            case "DELETE":
                {
                    // A delete sends only ClientId, RowIndex and RowId with query type 4 and
                    // writes no reply.
                    dcn = new dataConnSQL(61, Convert.ToInt32(assYear));
                    string ClientId = Session["ClientId"].ToString();
                    dcn.ExecNonQry("usp_Rvat_form35_Detail",
                        "@QryType~@ClientId~@RowIndex~@RowId",
                        new object[] { 4, ClientId, RowIndex, RecordId });

                }
                break;
            #endregion
            default:
                break;
        }

    }

}
