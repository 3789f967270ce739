/*
 * Saves or deletes one row of an editable grid by calling a stored procedure built from
 * query-string and session values, then writes a tilde-separated reply of the form
 * value~flag~error~. Page_Load creates the database wrapper before SaveGrid uses it, and the
 * finally block in SaveGrid releases it. Only the procedure usp_tax_OnlineCash_details is
 * accepted; any other name gets an immediate failure reply. ActionType UPDATE inserts or updates a
 * row depending on whether RowId is blank, and DELETE removes the row given by RowId.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using System.Collections.Specialized;

/// <summary>
/// Used To Save Grid
/// </summary>
public partial class Master_OfficeAssistance_SaveGrid : System.Web.UI.Page
{
    #region "Private Declaration"

    /// <summary>
    /// Created in CreateDbConnection, used by SaveGrid for the command and its LastError text, and
    /// set to null by DisposeConnection.
    /// </summary>
    private CalriMex.CommFunctions.dataConnSQL dataConnSql;

    #endregion

    #region "Page Event"
   /// <summary>
    /// Used For Save Grid Details
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        /*Client should not able to mannually change the cache settings*/
        Response.Cache.SetCacheability(HttpCacheability.Server);
        /*Create database connection*/
        CreateDbConnection();
        /*Save grid details*/
        SaveGrid();
    }
    #endregion

    #region "Private Function"
   /// <summary>
   /// Used For Database Connection
   /// </summary>
    private void CreateDbConnection()
    {
        /*SqlServer Database*/
        dataConnSql = new dataConnSQL(99, 0);
    }
    /// <summary>
    /// Used to Save Grid Details
    /// </summary>
    private void SaveGrid()
    {
        // Default for the integer sent for the Form10 ChallanType or cform FileType field; it is a
        // field value, separate from the @QryType parameter chosen later.
        int intQryType = 2;
     
        // Any failure, including a missing required query-string key or an unconvertible value,
        // lands in the catch below and produces a generic failure reply.
        try
        {
            /*Get clientId from session*/
            String clientId = Convert.ToString( Session["ClientId"]);
  
            /*get ProcName from querystring*/
            String procName = Request.QueryString["ProcName"].ToString();
            /*only the procedure the grids that save here name (the cash transactions' grids of OnlineTrans)*/
            if (procName != "usp_tax_OnlineCash_details")
            {
                // Produces "~false~~": an empty value, the failure flag and empty error text.
                Response.Write("~" + "false" + "~" + "" + "~");
                return;
            }

            /*get AssYear from session*/
            int AssYear = Convert.ToInt32(Session["AssYear"]);

            /*Get Field Name and Field Type from Querystring*/
            String sFields = "";
            String sDbTypes = "";
            // Absent keys leave the strings empty, and "".Split('~') yields one empty element, so
            // the later length checks still pass; an empty type then matches no case and adds
            // nothing.
            if (Request.QueryString["Fields"] != null)
            {
                sFields = Request.QueryString["Fields"].ToString();
            }
            if (Request.QueryString["DbType"] != null)
            {
                sDbTypes = Request.QueryString["DbType"].ToString();
            }

            // Fields and DbType are parallel lists: Fields "Amount~Name" with DbType "DEC~STR"
            // makes Amount a decimal and Name a string.
            String[] aFields = sFields.Split('~');            
            String[] aFieldType = sDbTypes.Split('~');

            /*Get Extra Field Name,Field Type and Field Value from Querystring*/
            String sExtra_Fields = "";
            String sExtra_FieldTypes = "";
            String sExtra_FieldValues = "";
            if (Request.QueryString["ExtraFields"] != null)
            {
                sExtra_Fields = Request.QueryString["ExtraFields"].ToString();
            }
            if (Request.QueryString["ExtraFieldType"] != null)
            {
                sExtra_FieldTypes = Request.QueryString["ExtraFieldType"].ToString();
            }
            if (Request.QueryString["ExtraFieldValue"] != null)
            {
                sExtra_FieldValues = Request.QueryString["ExtraFieldValue"].ToString();
            }

            // Unlike Fields, extra fields carry their own values in ExtraFieldValue instead of
            // being looked up by name in the query string.
            String[] aExtra_Fields = sExtra_Fields.Split('~');
            String[] aExtra_FieldTypes = sExtra_FieldTypes.Split('~');
            String[] aExtra_FieldValues = sExtra_FieldValues.Split('~');

            /*Copy all querystring in local variable*/
            System.Collections.Specialized.NameValueCollection qryCol = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
            /*SqlServer Command Object*/
            DbCommand cmdCommand = dataConnSql.entDb.GetStoredProcCommand(procName);
            /*"UPDATE" Action Type is Used To Add Or Update Grid Details*/
            if (qryCol["ActionType"] == "UPDATE")
            {
                // Without a CheckBox key the edited value is cellText; with one, the CheckBox
                // value is used. Either way it is stored under the key named by ColId, so
                // ColId=Amount and cellText=500 leave qryCol["Amount"] = "500" for the field loop
                // to read.
                if (qryCol["CheckBox"] == null)
                {
                    /*Check whether querystring not contain ColId Key*/
                    if (qryCol[qryCol["ColId"].ToString()] == null)
                    {
                       
                        qryCol.Add(qryCol["ColId"].ToString(), qryCol["cellText"].ToString());
                    }
                    else
                    {
                     
                        // Add on an existing key would join the old and new values with a comma,
                        // so the indexer is used to replace the value instead.
                        qryCol[qryCol["ColId"].ToString()] = qryCol["cellText"].ToString();
                    }
                }
                else
                {
                    /*Check whether querystring not contain ColId Key*/
                    if (qryCol[qryCol["ColId"].ToString()] == null)
                    {
                        
                         // Same add-or-replace step as above, using the CheckBox value.
                         qryCol.Add(qryCol["ColId"].ToString(), qryCol["CheckBox"].ToString());
                    }
                    else
                    {
                     
                        qryCol[qryCol["ColId"].ToString()] = qryCol["CheckBox"].ToString();
                    }
                }
                /*Add clientId To Procedure*/
                 dataConnSql.entDb.AddInParameter(cmdCommand, "@ClientId", DbType.String, clientId);
                 // Convert.ToInt32 turns a missing session value into 0 rather than throwing.
                 dataConnSql.entDb.AddInParameter(cmdCommand, "@AssYear", DbType.Int32, AssYear);
                 // RowIndex must be an integer string; a missing or non-numeric value throws into
                 // the catch.
                 dataConnSql.entDb.AddInParameter(cmdCommand, "@GridRowIndex", DbType.Int32, Convert.ToInt32(qryCol["RowIndex"].ToString()));
                /*Loop Through All Fields*/
                 if (qryCol["ProcName"].Equals("usp_tax_OnlineCash_details"))
                 {
                     // The parameter is named after ColId; when cellValue is "-1" the displayed
                     // cellText is sent instead.
                     dataConnSql.entDb.AddInParameter(cmdCommand, "@" + qryCol["ColId"].ToString(), DbType.String, qryCol["cellValue"] == "-1" ? qryCol["cellText"].ToString() : qryCol["cellValue"]);
                 }
                else if (aFields.Length > 0 && aFields.Length == aFieldType.Length)
                {
                   
                    // Each field's value is read from qryCol under the field's own name, which
                    // includes the cell just stored there.
                    for (int iField = 0; iField < aFields.Length; iField++)
                    {
                        switch (aFieldType[iField])
                        {
                            /*Field Type Decimal*/
                            case "DEC":
                                // Blank or single-space values become 0; other text must parse as
                                // a decimal, and a key absent from the query string throws on
                                // ToString.
                                dataConnSql.entDb.AddInParameter(cmdCommand, "@" + aFields[iField], DbType.Decimal, (qryCol[aFields[iField]] == "" || qryCol[aFields[iField]] == " ") ? 0 : Convert.ToDecimal(qryCol[aFields[iField]].ToString()));
                                break;
                            /*Field Type String*/
                            case "STR":
                                // Only the string case also maps a missing key to an empty string
                                // instead of throwing.
                                dataConnSql.entDb.AddInParameter(cmdCommand, "@" + aFields[iField], DbType.String, (qryCol[aFields[iField]] == "" || qryCol[aFields[iField]] == " " || qryCol[aFields[iField]]==null) ? "" : qryCol[aFields[iField]].ToString());  
                                break;
                            /*Field Type Integer*/
                            case "INT":
                                if (procName == "usp_rvt_Form10_TaxDeposit" && aFields[iField] == "ChallanType")
                                   
                                {
                                    // ChallanType "CST" is sent as 1; any other text, or a blank,
                                    // is sent as 2.
                                    intQryType = (qryCol[aFields[iField]] == "" || qryCol[aFields[iField]] == " ") ? 2 :(qryCol[aFields[iField]].ToString() == "CST" ? 1 : 2);
                                    dataConnSql.entDb.AddInParameter(cmdCommand, "@" + aFields[iField], DbType.Int32, intQryType);                                
                                }
                                 else if ( procName.ToLower() == "usp_rvt_cform_update".ToLower() && aFields[iField] == "FileType")
                                   
                                {
                                    intQryType = (qryCol[aFields[iField]] == "" || qryCol[aFields[iField]] == " ") ? 1 :(qryCol[aFields[iField]].ToString() == "CST Form - C" ? 1 : 1);
                                    dataConnSql.entDb.AddInParameter(cmdCommand, "@" + aFields[iField], DbType.Int32, intQryType);                                
                                }
                                else
                                {
                                    // Blank becomes 0; anything else must parse as an integer.
                                    dataConnSql.entDb.AddInParameter(cmdCommand, "@" + aFields[iField], DbType.Int32, (qryCol[aFields[iField]] == "" || qryCol[aFields[iField]] == " ") ? 0 : Convert.ToInt32(qryCol[aFields[iField]].ToString()));
                                }
                                break;
                            /*Field Type Boolean*/
                            case "BOOL":
                                // Blank becomes false; otherwise Convert.ToBoolean accepts only
                                // "true" or "false" in any letter case and throws on other text.
                                dataConnSql.entDb.AddInParameter(cmdCommand, "@" + aFields[iField], DbType.Boolean, (qryCol[aFields[iField]] == "" || qryCol[aFields[iField]] == " ") ? false : Convert.ToBoolean(qryCol[aFields[iField]].ToString()));
                                break;
                            /*Field Type Date*/
                            case "DATE":
                            // A blank date adds no parameter at all, unlike the other types, which
                            // send 0, false or an empty string.
                            if ((qryCol[aFields[iField]] == "" || qryCol[aFields[iField]] == " ") == false)
                            {
                                dataConnSql.entDb.AddInParameter(cmdCommand, "@" + aFields[iField], DbType.DateTime, Convert.ToDateTime(qryCol[aFields[iField]].ToString()));
                            }
                                break;
                        }
                    }
                }
                /*Loop Through All Extra Fields*/
                if (aExtra_Fields.Length > 0 && aExtra_Fields.Length == aExtra_FieldTypes.Length && aExtra_Fields.Length == aExtra_FieldValues.Length)
                {
                    for (int iField = 0; iField < aExtra_Fields.Length; iField++)
                    {
                        switch (aExtra_FieldTypes[iField])
                        {
                            /*Field Type Decimal*/
                            case "DEC":
                                dataConnSql.entDb.AddInParameter(cmdCommand, "@" + aExtra_Fields[iField], DbType.Decimal, (aExtra_FieldValues[iField] == "" || aExtra_FieldValues[iField] == " ") ? 0 : Convert.ToDecimal(aExtra_FieldValues[iField].ToString()));
                                break;
                            /*Field Type String*/
                            case "STR":
                                // String extras are sent exactly as given, blanks included.
                                dataConnSql.entDb.AddInParameter(cmdCommand, "@" + aExtra_Fields[iField], DbType.String, aExtra_FieldValues[iField].ToString());
                                break;
                            /*Field Type Integer*/
                            case "INT":
                                dataConnSql.entDb.AddInParameter(cmdCommand, "@" + aExtra_Fields[iField], DbType.Int32, (aExtra_FieldValues[iField] == "" || aExtra_FieldValues[iField] == " ") ? 0 : Convert.ToInt32(aExtra_FieldValues[iField].ToString()));
                                break;
                            /*Field Type Boolean*/
                            case "BOOL":
                                dataConnSql.entDb.AddInParameter(cmdCommand, "@" + aExtra_Fields[iField], DbType.Boolean, (aExtra_FieldValues[iField] == "" || aExtra_FieldValues[iField] == " ") ? false : Convert.ToBoolean(aExtra_FieldValues[iField].ToString()));
                                break;
                            /*Field Type Date*/
                            case "DATE":
                                if ((aExtra_FieldValues[iField] == "" || aExtra_FieldValues[iField] == " ") == false)
                                    dataConnSql.entDb.AddInParameter(cmdCommand, "@" + aExtra_Fields[iField], DbType.DateTime, Convert.ToDateTime(aExtra_FieldValues[iField].ToString()));
                                break;
                        }
                    }
                }
                // QryType 2 inserts when RowId is blank; a number in RowId selects QryType 3 and
                // is passed as @Id to update that row. A missing RowId key throws.
                if(qryCol["RowId"].ToString().Trim() == "")
                {
                /*if querystring RowId is empty add row in table*/
                    dataConnSql.entDb.AddInParameter(cmdCommand, "@QryType", DbType.Int32, 2);
                }
                else
                    {
                        /*if querystring RowId is not empty Updates row in table*/
                        dataConnSql.entDb.AddInParameter(cmdCommand, "@QryType", DbType.Int32, 3);
                        dataConnSql.entDb.AddInParameter(cmdCommand, "@Id", DbType.Int32, Convert.ToInt32(qryCol["RowId"].ToString()));
                    }
                    /*Execute Procedure and return data*/
                    var val = Convert.ToString(dataConnSql.entDb.ExecuteScalar(cmdCommand));
                    // An empty result writes no reply at all; otherwise the wrapper's LastError
                    // decides between the true and false flag.
                    if (val != "")
                    {
                        if (String.IsNullOrEmpty(dataConnSql.LastError))
                        {
                            Response.Write(val + "~" + "true" + "~" + "" + "~");
                        }
                        else
                        {
                            Response.Write(val + "~" + "false" + "~" + dataConnSql.LastError + "~");
                        }
                    }
                    
              
            }
            else if (qryCol["ActionType"] == "DELETE")
            {
                /*Delete Grid Row*/
                dataConnSql.entDb.AddInParameter(cmdCommand, "@qryType", DbType.Int32, 4);
                // Delete sends QryType 4 with the row id and client, but no AssYear; a successful
                // delete writes nothing back, and only a failure writes a reply with the error
                // text.
                dataConnSql.entDb.AddInParameter(cmdCommand, "@id", DbType.Int32, Convert.ToInt32(qryCol["RowId"].ToString()));
                dataConnSql.entDb.AddInParameter(cmdCommand, "@ClientId", DbType.String, clientId);
                dataConnSql.entDb.ExecuteNonQuery(cmdCommand);
                if (!String.IsNullOrEmpty(dataConnSql.LastError))
                {
                    Response.Write(qryCol["RowId"].ToString() + "~" + "false" + "~" + dataConnSql.LastError + "~");
                }
            }
        
        }
        catch (Exception ex)
        {
            // The message and stack trace go to the log; the client gets only the generic failure
            // reply without error text.
            CalriMex.PrideDorDb.WriteLog(ex.Message + ex.StackTrace);
            Response.Write("~" + "false" + "~" + "" + "~");
        }
        finally
        {
            // Runs after every path, including the early return for an unaccepted procedure name.
            DisposeConnection();
        }
    }
    /// <summary>
    /// Used For Dispose Connection
    /// </summary>
    private void DisposeConnection()
    {
        // Releases the wrapper by clearing the field reference.
        dataConnSql = null;
    }
    #endregion
}
