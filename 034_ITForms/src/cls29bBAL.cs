/*
 * Works out whether an uploaded form is locked by reading the first row of a stored procedure
 * query (type 8) for the client, form name and form id, adding the branch for years after 2012.
 * From that row's revised flag, upload and approval dates, acknowledgement number and status, it
 * derives upload and approval flags, a date and a status message. The second overload applies the
 * result to a label and an optional button and registers client scripts. The static fields keep
 * the result of the latest call and are shared by every caller in the application domain.
 */
using System.Data;
using CalriMex.CommFunctions;

public class cls29bBal
{
    public cls29bBal()
    {
    }



    public static bool isRevised = false;
    public static bool isLocked = false;
    /// <summary>
    /// This is only overwritten when the row has an UploadDate, so otherwise it keeps an earlier
    /// call's value.
    /// </summary>
    public static string uploaddate = "";

    /// <summary>
    /// Returns true when the form is only uploaded, or is approved or rejected. A revised row, or
    /// no row at all, leaves both flags false and returns false.
    /// </summary>
    public static bool GetFormLockStatus(int Year, string CodeNo, string BranchId,string FormName,string FormId,out bool bUploadApprove,out bool bOnlyUpload, out string Status,out string date)
    {
        bUploadApprove = false;
        bOnlyUpload = false;
        Status = "";
        date = "";
        dataConnSQL oSQLConn =new dataConnSQL(3, Year);
        DataSet ds =new DataSet();
         // Years after 2012 also pass the branch id; earlier years query without it.
         if (Year > 2012)   
             ds = oSQLConn.FillDataset("usp_bal_UploadFormOtherThanITR", "@QType~@Client_id~@FormName~@MultiFormId~@BranchId", 8, CodeNo,FormName,FormId,BranchId);    
        else
            ds = oSQLConn.FillDataset("usp_bal_UploadFormOtherThanITR", "@QType~@Client_id~@FormName~@MultiFormId", 8, CodeNo, FormName, FormId);    
        bool bRevised = false;
        bool bRejected = false;
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataRow dr =ds.Tables[0].Rows[0];
            if (dr["bRevised"]!=System.DBNull.Value)
                 bRevised = System.Convert.ToBoolean(dr["bRevised"]);
            if (dr["UploadDate"] != System.DBNull.Value)
                uploaddate = System.Convert.ToDateTime(dr["UploadDate"]).ToString("dd/MMM/yyyy");
            isRevised = bRevised;
            // Upload and approval flags are worked out only for rows that are not revised.
            if (!bRevised)
            {
                // A row with no approval date and an empty acknowledgement number counts as only
                // uploaded. If its status is also REJECT, both flags are set, and the upload date
                // overwrites the date, because it is assigned last.
                if (dr["ApprovedDate"] == System.DBNull.Value && dr["AckNo"].ToString().Trim() == "")
                    bOnlyUpload = true;
                if (dr["status"].ToString().Trim().ToUpper() == "REJECT")
                { bUploadApprove = true; bRejected = true; }
                else if (dr["ApprovedDate"] != System.DBNull.Value || dr["AckNo"].ToString().Trim() != "")
                {
                    bUploadApprove = true;
                }

                if (bUploadApprove &&  dr["ApprovedDate"] != System.DBNull.Value)
                    date = System.Convert.ToDateTime(dr["ApprovedDate"]).ToString("dd/MMM/yyyy");
                if (bOnlyUpload && dr["UploadDate"] != System.DBNull.Value)
                    date = System.Convert.ToDateTime(dr["UploadDate"]).ToString("dd/MMM/yyyy");
            }
    }
        // Later assignments win, so rejected or approved outranks only uploaded, which outranks
        // revised mode.
        if (bRevised)
            Status = "Form currently opened in revised mode";
        if (bOnlyUpload)
            Status = "You have uploaded the form but form is not rejected / approved by the Assessee";
        if (bUploadApprove)
            Status = bRejected ? "Form has been rejected by the Assessee." : "Form has successfully uploaded and approved.";


        if (!bOnlyUpload && !bUploadApprove)
            return false;
        else
            return true;
    }
    public static bool GetFormLockStatus(int Year, string CodeNo, string BranchId, string FormName, string FormId, System.Web.UI.WebControls.Label lbl,System.Web.UI.WebControls.Button btn)
    {
        bool bUploadApprove = false;
        bool bOnlyUpload = false;
        string Status = "";
        // This local shadows the static field and receives the approval or upload date. The called
        // overload still updates the static field.
        string uploaddate = "";
        bool ret= GetFormLockStatus(Year, CodeNo, BranchId, FormName, FormId, out bUploadApprove, out bOnlyUpload, out Status, out  uploaddate);
        isLocked = ret;
        lbl.Text = Status;
        // The label shows in revised mode even though that case returns false; otherwise it shows
        // only when the form is locked.
        if (Status == "Form currently opened in revised mode")
            lbl.Visible = true;
        else
            lbl.Visible=ret;

        if (bUploadApprove && Status == "Form has successfully uploaded and approved.")
            lbl.ForeColor = System.Drawing.Color.Green;

        if (btn != null)
        {
            btn.CssClass = "tM";
            if (Status == "Form currently opened in revised mode")
            {
                btn.Text="Revised reason";
                // FormId is written into the script without quotes, so it must be a valid script
                // literal, such as a number.
                btn.Page.ClientScript.RegisterStartupScript(btn.Page.GetType(), "jscancelrev", "$(document).ready(function() { addCancelRevisedbtn('" + btn.ClientID + "', '" + FormName + "', " + FormId + "); });", true);
             }
            else
                btn.Text="Create Revise";

            
            // The button is shown and hidden together with the label.
            btn.Visible = lbl.Visible;
            // ReopenForm gets 1 in revised mode and 0 otherwise.
            btn.Attributes.Add("onclick", "return ReopenForm('" + FormName + "', "+FormId+", "+(Status == "Form currently opened in revised mode"?1:0)+");");
        }

        return ret;

    }

}
