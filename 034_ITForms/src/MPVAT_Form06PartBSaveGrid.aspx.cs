/*
 * Updates or deletes one grid row through the stored procedure usp_mpvat_form6_PartB, using
 * Enterprise Library Database commands. Page_Load reads the action, row id and edited cell from
 * the query string, and the party code, serial number and assessment year from the session. It
 * then builds a command with query type 2 for UPDATE or 3 for DELETE; any other action runs no
 * command. Whatever the action, the reply is only the HTML-encoded RowId.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class ITFORMS_MPVAT_MPVAT_Form06PartBSaveGrid : System.Web.UI.Page
{
    /// <summary>
    /// Row counts from ExecuteNonQuery for this request's update or delete; they are not written to
    /// the reply.
    /// </summary>
    int recUpdatedInserted;
    int recDeleted;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // A writable copy of the query string. For UPDATE, Set replaces the column named by ColId
        // with CellText, so the field read below carries the edited value while the other columns
        // keep what the caller sent.
        System.Collections.Specialized.NameValueCollection col = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
        if (col["ActionType"] == "UPDATE")
            col.Set(col["ColId"], col["CellText"]);
        string actionType = System.Convert.ToString(col["ActionType"]);
        // RowId is read straight from the query string, so if it is absent, ToString throws before
        // any database work.
        string str_RowID = Request.QueryString["RowId"].ToString();
        string ClientCode = System.Convert.ToString(Session["ItPartyCode"].ToString());
        Int32 Srno = 0;
        // With no EditSrNo in the session the serial number is 0.
        if (Session["EditSrNo"] != null)
            Srno = Convert.ToInt32(Session["EditSrNo"].ToString());
        else
            Srno = 0;
        // The whole ITAssYear value is parsed as an integer and used both to pick the connection
        // and as @AssYear.
        int assyr = Convert.ToInt32(Session["ITAssYear"].ToString());
            
        Function fn = new Function();
        Database fndatabase;
        fndatabase = fn.GetDatabaseConnection(0, Convert.ToInt32(assyr));

        String Name = "";
        String Age = "";
        String LocalAddr = "";
        String PrAddr = "";
        string PassportNo = null;
        string DLNO = null;
        string VoterIDNo = null;
        string Name_Add_Ofsignatury = String.Empty;

        if (actionType == "UPDATE")
        {
            Name = System.Convert.ToString(col["Name"]).Trim();
            Age = System.Convert.ToString(col["Age"]).Trim();
            LocalAddr = System.Convert.ToString(col["LocalAddr"]).Trim();
            PrAddr = System.Convert.ToString(col["PrAddr"]).Trim();
            Name_Add_Ofsignatury = System.Convert.ToString(col["NameWithAdd_Sign"]).Trim();

            // Empty Name and Age, and the empty ID numbers below, are sent as null, while empty
            // LocalAddr, PrAddr and signatory text go as empty strings.
            if (Name == "") Name = null;
            if (Age == "") Age = null;

            PassportNo = System.Convert.ToString(col["PassportNo"]).Trim();
            DLNO = System.Convert.ToString(col["DLNO"]).Trim();
            VoterIDNo = System.Convert.ToString(col["VoterIdNo"]).Trim();
            if (PassportNo=="")
                PassportNo=null;
            if (DLNO == "")
                DLNO=null;
            if (VoterIDNo=="")
                VoterIDNo=null;


            DbCommand cmd = fndatabase.GetStoredProcCommand("usp_mpvat_form6_PartB");
            fndatabase.AddInParameter(cmd, "@qryType", System.Data.DbType.Int32, 2);
            fndatabase.AddInParameter(cmd, "@PartyCode", System.Data.DbType.String, ClientCode);
            // @RowNo is declared Int32 but given the RowId string, so the conversion happens when
            // the command runs, and a non-numeric RowId fails there.
            fndatabase.AddInParameter(cmd, "@RowNo", System.Data.DbType.Int32, str_RowID);
            fndatabase.AddInParameter(cmd, "@Name", System.Data.DbType.String, Name);
            fndatabase.AddInParameter(cmd, "@SrNo", System.Data.DbType.Int32, Srno);
            fndatabase.AddInParameter(cmd, "@Age", System.Data.DbType.String, Age);
            fndatabase.AddInParameter(cmd, "@AssYear", System.Data.DbType.Int32, assyr);
            fndatabase.AddInParameter(cmd, "@LocalAddr", System.Data.DbType.String, LocalAddr);
            fndatabase.AddInParameter(cmd, "@PrAddr", System.Data.DbType.String, PrAddr);
            fndatabase.AddInParameter(cmd, "@PassportNo", System.Data.DbType.String, PassportNo);
            fndatabase.AddInParameter(cmd, "@DLNO", System.Data.DbType.String, DLNO);
            fndatabase.AddInParameter(cmd, "@VoterIdNo", System.Data.DbType.String, VoterIDNo);
            fndatabase.AddInParameter(cmd, "@NameWithAdd_Sign", System.Data.DbType.String, Name_Add_Ofsignatury);

            recUpdatedInserted = System.Convert.ToInt32(fndatabase.ExecuteNonQuery(cmd));
        }

        if (actionType == "DELETE")
        {
            DbCommand cmd = fndatabase.GetStoredProcCommand("usp_mpvat_form6_PartB");
            fndatabase.AddInParameter(cmd, "@qryType", System.Data.DbType.Int32, 3);
            fndatabase.AddInParameter(cmd, "@PartyCode", System.Data.DbType.String, ClientCode);
            // Delete names the row parameter @RowID and sends it as a string, unlike the update's
            // @RowNo.
            fndatabase.AddInParameter(cmd, "@RowID", System.Data.DbType.String, str_RowID);
            fndatabase.AddInParameter(cmd, "@SrNo", System.Data.DbType.Int32, Srno);
            fndatabase.AddInParameter(cmd, "@AssYear", System.Data.DbType.Int32, assyr);

            recDeleted = System.Convert.ToInt32(fndatabase.ExecuteNonQuery(cmd));
        }

        // The reply carries no success flag. Database errors from ExecuteNonQuery surface as
        // exceptions rather than in this text.
        Response.Write(HttpUtility.HtmlEncode(str_RowID));

    }
}
