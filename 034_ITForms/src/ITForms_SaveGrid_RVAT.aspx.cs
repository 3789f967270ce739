/*
 * Handles one grid-cell save or delete request and writes a short tilde-separated reply. Page_Load
 * opens a data connection for the session's assessment year. SaveGrid then checks the procedure
 * name in the query string against two allowed names, builds that stored procedure's parameters
 * from session values and query-string field lists, and runs it. Replies read id~true~~ on
 * success, id~false~message~ when the connection reports an error, and ~false~~ on a rejected name
 * or any exception. The finally block clears the connection field after every run.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using CalriMex.CommFunctions;

public partial class ITForms_SaveGrid_RVAT : System.Web.UI.Page
{
    private dataConnSQL dataConnSql;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Server cacheability tells browsers and proxies not to cache the reply, so a grid request
        // is not answered from a client cache.
        Response.Cache.SetCacheability(HttpCacheability.Server);

        CreateDbConnection();
        SaveGrid();
    }

    private void CreateDbConnection()
    {
        // The connection depends on ITAssYear being in session; Convert.ToInt32 turns a missing
        // value into 0.
        dataConnSql = new dataConnSQL(61, Convert.ToInt32(Session["ITAssYear"]));
    }

    private void SaveGrid()
    {
        try
        {
            // The serial number defaults to 1 and is replaced by EditSrNo only when that session
            // value is non-empty; a missing EditSrNo throws and is answered with ~false~~.
            int iSrNo = 1;
            int iAssYear = 0;

            int iUserId = Convert.ToInt32(Session["ITUserId"].ToString()); ;
            string sPartyCode = Convert.ToString(Session["ItPartyCode"]);

            // A missing ProcName also throws here and ends in the generic ~false~~ reply from the
            // catch block.
            string sProcName = Request.QueryString["ProcName"].ToString();
            // only the procedures the grids that save here name (Form VAT-01's and CST-01's lists, VAT-05's CST lists)
            if (sProcName != "usp_Rvat_01_Encloser" && sProcName != "usp_Rvat_05_Encloser")
            {
                Response.Write("~false~~");
                return;
            }
            iAssYear = Convert.ToInt32(Session["ITAssYear"]);

            if (Session["EditSrNo"].ToString().Length > 0)
            {
                iSrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
            }

            string sFields = "";
            string sDbType = "";
            if (Request.QueryString["Fields"] != null)
            {
                sFields = Request.QueryString["Fields"].ToString();
            }
            if (Request.QueryString["DbType"] != null)
            {
                sDbType = Request.QueryString["DbType"].ToString();
            }
            
            // Splitting an empty string yields one empty element. With no Fields and no DbType
            // both arrays therefore have length 1, and the loop below runs once with type "",
            // matches no case and adds nothing.
            string[] arr_sFields = sFields.Split('~');
            string[] arr_sDbType = sDbType.Split('~');

            string sExtraFields = "";
            string sExtraFieldType = "";
            string sExtraFieldValue = "";
            if (Request.QueryString["ExtraFields"] != null)
                sExtraFields = Request.QueryString["ExtraFields"].ToString();
            if (Request.QueryString["ExtraFieldType"] != null)
                sExtraFieldType = Request.QueryString["ExtraFieldType"].ToString();
            if (Request.QueryString["ExtraFieldValue"] != null)
                sExtraFieldValue = Request.QueryString["ExtraFieldValue"].ToString();

            string[] arr_sExtraFields = sExtraFields.Split('~');
            string[] arr_sExtraFieldType = sExtraFieldType.Split('~');
            string[] arr_ExtraFieldValue = sExtraFieldValue.Split('~');

            // A copy is made because Request.QueryString is read-only; the copy lets the edited
            // cell's value be stored under its column name before the field loop reads it.
            NameValueCollection collection = new NameValueCollection(Request.QueryString);

            System.Data.Common.DbCommand dc = dataConnSql.entDb.GetStoredProcCommand(sProcName);

            // Only UPDATE and DELETE do anything; any other ActionType leaves the reply empty.
            if (collection["ActionType"] == "UPDATE")
            {
                // The edited column, named by ColId, takes the checkbox value when CheckBox is
                // sent and the cell text otherwise. Example: ColId=Amount and cellText=150 set
                // Amount to "150", which the DEC branch then passes as @Amount = 150.
                if (collection["CheckBox"] == null)
                {
                    collection.Set(collection["ColId"].ToString(), collection["cellText"].ToString());
                }
                else
                {
                    collection.Set(collection["ColId"].ToString(), collection["CheckBox"].ToString());
                }

                dataConnSql.entDb.AddInParameter(dc, "@PartyCode", DbType.String, sPartyCode);
                dataConnSql.entDb.AddInParameter(dc, "@UserId", DbType.Int32, iUserId);
                dataConnSql.entDb.AddInParameter(dc, "@SrNo", DbType.Int32, iSrNo);
                dataConnSql.entDb.AddInParameter(dc, "@AssYear", DbType.Int32, iAssYear);
                dataConnSql.entDb.AddInParameter(dc, "@GridRowIndex", DbType.Int32, Convert.ToInt32(collection["RowIndex"].ToString()));

                // Field names and types pair by position, so both lists must have the same count;
                // when they differ no field parameter is added and the procedure runs with only
                // the fixed ones.
                if (arr_sFields.Length > 0 && arr_sFields.Length == arr_sDbType.Length)
                {
                    for (int i = 0; i < arr_sFields.Length; i++)
                    {
                        switch (arr_sDbType[i])
                        {
                            case "DEC":
                                // Null, empty or single-space values become 0 for DEC and INT and
                                // false for BOOL; any other text must parse, or the conversion
                                // throws.
                                if (collection[arr_sFields[i]] == "" || collection[arr_sFields[i]] == " " || collection[arr_sFields[i]] == null)
                                {
                                    dataConnSql.entDb.AddInParameter(dc, "@" + arr_sFields[i], DbType.Decimal, 0);
                                }
                                else
                                {
                                    dataConnSql.entDb.AddInParameter(dc, "@" + arr_sFields[i], DbType.Decimal, Convert.ToDecimal(collection[arr_sFields[i]].ToString()));
                                }

                                break;
                            case "STR":
                                // A missing string field is sent as empty text rather than null.
                                dataConnSql.entDb.AddInParameter(dc, "@" + arr_sFields[i], DbType.String, collection[arr_sFields[i]] ?? "");
                                break;
                            case "INT":
                                if (collection[arr_sFields[i]] == "" || collection[arr_sFields[i]] == " " || collection[arr_sFields[i]] == null)
                                {
                                    dataConnSql.entDb.AddInParameter(dc, "@" + arr_sFields[i], DbType.Int32, 0);
                                }
                                else
                                {
                                    dataConnSql.entDb.AddInParameter(dc, "@" + arr_sFields[i], DbType.Int32, Convert.ToInt32(collection[arr_sFields[i]].ToString()));
                                }

                                break;
                            case "BOOL":
                                if (collection[arr_sFields[i]] == "" || collection[arr_sFields[i]] == " " || collection[arr_sFields[i]] == null)
                                {
                                    dataConnSql.entDb.AddInParameter(dc, "@" + arr_sFields[i], DbType.Boolean, false);
                                }
                                else
                                {
                                    dataConnSql.entDb.AddInParameter(dc, "@" + arr_sFields[i], DbType.Boolean, Convert.ToBoolean(collection[arr_sFields[i]].ToString()));
                                }
                                break;
                            case "DATE":
                                // A blank date adds no parameter at all, unlike the numeric types,
                                // so the procedure receives no value for it from this call.
                                if (collection[arr_sFields[i]] != "" && collection[arr_sFields[i]] != " " && collection[arr_sFields[i]] != null)
                                    dataConnSql.entDb.AddInParameter(dc, "@" + arr_sFields[i], DbType.DateTime, Convert.ToDateTime(collection[arr_sFields[i]].ToString()));
                                break;
                        }
                    }
                }

                // Extra fields carry fixed values in their own three lists, which must all have
                // the same count. Their elements come from Split and are never null, so only empty
                // and single-space text is tested.
                if (arr_sExtraFields.Length > 0 && arr_sExtraFields.Length == arr_sExtraFieldType.Length && arr_sExtraFields.Length == arr_ExtraFieldValue.Length)
                {
                    for (int i = 0; i < arr_sExtraFields.Length; i++)
                    {
                        switch (arr_sExtraFieldType[i])
                        {
                            case "DEC":
                                if (arr_ExtraFieldValue[i] == "" || arr_ExtraFieldValue[i] == " ")
                                {
                                    dataConnSql.entDb.AddInParameter(dc, "@" + arr_sExtraFields[i], DbType.Decimal, 0);
                                }
                                else
                                {
                                    dataConnSql.entDb.AddInParameter(dc, "@" + arr_sExtraFields[i], DbType.Decimal, Convert.ToDecimal(arr_ExtraFieldValue[i].ToString()));
                                }

                                break;
                            case "STR":
                                dataConnSql.entDb.AddInParameter(dc, "@" + arr_sExtraFields[i], DbType.String, arr_ExtraFieldValue[i].ToString());
                                break;
                            case "INT":
                                if (arr_ExtraFieldValue[i] == "" || arr_ExtraFieldValue[i] == " ")
                                {
                                    dataConnSql.entDb.AddInParameter(dc, "@" + arr_sExtraFields[i], DbType.Int32, 0);
                                }
                                else
                                {
                                    dataConnSql.entDb.AddInParameter(dc, "@" + arr_sExtraFields[i], DbType.Int32, Convert.ToInt32(arr_ExtraFieldValue[i].ToString()));
                                }

                                break;
                            case "BOOL":
                                if (arr_ExtraFieldValue[i] == "" || arr_ExtraFieldValue[i] == " ")
                                {
                                    dataConnSql.entDb.AddInParameter(dc, "@" + arr_sExtraFields[i], DbType.Boolean, false);
                                }
                                else
                                {
                                    dataConnSql.entDb.AddInParameter(dc, "@" + arr_sExtraFields[i], DbType.Boolean, Convert.ToBoolean(arr_ExtraFieldValue[i].ToString()));
                                }
                                break;
                            case "DATE":
                                if (arr_ExtraFieldValue[i] != "" && arr_ExtraFieldValue[i] != " ")
                                    dataConnSql.entDb.AddInParameter(dc, "@" + arr_sExtraFields[i], DbType.DateTime, Convert.ToDateTime(arr_ExtraFieldValue[i].ToString()));
                                break;
                        }
                    }
                }

                // An empty RowId means a new row (QryType 2), and any other value must be an
                // integer row id, sent as @Id with QryType 3. A missing RowId throws and ends in
                // ~false~~.
                if (collection["RowId"].ToString().Trim() == "")
                {
                    //Insert Case
                    dataConnSql.entDb.AddInParameter(dc, "@QryType", DbType.Int32, 2);
                }
                else
                {
                    //Update
                    dataConnSql.entDb.AddInParameter(dc, "@QryType", DbType.Int32, 3);
                    dataConnSql.entDb.AddInParameter(dc, "@Id", DbType.Int32, Convert.ToInt32(collection["RowId"].ToString()));
                }

                // The scalar is taken as the row id, and when it comes back null or empty nothing
                // is written, so the caller gets an empty reply.
                string _id = Convert.ToString(dataConnSql.entDb.ExecuteScalar(dc));
                if (_id != "")
                    if (string.IsNullOrEmpty(dataConnSql.LastError))
                        Response.Write(_id + "~true~~");
                    else
                        Response.Write(_id + "~false~" + dataConnSql.LastError + "~");
            }
            else if (collection["ActionType"] == "DELETE")
            {
                // Delete sends only the query type, row id and party code, with no user, serial
                // number or year.
                dataConnSql.entDb.AddInParameter(dc, "@qryType", DbType.Int32, 4);
                dataConnSql.entDb.AddInParameter(dc, "@id", DbType.Int32, Convert.ToInt32(collection["RowId"].ToString()));
                dataConnSql.entDb.AddInParameter(dc, "@PartyCode", DbType.String, sPartyCode);

                dataConnSql.entDb.ExecuteNonQuery(dc);

                // A successful delete writes nothing; only an error produces the id~false~message~
                // reply.
                if (!string.IsNullOrEmpty(dataConnSql.LastError))
                    Response.Write(collection["RowId"].ToString() + "~false~" + dataConnSql.LastError + "~");
            }
        }
        catch (Exception ex)
        {
            // The exception text is kept only in a local, and the reply carries no detail.
            string str = ex.ToString();
            Response.Write("~false~~");
        }
        finally
        {
            DisposeConnection();
        }
    }

    private void DisposeConnection()
    {
        dataConnSql = null;
    }
}
