/*
 * Handles a grid's save or delete request passed in the query string. It runs one of two allowed
 * stored procedures and writes a tilde-separated reply of row id, success flag and error text.
 * Page_Load creates the database wrapper, then SaveGrid reads party, user, year and serial number
 * from session and turns the named fields and their type codes into typed parameters. It adds any
 * extra fields through getExtra_Fields and chooses the query type. The wrapper field is cleared in
 * a finally block whatever the outcome, and any exception gives the reply "~false~~".
 */
using System;
using System.Data;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using System.Data.Common;
public partial class ITForms_UPVAT_SaveGrid : System.Web.UI.Page
{
    /// <summary>
    /// Set per request by CreateDbConnection and cleared by DisposeConnection; SaveGrid and
    /// getExtra_Fields build and run the command through its entDb and read its LastError
    /// afterwards.
    /// </summary>
    dataConnSQL dataConnSql;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Marks the response as cacheable only at the server, not by browsers or proxies.
        Response.Cache.SetCacheability(System.Web.HttpCacheability.Server);
        CreateDbConnection();
        SaveGrid();
    }

    private void CreateDbConnection()
    {
        // Convert.ToInt32 on a missing session value gives 0 here rather than throwing.
        dataConnSql = new dataConnSQL(Convert.ToInt32(62), Convert.ToInt32(Session["ITAssYear"]));
    }
    private void SaveGrid()
    {
        try
        {
            // Stays 1 when the session's EditSrNo is an empty string; a missing EditSrNo throws
            // instead and ends in the "~false~~" reply.
            int theSrNo = 1;
            Int32 theAssYear = 0;
            Int32 theUserId = Convert.ToInt32(Session["ITUserId"].ToString());
            string thePartyCode = Convert.ToString(Session["ItPartyCode"]);
            // A missing ProcName makes ToString throw, which the catch turns into "~false~~".
            string theSPName = Request.QueryString["ProcName"].ToString();
            // only the procedures the grids that save here name (Form VII's annexure C parts, C.S.T.-A's commodities)
            if (theSPName != "usp_upvat_FormVII_Annexure_C1ToC8" && theSPName != "usp_upvat_FormCST_BankAndCommodity")
            {
                // Reply layout is id~flag~error~, so this is an empty id, a false flag and no
                // error text.
                Response.Write("~false~~");
                return;
            }

            theAssYear = Convert.ToInt32(Session["ITAssYear"]);
            if (Session["EditSrNo"].ToString().Length > 0)
                theSrNo = Convert.ToInt32(Session["EditSrNo"].ToString());

            string tFields = "";
            string tDBTypes = "";
            if (Request.QueryString["Fields"] != null)
                tFields = Request.QueryString["Fields"].ToString();
            if (Request.QueryString["DbType"] != null)
                tDBTypes = Request.QueryString["DbType"].ToString();

            // Splitting an empty string gives one empty element, so the length check below always
            // passes; that empty name with an empty type code matches no case and adds nothing.
            // Example: Fields "Amt~Qty" with DbType "DEC~INT" yields @Amt as decimal and @Qty as
            // integer.
            string[] theFields = tFields.Split('~');
            string[] theFieldDataType = tDBTypes.Split('~');

            string tExtraFields = "";
            string tExtraDBTypes = "";
            string tExtraValues = "";
            if (Request.QueryString["ExtraFields"] != null)
                tExtraFields = Request.QueryString["ExtraFields"].ToString();
            if (Request.QueryString["ExtraFieldType"] != null)
                tExtraDBTypes = Request.QueryString["ExtraFieldType"].ToString();
            if (Request.QueryString["ExtraFieldValue"] != null)
                tExtraValues = Request.QueryString["ExtraFieldValue"].ToString();

            string[] theExtraFields = tExtraFields.Split('~');
            string[] theExtraFieldType = tExtraDBTypes.Split('~');
            string[] theExtraValues = tExtraValues.Split('~');

            // Request.QueryString is read-only, so a copy is needed before the edited cell can be
            // added under its column id. Add appends rather than replaces, so if the query string
            // also has a key equal to ColId, the indexer returns both values joined by a comma.
            NameValueCollection ServerValue = new NameValueCollection(Request.QueryString);

            DbCommand dbCmd = dataConnSql.entDb.GetStoredProcCommand(theSPName);

            if (ServerValue["ActionType"] == "UPDATE")
            {
                // For a checkbox column its CheckBox value is stored in place of cellText.
                if (ServerValue["CheckBox"] == null)
                    ServerValue.Add(ServerValue["ColId"].ToString(), ServerValue["cellText"].ToString());
                else
                    ServerValue.Add(ServerValue["ColId"].ToString(), ServerValue["CheckBox"].ToString());

                dataConnSql.entDb.AddInParameter(dbCmd, "@PartyCode", DbType.String, thePartyCode);
                dataConnSql.entDb.AddInParameter(dbCmd, "@UserId", DbType.Int32, theUserId);
                dataConnSql.entDb.AddInParameter(dbCmd, "@SrNo", DbType.Int32, theSrNo);
                dataConnSql.entDb.AddInParameter(dbCmd, "@AssYear", DbType.Int32, theAssYear);

                dataConnSql.entDb.AddInParameter(dbCmd, "@GridRowIndex", DbType.Int32, Convert.ToInt32(ServerValue["RowIndex"].ToString()));

                if (theFields.Length > 0)
                {
                    // Field and type counts must match, or no field parameters are added at all.
                    if (theFields.Length == theFieldDataType.Length)
                    {
                        for (int i = 0; i < theFields.Length; i++)
                        {
                            switch (theFieldDataType[i])
                            {
                                case "DEC":
                                    // Only "", a single space or a missing value become 0; any
                                    // other text that does not parse, such as two spaces, throws
                                    // and ends in "~false~~".
                                    if (ServerValue[theFields[i]] == "" || ServerValue[theFields[i]] == " " || ServerValue[theFields[i]] == null)
                                        dataConnSql.entDb.AddInParameter(dbCmd, "@" + theFields[i], DbType.Decimal, new decimal(0));
                                    else
                                        dataConnSql.entDb.AddInParameter(dbCmd, "@" + theFields[i], DbType.Decimal, Convert.ToDecimal(ServerValue[theFields[i]].ToString()));
                                    break;
                                case "STR":
                                    // A missing string value is sent as an empty string, not as
                                    // null.
                                    dataConnSql.entDb.AddInParameter(dbCmd, "@" + theFields[i], DbType.String, ServerValue[theFields[i]] ?? "");
                                    break;
                                case "INT":
                                    if (ServerValue[theFields[i]] == "" || ServerValue[theFields[i]] == " " || ServerValue[theFields[i]] == null)
                                        dataConnSql.entDb.AddInParameter(dbCmd, "@" + theFields[i], DbType.Int32, 0);
                                    else
                                        dataConnSql.entDb.AddInParameter(dbCmd, "@" + theFields[i], DbType.Int32, Convert.ToInt32(ServerValue[theFields[i]].ToString()));
                                    break;
                                case "BOOL":
                                    // Convert.ToBoolean accepts only "true" or "false" in any
                                    // case, so a value like "1" throws.
                                    if (ServerValue[theFields[i]] == "" || ServerValue[theFields[i]] == " " || ServerValue[theFields[i]] == null)
                                        dataConnSql.entDb.AddInParameter(dbCmd, "@" + theFields[i], DbType.Boolean, false);
                                    else
                                        dataConnSql.entDb.AddInParameter(dbCmd, "@" + theFields[i], DbType.Boolean, Convert.ToBoolean(ServerValue[theFields[i]].ToString()));
                                    break;
                                case "DATE":
                                    // A blank date adds no parameter at all, unlike the other
                                    // types, which send zero or false.
                                    if (ServerValue[theFields[i]] == "" || ServerValue[theFields[i]] == " " || ServerValue[theFields[i]] == null)
                                    { }
                                    else
                                        dataConnSql.entDb.AddInParameter(dbCmd, "@" + theFields[i], DbType.DateTime, Convert.ToDateTime(ServerValue[theFields[i]].ToString()));
                                    break;
                            }
                        }
                    }
                }
                getExtra_Fields(theExtraFields, theExtraFieldType, theExtraValues, dbCmd);

                // An empty RowId sends QryType 2 without @Id; a filled one sends QryType 3 with
                // that id, which must parse as an integer.
                if (ServerValue["RowId"].ToString().Trim() == "")
                    dataConnSql.entDb.AddInParameter(dbCmd, "@QryType", DbType.Int32, 2);
                else
                {
                    dataConnSql.entDb.AddInParameter(dbCmd, "@QryType", DbType.Int32, 3);
                    dataConnSql.entDb.AddInParameter(dbCmd, "@Id", DbType.Int32, Convert.ToInt32(ServerValue["RowId"].ToString()));
                }

                // Convert.ToString turns a null or DBNull result into "", so nothing is written
                // when the procedure returns no value.
                string rId = Convert.ToString(dataConnSql.entDb.ExecuteScalar(dbCmd));

                if (rId != "")
                {
                    // Example replies: "15~true~~" on success, or "15~false~<error>~" when the
                    // wrapper recorded an error.
                    if (string.IsNullOrEmpty(dataConnSql.LastError))
                        Response.Write(rId + "~true~~");
                    else
                        Response.Write(rId + "~false~" + dataConnSql.LastError + "~");
                }

            }
            else if (ServerValue["ActionType"] == "DELETE")
            {
                // Delete sends QryType 4 with the row id, party code and extras only; no user,
                // year, serial number or grid fields are added.
                dataConnSql.entDb.AddInParameter(dbCmd, "@qryType", DbType.Int32, 4);
                dataConnSql.entDb.AddInParameter(dbCmd, "@id", DbType.Int32, Convert.ToInt32(ServerValue["RowId"].ToString()));
                dataConnSql.entDb.AddInParameter(dbCmd, "@PartyCode", DbType.String, thePartyCode);

                getExtra_Fields(theExtraFields, theExtraFieldType, theExtraValues, dbCmd);

                // A successful delete writes nothing; a reply is written only when LastError is
                // set.
                dataConnSql.entDb.ExecuteNonQuery(dbCmd);

                if (!string.IsNullOrEmpty(dataConnSql.LastError))
                    Response.Write(ServerValue["RowId"].ToString() + "~false~" + dataConnSql.LastError + "~");
            }
        }
        catch (Exception e)
        {
            // The exception text is not sent, so the client sees only a false flag with no error
            // message.
            e.ToString();
            Response.Write("~false~~");
        }
        finally
        {
            // Also runs after the early return for a procedure name that is not allowed.
            DisposeConnection();
        }
    }
    /// <summary>
    /// Adds one parameter per extra field from three parallel arrays; all three must have the same
    /// length, or nothing is added. Blank values become 0 or false as in SaveGrid, and blank dates
    /// are left out. Split never yields null elements, so only "" and " " count as blank.
    /// </summary>
    private void getExtra_Fields(string[] extraFieldNames, string[] extraDataTypes, string[] extraFieldValues, DbCommand dbCmd)
    {
        if (extraFieldNames.Length > 0)
        {
            if (extraFieldNames.Length == extraDataTypes.Length)
            {
                if (extraFieldNames.Length == extraFieldValues.Length)
                {
                    for (int i = 0; i < extraFieldNames.Length; i++)
                    {
                        switch (extraDataTypes[i])
                        {
                            case "DEC":
                                if (extraFieldValues[i] == "" || extraFieldValues[i] == " ")
                                    dataConnSql.entDb.AddInParameter(dbCmd, "@" + extraFieldNames[i], DbType.Decimal, new decimal(0));
                                else
                                    dataConnSql.entDb.AddInParameter(dbCmd, "@" + extraFieldNames[i], DbType.Decimal, Convert.ToDecimal(extraFieldValues[i].ToString()));
                                break;
                            case "STR":
                                // The string value is passed as is, with no trimming.
                                dataConnSql.entDb.AddInParameter(dbCmd, "@" + extraFieldNames[i], DbType.String, extraFieldValues[i].ToString());
                                break;
                            case "INT":
                                if (extraFieldValues[i] == "" || extraFieldValues[i] == " ")
                                    dataConnSql.entDb.AddInParameter(dbCmd, "@" + extraFieldNames[i], DbType.Int32, 0);
                                else
                                    dataConnSql.entDb.AddInParameter(dbCmd, "@" + extraFieldNames[i], DbType.Int32, Convert.ToInt32(extraFieldValues[i].ToString()));
                                break;
                            case "BOOL":
                                if (extraFieldValues[i] == "" || extraFieldValues[i] == " ")
                                    dataConnSql.entDb.AddInParameter(dbCmd, "@" + extraFieldNames[i], DbType.Boolean, false);
                                else
                                    dataConnSql.entDb.AddInParameter(dbCmd, "@" + extraFieldNames[i], DbType.Boolean, Convert.ToBoolean(extraFieldValues[i].ToString()));
                                break;
                            case "DATE":
                                if (extraFieldValues[i] == "" || extraFieldValues[i] == " ")
                                { }
                                else
                                    dataConnSql.entDb.AddInParameter(dbCmd, "@" + extraFieldNames[i], DbType.DateTime, Convert.ToDateTime(extraFieldValues[i].ToString()));
                                break;
                            // An unknown type code, including the empty code when ExtraFieldType
                            // is absent, adds no parameter.
                            default:
                                break;
                        }
                    }
                }
            }
        }
    }
    private void DisposeConnection()
    {
        // Only clears the reference so the wrapper is not used again in this request.
        dataConnSql = null;
    }
}
