/*
 * Handles one grid edit described by the query string. It builds a stored-procedure command named
 * by ProcName, binds the session's party, user, serial number and assessment year, then saves or
 * deletes one row. Field values are typed from parallel '~' lists: Fields with DbType read their
 * values from the query string by name, and ExtraFields with ExtraFieldType read theirs from
 * ExtraFieldValue. The reply is plain text shaped id~true|false~error~, and any exception yields
 * ~false~~.
 */
using CalriMex.CommFunctions;
using System;
using System.Data;
using System.Data.Common;

using System.IO;  // Streaming and Reader/Writer
public partial class ITForms_SaveGrid : System.Web.UI.Page
{
    /// <summary>
    /// Created per request by CreateDbConnection and released in SaveGrid's finally block.
    /// </summary>
    dataConnSQL dataConnSql;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(System.Web.HttpCacheability.Server);
        CreateDbConnection();
        SaveGrid();
    }

    private void CreateDbConnection()
    {
        dataConnSql = new dataConnSQL(0, 0);
    }

    private void SaveGrid()
    {
        try
        {
            int SrNo = 1;
            int AssessmentYear = 0;
            int userId = Convert.ToInt32(Session["ITUserId"].ToString());
            string PartyCode = Convert.ToString(Session["ItPartyCode"]);
            string ProcName = Request.QueryString["ProcName"].ToString();
            AssessmentYear = Convert.ToInt32(Session["ITAssYear"]);
            // SrNo stays 1 when the session edit serial number is empty; a missing EditSrNo key
            // throws and ends in the catch reply.
            if (Session["EditSrNo"].ToString().Length > 0) SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
            string Fields = "";
            string DbTypes = "";
            if (Request.QueryString["Fields"] != null) Fields = Request.QueryString["Fields"].ToString();
            if (Request.QueryString["DbType"] != null) DbTypes = Request.QueryString["DbType"].ToString();
                // Splitting an empty string gives one empty entry, so with no Fields and no DbType
                // both arrays have length 1 and the loop runs once with type "", which matches no
                // case and adds nothing.
                string[] arg = Fields.Split('~');
            string[] FieldsType = DbTypes.Split('~');
            string ExtraFields = "" , ExtraFieldType = "", ExtraFieldValue ="";
            if (Request.QueryString["ExtraFields"] != null) ExtraFields = Request.QueryString["ExtraFields"].ToString();
            if (Request.QueryString["ExtraFieldType"] != null) ExtraFieldType = Request.QueryString["ExtraFieldType"].ToString();
            if (Request.QueryString["ExtraFieldValue"] != null) ExtraFieldValue = Request.QueryString["ExtraFieldValue"].ToString();
            string[] arg1 = ExtraFields.Split('~');
            string[] FieldsType1 = ExtraFieldType.Split('~');
            string[] FieldValue = ExtraFieldValue.Split('~');
            // A writable copy, since Request.QueryString is read-only and the edited cell is added
            // to it below.
            System.Collections.Specialized.NameValueCollection qs = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
            DbCommand cmdi = dataConnSql.entDb.GetStoredProcCommand(ProcName);
            if (qs["ActionType"] == "UPDATE")
            {
                // The edited value is stored under the column id so the field loop finds it like
                // any other field, with CheckBox taking precedence over cellText; if ColId is
                // already a query key, Add appends and the indexer returns both values joined by a
                // comma.
                if (qs["CheckBox"] == null)
                    qs.Add(qs["ColId"].ToString(), qs["cellText"].ToString());
                else
                    qs.Add(qs["ColId"].ToString(), qs["CheckBox"].ToString());
                dataConnSql.entDb.AddInParameter(cmdi, "@PartyCode", DbType.String, PartyCode);
                dataConnSql.entDb.AddInParameter(cmdi, "@UserId", DbType.Int32, userId);
                dataConnSql.entDb.AddInParameter(cmdi, "@SrNo", DbType.Int32, SrNo);
                dataConnSql.entDb.AddInParameter(cmdi, "@AssYear", DbType.Int32, AssessmentYear);
                dataConnSql.entDb.AddInParameter(cmdi, "@GridRowIndex", DbType.Int32, Convert.ToInt32(qs["RowIndex"].ToString()));
                // Field parameters are added only when names and types have equal counts;
                // otherwise the whole list is skipped.
                if (arg.Length > 0 && arg.Length == FieldsType.Length)
                {
                    for (int i = 0; i < arg.Length; i++)
                        switch (FieldsType[i])
                        {
                            case "DEC":
                                decimal dec;
                                // Missing, empty or single-space values become 0 for DEC and INT
                                // and false for BOOL; e.g. Fields "Amt~Name", DbType "DEC~STR" and
                                // Amt=" " bind @Amt as 0 and @Name as sent.
                                if (qs[arg[i]] == "" || qs[arg[i]] == " " || qs[arg[i]] == null)
                                    dec = 0;
                                else
                                    dec = Convert.ToDecimal(qs[arg[i]].ToString());
                                dataConnSql.entDb.AddInParameter(cmdi, "@" + arg[i], DbType.Decimal, dec); break;
                            case "STR":
                                // STR has no blank check, so a field absent from the query string
                                // throws on ToString and the catch writes ~false~~.
                                dataConnSql.entDb.AddInParameter(cmdi, "@" + arg[i], DbType.String, qs[arg[i]].ToString()); break;
                            case "INT":
                                int intj;
                                if (qs[arg[i]] == "" || qs[arg[i]] == " " || qs[arg[i]] == null)
                                    intj = 0;
                                else
                                    intj = Convert.ToInt32(qs[arg[i]].ToString());
                                dataConnSql.entDb.AddInParameter(cmdi, "@" + arg[i], DbType.Int32, intj);
                               
                                break;
                            case "BOOL":
                                bool boo;
                                if (qs[arg[i]] == "" || qs[arg[i]] == " " || qs[arg[i]] == null)
                                    boo = false;
                                else
                                    boo = Convert.ToBoolean(qs[arg[i]].ToString());
                                dataConnSql.entDb.AddInParameter(cmdi, "@" + arg[i], DbType.Boolean, boo); break;
                            case "DATE":
                                // A blank date adds no parameter at all rather than a null one.
                                if (qs[arg[i]] != "" && qs[arg[i]] != " " && qs[arg[i]] != null)
                                    dataConnSql.entDb.AddInParameter(cmdi, "@" + arg[i], DbType.DateTime, Convert.ToDateTime(qs[arg[i]].ToString()));
                                break;
                        }
                }
                // Extra fields need all three lists to have equal counts; values are matched by
                // position in ExtraFieldValue, not looked up in the query string.
                if (arg1.Length > 0 && arg1.Length == FieldsType1.Length && arg1.Length == FieldValue.Length)
                {
                    for (int i = 0; i < arg1.Length; i++)
                        switch (FieldsType1[i])
                        {
                            case "DEC":
                                decimal dec;
                                if (FieldValue[i] == "" || FieldValue[i] == " ")
                                    dec = 0;
                                else
                                    dec = Convert.ToDecimal(FieldValue[i].ToString());
                                dataConnSql.entDb.AddInParameter(cmdi, "@" + arg1[i], DbType.Decimal, dec);
                                break;
                            case "STR":
                                dataConnSql.entDb.AddInParameter(cmdi, "@" + arg1[i], DbType.String, FieldValue[i].ToString()); break;
                            case "INT":
                                int intj;
                                if (FieldValue[i] == "" || FieldValue[i] == " ")
                                    intj = 0;
                                else
                                    intj = Convert.ToInt32(FieldValue[i].ToString());
                                dataConnSql.entDb.AddInParameter(cmdi, "@" + arg1[i], DbType.Int32, intj);
                                break;
                            case "BOOL":
                                bool boo;
                                if (FieldValue[i] == "" || FieldValue[i] == " ")
                                    boo = false;
                                else
                                    boo = Convert.ToBoolean(FieldValue[i].ToString());
                                dataConnSql.entDb.AddInParameter(cmdi, "@" + arg1[i], DbType.Boolean, boo); break;
                            case "DATE":
                                if (FieldValue[i] != "" && FieldValue[i] != " ")
                                    dataConnSql.entDb.AddInParameter(cmdi, "@" + arg1[i], DbType.DateTime, Convert.ToDateTime(FieldValue[i].ToString()));
                                break;
                        }
                }

                // A blank RowId means a new row (QryType 2); otherwise QryType 3 updates the row
                // passed as @Id.
                if (qs["RowId"].ToString().Trim()=="")
                    dataConnSql.entDb.AddInParameter(cmdi, "@QryType", DbType.Int32, 2);
                else
                {
                    dataConnSql.entDb.AddInParameter(cmdi, "@QryType", DbType.Int32, 3);
                    dataConnSql.entDb.AddInParameter(cmdi, "@Id", DbType.Int32, Convert.ToInt32(qs["RowId"].ToString()));
                }
                // Convert.ToString turns a null scalar into "", and then nothing is written back;
                // otherwise the scalar leads the reply and LastError decides between true and
                // false.
                string strret = Convert.ToString(dataConnSql.entDb.ExecuteScalar(cmdi));
                if (strret != "")
                    if (string.IsNullOrEmpty(dataConnSql.LastError))
                        Response.Write(strret + "~" + "true" + "~" + "" + "~");
                    else Response.Write(strret + "~" + "false" + "~" + dataConnSql.LastError + "~");
            }
            else if (qs["ActionType"] == "DELETE")
            {
                // QryType 4 deletes the row given by RowId; a successful delete writes no reply,
                // only an error writes id~false~message~.
                dataConnSql.entDb.AddInParameter(cmdi, "@qryType", DbType.Int32, 4);
                dataConnSql.entDb.AddInParameter(cmdi, "@id", DbType.Int32, Convert.ToInt32(qs["RowId"].ToString()));
                dataConnSql.entDb.ExecuteNonQuery(cmdi);
                if (!string.IsNullOrEmpty(dataConnSql.LastError))
                    Response.Write(qs["RowId"].ToString() + "~" + "false" + "~" + dataConnSql.LastError + "~");
            }

        }
        catch(Exception er)
        {
            er.ToString();
            // Any exception, such as a missing query key or a failed conversion, gives an empty
            // id, false and an empty message.
            Response.Write("~" + "false"+"~"+ "" +"~");
        }
        finally
        {
            DisposeConnection();
        }
    }

    private void DisposeConnection()
    {
        // Only drops the reference; nothing is closed here.
        dataConnSql = null;
    }
}
