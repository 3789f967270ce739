/*
 * Handles one grid request for Annexure A of Form VIIG, taken from the query string, and answers
 * with a tilde-separated text result. ActionType picks the work. "Insert" only acknowledges.
 * "UPDATE" inserts or updates a row through usp_upvat_FormVIIG_Annexure_A, depending on whether a
 * RowId was sent. "DELETE" removes a row. The error message is left in Session["Error"] for the
 * grid page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Newtonsoft.Json;
using CalriMex;
using CalriMex.Function;
using CalriMex.CommFunctions;

public partial class New_Form_UPVAT_Form7G_AnnexASave : System.Web.UI.Page
{
    dataConnSQL dcn;
    string AssYear = "";
    string strErr = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            AssYear = Session["ITAssYear"].ToString();
            Response.Cache.SetCacheability(HttpCacheability.NoCache);

            System.Collections.Specialized.NameValueCollection FormValues = new System.Collections.Specialized.NameValueCollection();
            System.Collections.Specialized.NameValueCollection requestedNameValues = Request.QueryString;

            for (int i = 0; i < requestedNameValues.Count; i++)
                FormValues.Add(requestedNameValues.AllKeys[i], requestedNameValues[i]);

            // The key named by ColId is overwritten with CellText, so the edited value is found
            // under its column name. For example, ColId "PName" with CellText "X" makes
            // FormValues["PName"] equal "X".
            FormValues.Set(requestedNameValues["ColId"], requestedNameValues["CellText"]);

            string ActionType = Convert.ToString(FormValues["ActionType"]);
            string RowId = Convert.ToString(FormValues["RowId"]);
            int ColIndex = Convert.ToInt16(Request.QueryString["ColIndex"]);
            // The row index is passed on one higher than received, so "0" becomes "1".
            string RowIndex = Convert.ToString(Convert.ToInt32(FormValues["RowIndex"]) + 1).Trim();

            string PName = "";
            string Address = "";
            string Status = "";
            


            dcn = new dataConnSQL(62, Convert.ToInt32(AssYear));
            String Rtrn = "";
            switch (ActionType)
            {
                case "Insert":
                    Response.Write(Rtrn + "~true~"+"~");
                    break;

                case "UPDATE":
                    PName = Convert.ToString(FormValues["PName"]).Trim();
                    Address = Convert.ToString(FormValues["Address"]).Trim();
                    Status = Convert.ToString(FormValues["Status"]).Trim();

                    

                    var CodeNo = Session["ItPartyCode"].ToString();                    
                    // Convert.ToInt32 turns a missing session value into 0, which triggers the
                    // fallback below.
                    var SrNo = Convert.ToInt32(Session["AnexSrNo"]);

                
                    DataSet ds1 = dcn.FillDataset("usp_upvat_FormVIIG", "@QryType~@CodeNo~@AssYear", "SELECT11", CodeNo, AssYear);

                    // With no serial number in session, the first row of the SELECT11 result
                    // supplies it; an empty result throws and lands in the catch block.
                    if (SrNo == 0)
                    {
                        SrNo = Convert.ToInt32(ds1.Tables[0].Rows[0]["SrNo"]);
                    }

                    // No RowId means a new row. QryType 2 inserts it, and the scalar result is
                    // written back followed by true, or by false and a message when the result is
                    // empty.
                    if (RowId == "")
                    {
                        Rtrn=Convert.ToString(dcn.ExecSclrQry("usp_upvat_FormVIIG_Annexure_A", "@QryType~@CodeNo~@AssYear~@SrNo~@RowIndex~@PName~@Address~@Status", 2, CodeNo, AssYear, SrNo,RowIndex, PName, Address, Status));
                        strErr = dcn.LastError;

                        if (Rtrn != "")
                        {
                            Response.Write(Rtrn + "~true" + "~" + "~");
                        }
                        else
                        {
                            Response.Write(Rtrn + "~false" + "~" + "'Some Error Occured'"+"~");
                        }
                    }
                    else
                    {
                        // Existing rows are updated with QryType 3, and nothing is written to the
                        // response.
                        dcn.ExecNonQry("usp_upvat_FormVIIG_Annexure_A", "@QryType~@CodeNo~@AssYear~@SrNo~@RowIndex~@RowId~@PName~@Address~@Status", 3, CodeNo, AssYear, SrNo,RowIndex, RowId, PName, Address, Status);
                        strErr = dcn.LastError;
                    }
                    break;

                case "DELETE":
                    // Deletion is keyed on party code, RowId and the adjusted RowIndex.
                    Rtrn = Convert.ToString(dcn.ExecNonQry("usp_upvat_FormVIIG_Annexure_A", "@QryType~@CodeNo~@RowId~@RowIndex", 4, Session["ItPartyCode"].ToString(), RowId,RowIndex));
                  
                    break;

            }
        }

        catch (Exception ex1)
        {
            string err1 = ex1.Message;
            strErr = err1;
            // Any exception produces a false reply in the same tilde layout, and its message
            // becomes the stored error.
            Response.Write("~false" + "~" + "'Some Error Occured'" + "~");
        }
        
        // Runs on every path, so a request without error stores an empty string and clears any
        // earlier message.
        Session["Error"] = strErr;
    }


}
