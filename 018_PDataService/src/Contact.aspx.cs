/*
 * Answers client-script requests that save one field of a contact at a time. AjaxId 1 writes to
 * tbl_DMS_ContactMaster and AjaxId 2 writes to tbl_DMS_AddressMaster, both matched by the
 * ContactId query value. Each request checks the column name, then turns the value into SQL text
 * according to FieldType: N for a number, D for a date, and anything else as quoted text. The
 * statement goes through ExecuteQuery, which chooses the Express or Compact data path from the
 * session. When ContactId is 0, a new contact row is inserted first and the reply is "Cnt_Id#"
 * followed by its id; any failure is answered as "ErrAjx#" followed by the exception text on a
 * single line.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class MelveVo_Ajax_Contact : System.Web.UI.Page
{
    string Qry = string.Empty;
    string PgResponse = string.Empty;
    protected void Page_Load(object sender, EventArgs e)
    {
        // HttpCacheability.Server lets only the server cache this response; browsers and proxies
        // are told not to.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        string PgResponse = string.Empty;
        // Nothing is written unless AjaxId is present. An AjaxId that does not parse leaves the
        // value at 0, which matches no branch.
        if (Request.QueryString["AjaxId"] != null)
        {
            int AjaxId = 0;
            int.TryParse(Request.QueryString["AjaxId"].ToString(), out AjaxId);
            if (AjaxId == 1)
            {
                int ContactId = 0;
                try
                {
                    // FieldName, FieldType and ContactId are required here. If one is missing,
                    // ToString on null throws, and the catch block reports the error as ErrAjx.
                    string FieldName = Request.QueryString["FieldName"].ToString().Trim();
                    CheckFieldName(FieldName);
                    string FieldValue = string.Empty;
                    // FieldValue is read from the query string first and then from Request.Params,
                    // which also covers posted form fields. If neither has it, the value stays
                    // empty and later becomes NULL for N and D, or '' for text.
                    if (Request.QueryString["FieldValue"] != null)
                        FieldValue = Request.QueryString["FieldValue"].ToString().Trim();
                    else if (Request.Params["FieldValue"] != null)
                        FieldValue = Request.Params["FieldValue"].ToString().Trim();
                    string FieldType = Request.QueryString["FieldType"].ToString().Trim().ToUpper();
                    ContactId = Convert.ToInt32(Request.QueryString["ContactId"].ToString());
                    // The update is written (and its value checked) before a new contact is made: a value refused leaves
                    // no contact behind that the page does not know of.
                    string UpdQry;
                    // For N, an empty value becomes SQL NULL. Any other value must parse as a
                    // decimal with an optional sign and point: "-12.5" passes, while "1,000" or
                    // "1e3" throw and are reported. The value is then placed unquoted. Text of any
                    // other type has its apostrophes doubled and is wrapped in single quotes.
                    if (FieldType.Equals("N"))
                    {
                        if (FieldValue.Equals(string.Empty))
                            FieldValue = "NULL";
                        else if (!IsNumber(FieldValue))
                            throw new FormatException("Invalid numeric value");
                        // The WHERE clause is left open on purpose. The id is appended at the
                        // execute step, because for a new contact it is known only after the
                        // insert.
                        UpdQry = "UPDATE tbl_DMS_ContactMaster SET " + FieldName + "=" + FieldValue + " WHERE ContactId=";
                    }
                    else if (FieldType.Equals("D"))
                    {
                        // Convert.ToDateTime parses with the current culture and throws
                        // FormatException on bad input. The date is rewritten as day, abbreviated
                        // English month and four-digit year, whatever the server culture is.
                        if (FieldValue.Trim().Equals(string.Empty))
                            UpdQry = "UPDATE tbl_DMS_ContactMaster SET " + FieldName + "=Null WHERE ContactId=";
                        else
                            UpdQry = "UPDATE tbl_DMS_ContactMaster SET " + FieldName + "='" + Convert.ToDateTime(FieldValue).ToString("dd-MMM-yyyy", CultureInfo.InvariantCulture) + "' WHERE ContactId=";
                    }
                    else
                        UpdQry = "UPDATE tbl_DMS_ContactMaster SET " + FieldName + "='" + FieldValue.Replace("'", "''") + "' WHERE ContactId=";
                    // A ContactId of 0 means the field belongs to a contact not yet saved, so a
                    // row is created first.
                    if (ContactId == 0)
                    {
                        int UserId = 0;
                        int AssId = 0;
                        int AddById = 0;
                        // For a dms session the owner is the user; for local, tmpl and web it is
                        // ParentId. Any other STYPE leaves all three ids at 0. AssId goes through
                        // ToInt16, so a session value above 32767 throws OverflowException.
                        if (Session["STYPE"].ToString().ToLower().Trim().Equals("local"))
                        {
                            UserId = Convert.ToInt32(Session["ParentId"]);
                            AssId = Convert.ToInt16(Session["AssId"]);
                            AddById = Convert.ToInt32(Session["UserId"]);
                        }
                        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
                        {
                            UserId = Convert.ToInt32(Session["UserId"]);
                            AssId = Convert.ToInt16(Session["AssId"]);
                            AddById = Convert.ToInt32(Session["UserId"]);
                        }
                        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("tmpl"))
                        {
                            UserId = Convert.ToInt32(Session["ParentId"]);
                            AssId = Convert.ToInt16(Session["AssId"]);
                            AddById = Convert.ToInt32(Session["UserId"]);
                        }
                        else if (Session["STYPE"].ToString().ToLower().Trim().Equals("web"))
                        {
                            UserId = Convert.ToInt32(Session["ParentId"]);
                            AssId = Convert.ToInt16(Session["AssId"]);
                            AddById = Convert.ToInt32(Session["UserId"]);
                        }
                        // The single batch inserts the row, keeps its identity in @NewCntId, may
                        // link it as a family member, and finally selects the id so the scalar
                        // call can return it.
                        Qry = "DECLARE @NewCntId INT; INSERT INTO tbl_DMS_ContactMaster(UserId,AssId,AddById) VALUES("
                            + UserId + "," + AssId + "," + AddById + "); SET @NewCntId = @@IDENTITY;";

                        if (Request.QueryString["MainContactId"] != null)
                        {
                            // With MainContactId present, the new contact is recorded as a family
                            // member of that contact.
                            int MainContactId = Convert.ToInt32(Request.QueryString["MainContactId"]);
                            Qry += "INSERT INTO tbl_DMS_ContactFamilyDetail(ContactId,FamilyMemberId) VALUES(" + MainContactId + ",@NewCntId);";
                        }
                        Qry += "SELECT @NewCntId AS ContactId";

                        // QryType 2 is the scalar path; it returns the id selected at the end of
                        // the batch.
                        ContactId = Convert.ToInt32(ExecuteQuery(Qry, 2));
                        PgResponse = "Cnt_Id#" + ContactId;
                    }
                    // This runs after any insert. If the update fails in the database, the new row
                    // remains, and the reply carries only ErrAjx without the Cnt_Id part.
                    ExecuteQuery(UpdQry + ContactId, 1);
                }
                catch (Exception ex)
                {
                    // Apostrophes become backticks and line breaks are removed, so the client
                    // receives the error as one line after the '#'.
                    string Exp = ex.ToString();
                    Exp = Exp.Replace("'", "`");
                    Exp = Exp.Replace("\r", "");
                    Exp = Exp.Replace("\n", "");
                    PgResponse = "ErrAjx#" + Exp;
                }
                finally
                {
                    // The finally block writes the reply on success as well. An update to an
                    // existing contact therefore answers with an empty body.
                    Response.Write(PgResponse);
                }
            }
            else if (AjaxId == 2)
            {
                // AjaxId 2 reads the field parameters through Request.Params, so they may be
                // posted as form fields. The id is still taken only from the query string, and
                // address rows are matched by ContactId.
                int AddressId = 0;
                try
                {
                    string FieldName = Request.Params["FieldName"].ToString().Trim();
                    CheckFieldName(FieldName);
                    string FieldValue = Request.Params["FieldValue"].ToString().Trim();
                    string FieldType = Request.Params["FieldType"].ToString().Trim().ToUpper();
                    AddressId = Convert.ToInt32(Request.QueryString["ContactId"].ToString());
                    if (FieldType.Equals("N"))
                    {
                        if (FieldValue.Equals(string.Empty))
                            FieldValue = "NULL";
                        else if (!IsNumber(FieldValue))
                            throw new FormatException("Invalid numeric value");
                        // This branch only updates an address row that already exists for the
                        // contact; it never inserts one.
                        Qry = "UPDATE tbl_DMS_AddressMaster SET " + FieldName + "=" + FieldValue + " WHERE ContactId=" + AddressId;
                    }
                    else if (FieldType.Equals("D"))
                    {
                        if (FieldValue.Trim().Equals(string.Empty))
                            Qry = "UPDATE tbl_DMS_AddressMaster SET " + FieldName + "=Null WHERE ContactId=" + AddressId;
                        else
                            Qry = "UPDATE tbl_DMS_AddressMaster SET " + FieldName + "='" + Convert.ToDateTime(FieldValue).ToString("dd-MMM-yyyy", CultureInfo.InvariantCulture) + "' WHERE ContactId=" + AddressId;
                    }
                    else
                        Qry = "UPDATE tbl_DMS_AddressMaster SET " + FieldName + "='" + FieldValue.Replace("'", "''") + "' WHERE ContactId=" + AddressId;
                    ExecuteQuery(Qry, 1);
                }
                catch (Exception ex)
                {
                    string Exp = ex.ToString();
                    Exp = Exp.Replace("'", "`");
                    Exp = Exp.Replace("\r", "");
                    Exp = Exp.Replace("\n", "");
                    PgResponse = "ErrAjx#" + Exp;
                }
                finally
                {
                    Response.Write(PgResponse);
                }
            }

        }
    }
    /// <summary>
    /// The column name must start with a letter or underscore and continue with ASCII letters,
    /// digits or underscores. "MobileNo1" passes, while "Full Name" or "[x]" throw
    /// ArgumentException.
    /// </summary>
    private static void CheckFieldName(string FieldName)
    {
        if (!Regex.IsMatch(FieldName, "^[A-Za-z_][A-Za-z0-9_]*$"))
            throw new ArgumentException("Invalid field name");
    }
    /// <summary>
    /// The number rules are invariant culture, an optional leading sign and a decimal point only.
    /// "+7" and "-3.25" pass; "1,000", "1e3" and text with surrounding spaces fail.
    /// </summary>
    private static bool IsNumber(string Value)
    {
        decimal Number;
        return decimal.TryParse(Value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out Number);
    }
    /// <summary>
    /// QryType 1 runs an update, 2 a scalar and 3 a DataSet; any other value returns null but is
    /// still logged. A SoftLevel of "Express" picks the Express methods and any other value picks
    /// Compact. After the call the query is logged, and a non-empty sqlLastError is raised as an
    /// exception so that the callers' catch blocks report it.
    /// </summary>
    private object ExecuteQuery(string Qry, int QryType)
    {
        object ReturnValue = null;
        dmsutil utl = new dmsutil();
        if (Session["SoftLevel"].ToString() == "Express")
        {
            if (QryType == 1)
                ReturnValue = utl.UpdateDataExpress(Qry);
            else if (QryType == 2)
                ReturnValue = utl.GetDataScalerExpress(Qry);
            else if (QryType == 3)
                ReturnValue = utl.GetDataSetExpress(Qry);
        }
        else if (QryType == 1)
            ReturnValue = utl.UpdateDataCompact(Qry);
        else if (QryType == 2)
            ReturnValue = utl.GetDataScalerCompact(Qry);
        else if (QryType == 3)
            ReturnValue = utl.GetDataSetCompact(Qry);
        utl.WriteQueryLog(Qry);
        if (utl.sqlLastError != null && utl.sqlLastError.Length > 0)
        {
            Exception ex = new Exception(utl.sqlLastError);
            throw ex;
        }
        return ReturnValue;
    }
}
