/*
 * Handles one background save or delete request from a form grid and writes a single number back
 * as the whole response. Page_Load reads client, year, period and serial number from session. It
 * copies the query string so the edited cell can be added under its column name. Then it picks a
 * stored procedure by the Count value and runs qryType 2 to save a row or qryType 3 to delete one.
 * Only a save's result is written; a delete answers 0.
 */
using System;
using System.Data.Common;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using CO_Controls;
using CalriMex.Function;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class ITFORMS_MPVAT_MPVAT_6_Ajax : System.Web.UI.Page
{
    String TemplateData = "";
    /// <summary>
    /// Stays 0 unless a save runs, and it is what the response carries in every case.
    /// </summary>
    int recUpdatedInserted = 0;
    int recDeleted = 0;
    String CodeNo;
    int AssYear;
    int Period;
    int SrNo;
    string UserId;
    String PartyCode;
    string PHNO, Addr = "", Email = "", MNO = "", PHNOR = "";
    /// <summary>
    /// Needs ItPartyCode, ITAssYear, ITUserId and ClientId in session and RowId and Count in the
    /// query string; each is read with ToString and throws when absent, while Period falls back to
    /// 1 and SrNo to 0 when their keys are missing.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
        {
            CodeNo = Session["ItPartyCode"].ToString();
            // The whole session string is converted here, so ITAssYear must be numeric.
            AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
            if (Session["Period"] != null)
                Period = Convert.ToInt32(Session["Period"].ToString());
            else
                Period = 1;
            if (Session["EditSrNo"] != null)
                SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
            else
                SrNo = 0;
            PartyCode = CodeNo;
            UserId = Session["ITUserId"].ToString();
   
                // No caching, so each grid edit reaches the server instead of being answered from
                // a cached response.
                Response.Cache.SetCacheability(HttpCacheability.NoCache);
            // Request.QueryString is read-only, so a writable copy is made before a key is added.
            NameValueCollection Nvpair = new System.Collections.Specialized.NameValueCollection(Request.QueryString);            
            if (Nvpair["ActionType"] == "UPDATE")
            {
                // Stores the edited text under the name held in ColId, e.g. ColId=cTIN and
                // CellText=123 make Nvpair["cTIN"] return "123", so the branches below read the
                // edited column by name.
                Nvpair.Add(Nvpair["ColId"], Nvpair["CellText"]);
            }
            string actionType = Convert.ToString(Nvpair["ActionType"]);
            String RowId = Request.QueryString["RowId"].ToString();
            string cln = Convert.ToString(Session["ClientId"].ToString());
            string RowIndx = Convert.ToString(Nvpair["RowIndex"]).Trim();
            String count = Request.QueryString["Count"].ToString();
            Database dbs = new Function().GetDatabaseConnection(0, Convert.ToInt32(AssYear));

            string cName = "";
            string cAddress = "";
            string cTIN = "";
            string regNo = "";
            string regDate = "";
            string regAddress = "";
                // Count "2" goes to usp_MPVAT_IntOtherBuss, "3" to usp_mpvat_Form06Trading and any
                // other value to usp_MPVAT_Reg_Licence; in each branch ActionType is matched
                // exactly against UPDATE and DELETE, and any other action runs nothing.
                if (count == "2")
                {
                    if (actionType == "UPDATE")
                    {
                        // Every field of the row is read and sent, not only the edited one, so all
                        // six keys must be in the query string; a missing key gives null and Trim
                        // throws.
                        cName = Convert.ToString(Nvpair["cName"]).Trim();
                        cAddress = Convert.ToString(Nvpair["cAddress"]).Trim();
                        cTIN = Convert.ToString(Nvpair["cTIN"]).Trim();
                        regNo = Convert.ToString(Nvpair["RegNo"]).Trim();
                        regDate = Convert.ToString(Nvpair["RegDate"]).Trim();
                        regAddress = Convert.ToString(Nvpair["RegAddr"]).Trim();


                        // Blank values become null, so cleared cells reach the procedure as null
                        // rather than empty text.
                        if (cName == "")
                            cName = null;
                        if (cAddress == "")
                            cAddress = null;
                        if (cTIN == "")
                            cTIN = null;
                        if (regNo == "")
                            regNo = null;
                        if (regDate == "")
                            regDate = null;
                        if (regAddress == "")
                            regAddress = null;

                        // qryType 2 saves the row; the first column of the first row returned
                        // becomes the response number.
                        System.Data.Common.DbCommand dbCmd1 = dbs.GetStoredProcCommand("usp_MPVAT_IntOtherBuss");
                        dbs.AddInParameter(dbCmd1, "@qryType", System.Data.DbType.Int32, 2);
                        dbs.AddInParameter(dbCmd1, "@ClientId", System.Data.DbType.String, cln);
                        dbs.AddInParameter(dbCmd1, "@RowID", System.Data.DbType.String, RowId);
                        dbs.AddInParameter(dbCmd1, "@cName", System.Data.DbType.String, cName);
                        dbs.AddInParameter(dbCmd1, "@cAddress", System.Data.DbType.String, cAddress);
                        dbs.AddInParameter(dbCmd1, "@cTIN", System.Data.DbType.String, cTIN);
                        dbs.AddInParameter(dbCmd1, "@Row_Index", System.Data.DbType.String, RowIndx);
                        dbs.AddInParameter(dbCmd1, "@SrNo", System.Data.DbType.String, SrNo);
                        dbs.AddInParameter(dbCmd1, "@AssYear", System.Data.DbType.Int32, AssYear);
                        dbs.AddInParameter(dbCmd1, "@RegNo", System.Data.DbType.String, regNo);
                        dbs.AddInParameter(dbCmd1, "@RegAddr", System.Data.DbType.String, regAddress);
                        // The value stays a string while the parameter is typed Date, so it has to
                        // be convertible by the provider, or null.
                        dbs.AddInParameter(dbCmd1, "@RegDate", System.Data.DbType.Date, regDate);
                        recUpdatedInserted = Convert.ToInt32(dbs.ExecuteScalar(dbCmd1));
                    }

                    // qryType 3 deletes the row named by RowID and Row_Index; the affected count
                    // goes to recDeleted, while the response still carries recUpdatedInserted.
                    if (actionType == "DELETE")
                    {
                        System.Data.Common.DbCommand dbCmd = dbs.GetStoredProcCommand("usp_MPVAT_IntOtherBuss");
                        dbs.AddInParameter(dbCmd, "@qryType", System.Data.DbType.Int32, 3);
                        dbs.AddInParameter(dbCmd, "@ClientId", System.Data.DbType.String, cln);
                        dbs.AddInParameter(dbCmd, "@RowID", System.Data.DbType.String, RowId);
                        // Row_Index is declared Int32 for a delete but sent as String for a save,
                        // so a delete needs a numeric RowIndex.
                        dbs.AddInParameter(dbCmd, "@Row_Index", System.Data.DbType.Int32, RowIndx);
                        dbs.AddInParameter(dbCmd, "@SrNo", System.Data.DbType.String, SrNo);
                        dbs.AddInParameter(dbCmd, "@AssYear", System.Data.DbType.Int32, AssYear);
                        recDeleted = Convert.ToInt32(dbs.ExecuteNonQuery(dbCmd));
                    }

                }
                else if (count == "3")
                {
                    string cmdty = "";
                    string cmdtyCode = "";
                    string indusCode = "";
                    string RevPer = "";


                    // The trading grid sends four fields, each required in the query string for
                    // the same reason as above.
                    if (actionType == "UPDATE")
                    {
                        cmdty = Convert.ToString(Nvpair["cmdty"]).Trim();
                        cmdtyCode = Convert.ToString(Nvpair["cmdtyCode"]).Trim();
                        indusCode = Convert.ToString(Nvpair["indusCode"]).Trim();
                        RevPer = Convert.ToString(Nvpair["RevPer"]).Trim();


                        if (cmdty == "")
                            cmdty = null;
                        if (cmdtyCode == "")
                            cmdtyCode = null;
                        if (indusCode == "")
                            indusCode = null;
                        if (RevPer == "")
                            RevPer = null;
                        


                        System.Data.Common.DbCommand dbCmd1 = dbs.GetStoredProcCommand("usp_mpvat_Form06Trading");
                        dbs.AddInParameter(dbCmd1, "@qryType", System.Data.DbType.Int32, 2);
                        dbs.AddInParameter(dbCmd1, "@ClientId", System.Data.DbType.String, cln);
                        dbs.AddInParameter(dbCmd1, "@RowID", System.Data.DbType.String, RowId);
                        dbs.AddInParameter(dbCmd1, "@SrNo", System.Data.DbType.String, SrNo);
                        dbs.AddInParameter(dbCmd1, "@AssYear", System.Data.DbType.Int32, AssYear);
                        dbs.AddInParameter(dbCmd1, "@Row_Index", System.Data.DbType.String, RowIndx);
                        dbs.AddInParameter(dbCmd1, "@cmdty", System.Data.DbType.String, cmdty);
                        dbs.AddInParameter(dbCmd1, "@cmdtyCode", System.Data.DbType.String, cmdtyCode);
                        dbs.AddInParameter(dbCmd1, "@indusCode", System.Data.DbType.String, indusCode);
                        dbs.AddInParameter(dbCmd1, "@RevPer", System.Data.DbType.String, RevPer);
                        recUpdatedInserted = Convert.ToInt32(dbs.ExecuteScalar(dbCmd1));
                    }

                    if (actionType == "DELETE")
                    {
                        System.Data.Common.DbCommand dbCmd = dbs.GetStoredProcCommand("usp_mpvat_Form06Trading");
                        dbs.AddInParameter(dbCmd, "@qryType", System.Data.DbType.Int32, 3);
                        dbs.AddInParameter(dbCmd, "@ClientId", System.Data.DbType.String, cln);
                        dbs.AddInParameter(dbCmd, "@RowID", System.Data.DbType.String, RowId);
                        dbs.AddInParameter(dbCmd, "@Row_Index", System.Data.DbType.Int32, RowIndx);
                        dbs.AddInParameter(dbCmd, "@SrNo", System.Data.DbType.String, SrNo);
                        dbs.AddInParameter(dbCmd, "@AssYear", System.Data.DbType.Int32, AssYear);
                        recDeleted = Convert.ToInt32(dbs.ExecuteNonQuery(dbCmd));
                    }

                }

                else
                {


                    if (actionType == "UPDATE")
                    {
                        // Three fields here; Date is passed as String, unlike @RegDate in the
                        // first branch.
                        string Name_Act = Convert.ToString(Nvpair["Name_Act"]).Trim();
                        string RegDetail = Convert.ToString(Nvpair["RegDetail"]).Trim();
                        string Date = Convert.ToString(Nvpair["Date"]).Trim();



                        if (Name_Act == "")
                            Name_Act = null;
                        if (RegDetail == "")
                            RegDetail = null;
                        if (Date == "")
                            Date = null;

                        
                        System.Data.Common.DbCommand dbCmd1 = dbs.GetStoredProcCommand("usp_MPVAT_Reg_Licence");
                        dbs.AddInParameter(dbCmd1, "@qryType", System.Data.DbType.Int32, 2);
                        dbs.AddInParameter(dbCmd1, "@ClientId", System.Data.DbType.String, cln);
                        dbs.AddInParameter(dbCmd1, "@RowID", System.Data.DbType.String, RowId);
                        dbs.AddInParameter(dbCmd1, "@Name_Act", System.Data.DbType.String, Name_Act);
                        dbs.AddInParameter(dbCmd1, "@RegDetail", System.Data.DbType.String, RegDetail);
                        dbs.AddInParameter(dbCmd1, "@Date", System.Data.DbType.String, Date);
                        dbs.AddInParameter(dbCmd1, "@Row_Index", System.Data.DbType.String, RowIndx);
                        dbs.AddInParameter(dbCmd1, "@SrNo", System.Data.DbType.String, SrNo);
                        dbs.AddInParameter(dbCmd1, "@AssYear", System.Data.DbType.Int32, AssYear);

                        recUpdatedInserted = Convert.ToInt32(dbs.ExecuteScalar(dbCmd1));
                    }

                    if (actionType == "DELETE")
                    {
                        System.Data.Common.DbCommand dbCmd = dbs.GetStoredProcCommand("usp_MPVAT_Reg_Licence");
                        dbs.AddInParameter(dbCmd, "@qryType", System.Data.DbType.Int32, 3);
                        dbs.AddInParameter(dbCmd, "@ClientId", System.Data.DbType.String, cln);
                        dbs.AddInParameter(dbCmd, "@RowID", System.Data.DbType.String, RowId);
                        dbs.AddInParameter(dbCmd, "@Row_Index", System.Data.DbType.Int32, RowIndx);
                        dbs.AddInParameter(dbCmd, "@SrNo", System.Data.DbType.String, SrNo);
                        dbs.AddInParameter(dbCmd, "@AssYear", System.Data.DbType.Int32, AssYear);
                        recDeleted = Convert.ToInt32(dbs.ExecuteNonQuery(dbCmd));
                    }

                }


                // The response body is only this number: the scalar from a save, or 0 after a
                // delete or an unmatched action.
                Response.Write(recUpdatedInserted);

        }



}
